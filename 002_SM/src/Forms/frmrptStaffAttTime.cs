/*
 * Produces an attendance timing report for one staff member over a date range. On load, the staff
 * combo box is filled with a "Select" entry at index 0, and the latest attendance date is shown if
 * one exists. View requires From ≤ To and a real staff pick before starting a BackgroundWorker
 * behind a modal processing dialog. The worker queries in and out times, copies them into a
 * StaffAttdnceTiming table with an "h:mm hrs" duration per row, and sums these into a total. It
 * then binds the Configuration table, the timing table, three parameters and a logo to a Crystal
 * report that the completion handler shows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptStaffAttTime : Form
    {

        #region Object Decelaration
        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Set by the worker when the query returns any row. The completion handler reads it to
        /// choose between a warning and the report.
        /// </summary>
        bool attendancetaken = false;
        BackgroundWorker worker;
        processing process;
        /// <summary>
        /// Reset on each click and filled from the combo's selected value before the worker reads
        /// it in its query.
        /// </summary>
        int staffid = 0;
        #endregion
        public frmrptStaffAttTime()
        {
            InitializeComponent();
        }

        private void StaffAttTime_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }
            
            staffid = 0;
            // Index 0 is the "Select" placeholder row added first by SetInstructor, so only a real
            // staff entry passes.
            if(ddlTrainerName.SelectedIndex>0)
            {
                staffid = Convert.ToInt32(ddlTrainerName.SelectedValue);
            }
            else
            {
                Class.getSettings.Message_Warning("Please select Staff name.", "School Magica");
                return;
            }   

            // The tables are cleared so the Configuration and StaffAttdnceTiming tables can be
            // added again without name clashes on a repeat run.
            repds.Tables.Clear();
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();

        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            // Rows are filled by column position below (dr[0] to dr[8]), so these columns must
            // keep this order.
            DataTable dtStaffAttdnceTiming = new DataTable("StaffAttdnceTiming");
            dtStaffAttdnceTiming.Columns.Add("AttendanceDate", typeof(DateTime));
            dtStaffAttdnceTiming.Columns.Add("Staffid", typeof(int));
            dtStaffAttdnceTiming.Columns.Add("intime", typeof(DateTime));
            dtStaffAttdnceTiming.Columns.Add("outtime", typeof(DateTime));
            dtStaffAttdnceTiming.Columns.Add("tAttendanceID", typeof(int));
            dtStaffAttdnceTiming.Columns.Add("F_Name", typeof(string));
            dtStaffAttdnceTiming.Columns.Add("L_Name", typeof(string));
            dtStaffAttdnceTiming.Columns.Add("totaltime", typeof(string));
            dtStaffAttdnceTiming.Columns.Add("RegistrationNo", typeof(string));

            DataRow dr;
            string sql = "";
            // In and out times equal to #1/1/2001# come back as empty strings, and other times
            // come back as Medium Time text. The LEFT JOINs keep attendance rows that have no time
            // or detail row. Attendance IDs are chosen by a subquery over the date range. The
            // query's totaltime column is not copied, because dr[7] is computed in the loop
            // instead.
            sql = "SELECT tam.AttendanceDate, tat.trainerID AS StaffId, IIf(intime=#1/1/2001#,'',Format(intime,'Medium Time')) AS intime, \r\n                   IIf(outtime=#1/1/2001#,'',Format(outtime,'Medium Time')) AS outtime, tat.tAttendanceID, td.F_Name, td.L_Name, IIf(outtime=#1/1/2001#,\r\n                   '',DateDiff('n',[intime],[outtime])) AS totaltime, td.RegistrationNo\r\n                   FROM ((TrainerAttendanceTransaction AS tat INNER JOIN TrainerAttendanceMaster AS tam ON tat.TAttendanceId = tam.TAttendanceId) \r\n                   LEFT JOIN TrainerAttendanceTime AS atm ON (tat.trainerID = atm.TrainerId AND tat.TAttendanceId=atm.TAttendanceId)) LEFT JOIN TrainerDetails AS td ON tat.trainerID = td.TrainerID\r\n                   WHERE (((tat.tAttendanceID) In (SELECT  DISTINCT tat1.tAttendanceID FROM TrainerAttendanceTime tat1 WHERE tat1.AttendanceDate BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "#))) AND tat.TrainerId=" + staffid + " ORDER BY tam.AttendanceDate,td.F_Name,td.M_Name,td.L_Name,atm.InTime";
            ds = GetData.getInfo(sql, "StaffAttdnceTiming");

            if (ds.Tables[0].Rows.Count > 0)
                attendancetaken = true;
            else
                attendancetaken = false;

            int intTotalHoursSpent = 0;
            int intTotalMinSpent = 0;

            int hour = 0;
            int minu = 0;


            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DateTime intt = new DateTime();
                DateTime dtout = new DateTime();

                dr = dtStaffAttdnceTiming.NewRow();
                dr[0] = Convert.ToDateTime(ds.Tables[0].Rows[i]["AttendanceDate"].ToString());
                dr[1] = Convert.ToInt32(ds.Tables[0].Rows[i]["Staffid"].ToString());
                // An empty in or out time leaves that cell DBNull.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["intime"].ToString()))
                    dr[2] = Convert.ToDateTime(ds.Tables[0].Rows[i]["intime"].ToString());
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["outtime"].ToString()))
                    dr[3] = Convert.ToDateTime(ds.Tables[0].Rows[i]["outtime"].ToString());
                dr[4] = Convert.ToInt32(ds.Tables[0].Rows[i]["tAttendanceID"].ToString());
                dr[5] = ds.Tables[0].Rows[i]["F_Name"].ToString();
                dr[6] = ds.Tables[0].Rows[i]["L_Name"].ToString();
                dr[8] = ds.Tables[0].Rows[i]["RegistrationNo"].ToString();

                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["intime"].ToString()))
                    intt = Convert.ToDateTime(ds.Tables[0].Rows[i]["intime"].ToString());
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["outtime"].ToString()))
                    dtout = Convert.ToDateTime(ds.Tables[0].Rows[i]["outtime"].ToString());

                // Only the Hours and Minutes parts of the difference are used. For example, in
                // 10:15 and out 13:05 give 2 and 50.
                hour = dtout.Subtract(intt).Hours;
                minu = dtout.Subtract(intt).Minutes;
                // A missing in or out time leaves its variable at DateTime.MinValue, so that row's
                // duration is forced to 0:00.
                if (intt == DateTime.MinValue)
                {
                    hour = 0; minu = 0;
                }
                else if (dtout == DateTime.MinValue)
                {
                    hour = 0; minu = 0;
                }
                // Minutes are padded to two digits, so 5 minutes become "2:05 hrs".
                dr[7] = hour + ":" + minu.ToString().PadLeft(2, '0') + " hrs";
                
                

                intTotalHoursSpent += hour;
                intTotalMinSpent += minu;
                dtStaffAttdnceTiming.Rows.Add(dr);
            }
            repds.Tables.Add(dtStaffAttdnceTiming.Copy());


            // Extra minutes are carried into hours. For example, 3 h with 50 + 40 = 90 min becomes
            // 4 h 30 min, giving "4:30 hrs".
            intTotalHoursSpent += (intTotalMinSpent) / 60;
            intTotalMinSpent = intTotalMinSpent % 60;
            string totalhours = intTotalHoursSpent + ":" + intTotalMinSpent.ToString().PadLeft(2, '0') + " hrs";
            
            //Call Report Created with Data Source
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport = null;
            crystalReport = new Reports.RptReports.rptStaffWiseAttTiming();
            // Set Logo image 
            crystalReport.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            // Parameter names and values are paired by index in these two three-element arrays.
            obj.studReceipt.paramNames = new object[3];
            obj.studReceipt.paramValues = new object[3];
            obj.studReceipt.paramNames[0] = "FromDate";
            obj.studReceipt.paramValues[0] = dtFromDate.Value;
            obj.studReceipt.paramNames[1] = "ToDate";
            obj.studReceipt.paramValues[1] = dtToDate.Value;
            obj.studReceipt.paramNames[2] = "Totalhours";
            obj.studReceipt.paramValues[2] = totalhours;
            
            //Call SetDataSource Method to Set Report DataSoure
            crystalReport.SetDataSource(repds);
            obj.studReceipt.crystalReport = crystalReport;

        }

        /// <summary>
        /// Builds an ID/Name table whose first row is {0, "Select"}. It is followed by each trainer
        /// as "F_Name L_Name", ordered by first name. The combo's ValueMember ID is what
        /// btnView_Click converts to staffid.
        /// </summary>
        private void SetInstructor()
        {
            DataTable dtTrainerDetails = new DataTable("TrainerDetails");
            DataSet dsTrainerDetails = new DataSet();
            DataSet ds = new DataSet();
            dtTrainerDetails.Columns.Add("ID");
            dtTrainerDetails.Columns.Add("Name");
            dtTrainerDetails.Rows.Add(new object[] { 0, "Select" });
            ds.Tables.Add(dtTrainerDetails);
            dsTrainerDetails = GetData.getInfo("Select TrainerID,F_Name,L_Name from TrainerDetails order by F_Name", "TrainerDetails");
            for (int i = 0; i < dsTrainerDetails.Tables[0].Rows.Count; i++)
            {
                ds.Tables[0].Rows.Add(new object[] { dsTrainerDetails.Tables[0].Rows[i].ItemArray[0], dsTrainerDetails.Tables[0].Rows[i].ItemArray[1] + " " + dsTrainerDetails.Tables[0].Rows[i].ItemArray[2] });
            }
            ddlTrainerName.DataSource = ds.Tables["TrainerDetails"];
            ddlTrainerName.ValueMember = "ID";
            ddlTrainerName.DisplayMember = "Name";
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            // With no rows for the selected staff and range, only a warning is shown, and the
            // prepared report form is not displayed.
            if (!attendancetaken)
            {
                Class.getSettings.Message_Warning("No attendance record by biometric machine is found for selected date", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void StaffAttTime_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            SetInstructor();
            // MAX returns a single row whose value is empty text when the table has no dates. That
            // case hides both labels. Otherwise, the date is shown using s_sDateFormat.
            ds = GetData.getInfo("Select Max(AttendanceDate) from TrainerAttendanceMaster", "TrainerAttendanceMaster");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString() != "")
                {
                    lblLastAttTaken.Visible = true;
                    DateTime dtLastAttDate = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                    lblShowLastAttDate.Text = dtLastAttDate.ToString(Class.getSettings.s_sDateFormat);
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

    }
}
