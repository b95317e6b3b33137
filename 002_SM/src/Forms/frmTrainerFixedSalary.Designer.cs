namespace SM.Forms
{
    partial class frmTrainerFixedSalary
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
            this.grpbFixedSalary = new System.Windows.Forms.GroupBox();
            this.txtPresentDays = new System.Windows.Forms.TextBox();
            this.txtTotalAttendance = new System.Windows.Forms.TextBox();
            this.txtAbsentDays = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAbsentDays = new System.Windows.Forms.Label();
            this.lblTotalAttendance = new System.Windows.Forms.Label();
            this.txtRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtExtraDeduction = new SM.UserComponents.ClsNumbers(this.components);
            this.txtBonus = new SM.UserComponents.ClsNumbers(this.components);
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblExtraDeduction = new System.Windows.Forms.Label();
            this.lblBonus = new System.Windows.Forms.Label();
            this.txtSplAllowance = new System.Windows.Forms.TextBox();
            this.txtConveyance = new System.Windows.Forms.TextBox();
            this.txtCCA = new System.Windows.Forms.TextBox();
            this.txtHRA = new System.Windows.Forms.TextBox();
            this.lblSplAllowance = new System.Windows.Forms.Label();
            this.lblConveyance = new System.Windows.Forms.Label();
            this.lblCCA = new System.Windows.Forms.Label();
            this.lblHRA = new System.Windows.Forms.Label();
            this.txtBasicSalary = new System.Windows.Forms.TextBox();
            this.lblBasicSalary = new System.Windows.Forms.Label();
            this.txtAbsent = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAdvSalary = new SM.UserComponents.ClsNumbers(this.components);
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.lblShowNetTotal = new System.Windows.Forms.Label();
            this.lblNetTotal = new System.Windows.Forms.Label();
            this.btnCalculate = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.lblAbsent = new System.Windows.Forms.Label();
            this.lblAdvSalary = new System.Windows.Forms.Label();
            this.txtPaybleAmt = new System.Windows.Forms.TextBox();
            this.dgvDeduction = new System.Windows.Forms.DataGridView();
            this.lblDeduction = new System.Windows.Forms.Label();
            this.lblPaybleAmt = new System.Windows.Forms.Label();
            this.ddlYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.ddlMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblTrainerName = new System.Windows.Forms.Label();
            this.lblShowTrainerName = new System.Windows.Forms.Label();
            this.lblBatchName = new System.Windows.Forms.Label();
            this.lblshowBatchName = new System.Windows.Forms.Label();
            this.lblShowPT = new System.Windows.Forms.Label();
            this.grpbFixedSalary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeduction)).BeginInit();
            this.SuspendLayout();
            // 
            // grpbFixedSalary
            // 
            this.grpbFixedSalary.Controls.Add(this.txtPresentDays);
            this.grpbFixedSalary.Controls.Add(this.txtTotalAttendance);
            this.grpbFixedSalary.Controls.Add(this.txtAbsentDays);
            this.grpbFixedSalary.Controls.Add(this.label2);
            this.grpbFixedSalary.Controls.Add(this.lblAbsentDays);
            this.grpbFixedSalary.Controls.Add(this.lblTotalAttendance);
            this.grpbFixedSalary.Controls.Add(this.txtRemarks);
            this.grpbFixedSalary.Controls.Add(this.label1);
            this.grpbFixedSalary.Controls.Add(this.txtExtraDeduction);
            this.grpbFixedSalary.Controls.Add(this.txtBonus);
            this.grpbFixedSalary.Controls.Add(this.lblRemark);
            this.grpbFixedSalary.Controls.Add(this.lblExtraDeduction);
            this.grpbFixedSalary.Controls.Add(this.lblBonus);
            this.grpbFixedSalary.Controls.Add(this.txtSplAllowance);
            this.grpbFixedSalary.Controls.Add(this.txtConveyance);
            this.grpbFixedSalary.Controls.Add(this.txtCCA);
            this.grpbFixedSalary.Controls.Add(this.txtHRA);
            this.grpbFixedSalary.Controls.Add(this.lblSplAllowance);
            this.grpbFixedSalary.Controls.Add(this.lblConveyance);
            this.grpbFixedSalary.Controls.Add(this.lblCCA);
            this.grpbFixedSalary.Controls.Add(this.lblHRA);
            this.grpbFixedSalary.Controls.Add(this.txtBasicSalary);
            this.grpbFixedSalary.Controls.Add(this.lblBasicSalary);
            this.grpbFixedSalary.Controls.Add(this.txtAbsent);
            this.grpbFixedSalary.Controls.Add(this.txtAdvSalary);
            this.grpbFixedSalary.Controls.Add(this.btnSave);
            this.grpbFixedSalary.Controls.Add(this.lblShowNetTotal);
            this.grpbFixedSalary.Controls.Add(this.lblNetTotal);
            this.grpbFixedSalary.Controls.Add(this.btnCalculate);
            this.grpbFixedSalary.Controls.Add(this.btnCancel);
            this.grpbFixedSalary.Controls.Add(this.lblAbsent);
            this.grpbFixedSalary.Controls.Add(this.lblAdvSalary);
            this.grpbFixedSalary.Controls.Add(this.txtPaybleAmt);
            this.grpbFixedSalary.Controls.Add(this.dgvDeduction);
            this.grpbFixedSalary.Controls.Add(this.lblDeduction);
            this.grpbFixedSalary.Controls.Add(this.lblPaybleAmt);
            this.grpbFixedSalary.Location = new System.Drawing.Point(12, 80);
            this.grpbFixedSalary.Name = "grpbFixedSalary";
            this.grpbFixedSalary.Size = new System.Drawing.Size(526, 411);
            this.grpbFixedSalary.TabIndex = 44;
            this.grpbFixedSalary.TabStop = false;
            this.grpbFixedSalary.Text = "Fixed Salary";
            // 
            // txtPresentDays
            // 
            this.txtPresentDays.Enabled = false;
            this.txtPresentDays.Location = new System.Drawing.Point(443, 224);
            this.txtPresentDays.Name = "txtPresentDays";
            this.txtPresentDays.Size = new System.Drawing.Size(73, 20);
            this.txtPresentDays.TabIndex = 126;
            // 
            // txtTotalAttendance
            // 
            this.txtTotalAttendance.Enabled = false;
            this.txtTotalAttendance.Location = new System.Drawing.Point(443, 198);
            this.txtTotalAttendance.Name = "txtTotalAttendance";
            this.txtTotalAttendance.Size = new System.Drawing.Size(73, 20);
            this.txtTotalAttendance.TabIndex = 125;
            // 
            // txtAbsentDays
            // 
            this.txtAbsentDays.Enabled = false;
            this.txtAbsentDays.Location = new System.Drawing.Point(443, 250);
            this.txtAbsentDays.Name = "txtAbsentDays";
            this.txtAbsentDays.Size = new System.Drawing.Size(73, 20);
            this.txtAbsentDays.TabIndex = 124;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(342, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 16);
            this.label2.TabIndex = 123;
            this.label2.Text = "Total Present Days :";
            // 
            // lblAbsentDays
            // 
            this.lblAbsentDays.Location = new System.Drawing.Point(342, 254);
            this.lblAbsentDays.Name = "lblAbsentDays";
            this.lblAbsentDays.Size = new System.Drawing.Size(100, 13);
            this.lblAbsentDays.TabIndex = 122;
            this.lblAbsentDays.Text = "Total Absent Days :";
            // 
            // lblTotalAttendance
            // 
            this.lblTotalAttendance.Location = new System.Drawing.Point(342, 200);
            this.lblTotalAttendance.Name = "lblTotalAttendance";
            this.lblTotalAttendance.Size = new System.Drawing.Size(95, 16);
            this.lblTotalAttendance.TabIndex = 121;
            this.lblTotalAttendance.Text = "Total Attendance :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(120, 134);
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(341, 40);
            this.txtRemarks.TabIndex = 120;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(89, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "Note: Fields marked ( * ) are editable";
            // 
            // txtExtraDeduction
            // 
            this.txtExtraDeduction.Location = new System.Drawing.Point(388, 108);
            this.txtExtraDeduction.Name = "txtExtraDeduction";
            this.txtExtraDeduction.Size = new System.Drawing.Size(73, 20);
            this.txtExtraDeduction.TabIndex = 117;
            // 
            // txtBonus
            // 
            this.txtBonus.Location = new System.Drawing.Point(388, 39);
            this.txtBonus.Name = "txtBonus";
            this.txtBonus.Size = new System.Drawing.Size(73, 20);
            this.txtBonus.TabIndex = 116;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(15, 135);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(87, 13);
            this.lblRemark.TabIndex = 115;
            this.lblRemark.Text = "Remark :";
            // 
            // lblExtraDeduction
            // 
            this.lblExtraDeduction.Location = new System.Drawing.Point(208, 112);
            this.lblExtraDeduction.Name = "lblExtraDeduction";
            this.lblExtraDeduction.Size = new System.Drawing.Size(99, 13);
            this.lblExtraDeduction.TabIndex = 112;
            this.lblExtraDeduction.Text = "Extra Deductions :";
            // 
            // lblBonus
            // 
            this.lblBonus.Location = new System.Drawing.Point(208, 43);
            this.lblBonus.Name = "lblBonus";
            this.lblBonus.Size = new System.Drawing.Size(140, 13);
            this.lblBonus.TabIndex = 111;
            this.lblBonus.Text = "Extra Allowances / Bonus :";
            // 
            // txtSplAllowance
            // 
            this.txtSplAllowance.Enabled = false;
            this.txtSplAllowance.Location = new System.Drawing.Point(120, 108);
            this.txtSplAllowance.Name = "txtSplAllowance";
            this.txtSplAllowance.Size = new System.Drawing.Size(73, 20);
            this.txtSplAllowance.TabIndex = 110;
            // 
            // txtConveyance
            // 
            this.txtConveyance.Enabled = false;
            this.txtConveyance.Location = new System.Drawing.Point(120, 85);
            this.txtConveyance.Name = "txtConveyance";
            this.txtConveyance.Size = new System.Drawing.Size(73, 20);
            this.txtConveyance.TabIndex = 109;
            // 
            // txtCCA
            // 
            this.txtCCA.Enabled = false;
            this.txtCCA.Location = new System.Drawing.Point(120, 62);
            this.txtCCA.Name = "txtCCA";
            this.txtCCA.Size = new System.Drawing.Size(73, 20);
            this.txtCCA.TabIndex = 108;
            // 
            // txtHRA
            // 
            this.txtHRA.Enabled = false;
            this.txtHRA.Location = new System.Drawing.Point(120, 39);
            this.txtHRA.Name = "txtHRA";
            this.txtHRA.Size = new System.Drawing.Size(73, 20);
            this.txtHRA.TabIndex = 107;
            // 
            // lblSplAllowance
            // 
            this.lblSplAllowance.AutoSize = true;
            this.lblSplAllowance.Location = new System.Drawing.Point(14, 112);
            this.lblSplAllowance.Name = "lblSplAllowance";
            this.lblSplAllowance.Size = new System.Drawing.Size(100, 13);
            this.lblSplAllowance.TabIndex = 106;
            this.lblSplAllowance.Text = "Special Allowance :";
            // 
            // lblConveyance
            // 
            this.lblConveyance.AutoSize = true;
            this.lblConveyance.Location = new System.Drawing.Point(14, 89);
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.Size = new System.Drawing.Size(73, 13);
            this.lblConveyance.TabIndex = 105;
            this.lblConveyance.Text = "Conveyance :";
            // 
            // lblCCA
            // 
            this.lblCCA.AutoSize = true;
            this.lblCCA.Location = new System.Drawing.Point(14, 66);
            this.lblCCA.Name = "lblCCA";
            this.lblCCA.Size = new System.Drawing.Size(37, 13);
            this.lblCCA.TabIndex = 104;
            this.lblCCA.Text = "C.C.A.";
            // 
            // lblHRA
            // 
            this.lblHRA.AutoSize = true;
            this.lblHRA.Location = new System.Drawing.Point(13, 43);
            this.lblHRA.Name = "lblHRA";
            this.lblHRA.Size = new System.Drawing.Size(45, 13);
            this.lblHRA.TabIndex = 103;
            this.lblHRA.Text = "H.R.A. :";
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.Enabled = false;
            this.txtBasicSalary.Location = new System.Drawing.Point(120, 15);
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.Size = new System.Drawing.Size(73, 20);
            this.txtBasicSalary.TabIndex = 102;
            // 
            // lblBasicSalary
            // 
            this.lblBasicSalary.AutoSize = true;
            this.lblBasicSalary.Location = new System.Drawing.Point(13, 19);
            this.lblBasicSalary.Name = "lblBasicSalary";
            this.lblBasicSalary.Size = new System.Drawing.Size(71, 13);
            this.lblBasicSalary.TabIndex = 101;
            this.lblBasicSalary.Text = "Basic Salary :";
            // 
            // txtAbsent
            // 
            this.txtAbsent.Location = new System.Drawing.Point(388, 85);
            this.txtAbsent.Name = "txtAbsent";
            this.txtAbsent.Size = new System.Drawing.Size(73, 20);
            this.txtAbsent.TabIndex = 66;
            // 
            // txtAdvSalary
            // 
            this.txtAdvSalary.Location = new System.Drawing.Point(388, 62);
            this.txtAdvSalary.Name = "txtAdvSalary";
            this.txtAdvSalary.Size = new System.Drawing.Size(73, 20);
            this.txtAdvSalary.TabIndex = 65;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(168, 384);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 64;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblShowNetTotal
            // 
            this.lblShowNetTotal.AutoSize = true;
            this.lblShowNetTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowNetTotal.Location = new System.Drawing.Point(400, 333);
            this.lblShowNetTotal.Name = "lblShowNetTotal";
            this.lblShowNetTotal.Size = new System.Drawing.Size(0, 16);
            this.lblShowNetTotal.TabIndex = 62;
            // 
            // lblNetTotal
            // 
            this.lblNetTotal.AutoSize = true;
            this.lblNetTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetTotal.Location = new System.Drawing.Point(338, 333);
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.Size = new System.Drawing.Size(69, 16);
            this.lblNetTotal.TabIndex = 58;
            this.lblNetTotal.Text = "Net Total :";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(460, 328);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(59, 23);
            this.btnCalculate.TabIndex = 57;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 56;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAbsent
            // 
            this.lblAbsent.AutoSize = true;
            this.lblAbsent.Location = new System.Drawing.Point(208, 89);
            this.lblAbsent.Name = "lblAbsent";
            this.lblAbsent.Size = new System.Drawing.Size(141, 13);
            this.lblAbsent.TabIndex = 53;
            this.lblAbsent.Text = "Deduction for being absent :";
            // 
            // lblAdvSalary
            // 
            this.lblAdvSalary.AutoSize = true;
            this.lblAdvSalary.Location = new System.Drawing.Point(208, 66);
            this.lblAdvSalary.Name = "lblAdvSalary";
            this.lblAdvSalary.Size = new System.Drawing.Size(174, 13);
            this.lblAdvSalary.TabIndex = 51;
            this.lblAdvSalary.Text = "Deduction against advance salary :";
            // 
            // txtPaybleAmt
            // 
            this.txtPaybleAmt.Enabled = false;
            this.txtPaybleAmt.Location = new System.Drawing.Point(388, 15);
            this.txtPaybleAmt.Name = "txtPaybleAmt";
            this.txtPaybleAmt.Size = new System.Drawing.Size(73, 20);
            this.txtPaybleAmt.TabIndex = 48;
            // 
            // dgvDeduction
            // 
            this.dgvDeduction.AllowUserToAddRows = false;
            this.dgvDeduction.AllowUserToDeleteRows = false;
            this.dgvDeduction.AllowUserToResizeColumns = false;
            this.dgvDeduction.AllowUserToResizeRows = false;
            this.dgvDeduction.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDeduction.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDeduction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeduction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeduction.EnableHeadersVisualStyles = false;
            this.dgvDeduction.Location = new System.Drawing.Point(12, 198);
            this.dgvDeduction.Name = "dgvDeduction";
            this.dgvDeduction.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvDeduction.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDeduction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeduction.Size = new System.Drawing.Size(324, 153);
            this.dgvDeduction.TabIndex = 47;
            this.dgvDeduction.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeduction_CellClick);
            this.dgvDeduction.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeduction_CellDoubleClick);
            this.dgvDeduction.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeduction_CellValueChanged);
            this.dgvDeduction.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDeduction_CurrentCellDirtyStateChanged);
            this.dgvDeduction.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDeduction_DataError);
            this.dgvDeduction.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDeduction_EditingControlShowing);
            // 
            // lblDeduction
            // 
            this.lblDeduction.AutoSize = true;
            this.lblDeduction.Location = new System.Drawing.Point(14, 182);
            this.lblDeduction.Name = "lblDeduction";
            this.lblDeduction.Size = new System.Drawing.Size(62, 13);
            this.lblDeduction.TabIndex = 44;
            this.lblDeduction.Text = "Deduction :";
            // 
            // lblPaybleAmt
            // 
            this.lblPaybleAmt.AutoSize = true;
            this.lblPaybleAmt.Location = new System.Drawing.Point(208, 19);
            this.lblPaybleAmt.Name = "lblPaybleAmt";
            this.lblPaybleAmt.Size = new System.Drawing.Size(90, 13);
            this.lblPaybleAmt.TabIndex = 43;
            this.lblPaybleAmt.Text = "Payable Amount :";
            // 
            // ddlYear
            // 
            this.ddlYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ddlYear.Enabled = false;
            this.ddlYear.FormattingEnabled = true;
            this.ddlYear.Items.AddRange(new object[] {
            "Select",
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
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.ddlYear.Location = new System.Drawing.Point(248, 56);
            this.ddlYear.Name = "ddlYear";
            this.ddlYear.Size = new System.Drawing.Size(71, 21);
            this.ddlYear.TabIndex = 48;
            this.ddlYear.SelectedIndexChanged += new System.EventHandler(this.ddlYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(210, 60);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(35, 13);
            this.lblYear.TabIndex = 47;
            this.lblYear.Text = "Year :";
            // 
            // ddlMonth
            // 
            this.ddlMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ddlMonth.Enabled = false;
            this.ddlMonth.FormattingEnabled = true;
            this.ddlMonth.Items.AddRange(new object[] {
            "Select",
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.ddlMonth.Location = new System.Drawing.Point(113, 56);
            this.ddlMonth.Name = "ddlMonth";
            this.ddlMonth.Size = new System.Drawing.Size(91, 21);
            this.ddlMonth.TabIndex = 46;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(64, 59);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(43, 13);
            this.lblMonth.TabIndex = 45;
            this.lblMonth.Text = "Month :";
            // 
            // lblTrainerName
            // 
            this.lblTrainerName.AutoSize = true;
            this.lblTrainerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainerName.Location = new System.Drawing.Point(15, 14);
            this.lblTrainerName.Name = "lblTrainerName";
            this.lblTrainerName.Size = new System.Drawing.Size(80, 16);
            this.lblTrainerName.TabIndex = 49;
            this.lblTrainerName.Text = "Staff Name :";
            // 
            // lblShowTrainerName
            // 
            this.lblShowTrainerName.AutoSize = true;
            this.lblShowTrainerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowTrainerName.Location = new System.Drawing.Point(95, 15);
            this.lblShowTrainerName.Name = "lblShowTrainerName";
            this.lblShowTrainerName.Size = new System.Drawing.Size(0, 16);
            this.lblShowTrainerName.TabIndex = 50;
            // 
            // lblBatchName
            // 
            this.lblBatchName.AutoSize = true;
            this.lblBatchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchName.Location = new System.Drawing.Point(401, 15);
            this.lblBatchName.Name = "lblBatchName";
            this.lblBatchName.Size = new System.Drawing.Size(88, 16);
            this.lblBatchName.TabIndex = 51;
            this.lblBatchName.Text = "Batch Name :";
            this.lblBatchName.Visible = false;
            // 
            // lblshowBatchName
            // 
            this.lblshowBatchName.AutoSize = true;
            this.lblshowBatchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowBatchName.Location = new System.Drawing.Point(480, 16);
            this.lblshowBatchName.Name = "lblshowBatchName";
            this.lblshowBatchName.Size = new System.Drawing.Size(0, 16);
            this.lblshowBatchName.TabIndex = 52;
            this.lblshowBatchName.Visible = false;
            // 
            // lblShowPT
            // 
            this.lblShowPT.AutoSize = true;
            this.lblShowPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowPT.Location = new System.Drawing.Point(75, 37);
            this.lblShowPT.Name = "lblShowPT";
            this.lblShowPT.Size = new System.Drawing.Size(0, 16);
            this.lblShowPT.TabIndex = 113;
            // 
            // frmTrainerFixedSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(548, 500);
            this.Controls.Add(this.lblShowPT);
            this.Controls.Add(this.lblshowBatchName);
            this.Controls.Add(this.lblBatchName);
            this.Controls.Add(this.lblShowTrainerName);
            this.Controls.Add(this.lblTrainerName);
            this.Controls.Add(this.ddlYear);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.ddlMonth);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.grpbFixedSalary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTrainerFixedSalary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Staff Fixed Salary";
            this.Load += new System.EventHandler(this.TrainerFixedSalary_Load);
            this.grpbFixedSalary.ResumeLayout(false);
            this.grpbFixedSalary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeduction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpbFixedSalary;
        private SM.UserComponents.ComButton btnSave;
        private System.Windows.Forms.Label lblShowNetTotal;
        private System.Windows.Forms.Label lblNetTotal;
        private SM.UserComponents.ComButton btnCalculate;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.Label lblAbsent;
        private System.Windows.Forms.Label lblAdvSalary;
        private System.Windows.Forms.TextBox txtPaybleAmt;
        private System.Windows.Forms.DataGridView dgvDeduction;
        private System.Windows.Forms.Label lblDeduction;
        private System.Windows.Forms.Label lblPaybleAmt;
        private System.Windows.Forms.ComboBox ddlYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox ddlMonth;
        private System.Windows.Forms.Label lblMonth;
        private SM.UserComponents.ClsNumbers txtAdvSalary;
        private SM.UserComponents.ClsNumbers txtAbsent;
        private System.Windows.Forms.Label lblTrainerName;
        private System.Windows.Forms.Label lblShowTrainerName;
        private System.Windows.Forms.Label lblBatchName;
        private System.Windows.Forms.Label lblshowBatchName;
        private System.Windows.Forms.TextBox txtSplAllowance;
        private System.Windows.Forms.TextBox txtConveyance;
        private System.Windows.Forms.TextBox txtCCA;
        private System.Windows.Forms.TextBox txtHRA;
        private System.Windows.Forms.Label lblSplAllowance;
        private System.Windows.Forms.Label lblConveyance;
        private System.Windows.Forms.Label lblCCA;
        private System.Windows.Forms.Label lblHRA;
        private System.Windows.Forms.TextBox txtBasicSalary;
        private System.Windows.Forms.Label lblBasicSalary;
        private System.Windows.Forms.Label lblBonus;
        private System.Windows.Forms.Label lblExtraDeduction;
        private System.Windows.Forms.Label lblRemark;
        private SM.UserComponents.ClsNumbers txtBonus;
        private SM.UserComponents.ClsNumbers txtExtraDeduction;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.clsAlphaNumTbx txtRemarks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAbsentDays;
        private System.Windows.Forms.Label lblTotalAttendance;
        private System.Windows.Forms.TextBox txtPresentDays;
        private System.Windows.Forms.TextBox txtTotalAttendance;
        private System.Windows.Forms.TextBox txtAbsentDays;
        private System.Windows.Forms.Label lblShowPT;
    }
}
