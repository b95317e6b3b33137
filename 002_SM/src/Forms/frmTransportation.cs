/*
 * Manages a school's bus transport data on four tabs: bus records, bus stops, the ordered stops of
 * each bus's route, and the assignment of students to a bus and stop. Every query is limited to
 * the global session id in getSettings. Each tab runs the same cycle: a fill method binds a
 * DataSet to a read-only grid, and double-clicking a row loads it into the inputs and changes the
 * Save button's text to "Update". Save, Clear and Delete then act on the id field that the
 * double-click stored. The button text is the mode flag, so Save handlers branch on it and the
 * Clear methods reset it to "Save". The student grid's header checkbox is a separate CheckBox laid
 * over the grid, kept in step with the rows by the painting and value-changed handlers.
 */
using SM.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmTransportation : Form
    {
        #region ContructorAndDeclareVariable

        /// <summary>
        /// Form-size helper; only SetFrmSize is called, from the Resize handler.
        /// </summary>
        readonly Class.Validation val = new Class.Validation();
        /// <summary>
        /// ocGetData and GetData are both clsGetData instances, and the form uses them
        /// interchangeably for reads and for filling combos.
        /// </summary>
        readonly clsGetData ocGetData = new clsGetData();
        readonly clsGetData GetData = new clsGetData();
        /// <summary>
        /// Created by AddHeaderCheckBox during Load and null before that, so every method that
        /// touches it depends on Load having run first.
        /// </summary>
        CheckBox HeaderCheckBox = null;
        /// <summary>
        /// True only while HeaderCheckBoxClick is rewriting every row, so
        /// dgvStudentListASB_CellValueChanged skips its per-row recount until the bulk update is
        /// done.
        /// </summary>
        bool IsHeaderCheckBoxClicked = false;
        /// <summary>
        /// Prefix for the generated bus user name; loaded once in Load and joined to the bus number
        /// in txtBusNo_TextChanged.
        /// </summary>
        private string sReferenceNo = "";
        /// <summary>
        /// Id of the bus last loaded by a double-click on the bus grid; the Update branch of
        /// btnSaveBD_Click and btnDeleteBD_Click act on it. clsbus does not reset it, so only the
        /// button text decides whether it is used.
        /// </summary>
        int busId = 0;
        /// <summary>
        /// Encrypts the password before it is saved and decrypts the stored Password1 column when a
        /// bus is loaded for editing.
        /// </summary>
        readonly PasswordEncrypt encryptpassword = new PasswordEncrypt();

        public frmTransportation()
        {
            InitializeComponent();
        }

        #endregion ContructorAndDeclareVariable

        #region FormMethod

        /// <summary>
        /// Runs on every resize; the sizing itself is left to the Validation helper.
        /// </summary>
        private void frmTransportation_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Fills the three grids that need no user input, prepares the stop list views and the
        /// header checkbox, then loads the reference number and clears the bus form.
        /// </summary>
        private void frmTransportation_Load(object sender, EventArgs e)
        {
            fillGridViewBD();
            fillGridViewBS();
            fillGridViewBR();
            setListViewHeader();
            // AddHeaderCheckBox must run before the two HeaderCheckBox subscriptions below,
            // because the field is null until it creates the control.
            AddHeaderCheckBox();
            dgvStudentListASB.CellPainting += dgvStudentListASB_CellPainting;
            HeaderCheckBox.KeyUp += HeaderCheckBox_KeyUp;
            HeaderCheckBox.MouseClick += HeaderCheckBox_MouseClick;
            dgvStudentListASB.CellValueChanged += dgvStudentListASB_CellValueChanged;
            dgvStudentListASB.CurrentCellDirtyStateChanged += dgvStudentListASB_CurrentCellDirtyStateChanged;
            // Runs with this screen's form name before any button can be pressed. The Add, Edit
            // and Delete handlers later check getSettings.bIsAdd_UP, bIsEdit_UP and bIsDelete_UP.
            Class.getSettings.UserPermission(SM.Class.frmname.Other_Transportation);
            // This getInfo overload returns a single value as a string. It must be loaded before a
            // bus number is typed, since txtBusNo_TextChanged puts it in front of the user name.
            sReferenceNo = ocGetData.getInfo("SELECT ReferenceNo FROM InstituteMapping");
            // Clearing sets txtBusNo to empty, which raises TextChanged and leaves lblUserName
            // blank.
            clsbus();
        }
        /// <summary>
        /// Tab indexes follow the order in which the designer adds the pages: 0 Bus Details, 1 Bus
        /// Stops, 2 Bus Route, 3 Assign Student Bus. Each later tab reloads its combos and grids on
        /// entry, so buses or stops added on an earlier tab appear there.
        /// </summary>
        private void tabCBSC_CCE_Selected(object sender, TabControlEventArgs e)
        {
            // The Bus Details grid is filled in Load and after every save or delete, so nothing is
            // reloaded when this tab is chosen.
            if (e.TabPageIndex == 0)
            {
            }
            else if (e.TabPageIndex == 1)
            {
                // Returns the stop form to insert mode, then refreshes the session labels and the
                // combo used by Set For Session.
                BSClear();
                LoadSetSession();
            }
            else if (e.TabPageIndex == 2)
            {
                // The bus combo is rebuilt before the grid and the form reset, so ClearBR leaves
                // both list views empty until a bus is picked.
                fillComboBusNumberBR();
                fillGridViewBR();
                ClearBR();
            }
            else if (e.TabPageIndex == 3)
            {
                // The bus combo is refilled only when the tab is not in the middle of an update.
                // ClearASB below returns the tab to Save mode either way.
                if (btnSaveASB.Text == "Save")
                {
                    fillComboBusNumberASB();
                }
                // Only optional fees with FeeCategory '2' are offered;
                // cboBusFees_SelectedIndexChanged uses the same filter when it shows the amount.
                GetData.Fillcombo_Distinct(cboBusFees, "SELECT FeesId,Discription FROM OptionalFees WHERE FeeCategory='2'", "Discription", "FeesId", true);
                fillComboClassASB();
                // ClearASB also fills both student grids; it is the only path that fills the
                // assigned-students grid when the tab is entered.
                ClearASB();
            }
        }

        #endregion End Form Method

        #region TabBusDetails

        /// <summary>
        /// Returns the bus form to insert mode with empty fields, the Save text and a hidden Delete
        /// button. The password checkbox is left checked but hidden, so a new bus always passes
        /// through the password checks in btnSaveBD_Click.
        /// </summary>
        private void clsbus()
        {
            txtBusCapacity.Text = string.Empty;
            txtBusMake.Text = string.Empty;
            txtBusNo.Text = string.Empty;
            txtBusRTORegistration.Text = string.Empty;
            txtConductor.Text = string.Empty;
            txtConductorPhone.Text = string.Empty;
            txtDriver.Text = string.Empty;
            txtDriverPhone.Text = string.Empty;
            txtVendor.Text = string.Empty;
            txtVendorAddress.Text = string.Empty;
            txtVendorPhone.Text = string.Empty;
            btnSaveBD.Text = "Save";
            btnDeleteBD.Visible = false;
            btnDeleteBD.Enabled = false;
            txtpassword.Text = string.Empty;
            txtconfirmpass.Clear();
            txtInsurancePolicy.Clear();
            // 1900-01-01 marks an expiry that was never set. The picker keeps this value when a
            // loaded bus has no expiry that can be parsed.
            dtpInsuranceExpiry.Value = new DateTime(1900, 1, 1);

            chkChangePassword.Checked = true;
            chkChangePassword.Visible = false;
            // The panel is also enabled directly, because setting Checked to true raises
            // CheckedChanged only when the value actually changes.
            pnlPassword.Enabled = true;
        }
        private void btnClearBD_Click(object sender, EventArgs e)
        {
            clsbus();
            txtBusNo.Focus();
        }

        /// <summary>
        /// Rebinds the bus grid to the current session's buses, ordered by bus number.
        /// </summary>
        private void fillGridViewBD()
        {
            DataSet ds = ocGetData.getInfo("Select BusId,BusNO AS [Bus Number],BusMake,BusRTO,BusCapacity,Driver,DriverPhone,Conductor,ConductorPhone,Vendor,VendorPhone,VendorAddress from BusDetails  WHERE SessionId=" + Class.getSettings.s_iSessionId+ " ORDER BY BusNo ", "BusDetails");
            // Clearing DataSource first makes the grid rebuild its columns from the new DataSet
            // instead of keeping the old binding.
            dgvBusDetails.DataSource = null;
            dgvBusDetails.DataSource = ds;
            // A DataTable's ToString returns its table name, so DataMember becomes "BusDetails".
            dgvBusDetails.DataMember = ds.Tables["BusDetails"].ToString();
            // Column 0 is BusId. It is hidden but still read by name in
            // dgvBusDetails_CellDoubleClick.
            dgvBusDetails.Columns[0].Visible = false;
            dgvBusDetails.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            // Rows.Count is exact because AllowUserToAddRows is off in the designer, so there is
            // no blank new-row line to subtract.
            if (dgvBusDetails.Rows.Count > 0)
            {
                gbBD.Text = "Total Buses-" + dgvBusDetails.Rows.Count.ToString()+" (Double click to modify bus details)";
            }
            else
                gbBD.Text = "(Double click to modify bus details)";
        }

        /// <summary>
        /// Validates the form, then inserts or updates according to the button text. Both paths
        /// reject an RTO registration or bus number that is already used in the current session.
        /// </summary>
        private void btnSaveBD_Click(object sender, EventArgs e)
        {
            // Bus number, capacity, RTO registration, driver and conductor are mandatory; every
            // other field may be left empty.
            if (string.IsNullOrEmpty(txtBusCapacity.Text.Trim()) || string.IsNullOrEmpty(txtBusNo.Text.Trim()) ||
                string.IsNullOrEmpty(txtBusRTORegistration.Text.Trim()) || string.IsNullOrEmpty(txtDriver.Text.Trim()) || string.IsNullOrEmpty(txtConductor.Text.Trim()))
            {
                Class.getSettings.Message_Warning("Please Insert all Mandatory  Field!", "School Magica");
                return;
            }
            else
            {
                // The confirmation is checked only when a password was typed and Change Password
                // is ticked. An empty password skips both checks.
                if (!string.IsNullOrEmpty(txtpassword.Text) && chkChangePassword.Checked)
                {
                    if (string.IsNullOrEmpty(txtconfirmpass.Text))
                    {
                        Class.getSettings.Message_Warning("Please enter confirm password!", "School Magica");
                        return;
                    }
                    if (txtpassword.Text != txtconfirmpass.Text)
                    {
                        Class.getSettings.Message_Warning("Password and confirm password not matched.", "School Magica");
                        return;
                    }
                }
                // Single quotes in free-text fields are doubled so each value can sit inside a
                // quoted SQL literal; phone numbers are passed as typed. BusNumber and BusCapacity
                // go through Convert.ToInt32. txtBusNo allows 9 characters, and the largest
                // 9-digit value, 999999999, still fits in an int, whose maximum is 2147483647.
                var ocbus = new Class.cTransportation
                {
                    BusCapacity = Convert.ToInt32(txtBusCapacity.Text.Trim()),
                    BusMake = txtBusMake.Text.Trim().Replace("'", "''"),
                    BusNumber = Convert.ToInt32(txtBusNo.Text.Trim()),
                    BusRTO = txtBusRTORegistration.Text.Trim().Replace("'", "''"),
                    ConductorPhone = txtConductorPhone.Text.Trim(),
                    Conductor = txtConductor.Text.Trim().Replace("'", "''"),
                    Driver = txtDriver.Text.Trim().Replace("'", "''"),
                    DriverPhone = txtDriverPhone.Text.Trim(),
                    Vendor = txtVendor.Text.Trim().Replace("'", "''"),
                    VendorAddress = txtVendorAddress.Text.Trim().Replace("'", "''"),
                    vendorePhone = txtVendorPhone.Text.Trim(),
                    SessionId = Class.getSettings.s_iSessionId,
                    UserName = lblUserName.Text.Trim(),
                    InsurancePolicy = txtInsurancePolicy.Text.Trim().Replace("'", "''"),
                    InsuranceExpiry = dtpInsuranceExpiry.Value.Date
                };
                // The two branches are separate ifs. After an insert the text is still "Save", so
                // the Update branch below is skipped.
                if (btnSaveBD.Text == "Save")
                {
                    if (Class.getSettings.bIsAdd_UP == false)
                    { Class.getSettings.Message_UserPermission("Add"); return; }
                    // In Save mode the password is always encrypted and stored, even when it is
                    // empty.
                    ocbus.Password = encryptpassword.encrypt(txtpassword.Text.Trim());
                    // Duplicates are checked within the current session only, so the same
                    // registration or bus number can exist in other sessions.
                    bool busexisted = ocGetData.IsAlreadyExist("BusRTO", "BusDetails", "BusRTO='" + ocbus.BusRTO + "' And SessionId=" + Class.getSettings.s_iSessionId);
                    if (busexisted == true)
                    {
                        Class.getSettings.Message_Warning("Bus RTO Registration Already Exist!", "School Magica");
                        return;
                    }
                    // Bus numbers are compared as integers, so "007" and "7" count as the same
                    // bus.
                    bool isExisted = ocGetData.IsAlreadyExist("BusNo", "BusDetails", "BusNo=" + ocbus.BusNumber  + " And SessionId="+ Class.getSettings.s_iSessionId+"");
                    if (isExisted == true)
                    {
                        Class.getSettings.Message_Warning("Bus number already exists!", "School Magica");
                        return;
                    }
                    if (isExisted == false)
                    {
                        // Only a return value of exactly 1 counts as success; any other value
                        // shows the error message.
                        int r = ocbus.BusDetailInsert();
                        if (r == 1)
                        {
                            Class.getSettings.Message_Success_Info("Bus Details Saved Successfully!", "School Magica");
                        }
                        else
                        {
                            Class.getSettings.Message_Error("Error in Bus Details Saved!", "School Magica");
                        }
                    }
                }
                // An update also needs busId from an earlier double-click. The duplicate queries
                // exclude that row with BusId<>, so a bus can keep its own number and
                // registration.
                if (btnSaveBD.Text == "Update" && busId != 0)
                {
                    if (Class.getSettings.bIsEdit_UP == false)
                    { Class.getSettings.Message_UserPermission("Edit"); return; }
                    // When the box is not ticked, the Password property is left unset and the
                    // decrypted value shown in the disabled panel is not encrypted again.
                    if (chkChangePassword.Checked)
                        ocbus.Password = encryptpassword.encrypt(txtpassword.Text.Trim());

                    bool busexisted = ocGetData.IsAlreadyExist("BusRTO", "BusDetails", "BusRTO='" + ocbus.BusRTO + "' AND BusId<>" + busId + "" + " And SessionId="+ Class.getSettings.s_iSessionId+"");
                    if (busexisted == true)
                    {
                        Class.getSettings.Message_Warning("Bus RTO Registration Already Exist!", "School Magica");
                        return;
                    }
                    bool isExisted = ocGetData.IsAlreadyExist("BusNo", "BusDetails", "BusNo=" + ocbus.BusNumber + " AND BusId<>" + busId + "" + " And SessionId=" + Class.getSettings.s_iSessionId + "");
                    if (isExisted == true)
                    {
                        Class.getSettings.Message_Warning("Bus number already exist!", "School Magica");
                        return;
                    }
                    if (isExisted == false)
                    {
                        int r = ocbus.BusDetailUpdate(busId);
                        if (r == 1)
                        {
                            Class.getSettings.Message_Success_Info("Bus Details Updated Successfully!", "School Magica");
                        }
                        else
                        {
                            Class.getSettings.Message_Error("Error in Bus Details Updated!", "School Magica");
                        }
                    }
                }
                // Reached after either branch, including a failed insert or update, so the form is
                // cleared and the grid reloaded whenever the method did not return early.
                clsbus();
                fillGridViewBD();
            }
        }
        /// <summary>
        /// Loads the clicked bus into the form and switches the form to update mode.
        /// </summary>
        private void dgvBusDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Because the form is cleared first, a row that no longer matches in the database
            // leaves an empty insert-mode form.
            clsbus();
            // RowIndex is -1 when the column header is double-clicked.
            if (e.RowIndex < 0)
                return;
            // The hidden BusId column is read by name, so changes to the column order of the grid
            // query do not affect it.
            busId = Convert.ToInt32(dgvBusDetails.Rows[e.RowIndex].Cells["BusId"].FormattedValue);
            // The session filter means a bus from another session loads nothing, and the cleared
            // form remains.
            DataSet ds = ocGetData.getInfo("SELECT * FROM BusDetails WHERE BusId=" + busId + " AND SessionId="+ Class.getSettings.s_iSessionId+"", "BusDetails");
            if (ds.Tables[0].Rows.Count > 0)
            {
                btnSaveBD.Text = "Update";
                btnDeleteBD.Visible = true;
                btnDeleteBD.Enabled = true;
                txtBusCapacity.Text = ds.Tables[0].Rows[0]["BusCapacity"].ToString();
                txtBusMake.Text = ds.Tables[0].Rows[0]["BusMake"].ToString();
                txtBusNo.Text = ds.Tables[0].Rows[0]["BusNo"].ToString();
                txtBusRTORegistration.Text = ds.Tables[0].Rows[0]["BusRTO"].ToString();
                txtConductor.Text = ds.Tables[0].Rows[0]["Conductor"].ToString();
                txtConductorPhone.Text = ds.Tables[0].Rows[0]["ConductorPhone"].ToString();
                txtDriver.Text = ds.Tables[0].Rows[0]["Driver"].ToString();
                txtDriverPhone.Text = ds.Tables[0].Rows[0]["DriverPhone"].ToString();
                txtVendor.Text = ds.Tables[0].Rows[0]["Vendor"].ToString();
                txtVendorAddress.Text = ds.Tables[0].Rows[0]["VendorAddress"].ToString();
                txtVendorPhone.Text = ds.Tables[0].Rows[0]["VendorPhone"].ToString();
                // The stored password is decrypted into the masked box. The panel is disabled
                // below until Change Password is ticked.
                txtpassword.Text = encryptpassword.decrypt(ds.Tables[0].Rows[0]["Password1"].ToString());

                chkChangePassword.Visible = true;
                // clsbus left the box checked, so this change raises CheckedChanged, which also
                // disables the panel.
                chkChangePassword.Checked = false;
                pnlPassword.Enabled =false;

                txtInsurancePolicy.Text = ds.Tables[0].Rows[0]["InsurancePolicy"].ToString();
                DateTime insuranceExpiry;
                // An empty or unparseable value leaves insuranceExpiry at DateTime.MinValue. That
                // case is skipped, so the picker keeps the 1900-01-01 set by clsbus.
                DateTime.TryParse(ds.Tables[0].Rows[0]["InsuranceExpiry"].ToString(), out insuranceExpiry);
                if (DateTime.MinValue.Date != insuranceExpiry.Date)
                    dtpInsuranceExpiry.Value = insuranceExpiry.Date;
            }
        }
        /// <summary>
        /// Deletes the bus loaded by the last double-click; the Delete button is visible and
        /// enabled only after such a load.
        /// </summary>
        private void btnDeleteBD_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class.getSettings.bIsDelete_UP == false)
                { Class.getSettings.Message_UserPermission("Delete"); return; }
                var ocdataSync = new DataSync();
                // deleteQuery removes the row. Myquery then records in DeleteDetails the removed
                // id, its table name, DataSync = 1, the time from Access's now() and the session.
                ocdataSync.deleteQuery("DELETE FROM BusDetails Where BusId=" + busId + "");
                ocdataSync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + busId + ",'BusDetails',1,now()," + Class.getSettings.s_iSessionId + ")");
                clsbus();
                fillGridViewBD();
                Class.getSettings.Message_Success_Info("Bus Details Deleted Successfully!", "School Magica");
            }
            catch (Exception ex)
            {
                // A failure in either query is shown as an error message, and the form keeps its
                // loaded values.
                Class.getSettings.Message_Error(ex.Message, "School Magica");
            }
        }

        #endregion End TabBusDetails

        #region TabBusStops

        #region Bus Stops
        /// <summary>
        /// Follows the bus tab's Save/Update cycle for stops. The stop name is the only mandatory
        /// field and must be unique within the session.
        /// </summary>
        private void btnSaveBS_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStopName.Text.Trim()))
            {
                Class.getSettings.Message_Warning("Please Insert Stop Name !", "School Magica");
                return;
            }
            else
            {
                // Quotes are doubled as in btnSaveBD_Click, and the same doubled name is used in
                // the duplicate query.
                var ocbus = new cTransportation
                {
                    StopName = txtStopName.Text.Trim().Replace("'", "''"),
                    StopDescription = txtStopDescription.Text.Trim().Replace("'", "''"),
                    SessionId=Class.getSettings.s_iSessionId
                };
                if (btnSaveBS.Text == "Save")
                {
                    if (Class.getSettings.bIsAdd_UP == false)
                    { Class.getSettings.Message_UserPermission("Add"); return; }
                    bool isExisted = ocGetData.IsAlreadyExist("StopName", "BusStops", "StopName='" + ocbus.StopName +"' And SessionId="+ Class.getSettings.s_iSessionId+"");
                    if (isExisted == true)
                    {
                        Class.getSettings.Message_Warning("Bus Stop Already Exist!", "School Magica");
                        return;
                    }
                    if (isExisted == false)
                    {
                        int r = ocbus.BusStopsInsert();
                        if (r == 1)
                        {
                            Class.getSettings.Message_Success_Info("Bus Stops Saved Successfully!", "School Magica");
                        }
                        else
                        {
                            Class.getSettings.Message_Error("Error in Bus Stops Saved!", "School Magica");
                        }
                    }
                }
                // An update needs stopId from a double-click; StopId<> keeps the row being edited
                // out of the duplicate check.
                if (btnSaveBS.Text == "Update" && stopId != 0)
                {
                    if (Class.getSettings.bIsEdit_UP == false)
                    { Class.getSettings.Message_UserPermission("Edit"); return; }
                    bool isExisted = ocGetData.IsAlreadyExist("StopName", "BusStops", "StopName='" + ocbus.StopName + "' AND StopId<>" + stopId + " And SessionId=" + Class.getSettings.s_iSessionId +"");
                    if (isExisted == true)
                    {
                        Class.getSettings.Message_Warning("Bus Stop Already Exist!", "School Magica");
                        return;
                    }
                    if (isExisted == false)
                    {
                        int r = ocbus.BusStopsUpdate(stopId);
                        if (r == 1)
                        {
                            Class.getSettings.Message_Success_Info("Bus Stops Updated Successfully!", "School Magica");
                        }
                        else
                        {
                            Class.getSettings.Message_Error("Error in Bus Stops Updated!", "School Magica");
                        }
                    }
                }
                BSClear();
                fillGridViewBS();
            }
        }
        /// <summary>
        /// Id of the stop last loaded by a double-click; used by the Update branch and by
        /// btnDeleteBS_Click.
        /// </summary>
        int stopId = 0;
        private void dgvBS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            BSClear();
            if (e.RowIndex < 0)
                return;
            // StopId is the hidden first column filled by fillGridViewBS.
            stopId = Convert.ToInt32(dgvBusStops.Rows[e.RowIndex].Cells["StopId"].FormattedValue);
            DataSet ds = ocGetData.getInfo("SELECT * FROM BusStops WHERE StopId=" + stopId + " AND SessionId=" + Class.getSettings.s_iSessionId +"", "BusStops");
            if (ds.Tables[0].Rows.Count > 0)
            {
                btnSaveBS.Text = "Update";
                btnDeleteBS.Visible = true;
                btnDeleteBS.Enabled = true;
                txtStopName.Text = ds.Tables[0].Rows[0]["StopName"].ToString();
                txtStopDescription.Text = ds.Tables[0].Rows[0]["Description"].ToString();
            }
        }
        private void btnClearBS_Click(object sender, EventArgs e)
        {
            BSClear();
            txtStopName.Focus();
        }
        /// <summary>
        /// Returns the stop form to insert mode. stopId is left as it is and matters only after a
        /// double-click changes the text to Update.
        /// </summary>
        private void BSClear()
        {
            txtStopName.Text = string.Empty;
            txtStopDescription.Text = string.Empty;
            btnSaveBS.Text = "Save";
            btnDeleteBS.Visible = false;
            btnDeleteBS.Enabled = false;
        }
        /// <summary>
        /// Uses the same two steps as btnDeleteBD_Click: it deletes the row, then logs the id under
        /// type 'BusStops'.
        /// </summary>
        private void btnDeleteBS_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class.getSettings.bIsDelete_UP == false)
                { Class.getSettings.Message_UserPermission("Delete"); return; }
                var ocdataSync = new DataSync();
                ocdataSync.deleteQuery("DELETE FROM BusStops Where StopId="+stopId+"");
                ocdataSync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + stopId + ",'BusStops',1,now()," + Class.getSettings.s_iSessionId + ")");
                BSClear();
                fillGridViewBS();
                Class.getSettings.Message_Success_Info("Bus Stops Deleted Successfully!", "School Magica");
            }
            catch (Exception ex)
            {
                Class.getSettings.Message_Error(ex.Message, "School Magica");
            }
        }
        /// <summary>
        /// Binds the session's stops sorted by name. Column 0 is the hidden StopId, and column 1,
        /// the name, is sized to its content while the rest fill the width.
        /// </summary>
        private void fillGridViewBS()
        {
            DataSet ds = ocGetData.getInfo("Select StopId,StopName,Description from BusStops  WHERE SessionId="+ Class.getSettings.s_iSessionId+" ORDER BY StopName ", "BusStops");
            dgvBusStops.DataSource = null;
            dgvBusStops.DataSource = ds;
            dgvBusStops.DataMember = ds.Tables["BusStops"].ToString();
            dgvBusStops.Columns[0].Visible = false;
            dgvBusStops.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            dgvBusStops.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            if (dgvBusStops.Rows.Count > 0)
            {
                gbBS.Text = "Total Bus Stops-" + dgvBusStops.Rows.Count.ToString() + "  (Double click to modify bus stops)";
            }
            else
                gbBS.Text = "(Double click to modify bus stops)";
        }
        #endregion End BusStops

        #endregion End  Tab BusStops

        #region TabBusRoute

        #region Bus Route
        /// <summary>
        /// Builds the route grid with one row per bus in the session that has any BusRoute rows.
        /// StopName and Description start as empty placeholder columns and are filled in per bus.
        /// </summary>
        private void fillGridViewBR()
        {
            DataSet ds = ocGetData.getInfo("SELECT BusId,BusNo,'' as StopName,'' as Description FROM BusDetails WHERE busid in (SELECT BusID FROM BusRoute) AND SessionID="+ Class.getSettings.s_iSessionId, "BusInformation");
            if (ds.Tables["BusInformation"].Rows.Count > 0)
            {
                int bId;
                string busstopName; DataSet dsStopName;
                foreach (DataRow dr in ds.Tables["BusInformation"].Rows)
                {
                    bId = Convert.ToInt32(dr["BusId"]);
                    busstopName = string.Empty;
                    // A second query per bus fetches its stops in Sequence order, so the joined
                    // names show the route in order.
                    dsStopName = ocGetData.getInfo("SELECT  bs.StopName,br.Description FROM BusStops bs INNER JOIN BusRoute br ON bs.StopId=br.StopId Where bs.SessionId=" + Class.getSettings.s_iSessionId + " and br.BusId=" + bId + " ORDER BY br.Sequence", "StopNameList");
                    if (dsStopName.Tables["StopNameList"].Rows.Count > 0)
                    {
                        foreach (DataRow drStop in dsStopName.Tables["StopNameList"].Rows)
                        {
                            // Each name is followed by a comma and the last comma is trimmed after
                            // the loop, so stops A, B and C give "A,B,C".
                            busstopName = busstopName + drStop["StopName"].ToString() + ",";
                            // Description is overwritten on every stop row, so the grid shows the
                            // value from the last row in Sequence order.
                            dr["Description"] = drStop["Description"].ToString();
                        }
                        dr["StopName"] = busstopName.TrimEnd(new char[] { ',' });
                    }
                }
            }
            dgvBusRuote.DataSource = null;
            dgvBusRuote.DataSource = ds;
            dgvBusRuote.DataMember = ds.Tables["BusInformation"].ToString();
            // Column 0 is the hidden BusId that dgvBusRuote_CellDoubleClick reads.
            dgvBusRuote.Columns[0].Visible = false;
            dgvBusRuote.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            dgvBusRuote.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
           
            if (dgvBusRuote.Rows.Count > 0)
            {
                gbBR.Text = "Total Bus Route-" + dgvBusRuote.Rows.Count.ToString()+"  (Double click to modify bus route)";
            }
            else
                gbBR.Text = "(Double click to modify bus route)";
        }

        /// <summary>
        /// Lists the session's buses. Every caller treats SelectedIndex 0 of this combo, and of the
        /// other combos filled by Fillcombo_Distinct, as no choice.
        /// </summary>
        private void fillComboBusNumberBR()
        {
            ocGetData.Fillcombo_Distinct(cmbBusNumber, "SELECT BusId,BusNo FROM BusDetails WHERE  SessionId="+ Class.getSettings.s_iSessionId+" ORDER BY BusNo", "BusNo", "BusId", true);
        }

        /// <summary>
        /// Picking a bus reloads both stop lists for that bus. Index 0 leaves the lists empty after
        /// ClearBR and disables Delete.
        /// </summary>
        private void cmbBusNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearBR();
            if (!(cmbBusNumber.SelectedIndex == 0))
            {
                int routeBusId = Convert.ToInt32(cmbBusNumber.SelectedValue);
                fillBusStopName(routeBusId);
            }
            else
            {
                btnDeleteBR.Enabled =false;
            }
        }
        /// <summary>
        /// Resets the counts, the description and both lists, and returns to Save mode. The state
        /// of btnDeleteBR is left to the callers.
        /// </summary>
        private void ClearBR()
        {
            lblSelCount.Text = "0";
            lblavaCount.Text = "0";
            txtRouteDescription.Text = string.Empty;
            lstAvailableStop.Items.Clear();
            lstSelectedStop.Items.Clear();
            btnSaveBR.Text = "Save";
        }
        /// <summary>
        /// Set the header of the ListView
        /// </summary>
        private void setListViewHeader()
        {
            // Details view shows items only through columns, so each list gets one headerless
            // column as wide as the list. fillBusStopName later resizes the column to fit the
            // longest name.
            lstAvailableStop.Scrollable = true;
            lstAvailableStop.View = View.Details;
            lstAvailableStop.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader ch1 = new ColumnHeader();
            ch1.Text = "MyHeader";
            ch1.Name = "MyColumn";
            ch1.Width = lstAvailableStop.Width;
            lstAvailableStop.Columns.Add(ch1);

            lstSelectedStop.Scrollable = true;
            lstSelectedStop.View = View.Details;
            lstSelectedStop.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader ch2 = new ColumnHeader();
            ch2.Text = "MyHeader1";
            ch2.Name = "MyColumn1";
            ch2.Width = lstSelectedStop.Width;
            lstSelectedStop.Columns.Add(ch2);
        }
        /// <summary>
        /// Fills Available with the session's stops that are not yet on this bus's route, and
        /// Selected with the route's stops in Sequence order. Each item's Name holds the StopId and
        /// its Text the stop name; btnSaveBR_Click reads the ids back from Name. If the bus already
        /// has route rows, the tab switches to Update mode.
        /// </summary>
        private void fillBusStopName(int Id)
        {
            ListViewItem item = new ListViewItem("1");
            // lstAvailableStop has Sorting set to Ascending in the designer, so items moved back
            // by btnRemove_Click return in name order. lstSelectedStop is unsorted and keeps the
            // order the user arranges.
            DataSet ds = ocGetData.getInfo("SELECT StopId,StopName from BusStops WHERE  SessionId=" + Class.getSettings.s_iSessionId + " AND StopId NOT IN (SELECT StopId From BusRoute WHERE BUSID=" + Id + ") ORDER BY StopName", "StopInfo");
            if (ds.Tables["StopInfo"].Rows.Count > 0)
            {
                ListViewItem lvw = null; ;
                foreach (DataRow dr1 in ds.Tables["StopInfo"].Rows)
                {
                    lvw = new ListViewItem();
                    lvw.Name = dr1["StopId"].ToString();
                    lvw.Text = dr1["StopName"].ToString();
                    lstAvailableStop.Items.Add(lvw);
                }
                lstAvailableStop.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                // The counts are refreshed only inside these blocks; for the empty case ClearBR
                // has already set both to 0.
                lblavaCount.Text = lstAvailableStop.Items.Count.ToString();
                lblSelCount.Text = lstSelectedStop.Items.Count.ToString();
            }
            DataSet dsBusStopPresent = ocGetData.getInfo("SELECT  br.StopID,bs.StopName,br.Description from BusRoute br  LEFT JOIN BusStops bs on br.StopID=bs.StopId WHERE bs.SessionId=" + Class.getSettings.s_iSessionId + " AND  br.BusId=" + Id + " ORDER BY Sequence ", "StopPresent");
            if (dsBusStopPresent.Tables["StopPresent"].Rows.Count > 0)
            {
                ListViewItem lvw = null; ;
                foreach (DataRow dr1 in dsBusStopPresent.Tables["StopPresent"].Rows)
                {
                    lvw = new ListViewItem();
                    lvw.Name = dr1["StopId"].ToString();
                    lvw.Text = dr1["StopName"].ToString();
                    lstSelectedStop.Items.Add(lvw);
                }
                lstSelectedStop.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                lblavaCount.Text = lstAvailableStop.Items.Count.ToString();
                lblSelCount.Text = lstSelectedStop.Items.Count.ToString();
                // The route description is taken from the first route row.
                txtRouteDescription.Text = dsBusStopPresent.Tables["StopPresent"].Rows[0]["Description"].ToString();
                btnSaveBR.Text = "Update";
                btnDeleteBR.Enabled = true;
            }
            else
            {
                btnSaveBR.Text = "Save";
                btnDeleteBR.Enabled = false;
            }
        }
        /// <summary>
        /// Moves each selected stop one place up, taking items in index order. With [A,B,C] and B
        /// and C selected, B moves to index 0 and then C to index 1, giving [B,C,A] and keeping the
        /// selected block together. An item already at index 0 stays where it is.
        /// </summary>
        private void UpClick(object sender, EventArgs e)
        {
            int indexOfSelectedItem = 0;
            if (lstSelectedStop.SelectedItems.Count > 0)
            {
                for (int i = 0; i <= lstSelectedStop.Items.Count - 1; i++)
                {
                    if (lstSelectedStop.Items[i].Selected)
                    {
                        indexOfSelectedItem = i;
                        if (!(((indexOfSelectedItem - 1) < 0)))
                        {
                            ListViewItem itemToMove = lstSelectedStop.Items[i];
                            lstSelectedStop.Items.Remove(itemToMove);
                            lstSelectedStop.Items.Insert(indexOfSelectedItem - 1, itemToMove);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves only the first selected stop that is not already last, one place down. The break
        /// also keeps the loop from reaching the same item again at its new index and moving it a
        /// second time.
        /// </summary>
        private void DownClick(object sender, EventArgs e)
        {
            int indexOfSelectedItem = 0;
            if (lstSelectedStop.SelectedItems.Count > 0)
            {
                for (int i = 0; i <= lstSelectedStop.Items.Count - 1; i++)
                {
                    if (lstSelectedStop.Items[i].Selected)
                    {
                        indexOfSelectedItem = i;
                        if (!(((indexOfSelectedItem + 1) > (lstSelectedStop.Items.Count - 1))))
                        {
                            ListViewItem itemToMove = lstSelectedStop.Items[i];
                            lstSelectedStop.Items.Remove(itemToMove);
                            lstSelectedStop.Items.Insert(indexOfSelectedItem + 1, itemToMove);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the selected stops from Available to the end of Selected; the Contains check keeps
        /// an item from being added twice.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstAvailableStop.SelectedItems)
            {
                lstAvailableStop.Items.Remove(item);
                if (!(lstSelectedStop.Items.Contains(item)))
                    lstSelectedStop.Items.Add(item);
            }
            lstAvailableStop.SelectedItems.Clear();
            lblavaCount.Text = lstAvailableStop.Items.Count.ToString();
            lblSelCount.Text = lstSelectedStop.Items.Count.ToString();
            lstSelectedStop.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }
        /// <summary>
        /// Moves the selected stops back to Available, where the designer's ascending sort places
        /// them by name.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstSelectedStop.SelectedItems)
            {
                lstSelectedStop.Items.Remove(item);
                if (!(lstAvailableStop.Items.Contains(item)))
                    lstAvailableStop.Items.Add(item);
            }
            lstAvailableStop.SelectedItems.Clear();
            lblavaCount.Text = lstAvailableStop.Items.Count.ToString();
            lblSelCount.Text = lstSelectedStop.Items.Count.ToString();
            lstAvailableStop.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

        }
        /// <summary>
        /// Setting index 0 raises cmbBusNumber_SelectedIndexChanged when the index changes; that
        /// handler clears the lists again and disables Delete.
        /// </summary>
        private void btnClearBR_Click(object sender, EventArgs e)
        {
            ClearBR();
            cmbBusNumber.SelectedIndex = 0;
        }
        private void lstSelectedStop_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Checks the permission for the current mode before validating, then saves the whole
        /// Selected list for the bus.
        /// </summary>
        private void btnSaveBR_Click(object sender, EventArgs e)
        {
            if (btnSaveBR.Text == "Save")
            {
                if (Class.getSettings.bIsAdd_UP == false)
                { Class.getSettings.Message_UserPermission("Add"); return; }
            }
            else if (btnSaveBR.Text == "Update")
            {
                if (Class.getSettings.bIsEdit_UP == false)
                { Class.getSettings.Message_UserPermission("Edit"); return; }
            }
            // A bus and at least one selected stop are required.
            if (cmbBusNumber.SelectedIndex == 0)
            {
                Class.getSettings.Message_Warning("Please select the bus number!", "School Magica");
                return;
            }
            else if (!(lstSelectedStop.Items.Count > 0))
            {
                Class.getSettings.Message_Warning("Please select atleast one bus stop!", "School Magica");
                return;
            }

            else
            {
                var ocbus = new cTransportation();
                ocbus.BusId = Convert.ToInt32(cmbBusNumber.SelectedValue);
                ocbus.StopDescription = txtRouteDescription.Text;
                // Ids are collected in the list's display order, so the order set with the up and
                // down buttons is the order passed to BusRouteInsertUpdate.
                List<int> stopName = new List<int>();
                foreach (ListViewItem item in lstSelectedStop.Items)
                {
                    stopName.Add(Convert.ToInt32(item.Name));
                }
                // One call serves both modes; the button text only chooses which message is shown.
                int r = ocbus.BusRouteInsertUpdate(stopName);
                if (btnSaveBR.Text == "Save" && r == 1)
                {
                    Class.getSettings.Message_Success_Info("Bus route details saved successfully! ", "School Magica");
                }
                else if (btnSaveBR.Text == "Update" && r == 1)
                {
                    Class.getSettings.Message_Success_Info("Bus route details Updated successfully! ", "School Magica");
                }
                else
                {
                    Class.getSettings.Message_Error("Error in bus route details saved!", "School Magica");
                }
                // ClearBR leaves the text at Save. Resetting the combo to index 0 then raises
                // SelectedIndexChanged, which disables Delete.
                ClearBR();
                cmbBusNumber.SelectedIndex = 0;
                fillGridViewBR();
            }
        }
        /// <summary>
        /// Loads the clicked route into the lists, then selects its bus in the combo.
        /// </summary>
        private void dgvBusRuote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ClearBR();
            if (e.RowIndex < 0)
                return;
            int routeBusId = Convert.ToInt32(dgvBusRuote.Rows[e.RowIndex].Cells["BusId"].FormattedValue);
            fillBusStopName(routeBusId);
            // If this changes the combo's index, SelectedIndexChanged runs and reloads the lists
            // for the same bus, so the lists end up as that handler leaves them.
            cmbBusNumber.SelectedValue = routeBusId;
        }
        /// <summary>
        /// Removes every route row of the selected bus; with index 0 selected, nothing happens.
        /// </summary>
        private void btnDeleteBR_Click(object sender, EventArgs e)
        {
            if (!(cmbBusNumber.SelectedIndex == 0))
            {
                if (Class.getSettings.bIsDelete_UP == false)
                { Class.getSettings.Message_UserPermission("Delete"); return; }
                int routeBusId = Convert.ToInt32(cmbBusNumber.SelectedValue);
                var ocdataSync = new DataSync();
                ocdataSync.deleteQuery("DELETE FROM BusRoute Where BusId=" + routeBusId + "");
                // Logs the bus id under type 'BusRoute' in DeleteDetails, as the other deletes do.
                ocdataSync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + routeBusId + ",'BusRoute',1,now()," + Class.getSettings.s_iSessionId + ")");
                ClearBR();
                fillGridViewBR();
                Class.getSettings.Message_Success_Info("Bus Route Deleted Successfully!", "School Magica");
                cmbBusNumber.SelectedIndex = 0;
            }
        }
        #endregion End Bus Route

        #endregion End TabBusStops

        #region AssignStudentBus

        /// <summary>
        /// Accepts digits and control keys such as Backspace; any other character is dropped by
        /// setting Handled.
        /// </summary>
        private void txtBusCapacity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !(char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Accepts digits, control keys and one decimal point. With "12" in the box a '.' is
        /// accepted, but with "12.5" a second '.' is rejected.
        /// </summary>
        private void txtChargePerMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !(char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Applies the same rule as txtChargePerMonth_KeyPress.
        /// </summary>
        private void txtChargePerSession_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !(char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Refills the stop combo for the chosen bus; index 0 leaves the previous stop list in
        /// place.
        /// </summary>
        private void cmbBusNumberASB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBusNumberASB.SelectedIndex != 0)
            {
                fillComboBusStopASB(Convert.ToInt32(cmbBusNumberASB.SelectedValue));
            }
        }
        private void fillComboBusNumberASB()
        {
            ocGetData.Fillcombo_Distinct(cmbBusNumberASB, "SELECT BusId,BusNo FROM BusDetails WHERE  SessionId="+ Class.getSettings.s_iSessionId+" ORDER BY BusNo", "BusNo", "BusId", true);
        }
        /// <summary>
        /// Offers only the stops on this bus's route, in route Sequence order.
        /// </summary>
        private void fillComboBusStopASB(int Id)
        {
            ocGetData.Fillcombo_Distinct(cmbBusStopASB, "SELECT  br.StopID,bs.StopName,br.Description from BusRoute br  LEFT JOIN BusStops bs on br.StopID=bs.StopId WHERE bs.SessionId="+ Class.getSettings.s_iSessionId + " AND  br.BusId=" + Id + " ORDER BY Sequence", "StopName", "StopId", true);
        }
        /// <summary>
        /// Lists only classes that have Class_Details rows in the current session.
        /// </summary>
        private void fillComboClassASB()
        {
            ocGetData.Fillcombo_Distinct(cmbClassASB, "SELECT ClassID,Name as ClassName FROM Class WHERE ClassId in (Select ClassId From Class_Details where  SessionId="+ Class.getSettings.s_iSessionId+" ) ORDER BY Name", "ClassName", "ClassID", true);
        }

        /// <summary>
        /// Student List according to the class
        /// </summary>
        private void fillStudentGridViewASB()
        {
            // Lists active, registered students of the current session who have no BusStudent row
            // in that session, optionally limited to the class chosen in cmbClassASB; index 0
            // there means all classes.
            dgvStudentListASB.DataSource = null;
            HeaderCheckBox.Checked = false;
            HeaderCheckBox.Visible = true;
            string strqry = string.Empty;
            string strClass = "";
            if (cmbClassASB.SelectedIndex > 0)
                strClass = " AND sc.ClassId=" + Convert.ToInt32(cmbClassASB.SelectedValue) + "";
            // Access joins the name parts with &. The class filter is added after the main WHERE
            // group as one more AND condition.
            strqry = @"SELECT sr.StudId, FName&' '&MName&' '&LName AS StudentName, sr.RegistrationNumber AS RegistrationNo, sr.Contact AS ContactNumber
                   FROM StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudID = sc.StudID
                   WHERE (((sr.[Reg])=1) AND ((sr.[StudStatus])=1) AND ((sc.[SessionId])=" + Class.getSettings.s_iSessionId + ") AND ((sr.[StudId]) Not In (Select StudId " +
                   "From BusStudent WHERE SessionId=" + Class.getSettings.s_iSessionId + "))) " + strClass + " ORDER BY sr.FName";


            DataSet ds = new DataSet();
            ds = ocGetData.getInfo(strqry, "StudentList");

            // The Boolean Select column is inserted at ordinal 0, so grid column 0 is the checkbox
            // and column 1 the hidden StudId. Its cells start as DBNull, which is why every reader
            // checks for DBNull before converting.
            ds.Tables["StudentList"].Columns.Add("Select", typeof(System.Boolean)).SetOrdinal(0);
            dgvStudentListASB.DataSource = null;
            dgvStudentListASB.DataSource = ds;
            dgvStudentListASB.DataMember = ds.Tables["StudentList"].ToString();
            dgvStudentListASB.Columns[0].HeaderText = "";
            dgvStudentListASB.Columns[1].Visible = false;
            // Column 0 is made editable so clicks can tick it; the update view in
            // dgvAssignStudentBus_CellDoubleClick makes it read-only again.
            dgvStudentListASB.Columns[0].ReadOnly = false;
            dgvStudentListASB.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            dgvStudentListASB.Columns["StudentName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            if (dgvStudentListASB.Rows.Count > 0)
            {
                gbStudentASB.Text = "Bus not assigned to students-" + dgvStudentListASB.Rows.Count.ToString();
            }
            else
            {
                gbStudentASB.Text = "Bus not assigned to students-0";
                // With no rows the header box is hidden, since there is nothing to select.
                HeaderCheckBox.Visible=false;
            }
        }
        private void txtChargePerMonth_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtChargePerMonth_Leave(object sender, EventArgs e)
        {
        }
        private void cmbClassASB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the class filter rebuilds the list and unticks the header box.
            fillStudentGridViewASB();
        }
        /// <summary>
        /// TO check All checkbox in DCS
        /// </summary>
        private void chkAllStudent_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvStudentListASB.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[0];
                cell.Value = !(cell.Value != null && ((bool)cell.Value));
            }
        }
        /// <summary>
        ///  check checkbox in DCS
        /// </summary>
        private void dgvStudentListASB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles the Select cell on any click in column 0: DBNull or false becomes true, and
            // true becomes false. Header clicks have RowIndex -1 and are ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (!(dgvStudentListASB.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value))
                {
                    if (Convert.ToBoolean(dgvStudentListASB.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == true)
                    {
                        dgvStudentListASB.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    }
                    else
                    {
                        dgvStudentListASB.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }
                else
                {
                    dgvStudentListASB.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                }
            }
        }
        private void dgvStudentListASB_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvStudentListASB_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // A checkbox edit normally stays pending until the cell loses focus. Committing it
                // at once makes CellValueChanged fire on the click itself, so the header box
                // updates immediately.
                if (dgvStudentListASB.IsCurrentCellDirty)
                {
                    dgvStudentListASB.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void dgvStudentListASB_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Adding the Header checkbox in the datagridview
        /// </summary>
        private void AddHeaderCheckBox()
        {
            // The header box is a plain CheckBox added as a child of the grid.
            // ResetHeaderCheckBoxLocation sets its position each time the header cell paints.
            HeaderCheckBox = new CheckBox();
            HeaderCheckBox.Size = new Size(15, 15);
            dgvStudentListASB.Controls.Add(HeaderCheckBox);
        }

        private void HeaderCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Space toggles a focused CheckBox; handling KeyUp lets the rows follow that toggle in
            // the same way as a mouse click.
            if (e.KeyCode == Keys.Space)
                HeaderCheckBoxClick((CheckBox)sender);
        }
        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The box has already toggled when MouseClick is raised, so HeaderCheckBoxClick copies
            // its new state to every row.
            HeaderCheckBoxClick((CheckBox)sender);
        }
        /// <summary>
        /// Adding Selecting or deselecting all the checkboxes in dataGrid view when click on the header Checkbox
        /// </summary>
        /// <param name="HCheckBox"></param>
        private void HeaderCheckBoxClick(CheckBox HCheckBox)
        {
            // The flag stops CellValueChanged from recounting and resetting the header box once
            // per row while every row is being set.
            IsHeaderCheckBoxClicked = true;

            foreach (DataGridViewRow Row in dgvStudentListASB.Rows)
                ((DataGridViewCheckBoxCell)Row.Cells["Select"]).Value = HCheckBox.Checked;

            // RefreshEdit makes a cell that is being edited show the new value instead of its
            // pending edit.
            dgvStudentListASB.RefreshEdit();
            IsHeaderCheckBoxClicked = false;
        }
        /// <summary>
        /// Finding the location to place the Header checkbox
        /// </summary>
        private void dgvStudentListASB_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the header cell of column 0 (RowIndex -1) moves the box, so the box follows
            // scrolling and column resizing.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
                ResetHeaderCheckBoxLocation(e.ColumnIndex, e.RowIndex);
        }
        /// <summary>
        ///  Place the Header Checkbox in the Datagridview
        /// </summary>
        private void ResetHeaderCheckBoxLocation(int ColumnIndex, int RowIndex)
        {
            // Centers the box in the header cell, plus one pixel, using integer division. For a
            // cell at X 0 that is 40 wide and 25 high, with the 15x15 box, X = 0 + (40 - 15) / 2 +
            // 1 = 13 and the Y offset is (25 - 15) / 2 + 1 = 6.
            Rectangle oRectangle = dgvStudentListASB.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);

            Point oPoint = new Point();

            oPoint.X = oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2 + 1;
            oPoint.Y = oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1;

            HeaderCheckBox.Location = oPoint;
        }
        private void dgvStudentListASB_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Keeps the header box in step with the rows, checked only when every row is
                // ticked. With 3 rows and 3 ticked it becomes checked; untick one and the count of
                // 2 differs from 3, so it clears.
                if (!IsHeaderCheckBoxClicked)
                {
                    int rCount = dgvStudentListASB.RowCount;
                    int count = 0;

                    foreach (DataGridViewRow drGrd in dgvStudentListASB.Rows)               
                    {
                        // Cells of the added Select column start as DBNull and are skipped rather
                        // than converted.
                        if (!(dgvStudentListASB.Rows[drGrd.Index].Cells["Select"].Value == DBNull.Value))
                        {
                            if (Convert.ToBoolean(dgvStudentListASB.Rows[drGrd.Index].Cells["Select"].Value) == true)
                            {
                                count++;
                            }
                        }
                    }
                    if (rCount == count)
                        HeaderCheckBox.Checked = true;
                    else
                        HeaderCheckBox.Checked = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Lists the current session's assignments with student, registration number, stop and bus;
        /// the hidden column 0 is the AssignId used by the double-click. Access requires each added
        /// JOIN to be wrapped in parentheses, hence the nesting.
        /// </summary>
        private void fillGridViewASB()
        {
           string strqry = @"SELECT   bs.AssignId,
                     (sr.Fname&' '&sr.Mname&' '&sr.Lname) as StudentName  ,
                      sr.RegistrationNumber as RegistrationNo,
                        bss.StopName,
                        bd.BusNo
                        from (( (
                        BusStudent bs inner join studentreg sr on bs.studid=sr.studid) 
                        inner join  busstops bss on bss.stopid=bs.stopid)  inner join 
                        Busdetails bd  on bd.busid=bs.busid )
                        where bd.sessionid="+ Class.getSettings.s_iSessionId+" ORDER BY sr.Fname";

            DataSet ds = ocGetData.getInfo(strqry, "AssignStudentDetails");
            dgvAssignStudentBus.DataSource = null;
            dgvAssignStudentBus.DataSource = ds;
            dgvAssignStudentBus.DataMember = ds.Tables["AssignStudentDetails"].ToString();
            dgvAssignStudentBus.Columns[0].Visible = false;
            dgvAssignStudentBus.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            if (dgvAssignStudentBus.Rows.Count > 0)
            {
                gbASB.Text = "Bus assigned to students-" + dgvAssignStudentBus.Rows.Count.ToString()+" (Double click to modify bus details)";
            }
            else
                gbASB.Text = "Bus assigned to students-0(Double click to modify bus details)";
        }
        /// <summary>
        /// Save Multiple Student ASSIGN to bus
        /// </summary>
        private void btnSaveASB_Click(object sender, EventArgs e)
        {
            // In Save mode the StudIds of all ticked rows go to ASBInsert together. In Update mode
            // this list stays empty and the single student from the double-click is used.
            List<int> selectedRows = new List<int>();
                // A bus and a stop are required in both modes.
                if (cmbBusNumberASB.SelectedIndex == 0)
                {
                    Class.getSettings.Message_Warning("Please select bus number!", "School Magica");
                    return;
                }
                else if (cmbBusStopASB.SelectedIndex == 0)
                {
                    Class.getSettings.Message_Warning("Please select stop name!", "School Magica");
                    return;
                }
                if (btnSaveASB.Text == "Save")
                {
                int count = 0;
                foreach (DataGridViewRow drGrd in dgvStudentListASB.Rows)
                {
                    if (!(dgvStudentListASB.Rows[drGrd.Index].Cells["Select"].Value == DBNull.Value))
                    {
                        if (Convert.ToBoolean(dgvStudentListASB.Rows[drGrd.Index].Cells["Select"].Value) == true)
                        {
                            // StudId is read from the hidden column of the ticked row.
                            selectedRows.Add(Convert.ToInt32(dgvStudentListASB.Rows[drGrd.Index].Cells["StudId"].Value));
                            count++;
                        }
                    }
                }
                // Nothing is saved unless at least one row is ticked.
                if (count == 0)
                {
                    Class.getSettings.Message_Warning("Please select atleast one student to save!", "School Magica");
                    return;
                }
            }
                cTransportation ocbus = new cTransportation();
                ocbus.BusId = Convert.ToInt32(cmbBusNumberASB.SelectedValue);
                ocbus.StopId = Convert.ToInt32(cmbBusStopASB.SelectedValue);
                // The charge boxes are hidden in the designer, so they are usually empty. An empty
                // box is written back as "0" before conversion, and the charge is then saved as 0.
                if (string.IsNullOrEmpty(txtChargePerMonth.Text))
                    txtChargePerMonth.Text = "0";
                ocbus.ChargePerMonth = Convert.ToDouble(txtChargePerMonth.Text);
                if (string.IsNullOrEmpty(txtChargePerSession.Text))
                    txtChargePerSession.Text = "0";
                ocbus.ChargePerSession = Convert.ToDouble(txtChargePerSession.Text);
                // OtherFeesId is set only when a fee is chosen; otherwise the property keeps its
                // initial value.
                if (cboBusFees.SelectedIndex > 0)
                {
                    ocbus.OtherFeesId = Convert.ToInt32(cboBusFees.SelectedValue);
                }
                int r = 0;
                if (btnSaveASB.Text == "Save")
                {
                    // Without permission only the message is shown; r stays 0 and nothing is
                    // saved.
                    if (Class.getSettings.bIsAdd_UP == false)
                    { Class.getSettings.Message_UserPermission("Add"); }
                    else
                    {
                        r = ocbus.ASBInsert(selectedRows);
                        if (r == 1)
                        {
                            Class.getSettings.Message_Success_Info("Bus Number " + cmbBusNumberASB.Text + " has assigned to the selected students successfully!", "School Magica");
                            // The form is cleared only on success, so a failed insert keeps the
                            // selections for another try.
                            ClearASB();
                        }
                        else
                        {
                            Class.getSettings.Message_Error("Error in assign bus to student!", "School Magica");
                        }
                    }
                }
                else if (btnSaveASB.Text == "Update" && assignId != 0 && studId != 0)
                {
                    if (Class.getSettings.bIsEdit_UP == false)
                    { Class.getSettings.Message_UserPermission("Edit"); }
                    else
                    {
                        // The update writes the chosen bus, stop, charges and fee for the one
                        // student loaded by the double-click, identified by assignId and studId;
                        // both must be non-zero to reach this branch.
                        ocbus.StudId = studId;
                        r = ocbus.ASBUpdate(assignId);
                        if (r == 1)
                        {
                            Class.getSettings.Message_Success_Info("Student bus details updated sucessfully!", "School Magica");
                            ClearASB();
                        }
                        else
                        {
                            Class.getSettings.Message_Error("Error in assign bus to student Update!", "School Magica");
                        }
                    }
                }
        }
        private void btnClearASB_Click(object sender, EventArgs e)
        {
            ClearASB();
        }
        /// <summary>
        /// Returns the assignment tab to Save mode and reloads both grids.
        /// </summary>
        private void ClearASB()
        {
            // At index 0, cmbBusNumberASB_SelectedIndexChanged does nothing, so the stop combo
            // keeps its items and is only reset to its first entry below.
            cmbBusNumberASB.SelectedIndex = 0;
            if(cmbBusStopASB.Items.Count>0)
            cmbBusStopASB.SelectedIndex = 0;
            // Both grids are refilled here, which is how the assigned list reflects a save or a
            // delete.
            fillGridViewASB();
            fillStudentGridViewASB();
            txtChargePerMonth.Text = string.Empty;
            txtChargePerSession.Text = string.Empty;
            if (cmbClassASB.Items.Count > 0)
            {
                // If this changes the class index, cmbClassASB_SelectedIndexChanged rebuilds the
                // student list a second time, now without a class filter.
                cmbClassASB.SelectedIndex = 0;
            }
            // Resetting the fee raises its handler, which blanks the fee label. The label is also
            // set directly for the case where the index was already 0.
            if (cboBusFees.Items.Count > 0)
                cboBusFees.SelectedIndex = 0;
            lblBusFeesDetails.Text = "";
            btnSaveASB.Text = "Save";
            btnDeleteASB.Enabled = false;
            // Re-enables the student grid that the update view disables.
            dgvStudentListASB.Enabled = true;
        }
        /// <summary>
        /// Set by dgvAssignStudentBus_CellDoubleClick. assignId is also the key for
        /// btnDeleteASB_Click, and both values must be non-zero for an update.
        /// </summary>
        int assignId = 0, studId = 0;
        private void dgvAssignStudentBus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtChargePerSession.Text = string.Empty;
            txtChargePerMonth.Text = string.Empty;
            if (e.RowIndex < 0)
                return;
            // AssignId comes from the hidden first column of the assigned grid.
            assignId = Convert.ToInt32(dgvAssignStudentBus.Rows[e.RowIndex].Cells["AssignId"].FormattedValue);
            // The row is read from BusStudent by its key alone, with no session filter.
            DataSet ds = ocGetData.getInfo("SELECT AssignId,StudId,StopId,BusId,ChargePerMonth,ChargePerSession,OtherFeesId FROM BusStudent WHERE AssignId=" + assignId + "", "StudentBus");
            if (ds.Tables[0].Rows.Count > 0)
            {
                btnSaveASB.Text = "Update";
                btnDeleteASB.Visible = true;
                btnDeleteASB.Enabled = true;
                assignId = Convert.ToInt32(ds.Tables[0].Rows[0]["AssignId"].ToString());
                studId = Convert.ToInt32(ds.Tables[0].Rows[0]["StudId"].ToString());
                // Selecting the bus first raises cmbBusNumberASB_SelectedIndexChanged, which loads
                // that bus's route stops. Only after that can the stop's SelectedValue be found in
                // the stop combo.
                cmbBusNumberASB.SelectedValue = ds.Tables[0].Rows[0]["BusId"];
                cmbBusStopASB.SelectedValue = ds.Tables[0].Rows[0]["StopId"];
                txtChargePerMonth.Text = ds.Tables[0].Rows[0]["ChargePerMonth"].ToString();
                txtChargePerSession.Text = ds.Tables[0].Rows[0]["ChargePerSession"].ToString();
                // The fee is restored only when the fee combo has items; it is filled when the tab
                // is entered.
                if (cboBusFees.Items.Count > 0)
                    cboBusFees.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["OtherFeesId"]);

                // The student grid is replaced by this one student, with the checkbox column
                // read-only and the grid disabled, so the update stays on the loaded assignment.
                dgvStudentListASB.Enabled = false;
                string strqry = "SELECT sr.StudId, (sr.Fname&' '&sr.Mname&' '&sr.Lname) as StudentName, sr.RegistrationNumber as RegistrationNo, sr.Contact AS ContactNumber" +
                               " FROM (((BusStudent bs INNER JOIN studentreg sr on bs.studid=sr.studid)" +
                                " INNER JOIN busstops bss on bss.stopid=bs.stopid)" +
                                " INNER JOIN Busdetails bd on bd.busid=bs.busid)" +
                                " WHERE bs.assignId=" + assignId + " AND bd.sessionid=" + Class.getSettings.s_iSessionId+" ORDER BY sr.Fname";


                DataSet dsstudent = ocGetData.getInfo(strqry, "AssignStudentDetails");
                // The Select column is added again so the column layout matches
                // fillStudentGridViewASB, with StudId hidden at index 1.
                dsstudent.Tables["AssignStudentDetails"].Columns.Add("Select", typeof(System.Boolean)).SetOrdinal(0);
                dgvStudentListASB.DataSource = null;
                dgvStudentListASB.DataSource = dsstudent;
                dgvStudentListASB.DataMember = dsstudent.Tables["AssignStudentDetails"].ToString();
                dgvStudentListASB.Columns[0].HeaderText = "";
                dgvStudentListASB.Columns[1].Visible = false;

                dgvStudentListASB.Columns[0].ReadOnly = true;
                if (dgvStudentListASB.Rows.Count > 0)
                {
                    gbStudentASB.Text = "Update bus details assigned to students-" + dgvStudentListASB.Rows.Count.ToString();
                }
                // The header box is unticked but stays visible; ClearASB brings back the full
                // student list.
                HeaderCheckBox.Checked = false;
            }
        }
        /// <summary>
        /// Deletes the assignment loaded by the last double-click and logs it in DeleteDetails, as
        /// the other deletes do.
        /// </summary>
        private void btnDeleteASB_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class.getSettings.bIsDelete_UP == false)
                { Class.getSettings.Message_UserPermission("Delete"); return; }
                var ocdataSync = new DataSync();
                ocdataSync.deleteQuery("DELETE FROM BusStudent Where AssignId=" + assignId + "");
                ocdataSync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + assignId + ",'BusStudent',1,now()," + Class.getSettings.s_iSessionId+ ")");
                ClearASB();
                fillGridViewASB();
                Class.getSettings.Message_Success_Info("Assigned Student Deleted Successfully!","School Magica");
            }
            catch (Exception ex)
            {
                Class.getSettings.Message_Error(ex.Message, "School Magica");
            }
        }
        #endregion End AssignStudentBus
        private void txtBusRTORegistration_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Target session for btnSetForSession_Click; cboSession's SelectedIndexChanged handler
        /// keeps it in step with the combo.
        /// </summary>
        int m_iNewSession = 0;

        /// <summary>
        /// Load Set Session
        /// </summary>
        private void LoadSetSession()
        {
            // Shows the current session and offers every other session as a target, preselecting
            // the id one above the current one. With current id 4, the combo is set to 5 if such a
            // session is listed.
            lblCurrentSession.Text = getSettings.s_Session;
        
            string text = "SELECT [Sessions],[SessionId] FROM [Sessions] WHERE [SessionId]<>"+getSettings.s_iSessionId+"";
            GetData.Fillcombo_Distinct(cboSession, text, "Sessions", "SessionId", true);
            // The id is converted to a short, so values above 32767 would throw OverflowException.
            m_iNewSession = Convert.ToInt16(getSettings.s_iSessionId + 1);
            // Setting SelectedValue raises cboSession_SelectedIndexChanged when the index changes,
            // and that handler sets lblNewSession and m_iNewSession to the session actually
            // selected.
            cboSession.SelectedValue = m_iNewSession;
        }

        /// <summary>
        /// Set for Session
        /// </summary>
        private void btnSetForSession_Click(object sender, EventArgs e)
        {
            // Requires add permission, a chosen target session and a Yes to the confirmation
            // before passing m_iNewSession to SetNewSession_Transportation. Only a true result is
            // reported.
            if (Class.getSettings.bIsAdd_UP == false)
            {
                Class.getSettings.Message_UserPermission("Add");
                return;
            }
            if (cboSession.SelectedIndex <= 0)
            {
                Class.getSettings.Message_Warning("Please select new session.", "School Magica");
                cboSession.Focus();
                return;
            }
            Class.cTransportation ocExam = new Class.cTransportation();
            
            if (Class.getSettings.Message_Confirmation("Are you sure you want to save same transportation details(Bus/Stops/Route) of session " + lblCurrentSession.Text + " to session " + lblNewSession.Text , "School Magica (Confirmation)") == DialogResult.No)
                return;

            if (ocExam.SetNewSession_Transportation (m_iNewSession) == true)
            {
                Class.getSettings.Message_Success_Info("Transportatin Details Set For " + lblNewSession.Text + ".", "School Magica");
            }
        }

        private void cboSession_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears the label and sets m_iNewSession to 0; btnSetForSession_Click rejects
            // that case through its SelectedIndex check.
            if (cboSession.SelectedIndex > 0)
            {
                lblNewSession.Text = cboSession.Text;
                m_iNewSession = Convert.ToInt16(cboSession.SelectedValue);
            }
            else
            {
                lblNewSession.Text = "";
                m_iNewSession = 0;
            }
        }

        private void cboBusFees_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strMsg = "";
            if (cboBusFees.SelectedIndex > 0)
            {
                // Looks up the chosen fee's amount and frequency: feeFrequency '2' reads Monthly,
                // '3' OneTime, and anything else Adhoc. A monthly fee of 500 is shown as "Monthly
                // : 500". Index 0 or a missing row leaves the label empty.
                DataTable dtBusFees = GetData.getInfo(@"SELECT Amount , IIF(feeFrequency='2','Monthly',IIF(feeFrequency='3','OneTime','Adhoc')) AS Frequency  from optionalfees 
                                        WHERE FeeCategory='2' AND FeesId="+ cboBusFees.SelectedValue + "","OptionalFees").Tables[0];

                if (dtBusFees.Rows.Count > 0)
                    strMsg = dtBusFees.Rows[0]["Frequency"].ToString() + " : " + dtBusFees.Rows[0]["Amount"].ToString();
            }
            lblBusFeesDetails.Text = strMsg;
        }

        private void chkChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            // The password panel can be edited exactly while Change Password is ticked, and in
            // update mode btnSaveBD_Click encrypts the password again only in that state.
            if (chkChangePassword.Checked)
                pnlPassword.Enabled = true;
            else
                pnlPassword.Enabled = false;


        }

        private void txtBusNo_TextChanged(object sender, EventArgs e)
        {
            // Builds the bus login name shown in lblUserName from the reference number, a hyphen
            // and the bus number, so "X" and "12" give "X-12"; an empty bus number clears it.
            // btnSaveBD_Click saves this label text as UserName.
            string UserName = "";
            if (txtBusNo.TextLength > 0)
                UserName = sReferenceNo + "-" + txtBusNo.Text;

            lblUserName.Text = UserName;
        }
    }
}
