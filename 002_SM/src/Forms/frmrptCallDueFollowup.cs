using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
namespace SM.Forms
{
    public partial class frmrptCallDueFollowup : Form
    {
        #region Object Initialization
        ObjectClass obj = new ObjectClass();
        Class.clsGetData GetData = new Class.clsGetData();
        Class.Validation val = new Class.Validation();
        private DataSet ds = new DataSet();
        private BackgroundWorker worker;
        private DataSet repds;
        private processing process;
        private DateTime fromdate;
        private DateTime todate;
        private bool followupfound = false;

        #endregion

        #region Constructor

        public frmrptCallDueFollowup()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Function

        private void CallDueFollowup_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            if (dtDueFrom.Value.Date > dtDueTo.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                fromdate = dtDueFrom.Value.Date;
                todate = dtDueTo.Value.Date;
                process = new processing();
                repds = new DataSet();
                obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                process.ShowDialog();
            }
        }

        /// <summary>
        /// The calls due in the date range: for each enquirer (Reg 0 or 1) the newest call that asks
        /// to be reminded, when its call-back date falls in the range (as the follow-up screen
        /// lists them day by day).
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            ds = GetData.getInfo("SELECT fd.CallID,fd.StudID,fd.CallDate,fd.CallBackDateTime,fd.Remarks,fd.CalledBy,fd.Status FROM FollowupDetails fd INNER JOIN StudentReg sr ON fd.StudID=sr.StudID" +
                                 " WHERE (sr.Reg=0 OR sr.Reg=1) AND DateValue(fd.CallBackDateTime) BETWEEN ? AND ?" +
                                 " AND fd.CallId=(SELECT Max(c.CallId) FROM FollowupDetails c WHERE c.StudID=fd.StudID AND c.Remind=-1)" +
                                 " ORDER BY fd.CallBackDateTime", "FollowupDetails", fromdate, todate);
            followupfound = ds.Tables[0].Rows.Count > 0;
            if (followupfound)
            {
                int totalcalls = ds.Tables[0].Rows.Count;
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("SELECT sr.StudID,sr.FName,sr.MName,sr.LName,sr.Contact FROM StudentReg sr WHERE sr.StudID IN (SELECT fd.StudID FROM FollowupDetails fd WHERE DateValue(fd.CallBackDateTime) BETWEEN ? AND ?)", "StudentReg", fromdate, todate);
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select UserID, UserName from Users", "Users");
                repds.Tables.Add(ds.Tables[0].Copy());
                obj.studReceipt.paramNames = new object[3];
                obj.studReceipt.paramValues = new object[3];
                obj.studReceipt.paramNames[0] = "todate";
                obj.studReceipt.paramNames[1] = "FromDate";
                obj.studReceipt.paramNames[2] = "totalcalls";
                obj.studReceipt.paramValues[0] = todate;
                obj.studReceipt.paramValues[1] = fromdate;
                obj.studReceipt.paramValues[2] = totalcalls;
                Reports.RptReports.rptCallDueFollowup report = new SM.Reports.RptReports.rptCallDueFollowup();
                report.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
                report.SetDataSource(repds);
                obj.studReceipt.crystalReport = report;
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (!followupfound)
            {
                Class.getSettings.Message_Warning("No calls are due in the given dates.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void CallDueFollowup_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        #endregion
    }
}
