namespace SM.Forms
{
    partial class frmPaymentReports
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
            this.gbStudent = new System.Windows.Forms.GroupBox();
            this.rdbSummaryInstallmentPayment = new System.Windows.Forms.RadioButton();
            this.rdbChequePaymentDetails = new System.Windows.Forms.RadioButton();
            this.rdbIncomeLedger = new System.Windows.Forms.RadioButton();
            this.rdbBankLedger = new System.Windows.Forms.RadioButton();
            this.rbtnBankwiseFeeExtraDeposit = new System.Windows.Forms.RadioButton();
            this.rdbTaxLiability = new System.Windows.Forms.RadioButton();
            this.rdbDateWiseRefund = new System.Windows.Forms.RadioButton();
            this.rdbClassWiseReceived = new System.Windows.Forms.RadioButton();
            this.rdbFeeTypeWiseOtherFeesReceived = new System.Windows.Forms.RadioButton();
            this.rdbIncomeExpenseStatement = new System.Windows.Forms.RadioButton();
            this.rdbDatewiseIncomeReceived = new System.Windows.Forms.RadioButton();
            this.rdbTotalOutstandingFees = new System.Windows.Forms.RadioButton();
            this.rbtnStudentLedger = new System.Windows.Forms.RadioButton();
            this.rdbBankWiseFeeDeposit = new System.Windows.Forms.RadioButton();
            this.rbtnBouncedCheque = new System.Windows.Forms.RadioButton();
            this.rdbLateFee = new System.Windows.Forms.RadioButton();
            this.rdbFeeCollectionReports = new System.Windows.Forms.RadioButton();
            this.rdbClassGroupWiseOtherFeesPayment = new System.Windows.Forms.RadioButton();
            this.rdbMonthlyOtherFeesPaidUnpaid = new System.Windows.Forms.RadioButton();
            this.rdbClassWiseOtherFees = new System.Windows.Forms.RadioButton();
            this.rdbSummaryOtherFees = new System.Windows.Forms.RadioButton();
            this.rdbSummaryMonthlyTermPayment = new System.Windows.Forms.RadioButton();
            this.rdbPaymentSummaryForAllStudents = new System.Windows.Forms.RadioButton();
            this.rdbAccountStatement = new System.Windows.Forms.RadioButton();
            this.rdbBackDatedPaymentReceipt = new System.Windows.Forms.RadioButton();
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.btnGo = new SM.UserComponents.ComButton(this.components);
            this.rdbTotalPaymentReceived = new System.Windows.Forms.RadioButton();
            this.grpbStaffPaymentRpt = new System.Windows.Forms.GroupBox();
            this.btnStaffSalClose = new SM.UserComponents.ComButton(this.components);
            this.btnStaffSalGo = new SM.UserComponents.ComButton(this.components);
            this.rdbStaffnameWiseSalary = new System.Windows.Forms.RadioButton();
            this.rdbDateWiseStaffSalary = new System.Windows.Forms.RadioButton();
            this.gbSMSsending = new System.Windows.Forms.GroupBox();
            this.rdbOtherfeesOutstanding = new System.Windows.Forms.RadioButton();
            this.rdbSectionWiseOutstanding = new System.Windows.Forms.RadioButton();
            this.rdbMonthlyOutStanding = new System.Windows.Forms.RadioButton();
            this.btnSMSClose = new SM.UserComponents.ComButton(this.components);
            this.btnSMSGo = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbStudent.SuspendLayout();
            this.grpbStaffPaymentRpt.SuspendLayout();
            this.gbSMSsending.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStudent
            // 
            this.gbStudent.Controls.Add(this.rdbSummaryInstallmentPayment);
            this.gbStudent.Controls.Add(this.rdbChequePaymentDetails);
            this.gbStudent.Controls.Add(this.rdbIncomeLedger);
            this.gbStudent.Controls.Add(this.rdbBankLedger);
            this.gbStudent.Controls.Add(this.rbtnBankwiseFeeExtraDeposit);
            this.gbStudent.Controls.Add(this.rdbTaxLiability);
            this.gbStudent.Controls.Add(this.rdbDateWiseRefund);
            this.gbStudent.Controls.Add(this.rdbClassWiseReceived);
            this.gbStudent.Controls.Add(this.rdbFeeTypeWiseOtherFeesReceived);
            this.gbStudent.Controls.Add(this.rdbIncomeExpenseStatement);
            this.gbStudent.Controls.Add(this.rdbDatewiseIncomeReceived);
            this.gbStudent.Controls.Add(this.rdbTotalOutstandingFees);
            this.gbStudent.Controls.Add(this.rbtnStudentLedger);
            this.gbStudent.Controls.Add(this.rdbBankWiseFeeDeposit);
            this.gbStudent.Controls.Add(this.rbtnBouncedCheque);
            this.gbStudent.Controls.Add(this.rdbLateFee);
            this.gbStudent.Controls.Add(this.rdbFeeCollectionReports);
            this.gbStudent.Controls.Add(this.rdbClassGroupWiseOtherFeesPayment);
            this.gbStudent.Controls.Add(this.rdbMonthlyOtherFeesPaidUnpaid);
            this.gbStudent.Controls.Add(this.rdbClassWiseOtherFees);
            this.gbStudent.Controls.Add(this.rdbSummaryOtherFees);
            this.gbStudent.Controls.Add(this.rdbSummaryMonthlyTermPayment);
            this.gbStudent.Controls.Add(this.rdbPaymentSummaryForAllStudents);
            this.gbStudent.Controls.Add(this.rdbAccountStatement);
            this.gbStudent.Controls.Add(this.rdbBackDatedPaymentReceipt);
            this.gbStudent.Controls.Add(this.comButton2);
            this.gbStudent.Controls.Add(this.btnGo);
            this.gbStudent.Controls.Add(this.rdbTotalPaymentReceived);
            this.gbStudent.Location = new System.Drawing.Point(12, 25);
            this.gbStudent.Name = "gbStudent";
            this.gbStudent.Size = new System.Drawing.Size(612, 265);
            this.gbStudent.TabIndex = 5;
            this.gbStudent.TabStop = false;
            this.gbStudent.Text = "Payment Reports";
            this.gbStudent.Enter += new System.EventHandler(this.groupBox6_Enter);
            // 
            // rdbSummaryInstallmentPayment
            // 
            this.rdbSummaryInstallmentPayment.AutoSize = true;
            this.rdbSummaryInstallmentPayment.Location = new System.Drawing.Point(5, 41);
            this.rdbSummaryInstallmentPayment.Name = "rdbSummaryInstallmentPayment";
            this.rdbSummaryInstallmentPayment.Size = new System.Drawing.Size(171, 17);
            this.rdbSummaryInstallmentPayment.TabIndex = 38;
            this.rdbSummaryInstallmentPayment.Text = "Summary (Installment Payment)";
            this.rdbSummaryInstallmentPayment.UseVisualStyleBackColor = true;
            // 
            // rdbChequePaymentDetails
            // 
            this.rdbChequePaymentDetails.AutoSize = true;
            this.rdbChequePaymentDetails.Location = new System.Drawing.Point(222, 133);
            this.rdbChequePaymentDetails.Name = "rdbChequePaymentDetails";
            this.rdbChequePaymentDetails.Size = new System.Drawing.Size(141, 17);
            this.rdbChequePaymentDetails.TabIndex = 37;
            this.rdbChequePaymentDetails.Text = "Cheque Payment Details";
            this.rdbChequePaymentDetails.UseVisualStyleBackColor = true;
            // 
            // rdbIncomeLedger
            // 
            this.rdbIncomeLedger.AutoSize = true;
            this.rdbIncomeLedger.Location = new System.Drawing.Point(432, 156);
            this.rdbIncomeLedger.Name = "rdbIncomeLedger";
            this.rdbIncomeLedger.Size = new System.Drawing.Size(96, 17);
            this.rdbIncomeLedger.TabIndex = 36;
            this.rdbIncomeLedger.Text = "Income Ledger";
            this.rdbIncomeLedger.UseVisualStyleBackColor = true;
            // 
            // rdbBankLedger
            // 
            this.rdbBankLedger.AutoSize = true;
            this.rdbBankLedger.Location = new System.Drawing.Point(432, 133);
            this.rdbBankLedger.Name = "rdbBankLedger";
            this.rdbBankLedger.Size = new System.Drawing.Size(86, 17);
            this.rdbBankLedger.TabIndex = 35;
            this.rdbBankLedger.Text = "Bank Ledger";
            this.rdbBankLedger.UseVisualStyleBackColor = true;
            // 
            // rbtnBankwiseFeeExtraDeposit
            // 
            this.rbtnBankwiseFeeExtraDeposit.AutoSize = true;
            this.rbtnBankwiseFeeExtraDeposit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnBankwiseFeeExtraDeposit.Location = new System.Drawing.Point(422, 242);
            this.rbtnBankwiseFeeExtraDeposit.Name = "rbtnBankwiseFeeExtraDeposit";
            this.rbtnBankwiseFeeExtraDeposit.Size = new System.Drawing.Size(172, 17);
            this.rbtnBankwiseFeeExtraDeposit.TabIndex = 28;
            this.rbtnBankwiseFeeExtraDeposit.Text = "Bank Wise Fee/Extra  Deposit ";
            this.rbtnBankwiseFeeExtraDeposit.UseVisualStyleBackColor = true;
            this.rbtnBankwiseFeeExtraDeposit.Visible = false;
            // 
            // rdbTaxLiability
            // 
            this.rdbTaxLiability.AutoSize = true;
            this.rdbTaxLiability.Location = new System.Drawing.Point(432, 18);
            this.rdbTaxLiability.Name = "rdbTaxLiability";
            this.rdbTaxLiability.Size = new System.Drawing.Size(80, 17);
            this.rdbTaxLiability.TabIndex = 12;
            this.rdbTaxLiability.Text = "Tax Liability";
            this.rdbTaxLiability.UseVisualStyleBackColor = true;
            // 
            // rdbDateWiseRefund
            // 
            this.rdbDateWiseRefund.AutoSize = true;
            this.rdbDateWiseRefund.Location = new System.Drawing.Point(222, 202);
            this.rdbDateWiseRefund.Name = "rdbDateWiseRefund";
            this.rdbDateWiseRefund.Size = new System.Drawing.Size(113, 17);
            this.rdbDateWiseRefund.TabIndex = 12;
            this.rdbDateWiseRefund.Text = "Date Wise Refund";
            this.rdbDateWiseRefund.UseVisualStyleBackColor = true;
            // 
            // rdbClassWiseReceived
            // 
            this.rdbClassWiseReceived.AutoSize = true;
            this.rdbClassWiseReceived.Location = new System.Drawing.Point(5, 87);
            this.rdbClassWiseReceived.Name = "rdbClassWiseReceived";
            this.rdbClassWiseReceived.Size = new System.Drawing.Size(217, 17);
            this.rdbClassWiseReceived.TabIndex = 22;
            this.rdbClassWiseReceived.Text = "Class / Section Wise Payment Received";
            this.rdbClassWiseReceived.UseVisualStyleBackColor = true;
            // 
            // rdbFeeTypeWiseOtherFeesReceived
            // 
            this.rdbFeeTypeWiseOtherFeesReceived.AutoSize = true;
            this.rdbFeeTypeWiseOtherFeesReceived.Location = new System.Drawing.Point(222, 41);
            this.rdbFeeTypeWiseOtherFeesReceived.Name = "rdbFeeTypeWiseOtherFeesReceived";
            this.rdbFeeTypeWiseOtherFeesReceived.Size = new System.Drawing.Size(201, 17);
            this.rdbFeeTypeWiseOtherFeesReceived.TabIndex = 20;
            this.rdbFeeTypeWiseOtherFeesReceived.Text = "Fee Type Wise Other Fees Received";
            this.rdbFeeTypeWiseOtherFeesReceived.UseVisualStyleBackColor = true;
            // 
            // rdbIncomeExpenseStatement
            // 
            this.rdbIncomeExpenseStatement.AutoSize = true;
            this.rdbIncomeExpenseStatement.Location = new System.Drawing.Point(432, 110);
            this.rdbIncomeExpenseStatement.Name = "rdbIncomeExpenseStatement";
            this.rdbIncomeExpenseStatement.Size = new System.Drawing.Size(155, 17);
            this.rdbIncomeExpenseStatement.TabIndex = 34;
            this.rdbIncomeExpenseStatement.Text = "Income Expense Statement";
            this.rdbIncomeExpenseStatement.UseVisualStyleBackColor = true;
            // 
            // rdbDatewiseIncomeReceived
            // 
            this.rdbDatewiseIncomeReceived.AutoSize = true;
            this.rdbDatewiseIncomeReceived.Location = new System.Drawing.Point(432, 87);
            this.rdbDatewiseIncomeReceived.Name = "rdbDatewiseIncomeReceived";
            this.rdbDatewiseIncomeReceived.Size = new System.Drawing.Size(162, 17);
            this.rdbDatewiseIncomeReceived.TabIndex = 33;
            this.rdbDatewiseIncomeReceived.Text = "Date Wise Income Received";
            this.rdbDatewiseIncomeReceived.UseVisualStyleBackColor = true;
            // 
            // rdbTotalOutstandingFees
            // 
            this.rdbTotalOutstandingFees.AutoSize = true;
            this.rdbTotalOutstandingFees.Location = new System.Drawing.Point(5, 133);
            this.rdbTotalOutstandingFees.Name = "rdbTotalOutstandingFees";
            this.rdbTotalOutstandingFees.Size = new System.Drawing.Size(135, 17);
            this.rdbTotalOutstandingFees.TabIndex = 32;
            this.rdbTotalOutstandingFees.Text = "Total Outstanding Fees";
            this.rdbTotalOutstandingFees.UseVisualStyleBackColor = true;
            // 
            // rbtnStudentLedger
            // 
            this.rbtnStudentLedger.AutoSize = true;
            this.rbtnStudentLedger.Location = new System.Drawing.Point(5, 156);
            this.rbtnStudentLedger.Name = "rbtnStudentLedger";
            this.rbtnStudentLedger.Size = new System.Drawing.Size(98, 17);
            this.rbtnStudentLedger.TabIndex = 31;
            this.rbtnStudentLedger.Text = "Student Ledger";
            this.rbtnStudentLedger.UseVisualStyleBackColor = true;
            // 
            // rdbBankWiseFeeDeposit
            // 
            this.rdbBankWiseFeeDeposit.AutoSize = true;
            this.rdbBankWiseFeeDeposit.Location = new System.Drawing.Point(432, 41);
            this.rdbBankWiseFeeDeposit.Name = "rdbBankWiseFeeDeposit";
            this.rdbBankWiseFeeDeposit.Size = new System.Drawing.Size(137, 17);
            this.rdbBankWiseFeeDeposit.TabIndex = 30;
            this.rdbBankWiseFeeDeposit.Text = "Bank Wise Fee Deposit";
            this.rdbBankWiseFeeDeposit.UseVisualStyleBackColor = true;
            // 
            // rbtnBouncedCheque
            // 
            this.rbtnBouncedCheque.AutoSize = true;
            this.rbtnBouncedCheque.Location = new System.Drawing.Point(432, 64);
            this.rbtnBouncedCheque.Name = "rbtnBouncedCheque";
            this.rbtnBouncedCheque.Size = new System.Drawing.Size(108, 17);
            this.rbtnBouncedCheque.TabIndex = 29;
            this.rbtnBouncedCheque.Text = "Bounced Cheque";
            this.rbtnBouncedCheque.UseVisualStyleBackColor = true;
            // 
            // rdbLateFee
            // 
            this.rdbLateFee.AutoSize = true;
            this.rdbLateFee.Location = new System.Drawing.Point(222, 179);
            this.rdbLateFee.Name = "rdbLateFee";
            this.rdbLateFee.Size = new System.Drawing.Size(70, 17);
            this.rdbLateFee.TabIndex = 27;
            this.rdbLateFee.Text = "Late Fee ";
            this.rdbLateFee.UseVisualStyleBackColor = true;
            // 
            // rdbFeeCollectionReports
            // 
            this.rdbFeeCollectionReports.AutoSize = true;
            this.rdbFeeCollectionReports.Location = new System.Drawing.Point(222, 156);
            this.rdbFeeCollectionReports.Name = "rdbFeeCollectionReports";
            this.rdbFeeCollectionReports.Size = new System.Drawing.Size(132, 17);
            this.rdbFeeCollectionReports.TabIndex = 26;
            this.rdbFeeCollectionReports.Text = "Fee Collection Reports";
            this.rdbFeeCollectionReports.UseVisualStyleBackColor = true;
            // 
            // rdbClassGroupWiseOtherFeesPayment
            // 
            this.rdbClassGroupWiseOtherFeesPayment.AutoSize = true;
            this.rdbClassGroupWiseOtherFeesPayment.Location = new System.Drawing.Point(222, 110);
            this.rdbClassGroupWiseOtherFeesPayment.Name = "rdbClassGroupWiseOtherFeesPayment";
            this.rdbClassGroupWiseOtherFeesPayment.Size = new System.Drawing.Size(208, 17);
            this.rdbClassGroupWiseOtherFeesPayment.TabIndex = 25;
            this.rdbClassGroupWiseOtherFeesPayment.Text = "Class Group Wise Other Fees Payment";
            this.rdbClassGroupWiseOtherFeesPayment.UseVisualStyleBackColor = true;
            // 
            // rdbMonthlyOtherFeesPaidUnpaid
            // 
            this.rdbMonthlyOtherFeesPaidUnpaid.AutoSize = true;
            this.rdbMonthlyOtherFeesPaidUnpaid.Location = new System.Drawing.Point(222, 87);
            this.rdbMonthlyOtherFeesPaidUnpaid.Name = "rdbMonthlyOtherFeesPaidUnpaid";
            this.rdbMonthlyOtherFeesPaidUnpaid.Size = new System.Drawing.Size(186, 17);
            this.rdbMonthlyOtherFeesPaidUnpaid.TabIndex = 23;
            this.rdbMonthlyOtherFeesPaidUnpaid.Text = "Monthly Other Fees Paid / Unpaid";
            this.rdbMonthlyOtherFeesPaidUnpaid.UseVisualStyleBackColor = true;
            // 
            // rdbClassWiseOtherFees
            // 
            this.rdbClassWiseOtherFees.AutoSize = true;
            this.rdbClassWiseOtherFees.Location = new System.Drawing.Point(222, 64);
            this.rdbClassWiseOtherFees.Name = "rdbClassWiseOtherFees";
            this.rdbClassWiseOtherFees.Size = new System.Drawing.Size(135, 17);
            this.rdbClassWiseOtherFees.TabIndex = 21;
            this.rdbClassWiseOtherFees.Text = "Class Wise Other Fees ";
            this.rdbClassWiseOtherFees.UseVisualStyleBackColor = true;
            // 
            // rdbSummaryOtherFees
            // 
            this.rdbSummaryOtherFees.AutoSize = true;
            this.rdbSummaryOtherFees.Location = new System.Drawing.Point(222, 18);
            this.rdbSummaryOtherFees.Name = "rdbSummaryOtherFees";
            this.rdbSummaryOtherFees.Size = new System.Drawing.Size(129, 17);
            this.rdbSummaryOtherFees.TabIndex = 18;
            this.rdbSummaryOtherFees.Text = "Summary (Other Fees)";
            this.rdbSummaryOtherFees.UseVisualStyleBackColor = true;
            // 
            // rdbSummaryMonthlyTermPayment
            // 
            this.rdbSummaryMonthlyTermPayment.AutoSize = true;
            this.rdbSummaryMonthlyTermPayment.Location = new System.Drawing.Point(5, 64);
            this.rdbSummaryMonthlyTermPayment.Name = "rdbSummaryMonthlyTermPayment";
            this.rdbSummaryMonthlyTermPayment.Size = new System.Drawing.Size(193, 17);
            this.rdbSummaryMonthlyTermPayment.TabIndex = 16;
            this.rdbSummaryMonthlyTermPayment.Text = "Summary (Monthly / Term Payment)";
            this.rdbSummaryMonthlyTermPayment.UseVisualStyleBackColor = true;
            // 
            // rdbPaymentSummaryForAllStudents
            // 
            this.rdbPaymentSummaryForAllStudents.AutoSize = true;
            this.rdbPaymentSummaryForAllStudents.Location = new System.Drawing.Point(5, 110);
            this.rdbPaymentSummaryForAllStudents.Name = "rdbPaymentSummaryForAllStudents";
            this.rdbPaymentSummaryForAllStudents.Size = new System.Drawing.Size(189, 17);
            this.rdbPaymentSummaryForAllStudents.TabIndex = 15;
            this.rdbPaymentSummaryForAllStudents.Text = "Payment Summary For All Students";
            this.rdbPaymentSummaryForAllStudents.UseVisualStyleBackColor = true;
            // 
            // rdbAccountStatement
            // 
            this.rdbAccountStatement.AutoSize = true;
            this.rdbAccountStatement.Location = new System.Drawing.Point(5, 202);
            this.rdbAccountStatement.Name = "rdbAccountStatement";
            this.rdbAccountStatement.Size = new System.Drawing.Size(116, 17);
            this.rdbAccountStatement.TabIndex = 14;
            this.rdbAccountStatement.Text = "Account Statement";
            this.rdbAccountStatement.UseVisualStyleBackColor = true;
            // 
            // rdbBackDatedPaymentReceipt
            // 
            this.rdbBackDatedPaymentReceipt.AutoSize = true;
            this.rdbBackDatedPaymentReceipt.Location = new System.Drawing.Point(5, 179);
            this.rdbBackDatedPaymentReceipt.Name = "rdbBackDatedPaymentReceipt";
            this.rdbBackDatedPaymentReceipt.Size = new System.Drawing.Size(166, 17);
            this.rdbBackDatedPaymentReceipt.TabIndex = 12;
            this.rdbBackDatedPaymentReceipt.Text = "Back Dated Payment Receipt";
            this.rdbBackDatedPaymentReceipt.UseVisualStyleBackColor = true;
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Location = new System.Drawing.Point(293, 234);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(49, 25);
            this.comButton2.TabIndex = 6;
            this.comButton2.Text = "Close";
            this.comButton2.UseVisualStyleBackColor = false;
            this.comButton2.Click += new System.EventHandler(this.comButton2_Click);
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.Transparent;
            this.btnGo.Location = new System.Drawing.Point(240, 234);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(47, 25);
            this.btnGo.TabIndex = 5;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // rdbTotalPaymentReceived
            // 
            this.rdbTotalPaymentReceived.AutoSize = true;
            this.rdbTotalPaymentReceived.Checked = true;
            this.rdbTotalPaymentReceived.Location = new System.Drawing.Point(5, 18);
            this.rdbTotalPaymentReceived.Name = "rdbTotalPaymentReceived";
            this.rdbTotalPaymentReceived.Size = new System.Drawing.Size(142, 17);
            this.rdbTotalPaymentReceived.TabIndex = 0;
            this.rdbTotalPaymentReceived.TabStop = true;
            this.rdbTotalPaymentReceived.Text = "Total Payment Received";
            this.rdbTotalPaymentReceived.UseVisualStyleBackColor = true;
            // 
            // grpbStaffPaymentRpt
            // 
            this.grpbStaffPaymentRpt.Controls.Add(this.btnStaffSalClose);
            this.grpbStaffPaymentRpt.Controls.Add(this.btnStaffSalGo);
            this.grpbStaffPaymentRpt.Controls.Add(this.rdbStaffnameWiseSalary);
            this.grpbStaffPaymentRpt.Controls.Add(this.rdbDateWiseStaffSalary);
            this.grpbStaffPaymentRpt.Location = new System.Drawing.Point(12, 295);
            this.grpbStaffPaymentRpt.Name = "grpbStaffPaymentRpt";
            this.grpbStaffPaymentRpt.Size = new System.Drawing.Size(612, 104);
            this.grpbStaffPaymentRpt.TabIndex = 6;
            this.grpbStaffPaymentRpt.TabStop = false;
            this.grpbStaffPaymentRpt.Text = "Staff Payment Reports";
            // 
            // btnStaffSalClose
            // 
            this.btnStaffSalClose.BackColor = System.Drawing.Color.Transparent;
            this.btnStaffSalClose.Location = new System.Drawing.Point(248, 72);
            this.btnStaffSalClose.Name = "btnStaffSalClose";
            this.btnStaffSalClose.Size = new System.Drawing.Size(49, 25);
            this.btnStaffSalClose.TabIndex = 8;
            this.btnStaffSalClose.Text = "Close";
            this.btnStaffSalClose.UseVisualStyleBackColor = false;
            this.btnStaffSalClose.Click += new System.EventHandler(this.btnStaffSalClose_Click);
            // 
            // btnStaffSalGo
            // 
            this.btnStaffSalGo.BackColor = System.Drawing.Color.Transparent;
            this.btnStaffSalGo.Location = new System.Drawing.Point(195, 72);
            this.btnStaffSalGo.Name = "btnStaffSalGo";
            this.btnStaffSalGo.Size = new System.Drawing.Size(47, 25);
            this.btnStaffSalGo.TabIndex = 7;
            this.btnStaffSalGo.Text = "Go";
            this.btnStaffSalGo.UseVisualStyleBackColor = false;
            this.btnStaffSalGo.Click += new System.EventHandler(this.btnStaffSalGo_Click);
            // 
            // rdbStaffnameWiseSalary
            // 
            this.rdbStaffnameWiseSalary.AutoSize = true;
            this.rdbStaffnameWiseSalary.Location = new System.Drawing.Point(10, 48);
            this.rdbStaffnameWiseSalary.Name = "rdbStaffnameWiseSalary";
            this.rdbStaffnameWiseSalary.Size = new System.Drawing.Size(114, 17);
            this.rdbStaffnameWiseSalary.TabIndex = 6;
            this.rdbStaffnameWiseSalary.Text = "Staff Salary Report";
            this.rdbStaffnameWiseSalary.UseVisualStyleBackColor = true;
            // 
            // rdbDateWiseStaffSalary
            // 
            this.rdbDateWiseStaffSalary.AutoSize = true;
            this.rdbDateWiseStaffSalary.Checked = true;
            this.rdbDateWiseStaffSalary.Location = new System.Drawing.Point(10, 25);
            this.rdbDateWiseStaffSalary.Name = "rdbDateWiseStaffSalary";
            this.rdbDateWiseStaffSalary.Size = new System.Drawing.Size(132, 17);
            this.rdbDateWiseStaffSalary.TabIndex = 5;
            this.rdbDateWiseStaffSalary.TabStop = true;
            this.rdbDateWiseStaffSalary.Text = "Date Wise Staff Salary";
            this.rdbDateWiseStaffSalary.UseVisualStyleBackColor = true;
            // 
            // gbSMSsending
            // 
            this.gbSMSsending.Controls.Add(this.rdbOtherfeesOutstanding);
            this.gbSMSsending.Controls.Add(this.rdbSectionWiseOutstanding);
            this.gbSMSsending.Controls.Add(this.rdbMonthlyOutStanding);
            this.gbSMSsending.Controls.Add(this.btnSMSClose);
            this.gbSMSsending.Controls.Add(this.btnSMSGo);
            this.gbSMSsending.Location = new System.Drawing.Point(12, 401);
            this.gbSMSsending.Name = "gbSMSsending";
            this.gbSMSsending.Size = new System.Drawing.Size(610, 128);
            this.gbSMSsending.TabIndex = 7;
            this.gbSMSsending.TabStop = false;
            this.gbSMSsending.Text = "Payments Reports for SMS / Email";
            // 
            // rdbOtherfeesOutstanding
            // 
            this.rdbOtherfeesOutstanding.AutoSize = true;
            this.rdbOtherfeesOutstanding.Location = new System.Drawing.Point(10, 70);
            this.rdbOtherfeesOutstanding.Name = "rdbOtherfeesOutstanding";
            this.rdbOtherfeesOutstanding.Size = new System.Drawing.Size(356, 17);
            this.rdbOtherfeesOutstanding.TabIndex = 20;
            this.rdbOtherfeesOutstanding.Text = "Other Fees Outstanding Payment (For Sending SMS / Email / Android)";
            this.rdbOtherfeesOutstanding.UseVisualStyleBackColor = true;
            // 
            // rdbSectionWiseOutstanding
            // 
            this.rdbSectionWiseOutstanding.AutoSize = true;
            this.rdbSectionWiseOutstanding.Checked = true;
            this.rdbSectionWiseOutstanding.Location = new System.Drawing.Point(10, 24);
            this.rdbSectionWiseOutstanding.Name = "rdbSectionWiseOutstanding";
            this.rdbSectionWiseOutstanding.Size = new System.Drawing.Size(367, 17);
            this.rdbSectionWiseOutstanding.TabIndex = 18;
            this.rdbSectionWiseOutstanding.TabStop = true;
            this.rdbSectionWiseOutstanding.Text = "Section Wise Outstanding Payment (For Sending SMS / Email / Android)";
            this.rdbSectionWiseOutstanding.UseVisualStyleBackColor = true;
            // 
            // rdbMonthlyOutStanding
            // 
            this.rdbMonthlyOutStanding.AutoSize = true;
            this.rdbMonthlyOutStanding.Location = new System.Drawing.Point(10, 47);
            this.rdbMonthlyOutStanding.Name = "rdbMonthlyOutStanding";
            this.rdbMonthlyOutStanding.Size = new System.Drawing.Size(376, 17);
            this.rdbMonthlyOutStanding.TabIndex = 19;
            this.rdbMonthlyOutStanding.Text = "Monthly / Term Outstanding Payment (For Sending SMS / Email / Android)";
            this.rdbMonthlyOutStanding.UseVisualStyleBackColor = true;
            // 
            // btnSMSClose
            // 
            this.btnSMSClose.BackColor = System.Drawing.Color.Transparent;
            this.btnSMSClose.Location = new System.Drawing.Point(248, 98);
            this.btnSMSClose.Name = "btnSMSClose";
            this.btnSMSClose.Size = new System.Drawing.Size(49, 25);
            this.btnSMSClose.TabIndex = 8;
            this.btnSMSClose.Text = "Close";
            this.btnSMSClose.UseVisualStyleBackColor = false;
            this.btnSMSClose.Click += new System.EventHandler(this.btnSMSClose_Click);
            // 
            // btnSMSGo
            // 
            this.btnSMSGo.BackColor = System.Drawing.Color.Transparent;
            this.btnSMSGo.Location = new System.Drawing.Point(195, 98);
            this.btnSMSGo.Name = "btnSMSGo";
            this.btnSMSGo.Size = new System.Drawing.Size(47, 25);
            this.btnSMSGo.TabIndex = 7;
            this.btnSMSGo.Text = "Go";
            this.btnSMSGo.UseVisualStyleBackColor = false;
            this.btnSMSGo.Click += new System.EventHandler(this.btnSMSGo_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 24);
            this.lblHeading.TabIndex = 110;
            this.lblHeading.Text = "Payment Reports";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPaymentReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbSMSsending);
            this.Controls.Add(this.grpbStaffPaymentRpt);
            this.Controls.Add(this.gbStudent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPaymentReports";
            this.Text = "PaymentReports";
            this.Load += new System.EventHandler(this.frmPaymentReports_Load);
            this.Resize += new System.EventHandler(this.frmPaymentReports_Resize);
            this.gbStudent.ResumeLayout(false);
            this.gbStudent.PerformLayout();
            this.grpbStaffPaymentRpt.ResumeLayout(false);
            this.grpbStaffPaymentRpt.PerformLayout();
            this.gbSMSsending.ResumeLayout(false);
            this.gbSMSsending.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbStudent;
        private System.Windows.Forms.RadioButton rdbTotalPaymentReceived;
        private SM.UserComponents.ComButton btnGo;
        private SM.UserComponents.ComButton comButton2;
        private System.Windows.Forms.RadioButton rdbBackDatedPaymentReceipt;
        private System.Windows.Forms.RadioButton rdbDateWiseRefund;
        private System.Windows.Forms.RadioButton rdbTaxLiability;
        private System.Windows.Forms.GroupBox grpbStaffPaymentRpt;
        private System.Windows.Forms.RadioButton rdbStaffnameWiseSalary;
        private System.Windows.Forms.RadioButton rdbDateWiseStaffSalary;
        private SM.UserComponents.ComButton btnStaffSalClose;
        private SM.UserComponents.ComButton btnStaffSalGo;
        private System.Windows.Forms.RadioButton rdbAccountStatement;
        private System.Windows.Forms.RadioButton rdbPaymentSummaryForAllStudents;
        private System.Windows.Forms.RadioButton rdbSummaryMonthlyTermPayment;
        private System.Windows.Forms.RadioButton rdbSummaryOtherFees;
        private System.Windows.Forms.GroupBox gbSMSsending;
        private System.Windows.Forms.RadioButton rdbSectionWiseOutstanding;
        private System.Windows.Forms.RadioButton rdbMonthlyOutStanding;
        private SM.UserComponents.ComButton btnSMSClose;
        private SM.UserComponents.ComButton btnSMSGo;
        private System.Windows.Forms.RadioButton rdbFeeTypeWiseOtherFeesReceived;
        private System.Windows.Forms.RadioButton rdbClassWiseOtherFees;
        private System.Windows.Forms.RadioButton rdbClassWiseReceived;
        private System.Windows.Forms.RadioButton rdbMonthlyOtherFeesPaidUnpaid;
        private System.Windows.Forms.RadioButton rdbOtherfeesOutstanding;
        private System.Windows.Forms.RadioButton rdbClassGroupWiseOtherFeesPayment;
        private System.Windows.Forms.RadioButton rdbFeeCollectionReports;
        private System.Windows.Forms.RadioButton rdbLateFee;
        private System.Windows.Forms.RadioButton rbtnBouncedCheque;
        private System.Windows.Forms.RadioButton rbtnBankwiseFeeExtraDeposit;
        private System.Windows.Forms.RadioButton rdbBankWiseFeeDeposit;
        private System.Windows.Forms.RadioButton rbtnStudentLedger;
        private System.Windows.Forms.RadioButton rdbTotalOutstandingFees;
        private System.Windows.Forms.RadioButton rdbDatewiseIncomeReceived;
        private System.Windows.Forms.RadioButton rdbIncomeExpenseStatement;
        private System.Windows.Forms.RadioButton rdbBankLedger;
        private System.Windows.Forms.RadioButton rdbIncomeLedger;
        private System.Windows.Forms.RadioButton rdbChequePaymentDetails;
        private System.Windows.Forms.RadioButton rdbSummaryInstallmentPayment;
    }
}
