/*
 * Lets the user pick a staff member and a date range, then builds a staff attendance report on a
 * background worker while a modal processing dialog blocks the form. Load fills the staff
 * drop-down and shows the latest attendance date on record. The View click validates the input,
 * copies the choice into fields, starts the worker and shows the dialog. The worker loads
 * configuration and attendance rows into repds and binds them to a report on obj.studReceipt. The
 * completion handler closes the dialog and either warns or shows that viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.RptReports;
using SM.Reports.ReportsForm;

namespace SM.Forms
{
    public partial class frmrptStaffWiseAttendanceReport : Form
    {
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        private BackgroundWorker worker;
        private processing process;
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds the tables handed to the report: the Configuration table first, then the
        /// StaffAttendance rows. It is cleared on each View so tables from an earlier run are not
        /// carried over.
        /// </summary>
        DataSet repds = new DataSet();
        /// <summary>
        /// Set by the date handlers: "todate" after the From picker changes and empty after the To
        /// picker changes, telling funRestrDt which picker to reset.
        /// </summary>
        String strRestrictDt = "";
        DateTime restrictDt;
        /// <summary>
        /// Cleared before each run and set by the worker only when the range has attendance rows;
        /// the completion handler reads it to choose between a warning and the report.
        /// </summary>
        bool attendancetaken = false;
        int trainerID = 0;
        String TrainerName = "";
        DataSet dsAbsentDays = new DataSet();
        Int32 AbsentDays = 0;
        Int32 PresentDays = 0;

        public frmrptStaffWiseAttendanceReport()
        {
            InitializeComponent();
        }

        private void StaffAttendanceReport_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            SetInstructor();
            // Max over the master table gives one row; with no attendance rows its value is
            // DBNull, whose ToString is empty, so the else branch below hides both labels.
            ds = GetData.getInfo("Select Max(AttendanceDate) from TrainerAttendanceMaster", "TrainerAttendanceMaster");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString() != "")
                {
                    this.lblLastAttTaken.Visible = true;
                    DateTime lastDt = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                    this.lblShowLastAttDate.Text = lastDt.ToString(getSettings.s_sDateFormat);
                }
                else
                {
                    this.lblLastAttTaken.Visible = false;
                    this.lblShowLastAttDate.Visible = false;
                }
            }
            else
            {
                this.lblLastAttTaken.Visible = true;
                this.lblShowLastAttDate.Visible = false;
            }
        }

        private void StaffAttendanceReport_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
                if (ddlTrainerName.SelectedIndex == 0)
                {
                    getSettings.Message_Warning("Please select trainer.", "School Magica");
                }
                else
                {
                    // ID and display name are copied to fields here on the UI thread; the worker
                    // reads these fields, not the combo box.
                    trainerID = Convert.ToInt32(ddlTrainerName.SelectedValue);
                    TrainerName = ddlTrainerName.Text;
                    repds.Tables.Clear();
                    attendancetaken = false;
                    // A new viewer is made for each run; the worker fills its report and
                    // parameters and the completion handler shows it.
                    obj.studReceipt = new frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;
                    this.worker = new BackgroundWorker();
                    this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                    this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                    // The worker starts before ShowDialog, which blocks this handler until
                    // worker_RunWorkerCompleted closes the dialog.
                    this.worker.RunWorkerAsync();
                    process.ShowDialog();
                }
        }
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.GetDataAsOut("Configuration");
            // Copying detaches the table from ds, which the next query overwrites.
            repds.Tables.Add(ds.Tables[0].Copy());
            dsAbsentDays = GetData.getInfo("SELECT * FROM TrainerAttendanceTransaction WHERE trainerID=" + trainerID, "TrainerAttendanceTransaction");
            for (int i = 0; i < dsAbsentDays.Tables[0].Rows.Count; i++)
            {
                if (dsAbsentDays.Tables[0].Rows[i][3].ToString().ToUpper() == "TRUE")
                {
                    PresentDays += 1;
                }
                else
                {
                    AbsentDays += 1;
                }
            }
            // Joins each attendance row to its master row for the date, and through LEFT JOIN to
            // TrainerDetails for the registration number, keeping rows with no details match.
            // BETWEEN with #-delimited month-day-year literals includes both ends, so 1 to 3 March
            // returns rows dated the 1st, 2nd and 3rd. PresentCount and AbsentCount turn each row
            // into a 1/0 pair the report can sum.
            ds = GetData.getInfo("Select tat.TrainerID,tat.Duration,iif(tat.Present=true,'Present','Absent') as Present,tam.AttendanceDate, IIf(tat.Present=True,1,0) AS PresentCount, IIf(tat.Present=True,0,1) AS AbsentCount,t.RegistrationNo from  (TrainerAttendanceTransaction AS tat INNER JOIN TrainerAttendanceMaster AS tam ON tat.TAttendanceID = tam.TAttendanceID) LEFT JOIN TrainerDetails t ON tat.trainerID = t.TrainerID where tam.AttendanceDate between #" + getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# and tat.TrainerID=" + trainerID + "", "StaffAttendance");
            if (ds.Tables[0].Rows.Count > 0)
                attendancetaken = true;
            repds.Tables.Add(ds.Tables[0].Copy());
            Reports.RptReports.rptStaffWiseAttendanceReport reportdoc = new Reports.RptReports.rptStaffWiseAttendanceReport();
            reportdoc.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            // Three report parameters are passed by name, each name and value at the same index of
            // the two arrays.
            obj.studReceipt.paramNames = new object[3];
            obj.studReceipt.paramValues = new object[3];
            obj.studReceipt.paramNames[0] = "FromDate";
            obj.studReceipt.paramValues[0] = dtFromDate.Value;
            obj.studReceipt.paramNames[1] = "ToDate";
            obj.studReceipt.paramValues[1] = dtToDate.Value;
            obj.studReceipt.paramNames[2] = "TrainerName";
            obj.studReceipt.paramValues[2] = TrainerName;
            reportdoc.SetDataSource(repds);
            obj.studReceipt.crystalReport = reportdoc;
        }
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            // e.Error is set when DoWork threw; the report is then not shown.
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (this.attendancetaken == false)
            {
                getSettings.Message_Warning("No Attendance Taken For the Selected Staff on the Date Range Entered", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        #region Change Date If Restrict Date is Greater Than a Current Date
        public void funRestrDt()
        {
            // Only a date after today triggers a reset; setting Value raises ValueChanged again,
            // but today no longer passes this test, so the reset runs once.
            if (this.restrictDt > DateTime.Now.Date)
            {
                // The From picker's handler sets "todate", so this branch resets the From picker;
                // any other value resets the To picker.
                if (strRestrictDt == "todate")
                {
                    dtFromDate.Value = DateTime.Now.Date;
                    dtFromDate.Focus();
                }
                else
                {
                    dtToDate.Value = DateTime.Now.Date;
                    dtToDate.Focus();
                }
            }
        }
        #endregion

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtFromDate.Value.Date;
            strRestrictDt = "todate";
            funRestrDt();
        }

        private void dtToDate_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtToDate.Value.Date;
            strRestrictDt = "";
            funRestrDt();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region SetInstructor
        /// <summary>
        /// Builds a two-column table whose first row is the placeholder (0, "Select"), then one row
        /// per trainer ordered by first name, showing first and last name joined by a space.
        /// Columns added without a type hold strings, so btnView_Click parses SelectedValue with
        /// Convert.ToInt32.
        /// </summary>
        private void SetInstructor()
        {
            //--To display instructor name in Instructor dropdown
            DataTable dtInstructor = new DataTable("TrainerDetails");
            DataSet dsInstructor = new DataSet();
            DataSet dsInstructorName = new DataSet();
            dtInstructor.Columns.Add("ID");
            dtInstructor.Columns.Add("Name");
            dtInstructor.Rows.Add(0, "Select");
            dsInstructorName.Tables.Add(dtInstructor);

            dsInstructor = GetData.getInfo("Select TrainerID,F_Name,L_Name from TrainerDetails order by F_Name", "TrainerDetails");
            for (int k = 0; k < dsInstructor.Tables[0].Rows.Count; k++)
            {
                dsInstructorName.Tables[0].Rows.Add(dsInstructor.Tables[0].Rows[k].ItemArray[0], dsInstructor.Tables[0].Rows[k].ItemArray[1] + " " + dsInstructor.Tables[0].Rows[k].ItemArray[2]);
            }
            ddlTrainerName.DataSource = dsInstructorName.Tables["TrainerDetails"];
            ddlTrainerName.ValueMember = "ID";
            ddlTrainerName.DisplayMember = "Name";
        }
        #endregion

    }
}
