/*
 * Records bank deposits other than fees, with a search tab and an entry tab that share one form.
 * Searching passes the chosen bank and date range to oClass.BankSearch and binds the returned
 * table to the grid. Double-clicking a grid row stores its DepositID in idepositid, loads that
 * record into the entry tab and sets the save button's text to "Update". That text acts as the
 * mode flag: validation, saving, the status panel and deletion all branch on it. Clear returns the
 * entry tab to "Save" mode. SaveDeposit inserts a new row, while the update branch of
 * btnSaveDeposit_Click rewrites the row whose id is in idepositid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;


namespace SM.Forms
{
    public partial class BankDepositDetails : Form
    {
        SM.Class.DataSync dbsync = new Class.DataSync();
        SM.Class.clsGetData GetData = new Class.clsGetData();
        SM.Class.Validation val = new Class.Validation();
        SM.Class.DataManager dm = new Class.DataManager();
        SM.Class.cClass oClass = new Class.cClass();
        /// <summary>
        /// Bank id shared by two paths: the entry tab's cmbBank handler and the search's
        /// GetBankData both write it, which is why btnGo_Click sets it back to 0 before searching.
        /// </summary>
        int bankid = 0;
        SM.Class.clsID maxID = new SM.Class.clsID();
        /// <summary>
        /// Dataset reused by the cmbBank lookup, the search and GetBankData, so each call replaces
        /// what the last one stored.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// DepositID of the last double-clicked grid row; it stays 0 until a row is opened. The
        /// update's WHERE clause and btnDelete_Click (which requires a value above 0) both read it,
        /// and Clear does not reset it.
        /// </summary>
        int idepositid = 0;

        public BankDepositDetails()
        {
            InitializeComponent();
        }

        private void BankDepositDetails_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);

        }

        private void BankDepositDetails_Load(object sender, EventArgs e)
        {
            // Permissions are loaded through getSettings before anything else; the add, edit and
            // delete handlers later check getSettings flags before writing.
            SM.Class.getSettings.UserPermission(37);

            // Both bank combos are filled before Clear runs at the end of Load, because Clear sets
            // cmbBank.SelectedIndex to 0, and WinForms throws if that index does not exist. Index
            // 0 in either combo is treated as "no bank chosen" by the code that reads them.
            GetData.Fillcombo(cmbBankList, "BankDetail", "BankName", "BankID", true, "BankName");
            GetData.Fillcombo(cmbBank, "BankDetail", "BankName", "BankID", true, "BankName");
            // Selecting "Cash" in this drop-down list raises cboPayMode_SelectedIndexChanged,
            // which runs bindStatus and fills cboStatus for the first time, so Clear can later
            // pick its index 1.
            cboPayMode.Text = "Cash";

            //code for formatting date picker
            dtFromDate.Format = DateTimePickerFormat.Custom;
            dtFromDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
            dtToDate.Format = DateTimePickerFormat.Custom;
            dtToDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
            btnSaveDeposit.Enabled = true;

            // Applied to the search grid once here and again after a search that finds no rows.
            SM.Class.getSettings.AvoidOverWriteOnGrid(dgvSearchDeposit);
            Clear();
        }

        /// <summary>
        /// The status list is rebuilt on every mode change, so any status the user picked goes back
        /// to "Select". The panel only shows in "Update" mode, because new deposits are always
        /// saved as Deposited.
        /// </summary>
        private void cboPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindStatus();
           if(btnSaveDeposit.Text == "Update")
            pnlStatus.Visible = true;
            else
                pnlStatus.Visible = false;

            // Cheque and DD need the issuing bank, the instrument number and its date. Cash
            // disables these fields and blanks the two text fields, while the cheque date keeps
            // its value.
            if (cboPayMode.Text == "Cheque" | cboPayMode.Text == "DD")
            {
                txtBankName.Enabled = true;
                txtCheqNo.Enabled = true;
                dtchequeDate.Enabled = true;
            }
            else
            {
                txtBankName.Enabled = false;
                txtCheqNo.Enabled = false;
                dtchequeDate.Enabled = false;

                txtBankName.Text = "";
                txtCheqNo.Text = "";
            }
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry. A real bank copies that bank's AccountNo and
            // Address from BankDetail into the two boxes, which are disabled in the designer and
            // filled only from here or from a loaded record.
            if (cmbBank.SelectedIndex > 0)
            {
                bankid = Convert.ToInt32(cmbBank.SelectedValue);
                ds = GetData.getInfo("SELECT * FROM BankDetail WHERE BankId=" + bankid, "TempBank");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtAccountNo.Text = ds.Tables[0].Rows[0]["AccountNo"].ToString();
                    txtBankAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                }
            }
            else
            {
                txtAccountNo.Text = "";
                txtBankAddress.Text = "";
            }
        }


        /// <summary>
        /// The status choices depend on the mode. Cash gives Select, Deposited, Not Deposited; any
        /// other mode gives Select, Deposited, Clear, Bounced. Index 0 is always "Select", which
        /// RequiredField rejects in Update mode, and index 1 is always "Deposited", which Clear
        /// relies on.
        /// </summary>
        void bindStatus()
        {
            cboStatus.Items.Clear();
            cboStatus.Items.Add("Select");            
            cboStatus.Items.Add("Deposited");

            if(cboPayMode.Text =="Cash")
            cboStatus.Items.Add("Not Deposited");
            else if (cboPayMode.Text != "Cash")
            {
                cboStatus.Items.Add("Clear");
                cboStatus.Items.Add("Bounced");
            }
            // Selecting index 0 raises cboStatus_SelectedIndexChanged, which hides the bounced
            // group because "Select" is not "Bounced".
            if (cboStatus.Items.Count > 0)
                cboStatus.SelectedIndex = 0;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Going back to the search tab resets the search criteria, the grid and the entry
            // fields, and refills both bank combos. The save button's text, idepositid and
            // cboCategory are left as they were.
            if (tabControl1.SelectedIndex == 0)
            {
                GetData.Fillcombo(cmbBankList, "BankDetail", "BankName", "BankID", true, "BankName");
                // The combo was just refilled, so this selects its placeholder entry; GetBankData
                // then leaves bankid at 0.
                cmbBankList.SelectedIndex = 0;
                dtFromDate.Value = DateTime.Now;
                dtToDate.Value = DateTime.Now;
                dgvSearchDeposit.DataSource = null;
                dgvSearchDeposit.Refresh();
                lblCount.Text = "Total 0 records found.";
                dtDepositDate.Value = DateTime.Now;
                txtAmount.Text = "";
                cboPayMode.Text = "Cash";
                txtBankName.Text = "";
                txtCheqNo.Text = "";
                dtchequeDate.Value = DateTime.Now;
                GetData.Fillcombo(cmbBank, "BankDetail", "BankName", "BankID", true, "BankName");
                txtAccountNo.Text = "";
                txtBankAddress.Text = "";
                txtRemark.Text = "";
                
            }

            // Runs on every switch to the entry tab, including the one made in code by a grid
            // double-click. The date format is set here for the entry pickers, while Load sets it
            // only for the search pickers.
            if (tabControl1.SelectedIndex == 1)
            {
                dtDepositDate.Format = DateTimePickerFormat.Custom;
                dtDepositDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
                dtchequeDate.Format = DateTimePickerFormat.Custom;
                dtchequeDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
                dtpBouncedDate.Format = DateTimePickerFormat.Custom;
                dtpBouncedDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
                txtBankName.Enabled = false;
                txtCheqNo.Enabled = false;
                btnSaveDeposit.Enabled = true;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the search criteria and the result count.
            cmbBankList.SelectedIndex = 0;
            dtFromDate.Value = DateTime.Now;
            dtToDate.Value = DateTime.Now;
            // The grid is unbound before Rows.Clear, because clearing the rows of a grid that is
            // bound to a data source throws in WinForms.
            dgvSearchDeposit.DataSource = null;
            dgvSearchDeposit.Rows.Clear();
            lblCount.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClearDeposit_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Returns the entry tab to a new-deposit state. Setting cboPayMode may rebuild the status
        /// list. Setting cmbBank to index 0 raises its handler, which empties the account number
        /// and address again. The bounced reason and bounced date are not cleared.
        /// </summary>
        private void Clear()
        {
            txtAmount.Text = "";
            cboPayMode.Text = "Cash";
            txtBankName.Text = "";
            txtCheqNo.Text = "";
            cmbBank.SelectedIndex = 0;
            txtAccountNo.Text = "";
            txtBankAddress.Text = "";
            txtRemark.Text = "";

            dtDepositDate.Value = DateTime.Now;
            dtchequeDate.Value = DateTime.Now;
            btnSaveDeposit.Text = "Save";
            cboCategory.SelectedIndex = 0;

            pnlStatus.Visible = false;
            // Index 1 is "Deposited" in both lists that bindStatus builds. The count check skips
            // this step while the list is still empty.
            if (cboStatus.Items.Count > 1)
                cboStatus.SelectedIndex = 1;
             

            gbBounced.Visible = false;
            // Delete is only enabled again when a grid row is double-clicked.
            btnDelete.Enabled = false;
          
        }

        private void cmbSaveDeposit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true when a check fails, which is the reverse of what the name suggests. It
        /// stops at the first failure, shows a warning and usually moves the focus to the field at
        /// fault. It returns false (bRequired) only when every check passes.
        /// </summary>
        private bool RequiredField()
        {
            bool bRequired = false;
            if (cboCategory.SelectedIndex <= 0)
            {
                SM.Class.getSettings.Message_Warning("Please select category.", "School Magica");
                cboCategory.Focus();
                return true;
            }

            int iAmount = 0;
            // Only text that parses as a non-zero int passes. For example "1500" gives 1500, while
            // "", "abc" or "150.50" leave iAmount at 0 and fail. A negative whole number passes
            // this check.
            if (int.TryParse(txtAmount.Text.Trim(), out iAmount))
            { }

            if (iAmount == 0)
            {
                SM.Class.getSettings.Message_Warning("Please enter amount.", "School Magica");
                txtAmount.Focus();
                return true;
            }


            // In Update mode the user must pick a real status, because index 0 ("Select") is not
            // accepted.
            if(btnSaveDeposit.Text == "Update")
            {
                if (cboStatus.SelectedIndex <= 0)
                {
                    SM.Class.getSettings.Message_Warning("Please select status.", "School Magica");
                    return true;
                }
            }

            if (cboPayMode.Text == "Cheque" | cboPayMode.Text == "DD")
            {
                if (txtBankName.Text.Trim() == "")
                {
                    SM.Class.getSettings.Message_Warning("Please Enter bank Name.", "School Magica");
                    txtBankName.Focus();
                    return true;
                }

                // The Cheque/DD number must be exactly six characters, which matches the MaxLength
                // of 6 set in the designer.
                if (txtCheqNo.Text.Length != 6)
                {
                    SM.Class.getSettings.Message_Warning("Please enter valid Cheque/DD No.", "School Magica");
                    txtCheqNo.Focus();
                    return true;

                }
                // Bounced details are checked only for a cheque being updated. The comparison uses
                // date parts only, so a bounce on the deposit day itself passes.
                if (cboPayMode.Text == "Cheque" && btnSaveDeposit.Text == "Update")
                {
                    if(cboStatus.Text == "Bounced")
                    {
                        if(dtpBouncedDate.Value.Date < dtDepositDate.Value.Date)
                        {
                            SM.Class.getSettings.Message_Warning("Bounced date should be grater or equal to deposit date.", "School Magica");
                            dtpBouncedDate.Focus();
                            return true;
                        }

                        if (string.IsNullOrEmpty(txtBouncedReason.Text))
                        {
                            SM.Class.getSettings.Message_Warning("Please enter cheque bounced reason", "School Magica");
                            txtBouncedReason.Focus();
                            return true;
                        }
                    }
                }
            }

            // The bank the money went into is required for every mode and is checked last.
            if (cmbBank.SelectedIndex <= 0)
            {
                SM.Class.getSettings.Message_Warning("Please select Bank where you deposit.", "School Magica");
                cmbBank.Focus();
                return true;
            }
            return bRequired;




        }

        private void btnSaveDeposit_Click(object sender, EventArgs e)
        {
            int iRows = 0;
            string strQry = "";
            string statusTEXT = "Deposited";

            // A failed validation has already shown its warning, so nothing more happens here.
            if (RequiredField())
            { }
            else if (btnSaveDeposit.Text == "Save")
            {
                if (!SM.Class.getSettings.bIsAdd_UP)
                    SM.Class.getSettings.Message_UserPermission("Add");
                else
                    SaveDeposit();
            }
            else
            {
                if (!SM.Class.getSettings.bIsEdit_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Edit");
                }
                else
                {
                    int bankId = 0;
                    bankId = Convert.ToInt32(cmbBank.SelectedValue);

                    // Unlike an insert, an update stores whatever status the user picked in
                    // cboStatus.
                    statusTEXT = cboStatus.Text;

                    string bouncedRemark = "";
                    // A bounced reason is kept only for Bounced. Any other status stores an empty
                    // remark and, below, a null bounce date, which overwrites earlier bounce data.
                    if (statusTEXT == "Bounced")
                    {
                        bouncedRemark = txtBouncedReason.Text.Trim();
                    }

                    // Answering No leaves the form as it is, still in Update mode.
                    if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update bank deposit details?", "School Magica (Confirmation)") == DialogResult.No)
                        return;

                    SM.Class.DataManager.GetConnection();
                    // The row to update comes from idepositid, which is set by a grid
                    // double-click.
                    strQry = "UPDATE BankDepositDetails SET DepositDate=@DepositDate, Amount=@Amount, DepositMode=@DepositMode, BankName=@BankName, ChequeNo=@ChequeNo, ChequeDate=@ChequeDate, DepositBankId=@DepositBankId, AccountNo=@AccountNo, BankAddress=@BankAddress, Remark=@Remark,Category=@Category ,Status=@Status,ChequeBounceDate=@ChequeBounceDate,ChequeBounceRemark=@ChequeBounceRemark WHERE DepositID=" + idepositid;
                    OleDbCommand cmd = new OleDbCommand(strQry, dm.Connect());
                    // OleDb binds parameters by position, not by name, so these Add calls must
                    // stay in the same order as the placeholders in the UPDATE text. This is also
                    // why the name "DepositBankId" still works without the @ prefix.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@DepositDate", OleDbType.Date).Value = dtDepositDate.Value.Date;
                    cmd.Parameters.Add("@Amount", OleDbType.Numeric, 100).Value = Convert.ToDouble(txtAmount.Text.Trim());
                    cmd.Parameters.Add("@DepositMode", OleDbType.VarChar, 100).Value = cboPayMode.Text;
                    cmd.Parameters.Add("@BankName", OleDbType.VarChar, 100).Value = txtBankName.Text.Trim();
                    cmd.Parameters.Add("@ChequeNo", OleDbType.VarChar, 100).Value = txtCheqNo.Text.Trim();
                    cmd.Parameters.Add("@ChequeDate", OleDbType.Date).Value = dtchequeDate.Value.Date;
                    cmd.Parameters.Add("DepositBankId", OleDbType.Numeric).Value = Convert.ToInt32(cmbBank.SelectedValue);
                    cmd.Parameters.Add("@AccountNo", OleDbType.VarChar, 100).Value = txtAccountNo.Text.Trim();
                    cmd.Parameters.Add("@BankAddress", OleDbType.VarChar, 100).Value = txtBankAddress.Text.Trim();
                    cmd.Parameters.Add("@Remark", OleDbType.VarChar, 100).Value = txtRemark.Text.Trim();
                    cmd.Parameters.Add("@Category", OleDbType.VarChar, 100).Value = cboCategory.Text.Trim();
                    cmd.Parameters.Add("@Status", OleDbType.VarChar, 100).Value = statusTEXT;
                    if (statusTEXT == "Bounced")
                        cmd.Parameters.Add("@ChequeBounceDate", OleDbType.Date).Value = dtpBouncedDate.Value.Date;
                    else
                        cmd.Parameters.Add("@ChequeBounceDate", OleDbType.Date).Value = DBNull.Value;
                    cmd.Parameters.Add("@ChequeBounceRemark", OleDbType.VarChar, 250).Value = bouncedRemark;                 
                    iRows = cmd.ExecuteNonQuery();
                    SM.Class.DataManager.conn.Close();

                    // Only exactly one affected row counts as success and clears the form; any
                    // other count shows no message and leaves the fields filled.
                    if (iRows == 1)
                    {
                        SM.Class.getSettings.Message_Success_Info("Bank Deposit details updated successfully.", "School Magica");
                        Clear();
                    }

                }
            }



        }


        private void btnGo_Click(object sender, EventArgs e)
        {
            // Reset so that a bank chosen earlier on the entry tab is not used when the search
            // combo is left on its placeholder.
            bankid = 0;
            ds = GetBankData();
            // With no rows, only the warning and the zero count are shown; the grid's existing
            // binding is not changed here.
            if (ds.Tables[0].Rows.Count == 0)
            {
                SM.Class.getSettings.Message_Warning("No matching records found for given search criteria.", "School Magica");
                lblCount.Text = "Total " + ds.Tables[0].Rows.Count + " records found.";
                SM.Class.getSettings.AvoidOverWriteOnGrid(dgvSearchDeposit);
            }
            else
            {


                lblCount.Text = "Total " + ds.Tables[0].Rows.Count + " records found.";
                // Columns[0] is hidden below but stays in the grid, and
                // dgvSearchDeposit_CellDoubleClick reads the row's DepositID from that cell.
                // Columns are hidden by name, so the search result must contain those columns.
                dgvSearchDeposit.DataSource = ds.Tables[0];

                //Hide unneccessary columns to see those when saved
                dgvSearchDeposit.Columns[0].Visible = false;
                dgvSearchDeposit.Columns["DepositMode"].Visible = false;
                dgvSearchDeposit.Columns["BankName"].Visible = false;
                dgvSearchDeposit.Columns["ChequeNo"].Visible = false;
                dgvSearchDeposit.Columns["ChequeDate"].Visible = false;
                dgvSearchDeposit.Columns["BankAddress"].Visible = false;
                dgvSearchDeposit.Columns["Remark"].Visible = false;
            }
        }

        private DataSet GetBankData()
        {
            // bankid keeps the 0 set by btnGo_Click when the placeholder is chosen. Only date
            // parts are passed, so the search range covers whole days.
            if (cmbBankList.SelectedIndex > 0)
                bankid = int.Parse(cmbBankList.SelectedValue.ToString());
            ds = oClass.BankSearch(bankid, dtFromDate.Value.Date, dtToDate.Value.Date);

            return ds;
        }



        private void btnCancelDeposit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A new deposit, status Deposited (no income behind it).
        /// </summary>
        private void SaveDeposit()
        {
            // The new DepositId comes from maxID.MaxID over the DepositId column of
            // BankDepositDetails.
            int iDepositId = maxID.MaxID("BankDepositDetails", "DepositId");
            // Thirteen positional placeholders, filled in the order of the Add calls below, with
            // IncomeId written as the literal 0. The cheque date is stored even for Cash, since
            // the picker always holds a value.
            string strQry = "INSERT INTO BankDepositDetails(DepositId, DepositDate, Amount, DepositMode, BankName, ChequeNo, ChequeDate, DepositBankId, AccountNo, BankAddress, Remark, Category, Status, IncomeId) " +
                            "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0)";
            SM.Class.DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand(strQry, dm.Connect());
            cmd.Parameters.Add("@DepositId", OleDbType.Numeric).Value = iDepositId;
            cmd.Parameters.Add("@DepositDate", OleDbType.Date).Value = dtDepositDate.Value.Date;
            cmd.Parameters.Add("@Amount", OleDbType.Numeric).Value = Convert.ToDouble(txtAmount.Text.Trim());
            cmd.Parameters.Add("@DepositMode", OleDbType.VarChar, 100).Value = cboPayMode.Text;
            cmd.Parameters.Add("@BankName", OleDbType.VarChar, 100).Value = txtBankName.Text.Trim();
            cmd.Parameters.Add("@ChequeNo", OleDbType.VarChar, 100).Value = txtCheqNo.Text.Trim();
            cmd.Parameters.Add("@ChequeDate", OleDbType.Date).Value = dtchequeDate.Value.Date;
            cmd.Parameters.Add("@DepositBankId", OleDbType.Numeric).Value = Convert.ToInt32(cmbBank.SelectedValue);
            cmd.Parameters.Add("@AccountNo", OleDbType.VarChar, 100).Value = txtAccountNo.Text.Trim();
            cmd.Parameters.Add("@BankAddress", OleDbType.VarChar, 100).Value = txtBankAddress.Text.Trim();
            cmd.Parameters.Add("@Remark", OleDbType.VarChar, 100).Value = txtRemark.Text.Trim();
            cmd.Parameters.Add("@Category", OleDbType.VarChar, 100).Value = cboCategory.Text.Trim();
            // The status is fixed here and does not come from cboStatus.
            cmd.Parameters.Add("@Status", OleDbType.VarChar, 100).Value = "Deposited";
            int iRows = cmd.ExecuteNonQuery();
            SM.Class.DataManager.conn.Close();
            if (iRows == 1)
            {
                SM.Class.getSettings.Message_Success_Info("Bank Deposit details saved successfully.", "School Magica");
                Clear();
            }
        }

        private void btnPrintDeposit_Click(object sender, EventArgs e)
        {

        }

        private void dgvSearchDeposit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which loads nothing.
            if (e.RowIndex != -1)
            {
                btnSaveDeposit.Text = "Update";
                pnlStatus.Visible = true;
                btnDelete.Enabled = true;

                // The id is taken from the hidden first column that btnGo_Click bound from the
                // search result.
                idepositid = Convert.ToInt32(dgvSearchDeposit.Rows[e.RowIndex].Cells[0].Value);
                string selectQry = "SELECT * FROM BankDepositDetails WHERE DepositID=" + idepositid;
                DataSet ds = GetData.getInfo(selectQry, "BankDepositDetails");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataSet dstemp = GetData.getInfo("SELECT BankName FROM BankDetail WHERE BankID=" + ds.Tables[0].Rows[0]["DepositBankId"], "TempTable");
                    String strtempStr = dstemp.Tables[0].Rows.Count > 0 ? dstemp.Tables[0].Rows[0][0].ToString() : "";
                    cboCategory.Text = ds.Tables[0].Rows[0]["Category"].ToString();
                    dtDepositDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DepositDate"]);
                    txtAmount.Text = ds.Tables[0].Rows[0]["Amount"].ToString();
                    // This may raise cboPayMode_SelectedIndexChanged, which rebuilds the status
                    // list. The status is set after it, below, so the rebuild does not reset it
                    // back to "Select".
                    cboPayMode.Text = ds.Tables[0].Rows[0]["DepositMode"].ToString();
                    txtBankName.Text = ds.Tables[0].Rows[0]["BankName"].ToString();
                    txtCheqNo.Text = ds.Tables[0].Rows[0]["ChequeNo"].ToString();
                    // ChequeDate may be null, for example on cash rows; the picker then keeps its
                    // current value.
                    if (ds.Tables[0].Rows[0]["ChequeDate"] != DBNull.Value)
                        dtchequeDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ChequeDate"]);
                    // Assigning SelectedValue raises cmbBank_SelectedIndexChanged when the
                    // selection changes. The stored AccountNo and BankAddress are written right
                    // after, so the record's own values are what the form shows.
                    cmbBank.SelectedValue = ds.Tables[0].Rows[0]["DepositBankId"];
                    txtAccountNo.Text = ds.Tables[0].Rows[0]["AccountNo"].ToString();
                    txtBankAddress.Text = ds.Tables[0].Rows[0]["BankAddress"].ToString();
                    txtRemark.Text = ds.Tables[0].Rows[0]["Remark"].ToString();
                    btnSaveDeposit.Text = "Update";
                    // Switching to the entry tab runs tabControl1_SelectedIndexChanged, which
                    // disables the bank name and cheque number boxes.
                    tabControl1.SelectedIndex = 1;
                    // A "Bounced" status raises cboStatus_SelectedIndexChanged, which shows the
                    // bounced group. Bounced details are loaded only for the Cheque mode.
                    cboStatus.Text = ds.Tables[0].Rows[0]["Status"].ToString();
                    if (ds.Tables[0].Rows[0]["DepositMode"].ToString() == "Cheque")
                    {
                        if (ds.Tables[0].Rows[0]["Status"].ToString() == "Bounced")
                        {
                            dtpBouncedDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ChequeBounceDate"]);
                            txtBouncedReason.Text = ds.Tables[0].Rows[0]["ChequeBounceRemark"].ToString();
                        }
                    }
                }
            }
            else
            {
 
            }
        }

        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bounced date and reason are shown only for the Bounced status.
            if (cboStatus.Text == "Bounced")
                gbBounced.Visible = true;
            else
                gbBounced.Visible = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!SM.Class.getSettings.bIsDelete_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Delete");
            }
            else
            {
                // Deletion needs a record loaded through the grid. Both checks guard against a
                // stale or zero id.
                if (btnSaveDeposit.Text == "Update" && idepositid > 0)
                {
                    if (SM.Class.getSettings.Message_Confirmation("Are you sure you want delete this deposit details?", "School Magica (Confirmation)") == DialogResult.No)
                        return;

                    // A return value of 1 from Myquery counts as success and clears the form. Any
                    // other value shows an error and keeps the record loaded.
                    if (dbsync.Myquery("DELETE FROM BankDepositDetails WHERE DepositID=" + idepositid) == 1)
                    {
                        SM.Class.getSettings.Message_Success_Info("Deposit Details Deleted Successfully.", "School Magica");
                        Clear();
                    }
                    else
                        SM.Class.getSettings.Message_Error("Error In Deleting Deposit Details.", "School Magica");
                }
            }

        }
    }
}
