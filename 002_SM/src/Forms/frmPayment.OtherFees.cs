/*
 * Runs the Other Fees tab of the payment form, plus the tab-switch handler that prepares whichever
 * payment tab is selected. Choosing a student sets m_Studid, shows the fee grid and lists that
 * student's earlier payments. Saving checks the amounts, the user permission and any cheque
 * details, then fills a cPayment. It turns the ticked grid rows into a DataTable with
 * GetOtherFeesDataTable and passes that table to Payment_Details_OtherFees_IUD. The save button's
 * caption picks the mode: "Save" inserts (mode 1), "Update" edits (mode 2), and delete uses mode
 * 3. m_Studid, m_InstId and the button captions are shared state that save, delete, receipt and
 * clear all check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Whether amounts are rounded off. The tab handler and funClearOtherFeePayemt reload it
        /// from getSettings.s_bIsRoundOff, and save copies it onto cPayment.IsRoundOff.
        /// </summary>
        private bool IsRoundOff = true;
        /// <summary>
        /// Rounding mode used by OtherFeesTaxRateCalculate, so a tax value of exactly half a paisa
        /// rounds away from zero.
        /// </summary>
        private MidpointRounding MPR = MidpointRounding.AwayFromZero;
        private int iSId = 0;
        /// <summary>
        /// Read from getSettings once, when the form object is built. A session change made later
        /// in settings does not reach an open form.
        /// </summary>
        private int iSessionId = getSettings.s_iSessionId;
        private DataSync dbsync = new DataSync();
        private clsID maxID = new clsID();
        private clsGetData GetData = new clsGetData();
        private Validation val = new Validation();
        private cClass oClass = new cClass();
        private ArrayList newAddedOtherFees = new ArrayList();
        private bool ctrlS = false;
        private bool IsTerm = false;
        private bool noDuplicateReceipt = false;
        private string footnote = "";
        private bool IsDisplayHeader = false;
        private bool printSchedule = false;
        private string receipttype = "Payment Receipt";
        private double totalpayableamount = 0d;
        private ArrayList newaddedcourse = new ArrayList();
        private ObjectClass obj = new ObjectClass();
        private Hashtable htMultiCourseFees = new Hashtable();
        public string courseidsforpaymentdetails = "";
        private string installmentIdForReceipt = "";
        private bool changebysystem = false;
        private DateTimePicker paydate = new DateTimePicker();
        private int instno = 0;
        private DataSet dsAddedInstallments = new DataSet();
        private string CourseIds = "0";
        private int currentInstNo = 0;
        private Hashtable myControls = new Hashtable();
        private Hashtable installmentSchd = new Hashtable();
        private TextBox sourcePayAmt = new TextBox();
        private TextBox sourcereceipt = new TextBox();
        private TextBox txtdiscsource = new TextBox();
        private TextBox txttaxsource = new TextBox();
        private TextBox txtlfsource = new TextBox();
        private TextBox respectiveInstAmt = new TextBox();
        private TextBox dest = new TextBox();
        private TextBox txtTotal = new TextBox();
        private TextBox desttax = new TextBox();
        private TextBox desttotal = new TextBox();
        private CheckBox chkdncf = new CheckBox();
        private bool m_IsLastInstallment = false;
        private double m_RemainingAmount = 0d;
        private bool isallreadysave = false;
        private int m_PaymentID = 0;
        private ArrayList PaidInstallment = new ArrayList();
        private ArrayList Paydate = new ArrayList();
        private ArrayList provreceipt = new ArrayList();
        private Hashtable installmentDates = new Hashtable();
        private ArrayList installmentDate = new ArrayList();
        private ArrayList instIDs = new ArrayList();
        private ArrayList courseadded = new ArrayList();
        private ArrayList coursealreaddyadded = new ArrayList();
        private string imagepath = Application.StartupPath;
        private ArrayList otherfeesselected = new ArrayList();
        private TextBox tbInstAmt = new TextBox();
        private string sSQL = "";
        private string User = "";
        private ArrayList instAmount = new ArrayList();
        private ArrayList paidAmount = new ArrayList();
        private ArrayList taxamountpaid = new ArrayList();
        private ArrayList latefeepaid = new ArrayList();
        private ArrayList discountpaid = new ArrayList();
        private ArrayList installmentIDs = new ArrayList();
        private ArrayList dncf = new ArrayList();
        private DateTimePicker dtpPayDate = new DateTimePicker();
        private DateTimePicker dtpInstDate = new DateTimePicker();
        private float Outstanding = 0f;
        /// <summary>
        /// Payment kind set by the tab handler: 4 on the refund tab, 2 on the monthly and
        /// installment tabs, and 0 on the other fees tab.
        /// </summary>
        private int iPaymentType = 2;
        private DataTable dtLateFeeDetails = new DataTable();
        private string sOtherFees = string.Empty;
        private string forMonth = string.Empty;
        private DataSet ds3 = new DataSet();
        private DataSet ds1 = new DataSet();
        private DataSet ds = new DataSet();
        private int InstallmentNo = 0;
        private string sForMonth = "";
        /// <summary>
        /// Created fresh in each save and delete handler, so no values carry over from the last
        /// operation.
        /// </summary>
        private cPayment oPayment = null;
        private double dMonthlyFees = 0d;
        private Dictionary<int, double> dicLateFee = null;
        private bool ChangedBySystem = false;
        private int bankid = 0;
        private DataSet dsBank = new DataSet();
        private string sql = "";
        private string studID = "0";
        private string InstID = "0";
        private DataManager dm = new DataManager();
        private CheckBox HeaderCheckBox = null;
        private bool IsHeaderCheckBoxClicked = false;
        private OpenFileDialog ofdDocument = new OpenFileDialog();
        private DataSet dsSearchDeposit = new DataSet();
        private int iFeeDepositid = 0;
        private DataSet dsProcessing = new DataSet();
        private ArrayList colorstring = new ArrayList();
        private DataSet dsGetBankName = new DataSet();
        private DataSet dsBounceGrid = new DataSet();
        private int currentInstallmentID = 0;
        private int currentFeeDepositID = 0;
        private int BounceId = 0;
        private int m_SectionId = 0;
        private bool m_update = false;
        private DateTime dtPIPreviousPayDate = DateTime.Now;
        private DateTime dtPIPreviousInstDate = DateTime.Now;
        private double m_InstAmt = 0d;
        private double m_OtherAmt = 0d;
        private double m_TuitionAmt = 0d;
        private DataTable dtInstallmentSummary = new DataTable();
        private bool IsNotShowMsg = false;
        private ToolTip tooltip = new ToolTip();
        private string sNextDetails = "";
        private IContainer components = null;

        /// <summary>
        /// The LostFocus handler is attached after InitializeComponent, because txtPIPaidAmount
        /// only exists once the designer code has run.
        /// </summary>
        public frmPayment()
        {
            InitializeComponent();
            txtPIPaidAmount.LostFocus += new EventHandler(txtPIPaidAmount_LostFocus);
        }

        /// <summary>
        /// Runs on every tab switch. It first reloads the rounding flag and clears the remark and
        /// print-balance checkboxes shared by all tabs. Then it sets up pay-mode combos, date
        /// pickers, student lists and iPaymentType for the newly selected tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsRoundOff = getSettings.s_bIsRoundOff;
            AutoSMS("");
            chkRefundRemark.Checked = chkOtherRemark.Checked = chkMonthlyRemark.Checked = chkPIPrintRemark.Checked = false;
            chkPrintBalanceMP.Checked = chkPrintBalanceOF.Checked = chkPrintBalancePI.Checked = false;

            string selectedTab = tabControl1.SelectedTab.Name.ToString();
            if (selectedTab == "tabRefund")
            {
                AutoSMS("");
                GetData.Fillcombo_PayMode(cboPayMode_Refund);
                cEntity.Loaddtp(dtpRefund, 3);
                cEntity.Loaddtp(dtpChqDtRefund, 2);
                btnRefundReceipt.Enabled = false;
                setStudName(cboStudNmRefund, 4);
                iPaymentType = 4;
                chkRefundRemark.Checked = false;
                GetData.Fillcombo(cboBankRefund, "BankDetail", "BankName", "BankID", true, "BankName");
                gbRefund.SendToBack();
            }
            else if (selectedTab == "tabMonthlyPayment")
            {
                lvMonthlyOtherFees.View = View.Details;
                lvMonthlyOtherFees.HeaderStyle = ColumnHeaderStyle.None;
                ColumnHeader header = new ColumnHeader();
                // Subtracting the scroll bar width lets the single header-less column fill the
                // list without a horizontal scroll bar.
                header.Width = lvMonthlyOtherFees.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
                lvMonthlyOtherFees.Columns.Add(header);
                // Only the first TermConfig row for the session is read. IsTerm is set only when
                // that row says true; otherwise the current value is left alone.
                DataTable termConfig = GetData.getInfo("SELECT * FROM TermConfig WHERE SessionId=" + iSessionId, "Temp").Tables[0];
                if (termConfig.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(termConfig.Rows[0]["IsTerm"]))
                    {
                        // In term mode the label and tab caption are renamed, so the monthly
                        // payment screen is shown as a term payment screen.
                        IsTerm = true;
                        label78.Text = "Term";
                        tabControl1.TabPages["tabMonthlyPayment"].Text = "Term Payment";
                    }
                }
                AutoSMS("Payment");
                GetData.Fillcombo_PayMode(cboPayModeMonthly);
                iPaymentType = 2;
                setStudName(cboStudNmMonthly, 2);
                sOtherFees = "";
                txtMonthlyTaxRate.Text = getSettings.stax;
                cEntity.Loaddtp(dtMonthlyPayDate, 3);
                cEntity.Loaddtp(dtMonthlyChequeDate, 2);
                m_RemainingAmount = 0d;
                funFillOtherFees_lv(lvMonthlyOtherFees, false);
                btnSaveMonthlyPay.Enabled = true;
                funClearMonthlyPayemt();
                getSettings.AvoidOverWriteOnGrid(dgvMonthlyDetails);
                chkMonthlyRemark.Checked = false;
                // Loads the late fee data for the monthly tab after the form has been cleared.
                LateFeeDetails();
            }
            else if (selectedTab == "tabOtherFees")
            {
                AutoSMS("Payment");
                GetData.Fillcombo_PayMode(cboPayMode_OtherFees);
                getSettings.AvoidOverWriteOnGrid(dgvOtherFeesDetails);
                setStudName(cboStudNmOtherFees, 0);
                cEntity.Loaddtp(dtOthFPayDate, 3);
                cEntity.Loaddtp(dtOthFChequeDate, 2);
                txtOthFTaxRate.Text = getSettings.stax;
                btnOthFSave.Enabled = false;
                SetOtherFeesDataTable(false);
                iPaymentType = 0;
                funClearOtherFeePayemt();
                chkOtherRemark.Checked = false;
            }
            else if (selectedTab == "tabFeeDeposits")
            {
                // AddHeaderCheckBox must run before the HeaderCheckBox events are attached below,
                // otherwise HeaderCheckBox would still be null.
                AddHeaderCheckBox();
                dgvSearchStudent.CellPainting += new DataGridViewCellPaintingEventHandler(dgvSearchStudent_CellPainting);
                HeaderCheckBox.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp);
                HeaderCheckBox.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick);
                dgvSearchStudent.CellValueChanged += new DataGridViewCellEventHandler(dgvSearchStudent_CellValueChanged);
                dgvSearchStudent.CurrentCellDirtyStateChanged += new EventHandler(dgvSearchStudent_CurrentCellDirtyStateChanged);
                cEntity.LoadAlldtp(gbFeeDeposits, 3);
                txtCashAmount.Enabled = false;
                txtChequeAmount.Enabled = false;
                GetData.Fillcombo(cmbBank, "BankDetail", "BankName", "BankID", true, "BankName");
                // The header checkbox and grid start hidden and empty, and deposit save stays
                // disabled until a search fills the grid.
                HeaderCheckBox.Visible = false;
                dgvSearchStudent.DataSource = null;
                txtCashAmount.Text = "";
                txtChequeAmount.Text = "";
                txtDepositBankAddress.Text = "";
                txtAccountNo.Text = "";
                btnSaveDeposit.Enabled = false;
            }
            else if (selectedTab == "tabPaymentProcessing")
            {
                fillDepositGrid();
                txtStudentName.Enabled = false;
                dtpChequeDatePP.Enabled = false;
                txtPayMode.Enabled = false;
                txtProcessingAccNo.Enabled = false;
                txtBranchAddress.Enabled = false;
                cEntity.Loaddtp(dtpFromDtDeposit, 3);
                cEntity.Loaddtp(dtpToDateDeposit, 3);
                cEntity.Loaddtp(dtDateDeposit, 3);
                cEntity.Loaddtp(dtChequeBounceDate, 3);
                cEntity.Loaddtp(dtpChequeDatePP, 2);
                dtChequeBounceDate.Enabled = false;
                GetData.Fillcombo(cboDepositBankName, "BankDetail", "BankName", "BankID", true, "BankName");
                btnProcessingSave.Enabled = false;
                btnProcessingClear.Enabled = false;
                // The delete button is shown only when the user role is "Admin", and it always
                // starts disabled.
                btnProcessingDelete.Visible = getSettings.s_sUserRole == "Admin";
                btnProcessingDelete.Enabled = false;
                funClearPaymentProcessing();
            }
            else if (selectedTab == "tabBouncedCheque")
            {
                cEntity.LoadAlldtp(tabBouncedCheque, 3);
                fillChequeBounceGrid();
            }
            else if (selectedTab == "tabInstallment")
            {
                lblPIFeeCategory.Text = lblPIClass.Text = "";
                iPaymentType = 2;
                GetData.Fillcombo_PayMode(cboPIPayMode);
                // Calls the inner tab control's Selected handler directly with null arguments so
                // the installment sub-tab gets the same setup as when it is clicked.
                tcInstallmentPayment_Selected(null, null);
                sOtherFees = "";
                txtSITaxRate.Leave += new EventHandler(txtSITaxRate_Leave);
            }
        }

        /// <summary>
        /// Builds the fee table passed to Payment_Details_OtherFees_IUD, using only the grid rows
        /// whose Select cell is ticked. A monthly row ("m" in Frequency) becomes one table row per
        /// month in MonthIds, each costing one month's Fees. Any other row is copied as one row
        /// with MonthId 0, an empty MonthName and PayYear 0.
        /// </summary>
        public DataTable GetOtherFeesDataTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("FeesID", typeof(int));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("Fees", typeof(double));
            table.Columns.Add("Amount", typeof(double));
            table.Columns.Add("Discount", typeof(double));
            table.Columns.Add("TaxAmount", typeof(double));
            table.Columns.Add("MonthId", typeof(int));
            table.Columns.Add("MonthName", typeof(string));
            table.Columns.Add("PayYear", typeof(int));
            DataRow newRow = null;

            foreach (DataGridViewRow row in dgvOtherFees.Rows)
            {
                // A Select cell that was never touched holds DBNull. It is skipped here before
                // Convert.ToBoolean is applied.
                if (Convert.IsDBNull(row.Cells["Select"].Value))
                    continue;
                if (!Convert.ToBoolean(row.Cells["Select"].Value))
                    continue;

                if (row.Cells["Frequency"].FormattedValue.ToString().Trim().ToLower() == "m")
                {
                    double fees = 0d;
                    double amount = 0d;
                    double discount = 0d;
                    double finalAmount = 0d;
                    double.TryParse(row.Cells["Fees"].Value.ToString(), out fees);
                    double.TryParse(row.Cells["Amount"].Value.ToString(), out amount);
                    double.TryParse(row.Cells["Discount"].Value.ToString(), out discount);
                    double.TryParse(row.Cells["Final Amount"].Value.ToString(), out finalAmount);
                    // The row's total discount becomes a percentage of its Amount, so it can be
                    // shared across the months. Example: Amount 1500 for three months, Discount
                    // 150, so discountPercent is 10.
                    double discountPercent = discount * 100d / amount;
                    string[] monthIds = row.Cells["MonthIds"].FormattedValue.ToString().Split(new char[] { ',' });
                    foreach (string monthIdText in monthIds)
                    {
                        // Each month gets the same share of the discount. In the example, Fees 500
                        // at 10 percent gives monthDiscount 50, and tax is worked out on 450.
                        double monthDiscount = fees * discountPercent / 100d;
                        int monthId = 0;
                        // A month id that fails to parse stays 0 and is dropped by the check
                        // below, so stray commas or blanks in MonthIds add no rows.
                        int.TryParse(monthIdText, out monthId);
                        if (monthId > 0)
                        {
                            newRow = table.NewRow();
                            newRow["FeesID"] = row.Cells["FeesID"].Value;
                            newRow["Description"] = row.Cells["Description"].Value;
                            newRow["Fees"] = fees;
                            // For a monthly row both Fees and Amount hold the single-month fee,
                            // not the row's combined Amount.
                            newRow["Amount"] = fees;
                            newRow["Discount"] = monthDiscount;
                            newRow["TaxAmount"] = OtherFeesTaxRateCalculate(fees - monthDiscount);
                            newRow["MonthId"] = monthId;
                            // The month name comes from the current culture, so the wording
                            // follows the machine's regional settings.
                            newRow["MonthName"] = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt16(monthIdText));
                            // The pay year comes from getMonthYear for each month id, not from a
                            // column in the grid.
                            newRow["PayYear"] = getMonthYear(monthId);
                            table.Rows.Add(newRow);
                        }
                    }
                }
                else
                {
                    newRow = table.NewRow();
                    newRow["FeesID"] = row.Cells["FeesID"].Value;
                    newRow["Description"] = row.Cells["Description"].Value;
                    newRow["Fees"] = row.Cells["Fees"].Value;
                    newRow["Amount"] = row.Cells["Amount"].Value;
                    newRow["Discount"] = row.Cells["Discount"].Value;
                    // For a single-charge row, tax is worked out on the grid's Final Amount, so
                    // any discount is already taken off before tax.
                    newRow["TaxAmount"] = OtherFeesTaxRateCalculate(Convert.ToDouble(row.Cells["Final Amount"].Value));
                    newRow["MonthId"] = 0;
                    newRow["MonthName"] = "";
                    newRow["PayYear"] = 0;
                    table.Rows.Add(newRow);
                }
            }
            return table;
        }

        private double OtherFeesTaxRateCalculate(double finalAmount)
        {
            double taxAmount = finalAmount * Convert.ToDouble(txtOthFTaxRate.Text) / 100d;
            return Math.Round(taxAmount, 2, MPR);
        }

        /// <summary>
        /// Saves or updates an other-fees payment. The order of checks is: amount, permission,
        /// cheque details, fee rows, provisional receipt number, bank-deposit state, then
        /// confirmation. Any failed check returns before the database is written.
        /// </summary>
        private void btnOthFSave_Click(object sender, EventArgs e)
        {
            double otherFeeAmount = 0d;
            double.TryParse(txtOtherFeeAmt.Text, out otherFeeAmount);
            // The empty check comes after TryParse, so blank text gets its own message instead of
            // the "zero" message below.
            if (string.IsNullOrEmpty(txtOtherFeeAmt.Text))
            {
                getSettings.Message_Warning("Other fees amount can not be empty!", "School Magica");
                return;
            }
            if (otherFeeAmount == 0d)
            {
                getSettings.Message_Warning("Other fees amount can not be zero!", "School Magica");
                return;
            }

            // Starts as insert. Only the "Update" caption switches it to 2, and each caption
            // checks its own user permission.
            int mode = 1;
            if (btnOthFSave.Text == "Save")
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (btnOthFSave.Text == "Update")
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
                mode = 2;
            }

            oPayment = new cPayment();
            if (cboPayMode_OtherFees.Text == "Cheque" || cboPayMode_OtherFees.Text == "DD")
            {
                // OtherFeeChequeDetails returns true when the cheque input is invalid, and it has
                // already shown the warning.
                if (OtherFeeChequeDetails())
                    return;
            }

            // The class for the student and session is looked up. With no StudentClass row,
            // ClassId stays at cPayment's default.
            DataSet classData = GetData.getInfo("SELECT ClassId FROM StudentClass WHERE StudId=" + m_Studid + " AND SessionId=" + iSessionId, "Temp");
            if (classData.Tables[0].Rows.Count > 0)
                oPayment.ClassId = Convert.ToInt32(classData.Tables[0].Rows[0][0]);

            if (string.IsNullOrEmpty(txtOthFTaxAmt.Text))
                txtOthFTaxAmt.Text = "0";
            if (string.IsNullOrEmpty(txtOtherFeeAmt.Text))
                txtOtherFeeAmt.Text = "0";

            oPayment.StudId = m_Studid;
            oPayment.Fees = Convert.ToDouble(txtOtherFeeAmt.Text);
            oPayment.TaxAmount = Convert.ToDouble(txtOthFTaxAmt.Text);
            // Single quotes are doubled in remarks and reference numbers, which is how a quote is
            // written inside an SQL string literal.
            oPayment.Remarks = txtRemark_OtherFees.Text.Trim().Replace("'", "''");
            if (string.IsNullOrEmpty(txtTotalOthFPayAmt.Text))
                txtTotalOthFPayAmt.Text = "0";
            oPayment.StudPay = Convert.ToDouble(txtTotalOthFPayAmt.Text);
            if (cboPayMode_OtherFees.Text == "Cheque" || cboPayMode_OtherFees.Text == "DD")
                oPayment.ByCheque = true;
            oPayment.ChequeNo = txtOthFChequeNo.Text.Trim();
            oPayment.BankName = txtOthFBankName.Text.Trim();
            oPayment.BankAddress = txtOthFBranch.Text.Trim();
            oPayment.ChequeDate = dtOthFChequeDate.Value.Date;
            oPayment.InstallmentDate = dtOthFPayDate.Value.Date;
            // A tax percent is stored only when a rate is entered and the tax actually charged is
            // above zero.
            if (!string.IsNullOrEmpty(txtOthFTaxRate.Text) && oPayment.TaxAmount > 0d)
                oPayment.TaxPercent = Convert.ToSingle(txtOthFTaxRate.Text);
            oPayment.PayeDate = dtOthFPayDate.Value.Date;
            oPayment.ReceiptNo = getSettings.getReceiptNo(true);
            oPayment.ProvReceipt = txtOthFProvRecpt.Text.Trim();
            oPayment.InstId = m_InstId;
            oPayment.PayMode = cboPayMode_OtherFees.Text.Trim();
            oPayment.ReferenceNo = txtReferenceNoOF.Text.Trim().Replace("'", "''");
            oPayment.UserId = Convert.ToInt32(getSettings.currentuserID);
            oPayment.Discount = Convert.ToDouble(txtOtherTotalDiscount.Text);
            double roundOff = 0d;
            // A blank or non-numeric round-off box leaves roundOff at 0.
            double.TryParse(txtRoundOffOF.Text, out roundOff);
            oPayment.RoundOff = roundOff;
            oPayment.IsRoundOff = IsRoundOff;

            DataTable otherFees = GetOtherFeesDataTable();
            if (otherFees.Rows.Count == 0)
            {
                getSettings.Message_Warning("Please select at least one Other fees.", "School Magica");
                return;
            }

            // The provisional receipt number entered is checked against this payment's id. A
            // duplicate stops the save; the message is left to IsDuplicateReceiptNo.
            if (IsDuplicateReceiptNo(m_InstId, txtOthFProvRecpt.Text))
                return;
            if (mode == 2)
            {
                // On update, a payment already in the bank-deposit process is not changed. The
                // code 2 passed here marks the edit case, and the delete handler passes 3.
                if (oPayment.IsPaymentInBankDepositProcess(oPayment.InstId, 2))
                    return;
                if (getSettings.Message_Confirmation("Are you sure you want to update this payment?", "School Magica (Confirmation)") == DialogResult.No)
                    return;
            }

            bool saved = oPayment.Payment_Details_OtherFees_IUD(mode, otherFees);
            if (saved)
            {
                if (getSettings.Message_Confirmation("Do you want to print receipt?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    // The receipt is printed for the id held on oPayment after the save call, and
                    // SelectedMonth runs before the shared receipt handler.
                    installmentIdForReceipt = oPayment.InstId.ToString();
                    SelectedMonth();
                    btnRecipt_Click(sender, e);
                }
                // Clearing also resets the student combo to its first entry, so the next payment
                // starts with no student selected.
                txtOthFClear_Click(sender, e);
            }
        }

        /// <summary>
        /// Returns true when the cheque or DD input is invalid and the caller must stop. The number
        /// must parse as an int, be non-zero and be exactly six characters long. So "012345"
        /// passes, while "12345", "000000" and "12a456" fail. A bank name is needed as well.
        /// </summary>
        private bool OtherFeeChequeDetails()
        {
            bool invalid = false;
            int chequeNo;
            if (txtOthFChequeNo.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please enter the cheque / DD No.", "School Magica");
                txtOthFChequeNo.Focus();
                return true;
            }
            else if (!int.TryParse(txtOthFChequeNo.Text, out chequeNo) || chequeNo == 0 || txtOthFChequeNo.Text.Length != 6)
            {
                getSettings.Message_Warning("Invalid cheque / DD No.", "School Magica");
                txtOthFChequeNo.Focus();
                return true;
            }
            else
            {
                if (txtOthFChequeNo.Text.Trim().Contains("."))
                {
                    getSettings.Message_Warning("Please enter the valid cheque / DD No.", "School Magica");
                    invalid = true;
                    txtOthFChequeNo.Focus();
                }
                else if (txtOthFBankName.Text.Trim() == "")
                {
                    getSettings.Message_Warning("Please enter the bank name.", "School Magica");
                    invalid = true;
                    txtOthFBankName.Focus();
                }
                // False here means every cheque check passed.
                return invalid;
            }
        }

        /// <summary>
        /// Index 0 is treated as "no student". Any higher index loads that student, enables saving
        /// and shows the fee grid. Either way, the grid, the form fields and the payment history
        /// are reset afterwards.
        /// </summary>
        private void ddlOthFStudName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStudNmOtherFees.SelectedIndex > 0)
            {
                m_Studid = Convert.ToInt32(cboStudNmOtherFees.SelectedValue);
                m_RemainingAmount = 0d;
                btnOthFSave.Enabled = true;
                btnOthFReceipt.Enabled = false;
                dgvOtherFees.Enabled = true;
                dgvOtherFees.Visible = true;
                // Loads the student's earlier outstanding details into the other fees tab.
                PreviousOutstandigDetails(cboStudNmOtherFees, tabOtherFees);
            }
            else
            {
                dgvOtherFees.Visible = false;
                m_Studid = 0;
                // Clearing m_InstId as well means delete and receipt cannot act on the previous
                // student's payment.
                m_InstId = 0;
                btnOthFSave.Enabled = false;
            }
            SetOtherFeesDataTable(false);
            funClearOtherFeePayemt();
            Fill_OtherFeesDetails();
            // Shows the sibling indicator when IsSibling finds a sibling for the current student.
            pbSiblingOF.Visible = IsSibling();
        }

        /// <summary>
        /// Lists the current student's payments for the session that have PayId 0, newest first, in
        /// the details grid.
        /// </summary>
        private void Fill_OtherFeesDetails()
        {
            // Single quotes are removed from the configured date format, because it is placed
            // inside a quoted FORMAT argument in the query.
            string dateFormat = getSettings.s_sDateFormat.Replace("'", "");
            sSQL = "SELECT InstId,ReceiptNo,FORMAT([PayDate],'" + dateFormat + "') AS [Paid Date],StudPay AS [Paid Amount], InstallmentAmount,TaxAmount AS TaxAmount FROM InstallmentDetails WHERE StudId=" + m_Studid + " AND SessionId=" + iSessionId + " AND PayId=0 ORDER BY PayDate DESC";
            DataSet details = GetData.getInfo(sSQL, "Details");
            gbOtherFeesDetails.Text = cboStudNmOtherFees.Text;
            dgvOtherFeesDetails.DataSource = details.Tables[0];
            // InstId, InstallmentAmount and TaxAmount stay in the bound table but are hidden from
            // view.
            dgvOtherFeesDetails.Columns["InstId"].Visible = false;
            dgvOtherFeesDetails.Columns["InstallmentAmount"].Visible = false;
            dgvOtherFeesDetails.Columns["TaxAmount"].Visible = false;
        }

        /// <summary>
        /// Deletion is allowed only for a payment loaded for editing: a student and payment id must
        /// be set and the caption must read "Update". Otherwise the user is told to pick a receipt
        /// from the grid.
        /// </summary>
        private void btnOthFDelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }

            oPayment = new cPayment();
            if (m_Studid > 0 && m_InstId > 0 && btnOthFSave.Text == "Update")
            {
                oPayment.StudId = m_Studid;
                oPayment.InstId = m_InstId;
                // A payment already in the bank-deposit process is not deleted.
                if (oPayment.IsPaymentInBankDepositProcess(oPayment.InstId, 3))
                    return;
                if (getSettings.Message_Confirmation("Are you sure you want to delete this payment?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    // Mode 3 deletes by the ids set on oPayment, so no fee table is needed.
                    bool deleted = oPayment.Payment_Details_OtherFees_IUD(3, null);
                    if (deleted)
                        funClearOtherFeePayemt();
                }
            }
            else
            {
                getSettings.Message_Warning("Please Select Receipt No. From Grid", "School Magica");
            }
        }

        /// <summary>
        /// Puts the other-fees form back into insert mode. Amount boxes are set to "0" so the later
        /// Convert calls in save can parse them, the dates go to today and the pay mode goes to
        /// Cash. The grid and totals are rebuilt, and the caption returns to "Save" with delete and
        /// receipt disabled. The selected student and m_Studid are kept.
        /// </summary>
        private void funClearOtherFeePayemt()
        {
            txtOtherFeeAmt.Text = "0";
            txtOtherTotalDiscount.Text = "0";
            txtOthFTaxAmt.Text = "0";
            txtTotalOthFPayAmt.Text = "0";
            dtOthFChequeDate.Value = DateTime.Today;
            dtOthFPayDate.Value = DateTime.Today;
            cboPayMode_OtherFees.Text = "Cash";
            txtReferenceNoOF.Clear();
            txtRemark_OtherFees.Clear();
            txtOthFBankName.Clear();
            txtOthFChequeNo.Clear();
            txtOthFTaxRate.Text = getSettings.stax;
            chkOtherRemark.Checked = false;
            rdbOthFSingleRecpt.Checked = true;
            chkPrintBalanceOF.Checked = true;
            txtProvReceipt.Clear();
            txtOthFProvRecpt.Clear();
            pnlSearchStudNmOtherFees.Enabled = cboStudNmOtherFees.Enabled = true;
            btnOthFSave.Text = "Save";
            btnOthFDelete.Enabled = false;
            btnOthFReceipt.Enabled = false;
            Fill_OtherFeesDetails();
            SetOtherFeesDataTable(false);
            OtherFeesCalculateTotal();
            // The rounding flag is reloaded from settings and the round-off box emptied, so the
            // last payment's round-off is not carried forward.
            IsRoundOff = getSettings.s_bIsRoundOff;
            txtRoundOffOF.Clear();
        }

        private void txtOthFClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the form and then resets the student combo to index 0. When the index changes,
        /// this runs the student selection handler, which zeros m_Studid and m_InstId.
        /// </summary>
        private void txtOthFClear_Click(object sender, EventArgs e)
        {
            funClearOtherFeePayemt();
            cboStudNmOtherFees.SelectedIndex = 0;
        }

        /// <summary>
        /// Reprints a receipt only for a payment loaded for editing, with the same guard as delete.
        /// Otherwise it does nothing and shows no message.
        /// </summary>
        private void btnOthFReceipt_Click(object sender, EventArgs e)
        {
            if (m_Studid > 0 && m_InstId > 0 && btnOthFSave.Text == "Update")
            {
                installmentIdForReceipt = m_InstId.ToString();
                SelectedMonth();
                btnRecipt_Click(sender, e);
            }
        }

        /// <summary>
        /// The cheque/DD group is shown only for "Cheque" or "DD", the same two modes for which
        /// save runs the cheque checks.
        /// </summary>
        private void cboPayMode_OtherFees_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbChequeDD_OtherFees.Visible = false;
            if (cboPayMode_OtherFees.Text == "Cheque" || cboPayMode_OtherFees.Text == "DD")
                gbChequeDD_OtherFees.Visible = true;
        }
    }
}
