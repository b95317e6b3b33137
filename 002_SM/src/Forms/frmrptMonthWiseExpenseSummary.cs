/*
 * Builds an expense report for a span of whole months. Both pickers keep their value on the 1st of
 * the chosen month. View turns them into fromdate, the first day of the start month, and todate,
 * the last day of the end month, then checks their order. Only when the order is valid does a
 * BackgroundWorker run while a modal progress dialog is shown. The worker collects the
 * configuration row and every expense in the span into repds, attaches a Crystal report with both
 * dates as parameters, and its completion handler either opens the viewer or warns.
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

    public class frmrptMonthWiseExpenseSummary : Form
    {
        private ComButton btnCancel;
        private ComButton cmdShow;
        private IContainer components = null;
        private DataSet ds = new DataSet();
        private DateTimePicker dtFrom;
        /// <summary>
        /// Written by cmdShow_Click on the UI thread, then read by worker_DoWork for the query and
        /// the report parameters.
        /// </summary>
        private DateTime fromdate;
        /// <summary>
        /// Carries the worker's result to worker_RunWorkerCompleted. Only an actual run of the
        /// worker resets it.
        /// </summary>
        private bool Expensefound = false;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.Label lblHeading;
        private ObjectClass obj = new ObjectClass();
        private processing process;
        private DataSet repds;
        private DateTimePicker dtTo;
        private DateTime todate;
        private System.ComponentModel.BackgroundWorker worker;
        private clsGetData GetData = new clsGetData();
        private Validation val = new Validation();

        public frmrptMonthWiseExpenseSummary()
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
            this.obj.studReceipt = new frmStdRecipt();
            this.obj.studReceipt.MdiParent = base.MdiParent;
            this.fromdate = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, 1);
            // DaysInMonth gives the true last day, for example 29 for February in a leap year or
            // 30 for April, so the range covers the whole end month.
            this.todate = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, DateTime.DaysInMonth(this.dtTo.Value.Year, this.dtTo.Value.Month));
            // Both pickers are pinned to day 1, so comparing them compares months. Picking the
            // same month for both passes the check.
            if (this.dtFrom.Value.Date > this.dtTo.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                this.worker = new System.ComponentModel.BackgroundWorker();
                this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                this.worker.RunWorkerAsync();
                // Blocks until worker_RunWorkerCompleted closes the progress dialog. When the
                // check above fails, no worker starts and this dialog is never shown.
                this.process.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            // Setting Value here raises ValueChanged again, but the value is then already the 1st,
            // so nothing more changes.
            this.dtFrom.Value = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, 1);
        }

        private void dtTo_ValueChanged(object sender, EventArgs e)
        {
            this.dtTo.Value = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, 1);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtFrom = new DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.dtTo = new DateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdShow = new ComButton(this.components);
            this.btnCancel = new ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.dtFrom.Format = DateTimePickerFormat.Short;
            this.dtFrom.Location = new Point(0x7c, 0x21);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.ShowUpDown = true;
            this.dtFrom.Size = new Size(110, 20);
            this.dtFrom.TabIndex = 0x2b;
            this.dtFrom.ValueChanged += new EventHandler(this.dtFrom_ValueChanged);
            this.label38.Location = new Point(0x34, 0x44);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x3b, 13);
            this.label38.TabIndex = 0x2e;
            this.label38.Text = "To Month :";
            this.dtTo.Format = DateTimePickerFormat.Short;
            this.dtTo.Location = new Point(0x7c, 0x40);
            this.dtTo.Name = "dtTo";
            this.dtTo.ShowUpDown = true;
            this.dtTo.Size = new Size(110, 20);
            this.dtTo.TabIndex = 0x2c;
            this.dtTo.ValueChanged += new EventHandler(this.dtTo_ValueChanged);
            this.label39.Location = new Point(0x34, 0x25);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x45, 13);
            this.label39.TabIndex = 0x2d;
            this.label39.Text = "From Month :";
            this.groupBox1.Controls.Add(this.cmdShow);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.dtTo);
            this.groupBox1.Controls.Add(this.dtFrom);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Location = new Point(12, 0x34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x15b, 0x9b);
            this.groupBox1.TabIndex = 0x31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            this.cmdShow.Location = new Point(0x5d, 0x6a);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new Size(0x3f, 0x17);
            this.cmdShow.TabIndex = 0x2f;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new EventHandler(this.cmdShow_Click);
            this.btnCancel.Location = new Point(0xb1, 0x6a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x39, 0x17);
            this.btnCancel.TabIndex = 0x30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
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
            base.Name = "frmrptMonthWiseExpenseSummary";
            this.Text = "MonthWiseExpenseSummary";
            base.Load += new EventHandler(this.MonthWiseExpenseSummary_Load);
            base.Resize += new EventHandler(this.MonthWiseExpenseSummary_Resize);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void MonthWiseExpenseSummary_Load(object sender, EventArgs e)
        {
            this.dtFrom.Format = DateTimePickerFormat.Custom;
            this.dtTo.Format = DateTimePickerFormat.Custom;
            this.dtFrom.CustomFormat = "MMM yyyy";
            this.dtTo.CustomFormat = "MMM yyyy";
            this.dtFrom.Value = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, 1);
            this.dtFrom.MinDate = getSettings.dS_Fiscal;
            // Day 28 exists in every month, so the upper limit can always be built for the fiscal
            // end month.
            this.dtFrom.MaxDate = new DateTime(getSettings.dE_Fiscal.Year, getSettings.dE_Fiscal.Month, 0x1c);
            this.dtTo.Value = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, 1);
            this.dtTo.MinDate = getSettings.dS_Fiscal;
            this.dtTo.MaxDate = new DateTime(getSettings.dE_Fiscal.Year, getSettings.dE_Fiscal.Month, 0x1c);
        }

        private void MonthWiseExpenseSummary_Resize(object sender, EventArgs e)
        {
            this.val.SetFrmSize(this);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.repds = new DataSet();
            this.ds = this.GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            // Copied because a DataTable cannot be added to a second DataSet while it still
            // belongs to ds.
            this.repds.Tables.Add(this.ds.Tables[0].Copy());
            // Both bounds are inclusive and the rows come back in date order, one row per expense
            // with no grouping.
            this.ds = this.GetData.getInfo("select Amount,ExpenseDate from Expenses where ExpenseDate>=#" + getSettings.get_set_Date_MMddyyyy(this.fromdate.Date) + "# and ExpenseDate<=#" + getSettings.get_set_Date_MMddyyyy(this.todate.Date) + "# ORDER BY ExpenseDate", "Expenses");
            if (this.ds.Tables[0].Rows.Count > 0)
            {
                this.repds.Tables.Add(this.ds.Tables[0].Copy());
                this.Expensefound = true;
                // Names and values are matched by index, so entry 0 pairs "todate" with todate and
                // entry 1 pairs "FromDate" with fromdate.
                this.obj.studReceipt.paramNames = new object[2];
                this.obj.studReceipt.paramValues = new object[2];
                this.obj.studReceipt.paramNames[0] = "todate";
                this.obj.studReceipt.paramNames[1] = "FromDate";
                // The report receives the widened fromdate and todate used in the query.
                this.obj.studReceipt.paramValues[0] = this.todate;
                this.obj.studReceipt.paramValues[1] = this.fromdate;
                rptMonthWiseExpenseSummary crystalReport = new rptMonthWiseExpenseSummary();
                // The logo table is bound on its own before repds becomes the main data source.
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
            // Closing the dialog first lets cmdShow_Click return from ShowDialog before any
            // warning appears.
            this.process.Close();
            if (e.Error != null)
            {
                // An exception thrown in worker_DoWork arrives here as e.Error. Only its message
                // is shown, and the viewer stays hidden.
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (!this.Expensefound)
            {
                getSettings.Message_Warning("No expenses found within seleceted date range.", "School Magica");
            }
            else
            {
                // Shown without modality, as a child of the same MDI parent that cmdShow_Click
                // gave it.
                this.obj.studReceipt.Show();
            }
        }
    }
}
