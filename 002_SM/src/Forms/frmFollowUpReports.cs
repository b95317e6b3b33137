/*
 * Menu form that lets the user pick one of six followup reports and opens it. The six radio
 * buttons share one group box, so at most one is checked at a time. Go creates a new report form
 * for the checked option, sets its heading and shows it under this form's MDI parent. Close shuts
 * only this menu, and every resize hands the form to the shared Validation helper.
 */
using System;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using System.Data.SqlClient;

namespace SM.Forms
{
    public partial class frmFollowUpReports : Form
    {
        /// <summary>
        /// Kept for the form's lifetime; it is used only by the Resize handler.
        /// </summary>
        SM.Class.Validation val = new SM.Class.Validation();

        public frmFollowUpReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Options are tested in order and only the first checked one opens. If none is checked,
        /// nothing happens. Each click builds a fresh report form, so repeated clicks open several
        /// copies.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (rdbDatewise_followup_report.Checked == true)
            {
                frmrptDatewiseFollowup newDatewiseFollowupReport = new frmrptDatewiseFollowup();
                // The heading is set before Show so the report displays it from the start.
                newDatewiseFollowupReport.lblHeading.Text = "Date Wise Followup Report";
                // Reports become siblings of this menu under its MDI parent. If this form has no
                // parent, the report opens as a top-level window.
                newDatewiseFollowupReport.MdiParent = this.MdiParent;
                newDatewiseFollowupReport.Show();
            }
            else if (rdbClass_wise_followup_report.Checked == true)
            {
                frmrptClasswiseFollowup newClasswiseFollowupReport = new frmrptClasswiseFollowup();
                newClasswiseFollowupReport.lblHeading.Text = "Class Wise Followup Report";
                newClasswiseFollowupReport.MdiParent = this.MdiParent;
                newClasswiseFollowupReport.Show();
            }
            else if (rdbCaller_wise_followup_report.Checked == true)
            {
                frmrptCallerwiseFollowup newCallerwiseFollowupReport = new frmrptCallerwiseFollowup();
                newCallerwiseFollowupReport.lblHeading.Text = "Caller Wise Followup Report";
                newCallerwiseFollowupReport.MdiParent = this.MdiParent;
                newCallerwiseFollowupReport.Show();
            }
            else if (rdbStudent_wise_followup_report.Checked == true)
            {
                frmrptStudentwiseFollowup newStudentwiseFollowupReport = new frmrptStudentwiseFollowup();
                newStudentwiseFollowupReport.lblHeading.Text = "Student Wise Followup Report";
                newStudentwiseFollowupReport.MdiParent = this.MdiParent;
                newStudentwiseFollowupReport.Show();
            }
            else if (rdbCalls_due_today.Checked == true)
            {
                frmrptCallDueFollowup newCallDuewiseFollowupReport = new frmrptCallDueFollowup();
                newCallDuewiseFollowupReport.lblHeading.Text = "Date Wise Call Due Report";
                newCallDuewiseFollowupReport.MdiParent = this.MdiParent;
                newCallDuewiseFollowupReport.Show();
            }
            else if (rdbInterrested_students.Checked == true)
            {
                frmrptInterestedStudentsFollowup newInterestedStudentFollowupReport = new frmrptInterestedStudentsFollowup();
                newInterestedStudentFollowupReport.lblHeading.Text = "Interested Students Followup Report";
                newInterestedStudentFollowupReport.MdiParent = this.MdiParent;
                newInterestedStudentFollowupReport.Show();
            }
        }

        /// <summary>
        /// This handler is wired to Load in the designer file, so deleting it means removing that
        /// subscription too.
        /// </summary>
        private void FollowUpReports_Load(object sender, EventArgs e)
        {

        }

        private void FollowUpReports_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Reports opened earlier belong to the MDI parent, not to this form, so they stay
            // open.
            this.Close();
        }
    }
}
