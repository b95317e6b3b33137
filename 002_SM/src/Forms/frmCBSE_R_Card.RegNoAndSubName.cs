/*
 * Two handlers on this form. One opens frmAssignRollNo as a modal dialog, retitled for board
 * registration numbers, with m_iNavigateFrom set to 2, and disposes it once the dialog closes. The
 * other writes the school sub-name to Configuration with single quotes doubled, then calls
 * GetCBSELogo.
 */
using System;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card
    {
        private void btnCBSERegNo_Click(object sender, EventArgs e)
        {
            frmAssignRollNo oRn = new frmAssignRollNo();
            oRn.Text = "Assign Board Reg. No. ";
            oRn.lblHeading.Text = "Assign Board Reg. No. ";
            oRn.m_iNavigateFrom = 2;
            oRn.ShowDialog();
            oRn.Dispose();
        }

        private void btnSaveSchoolSubName_Click(object sender, EventArgs e)
        {
            // Both edit and add permission are required.
            if (!SM.Class.getSettings.bIsEdit_UP | !SM.Class.getSettings.bIsAdd_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Add Or Edit");
            }
            else
            {
                SM.Class.DataSync DS = new SM.Class.DataSync();
                string schoolSubName = txtSchoolSubName.Text.Trim().Replace("'", "''");
                // The success message and GetCBSELogo run only when Myquery returns 1.
                if (DS.Myquery("UPDATE Configuration SET SchoolSubName='" + schoolSubName + "'") == 1)
                {
                    SM.Class.getSettings.Message_Success_Info("School Sub Name Updated Successfully.", "School Magica");
                    GetCBSELogo();
                }

            }
        }
    }
}
