/*
 * Builds a report of follow-up calls in a date range, optionally limited to productive or
 * unproductive statuses, and shows it in a report form. View resets the id lists and the result
 * DataSet and checks that From is not after To. It then runs worker_DoWork on a BackgroundWorker
 * while a modal processing dialog is open, and the completion handler closes the dialog and shows
 * either the report or a warning. The worker queries Configuration, the matching FollowupDetails
 * rows, the students and callers those rows name, and the statuses, copying each result into repds
 * in that order before binding it to the report.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using SM.Reports;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;
namespace SM.Forms
{
    public partial class frmrptDatewiseFollowup : Form
    {
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        BackgroundWorker worker;
        /// <summary>
        /// Reused for each query in turn; every result the report needs is copied into repds before
        /// ds is replaced.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet repds;
        /// <summary>
        /// Starts as "0" so the IN list is never empty, and each id adds a comma and itself, e.g.
        /// ids 7 and 9 give "0,7,9".
        /// </summary>
        string studIds = "0";
        /// <summary>
        /// Built the same way as studIds, from the status ids picked out by the Productive or
        /// Unproductive choice.
        /// </summary>
        string statusids = "0";
        /// <summary>
        /// Each View resets it to "0", as the other two lists, so with a single caller 5 it reads
        /// "0,5".
        /// </summary>
        string callerids = "";
        /// <summary>
        /// Set by the worker and read by the completion handler to choose between showing the
        /// report and showing a warning.
        /// </summary>
        Boolean followupfound = false;

        processing process;
        DateTime restrictDt;
        string strRestrictDt = "";
        ObjectClass obj = new ObjectClass();

        public frmrptDatewiseFollowup()
        {
            InitializeComponent();
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region Configuration
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            #endregion

            #region Statuses
            ds = new DataSet();
            
            // When All is checked neither query runs, so ds has no tables and statusids stays "0";
            // the followup query then applies no status filter.
            if (rdbProductive.Checked)
            {
                ds = GetData.getInfo("select ID from FollowupStatus where Productive = true", "FollowupStatus");
            }
            else if (rdbunproductive.Checked)
            {
                ds = GetData.getInfo("select ID from FollowupStatus where Productive = false", "FollowupStatus");
            }

            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    statusids = statusids + "," + ds.Tables[0].Rows[i][0].ToString();
                }
            }
            #endregion

            #region Followup Details
            if (rdbAll.Checked)
            {
                // DateValue drops the time part of CallDate, so calls made at any time on the To
                // day fall inside the range.
                ds = GetData.getInfo("select CallID,StudID,CallDate,Remarks,CalledBy,Status from FollowupDetails where DateValue(CallDate) between #" + getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "#", "FollowupDetails");
            }
            else
            {
                ds = GetData.getInfo("select CallID,StudID,CallDate,Remarks,CalledBy,Status from FollowupDetails where DateValue(CallDate) between #" + getSettings.get_set_Date_MMddyyyy(dtEnquiryFrom.Value.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(dtEnquiryTo.Value.Date) + "# and Status in (" + statusids + ")", "FollowupDetails");
            }

            // One id is added per call, so a student or caller with several calls appears more
            // than once in the IN lists, e.g. "0,7,7,9".
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                studIds = studIds + "," + ds.Tables[0].Rows[i][1].ToString();
                callerids = callerids + "," + ds.Tables[0].Rows[i][4].ToString();
            }

            int totalCalls;
            // Returning here leaves repds with only the Configuration table and builds no report;
            // the completion handler sees followupfound as false and warns instead.
            if (ds.Tables[0].Rows.Count == 0)
            {
                followupfound = false;
                return;
            }
            else
            {
                totalCalls = ds.Tables[0].Rows.Count;
                followupfound = true;
            }
            repds.Tables.Add(ds.Tables[0].Copy());
            #endregion

            #region Student Details
            ds = GetData.getInfo("select StudID, FName, MName, LName,Contact from StudentReg where StudID in (" + studIds + ")", "StudentReg");
            repds.Tables.Add(ds.Tables[0].Copy());
            #endregion

            #region Users
            ds = GetData.getInfo("select UserID,UserName from Users where UserID in (" + callerids + ")", "Users");
            repds.Tables.Add(ds.Tables[0].Copy());
            #endregion

            // With All checked, every status is loaded, since the followup rows may carry any of
            // them.
            if (!rdbAll.Checked)
                ds = GetData.getInfo("select ID, Status, Productive from FollowupStatus where ID in (" + statusids + ")", "FollowupStatus");
            else
                ds = GetData.getInfo("select ID, Status, Productive from FollowupStatus", "FollowupStatus");
            repds.Tables.Add(ds.Tables[0].Copy());

            // The three parameter names are paired by index with the values below, so both arrays
            // must keep the same order.
            obj.studReceipt.paramNames = new Object[3];
            obj.studReceipt.paramValues = new Object[3];

            obj.studReceipt.paramNames[0] = "todate";
            obj.studReceipt.paramNames[1] = "FromDate";
            obj.studReceipt.paramNames[2] = "totalcalls";
            obj.studReceipt.paramValues[0] = dtEnquiryTo.Value;
            obj.studReceipt.paramValues[1] = dtEnquiryFrom.Value;
            // totalCalls is the number of FollowupDetails rows that passed the date and status
            // filters.
            obj.studReceipt.paramValues[2] = totalCalls;

            rptDatewiseFollowup cr = new rptDatewiseFollowup();
            // The Images table gets its own source from GetLogo before the remaining tables are
            // bound from repds.
            cr.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            cr.SetDataSource(repds);
            obj.studReceipt.crystalReport = cr;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            // The dialog is closed before any message, so a failure in the worker does not leave
            // it open.
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!followupfound)
            {
                getSettings.Message_Warning("No followup details found for given criteria.", "School Magica");
                return;
            }
            obj.studReceipt.Show();
        }

        private void DatewiseFollowupReport_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            process = new processing();

            studIds = "0";
            statusids = "0";
            callerids = "0";
            repds = new DataSet();
            // A new report form is created each time, because the worker stores the built report
            // on it and the completion handler shows it.
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            if (dtEnquiryFrom.Value.Date > dtEnquiryTo.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                // The worker starts before ShowDialog, because ShowDialog blocks until
                // worker_RunWorkerCompleted closes the dialog.
                worker.RunWorkerAsync();
                process.ShowDialog();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DatewiseFollowupReport_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
        }

        #region "Date restriction events"
        private void dtEnquiryFrom_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtEnquiryFrom.Value.Date;
            // Here the "todate" flag marks a change to the From picker; funRestrDt resets From to
            // today whenever it lies in the future.
            strRestrictDt = "todate";
            funRestrDt();
        }

        private void dtEnquiryTo_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dtEnquiryTo.Value.Date;
            strRestrictDt = "";
            funRestrDt();
        }

        public void funRestrDt()
        {
            // For From, any future date is reset to today; for To, a future date is kept unless it
            // is more than 12 months ahead, e.g. 13 months ahead is reset to today but 6 months
            // ahead stays.
            if (restrictDt > DateTime.Now.Date)
            {
                if (strRestrictDt == "todate")
                {
                    dtEnquiryFrom.Value = DateTime.Now.Date;
                    dtEnquiryFrom.Focus();
                }
                else
                {
                    if (restrictDt > DateTime.Now.Date.AddMonths(12))
                    {
                        dtEnquiryTo.Value = DateTime.Now.Date;
                        dtEnquiryTo.Focus();
                    }
                }
            }
        }
        #endregion
    }
}
