namespace SM.Forms
{
    partial class frmrptBookStatus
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
            this.gbIssueReturnBooks = new System.Windows.Forms.GroupBox();
            this.cboSubCategory_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.cboCategory_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtCode = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.txtISBN = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.cboBook = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbIssueReturnBooks.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIssueReturnBooks
            // 
            this.gbIssueReturnBooks.Controls.Add(this.cboSubCategory_RB);
            this.gbIssueReturnBooks.Controls.Add(this.label41);
            this.gbIssueReturnBooks.Controls.Add(this.cboCategory_RB);
            this.gbIssueReturnBooks.Controls.Add(this.label40);
            this.gbIssueReturnBooks.Controls.Add(this.label45);
            this.gbIssueReturnBooks.Controls.Add(this.txtCode);
            this.gbIssueReturnBooks.Controls.Add(this.label44);
            this.gbIssueReturnBooks.Controls.Add(this.txtISBN);
            this.gbIssueReturnBooks.Controls.Add(this.btnClose);
            this.gbIssueReturnBooks.Controls.Add(this.btnView);
            this.gbIssueReturnBooks.Controls.Add(this.cboBook);
            this.gbIssueReturnBooks.Controls.Add(this.label1);
            this.gbIssueReturnBooks.Controls.Add(this.label2);
            this.gbIssueReturnBooks.Location = new System.Drawing.Point(19, 46);
            this.gbIssueReturnBooks.Name = "gbIssueReturnBooks";
            this.gbIssueReturnBooks.Size = new System.Drawing.Size(478, 169);
            this.gbIssueReturnBooks.TabIndex = 0;
            this.gbIssueReturnBooks.TabStop = false;
            this.gbIssueReturnBooks.Text = "Search By";
            // 
            // cboSubCategory_RB
            // 
            this.cboSubCategory_RB.FormattingEnabled = true;
            this.cboSubCategory_RB.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboSubCategory_RB.Location = new System.Drawing.Point(309, 19);
            this.cboSubCategory_RB.Name = "cboSubCategory_RB";
            this.cboSubCategory_RB.Size = new System.Drawing.Size(102, 21);
            this.cboSubCategory_RB.TabIndex = 1;
            this.cboSubCategory_RB.SelectedIndexChanged += new System.EventHandler(this.cboSubCategory_RB_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(228, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 100;
            this.label41.Text = "Sub Category :";
            // 
            // cboCategory_RB
            // 
            this.cboCategory_RB.FormattingEnabled = true;
            this.cboCategory_RB.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboCategory_RB.Location = new System.Drawing.Point(86, 24);
            this.cboCategory_RB.Name = "cboCategory_RB";
            this.cboCategory_RB.Size = new System.Drawing.Size(97, 21);
            this.cboCategory_RB.TabIndex = 0;
            this.cboCategory_RB.SelectedIndexChanged += new System.EventHandler(this.cboCategory_RB_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(15, 27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(55, 13);
            this.label40.TabIndex = 98;
            this.label40.Text = "Category :";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(228, 83);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(66, 13);
            this.label45.TabIndex = 96;
            this.label45.Text = "Book Code :";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(309, 80);
            this.txtCode.MaxLength = 100;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(102, 20);
            this.txtCode.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(15, 83);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(71, 13);
            this.label44.TabIndex = 94;
            this.label44.Text = "Book ISBN  :";
            // 
            // txtISBN
            // 
            this.txtISBN.Location = new System.Drawing.Point(86, 80);
            this.txtISBN.MaxLength = 100;
            this.txtISBN.Name = "txtISBN";
            this.txtISBN.Size = new System.Drawing.Size(136, 20);
            this.txtISBN.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(245, 125);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(145, 125);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboBook
            // 
            this.cboBook.FormattingEnabled = true;
            this.cboBook.Location = new System.Drawing.Point(86, 51);
            this.cboBook.Name = "cboBook";
            this.cboBook.Size = new System.Drawing.Size(325, 21);
            this.cboBook.TabIndex = 2;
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
            this.label2.Location = new System.Drawing.Point(15, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Book :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.Text = "Book Status";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptBookStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbIssueReturnBooks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptBookStatus";
            this.Text = "frmrptBookStatus";
            this.Load += new System.EventHandler(this.frmrptBookStatus_Load);
            this.Resize += new System.EventHandler(this.frmrptBookStatus_Resize);
            this.gbIssueReturnBooks.ResumeLayout(false);
            this.gbIssueReturnBooks.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbIssueReturnBooks;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnView;
        private SM.UserComponents.ClsComboBox cboBook;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label45;
        private SM.UserComponents.clsAlphaNumTbx txtCode;
        private System.Windows.Forms.Label label44;
        private SM.UserComponents.clsAlphaNumTbx txtISBN;
        private SM.UserComponents.ClsComboBox cboSubCategory_RB;
        private System.Windows.Forms.Label label41;
        private SM.UserComponents.ClsComboBox cboCategory_RB;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.Label lblHeading;
    }
}
