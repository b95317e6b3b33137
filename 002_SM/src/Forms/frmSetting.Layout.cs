/*
 * Lays out the settings form in code: the main tab control gets its pages, then each group box and
 * its fields get their positions. Three shared helpers do the layout: setTab names and whitens a
 * page, setBox names, captions, places and sizes a group box, and place adds a control to its
 * parent with location, width, tab order and an optional caption. Event handlers are wired after
 * the controls of each group are placed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmSetting : Form
    {
        /// <summary>
        /// Puts every tab page in the main tab control t (the other parts lay out what is inside
        /// most of them), lays out the General, SMS, Email, Other Charges and Options tabs, and
        /// wires the handlers of those tabs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // t
            // 
            this.t.Controls.AddRange(new Control[] {
            this.tbGeneral, this.tbSms, this.tbEmail, this.OtherCharges, this.IssueMaterial, this.tbOptions,
            this.FingerPrint, this.PayrollSetup, this.tabGrade, this.tabCalendar, this.tabFeeCategory, this.tabICard,
            this.tabLateFee, this.tabMessageTemplate, this.tabBankDetails, this.tabCashOpenings, this.tabAutoSMS,
            this.tpWorkingDays, this.tpExamType, this.tbInstituteMapping, this.tpNoticeTemplate});
            this.t.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.t.Location = new Point(0, 0);
            this.t.Multiline = true;
            this.t.Name = "t";
            this.t.SelectedIndex = 0;
            this.t.Size = new Size(626, 505);
            this.t.TabIndex = 0;
            this.t.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            setTab(this.tbGeneral, "tbGeneral", "General");
            setTab(this.tbSms, "tbSms", "SMS");
            setTab(this.tbEmail, "tbEmail", "Email");
            setTab(this.OtherCharges, "OtherCharges", "Other Charges");
            setTab(this.IssueMaterial, "IssueMaterial", "Issue Material");
            setTab(this.tbOptions, "tbOptions", "Options");
            setTab(this.FingerPrint, "FingerPrint", "Finger Print");
            setTab(this.PayrollSetup, "PayrollSetup", "Payroll");
            setTab(this.tabGrade, "tabGrade", "Grade");
            setTab(this.tabCalendar, "tabCalendar", "Calendar");
            setTab(this.tabFeeCategory, "tabFeeCategory", "Fee Category");
            setTab(this.tabICard, "tabICard", "I-Card");
            setTab(this.tabLateFee, "tabLateFee", "Late Fee");
            setTab(this.tabMessageTemplate, "tabMessageTemplate", "Message Template");
            setTab(this.tabBankDetails, "tabBankDetails", "Bank Details");
            setTab(this.tabCashOpenings, "tabCashOpenings", "Cash Openings");
            setTab(this.tabAutoSMS, "tabAutoSMS", "Auto SMS");
            setTab(this.tpWorkingDays, "tpWorkingDays", "Working Days");
            setTab(this.tpExamType, "tpExamType", "Exam Type");
            setTab(this.tbInstituteMapping, "tbInstituteMapping", "Institute Mapping");
            setTab(this.tpNoticeTemplate, "tpNoticeTemplate", "Notice Template");
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.Location = new Point(548, 511);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(70, 23);
            this.cmdCancel.Text = "Close";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.btnSaveDtFormat.Visible = false;
            // 
            // tbGeneral: reminders and backup on the left, groupBox1 (general) on the right
            // 
            this.tbGeneral.Controls.AddRange(new Control[] { this.gbBackup, this.gbPopupReminder, this.groupBox20, this.gbAutoBackupPath, this.groupBox1 });
            setBox(this.gbBackup, "gbBackup", "Backup Reminder", 4, 6, 299, 48);
            place(this.gbBackup, this.chkBckReminder, 10, 20, 120, "Remind Every", 0);
            place(this.gbBackup, this.txtBackRemindDays, 135, 18, 40, null, 1);
            place(this.gbBackup, this.lblSetBackUpDay, 180, 21, 40, "Days", 2);
            this.chkBckReminder.CheckedChanged += new System.EventHandler(this.chkBckReminder_CheckedChanged);
            setBox(this.gbPopupReminder, "gbPopupReminder", "Popup Reminders", 4, 57, 299, 175);
            place(this.gbPopupReminder, this.chkStudentBirthdayReminder, 10, 20, 200, "Student Birthday", 0);
            place(this.gbPopupReminder, this.chkStaffBirthdayReminder, 10, 42, 200, "Staff Birthday", 1);
            place(this.gbPopupReminder, this.chkPreAdmissionFollowupReminder, 10, 64, 200, "Pre-Admission Followup", 2);
            place(this.gbPopupReminder, this.chkDuePaymentReminder, 10, 86, 200, "Due Payment", 3);
            place(this.gbPopupReminder, this.chkMonthdue, 10, 108, 150, "Monthly Due Payment", 4);
            place(this.gbPopupReminder, this.txtMonthlydue, 165, 106, 35, null, 5);
            place(this.gbPopupReminder, this.lblAfter, 205, 109, 80, "Days Before", 6);
            place(this.gbPopupReminder, this.chkOtherDue, 10, 130, 150, "Other Fee Due Payment", 7);
            place(this.gbPopupReminder, this.txtOtherDue, 165, 128, 35, null, 8);
            place(this.gbPopupReminder, this.label7, 205, 131, 80, "Days Before", 9);
            place(this.gbPopupReminder, this.btnBckSave, 220, 148, 70, "Save", 10);
            this.chkMonthdue.CheckedChanged += new System.EventHandler(this.chkMonthdue_CheckedChanged);
            this.chkOtherDue.CheckedChanged += new System.EventHandler(this.chkOtherDue_CheckedChanged);
            this.btnBckSave.Click += new System.EventHandler(this.btnBckSave_Click);
            setBox(this.gbAutoBackupPath, "gbAutoBackupPath", "Auto Backup", 4, 355, 299, 70);
            place(this.gbAutoBackupPath, this.label8, 10, 21, 40, "Path", 0);
            place(this.gbAutoBackupPath, this.txtBackupPath, 50, 18, 240, null, 1);
            place(this.gbAutoBackupPath, this.chkIsImagesFolder, 10, 44, 170, "Include Images Folder", 2);
            place(this.gbAutoBackupPath, this.btnBackup, 220, 41, 70, "Save", 3);
            this.txtBackupPath.ReadOnly = true;
            this.txtBackupPath.Click += new System.EventHandler(this.txtBackupPath_Click);
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.rdb12Months_Term.Text = "12 Months";
            this.rdbTerm_Term.Text = "Terms";
            this.rdb12Months_Term.CheckedChanged += new System.EventHandler(this.rdb12Months_Term_CheckedChanged);
            // 
            // tbSms: the mode, then the server strings or the GSM modem, and a test SMS
            // 
            this.tbSms.Controls.AddRange(new Control[] { this.gbSMSSetting, this.grpSMSDetails, this.gbGsm, this.grpServerSetting });
            setBox(this.gbSMSSetting, "gbSMSSetting", "SMS Mode", 65, 4, 480, 55);
            place(this.gbSMSSetting, this.rdbServerStr, 20, 25, 150, "Server String", 0);
            place(this.gbSMSSetting, this.rdbGsm, 200, 25, 150, "GSM Modem", 1);
            this.rdbServerStr.CheckedChanged += new System.EventHandler(this.rdbGsm_CheckedChanged);
            this.rdbGsm.CheckedChanged += new System.EventHandler(this.rdbGsm_CheckedChanged);
            setBox(this.grpSMSDetails, "grpSMSDetails", "SMS Server String", 65, 73, 480, 190);
            place(this.grpSMSDetails, this.label9, 10, 23, 100, "Server Type", 0);
            place(this.grpSMSDetails, this.txtSmsServerType, 115, 20, 350, null, 1);
            place(this.grpSMSDetails, this.label10, 10, 49, 100, "Server String", 2);
            place(this.grpSMSDetails, this.txtSmsServerString, 115, 46, 350, null, 3);
            place(this.grpSMSDetails, this.label12, 10, 75, 100, "User Id", 4);
            place(this.grpSMSDetails, this.txtSmsUserID, 115, 72, 150, null, 5);
            place(this.grpSMSDetails, this.label13, 10, 101, 100, "Password", 6);
            place(this.grpSMSDetails, this.txtSmsPassword, 115, 98, 150, null, 7);
            place(this.grpSMSDetails, this.label14, 10, 127, 100, "Sender", 8);
            place(this.grpSMSDetails, this.txtSender, 115, 124, 150, null, 9);
            place(this.grpSMSDetails, this.chkIsDefaultSMSString, 280, 124, 120, "Is Default", 10);
            place(this.grpSMSDetails, this.btnSaveSMS, 315, 155, 70, "Save", 11);
            place(this.grpSMSDetails, this.btnSmsClear, 390, 155, 70, "Clear", 12);
            this.txtSmsPassword.PasswordChar = '*';
            this.btnSaveSMS.Click += new System.EventHandler(this.btnSaveSMS_Click);
            this.btnSmsClear.Click += new System.EventHandler(this.btnSmsClear_Click);
            setBox(this.gbGsm, "gbGsm", "GSM Modem", 65, 73, 480, 190);
            place(this.gbGsm, this.lblComPort, 10, 23, 100, "COM Port", 0);
            place(this.gbGsm, this.cboComPort, 115, 20, 100, null, 1);
            place(this.gbGsm, this.lblBaudRate, 10, 49, 100, "Baud Rate", 2);
            place(this.gbGsm, this.cboBaudRate, 115, 46, 100, null, 3);
            place(this.gbGsm, this.chkAutoDetect, 115, 74, 120, "Auto Detect", 4);
            place(this.gbGsm, this.lblDetect, 240, 77, 220, "", 5);
            place(this.gbGsm, this.btnGsmTest, 240, 155, 70, "Test", 6);
            place(this.gbGsm, this.btnOk, 315, 155, 70, "Save", 7);
            place(this.gbGsm, this.btnCancel, 390, 155, 70, "Close", 8);
            this.cboComPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboComPort.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.cboBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.gbGsm.Visible = false;
            this.btnGsmTest.Click += new System.EventHandler(this.btnGsmTest_Click);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            setBox(this.grpServerSetting, "grpServerSetting", "Saved Server Strings ( Double click to edit )", 65, 268, 480, 120);
            this.grpServerSetting.Controls.Add(this.dgvSMSString);
            this.dgvSMSString.Dock = DockStyle.Fill;
            this.dgvSMSString.Name = "dgvSMSString";
            this.dgvSMSString.ReadOnly = true;
            this.dgvSMSString.AllowUserToAddRows = false;
            this.dgvSMSString.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSMSString_CellDoubleClick);
            // a test SMS, below the groups
            place(this.tbSms, this.label104, 65, 398, 70, "Mobile No", 4);
            place(this.tbSms, this.txtMobileNo, 140, 395, 120, null, 5);
            place(this.tbSms, this.label105, 65, 424, 70, "Message", 6);
            place(this.tbSms, this.txtMessage, 140, 421, 250, null, 7);
            place(this.tbSms, this.btnSendSMS, 400, 420, 70, "Send", 8);
            place(this.tbSms, this.btnClearSMS, 475, 420, 70, "Clear", 9);
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            this.btnClearSMS.Click += new System.EventHandler(this.btnClearSMS_Click);
            // 
            // tbEmail: the SMTP server and a test mail
            // 
            this.tbEmail.Controls.AddRange(new Control[] { this.groupBox15, this.groupBox4 });
            setBox(this.groupBox15, "groupBox15", "SMTP Server", 65, 20, 480, 190);
            place(this.groupBox15, this.label18, 10, 23, 100, "SMTP Server", 0);
            place(this.groupBox15, this.txtSMTPServer, 115, 20, 250, null, 1);
            place(this.groupBox15, this.lblEmailPortNo, 10, 49, 100, "Port No", 2);
            place(this.groupBox15, this.txtEmailPortNo, 115, 46, 60, null, 3);
            place(this.groupBox15, this.chkSSL, 190, 46, 80, "SSL", 4);
            place(this.groupBox15, this.label106, 10, 75, 100, "User Id", 5);
            place(this.groupBox15, this.txtSMTPUserID, 115, 72, 250, null, 6);
            place(this.groupBox15, this.label107, 10, 101, 100, "Password", 7);
            place(this.groupBox15, this.txtSMTPPassword, 115, 98, 150, null, 8);
            place(this.groupBox15, this.btnSMTPSave, 315, 155, 70, "Save", 9);
            place(this.groupBox15, this.btnClearEmail, 390, 155, 70, "Clear", 10);
            this.txtSMTPPassword.PasswordChar = '*';
            this.btnSMTPSave.Click += new System.EventHandler(this.btnSMTPSave_Click);
            this.btnClearEmail.Click += new System.EventHandler(this.btnClearEmail_Click);
            setBox(this.groupBox4, "groupBox4", "Test Mail", 65, 220, 480, 160);
            place(this.groupBox4, this.label52, 10, 23, 100, "To", 0);
            place(this.groupBox4, this.txtTestEmailId, 115, 20, 250, null, 1);
            place(this.groupBox4, this.label53, 10, 49, 100, "Subject", 2);
            place(this.groupBox4, this.txtTestSubject, 115, 46, 250, null, 3);
            place(this.groupBox4, this.label54, 10, 75, 100, "Message", 4);
            place(this.groupBox4, this.txtTestEmailMessage, 115, 72, 345, null, 5);
            place(this.groupBox4, this.btnSendEmail, 390, 125, 70, "Send", 6);
            this.txtTestEmailMessage.Multiline = true;
            this.txtTestEmailMessage.Height = 45;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // OtherCharges: a fee, its classes and months, and the saved fees
            // 
            this.OtherCharges.Controls.Add(this.groupBox5);
            layoutOtherCharges();
            // 
            // tbOptions: the list to change on the left, its entries on the right
            // 
            this.tbOptions.Controls.AddRange(new Control[] { this.groupBox22, this.gbOptions });
            setBox(this.groupBox22, "groupBox22", "Options", 10, 10, 190, 410);
            RadioButton[] rdbOptions = { this.rdbExpenseType, this.rdbIncomeType, this.rdbDocumentType, this.rdbExamType, this.rdbHouse,
                this.rdbCurriculum, this.rdbMedium, this.rdbStudentCategory, this.rdbStudentReligion, this.rdbStaffEducation,
                this.rdbClassGroup, this.rdbBranch, this.rdbSchoolDiarySections };
            string[] sOptions = { "Expense Type", "Income Type", "Document Type", "Exam Type", "House", "Curriculum", "Medium",
                "Student Category", "Religion", "Staff Education", "Class Group", "Branch", "School Diary Sections" };
            // clearOptions picks the list by the option's name.
            string[] sNames = { "rdbExpenseType", "rdbIncomeType", "rdbDocumentType", "rdbExamType", "rdbHouse", "rdbCurriculum", "rdbMedium",
                "rdbStudentCategory", "rdbStudentReligion", "rdbStaffEducation", "rdbClassGroup", "rdbBranch", "rdbSchoolDiarySections" };
            this.rdbExpenseType.Checked = true;
            for (int i = 0; i < rdbOptions.Length; i++)
            {
                rdbOptions[i].Name = sNames[i];
                place(this.groupBox22, rdbOptions[i], 12, 20 + i * 28, 170, sOptions[i], i);
                rdbOptions[i].CheckedChanged += new System.EventHandler(this.OptionChecked);
            }
            setBox(this.gbOptions, "gbOptions", "Add/Modify Expense Type", 210, 10, 400, 410);
            place(this.gbOptions, this.lblOption, 10, 23, 110, "Expense Type :", 0);
            place(this.gbOptions, this.txtOptionType, 125, 20, 260, null, 1);
            place(this.gbOptions, this.btnSaveOption, 165, 48, 70, "Save", 2);
            place(this.gbOptions, this.btnDeleteOption, 240, 48, 70, "Delete", 3);
            place(this.gbOptions, this.btnClearOption, 315, 48, 70, "Clear", 4);
            place(this.gbOptions, this.lblCountOptions, 10, 80, 380, "( Double click to edit )", 5);
            place(this.gbOptions, this.dgvOptions, 10, 100, 380, null, 6);
            this.dgvOptions.Height = 300;
            this.dgvOptions.AllowUserToAddRows = false;
            this.dgvOptions.ReadOnly = true;
            this.btnSaveOption.Click += new System.EventHandler(this.btnSaveOption_Click);
            this.btnDeleteOption.Click += new System.EventHandler(this.btnDeleteOption_Click);
            this.btnClearOption.Click += new System.EventHandler(this.btnClearOption_Click);
            this.dgvOptions.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvOptions_CellDoubleClick);
        }

        /// <summary>
        /// The Other Charges tab's group: the parts set the fee type, amount, category, frequency,
        /// classes, grid and buttons; the display name, required flag and months are placed here.
        /// </summary>
        private void layoutOtherCharges()
        {
            GroupBox gbFees = this.groupBox5;
            setBox(gbFees, "groupBox5", "Add/Modify Other Charges", 4, 4, 605, 415);
            gbFees.Controls.AddRange(new Control[] {
            this.lblCountFees, this.dgvOptionalFees, this.label16, this.txtFeesType, this.txtDisplayName, this.label17, this.txtAmout,
            this.label50, this.cboAssociation, this.label51, this.cboFrequency, this.lvClassList,
            this.btnSaveOptionalFees, this.btndelete, this.btnClearFees});
            this.dgvOptionalFees.Size = new Size(340, 370);
            this.dgvOptionalFees.AllowUserToAddRows = false;
            this.dgvOptionalFees.ReadOnly = true;
            // These labels share x 353 and width 88, so the months list at x 444 starts just past
            // their right edge (353 + 88 = 441).
            place(gbFees, this.label56, 353, 55, 88, "Display Name :", 20);
            // The red star is only 12 wide because it is a single character.
            place(gbFees, this.lblLNameMark, 570, 32, 12, "*", 21);
            place(gbFees, this.label57, 353, 150, 88, "Classes :", 22);
            place(gbFees, this.chkRequiredOtherFees, 353, 272, 240, "Required for every student", 23);
            place(gbFees, this.label58, 353, 296, 88, "Months :", 24);
            place(gbFees, this.lvOtherFees_Monthly, 444, 296, 150, null, 25);
            this.lblLNameMark.ForeColor = Color.Red;
            this.lvOtherFees_Monthly.Height = 75;
            // Check boxes in List view let the user tick several months at once.
            this.lvOtherFees_Monthly.CheckBoxes = true;
            this.lvOtherFees_Monthly.View = View.List;
            this.txtAmout.KeyPress += new KeyPressEventHandler(this.txtAmout_KeyPress);
        }

        static void setTab(TabPage tp, string sName, string sText)
        {
            tp.Name = sName;
            tp.Text = sText;
            // Without UseVisualStyleBackColor set to false, the visual-style background would be
            // drawn instead of the white BackColor.
            tp.BackColor = Color.White;
            tp.UseVisualStyleBackColor = false;
        }

        static void setBox(GroupBox gb, string sName, string sText, int x, int y, int w, int h)
        {
            gb.Name = sName;
            gb.Text = sText;
            gb.Location = new Point(x, y);
            gb.Size = new Size(w, h);
        }

        /// <summary>
        /// Adds c to parent at (x, y), w wide, with its own name; sText (when given) is its
        /// caption.
        /// </summary>
        static void place(Control parent, Control c, int x, int y, int w, string sText, int iTabIndex)
        {
            // Location is relative to the parent, so x and y are offsets inside the group box or
            // tab page.
            parent.Controls.Add(c);
            c.Location = new Point(x, y);
            c.Width = w;
            c.TabIndex = iTabIndex;
            // A null caption keeps the control's current text, which is what text boxes, combo
            // boxes and grids pass. An empty string, as for lblDetect, clears the text.
            if (sText != null)
                c.Text = sText;
            // Only labels, check boxes and radio buttons get the fixed height of 20. Other
            // controls keep their own height, so the grids and lists set Height after place.
            if (c is Label || c is CheckBox || c is RadioButton)
                c.Height = 20;
        }
    }
}
