namespace SM.Forms
{
    partial class frmUserManagement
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlUser = new System.Windows.Forms.TabControl();
            this.tabUserManagement = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvUser = new SM.UserComponents.ClsGridControl(this.components);
            this.lblCountFees = new System.Windows.Forms.Label();
            this.pnlPassword = new System.Windows.Forms.Panel();
            this.txtconfirmpass = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtpassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.chkChangePassword = new System.Windows.Forms.CheckBox();
            this.lnkNewRole = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboRole = new SM.UserComponents.ClsComboBox(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.chkAdministrator = new System.Windows.Forms.CheckBox();
            this.btnDelete = new SM.UserComponents.ComButton(this.components);
            this.txtusername = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbAssignPermission = new System.Windows.Forms.GroupBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dgvCheckList = new System.Windows.Forms.DataGridView();
            this.module_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ismodule = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.module_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.view = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.module = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkModuleAll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlPopupReminder = new System.Windows.Forms.Panel();
            this.lnkHidePopup = new System.Windows.Forms.LinkLabel();
            this.pnlInnerPopup = new System.Windows.Forms.Panel();
            this.dgvPopupReminder = new System.Windows.Forms.DataGridView();
            this.role_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkReminder = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.reminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCloseAP = new SM.UserComponents.ComButton(this.components);
            this.btnClearAP = new SM.UserComponents.ComButton(this.components);
            this.btnSaveAP = new SM.UserComponents.ComButton(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lnkHideShow = new System.Windows.Forms.LinkLabel();
            this.pnlMainRM = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lnkShowPopup = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRoleRM = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.pnlLeftBottom = new System.Windows.Forms.Panel();
            this.btnClearRM = new SM.UserComponents.ComButton(this.components);
            this.btnDeleteRM = new SM.UserComponents.ComButton(this.components);
            this.btnSaveRM = new SM.UserComponents.ComButton(this.components);
            this.cboRoleAP = new SM.UserComponents.ClsComboBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tabControlUser.SuspendLayout();
            this.tabUserManagement.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.pnlPassword.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbAssignPermission.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlPopupReminder.SuspendLayout();
            this.pnlInnerPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPopupReminder)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlMainRM.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlLeftBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlUser
            // 
            this.tabControlUser.Controls.Add(this.tabUserManagement);
            this.tabControlUser.Controls.Add(this.tabPage2);
            this.tabControlUser.Location = new System.Drawing.Point(2, 6);
            this.tabControlUser.Name = "tabControlUser";
            this.tabControlUser.SelectedIndex = 0;
            this.tabControlUser.Size = new System.Drawing.Size(617, 524);
            this.tabControlUser.TabIndex = 0;
            // 
            // tabUserManagement
            // 
            this.tabUserManagement.BackColor = System.Drawing.Color.White;
            this.tabUserManagement.Controls.Add(this.groupBox5);
            this.tabUserManagement.Location = new System.Drawing.Point(4, 22);
            this.tabUserManagement.Name = "tabUserManagement";
            this.tabUserManagement.Padding = new System.Windows.Forms.Padding(3);
            this.tabUserManagement.Size = new System.Drawing.Size(609, 498);
            this.tabUserManagement.TabIndex = 0;
            this.tabUserManagement.Text = "User Management";
            this.tabUserManagement.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvUser);
            this.groupBox5.Controls.Add(this.lblCountFees);
            this.groupBox5.Controls.Add(this.pnlPassword);
            this.groupBox5.Controls.Add(this.chkChangePassword);
            this.groupBox5.Controls.Add(this.lnkNewRole);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.cboRole);
            this.groupBox5.Controls.Add(this.btnClose);
            this.groupBox5.Controls.Add(this.chkAdministrator);
            this.groupBox5.Controls.Add(this.btnDelete);
            this.groupBox5.Controls.Add(this.txtusername);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.btnClear);
            this.groupBox5.Controls.Add(this.btnSave);
            this.groupBox5.Location = new System.Drawing.Point(12, 11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(487, 214);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "User Management";
            // 
            // dgvUser
            // 
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Location = new System.Drawing.Point(18, 32);
            this.dgvUser.Location1 = new System.Drawing.Point(0, 0);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.Size = new System.Drawing.Size(205, 161);
            this.dgvUser.Size1 = new System.Drawing.Size(0, 0);
            this.dgvUser.TabIndex = 24;
            this.dgvUser.TabIndex1 = 0;
            this.dgvUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellClick);
            // 
            // lblCountFees
            // 
            this.lblCountFees.BackColor = System.Drawing.Color.Transparent;
            this.lblCountFees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCountFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCountFees.Location = new System.Drawing.Point(15, 16);
            this.lblCountFees.Name = "lblCountFees";
            this.lblCountFees.Size = new System.Drawing.Size(155, 13);
            this.lblCountFees.TabIndex = 23;
            this.lblCountFees.Text = "( Click on User to edit the user.)";
            // 
            // pnlPassword
            // 
            this.pnlPassword.Controls.Add(this.txtconfirmpass);
            this.pnlPassword.Controls.Add(this.label17);
            this.pnlPassword.Controls.Add(this.txtpassword);
            this.pnlPassword.Controls.Add(this.label16);
            this.pnlPassword.Location = new System.Drawing.Point(229, 97);
            this.pnlPassword.Name = "pnlPassword";
            this.pnlPassword.Size = new System.Drawing.Size(243, 60);
            this.pnlPassword.TabIndex = 3;
            // 
            // txtconfirmpass
            // 
            this.txtconfirmpass.Location = new System.Drawing.Point(100, 33);
            this.txtconfirmpass.MaxLength = 20;
            this.txtconfirmpass.Name = "txtconfirmpass";
            this.txtconfirmpass.PasswordChar = '*';
            this.txtconfirmpass.Size = new System.Drawing.Size(137, 20);
            this.txtconfirmpass.TabIndex = 1;
            this.txtconfirmpass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpassword_KeyPress);
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(3, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(97, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "Confirm Password :";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(100, 9);
            this.txtpassword.MaxLength = 20;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(137, 20);
            this.txtpassword.TabIndex = 0;
            this.txtpassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpassword_KeyPress);
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(3, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Password :";
            // 
            // chkChangePassword
            // 
            this.chkChangePassword.AutoSize = true;
            this.chkChangePassword.Location = new System.Drawing.Point(235, 80);
            this.chkChangePassword.Name = "chkChangePassword";
            this.chkChangePassword.Size = new System.Drawing.Size(112, 17);
            this.chkChangePassword.TabIndex = 2;
            this.chkChangePassword.Text = "Change Password";
            this.chkChangePassword.UseVisualStyleBackColor = true;
            this.chkChangePassword.Visible = false;
            this.chkChangePassword.CheckedChanged += new System.EventHandler(this.chkChangePassword_CheckedChanged);
            // 
            // lnkNewRole
            // 
            this.lnkNewRole.AutoSize = true;
            this.lnkNewRole.Location = new System.Drawing.Point(434, 10);
            this.lnkNewRole.Name = "lnkNewRole";
            this.lnkNewRole.Size = new System.Drawing.Size(29, 13);
            this.lnkNewRole.TabIndex = 22;
            this.lnkNewRole.TabStop = true;
            this.lnkNewRole.Text = "New";
            this.lnkNewRole.Visible = false;
            this.lnkNewRole.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewRole_LinkClicked);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(232, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Role :";
            // 
            // cboRole
            // 
            this.cboRole.FormattingEnabled = true;
            this.cboRole.Location = new System.Drawing.Point(329, 29);
            this.cboRole.Name = "cboRole";
            this.cboRole.Size = new System.Drawing.Size(137, 21);
            this.cboRole.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(417, 172);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 21);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkAdministrator
            // 
            this.chkAdministrator.AutoSize = true;
            this.chkAdministrator.Location = new System.Drawing.Point(187, 218);
            this.chkAdministrator.Name = "chkAdministrator";
            this.chkAdministrator.Size = new System.Drawing.Size(86, 17);
            this.chkAdministrator.TabIndex = 3;
            this.chkAdministrator.Text = "Administrator";
            this.chkAdministrator.UseVisualStyleBackColor = true;
            this.chkAdministrator.Visible = false;
            this.chkAdministrator.CheckedChanged += new System.EventHandler(this.chkAdministrator_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(305, 172);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 21);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtusername
            // 
            this.txtusername.Location = new System.Drawing.Point(329, 56);
            this.txtusername.MaxLength = 30;
            this.txtusername.Name = "txtusername";
            this.txtusername.Size = new System.Drawing.Size(137, 20);
            this.txtusername.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(232, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "User Name :";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(360, 172);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(52, 21);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(249, 172);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 21);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.gbAssignPermission);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(609, 498);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Assign Permission";
            // 
            // gbAssignPermission
            // 
            this.gbAssignPermission.Controls.Add(this.pnlMain);
            this.gbAssignPermission.Location = new System.Drawing.Point(9, 6);
            this.gbAssignPermission.Name = "gbAssignPermission";
            this.gbAssignPermission.Size = new System.Drawing.Size(592, 486);
            this.gbAssignPermission.TabIndex = 0;
            this.gbAssignPermission.TabStop = false;
            this.gbAssignPermission.Text = "Assign Permission";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.dgvCheckList);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.pnlPopupReminder);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(3, 16);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(586, 467);
            this.pnlMain.TabIndex = 1;
            // 
            // dgvCheckList
            // 
            this.dgvCheckList.AllowUserToAddRows = false;
            this.dgvCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCheckList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = global::SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.module_id,
            this.ismodule,
            this.module_name,
            this.view,
            this.add,
            this.edit,
            this.delete,
            this.print,
            this.module});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckList.EnableHeadersVisualStyles = false;
            this.dgvCheckList.Location = new System.Drawing.Point(198, 43);
            this.dgvCheckList.Name = "dgvCheckList";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCheckList.RowHeadersVisible = false;
            this.dgvCheckList.RowHeadersWidth = 20;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvCheckList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckList.Size = new System.Drawing.Size(386, 389);
            this.dgvCheckList.TabIndex = 30;
            this.dgvCheckList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheckList_CellValueChanged);
            this.dgvCheckList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvCheckList_CurrentCellDirtyStateChanged);
            this.dgvCheckList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCheckList_DataError);
            // 
            // module_id
            // 
            this.module_id.Frozen = true;
            this.module_id.HeaderText = "Module_Id";
            this.module_id.Name = "module_id";
            this.module_id.ReadOnly = true;
            this.module_id.Visible = false;
            this.module_id.Width = 105;
            // 
            // ismodule
            // 
            this.ismodule.Frozen = true;
            this.ismodule.HeaderText = "";
            this.ismodule.Name = "ismodule";
            this.ismodule.Width = 5;
            // 
            // module_name
            // 
            this.module_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.module_name.DefaultCellStyle = dataGridViewCellStyle5;
            this.module_name.HeaderText = "Module Name";
            this.module_name.Name = "module_name";
            this.module_name.ReadOnly = true;
            // 
            // view
            // 
            this.view.FillWeight = 60F;
            this.view.HeaderText = "View";
            this.view.Name = "view";
            this.view.Width = 47;
            // 
            // add
            // 
            this.add.FillWeight = 60F;
            this.add.HeaderText = "Add";
            this.add.Name = "add";
            this.add.Width = 42;
            // 
            // edit
            // 
            this.edit.FillWeight = 60F;
            this.edit.HeaderText = "Edit";
            this.edit.Name = "edit";
            this.edit.Width = 41;
            // 
            // delete
            // 
            this.delete.FillWeight = 65F;
            this.delete.HeaderText = "Delete";
            this.delete.Name = "delete";
            this.delete.Width = 60;
            // 
            // print
            // 
            this.print.FillWeight = 70F;
            this.print.HeaderText = "Reports";
            this.print.Name = "print";
            this.print.Width = 69;
            // 
            // module
            // 
            this.module.HeaderText = "Module";
            this.module.Name = "module";
            this.module.ReadOnly = true;
            this.module.Visible = false;
            this.module.Width = 84;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkModuleAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(198, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 22);
            this.panel1.TabIndex = 29;
            // 
            // chkModuleAll
            // 
            this.chkModuleAll.AutoSize = true;
            this.chkModuleAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkModuleAll.Location = new System.Drawing.Point(0, 0);
            this.chkModuleAll.Name = "chkModuleAll";
            this.chkModuleAll.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.chkModuleAll.Size = new System.Drawing.Size(19, 22);
            this.chkModuleAll.TabIndex = 25;
            this.chkModuleAll.UseVisualStyleBackColor = true;
            this.chkModuleAll.CheckedChanged += new System.EventHandler(this.chkModuleAll_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(198, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(386, 21);
            this.panel2.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Permissions :";
            // 
            // pnlPopupReminder
            // 
            this.pnlPopupReminder.Controls.Add(this.lnkHidePopup);
            this.pnlPopupReminder.Controls.Add(this.pnlInnerPopup);
            this.pnlPopupReminder.Location = new System.Drawing.Point(7, 100);
            this.pnlPopupReminder.Name = "pnlPopupReminder";
            this.pnlPopupReminder.Size = new System.Drawing.Size(187, 189);
            this.pnlPopupReminder.TabIndex = 25;
            // 
            // lnkHidePopup
            // 
            this.lnkHidePopup.AutoSize = true;
            this.lnkHidePopup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkHidePopup.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkHidePopup.Location = new System.Drawing.Point(93, 168);
            this.lnkHidePopup.Name = "lnkHidePopup";
            this.lnkHidePopup.Size = new System.Drawing.Size(23, 18);
            this.lnkHidePopup.TabIndex = 26;
            this.lnkHidePopup.TabStop = true;
            this.lnkHidePopup.Text = "▲";
            this.lnkHidePopup.Visible = false;
            this.lnkHidePopup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHidePopup_LinkClicked);
            // 
            // pnlInnerPopup
            // 
            this.pnlInnerPopup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInnerPopup.Controls.Add(this.dgvPopupReminder);
            this.pnlInnerPopup.Location = new System.Drawing.Point(1, -1);
            this.pnlInnerPopup.Name = "pnlInnerPopup";
            this.pnlInnerPopup.Size = new System.Drawing.Size(185, 169);
            this.pnlInnerPopup.TabIndex = 0;
            // 
            // dgvPopupReminder
            // 
            this.dgvPopupReminder.AllowUserToAddRows = false;
            this.dgvPopupReminder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPopupReminder.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = global::SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = global::SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPopupReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPopupReminder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.role_id,
            this.chkReminder,
            this.reminder});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPopupReminder.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPopupReminder.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPopupReminder.EnableHeadersVisualStyles = false;
            this.dgvPopupReminder.Location = new System.Drawing.Point(0, 0);
            this.dgvPopupReminder.Name = "dgvPopupReminder";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPopupReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPopupReminder.RowHeadersVisible = false;
            this.dgvPopupReminder.RowHeadersWidth = 20;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvPopupReminder.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPopupReminder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPopupReminder.Size = new System.Drawing.Size(183, 158);
            this.dgvPopupReminder.TabIndex = 25;
            // 
            // role_id
            // 
            this.role_id.Frozen = true;
            this.role_id.HeaderText = "Role_Id";
            this.role_id.Name = "role_id";
            this.role_id.ReadOnly = true;
            this.role_id.Visible = false;
            this.role_id.Width = 87;
            // 
            // chkReminder
            // 
            this.chkReminder.Frozen = true;
            this.chkReminder.HeaderText = "";
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Width = 5;
            // 
            // reminder
            // 
            this.reminder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reminder.DefaultCellStyle = dataGridViewCellStyle10;
            this.reminder.HeaderText = "Reminder";
            this.reminder.Name = "reminder";
            this.reminder.ReadOnly = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCloseAP);
            this.pnlBottom.Controls.Add(this.btnClearAP);
            this.pnlBottom.Controls.Add(this.btnSaveAP);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(198, 432);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(386, 33);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnCloseAP
            // 
            this.btnCloseAP.Location = new System.Drawing.Point(203, 6);
            this.btnCloseAP.Name = "btnCloseAP";
            this.btnCloseAP.Size = new System.Drawing.Size(51, 21);
            this.btnCloseAP.TabIndex = 10;
            this.btnCloseAP.Text = "Close";
            this.btnCloseAP.UseVisualStyleBackColor = true;
            this.btnCloseAP.Click += new System.EventHandler(this.btnCloseAP_Click);
            // 
            // btnClearAP
            // 
            this.btnClearAP.Location = new System.Drawing.Point(148, 6);
            this.btnClearAP.Name = "btnClearAP";
            this.btnClearAP.Size = new System.Drawing.Size(52, 21);
            this.btnClearAP.TabIndex = 9;
            this.btnClearAP.Text = "Clear";
            this.btnClearAP.UseVisualStyleBackColor = true;
            this.btnClearAP.Click += new System.EventHandler(this.btnClearAP_Click);
            // 
            // btnSaveAP
            // 
            this.btnSaveAP.Location = new System.Drawing.Point(95, 6);
            this.btnSaveAP.Name = "btnSaveAP";
            this.btnSaveAP.Size = new System.Drawing.Size(50, 21);
            this.btnSaveAP.TabIndex = 8;
            this.btnSaveAP.Text = "Save";
            this.btnSaveAP.UseVisualStyleBackColor = true;
            this.btnSaveAP.Click += new System.EventHandler(this.btnSaveAP_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lnkHideShow);
            this.pnlTop.Controls.Add(this.pnlMainRM);
            this.pnlTop.Controls.Add(this.cboRoleAP);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(198, 465);
            this.pnlTop.TabIndex = 0;
            // 
            // lnkHideShow
            // 
            this.lnkHideShow.AutoSize = true;
            this.lnkHideShow.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHideShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkHideShow.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkHideShow.LinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkHideShow.Location = new System.Drawing.Point(176, 6);
            this.lnkHideShow.Name = "lnkHideShow";
            this.lnkHideShow.Size = new System.Drawing.Size(27, 20);
            this.lnkHideShow.TabIndex = 28;
            this.lnkHideShow.TabStop = true;
            this.lnkHideShow.Text = ">>";
            this.lnkHideShow.Visible = false;
            this.lnkHideShow.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkHideShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHideShow_LinkClicked);
            // 
            // pnlMainRM
            // 
            this.pnlMainRM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMainRM.Controls.Add(this.pnlLeft);
            this.pnlMainRM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMainRM.Location = new System.Drawing.Point(0, 42);
            this.pnlMainRM.Name = "pnlMainRM";
            this.pnlMainRM.Size = new System.Drawing.Size(196, 421);
            this.pnlMainRM.TabIndex = 27;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.lnkShowPopup);
            this.pnlLeft.Controls.Add(this.label3);
            this.pnlLeft.Controls.Add(this.txtRoleRM);
            this.pnlLeft.Controls.Add(this.label5);
            this.pnlLeft.Controls.Add(this.pnlLeftBottom);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(194, 419);
            this.pnlLeft.TabIndex = 0;
            // 
            // lnkShowPopup
            // 
            this.lnkShowPopup.AutoSize = true;
            this.lnkShowPopup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkShowPopup.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkShowPopup.Location = new System.Drawing.Point(93, 35);
            this.lnkShowPopup.Name = "lnkShowPopup";
            this.lnkShowPopup.Size = new System.Drawing.Size(23, 18);
            this.lnkShowPopup.TabIndex = 25;
            this.lnkShowPopup.TabStop = true;
            this.lnkShowPopup.Text = "▼";
            this.lnkShowPopup.Visible = false;
            this.lnkShowPopup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowPopup_LinkClicked);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Popup Reminder";
            // 
            // txtRoleRM
            // 
            this.txtRoleRM.Location = new System.Drawing.Point(39, 5);
            this.txtRoleRM.MaxLength = 50;
            this.txtRoleRM.Name = "txtRoleRM";
            this.txtRoleRM.Size = new System.Drawing.Size(149, 20);
            this.txtRoleRM.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Role :";
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.Controls.Add(this.btnClearRM);
            this.pnlLeftBottom.Controls.Add(this.btnDeleteRM);
            this.pnlLeftBottom.Controls.Add(this.btnSaveRM);
            this.pnlLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 254);
            this.pnlLeftBottom.Name = "pnlLeftBottom";
            this.pnlLeftBottom.Size = new System.Drawing.Size(194, 165);
            this.pnlLeftBottom.TabIndex = 3;
            // 
            // btnClearRM
            // 
            this.btnClearRM.Location = new System.Drawing.Point(127, 26);
            this.btnClearRM.Name = "btnClearRM";
            this.btnClearRM.Size = new System.Drawing.Size(52, 21);
            this.btnClearRM.TabIndex = 8;
            this.btnClearRM.Text = "New";
            this.btnClearRM.UseVisualStyleBackColor = true;
            this.btnClearRM.Click += new System.EventHandler(this.btnClearRM_Click);
            // 
            // btnDeleteRM
            // 
            this.btnDeleteRM.Enabled = false;
            this.btnDeleteRM.Location = new System.Drawing.Point(71, 26);
            this.btnDeleteRM.Name = "btnDeleteRM";
            this.btnDeleteRM.Size = new System.Drawing.Size(50, 21);
            this.btnDeleteRM.TabIndex = 7;
            this.btnDeleteRM.Text = "Delete";
            this.btnDeleteRM.UseVisualStyleBackColor = true;
            this.btnDeleteRM.Click += new System.EventHandler(this.btnDeleteRM_Click);
            // 
            // btnSaveRM
            // 
            this.btnSaveRM.Location = new System.Drawing.Point(15, 26);
            this.btnSaveRM.Name = "btnSaveRM";
            this.btnSaveRM.Size = new System.Drawing.Size(50, 21);
            this.btnSaveRM.TabIndex = 6;
            this.btnSaveRM.Text = "&Add";
            this.btnSaveRM.UseVisualStyleBackColor = true;
            this.btnSaveRM.Click += new System.EventHandler(this.btnSaveRM_Click);
            // 
            // cboRoleAP
            // 
            this.cboRoleAP.FormattingEnabled = true;
            this.cboRoleAP.Location = new System.Drawing.Point(38, 5);
            this.cboRoleAP.Name = "cboRoleAP";
            this.cboRoleAP.Size = new System.Drawing.Size(134, 21);
            this.cboRoleAP.TabIndex = 23;
            this.cboRoleAP.SelectedIndexChanged += new System.EventHandler(this.cboRoleAP_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Role :";
            // 
            // frmUserManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControlUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUserManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Administrator";
            this.Load += new System.EventHandler(this.Administrator_Load);
            this.Resize += new System.EventHandler(this.UserManagement_Resize);
            this.tabControlUser.ResumeLayout(false);
            this.tabUserManagement.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.pnlPassword.ResumeLayout(false);
            this.pnlPassword.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbAssignPermission.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnlPopupReminder.ResumeLayout(false);
            this.pnlPopupReminder.PerformLayout();
            this.pnlInnerPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPopupReminder)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMainRM.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.pnlLeftBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabControlUser;
        private System.Windows.Forms.TabPage tabUserManagement;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel pnlPassword;
        private SM.UserComponents.clsAlphaNumTbx txtconfirmpass;
        private System.Windows.Forms.Label label17;
        private SM.UserComponents.clsAlphaNumTbx txtpassword;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkChangePassword;
        private System.Windows.Forms.LinkLabel lnkNewRole;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.ClsComboBox cboRole;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.CheckBox chkAdministrator;
        private SM.UserComponents.ComButton btnDelete;
        private SM.UserComponents.clsAlphaNumTbx txtusername;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnSave;
        private System.Windows.Forms.GroupBox gbAssignPermission;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlBottom;
        private SM.UserComponents.ComButton btnCloseAP;
        private SM.UserComponents.ComButton btnClearAP;
        private SM.UserComponents.ComButton btnSaveAP;
        private System.Windows.Forms.Panel pnlTop;
        private SM.UserComponents.ClsComboBox cboRoleAP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlMainRM;
        private System.Windows.Forms.Panel pnlLeft;
        private SM.UserComponents.clsAlphaNumTbx txtRoleRM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlLeftBottom;
        private SM.UserComponents.ComButton btnClearRM;
        private SM.UserComponents.ComButton btnDeleteRM;
        private SM.UserComponents.ComButton btnSaveRM;
        private System.Windows.Forms.Label lblCountFees;
        private System.Windows.Forms.LinkLabel lnkHideShow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lnkShowPopup;
        private System.Windows.Forms.Panel pnlPopupReminder;
        private System.Windows.Forms.LinkLabel lnkHidePopup;
        private System.Windows.Forms.Panel pnlInnerPopup;
        private System.Windows.Forms.DataGridView dgvPopupReminder;
        private System.Windows.Forms.DataGridViewTextBoxColumn role_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkReminder;
        private System.Windows.Forms.DataGridViewTextBoxColumn reminder;
        private SM.UserComponents.ClsGridControl dgvUser;
        private System.Windows.Forms.DataGridView dgvCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn module_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ismodule;
        private System.Windows.Forms.DataGridViewTextBoxColumn module_name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn view;
        private System.Windows.Forms.DataGridViewCheckBoxColumn add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn edit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn delete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print;
        private System.Windows.Forms.DataGridViewTextBoxColumn module;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkModuleAll;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
    }
}
