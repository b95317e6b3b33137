namespace SM.Forms
{
    partial class frmrptStudentLedger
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
            this.gbPayment = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbReceived = new System.Windows.Forms.RadioButton();
            this.rdbOutstanding = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.btnPaymentReceicedView = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.pnlStudentLedger = new System.Windows.Forms.Panel();
            this.pnlBankLedger = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboBankName = new SM.UserComponents.ClsComboBox(this.components);
            this.gbPayment.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlStudentLedger.SuspendLayout();
            this.pnlBankLedger.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPayment
            // 
            this.gbPayment.Controls.Add(this.pnlBankLedger);
            this.gbPayment.Controls.Add(this.pnlStudentLedger);
            this.gbPayment.Controls.Add(this.comButton2);
            this.gbPayment.Controls.Add(this.btnPaymentReceicedView);
            this.gbPayment.Location = new System.Drawing.Point(25, 52);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(478, 402);
            this.gbPayment.TabIndex = 3;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Search By";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(236, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(9, 13);
            this.label5.TabIndex = 87;
            this.label5.Text = "*";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbReceived);
            this.panel1.Controls.Add(this.rdbOutstanding);
            this.panel1.Location = new System.Drawing.Point(64, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 25);
            this.panel1.TabIndex = 86;
            this.panel1.Visible = false;
            // 
            // rdbReceived
            // 
            this.rdbReceived.AutoSize = true;
            this.rdbReceived.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbReceived.Checked = true;
            this.rdbReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbReceived.Location = new System.Drawing.Point(10, 2);
            this.rdbReceived.Name = "rdbReceived";
            this.rdbReceived.Size = new System.Drawing.Size(78, 20);
            this.rdbReceived.TabIndex = 85;
            this.rdbReceived.TabStop = true;
            this.rdbReceived.Text = "Received";
            this.rdbReceived.UseVisualStyleBackColor = true;
            // 
            // rdbOutstanding
            // 
            this.rdbOutstanding.AutoSize = true;
            this.rdbOutstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbOutstanding.Location = new System.Drawing.Point(94, 3);
            this.rdbOutstanding.Name = "rdbOutstanding";
            this.rdbOutstanding.Size = new System.Drawing.Size(96, 20);
            this.rdbOutstanding.TabIndex = 86;
            this.rdbOutstanding.Text = "Outstanding";
            this.rdbOutstanding.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "Payment  :";
            this.label4.Visible = false;
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(312, 119);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 80;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            this.rdbDes.Visible = false;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label7);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(64, 57);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(366, 21);
            this.pnlDate.TabIndex = 82;
            this.pnlDate.Visible = false;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(200, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(124, 20);
            this.dtpToDt.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(174, 4);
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
            this.dtpFromDt.Size = new System.Drawing.Size(124, 20);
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
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(208, 119);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 79;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            this.rdbAsc.Visible = false;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(3, 60);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 81;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Sort By :";
            this.label3.Visible = false;
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "StudentName",
            "RollNo",
            "Date"});
            this.cboSortBy.Location = new System.Drawing.Point(64, 121);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(137, 21);
            this.cboSortBy.TabIndex = 77;
            this.cboSortBy.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(244, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "Student Name :";
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(244, 26);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(186, 21);
            this.cboStudentName.TabIndex = 76;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(283, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 74;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(123, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(123, 26);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(101, 21);
            this.cboSection.TabIndex = 73;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Class :";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(3, 26);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(101, 21);
            this.cboClass.TabIndex = 56;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Location = new System.Drawing.Point(253, 184);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(49, 23);
            this.comButton2.TabIndex = 14;
            this.comButton2.Text = "Close";
            this.comButton2.UseVisualStyleBackColor = false;
            this.comButton2.Click += new System.EventHandler(this.comButton2_Click);
            // 
            // btnPaymentReceicedView
            // 
            this.btnPaymentReceicedView.BackColor = System.Drawing.Color.Transparent;
            this.btnPaymentReceicedView.Location = new System.Drawing.Point(176, 184);
            this.btnPaymentReceicedView.Name = "btnPaymentReceicedView";
            this.btnPaymentReceicedView.Size = new System.Drawing.Size(58, 23);
            this.btnPaymentReceicedView.TabIndex = 13;
            this.btnPaymentReceicedView.Text = "View";
            this.btnPaymentReceicedView.UseVisualStyleBackColor = false;
            this.btnPaymentReceicedView.Click += new System.EventHandler(this.btnPaymentReceicedView_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStudentLedger
            // 
            this.pnlStudentLedger.Controls.Add(this.label8);
            this.pnlStudentLedger.Controls.Add(this.label5);
            this.pnlStudentLedger.Controls.Add(this.cboClass);
            this.pnlStudentLedger.Controls.Add(this.panel1);
            this.pnlStudentLedger.Controls.Add(this.label6);
            this.pnlStudentLedger.Controls.Add(this.label4);
            this.pnlStudentLedger.Controls.Add(this.cboSection);
            this.pnlStudentLedger.Controls.Add(this.rdbDes);
            this.pnlStudentLedger.Controls.Add(this.label2);
            this.pnlStudentLedger.Controls.Add(this.pnlDate);
            this.pnlStudentLedger.Controls.Add(this.label1);
            this.pnlStudentLedger.Controls.Add(this.rdbAsc);
            this.pnlStudentLedger.Controls.Add(this.cboStudentName);
            this.pnlStudentLedger.Controls.Add(this.chkDate);
            this.pnlStudentLedger.Controls.Add(this.cboSortBy);
            this.pnlStudentLedger.Controls.Add(this.label3);
            this.pnlStudentLedger.Location = new System.Drawing.Point(9, 19);
            this.pnlStudentLedger.Name = "pnlStudentLedger";
            this.pnlStudentLedger.Size = new System.Drawing.Size(463, 146);
            this.pnlStudentLedger.TabIndex = 88;
            // 
            // pnlBankLedger
            // 
            this.pnlBankLedger.Controls.Add(this.label10);
            this.pnlBankLedger.Controls.Add(this.label11);
            this.pnlBankLedger.Controls.Add(this.label12);
            this.pnlBankLedger.Controls.Add(this.cboBankName);
            this.pnlBankLedger.Location = new System.Drawing.Point(12, 218);
            this.pnlBankLedger.Name = "pnlBankLedger";
            this.pnlBankLedger.Size = new System.Drawing.Size(460, 100);
            this.pnlBankLedger.TabIndex = 89;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 89;
            this.label10.Text = "Bank Name :";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(4, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(9, 13);
            this.label11.TabIndex = 91;
            this.label11.Text = "*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(51, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 13);
            this.label12.TabIndex = 88;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBankName
            // 
            this.cboBankName.FormattingEnabled = true;
            this.cboBankName.Location = new System.Drawing.Point(12, 25);
            this.cboBankName.Name = "cboBankName";
            this.cboBankName.Size = new System.Drawing.Size(186, 21);
            this.cboBankName.TabIndex = 90;
            // 
            // frmrptStudentLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbPayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptStudentLedger";
            this.Text = "frmrptStudentLedger";
            this.Load += new System.EventHandler(this.frmrptStudentLedger_Load);
            this.Resize += new System.EventHandler(this.frmrptStudentLedger_Resize);
            this.gbPayment.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlStudentLedger.ResumeLayout(false);
            this.pnlStudentLedger.PerformLayout();
            this.pnlBankLedger.ResumeLayout(false);
            this.pnlBankLedger.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox gbPayment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbReceived;
        private System.Windows.Forms.RadioButton rdbOutstanding;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdbAsc;
        public System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ClsComboBox cboSortBy;
        private System.Windows.Forms.Label label8;
        public SM.UserComponents.ClsComboBox cboStudentName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.ClsComboBox cboSection;
        private System.Windows.Forms.Label label6;
        private SM.UserComponents.ClsComboBox cboClass;
        private SM.UserComponents.ComButton comButton2;
        private SM.UserComponents.ComButton btnPaymentReceicedView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlBankLedger;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public SM.UserComponents.ClsComboBox cboBankName;
        private System.Windows.Forms.Panel pnlStudentLedger;
    }
}
