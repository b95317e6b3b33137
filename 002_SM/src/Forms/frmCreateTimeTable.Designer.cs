using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTimeTableSettings = new System.Windows.Forms.TabPage();
            this.pnlMainSettings = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.dgvTimeTable = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTotMinutes = new System.Windows.Forms.Label();
            this.btnNext3 = new SM.UserComponents.ComButton(this.components);
            this.dgvMinutes = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbStep2 = new System.Windows.Forms.GroupBox();
            this.btnNext2 = new SM.UserComponents.ComButton(this.components);
            this.dgvBreaks = new System.Windows.Forms.DataGridView();
            this.breaks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noofperiods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbStep1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.btnNext = new SM.UserComponents.ComButton(this.components);
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBreakDS = new SM.UserComponents.ClsNumbers(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtPeriodsDS = new SM.UserComponents.ClsNumbers(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cboShift = new SM.UserComponents.ClsComboBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.chkDays = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpGenerateTimeTable = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.dgvGenerator = new System.Windows.Forms.DataGridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSaveGenerator = new SM.UserComponents.ComButton(this.components);
            this.btnPrintVersion = new SM.UserComponents.ComButton(this.components);
            this.btnClearGenerator = new SM.UserComponents.ComButton(this.components);
            this.btnDeleteVersion = new SM.UserComponents.ComButton(this.components);
            this.pnlShowVersion = new System.Windows.Forms.Panel();
            this.lblAutoGenerateStatus = new System.Windows.Forms.Label();
            this.lblGeneration = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.pnlRadioButtonList = new System.Windows.Forms.Panel();
            this.pnlVersion = new System.Windows.Forms.Panel();
            this.chkSetDefault = new System.Windows.Forms.CheckBox();
            this.btnShowInGrid = new SM.UserComponents.ComButton(this.components);
            this.txtVersionName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pnlGenerateMain = new System.Windows.Forms.Panel();
            this.rbtnAutoGenerate = new System.Windows.Forms.RadioButton();
            this.rbtnEmptyStructure = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.cboVersion = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvGATimeTable = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpManualModifyTimeTable = new System.Windows.Forms.TabPage();
            this.pnlMismatchedList = new System.Windows.Forms.Panel();
            this.txtSubjectStatus = new System.Windows.Forms.RichTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlMMTTTop4 = new System.Windows.Forms.Panel();
            this.dgvTrainerDetails = new System.Windows.Forms.DataGridView();
            this.pnlMMTTTop3 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlMMTTTop2 = new System.Windows.Forms.Panel();
            this.gbAddRemovePeriods = new System.Windows.Forms.GroupBox();
            this.chkOverride = new System.Windows.Forms.CheckBox();
            this.chkAllDay = new System.Windows.Forms.CheckBox();
            this.btnRemoveAR = new SM.UserComponents.ComButton(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblPeriodAR = new System.Windows.Forms.Label();
            this.lblDayAR = new System.Windows.Forms.Label();
            this.btnAddAR = new SM.UserComponents.ComButton(this.components);
            this.cboTrainerAR = new SM.UserComponents.ClsComboBox(this.components);
            this.cboSubjectsAR = new SM.UserComponents.ClsComboBox(this.components);
            this.cboPeriodAR = new SM.UserComponents.ClsComboBox(this.components);
            this.cboDayAR = new SM.UserComponents.ClsComboBox(this.components);
            this.gbExchangePeriods = new System.Windows.Forms.GroupBox();
            this.lblPeriodT = new System.Windows.Forms.Label();
            this.lblDayT = new System.Windows.Forms.Label();
            this.lblPeriodF = new System.Windows.Forms.Label();
            this.lblDayF = new System.Windows.Forms.Label();
            this.btnExchange = new SM.UserComponents.ComButton(this.components);
            this.cboPeriodT = new SM.UserComponents.ClsComboBox(this.components);
            this.cboDayT = new SM.UserComponents.ClsComboBox(this.components);
            this.cboPeriodF = new SM.UserComponents.ClsComboBox(this.components);
            this.cboDayF = new SM.UserComponents.ClsComboBox(this.components);
            this.dgvTTSection = new System.Windows.Forms.DataGridView();
            this.pnlMMTTTop = new System.Windows.Forms.Panel();
            this.pnlrbtnMMTTRight = new System.Windows.Forms.Panel();
            this.rbtnAddRemovePeriods = new System.Windows.Forms.RadioButton();
            this.rbtnExchangePeriods = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnShowMismatched = new SM.UserComponents.ComButton(this.components);
            this.cboVersionsAR = new SM.UserComponents.ClsComboBox(this.components);
            this.cboTTSection = new SM.UserComponents.ClsComboBox(this.components);
            this.btnTTSectionSave = new SM.UserComponents.ComButton(this.components);
            this.tpFindFreeTeacher = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMessage = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.dgvFreeTeacher = new System.Windows.Forms.DataGridView();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboSectionFT = new SM.UserComponents.ClsComboBox(this.components);
            this.cboPeriodFT = new SM.UserComponents.ClsComboBox(this.components);
            this.cboDayFT = new SM.UserComponents.ClsComboBox(this.components);
            this.btnFreeTeacherShow = new SM.UserComponents.ComButton(this.components);
            this.tpReports = new System.Windows.Forms.TabPage();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pnlDayReports = new System.Windows.Forms.Panel();
            this.cboDayReports = new SM.UserComponents.ClsComboBox(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.rbtnDaywiseTimeTable = new System.Windows.Forms.RadioButton();
            this.pnlVersionsR = new System.Windows.Forms.Panel();
            this.cboVersionReport = new SM.UserComponents.ClsComboBox(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.rbtnTrainerwiseSubjectList = new System.Windows.Forms.RadioButton();
            this.rbtnClasswiseTrainerList = new System.Windows.Forms.RadioButton();
            this.btnPrintReport = new SM.UserComponents.ComButton(this.components);
            this.rbtnStaffListEverySubjects = new System.Windows.Forms.RadioButton();
            this.rbtnStaffwiseTimeTable = new System.Windows.Forms.RadioButton();
            this.rbtnSectionwiseTimeTable = new System.Windows.Forms.RadioButton();
            this.tpSettings = new System.Windows.Forms.TabPage();
            this.pnlTimeTableSettings = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvRecess = new System.Windows.Forms.DataGridView();
            this.srno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecessAfter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minutes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSaveRecess = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnRecessNext = new System.Windows.Forms.Button();
            this.txtNoOfRecess = new SM.UserComponents.ClsNumbers(this.components);
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnTrainerAvailability = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.dgvTrainerAvailability = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.cboTrainerAvailability = new SM.UserComponents.ClsComboBox(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlDays = new System.Windows.Forms.Panel();
            this.pnlDaysHeader = new System.Windows.Forms.Panel();
            this.btnSaveDays = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabTimeTableSettings.SuspendLayout();
            this.pnlMainSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeTable)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinutes)).BeginInit();
            this.gbStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreaks)).BeginInit();
            this.gbStep1.SuspendLayout();
            this.tpGenerateTimeTable.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGenerator)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlShowVersion.SuspendLayout();
            this.pnlRadioButtonList.SuspendLayout();
            this.pnlVersion.SuspendLayout();
            this.pnlGenerateMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGATimeTable)).BeginInit();
            this.tpManualModifyTimeTable.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMMTTTop4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainerDetails)).BeginInit();
            this.pnlMMTTTop3.SuspendLayout();
            this.pnlMMTTTop2.SuspendLayout();
            this.gbAddRemovePeriods.SuspendLayout();
            this.gbExchangePeriods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTTSection)).BeginInit();
            this.pnlMMTTTop.SuspendLayout();
            this.pnlrbtnMMTTRight.SuspendLayout();
            this.tpFindFreeTeacher.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFreeTeacher)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tpReports.SuspendLayout();
            this.pnlReports.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlDayReports.SuspendLayout();
            this.pnlVersionsR.SuspendLayout();
            this.tpSettings.SuspendLayout();
            this.pnlTimeTableSettings.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecess)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainerAvailability)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTimeTableSettings);
            this.tabControl1.Controls.Add(this.tpGenerateTimeTable);
            this.tabControl1.Controls.Add(this.tpManualModifyTimeTable);
            this.tabControl1.Controls.Add(this.tpFindFreeTeacher);
            this.tabControl1.Controls.Add(this.tpReports);
            this.tabControl1.Controls.Add(this.tpSettings);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(630, 540);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabTimeTableSettings
            // 
            this.tabTimeTableSettings.Controls.Add(this.pnlMainSettings);
            this.tabTimeTableSettings.Location = new System.Drawing.Point(4, 22);
            this.tabTimeTableSettings.Name = "tabTimeTableSettings";
            this.tabTimeTableSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabTimeTableSettings.Size = new System.Drawing.Size(622, 514);
            this.tabTimeTableSettings.TabIndex = 0;
            this.tabTimeTableSettings.Text = "Time-Table Settings";
            this.tabTimeTableSettings.UseVisualStyleBackColor = true;
            // 
            // pnlMainSettings
            // 
            this.pnlMainSettings.Controls.Add(this.groupBox2);
            this.pnlMainSettings.Controls.Add(this.groupBox1);
            this.pnlMainSettings.Controls.Add(this.gbStep2);
            this.pnlMainSettings.Controls.Add(this.gbStep1);
            this.pnlMainSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainSettings.Location = new System.Drawing.Point(3, 3);
            this.pnlMainSettings.Name = "pnlMainSettings";
            this.pnlMainSettings.Size = new System.Drawing.Size(616, 508);
            this.pnlMainSettings.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comButton2);
            this.groupBox2.Controls.Add(this.dgvTimeTable);
            this.groupBox2.Location = new System.Drawing.Point(16, 295);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(597, 211);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Blank Time Table";
            // 
            // comButton2
            // 
            this.comButton2.Location = new System.Drawing.Point(522, 182);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(75, 23);
            this.comButton2.TabIndex = 13;
            this.comButton2.Text = "Next";
            this.comButton2.UseVisualStyleBackColor = true;
            this.comButton2.Click += new System.EventHandler(this.comButton2_Click);
            // 
            // dgvTimeTable
            // 
            this.dgvTimeTable.AllowUserToAddRows = false;
            this.dgvTimeTable.AllowUserToResizeRows = false;
            this.dgvTimeTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTimeTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTimeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvTimeTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTimeTable.EnableHeadersVisualStyles = false;
            this.dgvTimeTable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTimeTable.Location = new System.Drawing.Point(13, 19);
            this.dgvTimeTable.Name = "dgvTimeTable";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTimeTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTimeTable.RowHeadersVisible = false;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTimeTable.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTimeTable.Size = new System.Drawing.Size(578, 186);
            this.dgvTimeTable.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "Breaks";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = " ";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = "0";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn4.HeaderText = "No. of Periods";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 6;
            this.dataGridViewTextBoxColumn4.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.ToolTipText = "Enter marks here";
            this.dataGridViewTextBoxColumn4.Width = 265;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTotMinutes);
            this.groupBox1.Controls.Add(this.btnNext3);
            this.groupBox1.Controls.Add(this.dgvMinutes);
            this.groupBox1.Location = new System.Drawing.Point(18, 224);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(553, 71);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Step 3";
            // 
            // lblTotMinutes
            // 
            this.lblTotMinutes.AutoSize = true;
            this.lblTotMinutes.Location = new System.Drawing.Point(472, 19);
            this.lblTotMinutes.Name = "lblTotMinutes";
            this.lblTotMinutes.Size = new System.Drawing.Size(11, 13);
            this.lblTotMinutes.TabIndex = 14;
            this.lblTotMinutes.Text = "*";
            // 
            // btnNext3
            // 
            this.btnNext3.Location = new System.Drawing.Point(472, 42);
            this.btnNext3.Name = "btnNext3";
            this.btnNext3.Size = new System.Drawing.Size(75, 23);
            this.btnNext3.TabIndex = 13;
            this.btnNext3.Text = "Next";
            this.btnNext3.UseVisualStyleBackColor = true;
            this.btnNext3.Click += new System.EventHandler(this.btnNext3_Click);
            // 
            // dgvMinutes
            // 
            this.dgvMinutes.AllowUserToAddRows = false;
            this.dgvMinutes.AllowUserToResizeRows = false;
            this.dgvMinutes.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinutes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvMinutes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMinutes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvMinutes.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvMinutes.EnableHeadersVisualStyles = false;
            this.dgvMinutes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvMinutes.Location = new System.Drawing.Point(13, 19);
            this.dgvMinutes.Name = "dgvMinutes";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinutes.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvMinutes.RowHeadersVisible = false;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvMinutes.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvMinutes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMinutes.Size = new System.Drawing.Size(453, 48);
            this.dgvMinutes.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn1.HeaderText = "Breaks";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = " ";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.NullValue = "0";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn2.HeaderText = "No. of Periods";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 6;
            this.dataGridViewTextBoxColumn2.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "Enter marks here";
            // 
            // gbStep2
            // 
            this.gbStep2.Controls.Add(this.btnNext2);
            this.gbStep2.Controls.Add(this.dgvBreaks);
            this.gbStep2.Location = new System.Drawing.Point(18, 136);
            this.gbStep2.Name = "gbStep2";
            this.gbStep2.Size = new System.Drawing.Size(553, 88);
            this.gbStep2.TabIndex = 1;
            this.gbStep2.TabStop = false;
            this.gbStep2.Text = "Step 2";
            // 
            // btnNext2
            // 
            this.btnNext2.Location = new System.Drawing.Point(472, 57);
            this.btnNext2.Name = "btnNext2";
            this.btnNext2.Size = new System.Drawing.Size(75, 23);
            this.btnNext2.TabIndex = 13;
            this.btnNext2.Text = "Next";
            this.btnNext2.UseVisualStyleBackColor = true;
            this.btnNext2.Click += new System.EventHandler(this.btnNext2_Click);
            // 
            // dgvBreaks
            // 
            this.dgvBreaks.AllowUserToAddRows = false;
            this.dgvBreaks.AllowUserToResizeRows = false;
            this.dgvBreaks.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBreaks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvBreaks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBreaks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.breaks,
            this.noofperiods});
            this.dgvBreaks.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvBreaks.EnableHeadersVisualStyles = false;
            this.dgvBreaks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvBreaks.Location = new System.Drawing.Point(13, 14);
            this.dgvBreaks.Name = "dgvBreaks";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBreaks.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvBreaks.RowHeadersVisible = false;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBreaks.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvBreaks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBreaks.Size = new System.Drawing.Size(344, 73);
            this.dgvBreaks.TabIndex = 7;
            this.dgvBreaks.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvBreaks_CurrentCellDirtyStateChanged);
            this.dgvBreaks.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBreaks_DataError);
            this.dgvBreaks.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBreaks_EditingControlShowing);
            // 
            // breaks
            // 
            this.breaks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.breaks.DefaultCellStyle = dataGridViewCellStyle22;
            this.breaks.HeaderText = "Breaks";
            this.breaks.Name = "breaks";
            this.breaks.ReadOnly = true;
            this.breaks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // noofperiods
            // 
            this.noofperiods.DataPropertyName = " ";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.NullValue = "0";
            this.noofperiods.DefaultCellStyle = dataGridViewCellStyle23;
            this.noofperiods.HeaderText = "No. of Periods";
            this.noofperiods.MaxInputLength = 6;
            this.noofperiods.MinimumWidth = 2;
            this.noofperiods.Name = "noofperiods";
            this.noofperiods.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.noofperiods.ToolTipText = "Enter marks here";
            // 
            // gbStep1
            // 
            this.gbStep1.Controls.Add(this.label7);
            this.gbStep1.Controls.Add(this.cboClass);
            this.gbStep1.Controls.Add(this.btnNext);
            this.gbStep1.Controls.Add(this.dtpEndTime);
            this.gbStep1.Controls.Add(this.label6);
            this.gbStep1.Controls.Add(this.dtpStartTime);
            this.gbStep1.Controls.Add(this.label5);
            this.gbStep1.Controls.Add(this.txtBreakDS);
            this.gbStep1.Controls.Add(this.label4);
            this.gbStep1.Controls.Add(this.txtPeriodsDS);
            this.gbStep1.Controls.Add(this.label3);
            this.gbStep1.Controls.Add(this.cboShift);
            this.gbStep1.Controls.Add(this.label2);
            this.gbStep1.Controls.Add(this.chkDays);
            this.gbStep1.Controls.Add(this.label1);
            this.gbStep1.Location = new System.Drawing.Point(18, 2);
            this.gbStep1.Name = "gbStep1";
            this.gbStep1.Size = new System.Drawing.Size(553, 134);
            this.gbStep1.TabIndex = 0;
            this.gbStep1.TabStop = false;
            this.gbStep1.Text = "Step 1";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(345, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Shift  : ";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Items.AddRange(new object[] {
            "Select",
            "Morning",
            "Afternoon",
            "Evening",
            "Night"});
            this.cboClass.Location = new System.Drawing.Point(258, 14);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(77, 21);
            this.cboClass.TabIndex = 13;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(472, 103);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "hh:mm tt";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(454, 78);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.RightToLeftLayout = true;
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(77, 20);
            this.dtpEndTime.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(345, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Shift EndTime  : ";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "hh:mm tt";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(258, 78);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.RightToLeftLayout = true;
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(77, 20);
            this.dtpStartTime.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(150, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Shift Start Time  : ";
            // 
            // txtBreakDS
            // 
            this.txtBreakDS.Location = new System.Drawing.Point(454, 45);
            this.txtBreakDS.MaxLength = 1;
            this.txtBreakDS.Name = "txtBreakDS";
            this.txtBreakDS.Size = new System.Drawing.Size(32, 20);
            this.txtBreakDS.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(345, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Breaks During Shift  : ";
            // 
            // txtPeriodsDS
            // 
            this.txtPeriodsDS.Location = new System.Drawing.Point(258, 45);
            this.txtPeriodsDS.MaxLength = 2;
            this.txtPeriodsDS.Name = "txtPeriodsDS";
            this.txtPeriodsDS.Size = new System.Drawing.Size(32, 20);
            this.txtPeriodsDS.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(150, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Periods During Shift  : ";
            // 
            // cboShift
            // 
            this.cboShift.FormattingEnabled = true;
            this.cboShift.Items.AddRange(new object[] {
            "Select",
            "Morning",
            "Afternoon",
            "Evening",
            "Night"});
            this.cboShift.Location = new System.Drawing.Point(454, 14);
            this.cboShift.Name = "cboShift";
            this.cboShift.Size = new System.Drawing.Size(77, 21);
            this.cboShift.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(150, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Class  : ";
            // 
            // chkDays
            // 
            this.chkDays.FormattingEnabled = true;
            this.chkDays.Items.AddRange(new object[] {
            "MON",
            "TUE",
            "WED",
            "THU",
            "FRI",
            "SAT",
            "SUN"});
            this.chkDays.Location = new System.Drawing.Point(56, 17);
            this.chkDays.Name = "chkDays";
            this.chkDays.Size = new System.Drawing.Size(73, 109);
            this.chkDays.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Days : ";
            // 
            // tpGenerateTimeTable
            // 
            this.tpGenerateTimeTable.Controls.Add(this.groupBox3);
            this.tpGenerateTimeTable.Location = new System.Drawing.Point(4, 22);
            this.tpGenerateTimeTable.Name = "tpGenerateTimeTable";
            this.tpGenerateTimeTable.Padding = new System.Windows.Forms.Padding(3);
            this.tpGenerateTimeTable.Size = new System.Drawing.Size(622, 514);
            this.tpGenerateTimeTable.TabIndex = 1;
            this.tpGenerateTimeTable.Text = "Generate Time Table";
            this.tpGenerateTimeTable.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlMiddle);
            this.groupBox3.Controls.Add(this.pnlBottom);
            this.groupBox3.Controls.Add(this.pnlShowVersion);
            this.groupBox3.Location = new System.Drawing.Point(6, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(610, 505);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.dgvGenerator);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(3, 87);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(604, 381);
            this.pnlMiddle.TabIndex = 27;
            // 
            // dgvGenerator
            // 
            this.dgvGenerator.AllowUserToAddRows = false;
            this.dgvGenerator.AllowUserToResizeRows = false;
            this.dgvGenerator.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGenerator.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvGenerator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGenerator.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvGenerator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGenerator.EnableHeadersVisualStyles = false;
            this.dgvGenerator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvGenerator.Location = new System.Drawing.Point(0, 0);
            this.dgvGenerator.Name = "dgvGenerator";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGenerator.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvGenerator.RowHeadersVisible = false;
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvGenerator.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvGenerator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGenerator.Size = new System.Drawing.Size(604, 381);
            this.dgvGenerator.TabIndex = 18;
            this.dgvGenerator.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGenerator_CellClick);
            this.dgvGenerator.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGenerator_CellContentDoubleClick);
            this.dgvGenerator.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGenerator_DataError);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSaveGenerator);
            this.pnlBottom.Controls.Add(this.btnPrintVersion);
            this.pnlBottom.Controls.Add(this.btnClearGenerator);
            this.pnlBottom.Controls.Add(this.btnDeleteVersion);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(3, 468);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(604, 34);
            this.pnlBottom.TabIndex = 26;
            // 
            // btnSaveGenerator
            // 
            this.btnSaveGenerator.Location = new System.Drawing.Point(154, 3);
            this.btnSaveGenerator.Name = "btnSaveGenerator";
            this.btnSaveGenerator.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGenerator.TabIndex = 17;
            this.btnSaveGenerator.Text = "Save";
            this.btnSaveGenerator.UseVisualStyleBackColor = true;
            this.btnSaveGenerator.Click += new System.EventHandler(this.btnSaveGenerator_Click);
            // 
            // btnPrintVersion
            // 
            this.btnPrintVersion.Location = new System.Drawing.Point(305, 5);
            this.btnPrintVersion.Name = "btnPrintVersion";
            this.btnPrintVersion.Size = new System.Drawing.Size(64, 21);
            this.btnPrintVersion.TabIndex = 32;
            this.btnPrintVersion.Text = "Print";
            this.btnPrintVersion.UseVisualStyleBackColor = true;
            this.btnPrintVersion.Click += new System.EventHandler(this.btnPrintVersion_Click);
            // 
            // btnClearGenerator
            // 
            this.btnClearGenerator.Location = new System.Drawing.Point(375, 5);
            this.btnClearGenerator.Name = "btnClearGenerator";
            this.btnClearGenerator.Size = new System.Drawing.Size(75, 23);
            this.btnClearGenerator.TabIndex = 25;
            this.btnClearGenerator.Text = "New";
            this.btnClearGenerator.UseVisualStyleBackColor = true;
            this.btnClearGenerator.Click += new System.EventHandler(this.btnClearGenerator_Click);
            // 
            // btnDeleteVersion
            // 
            this.btnDeleteVersion.Location = new System.Drawing.Point(235, 5);
            this.btnDeleteVersion.Name = "btnDeleteVersion";
            this.btnDeleteVersion.Size = new System.Drawing.Size(64, 21);
            this.btnDeleteVersion.TabIndex = 30;
            this.btnDeleteVersion.Text = "Delete";
            this.btnDeleteVersion.UseVisualStyleBackColor = true;
            this.btnDeleteVersion.Click += new System.EventHandler(this.btnDeleteVersion_Click);
            // 
            // pnlShowVersion
            // 
            this.pnlShowVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShowVersion.Controls.Add(this.lblAutoGenerateStatus);
            this.pnlShowVersion.Controls.Add(this.lblGeneration);
            this.pnlShowVersion.Controls.Add(this.cboSection);
            this.pnlShowVersion.Controls.Add(this.pnlRadioButtonList);
            this.pnlShowVersion.Controls.Add(this.label8);
            this.pnlShowVersion.Controls.Add(this.dgvGATimeTable);
            this.pnlShowVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShowVersion.Location = new System.Drawing.Point(3, 16);
            this.pnlShowVersion.Name = "pnlShowVersion";
            this.pnlShowVersion.Size = new System.Drawing.Size(604, 71);
            this.pnlShowVersion.TabIndex = 23;
            // 
            // lblAutoGenerateStatus
            // 
            this.lblAutoGenerateStatus.AutoSize = true;
            this.lblAutoGenerateStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoGenerateStatus.Location = new System.Drawing.Point(2, 50);
            this.lblAutoGenerateStatus.Name = "lblAutoGenerateStatus";
            this.lblAutoGenerateStatus.Size = new System.Drawing.Size(16, 20);
            this.lblAutoGenerateStatus.TabIndex = 27;
            this.lblAutoGenerateStatus.Text = "*";
            this.lblAutoGenerateStatus.Visible = false;
            // 
            // lblGeneration
            // 
            this.lblGeneration.AutoSize = true;
            this.lblGeneration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneration.Location = new System.Drawing.Point(582, 47);
            this.lblGeneration.Name = "lblGeneration";
            this.lblGeneration.Size = new System.Drawing.Size(16, 20);
            this.lblGeneration.TabIndex = 16;
            this.lblGeneration.Text = "*";
            this.lblGeneration.Visible = false;
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Items.AddRange(new object[] {
            "Select",
            "Morning",
            "Afternoon",
            "Evening",
            "Night"});
            this.cboSection.Location = new System.Drawing.Point(537, 48);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(43, 21);
            this.cboSection.TabIndex = 15;
            this.cboSection.Visible = false;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboClassTT_SelectedIndexChanged);
            // 
            // pnlRadioButtonList
            // 
            this.pnlRadioButtonList.AllowDrop = true;
            this.pnlRadioButtonList.AutoScroll = true;
            this.pnlRadioButtonList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRadioButtonList.Controls.Add(this.pnlVersion);
            this.pnlRadioButtonList.Controls.Add(this.pnlGenerateMain);
            this.pnlRadioButtonList.Controls.Add(this.label33);
            this.pnlRadioButtonList.Controls.Add(this.cboVersion);
            this.pnlRadioButtonList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRadioButtonList.Location = new System.Drawing.Point(0, 0);
            this.pnlRadioButtonList.Name = "pnlRadioButtonList";
            this.pnlRadioButtonList.Size = new System.Drawing.Size(602, 48);
            this.pnlRadioButtonList.TabIndex = 22;
            // 
            // pnlVersion
            // 
            this.pnlVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVersion.Controls.Add(this.chkSetDefault);
            this.pnlVersion.Controls.Add(this.btnShowInGrid);
            this.pnlVersion.Controls.Add(this.txtVersionName);
            this.pnlVersion.Controls.Add(this.label19);
            this.pnlVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlVersion.Location = new System.Drawing.Point(215, 0);
            this.pnlVersion.Name = "pnlVersion";
            this.pnlVersion.Size = new System.Drawing.Size(277, 46);
            this.pnlVersion.TabIndex = 33;
            // 
            // chkSetDefault
            // 
            this.chkSetDefault.AutoSize = true;
            this.chkSetDefault.Location = new System.Drawing.Point(145, 16);
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.Size = new System.Drawing.Size(79, 17);
            this.chkSetDefault.TabIndex = 28;
            this.chkSetDefault.Text = "Set Default";
            this.chkSetDefault.UseVisualStyleBackColor = true;
            // 
            // btnShowInGrid
            // 
            this.btnShowInGrid.Location = new System.Drawing.Point(222, 12);
            this.btnShowInGrid.Name = "btnShowInGrid";
            this.btnShowInGrid.Size = new System.Drawing.Size(48, 23);
            this.btnShowInGrid.TabIndex = 26;
            this.btnShowInGrid.Text = "Create";
            this.btnShowInGrid.UseVisualStyleBackColor = true;
            this.btnShowInGrid.Click += new System.EventHandler(this.btnShowInGrid_Click);
            // 
            // txtVersionName
            // 
            this.txtVersionName.Location = new System.Drawing.Point(71, 14);
            this.txtVersionName.MaxLength = 50;
            this.txtVersionName.Name = "txtVersionName";
            this.txtVersionName.Size = new System.Drawing.Size(72, 20);
            this.txtVersionName.TabIndex = 27;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(1, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 14);
            this.label19.TabIndex = 26;
            this.label19.Text = "Version Name";
            // 
            // pnlGenerateMain
            // 
            this.pnlGenerateMain.Controls.Add(this.rbtnAutoGenerate);
            this.pnlGenerateMain.Controls.Add(this.rbtnEmptyStructure);
            this.pnlGenerateMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGenerateMain.Location = new System.Drawing.Point(0, 0);
            this.pnlGenerateMain.Name = "pnlGenerateMain";
            this.pnlGenerateMain.Size = new System.Drawing.Size(215, 46);
            this.pnlGenerateMain.TabIndex = 32;
            // 
            // rbtnAutoGenerate
            // 
            this.rbtnAutoGenerate.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnAutoGenerate.Location = new System.Drawing.Point(115, 0);
            this.rbtnAutoGenerate.Name = "rbtnAutoGenerate";
            this.rbtnAutoGenerate.Size = new System.Drawing.Size(96, 46);
            this.rbtnAutoGenerate.TabIndex = 30;
            this.rbtnAutoGenerate.TabStop = true;
            this.rbtnAutoGenerate.Tag = "2";
            this.rbtnAutoGenerate.Text = "Auto Generate";
            this.rbtnAutoGenerate.UseVisualStyleBackColor = true;
            this.rbtnAutoGenerate.CheckedChanged += new System.EventHandler(this.rbtnGenerator_CheckedChanged);
            // 
            // rbtnEmptyStructure
            // 
            this.rbtnEmptyStructure.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnEmptyStructure.Location = new System.Drawing.Point(0, 0);
            this.rbtnEmptyStructure.Name = "rbtnEmptyStructure";
            this.rbtnEmptyStructure.Size = new System.Drawing.Size(115, 46);
            this.rbtnEmptyStructure.TabIndex = 29;
            this.rbtnEmptyStructure.TabStop = true;
            this.rbtnEmptyStructure.Tag = "1";
            this.rbtnEmptyStructure.Text = "Empty Structure(Manual)";
            this.rbtnEmptyStructure.UseVisualStyleBackColor = true;
            this.rbtnEmptyStructure.CheckedChanged += new System.EventHandler(this.rbtnGenerator_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(499, -1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 21);
            this.label33.TabIndex = 31;
            this.label33.Text = "Version Name";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboVersion
            // 
            this.cboVersion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVersion.FormattingEnabled = true;
            this.cboVersion.Location = new System.Drawing.Point(499, 22);
            this.cboVersion.Name = "cboVersion";
            this.cboVersion.Size = new System.Drawing.Size(98, 21);
            this.cboVersion.TabIndex = 28;
            this.cboVersion.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.cboVersion.SelectedIndexChanged += new System.EventHandler(this.cboVersion_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(537, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Section  : ";
            this.label8.Visible = false;
            // 
            // dgvGATimeTable
            // 
            this.dgvGATimeTable.AllowUserToAddRows = false;
            this.dgvGATimeTable.AllowUserToResizeRows = false;
            this.dgvGATimeTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGATimeTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvGATimeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGATimeTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvGATimeTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvGATimeTable.EnableHeadersVisualStyles = false;
            this.dgvGATimeTable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvGATimeTable.Location = new System.Drawing.Point(521, 50);
            this.dgvGATimeTable.Name = "dgvGATimeTable";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGATimeTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvGATimeTable.RowHeadersVisible = false;
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvGATimeTable.RowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvGATimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGATimeTable.Size = new System.Drawing.Size(10, 22);
            this.dgvGATimeTable.TabIndex = 7;
            this.dgvGATimeTable.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn5.HeaderText = "Breaks";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = " ";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.NullValue = "0";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn6.HeaderText = "No. of Periods";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 6;
            this.dataGridViewTextBoxColumn6.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "Enter marks here";
            this.dataGridViewTextBoxColumn6.Width = 265;
            // 
            // tpManualModifyTimeTable
            // 
            this.tpManualModifyTimeTable.Controls.Add(this.pnlMismatchedList);
            this.tpManualModifyTimeTable.Controls.Add(this.txtSubjectStatus);
            this.tpManualModifyTimeTable.Controls.Add(this.label20);
            this.tpManualModifyTimeTable.Controls.Add(this.panel1);
            this.tpManualModifyTimeTable.Controls.Add(this.label9);
            this.tpManualModifyTimeTable.Controls.Add(this.btnShowMismatched);
            this.tpManualModifyTimeTable.Controls.Add(this.cboVersionsAR);
            this.tpManualModifyTimeTable.Controls.Add(this.cboTTSection);
            this.tpManualModifyTimeTable.Controls.Add(this.btnTTSectionSave);
            this.tpManualModifyTimeTable.Location = new System.Drawing.Point(4, 22);
            this.tpManualModifyTimeTable.Name = "tpManualModifyTimeTable";
            this.tpManualModifyTimeTable.Size = new System.Drawing.Size(622, 514);
            this.tpManualModifyTimeTable.TabIndex = 2;
            this.tpManualModifyTimeTable.Text = "Manual / Modify Time Table";
            this.tpManualModifyTimeTable.UseVisualStyleBackColor = true;
            // 
            // pnlMismatchedList
            // 
            this.pnlMismatchedList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMismatchedList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMismatchedList.Location = new System.Drawing.Point(0, 504);
            this.pnlMismatchedList.Name = "pnlMismatchedList";
            this.pnlMismatchedList.Size = new System.Drawing.Size(622, 10);
            this.pnlMismatchedList.TabIndex = 38;
            this.pnlMismatchedList.Visible = false;
            // 
            // txtSubjectStatus
            // 
            this.txtSubjectStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubjectStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubjectStatus.Location = new System.Drawing.Point(171, 3);
            this.txtSubjectStatus.Name = "txtSubjectStatus";
            this.txtSubjectStatus.Size = new System.Drawing.Size(448, 35);
            this.txtSubjectStatus.TabIndex = 30;
            this.txtSubjectStatus.Text = "";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(76, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 32;
            this.label20.Text = "Versions :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlMMTTTop4);
            this.panel1.Controls.Add(this.pnlMMTTTop3);
            this.panel1.Controls.Add(this.pnlMMTTTop2);
            this.panel1.Controls.Add(this.pnlMMTTTop);
            this.panel1.Location = new System.Drawing.Point(3, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 440);
            this.panel1.TabIndex = 21;
            // 
            // pnlMMTTTop4
            // 
            this.pnlMMTTTop4.Controls.Add(this.dgvTrainerDetails);
            this.pnlMMTTTop4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMMTTTop4.Location = new System.Drawing.Point(0, 229);
            this.pnlMMTTTop4.Name = "pnlMMTTTop4";
            this.pnlMMTTTop4.Size = new System.Drawing.Size(616, 211);
            this.pnlMMTTTop4.TabIndex = 41;
            // 
            // dgvTrainerDetails
            // 
            this.dgvTrainerDetails.AllowDrop = true;
            this.dgvTrainerDetails.AllowUserToAddRows = false;
            this.dgvTrainerDetails.AllowUserToResizeRows = false;
            this.dgvTrainerDetails.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTrainerDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvTrainerDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrainerDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTrainerDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvTrainerDetails.EnableHeadersVisualStyles = false;
            this.dgvTrainerDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTrainerDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvTrainerDetails.Name = "dgvTrainerDetails";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrainerDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgvTrainerDetails.RowHeadersVisible = false;
            dataGridViewCellStyle38.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTrainerDetails.RowsDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvTrainerDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTrainerDetails.Size = new System.Drawing.Size(512, 211);
            this.dgvTrainerDetails.TabIndex = 23;
            // 
            // pnlMMTTTop3
            // 
            this.pnlMMTTTop3.Controls.Add(this.label10);
            this.pnlMMTTTop3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMMTTTop3.Location = new System.Drawing.Point(0, 207);
            this.pnlMMTTTop3.Name = "pnlMMTTTop3";
            this.pnlMMTTTop3.Size = new System.Drawing.Size(616, 22);
            this.pnlMMTTTop3.TabIndex = 40;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 22);
            this.label10.TabIndex = 37;
            this.label10.Text = "Staff Time Table";
            // 
            // pnlMMTTTop2
            // 
            this.pnlMMTTTop2.Controls.Add(this.gbAddRemovePeriods);
            this.pnlMMTTTop2.Controls.Add(this.gbExchangePeriods);
            this.pnlMMTTTop2.Controls.Add(this.dgvTTSection);
            this.pnlMMTTTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMMTTTop2.Location = new System.Drawing.Point(0, 20);
            this.pnlMMTTTop2.Name = "pnlMMTTTop2";
            this.pnlMMTTTop2.Size = new System.Drawing.Size(616, 187);
            this.pnlMMTTTop2.TabIndex = 39;
            // 
            // gbAddRemovePeriods
            // 
            this.gbAddRemovePeriods.Controls.Add(this.chkOverride);
            this.gbAddRemovePeriods.Controls.Add(this.chkAllDay);
            this.gbAddRemovePeriods.Controls.Add(this.btnRemoveAR);
            this.gbAddRemovePeriods.Controls.Add(this.label16);
            this.gbAddRemovePeriods.Controls.Add(this.label17);
            this.gbAddRemovePeriods.Controls.Add(this.lblPeriodAR);
            this.gbAddRemovePeriods.Controls.Add(this.lblDayAR);
            this.gbAddRemovePeriods.Controls.Add(this.btnAddAR);
            this.gbAddRemovePeriods.Controls.Add(this.cboTrainerAR);
            this.gbAddRemovePeriods.Controls.Add(this.cboSubjectsAR);
            this.gbAddRemovePeriods.Controls.Add(this.cboPeriodAR);
            this.gbAddRemovePeriods.Controls.Add(this.cboDayAR);
            this.gbAddRemovePeriods.Location = new System.Drawing.Point(354, 13);
            this.gbAddRemovePeriods.Name = "gbAddRemovePeriods";
            this.gbAddRemovePeriods.Size = new System.Drawing.Size(104, 169);
            this.gbAddRemovePeriods.TabIndex = 31;
            this.gbAddRemovePeriods.TabStop = false;
            this.gbAddRemovePeriods.Text = "Add / Remove ";
            this.gbAddRemovePeriods.Visible = false;
            // 
            // chkOverride
            // 
            this.chkOverride.AutoSize = true;
            this.chkOverride.Location = new System.Drawing.Point(47, 57);
            this.chkOverride.Name = "chkOverride";
            this.chkOverride.Size = new System.Drawing.Size(66, 17);
            this.chkOverride.TabIndex = 40;
            this.chkOverride.Text = "Override";
            this.chkOverride.UseVisualStyleBackColor = true;
            // 
            // chkAllDay
            // 
            this.chkAllDay.AutoSize = true;
            this.chkAllDay.Location = new System.Drawing.Point(1, 57);
            this.chkAllDay.Name = "chkAllDay";
            this.chkAllDay.Size = new System.Drawing.Size(64, 17);
            this.chkAllDay.TabIndex = 39;
            this.chkAllDay.Text = "All Days";
            this.chkAllDay.UseVisualStyleBackColor = true;
            // 
            // btnRemoveAR
            // 
            this.btnRemoveAR.Location = new System.Drawing.Point(43, 153);
            this.btnRemoveAR.Name = "btnRemoveAR";
            this.btnRemoveAR.Size = new System.Drawing.Size(55, 23);
            this.btnRemoveAR.TabIndex = 38;
            this.btnRemoveAR.Text = "Remove";
            this.btnRemoveAR.UseVisualStyleBackColor = true;
            this.btnRemoveAR.Click += new System.EventHandler(this.btnRemoveAR_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(3, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Staff";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(5, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 35;
            this.label17.Text = "Subjects";
            // 
            // lblPeriodAR
            // 
            this.lblPeriodAR.Location = new System.Drawing.Point(44, 19);
            this.lblPeriodAR.Name = "lblPeriodAR";
            this.lblPeriodAR.Size = new System.Drawing.Size(40, 13);
            this.lblPeriodAR.TabIndex = 34;
            this.lblPeriodAR.Text = "Period";
            // 
            // lblDayAR
            // 
            this.lblDayAR.Location = new System.Drawing.Point(5, 19);
            this.lblDayAR.Name = "lblDayAR";
            this.lblDayAR.Size = new System.Drawing.Size(55, 13);
            this.lblDayAR.TabIndex = 33;
            this.lblDayAR.Text = "Day";
            // 
            // btnAddAR
            // 
            this.btnAddAR.Location = new System.Drawing.Point(7, 153);
            this.btnAddAR.Name = "btnAddAR";
            this.btnAddAR.Size = new System.Drawing.Size(35, 23);
            this.btnAddAR.TabIndex = 32;
            this.btnAddAR.Text = "Add";
            this.btnAddAR.UseVisualStyleBackColor = true;
            this.btnAddAR.Click += new System.EventHandler(this.btnAddAR_Click);
            // 
            // cboTrainerAR
            // 
            this.cboTrainerAR.BackColor = System.Drawing.Color.White;
            this.cboTrainerAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrainerAR.ForeColor = System.Drawing.Color.Black;
            this.cboTrainerAR.FormattingEnabled = true;
            this.cboTrainerAR.Location = new System.Drawing.Point(2, 128);
            this.cboTrainerAR.Name = "cboTrainerAR";
            this.cboTrainerAR.Size = new System.Drawing.Size(102, 21);
            this.cboTrainerAR.TabIndex = 31;
            this.cboTrainerAR.SelectedIndexChanged += new System.EventHandler(this.cboTrainerAR_SelectedIndexChanged);
            // 
            // cboSubjectsAR
            // 
            this.cboSubjectsAR.BackColor = System.Drawing.Color.White;
            this.cboSubjectsAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubjectsAR.ForeColor = System.Drawing.Color.Black;
            this.cboSubjectsAR.FormattingEnabled = true;
            this.cboSubjectsAR.Location = new System.Drawing.Point(2, 89);
            this.cboSubjectsAR.Name = "cboSubjectsAR";
            this.cboSubjectsAR.Size = new System.Drawing.Size(102, 21);
            this.cboSubjectsAR.TabIndex = 30;
            this.cboSubjectsAR.SelectedIndexChanged += new System.EventHandler(this.cboSubjectsAR_SelectedIndexChanged);
            // 
            // cboPeriodAR
            // 
            this.cboPeriodAR.BackColor = System.Drawing.Color.White;
            this.cboPeriodAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodAR.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodAR.FormattingEnabled = true;
            this.cboPeriodAR.Location = new System.Drawing.Point(47, 35);
            this.cboPeriodAR.Name = "cboPeriodAR";
            this.cboPeriodAR.Size = new System.Drawing.Size(44, 21);
            this.cboPeriodAR.TabIndex = 29;
            // 
            // cboDayAR
            // 
            this.cboDayAR.BackColor = System.Drawing.Color.White;
            this.cboDayAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayAR.ForeColor = System.Drawing.Color.Black;
            this.cboDayAR.FormattingEnabled = true;
            this.cboDayAR.Location = new System.Drawing.Point(2, 35);
            this.cboDayAR.Name = "cboDayAR";
            this.cboDayAR.Size = new System.Drawing.Size(44, 21);
            this.cboDayAR.TabIndex = 28;
            // 
            // gbExchangePeriods
            // 
            this.gbExchangePeriods.Controls.Add(this.lblPeriodT);
            this.gbExchangePeriods.Controls.Add(this.lblDayT);
            this.gbExchangePeriods.Controls.Add(this.lblPeriodF);
            this.gbExchangePeriods.Controls.Add(this.lblDayF);
            this.gbExchangePeriods.Controls.Add(this.btnExchange);
            this.gbExchangePeriods.Controls.Add(this.cboPeriodT);
            this.gbExchangePeriods.Controls.Add(this.cboDayT);
            this.gbExchangePeriods.Controls.Add(this.cboPeriodF);
            this.gbExchangePeriods.Controls.Add(this.cboDayF);
            this.gbExchangePeriods.Location = new System.Drawing.Point(236, 10);
            this.gbExchangePeriods.Name = "gbExchangePeriods";
            this.gbExchangePeriods.Size = new System.Drawing.Size(104, 173);
            this.gbExchangePeriods.TabIndex = 30;
            this.gbExchangePeriods.TabStop = false;
            this.gbExchangePeriods.Text = "Exchange Two Periods";
            this.gbExchangePeriods.Visible = false;
            // 
            // lblPeriodT
            // 
            this.lblPeriodT.Location = new System.Drawing.Point(46, 98);
            this.lblPeriodT.Name = "lblPeriodT";
            this.lblPeriodT.Size = new System.Drawing.Size(49, 13);
            this.lblPeriodT.TabIndex = 36;
            this.lblPeriodT.Text = "Period";
            // 
            // lblDayT
            // 
            this.lblDayT.Location = new System.Drawing.Point(7, 98);
            this.lblDayT.Name = "lblDayT";
            this.lblDayT.Size = new System.Drawing.Size(55, 13);
            this.lblDayT.TabIndex = 35;
            this.lblDayT.Text = "Day";
            // 
            // lblPeriodF
            // 
            this.lblPeriodF.Location = new System.Drawing.Point(46, 30);
            this.lblPeriodF.Name = "lblPeriodF";
            this.lblPeriodF.Size = new System.Drawing.Size(49, 13);
            this.lblPeriodF.TabIndex = 34;
            this.lblPeriodF.Text = "Period";
            // 
            // lblDayF
            // 
            this.lblDayF.Location = new System.Drawing.Point(7, 30);
            this.lblDayF.Name = "lblDayF";
            this.lblDayF.Size = new System.Drawing.Size(55, 13);
            this.lblDayF.TabIndex = 33;
            this.lblDayF.Text = "Day";
            // 
            // btnExchange
            // 
            this.btnExchange.Location = new System.Drawing.Point(15, 153);
            this.btnExchange.Name = "btnExchange";
            this.btnExchange.Size = new System.Drawing.Size(75, 23);
            this.btnExchange.TabIndex = 32;
            this.btnExchange.Text = "Exchange";
            this.btnExchange.UseVisualStyleBackColor = true;
            this.btnExchange.Click += new System.EventHandler(this.btnExchange_Click);
            // 
            // cboPeriodT
            // 
            this.cboPeriodT.BackColor = System.Drawing.Color.White;
            this.cboPeriodT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodT.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodT.FormattingEnabled = true;
            this.cboPeriodT.Location = new System.Drawing.Point(49, 114);
            this.cboPeriodT.Name = "cboPeriodT";
            this.cboPeriodT.Size = new System.Drawing.Size(44, 21);
            this.cboPeriodT.TabIndex = 31;
            // 
            // cboDayT
            // 
            this.cboDayT.BackColor = System.Drawing.Color.White;
            this.cboDayT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayT.ForeColor = System.Drawing.Color.Black;
            this.cboDayT.FormattingEnabled = true;
            this.cboDayT.Location = new System.Drawing.Point(4, 114);
            this.cboDayT.Name = "cboDayT";
            this.cboDayT.Size = new System.Drawing.Size(44, 21);
            this.cboDayT.TabIndex = 30;
            // 
            // cboPeriodF
            // 
            this.cboPeriodF.BackColor = System.Drawing.Color.White;
            this.cboPeriodF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodF.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodF.FormattingEnabled = true;
            this.cboPeriodF.Location = new System.Drawing.Point(49, 46);
            this.cboPeriodF.Name = "cboPeriodF";
            this.cboPeriodF.Size = new System.Drawing.Size(44, 21);
            this.cboPeriodF.TabIndex = 29;
            // 
            // cboDayF
            // 
            this.cboDayF.BackColor = System.Drawing.Color.White;
            this.cboDayF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayF.ForeColor = System.Drawing.Color.Black;
            this.cboDayF.FormattingEnabled = true;
            this.cboDayF.Location = new System.Drawing.Point(4, 46);
            this.cboDayF.Name = "cboDayF";
            this.cboDayF.Size = new System.Drawing.Size(44, 21);
            this.cboDayF.TabIndex = 28;
            // 
            // dgvTTSection
            // 
            this.dgvTTSection.AllowDrop = true;
            this.dgvTTSection.AllowUserToAddRows = false;
            this.dgvTTSection.AllowUserToResizeRows = false;
            this.dgvTTSection.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTTSection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvTTSection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTTSection.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTTSection.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvTTSection.EnableHeadersVisualStyles = false;
            this.dgvTTSection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTTSection.Location = new System.Drawing.Point(0, 0);
            this.dgvTTSection.Name = "dgvTTSection";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTTSection.RowHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.dgvTTSection.RowHeadersVisible = false;
            dataGridViewCellStyle42.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTTSection.RowsDefaultCellStyle = dataGridViewCellStyle42;
            this.dgvTTSection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTTSection.Size = new System.Drawing.Size(512, 187);
            this.dgvTTSection.TabIndex = 20;
            this.dgvTTSection.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTTSection_CellClick);
            this.dgvTTSection.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTTSection_CurrentCellDirtyStateChanged);
            this.dgvTTSection.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTTSection_DataError);
            // 
            // pnlMMTTTop
            // 
            this.pnlMMTTTop.Controls.Add(this.pnlrbtnMMTTRight);
            this.pnlMMTTTop.Controls.Add(this.label11);
            this.pnlMMTTTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMMTTTop.Location = new System.Drawing.Point(0, 0);
            this.pnlMMTTTop.Name = "pnlMMTTTop";
            this.pnlMMTTTop.Size = new System.Drawing.Size(616, 20);
            this.pnlMMTTTop.TabIndex = 38;
            // 
            // pnlrbtnMMTTRight
            // 
            this.pnlrbtnMMTTRight.Controls.Add(this.rbtnAddRemovePeriods);
            this.pnlrbtnMMTTRight.Controls.Add(this.rbtnExchangePeriods);
            this.pnlrbtnMMTTRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlrbtnMMTTRight.Location = new System.Drawing.Point(306, 0);
            this.pnlrbtnMMTTRight.Name = "pnlrbtnMMTTRight";
            this.pnlrbtnMMTTRight.Size = new System.Drawing.Size(310, 20);
            this.pnlrbtnMMTTRight.TabIndex = 39;
            // 
            // rbtnAddRemovePeriods
            // 
            this.rbtnAddRemovePeriods.AutoSize = true;
            this.rbtnAddRemovePeriods.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbtnAddRemovePeriods.Location = new System.Drawing.Point(66, 0);
            this.rbtnAddRemovePeriods.Name = "rbtnAddRemovePeriods";
            this.rbtnAddRemovePeriods.Size = new System.Drawing.Size(133, 20);
            this.rbtnAddRemovePeriods.TabIndex = 1;
            this.rbtnAddRemovePeriods.TabStop = true;
            this.rbtnAddRemovePeriods.Text = "Add / Remove Periods";
            this.rbtnAddRemovePeriods.UseVisualStyleBackColor = true;
            this.rbtnAddRemovePeriods.CheckedChanged += new System.EventHandler(this.rbtnMMTT_CheckedChanged);
            // 
            // rbtnExchangePeriods
            // 
            this.rbtnExchangePeriods.AutoSize = true;
            this.rbtnExchangePeriods.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbtnExchangePeriods.Location = new System.Drawing.Point(199, 0);
            this.rbtnExchangePeriods.Name = "rbtnExchangePeriods";
            this.rbtnExchangePeriods.Size = new System.Drawing.Size(111, 20);
            this.rbtnExchangePeriods.TabIndex = 0;
            this.rbtnExchangePeriods.TabStop = true;
            this.rbtnExchangePeriods.Text = "Exchange Periods";
            this.rbtnExchangePeriods.UseVisualStyleBackColor = true;
            this.rbtnExchangePeriods.CheckedChanged += new System.EventHandler(this.rbtnMMTT_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(133, 20);
            this.label11.TabIndex = 38;
            this.label11.Text = "Section Time Table";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(2, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Class/Section  : ";
            // 
            // btnShowMismatched
            // 
            this.btnShowMismatched.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnShowMismatched.Location = new System.Drawing.Point(556, 489);
            this.btnShowMismatched.Name = "btnShowMismatched";
            this.btnShowMismatched.Size = new System.Drawing.Size(63, 23);
            this.btnShowMismatched.TabIndex = 37;
            this.btnShowMismatched.Text = "Mismatched";
            this.btnShowMismatched.UseVisualStyleBackColor = true;
            this.btnShowMismatched.Click += new System.EventHandler(this.btnShowMismatched_Click);
            // 
            // cboVersionsAR
            // 
            this.cboVersionsAR.BackColor = System.Drawing.Color.White;
            this.cboVersionsAR.ForeColor = System.Drawing.Color.Black;
            this.cboVersionsAR.FormattingEnabled = true;
            this.cboVersionsAR.Location = new System.Drawing.Point(75, 18);
            this.cboVersionsAR.Name = "cboVersionsAR";
            this.cboVersionsAR.Size = new System.Drawing.Size(92, 21);
            this.cboVersionsAR.TabIndex = 33;
            this.cboVersionsAR.SelectedIndexChanged += new System.EventHandler(this.cboVersionsAR_SelectedIndexChanged);
            // 
            // cboTTSection
            // 
            this.cboTTSection.BackColor = System.Drawing.Color.White;
            this.cboTTSection.ForeColor = System.Drawing.Color.Black;
            this.cboTTSection.FormattingEnabled = true;
            this.cboTTSection.Location = new System.Drawing.Point(4, 18);
            this.cboTTSection.Name = "cboTTSection";
            this.cboTTSection.Size = new System.Drawing.Size(68, 21);
            this.cboTTSection.TabIndex = 17;
            this.cboTTSection.SelectedIndexChanged += new System.EventHandler(this.cboTTSection_SelectedIndexChanged);
            // 
            // btnTTSectionSave
            // 
            this.btnTTSectionSave.Location = new System.Drawing.Point(287, 489);
            this.btnTTSectionSave.Name = "btnTTSectionSave";
            this.btnTTSectionSave.Size = new System.Drawing.Size(75, 23);
            this.btnTTSectionSave.TabIndex = 20;
            this.btnTTSectionSave.Text = "Save";
            this.btnTTSectionSave.UseVisualStyleBackColor = true;
            this.btnTTSectionSave.Click += new System.EventHandler(this.btnTTSectionSave_Click);
            // 
            // tpFindFreeTeacher
            // 
            this.tpFindFreeTeacher.Controls.Add(this.groupBox8);
            this.tpFindFreeTeacher.Location = new System.Drawing.Point(4, 22);
            this.tpFindFreeTeacher.Name = "tpFindFreeTeacher";
            this.tpFindFreeTeacher.Size = new System.Drawing.Size(622, 514);
            this.tpFindFreeTeacher.TabIndex = 6;
            this.tpFindFreeTeacher.Text = "Find FREE Staff";
            this.tpFindFreeTeacher.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.txtMessage);
            this.groupBox8.Controls.Add(this.dgvFreeTeacher);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Controls.Add(this.btnFreeTeacherShow);
            this.groupBox8.Location = new System.Drawing.Point(9, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(349, 496);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Free Staff Availability";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 421);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(87, 13);
            this.label21.TabIndex = 107;
            this.label21.Text = "Message Body :";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(6, 436);
            this.txtMessage.MaxLength = 500;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(318, 54);
            this.txtMessage.TabIndex = 106;
            this.txtMessage.Text = "Please Contact To Staff Room As Soon As Possible.";
            // 
            // dgvFreeTeacher
            // 
            this.dgvFreeTeacher.AllowDrop = true;
            this.dgvFreeTeacher.AllowUserToAddRows = false;
            this.dgvFreeTeacher.AllowUserToResizeRows = false;
            this.dgvFreeTeacher.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFreeTeacher.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvFreeTeacher.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFreeTeacher.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvFreeTeacher.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFreeTeacher.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvFreeTeacher.EnableHeadersVisualStyles = false;
            this.dgvFreeTeacher.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvFreeTeacher.Location = new System.Drawing.Point(8, 77);
            this.dgvFreeTeacher.Name = "dgvFreeTeacher";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFreeTeacher.RowHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dgvFreeTeacher.RowHeadersVisible = false;
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvFreeTeacher.RowsDefaultCellStyle = dataGridViewCellStyle46;
            this.dgvFreeTeacher.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFreeTeacher.Size = new System.Drawing.Size(316, 341);
            this.dgvFreeTeacher.TabIndex = 39;
            this.dgvFreeTeacher.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFreeTeacher_CellClick);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.cboSectionFT);
            this.groupBox9.Controls.Add(this.cboPeriodFT);
            this.groupBox9.Controls.Add(this.cboDayFT);
            this.groupBox9.Location = new System.Drawing.Point(6, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(227, 56);
            this.groupBox9.TabIndex = 38;
            this.groupBox9.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(126, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "Class/Section";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(63, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Period";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Day";
            // 
            // cboSectionFT
            // 
            this.cboSectionFT.BackColor = System.Drawing.Color.White;
            this.cboSectionFT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectionFT.ForeColor = System.Drawing.Color.Black;
            this.cboSectionFT.FormattingEnabled = true;
            this.cboSectionFT.Location = new System.Drawing.Point(129, 26);
            this.cboSectionFT.Name = "cboSectionFT";
            this.cboSectionFT.Size = new System.Drawing.Size(89, 21);
            this.cboSectionFT.TabIndex = 30;
            this.cboSectionFT.SelectedIndexChanged += new System.EventHandler(this.cboDayFT_SelectedIndexChanged);
            // 
            // cboPeriodFT
            // 
            this.cboPeriodFT.BackColor = System.Drawing.Color.White;
            this.cboPeriodFT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodFT.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodFT.FormattingEnabled = true;
            this.cboPeriodFT.Location = new System.Drawing.Point(66, 26);
            this.cboPeriodFT.Name = "cboPeriodFT";
            this.cboPeriodFT.Size = new System.Drawing.Size(57, 21);
            this.cboPeriodFT.TabIndex = 29;
            this.cboPeriodFT.SelectedIndexChanged += new System.EventHandler(this.cboDayFT_SelectedIndexChanged);
            // 
            // cboDayFT
            // 
            this.cboDayFT.BackColor = System.Drawing.Color.White;
            this.cboDayFT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayFT.ForeColor = System.Drawing.Color.Black;
            this.cboDayFT.FormattingEnabled = true;
            this.cboDayFT.Location = new System.Drawing.Point(6, 26);
            this.cboDayFT.Name = "cboDayFT";
            this.cboDayFT.Size = new System.Drawing.Size(59, 21);
            this.cboDayFT.TabIndex = 28;
            this.cboDayFT.SelectedIndexChanged += new System.EventHandler(this.cboDayFT_SelectedIndexChanged);
            // 
            // btnFreeTeacherShow
            // 
            this.btnFreeTeacherShow.Location = new System.Drawing.Point(239, 41);
            this.btnFreeTeacherShow.Name = "btnFreeTeacherShow";
            this.btnFreeTeacherShow.Size = new System.Drawing.Size(85, 21);
            this.btnFreeTeacherShow.TabIndex = 37;
            this.btnFreeTeacherShow.Text = "Show";
            this.btnFreeTeacherShow.UseVisualStyleBackColor = true;
            this.btnFreeTeacherShow.Click += new System.EventHandler(this.btnFreeTeacherShow_Click);
            // 
            // tpReports
            // 
            this.tpReports.Controls.Add(this.pnlReports);
            this.tpReports.Location = new System.Drawing.Point(4, 22);
            this.tpReports.Name = "tpReports";
            this.tpReports.Size = new System.Drawing.Size(622, 514);
            this.tpReports.TabIndex = 3;
            this.tpReports.Text = "Reports";
            this.tpReports.UseVisualStyleBackColor = true;
            // 
            // pnlReports
            // 
            this.pnlReports.Controls.Add(this.groupBox6);
            this.pnlReports.Location = new System.Drawing.Point(18, 20);
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(582, 467);
            this.pnlReports.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pnlDayReports);
            this.groupBox6.Controls.Add(this.rbtnDaywiseTimeTable);
            this.groupBox6.Controls.Add(this.pnlVersionsR);
            this.groupBox6.Controls.Add(this.rbtnTrainerwiseSubjectList);
            this.groupBox6.Controls.Add(this.rbtnClasswiseTrainerList);
            this.groupBox6.Controls.Add(this.btnPrintReport);
            this.groupBox6.Controls.Add(this.rbtnStaffListEverySubjects);
            this.groupBox6.Controls.Add(this.rbtnStaffwiseTimeTable);
            this.groupBox6.Controls.Add(this.rbtnSectionwiseTimeTable);
            this.groupBox6.Location = new System.Drawing.Point(16, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(551, 177);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Time-Table Reports";
            // 
            // pnlDayReports
            // 
            this.pnlDayReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDayReports.Controls.Add(this.cboDayReports);
            this.pnlDayReports.Controls.Add(this.label22);
            this.pnlDayReports.Location = new System.Drawing.Point(162, 100);
            this.pnlDayReports.Name = "pnlDayReports";
            this.pnlDayReports.Size = new System.Drawing.Size(106, 31);
            this.pnlDayReports.TabIndex = 41;
            this.pnlDayReports.Visible = false;
            // 
            // cboDayReports
            // 
            this.cboDayReports.BackColor = System.Drawing.Color.White;
            this.cboDayReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayReports.ForeColor = System.Drawing.Color.Black;
            this.cboDayReports.FormattingEnabled = true;
            this.cboDayReports.Location = new System.Drawing.Point(40, 4);
            this.cboDayReports.Name = "cboDayReports";
            this.cboDayReports.Size = new System.Drawing.Size(59, 21);
            this.cboDayReports.TabIndex = 35;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(7, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 34;
            this.label22.Text = "Day :";
            // 
            // rbtnDaywiseTimeTable
            // 
            this.rbtnDaywiseTimeTable.AutoSize = true;
            this.rbtnDaywiseTimeTable.Location = new System.Drawing.Point(26, 61);
            this.rbtnDaywiseTimeTable.Name = "rbtnDaywiseTimeTable";
            this.rbtnDaywiseTimeTable.Size = new System.Drawing.Size(121, 17);
            this.rbtnDaywiseTimeTable.TabIndex = 40;
            this.rbtnDaywiseTimeTable.Text = "Daywise Time-Table";
            this.rbtnDaywiseTimeTable.UseVisualStyleBackColor = true;
            this.rbtnDaywiseTimeTable.CheckedChanged += new System.EventHandler(this.rbtnDaywiseTimeTable_CheckedChanged);
            // 
            // pnlVersionsR
            // 
            this.pnlVersionsR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVersionsR.Controls.Add(this.cboVersionReport);
            this.pnlVersionsR.Controls.Add(this.label12);
            this.pnlVersionsR.Location = new System.Drawing.Point(25, 100);
            this.pnlVersionsR.Name = "pnlVersionsR";
            this.pnlVersionsR.Size = new System.Drawing.Size(131, 31);
            this.pnlVersionsR.TabIndex = 39;
            // 
            // cboVersionReport
            // 
            this.cboVersionReport.BackColor = System.Drawing.Color.White;
            this.cboVersionReport.ForeColor = System.Drawing.Color.Black;
            this.cboVersionReport.FormattingEnabled = true;
            this.cboVersionReport.Location = new System.Drawing.Point(57, 4);
            this.cboVersionReport.Name = "cboVersionReport";
            this.cboVersionReport.Size = new System.Drawing.Size(67, 21);
            this.cboVersionReport.TabIndex = 36;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(7, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Versions :";
            // 
            // rbtnTrainerwiseSubjectList
            // 
            this.rbtnTrainerwiseSubjectList.AutoSize = true;
            this.rbtnTrainerwiseSubjectList.Location = new System.Drawing.Point(223, 38);
            this.rbtnTrainerwiseSubjectList.Name = "rbtnTrainerwiseSubjectList";
            this.rbtnTrainerwiseSubjectList.Size = new System.Drawing.Size(126, 17);
            this.rbtnTrainerwiseSubjectList.TabIndex = 38;
            this.rbtnTrainerwiseSubjectList.Text = "Staffwise Subject List";
            this.rbtnTrainerwiseSubjectList.UseVisualStyleBackColor = true;
            // 
            // rbtnClasswiseTrainerList
            // 
            this.rbtnClasswiseTrainerList.AutoSize = true;
            this.rbtnClasswiseTrainerList.Location = new System.Drawing.Point(223, 15);
            this.rbtnClasswiseTrainerList.Name = "rbtnClasswiseTrainerList";
            this.rbtnClasswiseTrainerList.Size = new System.Drawing.Size(115, 17);
            this.rbtnClasswiseTrainerList.TabIndex = 37;
            this.rbtnClasswiseTrainerList.Text = "Classwise Staff List";
            this.rbtnClasswiseTrainerList.UseVisualStyleBackColor = true;
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(187, 141);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(85, 21);
            this.btnPrintReport.TabIndex = 36;
            this.btnPrintReport.Text = "Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // rbtnStaffListEverySubjects
            // 
            this.rbtnStaffListEverySubjects.AutoSize = true;
            this.rbtnStaffListEverySubjects.Location = new System.Drawing.Point(287, 105);
            this.rbtnStaffListEverySubjects.Name = "rbtnStaffListEverySubjects";
            this.rbtnStaffListEverySubjects.Size = new System.Drawing.Size(165, 17);
            this.rbtnStaffListEverySubjects.TabIndex = 2;
            this.rbtnStaffListEverySubjects.Text = "Staff List With Every Subjects";
            this.rbtnStaffListEverySubjects.UseVisualStyleBackColor = true;
            this.rbtnStaffListEverySubjects.Visible = false;
            // 
            // rbtnStaffwiseTimeTable
            // 
            this.rbtnStaffwiseTimeTable.AutoSize = true;
            this.rbtnStaffwiseTimeTable.Location = new System.Drawing.Point(26, 38);
            this.rbtnStaffwiseTimeTable.Name = "rbtnStaffwiseTimeTable";
            this.rbtnStaffwiseTimeTable.Size = new System.Drawing.Size(124, 17);
            this.rbtnStaffwiseTimeTable.TabIndex = 1;
            this.rbtnStaffwiseTimeTable.Text = "Staffwise Time-Table";
            this.rbtnStaffwiseTimeTable.UseVisualStyleBackColor = true;
            // 
            // rbtnSectionwiseTimeTable
            // 
            this.rbtnSectionwiseTimeTable.AutoSize = true;
            this.rbtnSectionwiseTimeTable.Checked = true;
            this.rbtnSectionwiseTimeTable.Location = new System.Drawing.Point(26, 15);
            this.rbtnSectionwiseTimeTable.Name = "rbtnSectionwiseTimeTable";
            this.rbtnSectionwiseTimeTable.Size = new System.Drawing.Size(138, 17);
            this.rbtnSectionwiseTimeTable.TabIndex = 0;
            this.rbtnSectionwiseTimeTable.TabStop = true;
            this.rbtnSectionwiseTimeTable.Text = "Sectionwise Time-Table";
            this.rbtnSectionwiseTimeTable.UseVisualStyleBackColor = true;
            // 
            // tpSettings
            // 
            this.tpSettings.Controls.Add(this.pnlTimeTableSettings);
            this.tpSettings.Location = new System.Drawing.Point(4, 22);
            this.tpSettings.Name = "tpSettings";
            this.tpSettings.Size = new System.Drawing.Size(622, 514);
            this.tpSettings.TabIndex = 4;
            this.tpSettings.Text = "Settings ";
            this.tpSettings.UseVisualStyleBackColor = true;
            // 
            // pnlTimeTableSettings
            // 
            this.pnlTimeTableSettings.Controls.Add(this.groupBox4);
            this.pnlTimeTableSettings.Controls.Add(this.groupBox10);
            this.pnlTimeTableSettings.Controls.Add(this.groupBox7);
            this.pnlTimeTableSettings.Location = new System.Drawing.Point(8, 14);
            this.pnlTimeTableSettings.Name = "pnlTimeTableSettings";
            this.pnlTimeTableSettings.Size = new System.Drawing.Size(606, 492);
            this.pnlTimeTableSettings.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Controls.Add(this.panel4);
            this.groupBox4.Controls.Add(this.panel3);
            this.groupBox4.Location = new System.Drawing.Point(302, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(287, 232);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Recess";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvRecess);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 38);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(281, 163);
            this.panel5.TabIndex = 14;
            // 
            // dgvRecess
            // 
            this.dgvRecess.AllowUserToAddRows = false;
            this.dgvRecess.AllowUserToResizeRows = false;
            this.dgvRecess.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle48.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.dgvRecess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRecess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srno,
            this.RecessName,
            this.RecessAfter,
            this.minutes});
            this.dgvRecess.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvRecess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecess.EnableHeadersVisualStyles = false;
            this.dgvRecess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvRecess.Location = new System.Drawing.Point(0, 0);
            this.dgvRecess.Name = "dgvRecess";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecess.RowHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.dgvRecess.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvRecess.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRecess.Size = new System.Drawing.Size(281, 163);
            this.dgvRecess.TabIndex = 12;
            this.dgvRecess.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRecess_EditingControlShowing);
            // 
            // srno
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.srno.DefaultCellStyle = dataGridViewCellStyle3;
            this.srno.Frozen = true;
            this.srno.HeaderText = "Sr. No";
            this.srno.Name = "srno";
            this.srno.ReadOnly = true;
            this.srno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.srno.Width = 50;
            // 
            // RecessName
            // 
            this.RecessName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.RecessName.DefaultCellStyle = dataGridViewCellStyle4;
            this.RecessName.HeaderText = "Recess Name";
            this.RecessName.MinimumWidth = 150;
            this.RecessName.Name = "RecessName";
            this.RecessName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RecessName.ToolTipText = "Enter Recess Name Here";
            // 
            // RecessAfter
            // 
            this.RecessAfter.DataPropertyName = " ";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RecessAfter.DefaultCellStyle = dataGridViewCellStyle5;
            this.RecessAfter.HeaderText = "Recess After";
            this.RecessAfter.MaxInputLength = 1;
            this.RecessAfter.MinimumWidth = 2;
            this.RecessAfter.Name = "RecessAfter";
            this.RecessAfter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RecessAfter.ToolTipText = "Recess After Periods";
            // 
            // minutes
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.minutes.DefaultCellStyle = dataGridViewCellStyle6;
            this.minutes.HeaderText = "Minutes";
            this.minutes.MaxInputLength = 2;
            this.minutes.Name = "minutes";
            this.minutes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.minutes.ToolTipText = "Enter Minutes Of This Recess";
            this.minutes.Width = 80;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSaveRecess);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 201);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(281, 28);
            this.panel4.TabIndex = 13;
            // 
            // btnSaveRecess
            // 
            this.btnSaveRecess.Location = new System.Drawing.Point(103, 3);
            this.btnSaveRecess.Name = "btnSaveRecess";
            this.btnSaveRecess.Size = new System.Drawing.Size(75, 23);
            this.btnSaveRecess.TabIndex = 3;
            this.btnSaveRecess.Text = "Save";
            this.btnSaveRecess.UseVisualStyleBackColor = true;
            this.btnSaveRecess.Click += new System.EventHandler(this.btnSaveRecess_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnRecessNext);
            this.panel3.Controls.Add(this.txtNoOfRecess);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(281, 22);
            this.panel3.TabIndex = 12;
            // 
            // btnRecessNext
            // 
            this.btnRecessNext.Location = new System.Drawing.Point(182, -1);
            this.btnRecessNext.Name = "btnRecessNext";
            this.btnRecessNext.Size = new System.Drawing.Size(75, 23);
            this.btnRecessNext.TabIndex = 12;
            this.btnRecessNext.Text = "Next";
            this.btnRecessNext.UseVisualStyleBackColor = true;
            this.btnRecessNext.Click += new System.EventHandler(this.btnRecessNext_Click);
            // 
            // txtNoOfRecess
            // 
            this.txtNoOfRecess.Location = new System.Drawing.Point(139, 1);
            this.txtNoOfRecess.MaxLength = 1;
            this.txtNoOfRecess.Name = "txtNoOfRecess";
            this.txtNoOfRecess.Size = new System.Drawing.Size(32, 20);
            this.txtNoOfRecess.TabIndex = 11;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(3, 4);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(138, 13);
            this.label34.TabIndex = 10;
            this.label34.Text = "No. Of Recess During Shift  : ";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnTrainerAvailability);
            this.groupBox10.Controls.Add(this.chkAll);
            this.groupBox10.Controls.Add(this.dgvTrainerAvailability);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.cboTrainerAvailability);
            this.groupBox10.Location = new System.Drawing.Point(13, 243);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(576, 239);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Staff Availability";
            // 
            // btnTrainerAvailability
            // 
            this.btnTrainerAvailability.Location = new System.Drawing.Point(474, 210);
            this.btnTrainerAvailability.Name = "btnTrainerAvailability";
            this.btnTrainerAvailability.Size = new System.Drawing.Size(75, 23);
            this.btnTrainerAvailability.TabIndex = 42;
            this.btnTrainerAvailability.Text = "Save";
            this.btnTrainerAvailability.UseVisualStyleBackColor = true;
            this.btnTrainerAvailability.Click += new System.EventHandler(this.btnTrainerAvailability_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(17, 68);
            this.chkAll.Name = "chkAll";
            this.chkAll.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.chkAll.Size = new System.Drawing.Size(74, 17);
            this.chkAll.TabIndex = 41;
            this.chkAll.Text = "Select All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dgvTrainerAvailability
            // 
            this.dgvTrainerAvailability.AllowDrop = true;
            this.dgvTrainerAvailability.AllowUserToAddRows = false;
            this.dgvTrainerAvailability.AllowUserToResizeRows = false;
            this.dgvTrainerAvailability.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTrainerAvailability.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvTrainerAvailability.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Class.getSettings.colBackColor;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = Class.getSettings.colForeColor;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTrainerAvailability.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvTrainerAvailability.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrainerAvailability.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTrainerAvailability.EnableHeadersVisualStyles = false;
            this.dgvTrainerAvailability.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTrainerAvailability.Location = new System.Drawing.Point(17, 85);
            this.dgvTrainerAvailability.Name = "dgvTrainerAvailability";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrainerAvailability.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvTrainerAvailability.RowHeadersVisible = false;
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTrainerAvailability.RowsDefaultCellStyle = dataGridViewCellStyle47;
            this.dgvTrainerAvailability.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTrainerAvailability.Size = new System.Drawing.Size(451, 148);
            this.dgvTrainerAvailability.TabIndex = 40;
            this.dgvTrainerAvailability.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrainerAvailability_CellValueChanged);
            this.dgvTrainerAvailability.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTrainerAvailability_CurrentCellDirtyStateChanged);
            this.dgvTrainerAvailability.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTrainerAvailability_DataError);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(14, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 38;
            this.label13.Text = "Staff";
            // 
            // cboTrainerAvailability
            // 
            this.cboTrainerAvailability.BackColor = System.Drawing.Color.White;
            this.cboTrainerAvailability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrainerAvailability.ForeColor = System.Drawing.Color.Black;
            this.cboTrainerAvailability.FormattingEnabled = true;
            this.cboTrainerAvailability.Location = new System.Drawing.Point(83, 17);
            this.cboTrainerAvailability.Name = "cboTrainerAvailability";
            this.cboTrainerAvailability.Size = new System.Drawing.Size(89, 21);
            this.cboTrainerAvailability.TabIndex = 37;
            this.cboTrainerAvailability.SelectedIndexChanged += new System.EventHandler(this.cboTrainerAvailability_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panel2);
            this.groupBox7.Controls.Add(this.btnSaveDays);
            this.groupBox7.Location = new System.Drawing.Point(13, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(283, 232);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Set number of periods per week";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnlDays);
            this.panel2.Controls.Add(this.pnlDaysHeader);
            this.panel2.Location = new System.Drawing.Point(16, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(253, 174);
            this.panel2.TabIndex = 5;
            // 
            // pnlDays
            // 
            this.pnlDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDays.Location = new System.Drawing.Point(0, 20);
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.Size = new System.Drawing.Size(251, 152);
            this.pnlDays.TabIndex = 6;
            // 
            // pnlDaysHeader
            // 
            this.pnlDaysHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDaysHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDaysHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaysHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDaysHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlDaysHeader.Name = "pnlDaysHeader";
            this.pnlDaysHeader.Size = new System.Drawing.Size(251, 20);
            this.pnlDaysHeader.TabIndex = 5;
            // 
            // btnSaveDays
            // 
            this.btnSaveDays.Location = new System.Drawing.Point(193, 203);
            this.btnSaveDays.Name = "btnSaveDays";
            this.btnSaveDays.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDays.TabIndex = 2;
            this.btnSaveDays.Text = "Save";
            this.btnSaveDays.UseVisualStyleBackColor = true;
            this.btnSaveDays.Click += new System.EventHandler(this.btnSaveDays_Click);
            // 
            // frmCreateTimeTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCreateTimeTable";
            this.Text = "frmCreateTimeTable";
            this.Load += new System.EventHandler(this.frmCreateTimeTable_Load);
            this.Resize += new System.EventHandler(this.frmCreateTimeTable_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabTimeTableSettings.ResumeLayout(false);
            this.pnlMainSettings.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeTable)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinutes)).EndInit();
            this.gbStep2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreaks)).EndInit();
            this.gbStep1.ResumeLayout(false);
            this.gbStep1.PerformLayout();
            this.tpGenerateTimeTable.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGenerator)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlShowVersion.ResumeLayout(false);
            this.pnlShowVersion.PerformLayout();
            this.pnlRadioButtonList.ResumeLayout(false);
            this.pnlVersion.ResumeLayout(false);
            this.pnlVersion.PerformLayout();
            this.pnlGenerateMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGATimeTable)).EndInit();
            this.tpManualModifyTimeTable.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlMMTTTop4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainerDetails)).EndInit();
            this.pnlMMTTTop3.ResumeLayout(false);
            this.pnlMMTTTop2.ResumeLayout(false);
            this.gbAddRemovePeriods.ResumeLayout(false);
            this.gbAddRemovePeriods.PerformLayout();
            this.gbExchangePeriods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTTSection)).EndInit();
            this.pnlMMTTTop.ResumeLayout(false);
            this.pnlrbtnMMTTRight.ResumeLayout(false);
            this.pnlrbtnMMTTRight.PerformLayout();
            this.tpFindFreeTeacher.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFreeTeacher)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.tpReports.ResumeLayout(false);
            this.pnlReports.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pnlDayReports.ResumeLayout(false);
            this.pnlVersionsR.ResumeLayout(false);
            this.tpSettings.ResumeLayout(false);
            this.pnlTimeTableSettings.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecess)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainerAvailability)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
