/*
 * Manages application users and role permissions on a two-tab form: the first tab adds, edits and
 * deletes user accounts with a role and an encrypted password, and the second edits roles, their
 * popup reminder flags and per-module view, add, edit, delete and report rights. Both tabs read
 * through clsGetData queries and write through DataSync statements. Each tab switches between
 * insert and update mode by button captions ("Save"/"Update", "&Add"/"&Update") that grid clicks
 * and combo changes set. The shared bBySystem flag stops values set by code from re-triggering the
 * checkbox and grid handlers meant for user clicks. Role id 1 is handled as the administrator
 * role: it marks a user admin, keeps its name and has no editable permission grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace SM.Forms
{
    public partial class frmUserManagement : Form
    {
        #region "Declaration"
        /// <summary>
        /// Runs the SELECT and existence queries for both tabs; getInfo returns a DataSet whose
        /// first table is read directly by every caller.
        /// </summary>
        Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// Executes the INSERT, UPDATE and DELETE statements; every caller treats a return of
        /// exactly 1 as success and anything else as failure.
        /// </summary>
        Class.DataSync dbSync = new Class.DataSync();
        /// <summary>
        /// Used only to resize the form when it is resized.
        /// </summary>
        Class.Validation val = new Class.Validation();
        /// <summary>
        /// Encrypts the typed password before it is written to Users.Password1.
        /// </summary>
        Class.PasswordEncrypt encryptpassword = new Class.PasswordEncrypt();
        /// <summary>
        /// Id of the user picked in dgvUser. 0 means no user is selected and the user tab is in add
        /// mode; a positive value is the target of the UPDATE and DELETE WHERE clauses, and after
        /// an insert it briefly holds the new id until Clear resets it.
        /// </summary>
        int slaveauserid = 0;
        /// <summary>
        /// Role id read from cboRole at save time; the value 1 also sets the user's admin column.
        /// </summary>
        int iRole_Id = 0;
        /// <summary>
        /// Role currently selected on the permissions tab, shared by the permission grid and the
        /// role editor; 0 when the placeholder entry is selected, and replaced by a fresh MaxID
        /// value when a role is inserted.
        /// </summary>
        int iRole_Id_AP = 0;
        /// <summary>
        /// Supplies the next UserID when a user is inserted.
        /// </summary>
        Class.clsID maxID = new Class.clsID();
        /// <summary>
        /// Replaced with a new instance on every permission save.
        /// </summary>
        Class.cClass oClass = null;
        /// <summary>
        /// Guard set to true while code changes chkModuleAll or grid cells, so
        /// chkModuleAll_CheckedChanged and dgvCheckList_CellValueChanged skip their user-click
        /// logic instead of cascading into each other.
        /// </summary>
        bool bBySystem = false;
        /// <summary>
        /// Supplies the next Role_Id when a role is inserted; a separate instance from maxID.
        /// </summary>
        Class.clsID maxId = new Class.clsID();
        /// <summary>
        /// One tooltip component shared by showTip and lnkHideShow_LinkClicked, so setting a
        /// control's tip again replaces the earlier text.
        /// </summary>
        ToolTip oTip = new ToolTip(); 
        #endregion
        public frmUserManagement()
        {
            InitializeComponent();
        }
        //----------------------------------------------------------------------------
        //                               Form - Load
        //----------------------------------------------------------------------------
        private void Administrator_Load(object sender, EventArgs e)
        {            
            // The user grid is filled before the role combos; both must be loaded before any user
            // is clicked, because dgvUser_CellClick selects the user's role by value in cboRole.
            fillusersgrid();
            Fill_Role();
            showTip();
            // Replaces the designer's 9.75-point header font with a 10-point bold one for both
            // grids at run time.
            dgvCheckList.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", Convert.ToSingle(10), FontStyle.Bold);
            dgvPopupReminder.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", Convert.ToSingle(10), FontStyle.Bold);
            // Called last with a fixed argument; the add, edit and delete handlers below read the
            // bIsAdd_UP, bIsEdit_UP and bIsDelete_UP flags from the same getSettings class.
            Class.getSettings.UserPermission(25); 
          
        }
        //----------------------------------------------------------------------------
        //                               Function - Load Datagridview
        //----------------------------------------------------------------------------
        private void fillusersgrid()
        {
            DataSet ds = new DataSet();
            // The column order matters: dgvUser_CellClick reads UserId, User Name and Admin by
            // positions 0, 1 and 3. The IIF shows the text Admin for an admin user whose Role_Id
            // has no matching Role_Master row, while a non-admin with no match shows an empty
            // Role.
            string s = "SELECT u.UserId,u.UserName AS [User Name],u.Password1,admin AS Admin,u.Role_Id,IIF(ISNULL(r.Role) AND u.Admin=true,'Admin',r.Role)AS Role " +
                    "FROM Users u LEFT JOIN Role_Master r ON r.Role_Id=u.Role_Id " ;
            ds = GetData.getInfo(s, "Users");
            // Clearing the source first makes the grid rebind from scratch to the newly loaded
            // DataSet.
            dgvUser.DataSource = null;
            dgvUser.DataSource = ds;
            // DataTable.ToString returns the table name, so the grid binds to the "Users" table
            // just loaded.
            dgvUser.DataMember = ds.Tables[0].ToString();
            // Only User Name and Role stay visible; the hidden id, password, admin and role id
            // columns stay in the rows for CellClick to read.
            dgvUser.Columns[0].Visible = false;
            dgvUser.Columns[2].Visible = false;
            dgvUser.Columns["Admin"].Visible = false;
            dgvUser.Columns["Role_Id"].Visible = false;
        }
        //----------------------------------------------------------------------------
        //                               Form - Resize
        //----------------------------------------------------------------------------
        private void UserManagement_Resize(object sender, EventArgs e)
        {
            this.val.SetFrmSize(this);
        }
        //----------------------------------------------------------------------------
        //                                  Grid - Cell Click
        //----------------------------------------------------------------------------
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {  
            // Clear is re-enabled on any click, including a click on the header row.
            btnClear.Enabled = true;
            // RowIndex is -1 for a column header click, which must not load a user.
            if (e.RowIndex != -1)
            {   
                // The caption is the mode flag btnSave_Click reads: "Update" makes it run an
                // UPDATE against slaveauserid instead of an INSERT.
                btnSave.Text = "Update";                
                btnDelete.Enabled = true;
                slaveauserid = Convert.ToInt32(dgvUser.Rows[e.RowIndex].Cells[0].Value);
                txtusername.Text = dgvUser.Rows[e.RowIndex].Cells[1].Value.ToString();
                // The stored password is never shown; a new one is taken only when Change Password
                // is ticked.
                txtpassword.Text = "";
                // Column 3 is the hidden Admin flag; admin users start with role id 1 selected,
                // and a non-empty Role_Id further down overrides it.
                if (Convert.ToBoolean(dgvUser.Rows[e.RowIndex].Cells[3].Value) == true)
                    cboRole.SelectedValue = 1; // Admin
                chkChangePassword.Visible = true; 
                // The panel is hidden directly because unchecking an already unchecked box on the
                // next line raises no CheckedChanged.
                pnlPassword.Visible = false;
                chkChangePassword.Checked = false;
                // FormattedValue turns a DBNull Role_Id into an empty string. Example: an admin
                // with no Role_Id keeps value 1 from above, a non-admin with no Role_Id falls back
                // to the placeholder at index 0, and any user with Role_Id 4 gets value 4
                // selected.
                if (string.IsNullOrEmpty(dgvUser.Rows[e.RowIndex].Cells["Role_Id"].FormattedValue.ToString()))
                { if (Convert.ToBoolean(dgvUser.Rows[e.RowIndex].Cells[3].Value) != true) cboRole.SelectedIndex = 0; }
                else
                    cboRole.SelectedValue = Convert.ToInt32(dgvUser.Rows[e.RowIndex].Cells["Role_Id"].FormattedValue);
            }
        }
        //----------------------------------------------------------------------------
        //                                  Button - Clear 
        //----------------------------------------------------------------------------
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Returns the user tab to add mode and reloads the user list.
            Clear();
        }
        //----------------------------------------------------------------------------
        //                                  Function - Clear
        //----------------------------------------------------------------------------
        private void Clear()
        {
            // Add mode: caption "Save", no selected user and empty name and password fields.
            btnSave.Text = "Save";
            txtusername.Text = "";
            txtpassword.Text = "";
            txtconfirmpass.Text = "";            
            slaveauserid = 0;
            // Reloads the grid so inserts, renames and deletions just made become visible.
            fillusersgrid();
            btnDelete.Enabled = false;
            txtusername.Focus();            
            // Index 0 is the placeholder entry that btnSave_Click rejects as "no role".
            cboRole.SelectedIndex = 0;
            // Unchecking runs chkChangePassword_CheckedChanged, which hides the password panel, so
            // the panel is made visible again last for a new user's password.
            chkChangePassword.Checked = false;
            chkChangePassword.Visible = false;
            pnlPassword.Visible = true;
        }
        //----------------------------------------------------------------------------
        //                              User Button - Save
        //----------------------------------------------------------------------------
        private void btnSave_Click(object sender, EventArgs e)
        {
           
            // iresult stays 0 unless a statement actually runs; iadmin mirrors whether role 1 is
            // chosen.
            int iresult = 0, iadmin = 0;
            // Index 0 is the placeholder entry, so only a real role passes; the role is checked
            // before the name.
            if (Convert.ToInt32(cboRole.SelectedIndex) <= 0)
            {               
                Class.getSettings.Message_Warning("Please Select Role.", "School Magica");
                cboRole.Focus();
            }            
            else if (string.IsNullOrEmpty(txtusername.Text.Trim()))
            {               
                Class.getSettings.Message_Warning("Please enter username.", "School Magica");
                txtusername.Focus();
            }
            else
            {
                string whereclause = "";
                string newusername="";
                string encryptednewpassword="";
                string shownmsg = "Saved";
                
                // Single quotes are doubled for the SQL literal, e.g. O'Neil becomes O''Neil; the
                // same escaped text is used in the duplicate check and in the INSERT or UPDATE.
                newusername = txtusername.Text.Trim().Replace("'", "''");
                whereclause = "UserName='" + newusername + "'";
                // When editing, the user's own row is excluded so saving an unchanged name is not
                // reported as a duplicate.
                if (slaveauserid > 0)
                    whereclause += " AND UserId <>"+slaveauserid;

               
                if (GetData.IsAlreadyExist("UserName", "Users", whereclause))
                {
                    Class.getSettings.Message_Warning("This username is already exists.", "School Magica");
                    txtusername.Focus();
                    // Unticking Change Password also clears and hides the password fields through
                    // its handler.
                    chkChangePassword.Checked = false;
                    return;
                }
                else
                {
                    // A password is required for a new user and for an edit with Change Password
                    // ticked; an edit without it keeps the stored password.
                    if (chkChangePassword.Checked || btnSave.Text.Trim() == "Save")
                    {
                        if (string.IsNullOrEmpty(txtpassword.Text.Trim()))
                        {
                            Class.getSettings.Message_Warning("Please enter password.", "School Magica");
                            txtpassword.Focus();
                            return;
                        }
                        // Length is measured after trimming; e.g. "  abc12 " counts 5 characters
                        // and is rejected, while the designer caps both boxes at 20.
                        if (txtpassword.Text.Trim().Length < 6)
                        {
                            Class.getSettings.Message_Warning("Password must be atleast 6 characters long.", "School Magica");
                            txtpassword.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtconfirmpass.Text.Trim()))
                        {
                            Class.getSettings.Message_Warning("Please enter confirm password.", "School Magica");
                            txtconfirmpass.Focus();
                            return;
                        }
                        // Both values are compared trimmed, so entries differing only in
                        // surrounding spaces still match.
                        if (txtpassword.Text.Trim() != txtconfirmpass.Text.Trim())
                        {
                            Class.getSettings.Message_Warning("Password and confirm password must match.", "School Magica");
                            txtconfirmpass.Focus();
                            return;
                        }
                    }
                    
                    iRole_Id = Convert.ToInt32(cboRole.SelectedValue);
                    // Role id 1 is written as admin=1; any other role writes admin=0.
                    if (iRole_Id == 1)
                        iadmin = 1;
                    else
                        iadmin = 0;
                    // Computed even for an edit without a password change; only the password
                    // branch of the UPDATE uses it.
                    encryptednewpassword = encryptpassword.encrypt(txtpassword.Text.Trim());
                    // The caption set by Clear or dgvUser_CellClick decides between insert and
                    // update.
                    if(btnSave.Text.Trim()=="Save")
                    {

                        // Permission checks come after field validation, so a user without add
                        // rights still sees field warnings first.
                        if (Class.getSettings.bIsAdd_UP == false)
                        {
                            Class.getSettings.Message_UserPermission("Add");
                            return;
                        }
                        // The new id comes from MaxID on Users.UserID and is written explicitly in
                        // the INSERT; slaveauserid keeps it until Clear resets it to 0.
                        slaveauserid = maxID.MaxID("Users", "UserID");
                        iresult = dbSync.Myquery("INSERT INTO Users(UserID,UserName,Password1,admin,Role_Id) VALUES(" + slaveauserid + ",'" + newusername + "','" + encryptednewpassword + "'," + iadmin + "," + iRole_Id + ")");

                       
                    }
                    else {

                        if (Class.getSettings.bIsEdit_UP == false)
                        {
                            Class.getSettings.Message_UserPermission("Edit");
                            return;
                        }
                        DataSet d;
                        // Reads whether the user being edited is admin right now, before the new
                        // role is written.
                        d = GetData.getInfo("Select admin FROM Users Where UserId=" + slaveauserid, "Users");
                        int getcount;
                        // Counts admin rows; the stored true value is matched as -1.
                        getcount = GetData.getIntergerValue("COUNT(Admin)", "Users", "Admin=-1");
                        // Blocks demoting the only admin: e.g. with one admin left, editing that
                        // user to any role other than 1 is refused and the combo is put back to 1.
                        // Rows[0] requires the selected user to still exist.
                        if (getcount == 1 && Convert.ToBoolean(d.Tables[0].Rows[0]["admin"]) == true && iRole_Id!=1)
                        {
                            Class.getSettings.Message_Warning("Can't be update role of last admin user.", "School Magica");
                            cboRole.SelectedValue = 1;
                            return;
                        }

                        // Only with Change Password ticked is Password1 replaced; otherwise just
                        // name, admin flag and role change.
                        if (chkChangePassword.Checked)
                            iresult = dbSync.Myquery("UPDATE Users SET UserName='" + newusername + "',Password1='" + encryptednewpassword + "',admin=" + iadmin + ",Role_Id=" + iRole_Id + " WHERE UserId=" + slaveauserid);                        
                        else
                            iresult = dbSync.Myquery("UPDATE Users SET UserName='" + newusername + "',admin=" + iadmin + ",Role_Id=" + iRole_Id + " WHERE UserId=" + slaveauserid);
                        // Reset before the result check, so the form leaves update mode even when
                        // iresult is not 1.
                        btnSave.Text = "Save";
                        shownmsg = "Updated";
                    }

                    // Any other count shows no message and leaves the fields as entered.
                    if (iresult == 1)
                    {
                        Class.getSettings.Message_Success_Info("User " + shownmsg + " Successfully.", "School Magica");
                        Clear();
                    }
                }
            }
           
        }
        //----------------------------------------------------------------------------
        //                                  Button -Close
        //----------------------------------------------------------------------------
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //----------------------------------------------------------------------------
        //                                  Button -Delete
        //----------------------------------------------------------------------------
        private void btnDelete_Click(object sender, EventArgs e)
        {           

            // Delete permission is checked before any query runs.
            if (Class.getSettings.bIsDelete_UP == false)
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            int iresult = 0;

            // Loads every admin row only to count them.
            DataSet d1 = GetData.getInfo("select * from Users where admin=true", "users");

            // With exactly one admin, deletion goes ahead only if the selected user exists and is
            // not admin; deleting that last admin, or an id with no row, gets the warning. With
            // two or more admins this check is skipped.
            if (d1.Tables[0].Rows.Count == 1)
            {
                DataSet d = GetData.getInfo("Select admin FROM Users Where UserId=" + slaveauserid, "Users");
                if (d.Tables[0].Rows.Count == 1 && Convert.ToBoolean(d.Tables[0].Rows[0]["admin"]) == false)
                {
                }
                else
                {
                    Class.getSettings.Message_Warning("Can't delete last admin user.", "School Magica");
                    return;
                }
            }
                       

            string sMessage = "";
            // Comparing with currentuserID picks a stronger confirmation when the signed-in user
            // deletes their own account.
            if (slaveauserid == Convert.ToInt32(Class.getSettings.currentuserID))
                sMessage = "You are currently logged in as the selected user. Are you sure you want to delete the user ?";
            else
                sMessage = "Are you sure to delete the selected user?";
            
            // On No, iresult stays 0 and nothing further happens.
            if (DialogResult.Yes == Class.getSettings.Message_Confirmation(sMessage, "School Magica (Confirmation)"))
                iresult = dbSync.deleteQuery("delete from Users where UserID = " + slaveauserid);
            
            if (iresult == 1)
            {
                Class.getSettings.Message_Success_Info("User deleted successfully.", "School Magica");
                // After deleting their own account the user's session is ended: the main window's
                // force-close flag is set before Application.Restart and ExitThread.
                if (slaveauserid == Convert.ToInt32(Class.getSettings.currentuserID))
                {
                    frmMainMDI.boolForceToClose = true;
                    Application.Restart();
                    Application.ExitThread();
                }
                Clear();                
            }
        }
        //----------------------------------------------------------------------------
        //                                  txtpassword - Keypress
        //----------------------------------------------------------------------------
        private void txtpassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by both password boxes; any key found in PasswordEncrypt.syms() is swallowed
            // by setting Handled, so that character never reaches the text.
            if (Class.PasswordEncrypt.syms().Contains(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        //----------------------------------------------------------------------------
        //                                   chkAdministrator - CheckChanged
        //----------------------------------------------------------------------------
        private void chkAdministrator_CheckedChanged(object sender, EventArgs e)
        {

        }
        //----------------------------------------------------------------------------
        //                               Function - New Role(LinkLabel)
        //----------------------------------------------------------------------------
        private void lnkNewRole_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opening the role dialog from this tab needs add rights.
            if (Class.getSettings.bIsAdd_UP == false)
            {
                Class.getSettings.Message_UserPermission("Add");
                return;
            }
            // The using block disposes the modal dialog once it closes.
            using (frmRole_Master obj = new frmRole_Master())
                obj.ShowDialog();
            // Refilled after the dialog so roles added there appear in both combos.
            Fill_Role();
        }
        //----------------------------------------------------------------------------
        //                               Function - Fillcombo
        //----------------------------------------------------------------------------
        private void Fill_Role()
        {
            // Both combos are filled from the same active-role query (Status=0) ordered by name,
            // showing Role and holding Role_Id as value; the rest of the form treats index 0 as
            // "no role".
            GetData.Fillcombo_Distinct(cboRole, "SELECT Role,Role_Id FROM Role_Master WHERE Status=0 ORDER BY Role", "Role", "Role_Id", true);
            GetData.Fillcombo_Distinct(cboRoleAP, "SELECT Role,Role_Id FROM Role_Master WHERE Status=0 ORDER BY Role", "Role", "Role_Id", true);
        }
        //----------------------------------------------------------------------------
        //                               CheckBox - Change Password
        //----------------------------------------------------------------------------
        private void chkChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes are emptied on every toggle so a half-typed password never survives
            // hiding or showing the panel.
            txtpassword.Clear();
            txtconfirmpass.Clear();
            if (chkChangePassword.Checked == true)
                pnlPassword.Visible = true;
            else
                pnlPassword.Visible = false;
        }
        //----------------------------------------------------------------------------
        //                            Assign Permission - RoleId Selected Index Changed
        //----------------------------------------------------------------------------
        private void cboRoleAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag keeps chkModuleAll_CheckedChanged from unticking every module of the old
            // grid while the box is reset.
            bBySystem = true;
            chkModuleAll.Checked = false;
            bBySystem = false;
            lnkHidePopup_LinkClicked(null, null);
            // getRoleAssign rebinds the permission grid and may tick chkModuleAll again;
            // getPopUpReminder then reloads the reminder flags for the same role.
            getRoleAssign();
            getPopUpReminder();
        }
        //----------------------------------------------------------------------------
        //                             Assign Permission - Button Close Click
        //----------------------------------------------------------------------------
        private void btnCloseAP_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //----------------------------------------------------------------------------
        //                              Assign Permission - Clear All Checkbox
        //----------------------------------------------------------------------------
        private void ClearAllCheckbox(Control.ControlCollection cc)
        {
            // Walks the whole control tree recursively and unticks every CheckBox control;
            // checkbox cells inside the grids are not CheckBox controls and are left as they are.
            foreach (Control c in cc)
            {
                if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else
                    ClearAllCheckbox(c.Controls);
            }
        }
        //----------------------------------------------------------------------------
        //                        Assign Permission - Check or Uncheck Grid Module Column
        //----------------------------------------------------------------------------
        private void Check_Uncheck_GridColumn(DataGridView dgv, string sCol, bool bCheckState)
        {
            // Counts the rows whose module box ends up ticked, for the label below.
            int iModuleCount = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // The column name check is repeated for every row; when sCol is missing no row
                // changes and the count stays 0.
                if (dgv.Columns.Contains(sCol))
                {
                    // The module cell and all five permission cells get the same state. Lookups
                    // such as "Add" or "ismodule" find the lowercase designer columns because
                    // column names are matched without regard to case.
                    dgv.Rows[i].Cells[sCol].Value = bCheckState;
                    DataGridViewCell cellAdd = dgv.Rows[i].Cells["Add"];
                    DataGridViewCell cellEdit = dgv.Rows[i].Cells["Edit"];
                    DataGridViewCell cellDelete = dgv.Rows[i].Cells["Delete"];
                    DataGridViewCell cellPrint = dgv.Rows[i].Cells["Print"];
                    DataGridViewCell cellView = dgv.Rows[i].Cells["View"];
                    cellView.Value = bCheckState;
                    cellPrint.Value = bCheckState;
                    cellDelete.Value = bCheckState;
                    cellEdit.Value = bCheckState;
                    cellAdd.Value = bCheckState;
                    // FormattedValue is read so an empty cell counts as unticked.
                    if (Convert.ToBoolean(dgv.Rows[i].Cells["ismodule"].FormattedValue))
                        iModuleCount++;
                }
            }
            // Whole permission columns are unlocked when everything is ticked and locked when
            // cleared, matching the row rule that permissions are editable only for ticked
            // modules.
            if (bCheckState)
            {
                dgv.Columns["view"].ReadOnly = false;
                dgv.Columns["add"].ReadOnly = false;
                dgv.Columns["edit"].ReadOnly = false;
                dgv.Columns["delete"].ReadOnly = false;
                dgv.Columns["print"].ReadOnly = false;
            }
            else
            {
                dgv.Columns["view"].ReadOnly = true;
                dgv.Columns["add"].ReadOnly = true;
                dgv.Columns["edit"].ReadOnly = true;
                dgv.Columns["delete"].ReadOnly = true;
                dgv.Columns["print"].ReadOnly = true;
            }
            // E.g. ticking all on a grid of 12 modules shows "(Module Selected 12)", and unticking
            // all shows 0.
            chkModuleAll.Text = "(Module Selected " + iModuleCount + ")";
        }
        //----------------------------------------------------------------------------
        //                              Assign Permission - Clear Button Click
        //----------------------------------------------------------------------------
        private void btnClearAP_Click(object sender, EventArgs e)
        {
            // Runs on the whole form, so it also unticks chkChangePassword, which clears the
            // password boxes, and chkModuleAll; with bBySystem false, the latter's handler clears
            // every row of the still-bound permission grid if it was ticked.
            ClearAllCheckbox(this.Controls);
            // Moving to the placeholder runs cboRoleAP_SelectedIndexChanged when the index
            // actually changes, which unbinds the grid and resets the role editor.
            cboRoleAP.SelectedIndex = 0;
            btnSaveAP.Text = "Save";
        }
        //----------------------------------------------------------------------------
        //                              Assign Permission - Get PopUp Reminder Details
        //----------------------------------------------------------------------------
        private void getPopUpReminder()
        {
            // Rows are added by hand below, so the previous role's rows are removed first.
            dgvPopupReminder.Rows.Clear();
            int iRole_ID = 0;
            // With no role selected the query falls back to role id 1 only to obtain the seven
            // labels; the checkboxes are then all left unticked.
            if (cboRoleAP.SelectedIndex > 0)
                iRole_ID = Convert.ToInt32(cboRoleAP.SelectedValue);
            else
                iRole_ID = 1;
                      
            // The seven column aliases become the row labels, and their order fixes the row order
            // that btnSaveRM_Click reads back as rows 0 to 6.
            string sQuery = "SELECT SetBackUpReminder AS BackUp,StudentBirthdayReminder AS [Student Birthday]," +
                            "StaffBirthdayReminder AS [Staff Birthday], PreAdmissionFollowupReminder AS [Pre-Admission Followup]," +
                            "DuePaymentReminder AS [Due Payment], SetMonthDueReminder AS [Monthly Due Payment], SetOtherDueReminder AS [Other Fee Due Payment] " +
                            " FROM Role_Master WHERE Status=0 AND Role_Id=" + iRole_ID;
            DataSet ds = GetData.getInfo(sQuery, "Role_Master");
            // If the role has no active row the grid stays empty, and a later role save then
            // writes every reminder as false.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The bound 7 matches the seven selected columns.
                for (int i = 0; i < 7; i++)
                {
                    bool bReminder = false;
                    if (cboRoleAP.SelectedIndex > 0)
                        bReminder = Convert.ToBoolean(ds.Tables[0].Rows[0][i]);                   
                    // Each row holds the role id in a hidden column, the ticked state and the
                    // column alias as its label.
                    dgvPopupReminder.Rows.Add(iRole_ID, bReminder, ds.Tables[0].Columns[i].ToString());
                }
            }
        }
        //----------------------------------------------------------------------------
        //                               Assign Permission - Get Role Assign Details
        //----------------------------------------------------------------------------
        private void getRoleAssign()
        {
            // Add mode is the default; it becomes "Update" only when the role already has
            // assignment rows.
            btnSaveAP.Text = "Save";
            int iModuleCount = 0;            
            if (cboRoleAP.SelectedIndex > 0)
            {
                // Loads the role name into the role editor and switches that editor to update
                // mode.
                txtRoleRM.Text = cboRoleAP.Text.ToString();
                iRole_Id_AP = Convert.ToInt32(cboRoleAP.SelectedValue);
                btnSaveRM.Text = "&Update";
                btnDeleteRM.Enabled = true;

                // Role 1 gets no permission grid: the grid, the select-all box, saving and
                // renaming are disabled, and the method returns before the module label is
                // refreshed.
                if (iRole_Id_AP == 1) // Admin
                {
                    dgvCheckList.Hide();
                    chkModuleAll.Hide();
                    btnSaveAP.Enabled = false;
                    txtRoleRM.Enabled = false;
                    btnDeleteRM.Enabled = false;
                    return;
                }
                dgvCheckList.Show();
                chkModuleAll.Show();
                btnSaveAP.Enabled = true;
                txtRoleRM.Enabled = true;
                
                // Any active Role_Assign row for the role decides between editing existing rights
                // and starting from a blank set.
                DataSet ds = GetData.getInfo("SELECT Role_Assign_Id FROM Role_Assign WHERE Role_Id=" + iRole_Id_AP + " AND Status=0 ", "Role_Assign");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnSaveAP.Text = "Update";
                    // The LEFT JOIN lists every module, paired with this role's active assignment
                    // row where one exists; ordering by Module then Module_Id keeps each module
                    // group together, which the row colouring below relies on.
                    ds = GetData.getInfo("SELECT mm.Module_Id, (mm.[Module] &'  '& mm.[Name])AS Module_Name," +
                                        "ra.[IsModule],ra.[IsView],ra.[IsAdd],ra.[IsEdit],ra.[IsDelete],ra.[IsPrint],mm.[Module] " +
                                        "FROM Module_Master mm LEFT JOIN Role_Assign ra ON (ra.Module_Id=mm.Module_Id AND ra.Status=0 AND ra.Role_Id=" + iRole_Id_AP + ") " +
                                        "ORDER BY mm.[Module],mm.Module_Id", "Role_Assign");                   
                }
                else                
                { 
                    // No assignments yet: every module is listed with all flags false, and the
                    // permission columns stay locked until a module is ticked.
                    ds = GetData.getInfo("SELECT Module_Id, ([Module] &'  '& [Name]) AS Module_Name, False AS [IsModule],False AS [IsView],False AS [IsAdd],False AS [IsEdit],False AS [IsDelete],False AS [IsPrint],[Module] FROM Module_Master ORDER BY [Module],Module_Id", "Module_Master");      
                    dgvCheckList.Columns["view"].ReadOnly = true;
                    dgvCheckList.Columns["add"].ReadOnly = true;
                    dgvCheckList.Columns["edit"].ReadOnly = true;
                    dgvCheckList.Columns["delete"].ReadOnly = true;
                    dgvCheckList.Columns["print"].ReadOnly = true; 
                
                }
                
                //bind values to grid

                dgvCheckList.Columns["module_id"].DataPropertyName = "Module_Id";
                // Each designer column is mapped to a query alias before the DataSource is set, so
                // binding fills these columns instead of generating new ones.
                dgvCheckList.Columns["ismodule"].DataPropertyName = "IsModule";
                dgvCheckList.Columns["module_name"].DataPropertyName = "Module_Name";
                dgvCheckList.Columns["view"].DataPropertyName = "IsView";
                dgvCheckList.Columns["add"].DataPropertyName = "IsAdd";
                dgvCheckList.Columns["edit"].DataPropertyName = "IsEdit";
                dgvCheckList.Columns["delete"].DataPropertyName = "IsDelete";
                dgvCheckList.Columns["print"].DataPropertyName = "IsPrint";
                dgvCheckList.Columns["module"].DataPropertyName = "Module"; 
               
                dgvCheckList.DataSource = ds.Tables[0];

                // Counts ticked modules; when every row is ticked the select-all box is ticked
                // under the guard so its handler does not rewrite the grid.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    if (Convert.ToBoolean(ds.Tables[0].Rows[i]["IsModule"]))
                        iModuleCount++;
                if (dgvCheckList.Rows.Count == iModuleCount) 
                { bBySystem = true; chkModuleAll.Checked = true; bBySystem = false; }

                ArrayList alModule = new ArrayList();
                string sModule = "";
                Color bgColor = Color.White;
                // Colours are handed out per distinct Module value in order and wrap by the
                // modulo: the first eight groups alternate White and WhiteSmoke, the ninth to
                // twelfth get Red, Purple, Green and Blue, and the thirteenth starts again at
                // White.
                string[] arrModule = { "White", "WhiteSmoke", "White", "WhiteSmoke", "White", "WhiteSmoke", "White", "WhiteSmoke", "Red", "Purple", "Green", "Blue" };
                int arrCount = 0;
                for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                {
                    // The first row of a new group records the group's name and takes the next
                    // colour.
                    if (!alModule.Contains(dgvCheckList.Rows[i].Cells["Module"].FormattedValue.ToString()))
                    {
                        sModule = dgvCheckList.Rows[i].Cells["Module"].FormattedValue.ToString();
                        alModule.Add(sModule);
                        bgColor = Color.FromName(arrModule[arrCount % arrModule.Length].ToString());
                        arrCount++;
                    }

                    // Rows continuing the current group take its colour; because the query is
                    // ordered by Module, every row of a group follows its first row.
                    if (sModule == dgvCheckList.Rows[i].Cells["Module"].FormattedValue.ToString())
                    {
                        dgvCheckList.Rows[i].DefaultCellStyle.BackColor = bgColor;
                    }

                    // Permission cells are unlocked only where the module box is ticked and stay
                    // read-only otherwise, the same rule CellValueChanged keeps as boxes change.
                    if (Convert.ToBoolean(dgvCheckList.Rows[i].Cells["IsModule"].FormattedValue) == true)
                    {
                        
                        DataGridViewCell cellView = dgvCheckList.Rows[i].Cells["View"];
                        DataGridViewCell cellAdd = dgvCheckList.Rows[i].Cells["Add"];
                        DataGridViewCell cellEdit = dgvCheckList.Rows[i].Cells["Edit"];
                        DataGridViewCell cellDelete = dgvCheckList.Rows[i].Cells["Delete"];
                        DataGridViewCell cellPrint = dgvCheckList.Rows[i].Cells["Print"];
                                                
                        dgvCheckList.Rows[i].Cells["Print"].ReadOnly = false;
                        cellDelete.ReadOnly = false;
                        cellEdit.ReadOnly = false;
                        cellAdd.ReadOnly = false;
                        cellView.ReadOnly = false;
                    }
                    else
                    {
                        DataGridViewCell cellView = dgvCheckList.Rows[i].Cells["View"];
                        DataGridViewCell cellAdd = dgvCheckList.Rows[i].Cells["Add"];
                        DataGridViewCell cellEdit = dgvCheckList.Rows[i].Cells["Edit"];
                        DataGridViewCell cellDelete = dgvCheckList.Rows[i].Cells["Delete"];
                        DataGridViewCell cellPrint = dgvCheckList.Rows[i].Cells["Print"];
                        dgvCheckList.Rows[i].Cells["Print"].ReadOnly = true;
                        cellDelete.ReadOnly = true;
                        cellEdit.ReadOnly = true;
                        cellAdd.ReadOnly = true;
                        cellView.ReadOnly = true;
                    }
                }
            }
            else
            {
                // Placeholder selected: the role editor returns to add mode and the grid is
                // unbound with its column mappings cleared, leaving it empty.
                iRole_Id_AP = 0;
                btnSaveRM.Text = "&Add";
                btnDeleteRM.Enabled = false;
                txtRoleRM.Enabled = true;
                txtRoleRM.Clear();
                //clear all values from grid
                dgvCheckList.Columns["module_id"].DataPropertyName = "";
                dgvCheckList.Columns["ismodule"].DataPropertyName = "";
                dgvCheckList.Columns["module_name"].DataPropertyName = "";
                dgvCheckList.Columns["view"].DataPropertyName = "";
                dgvCheckList.Columns["add"].DataPropertyName = "";
                dgvCheckList.Columns["edit"].DataPropertyName = "";
                dgvCheckList.Columns["delete"].DataPropertyName = "";
                dgvCheckList.Columns["print"].DataPropertyName = "";
                dgvCheckList.Columns["module"].DataPropertyName = "";
                dgvCheckList.DataSource = null;                
            }             
            // Shows the count gathered above, 0 when no role is selected.
            chkModuleAll.Text = " (Module Selected " + iModuleCount + ")";
        }
        //----------------------------------------------------------------------------
        //                              Grid - Module All Checkbox Checked Changed
        //----------------------------------------------------------------------------
        private void chkModuleAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only a user's click propagates; the guard stays set during the bulk update so each
            // cell change does not rerun the per-row logic in CellValueChanged. Checked converts
            // to true and Unchecked to false.
            if (!bBySystem)
                { bBySystem = true; Check_Uncheck_GridColumn(dgvCheckList, "ismodule", Convert.ToBoolean(((CheckBox)sender).CheckState)); bBySystem = false; }
        }
        //----------------------------------------------------------------------------
        //                              Grid - Cell Value Changed
        //----------------------------------------------------------------------------
        private void dgvCheckList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {            
            // RowIndex -1 is the header row, which holds no permission values.
            if (e.RowIndex < 0)
                return;
            // Changes made by code under the guard are ignored here.
            if (!bBySystem)
            {
                int iModuleCount = 0;
                // The column is taken from the current cell, which is the one just clicked because
                // edits are committed at once.
                if (dgvCheckList.CurrentCell.OwningColumn.Name.ToLower() == "ismodule".ToLower())
                {
                    // Unticking a module clears and locks all five permission cells of that row
                    // and unticks the select-all box.
                    if (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["IsModule"].FormattedValue))
                    {
                        bBySystem = true; // to prevent firing of loop
                        DataGridViewCell cellView = dgvCheckList.Rows[e.RowIndex].Cells["View"];
                        DataGridViewCell cellAdd = dgvCheckList.Rows[e.RowIndex].Cells["Add"];
                        DataGridViewCell cellEdit = dgvCheckList.Rows[e.RowIndex].Cells["Edit"];
                        DataGridViewCell cellDelete = dgvCheckList.Rows[e.RowIndex].Cells["Delete"];
                        DataGridViewCell cellPrint = dgvCheckList.Rows[e.RowIndex].Cells["Print"];
                        
                        cellPrint.Value = false;
                        cellDelete.Value = false;
                        cellEdit.Value = false;
                        cellAdd.Value = false;
                        cellView.Value = false;
                        // The guard is released before the ReadOnly changes, which raise no
                        // value-change events.
                        bBySystem = false;
   
                        DataGridViewCell cellView1 = dgvCheckList.Rows[e.RowIndex].Cells["View"];
                        DataGridViewCell cellAdd1 = dgvCheckList.Rows[e.RowIndex].Cells["Add"];
                        DataGridViewCell cellEdit1 = dgvCheckList.Rows[e.RowIndex].Cells["Edit"];
                        DataGridViewCell cellDelete1 = dgvCheckList.Rows[e.RowIndex].Cells["Delete"];
                        DataGridViewCell cellPrint1 = dgvCheckList.Rows[e.RowIndex].Cells["Print"];
                        dgvCheckList.Rows[e.RowIndex].Cells["Print"].ReadOnly = true;
                        cellDelete1.ReadOnly = true;
                        cellEdit1.ReadOnly = true;
                        cellAdd1.ReadOnly = true;
                        cellView1.ReadOnly = true;
                        
                        bBySystem = true; chkModuleAll.Checked = false; bBySystem = false;
                      
                        // Recounts ticked modules across all rows for the label.
                        for (int i = 0; i < dgvCheckList.Rows.Count; i++) 
                        {
                            if (Convert.ToBoolean(dgvCheckList.Rows[i].Cells["IsModule"].FormattedValue))
                                iModuleCount++;
                        }
                    }
                    else if (Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["IsModule"].FormattedValue))
                    {
                        bBySystem = true; // to prevent firing of loop
                        DataGridViewCell cellView = dgvCheckList.Rows[e.RowIndex].Cells["View"];
                        DataGridViewCell cellAdd = dgvCheckList.Rows[e.RowIndex].Cells["Add"];
                        DataGridViewCell cellEdit = dgvCheckList.Rows[e.RowIndex].Cells["Edit"];
                        DataGridViewCell cellDelete = dgvCheckList.Rows[e.RowIndex].Cells["Delete"];
                        DataGridViewCell cellPrint = dgvCheckList.Rows[e.RowIndex].Cells["Print"];
                        
                        // Ticking a module grants all five permissions at once and unlocks them so
                        // they can then be narrowed down.
                        cellPrint.Value = true;
                        cellDelete.Value = true;
                        cellEdit.Value = true;
                        cellAdd.Value = true;
                        cellView.Value = true;
                        bBySystem = false;

                        DataGridViewCell cellView1 = dgvCheckList.Rows[e.RowIndex].Cells["View"];
                        DataGridViewCell cellAdd1 = dgvCheckList.Rows[e.RowIndex].Cells["Add"];
                        DataGridViewCell cellEdit1 = dgvCheckList.Rows[e.RowIndex].Cells["Edit"];
                        DataGridViewCell cellDelete1 = dgvCheckList.Rows[e.RowIndex].Cells["Delete"];
                        DataGridViewCell cellPrint1 = dgvCheckList.Rows[e.RowIndex].Cells["Print"];
                        dgvCheckList.Rows[e.RowIndex].Cells["Print"].ReadOnly = false;
                        cellDelete1.ReadOnly = false;
                        cellEdit1.ReadOnly = false;
                        cellAdd1.ReadOnly = false;
                        cellView1.ReadOnly = false;

                        // The select-all box is ticked only when every row's module is ticked;
                        // e.g. 5 of 6 leaves it unticked while the label shows 5.
                        bool bCheckAll = true;
                        for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                        {
                            if (!Convert.ToBoolean(dgvCheckList.Rows[i].Cells["IsModule"].FormattedValue))
                            {
                                bCheckAll = false;
                            }
                            else
                                iModuleCount++;
                        }
                        if (bCheckAll) { bBySystem = true; chkModuleAll.Checked = true; bBySystem = false; }
                    }
                    // The label is refreshed only after a module box changes.
                    chkModuleAll.Text = " (Module Selected " + iModuleCount + ")";
                }
                else if (!Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["View"].FormattedValue) &&
                    !Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Add"].FormattedValue) &&
                    !Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Edit"].FormattedValue) &&
                    !Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Delete"].FormattedValue) &&
                    !Convert.ToBoolean(dgvCheckList.Rows[e.RowIndex].Cells["Print"].FormattedValue))
                {
                    //uncheck module if none of view add edit delete or report is checked 
                    bBySystem = true;
                    // Clearing the last of the five permissions unticks the module and locks the
                    // row, done under the guard so this change does not re-enter the module branch
                    // above.
                    dgvCheckList.Rows[e.RowIndex].Cells["IsModule"].Value = false;
                    DataGridViewCell cellView1 = dgvCheckList.Rows[e.RowIndex].Cells["View"];
                    DataGridViewCell cellAdd1 = dgvCheckList.Rows[e.RowIndex].Cells["Add"];
                    DataGridViewCell cellEdit1 = dgvCheckList.Rows[e.RowIndex].Cells["Edit"];
                    DataGridViewCell cellDelete1 = dgvCheckList.Rows[e.RowIndex].Cells["Delete"];
                    DataGridViewCell cellPrint1 = dgvCheckList.Rows[e.RowIndex].Cells["Print"];
                    dgvCheckList.Rows[e.RowIndex].Cells["Print"].ReadOnly = true;
                    cellDelete1.ReadOnly = true;
                    cellEdit1.ReadOnly = true;
                    cellAdd1.ReadOnly = true;
                    cellView1.ReadOnly = true;
                    bBySystem = false;
                }
            }

        }
        //----------------------------------------------------------------------------
        //                              Grid - Current Cell Dirty State Changed
        //---------------------------------------------------------------------------- 
        private void dgvCheckList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {                
            // Checkbox cells otherwise stay dirty until focus leaves the cell; committing on every
            // dirty change makes CellValueChanged fire as soon as a box is clicked.
            if (dgvCheckList.IsCurrentCellDirty)
            {
                dgvCheckList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }             
        }        
        //----------------------------------------------------------------------------
        //                              Assign Permission - Save Button Click
        //----------------------------------------------------------------------------
        private void btnSaveAP_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder; otherwise the role id is read again from the combo.
            if (cboRoleAP.SelectedIndex <= 0)
            {
                Class.getSettings.Message_Warning("Please Select Role.", "School Magica");
                cboRoleAP.Focus();
                return;
            }
            else
            {
                iRole_Id_AP = Convert.ToInt32(cboRoleAP.SelectedValue);
            }
            // Stops at the first ticked module; reaching the last row without one warns. E.g. with
            // 3 rows all unticked, i=2 gives Count 3 == i+1 and the warning shows; with zero rows
            // the loop never runs and saving proceeds.
            for (int i = 0; i < dgvCheckList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvCheckList.Rows[i].Cells["IsModule"].FormattedValue))
                {
                    break;
                }
                if (dgvCheckList.Rows.Count == i + 1)
                {
                    Class.getSettings.Message_Warning("Please Select At Least One Module. ", "School Magica");
                    dgvCheckList.Focus();
                    return;
                }
            }
            oClass = new Class.cClass();
            bool isInsert = true;
            // The caption set by getRoleAssign tells whether assignment rows already exist, and so
            // whether Insert_Role_Assign inserts or updates.
            if (btnSaveAP.Text.Trim() == "Update")
            {
                if (Class.getSettings.bIsEdit_UP == false)
                {
                    Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
                if (DialogResult.No == Class.getSettings.Message_Confirmation("Are You Sure You Want To Update Permission?", "School Magica (Confirmation)"))
                    return;
                isInsert = false; 
            }
            else
            {
                if (Class.getSettings.bIsAdd_UP == false)
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            // The whole grid is handed over with the role id and the mode; the form is reset
            // afterwards whatever the outcome.
            oClass.Insert_Role_Assign(dgvCheckList, iRole_Id_AP, isInsert);
            // Reuses the clear handler, which unticks the checkboxes and returns the role combo to
            // its placeholder.
            btnClearAP_Click(sender, e);
        }
        //----------------------------------------------------------------------------
        //                              Role Management Field - New Button Click
        //----------------------------------------------------------------------------
        private void btnClearRM_Click(object sender, EventArgs e)
        {
            // Resets the role editor so a new role can be typed.
            txtRoleRM.Clear();            
            // Reloads both combos so a role just added, renamed or deleted is listed correctly.
            Fill_Role();
            
            btnSaveRM.Text = "&Add";
            iRole_Id_AP = 0;
            // Selecting the placeholder also clears the permission grid through
            // cboRoleAP_SelectedIndexChanged when the index changes.
            cboRoleAP.SelectedIndex = 0;
            btnDeleteRM.Enabled = false;
            txtRoleRM.Focus();   
            btnSaveRM.Enabled = true;
        }
        //----------------------------------------------------------------------------
        //                              Role Management Field - Save Button Click
        //----------------------------------------------------------------------------
        private void btnSaveRM_Click(object sender, EventArgs e)
        {
            // A blank or space-only role name is refused.
            if (string.IsNullOrEmpty(txtRoleRM.Text.Trim()))
            {
                Class.getSettings.Message_Warning("Please select the role.", "School Magica");
                txtRoleRM.Focus();
                return;
            }
            int iresult = 0;
            string shownmsg = "Saved";
            string shownmsg1 = "Saving";
        
            string role = "";
            // Single quotes are doubled for the SQL literal, as for user names.
            role = txtRoleRM.Text.Trim().Replace("'", "''");
            string whereclause = " Role='" + role + "'";
            string sQuery = "";
            // "&Update" is set by getRoleAssign when an existing role is picked; the role is then
            // excluded from its own duplicate check.
            if (btnSaveRM.Text.Trim() == "&Update")
                whereclause += " AND Role_Id<>" + iRole_Id_AP;
            if (GetData.IsAlreadyExist("Role", "Role_Master", whereclause))
            {
                Class.getSettings.Message_Warning("This role is already exists.", "School Magica");
                txtRoleRM.Focus();
                return;
            }
            else
            {
                bool backupReminder=false;
                bool birthdayReminder=false;
                bool staffReminder=false;
                bool preadminReminder=false;
                bool dueReminder=false;
                bool monthdueReminder=false;
                bool otherdueReminder = false;
                // Reads the seven reminder rows by position, in the order getPopUpReminder built
                // them; with an empty grid every flag stays false.
                if (dgvPopupReminder.Rows.Count > 0)
                {
                    backupReminder = Convert.ToBoolean(dgvPopupReminder.Rows[0].Cells[1].FormattedValue);
                    birthdayReminder = Convert.ToBoolean(dgvPopupReminder.Rows[1].Cells[1].FormattedValue);
                    staffReminder = Convert.ToBoolean(dgvPopupReminder.Rows[2].Cells[1].FormattedValue);
                    preadminReminder = Convert.ToBoolean(dgvPopupReminder.Rows[3].Cells[1].FormattedValue);
                    dueReminder = Convert.ToBoolean(dgvPopupReminder.Rows[4].Cells[1].FormattedValue);
                    monthdueReminder= Convert.ToBoolean(dgvPopupReminder.Rows[5].Cells[1].FormattedValue);
                    otherdueReminder = Convert.ToBoolean(dgvPopupReminder.Rows[6].Cells[1].FormattedValue);
                }


                if (btnSaveRM.Text.Trim() == "&Update")
                {
                    if (Class.getSettings.bIsEdit_UP == false) { Class.getSettings.Message_UserPermission("Edit"); return; }
                    // Roles flagged Predefined=-1 may be changed only by an admin user.
                    whereclause = "Role_Id=" + iRole_Id_AP + " AND Predefined=-1";
                    if (GetData.IsAlreadyExist("Role", "Role_Master", whereclause))
                    {
                        if (!Class.getSettings.isAdmin)
                        {
                            Class.getSettings.Message_Warning("Only Admin can update this role.", "School Magica");
                            txtRoleRM.Focus();
                            return;
                        }
                    }
                    sQuery = "UPDATE Role_Master SET ";
                    // Role 1 keeps its name and only its owner and reminder flags change; the bool
                    // values are written into the SQL text as True or False.
                    if (iRole_Id_AP != 1) // role=admin not editable
                    { sQuery = sQuery + " Role='" + role + "' , "; }
                    // UserId records the signed-in user on the role row.
                    sQuery = sQuery + " UserId=" + Class.getSettings.currentuserID +
                        ", SetBackUpReminder=" + backupReminder + ",StudentBirthdayReminder=" + birthdayReminder + ",StaffBirthdayReminder=" + staffReminder +
                        ",PreAdmissionFollowupReminder=" + preadminReminder + ",DuePaymentReminder=" + dueReminder + ",SetMonthDueReminder=" + monthdueReminder + " ,SetOtherDueReminder=" + otherdueReminder +" WHERE Role_Id=" + iRole_Id_AP;                
                    iresult = dbSync.Myquery(sQuery);
                    shownmsg = "Updated";
                    shownmsg1 = "Updating";
                }
                else
                {
                    if (Class.getSettings.bIsAdd_UP == false)
                    {
                        Class.getSettings.Message_UserPermission("Add");
                        return;
                    }

                    // A new role takes the next Role_Id from MaxID; iRole_Id_AP keeps it until
                    // btnClearRM_Click resets it to 0.
                    iRole_Id_AP = maxId.MaxID("Role_Master", "Role_Id");
                    sQuery = "INSERT INTO Role_Master(Role_Id,Role,UserId,SetBackUpReminder ,StudentBirthdayReminder ,StaffBirthdayReminder ,PreAdmissionFollowupReminder ,DuePaymentReminder,SetMonthDueReminder,SetOtherDueReminder) " +
                        "VALUES(" + iRole_Id_AP + ",'" + role + "'," + Class.getSettings.currentuserID + ","+backupReminder+","+birthdayReminder+","+staffReminder+","+
                        preadminReminder+","+dueReminder+","+monthdueReminder+","+otherdueReminder+")";
                    iresult = dbSync.Myquery(sQuery);

                }
                // Success clears the editor and refreshes both combos; any other count shows an
                // error naming the action.
                if (iresult == 1)
                {
                    Class.getSettings.Message_Success_Info("Role " + shownmsg + " Successfully.", "School Magica");
                    btnClearRM_Click(sender, e);
                }
                else
                    Class.getSettings.Message_Error("Error In " + shownmsg1 + " Role.", "School Magica");
            }
        }
        //----------------------------------------------------------------------------
        //                              Role Management Field - Delete Button Click
        //----------------------------------------------------------------------------
        private void btnDeleteRM_Click(object sender, EventArgs e)
        {
            // Nothing happens unless an existing role is selected.
            if (iRole_Id_AP > 0)
            {
                if (Class.getSettings.bIsDelete_UP == false)
                {
                    Class.getSettings.Message_UserPermission("Delete");
                    return;
                }

                // Roles flagged Predefined=-1 are system roles and are refused.
                string whereclause = "Role_Id=" + iRole_Id_AP + " AND Predefined=-1";
                if (GetData.IsAlreadyExist("Role", "Role_Master", whereclause))
                {
                    Class.getSettings.Message_Warning("System-defined roles cannot be deleted.", "School Magica");
                    txtRoleRM.Focus();
                    return;
                }
                int iresult = 0;                
                if (DialogResult.No == Class.getSettings.Message_Confirmation("Are you sure you want to delete this role?", "School Magica (Confirmation)"))
                    return;
                // Assignment rows go first; iresult is then overwritten, so only the Role_Master
                // delete decides the message.
                iresult = dbSync.Myquery("DELETE FROM Role_Assign WHERE Role_Id=" + iRole_Id_AP);
                // Predefined=0 in the WHERE repeats the system-role rule in the statement itself;
                // success means exactly one role row was removed.
                iresult = dbSync.Myquery("DELETE FROM Role_Master WHERE Predefined=0 AND Role_Id=" + iRole_Id_AP);
                if (iresult == 1)
                {
                    Class.getSettings.Message_Success_Info("Role And Associated Permissions Deleted Successfully.", "School Magica");
                    btnClearRM_Click(sender, e);
                }
                else
                    Class.getSettings.Message_Error("Error In Deleting Role.", "School Magica");
            }
        }
        //----------------------------------------------------------------------------
        //                              Assign Permission - HideShow Click
        //----------------------------------------------------------------------------
        private void lnkHideShow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The caption is the state: ">>" means the role editor is hidden and "<<" means shown,
            // and the tooltip is switched to match.
            if (lnkHideShow.Text.Trim() == ">>")
            {
                pnlMainRM.Visible = true;
                lnkHideShow.Text = "<<";
                oTip.SetToolTip(this.lnkHideShow, "Click to Hide");
            }
            else if (lnkHideShow.Text.Trim() == "<<")
            {
                pnlMainRM.Visible = false;
                lnkHideShow.Text = ">>";
                oTip.SetToolTip(this.lnkHideShow, "Click to Add Or Edit Role");
            }
        }
        //----------------------------------------------------------------------------
        //                              Show Tooltip
        //----------------------------------------------------------------------------
        private void showTip()
        {
            // The starting tooltip matches the collapsed ">>" state.
            oTip.SetToolTip(this.lnkHideShow, "Click to Add Or Edit Role");
            oTip.SetToolTip(this.chkModuleAll, "Check to Select All Modules");
            oTip.SetToolTip(this.chkChangePassword, "Check to change password");
            oTip.SetToolTip(this.lnkShowPopup, "Click to View Popup reminder settings");
            oTip.SetToolTip(this.lnkHidePopup, "Click to Hide Popup reminder settings");
        }
        //----------------------------------------------------------------------------
        //                              Show Popup Reminder
        //----------------------------------------------------------------------------
        private void lnkShowPopup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        //----------------------------------------------------------------------------
        //                              Hide Popup Reminder
        //----------------------------------------------------------------------------
        private void lnkHidePopup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }       

        /// <summary>
        /// Having any DataError handler stops the grid from showing its default error dialog when a
        /// cell value cannot be formatted or parsed; with ThrowException left false the error is
        /// dropped.
        /// </summary>
        private void dgvCheckList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
