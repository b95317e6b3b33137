namespace SM.Forms
{
    partial class frmStudentAdmission
    {
        void InitializeComponentPart2() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM.Forms.frmStudentAdmission));
            this.txtF_MName.MaxLength = 25;
            this.txtF_MName.Name = "txtF_MName";
            this.txtF_MName.Size = new System.Drawing.Size(90, 20);
            this.txtF_MName.TabIndex = 9;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(2, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "Adm./GR. No :";
            this.txtF_LName.Enabled = false;
            this.txtF_LName.Location = new System.Drawing.Point(244, 79);
            this.txtF_LName.MaxLength = 25;
            this.txtF_LName.Name = "txtF_LName";
            this.txtF_LName.Size = new System.Drawing.Size(115, 20);
            this.txtF_LName.TabIndex = 10;
            this.txtF_FName.Location = new System.Drawing.Point(52, 79);
            this.txtF_FName.MaxLength = 25;
            this.txtF_FName.Name = "txtF_FName";
            this.txtF_FName.ReadOnly = true;
            this.txtF_FName.Size = new System.Drawing.Size(79, 20);
            this.txtF_FName.TabIndex = 8;
            this.txtF_FName.Click += new System.EventHandler(this.txtF_FName_Click);
            this.lblLNameMF.AutoSize = true;
            this.lblLNameMF.ForeColor = System.Drawing.Color.Red;
            this.lblLNameMF.Location = new System.Drawing.Point(281, 41);
            this.lblLNameMF.Name = "lblLNameMF";
            this.lblLNameMF.Size = new System.Drawing.Size(11, 13);
            this.lblLNameMF.TabIndex = 93;
            this.lblLNameMF.Text = "*";
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(367, 135);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "Add Photo";
            this.label33.Click += new System.EventHandler(this.label33_Click);
            this.label33.MouseLeave += new System.EventHandler(this.label33_MouseLeave);
            this.label33.MouseHover += new System.EventHandler(this.label33_MouseHover);
            this.pb_snap.BackColor = System.Drawing.Color.Gainsboro;
            this.pb_snap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_snap.Image = ((System.Drawing.Image)(resources.GetObject("pb_snap.Image")));
            this.pb_snap.Location = new System.Drawing.Point(367, 57);
            this.pb_snap.Name = "pb_snap";
            this.pb_snap.Size = new System.Drawing.Size(50, 74);
            this.pb_snap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_snap.TabIndex = 91;
            this.pb_snap.TabStop = false;
            this.dtJoining.CustomFormat = "";
            this.dtJoining.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtJoining.Location = new System.Drawing.Point(243, 16);
            this.dtJoining.Name = "dtJoining";
            this.dtJoining.Size = new System.Drawing.Size(82, 20);
            this.dtJoining.TabIndex = 3;
            this.dtJoining.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            this.dtJoining.Leave += new System.EventHandler(this.dtJoining_Leave);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(192, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "Adm. Date :";
            this.dtpDOB.CustomFormat = "";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDOB.Location = new System.Drawing.Point(233, 233);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new System.Drawing.Size(82, 20);
            this.dtpDOB.TabIndex = 23;
            this.dtpDOB.Value = new System.DateTime(2009, 12, 14, 0, 0, 0, 0);
            this.dtpDOB.Leave += new System.EventHandler(this.txtDOB_Leave);
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(77, 43);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 13);
            this.lblMark.TabIndex = 3;
            this.lblMark.Text = "*";
            this.txtAddress.Location = new System.Drawing.Point(52, 125);
            this.txtAddress.MaxLength = 250;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(307, 26);
            this.txtAddress.TabIndex = 14;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.lblFatherEmailMF);
            this.groupBox3.Controls.Add(this.lblFatherMobileMF);
            this.groupBox3.Controls.Add(this.txtMMob);
            this.groupBox3.Controls.Add(this.txtFMob);
            this.groupBox3.Controls.Add(this.txtContactNo);
            this.groupBox3.Controls.Add(this.txtHomeNo);
            this.groupBox3.Controls.Add(this.txtReference);
            this.groupBox3.Controls.Add(this.txtEMail);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.lblPernlContMark);
            this.groupBox3.Location = new System.Drawing.Point(6, 277);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(414, 75);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Contact Information";
            this.lblFatherEmailMF.AutoSize = true;
            this.lblFatherEmailMF.ForeColor = System.Drawing.Color.Red;
            this.lblFatherEmailMF.Location = new System.Drawing.Point(1, 52);
            this.lblFatherEmailMF.Name = "lblFatherEmailMF";
            this.lblFatherEmailMF.Size = new System.Drawing.Size(11, 13);
            this.lblFatherEmailMF.TabIndex = 8;
            this.lblFatherEmailMF.Text = "*";
            this.lblFatherMobileMF.AutoSize = true;
            this.lblFatherMobileMF.ForeColor = System.Drawing.Color.Red;
            this.lblFatherMobileMF.Location = new System.Drawing.Point(1, 30);
            this.lblFatherMobileMF.Name = "lblFatherMobileMF";
            this.lblFatherMobileMF.Size = new System.Drawing.Size(11, 13);
            this.lblFatherMobileMF.TabIndex = 4;
            this.lblFatherMobileMF.Text = "*";
            this.txtMMob.Enabled = false;
            this.txtMMob.Location = new System.Drawing.Point(299, 30);
            this.txtMMob.MaxLength = 20;
            this.txtMMob.Name = "txtMMob";
            this.txtMMob.Size = new System.Drawing.Size(110, 20);
            this.txtMMob.TabIndex = 3;
            this.txtFMob.Enabled = false;
            this.txtFMob.Location = new System.Drawing.Point(106, 30);
            this.txtFMob.MaxLength = 20;
            this.txtFMob.Name = "txtFMob";
            this.txtFMob.Size = new System.Drawing.Size(105, 20);
            this.txtFMob.TabIndex = 2;
            this.txtContactNo.Location = new System.Drawing.Point(106, 8);
            this.txtContactNo.MaxLength = 20;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(105, 20);
            this.txtContactNo.TabIndex = 0;
            this.txtHomeNo.Location = new System.Drawing.Point(299, 8);
            this.txtHomeNo.MaxLength = 15;
            this.txtHomeNo.Name = "txtHomeNo";
            this.txtHomeNo.Size = new System.Drawing.Size(110, 20);
            this.txtHomeNo.TabIndex = 1;
            this.txtHomeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHomeNo_KeyPress);
            this.txtReference.Location = new System.Drawing.Point(261, 52);
            this.txtReference.MaxLength = 99;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(148, 20);
            this.txtReference.TabIndex = 5;
            this.txtEMail.Enabled = false;
            this.txtEMail.Location = new System.Drawing.Point(64, 52);
            this.txtEMail.MaxLength = 50;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(147, 20);
            this.txtEMail.TabIndex = 4;
            this.txtEMail.Leave += new System.EventHandler(this.txtEMail_Leave);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Email Id :";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(215, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Land Line No.:";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(215, 54);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 13);
            this.label29.TabIndex = 10;
            this.label29.Text = "Reference :";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(215, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Mother\'s Mobile :";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Father\'s Mobile :";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Personal Contact :";
            this.lblPernlContMark.AutoSize = true;
            this.lblPernlContMark.ForeColor = System.Drawing.Color.Red;
            this.lblPernlContMark.Location = new System.Drawing.Point(1, 8);
            this.lblPernlContMark.Name = "lblPernlContMark";
            this.lblPernlContMark.Size = new System.Drawing.Size(11, 13);
            this.lblPernlContMark.TabIndex = 92;
            this.lblPernlContMark.Text = "*";
            this.lblPernlContMark.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 26);
            this.label8.TabIndex = 12;
            this.label8.Text = "Permanent\r\nAddress :";
            // 
            // rdoFemail
            // 
            this.rdoFemail.AutoSize = true;
            this.rdoFemail.Location = new System.Drawing.Point(99, 232);
            this.rdoFemail.Name = "rdoFemail";
            this.rdoFemail.Size = new System.Drawing.Size(59, 17);
            this.rdoFemail.TabIndex = 22;
            this.rdoFemail.TabStop = true;
            this.rdoFemail.Text = "Female";
            this.rdoFemail.UseVisualStyleBackColor = true;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(196, 234);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(36, 13);
            this.label107.TabIndex = 80;
            this.label107.Text = "DOB :";
            // 
            // rdoMail
            // 
            this.rdoMail.AutoSize = true;
            this.rdoMail.Location = new System.Drawing.Point(53, 232);
            this.rdoMail.Name = "rdoMail";
            this.rdoMail.Size = new System.Drawing.Size(48, 17);
            this.rdoMail.TabIndex = 21;
            this.rdoMail.TabStop = true;
            this.rdoMail.Text = "Male";
            this.rdoMail.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(4, 234);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 13);
            this.label46.TabIndex = 7;
            this.label46.Text = "Gender :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 80;
            this.label7.Text = "DOB :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Gender :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(84, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "First";
            this.txtLName.Location = new System.Drawing.Point(244, 57);
            this.txtLName.MaxLength = 25;
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(115, 20);
            this.txtLName.TabIndex = 7;
            this.txtLName.Leave += new System.EventHandler(this.txtLName_Leave);
            this.txtMName.Location = new System.Drawing.Point(145, 57);
            this.txtMName.MaxLength = 25;
            this.txtMName.Name = "txtMName";
            this.txtMName.Size = new System.Drawing.Size(90, 20);
            this.txtMName.TabIndex = 6;
            this.txtMName.Leave += new System.EventHandler(this.txtMName_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Name :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 81);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(43, 13);
            this.label38.TabIndex = 112;
            this.label38.Text = "Father :";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(192, 191);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 13);
            this.label40.TabIndex = 114;
            this.label40.Text = "State :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "City :";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cboAS_StartMonth);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.cboMedium);
            this.groupBox5.Controls.Add(this.label81);
            this.groupBox5.Controls.Add(this.cboClass);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label85);
            this.groupBox5.Controls.Add(this.lstSubjectO);
            this.groupBox5.Controls.Add(this.lstSubjectC);
            this.groupBox5.Controls.Add(this.lblSubjects);
            this.groupBox5.Controls.Add(this.grbFeesStruct);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(171, 383);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // cboAS_StartMonth
            // 
            this.cboAS_StartMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAS_StartMonth.FormattingEnabled = true;
            this.cboAS_StartMonth.Location = new System.Drawing.Point(99, 138);
            this.cboAS_StartMonth.Name = "cboAS_StartMonth";
            this.cboAS_StartMonth.Size = new System.Drawing.Size(70, 21);
            this.cboAS_StartMonth.TabIndex = 143;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(2, 143);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(127, 13);
            this.label28.TabIndex = 144;
            this.label28.Text = "Tuition Fees Start Month :";
            // 
            // cboMedium
            // 
            this.cboMedium.FormattingEnabled = true;
            this.cboMedium.Location = new System.Drawing.Point(125, 7);
            this.cboMedium.Name = "cboMedium";
            this.cboMedium.Size = new System.Drawing.Size(45, 21);
            this.cboMedium.TabIndex = 1;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(88, 11);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(50, 13);
            this.label81.TabIndex = 142;
            this.label81.Text = "Medium :";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(29, 7);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(59, 21);
            this.cboClass.TabIndex = 0;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 103;
            this.label16.Text = "Class :";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.Red;
            this.label85.Location = new System.Drawing.Point(-1, 6);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(11, 13);
            this.label85.TabIndex = 140;
            this.label85.Text = "*";
            // 
            // lstSubjectO
            // 
            this.lstSubjectO.CheckBoxes = true;
            this.lstSubjectO.Location = new System.Drawing.Point(5, 288);
            this.lstSubjectO.Name = "lstSubjectO";
            this.lstSubjectO.ShowItemToolTips = true;
            this.lstSubjectO.Size = new System.Drawing.Size(162, 92);
            this.lstSubjectO.TabIndex = 3;
            this.lstSubjectO.UseCompatibleStateImageBehavior = false;
            this.lstSubjectO.View = System.Windows.Forms.View.Details;
            // 
            // lstSubjectC
            // 
            this.lstSubjectC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstSubjectC.Location = new System.Drawing.Point(5, 177);
            this.lstSubjectC.Name = "lstSubjectC";
            this.lstSubjectC.ShowItemToolTips = true;
            this.lstSubjectC.Size = new System.Drawing.Size(163, 108);
            this.lstSubjectC.TabIndex = 2;
            this.lstSubjectC.UseCompatibleStateImageBehavior = false;
            this.lstSubjectC.View = System.Windows.Forms.View.Details;
            // 
            // lblSubjects
            // 
            this.lblSubjects.AutoSize = true;
            this.lblSubjects.Location = new System.Drawing.Point(4, 161);
            this.lblSubjects.Name = "lblSubjects";
            this.lblSubjects.Size = new System.Drawing.Size(54, 13);
            this.lblSubjects.TabIndex = 105;
            this.lblSubjects.Text = "Subjects :";
            // 
            // grbFeesStruct
            // 
            this.grbFeesStruct.Controls.Add(this.txtTotalMonthlyAmt);
            this.grbFeesStruct.Controls.Add(this.txtMonthlyTaxAmt);
            this.grbFeesStruct.Controls.Add(this.lblMonthlyTax);
            this.grbFeesStruct.Controls.Add(this.label18);
            this.grbFeesStruct.Controls.Add(this.txtTotalAmount);
            this.grbFeesStruct.Controls.Add(this.lblTax);
            this.grbFeesStruct.Controls.Add(this.txtTaxAmount);
            this.grbFeesStruct.Controls.Add(this.MonthlyCourseFees);
            this.grbFeesStruct.Controls.Add(this.txtMonthlyFees);
            this.grbFeesStruct.Controls.Add(this.label21);
            this.grbFeesStruct.Controls.Add(this.lblFees);
            this.grbFeesStruct.Controls.Add(this.label23);
            this.grbFeesStruct.Location = new System.Drawing.Point(5, 27);
            this.grbFeesStruct.Name = "grbFeesStruct";
            this.grbFeesStruct.Size = new System.Drawing.Size(163, 110);
            this.grbFeesStruct.TabIndex = 1;
            this.grbFeesStruct.TabStop = false;
            this.grbFeesStruct.Text = "Fees Structure";
            // 
            // txtTotalMonthlyAmt
            // 
            this.txtTotalMonthlyAmt.AutoSize = true;
            this.txtTotalMonthlyAmt.Location = new System.Drawing.Point(109, 93);
            this.txtTotalMonthlyAmt.Name = "txtTotalMonthlyAmt";
            this.txtTotalMonthlyAmt.Size = new System.Drawing.Size(13, 13);
            this.txtTotalMonthlyAmt.TabIndex = 34;
            this.txtTotalMonthlyAmt.Text = "0";
            // 
            // txtMonthlyTaxAmt
            // 
            this.txtMonthlyTaxAmt.AutoSize = true;
            this.txtMonthlyTaxAmt.Location = new System.Drawing.Point(109, 78);
            this.txtMonthlyTaxAmt.Name = "txtMonthlyTaxAmt";
            this.txtMonthlyTaxAmt.Size = new System.Drawing.Size(13, 13);
            this.txtMonthlyTaxAmt.TabIndex = 33;
            this.txtMonthlyTaxAmt.Text = "0";
            // 
            // lblMonthlyTax
            // 
            this.lblMonthlyTax.AutoSize = true;
            this.lblMonthlyTax.Location = new System.Drawing.Point(6, 78);
            this.lblMonthlyTax.Name = "lblMonthlyTax";
            this.lblMonthlyTax.Size = new System.Drawing.Size(55, 13);
            this.lblMonthlyTax.TabIndex = 32;
            this.lblMonthlyTax.Text = "TotalTax :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = "Total Fees :";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.AutoSize = true;
            this.txtTotalAmount.Location = new System.Drawing.Point(109, 47);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(13, 13);
            this.txtTotalAmount.TabIndex = 28;
            this.txtTotalAmount.Text = "0";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(6, 32);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(49, 13);
            this.lblTax.TabIndex = 15;
            this.lblTax.Text = "TotalTax";
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.AutoSize = true;
            this.txtTaxAmount.Location = new System.Drawing.Point(109, 32);
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.Size = new System.Drawing.Size(13, 13);
            this.txtTaxAmount.TabIndex = 27;
            this.txtTaxAmount.Text = "0";
            // 
            // MonthlyCourseFees
            // 
            this.MonthlyCourseFees.AutoSize = true;
            this.MonthlyCourseFees.Location = new System.Drawing.Point(6, 93);
            this.MonthlyCourseFees.Name = "MonthlyCourseFees";
            this.MonthlyCourseFees.Size = new System.Drawing.Size(103, 13);
            this.MonthlyCourseFees.TabIndex = 31;
            this.MonthlyCourseFees.Text = "Total Monthly Fees :";
            // 
            // txtMonthlyFees
            // 
            this.txtMonthlyFees.AutoSize = true;
            this.txtMonthlyFees.Location = new System.Drawing.Point(109, 63);
            this.txtMonthlyFees.Name = "txtMonthlyFees";
            this.txtMonthlyFees.Size = new System.Drawing.Size(13, 13);
            this.txtMonthlyFees.TabIndex = 30;
            this.txtMonthlyFees.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 63);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 13);
            this.label21.TabIndex = 29;
            this.label21.Text = "Monthly Fees :";
            // 
            // lblFees
            // 
            this.lblFees.AutoSize = true;
            this.lblFees.Location = new System.Drawing.Point(109, 18);
            this.lblFees.Name = "lblFees";
            this.lblFees.Size = new System.Drawing.Size(13, 13);
            this.lblFees.TabIndex = 26;
            this.lblFees.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 13);
            this.label23.TabIndex = 13;
            this.label23.Text = "Fees :";
            // 
            // tpOther
            // 
            this.tpOther.Controls.Add(this.txtSSSMId);
            this.tpOther.Controls.Add(this.txtFamilyId);
            this.tpOther.Controls.Add(this.label138);
            this.tpOther.Controls.Add(this.label109);
            this.tpOther.Controls.Add(this.cboCountry);
            this.tpOther.Controls.Add(this.label87);
            this.tpOther.Controls.Add(this.cboDistrict);
            this.tpOther.Controls.Add(this.label82);
            this.tpOther.Controls.Add(this.cboTehsil);
            this.tpOther.Controls.Add(this.label83);
            this.tpOther.Controls.Add(this.cboSubCaste);
            this.tpOther.Controls.Add(this.label53);
            this.tpOther.Controls.Add(this.groupBox8);
            this.tpOther.Controls.Add(this.cboBranch);
            this.tpOther.Controls.Add(this.groupBox6);
            this.tpOther.Controls.Add(this.groupBox4);
            this.tpOther.Controls.Add(this.txtMotherTongue);
            this.tpOther.Controls.Add(this.txtBPLNo);
            this.tpOther.Controls.Add(this.label115);
            this.tpOther.Controls.Add(this.label112);
            this.tpOther.Controls.Add(this.label111);
            this.tpOther.Controls.Add(this.cboCaste);
            this.tpOther.Controls.Add(this.label45);
            this.tpOther.Controls.Add(this.cboBirthPlace);
            this.tpOther.Controls.Add(this.groupBox10);
            this.tpOther.Controls.Add(this.pnlCollege);
            this.tpOther.Controls.Add(this.gbPreviousSchool);
            this.tpOther.Controls.Add(this.pnlNewReligion);
            this.tpOther.Controls.Add(this.pnlNewCategory);
            this.tpOther.Controls.Add(this.btnNewCategory);
            this.tpOther.Controls.Add(this.cboReligion);
            this.tpOther.Controls.Add(this.label1);
            this.tpOther.Controls.Add(this.lblReligion);
            this.tpOther.Controls.Add(this.cboHouse);
            this.tpOther.Controls.Add(this.btnNewReligion);
            this.tpOther.Controls.Add(this.chkRTE);
            this.tpOther.Controls.Add(this.label20);
            this.tpOther.Controls.Add(this.lblCategory);
            this.tpOther.Controls.Add(this.ddlCategory);
            this.tpOther.Controls.Add(this.ddlHearFrom);
            this.tpOther.Controls.Add(this.lblHearFrom);
            this.tpOther.Location = new System.Drawing.Point(4, 22);
            this.tpOther.Name = "tpOther";
            this.tpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tpOther.Size = new System.Drawing.Size(611, 391);
            this.tpOther.TabIndex = 1;
            this.tpOther.Text = "Other Information";
            this.tpOther.UseVisualStyleBackColor = true;
            this.txtSSSMId.Location = new System.Drawing.Point(514, 100);
            this.txtSSSMId.MaxLength = 9;
            this.txtSSSMId.Name = "txtSSSMId";
            this.txtSSSMId.Size = new System.Drawing.Size(69, 20);
            this.txtSSSMId.TabIndex = 16;
            this.txtFamilyId.Location = new System.Drawing.Point(514, 78);
            this.txtFamilyId.MaxLength = 9;
            this.txtFamilyId.Name = "txtFamilyId";
            this.txtFamilyId.Size = new System.Drawing.Size(69, 20);
            this.txtFamilyId.TabIndex = 15;
            this.label138.Location = new System.Drawing.Point(461, 81);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(57, 13);
            this.label138.TabIndex = 168;
            this.label138.Text = "Family ID :";
            this.label109.Location = new System.Drawing.Point(461, 104);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(57, 13);
            this.label109.TabIndex = 167;
            this.label109.Text = "SSSM ID :";
            this.cboCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCountry.DropDownHeight = 90;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.IntegralHeight = false;
            this.cboCountry.Location = new System.Drawing.Point(360, 77);
            this.cboCountry.MaxLength = 50;
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(90, 21);
            this.cboCountry.TabIndex = 11;
            this.label87.Location = new System.Drawing.Point(310, 81);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(49, 13);
            this.label87.TabIndex = 165;
            this.label87.Text = "Country :";
            this.cboDistrict.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDistrict.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDistrict.DropDownHeight = 90;
            this.cboDistrict.FormattingEnabled = true;
            this.cboDistrict.IntegralHeight = false;
            this.cboDistrict.Location = new System.Drawing.Point(204, 77);
            this.cboDistrict.MaxLength = 50;
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Size = new System.Drawing.Size(90, 21);
            this.cboDistrict.TabIndex = 10;
            this.label82.Location = new System.Drawing.Point(158, 81);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(45, 13);
            this.label82.TabIndex = 163;
            this.label82.Text = "District :";
            this.cboTehsil.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTehsil.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTehsil.DropDownHeight = 90;
            this.cboTehsil.FormattingEnabled = true;
            this.cboTehsil.IntegralHeight = false;
            this.cboTehsil.Location = new System.Drawing.Point(65, 77);
            this.cboTehsil.MaxLength = 50;
            this.cboTehsil.Name = "cboTehsil";
            this.cboTehsil.Size = new System.Drawing.Size(90, 21);
            this.cboTehsil.TabIndex = 9;
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 80);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(41, 13);
            this.label83.TabIndex = 161;
            this.label83.Text = "Tehsil :";
            this.cboSubCaste.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSubCaste.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSubCaste.DropDownHeight = 90;
            this.cboSubCaste.FormattingEnabled = true;
            this.cboSubCaste.IntegralHeight = false;
            this.cboSubCaste.Location = new System.Drawing.Point(404, 53);
            this.cboSubCaste.MaxLength = 50;
            this.cboSubCaste.Name = "cboSubCaste";
            this.cboSubCaste.Size = new System.Drawing.Size(90, 21);
            this.cboSubCaste.TabIndex = 8;
            this.label53.Location = new System.Drawing.Point(349, 57);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(62, 13);
            this.label53.TabIndex = 159;
            this.label53.Text = "Sub Caste :";
            this.groupBox8.Controls.Add(this.rdbWithParents);
            this.groupBox8.Controls.Add(this.rdbWithoutParents);
            this.groupBox8.Location = new System.Drawing.Point(174, 197);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(324, 34);
            this.groupBox8.TabIndex = 20;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Protection";
            this.rdbWithParents.AutoSize = true;
            this.rdbWithParents.Checked = true;
            this.rdbWithParents.Location = new System.Drawing.Point(10, 12);
            this.rdbWithParents.Name = "rdbWithParents";
            this.rdbWithParents.Size = new System.Drawing.Size(144, 17);
            this.rdbWithParents.TabIndex = 0;
            this.rdbWithParents.TabStop = true;
            this.rdbWithParents.Text = "With Parents or Guardian";
            this.rdbWithParents.UseVisualStyleBackColor = true;
            this.rdbWithoutParents.AutoSize = true;
            this.rdbWithoutParents.Location = new System.Drawing.Point(154, 12);
            this.rdbWithoutParents.Name = "rdbWithoutParents";
            this.rdbWithoutParents.Size = new System.Drawing.Size(159, 17);
            this.rdbWithoutParents.TabIndex = 1;
            this.rdbWithoutParents.Text = "Without Parents or Guardian";
            this.rdbWithoutParents.UseVisualStyleBackColor = true;
            // 
            // cboBranch
            // 
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Items.AddRange(new object[] {
            "Select",
            "GENERAL",
            "SC",
            "ST",
            "NT",
            "OBC",
            "VJ",
            "MINORITY",
            "OTHER..."});
            this.cboBranch.Location = new System.Drawing.Point(65, 205);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new System.Drawing.Size(105, 21);
            this.cboBranch.TabIndex = 19;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtACNo);
            this.groupBox6.Controls.Add(this.txtACHolder);
            this.groupBox6.Controls.Add(this.txtIFSCCode);
            this.groupBox6.Controls.Add(this.label116);
            this.groupBox6.Controls.Add(this.label117);
            this.groupBox6.Controls.Add(this.label118);
            this.groupBox6.Location = new System.Drawing.Point(8, 157);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(575, 38);
            this.groupBox6.TabIndex = 18;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Bank Details";
            this.txtACNo.Location = new System.Drawing.Point(45, 13);
            this.txtACNo.MaxLength = 20;
            this.txtACNo.Name = "txtACNo";
            this.txtACNo.Size = new System.Drawing.Size(95, 20);
            this.txtACNo.TabIndex = 0;
            this.txtACHolder.Location = new System.Drawing.Point(200, 13);
            this.txtACHolder.MaxLength = 100;
            this.txtACHolder.Name = "txtACHolder";
            this.txtACHolder.Size = new System.Drawing.Size(235, 20);
            this.txtACHolder.TabIndex = 1;
            this.txtIFSCCode.Location = new System.Drawing.Point(499, 13);
            this.txtIFSCCode.MaxLength = 12;
            this.txtIFSCCode.Name = "txtIFSCCode";
            this.txtIFSCCode.Size = new System.Drawing.Size(70, 20);
            this.txtIFSCCode.TabIndex = 2;
            this.label116.Location = new System.Drawing.Point(142, 16);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(66, 13);
            this.label116.TabIndex = 151;
            this.label116.Text = "AC Holder :";
            this.label117.Location = new System.Drawing.Point(435, 16);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(64, 13);
            this.label117.TabIndex = 150;
            this.label117.Text = "IFSC Code :";
            this.label118.Location = new System.Drawing.Point(1, 16);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(73, 13);
            this.label118.TabIndex = 149;
            this.label118.Text = "AC No. :";
            this.groupBox4.Controls.Add(this.txtGuardianName);
            this.groupBox4.Controls.Add(this.txtGuardianMobile);
            this.groupBox4.Controls.Add(this.label113);
            this.groupBox4.Controls.Add(this.label114);
            this.groupBox4.Location = new System.Drawing.Point(8, 121);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(574, 33);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Guardian";
            this.txtGuardianName.Location = new System.Drawing.Point(61, 10);
            this.txtGuardianName.MaxLength = 25;
            this.txtGuardianName.Name = "txtGuardianName";
            this.txtGuardianName.Size = new System.Drawing.Size(348, 20);
            this.txtGuardianName.TabIndex = 150;
            this.txtGuardianMobile.Location = new System.Drawing.Point(456, 11);
            this.txtGuardianMobile.MaxLength = 20;
            this.txtGuardianMobile.Name = "txtGuardianMobile";
            this.txtGuardianMobile.Size = new System.Drawing.Size(110, 20);
            this.txtGuardianMobile.TabIndex = 152;
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(13, 12);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(41, 13);
            this.label113.TabIndex = 151;
            this.label113.Text = "Name :";
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(413, 16);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(44, 13);
            this.label114.TabIndex = 153;
            this.label114.Text = "Mobile :";
            this.txtMotherTongue.Location = new System.Drawing.Point(245, 5);
            this.txtMotherTongue.MaxLength = 150;
            this.txtMotherTongue.Name = "txtMotherTongue";
            this.txtMotherTongue.Size = new System.Drawing.Size(181, 20);
            this.txtMotherTongue.TabIndex = 1;
            this.txtBPLNo.Location = new System.Drawing.Point(65, 101);
            this.txtBPLNo.MaxLength = 20;
            this.txtBPLNo.Name = "txtBPLNo";
            this.txtBPLNo.Size = new System.Drawing.Size(82, 20);
            this.txtBPLNo.TabIndex = 12;
            this.label115.Location = new System.Drawing.Point(10, 205);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(48, 13);
            this.label115.TabIndex = 152;
            this.label115.Text = "Branch :";
            this.label112.Location = new System.Drawing.Point(10, 101);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(52, 13);
            this.label112.TabIndex = 145;
            this.label112.Text = "BPL No :";
            this.label111.Location = new System.Drawing.Point(176, 7);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(89, 13);
            this.label111.TabIndex = 148;
            this.label111.Text = "Mother Tongue :";
            this.cboCaste.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCaste.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCaste.DropDownHeight = 90;
            this.cboCaste.FormattingEnabled = true;
            this.cboCaste.IntegralHeight = false;
            this.cboCaste.Location = new System.Drawing.Point(255, 52);
            this.cboCaste.MaxLength = 50;
            this.cboCaste.Name = "cboCaste";
            this.cboCaste.Size = new System.Drawing.Size(90, 21);
            this.cboCaste.TabIndex = 7;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(220, 56);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(40, 13);
            this.label45.TabIndex = 147;
            this.label45.Text = "Caste :";
            this.cboBirthPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBirthPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBirthPlace.DropDownHeight = 90;
            this.cboBirthPlace.FormattingEnabled = true;
            this.cboBirthPlace.IntegralHeight = false;
            this.cboBirthPlace.Location = new System.Drawing.Point(65, 5);
            this.cboBirthPlace.MaxLength = 25;
            this.cboBirthPlace.Name = "cboBirthPlace";
            this.cboBirthPlace.Size = new System.Drawing.Size(105, 21);
            this.cboBirthPlace.TabIndex = 0;
            this.groupBox10.Controls.Add(this.label37);
            this.groupBox10.Controls.Add(this.txtWeight);
            this.groupBox10.Controls.Add(this.label77);
            this.groupBox10.Controls.Add(this.label35);
            this.groupBox10.Controls.Add(this.txtHeight);
            this.groupBox10.Controls.Add(this.label36);
            this.groupBox10.Controls.Add(this.label104);
            this.groupBox10.Controls.Add(this.label103);
            this.groupBox10.Controls.Add(this.pnlHostelName);
            this.groupBox10.Controls.Add(this.panel4);
            this.groupBox10.Controls.Add(this.label90);
            this.groupBox10.Controls.Add(this.panel3);
            this.groupBox10.Controls.Add(this.label89);
            this.groupBox10.Controls.Add(this.panel10);
            this.groupBox10.Controls.Add(this.panel2);
            this.groupBox10.Controls.Add(this.label88);
            this.groupBox10.Controls.Add(this.cboBloodGroup);
            this.groupBox10.Location = new System.Drawing.Point(8, 274);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(590, 113);
            this.groupBox10.TabIndex = 22;
            this.groupBox10.TabStop = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(559, 44);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(19, 13);
            this.label37.TabIndex = 152;
            this.label37.Text = "kg";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(524, 41);
            this.txtWeight.MaxLength = 50;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(33, 20);
            this.txtWeight.TabIndex = 151;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(474, 44);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(47, 13);
            this.label77.TabIndex = 150;
            this.label77.Text = "Weight : ";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(450, 44);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 13);
            this.label35.TabIndex = 149;
            this.label35.Text = "cm";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(405, 41);
            this.txtHeight.MaxLength = 50;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(43, 20);
            this.txtHeight.TabIndex = 148;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(362, 44);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 13);
            this.label36.TabIndex = 147;
            this.label36.Text = "Height : ";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(450, 18);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(72, 13);
            this.label104.TabIndex = 146;
            this.label104.Text = "Blood Group :";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(300, 15);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(64, 13);
            this.label103.TabIndex = 145;
            this.label103.Text = "Handicap :";
            // 
            // pnlHostelName
            // 
            this.pnlHostelName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHostelName.Controls.Add(this.txtWardenName);
            this.pnlHostelName.Controls.Add(this.txtWardenMobile);
            this.pnlHostelName.Controls.Add(this.label119);
            this.pnlHostelName.Controls.Add(this.label120);
            this.pnlHostelName.Controls.Add(this.panel7);
            this.pnlHostelName.Controls.Add(this.txtHostelName);
            this.pnlHostelName.Controls.Add(this.label91);
            this.pnlHostelName.Location = new System.Drawing.Point(3, 62);
            this.pnlHostelName.Name = "pnlHostelName";
            this.pnlHostelName.Size = new System.Drawing.Size(587, 50);
            this.pnlHostelName.TabIndex = 5;
            this.pnlHostelName.Visible = false;
            this.txtWardenName.Location = new System.Drawing.Point(78, 25);
            this.txtWardenName.MaxLength = 25;
            this.txtWardenName.Name = "txtWardenName";
            this.txtWardenName.Size = new System.Drawing.Size(337, 20);
            this.txtWardenName.TabIndex = 2;
            this.txtWardenMobile.Location = new System.Drawing.Point(460, 26);
            this.txtWardenMobile.MaxLength = 20;
            this.txtWardenMobile.Name = "txtWardenMobile";
            this.txtWardenMobile.Size = new System.Drawing.Size(110, 20);
            this.txtWardenMobile.TabIndex = 3;
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(2, 27);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(82, 13);
            this.label119.TabIndex = 155;
            this.label119.Text = "Warden Name :";
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(417, 31);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(44, 13);
            this.label120.TabIndex = 157;
            this.label120.Text = "Mobile :";
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.rdbHostelServicesPayment);
            this.panel7.Controls.Add(this.rdbHostelServicesFree);
            this.panel7.Location = new System.Drawing.Point(460, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(110, 22);
            this.panel7.TabIndex = 1;
            this.rdbHostelServicesPayment.AutoSize = true;
            this.rdbHostelServicesPayment.Checked = true;
            this.rdbHostelServicesPayment.Location = new System.Drawing.Point(46, 2);
            this.rdbHostelServicesPayment.Name = "rdbHostelServicesPayment";
            this.rdbHostelServicesPayment.Size = new System.Drawing.Size(66, 17);
            this.rdbHostelServicesPayment.TabIndex = 5;
            this.rdbHostelServicesPayment.TabStop = true;
            this.rdbHostelServicesPayment.Text = "Payment";
            this.rdbHostelServicesPayment.UseVisualStyleBackColor = true;
            this.rdbHostelServicesFree.AutoSize = true;
            this.rdbHostelServicesFree.Location = new System.Drawing.Point(3, 2);
            this.rdbHostelServicesFree.Name = "rdbHostelServicesFree";
            this.rdbHostelServicesFree.Size = new System.Drawing.Size(46, 17);
            this.rdbHostelServicesFree.TabIndex = 4;
            this.rdbHostelServicesFree.Text = "Free";
            this.rdbHostelServicesFree.UseVisualStyleBackColor = true;
            this.txtHostelName.Location = new System.Drawing.Point(78, 6);
            this.txtHostelName.MaxLength = 250;
            this.txtHostelName.Multiline = true;
            this.txtHostelName.Name = "txtHostelName";
            this.txtHostelName.Size = new System.Drawing.Size(337, 18);
            this.txtHostelName.TabIndex = 0;
            this.label91.Location = new System.Drawing.Point(3, 5);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(78, 13);
            this.label91.TabIndex = 143;
            this.label91.Text = "Hostel Name :";
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.rdbNoHostel);
            this.panel4.Controls.Add(this.rdbYesHostel);
            this.panel4.Location = new System.Drawing.Point(65, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(85, 24);
            this.panel4.TabIndex = 4;
            this.rdbNoHostel.AutoSize = true;
            this.rdbNoHostel.Checked = true;
            this.rdbNoHostel.Location = new System.Drawing.Point(42, 4);
            this.rdbNoHostel.Name = "rdbNoHostel";
            this.rdbNoHostel.Size = new System.Drawing.Size(39, 17);
            this.rdbNoHostel.TabIndex = 5;
            this.rdbNoHostel.TabStop = true;
            this.rdbNoHostel.Text = "No";
            this.rdbNoHostel.UseVisualStyleBackColor = true;
            this.rdbYesHostel.AutoSize = true;
            this.rdbYesHostel.Location = new System.Drawing.Point(3, 4);
            this.rdbYesHostel.Name = "rdbYesHostel";
            this.rdbYesHostel.Size = new System.Drawing.Size(43, 17);
            this.rdbYesHostel.TabIndex = 4;
            this.rdbYesHostel.Text = "Yes";
            this.rdbYesHostel.UseVisualStyleBackColor = true;
            this.rdbYesHostel.CheckedChanged += new System.EventHandler(this.rdbYesHostel_CheckedChanged);
            this.label90.Location = new System.Drawing.Point(4, 41);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(65, 13);
            this.label90.TabIndex = 140;
            this.label90.Text = "Hostel :";
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rdbNoMinority);
            this.panel3.Controls.Add(this.rdbYesMinority);
            this.panel3.Location = new System.Drawing.Point(208, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(85, 24);
            this.panel3.TabIndex = 1;
            this.rdbNoMinority.AutoSize = true;
            this.rdbNoMinority.Checked = true;
            this.rdbNoMinority.Location = new System.Drawing.Point(42, 4);
            this.rdbNoMinority.Name = "rdbNoMinority";
            this.rdbNoMinority.Size = new System.Drawing.Size(39, 17);
            this.rdbNoMinority.TabIndex = 5;
            this.rdbNoMinority.TabStop = true;
            this.rdbNoMinority.Text = "No";
            this.rdbNoMinority.UseVisualStyleBackColor = true;
            this.rdbYesMinority.AutoSize = true;
            this.rdbYesMinority.Location = new System.Drawing.Point(3, 4);
            this.rdbYesMinority.Name = "rdbYesMinority";
            this.rdbYesMinority.Size = new System.Drawing.Size(43, 17);
            this.rdbYesMinority.TabIndex = 4;
            this.rdbYesMinority.Text = "Yes";
            this.rdbYesMinority.UseVisualStyleBackColor = true;
            this.label89.Location = new System.Drawing.Point(160, 15);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(65, 13);
            this.label89.TabIndex = 138;
            this.label89.Text = "Minority :";
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.rdbHandicapN);
            this.panel10.Controls.Add(this.rdbHandicapY);
            this.panel10.Location = new System.Drawing.Point(364, 13);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(85, 24);
            this.panel10.TabIndex = 2;
            this.rdbHandicapN.AutoSize = true;
            this.rdbHandicapN.Checked = true;
            this.rdbHandicapN.Location = new System.Drawing.Point(42, 4);
            this.rdbHandicapN.Name = "rdbHandicapN";
            this.rdbHandicapN.Size = new System.Drawing.Size(39, 17);
            this.rdbHandicapN.TabIndex = 5;
            this.rdbHandicapN.TabStop = true;
            this.rdbHandicapN.Text = "No";
            this.rdbHandicapN.UseVisualStyleBackColor = true;
            this.rdbHandicapY.AutoSize = true;
            this.rdbHandicapY.Location = new System.Drawing.Point(3, 4);
            this.rdbHandicapY.Name = "rdbHandicapY";
            this.rdbHandicapY.Size = new System.Drawing.Size(43, 17);
            this.rdbHandicapY.TabIndex = 4;
            this.rdbHandicapY.Text = "Yes";
            this.rdbHandicapY.UseVisualStyleBackColor = true;
            this.rdbHandicapY.CheckedChanged += new System.EventHandler(this.rdbHandicapY_CheckedChanged);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rdbNoOnlyChild);
            this.panel2.Controls.Add(this.rdbYesOnlyChild);
            this.panel2.Location = new System.Drawing.Point(65, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(85, 24);
            this.panel2.TabIndex = 0;
            this.rdbNoOnlyChild.AutoSize = true;
            this.rdbNoOnlyChild.Checked = true;
            this.rdbNoOnlyChild.Location = new System.Drawing.Point(42, 4);
            this.rdbNoOnlyChild.Name = "rdbNoOnlyChild";
            this.rdbNoOnlyChild.Size = new System.Drawing.Size(39, 17);
            this.rdbNoOnlyChild.TabIndex = 5;
            this.rdbNoOnlyChild.TabStop = true;
            this.rdbNoOnlyChild.Text = "No";
            this.rdbNoOnlyChild.UseVisualStyleBackColor = true;
            this.rdbYesOnlyChild.AutoSize = true;
            this.rdbYesOnlyChild.Location = new System.Drawing.Point(3, 4);
            this.rdbYesOnlyChild.Name = "rdbYesOnlyChild";
            this.rdbYesOnlyChild.Size = new System.Drawing.Size(43, 17);
            this.rdbYesOnlyChild.TabIndex = 4;
            this.rdbYesOnlyChild.Text = "Yes";
            this.rdbYesOnlyChild.UseVisualStyleBackColor = true;
            this.label88.Location = new System.Drawing.Point(4, 15);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(65, 13);
            this.label88.TabIndex = 136;
            this.label88.Text = "Only Child :";
            this.cboBloodGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBloodGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBloodGroup.DropDownHeight = 90;
            this.cboBloodGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBloodGroup.FormattingEnabled = true;
            this.cboBloodGroup.IntegralHeight = false;
            this.cboBloodGroup.Items.AddRange(new object[] {
            "Select",
            "A+",
            "A-",
            "B+",
            "B-",
            "O+",
            "O-",
            "AB+",
            "AB-"});
            this.cboBloodGroup.Location = new System.Drawing.Point(524, 16);
            this.cboBloodGroup.MaxLength = 25;
            this.cboBloodGroup.Name = "cboBloodGroup";
            this.cboBloodGroup.Size = new System.Drawing.Size(60, 21);
            this.cboBloodGroup.TabIndex = 3;
            // 
            // pnlCollege
            // 
            this.pnlCollege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCollege.Controls.Add(this.txtColegeName);
            this.pnlCollege.Controls.Add(this.btnColPnlClose);
            this.pnlCollege.Controls.Add(this.btnColegesave);
            this.pnlCollege.Controls.Add(this.label31);
            this.pnlCollege.Location = new System.Drawing.Point(48, 235);
            this.pnlCollege.Name = "pnlCollege";
            this.pnlCollege.Size = new System.Drawing.Size(414, 36);
            this.pnlCollege.TabIndex = 140;
            this.pnlCollege.Visible = false;
            this.txtColegeName.Location = new System.Drawing.Point(125, 6);
            this.txtColegeName.MaxLength = 150;
            this.txtColegeName.Name = "txtColegeName";
            this.txtColegeName.Size = new System.Drawing.Size(181, 20);
            this.txtColegeName.TabIndex = 1;
            this.btnColPnlClose.Location = new System.Drawing.Point(356, 5);
            this.btnColPnlClose.Name = "btnColPnlClose";
            this.btnColPnlClose.Size = new System.Drawing.Size(45, 19);
            this.btnColPnlClose.TabIndex = 3;
            this.btnColPnlClose.Text = "Close";
            this.btnColPnlClose.UseVisualStyleBackColor = true;
            this.btnColPnlClose.Click += new System.EventHandler(this.btnColPnlCancel_Click);
            this.btnColegesave.Location = new System.Drawing.Point(307, 5);
            this.btnColegesave.Name = "btnColegesave";
            this.btnColegesave.Size = new System.Drawing.Size(47, 19);
            this.btnColegesave.TabIndex = 2;
            this.btnColegesave.Text = "Save";
            this.btnColegesave.UseVisualStyleBackColor = true;
            this.btnColegesave.Click += new System.EventHandler(this.btnColegesave_Click);
            this.label31.Location = new System.Drawing.Point(3, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(121, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Previous School Name :";
            // 
            // gbPreviousSchool
            // 
            this.gbPreviousSchool.BackColor = System.Drawing.Color.Transparent;
            this.gbPreviousSchool.Controls.Add(this.btnCollageDel);
            this.gbPreviousSchool.Controls.Add(this.label17);
            this.gbPreviousSchool.Controls.Add(this.btnNewCollege);
            this.gbPreviousSchool.Controls.Add(this.txtClass);
            this.gbPreviousSchool.Controls.Add(this.cmbCollege);
            this.gbPreviousSchool.Controls.Add(this.label15);
            this.gbPreviousSchool.Location = new System.Drawing.Point(8, 234);
            this.gbPreviousSchool.Name = "gbPreviousSchool";
            this.gbPreviousSchool.Size = new System.Drawing.Size(414, 40);
            this.gbPreviousSchool.TabIndex = 21;
            this.gbPreviousSchool.TabStop = false;
            this.gbPreviousSchool.Text = "Previous School Information";
            this.btnCollageDel.Location = new System.Drawing.Point(247, 11);
            this.btnCollageDel.Name = "btnCollageDel";
            this.btnCollageDel.Size = new System.Drawing.Size(46, 23);
            this.btnCollageDel.TabIndex = 2;
            this.btnCollageDel.Text = "Delete";
            this.btnCollageDel.UseVisualStyleBackColor = true;
            this.btnCollageDel.Click += new System.EventHandler(this.btnCollageDel_Click);
            this.label17.Location = new System.Drawing.Point(294, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Class/Year :";
            this.btnNewCollege.Location = new System.Drawing.Point(204, 11);
            this.btnNewCollege.Name = "btnNewCollege";
            this.btnNewCollege.Size = new System.Drawing.Size(42, 23);
            this.btnNewCollege.TabIndex = 1;
            this.btnNewCollege.Text = "New";
            this.btnNewCollege.UseVisualStyleBackColor = true;
            this.btnNewCollege.Click += new System.EventHandler(this.btnNewCollege_Click);
            this.txtClass.Location = new System.Drawing.Point(359, 13);
            this.txtClass.MaxLength = 20;
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new System.Drawing.Size(49, 20);
            this.txtClass.TabIndex = 3;
            this.cmbCollege.FormattingEnabled = true;
            this.cmbCollege.Location = new System.Drawing.Point(50, 12);
            this.cmbCollege.Name = "cmbCollege";
            this.cmbCollege.Size = new System.Drawing.Size(152, 21);
            this.cmbCollege.TabIndex = 0;
            this.label15.Location = new System.Drawing.Point(3, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "School :";
            // 
            // pnlNewReligion
            // 
            this.pnlNewReligion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewReligion.Controls.Add(this.btnReligionClose);
            this.pnlNewReligion.Controls.Add(this.btnReligionSave);
            this.pnlNewReligion.Controls.Add(this.txtNewReligion);
            this.pnlNewReligion.Controls.Add(this.label76);
            this.pnlNewReligion.Location = new System.Drawing.Point(360, 15);
            this.pnlNewReligion.Name = "pnlNewReligion";
            this.pnlNewReligion.Size = new System.Drawing.Size(234, 30);
            this.pnlNewReligion.TabIndex = 142;
            this.pnlNewReligion.Visible = false;
            this.btnReligionClose.Location = new System.Drawing.Point(184, 4);
            this.btnReligionClose.Name = "btnReligionClose";
            this.btnReligionClose.Size = new System.Drawing.Size(46, 21);
            this.btnReligionClose.TabIndex = 3;
            this.btnReligionClose.Text = "Close";
            this.btnReligionClose.UseVisualStyleBackColor = true;
            this.btnReligionClose.Click += new System.EventHandler(this.btnReligionClose_Click);
            this.btnReligionSave.Location = new System.Drawing.Point(138, 4);
            this.btnReligionSave.Name = "btnReligionSave";
            this.btnReligionSave.Size = new System.Drawing.Size(42, 21);
            this.btnReligionSave.TabIndex = 2;
            this.btnReligionSave.Text = "Save";
            this.btnReligionSave.UseVisualStyleBackColor = true;
            this.btnReligionSave.Click += new System.EventHandler(this.btnReligionSave_Click);
            this.txtNewReligion.Location = new System.Drawing.Point(53, 5);
            this.txtNewReligion.Name = "txtNewReligion";
            this.txtNewReligion.Size = new System.Drawing.Size(84, 20);
            this.txtNewReligion.TabIndex = 1;
            this.label76.Location = new System.Drawing.Point(4, 8);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(58, 13);
            this.label76.TabIndex = 0;
            this.label76.Text = "Religion :";
            // 
            // pnlNewCategory
            // 
            this.pnlNewCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewCategory.Controls.Add(this.btnCatClose);
            this.pnlNewCategory.Controls.Add(this.btnCategorySave);
            this.pnlNewCategory.Controls.Add(this.txtNewCategory);
            this.pnlNewCategory.Controls.Add(this.label75);
            this.pnlNewCategory.Location = new System.Drawing.Point(218, 27);
            this.pnlNewCategory.Name = "pnlNewCategory";
            this.pnlNewCategory.Size = new System.Drawing.Size(266, 32);
            this.pnlNewCategory.TabIndex = 139;
            this.pnlNewCategory.Visible = false;
            this.btnCatClose.Location = new System.Drawing.Point(211, 4);
            this.btnCatClose.Name = "btnCatClose";
            this.btnCatClose.Size = new System.Drawing.Size(46, 21);
            this.btnCatClose.TabIndex = 3;
            this.btnCatClose.Text = "Close";
            this.btnCatClose.UseVisualStyleBackColor = true;
            this.btnCatClose.Click += new System.EventHandler(this.btnCatClose_Click);
            this.btnCategorySave.Location = new System.Drawing.Point(165, 4);
            this.btnCategorySave.Name = "btnCategorySave";
            this.btnCategorySave.Size = new System.Drawing.Size(42, 21);
            this.btnCategorySave.TabIndex = 2;
            this.btnCategorySave.Text = "Save";
            this.btnCategorySave.UseVisualStyleBackColor = true;
            this.btnCategorySave.Click += new System.EventHandler(this.btnCategorySave_Click);
            this.txtNewCategory.Location = new System.Drawing.Point(59, 5);
            this.txtNewCategory.Name = "txtNewCategory";
            this.txtNewCategory.Size = new System.Drawing.Size(100, 20);
            this.txtNewCategory.TabIndex = 1;
            this.label75.Location = new System.Drawing.Point(4, 8);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(58, 13);
            this.label75.TabIndex = 0;
            this.label75.Text = "Category :";
            // 
            // btnNewCategory
            // 
            this.btnNewCategory.Location = new System.Drawing.Point(174, 32);
            this.btnNewCategory.Name = "btnNewCategory";
            this.btnNewCategory.Size = new System.Drawing.Size(37, 19);
            this.btnNewCategory.TabIndex = 4;
            this.btnNewCategory.Text = "New";
            this.btnNewCategory.UseVisualStyleBackColor = true;
            this.btnNewCategory.Click += new System.EventHandler(this.btnNewCategory_Click);
            // 
            // cboReligion
            // 
            this.cboReligion.FormattingEnabled = true;
            this.cboReligion.Location = new System.Drawing.Point(65, 55);
            this.cboReligion.Name = "cboReligion";
            this.cboReligion.Size = new System.Drawing.Size(105, 21);
            this.cboReligion.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(158, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 133;
            this.label1.Text = "House :";
            // 
            // lblReligion
            // 
            this.lblReligion.Location = new System.Drawing.Point(10, 60);
            this.lblReligion.Name = "lblReligion";
        }
    }
}
