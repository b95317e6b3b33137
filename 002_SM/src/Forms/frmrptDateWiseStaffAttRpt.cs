/*
 * Builds a date-range staff attendance report, filtered by Present, Absent or both, on a
 * BackgroundWorker while a modal processing dialog is shown. On load the form shows the latest
 * recorded attendance date. Leave handlers on the pickers pull future dates back to today.
 * btnView_Click validates the range and checkboxes and builds sCond. worker_DoWork then loads
 * configuration, attendance rows and the details of the trainers found, binds the report and sets
 * attendancetaken. worker_RunWorkerCompleted shows the report or warns.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptDateWiseStaffAttRpt : Form
    {
        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet repds = new System.Data.DataSet();
        BackgroundWorker worker;
        processing process;
        DateTime restrictDt;
        /// <summary>
        /// attendancetaken is set in worker_DoWork and read in worker_RunWorkerCompleted to choose
        /// between the report and a warning.
        /// </summary>
        bool attendancetaken=false;
        /// <summary>
        /// trainerID starts as "0" so the IN list built later is never empty. strRestrictDt tells
        /// funRestrDt which picker restrictDt came from.
        /// </summary>
        string trainerID="0",strRestrictDt="";
        string sCond="";

        public frmrptDateWiseStaffAttRpt()
        {
            InitializeComponent();
        }

        private void DateWiseStaffAttRpt_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void DateWiseStaffAttRpt_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            // Max always returns one row; on an empty table its value is null, which ToString
            // turns into "", so both labels are hidden.
            ds = GetData.getInfo("Select Max(AttendanceDate) from TrainerAttendanceMaster", "TrainerAttendanceMaster");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString() != "")
                {
                    lblLastAttTaken.Visible = true;
                    DateTime d = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                    lblShowLastAttDate.Text = d.ToString(Class.getSettings.s_sDateFormat);
                }
                else
                {
                    lblLastAttTaken.Visible = false;
                    lblShowLastAttDate.Visible = false;
                }
            }
            else
            {
                // In this branch the "Last Attendance Taken" label stays visible while the date
                // label is hidden.
                lblLastAttTaken.Visible = true;
                lblShowLastAttDate.Visible = false;
            }
            // Both boxes start checked, which adds no Present filter to the query.
            chkPresent.Checked = chkAbsent.Checked = true;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            // Only the date parts are compared, so the same day with different times is accepted.
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                sCond = "";
                if (!chkAbsent.Checked && !chkPresent.Checked)
                {
                    Class.getSettings.Message_Warning("Please select atleast one check (Present/Absent).", "School Magica");
                    chkPresent.Focus();
                }
                else
                {
                    // With both boxes checked sCond stays empty and both values are reported; with
                    // exactly one checked, a single Present condition is added.
                    if (chkPresent.Checked && !chkAbsent.Checked)
                    {
                        sCond += " AND tat.Present=true ";
                    }
                    else if (!chkPresent.Checked && chkAbsent.Checked)
                    {
                        sCond += " AND tat.Present=false ";
                    }
                    repds.Tables.Clear();
                    obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;

                    worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                    process.ShowDialog();
                }
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // These fields persist across clicks, so they are reset at the start of each run.
            trainerID = "0";
            attendancetaken = false;
            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            // BETWEEN includes both end dates, and the iif turns the boolean Present column into
            // the text 'Present' or 'Absent' for the report.
            ds = GetData.getInfo("Select tat.TrainerID,tat.Duration,iif(tat.Present=true,'Present','Absent') as Present,tam.AttendanceDate \r\n" +
           "from TrainerAttendanceTransaction tat inner join TrainerAttendanceMaster tam on tam.TAttendanceID=tat.TAttendanceID \r\n" +
           "where tam.AttendanceDate between #" + Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# and #" + Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "# "+sCond+" ORDER BY tam.AttendanceDate", "StaffAttendance");
            if (ds.Tables[0].Rows.Count > 0)
                attendancetaken = true;
            repds.Tables.Add(ds.Tables[0].Copy());
            // Example: rows for trainers 3 and 7 build "03,7," and after TrimEnd the query uses IN
            // (03,7); with no rows it stays IN (0). A trainer with several rows is listed several
            // times.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                trainerID = trainerID + ds.Tables[0].Rows[i][0].ToString()+",";
            }
            ds = GetData.getInfo("Select TrainerID,F_Name,L_Name from TrainerDetails where TrainerID IN (" + trainerID.TrimEnd(',') + ")", "TrainerDetails");
            repds.Tables.Add(ds.Tables[0].Copy());

            Reports.RptReports.rptDateWiseStaffAttendanceRpt objRpt = null;            
            objRpt = new Reports.RptReports.rptDateWiseStaffAttendanceRpt();

            objRpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            
            // When exactly one box is checked, ReportHeaderSection1 is suppressed.
            if ((!chkAbsent.Checked && chkPresent.Checked) || (chkAbsent.Checked && !chkPresent.Checked))
            {
                objRpt.ReportHeaderSection1.SectionFormat.EnableSuppress = true;
            }

            // FromDate and ToDate are passed as the pickers' full DateTime values, time of day
            // included.
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];

            obj.studReceipt.paramNames[0] = "FromDate";
            obj.studReceipt.paramValues[0] = dtFromDate.Value;
            obj.studReceipt.paramNames[1] = "ToDate";
            obj.studReceipt.paramValues[1] = dtToDate.Value;

            // repds now holds the Configuration, StaffAttendance and TrainerDetails tables, bound
            // after the Images table was set.
            objRpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = objRpt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first ends the blocking ShowDialog in btnView_Click.
            process.Close();
            if (e.Error != null)
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!attendancetaken)
            {
                Class.getSettings.Message_Warning("No Attendance Taken on the Date Range Entered",
                    "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            // The value "todate" sends funRestrDt to the branch that resets the From picker.
            restrictDt = dtFromDate.Value.Date;
            strRestrictDt = "todate";
            funRestrDt();
        }

        private void dtToDate_Leave(object sender, EventArgs e)
        {
            restrictDt = dtToDate.Value.Date;
            strRestrictDt = "";
            funRestrDt();
        }

        public void funRestrDt()
        {
            // Only dates after today are changed: the picker is set to today, a warning is shown
            // and focus returns to it. Today and past dates pass unchanged.
            if (restrictDt > System.DateTime.Now.Date)
            {
                if (strRestrictDt == "todate")
                {
                    dtFromDate.Value = System.DateTime.Now.Date;
                    Class.getSettings.Message_Warning("From date cannot be future date.", "School Magica");
                    dtFromDate.Focus();
                }
                else
                {
                    dtToDate.Value = System.DateTime.Now.Date;
                    Class.getSettings.Message_Warning("To date cannot be future date.", "School Magica");
                    dtToDate.Focus();
                }
            }
        }
    }
}
