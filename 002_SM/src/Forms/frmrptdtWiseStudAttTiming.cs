/*
 * Builds a date-range report of biometric in and out times for one class section and shows it in a
 * report window. The View button checks the section and dates, prepares a report form and starts a
 * BackgroundWorker while a modal processing dialog blocks the form. The worker fills the shared
 * repds DataSet with configuration, attendance and per-student timing tables, computes each row's
 * hours and the overall total, and attaches a Crystal report with its parameters. The completion
 * handler closes the dialog and then shows the report, or warns that nothing was found or that the
 * work failed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using SM.Class;
using SM.UserComponents;
using SM.Reports.RptReports;
using System.ComponentModel;

namespace SM.Forms
{
    public partial class frmrptdtWiseStudAttTiming : Form
    {
        public frmrptdtWiseStudAttTiming()
        {
            InitializeComponent();
        }
        #region Create Object
        /// <summary>
        /// State shared by btnView_Click, worker_DoWork and worker_RunWorkerCompleted: batchname
        /// and batchid are read from the combo before the worker starts, repds collects the report
        /// tables, and attendancetaken tells the completion handler whether there is anything to
        /// show.
        /// </summary>
        BackgroundWorker worker; processing process;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        string batchname = "";string batchid = "";
        bool attendancetaken = false;
        #endregion

        private void dtWiseStudAttTiming_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            // Lists only sections of the current session, ordered by class sort order and then
            // section name, with the section id as the value behind each item.
            GetData.Fillcombo_Distinct(cmbBatch1,
                                      "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n" +
                                      "                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName",
                                      "SectionName", "SectionId", true);
        }

        private void dtWiseStudAttTiming_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            // Index 0 is treated as no section chosen.
            if (cmbBatch1.SelectedIndex > 0)
            {
                // Compares the date parts only, so the same day with different clock times passes.
                if (dtFromDate.Value.Date > dtToDate.Value.Date)
                {
                    getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                }
                else
                {
                    // Each run adds its tables to repds, so the set is emptied first to drop the
                    // tables of the previous View.
                    repds.Tables.Clear();
                    // The report form is created here, before the worker runs, so the worker can
                    // set its parameters and report and the completion handler can show it.
                    obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;
                    batchname = cmbBatch1.Text;
                    int sectionId;
                    // If the value is not an integer, sectionId stays 0 and the queries run for
                    // section 0.
                    int.TryParse(cmbBatch1.SelectedValue.ToString(), out sectionId);
                    batchid = sectionId.ToString();
                    worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                    // ShowDialog blocks here until worker_RunWorkerCompleted closes the dialog.
                    process.ShowDialog();
                }
            }
            else
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                cmbBatch1.Focus();
            }
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The configuration table goes into repds first, ahead of the attendance tables.
            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            string strquery = "select * from Attendance where SectionId=" + batchid + " and AttendDate between #" + getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date)
                + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# order by AttendDate";
            // Attendance rows for the section within the date range; when there are none, no
            // report is built and attendancetaken is set false.
            ds = GetData.getInfo(strquery, "AttendanceMaster");
            if (ds.Tables[0].Rows.Count > 0)
            {
                attendancetaken = true;
                repds.Tables.Add(ds.Tables[0].Copy());
                // Takes the attendance sessions of this section and the current session that have
                // at least one StudentAttendance row with Status 0 whose in-time date falls in the
                // range, and lists every student row of those sessions. In and out times equal to
                // the fixed 1/1/2001 date come back as empty strings, and totaltime is the minute
                // difference, blank when the out time has that date.
                strquery = "SELECT a.AttendID, a.AttendDate,iif(sa.InTime=#1/1/2001#,'',format(sa.InTime,'hh:mm ampm'))as InTime,iif(sa.OutTime=#1/1/2001#,'',\r\n                  Format(sa.OutTime,'hh:mm ampm')) as OutTime, sr.FName, sr.LName,sr.RegistrationNumber,iif(outtime=#1/1/2001#,'', DateDiff('n',[intime],\r\n                  [outtime])) as totaltime \r\n                  FROM (Attendance a INNER JOIN StudentAttendance sa ON a.AttendID =sa.AttendID) INNER JOIN StudentReg sr ON sa.StudId = sr.StudID  \r\n                  WHERE a.SectionId="
                 + batchid + " AND a.AttendId IN (SELECT DISTINCT sa1.AttendId FROM StudentAttendance sa1 INNER JOIN attendance a1\r\n                  ON sa1.AttendId=a1.attendId  WHERE sa1.Status=0 AND DATEVALUE(sa1.InTime) BETWEEN #"
                + getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# AND #"
                + getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# AND a.SectionId=a1.SectionId)  AND a.SessionId=" + getSettings.s_iSessionId + " ORDER BY AttendDate,sr.FName, sr.LName,sa.InTime ";
                ds = GetData.getInfo(strquery, "StudAttdnceTiming");
                // Typed table in which an empty in or out time is left as DBNull; totaltime is
                // rewritten below as h:mm text.
                DataTable tbls = new DataTable("StudAttdnceTiming");
                tbls.Columns.Add("AttendanceID", typeof(int));
                tbls.Columns.Add("AttendanceDate", typeof(DateTime));
                tbls.Columns.Add("InTime", typeof(DateTime));
                tbls.Columns.Add("OutTime", typeof(DateTime));
                tbls.Columns.Add("FName", typeof(string));
                tbls.Columns.Add("LName", typeof(string));
                tbls.Columns.Add("RegistrationNumber", typeof(string));
                tbls.Columns.Add("totaltime", typeof(string));
                int hours = 0, minutes = 0;
                int totalhours = 0, totalminutes = 0, i;
                string totalhrs;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Both start as DateTime.MinValue, which marks a missing time in the checks
                    // below.
                    DateTime sttime= new DateTime(); DateTime entime = new DateTime();
                    DataRow dr;
                    dr = tbls.NewRow();
                    dr[0] = Convert.ToInt32(ds.Tables[0].Rows[i]["AttendID"].ToString());
                    dr[1] = Convert.ToDateTime(ds.Tables[0].Rows[i]["AttendDate"].ToString());
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["InTime"].ToString()))
                        dr[2] = Convert.ToDateTime(ds.Tables[0].Rows[i]["InTime"].ToString());
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["OutTime"].ToString()))
                        dr[3] = Convert.ToDateTime(ds.Tables[0].Rows[i]["OutTime"].ToString());
                    dr[4] = ds.Tables[0].Rows[i]["FName"].ToString();
                    dr[5] = ds.Tables[0].Rows[i]["LName"].ToString();
                    dr[6] = ds.Tables[0].Rows[i]["RegistrationNumber"].ToString();
                    if(!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["InTime"].ToString()))
                        sttime = Convert.ToDateTime(ds.Tables[0].Rows[i]["InTime"].ToString());
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["OutTime"].ToString()))
                        entime = Convert.ToDateTime(ds.Tables[0].Rows[i]["OutTime"].ToString());
                    // Uses the Hours and Minutes parts of the difference: in 09:05 and out 13:50
                    // give 4 and 45, written as "4:45 hrs". If either time is missing, the row
                    // shows "0:00 hrs" and adds nothing to the totals.
                    hours = entime.Subtract(sttime).Hours;
                    minutes = entime.Subtract(sttime).Minutes;
                    if (sttime == DateTime.MinValue)
                    { hours = 0; minutes = 0; }
                    else if (entime == DateTime.MinValue)
                    { hours = 0; minutes = 0; }
                    dr[7] = hours + ":"+minutes.ToString().PadLeft(2,'0')+" hrs";
                    totalhours = totalhours + hours;
                    totalminutes = totalminutes + minutes;
                    tbls.Rows.Add(dr);
                }
                if (tbls.Rows.Count > 0)
                    attendancetaken = true;
                else
                { attendancetaken = false;return;}
                repds.Tables.Add(tbls.Copy());
                // Carries whole hours out of the minute sum: rows of 4:45 and 2:30 give 6 hours
                // and 75 minutes, which becomes 7 hours and 15 minutes, "7:15 hrs".
                totalhours = totalhours + totalminutes / 60;
                totalminutes = totalminutes % 60;
                totalhrs = totalhours + ":" + totalminutes.ToString().PadLeft(2, '0') + " hrs";
                // Names and values are matched by position and passed to the report form.
                obj.studReceipt.paramNames = new object[4];
                obj.studReceipt.paramValues = new object[4];
                obj.studReceipt.paramNames[0] = "date1";
                obj.studReceipt.paramNames[1] = "date2";
                obj.studReceipt.paramNames[2] = "batch";
                obj.studReceipt.paramNames[3] = "totalhours";
                obj.studReceipt.paramValues[0] = dtFromDate.Value;
                obj.studReceipt.paramValues[1] = dtToDate.Value;
                obj.studReceipt.paramValues[2] = batchname;
                obj.studReceipt.paramValues[3] = totalhrs.PadLeft(2, '0');
                rptdtWiseStudAttTiming crystalReport = new rptdtWiseStudAttTiming();
                // The logo goes into the report's Images table separately; repds supplies the
                // other tables.
                crystalReport.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                crystalReport.SetDataSource(repds);
                obj.studReceipt.crystalReport = crystalReport;
            }
            else
                attendancetaken = false;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog releases the ShowDialog call in btnView_Click.
            process.Close();
            // An exception thrown in the worker arrives here as e.Error; the report form is shown
            // only when the worker finished without error and found timing rows.
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if(attendancetaken==false)
                getSettings.Message_Warning("No attendance record by biometric machine is found for selected date", "School Magica");
            else
                obj.studReceipt.Show();
        }
    }
}
