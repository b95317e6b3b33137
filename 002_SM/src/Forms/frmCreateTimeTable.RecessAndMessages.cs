/*
 * Event handlers for a timetable form: they switch the period-editing panels, paint and load
 * timetable versions, and manage recess rows. They also send an SMS to a teacher picked from a
 * grid. Recess rows are either generated from a typed count or read for the current session, and
 * getRecessDetails also builds the summary text sRecessInfo. Saving recesses checks every grid row
 * and passes them on as one DataTable, while SMS sending checks permission and message text before
 * anything goes out.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SM.Class;
namespace SM.Forms
{
    public partial class frmCreateTimeTable : Form
    {
        #region TIME_TABLE_MENU
        private void rbtnMMTT_CheckedChanged(object sender, EventArgs e)
        {
            // Both group boxes are hidden first, so at most one is shown and fills the area; if
            // neither radio button is checked, both stay hidden.
            clearingColor();
            gbAddRemovePeriods.Visible = false;
            gbExchangePeriods.Visible = false;
            if (rbtnAddRemovePeriods.Checked)
            {
                gbAddRemovePeriods.Visible = true;
                gbAddRemovePeriods.Dock = DockStyle.Fill;
            }
            else if (rbtnExchangePeriods.Checked)
            {
                gbExchangePeriods.Visible = true;
                gbExchangePeriods.Dock = DockStyle.Fill;
            }
        }
        #endregion
        #region COMBOBOX_VERSION
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is painted before the index check, so a slot with index -1 still gets
            // cleared.
            e.DrawBackground();
            if (e.Index < 0)
                return;
            ComboBox combo = (ComboBox)sender;
            string text = combo.GetItemText(combo.Items[e.Index]);
            Brush brush;
            Font font;
            // The match ignores case, so "v1" and "V1" both draw the default version in red bold;
            // every other entry uses the combo's own font in black.
            if (text.ToLower() == sDefaultVersion.ToLower())
            {
                brush = Brushes.Red;
                font = new Font(combo.Font.FontFamily, combo.Font.Size, FontStyle.Bold);
            }
            else
            {
                brush = Brushes.Black;
                font = ((Control)sender).Font;
            }
            e.Graphics.DrawString(text, font, brush, e.Bounds.X, e.Bounds.Y);
        }
        private void cboVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            clearGenerate();
            // clearGenerate runs for every change, but index 0 loads nothing; only later entries
            // set m_TTM_Id and fill the details.
            if (cboVersion.SelectedIndex > 0)
            {
                m_TTM_Id = Convert.ToInt32(cboVersion.SelectedValue);
                txtVersionName.Text = cboVersion.Text.Trim();
                getVersionTimeTableDetails(m_TTM_Id, false, 1);
                // The default checkbox mirrors whether the loaded version is the one held in
                // iDefaultVersionId.
                if (m_TTM_Id == iDefaultVersionId)
                    chkSetDefault.Checked = true;
                else
                    chkSetDefault.Checked = false;
                // With an existing version loaded, saving becomes an update and the generator
                // panel and grid button are locked.
                btnSaveGenerator.Text = "Update";
                pnlGenerateMain.Enabled = false;
                btnShowInGrid.Enabled = false;
            }
        }
        #endregion
        #region TIMETABLE_GENERATOR
        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its own error
        /// dialog for bad cell values.
        /// </summary>
        private void dgvGenerator_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
        #region RECESS
        private void btnRecessNext_Click(object sender, EventArgs e)
        {
            int iRecess = 0;
            // Text that is not a number leaves iRecess at 0, so the grid is cleared and stays
            // empty.
            if (Int32.TryParse(txtNoOfRecess.Text, out iRecess))
            { }

            dgvRecess.Rows.Clear();

            // Rows are made only when the count is below iMaxPeriods; with iMaxPeriods 8 and 3
            // typed, rows "Recess 1" to "Recess 3" appear with 0 and 10 in the next two columns,
            // while 8 or more gives no rows.
            if (iMaxPeriods > iRecess)
            {
                for (int i = 0; i < iRecess; i++)
                    dgvRecess.Rows.Add(i + 1, "Recess " + (i + 1), 0, 10);
            }
        }
        /// <summary>
        /// sRecessInfo is always rebuilt from the session's TTRecess rows; the grid is refilled
        /// only when IsGridBind is true.
        /// </summary>
        private void getRecessDetails(bool IsGridBind)
        {
            if (IsGridBind)
                dgvRecess.Rows.Clear();
            sRecessInfo = "";
            DataTable dt = new DataTable();
            dt = GetData.getInfo("SELECT * FROM TTRecess WHERE SessionId=" + SM.Class.getSettings.s_iSessionId, "TTRecess").Tables[0];
            int iMunites = 0, iRecessAfter = 0;
            string sRecessName = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Convert.ToInt16 throws if a stored value is null or outside the short range.
                iMunites = Convert.ToInt16(dt.Rows[i]["Minutes"]);
                iRecessAfter = Convert.ToInt16(dt.Rows[i]["RecessAfter"]);
                sRecessName = dt.Rows[i]["RecessName"].ToString();
                if (IsGridBind)
                {
                    dgvRecess.Rows.Add();
                    dgvRecess.Rows[i].Cells["SrNo"].Value = i + 1;
                    dgvRecess.Rows[i].Cells["RecessName"].Value = sRecessName;
                    dgvRecess.Rows[i].Cells["RecessAfter"].Value = iRecessAfter;
                    dgvRecess.Rows[i].Cells["Minutes"].Value = iMunites;
                }
                // One row named Lunch with 30 minutes after 4 periods adds "1) Recess (Lunch) For
                // 30 Minutes After 4 Periods, ".
                sRecessInfo = sRecessInfo + (i + 1) + ") Recess (" + sRecessName + ") For " + iMunites + " Minutes After " + iRecessAfter + " Periods, ";
            }
            // Trim drops the trailing space so TrimEnd can remove the final comma; with no rows
            // the text stays empty.
            sRecessInfo = sRecessInfo.Trim().TrimEnd(',');
        }
        private void btnSaveRecess_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("RecessName", typeof(string));
            dt.Columns.Add("RecessAfter", typeof(int));
            dt.Columns.Add("Minutes", typeof(int));
            DataRow dr = null;
            int iRecessAfter, iMunutes;
            // The first row that fails a check shows a warning and returns, so nothing is saved
            // unless all rows pass.
            foreach (DataGridViewRow row in dgvRecess.Rows)
            {
                iRecessAfter = 0; iMunutes = 0;
                if (String.IsNullOrEmpty(row.Cells["RecessName"].FormattedValue.ToString()))
                {
                    getSettings.Message_Warning("Please Enter Recess Name", "School Magica"); return;
                }


                if (Int32.TryParse(row.Cells["RecessAfter"].FormattedValue.ToString(), out iRecessAfter))
                { }
                // RecessAfter must parse to a positive number, but Minutes is not checked and
                // falls back to 0 when it is blank or not numeric.
                if (iRecessAfter <= 0)
                { getSettings.Message_Warning("Please Enter Recess After.", "School Magica"); return; }

                if (Int32.TryParse(row.Cells["Minutes"].FormattedValue.ToString(), out iMunutes))
                { }

                dr = dt.NewRow();
                // Single quotes in the name are doubled before the table is handed on.
                dr["RecessName"] = row.Cells["RecessName"].FormattedValue.ToString().Trim().Replace("'", "''");
                dr["RecessAfter"] = iRecessAfter;
                dr["Minutes"] = iMunutes;
                dt.Rows.Add(dr);
            }
            // An empty grid yields no rows, so the user is sent back to enter a count and click
            // Next.
            if (dt.Rows.Count == 0)
            {
                getSettings.Message_Warning("Please Enter No. Of Recess During Shift And Click On Next.", "School Magica"); return;
            }
            oClass = new cClass();
            oClass.TTRecess_I(dt);
        }
        private void dgvRecess_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The handler is removed first because the editing control can be reused between
            // cells, which keeps digit filtering on the RecessAfter and Minutes columns only and
            // stops it being attached twice.
            e.Control.KeyPress -= new KeyPressEventHandler(my_KeyPress);
            if (dgvRecess.CurrentCell.ColumnIndex == 2 ||
               dgvRecess.CurrentCell.ColumnIndex == 3)
            {
                e.Control.KeyPress += new KeyPressEventHandler(my_KeyPress);
            }
        }
        private void my_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace, separators and digits pass, and every other key is
            // swallowed.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsSeparator(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }
        #endregion
        #region SEND_SMS
        private void dgvFreeTeacher_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0)
                return;
            if (dgvFreeTeacher.Columns["Send SMS"].Index == e.ColumnIndex)
            {
                int iTrainerId = 0;
                string sStaffName = "", sContact = "", sSubject = "";
                // A TrainerId that is not a number, or is 0, means no SMS is attempted.
                if (Int32.TryParse(dgvFreeTeacher.Rows[e.RowIndex].Cells["TrainerId"].FormattedValue.ToString(), out iTrainerId))
                { }
                if (iTrainerId > 0)
                {
                    sStaffName = dgvFreeTeacher.Rows[e.RowIndex].Cells["Staff"].FormattedValue.ToString();
                    sContact = dgvFreeTeacher.Rows[e.RowIndex].Cells["Contact"].FormattedValue.ToString();
                    sSubject = dgvFreeTeacher.Rows[e.RowIndex].Cells["SubjectName"].FormattedValue.ToString();
                    btnSendSms_Click(iTrainerId, sStaffName, sContact, sSubject);
                }
            }
        }
        private void btnSendSms_Click(int iTrainerId, string sStaffName, string sContact, string sSubject)
        {

            // Without the bIsPrint_UP permission the user sees a permission message and nothing is
            // sent.
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Send");
                return;
            }
            if (string.IsNullOrEmpty(txtMessage.Text.Trim()))
            {
                getSettings.Message_Warning("Message Body Required.", "School Magica");
                txtMessage.Focus();
                return;
            }

            string sMessage = txtMessage.Text.Trim(),
                SMSText = "", s_SendSMS = "", sSMSBulk = "";
            int SMSCount = 0;
            int iCount = 0;
            string[] sUserInfo = new string[1];
            if (iTrainerId > 0)
            {
                // "Contact" is added to the send-to list only once, however many messages are
                // sent.
                if (!clsSms.alSendTo.Contains("Contact")) clsSms.alSendTo.Add("Contact");
                string sMessageTrainer = "";

                // The record joins id, contact and text with '&', so any '&' in the text becomes a
                // space; for trainer 7 the text "Tea & snacks" gives "7&" plus the contact plus
                // "&Tea   snacks".
                sMessageTrainer = iTrainerId.ToString() + "&" + sContact + "&" + sMessage.Trim().Replace('&', ' ');
                // Only the ServerString mode sends, fills sUserInfo and counts the message.
                if (clsSms.smsmode == "ServerString")
                {
                    SMSText = clsSms.sendsms(iTrainerId.ToString(), sMessage.Trim(), ref SMSCount, true);

                    sSMSBulk = clsSms.SendSMSBulk(@SMSText, false);
                    // An "ERROR" reply from the bulk send stops here, so nothing is recorded.
                    if (sSMSBulk == "ERROR")
                    {
                        getSettings.Message_Error("Could not send message. Please check your internet connection Or Invalid URL.", "School Magica");
                        return;
                    }
                    sUserInfo[0] = sMessageTrainer;
                    ++iCount;
                }
            }

            if (iTrainerId == 0) { return; }

            // iCount rises only in the ServerString branch, so any other mode ends with "Message
            // Not Sent".
            if (iCount > 0)
            {
                // The success message appears only when the details insert returns true; otherwise
                // the method ends silently.
                if (clsSms.Insert_SMSDetails(sUserInfo, clsSms.smsmode, "Message", true))
                    getSettings.Message_Success_Info("Message sent successfully", "School Magica");
            }
            else
            {
                getSettings.Message_Warning("Message Not Sent", "School Magica");
            }
        }
        #endregion
        #region EMAIL_OPTIONS
        private void worker_RunWorkerCompletedEmail(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress window is closed once the background email work finishes, whether it
            // succeeded or not.
            process.Close();
        }
        #endregion
        #region DAY_WISE_TIMETABLE
        private void rbtnDaywiseTimeTable_CheckedChanged(object sender, EventArgs e)
        {
            // The day report panel's visibility follows the radio button's checked state.
            if (rbtnDaywiseTimeTable.Checked)
                pnlDayReports.Visible = true;
            else
                pnlDayReports.Visible = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
