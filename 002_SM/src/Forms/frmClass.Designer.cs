namespace SM.Forms
{
    partial class frmClass
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClass));
            this.panel1 = new System.Windows.Forms.Panel();
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpClass = new System.Windows.Forms.TabPage();
            this.pnlSetOrderClass = new System.Windows.Forms.Panel();
            this.btnSetOrder = new SM.UserComponents.ComButton(this.components);
            this.lstbxClass = new System.Windows.Forms.ListBox();
            this.lnkSetOrder = new System.Windows.Forms.LinkLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.grdSubjectList = new SM.UserComponents.ClsGridControl(this.components);
            this.dgvCourseList = new SM.UserComponents.ClsGridControl(this.components);
            this.GBNewCourse = new System.Windows.Forms.GroupBox();
            this.lblClsGroup = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbClassGroup = new SM.UserComponents.ClsComboBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtMaxSubjects = new SM.UserComponents.ClsMobileNo(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCourseLevelFees = new System.Windows.Forms.CheckBox();
            this.btnDeleteClass = new SM.UserComponents.ComButton(this.components);
            this.btnClearClass = new SM.UserComponents.ComButton(this.components);
            this.btnSaveClass = new SM.UserComponents.ComButton(this.components);
            this.txtClass = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblMark = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.lblTotalCountC = new System.Windows.Forms.Label();
            this.tpSubject = new System.Windows.Forms.TabPage();
            this.chkShowOnlySubjects = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlStudentSubject = new System.Windows.Forms.Panel();
            this.btnRemoveStudentSubject = new System.Windows.Forms.Button();
            this.btnAddStudentSubject = new System.Windows.Forms.Button();
            this.pbPIInfo = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.chkSequantialPeriod = new System.Windows.Forms.CheckBox();
            this.pnlNewSubject = new System.Windows.Forms.Panel();
            this.btnSubgroupClose = new System.Windows.Forms.Button();
            this.btnSubGroupSave = new System.Windows.Forms.Button();
            this.txtNewSubjectGroup = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.btnNewSubGroup = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkCommon = new System.Windows.Forms.CheckBox();
            this.chkGradingSubject = new System.Windows.Forms.CheckBox();
            this.chkOptionSubject = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNoOfPeriods = new SM.UserComponents.ClsMobileNo(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.txtSubCode = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.cboSubjectGroup = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteSubject = new SM.UserComponents.ComButton(this.components);
            this.cmbCourse = new SM.UserComponents.ClsComboBox(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSubjectClear = new SM.UserComponents.ComButton(this.components);
            this.btnSaveSubject = new SM.UserComponents.ComButton(this.components);
            this.txtsubjectname = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalCountS = new System.Windows.Forms.Label();
            this.dgvSubjectList = new SM.UserComponents.ClsGridControl(this.components);
            this.tpClassFees = new System.Windows.Forms.TabPage();
            this.lblCategoryCount = new System.Windows.Forms.Label();
            this.gbFeeDetails = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.btnFeeCategoryDelete = new SM.UserComponents.ComButton(this.components);
            this.btnFeeCategoryClear = new SM.UserComponents.ComButton(this.components);
            this.btnFeeCategorySave = new SM.UserComponents.ComButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtTotalClassFee = new SM.UserComponents.ClsNumbers(this.components);
            this.txtMonthlyClassfee = new SM.UserComponents.ClsNumbers(this.components);
            this.txtMonthlyClassfee1 = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbMonthlyFees = new System.Windows.Forms.RadioButton();
            this.rdbTotalFees = new System.Windows.Forms.RadioButton();
            this.txtTotalClassFee1 = new SM.UserComponents.ClsNumbers(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.cboCourseTime = new SM.UserComponents.ClsComboBox(this.components);
            this.txtCourseTime = new SM.UserComponents.ClsNumbers(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.cboClassFeeCategory = new SM.UserComponents.ClsComboBox(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dgvFeeCourseList = new SM.UserComponents.ClsGridControl(this.components);
            this.tpEasyClassSection = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pnlClassMC = new System.Windows.Forms.Panel();
            this.pnlDefaultMC = new System.Windows.Forms.Panel();
            this.rdbNumberMC = new System.Windows.Forms.RadioButton();
            this.rdbRomanMC = new System.Windows.Forms.RadioButton();
            this.txtPrefixMC = new SM.UserComponents.clsChar(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.rdbUserMC = new System.Windows.Forms.RadioButton();
            this.rdbDefaultMC = new System.Windows.Forms.RadioButton();
            this.chkAllMC = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtNoOfSubjectsMC = new SM.UserComponents.ClsMobileNo(this.components);
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.btnClearMC = new SM.UserComponents.ComButton(this.components);
            this.btnSaveMC = new SM.UserComponents.ComButton(this.components);
            this.lvClassMC = new System.Windows.Forms.ListView();
            this.lvSectionsMC = new System.Windows.Forms.ListView();
            this.label46 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tpMultiClassSubject = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkAllMCS = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lstClassesMCS = new System.Windows.Forms.ListView();
            this.label32 = new System.Windows.Forms.Label();
            this.chkSequentialPeriodMCS = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkCommonMCS = new System.Windows.Forms.CheckBox();
            this.chkGradingMCS = new System.Windows.Forms.CheckBox();
            this.chkOptionalMCS = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNoOfPeriodsMCS = new SM.UserComponents.ClsMobileNo(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.txtSubjectCodeMCS = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label36 = new System.Windows.Forms.Label();
            this.cboSubjectGroupMCS = new SM.UserComponents.ClsComboBox(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnClearMCS = new SM.UserComponents.ComButton(this.components);
            this.btnSaveMCS = new SM.UserComponents.ComButton(this.components);
            this.txtSubjectNameMCS = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tpSyllabus = new System.Windows.Forms.TabPage();
            this.pnlSyllabusMain = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgvTopicDetails = new SM.UserComponents.ClsGridControl(this.components);
            this.srno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.topicname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.topicid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnDeleteSyllabus = new SM.UserComponents.ComButton(this.components);
            this.btnClearSyllabus = new SM.UserComponents.ComButton(this.components);
            this.btnSaveSyllabus = new SM.UserComponents.ComButton(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnAddSyllabus = new SM.UserComponents.ComButton(this.components);
            this.txtTopicNameSyllabus = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtChapterSyllabus = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.cboSubjectSyllabus = new SM.UserComponents.ClsComboBox(this.components);
            this.label53 = new System.Windows.Forms.Label();
            this.cboClassSyllabus = new SM.UserComponents.ClsComboBox(this.components);
            this.label47 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvSyllabus = new SM.UserComponents.ClsGridControl(this.components);
            this.srno_ch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chapter_ch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chapterid_ch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtNameSearch_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCourseFees = new System.Windows.Forms.Label();
            this.txtFees = new SM.UserComponents.ClsNumbers(this.components);
            this.pnlClass = new System.Windows.Forms.Panel();
            this.txtMonthlyFeesClass = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbMonthlyFeesCourse = new System.Windows.Forms.RadioButton();
            this.rdbTotalFeesCourse = new System.Windows.Forms.RadioButton();
            this.txtTotalFeesClass = new SM.UserComponents.ClsNumbers(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.cboCourseDuration = new SM.UserComponents.ClsComboBox(this.components);
            this.txtCourseDuration = new SM.UserComponents.ClsNumbers(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtDuration = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpClass.SuspendLayout();
            this.pnlSetOrderClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCourseList)).BeginInit();
            this.GBNewCourse.SuspendLayout();
            this.tpSubject.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlStudentSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPIInfo)).BeginInit();
            this.pnlNewSubject.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubjectList)).BeginInit();
            this.tpClassFees.SuspendLayout();
            this.gbFeeDetails.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCourseList)).BeginInit();
            this.tpEasyClassSection.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.pnlClassMC.SuspendLayout();
            this.pnlDefaultMC.SuspendLayout();
            this.tpMultiClassSubject.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tpSyllabus.SuspendLayout();
            this.pnlSyllabusMain.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopicDetails)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSyllabus)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlClass.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comButton1);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblCourseFees);
            this.panel1.Controls.Add(this.txtFees);
            this.panel1.Controls.Add(this.pnlClass);
            this.panel1.Controls.Add(this.txtDuration);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblDuration);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 540);
            this.panel1.TabIndex = 5;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // comButton1
            // 
            this.comButton1.Location = new System.Drawing.Point(229, 445);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new System.Drawing.Size(75, 23);
            this.comButton1.TabIndex = 0;
            this.comButton1.Text = "Close";
            this.comButton1.UseVisualStyleBackColor = true;
            this.comButton1.Click += new System.EventHandler(this.comButton1_Click_1);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpClass);
            this.tabControl1.Controls.Add(this.tpSubject);
            this.tabControl1.Controls.Add(this.tpClassFees);
            this.tabControl1.Controls.Add(this.tpEasyClassSection);
            this.tabControl1.Controls.Add(this.tpMultiClassSubject);
            this.tabControl1.Controls.Add(this.tpSyllabus);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControl1.ItemSize = new System.Drawing.Size(70, 21);
            this.tabControl1.Location = new System.Drawing.Point(12, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(606, 398);
            this.tabControl1.TabIndex = 10;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            this.tabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl1_KeyPress);
            // 
            // tpClass
            // 
            this.tpClass.BackColor = System.Drawing.Color.White;
            this.tpClass.Controls.Add(this.pnlSetOrderClass);
            this.tpClass.Controls.Add(this.lnkSetOrder);
            this.tpClass.Controls.Add(this.label16);
            this.tpClass.Controls.Add(this.grdSubjectList);
            this.tpClass.Controls.Add(this.dgvCourseList);
            this.tpClass.Controls.Add(this.GBNewCourse);
            this.tpClass.Controls.Add(this.lblTotalCountC);
            this.tpClass.Location = new System.Drawing.Point(4, 25);
            this.tpClass.Name = "tpClass";
            this.tpClass.Padding = new System.Windows.Forms.Padding(3);
            this.tpClass.Size = new System.Drawing.Size(598, 369);
            this.tpClass.TabIndex = 0;
            this.tpClass.Text = "Class";
            this.tpClass.UseVisualStyleBackColor = true;
            // 
            // pnlSetOrderClass
            // 
            this.pnlSetOrderClass.Controls.Add(this.btnSetOrder);
            this.pnlSetOrderClass.Controls.Add(this.lstbxClass);
            this.pnlSetOrderClass.Location = new System.Drawing.Point(455, 63);
            this.pnlSetOrderClass.Name = "pnlSetOrderClass";
            this.pnlSetOrderClass.Size = new System.Drawing.Size(141, 290);
            this.pnlSetOrderClass.TabIndex = 15;
            this.pnlSetOrderClass.Visible = false;
            // 
            // btnSetOrder
            // 
            this.btnSetOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnSetOrder.Location = new System.Drawing.Point(33, 266);
            this.btnSetOrder.Name = "btnSetOrder";
            this.btnSetOrder.Size = new System.Drawing.Size(79, 21);
            this.btnSetOrder.TabIndex = 97;
            this.btnSetOrder.Text = "Save";
            this.btnSetOrder.UseVisualStyleBackColor = false;
            this.btnSetOrder.Click += new System.EventHandler(this.btnSetOrder_Click);
            // 
            // lstbxClass
            // 
            this.lstbxClass.AllowDrop = true;
            this.lstbxClass.FormattingEnabled = true;
            this.lstbxClass.Location = new System.Drawing.Point(3, 5);
            this.lstbxClass.Name = "lstbxClass";
            this.lstbxClass.Size = new System.Drawing.Size(135, 251);
            this.lstbxClass.TabIndex = 13;
            this.lstbxClass.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstbxClass_DragDrop);
            this.lstbxClass.DragOver += new System.Windows.Forms.DragEventHandler(this.lstbxClass_DragOver);
            this.lstbxClass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstbxClass_MouseDown);
            // 
            // lnkSetOrder
            // 
            this.lnkSetOrder.Location = new System.Drawing.Point(454, 45);
            this.lnkSetOrder.Name = "lnkSetOrder";
            this.lnkSetOrder.Size = new System.Drawing.Size(67, 13);
            this.lnkSetOrder.TabIndex = 14;
            this.lnkSetOrder.TabStop = true;
            this.lnkSetOrder.Tag = "Close";
            this.lnkSetOrder.Text = "Set Order ";
            this.lnkSetOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSetOrder_LinkClicked);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(348, 181);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Subjects";
            // 
            // grdSubjectList
            // 
            this.grdSubjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSubjectList.Location = new System.Drawing.Point(297, 197);
            this.grdSubjectList.Location1 = new System.Drawing.Point(0, 0);
            this.grdSubjectList.Name = "grdSubjectList";
            this.grdSubjectList.Size = new System.Drawing.Size(154, 156);
            this.grdSubjectList.Size1 = new System.Drawing.Size(0, 0);
            this.grdSubjectList.TabIndex = 11;
            this.grdSubjectList.TabIndex1 = 0;
            // 
            // dgvCourseList
            // 
            this.dgvCourseList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCourseList.Location = new System.Drawing.Point(12, 197);
            this.dgvCourseList.Location1 = new System.Drawing.Point(0, 0);
            this.dgvCourseList.Name = "dgvCourseList";
            this.dgvCourseList.Size = new System.Drawing.Size(284, 156);
            this.dgvCourseList.Size1 = new System.Drawing.Size(0, 0);
            this.dgvCourseList.TabIndex = 10;
            this.dgvCourseList.TabIndex1 = 0;
            this.dgvCourseList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCourseList_CellClick);
            this.dgvCourseList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCourseList_KeyDown);
            this.dgvCourseList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvCourseList_KeyPress);
            // 
            // GBNewCourse
            // 
            this.GBNewCourse.Controls.Add(this.lblClsGroup);
            this.GBNewCourse.Controls.Add(this.label28);
            this.GBNewCourse.Controls.Add(this.label20);
            this.GBNewCourse.Controls.Add(this.label17);
            this.GBNewCourse.Controls.Add(this.cmbClassGroup);
            this.GBNewCourse.Controls.Add(this.label10);
            this.GBNewCourse.Controls.Add(this.txtMaxSubjects);
            this.GBNewCourse.Controls.Add(this.label6);
            this.GBNewCourse.Controls.Add(this.label3);
            this.GBNewCourse.Controls.Add(this.chkCourseLevelFees);
            this.GBNewCourse.Controls.Add(this.btnDeleteClass);
            this.GBNewCourse.Controls.Add(this.btnClearClass);
            this.GBNewCourse.Controls.Add(this.btnSaveClass);
            this.GBNewCourse.Controls.Add(this.txtClass);
            this.GBNewCourse.Controls.Add(this.lblMark);
            this.GBNewCourse.Controls.Add(this.lblCourseName);
            this.GBNewCourse.Location = new System.Drawing.Point(15, 39);
            this.GBNewCourse.Name = "GBNewCourse";
            this.GBNewCourse.Size = new System.Drawing.Size(436, 130);
            this.GBNewCourse.TabIndex = 5;
            this.GBNewCourse.TabStop = false;
            this.GBNewCourse.Text = "Class Details";
            // 
            // lblClsGroup
            // 
            this.lblClsGroup.Location = new System.Drawing.Point(36, 48);
            this.lblClsGroup.Name = "lblClsGroup";
            this.lblClsGroup.Size = new System.Drawing.Size(68, 13);
            this.lblClsGroup.TabIndex = 127;
            this.lblClsGroup.Text = "Class Group";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(115, 47);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(8, 14);
            this.label28.TabIndex = 126;
            this.label28.Text = ":";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(116, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(8, 14);
            this.label20.TabIndex = 115;
            this.label20.Text = ":";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(116, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(8, 14);
            this.label17.TabIndex = 96;
            this.label17.Text = ":";
            // 
            // cmbClassGroup
            // 
            this.cmbClassGroup.FormattingEnabled = true;
            this.cmbClassGroup.Location = new System.Drawing.Point(132, 44);
            this.cmbClassGroup.Name = "cmbClassGroup";
            this.cmbClassGroup.Size = new System.Drawing.Size(189, 21);
            this.cmbClassGroup.TabIndex = 125;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(180, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(198, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "(Offered Subjects In No.) eg. 8 or 9 ....";
            // 
            // txtMaxSubjects
            // 
            this.txtMaxSubjects.Location = new System.Drawing.Point(132, 70);
            this.txtMaxSubjects.MaxLength = 2;
            this.txtMaxSubjects.Name = "txtMaxSubjects";
            this.txtMaxSubjects.Size = new System.Drawing.Size(34, 20);
            this.txtMaxSubjects.TabIndex = 111;
            this.txtMaxSubjects.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxSubjects_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(26, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 16);
            this.label6.TabIndex = 110;
            this.label6.Text = "*";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(36, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 109;
            this.label3.Text = "No. of Subjects";
            // 
            // chkCourseLevelFees
            // 
            this.chkCourseLevelFees.AutoSize = true;
            this.chkCourseLevelFees.Checked = true;
            this.chkCourseLevelFees.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCourseLevelFees.Location = new System.Drawing.Point(328, 72);
            this.chkCourseLevelFees.Name = "chkCourseLevelFees";
            this.chkCourseLevelFees.Size = new System.Drawing.Size(106, 17);
            this.chkCourseLevelFees.TabIndex = 100;
            this.chkCourseLevelFees.Text = "Class Level Fees";
            this.chkCourseLevelFees.UseVisualStyleBackColor = true;
            this.chkCourseLevelFees.Visible = false;
            this.chkCourseLevelFees.CheckedChanged += new System.EventHandler(this.chkCourseLevelFees_CheckedChanged);
            // 
            // btnDeleteClass
            // 
            this.btnDeleteClass.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteClass.Enabled = false;
            this.btnDeleteClass.Location = new System.Drawing.Point(248, 99);
            this.btnDeleteClass.Name = "btnDeleteClass";
            this.btnDeleteClass.Size = new System.Drawing.Size(56, 21);
            this.btnDeleteClass.TabIndex = 98;
            this.btnDeleteClass.Text = "Delete";
            this.btnDeleteClass.UseVisualStyleBackColor = false;
            this.btnDeleteClass.Visible = false;
            this.btnDeleteClass.Click += new System.EventHandler(this.btnDeleteClass_Click);
            // 
            // btnClearClass
            // 
            this.btnClearClass.BackColor = System.Drawing.Color.Transparent;
            this.btnClearClass.Location = new System.Drawing.Point(186, 99);
            this.btnClearClass.Name = "btnClearClass";
            this.btnClearClass.Size = new System.Drawing.Size(56, 21);
            this.btnClearClass.TabIndex = 97;
            this.btnClearClass.Text = "Clear";
            this.btnClearClass.UseVisualStyleBackColor = false;
            this.btnClearClass.Click += new System.EventHandler(this.btnClearClass_Click);
            // 
            // btnSaveClass
            // 
            this.btnSaveClass.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveClass.Location = new System.Drawing.Point(101, 99);
            this.btnSaveClass.Name = "btnSaveClass";
            this.btnSaveClass.Size = new System.Drawing.Size(79, 21);
            this.btnSaveClass.TabIndex = 96;
            this.btnSaveClass.Text = "Save (Ctrl+S)";
            this.btnSaveClass.UseVisualStyleBackColor = false;
            this.btnSaveClass.Click += new System.EventHandler(this.btnSaveClass_Click);
            // 
            // txtClass
            // 
            this.txtClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClass.Location = new System.Drawing.Point(132, 17);
            this.txtClass.MaxLength = 30;
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new System.Drawing.Size(189, 22);
            this.txtClass.TabIndex = 93;
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(26, 24);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(13, 16);
            this.lblMark.TabIndex = 84;
            this.lblMark.Text = "*";
            // 
            // lblCourseName
            // 
            this.lblCourseName.Location = new System.Drawing.Point(36, 22);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(68, 13);
            this.lblCourseName.TabIndex = 0;
            this.lblCourseName.Text = "Class Name";
            // 
            // lblTotalCountC
            // 
            this.lblTotalCountC.AutoSize = true;
            this.lblTotalCountC.Location = new System.Drawing.Point(16, 180);
            this.lblTotalCountC.Name = "lblTotalCountC";
            this.lblTotalCountC.Size = new System.Drawing.Size(0, 13);
            this.lblTotalCountC.TabIndex = 7;
            // 
            // tpSubject
            // 
            this.tpSubject.BackColor = System.Drawing.Color.White;
            this.tpSubject.Controls.Add(this.chkShowOnlySubjects);
            this.tpSubject.Controls.Add(this.groupBox1);
            this.tpSubject.Controls.Add(this.lblTotalCountS);
            this.tpSubject.Controls.Add(this.dgvSubjectList);
            this.tpSubject.Location = new System.Drawing.Point(4, 25);
            this.tpSubject.Name = "tpSubject";
            this.tpSubject.Padding = new System.Windows.Forms.Padding(3);
            this.tpSubject.Size = new System.Drawing.Size(598, 369);
            this.tpSubject.TabIndex = 1;
            this.tpSubject.Text = "Subject";
            this.tpSubject.UseVisualStyleBackColor = true;
            // 
            // chkShowOnlySubjects
            // 
            this.chkShowOnlySubjects.AutoSize = true;
            this.chkShowOnlySubjects.Location = new System.Drawing.Point(354, 221);
            this.chkShowOnlySubjects.Name = "chkShowOnlySubjects";
            this.chkShowOnlySubjects.Size = new System.Drawing.Size(186, 17);
            this.chkShowOnlySubjects.TabIndex = 10;
            this.chkShowOnlySubjects.Text = "Show Only Class RelatedSubjects";
            this.chkShowOnlySubjects.UseVisualStyleBackColor = true;
            this.chkShowOnlySubjects.CheckedChanged += new System.EventHandler(this.chkShowOnlySubjects_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlStudentSubject);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.chkSequantialPeriod);
            this.groupBox1.Controls.Add(this.pnlNewSubject);
            this.groupBox1.Controls.Add(this.btnNewSubGroup);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtNoOfPeriods);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtSubCode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cboSubjectGroup);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnDeleteSubject);
            this.groupBox1.Controls.Add(this.cmbCourse);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnSubjectClear);
            this.groupBox1.Controls.Add(this.btnSaveSubject);
            this.groupBox1.Controls.Add(this.txtsubjectname);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(543, 203);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Subject Details";
            // 
            // pnlStudentSubject
            // 
            this.pnlStudentSubject.BackColor = System.Drawing.Color.Lavender;
            this.pnlStudentSubject.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStudentSubject.Controls.Add(this.btnRemoveStudentSubject);
            this.pnlStudentSubject.Controls.Add(this.btnAddStudentSubject);
            this.pnlStudentSubject.Controls.Add(this.pbPIInfo);
            this.pnlStudentSubject.Controls.Add(this.label59);
            this.pnlStudentSubject.Enabled = false;
            this.pnlStudentSubject.Location = new System.Drawing.Point(333, 169);
            this.pnlStudentSubject.Name = "pnlStudentSubject";
            this.pnlStudentSubject.Size = new System.Drawing.Size(200, 27);
            this.pnlStudentSubject.TabIndex = 138;
            // 
            // btnRemoveStudentSubject
            // 
            this.btnRemoveStudentSubject.BackColor = System.Drawing.Color.Red;
            this.btnRemoveStudentSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveStudentSubject.ForeColor = System.Drawing.Color.White;
            this.btnRemoveStudentSubject.Location = new System.Drawing.Point(171, 1);
            this.btnRemoveStudentSubject.Name = "btnRemoveStudentSubject";
            this.btnRemoveStudentSubject.Size = new System.Drawing.Size(22, 21);
            this.btnRemoveStudentSubject.TabIndex = 167;
            this.btnRemoveStudentSubject.Text = "-";
            this.btnRemoveStudentSubject.UseVisualStyleBackColor = false;
            this.btnRemoveStudentSubject.Click += new System.EventHandler(this.btnRemoveStudentSubject_Click);
            // 
            // btnAddStudentSubject
            // 
            this.btnAddStudentSubject.BackColor = System.Drawing.Color.Green;
            this.btnAddStudentSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddStudentSubject.ForeColor = System.Drawing.Color.White;
            this.btnAddStudentSubject.Location = new System.Drawing.Point(146, 1);
            this.btnAddStudentSubject.Name = "btnAddStudentSubject";
            this.btnAddStudentSubject.Size = new System.Drawing.Size(22, 21);
            this.btnAddStudentSubject.TabIndex = 166;
            this.btnAddStudentSubject.Text = "+";
            this.btnAddStudentSubject.UseVisualStyleBackColor = false;
            this.btnAddStudentSubject.Click += new System.EventHandler(this.btnAddStudentSubject_Click);
            // 
            // pbPIInfo
            // 
            this.pbPIInfo.BackgroundImage = global::SM.Properties.Resources.info;
            this.pbPIInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPIInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbPIInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPIInfo.InitialImage = null;
            this.pbPIInfo.Location = new System.Drawing.Point(124, 3);
            this.pbPIInfo.Name = "pbPIInfo";
            this.pbPIInfo.Size = new System.Drawing.Size(16, 16);
            this.pbPIInfo.TabIndex = 165;
            this.pbPIInfo.TabStop = false;
            this.pbPIInfo.MouseHover += new System.EventHandler(this.pbPIInfo_MouseHover);
            // 
            // label59
            // 
            this.label59.Dock = System.Windows.Forms.DockStyle.Left;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(0, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(106, 23);
            this.label59.TabIndex = 113;
            this.label59.Text = "Student Subject:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(189, 135);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(13, 16);
            this.label29.TabIndex = 136;
            this.label29.Text = "*";
            // 
            // chkSequantialPeriod
            // 
            this.chkSequantialPeriod.Location = new System.Drawing.Point(353, 137);
            this.chkSequantialPeriod.Name = "chkSequantialPeriod";
            this.chkSequantialPeriod.Size = new System.Drawing.Size(109, 17);
            this.chkSequantialPeriod.TabIndex = 135;
            this.chkSequantialPeriod.Text = "Sequential Period";
            this.chkSequantialPeriod.UseVisualStyleBackColor = true;
            // 
            // pnlNewSubject
            // 
            this.pnlNewSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewSubject.Controls.Add(this.btnSubgroupClose);
            this.pnlNewSubject.Controls.Add(this.btnSubGroupSave);
            this.pnlNewSubject.Controls.Add(this.txtNewSubjectGroup);
            this.pnlNewSubject.Controls.Add(this.label48);
            this.pnlNewSubject.Location = new System.Drawing.Point(137, 53);
            this.pnlNewSubject.Name = "pnlNewSubject";
            this.pnlNewSubject.Size = new System.Drawing.Size(266, 32);
            this.pnlNewSubject.TabIndex = 134;
            this.pnlNewSubject.Visible = false;
            // 
            // btnSubgroupClose
            // 
            this.btnSubgroupClose.Location = new System.Drawing.Point(217, 4);
            this.btnSubgroupClose.Name = "btnSubgroupClose";
            this.btnSubgroupClose.Size = new System.Drawing.Size(41, 21);
            this.btnSubgroupClose.TabIndex = 3;
            this.btnSubgroupClose.Text = "Close";
            this.btnSubgroupClose.UseVisualStyleBackColor = true;
            this.btnSubgroupClose.Click += new System.EventHandler(this.btnSubgroupClose_Click);
            // 
            // btnSubGroupSave
            // 
            this.btnSubGroupSave.Location = new System.Drawing.Point(173, 4);
            this.btnSubGroupSave.Name = "btnSubGroupSave";
            this.btnSubGroupSave.Size = new System.Drawing.Size(40, 21);
            this.btnSubGroupSave.TabIndex = 2;
            this.btnSubGroupSave.Text = "Save";
            this.btnSubGroupSave.UseVisualStyleBackColor = true;
            this.btnSubGroupSave.Click += new System.EventHandler(this.btnSubGroupSave_Click);
            // 
            // txtNewSubjectGroup
            // 
            this.txtNewSubjectGroup.Location = new System.Drawing.Point(71, 5);
            this.txtNewSubjectGroup.Name = "txtNewSubjectGroup";
            this.txtNewSubjectGroup.Size = new System.Drawing.Size(100, 20);
            this.txtNewSubjectGroup.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(-2, 8);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(76, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "Subject Group :";
            // 
            // btnNewSubGroup
            // 
            this.btnNewSubGroup.Location = new System.Drawing.Point(294, 59);
            this.btnNewSubGroup.Name = "btnNewSubGroup";
            this.btnNewSubGroup.Size = new System.Drawing.Size(39, 19);
            this.btnNewSubGroup.TabIndex = 133;
            this.btnNewSubGroup.Text = "New";
            this.btnNewSubGroup.UseVisualStyleBackColor = true;
            this.btnNewSubGroup.Click += new System.EventHandler(this.btnNewSubGroup_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkCommon);
            this.groupBox2.Controls.Add(this.chkGradingSubject);
            this.groupBox2.Controls.Add(this.chkOptionSubject);
            this.groupBox2.Location = new System.Drawing.Point(294, 91);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(201, 34);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Subject";
            // 
            // chkCommon
            // 
            this.chkCommon.AutoSize = true;
            this.chkCommon.Location = new System.Drawing.Point(132, 13);
            this.chkCommon.Name = "chkCommon";
            this.chkCommon.Size = new System.Drawing.Size(67, 17);
            this.chkCommon.TabIndex = 6;
            this.chkCommon.Text = "Common";
            this.chkCommon.UseVisualStyleBackColor = true;
            // 
            // chkGradingSubject
            // 
            this.chkGradingSubject.AutoSize = true;
            this.chkGradingSubject.Location = new System.Drawing.Point(71, 13);
            this.chkGradingSubject.Name = "chkGradingSubject";
            this.chkGradingSubject.Size = new System.Drawing.Size(63, 17);
            this.chkGradingSubject.TabIndex = 4;
            this.chkGradingSubject.Text = "Grading";
            this.chkGradingSubject.UseVisualStyleBackColor = true;
            // 
            // chkOptionSubject
            // 
            this.chkOptionSubject.AutoSize = true;
            this.chkOptionSubject.Location = new System.Drawing.Point(11, 13);
            this.chkOptionSubject.Name = "chkOptionSubject";
            this.chkOptionSubject.Size = new System.Drawing.Size(65, 17);
            this.chkOptionSubject.TabIndex = 3;
            this.chkOptionSubject.Text = "Optional";
            this.chkOptionSubject.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(291, 137);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 118;
            this.label19.Text = "(In Week)";
            // 
            // txtNoOfPeriods
            // 
            this.txtNoOfPeriods.Location = new System.Drawing.Point(270, 136);
            this.txtNoOfPeriods.MaxLength = 1;
            this.txtNoOfPeriods.Name = "txtNoOfPeriods";
            this.txtNoOfPeriods.Size = new System.Drawing.Size(19, 20);
            this.txtNoOfPeriods.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(196, 137);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 115;
            this.label18.Text = "No. of Periods :";
            // 
            // txtSubCode
            // 
            this.txtSubCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubCode.Location = new System.Drawing.Point(137, 134);
            this.txtSubCode.MaxLength = 3;
            this.txtSubCode.Name = "txtSubCode";
            this.txtSubCode.Size = new System.Drawing.Size(52, 22);
            this.txtSubCode.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(36, 137);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 112;
            this.label13.Text = "Subject Code :";
            // 
            // cboSubjectGroup
            // 
            this.cboSubjectGroup.FormattingEnabled = true;
            this.cboSubjectGroup.Location = new System.Drawing.Point(137, 59);
            this.cboSubjectGroup.Name = "cboSubjectGroup";
            this.cboSubjectGroup.Size = new System.Drawing.Size(153, 21);
            this.cboSubjectGroup.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 110;
            this.label1.Text = "Subject Group :";
            // 
            // btnDeleteSubject
            // 
            this.btnDeleteSubject.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSubject.Enabled = false;
            this.btnDeleteSubject.Location = new System.Drawing.Point(272, 172);
            this.btnDeleteSubject.Name = "btnDeleteSubject";
            this.btnDeleteSubject.Size = new System.Drawing.Size(56, 21);
            this.btnDeleteSubject.TabIndex = 9;
            this.btnDeleteSubject.Text = "Delete";
            this.btnDeleteSubject.UseVisualStyleBackColor = false;
            this.btnDeleteSubject.Visible = false;
            this.btnDeleteSubject.Click += new System.EventHandler(this.btnDeleteSubject_Click);
            // 
            // cmbCourse
            // 
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(137, 23);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(153, 21);
            this.cmbCourse.TabIndex = 0;
            this.cmbCourse.SelectedIndexChanged += new System.EventHandler(this.cmbCourse_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(26, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 16);
            this.label15.TabIndex = 99;
            this.label15.Text = "*";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(36, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 98;
            this.label14.Text = "Class :";
            // 
            // btnSubjectClear
            // 
            this.btnSubjectClear.BackColor = System.Drawing.Color.Transparent;
            this.btnSubjectClear.Location = new System.Drawing.Point(220, 172);
            this.btnSubjectClear.Name = "btnSubjectClear";
            this.btnSubjectClear.Size = new System.Drawing.Size(48, 21);
            this.btnSubjectClear.TabIndex = 8;
            this.btnSubjectClear.Text = "Clear";
            this.btnSubjectClear.UseVisualStyleBackColor = false;
            this.btnSubjectClear.Click += new System.EventHandler(this.btnSubjectClear_Click);
            // 
            // btnSaveSubject
            // 
            this.btnSaveSubject.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSubject.Location = new System.Drawing.Point(137, 172);
            this.btnSaveSubject.Name = "btnSaveSubject";
            this.btnSaveSubject.Size = new System.Drawing.Size(79, 21);
            this.btnSaveSubject.TabIndex = 7;
            this.btnSaveSubject.Text = "Save (Ctrl+S)";
            this.btnSaveSubject.UseVisualStyleBackColor = false;
            this.btnSaveSubject.Click += new System.EventHandler(this.btnSaveSubject_Click);
            // 
            // txtsubjectname
            // 
            this.txtsubjectname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubjectname.Location = new System.Drawing.Point(137, 98);
            this.txtsubjectname.MaxLength = 300;
            this.txtsubjectname.Name = "txtsubjectname";
            this.txtsubjectname.Size = new System.Drawing.Size(153, 22);
            this.txtsubjectname.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(26, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 16);
            this.label9.TabIndex = 84;
            this.label9.Text = "*";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(36, 101);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Subject Name :";
            // 
            // lblTotalCountS
            // 
            this.lblTotalCountS.AutoSize = true;
            this.lblTotalCountS.Location = new System.Drawing.Point(9, 221);
            this.lblTotalCountS.Name = "lblTotalCountS";
            this.lblTotalCountS.Size = new System.Drawing.Size(0, 13);
            this.lblTotalCountS.TabIndex = 10;
            // 
            // dgvSubjectList
            // 
            this.dgvSubjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubjectList.Location = new System.Drawing.Point(7, 242);
            this.dgvSubjectList.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSubjectList.Name = "dgvSubjectList";
            this.dgvSubjectList.Size = new System.Drawing.Size(542, 137);
            this.dgvSubjectList.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSubjectList.TabIndex = 11;
            this.dgvSubjectList.TabIndex1 = 0;
            this.dgvSubjectList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubjctList_CellClick);
            // 
            // tpClassFees
            // 
            this.tpClassFees.BackColor = System.Drawing.Color.White;
            this.tpClassFees.Controls.Add(this.lblCategoryCount);
            this.tpClassFees.Controls.Add(this.gbFeeDetails);
            this.tpClassFees.Controls.Add(this.dgvFeeCourseList);
            this.tpClassFees.Location = new System.Drawing.Point(4, 25);
            this.tpClassFees.Name = "tpClassFees";
            this.tpClassFees.Size = new System.Drawing.Size(598, 369);
            this.tpClassFees.TabIndex = 2;
            this.tpClassFees.Text = "Class Fees";
            // 
            // lblCategoryCount
            // 
            this.lblCategoryCount.AutoSize = true;
            this.lblCategoryCount.Location = new System.Drawing.Point(27, 211);
            this.lblCategoryCount.Name = "lblCategoryCount";
            this.lblCategoryCount.Size = new System.Drawing.Size(0, 13);
            this.lblCategoryCount.TabIndex = 12;
            // 
            // gbFeeDetails
            // 
            this.gbFeeDetails.Controls.Add(this.label31);
            this.gbFeeDetails.Controls.Add(this.label30);
            this.gbFeeDetails.Controls.Add(this.cboClass);
            this.gbFeeDetails.Controls.Add(this.btnFeeCategoryDelete);
            this.gbFeeDetails.Controls.Add(this.btnFeeCategoryClear);
            this.gbFeeDetails.Controls.Add(this.btnFeeCategorySave);
            this.gbFeeDetails.Controls.Add(this.panel2);
            this.gbFeeDetails.Controls.Add(this.cboClassFeeCategory);
            this.gbFeeDetails.Controls.Add(this.label21);
            this.gbFeeDetails.Controls.Add(this.label11);
            this.gbFeeDetails.Controls.Add(this.label22);
            this.gbFeeDetails.Controls.Add(this.label23);
            this.gbFeeDetails.Controls.Add(this.label24);
            this.gbFeeDetails.Controls.Add(this.label25);
            this.gbFeeDetails.Location = new System.Drawing.Point(21, 6);
            this.gbFeeDetails.Name = "gbFeeDetails";
            this.gbFeeDetails.Size = new System.Drawing.Size(439, 198);
            this.gbFeeDetails.TabIndex = 0;
            this.gbFeeDetails.TabStop = false;
            this.gbFeeDetails.Text = "Fee Details";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(17, 49);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(13, 16);
            this.label31.TabIndex = 130;
            this.label31.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(17, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 16);
            this.label30.TabIndex = 129;
            this.label30.Text = "*";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(124, 15);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(88, 21);
            this.cboClass.TabIndex = 128;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // btnFeeCategoryDelete
            // 
            this.btnFeeCategoryDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnFeeCategoryDelete.Enabled = false;
            this.btnFeeCategoryDelete.Location = new System.Drawing.Point(231, 168);
            this.btnFeeCategoryDelete.Name = "btnFeeCategoryDelete";
            this.btnFeeCategoryDelete.Size = new System.Drawing.Size(56, 21);
            this.btnFeeCategoryDelete.TabIndex = 127;
            this.btnFeeCategoryDelete.Text = "Delete";
            this.btnFeeCategoryDelete.UseVisualStyleBackColor = false;
            this.btnFeeCategoryDelete.Click += new System.EventHandler(this.btnFeeCategoryDelete_Click);
            // 
            // btnFeeCategoryClear
            // 
            this.btnFeeCategoryClear.BackColor = System.Drawing.Color.Transparent;
            this.btnFeeCategoryClear.Location = new System.Drawing.Point(169, 168);
            this.btnFeeCategoryClear.Name = "btnFeeCategoryClear";
            this.btnFeeCategoryClear.Size = new System.Drawing.Size(56, 21);
            this.btnFeeCategoryClear.TabIndex = 126;
            this.btnFeeCategoryClear.Text = "Clear";
            this.btnFeeCategoryClear.UseVisualStyleBackColor = false;
            this.btnFeeCategoryClear.Click += new System.EventHandler(this.btnFeeCategoryClear_Click);
            // 
            // btnFeeCategorySave
            // 
            this.btnFeeCategorySave.BackColor = System.Drawing.Color.Transparent;
            this.btnFeeCategorySave.Location = new System.Drawing.Point(84, 168);
            this.btnFeeCategorySave.Name = "btnFeeCategorySave";
            this.btnFeeCategorySave.Size = new System.Drawing.Size(79, 21);
            this.btnFeeCategorySave.TabIndex = 125;
            this.btnFeeCategorySave.Text = "Save (Ctrl+S)";
            this.btnFeeCategorySave.UseVisualStyleBackColor = false;
            this.btnFeeCategorySave.Click += new System.EventHandler(this.btnFeeCategorySave_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtTotalClassFee);
            this.panel2.Controls.Add(this.txtMonthlyClassfee);
            this.panel2.Controls.Add(this.txtMonthlyClassfee1);
            this.panel2.Controls.Add(this.rdbMonthlyFees);
            this.panel2.Controls.Add(this.rdbTotalFees);
            this.panel2.Controls.Add(this.txtTotalClassFee1);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.cboCourseTime);
            this.panel2.Controls.Add(this.txtCourseTime);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Location = new System.Drawing.Point(23, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(376, 87);
            this.panel2.TabIndex = 124;
            // 
            // txtTotalClassFee
            // 
            this.txtTotalClassFee.Location = new System.Drawing.Point(113, 57);
            this.txtTotalClassFee.MaxLength = 8;
            this.txtTotalClassFee.Name = "txtTotalClassFee";
            this.txtTotalClassFee.Size = new System.Drawing.Size(105, 20);
            this.txtTotalClassFee.TabIndex = 117;
            // 
            // txtMonthlyClassfee
            // 
            this.txtMonthlyClassfee.Location = new System.Drawing.Point(112, 31);
            this.txtMonthlyClassfee.MaxLength = 8;
            this.txtMonthlyClassfee.Name = "txtMonthlyClassfee";
            this.txtMonthlyClassfee.Size = new System.Drawing.Size(105, 20);
            this.txtMonthlyClassfee.TabIndex = 116;
            // 
            // txtMonthlyClassfee1
            // 
            this.txtMonthlyClassfee1.Location = new System.Drawing.Point(226, 31);
            this.txtMonthlyClassfee1.MaxLength = 10;
            this.txtMonthlyClassfee1.Name = "txtMonthlyClassfee1";
            this.txtMonthlyClassfee1.Size = new System.Drawing.Size(100, 20);
            this.txtMonthlyClassfee1.TabIndex = 115;
            this.txtMonthlyClassfee1.Visible = false;
            // 
            // rdbMonthlyFees
            // 
            this.rdbMonthlyFees.Checked = true;
            this.rdbMonthlyFees.Location = new System.Drawing.Point(5, 32);
            this.rdbMonthlyFees.Name = "rdbMonthlyFees";
            this.rdbMonthlyFees.Size = new System.Drawing.Size(123, 17);
            this.rdbMonthlyFees.TabIndex = 114;
            this.rdbMonthlyFees.TabStop = true;
            this.rdbMonthlyFees.Text = "Monthly/Term Fees :";
            this.rdbMonthlyFees.UseVisualStyleBackColor = true;
            this.rdbMonthlyFees.CheckedChanged += new System.EventHandler(this.rdbMonthlyFees_CheckedChanged_1);
            // 
            // rdbTotalFees
            // 
            this.rdbTotalFees.Location = new System.Drawing.Point(5, 60);
            this.rdbTotalFees.Name = "rdbTotalFees";
            this.rdbTotalFees.Size = new System.Drawing.Size(81, 17);
            this.rdbTotalFees.TabIndex = 113;
            this.rdbTotalFees.Text = "Total Fees :";
            this.rdbTotalFees.UseVisualStyleBackColor = true;
            // 
            // txtTotalClassFee1
            // 
            this.txtTotalClassFee1.Enabled = false;
            this.txtTotalClassFee1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalClassFee1.Location = new System.Drawing.Point(226, 57);
            this.txtTotalClassFee1.MaxLength = 6;
            this.txtTotalClassFee1.Name = "txtTotalClassFee1";
            this.txtTotalClassFee1.Size = new System.Drawing.Size(100, 22);
            this.txtTotalClassFee1.TabIndex = 111;
            this.txtTotalClassFee1.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(215, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(161, 13);
            this.label26.TabIndex = 112;
            this.label26.Text = "(Example- 6 Months, 1 Year etc.)";
            // 
            // cboCourseTime
            // 
            this.cboCourseTime.FormattingEnabled = true;
            this.cboCourseTime.Items.AddRange(new object[] {
            "Select",
            "Year(s)",
            "Month(s)",
            "Week(s)",
            "Day(s)"});
            this.cboCourseTime.Location = new System.Drawing.Point(147, 4);
            this.cboCourseTime.Name = "cboCourseTime";
            this.cboCourseTime.Size = new System.Drawing.Size(67, 21);
            this.cboCourseTime.TabIndex = 110;
            // 
            // txtCourseTime
            // 
            this.txtCourseTime.Location = new System.Drawing.Point(113, 5);
            this.txtCourseTime.MaxLength = 3;
            this.txtCourseTime.Name = "txtCourseTime";
            this.txtCourseTime.Size = new System.Drawing.Size(34, 20);
            this.txtCourseTime.TabIndex = 109;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(5, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "Duration :";
            // 
            // cboClassFeeCategory
            // 
            this.cboClassFeeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassFeeCategory.FormattingEnabled = true;
            this.cboClassFeeCategory.Location = new System.Drawing.Point(124, 47);
            this.cboClassFeeCategory.Name = "cboClassFeeCategory";
            this.cboClassFeeCategory.Size = new System.Drawing.Size(88, 21);
            this.cboClassFeeCategory.TabIndex = 122;
            this.cboClassFeeCategory.SelectedIndexChanged += new System.EventHandler(this.cboClassFeeCategory_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(108, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(8, 14);
            this.label21.TabIndex = 121;
            this.label21.Text = ":";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(28, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 15);
            this.label11.TabIndex = 120;
            this.label11.Text = "Fee Category";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(396, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(8, 14);
            this.label22.TabIndex = 119;
            this.label22.Text = ":";
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(108, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(8, 14);
            this.label23.TabIndex = 117;
            this.label23.Text = ":";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(316, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 13);
            this.label24.TabIndex = 118;
            this.label24.Text = "No. of Subjects";
            this.label24.Visible = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(28, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 13);
            this.label25.TabIndex = 116;
            this.label25.Text = "Class Name";
            // 
            // dgvFeeCourseList
            // 
            this.dgvFeeCourseList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeCourseList.Location = new System.Drawing.Point(21, 227);
            this.dgvFeeCourseList.Location1 = new System.Drawing.Point(0, 0);
            this.dgvFeeCourseList.Name = "dgvFeeCourseList";
            this.dgvFeeCourseList.Size = new System.Drawing.Size(496, 156);
            this.dgvFeeCourseList.Size1 = new System.Drawing.Size(0, 0);
            this.dgvFeeCourseList.TabIndex = 11;
            this.dgvFeeCourseList.TabIndex1 = 0;
            this.dgvFeeCourseList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFeeCourseList_CellClick);
            this.dgvFeeCourseList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFeeCourseList_KeyDown);
            this.dgvFeeCourseList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvFeeCourseList_KeyPress);
            // 
            // tpEasyClassSection
            // 
            this.tpEasyClassSection.BackColor = System.Drawing.Color.White;
            this.tpEasyClassSection.Controls.Add(this.groupBox5);
            this.tpEasyClassSection.Location = new System.Drawing.Point(4, 25);
            this.tpEasyClassSection.Name = "tpEasyClassSection";
            this.tpEasyClassSection.Size = new System.Drawing.Size(598, 369);
            this.tpEasyClassSection.TabIndex = 3;
            this.tpEasyClassSection.Text = "Easy Class / Section Creation";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pnlClassMC);
            this.groupBox5.Controls.Add(this.chkAllMC);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.txtNoOfSubjectsMC);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.btnClearMC);
            this.groupBox5.Controls.Add(this.btnSaveMC);
            this.groupBox5.Controls.Add(this.lvClassMC);
            this.groupBox5.Controls.Add(this.lvSectionsMC);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Location = new System.Drawing.Point(2, 1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(594, 366);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Create Multiple Class / Section";
            // 
            // pnlClassMC
            // 
            this.pnlClassMC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClassMC.Controls.Add(this.pnlDefaultMC);
            this.pnlClassMC.Controls.Add(this.rdbUserMC);
            this.pnlClassMC.Controls.Add(this.rdbDefaultMC);
            this.pnlClassMC.Location = new System.Drawing.Point(86, 43);
            this.pnlClassMC.Name = "pnlClassMC";
            this.pnlClassMC.Size = new System.Drawing.Size(500, 32);
            this.pnlClassMC.TabIndex = 1;
            // 
            // pnlDefaultMC
            // 
            this.pnlDefaultMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDefaultMC.Controls.Add(this.rdbNumberMC);
            this.pnlDefaultMC.Controls.Add(this.rdbRomanMC);
            this.pnlDefaultMC.Controls.Add(this.txtPrefixMC);
            this.pnlDefaultMC.Controls.Add(this.label42);
            this.pnlDefaultMC.Controls.Add(this.label43);
            this.pnlDefaultMC.Location = new System.Drawing.Point(117, 3);
            this.pnlDefaultMC.Name = "pnlDefaultMC";
            this.pnlDefaultMC.Size = new System.Drawing.Size(377, 24);
            this.pnlDefaultMC.TabIndex = 0;
            // 
            // rdbNumberMC
            // 
            this.rdbNumberMC.AutoSize = true;
            this.rdbNumberMC.Checked = true;
            this.rdbNumberMC.Location = new System.Drawing.Point(3, 2);
            this.rdbNumberMC.Name = "rdbNumberMC";
            this.rdbNumberMC.Size = new System.Drawing.Size(62, 17);
            this.rdbNumberMC.TabIndex = 1;
            this.rdbNumberMC.TabStop = true;
            this.rdbNumberMC.Text = "Number";
            this.rdbNumberMC.UseVisualStyleBackColor = true;
            // 
            // rdbRomanMC
            // 
            this.rdbRomanMC.AutoSize = true;
            this.rdbRomanMC.Location = new System.Drawing.Point(66, 3);
            this.rdbRomanMC.Name = "rdbRomanMC";
            this.rdbRomanMC.Size = new System.Drawing.Size(59, 17);
            this.rdbRomanMC.TabIndex = 103;
            this.rdbRomanMC.Text = "Roman";
            this.rdbRomanMC.UseVisualStyleBackColor = true;
            this.rdbRomanMC.CheckedChanged += new System.EventHandler(this.rdbRoman_CheckedChanged);
            // 
            // txtPrefixMC
            // 
            this.txtPrefixMC.Location = new System.Drawing.Point(168, 2);
            this.txtPrefixMC.MaxLength = 10;
            this.txtPrefixMC.Name = "txtPrefixMC";
            this.txtPrefixMC.Size = new System.Drawing.Size(62, 20);
            this.txtPrefixMC.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(131, 5);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 1;
            this.label42.Text = "Prefix :";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(233, 5);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(137, 13);
            this.label43.TabIndex = 4;
            this.label43.Text = "(eg. STD or Class or Grade)";
            // 
            // rdbUserMC
            // 
            this.rdbUserMC.AutoSize = true;
            this.rdbUserMC.Location = new System.Drawing.Point(64, 6);
            this.rdbUserMC.Name = "rdbUserMC";
            this.rdbUserMC.Size = new System.Drawing.Size(47, 17);
            this.rdbUserMC.TabIndex = 104;
            this.rdbUserMC.Text = "User";
            this.rdbUserMC.UseVisualStyleBackColor = true;
            this.rdbUserMC.CheckedChanged += new System.EventHandler(this.rdbUserMC_CheckedChanged);
            // 
            // rdbDefaultMC
            // 
            this.rdbDefaultMC.AutoSize = true;
            this.rdbDefaultMC.Checked = true;
            this.rdbDefaultMC.Location = new System.Drawing.Point(2, 6);
            this.rdbDefaultMC.Name = "rdbDefaultMC";
            this.rdbDefaultMC.Size = new System.Drawing.Size(59, 17);
            this.rdbDefaultMC.TabIndex = 2;
            this.rdbDefaultMC.TabStop = true;
            this.rdbDefaultMC.Text = "Default";
            this.rdbDefaultMC.UseVisualStyleBackColor = true;
            // 
            // chkAllMC
            // 
            this.chkAllMC.AutoSize = true;
            this.chkAllMC.Location = new System.Drawing.Point(86, 85);
            this.chkAllMC.Name = "chkAllMC";
            this.chkAllMC.Size = new System.Drawing.Size(70, 17);
            this.chkAllMC.TabIndex = 141;
            this.chkAllMC.Text = "Select All";
            this.chkAllMC.UseVisualStyleBackColor = true;
            this.chkAllMC.CheckedChanged += new System.EventHandler(this.chkAllMC_CheckedChanged);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(137, 244);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(181, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "(Offered Subjects In No.) eg. 8 or 9 ....";
            // 
            // txtNoOfSubjectsMC
            // 
            this.txtNoOfSubjectsMC.Location = new System.Drawing.Point(102, 241);
            this.txtNoOfSubjectsMC.MaxLength = 2;
            this.txtNoOfSubjectsMC.Name = "txtNoOfSubjectsMC";
            this.txtNoOfSubjectsMC.Size = new System.Drawing.Size(34, 20);
            this.txtNoOfSubjectsMC.TabIndex = 118;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(5, 243);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 16);
            this.label50.TabIndex = 117;
            this.label50.Text = "*";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(15, 245);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(86, 13);
            this.label51.TabIndex = 116;
            this.label51.Text = "No. of Subjects :";
            // 
            // btnClearMC
            // 
            this.btnClearMC.BackColor = System.Drawing.Color.Transparent;
            this.btnClearMC.Location = new System.Drawing.Point(270, 328);
            this.btnClearMC.Name = "btnClearMC";
            this.btnClearMC.Size = new System.Drawing.Size(48, 21);
            this.btnClearMC.TabIndex = 5;
            this.btnClearMC.Text = "Clear";
            this.btnClearMC.UseVisualStyleBackColor = false;
            this.btnClearMC.Click += new System.EventHandler(this.btnClearMC_Click);
            // 
            // btnSaveMC
            // 
            this.btnSaveMC.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveMC.Location = new System.Drawing.Point(217, 328);
            this.btnSaveMC.Name = "btnSaveMC";
            this.btnSaveMC.Size = new System.Drawing.Size(48, 21);
            this.btnSaveMC.TabIndex = 4;
            this.btnSaveMC.Text = "Save";
            this.btnSaveMC.UseVisualStyleBackColor = false;
            this.btnSaveMC.Click += new System.EventHandler(this.btnSaveMC_Click);
            // 
            // lvClassMC
            // 
            this.lvClassMC.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvClassMC.CheckBoxes = true;
            this.lvClassMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvClassMC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvClassMC.Location = new System.Drawing.Point(86, 103);
            this.lvClassMC.Margin = new System.Windows.Forms.Padding(1);
            this.lvClassMC.Name = "lvClassMC";
            this.lvClassMC.ShowItemToolTips = true;
            this.lvClassMC.Size = new System.Drawing.Size(180, 125);
            this.lvClassMC.TabIndex = 1;
            this.lvClassMC.UseCompatibleStateImageBehavior = false;
            this.lvClassMC.View = System.Windows.Forms.View.List;
            // 
            // lvSectionsMC
            // 
            this.lvSectionsMC.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvSectionsMC.CheckBoxes = true;
            this.lvSectionsMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSectionsMC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvSectionsMC.Location = new System.Drawing.Point(276, 103);
            this.lvSectionsMC.Margin = new System.Windows.Forms.Padding(1);
            this.lvSectionsMC.Name = "lvSectionsMC";
            this.lvSectionsMC.ShowItemToolTips = true;
            this.lvSectionsMC.Size = new System.Drawing.Size(313, 125);
            this.lvSectionsMC.TabIndex = 3;
            this.lvSectionsMC.UseCompatibleStateImageBehavior = false;
            this.lvSectionsMC.View = System.Windows.Forms.View.List;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(278, 87);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(49, 13);
            this.label46.TabIndex = 105;
            this.label46.Text = "Section :";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Red;
            this.label44.Location = new System.Drawing.Point(14, 88);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(13, 16);
            this.label44.TabIndex = 101;
            this.label44.Text = "*";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(24, 89);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 13);
            this.label45.TabIndex = 100;
            this.label45.Text = "Class :";
            // 
            // tpMultiClassSubject
            // 
            this.tpMultiClassSubject.BackColor = System.Drawing.Color.White;
            this.tpMultiClassSubject.Controls.Add(this.groupBox3);
            this.tpMultiClassSubject.Location = new System.Drawing.Point(4, 25);
            this.tpMultiClassSubject.Name = "tpMultiClassSubject";
            this.tpMultiClassSubject.Size = new System.Drawing.Size(598, 369);
            this.tpMultiClassSubject.TabIndex = 4;
            this.tpMultiClassSubject.Text = "Multi Class Subject";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkAllMCS);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.lstClassesMCS);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.chkSequentialPeriodMCS);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.txtNoOfPeriodsMCS);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.txtSubjectCodeMCS);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.cboSubjectGroupMCS);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.btnClearMCS);
            this.groupBox3.Controls.Add(this.btnSaveMCS);
            this.groupBox3.Controls.Add(this.txtSubjectNameMCS);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Location = new System.Drawing.Point(2, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(594, 350);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Create Subject For Multiple Class";
            // 
            // chkAllMCS
            // 
            this.chkAllMCS.AutoSize = true;
            this.chkAllMCS.Location = new System.Drawing.Point(436, 24);
            this.chkAllMCS.Name = "chkAllMCS";
            this.chkAllMCS.Size = new System.Drawing.Size(15, 14);
            this.chkAllMCS.TabIndex = 139;
            this.chkAllMCS.UseVisualStyleBackColor = true;
            this.chkAllMCS.CheckedChanged += new System.EventHandler(this.chkAllMCS_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(13, 317);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(460, 26);
            this.label33.TabIndex = 138;
            this.label33.Text = "Note :- Subjects can not be added to class reason may be duplicate Name, duplicate" +
    " subject code or subjects reached max. limit.";
            // 
            // lstClassesMCS
            // 
            this.lstClassesMCS.CheckBoxes = true;
            this.lstClassesMCS.Location = new System.Drawing.Point(454, 19);
            this.lstClassesMCS.Name = "lstClassesMCS";
            this.lstClassesMCS.Size = new System.Drawing.Size(135, 295);
            this.lstClassesMCS.TabIndex = 137;
            this.lstClassesMCS.UseCompatibleStateImageBehavior = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(155, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 16);
            this.label32.TabIndex = 136;
            this.label32.Text = "*";
            // 
            // chkSequentialPeriodMCS
            // 
            this.chkSequentialPeriodMCS.AutoSize = true;
            this.chkSequentialPeriodMCS.Location = new System.Drawing.Point(319, 80);
            this.chkSequentialPeriodMCS.Name = "chkSequentialPeriodMCS";
            this.chkSequentialPeriodMCS.Size = new System.Drawing.Size(109, 17);
            this.chkSequentialPeriodMCS.TabIndex = 135;
            this.chkSequentialPeriodMCS.Text = "Sequential Period";
            this.chkSequentialPeriodMCS.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkCommonMCS);
            this.groupBox4.Controls.Add(this.chkGradingMCS);
            this.groupBox4.Controls.Add(this.chkOptionalMCS);
            this.groupBox4.Location = new System.Drawing.Point(258, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(194, 34);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Subject";
            // 
            // chkCommonMCS
            // 
            this.chkCommonMCS.AutoSize = true;
            this.chkCommonMCS.Location = new System.Drawing.Point(125, 13);
            this.chkCommonMCS.Name = "chkCommonMCS";
            this.chkCommonMCS.Size = new System.Drawing.Size(67, 17);
            this.chkCommonMCS.TabIndex = 7;
            this.chkCommonMCS.Text = "Common";
            this.chkCommonMCS.UseVisualStyleBackColor = true;
            // 
            // chkGradingMCS
            // 
            this.chkGradingMCS.AutoSize = true;
            this.chkGradingMCS.Location = new System.Drawing.Point(67, 13);
            this.chkGradingMCS.Name = "chkGradingMCS";
            this.chkGradingMCS.Size = new System.Drawing.Size(63, 17);
            this.chkGradingMCS.TabIndex = 4;
            this.chkGradingMCS.Text = "Grading";
            this.chkGradingMCS.UseVisualStyleBackColor = true;
            // 
            // chkOptionalMCS
            // 
            this.chkOptionalMCS.AutoSize = true;
            this.chkOptionalMCS.Location = new System.Drawing.Point(5, 13);
            this.chkOptionalMCS.Name = "chkOptionalMCS";
            this.chkOptionalMCS.Size = new System.Drawing.Size(65, 17);
            this.chkOptionalMCS.TabIndex = 3;
            this.chkOptionalMCS.Text = "Optional";
            this.chkOptionalMCS.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(257, 80);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 13);
            this.label34.TabIndex = 118;
            this.label34.Text = "(In Week)";
            // 
            // txtNoOfPeriodsMCS
            // 
            this.txtNoOfPeriodsMCS.Location = new System.Drawing.Point(236, 79);
            this.txtNoOfPeriodsMCS.MaxLength = 1;
            this.txtNoOfPeriodsMCS.Name = "txtNoOfPeriodsMCS";
            this.txtNoOfPeriodsMCS.Size = new System.Drawing.Size(19, 20);
            this.txtNoOfPeriodsMCS.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(162, 80);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 13);
            this.label35.TabIndex = 115;
            this.label35.Text = "No. of Periods :";
            // 
            // txtSubjectCodeMCS
            // 
            this.txtSubjectCodeMCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubjectCodeMCS.Location = new System.Drawing.Point(103, 77);
            this.txtSubjectCodeMCS.MaxLength = 3;
            this.txtSubjectCodeMCS.Name = "txtSubjectCodeMCS";
            this.txtSubjectCodeMCS.Size = new System.Drawing.Size(52, 22);
            this.txtSubjectCodeMCS.TabIndex = 5;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(16, 80);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 13);
            this.label36.TabIndex = 112;
            this.label36.Text = "Subject Code :";
            // 
            // cboSubjectGroupMCS
            // 
            this.cboSubjectGroupMCS.FormattingEnabled = true;
            this.cboSubjectGroupMCS.Location = new System.Drawing.Point(103, 23);
            this.cboSubjectGroupMCS.Name = "cboSubjectGroupMCS";
            this.cboSubjectGroupMCS.Size = new System.Drawing.Size(153, 21);
            this.cboSubjectGroupMCS.TabIndex = 0;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(16, 26);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 13);
            this.label37.TabIndex = 110;
            this.label37.Text = "Subject Group :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(389, 23);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 16);
            this.label38.TabIndex = 99;
            this.label38.Text = "*";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(399, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(46, 13);
            this.label39.TabIndex = 98;
            this.label39.Text = "Class :";
            // 
            // btnClearMCS
            // 
            this.btnClearMCS.BackColor = System.Drawing.Color.Transparent;
            this.btnClearMCS.Location = new System.Drawing.Point(207, 294);
            this.btnClearMCS.Name = "btnClearMCS";
            this.btnClearMCS.Size = new System.Drawing.Size(48, 21);
            this.btnClearMCS.TabIndex = 8;
            this.btnClearMCS.Text = "Clear";
            this.btnClearMCS.UseVisualStyleBackColor = false;
            this.btnClearMCS.Click += new System.EventHandler(this.btnClearMCS_Click);
            // 
            // btnSaveMCS
            // 
            this.btnSaveMCS.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveMCS.Location = new System.Drawing.Point(124, 294);
            this.btnSaveMCS.Name = "btnSaveMCS";
            this.btnSaveMCS.Size = new System.Drawing.Size(79, 21);
            this.btnSaveMCS.TabIndex = 7;
            this.btnSaveMCS.Text = "Save ";
            this.btnSaveMCS.UseVisualStyleBackColor = false;
            this.btnSaveMCS.Click += new System.EventHandler(this.btnSaveMCS_Click);
            // 
            // txtSubjectNameMCS
            // 
            this.txtSubjectNameMCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubjectNameMCS.Location = new System.Drawing.Point(103, 48);
            this.txtSubjectNameMCS.MaxLength = 300;
            this.txtSubjectNameMCS.Name = "txtSubjectNameMCS";
            this.txtSubjectNameMCS.Size = new System.Drawing.Size(153, 22);
            this.txtSubjectNameMCS.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(6, 48);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(13, 16);
            this.label40.TabIndex = 84;
            this.label40.Text = "*";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(16, 51);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Subject Name :";
            // 
            // tpSyllabus
            // 
            this.tpSyllabus.Controls.Add(this.pnlSyllabusMain);
            this.tpSyllabus.Location = new System.Drawing.Point(4, 25);
            this.tpSyllabus.Name = "tpSyllabus";
            this.tpSyllabus.Padding = new System.Windows.Forms.Padding(3);
            this.tpSyllabus.Size = new System.Drawing.Size(598, 369);
            this.tpSyllabus.TabIndex = 5;
            this.tpSyllabus.Text = "Syllabus";
            this.tpSyllabus.UseVisualStyleBackColor = true;
            // 
            // pnlSyllabusMain
            // 
            this.pnlSyllabusMain.BackColor = System.Drawing.Color.White;
            this.pnlSyllabusMain.Controls.Add(this.panel7);
            this.pnlSyllabusMain.Controls.Add(this.panel6);
            this.pnlSyllabusMain.Controls.Add(this.panel5);
            this.pnlSyllabusMain.Controls.Add(this.panel3);
            this.pnlSyllabusMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSyllabusMain.Location = new System.Drawing.Point(3, 3);
            this.pnlSyllabusMain.Name = "pnlSyllabusMain";
            this.pnlSyllabusMain.Size = new System.Drawing.Size(592, 363);
            this.pnlSyllabusMain.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.dgvTopicDetails);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 122);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(418, 196);
            this.panel7.TabIndex = 3;
            // 
            // dgvTopicDetails
            // 
            this.dgvTopicDetails.AllowUserToAddRows = false;
            this.dgvTopicDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopicDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srno,
            this.topicname,
            this.topicid});
            this.dgvTopicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTopicDetails.EnableHeadersVisualStyles = false;
            this.dgvTopicDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvTopicDetails.Location1 = new System.Drawing.Point(0, 0);
            this.dgvTopicDetails.Name = "dgvTopicDetails";
            this.dgvTopicDetails.RowHeadersVisible = false;
            this.dgvTopicDetails.Size = new System.Drawing.Size(416, 194);
            this.dgvTopicDetails.Size1 = new System.Drawing.Size(0, 0);
            this.dgvTopicDetails.TabIndex = 12;
            this.dgvTopicDetails.TabIndex1 = 0;
            this.dgvTopicDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTopicDetails_CellDoubleClick);
            // 
            // srno
            // 
            this.srno.Frozen = true;
            this.srno.HeaderText = "SrNo";
            this.srno.MinimumWidth = 50;
            this.srno.Name = "srno";
            this.srno.ReadOnly = true;
            this.srno.Width = 50;
            // 
            // topicname
            // 
            this.topicname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.topicname.HeaderText = "Topic Name";
            this.topicname.Name = "topicname";
            this.topicname.ReadOnly = true;
            // 
            // topicid
            // 
            this.topicid.HeaderText = "TopicId";
            this.topicid.Name = "topicid";
            this.topicid.ReadOnly = true;
            this.topicid.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btnDeleteSyllabus);
            this.panel6.Controls.Add(this.btnClearSyllabus);
            this.panel6.Controls.Add(this.btnSaveSyllabus);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 318);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(418, 45);
            this.panel6.TabIndex = 2;
            // 
            // btnDeleteSyllabus
            // 
            this.btnDeleteSyllabus.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSyllabus.Enabled = false;
            this.btnDeleteSyllabus.Location = new System.Drawing.Point(157, 11);
            this.btnDeleteSyllabus.Name = "btnDeleteSyllabus";
            this.btnDeleteSyllabus.Size = new System.Drawing.Size(48, 21);
            this.btnDeleteSyllabus.TabIndex = 8;
            this.btnDeleteSyllabus.Text = "Delete";
            this.btnDeleteSyllabus.UseVisualStyleBackColor = false;
            this.btnDeleteSyllabus.Click += new System.EventHandler(this.btnDeleteSyllabus_Click);
            // 
            // btnClearSyllabus
            // 
            this.btnClearSyllabus.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSyllabus.Location = new System.Drawing.Point(211, 11);
            this.btnClearSyllabus.Name = "btnClearSyllabus";
            this.btnClearSyllabus.Size = new System.Drawing.Size(48, 21);
            this.btnClearSyllabus.TabIndex = 7;
            this.btnClearSyllabus.Text = "Clear";
            this.btnClearSyllabus.UseVisualStyleBackColor = false;
            this.btnClearSyllabus.Click += new System.EventHandler(this.btnClearSyllabus_Click);
            // 
            // btnSaveSyllabus
            // 
            this.btnSaveSyllabus.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSyllabus.Location = new System.Drawing.Point(100, 11);
            this.btnSaveSyllabus.Name = "btnSaveSyllabus";
            this.btnSaveSyllabus.Size = new System.Drawing.Size(48, 21);
            this.btnSaveSyllabus.TabIndex = 6;
            this.btnSaveSyllabus.Text = "Save";
            this.btnSaveSyllabus.UseVisualStyleBackColor = false;
            this.btnSaveSyllabus.Click += new System.EventHandler(this.btnSaveSyllabus_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnAddSyllabus);
            this.panel5.Controls.Add(this.txtTopicNameSyllabus);
            this.panel5.Controls.Add(this.label56);
            this.panel5.Controls.Add(this.label57);
            this.panel5.Controls.Add(this.txtChapterSyllabus);
            this.panel5.Controls.Add(this.label54);
            this.panel5.Controls.Add(this.label55);
            this.panel5.Controls.Add(this.cboSubjectSyllabus);
            this.panel5.Controls.Add(this.label53);
            this.panel5.Controls.Add(this.cboClassSyllabus);
            this.panel5.Controls.Add(this.label47);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(418, 122);
            this.panel5.TabIndex = 1;
            // 
            // btnAddSyllabus
            // 
            this.btnAddSyllabus.Location = new System.Drawing.Point(388, 73);
            this.btnAddSyllabus.Name = "btnAddSyllabus";
            this.btnAddSyllabus.Size = new System.Drawing.Size(24, 43);
            this.btnAddSyllabus.TabIndex = 119;
            this.btnAddSyllabus.Text = "+";
            this.btnAddSyllabus.UseVisualStyleBackColor = true;
            this.btnAddSyllabus.Click += new System.EventHandler(this.btnAddSyllabus_Click);
            // 
            // txtTopicNameSyllabus
            // 
            this.txtTopicNameSyllabus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTopicNameSyllabus.Location = new System.Drawing.Point(100, 73);
            this.txtTopicNameSyllabus.MaxLength = 300;
            this.txtTopicNameSyllabus.Multiline = true;
            this.txtTopicNameSyllabus.Name = "txtTopicNameSyllabus";
            this.txtTopicNameSyllabus.Size = new System.Drawing.Size(282, 43);
            this.txtTopicNameSyllabus.TabIndex = 117;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Red;
            this.label56.Location = new System.Drawing.Point(4, 74);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(13, 16);
            this.label56.TabIndex = 118;
            this.label56.Text = "*";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(14, 77);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(80, 13);
            this.label57.TabIndex = 116;
            this.label57.Text = "Topic Name :";
            // 
            // txtChapterSyllabus
            // 
            this.txtChapterSyllabus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChapterSyllabus.Location = new System.Drawing.Point(100, 43);
            this.txtChapterSyllabus.MaxLength = 100;
            this.txtChapterSyllabus.Name = "txtChapterSyllabus";
            this.txtChapterSyllabus.Size = new System.Drawing.Size(312, 22);
            this.txtChapterSyllabus.TabIndex = 114;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(4, 44);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(13, 16);
            this.label54.TabIndex = 115;
            this.label54.Text = "*";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(14, 47);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 13);
            this.label55.TabIndex = 113;
            this.label55.Text = "Chapter / Unit :";
            // 
            // cboSubjectSyllabus
            // 
            this.cboSubjectSyllabus.FormattingEnabled = true;
            this.cboSubjectSyllabus.Location = new System.Drawing.Point(254, 14);
            this.cboSubjectSyllabus.Name = "cboSubjectSyllabus";
            this.cboSubjectSyllabus.Size = new System.Drawing.Size(158, 21);
            this.cboSubjectSyllabus.TabIndex = 111;
            this.cboSubjectSyllabus.SelectedIndexChanged += new System.EventHandler(this.cboSubjectSyllabus_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(207, 17);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(49, 13);
            this.label53.TabIndex = 112;
            this.label53.Text = "Subject :";
            // 
            // cboClassSyllabus
            // 
            this.cboClassSyllabus.FormattingEnabled = true;
            this.cboClassSyllabus.Location = new System.Drawing.Point(100, 14);
            this.cboClassSyllabus.Name = "cboClassSyllabus";
            this.cboClassSyllabus.Size = new System.Drawing.Size(101, 21);
            this.cboClassSyllabus.TabIndex = 100;
            this.cboClassSyllabus.SelectedIndexChanged += new System.EventHandler(this.cboClassSyllabus_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(4, 14);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(13, 16);
            this.label47.TabIndex = 102;
            this.label47.Text = "*";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(14, 14);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(46, 13);
            this.label52.TabIndex = 101;
            this.label52.Text = "Class :";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.dgvSyllabus);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(418, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(174, 363);
            this.panel3.TabIndex = 0;
            // 
            // dgvSyllabus
            // 
            this.dgvSyllabus.AllowUserToAddRows = false;
            this.dgvSyllabus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSyllabus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srno_ch,
            this.chapter_ch,
            this.chapterid_ch});
            this.dgvSyllabus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSyllabus.Location = new System.Drawing.Point(0, 27);
            this.dgvSyllabus.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSyllabus.Name = "dgvSyllabus";
            this.dgvSyllabus.RowHeadersVisible = false;
            this.dgvSyllabus.Size = new System.Drawing.Size(172, 334);
            this.dgvSyllabus.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSyllabus.TabIndex = 11;
            this.dgvSyllabus.TabIndex1 = 0;
            this.dgvSyllabus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSyllabus_CellDoubleClick);
            // 
            // srno_ch
            // 
            this.srno_ch.DataPropertyName = "srno";
            this.srno_ch.Frozen = true;
            this.srno_ch.HeaderText = "SrNo";
            this.srno_ch.Name = "srno_ch";
            this.srno_ch.ReadOnly = true;
            // 
            // chapter_ch
            // 
            this.chapter_ch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chapter_ch.DataPropertyName = "chapter";
            this.chapter_ch.HeaderText = "Chapter / Unit";
            this.chapter_ch.MinimumWidth = 100;
            this.chapter_ch.Name = "chapter_ch";
            this.chapter_ch.ReadOnly = true;
            // 
            // chapterid_ch
            // 
            this.chapterid_ch.DataPropertyName = "chapterid";
            this.chapterid_ch.HeaderText = "ChapterId";
            this.chapterid_ch.Name = "chapterid_ch";
            this.chapterid_ch.ReadOnly = true;
            this.chapterid_ch.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(172, 27);
            this.panel4.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtNameSearch_HR);
            this.panel8.Controls.Add(this.pictureBox1);
            this.panel8.Controls.Add(this.label58);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(170, 26);
            this.panel8.TabIndex = 1;
            // 
            // txtNameSearch_HR
            // 
            this.txtNameSearch_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameSearch_HR.Location = new System.Drawing.Point(65, 0);
            this.txtNameSearch_HR.MaxLength = 20;
            this.txtNameSearch_HR.Name = "txtNameSearch_HR";
            this.txtNameSearch_HR.Size = new System.Drawing.Size(87, 20);
            this.txtNameSearch_HR.TabIndex = 0;
            this.txtNameSearch_HR.TextChanged += new System.EventHandler(this.txtNameSearch_HR_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(152, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 159;
            this.pictureBox1.TabStop = false;
            // 
            // label58
            // 
            this.label58.Dock = System.Windows.Forms.DockStyle.Left;
            this.label58.Location = new System.Drawing.Point(0, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 26);
            this.label58.TabIndex = 157;
            this.label58.Text = "Chapter :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(195, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "New Class/Subject";
            // 
            // lblCourseFees
            // 
            this.lblCourseFees.AutoSize = true;
            this.lblCourseFees.Location = new System.Drawing.Point(451, 487);
            this.lblCourseFees.Name = "lblCourseFees";
            this.lblCourseFees.Size = new System.Drawing.Size(36, 13);
            this.lblCourseFees.TabIndex = 1;
            this.lblCourseFees.Text = "Fees :";
            this.lblCourseFees.Visible = false;
            // 
            // txtFees
            // 
            this.txtFees.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFees.Location = new System.Drawing.Point(504, 485);
            this.txtFees.MaxLength = 6;
            this.txtFees.Name = "txtFees";
            this.txtFees.Size = new System.Drawing.Size(100, 22);
            this.txtFees.TabIndex = 94;
            this.txtFees.Visible = false;
            // 
            // pnlClass
            // 
            this.pnlClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlClass.Controls.Add(this.txtMonthlyFeesClass);
            this.pnlClass.Controls.Add(this.rdbMonthlyFeesCourse);
            this.pnlClass.Controls.Add(this.rdbTotalFeesCourse);
            this.pnlClass.Controls.Add(this.txtTotalFeesClass);
            this.pnlClass.Controls.Add(this.label8);
            this.pnlClass.Controls.Add(this.cboCourseDuration);
            this.pnlClass.Controls.Add(this.txtCourseDuration);
            this.pnlClass.Controls.Add(this.label7);
            this.pnlClass.Location = new System.Drawing.Point(25, 487);
            this.pnlClass.Name = "pnlClass";
            this.pnlClass.Size = new System.Drawing.Size(376, 87);
            this.pnlClass.TabIndex = 99;
            this.pnlClass.Visible = false;
            // 
            // txtMonthlyFeesClass
            // 
            this.txtMonthlyFeesClass.Location = new System.Drawing.Point(108, 31);
            this.txtMonthlyFeesClass.Name = "txtMonthlyFeesClass";
            this.txtMonthlyFeesClass.Size = new System.Drawing.Size(100, 20);
            this.txtMonthlyFeesClass.TabIndex = 115;
            this.txtMonthlyFeesClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtamt_KeyPress);
            // 
            // rdbMonthlyFeesCourse
            // 
            this.rdbMonthlyFeesCourse.AutoSize = true;
            this.rdbMonthlyFeesCourse.Checked = true;
            this.rdbMonthlyFeesCourse.Location = new System.Drawing.Point(10, 32);
            this.rdbMonthlyFeesCourse.Name = "rdbMonthlyFeesCourse";
            this.rdbMonthlyFeesCourse.Size = new System.Drawing.Size(94, 17);
            this.rdbMonthlyFeesCourse.TabIndex = 114;
            this.rdbMonthlyFeesCourse.TabStop = true;
            this.rdbMonthlyFeesCourse.Text = "Monthly Fees :";
            this.rdbMonthlyFeesCourse.UseVisualStyleBackColor = true;
            this.rdbMonthlyFeesCourse.CheckedChanged += new System.EventHandler(this.rdbMonthlyFeesCourse_CheckedChanged);
            // 
            // rdbTotalFeesCourse
            // 
            this.rdbTotalFeesCourse.AutoSize = true;
            this.rdbTotalFeesCourse.Location = new System.Drawing.Point(10, 60);
            this.rdbTotalFeesCourse.Name = "rdbTotalFeesCourse";
            this.rdbTotalFeesCourse.Size = new System.Drawing.Size(81, 17);
            this.rdbTotalFeesCourse.TabIndex = 113;
            this.rdbTotalFeesCourse.Text = "Total Fees :";
            this.rdbTotalFeesCourse.UseVisualStyleBackColor = true;
            // 
            // txtTotalFeesClass
            // 
            this.txtTotalFeesClass.Enabled = false;
            this.txtTotalFeesClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFeesClass.Location = new System.Drawing.Point(108, 57);
            this.txtTotalFeesClass.MaxLength = 6;
            this.txtTotalFeesClass.Name = "txtTotalFeesClass";
            this.txtTotalFeesClass.Size = new System.Drawing.Size(100, 22);
            this.txtTotalFeesClass.TabIndex = 111;
            this.txtTotalFeesClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtamt_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(211, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 13);
            this.label8.TabIndex = 112;
            this.label8.Text = "(Example- 6 Months, 1 Year etc.)";
            // 
            // cboCourseDuration
            // 
            this.cboCourseDuration.FormattingEnabled = true;
            this.cboCourseDuration.Items.AddRange(new object[] {
            "Select",
            "Year(s)",
            "Month(s)",
            "Week(s)",
            "Day(s)"});
            this.cboCourseDuration.Location = new System.Drawing.Point(142, 4);
            this.cboCourseDuration.Name = "cboCourseDuration";
            this.cboCourseDuration.Size = new System.Drawing.Size(67, 21);
            this.cboCourseDuration.TabIndex = 110;
            // 
            // txtCourseDuration
            // 
            this.txtCourseDuration.Location = new System.Drawing.Point(108, 5);
            this.txtCourseDuration.MaxLength = 3;
            this.txtCourseDuration.Name = "txtCourseDuration";
            this.txtCourseDuration.Size = new System.Drawing.Size(34, 20);
            this.txtCourseDuration.TabIndex = 109;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 108;
            this.label7.Text = "Duration :";
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(504, 502);
            this.txtDuration.MaxLength = 20;
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(100, 20);
            this.txtDuration.TabIndex = 95;
            this.txtDuration.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(434, 509);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 16);
            this.label5.TabIndex = 86;
            this.label5.Text = "*";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(434, 485);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 16);
            this.label4.TabIndex = 85;
            this.label4.Text = "*";
            this.label4.Visible = false;
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(451, 504);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(53, 13);
            this.lblDuration.TabIndex = 2;
            this.lblDuration.Text = "Duration :";
            this.lblDuration.Visible = false;
            // 
            // frmClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(143, 0);
            this.Name = "frmClass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "fmrew";
            this.Load += new System.EventHandler(this.frmNewCourse_Load);
            this.Resize += new System.EventHandler(this.frmNewCourse_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpClass.ResumeLayout(false);
            this.tpClass.PerformLayout();
            this.pnlSetOrderClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSubjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCourseList)).EndInit();
            this.GBNewCourse.ResumeLayout(false);
            this.GBNewCourse.PerformLayout();
            this.tpSubject.ResumeLayout(false);
            this.tpSubject.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStudentSubject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPIInfo)).EndInit();
            this.pnlNewSubject.ResumeLayout(false);
            this.pnlNewSubject.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubjectList)).EndInit();
            this.tpClassFees.ResumeLayout(false);
            this.tpClassFees.PerformLayout();
            this.gbFeeDetails.ResumeLayout(false);
            this.gbFeeDetails.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCourseList)).EndInit();
            this.tpEasyClassSection.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.pnlClassMC.ResumeLayout(false);
            this.pnlClassMC.PerformLayout();
            this.pnlDefaultMC.ResumeLayout(false);
            this.pnlDefaultMC.PerformLayout();
            this.tpMultiClassSubject.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tpSyllabus.ResumeLayout(false);
            this.pnlSyllabusMain.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopicDetails)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSyllabus)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlClass.ResumeLayout(false);
            this.pnlClass.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
