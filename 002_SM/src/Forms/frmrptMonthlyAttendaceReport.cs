/*
 * Builds and shows a monthly attendance report for one class section. On load, the section list is
 * filled for the current session and the current month and year are preselected. View checks the
 * choices and copies them into fields. It then starts a BackgroundWorker and blocks on a modal
 * processing dialog. The worker gathers students, section, teacher and a per-day attendance grid
 * into repds, then attaches one of four report layouts to a new frmStdRecipt. The completion
 * handler closes the dialog and either warns or shows that viewer. The selection fields,
 * studentfound, repds and obj.studReceipt are shared between the click handler, the worker and the
 * completion handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;

namespace SM.Forms
{
    public partial class frmrptMonthlyAttendaceReport : Form
    {
        /// <summary>
        /// Holds the month name as shown in ddlMonth; the worker converts it back to a number from
        /// 1 to 12.
        /// </summary>
        private string month = "";
        private string year = "";

        /// <summary>
        /// Set true by the worker only when the section has at least one student; the completion
        /// handler reads it to choose between the warning and the report.
        /// </summary>
        private Boolean studentfound = false;
        Validation val = new Validation();
        private clsGetData GetData = new clsGetData();
        private ObjectClass obj = new ObjectClass();
        private DataSet ds = new DataSet();
        /// <summary>
        /// Collects the report's tables in this order: student list, "Batch", trainer,
        /// "AttendanceReport". It is cleared before each run so tables from an earlier run are not
        /// kept.
        /// </summary>
        private DataSet repds = new DataSet();
        int numberOfStudents = 0;
        string sectionname = "";
        string sectionid = "";

        public frmrptMonthlyAttendaceReport()
        {
            InitializeComponent();
        }

        private void MonthlyAttendaceReport_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Index 0 is not accepted as a section, so the first entry of the list counts as no
            // choice.
            if (ddlBatch.SelectedIndex > 0)
            {
                if (ddlMonth.SelectedIndex < 0)
                {
                    getSettings.Message_Warning("Please select Month.", "School Magica");
                    ddlMonth.Focus();
                }
                else if (ddlYear.SelectedIndex < 0)
                {
                    getSettings.Message_Warning("Please select Year.", "School Magica");
                    ddlYear.Focus();
                }
                else
                {
                    // The choices are copied into fields here because the worker runs on another
                    // thread and reads these fields rather than the controls.
                    month = ddlMonth.Text;
                    year = ddlYear.Text;
                    sectionid = ddlBatch.SelectedValue.ToString();
                    sectionname = ddlBatch.Text;
                    repds.Tables.Clear();
                    process = new processing();
                    // A new viewer is created for each run on the UI thread; the worker fills in
                    // its parameters and report, and the completion handler shows it.
                    obj.studReceipt = new frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;
                    worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                    // The worker is started before ShowDialog because ShowDialog blocks here until
                    // the completion handler closes the dialog.
                    worker.RunWorkerAsync();
                    process.ShowDialog();
                }
            }
            else
            {
                getSettings.Message_Warning("Please select section.", "School Magica");
                ddlBatch.Focus();
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet dsTmpStud = new DataSet();
            // Columns 0 to 30 hold days d1 to d31, followed by StudID, FName and LName at indexes
            // 31 to 33. The row writes below depend on this order, and days past the month's
            // length stay empty.
            DataTable dt = new DataTable("AttendanceReport");

            for (int c = 1; c <= 31; c++)
            {
                dt.Columns.Add("d" + c, Type.GetType("System.String"));
            }
            dt.Columns.Add("StudID", Type.GetType("System.Int32"));
            dt.Columns.Add("FName", Type.GetType("System.String"));
            dt.Columns.Add("LName", Type.GetType("System.String"));
            studentfound = false;
            DataRow row;

            // With no students the list stays "0", so the IN condition is never empty. For ids 12
            // and 15 the loop builds "012,15".
            string CommaSepartedIds = "0";
            // Only enrolments with Status 0 or NULL in the current session are counted.
            ds = GetData.getInfo("SELECT StudID FROM StudentSection WHERE SectionID=" + Convert.ToInt32(sectionid) + " AND (Status=0 OR Status IS NULL) AND SessionId=" + getSettings.s_iSessionId, "StudentBatch");
            for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
            {
                if (I < ds.Tables[0].Rows.Count - 1)
                    CommaSepartedIds = CommaSepartedIds + ds.Tables[0].Rows[I][0].ToString() + ",";
                else
                    CommaSepartedIds += ds.Tables[0].Rows[I][0].ToString();
            }
            object[] _fieldNames = { "StudID", "FName", "LName", "Contact" };
            object[] _aliasNames = { "StudID", "FName", "LName", "Contact" };
            object[] _condFields = { "StudID" };
            object[] _condVals = { CommaSepartedIds };
            object[] _condOpts = { "IN" };
            ds = GetData.GetDataAsOutByCondition("StudentReg", _fieldNames, _aliasNames, 4, 0, _condFields, _condVals, _condOpts);
            // A copy is kept because ds is reused for the section and trainer queries. The loop
            // below reads its columns 0 to 2 as StudID, FName and LName, following the order of
            // _fieldNames.
            dsTmpStud = ds.Copy();


            if (ds.Tables[0].Rows.Count > 0)
            {

                studentfound = true;
                numberOfStudents = ds.Tables[0].Rows.Count;
                repds.Tables.Add(ds.Tables[0].Copy());

                object[] fieldNames = { "SectionID", "InstructorID", "SectionTime", "SectionName"};
                object[] aliasNames = { "nBatchID", "nInstructorID", "sBatchTime", "BatchName"};
                object[] condFields = { "SectionID" };
                object[] condVals = { sectionid };
                object[] condOpts = { "=" };
                ds = GetData.GetDataAsOutByCondition("Class_Section", fieldNames, aliasNames, 4, 0, condFields, condVals, condOpts);
                // The table is named "Batch" before it is copied into repds.
                ds.Tables[0].TableName = "Batch";
                repds.Tables.Add(ds.Tables[0].Copy());
                string InstructorID = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Column 1 is InstructorID, following the order of fieldNames.
                    InstructorID = ds.Tables[0].Rows[0][1].ToString();
                }
                // A section without a class teacher looks up trainer 0, so the condition is never empty.
                if (InstructorID == "")
                    InstructorID = "0";

                object[] _fieldNames1 = { "TrainerID", "F_Name", "L_Name" };
                object[] _aliasNames1 = {  "TrainerID", "F_Name", "L_Name" };
                object[] _condFields1 = { "TrainerID" };
                object[] _condVals1 = { InstructorID};
                object[] _condOpts1 = { "=" };
                ds = GetData.GetDataAsOutByCondition("TrainerDetails", _fieldNames1, _aliasNames1, 3, 0, _condFields1, _condVals1, _condOpts1);
                repds.Tables.Add(ds.Tables[0].Copy());
                
                // The month names match the fixed list in ddlMonth, so one case always applies;
                // numMonth would otherwise stay 0, and DaysInMonth would throw.
                int numMonth=0;
                switch (month)
                {
                    case "January":
                        numMonth = 1;
                        break;
                    case "February":
                        numMonth = 2;
                        break;
                    case "March":
                        numMonth = 3;
                        break;
                    case "April":
                        numMonth = 4;
                        break;
                    case "May":
                        numMonth = 5;
                        break;
                    case "June":
                        numMonth = 6;
                        break;
                    case "July":
                        numMonth = 7;
                        break;
                    case "August":
                        numMonth = 8;
                        break;
                    case "September":
                        numMonth = 9;
                        break;
                    case "October":
                        numMonth = 10;
                        break;
                    case "November":
                        numMonth = 11;
                        break;
                    case "December":
                        numMonth = 12;
                        break;
                }
                // For example, February 2024 gives 29, which selects the 29-day layout below.
                int numDaysMonth = System.DateTime.DaysInMonth(Convert.ToInt16(year), numMonth);
                

                DateTime StrChkDt;
                StrChkDt = new DateTime();
                string chkdate = "";
                int tmpI = 0;
                CultureInfo provider = CultureInfo.InvariantCulture;
                for (int I = 0; I < dsTmpStud.Tables[0].Rows.Count; I++)
                {
                    row = dt.NewRow();
                    
                    for (int jj = 0; jj < numDaysMonth; jj++)
                    {
                        tmpI = jj + 1;
                        // Day 5 of March 2024 becomes "05/03/2024". It is parsed with the
                        // invariant culture, so the result does not depend on the machine's date
                        // settings.
                        chkdate = tmpI.ToString("00") + '/' + numMonth.ToString("00") + '/' + year;
                        StrChkDt = DateTime.ParseExact(chkdate, "dd/MM/yyyy", provider);
                        // Each cell costs one or two queries: 30 students over a 31-day month make
                        // up to 1,860 lookups, which is why this runs on the worker.
                        row[jj] = funGetStudAttendance( Convert.ToInt32(sectionid), Convert.ToInt32(dsTmpStud.Tables[0].Rows[I][0].ToString()), StrChkDt);
                    }
                    row[31] = dsTmpStud.Tables[0].Rows[I][0].ToString();
                    row[32] = dsTmpStud.Tables[0].Rows[I][1].ToString();
                    row[33] = dsTmpStud.Tables[0].Rows[I][2].ToString();
                    
                    dt.Rows.Add(row);
                }

                repds.Tables.Add(dt.Copy());

                // The report receives the month name and the year as its two parameters.
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "month";
                obj.studReceipt.paramNames[1] = "year";                
                obj.studReceipt.paramValues[0] = month;
                obj.studReceipt.paramValues[1] = year;

                // DaysInMonth only returns 28 to 31, so each possible month length has a matching
                // layout.
                switch (numDaysMonth)
                {
                    case 31:
                        SM.Reports.RptReports.rptAttendanceReport31Days c31 = new SM.Reports.RptReports.rptAttendanceReport31Days();
                        c31.SetDataSource(repds);
                        obj.studReceipt.crystalReport = c31;
                        break;

                    case 30:
                        SM.Reports.RptReports.rptAttendanceReport30Days c30 = new SM.Reports.RptReports.rptAttendanceReport30Days();
                        c30.SetDataSource(repds);
                        obj.studReceipt.crystalReport = c30;
                        break;
                    case 29:
                        SM.Reports.RptReports.rptAttendanceReport29Days c29 = new SM.Reports.RptReports.rptAttendanceReport29Days();
                        c29.SetDataSource(repds);
                        obj.studReceipt.crystalReport = c29;
                        break;
                    case 28:
                        SM.Reports.RptReports.rptAttendanceReport28Days c28 = new SM.Reports.RptReports.rptAttendanceReport28Days();
                        c28.SetDataSource(repds);
                        obj.studReceipt.crystalReport = c28;
                        break;

                }
            }
        }

        /// <summary>
        /// This runs after DoWork finishes. Closing the dialog lets ShowDialog in btnView_Click
        /// return. An exception thrown in DoWork arrives here as e.Error and is shown as a warning.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (!studentfound)
            {
                getSettings.Message_Warning("No student in selected Section.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void MonthlyAttendaceReport_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);

            // Sections of the current session are listed in class sort order, then by name.
            // SectionName is displayed and SectionId is the value.
            GetData.Fillcombo_Distinct(ddlBatch, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            // The current month is shown first; ddlMonth lists January..December from index 0.
            ddlMonth.SelectedIndex = DateTime.Now.Month - 1;
            // On this drop-down list, setting Text picks the item with that text, so a current
            // year outside 2010 to 2100 leaves no year selected and View then asks for one.
            ddlYear.Text = DateTime.Now.Year.ToString();
        }

        private void comButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns "" when no attendance was taken for the section on that date. It returns "P"
        /// when the student's record marks them present. It returns "A" when the day was taken but
        /// the student has no record or is not marked present.
        /// </summary>
        string funGetStudAttendance(int batchID, int StudID, DateTime AttDate)
        {
            int attid = 0;
            DataSet dsTmp = new DataSet();
            // The date is written between # signs in month-day-year form, as the query expects.
            dsTmp = GetData.getInfo("Select attendID from attendance where sectionid=" + batchID + " and attenddate=#" + getSettings.get_set_Date_MMddyyyy(AttDate.Date) + "#", "AttendanceMaster");
            if (dsTmp.Tables[0].Rows.Count > 0)
            {
                // If several attendance entries exist for the date, only the first one is used.
                attid = Convert.ToInt32(dsTmp.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                return "";
            }

            dsTmp = GetData.getInfo("Select * from studentattendance where StudID=" + StudID + " and attendid=" + attid, "AttendanceTransaction");
            if (dsTmp.Tables[0].Rows.Count > 0)
            {
                // A boolean column prints as "True", so any other value, including NULL, counts as
                // absent.
                if (dsTmp.Tables[0].Rows[0]["IsPresent"].ToString() == "True")
                    return "P";
                else
                    return "A";
            }
            else
            {
                return "A";
            }
        }
    }
}
