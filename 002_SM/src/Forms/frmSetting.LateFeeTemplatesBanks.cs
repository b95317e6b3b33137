/*
 * Handles several tabs of the settings form: saving ID card images and font, late fee rules per
 * session, term or monthly fee configuration, message templates per channel, bank accounts, one
 * grade field, image pickers and the lookup-option editor. Input flows from controls into helper
 * objects (dbsync, cClass, cPayment) or into SQL text run through GetData.getInfo and
 * dbsync.Myquery, and the stored rows are read back into the same controls. Several buttons use
 * their caption ("Save" or "Update") as the record mode. Bank editing shares bankid and m_Isupdate
 * across the grid, save and delete handlers. Templates share m_iTemplateId, and the option editor
 * shares sTableName and its companion fields with fillOptionGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmSetting : System.Windows.Forms.Form
    {
        #region EventHandlers

        /// <summary>
        /// Checks the add or edit right according to the button caption, copies the four preview
        /// images and the chosen font onto dbsync, and then calls funICardSettingImage. A result of
        /// 1 shows success and switches the caption to "Update", so the next click is checked
        /// against the edit right.
        /// </summary>
        private void btnICardSave_Click(object sender, System.EventArgs e)
        {
            // The caption is the only sign of a stored record: "Save" means none exists yet, and
            // any other caption is treated as an edit.
            if (btnICardSave.Text == "Save")
            {
                if (!Class.getSettings.bIsAdd_UP)
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else
            {
                if (!Class.getSettings.bIsEdit_UP)
                {
                    Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
            }


            // Each slot is assigned on every click, null included, so an emptied preview box is
            // passed as null instead of leaving an earlier stream on dbsync.
            if (pbPreviewFrontICard.Image != null)
                dbsync.Front_Img = ImageToStream(pbPreviewFrontICard.Image);
            else
                dbsync.Front_Img = null;

            if (pbPreview.Image != null)
                dbsync.Back_Img = ImageToStream(pbPreview.Image);
            else
                dbsync.Back_Img = null;

            if (pbPreviewPSign.Image != null)
                dbsync.PSign_Img = ImageToStream(pbPreviewPSign.Image);
            else
                dbsync.PSign_Img = null;

            if (pbPreviewWatermark.Image != null)
                dbsync.Watermark_Img = ImageToStream(pbPreviewWatermark.Image);
            else
                dbsync.Watermark_Img = null;
            // Index 0 of the font list stands for no font, so only a later index stores its text.
            // Otherwise an empty string is sent.
            if (cboFontFamily.SelectedIndex > 0) dbsync.FontFamilyName = cboFontFamily.Text; else dbsync.FontFamilyName = "";

            // With no image and no font, an existing record (caption "Update") must be confirmed
            // before the empty values go out. A new record in the same state is refused by the
            // next branch.
            if (dbsync.Back_Img == null && dbsync.PSign_Img == null && dbsync.Front_Img == null && dbsync.Watermark_Img == null && cboFontFamily.SelectedIndex <= 0 && btnICardSave.Text == "Update")
            {
                if (Class.getSettings.Message_Confirmation("Images or Font not selected, Are you sure you want to remove from database?", "School Magica (Confirmation)") == DialogResult.No) return;
            }
            else if (dbsync.Back_Img == null && dbsync.PSign_Img == null && dbsync.Front_Img == null && dbsync.Watermark_Img == null && cboFontFamily.SelectedIndex <= 0)
            {
                Class.getSettings.Message_Warning("Please select photo to upload", "School Magica");
                return;
            }
        
            // result is a form field, and only 1 counts as success. Any other value returns with
            // no message and keeps the caption unchanged.
            result = dbsync.funICardSettingImage();
            if (result == 1)
            {
                Class.getSettings.Message_Success_Info("Card settings saved successfully.", "School Magica");
                this.btnICardSave.Text = "Update";
            }
        }

        /// <summary>
        /// Unchecking both disables the box and resets it to "0", so no earlier amount is left in a
        /// field the user can no longer edit.
        /// </summary>
        private void chkMonthdue_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonthdue.Checked)
                txtMonthlydue.Enabled = true;
            else
            {
                txtMonthlydue.Enabled = false;
                txtMonthlydue.Text = "0";
            }
        }

        /// <summary>
        /// Mirrors chkMonthdue_CheckedChanged: unchecking disables the box and writes "0" into it.
        /// </summary>
        private void chkOtherDue_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOtherDue.Checked)
                txtOtherDue.Enabled = true;
            else
            {
                txtOtherDue.Enabled = false;
                txtOtherDue.Text = "0";
            }
        }

        /// <summary>
        /// Validates the due day, reads fee amounts only for checked boxes, and then picks insert
        /// (flag 1, add right) or update (flag 2, edit right plus confirmation). The choice depends
        /// on whether LateFees already has a row for the current session. A successful LateFee_IUD
        /// clears the inputs and reloads them from the database.
        /// </summary>
        private void btnSaveLateFee_Click(object sender, EventArgs e)
        {
            Class.cClass oClass = new Class.cClass();
            int iGracePeriod = 0;
            int iMonthlyDueDay = 0;
            double dOneTimeLateFee = 0;
            double dPerDayLateFee = 0;
            // A failed TryParse leaves 0, so blank or non-numeric text is caught by the range
            // check below rather than saved.
            if (int.TryParse(txtMonthlyDueDay.Text, out iMonthlyDueDay)) { }
            if (int.TryParse(txtGracePeriod.Text, out iGracePeriod)) { }
            // The day is kept between 1 and 28 because every month, February included, has those
            // days. For example, "0", "" and "30" are all rejected here.
            if (iMonthlyDueDay <= 0 || iMonthlyDueDay > 28)
            {
                SM.Class.getSettings.Message_Warning("Monthly Due Day Should Be 1 to 28", "School Magica");
                txtMonthlyDueDay.Focus();
                return;
            }
            else
            {
                // An unchecked fee keeps its 0 default even if its box still holds text.
                if (chkOneTimeLateFee.Checked)
                    if (double.TryParse(txtOneTimeLateFee.Text, out dOneTimeLateFee)) { }
                if (chkPerDayLateFee.Checked)
                    if (double.TryParse(txtPerDayLateFee.Text, out dPerDayLateFee)) { }
            }
            oClass.MonthlyDueDay = iMonthlyDueDay;
            oClass.GracePeriod = iGracePeriod;
            oClass.OneTimeLateFee = dOneTimeLateFee;
            oClass.PerDayLateFee = dPerDayLateFee;
            DataSet ds = new DataSet();
            int iQueryFlag = 1;
            // Only the count of returned rows is used, to decide between insert and update for
            // this session.
            ds = GetData.getInfo("Select LateFeeId from LateFees WHERE SessionId=" + SM.Class.getSettings.s_iSessionId, "LateFees");

            if (ds.Tables[0].Rows.Count == 0)
            {
                if (!Class.getSettings.bIsAdd_UP)
                {
                    Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else
            {
                if (!Class.getSettings.bIsEdit_UP)
                {
                    Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
                iQueryFlag = 2;
                if (Class.getSettings.Message_Confirmation("Are you sure you want to update late fee settings?", "School Magica (Confirmation)") == DialogResult.No) return;
            }
            // Only a true result refreshes the tab; on false the entered values stay in the
            // controls.
            if (oClass.LateFee_IUD(iQueryFlag))
            {
                clearLateFees();
                bindLateFee();
            }


        }

        /// <summary>
        /// The fee text boxes are disabled along with unchecking, matching the state
        /// chkLateFee_CheckedChanged produces for unchecked boxes.
        /// </summary>
        private void clearLateFees()
        {
            txtGracePeriod.Text = txtMonthlyDueDay.Text = txtOneTimeLateFee.Text = txtPerDayLateFee.Text = "";
            chkOneTimeLateFee.Checked = chkPerDayLateFee.Checked = false;
            txtOneTimeLateFee.Enabled = txtPerDayLateFee.Enabled = false;
        }
        /// <summary>
        /// Every returned row writes into the same controls, so with several rows the last one
        /// wins, and with none the controls keep what they had. A fee's check box is set only when
        /// the stored amount is above 0, so a zero fee comes back unchecked with its text
        /// untouched.
        /// </summary>
        private void bindLateFee()
        {
            DataSet dsstu = new DataSet();
            dsstu = GetData.getInfo(@"Select * from LateFees WHERE SessionId=" + SM.Class.getSettings.s_iSessionId, "LateFees");
            foreach (DataRow dr in dsstu.Tables[0].Rows)
            {
                txtMonthlyDueDay.Text = dr["MonthlyDueDay"].ToString();
                txtGracePeriod.Text = dr["GracePeriod"].ToString();
                if (Convert.ToDouble(dr["OneTimeLateFee"]) > 0)
                {
                    chkOneTimeLateFee.Checked = true;
                    txtOneTimeLateFee.Text = dr["OneTimeLateFee"].ToString();
                }
                if (Convert.ToDouble(dr["PerDayLateFee"]) > 0)
                {
                    chkPerDayLateFee.Checked = true;
                    txtPerDayLateFee.Text = dr["PerDayLateFee"].ToString();
                }
            }

        }

        private void btnClearLateFee_Click(object sender, EventArgs e)
        {
            clearLateFees();
        }

        /// <summary>
        /// Drops the second character whenever the number goes above 28. For example, typing "3"
        /// then "5" gives "35", which becomes "3". Pasting "100" becomes "10", and the Text change
        /// fires this handler again; 10 passes, so it stops there.
        /// </summary>
        private void txtMonthlyDueDay_TextChanged(object sender, EventArgs e)
        {
            int iMonthlyDueDay = 0;
            if (int.TryParse(txtMonthlyDueDay.Text, out iMonthlyDueDay)) { }
            if (iMonthlyDueDay > 28)
                txtMonthlyDueDay.Text = txtMonthlyDueDay.Text.Remove(1, 1);
        }

        /// <summary>
        /// Disables both fee boxes first and then enables each one whose check box is ticked, so
        /// the result is correct whichever check box raised the event.
        /// </summary>
        private void chkLateFee_CheckedChanged(object sender, EventArgs e)
        {
            txtOneTimeLateFee.Enabled = false;
            txtPerDayLateFee.Enabled = false;
            if (chkOneTimeLateFee.Checked)
                txtOneTimeLateFee.Enabled = true;
            if (chkPerDayLateFee.Checked)
                txtPerDayLateFee.Enabled = true;
        }

        /// <summary>
        /// Refuses any change once the session has installments paid through PaymentMode 2.
        /// Otherwise it validates either a term count or a month selection, then updates or inserts
        /// this session's TermConfig row and rebinds on success.
        /// </summary>
        private void btnSave_Term_Click(object sender, EventArgs e)
        {
            // One matching installment row is enough to block the save.
            DataTable dtInstallments = GetData.getInfo("SELECT id.InstId From InstallmentDetails id INNER JOIN PaymentDetails pd ON (id.PayId=pd.PayId AND pd.PaymentMode=2) WHERE id.SessionId=" + Class.getSettings.s_iSessionId, "Temp").Tables[0];
            if (dtInstallments.Rows.Count > 0)
            {
                Class.getSettings.Message_Warning("This Settings Can Not Be Save Now,Payment Already Done For This Session.", "School Magica");
            }
            else
            {
                #region getData
                int No_Of_Terms = 0;
                int Query_Flag = 0;
                bool IsTerm = false;
                String sExcludedMonthsIds = "";
                if (rdbTerm_Term.Checked)
                {
                    IsTerm = true;
                    // Unparsable text leaves 0 here, which the check below rejects.
                    if (int.TryParse(txtNoOfTerms_Term.Text, out No_Of_Terms)) { }
                    if (No_Of_Terms == 0 || No_Of_Terms > 12)
                    {
                        Class.getSettings.Message_Warning("Please Enter No. Of Terms Between 1 To 12", "School Magica");
                        return;
                    }

                }
                else
                {
                    // Month mode needs at least 4 checked months.
                    if (lvFeesMonths.CheckedItems.Count < 4)
                    {
                        Class.getSettings.Message_Warning("Please select at least 4 Months for Academic Session", "School Magica");
                        return;
                    }
                    // Only the unchecked months are stored, by item Name. For example, if the
                    // items named "5" and "6" are unchecked, the loop builds "5,6," and the trim
                    // below turns it into "5,6".
                    foreach (ListViewItem liv in lvFeesMonths.Items)
                        if (!liv.Checked)
                            sExcludedMonthsIds += liv.Name + ",";
                    sExcludedMonthsIds = sExcludedMonthsIds.Trim().TrimEnd(',');
                }
                #endregion
                // The variable is reused to hold this session's TermConfig rows, which decide
                // between update and insert.
                dtInstallments = GetData.getInfo("SELECT * FROM TermConfig WHERE SessionId=" + Class.getSettings.s_iSessionId, "Temp").Tables[0];
                if (dtInstallments.Rows.Count > 0)
                {
                    // IsTerm is written as the bool's text. In term mode the excluded list stays
                    // empty, and in month mode NoOfTerms stays 0. DataSync=1 and DOLU=now() are
                    // set on both paths.
                    Query_Flag = dbsync.Myquery("Update TermConfig SET IsTerm=" + IsTerm + ",NoOFTerms=" + No_Of_Terms + ",DataSync=1,DOLU=now(),ExcludedMonthsIds='" + sExcludedMonthsIds + "' WHERE SessionId=" + Class.getSettings.s_iSessionId);
                    if (Query_Flag == 1)
                        Class.getSettings.Message_Success_Info("Details Updated Successfully.", "School Magica");

                }
                else
                {
                    Query_Flag = dbsync.Myquery("INSERT INTO TermConfig(IsTerm,NoOFTerms,SessionId,DataSync,DOLU,ExcludedMonthsIds) VALUES(" + IsTerm + "," + No_Of_Terms + "," + Class.getSettings.s_iSessionId + ",1,now(),'" + sExcludedMonthsIds + "')");
                    if (Query_Flag == 1)
                        Class.getSettings.Message_Success_Info("Details Saved Successfully.", "School Magica");
                }
                // Rebinding redraws the months and switches the caption to "Update" now that a row
                // exists.
                if (Query_Flag == 1)
                {
                    bindTermConfig();
                }

            }
        }
        /// <summary>
        /// Loads the first TermConfig row for the session. Term mode checks the term option and
        /// shows the count; month mode takes the stored excluded-month list. SetMonths always runs,
        /// with an empty list when there is no row or the row is in term mode.
        /// </summary>
        private void bindTermConfig()
        {
            string exeMonthsIds = "";
            DataTable dtTermConfig = GetData.getInfo("SELECT * FROM TermConfig WHERE SessionId=" + Class.getSettings.s_iSessionId, "Temp").Tables[0]; ;
            if (dtTermConfig.Rows.Count > 0)
            {
                if (Convert.ToBoolean(dtTermConfig.Rows[0]["IsTerm"]))
                {

                    rdbTerm_Term.Checked = true;
                    txtNoOfTerms_Term.Text = dtTermConfig.Rows[0]["NoOfTerms"].ToString();
                }
                else
                    exeMonthsIds = dtTermConfig.Rows[0]["ExcludedMonthsIds"].ToString();
                btnSave_Term.Text = "Update";
            }
            else btnSave_Term.Text = "Save";




            SetMonths(lvFeesMonths, exeMonthsIds);
        }

        /// <summary>
        /// The month list and the term count are mutually exclusive, so only the input matching the
        /// chosen mode is editable.
        /// </summary>
        private void rdb12Months_Term_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb12Months_Term.Checked)
            {
                lvFeesMonths.Enabled = true;
                txtNoOfTerms_Term.Enabled = false;
            }
            else
            {
                lvFeesMonths.Enabled = false;
                txtNoOfTerms_Term.Enabled = true;
            }
        }

        private void rdbEmailTemplate_CheckedChanged(object sender, EventArgs e)
        {
            templatebuttonchanged();
        }

        /// <summary>
        /// Resetting the template list to index 0 also clears the loaded template through
        /// cboTemplate_SelectedIndexChanged whenever the index actually changes. A subject can be
        /// typed only for email.
        /// </summary>
        private void templatebuttonchanged()
        {
            cboTemplate.SelectedIndex = 0;
            if (rdbEmailTemplate.Checked)
                txtEmailSubjectTemplate.Enabled = true;
            else
                txtEmailSubjectTemplate.Enabled = false;
        }

        /// <summary>
        /// Resets the editor to new-template state, then works out the channel (SMS, Android,
        /// otherwise Email) and the message type (the list text, or empty at index 0).
        /// BindTemplateParameters loads the tokens and default text first, so a matching stored
        /// template then overwrites that default with its own text and subject, records its
        /// TemplateId and switches the caption to "Update".
        /// </summary>
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTemplate.Clear();
            m_iTemplateId = 0;
            btnSave_Template.Text = "Save";
            string sTemplateType = "Email";
            string sTemplateMsg = "";
            if (rdbSMSTemplate.Checked) sTemplateType = "SMS";
            else if (rdbAndroid.Checked) sTemplateType = "Android";
            if (cboTemplate.SelectedIndex > 0) sTemplateMsg = cboTemplate.Text.Trim();
            BindTemplateParameters(sTemplateMsg);
            // Single quotes in the message type are doubled before it goes into the SQL text.
            DataTable dtTemplate = GetData.getInfo("SELECT * FROM MessageTemplate WHERE TemplateType='" + sTemplateType + "' AND MsgType='" + sTemplateMsg.Replace("'", "''") + "'", "Temp").Tables[0];
            if (dtTemplate.Rows.Count > 0)
            {
                m_iTemplateId = Convert.ToInt32(dtTemplate.Rows[0]["TemplateId"]);
                txtTemplate.Text = dtTemplate.Rows[0]["MsgText"].ToString();
                txtEmailSubjectTemplate.Text = dtTemplate.Rows[0]["MsgSubject"].ToString();
                btnSave_Template.Text = "Update";
            }
        }

        /// <summary>
        /// Inserts the first selected parameter token at the caret, then stops at that item. With
        /// the caret at 0 the token is appended at the end instead. For example, "Dear " with the
        /// caret at 5 and "[Student Name]" selected gives "Dear [Student Name]".
        /// </summary>
        private void lstParametersTemplate_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lviItems in lstParametersTemplate.Items)
            {
                if (lviItems.Selected)
                {
                    if (txtTemplate.SelectionStart == 0)
                    {
                        txtTemplate.Text += lviItems.Text;
                        this.txtTemplate.Focus();
                    }
                    else
                    {
                        txtTemplate.Text = this.txtTemplate.Text.Insert(this.txtTemplate.SelectionStart, lviItems.Text);
                        this.txtTemplate.Focus();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Requires a chosen message type and non-empty text, doubles single quotes in every text
        /// value, and then updates the row for m_iTemplateId (after confirmation) or inserts a new
        /// one when the id is 0. A result of 1 resets the editor through clearTemplate.
        /// </summary>
        private void btnSave_Template_Click(object sender, EventArgs e)
        {
            int Query_Flag = 0;
            string sTemplateType = "Email";
            string sTemplateMsgType = "";
            string sTemplateMsgSubject = "";
            string sTemplateMsgText = "";
            // Only email keeps a subject; SMS and Android save an empty subject.
            if (rdbEmailTemplate.Checked) sTemplateMsgSubject = txtEmailSubjectTemplate.Text.Trim().Replace("'", "''");
            else if (rdbSMSTemplate.Checked) sTemplateType = "SMS"; else sTemplateType = "Android";

            if (cboTemplate.SelectedIndex <= 0)
            {
                Class.getSettings.Message_Warning("Please Select Template.", "School Magica");
                return;
            }
            sTemplateMsgType = cboTemplate.Text.Trim().Replace("'", "''");
            if (string.IsNullOrEmpty(txtTemplate.Text.Trim()))
            {
                Class.getSettings.Message_Warning("Template Message Required.", "School Magica");
                return;
            }
            sTemplateMsgText = txtTemplate.Text.Trim().Replace("'", "''");
            if (m_iTemplateId > 0)
            {
                if (Class.getSettings.Message_Confirmation("Are you sure you want to update ?", "School Magica (Confirmation)") == DialogResult.No) return;

                Query_Flag = dbsync.Myquery("Update MessageTemplate SET TemplateType='" + sTemplateType + "',MsgType='" + sTemplateMsgType + "',MsgSubject='" + sTemplateMsgSubject + "',MsgText='" + sTemplateMsgText + "' WHERE TemplateId=" + m_iTemplateId);
                if (Query_Flag == 1) Class.getSettings.Message_Success_Info("Template Updated Successfully.", "School Magica");

            }
            else
            {
                Query_Flag = dbsync.Myquery("INSERT INTO MessageTemplate(TemplateType,MsgType,MsgSubject,MsgText) VALUES('" + sTemplateType + "','" + sTemplateMsgType + "','" + sTemplateMsgSubject + "','" + sTemplateMsgText + "')");
                if (Query_Flag == 1) Class.getSettings.Message_Success_Info("Template Saved Successfully.", "School Magica");
            }
            if (Query_Flag == 1)
            {
                clearTemplate();
            }
        }

        private void btnDelete_Template_Click(object sender, EventArgs e)
        {
            if (!Class.getSettings.bIsDelete_UP)
            {
                Class.getSettings.Message_UserPermission("Delete");
                return;
            }
        }

        private void btnClear_Template_Click(object sender, EventArgs e)
        {
            cboTemplate.SelectedIndex = 0;
            clearTemplate();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The argument is the selected message-type text, not the channel. It fills the token list
        /// and, for most types, a default message. "StudentBirthday" sets no default, and an empty
        /// or unmatched type leaves the list empty and the text as it was.
        /// </summary>
        private void BindTemplateParameters(string sTemplateType)
        {
            lstParametersTemplate.Items.Clear();
            lstParametersTemplate.CheckBoxes = false;
            lstParametersTemplate.View = View.Details;

            switch (sTemplateType)
            {

                case "Attendance":
                    lstParametersTemplate.Items.Add("[Student Name]");
                    lstParametersTemplate.Items.Add("[School]");
                    lstParametersTemplate.Items.Add("[Date]");
                    txtTemplate.Text = "This is just for your information that [Student Name] did not attend class today at [School].";
                    break;
                case "InstallmentOutstanding":
                    lstParametersTemplate.Items.Add("[Student Name]");
                    lstParametersTemplate.Items.Add("[Amount]");
                    lstParametersTemplate.Items.Add("[Date]");
                    lstParametersTemplate.Items.Add("[School]");
                    txtTemplate.Text = "Your installment of [Amount] is due on [Date] at [School].";
                    break;
                case "MonthlyOutstanding":
                    lstParametersTemplate.Items.Add("[Student Name]");
                    lstParametersTemplate.Items.Add("[Amount]");
                    lstParametersTemplate.Items.Add("[Month1, Month2, Month3...]");
                    lstParametersTemplate.Items.Add("[School]");
                    txtTemplate.Text = "[Student Name] fees [Amount] is due for [Month1, Month2, Month3...] at [School]";
                    break;
                case "OtherFeesOutstanding":
                    lstParametersTemplate.Items.Add("[Student Name]");
                    lstParametersTemplate.Items.Add("[Amount]");
                    lstParametersTemplate.Items.Add("[Month1, Month2, Month3...]");
                    lstParametersTemplate.Items.Add("[School]");
                    txtTemplate.Text = "[Student Name] fees [Amount] is due for [Month1, Month2, Month3...] at [School]";
                    break;
                case "StudentBirthday":
                    lstParametersTemplate.Items.Add("[Student Name]");
                    lstParametersTemplate.Items.Add("[School]");
                    break;
                case "Test":
                    lstParametersTemplate.Items.Add("[Student Name]");
                    lstParametersTemplate.Items.Add("[Exam]");
                    lstParametersTemplate.Items.Add("[Subject:MarkObtained or Grade /MaxMark]");
                    lstParametersTemplate.Items.Add("[ExamDate]");
                    lstParametersTemplate.Items.Add("[School]");
                    txtTemplate.Text = "[Student Name] Performance in [Exam] [ExamDate] [Subject:MarkObtained or Grade /MaxMark] at [School].";
                    break;
                case "IntrestedStudentFollowup":
                    lstParametersTemplate.Items.Add("[School]");
                    txtTemplate.Text = "Classes starting soon. Please contact [School]";
                    break;
            }
        }
        /// <summary>
        /// m_iTemplateId and the caption are reset after the list is set to index 0, so the form
        /// ends in new-template state whatever the index-change handler loaded.
        /// </summary>
        private void clearTemplate()
        {
            rdbEmailTemplate.Checked = true;
            txtTemplate.Clear();
            txtEmailSubjectTemplate.Clear();
            cboTemplate.SelectedIndex = 0;
            m_iTemplateId = 0;
            btnSave_Template.Text = "Save";
        }
        #endregion

        #region BankDetail

        private void btnBankClear_Click(object sender, EventArgs e)
        {
            clearBankDetail();
        }

        /// <summary>
        /// Deletes only when a grid row has been loaded into edit mode (m_Isupdate with a positive
        /// bankid) and the user confirms. Flag 3 is passed to BankDetails_IUD, and success clears
        /// the fields and reloads the grid.
        /// </summary>
        private void btnBankDelete_Click(object sender, EventArgs e)
        {
            if (!Class.getSettings.bIsDelete_UP)
            {
                Class.getSettings.Message_UserPermission("Delete");
            }
            else
            {
                DataSet dt = GetData.getInfo("SELECT BankID FROM BankDetail WHERE BankID=" + bankid, "TempBank");
                if (m_Isupdate && bankid > 0)
                {
                    cPayment oPayment = new cPayment();
                    oPayment.BankId = bankid;
                    if (DialogResult.Yes == Class.getSettings.Message_Confirmation("Are you sure to delete this bank details?", "School Magica (Confirmation)"))
                    {
                        if (oPayment.BankDetails_IUD(3))
                        {
                            clearBankDetail();
                            setGrid();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates in order: bank name, account number present, account number length and value,
        /// opening balance present. Then it fills a cPayment and rejects a duplicate name before
        /// checking any permission. Flag 1 inserts; edit mode with a positive bankid switches to
        /// flag 2 after the edit right and a confirmation.
        /// </summary>
        private void btnBankSave_Click(object sender, EventArgs e)
        {
            int Query_Flag = 1;
            if (string.IsNullOrEmpty(txtBankName.Text.Trim()))
            {
                Class.getSettings.Message_Warning("Please enter Bank Name.", "School Magica");
                txtBankName.Focus();
            }
            else if (string.IsNullOrEmpty(txtAccountNo.Text.Trim()))
            {
                Class.getSettings.Message_Warning("Please enter Account No.", "School Magica");
                txtAccountNo.Focus();
            }
            else
            {
                long iAccountNo = 0;
                if (long.TryParse(txtAccountNo.Text.Trim(), out iAccountNo)) { }
                // The number must be 9 to 18 characters and parse to a non-zero long. For example,
                // "000000000" parses to 0 and "12345678A" fails to parse, so both are refused.
                // Eighteen digits still fit in a long.
                if (txtAccountNo.Text.Length < 9 || txtAccountNo.Text.Length > 18 || iAccountNo == 0)
                {
                    Class.getSettings.Message_Warning("Account No. Should Be 9 to 18 digits", "School Magica");
                    txtAccountNo.Focus();
                }
                else if (string.IsNullOrEmpty(txtStartBalance.Text.Trim()))
                {
                    Class.getSettings.Message_Warning("Please enter Opening Balance", "School Magica");
                    txtStartBalance.Focus();
                }
                else
                {
                    cPayment oPayment = new cPayment();
                    oPayment.BankName = txtBankName.Text.Trim();
                    oPayment.BankAddress = txtBankAddress.Text.Trim();
                    oPayment.AccountNo = txtAccountNo.Text.Trim();
                    oPayment.IFSCCode = txtIFSCCode.Text.Trim();
                    double dStartbal = 0;
                    // A non-numeric opening balance passes the presence check above but is saved
                    // as 0.
                    if (double.TryParse(txtStartBalance.Text, out dStartbal)) { }
                    oPayment.Amount = dStartbal;
                    oPayment.Remarks = txtBankRemark.Text.Trim();
                    oPayment.AccountName = txtAccountName.Text.Trim();
                    // Account type 1 is savings and 2 is current, matching the IIF in setGrid and
                    // the test in SetBankFields.
                    oPayment.AccountType = (rdbSavingAccount.Checked ? 1 : 2);
                    oPayment.IsBeneficiary = chkDefaultBenificiary.Checked;
                    // bankid is set for both new and edited records; it is 0 after
                    // clearBankDetail.
                    oPayment.BankId = bankid;
                    if (oPayment.IsBankAlreadyExists())
                    {
                        Class.getSettings.Message_Warning("Bank Name Already Exists!", "School Magica");
                        return;
                    }
                    if (m_Isupdate && bankid > 0)
                    {
                        if (!Class.getSettings.bIsEdit_UP)
                        {
                            Class.getSettings.Message_UserPermission("Edit");
                            return;
                        }
                        Query_Flag = 2;
                        if (Class.getSettings.Message_Confirmation("Are you sure you want to update bank detail?", "School Magica (Confirmation)") == DialogResult.No) return;
                    }
                    else
                    {
                        if (!Class.getSettings.bIsAdd_UP)
                        {
                            Class.getSettings.Message_UserPermission("Add");
                            return;
                        }
                    }
                    // Success goes through the clear handler, so the form drops back to new-record
                    // mode before the grid reloads.
                    if (oPayment.BankDetails_IUD(Query_Flag))
                    {
                        btnBankClear_Click(sender, e);
                        setGrid();
                        txtBankName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads all bank rows with display aliases. AccountType up to 1 shows as "Saving" and
        /// anything else as "Current"; IsBeneficiary shows as Yes or No. The DataSource is detached
        /// before Rows.Clear because a data-bound grid does not allow clearing its rows directly.
        /// </summary>
        private void setGrid()
        {
            DataSet ds = new DataSet();
            ds = GetData.getInfo("SELECT BankID, BankName AS [Bank Name], Address AS [Bank Address], AccountNo AS [Account No], IFSCCode, StartBalance, Remark ,IIF(AccountType<=1,'Saving','Current') AS [Account Type], IIF(IsBeneficiary=true,'Yes', 'No') AS [Is Beneficiary] FROM BankDetail", "TempBank");
            grdBank.DataSource = null;
            grdBank.Rows.Clear();
            grdBank.Refresh();
            grdBank.DataSource = ds;
            grdBank.Refresh();
            // DataTable.ToString returns the table's name, which is used as the DataMember.
            grdBank.DataMember = ds.Tables[0].ToString();
            // Column 0 (BankID) stays in the grid, hidden, because the click and Enter handlers
            // read the id from it. Columns 4 to 6 hide IFSCCode, StartBalance and Remark.
            grdBank.Columns[0].Visible = false;
            grdBank.Columns[4].Visible = false;
            grdBank.Columns[5].Visible = false;
            grdBank.Columns[6].Visible = false;
            grdBank.Sort(grdBank.Columns[1], ListSortDirection.Ascending);

            if (Convert.ToInt32(ds.Tables[0].Rows.Count) > 0)
                lblBankCount.Text = "Total " + ds.Tables[0].Rows.Count + " Bank Details (Click to modify Bank Details)";
            else
                lblBankCount.Text = "";
            grdBank.Refresh();
        }

        private void grdBank_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so clicking a column header does not load a record.
            if (e.RowIndex != -1)
            {
                bankid = Convert.ToInt32(grdBank.Rows[e.RowIndex].Cells[0].Value);
                SetBankFields();
            }
        }

        /// <summary>
        /// Loads the BankDetail row for bankid and reads row 0 into the fields. It then sets edit
        /// mode (caption "Update", delete enabled, m_Isupdate true), which the save and delete
        /// handlers rely on.
        /// </summary>
        private void SetBankFields()
        {
            DataSet ds = new DataSet();

            ds = GetData.GetDataAsOut1("BankDetail", new object[] { "BankID", bankid, "*" }, 2);

            txtBankName.Text = ds.Tables[0].Rows[0]["BankName"].ToString();
            txtBankAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
            txtAccountNo.Text = ds.Tables[0].Rows[0]["AccountNo"].ToString();
            txtIFSCCode.Text = ds.Tables[0].Rows[0]["IFSCCode"].ToString();
            txtStartBalance.Text = ds.Tables[0].Rows[0]["StartBalance"].ToString();
            txtBankRemark.Text = ds.Tables[0].Rows[0]["Remark"].ToString();
            txtAccountName.Text = ds.Tables[0].Rows[0]["AccountName"].ToString();
            int i_AccountType = 1;
            // TryParse overwrites the initial 1 even when it fails, leaving 0, so an unreadable
            // type falls to the savings branch.
            if (int.TryParse(ds.Tables[0].Rows[0]["AccountType"].ToString(), out i_AccountType)) { }
            if (i_AccountType > 1)
                rdbCurrentAccount.Checked = true;
            else
                rdbSavingAccount.Checked = true;
            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsBeneficiary"]))
                chkDefaultBenificiary.Checked = true;
            else chkDefaultBenificiary.Checked = false;
            btnBankSave.Text = "Update";
            btnBankDelete.Enabled = true;
            m_Isupdate = true;
        }

        private void grdBank_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Return as handled stops the grid's own Enter navigation, so the KeyPress
            // handler below loads the row the user is on.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Returns the tab to new-record mode: bankid 0 and m_Isupdate false make the next save an
        /// insert and make delete do nothing.
        /// </summary>
        private void clearBankDetail()
        {
            btnBankDelete.Enabled = false;
            btnBankSave.Text = "Save";
            txtBankName.Text = "";
            txtBankAddress.Text = "";
            txtAccountNo.Text = "";
            txtIFSCCode.Text = "";
            txtStartBalance.Text = "";
            txtBankRemark.Text = "";
            txtBankName.Focus();
            txtAccountName.Clear();
            rdbSavingAccount.Checked = true;
            chkDefaultBenificiary.Checked = false;
            m_Isupdate = false;
            bankid = 0;
        }

        private void grdBank_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdBank.CurrentRow != null && grdBank.CurrentRow.Index > -1)
            {
                // The Enter key character is 13, the same value as Keys.Enter, so this compares
                // the typed character with it.
                if (Convert.ToInt16(e.KeyChar) == (int)Keys.Enter)
                {
                    bankid = Convert.ToInt32(grdBank.Rows[grdBank.CurrentRow.Index].Cells[0].Value);
                    SetBankFields();
                    grdBank.CurrentRow.Selected = true;
                }

            }
        }
        #endregion

        #region Grade
        /// <summary>
        /// Enables txtGrade13 only when the value in txtGP26 is above the one in txtGP25 and at
        /// most 100; unparsable text counts as 0. For example, 80 and 90 enable it, while 80 and
        /// 75, or 80 and 101, disable it.
        /// </summary>
        private void txtGP26_TextChanged(object sender, EventArgs e)
        {
            int GP_25 = 0, GP_26 = 0;
            if (int.TryParse(txtGP25.Text, out GP_25)) { }
            if (int.TryParse(txtGP26.Text, out GP_26)) { }
            if (GP_26 > GP_25 && GP_26 <= 100)
            {
                txtGrade13.Enabled = true;
            }
            else
                txtGrade13.Enabled = false;
        }
        #endregion

        private void btnSaveRecordsInUpperCase_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each picker creates a new cEntity and gives AddImage its link label and target preview
        /// box. btnICardSave_Click later reads that preview box's Image. The path and file name
        /// returned by reference are not used here.
        /// </summary>
        private void lblAddFrontSideICard_Click(object sender, System.EventArgs e)
        {
            oEntity = new Class.cEntity();
            string imagePath = "", filename = "";
            oEntity.AddImage(this.lblAddFrontSideICard, this.pbPreviewFrontICard, 200 * 1024, ref imagePath, ref filename, false);
        }

        /// <summary>
        /// Fills pbPreview, which btnICardSave_Click saves as the back image.
        /// </summary>
        private void lblAddBacksideICard_Click(object sender, System.EventArgs e)
        {
            oEntity = new Class.cEntity();
            string imagePath = "", filename = "";
            oEntity.AddImage(this.lblAddBacksideICard, this.pbPreview, 200 * 1024, ref imagePath, ref filename, false);
        }

        /// <summary>
        /// Fills pbPreviewPSign, which btnICardSave_Click saves as the principal signature image.
        /// </summary>
        private void lblAddPrincipalSign_Click(object sender, EventArgs e)
        {
            oEntity = new Class.cEntity();
            string imagePath = "", filename = "";
            oEntity.AddImage(this.lblAddPrincipalSign, this.pbPreviewPSign, 200 * 1024, ref imagePath, ref filename, false);
        }


        // This is used to call when mouse is hover on any label
        private void label_MouseHover(object sender, EventArgs e)
        {
            Label txtlable = (Label)sender; // Know the sender object
            txtlable.ForeColor = Color.Red; // Set the color of the label to red when mouse enter in label
        }

        // This is used to call when mouse is lave from the label
        private void label_MouseLeave(object sender, EventArgs e)
        {
            Label txtlable = (Label)sender; // Know the sender object
            txtlable.ForeColor = Color.Blue; // Set the color of the label to Blue when mouse is not

        }
        /// <summary>
        /// Shared by the option radio buttons. The button's text labels the group box and the
        /// field, and its Name selects the lookup table in clearOptions.
        /// </summary>
        void OptionChecked(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            sOptionsText = rdb.Text;
            gbOptions.Text = "Add/Modify " + sOptionsText;
            lblOption.Text = sOptionsText + " :";
            sOptionName = rdb.Name;
            clearOptions(sOptionName);
        }
        /// <summary>
        /// Maps the radio name to the lookup table, its display and value columns, and the table
        /// and column that reference it; several options leave the referencing pair empty. An
        /// unknown name changes none of these fields, so the values from the previous option stay
        /// in effect.
        /// </summary>
        void clearOptions(string srdbName)
        {
            string sQuery = "";
            switch (srdbName)
            {
                case "rdbExpenseType":
                    sTableName = "ExpenseTypes";
                    sDisplayField = "Type";
                    sValueField = "Id";
                    sEffectedTableName = "Expenses";
                    sETOptionIdField = "ExpenseTypeId";
                    break;
                case "rdbDocumentType":
                    sTableName = "Document_Type";
                    sDisplayField = "Doc_Type";
                    sValueField = "Doc_Id";
                    sEffectedTableName = "Attached_Documents";
                    sETOptionIdField = "Doc_Id";
                    break;
                case "rdbExamType":
                    sTableName = "ExamType";
                    sDisplayField = "ExamType";
                    sValueField = "ExamId";
                    sEffectedTableName = "Tests";
                    sETOptionIdField = "ExamId";
                    break;
                case "rdbHouse":
                    sTableName = "House";
                    sDisplayField = "House";
                    sValueField = "HouseId";
                    sEffectedTableName = "StudentReg";
                    sETOptionIdField = "HouseId";
                    break;
                case "rdbCurriculum":
                    sTableName = "CurriculumFollowed";
                    sDisplayField = "Curriculum";
                    sValueField = "CurriculumId";
                    sEffectedTableName = "StudentReg";
                    sETOptionIdField = "CurriculumId";
                    break;
                case "rdbStudentCategory":
                    sTableName = "StudentCategory";
                    sDisplayField = "CategoryName";
                    sValueField = "CategoryId";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;
                case "rdbStudentReligion":
                    sTableName = "Religion";
                    sDisplayField = "Religion";
                    sValueField = "ReligionId";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;
                case "rdbStaffEducation":
                    sTableName = "StaffEducation";
                    sDisplayField = "EducationName";
                    sValueField = "EducationId";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;
                case "rdbClassGroup":
                    sTableName = "ClassGroup";
                    sDisplayField = "ClassGroupType";
                    sValueField = "ClassGroupId";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;
                case "rdbIncomeType":
                    sTableName = "IncomeTypes";
                    sDisplayField = "Type";
                    sValueField = "Id";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;
                case "rdbBranch": sTableName = "Branch";
                    sDisplayField = "BranchName";
                    sValueField = "BranchId";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;

                case "rdbMedium":
                    sTableName = "Medium";
                    sDisplayField = "Medium";
                    sValueField = "MediumId";
                    sEffectedTableName = "StudentReg";
                    sETOptionIdField = "MediumId";
                    break;
                case "rdbSchoolDiarySections":
                    sTableName = "SchoolDiarySections";
                    sDisplayField = "SDSection";
                    sValueField = "SDSectionId";
                    sEffectedTableName = "";
                    sETOptionIdField = "";
                    break;
            }
            // For example, "rdbExpenseType" gives "SELECT Id,Type FROM ExpenseTypes".
            if (!string.IsNullOrEmpty(sTableName) && !string.IsNullOrEmpty(sDisplayField) && !string.IsNullOrEmpty(sValueField))
                sQuery = "SELECT " + sValueField + "," + sDisplayField + " FROM " + sTableName;
            // Resets the editor to new-option state (OptionId 0, caption "Save", delete disabled)
            // before fillOptionGrid loads the rows.
            if (!string.IsNullOrEmpty(sQuery))
            {
                btnDeleteOption.Enabled = false;
                btnSaveOption.Text = "Save";
                txtOptionType.Text = "";
                OptionId = 0;
                txtOptionType.Focus();
                fillOptionGrid(sQuery);
            }
        }

    }

}
