namespace SM.Forms
{
    partial class frmTrainerRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrainerRegister));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcStaff = new System.Windows.Forms.TabControl();
            this.tpStaffRegistration = new System.Windows.Forms.TabPage();
            this.pnlStaffRegistration = new System.Windows.Forms.Panel();
            this.btnPrintRegistration = new SM.UserComponents.ComButton(this.components);
            this.tcStaffRegistration = new System.Windows.Forms.TabControl();
            this.tpPersonal = new System.Windows.Forms.TabPage();
            this.gbPersonalInfo = new System.Windows.Forms.GroupBox();
            this.pnlBarcodeImage = new System.Windows.Forms.Panel();
            this.pbBarcode = new System.Windows.Forms.PictureBox();
            this.lblBarcodeNo = new System.Windows.Forms.Label();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.cboBloodGroup = new SM.UserComponents.ClsComboBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDesignation = new SM.UserComponents.clsChar(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtF_LName = new SM.UserComponents.clsChar(this.components);
            this.txtF_MName = new SM.UserComponents.clsChar(this.components);
            this.txtF_FName = new SM.UserComponents.clsChar(this.components);
            this.gbGender = new System.Windows.Forms.GroupBox();
            this.rdoFemail = new System.Windows.Forms.RadioButton();
            this.rdoMail = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtalternateContact = new SM.UserComponents.ClsMobileNo(this.components);
            this.lblContact = new System.Windows.Forms.Label();
            this.ddlCategory = new SM.UserComponents.ClsComboBox(this.components);
            this.dtpDOJ = new System.Windows.Forms.DateTimePicker();
            this.lblCategory = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDOJ = new System.Windows.Forms.Label();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.txtContact = new SM.UserComponents.ClsMobileNo(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pb_snap = new System.Windows.Forms.PictureBox();
            this.lstCourses = new System.Windows.Forms.ListView();
            this.lblSubjectCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.txtEmail = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.gbEducationExp = new System.Windows.Forms.GroupBox();
            this.pnlNewEducation = new System.Windows.Forms.Panel();
            this.btnEducationClose = new System.Windows.Forms.Button();
            this.btnEducationSave = new System.Windows.Forms.Button();
            this.txtNewEducation = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.btnNewEducation = new System.Windows.Forms.Button();
            this.ddlEducation = new SM.UserComponents.ClsComboBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtExperience = new SM.UserComponents.ClsNumbers(this.components);
            this.txtLastEmployer = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblEmployer = new System.Windows.Forms.Label();
            this.lblExperience = new System.Windows.Forms.Label();
            this.lblFName = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtLName = new SM.UserComponents.clsChar(this.components);
            this.txtMName = new SM.UserComponents.clsChar(this.components);
            this.txtFName = new SM.UserComponents.clsChar(this.components);
            this.lblLName = new System.Windows.Forms.Label();
            this.lblMName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.txtHobbies = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtDrivingLicenceNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtVoterIdNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtBPLCardNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtUANNo = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtPFNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPanNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAadhar = new SM.UserComponents.ClsMobileNo(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtBranch = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtNameOfBank = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtIFSCCode = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtACNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpMarriageDate = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.lblSpouseName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlMaritalStatus = new SM.UserComponents.ClsComboBox(this.components);
            this.txtSpouseName = new SM.UserComponents.clsChar(this.components);
            this.lbSpouseContact = new System.Windows.Forms.Label();
            this.txtSpouseContact = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtFContact = new SM.UserComponents.ClsMobileNo(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblShowMsg = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.rdbInactive = new System.Windows.Forms.RadioButton();
            this.rdbActive = new System.Windows.Forms.RadioButton();
            this.gdvTrainerList = new SM.UserComponents.ClsGridControl(this.components);
            this.rdbNonTeaching = new System.Windows.Forms.RadioButton();
            this.txtAttendanceId = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbTeaching = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.lblStaffType = new System.Windows.Forms.Label();
            this.txtStaffRegNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label30 = new System.Windows.Forms.Label();
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnDelete = new SM.UserComponents.ComButton(this.components);
            this.tpDocument = new System.Windows.Forms.TabPage();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlViewImage = new System.Windows.Forms.Panel();
            this.lnkCloseDocument = new System.Windows.Forms.LinkLabel();
            this.lnkPrint = new System.Windows.Forms.LinkLabel();
            this.lnkDownload = new System.Windows.Forms.LinkLabel();
            this.pbDocument = new System.Windows.Forms.PictureBox();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.dgvAttachment = new SM.UserComponents.ClsGridControl(this.components);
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
            this.btnReports = new SM.UserComponents.ComButton(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnSave_Attachment = new SM.UserComponents.ComButton(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBarcode = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBarcodeSearch = new System.Windows.Forms.TextBox();
            this.pnlAddDocument = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.btnAdd = new SM.UserComponents.ComButton(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.lblAddDocument = new System.Windows.Forms.Label();
            this.pbDocumentPreview = new System.Windows.Forms.PictureBox();
            this.cboDocumentType = new SM.UserComponents.ClsComboBox(this.components);
            this.dtpSubmissionDate = new System.Windows.Forms.DateTimePicker();
            this.txtStaffNameSearch = new SM.UserComponents.clsChar(this.components);
            this.cboStaffName = new SM.UserComponents.ClsComboBox(this.components);
            this.label49 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.openStaffPhoto = new System.Windows.Forms.OpenFileDialog();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tcStaff.SuspendLayout();
            this.tpStaffRegistration.SuspendLayout();
            this.pnlStaffRegistration.SuspendLayout();
            this.tcStaffRegistration.SuspendLayout();
            this.tpPersonal.SuspendLayout();
            this.gbPersonalInfo.SuspendLayout();
            this.pnlBarcodeImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarcode)).BeginInit();
            this.gbGender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_snap)).BeginInit();
            this.gbEducationExp.SuspendLayout();
            this.pnlNewEducation.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvTrainerList)).BeginInit();
            this.tpDocument.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlViewImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDocument)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachment)).BeginInit();
            this.pnlMiddleTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBarcode.SuspendLayout();
            this.pnlAddDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDocumentPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tcStaff);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(645, 530);
            this.panel1.TabIndex = 0;
            // 
            // tcStaff
            // 
            this.tcStaff.Controls.Add(this.tpStaffRegistration);
            this.tcStaff.Controls.Add(this.tpDocument);
            this.tcStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcStaff.Location = new System.Drawing.Point(0, 0);
            this.tcStaff.Name = "tcStaff";
            this.tcStaff.SelectedIndex = 0;
            this.tcStaff.Size = new System.Drawing.Size(645, 530);
            this.tcStaff.TabIndex = 139;
            this.tcStaff.SelectedIndexChanged += new System.EventHandler(this.tcStaff_SelectedIndexChanged);
            // 
            // tpStaffRegistration
            // 
            this.tpStaffRegistration.Controls.Add(this.pnlStaffRegistration);
            this.tpStaffRegistration.Location = new System.Drawing.Point(4, 22);
            this.tpStaffRegistration.Name = "tpStaffRegistration";
            this.tpStaffRegistration.Padding = new System.Windows.Forms.Padding(3);
            this.tpStaffRegistration.Size = new System.Drawing.Size(637, 504);
            this.tpStaffRegistration.TabIndex = 0;
            this.tpStaffRegistration.Text = "Staff Registration";
            this.tpStaffRegistration.UseVisualStyleBackColor = true;
            // 
            // pnlStaffRegistration
            // 
            this.pnlStaffRegistration.Controls.Add(this.btnPrintRegistration);
            this.pnlStaffRegistration.Controls.Add(this.tcStaffRegistration);
            this.pnlStaffRegistration.Controls.Add(this.lblHeading);
            this.pnlStaffRegistration.Controls.Add(this.lblShowMsg);
            this.pnlStaffRegistration.Controls.Add(this.pnlStatus);
            this.pnlStaffRegistration.Controls.Add(this.gdvTrainerList);
            this.pnlStaffRegistration.Controls.Add(this.rdbNonTeaching);
            this.pnlStaffRegistration.Controls.Add(this.txtAttendanceId);
            this.pnlStaffRegistration.Controls.Add(this.rdbTeaching);
            this.pnlStaffRegistration.Controls.Add(this.label57);
            this.pnlStaffRegistration.Controls.Add(this.lblStaffType);
            this.pnlStaffRegistration.Controls.Add(this.txtStaffRegNo);
            this.pnlStaffRegistration.Controls.Add(this.label30);
            this.pnlStaffRegistration.Controls.Add(this.btnCancel);
            this.pnlStaffRegistration.Controls.Add(this.btnSave);
            this.pnlStaffRegistration.Controls.Add(this.btnClear);
            this.pnlStaffRegistration.Controls.Add(this.btnDelete);
            this.pnlStaffRegistration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStaffRegistration.Location = new System.Drawing.Point(3, 3);
            this.pnlStaffRegistration.Name = "pnlStaffRegistration";
            this.pnlStaffRegistration.Size = new System.Drawing.Size(631, 498);
            this.pnlStaffRegistration.TabIndex = 0;
            // 
            // btnPrintRegistration
            // 
            this.btnPrintRegistration.Enabled = false;
            this.btnPrintRegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintRegistration.Location = new System.Drawing.Point(367, 352);
            this.btnPrintRegistration.Name = "btnPrintRegistration";
            this.btnPrintRegistration.Size = new System.Drawing.Size(75, 23);
            this.btnPrintRegistration.TabIndex = 137;
            this.btnPrintRegistration.Text = "Print";
            this.btnPrintRegistration.UseVisualStyleBackColor = true;
            this.btnPrintRegistration.Click += new System.EventHandler(this.btnPrintRegistration_Click);
            // 
            // tcStaffRegistration
            // 
            this.tcStaffRegistration.Controls.Add(this.tpPersonal);
            this.tcStaffRegistration.Controls.Add(this.tpOther);
            this.tcStaffRegistration.Location = new System.Drawing.Point(3, 45);
            this.tcStaffRegistration.Name = "tcStaffRegistration";
            this.tcStaffRegistration.SelectedIndex = 0;
            this.tcStaffRegistration.Size = new System.Drawing.Size(631, 304);
            this.tcStaffRegistration.TabIndex = 0;
            // 
            // tpPersonal
            // 
            this.tpPersonal.Controls.Add(this.gbPersonalInfo);
            this.tpPersonal.Location = new System.Drawing.Point(4, 22);
            this.tpPersonal.Name = "tpPersonal";
            this.tpPersonal.Padding = new System.Windows.Forms.Padding(3);
            this.tpPersonal.Size = new System.Drawing.Size(623, 278);
            this.tpPersonal.TabIndex = 1;
            this.tpPersonal.Text = "Personal Information";
            this.tpPersonal.UseVisualStyleBackColor = true;
            // 
            // gbPersonalInfo
            // 
            this.gbPersonalInfo.Controls.Add(this.label25);
            this.gbPersonalInfo.Controls.Add(this.pnlBarcodeImage);
            this.gbPersonalInfo.Controls.Add(this.cboDepartment);
            this.gbPersonalInfo.Controls.Add(this.cboBloodGroup);
            this.gbPersonalInfo.Controls.Add(this.label11);
            this.gbPersonalInfo.Controls.Add(this.cboCity);
            this.gbPersonalInfo.Controls.Add(this.label8);
            this.gbPersonalInfo.Controls.Add(this.txtDesignation);
            this.gbPersonalInfo.Controls.Add(this.label6);
            this.gbPersonalInfo.Controls.Add(this.txtF_LName);
            this.gbPersonalInfo.Controls.Add(this.txtF_MName);
            this.gbPersonalInfo.Controls.Add(this.txtF_FName);
            this.gbPersonalInfo.Controls.Add(this.gbGender);
            this.gbPersonalInfo.Controls.Add(this.label9);
            this.gbPersonalInfo.Controls.Add(this.label5);
            this.gbPersonalInfo.Controls.Add(this.txtalternateContact);
            this.gbPersonalInfo.Controls.Add(this.lblContact);
            this.gbPersonalInfo.Controls.Add(this.ddlCategory);
            this.gbPersonalInfo.Controls.Add(this.dtpDOJ);
            this.gbPersonalInfo.Controls.Add(this.lblCategory);
            this.gbPersonalInfo.Controls.Add(this.label7);
            this.gbPersonalInfo.Controls.Add(this.lblDOJ);
            this.gbPersonalInfo.Controls.Add(this.dtpDOB);
            this.gbPersonalInfo.Controls.Add(this.txtContact);
            this.gbPersonalInfo.Controls.Add(this.label1);
            this.gbPersonalInfo.Controls.Add(this.label33);
            this.gbPersonalInfo.Controls.Add(this.pb_snap);
            this.gbPersonalInfo.Controls.Add(this.lstCourses);
            this.gbPersonalInfo.Controls.Add(this.lblSubjectCount);
            this.gbPersonalInfo.Controls.Add(this.label3);
            this.gbPersonalInfo.Controls.Add(this.lblMark);
            this.gbPersonalInfo.Controls.Add(this.txtEmail);
            this.gbPersonalInfo.Controls.Add(this.txtAddress);
            this.gbPersonalInfo.Controls.Add(this.gbEducationExp);
            this.gbPersonalInfo.Controls.Add(this.lblFName);
            this.gbPersonalInfo.Controls.Add(this.lblEmail);
            this.gbPersonalInfo.Controls.Add(this.lblCity);
            this.gbPersonalInfo.Controls.Add(this.lblAddress);
            this.gbPersonalInfo.Controls.Add(this.txtLName);
            this.gbPersonalInfo.Controls.Add(this.txtMName);
            this.gbPersonalInfo.Controls.Add(this.txtFName);
            this.gbPersonalInfo.Controls.Add(this.lblLName);
            this.gbPersonalInfo.Controls.Add(this.lblMName);
            this.gbPersonalInfo.Controls.Add(this.lblName);
            this.gbPersonalInfo.Location = new System.Drawing.Point(6, 1);
            this.gbPersonalInfo.Name = "gbPersonalInfo";
            this.gbPersonalInfo.Size = new System.Drawing.Size(619, 274);
            this.gbPersonalInfo.TabIndex = 0;
            this.gbPersonalInfo.TabStop = false;
            // 
            // pnlBarcodeImage
            // 
            this.pnlBarcodeImage.Controls.Add(this.pbBarcode);
            this.pnlBarcodeImage.Controls.Add(this.lblBarcodeNo);
            this.pnlBarcodeImage.Location = new System.Drawing.Point(527, 41);
            this.pnlBarcodeImage.Name = "pnlBarcodeImage";
            this.pnlBarcodeImage.Size = new System.Drawing.Size(85, 60);
            this.pnlBarcodeImage.TabIndex = 120;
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
            this.lblBarcodeNo.TabIndex = 1;
            // 
            // cboDepartment
            // 
            this.cboDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDepartment.DropDownHeight = 90;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.IntegralHeight = false;
            this.cboDepartment.Location = new System.Drawing.Point(97, 171);
            this.cboDepartment.MaxLength = 25;
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(99, 21);
            this.cboDepartment.TabIndex = 17;
            // 
            // cboBloodGroup
            // 
            this.cboBloodGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBloodGroup.FormattingEnabled = true;
            this.cboBloodGroup.Items.AddRange(new object[] {
            "Select",
            "A+",
            "A-",
            "B+",
            "B-",
            "O+",
            "O-",
            "AB+",
            "AB-"});
            this.cboBloodGroup.Location = new System.Drawing.Point(409, 150);
            this.cboBloodGroup.Name = "cboBloodGroup";
            this.cboBloodGroup.Size = new System.Drawing.Size(50, 21);
            this.cboBloodGroup.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(337, 152);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 118;
            this.label11.Text = "Blood Group : ";
            // 
            // cboCity
            // 
            this.cboCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCity.DropDownHeight = 90;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.IntegralHeight = false;
            this.cboCity.Location = new System.Drawing.Point(368, 107);
            this.cboCity.MaxLength = 25;
            this.cboCity.Name = "cboCity";
            this.cboCity.Size = new System.Drawing.Size(91, 21);
            this.cboCity.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 18);
            this.label8.TabIndex = 117;
            this.label8.Text = "Department :";
            // 
            // txtDesignation
            // 
            this.txtDesignation.Location = new System.Drawing.Point(264, 172);
            this.txtDesignation.MaxLength = 50;
            this.txtDesignation.Name = "txtDesignation";
            this.txtDesignation.Size = new System.Drawing.Size(195, 20);
            this.txtDesignation.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(202, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 18);
            this.label6.TabIndex = 115;
            this.label6.Text = "Designation :";
            // 
            // txtF_LName
            // 
            this.txtF_LName.Location = new System.Drawing.Point(342, 47);
            this.txtF_LName.MaxLength = 50;
            this.txtF_LName.Name = "txtF_LName";
            this.txtF_LName.Size = new System.Drawing.Size(117, 20);
            this.txtF_LName.TabIndex = 5;
            // 
            // txtF_MName
            // 
            this.txtF_MName.Location = new System.Drawing.Point(220, 47);
            this.txtF_MName.MaxLength = 50;
            this.txtF_MName.Name = "txtF_MName";
            this.txtF_MName.Size = new System.Drawing.Size(117, 20);
            this.txtF_MName.TabIndex = 4;
            // 
            // txtF_FName
            // 
            this.txtF_FName.Location = new System.Drawing.Point(97, 47);
            this.txtF_FName.MaxLength = 50;
            this.txtF_FName.Name = "txtF_FName";
            this.txtF_FName.Size = new System.Drawing.Size(117, 20);
            this.txtF_FName.TabIndex = 3;
            // 
            // gbGender
            // 
            this.gbGender.Controls.Add(this.rdoFemail);
            this.gbGender.Controls.Add(this.rdoMail);
            this.gbGender.Location = new System.Drawing.Point(340, 71);
            this.gbGender.Name = "gbGender";
            this.gbGender.Size = new System.Drawing.Size(117, 35);
            this.gbGender.TabIndex = 7;
            this.gbGender.TabStop = false;
            this.gbGender.Text = "Gender";
            // 
            // rdoFemail
            // 
            this.rdoFemail.AutoSize = true;
            this.rdoFemail.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoFemail.Location = new System.Drawing.Point(51, 16);
            this.rdoFemail.Name = "rdoFemail";
            this.rdoFemail.Size = new System.Drawing.Size(59, 16);
            this.rdoFemail.TabIndex = 9;
            this.rdoFemail.Text = "Female";
            this.rdoFemail.UseVisualStyleBackColor = true;
            // 
            // rdoMail
            // 
            this.rdoMail.AutoSize = true;
            this.rdoMail.Checked = true;
            this.rdoMail.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoMail.Location = new System.Drawing.Point(3, 16);
            this.rdoMail.Name = "rdoMail";
            this.rdoMail.Size = new System.Drawing.Size(48, 16);
            this.rdoMail.TabIndex = 7;
            this.rdoMail.TabStop = true;
            this.rdoMail.Text = "Male";
            this.rdoMail.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 16);
            this.label9.TabIndex = 114;
            this.label9.Text = "Father/Husband:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(167, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 17);
            this.label5.TabIndex = 108;
            this.label5.Text = "Alternate Contact :";
            // 
            // txtalternateContact
            // 
            this.txtalternateContact.Location = new System.Drawing.Point(264, 108);
            this.txtalternateContact.MaxLength = 20;
            this.txtalternateContact.Name = "txtalternateContact";
            this.txtalternateContact.Size = new System.Drawing.Size(73, 20);
            this.txtalternateContact.TabIndex = 10;
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(13, 109);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(50, 13);
            this.lblContact.TabIndex = 8;
            this.lblContact.Text = "Contact :";
            // 
            // ddlCategory
            // 
            this.ddlCategory.FormattingEnabled = true;
            this.ddlCategory.Items.AddRange(new object[] {
            "Select",
            "GENERAL",
            "SC",
            "ST",
            "NT",
            "OBC",
            "VJ",
            "MINORITY",
            "OTHER..."});
            this.ddlCategory.Location = new System.Drawing.Point(264, 150);
            this.ddlCategory.Name = "ddlCategory";
            this.ddlCategory.Size = new System.Drawing.Size(66, 21);
            this.ddlCategory.TabIndex = 15;
            // 
            // dtpDOJ
            // 
            this.dtpDOJ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDOJ.Location = new System.Drawing.Point(97, 150);
            this.dtpDOJ.Name = "dtpDOJ";
            this.dtpDOJ.Size = new System.Drawing.Size(99, 20);
            this.dtpDOJ.TabIndex = 14;
            this.dtpDOJ.ValueChanged += new System.EventHandler(this.dtpDOJ_ValueChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(202, 152);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(55, 21);
            this.lblCategory.TabIndex = 102;
            this.lblCategory.Text = "Category :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(2, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 13);
            this.label7.TabIndex = 89;
            this.label7.Text = "*";
            // 
            // lblDOJ
            // 
            this.lblDOJ.Location = new System.Drawing.Point(10, 152);
            this.lblDOJ.Name = "lblDOJ";
            this.lblDOJ.Size = new System.Drawing.Size(72, 19);
            this.lblDOJ.TabIndex = 17;
            this.lblDOJ.Text = "Joining Date :";
            // 
            // dtpDOB
            // 
            this.dtpDOB.CustomFormat = "";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDOB.Location = new System.Drawing.Point(97, 129);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new System.Drawing.Size(99, 20);
            this.dtpDOB.TabIndex = 12;
            this.dtpDOB.Value = new System.DateTime(2009, 12, 14, 0, 0, 0, 0);
            this.dtpDOB.ValueChanged += new System.EventHandler(this.dtpDOB_ValueChanged);
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(97, 108);
            this.txtContact.MaxLength = 20;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(66, 20);
            this.txtContact.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Date of Birth :";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(473, 104);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 6;
            this.label33.Text = "Add Photo";
            this.label33.Click += new System.EventHandler(this.label33_Click);
            this.label33.MouseLeave += new System.EventHandler(this.label33_MouseLeave);
            this.label33.MouseHover += new System.EventHandler(this.label33_MouseHover);
            // 
            // pb_snap
            // 
            this.pb_snap.BackColor = System.Drawing.Color.Gainsboro;
            this.pb_snap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_snap.Image = ((System.Drawing.Image)(resources.GetObject("pb_snap.Image")));
            this.pb_snap.Location = new System.Drawing.Point(470, 27);
            this.pb_snap.Name = "pb_snap";
            this.pb_snap.Size = new System.Drawing.Size(51, 74);
            this.pb_snap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_snap.TabIndex = 98;
            this.pb_snap.TabStop = false;
            this.pb_snap.Click += new System.EventHandler(this.pb_snap_Click);
            // 
            // lstCourses
            // 
            this.lstCourses.CheckBoxes = true;
            this.lstCourses.Location = new System.Drawing.Point(462, 140);
            this.lstCourses.Name = "lstCourses";
            this.lstCourses.ShowItemToolTips = true;
            this.lstCourses.Size = new System.Drawing.Size(152, 129);
            this.lstCourses.TabIndex = 24;
            this.lstCourses.UseCompatibleStateImageBehavior = false;
            // 
            // lblSubjectCount
            // 
            this.lblSubjectCount.Location = new System.Drawing.Point(460, 123);
            this.lblSubjectCount.Name = "lblSubjectCount";
            this.lblSubjectCount.Size = new System.Drawing.Size(82, 15);
            this.lblSubjectCount.TabIndex = 97;
            this.lblSubjectCount.Text = "Subject :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(365, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "*";
            this.label3.Visible = false;
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(122, 11);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 13);
            this.lblMark.TabIndex = 83;
            this.lblMark.Text = "*";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(264, 129);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(195, 20);
            this.txtEmail.TabIndex = 13;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(97, 69);
            this.txtAddress.MaxLength = 150;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(240, 37);
            this.txtAddress.TabIndex = 6;
            // 
            // gbEducationExp
            // 
            this.gbEducationExp.Controls.Add(this.pnlNewEducation);
            this.gbEducationExp.Controls.Add(this.btnNewEducation);
            this.gbEducationExp.Controls.Add(this.ddlEducation);
            this.gbEducationExp.Controls.Add(this.label2);
            this.gbEducationExp.Controls.Add(this.txtExperience);
            this.gbEducationExp.Controls.Add(this.txtLastEmployer);
            this.gbEducationExp.Controls.Add(this.lblEmployer);
            this.gbEducationExp.Controls.Add(this.lblExperience);
            this.gbEducationExp.Location = new System.Drawing.Point(6, 197);
            this.gbEducationExp.Name = "gbEducationExp";
            this.gbEducationExp.Size = new System.Drawing.Size(452, 72);
            this.gbEducationExp.TabIndex = 19;
            this.gbEducationExp.TabStop = false;
            this.gbEducationExp.Text = "Education / Experience";
            // 
            // pnlNewEducation
            // 
            this.pnlNewEducation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewEducation.Controls.Add(this.btnEducationClose);
            this.pnlNewEducation.Controls.Add(this.btnEducationSave);
            this.pnlNewEducation.Controls.Add(this.txtNewEducation);
            this.pnlNewEducation.Controls.Add(this.label48);
            this.pnlNewEducation.Location = new System.Drawing.Point(5, 15);
            this.pnlNewEducation.Name = "pnlNewEducation";
            this.pnlNewEducation.Size = new System.Drawing.Size(239, 29);
            this.pnlNewEducation.TabIndex = 134;
            this.pnlNewEducation.Visible = false;
            // 
            // btnEducationClose
            // 
            this.btnEducationClose.Location = new System.Drawing.Point(194, 4);
            this.btnEducationClose.Name = "btnEducationClose";
            this.btnEducationClose.Size = new System.Drawing.Size(41, 21);
            this.btnEducationClose.TabIndex = 3;
            this.btnEducationClose.Text = "Close";
            this.btnEducationClose.UseVisualStyleBackColor = true;
            this.btnEducationClose.Click += new System.EventHandler(this.btnEducationClose_Click);
            // 
            // btnEducationSave
            // 
            this.btnEducationSave.Location = new System.Drawing.Point(150, 4);
            this.btnEducationSave.Name = "btnEducationSave";
            this.btnEducationSave.Size = new System.Drawing.Size(40, 21);
            this.btnEducationSave.TabIndex = 2;
            this.btnEducationSave.Text = "Save";
            this.btnEducationSave.UseVisualStyleBackColor = true;
            this.btnEducationSave.Click += new System.EventHandler(this.btnEducationSave_Click);
            // 
            // txtNewEducation
            // 
            this.txtNewEducation.Location = new System.Drawing.Point(58, 5);
            this.txtNewEducation.Name = "txtNewEducation";
            this.txtNewEducation.Size = new System.Drawing.Size(89, 20);
            this.txtNewEducation.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(2, 8);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "Education :";
            // 
            // btnNewEducation
            // 
            this.btnNewEducation.Location = new System.Drawing.Point(197, 20);
            this.btnNewEducation.Name = "btnNewEducation";
            this.btnNewEducation.Size = new System.Drawing.Size(37, 19);
            this.btnNewEducation.TabIndex = 133;
            this.btnNewEducation.Text = "New";
            this.btnNewEducation.UseVisualStyleBackColor = true;
            this.btnNewEducation.Click += new System.EventHandler(this.btnNewEducation_Click);
            // 
            // ddlEducation
            // 
            this.ddlEducation.FormattingEnabled = true;
            this.ddlEducation.Items.AddRange(new object[] {
            "Select",
            "Under Graduate",
            "Graduate",
            "Post Graduate",
            "Ph.D"});
            this.ddlEducation.Location = new System.Drawing.Point(111, 20);
            this.ddlEducation.Name = "ddlEducation";
            this.ddlEducation.Size = new System.Drawing.Size(84, 21);
            this.ddlEducation.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Education :";
            // 
            // txtExperience
            // 
            this.txtExperience.Location = new System.Drawing.Point(111, 46);
            this.txtExperience.MaxLength = 4;
            this.txtExperience.Name = "txtExperience";
            this.txtExperience.Size = new System.Drawing.Size(32, 20);
            this.txtExperience.TabIndex = 20;
            // 
            // txtLastEmployer
            // 
            this.txtLastEmployer.Location = new System.Drawing.Point(258, 38);
            this.txtLastEmployer.MaxLength = 100;
            this.txtLastEmployer.Multiline = true;
            this.txtLastEmployer.Name = "txtLastEmployer";
            this.txtLastEmployer.Size = new System.Drawing.Size(192, 28);
            this.txtLastEmployer.TabIndex = 21;
            // 
            // lblEmployer
            // 
            this.lblEmployer.Location = new System.Drawing.Point(153, 49);
            this.lblEmployer.Name = "lblEmployer";
            this.lblEmployer.Size = new System.Drawing.Size(79, 13);
            this.lblEmployer.TabIndex = 4;
            this.lblEmployer.Text = "Last Employer :";
            // 
            // lblExperience
            // 
            this.lblExperience.Location = new System.Drawing.Point(6, 48);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(109, 18);
            this.lblExperience.TabIndex = 3;
            this.lblExperience.Text = "Years of Experience :";
            // 
            // lblFName
            // 
            this.lblFName.Location = new System.Drawing.Point(129, 11);
            this.lblFName.Name = "lblFName";
            this.lblFName.Size = new System.Drawing.Size(26, 13);
            this.lblFName.TabIndex = 15;
            this.lblFName.Text = "First";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(202, 132);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(56, 13);
            this.lblEmail.TabIndex = 13;
            this.lblEmail.Text = "E-Mail ID :";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(337, 111);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 19);
            this.lblCity.TabIndex = 7;
            this.lblCity.Text = "City :";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(10, 78);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(51, 13);
            this.lblAddress.TabIndex = 6;
            this.lblAddress.Text = "Address :";
            // 
            // txtLName
            // 
            this.txtLName.Location = new System.Drawing.Point(342, 25);
            this.txtLName.MaxLength = 50;
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(117, 20);
            this.txtLName.TabIndex = 2;
            // 
            // txtMName
            // 
            this.txtMName.Location = new System.Drawing.Point(220, 25);
            this.txtMName.MaxLength = 50;
            this.txtMName.Name = "txtMName";
            this.txtMName.Size = new System.Drawing.Size(117, 20);
            this.txtMName.TabIndex = 1;
            // 
            // txtFName
            // 
            this.txtFName.Location = new System.Drawing.Point(97, 25);
            this.txtFName.MaxLength = 50;
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(117, 20);
            this.txtFName.TabIndex = 0;
            // 
            // lblLName
            // 
            this.lblLName.Location = new System.Drawing.Point(374, 11);
            this.lblLName.Name = "lblLName";
            this.lblLName.Size = new System.Drawing.Size(27, 13);
            this.lblLName.TabIndex = 2;
            this.lblLName.Text = "Last";
            // 
            // lblMName
            // 
            this.lblMName.Location = new System.Drawing.Point(243, 11);
            this.lblMName.Name = "lblMName";
            this.lblMName.Size = new System.Drawing.Size(38, 13);
            this.lblMName.TabIndex = 1;
            this.lblMName.Text = "Middle";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name :";
            // 
            // tpOther
            // 
            this.tpOther.Controls.Add(this.txtHobbies);
            this.tpOther.Controls.Add(this.label24);
            this.tpOther.Controls.Add(this.groupBox3);
            this.tpOther.Controls.Add(this.groupBox2);
            this.tpOther.Controls.Add(this.groupBox1);
            this.tpOther.Controls.Add(this.txtFContact);
            this.tpOther.Controls.Add(this.label10);
            this.tpOther.Location = new System.Drawing.Point(4, 22);
            this.tpOther.Name = "tpOther";
            this.tpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tpOther.Size = new System.Drawing.Size(623, 278);
            this.tpOther.TabIndex = 2;
            this.tpOther.Text = "Other Information";
            this.tpOther.UseVisualStyleBackColor = true;
            // 
            // txtHobbies
            // 
            this.txtHobbies.Location = new System.Drawing.Point(67, 230);
            this.txtHobbies.MaxLength = 100;
            this.txtHobbies.Name = "txtHobbies";
            this.txtHobbies.Size = new System.Drawing.Size(284, 20);
            this.txtHobbies.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(14, 233);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 13);
            this.label24.TabIndex = 155;
            this.label24.Text = "Hobbies :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtDrivingLicenceNo);
            this.groupBox3.Controls.Add(this.txtVoterIdNo);
            this.groupBox3.Controls.Add(this.txtBPLCardNo);
            this.groupBox3.Controls.Add(this.txtUANNo);
            this.groupBox3.Controls.Add(this.txtPFNo);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtPanNo);
            this.groupBox3.Controls.Add(this.txtAadhar);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label84);
            this.groupBox3.Location = new System.Drawing.Point(10, 141);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(575, 85);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Identity Details";
            // 
            // txtDrivingLicenceNo
            // 
            this.txtDrivingLicenceNo.Location = new System.Drawing.Point(108, 61);
            this.txtDrivingLicenceNo.MaxLength = 12;
            this.txtDrivingLicenceNo.Name = "txtDrivingLicenceNo";
            this.txtDrivingLicenceNo.Size = new System.Drawing.Size(70, 20);
            this.txtDrivingLicenceNo.TabIndex = 6;
            // 
            // txtVoterIdNo
            // 
            this.txtVoterIdNo.Location = new System.Drawing.Point(416, 39);
            this.txtVoterIdNo.MaxLength = 12;
            this.txtVoterIdNo.Name = "txtVoterIdNo";
            this.txtVoterIdNo.Size = new System.Drawing.Size(70, 20);
            this.txtVoterIdNo.TabIndex = 5;
            // 
            // txtBPLCardNo
            // 
            this.txtBPLCardNo.Location = new System.Drawing.Point(245, 39);
            this.txtBPLCardNo.MaxLength = 12;
            this.txtBPLCardNo.Name = "txtBPLCardNo";
            this.txtBPLCardNo.Size = new System.Drawing.Size(82, 20);
            this.txtBPLCardNo.TabIndex = 4;
            // 
            // txtUANNo
            // 
            this.txtUANNo.Location = new System.Drawing.Point(66, 39);
            this.txtUANNo.MaxLength = 12;
            this.txtUANNo.Name = "txtUANNo";
            this.txtUANNo.Size = new System.Drawing.Size(82, 20);
            this.txtUANNo.TabIndex = 3;
            // 
            // txtPFNo
            // 
            this.txtPFNo.Location = new System.Drawing.Point(416, 16);
            this.txtPFNo.MaxLength = 12;
            this.txtPFNo.Name = "txtPFNo";
            this.txtPFNo.Size = new System.Drawing.Size(70, 20);
            this.txtPFNo.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(1, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(108, 13);
            this.label22.TabIndex = 154;
            this.label22.Text = "Driving Licence No. :";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(344, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 13);
            this.label21.TabIndex = 153;
            this.label21.Text = "Voter Id No. :";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(154, 45);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 13);
            this.label20.TabIndex = 152;
            this.label20.Text = "BPL Card No. :";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(1, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 13);
            this.label19.TabIndex = 151;
            this.label19.Text = "UAN No. :";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(344, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 13);
            this.label18.TabIndex = 150;
            this.label18.Text = "PF No. :";
            // 
            // txtPanNo
            // 
            this.txtPanNo.Location = new System.Drawing.Point(66, 16);
            this.txtPanNo.MaxLength = 10;
            this.txtPanNo.Name = "txtPanNo";
            this.txtPanNo.Size = new System.Drawing.Size(70, 20);
            this.txtPanNo.TabIndex = 0;
            // 
            // txtAadhar
            // 
            this.txtAadhar.Location = new System.Drawing.Point(245, 16);
            this.txtAadhar.MaxLength = 12;
            this.txtAadhar.Name = "txtAadhar";
            this.txtAadhar.Size = new System.Drawing.Size(82, 20);
            this.txtAadhar.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(1, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 148;
            this.label13.Text = "Pan No :";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(154, 19);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(89, 13);
            this.label84.TabIndex = 146;
            this.label84.Text = "Aadhar Card No :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBranch);
            this.groupBox2.Controls.Add(this.txtNameOfBank);
            this.groupBox2.Controls.Add(this.txtIFSCCode);
            this.groupBox2.Controls.Add(this.txtACNo);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(10, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(575, 62);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bank Details";
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(350, 39);
            this.txtBranch.MaxLength = 50;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(157, 20);
            this.txtBranch.TabIndex = 3;
            // 
            // txtNameOfBank
            // 
            this.txtNameOfBank.Location = new System.Drawing.Point(90, 39);
            this.txtNameOfBank.MaxLength = 100;
            this.txtNameOfBank.Name = "txtNameOfBank";
            this.txtNameOfBank.Size = new System.Drawing.Size(185, 20);
            this.txtNameOfBank.TabIndex = 2;
            // 
            // txtIFSCCode
            // 
            this.txtIFSCCode.Location = new System.Drawing.Point(350, 16);
            this.txtIFSCCode.MaxLength = 12;
            this.txtIFSCCode.Name = "txtIFSCCode";
            this.txtIFSCCode.Size = new System.Drawing.Size(70, 20);
            this.txtIFSCCode.TabIndex = 1;
            // 
            // txtACNo
            // 
            this.txtACNo.Location = new System.Drawing.Point(90, 16);
            this.txtACNo.MaxLength = 20;
            this.txtACNo.Name = "txtACNo";
            this.txtACNo.Size = new System.Drawing.Size(90, 20);
            this.txtACNo.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(284, 39);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 152;
            this.label17.Text = "Branch :";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(1, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 151;
            this.label16.Text = "Name of Bank :";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(283, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 150;
            this.label15.Text = "IFSC Code :";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(1, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 149;
            this.label14.Text = "AC No. :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpMarriageDate);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.lblSpouseName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ddlMaritalStatus);
            this.groupBox1.Controls.Add(this.txtSpouseName);
            this.groupBox1.Controls.Add(this.lbSpouseContact);
            this.groupBox1.Controls.Add(this.txtSpouseContact);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(575, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Marital Status";
            // 
            // dtpMarriageDate
            // 
            this.dtpMarriageDate.Enabled = false;
            this.dtpMarriageDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMarriageDate.Location = new System.Drawing.Point(282, 37);
            this.dtpMarriageDate.Name = "dtpMarriageDate";
            this.dtpMarriageDate.Size = new System.Drawing.Size(99, 20);
            this.dtpMarriageDate.TabIndex = 3;
            this.dtpMarriageDate.Value = new System.DateTime(2017, 1, 9, 11, 36, 41, 0);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(197, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 17);
            this.label23.TabIndex = 118;
            this.label23.Text = "Marriage Date :";
            // 
            // lblSpouseName
            // 
            this.lblSpouseName.Location = new System.Drawing.Point(197, 17);
            this.lblSpouseName.Name = "lblSpouseName";
            this.lblSpouseName.Size = new System.Drawing.Size(80, 17);
            this.lblSpouseName.TabIndex = 109;
            this.lblSpouseName.Text = "Spouse Name :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 20);
            this.label4.TabIndex = 117;
            this.label4.Text = "Marital Status :";
            // 
            // ddlMaritalStatus
            // 
            this.ddlMaritalStatus.FormattingEnabled = true;
            this.ddlMaritalStatus.Items.AddRange(new object[] {
            "Select",
            "Un-Married",
            "Married"});
            this.ddlMaritalStatus.Location = new System.Drawing.Point(90, 14);
            this.ddlMaritalStatus.Name = "ddlMaritalStatus";
            this.ddlMaritalStatus.Size = new System.Drawing.Size(90, 21);
            this.ddlMaritalStatus.TabIndex = 0;
            this.ddlMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.ddlMaritalStatus_SelectedIndexChanged);
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Enabled = false;
            this.txtSpouseName.Location = new System.Drawing.Point(282, 14);
            this.txtSpouseName.MaxLength = 50;
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.Size = new System.Drawing.Size(218, 20);
            this.txtSpouseName.TabIndex = 1;
            // 
            // lbSpouseContact
            // 
            this.lbSpouseContact.Location = new System.Drawing.Point(1, 42);
            this.lbSpouseContact.Name = "lbSpouseContact";
            this.lbSpouseContact.Size = new System.Drawing.Size(89, 18);
            this.lbSpouseContact.TabIndex = 111;
            this.lbSpouseContact.Text = "Spouse Contact :";
            // 
            // txtSpouseContact
            // 
            this.txtSpouseContact.Enabled = false;
            this.txtSpouseContact.Location = new System.Drawing.Point(90, 38);
            this.txtSpouseContact.MaxLength = 20;
            this.txtSpouseContact.Name = "txtSpouseContact";
            this.txtSpouseContact.Size = new System.Drawing.Size(90, 20);
            this.txtSpouseContact.TabIndex = 2;
            // 
            // txtFContact
            // 
            this.txtFContact.BackColor = System.Drawing.Color.White;
            this.txtFContact.ForeColor = System.Drawing.Color.Black;
            this.txtFContact.Location = new System.Drawing.Point(435, 230);
            this.txtFContact.MaxLength = 20;
            this.txtFContact.Name = "txtFContact";
            this.txtFContact.Size = new System.Drawing.Size(90, 20);
            this.txtFContact.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(355, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 20);
            this.label10.TabIndex = 115;
            this.label10.Text = "Father Contact :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(631, 20);
            this.lblHeading.TabIndex = 1;
            this.lblHeading.Text = "Staff Registration";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblShowMsg
            // 
            this.lblShowMsg.ForeColor = System.Drawing.Color.Black;
            this.lblShowMsg.Location = new System.Drawing.Point(0, 377);
            this.lblShowMsg.Name = "lblShowMsg";
            this.lblShowMsg.Size = new System.Drawing.Size(205, 13);
            this.lblShowMsg.TabIndex = 93;
            this.lblShowMsg.Text = "Current Staff  : (Click to Edit Staff Details)";
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatus.Controls.Add(this.rdbInactive);
            this.pnlStatus.Controls.Add(this.rdbActive);
            this.pnlStatus.Location = new System.Drawing.Point(471, 20);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(121, 21);
            this.pnlStatus.TabIndex = 4;
            this.pnlStatus.Visible = false;
            // 
            // rdbInactive
            // 
            this.rdbInactive.AutoSize = true;
            this.rdbInactive.Location = new System.Drawing.Point(57, 2);
            this.rdbInactive.Name = "rdbInactive";
            this.rdbInactive.Size = new System.Drawing.Size(63, 17);
            this.rdbInactive.TabIndex = 5;
            this.rdbInactive.Text = "Inactive";
            this.rdbInactive.UseVisualStyleBackColor = true;
            // 
            // rdbActive
            // 
            this.rdbActive.AutoSize = true;
            this.rdbActive.Checked = true;
            this.rdbActive.Location = new System.Drawing.Point(4, 2);
            this.rdbActive.Name = "rdbActive";
            this.rdbActive.Size = new System.Drawing.Size(55, 17);
            this.rdbActive.TabIndex = 4;
            this.rdbActive.TabStop = true;
            this.rdbActive.Text = "Active";
            this.rdbActive.UseVisualStyleBackColor = true;
            // 
            // gdvTrainerList
            // 
            this.gdvTrainerList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdvTrainerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvTrainerList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gdvTrainerList.Location = new System.Drawing.Point(0, 393);
            this.gdvTrainerList.Location1 = new System.Drawing.Point(0, 0);
            this.gdvTrainerList.Name = "gdvTrainerList";
            this.gdvTrainerList.Size = new System.Drawing.Size(631, 105);
            this.gdvTrainerList.Size1 = new System.Drawing.Size(0, 0);
            this.gdvTrainerList.TabIndex = 29;
            this.gdvTrainerList.TabIndex1 = 0;
            this.gdvTrainerList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvTrainerList_CellClick);
            // 
            // rdbNonTeaching
            // 
            this.rdbNonTeaching.AutoSize = true;
            this.rdbNonTeaching.Location = new System.Drawing.Point(131, 23);
            this.rdbNonTeaching.Name = "rdbNonTeaching";
            this.rdbNonTeaching.Size = new System.Drawing.Size(93, 17);
            this.rdbNonTeaching.TabIndex = 1;
            this.rdbNonTeaching.Text = "Non-Teaching";
            this.rdbNonTeaching.UseVisualStyleBackColor = true;
            this.rdbNonTeaching.CheckedChanged += new System.EventHandler(this.rdbNonTeaching_CheckedChanged);
            // 
            // txtAttendanceId
            // 
            this.txtAttendanceId.Location = new System.Drawing.Point(431, 21);
            this.txtAttendanceId.MaxLength = 7;
            this.txtAttendanceId.Name = "txtAttendanceId";
            this.txtAttendanceId.Size = new System.Drawing.Size(38, 20);
            this.txtAttendanceId.TabIndex = 3;
            this.txtAttendanceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAttendanceId_KeyPress);
            // 
            // rdbTeaching
            // 
            this.rdbTeaching.AutoSize = true;
            this.rdbTeaching.Checked = true;
            this.rdbTeaching.Location = new System.Drawing.Point(63, 23);
            this.rdbTeaching.Name = "rdbTeaching";
            this.rdbTeaching.Size = new System.Drawing.Size(70, 17);
            this.rdbTeaching.TabIndex = 0;
            this.rdbTeaching.TabStop = true;
            this.rdbTeaching.Text = "Teaching";
            this.rdbTeaching.UseVisualStyleBackColor = true;
            this.rdbTeaching.CheckedChanged += new System.EventHandler(this.rdbTeaching_CheckedChanged);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(359, 25);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(83, 13);
            this.label57.TabIndex = 136;
            this.label57.Text = "Attendance Id  :";
            // 
            // lblStaffType
            // 
            this.lblStaffType.Location = new System.Drawing.Point(0, 25);
            this.lblStaffType.Name = "lblStaffType";
            this.lblStaffType.Size = new System.Drawing.Size(62, 13);
            this.lblStaffType.TabIndex = 102;
            this.lblStaffType.Text = "Staff Type :";
            // 
            // txtStaffRegNo
            // 
            this.txtStaffRegNo.Location = new System.Drawing.Point(302, 22);
            this.txtStaffRegNo.Name = "txtStaffRegNo";
            this.txtStaffRegNo.Size = new System.Drawing.Size(53, 20);
            this.txtStaffRegNo.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(223, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 13);
            this.label30.TabIndex = 103;
            this.label30.Text = "Employee No.  :";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(286, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(125, 352);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(206, 352);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(448, 352);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tpDocument
            // 
            this.tpDocument.Controls.Add(this.pnlMain);
            this.tpDocument.Location = new System.Drawing.Point(4, 22);
            this.tpDocument.Name = "tpDocument";
            this.tpDocument.Padding = new System.Windows.Forms.Padding(3);
            this.tpDocument.Size = new System.Drawing.Size(637, 504);
            this.tpDocument.TabIndex = 1;
            this.tpDocument.Text = "Document";
            this.tpDocument.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.pnlViewImage);
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(3, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(631, 498);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlViewImage
            // 
            this.pnlViewImage.AutoScroll = true;
            this.pnlViewImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlViewImage.Controls.Add(this.lnkCloseDocument);
            this.pnlViewImage.Controls.Add(this.lnkPrint);
            this.pnlViewImage.Controls.Add(this.lnkDownload);
            this.pnlViewImage.Controls.Add(this.pbDocument);
            this.pnlViewImage.Location = new System.Drawing.Point(6, 488);
            this.pnlViewImage.Name = "pnlViewImage";
            this.pnlViewImage.Size = new System.Drawing.Size(600, 18);
            this.pnlViewImage.TabIndex = 3;
            this.pnlViewImage.Tag = "Show Document In Picturebox";
            this.pnlViewImage.Visible = false;
            // 
            // lnkCloseDocument
            // 
            this.lnkCloseDocument.BackColor = System.Drawing.Color.Transparent;
            this.lnkCloseDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCloseDocument.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkCloseDocument.Location = new System.Drawing.Point(562, 3);
            this.lnkCloseDocument.Name = "lnkCloseDocument";
            this.lnkCloseDocument.Size = new System.Drawing.Size(38, 15);
            this.lnkCloseDocument.TabIndex = 4;
            this.lnkCloseDocument.TabStop = true;
            this.lnkCloseDocument.Text = "Close";
            this.lnkCloseDocument.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClose_LinkClicked);
            // 
            // lnkPrint
            // 
            this.lnkPrint.BackColor = System.Drawing.Color.Transparent;
            this.lnkPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPrint.Location = new System.Drawing.Point(473, 3);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.Size = new System.Drawing.Size(32, 15);
            this.lnkPrint.TabIndex = 3;
            this.lnkPrint.TabStop = true;
            this.lnkPrint.Text = "Print";
            this.lnkPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrint_LinkClicked);
            // 
            // lnkDownload
            // 
            this.lnkDownload.BackColor = System.Drawing.Color.Transparent;
            this.lnkDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDownload.Location = new System.Drawing.Point(505, 3);
            this.lnkDownload.Name = "lnkDownload";
            this.lnkDownload.Size = new System.Drawing.Size(63, 15);
            this.lnkDownload.TabIndex = 2;
            this.lnkDownload.TabStop = true;
            this.lnkDownload.Text = "Download";
            this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
            // 
            // pbDocument
            // 
            this.pbDocument.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbDocument.Location = new System.Drawing.Point(8, 19);
            this.pbDocument.Name = "pbDocument";
            this.pbDocument.Size = new System.Drawing.Size(571, 475);
            this.pbDocument.TabIndex = 1;
            this.pbDocument.TabStop = false;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.dgvAttachment);
            this.pnlMiddle.Controls.Add(this.pnlMiddleTop);
            this.pnlMiddle.Controls.Add(this.pnlMTop);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 154);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(629, 279);
            this.pnlMiddle.TabIndex = 2;
            // 
            // dgvAttachment
            // 
            this.dgvAttachment.AllowUserToAddRows = false;
            this.dgvAttachment.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAttachment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAttachment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttachment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srno,
            this.doc_id,
            this.doc_type,
            this.submissiondatestring,
            this.imagename,
            this.image,
            this.size,
            this.view,
            this.remove,
            this.submissiondate});
            this.dgvAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttachment.EnableHeadersVisualStyles = false;
            this.dgvAttachment.Location = new System.Drawing.Point(0, 30);
            this.dgvAttachment.Location1 = new System.Drawing.Point(0, 0);
            this.dgvAttachment.Name = "dgvAttachment";
            this.dgvAttachment.RowHeadersVisible = false;
            this.dgvAttachment.Size = new System.Drawing.Size(629, 249);
            this.dgvAttachment.Size1 = new System.Drawing.Size(0, 0);
            this.dgvAttachment.TabIndex = 3;
            this.dgvAttachment.TabIndex1 = 0;
            this.dgvAttachment.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttachment_CellContentClick);
            this.dgvAttachment.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAttachment_DataError);
            // 
            // srno
            // 
            this.srno.HeaderText = "Sr.No";
            this.srno.Name = "srno";
            this.srno.Width = 35;
            // 
            // doc_id
            // 
            this.doc_id.HeaderText = "Doc_Id";
            this.doc_id.Name = "doc_id";
            this.doc_id.Visible = false;
            // 
            // doc_type
            // 
            this.doc_type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.doc_type.HeaderText = "Document Type";
            this.doc_type.Name = "doc_type";
            // 
            // submissiondatestring
            // 
            this.submissiondatestring.HeaderText = "Date";
            this.submissiondatestring.Name = "submissiondatestring";
            // 
            // imagename
            // 
            this.imagename.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.imagename.HeaderText = "Image Name";
            this.imagename.Name = "imagename";
            // 
            // image
            // 
            this.image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.image.HeaderText = "Image";
            this.image.Name = "image";
            this.image.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.image.Visible = false;
            // 
            // size
            // 
            this.size.HeaderText = "Size";
            this.size.Name = "size";
            this.size.Width = 80;
            // 
            // view
            // 
            this.view.HeaderText = "View";
            this.view.Name = "view";
            this.view.Width = 70;
            // 
            // remove
            // 
            this.remove.HeaderText = "Remove";
            this.remove.Name = "remove";
            this.remove.Width = 70;
            // 
            // submissiondate
            // 
            this.submissiondate.HeaderText = "Submission Date";
            this.submissiondate.Name = "submissiondate";
            this.submissiondate.Visible = false;
            // 
            // pnlMiddleTop
            // 
            this.pnlMiddleTop.Controls.Add(this.label42);
            this.pnlMiddleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddleTop.Location = new System.Drawing.Point(0, 10);
            this.pnlMiddleTop.Name = "pnlMiddleTop";
            this.pnlMiddleTop.Size = new System.Drawing.Size(629, 20);
            this.pnlMiddleTop.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(5, 4);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(96, 13);
            this.label42.TabIndex = 5;
            this.label42.Text = "Document List :";
            // 
            // pnlMTop
            // 
            this.pnlMTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMTop.Location = new System.Drawing.Point(0, 0);
            this.pnlMTop.Name = "pnlMTop";
            this.pnlMTop.Size = new System.Drawing.Size(629, 10);
            this.pnlMTop.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnReports);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSave_Attachment);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 433);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(629, 63);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnReports
            // 
            this.btnReports.Location = new System.Drawing.Point(336, 20);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(75, 23);
            this.btnReports.TabIndex = 2;
            this.btnReports.Text = "Reports";
            this.btnReports.UseVisualStyleBackColor = true;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(255, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave_Attachment
            // 
            this.btnSave_Attachment.Location = new System.Drawing.Point(174, 20);
            this.btnSave_Attachment.Name = "btnSave_Attachment";
            this.btnSave_Attachment.Size = new System.Drawing.Size(75, 23);
            this.btnSave_Attachment.TabIndex = 0;
            this.btnSave_Attachment.Text = "Save";
            this.btnSave_Attachment.UseVisualStyleBackColor = true;
            this.btnSave_Attachment.Click += new System.EventHandler(this.btnSave_Attachment_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlBarcode);
            this.pnlTop.Controls.Add(this.pnlAddDocument);
            this.pnlTop.Controls.Add(this.txtStaffNameSearch);
            this.pnlTop.Controls.Add(this.cboStaffName);
            this.pnlTop.Controls.Add(this.label49);
            this.pnlTop.Controls.Add(this.pictureBox2);
            this.pnlTop.Controls.Add(this.label47);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(629, 154);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlBarcode
            // 
            this.pnlBarcode.Controls.Add(this.label26);
            this.pnlBarcode.Controls.Add(this.txtBarcodeSearch);
            this.pnlBarcode.Location = new System.Drawing.Point(362, 30);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.Size = new System.Drawing.Size(188, 23);
            this.pnlBarcode.TabIndex = 152;
            this.pnlBarcode.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(1, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 13);
            this.label26.TabIndex = 109;
            this.label26.Text = "Barcode No. :";
            // 
            // txtBarcodeSearch
            // 
            this.txtBarcodeSearch.BackColor = System.Drawing.SystemColors.Info;
            this.txtBarcodeSearch.Location = new System.Drawing.Point(74, 0);
            this.txtBarcodeSearch.MaxLength = 10;
            this.txtBarcodeSearch.Name = "txtBarcodeSearch";
            this.txtBarcodeSearch.Size = new System.Drawing.Size(112, 20);
            this.txtBarcodeSearch.TabIndex = 151;
            this.txtBarcodeSearch.TextChanged += new System.EventHandler(this.txtBarcodeSearch_TextChanged);
            this.txtBarcodeSearch.Enter += new System.EventHandler(this.txtBarcodeSearch_Enter);
            // 
            // pnlAddDocument
            // 
            this.pnlAddDocument.Controls.Add(this.label27);
            this.pnlAddDocument.Controls.Add(this.label44);
            this.pnlAddDocument.Controls.Add(this.btnAdd);
            this.pnlAddDocument.Controls.Add(this.label12);
            this.pnlAddDocument.Controls.Add(this.lblAddDocument);
            this.pnlAddDocument.Controls.Add(this.pbDocumentPreview);
            this.pnlAddDocument.Controls.Add(this.cboDocumentType);
            this.pnlAddDocument.Controls.Add(this.dtpSubmissionDate);
            this.pnlAddDocument.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAddDocument.Location = new System.Drawing.Point(0, 54);
            this.pnlAddDocument.Name = "pnlAddDocument";
            this.pnlAddDocument.Size = new System.Drawing.Size(629, 100);
            this.pnlAddDocument.TabIndex = 96;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(5, 54);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(79, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Document Type";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(349, 74);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 20);
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(88, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 16);
            this.label12.TabIndex = 15;
            this.label12.Text = "Submission Date";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAddDocument
            // 
            this.lblAddDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddDocument.ForeColor = System.Drawing.Color.Blue;
            this.lblAddDocument.Location = new System.Drawing.Point(202, 79);
            this.lblAddDocument.Name = "lblAddDocument";
            this.lblAddDocument.Size = new System.Drawing.Size(84, 16);
            this.lblAddDocument.TabIndex = 63;
            this.lblAddDocument.Text = "Add Photo";
            this.lblAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAddDocument.Click += new System.EventHandler(this.lblAddDocument_Click);
            this.lblAddDocument.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblAddDocument.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // pbDocumentPreview
            // 
            this.pbDocumentPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDocumentPreview.Location = new System.Drawing.Point(205, 3);
            this.pbDocumentPreview.Name = "pbDocumentPreview";
            this.pbDocumentPreview.Size = new System.Drawing.Size(80, 70);
            this.pbDocumentPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDocumentPreview.TabIndex = 64;
            this.pbDocumentPreview.TabStop = false;
            // 
            // cboDocumentType
            // 
            this.cboDocumentType.FormattingEnabled = true;
            this.cboDocumentType.Location = new System.Drawing.Point(4, 73);
            this.cboDocumentType.Name = "cboDocumentType";
            this.cboDocumentType.Size = new System.Drawing.Size(78, 21);
            this.cboDocumentType.TabIndex = 17;
            // 
            // dtpSubmissionDate
            // 
            this.dtpSubmissionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSubmissionDate.Location = new System.Drawing.Point(97, 76);
            this.dtpSubmissionDate.Name = "dtpSubmissionDate";
            this.dtpSubmissionDate.Size = new System.Drawing.Size(99, 20);
            this.dtpSubmissionDate.TabIndex = 16;
            this.dtpSubmissionDate.ValueChanged += new System.EventHandler(this.dtpSubmissionDate_Leave);
            // 
            // txtStaffNameSearch
            // 
            this.txtStaffNameSearch.Location = new System.Drawing.Point(280, 30);
            this.txtStaffNameSearch.Name = "txtStaffNameSearch";
            this.txtStaffNameSearch.Size = new System.Drawing.Size(80, 20);
            this.txtStaffNameSearch.TabIndex = 52;
            this.txtStaffNameSearch.TextChanged += new System.EventHandler(this.txtStaffNameSearch_TextChanged);
            // 
            // cboStaffName
            // 
            this.cboStaffName.FormattingEnabled = true;
            this.cboStaffName.Location = new System.Drawing.Point(77, 30);
            this.cboStaffName.Name = "cboStaffName";
            this.cboStaffName.Size = new System.Drawing.Size(182, 21);
            this.cboStaffName.TabIndex = 51;
            this.cboStaffName.SelectedIndexChanged += new System.EventHandler(this.cboStaffName_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(249, 1);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(91, 20);
            this.label49.TabIndex = 50;
            this.label49.Text = "Document";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(260, 30);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 49;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(7, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(66, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Staff Name :";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(465, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 13);
            this.label25.TabIndex = 163;
            this.label25.Text = "upload upto 200 kb image";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(291, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(106, 13);
            this.label27.TabIndex = 163;
            this.label27.Text = "upload upto 300 kb image";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmTrainerRegister
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(645, 530);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTrainerRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmTrainerRegister";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrainerRegister_FormClosing);
            this.Load += new System.EventHandler(this.frmTrainerRegister_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrainerRegister_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTrainerRegister_KeyPress);
            this.Resize += new System.EventHandler(this.frmTrainerRegister_Resize);
            this.panel1.ResumeLayout(false);
            this.tcStaff.ResumeLayout(false);
            this.tpStaffRegistration.ResumeLayout(false);
            this.pnlStaffRegistration.ResumeLayout(false);
            this.pnlStaffRegistration.PerformLayout();
            this.tcStaffRegistration.ResumeLayout(false);
            this.tpPersonal.ResumeLayout(false);
            this.gbPersonalInfo.ResumeLayout(false);
            this.gbPersonalInfo.PerformLayout();
            this.pnlBarcodeImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBarcode)).EndInit();
            this.gbGender.ResumeLayout(false);
            this.gbGender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_snap)).EndInit();
            this.gbEducationExp.ResumeLayout(false);
            this.gbEducationExp.PerformLayout();
            this.pnlNewEducation.ResumeLayout(false);
            this.pnlNewEducation.PerformLayout();
            this.tpOther.ResumeLayout(false);
            this.tpOther.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvTrainerList)).EndInit();
            this.tpDocument.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlViewImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDocument)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachment)).EndInit();
            this.pnlMiddleTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            this.pnlAddDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDocumentPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbPersonalInfo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLName;
        private SM.UserComponents.clsChar txtLName;
        private SM.UserComponents.clsChar txtMName;
        private SM.UserComponents.clsChar txtFName;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblFName;
        private System.Windows.Forms.Label lblMName;
        private System.Windows.Forms.GroupBox gbEducationExp;
        private System.Windows.Forms.Label lblEmployer;
        private System.Windows.Forms.Label lblExperience;
        private SM.UserComponents.clsAlphaNumTbx txtLastEmployer;
        private SM.UserComponents.ComButton btnCancel;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnSave;
        private SM.UserComponents.ComButton btnDelete;
        private System.Windows.Forms.Label lblDOJ;
        private SM.UserComponents.clsAlphaNumTbx txtAddress;
        private SM.UserComponents.clsAlphaNumTbx txtEmail;
        private SM.UserComponents.ClsNumbers txtExperience;
        private SM.UserComponents.ClsGridControl gdvTrainerList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.DateTimePicker dtpDOJ;
        private SM.UserComponents.ClsComboBox ddlEducation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSubjectCount;
        private System.Windows.Forms.ListView lstCourses;
        private System.Windows.Forms.PictureBox pb_snap;
        private System.Windows.Forms.OpenFileDialog openStaffPhoto;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblShowMsg;
        private System.Windows.Forms.RadioButton rdbNonTeaching;
        private System.Windows.Forms.RadioButton rdbTeaching;
        private System.Windows.Forms.Label lblStaffType;
        private System.Windows.Forms.Label label30;
        private SM.UserComponents.clsAlphaNumTbx txtStaffRegNo;
        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblCategory;
        private SM.UserComponents.ClsComboBox ddlCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDOB;
        private SM.UserComponents.ClsNumbers txtAttendanceId;
        private System.Windows.Forms.Label label57;
        private SM.UserComponents.ClsComboBox ddlMaritalStatus;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label label7;
        private SM.UserComponents.ClsMobileNo txtContact;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.ClsMobileNo txtalternateContact;
        private System.Windows.Forms.Label lbSpouseContact;
        private SM.UserComponents.clsChar txtSpouseName;
        private System.Windows.Forms.Label lblSpouseName;
        private SM.UserComponents.ClsMobileNo txtSpouseContact;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private SM.UserComponents.ClsMobileNo txtFContact;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoMail;
        private System.Windows.Forms.GroupBox gbGender;
        private SM.UserComponents.clsChar txtF_LName;
        private SM.UserComponents.clsChar txtF_MName;
        private SM.UserComponents.clsChar txtF_FName;
        private SM.UserComponents.clsChar txtDesignation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnNewEducation;
        private System.Windows.Forms.Panel pnlNewEducation;
        private System.Windows.Forms.Button btnEducationClose;
        private System.Windows.Forms.Button btnEducationSave;
        private System.Windows.Forms.TextBox txtNewEducation;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.ComboBox cboDepartment;
        private SM.UserComponents.ClsComboBox cboBloodGroup;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.RadioButton rdbInactive;
        private System.Windows.Forms.RadioButton rdbActive;
        private System.Windows.Forms.TabControl tcStaff;
        private System.Windows.Forms.TabPage tpStaffRegistration;
        private System.Windows.Forms.Panel pnlStaffRegistration;
        private System.Windows.Forms.TabPage tpDocument;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlViewImage;
        private System.Windows.Forms.LinkLabel lnkCloseDocument;
        private System.Windows.Forms.LinkLabel lnkPrint;
        private System.Windows.Forms.LinkLabel lnkDownload;
        private System.Windows.Forms.PictureBox pbDocument;
        private System.Windows.Forms.Panel pnlMiddle;
        private SM.UserComponents.ClsGridControl dgvAttachment;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno;
        private System.Windows.Forms.DataGridViewTextBoxColumn doc_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn doc_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn submissiondatestring;
        private System.Windows.Forms.DataGridViewTextBoxColumn imagename;
        private System.Windows.Forms.DataGridViewImageColumn image;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewLinkColumn view;
        private System.Windows.Forms.DataGridViewLinkColumn remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn submissiondate;
        private System.Windows.Forms.Panel pnlMiddleTop;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel pnlMTop;
        private System.Windows.Forms.Panel pnlBottom;
        private SM.UserComponents.ComButton btnReports;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnSave_Attachment;
        private System.Windows.Forms.Panel pnlTop;
        private SM.UserComponents.clsChar txtStaffNameSearch;
        private SM.UserComponents.ClsComboBox cboStaffName;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.RadioButton rdoFemail;
        private SM.UserComponents.clsAlphaNumTbx txtPanNo;
        private System.Windows.Forms.Label label13;
        private SM.UserComponents.ClsMobileNo txtAadhar;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Panel pnlAddDocument;
        private System.Windows.Forms.Label label44;
        private SM.UserComponents.ComButton btnAdd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblAddDocument;
        private System.Windows.Forms.PictureBox pbDocumentPreview;
        private SM.UserComponents.ClsComboBox cboDocumentType;
        private System.Windows.Forms.DateTimePicker dtpSubmissionDate;
        private System.Windows.Forms.TabControl tcStaffRegistration;
        private System.Windows.Forms.TabPage tpPersonal;
        private System.Windows.Forms.TabPage tpOther;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private SM.UserComponents.clsAlphaNumTbx txtDrivingLicenceNo;
        private SM.UserComponents.clsAlphaNumTbx txtVoterIdNo;
        private SM.UserComponents.clsAlphaNumTbx txtBPLCardNo;
        private SM.UserComponents.ClsMobileNo txtUANNo;
        private SM.UserComponents.clsAlphaNumTbx txtPFNo;
        private SM.UserComponents.clsAlphaNumTbx txtBranch;
        private SM.UserComponents.clsAlphaNumTbx txtNameOfBank;
        private SM.UserComponents.clsAlphaNumTbx txtIFSCCode;
        private SM.UserComponents.clsAlphaNumTbx txtACNo;
        private System.Windows.Forms.DateTimePicker dtpMarriageDate;
        private System.Windows.Forms.Label label23;
        private SM.UserComponents.clsAlphaNumTbx txtHobbies;
        private System.Windows.Forms.Label label24;
        private SM.UserComponents.ComButton btnPrintRegistration;
        private System.Windows.Forms.TextBox txtBarcodeSearch;
        private System.Windows.Forms.Panel pnlBarcode;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel pnlBarcodeImage;
        private System.Windows.Forms.PictureBox pbBarcode;
        private System.Windows.Forms.Label lblBarcodeNo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
    }
}
