/*
 * Loads and saves the settings screens kept in the Configuration table and its related tables.
 * Each tab switch re-reads Configuration into dsConfig and fills only the selected tab through its
 * own helpers. General settings are loaded at form load and again after each save;
 * validationAndSetValue checks the inputs in a fixed order, then writes them in one UPDATE. SMS
 * server strings go through cSetting: ValidationAndSetValuesSMSServer fills it and reports
 * failure, then btnSaveSMS_Click inserts or updates and rebinds the grid. SMTP details are written
 * through dbsync.UpdateTable, and m_SMSServerId decides whether an SMS save counts as new.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Globalization;
using System.Drawing.Printing;
using System.Web;
using System.Data.OleDb;

using SM.Class;

namespace SM.Forms
{
    public partial class frmSetting : Form
    {
        #region variables

        Int32 ptID = 0;
        int dgvProfTaxRow = 0;

        int emailPortNo = 0;
        /// <summary>
        /// Set to true by GeneralSettingsLoad once it has started filling the general settings
        /// controls.
        /// </summary>
        bool checkedChangedActive = false;
        int feestypeid = 0;
        int MaterialID = 0;
        int OptionId = 0;
        int FeeCat_Id = 0;
        int InstMappingId = 0;

        /// <summary>
        /// Re-read from Configuration on every tab switch and by GeneralSettingsLoad; the code
        /// reads row 0 of its first table, so Configuration must hold at least one row.
        /// </summary>
        DataSet dsConfig = new DataSet();
        clsGetData GetData = new clsGetData();
        DataSync dbsync = new DataSync();
        Validation val = new Validation();
        CheckLicenseExpiry checkLic = new CheckLicenseExpiry();
        PasswordEncrypt encrypepass = new PasswordEncrypt();

        CreateSMS clsSms = new CreateSMS();
        clsID maxID = new clsID();

        ArrayList fetchExpenseType = new ArrayList();
        ArrayList fetchFeeCategory = new ArrayList();
        string strFCategoryType = "";

        //Issue Material 
        ArrayList fetchIssueMaterial = new ArrayList();
        string strIssueMaterial = "";

        //Optional Fees
        ArrayList fetchOtherFees = new ArrayList();
        string strOtherFees = "";

        int fngrPrntID = 0;
        DataManager dm = new DataManager();
        ArrayList colorstring = new ArrayList();
        /// <summary>
        /// SetMonths raises this only for the length of each Items.Add and lowers it right after;
        /// if it is already true when SetMonths starts, the list is cleared and nothing is added.
        /// </summary>
        bool ChangedBySystem = false;
        /// <summary>
        /// Carries the SMS string view from bindSMSString to dgvSMSString.
        /// </summary>
        BindingSource bindingSource1 = new BindingSource();//SMS setting tab
        /// <summary>
        /// Zero stands for a new SMS string; clearSMSString resets it, and btnSaveSMS_Click asks
        /// only for Add permission when it is zero and the button reads Save.
        /// </summary>
        int m_SMSServerId = 0;
        int holidayId = 0;
        string sCategory = "";
        int status = 1;
        int m_iTemplateId = 0;
        int bankid = 0;
        bool m_Isupdate = false;
        private cEntity oEntity = null;

        /// <summary>
        /// Start values for the options tab: sOptionName is passed to clearOptions, and the table,
        /// display, value and related table and column names point at ExpenseTypes and Expenses.
        /// </summary>
        private string sOptionsText = "Expense Type";
        private string sOptionName = "rdbExpenseType";

        private string sTableName = "ExpenseTypes";
        private string sDisplayField = "Type";
        private string sValueField = "Id";
        private string sEffectedTableName = "Expenses";
        private string sETOptionIdField = "ExpenseTypeId";
        /// <summary>
        /// printDocument1_PrintPage is attached to this document when the cash openings tab is
        /// opened.
        /// </summary>
        private PrintDocument printDocument1 = new PrintDocument();
        int m_iAutoSMSId = 0;
        DataTable dtClass = null;
        Hashtable myControls = new Hashtable();
        int ExamId = 0;

        int NoticeTeplateId = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public frmSetting()
        {
            InitializeComponent();
        }
        #endregion

        #region tab events

        /// <summary>
        /// Only the branch whose name matches the selected tab runs; a tab with no branch just gets
        /// the Configuration reload into dsConfig.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dsConfig = GetData.GetDataAsOut("Configuration");
            // The SMS tab always resets the form, switches to server-string mode, shows the
            // details group and hides the GSM group before loading the saved strings into the
            // grid.
            if (t.SelectedTab.Name == "tbSms")
            {
                clearSMSString();
                smsMode = "ServerString";
                rdbServerStr.Checked = true;

                gbGsm.Hide();
                grpSMSDetails.Show();

                bindSMSString();
                // With no SMS strings in the grid yet, the inputs are filled from the SMS columns
                // of Configuration row 0, and smsMode is replaced by the stored mode.
                if (dgvSMSString.Rows.Count == 0)
                {
                    smsMode = dsConfig.Tables[0].Rows[0]["SmsMode"].ToString();
                    txtSmsServerString.Text = dsConfig.Tables[0].Rows[0]["SmsString"].ToString();
                    txtSmsUserID.Text = dsConfig.Tables[0].Rows[0]["SmsUserID"].ToString();
                    txtSender.Text = dsConfig.Tables[0].Rows[0]["SmsSender"].ToString();
                    txtSmsPassword.Text = encrypepass.decrypt(dsConfig.Tables[0].Rows[0]["SmsPassword"].ToString());
                }
            }
            else if (t.SelectedTab.Name == "tbEmail")
            {
                // An empty or non-numeric EmailPortNo (nothing saved yet) reads as 0; the same
                // value is also shown in the text box.
                int.TryParse(dsConfig.Tables[0].Rows[0]["EmailPortNo"].ToString(), out emailPortNo);
                txtEmailPortNo.Text = dsConfig.Tables[0].Rows[0]["EmailPortNo"].ToString();
                txtSMTPServer.Text = dsConfig.Tables[0].Rows[0]["EmailServer"].ToString();
                txtSMTPUserID.Text = dsConfig.Tables[0].Rows[0]["EmailUserID"].ToString();
                txtSMTPPassword.Text = encrypepass.decrypt(dsConfig.Tables[0].Rows[0]["EmailPassword"].ToString());

                // SSL must hold a value: Convert.ToBoolean throws on DBNull.
                if (Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SSL"]))
                    chkSSL.Checked = true;
                else
                    chkSSL.Checked = false;
            }
            else if (t.SelectedTab.Name == "OtherCharges")
            {
                txtFeesType.Focus();
                // Fills the fees grid and the class list, then sets both combos to their second
                // item.
                fillfeesgrid();
                funFillClass_lv(lvClassList, "");
                cboAssociation.SelectedIndex = 1;
                cboFrequency.SelectedIndex = 1;
            }
            else if (t.SelectedTab.Name == "IssueMaterial")
            {
                txtDiscription.Focus();
                clearMaterial();
                fillMaterialgrid();
            }
            else if (t.SelectedTab.Name == "tbOptions")
            {
                clearOptions(sOptionName);

            }
            else if (t.SelectedTab.Name == "FingerPrint")
            {
                bindFngrPrtConf_gv();
                btnDeleteFngrPrnt.Enabled = false;
            }
            else if (t.SelectedTab.Name == "PayrollSetup")
            {
                // IIF(ISNULL(x),0,x) turns empty PF, ESIC and MobileExpenses values into 0, and
                // the text boxes read them by position in the same order as the SELECT list.
                DataSet ds1 = GetData.getInfo("Select IIF(ISNULL(PF),0,PF) AS PF ,IIF(ISNULL(ESIC),0,ESIC) AS ESIC, IIF(ISNULL(MobileExpenses),0,MobileExpenses) AS MobileExpenses from Configuration", "Configuration");
                txtPF1.Text = ds1.Tables[0].Rows[0][0].ToString();
                txtESIC1.Text = ds1.Tables[0].Rows[0][1].ToString();
                txtMobileExp1.Text = ds1.Tables[0].Rows[0][2].ToString();
                funFillPT_dgv();
            }
            else if (t.SelectedTab.Name == "tabGrade")
            {
                GradeClear();
            }
            else if (t.SelectedTab.Name == "tabCalendar")
            {
                SetWorkingDays();
                CalendarClear();
            }
            else if (t.SelectedTab.Name == "tabFeeCategory")
            {
                txtFeeCategory.Focus();
                fillFeeCategoryGrid();
            }
            else if (t.SelectedTab.Name == "tabICard")
            {
                FillFontCombo();
                getImage();
                // Fills colorstring with the name of every KnownColor member.
                String[] names = Enum.GetNames(typeof(KnownColor));
                for (int i = 0; i < names.Length; i++)
                {
                    string possibleColorName = names[i];
                    colorstring.Add(possibleColorName);
                }
            }

            else if (t.SelectedTab.Name == "tabLateFee")
            {
                bindLateFee();
            }
            else if (t.SelectedTab.Name == "tabMessageTemplate")
            {
                ColumnHeader ch = new ColumnHeader();
                // Size the column header to fill the list view's client width.
                ch.Width = this.lstParametersTemplate.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
                this.lstParametersTemplate.Columns.Add(ch);

                clearTemplate();
            }
            else if (t.SelectedTab.Name == "tabBankDetails")
            {
                setGrid();
                txtBankName.Focus();
            }
            else if (t.SelectedTab.Name == "tabCashOpenings")
            {
                // A null CashInHand is shown as 0. When Configuration has no row, the group's text
                // boxes are cleared and the button goes back to Save.
                DataTable dt = GetData.getInfo("SELECT IIF(ISNULL(CashInHand),0,CashInHand) AS CashInHand FROM Configuration", "CashInHand").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCashInHand.Text = dt.Rows[0]["CashInHand"].ToString();
                }
                else
                {
                    cEntity.ClearAllText(gbCashOpenings);

                    btnSave_CashOpening.Text = "Save";
                }

                getCurrentStatus();
                // The print handler is detached before being attached, so it stays attached once
                // however often the tab is visited.
                printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            }
            else if (t.SelectedTab.Name == "tabAutoSMS")
            {
                ColumnHeader ch = new ColumnHeader();

                // Size the column header to fill the list view's client width.
                ch.Width = this.lstAutoSMSParameters.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
                this.lstAutoSMSParameters.Columns.Add(ch);

                // The combo is cleared before its three items are added, so a repeat visit to the
                // tab does not list them twice.
                cboAutoSMSFor.Items.Clear();
                cboAutoSMSFor.Items.AddRange(new object[] { "Select", "Admission", "Payment" });

                clearAutoSMS();
            }
            else if (t.SelectedTab.Name == "tpWorkingDays")
            {
                clearClassWorkingDays();
            }
            else if (t.SelectedTab.Name == "tpExamType")
            {
                clearExamType();
            }
            else if (t.SelectedTab.Name == "tbInstituteMapping")
            {
                // Only the first InstituteMapping row is used; its id is kept in InstMappingId,
                // the button switches to Update and the password box is left empty.
                DataTable dtInstituteMapping = GetData.getInfo("SELECT * FROM InstituteMapping", "InstituteMapping").Tables[0];
                if (dtInstituteMapping.Rows.Count > 0)
                {
                    txtReferenceNo.Text = dtInstituteMapping.Rows[0]["ReferenceNo"].ToString();
                    txtURL.Text = dtInstituteMapping.Rows[0]["URL"].ToString();
                    txtPassword.Text = "";
                    btnMappingSave.Text = "Update";
                    InstMappingId = Convert.ToInt32(dtInstituteMapping.Rows[0]["InstituteMappingId"]);
                    int MinutesCount = 0;
                    // A null or non-numeric AutoDataSyncMinutes reads as 0.
                    Int32.TryParse(dtInstituteMapping.Rows[0]["AutoDataSyncMinutes"].ToString(), out MinutesCount);

                    // With 0 minutes the checkbox and minutes box are left as they were, not
                    // cleared.
                    if (MinutesCount > 0)
                    {
                        chkIsAutoDataSync.Checked = true;
                        txtAutoSyncMinutes.Text = MinutesCount.ToString();
                    }
                    
                    chkIsSendCredentialSMS.Checked = Convert.ToBoolean(dtInstituteMapping.Rows[0]["IsSendCredentialSMS"]);
                    chkIsSendOnlineMessages.Checked = Convert.ToBoolean(dtInstituteMapping.Rows[0]["IsSendOnlineMessages"]);
                }
            }
            else if (t.SelectedTab.Name == "tpNoticeTemplate")
            {
                clearNotice();
            }
        }
        #endregion

        #region set months in lstview
        /// <summary>
        /// Builds twelve checked month items starting at the academic start month and wrapping past
        /// December, then unchecks the months named in sExcludedMonthsIds. s_iAS_StartMonth must be
        /// 1 to 12; 0 would make the first index -1.
        /// </summary>
        void SetMonths(ListView lstView, string sExcludedMonthsIds)
        {
            //Get the system months culture
            string[] str = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;

            int iListView_Start_index = SM.Class.getSettings.s_iAS_StartMonth;
            lstView.Items.Clear();
            int iScvStartIndex = iListView_Start_index - 1;
            int iMaxIndex = 12;
            int iMonthCounter = 1;
            //Load all months
            ArrayList arrFinalMonths = new ArrayList();
            if (!ChangedBySystem)
            {
                // Trace for start month 4: iCnt runs 3 to 11 and adds April to December named "4"
                // to "12". At 11 it is set to -1, so the loop step brings it to 0 and adds January
                // to March. After the twelfth add the counter reaches 13 and the loop breaks.
                // Index 12 of MonthGenitiveNames is never read.
                for (int iCnt = iScvStartIndex; iCnt < iMaxIndex; iCnt++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = str[iCnt];
                    // The item name is the 1-based month number; the excluded ids are matched
                    // against it.
                    lvi.Name = (iCnt + 1).ToString();
                    lvi.Checked = true;
                    ChangedBySystem = true;
                    lstView.Items.Add(lvi);
                    ChangedBySystem = false;
                    arrFinalMonths.Add(str[iCnt]);
                    if (iCnt == iMaxIndex - 1)
                    {
                        iCnt = -1;
                    }
                    iMonthCounter++;
                    if (iMonthCounter > iMaxIndex)
                        break;
                }



                // If there is any excluded date, set them to the list view
                if (!string.IsNullOrEmpty(sExcludedMonthsIds))
                {
                    // Ids are comma-separated month numbers, so "6,7" unchecks June and July. An
                    // empty piece, as in "4,,5", makes int.Parse throw.
                    string[] sMonth_Ids = sExcludedMonthsIds.Split(new char[] { ',' });
                    int[] sMonth_int_Ids = Array.ConvertAll(sMonth_Ids, delegate(string s) { return int.Parse(s); });
                    foreach (int iMonthId in sMonth_int_Ids)
                    {
                        foreach (ListViewItem lvItem in lstView.Items)
                        {
                            if (iMonthId == Convert.ToInt16(lvItem.Name))
                                lvItem.Checked = false;

                        }
                    }
                }
            }


        }
        #endregion

        #region general settings
        /// <summary>
        /// The combos are filled before their SelectedValue is set, so the stored ids have items to
        /// match. Some values come from the static getSettings fields and others straight from
        /// dsConfig row 0.
        /// </summary>
        void GeneralSettingsLoad()
        {
            SM.Class.getSettings setting = new SM.Class.getSettings();

            GetData.Fillcombo(cboCurriculumFollowed, "CurriculumFollowed", "Curriculum", "CurriculumId", true, "Curriculum");
            GetData.Fillcombo(cboMediumDefault, "Medium", "Medium", "MediumId", true, "Medium");
            GetData.Fillcombo(cboFeeCategory, "FeeCategory", "FeeCategoryType", "FeeCategoryID", true, "FeeCategoryType");
            GetData.Fillcombo_Months(cboAS_StartMonth);

            dsConfig = GetData.GetDataAsOut("Configuration");
            // DataSet.Copy copies schema and rows, so later reloads of dsConfig leave the stored
            // copy as it is.
            SM.Class.getSettings.dsConfig = dsConfig.Copy();

            chkDeleteStudent.Checked = SM.Class.getSettings.studentDeleteStatus;
            chkdeletecourse.Checked = SM.Class.getSettings.courseDeleteStatus;

            checkedChangedActive = true;
            txtTax.Text = SM.Class.getSettings.stax;
            fromYear.Text = SM.Class.getSettings.dtFrom.Year.ToString();
            toYear.Text = SM.Class.getSettings.dtTo.Year.ToString();

            // This value and those at columns 49 and 52 are read by column position, so the column
            // order of Configuration must stay as it is.
            txtBackRemindDays.Text = dsConfig.Tables[0].Rows[0][22].ToString();
            chkBckReminder.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SetBackUpReminder"]);

            chkStudentBirthdayReminder.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["StudentBirthdayReminder"]);

            chkStaffBirthdayReminder.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["StaffBirthdayReminder"]);

            chkPreAdmissionFollowupReminder.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["PreAdmissionFollowupReminder"]);

            chkDuePaymentReminder.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["DuePaymentReminder"]);

            txtMonthlydue.Text = dsConfig.Tables[0].Rows[0][49].ToString();
            chkMonthdue.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SetMonthDueReminder"]);

            // Reminder for other dues
            txtOtherDue.Text = dsConfig.Tables[0].Rows[0][52].ToString();
            chkOtherDue.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SetOtherDueReminder"]);

            // Single quotes are stripped from the stored format so it matches the combo item text.
            cboDateFormat.SelectedItem = SM.Class.getSettings.s_sDateFormat.Replace("'", "");
            // The start month is saved as the combo's SelectedIndex, so index and stored month
            // number are the same value both ways.
            cboAS_StartMonth.SelectedIndex = SM.Class.getSettings.s_iAS_StartMonth;
            // SelectedValue is set only when the combo already has a selection after filling.
            if (cboCurriculumFollowed.SelectedIndex >= 0)
                cboCurriculumFollowed.SelectedValue = SM.Class.getSettings.s_iDefultCF;
            if (cboMediumDefault.SelectedIndex >= 0)
                cboMediumDefault.SelectedValue = SM.Class.getSettings.s_iDefultMedium;
            if (cboFeeCategory.SelectedIndex >= 0)
                cboFeeCategory.SelectedValue = SM.Class.getSettings.s_iDefultFeeCat;

            chkAllowDuplicateReceiptNo.Checked = SM.Class.getSettings.s_bIsDuplicateReceiptNo;
            chkSaveRecordsInUppercase.Checked = SM.Class.getSettings.s_bIsUpper;
            chkIsGenerateBarcode.Checked = SM.Class.getSettings.s_bIsGenerateBarcode;
            chkIsMandatoryFields.Checked = SM.Class.getSettings.s_bIsMandatoryFields;
            txtTermI.Text = dsConfig.Tables[0].Rows[0]["WorkingDays_I"].ToString();
            txtTermII.Text = dsConfig.Tables[0].Rows[0]["WorkingDays_II"].ToString();
            txtTermIII.Text = dsConfig.Tables[0].Rows[0]["WorkingDays_III"].ToString();
            cboFeeCategory.Text = dsConfig.Tables[0].Rows[0]["Default_FeeCategory"].ToString();

            txtBackupPath.Text = dsConfig.Tables[0].Rows[0]["AutoBackupPath"].ToString();
            // With no stored backup path, the database path is shown instead.
            if (String.IsNullOrEmpty(txtBackupPath.Text)) txtBackupPath.Text = SM.Class.ControlClass.s_getDBPath;
            // On a network client the backup path group is disabled.
            if (GlobalClass.Network == GlobalClass.networkClient)
            {
                gbAutoBackupPath.Enabled = false;
            }

            chkIsImagesFolder.Checked = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["IsImagesFolder"]);
            chkFinalAmountRoundOff.Checked = SM.Class.getSettings.s_bIsRoundOff;

            txtCurrencyName.Text = SM.Class.getSettings.s_sCurrencyName;
            txtFractionalUnit.Text = SM.Class.getSettings.s_sFractionalUnit;

            bindTermConfig();
        }

        /// <summary>
        /// GeneralSettingsLoad runs first, then label colours and grid header fonts are set.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            GeneralSettingsLoad();
            lblCountOptions.ForeColor = Color.FromArgb(0, 70, 213);
            lblCountItems.ForeColor = Color.FromArgb(0, 70, 213);
            lblCountFees.ForeColor = Color.FromArgb(0, 70, 213);

            Font headerFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            dgvNoticeTemplate.ColumnHeadersDefaultCellStyle.Font = headerFont;
            dgvOptionalFees.ColumnHeadersDefaultCellStyle.Font = headerFont;
            grdMaterials.ColumnHeadersDefaultCellStyle.Font = headerFont;
            dgvOptions.ColumnHeadersDefaultCellStyle.Font = headerFont;
            dgvProfTax1.ColumnHeadersDefaultCellStyle.Font = headerFont;

            SM.Class.getSettings.UserPermission(23);
        }
        #endregion

        #region validation and setting values
        /// <summary>
        /// A non-admin user must confirm the Administrator dialog first. The checks then run in
        /// order: tax, financial year, date format, start month, working days, curriculum and
        /// medium, fee category. The first failure shows a warning and ends the method, and only
        /// input that passes every check reaches the single UPDATE.
        /// </summary>
        void validationAndSetValue()
        {
            if (!SM.Class.getSettings.isAdmin)
            {
                using (Administrator adm = new Administrator())
                    if (adm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
            }
            string sFinancialYear = "";

            double dTax = 0;
            // Text that is not a number leaves dTax at 0, and only values above 99 are rejected.
            if (double.TryParse(txtTax.Text, out dTax)) { }
            if (dTax > 99)
            {
                SM.Class.getSettings.Message_Warning("Tax Percent Should Be 0 To 99 Percent...!", "School Magica");
            }
            else
            {
                #region financial year
                // The financial year is changed only when both year combos are past their first
                // item and both years differ from the current dtFrom and dtTo years.
                if (fromYear.SelectedIndex > 0 && toYear.SelectedIndex > 0)
                {
                    if (Convert.ToInt32(fromYear.Text) != SM.Class.getSettings.dtFrom.Year && Convert.ToInt32(toYear.Text) != SM.Class.getSettings.dtTo.Year)
                    {

                        // The years must differ by exactly one; anything else warns and returns.
                        if ((Convert.ToInt32(toYear.SelectedItem) - Convert.ToInt32(fromYear.SelectedItem)) == 1)
                        {
                            if (DialogResult.No == SM.Class.getSettings.Message_WarningConfirmation("Changing the financial year will reset the receipt number.\nDo you want to continue?", "School Magica (Warning)"))
                                return;
                            // For years Y and Y+1 this adds FinancialYear='Y-(Y+1)' and sets the
                            // receipt and voucher counters back to 1. The confirmation before it
                            // states the receipt reset.
                            sFinancialYear = ",FinancialYear='" + fromYear.Text + "-" + toYear.Text + "',CurrentReceiptNo=1,CurrentVoucherNo=1 ";
                        }
                        else
                        {
                            SM.Class.getSettings.Message_Warning("Incorrect year.", "School Magica");
                            toYear.Focus();
                            return;
                        }

                    }
                }
                #endregion
                if (cboDateFormat.SelectedIndex <= 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select Date Format.", "School Magica");
                    cboDateFormat.Focus();
                }
                else if (cboAS_StartMonth.SelectedIndex <= 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Select Start Month.", "School Magica");
                    cboAS_StartMonth.Focus();
                }
                else
                {
                    int iWorkingDaysTermI = 0, iWorkingDaysTermII = 0, iWorkingDaysTermIII = 0;

                    // Checks the total working days of terms I, II and III do not exceed 365 days
                    if (int.TryParse(txtTermI.Text, out iWorkingDaysTermI)) { }
                    if (int.TryParse(txtTermII.Text, out iWorkingDaysTermII)) { }
                    if (int.TryParse(txtTermIII.Text, out iWorkingDaysTermIII)) { }

                    // Text that is not a number counts as 0, so 120 + 120 + 130 = 370 is rejected,
                    // while 200 + 165 + blank = 365 passes.
                    if (iWorkingDaysTermI + iWorkingDaysTermII + iWorkingDaysTermIII > 365)
                    {
                        SM.Class.getSettings.Message_Warning("Working Days Of First Term + Second Term + Third Term Not More Than 365 Days.", "School Magica");
                    }
                    else if (cboCurriculumFollowed.SelectedIndex <= 0 || cboMediumDefault.SelectedIndex <= 0)
                    {
                        SM.Class.getSettings.Message_Warning("Please Select Default Curriculum/Board And Medium.", "School Magica");
                        cboCurriculumFollowed.Focus();
                    }
                    else
                        if (cboFeeCategory.SelectedIndex <= 0)
                        {
                            SM.Class.getSettings.Message_Warning("Please Select Default Fee Category.", "School Magica");
                            cboFeeCategory.Focus();
                        }
                        else
                        {
                            // Text values have their single quotes doubled, and booleans are
                            // appended through ToString as True or False. The statement has no
                            // WHERE clause, so it applies to every Configuration row.
                            string sqlQueryCon = "UPDATE Configuration " +
                                "SET Tax=" + dTax + sFinancialYear +
                                ", DateFormat='" + cboDateFormat.Text.Replace("'", "''") + "'" +
                                ", AS_StartMonth=" + cboAS_StartMonth.SelectedIndex +
                                " , WorkingDays_I=" + iWorkingDaysTermI +
                                ", WorkingDays_II=" + iWorkingDaysTermII +
                                ",WorkingDays_III=" + iWorkingDaysTermIII +
                                ", Default_Curriculum=" + cboCurriculumFollowed.SelectedValue +
                                ", Default_FeeCategory=" + cboFeeCategory.SelectedValue +
                                ", IsDuplicateReceiptNo=" + chkAllowDuplicateReceiptNo.Checked +
                                ", IsUpper=" + chkSaveRecordsInUppercase.Checked +
                                ", IsGenerateBarcode=" + chkIsGenerateBarcode.Checked +
                                ", Default_Medium=" + cboMediumDefault.SelectedValue +
                                ", IsRoundOff=" + chkFinalAmountRoundOff.Checked +
                                ", CurrencyName='" + txtCurrencyName.Text.Replace("'", "''") +
                                "', FractionalUnit='" + txtFractionalUnit.Text.Replace("'", "''") + "'" +
                                ",IsMandatoryFields=" + chkIsMandatoryFields.Checked;

                            result = dbsync.Myquery(sqlQueryCon);
                            // Only a return of 1 counts as success and reloads the settings; any
                            // other value leaves the form with no message.
                            if (result == 1)
                            {
                                SM.Class.getSettings.Message_Success_Info("General Settings Saved Successfully.", "School Magica");
                                GeneralSettingsLoad();
                            }
                        }
                }
            }
        }

        private void clearGeneral()
        {
            txtTax.Clear();
        }
        #endregion

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The single & evaluates both flags; saving is blocked only when the user has neither
            // Add nor Edit permission.
            if (!SM.Class.getSettings.bIsAdd_UP & !SM.Class.getSettings.bIsEdit_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Add And Edit");
            }
            else
            {
                validationAndSetValue();
            }

        }

        private void frmSettings_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtTax.Text = string.Empty;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveSMS_Click(object sender, EventArgs e)
        {
            // A new record (button reads Save and no id is loaded) needs Add permission; every
            // other case needs Edit permission.
            if ((btnSaveSMS.Text == "Save") && (m_SMSServerId == 0))
            {
                if (!SM.Class.getSettings.bIsAdd_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (!SM.Class.getSettings.bIsEdit_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Edit");
                return;
            }

            cSetting oSetting = new cSetting();
            // The validator returns true on failure and has already shown its warning.
            if (ValidationAndSetValuesSMSServer(oSetting)) return;

            int iFlag = 1;
            // The flag is 1 for a new record and 2 for an update of a loaded record; only an
            // update asks for confirmation.
            if ((oSetting.SMSServerId > 0) && (btnSaveSMS.Text == "Update"))
            {
                iFlag = 2;
                if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update SMS String Setting?", "School Magica (Confirmation)") == DialogResult.No) return;
            }

            // On success the inputs are reset and the grid is reloaded; on failure the entered
            // values stay in place.
            if (oSetting.SMSString_IUD(iFlag))
            {
                clearSMSString();
                bindSMSString();
            }
        }

        private DataTable getSMSString(Int32 iSMSServerId)
        {
            cSetting oSetting = new cSetting();
            return oSetting.getSMSStrings(iSMSServerId);
        }

        /// <summary>
        /// Numbers the SrNo column 1 to n in view order, writing into the rows behind the view,
        /// then hides column 1 and sizes column 2. The table must have at least three columns.
        /// </summary>
        void bindSMSString()
        {
            StringBuilder stbfilter = new StringBuilder();
            DataTable dt = getSMSString(0);
            DataView dv = dt.DefaultView;
            dv.RowFilter = stbfilter.ToString();

            for (int i = 0; i < dv.Count; i++)
                dv[i]["SrNo"] = i + 1;

            bindingSource1.DataSource = dv;
            dgvSMSString.DataSource = bindingSource1;
            dgvSMSString.Columns[1].Visible = false;
            dgvSMSString.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        /// <summary>
        /// Returns true when input is rejected. The first empty field, checked top to bottom, sets
        /// the message and gets focus. Only then are the values copied into oSetting: quotes
        /// doubled, except in the server string; the password encrypted; the [Senderid] placeholder
        /// lower-cased.
        /// </summary>
        private bool ValidationAndSetValuesSMSServer(cSetting oSetting)
        {

            string sMessage = "";

            if (string.IsNullOrEmpty(txtSmsServerType.Text.Trim()))
            {
                sMessage = "SMS Server Type Required.";
                txtSmsServerType.Focus();
            }
            else if (string.IsNullOrEmpty(txtSmsServerString.Text.Trim()))
            {
                sMessage = "SMS Server String Required.";
                txtSmsServerString.Focus();
            }
            else if (string.IsNullOrEmpty(txtSmsUserID.Text.Trim()))
            {
                sMessage = "SMS User Id Required.";
                txtSmsUserID.Focus();
            }
            else if (string.IsNullOrEmpty(txtSmsPassword.Text.Trim()))
            {
                sMessage = "SMS Password Required.";
                txtSmsPassword.Focus();
            }
            else if (string.IsNullOrEmpty(txtSender.Text.Trim()))
            {
                sMessage = "SMS Sender Name Required.";
                txtSender.Focus();
            }
            if (!string.IsNullOrEmpty(sMessage))
            {
                SM.Class.getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }

            // Carrying the loaded id lets the duplicate check and the later save refer to the
            // record being edited.
            oSetting.SMSServerId = m_SMSServerId;
            oSetting.SMSServerType = txtSmsServerType.Text.Trim().Replace("'", "''");
            oSetting.SMSString = txtSmsServerString.Text.Replace("[Senderid]", "[senderid]");
            oSetting.SMSUserId = txtSmsUserID.Text.Trim().Replace("'", "''");
            oSetting.SMSPassword = encrypepass.encrypt(txtSmsPassword.Text.Trim());
            oSetting.SMSSender = txtSender.Text.Trim().Replace("'", "''");
            oSetting.IsDefault = chkIsDefaultSMSString.Checked;

            // The duplicate check runs on the filled oSetting, so it must come after the
            // assignments above.
            if (oSetting.IsAlreadyExist_SMSString())
            {
                sMessage = "SMS Server Type Already Exist.";
                txtSmsServerType.Focus();
            }

            if (!string.IsNullOrEmpty(sMessage))
            {
                SM.Class.getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }
            return false;
        }

        private void clearSMSString()
        {
            // Zeroing the id makes the next save an insert.
            m_SMSServerId = 0;
            txtSmsServerType.Text = string.Empty;
            txtSmsPassword.Text = string.Empty;
            txtSmsServerString.Text = string.Empty;
            txtSmsUserID.Text = string.Empty;
            txtSender.Text = string.Empty;
            chkIsDefaultSMSString.Checked = false;
            txtSmsServerType.Focus();
            btnSaveSMS.Text = "Save";
        }

        private void btnSmsClear_Click(object sender, EventArgs e)
        {
            clearSMSString();
        }

        private void fillExpenseGrid()
        {
            DataSet ds = new DataSet();
            ds = GetData.GetDataAsOut("ExpenseTypes");
            // Clearing DataSource first drops the previous binding before the new DataSet is
            // bound; column 0 is hidden and the grid is sorted by column 1.
            dgvOptions.DataSource = null;
            dgvOptions.DataSource = ds;
            dgvOptions.DataMember = ds.Tables[0].ToString();
            dgvOptions.Columns[0].Visible = false;
            dgvOptions.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvOptions.Sort(dgvOptions.Columns[1], ListSortDirection.Ascending);

            if (ds.Tables[0].Rows.Count > 0)
                lblCountOptions.Text = "Total " + ds.Tables[0].Rows.Count + " Expense Types ( Double click to edit )";
            else
                lblCountOptions.Text = "( Double click to edit )";
        }

        private void fillfeesgrid()
        {
            DataSet ds = new DataSet();
            // FeeCategory '1' shows as General and anything else as StudentSpecific; FeeFrequency
            // '1' is Adhoc, '2' is Monthly and any other value is OneTime.
            ds = GetData.getInfo("SELECT FeesID, Discription,DisplayName, Amount, IIF(op.FeeCategory='1','General','StudentSpecific') AS FeeCategory, IIF(op.FeeFrequency='1','Adhoc',IIF(op.FeeFrequency='2','Monthly','OneTime')) AS FeeFrequency FROM OptionalFees op", "OptionalFees");
            
            dgvOptionalFees.DataSource = null;
            dgvOptionalFees.DataSource = ds;
            dgvOptionalFees.DataMember = ds.Tables[0].ToString();
            dgvOptionalFees.Columns[0].Visible = false;

            if (ds.Tables[0].Rows.Count > 0)
                lblCountFees.Text = "Total " + ds.Tables[0].Rows.Count + " Fees Types ( Double click to edit )";
            else
                lblCountFees.Text = "( Double click to edit )";
        }

        private void fillMaterialgrid()
        {
            DataSet ds = new DataSet();
            
            ds = GetData.GetDataAsOut("IssueMaterial");
            grdMaterials.DataSource = null;
            grdMaterials.DataSource = ds;
            grdMaterials.DataMember = ds.Tables[0].ToString();
            // The grid is sorted by column 1, sized to displayed cells, and column 0 is hidden.
            grdMaterials.Sort(grdMaterials.Columns[1], ListSortDirection.Ascending);
            grdMaterials.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grdMaterials.Columns[0].Visible = false;

            if (ds.Tables[0].Rows.Count > 0)
                lblCountItems.Text = "Total " + ds.Tables[0].Rows.Count + " Items ( Double click to edit )";
            else
                lblCountItems.Text = "( Double click to edit )";
        }

        /// <summary>
        /// Clears the SMTP text boxes and focuses the port box; the SSL checkbox keeps its state.
        /// </summary>
        private void comButton1_Click(object sender, EventArgs e)
        {
            txtSMTPServer.Text = string.Empty;
            txtSMTPUserID.Text = string.Empty;
            txtSMTPPassword.Text = string.Empty;
            txtEmailPortNo.Clear();
            txtEmailPortNo.Focus();
        }

        /// <summary>
        /// Server, user id and password are checked in that order and the first empty one gets a
        /// warning and focus. A port that is not a number is saved as 0, and SSL is stored as 1 or
        /// 0.
        /// </summary>
        private void btnSMTPSave_Click(object sender, EventArgs e)
        {
            if (!SM.Class.getSettings.bIsAdd_UP & !SM.Class.getSettings.bIsEdit_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Add And Edit");
            }
            else
                if (txtSMTPServer.Text.Trim() != "")
                {
                    if (txtSMTPUserID.Text.Trim() != "")
                    {
                        if (txtSMTPPassword.Text.Trim() != "")
                        {
                            int _portNo = 0;
                            if (int.TryParse(txtEmailPortNo.Text.Trim(), out _portNo)) { }

                            string server = txtSMTPServer.Text.Trim();
                            string UID = txtSMTPUserID.Text.Trim();
                            string PWD = txtSMTPPassword.Text.Trim();

                            // The two arrays are parallel: obj[i] names a target and value[i]
                            // holds what goes with it, for six pairs.
                            object[] obj = new object[6];
                            object[] value = new object[6];

                            obj[0] = "1";
                            value[0] = "1";

                            obj[1] = "EmailServer";
                            value[1] = server;

                            obj[2] = "EmailUserID";
                            value[2] = UID;

                            obj[3] = "EmailPassword";
                            value[3] = encrypepass.encrypt(PWD);

                            obj[4] = "EmailPortNo";
                            value[4] = _portNo;

                            obj[5] = "SSL";

                            if (chkSSL.Checked)
                                value[5] = 1;
                            else
                                value[5] = 0;

                            result = dbsync.UpdateTable("Configuration", obj, value, 5);

                            // Only a return of 1 counts as success; any other value shows the
                            // error message.
                            if (result == 1)
                            {
                                SM.Class.getSettings.Message_Success_Info("SMTP details saved successfully.", "School Magica");
                            }
                            else
                            {
                                SM.Class.getSettings.Message_Error("Could not save record. Please try again.", "School Magica");
                            }
                        }
                        else
                        {
                            SM.Class.getSettings.Message_Warning("Please enter password. ", "School Magica");
                            txtSMTPPassword.Focus();
                        }
                    }
                    else
                    {
                        SM.Class.getSettings.Message_Warning("Please enter User ID. ", "School Magica");
                        txtSMTPUserID.Focus();
                    }
                }
                else
                {
                    SM.Class.getSettings.Message_Warning("Please enter SMTP server. ", "School Magica");
                    txtSMTPServer.Focus();
                }


        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The announcement form opens without blocking, as a child of this form's MDI parent.
            frmAnnouncement m_frmAnnouncement = new frmAnnouncement();
            m_frmAnnouncement.MdiParent = this.MdiParent;
            m_frmAnnouncement.Show();
        }
    }
}
