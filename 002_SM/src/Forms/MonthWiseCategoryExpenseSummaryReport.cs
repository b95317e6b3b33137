/*
 * Builds a single-month expense report that totals spending per expense type. The user picks a
 * month, and the picker keeps it on its first day. View starts a BackgroundWorker and shows a
 * modal progress dialog. The worker fills repds with the configuration row, the month's per-type
 * sums and the expense type list, then gives a new Crystal report and its month parameter to the
 * receipt viewer form. When the worker finishes, the dialog closes and either the viewer opens or
 * a warning says the month had no expenses.
 */
namespace SM.Forms
{
    using CrystalDecisions.CrystalReports.Engine;
    using SM;
    using SM.Class;
    using SM.Reports.ReportsForm;
    using SM.Reports.RptReports;
    using SM.UserComponents;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MonthWiseCategoryExpenseSummaryReport : Form
    {
        private ComButton btnCancel;
        private ComButton cmdShow;
        private IContainer components = null;
        private DataSet ds = new DataSet();
        private DateTimePicker dt;
        /// <summary>
        /// Set by worker_DoWork and read by worker_RunWorkerCompleted, where it chooses between
        /// opening the report and warning about an empty month.
        /// </summary>
        private bool Expensefound = false;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.Label lblHeading;
        private ObjectClass obj = new ObjectClass();
        private processing process;
        /// <summary>
        /// Replaced on every run, so a second View never carries over tables from the previous one.
        /// </summary>
        private DataSet repds;
        private System.ComponentModel.BackgroundWorker worker;
        private clsGetData GetData = new clsGetData();
        private Validation val = new Validation();

        public MonthWiseCategoryExpenseSummaryReport()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            this.process = new processing();
            // The viewer form is created on the UI thread before the worker starts, so that
            // worker_DoWork only has to fill in its parameters and report.
            this.obj.studReceipt = new frmStdRecipt();
            this.obj.studReceipt.MdiParent = base.MdiParent;
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            this.worker.RunWorkerAsync();
            // ShowDialog blocks this handler until worker_RunWorkerCompleted closes the progress
            // dialog.
            this.process.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            // Pulls any picked day back to the 1st of its month, so the 17th becomes the 1st and
            // the month parameter is always a month start.
            this.dt.Value = new DateTime(this.dt.Value.Year, this.dt.Value.Month, 1);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdShow = new ComButton(this.components);
            this.label39 = new System.Windows.Forms.Label();
            this.btnCancel = new ComButton(this.components);
            this.dt = new System.Windows.Forms.DateTimePicker();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.cmdShow);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.dt);
            this.groupBox1.Location = new Point(12, 0x30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x15b, 0x9b);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            this.cmdShow.Location = new Point(0x60, 0x5c);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new Size(0x3f, 0x17);
            this.cmdShow.TabIndex = 0x2f;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new EventHandler(this.cmdShow_Click);
            this.label39.Location = new Point(0x51, 0x2f);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x2b, 13);
            this.label39.TabIndex = 0x2d;
            this.label39.Text = "Month :";
            this.btnCancel.Location = new Point(180, 0x5c);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x39, 0x17);
            this.btnCancel.TabIndex = 0x30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.dt.Format = DateTimePickerFormat.Short;
            this.dt.Location = new Point(130, 0x2b);
            this.dt.Name = "dt";
            this.dt.RightToLeftLayout = true;
            this.dt.ShowUpDown = true;
            this.dt.Size = new Size(0x59, 20);
            this.dt.TabIndex = 0x2b;
            this.dt.ValueChanged += new EventHandler(this.dt_ValueChanged);
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHeading.Location = new Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(630, 0x25);
            this.lblHeading.TabIndex = 0x6c;
            this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(630, 540);
            base.Controls.Add(this.lblHeading);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "MonthWiseCategoryExpenseSummaryReport";
            this.Text = "MonthWiseCategoryExpenseSummaryReport";
            base.Load += new EventHandler(this.MonthWiseCategoryExpenseSummaryReport_Load);
            base.Resize += new EventHandler(this.MonthWiseCategoryExpenseSummaryReport_Resize);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void MonthWiseCategoryExpenseSummaryReport_Load(object sender, EventArgs e)
        {
            this.dt.Format = DateTimePickerFormat.Custom;
            this.dt.CustomFormat = "MMM yyyy";
            this.dt.Value = new DateTime(this.dt.Value.Year, this.dt.Value.Month, 1);
            this.dt.MinDate = getSettings.dS_Fiscal;
            // Day 28 exists in every month, so this constructor cannot throw whatever month the
            // fiscal year ends in.
            this.dt.MaxDate = new DateTime(getSettings.dE_Fiscal.Year, getSettings.dE_Fiscal.Month, 0x1c);
        }

        private void MonthWiseCategoryExpenseSummaryReport_Resize(object sender, EventArgs e)
        {
            this.val.SetFrmSize(this);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.repds = new DataSet();
            this.ds = this.GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            // A DataTable can belong to only one DataSet, so each result is copied before it is
            // added to repds.
            this.repds.Tables.Add(this.ds.Tables[0].Copy());
            // Filters on month and year separately with DatePart and returns one summed Amount row
            // per ExpenseTypeID.
            this.ds = this.GetData.getInfo(string.Concat(new object[] { "select ExpenseTypeID, SUM((Amount)) AS Amount from Expenses Where DatePart('m',ExpenseDate)=", this.dt.Value.Month, " and DatePart('yyyy',ExpenseDate)=", this.dt.Value.Year, " GROUP BY ExpenseTypeID" }), "Expenses");
            if (this.ds.Tables[0].Rows.Count > 0)
            {
                this.repds.Tables.Add(this.ds.Tables[0].Copy());
                this.Expensefound = true;
                this.ds = this.GetData.getInfo("select ID,Type from ExpenseTypes", "ExpenseTypes");
                this.repds.Tables.Add(this.ds.Tables[0].Copy());
                this.obj.studReceipt.paramNames = new object[1];
                this.obj.studReceipt.paramValues = new object[1];
                this.obj.studReceipt.paramNames[0] = "month";
                this.obj.studReceipt.paramValues[0] = this.dt.Value.Date;
                rptMonthWiseCategoryExpenseSummary crystalReport = new rptMonthWiseCategoryExpenseSummary();
                // The Images table gets its own source before the report-wide SetDataSource call
                // binds repds.
                crystalReport.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                crystalReport.SetDataSource(this.repds);
                this.obj.studReceipt.crystalReport = crystalReport;
            }
            else
            {
                this.Expensefound = false;
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress dialog is closed first so that the click handler blocked in ShowDialog
            // can return.
            this.process.Close();
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!this.Expensefound)
            {
                getSettings.Message_Warning("No expenses found in seleceted month.", "School Magica");
            }
            else
            {
                this.obj.studReceipt.Show();
            }
        }
    }
}
