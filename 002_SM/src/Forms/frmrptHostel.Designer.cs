namespace SM.Forms
{
    partial class frmrptHostel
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
            this.gbHostel = new System.Windows.Forms.GroupBox();
            this.pnlGroupBy = new System.Windows.Forms.Panel();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.pnlRoomAllocation = new System.Windows.Forms.Panel();
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cboDate = new SM.UserComponents.ClsComboBox(this.components);
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.chkTillToday = new System.Windows.Forms.CheckBox();
            this.rdbDiscontinue = new System.Windows.Forms.RadioButton();
            this.rdbActive = new System.Windows.Forms.RadioButton();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.cboType = new SM.UserComponents.ClsComboBox(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.cboRoom = new SM.UserComponents.ClsComboBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.cboHostel = new SM.UserComponents.ClsComboBox(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode_RB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.cboBook = new SM.UserComponents.ClsComboBox(this.components);
            this.txtISBN_RB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbHostel.SuspendLayout();
            this.pnlGroupBy.SuspendLayout();
            this.pnlRoomAllocation.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbHostel
            // 
            this.gbHostel.Controls.Add(this.pnlGroupBy);
            this.gbHostel.Controls.Add(this.pnlRoomAllocation);
            this.gbHostel.Controls.Add(this.btnClear);
            this.gbHostel.Controls.Add(this.cboRoom);
            this.gbHostel.Controls.Add(this.label41);
            this.gbHostel.Controls.Add(this.cboHostel);
            this.gbHostel.Controls.Add(this.label40);
            this.gbHostel.Controls.Add(this.btnClose);
            this.gbHostel.Controls.Add(this.btnView);
            this.gbHostel.Location = new System.Drawing.Point(22, 45);
            this.gbHostel.Name = "gbHostel";
            this.gbHostel.Size = new System.Drawing.Size(478, 359);
            this.gbHostel.TabIndex = 1;
            this.gbHostel.TabStop = false;
            this.gbHostel.Text = "Search By";
            // 
            // pnlGroupBy
            // 
            this.pnlGroupBy.Controls.Add(this.rdbAsc);
            this.pnlGroupBy.Controls.Add(this.label3);
            this.pnlGroupBy.Controls.Add(this.rdbDes);
            this.pnlGroupBy.Controls.Add(this.cboSortBy);
            this.pnlGroupBy.Location = new System.Drawing.Point(14, 194);
            this.pnlGroupBy.Name = "pnlGroupBy";
            this.pnlGroupBy.Size = new System.Drawing.Size(448, 40);
            this.pnlGroupBy.TabIndex = 106;
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(189, 8);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 6;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            this.rdbAsc.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Group By :";
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(293, 8);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 7;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            this.rdbDes.Visible = false;
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Location = new System.Drawing.Point(66, 8);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(124, 21);
            this.cboSortBy.TabIndex = 9;
            // 
            // pnlRoomAllocation
            // 
            this.pnlRoomAllocation.Controls.Add(this.cboStudentName);
            this.pnlRoomAllocation.Controls.Add(this.label6);
            this.pnlRoomAllocation.Controls.Add(this.label1);
            this.pnlRoomAllocation.Controls.Add(this.lblType);
            this.pnlRoomAllocation.Controls.Add(this.chkDate);
            this.pnlRoomAllocation.Controls.Add(this.pnlDate);
            this.pnlRoomAllocation.Controls.Add(this.pnlStatus);
            this.pnlRoomAllocation.Controls.Add(this.cboType);
            this.pnlRoomAllocation.Location = new System.Drawing.Point(15, 71);
            this.pnlRoomAllocation.Name = "pnlRoomAllocation";
            this.pnlRoomAllocation.Size = new System.Drawing.Size(447, 125);
            this.pnlRoomAllocation.TabIndex = 105;
            this.pnlRoomAllocation.Visible = false;
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(123, 23);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(307, 21);
            this.cboStudentName.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Reg. Type :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(283, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 74;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(123, 7);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(85, 13);
            this.lblType.TabIndex = 75;
            this.lblType.Text = "Student Name :";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(3, 57);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 6;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.cboDate);
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label7);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(51, 54);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(378, 21);
            this.pnlDate.TabIndex = 7;
            // 
            // cboDate
            // 
            this.cboDate.FormattingEnabled = true;
            this.cboDate.Items.AddRange(new object[] {
            "Issued",
            "Due",
            "Returned"});
            this.cboDate.Location = new System.Drawing.Point(1, -1);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(61, 21);
            this.cboDate.TabIndex = 0;
            this.cboDate.Visible = false;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(250, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(124, 20);
            this.dtpToDt.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(224, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "To :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(100, 1);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(124, 20);
            this.dtpFromDt.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(63, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "From :";
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatus.Controls.Add(this.chkTillToday);
            this.pnlStatus.Controls.Add(this.rdbDiscontinue);
            this.pnlStatus.Controls.Add(this.rdbActive);
            this.pnlStatus.Controls.Add(this.rdbAll);
            this.pnlStatus.Location = new System.Drawing.Point(1, 86);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(429, 31);
            this.pnlStatus.TabIndex = 8;
            // 
            // chkTillToday
            // 
            this.chkTillToday.AutoSize = true;
            this.chkTillToday.Enabled = false;
            this.chkTillToday.Location = new System.Drawing.Point(355, 7);
            this.chkTillToday.Name = "chkTillToday";
            this.chkTillToday.Size = new System.Drawing.Size(72, 17);
            this.chkTillToday.TabIndex = 3;
            this.chkTillToday.Text = "Till Today";
            this.chkTillToday.UseVisualStyleBackColor = true;
            this.chkTillToday.Visible = false;
            // 
            // rdbDiscontinue
            // 
            this.rdbDiscontinue.AutoSize = true;
            this.rdbDiscontinue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbDiscontinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDiscontinue.Location = new System.Drawing.Point(221, 5);
            this.rdbDiscontinue.Name = "rdbDiscontinue";
            this.rdbDiscontinue.Size = new System.Drawing.Size(94, 20);
            this.rdbDiscontinue.TabIndex = 2;
            this.rdbDiscontinue.Text = "Discontinue";
            this.rdbDiscontinue.UseVisualStyleBackColor = true;
            // 
            // rdbActive
            // 
            this.rdbActive.AutoSize = true;
            this.rdbActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbActive.Location = new System.Drawing.Point(105, 5);
            this.rdbActive.Name = "rdbActive";
            this.rdbActive.Size = new System.Drawing.Size(61, 20);
            this.rdbActive.TabIndex = 1;
            this.rdbActive.Text = "Active";
            this.rdbActive.UseVisualStyleBackColor = true;
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAll.Checked = true;
            this.rdbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAll.Location = new System.Drawing.Point(3, 5);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(41, 20);
            this.rdbAll.TabIndex = 0;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "All";
            this.rdbAll.UseVisualStyleBackColor = true;
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Select",
            "Student",
            "Staff"});
            this.cboType.Location = new System.Drawing.Point(3, 23);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(95, 21);
            this.cboType.TabIndex = 5;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(175, 292);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboRoom
            // 
            this.cboRoom.FormattingEnabled = true;
            this.cboRoom.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboRoom.Location = new System.Drawing.Point(340, 38);
            this.cboRoom.Name = "cboRoom";
            this.cboRoom.Size = new System.Drawing.Size(102, 21);
            this.cboRoom.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(340, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 104;
            this.label41.Text = "Room  :";
            // 
            // cboHostel
            // 
            this.cboHostel.FormattingEnabled = true;
            this.cboHostel.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboHostel.Location = new System.Drawing.Point(18, 38);
            this.cboHostel.Name = "cboHostel";
            this.cboHostel.Size = new System.Drawing.Size(299, 21);
            this.cboHostel.TabIndex = 0;
            this.cboHostel.SelectedIndexChanged += new System.EventHandler(this.cboHostel_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(18, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(55, 13);
            this.label40.TabIndex = 102;
            this.label40.Text = "Hostel :";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(252, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(98, 292);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 10;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(284, 456);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(66, 13);
            this.label45.TabIndex = 109;
            this.label45.Text = "Book Code :";
            this.label45.Visible = false;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(40, 456);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(74, 13);
            this.label44.TabIndex = 107;
            this.label44.Text = "Book ISBN  :";
            this.label44.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(284, 411);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Book :";
            this.label2.Visible = false;
            // 
            // txtCode_RB
            // 
            this.txtCode_RB.Location = new System.Drawing.Point(282, 471);
            this.txtCode_RB.MaxLength = 100;
            this.txtCode_RB.Name = "txtCode_RB";
            this.txtCode_RB.Size = new System.Drawing.Size(180, 20);
            this.txtCode_RB.TabIndex = 4;
            this.txtCode_RB.Visible = false;
            // 
            // cboBook
            // 
            this.cboBook.FormattingEnabled = true;
            this.cboBook.Location = new System.Drawing.Point(282, 426);
            this.cboBook.Name = "cboBook";
            this.cboBook.Size = new System.Drawing.Size(180, 21);
            this.cboBook.TabIndex = 2;
            this.cboBook.Visible = false;
            // 
            // txtISBN_RB
            // 
            this.txtISBN_RB.Location = new System.Drawing.Point(40, 471);
            this.txtISBN_RB.MaxLength = 100;
            this.txtISBN_RB.Name = "txtISBN_RB";
            this.txtISBN_RB.Size = new System.Drawing.Size(222, 20);
            this.txtISBN_RB.TabIndex = 3;
            this.txtISBN_RB.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 110;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptHostel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.gbHostel);
            this.Controls.Add(this.txtCode_RB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.cboBook);
            this.Controls.Add(this.txtISBN_RB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptHostel";
            this.Text = "frmrptHostel";
            this.Load += new System.EventHandler(this.frmrptHostel_Load);
            this.Resize += new System.EventHandler(this.frmrptHostel_Resize);
            this.gbHostel.ResumeLayout(false);
            this.pnlGroupBy.ResumeLayout(false);
            this.pnlGroupBy.PerformLayout();
            this.pnlRoomAllocation.ResumeLayout(false);
            this.pnlRoomAllocation.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbHostel;
        private System.Windows.Forms.Label label45;
        private UserComponents.clsAlphaNumTbx txtCode_RB;
        private System.Windows.Forms.Label label44;
        private UserComponents.clsAlphaNumTbx txtISBN_RB;
        private UserComponents.ComButton btnClear;
        private UserComponents.ClsComboBox cboRoom;
        private System.Windows.Forms.Label label41;
        private UserComponents.ClsComboBox cboHostel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel pnlStatus;
        public System.Windows.Forms.CheckBox chkTillToday;
        private System.Windows.Forms.RadioButton rdbDiscontinue;
        private System.Windows.Forms.RadioButton rdbActive;
        private System.Windows.Forms.RadioButton rdbAll;
        private UserComponents.ComButton btnClose;
        private UserComponents.ComButton btnView;
        private UserComponents.ClsComboBox cboSortBy;
        private UserComponents.ClsComboBox cboStudentName;
        private UserComponents.ClsComboBox cboBook;
        private UserComponents.ClsComboBox cboType;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.Panel pnlDate;
        private UserComponents.ClsComboBox cboDate;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdbAsc;
        public System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlRoomAllocation;
        private System.Windows.Forms.Panel pnlGroupBy;
        public System.Windows.Forms.Label lblHeading;
    }
}
