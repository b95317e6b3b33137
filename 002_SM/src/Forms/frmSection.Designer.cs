namespace SM.Forms
{
    partial class frmSection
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPromoteStudent = new SM.UserComponents.ComButton(this.components);
            this.btnAssignRollNo = new SM.UserComponents.ComButton(this.components);
            this.lstAvalSectionList = new SM.UserComponents.ComLstControl(this.components);
            this.txtSectionName = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.txtRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRoomNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtStudentCapacity = new SM.UserComponents.ClsNumbers(this.components);
            this.lblRoomNo = new System.Windows.Forms.Label();
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.btnDeleteSection = new SM.UserComponents.ComButton(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnNew = new SM.UserComponents.ComButton(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstSuggested = new SM.UserComponents.ComLstControl(this.components);
            this.lblShowSectionStud = new System.Windows.Forms.Label();
            this.lblShowSuggStud = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDelete = new SM.UserComponents.ComButton(this.components);
            this.btnAdd = new SM.UserComponents.ComButton(this.components);
            this.lstAlloted = new SM.UserComponents.ComLstControl(this.components);
            this.btnNewInstructor = new SM.UserComponents.ComButton(this.components);
            this.CmbInstuctor = new SM.UserComponents.ClsComboBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lblBatchCapacity = new System.Windows.Forms.Label();
            this.msToTime = new System.Windows.Forms.MaskedTextBox();
            this.msFromTime = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlToAMPM = new SM.UserComponents.ClsComboBox(this.components);
            this.ddlFromAMPM = new SM.UserComponents.ClsComboBox(this.components);
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 539);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(212, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Section Allotment";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPromoteStudent);
            this.groupBox1.Controls.Add(this.btnAssignRollNo);
            this.groupBox1.Controls.Add(this.lstAvalSectionList);
            this.groupBox1.Controls.Add(this.txtSectionName);
            this.groupBox1.Controls.Add(this.cboSection);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.lblRemarks);
            this.groupBox1.Controls.Add(this.txtRoomNo);
            this.groupBox1.Controls.Add(this.txtStudentCapacity);
            this.groupBox1.Controls.Add(this.lblRoomNo);
            this.groupBox1.Controls.Add(this.cboClass);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnDeleteSection);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnNew);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnNewInstructor);
            this.groupBox1.Controls.Add(this.CmbInstuctor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblBatchCapacity);
            this.groupBox1.Location = new System.Drawing.Point(12, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 497);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Section Details";
            // 
            // btnPromoteStudent
            // 
            this.btnPromoteStudent.Location = new System.Drawing.Point(467, 466);
            this.btnPromoteStudent.Name = "btnPromoteStudent";
            this.btnPromoteStudent.Size = new System.Drawing.Size(68, 23);
            this.btnPromoteStudent.TabIndex = 96;
            this.btnPromoteStudent.Text = "Promote Students";
            this.btnPromoteStudent.UseVisualStyleBackColor = true;
            this.btnPromoteStudent.Visible = false;
            this.btnPromoteStudent.Click += new System.EventHandler(this.btnPromoteStudent_Click);
            // 
            // btnAssignRollNo
            // 
            this.btnAssignRollNo.Location = new System.Drawing.Point(420, 466);
            this.btnAssignRollNo.Name = "btnAssignRollNo";
            this.btnAssignRollNo.Size = new System.Drawing.Size(41, 23);
            this.btnAssignRollNo.TabIndex = 94;
            this.btnAssignRollNo.Text = "Assign Roll No.";
            this.btnAssignRollNo.UseVisualStyleBackColor = true;
            this.btnAssignRollNo.Visible = false;
            this.btnAssignRollNo.Click += new System.EventHandler(this.btnAssignRollNo_Click);
            // 
            // lstAvalSectionList
            // 
            this.lstAvalSectionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstAvalSectionList.FullRowSelect = true;
            this.lstAvalSectionList.Location = new System.Drawing.Point(355, 10);
            this.lstAvalSectionList.Name = "lstAvalSectionList";
            this.lstAvalSectionList.Size = new System.Drawing.Size(184, 82);
            this.lstAvalSectionList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstAvalSectionList.TabIndex = 93;
            this.lstAvalSectionList.TileSize = new System.Drawing.Size(170, 20);
            this.lstAvalSectionList.UseCompatibleStateImageBehavior = false;
            this.lstAvalSectionList.Visible = false;
            // 
            // txtSectionName
            // 
            this.txtSectionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSectionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSectionName.ForeColor = System.Drawing.Color.Black;
            this.txtSectionName.Location = new System.Drawing.Point(297, 20);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Size = new System.Drawing.Size(52, 16);
            this.txtSectionName.TabIndex = 92;
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Items.AddRange(new object[] {
            "Select",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.cboSection.Location = new System.Drawing.Point(192, 17);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(46, 21);
            this.cboSection.TabIndex = 91;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(76, 429);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(451, 33);
            this.txtRemarks.TabIndex = 90;
            // 
            // lblRemarks
            // 
            this.lblRemarks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemarks.Location = new System.Drawing.Point(15, 429);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(55, 13);
            this.lblRemarks.TabIndex = 89;
            this.lblRemarks.Text = "Remarks :";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.Location = new System.Drawing.Point(224, 69);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(71, 20);
            this.txtRoomNo.TabIndex = 6;
            // 
            // txtStudentCapacity
            // 
            this.txtStudentCapacity.Location = new System.Drawing.Point(114, 69);
            this.txtStudentCapacity.MaxLength = 3;
            this.txtStudentCapacity.Name = "txtStudentCapacity";
            this.txtStudentCapacity.Size = new System.Drawing.Size(35, 20);
            this.txtStudentCapacity.TabIndex = 5;
            this.txtStudentCapacity.Text = "0";
            // 
            // lblRoomNo
            // 
            this.lblRoomNo.Location = new System.Drawing.Point(165, 72);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new System.Drawing.Size(61, 13);
            this.lblRoomNo.TabIndex = 22;
            this.lblRoomNo.Text = "Room No. :";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(114, 17);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(73, 21);
            this.cboClass.TabIndex = 0;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Class :";
            // 
            // btnDeleteSection
            // 
            this.btnDeleteSection.Location = new System.Drawing.Point(332, 466);
            this.btnDeleteSection.Name = "btnDeleteSection";
            this.btnDeleteSection.Size = new System.Drawing.Size(56, 23);
            this.btnDeleteSection.TabIndex = 15;
            this.btnDeleteSection.Text = "Delete Section";
            this.btnDeleteSection.UseVisualStyleBackColor = true;
            this.btnDeleteSection.Visible = false;
            this.btnDeleteSection.Click += new System.EventHandler(this.btnDeleteSection_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(246, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Section :";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(273, 466);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(215, 466);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(52, 23);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(157, 466);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(52, 23);
            this.btnNew.TabIndex = 12;
            this.btnNew.Text = "Save";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstSuggested);
            this.groupBox2.Controls.Add(this.lblShowSectionStud);
            this.groupBox2.Controls.Add(this.lblShowSuggStud);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.lstAlloted);
            this.groupBox2.Location = new System.Drawing.Point(9, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(530, 332);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Section Student";
            // 
            // lstSuggested
            // 
            this.lstSuggested.Location = new System.Drawing.Point(9, 32);
            this.lstSuggested.Name = "lstSuggested";
            this.lstSuggested.Size = new System.Drawing.Size(223, 292);
            this.lstSuggested.TabIndex = 7;
            this.lstSuggested.UseCompatibleStateImageBehavior = false;
            this.lstSuggested.View = System.Windows.Forms.View.List;
            // 
            // lblShowSectionStud
            // 
            this.lblShowSectionStud.AutoSize = true;
            this.lblShowSectionStud.Location = new System.Drawing.Point(434, 15);
            this.lblShowSectionStud.Name = "lblShowSectionStud";
            this.lblShowSectionStud.Size = new System.Drawing.Size(41, 13);
            this.lblShowSectionStud.TabIndex = 8;
            this.lblShowSectionStud.Text = "label12";
            this.lblShowSectionStud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShowSuggStud
            // 
            this.lblShowSuggStud.AutoSize = true;
            this.lblShowSuggStud.Location = new System.Drawing.Point(108, 15);
            this.lblShowSuggStud.Name = "lblShowSuggStud";
            this.lblShowSuggStud.Size = new System.Drawing.Size(41, 13);
            this.lblShowSuggStud.TabIndex = 7;
            this.lblShowSuggStud.Text = "label11";
            this.lblShowSuggStud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Suggested Students";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(308, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "List of students in section";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(245, 115);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(39, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "<<";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(245, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(39, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = ">>";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstAlloted
            // 
            this.lstAlloted.FullRowSelect = true;
            this.lstAlloted.Location = new System.Drawing.Point(297, 32);
            this.lstAlloted.Name = "lstAlloted";
            this.lstAlloted.Size = new System.Drawing.Size(223, 292);
            this.lstAlloted.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstAlloted.TabIndex = 9;
            this.lstAlloted.TileSize = new System.Drawing.Size(170, 20);
            this.lstAlloted.UseCompatibleStateImageBehavior = false;
            this.lstAlloted.SelectedIndexChanged += new System.EventHandler(this.lstAlloted_SelectedIndexChanged);
            // 
            // btnNewInstructor
            // 
            this.btnNewInstructor.BackColor = System.Drawing.Color.Transparent;
            this.btnNewInstructor.Location = new System.Drawing.Point(297, 44);
            this.btnNewInstructor.Name = "btnNewInstructor";
            this.btnNewInstructor.Size = new System.Drawing.Size(52, 19);
            this.btnNewInstructor.TabIndex = 4;
            this.btnNewInstructor.Text = "New";
            this.btnNewInstructor.UseVisualStyleBackColor = false;
            this.btnNewInstructor.Click += new System.EventHandler(this.btnNewInstructor_Click);
            // 
            // CmbInstuctor
            // 
            this.CmbInstuctor.FormattingEnabled = true;
            this.CmbInstuctor.Location = new System.Drawing.Point(114, 44);
            this.CmbInstuctor.Name = "CmbInstuctor";
            this.CmbInstuctor.Size = new System.Drawing.Size(181, 21);
            this.CmbInstuctor.TabIndex = 3;
            this.CmbInstuctor.SelectedIndexChanged += new System.EventHandler(this.CmbInstuctor_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Class Teacher  :";
            // 
            // lblBatchCapacity
            // 
            this.lblBatchCapacity.Location = new System.Drawing.Point(20, 72);
            this.lblBatchCapacity.Name = "lblBatchCapacity";
            this.lblBatchCapacity.Size = new System.Drawing.Size(98, 13);
            this.lblBatchCapacity.TabIndex = 21;
            this.lblBatchCapacity.Text = "Student Capacity :";
            // 
            // msToTime
            // 
            this.msToTime.Location = new System.Drawing.Point(587, 183);
            this.msToTime.Mask = "90:00";
            this.msToTime.Name = "msToTime";
            this.msToTime.Size = new System.Drawing.Size(36, 20);
            this.msToTime.TabIndex = 7;
            this.msToTime.ValidatingType = typeof(System.DateTime);
            this.msToTime.Visible = false;
            // 
            // msFromTime
            // 
            this.msFromTime.Location = new System.Drawing.Point(587, 151);
            this.msFromTime.Mask = "90:00";
            this.msFromTime.Name = "msFromTime";
            this.msFromTime.Size = new System.Drawing.Size(34, 20);
            this.msFromTime.TabIndex = 5;
            this.msFromTime.ValidatingType = typeof(System.DateTime);
            this.msFromTime.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(566, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "To";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(584, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Batch Time :";
            this.label5.Visible = false;
            // 
            // ddlToAMPM
            // 
            this.ddlToAMPM.FormattingEnabled = true;
            this.ddlToAMPM.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.ddlToAMPM.Location = new System.Drawing.Point(632, 183);
            this.ddlToAMPM.Name = "ddlToAMPM";
            this.ddlToAMPM.Size = new System.Drawing.Size(48, 21);
            this.ddlToAMPM.TabIndex = 8;
            this.ddlToAMPM.Visible = false;
            // 
            // ddlFromAMPM
            // 
            this.ddlFromAMPM.FormattingEnabled = true;
            this.ddlFromAMPM.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.ddlFromAMPM.Location = new System.Drawing.Point(628, 151);
            this.ddlFromAMPM.Name = "ddlFromAMPM";
            this.ddlFromAMPM.Size = new System.Drawing.Size(47, 21);
            this.ddlFromAMPM.TabIndex = 6;
            this.ddlFromAMPM.Visible = false;
            // 
            // frmSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ddlToAMPM);
            this.Controls.Add(this.msToTime);
            this.Controls.Add(this.msFromTime);
            this.Controls.Add(this.ddlFromAMPM);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmBatch";
            this.Activated += new System.EventHandler(this.frmBatch_Activated);
            this.Deactivate += new System.EventHandler(this.frmBatch_Deactivate);
            this.Load += new System.EventHandler(this.frmSection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBatch_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSection_KeyPress);
            this.Resize += new System.EventHandler(this.frmSection_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.ClsComboBox CmbInstuctor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private SM.UserComponents.ComButton btnNewInstructor;
        private SM.UserComponents.ComButton btnDelete;
        private SM.UserComponents.ComButton btnAdd;
        private SM.UserComponents.ComLstControl lstAlloted;
        private SM.UserComponents.ComButton btnCancel;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnNew;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private SM.UserComponents.ClsComboBox ddlToAMPM;
        private SM.UserComponents.ClsComboBox ddlFromAMPM;
        private System.Windows.Forms.MaskedTextBox msToTime;
        private System.Windows.Forms.MaskedTextBox msFromTime;
        private SM.UserComponents.ComButton btnDeleteSection;
        private SM.UserComponents.ClsComboBox cboClass;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblBatchCapacity;
        private System.Windows.Forms.Label lblRoomNo;
        private SM.UserComponents.ClsNumbers txtStudentCapacity;
        private SM.UserComponents.clsAlphaNumTbx txtRoomNo;
        private System.Windows.Forms.Label lblShowSectionStud;
        private System.Windows.Forms.Label lblShowSuggStud;
        private SM.UserComponents.ComLstControl lstSuggested;
        private System.Windows.Forms.Label lblRemarks;
        private SM.UserComponents.clsAlphaNumTbx txtRemarks;
        private SM.UserComponents.ClsComboBox cboSection;
        private System.Windows.Forms.Label txtSectionName;
        private SM.UserComponents.ComLstControl lstAvalSectionList;
        private SM.UserComponents.ComButton btnAssignRollNo;
        private SM.UserComponents.ComButton btnPromoteStudent;
    }
}
