namespace SM.Forms
{
    partial class frmrptAttendance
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.gbAttendance = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlNameDate = new System.Windows.Forms.Panel();
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.pnlSort = new System.Windows.Forms.Panel();
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cboClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.lblMandatory = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.chkPresent = new System.Windows.Forms.CheckBox();
            this.chkAbsent = new System.Windows.Forms.CheckBox();
            this.gbAttendance.SuspendLayout();
            this.pnlNameDate.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(299, 3);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 69;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(195, 3);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 68;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Sort By :";
            // 
            // gbAttendance
            // 
            this.gbAttendance.Controls.Add(this.lblNote);
            this.gbAttendance.Controls.Add(this.pnlNameDate);
            this.gbAttendance.Controls.Add(this.pnlSort);
            this.gbAttendance.Controls.Add(this.label5);
            this.gbAttendance.Controls.Add(this.cboClose);
            this.gbAttendance.Controls.Add(this.btnView);
            this.gbAttendance.Controls.Add(this.label6);
            this.gbAttendance.Controls.Add(this.cboSection);
            this.gbAttendance.Controls.Add(this.lblMandatory);
            this.gbAttendance.Location = new System.Drawing.Point(21, 49);
            this.gbAttendance.Name = "gbAttendance";
            this.gbAttendance.Size = new System.Drawing.Size(483, 209);
            this.gbAttendance.TabIndex = 8;
            this.gbAttendance.TabStop = false;
            this.gbAttendance.Text = "Search By";
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(22, 191);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(396, 12);
            this.lblNote.TabIndex = 88;
            this.lblNote.Text = "Note :- Graph will be shown only when Section && Student name is selected.";
            this.lblNote.Visible = false;
            // 
            // pnlNameDate
            // 
            this.pnlNameDate.Controls.Add(this.chkAbsent);
            this.pnlNameDate.Controls.Add(this.chkPresent);
            this.pnlNameDate.Controls.Add(this.cboStudentName);
            this.pnlNameDate.Controls.Add(this.label8);
            this.pnlNameDate.Controls.Add(this.pnlDate);
            this.pnlNameDate.Controls.Add(this.chkDate);
            this.pnlNameDate.Location = new System.Drawing.Point(25, 63);
            this.pnlNameDate.Name = "pnlNameDate";
            this.pnlNameDate.Size = new System.Drawing.Size(433, 56);
            this.pnlNameDate.TabIndex = 75;
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(89, 3);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(268, 21);
            this.cboStudentName.TabIndex = 71;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Student Name :";
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label7);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(90, 30);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(267, 23);
            this.pnlDate.TabIndex = 73;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(175, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(89, 20);
            this.dtpToDt.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(149, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "To";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(42, 1);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDt.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "From";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(10, 33);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 72;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // pnlSort
            // 
            this.pnlSort.Controls.Add(this.rdbAsc);
            this.pnlSort.Controls.Add(this.rdbDes);
            this.pnlSort.Controls.Add(this.cboSortBy);
            this.pnlSort.Controls.Add(this.label4);
            this.pnlSort.Location = new System.Drawing.Point(23, 123);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new System.Drawing.Size(435, 30);
            this.pnlSort.TabIndex = 74;
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Location = new System.Drawing.Point(91, 5);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(100, 21);
            this.cboSortBy.TabIndex = 61;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(218, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 18;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboClose
            // 
            this.cboClose.BackColor = System.Drawing.Color.Transparent;
            this.cboClose.Location = new System.Drawing.Point(247, 160);
            this.cboClose.Name = "cboClose";
            this.cboClose.Size = new System.Drawing.Size(49, 21);
            this.cboClose.TabIndex = 7;
            this.cboClose.Text = "Close";
            this.cboClose.UseVisualStyleBackColor = false;
            this.cboClose.Click += new System.EventHandler(this.cboClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(187, 160);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(47, 21);
            this.btnView.TabIndex = 6;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(29, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(114, 37);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(101, 21);
            this.cboSection.TabIndex = 3;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cmbBatch_SelectedIndexChanged);
            // 
            // lblMandatory
            // 
            this.lblMandatory.AutoSize = true;
            this.lblMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory.Location = new System.Drawing.Point(21, 36);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(14, 16);
            this.lblMandatory.TabIndex = 89;
            this.lblMandatory.Text = "*";
            this.lblMandatory.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 104;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkPresent
            // 
            this.chkPresent.AutoSize = true;
            this.chkPresent.Location = new System.Drawing.Point(367, 8);
            this.chkPresent.Name = "chkPresent";
            this.chkPresent.Size = new System.Drawing.Size(62, 17);
            this.chkPresent.TabIndex = 74;
            this.chkPresent.Text = "Present";
            this.chkPresent.UseVisualStyleBackColor = true;
            // 
            // chkAbsent
            // 
            this.chkAbsent.AutoSize = true;
            this.chkAbsent.Location = new System.Drawing.Point(367, 30);
            this.chkAbsent.Name = "chkAbsent";
            this.chkAbsent.Size = new System.Drawing.Size(59, 17);
            this.chkAbsent.TabIndex = 75;
            this.chkAbsent.Text = "Absent";
            this.chkAbsent.UseVisualStyleBackColor = true;
            // 
            // frmrptAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbAttendance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptAttendance";
            this.Text = "BatchWiseAttendance";
            this.Load += new System.EventHandler(this.frmrptAttendance_Load);
            this.Resize += new System.EventHandler(this.BatchWiseAttendance_Resize);
            this.gbAttendance.ResumeLayout(false);
            this.gbAttendance.PerformLayout();
            this.pnlNameDate.ResumeLayout(false);
            this.pnlNameDate.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlSort.ResumeLayout(false);
            this.pnlSort.PerformLayout();
            this.ResumeLayout(false);

        }

        private SM.UserComponents.ClsComboBox cboSection;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ClsComboBox cboSortBy;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.RadioButton rdbAsc;
        public System.Windows.Forms.GroupBox gbAttendance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.ComButton cboClose;
        private SM.UserComponents.ComButton btnView;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label9;
        public SM.UserComponents.ClsComboBox cboStudentName;
        public System.Windows.Forms.CheckBox chkDate;
        public System.Windows.Forms.Panel pnlNameDate;
        public System.Windows.Forms.Panel pnlSort;
        public System.Windows.Forms.Panel pnlDate;
        public System.Windows.Forms.Label lblNote;
        public System.Windows.Forms.Label lblMandatory;
        public System.Windows.Forms.Label lblHeading;
        public System.Windows.Forms.CheckBox chkAbsent;
        public System.Windows.Forms.CheckBox chkPresent;
    }
}
