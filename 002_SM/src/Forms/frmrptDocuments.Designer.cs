namespace SM.Forms
{
    partial class frmrptDocuments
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbDocumentType = new System.Windows.Forms.GroupBox();
            this.cboDocumentType = new SM.UserComponents.ClsComboBox(this.components);
            this.lblMandatory = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbStaff = new System.Windows.Forms.RadioButton();
            this.rdbStudent = new System.Windows.Forms.RadioButton();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbNotSubmit = new System.Windows.Forms.RadioButton();
            this.rdbSubmitted = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.chkSubmissionDate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.gbDocumentType.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblHeading);
            this.pnlMain.Controls.Add(this.gbDocumentType);
            this.pnlMain.Location = new System.Drawing.Point(16, 13);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(599, 514);
            this.pnlMain.TabIndex = 1;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(599, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.Text = "Document Reports";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbDocumentType
            // 
            this.gbDocumentType.Controls.Add(this.cboDocumentType);
            this.gbDocumentType.Controls.Add(this.lblMandatory);
            this.gbDocumentType.Controls.Add(this.panel2);
            this.gbDocumentType.Controls.Add(this.btnClose);
            this.gbDocumentType.Controls.Add(this.btnView);
            this.gbDocumentType.Controls.Add(this.cboSortBy);
            this.gbDocumentType.Controls.Add(this.cboStudentName);
            this.gbDocumentType.Controls.Add(this.cboSection);
            this.gbDocumentType.Controls.Add(this.panel1);
            this.gbDocumentType.Controls.Add(this.label4);
            this.gbDocumentType.Controls.Add(this.rdbDes);
            this.gbDocumentType.Controls.Add(this.pnlDate);
            this.gbDocumentType.Controls.Add(this.rdbAsc);
            this.gbDocumentType.Controls.Add(this.chkSubmissionDate);
            this.gbDocumentType.Controls.Add(this.label3);
            this.gbDocumentType.Controls.Add(this.label8);
            this.gbDocumentType.Controls.Add(this.label1);
            this.gbDocumentType.Controls.Add(this.label2);
            this.gbDocumentType.Controls.Add(this.label6);
            this.gbDocumentType.Location = new System.Drawing.Point(32, 42);
            this.gbDocumentType.Name = "gbDocumentType";
            this.gbDocumentType.Size = new System.Drawing.Size(478, 260);
            this.gbDocumentType.TabIndex = 3;
            this.gbDocumentType.TabStop = false;
            this.gbDocumentType.Text = "Search By";
            // 
            // cboDocumentType
            // 
            this.cboDocumentType.FormattingEnabled = true;
            this.cboDocumentType.Location = new System.Drawing.Point(23, 58);
            this.cboDocumentType.Name = "cboDocumentType";
            this.cboDocumentType.Size = new System.Drawing.Size(108, 21);
            this.cboDocumentType.TabIndex = 98;
            // 
            // lblMandatory
            // 
            this.lblMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory.Location = new System.Drawing.Point(12, 56);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(13, 13);
            this.lblMandatory.TabIndex = 104;
            this.lblMandatory.Text = "*";
            this.lblMandatory.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rdbStaff);
            this.panel2.Controls.Add(this.rdbStudent);
            this.panel2.Location = new System.Drawing.Point(23, 15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(126, 24);
            this.panel2.TabIndex = 103;
            // 
            // rdbStaff
            // 
            this.rdbStaff.AutoSize = true;
            this.rdbStaff.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbStaff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbStaff.Location = new System.Drawing.Point(71, 0);
            this.rdbStaff.Name = "rdbStaff";
            this.rdbStaff.Size = new System.Drawing.Size(52, 22);
            this.rdbStaff.TabIndex = 98;
            this.rdbStaff.Text = "Staff";
            this.rdbStaff.UseVisualStyleBackColor = true;
            this.rdbStaff.CheckedChanged += new System.EventHandler(this.rdbStaff_CheckedChanged);
            // 
            // rdbStudent
            // 
            this.rdbStudent.AutoSize = true;
            this.rdbStudent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbStudent.Checked = true;
            this.rdbStudent.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbStudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbStudent.Location = new System.Drawing.Point(0, 0);
            this.rdbStudent.Name = "rdbStudent";
            this.rdbStudent.Size = new System.Drawing.Size(71, 22);
            this.rdbStudent.TabIndex = 97;
            this.rdbStudent.TabStop = true;
            this.rdbStudent.Text = "Student";
            this.rdbStudent.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(242, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 102;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(161, 220);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 101;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "Name",
            "Document_Type"});
            this.cboSortBy.Location = new System.Drawing.Point(78, 183);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(124, 21);
            this.cboSortBy.TabIndex = 99;
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(242, 58);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(209, 21);
            this.cboStudentName.TabIndex = 100;
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(137, 58);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(99, 21);
            this.cboSection.TabIndex = 99;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rdbNotSubmit);
            this.panel1.Controls.Add(this.rdbSubmitted);
            this.panel1.Location = new System.Drawing.Point(23, 117);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(178, 54);
            this.panel1.TabIndex = 97;
            // 
            // rdbNotSubmit
            // 
            this.rdbNotSubmit.AutoSize = true;
            this.rdbNotSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbNotSubmit.Location = new System.Drawing.Point(5, 28);
            this.rdbNotSubmit.Name = "rdbNotSubmit";
            this.rdbNotSubmit.Size = new System.Drawing.Size(172, 20);
            this.rdbNotSubmit.TabIndex = 98;
            this.rdbNotSubmit.Text = "Document Not Submitted";
            this.rdbNotSubmit.UseVisualStyleBackColor = true;
            this.rdbNotSubmit.CheckedChanged += new System.EventHandler(this.rdbNotSubmit_CheckedChanged);
            // 
            // rdbSubmitted
            // 
            this.rdbSubmitted.AutoSize = true;
            this.rdbSubmitted.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbSubmitted.Checked = true;
            this.rdbSubmitted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSubmitted.Location = new System.Drawing.Point(5, 5);
            this.rdbSubmitted.Name = "rdbSubmitted";
            this.rdbSubmitted.Size = new System.Drawing.Size(148, 20);
            this.rdbSubmitted.TabIndex = 97;
            this.rdbSubmitted.TabStop = true;
            this.rdbSubmitted.Text = "Document Submitted";
            this.rdbSubmitted.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(202, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(248, 27);
            this.label4.TabIndex = 94;
            this.label4.Text = "(Please Select Document Type To See Not Submit Student/Staff List.)";
            this.label4.Visible = false;
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(312, 182);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 80;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label7);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(130, 85);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(321, 21);
            this.pnlDate.TabIndex = 82;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(192, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(124, 20);
            this.dtpToDt.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(165, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "To :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(40, 1);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(124, 20);
            this.dtpFromDt.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "From :";
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(208, 182);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 79;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            // 
            // chkSubmissionDate
            // 
            this.chkSubmissionDate.AutoSize = true;
            this.chkSubmissionDate.Location = new System.Drawing.Point(25, 88);
            this.chkSubmissionDate.Name = "chkSubmissionDate";
            this.chkSubmissionDate.Size = new System.Drawing.Size(111, 17);
            this.chkSubmissionDate.TabIndex = 81;
            this.chkSubmissionDate.Text = "Submission Date :";
            this.chkSubmissionDate.UseVisualStyleBackColor = true;
            this.chkSubmissionDate.CheckedChanged += new System.EventHandler(this.chkSubmissionDate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Sort By :";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(241, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "Student Name :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(305, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 74;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(137, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Section :";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Document Type :";
            // 
            // frmrptDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptDocuments";
            this.Text = "frmrptDocuments";
            this.Load += new System.EventHandler(this.frmrptDocuments_Load);
            this.Resize += new System.EventHandler(this.frmrptDocuments_Resize);
            this.pnlMain.ResumeLayout(false);
            this.gbDocumentType.ResumeLayout(false);
            this.gbDocumentType.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox gbDocumentType;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnView;
        private SM.UserComponents.ClsComboBox cboSortBy;
        private SM.UserComponents.ClsComboBox cboStudentName;
        private SM.UserComponents.ClsComboBox cboSection;
        private SM.UserComponents.ClsComboBox cboDocumentType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbNotSubmit;
        private System.Windows.Forms.RadioButton rdbSubmitted;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdbAsc;
        public System.Windows.Forms.CheckBox chkSubmissionDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.RadioButton rdbStaff;
        private System.Windows.Forms.RadioButton rdbStudent;
        private System.Windows.Forms.Label lblMandatory;
        public System.Windows.Forms.Label lblHeading;
    }
}
