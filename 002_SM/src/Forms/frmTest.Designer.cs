using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmTest : Form
    {
        /// <summary>
        /// Builds every tab; event handlers wired here must exist in the form class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTest));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTest = new System.Windows.Forms.TabPage();
            this.scTest = new System.Windows.Forms.SplitContainer();
            this.gbListOfTest = new System.Windows.Forms.GroupBox();
            this.dgvListOfTest = new SM.UserComponents.ClsGridControl(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTestType = new SM.UserComponents.ClsComboBox(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.chkByETT = new System.Windows.Forms.CheckBox();
            this.txtMinMarks = new SM.UserComponents.ClsNumbers(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.lblIsGrade = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpTestDate = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMxMark = new SM.UserComponents.ClsNumbers(this.components);
            this.cboSubject = new SM.UserComponents.ClsComboBox(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.cboExam = new SM.UserComponents.ClsComboBox(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlLeftTop = new System.Windows.Forms.Panel();
            this.dgvStudentList = new System.Windows.Forms.DataGridView();
            this.StudId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chkAbsent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlRightBottom = new System.Windows.Forms.Panel();
            this.lnkTestResultExport = new System.Windows.Forms.LinkLabel();
            this.btnDeleteTest = new SM.UserComponents.ComButton(this.components);
            this.btnCloseTest = new SM.UserComponents.ComButton(this.components);
            this.btnClearTest = new SM.UserComponents.ComButton(this.components);
            this.btnSaveTest = new SM.UserComponents.ComButton(this.components);
            this.pnlRightTop = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblExamDisplayName = new System.Windows.Forms.Label();
            this.lnkStudentListExportToExcel = new System.Windows.Forms.LinkLabel();
            this.lnkImportMarksOfStudentsFromExcel = new System.Windows.Forms.LinkLabel();
            this.tabSendMessages = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.chkAllInGrade = new System.Windows.Forms.CheckBox();
            this.gbSubject = new System.Windows.Forms.GroupBox();
            this.txtEmailSubject = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.gbSendTo = new System.Windows.Forms.GroupBox();
            this.chkMother = new System.Windows.Forms.CheckBox();
            this.chkFather = new System.Windows.Forms.CheckBox();
            this.chkStudent = new System.Windows.Forms.CheckBox();
            this.gbStudentList = new System.Windows.Forms.GroupBox();
            this.dgvSMStudentList = new SM.UserComponents.ClsGridControl(this.components);
            this.lblCharCount = new System.Windows.Forms.Label();
            this.lblSendingStatus = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label3 = new System.Windows.Forms.Label();
            this.gbSendOption = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.rdbAndroid = new System.Windows.Forms.RadioButton();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.rdbSMS = new System.Windows.Forms.RadioButton();
            this.rdbEmail = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbExamMS = new SM.UserComponents.ClsComboBox(this.components);
            this.lblMSSubject = new System.Windows.Forms.Label();
            this.cmbSubjectMS = new SM.UserComponents.ClsComboBox(this.components);
            this.cmbSectionMS = new SM.UserComponents.ClsComboBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDefaultMessage = new SM.UserComponents.ComButton(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnSendSms = new SM.UserComponents.ComButton(this.components);
            this.txtMessage = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.tabHallTicket = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDueClearStudents = new System.Windows.Forms.CheckBox();
            this.btnAssignHallTicketNo = new SM.UserComponents.ComButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbSinglePage = new System.Windows.Forms.RadioButton();
            this.rdb2OnPage = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.cboExamHT = new System.Windows.Forms.ComboBox();
            this.lblTest = new System.Windows.Forms.Label();
            this.btnClearHT = new System.Windows.Forms.Button();
            this.btnPrintHT = new System.Windows.Forms.Button();
            this.lblStudPrint = new System.Windows.Forms.Label();
            this.cboSectionHT = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gbPrint = new System.Windows.Forms.GroupBox();
            this.dgvPrintRpt = new System.Windows.Forms.DataGridView();
            this.chkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.srno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studidht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabExamTimeTable = new System.Windows.Forms.TabPage();
            this.pnlExamTimeTable = new System.Windows.Forms.Panel();
            this.pnlETTBottom = new System.Windows.Forms.Panel();
            this.dgvExamTimeTable = new System.Windows.Forms.DataGridView();
            this.lblCountExamTimeTable = new System.Windows.Forms.Label();
            this.pnlETTMiddle = new System.Windows.Forms.Panel();
            this.btnPrintETT = new SM.UserComponents.ComButton(this.components);
            this.btnDeleteETT = new SM.UserComponents.ComButton(this.components);
            this.btnClearETT = new SM.UserComponents.ComButton(this.components);
            this.pnlStructure = new System.Windows.Forms.Panel();
            this.btnSaveETT = new SM.UserComponents.ComButton(this.components);
            this.pnlETT = new System.Windows.Forms.Panel();
            this.cboExamETT = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rdbBySms = new System.Windows.Forms.RadioButton();
            this.rdbByEmail = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.txtSubject = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.tabControl1.SuspendLayout();
            this.tabTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTest)).BeginInit();
            this.scTest.Panel1.SuspendLayout();
            this.scTest.Panel2.SuspendLayout();
            this.scTest.SuspendLayout();
            this.gbListOfTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListOfTest)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentList)).BeginInit();
            this.pnlRightBottom.SuspendLayout();
            this.pnlRightTop.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tabSendMessages.SuspendLayout();
            this.gbSubject.SuspendLayout();
            this.gbSendTo.SuspendLayout();
            this.gbStudentList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMStudentList)).BeginInit();
            this.gbSendOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabHallTicket.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintRpt)).BeginInit();
            this.tabExamTimeTable.SuspendLayout();
            this.pnlExamTimeTable.SuspendLayout();
            this.pnlETTBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExamTimeTable)).BeginInit();
            this.pnlETTMiddle.SuspendLayout();
            this.pnlETT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabTest);
            this.tabControl1.Controls.Add(this.tabSendMessages);
            this.tabControl1.Controls.Add(this.tabHallTicket);
            this.tabControl1.Controls.Add(this.tabExamTimeTable);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl1.Location = new System.Drawing.Point(2, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(624, 513);
            this.tabControl1.TabIndex = 78;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            // 
            // tabTest
            // 
            this.tabTest.BackColor = System.Drawing.Color.White;
            this.tabTest.Controls.Add(this.scTest);
            this.tabTest.Controls.Add(this.pnlTop);
            this.tabTest.Location = new System.Drawing.Point(4, 25);
            this.tabTest.Name = "tabTest";
            this.tabTest.Size = new System.Drawing.Size(616, 484);
            this.tabTest.TabIndex = 2;
            this.tabTest.Text = "Test";
            this.tabTest.UseVisualStyleBackColor = true;
            // 
            // scTest
            // 
            this.scTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTest.Location = new System.Drawing.Point(0, 28);
            this.scTest.Name = "scTest";
            // 
            // scTest.Panel1
            // 
            this.scTest.Panel1.Controls.Add(this.gbListOfTest);
            this.scTest.Panel1.Controls.Add(this.groupBox1);
            this.scTest.Panel1.Controls.Add(this.pnlLeftTop);
            // 
            // scTest.Panel2
            // 
            this.scTest.Panel2.Controls.Add(this.dgvStudentList);
            this.scTest.Panel2.Controls.Add(this.pnlRightBottom);
            this.scTest.Panel2.Controls.Add(this.pnlRightTop);
            this.scTest.Size = new System.Drawing.Size(616, 456);
            this.scTest.SplitterDistance = 251;
            this.scTest.TabIndex = 2;
            // 
            // gbListOfTest
            // 
            this.gbListOfTest.Controls.Add(this.dgvListOfTest);
            this.gbListOfTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbListOfTest.Location = new System.Drawing.Point(0, 181);
            this.gbListOfTest.Name = "gbListOfTest";
            this.gbListOfTest.Size = new System.Drawing.Size(249, 273);
            this.gbListOfTest.TabIndex = 24;
            this.gbListOfTest.TabStop = false;
            this.gbListOfTest.Text = "Test List (Double Click To Modify Test)";
            // 
            // dgvListOfTest
            // 
            this.dgvListOfTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListOfTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListOfTest.Location = new System.Drawing.Point(3, 16);
            this.dgvListOfTest.Location1 = new System.Drawing.Point(0, 0);
            this.dgvListOfTest.Name = "dgvListOfTest";
            this.dgvListOfTest.Size = new System.Drawing.Size(243, 254);
            this.dgvListOfTest.Size1 = new System.Drawing.Size(0, 0);
            this.dgvListOfTest.TabIndex = 0;
            this.dgvListOfTest.TabIndex1 = 0;
            this.dgvListOfTest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListOfTest_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboTestType);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.chkByETT);
            this.groupBox1.Controls.Add(this.txtMinMarks);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblIsGrade);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtpTestDate);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtMxMark);
            this.groupBox1.Controls.Add(this.cboSubject);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cboSection);
            this.groupBox1.Controls.Add(this.cboExam);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 177);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // cboTestType
            // 
            this.cboTestType.BackColor = System.Drawing.Color.White;
            this.cboTestType.ForeColor = System.Drawing.Color.Black;
            this.cboTestType.FormattingEnabled = true;
            this.cboTestType.Location = new System.Drawing.Point(74, 78);
            this.cboTestType.Name = "cboTestType";
            this.cboTestType.Size = new System.Drawing.Size(131, 21);
            this.cboTestType.TabIndex = 36;
            this.cboTestType.SelectedIndexChanged += new System.EventHandler(this.cboTestType_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(5, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "Test Type :";
            // 
            // chkByETT
            // 
            this.chkByETT.AutoSize = true;
            this.chkByETT.Location = new System.Drawing.Point(74, 160);
            this.chkByETT.Name = "chkByETT";
            this.chkByETT.Size = new System.Drawing.Size(123, 17);
            this.chkByETT.TabIndex = 34;
            this.chkByETT.Text = "By Exam Time Table";
            this.chkByETT.UseVisualStyleBackColor = true;
            this.chkByETT.Visible = false;
            this.chkByETT.CheckedChanged += new System.EventHandler(this.chkByETT_CheckedChanged);
            // 
            // txtMinMarks
            // 
            this.txtMinMarks.BackColor = System.Drawing.Color.White;
            this.txtMinMarks.ForeColor = System.Drawing.Color.Black;
            this.txtMinMarks.Location = new System.Drawing.Point(170, 104);
            this.txtMinMarks.MaxLength = 6;
            this.txtMinMarks.Name = "txtMinMarks";
            this.txtMinMarks.Size = new System.Drawing.Size(35, 20);
            this.txtMinMarks.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(111, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Min. Marks :";
            // 
            // lblIsGrade
            // 
            this.lblIsGrade.ForeColor = System.Drawing.Color.Green;
            this.lblIsGrade.Location = new System.Drawing.Point(205, 58);
            this.lblIsGrade.Name = "lblIsGrade";
            this.lblIsGrade.Size = new System.Drawing.Size(42, 17);
            this.lblIsGrade.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(5, 134);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Date :";
            // 
            // dtpTestDate
            // 
            this.dtpTestDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTestDate.Location = new System.Drawing.Point(74, 130);
            this.dtpTestDate.Name = "dtpTestDate";
            this.dtpTestDate.Size = new System.Drawing.Size(121, 20);
            this.dtpTestDate.TabIndex = 29;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Max. Marks :";
            // 
            // txtMxMark
            // 
            this.txtMxMark.BackColor = System.Drawing.Color.White;
            this.txtMxMark.ForeColor = System.Drawing.Color.Black;
            this.txtMxMark.Location = new System.Drawing.Point(74, 104);
            this.txtMxMark.MaxLength = 6;
            this.txtMxMark.Name = "txtMxMark";
            this.txtMxMark.Size = new System.Drawing.Size(37, 20);
            this.txtMxMark.TabIndex = 28;
            this.txtMxMark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMxMark_KeyPress);
            // 
            // cboSubject
            // 
            this.cboSubject.BackColor = System.Drawing.Color.White;
            this.cboSubject.ForeColor = System.Drawing.Color.Black;
            this.cboSubject.FormattingEnabled = true;
            this.cboSubject.Location = new System.Drawing.Point(74, 56);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new System.Drawing.Size(131, 21);
            this.cboSubject.TabIndex = 26;
            this.cboSubject.SelectedIndexChanged += new System.EventHandler(this.cboSubject_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(5, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Subject :";
            // 
            // cboSection
            // 
            this.cboSection.BackColor = System.Drawing.Color.White;
            this.cboSection.ForeColor = System.Drawing.Color.Black;
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(74, 11);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(131, 21);
            this.cboSection.TabIndex = 24;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // cboExam
            // 
            this.cboExam.BackColor = System.Drawing.Color.White;
            this.cboExam.ForeColor = System.Drawing.Color.Black;
            this.cboExam.FormattingEnabled = true;
            this.cboExam.Items.AddRange(new object[] {
            "Select",
            "Unit Test 1",
            "Unit Test 2",
            "First Term",
            "Unit Test 3",
            "Unit Test 4",
            "Final Term"});
            this.cboExam.Location = new System.Drawing.Point(74, 33);
            this.cboExam.Name = "cboExam";
            this.cboExam.Size = new System.Drawing.Size(131, 21);
            this.cboExam.TabIndex = 23;
            this.cboExam.SelectedIndexChanged += new System.EventHandler(this.cboExam_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(5, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "Section :";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(5, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Exam :";
            // 
            // pnlLeftTop
            // 
            this.pnlLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftTop.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftTop.Name = "pnlLeftTop";
            this.pnlLeftTop.Size = new System.Drawing.Size(249, 4);
            this.pnlLeftTop.TabIndex = 0;
            // 
            // dgvStudentList
            // 
            this.dgvStudentList.AllowUserToAddRows = false;
            this.dgvStudentList.AllowUserToResizeRows = false;
            this.dgvStudentList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStudentList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvStudentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStudentList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudId,
            this.RegNo,
            this.StudentName,
            this.Mark,
            this.Grade,
            this.chkAbsent});
            this.dgvStudentList.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvStudentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStudentList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvStudentList.EnableHeadersVisualStyles = false;
            this.dgvStudentList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvStudentList.Location = new System.Drawing.Point(0, 16);
            this.dgvStudentList.Name = "dgvStudentList";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStudentList.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvStudentList.RowHeadersVisible = false;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvStudentList.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvStudentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudentList.Size = new System.Drawing.Size(359, 402);
            this.dgvStudentList.TabIndex = 7;
            this.dgvStudentList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentList_CellEndEdit);
            this.dgvStudentList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentList_CellValueChanged);
            this.dgvStudentList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvStudentList_CurrentCellDirtyStateChanged);
            this.dgvStudentList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvStudentList_DataError);
            this.dgvStudentList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvStudentList_EditingControlShowing);
            // 
            // StudId
            // 
            this.StudId.DataPropertyName = "StudID";
            this.StudId.HeaderText = "Stud Id";
            this.StudId.MaxInputLength = 6;
            this.StudId.Name = "StudId";
            this.StudId.ReadOnly = true;
            this.StudId.Visible = false;
            // 
            // RegNo
            // 
            this.RegNo.DataPropertyName = "Roll No";
            this.RegNo.HeaderText = "Roll No.";
            this.RegNo.Name = "RegNo";
            this.RegNo.ReadOnly = true;
            this.RegNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.RegNo.Width = 80;
            // 
            // StudentName
            // 
            this.StudentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StudentName.DataPropertyName = "Student Name";
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.StudentName.DefaultCellStyle = dataGridViewCellStyle10;
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Mark
            // 
            this.Mark.DataPropertyName = "Marks";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = "0";
            this.Mark.DefaultCellStyle = dataGridViewCellStyle11;
            this.Mark.HeaderText = "Marks Obtained";
            this.Mark.MaxInputLength = 6;
            this.Mark.Name = "Mark";
            this.Mark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Mark.ToolTipText = "Enter marks here";
            this.Mark.Width = 60;
            // 
            // Grade
            // 
            this.Grade.DataPropertyName = "Grade";
            this.Grade.HeaderText = "Grade";
            this.Grade.Name = "Grade";
            this.Grade.Width = 60;
            // 
            // chkAbsent
            // 
            this.chkAbsent.DataPropertyName = "Absent";
            this.chkAbsent.HeaderText = "Absent";
            this.chkAbsent.Name = "chkAbsent";
            this.chkAbsent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chkAbsent.Width = 60;
            // 
            // pnlRightBottom
            // 
            this.pnlRightBottom.Controls.Add(this.lnkTestResultExport);
            this.pnlRightBottom.Controls.Add(this.btnDeleteTest);
            this.pnlRightBottom.Controls.Add(this.btnCloseTest);
            this.pnlRightBottom.Controls.Add(this.btnClearTest);
            this.pnlRightBottom.Controls.Add(this.btnSaveTest);
            this.pnlRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRightBottom.Location = new System.Drawing.Point(0, 418);
            this.pnlRightBottom.Name = "pnlRightBottom";
            this.pnlRightBottom.Size = new System.Drawing.Size(359, 36);
            this.pnlRightBottom.TabIndex = 2;
            // 
            // lnkTestResultExport
            // 
            this.lnkTestResultExport.Enabled = false;
            this.lnkTestResultExport.Location = new System.Drawing.Point(259, 12);
            this.lnkTestResultExport.Name = "lnkTestResultExport";
            this.lnkTestResultExport.Size = new System.Drawing.Size(94, 13);
            this.lnkTestResultExport.TabIndex = 27;
            this.lnkTestResultExport.TabStop = true;
            this.lnkTestResultExport.Text = "Test Result Export";
            this.lnkTestResultExport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTestResultExport_LinkClicked);
            // 
            // btnDeleteTest
            // 
            this.btnDeleteTest.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteTest.Enabled = false;
            this.btnDeleteTest.Location = new System.Drawing.Point(119, 7);
            this.btnDeleteTest.Name = "btnDeleteTest";
            this.btnDeleteTest.Size = new System.Drawing.Size(57, 23);
            this.btnDeleteTest.TabIndex = 26;
            this.btnDeleteTest.Text = "Delete";
            this.btnDeleteTest.UseVisualStyleBackColor = false;
            this.btnDeleteTest.Click += new System.EventHandler(this.btnDeleteTest_Click);
            // 
            // btnCloseTest
            // 
            this.btnCloseTest.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseTest.Location = new System.Drawing.Point(177, 7);
            this.btnCloseTest.Name = "btnCloseTest";
            this.btnCloseTest.Size = new System.Drawing.Size(57, 23);
            this.btnCloseTest.TabIndex = 25;
            this.btnCloseTest.Text = "Close";
            this.btnCloseTest.UseVisualStyleBackColor = false;
            this.btnCloseTest.Click += new System.EventHandler(this.btnCloseTest_Click);
            // 
            // btnClearTest
            // 
            this.btnClearTest.BackColor = System.Drawing.Color.Transparent;
            this.btnClearTest.Location = new System.Drawing.Point(61, 7);
            this.btnClearTest.Name = "btnClearTest";
            this.btnClearTest.Size = new System.Drawing.Size(57, 23);
            this.btnClearTest.TabIndex = 24;
            this.btnClearTest.Text = "Clear";
            this.btnClearTest.UseVisualStyleBackColor = false;
            this.btnClearTest.Click += new System.EventHandler(this.btnClearTest_Click);
            // 
            // btnSaveTest
            // 
            this.btnSaveTest.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveTest.Location = new System.Drawing.Point(3, 7);
            this.btnSaveTest.Name = "btnSaveTest";
            this.btnSaveTest.Size = new System.Drawing.Size(57, 23);
            this.btnSaveTest.TabIndex = 23;
            this.btnSaveTest.Text = "Save";
            this.btnSaveTest.UseVisualStyleBackColor = false;
            this.btnSaveTest.Click += new System.EventHandler(this.btnSaveTest_Click);
            // 
            // pnlRightTop
            // 
            this.pnlRightTop.Controls.Add(this.label17);
            this.pnlRightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRightTop.Location = new System.Drawing.Point(0, 0);
            this.pnlRightTop.Name = "pnlRightTop";
            this.pnlRightTop.Size = new System.Drawing.Size(359, 16);
            this.pnlRightTop.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(359, 16);
            this.label17.TabIndex = 26;
            this.label17.Text = "List Of Students";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblExamDisplayName);
            this.pnlTop.Controls.Add(this.lnkStudentListExportToExcel);
            this.pnlTop.Controls.Add(this.lnkImportMarksOfStudentsFromExcel);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(616, 28);
            this.pnlTop.TabIndex = 1;
            // 
            // lblExamDisplayName
            // 
            this.lblExamDisplayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamDisplayName.Location = new System.Drawing.Point(9, 8);
            this.lblExamDisplayName.Name = "lblExamDisplayName";
            this.lblExamDisplayName.Size = new System.Drawing.Size(277, 13);
            this.lblExamDisplayName.TabIndex = 31;
            this.lblExamDisplayName.Text = "*";
            // 
            // lnkStudentListExportToExcel
            // 
            this.lnkStudentListExportToExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lnkStudentListExportToExcel.Enabled = false;
            this.lnkStudentListExportToExcel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkStudentListExportToExcel.Location = new System.Drawing.Point(292, 0);
            this.lnkStudentListExportToExcel.Name = "lnkStudentListExportToExcel";
            this.lnkStudentListExportToExcel.Size = new System.Drawing.Size(141, 28);
            this.lnkStudentListExportToExcel.TabIndex = 30;
            this.lnkStudentListExportToExcel.TabStop = true;
            this.lnkStudentListExportToExcel.Text = "Student List Export To Excel";
            this.lnkStudentListExportToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkStudentListExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // lnkImportMarksOfStudentsFromExcel
            // 
            this.lnkImportMarksOfStudentsFromExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lnkImportMarksOfStudentsFromExcel.Enabled = false;
            this.lnkImportMarksOfStudentsFromExcel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkImportMarksOfStudentsFromExcel.Location = new System.Drawing.Point(433, 0);
            this.lnkImportMarksOfStudentsFromExcel.Name = "lnkImportMarksOfStudentsFromExcel";
            this.lnkImportMarksOfStudentsFromExcel.Size = new System.Drawing.Size(183, 28);
            this.lnkImportMarksOfStudentsFromExcel.TabIndex = 29;
            this.lnkImportMarksOfStudentsFromExcel.TabStop = true;
            this.lnkImportMarksOfStudentsFromExcel.Text = "Import Marks Of Students From Excel";
            this.lnkImportMarksOfStudentsFromExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkImportMarksOfStudentsFromExcel.Click += new System.EventHandler(this.btnImportFromExcel_Click);
            // 
            // tabSendMessages
            // 
            this.tabSendMessages.BackColor = System.Drawing.Color.White;
            this.tabSendMessages.Controls.Add(this.label7);
            this.tabSendMessages.Controls.Add(this.chkAllInGrade);
            this.tabSendMessages.Controls.Add(this.gbSubject);
            this.tabSendMessages.Controls.Add(this.gbSendTo);
            this.tabSendMessages.Controls.Add(this.gbStudentList);
            this.tabSendMessages.Controls.Add(this.lblCharCount);
            this.tabSendMessages.Controls.Add(this.lblSendingStatus);
            this.tabSendMessages.Controls.Add(this.webBrowser1);
            this.tabSendMessages.Controls.Add(this.label3);
            this.tabSendMessages.Controls.Add(this.gbSendOption);
            this.tabSendMessages.Controls.Add(this.groupBox2);
            this.tabSendMessages.Controls.Add(this.btnDefaultMessage);
            this.tabSendMessages.Controls.Add(this.btnClear);
            this.tabSendMessages.Controls.Add(this.btnSendSms);
            this.tabSendMessages.Controls.Add(this.txtMessage);
            this.tabSendMessages.Location = new System.Drawing.Point(4, 25);
            this.tabSendMessages.Name = "tabSendMessages";
            this.tabSendMessages.Size = new System.Drawing.Size(616, 484);
            this.tabSendMessages.TabIndex = 3;
            this.tabSendMessages.Text = "Message Sending";
            this.tabSendMessages.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.OrangeRed;
            this.label7.Location = new System.Drawing.Point(19, 428);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(575, 38);
            this.label7.TabIndex = 105;
            this.label7.Text = "NOTE:Please make sure that student/Father/Mother to whom you are sending message," +
    "their numbers are entered on registration form in software.";
            // 
            // chkAllInGrade
            // 
            this.chkAllInGrade.AutoSize = true;
            this.chkAllInGrade.Location = new System.Drawing.Point(33, 55);
            this.chkAllInGrade.Name = "chkAllInGrade";
            this.chkAllInGrade.Size = new System.Drawing.Size(78, 17);
            this.chkAllInGrade.TabIndex = 8;
            this.chkAllInGrade.Text = "All in grade";
            this.chkAllInGrade.UseVisualStyleBackColor = true;
            this.chkAllInGrade.CheckedChanged += new System.EventHandler(this.chkAllInGrade_CheckedChanged);
            // 
            // gbSubject
            // 
            this.gbSubject.Controls.Add(this.txtEmailSubject);
            this.gbSubject.Location = new System.Drawing.Point(447, 328);
            this.gbSubject.Name = "gbSubject";
            this.gbSubject.Size = new System.Drawing.Size(184, 39);
            this.gbSubject.TabIndex = 8;
            this.gbSubject.TabStop = false;
            this.gbSubject.Text = "Subject";
            this.gbSubject.Visible = false;
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.BackColor = System.Drawing.Color.White;
            this.txtEmailSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailSubject.ForeColor = System.Drawing.Color.Black;
            this.txtEmailSubject.Location = new System.Drawing.Point(6, 14);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.Size = new System.Drawing.Size(172, 24);
            this.txtEmailSubject.TabIndex = 8;
            // 
            // gbSendTo
            // 
            this.gbSendTo.Controls.Add(this.chkMother);
            this.gbSendTo.Controls.Add(this.chkFather);
            this.gbSendTo.Controls.Add(this.chkStudent);
            this.gbSendTo.Location = new System.Drawing.Point(278, 306);
            this.gbSendTo.Name = "gbSendTo";
            this.gbSendTo.Size = new System.Drawing.Size(182, 39);
            this.gbSendTo.TabIndex = 5;
            this.gbSendTo.TabStop = false;
            this.gbSendTo.Text = "Send To";
            // 
            // chkMother
            // 
            this.chkMother.AutoSize = true;
            this.chkMother.Location = new System.Drawing.Point(117, 15);
            this.chkMother.Name = "chkMother";
            this.chkMother.Size = new System.Drawing.Size(59, 17);
            this.chkMother.TabIndex = 7;
            this.chkMother.Text = "Mother";
            this.chkMother.UseVisualStyleBackColor = true;
            this.chkMother.CheckedChanged += new System.EventHandler(this.chkTo_CheckedChanged);
            // 
            // chkFather
            // 
            this.chkFather.AutoSize = true;
            this.chkFather.Checked = true;
            this.chkFather.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFather.Location = new System.Drawing.Point(63, 15);
            this.chkFather.Name = "chkFather";
            this.chkFather.Size = new System.Drawing.Size(56, 17);
            this.chkFather.TabIndex = 6;
            this.chkFather.Text = "Father";
            this.chkFather.UseVisualStyleBackColor = true;
            this.chkFather.CheckedChanged += new System.EventHandler(this.chkTo_CheckedChanged);
            // 
            // chkStudent
            // 
            this.chkStudent.AutoSize = true;
            this.chkStudent.Location = new System.Drawing.Point(6, 15);
            this.chkStudent.Name = "chkStudent";
            this.chkStudent.Size = new System.Drawing.Size(63, 17);
            this.chkStudent.TabIndex = 5;
            this.chkStudent.Text = "Student";
            this.chkStudent.UseVisualStyleBackColor = true;
            this.chkStudent.CheckedChanged += new System.EventHandler(this.chkTo_CheckedChanged);
            // 
            // gbStudentList
            // 
            this.gbStudentList.Controls.Add(this.dgvSMStudentList);
            this.gbStudentList.Location = new System.Drawing.Point(12, 79);
            this.gbStudentList.Name = "gbStudentList";
            this.gbStudentList.Size = new System.Drawing.Size(585, 215);
            this.gbStudentList.TabIndex = 101;
            this.gbStudentList.TabStop = false;
            this.gbStudentList.Text = "Students(0)";
            // 
            // dgvSMStudentList
            // 
            this.dgvSMStudentList.AllowUserToAddRows = false;
            this.dgvSMStudentList.AllowUserToDeleteRows = false;
            this.dgvSMStudentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSMStudentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSMStudentList.Location = new System.Drawing.Point(3, 16);
            this.dgvSMStudentList.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSMStudentList.Name = "dgvSMStudentList";
            this.dgvSMStudentList.Size = new System.Drawing.Size(579, 196);
            this.dgvSMStudentList.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSMStudentList.TabIndex = 12;
            this.dgvSMStudentList.TabIndex1 = 0;
            this.dgvSMStudentList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSMStudentList_CellClick);
            this.dgvSMStudentList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSMStudentList_CellEndEdit);
            this.dgvSMStudentList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSMStudentList_CellPainting);
            this.dgvSMStudentList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSMStudentList_CellValueChanged);
            this.dgvSMStudentList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSMStudentList_CurrentCellDirtyStateChanged);
            // 
            // lblCharCount
            // 
            this.lblCharCount.AutoSize = true;
            this.lblCharCount.Location = new System.Drawing.Point(372, 410);
            this.lblCharCount.Name = "lblCharCount";
            this.lblCharCount.Size = new System.Drawing.Size(11, 13);
            this.lblCharCount.TabIndex = 80;
            this.lblCharCount.Text = "*";
            // 
            // lblSendingStatus
            // 
            this.lblSendingStatus.AutoSize = true;
            this.lblSendingStatus.ForeColor = System.Drawing.Color.Red;
            this.lblSendingStatus.Location = new System.Drawing.Point(71, 345);
            this.lblSendingStatus.Name = "lblSendingStatus";
            this.lblSendingStatus.Size = new System.Drawing.Size(0, 13);
            this.lblSendingStatus.TabIndex = 103;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(369, 377);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(20, 20);
            this.webBrowser1.TabIndex = 79;
            this.webBrowser1.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 346);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 102;
            this.label3.Text = "Message :";
            // 
            // gbSendOption
            // 
            this.gbSendOption.Controls.Add(this.pictureBox3);
            this.gbSendOption.Controls.Add(this.rdbAndroid);
            this.gbSendOption.Controls.Add(this.pictureBox4);
            this.gbSendOption.Controls.Add(this.pictureBox5);
            this.gbSendOption.Controls.Add(this.rdbSMS);
            this.gbSendOption.Controls.Add(this.rdbEmail);
            this.gbSendOption.Location = new System.Drawing.Point(12, 300);
            this.gbSendOption.Name = "gbSendOption";
            this.gbSendOption.Size = new System.Drawing.Size(263, 46);
            this.gbSendOption.TabIndex = 3;
            this.gbSendOption.TabStop = false;
            this.gbSendOption.Text = "Send Option";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.LawnGreen;
            this.pictureBox3.BackgroundImage = global::SM.Properties.Resources.android_message;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(167, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 26);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 26;
            this.pictureBox3.TabStop = false;
            // 
            // rdbAndroid
            // 
            this.rdbAndroid.AutoSize = true;
            this.rdbAndroid.Location = new System.Drawing.Point(195, 21);
            this.rdbAndroid.Name = "rdbAndroid";
            this.rdbAndroid.Size = new System.Drawing.Size(61, 17);
            this.rdbAndroid.TabIndex = 25;
            this.rdbAndroid.Text = "Android";
            this.rdbAndroid.UseVisualStyleBackColor = true;
            this.rdbAndroid.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::SM.Properties.Resources.email_message;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Location = new System.Drawing.Point(85, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 26);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 24;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::SM.Properties.Resources.sms_message;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Location = new System.Drawing.Point(6, 15);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 26);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 23;
            this.pictureBox5.TabStop = false;
            // 
            // rdbSMS
            // 
            this.rdbSMS.AutoSize = true;
            this.rdbSMS.Checked = true;
            this.rdbSMS.Location = new System.Drawing.Point(34, 21);
            this.rdbSMS.Name = "rdbSMS";
            this.rdbSMS.Size = new System.Drawing.Size(48, 17);
            this.rdbSMS.TabIndex = 3;
            this.rdbSMS.TabStop = true;
            this.rdbSMS.Text = "SMS";
            this.rdbSMS.UseVisualStyleBackColor = true;
            this.rdbSMS.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbEmail
            // 
            this.rdbEmail.Location = new System.Drawing.Point(111, 21);
            this.rdbEmail.Name = "rdbEmail";
            this.rdbEmail.Size = new System.Drawing.Size(53, 17);
            this.rdbEmail.TabIndex = 4;
            this.rdbEmail.Text = "Email";
            this.rdbEmail.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbExamMS);
            this.groupBox2.Controls.Add(this.lblMSSubject);
            this.groupBox2.Controls.Add(this.cmbSubjectMS);
            this.groupBox2.Controls.Add(this.cmbSectionMS);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(585, 46);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Search By";
            // 
            // cmbExamMS
            // 
            this.cmbExamMS.BackColor = System.Drawing.Color.White;
            this.cmbExamMS.ForeColor = System.Drawing.Color.Black;
            this.cmbExamMS.FormattingEnabled = true;
            this.cmbExamMS.Items.AddRange(new object[] {
            "Select",
            "Unit Test 1",
            "Unit Test 2",
            "First Term",
            "Unit Test 3",
            "Unit Test 4",
            "Final Term"});
            this.cmbExamMS.Location = new System.Drawing.Point(59, 20);
            this.cmbExamMS.Name = "cmbExamMS";
            this.cmbExamMS.Size = new System.Drawing.Size(121, 21);
            this.cmbExamMS.TabIndex = 0;
            this.cmbExamMS.SelectedIndexChanged += new System.EventHandler(this.cmbExamSendMsg_SelectedIndexChanged);
            // 
            // lblMSSubject
            // 
            this.lblMSSubject.ForeColor = System.Drawing.Color.Green;
            this.lblMSSubject.Location = new System.Drawing.Point(536, 18);
            this.lblMSSubject.Name = "lblMSSubject";
            this.lblMSSubject.Size = new System.Drawing.Size(43, 17);
            this.lblMSSubject.TabIndex = 79;
            // 
            // cmbSubjectMS
            // 
            this.cmbSubjectMS.BackColor = System.Drawing.Color.White;
            this.cmbSubjectMS.ForeColor = System.Drawing.Color.Black;
            this.cmbSubjectMS.FormattingEnabled = true;
            this.cmbSubjectMS.Location = new System.Drawing.Point(414, 17);
            this.cmbSubjectMS.Name = "cmbSubjectMS";
            this.cmbSubjectMS.Size = new System.Drawing.Size(121, 21);
            this.cmbSubjectMS.TabIndex = 2;
            this.cmbSubjectMS.SelectedIndexChanged += new System.EventHandler(this.cmbSubjectMS_SelectedIndexChanged);
            // 
            // cmbSectionMS
            // 
            this.cmbSectionMS.BackColor = System.Drawing.Color.White;
            this.cmbSectionMS.ForeColor = System.Drawing.Color.Black;
            this.cmbSectionMS.FormattingEnabled = true;
            this.cmbSectionMS.Location = new System.Drawing.Point(235, 19);
            this.cmbSectionMS.Name = "cmbSectionMS";
            this.cmbSectionMS.Size = new System.Drawing.Size(121, 21);
            this.cmbSectionMS.TabIndex = 1;
            this.cmbSectionMS.SelectedIndexChanged += new System.EventHandler(this.cmbSectionMS_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 18);
            this.label2.TabIndex = 98;
            this.label2.Text = "Exam :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(367, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 19);
            this.label4.TabIndex = 79;
            this.label4.Text = "Subject :";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(185, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Section :";
            // 
            // btnDefaultMessage
            // 
            this.btnDefaultMessage.Location = new System.Drawing.Point(474, 392);
            this.btnDefaultMessage.Name = "btnDefaultMessage";
            this.btnDefaultMessage.Size = new System.Drawing.Size(117, 24);
            this.btnDefaultMessage.TabIndex = 104;
            this.btnDefaultMessage.Text = "Use default message";
            this.btnDefaultMessage.UseVisualStyleBackColor = true;
            this.btnDefaultMessage.Click += new System.EventHandler(this.btnDefaultMessage_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(393, 393);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSms.Location = new System.Drawing.Point(393, 367);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(75, 23);
            this.btnSendSms.TabIndex = 9;
            this.btnSendSms.Text = "Send";
            this.btnSendSms.UseVisualStyleBackColor = false;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.Location = new System.Drawing.Point(19, 362);
            this.txtMessage.MaxLength = 10000;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(349, 59);
            this.txtMessage.TabIndex = 11;
            this.txtMessage.Text = "[Student Name] performance in [Exam] [ExamDate] [Subject:MarkObtained or Grade " +
    "/MaxMark] at [School].";
            // 
            // tabHallTicket
            // 
            this.tabHallTicket.BackColor = System.Drawing.Color.White;
            this.tabHallTicket.Controls.Add(this.groupBox3);
            this.tabHallTicket.Location = new System.Drawing.Point(4, 25);
            this.tabHallTicket.Name = "tabHallTicket";
            this.tabHallTicket.Size = new System.Drawing.Size(616, 484);
            this.tabHallTicket.TabIndex = 4;
            this.tabHallTicket.Text = "Hall Ticket";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkDueClearStudents);
            this.groupBox3.Controls.Add(this.btnAssignHallTicketNo);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cboExamHT);
            this.groupBox3.Controls.Add(this.lblTest);
            this.groupBox3.Controls.Add(this.btnClearHT);
            this.groupBox3.Controls.Add(this.btnPrintHT);
            this.groupBox3.Controls.Add(this.lblStudPrint);
            this.groupBox3.Controls.Add(this.cboSectionHT);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.gbPrint);
            this.groupBox3.Location = new System.Drawing.Point(3, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(611, 392);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Search By";
            // 
            // chkDueClearStudents
            // 
            this.chkDueClearStudents.AutoSize = true;
            this.chkDueClearStudents.Location = new System.Drawing.Point(99, 28);
            this.chkDueClearStudents.Name = "chkDueClearStudents";
            this.chkDueClearStudents.Size = new System.Drawing.Size(170, 17);
            this.chkDueClearStudents.TabIndex = 57;
            this.chkDueClearStudents.Text = "Show only Due Clear Students";
            this.chkDueClearStudents.UseVisualStyleBackColor = true;
            this.chkDueClearStudents.CheckedChanged += new System.EventHandler(this.chkDueClearStudents_CheckedChanged);
            // 
            // btnAssignHallTicketNo
            // 
            this.btnAssignHallTicketNo.BackColor = System.Drawing.Color.Transparent;
            this.btnAssignHallTicketNo.Location = new System.Drawing.Point(159, 216);
            this.btnAssignHallTicketNo.Name = "btnAssignHallTicketNo";
            this.btnAssignHallTicketNo.Size = new System.Drawing.Size(125, 23);
            this.btnAssignHallTicketNo.TabIndex = 56;
            this.btnAssignHallTicketNo.Text = "Assign Hall Ticket No.";
            this.btnAssignHallTicketNo.UseVisualStyleBackColor = false;
            this.btnAssignHallTicketNo.Click += new System.EventHandler(this.btnAssignHallTicketNo_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 172);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Hall Ticket :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbSinglePage);
            this.panel1.Controls.Add(this.rdb2OnPage);
            this.panel1.Location = new System.Drawing.Point(99, 160);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(208, 41);
            this.panel1.TabIndex = 23;
            // 
            // rdbSinglePage
            // 
            this.rdbSinglePage.AutoSize = true;
            this.rdbSinglePage.Location = new System.Drawing.Point(86, 13);
            this.rdbSinglePage.Name = "rdbSinglePage";
            this.rdbSinglePage.Size = new System.Drawing.Size(82, 17);
            this.rdbSinglePage.TabIndex = 1;
            this.rdbSinglePage.TabStop = true;
            this.rdbSinglePage.Text = "Single Page";
            this.rdbSinglePage.UseVisualStyleBackColor = true;
            // 
            // rdb2OnPage
            // 
            this.rdb2OnPage.AutoSize = true;
            this.rdb2OnPage.Checked = true;
            this.rdb2OnPage.Location = new System.Drawing.Point(6, 12);
            this.rdb2OnPage.Name = "rdb2OnPage";
            this.rdb2OnPage.Size = new System.Drawing.Size(82, 17);
            this.rdb2OnPage.TabIndex = 0;
            this.rdb2OnPage.TabStop = true;
            this.rdb2OnPage.Text = "2 on a page";
            this.rdb2OnPage.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Student Name :";
            this.label9.Visible = false;
            // 
            // cboExamHT
            // 
            this.cboExamHT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamHT.FormattingEnabled = true;
            this.cboExamHT.Location = new System.Drawing.Point(99, 90);
            this.cboExamHT.Name = "cboExamHT";
            this.cboExamHT.Size = new System.Drawing.Size(137, 21);
            this.cboExamHT.TabIndex = 20;
            this.cboExamHT.SelectedIndexChanged += new System.EventHandler(this.cboExamHT_SelectedIndexChanged);
            // 
            // lblTest
            // 
            this.lblTest.Location = new System.Drawing.Point(8, 93);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(50, 13);
            this.lblTest.TabIndex = 19;
            this.lblTest.Text = "Exam :";
            // 
            // btnClearHT
            // 
            this.btnClearHT.BackColor = System.Drawing.Color.Transparent;
            this.btnClearHT.Location = new System.Drawing.Point(101, 216);
            this.btnClearHT.Name = "btnClearHT";
            this.btnClearHT.Size = new System.Drawing.Size(52, 23);
            this.btnClearHT.TabIndex = 17;
            this.btnClearHT.Text = "Clear";
            this.btnClearHT.UseVisualStyleBackColor = false;
            this.btnClearHT.Click += new System.EventHandler(this.btnClearHT_Click);
            // 
            // btnPrintHT
            // 
            this.btnPrintHT.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintHT.Location = new System.Drawing.Point(43, 216);
            this.btnPrintHT.Name = "btnPrintHT";
            this.btnPrintHT.Size = new System.Drawing.Size(52, 23);
            this.btnPrintHT.TabIndex = 16;
            this.btnPrintHT.Text = "Print";
            this.btnPrintHT.UseVisualStyleBackColor = false;
            this.btnPrintHT.Click += new System.EventHandler(this.btnPrintHT_Click);
            // 
            // lblStudPrint
            // 
            this.lblStudPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStudPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudPrint.Location = new System.Drawing.Point(99, 132);
            this.lblStudPrint.Name = "lblStudPrint";
            this.lblStudPrint.Size = new System.Drawing.Size(208, 16);
            this.lblStudPrint.TabIndex = 15;
            this.lblStudPrint.Visible = false;
            // 
            // cboSectionHT
            // 
            this.cboSectionHT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectionHT.FormattingEnabled = true;
            this.cboSectionHT.Location = new System.Drawing.Point(99, 51);
            this.cboSectionHT.Name = "cboSectionHT";
            this.cboSectionHT.Size = new System.Drawing.Size(137, 21);
            this.cboSectionHT.TabIndex = 14;
            this.cboSectionHT.SelectedIndexChanged += new System.EventHandler(this.cboSectionHT_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Section :";
            // 
            // gbPrint
            // 
            this.gbPrint.Controls.Add(this.dgvPrintRpt);
            this.gbPrint.Location = new System.Drawing.Point(316, 15);
            this.gbPrint.Name = "gbPrint";
            this.gbPrint.Size = new System.Drawing.Size(287, 367);
            this.gbPrint.TabIndex = 18;
            this.gbPrint.TabStop = false;
            // 
            // dgvPrintRpt
            // 
            this.dgvPrintRpt.AllowUserToAddRows = false;
            this.dgvPrintRpt.AllowUserToResizeRows = false;
            this.dgvPrintRpt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPrintRpt.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrintRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPrintRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkbox,
            this.srno,
            this.studname,
            this.rollno,
            this.studidht});
            this.dgvPrintRpt.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvPrintRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrintRpt.EnableHeadersVisualStyles = false;
            this.dgvPrintRpt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvPrintRpt.Location = new System.Drawing.Point(3, 16);
            this.dgvPrintRpt.Name = "dgvPrintRpt";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrintRpt.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPrintRpt.RowHeadersVisible = false;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvPrintRpt.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPrintRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrintRpt.Size = new System.Drawing.Size(281, 348);
            this.dgvPrintRpt.TabIndex = 10;
            this.dgvPrintRpt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrintRpt_CellValueChanged);
            this.dgvPrintRpt.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvPrintRpt_CurrentCellDirtyStateChanged);
            // 
            // chkbox
            // 
            this.chkbox.Frozen = true;
            this.chkbox.HeaderText = "";
            this.chkbox.MinimumWidth = 15;
            this.chkbox.Name = "chkbox";
            this.chkbox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.chkbox.Width = 19;
            // 
            // srno
            // 
            this.srno.DataPropertyName = "SrNo";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.srno.DefaultCellStyle = dataGridViewCellStyle15;
            this.srno.FillWeight = 50F;
            this.srno.HeaderText = "Sr. No";
            this.srno.MinimumWidth = 50;
            this.srno.Name = "srno";
            this.srno.ReadOnly = true;
            this.srno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.srno.Width = 51;
            // 
            // studname
            // 
            this.studname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname.DataPropertyName = "Student Name";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.studname.DefaultCellStyle = dataGridViewCellStyle16;
            this.studname.HeaderText = "Student Name";
            this.studname.MinimumWidth = 100;
            this.studname.Name = "studname";
            this.studname.ReadOnly = true;
            // 
            // rollno
            // 
            this.rollno.DataPropertyName = "Roll No";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.NullValue = "0";
            this.rollno.DefaultCellStyle = dataGridViewCellStyle17;
            this.rollno.HeaderText = "Roll No.";
            this.rollno.MaxInputLength = 7;
            this.rollno.MinimumWidth = 50;
            this.rollno.Name = "rollno";
            this.rollno.ReadOnly = true;
            this.rollno.Width = 81;
            // 
            // studidht
            // 
            this.studidht.DataPropertyName = "StudID";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.studidht.DefaultCellStyle = dataGridViewCellStyle18;
            this.studidht.HeaderText = "Stud Id";
            this.studidht.MaxInputLength = 6;
            this.studidht.Name = "studidht";
            this.studidht.ReadOnly = true;
            this.studidht.Visible = false;
            this.studidht.Width = 74;
            // 
            // tabExamTimeTable
            // 
            this.tabExamTimeTable.BackColor = System.Drawing.Color.White;
            this.tabExamTimeTable.Controls.Add(this.pnlExamTimeTable);
            this.tabExamTimeTable.Location = new System.Drawing.Point(4, 25);
            this.tabExamTimeTable.Name = "tabExamTimeTable";
            this.tabExamTimeTable.Size = new System.Drawing.Size(616, 484);
            this.tabExamTimeTable.TabIndex = 5;
            this.tabExamTimeTable.Text = "Exam Time Table";
            // 
            // pnlExamTimeTable
            // 
            this.pnlExamTimeTable.Controls.Add(this.pnlETTBottom);
            this.pnlExamTimeTable.Controls.Add(this.pnlETTMiddle);
            this.pnlExamTimeTable.Controls.Add(this.pnlETT);
            this.pnlExamTimeTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExamTimeTable.Location = new System.Drawing.Point(0, 0);
            this.pnlExamTimeTable.Name = "pnlExamTimeTable";
            this.pnlExamTimeTable.Size = new System.Drawing.Size(616, 484);
            this.pnlExamTimeTable.TabIndex = 0;
            // 
            // pnlETTBottom
            // 
            this.pnlETTBottom.Controls.Add(this.dgvExamTimeTable);
            this.pnlETTBottom.Controls.Add(this.lblCountExamTimeTable);
            this.pnlETTBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlETTBottom.Location = new System.Drawing.Point(0, 125);
            this.pnlETTBottom.Name = "pnlETTBottom";
            this.pnlETTBottom.Size = new System.Drawing.Size(616, 359);
            this.pnlETTBottom.TabIndex = 2;
            // 
            // dgvExamTimeTable
            // 
            this.dgvExamTimeTable.AllowUserToAddRows = false;
            this.dgvExamTimeTable.AllowUserToResizeRows = false;
            this.dgvExamTimeTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExamTimeTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvExamTimeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvExamTimeTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvExamTimeTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExamTimeTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExamTimeTable.EnableHeadersVisualStyles = false;
            this.dgvExamTimeTable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvExamTimeTable.Location = new System.Drawing.Point(0, 27);
            this.dgvExamTimeTable.Name = "dgvExamTimeTable";
            this.dgvExamTimeTable.ReadOnly = true;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExamTimeTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvExamTimeTable.RowHeadersVisible = false;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvExamTimeTable.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvExamTimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExamTimeTable.Size = new System.Drawing.Size(616, 332);
            this.dgvExamTimeTable.TabIndex = 28;
            this.dgvExamTimeTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExamTimeTable_CellDoubleClick);
            // 
            // lblCountExamTimeTable
            // 
            this.lblCountExamTimeTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCountExamTimeTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountExamTimeTable.Location = new System.Drawing.Point(0, 0);
            this.lblCountExamTimeTable.Name = "lblCountExamTimeTable";
            this.lblCountExamTimeTable.Size = new System.Drawing.Size(616, 27);
            this.lblCountExamTimeTable.TabIndex = 27;
            this.lblCountExamTimeTable.Text = "List Of Students";
            this.lblCountExamTimeTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlETTMiddle
            // 
            this.pnlETTMiddle.Controls.Add(this.btnPrintETT);
            this.pnlETTMiddle.Controls.Add(this.btnDeleteETT);
            this.pnlETTMiddle.Controls.Add(this.btnClearETT);
            this.pnlETTMiddle.Controls.Add(this.pnlStructure);
            this.pnlETTMiddle.Controls.Add(this.btnSaveETT);
            this.pnlETTMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlETTMiddle.Location = new System.Drawing.Point(0, 47);
            this.pnlETTMiddle.Name = "pnlETTMiddle";
            this.pnlETTMiddle.Size = new System.Drawing.Size(616, 78);
            this.pnlETTMiddle.TabIndex = 1;
            // 
            // btnPrintETT
            // 
            this.btnPrintETT.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintETT.Enabled = false;
            this.btnPrintETT.Location = new System.Drawing.Point(570, 38);
            this.btnPrintETT.Name = "btnPrintETT";
            this.btnPrintETT.Size = new System.Drawing.Size(46, 19);
            this.btnPrintETT.TabIndex = 28;
            this.btnPrintETT.Text = "Print";
            this.btnPrintETT.UseVisualStyleBackColor = false;
            this.btnPrintETT.Click += new System.EventHandler(this.btnPrintETT_Click);
            // 
            // btnDeleteETT
            // 
            this.btnDeleteETT.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteETT.Enabled = false;
            this.btnDeleteETT.Location = new System.Drawing.Point(570, 19);
            this.btnDeleteETT.Name = "btnDeleteETT";
            this.btnDeleteETT.Size = new System.Drawing.Size(46, 19);
            this.btnDeleteETT.TabIndex = 27;
            this.btnDeleteETT.Text = "Delete";
            this.btnDeleteETT.UseVisualStyleBackColor = false;
            this.btnDeleteETT.Click += new System.EventHandler(this.btnDeleteETT_Click);
            // 
            // btnClearETT
            // 
            this.btnClearETT.BackColor = System.Drawing.Color.Transparent;
            this.btnClearETT.Enabled = false;
            this.btnClearETT.Location = new System.Drawing.Point(570, 57);
            this.btnClearETT.Name = "btnClearETT";
            this.btnClearETT.Size = new System.Drawing.Size(46, 19);
            this.btnClearETT.TabIndex = 26;
            this.btnClearETT.Text = "Clear";
            this.btnClearETT.UseVisualStyleBackColor = false;
            this.btnClearETT.Click += new System.EventHandler(this.btnClearETT_Click);
            // 
            // pnlStructure
            // 
            this.pnlStructure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStructure.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlStructure.Location = new System.Drawing.Point(0, 0);
            this.pnlStructure.Name = "pnlStructure";
            this.pnlStructure.Size = new System.Drawing.Size(570, 78);
            this.pnlStructure.TabIndex = 0;
            // 
            // btnSaveETT
            // 
            this.btnSaveETT.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveETT.Enabled = false;
            this.btnSaveETT.Location = new System.Drawing.Point(570, 0);
            this.btnSaveETT.Name = "btnSaveETT";
            this.btnSaveETT.Size = new System.Drawing.Size(46, 19);
            this.btnSaveETT.TabIndex = 25;
            this.btnSaveETT.Text = "Save";
            this.btnSaveETT.UseVisualStyleBackColor = false;
            this.btnSaveETT.Click += new System.EventHandler(this.btnSaveETT_Click);
            // 
            // pnlETT
            // 
            this.pnlETT.Controls.Add(this.cboExamETT);
            this.pnlETT.Controls.Add(this.label11);
            this.pnlETT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlETT.Location = new System.Drawing.Point(0, 0);
            this.pnlETT.Name = "pnlETT";
            this.pnlETT.Size = new System.Drawing.Size(616, 47);
            this.pnlETT.TabIndex = 0;
            // 
            // cboExamETT
            // 
            this.cboExamETT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamETT.FormattingEnabled = true;
            this.cboExamETT.Location = new System.Drawing.Point(78, 15);
            this.cboExamETT.Name = "cboExamETT";
            this.cboExamETT.Size = new System.Drawing.Size(137, 21);
            this.cboExamETT.TabIndex = 22;
            this.cboExamETT.SelectedIndexChanged += new System.EventHandler(this.cboExamETT_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(22, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Exam :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(7, 44);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(87, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Subject :";
            this.label5.Visible = false;
            // 
            // rdbBySms
            // 
            this.rdbBySms.Location = new System.Drawing.Point(0, 0);
            this.rdbBySms.Name = "rdbBySms";
            this.rdbBySms.Size = new System.Drawing.Size(104, 24);
            this.rdbBySms.TabIndex = 0;
            // 
            // rdbByEmail
            // 
            this.rdbByEmail.Location = new System.Drawing.Point(0, 0);
            this.rdbByEmail.Name = "rdbByEmail";
            this.rdbByEmail.Size = new System.Drawing.Size(104, 24);
            this.rdbByEmail.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 24);
            this.checkBox1.TabIndex = 0;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(0, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(104, 24);
            this.checkBox2.TabIndex = 0;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(0, 0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(104, 24);
            this.checkBox3.TabIndex = 0;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(0, 0);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(100, 20);
            this.txtSubject.TabIndex = 0;
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTest";
            this.Text = "TestResult";
            this.Load += new System.EventHandler(this.frmTest_Load);
            this.Resize += new System.EventHandler(this.frmTest_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabTest.ResumeLayout(false);
            this.scTest.Panel1.ResumeLayout(false);
            this.scTest.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTest)).EndInit();
            this.scTest.ResumeLayout(false);
            this.gbListOfTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListOfTest)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentList)).EndInit();
            this.pnlRightBottom.ResumeLayout(false);
            this.pnlRightTop.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.tabSendMessages.ResumeLayout(false);
            this.tabSendMessages.PerformLayout();
            this.gbSubject.ResumeLayout(false);
            this.gbSubject.PerformLayout();
            this.gbSendTo.ResumeLayout(false);
            this.gbSendTo.PerformLayout();
            this.gbStudentList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMStudentList)).EndInit();
            this.gbSendOption.ResumeLayout(false);
            this.gbSendOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabHallTicket.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintRpt)).EndInit();
            this.tabExamTimeTable.ResumeLayout(false);
            this.pnlExamTimeTable.ResumeLayout(false);
            this.pnlETTBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExamTimeTable)).EndInit();
            this.pnlETTMiddle.ResumeLayout(false);
            this.pnlETT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
