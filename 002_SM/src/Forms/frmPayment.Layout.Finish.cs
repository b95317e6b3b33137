/*
 * Sets the last control properties, hooks the form's events, then ends batched layout and
 * initialization for every container.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using SM.Reports;

namespace SM.Forms
{
    public partial class frmPayment:Form
    {

        #region - Designer -
        private void InitializeComponentPart5()
        {
            this.radioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton3.Location = new System.Drawing.Point(200, 48);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(62, 17);
            this.radioButton3.TabIndex = 29;
            this.radioButton3.Text = "Percent";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton4.Location = new System.Drawing.Point(201, 32);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(61, 17);
            this.radioButton4.TabIndex = 28;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Amount";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // comButton10
            // 
            this.comButton10.Location = new System.Drawing.Point(323, 37);
            this.comButton10.Name = "comButton10";
            this.comButton10.Size = new System.Drawing.Size(53, 23);
            this.comButton10.TabIndex = 27;
            this.comButton10.Text = "Apply";
            this.comButton10.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox1.Location = new System.Drawing.Point(8, 186);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(78, 17);
            this.checkBox1.TabIndex = 25;
            this.checkBox1.Text = "By Cheque";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(144, 138);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(76, 20);
            this.dateTimePicker1.TabIndex = 17;
            // 
            // clsNumbers4
            // 
            this.clsNumbers4.Enabled = false;
            this.clsNumbers4.Location = new System.Drawing.Point(144, 39);
            this.clsNumbers4.MaxLength = 5;
            this.clsNumbers4.Name = "clsNumbers4";
            this.clsNumbers4.Size = new System.Drawing.Size(54, 20);
            this.clsNumbers4.TabIndex = 16;
            this.clsNumbers4.Text = "0";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dateTimePicker2);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.clsAlphaNumTbx3);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.clsChar1);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.clsNumbers5);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Location = new System.Drawing.Point(8, 198);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(399, 133);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(101, 108);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(78, 20);
            this.dateTimePicker2.TabIndex = 33;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label39.Location = new System.Drawing.Point(11, 108);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(36, 13);
            this.label39.TabIndex = 32;
            this.label39.Text = "Date :";
            // 
            // clsAlphaNumTbx3
            // 
            this.clsAlphaNumTbx3.Location = new System.Drawing.Point(101, 64);
            this.clsAlphaNumTbx3.MaxLength = 150;
            this.clsAlphaNumTbx3.Multiline = true;
            this.clsAlphaNumTbx3.Name = "clsAlphaNumTbx3";
            this.clsAlphaNumTbx3.Size = new System.Drawing.Size(276, 38);
            this.clsAlphaNumTbx3.TabIndex = 2;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label40.Location = new System.Drawing.Point(11, 71);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(47, 13);
            this.label40.TabIndex = 28;
            this.label40.Text = "Branch :";
            // 
            // clsChar1
            // 
            this.clsChar1.Location = new System.Drawing.Point(101, 39);
            this.clsChar1.MaxLength = 50;
            this.clsChar1.Name = "clsChar1";
            this.clsChar1.Size = new System.Drawing.Size(276, 20);
            this.clsChar1.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label41.Location = new System.Drawing.Point(11, 42);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(69, 13);
            this.label41.TabIndex = 26;
            this.label41.Text = "Bank Name :";
            // 
            // clsNumbers5
            // 
            this.clsNumbers5.Location = new System.Drawing.Point(101, 14);
            this.clsNumbers5.MaxLength = 10;
            this.clsNumbers5.Name = "clsNumbers5";
            this.clsNumbers5.Size = new System.Drawing.Size(141, 20);
            this.clsNumbers5.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label42.Location = new System.Drawing.Point(11, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(90, 13);
            this.label42.TabIndex = 24;
            this.label42.Text = "Cheque Number :";
            // 
            // clsNumbers6
            // 
            this.clsNumbers6.Enabled = false;
            this.clsNumbers6.Location = new System.Drawing.Point(144, 114);
            this.clsNumbers6.Name = "clsNumbers6";
            this.clsNumbers6.Size = new System.Drawing.Size(54, 20);
            this.clsNumbers6.TabIndex = 15;
            this.clsNumbers6.Text = "0";
            // 
            // clsNumbers7
            // 
            this.clsNumbers7.Enabled = false;
            this.clsNumbers7.Location = new System.Drawing.Point(144, 90);
            this.clsNumbers7.Name = "clsNumbers7";
            this.clsNumbers7.Size = new System.Drawing.Size(54, 20);
            this.clsNumbers7.TabIndex = 14;
            this.clsNumbers7.Text = "0";
            // 
            // clsNumbers8
            // 
            this.clsNumbers8.Enabled = false;
            this.clsNumbers8.Location = new System.Drawing.Point(144, 65);
            this.clsNumbers8.Name = "clsNumbers8";
            this.clsNumbers8.Size = new System.Drawing.Size(54, 20);
            this.clsNumbers8.TabIndex = 13;
            this.clsNumbers8.Text = "0";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label43.Location = new System.Drawing.Point(9, 72);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(93, 13);
            this.label43.TabIndex = 8;
            this.label43.Text = "Payment Amount :";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label44.Location = new System.Drawing.Point(9, 142);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(51, 13);
            this.label44.TabIndex = 12;
            this.label44.Text = "Pay Date";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label45.Location = new System.Drawing.Point(9, 96);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 13);
            this.label45.TabIndex = 9;
            this.label45.Text = "Tax  :";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label46.Location = new System.Drawing.Point(9, 45);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(55, 13);
            this.label46.TabIndex = 11;
            this.label46.Text = "Discount :";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label47.Location = new System.Drawing.Point(9, 120);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(97, 13);
            this.label47.TabIndex = 10;
            this.label47.Text = "Total Pay Amount :";
            // 
            // comButton4
            // 
            this.comButton4.Enabled = false;
            this.comButton4.Location = new System.Drawing.Point(272, 474);
            this.comButton4.Name = "comButton4";
            this.comButton4.Size = new System.Drawing.Size(75, 23);
            this.comButton4.TabIndex = 17;
            this.comButton4.Text = "Receipt";
            this.comButton4.UseVisualStyleBackColor = true;
            // 
            // comButton6
            // 
            this.comButton6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comButton6.Location = new System.Drawing.Point(191, 474);
            this.comButton6.Name = "comButton6";
            this.comButton6.Size = new System.Drawing.Size(75, 23);
            this.comButton6.TabIndex = 16;
            this.comButton6.Text = "Close";
            this.comButton6.UseVisualStyleBackColor = true;
            // 
            // comButton7
            // 
            this.comButton7.Location = new System.Drawing.Point(110, 474);
            this.comButton7.Name = "comButton7";
            this.comButton7.Size = new System.Drawing.Size(75, 23);
            this.comButton7.TabIndex = 15;
            this.comButton7.Text = "Clear";
            this.comButton7.UseVisualStyleBackColor = true;
            // 
            // comButton8
            // 
            this.comButton8.Location = new System.Drawing.Point(29, 474);
            this.comButton8.Name = "comButton8";
            this.comButton8.Size = new System.Drawing.Size(75, 23);
            this.comButton8.TabIndex = 14;
            this.comButton8.Text = "Save";
            this.comButton8.UseVisualStyleBackColor = true;
            // 
            // frmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPayment_FormClosing);
            this.Load += new System.EventHandler(this.frmPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayment_KeyDown_1);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPayment_KeyPress);
            this.Resize += new System.EventHandler(this.frmPayment_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabMonthlyPayment.ResumeLayout(false);
            this.grpbMonthlyPay.ResumeLayout(false);
            this.grpbMonthlyPay.PerformLayout();
            this.gbMonthlyPayDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthlyDetails)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingMP)).EndInit();
            this.pnlSearchStudNmMonthly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchStudNmMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlReferenceNo.ResumeLayout(false);
            this.pnlReferenceNo.PerformLayout();
            this.gbChequeDD_Monthly.ResumeLayout(false);
            this.gbChequeDD_Monthly.PerformLayout();
            this.tabOtherFees.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbOtherFeesDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherFeesDetails)).EndInit();
            this.pnlSearchOtherFees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingOF)).EndInit();
            this.pnlSearchStudNmOtherFees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStudNmOtherFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherFees)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.gbChequeDD_OtherFees.ResumeLayout(false);
            this.gbChequeDD_OtherFees.PerformLayout();
            this.tabInstallment.ResumeLayout(false);
            this.tcInstallmentPayment.ResumeLayout(false);
            this.tpPayInstallment.ResumeLayout(false);
            this.gbPIInstallment.ResumeLayout(false);
            this.gbPIInstallment.PerformLayout();
            this.gbPIPaymentDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPIPaymentDetails)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingPI)).EndInit();
            this.pnlPISummary.ResumeLayout(false);
            this.pnlPIPaidLables.ResumeLayout(false);
            this.pnlPISearchStudentName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPISearchStudentName)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPIInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPICurrentInstallment)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.gbPIChequeDetails.ResumeLayout(false);
            this.gbPIChequeDetails.PerformLayout();
            this.tpCreateInstallment.ResumeLayout(false);
            this.gbScheduleInstallment.ResumeLayout(false);
            this.gbScheduleInstallment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiblingSI)).EndInit();
            this.pnlSISetInstallments.ResumeLayout(false);
            this.pnlSISetInstallments.PerformLayout();
            this.pnlSIDiscount.ResumeLayout(false);
            this.pnlSIDiscount.PerformLayout();
            this.pnlSIMiddle.ResumeLayout(false);
            this.pnlSIMiddle.PerformLayout();
            this.pnlSIBottom.ResumeLayout(false);
            this.pnlSISearchStudentName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSISearchStudName)).EndInit();
            this.tabRefund.ResumeLayout(false);
            this.gbRefund.ResumeLayout(false);
            this.gbRefund.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.pnlSearchStudNmRefund.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStudNmSearchRefund)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.gbChequeDD_Refund.ResumeLayout(false);
            this.gbChequeDD_Refund.PerformLayout();
            this.pnlChequeNoRefund.ResumeLayout(false);
            this.pnlChequeNoRefund.PerformLayout();
            this.gbRefundDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefundDetails)).EndInit();
            this.tabFeeDeposits.ResumeLayout(false);
            this.gbFeeDeposits.ResumeLayout(false);
            this.gbFeeDeposits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.tabPaymentProcessing.ResumeLayout(false);
            this.gbPaymentProcessing.ResumeLayout(false);
            this.gbPaymentProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlipPreview)).EndInit();
            this.tabBouncedCheque.ResumeLayout(false);
            this.gbBouncedCheques.ResumeLayout(false);
            this.gbBouncedCheques.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChequeBounce)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
