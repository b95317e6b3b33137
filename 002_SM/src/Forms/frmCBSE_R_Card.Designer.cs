namespace SM.Forms
{
    /// <summary>
    /// Written in place of the designer file, which is not in the tree: the plainest layout of the
    /// controls frmCBSE_R_Card.cs declares (docked panels per tab, fixed positions inside them), with
    /// the handlers of its pieces wired by name.
    /// </summary>
    public partial class frmCBSE_R_Card
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabCBSE_CCE = new System.Windows.Forms.TabControl();
            this.tabCoScholastic = new System.Windows.Forms.TabPage();
            this.pnlCoScholastic = new System.Windows.Forms.Panel();
            this.pnl2A = new System.Windows.Forms.Panel();
            this.lblPhase = new System.Windows.Forms.Label();
            this.lblStudName_2A = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gb2A = new System.Windows.Forms.GroupBox();
            this.dgv2A = new System.Windows.Forms.DataGridView();
            this.label27 = new System.Windows.Forms.Label();
            this.gbStructure_2A = new System.Windows.Forms.GroupBox();
            this.pnlStructure_2A = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.studid_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.tabPrint = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pnlPrintCCEReport = new System.Windows.Forms.Panel();
            this.gbPrintCCE = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbCBSELogo = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.gbCBSE_Standard = new System.Windows.Forms.GroupBox();
            this.rdbIX = new System.Windows.Forms.RadioButton();
            this.rdbVI_VIII = new System.Windows.Forms.RadioButton();
            this.rbtnTermI = new System.Windows.Forms.RadioButton();
            this.pnlRemarks = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.chkGrade = new System.Windows.Forms.CheckBox();
            this.gbCBSE_Custom = new System.Windows.Forms.GroupBox();
            this.rdbBoth_Custom = new System.Windows.Forms.RadioButton();
            this.rdbTermII_Custom = new System.Windows.Forms.RadioButton();
            this.rdbTermI_Custom = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdbCBSECustom = new System.Windows.Forms.RadioButton();
            this.rdbCBSEStandard = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.cboSection_PrintCCE = new SM.UserComponents.ClsComboBox(this.components);
            this.cboCoScholastic = new SM.UserComponents.ClsComboBox(this.components);
            this.cbo2A = new SM.UserComponents.ClsComboBox(this.components);
            this.cboSection_2A = new SM.UserComponents.ClsComboBox(this.components);
            this.dgvPrintCCE = new System.Windows.Forms.DataGridView();
            this.chkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.srno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClear_PrintCCE = new SM.UserComponents.ComButton(this.components);
            this.btnPrintCCE = new SM.UserComponents.ComButton(this.components);
            this.btnSaveCBSELogo = new SM.UserComponents.ComButton(this.components);
            this.btnBrowse = new SM.UserComponents.ComButton(this.components);
            this.txtSourcePath = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtOnReports = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnPrint_2A = new SM.UserComponents.ComButton(this.components);
            this.btnClear_2A = new SM.UserComponents.ComButton(this.components);
            this.btnClose_2A = new SM.UserComponents.ComButton(this.components);
            this.btnSave_2A = new SM.UserComponents.ComButton(this.components);
            this.tabCoScholasticDirect = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboSectionDirect = new SM.UserComponents.ClsComboBox(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            this.btnClearDirect = new SM.UserComponents.ComButton(this.components);
            this.btnCloseDirect = new SM.UserComponents.ComButton(this.components);
            this.btnSaveDirect = new SM.UserComponents.ComButton(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlActivityDetails = new System.Windows.Forms.Panel();
            this.lblStudentNameDirect = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbDirect = new System.Windows.Forms.GroupBox();
            this.dgvStudentListDirect = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdb5PointScale = new System.Windows.Forms.RadioButton();
            this.rdb3PointScale = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWE_II = new SM.UserComponents.ClsNumbers(this.components);
            this.txtWE_I = new SM.UserComponents.ClsNumbers(this.components);
            this.txtD_II = new SM.UserComponents.ClsNumbers(this.components);
            this.txtD_I = new SM.UserComponents.ClsNumbers(this.components);
            this.txtHPE_II = new SM.UserComponents.ClsNumbers(this.components);
            this.txtHPE_I = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAE_II = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAE_I = new SM.UserComponents.ClsNumbers(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.studid_direct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_direct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_direct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_direct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPointScaleI = new System.Windows.Forms.Label();
            this.lblPointScaleII = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdb5Point_Custom = new System.Windows.Forms.RadioButton();
            this.rdb3Point_Custom = new System.Windows.Forms.RadioButton();
            this.btnCBSERegNo = new SM.UserComponents.ComButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtSchoolSubName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnSaveSchoolSubName = new SM.UserComponents.ComButton(this.components);
            this.tabAttendanceDirect = new System.Windows.Forms.TabPage();
            this.gbAttendance = new System.Windows.Forms.GroupBox();
            this.dgvAttendance = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlAttendanceTop = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.cboSectionAttendance = new SM.UserComponents.ClsComboBox(this.components);
            this.btnPrint_A = new SM.UserComponents.ComButton(this.components);
            this.btnClear_A = new SM.UserComponents.ComButton(this.components);
            this.btnClose_A = new SM.UserComponents.ComButton(this.components);
            this.btnSave_A = new SM.UserComponents.ComButton(this.components);
            this.studId_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wdI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wdII = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adII = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPrePrimary = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cboPrePrimaryCategory = new SM.UserComponents.ClsComboBox(this.components);
            this.cboPrePrimarySection = new SM.UserComponents.ClsComboBox(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPPPrint = new SM.UserComponents.ComButton(this.components);
            this.btnPPClear = new SM.UserComponents.ComButton(this.components);
            this.btnPPClose = new SM.UserComponents.ComButton(this.components);
            this.btnPPSave = new SM.UserComponents.ComButton(this.components);
            this.gbPPTest = new System.Windows.Forms.GroupBox();
            this.lblPPStudentName = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.gbPPStudentList = new System.Windows.Forms.GroupBox();
            this.dgvPrePrimaryTest = new System.Windows.Forms.DataGridView();
            this.label25 = new System.Windows.Forms.Label();
            this.pnlPPTest = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.studid_pp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_pp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studentname_pp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_pp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPrimary = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cboP_Subject = new SM.UserComponents.ClsComboBox(this.components);
            this.cboSection_P = new SM.UserComponents.ClsComboBox(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tcPrimaryTest = new System.Windows.Forms.TabControl();
            this.tpScholastic = new System.Windows.Forms.TabPage();
            this.tpCoScholastic = new System.Windows.Forms.TabPage();
            this.lblP_StudentName = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.gbP_StudentList = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pnlP_CoScholastic = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btnClearP_CS = new SM.UserComponents.ComButton(this.components);
            this.btnSaveP_CS = new SM.UserComponents.ComButton(this.components);
            this.pnlP_Scholastic = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnClearP_S = new SM.UserComponents.ComButton(this.components);
            this.btnSaveP_S = new SM.UserComponents.ComButton(this.components);
            this.dgvP_StudentList = new System.Windows.Forms.DataGridView();
            this.studid_p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbP_Print = new System.Windows.Forms.GroupBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnPrintP_S = new SM.UserComponents.ComButton(this.components);
            this.rdbP_Term2 = new System.Windows.Forms.RadioButton();
            this.rdbP_Term1 = new System.Windows.Forms.RadioButton();
            this.chkAddTotalMarksAndRank = new System.Windows.Forms.CheckBox();
            this.tabCBSE_CCE.SuspendLayout();
            this.tabCoScholastic.SuspendLayout();
            this.pnlCoScholastic.SuspendLayout();
            this.pnl2A.SuspendLayout();
            this.gb2A.SuspendLayout();
            this.gbStructure_2A.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPrint.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnlPrintCCEReport.SuspendLayout();
            this.gbPrintCCE.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbCBSE_Standard.SuspendLayout();
            this.pnlRemarks.SuspendLayout();
            this.gbCBSE_Custom.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabCoScholasticDirect.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlActivityDetails.SuspendLayout();
            this.gbDirect.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabAttendanceDirect.SuspendLayout();
            this.gbAttendance.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlAttendanceTop.SuspendLayout();
            this.tabPrePrimary.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbPPTest.SuspendLayout();
            this.gbPPStudentList.SuspendLayout();
            this.tabPrimary.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tcPrimaryTest.SuspendLayout();
            this.tpScholastic.SuspendLayout();
            this.tpCoScholastic.SuspendLayout();
            this.gbP_StudentList.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel10.SuspendLayout();
            this.gbP_Print.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCBSE_CCE
            // 
            this.tabCBSE_CCE.Name = "tabCBSE_CCE";
            this.tabCBSE_CCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCBSE_CCE.Controls.Add(this.tabCoScholasticDirect);
            this.tabCBSE_CCE.Controls.Add(this.tabAttendanceDirect);
            this.tabCBSE_CCE.Controls.Add(this.tabPrint);
            this.tabCBSE_CCE.Controls.Add(this.tabCoScholastic);
            this.tabCBSE_CCE.Controls.Add(this.tabPrePrimary);
            this.tabCBSE_CCE.Controls.Add(this.tabPrimary);
            // 
            // tabCoScholasticDirect
            // 
            this.tabCoScholasticDirect.Name = "tabCoScholasticDirect";
            this.tabCoScholasticDirect.Text = "Co-Scholastic (Direct)";
            this.tabCoScholasticDirect.Controls.Add(this.groupBox2);
            this.tabCoScholasticDirect.Controls.Add(this.gbDirect);
            this.tabCoScholasticDirect.Controls.Add(this.panel2);
            this.tabCoScholasticDirect.Controls.Add(this.panel1);
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Text = "Co-Scholastic Areas";
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lblStudentNameDirect);
            this.groupBox2.Controls.Add(this.pnlActivityDetails);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(10, 22);
            this.label8.Text = "Student Name :";
            this.label8.AutoSize = true;
            // 
            // lblStudentNameDirect
            // 
            this.lblStudentNameDirect.Name = "lblStudentNameDirect";
            this.lblStudentNameDirect.Location = new System.Drawing.Point(110, 22);
            this.lblStudentNameDirect.Size = new System.Drawing.Size(300, 16);
            // 
            // pnlActivityDetails
            // 
            this.pnlActivityDetails.Name = "pnlActivityDetails";
            this.pnlActivityDetails.Location = new System.Drawing.Point(10, 50);
            this.pnlActivityDetails.Size = new System.Drawing.Size(420, 200);
            this.pnlActivityDetails.Controls.Add(this.label1);
            this.pnlActivityDetails.Controls.Add(this.label12);
            this.pnlActivityDetails.Controls.Add(this.label13);
            this.pnlActivityDetails.Controls.Add(this.lblPointScaleI);
            this.pnlActivityDetails.Controls.Add(this.lblPointScaleII);
            this.pnlActivityDetails.Controls.Add(this.label10);
            this.pnlActivityDetails.Controls.Add(this.txtWE_I);
            this.pnlActivityDetails.Controls.Add(this.txtWE_II);
            this.pnlActivityDetails.Controls.Add(this.label11);
            this.pnlActivityDetails.Controls.Add(this.txtAE_I);
            this.pnlActivityDetails.Controls.Add(this.txtAE_II);
            this.pnlActivityDetails.Controls.Add(this.label5);
            this.pnlActivityDetails.Controls.Add(this.txtHPE_I);
            this.pnlActivityDetails.Controls.Add(this.txtHPE_II);
            this.pnlActivityDetails.Controls.Add(this.label6);
            this.pnlActivityDetails.Controls.Add(this.txtD_I);
            this.pnlActivityDetails.Controls.Add(this.txtD_II);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Text = "Co-Scholastic Area";
            this.label1.AutoSize = true;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(250, 5);
            this.label12.Text = "Term I";
            this.label12.AutoSize = true;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(320, 5);
            this.label13.Text = "Term II";
            this.label13.AutoSize = true;
            // 
            // lblPointScaleI
            // 
            this.lblPointScaleI.Name = "lblPointScaleI";
            this.lblPointScaleI.Location = new System.Drawing.Point(250, 23);
            this.lblPointScaleI.Text = "[0-5]";
            this.lblPointScaleI.AutoSize = true;
            // 
            // lblPointScaleII
            // 
            this.lblPointScaleII.Name = "lblPointScaleII";
            this.lblPointScaleII.Location = new System.Drawing.Point(320, 23);
            this.lblPointScaleII.Text = "[0-5]";
            this.lblPointScaleII.AutoSize = true;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(5, 48);
            this.label10.Text = "Work Education";
            this.label10.AutoSize = true;
            // 
            // txtWE_I
            // 
            this.txtWE_I.Name = "txtWE_I";
            this.txtWE_I.Location = new System.Drawing.Point(250, 45);
            this.txtWE_I.Size = new System.Drawing.Size(50, 20);
            this.txtWE_I.MaxLength = 4;
            // 
            // txtWE_II
            // 
            this.txtWE_II.Name = "txtWE_II";
            this.txtWE_II.Location = new System.Drawing.Point(320, 45);
            this.txtWE_II.Size = new System.Drawing.Size(50, 20);
            this.txtWE_II.MaxLength = 4;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(5, 80);
            this.label11.Text = "Art Education";
            this.label11.AutoSize = true;
            // 
            // txtAE_I
            // 
            this.txtAE_I.Name = "txtAE_I";
            this.txtAE_I.Location = new System.Drawing.Point(250, 77);
            this.txtAE_I.Size = new System.Drawing.Size(50, 20);
            this.txtAE_I.MaxLength = 4;
            // 
            // txtAE_II
            // 
            this.txtAE_II.Name = "txtAE_II";
            this.txtAE_II.Location = new System.Drawing.Point(320, 77);
            this.txtAE_II.Size = new System.Drawing.Size(50, 20);
            this.txtAE_II.MaxLength = 4;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(5, 112);
            this.label5.Text = "Health && Physical Education";
            this.label5.AutoSize = true;
            // 
            // txtHPE_I
            // 
            this.txtHPE_I.Name = "txtHPE_I";
            this.txtHPE_I.Location = new System.Drawing.Point(250, 109);
            this.txtHPE_I.Size = new System.Drawing.Size(50, 20);
            this.txtHPE_I.MaxLength = 4;
            // 
            // txtHPE_II
            // 
            this.txtHPE_II.Name = "txtHPE_II";
            this.txtHPE_II.Location = new System.Drawing.Point(320, 109);
            this.txtHPE_II.Size = new System.Drawing.Size(50, 20);
            this.txtHPE_II.MaxLength = 4;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(5, 144);
            this.label6.Text = "Discipline";
            this.label6.AutoSize = true;
            // 
            // txtD_I
            // 
            this.txtD_I.Name = "txtD_I";
            this.txtD_I.Location = new System.Drawing.Point(250, 141);
            this.txtD_I.Size = new System.Drawing.Size(50, 20);
            this.txtD_I.MaxLength = 4;
            // 
            // txtD_II
            // 
            this.txtD_II.Name = "txtD_II";
            this.txtD_II.Location = new System.Drawing.Point(320, 141);
            this.txtD_II.Size = new System.Drawing.Size(50, 20);
            this.txtD_II.MaxLength = 4;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(10, 260);
            this.label3.Text = "Grades: 5 point scale A (4.1-5) B (3.1-4) C (2.1-3) D (1.1-2) E (0.1-1)";
            this.label3.AutoSize = true;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(10, 280);
            this.label14.Text = "3 point scale A (2.1-3) B (1.1-2) C (0.1-1)";
            this.label14.AutoSize = true;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(10, 300);
            this.label15.Text = "Double click a student to enter or modify the points.";
            this.label15.AutoSize = true;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(10, 320);
            this.label16.Text = "";
            this.label16.AutoSize = true;
            // 
            // gbDirect
            // 
            this.gbDirect.Name = "gbDirect";
            this.gbDirect.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbDirect.Width = 430;
            this.gbDirect.Controls.Add(this.dgvStudentListDirect);
            // 
            // dgvStudentListDirect
            // 
            this.dgvStudentListDirect.Name = "dgvStudentListDirect";
            this.dgvStudentListDirect.AllowUserToAddRows = false;
            this.dgvStudentListDirect.AllowUserToDeleteRows = false;
            this.dgvStudentListDirect.AutoGenerateColumns = false;
            this.dgvStudentListDirect.RowHeadersVisible = false;
            this.dgvStudentListDirect.BackgroundColor = System.Drawing.Color.White;
            this.dgvStudentListDirect.ReadOnly = true;
            this.dgvStudentListDirect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudentListDirect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_direct,
            this.srno_direct,
            this.studname_direct,
            this.rollno_direct});
            this.dgvStudentListDirect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStudentListDirect.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentListDirect_CellDoubleClick);
            // 
            // studid_direct
            // 
            this.studid_direct.HeaderText = "Stud Id";
            this.studid_direct.Name = "studid_direct";
            this.studid_direct.Width = 60;
            this.studid_direct.ReadOnly = true;
            this.studid_direct.Visible = false;
            // 
            // srno_direct
            // 
            this.srno_direct.HeaderText = "Sr. No.";
            this.srno_direct.Name = "srno_direct";
            this.srno_direct.Width = 50;
            this.srno_direct.ReadOnly = true;
            // 
            // studname_direct
            // 
            this.studname_direct.HeaderText = "Student Name";
            this.studname_direct.Name = "studname_direct";
            this.studname_direct.Width = 220;
            this.studname_direct.ReadOnly = true;
            // 
            // rollno_direct
            // 
            this.rollno_direct.HeaderText = "Roll No";
            this.rollno_direct.Name = "rollno_direct";
            this.rollno_direct.Width = 70;
            this.rollno_direct.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 45;
            this.panel2.Controls.Add(this.btnSaveDirect);
            this.panel2.Controls.Add(this.btnClearDirect);
            this.panel2.Controls.Add(this.btnCloseDirect);
            this.panel2.Controls.Add(this.comButton1);
            // 
            // btnSaveDirect
            // 
            this.btnSaveDirect.Name = "btnSaveDirect";
            this.btnSaveDirect.Location = new System.Drawing.Point(8, 8);
            this.btnSaveDirect.Size = new System.Drawing.Size(90, 30);
            this.btnSaveDirect.Text = "Save";
            this.btnSaveDirect.Click += new System.EventHandler(this.btnSaveDirect_Click);
            // 
            // btnClearDirect
            // 
            this.btnClearDirect.Name = "btnClearDirect";
            this.btnClearDirect.Location = new System.Drawing.Point(108, 8);
            this.btnClearDirect.Size = new System.Drawing.Size(90, 30);
            this.btnClearDirect.Text = "Clear";
            this.btnClearDirect.Click += new System.EventHandler(this.btnClearDirect_Click);
            // 
            // btnCloseDirect
            // 
            this.btnCloseDirect.Name = "btnCloseDirect";
            this.btnCloseDirect.Location = new System.Drawing.Point(208, 8);
            this.btnCloseDirect.Size = new System.Drawing.Size(90, 30);
            this.btnCloseDirect.Text = "Close";
            this.btnCloseDirect.Click += new System.EventHandler(this.btnCloseDirect_Click);
            // 
            // comButton1
            // 
            this.comButton1.Name = "comButton1";
            this.comButton1.Location = new System.Drawing.Point(308, 8);
            this.comButton1.Size = new System.Drawing.Size(90, 30);
            this.comButton1.Text = "Print";
            this.comButton1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 40;
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cboSectionDirect);
            this.panel1.Controls.Add(this.panel4);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(8, 12);
            this.label9.Text = "Section :";
            this.label9.AutoSize = true;
            // 
            // cboSectionDirect
            // 
            this.cboSectionDirect.Name = "cboSectionDirect";
            this.cboSectionDirect.Location = new System.Drawing.Point(70, 8);
            this.cboSectionDirect.Width = 200;
            this.cboSectionDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectionDirect.SelectedIndexChanged += new System.EventHandler(this.cboSectionDirect_SelectedIndexChanged);
            this.cboSectionDirect.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            this.panel4.Location = new System.Drawing.Point(300, 4);
            this.panel4.Size = new System.Drawing.Size(260, 30);
            this.panel4.Controls.Add(this.rdb5PointScale);
            this.panel4.Controls.Add(this.rdb3PointScale);
            // 
            // rdb5PointScale
            // 
            this.rdb5PointScale.Name = "rdb5PointScale";
            this.rdb5PointScale.Location = new System.Drawing.Point(3, 5);
            this.rdb5PointScale.Text = "5 Point Scale";
            this.rdb5PointScale.Size = new System.Drawing.Size(116, 20);
            this.rdb5PointScale.Checked = true;
            this.rdb5PointScale.CheckedChanged += new System.EventHandler(this.rdb5PointScale_CheckedChanged);
            // 
            // rdb3PointScale
            // 
            this.rdb3PointScale.Name = "rdb3PointScale";
            this.rdb3PointScale.Location = new System.Drawing.Point(130, 5);
            this.rdb3PointScale.Text = "3 Point Scale";
            this.rdb3PointScale.Size = new System.Drawing.Size(116, 20);
            this.rdb3PointScale.CheckedChanged += new System.EventHandler(this.rdb5PointScale_CheckedChanged);
            // 
            // tabAttendanceDirect
            // 
            this.tabAttendanceDirect.Name = "tabAttendanceDirect";
            this.tabAttendanceDirect.Text = "Attendance";
            this.tabAttendanceDirect.Controls.Add(this.gbAttendance);
            this.tabAttendanceDirect.Controls.Add(this.panel6);
            this.tabAttendanceDirect.Controls.Add(this.pnlAttendanceTop);
            // 
            // gbAttendance
            // 
            this.gbAttendance.Name = "gbAttendance";
            this.gbAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAttendance.Controls.Add(this.dgvAttendance);
            // 
            // dgvAttendance
            // 
            this.dgvAttendance.Name = "dgvAttendance";
            this.dgvAttendance.AllowUserToAddRows = false;
            this.dgvAttendance.AllowUserToDeleteRows = false;
            this.dgvAttendance.AutoGenerateColumns = false;
            this.dgvAttendance.RowHeadersVisible = false;
            this.dgvAttendance.BackgroundColor = System.Drawing.Color.White;
            this.dgvAttendance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studId_A,
            this.srno_A,
            this.studname_A,
            this.rollno_A,
            this.wdI,
            this.adI,
            this.wdII,
            this.adII,
            this.autoid});
            this.dgvAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttendance.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAttendance_DataError);
            this.dgvAttendance.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvAttendance_EditingControlShowing);
            this.dgvAttendance.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvAttendance_CurrentCellDirtyStateChanged);
            this.dgvAttendance.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttendance_CellEndEdit);
            this.dgvAttendance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAttendance_KeyDown);
            this.dgvAttendance.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttendance_CellEnter);
            // 
            // studId_A
            // 
            this.studId_A.HeaderText = "Stud Id";
            this.studId_A.Name = "StudId_A";
            this.studId_A.DataPropertyName = "StudID";
            this.studId_A.Width = 60;
            this.studId_A.ReadOnly = true;
            this.studId_A.Visible = false;
            // 
            // srno_A
            // 
            this.srno_A.HeaderText = "Sr. No.";
            this.srno_A.Name = "srno_A";
            this.srno_A.DataPropertyName = "SrNo";
            this.srno_A.Width = 50;
            this.srno_A.ReadOnly = true;
            // 
            // studname_A
            // 
            this.studname_A.HeaderText = "Student Name";
            this.studname_A.Name = "studname_A";
            this.studname_A.DataPropertyName = "Student Name";
            this.studname_A.Width = 220;
            this.studname_A.ReadOnly = true;
            // 
            // rollno_A
            // 
            this.rollno_A.HeaderText = "Roll No";
            this.rollno_A.Name = "rollno_A";
            this.rollno_A.DataPropertyName = "Roll No";
            this.rollno_A.Width = 70;
            this.rollno_A.ReadOnly = true;
            // 
            // wdI
            // 
            this.wdI.HeaderText = "Working Days Term I";
            this.wdI.Name = "WDI";
            this.wdI.DataPropertyName = "WDI";
            this.wdI.Width = 90;
            // 
            // adI
            // 
            this.adI.HeaderText = "Attended Days Term I";
            this.adI.Name = "ADI";
            this.adI.DataPropertyName = "ADI";
            this.adI.Width = 90;
            // 
            // wdII
            // 
            this.wdII.HeaderText = "Working Days Term II";
            this.wdII.Name = "WDII";
            this.wdII.DataPropertyName = "WDII";
            this.wdII.Width = 90;
            // 
            // adII
            // 
            this.adII.HeaderText = "Attended Days Term II";
            this.adII.Name = "ADII";
            this.adII.DataPropertyName = "ADII";
            this.adII.Width = 90;
            // 
            // autoid
            // 
            this.autoid.HeaderText = "Id";
            this.autoid.Name = "AutoId";
            this.autoid.DataPropertyName = "Id";
            this.autoid.Width = 40;
            this.autoid.ReadOnly = true;
            this.autoid.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Name = "panel6";
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Height = 45;
            this.panel6.Controls.Add(this.btnSave_A);
            this.panel6.Controls.Add(this.btnClear_A);
            this.panel6.Controls.Add(this.btnClose_A);
            this.panel6.Controls.Add(this.btnPrint_A);
            this.panel6.Controls.Add(this.label17);
            // 
            // btnSave_A
            // 
            this.btnSave_A.Name = "btnSave_A";
            this.btnSave_A.Location = new System.Drawing.Point(8, 8);
            this.btnSave_A.Size = new System.Drawing.Size(90, 30);
            this.btnSave_A.Text = "Save";
            this.btnSave_A.Click += new System.EventHandler(this.btnSave_A_Click);
            // 
            // btnClear_A
            // 
            this.btnClear_A.Name = "btnClear_A";
            this.btnClear_A.Location = new System.Drawing.Point(108, 8);
            this.btnClear_A.Size = new System.Drawing.Size(90, 30);
            this.btnClear_A.Text = "Clear";
            this.btnClear_A.Click += new System.EventHandler(this.btnClear_A_Click);
            // 
            // btnClose_A
            // 
            this.btnClose_A.Name = "btnClose_A";
            this.btnClose_A.Location = new System.Drawing.Point(208, 8);
            this.btnClose_A.Size = new System.Drawing.Size(90, 30);
            this.btnClose_A.Text = "Close";
            this.btnClose_A.Click += new System.EventHandler(this.btnClose_A_Click);
            // 
            // btnPrint_A
            // 
            this.btnPrint_A.Name = "btnPrint_A";
            this.btnPrint_A.Location = new System.Drawing.Point(308, 8);
            this.btnPrint_A.Size = new System.Drawing.Size(90, 30);
            this.btnPrint_A.Text = "Print";
            this.btnPrint_A.Enabled = false;
            this.btnPrint_A.Click += new System.EventHandler(this.btnPrint_A_Click);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(420, 14);
            this.label17.Text = "Attended days may not exceed working days.";
            this.label17.AutoSize = true;
            // 
            // pnlAttendanceTop
            // 
            this.pnlAttendanceTop.Name = "pnlAttendanceTop";
            this.pnlAttendanceTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAttendanceTop.Height = 40;
            this.pnlAttendanceTop.Controls.Add(this.label18);
            this.pnlAttendanceTop.Controls.Add(this.cboSectionAttendance);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(8, 12);
            this.label18.Text = "Section :";
            this.label18.AutoSize = true;
            // 
            // cboSectionAttendance
            // 
            this.cboSectionAttendance.Name = "cboSectionAttendance";
            this.cboSectionAttendance.Location = new System.Drawing.Point(70, 8);
            this.cboSectionAttendance.Width = 200;
            this.cboSectionAttendance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectionAttendance.SelectedIndexChanged += new System.EventHandler(this.cboSectionAttendance_SelectedIndexChanged);
            this.cboSectionAttendance.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // tabPrint
            // 
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Text = "Print Report Card";
            this.tabPrint.Controls.Add(this.gbPrintCCE);
            this.tabPrint.Controls.Add(this.groupBox1);
            this.tabPrint.Controls.Add(this.pnlPrintCCEReport);
            // 
            // gbPrintCCE
            // 
            this.gbPrintCCE.Name = "gbPrintCCE";
            this.gbPrintCCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPrintCCE.Controls.Add(this.dgvPrintCCE);
            // 
            // dgvPrintCCE
            // 
            this.dgvPrintCCE.Name = "dgvPrintCCE";
            this.dgvPrintCCE.AllowUserToAddRows = false;
            this.dgvPrintCCE.AllowUserToDeleteRows = false;
            this.dgvPrintCCE.AutoGenerateColumns = false;
            this.dgvPrintCCE.RowHeadersVisible = false;
            this.dgvPrintCCE.BackgroundColor = System.Drawing.Color.White;
            this.dgvPrintCCE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkbox,
            this.srno,
            this.studname,
            this.rollno,
            this.studId});
            this.dgvPrintCCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrintCCE.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvPrintCCE_CurrentCellDirtyStateChanged);
            this.dgvPrintCCE.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrintCCE_CellValueChanged);
            // 
            // chkbox
            // 
            this.chkbox.HeaderText = "";
            this.chkbox.Name = "chkbox";
            this.chkbox.Width = 30;
            // 
            // srno
            // 
            this.srno.HeaderText = "Sr. No.";
            this.srno.Name = "srno";
            this.srno.Width = 50;
            this.srno.ReadOnly = true;
            // 
            // studname
            // 
            this.studname.HeaderText = "Student Name";
            this.studname.Name = "studname";
            this.studname.Width = 220;
            this.studname.ReadOnly = true;
            // 
            // rollno
            // 
            this.rollno.HeaderText = "Roll No";
            this.rollno.Name = "rollno";
            this.rollno.Width = 70;
            this.rollno.ReadOnly = true;
            // 
            // studId
            // 
            this.studId.HeaderText = "Stud Id";
            this.studId.Name = "studId";
            this.studId.Width = 60;
            this.studId.ReadOnly = true;
            this.studId.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Width = 300;
            this.groupBox1.Text = "CBSE Logo And School Sub Name";
            this.groupBox1.Controls.Add(this.pbCBSELogo);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.txtSourcePath);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.btnSaveCBSELogo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtSchoolSubName);
            this.groupBox1.Controls.Add(this.btnSaveSchoolSubName);
            this.groupBox1.Controls.Add(this.btnCBSERegNo);
            // 
            // pbCBSELogo
            // 
            this.pbCBSELogo.Name = "pbCBSELogo";
            this.pbCBSELogo.Location = new System.Drawing.Point(10, 22);
            this.pbCBSELogo.Size = new System.Drawing.Size(120, 90);
            this.pbCBSELogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCBSELogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.Location = new System.Drawing.Point(10, 122);
            this.label45.Text = "Logo File :";
            this.label45.AutoSize = true;
            // 
            // txtSourcePath
            // 
            this.txtSourcePath.Name = "txtSourcePath";
            this.txtSourcePath.Location = new System.Drawing.Point(10, 140);
            this.txtSourcePath.Size = new System.Drawing.Size(200, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Location = new System.Drawing.Point(215, 137);
            this.btnBrowse.Size = new System.Drawing.Size(75, 26);
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSaveCBSELogo
            // 
            this.btnSaveCBSELogo.Name = "btnSaveCBSELogo";
            this.btnSaveCBSELogo.Location = new System.Drawing.Point(10, 168);
            this.btnSaveCBSELogo.Size = new System.Drawing.Size(90, 30);
            this.btnSaveCBSELogo.Text = "Save Logo";
            this.btnSaveCBSELogo.Click += new System.EventHandler(this.btnSaveCBSELogo_Click);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(10, 210);
            this.label7.Text = "School Sub Name :";
            this.label7.AutoSize = true;
            // 
            // txtSchoolSubName
            // 
            this.txtSchoolSubName.Name = "txtSchoolSubName";
            this.txtSchoolSubName.Location = new System.Drawing.Point(10, 228);
            this.txtSchoolSubName.Size = new System.Drawing.Size(280, 20);
            // 
            // btnSaveSchoolSubName
            // 
            this.btnSaveSchoolSubName.Name = "btnSaveSchoolSubName";
            this.btnSaveSchoolSubName.Location = new System.Drawing.Point(10, 254);
            this.btnSaveSchoolSubName.Size = new System.Drawing.Size(90, 30);
            this.btnSaveSchoolSubName.Text = "Save";
            this.btnSaveSchoolSubName.Click += new System.EventHandler(this.btnSaveSchoolSubName_Click);
            // 
            // btnCBSERegNo
            // 
            this.btnCBSERegNo.Name = "btnCBSERegNo";
            this.btnCBSERegNo.Location = new System.Drawing.Point(10, 300);
            this.btnCBSERegNo.Size = new System.Drawing.Size(130, 30);
            this.btnCBSERegNo.Text = "Board Reg. No.";
            this.btnCBSERegNo.Click += new System.EventHandler(this.btnCBSERegNo_Click);
            // 
            // pnlPrintCCEReport
            // 
            this.pnlPrintCCEReport.Name = "pnlPrintCCEReport";
            this.pnlPrintCCEReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrintCCEReport.Height = 175;
            this.pnlPrintCCEReport.Controls.Add(this.label35);
            this.pnlPrintCCEReport.Controls.Add(this.cboSection_PrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.panel12);
            this.pnlPrintCCEReport.Controls.Add(this.gbCBSE_Standard);
            this.pnlPrintCCEReport.Controls.Add(this.gbCBSE_Custom);
            this.pnlPrintCCEReport.Controls.Add(this.panel3);
            this.pnlPrintCCEReport.Controls.Add(this.chkGrade);
            this.pnlPrintCCEReport.Controls.Add(this.pnlRemarks);
            this.pnlPrintCCEReport.Controls.Add(this.panel11);
            this.pnlPrintCCEReport.Controls.Add(this.btnPrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.btnClear_PrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.label29);
            this.pnlPrintCCEReport.Controls.Add(this.label30);
            this.pnlPrintCCEReport.Controls.Add(this.label32);
            // 
            // label35
            // 
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(8, 12);
            this.label35.Text = "Section :";
            this.label35.AutoSize = true;
            // 
            // cboSection_PrintCCE
            // 
            this.cboSection_PrintCCE.Name = "cboSection_PrintCCE";
            this.cboSection_PrintCCE.Location = new System.Drawing.Point(70, 8);
            this.cboSection_PrintCCE.Width = 200;
            this.cboSection_PrintCCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection_PrintCCE.SelectedIndexChanged += new System.EventHandler(this.cboSection_PrintCCE_SelectedIndexChanged);
            this.cboSection_PrintCCE.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // panel12
            // 
            this.panel12.Name = "panel12";
            this.panel12.Location = new System.Drawing.Point(290, 4);
            this.panel12.Size = new System.Drawing.Size(330, 30);
            this.panel12.Controls.Add(this.label40);
            this.panel12.Controls.Add(this.rdbCBSEStandard);
            this.panel12.Controls.Add(this.rdbCBSECustom);
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.Location = new System.Drawing.Point(3, 8);
            this.label40.Text = "Report :";
            this.label40.AutoSize = true;
            // 
            // rdbCBSEStandard
            // 
            this.rdbCBSEStandard.Name = "rdbCBSEStandard";
            this.rdbCBSEStandard.Location = new System.Drawing.Point(60, 5);
            this.rdbCBSEStandard.Text = "CBSE Standard";
            this.rdbCBSEStandard.Size = new System.Drawing.Size(116, 20);
            this.rdbCBSEStandard.CheckedChanged += new System.EventHandler(this.rdbCBSE_Custom_CheckedChanged);
            // 
            // rdbCBSECustom
            // 
            this.rdbCBSECustom.Name = "rdbCBSECustom";
            this.rdbCBSECustom.Location = new System.Drawing.Point(190, 5);
            this.rdbCBSECustom.Text = "CBSE Custom";
            this.rdbCBSECustom.Size = new System.Drawing.Size(102, 20);
            this.rdbCBSECustom.Checked = true;
            this.rdbCBSECustom.CheckedChanged += new System.EventHandler(this.rdbCBSE_Custom_CheckedChanged);
            // 
            // gbCBSE_Standard
            // 
            this.gbCBSE_Standard.Name = "gbCBSE_Standard";
            this.gbCBSE_Standard.Location = new System.Drawing.Point(8, 40);
            this.gbCBSE_Standard.Size = new System.Drawing.Size(300, 55);
            this.gbCBSE_Standard.Text = "Standard";
            this.gbCBSE_Standard.Enabled = false;
            this.gbCBSE_Standard.Controls.Add(this.rdbVI_VIII);
            this.gbCBSE_Standard.Controls.Add(this.rdbIX);
            this.gbCBSE_Standard.Controls.Add(this.rbtnTermI);
            // 
            // rdbVI_VIII
            // 
            this.rdbVI_VIII.Name = "rdbVI_VIII";
            this.rdbVI_VIII.Location = new System.Drawing.Point(8, 22);
            this.rdbVI_VIII.Text = "VI - VIII";
            this.rdbVI_VIII.Size = new System.Drawing.Size(88, 20);
            this.rdbVI_VIII.Checked = true;
            this.rdbVI_VIII.CheckedChanged += new System.EventHandler(this.rbtPrint_CheckedChanged);
            // 
            // rdbIX
            // 
            this.rdbIX.Name = "rdbIX";
            this.rdbIX.Location = new System.Drawing.Point(100, 22);
            this.rdbIX.Text = "IX";
            this.rdbIX.Size = new System.Drawing.Size(39, 20);
            this.rdbIX.CheckedChanged += new System.EventHandler(this.rbtPrint_CheckedChanged);
            // 
            // rbtnTermI
            // 
            this.rbtnTermI.Name = "rbtnTermI";
            this.rbtnTermI.Location = new System.Drawing.Point(170, 22);
            this.rbtnTermI.Text = "Term-I";
            this.rbtnTermI.Size = new System.Drawing.Size(67, 20);
            this.rbtnTermI.CheckedChanged += new System.EventHandler(this.rbtPrint_CheckedChanged);
            // 
            // gbCBSE_Custom
            // 
            this.gbCBSE_Custom.Name = "gbCBSE_Custom";
            this.gbCBSE_Custom.Location = new System.Drawing.Point(320, 40);
            this.gbCBSE_Custom.Size = new System.Drawing.Size(300, 55);
            this.gbCBSE_Custom.Text = "Custom";
            this.gbCBSE_Custom.Controls.Add(this.rdbTermI_Custom);
            this.gbCBSE_Custom.Controls.Add(this.rdbTermII_Custom);
            this.gbCBSE_Custom.Controls.Add(this.rdbBoth_Custom);
            // 
            // rdbTermI_Custom
            // 
            this.rdbTermI_Custom.Name = "rdbTermI_Custom";
            this.rdbTermI_Custom.Location = new System.Drawing.Point(8, 22);
            this.rdbTermI_Custom.Text = "Term I";
            this.rdbTermI_Custom.Size = new System.Drawing.Size(67, 20);
            this.rdbTermI_Custom.Checked = true;
            // 
            // rdbTermII_Custom
            // 
            this.rdbTermII_Custom.Name = "rdbTermII_Custom";
            this.rdbTermII_Custom.Location = new System.Drawing.Point(90, 22);
            this.rdbTermII_Custom.Text = "Term II";
            this.rdbTermII_Custom.Size = new System.Drawing.Size(74, 20);
            // 
            // rdbBoth_Custom
            // 
            this.rdbBoth_Custom.Name = "rdbBoth_Custom";
            this.rdbBoth_Custom.Location = new System.Drawing.Point(180, 22);
            this.rdbBoth_Custom.Text = "Both Terms";
            this.rdbBoth_Custom.Size = new System.Drawing.Size(95, 20);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Location = new System.Drawing.Point(8, 100);
            this.panel3.Size = new System.Drawing.Size(300, 30);
            this.panel3.Controls.Add(this.rdb5Point_Custom);
            this.panel3.Controls.Add(this.rdb3Point_Custom);
            // 
            // rdb5Point_Custom
            // 
            this.rdb5Point_Custom.Name = "rdb5Point_Custom";
            this.rdb5Point_Custom.Location = new System.Drawing.Point(3, 5);
            this.rdb5Point_Custom.Text = "5 Point Scale";
            this.rdb5Point_Custom.Size = new System.Drawing.Size(116, 20);
            this.rdb5Point_Custom.Checked = true;
            // 
            // rdb3Point_Custom
            // 
            this.rdb3Point_Custom.Name = "rdb3Point_Custom";
            this.rdb3Point_Custom.Location = new System.Drawing.Point(130, 5);
            this.rdb3Point_Custom.Text = "3 Point Scale";
            this.rdb3Point_Custom.Size = new System.Drawing.Size(116, 20);
            // 
            // chkGrade
            // 
            this.chkGrade.Name = "chkGrade";
            this.chkGrade.Location = new System.Drawing.Point(320, 105);
            this.chkGrade.Text = "Grade";
            this.chkGrade.Size = new System.Drawing.Size(60, 20);
            this.chkGrade.Checked = true;
            // 
            // pnlRemarks
            // 
            this.pnlRemarks.Name = "pnlRemarks";
            this.pnlRemarks.Location = new System.Drawing.Point(400, 100);
            this.pnlRemarks.Size = new System.Drawing.Size(220, 30);
            this.pnlRemarks.Visible = false;
            this.pnlRemarks.Controls.Add(this.label37);
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(3, 8);
            this.label37.Text = "Remarks";
            this.label37.AutoSize = true;
            // 
            // panel11
            // 
            this.panel11.Name = "panel11";
            this.panel11.Location = new System.Drawing.Point(630, 40);
            this.panel11.Size = new System.Drawing.Size(200, 55);
            this.panel11.Visible = false;
            this.panel11.Controls.Add(this.label31);
            this.panel11.Controls.Add(this.radioButton1);
            this.panel11.Controls.Add(this.radioButton2);
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(3, 3);
            this.label31.Text = "Paper :";
            this.label31.AutoSize = true;
            // 
            // radioButton1
            // 
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Location = new System.Drawing.Point(3, 25);
            this.radioButton1.Text = "A4";
            this.radioButton1.Size = new System.Drawing.Size(39, 20);
            this.radioButton1.Checked = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Location = new System.Drawing.Point(80, 25);
            this.radioButton2.Text = "A3";
            this.radioButton2.Size = new System.Drawing.Size(39, 20);
            // 
            // btnPrintCCE
            // 
            this.btnPrintCCE.Name = "btnPrintCCE";
            this.btnPrintCCE.Location = new System.Drawing.Point(8, 138);
            this.btnPrintCCE.Size = new System.Drawing.Size(90, 30);
            this.btnPrintCCE.Text = "Print";
            this.btnPrintCCE.Enabled = false;
            this.btnPrintCCE.Click += new System.EventHandler(this.btnPrintCCE_Click);
            // 
            // btnClear_PrintCCE
            // 
            this.btnClear_PrintCCE.Name = "btnClear_PrintCCE";
            this.btnClear_PrintCCE.Location = new System.Drawing.Point(108, 138);
            this.btnClear_PrintCCE.Size = new System.Drawing.Size(90, 30);
            this.btnClear_PrintCCE.Text = "Clear";
            this.btnClear_PrintCCE.Click += new System.EventHandler(this.btnClear_PrintCCE_Click);
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(220, 144);
            this.label29.Text = "Tick the students whose report cards are to be printed.";
            this.label29.AutoSize = true;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(630, 12);
            this.label30.Text = "";
            this.label30.AutoSize = true;
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(630, 144);
            this.label32.Text = "";
            this.label32.AutoSize = true;
            // 
            // tabCoScholastic
            // 
            this.tabCoScholastic.Name = "tabCoScholastic";
            this.tabCoScholastic.Text = "Co-Scholastic (2A)";
            this.tabCoScholastic.Controls.Add(this.pnlCoScholastic);
            // 
            // pnlCoScholastic
            // 
            this.pnlCoScholastic.Name = "pnlCoScholastic";
            this.pnlCoScholastic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCoScholastic.Controls.Add(this.gbStructure_2A);
            this.pnlCoScholastic.Controls.Add(this.gb2A);
            this.pnlCoScholastic.Controls.Add(this.panel9);
            this.pnlCoScholastic.Controls.Add(this.pnl2A);
            // 
            // gbStructure_2A
            // 
            this.gbStructure_2A.Name = "gbStructure_2A";
            this.gbStructure_2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStructure_2A.Controls.Add(this.pnlStructure_2A);
            // 
            // pnlStructure_2A
            // 
            this.pnlStructure_2A.Name = "pnlStructure_2A";
            this.pnlStructure_2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStructure_2A.AutoScroll = true;
            // 
            // gb2A
            // 
            this.gb2A.Name = "gb2A";
            this.gb2A.Dock = System.Windows.Forms.DockStyle.Left;
            this.gb2A.Width = 430;
            this.gb2A.Controls.Add(this.dgv2A);
            // 
            // dgv2A
            // 
            this.dgv2A.Name = "dgv2A";
            this.dgv2A.AllowUserToAddRows = false;
            this.dgv2A.AllowUserToDeleteRows = false;
            this.dgv2A.AutoGenerateColumns = false;
            this.dgv2A.RowHeadersVisible = false;
            this.dgv2A.BackgroundColor = System.Drawing.Color.White;
            this.dgv2A.ReadOnly = true;
            this.dgv2A.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2A.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_2A,
            this.srno_2A,
            this.studname_2A,
            this.rollno_2A});
            this.dgv2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2A.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2A_CellDoubleClick);
            // 
            // studid_2A
            // 
            this.studid_2A.HeaderText = "Stud Id";
            this.studid_2A.Name = "studid_2A";
            this.studid_2A.Width = 60;
            this.studid_2A.ReadOnly = true;
            this.studid_2A.Visible = false;
            // 
            // srno_2A
            // 
            this.srno_2A.HeaderText = "Sr. No.";
            this.srno_2A.Name = "srno_2A";
            this.srno_2A.Width = 50;
            this.srno_2A.ReadOnly = true;
            // 
            // studname_2A
            // 
            this.studname_2A.HeaderText = "Student Name";
            this.studname_2A.Name = "studname_2A";
            this.studname_2A.Width = 220;
            this.studname_2A.ReadOnly = true;
            // 
            // rollno_2A
            // 
            this.rollno_2A.HeaderText = "Roll No";
            this.rollno_2A.Name = "rollno_2A";
            this.rollno_2A.Width = 70;
            this.rollno_2A.ReadOnly = true;
            // 
            // panel9
            // 
            this.panel9.Name = "panel9";
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Height = 75;
            this.panel9.Controls.Add(this.label26);
            this.panel9.Controls.Add(this.lblStudName_2A);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.txtOnReports);
            this.panel9.Controls.Add(this.lblNote);
            this.panel9.Controls.Add(this.btnSave_2A);
            this.panel9.Controls.Add(this.btnClear_2A);
            this.panel9.Controls.Add(this.btnClose_2A);
            this.panel9.Controls.Add(this.btnPrint_2A);
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(8, 8);
            this.label26.Text = "Student :";
            this.label26.AutoSize = true;
            // 
            // lblStudName_2A
            // 
            this.lblStudName_2A.Name = "lblStudName_2A";
            this.lblStudName_2A.Location = new System.Drawing.Point(70, 8);
            this.lblStudName_2A.Size = new System.Drawing.Size(250, 16);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(330, 8);
            this.label4.Text = "On Reports :";
            this.label4.AutoSize = true;
            // 
            // txtOnReports
            // 
            this.txtOnReports.Name = "txtOnReports";
            this.txtOnReports.Location = new System.Drawing.Point(410, 5);
            this.txtOnReports.Size = new System.Drawing.Size(300, 20);
            // 
            // lblNote
            // 
            this.lblNote.Name = "lblNote";
            this.lblNote.Location = new System.Drawing.Point(720, 8);
            this.lblNote.Text = "";
            this.lblNote.AutoSize = true;
            this.lblNote.Visible = false;
            // 
            // btnSave_2A
            // 
            this.btnSave_2A.Name = "btnSave_2A";
            this.btnSave_2A.Location = new System.Drawing.Point(8, 38);
            this.btnSave_2A.Size = new System.Drawing.Size(90, 30);
            this.btnSave_2A.Text = "Save";
            this.btnSave_2A.Click += new System.EventHandler(this.btnSave_2A_Click);
            // 
            // btnClear_2A
            // 
            this.btnClear_2A.Name = "btnClear_2A";
            this.btnClear_2A.Location = new System.Drawing.Point(108, 38);
            this.btnClear_2A.Size = new System.Drawing.Size(90, 30);
            this.btnClear_2A.Text = "Clear";
            this.btnClear_2A.Click += new System.EventHandler(this.btnClear_2A_Click);
            // 
            // btnClose_2A
            // 
            this.btnClose_2A.Name = "btnClose_2A";
            this.btnClose_2A.Location = new System.Drawing.Point(208, 38);
            this.btnClose_2A.Size = new System.Drawing.Size(90, 30);
            this.btnClose_2A.Text = "Close";
            this.btnClose_2A.Click += new System.EventHandler(this.btnClose_2A_Click);
            // 
            // btnPrint_2A
            // 
            this.btnPrint_2A.Name = "btnPrint_2A";
            this.btnPrint_2A.Location = new System.Drawing.Point(308, 38);
            this.btnPrint_2A.Size = new System.Drawing.Size(90, 30);
            this.btnPrint_2A.Text = "Print";
            this.btnPrint_2A.Click += new System.EventHandler(this.btnPrint_2A_Click);
            // 
            // pnl2A
            // 
            this.pnl2A.Name = "pnl2A";
            this.pnl2A.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl2A.Height = 40;
            this.pnl2A.Controls.Add(this.label27);
            this.pnl2A.Controls.Add(this.cboSection_2A);
            this.pnl2A.Controls.Add(this.label2);
            this.pnl2A.Controls.Add(this.cboCoScholastic);
            this.pnl2A.Controls.Add(this.lblPhase);
            this.pnl2A.Controls.Add(this.cbo2A);
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(8, 12);
            this.label27.Text = "Section :";
            this.label27.AutoSize = true;
            // 
            // cboSection_2A
            // 
            this.cboSection_2A.Name = "cboSection_2A";
            this.cboSection_2A.Location = new System.Drawing.Point(70, 8);
            this.cboSection_2A.Width = 160;
            this.cboSection_2A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection_2A.SelectedIndexChanged += new System.EventHandler(this.cboSection_2A_SelectedIndexChanged);
            this.cboSection_2A.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(240, 12);
            this.label2.Text = "Co-Scholastic :";
            this.label2.AutoSize = true;
            // 
            // cboCoScholastic
            // 
            this.cboCoScholastic.Name = "cboCoScholastic";
            this.cboCoScholastic.Location = new System.Drawing.Point(330, 8);
            this.cboCoScholastic.Width = 180;
            this.cboCoScholastic.Enabled = false;
            this.cboCoScholastic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCoScholastic.SelectedIndexChanged += new System.EventHandler(this.cboCoScholastic_SelectedIndexChanged);
            this.cboCoScholastic.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // lblPhase
            // 
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Location = new System.Drawing.Point(520, 12);
            this.lblPhase.Text = "Component :";
            this.lblPhase.AutoSize = true;
            // 
            // cbo2A
            // 
            this.cbo2A.Name = "cbo2A";
            this.cbo2A.Location = new System.Drawing.Point(680, 8);
            this.cbo2A.Width = 200;
            this.cbo2A.Enabled = false;
            this.cbo2A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2A.SelectedIndexChanged += new System.EventHandler(this.cbo2A_SelectedIndexChanged);
            this.cbo2A.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // tabPrePrimary
            // 
            this.tabPrePrimary.Name = "tabPrePrimary";
            this.tabPrePrimary.Text = "Pre-Primary";
            this.tabPrePrimary.Controls.Add(this.gbPPTest);
            this.tabPrePrimary.Controls.Add(this.gbPPStudentList);
            this.tabPrePrimary.Controls.Add(this.panel7);
            this.tabPrePrimary.Controls.Add(this.panel5);
            // 
            // gbPPTest
            // 
            this.gbPPTest.Name = "gbPPTest";
            this.gbPPTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPPTest.Controls.Add(this.pnlPPTest);
            this.gbPPTest.Controls.Add(this.label24);
            this.gbPPTest.Controls.Add(this.lblPPStudentName);
            // 
            // pnlPPTest
            // 
            this.pnlPPTest.Name = "pnlPPTest";
            this.pnlPPTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPPTest.AutoScroll = true;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Text = "Student :";
            // 
            // lblPPStudentName
            // 
            this.lblPPStudentName.Name = "lblPPStudentName";
            this.lblPPStudentName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPPStudentName.Text = "";
            // 
            // gbPPStudentList
            // 
            this.gbPPStudentList.Name = "gbPPStudentList";
            this.gbPPStudentList.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbPPStudentList.Width = 430;
            this.gbPPStudentList.Controls.Add(this.dgvPrePrimaryTest);
            this.gbPPStudentList.Controls.Add(this.label25);
            // 
            // dgvPrePrimaryTest
            // 
            this.dgvPrePrimaryTest.Name = "dgvPrePrimaryTest";
            this.dgvPrePrimaryTest.AllowUserToAddRows = false;
            this.dgvPrePrimaryTest.AllowUserToDeleteRows = false;
            this.dgvPrePrimaryTest.AutoGenerateColumns = false;
            this.dgvPrePrimaryTest.RowHeadersVisible = false;
            this.dgvPrePrimaryTest.BackgroundColor = System.Drawing.Color.White;
            this.dgvPrePrimaryTest.ReadOnly = true;
            this.dgvPrePrimaryTest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrePrimaryTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_pp,
            this.srno_pp,
            this.studentname_pp,
            this.rollno_pp});
            this.dgvPrePrimaryTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrePrimaryTest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrePrimaryTest_CellDoubleClick);
            // 
            // studid_pp
            // 
            this.studid_pp.HeaderText = "Stud Id";
            this.studid_pp.Name = "studid_pp";
            this.studid_pp.Width = 60;
            this.studid_pp.ReadOnly = true;
            this.studid_pp.Visible = false;
            // 
            // srno_pp
            // 
            this.srno_pp.HeaderText = "Sr. No.";
            this.srno_pp.Name = "srno_pp";
            this.srno_pp.Width = 50;
            this.srno_pp.ReadOnly = true;
            // 
            // studentname_pp
            // 
            this.studentname_pp.HeaderText = "Student Name";
            this.studentname_pp.Name = "studentname_pp";
            this.studentname_pp.Width = 220;
            this.studentname_pp.ReadOnly = true;
            // 
            // rollno_pp
            // 
            this.rollno_pp.HeaderText = "Roll No";
            this.rollno_pp.Name = "rollno_pp";
            this.rollno_pp.Width = 70;
            this.rollno_pp.ReadOnly = true;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label25.Text = "Double click a student to enter or modify.";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Height = 45;
            this.panel7.Controls.Add(this.btnPPSave);
            this.panel7.Controls.Add(this.btnPPClear);
            this.panel7.Controls.Add(this.btnPPClose);
            this.panel7.Controls.Add(this.btnPPPrint);
            // 
            // btnPPSave
            // 
            this.btnPPSave.Name = "btnPPSave";
            this.btnPPSave.Location = new System.Drawing.Point(8, 8);
            this.btnPPSave.Size = new System.Drawing.Size(90, 30);
            this.btnPPSave.Text = "Save";
            this.btnPPSave.Click += new System.EventHandler(this.btnPPSave_Click);
            // 
            // btnPPClear
            // 
            this.btnPPClear.Name = "btnPPClear";
            this.btnPPClear.Location = new System.Drawing.Point(108, 8);
            this.btnPPClear.Size = new System.Drawing.Size(90, 30);
            this.btnPPClear.Text = "Clear";
            this.btnPPClear.Click += new System.EventHandler(this.btnPPClear_Click);
            // 
            // btnPPClose
            // 
            this.btnPPClose.Name = "btnPPClose";
            this.btnPPClose.Location = new System.Drawing.Point(208, 8);
            this.btnPPClose.Size = new System.Drawing.Size(90, 30);
            this.btnPPClose.Text = "Close";
            this.btnPPClose.Click += new System.EventHandler(this.btnClose_A_Click);
            // 
            // btnPPPrint
            // 
            this.btnPPPrint.Name = "btnPPPrint";
            this.btnPPPrint.Location = new System.Drawing.Point(308, 8);
            this.btnPPPrint.Size = new System.Drawing.Size(90, 30);
            this.btnPPPrint.Text = "Print";
            this.btnPPPrint.Enabled = false;
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Height = 40;
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.cboPrePrimarySection);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.cboPrePrimaryCategory);
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(8, 12);
            this.label19.Text = "Section :";
            this.label19.AutoSize = true;
            // 
            // cboPrePrimarySection
            // 
            this.cboPrePrimarySection.Name = "cboPrePrimarySection";
            this.cboPrePrimarySection.Location = new System.Drawing.Point(70, 8);
            this.cboPrePrimarySection.Width = 200;
            this.cboPrePrimarySection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrePrimarySection.SelectedIndexChanged += new System.EventHandler(this.cboPrePrimarySection_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(290, 12);
            this.label20.Text = "Category :";
            this.label20.AutoSize = true;
            // 
            // cboPrePrimaryCategory
            // 
            this.cboPrePrimaryCategory.Name = "cboPrePrimaryCategory";
            this.cboPrePrimaryCategory.Location = new System.Drawing.Point(360, 8);
            this.cboPrePrimaryCategory.Width = 200;
            this.cboPrePrimaryCategory.Enabled = false;
            this.cboPrePrimaryCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrePrimaryCategory.SelectedIndexChanged += new System.EventHandler(this.cboPrePrimaryCategory_SelectedIndexChanged);
            // 
            // tabPrimary
            // 
            this.tabPrimary.Name = "tabPrimary";
            this.tabPrimary.Text = "Primary";
            this.tabPrimary.Controls.Add(this.groupBox3);
            this.tabPrimary.Controls.Add(this.gbP_StudentList);
            this.tabPrimary.Controls.Add(this.gbP_Print);
            this.tabPrimary.Controls.Add(this.panel8);
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Controls.Add(this.tcPrimaryTest);
            this.groupBox3.Controls.Add(this.panel13);
            // 
            // tcPrimaryTest
            // 
            this.tcPrimaryTest.Name = "tcPrimaryTest";
            this.tcPrimaryTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPrimaryTest.Controls.Add(this.tpScholastic);
            this.tcPrimaryTest.Controls.Add(this.tpCoScholastic);
            // 
            // tpScholastic
            // 
            this.tpScholastic.Name = "tpScholastic";
            this.tpScholastic.Text = "Scholastic";
            this.tpScholastic.Controls.Add(this.pnlP_Scholastic);
            this.tpScholastic.Controls.Add(this.panel10);
            // 
            // pnlP_Scholastic
            // 
            this.pnlP_Scholastic.Name = "pnlP_Scholastic";
            this.pnlP_Scholastic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlP_Scholastic.AutoScroll = true;
            // 
            // panel10
            // 
            this.panel10.Name = "panel10";
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Height = 45;
            this.panel10.Controls.Add(this.btnSaveP_S);
            this.panel10.Controls.Add(this.btnClearP_S);
            // 
            // btnSaveP_S
            // 
            this.btnSaveP_S.Name = "btnSaveP_S";
            this.btnSaveP_S.Location = new System.Drawing.Point(8, 8);
            this.btnSaveP_S.Size = new System.Drawing.Size(90, 30);
            this.btnSaveP_S.Text = "Save";
            // 
            // btnClearP_S
            // 
            this.btnClearP_S.Name = "btnClearP_S";
            this.btnClearP_S.Location = new System.Drawing.Point(108, 8);
            this.btnClearP_S.Size = new System.Drawing.Size(90, 30);
            this.btnClearP_S.Text = "Clear";
            // 
            // tpCoScholastic
            // 
            this.tpCoScholastic.Name = "tpCoScholastic";
            this.tpCoScholastic.Text = "Co-Scholastic";
            this.tpCoScholastic.Controls.Add(this.pnlP_CoScholastic);
            this.tpCoScholastic.Controls.Add(this.panel14);
            // 
            // pnlP_CoScholastic
            // 
            this.pnlP_CoScholastic.Name = "pnlP_CoScholastic";
            this.pnlP_CoScholastic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlP_CoScholastic.AutoScroll = true;
            // 
            // panel14
            // 
            this.panel14.Name = "panel14";
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Height = 45;
            this.panel14.Controls.Add(this.btnSaveP_CS);
            this.panel14.Controls.Add(this.btnClearP_CS);
            // 
            // btnSaveP_CS
            // 
            this.btnSaveP_CS.Name = "btnSaveP_CS";
            this.btnSaveP_CS.Location = new System.Drawing.Point(8, 8);
            this.btnSaveP_CS.Size = new System.Drawing.Size(90, 30);
            this.btnSaveP_CS.Text = "Save";
            // 
            // btnClearP_CS
            // 
            this.btnClearP_CS.Name = "btnClearP_CS";
            this.btnClearP_CS.Location = new System.Drawing.Point(108, 8);
            this.btnClearP_CS.Size = new System.Drawing.Size(90, 30);
            this.btnClearP_CS.Text = "Clear";
            // 
            // panel13
            // 
            this.panel13.Name = "panel13";
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Height = 25;
            this.panel13.Controls.Add(this.label28);
            this.panel13.Controls.Add(this.lblP_StudentName);
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(5, 5);
            this.label28.Text = "Student :";
            this.label28.AutoSize = true;
            // 
            // lblP_StudentName
            // 
            this.lblP_StudentName.Name = "lblP_StudentName";
            this.lblP_StudentName.Location = new System.Drawing.Point(70, 5);
            this.lblP_StudentName.Size = new System.Drawing.Size(300, 16);
            // 
            // gbP_StudentList
            // 
            this.gbP_StudentList.Name = "gbP_StudentList";
            this.gbP_StudentList.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbP_StudentList.Width = 430;
            this.gbP_StudentList.Controls.Add(this.dgvP_StudentList);
            // 
            // dgvP_StudentList
            // 
            this.dgvP_StudentList.Name = "dgvP_StudentList";
            this.dgvP_StudentList.AllowUserToAddRows = false;
            this.dgvP_StudentList.AllowUserToDeleteRows = false;
            this.dgvP_StudentList.AutoGenerateColumns = false;
            this.dgvP_StudentList.RowHeadersVisible = false;
            this.dgvP_StudentList.BackgroundColor = System.Drawing.Color.White;
            this.dgvP_StudentList.ReadOnly = true;
            this.dgvP_StudentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvP_StudentList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_p,
            this.srno_p,
            this.studname_p,
            this.rollno_p});
            this.dgvP_StudentList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // studid_p
            // 
            this.studid_p.HeaderText = "Stud Id";
            this.studid_p.Name = "studid_p";
            this.studid_p.Width = 60;
            this.studid_p.ReadOnly = true;
            this.studid_p.Visible = false;
            // 
            // srno_p
            // 
            this.srno_p.HeaderText = "Sr. No.";
            this.srno_p.Name = "srno_p";
            this.srno_p.Width = 50;
            this.srno_p.ReadOnly = true;
            // 
            // studname_p
            // 
            this.studname_p.HeaderText = "Student Name";
            this.studname_p.Name = "studname_p";
            this.studname_p.Width = 220;
            this.studname_p.ReadOnly = true;
            // 
            // rollno_p
            // 
            this.rollno_p.HeaderText = "Roll No";
            this.rollno_p.Name = "rollno_p";
            this.rollno_p.Width = 70;
            this.rollno_p.ReadOnly = true;
            // 
            // gbP_Print
            // 
            this.gbP_Print.Name = "gbP_Print";
            this.gbP_Print.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbP_Print.Height = 50;
            this.gbP_Print.Text = "Print";
            this.gbP_Print.Controls.Add(this.panel15);
            // 
            // panel15
            // 
            this.panel15.Name = "panel15";
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Controls.Add(this.rdbP_Term1);
            this.panel15.Controls.Add(this.rdbP_Term2);
            this.panel15.Controls.Add(this.chkAddTotalMarksAndRank);
            this.panel15.Controls.Add(this.btnPrintP_S);
            // 
            // rdbP_Term1
            // 
            this.rdbP_Term1.Name = "rdbP_Term1";
            this.rdbP_Term1.Location = new System.Drawing.Point(8, 8);
            this.rdbP_Term1.Text = "Term I";
            this.rdbP_Term1.Size = new System.Drawing.Size(67, 20);
            this.rdbP_Term1.Checked = true;
            // 
            // rdbP_Term2
            // 
            this.rdbP_Term2.Name = "rdbP_Term2";
            this.rdbP_Term2.Location = new System.Drawing.Point(90, 8);
            this.rdbP_Term2.Text = "Term II";
            this.rdbP_Term2.Size = new System.Drawing.Size(74, 20);
            // 
            // chkAddTotalMarksAndRank
            // 
            this.chkAddTotalMarksAndRank.Name = "chkAddTotalMarksAndRank";
            this.chkAddTotalMarksAndRank.Location = new System.Drawing.Point(180, 8);
            this.chkAddTotalMarksAndRank.Text = "Add Total Marks And Rank";
            this.chkAddTotalMarksAndRank.Size = new System.Drawing.Size(193, 20);
            // 
            // btnPrintP_S
            // 
            this.btnPrintP_S.Name = "btnPrintP_S";
            this.btnPrintP_S.Location = new System.Drawing.Point(400, 3);
            this.btnPrintP_S.Size = new System.Drawing.Size(90, 30);
            this.btnPrintP_S.Text = "Print";
            // 
            // panel8
            // 
            this.panel8.Name = "panel8";
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Height = 40;
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.cboSection_P);
            this.panel8.Controls.Add(this.label33);
            this.panel8.Controls.Add(this.cboP_Subject);
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(8, 12);
            this.label21.Text = "Section :";
            this.label21.AutoSize = true;
            // 
            // cboSection_P
            // 
            this.cboSection_P.Name = "cboSection_P";
            this.cboSection_P.Location = new System.Drawing.Point(70, 8);
            this.cboSection_P.Width = 200;
            this.cboSection_P.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label33
            // 
            this.label33.Name = "label33";
            this.label33.Location = new System.Drawing.Point(290, 12);
            this.label33.Text = "Subject :";
            this.label33.AutoSize = true;
            // 
            // cboP_Subject
            // 
            this.cboP_Subject.Name = "cboP_Subject";
            this.cboP_Subject.Location = new System.Drawing.Point(360, 8);
            this.cboP_Subject.Width = 200;
            this.cboP_Subject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // frmCBSE_R_Card
            // 
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.tabCBSE_CCE);
            this.Name = "frmCBSE_R_Card";
            this.Text = "CBSE Report Card (Grade System)";
            this.Load += new System.EventHandler(this.frmCBSE_CCE_Load);
            this.Resize += new System.EventHandler(this.frmCBSE_CCE_Resize);
            this.tabCBSE_CCE.SelectedIndexChanged += new System.EventHandler(this.tabCBSE_CCE_SelectedIndexChanged);
            this.panel15.ResumeLayout(false);
            this.gbP_Print.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.gbP_StudentList.ResumeLayout(false);
            this.tpCoScholastic.ResumeLayout(false);
            this.tpScholastic.ResumeLayout(false);
            this.tcPrimaryTest.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tabPrimary.ResumeLayout(false);
            this.gbPPStudentList.ResumeLayout(false);
            this.gbPPTest.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabPrePrimary.ResumeLayout(false);
            this.pnlAttendanceTop.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.gbAttendance.ResumeLayout(false);
            this.tabAttendanceDirect.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gbDirect.ResumeLayout(false);
            this.pnlActivityDetails.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabCoScholasticDirect.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.gbCBSE_Custom.ResumeLayout(false);
            this.pnlRemarks.ResumeLayout(false);
            this.gbCBSE_Standard.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbPrintCCE.ResumeLayout(false);
            this.pnlPrintCCEReport.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tabPrint.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.gbStructure_2A.ResumeLayout(false);
            this.gb2A.ResumeLayout(false);
            this.pnl2A.ResumeLayout(false);
            this.pnlCoScholastic.ResumeLayout(false);
            this.tabCoScholastic.ResumeLayout(false);
            this.tabCBSE_CCE.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
