namespace SM.Forms
{
    partial class frmVisitorManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitorManagement));
            this.tcVisitorManagement = new System.Windows.Forms.TabControl();
            this.tpVisitorManagement = new System.Windows.Forms.TabPage();
            this.pnlMain_HR = new System.Windows.Forms.Panel();
            this.scHostelRegister = new System.Windows.Forms.SplitContainer();
            this.gbVisitorManagement = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtVisitingPurpose = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtContactNo = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtVisitorName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label53 = new System.Windows.Forms.Label();
            this.lblAllotted = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.dtpOutDateTime = new System.Windows.Forms.DateTimePicker();
            this.dtpInDateTime = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.pnlRegType_HR = new System.Windows.Forms.Panel();
            this.txtVisiting = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pbSearch_HR = new System.Windows.Forms.PictureBox();
            this.pnlRegTop = new System.Windows.Forms.Panel();
            this.rbtnStaff_HR = new System.Windows.Forms.RadioButton();
            this.rbtnStudent_HR = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.chkOutDateTime = new System.Windows.Forms.CheckBox();
            this.dgvVisitorManagement = new System.Windows.Forms.DataGridView();
            this.VisitorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visiting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitingPurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtNameSearch_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnInactive_HR = new System.Windows.Forms.RadioButton();
            this.rbtnActive_HR = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPrintPass = new SM.UserComponents.ComButton(this.components);
            this.btnDelete_HR = new SM.UserComponents.ComButton(this.components);
            this.btnClear_HR = new SM.UserComponents.ComButton(this.components);
            this.btnSave_HR = new SM.UserComponents.ComButton(this.components);
            this.tcVisitorManagement.SuspendLayout();
            this.tpVisitorManagement.SuspendLayout();
            this.pnlMain_HR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scHostelRegister)).BeginInit();
            this.scHostelRegister.Panel1.SuspendLayout();
            this.scHostelRegister.Panel2.SuspendLayout();
            this.scHostelRegister.SuspendLayout();
            this.gbVisitorManagement.SuspendLayout();
            this.pnlRegType_HR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch_HR)).BeginInit();
            this.pnlRegTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVisitorManagement)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcVisitorManagement
            // 
            this.tcVisitorManagement.Controls.Add(this.tpVisitorManagement);
            this.tcVisitorManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcVisitorManagement.Location = new System.Drawing.Point(0, 0);
            this.tcVisitorManagement.Name = "tcVisitorManagement";
            this.tcVisitorManagement.SelectedIndex = 0;
            this.tcVisitorManagement.Size = new System.Drawing.Size(630, 540);
            this.tcVisitorManagement.TabIndex = 0;
            // 
            // tpVisitorManagement
            // 
            this.tpVisitorManagement.Controls.Add(this.pnlMain_HR);
            this.tpVisitorManagement.Location = new System.Drawing.Point(4, 22);
            this.tpVisitorManagement.Name = "tpVisitorManagement";
            this.tpVisitorManagement.Size = new System.Drawing.Size(622, 514);
            this.tpVisitorManagement.TabIndex = 2;
            this.tpVisitorManagement.Text = "Visitor Management";
            this.tpVisitorManagement.UseVisualStyleBackColor = true;
            // 
            // pnlMain_HR
            // 
            this.pnlMain_HR.Controls.Add(this.scHostelRegister);
            this.pnlMain_HR.Controls.Add(this.panel7);
            this.pnlMain_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain_HR.Location = new System.Drawing.Point(0, 0);
            this.pnlMain_HR.Name = "pnlMain_HR";
            this.pnlMain_HR.Size = new System.Drawing.Size(622, 514);
            this.pnlMain_HR.TabIndex = 2;
            // 
            // scHostelRegister
            // 
            this.scHostelRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scHostelRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHostelRegister.Location = new System.Drawing.Point(0, 0);
            this.scHostelRegister.Name = "scHostelRegister";
            // 
            // scHostelRegister.Panel1
            // 
            this.scHostelRegister.Panel1.Controls.Add(this.gbVisitorManagement);
            // 
            // scHostelRegister.Panel2
            // 
            this.scHostelRegister.Panel2.Controls.Add(this.dgvVisitorManagement);
            this.scHostelRegister.Panel2.Controls.Add(this.panel6);
            this.scHostelRegister.Size = new System.Drawing.Size(622, 474);
            this.scHostelRegister.SplitterDistance = 347;
            this.scHostelRegister.TabIndex = 0;
            // 
            // gbVisitorManagement
            // 
            this.gbVisitorManagement.Controls.Add(this.label1);
            this.gbVisitorManagement.Controls.Add(this.label20);
            this.gbVisitorManagement.Controls.Add(this.label22);
            this.gbVisitorManagement.Controls.Add(this.txtVisitingPurpose);
            this.gbVisitorManagement.Controls.Add(this.txtRemarks);
            this.gbVisitorManagement.Controls.Add(this.txtContactNo);
            this.gbVisitorManagement.Controls.Add(this.txtAddress);
            this.gbVisitorManagement.Controls.Add(this.txtVisitorName);
            this.gbVisitorManagement.Controls.Add(this.label53);
            this.gbVisitorManagement.Controls.Add(this.lblAllotted);
            this.gbVisitorManagement.Controls.Add(this.label30);
            this.gbVisitorManagement.Controls.Add(this.label39);
            this.gbVisitorManagement.Controls.Add(this.label38);
            this.gbVisitorManagement.Controls.Add(this.label36);
            this.gbVisitorManagement.Controls.Add(this.label35);
            this.gbVisitorManagement.Controls.Add(this.dtpOutDateTime);
            this.gbVisitorManagement.Controls.Add(this.dtpInDateTime);
            this.gbVisitorManagement.Controls.Add(this.label26);
            this.gbVisitorManagement.Controls.Add(this.pnlRegType_HR);
            this.gbVisitorManagement.Controls.Add(this.label21);
            this.gbVisitorManagement.Controls.Add(this.label23);
            this.gbVisitorManagement.Controls.Add(this.label27);
            this.gbVisitorManagement.Controls.Add(this.label28);
            this.gbVisitorManagement.Controls.Add(this.chkOutDateTime);
            this.gbVisitorManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbVisitorManagement.Location = new System.Drawing.Point(0, 0);
            this.gbVisitorManagement.Name = "gbVisitorManagement";
            this.gbVisitorManagement.Size = new System.Drawing.Size(345, 377);
            this.gbVisitorManagement.TabIndex = 0;
            this.gbVisitorManagement.TabStop = false;
            this.gbVisitorManagement.Text = "Visitor Management";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 355);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 19);
            this.label1.TabIndex = 167;
            this.label1.Text = "*Note  :  Visitor details will get deleted automatically after 90 days.";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(7, 209);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 13);
            this.label20.TabIndex = 166;
            this.label20.Text = "Visiting Purpose :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(0, 209);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 13);
            this.label22.TabIndex = 165;
            this.label22.Text = "*";
            // 
            // txtVisitingPurpose
            // 
            this.txtVisitingPurpose.Location = new System.Drawing.Point(96, 203);
            this.txtVisitingPurpose.MaxLength = 250;
            this.txtVisitingPurpose.Multiline = true;
            this.txtVisitingPurpose.Name = "txtVisitingPurpose";
            this.txtVisitingPurpose.Size = new System.Drawing.Size(249, 43);
            this.txtVisitingPurpose.TabIndex = 5;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(96, 115);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(246, 23);
            this.txtRemarks.TabIndex = 3;
            // 
            // txtContactNo
            // 
            this.txtContactNo.Location = new System.Drawing.Point(96, 89);
            this.txtContactNo.MaxLength = 20;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(120, 20);
            this.txtContactNo.TabIndex = 2;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(96, 41);
            this.txtAddress.MaxLength = 250;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(246, 43);
            this.txtAddress.TabIndex = 1;
            // 
            // txtVisitorName
            // 
            this.txtVisitorName.Location = new System.Drawing.Point(96, 18);
            this.txtVisitorName.MaxLength = 250;
            this.txtVisitorName.Name = "txtVisitorName";
            this.txtVisitorName.Size = new System.Drawing.Size(247, 20);
            this.txtVisitorName.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(9, 118);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(83, 30);
            this.label53.TabIndex = 159;
            this.label53.Text = "Remarks :";
            // 
            // lblAllotted
            // 
            this.lblAllotted.AutoSize = true;
            this.lblAllotted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllotted.ForeColor = System.Drawing.Color.Red;
            this.lblAllotted.Location = new System.Drawing.Point(-1, 87);
            this.lblAllotted.Name = "lblAllotted";
            this.lblAllotted.Size = new System.Drawing.Size(13, 15);
            this.lblAllotted.TabIndex = 157;
            this.lblAllotted.Text = "*";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 176);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 13);
            this.label30.TabIndex = 156;
            this.label30.Text = "Visiting :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(1, 176);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(11, 13);
            this.label39.TabIndex = 155;
            this.label39.Text = "*";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 89);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(83, 13);
            this.label38.TabIndex = 154;
            this.label38.Text = "Contact No. :";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(263, 282);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(11, 13);
            this.label36.TabIndex = 152;
            this.label36.Text = "*";
            this.label36.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(2, 254);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 13);
            this.label35.TabIndex = 150;
            this.label35.Text = "*";
            // 
            // dtpOutDateTime
            // 
            this.dtpOutDateTime.CustomFormat = "";
            this.dtpOutDateTime.Enabled = false;
            this.dtpOutDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOutDateTime.Location = new System.Drawing.Point(96, 278);
            this.dtpOutDateTime.Name = "dtpOutDateTime";
            this.dtpOutDateTime.Size = new System.Drawing.Size(161, 20);
            this.dtpOutDateTime.TabIndex = 7;
            this.dtpOutDateTime.Value = new System.DateTime(2016, 8, 25, 0, 0, 0, 0);
            this.dtpOutDateTime.ValueChanged += new System.EventHandler(this.dtpOutDateTime_ValueChanged);
            // 
            // dtpInDateTime
            // 
            this.dtpInDateTime.CustomFormat = "";
            this.dtpInDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInDateTime.Location = new System.Drawing.Point(96, 252);
            this.dtpInDateTime.Name = "dtpInDateTime";
            this.dtpInDateTime.Size = new System.Drawing.Size(161, 20);
            this.dtpInDateTime.TabIndex = 6;
            this.dtpInDateTime.Value = new System.DateTime(2016, 8, 25, 0, 0, 0, 0);
            this.dtpInDateTime.ValueChanged += new System.EventHandler(this.dtpInDateTime_ValueChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 253);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 13);
            this.label26.TabIndex = 143;
            this.label26.Text = "In Date/Time :";
            // 
            // pnlRegType_HR
            // 
            this.pnlRegType_HR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRegType_HR.Controls.Add(this.txtVisiting);
            this.pnlRegType_HR.Controls.Add(this.pbSearch_HR);
            this.pnlRegType_HR.Controls.Add(this.pnlRegTop);
            this.pnlRegType_HR.Location = new System.Drawing.Point(96, 150);
            this.pnlRegType_HR.Name = "pnlRegType_HR";
            this.pnlRegType_HR.Size = new System.Drawing.Size(243, 47);
            this.pnlRegType_HR.TabIndex = 4;
            // 
            // txtVisiting
            // 
            this.txtVisiting.BackColor = System.Drawing.Color.Silver;
            this.txtVisiting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVisiting.Location = new System.Drawing.Point(0, 21);
            this.txtVisiting.MaxLength = 50;
            this.txtVisiting.Multiline = true;
            this.txtVisiting.Name = "txtVisiting";
            this.txtVisiting.ReadOnly = true;
            this.txtVisiting.Size = new System.Drawing.Size(225, 26);
            this.txtVisiting.TabIndex = 0;
            this.txtVisiting.Click += new System.EventHandler(this.txtVisiting_Click);
            // 
            // pbSearch_HR
            // 
            this.pbSearch_HR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearch_HR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearch_HR.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch_HR.Image")));
            this.pbSearch_HR.Location = new System.Drawing.Point(225, 21);
            this.pbSearch_HR.Name = "pbSearch_HR";
            this.pbSearch_HR.Size = new System.Drawing.Size(18, 26);
            this.pbSearch_HR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearch_HR.TabIndex = 143;
            this.pbSearch_HR.TabStop = false;
            this.pbSearch_HR.Click += new System.EventHandler(this.pbSearch_HR_Click);
            // 
            // pnlRegTop
            // 
            this.pnlRegTop.Controls.Add(this.rbtnStaff_HR);
            this.pnlRegTop.Controls.Add(this.rbtnStudent_HR);
            this.pnlRegTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegTop.Location = new System.Drawing.Point(0, 0);
            this.pnlRegTop.Name = "pnlRegTop";
            this.pnlRegTop.Size = new System.Drawing.Size(243, 21);
            this.pnlRegTop.TabIndex = 141;
            // 
            // rbtnStaff_HR
            // 
            this.rbtnStaff_HR.AutoSize = true;
            this.rbtnStaff_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnStaff_HR.Location = new System.Drawing.Point(62, 0);
            this.rbtnStaff_HR.Name = "rbtnStaff_HR";
            this.rbtnStaff_HR.Size = new System.Drawing.Size(47, 21);
            this.rbtnStaff_HR.TabIndex = 1;
            this.rbtnStaff_HR.Text = "Staff";
            this.rbtnStaff_HR.UseVisualStyleBackColor = true;
            // 
            // rbtnStudent_HR
            // 
            this.rbtnStudent_HR.AutoSize = true;
            this.rbtnStudent_HR.Checked = true;
            this.rbtnStudent_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnStudent_HR.Location = new System.Drawing.Point(0, 0);
            this.rbtnStudent_HR.Name = "rbtnStudent_HR";
            this.rbtnStudent_HR.Size = new System.Drawing.Size(62, 21);
            this.rbtnStudent_HR.TabIndex = 0;
            this.rbtnStudent_HR.TabStop = true;
            this.rbtnStudent_HR.Text = "Student";
            this.rbtnStudent_HR.UseVisualStyleBackColor = true;
            this.rbtnStudent_HR.CheckedChanged += new System.EventHandler(this.rbtnStudent_HR_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(2, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 13);
            this.label21.TabIndex = 137;
            this.label21.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(2, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 13);
            this.label23.TabIndex = 129;
            this.label23.Text = "*";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(9, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "Address  :";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(9, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(83, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "Visitor Name :";
            // 
            // chkOutDateTime
            // 
            this.chkOutDateTime.Location = new System.Drawing.Point(5, 275);
            this.chkOutDateTime.Name = "chkOutDateTime";
            this.chkOutDateTime.Size = new System.Drawing.Size(97, 24);
            this.chkOutDateTime.TabIndex = 168;
            this.chkOutDateTime.Text = "Out Date/Time";
            this.chkOutDateTime.UseVisualStyleBackColor = true;
            this.chkOutDateTime.CheckedChanged += new System.EventHandler(this.chkOutDateTime_CheckedChanged);
            // 
            // dgvVisitorManagement
            // 
            this.dgvVisitorManagement.AllowUserToAddRows = false;
            this.dgvVisitorManagement.AllowUserToResizeRows = false;
            this.dgvVisitorManagement.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvVisitorManagement.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVisitorManagement.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVisitorManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVisitorManagement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VisitorId,
            this.dataGridViewTextBoxColumn2,
            this.VisitorName,
            this.Address,
            this.ContactNo,
            this.Visiting,
            this.VisitingPurpose,
            this.InDateTime,
            this.OutDateTime,
            this.Remarks});
            this.dgvVisitorManagement.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvVisitorManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVisitorManagement.EnableHeadersVisualStyles = false;
            this.dgvVisitorManagement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvVisitorManagement.Location = new System.Drawing.Point(0, 30);
            this.dgvVisitorManagement.Name = "dgvVisitorManagement";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVisitorManagement.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVisitorManagement.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvVisitorManagement.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvVisitorManagement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvVisitorManagement.Size = new System.Drawing.Size(269, 442);
            this.dgvVisitorManagement.TabIndex = 1;
            this.dgvVisitorManagement.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVisitorManagement_CellDoubleClick);
            // 
            // VisitorId
            // 
            this.VisitorId.DataPropertyName = "VisitorId";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.VisitorId.DefaultCellStyle = dataGridViewCellStyle4;
            this.VisitorId.HeaderText = "Visitor Id";
            this.VisitorId.MaxInputLength = 6;
            this.VisitorId.Name = "VisitorId";
            this.VisitorId.ReadOnly = true;
            this.VisitorId.Visible = false;
            this.VisitorId.Width = 63;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SrNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sr. No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 30;
            // 
            // VisitorName
            // 
            this.VisitorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VisitorName.DataPropertyName = "VisitorName";
            this.VisitorName.HeaderText = "Visitor Name";
            this.VisitorName.MinimumWidth = 100;
            this.VisitorName.Name = "VisitorName";
            this.VisitorName.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "Address";
            this.Address.MinimumWidth = 100;
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // ContactNo
            // 
            this.ContactNo.DataPropertyName = "ContactNo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.NullValue = "0";
            this.ContactNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ContactNo.HeaderText = "Contact No.";
            this.ContactNo.MaxInputLength = 7;
            this.ContactNo.MinimumWidth = 100;
            this.ContactNo.Name = "ContactNo";
            this.ContactNo.ReadOnly = true;
            this.ContactNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Visiting
            // 
            this.Visiting.DataPropertyName = "RegName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Visiting.DefaultCellStyle = dataGridViewCellStyle7;
            this.Visiting.HeaderText = "Visiting";
            this.Visiting.MinimumWidth = 60;
            this.Visiting.Name = "Visiting";
            this.Visiting.ReadOnly = true;
            this.Visiting.Width = 73;
            // 
            // VisitingPurpose
            // 
            this.VisitingPurpose.DataPropertyName = "VisitingPurpose";
            this.VisitingPurpose.HeaderText = "Visiting Purpose";
            this.VisitingPurpose.Name = "VisitingPurpose";
            this.VisitingPurpose.ReadOnly = true;
            this.VisitingPurpose.Width = 113;
            // 
            // InDateTime
            // 
            this.InDateTime.DataPropertyName = "sInDateTime";
            this.InDateTime.HeaderText = "In Date/Time";
            this.InDateTime.Name = "InDateTime";
            this.InDateTime.ReadOnly = true;
            this.InDateTime.Width = 98;
            // 
            // OutDateTime
            // 
            this.OutDateTime.DataPropertyName = "sOutDateTime";
            this.OutDateTime.HeaderText = "Out Date/Time";
            this.OutDateTime.Name = "OutDateTime";
            this.OutDateTime.ReadOnly = true;
            this.OutDateTime.Width = 106;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Width = 81;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtNameSearch_HR);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(269, 30);
            this.panel6.TabIndex = 0;
            // 
            // txtNameSearch_HR
            // 
            this.txtNameSearch_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameSearch_HR.Location = new System.Drawing.Point(43, 10);
            this.txtNameSearch_HR.MaxLength = 20;
            this.txtNameSearch_HR.Name = "txtNameSearch_HR";
            this.txtNameSearch_HR.Size = new System.Drawing.Size(208, 20);
            this.txtNameSearch_HR.TabIndex = 0;
            this.txtNameSearch_HR.TextChanged += new System.EventHandler(this.txtNameSearch_HR_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(251, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 159;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Left;
            this.label42.Location = new System.Drawing.Point(0, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(43, 20);
            this.label42.TabIndex = 157;
            this.label42.Text = "Name :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnInactive_HR);
            this.panel1.Controls.Add(this.rbtnActive_HR);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 10);
            this.panel1.TabIndex = 142;
            this.panel1.Visible = false;
            // 
            // rbtnInactive_HR
            // 
            this.rbtnInactive_HR.AutoSize = true;
            this.rbtnInactive_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnInactive_HR.Location = new System.Drawing.Point(55, 0);
            this.rbtnInactive_HR.Name = "rbtnInactive_HR";
            this.rbtnInactive_HR.Size = new System.Drawing.Size(63, 10);
            this.rbtnInactive_HR.TabIndex = 1;
            this.rbtnInactive_HR.Text = "Inactive";
            this.rbtnInactive_HR.UseVisualStyleBackColor = true;
            // 
            // rbtnActive_HR
            // 
            this.rbtnActive_HR.AutoSize = true;
            this.rbtnActive_HR.Checked = true;
            this.rbtnActive_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnActive_HR.Location = new System.Drawing.Point(0, 0);
            this.rbtnActive_HR.Name = "rbtnActive_HR";
            this.rbtnActive_HR.Size = new System.Drawing.Size(55, 10);
            this.rbtnActive_HR.TabIndex = 0;
            this.rbtnActive_HR.TabStop = true;
            this.rbtnActive_HR.Text = "Active";
            this.rbtnActive_HR.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnPrintPass);
            this.panel7.Controls.Add(this.btnDelete_HR);
            this.panel7.Controls.Add(this.btnClear_HR);
            this.panel7.Controls.Add(this.btnSave_HR);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 474);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(622, 40);
            this.panel7.TabIndex = 0;
            // 
            // btnPrintPass
            // 
            this.btnPrintPass.Location = new System.Drawing.Point(366, 9);
            this.btnPrintPass.Name = "btnPrintPass";
            this.btnPrintPass.Size = new System.Drawing.Size(63, 22);
            this.btnPrintPass.TabIndex = 3;
            this.btnPrintPass.Text = "Print Pass";
            this.btnPrintPass.UseVisualStyleBackColor = true;
            this.btnPrintPass.Click += new System.EventHandler(this.btnPrintPass_Click);
            // 
            // btnDelete_HR
            // 
            this.btnDelete_HR.Enabled = false;
            this.btnDelete_HR.Location = new System.Drawing.Point(309, 9);
            this.btnDelete_HR.Name = "btnDelete_HR";
            this.btnDelete_HR.Size = new System.Drawing.Size(52, 22);
            this.btnDelete_HR.TabIndex = 2;
            this.btnDelete_HR.Text = "Delete";
            this.btnDelete_HR.UseVisualStyleBackColor = true;
            this.btnDelete_HR.Click += new System.EventHandler(this.btnDelete_HR_Click);
            // 
            // btnClear_HR
            // 
            this.btnClear_HR.Location = new System.Drawing.Point(251, 9);
            this.btnClear_HR.Name = "btnClear_HR";
            this.btnClear_HR.Size = new System.Drawing.Size(52, 22);
            this.btnClear_HR.TabIndex = 1;
            this.btnClear_HR.Text = "Clear";
            this.btnClear_HR.UseVisualStyleBackColor = true;
            this.btnClear_HR.Click += new System.EventHandler(this.btnClear_HR_Click);
            // 
            // btnSave_HR
            // 
            this.btnSave_HR.Location = new System.Drawing.Point(193, 9);
            this.btnSave_HR.Name = "btnSave_HR";
            this.btnSave_HR.Size = new System.Drawing.Size(52, 22);
            this.btnSave_HR.TabIndex = 0;
            this.btnSave_HR.Text = "Save";
            this.btnSave_HR.UseVisualStyleBackColor = true;
            this.btnSave_HR.Click += new System.EventHandler(this.btnSave_HR_Click);
            // 
            // frmVisitorManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tcVisitorManagement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVisitorManagement";
            this.Text = "frmVisitorManagementcs";
            this.Load += new System.EventHandler(this.frmVisitorManagement_Load);
            this.Resize += new System.EventHandler(this.frmVisitorManagement_Resize);
            this.tcVisitorManagement.ResumeLayout(false);
            this.tpVisitorManagement.ResumeLayout(false);
            this.pnlMain_HR.ResumeLayout(false);
            this.scHostelRegister.Panel1.ResumeLayout(false);
            this.scHostelRegister.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scHostelRegister)).EndInit();
            this.scHostelRegister.ResumeLayout(false);
            this.gbVisitorManagement.ResumeLayout(false);
            this.gbVisitorManagement.PerformLayout();
            this.pnlRegType_HR.ResumeLayout(false);
            this.pnlRegType_HR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch_HR)).EndInit();
            this.pnlRegTop.ResumeLayout(false);
            this.pnlRegTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVisitorManagement)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tcVisitorManagement;
        private System.Windows.Forms.TabPage tpVisitorManagement;
        private System.Windows.Forms.Panel pnlMain_HR;
        private System.Windows.Forms.SplitContainer scHostelRegister;
        private System.Windows.Forms.GroupBox gbVisitorManagement;
        private System.Windows.Forms.Label lblAllotted;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DateTimePicker dtpOutDateTime;
        private System.Windows.Forms.DateTimePicker dtpInDateTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel pnlRegType_HR;
        public SM.UserComponents.clsAlphaNumTbx txtVisiting;
        private System.Windows.Forms.PictureBox pbSearch_HR;
        private System.Windows.Forms.Panel pnlRegTop;
        private System.Windows.Forms.RadioButton rbtnStaff_HR;
        private System.Windows.Forms.RadioButton rbtnStudent_HR;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView dgvVisitorManagement;
        private System.Windows.Forms.Panel panel6;
        private SM.UserComponents.clsAlphaNumTbx txtNameSearch_HR;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtnInactive_HR;
        private System.Windows.Forms.RadioButton rbtnActive_HR;
        private System.Windows.Forms.Panel panel7;
        private SM.UserComponents.ComButton btnDelete_HR;
        private SM.UserComponents.ComButton btnClear_HR;
        private SM.UserComponents.ComButton btnSave_HR;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private SM.UserComponents.clsAlphaNumTbx txtVisitingPurpose;
        private SM.UserComponents.clsAlphaNumTbx txtRemarks;
        private SM.UserComponents.ClsMobileNo txtContactNo;
        private SM.UserComponents.clsAlphaNumTbx txtAddress;
        private SM.UserComponents.clsAlphaNumTbx txtVisitorName;
        private SM.UserComponents.ComButton btnPrintPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContactNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Visiting;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitingPurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn InDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.CheckBox chkOutDateTime;
    }
}
