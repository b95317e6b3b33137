/*
 * Builds a date-ranged scholarship report. The View handler checks the range, builds an HTML-style
 * header and a date condition, then starts a BackgroundWorker while a modal processing dialog
 * holds the form. The worker puts the Configuration table and the scholarship query result into
 * repds, fills each row's StringCol3 with a comma-joined list of month names, and binds everything
 * to a Crystal report on obj.studReceipt. The completion handler closes the dialog, then shows
 * either a warning or the report form. repds, sCond, sReportHeader and norecords carry state from
 * the click through both worker handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptScholarship : Form
    {
        #region Object Decelaration

        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        string sReportHeader = "";
        string sSQL = "";
        string sOrderBy = "";
        string sCond = "";
        /// <summary>
        /// Written by worker_DoWork and read by worker_RunWorkerCompleted to choose between the
        /// warning and showing the report.
        /// </summary>
        bool norecords = false;
        BackgroundWorker worker;
        processing process;
        #endregion
        public frmrptScholarship()
        {
            InitializeComponent();
        }

        private void frmrptScholarship_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void frmrptScholarship_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Only the Date parts are compared, so the time of day is ignored and equal dates (a
            // single day) pass.
            if (dtpFromDate.Value.Date > dtpToDate.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }
            // repds is reused across clicks and the worker adds tables that keep their names, so a
            // second run would hit a duplicate table name if the old tables stayed.
            repds.Tables.Clear();
            sCond = "";
            // A new dialog and a new report form are created on each click, so an earlier run's
            // report window is left as it is.
            process = new processing();
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            sReportHeader = "<Center>" + "<h3>Student Scholarship Details</h3>" + "</Center>" + "<br>";
            // The condition starts with " AND " because it is appended after "WHERE 1=1 AND
            // sd.SessionId=..." in the worker's query. BETWEEN with #-delimited dates includes
            // both end days.
            sCond = sCond + " AND sd.DateSD BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtpFromDate.Value.Date) + "# AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtpToDate.Value.Date) + "# ";
            sReportHeader = sReportHeader + "<P align=right>" + "<b> From  :</b>  " + dtpFromDate.Text + "    <b> To  :</b>  " + dtpToDate.Text + "</p>";
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The worker starts before ShowDialog. ShowDialog blocks this handler until the
            // completion handler calls process.Close().
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            dsConfig = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsConfig.Tables[0].Copy());
            // Columns are aliased to generic names, and StringCol3 starts as an empty string for
            // the month loop to fill. Single quotes are stripped from the date format so it fits
            // inside the quoted FORMAT argument. sOrderBy is appended last and is still empty in
            // this form.
            sSQL = "SELECT (sr.FName&' '&sr.MName&' '&sr.LName) AS StringCol1, sd.ScholarshipId, sd.StudId, sd.DateSD AS Date1, sd.Amount AS Int32Col1,\r\n                  '' AS StringCol3 , sd.Remarks AS StringCol4 ,FORMAT(sd.DateSD,'" + Class.getSettings.s_sDateFormat.Replace("'", "") + "') AS StringCol2\r\n                   FROM ScholarshipDetails AS sd INNER JOIN StudentReg AS sr ON \r\n                   sd.StudId = sr.StudID  WHERE 1=1 AND sd.SessionId=" + Class.getSettings.s_iSessionId + sCond + sOrderBy;
            DataSet dsScholarshipDetails = new DataSet();
            dsScholarshipDetails = GetData.getInfo(sSQL, "CommonDt");
            DataTable dt;
            string month;
            foreach (DataRow dr in dsScholarshipDetails.Tables[0].Rows)
            {
                // One extra query runs for each scholarship row to fetch its months.
                dt = GetData.getInfo("SELECT * FROM Scholarshipmonths WHERE ScholarshipId=" + dr["ScholarshipId"], "Temp").Tables[0];
                month = "";
                foreach (DataRow d in dt.Rows)
                    month = month + d["MonthName"] + ",";

                // For example, months Jan and Feb give "Jan,Feb," and then "Jan,Feb". A
                // scholarship with no month rows gets an empty string.
                dr["StringCol3"] = month.Trim().TrimEnd(',');
            }
            if (dsScholarshipDetails.Tables[0].Rows.Count > 0)
                norecords = false;
            else
                norecords = true;
            // The table is copied only after every row's months are filled, so the report sees the
            // joined lists.
            repds.Tables.Add(dsScholarshipDetails.Tables[0].Copy());
            // A single report parameter, reportHeader, carries the header built in btnView_Click.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport = null;
            crystalReport = new Reports.RptReports.rptDatewiseScholarshipDetails();
            // Set Logo image 
            crystalReport.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            //Call SetDataSource Method to Set Report DataSoure
            crystalReport.SetDataSource(repds);
            // The Configuration table is bound again by name from dsConfig, after the
            // whole-dataset binding.
            crystalReport.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = crystalReport;
        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed first so the blocked ShowDialog call returns. An exception
            // thrown in DoWork arrives here as e.Error.
            process.Close();
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (norecords == true)
            {
                Class.getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
                return;
            }
            else
                obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
