namespace SM.Forms
{
    partial class frmrptStudentCertificate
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbAttemptCertificate = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpAttemptMonthYear = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpAttemptDate = new System.Windows.Forms.DateTimePicker();
            this.gbCharacterCertificate = new System.Windows.Forms.GroupBox();
            this.lblPost = new System.Windows.Forms.Label();
            this.lblAppeared = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpFromDateChar = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpToDateChar = new System.Windows.Forms.DateTimePicker();
            this.lblheldpost = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpCharacterDate = new System.Windows.Forms.DateTimePicker();
            this.lblappFor = new System.Windows.Forms.Label();
            this.gbMigration = new System.Windows.Forms.GroupBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpMigrationDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label92 = new System.Windows.Forms.Label();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.lblname = new System.Windows.Forms.Label();
            this.chkIsHeader = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdbConductCertificate = new System.Windows.Forms.RadioButton();
            this.rdbAttemptCertificate = new System.Windows.Forms.RadioButton();
            this.rbtnStudyCertificate = new System.Windows.Forms.RadioButton();
            this.rdbFeesCertificate = new System.Windows.Forms.RadioButton();
            this.rdbTeacherExpCertificate = new System.Windows.Forms.RadioButton();
            this.rdbBirthCertificate = new System.Windows.Forms.RadioButton();
            this.rdbCharacterCertificate = new System.Windows.Forms.RadioButton();
            this.rdbMigrationCertificate = new System.Windows.Forms.RadioButton();
            this.rdbTransfer = new System.Windows.Forms.RadioButton();
            this.rdbBonafide = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbStudentCertificate = new System.Windows.Forms.GroupBox();
            this.lblCheckCount = new System.Windows.Forms.Label();
            this.pnlICard = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblCourseSubject = new System.Windows.Forms.Label();
            this.chkCourseSubject = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpCompletedTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpCompletedFrom = new System.Windows.Forms.DateTimePicker();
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
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbICardLayout = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblHorizontal = new System.Windows.Forms.Label();
            this.rdbPortrait = new System.Windows.Forms.RadioButton();
            this.rdbLandscape = new System.Windows.Forms.RadioButton();
            this.dgvCheckList = new System.Windows.Forms.DataGridView();
            this.chkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.studname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_studid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rdbBonafideCharacter = new System.Windows.Forms.RadioButton();
            this.txtTrial = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtHeldPost = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAppearedFor = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAffiliatedBoard = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnGoBT = new SM.UserComponents.ComButton(this.components);
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.cboStudentNameCertificate = new SM.UserComponents.ClsComboBox(this.components);
            this.cmbCharCertificateTheme = new SM.UserComponents.ClsComboBox(this.components);
            this.btnCloseBT = new SM.UserComponents.ComButton(this.components);
            this.btnGo = new SM.UserComponents.ComButton(this.components);
            this.cboDateFormat = new SM.UserComponents.ClsComboBox(this.components);
            this.cmbStudentForIcard = new SM.UserComponents.ClsComboBox(this.components);
            this.cboTheme = new SM.UserComponents.ClsComboBox(this.components);
            this.btnExit = new SM.UserComponents.ComButton(this.components);
            this.btnPrint = new SM.UserComponents.ComButton(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbAttemptCertificate.SuspendLayout();
            this.gbCharacterCertificate.SuspendLayout();
            this.gbMigration.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbStudentCertificate.SuspendLayout();
            this.pnlICard.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.gbRegistrationDate.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbICardLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(8, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 531);
            this.tabControl1.TabIndex = 20;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(605, 505);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "General Certificates";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(8, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(588, 492);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.gbAttemptCertificate);
            this.panel1.Controls.Add(this.gbCharacterCertificate);
            this.panel1.Controls.Add(this.gbMigration);
            this.panel1.Controls.Add(this.btnGoBT);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.btnCloseBT);
            this.panel1.Location = new System.Drawing.Point(11, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 467);
            this.panel1.TabIndex = 17;
            // 
            // gbAttemptCertificate
            // 
            this.gbAttemptCertificate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbAttemptCertificate.Controls.Add(this.label11);
            this.gbAttemptCertificate.Controls.Add(this.label8);
            this.gbAttemptCertificate.Controls.Add(this.dtpAttemptMonthYear);
            this.gbAttemptCertificate.Controls.Add(this.label9);
            this.gbAttemptCertificate.Controls.Add(this.dtpAttemptDate);
            this.gbAttemptCertificate.Controls.Add(this.txtTrial);
            this.gbAttemptCertificate.Location = new System.Drawing.Point(40, 423);
            this.gbAttemptCertificate.Name = "gbAttemptCertificate";
            this.gbAttemptCertificate.Size = new System.Drawing.Size(114, 49);
            this.gbAttemptCertificate.TabIndex = 60;
            this.gbAttemptCertificate.TabStop = false;
            this.gbAttemptCertificate.Text = "Parameters";
            this.gbAttemptCertificate.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(375, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 54;
            this.label11.Text = "Trial";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(167, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 53;
            this.label8.Text = "Month / Year ";
            // 
            // dtpAttemptMonthYear
            // 
            this.dtpAttemptMonthYear.CustomFormat = "MMMM yyyy";
            this.dtpAttemptMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAttemptMonthYear.Location = new System.Drawing.Point(244, 15);
            this.dtpAttemptMonthYear.Name = "dtpAttemptMonthYear";
            this.dtpAttemptMonthYear.ShowUpDown = true;
            this.dtpAttemptMonthYear.Size = new System.Drawing.Size(108, 20);
            this.dtpAttemptMonthYear.TabIndex = 52;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(13, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "Date";
            // 
            // dtpAttemptDate
            // 
            this.dtpAttemptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAttemptDate.Location = new System.Drawing.Point(51, 15);
            this.dtpAttemptDate.Name = "dtpAttemptDate";
            this.dtpAttemptDate.Size = new System.Drawing.Size(108, 20);
            this.dtpAttemptDate.TabIndex = 50;
            // 
            // gbCharacterCertificate
            // 
            this.gbCharacterCertificate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbCharacterCertificate.Controls.Add(this.lblPost);
            this.gbCharacterCertificate.Controls.Add(this.lblAppeared);
            this.gbCharacterCertificate.Controls.Add(this.label12);
            this.gbCharacterCertificate.Controls.Add(this.dtpFromDateChar);
            this.gbCharacterCertificate.Controls.Add(this.label10);
            this.gbCharacterCertificate.Controls.Add(this.dtpToDateChar);
            this.gbCharacterCertificate.Controls.Add(this.txtHeldPost);
            this.gbCharacterCertificate.Controls.Add(this.lblheldpost);
            this.gbCharacterCertificate.Controls.Add(this.label7);
            this.gbCharacterCertificate.Controls.Add(this.dtpCharacterDate);
            this.gbCharacterCertificate.Controls.Add(this.txtAppearedFor);
            this.gbCharacterCertificate.Controls.Add(this.lblappFor);
            this.gbCharacterCertificate.Location = new System.Drawing.Point(3, 292);
            this.gbCharacterCertificate.Name = "gbCharacterCertificate";
            this.gbCharacterCertificate.Size = new System.Drawing.Size(558, 131);
            this.gbCharacterCertificate.TabIndex = 49;
            this.gbCharacterCertificate.TabStop = false;
            this.gbCharacterCertificate.Text = "Parameters";
            this.gbCharacterCertificate.Visible = false;
            // 
            // lblPost
            // 
            this.lblPost.ForeColor = System.Drawing.Color.Red;
            this.lblPost.Location = new System.Drawing.Point(56, 89);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(170, 14);
            this.lblPost.TabIndex = 59;
            this.lblPost.Text = "(Please write complete sentence)";
            // 
            // lblAppeared
            // 
            this.lblAppeared.ForeColor = System.Drawing.Color.Red;
            this.lblAppeared.Location = new System.Drawing.Point(73, 51);
            this.lblAppeared.Name = "lblAppeared";
            this.lblAppeared.Size = new System.Drawing.Size(170, 14);
            this.lblAppeared.TabIndex = 58;
            this.lblAppeared.Text = "(Please write complete sentence)";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(248, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 57;
            this.label12.Text = "From Date";
            // 
            // dtpFromDateChar
            // 
            this.dtpFromDateChar.CustomFormat = "MMM yyyy";
            this.dtpFromDateChar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateChar.Location = new System.Drawing.Point(286, 24);
            this.dtpFromDateChar.Name = "dtpFromDateChar";
            this.dtpFromDateChar.Size = new System.Drawing.Size(99, 20);
            this.dtpFromDateChar.TabIndex = 56;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(406, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 55;
            this.label10.Text = "To Date";
            // 
            // dtpToDateChar
            // 
            this.dtpToDateChar.CustomFormat = "MMM yyyy";
            this.dtpToDateChar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateChar.Location = new System.Drawing.Point(434, 24);
            this.dtpToDateChar.Name = "dtpToDateChar";
            this.dtpToDateChar.Size = new System.Drawing.Size(99, 20);
            this.dtpToDateChar.TabIndex = 54;
            // 
            // lblheldpost
            // 
            this.lblheldpost.Location = new System.Drawing.Point(7, 89);
            this.lblheldpost.Name = "lblheldpost";
            this.lblheldpost.Size = new System.Drawing.Size(53, 13);
            this.lblheldpost.TabIndex = 52;
            this.lblheldpost.Text = "Held Post";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(7, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Date";
            // 
            // dtpCharacterDate
            // 
            this.dtpCharacterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCharacterDate.Location = new System.Drawing.Point(43, 24);
            this.dtpCharacterDate.Name = "dtpCharacterDate";
            this.dtpCharacterDate.Size = new System.Drawing.Size(108, 20);
            this.dtpCharacterDate.TabIndex = 50;
            // 
            // lblappFor
            // 
            this.lblappFor.Location = new System.Drawing.Point(6, 51);
            this.lblappFor.Name = "lblappFor";
            this.lblappFor.Size = new System.Drawing.Size(71, 13);
            this.lblappFor.TabIndex = 25;
            this.lblappFor.Text = "Appeared For";
            // 
            // gbMigration
            // 
            this.gbMigration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbMigration.Controls.Add(this.lblMark);
            this.gbMigration.Controls.Add(this.label6);
            this.gbMigration.Controls.Add(this.dtpMigrationDate);
            this.gbMigration.Controls.Add(this.txtAffiliatedBoard);
            this.gbMigration.Controls.Add(this.label5);
            this.gbMigration.Location = new System.Drawing.Point(3, 224);
            this.gbMigration.Name = "gbMigration";
            this.gbMigration.Size = new System.Drawing.Size(558, 64);
            this.gbMigration.TabIndex = 48;
            this.gbMigration.TabStop = false;
            this.gbMigration.Text = "Parameters";
            this.gbMigration.Visible = false;
            // 
            // lblMark
            // 
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(138, 21);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(9, 9);
            this.lblMark.TabIndex = 52;
            this.lblMark.Text = "*";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "Date";
            // 
            // dtpMigrationDate
            // 
            this.dtpMigrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMigrationDate.Location = new System.Drawing.Point(15, 38);
            this.dtpMigrationDate.Name = "dtpMigrationDate";
            this.dtpMigrationDate.Size = new System.Drawing.Size(108, 20);
            this.dtpMigrationDate.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(146, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(374, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Registered in the Board ";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox5.Controls.Add(this.label92);
            this.groupBox5.Controls.Add(this.cboClass);
            this.groupBox5.Controls.Add(this.chkCheck);
            this.groupBox5.Controls.Add(this.lblname);
            this.groupBox5.Controls.Add(this.cboStudentNameCertificate);
            this.groupBox5.Controls.Add(this.chkIsHeader);
            this.groupBox5.Location = new System.Drawing.Point(3, 154);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(558, 64);
            this.groupBox5.TabIndex = 44;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Search";
            // 
            // label92
            // 
            this.label92.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label92.Location = new System.Drawing.Point(18, 18);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(50, 13);
            this.label92.TabIndex = 151;
            this.label92.Text = "Class :";
            // 
            // chkCheck
            // 
            this.chkCheck.AutoSize = true;
            this.chkCheck.Checked = true;
            this.chkCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheck.Location = new System.Drawing.Point(475, 40);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(15, 14);
            this.chkCheck.TabIndex = 58;
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.Visible = false;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // lblname
            // 
            this.lblname.Location = new System.Drawing.Point(18, 40);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(75, 13);
            this.lblname.TabIndex = 17;
            this.lblname.Text = "Student Name";
            // 
            // chkIsHeader
            // 
            this.chkIsHeader.AutoSize = true;
            this.chkIsHeader.Checked = true;
            this.chkIsHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsHeader.Location = new System.Drawing.Point(386, 39);
            this.chkIsHeader.Name = "chkIsHeader";
            this.chkIsHeader.Size = new System.Drawing.Size(96, 17);
            this.chkIsHeader.TabIndex = 59;
            this.chkIsHeader.Text = "Display header";
            this.chkIsHeader.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Location = new System.Drawing.Point(3, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(558, 144);
            this.groupBox8.TabIndex = 43;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Certificates";
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.White;
            this.groupBox9.Controls.Add(this.rdbBonafideCharacter);
            this.groupBox9.Controls.Add(this.rdbConductCertificate);
            this.groupBox9.Controls.Add(this.rdbAttemptCertificate);
            this.groupBox9.Controls.Add(this.rbtnStudyCertificate);
            this.groupBox9.Controls.Add(this.rdbFeesCertificate);
            this.groupBox9.Controls.Add(this.rdbTeacherExpCertificate);
            this.groupBox9.Controls.Add(this.cmbCharCertificateTheme);
            this.groupBox9.Controls.Add(this.rdbBirthCertificate);
            this.groupBox9.Controls.Add(this.rdbCharacterCertificate);
            this.groupBox9.Controls.Add(this.rdbMigrationCertificate);
            this.groupBox9.Controls.Add(this.rdbTransfer);
            this.groupBox9.Controls.Add(this.rdbBonafide);
            this.groupBox9.Location = new System.Drawing.Point(8, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(550, 128);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            // 
            // rdbConductCertificate
            // 
            this.rdbConductCertificate.AutoSize = true;
            this.rdbConductCertificate.Location = new System.Drawing.Point(378, 37);
            this.rdbConductCertificate.Name = "rdbConductCertificate";
            this.rdbConductCertificate.Size = new System.Drawing.Size(115, 17);
            this.rdbConductCertificate.TabIndex = 26;
            this.rdbConductCertificate.Text = "Conduct Certificate";
            this.rdbConductCertificate.UseVisualStyleBackColor = true;
            this.rdbConductCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbAttemptCertificate
            // 
            this.rdbAttemptCertificate.AutoSize = true;
            this.rdbAttemptCertificate.Location = new System.Drawing.Point(378, 14);
            this.rdbAttemptCertificate.Name = "rdbAttemptCertificate";
            this.rdbAttemptCertificate.Size = new System.Drawing.Size(111, 17);
            this.rdbAttemptCertificate.TabIndex = 25;
            this.rdbAttemptCertificate.Text = "Attempt Certificate";
            this.rdbAttemptCertificate.UseVisualStyleBackColor = true;
            this.rdbAttemptCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rbtnStudyCertificate
            // 
            this.rbtnStudyCertificate.AutoSize = true;
            this.rbtnStudyCertificate.Location = new System.Drawing.Point(202, 84);
            this.rbtnStudyCertificate.Name = "rbtnStudyCertificate";
            this.rbtnStudyCertificate.Size = new System.Drawing.Size(102, 17);
            this.rbtnStudyCertificate.TabIndex = 24;
            this.rbtnStudyCertificate.Text = "Study Certificate";
            this.rbtnStudyCertificate.UseVisualStyleBackColor = true;
            this.rbtnStudyCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbFeesCertificate
            // 
            this.rdbFeesCertificate.AutoSize = true;
            this.rdbFeesCertificate.Location = new System.Drawing.Point(202, 37);
            this.rdbFeesCertificate.Name = "rdbFeesCertificate";
            this.rdbFeesCertificate.Size = new System.Drawing.Size(98, 17);
            this.rdbFeesCertificate.TabIndex = 23;
            this.rdbFeesCertificate.Text = "Fees Certificate";
            this.rdbFeesCertificate.UseVisualStyleBackColor = true;
            this.rdbFeesCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbTeacherExpCertificate
            // 
            this.rdbTeacherExpCertificate.AutoSize = true;
            this.rdbTeacherExpCertificate.Location = new System.Drawing.Point(202, 60);
            this.rdbTeacherExpCertificate.Name = "rdbTeacherExpCertificate";
            this.rdbTeacherExpCertificate.Size = new System.Drawing.Size(171, 17);
            this.rdbTeacherExpCertificate.TabIndex = 22;
            this.rdbTeacherExpCertificate.Text = "Teacher Experience Certificate";
            this.rdbTeacherExpCertificate.UseVisualStyleBackColor = true;
            this.rdbTeacherExpCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbBirthCertificate
            // 
            this.rdbBirthCertificate.AutoSize = true;
            this.rdbBirthCertificate.Location = new System.Drawing.Point(13, 83);
            this.rdbBirthCertificate.Name = "rdbBirthCertificate";
            this.rdbBirthCertificate.Size = new System.Drawing.Size(96, 17);
            this.rdbBirthCertificate.TabIndex = 4;
            this.rdbBirthCertificate.Text = "Birth Certificate";
            this.rdbBirthCertificate.UseVisualStyleBackColor = true;
            this.rdbBirthCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbCharacterCertificate
            // 
            this.rdbCharacterCertificate.AutoSize = true;
            this.rdbCharacterCertificate.Location = new System.Drawing.Point(202, 14);
            this.rdbCharacterCertificate.Name = "rdbCharacterCertificate";
            this.rdbCharacterCertificate.Size = new System.Drawing.Size(121, 17);
            this.rdbCharacterCertificate.TabIndex = 3;
            this.rdbCharacterCertificate.Text = "Character Certificate";
            this.rdbCharacterCertificate.UseVisualStyleBackColor = true;
            this.rdbCharacterCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbMigrationCertificate
            // 
            this.rdbMigrationCertificate.AutoSize = true;
            this.rdbMigrationCertificate.Location = new System.Drawing.Point(12, 60);
            this.rdbMigrationCertificate.Name = "rdbMigrationCertificate";
            this.rdbMigrationCertificate.Size = new System.Drawing.Size(118, 17);
            this.rdbMigrationCertificate.TabIndex = 2;
            this.rdbMigrationCertificate.Text = "Migration Certificate";
            this.rdbMigrationCertificate.UseVisualStyleBackColor = true;
            this.rdbMigrationCertificate.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbTransfer
            // 
            this.rdbTransfer.AutoSize = true;
            this.rdbTransfer.Location = new System.Drawing.Point(12, 37);
            this.rdbTransfer.Name = "rdbTransfer";
            this.rdbTransfer.Size = new System.Drawing.Size(163, 17);
            this.rdbTransfer.TabIndex = 1;
            this.rdbTransfer.Text = "Transfer / Leaving Certificate";
            this.rdbTransfer.UseVisualStyleBackColor = true;
            this.rdbTransfer.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // rdbBonafide
            // 
            this.rdbBonafide.AutoSize = true;
            this.rdbBonafide.Checked = true;
            this.rdbBonafide.Location = new System.Drawing.Point(12, 14);
            this.rdbBonafide.Name = "rdbBonafide";
            this.rdbBonafide.Size = new System.Drawing.Size(117, 17);
            this.rdbBonafide.TabIndex = 0;
            this.rdbBonafide.Text = "Bonafide Certificate";
            this.rdbBonafide.UseVisualStyleBackColor = true;
            this.rdbBonafide.CheckedChanged += new System.EventHandler(this.rdbMigrationCertificate_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbStudentCertificate);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(605, 505);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Promotional Certificates";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbStudentCertificate
            // 
            this.gbStudentCertificate.Controls.Add(this.lblCheckCount);
            this.gbStudentCertificate.Controls.Add(this.pnlICard);
            this.gbStudentCertificate.Controls.Add(this.dgvCheckList);
            this.gbStudentCertificate.Location = new System.Drawing.Point(7, 9);
            this.gbStudentCertificate.Name = "gbStudentCertificate";
            this.gbStudentCertificate.Size = new System.Drawing.Size(592, 491);
            this.gbStudentCertificate.TabIndex = 17;
            this.gbStudentCertificate.TabStop = false;
            this.gbStudentCertificate.Text = "Certificate";
            // 
            // lblCheckCount
            // 
            this.lblCheckCount.AutoSize = true;
            this.lblCheckCount.BackColor = System.Drawing.Color.White;
            this.lblCheckCount.Location = new System.Drawing.Point(307, 0);
            this.lblCheckCount.Name = "lblCheckCount";
            this.lblCheckCount.Size = new System.Drawing.Size(0, 13);
            this.lblCheckCount.TabIndex = 20;
            // 
            // pnlICard
            // 
            this.pnlICard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlICard.Controls.Add(this.btnGo);
            this.pnlICard.Controls.Add(this.groupBox7);
            this.pnlICard.Controls.Add(this.gbSearch);
            this.pnlICard.Controls.Add(this.gbSettings);
            this.pnlICard.Controls.Add(this.btnExit);
            this.pnlICard.Controls.Add(this.btnPrint);
            this.pnlICard.Location = new System.Drawing.Point(9, 16);
            this.pnlICard.Name = "pnlICard";
            this.pnlICard.Size = new System.Drawing.Size(289, 465);
            this.pnlICard.TabIndex = 16;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox7.Controls.Add(this.lblCourseSubject);
            this.groupBox7.Controls.Add(this.chkCourseSubject);
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Location = new System.Drawing.Point(3, 325);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(282, 104);
            this.groupBox7.TabIndex = 45;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Parameters";
            // 
            // lblCourseSubject
            // 
            this.lblCourseSubject.AutoSize = true;
            this.lblCourseSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCourseSubject.Location = new System.Drawing.Point(94, 85);
            this.lblCourseSubject.Name = "lblCourseSubject";
            this.lblCourseSubject.Size = new System.Drawing.Size(0, 16);
            this.lblCourseSubject.TabIndex = 49;
            // 
            // chkCourseSubject
            // 
            this.chkCourseSubject.AutoSize = true;
            this.chkCourseSubject.Location = new System.Drawing.Point(14, 82);
            this.chkCourseSubject.Name = "chkCourseSubject";
            this.chkCourseSubject.Size = new System.Drawing.Size(79, 17);
            this.chkCourseSubject.TabIndex = 48;
            this.chkCourseSubject.Text = "Include In :";
            this.chkCourseSubject.UseVisualStyleBackColor = true;
            this.chkCourseSubject.CheckedChanged += new System.EventHandler(this.chkCourseSubject_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.dtpCompletedTo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboDateFormat);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpCompletedFrom);
            this.groupBox1.Location = new System.Drawing.Point(5, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 66);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Completed On";
            // 
            // dtpCompletedTo
            // 
            this.dtpCompletedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCompletedTo.Location = new System.Drawing.Point(159, 39);
            this.dtpCompletedTo.Name = "dtpCompletedTo";
            this.dtpCompletedTo.Size = new System.Drawing.Size(108, 20);
            this.dtpCompletedTo.TabIndex = 51;
            this.dtpCompletedTo.ValueChanged += new System.EventHandler(this.dtpCompletedTo_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Format To Display";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "From";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(141, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "To";
            // 
            // dtpCompletedFrom
            // 
            this.dtpCompletedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCompletedFrom.Location = new System.Drawing.Point(33, 39);
            this.dtpCompletedFrom.Name = "dtpCompletedFrom";
            this.dtpCompletedFrom.Size = new System.Drawing.Size(108, 20);
            this.dtpCompletedFrom.TabIndex = 44;
            // 
            // gbSearch
            // 
            this.gbSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSearch.Controls.Add(this.rdbStudentwise);
            this.gbSearch.Controls.Add(this.rdbSectionwise);
            this.gbSearch.Controls.Add(this.gbRegistrationDate);
            this.gbSearch.Controls.Add(this.chkDate);
            this.gbSearch.Controls.Add(this.rdbClasswise);
            this.gbSearch.Controls.Add(this.lblICard);
            this.gbSearch.Controls.Add(this.cmbStudentForIcard);
            this.gbSearch.Location = new System.Drawing.Point(3, 210);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(282, 109);
            this.gbSearch.TabIndex = 44;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // rdbStudentwise
            // 
            this.rdbStudentwise.AutoSize = true;
            this.rdbStudentwise.Checked = true;
            this.rdbStudentwise.Location = new System.Drawing.Point(17, 15);
            this.rdbStudentwise.Name = "rdbStudentwise";
            this.rdbStudentwise.Size = new System.Drawing.Size(83, 17);
            this.rdbStudentwise.TabIndex = 1;
            this.rdbStudentwise.TabStop = true;
            this.rdbStudentwise.Text = "Studentwise";
            this.rdbStudentwise.UseVisualStyleBackColor = true;
            this.rdbStudentwise.CheckedChanged += new System.EventHandler(this.rdbStudentwise_CheckedChanged);
            // 
            // rdbSectionwise
            // 
            this.rdbSectionwise.AutoSize = true;
            this.rdbSectionwise.Location = new System.Drawing.Point(109, 15);
            this.rdbSectionwise.Name = "rdbSectionwise";
            this.rdbSectionwise.Size = new System.Drawing.Size(82, 17);
            this.rdbSectionwise.TabIndex = 2;
            this.rdbSectionwise.Text = "Sectionwise";
            this.rdbSectionwise.UseVisualStyleBackColor = true;
            this.rdbSectionwise.CheckedChanged += new System.EventHandler(this.rdbStudentwise_CheckedChanged);
            // 
            // gbRegistrationDate
            // 
            this.gbRegistrationDate.BackColor = System.Drawing.Color.White;
            this.gbRegistrationDate.Controls.Add(this.label25);
            this.gbRegistrationDate.Controls.Add(this.label24);
            this.gbRegistrationDate.Controls.Add(this.dtpToDate);
            this.gbRegistrationDate.Controls.Add(this.dtpFromDate);
            this.gbRegistrationDate.Enabled = false;
            this.gbRegistrationDate.Location = new System.Drawing.Point(33, 60);
            this.gbRegistrationDate.Name = "gbRegistrationDate";
            this.gbRegistrationDate.Size = new System.Drawing.Size(237, 43);
            this.gbRegistrationDate.TabIndex = 5;
            this.gbRegistrationDate.TabStop = false;
            this.gbRegistrationDate.Text = "Admission Date";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(122, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "To";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(142, 17);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(89, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(34, 17);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(17, 75);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(15, 14);
            this.chkDate.TabIndex = 42;
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // rdbClasswise
            // 
            this.rdbClasswise.AutoSize = true;
            this.rdbClasswise.Location = new System.Drawing.Point(192, 15);
            this.rdbClasswise.Name = "rdbClasswise";
            this.rdbClasswise.Size = new System.Drawing.Size(71, 17);
            this.rdbClasswise.TabIndex = 3;
            this.rdbClasswise.Text = "Classwise";
            this.rdbClasswise.UseVisualStyleBackColor = true;
            this.rdbClasswise.CheckedChanged += new System.EventHandler(this.rdbStudentwise_CheckedChanged);
            // 
            // lblICard
            // 
            this.lblICard.Location = new System.Drawing.Point(17, 39);
            this.lblICard.Name = "lblICard";
            this.lblICard.Size = new System.Drawing.Size(75, 13);
            this.lblICard.TabIndex = 17;
            this.lblICard.Text = "Student Name";
            // 
            // gbSettings
            // 
            this.gbSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSettings.Controls.Add(this.pictureBox1);
            this.gbSettings.Controls.Add(this.label2);
            this.gbSettings.Controls.Add(this.cboTheme);
            this.gbSettings.Controls.Add(this.gbICardLayout);
            this.gbSettings.Location = new System.Drawing.Point(3, 5);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(282, 199);
            this.gbSettings.TabIndex = 43;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Settings";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(96, 64);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(178, 125);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Themes";
            // 
            // gbICardLayout
            // 
            this.gbICardLayout.BackColor = System.Drawing.Color.White;
            this.gbICardLayout.Controls.Add(this.label19);
            this.gbICardLayout.Controls.Add(this.lblHorizontal);
            this.gbICardLayout.Controls.Add(this.rdbPortrait);
            this.gbICardLayout.Controls.Add(this.rdbLandscape);
            this.gbICardLayout.Location = new System.Drawing.Point(8, 16);
            this.gbICardLayout.Name = "gbICardLayout";
            this.gbICardLayout.Size = new System.Drawing.Size(264, 43);
            this.gbICardLayout.TabIndex = 1;
            this.gbICardLayout.TabStop = false;
            this.gbICardLayout.Text = "Layout";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Silver;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(205, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 25);
            this.label19.TabIndex = 3;
            // 
            // lblHorizontal
            // 
            this.lblHorizontal.BackColor = System.Drawing.Color.Silver;
            this.lblHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHorizontal.Location = new System.Drawing.Point(88, 14);
            this.lblHorizontal.Name = "lblHorizontal";
            this.lblHorizontal.Size = new System.Drawing.Size(31, 20);
            this.lblHorizontal.TabIndex = 2;
            // 
            // rdbPortrait
            // 
            this.rdbPortrait.AutoSize = true;
            this.rdbPortrait.Location = new System.Drawing.Point(141, 16);
            this.rdbPortrait.Name = "rdbPortrait";
            this.rdbPortrait.Size = new System.Drawing.Size(58, 17);
            this.rdbPortrait.TabIndex = 1;
            this.rdbPortrait.Text = "Portrait";
            this.rdbPortrait.UseVisualStyleBackColor = true;
            this.rdbPortrait.CheckedChanged += new System.EventHandler(this.rdbPortrait_CheckedChanged);
            // 
            // rdbLandscape
            // 
            this.rdbLandscape.AutoSize = true;
            this.rdbLandscape.Checked = true;
            this.rdbLandscape.Location = new System.Drawing.Point(9, 16);
            this.rdbLandscape.Name = "rdbLandscape";
            this.rdbLandscape.Size = new System.Drawing.Size(78, 17);
            this.rdbLandscape.TabIndex = 0;
            this.rdbLandscape.TabStop = true;
            this.rdbLandscape.Text = "Landscape";
            this.rdbLandscape.UseVisualStyleBackColor = true;
            this.rdbLandscape.CheckedChanged += new System.EventHandler(this.rdbLandscape_CheckedChanged);
            // 
            // dgvCheckList
            // 
            this.dgvCheckList.AllowUserToAddRows = false;
            this.dgvCheckList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkbox,
            this.studname,
            this.ic_studid,
            this.regno});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCheckList.EnableHeadersVisualStyles = false;
            this.dgvCheckList.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvCheckList.Location = new System.Drawing.Point(304, 17);
            this.dgvCheckList.Name = "dgvCheckList";
            this.dgvCheckList.RowHeadersVisible = false;
            this.dgvCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckList.Size = new System.Drawing.Size(279, 463);
            this.dgvCheckList.TabIndex = 17;
            this.dgvCheckList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheckList_CellValueChanged);
            this.dgvCheckList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvCheckList_CurrentCellDirtyStateChanged);
            this.dgvCheckList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCheckList_DataError);
            // 
            // chkbox
            // 
            this.chkbox.Frozen = true;
            this.chkbox.HeaderText = " ";
            this.chkbox.Name = "chkbox";
            this.chkbox.Width = 25;
            // 
            // studname
            // 
            this.studname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname.HeaderText = "Student Name";
            this.studname.Name = "studname";
            this.studname.ReadOnly = true;
            // 
            // ic_studid
            // 
            this.ic_studid.HeaderText = "StudId";
            this.ic_studid.Name = "ic_studid";
            this.ic_studid.Visible = false;
            // 
            // regno
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.regno.DefaultCellStyle = dataGridViewCellStyle3;
            this.regno.HeaderText = "Adm. No.";
            this.regno.Name = "regno";
            this.regno.ReadOnly = true;
            this.regno.Width = 80;
            // 
            // rdbBonafideCharacter
            // 
            this.rdbBonafideCharacter.AutoSize = true;
            this.rdbBonafideCharacter.Location = new System.Drawing.Point(378, 60);
            this.rdbBonafideCharacter.Name = "rdbBonafideCharacter";
            this.rdbBonafideCharacter.Size = new System.Drawing.Size(166, 17);
            this.rdbBonafideCharacter.TabIndex = 27;
            this.rdbBonafideCharacter.Text = "Bonafide Character Certificate";
            this.rdbBonafideCharacter.UseVisualStyleBackColor = true;
            // 
            // txtTrial
            // 
            this.txtTrial.Location = new System.Drawing.Point(420, 15);
            this.txtTrial.MaxLength = 10;
            this.txtTrial.Name = "txtTrial";
            this.txtTrial.Size = new System.Drawing.Size(51, 20);
            this.txtTrial.TabIndex = 26;
            // 
            // txtHeldPost
            // 
            this.txtHeldPost.Location = new System.Drawing.Point(8, 105);
            this.txtHeldPost.MaxLength = 100;
            this.txtHeldPost.Name = "txtHeldPost";
            this.txtHeldPost.Size = new System.Drawing.Size(528, 20);
            this.txtHeldPost.TabIndex = 53;
            // 
            // txtAppearedFor
            // 
            this.txtAppearedFor.Location = new System.Drawing.Point(8, 66);
            this.txtAppearedFor.MaxLength = 100;
            this.txtAppearedFor.Name = "txtAppearedFor";
            this.txtAppearedFor.Size = new System.Drawing.Size(528, 20);
            this.txtAppearedFor.TabIndex = 26;
            // 
            // txtAffiliatedBoard
            // 
            this.txtAffiliatedBoard.Location = new System.Drawing.Point(135, 38);
            this.txtAffiliatedBoard.MaxLength = 100;
            this.txtAffiliatedBoard.Name = "txtAffiliatedBoard";
            this.txtAffiliatedBoard.Size = new System.Drawing.Size(395, 20);
            this.txtAffiliatedBoard.TabIndex = 26;
            // 
            // btnGoBT
            // 
            this.btnGoBT.Location = new System.Drawing.Point(213, 427);
            this.btnGoBT.Name = "btnGoBT";
            this.btnGoBT.Size = new System.Drawing.Size(61, 23);
            this.btnGoBT.TabIndex = 47;
            this.btnGoBT.Text = "Go";
            this.btnGoBT.UseVisualStyleBackColor = true;
            this.btnGoBT.Click += new System.EventHandler(this.btnGoBT_Click);
            // 
            // cboClass
            // 
            this.cboClass.BackColor = System.Drawing.Color.White;
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.ForeColor = System.Drawing.Color.Black;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(100, 12);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(74, 21);
            this.cboClass.TabIndex = 150;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // cboStudentNameCertificate
            // 
            this.cboStudentNameCertificate.FormattingEnabled = true;
            this.cboStudentNameCertificate.Location = new System.Drawing.Point(100, 37);
            this.cboStudentNameCertificate.Name = "cboStudentNameCertificate";
            this.cboStudentNameCertificate.Size = new System.Drawing.Size(283, 21);
            this.cboStudentNameCertificate.TabIndex = 4;
            this.cboStudentNameCertificate.SelectedIndexChanged += new System.EventHandler(this.cboStudentNameCertificate_SelectedIndexChanged);
            // 
            // cmbCharCertificateTheme
            // 
            this.cmbCharCertificateTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharCertificateTheme.FormattingEnabled = true;
            this.cmbCharCertificateTheme.Location = new System.Drawing.Point(455, 101);
            this.cmbCharCertificateTheme.Name = "cmbCharCertificateTheme";
            this.cmbCharCertificateTheme.Size = new System.Drawing.Size(83, 21);
            this.cmbCharCertificateTheme.TabIndex = 21;
            this.cmbCharCertificateTheme.Visible = false;
            this.cmbCharCertificateTheme.SelectedIndexChanged += new System.EventHandler(this.cmbCharCertificateTheme_SelectedIndexChanged);
            // 
            // btnCloseBT
            // 
            this.btnCloseBT.Location = new System.Drawing.Point(281, 427);
            this.btnCloseBT.Name = "btnCloseBT";
            this.btnCloseBT.Size = new System.Drawing.Size(61, 23);
            this.btnCloseBT.TabIndex = 7;
            this.btnCloseBT.Text = "Close";
            this.btnCloseBT.UseVisualStyleBackColor = true;
            this.btnCloseBT.Click += new System.EventHandler(this.btnCloseBT_Click);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(42, 434);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(61, 23);
            this.btnGo.TabIndex = 47;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cboDateFormat
            // 
            this.cboDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateFormat.FormattingEnabled = true;
            this.cboDateFormat.Items.AddRange(new object[] {
            "dd-MMM-yyyy",
            "yyyy-MM-dd",
            "MMMM dd, yyyy",
            "dd MMMM yyyy",
            "dd/MM/yyyy",
            "MMM-yyyy",
            "MMMM-yyyy"});
            this.cboDateFormat.Location = new System.Drawing.Point(105, 12);
            this.cboDateFormat.Name = "cboDateFormat";
            this.cboDateFormat.Size = new System.Drawing.Size(128, 21);
            this.cboDateFormat.TabIndex = 48;
            this.cboDateFormat.SelectedIndexChanged += new System.EventHandler(this.cboDateFormat_SelectedIndexChanged);
            // 
            // cmbStudentForIcard
            // 
            this.cmbStudentForIcard.FormattingEnabled = true;
            this.cmbStudentForIcard.Location = new System.Drawing.Point(109, 36);
            this.cmbStudentForIcard.Name = "cmbStudentForIcard";
            this.cmbStudentForIcard.Size = new System.Drawing.Size(161, 21);
            this.cmbStudentForIcard.TabIndex = 4;
            this.cmbStudentForIcard.SelectedIndexChanged += new System.EventHandler(this.cmbStudentForIcard_SelectedIndexChanged);
            // 
            // cboTheme
            // 
            this.cboTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTheme.FormattingEnabled = true;
            this.cboTheme.Items.AddRange(new object[] {
            "Theme 1",
            "Theme 2",
            "Theme 3",
            "Theme 4",
            "Theme 5"});
            this.cboTheme.Location = new System.Drawing.Point(11, 82);
            this.cboTheme.Name = "cboTheme";
            this.cboTheme.Size = new System.Drawing.Size(69, 21);
            this.cboTheme.TabIndex = 18;
            this.cboTheme.SelectedIndexChanged += new System.EventHandler(this.cboTheme_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(184, 434);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(61, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(113, 434);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(61, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnview_Click);
            // 
            // frmrptStudentCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptStudentCertificate";
            this.Text = "Student Certificate";
            this.Load += new System.EventHandler(this.frmrptStudentCertificate_Load);
            this.Resize += new System.EventHandler(this.frmrptStudentCertificate_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbAttemptCertificate.ResumeLayout(false);
            this.gbAttemptCertificate.PerformLayout();
            this.gbCharacterCertificate.ResumeLayout(false);
            this.gbCharacterCertificate.PerformLayout();
            this.gbMigration.ResumeLayout(false);
            this.gbMigration.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.gbStudentCertificate.ResumeLayout(false);
            this.gbStudentCertificate.PerformLayout();
            this.pnlICard.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.gbRegistrationDate.ResumeLayout(false);
            this.gbRegistrationDate.PerformLayout();
            this.gbSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbICardLayout.ResumeLayout(false);
            this.gbICardLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbStudentCertificate;
        private System.Windows.Forms.Panel pnlICard;
        private SM.UserComponents.ComButton btnGo;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblCourseSubject;
        private System.Windows.Forms.CheckBox chkCourseSubject;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpCompletedTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ClsComboBox cboDateFormat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpCompletedFrom;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.RadioButton rdbStudentwise;
        private System.Windows.Forms.RadioButton rdbSectionwise;
        private System.Windows.Forms.GroupBox gbRegistrationDate;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.RadioButton rdbClasswise;
        private System.Windows.Forms.Label lblICard;
        private SM.UserComponents.ClsComboBox cmbStudentForIcard;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.ClsComboBox cboTheme;
        private System.Windows.Forms.GroupBox gbICardLayout;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblHorizontal;
        private System.Windows.Forms.RadioButton rdbPortrait;
        private System.Windows.Forms.RadioButton rdbLandscape;
        private SM.UserComponents.ComButton btnExit;
        private SM.UserComponents.ComButton btnPrint;
        private System.Windows.Forms.DataGridView dgvCheckList;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblCheckCount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn studname;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_studid;
        private System.Windows.Forms.DataGridViewTextBoxColumn regno;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbCharacterCertificate;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.Label lblAppeared;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpFromDateChar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpToDateChar;
        private SM.UserComponents.clsAlphaNumTbx txtHeldPost;
        private System.Windows.Forms.Label lblheldpost;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpCharacterDate;
        private SM.UserComponents.clsAlphaNumTbx txtAppearedFor;
        private System.Windows.Forms.Label lblappFor;
        private System.Windows.Forms.GroupBox gbMigration;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpMigrationDate;
        private SM.UserComponents.clsAlphaNumTbx txtAffiliatedBoard;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.ComButton btnGoBT;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Windows.Forms.Label lblname;
        private SM.UserComponents.ClsComboBox cboStudentNameCertificate;
        private System.Windows.Forms.CheckBox chkIsHeader;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rdbFeesCertificate;
        private System.Windows.Forms.RadioButton rdbTeacherExpCertificate;
        private SM.UserComponents.ClsComboBox cmbCharCertificateTheme;
        private System.Windows.Forms.RadioButton rdbBirthCertificate;
        private System.Windows.Forms.RadioButton rdbCharacterCertificate;
        private System.Windows.Forms.RadioButton rdbMigrationCertificate;
        private System.Windows.Forms.RadioButton rdbTransfer;
        private System.Windows.Forms.RadioButton rdbBonafide;
        private SM.UserComponents.ComButton btnCloseBT;
        private System.Windows.Forms.RadioButton rbtnStudyCertificate;
        private System.Windows.Forms.RadioButton rdbAttemptCertificate;
        private System.Windows.Forms.GroupBox gbAttemptCertificate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpAttemptMonthYear;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpAttemptDate;
        private SM.UserComponents.clsAlphaNumTbx txtTrial;
        private System.Windows.Forms.Label label92;
        private SM.UserComponents.ClsComboBox cboClass;
        private System.Windows.Forms.RadioButton rdbConductCertificate;
        private System.Windows.Forms.RadioButton rdbBonafideCharacter;
    }
}
