/*
 * Builds a Crystal Reports view of materials issued between two dates, to students, to staff or to
 * both. A click on View checks the date range and the ticks, then starts a BackgroundWorker whose
 * DoWork queries the database, fills repds and attaches a report with its date parameters to a new
 * viewer form, while a modal processing dialog waits in front of this form. The completed handler
 * closes the dialog, then either warns about an error or empty result or shows the viewer. The
 * found flags, repds and obj.studReceipt are written in DoWork and read in the completed handler,
 * which runs only after DoWork has finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;

namespace SM.Forms
{
    public partial class frmrptDateWiseItemsIssued : Form
    {
        /// <summary>
        /// Set in worker_DoWork and read in worker_RunWorkerCompleted to choose between a no-data
        /// warning and showing the report.
        /// </summary>
        bool studentfound = false, stafffound = false;
        Validation val = new Validation();
        BackgroundWorker worker;
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// Reused for every query; each result table is copied into repds before the next query
        /// overwrites ds.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Rebuilt on each run; holds the Configuration table followed by the issue tables that the
        /// chosen report binds to.
        /// </summary>
        DataSet repds;
        string SQL = "";
        processing process;

        public frmrptDateWiseItemsIssued()
        {
            InitializeComponent();
        }
        private void DateWiseItemsIssued_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void DateWiseItemsIssued_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this,0);
            // Ticking Student on load means a fresh form already passes the "select student or
            // staff" check.
            chkStudent.Checked = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            // Only the date parts are compared, so From 5 March 10:00 with To 5 March 09:00 is
            // accepted as a one-day range.
            if (dtFrom.Value.Date > dtTo.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }
            if (!chkStudent.Checked && !chkStaff.Checked)
            {
                getSettings.Message_Warning("Please select student or staff.", "School Magica");
                return;
            }
            // The handlers are attached before RunWorkerAsync; ShowDialog then blocks this method
            // until worker_RunWorkerCompleted closes the dialog.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starting at "0" keeps the IN list built later from ever being empty; StudIDs 7 and 9
            // give "0,7,9".
            string student = "0";
            string staff = "0";
            repds = new DataSet();
            // Both ticks must be tested first, since each single-tick test below would also match
            // when both boxes are ticked.
            if (chkStudent.Checked && chkStaff.Checked)
            {
                ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
                repds.Tables.Add(ds.Tables[0].Copy());

                // Both halves alias their columns to the same StringCol and Int32Col names so
                // UNION ALL stacks staff and student rows into one table, with StringCol2 marking
                // each row 'Staff' or 'Student'. Dates are written month-day-year between # marks,
                // and BETWEEN includes both end days. The inner join with Users drops any issue
                // whose IssueBy has no matching UserID.
                SQL = "SELECT td.TrainerID, td.F_Name AS StringCol1, 'Staff' AS StringCol2, im.Name AS StringCol3, sim.IssueDate AS StringCol4, sim.IssueBy AS Int32Col1, " +
                    "sim.IssueQuantity AS Int32Col2, sim.Remarks AS StringCol5 FROM (IssueMaterial im INNER JOIN (TrainerDetails td INNER JOIN " +
                    "StaffIssuedMaterials sim ON td.TrainerID = sim.TrainerID) ON im.ID = sim.MaterialID) INNER JOIN Users ON sim.IssueBy = Users.UserID WHERE " +
                    "sim.IssueDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# " +
                    "AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "# " +
                    "UNION ALL SELECT sr.StudID, sr.FName AS StringCol1, 'Student' AS StringCol2, im.Name AS StringCol3, sim.IssueDate AS StringCol4, sim.IssueBy AS Int32Col1, " +
                    "sim.IssueQuantity AS Int32Col2, sim.Remarks AS StringCol5 FROM IssueMaterial im INNER JOIN ((StudentIssuedMaterials sim INNER JOIN StudentReg sr ON sim.StudID = sr.StudID) " +
                    "INNER JOIN Users ON sim.IssueBy = Users.UserID) ON im.ID = sim.MaterialID  WHERE " +
                    "sim.IssueDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# " +
                    "AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "#";
                ds = GetData.getInfo(SQL, "CommonDt");
                // One combined result sets both flags, so a single staff row alone also marks
                // students as found.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    studentfound = true;
                    stafffound = true;
                }
                else
                {
                    studentfound = false;
                    stafffound = false;
                }
                repds.Tables.Add(ds.Tables[0].Copy());

                // Names and values pair by index: "todate" takes dtTo.Value and "FromDate" takes
                // dtFrom.Value, time of day included.
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "todate";
                obj.studReceipt.paramNames[1] = "FromDate";
                obj.studReceipt.paramValues[0] = dtTo.Value;
                obj.studReceipt.paramValues[1] = dtFrom.Value;
                // The combined case uses the summary report; its Images table is given the logo
                // table before the whole dataset is bound.
                rptDateWiseItemsIssuedSummary objRpt = new rptDateWiseItemsIssuedSummary();
                objRpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                objRpt.SetDataSource(repds);
                obj.studReceipt.crystalReport = objRpt;
            }
            else if (chkStudent.Checked)
            {
                ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
                repds.Tables.Add(ds.Tables[0].Copy());
                // The lookup tables below are fetched only when this range holds at least one
                // student issue.
                ds = GetData.getInfo("select * from StudentIssuedMaterials where IssueDate between #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "#", "StudentIssuedMaterials");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    repds.Tables.Add(ds.Tables[0].Copy());
                    studentfound = true;
                    // Appends ",StudID" of each row to student, which starts as "0".
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // A student with several issues appears more than once in the list, which
                        // IN treats the same as once.
                        student = student + "," + ds.Tables[0].Rows[i]["StudID"].ToString();
                    }
                    ds = GetData.getInfo("select StudID, FName, LName,Contact from StudentReg where StudID in (" + student + ")", "StudentReg");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    // IssueMaterial and Users are loaded in full, not narrowed to the issue rows
                    // found.
                    ds = GetData.getInfo("select ID,Name from IssueMaterial", "IssueMaterial");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    ds = GetData.getInfo("select UserID,UserName from Users", "Users");
                    repds.Tables.Add(ds.Tables[0].Copy());

                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "todate";
                    obj.studReceipt.paramNames[1] = "FromDate";
                    obj.studReceipt.paramValues[0] = dtTo.Value;
                    obj.studReceipt.paramValues[1] = dtFrom.Value;
                    rptDateWiseItemsIssued objRpt = new rptDateWiseItemsIssued();
                    objRpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                    objRpt.SetDataSource(repds);
                    obj.studReceipt.crystalReport = objRpt;
                }
                else
                {
                    // With no rows, repds holds only Configuration and no report is attached; the
                    // completed handler stops before Show.
                    studentfound = false;
                }
            }
            else if (chkStaff.Checked)
            {
                ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select * from StaffIssuedMaterials where IssueDate between #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "#", "StaffIssuedMaterials");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    repds.Tables.Add(ds.Tables[0].Copy());
                    stafffound = true;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Same pattern as the student branch, e.g. TrainerIDs 4 and 4 give
                        // "0,4,4".
                        staff = staff + "," + ds.Tables[0].Rows[i]["TrainerID"].ToString();
                    }
                    ds = GetData.getInfo("select TrainerID, F_Name, L_Name, Contact from TrainerDetails where TrainerID in (" + staff + ")", "TrainerDetails");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    ds = GetData.getInfo("select ID,Name from IssueMaterial", "IssueMaterial");
                    repds.Tables.Add(ds.Tables[0].Copy());
                    ds = GetData.getInfo("select UserID,UserName from Users", "Users");
                    repds.Tables.Add(ds.Tables[0].Copy());

                    obj.studReceipt.paramNames = new object[2];
                    obj.studReceipt.paramValues = new object[2];
                    obj.studReceipt.paramNames[0] = "todate";
                    obj.studReceipt.paramNames[1] = "FromDate";
                    obj.studReceipt.paramValues[0] = dtTo.Value;
                    obj.studReceipt.paramValues[1] = dtFrom.Value;
                    rptDateWiseItemsIssued_Staff objRpt = new rptDateWiseItemsIssued_Staff();
                    objRpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                    objRpt.SetDataSource(repds);
                    obj.studReceipt.crystalReport = objRpt;
                }
                else
                {
                    stafffound = false;
                }
            }
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing first lets ShowDialog in cmdShow_Click return before any warning box
            // appears.
            process.Close();
            // e.Error carries any exception thrown inside worker_DoWork, such as a failed query.
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            // Tested in the same order as in worker_DoWork so each tick combination reads the
            // flags its own branch set.
            if (chkStudent.Checked && chkStaff.Checked)
            {
                if (studentfound == false && stafffound == false)
                {
                    getSettings.Message_Warning("No item issued to student within seleceted date range.", "School Magica");
                    return;
                }
            }
            else if (chkStudent.Checked)
            {
                if (studentfound == false)
                {
                    getSettings.Message_Warning("No item issued to student within seleceted date range.", "School Magica");
                    return;
                }
            }
            else if (chkStaff.Checked)
            {
                if (stafffound == false)
                {
                    getSettings.Message_Warning("No item issued to staff within selected date range.", "School Magica");
                    return;
                }
            }
            // Shows the viewer without blocking, as a child of this form's MDI parent.
            obj.studReceipt.Show();
        }
    }
}
