/*
 * Styles the grids and fee inputs, sizes the form, then ends initialization and resumes layout.
 */
namespace SM.Forms
{
    partial class frmSetting
    {


        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.clsGridControl1.Location1 = new System.Drawing.Point(0, 0);
            this.clsGridControl1.Name = "clsGridControl1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clsGridControl1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.clsGridControl1.RowHeadersVisible = false;
            this.clsGridControl1.Size = new System.Drawing.Size(185, 112);
            this.clsGridControl1.Size1 = new System.Drawing.Size(0, 0);
            this.clsGridControl1.TabIndex = 0;
            this.clsGridControl1.TabIndex1 = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FeesID";
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Discription";
            this.dataGridViewTextBoxColumn2.HeaderText = "Fees Type";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Amount";
            this.dataGridViewTextBoxColumn3.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // comButton4
            // 
            this.comButton4.BackColor = System.Drawing.Color.Transparent;
            this.comButton4.Location = new System.Drawing.Point(252, 87);
            this.comButton4.Name = "comButton4";
            this.comButton4.Size = new System.Drawing.Size(50, 21);
            this.comButton4.TabIndex = 4;
            this.comButton4.Text = "Save";
            this.comButton4.UseVisualStyleBackColor = false;
            // 
            // clsNumbers1
            // 
            this.clsNumbers1.Location = new System.Drawing.Point(289, 47);
            this.clsNumbers1.MaxLength = 8;
            this.clsNumbers1.Name = "clsNumbers1";
            this.clsNumbers1.Size = new System.Drawing.Size(51, 20);
            this.clsNumbers1.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(220, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Amount :";
            // 
            // clsAlphaNumTbx1
            // 
            this.clsAlphaNumTbx1.Location = new System.Drawing.Point(289, 22);
            this.clsAlphaNumTbx1.MaxLength = 30;
            this.clsAlphaNumTbx1.Name = "clsAlphaNumTbx1";
            this.clsAlphaNumTbx1.Size = new System.Drawing.Size(150, 20);
            this.clsAlphaNumTbx1.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(220, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Fees Type :";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(12, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(431, 13);
            this.label34.TabIndex = 9;
            this.label34.Text = "( Double click to edit )";
            // 
            // comButton5
            // 
            this.comButton5.Enabled = false;
            this.comButton5.Location = new System.Drawing.Point(331, 103);
            this.comButton5.Name = "comButton5";
            this.comButton5.Size = new System.Drawing.Size(54, 23);
            this.comButton5.TabIndex = 5;
            this.comButton5.Text = "Delete";
            this.comButton5.UseVisualStyleBackColor = true;
            // 
            // comButton6
            // 
            this.comButton6.BackColor = System.Drawing.Color.Transparent;
            this.comButton6.Location = new System.Drawing.Point(391, 105);
            this.comButton6.Name = "comButton6";
            this.comButton6.Size = new System.Drawing.Size(52, 21);
            this.comButton6.TabIndex = 3;
            this.comButton6.Text = "Clear";
            this.comButton6.UseVisualStyleBackColor = false;
            // 
            // clsGridControl2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.clsGridControl2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.clsGridControl2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.clsGridControl2.DefaultCellStyle = dataGridViewCellStyle5;
            this.clsGridControl2.EnableHeadersVisualStyles = false;
            this.clsGridControl2.Location = new System.Drawing.Point(17, 38);
            this.clsGridControl2.Location1 = new System.Drawing.Point(0, 0);
            this.clsGridControl2.Name = "clsGridControl2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clsGridControl2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.clsGridControl2.RowHeadersVisible = false;
            this.clsGridControl2.Size = new System.Drawing.Size(185, 254);
            this.clsGridControl2.Size1 = new System.Drawing.Size(0, 0);
            this.clsGridControl2.TabIndex = 0;
            this.clsGridControl2.TabIndex1 = 0;
            // 
            // comButton7
            // 
            this.comButton7.BackColor = System.Drawing.Color.Transparent;
            this.comButton7.Location = new System.Drawing.Point(275, 105);
            this.comButton7.Name = "comButton7";
            this.comButton7.Size = new System.Drawing.Size(50, 21);
            this.comButton7.TabIndex = 4;
            this.comButton7.Text = "Save";
            this.comButton7.UseVisualStyleBackColor = false;
            // 
            // clsAlphaNumTbx2
            // 
            this.clsAlphaNumTbx2.Location = new System.Drawing.Point(274, 62);
            this.clsAlphaNumTbx2.MaxLength = 100;
            this.clsAlphaNumTbx2.Name = "clsAlphaNumTbx2";
            this.clsAlphaNumTbx2.Size = new System.Drawing.Size(169, 20);
            this.clsAlphaNumTbx2.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(208, 65);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(63, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Curriculum :";
            // 
            // clsGridControl3
            // 
            this.clsGridControl3.AllowUserToAddRows = false;
            this.clsGridControl3.AllowUserToDeleteRows = false;
            this.clsGridControl3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clsGridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clsGridControl3.Location = new System.Drawing.Point(3, 16);
            this.clsGridControl3.Location1 = new System.Drawing.Point(0, 0);
            this.clsGridControl3.Name = "clsGridControl3";
            this.clsGridControl3.Size = new System.Drawing.Size(164, 131);
            this.clsGridControl3.Size1 = new System.Drawing.Size(0, 0);
            this.clsGridControl3.TabIndex = 97;
            this.clsGridControl3.TabIndex1 = 0;
            // 
            // frmSetting
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(626, 540);
            this.Controls.Add(this.t);
            this.Controls.Add(this.btnSaveDtFormat);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetting";
            this.Text = "1";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.Resize += new System.EventHandler(this.frmSettings_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.t.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.gbAutoBackupPath.ResumeLayout(false);
            this.gbAutoBackupPath.PerformLayout();
            this.gbPopupReminder.ResumeLayout(false);
            this.gbPopupReminder.PerformLayout();
            this.gbBackup.ResumeLayout(false);
            this.gbBackup.PerformLayout();
            this.tbOptions.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).EndInit();
            this.tbSms.ResumeLayout(false);
            this.tbSms.PerformLayout();
            this.gbSMSSetting.ResumeLayout(false);
            this.gbSMSSetting.PerformLayout();
            this.grpServerSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMSString)).EndInit();
            this.gbGsm.ResumeLayout(false);
            this.gbGsm.PerformLayout();
            this.grpSMSDetails.ResumeLayout(false);
            this.grpSMSDetails.PerformLayout();
            this.tbEmail.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.OtherCharges.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptionalFees)).EndInit();
            this.IssueMaterial.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            this.FingerPrint.ResumeLayout(false);
            this.grpbFngrPrtConf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvFngrPrntConf)).EndInit();
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.PayrollSetup.ResumeLayout(false);
            this.grpbPaySetup.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.grpbPT1.ResumeLayout(false);
            this.grpbPT1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfTax1)).EndInit();
            this.tabGrade.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.gbOtherFeesDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrade)).EndInit();
            this.tabCalendar.ResumeLayout(false);
            this.gbWorkingDays.ResumeLayout(false);
            this.gbWorkingDays.PerformLayout();
            this.gbSetHolidays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendarHolidays)).EndInit();
            this.gbEventDate.ResumeLayout(false);
            this.gbEventDate.PerformLayout();
            this.tabFeeCategory.ResumeLayout(false);
            this.gbFeeCategory.ResumeLayout(false);
            this.gbFeeCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeCategory)).EndInit();
            this.tabICard.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewWatermark)).EndInit();
            this.gbICard.ResumeLayout(false);
            this.gbICard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewFrontICard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewPSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.tabLateFee.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabMessageTemplate.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabBankDetails.ResumeLayout(false);
            this.tabBankDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).EndInit();
            this.gbBank.ResumeLayout(false);
            this.gbBank.PerformLayout();
            this.pnlAccountType.ResumeLayout(false);
            this.pnlAccountType.PerformLayout();
            this.tabCashOpenings.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.gbCashOpenings.ResumeLayout(false);
            this.gbCashOpenings.PerformLayout();
            this.tabAutoSMS.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tpWorkingDays.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.tpExamType.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExamType)).EndInit();
            this.tbInstituteMapping.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tpNoticeTemplate.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoticeTemplate)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
