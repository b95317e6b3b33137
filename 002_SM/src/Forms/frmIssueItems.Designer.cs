namespace SM.Forms
{
    partial class frmIssueItems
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
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.rdbStaff = new System.Windows.Forms.RadioButton();
            this.rdbSection = new System.Windows.Forms.RadioButton();
            this.rdbStudent = new System.Windows.Forms.RadioButton();
            this.lblNote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalRemainQuantity = new SM.UserComponents.ClsNumbers(this.components);
            this.lblRemainingQuantity = new System.Windows.Forms.Label();
            this.txtIssueQuantity = new SM.UserComponents.ClsNumbers(this.components);
            this.lblIssueQuantity = new System.Windows.Forms.Label();
            this.btnReport = new SM.UserComponents.ComButton(this.components);
            this.txtremarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.btnClearIssueData = new SM.UserComponents.ComButton(this.components);
            this.btnDeleteIssue = new SM.UserComponents.ComButton(this.components);
            this.dtIssueDate = new System.Windows.Forms.DateTimePicker();
            this.label28 = new System.Windows.Forms.Label();
            this.btnIssue = new SM.UserComponents.ComButton(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbMaterial = new SM.UserComponents.ClsComboBox(this.components);
            this.cmbStudent = new SM.UserComponents.ClsComboBox(this.components);
            this.grdStudentIssuedMaterial = new SM.UserComponents.ClsGridControl(this.components);
            this.lblTitlePayment = new System.Windows.Forms.Label();
            this.lstStudents = new System.Windows.Forms.ListView();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStudentIssuedMaterial)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkSelectAll);
            this.groupBox9.Controls.Add(this.rdbStaff);
            this.groupBox9.Controls.Add(this.rdbSection);
            this.groupBox9.Controls.Add(this.rdbStudent);
            this.groupBox9.Controls.Add(this.lblNote);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.txtTotalRemainQuantity);
            this.groupBox9.Controls.Add(this.lblRemainingQuantity);
            this.groupBox9.Controls.Add(this.txtIssueQuantity);
            this.groupBox9.Controls.Add(this.lblIssueQuantity);
            this.groupBox9.Controls.Add(this.btnReport);
            this.groupBox9.Controls.Add(this.txtremarks);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.btnClearIssueData);
            this.groupBox9.Controls.Add(this.btnDeleteIssue);
            this.groupBox9.Controls.Add(this.dtIssueDate);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.btnIssue);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Controls.Add(this.lblType);
            this.groupBox9.Controls.Add(this.cmbMaterial);
            this.groupBox9.Controls.Add(this.cmbStudent);
            this.groupBox9.Controls.Add(this.grdStudentIssuedMaterial);
            this.groupBox9.Location = new System.Drawing.Point(22, 30);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(478, 500);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Student Issued Items";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(126, 73);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(112, 15);
            this.chkSelectAll.TabIndex = 25;
            this.chkSelectAll.Text = "Select all students";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // rdbStaff
            // 
            this.rdbStaff.AutoSize = true;
            this.rdbStaff.Location = new System.Drawing.Point(12, 75);
            this.rdbStaff.Name = "rdbStaff";
            this.rdbStaff.Size = new System.Drawing.Size(47, 17);
            this.rdbStaff.TabIndex = 24;
            this.rdbStaff.Text = "Staff";
            this.rdbStaff.UseVisualStyleBackColor = true;
            this.rdbStaff.CheckedChanged += new System.EventHandler(this.rdbStaff_CheckedChanged);
            // 
            // rdbSection
            // 
            this.rdbSection.AutoSize = true;
            this.rdbSection.Location = new System.Drawing.Point(12, 52);
            this.rdbSection.Name = "rdbSection";
            this.rdbSection.Size = new System.Drawing.Size(61, 17);
            this.rdbSection.TabIndex = 23;
            this.rdbSection.Text = "Section";
            this.rdbSection.UseVisualStyleBackColor = true;
            this.rdbSection.CheckedChanged += new System.EventHandler(this.rdbSection_CheckedChanged);
            // 
            // rdbStudent
            // 
            this.rdbStudent.AutoSize = true;
            this.rdbStudent.Checked = true;
            this.rdbStudent.Location = new System.Drawing.Point(12, 29);
            this.rdbStudent.Name = "rdbStudent";
            this.rdbStudent.Size = new System.Drawing.Size(62, 17);
            this.rdbStudent.TabIndex = 22;
            this.rdbStudent.TabStop = true;
            this.rdbStudent.Text = "Student";
            this.rdbStudent.UseVisualStyleBackColor = true;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(40, 354);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(255, 13);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = " Click on the Issue item to Edit";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 300);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "*";
            // 
            // txtTotalRemainQuantity
            // 
            this.txtTotalRemainQuantity.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtTotalRemainQuantity.Enabled = false;
            this.txtTotalRemainQuantity.Location = new System.Drawing.Point(125, 270);
            this.txtTotalRemainQuantity.Name = "txtTotalRemainQuantity";
            this.txtTotalRemainQuantity.Size = new System.Drawing.Size(48, 20);
            this.txtTotalRemainQuantity.TabIndex = 17;
            // 
            // lblRemainingQuantity
            // 
            this.lblRemainingQuantity.Location = new System.Drawing.Point(12, 273);
            this.lblRemainingQuantity.Name = "lblRemainingQuantity";
            this.lblRemainingQuantity.Size = new System.Drawing.Size(108, 13);
            this.lblRemainingQuantity.TabIndex = 16;
            this.lblRemainingQuantity.Text = "Remaining  Quantity :";
            // 
            // txtIssueQuantity
            // 
            this.txtIssueQuantity.Location = new System.Drawing.Point(125, 296);
            this.txtIssueQuantity.MaxLength = 9;
            this.txtIssueQuantity.Name = "txtIssueQuantity";
            this.txtIssueQuantity.Size = new System.Drawing.Size(48, 20);
            this.txtIssueQuantity.TabIndex = 4;
            this.txtIssueQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueQuantity_KeyPress);
            // 
            // lblIssueQuantity
            // 
            this.lblIssueQuantity.Location = new System.Drawing.Point(21, 300);
            this.lblIssueQuantity.Name = "lblIssueQuantity";
            this.lblIssueQuantity.Size = new System.Drawing.Size(80, 13);
            this.lblIssueQuantity.TabIndex = 14;
            this.lblIssueQuantity.Text = "Issue Quantity :";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(305, 325);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 23);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = "Reports";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Visible = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // txtremarks
            // 
            this.txtremarks.Location = new System.Drawing.Point(125, 223);
            this.txtremarks.MaxLength = 200;
            this.txtremarks.Multiline = true;
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Size = new System.Drawing.Size(338, 39);
            this.txtremarks.TabIndex = 3;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(12, 226);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 13);
            this.label37.TabIndex = 13;
            this.label37.Text = "Remarks :";
            // 
            // btnClearIssueData
            // 
            this.btnClearIssueData.Location = new System.Drawing.Point(250, 325);
            this.btnClearIssueData.Name = "btnClearIssueData";
            this.btnClearIssueData.Size = new System.Drawing.Size(48, 23);
            this.btnClearIssueData.TabIndex = 7;
            this.btnClearIssueData.Text = "Clear";
            this.btnClearIssueData.UseVisualStyleBackColor = true;
            this.btnClearIssueData.Click += new System.EventHandler(this.btnClearIssueData_Click);
            // 
            // btnDeleteIssue
            // 
            this.btnDeleteIssue.Enabled = false;
            this.btnDeleteIssue.Location = new System.Drawing.Point(196, 325);
            this.btnDeleteIssue.Name = "btnDeleteIssue";
            this.btnDeleteIssue.Size = new System.Drawing.Size(48, 23);
            this.btnDeleteIssue.TabIndex = 6;
            this.btnDeleteIssue.Text = "Delete";
            this.btnDeleteIssue.UseVisualStyleBackColor = true;
            this.btnDeleteIssue.Click += new System.EventHandler(this.btnDeleteIssue_Click);
            // 
            // dtIssueDate
            // 
            this.dtIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtIssueDate.Location = new System.Drawing.Point(334, 195);
            this.dtIssueDate.Name = "dtIssueDate";
            this.dtIssueDate.Size = new System.Drawing.Size(129, 20);
            this.dtIssueDate.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(264, 197);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 13);
            this.label28.TabIndex = 11;
            this.label28.Text = "Issue Date :";
            // 
            // btnIssue
            // 
            this.btnIssue.Location = new System.Drawing.Point(140, 325);
            this.btnIssue.Name = "btnIssue";
            this.btnIssue.Size = new System.Drawing.Size(50, 23);
            this.btnIssue.TabIndex = 5;
            this.btnIssue.Text = "Issue";
            this.btnIssue.UseVisualStyleBackColor = true;
            this.btnIssue.Click += new System.EventHandler(this.btnIssue_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(12, 197);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(64, 13);
            this.label35.TabIndex = 9;
            this.label35.Text = "Item Name :";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(122, 33);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(81, 13);
            this.lblType.TabIndex = 9;
            this.lblType.Text = "Student Name :";
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(125, 194);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(130, 21);
            this.cmbMaterial.TabIndex = 2;
            this.cmbMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
            // 
            // cmbStudent
            // 
            this.cmbStudent.FormattingEnabled = true;
            this.cmbStudent.Location = new System.Drawing.Point(125, 48);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(338, 21);
            this.cmbStudent.TabIndex = 0;
            this.cmbStudent.SelectedIndexChanged += new System.EventHandler(this.cmbStudent_SelectedIndexChanged);
            // 
            // grdStudentIssuedMaterial
            // 
            this.grdStudentIssuedMaterial.BackgroundColor = System.Drawing.Color.White;
            this.grdStudentIssuedMaterial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStudentIssuedMaterial.Location = new System.Drawing.Point(43, 370);
            this.grdStudentIssuedMaterial.Location1 = new System.Drawing.Point(0, 0);
            this.grdStudentIssuedMaterial.Name = "grdStudentIssuedMaterial";
            this.grdStudentIssuedMaterial.RowHeadersVisible = false;
            this.grdStudentIssuedMaterial.Size = new System.Drawing.Size(410, 120);
            this.grdStudentIssuedMaterial.Size1 = new System.Drawing.Size(0, 0);
            this.grdStudentIssuedMaterial.TabIndex = 9;
            this.grdStudentIssuedMaterial.TabIndex1 = 0;
            this.grdStudentIssuedMaterial.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStudentIssuedMaterial_CellClick);
            // 
            // lblTitlePayment
            // 
            this.lblTitlePayment.AutoSize = true;
            this.lblTitlePayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitlePayment.Location = new System.Drawing.Point(214, 9);
            this.lblTitlePayment.Name = "lblTitlePayment";
            this.lblTitlePayment.Size = new System.Drawing.Size(103, 20);
            this.lblTitlePayment.TabIndex = 17;
            this.lblTitlePayment.Text = "Issue Items";
            // 
            // lstStudents
            // 
            this.lstStudents.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstStudents.AutoArrange = false;
            this.lstStudents.CheckBoxes = true;
            this.lstStudents.Enabled = false;
            this.lstStudents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstStudents.Location = new System.Drawing.Point(147, 121);
            this.lstStudents.Name = "lstStudents";
            this.lstStudents.ShowGroups = false;
            this.lstStudents.Size = new System.Drawing.Size(338, 95);
            this.lstStudents.TabIndex = 23;
            this.lstStudents.UseCompatibleStateImageBehavior = false;
            this.lstStudents.View = System.Windows.Forms.View.List;
            this.lstStudents.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstStudents_ItemChecked);
            // 
            // frmIssueItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lstStudents);
            this.Controls.Add(this.lblTitlePayment);
            this.Controls.Add(this.groupBox9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmIssueItems";
            this.Text = "frmIssueItems";
            this.Load += new System.EventHandler(this.frmIssueItems_Load);
            this.Resize += new System.EventHandler(this.frmIssueItems_Resize);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStudentIssuedMaterial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private UserComponents.ComButton btnReport;
        private UserComponents.clsAlphaNumTbx txtremarks;
        private System.Windows.Forms.Label label37;
        private UserComponents.ComButton btnClearIssueData;
        private UserComponents.ComButton btnDeleteIssue;
        private System.Windows.Forms.DateTimePicker dtIssueDate;
        private System.Windows.Forms.Label label28;
        private UserComponents.ComButton btnIssue;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblType;
        private UserComponents.ClsComboBox cmbMaterial;
        private UserComponents.ClsComboBox cmbStudent;
        private UserComponents.ClsGridControl grdStudentIssuedMaterial;
        private System.Windows.Forms.Label lblIssueQuantity;
        private UserComponents.ClsNumbers txtIssueQuantity;
        private System.Windows.Forms.Label lblRemainingQuantity;
        private UserComponents.ClsNumbers txtTotalRemainQuantity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitlePayment;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.RadioButton rdbSection;
        private System.Windows.Forms.RadioButton rdbStudent;
        private System.Windows.Forms.ListView lstStudents;
        private System.Windows.Forms.RadioButton rdbStaff;
        public System.Windows.Forms.CheckBox chkSelectAll;

    }
}
