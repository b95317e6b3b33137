namespace SM.Forms
{
    partial class frmrptIncomes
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
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.label113 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.chkIncludeBounced = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnNotDeposit = new System.Windows.Forms.RadioButton();
            this.rbtnBankDeposited = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.cboIncomeType = new SM.UserComponents.ClsComboBox(this.components);
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.pnlStatus);
            this.groupBox1.Controls.Add(this.chkIncludeBounced);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.cboIncomeType);
            this.groupBox1.Controls.Add(this.dtToDate);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.dtFromDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(38, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 232);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.label113);
            this.pnlStatus.Controls.Add(this.cboStatus);
            this.pnlStatus.Location = new System.Drawing.Point(4, 152);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(332, 28);
            this.pnlStatus.TabIndex = 109;
            this.pnlStatus.Visible = false;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(30, 3);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(61, 13);
            this.label113.TabIndex = 105;
            this.label113.Text = "Status :";
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownHeight = 300;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.IntegralHeight = false;
            this.cboStatus.Location = new System.Drawing.Point(108, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(80, 21);
            this.cboStatus.TabIndex = 106;
            // 
            // chkIncludeBounced
            // 
            this.chkIncludeBounced.AutoSize = true;
            this.chkIncludeBounced.Checked = true;
            this.chkIncludeBounced.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeBounced.Location = new System.Drawing.Point(113, 133);
            this.chkIncludeBounced.Name = "chkIncludeBounced";
            this.chkIncludeBounced.Size = new System.Drawing.Size(104, 17);
            this.chkIncludeBounced.TabIndex = 108;
            this.chkIncludeBounced.Text = "Include Bounce ";
            this.chkIncludeBounced.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnNotDeposit);
            this.panel1.Controls.Add(this.rbtnBankDeposited);
            this.panel1.Controls.Add(this.rbtnAll);
            this.panel1.Location = new System.Drawing.Point(113, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 28);
            this.panel1.TabIndex = 107;
            // 
            // rbtnNotDeposit
            // 
            this.rbtnNotDeposit.AutoSize = true;
            this.rbtnNotDeposit.Location = new System.Drawing.Point(138, 9);
            this.rbtnNotDeposit.Name = "rbtnNotDeposit";
            this.rbtnNotDeposit.Size = new System.Drawing.Size(81, 17);
            this.rbtnNotDeposit.TabIndex = 2;
            this.rbtnNotDeposit.Text = "Not Deposit";
            this.rbtnNotDeposit.UseVisualStyleBackColor = true;
            this.rbtnNotDeposit.CheckedChanged += new System.EventHandler(this.rbtnFeeDeposit_CheckedChanged);
            // 
            // rbtnBankDeposited
            // 
            this.rbtnBankDeposited.AutoSize = true;
            this.rbtnBankDeposited.Location = new System.Drawing.Point(44, 8);
            this.rbtnBankDeposited.Name = "rbtnBankDeposited";
            this.rbtnBankDeposited.Size = new System.Drawing.Size(89, 17);
            this.rbtnBankDeposited.TabIndex = 1;
            this.rbtnBankDeposited.Text = "Bank Deposit";
            this.rbtnBankDeposited.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(3, 9);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(36, 17);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "All";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(160, 195);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 106;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(79, 195);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 105;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboIncomeType
            // 
            this.cboIncomeType.FormattingEnabled = true;
            this.cboIncomeType.Location = new System.Drawing.Point(113, 31);
            this.cboIncomeType.Name = "cboIncomeType";
            this.cboIncomeType.Size = new System.Drawing.Size(223, 21);
            this.cboIncomeType.TabIndex = 104;
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(256, 69);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(80, 20);
            this.dtToDate.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(229, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "To :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(113, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 101;
            this.label10.Text = "From :";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(32, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(149, 69);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(80, 20);
            this.dtFromDate.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 98;
            this.label1.Text = "Income Types :";
            // 
            // frmrptIncomes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptIncomes";
            this.Text = "frmrptIncomes";
            this.Load += new System.EventHandler(this.frmrptIncomes_Load);
            this.Resize += new System.EventHandler(this.frmrptIncomes_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.CheckBox chkIncludeBounced;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtnNotDeposit;
        private System.Windows.Forms.RadioButton rbtnBankDeposited;
        private System.Windows.Forms.RadioButton rbtnAll;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnView;
        private SM.UserComponents.ClsComboBox cboIncomeType;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblHeading;
    }
}
