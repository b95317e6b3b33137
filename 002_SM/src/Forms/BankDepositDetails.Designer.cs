namespace SM.Forms
{
    partial class BankDepositDetails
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvSearchDeposit = new SM.UserComponents.ClsGridControl(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnGo = new SM.UserComponents.ComButton(this.components);
            this.cmbBankList = new SM.UserComponents.ClsComboBox(this.components);
            this.tabAdd = new System.Windows.Forms.TabPage();
            this.btnPrintDeposit = new SM.UserComponents.ComButton(this.components);
            this.btnSaveDeposit = new SM.UserComponents.ComButton(this.components);
            this.btnClearDeposit = new SM.UserComponents.ComButton(this.components);
            this.btnCancelDeposit = new SM.UserComponents.ComButton(this.components);
            this.gbDepositDetails = new System.Windows.Forms.GroupBox();
            this.txtAmount = new SM.UserComponents.ClsMobileNo(this.components);
            this.gbBounced = new System.Windows.Forms.GroupBox();
            this.txtBouncedReason = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.dtpBouncedDate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.label113 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBankName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtRemark = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAccountNo = new SM.UserComponents.ClsNumbers(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBankAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.dtchequeDate = new System.Windows.Forms.DateTimePicker();
            this.lblChequeDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCheqNo = new SM.UserComponents.ClsNumbers(this.components);
            this.dtDepositDate = new System.Windows.Forms.DateTimePicker();
            this.cmbBank = new SM.UserComponents.ClsComboBox(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPayMode = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnDelete = new SM.UserComponents.ComButton(this.components);
            this.tabControl1.SuspendLayout();
            this.tabSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchDeposit)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabAdd.SuspendLayout();
            this.gbDepositDetails.SuspendLayout();
            this.gbBounced.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSearch);
            this.tabControl1.Controls.Add(this.tabAdd);
            this.tabControl1.Location = new System.Drawing.Point(0, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(618, 517);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabSearch
            // 
            this.tabSearch.Controls.Add(this.lblCount);
            this.tabSearch.Controls.Add(this.dgvSearchDeposit);
            this.tabSearch.Controls.Add(this.groupBox1);
            this.tabSearch.Location = new System.Drawing.Point(4, 22);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearch.Size = new System.Drawing.Size(610, 491);
            this.tabSearch.TabIndex = 0;
            this.tabSearch.Text = "Search Extra Deposits";
            this.tabSearch.UseVisualStyleBackColor = true;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(20, 191);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 87;
            // 
            // dgvSearchDeposit
            // 
            this.dgvSearchDeposit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSearchDeposit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchDeposit.Location = new System.Drawing.Point(23, 210);
            this.dgvSearchDeposit.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSearchDeposit.Name = "dgvSearchDeposit";
            this.dgvSearchDeposit.Size = new System.Drawing.Size(462, 166);
            this.dgvSearchDeposit.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSearchDeposit.TabIndex = 2;
            this.dgvSearchDeposit.TabIndex1 = 0;
            this.dgvSearchDeposit.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchDeposit_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dtToDate);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.dtFromDate);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnGo);
            this.groupBox1.Controls.Add(this.cmbBankList);
            this.groupBox1.Location = new System.Drawing.Point(23, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 161);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(256, 72);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(80, 20);
            this.dtToDate.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(228, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "To :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(105, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 101;
            this.label10.Text = "From :";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(37, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Deposit Date :";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(142, 72);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(80, 20);
            this.dtFromDate.TabIndex = 99;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(37, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 98;
            this.label8.Text = "Bank Name :";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(224, 124);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 21);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(166, 124);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(52, 21);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.Transparent;
            this.btnGo.ForeColor = System.Drawing.Color.Black;
            this.btnGo.Location = new System.Drawing.Point(108, 124);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(52, 21);
            this.btnGo.TabIndex = 4;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cmbBankList
            // 
            this.cmbBankList.FormattingEnabled = true;
            this.cmbBankList.Location = new System.Drawing.Point(108, 35);
            this.cmbBankList.Name = "cmbBankList";
            this.cmbBankList.Size = new System.Drawing.Size(189, 21);
            this.cmbBankList.TabIndex = 3;
            // 
            // tabAdd
            // 
            this.tabAdd.Controls.Add(this.btnDelete);
            this.tabAdd.Controls.Add(this.btnPrintDeposit);
            this.tabAdd.Controls.Add(this.btnSaveDeposit);
            this.tabAdd.Controls.Add(this.btnClearDeposit);
            this.tabAdd.Controls.Add(this.btnCancelDeposit);
            this.tabAdd.Controls.Add(this.gbDepositDetails);
            this.tabAdd.Location = new System.Drawing.Point(4, 22);
            this.tabAdd.Name = "tabAdd";
            this.tabAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdd.Size = new System.Drawing.Size(610, 491);
            this.tabAdd.TabIndex = 1;
            this.tabAdd.Text = "Add Extra Deposits";
            this.tabAdd.UseVisualStyleBackColor = true;
            // 
            // btnPrintDeposit
            // 
            this.btnPrintDeposit.Enabled = false;
            this.btnPrintDeposit.Location = new System.Drawing.Point(446, 462);
            this.btnPrintDeposit.Name = "btnPrintDeposit";
            this.btnPrintDeposit.Size = new System.Drawing.Size(53, 23);
            this.btnPrintDeposit.TabIndex = 4;
            this.btnPrintDeposit.Text = "Print";
            this.btnPrintDeposit.UseVisualStyleBackColor = true;
            this.btnPrintDeposit.Visible = false;
            this.btnPrintDeposit.Click += new System.EventHandler(this.btnPrintDeposit_Click);
            // 
            // btnSaveDeposit
            // 
            this.btnSaveDeposit.Location = new System.Drawing.Point(161, 458);
            this.btnSaveDeposit.Name = "btnSaveDeposit";
            this.btnSaveDeposit.Size = new System.Drawing.Size(60, 23);
            this.btnSaveDeposit.TabIndex = 1;
            this.btnSaveDeposit.Text = "Save";
            this.btnSaveDeposit.UseVisualStyleBackColor = true;
            this.btnSaveDeposit.Click += new System.EventHandler(this.btnSaveDeposit_Click);
            // 
            // btnClearDeposit
            // 
            this.btnClearDeposit.Location = new System.Drawing.Point(227, 458);
            this.btnClearDeposit.Name = "btnClearDeposit";
            this.btnClearDeposit.Size = new System.Drawing.Size(60, 23);
            this.btnClearDeposit.TabIndex = 2;
            this.btnClearDeposit.Text = "Clear";
            this.btnClearDeposit.UseVisualStyleBackColor = true;
            this.btnClearDeposit.Click += new System.EventHandler(this.btnClearDeposit_Click);
            // 
            // btnCancelDeposit
            // 
            this.btnCancelDeposit.Location = new System.Drawing.Point(293, 458);
            this.btnCancelDeposit.Name = "btnCancelDeposit";
            this.btnCancelDeposit.Size = new System.Drawing.Size(53, 23);
            this.btnCancelDeposit.TabIndex = 3;
            this.btnCancelDeposit.Text = "Cancel";
            this.btnCancelDeposit.UseVisualStyleBackColor = true;
            this.btnCancelDeposit.Click += new System.EventHandler(this.btnCancelDeposit_Click);
            // 
            // gbDepositDetails
            // 
            this.gbDepositDetails.Controls.Add(this.txtAmount);
            this.gbDepositDetails.Controls.Add(this.gbBounced);
            this.gbDepositDetails.Controls.Add(this.pnlStatus);
            this.gbDepositDetails.Controls.Add(this.label13);
            this.gbDepositDetails.Controls.Add(this.cboCategory);
            this.gbDepositDetails.Controls.Add(this.label12);
            this.gbDepositDetails.Controls.Add(this.label7);
            this.gbDepositDetails.Controls.Add(this.txtBankName);
            this.gbDepositDetails.Controls.Add(this.label4);
            this.gbDepositDetails.Controls.Add(this.txtRemark);
            this.gbDepositDetails.Controls.Add(this.txtAccountNo);
            this.gbDepositDetails.Controls.Add(this.label6);
            this.gbDepositDetails.Controls.Add(this.label5);
            this.gbDepositDetails.Controls.Add(this.txtBankAddress);
            this.gbDepositDetails.Controls.Add(this.label26);
            this.gbDepositDetails.Controls.Add(this.dtchequeDate);
            this.gbDepositDetails.Controls.Add(this.lblChequeDate);
            this.gbDepositDetails.Controls.Add(this.label1);
            this.gbDepositDetails.Controls.Add(this.txtCheqNo);
            this.gbDepositDetails.Controls.Add(this.dtDepositDate);
            this.gbDepositDetails.Controls.Add(this.cmbBank);
            this.gbDepositDetails.Controls.Add(this.label28);
            this.gbDepositDetails.Controls.Add(this.label3);
            this.gbDepositDetails.Controls.Add(this.label2);
            this.gbDepositDetails.Controls.Add(this.cboPayMode);
            this.gbDepositDetails.Controls.Add(this.label27);
            this.gbDepositDetails.Location = new System.Drawing.Point(21, 6);
            this.gbDepositDetails.Name = "gbDepositDetails";
            this.gbDepositDetails.Size = new System.Drawing.Size(467, 448);
            this.gbDepositDetails.TabIndex = 0;
            this.gbDepositDetails.TabStop = false;
            this.gbDepositDetails.Text = "Add Deposit Details (Other than Fees)";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(144, 68);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(80, 20);
            this.txtAmount.TabIndex = 2;
            // 
            // gbBounced
            // 
            this.gbBounced.Controls.Add(this.txtBouncedReason);
            this.gbBounced.Controls.Add(this.label15);
            this.gbBounced.Controls.Add(this.dtpBouncedDate);
            this.gbBounced.Controls.Add(this.label14);
            this.gbBounced.Location = new System.Drawing.Point(19, 369);
            this.gbBounced.Name = "gbBounced";
            this.gbBounced.Size = new System.Drawing.Size(401, 73);
            this.gbBounced.TabIndex = 86;
            this.gbBounced.TabStop = false;
            this.gbBounced.Text = "Bounced";
            this.gbBounced.Visible = false;
            // 
            // txtBouncedReason
            // 
            this.txtBouncedReason.Location = new System.Drawing.Point(125, 32);
            this.txtBouncedReason.MaxLength = 250;
            this.txtBouncedReason.Multiline = true;
            this.txtBouncedReason.Name = "txtBouncedReason";
            this.txtBouncedReason.Size = new System.Drawing.Size(276, 38);
            this.txtBouncedReason.TabIndex = 77;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 78;
            this.label15.Text = "Reason :";
            // 
            // dtpBouncedDate
            // 
            this.dtpBouncedDate.Location = new System.Drawing.Point(126, 10);
            this.dtpBouncedDate.Name = "dtpBouncedDate";
            this.dtpBouncedDate.Size = new System.Drawing.Size(78, 20);
            this.dtpBouncedDate.TabIndex = 33;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(5, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Date :";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.label113);
            this.pnlStatus.Controls.Add(this.cboStatus);
            this.pnlStatus.Location = new System.Drawing.Point(2, 341);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(418, 28);
            this.pnlStatus.TabIndex = 85;
            this.pnlStatus.Visible = false;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(24, 3);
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
            this.cboStatus.Location = new System.Drawing.Point(142, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(80, 21);
            this.cboStatus.TabIndex = 106;
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(26, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 83;
            this.label13.Text = "Category :";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownHeight = 300;
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.IntegralHeight = false;
            this.cboCategory.Items.AddRange(new object[] {
            "Select",
            "Credit Interest",
            "Donation",
            "Other Source"});
            this.cboCategory.Location = new System.Drawing.Point(144, 20);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(80, 21);
            this.cboCategory.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(26, 184);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(517, 13);
            this.label12.TabIndex = 81;
            this.label12.Text = "--------------------------------------------------------------------------------" +
    "----------------------------------------------------------------------";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(26, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(151, 20);
            this.label7.TabIndex = 80;
            this.label7.Text = "Deposit in Bank";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(144, 114);
            this.txtBankName.MaxLength = 150;
            this.txtBankName.Multiline = true;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(317, 25);
            this.txtBankName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(26, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Account No. :";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(144, 301);
            this.txtRemark.MaxLength = 250;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(276, 38);
            this.txtRemark.TabIndex = 10;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Enabled = false;
            this.txtAccountNo.Location = new System.Drawing.Point(144, 239);
            this.txtAccountNo.MaxLength = 200;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(141, 20);
            this.txtAccountNo.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(26, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 78;
            this.label6.Text = "Deposit Bank Name :";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(26, 314);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Remark :";
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Enabled = false;
            this.txtBankAddress.Location = new System.Drawing.Point(144, 261);
            this.txtBankAddress.MaxLength = 250;
            this.txtBankAddress.Multiline = true;
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(276, 38);
            this.txtBankAddress.TabIndex = 9;
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(26, 274);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 13);
            this.label26.TabIndex = 28;
            this.label26.Text = "Branch :";
            // 
            // dtchequeDate
            // 
            this.dtchequeDate.Location = new System.Drawing.Point(144, 164);
            this.dtchequeDate.Name = "dtchequeDate";
            this.dtchequeDate.Size = new System.Drawing.Size(78, 20);
            this.dtchequeDate.TabIndex = 6;
            // 
            // lblChequeDate
            // 
            this.lblChequeDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChequeDate.Location = new System.Drawing.Point(26, 168);
            this.lblChequeDate.Name = "lblChequeDate";
            this.lblChequeDate.Size = new System.Drawing.Size(82, 13);
            this.lblChequeDate.TabIndex = 32;
            this.lblChequeDate.Text = "Cheque Date :";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date of Deposit :";
            // 
            // txtCheqNo
            // 
            this.txtCheqNo.Location = new System.Drawing.Point(144, 142);
            this.txtCheqNo.MaxLength = 6;
            this.txtCheqNo.Name = "txtCheqNo";
            this.txtCheqNo.Size = new System.Drawing.Size(141, 20);
            this.txtCheqNo.TabIndex = 5;
            // 
            // dtDepositDate
            // 
            this.dtDepositDate.Location = new System.Drawing.Point(144, 45);
            this.dtDepositDate.Name = "dtDepositDate";
            this.dtDepositDate.Size = new System.Drawing.Size(80, 20);
            this.dtDepositDate.TabIndex = 1;
            // 
            // cmbBank
            // 
            this.cmbBank.BackColor = System.Drawing.Color.White;
            this.cmbBank.ForeColor = System.Drawing.Color.Black;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(144, 215);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(182, 21);
            this.cmbBank.TabIndex = 7;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(26, 146);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(97, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "Cheque / DD No. :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(26, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Deposit Mode :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(26, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Amount :";
            // 
            // cboPayMode
            // 
            this.cboPayMode.DropDownHeight = 300;
            this.cboPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayMode.FormattingEnabled = true;
            this.cboPayMode.IntegralHeight = false;
            this.cboPayMode.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "DD"});
            this.cboPayMode.Location = new System.Drawing.Point(144, 91);
            this.cboPayMode.Name = "cboPayMode";
            this.cboPayMode.Size = new System.Drawing.Size(80, 21);
            this.cboPayMode.TabIndex = 3;
            this.cboPayMode.SelectedIndexChanged += new System.EventHandler(this.cboPayMode_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(26, 117);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(86, 13);
            this.label27.TabIndex = 26;
            this.label27.Text = "Bank Name :";
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(352, 458);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // BankDepositDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BankDepositDetails";
            this.Text = "BankDepositDetails";
            this.Load += new System.EventHandler(this.BankDepositDetails_Load);
            this.Resize += new System.EventHandler(this.BankDepositDetails_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabSearch.ResumeLayout(false);
            this.tabSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchDeposit)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabAdd.ResumeLayout(false);
            this.gbDepositDetails.ResumeLayout(false);
            this.gbDepositDetails.PerformLayout();
            this.gbBounced.ResumeLayout(false);
            this.gbBounced.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.TabPage tabAdd;
        private SM.UserComponents.ComButton btnClearDeposit;
        private SM.UserComponents.ComButton btnCancelDeposit;
        private System.Windows.Forms.GroupBox gbDepositDetails;
        private System.Windows.Forms.Label label7;
        private SM.UserComponents.clsAlphaNumTbx txtBankName;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.clsAlphaNumTbx txtRemark;
        private SM.UserComponents.ClsNumbers txtAccountNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.clsAlphaNumTbx txtBankAddress;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker dtchequeDate;
        private System.Windows.Forms.Label lblChequeDate;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.ClsNumbers txtCheqNo;
        private System.Windows.Forms.DateTimePicker dtDepositDate;
        private SM.UserComponents.ClsComboBox cmbBank;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboPayMode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnGo;
        private SM.UserComponents.ClsComboBox cmbBankList;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private SM.UserComponents.ClsGridControl dgvSearchDeposit;
        private System.Windows.Forms.Label lblCount;
        private SM.UserComponents.ComButton btnSaveDeposit;
        private SM.UserComponents.ComButton btnPrintDeposit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.GroupBox gbBounced;
        private SM.UserComponents.clsAlphaNumTbx txtBouncedReason;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dtpBouncedDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label label113;
        private SM.UserComponents.ClsMobileNo txtAmount;
        private SM.UserComponents.ComButton btnDelete;
    }
}
