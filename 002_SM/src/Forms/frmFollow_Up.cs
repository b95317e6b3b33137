/*
 * Reminder dialog that lists pre-admission follow-up calls due on one date, held in the hidden
 * dtpDate picker. Load, Previous, Next and Today all set that date and call getFollowupDetails,
 * which queries the database, binds the grid and rebuilds sStudIds. Don't Remind sends the ticked
 * rows to cClass.Update_RemindFollowup and reloads. Followup passes sStudIds and the date to a
 * modal pre-admission form and then closes this dialog. Print sends the grid to cPrintGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;

namespace SM.Forms
{
    public partial class frmFollow_Up : Form
    {
        DataSet ds = new DataSet();
        Class.DataSync dbsync = new Class.DataSync();
        Class.clsGetData GetData = new Class.clsGetData();
        Class.Validation val = new Class.Validation();
        /// <summary>
        /// This holds the StudIds of the rows currently shown, comma-separated with a trailing
        /// comma, for example "12,15,". It is rebuilt on every reload and is "" when nothing is
        /// due.
        /// </summary>
        private string sStudIds = "";
        cPrintGrid oPrint = null;
        public frmFollow_Up(DataSet ds1)
        {
            ds = ds1;
            InitializeComponent();
        }
        private void Follow_Up_Load(object sender, EventArgs e)
        {
            dgvFollowup.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            getFollowupDetails();
        }
        private void comButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Follow_Up_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void Save_DontRemind()
        {
            if(new Class.cClass().Update_RemindFollowup(dgvFollowup))
            {
                Class.getSettings.Message_Success_Info("Don't Remind Of Selected Student Update Successfully", "School Magica");
            }
        }
        private void getFollowupDetails()
        {
            // The query returns a student with Reg 0 or 1 only when their highest-CallId follow-up
            // with Remind = -1 has a CallBackDateTime equal to the picked date. Remarks is the
            // newest remark by CallDate and then CallId, whatever its Remind value. The names are
            // joined with & and the date is wrapped in # in Access SQL style.
            string sQuery = "SELECT a.FName &' '& a.MName &' '& a.LName AS StudentName,a.Contact AS ContactNo" +
                            ",(SELECT Top 1 c.Remarks FROM FollowupDetails c WHERE c.StudID = a.StudID ORDER By c.CallDate DESC,c.CallId DESC) AS Remarks," +
                            " a.StudId ,b.CallId FROM StudentReg a INNER JOIN FollowupDetails b ON a.StudID = b.StudID" +
                            " WHERE (a.Reg=0 OR a.Reg=1) AND b.CallBackDateTime=#" + Class.getSettings.get_set_Date_MMddyyyy(dtpDate.Value.Date) + "# " +
                            " AND b.CallId=(SELECT Max(c.CallId) FROM FollowupDetails c WHERE c.StudId=a.StudId" +
                            " AND c.Remind=-1) GROUP BY b.StudId,a.StudId, a.FName,a.MName, a.LName,a.Contact,b.CallId ";
            DataSet ds = new DataSet();
            ds = GetData.getInfo(sQuery, "Followup");
            sStudIds = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                sStudIds = sStudIds + ds.Tables[0].Rows[i]["StudId"].ToString() + ",";
            }
            // The columns pick up values through their DataPropertyName. The notremind checkbox
            // column is unbound, so its ticks are cleared on every reload.
            dgvFollowup.DataSource = ds.Tables[0];
            // For any other day the heading shows the date, for example "05 March's Followup".
            if (dtpDate.Value.Date == DateTime.Now.Date)
                lblHeading.Text = "Today's Followup";
            else
                lblHeading.Text = dtpDate.Value.Date.ToString("dd MMMM") + "'s Followup";
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            // This works from the date part only, so each click moves exactly one calendar day;
            // the list is then re-queried.
            dtpDate.Value = dtpDate.Value.Date.AddDays(-1);
            getFollowupDetails();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            dtpDate.Value = dtpDate.Value.Date.AddDays(1);
            getFollowupDetails();
        }

        private void btnFollowup_Click(object sender, EventArgs e)
        {
            if (dgvFollowup.Rows.Count == 0)
                return;
            // The list of students, the date and the button caption are set before its tab-change
            // and show handlers are called directly, so those calls already see them. After the
            // modal dialog closes, it is disposed and this reminder closes as well.
            frmStudentPreAdmission frm = new frmStudentPreAdmission();
            frm.Text = "Followup";
            frm.MdiParent = this.MdiParent;
            frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.tabControl1.TabPages.Remove(frm.tabDetails);
            // The trailing comma is trimmed here, so "12,15," is passed as "12,15".
            frm.sPopStudIds = sStudIds.TrimEnd(',');
            frm.dtEnquiryFrom.Value = dtpDate.Value;
            frm.btnFollowupReminder.Text = "Close";
            frm.tabControl1_SelectedIndexChanged(null, null);
            frm.btnshow_Click_1(null, null);
            frm.AutoScroll = true;
            frm.ShowDialog();
            frm.Dispose();
            this.Close();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now.Date;
            getFollowupDetails();
        }

        private void btnNotRemind_Click(object sender, EventArgs e)
        {
            if (dgvFollowup.Rows.Count == 0)
                return;

            bool isselect = false;
            // A row counts as selected when its checkbox cell's FormattedValue converts to true.
            // If none is ticked, a warning is shown and the method returns without reloading, so
            // the grid stays as it is.
            for (int i = 0; i < dgvFollowup.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvFollowup.Rows[i].Cells["notremind"].FormattedValue))
                    isselect = true;
            }
            if (isselect)
                Save_DontRemind();
            else{
                Class.getSettings.Message_Warning("Please Select At Least One", "School Magica");
                return;
            }
            // This reload runs after a save attempt whether or not the update reported success.
            getFollowupDetails();            
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvFollowup.Rows.Count > 0)
            {
                DataGridView dgv = new DataGridView();
                dgv = dgvFollowup;
                oPrint = new cPrintGrid();
                // The checkbox column is hidden only while printing and shown again afterwards.
                // The title uses the date, for example "05 March's  Enquiry Followup Reminder".
                dgvFollowup.Columns["notremind"].Visible = false;
                oPrint.Print_Click(sender, e, "Followup_Reminder", dgv, dtpDate.Value.Date.ToString("dd MMMM") + "'s  Enquiry Followup Reminder");
                dgvFollowup.Columns["notremind"].Visible = true;
            }
        }
    }
}
