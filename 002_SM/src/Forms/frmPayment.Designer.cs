namespace SM.Forms
{
    partial class frmPayment
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayment));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMonthlyPayment = new System.Windows.Forms.TabPage();
            this.grpbMonthlyPay = new System.Windows.Forms.GroupBox();
            this.chkPrintBalanceMP = new System.Windows.Forms.CheckBox();
            this.chkMonthlyRemark = new System.Windows.Forms.CheckBox();
            this.label72 = new System.Windows.Forms.Label();
            this.btnMonthlyDelete = new SM.UserComponents.ComButton(this.components);
            this.gbMonthlyPayDetails = new System.Windows.Forms.GroupBox();
            this.dgvMonthlyDetails = new SM.UserComponents.ClsGridControl(this.components);
            this.rdbMonthlyDoublePrint = new System.Windows.Forms.RadioButton();
            this.rdbMonthlySinglePrint = new System.Windows.Forms.RadioButton();
            this.btnMonthlyReceipt = new SM.UserComponents.ComButton(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblFeeCategoryM = new System.Windows.Forms.Label();
            this.pbSiblingMP = new System.Windows.Forms.PictureBox();
            this.pnlSearchStudNmMonthly = new System.Windows.Forms.Panel();
            this.cboStudNmMonthly = new SM.UserComponents.ClsComboBox(this.components);
            this.pbSearchStudNmMonthly = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label78 = new System.Windows.Forms.Label();
            this.lvFeesMonths = new System.Windows.Forms.ListView();
            this.label52 = new System.Windows.Forms.Label();
            this.lvMonthlyOtherFees = new System.Windows.Forms.ListView();
            this.label83 = new System.Windows.Forms.Label();
            this.lblClassSessionM = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblStudNameMonthlyPay = new System.Windows.Forms.Label();
            this.btnCloseMonthlyPay = new SM.UserComponents.ComButton(this.components);
            this.btnClearMonthlyPay = new SM.UserComponents.ComButton(this.components);
            this.btnSaveMonthlyPay = new SM.UserComponents.ComButton(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtRoundOffM = new SM.UserComponents.ClsNumbers(this.components);
            this.label94 = new System.Windows.Forms.Label();
            this.cboPayModeMonthly = new SM.UserComponents.ClsComboBox(this.components);
            this.label129 = new System.Windows.Forms.Label();
            this.pnlReferenceNo = new System.Windows.Forms.Panel();
            this.txtReferenceNoMP = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label128 = new System.Windows.Forms.Label();
            this.txtLateFeeM = new SM.UserComponents.ClsNumbers(this.components);
            this.label91 = new System.Windows.Forms.Label();
            this.txtRemainingMonthly = new SM.UserComponents.ClsNumbers(this.components);
            this.label90 = new System.Windows.Forms.Label();
            this.txtOutStandingM = new SM.UserComponents.ClsNumbers(this.components);
            this.label89 = new System.Windows.Forms.Label();
            this.txtFees_DueM = new SM.UserComponents.ClsNumbers(this.components);
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.txtTotalPaidMonthly = new SM.UserComponents.ClsNumbers(this.components);
            this.txtMonthlyRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label79 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.txtProvReceipt = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblProvisionalReceipt = new System.Windows.Forms.Label();
            this.lblPercSign = new System.Windows.Forms.Label();
            this.txtMonthlyClassFees = new SM.UserComponents.ClsNumbers(this.components);
            this.lblMonthlyClassFees = new System.Windows.Forms.Label();
            this.lblTaxRate = new System.Windows.Forms.Label();
            this.txtSetMonthlyDisc = new SM.UserComponents.ClsNumbers(this.components);
            this.txtMonthlyTaxRate = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbDiscPerc = new System.Windows.Forms.RadioButton();
            this.rdbDiscAmt = new System.Windows.Forms.RadioButton();
            this.dtMonthlyPayDate = new System.Windows.Forms.DateTimePicker();
            this.txtMonthlyDiscount = new SM.UserComponents.ClsNumbers(this.components);
            this.gbChequeDD_Monthly = new System.Windows.Forms.GroupBox();
            this.dtMonthlyChequeDate = new System.Windows.Forms.DateTimePicker();
            this.lblChequeDate = new System.Windows.Forms.Label();
            this.txtMonthlyPayBranchName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.txtMonthlyPayBankName = new SM.UserComponents.clsChar(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.txtMonthlyPayCheqNo = new SM.UserComponents.ClsNumbers(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.txtTotalMonthlyPay = new SM.UserComponents.ClsNumbers(this.components);
            this.txtMonthlyTax = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPaymentAmountM = new SM.UserComponents.ClsNumbers(this.components);
            this.lblPaymentAmt = new System.Windows.Forms.Label();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblMonthlyDiscount = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.tabOtherFees = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPrintBalanceOF = new System.Windows.Forms.CheckBox();
            this.chkOtherRemark = new System.Windows.Forms.CheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.btnOthFDelete = new SM.UserComponents.ComButton(this.components);
            this.gbOtherFeesDetails = new System.Windows.Forms.GroupBox();
            this.dgvOtherFeesDetails = new SM.UserComponents.ClsGridControl(this.components);
            this.rdbOthFDoubleRecpt = new System.Windows.Forms.RadioButton();
            this.rdbOthFSingleRecpt = new System.Windows.Forms.RadioButton();
            this.btnOthFReceipt = new SM.UserComponents.ComButton(this.components);
            this.pnlSearchOtherFees = new System.Windows.Forms.Panel();
            this.lblFeeCategoryOF = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lblClassSessionOF = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.pbSiblingOF = new System.Windows.Forms.PictureBox();
            this.pnlSearchStudNmOtherFees = new System.Windows.Forms.Panel();
            this.cboStudNmOtherFees = new SM.UserComponents.ClsComboBox(this.components);
            this.pbStudNmOtherFees = new System.Windows.Forms.PictureBox();
            this.label81 = new System.Windows.Forms.Label();
            this.dgvOtherFees = new SM.UserComponents.ClsGridControl(this.components);
            this.label49 = new System.Windows.Forms.Label();
            this.btnOthFClose = new SM.UserComponents.ComButton(this.components);
            this.btnOthFClear = new SM.UserComponents.ComButton(this.components);
            this.btnOthFSave = new SM.UserComponents.ComButton(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtRoundOffOF = new SM.UserComponents.ClsNumbers(this.components);
            this.label145 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtReferenceNoOF = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label130 = new System.Windows.Forms.Label();
            this.txtOtherTotalDiscount = new SM.UserComponents.ClsNumbers(this.components);
            this.label82 = new System.Windows.Forms.Label();
            this.cboPayMode_OtherFees = new SM.UserComponents.ClsComboBox(this.components);
            this.txtRemark_OtherFees = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label80 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.txtOthFProvRecpt = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label51 = new System.Windows.Forms.Label();
            this.txtOtherFeeAmt = new SM.UserComponents.ClsNumbers(this.components);
            this.lblOtherFees = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtOthFTaxRate = new SM.UserComponents.ClsNumbers(this.components);
            this.dtOthFPayDate = new System.Windows.Forms.DateTimePicker();
            this.gbChequeDD_OtherFees = new System.Windows.Forms.GroupBox();
            this.dtOthFChequeDate = new System.Windows.Forms.DateTimePicker();
            this.label55 = new System.Windows.Forms.Label();
            this.txtOthFBranch = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label56 = new System.Windows.Forms.Label();
            this.txtOthFBankName = new SM.UserComponents.clsChar(this.components);
            this.label57 = new System.Windows.Forms.Label();
            this.txtOthFChequeNo = new SM.UserComponents.ClsNumbers(this.components);
            this.label58 = new System.Windows.Forms.Label();
            this.txtTotalOthFPayAmt = new SM.UserComponents.ClsNumbers(this.components);
            this.txtOthFTaxAmt = new SM.UserComponents.ClsNumbers(this.components);
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.tabInstallment = new System.Windows.Forms.TabPage();
            this.tcInstallmentPayment = new System.Windows.Forms.TabControl();
            this.tpPayInstallment = new System.Windows.Forms.TabPage();
            this.gbPIInstallment = new System.Windows.Forms.GroupBox();
            this.chkPrintBalancePI = new System.Windows.Forms.CheckBox();
            this.chkPIPrintRemark = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPIDelete = new SM.UserComponents.ComButton(this.components);
            this.gbPIPaymentDetails = new System.Windows.Forms.GroupBox();
            this.dgvPIPaymentDetails = new SM.UserComponents.ClsGridControl(this.components);
            this.rdbPIDoubleReceipt = new System.Windows.Forms.RadioButton();
            this.rdbPISingleReceipt = new System.Windows.Forms.RadioButton();
            this.btnPIReceipt = new SM.UserComponents.ComButton(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPIFeeCategory = new System.Windows.Forms.Label();
            this.pbSiblingPI = new System.Windows.Forms.PictureBox();
            this.pnlPISummary = new System.Windows.Forms.Panel();
            this.label148 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.pnlPIPaidLables = new System.Windows.Forms.Panel();
            this.lblPIRound = new System.Windows.Forms.Label();
            this.lblPIPaidAmount = new System.Windows.Forms.Label();
            this.lblPIDiscountGiven = new System.Windows.Forms.Label();
            this.lblPIRemaining = new System.Windows.Forms.Label();
            this.lblPIInstallment = new System.Windows.Forms.Label();
            this.lblPITuitionAmtPaid = new System.Windows.Forms.Label();
            this.lblPIOtherFeePaid = new System.Windows.Forms.Label();
            this.lblPITaxPaid = new System.Windows.Forms.Label();
            this.lblPILateFeePaid = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.lvPIOtherFees = new System.Windows.Forms.ListView();
            this.pnlPISearchStudentName = new System.Windows.Forms.Panel();
            this.cboPIStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.pbPISearchStudentName = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPIClass = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnPIClose = new SM.UserComponents.ComButton(this.components);
            this.btnPIClear = new SM.UserComponents.ComButton(this.components);
            this.btnPISave = new SM.UserComponents.ComButton(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.pbPIInfo = new System.Windows.Forms.PictureBox();
            this.txtRoundOffPI = new SM.UserComponents.ClsNumbers(this.components);
            this.label146 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pbPICurrentInstallment = new System.Windows.Forms.PictureBox();
            this.lblPITotalPayableAmount = new System.Windows.Forms.Label();
            this.lblPIInstNo = new System.Windows.Forms.Label();
            this.dtpPIInstDate = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.chkPIDNCF = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPIOtherFee = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPITuitionFee = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPIInstallment = new SM.UserComponents.ClsNumbers(this.components);
            this.dtpPIPayDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.cboPIPayMode = new SM.UserComponents.ClsComboBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtPIReferenceNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.txtPILateFee = new SM.UserComponents.ClsNumbers(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPIPaidAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPIRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label48 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtPIProvReceipt = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label84 = new System.Windows.Forms.Label();
            this.lblPIDisc = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.txtPIDisc = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPITaxRate = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbPIDiscPer = new System.Windows.Forms.RadioButton();
            this.rdbPIDiscAmt = new System.Windows.Forms.RadioButton();
            this.txtPIDiscount = new SM.UserComponents.ClsNumbers(this.components);
            this.gbPIChequeDetails = new System.Windows.Forms.GroupBox();
            this.dtpPIChequeDDDate = new System.Windows.Forms.DateTimePicker();
            this.label132 = new System.Windows.Forms.Label();
            this.txtPIBankAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label133 = new System.Windows.Forms.Label();
            this.txtPIBankName = new SM.UserComponents.clsChar(this.components);
            this.label137 = new System.Windows.Forms.Label();
            this.txtPIChequeDDNo = new SM.UserComponents.ClsNumbers(this.components);
            this.label138 = new System.Windows.Forms.Label();
            this.txtPITotalPayableAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPITaxAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPIPaymentAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.label139 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.tpCreateInstallment = new System.Windows.Forms.TabPage();
            this.gbScheduleInstallment = new System.Windows.Forms.GroupBox();
            this.pbSiblingSI = new System.Windows.Forms.PictureBox();
            this.pnlSISetInstallments = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.pnlSIDiscount = new System.Windows.Forms.Panel();
            this.lblSIPer = new System.Windows.Forms.Label();
            this.txtSIDisc = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbSIDiscPer = new System.Windows.Forms.RadioButton();
            this.rdbSIDiscAmt = new System.Windows.Forms.RadioButton();
            this.txtSIDiscountAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.label144 = new System.Windows.Forms.Label();
            this.txtSITaxRate = new SM.UserComponents.ClsNumbers(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.txtSINoOfInstallments = new SM.UserComponents.ClsNumbers(this.components);
            this.btnSISetInstallment = new SM.UserComponents.ComButton(this.components);
            this.pnlSIPaidDetails = new System.Windows.Forms.Panel();
            this.txtSIRemainingAmount = new System.Windows.Forms.TextBox();
            this.txtSIFeeCategory = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtSIClassFees = new SM.UserComponents.ClsNumbers(this.components);
            this.label64 = new System.Windows.Forms.Label();
            this.pnlSIMiddle = new System.Windows.Forms.Panel();
            this.txtSICurrentRemaining = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSIRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSIInstallments = new System.Windows.Forms.Panel();
            this.pnlSIBottom = new System.Windows.Forms.Panel();
            this.btnPrintSchedule = new SM.UserComponents.ComButton(this.components);
            this.btnSaveSchedule = new SM.UserComponents.ComButton(this.components);
            this.lblSIClass = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlSISearchStudentName = new System.Windows.Forms.Panel();
            this.cboSIStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.pbSISearchStudName = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabRefund = new System.Windows.Forms.TabPage();
            this.gbRefund = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblCashInBankRefund = new System.Windows.Forms.Label();
            this.lblCashInHandRefund = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pnlSearchStudNmRefund = new System.Windows.Forms.Panel();
            this.cboStudNmRefund = new SM.UserComponents.ClsComboBox(this.components);
            this.pbStudNmSearchRefund = new System.Windows.Forms.PictureBox();
            this.label135 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtReferenceNoRefund = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label134 = new System.Windows.Forms.Label();
            this.chkRefundRemark = new System.Windows.Forms.CheckBox();
            this.cboPayMode_Refund = new SM.UserComponents.ClsComboBox(this.components);
            this.gbChequeDD_Refund = new System.Windows.Forms.GroupBox();
            this.pnlChequeNoRefund = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.txtChqNoRefund = new SM.UserComponents.ClsNumbers(this.components);
            this.label74 = new System.Windows.Forms.Label();
            this.dtpChqDtRefund = new System.Windows.Forms.DateTimePicker();
            this.lblBankBalanceRefund = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.txtAccountNoRefund = new SM.UserComponents.ClsNumbers(this.components);
            this.cboBankRefund = new SM.UserComponents.ClsComboBox(this.components);
            this.lblBankNameAdv = new System.Windows.Forms.Label();
            this.txtBranchRefund = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.dtpRefund = new System.Windows.Forms.DateTimePicker();
            this.label68 = new System.Windows.Forms.Label();
            this.btnDeleteRefund = new SM.UserComponents.ComButton(this.components);
            this.btnClearRefund = new SM.UserComponents.ComButton(this.components);
            this.txtRemarksRefund = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label67 = new System.Windows.Forms.Label();
            this.txtProvReceipt_Refund = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label65 = new System.Windows.Forms.Label();
            this.gbRefundDetails = new System.Windows.Forms.GroupBox();
            this.dgvRefundDetails = new SM.UserComponents.ClsGridControl(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.lblRefundableAmount = new System.Windows.Forms.Label();
            this.lblAlreadyRefunded = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblTotalAountPaid = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnRefundClose = new SM.UserComponents.ComButton(this.components);
            this.btnRefundReceipt = new SM.UserComponents.ComButton(this.components);
            this.btnRefundSave = new SM.UserComponents.ComButton(this.components);
            this.txtRefundAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.tabFeeDeposits = new System.Windows.Forms.TabPage();
            this.gbFeeDeposits = new System.Windows.Forms.GroupBox();
            this.label107 = new System.Windows.Forms.Label();
            this.btnDepositRemoveImage = new SM.UserComponents.ComButton(this.components);
            this.btnCancelDeposit = new SM.UserComponents.ComButton(this.components);
            this.btnSaveDeposit = new SM.UserComponents.ComButton(this.components);
            this.btnBrowse = new SM.UserComponents.ComButton(this.components);
            this.btnGo = new SM.UserComponents.ComButton(this.components);
            this.txtDepositBankAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtAccountNo = new SM.UserComponents.ClsNumbers(this.components);
            this.cmbBank = new SM.UserComponents.ClsComboBox(this.components);
            this.txtChequeAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.txtCashAmount = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtTotalAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.dgvSearchStudent = new SM.UserComponents.ClsGridControl(this.components);
            this.label96 = new System.Windows.Forms.Label();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.dtDepositDate = new System.Windows.Forms.DateTimePicker();
            this.label105 = new System.Windows.Forms.Label();
            this.txtSourcePath = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.tabPaymentProcessing = new System.Windows.Forms.TabPage();
            this.gbPaymentProcessing = new System.Windows.Forms.GroupBox();
            this.label156 = new System.Windows.Forms.Label();
            this.btnProcessingDelete = new SM.UserComponents.ComButton(this.components);
            this.lblChequeNoBounce = new System.Windows.Forms.Label();
            this.txtRemarkPP = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label125 = new System.Windows.Forms.Label();
            this.btnGoSearchPaymentProcessing = new SM.UserComponents.ComButton(this.components);
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.dtpToDateDeposit = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDtDeposit = new System.Windows.Forms.DateTimePicker();
            this.cboDepositBankName = new SM.UserComponents.ClsComboBox(this.components);
            this.btnRemoveImage = new SM.UserComponents.ComButton(this.components);
            this.btnProcessingCancel = new SM.UserComponents.ComButton(this.components);
            this.btnProcessingClear = new SM.UserComponents.ComButton(this.components);
            this.btnProcessingSave = new SM.UserComponents.ComButton(this.components);
            this.btnSlipBrowser = new SM.UserComponents.ComButton(this.components);
            this.txtBranchAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtProcessingAccNo = new SM.UserComponents.ClsNumbers(this.components);
            this.txtPayMode = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtStudentName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.dgvDepositGrid = new SM.UserComponents.ClsGridControl(this.components);
            this.lblChequeBounceDate = new System.Windows.Forms.Label();
            this.dtChequeBounceDate = new System.Windows.Forms.DateTimePicker();
            this.label108 = new System.Windows.Forms.Label();
            this.pbSlipPreview = new System.Windows.Forms.PictureBox();
            this.label109 = new System.Windows.Forms.Label();
            this.txtDepositSlipPath = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.dtDateDeposit = new System.Windows.Forms.DateTimePicker();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.dtpChequeDatePP = new System.Windows.Forms.DateTimePicker();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.tabBouncedCheque = new System.Windows.Forms.TabPage();
            this.gbBouncedCheques = new System.Windows.Forms.GroupBox();
            this.label126 = new System.Windows.Forms.Label();
            this.btnSearchByBounceDate = new SM.UserComponents.ComButton(this.components);
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.dtpToDtBounce = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDtBounce = new System.Windows.Forms.DateTimePicker();
            this.btnBounceCancel = new SM.UserComponents.ComButton(this.components);
            this.btnBounceSave = new SM.UserComponents.ComButton(this.components);
            this.txtBounceRemark = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.dgvChequeBounce = new SM.UserComponents.ClsGridControl(this.components);
            this.label119 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.clsAlphaNumTbx1 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.comButton5 = new SM.UserComponents.ComButton(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.clsComboBox2 = new SM.UserComponents.ClsComboBox(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.label34 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.clsAlphaNumTbx2 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.clsNumbers1 = new SM.UserComponents.ClsNumbers(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.clsNumbers2 = new SM.UserComponents.ClsNumbers(this.components);
            this.clsNumbers3 = new SM.UserComponents.ClsNumbers(this.components);
            this.comButton9 = new SM.UserComponents.ComButton(this.components);
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.comButton10 = new SM.UserComponents.ComButton(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.clsNumbers4 = new SM.UserComponents.ClsNumbers(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.clsAlphaNumTbx3 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.clsChar1 = new SM.UserComponents.clsChar(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.clsNumbers5 = new SM.UserComponents.ClsNumbers(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.clsNumbers6 = new SM.UserComponents.ClsNumbers(this.components);
            this.clsNumbers7 = new SM.UserComponents.ClsNumbers(this.components);
            this.clsNumbers8 = new SM.UserComponents.ClsNumbers(this.components);
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.comButton4 = new SM.UserComponents.ComButton(this.components);
            this.comButton6 = new SM.UserComponents.ComButton(this.components);
            this.comButton7 = new SM.UserComponents.ComButton(this.components);
            this.comButton8 = new SM.UserComponents.ComButton(this.components);
            this.tabControl1.SuspendLayout();
            this.tabMonthlyPayment.SuspendLayout();
            this.grpbMonthlyPay.SuspendLayout();
            this.gbMonthlyPayDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthlyDetails)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingMP)).BeginInit();
            this.pnlSearchStudNmMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchStudNmMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlReferenceNo.SuspendLayout();
            this.gbChequeDD_Monthly.SuspendLayout();
            this.tabOtherFees.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbOtherFeesDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherFeesDetails)).BeginInit();
            this.pnlSearchOtherFees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingOF)).BeginInit();
            this.pnlSearchStudNmOtherFees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudNmOtherFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherFees)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbChequeDD_OtherFees.SuspendLayout();
            this.tabInstallment.SuspendLayout();
            this.tcInstallmentPayment.SuspendLayout();
            this.tpPayInstallment.SuspendLayout();
            this.gbPIInstallment.SuspendLayout();
            this.gbPIPaymentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPIPaymentDetails)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingPI)).BeginInit();
            this.pnlPISummary.SuspendLayout();
            this.pnlPIPaidLables.SuspendLayout();
            this.pnlPISearchStudentName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPISearchStudentName)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPIInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPICurrentInstallment)).BeginInit();
            this.panel11.SuspendLayout();
            this.gbPIChequeDetails.SuspendLayout();
            this.tpCreateInstallment.SuspendLayout();
            this.gbScheduleInstallment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingSI)).BeginInit();
            this.pnlSISetInstallments.SuspendLayout();
            this.pnlSIDiscount.SuspendLayout();
            this.pnlSIMiddle.SuspendLayout();
            this.pnlSIBottom.SuspendLayout();
            this.pnlSISearchStudentName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSISearchStudName)).BeginInit();
            this.tabRefund.SuspendLayout();
            this.gbRefund.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlSearchStudNmRefund.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudNmSearchRefund)).BeginInit();
            this.panel9.SuspendLayout();
            this.gbChequeDD_Refund.SuspendLayout();
            this.pnlChequeNoRefund.SuspendLayout();
            this.gbRefundDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefundDetails)).BeginInit();
            this.tabFeeDeposits.SuspendLayout();
            this.gbFeeDeposits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.tabPaymentProcessing.SuspendLayout();
            this.gbPaymentProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlipPreview)).BeginInit();
            this.tabBouncedCheque.SuspendLayout();
            this.gbBouncedCheques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChequeBounce)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMonthlyPayment);
            this.tabControl1.Controls.Add(this.tabOtherFees);
            this.tabControl1.Controls.Add(this.tabInstallment);
            this.tabControl1.Controls.Add(this.tabRefund);
            this.tabControl1.Controls.Add(this.tabFeeDeposits);
            this.tabControl1.Controls.Add(this.tabPaymentProcessing);
            this.tabControl1.Controls.Add(this.tabBouncedCheque);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(626, 539);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabMonthlyPayment
            // 
            this.tabMonthlyPayment.BackColor = System.Drawing.Color.White;
            this.tabMonthlyPayment.Controls.Add(this.grpbMonthlyPay);
            this.tabMonthlyPayment.Location = new System.Drawing.Point(4, 22);
            this.tabMonthlyPayment.Name = "tabMonthlyPayment";
            this.tabMonthlyPayment.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonthlyPayment.Size = new System.Drawing.Size(618, 513);
            this.tabMonthlyPayment.TabIndex = 4;
            this.tabMonthlyPayment.Text = "Monthly Payment";
            this.tabMonthlyPayment.UseVisualStyleBackColor = true;
            // 
            // grpbMonthlyPay
            // 
            this.grpbMonthlyPay.BackColor = System.Drawing.Color.White;
            this.grpbMonthlyPay.Controls.Add(this.chkPrintBalanceMP);
            this.grpbMonthlyPay.Controls.Add(this.chkMonthlyRemark);
            this.grpbMonthlyPay.Controls.Add(this.label72);
            this.grpbMonthlyPay.Controls.Add(this.btnMonthlyDelete);
            this.grpbMonthlyPay.Controls.Add(this.gbMonthlyPayDetails);
            this.grpbMonthlyPay.Controls.Add(this.rdbMonthlyDoublePrint);
            this.grpbMonthlyPay.Controls.Add(this.rdbMonthlySinglePrint);
            this.grpbMonthlyPay.Controls.Add(this.btnMonthlyReceipt);
            this.grpbMonthlyPay.Controls.Add(this.panel4);
            this.grpbMonthlyPay.Controls.Add(this.btnCloseMonthlyPay);
            this.grpbMonthlyPay.Controls.Add(this.btnClearMonthlyPay);
            this.grpbMonthlyPay.Controls.Add(this.btnSaveMonthlyPay);
            this.grpbMonthlyPay.Controls.Add(this.panel3);
            this.grpbMonthlyPay.ForeColor = System.Drawing.Color.Blue;
            this.grpbMonthlyPay.Location = new System.Drawing.Point(6, 3);
            this.grpbMonthlyPay.Name = "grpbMonthlyPay";
            this.grpbMonthlyPay.Size = new System.Drawing.Size(608, 508);
            this.grpbMonthlyPay.TabIndex = 6;
            this.grpbMonthlyPay.TabStop = false;
            this.grpbMonthlyPay.Text = "Monthly Payment";
            // 
            // chkPrintBalanceMP
            // 
            this.chkPrintBalanceMP.AutoSize = true;
            this.chkPrintBalanceMP.Checked = true;
            this.chkPrintBalanceMP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintBalanceMP.ForeColor = System.Drawing.Color.Black;
            this.chkPrintBalanceMP.Location = new System.Drawing.Point(481, 462);
            this.chkPrintBalanceMP.Name = "chkPrintBalanceMP";
            this.chkPrintBalanceMP.Size = new System.Drawing.Size(89, 17);
            this.chkPrintBalanceMP.TabIndex = 96;
            this.chkPrintBalanceMP.Text = "Print Balance";
            this.chkPrintBalanceMP.UseVisualStyleBackColor = true;
            // 
            // chkMonthlyRemark
            // 
            this.chkMonthlyRemark.AutoSize = true;
            this.chkMonthlyRemark.ForeColor = System.Drawing.Color.Black;
            this.chkMonthlyRemark.Location = new System.Drawing.Point(399, 462);
            this.chkMonthlyRemark.Name = "chkMonthlyRemark";
            this.chkMonthlyRemark.Size = new System.Drawing.Size(87, 17);
            this.chkMonthlyRemark.TabIndex = 95;
            this.chkMonthlyRemark.Text = "Print Remark";
            this.chkMonthlyRemark.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label72.Location = new System.Drawing.Point(397, 444);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(199, 13);
            this.label72.TabIndex = 84;
            this.label72.Text = "(Double Click To Edit/Delete/Receipt)";
            // 
            // btnMonthlyDelete
            // 
            this.btnMonthlyDelete.Enabled = false;
            this.btnMonthlyDelete.Location = new System.Drawing.Point(251, 481);
            this.btnMonthlyDelete.Name = "btnMonthlyDelete";
            this.btnMonthlyDelete.Size = new System.Drawing.Size(75, 23);
            this.btnMonthlyDelete.TabIndex = 83;
            this.btnMonthlyDelete.Text = "Delete";
            this.btnMonthlyDelete.UseVisualStyleBackColor = true;
            this.btnMonthlyDelete.Click += new System.EventHandler(this.btnMonthlyDelete_Click);
            // 
            // gbMonthlyPayDetails
            // 
            this.gbMonthlyPayDetails.Controls.Add(this.dgvMonthlyDetails);
            this.gbMonthlyPayDetails.Location = new System.Drawing.Point(395, 122);
            this.gbMonthlyPayDetails.Name = "gbMonthlyPayDetails";
            this.gbMonthlyPayDetails.Size = new System.Drawing.Size(203, 317);
            this.gbMonthlyPayDetails.TabIndex = 80;
            this.gbMonthlyPayDetails.TabStop = false;
            this.gbMonthlyPayDetails.Text = "StudentName";
            // 
            // dgvMonthlyDetails
            // 
            this.dgvMonthlyDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthlyDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonthlyDetails.Location = new System.Drawing.Point(3, 16);
            this.dgvMonthlyDetails.Location1 = new System.Drawing.Point(0, 0);
            this.dgvMonthlyDetails.Name = "dgvMonthlyDetails";
            this.dgvMonthlyDetails.Size = new System.Drawing.Size(197, 298);
            this.dgvMonthlyDetails.Size1 = new System.Drawing.Size(0, 0);
            this.dgvMonthlyDetails.TabIndex = 0;
            this.dgvMonthlyDetails.TabIndex1 = 0;
            this.dgvMonthlyDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonthlyDetails_CellDoubleClick);
            // 
            // rdbMonthlyDoublePrint
            // 
            this.rdbMonthlyDoublePrint.AutoSize = true;
            this.rdbMonthlyDoublePrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbMonthlyDoublePrint.Location = new System.Drawing.Point(499, 484);
            this.rdbMonthlyDoublePrint.Name = "rdbMonthlyDoublePrint";
            this.rdbMonthlyDoublePrint.Size = new System.Drawing.Size(99, 17);
            this.rdbMonthlyDoublePrint.TabIndex = 79;
            this.rdbMonthlyDoublePrint.Text = "Double Receipt";
            this.rdbMonthlyDoublePrint.UseVisualStyleBackColor = true;
            // 
            // rdbMonthlySinglePrint
            // 
            this.rdbMonthlySinglePrint.AutoSize = true;
            this.rdbMonthlySinglePrint.Checked = true;
            this.rdbMonthlySinglePrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbMonthlySinglePrint.Location = new System.Drawing.Point(412, 484);
            this.rdbMonthlySinglePrint.Name = "rdbMonthlySinglePrint";
            this.rdbMonthlySinglePrint.Size = new System.Drawing.Size(94, 17);
            this.rdbMonthlySinglePrint.TabIndex = 78;
            this.rdbMonthlySinglePrint.TabStop = true;
            this.rdbMonthlySinglePrint.Text = "Single Receipt";
            this.rdbMonthlySinglePrint.UseVisualStyleBackColor = true;
            // 
            // btnMonthlyReceipt
            // 
            this.btnMonthlyReceipt.Enabled = false;
            this.btnMonthlyReceipt.Location = new System.Drawing.Point(331, 480);
            this.btnMonthlyReceipt.Name = "btnMonthlyReceipt";
            this.btnMonthlyReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnMonthlyReceipt.TabIndex = 17;
            this.btnMonthlyReceipt.Text = "Receipt";
            this.btnMonthlyReceipt.UseVisualStyleBackColor = true;
            this.btnMonthlyReceipt.Click += new System.EventHandler(this.btnMonthlyReceipt_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblFeeCategoryM);
            this.panel4.Controls.Add(this.pbSiblingMP);
            this.panel4.Controls.Add(this.pnlSearchStudNmMonthly);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.label78);
            this.panel4.Controls.Add(this.lvFeesMonths);
            this.panel4.Controls.Add(this.label52);
            this.panel4.Controls.Add(this.lvMonthlyOtherFees);
            this.panel4.Controls.Add(this.label83);
            this.panel4.Controls.Add(this.lblClassSessionM);
            this.panel4.Controls.Add(this.label66);
            this.panel4.Controls.Add(this.lblStudNameMonthlyPay);
            this.panel4.Location = new System.Drawing.Point(6, 14);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(591, 105);
            this.panel4.TabIndex = 7;
            // 
            // lblFeeCategoryM
            // 
            this.lblFeeCategoryM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFeeCategoryM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeeCategoryM.ForeColor = System.Drawing.Color.Black;
            this.lblFeeCategoryM.Location = new System.Drawing.Point(69, 78);
            this.lblFeeCategoryM.Name = "lblFeeCategoryM";
            this.lblFeeCategoryM.Size = new System.Drawing.Size(80, 20);
            this.lblFeeCategoryM.TabIndex = 157;
            this.lblFeeCategoryM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSiblingMP
            // 
            this.pbSiblingMP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbSiblingMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiblingMP.Image = global::SM.Properties.Resources.img1;
            this.pbSiblingMP.Location = new System.Drawing.Point(149, 43);
            this.pbSiblingMP.Name = "pbSiblingMP";
            this.pbSiblingMP.Size = new System.Drawing.Size(18, 21);
            this.pbSiblingMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSiblingMP.TabIndex = 149;
            this.pbSiblingMP.TabStop = false;
            this.pbSiblingMP.Visible = false;
            this.pbSiblingMP.Click += new System.EventHandler(this.pbSiblingMP_Click);
            // 
            // pnlSearchStudNmMonthly
            // 
            this.pnlSearchStudNmMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchStudNmMonthly.Controls.Add(this.cboStudNmMonthly);
            this.pnlSearchStudNmMonthly.Controls.Add(this.pbSearchStudNmMonthly);
            this.pnlSearchStudNmMonthly.Location = new System.Drawing.Point(2, 17);
            this.pnlSearchStudNmMonthly.Name = "pnlSearchStudNmMonthly";
            this.pnlSearchStudNmMonthly.Size = new System.Drawing.Size(165, 21);
            this.pnlSearchStudNmMonthly.TabIndex = 148;
            // 
            // cboStudNmMonthly
            // 
            this.cboStudNmMonthly.BackColor = System.Drawing.Color.White;
            this.cboStudNmMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudNmMonthly.DropDownHeight = 300;
            this.cboStudNmMonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStudNmMonthly.ForeColor = System.Drawing.Color.Black;
            this.cboStudNmMonthly.FormattingEnabled = true;
            this.cboStudNmMonthly.IntegralHeight = false;
            this.cboStudNmMonthly.ItemHeight = 13;
            this.cboStudNmMonthly.Location = new System.Drawing.Point(0, 0);
            this.cboStudNmMonthly.Name = "cboStudNmMonthly";
            this.cboStudNmMonthly.Size = new System.Drawing.Size(147, 21);
            this.cboStudNmMonthly.TabIndex = 144;
            this.cboStudNmMonthly.SelectedIndexChanged += new System.EventHandler(this.cmbStudNameMonthlyPay_SelectedIndexChanged);
            this.cboStudNmMonthly.MouseHover += new System.EventHandler(this.cboStudNmMonthly_MouseHover);
            // 
            // pbSearchStudNmMonthly
            // 
            this.pbSearchStudNmMonthly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearchStudNmMonthly.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearchStudNmMonthly.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchStudNmMonthly.Image")));
            this.pbSearchStudNmMonthly.Location = new System.Drawing.Point(147, 0);
            this.pbSearchStudNmMonthly.Name = "pbSearchStudNmMonthly";
            this.pbSearchStudNmMonthly.Size = new System.Drawing.Size(18, 21);
            this.pbSearchStudNmMonthly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearchStudNmMonthly.TabIndex = 143;
            this.pbSearchStudNmMonthly.TabStop = false;
            this.pbSearchStudNmMonthly.Click += new System.EventHandler(this.pbSearchStudNmMonthly_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SM.Properties.Resources.PaidEditable1;
            this.pictureBox2.Location = new System.Drawing.Point(253, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(120, 18);
            this.pictureBox2.TabIndex = 97;
            this.pictureBox2.TabStop = false;
            // 
            // label78
            // 
            this.label78.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label78.Location = new System.Drawing.Point(178, 3);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(85, 13);
            this.label78.TabIndex = 96;
            this.label78.Text = "Fees Months :";
            // 
            // lvFeesMonths
            // 
            this.lvFeesMonths.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvFeesMonths.CheckBoxes = true;
            this.lvFeesMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFeesMonths.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvFeesMonths.Location = new System.Drawing.Point(179, 19);
            this.lvFeesMonths.Margin = new System.Windows.Forms.Padding(1);
            this.lvFeesMonths.Name = "lvFeesMonths";
            this.lvFeesMonths.Scrollable = false;
            this.lvFeesMonths.ShowItemToolTips = true;
            this.lvFeesMonths.Size = new System.Drawing.Size(208, 81);
            this.lvFeesMonths.TabIndex = 95;
            this.lvFeesMonths.UseCompatibleStateImageBehavior = false;
            this.lvFeesMonths.View = System.Windows.Forms.View.List;
            this.lvFeesMonths.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvFeesMonths_ItemCheck);
            this.lvFeesMonths.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvFeesMonths_ItemChecked);
            // 
            // label52
            // 
            this.label52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label52.Location = new System.Drawing.Point(388, 3);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 13);
            this.label52.TabIndex = 95;
            this.label52.Text = "Other Fees :";
            // 
            // lvMonthlyOtherFees
            // 
            this.lvMonthlyOtherFees.CheckBoxes = true;
            this.lvMonthlyOtherFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvMonthlyOtherFees.Location = new System.Drawing.Point(388, 19);
            this.lvMonthlyOtherFees.Name = "lvMonthlyOtherFees";
            this.lvMonthlyOtherFees.ShowItemToolTips = true;
            this.lvMonthlyOtherFees.Size = new System.Drawing.Size(198, 81);
            this.lvMonthlyOtherFees.TabIndex = 94;
            this.lvMonthlyOtherFees.UseCompatibleStateImageBehavior = false;
            this.lvMonthlyOtherFees.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvMonthlyOtherFees_ItemChecked);
            // 
            // label83
            // 
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Location = new System.Drawing.Point(-1, 80);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(76, 16);
            this.label83.TabIndex = 117;
            this.label83.Text = "Fee Category :";
            // 
            // lblClassSessionM
            // 
            this.lblClassSessionM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClassSessionM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassSessionM.ForeColor = System.Drawing.Color.Black;
            this.lblClassSessionM.Location = new System.Drawing.Point(69, 42);
            this.lblClassSessionM.Name = "lblClassSessionM";
            this.lblClassSessionM.Size = new System.Drawing.Size(80, 31);
            this.lblClassSessionM.TabIndex = 93;
            this.lblClassSessionM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(-1, 43);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 14);
            this.label66.TabIndex = 92;
            this.label66.Text = "Class  :";
            // 
            // lblStudNameMonthlyPay
            // 
            this.lblStudNameMonthlyPay.BackColor = System.Drawing.Color.Transparent;
            this.lblStudNameMonthlyPay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStudNameMonthlyPay.Location = new System.Drawing.Point(-1, 3);
            this.lblStudNameMonthlyPay.Name = "lblStudNameMonthlyPay";
            this.lblStudNameMonthlyPay.Size = new System.Drawing.Size(81, 13);
            this.lblStudNameMonthlyPay.TabIndex = 6;
            this.lblStudNameMonthlyPay.Text = "Student Name :";
            // 
            // btnCloseMonthlyPay
            // 
            this.btnCloseMonthlyPay.Location = new System.Drawing.Point(171, 481);
            this.btnCloseMonthlyPay.Name = "btnCloseMonthlyPay";
            this.btnCloseMonthlyPay.Size = new System.Drawing.Size(75, 23);
            this.btnCloseMonthlyPay.TabIndex = 16;
            this.btnCloseMonthlyPay.Text = "Close";
            this.btnCloseMonthlyPay.UseVisualStyleBackColor = true;
            this.btnCloseMonthlyPay.Click += new System.EventHandler(this.btnCloseMonthlyPay_Click);
            // 
            // btnClearMonthlyPay
            // 
            this.btnClearMonthlyPay.Location = new System.Drawing.Point(90, 481);
            this.btnClearMonthlyPay.Name = "btnClearMonthlyPay";
            this.btnClearMonthlyPay.Size = new System.Drawing.Size(75, 23);
            this.btnClearMonthlyPay.TabIndex = 15;
            this.btnClearMonthlyPay.Text = "Clear";
            this.btnClearMonthlyPay.UseVisualStyleBackColor = true;
            this.btnClearMonthlyPay.Click += new System.EventHandler(this.btnClearMonthlyPay_Click);
            // 
            // btnSaveMonthlyPay
            // 
            this.btnSaveMonthlyPay.Location = new System.Drawing.Point(9, 481);
            this.btnSaveMonthlyPay.Name = "btnSaveMonthlyPay";
            this.btnSaveMonthlyPay.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMonthlyPay.TabIndex = 14;
            this.btnSaveMonthlyPay.Text = "Save";
            this.btnSaveMonthlyPay.UseVisualStyleBackColor = false;
            this.btnSaveMonthlyPay.Click += new System.EventHandler(this.btnSaveMonthlyPay_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtRoundOffM);
            this.panel3.Controls.Add(this.label94);
            this.panel3.Controls.Add(this.cboPayModeMonthly);
            this.panel3.Controls.Add(this.label129);
            this.panel3.Controls.Add(this.pnlReferenceNo);
            this.panel3.Controls.Add(this.txtLateFeeM);
            this.panel3.Controls.Add(this.label91);
            this.panel3.Controls.Add(this.txtRemainingMonthly);
            this.panel3.Controls.Add(this.label90);
            this.panel3.Controls.Add(this.txtOutStandingM);
            this.panel3.Controls.Add(this.label89);
            this.panel3.Controls.Add(this.txtFees_DueM);
            this.panel3.Controls.Add(this.label88);
            this.panel3.Controls.Add(this.label87);
            this.panel3.Controls.Add(this.label86);
            this.panel3.Controls.Add(this.txtTotalPaidMonthly);
            this.panel3.Controls.Add(this.txtMonthlyRemarks);
            this.panel3.Controls.Add(this.label79);
            this.panel3.Controls.Add(this.label69);
            this.panel3.Controls.Add(this.txtProvReceipt);
            this.panel3.Controls.Add(this.lblProvisionalReceipt);
            this.panel3.Controls.Add(this.lblPercSign);
            this.panel3.Controls.Add(this.txtMonthlyClassFees);
            this.panel3.Controls.Add(this.lblMonthlyClassFees);
            this.panel3.Controls.Add(this.lblTaxRate);
            this.panel3.Controls.Add(this.txtSetMonthlyDisc);
            this.panel3.Controls.Add(this.txtMonthlyTaxRate);
            this.panel3.Controls.Add(this.rdbDiscPerc);
            this.panel3.Controls.Add(this.rdbDiscAmt);
            this.panel3.Controls.Add(this.dtMonthlyPayDate);
            this.panel3.Controls.Add(this.txtMonthlyDiscount);
            this.panel3.Controls.Add(this.gbChequeDD_Monthly);
            this.panel3.Controls.Add(this.txtTotalMonthlyPay);
            this.panel3.Controls.Add(this.txtMonthlyTax);
            this.panel3.Controls.Add(this.txtPaymentAmountM);
            this.panel3.Controls.Add(this.lblPaymentAmt);
            this.panel3.Controls.Add(this.lblPayDate);
            this.panel3.Controls.Add(this.lblTax);
            this.panel3.Controls.Add(this.lblMonthlyDiscount);
            this.panel3.Controls.Add(this.lblTotalAmount);
            this.panel3.Location = new System.Drawing.Point(6, 122);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(388, 354);
            this.panel3.TabIndex = 13;
            // 
            // txtRoundOffM
            // 
            this.txtRoundOffM.Enabled = false;
            this.txtRoundOffM.Location = new System.Drawing.Point(264, 130);
            this.txtRoundOffM.MaxLength = 5;
            this.txtRoundOffM.Name = "txtRoundOffM";
            this.txtRoundOffM.Size = new System.Drawing.Size(39, 20);
            this.txtRoundOffM.TabIndex = 133;
            this.txtRoundOffM.Text = "0";
            // 
            // label94
            // 
            this.label94.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label94.Location = new System.Drawing.Point(202, 135);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 13);
            this.label94.TabIndex = 132;
            this.label94.Text = "Round Off :";
            // 
            // cboPayModeMonthly
            // 
            this.cboPayModeMonthly.BackColor = System.Drawing.SystemColors.Window;
            this.cboPayModeMonthly.DropDownHeight = 300;
            this.cboPayModeMonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayModeMonthly.ForeColor = System.Drawing.Color.Black;
            this.cboPayModeMonthly.FormattingEnabled = true;
            this.cboPayModeMonthly.IntegralHeight = false;
            this.cboPayModeMonthly.ItemHeight = 13;
            this.cboPayModeMonthly.Location = new System.Drawing.Point(63, 255);
            this.cboPayModeMonthly.Name = "cboPayModeMonthly";
            this.cboPayModeMonthly.Size = new System.Drawing.Size(79, 21);
            this.cboPayModeMonthly.TabIndex = 116;
            this.cboPayModeMonthly.SelectedIndexChanged += new System.EventHandler(this.cboPayModeMonthly_SelectedIndexChanged);
            // 
            // label129
            // 
            this.label129.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label129.Location = new System.Drawing.Point(9, 260);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(55, 13);
            this.label129.TabIndex = 131;
            this.label129.Text = "Pay Mode :";
            // 
            // pnlReferenceNo
            // 
            this.pnlReferenceNo.Controls.Add(this.txtReferenceNoMP);
            this.pnlReferenceNo.Controls.Add(this.label128);
            this.pnlReferenceNo.Location = new System.Drawing.Point(144, 256);
            this.pnlReferenceNo.Name = "pnlReferenceNo";
            this.pnlReferenceNo.Size = new System.Drawing.Size(237, 21);
            this.pnlReferenceNo.TabIndex = 130;
            // 
            // txtReferenceNoMP
            // 
            this.txtReferenceNoMP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtReferenceNoMP.Location = new System.Drawing.Point(83, 0);
            this.txtReferenceNoMP.MaxLength = 50;
            this.txtReferenceNoMP.Name = "txtReferenceNoMP";
            this.txtReferenceNoMP.Size = new System.Drawing.Size(154, 20);
            this.txtReferenceNoMP.TabIndex = 40;
            // 
            // label128
            // 
            this.label128.Dock = System.Windows.Forms.DockStyle.Left;
            this.label128.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label128.Location = new System.Drawing.Point(0, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(83, 21);
            this.label128.TabIndex = 39;
            this.label128.Text = "Reference No. :";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLateFeeM
            // 
            this.txtLateFeeM.Location = new System.Drawing.Point(144, 105);
            this.txtLateFeeM.MaxLength = 8;
            this.txtLateFeeM.Name = "txtLateFeeM";
            this.txtLateFeeM.Size = new System.Drawing.Size(54, 20);
            this.txtLateFeeM.TabIndex = 129;
            this.txtLateFeeM.TextChanged += new System.EventHandler(this.txtLateFeeM_TextChanged);
            // 
            // label91
            // 
            this.label91.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label91.Location = new System.Drawing.Point(9, 109);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(79, 13);
            this.label91.TabIndex = 128;
            this.label91.Text = "Late Fee  :";
            // 
            // txtRemainingMonthly
            // 
            this.txtRemainingMonthly.Enabled = false;
            this.txtRemainingMonthly.Location = new System.Drawing.Point(327, 149);
            this.txtRemainingMonthly.Name = "txtRemainingMonthly";
            this.txtRemainingMonthly.Size = new System.Drawing.Size(54, 20);
            this.txtRemainingMonthly.TabIndex = 121;
            this.txtRemainingMonthly.Text = "0";
            // 
            // label90
            // 
            this.label90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label90.Location = new System.Drawing.Point(132, 20);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(10, 13);
            this.label90.TabIndex = 127;
            this.label90.Text = "=";
            // 
            // txtOutStandingM
            // 
            this.txtOutStandingM.Enabled = false;
            this.txtOutStandingM.Location = new System.Drawing.Point(78, 18);
            this.txtOutStandingM.MaxLength = 5;
            this.txtOutStandingM.Name = "txtOutStandingM";
            this.txtOutStandingM.Size = new System.Drawing.Size(54, 20);
            this.txtOutStandingM.TabIndex = 126;
            this.txtOutStandingM.Text = "0";
            // 
            // label89
            // 
            this.label89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label89.Location = new System.Drawing.Point(75, 2);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(78, 13);
            this.label89.TabIndex = 125;
            this.label89.Text = "Outstanding  :";
            // 
            // txtFees_DueM
            // 
            this.txtFees_DueM.Enabled = false;
            this.txtFees_DueM.Location = new System.Drawing.Point(144, 18);
            this.txtFees_DueM.MaxLength = 5;
            this.txtFees_DueM.Name = "txtFees_DueM";
            this.txtFees_DueM.Size = new System.Drawing.Size(54, 20);
            this.txtFees_DueM.TabIndex = 124;
            this.txtFees_DueM.Text = "0";
            // 
            // label88
            // 
            this.label88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label88.Location = new System.Drawing.Point(66, 21);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(11, 13);
            this.label88.TabIndex = 123;
            this.label88.Text = "+";
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label87.Location = new System.Drawing.Point(201, 154);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(136, 13);
            this.label87.TabIndex = 122;
            this.label87.Text = "Remaining Amount  :";
            // 
            // label86
            // 
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
