/*
 * Windows Forms screen that takes a date range and a visitor category (all, student or staff),
 * queries visit records on a background worker and hands a filled report to a viewer form.
 * Clicking View checks the dates, sets the filter fields, creates the viewer and a processing
 * dialog, then starts the worker. The worker builds the SQL and the header and binds the report
 * tables. The completion handler closes the dialog and shows either the viewer or a warning. The
 * click handler and both worker callbacks share sCond, iVisitingType, sReportHeader and
 * paymentfound, so these must be set before RunWorkerAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SM.Forms
{
    public class frmrptVisitor : Form
    {
        public frmrptVisitor()
        {
            InitializeComponent();
        }

        BackgroundWorker worker;
        processing process;

        private GroupBox groupBox1;
        private Panel panel1;
        private RadioButton rbtnStaff;
        private RadioButton rbtnStudent;
        private RadioButton rbtnAll;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnView;
        private DateTimePicker dtToDate;
        private Label label11;
        private Label label10;
        private Label label9;
        private DateTimePicker dtFromDate;
        public Label lblHeading;
        private IContainer components = null;

        SM.Class.Validation val = new Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet ds2 = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Set by the worker from the query's row count and read by the completion handler to pick
        /// between the viewer and the warning.
        /// </summary>
        bool paymentfound = false;
        /// <summary>
        /// Public so a caller can set it before Load. Only the value 1 sets the heading and
        /// attaches the query handler.
        /// </summary>
        public int iReportType = 1;
        /// <summary>
        /// SQL fragment appended after WHERE 1=1. It stays empty for All, so every RegType matches.
        /// </summary>
        string sCond = "";
        string sReportHeader = "";
        /// <summary>
        /// 0 means all, 1 student and 2 staff. The values 1 and 2 are the same RegType values used
        /// in sCond.
        /// </summary>
        int iVisitingType = 0;

        private void frmrptVisitor_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void frmrptVisitor_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
            if (iReportType == 2)
            {
            }
            else if(iReportType == 3)
            {
            }
            else
            {
                lblHeading.Text = "Date Wise Visitor List";
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // Reset on each click because the All branch never assigns sCond, so a Student or
            // Staff filter from an earlier run would otherwise remain.
            sCond = "";
            sReportHeader = "<Center><h3>Date Wise Visitor List</h3></Center><br>";

            // Only the Date parts are compared, so the time of day held by the pickers cannot
            // cause a false rejection.
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                SM.Class.getSettings.Message_Warning("From date should not be greater than To date.", "School Magica");
                return;
            }

            if (rbtnAll.Checked)
                iVisitingType = 0;
            else if (rbtnStudent.Checked)
            {
                iVisitingType = 1;
                sCond = " AND vd.RegType=1";
            }
            else if (rbtnStaff.Checked)
            {
                iVisitingType = 2;
                sCond = " AND vd.RegType=2";
            }

            // A new viewer is made on each click and given this form's MDI parent, so it opens in
            // the same container.
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            process = new processing();
            worker = new BackgroundWorker();

            // DoWork is attached only for report type 1. For any other type the worker completes
            // with no work done.
            if (iReportType == 1)
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);

            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The worker starts before ShowDialog because ShowDialog blocks until the completion
            // handler calls process.Close.
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string StartMonth = "", SQLString = "";
            // Builds an inclusive BETWEEN range of date literals. It is compared with
            // DATEVALUE(InDateTime), so the time is dropped and a from/to of the same day matches
            // every visit on that day.
            StartMonth = " BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date)
                                            + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "#";

            if(iReportType == 1)
                sReportHeader = "<Center><h3>Date Wise Visitor List</h3></Center><br>";

            if (iVisitingType == 1)
                sReportHeader = sReportHeader + "<p><b>Visiting Type :</b>Student</p>";
            else if (iVisitingType == 2)
                sReportHeader = sReportHeader + "<p><b>Visiting Type :</b>Staff</p>";

            this.sReportHeader = this.sReportHeader + "<p align=right><b> From : </b>" + this.dtFromDate.Text + "     <b> To : </b> " + this.dtToDate.Text + "</p>";

            // StringCol4 resolves the visited person: for RegType 1 it reads StudentReg by StudId,
            // otherwise TrainerDetails by TrainerId. The trainer registration number is added in
            // parentheses only when it is neither null nor empty. The columns are aliased to the
            // generic names bound to the report's CommonDt table.
            SQLString ="SELECT  vd.VisitorId,vd.VisitorName AS StringCol1,vd.Address AS StringCol2,vd.ContactNo AS StringCol3, "
                        + "IIf(vd.RegType=1,(SELECT FName&' '& MName&' '&LName&'\r\n                 ('&RegistrationNumber &') ' "
                        + "FROM StudentReg WHERE StudId=vd.RegId),(SELECT F_Name&' '&M_Name&' '&L_Name& IIF(ISNULL(RegistrationNo) OR RegistrationNo='' "
                        + ",'', ' ('&RegistrationNo&') ') FROM TrainerDetails WHERE \r\n                 TrainerId =vd.RegId)) AS StringCol4,  "
                        + "vd.RegType AS IntegerCol3, vd.RegId AS IntegerCol4,vd.Remarks AS StringCol5, vd.VisitingPurpose AS StringCol6,\r\n                 "
                        + "FORMAT(vd.InDateTime,'h:mm AM/PM') AS StringCol7,FORMAT(vd.OutDateTime,'h:mm AM/PM') AS StringCol8,vd.InDateTime AS DateCol1,"
                        + "vd.OutDateTime AS DateCol2, vd.UserId FROM VisitorDetails AS vd  \r\n                 WHERE 1=1 " + sCond + " AND DATEVALUE(vd.InDateTime) " + StartMonth;

            SQLString += " ORDER BY vd.InDateTime ";

            DataSet dataSet = GetData.getInfo(SQLString, "CommonDt");
            // An empty result still builds the report, but the completion handler shows only a
            // warning.
            if (dataSet.Tables[0].Rows.Count > 0)
                paymentfound = true;
            else
                paymentfound = false;

            // The report receives a single parameter, reportHeader, which carries the HTML header
            // built above.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;

            DataSet config = GetData.GetDataAsOut("Configuration");

            Reports.RptReports.rptDatewiseVisitorList reportforall = new Reports.RptReports.rptDatewiseVisitorList();

            // Feeds the report three tables: the logo images, the visitor rows and the
            // configuration data.
            reportforall.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            reportforall.Database.Tables["CommonDt"].SetDataSource(dataSet);
            reportforall.Database.Tables["Configuration"].SetDataSource(config);
            obj.studReceipt.crystalReport = reportforall;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed first so that ShowDialog in the click handler returns before
            // any message box appears.
            process.Close();

            // An exception thrown in DoWork arrives here as e.Error, and only its message is
            // shown.
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }

            if (!paymentfound)
            {
                SM.Class.getSettings.Message_Warning("No records found for given search criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblHeading = new Label();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.rbtnStaff = new RadioButton();
            this.rbtnStudent = new RadioButton();
            this.rbtnAll = new RadioButton();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.dtToDate = new DateTimePicker();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.dtFromDate = new DateTimePicker();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(630, 37);
            this.lblHeading.TabIndex = 104;
            this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.dtToDate);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.dtFromDate);
            this.groupBox1.Location = new Point(43, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 146);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnStaff);
            this.panel1.Controls.Add(this.rbtnStudent);
            this.panel1.Controls.Add(this.rbtnAll);
            this.panel1.Location = new Point(113, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(223, 28);
            this.panel1.TabIndex = 107;
            // 
            // rbtnStaff
            // 
            this.rbtnStaff.AutoSize = true;
            this.rbtnStaff.Dock = DockStyle.Left;
            this.rbtnStaff.Location = new Point(98, 0);
            this.rbtnStaff.Name = "rbtnStaff";
            this.rbtnStaff.Size = new Size(47, 28);
            this.rbtnStaff.TabIndex = 2;
            this.rbtnStaff.Text = "Staff";
            this.rbtnStaff.UseVisualStyleBackColor = true;
            // 
            // rbtnStudent
            // 
            this.rbtnStudent.AutoSize = true;
            this.rbtnStudent.Dock = DockStyle.Left;
            this.rbtnStudent.Location = new Point(36, 0);
            this.rbtnStudent.Name = "rbtnStudent";
            this.rbtnStudent.Size = new Size(62, 28);
            this.rbtnStudent.TabIndex = 1;
            this.rbtnStudent.Text = "Student";
            this.rbtnStudent.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Dock = DockStyle.Left;
            this.rbtnAll.Location = new Point(0, 0);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new Size(36, 28);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "All";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(160, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 106;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new Point(79, 100);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(75, 23);
            this.btnView.TabIndex = 105;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnGo_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new Point(256, 19);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new Size(80, 20);
            this.dtToDate.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.Location = new Point(229, 23);
            this.label11.Name = "label11";
            this.label11.Size = new Size(26, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "To :";
            // 
            // label10
            // 
            this.label10.Location = new Point(113, 23);
            this.label10.Name = "label10";
            this.label10.Size = new Size(36, 13);
            this.label10.TabIndex = 101;
            this.label10.Text = "From :";
            // 
            // label9
            // 
            this.label9.Location = new Point(37, 23);
            this.label9.Name = "label9";
            this.label9.Size = new Size(45, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new Point(149, 19);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new Size(80, 20);
            this.dtFromDate.TabIndex = 99;
            // 
            // frmrptVisitor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(630, 540);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmrptVisitor";
            this.Text = "frmrptVisitor";
            this.Load += new EventHandler(this.frmrptVisitor_Load);
            this.Resize += new EventHandler(this.frmrptVisitor_Resize);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
