namespace SM.Forms
{
    partial class frmStudentDetailsExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentDetailsExport));
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.lblFromDt = new System.Windows.Forms.Label();
            this.lblToDt = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.label79 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.gbStudSearch = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkArchive = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.txtStudSearch = new SM.UserComponents.clsChar(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.cboClassSearch = new SM.UserComponents.ClsComboBox(this.components);
            this.cboStudName = new SM.UserComponents.ClsComboBox(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbStudSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // dtTo
            // 
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTo.Location = new System.Drawing.Point(481, 265);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(100, 20);
            this.dtTo.TabIndex = 41;
            this.dtTo.Visible = false;
            // 
            // lblFromDt
            // 
            this.lblFromDt.Location = new System.Drawing.Point(233, 269);
            this.lblFromDt.Name = "lblFromDt";
            this.lblFromDt.Size = new System.Drawing.Size(88, 13);
            this.lblFromDt.TabIndex = 38;
            this.lblFromDt.Text = "Reg. From Date :";
            this.lblFromDt.Visible = false;
            // 
            // lblToDt
            // 
            this.lblToDt.Location = new System.Drawing.Point(427, 269);
            this.lblToDt.Name = "lblToDt";
            this.lblToDt.Size = new System.Drawing.Size(53, 13);
            this.lblToDt.TabIndex = 39;
            this.lblToDt.Text = "To Date :";
            this.lblToDt.Visible = false;
            // 
            // dtFrom
            // 
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFrom.Location = new System.Drawing.Point(320, 265);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(100, 20);
            this.dtFrom.TabIndex = 40;
            this.dtFrom.Visible = false;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(25, 74);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(83, 13);
            this.label79.TabIndex = 56;
            this.label79.Text = "Student Name :";
            // 
            // label83
            // 
            this.label83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label83.Location = new System.Drawing.Point(25, 36);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(56, 13);
            this.label83.TabIndex = 94;
            this.label83.Text = "Class :";
            // 
            // gbStudSearch
            // 
            this.gbStudSearch.Controls.Add(this.label1);
            this.gbStudSearch.Controls.Add(this.chkArchive);
            this.gbStudSearch.Controls.Add(this.chkInactive);
            this.gbStudSearch.Controls.Add(this.chkActive);
            this.gbStudSearch.Controls.Add(this.txtStudSearch);
            this.gbStudSearch.Controls.Add(this.pictureBox4);
            this.gbStudSearch.Controls.Add(this.label83);
            this.gbStudSearch.Controls.Add(this.cboClassSearch);
            this.gbStudSearch.Controls.Add(this.cboStudName);
            this.gbStudSearch.Controls.Add(this.label79);
            this.gbStudSearch.Location = new System.Drawing.Point(37, 55);
            this.gbStudSearch.Name = "gbStudSearch";
            this.gbStudSearch.Size = new System.Drawing.Size(492, 153);
            this.gbStudSearch.TabIndex = 95;
            this.gbStudSearch.TabStop = false;
            this.gbStudSearch.Text = "Search By";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "Student Name :";
            // 
            // chkArchive
            // 
            this.chkArchive.AutoSize = true;
            this.chkArchive.Location = new System.Drawing.Point(220, 113);
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.Size = new System.Drawing.Size(62, 17);
            this.chkArchive.TabIndex = 100;
            this.chkArchive.Text = "Archive";
            this.chkArchive.UseVisualStyleBackColor = true;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(162, 113);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(64, 17);
            this.chkInactive.TabIndex = 99;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(114, 113);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 98;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtStudSearch
            // 
            this.txtStudSearch.Location = new System.Drawing.Point(329, 70);
            this.txtStudSearch.Name = "txtStudSearch";
            this.txtStudSearch.Size = new System.Drawing.Size(80, 20);
            this.txtStudSearch.TabIndex = 97;
            this.txtStudSearch.TextChanged += new System.EventHandler(this.txtStudSearch_TextChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(303, 69);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 22);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 96;
            this.pictureBox4.TabStop = false;
            // 
            // cboClassSearch
            // 
            this.cboClassSearch.BackColor = System.Drawing.Color.White;
            this.cboClassSearch.ForeColor = System.Drawing.Color.Black;
            this.cboClassSearch.FormattingEnabled = true;
            this.cboClassSearch.Location = new System.Drawing.Point(112, 32);
            this.cboClassSearch.Name = "cboClassSearch";
            this.cboClassSearch.Size = new System.Drawing.Size(147, 21);
            this.cboClassSearch.TabIndex = 93;
            this.cboClassSearch.SelectedIndexChanged += new System.EventHandler(this.cboClassSearch_SelectedIndexChanged);
            // 
            // cboStudName
            // 
            this.cboStudName.BackColor = System.Drawing.Color.White;
            this.cboStudName.ForeColor = System.Drawing.Color.Black;
            this.cboStudName.FormattingEnabled = true;
            this.cboStudName.Location = new System.Drawing.Point(113, 70);
            this.cboStudName.Name = "cboStudName";
            this.cboStudName.Size = new System.Drawing.Size(182, 21);
            this.cboStudName.TabIndex = 57;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(224, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 23);
            this.btnClose.TabIndex = 59;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(150, 225);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(63, 23);
            this.btnShow.TabIndex = 58;
            this.btnShow.Text = "Go";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 111;
            this.lblHeading.Text = "Student Details Export";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmStudentDetailsExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbStudSearch);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblToDt);
            this.Controls.Add(this.lblFromDt);
            this.Controls.Add(this.dtTo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStudentDetailsExport";
            this.Text = "frmStudentDetailsExport";
            this.Load += new System.EventHandler(this.frmStudentDetailsExport_Load);
            this.Resize += new System.EventHandler(this.frmStudentDetailsExport_Resize);
            this.gbStudSearch.ResumeLayout(false);
            this.gbStudSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.Label lblFromDt;
        private System.Windows.Forms.Label lblToDt;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private SM.UserComponents.ClsComboBox cboStudName;
        private System.Windows.Forms.Label label79;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnShow;
        private System.Windows.Forms.Label label83;
        private SM.UserComponents.ClsComboBox cboClassSearch;
        private System.Windows.Forms.GroupBox gbStudSearch;
        private SM.UserComponents.clsChar txtStudSearch;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkArchive;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.CheckBox chkActive;
        public System.Windows.Forms.Label lblHeading;
    }
}
