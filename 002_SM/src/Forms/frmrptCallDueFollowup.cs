using System.Windows.Forms;
namespace SM.Forms
{
    /// <summary>
    /// The calls due in the date range: for each enquirer (Reg 0 or 1) the newest call that asks
    /// to be reminded, when its call-back date falls in the range (as the follow-up screen
    /// lists them day by day). No caller or kind of call is chosen; the dates may pass today.
    /// </summary>
    public class frmrptCallDueFollowup : frmrptCallerwiseFollowup
    {
        public frmrptCallDueFollowup()
        {
            this.Name = "frmrptCallDueFollowup";
            this.Text = "CallDueFollowup";
            this.groupBox1.Text = "Calls Due Between";
            foreach (Control c in new Control[] { lblMark, Caller, cmbCaller, rdbAll, rdbProductive, rdbunproductive })
                c.Visible = false;
            choosewarning = null;
            norowswarning = "No calls are due in the given dates.";
        }

        protected override void fillPicker()
        {
        }

        public override void funRestrDt()
        {
        }

        protected override void addFollowups()
        {
            ds = GetData.getInfo("SELECT fd.CallID,fd.StudID,fd.CallDate,fd.CallBackDateTime,fd.Remarks,fd.CalledBy,fd.Status FROM FollowupDetails fd INNER JOIN StudentReg sr ON fd.StudID=sr.StudID" +
                                 " WHERE (sr.Reg=0 OR sr.Reg=1) AND DateValue(fd.CallBackDateTime) BETWEEN ? AND ?" +
                                 " AND fd.CallId=(SELECT Max(c.CallId) FROM FollowupDetails c WHERE c.StudID=fd.StudID AND c.Remind=-1)" +
                                 " ORDER BY fd.CallBackDateTime", "FollowupDetails", dtEnquiryFrom.Value.Date, dtEnquiryTo.Value.Date);
            followupfound = ds.Tables[0].Rows.Count > 0;
            if (followupfound)
            {
                int totalcalls = ds.Tables[0].Rows.Count;
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("SELECT sr.StudID,sr.FName,sr.MName,sr.LName,sr.Contact FROM StudentReg sr WHERE sr.StudID IN (SELECT fd.StudID FROM FollowupDetails fd WHERE DateValue(fd.CallBackDateTime) BETWEEN ? AND ?)", "StudentReg", dtEnquiryFrom.Value.Date, dtEnquiryTo.Value.Date);
                repds.Tables.Add(ds.Tables[0].Copy());
                ds = GetData.getInfo("select UserID, UserName from Users", "Users");
                repds.Tables.Add(ds.Tables[0].Copy());
                setReport(new SM.Reports.RptReports.rptCallDueFollowup(), "totalcalls", totalcalls);
            }
        }
    }
}
