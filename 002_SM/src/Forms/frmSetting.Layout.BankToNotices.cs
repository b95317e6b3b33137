/*
 * Lays out the form's settings tabs for bank details, cash openings, auto SMS, working days, exam
 * types, institute mapping and notice templates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Text;
using System.Xml.XPath;

namespace SM.Forms
{
    public partial class frmSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the position, size and text of each control, places it in its container, and
        /// attaches its event handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            System.Windows.Forms.DataGridViewCellStyle examTypeHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle examTypeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle examTypeRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle noticeHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle noticeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle noticeRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle feesHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle feesCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // gbBank
            // 
            this.gbBank.Controls.Add(this.txtBankRemark);
            this.gbBank.Controls.Add(this.txtStartBalance);
            this.gbBank.Controls.Add(this.txtIFSCCode);
            this.gbBank.Controls.Add(this.txtAccountNo);
            this.gbBank.Controls.Add(this.txtBankAddress);
            this.gbBank.Controls.Add(this.txtBankName);
            this.gbBank.Controls.Add(this.btnBankDelete);
            this.gbBank.Controls.Add(this.btnBankClear);
            this.gbBank.Controls.Add(this.btnBankSave);
            this.gbBank.Controls.Add(this.label66);
            this.gbBank.Controls.Add(this.label67);
            this.gbBank.Controls.Add(this.lblMark);
            this.gbBank.Controls.Add(this.label68);
            this.gbBank.Controls.Add(this.label69);
            this.gbBank.Controls.Add(this.label70);
            this.gbBank.Controls.Add(this.label71);
            this.gbBank.Controls.Add(this.label72);
            this.gbBank.Controls.Add(this.label73);
            this.gbBank.Location = new System.Drawing.Point(18, 17);
            this.gbBank.Name = "gbBank";
            this.gbBank.Size = new System.Drawing.Size(431, 254);
            this.gbBank.TabIndex = 2;
            this.gbBank.TabStop = false;
            this.gbBank.Text = "Bank Details";
            // 
            // chkDefaultBenificiary
            // 
            this.chkDefaultBenificiary.AutoSize = true;
            this.chkDefaultBenificiary.Location = new System.Drawing.Point(351, 198);
            this.chkDefaultBenificiary.Name = "chkDefaultBenificiary";
            this.chkDefaultBenificiary.Size = new System.Drawing.Size(78, 17);
            this.chkDefaultBenificiary.TabIndex = 151;
            this.chkDefaultBenificiary.Text = "Beneficiary";
            this.chkDefaultBenificiary.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(42, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 150;
            this.label6.Text = "Account Type :";
            // 
            // pnlAccountType
            // 
            this.pnlAccountType.Controls.Add(this.rdbCurrentAccount);
            this.pnlAccountType.Controls.Add(this.rdbSavingAccount);
            this.pnlAccountType.Location = new System.Drawing.Point(145, 195);
            this.pnlAccountType.Name = "pnlAccountType";
            this.pnlAccountType.Size = new System.Drawing.Size(200, 20);
            this.pnlAccountType.TabIndex = 149;
            // 
            // rdbCurrentAccount
            // 
            this.rdbCurrentAccount.AutoSize = true;
            this.rdbCurrentAccount.Location = new System.Drawing.Point(71, 2);
            this.rdbCurrentAccount.Name = "rdbCurrentAccount";
            this.rdbCurrentAccount.Size = new System.Drawing.Size(59, 17);
            this.rdbCurrentAccount.TabIndex = 1;
            this.rdbCurrentAccount.Text = "Current";
            this.rdbCurrentAccount.UseVisualStyleBackColor = true;
            // 
            // rdbSavingAccount
            // 
            this.rdbSavingAccount.AutoSize = true;
            this.rdbSavingAccount.Checked = true;
            this.rdbSavingAccount.Location = new System.Drawing.Point(4, 2);
            this.rdbSavingAccount.Name = "rdbSavingAccount";
            this.rdbSavingAccount.Size = new System.Drawing.Size(58, 17);
            this.rdbSavingAccount.TabIndex = 0;
            this.rdbSavingAccount.TabStop = true;
            this.rdbSavingAccount.Text = "Saving";
            this.rdbSavingAccount.UseVisualStyleBackColor = true;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(145, 172);
            this.txtAccountName.MaxLength = 30;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(269, 20);
            this.txtAccountName.TabIndex = 148;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(42, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 147;
            this.label5.Text = "Account Name :";
            // 
            // txtBankRemark
            // 
            this.txtBankRemark.Location = new System.Drawing.Point(145, 142);
            this.txtBankRemark.MaxLength = 250;
            this.txtBankRemark.Multiline = true;
            this.txtBankRemark.Name = "txtBankRemark";
            this.txtBankRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBankRemark.Size = new System.Drawing.Size(269, 27);
            this.txtBankRemark.TabIndex = 146;
            // 
            // txtStartBalance
            // 
            this.txtStartBalance.Location = new System.Drawing.Point(145, 118);
            this.txtStartBalance.MaxLength = 20;
            this.txtStartBalance.Name = "txtStartBalance";
            this.txtStartBalance.Size = new System.Drawing.Size(69, 20);
            this.txtStartBalance.TabIndex = 145;
            // 
            // txtIFSCCode
            // 
            this.txtIFSCCode.Location = new System.Drawing.Point(145, 93);
            this.txtIFSCCode.MaxLength = 30;
            this.txtIFSCCode.Name = "txtIFSCCode";
            this.txtIFSCCode.Size = new System.Drawing.Size(269, 20);
            this.txtIFSCCode.TabIndex = 144;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(145, 69);
            this.txtAccountNo.MaxLength = 18;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(269, 20);
            this.txtAccountNo.TabIndex = 143;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(145, 38);
            this.txtBankAddress.MaxLength = 250;
            this.txtBankAddress.Multiline = true;
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBankAddress.Size = new System.Drawing.Size(269, 27);
            this.txtBankAddress.TabIndex = 142;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(145, 14);
            this.txtBankName.MaxLength = 30;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(269, 20);
            this.txtBankName.TabIndex = 141;
            // 
            // btnBankDelete
            // 
            this.btnBankDelete.Enabled = false;
            this.btnBankDelete.Location = new System.Drawing.Point(187, 227);
            this.btnBankDelete.Name = "btnBankDelete";
            this.btnBankDelete.Size = new System.Drawing.Size(54, 22);
            this.btnBankDelete.TabIndex = 140;
            this.btnBankDelete.Text = "Delete";
            this.btnBankDelete.UseVisualStyleBackColor = true;
            this.btnBankDelete.Click += new System.EventHandler(this.btnBankDelete_Click);
            // 
            // btnBankClear
            // 
            this.btnBankClear.BackColor = System.Drawing.Color.Transparent;
            this.btnBankClear.Location = new System.Drawing.Point(247, 228);
            this.btnBankClear.Name = "btnBankClear";
            this.btnBankClear.Size = new System.Drawing.Size(52, 21);
            this.btnBankClear.TabIndex = 138;
            this.btnBankClear.Text = "Clear";
            this.btnBankClear.UseVisualStyleBackColor = false;
            this.btnBankClear.Click += new System.EventHandler(this.btnBankClear_Click);
            // 
            // btnBankSave
            // 
            this.btnBankSave.BackColor = System.Drawing.Color.Transparent;
            this.btnBankSave.Location = new System.Drawing.Point(131, 227);
            this.btnBankSave.Name = "btnBankSave";
            this.btnBankSave.Size = new System.Drawing.Size(50, 21);
            this.btnBankSave.TabIndex = 139;
            this.btnBankSave.Text = "Save";
            this.btnBankSave.UseVisualStyleBackColor = false;
            this.btnBankSave.Click += new System.EventHandler(this.btnBankSave_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Red;
            this.label66.Location = new System.Drawing.Point(31, 118);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(13, 16);
            this.label66.TabIndex = 87;
            this.label66.Text = "*";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Red;
            this.label67.Location = new System.Drawing.Point(31, 72);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(13, 16);
            this.label67.TabIndex = 86;
            this.label67.Text = "*";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(31, 16);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(13, 16);
            this.lblMark.TabIndex = 85;
            this.lblMark.Text = "*";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(42, 149);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(57, 13);
            this.label68.TabIndex = 12;
            this.label68.Text = "Remark :";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(42, 118);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(97, 13);
            this.label69.TabIndex = 10;
            this.label69.Text = "Opening Balance :";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(42, 96);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(97, 13);
            this.label70.TabIndex = 8;
            this.label70.Text = "IFSC Code :";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(42, 72);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(97, 13);
            this.label71.TabIndex = 6;
            this.label71.Text = "Account Number :";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(42, 41);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(57, 13);
            this.label72.TabIndex = 1;
            this.label72.Text = "Address :";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(42, 16);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(76, 13);
            this.label73.TabIndex = 0;
            this.label73.Text = "Bank Name :";
            // 
            // tabCashOpenings
            // 
            this.tabCashOpenings.Controls.Add(this.groupBox9);
            this.tabCashOpenings.Controls.Add(this.gbCashOpenings);
            this.tabCashOpenings.Location = new System.Drawing.Point(4, 58);
            this.tabCashOpenings.Name = "tabCashOpenings";
            this.tabCashOpenings.Size = new System.Drawing.Size(615, 428);
            this.tabCashOpenings.TabIndex = 24;
            this.tabCashOpenings.Text = "Cash Openings";
            this.tabCashOpenings.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblCurrentStatusInBank);
            this.groupBox9.Controls.Add(this.lblCurrentStatusInHand);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.btnPrintCurrentStatus);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Location = new System.Drawing.Point(36, 99);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(431, 188);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Current Status";
            // 
            // lblCurrentStatusInBank
            // 
            this.lblCurrentStatusInBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentStatusInBank.Location = new System.Drawing.Point(133, 83);
            this.lblCurrentStatusInBank.Name = "lblCurrentStatusInBank";
            this.lblCurrentStatusInBank.Size = new System.Drawing.Size(283, 13);
            this.lblCurrentStatusInBank.TabIndex = 149;
            this.lblCurrentStatusInBank.Text = "0";
            // 
            // lblCurrentStatusInHand
            // 
            this.lblCurrentStatusInHand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentStatusInHand.Location = new System.Drawing.Point(133, 59);
            this.lblCurrentStatusInHand.Name = "lblCurrentStatusInHand";
            this.lblCurrentStatusInHand.Size = new System.Drawing.Size(283, 13);
            this.lblCurrentStatusInHand.TabIndex = 148;
            this.lblCurrentStatusInHand.Text = "0";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(44, 59);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(97, 13);
            this.label48.TabIndex = 147;
            this.label48.Text = "Cash In Hand :";
            // 
            // btnPrintCurrentStatus
            // 
            this.btnPrintCurrentStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintCurrentStatus.Location = new System.Drawing.Point(147, 122);
            this.btnPrintCurrentStatus.Name = "btnPrintCurrentStatus";
            this.btnPrintCurrentStatus.Size = new System.Drawing.Size(50, 21);
            this.btnPrintCurrentStatus.TabIndex = 139;
            this.btnPrintCurrentStatus.Text = "Print";
            this.btnPrintCurrentStatus.UseVisualStyleBackColor = false;
            this.btnPrintCurrentStatus.Click += new System.EventHandler(this.btnPrintCurrentStatus_Click);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(44, 83);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(97, 13);
            this.label77.TabIndex = 10;
            this.label77.Text = "Cash In Bank :";
            // 
            // gbCashOpenings
            // 
            this.gbCashOpenings.Controls.Add(this.txtCashInHand);
            this.gbCashOpenings.Controls.Add(this.label25);
            this.gbCashOpenings.Controls.Add(this.label28);
            this.gbCashOpenings.Controls.Add(this.btnSave_CashOpening);
            this.gbCashOpenings.Location = new System.Drawing.Point(36, 21);
            this.gbCashOpenings.Name = "gbCashOpenings";
            this.gbCashOpenings.Size = new System.Drawing.Size(431, 65);
            this.gbCashOpenings.TabIndex = 3;
            this.gbCashOpenings.TabStop = false;
            this.gbCashOpenings.Text = "Cash Opening";
            // 
            // txtCashInHand
            // 
            this.txtCashInHand.Location = new System.Drawing.Point(143, 23);
            this.txtCashInHand.MaxLength = 10;
            this.txtCashInHand.Name = "txtCashInHand";
            this.txtCashInHand.Size = new System.Drawing.Size(69, 20);
            this.txtCashInHand.TabIndex = 149;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(29, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 16);
            this.label25.TabIndex = 148;
            this.label25.Text = "*";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(40, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(97, 13);
            this.label28.TabIndex = 147;
            this.label28.Text = "Cash In Hand :";
            // 
            // btnSave_CashOpening
            // 
            this.btnSave_CashOpening.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_CashOpening.Location = new System.Drawing.Point(258, 23);
            this.btnSave_CashOpening.Name = "btnSave_CashOpening";
            this.btnSave_CashOpening.Size = new System.Drawing.Size(50, 21);
            this.btnSave_CashOpening.TabIndex = 139;
            this.btnSave_CashOpening.Text = "Update";
            this.btnSave_CashOpening.UseVisualStyleBackColor = false;
            this.btnSave_CashOpening.Click += new System.EventHandler(this.btnSave_CashOpeing_Click);
            // 
            // tabAutoSMS
            // 
            this.tabAutoSMS.Controls.Add(this.groupBox12);
            this.tabAutoSMS.Location = new System.Drawing.Point(4, 58);
            this.tabAutoSMS.Name = "tabAutoSMS";
            this.tabAutoSMS.Size = new System.Drawing.Size(615, 428);
            this.tabAutoSMS.TabIndex = 25;
            this.tabAutoSMS.Text = "Auto SMS";
            this.tabAutoSMS.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label55);
            this.groupBox12.Controls.Add(this.btnDelete_AutoSMS);
            this.groupBox12.Controls.Add(this.btnClear_AutoSMS);
            this.groupBox12.Controls.Add(this.btnSave_AutoSMS);
            this.groupBox12.Controls.Add(this.txtAutoSMSMessage);
            this.groupBox12.Controls.Add(this.label75);
            this.groupBox12.Controls.Add(this.label78);
            this.groupBox12.Controls.Add(this.lstAutoSMSParameters);
            this.groupBox12.Controls.Add(this.cboAutoSMSFor);
            this.groupBox12.Controls.Add(this.label80);
            this.groupBox12.Location = new System.Drawing.Point(18, 25);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(579, 386);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(128, 179);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(351, 16);
            this.label55.TabIndex = 138;
            this.label55.Text = "(Click on parameter to include it in auto sms)";
            // 
            // btnDelete_AutoSMS
            // 
            this.btnDelete_AutoSMS.Enabled = false;
            this.btnDelete_AutoSMS.Location = new System.Drawing.Point(261, 332);
            this.btnDelete_AutoSMS.Name = "btnDelete_AutoSMS";
            this.btnDelete_AutoSMS.Size = new System.Drawing.Size(54, 22);
            this.btnDelete_AutoSMS.TabIndex = 137;
            this.btnDelete_AutoSMS.Text = "Delete";
            this.btnDelete_AutoSMS.UseVisualStyleBackColor = true;
            this.btnDelete_AutoSMS.Click += new System.EventHandler(this.btnDelete_AutoSMS_Click);
            // 
            // btnClear_AutoSMS
            // 
            this.btnClear_AutoSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_AutoSMS.Location = new System.Drawing.Point(203, 332);
            this.btnClear_AutoSMS.Name = "btnClear_AutoSMS";
            this.btnClear_AutoSMS.Size = new System.Drawing.Size(52, 21);
            this.btnClear_AutoSMS.TabIndex = 135;
            this.btnClear_AutoSMS.Text = "Clear";
            this.btnClear_AutoSMS.UseVisualStyleBackColor = false;
            this.btnClear_AutoSMS.Click += new System.EventHandler(this.btnClear_AutoSMS_Click);
            // 
            // btnSave_AutoSMS
            // 
            this.btnSave_AutoSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_AutoSMS.Location = new System.Drawing.Point(147, 331);
            this.btnSave_AutoSMS.Name = "btnSave_AutoSMS";
            this.btnSave_AutoSMS.Size = new System.Drawing.Size(50, 21);
            this.btnSave_AutoSMS.TabIndex = 136;
            this.btnSave_AutoSMS.Text = "Save";
            this.btnSave_AutoSMS.UseVisualStyleBackColor = false;
            this.btnSave_AutoSMS.Click += new System.EventHandler(this.btnSave_AutoSMS_Click);
            // 
            // txtAutoSMSMessage
            // 
            this.txtAutoSMSMessage.Location = new System.Drawing.Point(128, 205);
            this.txtAutoSMSMessage.MaxLength = 250;
            this.txtAutoSMSMessage.Multiline = true;
            this.txtAutoSMSMessage.Name = "txtAutoSMSMessage";
            this.txtAutoSMSMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAutoSMSMessage.Size = new System.Drawing.Size(351, 56);
            this.txtAutoSMSMessage.TabIndex = 133;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(32, 208);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(61, 13);
            this.label75.TabIndex = 134;
            this.label75.Text = "Message :";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(32, 72);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(75, 19);
            this.label78.TabIndex = 132;
            this.label78.Text = "Parameters :";
            // 
            // lstAutoSMSParameters
            // 
            this.lstAutoSMSParameters.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstAutoSMSParameters.AutoArrange = false;
            this.lstAutoSMSParameters.CheckBoxes = true;
            this.lstAutoSMSParameters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstAutoSMSParameters.Location = new System.Drawing.Point(128, 70);
            this.lstAutoSMSParameters.Name = "lstAutoSMSParameters";
            this.lstAutoSMSParameters.ShowGroups = false;
            this.lstAutoSMSParameters.Size = new System.Drawing.Size(351, 106);
            this.lstAutoSMSParameters.TabIndex = 131;
            this.lstAutoSMSParameters.UseCompatibleStateImageBehavior = false;
            this.lstAutoSMSParameters.View = System.Windows.Forms.View.Details;
            this.lstAutoSMSParameters.Click += new System.EventHandler(this.lstAutoSMSParameters_Click);
            // 
            // cboAutoSMSFor
            // 
            this.cboAutoSMSFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoSMSFor.FormattingEnabled = true;
            this.cboAutoSMSFor.Location = new System.Drawing.Point(128, 17);
            this.cboAutoSMSFor.Name = "cboAutoSMSFor";
            this.cboAutoSMSFor.Size = new System.Drawing.Size(196, 21);
            this.cboAutoSMSFor.TabIndex = 128;
            this.cboAutoSMSFor.SelectedIndexChanged += new System.EventHandler(this.cboAutoSMSFor_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(32, 20);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 127;
            this.label80.Text = "Select SMS For :";
            // 
            // tpWorkingDays
            // 
            this.tpWorkingDays.Controls.Add(this.btnClearCWD);
            this.tpWorkingDays.Controls.Add(this.groupBox13);
            this.tpWorkingDays.Location = new System.Drawing.Point(4, 58);
            this.tpWorkingDays.Name = "tpWorkingDays";
            this.tpWorkingDays.Size = new System.Drawing.Size(615, 428);
            this.tpWorkingDays.TabIndex = 26;
            this.tpWorkingDays.Text = "Working Days";
            this.tpWorkingDays.UseVisualStyleBackColor = true;
            // 
            // btnClearCWD
            // 
            this.btnClearCWD.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCWD.Location = new System.Drawing.Point(473, 403);
            this.btnClearCWD.Name = "btnClearCWD";
            this.btnClearCWD.Size = new System.Drawing.Size(52, 21);
            this.btnClearCWD.TabIndex = 137;
            this.btnClearCWD.Text = "Clear";
            this.btnClearCWD.UseVisualStyleBackColor = false;
            this.btnClearCWD.Visible = false;
            this.btnClearCWD.Click += new System.EventHandler(this.btnClearCWD_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btnSaveCWD);
            this.groupBox13.Controls.Add(this.pnlWorkingDaysStructure);
            this.groupBox13.Location = new System.Drawing.Point(17, 12);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(419, 417);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Working Days";
            // 
            // btnSaveCWD
            // 
            this.btnSaveCWD.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveCWD.Location = new System.Drawing.Point(162, 391);
            this.btnSaveCWD.Name = "btnSaveCWD";
            this.btnSaveCWD.Size = new System.Drawing.Size(50, 21);
            this.btnSaveCWD.TabIndex = 138;
            this.btnSaveCWD.Text = "Save";
            this.btnSaveCWD.UseVisualStyleBackColor = false;
            this.btnSaveCWD.Click += new System.EventHandler(this.btnSaveCWD_Click);
            // 
            // pnlWorkingDaysStructure
            // 
            this.pnlWorkingDaysStructure.Location = new System.Drawing.Point(15, 18);
            this.pnlWorkingDaysStructure.Name = "pnlWorkingDaysStructure";
            this.pnlWorkingDaysStructure.Size = new System.Drawing.Size(388, 365);
            this.pnlWorkingDaysStructure.TabIndex = 0;
            // 
            // tpExamType
            // 
            this.tpExamType.Controls.Add(this.label83);
            this.tpExamType.Controls.Add(this.groupBox17);
            this.tpExamType.Location = new System.Drawing.Point(4, 58);
            this.tpExamType.Name = "tpExamType";
            this.tpExamType.Size = new System.Drawing.Size(615, 428);
            this.tpExamType.TabIndex = 27;
            this.tpExamType.Text = "Exam Type";
            this.tpExamType.UseVisualStyleBackColor = true;
            // 
            // label83
            // 
            this.label83.ForeColor = System.Drawing.Color.Red;
            this.label83.Location = new System.Drawing.Point(416, 25);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(199, 359);
            this.label83.TabIndex = 1;
            this.label83.Text = resources.GetString("label83.Text");
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnSaveSequence);
            this.groupBox17.Controls.Add(this.btnDown);
            this.groupBox17.Controls.Add(this.btnUp);
            this.groupBox17.Controls.Add(this.label85);
            this.groupBox17.Controls.Add(this.txtExamDisplayName);
            this.groupBox17.Controls.Add(this.lblExamTypeCount);
            this.groupBox17.Controls.Add(this.btnDelete_ExamType);
            this.groupBox17.Controls.Add(this.btnClear_ExamType);
            this.groupBox17.Controls.Add(this.dgvExamType);
            this.groupBox17.Controls.Add(this.btnSave_ExamType);
            this.groupBox17.Controls.Add(this.txtExamType);
            this.groupBox17.Controls.Add(this.label84);
            this.groupBox17.Location = new System.Drawing.Point(10, 9);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(400, 400);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Add/Modify Exam Type";
            // 
            // btnSaveSequence
            // 
            this.btnSaveSequence.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSequence.Location = new System.Drawing.Point(105, 378);
            this.btnSaveSequence.Name = "btnSaveSequence";
            this.btnSaveSequence.Size = new System.Drawing.Size(110, 21);
            this.btnSaveSequence.TabIndex = 12;
            this.btnSaveSequence.Text = "Save Sequence";
            this.btnSaveSequence.UseVisualStyleBackColor = false;
            this.btnSaveSequence.Click += new System.EventHandler(this.btnSaveSequence_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.Location = new System.Drawing.Point(339, 241);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(59, 28);
            this.btnDown.TabIndex = 11;
            this.btnDown.Text = "▼ Down";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.Location = new System.Drawing.Point(339, 213);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(59, 28);
            this.btnUp.TabIndex = 10;
            this.btnUp.Text = "▲ Up";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(185, 16);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(167, 13);
            this.label85.TabIndex = 9;
            this.label85.Text = "DisplayName:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExamDisplayName
            // 
            this.txtExamDisplayName.Location = new System.Drawing.Point(184, 36);
            this.txtExamDisplayName.MaxLength = 100;
            this.txtExamDisplayName.Name = "txtExamDisplayName";
            this.txtExamDisplayName.Size = new System.Drawing.Size(168, 20);
            this.txtExamDisplayName.TabIndex = 1;
            // 
            // lblExamTypeCount
            // 
            this.lblExamTypeCount.BackColor = System.Drawing.Color.Transparent;
            this.lblExamTypeCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblExamTypeCount.ForeColor = System.Drawing.Color.Blue;
            this.lblExamTypeCount.Location = new System.Drawing.Point(6, 90);
            this.lblExamTypeCount.Name = "lblExamTypeCount";
            this.lblExamTypeCount.Size = new System.Drawing.Size(278, 13);
            this.lblExamTypeCount.TabIndex = 5;
            this.lblExamTypeCount.Text = "( Double click to edit )";
            // 
            // btnDelete_ExamType
            // 
            this.btnDelete_ExamType.Enabled = false;
            this.btnDelete_ExamType.Location = new System.Drawing.Point(66, 62);
            this.btnDelete_ExamType.Name = "btnDelete_ExamType";
            this.btnDelete_ExamType.Size = new System.Drawing.Size(54, 22);
            this.btnDelete_ExamType.TabIndex = 3;
            this.btnDelete_ExamType.Text = "Delete";
            this.btnDelete_ExamType.UseVisualStyleBackColor = true;
            this.btnDelete_ExamType.Click += new System.EventHandler(this.btnDelete_ExamType_Click);
            // 
            // btnClear_ExamType
            // 
            this.btnClear_ExamType.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_ExamType.Location = new System.Drawing.Point(126, 63);
            this.btnClear_ExamType.Name = "btnClear_ExamType";
            this.btnClear_ExamType.Size = new System.Drawing.Size(52, 21);
            this.btnClear_ExamType.TabIndex = 4;
            this.btnClear_ExamType.Text = "Clear";
            this.btnClear_ExamType.UseVisualStyleBackColor = false;
            this.btnClear_ExamType.Click += new System.EventHandler(this.btnClear_ExamType_Click);
            // 
            // dgvExamType
            // 
            this.dgvExamType.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            examTypeHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            examTypeHeaderStyle.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            examTypeHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            examTypeHeaderStyle.ForeColor = System.Drawing.Color.White;
            examTypeHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            examTypeHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvExamType.ColumnHeadersDefaultCellStyle = examTypeHeaderStyle;
            this.dgvExamType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExamType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.examid1,
            this.examtype,
            this.displayname1,
            this.sequence});
            examTypeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            examTypeCellStyle.BackColor = System.Drawing.SystemColors.Window;
            examTypeCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            examTypeCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            examTypeCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            examTypeCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            examTypeCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExamType.DefaultCellStyle = examTypeCellStyle;
            this.dgvExamType.EnableHeadersVisualStyles = false;
            this.dgvExamType.Location = new System.Drawing.Point(9, 106);
            this.dgvExamType.Location1 = new System.Drawing.Point(0, 0);
            this.dgvExamType.Name = "dgvExamType";
            examTypeRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            examTypeRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            examTypeRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            examTypeRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            examTypeRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            examTypeRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            examTypeRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExamType.RowHeadersDefaultCellStyle = examTypeRowHeaderStyle;
            this.dgvExamType.RowHeadersVisible = false;
            this.dgvExamType.Size = new System.Drawing.Size(326, 269);
            this.dgvExamType.Size1 = new System.Drawing.Size(0, 0);
            this.dgvExamType.TabIndex = 6;
            this.dgvExamType.TabIndex1 = 0;
            this.dgvExamType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExamType_CellDoubleClick);
            // 
            // examid1
            // 
            this.examid1.Frozen = true;
            this.examid1.HeaderText = "ExamId";
            this.examid1.Name = "examid1";
            this.examid1.ReadOnly = true;
            this.examid1.Visible = false;
            // 
            // examtype
            // 
            this.examtype.FillWeight = 102.1754F;
            this.examtype.HeaderText = "Exam Type";
            this.examtype.Name = "examtype";
            this.examtype.ReadOnly = true;
            // 
            // displayname1
            // 
            this.displayname1.FillWeight = 102.1754F;
            this.displayname1.HeaderText = "Display Name";
            this.displayname1.Name = "displayname1";
            this.displayname1.ReadOnly = true;
            // 
            // sequence
            // 
            this.sequence.FillWeight = 69.50707F;
            this.sequence.HeaderText = "Sequence";
            this.sequence.Name = "sequence";
            this.sequence.ReadOnly = true;
            // 
            // btnSave_ExamType
            // 
            this.btnSave_ExamType.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_ExamType.Location = new System.Drawing.Point(10, 63);
            this.btnSave_ExamType.Name = "btnSave_ExamType";
            this.btnSave_ExamType.Size = new System.Drawing.Size(50, 21);
            this.btnSave_ExamType.TabIndex = 2;
            this.btnSave_ExamType.Text = "Save";
            this.btnSave_ExamType.UseVisualStyleBackColor = false;
            this.btnSave_ExamType.Click += new System.EventHandler(this.btnSave_ExamType_Click);
            // 
            // txtExamType
            // 
            this.txtExamType.Location = new System.Drawing.Point(10, 36);
            this.txtExamType.MaxLength = 100;
            this.txtExamType.Name = "txtExamType";
            this.txtExamType.Size = new System.Drawing.Size(168, 20);
            this.txtExamType.TabIndex = 0;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(10, 20);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(167, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "Exam Type :";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbInstituteMapping
            // 
            this.tbInstituteMapping.Controls.Add(this.btnCheckMapping);
            this.tbInstituteMapping.Controls.Add(this.btnSetDataSync);
            this.tbInstituteMapping.Controls.Add(this.groupBox23);
            this.tbInstituteMapping.Location = new System.Drawing.Point(4, 58);
            this.tbInstituteMapping.Name = "tbInstituteMapping";
            this.tbInstituteMapping.Padding = new System.Windows.Forms.Padding(3);
            this.tbInstituteMapping.Size = new System.Drawing.Size(615, 428);
            this.tbInstituteMapping.TabIndex = 28;
            this.tbInstituteMapping.Text = "Mapping";
            this.tbInstituteMapping.UseVisualStyleBackColor = true;
            // 
            // btnCheckMapping
            // 
            this.btnCheckMapping.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckMapping.Location = new System.Drawing.Point(6, 404);
            this.btnCheckMapping.Name = "btnCheckMapping";
            this.btnCheckMapping.Size = new System.Drawing.Size(135, 21);
            this.btnCheckMapping.TabIndex = 5;
            this.btnCheckMapping.Text = "Check Mapping";
            this.btnCheckMapping.UseVisualStyleBackColor = false;
            this.btnCheckMapping.Click += new System.EventHandler(this.btnCheckMapping_Click);
            // 
            // btnSetDataSync
            // 
            this.btnSetDataSync.BackColor = System.Drawing.Color.Transparent;
            this.btnSetDataSync.Location = new System.Drawing.Point(483, 404);
            this.btnSetDataSync.Name = "btnSetDataSync";
            this.btnSetDataSync.Size = new System.Drawing.Size(132, 21);
            this.btnSetDataSync.TabIndex = 4;
            this.btnSetDataSync.Text = "Set Data Sync On";
            this.btnSetDataSync.UseVisualStyleBackColor = false;
            this.btnSetDataSync.Click += new System.EventHandler(this.btnSetDataSync_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.chkIsSendOnlineMessages);
            this.groupBox23.Controls.Add(this.chkIsSendCredentialSMS);
            this.groupBox23.Controls.Add(this.label99);
            this.groupBox23.Controls.Add(this.txtAutoSyncMinutes);
            this.groupBox23.Controls.Add(this.label98);
            this.groupBox23.Controls.Add(this.chkIsAutoDataSync);
            this.groupBox23.Controls.Add(this.txtPassword);
            this.groupBox23.Controls.Add(this.txtURL);
            this.groupBox23.Controls.Add(this.txtReferenceNo);
            this.groupBox23.Controls.Add(this.label86);
            this.groupBox23.Controls.Add(this.label87);
            this.groupBox23.Controls.Add(this.btnMappingClear);
            this.groupBox23.Controls.Add(this.btnMappingSave);
            this.groupBox23.Controls.Add(this.label88);
            this.groupBox23.Location = new System.Drawing.Point(78, 57);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(415, 233);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Institute Mapping";
            // 
            // chkIsSendOnlineMessages
            // 
            this.chkIsSendOnlineMessages.AutoSize = true;
            this.chkIsSendOnlineMessages.Location = new System.Drawing.Point(32, 156);
            this.chkIsSendOnlineMessages.Name = "chkIsSendOnlineMessages";
            this.chkIsSendOnlineMessages.Size = new System.Drawing.Size(239, 17);
            this.chkIsSendOnlineMessages.TabIndex = 20;
            this.chkIsSendOnlineMessages.Text = " Send Android message to parents / students";
            this.chkIsSendOnlineMessages.UseVisualStyleBackColor = true;
            // 
            // chkIsSendCredentialSMS
            // 
            this.chkIsSendCredentialSMS.AutoSize = true;
            this.chkIsSendCredentialSMS.Location = new System.Drawing.Point(32, 133);
            this.chkIsSendCredentialSMS.Name = "chkIsSendCredentialSMS";
            this.chkIsSendCredentialSMS.Size = new System.Drawing.Size(360, 17);
            this.chkIsSendCredentialSMS.TabIndex = 19;
            this.chkIsSendCredentialSMS.Text = "Send auto SMS with Android app and web portal credentials to parents";
            this.chkIsSendCredentialSMS.UseVisualStyleBackColor = true;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(193, 95);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(215, 15);
            this.label99.TabIndex = 18;
            this.label99.Text = "Minute(s) After Data Sync Automatically";
            // 
            // txtAutoSyncMinutes
            // 
            this.txtAutoSyncMinutes.Enabled = false;
            this.txtAutoSyncMinutes.Location = new System.Drawing.Point(144, 90);
            this.txtAutoSyncMinutes.MaxLength = 3;
            this.txtAutoSyncMinutes.Name = "txtAutoSyncMinutes";
            this.txtAutoSyncMinutes.Size = new System.Drawing.Size(43, 20);
            this.txtAutoSyncMinutes.TabIndex = 17;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(29, 94);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(93, 15);
            this.label98.TabIndex = 16;
            this.label98.Text = "Is Auto Data Sync  :";
            // 
            // chkIsAutoDataSync
            // 
            this.chkIsAutoDataSync.AutoSize = true;
            this.chkIsAutoDataSync.Location = new System.Drawing.Point(123, 95);
            this.chkIsAutoDataSync.Name = "chkIsAutoDataSync";
            this.chkIsAutoDataSync.Size = new System.Drawing.Size(15, 14);
            this.chkIsAutoDataSync.TabIndex = 15;
            this.chkIsAutoDataSync.UseVisualStyleBackColor = true;
            this.chkIsAutoDataSync.CheckedChanged += new System.EventHandler(this.chkIsAutoDataSync_CheckedChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(123, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // txtURL
            // 
            this.txtURL.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtURL.Location = new System.Drawing.Point(123, 11);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(254, 20);
            this.txtURL.TabIndex = 1;
            this.txtURL.Visible = false;
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Location = new System.Drawing.Point(123, 34);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Size = new System.Drawing.Size(254, 20);
            this.txtReferenceNo.TabIndex = 0;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(29, 63);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(84, 15);
            this.label86.TabIndex = 14;
            this.label86.Text = "Password :";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(30, 16);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(84, 15);
            this.label87.TabIndex = 13;
            this.label87.Text = "URL :";
            this.label87.Visible = false;
            // 
            // btnMappingClear
            // 
            this.btnMappingClear.BackColor = System.Drawing.Color.Transparent;
            this.btnMappingClear.Location = new System.Drawing.Point(196, 196);
            this.btnMappingClear.Name = "btnMappingClear";
            this.btnMappingClear.Size = new System.Drawing.Size(52, 21);
            this.btnMappingClear.TabIndex = 4;
            this.btnMappingClear.Text = "Clear";
            this.btnMappingClear.UseVisualStyleBackColor = false;
            this.btnMappingClear.Click += new System.EventHandler(this.btnMappingClear_Click);
            // 
            // btnMappingSave
            // 
            this.btnMappingSave.BackColor = System.Drawing.Color.Transparent;
            this.btnMappingSave.Location = new System.Drawing.Point(123, 196);
            this.btnMappingSave.Name = "btnMappingSave";
            this.btnMappingSave.Size = new System.Drawing.Size(50, 21);
            this.btnMappingSave.TabIndex = 3;
            this.btnMappingSave.Text = "Save";
            this.btnMappingSave.UseVisualStyleBackColor = false;
            this.btnMappingSave.Click += new System.EventHandler(this.btnMappingSave_Click);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(30, 37);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(84, 13);
            this.label88.TabIndex = 3;
            this.label88.Text = "Reference No :";
            // 
            // tpNoticeTemplate
            // 
            this.tpNoticeTemplate.Controls.Add(this.groupBox2);
            this.tpNoticeTemplate.Location = new System.Drawing.Point(4, 58);
            this.tpNoticeTemplate.Name = "tpNoticeTemplate";
            this.tpNoticeTemplate.Size = new System.Drawing.Size(615, 428);
            this.tpNoticeTemplate.TabIndex = 29;
            this.tpNoticeTemplate.Text = "Notice Template";
            this.tpNoticeTemplate.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.btnDeleteNotice);
            this.groupBox2.Controls.Add(this.btnClearNotice);
            this.groupBox2.Controls.Add(this.btnSaveNotice);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label94);
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.lstvwNoticeParameters);
            this.groupBox2.Controls.Add(this.txtNoticeTemplateName);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 428);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Add/Modify Notice Template";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(3, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 16);
            this.label24.TabIndex = 160;
            this.label24.Text = "*";
            // 
            // btnDeleteNotice
            // 
            this.btnDeleteNotice.Enabled = false;
            this.btnDeleteNotice.Location = new System.Drawing.Point(206, 383);
            this.btnDeleteNotice.Name = "btnDeleteNotice";
            this.btnDeleteNotice.Size = new System.Drawing.Size(54, 22);
            this.btnDeleteNotice.TabIndex = 158;
            this.btnDeleteNotice.Text = "Delete";
            this.btnDeleteNotice.UseVisualStyleBackColor = true;
            this.btnDeleteNotice.Click += new System.EventHandler(this.btnDeleteNotice_Click);
            // 
            // btnClearNotice
            // 
            this.btnClearNotice.BackColor = System.Drawing.Color.Transparent;
            this.btnClearNotice.Location = new System.Drawing.Point(266, 384);
            this.btnClearNotice.Name = "btnClearNotice";
            this.btnClearNotice.Size = new System.Drawing.Size(52, 21);
            this.btnClearNotice.TabIndex = 159;
            this.btnClearNotice.Text = "Clear";
            this.btnClearNotice.UseVisualStyleBackColor = false;
            this.btnClearNotice.Click += new System.EventHandler(this.btnClearNotice_Click);
            // 
            // btnSaveNotice
            // 
            this.btnSaveNotice.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveNotice.Location = new System.Drawing.Point(150, 384);
            this.btnSaveNotice.Name = "btnSaveNotice";
            this.btnSaveNotice.Size = new System.Drawing.Size(50, 21);
            this.btnSaveNotice.TabIndex = 157;
            this.btnSaveNotice.Text = "Save";
            this.btnSaveNotice.UseVisualStyleBackColor = false;
            this.btnSaveNotice.Click += new System.EventHandler(this.btnSaveNotice_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvNoticeTemplate);
            this.panel2.Controls.Add(this.lblNoticeTemplate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(412, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 409);
            this.panel2.TabIndex = 156;
            // 
            // dgvNoticeTemplate
            // 
            noticeHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            noticeHeaderStyle.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            noticeHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            noticeHeaderStyle.ForeColor = System.Drawing.Color.White;
            noticeHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            noticeHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvNoticeTemplate.ColumnHeadersDefaultCellStyle = noticeHeaderStyle;
            this.dgvNoticeTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            noticeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            noticeCellStyle.BackColor = System.Drawing.SystemColors.Window;
            noticeCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            noticeCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            noticeCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            noticeCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            noticeCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNoticeTemplate.DefaultCellStyle = noticeCellStyle;
            this.dgvNoticeTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNoticeTemplate.EnableHeadersVisualStyles = false;
            this.dgvNoticeTemplate.Location = new System.Drawing.Point(0, 13);
            this.dgvNoticeTemplate.Location1 = new System.Drawing.Point(0, 0);
            this.dgvNoticeTemplate.Name = "dgvNoticeTemplate";
            noticeRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            noticeRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            noticeRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            noticeRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            noticeRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            noticeRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            noticeRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNoticeTemplate.RowHeadersDefaultCellStyle = noticeRowHeaderStyle;
            this.dgvNoticeTemplate.RowHeadersVisible = false;
            this.dgvNoticeTemplate.Size = new System.Drawing.Size(200, 396);
            this.dgvNoticeTemplate.Size1 = new System.Drawing.Size(0, 0);
            this.dgvNoticeTemplate.TabIndex = 7;
            this.dgvNoticeTemplate.TabIndex1 = 0;
            this.dgvNoticeTemplate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNoticeTemplate_CellDoubleClick);
            // 
            // lblNoticeTemplate
            // 
            this.lblNoticeTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblNoticeTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoticeTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNoticeTemplate.ForeColor = System.Drawing.Color.Blue;
            this.lblNoticeTemplate.Location = new System.Drawing.Point(0, 0);
            this.lblNoticeTemplate.Name = "lblNoticeTemplate";
            this.lblNoticeTemplate.Size = new System.Drawing.Size(200, 13);
            this.lblNoticeTemplate.TabIndex = 6;
            this.lblNoticeTemplate.Text = "( Double click to edit )";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label97);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtNoticeHeader);
            this.groupBox3.Controls.Add(this.label96);
            this.groupBox3.Controls.Add(this.label92);
            this.groupBox3.Controls.Add(this.txtNoticeBody);
            this.groupBox3.Controls.Add(this.txtNoticeFooter);
            this.groupBox3.Controls.Add(this.label93);
            this.groupBox3.Location = new System.Drawing.Point(12, 173);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(387, 191);
            this.groupBox3.TabIndex = 155;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Notice";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.ForeColor = System.Drawing.Color.Red;
            this.label97.Location = new System.Drawing.Point(2, 45);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(13, 16);
            this.label97.TabIndex = 162;
            this.label97.Text = "*";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(13, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 146;
            this.label22.Text = "Header :";
            // 
            // txtNoticeHeader
            // 
            this.txtNoticeHeader.Location = new System.Drawing.Point(86, 19);
            this.txtNoticeHeader.MaxLength = 50;
            this.txtNoticeHeader.Name = "txtNoticeHeader";
            this.txtNoticeHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoticeHeader.Size = new System.Drawing.Size(293, 20);
            this.txtNoticeHeader.TabIndex = 141;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Red;
            this.label96.Location = new System.Drawing.Point(2, 22);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(13, 16);
            this.label96.TabIndex = 161;
            this.label96.Text = "*";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(8, 45);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(74, 13);
            this.label92.TabIndex = 147;
            this.label92.Text = " Notice Body :";
            // 
            // txtNoticeBody
            // 
            this.txtNoticeBody.AcceptsReturn = true;
            this.txtNoticeBody.Location = new System.Drawing.Point(86, 45);
            this.txtNoticeBody.MaxLength = 500;
            this.txtNoticeBody.Multiline = true;
            this.txtNoticeBody.Name = "txtNoticeBody";
            this.txtNoticeBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoticeBody.Size = new System.Drawing.Size(293, 108);
            this.txtNoticeBody.TabIndex = 144;
            // 
            // txtNoticeFooter
            // 
            this.txtNoticeFooter.Location = new System.Drawing.Point(86, 159);
            this.txtNoticeFooter.MaxLength = 50;
            this.txtNoticeFooter.Name = "txtNoticeFooter";
            this.txtNoticeFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoticeFooter.Size = new System.Drawing.Size(293, 20);
            this.txtNoticeFooter.TabIndex = 145;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(2, 159);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(77, 13);
            this.label93.TabIndex = 142;
            this.label93.Text = "Footer :";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(95, 152);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(296, 16);
            this.label94.TabIndex = 154;
            this.label94.Text = "(Click on parameter to include it in template)";
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(10, 43);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(75, 19);
            this.label95.TabIndex = 153;
            this.label95.Text = "Parameters :";
            // 
            // lstvwNoticeParameters
            // 
            this.lstvwNoticeParameters.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstvwNoticeParameters.AutoArrange = false;
            this.lstvwNoticeParameters.CheckBoxes = true;
            this.lstvwNoticeParameters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstvwNoticeParameters.Location = new System.Drawing.Point(98, 43);
            this.lstvwNoticeParameters.Name = "lstvwNoticeParameters";
            this.lstvwNoticeParameters.ShowGroups = false;
            this.lstvwNoticeParameters.Size = new System.Drawing.Size(293, 106);
            this.lstvwNoticeParameters.TabIndex = 152;
            this.lstvwNoticeParameters.UseCompatibleStateImageBehavior = false;
            this.lstvwNoticeParameters.View = System.Windows.Forms.View.Details;
            this.lstvwNoticeParameters.Click += new System.EventHandler(this.lstvwNoticeParameters_Click);
            // 
            // txtNoticeTemplateName
            // 
            this.txtNoticeTemplateName.Location = new System.Drawing.Point(98, 17);
            this.txtNoticeTemplateName.MaxLength = 50;
            this.txtNoticeTemplateName.Name = "txtNoticeTemplateName";
            this.txtNoticeTemplateName.Size = new System.Drawing.Size(293, 20);
            this.txtNoticeTemplateName.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Template Name :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSaveDtFormat
            // 
            this.btnSaveDtFormat.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveDtFormat.Location = new System.Drawing.Point(958, 150);
            this.btnSaveDtFormat.Name = "btnSaveDtFormat";
            this.btnSaveDtFormat.Size = new System.Drawing.Size(49, 23);
            this.btnSaveDtFormat.TabIndex = 2;
            this.btnSaveDtFormat.Text = "Save";
            this.btnSaveDtFormat.UseVisualStyleBackColor = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comButton2);
            this.groupBox7.Controls.Add(this.comButton3);
            this.groupBox7.Controls.Add(this.clsGridControl1);
            this.groupBox7.Controls.Add(this.comButton4);
            this.groupBox7.Controls.Add(this.clsNumbers1);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.clsAlphaNumTbx1);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Location = new System.Drawing.Point(29, 37);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(454, 147);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Fees";
            // 
            // comButton2
            // 
            this.comButton2.Enabled = false;
            this.comButton2.Location = new System.Drawing.Point(308, 85);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(54, 23);
            this.comButton2.TabIndex = 5;
            this.comButton2.Text = "Delete";
            this.comButton2.UseVisualStyleBackColor = true;
            // 
            // comButton3
            // 
            this.comButton3.BackColor = System.Drawing.Color.Transparent;
            this.comButton3.Location = new System.Drawing.Point(368, 87);
            this.comButton3.Name = "comButton3";
            this.comButton3.Size = new System.Drawing.Size(52, 21);
            this.comButton3.TabIndex = 3;
            this.comButton3.Text = "Clear";
            this.comButton3.UseVisualStyleBackColor = false;
            // 
            // clsGridControl1
            // 
            feesHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            feesHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            feesHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            feesHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            feesHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            feesHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            feesHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clsGridControl1.ColumnHeadersDefaultCellStyle = feesHeaderStyle;
            this.clsGridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clsGridControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            feesCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            feesCellStyle.BackColor = System.Drawing.SystemColors.Window;
            feesCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            feesCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            feesCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            feesCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            feesCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.clsGridControl1.DefaultCellStyle = feesCellStyle;
            this.clsGridControl1.Location = new System.Drawing.Point(17, 19);
        }
    }
}
