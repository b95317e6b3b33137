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
    /// Income and expense statement: incomes, the fees received each day and expenses between two dates, by date, with the running balance (rptIncomeExpenseStatement).
    /// </summary>
    public class frmrptIncomeExpenseStatement : Form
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
        private IContainer components = null;
        private GroupBox grpbSearch;
        private Label lblFromDate;
        private DateTimePicker dtFromDate;
        private Label lblToDate;
        private DateTimePicker dtToDate;
        private UserComponents.ComButton btnView;
        private UserComponents.ComButton btnClose;
        public Label lblHeading;

        public frmrptIncomeExpenseStatement()
        {
            InitializeComponent();
        }

        private void IncomeExpenseStatement_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
        }

        private void IncomeExpenseStatement_Resize(object sender, EventArgs e)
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
        /// Runs on a worker thread: incomes and fees on the income side, expenses on the expense side, then the balance row by row.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = GetData.getInfo("SELECT i.PayDate AS EntryDate, it.Type AS Particulars, CDbl(i.Amount) AS Income, CDbl(0) AS Expense FROM Incomes i INNER JOIN IncomeTypes it ON i.IncomeTypeId=it.ID WHERE i.PayDate BETWEEN ? AND ?" +
                " UNION ALL SELECT id.PayDate, 'Fees Received', CDbl(SUM(id.StudPay)), CDbl(0) FROM InstallmentDetails id WHERE id.StudPay>0 AND id.PayDate BETWEEN ? AND ? GROUP BY id.PayDate" +
                " UNION ALL SELECT e.ExpenseDate, et.Type, CDbl(0), CDbl(e.Amount) FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeID=et.ID WHERE e.ExpenseDate BETWEEN ? AND ? ORDER BY EntryDate",
                "CommonDt", FromDate, ToDate, FromDate, ToDate, FromDate, ToDate).Tables[0];
            // The balance carries on from row to row: income adds, expense takes away.
            dt.Columns.Add("Balance", typeof(double));
            double dBalance = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dBalance += Convert.ToDouble(dr["Income"]) - Convert.ToDouble(dr["Expense"]);
                dr["Balance"] = dBalance;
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
            ReportDocument rpt = new rptIncomeExpenseStatement();
            rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = rpt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (!bFound)
                getSettings.Message_Warning("No income or expense found in selected date range.", "School Magica");
            else
                obj.studReceipt.Show();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbSearch = new System.Windows.Forms.GroupBox();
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
            this.grpbSearch.Controls.Add(this.lblFromDate);
            this.grpbSearch.Controls.Add(this.dtFromDate);
            this.grpbSearch.Controls.Add(this.lblToDate);
            this.grpbSearch.Controls.Add(this.dtToDate);
            this.grpbSearch.Controls.Add(this.btnView);
            this.grpbSearch.Controls.Add(this.btnClose);
            this.grpbSearch.Location = new System.Drawing.Point(23, 50);
            this.grpbSearch.Name = "grpbSearch";
            this.grpbSearch.Size = new System.Drawing.Size(403, 140);
            this.grpbSearch.TabIndex = 0;
            this.grpbSearch.TabStop = false;
            this.grpbSearch.Text = "Search By";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(20, 39);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(70, 13);
            this.lblFromDate.Text = "From Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(93, 35);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtFromDate.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(204, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(60, 13);
            this.lblToDate.Text = "To Date :";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(262, 35);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 2;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(116, 91);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(218, 91);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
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
            // frmrptIncomeExpenseStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grpbSearch);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptIncomeExpenseStatement";
            this.Text = "Income Expense Statement";
            this.Load += new System.EventHandler(this.IncomeExpenseStatement_Load);
            this.Resize += new System.EventHandler(this.IncomeExpenseStatement_Resize);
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
