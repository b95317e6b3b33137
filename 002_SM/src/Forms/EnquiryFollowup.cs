/*
 * Fills a combo with the follow-up statuses stored in FollowupStatus, and lets the user add new
 * statuses in a group box that stays hidden until the New link is clicked. Adding a status trims
 * the typed text and rejects it when empty. It then looks the text up in FollowupStatus, and only
 * when no match comes back does it insert the text with a Productive flag of 1 or 0 and refill the
 * combo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using SM.Reports;
using SM.Reports.RptReports;
namespace SM.Forms
{
    public partial class EnquiryFollowup : Form
    {
        #region "Class Objects"
        CheckLicenseExpiry checkLic = new CheckLicenseExpiry();
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        DataSync dbsync = new DataSync();
        #endregion

        public EnquiryFollowup()
        {
            InitializeComponent();
        }        

        private void btnSaveStatus_Click(object sender, EventArgs e)
        {
            int result = 0;
            if (string.IsNullOrEmpty(txtStatus.Text.Trim()))
            {
                getSettings.Message_Warning("Status Required.", "School Magica");
                txtStatus.Focus();
                return;
            }
            object[] condNames = { "Status", txtStatus.Text.Trim(), "Status" };
            DataSet ds = new DataSet();
            // An empty first table means no stored status has this text, which is the only case
            // that leads to an insert.
            ds = GetData.GetDataAsOut2("FollowupStatus", condNames, 2);
            if (ds.Tables[0].Rows.Count == 0)
            {
                object[] fldsNames = { "Status", "Productive" };
                object[] fldsValues = new Object[2];
                fldsValues[0] = txtStatus.Text.Trim();
                // With neither radio button checked, the status is stored as unproductive (0).
                if (rdbProductive.Checked)
                    fldsValues[1] = 1;
                else
                    fldsValues[1] = 0;
                result = dbsync.SaveData("FollowupStatus", fldsNames, fldsValues, 1);
                // Any result other than 1 shows no message and keeps the typed text in the box.
                if (result == 1)
                {
                    getSettings.Message_Success_Info("Followup status Information saved Successfully.", "School Magica");
                    txtStatus.Text = "";
                    PopulateStatusCombo();
                }
            }
            else
            {
                getSettings.Message_Warning("This status already exists.", "School Magica");
                txtStatus.Focus();
            }
        }

        private void lnkNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Once shown, the group stays visible, since nothing here hides it again.
            grbAddStatus.Visible = true;
        }

        private void PopulateStatusCombo()
        {
            GetData.Fillcombo(cmbStatus, "FollowupStatus", "Status", "ID", false, "");
        }

        private void EnquiryFollowup_Load(object sender, EventArgs e)
        {
            GetData.Fillcombo(cmbStatus, "FollowupStatus", "Status", "ID", false, "");
        }
    }
}
