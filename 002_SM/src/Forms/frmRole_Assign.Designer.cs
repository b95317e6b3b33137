namespace SM.Forms
{
    partial class frmRole_Assign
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dgvCheckList = new System.Windows.Forms.DataGridView();
            this.module_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.module = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.module_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.view = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCloseAP = new SM.UserComponents.ComButton(this.components);
            this.btnClearAP = new SM.UserComponents.ComButton(this.components);
            this.btnSaveAP = new SM.UserComponents.ComButton(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lnkNewRole = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAdd = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.chkModuleAll = new System.Windows.Forms.CheckBox();
            this.cboRoleAP = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.dgvCheckList);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Location = new System.Drawing.Point(6, 7);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(611, 521);
            this.pnlMain.TabIndex = 0;
            // 
            // dgvCheckList
            // 
            this.dgvCheckList.AllowUserToAddRows = false;
            this.dgvCheckList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.module_id,
            this.module,
            this.module_name,
            this.view,
            this.add,
            this.edit,
            this.delete,
            this.print});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckList.EnableHeadersVisualStyles = false;
            this.dgvCheckList.Location = new System.Drawing.Point(0, 67);
            this.dgvCheckList.Name = "dgvCheckList";
            this.dgvCheckList.RowHeadersVisible = false;
            this.dgvCheckList.RowHeadersWidth = 20;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvCheckList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckList.Size = new System.Drawing.Size(609, 419);
            this.dgvCheckList.TabIndex = 24;
            this.dgvCheckList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheckList_CellValueChanged);
            this.dgvCheckList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvCheckList_CurrentCellDirtyStateChanged);
            // 
            // module_id
            // 
            this.module_id.Frozen = true;
            this.module_id.HeaderText = "Module_Id";
            this.module_id.Name = "module_id";
            this.module_id.ReadOnly = true;
            this.module_id.Visible = false;
            // 
            // module
            // 
            this.module.Frozen = true;
            this.module.HeaderText = "";
            this.module.Name = "module";
            this.module.Width = 35;
            // 
            // module_name
            // 
            this.module_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.module_name.HeaderText = "Module_Name";
            this.module_name.Name = "module_name";
            this.module_name.ReadOnly = true;
            // 
            // view
            // 
            this.view.FillWeight = 60F;
            this.view.HeaderText = "View";
            this.view.Name = "view";
            this.view.Width = 60;
            // 
            // add
            // 
            this.add.FillWeight = 60F;
            this.add.HeaderText = "Add";
            this.add.Name = "add";
            this.add.Width = 55;
            // 
            // edit
            // 
            this.edit.FillWeight = 60F;
            this.edit.HeaderText = "Edit";
            this.edit.Name = "edit";
            this.edit.Width = 55;
            // 
            // delete
            // 
            this.delete.FillWeight = 60F;
            this.delete.HeaderText = "Delete";
            this.delete.Name = "delete";
            this.delete.Width = 55;
            // 
            // print
            // 
            this.print.FillWeight = 60F;
            this.print.HeaderText = "Print";
            this.print.Name = "print";
            this.print.Width = 55;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCloseAP);
            this.pnlBottom.Controls.Add(this.btnClearAP);
            this.pnlBottom.Controls.Add(this.btnSaveAP);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 486);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(609, 33);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnCloseAP
            // 
            this.btnCloseAP.Location = new System.Drawing.Point(333, 6);
            this.btnCloseAP.Name = "btnCloseAP";
            this.btnCloseAP.Size = new System.Drawing.Size(51, 21);
            this.btnCloseAP.TabIndex = 10;
            this.btnCloseAP.Text = "Close";
            this.btnCloseAP.UseVisualStyleBackColor = true;
            this.btnCloseAP.Click += new System.EventHandler(this.btnCloseAP_Click);
            // 
            // btnClearAP
            // 
            this.btnClearAP.Location = new System.Drawing.Point(276, 6);
            this.btnClearAP.Name = "btnClearAP";
            this.btnClearAP.Size = new System.Drawing.Size(52, 21);
            this.btnClearAP.TabIndex = 9;
            this.btnClearAP.Text = "Clear";
            this.btnClearAP.UseVisualStyleBackColor = true;
            this.btnClearAP.Click += new System.EventHandler(this.btnClearAP_Click);
            // 
            // btnSaveAP
            // 
            this.btnSaveAP.Location = new System.Drawing.Point(225, 6);
            this.btnSaveAP.Name = "btnSaveAP";
            this.btnSaveAP.Size = new System.Drawing.Size(50, 21);
            this.btnSaveAP.TabIndex = 8;
            this.btnSaveAP.Text = "Save";
            this.btnSaveAP.UseVisualStyleBackColor = true;
            this.btnSaveAP.Click += new System.EventHandler(this.btnSaveAP_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lnkNewRole);
            this.pnlTop.Controls.Add(this.panel1);
            this.pnlTop.Controls.Add(this.cboRoleAP);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(609, 67);
            this.pnlTop.TabIndex = 0;
            // 
            // lnkNewRole
            // 
            this.lnkNewRole.AutoSize = true;
            this.lnkNewRole.Location = new System.Drawing.Point(246, 17);
            this.lnkNewRole.Name = "lnkNewRole";
            this.lnkNewRole.Size = new System.Drawing.Size(29, 13);
            this.lnkNewRole.TabIndex = 27;
            this.lnkNewRole.TabStop = true;
            this.lnkNewRole.Text = "New";
            this.lnkNewRole.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewRole_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAdd);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.chkModuleAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(609, 16);
            this.panel1.TabIndex = 26;
            // 
            // chkAdd
            // 
            this.chkAdd.AutoSize = true;
            this.chkAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAdd.Location = new System.Drawing.Point(404, 0);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(51, 16);
            this.chkAdd.TabIndex = 29;
            this.chkAdd.Text = "Add  ";
            this.chkAdd.UseVisualStyleBackColor = true;
            this.chkAdd.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox4.Location = new System.Drawing.Point(455, 0);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(47, 16);
            this.checkBox4.TabIndex = 28;
            this.checkBox4.Text = "Edit ";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox3.Location = new System.Drawing.Point(502, 0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(57, 16);
            this.checkBox3.TabIndex = 27;
            this.checkBox3.Text = "Delete";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox2.Location = new System.Drawing.Point(559, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(50, 16);
            this.checkBox2.TabIndex = 26;
            this.checkBox2.Text = "Print ";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // chkModuleAll
            // 
            this.chkModuleAll.AutoSize = true;
            this.chkModuleAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkModuleAll.Location = new System.Drawing.Point(0, 0);
            this.chkModuleAll.Name = "chkModuleAll";
            this.chkModuleAll.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.chkModuleAll.Size = new System.Drawing.Size(84, 16);
            this.chkModuleAll.TabIndex = 25;
            this.chkModuleAll.Text = "All Module";
            this.chkModuleAll.UseVisualStyleBackColor = true;
            this.chkModuleAll.CheckedChanged += new System.EventHandler(this.chkModuleAll_CheckedChanged);
            // 
            // cboRoleAP
            // 
            this.cboRoleAP.FormattingEnabled = true;
            this.cboRoleAP.Location = new System.Drawing.Point(66, 13);
            this.cboRoleAP.Name = "cboRoleAP";
            this.cboRoleAP.Size = new System.Drawing.Size(163, 21);
            this.cboRoleAP.TabIndex = 23;
            this.cboRoleAP.SelectedIndexChanged += new System.EventHandler(this.cboRoleAP_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(25, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Role :";
            // 
            // frmRole_Assign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRole_Assign";
            this.Text = "frmRole_Assign";
            this.Load += new System.EventHandler(this.frmRole_Assign_Load);
            this.Resize += new System.EventHandler(this.frmRole_Assign_Resize);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.DataGridView dgvCheckList;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.ClsComboBox cboRoleAP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkAdd;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox chkModuleAll;
        private SM.UserComponents.ComButton btnCloseAP;
        private SM.UserComponents.ComButton btnClearAP;
        private SM.UserComponents.ComButton btnSaveAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn module_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn module;
        private System.Windows.Forms.DataGridViewTextBoxColumn module_name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn view;
        private System.Windows.Forms.DataGridViewCheckBoxColumn add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn edit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn delete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print;
        private System.Windows.Forms.LinkLabel lnkNewRole;
    }
}
