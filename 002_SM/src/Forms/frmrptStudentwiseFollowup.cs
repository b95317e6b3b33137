using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
namespace SM.Forms
{
    public partial class frmrptStudentwiseFollowup : Form
    {
        #region Object Initialization
        ObjectClass obj = new ObjectClass();
        Class.clsGetData GetData = new Class.clsGetData();
        Class.Validation val = new Class.Validation();
        private DataSet ds = new DataSet();
        private BackgroundWorker worker;
        private DataSet repds;
        private processing process;
        private int studid = 0;
        private string studname = "";
        private DateTime fromdate;
        private DateTime todate;
        //-1 productive calls only, 0 unproductive calls only, 1 all calls
        private int productive = 1;
        private bool followupfound = false;

        #endregion

        #region Constructor

        public frmrptStudentwiseFollowup()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Function

        private void StudentwiseFollowup_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            // Those who have had at least one follow-up call.
            GetData.Fillcombo_Distinct(this.cmbStudent, "SELECT DISTINCT sr.StudID, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName FROM StudentReg sr INNER JOIN FollowupDetails fd ON sr.StudID = fd.StudID ORDER BY (sr.FName & ' ' & sr.MName & ' ' & sr.LName)", "StudentName", "StudID", true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            if (cmbStudent.SelectedIndex <= 0)
            {
                Class.getSettings.Message_Warning("Please select student.", "School Magica");
                cmbStudent.Focus();
            }
            else if (dtEnquiryFrom.Value.Date > dtEnquiryTo.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                // The worker reads these, not the controls.
                studid = Convert.ToInt32(cmbStudent.SelectedValue);
                studname = cmbStudent.Text;
                fromdate = dtEnquiryFrom.Value.Date;
                todate = dtEnquiryTo.Value.Date;
                productive = rdbProductive.Checked ? -1 : (rdbunproductive.Checked ? 0 : 1);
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
        /// The calls made in the date range to the chosen student.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            string sSQL = "SELECT fd.CallID,fd.StudID,fd.CallDate,fd.Remarks,fd.CalledBy,fd.Status FROM FollowupDetails fd" +
                          " WHERE fd.StudID=?" +
                          " AND DateValue(fd.CallDate) BETWEEN ? AND ?";
            if (productive != 1)
            {
                sSQL += " AND fd.Status IN (SELECT ID FROM FollowupStatus WHERE Productive=?)";
                ds = GetData.getInfo(sSQL + " ORDER BY fd.CallDate", "FollowupDetails", studid, fromdate, todate, productive);
            }
            else
                ds = GetData.getInfo(sSQL + " ORDER BY fd.CallDate", "FollowupDetails", studid, fromdate, todate);

            followupfound = ds.Tables[0].Rows.Count > 0;
            if (followupfound)
            {
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("SELECT StudID,FName,MName,LName,Contact FROM StudentReg WHERE StudID=?", "StudentReg", studid);
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select ID, Status, Productive from FollowupStatus", "FollowupStatus");
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select UserID, UserName from Users", "Users");
                repds.Tables.Add(ds.Tables[0].Copy());
                obj.studReceipt.paramNames = new object[3];
                obj.studReceipt.paramValues = new object[3];
                obj.studReceipt.paramNames[0] = "todate";
                obj.studReceipt.paramNames[1] = "FromDate";
                obj.studReceipt.paramNames[2] = "studentName";
                obj.studReceipt.paramValues[0] = todate;
                obj.studReceipt.paramValues[1] = fromdate;
                obj.studReceipt.paramValues[2] = studname;
                Reports.RptReports.rptStudentwiseFollowup report = new SM.Reports.RptReports.rptStudentwiseFollowup();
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
                Class.getSettings.Message_Warning("No followup details found for given criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void StudentwiseFollowup_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        #endregion
    }
}
