namespace SM.Forms
{
    partial class frmPayment
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayment));
            this.label86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label86.Location = new System.Drawing.Point(9, 154);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(133, 13);
            this.label86.TabIndex = 120;
            this.label86.Text = "Total Paid Amount :";
            this.txtTotalPaidMonthly.Location = new System.Drawing.Point(144, 151);
            this.txtTotalPaidMonthly.MaxLength = 8;
            this.txtTotalPaidMonthly.Name = "txtTotalPaidMonthly";
            this.txtTotalPaidMonthly.Size = new System.Drawing.Size(54, 20);
            this.txtTotalPaidMonthly.TabIndex = 119;
            this.txtTotalPaidMonthly.TextChanged += new System.EventHandler(this.txtTotalPaidMonthly_TextChanged);
            this.txtMonthlyRemarks.Location = new System.Drawing.Point(144, 214);
            this.txtMonthlyRemarks.MaxLength = 200;
            this.txtMonthlyRemarks.Multiline = true;
            this.txtMonthlyRemarks.Name = "txtMonthlyRemarks";
            this.txtMonthlyRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMonthlyRemarks.Size = new System.Drawing.Size(237, 35);
            this.txtMonthlyRemarks.TabIndex = 114;
            this.label79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label79.Location = new System.Drawing.Point(8, 213);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(55, 13);
            this.label79.TabIndex = 115;
            this.label79.Text = "Remarks :";
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label69.Location = new System.Drawing.Point(304, 85);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(15, 13);
            this.label69.TabIndex = 39;
            this.label69.Text = "%";
            this.txtProvReceipt.Location = new System.Drawing.Point(144, 193);
            this.txtProvReceipt.MaxLength = 50;
            this.txtProvReceipt.Name = "txtProvReceipt";
            this.txtProvReceipt.Size = new System.Drawing.Size(100, 20);
            this.txtProvReceipt.TabIndex = 38;
            this.lblProvisionalReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProvisionalReceipt.Location = new System.Drawing.Point(8, 196);
            this.lblProvisionalReceipt.Name = "lblProvisionalReceipt";
            this.lblProvisionalReceipt.Size = new System.Drawing.Size(104, 13);
            this.lblProvisionalReceipt.TabIndex = 37;
            this.lblProvisionalReceipt.Text = "Provisional Receipt :";
            this.lblPercSign.AutoSize = true;
            this.lblPercSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPercSign.Location = new System.Drawing.Point(351, 43);
            this.lblPercSign.Name = "lblPercSign";
            this.lblPercSign.Size = new System.Drawing.Size(15, 13);
            this.lblPercSign.TabIndex = 36;
            this.lblPercSign.Text = "%";
            this.lblPercSign.Visible = false;
            this.txtMonthlyClassFees.Enabled = false;
            this.txtMonthlyClassFees.Location = new System.Drawing.Point(12, 17);
            this.txtMonthlyClassFees.MaxLength = 5;
            this.txtMonthlyClassFees.Name = "txtMonthlyClassFees";
            this.txtMonthlyClassFees.Size = new System.Drawing.Size(54, 20);
            this.txtMonthlyClassFees.TabIndex = 35;
            this.txtMonthlyClassFees.Text = "0";
            this.txtMonthlyClassFees.TextChanged += new System.EventHandler(this.txtMonthlyClassFees_TextChanged);
            this.lblMonthlyClassFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMonthlyClassFees.Location = new System.Drawing.Point(9, 1);
            this.lblMonthlyClassFees.Name = "lblMonthlyClassFees";
            this.lblMonthlyClassFees.Size = new System.Drawing.Size(78, 13);
            this.lblMonthlyClassFees.TabIndex = 34;
            this.lblMonthlyClassFees.Text = "Class Fees  :";
            this.lblTaxRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaxRate.Location = new System.Drawing.Point(202, 85);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(60, 13);
            this.lblTaxRate.TabIndex = 33;
            this.lblTaxRate.Text = "Tax Rate  :";
            this.txtSetMonthlyDisc.Location = new System.Drawing.Point(310, 40);
            this.txtSetMonthlyDisc.MaxLength = 8;
            this.txtSetMonthlyDisc.Name = "txtSetMonthlyDisc";
            this.txtSetMonthlyDisc.Size = new System.Drawing.Size(40, 20);
            this.txtSetMonthlyDisc.TabIndex = 32;
            this.txtSetMonthlyDisc.TextChanged += new System.EventHandler(this.txtSetMonthlyDisc_TextChanged);
            this.txtMonthlyTaxRate.Location = new System.Drawing.Point(264, 82);
            this.txtMonthlyTaxRate.MaxLength = 5;
            this.txtMonthlyTaxRate.Name = "txtMonthlyTaxRate";
            this.txtMonthlyTaxRate.Size = new System.Drawing.Size(40, 20);
            this.txtMonthlyTaxRate.TabIndex = 31;
            this.txtMonthlyTaxRate.TextChanged += new System.EventHandler(this.txtMonthlyTaxRate_TextChanged);
            this.rdbDiscPerc.AutoSize = true;
            this.rdbDiscPerc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbDiscPerc.Location = new System.Drawing.Point(255, 41);
            this.rdbDiscPerc.Name = "rdbDiscPerc";
            this.rdbDiscPerc.Size = new System.Drawing.Size(62, 17);
            this.rdbDiscPerc.TabIndex = 29;
            this.rdbDiscPerc.Text = "Percent";
            this.rdbDiscPerc.UseVisualStyleBackColor = true;
            this.rdbDiscPerc.CheckedChanged += new System.EventHandler(this.rdbDisc_CheckedChanged);
            this.rdbDiscAmt.AutoSize = true;
            this.rdbDiscAmt.Checked = true;
            this.rdbDiscAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbDiscAmt.Location = new System.Drawing.Point(201, 41);
            this.rdbDiscAmt.Name = "rdbDiscAmt";
            this.rdbDiscAmt.Size = new System.Drawing.Size(61, 17);
            this.rdbDiscAmt.TabIndex = 28;
            this.rdbDiscAmt.TabStop = true;
            this.rdbDiscAmt.Text = "Amount";
            this.rdbDiscAmt.UseVisualStyleBackColor = true;
            this.rdbDiscAmt.CheckedChanged += new System.EventHandler(this.rdbDisc_CheckedChanged);
            this.dtMonthlyPayDate.Location = new System.Drawing.Point(144, 172);
            this.dtMonthlyPayDate.Name = "dtMonthlyPayDate";
            this.dtMonthlyPayDate.Size = new System.Drawing.Size(100, 20);
            this.dtMonthlyPayDate.TabIndex = 17;
            this.dtMonthlyPayDate.ValueChanged += new System.EventHandler(this.dtMonthlyPayDate_ValueChanged);
            this.txtMonthlyDiscount.Enabled = false;
            this.txtMonthlyDiscount.Location = new System.Drawing.Point(144, 40);
            this.txtMonthlyDiscount.MaxLength = 5;
            this.txtMonthlyDiscount.Name = "txtMonthlyDiscount";
            this.txtMonthlyDiscount.Size = new System.Drawing.Size(54, 20);
            this.txtMonthlyDiscount.TabIndex = 16;
            this.txtMonthlyDiscount.Text = "0";
            //
            // gbChequeDD_Monthly
            //
            this.gbChequeDD_Monthly.Controls.Add(this.dtMonthlyChequeDate);
            this.gbChequeDD_Monthly.Controls.Add(this.lblChequeDate);
            this.gbChequeDD_Monthly.Controls.Add(this.txtMonthlyPayBranchName);
            this.gbChequeDD_Monthly.Controls.Add(this.label26);
            this.gbChequeDD_Monthly.Controls.Add(this.txtMonthlyPayBankName);
            this.gbChequeDD_Monthly.Controls.Add(this.label27);
            this.gbChequeDD_Monthly.Controls.Add(this.txtMonthlyPayCheqNo);
            this.gbChequeDD_Monthly.Controls.Add(this.label28);
            this.gbChequeDD_Monthly.Location = new System.Drawing.Point(8, 272);
            this.gbChequeDD_Monthly.Name = "gbChequeDD_Monthly";
            this.gbChequeDD_Monthly.Size = new System.Drawing.Size(371, 78);
            this.gbChequeDD_Monthly.TabIndex = 26;
            this.gbChequeDD_Monthly.TabStop = false;
            this.gbChequeDD_Monthly.Visible = false;
            //
            // dtMonthlyChequeDate
            //
            this.dtMonthlyChequeDate.Location = new System.Drawing.Point(254, 11);
            this.dtMonthlyChequeDate.Name = "dtMonthlyChequeDate";
            this.dtMonthlyChequeDate.Size = new System.Drawing.Size(103, 20);
            this.dtMonthlyChequeDate.TabIndex = 1;
            this.lblChequeDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChequeDate.Location = new System.Drawing.Point(221, 16);
            this.lblChequeDate.Name = "lblChequeDate";
            this.lblChequeDate.Size = new System.Drawing.Size(36, 13);
            this.lblChequeDate.TabIndex = 32;
            this.lblChequeDate.Text = "Date :";
            this.txtMonthlyPayBranchName.Location = new System.Drawing.Point(101, 53);
            this.txtMonthlyPayBranchName.MaxLength = 150;
            this.txtMonthlyPayBranchName.Multiline = true;
            this.txtMonthlyPayBranchName.Name = "txtMonthlyPayBranchName";
            this.txtMonthlyPayBranchName.Size = new System.Drawing.Size(256, 25);
            this.txtMonthlyPayBranchName.TabIndex = 3;
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(11, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 13);
            this.label26.TabIndex = 28;
            this.label26.Text = "Branch :";
            this.txtMonthlyPayBankName.Location = new System.Drawing.Point(101, 32);
            this.txtMonthlyPayBankName.MaxLength = 50;
            this.txtMonthlyPayBankName.Name = "txtMonthlyPayBankName";
            this.txtMonthlyPayBankName.Size = new System.Drawing.Size(256, 20);
            this.txtMonthlyPayBankName.TabIndex = 2;
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(11, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 13);
            this.label27.TabIndex = 26;
            this.label27.Text = "Bank Name :";
            this.txtMonthlyPayCheqNo.Location = new System.Drawing.Point(101, 11);
            this.txtMonthlyPayCheqNo.MaxLength = 6;
            this.txtMonthlyPayCheqNo.Name = "txtMonthlyPayCheqNo";
            this.txtMonthlyPayCheqNo.Size = new System.Drawing.Size(76, 20);
            this.txtMonthlyPayCheqNo.TabIndex = 0;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(11, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "Cheque / DD No. :";
            this.txtTotalMonthlyPay.Enabled = false;
            this.txtTotalMonthlyPay.Location = new System.Drawing.Point(144, 130);
            this.txtTotalMonthlyPay.Name = "txtTotalMonthlyPay";
            this.txtTotalMonthlyPay.Size = new System.Drawing.Size(54, 20);
            this.txtTotalMonthlyPay.TabIndex = 15;
            this.txtTotalMonthlyPay.Text = "0";
            this.txtMonthlyTax.Enabled = false;
            this.txtMonthlyTax.Location = new System.Drawing.Point(144, 82);
            this.txtMonthlyTax.Name = "txtMonthlyTax";
            this.txtMonthlyTax.Size = new System.Drawing.Size(54, 20);
            this.txtMonthlyTax.TabIndex = 14;
            this.txtMonthlyTax.Text = "0";
            this.txtPaymentAmountM.Enabled = false;
            this.txtPaymentAmountM.Location = new System.Drawing.Point(144, 61);
            this.txtPaymentAmountM.Name = "txtPaymentAmountM";
            this.txtPaymentAmountM.Size = new System.Drawing.Size(54, 20);
            this.txtPaymentAmountM.TabIndex = 13;
            this.txtPaymentAmountM.Text = "0";
            this.lblPaymentAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPaymentAmt.Location = new System.Drawing.Point(9, 68);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(93, 13);
            this.lblPaymentAmt.TabIndex = 8;
            this.lblPaymentAmt.Text = "Payment Amount :";
            this.lblPayDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPayDate.Location = new System.Drawing.Point(9, 176);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(76, 13);
            this.lblPayDate.TabIndex = 12;
            this.lblPayDate.Text = "Pay Date :";
            this.lblTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTax.Location = new System.Drawing.Point(9, 88);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(34, 13);
            this.lblTax.TabIndex = 9;
            this.lblTax.Text = "Tax  :";
            this.lblMonthlyDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMonthlyDiscount.Location = new System.Drawing.Point(9, 46);
            this.lblMonthlyDiscount.Name = "lblMonthlyDiscount";
            this.lblMonthlyDiscount.Size = new System.Drawing.Size(55, 13);
            this.lblMonthlyDiscount.TabIndex = 11;
            this.lblMonthlyDiscount.Text = "Discount :";
            this.lblTotalAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalAmount.Location = new System.Drawing.Point(9, 134);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(123, 13);
            this.lblTotalAmount.TabIndex = 10;
            this.lblTotalAmount.Text = "Total Payable Amount :";
            //
            // tabOtherFees
            //
            this.tabOtherFees.BackColor = System.Drawing.Color.White;
            this.tabOtherFees.Controls.Add(this.groupBox3);
            this.tabOtherFees.Location = new System.Drawing.Point(4, 22);
            this.tabOtherFees.Name = "tabOtherFees";
            this.tabOtherFees.Size = new System.Drawing.Size(618, 513);
            this.tabOtherFees.TabIndex = 5;
            this.tabOtherFees.Text = "Other Fees";
            this.tabOtherFees.UseVisualStyleBackColor = true;
            //
            // groupBox3
            //
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.chkPrintBalanceOF);
            this.groupBox3.Controls.Add(this.chkOtherRemark);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.btnOthFDelete);
            this.groupBox3.Controls.Add(this.gbOtherFeesDetails);
            this.groupBox3.Controls.Add(this.rdbOthFDoubleRecpt);
            this.groupBox3.Controls.Add(this.rdbOthFSingleRecpt);
            this.groupBox3.Controls.Add(this.btnOthFReceipt);
            this.groupBox3.Controls.Add(this.pnlSearchOtherFees);
            this.groupBox3.Controls.Add(this.btnOthFClose);
            this.groupBox3.Controls.Add(this.btnOthFClear);
            this.groupBox3.Controls.Add(this.btnOthFSave);
            this.groupBox3.Controls.Add(this.panel8);
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(7, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(604, 505);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Other Fees Payment";
            //
            // chkPrintBalanceOF
            //
            this.chkPrintBalanceOF.AutoSize = true;
            this.chkPrintBalanceOF.Checked = true;
            this.chkPrintBalanceOF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintBalanceOF.ForeColor = System.Drawing.Color.Black;
            this.chkPrintBalanceOF.Location = new System.Drawing.Point(505, 458);
            this.chkPrintBalanceOF.Name = "chkPrintBalanceOF";
            this.chkPrintBalanceOF.Size = new System.Drawing.Size(89, 17);
            this.chkPrintBalanceOF.TabIndex = 97;
            this.chkPrintBalanceOF.Text = "Print Balance";
            this.chkPrintBalanceOF.UseVisualStyleBackColor = true;
            //
            // chkOtherRemark
            //
            this.chkOtherRemark.AutoSize = true;
            this.chkOtherRemark.ForeColor = System.Drawing.Color.Black;
            this.chkOtherRemark.Location = new System.Drawing.Point(417, 458);
            this.chkOtherRemark.Name = "chkOtherRemark";
            this.chkOtherRemark.Size = new System.Drawing.Size(87, 17);
            this.chkOtherRemark.TabIndex = 96;
            this.chkOtherRemark.Text = "Print Remark";
            this.chkOtherRemark.UseVisualStyleBackColor = true;
            //
            // label71
            //
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label71.Location = new System.Drawing.Point(402, 440);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(199, 13);
            this.label71.TabIndex = 83;
            this.label71.Text = "(Double Click To Edit/Delete/Receipt)";
            //
            // btnOthFDelete
            //
            this.btnOthFDelete.Enabled = false;
            this.btnOthFDelete.Location = new System.Drawing.Point(255, 474);
            this.btnOthFDelete.Name = "btnOthFDelete";
            this.btnOthFDelete.Size = new System.Drawing.Size(75, 23);
            this.btnOthFDelete.TabIndex = 82;
            this.btnOthFDelete.Text = "Delete";
            this.btnOthFDelete.UseVisualStyleBackColor = true;
            this.btnOthFDelete.Click += new System.EventHandler(this.btnOthFDelete_Click);
            //
            // gbOtherFeesDetails
            //
            this.gbOtherFeesDetails.Controls.Add(this.dgvOtherFeesDetails);
            this.gbOtherFeesDetails.Location = new System.Drawing.Point(402, 158);
            this.gbOtherFeesDetails.Name = "gbOtherFeesDetails";
            this.gbOtherFeesDetails.Size = new System.Drawing.Size(199, 276);
            this.gbOtherFeesDetails.TabIndex = 81;
            this.gbOtherFeesDetails.TabStop = false;
            this.gbOtherFeesDetails.Text = "StudentName";
            //
            // dgvOtherFeesDetails
            //
            this.dgvOtherFeesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherFeesDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOtherFeesDetails.Location = new System.Drawing.Point(3, 16);
            this.dgvOtherFeesDetails.Location1 = new System.Drawing.Point(0, 0);
            this.dgvOtherFeesDetails.Name = "dgvOtherFeesDetails";
            this.dgvOtherFeesDetails.Size = new System.Drawing.Size(193, 257);
            this.dgvOtherFeesDetails.Size1 = new System.Drawing.Size(0, 0);
            this.dgvOtherFeesDetails.TabIndex = 0;
            this.dgvOtherFeesDetails.TabIndex1 = 0;
            this.dgvOtherFeesDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFeesDetails_CellDoubleClick);
            //
            // rdbOthFDoubleRecpt
            //
            this.rdbOthFDoubleRecpt.AutoSize = true;
            this.rdbOthFDoubleRecpt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbOthFDoubleRecpt.Location = new System.Drawing.Point(501, 477);
            this.rdbOthFDoubleRecpt.Name = "rdbOthFDoubleRecpt";
            this.rdbOthFDoubleRecpt.Size = new System.Drawing.Size(99, 17);
            this.rdbOthFDoubleRecpt.TabIndex = 79;
            this.rdbOthFDoubleRecpt.Text = "Double Receipt";
            this.rdbOthFDoubleRecpt.UseVisualStyleBackColor = true;
            //
            // rdbOthFSingleRecpt
            //
            this.rdbOthFSingleRecpt.AutoSize = true;
            this.rdbOthFSingleRecpt.Checked = true;
            this.rdbOthFSingleRecpt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbOthFSingleRecpt.Location = new System.Drawing.Point(417, 477);
            this.rdbOthFSingleRecpt.Name = "rdbOthFSingleRecpt";
            this.rdbOthFSingleRecpt.Size = new System.Drawing.Size(94, 17);
            this.rdbOthFSingleRecpt.TabIndex = 78;
            this.rdbOthFSingleRecpt.TabStop = true;
            this.rdbOthFSingleRecpt.Text = "Single Receipt";
            this.rdbOthFSingleRecpt.UseVisualStyleBackColor = true;
            //
            // btnOthFReceipt
            //
            this.btnOthFReceipt.Enabled = false;
            this.btnOthFReceipt.Location = new System.Drawing.Point(336, 474);
            this.btnOthFReceipt.Name = "btnOthFReceipt";
            this.btnOthFReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnOthFReceipt.TabIndex = 17;
            this.btnOthFReceipt.Text = "Receipt";
            this.btnOthFReceipt.UseVisualStyleBackColor = true;
            this.btnOthFReceipt.Click += new System.EventHandler(this.btnOthFReceipt_Click);
            //
            // pnlSearchOtherFees
            //
            this.pnlSearchOtherFees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearchOtherFees.Controls.Add(this.lblFeeCategoryOF);
            this.pnlSearchOtherFees.Controls.Add(this.label85);
            this.pnlSearchOtherFees.Controls.Add(this.lblClassSessionOF);
            this.pnlSearchOtherFees.Controls.Add(this.label157);
            this.pnlSearchOtherFees.Controls.Add(this.label147);
            this.pnlSearchOtherFees.Controls.Add(this.pbSiblingOF);
            this.pnlSearchOtherFees.Controls.Add(this.pnlSearchStudNmOtherFees);
            this.pnlSearchOtherFees.Controls.Add(this.label81);
            this.pnlSearchOtherFees.Controls.Add(this.dgvOtherFees);
            this.pnlSearchOtherFees.Controls.Add(this.label49);
            this.pnlSearchOtherFees.Location = new System.Drawing.Point(6, 15);
            this.pnlSearchOtherFees.Name = "pnlSearchOtherFees";
            this.pnlSearchOtherFees.Size = new System.Drawing.Size(592, 140);
            this.pnlSearchOtherFees.TabIndex = 7;
            //
            // lblFeeCategoryOF
            //
            this.lblFeeCategoryOF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFeeCategoryOF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeeCategoryOF.ForeColor = System.Drawing.Color.Black;
            this.lblFeeCategoryOF.Location = new System.Drawing.Point(71, 75);
            this.lblFeeCategoryOF.Name = "lblFeeCategoryOF";
            this.lblFeeCategoryOF.Size = new System.Drawing.Size(80, 20);
            this.lblFeeCategoryOF.TabIndex = 156;
            this.lblFeeCategoryOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label85
            //
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Location = new System.Drawing.Point(1, 78);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(76, 16);
            this.label85.TabIndex = 155;
            this.label85.Text = "Fee Category :";
            //
            // lblClassSessionOF
            //
            this.lblClassSessionOF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClassSessionOF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassSessionOF.ForeColor = System.Drawing.Color.Black;
            this.lblClassSessionOF.Location = new System.Drawing.Point(71, 40);
            this.lblClassSessionOF.Name = "lblClassSessionOF";
            this.lblClassSessionOF.Size = new System.Drawing.Size(80, 31);
            this.lblClassSessionOF.TabIndex = 154;
            this.lblClassSessionOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label157
            //
            this.label157.ForeColor = System.Drawing.Color.Black;
            this.label157.Location = new System.Drawing.Point(1, 41);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(41, 14);
            this.label157.TabIndex = 153;
            this.label157.Text = "Class  :";
            //
            // label147
            //
            this.label147.ForeColor = System.Drawing.Color.Red;
            this.label147.Location = new System.Drawing.Point(411, 2);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(176, 13);
            this.label147.TabIndex = 152;
            this.label147.Text = "*A-Adhoc, M-Monthly, OT-OneTime";
            //
            // pbSiblingOF
            //
            this.pbSiblingOF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbSiblingOF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiblingOF.Image = global::SM.Properties.Resources.img1;
            this.pbSiblingOF.Location = new System.Drawing.Point(154, 38);
            this.pbSiblingOF.Name = "pbSiblingOF";
            this.pbSiblingOF.Size = new System.Drawing.Size(18, 21);
            this.pbSiblingOF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSiblingOF.TabIndex = 151;
            this.pbSiblingOF.TabStop = false;
            this.pbSiblingOF.Visible = false;
            this.pbSiblingOF.Click += new System.EventHandler(this.pbSiblingOF_Click);
            //
            // pnlSearchStudNmOtherFees
            //
            this.pnlSearchStudNmOtherFees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.pnlSearchStudNmOtherFees.Controls.Add(this.cboStudNmOtherFees);
            this.pnlSearchStudNmOtherFees.Controls.Add(this.pbStudNmOtherFees);
            this.pnlSearchStudNmOtherFees.Location = new System.Drawing.Point(4, 14);
            this.pnlSearchStudNmOtherFees.Name = "pnlSearchStudNmOtherFees";
            this.pnlSearchStudNmOtherFees.Size = new System.Drawing.Size(168, 23);
            this.pnlSearchStudNmOtherFees.TabIndex = 149;
            //
            // cboStudNmOtherFees
            //
            this.cboStudNmOtherFees.BackColor = System.Drawing.Color.White;
            this.cboStudNmOtherFees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudNmOtherFees.DropDownHeight = 300;
            this.cboStudNmOtherFees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStudNmOtherFees.ForeColor = System.Drawing.Color.Black;
            this.cboStudNmOtherFees.FormattingEnabled = true;
            this.cboStudNmOtherFees.IntegralHeight = false;
            this.cboStudNmOtherFees.ItemHeight = 13;
            this.cboStudNmOtherFees.Location = new System.Drawing.Point(0, 0);
            this.cboStudNmOtherFees.Name = "cboStudNmOtherFees";
            this.cboStudNmOtherFees.Size = new System.Drawing.Size(150, 21);
            this.cboStudNmOtherFees.TabIndex = 144;
            this.cboStudNmOtherFees.SelectedIndexChanged += new System.EventHandler(this.ddlOthFStudName_SelectedIndexChanged);
            //
            // pbStudNmOtherFees
            //
            this.pbStudNmOtherFees.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStudNmOtherFees.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbStudNmOtherFees.Image = ((System.Drawing.Image)(resources.GetObject("pbStudNmOtherFees.Image")));
            this.pbStudNmOtherFees.Location = new System.Drawing.Point(150, 0);
            this.pbStudNmOtherFees.Name = "pbStudNmOtherFees";
            this.pbStudNmOtherFees.Size = new System.Drawing.Size(18, 23);
            this.pbStudNmOtherFees.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStudNmOtherFees.TabIndex = 143;
            this.pbStudNmOtherFees.TabStop = false;
            this.pbStudNmOtherFees.Click += new System.EventHandler(this.pbStudNmOtherFees_Click);
            //
            // label81
            //
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label81.Location = new System.Drawing.Point(194, 2);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(241, 13);
            this.label81.TabIndex = 84;
            this.label81.Text = "Other Fees(Double click to set the discount)";
            //
            // dgvOtherFees
            //
            this.dgvOtherFees.AllowUserToAddRows = false;
            this.dgvOtherFees.AllowUserToDeleteRows = false;
            this.dgvOtherFees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherFees.Location = new System.Drawing.Point(197, 16);
            this.dgvOtherFees.Location1 = new System.Drawing.Point(0, 0);
            this.dgvOtherFees.Name = "dgvOtherFees";
            this.dgvOtherFees.Size = new System.Drawing.Size(390, 119);
            this.dgvOtherFees.Size1 = new System.Drawing.Size(0, 0);
            this.dgvOtherFees.TabIndex = 96;
            this.dgvOtherFees.TabIndex1 = 0;
            this.dgvOtherFees.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFees_CellClick);
            this.dgvOtherFees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFees_CellDoubleClick);
            this.dgvOtherFees.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFees_CellEndEdit);
            this.dgvOtherFees.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFees_CellValueChanged);
            this.dgvOtherFees.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvOtherFees_CurrentCellDirtyStateChanged);
            this.dgvOtherFees.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvOtherFees_DataError);
            this.dgvOtherFees.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvOtherFees_EditingControlShowing);
            this.dgvOtherFees.Sorted += new System.EventHandler(this.dgvOtherFees_Sorted);
            //
            // label49
            //
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label49.Location = new System.Drawing.Point(5, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(81, 13);
            this.label49.TabIndex = 6;
            this.label49.Text = "Student Name :";
            //
            // btnOthFClose
            //
            this.btnOthFClose.Location = new System.Drawing.Point(174, 474);
            this.btnOthFClose.Name = "btnOthFClose";
            this.btnOthFClose.Size = new System.Drawing.Size(75, 23);
            this.btnOthFClose.TabIndex = 16;
            this.btnOthFClose.Text = "Close";
            this.btnOthFClose.UseVisualStyleBackColor = true;
            this.btnOthFClose.Click += new System.EventHandler(this.txtOthFClose_Click);
            //
            // btnOthFClear
            //
            this.btnOthFClear.Location = new System.Drawing.Point(93, 474);
            this.btnOthFClear.Name = "btnOthFClear";
            this.btnOthFClear.Size = new System.Drawing.Size(75, 23);
            this.btnOthFClear.TabIndex = 15;
            this.btnOthFClear.Text = "Clear";
            this.btnOthFClear.UseVisualStyleBackColor = true;
            this.btnOthFClear.Click += new System.EventHandler(this.txtOthFClear_Click);
            //
            // btnOthFSave
            //
            this.btnOthFSave.Location = new System.Drawing.Point(12, 474);
            this.btnOthFSave.Name = "btnOthFSave";
            this.btnOthFSave.Size = new System.Drawing.Size(75, 23);
            this.btnOthFSave.TabIndex = 14;
            this.btnOthFSave.Text = "Save";
            this.btnOthFSave.UseVisualStyleBackColor = true;
            this.btnOthFSave.Click += new System.EventHandler(this.btnOthFSave_Click);
            //
            // panel8
            //
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.txtRoundOffOF);
            this.panel8.Controls.Add(this.label145);
            this.panel8.Controls.Add(this.label131);
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Controls.Add(this.txtOtherTotalDiscount);
            this.panel8.Controls.Add(this.label82);
            this.panel8.Controls.Add(this.cboPayMode_OtherFees);
            this.panel8.Controls.Add(this.txtRemark_OtherFees);
            this.panel8.Controls.Add(this.label80);
            this.panel8.Controls.Add(this.label70);
            this.panel8.Controls.Add(this.txtOthFProvRecpt);
            this.panel8.Controls.Add(this.label51);
            this.panel8.Controls.Add(this.txtOtherFeeAmt);
            this.panel8.Controls.Add(this.lblOtherFees);
            this.panel8.Controls.Add(this.label54);
            this.panel8.Controls.Add(this.txtOthFTaxRate);
            this.panel8.Controls.Add(this.dtOthFPayDate);
            this.panel8.Controls.Add(this.gbChequeDD_OtherFees);
            this.panel8.Controls.Add(this.txtTotalOthFPayAmt);
            this.panel8.Controls.Add(this.txtOthFTaxAmt);
            this.panel8.Controls.Add(this.label60);
            this.panel8.Controls.Add(this.label61);
            this.panel8.Controls.Add(this.label63);
            this.panel8.Location = new System.Drawing.Point(6, 158);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(394, 312);
            this.panel8.TabIndex = 13;
            //
            // txtRoundOffOF
            //
            this.txtRoundOffOF.Enabled = false;
            this.txtRoundOffOF.Location = new System.Drawing.Point(288, 52);
            this.txtRoundOffOF.MaxLength = 5;
            this.txtRoundOffOF.Name = "txtRoundOffOF";
            this.txtRoundOffOF.Size = new System.Drawing.Size(39, 20);
            this.txtRoundOffOF.TabIndex = 135;
            this.txtRoundOffOF.Text = "0";
            //
            // label145
            //
            this.label145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label145.Location = new System.Drawing.Point(207, 57);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(60, 13);
            this.label145.TabIndex = 134;
            this.label145.Text = "Round Off :";
            //
            // label131
            //
            this.label131.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label131.Location = new System.Drawing.Point(4, 162);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(55, 13);
            this.label131.TabIndex = 132;
            this.label131.Text = "Pay Mode :";
            //
            // panel7
            //
            this.panel7.Controls.Add(this.txtReferenceNoOF);
            this.panel7.Controls.Add(this.label130);
            this.panel7.Location = new System.Drawing.Point(143, 159);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(237, 21);
            this.panel7.TabIndex = 131;
            //
            // txtReferenceNoOF
            //
            this.txtReferenceNoOF.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtReferenceNoOF.Location = new System.Drawing.Point(83, 0);
            this.txtReferenceNoOF.MaxLength = 50;
            this.txtReferenceNoOF.Name = "txtReferenceNoOF";
            this.txtReferenceNoOF.Size = new System.Drawing.Size(154, 20);
            this.txtReferenceNoOF.TabIndex = 40;
            //
            // label130
            //
            this.label130.Dock = System.Windows.Forms.DockStyle.Left;
            this.label130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label130.Location = new System.Drawing.Point(0, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(83, 21);
            this.label130.TabIndex = 39;
            this.label130.Text = "Reference No. :";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtOtherTotalDiscount
            //
            this.txtOtherTotalDiscount.Enabled = false;
            this.txtOtherTotalDiscount.Location = new System.Drawing.Point(288, 9);
            this.txtOtherTotalDiscount.MaxLength = 5;
            this.txtOtherTotalDiscount.Name = "txtOtherTotalDiscount";
            this.txtOtherTotalDiscount.Size = new System.Drawing.Size(54, 20);
            this.txtOtherTotalDiscount.TabIndex = 120;
            this.txtOtherTotalDiscount.Text = "0";
            //
            // label82
            //
            this.label82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label82.Location = new System.Drawing.Point(206, 12);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(79, 13);
            this.label82.TabIndex = 119;
            this.label82.Text = "Total Discount:";
            //
            // cboPayMode_OtherFees
            //
            this.cboPayMode_OtherFees.BackColor = System.Drawing.Color.White;
            this.cboPayMode_OtherFees.DropDownHeight = 300;
            this.cboPayMode_OtherFees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayMode_OtherFees.ForeColor = System.Drawing.Color.Black;
            this.cboPayMode_OtherFees.FormattingEnabled = true;
            this.cboPayMode_OtherFees.IntegralHeight = false;
            this.cboPayMode_OtherFees.ItemHeight = 13;
            this.cboPayMode_OtherFees.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "DD",
            "Card",
            "Online"});
            this.cboPayMode_OtherFees.Location = new System.Drawing.Point(60, 158);
            this.cboPayMode_OtherFees.Name = "cboPayMode_OtherFees";
            this.cboPayMode_OtherFees.Size = new System.Drawing.Size(79, 21);
            this.cboPayMode_OtherFees.TabIndex = 118;
            this.cboPayMode_OtherFees.SelectedIndexChanged += new System.EventHandler(this.cboPayMode_OtherFees_SelectedIndexChanged);
            //
            // txtRemark_OtherFees
            //
            this.txtRemark_OtherFees.Location = new System.Drawing.Point(141, 119);
            this.txtRemark_OtherFees.MaxLength = 200;
            this.txtRemark_OtherFees.Multiline = true;
            this.txtRemark_OtherFees.Name = "txtRemark_OtherFees";
            this.txtRemark_OtherFees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark_OtherFees.Size = new System.Drawing.Size(240, 35);
            this.txtRemark_OtherFees.TabIndex = 116;
            //
            // label80
            //
            this.label80.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label80.Location = new System.Drawing.Point(6, 119);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(55, 13);
            this.label80.TabIndex = 117;
            this.label80.Text = "Remarks :";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label70.Location = new System.Drawing.Point(344, 32);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(15, 13);
            this.label70.TabIndex = 40;
            this.label70.Text = "%";
            //
            // txtOthFProvRecpt
            //
            this.txtOthFProvRecpt.Location = new System.Drawing.Point(140, 97);
            this.txtOthFProvRecpt.MaxLength = 50;
            this.txtOthFProvRecpt.Name = "txtOthFProvRecpt";
            this.txtOthFProvRecpt.Size = new System.Drawing.Size(100, 20);
            this.txtOthFProvRecpt.TabIndex = 38;
            //
            // label51
            //
            this.label51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label51.Location = new System.Drawing.Point(4, 100);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(104, 13);
            this.label51.TabIndex = 37;
            this.label51.Text = "Provisional Receipt :";
            //
            // txtOtherFeeAmt
            //
            this.txtOtherFeeAmt.Enabled = false;
            this.txtOtherFeeAmt.Location = new System.Drawing.Point(140, 9);
            this.txtOtherFeeAmt.MaxLength = 5;
            this.txtOtherFeeAmt.Name = "txtOtherFeeAmt";
            this.txtOtherFeeAmt.Size = new System.Drawing.Size(54, 20);
            this.txtOtherFeeAmt.TabIndex = 35;
            this.txtOtherFeeAmt.Text = "0";
            //
            // lblOtherFees
            //
            this.lblOtherFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOtherFees.Location = new System.Drawing.Point(5, 12);
            this.lblOtherFees.Name = "lblOtherFees";
            this.lblOtherFees.Size = new System.Drawing.Size(68, 13);
            this.lblOtherFees.TabIndex = 34;
            this.lblOtherFees.Text = "Other Fees  :";
            //
            // label54
            //
            this.label54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label54.Location = new System.Drawing.Point(207, 36);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(60, 13);
            this.label54.TabIndex = 33;
            this.label54.Text = "Tax Rate  :";
            //
            // txtOthFTaxRate
            //
            this.txtOthFTaxRate.Location = new System.Drawing.Point(288, 31);
            this.txtOthFTaxRate.MaxLength = 5;
            this.txtOthFTaxRate.Name = "txtOthFTaxRate";
            this.txtOthFTaxRate.Size = new System.Drawing.Size(54, 20);
            this.txtOthFTaxRate.TabIndex = 31;
            this.txtOthFTaxRate.TextChanged += new System.EventHandler(this.txtOthFTaxRate_TextChanged);
            this.txtOthFTaxRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOthFTaxRate_KeyPress);
            //
            // dtOthFPayDate
            //
            this.dtOthFPayDate.Location = new System.Drawing.Point(140, 75);
            this.dtOthFPayDate.Name = "dtOthFPayDate";
            this.dtOthFPayDate.Size = new System.Drawing.Size(100, 20);
            this.dtOthFPayDate.TabIndex = 17;
            this.dtOthFPayDate.ValueChanged += new System.EventHandler(this.dtOthFPayDate_ValueChanged);
            this.dtOthFPayDate.Leave += new System.EventHandler(this.dtOthFPayDate_Leave);
            //
            // gbChequeDD_OtherFees
            //
            this.gbChequeDD_OtherFees.Controls.Add(this.dtOthFChequeDate);
            this.gbChequeDD_OtherFees.Controls.Add(this.label55);
            this.gbChequeDD_OtherFees.Controls.Add(this.txtOthFBranch);
            this.gbChequeDD_OtherFees.Controls.Add(this.label56);
            this.gbChequeDD_OtherFees.Controls.Add(this.txtOthFBankName);
            this.gbChequeDD_OtherFees.Controls.Add(this.label57);
            this.gbChequeDD_OtherFees.Controls.Add(this.txtOthFChequeNo);
            this.gbChequeDD_OtherFees.Controls.Add(this.label58);
            this.gbChequeDD_OtherFees.Location = new System.Drawing.Point(4, 182);
            this.gbChequeDD_OtherFees.Name = "gbChequeDD_OtherFees";
            this.gbChequeDD_OtherFees.Size = new System.Drawing.Size(381, 95);
            this.gbChequeDD_OtherFees.TabIndex = 26;
            this.gbChequeDD_OtherFees.TabStop = false;
            this.gbChequeDD_OtherFees.Visible = false;
            //
            // dtOthFChequeDate
            //
            this.dtOthFChequeDate.Location = new System.Drawing.Point(275, 10);
            this.dtOthFChequeDate.Name = "dtOthFChequeDate";
            this.dtOthFChequeDate.Size = new System.Drawing.Size(102, 20);
            this.dtOthFChequeDate.TabIndex = 1;
            this.label55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label55.Location = new System.Drawing.Point(233, 13);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(36, 13);
            this.label55.TabIndex = 32;
            this.label55.Text = "Date :";
            this.txtOthFBranch.Location = new System.Drawing.Point(101, 53);
            this.txtOthFBranch.MaxLength = 150;
            this.txtOthFBranch.Multiline = true;
            this.txtOthFBranch.Name = "txtOthFBranch";
            this.txtOthFBranch.Size = new System.Drawing.Size(276, 38);
            this.txtOthFBranch.TabIndex = 3;
            this.label56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label56.Location = new System.Drawing.Point(7, 60);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(47, 13);
            this.label56.TabIndex = 28;
            this.label56.Text = "Branch :";
            this.txtOthFBankName.Location = new System.Drawing.Point(101, 32);
            this.txtOthFBankName.MaxLength = 50;
            this.txtOthFBankName.Name = "txtOthFBankName";
            this.txtOthFBankName.Size = new System.Drawing.Size(276, 20);
            this.txtOthFBankName.TabIndex = 2;
            this.label57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label57.Location = new System.Drawing.Point(7, 35);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(69, 13);
            this.label57.TabIndex = 26;
            this.label57.Text = "Bank Name :";
            this.txtOthFChequeNo.Location = new System.Drawing.Point(101, 10);
            this.txtOthFChequeNo.MaxLength = 6;
            this.txtOthFChequeNo.Name = "txtOthFChequeNo";
            this.txtOthFChequeNo.Size = new System.Drawing.Size(111, 20);
            this.txtOthFChequeNo.TabIndex = 0;
            this.label58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label58.Location = new System.Drawing.Point(7, 13);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(97, 13);
            this.label58.TabIndex = 24;
            this.label58.Text = "Cheque / DD No. :";
            this.txtTotalOthFPayAmt.Enabled = false;
            this.txtTotalOthFPayAmt.Location = new System.Drawing.Point(140, 53);
            this.txtTotalOthFPayAmt.Name = "txtTotalOthFPayAmt";
            this.txtTotalOthFPayAmt.Size = new System.Drawing.Size(54, 20);
            this.txtTotalOthFPayAmt.TabIndex = 15;
            this.txtTotalOthFPayAmt.Text = "0";
            this.txtOthFTaxAmt.Enabled = false;
            this.txtOthFTaxAmt.Location = new System.Drawing.Point(140, 31);
            this.txtOthFTaxAmt.Name = "txtOthFTaxAmt";
            this.txtOthFTaxAmt.Size = new System.Drawing.Size(54, 20);
            this.txtOthFTaxAmt.TabIndex = 14;
            this.txtOthFTaxAmt.Text = "0";
            this.label60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label60.Location = new System.Drawing.Point(5, 79);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(66, 13);
            this.label60.TabIndex = 12;
            this.label60.Text = "Pay Date :";
            this.label61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label61.Location = new System.Drawing.Point(5, 36);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(34, 13);
            this.label61.TabIndex = 9;
            this.label61.Text = "Tax  :";
            this.label63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label63.Location = new System.Drawing.Point(5, 59);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(97, 13);
            this.label63.TabIndex = 10;
            this.label63.Text = "Total Pay Amount :";
            //
            // tabInstallment
            //
            this.tabInstallment.Controls.Add(this.tcInstallmentPayment);
            this.tabInstallment.Location = new System.Drawing.Point(4, 22);
            this.tabInstallment.Name = "tabInstallment";
            this.tabInstallment.Size = new System.Drawing.Size(618, 513);
            this.tabInstallment.TabIndex = 9;
            this.tabInstallment.Text = "Installment Payment";
            this.tabInstallment.UseVisualStyleBackColor = true;
            //
            // tcInstallmentPayment
            //
            this.tcInstallmentPayment.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcInstallmentPayment.Controls.Add(this.tpPayInstallment);
            this.tcInstallmentPayment.Controls.Add(this.tpCreateInstallment);
            this.tcInstallmentPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInstallmentPayment.Location = new System.Drawing.Point(0, 0);
            this.tcInstallmentPayment.Name = "tcInstallmentPayment";
            this.tcInstallmentPayment.SelectedIndex = 0;
            this.tcInstallmentPayment.Size = new System.Drawing.Size(618, 513);
            this.tcInstallmentPayment.TabIndex = 1;
            this.tcInstallmentPayment.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcInstallmentPayment_Selected);
            //
            // tpPayInstallment
            //
            this.tpPayInstallment.Controls.Add(this.gbPIInstallment);
            this.tpPayInstallment.Location = new System.Drawing.Point(4, 25);
            this.tpPayInstallment.Name = "tpPayInstallment";
            this.tpPayInstallment.Padding = new System.Windows.Forms.Padding(3);
            this.tpPayInstallment.Size = new System.Drawing.Size(610, 484);
            this.tpPayInstallment.TabIndex = 1;
            this.tpPayInstallment.Text = "Pay Installment";
            this.tpPayInstallment.UseVisualStyleBackColor = true;
            //
            // gbPIInstallment
            //
            this.gbPIInstallment.BackColor = System.Drawing.Color.White;
            this.gbPIInstallment.Controls.Add(this.chkPrintBalancePI);
            this.gbPIInstallment.Controls.Add(this.chkPIPrintRemark);
            this.gbPIInstallment.Controls.Add(this.label2);
            this.gbPIInstallment.Controls.Add(this.btnPIDelete);
            this.gbPIInstallment.Controls.Add(this.gbPIPaymentDetails);
            this.gbPIInstallment.Controls.Add(this.rdbPIDoubleReceipt);
            this.gbPIInstallment.Controls.Add(this.rdbPISingleReceipt);
            this.gbPIInstallment.Controls.Add(this.btnPIReceipt);
            this.gbPIInstallment.Controls.Add(this.panel1);
            this.gbPIInstallment.Controls.Add(this.btnPIClose);
            this.gbPIInstallment.Controls.Add(this.btnPIClear);
            this.gbPIInstallment.Controls.Add(this.btnPISave);
            this.gbPIInstallment.Controls.Add(this.panel10);
            this.gbPIInstallment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPIInstallment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbPIInstallment.Location = new System.Drawing.Point(3, 3);
            this.gbPIInstallment.Name = "gbPIInstallment";
            this.gbPIInstallment.Size = new System.Drawing.Size(604, 478);
            this.gbPIInstallment.TabIndex = 7;
            this.gbPIInstallment.TabStop = false;
            this.gbPIInstallment.Text = "Pay Installment";
            //
            // chkPrintBalancePI
            //
            this.chkPrintBalancePI.AutoSize = true;
            this.chkPrintBalancePI.Checked = true;
            this.chkPrintBalancePI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintBalancePI.ForeColor = System.Drawing.Color.Black;
            this.chkPrintBalancePI.Location = new System.Drawing.Point(504, 422);
            this.chkPrintBalancePI.Name = "chkPrintBalancePI";
            this.chkPrintBalancePI.Size = new System.Drawing.Size(89, 17);
            this.chkPrintBalancePI.TabIndex = 97;
            this.chkPrintBalancePI.Text = "Print Balance";
            this.chkPrintBalancePI.UseVisualStyleBackColor = true;
            //
            // chkPIPrintRemark
            //
            this.chkPIPrintRemark.AutoSize = true;
            this.chkPIPrintRemark.ForeColor = System.Drawing.Color.Black;
            this.chkPIPrintRemark.Location = new System.Drawing.Point(413, 422);
            this.chkPIPrintRemark.Name = "chkPIPrintRemark";
            this.chkPIPrintRemark.Size = new System.Drawing.Size(87, 17);
            this.chkPIPrintRemark.TabIndex = 95;
            this.chkPIPrintRemark.Text = "Print Remark";
            this.chkPIPrintRemark.UseVisualStyleBackColor = true;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(397, 404);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "(Double Click To Edit/Delete/Receipt)";
            //
            // btnPIDelete
            //
            this.btnPIDelete.Enabled = false;
            this.btnPIDelete.Location = new System.Drawing.Point(251, 453);
            this.btnPIDelete.Name = "btnPIDelete";
            this.btnPIDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPIDelete.TabIndex = 83;
            this.btnPIDelete.Text = "Delete";
            this.btnPIDelete.UseVisualStyleBackColor = true;
            this.btnPIDelete.Click += new System.EventHandler(this.btnPIDelete_Click);
            //
            // gbPIPaymentDetails
            //
            this.gbPIPaymentDetails.Controls.Add(this.dgvPIPaymentDetails);
            this.gbPIPaymentDetails.Location = new System.Drawing.Point(395, 106);
            this.gbPIPaymentDetails.Name = "gbPIPaymentDetails";
            this.gbPIPaymentDetails.Size = new System.Drawing.Size(203, 294);
            this.gbPIPaymentDetails.TabIndex = 80;
            this.gbPIPaymentDetails.TabStop = false;
            this.gbPIPaymentDetails.Text = "Paid Installments";
            //
            // dgvPIPaymentDetails
            //
            this.dgvPIPaymentDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPIPaymentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPIPaymentDetails.Location = new System.Drawing.Point(3, 16);
            this.dgvPIPaymentDetails.Location1 = new System.Drawing.Point(0, 0);
            this.dgvPIPaymentDetails.Name = "dgvPIPaymentDetails";
            this.dgvPIPaymentDetails.Size = new System.Drawing.Size(197, 275);
            this.dgvPIPaymentDetails.Size1 = new System.Drawing.Size(0, 0);
            this.dgvPIPaymentDetails.TabIndex = 0;
            this.dgvPIPaymentDetails.TabIndex1 = 0;
            this.dgvPIPaymentDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPIPaymentDetails_CellDoubleClick);
            //
            // rdbPIDoubleReceipt
            //
            this.rdbPIDoubleReceipt.AutoSize = true;
            this.rdbPIDoubleReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbPIDoubleReceipt.Location = new System.Drawing.Point(499, 456);
            this.rdbPIDoubleReceipt.Name = "rdbPIDoubleReceipt";
            this.rdbPIDoubleReceipt.Size = new System.Drawing.Size(99, 17);
            this.rdbPIDoubleReceipt.TabIndex = 79;
            this.rdbPIDoubleReceipt.Text = "Double Receipt";
            this.rdbPIDoubleReceipt.UseVisualStyleBackColor = true;
            //
            // rdbPISingleReceipt
            //
            this.rdbPISingleReceipt.AutoSize = true;
            this.rdbPISingleReceipt.Checked = true;
            this.rdbPISingleReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbPISingleReceipt.Location = new System.Drawing.Point(412, 456);
            this.rdbPISingleReceipt.Name = "rdbPISingleReceipt";
            this.rdbPISingleReceipt.Size = new System.Drawing.Size(94, 17);
            this.rdbPISingleReceipt.TabIndex = 78;
            this.rdbPISingleReceipt.TabStop = true;
            this.rdbPISingleReceipt.Text = "Single Receipt";
            this.rdbPISingleReceipt.UseVisualStyleBackColor = true;
            //
            // btnPIReceipt
            //
            this.btnPIReceipt.Enabled = false;
            this.btnPIReceipt.Location = new System.Drawing.Point(331, 452);
            this.btnPIReceipt.Name = "btnPIReceipt";
            this.btnPIReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnPIReceipt.TabIndex = 17;
            this.btnPIReceipt.Text = "Receipt";
            this.btnPIReceipt.UseVisualStyleBackColor = true;
            this.btnPIReceipt.Click += new System.EventHandler(this.btnPIReceipt_Click);
            //
            // panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblPIFeeCategory);
            this.panel1.Controls.Add(this.pbSiblingPI);
            this.panel1.Controls.Add(this.pnlPISummary);
            this.panel1.Controls.Add(this.lvPIOtherFees);
            this.panel1.Controls.Add(this.pnlPISearchStudentName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblPIClass);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Location = new System.Drawing.Point(6, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 89);
            this.panel1.TabIndex = 7;
            //
            // lblPIFeeCategory
            //
            this.lblPIFeeCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPIFeeCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIFeeCategory.ForeColor = System.Drawing.Color.Black;
            this.lblPIFeeCategory.Location = new System.Drawing.Point(282, 61);
            this.lblPIFeeCategory.Name = "lblPIFeeCategory";
            this.lblPIFeeCategory.Size = new System.Drawing.Size(80, 20);
            this.lblPIFeeCategory.TabIndex = 165;
            this.lblPIFeeCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pbSiblingPI
            //
            this.pbSiblingPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbSiblingPI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiblingPI.Image = global::SM.Properties.Resources.img1;
            this.pbSiblingPI.Location = new System.Drawing.Point(171, 62);
            this.pbSiblingPI.Name = "pbSiblingPI";
            this.pbSiblingPI.Size = new System.Drawing.Size(18, 21);
            this.pbSiblingPI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSiblingPI.TabIndex = 164;
            this.pbSiblingPI.TabStop = false;
            this.pbSiblingPI.Visible = false;
            this.pbSiblingPI.Click += new System.EventHandler(this.pbSiblingPI_Click);
            //
            // pnlPISummary
            //
            this.pnlPISummary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            this.pnlPISummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPISummary.Controls.Add(this.label148);
            this.pnlPISummary.Controls.Add(this.label155);
            this.pnlPISummary.Controls.Add(this.label150);
            this.pnlPISummary.Controls.Add(this.label25);
            this.pnlPISummary.Controls.Add(this.pnlPIPaidLables);
            this.pnlPISummary.Controls.Add(this.label152);
            this.pnlPISummary.Controls.Add(this.label149);
            this.pnlPISummary.Controls.Add(this.label154);
            this.pnlPISummary.Controls.Add(this.label153);
            this.pnlPISummary.Controls.Add(this.label151);
            this.pnlPISummary.Location = new System.Drawing.Point(1, 1);
            this.pnlPISummary.Name = "pnlPISummary";
            this.pnlPISummary.Size = new System.Drawing.Size(421, 44);
            this.pnlPISummary.TabIndex = 163;
            //
            // label148
            //
            this.label148.ForeColor = System.Drawing.Color.White;
            this.label148.Location = new System.Drawing.Point(328, 2);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(41, 13);
            this.label148.TabIndex = 164;
            this.label148.Text = "Round";
            //
            // label155
            //
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(53, 2);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(57, 13);
            this.label155.TabIndex = 162;
            this.label155.Text = "Remaining";
            //
            // label150
            //
            this.label150.ForeColor = System.Drawing.Color.White;
            this.label150.Location = new System.Drawing.Point(109, 2);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(45, 13);
            this.label150.TabIndex = 157;
            this.label150.Text = "Tuition";
            //
            // label25
            //
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(373, 2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 13);
            this.label25.TabIndex = 163;
            this.label25.Text = "Paid";
            //
            // pnlPIPaidLables
            //
            this.pnlPIPaidLables.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            this.pnlPIPaidLables.Controls.Add(this.lblPIRound);
            this.pnlPIPaidLables.Controls.Add(this.lblPIPaidAmount);
            this.pnlPIPaidLables.Controls.Add(this.lblPIDiscountGiven);
            this.pnlPIPaidLables.Controls.Add(this.lblPIRemaining);
            this.pnlPIPaidLables.Controls.Add(this.lblPIInstallment);
            this.pnlPIPaidLables.Controls.Add(this.lblPITuitionAmtPaid);
            this.pnlPIPaidLables.Controls.Add(this.lblPIOtherFeePaid);
            this.pnlPIPaidLables.Controls.Add(this.lblPITaxPaid);
            this.pnlPIPaidLables.Controls.Add(this.lblPILateFeePaid);
            this.pnlPIPaidLables.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPIPaidLables.Location = new System.Drawing.Point(0, 19);
            this.pnlPIPaidLables.Name = "pnlPIPaidLables";
            this.pnlPIPaidLables.Size = new System.Drawing.Size(417, 21);
            this.pnlPIPaidLables.TabIndex = 0;
            //
            // lblPIRound
            //
            this.lblPIRound.BackColor = System.Drawing.Color.White;
            this.lblPIRound.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPIRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIRound.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPIRound.Location = new System.Drawing.Point(331, 2);
            this.lblPIRound.Name = "lblPIRound";
            this.lblPIRound.Size = new System.Drawing.Size(39, 18);
            this.lblPIRound.TabIndex = 157;
            this.lblPIRound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPIPaidAmount
            //
            this.lblPIPaidAmount.BackColor = System.Drawing.Color.White;
            this.lblPIPaidAmount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPIPaidAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIPaidAmount.ForeColor = System.Drawing.Color.Green;
            this.lblPIPaidAmount.Location = new System.Drawing.Point(372, 2);
            this.lblPIPaidAmount.Name = "lblPIPaidAmount";
            this.lblPIPaidAmount.Size = new System.Drawing.Size(44, 18);
            this.lblPIPaidAmount.TabIndex = 156;
            this.lblPIPaidAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPIDiscountGiven
            //
            this.lblPIDiscountGiven.BackColor = System.Drawing.Color.White;
            this.lblPIDiscountGiven.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPIDiscountGiven.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIDiscountGiven.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPIDiscountGiven.Location = new System.Drawing.Point(199, 2);
            this.lblPIDiscountGiven.Name = "lblPIDiscountGiven";
            this.lblPIDiscountGiven.Size = new System.Drawing.Size(42, 18);
            this.lblPIDiscountGiven.TabIndex = 153;
            this.lblPIDiscountGiven.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPIRemaining
            //
            this.lblPIRemaining.BackColor = System.Drawing.Color.White;
            this.lblPIRemaining.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPIRemaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIRemaining.ForeColor = System.Drawing.Color.Red;
            this.lblPIRemaining.Location = new System.Drawing.Point(54, 2);
            this.lblPIRemaining.Name = "lblPIRemaining";
            this.lblPIRemaining.Size = new System.Drawing.Size(51, 18);
            this.lblPIRemaining.TabIndex = 149;
            this.lblPIRemaining.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPIInstallment
            //
            this.lblPIInstallment.BackColor = System.Drawing.Color.White;
            this.lblPIInstallment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPIInstallment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIInstallment.ForeColor = System.Drawing.Color.Maroon;
            this.lblPIInstallment.Location = new System.Drawing.Point(1, 2);
            this.lblPIInstallment.Name = "lblPIInstallment";
            this.lblPIInstallment.Size = new System.Drawing.Size(51, 18);
            this.lblPIInstallment.TabIndex = 150;
            this.lblPIInstallment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPITuitionAmtPaid
            //
            this.lblPITuitionAmtPaid.BackColor = System.Drawing.Color.White;
            this.lblPITuitionAmtPaid.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPITuitionAmtPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPITuitionAmtPaid.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPITuitionAmtPaid.Location = new System.Drawing.Point(108, 2);
            this.lblPITuitionAmtPaid.Name = "lblPITuitionAmtPaid";
            this.lblPITuitionAmtPaid.Size = new System.Drawing.Size(47, 18);
            this.lblPITuitionAmtPaid.TabIndex = 151;
            this.lblPITuitionAmtPaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPIOtherFeePaid
            //
            this.lblPIOtherFeePaid.BackColor = System.Drawing.Color.White;
            this.lblPIOtherFeePaid.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPIOtherFeePaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIOtherFeePaid.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPIOtherFeePaid.Location = new System.Drawing.Point(157, 2);
            this.lblPIOtherFeePaid.Name = "lblPIOtherFeePaid";
            this.lblPIOtherFeePaid.Size = new System.Drawing.Size(40, 18);
            this.lblPIOtherFeePaid.TabIndex = 152;
            this.lblPIOtherFeePaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPITaxPaid
            //
            this.lblPITaxPaid.BackColor = System.Drawing.Color.White;
            this.lblPITaxPaid.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPITaxPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPITaxPaid.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPITaxPaid.Location = new System.Drawing.Point(243, 2);
            this.lblPITaxPaid.Name = "lblPITaxPaid";
            this.lblPITaxPaid.Size = new System.Drawing.Size(41, 18);
            this.lblPITaxPaid.TabIndex = 154;
            this.lblPITaxPaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPILateFeePaid
            //
            this.lblPILateFeePaid.BackColor = System.Drawing.Color.White;
        }
    }
}
