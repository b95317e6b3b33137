namespace SM.Forms
{
    partial class frmTrainerSalary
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStaffName = new System.Windows.Forms.Label();
            this.cboStaffName = new System.Windows.Forms.ComboBox();
            this.pnlPaymentType = new System.Windows.Forms.Panel();
            this.rdbSalary = new System.Windows.Forms.RadioButton();
            this.rdbAdvance = new System.Windows.Forms.RadioButton();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.dtpPayDate = new System.Windows.Forms.DateTimePicker();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.btnSalaryDetails = new SM.UserComponents.ComButton(this.components);
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.lblTDS = new System.Windows.Forms.Label();
            this.txtTDS = new SM.UserComponents.ClsNumbers(this.components);
            this.lblDeductAmount = new System.Windows.Forms.Label();
            this.txtDeductAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.lblNetPayment = new System.Windows.Forms.Label();
            this.lblShowNetPayment = new System.Windows.Forms.Label();
            this.lblPayMode = new System.Windows.Forms.Label();
            this.cboPayMode = new System.Windows.Forms.ComboBox();
            this.lblChequeNo = new System.Windows.Forms.Label();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.lblChequeDate = new System.Windows.Forms.Label();
            this.dtpChequeDate = new System.Windows.Forms.DateTimePicker();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblVoucherNo = new System.Windows.Forms.Label();
            this.lblShowVoucherNo = new System.Windows.Forms.Label();
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.btnDelete = new SM.UserComponents.ComButton(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.pnlPaymentType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStaffName);
            this.groupBox1.Controls.Add(this.cboStaffName);
            this.groupBox1.Controls.Add(this.pnlPaymentType);
            this.groupBox1.Controls.Add(this.lblPayDate);
            this.groupBox1.Controls.Add(this.dtpPayDate);
            this.groupBox1.Controls.Add(this.lblMonth);
            this.groupBox1.Controls.Add(this.cboMonth);
            this.groupBox1.Controls.Add(this.cboYear);
            this.groupBox1.Controls.Add(this.btnSalaryDetails);
            this.groupBox1.Controls.Add(this.lblAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.lblTDS);
            this.groupBox1.Controls.Add(this.txtTDS);
            this.groupBox1.Controls.Add(this.lblDeductAmount);
            this.groupBox1.Controls.Add(this.txtDeductAmount);
            this.groupBox1.Controls.Add(this.lblNetPayment);
            this.groupBox1.Controls.Add(this.lblShowNetPayment);
            this.groupBox1.Controls.Add(this.lblPayMode);
            this.groupBox1.Controls.Add(this.cboPayMode);
            this.groupBox1.Controls.Add(this.lblChequeNo);
            this.groupBox1.Controls.Add(this.txtChequeNo);
            this.groupBox1.Controls.Add(this.lblChequeDate);
            this.groupBox1.Controls.Add(this.dtpChequeDate);
            this.groupBox1.Controls.Add(this.lblBankName);
            this.groupBox1.Controls.Add(this.txtBankName);
            this.groupBox1.Controls.Add(this.lblRemarks);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.lblVoucherNo);
            this.groupBox1.Controls.Add(this.lblShowVoucherNo);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 430);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblStaffName
            // 
            this.lblStaffName.Location = new System.Drawing.Point(30, 24);
            this.lblStaffName.Name = "lblStaffName";
            this.lblStaffName.Size = new System.Drawing.Size(110, 13);
            this.lblStaffName.TabIndex = 1;
            this.lblStaffName.Text = "Staff Name :";
            // 
            // cboStaffName
            // 
            this.cboStaffName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffName.Location = new System.Drawing.Point(150, 20);
            this.cboStaffName.Name = "cboStaffName";
            this.cboStaffName.Size = new System.Drawing.Size(220, 21);
            this.cboStaffName.TabIndex = 2;
            this.cboStaffName.SelectedIndexChanged += new System.EventHandler(this.cboStaffName_SelectedIndexChanged);
            // 
            // pnlPaymentType
            // 
            this.pnlPaymentType.Controls.Add(this.rdbSalary);
            this.pnlPaymentType.Controls.Add(this.rdbAdvance);
            this.pnlPaymentType.Location = new System.Drawing.Point(150, 50);
            this.pnlPaymentType.Name = "pnlPaymentType";
            this.pnlPaymentType.Size = new System.Drawing.Size(260, 22);
            this.pnlPaymentType.TabIndex = 3;
            // 
            // rdbSalary
            // 
            this.rdbSalary.Checked = true;
            this.rdbSalary.Location = new System.Drawing.Point(3, 3);
            this.rdbSalary.Name = "rdbSalary";
            this.rdbSalary.Size = new System.Drawing.Size(80, 17);
            this.rdbSalary.TabIndex = 4;
            this.rdbSalary.Text = "Salary";
            this.rdbSalary.UseVisualStyleBackColor = true;
            this.rdbSalary.CheckedChanged += new System.EventHandler(this.rdbPaymentType_CheckedChanged);
            // 
            // rdbAdvance
            // 
            this.rdbAdvance.Location = new System.Drawing.Point(100, 3);
            this.rdbAdvance.Name = "rdbAdvance";
            this.rdbAdvance.Size = new System.Drawing.Size(130, 17);
            this.rdbAdvance.TabIndex = 5;
            this.rdbAdvance.Text = "Advance Payment";
            this.rdbAdvance.UseVisualStyleBackColor = true;
            this.rdbAdvance.CheckedChanged += new System.EventHandler(this.rdbPaymentType_CheckedChanged);
            // 
            // lblPayDate
            // 
            this.lblPayDate.Location = new System.Drawing.Point(30, 86);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(110, 13);
            this.lblPayDate.TabIndex = 6;
            this.lblPayDate.Text = "Payment Date :";
            // 
            // dtpPayDate
            // 
            this.dtpPayDate.Location = new System.Drawing.Point(150, 82);
            this.dtpPayDate.Name = "dtpPayDate";
            this.dtpPayDate.Size = new System.Drawing.Size(120, 20);
            this.dtpPayDate.TabIndex = 7;
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(30, 116);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(110, 13);
            this.lblMonth.TabIndex = 8;
            this.lblMonth.Text = "Salary Month :";
            // 
            // cboMonth
            // 
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.Location = new System.Drawing.Point(150, 112);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(110, 21);
            this.cboMonth.TabIndex = 9;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Location = new System.Drawing.Point(270, 112);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(70, 21);
            this.cboYear.TabIndex = 10;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // btnSalaryDetails
            // 
            this.btnSalaryDetails.Location = new System.Drawing.Point(350, 111);
            this.btnSalaryDetails.Name = "btnSalaryDetails";
            this.btnSalaryDetails.Size = new System.Drawing.Size(110, 23);
            this.btnSalaryDetails.TabIndex = 11;
            this.btnSalaryDetails.Text = "Salary Details";
            this.btnSalaryDetails.UseVisualStyleBackColor = true;
            this.btnSalaryDetails.Click += new System.EventHandler(this.btnSalaryDetails_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(30, 146);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 13);
            this.lblAmount.TabIndex = 12;
            this.lblAmount.Text = "Amount :";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(150, 142);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(110, 20);
            this.txtAmount.TabIndex = 13;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblTDS
            // 
            this.lblTDS.Location = new System.Drawing.Point(30, 176);
            this.lblTDS.Name = "lblTDS";
            this.lblTDS.Size = new System.Drawing.Size(110, 13);
            this.lblTDS.TabIndex = 14;
            this.lblTDS.Text = "T.D.S. :";
            // 
            // txtTDS
            // 
            this.txtTDS.Location = new System.Drawing.Point(150, 172);
            this.txtTDS.MaxLength = 10;
            this.txtTDS.Name = "txtTDS";
            this.txtTDS.Size = new System.Drawing.Size(110, 20);
            this.txtTDS.TabIndex = 15;
            this.txtTDS.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblDeductAmount
            // 
            this.lblDeductAmount.Location = new System.Drawing.Point(280, 176);
            this.lblDeductAmount.Name = "lblDeductAmount";
            this.lblDeductAmount.Size = new System.Drawing.Size(120, 13);
            this.lblDeductAmount.TabIndex = 16;
            this.lblDeductAmount.Text = "Deduct per Month :";
            // 
            // txtDeductAmount
            // 
            this.txtDeductAmount.Location = new System.Drawing.Point(405, 172);
            this.txtDeductAmount.MaxLength = 10;
            this.txtDeductAmount.Name = "txtDeductAmount";
            this.txtDeductAmount.Size = new System.Drawing.Size(110, 20);
            this.txtDeductAmount.TabIndex = 17;
            // 
            // lblNetPayment
            // 
            this.lblNetPayment.Location = new System.Drawing.Point(30, 206);
            this.lblNetPayment.Name = "lblNetPayment";
            this.lblNetPayment.Size = new System.Drawing.Size(110, 13);
            this.lblNetPayment.TabIndex = 18;
            this.lblNetPayment.Text = "Net Payment :";
            // 
            // lblShowNetPayment
            // 
            this.lblShowNetPayment.Location = new System.Drawing.Point(150, 206);
            this.lblShowNetPayment.Name = "lblShowNetPayment";
            this.lblShowNetPayment.Size = new System.Drawing.Size(110, 13);
            this.lblShowNetPayment.TabIndex = 19;
            this.lblShowNetPayment.Text = "";
            // 
            // lblPayMode
            // 
            this.lblPayMode.Location = new System.Drawing.Point(30, 236);
            this.lblPayMode.Name = "lblPayMode";
            this.lblPayMode.Size = new System.Drawing.Size(110, 13);
            this.lblPayMode.TabIndex = 20;
            this.lblPayMode.Text = "Pay Mode :";
            // 
            // cboPayMode
            // 
            this.cboPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayMode.Location = new System.Drawing.Point(150, 232);
            this.cboPayMode.Name = "cboPayMode";
            this.cboPayMode.Size = new System.Drawing.Size(110, 21);
            this.cboPayMode.TabIndex = 21;
            this.cboPayMode.SelectedIndexChanged += new System.EventHandler(this.cboPayMode_SelectedIndexChanged);
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.Location = new System.Drawing.Point(30, 266);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(110, 13);
            this.lblChequeNo.TabIndex = 22;
            this.lblChequeNo.Text = "Cheque No. :";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(150, 262);
            this.txtChequeNo.MaxLength = 20;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(110, 20);
            this.txtChequeNo.TabIndex = 23;
            // 
            // lblChequeDate
            // 
            this.lblChequeDate.Location = new System.Drawing.Point(280, 266);
            this.lblChequeDate.Name = "lblChequeDate";
            this.lblChequeDate.Size = new System.Drawing.Size(100, 13);
            this.lblChequeDate.TabIndex = 24;
            this.lblChequeDate.Text = "Cheque Date :";
            // 
            // dtpChequeDate
            // 
            this.dtpChequeDate.Location = new System.Drawing.Point(385, 262);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.Size = new System.Drawing.Size(120, 20);
            this.dtpChequeDate.TabIndex = 25;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(30, 296);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(110, 13);
            this.lblBankName.TabIndex = 26;
            this.lblBankName.Text = "Bank Name :";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(150, 292);
            this.txtBankName.MaxLength = 50;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(220, 20);
            this.txtBankName.TabIndex = 27;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(30, 326);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(110, 13);
            this.lblRemarks.TabIndex = 28;
            this.lblRemarks.Text = "Remarks :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(150, 322);
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(360, 20);
            this.txtRemarks.TabIndex = 29;
            // 
            // lblVoucherNo
            // 
            this.lblVoucherNo.Location = new System.Drawing.Point(400, 24);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Size = new System.Drawing.Size(80, 13);
            this.lblVoucherNo.TabIndex = 30;
            this.lblVoucherNo.Text = "Voucher No. :";
            // 
            // lblShowVoucherNo
            // 
            this.lblShowVoucherNo.Location = new System.Drawing.Point(485, 24);
            this.lblShowVoucherNo.Name = "lblShowVoucherNo";
            this.lblShowVoucherNo.Size = new System.Drawing.Size(100, 13);
            this.lblShowVoucherNo.TabIndex = 31;
            this.lblShowVoucherNo.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(150, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(235, 370);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 33;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(320, 370);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 34;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(405, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 35;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(250, 7);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(120, 20);
            this.lblHeading.TabIndex = 36;
            this.lblHeading.Text = "Staff Salary";
            // 
            // frmTrainerSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 470);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTrainerSalary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Staff Salary";
            this.Load += new System.EventHandler(this.frmTrainerSalary_Load);
            this.Resize += new System.EventHandler(this.frmTrainerSalary_Resize);
            this.pnlPaymentType.ResumeLayout(false);
            this.pnlPaymentType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblStaffName;
        private System.Windows.Forms.ComboBox cboStaffName;
        private System.Windows.Forms.Panel pnlPaymentType;
        private System.Windows.Forms.RadioButton rdbSalary;
        private System.Windows.Forms.RadioButton rdbAdvance;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.DateTimePicker dtpPayDate;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox cboMonth;
        private System.Windows.Forms.ComboBox cboYear;
        private SM.UserComponents.ComButton btnSalaryDetails;
        private System.Windows.Forms.Label lblAmount;
        private SM.UserComponents.ClsNumbers txtAmount;
        private System.Windows.Forms.Label lblTDS;
        private SM.UserComponents.ClsNumbers txtTDS;
        private System.Windows.Forms.Label lblDeductAmount;
        private SM.UserComponents.ClsNumbers txtDeductAmount;
        private System.Windows.Forms.Label lblNetPayment;
        private System.Windows.Forms.Label lblShowNetPayment;
        private System.Windows.Forms.Label lblPayMode;
        private System.Windows.Forms.ComboBox cboPayMode;
        private System.Windows.Forms.Label lblChequeNo;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label lblChequeDate;
        private System.Windows.Forms.DateTimePicker dtpChequeDate;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblVoucherNo;
        private System.Windows.Forms.Label lblShowVoucherNo;
        private SM.UserComponents.ComButton btnSave;
        private SM.UserComponents.ComButton btnDelete;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.Label lblHeading;
    }
}
