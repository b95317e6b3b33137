/*
 * Builds a follow-up calls report for one chosen caller over a date range, limited to productive,
 * unproductive or all call statuses. The View click checks the choice and the dates, then starts a
 * BackgroundWorker and blocks the form with a modal processing dialog. The worker fills repds with
 * the Configuration table and then, through the virtual addFollowups, the follow-up tables,
 * setting followupfound and the report through setReport. The completion handler closes the dialog
 * and either shows the report form or warns. Derived forms override fillPicker and addFollowups
 * and can reuse addCalls and setReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
namespace SM.Forms
{
    public partial class frmrptCallerwiseFollowup : Form
    {
        #region Object Initialization
        /// <summary>
        /// obj.studReceipt is the report viewer form; a new one is made on each View click.
        /// </summary>
        ObjectClass obj = new ObjectClass();
        protected Class.clsGetData GetData = new Class.clsGetData();
        Class.Validation val = new Class.Validation();
        /// <summary>
        /// Scratch set for each query; every result is copied into repds so the next query can
        /// overwrite ds.
        /// </summary>
        protected DataSet ds = new DataSet();
        private BackgroundWorker worker;
        /// <summary>
        /// Report data built anew per run; tables go in as queried, Configuration first.
        /// </summary>
        protected DataSet repds;
        private processing process;
        // The report forms built on this one (class, student, calls due) pick in cmbCaller too.
        protected string callerid = "";
        protected string callername = "";
        /// <summary>
        /// Written by the worker and read by the completion handler to choose between showing the
        /// report and warning.
        /// </summary>
        protected bool followupfound = false;
        // null where the report asks for no choice.
        protected string choosewarning = "Please select caller.";
        protected string norowswarning = "No followup details found for given criteria.";
        /// <summary>
        /// Both lists start with "0" so an IN clause never goes empty: rows with StudID 5 and 9
        /// give "0,5,9", and no matching statuses leaves "in (0)".
        /// </summary>
        private string studIds = "0";
        private string statusids = "0";
        private string callerids = "";
        /// <summary>
        /// restrictDt carries the changed date and strRestrictDt which picker changed, for
        /// funRestrDt.
        /// </summary>
        private DateTime restrictDt;
        private string strRestrictDt = "";

        #endregion

        #region Constructor

        public frmrptCallerwiseFollowup()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Function

        private void CallerwiseFollowup_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            fillPicker();
        }

        /// <summary>
        /// Virtual so a derived report can load a different list into cmbCaller.
        /// </summary>
        protected virtual void fillPicker()
        {
            GetData.Fillcombo(this.cmbCaller, "Users", "UserName", "UserID", true, "UserName");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected void cmdShow_Click(object sender, EventArgs e)
        {
            // The lists are appended to on every run, so without this reset a second View would
            // carry the first run's IDs.
            studIds = "0";
            statusids = "0";
            callerids = "";
            // The caller is read before the SelectedIndex check; a list with no source (calls due)
            // gives "".
            callerid = Convert.ToString(cmbCaller.SelectedValue);
            callername = cmbCaller.Text;
            // A fresh dialog, data set and report form per run keep an earlier run's tables out of
            // this report.
            process = new processing();
            repds = new DataSet();
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            // A null choosewarning skips this check; SelectedIndex 0 or -1 both count as no
            // choice.
            if (choosewarning != null && cmbCaller.SelectedIndex <= 0)
            {
                Class.getSettings.Message_Warning(choosewarning, "School Magica");
                cmbCaller.Focus();
            }
            else if (dtEnquiryFrom.Value.Date > dtEnquiryTo.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                // The worker starts before ShowDialog, which blocks this form until the completion
                // handler closes the dialog.
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                process.ShowDialog();
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Loaded first, so Configuration is always the first table in repds.
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            addFollowups();
        }

        /// <summary>
        /// Builds statusids from the radio choice, then loads the caller's calls and, if any, their
        /// students and statuses into repds and sets the caller report.
        /// </summary>
        protected virtual void addFollowups()
        {
            ds = new DataSet();
            if (rdbProductive.Checked)
            {
                ds = GetData.getInfo("select ID from FollowupStatus where Productive = true", "FollowupStatus");

            }
            else if (rdbunproductive.Checked)
            {
                ds = GetData.getInfo("select ID from FollowupStatus where Productive = false", "FollowupStatus");
            }
            // With All checked ds is still the empty new DataSet, so there are no tables and
            // statusids stays "0"; the All query below does not use it.
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    statusids += "," + ds.Tables[0].Rows[i][0];
                }
            }
            if (rdbAll.Checked)
            {
                // Dates are written MMddyyyy between # signs as date literals; DateValue drops the
                // time of CallDate so calls late on the To day still match.
                this.ds = GetData.getInfo("select CallID,StudID,CallDate,Remarks,CalledBy,Status from FollowupDetails where DateValue(CallDate) between #" + Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# and #" + Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "# and CalledBy = " + callerid, "FollowupDetails");
            }
            else
            {
                this.ds = GetData.getInfo("select CallID,StudID,CallDate,Remarks,CalledBy,Status from FollowupDetails where DateValue(CallDate) between #" + Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# and #" + Class.getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "# and Status in (" + statusids + ")  and CalledBy=" + callerid, "FollowupDetails");
            }

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                studIds += "," + ds.Tables[0].Rows[i][1];
                callerids += ds.Tables[0].Rows[i][4] + ",";
            }

            // With no calls repds keeps only Configuration and no report is set.
            if (ds.Tables[0].Rows.Count == 0)
            {
                followupfound = false;
            }
            else
            {
                followupfound = true;
                repds.Tables.Add(ds.Tables[0].Copy());
                this.ds = GetData.getInfo("select StudID, FName, MName, LName,Contact from StudentReg where StudID in (" + studIds + ")", "StudentReg");
                repds.Tables.Add(ds.Tables[0].Copy());
                // With All checked statusids is only "0", so every status is loaded instead.
                if (!rdbAll.Checked)
                    this.ds = GetData.getInfo("select ID, Status, Productive from FollowupStatus where ID in (" + statusids + ")", "FollowupStatus");
                else
                    this.ds = GetData.getInfo("select ID, Status, Productive from FollowupStatus", "FollowupStatus");
                repds.Tables.Add(ds.Tables[0].Copy());
                // The report gets the caller's name as its own parameter "caller".
                setReport(new SM.Reports.RptReports.rptCallerwiseFollowup(), "caller", callername);
            }


        }

        /// <summary>
        /// For the class and student reports: the calls in the range to the students that
        /// sStudents (an IN list, with args) gives, of the kind the radio buttons choose; then those
        /// students, every status and the users who called.
        /// </summary>
        protected void addCalls(string sStudents, params object[] args)
        {
            // The ? placeholders are positional: those inside sStudents come first, so args must
            // precede the two dates, e.g. "?,?" with args {3,7} gives {3,7,From,To}.
            string sSQL = "SELECT fd.CallID,fd.StudID,fd.CallDate,fd.Remarks,fd.CalledBy,fd.Status FROM FollowupDetails fd" +
                          " WHERE fd.StudID IN (" + sStudents + ") AND DateValue(fd.CallDate) BETWEEN ? AND ?";
            List<object> values = new List<object>(args);
            values.Add(dtEnquiryFrom.Value.Date);
            values.Add(dtEnquiryTo.Value.Date);
            if (!rdbAll.Checked)
            {
                sSQL += " AND fd.Status IN (SELECT ID FROM FollowupStatus WHERE Productive=?)";
                // Access stores true as -1 and false as 0, so productive passes -1.
                values.Add(rdbProductive.Checked ? -1 : 0);
            }
            ds = GetData.getInfo(sSQL + " ORDER BY fd.CallDate", "FollowupDetails", values.ToArray());
            followupfound = ds.Tables[0].Rows.Count > 0;
            if (followupfound)
            {
                repds.Tables.Add(ds.Tables[0].Copy());
                // This query has only the sStudents placeholders, so args alone match it.
                ds = GetData.getInfo("SELECT StudID,FName,MName,LName,Contact FROM StudentReg WHERE StudID IN (" + sStudents + ")", "StudentReg", args);
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select ID, Status, Productive from FollowupStatus", "FollowupStatus");
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select UserID, UserName from Users", "Users");
                repds.Tables.Add(ds.Tables[0].Copy());
            }
        }

        /// <summary>Shows the report over repds with the logo, the dates and one parameter of its own.</summary>
        protected void setReport(CrystalDecisions.CrystalReports.Engine.ReportClass report, string param, object value)
        {
            // Index 0 is the To date, 1 the From date, 2 the caller's own parameter.
            obj.studReceipt.paramNames = new object[3];
            obj.studReceipt.paramValues = new object[3];
            obj.studReceipt.paramNames[0] = "todate";
            obj.studReceipt.paramNames[1] = "FromDate";
            obj.studReceipt.paramNames[2] = param;
            obj.studReceipt.paramValues[0] = dtEnquiryTo.Value;
            obj.studReceipt.paramValues[1] = dtEnquiryFrom.Value;
            obj.studReceipt.paramValues[2] = value;
            // The Images table takes the logo table separately from repds.
            report.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            report.SetDataSource(repds);
            obj.studReceipt.crystalReport = report;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed first so the modal dialog is gone before any warning shows.
            process.Close();
            // Error is checked first: an exception in DoWork can leave followupfound from an
            // earlier run.
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (!followupfound)
            {
                Class.getSettings.Message_Warning(norowswarning, "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void CallerwiseFollowup_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void rdbunproductive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdbProductive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdbAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dtEnquiryFrom_ValueChanged(object sender, EventArgs e)
        {
            // Changing From tags strRestrictDt "todate", which funRestrDt uses to reset the From
            // picker.
            restrictDt = dtEnquiryFrom.Value.Date;
            strRestrictDt = "todate";
            funRestrDt();
        }

        private void dtEnquiryTo_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtEnquiryTo.Value.Date;
            strRestrictDt = "";
            funRestrDt();
        }

        public virtual void funRestrDt()
        {
            // Only a date after today is reset, to today on the picker that changed, e.g. From set
            // to the 12th when today is the 10th becomes the 10th. Setting Value raises
            // ValueChanged again, but today passes this check, so it ends there.
            if (restrictDt > DateTime.Now.Date)
            {
                if (strRestrictDt == "todate")
                {
                    dtEnquiryFrom.Value = DateTime.Now.Date;
                    dtEnquiryFrom.Focus();
                }
                else
                {
                    dtEnquiryTo.Value = DateTime.Now.Date;
                    dtEnquiryTo.Focus();
                }
            }
        }

        #endregion



    }
}
