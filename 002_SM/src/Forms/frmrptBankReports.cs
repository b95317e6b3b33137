using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Bank reports, by iReportType: 2 bank wise deposits, 3 bounced cheques, 4 cheque payments of fees; one bank or all, between two dates (rptBankwiseFeeDeposit, rptBankwiseChequeBounce, rptChequePaymentDetails).
    /// </summary>
    public class frmrptBankReports : Form
    {
        private BackgroundWorker worker;
        private processing process;
        private ObjectClass obj = new ObjectClass();
        private Validation val = new Validation();
        private clsGetData GetData = new clsGetData();
        private DataSet repds = new DataSet();
        private bool bFound = false;
        private string sReportHeader = "";
        private DateTime FromDate = new DateTime();
        private DateTime ToDate = new DateTime();
        private int iBankId = 0;
        public int iReportType = 2;
        private IContainer components = null;
        private GroupBox grpbSearch;
        private Label lblFromDate;
        private DateTimePicker dtFromDate;
        private Label lblToDate;
        private DateTimePicker dtToDate;
        private Label lblBank;
        private UserComponents.ClsComboBox cboBank;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnClose;
        public Label lblHeading;

        public frmrptBankReports()
        {
            InitializeComponent();
        }

        private void BankReports_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            GetData.FillCombo_FromDataTable(cboBank, GetData.getInfo("SELECT BankID,BankName FROM BankDetail ORDER BY BankName", "BankID").Tables[0], "BankName", "BankID", true);
            // The hub sets no heading: it follows the report. Cheque payments are drawn on the payers' banks, so no bank is chosen.
            if (iReportType == 2)
                lblHeading.Text = "Bank Wise Fee Deposit";
            else if (iReportType == 3)
                lblHeading.Text = "Bounced Cheque";
            else
            {
                lblHeading.Text = "Cheque Payment Details";
                lblBank.Visible = false;
                cboBank.Visible = false;
            }
        }

        private void BankReports_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                dtFromDate.Focus();
                return;
            }
            // The worker reads only these fields, copied here on the UI thread.
            FromDate = dtFromDate.Value.Date;
            ToDate = dtToDate.Value.Date;
            sReportHeader = "<Center><h3>" + lblHeading.Text + "</h3></Center><br>";
            iBankId = 0;
            if (cboBank.SelectedIndex > 0)
            {
                iBankId = Convert.ToInt32(cboBank.SelectedValue);
                sReportHeader += "<b>Bank :</b>&nbsp;&nbsp;" + cboBank.Text + "<br>";
            }
            sReportHeader += "<p align=right><b> From : </b>" + FromDate.ToString(getSettings.s_sDateFormat) + "     <b> To : </b> " + ToDate.ToString(getSettings.s_sDateFormat) + "</p>";
            repds.Tables.Clear();
            bFound = false;
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            process = new processing();
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Runs on a worker thread: the deposits, bounced cheques or cheque receipts of the range.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string sSQL;
            if (iReportType == 2)
                sSQL = "SELECT bdd.DepositDate, bd.BankName, bd.AccountNo, bdd.DepositMode, bdd.ChequeNo, bdd.ChequeDate, bdd.Category, bdd.Status, bdd.Remark, bdd.Amount " +
                    "FROM BankDepositDetails bdd LEFT JOIN BankDetail bd ON bdd.DepositBankId=bd.BankID WHERE bdd.DepositDate BETWEEN ? AND ?" + (iBankId > 0 ? " AND bdd.DepositBankId=?" : "") + " ORDER BY bd.BankName, bdd.DepositDate";
            else if (iReportType == 3)
                sSQL = "SELECT bch.BouncedChequeDate, bd.BankName AS DepositedBank, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, bch.ChequeNo, bch.ChequeDate, bch.BankName, bch.BouncedChequeRemark, bch.Amount " +
                    "FROM (BouncedChequeHistory bch INNER JOIN StudentReg sr ON bch.StudId=sr.StudId) LEFT JOIN BankDetail bd ON bch.DepositedBankId=bd.BankID WHERE bch.BouncedChequeDate BETWEEN ? AND ?" + (iBankId > 0 ? " AND bch.DepositedBankId=?" : "") + " ORDER BY bd.BankName, bch.BouncedChequeDate";
            else
                sSQL = "SELECT id.PayDate, IIF(ISNULL(id.provReceipt) OR id.provReceipt='', id.ReceiptNo, id.provReceipt) AS ReceiptNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, id.PayMode, id.ChequeNo, id.ChequeDate, id.BankName, id.StudPay " +
                    "FROM InstallmentDetails id INNER JOIN StudentReg sr ON id.StudID=sr.StudId WHERE id.ByCheque=True AND id.StudPay>0 AND id.PayDate BETWEEN ? AND ? ORDER BY id.PayDate, id.InstId";
            DataTable dt;
            if (iBankId > 0 && iReportType != 4)
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate, iBankId).Tables[0];
            else
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate).Tables[0];
            bFound = dt.Rows.Count > 0;
            if (!bFound)
                return;
            repds.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
            repds.Tables.Add(dt.Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            ReportDocument rpt = iReportType == 2 ? (ReportDocument)new rptBankwiseFeeDeposit() : iReportType == 3 ? (ReportDocument)new rptBankwiseChequeBounce() : new rptChequePaymentDetails();
            rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = rpt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (!bFound)
                getSettings.Message_Warning("No records found for the selected criteria.", "School Magica");
            else
                obj.studReceipt.Show();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cboBank = new SM.UserComponents.ClsComboBox(this.components);
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.grpbSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbSearch
            // 
            this.grpbSearch.Controls.Add(this.lblBank);
            this.grpbSearch.Controls.Add(this.cboBank);
            this.grpbSearch.Controls.Add(this.lblFromDate);
            this.grpbSearch.Controls.Add(this.dtFromDate);
            this.grpbSearch.Controls.Add(this.lblToDate);
            this.grpbSearch.Controls.Add(this.dtToDate);
            this.grpbSearch.Controls.Add(this.btnView);
            this.grpbSearch.Controls.Add(this.btnClose);
            this.grpbSearch.Location = new System.Drawing.Point(23, 50);
            this.grpbSearch.Name = "grpbSearch";
            this.grpbSearch.Size = new System.Drawing.Size(403, 175);
            this.grpbSearch.TabIndex = 0;
            this.grpbSearch.TabStop = false;
            this.grpbSearch.Text = "Search By";
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(20, 39);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(90, 13);
            this.lblBank.Text = "Bank :";
            // 
            // cboBank
            // 
            this.cboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(116, 35);
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(244, 21);
            this.cboBank.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(20, 74);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(70, 13);
            this.lblFromDate.Text = "From Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(93, 70);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtFromDate.TabIndex = 2;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(204, 74);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(60, 13);
            this.lblToDate.Text = "To Date :";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(262, 70);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 3;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(116, 126);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(218, 126);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptBankReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptBankReports";
            this.Text = "Bank Reports";
            this.Load += new System.EventHandler(this.BankReports_Load);
            this.Resize += new System.EventHandler(this.BankReports_Resize);
            this.grpbSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
