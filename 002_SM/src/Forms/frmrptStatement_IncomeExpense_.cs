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
    /// Expense ledger (iReportType 1) or income ledger (iReportType 2): the entries of one type or of every type between two dates, with the running total of each type (rptExpenseLedger, rptIncomeLedger).
    /// </summary>
    public class frmrptStatement_IncomeExpense_ : Form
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
        private int iTypeId = 0;
        public int iReportType = 1;
        private IContainer components = null;
        private GroupBox grpbSearch;
        private Label lblFromDate;
        private DateTimePicker dtFromDate;
        private Label lblToDate;
        private DateTimePicker dtToDate;
        private Label lblType;
        private UserComponents.ClsComboBox cboType;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnClose;
        public Label lblHeading;

        public frmrptStatement_IncomeExpense_()
        {
            InitializeComponent();
        }

        private void Statement_IncomeExpense_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            GetData.FillCombo_FromDataTable(cboType, GetData.getInfo(iReportType == 1 ? "SELECT ID,Type FROM ExpenseTypes ORDER BY Type" : "SELECT ID,Type FROM IncomeTypes ORDER BY Type", "ID").Tables[0], "Type", "ID", true);
            lblType.Text = iReportType == 1 ? "Expense Type :" : "Income Type :";
        }

        private void Statement_IncomeExpense_Resize(object sender, EventArgs e)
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
            iTypeId = 0;
            if (cboType.SelectedIndex > 0)
            {
                iTypeId = Convert.ToInt32(cboType.SelectedValue);
                sReportHeader += "<b>Type :</b>&nbsp;&nbsp;" + cboType.Text + "<br>";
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
        /// Runs on a worker thread: the entries of the range, ordered by type and date, then each type's running total.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string sSQL;
            if (iReportType == 1)
                sSQL = "SELECT e.ExpenseDate AS EntryDate, et.Type AS LedgerType, IIF(ISNULL(e.PayeeName) OR e.PayeeName='', e.PaidTo, e.PayeeName) AS Particulars, e.PayMode, e.ChequeNo, e.VNo AS VoucherNo, e.Amount " +
                    "FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeID=et.ID WHERE e.ExpenseDate BETWEEN ? AND ?" + (iTypeId > 0 ? " AND e.ExpenseTypeID=?" : "") + " ORDER BY et.Type, e.ExpenseDate, e.Id";
            else
                sSQL = "SELECT i.PayDate AS EntryDate, it.Type AS LedgerType, i.ReceivedBy AS Particulars, i.Paymode AS PayMode, i.ChequeNo, IIF(ISNULL(i.ProvReceipt) OR i.ProvReceipt='', i.ReceiptNo, i.ProvReceipt) AS VoucherNo, i.Amount " +
                    "FROM Incomes i INNER JOIN IncomeTypes it ON i.IncomeTypeId=it.ID WHERE i.PayDate BETWEEN ? AND ?" + (iTypeId > 0 ? " AND i.IncomeTypeId=?" : "") + " ORDER BY it.Type, i.PayDate, i.IncomeId";
            DataTable dt;
            if (iTypeId > 0)
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate, iTypeId).Tables[0];
            else
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate).Tables[0];
            // The running total starts again with each type.
            dt.Columns.Add("Total", typeof(double));
            string sType = null;
            double dTotal = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["LedgerType"].ToString() != sType)
                {
                    sType = dr["LedgerType"].ToString();
                    dTotal = 0;
                }
                dTotal += Convert.ToDouble(dr["Amount"]);
                dr["Total"] = dTotal;
            }
            bFound = dt.Rows.Count > 0;
            if (!bFound)
                return;
            repds.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
            repds.Tables.Add(dt.Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            ReportDocument rpt = iReportType == 1 ? (ReportDocument)new rptExpenseLedger() : new rptIncomeLedger();
            rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = rpt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (!bFound)
                getSettings.Message_Warning("No entries found for the selected criteria.", "School Magica");
            else
                obj.studReceipt.Show();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new SM.UserComponents.ClsComboBox(this.components);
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
            this.grpbSearch.Controls.Add(this.lblType);
            this.grpbSearch.Controls.Add(this.cboType);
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
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(20, 39);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(90, 13);
            this.lblType.Text = "Type :";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(116, 35);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(244, 21);
            this.cboType.TabIndex = 1;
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
            // frmrptStatement_IncomeExpense_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptStatement_IncomeExpense_";
            this.Text = "Statement";
            this.Load += new System.EventHandler(this.Statement_IncomeExpense_Load);
            this.Resize += new System.EventHandler(this.Statement_IncomeExpense_Resize);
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
