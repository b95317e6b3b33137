namespace SM.Forms
{
    partial class frmrptBookDetails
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
            this.gbIssueReturnBooks = new System.Windows.Forms.GroupBox();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.cboBook = new SM.UserComponents.ClsComboBox(this.components);
            this.cboType = new SM.UserComponents.ClsComboBox(this.components);
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cboDate = new SM.UserComponents.ClsComboBox(this.components);
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbIssueReturnBooks.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIssueReturnBooks
            // 
            this.gbIssueReturnBooks.Controls.Add(this.btnClose);
            this.gbIssueReturnBooks.Controls.Add(this.btnView);
            this.gbIssueReturnBooks.Controls.Add(this.cboBook);
            this.gbIssueReturnBooks.Controls.Add(this.cboType);
            this.gbIssueReturnBooks.Controls.Add(this.pnlDate);
            this.gbIssueReturnBooks.Controls.Add(this.chkDate);
            this.gbIssueReturnBooks.Controls.Add(this.label1);
            this.gbIssueReturnBooks.Controls.Add(this.label2);
            this.gbIssueReturnBooks.Controls.Add(this.label6);
            this.gbIssueReturnBooks.Location = new System.Drawing.Point(20, 44);
            this.gbIssueReturnBooks.Name = "gbIssueReturnBooks";
            this.gbIssueReturnBooks.Size = new System.Drawing.Size(478, 175);
            this.gbIssueReturnBooks.TabIndex = 0;
            this.gbIssueReturnBooks.TabStop = false;
            this.gbIssueReturnBooks.Text = "Search By";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(252, 127);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(152, 127);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 6;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboBook
            // 
            this.cboBook.FormattingEnabled = true;
            this.cboBook.Location = new System.Drawing.Point(148, 31);
            this.cboBook.Name = "cboBook";
            this.cboBook.Size = new System.Drawing.Size(300, 21);
            this.cboBook.TabIndex = 3;
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Select",
            "Paper Back",
            "Hard Pack"});
            this.cboType.Location = new System.Drawing.Point(25, 31);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(95, 21);
            this.cboType.TabIndex = 2;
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
            this.pnlDate.Location = new System.Drawing.Point(73, 62);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(378, 21);
            this.pnlDate.TabIndex = 5;
            // 
            // cboDate
            // 
            this.cboDate.FormattingEnabled = true;
            this.cboDate.Items.AddRange(new object[] {
            "Publish",
            "Purchase"});
            this.cboDate.Location = new System.Drawing.Point(1, -1);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(61, 21);
            this.cboDate.TabIndex = 1;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(250, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(124, 20);
            this.dtpToDt.TabIndex = 3;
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
            this.dtpFromDt.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(63, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "From :";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(25, 65);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 4;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(305, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 74;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(145, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Book :";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(25, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Book Type :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.Text = "Book Details";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptBookDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbIssueReturnBooks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptBookDetails";
            this.Text = "frmrptBookDetailscs";
            this.Load += new System.EventHandler(this.frmrptBookDetails_Load);
            this.Resize += new System.EventHandler(this.frmrptBookDetailscs_Resize);
            this.gbIssueReturnBooks.ResumeLayout(false);
            this.gbIssueReturnBooks.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbIssueReturnBooks;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnView;
        private SM.UserComponents.ClsComboBox cboBook;
        private SM.UserComponents.ClsComboBox cboType;
        private System.Windows.Forms.Panel pnlDate;
        private SM.UserComponents.ClsComboBox cboDate;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblHeading;
    }
}
