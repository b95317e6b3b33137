/*
 * Manages the roles in Role_Master. The grid lists active roles (Status=0) in name order. Clicking
 * a row loads its id into iRole_Id and its name into the text box. Save inserts a new role when
 * iRole_Id is 0 and updates that role otherwise. Delete removes the role's Role_Assign rows and
 * then its Role_Master row. iRole_Id is the state shared by the grid, Save and Delete. After every
 * successful save or delete, btnClear_Click sets it back to 0, restores the buttons and reloads
 * the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Roles of Role_Master: add a role, rename it, or delete it with its rights. Opened as a
    /// dialog from the "New" link of frmRole_Assign and frmUserManagement, which reload their role
    /// lists when it closes.
    /// </summary>
    public partial class frmRole_Master : Form
    {
        /// <summary>
        /// GetData runs the lookups and the grid query, dbSync runs the deletes, and maxId supplies
        /// the key for new rows.
        /// </summary>
        clsGetData GetData = new clsGetData();
        DataSync dbSync = new DataSync();
        clsID maxId = new clsID();
        /// <summary>
        /// 0 means add mode. A positive value is the role loaded from the grid, which Save updates
        /// and Delete removes.
        /// </summary>
        int iRole_Id = 0;

        public frmRole_Master()
        {
            InitializeComponent();
        }

        private void frmRole_Master_Load(object sender, EventArgs e)
        {
            fillRoleGrid();
        }

        private void fillRoleGrid()
        {
            // Role_Id is fetched so a row click can read the key back, and is then hidden from
            // view.
            DataSet ds = GetData.getInfo("SELECT Role_Id,Role FROM Role_Master WHERE Status=0 ORDER BY Role", "Role_Master");
            dgvRole.DataSource = ds.Tables[0];
            dgvRole.Columns["Role_Id"].Visible = false;
        }

        private void dgvRole_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            iRole_Id = Convert.ToInt32(dgvRole.Rows[e.RowIndex].Cells["Role_Id"].Value);
            txtRole.Text = dgvRole.Rows[e.RowIndex].Cells["Role"].Value.ToString();
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
            // The Admin role keeps its name.
            txtRole.Enabled = iRole_Id != 1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimming makes " Teacher " and "Teacher" the same name for the empty check and the
            // duplicate check.
            string sRole = txtRole.Text.Trim();
            if (string.IsNullOrEmpty(sRole))
            {
                getSettings.Message_Warning("Please enter the role.", "School Magica");
                txtRole.Focus();
                return;
            }
            // The disabled text box does not stop a Save click, so role 1 is refused here as well.
            if (iRole_Id == 1)
            {
                getSettings.Message_Warning("The Admin role can not be renamed.", "School Magica");
                return;
            }
            DataManager.GetConnection();
            // The duplicate check skips the role being edited. Renaming role 5 to its own name
            // counts only rows with Role_Id<>5 and finds none. On insert iRole_Id is 0, so every
            // role is compared. OLE DB ? placeholders are positional, so the parameters must be
            // added in the order of the marks.
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM Role_Master WHERE Role=? AND Role_Id<>?", DataManager.conn);
            cmd.Parameters.AddWithValue("@Role", sRole);
            cmd.Parameters.AddWithValue("@Role_Id", iRole_Id);
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                getSettings.Message_Warning("This role is already exists.", "School Magica");
                txtRole.Focus();
                return;
            }
            string sMessage = "Saved";
            if (iRole_Id > 0)
            {
                if (getSettings.bIsEdit_UP == false) { getSettings.Message_UserPermission("Edit"); return; }
                // Non-admin users cannot rename a role whose Predefined value is -1. Admins skip
                // this lookup.
                if (!getSettings.isAdmin && GetData.IsAlreadyExist("Role", "Role_Master", "Role_Id=" + iRole_Id + " AND Predefined=-1"))
                {
                    getSettings.Message_Warning("Only Admin can update this role.", "School Magica");
                    return;
                }
                cmd = new OleDbCommand("UPDATE Role_Master SET Role=?,UserId=? WHERE Role_Id=?", DataManager.conn);
                cmd.Parameters.AddWithValue("@Role", sRole);
                // Prefixing "0" turns an empty currentuserID into 0. For example "" gives 0 and
                // "12" gives "012", which converts to 12.
                cmd.Parameters.AddWithValue("@UserId", Convert.ToInt32("0" + getSettings.currentuserID));
                cmd.Parameters.AddWithValue("@Role_Id", iRole_Id);
                sMessage = "Updated";
            }
            else
            {
                if (getSettings.bIsAdd_UP == false) { getSettings.Message_UserPermission("Add"); return; }
                // A new role starts with Predefined, Status and every reminder column at 0. That
                // makes it user-defined, listed by fillRoleGrid, and with all reminders off.
                cmd = new OleDbCommand("INSERT INTO Role_Master(Role_Id,Role,UserId,Predefined,Status,SetBackUpReminder,StudentBirthdayReminder,StaffBirthdayReminder,PreAdmissionFollowupReminder,DuePaymentReminder,SetMonthDueReminder,SetOtherDueReminder) " +
                    "VALUES(?,?,?,0,0,0,0,0,0,0,0,0)", DataManager.conn);
                // The key is supplied here by maxId.MaxID for Role_Master.Role_Id, not generated
                // by the insert.
                cmd.Parameters.AddWithValue("@Role_Id", maxId.MaxID("Role_Master", "Role_Id"));
                cmd.Parameters.AddWithValue("@Role", sRole);
                cmd.Parameters.AddWithValue("@UserId", Convert.ToInt32("0" + getSettings.currentuserID));
            }
            // Exactly one affected row counts as success, and the form then returns to add mode.
            if (cmd.ExecuteNonQuery() == 1)
            {
                getSettings.Message_Success_Info("Role " + sMessage + " Successfully.", "School Magica");
                btnClear_Click(sender, e);
            }
            else
                getSettings.Message_Error("Error In Saving Role.", "School Magica");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens until a grid row has been clicked.
            if (iRole_Id <= 0) return;
            if (getSettings.bIsDelete_UP == false) { getSettings.Message_UserPermission("Delete"); return; }
            // Roles whose Predefined value is -1 cannot be deleted by anyone, admins included.
            if (GetData.IsAlreadyExist("Role", "Role_Master", "Role_Id=" + iRole_Id + " AND Predefined=-1"))
            {
                getSettings.Message_Warning("System-defined roles cannot be deleted.", "School Magica");
                return;
            }
            // A role still referenced by any Users row is kept.
            if (GetData.IsAlreadyExist("UserName", "Users", "Role_Id=" + iRole_Id))
            {
                getSettings.Message_Warning("This role is given to a user, it can not be deleted.", "School Magica");
                return;
            }
            if (DialogResult.No == getSettings.Message_Confirmation("Are you sure you want to delete this role?", "School Magica (Confirmation)"))
                return;
            // The role's rights in Role_Assign are removed first. The success message depends only
            // on the Role_Master delete returning 1.
            dbSync.Delete("Role_Assign", "Role_Id", iRole_Id);
            if (dbSync.Delete("Role_Master", "Role_Id", iRole_Id) == 1)
            {
                getSettings.Message_Success_Info("Role And Associated Permissions Deleted Successfully.", "School Magica");
                btnClear_Click(sender, e);
            }
            else
                getSettings.Message_Error("Error In Deleting Role.", "School Magica");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting iRole_Id to 0 puts Save back in insert mode. The text box is re-enabled
            // because loading the Admin row may have disabled it.
            iRole_Id = 0;
            txtRole.Clear();
            txtRole.Enabled = true;
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            fillRoleGrid();
            txtRole.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
