/*
 * Turns the caller-wise follow-up form into a class-wise one: the picker lists classes by
 * SortingOrder, and the calls listed are those to students whose enquiry rows match the chosen
 * class and the current session.
 */
using System;
namespace SM.Forms
{
    /// <summary>
    /// The calls made in the date range to those who enquired for the class in this session.
    /// </summary>
    public class frmrptClasswiseFollowup : frmrptCallerwiseFollowup
    {
        private const string sEnquirers = "SELECT sec.StudId FROM StudentEnquiryClass sec WHERE sec.ClassId=? AND sec.SessionId=?";

        public frmrptClasswiseFollowup()
        {
            this.Name = "frmrptClasswiseFollowup";
            this.Text = "ClasswiseFollowup";
            this.Caller.Text = "Class :";
            choosewarning = "Please select class.";
        }

        protected override void fillPicker()
        {
            GetData.Fillcombo(this.cmbCaller, "Class", "Name", "ClassId", true, "SortingOrder");
        }

        protected override void addFollowups()
        {
            // callerid holds the chosen class id here; the class id and the session fill the ?
            // marks of sEnquirers in that order.
            addCalls(sEnquirers, Convert.ToInt32(callerid), Class.getSettings.s_iSessionId);
            if (followupfound)
                setReport(new SM.Reports.RptReports.rptClasswiseFollowup(), "className", callername);
        }
    }
}
