namespace SM.Forms
{
    partial class frmrptPaymentRecieved_Outstanding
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
            this.pnlPayment = new System.Windows.Forms.Panel();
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
            this.gbPayment.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPayment
            // 
            this.gbPayment.Controls.Add(this.pnlPayment);
            this.gbPayment.Controls.Add(this.rdbDes);
            this.gbPayment.Controls.Add(this.pnlDate);
            this.gbPayment.Controls.Add(this.rdbAsc);
            this.gbPayment.Controls.Add(this.chkDate);
            this.gbPayment.Controls.Add(this.label3);
            this.gbPayment.Controls.Add(this.cboSortBy);
            this.gbPayment.Controls.Add(this.label8);
            this.gbPayment.Controls.Add(this.cboStudentName);
            this.gbPayment.Controls.Add(this.label1);
            this.gbPayment.Controls.Add(this.label2);
            this.gbPayment.Controls.Add(this.cboSection);
            this.gbPayment.Controls.Add(this.label6);
            this.gbPayment.Controls.Add(this.cboClass);
            this.gbPayment.Controls.Add(this.comButton2);
            this.gbPayment.Controls.Add(this.btnPaymentReceicedView);
            this.gbPayment.Location = new System.Drawing.Point(6, 58);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(478, 205);
            this.gbPayment.TabIndex = 2;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Search By";
            // 
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.rdbReceived);
            this.pnlPayment.Controls.Add(this.label4);
            this.pnlPayment.Controls.Add(this.rdbOutstanding);
            this.pnlPayment.Location = new System.Drawing.Point(17, 93);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(269, 25);
            this.pnlPayment.TabIndex = 86;
            // 
            // rdbReceived
            // 
            this.rdbReceived.AutoSize = true;
            this.rdbReceived.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbReceived.Checked = true;
            this.rdbReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbReceived.Location = new System.Drawing.Point(70, 2);
            this.rdbReceived.Name = "rdbReceived";
            this.rdbReceived.Size = new System.Drawing.Size(85, 20);
            this.rdbReceived.TabIndex = 85;
            this.rdbReceived.TabStop = true;
            this.rdbReceived.Text = "Received";
            this.rdbReceived.UseVisualStyleBackColor = true;
            // 
            // rdbOutstanding
            // 
            this.rdbOutstanding.AutoSize = true;
            this.rdbOutstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbOutstanding.Location = new System.Drawing.Point(161, 3);
            this.rdbOutstanding.Name = "rdbOutstanding";
            this.rdbOutstanding.Size = new System.Drawing.Size(97, 20);
            this.rdbOutstanding.TabIndex = 86;
            this.rdbOutstanding.Text = "Outstanding";
            this.rdbOutstanding.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "Payment  :";
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(334, 124);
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
            this.pnlDate.Location = new System.Drawing.Point(86, 62);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(366, 21);
            this.pnlDate.TabIndex = 82;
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
            this.rdbAsc.Location = new System.Drawing.Point(230, 124);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(123, 20);
            this.rdbAsc.TabIndex = 79;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(25, 65);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 81;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Sort By :";
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "StudentName",
            "RollNo",
            "Date"});
            this.cboSortBy.Location = new System.Drawing.Point(86, 126);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(137, 21);
            this.cboSortBy.TabIndex = 77;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(266, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "Student Name :";
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(266, 31);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(186, 21);
            this.cboStudentName.TabIndex = 76;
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
            this.label2.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(145, 31);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(101, 21);
            this.cboSection.TabIndex = 73;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(25, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Class :";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(25, 31);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(101, 21);
            this.cboClass.TabIndex = 56;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Location = new System.Drawing.Point(253, 167);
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
            this.btnPaymentReceicedView.Location = new System.Drawing.Point(176, 167);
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
            this.lblHeading.TabIndex = 105;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptPaymentRecieved_Outstanding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbPayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptPaymentRecieved_Outstanding";
            this.Text = "Payment Recieved / Outstanding";
            this.Load += new System.EventHandler(this.DateWisePaymentRecieved_Load);
            this.Resize += new System.EventHandler(this.DateWisePaymentRecieved_Resize);
            this.gbPayment.ResumeLayout(false);
            this.gbPayment.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker worker;
        private processing process;

        private System.Windows.Forms.GroupBox gbPayment;
        private SM.UserComponents.ComButton btnPaymentReceicedView;
        private SM.UserComponents.ComButton comButton2;
        private System.Windows.Forms.Label label6;
        private SM.UserComponents.ClsComboBox cboClass;
        private System.Windows.Forms.Label label8;
        public SM.UserComponents.ClsComboBox cboStudentName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.ClsComboBox cboSection;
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbReceived;
        private System.Windows.Forms.RadioButton rdbOutstanding;
        public System.Windows.Forms.Label lblHeading;
        public System.Windows.Forms.Panel pnlPayment;
    }
}
