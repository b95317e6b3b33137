namespace SM.Forms
{
    partial class frmStudentStaffSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentStaffSearch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.RegId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkSelect1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSearchCriteria = new System.Windows.Forms.Panel();
            this.pnlStaff = new System.Windows.Forms.Panel();
            this.pnlStudent = new System.Windows.Forms.Panel();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.cboClassOtherFee = new SM.UserComponents.ClsComboBox(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBarcode = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBarcodeSearch = new System.Windows.Forms.TextBox();
            this.rdbContact = new System.Windows.Forms.RadioButton();
            this.rdbAdmNo = new System.Windows.Forms.RadioButton();
            this.rdbName = new System.Windows.Forms.RadioButton();
            this.pnlSearchBottom = new System.Windows.Forms.Panel();
            this.txtNameSearch_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblHeaderText = new System.Windows.Forms.Label();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkSelect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlSearchCriteria.SuspendLayout();
            this.pnlStudent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBarcode.SuspendLayout();
            this.pnlSearchBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(484, 461);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.dgvSearch);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 117);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(484, 308);
            this.pnlMiddle.TabIndex = 2;
            // 
            // dgvSearch
            // 
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToResizeRows = false;
            this.dgvSearch.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegId,
            this.SrNo,
            this.lnkSelect1,
            this.RegName,
            this.RegNo,
            this.IsRegister});
            this.dgvSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSearch.EnableHeadersVisualStyles = false;
            this.dgvSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvSearch.Location = new System.Drawing.Point(0, 0);
            this.dgvSearch.Name = "dgvSearch";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSearch.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSearch.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSearch.Size = new System.Drawing.Size(484, 308);
            this.dgvSearch.TabIndex = 11;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // RegId
            // 
            this.RegId.DataPropertyName = "RegId";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.RegId.DefaultCellStyle = dataGridViewCellStyle4;
            this.RegId.Frozen = true;
            this.RegId.HeaderText = "RegId";
            this.RegId.MaxInputLength = 6;
            this.RegId.Name = "RegId";
            this.RegId.ReadOnly = true;
            this.RegId.Visible = false;
            // 
            // SrNo
            // 
            this.SrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.SrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.SrNo.Frozen = true;
            this.SrNo.HeaderText = "Sr. No";
            this.SrNo.Name = "SrNo";
            this.SrNo.ReadOnly = true;
            this.SrNo.Width = 50;
            // 
            // lnkSelect1
            // 
            this.lnkSelect1.DataPropertyName = "Select";
            this.lnkSelect1.Frozen = true;
            this.lnkSelect1.HeaderText = "Select";
            this.lnkSelect1.MinimumWidth = 60;
            this.lnkSelect1.Name = "lnkSelect1";
            this.lnkSelect1.ReadOnly = true;
            this.lnkSelect1.Width = 60;
            // 
            // RegName
            // 
            this.RegName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RegName.DataPropertyName = "RegName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.RegName.DefaultCellStyle = dataGridViewCellStyle6;
            this.RegName.HeaderText = "Name";
            this.RegName.MinimumWidth = 60;
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            this.RegName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // RegNo
            // 
            this.RegNo.DataPropertyName = "RegNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.NullValue = "0";
            this.RegNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.RegNo.HeaderText = "Registration No.";
            this.RegNo.MaxInputLength = 7;
            this.RegNo.MinimumWidth = 60;
            this.RegNo.Name = "RegNo";
            this.RegNo.ReadOnly = true;
            this.RegNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IsRegister
            // 
            this.IsRegister.DataPropertyName = "Reg";
            this.IsRegister.HeaderText = "IsRegister";
            this.IsRegister.Name = "IsRegister";
            this.IsRegister.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 425);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(484, 36);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom))));
            this.btnCancel.Location = new System.Drawing.Point(216, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 22);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlSearchCriteria);
            this.pnlTop.Controls.Add(this.pnlSearchBottom);
            this.pnlTop.Controls.Add(this.lblHeaderText);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(484, 117);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlSearchCriteria
            // 
            this.pnlSearchCriteria.Controls.Add(this.pnlStaff);
            this.pnlSearchCriteria.Controls.Add(this.pnlStudent);
            this.pnlSearchCriteria.Controls.Add(this.panel1);
            this.pnlSearchCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearchCriteria.Location = new System.Drawing.Point(0, 21);
            this.pnlSearchCriteria.Name = "pnlSearchCriteria";
            this.pnlSearchCriteria.Size = new System.Drawing.Size(484, 62);
            this.pnlSearchCriteria.TabIndex = 2;
            // 
            // pnlStaff
            // 
            this.pnlStaff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStaff.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStaff.Location = new System.Drawing.Point(0, 56);
            this.pnlStaff.Name = "pnlStaff";
            this.pnlStaff.Size = new System.Drawing.Size(484, 10);
            this.pnlStaff.TabIndex = 159;
            this.pnlStaff.Visible = false;
            // 
            // pnlStudent
            // 
            this.pnlStudent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStudent.Controls.Add(this.cboSection);
            this.pnlStudent.Controls.Add(this.label1);
            this.pnlStudent.Controls.Add(this.label93);
            this.pnlStudent.Controls.Add(this.cboClassOtherFee);
            this.pnlStudent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStudent.Location = new System.Drawing.Point(0, 27);
            this.pnlStudent.Name = "pnlStudent";
            this.pnlStudent.Size = new System.Drawing.Size(484, 29);
            this.pnlStudent.TabIndex = 158;
            this.pnlStudent.Visible = false;
            // 
            // cboSection
            // 
            this.cboSection.BackColor = System.Drawing.Color.White;
            this.cboSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection.ForeColor = System.Drawing.Color.Black;
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(209, 3);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(111, 21);
            this.cboSection.TabIndex = 158;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(158, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 159;
            this.label1.Text = "Section :";
            // 
            // label93
            // 
            this.label93.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label93.Location = new System.Drawing.Point(16, 6);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(38, 13);
            this.label93.TabIndex = 157;
            this.label93.Text = "Class :";
            // 
            // cboClassOtherFee
            // 
            this.cboClassOtherFee.BackColor = System.Drawing.Color.White;
            this.cboClassOtherFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassOtherFee.ForeColor = System.Drawing.Color.Black;
            this.cboClassOtherFee.FormattingEnabled = true;
            this.cboClassOtherFee.Location = new System.Drawing.Point(55, 3);
            this.cboClassOtherFee.Name = "cboClassOtherFee";
            this.cboClassOtherFee.Size = new System.Drawing.Size(86, 21);
            this.cboClassOtherFee.TabIndex = 156;
            this.cboClassOtherFee.SelectedIndexChanged += new System.EventHandler(this.cboClassOtherFee_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnlBarcode);
            this.panel1.Controls.Add(this.rdbContact);
            this.panel1.Controls.Add(this.rdbAdmNo);
            this.panel1.Controls.Add(this.rdbName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.panel1.Size = new System.Drawing.Size(484, 27);
            this.panel1.TabIndex = 156;
            // 
            // pnlBarcode
            // 
            this.pnlBarcode.Controls.Add(this.label26);
            this.pnlBarcode.Controls.Add(this.txtBarcodeSearch);
            this.pnlBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBarcode.Location = new System.Drawing.Point(292, 1);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.Size = new System.Drawing.Size(185, 23);
            this.pnlBarcode.TabIndex = 159;
            this.pnlBarcode.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(1, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 13);
            this.label26.TabIndex = 109;
            this.label26.Text = "      Barcode No. :";
            // 
            // txtBarcodeSearch
            // 
            this.txtBarcodeSearch.BackColor = System.Drawing.SystemColors.Info;
            this.txtBarcodeSearch.Location = new System.Drawing.Point(90, 1);
            this.txtBarcodeSearch.MaxLength = 13;
            this.txtBarcodeSearch.Name = "txtBarcodeSearch";
            this.txtBarcodeSearch.Size = new System.Drawing.Size(94, 20);
            this.txtBarcodeSearch.TabIndex = 151;
            this.txtBarcodeSearch.TextChanged += new System.EventHandler(this.txtBarcodeSearch_TextChanged);
            this.txtBarcodeSearch.Enter += new System.EventHandler(this.txtBarcodeSearch_Enter);
            // 
            // rdbContact
            // 
            this.rdbContact.AutoSize = true;
            this.rdbContact.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbContact.Location = new System.Drawing.Point(148, 1);
            this.rdbContact.Name = "rdbContact";
            this.rdbContact.Size = new System.Drawing.Size(62, 23);
            this.rdbContact.TabIndex = 158;
            this.rdbContact.TabStop = true;
            this.rdbContact.Text = "Contact";
            this.rdbContact.UseVisualStyleBackColor = true;
            this.rdbContact.CheckedChanged += new System.EventHandler(this.rdb_CheckChanged);
            // 
            // rdbAdmNo
            // 
            this.rdbAdmNo.AutoSize = true;
            this.rdbAdmNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbAdmNo.Location = new System.Drawing.Point(58, 1);
            this.rdbAdmNo.Name = "rdbAdmNo";
            this.rdbAdmNo.Size = new System.Drawing.Size(90, 23);
            this.rdbAdmNo.TabIndex = 158;
            this.rdbAdmNo.Text = "Adm / GR No";
            this.rdbAdmNo.UseVisualStyleBackColor = true;
            this.rdbAdmNo.CheckedChanged += new System.EventHandler(this.rdb_CheckChanged);
            // 
            // rdbName
            // 
            this.rdbName.AutoSize = true;
            this.rdbName.Checked = true;
            this.rdbName.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbName.Location = new System.Drawing.Point(5, 1);
            this.rdbName.Name = "rdbName";
            this.rdbName.Size = new System.Drawing.Size(53, 23);
            this.rdbName.TabIndex = 157;
            this.rdbName.TabStop = true;
            this.rdbName.Text = "Name";
            this.rdbName.UseVisualStyleBackColor = true;
            this.rdbName.CheckedChanged += new System.EventHandler(this.rdb_CheckChanged);
            // 
            // pnlSearchBottom
            // 
            this.pnlSearchBottom.Controls.Add(this.txtNameSearch_HR);
            this.pnlSearchBottom.Controls.Add(this.pbSearch);
            this.pnlSearchBottom.Controls.Add(this.lblName);
            this.pnlSearchBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSearchBottom.Location = new System.Drawing.Point(0, 83);
            this.pnlSearchBottom.Name = "pnlSearchBottom";
            this.pnlSearchBottom.Padding = new System.Windows.Forms.Padding(5, 1, 5, 3);
            this.pnlSearchBottom.Size = new System.Drawing.Size(484, 34);
            this.pnlSearchBottom.TabIndex = 1;
            // 
            // txtNameSearch_HR
            // 
            this.txtNameSearch_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameSearch_HR.Location = new System.Drawing.Point(102, 1);
            this.txtNameSearch_HR.MaxLength = 20;
            this.txtNameSearch_HR.Name = "txtNameSearch_HR";
            this.txtNameSearch_HR.Size = new System.Drawing.Size(359, 20);
            this.txtNameSearch_HR.TabIndex = 161;
            this.txtNameSearch_HR.TextChanged += new System.EventHandler(this.txtNameSearch_HR_TextChanged);
            // 
            // pbSearch
            // 
            this.pbSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch.Image")));
            this.pbSearch.Location = new System.Drawing.Point(461, 1);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(18, 30);
            this.pbSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearch.TabIndex = 160;
            this.pbSearch.TabStop = false;
            this.pbSearch.Click += new System.EventHandler(this.pbSearch_Click);
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Location = new System.Drawing.Point(5, 1);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(97, 30);
            this.lblName.TabIndex = 158;
            this.lblName.Text = "Name :";
            // 
            // lblHeaderText
            // 
            this.lblHeaderText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderText.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderText.Name = "lblHeaderText";
            this.lblHeaderText.Size = new System.Drawing.Size(484, 21);
            this.lblHeaderText.TabIndex = 0;
            this.lblHeaderText.Text = "label1";
            this.lblHeaderText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.Id.DefaultCellStyle = dataGridViewCellStyle8;
            this.Id.Frozen = true;
            this.Id.HeaderText = "Id";
            this.Id.MaxInputLength = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SrNo";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sr. No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // lnkSelect
            // 
            this.lnkSelect.Frozen = true;
            this.lnkSelect.HeaderText = "Select";
            this.lnkSelect.Name = "lnkSelect";
            this.lnkSelect.ReadOnly = true;
            // 
            // RegistrationNo
            // 
            this.RegistrationNo.DataPropertyName = "RegistrationNo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.NullValue = "0";
            this.RegistrationNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.RegistrationNo.HeaderText = "Registration No.";
            this.RegistrationNo.MaxInputLength = 7;
            this.RegistrationNo.MinimumWidth = 100;
            this.RegistrationNo.Name = "RegistrationNo";
            this.RegistrationNo.ReadOnly = true;
            this.RegistrationNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmStudentStaffSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmStudentStaffSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student / Staff Search";
            this.Load += new System.EventHandler(this.frmHostel_StudentStaffSearch_Load);
            this.Resize += new System.EventHandler(this.frmHostel_StudentStaffSearch_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlSearchCriteria.ResumeLayout(false);
            this.pnlStudent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            this.pnlSearchBottom.ResumeLayout(false);
            this.pnlSearchBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn lnkSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationNo;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label lblHeaderText;
        private System.Windows.Forms.Panel pnlSearchBottom;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox pbSearch;
        private SM.UserComponents.clsAlphaNumTbx txtNameSearch_HR;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrNo;
        private System.Windows.Forms.DataGridViewLinkColumn lnkSelect1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRegister;
        private System.Windows.Forms.Panel pnlSearchCriteria;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbContact;
        private System.Windows.Forms.RadioButton rdbAdmNo;
        private System.Windows.Forms.RadioButton rdbName;
        private System.Windows.Forms.Panel pnlStaff;
        private System.Windows.Forms.Panel pnlStudent;
        private System.Windows.Forms.Label label93;
        private SM.UserComponents.ClsComboBox cboClassOtherFee;
        private System.Windows.Forms.Panel pnlBarcode;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtBarcodeSearch;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.ClsComboBox cboSection;
    }
}
