namespace SM.Forms
{
    public partial class frmStudentAdmission
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentAdmission));
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.pnlFromEnquiry = new System.Windows.Forms.Panel();
            this.lblStudent = new System.Windows.Forms.Label();
            this.ddlStudent = new UserComponents.ClsComboBox(this.components);
            this.pbMagn = new System.Windows.Forms.PictureBox();
            this.txtIncrementSearch = new UserComponents.clsChar(this.components);
            this.tcRegister = new System.Windows.Forms.TabControl();
            this.tpPersonal = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label105 = new System.Windows.Forms.Label();
            this.pbFatherName = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMiddleNameMF = new System.Windows.Forms.Label();
            this.txtAadhar = new UserComponents.ClsMobileNo(this.components);
            this.label84 = new System.Windows.Forms.Label();
            this.lblAadharNoMF = new System.Windows.Forms.Label();
            this.txtCurrentAddress = new UserComponents.clsAlphaNumTbx(this.components);
            this.label110 = new System.Windows.Forms.Label();
            this.pnlBarcodeImage = new System.Windows.Forms.Panel();
            this.pbBarcode = new System.Windows.Forms.PictureBox();
            this.lblBarcodeNo = new System.Windows.Forms.Label();
            this.txtFName = new UserComponents.clsChar(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.cboFeeCategory = new System.Windows.Forms.ComboBox();
            this.lblFeeCategory = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.txtAttendanceId = new UserComponents.ClsNumbers(this.components);
            this.label108 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPreRemarks = new UserComponents.clsAlphaNumTbx(this.components);
            this.cboCurriculumFollowed = new UserComponents.ClsComboBox(this.components);
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.txtPincode = new UserComponents.ClsNumbers(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.txtM_MName = new UserComponents.clsChar(this.components);
            this.txtM_LName = new UserComponents.clsChar(this.components);
            this.txtM_FName = new UserComponents.clsChar(this.components);
            this.chkAutoAdmNo = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtRegistrationNo = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtF_MName = new UserComponents.clsChar(this.components);
            this.label30 = new System.Windows.Forms.Label();
            this.txtF_LName = new UserComponents.clsChar(this.components);
            this.txtF_FName = new UserComponents.clsChar(this.components);
            this.lblLNameMF = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pb_snap = new System.Windows.Forms.PictureBox();
            this.dtJoining = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.lblMark = new System.Windows.Forms.Label();
            this.txtAddress = new UserComponents.clsAlphaNumTbx(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblFatherEmailMF = new System.Windows.Forms.Label();
            this.lblFatherMobileMF = new System.Windows.Forms.Label();
            this.txtMMob = new UserComponents.ClsMobileNo(this.components);
            this.txtFMob = new UserComponents.ClsMobileNo(this.components);
            this.txtContactNo = new UserComponents.ClsMobileNo(this.components);
            this.txtHomeNo = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtReference = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtEMail = new UserComponents.clsAlphaNumTbx(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPernlContMark = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rdoFemail = new System.Windows.Forms.RadioButton();
            this.label107 = new System.Windows.Forms.Label();
            this.rdoMail = new System.Windows.Forms.RadioButton();
            this.label46 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLName = new UserComponents.clsChar(this.components);
            this.txtMName = new UserComponents.clsChar(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cboAS_StartMonth = new UserComponents.ClsComboBox(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.cboMedium = new UserComponents.ClsComboBox(this.components);
            this.label81 = new System.Windows.Forms.Label();
            this.cboClass = new UserComponents.ClsComboBox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lstSubjectO = new System.Windows.Forms.ListView();
            this.lstSubjectC = new System.Windows.Forms.ListView();
            this.lblSubjects = new System.Windows.Forms.Label();
            this.grbFeesStruct = new System.Windows.Forms.GroupBox();
            this.txtTotalMonthlyAmt = new System.Windows.Forms.Label();
            this.txtMonthlyTaxAmt = new System.Windows.Forms.Label();
            this.lblMonthlyTax = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.txtTaxAmount = new System.Windows.Forms.Label();
            this.MonthlyCourseFees = new System.Windows.Forms.Label();
            this.txtMonthlyFees = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFees = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.txtSSSMId = new UserComponents.ClsMobileNo(this.components);
            this.txtFamilyId = new UserComponents.ClsMobileNo(this.components);
            this.label138 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cboDistrict = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cboTehsil = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cboSubCaste = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdbWithParents = new System.Windows.Forms.RadioButton();
            this.rdbWithoutParents = new System.Windows.Forms.RadioButton();
            this.cboBranch = new UserComponents.ClsComboBox(this.components);
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtACNo = new UserComponents.ClsMobileNo(this.components);
            this.txtACHolder = new UserComponents.clsChar(this.components);
            this.txtIFSCCode = new UserComponents.clsAlphaNumTbx(this.components);
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtGuardianName = new UserComponents.clsChar(this.components);
            this.txtGuardianMobile = new UserComponents.ClsMobileNo(this.components);
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.txtMotherTongue = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtBPLNo = new UserComponents.clsAlphaNumTbx(this.components);
            this.label115 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.cboCaste = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cboBirthPlace = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtWeight = new UserComponents.clsAlphaNumTbx(this.components);
            this.label77 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtHeight = new UserComponents.clsAlphaNumTbx(this.components);
            this.label36 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.pnlHostelName = new System.Windows.Forms.Panel();
            this.txtWardenName = new UserComponents.clsChar(this.components);
            this.txtWardenMobile = new UserComponents.ClsMobileNo(this.components);
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdbHostelServicesPayment = new System.Windows.Forms.RadioButton();
            this.rdbHostelServicesFree = new System.Windows.Forms.RadioButton();
            this.txtHostelName = new UserComponents.clsAlphaNumTbx(this.components);
            this.label91 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdbNoHostel = new System.Windows.Forms.RadioButton();
            this.rdbYesHostel = new System.Windows.Forms.RadioButton();
            this.label90 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbNoMinority = new System.Windows.Forms.RadioButton();
            this.rdbYesMinority = new System.Windows.Forms.RadioButton();
            this.label89 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdbHandicapN = new System.Windows.Forms.RadioButton();
            this.rdbHandicapY = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbNoOnlyChild = new System.Windows.Forms.RadioButton();
            this.rdbYesOnlyChild = new System.Windows.Forms.RadioButton();
            this.label88 = new System.Windows.Forms.Label();
            this.cboBloodGroup = new System.Windows.Forms.ComboBox();
            this.pnlCollege = new System.Windows.Forms.Panel();
            this.txtColegeName = new UserComponents.clsAlphaNumTbx(this.components);
            this.btnColPnlClose = new UserComponents.ComButton(this.components);
            this.btnColegesave = new UserComponents.ComButton(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.gbPreviousSchool = new System.Windows.Forms.GroupBox();
            this.btnCollageDel = new UserComponents.ComButton(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.btnNewCollege = new UserComponents.ComButton(this.components);
            this.txtClass = new UserComponents.clsAlphaNumTbx(this.components);
            this.cmbCollege = new UserComponents.ClsComboBox(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.pnlNewReligion = new System.Windows.Forms.Panel();
            this.btnReligionClose = new System.Windows.Forms.Button();
            this.btnReligionSave = new System.Windows.Forms.Button();
            this.txtNewReligion = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.pnlNewCategory = new System.Windows.Forms.Panel();
            this.btnCatClose = new System.Windows.Forms.Button();
            this.btnCategorySave = new System.Windows.Forms.Button();
            this.txtNewCategory = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.btnNewCategory = new System.Windows.Forms.Button();
            this.cboReligion = new UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblReligion = new System.Windows.Forms.Label();
            this.cboHouse = new UserComponents.ClsComboBox(this.components);
            this.btnNewReligion = new System.Windows.Forms.Button();
            this.chkRTE = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.ddlCategory = new UserComponents.ClsComboBox(this.components);
            this.ddlHearFrom = new UserComponents.ClsComboBox(this.components);
            this.lblHearFrom = new System.Windows.Forms.Label();
            this.tpHealth = new System.Windows.Forms.TabPage();
            this.txtAllergy = new UserComponents.clsAlphaNumTbx(this.components);
            this.label127 = new System.Windows.Forms.Label();
            this.pnlTabletsAndAntibiotics = new System.Windows.Forms.Panel();
            this.dtpAnyOtherAntibiotics = new System.Windows.Forms.DateTimePicker();
            this.chkAnyOtherAntibiotics = new System.Windows.Forms.CheckBox();
            this.chkAnyOtherTablets = new System.Windows.Forms.CheckBox();
            this.chkViralAntibiotics = new System.Windows.Forms.CheckBox();
            this.chkVitATab = new System.Windows.Forms.CheckBox();
            this.chkAlbendazoleTab = new System.Windows.Forms.CheckBox();
            this.chkTT = new System.Windows.Forms.CheckBox();
            this.chkIronTablets = new System.Windows.Forms.CheckBox();
            this.dtpAnyOtherTablets = new System.Windows.Forms.DateTimePicker();
            this.dtpViralAntibiotics = new System.Windows.Forms.DateTimePicker();
            this.dtpVitATab = new System.Windows.Forms.DateTimePicker();
            this.dtpAlbendazoleTab = new System.Windows.Forms.DateTimePicker();
            this.dtpTT = new System.Windows.Forms.DateTimePicker();
            this.dtpIronTablets = new System.Windows.Forms.DateTimePicker();
            this.pnlTretments = new System.Windows.Forms.Panel();
            this.txtTreatmentOthers = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtSugar = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtBP = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtSickline = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtJaundice = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtTB = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtStomach = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtKidney = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtEar = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtHeart = new UserComponents.clsAlphaNumTbx(this.components);
            this.panel19 = new System.Windows.Forms.Panel();
            this.rdbTreatmentOthersN = new System.Windows.Forms.RadioButton();
            this.rdbTreatmentOthersY = new System.Windows.Forms.RadioButton();
            this.label133 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.rdbSugarN = new System.Windows.Forms.RadioButton();
            this.rdbSugarY = new System.Windows.Forms.RadioButton();
            this.label134 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.rdbBPN = new System.Windows.Forms.RadioButton();
            this.rdbBPY = new System.Windows.Forms.RadioButton();
            this.label135 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.rdbSicklineN = new System.Windows.Forms.RadioButton();
            this.rdbSicklineY = new System.Windows.Forms.RadioButton();
            this.label136 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.rdbJaundiceN = new System.Windows.Forms.RadioButton();
            this.rdbJaundiceY = new System.Windows.Forms.RadioButton();
            this.label137 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.rdbTBN = new System.Windows.Forms.RadioButton();
            this.rdbTBY = new System.Windows.Forms.RadioButton();
            this.label132 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.rdbStomachN = new System.Windows.Forms.RadioButton();
            this.rdbStomachY = new System.Windows.Forms.RadioButton();
            this.label131 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.rdbKidneyN = new System.Windows.Forms.RadioButton();
            this.rdbKidneyY = new System.Windows.Forms.RadioButton();
            this.label130 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.rdbEarN = new System.Windows.Forms.RadioButton();
            this.rdbEarY = new System.Windows.Forms.RadioButton();
            this.label129 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rdbHeartN = new System.Windows.Forms.RadioButton();
            this.rdbHeartY = new System.Windows.Forms.RadioButton();
            this.label128 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.pnlHandicap = new System.Windows.Forms.Panel();
            this.gbHandicapO2 = new System.Windows.Forms.GroupBox();
            this.rdbOthersHO2 = new System.Windows.Forms.RadioButton();
            this.rdbCaliper = new System.Windows.Forms.RadioButton();
            this.rdbTriCycle = new System.Windows.Forms.RadioButton();
            this.rdbWheelChair = new System.Windows.Forms.RadioButton();
            this.rdbCrutches = new System.Windows.Forms.RadioButton();
            this.rdbBraces = new System.Windows.Forms.RadioButton();
            this.rdbHearingAid = new System.Windows.Forms.RadioButton();
            this.rdbLowVisionKit = new System.Windows.Forms.RadioButton();
            this.rdbBrailleKit = new System.Windows.Forms.RadioButton();
            this.rdbBrailleBooks = new System.Windows.Forms.RadioButton();
            this.gbHandicapO1 = new System.Windows.Forms.GroupBox();
            this.rdbOthersHO1 = new System.Windows.Forms.RadioButton();
            this.rdbOrthopedic = new System.Windows.Forms.RadioButton();
            this.rdbMultipleDisabilities = new System.Windows.Forms.RadioButton();
            this.rdbAutism = new System.Windows.Forms.RadioButton();
            this.rdbLearningDisabilities = new System.Windows.Forms.RadioButton();
            this.rdbCerebralPalsy = new System.Windows.Forms.RadioButton();
            this.rdbMentalRetardation = new System.Windows.Forms.RadioButton();
            this.rdbLocomotor = new System.Windows.Forms.RadioButton();
            this.rdbSpeech = new System.Windows.Forms.RadioButton();
            this.rdbHearing = new System.Windows.Forms.RadioButton();
            this.rdbVisualLowVision = new System.Windows.Forms.RadioButton();
            this.rdbVisualBlindness = new System.Windows.Forms.RadioButton();
            this.label124 = new System.Windows.Forms.Label();
            this.pnlEyeSpece = new System.Windows.Forms.Panel();
            this.txtSightPower = new UserComponents.clsAlphaNumTbx(this.components);
            this.label123 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdbEyeSpeceN = new System.Windows.Forms.RadioButton();
            this.rdbEyeSpeceY = new System.Windows.Forms.RadioButton();
            this.label122 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.txtCBSEReg = new UserComponents.ClsNumbers(this.components);
            this.label52 = new System.Windows.Forms.Label();
            this.cboLastRegNo = new UserComponents.ClsComboBox(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.btnImport = new UserComponents.ComButton(this.components);
            this.rdbArchive = new System.Windows.Forms.RadioButton();
            this.rdbInactive = new System.Windows.Forms.RadioButton();
            this.rdbActive = new System.Windows.Forms.RadioButton();
            this.btnDetails = new UserComponents.ComButton(this.components);
            this.btnPrintAdmission = new UserComponents.ComButton(this.components);
            this.btnDelete = new UserComponents.ComButton(this.components);
            this.btnCancel = new UserComponents.ComButton(this.components);
            this.btnClear = new UserComponents.ComButton(this.components);
            this.btnSave = new UserComponents.ComButton(this.components);
            this.openStudPhoto = new System.Windows.Forms.OpenFileDialog();
            this.tcStudentAdmission = new System.Windows.Forms.TabControl();
            this.tabRegister = new System.Windows.Forms.TabPage();
            this.tabICard = new System.Windows.Forms.TabPage();
            this.lblTitlePayment = new System.Windows.Forms.Label();
            this.gbIdentityCard = new System.Windows.Forms.GroupBox();
            this.lblCheckCount = new System.Windows.Forms.Label();
            this.chkParentPhoto1 = new System.Windows.Forms.CheckBox();
            this.pnlICard = new System.Windows.Forms.Panel();
            this.btnGo = new UserComponents.ComButton(this.components);
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.pnlOption = new System.Windows.Forms.Panel();
            this.chkParentPhoto = new System.Windows.Forms.RadioButton();
            this.chkBackImg = new System.Windows.Forms.RadioButton();
            this.chkPrintBack = new System.Windows.Forms.CheckBox();
            this.chkValidUpto = new System.Windows.Forms.CheckBox();
            this.dtpValidUpto = new System.Windows.Forms.DateTimePicker();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.rdbStudentwise = new System.Windows.Forms.RadioButton();
            this.rdbSectionwise = new System.Windows.Forms.RadioButton();
            this.gbRegistrationDate = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.rdbClasswise = new System.Windows.Forms.RadioButton();
            this.lblICard = new System.Windows.Forms.Label();
            this.cmbStudentForIcard = new UserComponents.ClsComboBox(this.components);
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.pnlColorICard = new System.Windows.Forms.Panel();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnColor = new UserComponents.ComButton(this.components);
            this.rdbStrip = new System.Windows.Forms.RadioButton();
            this.rdbBackground = new System.Windows.Forms.RadioButton();
            this.rdbNone = new System.Windows.Forms.RadioButton();
            this.gbIdType = new System.Windows.Forms.GroupBox();
            this.rdbBarcode = new System.Windows.Forms.RadioButton();
            this.rdbDetails = new System.Windows.Forms.RadioButton();
            this.rdbStandard = new System.Windows.Forms.RadioButton();
            this.gbICardLayout = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblHorizontal = new System.Windows.Forms.Label();
            this.rdbVertical = new System.Windows.Forms.RadioButton();
            this.rdbHorizontal = new System.Windows.Forms.RadioButton();
            this.btnExit = new UserComponents.ComButton(this.components);
            this.btnPrint = new UserComponents.ComButton(this.components);
            this.dgvCheckList = new System.Windows.Forms.DataGridView();
            this.chkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.studname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_studid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstbatch = new System.Windows.Forms.ListView();
            this.lstcourse = new System.Windows.Forms.ListView();
            this.chkcourse = new System.Windows.Forms.CheckBox();
            this.chkbatch = new System.Windows.Forms.CheckBox();
            this.tabDocument = new System.Windows.Forms.TabPage();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlViewImage = new System.Windows.Forms.Panel();
            this.lnkCloseDocument = new System.Windows.Forms.LinkLabel();
            this.lnkPrint = new System.Windows.Forms.LinkLabel();
            this.lnkDownload = new System.Windows.Forms.LinkLabel();
            this.pbDocument = new System.Windows.Forms.PictureBox();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.dgvAttachment = new UserComponents.ClsGridControl(this.components);
            this.srno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doc_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doc_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.submissiondatestring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imagename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.image = new System.Windows.Forms.DataGridViewImageColumn();
            this.size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.view = new System.Windows.Forms.DataGridViewLinkColumn();
            this.remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.submissiondate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMiddleTop = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.pnlMTop = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnReports = new UserComponents.ComButton(this.components);
            this.btnClose = new UserComponents.ComButton(this.components);
            this.btnSave_Attachment = new UserComponents.ComButton(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSearchStudentDocument = new System.Windows.Forms.Panel();
            this.cboStudentName = new UserComponents.ClsComboBox(this.components);
            this.pbSearchDoucment = new System.Windows.Forms.PictureBox();
            this.pnlAddDocument = new System.Windows.Forms.Panel();
            this.label78 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.btnAdd = new UserComponents.ComButton(this.components);
            this.label48 = new System.Windows.Forms.Label();
            this.lblAddDocument = new System.Windows.Forms.Label();
            this.pbDocumentPreview = new System.Windows.Forms.PictureBox();
            this.cboDocumentType = new UserComponents.ClsComboBox(this.components);
            this.dtpSubmissionDate = new System.Windows.Forms.DateTimePicker();
            this.label49 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tabTCDetails = new System.Windows.Forms.TabPage();
            this.gbTCDetails = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.txtStudNo = new UserComponents.clsAlphaNumTbx(this.components);
            this.chkTCInactiveStudent = new System.Windows.Forms.CheckBox();
            this.pnlSearchStudentTC = new System.Windows.Forms.Panel();
            this.cboStudentTC = new UserComponents.ClsComboBox(this.components);
            this.pbSearchTC = new System.Windows.Forms.PictureBox();
            this.txtWithdrw = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtLastCls = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtTcnum = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtConduct = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtProgres = new UserComponents.clsAlphaNumTbx(this.components);
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txtReason = new UserComponents.clsAlphaNumTbx(this.components);
            this.txtRemark = new UserComponents.clsAlphaNumTbx(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.btnTCClear = new System.Windows.Forms.Button();
            this.btnTcClose = new System.Windows.Forms.Button();
            this.btnTCSave = new System.Windows.Forms.Button();
            this.dtTC = new System.Windows.Forms.DateTimePicker();
            this.dtLeaving = new System.Windows.Forms.DateTimePicker();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tabStudSpecific = new System.Windows.Forms.TabPage();
            this.dgvOtherFee = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.feesname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feesid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feesamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feefrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboStartMonthSP = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pnlSearchStudentSF = new System.Windows.Forms.Panel();
            this.cboStudNmSpecific = new UserComponents.ClsComboBox(this.components);
            this.pbSearchSF = new System.Windows.Forms.PictureBox();
            this.btnOtherFeeClose = new UserComponents.ComButton(this.components);
            this.btnOtherFeeSave = new UserComponents.ComButton(this.components);
            this.btnOtherFeeClear = new System.Windows.Forms.Button();
            this.btnOtherFeeClose1 = new System.Windows.Forms.Button();
            this.btnOtherFeeSave1 = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.tabScholarshipDetails = new System.Windows.Forms.TabPage();
            this.pnlSDMain = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gbScholarshipDetails = new System.Windows.Forms.GroupBox();
            this.txtAmountSD = new UserComponents.ClsNumbers(this.components);
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.pnlStudentScholarship = new System.Windows.Forms.Panel();
            this.pnlSearchStudentSD = new System.Windows.Forms.Panel();
            this.cboStudentNameSD = new UserComponents.ClsComboBox(this.components);
            this.pbSearchSD = new System.Windows.Forms.PictureBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txtRemarksSD = new UserComponents.clsAlphaNumTbx(this.components);
            this.label97 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label95 = new System.Windows.Forms.Label();
            this.lvFeesMonths = new System.Windows.Forms.ListView();
            this.label94 = new System.Windows.Forms.Label();
            this.dtpScholarshipDate = new System.Windows.Forms.DateTimePicker();
            this.label96 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.pnlSDBottom = new System.Windows.Forms.Panel();
            this.btnDelete_SD = new UserComponents.ComButton(this.components);
            this.btnClear_SD = new UserComponents.ComButton(this.components);
            this.btnSave_SD = new UserComponents.ComButton(this.components);
            this.gbMonthlyPayDetails = new System.Windows.Forms.GroupBox();
            this.dgvScholarshipDetails = new UserComponents.ClsGridControl(this.components);
            this.ScholarshipId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SrNo_SD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName_SD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtNameSearch_SD = new UserComponents.clsAlphaNumTbx(this.components);
            this.pbSearch_SD = new System.Windows.Forms.PictureBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ofdDocument = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.pnlFromEnquiry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMagn)).BeginInit();
            this.tcRegister.SuspendLayout();
            this.tpPersonal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFatherName)).BeginInit();
            this.pnlBarcodeImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_snap)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grbFeesStruct.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.pnlHostelName.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlCollege.SuspendLayout();
            this.gbPreviousSchool.SuspendLayout();
            this.pnlNewReligion.SuspendLayout();
            this.pnlNewCategory.SuspendLayout();
            this.tpHealth.SuspendLayout();
            this.pnlTabletsAndAntibiotics.SuspendLayout();
            this.pnlTretments.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.pnlHandicap.SuspendLayout();
            this.gbHandicapO2.SuspendLayout();
            this.gbHandicapO1.SuspendLayout();
            this.pnlEyeSpece.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tcStudentAdmission.SuspendLayout();
            this.tabRegister.SuspendLayout();
            this.tabICard.SuspendLayout();
            this.gbIdentityCard.SuspendLayout();
            this.pnlICard.SuspendLayout();
            this.gbParameters.SuspendLayout();
            this.pnlOption.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.gbRegistrationDate.SuspendLayout();
            this.gbSettings.SuspendLayout();
            this.gbColor.SuspendLayout();
            this.pnlColorICard.SuspendLayout();
            this.gbIdType.SuspendLayout();
            this.gbICardLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).BeginInit();
            this.tabDocument.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlViewImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDocument)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachment)).BeginInit();
            this.pnlMiddleTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlSearchStudentDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchDoucment)).BeginInit();
            this.pnlAddDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDocumentPreview)).BeginInit();
            this.tabTCDetails.SuspendLayout();
            this.gbTCDetails.SuspendLayout();
            this.pnlSearchStudentTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchTC)).BeginInit();
            this.tabStudSpecific.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherFee)).BeginInit();
            this.pnlSearchStudentSF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchSF)).BeginInit();
            this.tabScholarshipDetails.SuspendLayout();
            this.pnlSDMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbScholarshipDetails.SuspendLayout();
            this.pnlStudentScholarship.SuspendLayout();
            this.pnlSearchStudentSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.pnlSDBottom.SuspendLayout();
            this.gbMonthlyPayDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScholarshipDetails)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch_SD)).BeginInit();
            this.SuspendLayout();

            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(219, 2);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(0, 20);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.pnlFromEnquiry);
            this.groupBox1.Controls.Add(this.tcRegister);
            this.groupBox1.Controls.Add(this.txtCBSEReg);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.cboLastRegNo);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.btnImport);
            this.groupBox1.Controls.Add(this.rdbArchive);
            this.groupBox1.Controls.Add(this.rdbInactive);
            this.groupBox1.Controls.Add(this.rdbActive);
            this.groupBox1.Controls.Add(this.btnDetails);
            this.groupBox1.Controls.Add(this.btnPrintAdmission);
            this.groupBox1.Controls.Add(this.lblHeading);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 502);
            this.groupBox1.TabIndex = 0;
            // 
            // pnlFromEnquiry
            // 
            this.pnlFromEnquiry.Controls.Add(this.lblStudent);
            this.pnlFromEnquiry.Controls.Add(this.ddlStudent);
            this.pnlFromEnquiry.Controls.Add(this.pbMagn);
            this.pnlFromEnquiry.Controls.Add(this.txtIncrementSearch);
            this.pnlFromEnquiry.Location = new System.Drawing.Point(6, 22);
            this.pnlFromEnquiry.Name = "pnlFromEnquiry";
            this.pnlFromEnquiry.Size = new System.Drawing.Size(296, 27);
            this.pnlFromEnquiry.TabIndex = 1;
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.ForeColor = System.Drawing.Color.Red;
            this.lblStudent.Location = new System.Drawing.Point(2, 7);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(135, 13);
            this.lblStudent.TabIndex = 38;
            this.lblStudent.Text = "Select from Pre-Admission :";
            // 
            // ddlStudent
            // 
            this.ddlStudent.FormattingEnabled = true;
            this.ddlStudent.Location = new System.Drawing.Point(128, 4);
            this.ddlStudent.Name = "ddlStudent";
            this.ddlStudent.Size = new System.Drawing.Size(90, 21);
            this.ddlStudent.TabIndex = 0;
            this.ddlStudent.SelectedIndexChanged += new System.EventHandler(this.ddlStudent_SelectedIndexChanged);
            // 
            // pbMagn
            // 
            this.pbMagn.Image = ((System.Drawing.Image)(resources.GetObject("pbMagn.Image")));
            this.pbMagn.Location = new System.Drawing.Point(221, 4);
            this.pbMagn.Name = "pbMagn";
            this.pbMagn.Size = new System.Drawing.Size(18, 20);
            this.pbMagn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMagn.TabIndex = 47;
            this.pbMagn.TabStop = false;
            this.pbMagn.Click += new System.EventHandler(this.pbMagn_Click);
            // 
            // txtIncrementSearch
            // 
            this.txtIncrementSearch.Location = new System.Drawing.Point(241, 5);
            this.txtIncrementSearch.Name = "txtIncrementSearch";
            this.txtIncrementSearch.Size = new System.Drawing.Size(52, 20);
            this.txtIncrementSearch.TabIndex = 1;
            this.txtIncrementSearch.TextChanged += new System.EventHandler(this.txtIncrementSearch_TextChanged);
            // 
            // tcRegister
            // 
            this.tcRegister.Controls.Add(this.tpPersonal);
            this.tcRegister.Controls.Add(this.tpOther);
            this.tcRegister.Controls.Add(this.tpHealth);
            this.tcRegister.Location = new System.Drawing.Point(4, 53);
            this.tcRegister.Name = "tcRegister";
            this.tcRegister.SelectedIndex = 0;
            this.tcRegister.Size = new System.Drawing.Size(619, 417);
            this.tcRegister.TabIndex = 4;
            // 
            // tpPersonal
            // 
            this.tpPersonal.Controls.Add(this.splitContainer1);
            this.tpPersonal.Location = new System.Drawing.Point(4, 22);
            this.tpPersonal.Name = "tpPersonal";
            this.tpPersonal.Padding = new System.Windows.Forms.Padding(3);
            this.tpPersonal.Size = new System.Drawing.Size(611, 391);
            this.tpPersonal.TabIndex = 0;
            this.tpPersonal.Text = "Personal Information";
            this.tpPersonal.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Size = new System.Drawing.Size(605, 385);
            this.splitContainer1.SplitterDistance = 428;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label105);
            this.groupBox2.Controls.Add(this.pbFatherName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lblMiddleNameMF);
            this.groupBox2.Controls.Add(this.txtAadhar);
            this.groupBox2.Controls.Add(this.label84);
            this.groupBox2.Controls.Add(this.lblAadharNoMF);
            this.groupBox2.Controls.Add(this.txtCurrentAddress);
            this.groupBox2.Controls.Add(this.label110);
            this.groupBox2.Controls.Add(this.pnlBarcodeImage);
            this.groupBox2.Controls.Add(this.txtFName);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.cboFeeCategory);
            this.groupBox2.Controls.Add(this.lblFeeCategory);
            this.groupBox2.Controls.Add(this.label86);
            this.groupBox2.Controls.Add(this.txtAttendanceId);
            this.groupBox2.Controls.Add(this.label108);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.txtPreRemarks);
            this.groupBox2.Controls.Add(this.cboCurriculumFollowed);
            this.groupBox2.Controls.Add(this.cboNationality);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.cboCity);
            this.groupBox2.Controls.Add(this.txtPincode);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.cboState);
            this.groupBox2.Controls.Add(this.txtM_MName);
            this.groupBox2.Controls.Add(this.txtM_LName);
            this.groupBox2.Controls.Add(this.txtM_FName);
            this.groupBox2.Controls.Add(this.chkAutoAdmNo);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.txtRegistrationNo);
            this.groupBox2.Controls.Add(this.txtF_MName);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.txtF_LName);
            this.groupBox2.Controls.Add(this.txtF_FName);
            this.groupBox2.Controls.Add(this.lblLNameMF);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.pb_snap);
            this.groupBox2.Controls.Add(this.dtJoining);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.dtpDOB);
            this.groupBox2.Controls.Add(this.lblMark);
            this.groupBox2.Controls.Add(this.txtAddress);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.rdoFemail);
            this.groupBox2.Controls.Add(this.label107);
            this.groupBox2.Controls.Add(this.rdoMail);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtLName);
            this.groupBox2.Controls.Add(this.txtMName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(426, 383);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Personal Information";
            // label105
            this.label105.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(335, 40);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(88, 13);
            this.label105.TabIndex = 163;
            this.label105.Text = "upload upto 200 kb image";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // pbFatherName
            this.pbFatherName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFatherName.Image = ((System.Drawing.Image)(resources.GetObject("pbFatherName.Image")));
            this.pbFatherName.Location = new System.Drawing.Point(132, 80);
            this.pbFatherName.Name = "pbFatherName";
            this.pbFatherName.Size = new System.Drawing.Size(11, 15);
            this.pbFatherName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFatherName.TabIndex = 149;
            this.pbFatherName.TabStop = false;
            this.pbFatherName.Click += new System.EventHandler(this.pbFatherName_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(288, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Last";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(171, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Middle";
            // 
            // lblMiddleNameMF
            // 
            this.lblMiddleNameMF.AutoSize = true;
            this.lblMiddleNameMF.ForeColor = System.Drawing.Color.Red;
            this.lblMiddleNameMF.Location = new System.Drawing.Point(163, 40);
            this.lblMiddleNameMF.Name = "lblMiddleNameMF";
            this.lblMiddleNameMF.Size = new System.Drawing.Size(11, 13);
            this.lblMiddleNameMF.TabIndex = 148;
            this.lblMiddleNameMF.Text = "*";
            // 
            // txtAadhar
            // 
            this.txtAadhar.Location = new System.Drawing.Point(344, 258);
            this.txtAadhar.MaxLength = 12;
            this.txtAadhar.Name = "txtAadhar";
            this.txtAadhar.Size = new System.Drawing.Size(69, 20);
            this.txtAadhar.TabIndex = 26;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(276, 261);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(89, 13);
            this.label84.TabIndex = 10;
            this.label84.Text = "Aadhar Card No :";
            // 
            // lblAadharNoMF
            // 
            this.lblAadharNoMF.AutoSize = true;
            this.lblAadharNoMF.ForeColor = System.Drawing.Color.Red;
            this.lblAadharNoMF.Location = new System.Drawing.Point(272, 258);
            this.lblAadharNoMF.Name = "lblAadharNoMF";
            this.lblAadharNoMF.Size = new System.Drawing.Size(11, 13);
            this.lblAadharNoMF.TabIndex = 11;
            this.lblAadharNoMF.Text = "*";
            // 
            // txtCurrentAddress
            // 
            this.txtCurrentAddress.Location = new System.Drawing.Point(53, 154);
            this.txtCurrentAddress.MaxLength = 250;
            this.txtCurrentAddress.Multiline = true;
            this.txtCurrentAddress.Name = "txtCurrentAddress";
            this.txtCurrentAddress.Size = new System.Drawing.Size(307, 26);
            this.txtCurrentAddress.TabIndex = 15;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(5, 156);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(51, 26);
            this.label110.TabIndex = 143;
            this.label110.Text = "Current\r\nAddress :";
            // 
            // pnlBarcodeImage
            // 
            this.pnlBarcodeImage.Controls.Add(this.pbBarcode);
            this.pnlBarcodeImage.Controls.Add(this.lblBarcodeNo);
            this.pnlBarcodeImage.Location = new System.Drawing.Point(332, 193);
            this.pnlBarcodeImage.Name = "pnlBarcodeImage";
            this.pnlBarcodeImage.Size = new System.Drawing.Size(85, 60);
            this.pnlBarcodeImage.TabIndex = 141;
            // 
            // pbBarcode
            // 
            this.pbBarcode.BackColor = System.Drawing.Color.Gainsboro;
            this.pbBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBarcode.Location = new System.Drawing.Point(0, 0);
            this.pbBarcode.Name = "pbBarcode";
            this.pbBarcode.Size = new System.Drawing.Size(85, 47);
            this.pbBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBarcode.TabIndex = 120;
            this.pbBarcode.TabStop = false;
            // 
            // lblBarcodeNo
            // 
            this.lblBarcodeNo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBarcodeNo.Location = new System.Drawing.Point(0, 47);
            this.lblBarcodeNo.Name = "lblBarcodeNo";
            this.lblBarcodeNo.Size = new System.Drawing.Size(85, 13);
            this.lblBarcodeNo.TabIndex = 0;
            // 
            // txtFName
            // 
            this.txtFName.Location = new System.Drawing.Point(52, 57);
            this.txtFName.MaxLength = 25;
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(86, 20);
            this.txtFName.TabIndex = 5;
            this.txtFName.Leave += new System.EventHandler(this.txtFName_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 258);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Curriculum :";
            // 
            // cboFeeCategory
            // 
            this.cboFeeCategory.DropDownHeight = 90;
            this.cboFeeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeCategory.FormattingEnabled = true;
            this.cboFeeCategory.IntegralHeight = false;
            this.cboFeeCategory.Location = new System.Drawing.Point(205, 256);
            this.cboFeeCategory.Name = "cboFeeCategory";
            this.cboFeeCategory.Size = new System.Drawing.Size(65, 21);
            this.cboFeeCategory.TabIndex = 25;
            this.cboFeeCategory.SelectedIndexChanged += new System.EventHandler(this.cboFeeCategory_SelectedIndexChanged);
            // 
            // lblFeeCategory
            // 
            this.lblFeeCategory.Location = new System.Drawing.Point(146, 259);
            this.lblFeeCategory.Name = "lblFeeCategory";
            this.lblFeeCategory.Size = new System.Drawing.Size(73, 14);
            this.lblFeeCategory.TabIndex = 7;
            this.lblFeeCategory.Text = "Fee Category :";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Red;
            this.label86.Location = new System.Drawing.Point(140, 256);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(11, 13);
            this.label86.TabIndex = 6;
            this.label86.Text = "*";
            // 
            // txtAttendanceId
            // 
            this.txtAttendanceId.BackColor = System.Drawing.Color.White;
            this.txtAttendanceId.ForeColor = System.Drawing.Color.Black;
            this.txtAttendanceId.Location = new System.Drawing.Point(383, 15);
            this.txtAttendanceId.MaxLength = 7;
            this.txtAttendanceId.Name = "txtAttendanceId";
            this.txtAttendanceId.Size = new System.Drawing.Size(38, 20);
            this.txtAttendanceId.TabIndex = 4;
            this.txtAttendanceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAttendanceId_KeyPress);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ForeColor = System.Drawing.Color.Red;
            this.label108.Location = new System.Drawing.Point(188, 233);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(11, 13);
            this.label108.TabIndex = 2;
            this.label108.Text = "*";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(325, 19);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(83, 13);
            this.label57.TabIndex = 4;
            this.label57.Text = "Attendance Id  :";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(188, 233);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(11, 13);
            this.label51.TabIndex = 131;
            this.label51.Text = "*";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(-1, 256);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(11, 13);
            this.label50.TabIndex = 130;
            this.label50.Text = "*";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 358);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 13);
            this.label34.TabIndex = 124;
            this.label34.Text = "Remark :";
            // 
            // txtPreRemarks
            // 
            this.txtPreRemarks.Location = new System.Drawing.Point(58, 355);
            this.txtPreRemarks.MaxLength = 200;
            this.txtPreRemarks.Multiline = true;
            this.txtPreRemarks.Name = "txtPreRemarks";
            this.txtPreRemarks.Size = new System.Drawing.Size(357, 26);
            this.txtPreRemarks.TabIndex = 28;
            // 
            // cboCurriculumFollowed
            // 
            this.cboCurriculumFollowed.FormattingEnabled = true;
            this.cboCurriculumFollowed.Location = new System.Drawing.Point(53, 255);
            this.cboCurriculumFollowed.Name = "cboCurriculumFollowed";
            this.cboCurriculumFollowed.Size = new System.Drawing.Size(83, 21);
            this.cboCurriculumFollowed.TabIndex = 24;
            // 
            // cboNationality
            // 
            this.cboNationality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboNationality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNationality.DropDownHeight = 90;
            this.cboNationality.FormattingEnabled = true;
            this.cboNationality.IntegralHeight = false;
            this.cboNationality.Location = new System.Drawing.Point(53, 184);
            this.cboNationality.MaxLength = 25;
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Size = new System.Drawing.Size(137, 21);
            this.cboNationality.TabIndex = 17;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 185);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 13);
            this.label26.TabIndex = 120;
            this.label26.Text = "Nationality :";
            // 
            // cboCity
            // 
            this.cboCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCity.DropDownHeight = 90;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.IntegralHeight = false;
            this.cboCity.Location = new System.Drawing.Point(53, 207);
            this.cboCity.MaxLength = 25;
            this.cboCity.Name = "cboCity";
            this.cboCity.Size = new System.Drawing.Size(137, 21);
            this.cboCity.TabIndex = 19;
            // 
            // txtPincode
            // 
            this.txtPincode.Location = new System.Drawing.Point(233, 210);
            this.txtPincode.MaxLength = 8;
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.Size = new System.Drawing.Size(50, 20);
            this.txtPincode.TabIndex = 20;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(190, 215);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(52, 13);
            this.label41.TabIndex = 116;
            this.label41.Text = "Pincode :";
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownHeight = 90;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(233, 188);
            this.cboState.MaxLength = 50;
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(90, 21);
            this.cboState.TabIndex = 18;
            // 
            // txtM_MName
            // 
            this.txtM_MName.Enabled = false;
            this.txtM_MName.Location = new System.Drawing.Point(145, 101);
            this.txtM_MName.MaxLength = 25;
            this.txtM_MName.Name = "txtM_MName";
            this.txtM_MName.Size = new System.Drawing.Size(90, 20);
            this.txtM_MName.TabIndex = 12;
            // 
            // txtM_LName
            // 
            this.txtM_LName.Enabled = false;
            this.txtM_LName.Location = new System.Drawing.Point(244, 101);
            this.txtM_LName.MaxLength = 25;
            this.txtM_LName.Name = "txtM_LName";
            this.txtM_LName.Size = new System.Drawing.Size(115, 20);
            this.txtM_LName.TabIndex = 13;
            // 
            // txtM_FName
            // 
            this.txtM_FName.Enabled = false;
            this.txtM_FName.Location = new System.Drawing.Point(52, 101);
            this.txtM_FName.MaxLength = 25;
            this.txtM_FName.Name = "txtM_FName";
            this.txtM_FName.Size = new System.Drawing.Size(86, 20);
            this.txtM_FName.TabIndex = 11;
            // 
            // chkAutoAdmNo
            // 
            this.chkAutoAdmNo.AutoSize = true;
            this.chkAutoAdmNo.Location = new System.Drawing.Point(112, 18);
            this.chkAutoAdmNo.Name = "chkAutoAdmNo";
            this.chkAutoAdmNo.Size = new System.Drawing.Size(105, 17);
            this.chkAutoAdmNo.TabIndex = 1;
            this.chkAutoAdmNo.Text = "use auto number";
            this.chkAutoAdmNo.UseVisualStyleBackColor = true;
            this.chkAutoAdmNo.CheckedChanged += new System.EventHandler(this.chkAutoAdmNo_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(4, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(46, 13);
            this.label39.TabIndex = 110;
            this.label39.Text = "Mother :";
            // 
            // txtRegistrationNo
            // 
            this.txtRegistrationNo.ForeColor = System.Drawing.Color.Red;
            this.txtRegistrationNo.Location = new System.Drawing.Point(64, 15);
            this.txtRegistrationNo.MaxLength = 30;
            this.txtRegistrationNo.Name = "txtRegistrationNo";
            this.txtRegistrationNo.Size = new System.Drawing.Size(45, 20);
            this.txtRegistrationNo.TabIndex = 0;
            // 
            // txtF_MName
            // 
            this.txtF_MName.Enabled = false;
            this.txtF_MName.Location = new System.Drawing.Point(145, 79);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
