namespace SM.Forms
{
    public partial class frmSetting
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkIsMandatoryFields = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkdeletecourse = new System.Windows.Forms.CheckBox();
            this.chkDeleteStudent = new System.Windows.Forms.CheckBox();
            this.cboFeeCategory = new SM.UserComponents.ClsComboBox(this.components);
            this.cboCurriculumFollowed = new SM.UserComponents.ClsComboBox(this.components);
            this.cboAS_StartMonth = new SM.UserComponents.ClsComboBox(this.components);
            this.chkFinalAmountRoundOff = new System.Windows.Forms.CheckBox();
            this.cmdClear = new SM.UserComponents.ComButton(this.components);
            this.txtFractionalUnit = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.chkIsGenerateBarcode = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCurrencyName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.dtpDateFormat = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.chkAllowDuplicateReceiptNo = new System.Windows.Forms.CheckBox();
            this.cboDateFormat = new SM.UserComponents.ClsComboBox(this.components);
            this.cmdSave = new SM.UserComponents.ComButton(this.components);
            this.label89 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.chkSaveRecordsInUppercase = new System.Windows.Forms.CheckBox();
            this.cboMediumDefault = new SM.UserComponents.ClsComboBox(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.toYear = new SM.UserComponents.ClsComboBox(this.components);
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtTermIII = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtTermII = new System.Windows.Forms.TextBox();
            this.txtTermI = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.fromYear = new SM.UserComponents.ClsComboBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtTax = new SM.UserComponents.ClsNumbers(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.lvFeesMonths = new System.Windows.Forms.ListView();
            this.btnSave_Term = new SM.UserComponents.ComButton(this.components);
            this.txtNoOfTerms_Term = new System.Windows.Forms.TextBox();
            this.rdbTerm_Term = new System.Windows.Forms.RadioButton();
            this.rdb12Months_Term = new System.Windows.Forms.RadioButton();
            this.cmdCancel = new SM.UserComponents.ComButton(this.components);
            this.t = new System.Windows.Forms.TabControl();
            this.tbGeneral = new System.Windows.Forms.TabPage();
            this.gbAutoBackupPath = new System.Windows.Forms.GroupBox();
            this.chkIsImagesFolder = new System.Windows.Forms.CheckBox();
            this.txtBackupPath = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.btnBackup = new SM.UserComponents.ComButton(this.components);
            this.label79 = new System.Windows.Forms.Label();
            this.gbPopupReminder = new System.Windows.Forms.GroupBox();
            this.chkDuePaymentReminder = new System.Windows.Forms.CheckBox();
            this.chkPreAdmissionFollowupReminder = new System.Windows.Forms.CheckBox();
            this.btnBckSave = new SM.UserComponents.ComButton(this.components);
            this.chkStaffBirthdayReminder = new System.Windows.Forms.CheckBox();
            this.chkStudentBirthdayReminder = new System.Windows.Forms.CheckBox();
            this.gbBackup = new System.Windows.Forms.GroupBox();
            this.txtBackRemindDays = new System.Windows.Forms.TextBox();
            this.txtMonthlydue = new System.Windows.Forms.TextBox();
            this.txtOtherDue = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lblAfter = new System.Windows.Forms.Label();
            this.chkOtherDue = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.lblSetBackUpDay = new System.Windows.Forms.Label();
            this.chkMonthdue = new System.Windows.Forms.CheckBox();
            this.chkBckReminder = new System.Windows.Forms.CheckBox();
            this.tbOptions = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rdbSchoolDiarySections = new System.Windows.Forms.RadioButton();
            this.rdbMedium = new System.Windows.Forms.RadioButton();
            this.rdbBranch = new System.Windows.Forms.RadioButton();
            this.rdbIncomeType = new System.Windows.Forms.RadioButton();
            this.rdbClassGroup = new System.Windows.Forms.RadioButton();
            this.rdbStaffEducation = new System.Windows.Forms.RadioButton();
            this.rdbStudentReligion = new System.Windows.Forms.RadioButton();
            this.rdbStudentCategory = new System.Windows.Forms.RadioButton();
            this.rdbCurriculum = new System.Windows.Forms.RadioButton();
            this.rdbHouse = new System.Windows.Forms.RadioButton();
            this.rdbExamType = new System.Windows.Forms.RadioButton();
            this.rdbDocumentType = new System.Windows.Forms.RadioButton();
            this.rdbExpenseType = new System.Windows.Forms.RadioButton();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.lblCountOptions = new System.Windows.Forms.Label();
            this.btnDeleteOption = new SM.UserComponents.ComButton(this.components);
            this.btnClearOption = new SM.UserComponents.ComButton(this.components);
            this.dgvOptions = new SM.UserComponents.ClsGridControl(this.components);
            this.btnSaveOption = new SM.UserComponents.ComButton(this.components);
            this.txtOptionType = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblOption = new System.Windows.Forms.Label();
            this.tbSms = new System.Windows.Forms.TabPage();
            this.gbSMSSetting = new System.Windows.Forms.GroupBox();
            this.btnClearSMS = new SM.UserComponents.ComButton(this.components);
            this.btnSendSMS = new SM.UserComponents.ComButton(this.components);
            this.txtMessage = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtMobileNo = new SM.UserComponents.ClsMobileNo(this.components);
            this.label103 = new System.Windows.Forms.Label();
            this.lblLNameMark = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.grpServerSetting = new System.Windows.Forms.GroupBox();
            this.dgvSMSString = new SM.UserComponents.ClsGridControl(this.components);
            this.label74 = new System.Windows.Forms.Label();
            this.rdbGsm = new System.Windows.Forms.RadioButton();
            this.rdbServerStr = new System.Windows.Forms.RadioButton();
            this.gbGsm = new System.Windows.Forms.GroupBox();
            this.chkAutoDetect = new System.Windows.Forms.CheckBox();
            this.lblDetect = new System.Windows.Forms.Label();
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnOk = new SM.UserComponents.ComButton(this.components);
            this.btnGsmTest = new SM.UserComponents.ComButton(this.components);
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.cboComPort = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblComPort = new System.Windows.Forms.Label();
            this.grpSMSDetails = new System.Windows.Forms.GroupBox();
            this.label117 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.chkIsDefaultSMSString = new System.Windows.Forms.CheckBox();
            this.txtSmsServerType = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.btnSmsClear = new SM.UserComponents.ComButton(this.components);
            this.txtSender = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnSaveSMS = new SM.UserComponents.ComButton(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSmsPassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtSmsUserID = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtSmsServerString = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txtTestSubject = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label110 = new System.Windows.Forms.Label();
            this.txtTestEmailId = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnClearEmail = new SM.UserComponents.ComButton(this.components);
            this.btnSendEmail = new SM.UserComponents.ComButton(this.components);
            this.txtTestEmailMessage = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            this.btnSMTPSave = new SM.UserComponents.ComButton(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.txtEmailPortNo = new SM.UserComponents.ClsNumbers(this.components);
            this.lblEmailPortNo = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSMTPPassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtSMTPServer = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtSMTPUserID = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.OtherCharges = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lvOtherFees_Monthly = new System.Windows.Forms.ListView();
            this.chkRequiredOtherFees = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtDisplayName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lvClassList = new System.Windows.Forms.ListView();
            this.cboFrequency = new SM.UserComponents.ClsComboBox(this.components);
            this.label51 = new System.Windows.Forms.Label();
            this.cboAssociation = new SM.UserComponents.ClsComboBox(this.components);
            this.label50 = new System.Windows.Forms.Label();
            this.lblCountFees = new System.Windows.Forms.Label();
            this.btndelete = new SM.UserComponents.ComButton(this.components);
            this.btnClearFees = new SM.UserComponents.ComButton(this.components);
            this.dgvOptionalFees = new SM.UserComponents.ClsGridControl(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeeCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeeFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveOptionalFees = new SM.UserComponents.ComButton(this.components);
            this.txtAmout = new SM.UserComponents.ClsNumbers(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtFeesType = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.IssueMaterial = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtQuantity = new SM.UserComponents.ClsNumbers(this.components);
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblCountItems = new System.Windows.Forms.Label();
            this.txtItemDetails = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.btnDeleteMaterial = new SM.UserComponents.ComButton(this.components);
            this.btnClearMaterial = new SM.UserComponents.ComButton(this.components);
            this.grdMaterials = new SM.UserComponents.ClsGridControl(this.components);
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveMaterial = new SM.UserComponents.ComButton(this.components);
            this.txtDiscription = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.FingerPrint = new System.Windows.Forms.TabPage();
            this.grpbFngrPrtConf = new System.Windows.Forms.GroupBox();
            this.gvFngrPrntConf = new SM.UserComponents.ClsGridControl(this.components);
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.txtFingerIPAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnDeleteFngrPrnt = new SM.UserComponents.ComButton(this.components);
            this.btnClearFngrPrnt = new SM.UserComponents.ComButton(this.components);
            this.btnNewFngrPrt = new SM.UserComponents.ComButton(this.components);
            this.txtMachineName = new System.Windows.Forms.TextBox();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.rdbPhenix = new System.Windows.Forms.RadioButton();
            this.rdbESSL = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.rdbLAN = new System.Windows.Forms.RadioButton();
            this.rdbUSB = new System.Windows.Forms.RadioButton();
            this.btnfingersave = new SM.UserComponents.ComButton(this.components);
            this.txtFingerPassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtFingerPortNo = new SM.UserComponents.ClsNumbers(this.components);
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblPortNo = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.PayrollSetup = new System.Windows.Forms.TabPage();
            this.grpbPaySetup = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtMobileExp1 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtESIC1 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPF1 = new SM.UserComponents.ClsNumbers(this.components);
            this.lblESICPercntg1 = new System.Windows.Forms.Label();
            this.lblPFPercntg1 = new System.Windows.Forms.Label();
            this.btnPayrollclear1 = new SM.UserComponents.ComButton(this.components);
            this.btnPayrollSave1 = new SM.UserComponents.ComButton(this.components);
            this.lblMobile1 = new System.Windows.Forms.Label();
            this.lblESIC1 = new System.Windows.Forms.Label();
            this.lblPF1 = new System.Windows.Forms.Label();
            this.grpbPT1 = new System.Windows.Forms.GroupBox();
            this.txtMaxAmt1 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPTPerMonth1 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtEndAmt1 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtStartAmt1 = new SM.UserComponents.ClsNumbers(this.components);
            this.btnPTDelete1 = new SM.UserComponents.ComButton(this.components);
            this.btnAdd = new SM.UserComponents.ComButton(this.components);
            this.dgvProfTax1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMaxPT1 = new System.Windows.Forms.Label();
            this.lblPTPerMonth1 = new System.Windows.Forms.Label();
            this.lblEndAmount1 = new System.Windows.Forms.Label();
            this.lblStartAmount1 = new System.Windows.Forms.Label();
            this.tabGrade = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.txtGrade13 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP26 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP25 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade12 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP24 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP23 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade11 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP22 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP21 = new SM.UserComponents.ClsNumbers(this.components);
            this.btnGradeClear = new SM.UserComponents.ComButton(this.components);
            this.txtGrade10 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnGradeSave = new SM.UserComponents.ComButton(this.components);
            this.txtGP20 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP19 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade9 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP18 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP17 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade8 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP16 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP15 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade7 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP14 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP13 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade6 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP12 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP11 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade5 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP10 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP9 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade4 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP8 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP7 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade3 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP6 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP5 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGrade2 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP4 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP3 = new SM.UserComponents.ClsNumbers(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtGrade1 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtGP2 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtGP1 = new SM.UserComponents.ClsNumbers(this.components);
            this.gbOtherFeesDetails = new System.Windows.Forms.GroupBox();
            this.dgvGrade = new SM.UserComponents.ClsGridControl(this.components);
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.gbWorkingDays = new System.Windows.Forms.GroupBox();
            this.btnWrkdUpdate = new SM.UserComponents.ComButton(this.components);
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.gbSetHolidays = new System.Windows.Forms.GroupBox();
            this.dgvCalendarHolidays = new SM.UserComponents.ClsGridControl(this.components);
            this.lblCalendar = new System.Windows.Forms.Label();
            this.gbEventDate = new System.Windows.Forms.GroupBox();
            this.txtCalendarRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.clsAlphaNumTbx4 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnCalendarDelete = new SM.UserComponents.ComButton(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.btnCalendarClear = new SM.UserComponents.ComButton(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.dtpCalendarFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnCalendarSave = new SM.UserComponents.ComButton(this.components);
            this.label43 = new System.Windows.Forms.Label();
            this.dtpCalendarToDate = new System.Windows.Forms.DateTimePicker();
            this.label42 = new System.Windows.Forms.Label();
            this.tabFeeCategory = new System.Windows.Forms.TabPage();
            this.gbFeeCategory = new System.Windows.Forms.GroupBox();
            this.rdoInactive = new System.Windows.Forms.RadioButton();
            this.rdoActive = new System.Windows.Forms.RadioButton();
            this.lblFeeCount = new System.Windows.Forms.Label();
            this.btnFeeClear = new SM.UserComponents.ComButton(this.components);
            this.btnFeeDelete = new SM.UserComponents.ComButton(this.components);
            this.btnFeeSave = new SM.UserComponents.ComButton(this.components);
            this.txtFeeCategory = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.dgvFeeCategory = new SM.UserComponents.ClsGridControl(this.components);
            this.tabICard = new System.Windows.Forms.TabPage();
            this.label118 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label101 = new System.Windows.Forms.Label();
            this.lblFontFamilly = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.cboFontFamily = new SM.UserComponents.ClsComboBox(this.components);
            this.lblAddWatermark = new System.Windows.Forms.Label();
            this.pbPreviewWatermark = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.gbICard = new System.Windows.Forms.GroupBox();
            this.lblAddFrontSideICard = new System.Windows.Forms.Label();
            this.pbPreviewFrontICard = new System.Windows.Forms.PictureBox();
            this.label81 = new System.Windows.Forms.Label();
            this.lblAddPrincipalSign = new System.Windows.Forms.Label();
            this.lblAddBacksideICard = new System.Windows.Forms.Label();
            this.pbPreviewPSign = new System.Windows.Forms.PictureBox();
            this.label76 = new System.Windows.Forms.Label();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.btnICardSave = new SM.UserComponents.ComButton(this.components);
            this.tabLateFee = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.txtGracePeriod = new SM.UserComponents.ClsNumbers(this.components);
            this.label60 = new System.Windows.Forms.Label();
            this.btnClearLateFee = new SM.UserComponents.ComButton(this.components);
            this.btnSaveLateFee = new SM.UserComponents.ComButton(this.components);
            this.chkPerDayLateFee = new System.Windows.Forms.CheckBox();
            this.chkOneTimeLateFee = new System.Windows.Forms.CheckBox();
            this.txtPerDayLateFee = new SM.UserComponents.ClsNumbers(this.components);
            this.txtOneTimeLateFee = new SM.UserComponents.ClsNumbers(this.components);
            this.txtMonthlyDueDay = new SM.UserComponents.ClsNumbers(this.components);
            this.label59 = new System.Windows.Forms.Label();
            this.tabMessageTemplate = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rdbAndroid = new System.Windows.Forms.RadioButton();
            this.label65 = new System.Windows.Forms.Label();
            this.btnDelete_Template = new SM.UserComponents.ComButton(this.components);
            this.btnClear_Template = new SM.UserComponents.ComButton(this.components);
            this.btnSave_Template = new SM.UserComponents.ComButton(this.components);
            this.txtTemplate = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lstParametersTemplate = new System.Windows.Forms.ListView();
            this.txtEmailSubjectTemplate = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.cboTemplate = new SM.UserComponents.ClsComboBox(this.components);
            this.label61 = new System.Windows.Forms.Label();
            this.rdbSMSTemplate = new System.Windows.Forms.RadioButton();
            this.rdbEmailTemplate = new System.Windows.Forms.RadioButton();
            this.tabBankDetails = new System.Windows.Forms.TabPage();
            this.lblBankCount = new System.Windows.Forms.Label();
            this.grdBank = new SM.UserComponents.ClsGridControl(this.components);
            this.gbBank = new System.Windows.Forms.GroupBox();
            this.chkDefaultBenificiary = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlAccountType = new System.Windows.Forms.Panel();
            this.rdbCurrentAccount = new System.Windows.Forms.RadioButton();
            this.rdbSavingAccount = new System.Windows.Forms.RadioButton();
            this.txtAccountName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtBankRemark = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtStartBalance = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtIFSCCode = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAccountNo = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtBankAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtBankName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnBankDelete = new SM.UserComponents.ComButton(this.components);
            this.btnBankClear = new SM.UserComponents.ComButton(this.components);
            this.btnBankSave = new SM.UserComponents.ComButton(this.components);
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.tabCashOpenings = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblCurrentStatusInBank = new System.Windows.Forms.Label();
            this.lblCurrentStatusInHand = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.btnPrintCurrentStatus = new SM.UserComponents.ComButton(this.components);
            this.label77 = new System.Windows.Forms.Label();
            this.gbCashOpenings = new System.Windows.Forms.GroupBox();
            this.txtCashInHand = new SM.UserComponents.ClsNumbers(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btnSave_CashOpening = new SM.UserComponents.ComButton(this.components);
            this.tabAutoSMS = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.btnDelete_AutoSMS = new SM.UserComponents.ComButton(this.components);
            this.btnClear_AutoSMS = new SM.UserComponents.ComButton(this.components);
            this.btnSave_AutoSMS = new SM.UserComponents.ComButton(this.components);
            this.txtAutoSMSMessage = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label75 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.lstAutoSMSParameters = new System.Windows.Forms.ListView();
            this.cboAutoSMSFor = new SM.UserComponents.ClsComboBox(this.components);
            this.label80 = new System.Windows.Forms.Label();
            this.tpWorkingDays = new System.Windows.Forms.TabPage();
            this.btnClearCWD = new SM.UserComponents.ComButton(this.components);
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btnSaveCWD = new SM.UserComponents.ComButton(this.components);
            this.pnlWorkingDaysStructure = new System.Windows.Forms.Panel();
            this.tpExamType = new System.Windows.Forms.TabPage();
            this.label83 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btnSaveSequence = new SM.UserComponents.ComButton(this.components);
            this.btnDown = new SM.UserComponents.ComButton(this.components);
            this.btnUp = new SM.UserComponents.ComButton(this.components);
            this.label85 = new System.Windows.Forms.Label();
            this.txtExamDisplayName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblExamTypeCount = new System.Windows.Forms.Label();
            this.btnDelete_ExamType = new SM.UserComponents.ComButton(this.components);
            this.btnClear_ExamType = new SM.UserComponents.ComButton(this.components);
            this.dgvExamType = new SM.UserComponents.ClsGridControl(this.components);
            this.examid1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayname1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave_ExamType = new SM.UserComponents.ComButton(this.components);
            this.txtExamType = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label84 = new System.Windows.Forms.Label();
            this.tbInstituteMapping = new System.Windows.Forms.TabPage();
            this.btnCheckMapping = new SM.UserComponents.ComButton(this.components);
            this.btnSetDataSync = new SM.UserComponents.ComButton(this.components);
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.chkIsSendOnlineMessages = new System.Windows.Forms.CheckBox();
            this.chkIsSendCredentialSMS = new System.Windows.Forms.CheckBox();
            this.label99 = new System.Windows.Forms.Label();
            this.txtAutoSyncMinutes = new SM.UserComponents.ClsMobileNo(this.components);
            this.label98 = new System.Windows.Forms.Label();
            this.chkIsAutoDataSync = new System.Windows.Forms.CheckBox();
            this.txtPassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtURL = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtReferenceNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.btnMappingClear = new SM.UserComponents.ComButton(this.components);
            this.btnMappingSave = new SM.UserComponents.ComButton(this.components);
            this.label88 = new System.Windows.Forms.Label();
            this.tpNoticeTemplate = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnDeleteNotice = new SM.UserComponents.ComButton(this.components);
            this.btnClearNotice = new SM.UserComponents.ComButton(this.components);
            this.btnSaveNotice = new SM.UserComponents.ComButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvNoticeTemplate = new SM.UserComponents.ClsGridControl(this.components);
            this.lblNoticeTemplate = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNoticeHeader = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label96 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txtNoticeBody = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtNoticeFooter = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.lstvwNoticeParameters = new System.Windows.Forms.ListView();
            this.txtNoticeTemplateName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.btnSaveDtFormat = new SM.UserComponents.ComButton(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.comButton3 = new SM.UserComponents.ComButton(this.components);
            this.clsGridControl1 = new SM.UserComponents.ClsGridControl(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comButton4 = new SM.UserComponents.ComButton(this.components);
            this.clsNumbers1 = new SM.UserComponents.ClsNumbers(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.clsAlphaNumTbx1 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.comButton5 = new SM.UserComponents.ComButton(this.components);
            this.comButton6 = new SM.UserComponents.ComButton(this.components);
            this.clsGridControl2 = new SM.UserComponents.ClsGridControl(this.components);
            this.comButton7 = new SM.UserComponents.ComButton(this.components);
            this.clsAlphaNumTbx2 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label36 = new System.Windows.Forms.Label();
            this.clsGridControl3 = new SM.UserComponents.ClsGridControl(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.t.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.gbAutoBackupPath.SuspendLayout();
            this.gbPopupReminder.SuspendLayout();
            this.gbBackup.SuspendLayout();
            this.tbOptions.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.gbOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).BeginInit();
            this.tbSms.SuspendLayout();
            this.gbSMSSetting.SuspendLayout();
            this.grpServerSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMSString)).BeginInit();
            this.gbGsm.SuspendLayout();
            this.grpSMSDetails.SuspendLayout();
            this.tbEmail.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.OtherCharges.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptionalFees)).BeginInit();
            this.IssueMaterial.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            this.FingerPrint.SuspendLayout();
            this.grpbFngrPrtConf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFngrPrntConf)).BeginInit();
            this.Frame2.SuspendLayout();
            this.PayrollSetup.SuspendLayout();
            this.grpbPaySetup.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.grpbPT1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfTax1)).BeginInit();
            this.tabGrade.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.gbOtherFeesDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrade)).BeginInit();
            this.tabCalendar.SuspendLayout();
            this.gbWorkingDays.SuspendLayout();
            this.gbSetHolidays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendarHolidays)).BeginInit();
            this.gbEventDate.SuspendLayout();
            this.tabFeeCategory.SuspendLayout();
            this.gbFeeCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCategory)).BeginInit();
            this.tabICard.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewWatermark)).BeginInit();
            this.gbICard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewFrontICard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewPSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.tabLateFee.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabMessageTemplate.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabBankDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).BeginInit();
            this.gbBank.SuspendLayout();
            this.pnlAccountType.SuspendLayout();
            this.tabCashOpenings.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbCashOpenings.SuspendLayout();
            this.tabAutoSMS.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tpWorkingDays.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tpExamType.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExamType)).BeginInit();
            this.tbInstituteMapping.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tpNoticeTemplate.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoticeTemplate)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Set Tax Rate :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkIsMandatoryFields);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Controls.Add(this.label90);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.cboFeeCategory);
            this.groupBox1.Controls.Add(this.cboCurriculumFollowed);
            this.groupBox1.Controls.Add(this.cboAS_StartMonth);
            this.groupBox1.Controls.Add(this.chkFinalAmountRoundOff);
            this.groupBox1.Controls.Add(this.cmdClear);
            this.groupBox1.Controls.Add(this.txtFractionalUnit);
            this.groupBox1.Controls.Add(this.chkIsGenerateBarcode);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtCurrencyName);
            this.groupBox1.Controls.Add(this.dtpDateFormat);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.chkAllowDuplicateReceiptNo);
            this.groupBox1.Controls.Add(this.cboDateFormat);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.label89);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.chkSaveRecordsInUppercase);
            this.groupBox1.Controls.Add(this.cboMediumDefault);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.toYear);
            this.groupBox1.Controls.Add(this.groupBox14);
            this.groupBox1.Controls.Add(this.fromYear);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtTax);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(308, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 412);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chkIsMandatoryFields
            // 
            this.chkIsMandatoryFields.AutoSize = true;
            this.chkIsMandatoryFields.Location = new System.Drawing.Point(165, 186);
            this.chkIsMandatoryFields.Name = "chkIsMandatoryFields";
            this.chkIsMandatoryFields.Size = new System.Drawing.Size(144, 17);
            this.chkIsMandatoryFields.TabIndex = 131;
            this.chkIsMandatoryFields.Text = "Mandatory Fields (eFees)";
            this.chkIsMandatoryFields.UseVisualStyleBackColor = true;
            this.chkIsMandatoryFields.Visible = false;
            // 
            // label91
            // 
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(199, 82);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(90, 13);
            this.label91.TabIndex = 130;
            this.label91.Text = "eg. Cent, Paisa";
            // 
            // label90
            // 
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(199, 60);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(90, 13);
            this.label90.TabIndex = 129;
            this.label90.Text = "eg. Dollar, Rupee";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkdeletecourse);
            this.groupBox6.Controls.Add(this.chkDeleteStudent);
            this.groupBox6.Location = new System.Drawing.Point(21, 375);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(16, 26);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Permissions";
            this.groupBox6.Visible = false;
            // 
            // chkdeletecourse
            // 
            this.chkdeletecourse.AutoSize = true;
            this.chkdeletecourse.Location = new System.Drawing.Point(87, 40);
            this.chkdeletecourse.Name = "chkdeletecourse";
            this.chkdeletecourse.Size = new System.Drawing.Size(211, 17);
            this.chkdeletecourse.TabIndex = 1;
            this.chkdeletecourse.Text = "Allow user to delete course and subject";
            this.chkdeletecourse.UseVisualStyleBackColor = true;
            this.chkdeletecourse.Visible = false;
            this.chkdeletecourse.CheckedChanged += new System.EventHandler(this.chkdeletecourse_CheckedChanged);
            // 
            // chkDeleteStudent
            // 
            this.chkDeleteStudent.AutoSize = true;
            this.chkDeleteStudent.Location = new System.Drawing.Point(65, 21);
            this.chkDeleteStudent.Name = "chkDeleteStudent";
            this.chkDeleteStudent.Size = new System.Drawing.Size(156, 17);
            this.chkDeleteStudent.TabIndex = 0;
            this.chkDeleteStudent.Text = "Allow user to delete student";
            this.chkDeleteStudent.UseVisualStyleBackColor = true;
            this.chkDeleteStudent.Visible = false;
            this.chkDeleteStudent.CheckedChanged += new System.EventHandler(this.chkDeleteStudent_CheckedChanged);
            // 
            // cboFeeCategory
            // 
            this.cboFeeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeCategory.FormattingEnabled = true;
            this.cboFeeCategory.Items.AddRange(new object[] {
            "Regular"});
            this.cboFeeCategory.Location = new System.Drawing.Point(107, 149);
            this.cboFeeCategory.Name = "cboFeeCategory";
            this.cboFeeCategory.Size = new System.Drawing.Size(100, 21);
            this.cboFeeCategory.TabIndex = 126;
            // 
            // cboCurriculumFollowed
            // 
            this.cboCurriculumFollowed.FormattingEnabled = true;
            this.cboCurriculumFollowed.Location = new System.Drawing.Point(107, 103);
            this.cboCurriculumFollowed.Name = "cboCurriculumFollowed";
            this.cboCurriculumFollowed.Size = new System.Drawing.Size(89, 21);
            this.cboCurriculumFollowed.TabIndex = 123;
            // 
            // cboAS_StartMonth
            // 
            this.cboAS_StartMonth.FormattingEnabled = true;
            this.cboAS_StartMonth.Items.AddRange(new object[] {
            "Select",
            "JANUARY",
            "FEBRUARY",
            "MARCH",
            "APRIL",
            "MAY",
            "JUNE",
            "JULY",
            "AUGUST",
            "SEPTEMBER",
            "OCTOBER",
            "NOVEMBER",
            "DECEMBER"});
            this.cboAS_StartMonth.Location = new System.Drawing.Point(163, 281);
            this.cboAS_StartMonth.Name = "cboAS_StartMonth";
            this.cboAS_StartMonth.Size = new System.Drawing.Size(71, 21);
            this.cboAS_StartMonth.TabIndex = 0;
            // 
            // chkFinalAmountRoundOff
            // 
            this.chkFinalAmountRoundOff.AutoSize = true;
            this.chkFinalAmountRoundOff.Checked = true;
            this.chkFinalAmountRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFinalAmountRoundOff.Location = new System.Drawing.Point(5, 234);
            this.chkFinalAmountRoundOff.Name = "chkFinalAmountRoundOff";
            this.chkFinalAmountRoundOff.Size = new System.Drawing.Size(139, 17);
            this.chkFinalAmountRoundOff.TabIndex = 128;
            this.chkFinalAmountRoundOff.Text = "Final Amount Round Off";
            this.chkFinalAmountRoundOff.UseVisualStyleBackColor = true;
            // 
            // cmdClear
            // 
            this.cmdClear.BackColor = System.Drawing.Color.Transparent;
            this.cmdClear.Location = new System.Drawing.Point(132, 383);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(53, 23);
            this.cmdClear.TabIndex = 2;
            this.cmdClear.Text = "Clear";
            this.cmdClear.UseVisualStyleBackColor = false;
            this.cmdClear.Visible = false;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // txtFractionalUnit
            // 
            this.txtFractionalUnit.Location = new System.Drawing.Point(107, 79);
            this.txtFractionalUnit.MaxLength = 10;
            this.txtFractionalUnit.Name = "txtFractionalUnit";
            this.txtFractionalUnit.Size = new System.Drawing.Size(86, 20);
            this.txtFractionalUnit.TabIndex = 5;
            // 
            // chkIsGenerateBarcode
            // 
            this.chkIsGenerateBarcode.AutoSize = true;
            this.chkIsGenerateBarcode.Location = new System.Drawing.Point(5, 218);
            this.chkIsGenerateBarcode.Name = "chkIsGenerateBarcode";
            this.chkIsGenerateBarcode.Size = new System.Drawing.Size(113, 17);
            this.chkIsGenerateBarcode.TabIndex = 127;
            this.chkIsGenerateBarcode.Text = "Generate Barcode";
            this.chkIsGenerateBarcode.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(4, 82);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Fractional Unit :";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 284);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(165, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Academic Session Start Month :";
            // 
            // txtCurrencyName
            // 
            this.txtCurrencyName.Location = new System.Drawing.Point(107, 57);
            this.txtCurrencyName.MaxLength = 10;
            this.txtCurrencyName.Name = "txtCurrencyName";
            this.txtCurrencyName.Size = new System.Drawing.Size(86, 20);
            this.txtCurrencyName.TabIndex = 3;
            // 
            // dtpDateFormat
            // 
            this.dtpDateFormat.Checked = false;
            this.dtpDateFormat.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFormat.Enabled = false;
            this.dtpDateFormat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFormat.Location = new System.Drawing.Point(173, 258);
            this.dtpDateFormat.Name = "dtpDateFormat";
            this.dtpDateFormat.Size = new System.Drawing.Size(120, 20);
            this.dtpDateFormat.TabIndex = 51;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(4, 60);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Currency Name :";
            // 
            // chkAllowDuplicateReceiptNo
            // 
            this.chkAllowDuplicateReceiptNo.AutoSize = true;
            this.chkAllowDuplicateReceiptNo.Location = new System.Drawing.Point(5, 186);
            this.chkAllowDuplicateReceiptNo.Name = "chkAllowDuplicateReceiptNo";
            this.chkAllowDuplicateReceiptNo.Size = new System.Drawing.Size(159, 17);
            this.chkAllowDuplicateReceiptNo.TabIndex = 127;
            this.chkAllowDuplicateReceiptNo.Text = "Allow Duplicate Receipt No.";
            this.chkAllowDuplicateReceiptNo.UseVisualStyleBackColor = true;
            // 
            // cboDateFormat
            // 
            this.cboDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateFormat.FormattingEnabled = true;
            this.cboDateFormat.Items.AddRange(new object[] {
            "Select",
            "dd/MM/yyyy",
            "dd/MM/yy",
            "dd-MMM-yyyy",
            "dd MMMM yyyy",
            "MM/dd/yyyy",
            "MM/dd/yy",
            "MMM dd,yyyy",
            "MMMM dd, yyyy",
            "yyyy/MM/dd",
            "yy/MM/dd",
            "yyyy-MM-dd",
            "yyyy-MMM-dd"});
            this.cboDateFormat.Location = new System.Drawing.Point(70, 258);
            this.cboDateFormat.Name = "cboDateFormat";
            this.cboDateFormat.Size = new System.Drawing.Size(103, 21);
            this.cboDateFormat.TabIndex = 49;
            this.cboDateFormat.SelectedIndexChanged += new System.EventHandler(this.cboDateFormat_SelectedIndexChanged);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.Transparent;
            this.cmdSave.Location = new System.Drawing.Point(65, 383);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(53, 23);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(4, 134);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(90, 13);
            this.label89.TabIndex = 125;
            this.label89.Text = "Default Medium :";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(4, 261);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 13);
            this.label23.TabIndex = 46;
            this.label23.Text = "Date Format :";
            // 
            // chkSaveRecordsInUppercase
            // 
            this.chkSaveRecordsInUppercase.AutoSize = true;
            this.chkSaveRecordsInUppercase.Location = new System.Drawing.Point(5, 202);
            this.chkSaveRecordsInUppercase.Name = "chkSaveRecordsInUppercase";
            this.chkSaveRecordsInUppercase.Size = new System.Drawing.Size(165, 17);
            this.chkSaveRecordsInUppercase.TabIndex = 0;
            this.chkSaveRecordsInUppercase.Text = "Save Records In Upper Case";
            this.chkSaveRecordsInUppercase.UseVisualStyleBackColor = true;
            // 
            // cboMediumDefault
            // 
            this.cboMediumDefault.FormattingEnabled = true;
            this.cboMediumDefault.Location = new System.Drawing.Point(107, 127);
            this.cboMediumDefault.Name = "cboMediumDefault";
            this.cboMediumDefault.Size = new System.Drawing.Size(55, 21);
            this.cboMediumDefault.TabIndex = 124;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(4, 102);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(102, 24);
            this.label35.TabIndex = 124;
            this.label35.Text = "Default Curriculum /\r\nBoard :";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(4, 158);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(116, 13);
            this.label46.TabIndex = 125;
            this.label46.Text = "Default Fee Category  :";
            // 
            // toYear
            // 
            this.toYear.FormattingEnabled = true;
            this.toYear.Items.AddRange(new object[] {
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020"});
            this.toYear.Location = new System.Drawing.Point(161, 34);
            this.toYear.Name = "toYear";
            this.toYear.Size = new System.Drawing.Size(49, 21);
            this.toYear.TabIndex = 1;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.txtTermIII);
            this.groupBox14.Controls.Add(this.label45);
            this.groupBox14.Controls.Add(this.txtTermII);
            this.groupBox14.Controls.Add(this.txtTermI);
            this.groupBox14.Controls.Add(this.label27);
            this.groupBox14.Controls.Add(this.label30);
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Location = new System.Drawing.Point(5, 309);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(184, 60);
            this.groupBox14.TabIndex = 10;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Working Days (Academic Session )";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(37, 19);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(46, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Terms :- ";
            // 
            // txtTermIII
            // 
            this.txtTermIII.Location = new System.Drawing.Point(143, 35);
            this.txtTermIII.MaxLength = 3;
            this.txtTermIII.Name = "txtTermIII";
            this.txtTermIII.Size = new System.Drawing.Size(30, 20);
            this.txtTermIII.TabIndex = 23;
            this.txtTermIII.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigit_keypress);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(143, 18);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(30, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "III";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTermII
            // 
            this.txtTermII.Location = new System.Drawing.Point(111, 35);
            this.txtTermII.MaxLength = 3;
            this.txtTermII.Name = "txtTermII";
            this.txtTermII.Size = new System.Drawing.Size(30, 20);
            this.txtTermII.TabIndex = 21;
            this.txtTermII.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigit_keypress);
            // 
            // txtTermI
            // 
            this.txtTermI.Location = new System.Drawing.Point(79, 35);
            this.txtTermI.MaxLength = 3;
            this.txtTermI.Name = "txtTermI";
            this.txtTermI.Size = new System.Drawing.Size(30, 20);
            this.txtTermI.TabIndex = 20;
            this.txtTermI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigit_keypress);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(111, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 19;
            this.label27.Text = "II";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(79, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(30, 13);
            this.label30.TabIndex = 18;
            this.label30.Text = "I";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(3, 35);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(74, 13);
            this.label31.TabIndex = 17;
            this.label31.Text = "Working Days ";
            // 
            // fromYear
            // 
            this.fromYear.FormattingEnabled = true;
            this.fromYear.Items.AddRange(new object[] {
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020"});
            this.fromYear.Location = new System.Drawing.Point(107, 34);
            this.fromYear.Name = "fromYear";
            this.fromYear.Size = new System.Drawing.Size(44, 21);
            this.fromYear.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(142, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "%";
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(107, 13);
            this.txtTax.MaxLength = 5;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(35, 20);
            this.txtTax.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(151, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "-";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Financial Year :";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.lvFeesMonths);
            this.groupBox20.Controls.Add(this.btnSave_Term);
            this.groupBox20.Controls.Add(this.txtNoOfTerms_Term);
            this.groupBox20.Controls.Add(this.rdbTerm_Term);
            this.groupBox20.Controls.Add(this.rdb12Months_Term);
            this.groupBox20.Location = new System.Drawing.Point(4, 235);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(299, 117);
            this.groupBox20.TabIndex = 126;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "TermType Settings";
            // 
            // lvFeesMonths
            // 
            this.lvFeesMonths.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvFeesMonths.CheckBoxes = true;
            this.lvFeesMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFeesMonths.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvFeesMonths.Location = new System.Drawing.Point(11, 32);
            this.lvFeesMonths.Margin = new System.Windows.Forms.Padding(1);
            this.lvFeesMonths.Name = "lvFeesMonths";
            this.lvFeesMonths.Scrollable = false;
            this.lvFeesMonths.ShowItemToolTips = true;
            this.lvFeesMonths.Size = new System.Drawing.Size(208, 81);
            this.lvFeesMonths.TabIndex = 130;
            this.lvFeesMonths.UseCompatibleStateImageBehavior = false;
            this.lvFeesMonths.View = System.Windows.Forms.View.List;
            // 
            // btnSave_Term
            // 
            this.btnSave_Term.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_Term.Location = new System.Drawing.Point(223, 88);
            this.btnSave_Term.Name = "btnSave_Term";
            this.btnSave_Term.Size = new System.Drawing.Size(53, 23);
            this.btnSave_Term.TabIndex = 22;
            this.btnSave_Term.Text = "Save";
            this.btnSave_Term.UseVisualStyleBackColor = false;
            this.btnSave_Term.Click += new System.EventHandler(this.btnSave_Term_Click);
            // 
            // txtNoOfTerms_Term
            // 
            this.txtNoOfTerms_Term.Enabled = false;
            this.txtNoOfTerms_Term.Location = new System.Drawing.Point(223, 36);
            this.txtNoOfTerms_Term.MaxLength = 3;
            this.txtNoOfTerms_Term.Name = "txtNoOfTerms_Term";
            this.txtNoOfTerms_Term.Size = new System.Drawing.Size(37, 20);
            this.txtNoOfTerms_Term.TabIndex = 21;
            // 
            // rdbTerm_Term
            // 
            this.rdbTerm_Term.AutoSize = true;
            this.rdbTerm_Term.Location = new System.Drawing.Point(223, 13);
            this.rdbTerm_Term.Name = "rdbTerm_Term";
            this.rdbTerm_Term.Size = new System.Drawing.Size(49, 17);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
