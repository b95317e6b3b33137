namespace SM.Forms
{
    public partial class frmStudentAdmission
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentAdmission));
            splitContainer2.Panel2.Controls.Add(this.gbMonthlyPayDetails);
            splitContainer2.Panel2.Controls.Add(this.panel6);
            splitContainer2.Panel2.Controls.Add(this.label98);
            splitContainer2.Size = new System.Drawing.Size(631, 510);
            splitContainer2.SplitterDistance = 354;
            splitContainer2.TabIndex = 1;
            // 
            // gbScholarshipDetails
            // 
            this.gbScholarshipDetails.Controls.Add(this.txtAmountSD);
            this.gbScholarshipDetails.Controls.Add(this.label101);
            this.gbScholarshipDetails.Controls.Add(this.label100);
            this.gbScholarshipDetails.Controls.Add(this.pnlStudentScholarship);
            this.gbScholarshipDetails.Controls.Add(this.txtRemarksSD);
            this.gbScholarshipDetails.Controls.Add(this.label97);
            this.gbScholarshipDetails.Controls.Add(this.pictureBox6);
            this.gbScholarshipDetails.Controls.Add(this.label95);
            this.gbScholarshipDetails.Controls.Add(this.lvFeesMonths);
            this.gbScholarshipDetails.Controls.Add(this.label94);
            this.gbScholarshipDetails.Controls.Add(this.dtpScholarshipDate);
            this.gbScholarshipDetails.Controls.Add(this.label96);
            this.gbScholarshipDetails.Controls.Add(this.label102);
            this.gbScholarshipDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbScholarshipDetails.Location = new System.Drawing.Point(0, 0);
            this.gbScholarshipDetails.Name = "gbScholarshipDetails";
            this.gbScholarshipDetails.Size = new System.Drawing.Size(354, 452);
            this.gbScholarshipDetails.TabIndex = 2;
            this.gbScholarshipDetails.TabStop = false;
            this.gbScholarshipDetails.Text = "Student Scholarship Details";
            // 
            // txtAmountSD
            // 
            this.txtAmountSD.Location = new System.Drawing.Point(88, 236);
            this.txtAmountSD.MaxLength = 8;
            this.txtAmountSD.Name = "txtAmountSD";
            this.txtAmountSD.Size = new System.Drawing.Size(70, 20);
            this.txtAmountSD.TabIndex = 174;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.ForeColor = System.Drawing.Color.Red;
            this.label101.Location = new System.Drawing.Point(78, 130);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(11, 13);
            this.label101.TabIndex = 179;
            this.label101.Text = "*";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ForeColor = System.Drawing.Color.Red;
            this.label100.Location = new System.Drawing.Point(2, 97);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(11, 13);
            this.label100.TabIndex = 178;
            this.label100.Text = "*";
            // 
            // pnlStudentScholarship
            // 
            this.pnlStudentScholarship.Controls.Add(this.pnlSearchStudentSD);
            this.pnlStudentScholarship.Controls.Add(this.label93);
            this.pnlStudentScholarship.Controls.Add(this.label92);
            this.pnlStudentScholarship.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStudentScholarship.Location = new System.Drawing.Point(3, 16);
            this.pnlStudentScholarship.Name = "pnlStudentScholarship";
            this.pnlStudentScholarship.Size = new System.Drawing.Size(348, 76);
            this.pnlStudentScholarship.TabIndex = 0;
            // 
            // pnlSearchStudentSD
            // 
            this.pnlSearchStudentSD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchStudentSD.Controls.Add(this.cboStudentNameSD);
            this.pnlSearchStudentSD.Controls.Add(this.pbSearchSD);
            this.pnlSearchStudentSD.Location = new System.Drawing.Point(88, 24);
            this.pnlSearchStudentSD.Name = "pnlSearchStudentSD";
            this.pnlSearchStudentSD.Size = new System.Drawing.Size(206, 21);
            this.pnlSearchStudentSD.TabIndex = 95;
            // 
            // cboStudentNameSD
            // 
            this.cboStudentNameSD.BackColor = System.Drawing.Color.White;
            this.cboStudentNameSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudentNameSD.ForeColor = System.Drawing.Color.Black;
            this.cboStudentNameSD.FormattingEnabled = true;
            this.cboStudentNameSD.Location = new System.Drawing.Point(0, 0);
            this.cboStudentNameSD.Name = "cboStudentNameSD";
            this.cboStudentNameSD.Size = new System.Drawing.Size(188, 21);
            this.cboStudentNameSD.TabIndex = 144;
            this.cboStudentNameSD.SelectedIndexChanged += new System.EventHandler(this.cboStudentNameSD_SelectedIndexChanged);
            // 
            // pbSearchSD
            // 
            this.pbSearchSD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearchSD.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearchSD.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchSD.Image")));
            this.pbSearchSD.Location = new System.Drawing.Point(188, 0);
            this.pbSearchSD.Name = "pbSearchSD";
            this.pbSearchSD.Size = new System.Drawing.Size(18, 21);
            this.pbSearchSD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearchSD.TabIndex = 143;
            this.pbSearchSD.TabStop = false;
            this.pbSearchSD.Click += new System.EventHandler(this.pbSearchSD_Click);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ForeColor = System.Drawing.Color.Red;
            this.label93.Location = new System.Drawing.Point(0, 27);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(11, 13);
            this.label93.TabIndex = 177;
            this.label93.Text = "*";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(7, 28);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(81, 13);
            this.label92.TabIndex = 93;
            this.label92.Text = "Student Name :";
            // 
            // txtRemarksSD
            // 
            this.txtRemarksSD.Location = new System.Drawing.Point(88, 264);
            this.txtRemarksSD.MaxLength = 200;
            this.txtRemarksSD.Multiline = true;
            this.txtRemarksSD.Name = "txtRemarksSD";
            this.txtRemarksSD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarksSD.Size = new System.Drawing.Size(237, 35);
            this.txtRemarksSD.TabIndex = 175;
            // 
            // label97
            // 
            this.label97.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label97.Location = new System.Drawing.Point(10, 278);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(55, 13);
            this.label97.TabIndex = 176;
            this.label97.Text = "Remarks :";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::SM.Properties.Resources.PaidEditable1;
            this.pictureBox6.Location = new System.Drawing.Point(183, 128);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(113, 18);
            this.pictureBox6.TabIndex = 172;
            this.pictureBox6.TabStop = false;
            // 
            // label95
            // 
            this.label95.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label95.Location = new System.Drawing.Point(85, 131);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(102, 13);
            this.label95.TabIndex = 171;
            this.label95.Text = "Scholarship Months :";
            // 
            // lvFeesMonths
            // 
            this.lvFeesMonths.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvFeesMonths.CheckBoxes = true;
            this.lvFeesMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFeesMonths.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvFeesMonths.Location = new System.Drawing.Point(88, 147);
            this.lvFeesMonths.Margin = new System.Windows.Forms.Padding(1);
            this.lvFeesMonths.Name = "lvFeesMonths";
            this.lvFeesMonths.Scrollable = false;
            this.lvFeesMonths.ShowItemToolTips = true;
            this.lvFeesMonths.Size = new System.Drawing.Size(208, 81);
            this.lvFeesMonths.TabIndex = 170;
            this.lvFeesMonths.UseCompatibleStateImageBehavior = false;
            this.lvFeesMonths.View = System.Windows.Forms.View.List;
            this.lvFeesMonths.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvFeesMonths_ItemCheck);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(10, 99);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(50, 16);
            this.label94.TabIndex = 168;
            this.label94.Text = "Date :";
            // 
            // dtpScholarshipDate
            // 
            this.dtpScholarshipDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpScholarshipDate.Location = new System.Drawing.Point(88, 97);
            this.dtpScholarshipDate.Name = "dtpScholarshipDate";
            this.dtpScholarshipDate.Size = new System.Drawing.Size(82, 20);
            this.dtpScholarshipDate.TabIndex = 167;
            // 
            // label96
            // 
            this.label96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label96.Location = new System.Drawing.Point(10, 241);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(71, 13);
            this.label96.TabIndex = 173;
            this.label96.Text = "Amount  :";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ForeColor = System.Drawing.Color.Red;
            this.label102.Location = new System.Drawing.Point(2, 239);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(11, 13);
            this.label102.TabIndex = 180;
            this.label102.Text = "*";
            // 
            // pnlSDBottom
            // 
            this.pnlSDBottom.Controls.Add(this.btnDelete_SD);
            this.pnlSDBottom.Controls.Add(this.btnClear_SD);
            this.pnlSDBottom.Controls.Add(this.btnSave_SD);
            this.pnlSDBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSDBottom.Location = new System.Drawing.Point(0, 452);
            this.pnlSDBottom.Name = "pnlSDBottom";
            this.pnlSDBottom.Size = new System.Drawing.Size(354, 58);
            this.pnlSDBottom.TabIndex = 1;
            // 
            // btnDelete_SD
            // 
            this.btnDelete_SD.Enabled = false;
            this.btnDelete_SD.Location = new System.Drawing.Point(213, 18);
            this.btnDelete_SD.Name = "btnDelete_SD";
            this.btnDelete_SD.Size = new System.Drawing.Size(52, 22);
            this.btnDelete_SD.TabIndex = 6;
            this.btnDelete_SD.Text = "Delete";
            this.btnDelete_SD.UseVisualStyleBackColor = true;
            this.btnDelete_SD.Click += new System.EventHandler(this.btnDelete_SD_Click);
            // 
            // btnClear_SD
            // 
            this.btnClear_SD.Location = new System.Drawing.Point(155, 18);
            this.btnClear_SD.Name = "btnClear_SD";
            this.btnClear_SD.Size = new System.Drawing.Size(52, 22);
            this.btnClear_SD.TabIndex = 5;
            this.btnClear_SD.Text = "Clear";
            this.btnClear_SD.UseVisualStyleBackColor = true;
            this.btnClear_SD.Click += new System.EventHandler(this.btnClear_SD_Click);
            // 
            // btnSave_SD
            // 
            this.btnSave_SD.Location = new System.Drawing.Point(97, 18);
            this.btnSave_SD.Name = "btnSave_SD";
            this.btnSave_SD.Size = new System.Drawing.Size(52, 22);
            this.btnSave_SD.TabIndex = 4;
            this.btnSave_SD.Text = "Save";
            this.btnSave_SD.UseVisualStyleBackColor = true;
            this.btnSave_SD.Click += new System.EventHandler(this.btnSave_SD_Click);
            // 
            // gbMonthlyPayDetails
            // 
            this.gbMonthlyPayDetails.Controls.Add(this.dgvScholarshipDetails);
            this.gbMonthlyPayDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMonthlyPayDetails.Location = new System.Drawing.Point(0, 22);
            this.gbMonthlyPayDetails.Name = "gbMonthlyPayDetails";
            this.gbMonthlyPayDetails.Size = new System.Drawing.Size(273, 430);
            this.gbMonthlyPayDetails.TabIndex = 88;
            this.gbMonthlyPayDetails.TabStop = false;
            this.gbMonthlyPayDetails.Text = "StudentName";
            // 
            // dgvScholarshipDetails
            // 
            this.dgvScholarshipDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScholarshipDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScholarshipId,
            this.SrNo_SD,
            this.StudentName_SD,
            this.DateSD,
            this.AmountSD});
            this.dgvScholarshipDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScholarshipDetails.Location = new System.Drawing.Point(3, 16);
            this.dgvScholarshipDetails.Location1 = new System.Drawing.Point(0, 0);
            this.dgvScholarshipDetails.Name = "dgvScholarshipDetails";
            this.dgvScholarshipDetails.Size = new System.Drawing.Size(267, 411);
            this.dgvScholarshipDetails.Size1 = new System.Drawing.Size(0, 0);
            this.dgvScholarshipDetails.TabIndex = 0;
            this.dgvScholarshipDetails.TabIndex1 = 0;
            this.dgvScholarshipDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScholarshipDetails_CellDoubleClick);
            // 
            // ScholarshipId
            // 
            this.ScholarshipId.DataPropertyName = "ScholarshipId";
            this.ScholarshipId.Frozen = true;
            this.ScholarshipId.HeaderText = "ScholarshipId";
            this.ScholarshipId.Name = "ScholarshipId";
            this.ScholarshipId.Visible = false;
            this.ScholarshipId.Width = 10;
            // 
            // SrNo_SD
            // 
            this.SrNo_SD.DataPropertyName = "srno";
            this.SrNo_SD.Frozen = true;
            this.SrNo_SD.HeaderText = "SrNo";
            this.SrNo_SD.MinimumWidth = 40;
            this.SrNo_SD.Name = "SrNo_SD";
            this.SrNo_SD.ReadOnly = true;
            this.SrNo_SD.Width = 40;
            // 
            // StudentName_SD
            // 
            this.StudentName_SD.DataPropertyName = "StudentName";
            this.StudentName_SD.HeaderText = "Student Name";
            this.StudentName_SD.Name = "StudentName_SD";
            this.StudentName_SD.ReadOnly = true;
            // 
            // DateSD
            // 
            this.DateSD.DataPropertyName = "sDateSD";
            this.DateSD.HeaderText = "Date";
            this.DateSD.MinimumWidth = 40;
            this.DateSD.Name = "DateSD";
            this.DateSD.ReadOnly = true;
            this.DateSD.Width = 70;
            // 
            // AmountSD
            // 
            this.AmountSD.DataPropertyName = "amount";
            this.AmountSD.HeaderText = "Amount";
            this.AmountSD.MinimumWidth = 40;
            this.AmountSD.Name = "AmountSD";
            this.AmountSD.ReadOnly = true;
            this.AmountSD.Width = 60;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtNameSearch_SD);
            this.panel6.Controls.Add(this.pbSearch_SD);
            this.panel6.Controls.Add(this.label99);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(273, 22);
            this.panel6.TabIndex = 87;
            // 
            // txtNameSearch_SD
            // 
            this.txtNameSearch_SD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameSearch_SD.Location = new System.Drawing.Point(43, 0);
            this.txtNameSearch_SD.MaxLength = 20;
            this.txtNameSearch_SD.Name = "txtNameSearch_SD";
            this.txtNameSearch_SD.Size = new System.Drawing.Size(212, 20);
            this.txtNameSearch_SD.TabIndex = 0;
            // 
            // pbSearch_SD
            // 
            this.pbSearch_SD.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearch_SD.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch_SD.Image")));
            this.pbSearch_SD.Location = new System.Drawing.Point(255, 0);
            this.pbSearch_SD.Name = "pbSearch_SD";
            this.pbSearch_SD.Size = new System.Drawing.Size(18, 22);
            this.pbSearch_SD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearch_SD.TabIndex = 159;
            this.pbSearch_SD.TabStop = false;
            this.pbSearch_SD.Click += new System.EventHandler(this.pbSearch_SD_Click);
            // 
            // label99
            // 
            this.label99.Dock = System.Windows.Forms.DockStyle.Left;
            this.label99.Location = new System.Drawing.Point(0, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(43, 22);
            this.label99.TabIndex = 157;
            this.label99.Text = "Name :";
            // 
            // label98
            // 
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label98.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label98.Location = new System.Drawing.Point(0, 452);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(273, 58);
            this.label98.TabIndex = 86;
            this.label98.Text = "(Double Click To Edit/Delete/Receipt)";
            // 
            // ofdDocument
            // 
            this.ofdDocument.FileName = "openFileDialog1";
            this.ofdDocument.Filter = "Image Files(*.BMP;*.JPEG;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPEG;*.JPG;*.GIF;*.PNG";
            // 
            // frmStudentAdmission
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(642, 540);
            this.Controls.Add(this.tcStudentAdmission);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(1430, 0);
            this.Name = "frmStudentAdmission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmStudentRegistrations";
            this.Activated += new System.EventHandler(this.frmStudentAdmission_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStudentAdmission_FormClosing);
            this.Load += new System.EventHandler(this.frmStudentAdmission_Load);
            this.Resize += new System.EventHandler(this.frmStudentAdmission_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlFromEnquiry.ResumeLayout(false);
            this.pnlFromEnquiry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMagn)).EndInit();
            this.tcRegister.ResumeLayout(false);
            this.tpPersonal.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFatherName)).EndInit();
            this.pnlBarcodeImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_snap)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grbFeesStruct.ResumeLayout(false);
            this.grbFeesStruct.PerformLayout();
            this.tpOther.ResumeLayout(false);
            this.tpOther.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.pnlHostelName.ResumeLayout(false);
            this.pnlHostelName.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlCollege.ResumeLayout(false);
            this.pnlCollege.PerformLayout();
            this.gbPreviousSchool.ResumeLayout(false);
            this.gbPreviousSchool.PerformLayout();
            this.pnlNewReligion.ResumeLayout(false);
            this.pnlNewReligion.PerformLayout();
            this.pnlNewCategory.ResumeLayout(false);
            this.pnlNewCategory.PerformLayout();
            this.tpHealth.ResumeLayout(false);
            this.tpHealth.PerformLayout();
            this.pnlTabletsAndAntibiotics.ResumeLayout(false);
            this.pnlTabletsAndAntibiotics.PerformLayout();
            this.pnlTretments.ResumeLayout(false);
            this.pnlTretments.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.pnlHandicap.ResumeLayout(false);
            this.gbHandicapO2.ResumeLayout(false);
            this.gbHandicapO2.PerformLayout();
            this.gbHandicapO1.ResumeLayout(false);
            this.gbHandicapO1.PerformLayout();
            this.pnlEyeSpece.ResumeLayout(false);
            this.pnlEyeSpece.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tcStudentAdmission.ResumeLayout(false);
            this.tabRegister.ResumeLayout(false);
            this.tabICard.ResumeLayout(false);
            this.tabICard.PerformLayout();
            this.gbIdentityCard.ResumeLayout(false);
            this.gbIdentityCard.PerformLayout();
            this.pnlICard.ResumeLayout(false);
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            this.pnlOption.ResumeLayout(false);
            this.pnlOption.PerformLayout();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.gbRegistrationDate.ResumeLayout(false);
            this.gbRegistrationDate.PerformLayout();
            this.gbSettings.ResumeLayout(false);
            this.gbColor.ResumeLayout(false);
            this.gbColor.PerformLayout();
            this.pnlColorICard.ResumeLayout(false);
            this.gbIdType.ResumeLayout(false);
            this.gbIdType.PerformLayout();
            this.gbICardLayout.ResumeLayout(false);
            this.gbICardLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckList)).EndInit();
            this.tabDocument.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlViewImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDocument)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachment)).EndInit();
            this.pnlMiddleTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlSearchStudentDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchDoucment)).EndInit();
            this.pnlAddDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDocumentPreview)).EndInit();
            this.tabTCDetails.ResumeLayout(false);
            this.gbTCDetails.ResumeLayout(false);
            this.gbTCDetails.PerformLayout();
            this.pnlSearchStudentTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchTC)).EndInit();
            this.tabStudSpecific.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherFee)).EndInit();
            this.pnlSearchStudentSF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchSF)).EndInit();
            this.tabScholarshipDetails.ResumeLayout(false);
            this.pnlSDMain.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).EndInit();
            splitContainer2.ResumeLayout(false);
            this.gbScholarshipDetails.ResumeLayout(false);
            this.gbScholarshipDetails.PerformLayout();
            this.pnlStudentScholarship.ResumeLayout(false);
            this.pnlStudentScholarship.PerformLayout();
            this.pnlSearchStudentSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.pnlSDBottom.ResumeLayout(false);
            this.gbMonthlyPayDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScholarshipDetails)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch_SD)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
