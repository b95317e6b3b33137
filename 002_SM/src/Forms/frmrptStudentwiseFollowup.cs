using System;
namespace SM.Forms
{
    /// <summary>
    /// The calls made in the date range to the chosen student.
    /// </summary>
    public class frmrptStudentwiseFollowup : frmrptCallerwiseFollowup
    {
        public frmrptStudentwiseFollowup()
        {
            this.Name = "frmrptStudentwiseFollowup";
            this.Text = "StudentwiseFollowup";
            this.Caller.Text = "Student :";
            choosewarning = "Please select student.";
        }

        protected override void fillPicker()
        {
            // Those who have had at least one follow-up call.
            GetData.Fillcombo_Distinct(this.cmbCaller, "SELECT DISTINCT sr.StudID, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName FROM StudentReg sr INNER JOIN FollowupDetails fd ON sr.StudID = fd.StudID ORDER BY (sr.FName & ' ' & sr.MName & ' ' & sr.LName)", "StudentName", "StudID", true);
        }

        protected override void addFollowups()
        {
            addCalls("?", Convert.ToInt32(callerid));
            if (followupfound)
                setReport(new SM.Reports.RptReports.rptStudentwiseFollowup(), "studentName", callername);
        }
    }
}
