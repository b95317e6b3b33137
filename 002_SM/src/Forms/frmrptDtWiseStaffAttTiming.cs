/*
 * Builds a staff attendance-timing report for a chosen date range and shows it in a report viewer
 * form. Clicking View checks the dates, creates the viewer, and starts a BackgroundWorker while a
 * modal processing dialog blocks the screen. The worker queries in/out times, computes each row's
 * worked time and a grand total, and binds the data and parameters to the Crystal report. The
 * completion handler closes the dialog and then either shows the viewer or a warning. The handler
 * and worker pass results through the shared fields ds, repds, attendancetaken and
 * obj.studReceipt.
 */
using System;
using System.Windows.Forms;
using SM.Class;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;
using SM.UserComponents;
using System.Drawing;
using System.Drawing.Imaging;

namespace SM.Forms
{
    public class frmrptDtWiseStaffAttTiming : Form
    {
        System.ComponentModel.BackgroundWorker worker;
        processing process;
        private GroupBox groupBox2;
        private Label lblShowLastAttDate;
        private Label lblLastAttTaken;
        private ComButton btnClose;
        private DateTimePicker dtToDate;
        private Label label5;
        private ComButton btnView;
        private DateTimePicker dtFromDate;
        private Label label4;
        public Label lblHeading;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Written by worker_DoWork and read by worker_RunWorkerCompleted to choose between showing
        /// the report and warning that no records were found.
        /// </summary>
        bool attendancetaken = false;
        private System.ComponentModel.IContainer components = null;
        public frmrptDtWiseStaffAttTiming()
        {
            InitializeComponent();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica"); return;
            }
            // Clears the tables from the previous View click, because DoWork adds a table named
            // StaffAttdnceTiming each run and a DataSet rejects a second table with the same name.
            repds.Tables.Clear(); 
            obj.studReceipt = new frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The worker starts before ShowDialog, which blocks here until
            // worker_RunWorkerCompleted closes the processing dialog.
            worker.RunWorkerAsync();
            process.ShowDialog();
          
        }

        /// <summary>
        /// Runs on a worker thread and fills repds with the configuration table and the timing
        /// table, then builds the report and its parameters on obj.studReceipt for the completion
        /// handler to show.
        /// </summary>
        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());

            DataTable dtable = new DataTable("StaffAttdnceTiming");

            dtable.Columns.Add("AttendanceDate", typeof(DateTime));
            dtable.Columns.Add("Staffid", typeof(int));
            dtable.Columns.Add("intime", typeof(DateTime));
            dtable.Columns.Add("outtime", typeof(DateTime));
            dtable.Columns.Add("tAttendanceID", typeof(int));
            dtable.Columns.Add("F_Name", typeof(string));
            dtable.Columns.Add("L_Name", typeof(string));
            dtable.Columns.Add("totaltime", typeof(string));
            dtable.Columns.Add("RegistrationNo", typeof(string));
            
            DataRow dtrow;
            string qur = "";
            // Keeps only attendance IDs that have a time record between the two dates, written as
            // MM/dd/yyyy literals inside # marks. The query turns an in or out time equal to
            // #1/1/2001# into an empty string and returns other times formatted as Medium Time.
            qur = "SELECT tam.AttendanceDate, tat.trainerID AS StaffId, IIf(intime=#1/1/2001#,'',Format(intime,'Medium Time')) AS intime, \r\n                  IIf(outtime=#1/1/2001#,'',Format(outtime,'Medium Time')) AS outtime, tat.tAttendanceID, td.F_Name, td.L_Name, IIf(outtime=#1/1/2001#,\r\n                  '',DateDiff('n',[intime],[outtime])) AS totaltime, td.RegistrationNo\r\n                 FROM ((TrainerAttendanceTransaction AS tat INNER JOIN TrainerAttendanceMaster AS tam ON tat.TAttendanceId = tam.TAttendanceId) \r\n                 LEFT JOIN TrainerAttendanceTime AS atm ON (tat.trainerID = atm.TrainerId AND tat.TAttendanceId=atm.TAttendanceId)) LEFT JOIN TrainerDetails AS td ON tat.trainerID = td.TrainerID\r\n                 WHERE (((tat.tAttendanceID) In (SELECT  DISTINCT tat1.tAttendanceID FROM TrainerAttendanceTime tat1 WHERE tat1.AttendanceDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "#))) ORDER BY tam.AttendanceDate,td.F_Name,td.M_Name,td.L_Name,atm.InTime";
            ds = GetData.getInfo(qur, "StaffAttdnceTiming");
            // An empty result leaves attendancetaken false, so the completion handler warns
            // instead of opening an empty report.
            if(ds.Tables[0].Rows.Count>0)
                attendancetaken = true;
            else
                attendancetaken = false;
            int hours = 0;
            int minutes = 0;
            int totalhours=0;
            int totalmins=0;
            string strtotalhrs;
            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
            {
                DateTime indatetime=new DateTime();
                DateTime outdatetime=new DateTime();
                dtrow = dtable.NewRow();
                dtrow[0] = Convert.ToDateTime(ds.Tables[0].Rows[row]["AttendanceDate"].ToString());
                dtrow[1] = Convert.ToInt32(ds.Tables[0].Rows[row]["Staffid"].ToString());
                // An empty time string from the query leaves the column as DBNull in the report
                // table.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row]["intime"].ToString()))
                    dtrow[2] = Convert.ToDateTime(ds.Tables[0].Rows[row]["intime"].ToString());
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row]["outtime"].ToString()))
                    dtrow[3] = Convert.ToDateTime(ds.Tables[0].Rows[row]["outtime"].ToString());
                dtrow[4] = Convert.ToInt32(ds.Tables[0].Rows[row]["tAttendanceID"].ToString());
                dtrow[5] = ds.Tables[0].Rows[row]["F_Name"].ToString();
                dtrow[6] = ds.Tables[0].Rows[row]["L_Name"].ToString();
                dtrow[8] = ds.Tables[0].Rows[row]["RegistrationNo"].ToString();
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row]["intime"].ToString()))
                    indatetime = Convert.ToDateTime(ds.Tables[0].Rows[row]["intime"].ToString());
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row]["outtime"].ToString()))
                    outdatetime = Convert.ToDateTime(ds.Tables[0].Rows[row]["outtime"].ToString());

                // Hours and Minutes are components of the TimeSpan, not totals. For example, an in
                // time of 9:15 and an out time of 17:40 give 8 and 25.
                hours = (outdatetime).Subtract(indatetime).Hours;
                minutes = (outdatetime).Subtract(indatetime).Minutes;
                // A missing time leaves its DateTime at MinValue, so the subtraction above is
                // meaningless and the row counts as zero worked time.
                if(indatetime==DateTime.MinValue)
                {
                    hours = 0; minutes = 0;
                }
                else if (outdatetime == DateTime.MinValue)
                {
                    hours = 0; minutes = 0;
                }
                // Pads minutes to two digits, so 8 hours and 5 minutes become "8:05 hrs".
                dtrow[7] = hours + ":" + minutes.ToString().PadLeft(2, '0') + " hrs";
                totalhours = totalhours + hours;
                totalmins = totalmins + minutes;

                dtable.Rows.Add(dtrow);
                
            }
            // The table is copied into repds only after every row has been added.
            repds.Tables.Add(dtable.Copy());

            // Carries whole hours out of the summed minutes. For example, 10 hours and 95 minutes
            // become 11 hours and 35 minutes, shown as "11:35 hrs".
            totalhours = totalhours + (totalmins / 60);
            totalmins = totalmins % 60;
            strtotalhrs = totalhours + ":" + totalmins.ToString().PadLeft(2, '0')+" hrs";

            rptdtWiseStaffAttTiming RPT = new rptdtWiseStaffAttTiming();
            // Supplies the report's Images table with the logo data before the main dataset is
            // bound.
            RPT.Database.Tables["Images"].SetDataSource((System.Data.DataTable)GetLogo.ImageTable());
            // The name and value arrays are matched by index, so each name at a position pairs
            // with the value at the same position when the viewer applies them.
            obj.studReceipt.paramNames = new Object[3];
            obj.studReceipt.paramValues = new Object[3];
            obj.studReceipt.paramNames[0] = "FromDate";
            obj.studReceipt.paramValues[0] = dtFromDate.Value;
            obj.studReceipt.paramNames[1] = "ToDate";
            obj.studReceipt.paramValues[1] = dtToDate.Value;
            obj.studReceipt.paramNames[2] = "Totalhours";
            obj.studReceipt.paramValues[2] = strtotalhrs;
          
            RPT.SetDataSource(repds);
            obj.studReceipt.crystalReport = RPT;
        }

        /// <summary>
        /// Raised after DoWork finishes, and the dialog is closed first so the blocked ShowDialog
        /// call in btnView_Click returns. An exception thrown in DoWork arrives here as e.Error,
        /// and the viewer is not shown.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!attendancetaken)
            {
                getSettings.Message_Warning("No attendance record by biometric machine is found for selected date", "School Magica");
                return;
            }
            obj.studReceipt.Show();
        }

        /// <summary>
        /// Shows the most recent attendance date. Max returns one row holding an empty value when
        /// the table has no records, so the inner empty-string branch hides both labels in that
        /// case.
        /// </summary>
        private void DtWiseStaffAttTiming_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            ds = GetData.getInfo("Select Max(AttendanceDate) from TrainerAttendanceMaster", "TrainerAttendanceMaster");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString() != "")
                {
                    lblLastAttTaken.Visible = true;
                    // The value is parsed from its string form and redisplayed in the
                    // application's configured date format.
                    DateTime dt = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                    lblShowLastAttDate.Text = dt.ToString(getSettings.s_sDateFormat);
                }
                else
                {
                    lblLastAttTaken.Visible = false;
                    lblShowLastAttDate.Visible = false;
                }
            }
            else
            {
                lblLastAttTaken.Visible = true;
                lblShowLastAttDate.Visible = false;
            }
        }

        private void DtWiseStaffAttTiming_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click, Load and Resize handlers.
        /// Removing any of these subscriptions disconnects its handler from the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new GroupBox();
            this.lblShowLastAttDate = new Label();
            this.lblLastAttTaken = new Label();
            this.btnClose = new ComButton(this.components);
            this.dtToDate = new DateTimePicker();
            this.label5 = new Label();
            this.btnView = new ComButton(this.components);
            this.dtFromDate = new DateTimePicker();
            this.label4 = new Label();
            this.lblHeading = new Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblShowLastAttDate);
            this.groupBox2.Controls.Add(this.lblLastAttTaken);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.dtToDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnView);
            this.groupBox2.Controls.Add(this.dtFromDate);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new Point(30, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(382, 159);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Search By";
            // 
            // lblShowLastAttDate
            // 
            this.lblShowLastAttDate.AutoSize = true;
            this.lblShowLastAttDate.ForeColor = Color.Red;
            this.lblShowLastAttDate.Location = new Point(214, 74);
            this.lblShowLastAttDate.Name = "lblShowLastAttDate";
            this.lblShowLastAttDate.Size = new Size(36, 13);
            this.lblShowLastAttDate.TabIndex = 20;
            this.lblShowLastAttDate.Text = "Date :";
            this.lblShowLastAttDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLastAttTaken
            // 
            this.lblLastAttTaken.ForeColor = Color.Red;
            this.lblLastAttTaken.Location = new Point(99, 74);
            this.lblLastAttTaken.Name = "lblLastAttTaken";
            this.lblLastAttTaken.Size = new Size(125, 13);
            this.lblLastAttTaken.TabIndex = 19;
            this.lblLastAttTaken.Text = "Last Attendance Taken :";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Location = new Point(193, 105);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(49, 21);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.Format = DateTimePickerFormat.Short;
            this.dtToDate.Location = new Point(244, 38);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new Size(86, 20);
            this.dtToDate.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Location = new Point(192, 42);
            this.label5.Name = "label5";
            this.label5.Size = new Size(52, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "To Date :";
            // 
            // btnView
            // 
            this.btnView.BackColor = Color.Transparent;
            this.btnView.Location = new Point(131, 105);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(41, 21);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // dtFromDate
            // 
            this.dtFromDate.Format = DateTimePickerFormat.Short;
            this.dtFromDate.Location = new Point(99, 38);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new Size(89, 20);
            this.dtFromDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new Point(36, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "From Date :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(627, 37);
            this.lblHeading.TabIndex = 106;
            this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmrptDtWiseStaffAttTiming
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(627, 493);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "DtWiseStaffAttTiming";
            this.Load += new EventHandler(this.DtWiseStaffAttTiming_Load);
            this.Resize += new EventHandler(this.DtWiseStaffAttTiming_Resize);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
       
    }
}
