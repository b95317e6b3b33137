namespace SM.Forms
{
    public partial class frmCBSE_CCE : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCBSE_CCE));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabCBSC_CCE = new System.Windows.Forms.TabControl();
            this.tabAttendance = new System.Windows.Forms.TabPage();
            this.pnlMain_Attendance = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAttendDays_III = new System.Windows.Forms.TextBox();
            this.txtWorkingDays_III = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.lblStudName_A = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAttendDays_II = new System.Windows.Forms.TextBox();
            this.txtWorkingDays_II = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtAttendDays_I = new System.Windows.Forms.TextBox();
            this.txtWorkingDays_I = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPrint_A = new SM.UserComponents.ComButton(this.components);
            this.btnClear_A = new SM.UserComponents.ComButton(this.components);
            this.btnClose_A = new SM.UserComponents.ComButton(this.components);
            this.btnSave_A = new SM.UserComponents.ComButton(this.components);
            this.gbAttendance = new System.Windows.Forms.GroupBox();
            this.dgvAttendance = new System.Windows.Forms.DataGridView();
            this.studId_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSectionAttendance = new SM.UserComponents.ClsComboBox(this.components);
            this.tabHealthStatus = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnPrintHS = new SM.UserComponents.ComButton(this.components);
            this.btnClearHS = new SM.UserComponents.ComButton(this.components);
            this.btnCloseHS = new SM.UserComponents.ComButton(this.components);
            this.btnSaveHealthStatus = new SM.UserComponents.ComButton(this.components);
            this.lblStudentName_HS = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSpecificAilment = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtOralHygiene = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtTeeth = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtVisionR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtVisionL = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.cboBloodGroup = new SM.UserComponents.ClsComboBox(this.components);
            this.txtWeight = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtHeight = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbHealthStatus = new System.Windows.Forms.GroupBox();
            this.dgvHealthStatus = new System.Windows.Forms.DataGridView();
            this.studid_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.cboSectionHealthStatus = new SM.UserComponents.ClsComboBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tabAcademicPerformance = new System.Windows.Forms.TabPage();
            this.lblUpradeNote = new System.Windows.Forms.Label();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdbOrignalMarks = new System.Windows.Forms.RadioButton();
            this.rdbGrade = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboStudName_AP = new SM.UserComponents.ClsComboBox(this.components);
            this.cboSection_AP = new SM.UserComponents.ClsComboBox(this.components);
            this.btnPrint_AP = new SM.UserComponents.ComButton(this.components);
            this.dgvTest = new SM.UserComponents.ClsGridControl(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.tabCoScholastic = new System.Windows.Forms.TabPage();
            this.pnlCoScholastic = new System.Windows.Forms.Panel();
            this.pnl2A = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboCoScholastic = new SM.UserComponents.ClsComboBox(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtOnReports = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrint_2A = new SM.UserComponents.ComButton(this.components);
            this.btnClear_2A = new SM.UserComponents.ComButton(this.components);
            this.btnClose_2A = new SM.UserComponents.ComButton(this.components);
            this.btnSave_2A = new SM.UserComponents.ComButton(this.components);
            this.gbStructure_2A = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlStructure_2A = new System.Windows.Forms.Panel();
            this.lblPhase = new System.Windows.Forms.Label();
            this.cbo2A = new SM.UserComponents.ClsComboBox(this.components);
            this.lblStudName_2A = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gb2A = new System.Windows.Forms.GroupBox();
            this.dgv2A = new System.Windows.Forms.DataGridView();
            this.studid_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_2A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label27 = new System.Windows.Forms.Label();
            this.cboSection_2A = new SM.UserComponents.ClsComboBox(this.components);
            this.tabSelfAwareness = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPrintSA = new SM.UserComponents.ComButton(this.components);
            this.btnClearSA = new SM.UserComponents.ComButton(this.components);
            this.btnCloseSA = new SM.UserComponents.ComButton(this.components);
            this.btnSaveSA = new SM.UserComponents.ComButton(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.cboResponsibilities_Achievements_SA = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboInterest_Hobbies_SA = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboStrength_SA = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboGoals_SA = new System.Windows.Forms.ComboBox();
            this.lblStudName_SA = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gbSA = new System.Windows.Forms.GroupBox();
            this.dgvSelfAwareness = new System.Windows.Forms.DataGridView();
            this.studid_SA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_SA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_SA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_SA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label24 = new System.Windows.Forms.Label();
            this.cboSection_SA = new SM.UserComponents.ClsComboBox(this.components);
            this.tabPrint = new System.Windows.Forms.TabPage();
            this.pnlPrintCCEReport = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdbSessionTerms3 = new System.Windows.Forms.RadioButton();
            this.rdbSessionTerms2 = new System.Windows.Forms.RadioButton();
            this.gbSessionTerms3 = new System.Windows.Forms.GroupBox();
            this.rdbMain = new System.Windows.Forms.RadioButton();
            this.rdbAnnual = new System.Windows.Forms.RadioButton();
            this.rdbHalfYearly = new System.Windows.Forms.RadioButton();
            this.rdbQuarterly = new System.Windows.Forms.RadioButton();
            this.pnlRemarks = new System.Windows.Forms.Panel();
            this.txtRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.gbSessionTerms2 = new System.Windows.Forms.GroupBox();
            this.chkGrade = new System.Windows.Forms.CheckBox();
            this.rbtnTermI = new System.Windows.Forms.RadioButton();
            this.rbtnA3 = new System.Windows.Forms.RadioButton();
            this.rbtnA4 = new System.Windows.Forms.RadioButton();
            this.btnAssignBoardRegNo = new SM.UserComponents.ComButton(this.components);
            this.btnClear_PrintCCE = new SM.UserComponents.ComButton(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveCBSCLogo = new SM.UserComponents.ComButton(this.components);
            this.btnBrowse = new SM.UserComponents.ComButton(this.components);
            this.txtSourcePath = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.pbCBSCLogo = new System.Windows.Forms.PictureBox();
            this.btnPrintCCE = new SM.UserComponents.ComButton(this.components);
            this.lblStudPrintCCE = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.gbPrintCCE = new System.Windows.Forms.GroupBox();
            this.dgvPrintCCE = new System.Windows.Forms.DataGridView();
            this.studId_PrintCCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno_PrintCCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname_PrintCCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno_PrintCCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label35 = new System.Windows.Forms.Label();
            this.cboSection_PrintCCE = new SM.UserComponents.ClsComboBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.comButton3 = new SM.UserComponents.ComButton(this.components);
            this.clsComboBox1 = new SM.UserComponents.ClsComboBox(this.components);
            this.clsComboBox2 = new SM.UserComponents.ClsComboBox(this.components);
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.clsGridControl1 = new SM.UserComponents.ClsGridControl(this.components);
            this.comButton4 = new SM.UserComponents.ComButton(this.components);
            this.tabCBSC_CCE.SuspendLayout();
            this.tabAttendance.SuspendLayout();
            this.pnlMain_Attendance.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbAttendance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttendance)).BeginInit();
            this.tabHealthStatus.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbHealthStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHealthStatus)).BeginInit();
            this.tabAcademicPerformance.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTest)).BeginInit();
            this.tabCoScholastic.SuspendLayout();
            this.pnlCoScholastic.SuspendLayout();
            this.pnl2A.SuspendLayout();
            this.panel9.SuspendLayout();
            this.gbStructure_2A.SuspendLayout();
            this.gb2A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2A)).BeginInit();
            this.tabSelfAwareness.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelfAwareness)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.pnlPrintCCEReport.SuspendLayout();
            this.panel12.SuspendLayout();
            this.gbSessionTerms3.SuspendLayout();
            this.pnlRemarks.SuspendLayout();
            this.gbSessionTerms2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCBSCLogo)).BeginInit();
            this.gbPrintCCE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintCCE)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCBSC_CCE
            // 
            this.tabCBSC_CCE.Controls.Add(this.tabAttendance);
            this.tabCBSC_CCE.Controls.Add(this.tabHealthStatus);
            this.tabCBSC_CCE.Controls.Add(this.tabAcademicPerformance);
            this.tabCBSC_CCE.Controls.Add(this.tabCoScholastic);
            this.tabCBSC_CCE.Controls.Add(this.tabSelfAwareness);
            this.tabCBSC_CCE.Controls.Add(this.tabPrint);
            this.tabCBSC_CCE.Location = new System.Drawing.Point(5, 5);
            this.tabCBSC_CCE.Multiline = true;
            this.tabCBSC_CCE.Name = "tabCBSC_CCE";
            this.tabCBSC_CCE.SelectedIndex = 0;
            this.tabCBSC_CCE.ShowToolTips = true;
            this.tabCBSC_CCE.Size = new System.Drawing.Size(618, 532);
            this.tabCBSC_CCE.TabIndex = 0;
            this.tabCBSC_CCE.SelectedIndexChanged += new System.EventHandler(this.tabCBSC_CCE_SelectedIndexChanged);
            // 
            // tabAttendance
            // 
            this.tabAttendance.BackColor = System.Drawing.Color.White;
            this.tabAttendance.Controls.Add(this.label41);
            this.tabAttendance.Controls.Add(this.pnlMain_Attendance);
            this.tabAttendance.Location = new System.Drawing.Point(4, 22);
            this.tabAttendance.Name = "tabAttendance";
            this.tabAttendance.Padding = new System.Windows.Forms.Padding(3);
            this.tabAttendance.Size = new System.Drawing.Size(610, 506);
            this.tabAttendance.TabIndex = 0;
            this.tabAttendance.Text = "Attendance";
            this.tabAttendance.UseVisualStyleBackColor = true;
            // 
            // pnlMain_Attendance
            // 
            this.pnlMain_Attendance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain_Attendance.Controls.Add(this.panel1);
            this.pnlMain_Attendance.Location = new System.Drawing.Point(19, 21);
            this.pnlMain_Attendance.Name = "pnlMain_Attendance";
            this.pnlMain_Attendance.Size = new System.Drawing.Size(573, 464);
            this.pnlMain_Attendance.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.lblStudName_A);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.gbAttendance);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboSectionAttendance);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(571, 459);
            this.panel1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.txtAttendDays_III);
            this.groupBox5.Controls.Add(this.txtWorkingDays_III);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Location = new System.Drawing.Point(11, 303);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(219, 81);
            this.groupBox5.TabIndex = 49;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Third Term :-";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 53);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(147, 13);
            this.label38.TabIndex = 22;
            this.label38.Text = "Attended Days : ";
            // 
            // txtAttendDays_III
            // 
            this.txtAttendDays_III.Location = new System.Drawing.Point(159, 50);
            this.txtAttendDays_III.MaxLength = 3;
            this.txtAttendDays_III.Name = "txtAttendDays_III";
            this.txtAttendDays_III.Size = new System.Drawing.Size(37, 20);
            this.txtAttendDays_III.TabIndex = 21;
            // 
            // txtWorkingDays_III
            // 
            this.txtWorkingDays_III.BackColor = System.Drawing.Color.Silver;
            this.txtWorkingDays_III.Location = new System.Drawing.Point(159, 18);
            this.txtWorkingDays_III.MaxLength = 3;
            this.txtWorkingDays_III.Name = "txtWorkingDays_III";
            this.txtWorkingDays_III.Size = new System.Drawing.Size(37, 20);
            this.txtWorkingDays_III.TabIndex = 20;
            this.txtWorkingDays_III.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 21);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(147, 13);
            this.label39.TabIndex = 17;
            this.label39.Text = "Working Days : ";
            // 
            // lblStudName_A
            // 
            this.lblStudName_A.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStudName_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudName_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudName_A.Location = new System.Drawing.Point(90, 70);
            this.lblStudName_A.Name = "lblStudName_A";
            this.lblStudName_A.Size = new System.Drawing.Size(217, 16);
            this.lblStudName_A.TabIndex = 48;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Student Name :";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtAttendDays_II);
            this.groupBox4.Controls.Add(this.txtWorkingDays_II);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Location = new System.Drawing.Point(11, 207);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(219, 81);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Second Term :-";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(147, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Attended Days : ";
            // 
            // txtAttendDays_II
            // 
            this.txtAttendDays_II.Location = new System.Drawing.Point(159, 50);
            this.txtAttendDays_II.MaxLength = 3;
            this.txtAttendDays_II.Name = "txtAttendDays_II";
            this.txtAttendDays_II.Size = new System.Drawing.Size(37, 20);
            this.txtAttendDays_II.TabIndex = 21;
            this.txtAttendDays_II.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtWorkingDays_II
            // 
            this.txtWorkingDays_II.BackColor = System.Drawing.Color.Silver;
            this.txtWorkingDays_II.Location = new System.Drawing.Point(159, 18);
            this.txtWorkingDays_II.MaxLength = 3;
            this.txtWorkingDays_II.Name = "txtWorkingDays_II";
            this.txtWorkingDays_II.Size = new System.Drawing.Size(37, 20);
            this.txtWorkingDays_II.TabIndex = 20;
            this.txtWorkingDays_II.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(147, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "Working Days : ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtAttendDays_I);
            this.groupBox3.Controls.Add(this.txtWorkingDays_I);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(11, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(219, 81);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "First Term :-";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(147, 13);
            this.label23.TabIndex = 22;
            this.label23.Text = "Attended Days : ";
            // 
            // txtAttendDays_I
            // 
            this.txtAttendDays_I.Location = new System.Drawing.Point(159, 50);
            this.txtAttendDays_I.MaxLength = 3;
            this.txtAttendDays_I.Name = "txtAttendDays_I";
            this.txtAttendDays_I.Size = new System.Drawing.Size(37, 20);
            this.txtAttendDays_I.TabIndex = 21;
            this.txtAttendDays_I.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtWorkingDays_I
            // 
            this.txtWorkingDays_I.BackColor = System.Drawing.Color.Silver;
            this.txtWorkingDays_I.Location = new System.Drawing.Point(159, 18);
            this.txtWorkingDays_I.MaxLength = 3;
            this.txtWorkingDays_I.Name = "txtWorkingDays_I";
            this.txtWorkingDays_I.Size = new System.Drawing.Size(37, 20);
            this.txtWorkingDays_I.TabIndex = 20;
            this.txtWorkingDays_I.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(138, 13);
            this.label22.TabIndex = 17;
            this.label22.Text = "Working Days : ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPrint_A);
            this.panel2.Controls.Add(this.btnClear_A);
            this.panel2.Controls.Add(this.btnClose_A);
            this.panel2.Controls.Add(this.btnSave_A);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 421);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 38);
            this.panel2.TabIndex = 11;
            // 
            // btnPrint_A
            // 
            this.btnPrint_A.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint_A.Enabled = false;
            this.btnPrint_A.Location = new System.Drawing.Point(218, 8);
            this.btnPrint_A.Name = "btnPrint_A";
            this.btnPrint_A.Size = new System.Drawing.Size(52, 23);
            this.btnPrint_A.TabIndex = 22;
            this.btnPrint_A.Text = "Print";
            this.btnPrint_A.UseVisualStyleBackColor = false;
            this.btnPrint_A.Visible = false;
            this.btnPrint_A.Click += new System.EventHandler(this.btnPrint_A_Click);
            // 
            // btnClear_A
            // 
            this.btnClear_A.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_A.Location = new System.Drawing.Point(102, 8);
            this.btnClear_A.Name = "btnClear_A";
            this.btnClear_A.Size = new System.Drawing.Size(52, 23);
            this.btnClear_A.TabIndex = 21;
            this.btnClear_A.Text = "Clear";
            this.btnClear_A.UseVisualStyleBackColor = false;
            this.btnClear_A.Click += new System.EventHandler(this.btnClear_A_Click);
            // 
            // btnClose_A
            // 
            this.btnClose_A.BackColor = System.Drawing.Color.Transparent;
            this.btnClose_A.Location = new System.Drawing.Point(160, 8);
            this.btnClose_A.Name = "btnClose_A";
            this.btnClose_A.Size = new System.Drawing.Size(52, 23);
            this.btnClose_A.TabIndex = 18;
            this.btnClose_A.Text = "Close";
            this.btnClose_A.UseVisualStyleBackColor = false;
            this.btnClose_A.Click += new System.EventHandler(this.btnClose_A_Click);
            // 
            // btnSave_A
            // 
            this.btnSave_A.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_A.Location = new System.Drawing.Point(44, 8);
            this.btnSave_A.Name = "btnSave_A";
            this.btnSave_A.Size = new System.Drawing.Size(52, 23);
            this.btnSave_A.TabIndex = 17;
            this.btnSave_A.Text = "Save";
            this.btnSave_A.UseVisualStyleBackColor = false;
            this.btnSave_A.Click += new System.EventHandler(this.btnSave_A_Click);
            // 
            // gbAttendance
            // 
            this.gbAttendance.Controls.Add(this.dgvAttendance);
            this.gbAttendance.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbAttendance.Location = new System.Drawing.Point(315, 0);
            this.gbAttendance.Name = "gbAttendance";
            this.gbAttendance.Size = new System.Drawing.Size(256, 459);
            this.gbAttendance.TabIndex = 10;
            this.gbAttendance.TabStop = false;
            // 
            // dgvAttendance
            // 
            this.dgvAttendance.AllowUserToAddRows = false;
            this.dgvAttendance.AllowUserToResizeRows = false;
            this.dgvAttendance.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAttendance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAttendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttendance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studId_A,
            this.srno_A,
            this.studname_A,
            this.rollno_A});
            this.dgvAttendance.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttendance.EnableHeadersVisualStyles = false;
            this.dgvAttendance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvAttendance.Location = new System.Drawing.Point(3, 16);
            this.dgvAttendance.Name = "dgvAttendance";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAttendance.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAttendance.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAttendance.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAttendance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAttendance.Size = new System.Drawing.Size(250, 440);
            this.dgvAttendance.TabIndex = 9;
            this.dgvAttendance.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttendance_CellDoubleClick);
            // 
            // studId_A
            // 
            this.studId_A.DataPropertyName = "StudID";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.studId_A.DefaultCellStyle = dataGridViewCellStyle4;
            this.studId_A.HeaderText = "Stud Id";
            this.studId_A.MaxInputLength = 6;
            this.studId_A.Name = "studId_A";
            this.studId_A.ReadOnly = true;
            this.studId_A.Visible = false;
            // 
            // srno_A
            // 
            this.srno_A.DataPropertyName = "SrNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.srno_A.DefaultCellStyle = dataGridViewCellStyle5;
            this.srno_A.HeaderText = "Sr. No";
            this.srno_A.Name = "srno_A";
            this.srno_A.ReadOnly = true;
            this.srno_A.Width = 60;
            // 
            // studname_A
            // 
            this.studname_A.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname_A.DataPropertyName = "Student Name";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.studname_A.DefaultCellStyle = dataGridViewCellStyle6;
            this.studname_A.HeaderText = "Student Name";
            this.studname_A.Name = "studname_A";
            this.studname_A.ReadOnly = true;
            this.studname_A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // rollno_A
            // 
            this.rollno_A.DataPropertyName = "Roll No";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.NullValue = "0";
            this.rollno_A.DefaultCellStyle = dataGridViewCellStyle7;
            this.rollno_A.HeaderText = "Roll No.";
            this.rollno_A.MaxInputLength = 7;
            this.rollno_A.Name = "rollno_A";
            this.rollno_A.ReadOnly = true;
            this.rollno_A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rollno_A.Width = 80;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Section :";
            // 
            // cboSectionAttendance
            // 
            this.cboSectionAttendance.FormattingEnabled = true;
            this.cboSectionAttendance.Location = new System.Drawing.Point(60, 20);
            this.cboSectionAttendance.Name = "cboSectionAttendance";
            this.cboSectionAttendance.Size = new System.Drawing.Size(137, 21);
            this.cboSectionAttendance.TabIndex = 8;
            this.cboSectionAttendance.SelectedIndexChanged += new System.EventHandler(this.cboSectionAttendance_SelectedIndexChanged);
            // 
            // tabHealthStatus
            // 
            this.tabHealthStatus.BackColor = System.Drawing.Color.White;
            this.tabHealthStatus.Controls.Add(this.panel3);
            this.tabHealthStatus.Location = new System.Drawing.Point(4, 22);
            this.tabHealthStatus.Name = "tabHealthStatus";
            this.tabHealthStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabHealthStatus.Size = new System.Drawing.Size(610, 506);
            this.tabHealthStatus.TabIndex = 1;
            this.tabHealthStatus.Text = "Health Status";
            this.tabHealthStatus.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Location = new System.Drawing.Point(19, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(573, 464);
            this.panel3.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.lblStudentName_HS);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txtSpecificAilment);
            this.panel5.Controls.Add(this.txtOralHygiene);
            this.panel5.Controls.Add(this.txtTeeth);
            this.panel5.Controls.Add(this.txtVisionR);
            this.panel5.Controls.Add(this.txtVisionL);
            this.panel5.Controls.Add(this.cboBloodGroup);
            this.panel5.Controls.Add(this.txtWeight);
            this.panel5.Controls.Add(this.txtHeight);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.gbHealthStatus);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.cboSectionHealthStatus);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(571, 459);
            this.panel5.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(156, 117);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(23, 13);
            this.label36.TabIndex = 49;
            this.label36.Text = "kg";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(156, 88);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 13);
            this.label33.TabIndex = 48;
            this.label33.Text = "cm";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnPrintHS);
            this.panel4.Controls.Add(this.btnClearHS);
            this.panel4.Controls.Add(this.btnCloseHS);
            this.panel4.Controls.Add(this.btnSaveHealthStatus);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 421);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(315, 38);
            this.panel4.TabIndex = 47;
            // 
            // btnPrintHS
            // 
            this.btnPrintHS.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintHS.Enabled = false;
            this.btnPrintHS.Location = new System.Drawing.Point(218, 8);
            this.btnPrintHS.Name = "btnPrintHS";
            this.btnPrintHS.Size = new System.Drawing.Size(52, 23);
            this.btnPrintHS.TabIndex = 20;
            this.btnPrintHS.Text = "Print";
            this.btnPrintHS.UseVisualStyleBackColor = false;
            this.btnPrintHS.Visible = false;
            this.btnPrintHS.Click += new System.EventHandler(this.btnPrintHS_Click);
            // 
            // btnClearHS
            // 
            this.btnClearHS.BackColor = System.Drawing.Color.Transparent;
            this.btnClearHS.Location = new System.Drawing.Point(102, 8);
            this.btnClearHS.Name = "btnClearHS";
            this.btnClearHS.Size = new System.Drawing.Size(52, 23);
            this.btnClearHS.TabIndex = 19;
            this.btnClearHS.Text = "Clear";
            this.btnClearHS.UseVisualStyleBackColor = false;
            this.btnClearHS.Click += new System.EventHandler(this.btnClearHS_Click);
            // 
            // btnCloseHS
            // 
            this.btnCloseHS.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseHS.Location = new System.Drawing.Point(160, 8);
            this.btnCloseHS.Name = "btnCloseHS";
            this.btnCloseHS.Size = new System.Drawing.Size(52, 23);
            this.btnCloseHS.TabIndex = 18;
            this.btnCloseHS.Text = "Close";
            this.btnCloseHS.UseVisualStyleBackColor = false;
            this.btnCloseHS.Click += new System.EventHandler(this.btnCloseHS_Click);
            // 
            // btnSaveHealthStatus
            // 
            this.btnSaveHealthStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveHealthStatus.Location = new System.Drawing.Point(44, 8);
            this.btnSaveHealthStatus.Name = "btnSaveHealthStatus";
            this.btnSaveHealthStatus.Size = new System.Drawing.Size(52, 23);
            this.btnSaveHealthStatus.TabIndex = 17;
            this.btnSaveHealthStatus.Text = "Save";
            this.btnSaveHealthStatus.UseVisualStyleBackColor = false;
            this.btnSaveHealthStatus.Click += new System.EventHandler(this.btnSaveHealthStatus_Click);
            // 
            // lblStudentName_HS
            // 
            this.lblStudentName_HS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStudentName_HS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudentName_HS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudentName_HS.Location = new System.Drawing.Point(89, 58);
            this.lblStudentName_HS.Name = "lblStudentName_HS";
            this.lblStudentName_HS.Size = new System.Drawing.Size(217, 16);
            this.lblStudentName_HS.TabIndex = 46;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(11, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Student Name :";
            // 
            // txtSpecificAilment
            // 
            this.txtSpecificAilment.Location = new System.Drawing.Point(105, 312);
            this.txtSpecificAilment.MaxLength = 200;
            this.txtSpecificAilment.Multiline = true;
            this.txtSpecificAilment.Name = "txtSpecificAilment";
            this.txtSpecificAilment.Size = new System.Drawing.Size(201, 27);
            this.txtSpecificAilment.TabIndex = 44;
            this.txtSpecificAilment.Visible = false;
            // 
            // txtOralHygiene
            // 
            this.txtOralHygiene.Location = new System.Drawing.Point(105, 276);
            this.txtOralHygiene.MaxLength = 200;
            this.txtOralHygiene.Multiline = true;
            this.txtOralHygiene.Name = "txtOralHygiene";
            this.txtOralHygiene.Size = new System.Drawing.Size(201, 27);
            this.txtOralHygiene.TabIndex = 43;
            this.txtOralHygiene.Visible = false;
            // 
            // txtTeeth
            // 
            this.txtTeeth.Location = new System.Drawing.Point(105, 244);
            this.txtTeeth.MaxLength = 50;
            this.txtTeeth.Name = "txtTeeth";
            this.txtTeeth.Size = new System.Drawing.Size(201, 20);
            this.txtTeeth.TabIndex = 42;
            // 
            // txtVisionR
            // 
            this.txtVisionR.Location = new System.Drawing.Point(105, 210);
            this.txtVisionR.MaxLength = 50;
            this.txtVisionR.Name = "txtVisionR";
            this.txtVisionR.Size = new System.Drawing.Size(50, 20);
            this.txtVisionR.TabIndex = 41;
            // 
            // txtVisionL
            // 
            this.txtVisionL.Location = new System.Drawing.Point(105, 184);
            this.txtVisionL.MaxLength = 50;
            this.txtVisionL.Name = "txtVisionL";
            this.txtVisionL.Size = new System.Drawing.Size(50, 20);
            this.txtVisionL.TabIndex = 40;
            // 
            // cboBloodGroup
            // 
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
            this.cboBloodGroup.Location = new System.Drawing.Point(105, 148);
            this.cboBloodGroup.Name = "cboBloodGroup";
            this.cboBloodGroup.Size = new System.Drawing.Size(50, 21);
            this.cboBloodGroup.TabIndex = 39;
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(105, 114);
            this.txtWeight.MaxLength = 50;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(50, 20);
            this.txtWeight.TabIndex = 38;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(105, 85);
            this.txtHeight.MaxLength = 50;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHeight.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 315);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Specific Ailment : ";
            this.label15.Visible = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 283);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Oral Hygiene : ";
            this.label14.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 248);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 30;
            this.label13.Tag = "before Teeth :";
            this.label13.Text = "Dental Hygiene : ";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Vision (R) : ";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Vision (L) : ";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Blood Group  : ";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Weight : ";
            // 
            // gbHealthStatus
            // 
            this.gbHealthStatus.Controls.Add(this.dgvHealthStatus);
            this.gbHealthStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbHealthStatus.Location = new System.Drawing.Point(315, 0);
            this.gbHealthStatus.Name = "gbHealthStatus";
            this.gbHealthStatus.Size = new System.Drawing.Size(256, 459);
            this.gbHealthStatus.TabIndex = 9;
            this.gbHealthStatus.TabStop = false;
            // 
            // dgvHealthStatus
            // 
            this.dgvHealthStatus.AllowUserToAddRows = false;
            this.dgvHealthStatus.AllowUserToResizeRows = false;
            this.dgvHealthStatus.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHealthStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvHealthStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHealthStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_HS,
            this.srno_HS,
            this.studname_HS,
            this.rollno_HS});
            this.dgvHealthStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvHealthStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHealthStatus.EnableHeadersVisualStyles = false;
            this.dgvHealthStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvHealthStatus.Location = new System.Drawing.Point(3, 16);
            this.dgvHealthStatus.Name = "dgvHealthStatus";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHealthStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvHealthStatus.RowHeadersVisible = false;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvHealthStatus.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvHealthStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHealthStatus.Size = new System.Drawing.Size(250, 440);
            this.dgvHealthStatus.TabIndex = 9;
            this.dgvHealthStatus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHealthStatus_CellDoubleClick);
            // 
            // studid_HS
            // 
            this.studid_HS.DataPropertyName = "StudID";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.studid_HS.DefaultCellStyle = dataGridViewCellStyle11;
            this.studid_HS.HeaderText = "Stud Id";
            this.studid_HS.MaxInputLength = 6;
            this.studid_HS.Name = "studid_HS";
            this.studid_HS.ReadOnly = true;
            this.studid_HS.Visible = false;
            // 
            // srno_HS
            // 
            this.srno_HS.DataPropertyName = "SrNo";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.srno_HS.DefaultCellStyle = dataGridViewCellStyle12;
            this.srno_HS.HeaderText = "Sr. No";
            this.srno_HS.Name = "srno_HS";
            this.srno_HS.ReadOnly = true;
            this.srno_HS.Width = 60;
            // 
            // studname_HS
            // 
            this.studname_HS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname_HS.DataPropertyName = "Student Name";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.studname_HS.DefaultCellStyle = dataGridViewCellStyle13;
            this.studname_HS.HeaderText = "Student Name";
            this.studname_HS.Name = "studname_HS";
            this.studname_HS.ReadOnly = true;
            this.studname_HS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // rollno_HS
            // 
            this.rollno_HS.DataPropertyName = "Roll No";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.NullValue = "0";
            this.rollno_HS.DefaultCellStyle = dataGridViewCellStyle14;
            this.rollno_HS.HeaderText = "Roll No.";
            this.rollno_HS.MaxInputLength = 7;
            this.rollno_HS.Name = "rollno_HS";
            this.rollno_HS.ReadOnly = true;
            this.rollno_HS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rollno_HS.Width = 80;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(9, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Section :";
            // 
            // cboSectionHealthStatus
            // 
            this.cboSectionHealthStatus.FormattingEnabled = true;
            this.cboSectionHealthStatus.Location = new System.Drawing.Point(89, 18);
            this.cboSectionHealthStatus.Name = "cboSectionHealthStatus";
            this.cboSectionHealthStatus.Size = new System.Drawing.Size(137, 21);
            this.cboSectionHealthStatus.TabIndex = 8;
            this.cboSectionHealthStatus.SelectedIndexChanged += new System.EventHandler(this.cboSectionHealthStatus_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Height : ";
            // 
            // tabAcademicPerformance
            // 
            this.tabAcademicPerformance.BackColor = System.Drawing.Color.White;
            this.tabAcademicPerformance.Controls.Add(this.lblUpradeNote);
            this.tabAcademicPerformance.Controls.Add(this.lblRollNo);
            this.tabAcademicPerformance.Controls.Add(this.panel10);
            this.tabAcademicPerformance.Controls.Add(this.label28);
            this.tabAcademicPerformance.Controls.Add(this.label25);
            this.tabAcademicPerformance.Controls.Add(this.cboStudName_AP);
            this.tabAcademicPerformance.Controls.Add(this.cboSection_AP);
            this.tabAcademicPerformance.Controls.Add(this.btnPrint_AP);
            this.tabAcademicPerformance.Controls.Add(this.dgvTest);
            this.tabAcademicPerformance.Controls.Add(this.btnShow);
            this.tabAcademicPerformance.Location = new System.Drawing.Point(4, 22);
            this.tabAcademicPerformance.Name = "tabAcademicPerformance";
            this.tabAcademicPerformance.Size = new System.Drawing.Size(610, 506);
            this.tabAcademicPerformance.TabIndex = 2;
            this.tabAcademicPerformance.Text = "Academic Performance";
            this.tabAcademicPerformance.UseVisualStyleBackColor = true;
            // 
            // lblUpradeNote
            // 
            this.lblUpradeNote.AutoSize = true;
            this.lblUpradeNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpradeNote.Location = new System.Drawing.Point(12, 234);
            this.lblUpradeNote.Name = "lblUpradeNote";
            this.lblUpradeNote.Size = new System.Drawing.Size(14, 16);
            this.lblUpradeNote.TabIndex = 28;
            this.lblUpradeNote.Text = "*";
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(529, 20);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(78, 13);
            this.lblRollNo.TabIndex = 27;
            this.lblRollNo.Text = "Roll No.  : ";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rdbOrignalMarks);
            this.panel10.Controls.Add(this.rdbGrade);
            this.panel10.Location = new System.Drawing.Point(15, 53);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(279, 25);
            this.panel10.TabIndex = 26;
            // 
            // rdbOrignalMarks
            // 
            this.rdbOrignalMarks.AutoSize = true;
            this.rdbOrignalMarks.Location = new System.Drawing.Point(82, 3);
            this.rdbOrignalMarks.Name = "rdbOrignalMarks";
            this.rdbOrignalMarks.Size = new System.Drawing.Size(90, 17);
            this.rdbOrignalMarks.TabIndex = 1;
            this.rdbOrignalMarks.Text = "Orignal Marks";
            this.rdbOrignalMarks.UseVisualStyleBackColor = true;
            this.rdbOrignalMarks.CheckedChanged += new System.EventHandler(this.rdbOrignalMarks_CheckedChanged);
            // 
            // rdbGrade
            // 
            this.rdbGrade.AutoSize = true;
            this.rdbGrade.Checked = true;
            this.rdbGrade.Location = new System.Drawing.Point(3, 2);
            this.rdbGrade.Name = "rdbGrade";
            this.rdbGrade.Size = new System.Drawing.Size(54, 17);
            this.rdbGrade.TabIndex = 0;
            this.rdbGrade.TabStop = true;
            this.rdbGrade.Text = "Grade";
            this.rdbGrade.UseVisualStyleBackColor = true;
            this.rdbGrade.CheckedChanged += new System.EventHandler(this.rdbGrade_CheckedChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(208, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "Student Name :";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 13);
            this.label25.TabIndex = 22;
            this.label25.Text = "Section :";
            // 
            // cboStudName_AP
            // 
            this.cboStudName_AP.FormattingEnabled = true;
            this.cboStudName_AP.Location = new System.Drawing.Point(292, 16);
            this.cboStudName_AP.Name = "cboStudName_AP";
            this.cboStudName_AP.Size = new System.Drawing.Size(231, 21);
            this.cboStudName_AP.TabIndex = 25;
            this.cboStudName_AP.SelectedIndexChanged += new System.EventHandler(this.cboStudName_AP_SelectedIndexChanged);
            // 
            // cboSection_AP
            // 
            this.cboSection_AP.FormattingEnabled = true;
            this.cboSection_AP.Location = new System.Drawing.Point(67, 16);
            this.cboSection_AP.Name = "cboSection_AP";
            this.cboSection_AP.Size = new System.Drawing.Size(137, 21);
            this.cboSection_AP.TabIndex = 23;
            this.cboSection_AP.SelectedIndexChanged += new System.EventHandler(this.cboSection_AP_SelectedIndexChanged);
            // 
            // btnPrint_AP
            // 
            this.btnPrint_AP.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint_AP.Enabled = false;
            this.btnPrint_AP.Location = new System.Drawing.Point(358, 55);
            this.btnPrint_AP.Name = "btnPrint_AP";
            this.btnPrint_AP.Size = new System.Drawing.Size(52, 23);
            this.btnPrint_AP.TabIndex = 21;
            this.btnPrint_AP.Text = "Print";
            this.btnPrint_AP.UseVisualStyleBackColor = false;
            this.btnPrint_AP.Visible = false;
            this.btnPrint_AP.Click += new System.EventHandler(this.btnPrint_AP_Click);
            // 
            // dgvTest
            // 
            this.dgvTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTest.Location = new System.Drawing.Point(3, 84);
            this.dgvTest.Location1 = new System.Drawing.Point(0, 0);
            this.dgvTest.Name = "dgvTest";
            this.dgvTest.Size = new System.Drawing.Size(604, 132);
            this.dgvTest.Size1 = new System.Drawing.Size(0, 0);
            this.dgvTest.TabIndex = 20;
            this.dgvTest.TabIndex1 = 0;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Transparent;
            this.btnShow.Location = new System.Drawing.Point(300, 56);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(52, 23);
            this.btnShow.TabIndex = 19;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_AP_Click);
            // 
            // tabCoScholastic
            // 
            this.tabCoScholastic.BackColor = System.Drawing.Color.White;
            this.tabCoScholastic.Controls.Add(this.pnlCoScholastic);
            this.tabCoScholastic.Location = new System.Drawing.Point(4, 22);
            this.tabCoScholastic.Name = "tabCoScholastic";
            this.tabCoScholastic.Size = new System.Drawing.Size(610, 506);
            this.tabCoScholastic.TabIndex = 3;
            this.tabCoScholastic.Text = "Co-Scholastic";
            this.tabCoScholastic.UseVisualStyleBackColor = true;
            // 
            // pnlCoScholastic
            // 
            this.pnlCoScholastic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCoScholastic.Controls.Add(this.pnl2A);
            this.pnlCoScholastic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCoScholastic.Location = new System.Drawing.Point(0, 0);
            this.pnlCoScholastic.Name = "pnlCoScholastic";
            this.pnlCoScholastic.Size = new System.Drawing.Size(610, 506);
            this.pnlCoScholastic.TabIndex = 1;
            // 
            // pnl2A
            // 
            this.pnl2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl2A.Controls.Add(this.label2);
            this.pnl2A.Controls.Add(this.cboCoScholastic);
            this.pnl2A.Controls.Add(this.panel9);
            this.pnl2A.Controls.Add(this.gbStructure_2A);
            this.pnl2A.Controls.Add(this.lblPhase);
            this.pnl2A.Controls.Add(this.cbo2A);
            this.pnl2A.Controls.Add(this.lblStudName_2A);
            this.pnl2A.Controls.Add(this.label26);
            this.pnl2A.Controls.Add(this.gb2A);
            this.pnl2A.Controls.Add(this.label27);
            this.pnl2A.Controls.Add(this.cboSection_2A);
            this.pnl2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl2A.Location = new System.Drawing.Point(0, 0);
            this.pnl2A.Name = "pnl2A";
            this.pnl2A.Size = new System.Drawing.Size(606, 502);
            this.pnl2A.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(80, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Co-Scholastic :";
            // 
            // cboCoScholastic
            // 
            this.cboCoScholastic.Enabled = false;
            this.cboCoScholastic.FormattingEnabled = true;
            this.cboCoScholastic.Location = new System.Drawing.Point(80, 16);
            this.cboCoScholastic.Name = "cboCoScholastic";
            this.cboCoScholastic.Size = new System.Drawing.Size(124, 21);
            this.cboCoScholastic.TabIndex = 59;
            this.cboCoScholastic.SelectedIndexChanged += new System.EventHandler(this.cboCoScholastic_SelectedIndexChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtOnReports);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.btnPrint_2A);
            this.panel9.Controls.Add(this.btnClear_2A);
            this.panel9.Controls.Add(this.btnClose_2A);
            this.panel9.Controls.Add(this.btnSave_2A);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 436);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(384, 64);
            this.panel9.TabIndex = 57;
            // 
            // txtOnReports
            // 
            this.txtOnReports.Location = new System.Drawing.Point(63, 1);
            this.txtOnReports.Multiline = true;
            this.txtOnReports.Name = "txtOnReports";
            this.txtOnReports.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOnReports.Size = new System.Drawing.Size(315, 33);
            this.txtOnReports.TabIndex = 90;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "On Reports :";
            // 
            // btnPrint_2A
            // 
            this.btnPrint_2A.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint_2A.Enabled = false;
            this.btnPrint_2A.Location = new System.Drawing.Point(253, 38);
            this.btnPrint_2A.Name = "btnPrint_2A";
            this.btnPrint_2A.Size = new System.Drawing.Size(52, 23);
            this.btnPrint_2A.TabIndex = 22;
            this.btnPrint_2A.Text = "Print";
            this.btnPrint_2A.UseVisualStyleBackColor = false;
            this.btnPrint_2A.Visible = false;
            this.btnPrint_2A.Click += new System.EventHandler(this.btnPrint_2A_Click);
            // 
            // btnClear_2A
            // 
            this.btnClear_2A.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_2A.Location = new System.Drawing.Point(137, 38);
            this.btnClear_2A.Name = "btnClear_2A";
            this.btnClear_2A.Size = new System.Drawing.Size(52, 23);
            this.btnClear_2A.TabIndex = 21;
            this.btnClear_2A.Text = "Clear";
            this.btnClear_2A.UseVisualStyleBackColor = false;
            this.btnClear_2A.Click += new System.EventHandler(this.btnClear_2A_Click);
            // 
            // btnClose_2A
            // 
            this.btnClose_2A.BackColor = System.Drawing.Color.Transparent;
            this.btnClose_2A.Location = new System.Drawing.Point(195, 38);
            this.btnClose_2A.Name = "btnClose_2A";
            this.btnClose_2A.Size = new System.Drawing.Size(52, 23);
            this.btnClose_2A.TabIndex = 18;
            this.btnClose_2A.Text = "Close";
            this.btnClose_2A.UseVisualStyleBackColor = false;
            this.btnClose_2A.Click += new System.EventHandler(this.btnClose_2A_Click);
            // 
            // btnSave_2A
            // 
            this.btnSave_2A.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_2A.Location = new System.Drawing.Point(79, 38);
            this.btnSave_2A.Name = "btnSave_2A";
            this.btnSave_2A.Size = new System.Drawing.Size(52, 23);
            this.btnSave_2A.TabIndex = 17;
            this.btnSave_2A.Text = "Save";
            this.btnSave_2A.UseVisualStyleBackColor = false;
            this.btnSave_2A.Click += new System.EventHandler(this.btnSave_2A_Click);
            // 
            // gbStructure_2A
            // 
            this.gbStructure_2A.Controls.Add(this.lblNote);
            this.gbStructure_2A.Controls.Add(this.pnlStructure_2A);
            this.gbStructure_2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStructure_2A.ForeColor = System.Drawing.Color.Blue;
            this.gbStructure_2A.Location = new System.Drawing.Point(3, 58);
            this.gbStructure_2A.Name = "gbStructure_2A";
            this.gbStructure_2A.Size = new System.Drawing.Size(378, 381);
            this.gbStructure_2A.TabIndex = 56;
            this.gbStructure_2A.TabStop = false;
            this.gbStructure_2A.Text = " ";
            // 
            // lblNote
            // 
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Location = new System.Drawing.Point(3, 364);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(372, 14);
            this.lblNote.TabIndex = 54;
            this.lblNote.Text = "*";
            this.lblNote.Visible = false;
            // 
            // pnlStructure_2A
            // 
            this.pnlStructure_2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStructure_2A.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlStructure_2A.Location = new System.Drawing.Point(4, 38);
            this.pnlStructure_2A.Name = "pnlStructure_2A";
            this.pnlStructure_2A.Size = new System.Drawing.Size(370, 330);
            this.pnlStructure_2A.TabIndex = 0;
            // 
            // lblPhase
            // 
            this.lblPhase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhase.Location = new System.Drawing.Point(206, 3);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(178, 13);
            this.lblPhase.TabIndex = 54;
            this.lblPhase.Text = "Component :";
            // 
            // cbo2A
            // 
            this.cbo2A.Enabled = false;
            this.cbo2A.FormattingEnabled = true;
            this.cbo2A.Location = new System.Drawing.Point(206, 16);
            this.cbo2A.Name = "cbo2A";
            this.cbo2A.Size = new System.Drawing.Size(175, 21);
            this.cbo2A.TabIndex = 55;
            this.cbo2A.SelectedIndexChanged += new System.EventHandler(this.cbo2A_SelectedIndexChanged);
            // 
            // lblStudName_2A
            // 
            this.lblStudName_2A.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStudName_2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudName_2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudName_2A.Location = new System.Drawing.Point(80, 42);
            this.lblStudName_2A.Name = "lblStudName_2A";
            this.lblStudName_2A.Size = new System.Drawing.Size(217, 16);
            this.lblStudName_2A.TabIndex = 53;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(3, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 13);
            this.label26.TabIndex = 52;
            this.label26.Text = "Student Name :";
            // 
            // gb2A
            // 
            this.gb2A.Controls.Add(this.dgv2A);
            this.gb2A.Dock = System.Windows.Forms.DockStyle.Right;
            this.gb2A.Location = new System.Drawing.Point(384, 0);
            this.gb2A.Name = "gb2A";
            this.gb2A.Size = new System.Drawing.Size(220, 500);
            this.gb2A.TabIndex = 51;
            this.gb2A.TabStop = false;
            // 
            // dgv2A
            // 
            this.dgv2A.AllowUserToAddRows = false;
            this.dgv2A.AllowUserToResizeRows = false;
            this.dgv2A.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2A.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv2A.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2A.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_2A,
            this.srno_2A,
            this.studname_2A,
            this.rollno_2A});
            this.dgv2A.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgv2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2A.EnableHeadersVisualStyles = false;
            this.dgv2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgv2A.Location = new System.Drawing.Point(3, 16);
            this.dgv2A.Name = "dgv2A";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2A.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv2A.RowHeadersVisible = false;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv2A.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv2A.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv2A.Size = new System.Drawing.Size(214, 481);
            this.dgv2A.TabIndex = 9;
            this.dgv2A.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2A_CellDoubleClick);
            // 
            // studid_2A
            // 
            this.studid_2A.DataPropertyName = "StudID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.studid_2A.DefaultCellStyle = dataGridViewCellStyle18;
            this.studid_2A.HeaderText = "Stud Id";
            this.studid_2A.MaxInputLength = 6;
            this.studid_2A.Name = "studid_2A";
            this.studid_2A.ReadOnly = true;
            this.studid_2A.Visible = false;
            // 
            // srno_2A
            // 
            this.srno_2A.DataPropertyName = "SrNo";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.srno_2A.DefaultCellStyle = dataGridViewCellStyle19;
            this.srno_2A.HeaderText = "Sr. No";
            this.srno_2A.Name = "srno_2A";
            this.srno_2A.ReadOnly = true;
            this.srno_2A.Width = 40;
            // 
            // studname_2A
            // 
            this.studname_2A.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname_2A.DataPropertyName = "Student Name";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.studname_2A.DefaultCellStyle = dataGridViewCellStyle20;
            this.studname_2A.HeaderText = "Student Name";
            this.studname_2A.Name = "studname_2A";
            this.studname_2A.ReadOnly = true;
            this.studname_2A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // rollno_2A
            // 
            this.rollno_2A.DataPropertyName = "Roll No";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.NullValue = "0";
            this.rollno_2A.DefaultCellStyle = dataGridViewCellStyle21;
            this.rollno_2A.HeaderText = "Roll No.";
            this.rollno_2A.MaxInputLength = 7;
            this.rollno_2A.Name = "rollno_2A";
            this.rollno_2A.ReadOnly = true;
            this.rollno_2A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rollno_2A.Width = 60;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(3, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 13);
            this.label27.TabIndex = 49;
            this.label27.Text = "Section :";
            // 
            // cboSection_2A
            // 
            this.cboSection_2A.FormattingEnabled = true;
            this.cboSection_2A.Location = new System.Drawing.Point(3, 16);
            this.cboSection_2A.Name = "cboSection_2A";
            this.cboSection_2A.Size = new System.Drawing.Size(73, 21);
            this.cboSection_2A.TabIndex = 50;
            this.cboSection_2A.SelectedIndexChanged += new System.EventHandler(this.cboSection_2A_SelectedIndexChanged);
            // 
            // tabSelfAwareness
            // 
            this.tabSelfAwareness.BackColor = System.Drawing.Color.White;
            this.tabSelfAwareness.Controls.Add(this.panel6);
            this.tabSelfAwareness.Location = new System.Drawing.Point(4, 22);
            this.tabSelfAwareness.Name = "tabSelfAwareness";
            this.tabSelfAwareness.Size = new System.Drawing.Size(610, 506);
            this.tabSelfAwareness.TabIndex = 4;
            this.tabSelfAwareness.Text = "Self Awareness";
            this.tabSelfAwareness.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Location = new System.Drawing.Point(13, 18);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(580, 465);
            this.panel6.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.cboResponsibilities_Achievements_SA);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Controls.Add(this.cboInterest_Hobbies_SA);
            this.panel8.Controls.Add(this.label17);
            this.panel8.Controls.Add(this.cboStrength_SA);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.cboGoals_SA);
            this.panel8.Controls.Add(this.lblStudName_SA);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.gbSA);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.cboSection_SA);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(578, 460);
            this.panel8.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnPrintSA);
            this.panel7.Controls.Add(this.btnClearSA);
            this.panel7.Controls.Add(this.btnCloseSA);
            this.panel7.Controls.Add(this.btnSaveSA);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 422);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(322, 38);
            this.panel7.TabIndex = 55;
            // 
            // btnPrintSA
            // 
            this.btnPrintSA.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintSA.Enabled = false;
            this.btnPrintSA.Location = new System.Drawing.Point(222, 8);
            this.btnPrintSA.Name = "btnPrintSA";
            this.btnPrintSA.Size = new System.Drawing.Size(52, 23);
            this.btnPrintSA.TabIndex = 20;
            this.btnPrintSA.Text = "Print";
            this.btnPrintSA.UseVisualStyleBackColor = false;
            this.btnPrintSA.Visible = false;
            this.btnPrintSA.Click += new System.EventHandler(this.btnPrintSA_Click);
            // 
            // btnClearSA
            // 
            this.btnClearSA.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSA.Location = new System.Drawing.Point(106, 8);
            this.btnClearSA.Name = "btnClearSA";
            this.btnClearSA.Size = new System.Drawing.Size(52, 23);
            this.btnClearSA.TabIndex = 19;
            this.btnClearSA.Text = "Clear";
            this.btnClearSA.UseVisualStyleBackColor = false;
            this.btnClearSA.Click += new System.EventHandler(this.btnClearSA_Click);
            // 
            // btnCloseSA
            // 
            this.btnCloseSA.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSA.Location = new System.Drawing.Point(164, 8);
            this.btnCloseSA.Name = "btnCloseSA";
            this.btnCloseSA.Size = new System.Drawing.Size(52, 23);
            this.btnCloseSA.TabIndex = 18;
            this.btnCloseSA.Text = "Close";
            this.btnCloseSA.UseVisualStyleBackColor = false;
            this.btnCloseSA.Click += new System.EventHandler(this.btnCloseSA_Click);
            // 
            // btnSaveSA
            // 
            this.btnSaveSA.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSA.Location = new System.Drawing.Point(48, 8);
            this.btnSaveSA.Name = "btnSaveSA";
            this.btnSaveSA.Size = new System.Drawing.Size(52, 23);
            this.btnSaveSA.TabIndex = 17;
            this.btnSaveSA.Text = "Save";
            this.btnSaveSA.UseVisualStyleBackColor = false;
            this.btnSaveSA.Click += new System.EventHandler(this.btnSaveSA_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(9, 288);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(296, 13);
            this.label19.TabIndex = 54;
            this.label19.Text = "Responsibilities Discharged / Exceptional Achievements :";
            // 
            // cboResponsibilities_Achievements_SA
            // 
            this.cboResponsibilities_Achievements_SA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboResponsibilities_Achievements_SA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboResponsibilities_Achievements_SA.DropDownHeight = 190;
            this.cboResponsibilities_Achievements_SA.FormattingEnabled = true;
            this.cboResponsibilities_Achievements_SA.IntegralHeight = false;
            this.cboResponsibilities_Achievements_SA.Location = new System.Drawing.Point(9, 304);
            this.cboResponsibilities_Achievements_SA.MaxLength = 250;
            this.cboResponsibilities_Achievements_SA.Name = "cboResponsibilities_Achievements_SA";
            this.cboResponsibilities_Achievements_SA.Size = new System.Drawing.Size(298, 21);
            this.cboResponsibilities_Achievements_SA.TabIndex = 53;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 227);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(165, 13);
            this.label18.TabIndex = 52;
            this.label18.Text = "My Interest And Hobbies :";
            // 
            // cboInterest_Hobbies_SA
            // 
            this.cboInterest_Hobbies_SA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInterest_Hobbies_SA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInterest_Hobbies_SA.DropDownHeight = 190;
            this.cboInterest_Hobbies_SA.FormattingEnabled = true;
            this.cboInterest_Hobbies_SA.IntegralHeight = false;
            this.cboInterest_Hobbies_SA.Location = new System.Drawing.Point(9, 243);
            this.cboInterest_Hobbies_SA.MaxLength = 250;
            this.cboInterest_Hobbies_SA.Name = "cboInterest_Hobbies_SA";
            this.cboInterest_Hobbies_SA.Size = new System.Drawing.Size(298, 21);
            this.cboInterest_Hobbies_SA.TabIndex = 51;
            this.cboInterest_Hobbies_SA.TextUpdate += new System.EventHandler(this.showTooltip_MouseHover);
            this.cboInterest_Hobbies_SA.MouseHover += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(9, 169);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 50;
            this.label17.Text = "Strength :";
            // 
            // cboStrength_SA
            // 
            this.cboStrength_SA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStrength_SA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStrength_SA.DropDownHeight = 190;
            this.cboStrength_SA.FormattingEnabled = true;
            this.cboStrength_SA.IntegralHeight = false;
            this.cboStrength_SA.Location = new System.Drawing.Point(9, 185);
            this.cboStrength_SA.MaxLength = 250;
            this.cboStrength_SA.Name = "cboStrength_SA";
            this.cboStrength_SA.Size = new System.Drawing.Size(298, 21);
            this.cboStrength_SA.TabIndex = 49;
            this.cboStrength_SA.TextUpdate += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "My Goals :";
            // 
            // cboGoals_SA
            // 
            this.cboGoals_SA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGoals_SA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGoals_SA.DropDownHeight = 190;
            this.cboGoals_SA.FormattingEnabled = true;
            this.cboGoals_SA.IntegralHeight = false;
            this.cboGoals_SA.Location = new System.Drawing.Point(9, 130);
            this.cboGoals_SA.MaxLength = 250;
            this.cboGoals_SA.Name = "cboGoals_SA";
            this.cboGoals_SA.Size = new System.Drawing.Size(298, 21);
            this.cboGoals_SA.TabIndex = 47;
            this.cboGoals_SA.TextUpdate += new System.EventHandler(this.showTooltip_MouseHover);
            // 
            // lblStudName_SA
            // 
            this.lblStudName_SA.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStudName_SA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudName_SA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudName_SA.Location = new System.Drawing.Point(83, 58);
            this.lblStudName_SA.Name = "lblStudName_SA";
            this.lblStudName_SA.Size = new System.Drawing.Size(222, 16);
            this.lblStudName_SA.TabIndex = 46;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 13);
            this.label16.TabIndex = 45;
            this.label16.Text = "Student Name :";
            // 
            // gbSA
            // 
            this.gbSA.Controls.Add(this.dgvSelfAwareness);
            this.gbSA.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbSA.Location = new System.Drawing.Point(322, 0);
            this.gbSA.Name = "gbSA";
            this.gbSA.Size = new System.Drawing.Size(256, 460);
            this.gbSA.TabIndex = 9;
            this.gbSA.TabStop = false;
            // 
            // dgvSelfAwareness
            // 
            this.dgvSelfAwareness.AllowUserToAddRows = false;
            this.dgvSelfAwareness.AllowUserToResizeRows = false;
            this.dgvSelfAwareness.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelfAwareness.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvSelfAwareness.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelfAwareness.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studid_SA,
            this.srno_SA,
            this.studname_SA,
            this.rollno_SA});
            this.dgvSelfAwareness.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvSelfAwareness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelfAwareness.EnableHeadersVisualStyles = false;
            this.dgvSelfAwareness.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvSelfAwareness.Location = new System.Drawing.Point(3, 16);
            this.dgvSelfAwareness.Name = "dgvSelfAwareness";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelfAwareness.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvSelfAwareness.RowHeadersVisible = false;
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSelfAwareness.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvSelfAwareness.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSelfAwareness.Size = new System.Drawing.Size(250, 441);
            this.dgvSelfAwareness.TabIndex = 9;
            this.dgvSelfAwareness.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelfAwarness_CellDoubleClick);
            // 
            // studid_SA
            // 
            this.studid_SA.DataPropertyName = "StudID";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.studid_SA.DefaultCellStyle = dataGridViewCellStyle25;
            this.studid_SA.HeaderText = "Stud Id";
            this.studid_SA.MaxInputLength = 6;
            this.studid_SA.Name = "studid_SA";
            this.studid_SA.ReadOnly = true;
            this.studid_SA.Visible = false;
            // 
            // srno_SA
            // 
            this.srno_SA.DataPropertyName = "SrNo";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.srno_SA.DefaultCellStyle = dataGridViewCellStyle26;
            this.srno_SA.HeaderText = "Sr. No";
            this.srno_SA.Name = "srno_SA";
            this.srno_SA.ReadOnly = true;
            this.srno_SA.Width = 60;
            // 
            // studname_SA
            // 
            this.studname_SA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname_SA.DataPropertyName = "Student Name";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.Black;
            this.studname_SA.DefaultCellStyle = dataGridViewCellStyle27;
            this.studname_SA.HeaderText = "Student Name";
            this.studname_SA.Name = "studname_SA";
            this.studname_SA.ReadOnly = true;
            this.studname_SA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // rollno_SA
            // 
            this.rollno_SA.DataPropertyName = "Roll No";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.NullValue = "0";
            this.rollno_SA.DefaultCellStyle = dataGridViewCellStyle28;
            this.rollno_SA.HeaderText = "Roll No.";
            this.rollno_SA.MaxInputLength = 7;
            this.rollno_SA.Name = "rollno_SA";
            this.rollno_SA.ReadOnly = true;
            this.rollno_SA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rollno_SA.Width = 80;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(4, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 7;
            this.label24.Text = "Section :";
            // 
            // cboSection_SA
            // 
            this.cboSection_SA.FormattingEnabled = true;
            this.cboSection_SA.Location = new System.Drawing.Point(83, 16);
            this.cboSection_SA.Name = "cboSection_SA";
            this.cboSection_SA.Size = new System.Drawing.Size(137, 21);
            this.cboSection_SA.TabIndex = 8;
            this.cboSection_SA.SelectedIndexChanged += new System.EventHandler(this.cboSection_SA_SelectedIndexChanged);
            // 
            // tabPrint
            // 
            this.tabPrint.BackColor = System.Drawing.Color.White;
            this.tabPrint.Controls.Add(this.pnlPrintCCEReport);
            this.tabPrint.Location = new System.Drawing.Point(4, 22);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Size = new System.Drawing.Size(610, 506);
            this.tabPrint.TabIndex = 5;
            this.tabPrint.Text = "Print CCE Report";
            // 
            // pnlPrintCCEReport
            // 
            this.pnlPrintCCEReport.BackColor = System.Drawing.Color.White;
            this.pnlPrintCCEReport.Controls.Add(this.label40);
            this.pnlPrintCCEReport.Controls.Add(this.panel12);
            this.pnlPrintCCEReport.Controls.Add(this.gbSessionTerms3);
            this.pnlPrintCCEReport.Controls.Add(this.pnlRemarks);
            this.pnlPrintCCEReport.Controls.Add(this.gbSessionTerms2);
            this.pnlPrintCCEReport.Controls.Add(this.btnAssignBoardRegNo);
            this.pnlPrintCCEReport.Controls.Add(this.btnClear_PrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.groupBox1);
            this.pnlPrintCCEReport.Controls.Add(this.btnPrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.lblStudPrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.label34);
            this.pnlPrintCCEReport.Controls.Add(this.gbPrintCCE);
            this.pnlPrintCCEReport.Controls.Add(this.label35);
            this.pnlPrintCCEReport.Controls.Add(this.cboSection_PrintCCE);
            this.pnlPrintCCEReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrintCCEReport.Location = new System.Drawing.Point(0, 0);
            this.pnlPrintCCEReport.Name = "pnlPrintCCEReport";
            this.pnlPrintCCEReport.Size = new System.Drawing.Size(610, 506);
            this.pnlPrintCCEReport.TabIndex = 0;
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(3, 438);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(348, 68);
            this.label40.TabIndex = 61;
            this.label40.Text = resources.GetString("label40.Text");
            this.label40.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.rdbSessionTerms3);
            this.panel12.Controls.Add(this.rdbSessionTerms2);
            this.panel12.Location = new System.Drawing.Point(4, 71);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(347, 40);
            this.panel12.TabIndex = 60;
            // 
            // rdbSessionTerms3
            // 
            this.rdbSessionTerms3.AutoSize = true;
            this.rdbSessionTerms3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rdbSessionTerms3.Location = new System.Drawing.Point(0, 23);
            this.rdbSessionTerms3.Name = "rdbSessionTerms3";
            this.rdbSessionTerms3.Size = new System.Drawing.Size(347, 17);
            this.rdbSessionTerms3.TabIndex = 3;
            this.rdbSessionTerms3.Text = "Session Terms 3   (Term 1 + Term 2 + Term 3)";
            this.rdbSessionTerms3.UseVisualStyleBackColor = true;
            this.rdbSessionTerms3.Visible = false;
            this.rdbSessionTerms3.CheckedChanged += new System.EventHandler(this.rdbSessionTerms3_CheckedChanged);
            // 
            // rdbSessionTerms2
            // 
            this.rdbSessionTerms2.AutoSize = true;
            this.rdbSessionTerms2.Checked = true;
            this.rdbSessionTerms2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdbSessionTerms2.Location = new System.Drawing.Point(0, 0);
            this.rdbSessionTerms2.Name = "rdbSessionTerms2";
            this.rdbSessionTerms2.Size = new System.Drawing.Size(347, 17);
            this.rdbSessionTerms2.TabIndex = 2;
            this.rdbSessionTerms2.TabStop = true;
            this.rdbSessionTerms2.Text = "Session Terms 2   (Term 1  +   Term 2 )";
            this.rdbSessionTerms2.UseVisualStyleBackColor = true;
            // 
            // gbSessionTerms3
            // 
            this.gbSessionTerms3.Controls.Add(this.rdbMain);
            this.gbSessionTerms3.Controls.Add(this.rdbAnnual);
            this.gbSessionTerms3.Controls.Add(this.rdbHalfYearly);
            this.gbSessionTerms3.Controls.Add(this.rdbQuarterly);
            this.gbSessionTerms3.Enabled = false;
            this.gbSessionTerms3.Location = new System.Drawing.Point(163, 124);
            this.gbSessionTerms3.Name = "gbSessionTerms3";
            this.gbSessionTerms3.Size = new System.Drawing.Size(156, 96);
            this.gbSessionTerms3.TabIndex = 59;
            this.gbSessionTerms3.TabStop = false;
            this.gbSessionTerms3.Text = "Session Terms 3";
            this.gbSessionTerms3.Visible = false;
            // 
            // rdbMain
            // 
            this.rdbMain.AutoSize = true;
            this.rdbMain.Location = new System.Drawing.Point(6, 76);
            this.rdbMain.Name = "rdbMain";
            this.rdbMain.Size = new System.Drawing.Size(99, 17);
            this.rdbMain.TabIndex = 4;
            this.rdbMain.TabStop = true;
            this.rdbMain.Text = "Main Statement";
            this.rdbMain.UseVisualStyleBackColor = true;
            // 
            // rdbAnnual
            // 
            this.rdbAnnual.AutoSize = true;
            this.rdbAnnual.Location = new System.Drawing.Point(6, 57);
            this.rdbAnnual.Name = "rdbAnnual";
            this.rdbAnnual.Size = new System.Drawing.Size(109, 17);
            this.rdbAnnual.TabIndex = 3;
            this.rdbAnnual.TabStop = true;
            this.rdbAnnual.Text = "Annual Statement";
            this.rdbAnnual.UseVisualStyleBackColor = true;
            // 
            // rdbHalfYearly
            // 
            this.rdbHalfYearly.AutoSize = true;
            this.rdbHalfYearly.Location = new System.Drawing.Point(6, 38);
            this.rdbHalfYearly.Name = "rdbHalfYearly";
            this.rdbHalfYearly.Size = new System.Drawing.Size(127, 17);
            this.rdbHalfYearly.TabIndex = 2;
            this.rdbHalfYearly.TabStop = true;
            this.rdbHalfYearly.Text = "Half Yearly Statement";
            this.rdbHalfYearly.UseVisualStyleBackColor = true;
            // 
            // rdbQuarterly
            // 
            this.rdbQuarterly.AutoSize = true;
            this.rdbQuarterly.Checked = true;
            this.rdbQuarterly.Location = new System.Drawing.Point(6, 19);
            this.rdbQuarterly.Name = "rdbQuarterly";
            this.rdbQuarterly.Size = new System.Drawing.Size(118, 17);
            this.rdbQuarterly.TabIndex = 1;
            this.rdbQuarterly.TabStop = true;
            this.rdbQuarterly.Text = "Quarterly Statement";
            this.rdbQuarterly.UseVisualStyleBackColor = true;
            // 
            // pnlRemarks
            // 
            this.pnlRemarks.Controls.Add(this.txtRemarks);
            this.pnlRemarks.Controls.Add(this.label37);
            this.pnlRemarks.Location = new System.Drawing.Point(5, 223);
            this.pnlRemarks.Name = "pnlRemarks";
            this.pnlRemarks.Size = new System.Drawing.Size(317, 20);
            this.pnlRemarks.TabIndex = 58;
            this.pnlRemarks.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(1, 19);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(315, 33);
            this.txtRemarks.TabIndex = 91;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(3, 4);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 13);
            this.label37.TabIndex = 48;
            this.label37.Text = "Remarks :";
            // 
            // gbSessionTerms2
            // 
            this.gbSessionTerms2.Controls.Add(this.chkGrade);
            this.gbSessionTerms2.Controls.Add(this.rbtnTermI);
            this.gbSessionTerms2.Controls.Add(this.rbtnA3);
            this.gbSessionTerms2.Controls.Add(this.rbtnA4);
            this.gbSessionTerms2.Location = new System.Drawing.Point(4, 124);
            this.gbSessionTerms2.Name = "gbSessionTerms2";
            this.gbSessionTerms2.Size = new System.Drawing.Size(156, 96);
            this.gbSessionTerms2.TabIndex = 57;
            this.gbSessionTerms2.TabStop = false;
            this.gbSessionTerms2.Text = "Session Terms 2";
            // 
            // chkGrade
            // 
            this.chkGrade.AutoSize = true;
            this.chkGrade.Checked = true;
            this.chkGrade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGrade.Location = new System.Drawing.Point(6, 77);
            this.chkGrade.Name = "chkGrade";
            this.chkGrade.Size = new System.Drawing.Size(55, 17);
            this.chkGrade.TabIndex = 4;
            this.chkGrade.Text = "Grade";
            this.chkGrade.UseVisualStyleBackColor = true;
            // 
            // rbtnTermI
            // 
            this.rbtnTermI.AutoSize = true;
            this.rbtnTermI.Location = new System.Drawing.Point(6, 54);
            this.rbtnTermI.Name = "rbtnTermI";
            this.rbtnTermI.Size = new System.Drawing.Size(55, 17);
            this.rbtnTermI.TabIndex = 3;
            this.rbtnTermI.Text = "Term-I";
            this.rbtnTermI.UseVisualStyleBackColor = true;
            this.rbtnTermI.CheckedChanged += new System.EventHandler(this.rbtPrint_CheckedChanged);
            // 
            // rbtnA3
            // 
            this.rbtnA3.AutoSize = true;
            this.rbtnA3.Location = new System.Drawing.Point(6, 36);
            this.rbtnA3.Name = "rbtnA3";
            this.rbtnA3.Size = new System.Drawing.Size(100, 17);
            this.rbtnA3.TabIndex = 2;
            this.rbtnA3.Text = "A3 (Landscape)";
            this.rbtnA3.UseVisualStyleBackColor = true;
            this.rbtnA3.CheckedChanged += new System.EventHandler(this.rbtPrint_CheckedChanged);
            // 
            // rbtnA4
            // 
            this.rbtnA4.AutoSize = true;
            this.rbtnA4.Checked = true;
            this.rbtnA4.Location = new System.Drawing.Point(6, 19);
            this.rbtnA4.Name = "rbtnA4";
            this.rbtnA4.Size = new System.Drawing.Size(80, 17);
            this.rbtnA4.TabIndex = 1;
            this.rbtnA4.TabStop = true;
            this.rbtnA4.Text = "A4 (Portrait)";
            this.rbtnA4.UseVisualStyleBackColor = true;
            this.rbtnA4.CheckedChanged += new System.EventHandler(this.rbtPrint_CheckedChanged);
            // 
            // btnAssignBoardRegNo
            // 
            this.btnAssignBoardRegNo.BackColor = System.Drawing.Color.Transparent;
            this.btnAssignBoardRegNo.Location = new System.Drawing.Point(191, 247);
            this.btnAssignBoardRegNo.Name = "btnAssignBoardRegNo";
            this.btnAssignBoardRegNo.Size = new System.Drawing.Size(125, 23);
            this.btnAssignBoardRegNo.TabIndex = 55;
            this.btnAssignBoardRegNo.Text = "Assign Board Reg. No.";
            this.btnAssignBoardRegNo.UseVisualStyleBackColor = false;
            this.btnAssignBoardRegNo.Click += new System.EventHandler(this.btnAssignBoardRegNo_Click);
            // 
            // btnClear_PrintCCE
            // 
            this.btnClear_PrintCCE.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_PrintCCE.Location = new System.Drawing.Point(133, 247);
            this.btnClear_PrintCCE.Name = "btnClear_PrintCCE";
            this.btnClear_PrintCCE.Size = new System.Drawing.Size(52, 23);
            this.btnClear_PrintCCE.TabIndex = 54;
            this.btnClear_PrintCCE.Text = "Clear";
            this.btnClear_PrintCCE.UseVisualStyleBackColor = false;
            this.btnClear_PrintCCE.Click += new System.EventHandler(this.btnClear_PrintCCE_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveCBSCLogo);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.txtSourcePath);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.pbCBSCLogo);
            this.groupBox1.Location = new System.Drawing.Point(18, 271);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 159);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CBSE LOGO";
            // 
            // btnSaveCBSCLogo
            // 
            this.btnSaveCBSCLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveCBSCLogo.Enabled = false;
            this.btnSaveCBSCLogo.Location = new System.Drawing.Point(161, 62);
            this.btnSaveCBSCLogo.Name = "btnSaveCBSCLogo";
            this.btnSaveCBSCLogo.Size = new System.Drawing.Size(78, 23);
            this.btnSaveCBSCLogo.TabIndex = 53;
            this.btnSaveCBSCLogo.Text = "Save Logo";
            this.btnSaveCBSCLogo.UseVisualStyleBackColor = false;
            this.btnSaveCBSCLogo.Click += new System.EventHandler(this.btnSaveCBSCLogo_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(221, 33);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(58, 20);
            this.btnBrowse.TabIndex = 20;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSourcePath
            // 
            this.txtSourcePath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSourcePath.Location = new System.Drawing.Point(6, 34);
            this.txtSourcePath.Name = "txtSourcePath";
            this.txtSourcePath.Size = new System.Drawing.Size(209, 20);
            this.txtSourcePath.TabIndex = 19;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(3, 15);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(212, 16);
            this.label45.TabIndex = 12;
            this.label45.Text = "Select the CBSE Logo Image";
            this.label45.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pbCBSCLogo
            // 
            this.pbCBSCLogo.Location = new System.Drawing.Point(12, 62);
            this.pbCBSCLogo.Name = "pbCBSCLogo";
            this.pbCBSCLogo.Size = new System.Drawing.Size(100, 93);
            this.pbCBSCLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCBSCLogo.TabIndex = 0;
            this.pbCBSCLogo.TabStop = false;
            // 
            // btnPrintCCE
            // 
            this.btnPrintCCE.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintCCE.Enabled = false;
            this.btnPrintCCE.Location = new System.Drawing.Point(75, 247);
            this.btnPrintCCE.Name = "btnPrintCCE";
            this.btnPrintCCE.Size = new System.Drawing.Size(52, 23);
            this.btnPrintCCE.TabIndex = 52;
            this.btnPrintCCE.Text = "Print";
            this.btnPrintCCE.UseVisualStyleBackColor = false;
            this.btnPrintCCE.Click += new System.EventHandler(this.btnPrintCCE_Click);
            // 
            // lblStudPrintCCE
            // 
            this.lblStudPrintCCE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStudPrintCCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudPrintCCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudPrintCCE.Location = new System.Drawing.Point(81, 45);
            this.lblStudPrintCCE.Name = "lblStudPrintCCE";
            this.lblStudPrintCCE.Size = new System.Drawing.Size(222, 16);
            this.lblStudPrintCCE.TabIndex = 51;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(2, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 13);
            this.label34.TabIndex = 50;
            this.label34.Text = "Student Name :";
            // 
            // gbPrintCCE
            // 
            this.gbPrintCCE.Controls.Add(this.dgvPrintCCE);
            this.gbPrintCCE.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbPrintCCE.Location = new System.Drawing.Point(354, 0);
            this.gbPrintCCE.Name = "gbPrintCCE";
            this.gbPrintCCE.Size = new System.Drawing.Size(256, 506);
            this.gbPrintCCE.TabIndex = 49;
            this.gbPrintCCE.TabStop = false;
            // 
            // dgvPrintCCE
            // 
            this.dgvPrintCCE.AllowUserToAddRows = false;
            this.dgvPrintCCE.AllowUserToResizeRows = false;
            this.dgvPrintCCE.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrintCCE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvPrintCCE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrintCCE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.studId_PrintCCE,
            this.srno_PrintCCE,
            this.studname_PrintCCE,
            this.rollno_PrintCCE});
            this.dgvPrintCCE.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvPrintCCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrintCCE.EnableHeadersVisualStyles = false;
            this.dgvPrintCCE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvPrintCCE.Location = new System.Drawing.Point(3, 16);
            this.dgvPrintCCE.Name = "dgvPrintCCE";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrintCCE.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvPrintCCE.RowHeadersVisible = false;
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvPrintCCE.RowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvPrintCCE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPrintCCE.Size = new System.Drawing.Size(250, 487);
            this.dgvPrintCCE.TabIndex = 9;
            this.dgvPrintCCE.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrintCCE_CellDoubleClick);
            // 
            // studId_PrintCCE
            // 
            this.studId_PrintCCE.DataPropertyName = "StudID";
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.White;
            this.studId_PrintCCE.DefaultCellStyle = dataGridViewCellStyle32;
            this.studId_PrintCCE.HeaderText = "Stud Id";
            this.studId_PrintCCE.MaxInputLength = 6;
            this.studId_PrintCCE.Name = "studId_PrintCCE";
            this.studId_PrintCCE.ReadOnly = true;
            this.studId_PrintCCE.Visible = false;
            // 
            // srno_PrintCCE
            // 
            this.srno_PrintCCE.DataPropertyName = "SrNo";
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.White;
            this.srno_PrintCCE.DefaultCellStyle = dataGridViewCellStyle33;
            this.srno_PrintCCE.HeaderText = "Sr. No";
            this.srno_PrintCCE.Name = "srno_PrintCCE";
            this.srno_PrintCCE.ReadOnly = true;
            this.srno_PrintCCE.Width = 60;
            // 
            // studname_PrintCCE
            // 
            this.studname_PrintCCE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname_PrintCCE.DataPropertyName = "Student Name";
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.Color.Black;
            this.studname_PrintCCE.DefaultCellStyle = dataGridViewCellStyle34;
            this.studname_PrintCCE.HeaderText = "Student Name";
            this.studname_PrintCCE.Name = "studname_PrintCCE";
            this.studname_PrintCCE.ReadOnly = true;
            this.studname_PrintCCE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // rollno_PrintCCE
            // 
            this.rollno_PrintCCE.DataPropertyName = "Roll No";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.NullValue = "0";
            this.rollno_PrintCCE.DefaultCellStyle = dataGridViewCellStyle35;
            this.rollno_PrintCCE.HeaderText = "Roll No.";
            this.rollno_PrintCCE.MaxInputLength = 7;
            this.rollno_PrintCCE.Name = "rollno_PrintCCE";
            this.rollno_PrintCCE.ReadOnly = true;
            this.rollno_PrintCCE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rollno_PrintCCE.Width = 80;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(2, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 13);
            this.label35.TabIndex = 47;
            this.label35.Text = "Section :";
            // 
            // cboSection_PrintCCE
            // 
            this.cboSection_PrintCCE.FormattingEnabled = true;
            this.cboSection_PrintCCE.Location = new System.Drawing.Point(81, 16);
            this.cboSection_PrintCCE.Name = "cboSection_PrintCCE";
            this.cboSection_PrintCCE.Size = new System.Drawing.Size(137, 21);
            this.cboSection_PrintCCE.TabIndex = 48;
            this.cboSection_PrintCCE.SelectedIndexChanged += new System.EventHandler(this.cboSection_PrintCCE_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(5, 5);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(267, 13);
            this.label41.TabIndex = 8;
            this.label41.Text = "*NOTE :- NO LONGER USE ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(12, 234);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(12, 13);
            this.label29.TabIndex = 28;
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(529, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 13);
            this.label30.TabIndex = 27;
            this.label30.Text = "Roll No.  : ";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButton1);
            this.panel11.Controls.Add(this.radioButton2);
            this.panel11.Location = new System.Drawing.Point(15, 53);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(279, 25);
            this.panel11.TabIndex = 26;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(82, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(90, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Orignal Marks";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(3, 2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(54, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Grade";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(208, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 13);
            this.label31.TabIndex = 24;
            this.label31.Text = "Student Name :";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(12, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(50, 13);
            this.label32.TabIndex = 22;
            this.label32.Text = "Section :";
            // 
            // comButton3
            // 
            this.comButton3.BackColor = System.Drawing.Color.Transparent;
            this.comButton3.Location = new System.Drawing.Point(102, 8);
            this.comButton3.Name = "comButton3";
            this.comButton3.Size = new System.Drawing.Size(52, 23);
            this.comButton3.TabIndex = 21;
            this.comButton3.Text = "Clear";
            this.comButton3.UseVisualStyleBackColor = false;
            // 
            // clsComboBox1
            // 
            this.clsComboBox1.FormattingEnabled = true;
            this.clsComboBox1.Location = new System.Drawing.Point(292, 16);
            this.clsComboBox1.Name = "clsComboBox1";
            this.clsComboBox1.Size = new System.Drawing.Size(231, 21);
            this.clsComboBox1.TabIndex = 25;
            // 
            // clsComboBox2
            // 
            this.clsComboBox2.FormattingEnabled = true;
            this.clsComboBox2.Location = new System.Drawing.Point(67, 16);
            this.clsComboBox2.Name = "clsComboBox2";
            this.clsComboBox2.Size = new System.Drawing.Size(137, 21);
            this.clsComboBox2.TabIndex = 23;
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Enabled = false;
            this.comButton2.Location = new System.Drawing.Point(358, 55);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(52, 23);
            this.comButton2.TabIndex = 21;
            this.comButton2.Text = "Print";
            this.comButton2.UseVisualStyleBackColor = false;
            // 
            // clsGridControl1
            // 
            this.clsGridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clsGridControl1.Location = new System.Drawing.Point(3, 84);
            this.clsGridControl1.Location1 = new System.Drawing.Point(0, 0);
            this.clsGridControl1.Name = "clsGridControl1";
            this.clsGridControl1.Size = new System.Drawing.Size(604, 132);
            this.clsGridControl1.Size1 = new System.Drawing.Size(0, 0);
            this.clsGridControl1.TabIndex = 20;
            this.clsGridControl1.TabIndex1 = 0;
            // 
            // comButton4
            // 
            this.comButton4.BackColor = System.Drawing.Color.Transparent;
            this.comButton4.Location = new System.Drawing.Point(300, 56);
            this.comButton4.Name = "comButton4";
            this.comButton4.Size = new System.Drawing.Size(52, 23);
            this.comButton4.TabIndex = 19;
            this.comButton4.Text = "Show";
            this.comButton4.UseVisualStyleBackColor = false;
            // 
            // frmCBSE_CCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabCBSC_CCE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCBSE_CCE";
            this.Text = "frmCBSC_CCE";
            this.Load += new System.EventHandler(this.frmCBSC_CCE_Load);
            this.Resize += new System.EventHandler(this.frmCBSC_CCE_Resize);
            this.tabCBSC_CCE.ResumeLayout(false);
            this.tabAttendance.ResumeLayout(false);
            this.pnlMain_Attendance.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.gbAttendance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttendance)).EndInit();
            this.tabHealthStatus.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.gbHealthStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHealthStatus)).EndInit();
            this.tabAcademicPerformance.ResumeLayout(false);
            this.tabAcademicPerformance.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTest)).EndInit();
            this.tabCoScholastic.ResumeLayout(false);
            this.pnlCoScholastic.ResumeLayout(false);
            this.pnl2A.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.gbStructure_2A.ResumeLayout(false);
            this.gb2A.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv2A)).EndInit();
            this.tabSelfAwareness.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.gbSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelfAwareness)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.pnlPrintCCEReport.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.gbSessionTerms3.ResumeLayout(false);
            this.gbSessionTerms3.PerformLayout();
            this.pnlRemarks.ResumeLayout(false);
            this.pnlRemarks.PerformLayout();
            this.gbSessionTerms2.ResumeLayout(false);
            this.gbSessionTerms2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCBSCLogo)).EndInit();
            this.gbPrintCCE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintCCE)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
