/*
 * Lays out the refund, fee deposit, payment processing and bounced cheque controls and connects
 * their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SM.Forms
{
    public partial class frmPayment : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Assigns no control instances, so every referenced field must already be created before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            gbChequeDD_Refund.Controls.Add(this.cboBankRefund);
            gbChequeDD_Refund.Controls.Add(this.lblBankNameAdv);
            gbChequeDD_Refund.Controls.Add(this.txtBranchRefund);
            gbChequeDD_Refund.Controls.Add(this.label75);
            gbChequeDD_Refund.Controls.Add(this.label76);
            gbChequeDD_Refund.Location = new System.Drawing.Point(31, 338);
            gbChequeDD_Refund.Name = "gbChequeDD_Refund";
            gbChequeDD_Refund.Size = new System.Drawing.Size(363, 114);
            gbChequeDD_Refund.TabIndex = 118;
            gbChequeDD_Refund.TabStop = false;
            gbChequeDD_Refund.Visible = false;
            //
            //pnlChequeNoRefund
            //
            pnlChequeNoRefund.Controls.Add(this.label77);
            pnlChequeNoRefund.Controls.Add(this.txtChqNoRefund);
            pnlChequeNoRefund.Controls.Add(this.label74);
            pnlChequeNoRefund.Controls.Add(this.dtpChqDtRefund);
            pnlChequeNoRefund.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlChequeNoRefund.Enabled = false;
            pnlChequeNoRefund.Location = new System.Drawing.Point(3, 91);
            pnlChequeNoRefund.Name = "pnlChequeNoRefund";
            pnlChequeNoRefund.Size = new System.Drawing.Size(357, 20);
            pnlChequeNoRefund.TabIndex = 166;
            //
            //label77
            //
            this.label77.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label77.Location = new System.Drawing.Point(4, 3);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(97, 13);
            this.label77.TabIndex = 24;
            this.label77.Text = "Cheque / DD No. :";
            //
            //txtChqNoRefund
            //
            this.txtChqNoRefund.Location = new System.Drawing.Point(101, 0);
            this.txtChqNoRefund.MaxLength = 6;
            this.txtChqNoRefund.Name = "txtChqNoRefund";
            this.txtChqNoRefund.Size = new System.Drawing.Size(86, 20);
            this.txtChqNoRefund.TabIndex = 0;
            //
            //label74
            //
            this.label74.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label74.Location = new System.Drawing.Point(193, 3);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(36, 13);
            this.label74.TabIndex = 32;
            this.label74.Text = "Date :";
            //
            //dtpChqDtRefund
            //
            this.dtpChqDtRefund.Location = new System.Drawing.Point(232, 0);
            this.dtpChqDtRefund.Name = "dtpChqDtRefund";
            this.dtpChqDtRefund.Size = new System.Drawing.Size(103, 20);
            this.dtpChqDtRefund.TabIndex = 1;
            //
            //lblBankBalanceRefund
            //
            this.lblBankBalanceRefund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankBalanceRefund.ForeColor = System.Drawing.Color.Red;
            this.lblBankBalanceRefund.Location = new System.Drawing.Point(15, 27);
            this.lblBankBalanceRefund.Name = "lblBankBalanceRefund";
            this.lblBankBalanceRefund.Size = new System.Drawing.Size(84, 13);
            this.lblBankBalanceRefund.TabIndex = 165;
            this.lblBankBalanceRefund.Text = "0";
            this.lblBankBalanceRefund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label136
            //
            this.label136.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label136.Location = new System.Drawing.Point(6, 44);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(73, 13);
            this.label136.TabIndex = 78;
            this.label136.Text = "Account No. :";
            //
            //txtAccountNoRefund
            //
            this.txtAccountNoRefund.Enabled = false;
            this.txtAccountNoRefund.Location = new System.Drawing.Point(101, 44);
            this.txtAccountNoRefund.MaxLength = 200;
            this.txtAccountNoRefund.Name = "txtAccountNoRefund";
            this.txtAccountNoRefund.Size = new System.Drawing.Size(141, 20);
            this.txtAccountNoRefund.TabIndex = 77;
            //
            //cboBankRefund
            //
            this.cboBankRefund.BackColor = System.Drawing.Color.White;
            this.cboBankRefund.ForeColor = System.Drawing.Color.Black;
            this.cboBankRefund.FormattingEnabled = true;
            this.cboBankRefund.Location = new System.Drawing.Point(101, 9);
            this.cboBankRefund.Name = "cboBankRefund";
            this.cboBankRefund.Size = new System.Drawing.Size(256, 21);
            this.cboBankRefund.TabIndex = 75;
            this.cboBankRefund.SelectedIndexChanged += new System.EventHandler(this.cboBankAdv_SelectedIndexChanged);
            //
            //lblBankNameAdv
            //
            this.lblBankNameAdv.Location = new System.Drawing.Point(101, 30);
            this.lblBankNameAdv.Name = "lblBankNameAdv";
            this.lblBankNameAdv.Size = new System.Drawing.Size(184, 13);
            this.lblBankNameAdv.TabIndex = 76;
            this.lblBankNameAdv.Text = "*";
            //
            //txtBranchRefund
            //
            this.txtBranchRefund.Location = new System.Drawing.Point(101, 65);
            this.txtBranchRefund.MaxLength = 150;
            this.txtBranchRefund.Multiline = true;
            this.txtBranchRefund.Name = "txtBranchRefund";
            this.txtBranchRefund.Size = new System.Drawing.Size(256, 20);
            this.txtBranchRefund.TabIndex = 3;
            //
            //label75
            //
            this.label75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label75.Location = new System.Drawing.Point(6, 68);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(47, 13);
            this.label75.TabIndex = 28;
            this.label75.Text = "Branch :";
            //
            //label76
            //
            this.label76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label76.Location = new System.Drawing.Point(6, 9);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(69, 13);
            this.label76.TabIndex = 26;
            this.label76.Text = "Bank Name :";
            //
            //label73
            //
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label73.Location = new System.Drawing.Point(329, 264);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(199, 13);
            this.label73.TabIndex = 116;
            this.label73.Text = "(Double Click To Edit/Delete/Print)";
            //
            //dtpRefund
            //
            this.dtpRefund.Location = new System.Drawing.Point(171, 116);
            this.dtpRefund.Name = "dtpRefund";
            this.dtpRefund.Size = new System.Drawing.Size(100, 20);
            this.dtpRefund.TabIndex = 115;
            //
            //label68
            //
            this.label68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label68.Location = new System.Drawing.Point(30, 116);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(87, 13);
            this.label68.TabIndex = 114;
            this.label68.Text = "Refund Date :";
            //
            //btnDeleteRefund
            //
            this.btnDeleteRefund.Enabled = false;
            this.btnDeleteRefund.Location = new System.Drawing.Point(331, 458);
            this.btnDeleteRefund.Name = "btnDeleteRefund";
            this.btnDeleteRefund.Size = new System.Drawing.Size(62, 23);
            this.btnDeleteRefund.TabIndex = 11;
            this.btnDeleteRefund.Text = "Delete";
            this.btnDeleteRefund.UseVisualStyleBackColor = true;
            this.btnDeleteRefund.Click += new System.EventHandler(this.btnDeleteRefund_Click);
            //
            //btnClearRefund
            //
            this.btnClearRefund.Location = new System.Drawing.Point(201, 458);
            this.btnClearRefund.Name = "btnClearRefund";
            this.btnClearRefund.Size = new System.Drawing.Size(62, 23);
            this.btnClearRefund.TabIndex = 9;
            this.btnClearRefund.Text = "Clear";
            this.btnClearRefund.UseVisualStyleBackColor = true;
            this.btnClearRefund.Click += new System.EventHandler(this.btnClearRefund_Click);
            //
            //txtRemarksRefund
            //
            this.txtRemarksRefund.Location = new System.Drawing.Point(171, 277);
            this.txtRemarksRefund.MaxLength = 200;
            this.txtRemarksRefund.Multiline = true;
            this.txtRemarksRefund.Name = "txtRemarksRefund";
            this.txtRemarksRefund.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarksRefund.Size = new System.Drawing.Size(322, 30);
            this.txtRemarksRefund.TabIndex = 7;
            //
            //label67
            //
            this.label67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label67.Location = new System.Drawing.Point(29, 277);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(55, 13);
            this.label67.TabIndex = 113;
            this.label67.Text = "Remarks :";
            //
            //txtProvReceipt_Refund
            //
            this.txtProvReceipt_Refund.Location = new System.Drawing.Point(171, 241);
            this.txtProvReceipt_Refund.MaxLength = 50;
            this.txtProvReceipt_Refund.Name = "txtProvReceipt_Refund";
            this.txtProvReceipt_Refund.Size = new System.Drawing.Size(100, 20);
            this.txtProvReceipt_Refund.TabIndex = 6;
            this.txtProvReceipt_Refund.Leave += new System.EventHandler(this.txtProvReceipt_Refund_Leave);
            //
            //label65
            //
            this.label65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label65.Location = new System.Drawing.Point(29, 244);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(136, 13);
            this.label65.TabIndex = 111;
            this.label65.Text = "Provisional VC No.  :";
            //
            //gbRefundDetails
            //
            this.gbRefundDetails.Controls.Add(this.dgvRefundDetails);
            this.gbRefundDetails.Location = new System.Drawing.Point(329, 15);
            this.gbRefundDetails.Name = "gbRefundDetails";
            this.gbRefundDetails.Size = new System.Drawing.Size(256, 250);
            this.gbRefundDetails.TabIndex = 110;
            this.gbRefundDetails.TabStop = false;
            this.gbRefundDetails.Text = "StudentName";
            //
            //dgvRefundDetails
            //
            this.dgvRefundDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefundDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRefundDetails.Location = new System.Drawing.Point(3, 16);
            this.dgvRefundDetails.Location1 = new System.Drawing.Point(0, 0);
            this.dgvRefundDetails.Name = "dgvRefundDetails";
            this.dgvRefundDetails.Size = new System.Drawing.Size(250, 231);
            this.dgvRefundDetails.Size1 = new System.Drawing.Size(0, 0);
            this.dgvRefundDetails.TabIndex = 0;
            this.dgvRefundDetails.TabIndex1 = 0;
            this.dgvRefundDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefundDetails_CellDoubleClick);
            //
            //label21
            //
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(30, 190);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(133, 13);
            this.label21.TabIndex = 106;
            this.label21.Text = "Total Refundable amount :";
            //
            //lblRefundableAmount
            //
            this.lblRefundableAmount.AutoSize = true;
            this.lblRefundableAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRefundableAmount.Location = new System.Drawing.Point(168, 190);
            this.lblRefundableAmount.Name = "lblRefundableAmount";
            this.lblRefundableAmount.Size = new System.Drawing.Size(13, 13);
            this.lblRefundableAmount.TabIndex = 4;
            this.lblRefundableAmount.Text = "0";
            //
            //lblAlreadyRefunded
            //
            this.lblAlreadyRefunded.AutoSize = true;
            this.lblAlreadyRefunded.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlreadyRefunded.Location = new System.Drawing.Point(168, 168);
            this.lblAlreadyRefunded.Name = "lblAlreadyRefunded";
            this.lblAlreadyRefunded.Size = new System.Drawing.Size(13, 13);
            this.lblAlreadyRefunded.TabIndex = 3;
            this.lblAlreadyRefunded.Text = "0";
            //
            //label20
            //
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(30, 168);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(136, 13);
            this.label20.TabIndex = 103;
            this.label20.Text = "Already Refunded amount :";
            //
            //label17
            //
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(30, 216);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 13);
            this.label17.TabIndex = 98;
            this.label17.Text = "Refund Amount :";
            //
            //lblTotalAountPaid
            //
            this.lblTotalAountPaid.AutoSize = true;
            this.lblTotalAountPaid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalAountPaid.Location = new System.Drawing.Point(168, 144);
            this.lblTotalAountPaid.Name = "lblTotalAountPaid";
            this.lblTotalAountPaid.Size = new System.Drawing.Size(13, 13);
            this.lblTotalAountPaid.TabIndex = 2;
            this.lblTotalAountPaid.Text = "0";
            //
            //label18
            //
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(30, 144);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.TabIndex = 96;
            this.label18.Text = "Total Amount Paid :";
            //
            //label19
            //
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(30, 27);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 94;
            this.label19.Text = "Student Name :";
            //
            //btnRefundClose
            //
            this.btnRefundClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefundClose.Location = new System.Drawing.Point(266, 458);
            this.btnRefundClose.Name = "btnRefundClose";
            this.btnRefundClose.Size = new System.Drawing.Size(62, 23);
            this.btnRefundClose.TabIndex = 10;
            this.btnRefundClose.Text = "Close";
            this.btnRefundClose.UseVisualStyleBackColor = true;
            this.btnRefundClose.Click += new System.EventHandler(this.btnRefundClose_Click);
            //
            //btnRefundReceipt
            //
            this.btnRefundReceipt.Location = new System.Drawing.Point(396, 458);
            this.btnRefundReceipt.Name = "btnRefundReceipt";
            this.btnRefundReceipt.Size = new System.Drawing.Size(62, 23);
            this.btnRefundReceipt.TabIndex = 12;
            this.btnRefundReceipt.Text = "Print";
            this.btnRefundReceipt.UseVisualStyleBackColor = true;
            this.btnRefundReceipt.Click += new System.EventHandler(this.btnRefundReceipt_Click);
            //
            //btnRefundSave
            //
            this.btnRefundSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefundSave.Location = new System.Drawing.Point(136, 458);
            this.btnRefundSave.Name = "btnRefundSave";
            this.btnRefundSave.Size = new System.Drawing.Size(62, 23);
            this.btnRefundSave.TabIndex = 8;
            this.btnRefundSave.Text = "Save";
            this.btnRefundSave.UseVisualStyleBackColor = true;
            this.btnRefundSave.Click += new System.EventHandler(this.btnRefundSave_Click);
            //
            //txtRefundAmount
            //
            this.txtRefundAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRefundAmount.Location = new System.Drawing.Point(171, 213);
            this.txtRefundAmount.MaxLength = 7;
            this.txtRefundAmount.Name = "txtRefundAmount";
            this.txtRefundAmount.Size = new System.Drawing.Size(100, 20);
            this.txtRefundAmount.TabIndex = 5;
            //
            //tabFeeDeposits
            //
            this.tabFeeDeposits.Controls.Add(this.gbFeeDeposits);
            this.tabFeeDeposits.Location = new System.Drawing.Point(4, 22);
            this.tabFeeDeposits.Name = "tabFeeDeposits";
            this.tabFeeDeposits.Size = new System.Drawing.Size(618, 513);
            this.tabFeeDeposits.TabIndex = 6;
            this.tabFeeDeposits.Text = "Fee Deposits";
            this.tabFeeDeposits.UseVisualStyleBackColor = true;
            //
            //gbFeeDeposits
            //
            this.gbFeeDeposits.Controls.Add(this.label107);
            this.gbFeeDeposits.Controls.Add(this.btnDepositRemoveImage);
            this.gbFeeDeposits.Controls.Add(this.btnCancelDeposit);
            this.gbFeeDeposits.Controls.Add(this.btnSaveDeposit);
            this.gbFeeDeposits.Controls.Add(this.btnBrowse);
            this.gbFeeDeposits.Controls.Add(this.btnGo);
            this.gbFeeDeposits.Controls.Add(this.txtDepositBankAddress);
            this.gbFeeDeposits.Controls.Add(this.txtAccountNo);
            this.gbFeeDeposits.Controls.Add(this.cmbBank);
            this.gbFeeDeposits.Controls.Add(this.txtChequeAmount);
            this.gbFeeDeposits.Controls.Add(this.txtCashAmount);
            this.gbFeeDeposits.Controls.Add(this.txtTotalAmount);
            this.gbFeeDeposits.Controls.Add(this.dgvSearchStudent);
            this.gbFeeDeposits.Controls.Add(this.label96);
            this.gbFeeDeposits.Controls.Add(this.pbPreview);
            this.gbFeeDeposits.Controls.Add(this.label97);
            this.gbFeeDeposits.Controls.Add(this.label98);
            this.gbFeeDeposits.Controls.Add(this.label99);
            this.gbFeeDeposits.Controls.Add(this.label100);
            this.gbFeeDeposits.Controls.Add(this.label101);
            this.gbFeeDeposits.Controls.Add(this.label102);
            this.gbFeeDeposits.Controls.Add(this.label103);
            this.gbFeeDeposits.Controls.Add(this.label104);
            this.gbFeeDeposits.Controls.Add(this.dtDepositDate);
            this.gbFeeDeposits.Controls.Add(this.label105);
            this.gbFeeDeposits.Controls.Add(this.txtSourcePath);
            this.gbFeeDeposits.Controls.Add(this.label106);
            this.gbFeeDeposits.Controls.Add(this.dtToDate);
            this.gbFeeDeposits.Controls.Add(this.dtFromDate);
            this.gbFeeDeposits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFeeDeposits.Location = new System.Drawing.Point(0, 0);
            this.gbFeeDeposits.Name = "gbFeeDeposits";
            this.gbFeeDeposits.Size = new System.Drawing.Size(618, 513);
            this.gbFeeDeposits.TabIndex = 0;
            this.gbFeeDeposits.TabStop = false;
            this.gbFeeDeposits.Text = "Fee Deposits";
            //
            //label107
            //
            this.label107.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(446, 355);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(136, 13);
            this.label107.TabIndex = 164;
            this.label107.Text = "upload upto 200 kb image";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btnDepositRemoveImage
            //
            this.btnDepositRemoveImage.Location = new System.Drawing.Point(349, 425);
            this.btnDepositRemoveImage.Name = "btnDepositRemoveImage";
            this.btnDepositRemoveImage.Size = new System.Drawing.Size(94, 23);
            this.btnDepositRemoveImage.TabIndex = 128;
            this.btnDepositRemoveImage.Text = "Remove Image";
            this.btnDepositRemoveImage.UseVisualStyleBackColor = true;
            this.btnDepositRemoveImage.Click += new System.EventHandler(this.btnDepositRemoveImage_Click);
            //
            //btnCancelDeposit
            //
            this.btnCancelDeposit.Location = new System.Drawing.Point(190, 424);
            this.btnCancelDeposit.Name = "btnCancelDeposit";
            this.btnCancelDeposit.Size = new System.Drawing.Size(75, 23);
            this.btnCancelDeposit.TabIndex = 127;
            this.btnCancelDeposit.Text = "Cancel";
            this.btnCancelDeposit.UseVisualStyleBackColor = true;
            this.btnCancelDeposit.Click += new System.EventHandler(this.btnCancelDeposit_Click);
            //
            //btnSaveDeposit
            //
            this.btnSaveDeposit.Location = new System.Drawing.Point(109, 424);
            this.btnSaveDeposit.Name = "btnSaveDeposit";
            this.btnSaveDeposit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDeposit.TabIndex = 126;
            this.btnSaveDeposit.Text = "Save Deposit";
            this.btnSaveDeposit.UseVisualStyleBackColor = true;
            this.btnSaveDeposit.Click += new System.EventHandler(this.btnSaveDeposit_Click);
            //
            //btnBrowse
            //
            this.btnBrowse.Location = new System.Drawing.Point(390, 396);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(53, 23);
            this.btnBrowse.TabIndex = 125;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            //btnGo
            //
            this.btnGo.Location = new System.Drawing.Point(339, 17);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(36, 23);
            this.btnGo.TabIndex = 124;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            //
            //txtDepositBankAddress
            //
            this.txtDepositBankAddress.Enabled = false;
            this.txtDepositBankAddress.Location = new System.Drawing.Point(109, 362);
            this.txtDepositBankAddress.Multiline = true;
            this.txtDepositBankAddress.Name = "txtDepositBankAddress";
            this.txtDepositBankAddress.Size = new System.Drawing.Size(275, 28);
            this.txtDepositBankAddress.TabIndex = 123;
            //
            //txtAccountNo
            //
            this.txtAccountNo.Enabled = false;
            this.txtAccountNo.Location = new System.Drawing.Point(109, 334);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(121, 20);
            this.txtAccountNo.TabIndex = 122;
            //
            //cmbBank
            //
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(109, 306);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 121;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            //
            //txtChequeAmount
            //
            this.txtChequeAmount.Enabled = false;
            this.txtChequeAmount.Location = new System.Drawing.Point(346, 253);
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.Size = new System.Drawing.Size(100, 20);
            this.txtChequeAmount.TabIndex = 120;
            //
            //txtCashAmount
            //
            this.txtCashAmount.Enabled = false;
            this.txtCashAmount.Location = new System.Drawing.Point(109, 253);
            this.txtCashAmount.MaxLength = 20;
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Size = new System.Drawing.Size(100, 20);
            this.txtCashAmount.TabIndex = 119;
            //
            //txtTotalAmount
            //
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(109, 227);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(100, 20);
            this.txtTotalAmount.TabIndex = 118;
            //
            //dgvSearchStudent
            //
            this.dgvSearchStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchStudent.Location = new System.Drawing.Point(7, 46);
            this.dgvSearchStudent.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSearchStudent.Name = "dgvSearchStudent";
            this.dgvSearchStudent.Size = new System.Drawing.Size(552, 168);
            this.dgvSearchStudent.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSearchStudent.TabIndex = 117;
            this.dgvSearchStudent.TabIndex1 = 0;
            this.dgvSearchStudent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchStudent_CellClick);
            this.dgvSearchStudent.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSearchStudent_CellPainting);
            this.dgvSearchStudent.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchStudent_CellValueChanged);
            this.dgvSearchStudent.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSearchStudent_CurrentCellDirtyStateChanged);
            //
            //label96
            //
            this.label96.Location = new System.Drawing.Point(4, 227);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(78, 15);
            this.label96.TabIndex = 116;
            this.label96.Text = "Total Amount :";
            //
            //pbPreview
            //
            this.pbPreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbPreview.Location = new System.Drawing.Point(449, 371);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(133, 76);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPreview.TabIndex = 115;
            this.pbPreview.TabStop = false;
            //
            //label97
            //
            this.label97.Location = new System.Drawing.Point(4, 334);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(78, 15);
            this.label97.TabIndex = 114;
            this.label97.Text = "Account No. :";
            //
            //label98
            //
            this.label98.Location = new System.Drawing.Point(4, 313);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(78, 15);
            this.label98.TabIndex = 113;
            this.label98.Text = "Bank Name :";
            //
            //label99
            //
            this.label99.Location = new System.Drawing.Point(207, 256);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(138, 15);
            this.label99.TabIndex = 112;
            this.label99.Text = "Cheque/DD/Card Amount :";
            //
            //label100
            //
            this.label100.Location = new System.Drawing.Point(4, 256);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(103, 15);
            this.label100.TabIndex = 111;
            this.label100.Text = "Cash Amount :";
            //
            //label101
            //
            this.label101.Location = new System.Drawing.Point(216, 22);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(26, 15);
            this.label101.TabIndex = 110;
            this.label101.Text = "To :";
            //
            //label102
            //
            this.label102.Location = new System.Drawing.Point(80, 22);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(36, 15);
            this.label102.TabIndex = 109;
            this.label102.Text = "From :";
            //
            //label103
            //
            this.label103.Location = new System.Drawing.Point(4, 22);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(78, 15);
            this.label103.TabIndex = 108;
            this.label103.Text = "Payment Date :";
            //
            //label104
            //
            this.label104.Location = new System.Drawing.Point(4, 282);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(87, 15);
            this.label104.TabIndex = 106;
            this.label104.Text = "Deposit Date :";
            //
            //dtDepositDate
            //
            this.dtDepositDate.Location = new System.Drawing.Point(109, 279);
            this.dtDepositDate.Name = "dtDepositDate";
            this.dtDepositDate.Size = new System.Drawing.Size(80, 20);
            this.dtDepositDate.TabIndex = 107;
            //
            //label105
            //
            this.label105.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label105.Location = new System.Drawing.Point(4, 402);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(84, 13);
            this.label105.TabIndex = 105;
            this.label105.Text = "Deposit Slip :";
            //
            //txtSourcePath
            //
            this.txtSourcePath.Location = new System.Drawing.Point(109, 398);
            this.txtSourcePath.Name = "txtSourcePath";
            this.txtSourcePath.ReadOnly = true;
            this.txtSourcePath.Size = new System.Drawing.Size(275, 20);
            this.txtSourcePath.TabIndex = 104;
            //
            //label106
            //
            this.label106.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label106.Location = new System.Drawing.Point(4, 367);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(84, 13);
            this.label106.TabIndex = 103;
            this.label106.Text = "Bank Address :";
            //
            //dtToDate
            //
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtToDate.Location = new System.Drawing.Point(248, 19);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(89, 20);
            this.dtToDate.TabIndex = 102;
            //
            //dtFromDate
            //
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFromDate.Location = new System.Drawing.Point(122, 19);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(89, 20);
            this.dtFromDate.TabIndex = 101;
            //
            //tabPaymentProcessing
            //
            this.tabPaymentProcessing.Controls.Add(this.gbPaymentProcessing);
            this.tabPaymentProcessing.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentProcessing.Name = "tabPaymentProcessing";
            this.tabPaymentProcessing.Size = new System.Drawing.Size(618, 513);
            this.tabPaymentProcessing.TabIndex = 7;
            this.tabPaymentProcessing.Text = "Payment Processing";
            this.tabPaymentProcessing.UseVisualStyleBackColor = true;
            //
            //gbPaymentProcessing
            //
            this.gbPaymentProcessing.Controls.Add(this.label156);
            this.gbPaymentProcessing.Controls.Add(this.btnProcessingDelete);
            this.gbPaymentProcessing.Controls.Add(this.lblChequeNoBounce);
            this.gbPaymentProcessing.Controls.Add(this.txtRemarkPP);
            this.gbPaymentProcessing.Controls.Add(this.label125);
            this.gbPaymentProcessing.Controls.Add(this.btnGoSearchPaymentProcessing);
            this.gbPaymentProcessing.Controls.Add(this.label120);
            this.gbPaymentProcessing.Controls.Add(this.label121);
            this.gbPaymentProcessing.Controls.Add(this.label122);
            this.gbPaymentProcessing.Controls.Add(this.dtpToDateDeposit);
            this.gbPaymentProcessing.Controls.Add(this.dtpFromDtDeposit);
            this.gbPaymentProcessing.Controls.Add(this.cboDepositBankName);
            this.gbPaymentProcessing.Controls.Add(this.btnRemoveImage);
            this.gbPaymentProcessing.Controls.Add(this.btnProcessingCancel);
            this.gbPaymentProcessing.Controls.Add(this.btnProcessingClear);
            this.gbPaymentProcessing.Controls.Add(this.btnProcessingSave);
            this.gbPaymentProcessing.Controls.Add(this.btnSlipBrowser);
            this.gbPaymentProcessing.Controls.Add(this.txtBranchAddress);
            this.gbPaymentProcessing.Controls.Add(this.txtProcessingAccNo);
            this.gbPaymentProcessing.Controls.Add(this.txtPayMode);
            this.gbPaymentProcessing.Controls.Add(this.txtStudentName);
            this.gbPaymentProcessing.Controls.Add(this.dgvDepositGrid);
            this.gbPaymentProcessing.Controls.Add(this.lblChequeBounceDate);
            this.gbPaymentProcessing.Controls.Add(this.dtChequeBounceDate);
            this.gbPaymentProcessing.Controls.Add(this.label108);
            this.gbPaymentProcessing.Controls.Add(this.pbSlipPreview);
            this.gbPaymentProcessing.Controls.Add(this.label109);
            this.gbPaymentProcessing.Controls.Add(this.txtDepositSlipPath);
            this.gbPaymentProcessing.Controls.Add(this.label110);
            this.gbPaymentProcessing.Controls.Add(this.label111);
            this.gbPaymentProcessing.Controls.Add(this.label112);
            this.gbPaymentProcessing.Controls.Add(this.dtDateDeposit);
            this.gbPaymentProcessing.Controls.Add(this.cboStatus);
            this.gbPaymentProcessing.Controls.Add(this.label113);
            this.gbPaymentProcessing.Controls.Add(this.label114);
            this.gbPaymentProcessing.Controls.Add(this.label115);
            this.gbPaymentProcessing.Controls.Add(this.dtpChequeDatePP);
            this.gbPaymentProcessing.Controls.Add(this.label116);
            this.gbPaymentProcessing.Controls.Add(this.label117);
            this.gbPaymentProcessing.Controls.Add(this.label118);
            this.gbPaymentProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPaymentProcessing.Location = new System.Drawing.Point(0, 0);
            this.gbPaymentProcessing.Name = "gbPaymentProcessing";
            this.gbPaymentProcessing.Size = new System.Drawing.Size(618, 513);
            this.gbPaymentProcessing.TabIndex = 1;
            this.gbPaymentProcessing.TabStop = false;
            this.gbPaymentProcessing.Text = "Payment Processing";
            //
            //label156
            //
            this.label156.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.Location = new System.Drawing.Point(460, 404);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(152, 13);
            this.label156.TabIndex = 164;
            this.label156.Text = "upload upto 200 kb image";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btnProcessingDelete
            //
            this.btnProcessingDelete.Location = new System.Drawing.Point(289, 483);
            this.btnProcessingDelete.Name = "btnProcessingDelete";
            this.btnProcessingDelete.Size = new System.Drawing.Size(48, 23);
            this.btnProcessingDelete.TabIndex = 140;
            this.btnProcessingDelete.Text = "Delete";
            this.btnProcessingDelete.UseVisualStyleBackColor = true;
            this.btnProcessingDelete.Click += new System.EventHandler(this.btnProcessingDelete_Click);
            //
            //lblChequeNoBounce
            //
            this.lblChequeNoBounce.Location = new System.Drawing.Point(232, 266);
            this.lblChequeNoBounce.Name = "lblChequeNoBounce";
            this.lblChequeNoBounce.Size = new System.Drawing.Size(188, 15);
            this.lblChequeNoBounce.TabIndex = 139;
            this.lblChequeNoBounce.Text = "*";
            //
            //txtRemarkPP
            //
            this.txtRemarkPP.Location = new System.Drawing.Point(127, 420);
            this.txtRemarkPP.MaxLength = 200;
            this.txtRemarkPP.Multiline = true;
            this.txtRemarkPP.Name = "txtRemarkPP";
            this.txtRemarkPP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarkPP.Size = new System.Drawing.Size(296, 35);
            this.txtRemarkPP.TabIndex = 136;
            //
            //label125
            //
            this.label125.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label125.Location = new System.Drawing.Point(5, 420);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(55, 13);
            this.label125.TabIndex = 137;
            this.label125.Text = "Remarks :";
            //
            //btnGoSearchPaymentProcessing
            //
            this.btnGoSearchPaymentProcessing.Location = new System.Drawing.Point(494, 9);
            this.btnGoSearchPaymentProcessing.Name = "btnGoSearchPaymentProcessing";
            this.btnGoSearchPaymentProcessing.Size = new System.Drawing.Size(36, 23);
            this.btnGoSearchPaymentProcessing.TabIndex = 135;
            this.btnGoSearchPaymentProcessing.Text = "Go";
            this.btnGoSearchPaymentProcessing.UseVisualStyleBackColor = true;
            this.btnGoSearchPaymentProcessing.Click += new System.EventHandler(this.btnGoSearchPaymentProcessing_Click);
            //
            //label120
            //
            this.label120.Location = new System.Drawing.Point(371, 14);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(26, 15);
            this.label120.TabIndex = 134;
            this.label120.Text = "To :";
            //
            //label121
            //
            this.label121.Location = new System.Drawing.Point(235, 14);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(36, 15);
            this.label121.TabIndex = 133;
            this.label121.Text = "From :";
            //
            //label122
            //
            this.label122.Location = new System.Drawing.Point(159, 14);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(78, 15);
            this.label122.TabIndex = 132;
            this.label122.Text = "Deposit Date :";
            //
            //dtpToDateDeposit
            //
            this.dtpToDateDeposit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateDeposit.Location = new System.Drawing.Point(403, 11);
            this.dtpToDateDeposit.Name = "dtpToDateDeposit";
            this.dtpToDateDeposit.Size = new System.Drawing.Size(89, 20);
            this.dtpToDateDeposit.TabIndex = 131;
            //
            //dtpFromDtDeposit
            //
            this.dtpFromDtDeposit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDtDeposit.Location = new System.Drawing.Point(277, 11);
            this.dtpFromDtDeposit.Name = "dtpFromDtDeposit";
            this.dtpFromDtDeposit.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDtDeposit.TabIndex = 130;
            //
            //cboDepositBankName
            //
            this.cboDepositBankName.FormattingEnabled = true;
            this.cboDepositBankName.Location = new System.Drawing.Point(127, 336);
            this.cboDepositBankName.Name = "cboDepositBankName";
            this.cboDepositBankName.Size = new System.Drawing.Size(296, 21);
            this.cboDepositBankName.TabIndex = 129;
            this.cboDepositBankName.SelectedIndexChanged += new System.EventHandler(this.cboDepositBankName_SelectedIndexChanged);
            //
            //btnRemoveImage
            //
            this.btnRemoveImage.Location = new System.Drawing.Point(367, 483);
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.Size = new System.Drawing.Size(92, 23);
            this.btnRemoveImage.TabIndex = 128;
            this.btnRemoveImage.Text = "Remove Image";
            this.btnRemoveImage.UseVisualStyleBackColor = true;
            this.btnRemoveImage.Click += new System.EventHandler(this.btnRemoveImage_Click);
            //
            //btnProcessingCancel
            //
            this.btnProcessingCancel.Location = new System.Drawing.Point(235, 483);
            this.btnProcessingCancel.Name = "btnProcessingCancel";
            this.btnProcessingCancel.Size = new System.Drawing.Size(48, 23);
            this.btnProcessingCancel.TabIndex = 127;
            this.btnProcessingCancel.Text = "Cancel";
            this.btnProcessingCancel.UseVisualStyleBackColor = true;
            this.btnProcessingCancel.Click += new System.EventHandler(this.btnProcessingCancel_Click);
            //
            //btnProcessingClear
            //
            this.btnProcessingClear.Location = new System.Drawing.Point(181, 483);
            this.btnProcessingClear.Name = "btnProcessingClear";
            this.btnProcessingClear.Size = new System.Drawing.Size(48, 23);
            this.btnProcessingClear.TabIndex = 126;
            this.btnProcessingClear.Text = "Clear";
            this.btnProcessingClear.UseVisualStyleBackColor = true;
            this.btnProcessingClear.Click += new System.EventHandler(this.btnProcessingClear_Click);
            //
            //btnProcessingSave
            //
            this.btnProcessingSave.Location = new System.Drawing.Point(127, 483);
            this.btnProcessingSave.Name = "btnProcessingSave";
            this.btnProcessingSave.Size = new System.Drawing.Size(48, 23);
            this.btnProcessingSave.TabIndex = 125;
            this.btnProcessingSave.Text = "Save";
            this.btnProcessingSave.UseVisualStyleBackColor = true;
            this.btnProcessingSave.Click += new System.EventHandler(this.btnProcessingSave_Click);
            //
            //btnSlipBrowser
            //
            this.btnSlipBrowser.Location = new System.Drawing.Point(408, 456);
            this.btnSlipBrowser.Name = "btnSlipBrowser";
            this.btnSlipBrowser.Size = new System.Drawing.Size(50, 23);
            this.btnSlipBrowser.TabIndex = 124;
            this.btnSlipBrowser.Text = "Browse";
            this.btnSlipBrowser.UseVisualStyleBackColor = true;
            this.btnSlipBrowser.Click += new System.EventHandler(this.btnSlipBrowse_Click);
            //
            //txtBranchAddress
            //
            this.txtBranchAddress.Location = new System.Drawing.Point(127, 381);
            this.txtBranchAddress.Multiline = true;
            this.txtBranchAddress.Name = "txtBranchAddress";
            this.txtBranchAddress.ReadOnly = true;
            this.txtBranchAddress.Size = new System.Drawing.Size(295, 33);
            this.txtBranchAddress.TabIndex = 123;
            //
            //txtProcessingAccNo
            //
            this.txtProcessingAccNo.Location = new System.Drawing.Point(127, 359);
            this.txtProcessingAccNo.Name = "txtProcessingAccNo";
            this.txtProcessingAccNo.ReadOnly = true;
            this.txtProcessingAccNo.Size = new System.Drawing.Size(208, 20);
            this.txtProcessingAccNo.TabIndex = 122;
            //
            //txtPayMode
            //
            this.txtPayMode.Location = new System.Drawing.Point(127, 264);
            this.txtPayMode.Name = "txtPayMode";
            this.txtPayMode.ReadOnly = true;
            this.txtPayMode.Size = new System.Drawing.Size(100, 20);
            this.txtPayMode.TabIndex = 120;
            //
            //txtStudentName
            //
            this.txtStudentName.Location = new System.Drawing.Point(127, 219);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(296, 20);
            this.txtStudentName.TabIndex = 119;
            //
            //dgvDepositGrid
            //
            this.dgvDepositGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepositGrid.Location = new System.Drawing.Point(8, 33);
            this.dgvDepositGrid.Location1 = new System.Drawing.Point(0, 0);
            this.dgvDepositGrid.Name = "dgvDepositGrid";
            this.dgvDepositGrid.Size = new System.Drawing.Size(552, 162);
            this.dgvDepositGrid.Size1 = new System.Drawing.Size(0, 0);
            this.dgvDepositGrid.TabIndex = 118;
            this.dgvDepositGrid.TabIndex1 = 0;
            this.dgvDepositGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDepositGrid_CellDoubleClick);
            //
            //lblChequeBounceDate
            //
            this.lblChequeBounceDate.Location = new System.Drawing.Point(220, 290);
            this.lblChequeBounceDate.Name = "lblChequeBounceDate";
            this.lblChequeBounceDate.Size = new System.Drawing.Size(116, 15);
            this.lblChequeBounceDate.TabIndex = 114;
            this.lblChequeBounceDate.Text = "Cheque Bounce Date :";
            //
            //dtChequeBounceDate
            //
            this.dtChequeBounceDate.Enabled = false;
            this.dtChequeBounceDate.Location = new System.Drawing.Point(343, 286);
            this.dtChequeBounceDate.Name = "dtChequeBounceDate";
            this.dtChequeBounceDate.Size = new System.Drawing.Size(80, 20);
            this.dtChequeBounceDate.TabIndex = 113;
            //
            //label108
            //
            this.label108.Location = new System.Drawing.Point(5, 365);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(78, 15);
            this.label108.TabIndex = 112;
            this.label108.Text = "Account No. :";
            //
            //pbSlipPreview
            //
            this.pbSlipPreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbSlipPreview.Location = new System.Drawing.Point(463, 420);
            this.pbSlipPreview.Name = "pbSlipPreview";
            this.pbSlipPreview.Size = new System.Drawing.Size(149, 86);
            this.pbSlipPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSlipPreview.TabIndex = 111;
            this.pbSlipPreview.TabStop = false;
            //
            //label109
            //
            this.label109.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label109.Location = new System.Drawing.Point(5, 461);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(84, 13);
            this.label109.TabIndex = 110;
            this.label109.Text = "Deposit Slip :";
            //
            //txtDepositSlipPath
            //
            this.txtDepositSlipPath.Location = new System.Drawing.Point(127, 457);
            this.txtDepositSlipPath.Name = "txtDepositSlipPath";
            this.txtDepositSlipPath.ReadOnly = true;
            this.txtDepositSlipPath.Size = new System.Drawing.Size(275, 20);
            this.txtDepositSlipPath.TabIndex = 109;
            //
            //label110
            //
            this.label110.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label110.Location = new System.Drawing.Point(5, 389);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(99, 13);
            this.label110.TabIndex = 108;
            this.label110.Text = "Bank Address :";
            //
            //label111
            //
            this.label111.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label111.Location = new System.Drawing.Point(5, 340);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(111, 13);
            this.label111.TabIndex = 107;
            this.label111.Text = "Deposit Bank Name :";
            //
            //label112
            //
            this.label112.Location = new System.Drawing.Point(5, 318);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(78, 15);
            this.label112.TabIndex = 105;
            this.label112.Text = "Deposit Date :";
            //
            //dtDateDeposit
            //
            this.dtDateDeposit.Location = new System.Drawing.Point(127, 315);
            this.dtDateDeposit.Name = "dtDateDeposit";
            this.dtDateDeposit.Size = new System.Drawing.Size(80, 20);
            this.dtDateDeposit.TabIndex = 106;
            //
            //cboStatus
            //
            this.cboStatus.DropDownHeight = 300;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.IntegralHeight = false;
            this.cboStatus.Location = new System.Drawing.Point(127, 286);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(80, 21);
            this.cboStatus.TabIndex = 104;
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            //
            //label113
            //
            this.label113.Location = new System.Drawing.Point(5, 290);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(61, 13);
            this.label113.TabIndex = 103;
            this.label113.Text = "Status :";
            //
            //label114
            //
            this.label114.Location = new System.Drawing.Point(5, 222);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(83, 13);
            this.label114.TabIndex = 102;
            this.label114.Text = "Student Name :";
            //
            //label115
            //
            this.label115.Location = new System.Drawing.Point(5, 245);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(84, 15);
            this.label115.TabIndex = 99;
            this.label115.Text = "Cheque Date :";
            //
            //dtpChequeDatePP
            //
            this.dtpChequeDatePP.Location = new System.Drawing.Point(127, 242);
            this.dtpChequeDatePP.Name = "dtpChequeDatePP";
            this.dtpChequeDatePP.Size = new System.Drawing.Size(80, 20);
            this.dtpChequeDatePP.TabIndex = 101;
            //
            //label116
            //
            this.label116.Location = new System.Drawing.Point(5, 268);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(61, 13);
            this.label116.TabIndex = 100;
            this.label116.Text = "Pay Mode :";
            //
            //label117
            //
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(5, 198);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(246, 13);
            this.label117.TabIndex = 98;
            this.label117.Text = "Edit Payment Processing";
            //
            //label118
            //
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(5, 17);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(155, 14);
            this.label118.TabIndex = 97;
            this.label118.Text = "View Payment Processing";
            //
            //tabBouncedCheque
            //
            this.tabBouncedCheque.Controls.Add(this.gbBouncedCheques);
            this.tabBouncedCheque.Location = new System.Drawing.Point(4, 22);
            this.tabBouncedCheque.Name = "tabBouncedCheque";
            this.tabBouncedCheque.Size = new System.Drawing.Size(618, 513);
            this.tabBouncedCheque.TabIndex = 8;
            this.tabBouncedCheque.Text = "Bounced Cheques";
            this.tabBouncedCheque.UseVisualStyleBackColor = true;
            //
            //gbBouncedCheques
            //
            this.gbBouncedCheques.Controls.Add(this.label126);
            this.gbBouncedCheques.Controls.Add(this.btnSearchByBounceDate);
            this.gbBouncedCheques.Controls.Add(this.label123);
            this.gbBouncedCheques.Controls.Add(this.label124);
            this.gbBouncedCheques.Controls.Add(this.dtpToDtBounce);
            this.gbBouncedCheques.Controls.Add(this.dtpFromDtBounce);
            this.gbBouncedCheques.Controls.Add(this.btnBounceCancel);
            this.gbBouncedCheques.Controls.Add(this.btnBounceSave);
            this.gbBouncedCheques.Controls.Add(this.txtBounceRemark);
            this.gbBouncedCheques.Controls.Add(this.dgvChequeBounce);
            this.gbBouncedCheques.Controls.Add(this.label119);
            this.gbBouncedCheques.Location = new System.Drawing.Point(19, 15);
            this.gbBouncedCheques.Name = "gbBouncedCheques";
            this.gbBouncedCheques.Size = new System.Drawing.Size(581, 482);
            this.gbBouncedCheques.TabIndex = 1;
            this.gbBouncedCheques.TabStop = false;
            this.gbBouncedCheques.Text = "Bounced Cheques";
            //
            //label126
            //
            this.label126.Location = new System.Drawing.Point(23, 22);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(116, 15);
            this.label126.TabIndex = 142;
            this.label126.Text = "Cheque Bounce Date :";
            //
            //btnSearchByBounceDate
            //
            this.btnSearchByBounceDate.Location = new System.Drawing.Point(397, 16);
            this.btnSearchByBounceDate.Name = "btnSearchByBounceDate";
            this.btnSearchByBounceDate.Size = new System.Drawing.Size(36, 23);
            this.btnSearchByBounceDate.TabIndex = 141;
            this.btnSearchByBounceDate.Text = "Go";
            this.btnSearchByBounceDate.UseVisualStyleBackColor = true;
            this.btnSearchByBounceDate.Click += new System.EventHandler(this.btnSearchByBounceDate_Click);
            //
            //label123
            //
            this.label123.Location = new System.Drawing.Point(274, 21);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(26, 15);
            this.label123.TabIndex = 140;
            this.label123.Text = "To :";
            //
            //label124
            //
            this.label124.Location = new System.Drawing.Point(138, 21);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(36, 15);
            this.label124.TabIndex = 139;
            this.label124.Text = "From :";
            //
            //dtpToDtBounce
            //
            this.dtpToDtBounce.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDtBounce.Location = new System.Drawing.Point(306, 18);
            this.dtpToDtBounce.Name = "dtpToDtBounce";
            this.dtpToDtBounce.Size = new System.Drawing.Size(89, 20);
            this.dtpToDtBounce.TabIndex = 137;
            //
            //dtpFromDtBounce
            //
            this.dtpFromDtBounce.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDtBounce.Location = new System.Drawing.Point(180, 18);
            this.dtpFromDtBounce.Name = "dtpFromDtBounce";
            this.dtpFromDtBounce.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDtBounce.TabIndex = 136;
            //
            //btnBounceCancel
            //
            this.btnBounceCancel.Location = new System.Drawing.Point(253, 284);
            this.btnBounceCancel.Name = "btnBounceCancel";
            this.btnBounceCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBounceCancel.TabIndex = 122;
            this.btnBounceCancel.Text = "Cancel";
            this.btnBounceCancel.UseVisualStyleBackColor = true;
            this.btnBounceCancel.Click += new System.EventHandler(this.btnBounceCancel_Click);
            //
            //btnBounceSave
            //
            this.btnBounceSave.Location = new System.Drawing.Point(160, 283);
            this.btnBounceSave.Name = "btnBounceSave";
            this.btnBounceSave.Size = new System.Drawing.Size(75, 23);
            this.btnBounceSave.TabIndex = 121;
            this.btnBounceSave.Text = "Save";
            this.btnBounceSave.UseVisualStyleBackColor = true;
            this.btnBounceSave.Click += new System.EventHandler(this.btnBounceSave_Click);
            //
            //txtBounceRemark
            //
            this.txtBounceRemark.Location = new System.Drawing.Point(155, 210);
            this.txtBounceRemark.Multiline = true;
            this.txtBounceRemark.Name = "txtBounceRemark";
            this.txtBounceRemark.Size = new System.Drawing.Size(415, 48);
            this.txtBounceRemark.TabIndex = 120;
            //
            //dgvChequeBounce
            //
            this.dgvChequeBounce.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChequeBounce.Location = new System.Drawing.Point(23, 40);
            this.dgvChequeBounce.Location1 = new System.Drawing.Point(0, 0);
            this.dgvChequeBounce.Name = "dgvChequeBounce";
            this.dgvChequeBounce.Size = new System.Drawing.Size(552, 162);
            this.dgvChequeBounce.Size1 = new System.Drawing.Size(0, 0);
            this.dgvChequeBounce.TabIndex = 119;
            this.dgvChequeBounce.TabIndex1 = 0;
            this.dgvChequeBounce.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChequeBounce_CellClick);
            //
            //label119
            //
            this.label119.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label119.Location = new System.Drawing.Point(21, 208);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(133, 32);
            this.label119.TabIndex = 85;
            this.label119.Text = "Action Taken in case of Bounced Cheque :";
            //
            //radioButton1
            //
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton1.Location = new System.Drawing.Point(217, 450);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(99, 17);
            this.radioButton1.TabIndex = 79;
            this.radioButton1.Text = "Double Receipt";
            this.radioButton1.UseVisualStyleBackColor = true;
            //
            //radioButton2
            //
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton2.Location = new System.Drawing.Point(84, 450);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(94, 17);
            this.radioButton2.TabIndex = 78;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Single Receipt";
            this.radioButton2.UseVisualStyleBackColor = true;
            //
            //panel5
            //
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.clsAlphaNumTbx1);
            this.panel5.Controls.Add(this.comButton5);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.clsComboBox2);
            this.panel5.Controls.Add(this.listView1);
            this.panel5.Controls.Add(this.label34);
            this.panel5.Location = new System.Drawing.Point(6, 15);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(435, 89);
            this.panel5.TabIndex = 7;
            //
            //clsAlphaNumTbx1
            //
            this.clsAlphaNumTbx1.Location = new System.Drawing.Point(115, 10);
            this.clsAlphaNumTbx1.Name = "clsAlphaNumTbx1";
            this.clsAlphaNumTbx1.Size = new System.Drawing.Size(37, 20);
            this.clsAlphaNumTbx1.TabIndex = 77;
            //
            //comButton5
            //
            this.comButton5.Location = new System.Drawing.Point(158, 9);
            this.comButton5.Name = "comButton5";
            this.comButton5.Size = new System.Drawing.Size(29, 23);
            this.comButton5.TabIndex = 76;
            this.comButton5.Text = "Go";
            this.comButton5.UseVisualStyleBackColor = true;
            //
            //label31
            //
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label31.Location = new System.Drawing.Point(2, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(109, 13);
            this.label31.TabIndex = 75;
            this.label31.Text = "Registration Number :";
            //
            //label33
            //
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(4, 43);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(81, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "Student Name :";
            //
            //clsComboBox2
            //
            this.clsComboBox2.BackColor = System.Drawing.Color.White;
            this.clsComboBox2.DropDownHeight = 300;
            this.clsComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clsComboBox2.ForeColor = System.Drawing.Color.Black;
            this.clsComboBox2.FormattingEnabled = true;
            this.clsComboBox2.IntegralHeight = false;
            this.clsComboBox2.ItemHeight = 13;
            this.clsComboBox2.Location = new System.Drawing.Point(7, 60);
            this.clsComboBox2.Name = "clsComboBox2";
            this.clsComboBox2.Size = new System.Drawing.Size(147, 21);
            this.clsComboBox2.TabIndex = 2;
            //
            //listView1
            //
            this.listView1.CheckBoxes = true;
            this.listView1.ForeColor = System.Drawing.Color.Green;
            this.listView1.Location = new System.Drawing.Point(205, 18);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(146, 63);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            //
            //label34
            //
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label34.Location = new System.Drawing.Point(201, 2);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(188, 13);
            this.label34.TabIndex = 7;
            this.label34.Text = "Subject enabled for monthly Payment :";
            //
            //panel6
            //
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.clsAlphaNumTbx2);
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.label36);
            this.panel6.Controls.Add(this.clsNumbers1);
            this.panel6.Controls.Add(this.label37);
            this.panel6.Controls.Add(this.label38);
            this.panel6.Controls.Add(this.clsNumbers2);
            this.panel6.Controls.Add(this.clsNumbers3);
            this.panel6.Controls.Add(this.comButton9);
            this.panel6.Controls.Add(this.radioButton3);
            this.panel6.Controls.Add(this.radioButton4);
            this.panel6.Controls.Add(this.comButton10);
            this.panel6.Controls.Add(this.checkBox1);
            this.panel6.Controls.Add(this.dateTimePicker1);
            this.panel6.Controls.Add(this.clsNumbers4);
            this.panel6.Controls.Add(this.groupBox4);
            this.panel6.Controls.Add(this.clsNumbers6);
            this.panel6.Controls.Add(this.clsNumbers7);
            this.panel6.Controls.Add(this.clsNumbers8);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Controls.Add(this.label44);
            this.panel6.Controls.Add(this.label45);
            this.panel6.Controls.Add(this.label46);
            this.panel6.Controls.Add(this.label47);
            this.panel6.Location = new System.Drawing.Point(6, 107);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(435, 337);
            this.panel6.TabIndex = 13;
            //
            //clsAlphaNumTbx2
            //
            this.clsAlphaNumTbx2.Location = new System.Drawing.Point(144, 162);
            this.clsAlphaNumTbx2.Name = "clsAlphaNumTbx2";
            this.clsAlphaNumTbx2.Size = new System.Drawing.Size(100, 20);
            this.clsAlphaNumTbx2.TabIndex = 38;
            //
            //label35
            //
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label35.Location = new System.Drawing.Point(8, 165);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(104, 13);
            this.label35.TabIndex = 37;
            this.label35.Text = "Provisional Receipt :";
            //
            //label36
            //
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label36.Location = new System.Drawing.Point(306, 42);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(15, 13);
            this.label36.TabIndex = 36;
            this.label36.Text = "%";
            this.label36.Visible = false;
            //
            //clsNumbers1
            //
            this.clsNumbers1.Enabled = false;
            this.clsNumbers1.Location = new System.Drawing.Point(144, 12);
            this.clsNumbers1.MaxLength = 5;
            this.clsNumbers1.Name = "clsNumbers1";
            this.clsNumbers1.Size = new System.Drawing.Size(54, 20);
            this.clsNumbers1.TabIndex = 35;
            this.clsNumbers1.Text = "0";
            //
            //label37
            //
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label37.Location = new System.Drawing.Point(11, 15);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(78, 13);
            this.label37.TabIndex = 34;
            this.label37.Text = "Subject Fees  :";
            //
            //label38
            //
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label38.Location = new System.Drawing.Point(202, 93);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 13);
            this.label38.TabIndex = 33;
            this.label38.Text = "Tax Rate  :";
            //
            //clsNumbers2
            //
            this.clsNumbers2.Location = new System.Drawing.Point(265, 38);
            this.clsNumbers2.MaxLength = 5;
            this.clsNumbers2.Name = "clsNumbers2";
            this.clsNumbers2.Size = new System.Drawing.Size(40, 20);
            this.clsNumbers2.TabIndex = 32;
            //
            //clsNumbers3
            //
            this.clsNumbers3.Location = new System.Drawing.Point(264, 90);
            this.clsNumbers3.MaxLength = 5;
            this.clsNumbers3.Name = "clsNumbers3";
            this.clsNumbers3.Size = new System.Drawing.Size(40, 20);
            this.clsNumbers3.TabIndex = 31;
            //
            //comButton9
            //
            this.comButton9.Location = new System.Drawing.Point(321, 88);
            this.comButton9.Name = "comButton9";
            this.comButton9.Size = new System.Drawing.Size(54, 23);
            this.comButton9.TabIndex = 30;
            this.comButton9.Text = "Set";
            this.comButton9.UseVisualStyleBackColor = true;
            //
            //radioButton3
            //
            this.radioButton3.AutoSize = true;
        }

        #endregion
    }
}
