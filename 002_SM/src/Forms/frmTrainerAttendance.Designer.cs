namespace SM.Forms
{
    partial class frmTrainerAttendance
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gdvFngrPrntSttng = new System.Windows.Forms.DataGridView();
            this.select1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblAttendanceFlag = new System.Windows.Forms.Label();
            this.lblInstructorName = new System.Windows.Forms.Label();
            this.dgvBatchWiseDur = new System.Windows.Forms.DataGridView();
            this.lblBatch = new System.Windows.Forms.Label();
            this.chkAllPresent = new System.Windows.Forms.CheckBox();
            this.dtTrainerAttendance = new System.Windows.Forms.DateTimePicker();
            this.gdvTrainerAttendance = new System.Windows.Forms.DataGridView();
            this.tPresent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.middlename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tduration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchWiseDuration = new System.Windows.Forms.DataGridViewButtonColumn();
            this.attendanceid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTrainerAttendance = new System.Windows.Forms.Label();
            this.lblHolidaychk = new System.Windows.Forms.Label();
            this.btnFromDevice = new SM.UserComponents.ComButton(this.components);
            this.btnClearDur = new SM.UserComponents.ComButton(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnSaveDur = new SM.UserComponents.ComButton(this.components);
            this.ddlBatch = new SM.UserComponents.ClsComboBox(this.components);
            this.btnAttClear = new SM.UserComponents.ComButton(this.components);
            this.btnAttSave = new SM.UserComponents.ComButton(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvFngrPrntSttng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchWiseDur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvTrainerAttendance)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblHolidaychk);
            this.groupBox1.Controls.Add(this.gdvFngrPrntSttng);
            this.groupBox1.Controls.Add(this.btnFromDevice);
            this.groupBox1.Controls.Add(this.lblAttendanceFlag);
            this.groupBox1.Controls.Add(this.lblInstructorName);
            this.groupBox1.Controls.Add(this.btnClearDur);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSaveDur);
            this.groupBox1.Controls.Add(this.dgvBatchWiseDur);
            this.groupBox1.Controls.Add(this.lblBatch);
            this.groupBox1.Controls.Add(this.ddlBatch);
            this.groupBox1.Controls.Add(this.chkAllPresent);
            this.groupBox1.Controls.Add(this.dtTrainerAttendance);
            this.groupBox1.Controls.Add(this.gdvTrainerAttendance);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnAttClear);
            this.groupBox1.Controls.Add(this.btnAttSave);
            this.groupBox1.Location = new System.Drawing.Point(2, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 319);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // gdvFngrPrntSttng
            // 
            this.gdvFngrPrntSttng.AllowUserToAddRows = false;
            this.gdvFngrPrntSttng.AllowUserToOrderColumns = true;
            this.gdvFngrPrntSttng.AllowUserToResizeRows = false;
            this.gdvFngrPrntSttng.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdvFngrPrntSttng.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdvFngrPrntSttng.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvFngrPrntSttng.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdvFngrPrntSttng.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdvFngrPrntSttng.DefaultCellStyle = dataGridViewCellStyle2;
            this.gdvFngrPrntSttng.EnableHeadersVisualStyles = false;
            this.gdvFngrPrntSttng.Location = new System.Drawing.Point(369, 14);
            this.gdvFngrPrntSttng.MultiSelect = false;
            this.gdvFngrPrntSttng.Name = "gdvFngrPrntSttng";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvFngrPrntSttng.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gdvFngrPrntSttng.RowHeadersVisible = false;
            this.gdvFngrPrntSttng.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.gdvFngrPrntSttng.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gdvFngrPrntSttng.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvFngrPrntSttng.Size = new System.Drawing.Size(181, 63);
            this.gdvFngrPrntSttng.TabIndex = 127;
            this.gdvFngrPrntSttng.Visible = false;
            this.gdvFngrPrntSttng.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvFngrPrntSttng_CellClick);
            // 
            // select1
            // 
            this.select1.HeaderText = "Select";
            this.select1.Name = "select1";
            // 
            // lblAttendanceFlag
            // 
            this.lblAttendanceFlag.AutoSize = true;
            this.lblAttendanceFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendanceFlag.ForeColor = System.Drawing.Color.Red;
            this.lblAttendanceFlag.Location = new System.Drawing.Point(170, 42);
            this.lblAttendanceFlag.Name = "lblAttendanceFlag";
            this.lblAttendanceFlag.Size = new System.Drawing.Size(121, 16);
            this.lblAttendanceFlag.TabIndex = 115;
            this.lblAttendanceFlag.Text = "Attendance Flag";
            this.lblAttendanceFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInstructorName
            // 
            this.lblInstructorName.Location = new System.Drawing.Point(466, 44);
            this.lblInstructorName.Name = "lblInstructorName";
            this.lblInstructorName.Size = new System.Drawing.Size(66, 13);
            this.lblInstructorName.TabIndex = 125;
            this.lblInstructorName.Text = "Staff Name :";
            this.lblInstructorName.Visible = false;
            // 
            // dgvBatchWiseDur
            // 
            this.dgvBatchWiseDur.AllowUserToAddRows = false;
            this.dgvBatchWiseDur.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvBatchWiseDur.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatchWiseDur.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBatchWiseDur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatchWiseDur.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBatchWiseDur.EnableHeadersVisualStyles = false;
            this.dgvBatchWiseDur.Location = new System.Drawing.Point(458, 83);
            this.dgvBatchWiseDur.Name = "dgvBatchWiseDur";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchWiseDur.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBatchWiseDur.RowHeadersVisible = false;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBatchWiseDur.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBatchWiseDur.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatchWiseDur.Size = new System.Drawing.Size(154, 177);
            this.dgvBatchWiseDur.TabIndex = 122;
            this.dgvBatchWiseDur.Visible = false;
            // 
            // lblBatch
            // 
            this.lblBatch.Location = new System.Drawing.Point(125, 44);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Size = new System.Drawing.Size(41, 13);
            this.lblBatch.TabIndex = 121;
            this.lblBatch.Text = "Batch :";
            this.lblBatch.Visible = false;
            // 
            // chkAllPresent
            // 
            this.chkAllPresent.AutoSize = true;
            this.chkAllPresent.Location = new System.Drawing.Point(9, 61);
            this.chkAllPresent.Name = "chkAllPresent";
            this.chkAllPresent.Size = new System.Drawing.Size(76, 17);
            this.chkAllPresent.TabIndex = 118;
            this.chkAllPresent.Text = "All Present";
            this.chkAllPresent.UseVisualStyleBackColor = true;
            this.chkAllPresent.CheckedChanged += new System.EventHandler(this.chkAllPresent_CheckedChanged_1);
            // 
            // dtTrainerAttendance
            // 
            this.dtTrainerAttendance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTrainerAttendance.Location = new System.Drawing.Point(170, 15);
            this.dtTrainerAttendance.Name = "dtTrainerAttendance";
            this.dtTrainerAttendance.Size = new System.Drawing.Size(107, 20);
            this.dtTrainerAttendance.TabIndex = 117;
            this.dtTrainerAttendance.ValueChanged += new System.EventHandler(this.dtTrainerAttendance_ValueChanged);
            // 
            // gdvTrainerAttendance
            // 
            this.gdvTrainerAttendance.AllowUserToAddRows = false;
            this.gdvTrainerAttendance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdvTrainerAttendance.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdvTrainerAttendance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gdvTrainerAttendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdvTrainerAttendance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tPresent,
            this.tID,
            this.firstName,
            this.middlename,
            this.lastName,
            this.tduration,
            this.BatchWiseDuration,
            this.attendanceid});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdvTrainerAttendance.DefaultCellStyle = dataGridViewCellStyle10;
            this.gdvTrainerAttendance.EnableHeadersVisualStyles = false;
            this.gdvTrainerAttendance.Location = new System.Drawing.Point(7, 83);
            this.gdvTrainerAttendance.MultiSelect = false;
            this.gdvTrainerAttendance.Name = "gdvTrainerAttendance";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvTrainerAttendance.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gdvTrainerAttendance.RowHeadersVisible = false;
            this.gdvTrainerAttendance.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.gdvTrainerAttendance.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.gdvTrainerAttendance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvTrainerAttendance.Size = new System.Drawing.Size(604, 178);
            this.gdvTrainerAttendance.TabIndex = 116;
            this.gdvTrainerAttendance.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvTrainerAttendance_CellValueChanged);
            this.gdvTrainerAttendance.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvTrainerAttendance_CellLeave);
            this.gdvTrainerAttendance.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvTrainerAttendance_CellEndEdit);
            this.gdvTrainerAttendance.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvTrainerAttendance_CellClick);
            this.gdvTrainerAttendance.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gdvTrainerAttendance_EditingControlShowing);
            this.gdvTrainerAttendance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gdvTrainerAttendance_KeyPress);
            this.gdvTrainerAttendance.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvTrainerAttendance_CellContentClick);
            // 
            // tPresent
            // 
            this.tPresent.DataPropertyName = "tPresent";
            this.tPresent.HeaderText = "Present";
            this.tPresent.Name = "tPresent";
            this.tPresent.ReadOnly = true;
            // 
            // tID
            // 
            this.tID.DataPropertyName = "tID";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tID.DefaultCellStyle = dataGridViewCellStyle13;
            this.tID.HeaderText = "TrainerID";
            this.tID.Name = "tID";
            this.tID.ReadOnly = true;
            // 
            // firstName
            // 
            this.firstName.DataPropertyName = "firstName";
            this.firstName.HeaderText = "First Name";
            this.firstName.Name = "firstName";
            this.firstName.ReadOnly = true;
            // 
            // middlename
            // 
            this.middlename.DataPropertyName = "middlename";
            this.middlename.HeaderText = "Middle Name";
            this.middlename.Name = "middlename";
            this.middlename.ReadOnly = true;
            this.middlename.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lastName
            // 
            this.lastName.DataPropertyName = "lastName";
            this.lastName.HeaderText = "Last Name";
            this.lastName.Name = "lastName";
            this.lastName.ReadOnly = true;
            // 
            // tduration
            // 
            this.tduration.DataPropertyName = "tduration";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tduration.DefaultCellStyle = dataGridViewCellStyle14;
            this.tduration.HeaderText = "Duration (Hrs.)";
            this.tduration.MaxInputLength = 5;
            this.tduration.Name = "tduration";
            this.tduration.ReadOnly = true;
            this.tduration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tduration.Visible = false;
            // 
            // BatchWiseDuration
            // 
            this.BatchWiseDuration.DataPropertyName = "BatchWiseDuration";
            this.BatchWiseDuration.HeaderText = "Section Wise Duration";
            this.BatchWiseDuration.Name = "BatchWiseDuration";
            this.BatchWiseDuration.Text = "Set Duration";
            this.BatchWiseDuration.Visible = false;
            // 
            // attendanceid
            // 
            this.attendanceid.DataPropertyName = "tAttendanceId";
            this.attendanceid.HeaderText = "AttendanceId";
            this.attendanceid.Name = "attendanceid";
            this.attendanceid.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(125, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 112;
            this.label3.Text = "Date :";
            // 
            // lblTrainerAttendance
            // 
            this.lblTrainerAttendance.AutoSize = true;
            this.lblTrainerAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainerAttendance.Location = new System.Drawing.Point(251, 4);
            this.lblTrainerAttendance.Name = "lblTrainerAttendance";
            this.lblTrainerAttendance.Size = new System.Drawing.Size(147, 20);
            this.lblTrainerAttendance.TabIndex = 111;
            this.lblTrainerAttendance.Text = "Staff Attendance";
            // 
            // lblHolidaychk
            // 
            this.lblHolidaychk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHolidaychk.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblHolidaychk.Location = new System.Drawing.Point(167, 65);
            this.lblHolidaychk.Name = "lblHolidaychk";
            this.lblHolidaychk.Size = new System.Drawing.Size(196, 13);
            this.lblHolidaychk.TabIndex = 133;
            // 
            // btnFromDevice
            // 
            this.btnFromDevice.BackColor = System.Drawing.Color.Transparent;
            this.btnFromDevice.Location = new System.Drawing.Point(283, 14);
            this.btnFromDevice.Name = "btnFromDevice";
            this.btnFromDevice.Size = new System.Drawing.Size(80, 21);
            this.btnFromDevice.TabIndex = 126;
            this.btnFromDevice.Text = "From Device";
            this.btnFromDevice.UseVisualStyleBackColor = false;
            this.btnFromDevice.Visible = false;
            this.btnFromDevice.Click += new System.EventHandler(this.btnFromDevice_Click);
            // 
            // btnClearDur
            // 
            this.btnClearDur.Location = new System.Drawing.Point(536, 267);
            this.btnClearDur.Name = "btnClearDur";
            this.btnClearDur.Size = new System.Drawing.Size(75, 23);
            this.btnClearDur.TabIndex = 124;
            this.btnClearDur.Text = "Clear Hours";
            this.btnClearDur.UseVisualStyleBackColor = true;
            this.btnClearDur.Visible = false;
            this.btnClearDur.Click += new System.EventHandler(this.btnClearDur_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(273, 267);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 21);
            this.btnClose.TabIndex = 119;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveDur
            // 
            this.btnSaveDur.Location = new System.Drawing.Point(458, 266);
            this.btnSaveDur.Name = "btnSaveDur";
            this.btnSaveDur.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDur.TabIndex = 123;
            this.btnSaveDur.Text = "Save Hours";
            this.btnSaveDur.UseVisualStyleBackColor = true;
            this.btnSaveDur.Visible = false;
            this.btnSaveDur.Click += new System.EventHandler(this.btnSaveDur_Click);
            // 
            // ddlBatch
            // 
            this.ddlBatch.FormattingEnabled = true;
            this.ddlBatch.Location = new System.Drawing.Point(169, 41);
            this.ddlBatch.Name = "ddlBatch";
            this.ddlBatch.Size = new System.Drawing.Size(110, 21);
            this.ddlBatch.TabIndex = 120;
            this.ddlBatch.Visible = false;
            this.ddlBatch.SelectedIndexChanged += new System.EventHandler(this.ddlBatch_SelectedIndexChanged);
            // 
            // btnAttClear
            // 
            this.btnAttClear.BackColor = System.Drawing.Color.Transparent;
            this.btnAttClear.Location = new System.Drawing.Point(204, 267);
            this.btnAttClear.Name = "btnAttClear";
            this.btnAttClear.Size = new System.Drawing.Size(61, 21);
            this.btnAttClear.TabIndex = 114;
            this.btnAttClear.Text = "Clear";
            this.btnAttClear.UseVisualStyleBackColor = false;
            this.btnAttClear.Click += new System.EventHandler(this.btnAttClear_Click_1);
            // 
            // btnAttSave
            // 
            this.btnAttSave.BackColor = System.Drawing.Color.Transparent;
            this.btnAttSave.Location = new System.Drawing.Point(135, 267);
            this.btnAttSave.Name = "btnAttSave";
            this.btnAttSave.Size = new System.Drawing.Size(61, 21);
            this.btnAttSave.TabIndex = 113;
            this.btnAttSave.Text = "Save";
            this.btnAttSave.UseVisualStyleBackColor = false;
            this.btnAttSave.Click += new System.EventHandler(this.btnAttSave_Click_1);
            // 
            // frmTrainerAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTrainerAttendance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTrainerAttendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmTrainerAttendance";
            this.Deactivate += new System.EventHandler(this.frmTrainerAttendance_Deactivate);
            this.Load += new System.EventHandler(this.frmTrainerAttendance_Load);
            this.Resize += new System.EventHandler(this.frmTrainerAttendance_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvFngrPrntSttng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchWiseDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvTrainerAttendance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAllPresent;
        private System.Windows.Forms.DateTimePicker dtTrainerAttendance;
        private System.Windows.Forms.DataGridView gdvTrainerAttendance;
        private System.Windows.Forms.Label lblAttendanceFlag;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ComButton btnAttClear;
        private SM.UserComponents.ComButton btnAttSave;
        private System.Windows.Forms.Label lblTrainerAttendance;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ClsComboBox ddlBatch;
        private System.Windows.Forms.Label lblBatch;
        private System.Windows.Forms.DataGridView dgvBatchWiseDur;
        private SM.UserComponents.ComButton btnClearDur;
        private SM.UserComponents.ComButton btnSaveDur;
        private System.Windows.Forms.Label lblInstructorName;
        private SM.UserComponents.ComButton btnFromDevice;
        private System.Windows.Forms.DataGridView gdvFngrPrntSttng;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tPresent;
        private System.Windows.Forms.DataGridViewTextBoxColumn tID;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn middlename;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn tduration;
        private System.Windows.Forms.DataGridViewButtonColumn BatchWiseDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn attendanceid;
        private System.Windows.Forms.Label lblHolidaychk;
    }
}
