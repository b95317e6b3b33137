/*
 * Implements several tabs of the settings form. These cover exam types (add, edit, delete, reorder
 * and save sequence), the mapping to the online institute service, notice templates with
 * insertable placeholders, test SMS and email sends, the backup path, fingerprint device IP
 * checks, other-fee options and a font preview. Each editor switches between new and existing
 * records by its button's text ("Save" or "Update") together with a form field: ExamId,
 * NoticeTeplateId or InstMappingId. Grid double-click handlers set that field and the clear
 * helpers reset it. Writes go through dbsync.Myquery as SQL built from the box text with single
 * quotes doubled, and a result of 1 counts as success. New keys come from maxID.MaxID before each
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmSetting : Form
    {
        #region Exam Type
        /// <summary>
        /// Validates the name, checks rights for the current mode and rejects a duplicate name. It
        /// then updates when the button says Update and ExamId is set, and otherwise inserts under
        /// a fresh id.
        /// </summary>
        private void btnSave_ExamType_Click(object sender, EventArgs e)
        {
            string msg = "Saved";
            string words = "Saving";
            // Check required fields
            if (string.IsNullOrEmpty(txtExamType.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter  Exam Type.", "School Belrerex");
                txtExamType.Focus();
                return;
            }
            // Doubling single quotes keeps the text intact inside the quoted SQL literals built
            // below; for example, Mid'Term becomes Mid''Term.
            string Sett_ExmTyp = txtExamType.Text.Replace("'", "''");
            string Dis_names = txtExamDisplayName.Text.Replace("'", "''");
            // Check for user permissions
            if (btnSave_ExamType.Text == "Save" && ExamId == 0)
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (btnSave_ExamType.Text == "Update" && ExamId > 0)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            int iStatus = 0;
            // Check if the exam type already exists
            bool bIsAlreadyExist = GetData.IsAlreadyExist("ExamType", "ExamType", "ExamType='" + Sett_ExmTyp + "'  AND ExamId<>" + ExamId);
            if (bIsAlreadyExist == true)
            {
                getSettings.Message_Warning("Exam Type Already Exists.", "School Belrerex");
                txtExamType.Focus();
                return;
            }
            // A blank display name takes the exam type's value; for example, type "Unit Test" with
            // an empty display name stores "Unit Test" in both columns.
            if (string.IsNullOrEmpty(Dis_names)) Dis_names = Sett_ExmTyp;
            // Update existing exam type
            if (btnSave_ExamType.Text == "Update" & ExamId > 0)
            {
                // Confirm update
                if (getSettings.Message_Confirmation("Are you sure you want to update this exam type?", "School Belrerex (Confirmation)") == DialogResult.Yes)
                {
                    // Sets DataSync to 1 and DOLU to now(), the same values the insert writes.
                    iStatus = dbsync.Myquery("UPDATE ExamType SET ExamType='" + Sett_ExmTyp + "' ,DisplayName='" + Dis_names + "', DataSync=1,DOLU=now() WHERE ExamId=" + ExamId);
                    msg = "Updated";
                    words = "Updating";
                }
                else
                {
                    // Declining the confirmation leaves the form as it is, with no message.
                    return;
                }
            }
            else // Add new exam type
            {
                // The new id is kept in ExamId and written explicitly into the INSERT.
                ExamId = maxID.MaxID("ExamType", "ExamId");
                iStatus = dbsync.Myquery("INSERT INTO ExamType(ExamId,ExamType,DisplayName,DataSync,DOLU) VALUES(" + ExamId + ",'" + Sett_ExmTyp + "','" + Dis_names + "',1,now())");
            }
            // Check the result of the database operation
            if (iStatus == 1)
            {
                getSettings.Message_Success_Info("Exam Type  " + msg + " Successfully.", "School Belrerex");
                clearExamType();
            }
            else
            {
                getSettings.Message_Error("Error In " + words + "  Exam Type.", "School Belrerex");
                txtExamType.Focus();
            }

        }

        /// <summary>
        /// Deletion requires delete rights and an exam loaded in Update mode. When
        /// sEffectedTableName is non-empty, it also requires that no Tests row uses this ExamId.
        /// </summary>
        private void btnDelete_ExamType_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (btnSave_ExamType.Text == "Update" & ExamId > 0)
            {
                DataSet ds;
                if (!string.IsNullOrEmpty(sEffectedTableName))
                {
                    // Any matching row in Tests blocks the delete before the confirmation is
                    // shown.
                    ds = GetData.getInfo("SELECT ExamId FROM Tests WHERE ExamId=" + ExamId, "Temp");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        getSettings.Message_Warning("Exam Type cant be deleted its already used in other tables.", "School Belrerex");
                        return;
                    }
                }
                int iStatus = 0;

                if (getSettings.Message_Confirmation("Are you sure you want to delete this  ExamType?", "School Belrerex (Confirmation)") == DialogResult.Yes)
                {
                    iStatus = dbsync.Myquery("DELETE FROM ExamType  WHERE ExamId=" + ExamId);
                    if (iStatus == 1)
                    {
                        // Runs only after the ExamType row is gone. It logs the id, the type
                        // 'ExamType', DataSync=1 and the current session id in DeleteDetails.
                        dbsync.Myquery("INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + ExamId + ",'ExamType',1,now()," + getSettings.s_iSessionId + ")");
                        getSettings.Message_Success_Info("Exam Type  Deleted Successfully.", "School Belrerex");
                        clearExamType();
                    }
                    else
                    {
                        getSettings.Message_Error("Error In Deleting Exam Type.", "School Belrerex");
                        txtExamType.Focus();
                    }
                }
                else
                    return;
            }
            else
            {
                getSettings.Message_Warning("Please select Exam Type to delete.", "School Belrerex");
                return;
            }

        }

        private void btnClear_ExamType_Click(object sender, EventArgs e)
        {
            clearExamType();

        }

        /// <summary>
        /// Loads the double-clicked row for editing; row index -1 is the header and is ignored.
        /// </summary>
        private void dgvExamType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            btnSave_ExamType.Text = "Update";
            btnDelete_ExamType.Enabled = true;
            // TryParse sets ExamId to 0 when the cell text is not a number. The button still reads
            // Update, but with ExamId 0 the save handler takes its insert branch.
            ExamId = 0;
            // Column 0 holds the id, column 1 the exam type and column 2 the display name, read as
            // their displayed text.
            Int32.TryParse(dgvExamType.Rows[e.RowIndex].Cells[0].FormattedValue.ToString(),out ExamId);
            txtExamType.Text = dgvExamType.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            txtExamDisplayName.Text = dgvExamType.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
        }

        #endregion

        #region Institute Mapping Methods
        /// <summary>
        /// Clears only the three text boxes. InstMappingId and the button text stay as they were,
        /// so the next save still updates the loaded mapping.
        /// </summary>
        private void btnMappingClear_Click(object sender, EventArgs e)
        {
            txtReferenceNo.Text = "";
            txtURL.Text = "";
            txtPassword.Text = "";
        }

        private void btnMappingSave_Click(object sender, EventArgs e)
        {
            bool bIsInserted = false;
            // A blank URL is filled in before validation, with a value chosen by
            // ControlClass.s_bRelease.
            if (string.IsNullOrEmpty(txtURL.Text.Trim()))
            {
                if(ControlClass.s_bRelease)
                    txtURL.Text = "https://schoolmagica.example/osmstudent";
                else
                    txtURL.Text = "http://localhost:56489";
            }

            if (string.IsNullOrEmpty(txtReferenceNo.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter Reference No.","School Belrerex");
                txtReferenceNo.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter Password.", "School Belrerex");
                txtPassword.Focus();
                return;
            }
            int iAutoDataSyncMinutes = 0;

            // Minutes are required only when auto sync is checked. Text that does not parse, or
            // parses to 0, is rejected; for example, "abc" becomes 0 and shows the warning. When
            // unchecked, 0 is saved.
            if (chkIsAutoDataSync.Checked)
            {
                Int32.TryParse(txtAutoSyncMinutes.Text, out iAutoDataSyncMinutes);
                if (iAutoDataSyncMinutes == 0)
                {
                    getSettings.Message_Warning("Please Enter Minutes.", "School Belrerex");
                    txtAutoSyncMinutes.Focus();
                    return;
                }
            }
           

            PasswordEncrypt encrypepass = new PasswordEncrypt();

            cInstituteMapping oInstMapping = new cInstituteMapping();

            #region Data Entry to Objact

            oInstMapping.ReferenceNo = txtReferenceNo.Text.Trim();
            oInstMapping.URL = txtURL.Text.Trim();
            // The password is stored in the form PasswordEncrypt.encrypt returns, and that value
            // is sent both online and to the local table.
            oInstMapping.Password= encrypepass.encrypt(txtPassword.Text.Trim());
            oInstMapping.AutoDataSyncMinutes = iAutoDataSyncMinutes;
            oInstMapping.IsSendCredentialSMS = chkIsSendCredentialSMS.Checked;
            oInstMapping.IsSendOnlineMessages = chkIsSendOnlineMessages.Checked;
            #endregion
            // Save inserts with type 1. Update uses type 2 and needs a loaded InstMappingId. If
            // neither condition holds, nothing is written, but the reload below still runs.
            if (btnMappingSave.Text == "Save")
            {
                bIsInserted = oInstMapping.InstituteMapping_IU(1);
            }
            if (btnMappingSave.Text == "Update" & InstMappingId > 0)
            {
                oInstMapping.InstituteMappingId = InstMappingId;
                bIsInserted = oInstMapping.InstituteMapping_IU(2);
            }

            // Whatever the outcome, the form reloads from the first local mapping row. It
            // refreshes the getSettings SMS and message flags, switches the button to Update and
            // keeps that row's id, so later saves update this row. The password box is emptied, so
            // it must be typed again before each save.
            DataTable dt = GetData.getInfo("SELECT * FROM InstituteMapping","InstituteMapping").Tables[0];
            if (dt.Rows.Count > 0)
            {
                txtReferenceNo.Text = dt.Rows[0]["ReferenceNo"].ToString();
                txtURL.Text = dt.Rows[0]["URL"].ToString();
                txtPassword.Text = "";
                getSettings.s_IsSendCredentialSMS = Convert.ToBoolean(dt.Rows[0]["IsSendCredentialSMS"]);
                getSettings.s_IsSendOnlineMessages = Convert.ToBoolean(dt.Rows[0]["IsSendOnlineMessages"]);
                chkIsSendCredentialSMS.Checked = getSettings.s_IsSendCredentialSMS;
                chkIsSendOnlineMessages.Checked = getSettings.s_IsSendOnlineMessages;
                btnMappingSave.Text = "Update";
                InstMappingId = Convert.ToInt32(dt.Rows[0]["InstituteMappingId"]);
            }
        }
        #endregion

        /// <summary>
        /// Saves the path and the images-folder flag to every Configuration row (WHERE 1=1); a
        /// blank path writes nothing. The bool goes into the SQL text as True or False.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            bool IsImagesFolder = true;
            if (!chkIsImagesFolder.Checked)
                IsImagesFolder = false;


            if (!string.IsNullOrEmpty(txtBackupPath.Text))
            {
                dbsync.Myquery("UPDATE Configuration SET AutoBackupPath='" + txtBackupPath.Text.Trim().Replace("'", "''") + "',IsImagesFolder="+ IsImagesFolder +" WHERE 1=1 ");
                getSettings.Message_Success_Info("Auto Bakup Path Updated Successfully.", "School Belrerex");
            }
        }

        /// <summary>
        /// Rounds the amount to two places, with halves away from zero, when focus leaves the box.
        /// Text that does not parse becomes 0; for example, "3.14159" becomes "3.14" and "abc"
        /// becomes "0".
        /// </summary>
        private void txtAmout_Leave(object sender, EventArgs e)
        {
            double amt = 0;
            if (Double.TryParse(txtAmout.Text, out amt))
            { }

            txtAmout.Text = Math.Round(amt, 2, MidpointRounding.AwayFromZero).ToString();
        }

        #region Notice Template
        /// <summary>
        /// Follows the same steps as the exam type save. Name, header and body are required, and
        /// the footer may be empty.
        /// </summary>
        private void btnSaveNotice_Click(object sender, EventArgs e)
        {
            string msg = "Saved";
            string words = "Saving";
            // Check required fields
            if (string.IsNullOrEmpty(txtNoticeTemplateName.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter  Notice Template Name.", "School Belrerex");
                txtNoticeTemplateName.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtNoticeHeader.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter  Notice Header.", "School Belrerex");
                txtNoticeHeader.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtNoticeBody.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter  Notice Body.", "School Belrerex");
                txtNoticeBody.Focus();
                return;
            }

            // Only the name is quote-doubled here; header, body and footer are trimmed and
            // quote-doubled where the SQL is built.
            string TemplateName = txtNoticeTemplateName.Text.Replace("'", "''");
            // Check for user permissions
            if (btnSaveNotice.Text == "Save" && NoticeTeplateId == 0)
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (btnSaveNotice.Text == "Update" && NoticeTeplateId > 0)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            int iStatus = 0;
            // Check if the Notice Template name already exists
            bool bIsAlreadyExist = GetData.IsAlreadyExist("TemplateName", "NoticeTemplate", "TemplateName='" + TemplateName + "'  AND TemplateId<>" + NoticeTeplateId);
            if (bIsAlreadyExist == true)
            {
                getSettings.Message_Warning("Notice Template Name Already Exists.", "School Belrerex");
                txtNoticeTemplateName.Focus();
                return;
            }
            // Update existing Notice Template
            if (btnSaveNotice.Text == "Update" & NoticeTeplateId > 0)
            {
                // Confirm update
                if (getSettings.Message_Confirmation("Are you sure you want to update this notice template?", "School Belrerex (Confirmation)") == DialogResult.Yes)
                {
                    // Records the current user's id in UserId and sets DOLU to now().
                    iStatus = dbsync.Myquery("UPDATE NoticeTemplate SET TemplateName='" + TemplateName + "' ,NoticeHeader='" +
                        txtNoticeHeader.Text.Trim().Replace("'", "''") + "' ,NoticeBody='" + txtNoticeBody.Text.Trim().Replace("'", "''")+ 
                        "', NoticeFooter='" + txtNoticeFooter.Text.Trim().Replace("'", "''") + "', DOLU=NOW(),UserId=" 
                        + getSettings.currentuserID + " WHERE TemplateId=" + NoticeTeplateId);
                    msg = "Updated";
                    words = "Updating";
                }
                else
                    return;
            }
            else // Add new notice template
            {
                // The new id is kept in NoticeTeplateId and passed into the INSERT along with the
                // current user's id.
                NoticeTeplateId = maxID.MaxID("NoticeTemplate", "TemplateId");
                iStatus = dbsync.Myquery("INSERT INTO NoticeTemplate(TemplateId,TemplateName,NoticeHeader,NoticeBody,NoticeFooter,UserId) VALUES(" 
                    + NoticeTeplateId + ",'" + TemplateName + "','" + txtNoticeHeader.Text.Trim().Replace("'", "''") + "','" + 
                    txtNoticeBody.Text.Trim().Replace("'", "''") + "','" + txtNoticeFooter.Text.Trim().Replace("'", "''") + "'," + getSettings.currentuserID + ")");
            }
            // Check the result of the database operation
            if (iStatus == 1)
            {
                getSettings.Message_Success_Info("Notice Template  " + msg + " Successfully.", "School Belrerex");
                clearNotice();
            }
            else
            {
                getSettings.Message_Error("Error In " + words + "  Notice Template.", "School Belrerex");
                txtNoticeTemplateName.Focus();
            }
        }

        /// <summary>
        /// Requires delete rights and a template loaded in Update mode. Unlike the exam type
        /// delete, it checks no other table and writes no DeleteDetails row.
        /// </summary>
        private void btnDeleteNotice_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (btnSaveNotice.Text == "Update" & NoticeTeplateId > 0)
            {
                int iStatus = 0;

                if (getSettings.Message_Confirmation("Are you sure you want to delete this  notice template?", "School Belrerex (Confirmation)") == DialogResult.Yes)
                {
                    iStatus = dbsync.Myquery("DELETE FROM NoticeTemplate  WHERE TemplateId=" + NoticeTeplateId);
                    if (iStatus == 1)
                    {
                        getSettings.Message_Success_Info("Notice Template  Deleted Successfully.", "School Belrerex");
                        clearNotice();
                    }
                    else
                    {
                        getSettings.Message_Error("Error In Deleting Notice Template.", "School Belrerex");
                        txtNoticeTemplateName.Focus();
                    }
                }
                else
                    return;
            }
            else
            {
                getSettings.Message_Warning("Please select Notice Template to delete.", "School Belrerex");
                return;
            }
        }

        private void btnClearNotice_Click(object sender, EventArgs e)
        {
            clearNotice();
        }

        /// <summary>
        /// Returns to new-template mode, clears the text boxes in groupBox2, rebuilds the
        /// placeholder list and reloads the grid.
        /// </summary>
        private void clearNotice()
        {
            NoticeTeplateId = 0;
            btnSaveNotice.Text = "Save";
            btnDeleteNotice.Enabled = false;
           
            cEntity.ClearAllText(groupBox2);
            bindNoticeParameters();
            fillNoticeTemplateGrid();
        }

        /// <summary>
        /// Binds the grid through DataMember to the query's table and sorts by name. Column 0
        /// (TemplateId) is hidden, but the double-click handler still reads it.
        /// </summary>
        private void fillNoticeTemplateGrid()
        {
            string query = "SELECT TemplateId,TemplateName FROM NoticeTemplate ";
            DataSet set = new DataSet();
            set = GetData.getInfo(query,"Temp");
            // Clearing DataSource first drops the old binding before the new DataSet is attached.
            dgvNoticeTemplate.DataSource = null;
            dgvNoticeTemplate.DataSource = set;
            dgvNoticeTemplate.DataMember = set.Tables[0].ToString();
            dgvNoticeTemplate.Columns[0].Visible = false;
            dgvNoticeTemplate.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvNoticeTemplate.Sort(dgvNoticeTemplate.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            if (set.Tables[0].Rows.Count > 0)
                lblNoticeTemplate.Text = "Total " + set.Tables[0].Rows.Count + " Notice Template ( Double click to edit )";
            else
                lblNoticeTemplate.Text = "Total 0 Notice Template.";
        }

        /// <summary>
        /// The list's one column is sized to the client width minus a vertical scroll bar. Items
        /// are cleared before the four placeholders are added.
        /// </summary>
        private void bindNoticeParameters()
        {
            ColumnHeader header = new ColumnHeader();
            header.Width = lstvwNoticeParameters.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;

            lstvwNoticeParameters.Columns.Add(header);
            lstvwNoticeParameters.Items.Clear();
            lstvwNoticeParameters.CheckBoxes = false;
            lstvwNoticeParameters.View = View.Details;

            // These bracketed tokens are the only entries the list offers for the notice body.
            lstvwNoticeParameters.Items.Add("[Student Name]");
            lstvwNoticeParameters.Items.Add("[School]");
            lstvwNoticeParameters.Items.Add("[Class Name]");
            lstvwNoticeParameters.Items.Add("[Date]");
        }
        /// <summary>
        /// Takes the id and name from the grid, then fetches header, body and footer by TemplateId.
        /// If no row matches, those three boxes keep their old text.
        /// </summary>
        private void dgvNoticeTemplate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            btnSaveNotice.Text = "Update";
            btnDeleteNotice.Enabled = true;
            NoticeTeplateId = 0;
            Int32.TryParse(dgvNoticeTemplate.Rows[e.RowIndex].Cells[0].FormattedValue.ToString(), out NoticeTeplateId);
            txtNoticeTemplateName.Text = dgvNoticeTemplate.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            DataTable dt = GetData.getInfo("SELECT * FROM NoticeTemplate WHERE TemplateId=" + NoticeTeplateId,"NoticeTemplate").Tables[0];
            if (dt.Rows.Count > 0)
            {
                txtNoticeHeader.Text = dt.Rows[0]["NoticeHeader"].ToString();
                txtNoticeBody.Text = dt.Rows[0]["NoticeBody"].ToString();
                txtNoticeFooter.Text = dt.Rows[0]["NoticeFooter"].ToString();
            }
        }
        /// <summary>
        /// Inserts the selected placeholder at the body's caret; a caret at position 0 appends to
        /// the end instead. For example, with body "Dear " and the caret at 0, clicking [Student
        /// Name] gives "Dear [Student Name]".
        /// </summary>
        private void lstvwNoticeParameters_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstvwNoticeParameters.Items)
            {
                if (item.Selected)
                {
                    if (txtNoticeBody.SelectionStart == 0)
                    {
                        txtNoticeBody.Text += item.Text;
                        txtNoticeBody.Focus();
                    }
                    else
                    {
                        txtNoticeBody.Text = txtNoticeBody.Text.Insert(txtNoticeBody.SelectionStart, item.Text);
                        txtNoticeBody.Focus();
                    }
                    // Only the first selected item is used.
                    break;
                }
            }
        }
        #endregion

        #region Finger

        private void txtFingerIPAddress_Leave(object sender, EventArgs e)
        {
            // An empty box is accepted; only non-empty text is checked, and focus returns to it
            // when the check fails.
            if (!string.IsNullOrEmpty(txtFingerIPAddress.Text))
            {
                if (!ValidateIPv4(txtFingerIPAddress.Text))
                {
                    getSettings.Message_Warning("This is not a valide ip address", "School Belrerex");
                    txtFingerIPAddress.Focus();
                }
            }
        }

        public bool ValidateIPv4(string ipString)
        {
            if (String.IsNullOrWhiteSpace(ipString))
            {
                return false;
            }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }

            return splitValues.All(r => byte.TryParse(r, out byte tempForParsing));
        }
        #endregion



        private void cboAssociation_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsRequiredOtherFees();
        }

        private void cboFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsRequiredOtherFees();
        }


        /// <summary>
        /// The other-fees checkbox is enabled only for association General with a frequency other
        /// than Adhoc or Select; otherwise it is unchecked and disabled. The monthly list is
        /// cleared each time and refilled through SetMonths only for Monthly.
        /// </summary>
        private void IsRequiredOtherFees()
        {
            if (cboAssociation.Text == "General" && (cboFrequency.Text != "Adhoc" && cboFrequency.Text != "Select"))
            {
                chkRequiredOtherFees.Enabled = true;
            }
            else
            {
                chkRequiredOtherFees.Checked = false;
                chkRequiredOtherFees.Enabled = false;
            }

            lvOtherFees_Monthly.Items.Clear();
            if (cboFrequency.Text == "Monthly")
            {
                lvOtherFees_Monthly.Enabled = true;
                SetMonths(lvOtherFees_Monthly, "");
            }
            else
            {
                lvOtherFees_Monthly.Enabled = false;
            }
        }

        /// <summary>
        /// The minutes box can be edited only while auto sync is checked, which matches the save
        /// handler reading minutes only in that case.
        /// </summary>
        private void chkIsAutoDataSync_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsAutoDataSync.Checked)
                txtAutoSyncMinutes.Enabled = true;
            else
                txtAutoSyncMinutes.Enabled = false;
        }

        /// <summary>
        /// After confirmation, the work goes to setDataSyncONForAllTables on a new frmUpgrade
        /// instance that is never shown.
        /// </summary>
        private void btnSetDataSync_Click(object sender, EventArgs e)
        {
            if (getSettings.Message_Confirmation("Are you sure you want to set data sync on for all tables?" + Environment.NewLine
                + "It will take couple of minute to data sync first time.", "School Belrerex (Confirmation)") == DialogResult.Yes)
            {
                frmUpgrade up = new frmUpgrade();
                up.setDataSyncONForAllTables();
            }
        }

        private void lblAddWatermark_Click(object sender, EventArgs e)
        {

            oEntity = new cEntity();
            string filename = "";
            string imagePath = "";
            // 300 * 1024 is 307,200, passed to AddImage together with the label and the preview
            // picture box.
            oEntity.AddImage(lblAddWatermark, pbPreviewWatermark, 300 * 1024, ref filename, ref imagePath, false);
        }

        /// <summary>
        /// "Select" is entry 0, which cboFontFamily_SelectedIndexChanged treats as no choice.
        /// </summary>
        private void FillFontCombo()
        {
            List<string> listFonts = new List<string>();
            listFonts.Add("Select");
            listFonts.Add("Calibari");
            listFonts.Add("Times new roman");
            listFonts.Add("Arial");

            cboFontFamily.DataSource = listFonts;

        }
        /// <summary>
        /// Index 0 keeps Arial. The label previews the chosen family at the form's own size and
        /// style.
        /// </summary>
        private void cboFontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fontName = "Arial";
            if (cboFontFamily.SelectedIndex > 0)
            {
                fontName = cboFontFamily.Text;
            }

            Font newFont = new Font(fontName, this.Font.Size, this.Font.Style);
            lblFontFamilly.Font = newFont;
        }


        #region SMS
        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            clearSMS();
        }

        private void clearSMS()
        {
            txtMobileNo.Clear();
            txtMessage.Clear();
        }

        /// <summary>
        /// Needs message text, a number and all four server fields. sendTestsms returns an id that
        /// SendSMSBulk uses, and any response containing "ERROR" is shown as a failure.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            string smsid = "";
            string mobilenumber = "";
            string smstext = "";
            string smsstatus = "";

            if (txtMessage.Text != "")
            {
                smstext = txtMessage.Text;
            }
            else
            {
                getSettings.Message_Warning("Please enter message text.", "School Belrerex");
                return;
            }

            if (txtMobileNo.Text != "")
            {
                mobilenumber = txtMobileNo.Text;
            }
            else
            {
                getSettings.Message_Warning("Please enter mobile number for sending sms.", "School Belrerex");
                return;
            }

            if (string.IsNullOrEmpty(txtSmsServerString.Text.Trim()) || string.IsNullOrEmpty(txtSmsUserID.Text.Trim()) || string.IsNullOrEmpty(txtSmsPassword.Text.Trim()) || string.IsNullOrEmpty(txtSender.Text.Trim()))
            {
                getSettings.Message_Warning("Please enter valid SMS string / UserId / Password / Sender To Test SMS", "School Belrerex");
               return;
            }

            smsid = clsSms.sendTestsms(txtSmsServerString.Text, txtSmsUserID.Text, txtSmsPassword.Text, txtSender.Text, smstext.Trim(), mobilenumber.Trim());
            smsstatus = clsSms.SendSMSBulk(smsid,true);
            if (!smsstatus.Contains("ERROR"))
            {
                getSettings.Message_Success_Info("SMS is sent to the number given using above settings, if SMS is received setting is correct else check setting and also make sure mobile number is not in DND list." + Environment.NewLine + "Response :" + smsstatus, "School Belrerex");
                clearSMS();
            }
            else
            {
                getSettings.Message_Error(smsstatus, "School Belrerex");
            }
        }
        #endregion

        #region email
        private void clearEmail()
        {
            txtTestEmailId.Clear();
            txtTestSubject.Clear();
            txtTestEmailMessage.Clear();
        }

        private void btnClearEmail_Click(object sender, EventArgs e)
        {
            clearEmail();
        }
        /// <summary>
        /// The result is kept in the form field status: 1 shows success and clears the fields, 0
        /// shows a warning, and any other value shows nothing.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            SendEmails sendmail = new SendEmails();
            string emailaddress = "";
            string subject = "";
            string body = "";

            if (txtTestEmailMessage.Text != "")
            {
                body = txtTestEmailMessage.Text;
            }
            else
            {
                getSettings.Message_Warning("Please enter message text.", "School Belrerex");
                return;
            }

            if (txtTestEmailId.Text != "")
            {
                emailaddress = txtTestEmailId.Text;
            }
            else
            {
                getSettings.Message_Warning("Please enter Email id for sending email.", "School Belrerex");
                return;
            }

            
            // The subject is optional and may be sent empty.
            subject = txtTestSubject.Text.Trim();

            status = sendmail.sendTestEmail(body, subject, emailaddress);
            if (status == 1)
            {
                getSettings.Message_Success_Info("Email Sent Successfully.", "School Belrerex");
                clearEmail();
            }
            else if (status == 0)
            {
                getSettings.Message_Warning("Failure sending mail.", "School Belrerex");
            }
        }
        #endregion

        /// <summary>
        /// Clears the SMS fields, then loads the server row found by the SMSServerId column. The
        /// stored password is decrypted for display, and the button switches to Update.
        /// </summary>
        private void dgvSMSString_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            clearSMSString();
            m_SMSServerId = Convert.ToInt32(dgvSMSString.Rows[e.RowIndex].Cells["SMSServerId"].FormattedValue);
            // Fill SMS string
            DataTable dt = getSMSString(m_SMSServerId);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtSmsServerType.Text = dr["SMSServerType"].ToString();
                txtSmsServerString.Text = dr["SMSString"].ToString();
                txtSmsUserID.Text = dr["SMSUserId"].ToString();
                txtSmsPassword.Text = encrypepass.decrypt(dr["SMSPassword"].ToString());
                txtSender.Text = dr["SMSSender"].ToString();
                if(Convert.ToBoolean(dr["IsDefault"]))
                    chkIsDefaultSMSString.Checked = true;
                else
                    chkIsDefaultSMSString.Checked = false;
                btnSaveSMS.Text = "Update";
            }
        }

        /// <summary>
        /// The folder picker opens only when GlobalClass.Network differs from networkClient; on a
        /// client, the click does nothing.
        /// </summary>
        private void txtBackupPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            if (GlobalClass.Network != GlobalClass.networkClient)
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    string folderpath = fbd.SelectedPath;
                    txtBackupPath.Text = folderpath;
                }
            }
        }

        /// <summary>
        /// IsInstituteMapped fills sMsg when the check fails, and that text is shown as the error.
        /// </summary>
        private void btnCheckMapping_Click(object sender, EventArgs e)
        {
            cAutoDataSync oAutoData = new cAutoDataSync();
            string sMsg = "";

            if (!oAutoData.IsInstituteMapped(ref sMsg))
            {
                getSettings.Message_Error(sMsg, "School Belrerex");
            }
            else
            {
                getSettings.Message_Success_Info("Institute Mapped Successfully.", "School Belrerex");
            }
        }

        

        /// <summary>
        /// Moves the row holding the selected cell up by one and selects column 1 of the moved row;
        /// the top row stays put. With no cell selected, SelectedCells[0] throws and the empty
        /// catch ends the click silently.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvExamType;
            try
            {
                int totalRows = dgv.Rows.Count;
                // get index of the row for the selected cell
                int rowIndex = dgv.SelectedCells[0].OwningRow.Index;

                if (rowIndex == 0)
                    return;
                // get index of the column for the selected cell
                int colIndex = dgv.SelectedCells[0].OwningColumn.Index;

                DataGridViewRow selectedRow = dgv.Rows[rowIndex];
                dgv.Rows.Remove(selectedRow);
                dgv.Rows.Insert(rowIndex - 1, selectedRow);
                dgv.ClearSelection();
                dgv.Rows[rowIndex - 1].Cells[1].Selected = true;
            }
            catch { }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvExamType;
            try
            {
                int totalRows = dgv.Rows.Count;
                // get index of the row for the selected cell
                int rowIndex = dgv.SelectedCells[0].OwningRow.Index;
                // The last row cannot move down.
                if (rowIndex == totalRows - 1)
                    return;
                // get index of the column for the selected cell
                int colIndex = dgv.SelectedCells[0].OwningColumn.Index;
                DataGridViewRow selectedRow = dgv.Rows[rowIndex];
                dgv.Rows.Remove(selectedRow);
                dgv.Rows.Insert(rowIndex + 1, selectedRow);
                dgv.ClearSelection();
                dgv.Rows[rowIndex + 1].Cells[1].Selected = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes Sequence 1 to n in the grid's current order, one UPDATE per row keyed by the
        /// ExamId1 column. For example, after the third row is moved up, it is saved with Sequence
        /// 2. The success message appears whatever each update returned.
        /// </summary>
        private void btnSaveSequence_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvExamType.Rows.Count; i++)
            {
                string sQry = "UPDATE ExamType SET Sequence=" + (i+1) + " WHERE ExamId=" + dgvExamType.Rows[i].Cells["ExamId1"].FormattedValue;
                dbsync.Myquery(sQry);
            }

            getSettings.Message_Success_Info("Exam Sequence Saved Successfully.", "School Belrerex");
            clearExamType();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
