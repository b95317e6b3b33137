#pragma warning disable 1591

namespace SM.Forms
{
    partial class frmStudentAdmission
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3()
        {
            // 
            // lblReligion
            // 
            lblReligion.Size = new System.Drawing.Size(51, 13);
            lblReligion.TabIndex = 137;
            lblReligion.Text = "Religion :";
            // 
            // cboHouse
            // 
            cboHouse.FormattingEnabled = true;
            cboHouse.Location = new System.Drawing.Point(204, 100);
            cboHouse.Name = "cboHouse";
            cboHouse.Size = new System.Drawing.Size(105, 21);
            cboHouse.TabIndex = 13;
            // 
            // btnNewReligion
            // 
            btnNewReligion.Location = new System.Drawing.Point(174, 55);
            btnNewReligion.Name = "btnNewReligion";
            btnNewReligion.Size = new System.Drawing.Size(38, 19);
            btnNewReligion.TabIndex = 6;
            btnNewReligion.Text = "New";
            btnNewReligion.UseVisualStyleBackColor = true;
            btnNewReligion.Click += new System.EventHandler(btnNewReligion_Click);
            // 
            // chkRTE
            // 
            chkRTE.AutoSize = true;
            chkRTE.Location = new System.Drawing.Point(430, 5);
            chkRTE.Name = "chkRTE";
            chkRTE.Size = new System.Drawing.Size(142, 17);
            chkRTE.TabIndex = 2;
            chkRTE.Text = "Right to Education(RTE)";
            chkRTE.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            label20.Location = new System.Drawing.Point(10, 8);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(64, 13);
            label20.TabIndex = 118;
            label20.Text = "Birth Place :";
            // 
            // lblCategory
            // 
            lblCategory.Location = new System.Drawing.Point(10, 35);
            lblCategory.Name = "lblCategory";
            lblCategory.Size = new System.Drawing.Size(55, 13);
            lblCategory.TabIndex = 94;
            lblCategory.Text = "Category :";
            // 
            // ddlCategory
            // 
            ddlCategory.FormattingEnabled = true;
            ddlCategory.ItemHeight = 13;
            ddlCategory.Items.AddRange(new object[] { "Select", "GENERAL", "SC", "ST", "NT", "OBC", "VJ", "MINORITY", "OTHER..." });
            ddlCategory.Location = new System.Drawing.Point(65, 31);
            ddlCategory.Name = "ddlCategory";
            ddlCategory.Size = new System.Drawing.Size(105, 21);
            ddlCategory.TabIndex = 3;
            // 
            // ddlHearFrom
            // 
            ddlHearFrom.FormattingEnabled = true;
            ddlHearFrom.Items.AddRange(new object[] { "Select", "ADVERTISEMENT", "TELEVISION", "RADIO", "NEWS PAPER AD", "FRIEND", "BANNER", "HOARDING", "SEMINAR", "CANOPY", "MAGAZINE", "INTERNET", "RECEIVED CALL", "OTHER..." });
            ddlHearFrom.Location = new System.Drawing.Point(350, 100);
            ddlHearFrom.Name = "ddlHearFrom";
            ddlHearFrom.Size = new System.Drawing.Size(82, 21);
            ddlHearFrom.TabIndex = 14;
            // 
            // lblHearFrom
            // 
            lblHearFrom.Location = new System.Drawing.Point(307, 101);
            lblHearFrom.Name = "lblHearFrom";
            lblHearFrom.Size = new System.Drawing.Size(47, 13);
            lblHearFrom.TabIndex = 96;
            lblHearFrom.Text = "Source :";
            // 
            // tpHealth
            // 
            tpHealth.Controls.Add(txtAllergy);
            tpHealth.Controls.Add(label127);
            tpHealth.Controls.Add(pnlTabletsAndAntibiotics);
            tpHealth.Controls.Add(pnlTretments);
            tpHealth.Controls.Add(label126);
            tpHealth.Controls.Add(label125);
            tpHealth.Controls.Add(pnlHandicap);
            tpHealth.Controls.Add(label124);
            tpHealth.Controls.Add(pnlEyeSpece);
            tpHealth.Controls.Add(panel8);
            tpHealth.Controls.Add(label122);
            tpHealth.Controls.Add(label121);
            tpHealth.Location = new System.Drawing.Point(4, 22);
            tpHealth.Name = "tpHealth";
            tpHealth.Size = new System.Drawing.Size(611, 391);
            tpHealth.TabIndex = 2;
            tpHealth.Text = "Health Information";
            tpHealth.UseVisualStyleBackColor = true;
            // 
            // txtAllergy
            // 
            txtAllergy.BackColor = System.Drawing.Color.White;
            txtAllergy.ForeColor = System.Drawing.Color.Black;
            txtAllergy.Location = new System.Drawing.Point(47, 153);
            txtAllergy.MaxLength = 100;
            txtAllergy.Name = "txtAllergy";
            txtAllergy.Size = new System.Drawing.Size(557, 20);
            txtAllergy.TabIndex = 157;
            // 
            // label127
            // 
            label127.Location = new System.Drawing.Point(3, 310);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(390, 13);
            label127.TabIndex = 161;
            label127.Text = "Tablets and Antibiotics (last taken dates) :";
            // 
            // pnlTabletsAndAntibiotics
            // 
            pnlTabletsAndAntibiotics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabletsAndAntibiotics.Controls.Add(dtpAnyOtherAntibiotics);
            pnlTabletsAndAntibiotics.Controls.Add(chkAnyOtherAntibiotics);
            pnlTabletsAndAntibiotics.Controls.Add(chkAnyOtherTablets);
            pnlTabletsAndAntibiotics.Controls.Add(chkViralAntibiotics);
            pnlTabletsAndAntibiotics.Controls.Add(chkVitATab);
            pnlTabletsAndAntibiotics.Controls.Add(chkAlbendazoleTab);
            pnlTabletsAndAntibiotics.Controls.Add(chkTT);
            pnlTabletsAndAntibiotics.Controls.Add(chkIronTablets);
            pnlTabletsAndAntibiotics.Controls.Add(dtpAnyOtherTablets);
            pnlTabletsAndAntibiotics.Controls.Add(dtpViralAntibiotics);
            pnlTabletsAndAntibiotics.Controls.Add(dtpVitATab);
            pnlTabletsAndAntibiotics.Controls.Add(dtpAlbendazoleTab);
            pnlTabletsAndAntibiotics.Controls.Add(dtpTT);
            pnlTabletsAndAntibiotics.Controls.Add(dtpIronTablets);
            pnlTabletsAndAntibiotics.Location = new System.Drawing.Point(2, 323);
            pnlTabletsAndAntibiotics.Name = "pnlTabletsAndAntibiotics";
            pnlTabletsAndAntibiotics.Size = new System.Drawing.Size(603, 67);
            pnlTabletsAndAntibiotics.TabIndex = 160;
            // 
            // dtpAnyOtherAntibiotics
            // 
            dtpAnyOtherAntibiotics.CustomFormat = "";
            dtpAnyOtherAntibiotics.Enabled = false;
            dtpAnyOtherAntibiotics.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpAnyOtherAntibiotics.Location = new System.Drawing.Point(517, 4);
            dtpAnyOtherAntibiotics.Name = "dtpAnyOtherAntibiotics";
            dtpAnyOtherAntibiotics.Size = new System.Drawing.Size(82, 20);
            dtpAnyOtherAntibiotics.TabIndex = 162;
            dtpAnyOtherAntibiotics.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // chkAnyOtherAntibiotics
            // 
            chkAnyOtherAntibiotics.AutoSize = true;
            chkAnyOtherAntibiotics.Location = new System.Drawing.Point(404, 5);
            chkAnyOtherAntibiotics.Name = "chkAnyOtherAntibiotics";
            chkAnyOtherAntibiotics.Size = new System.Drawing.Size(124, 17);
            chkAnyOtherAntibiotics.TabIndex = 169;
            chkAnyOtherAntibiotics.Text = "Any Other Antibiotics";
            chkAnyOtherAntibiotics.UseVisualStyleBackColor = true;
            chkAnyOtherAntibiotics.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // chkAnyOtherTablets
            // 
            chkAnyOtherTablets.AutoSize = true;
            chkAnyOtherTablets.Location = new System.Drawing.Point(202, 46);
            chkAnyOtherTablets.Name = "chkAnyOtherTablets";
            chkAnyOtherTablets.Size = new System.Drawing.Size(111, 17);
            chkAnyOtherTablets.TabIndex = 168;
            chkAnyOtherTablets.Text = "Any Other Tablets";
            chkAnyOtherTablets.UseVisualStyleBackColor = true;
            chkAnyOtherTablets.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // chkViralAntibiotics
            // 
            chkViralAntibiotics.AutoSize = true;
            chkViralAntibiotics.Location = new System.Drawing.Point(202, 23);
            chkViralAntibiotics.Name = "chkViralAntibiotics";
            chkViralAntibiotics.Size = new System.Drawing.Size(97, 17);
            chkViralAntibiotics.TabIndex = 167;
            chkViralAntibiotics.Text = "Viral Antibiotics";
            chkViralAntibiotics.UseVisualStyleBackColor = true;
            chkViralAntibiotics.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // chkVitATab
            // 
            chkVitATab.AutoSize = true;
            chkVitATab.Location = new System.Drawing.Point(202, 3);
            chkVitATab.Name = "chkVitATab";
            chkVitATab.Size = new System.Drawing.Size(70, 17);
            chkVitATab.TabIndex = 166;
            chkVitATab.Text = "Vit A Tab";
            chkVitATab.UseVisualStyleBackColor = true;
            chkVitATab.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // chkAlbendazoleTab
            // 
            chkAlbendazoleTab.AutoSize = true;
            chkAlbendazoleTab.Location = new System.Drawing.Point(3, 45);
            chkAlbendazoleTab.Name = "chkAlbendazoleTab";
            chkAlbendazoleTab.Size = new System.Drawing.Size(106, 17);
            chkAlbendazoleTab.TabIndex = 165;
            chkAlbendazoleTab.Text = "Albendazole Tab";
            chkAlbendazoleTab.UseVisualStyleBackColor = true;
            chkAlbendazoleTab.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // chkTT
            // 
            chkTT.AutoSize = true;
            chkTT.Location = new System.Drawing.Point(3, 24);
            chkTT.Name = "chkTT";
            chkTT.Size = new System.Drawing.Size(40, 17);
            chkTT.TabIndex = 164;
            chkTT.Text = "TT";
            chkTT.UseVisualStyleBackColor = true;
            chkTT.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // chkIronTablets
            // 
            chkIronTablets.AutoSize = true;
            chkIronTablets.Location = new System.Drawing.Point(3, 5);
            chkIronTablets.Name = "chkIronTablets";
            chkIronTablets.Size = new System.Drawing.Size(82, 17);
            chkIronTablets.TabIndex = 163;
            chkIronTablets.Text = "Iron Tablets";
            chkIronTablets.UseVisualStyleBackColor = true;
            chkIronTablets.CheckedChanged += new System.EventHandler(chkIronTablets_CheckedChanged);
            // 
            // dtpAnyOtherTablets
            // 
            dtpAnyOtherTablets.CustomFormat = "";
            dtpAnyOtherTablets.Enabled = false;
            dtpAnyOtherTablets.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpAnyOtherTablets.Location = new System.Drawing.Point(315, 46);
            dtpAnyOtherTablets.Name = "dtpAnyOtherTablets";
            dtpAnyOtherTablets.Size = new System.Drawing.Size(82, 20);
            dtpAnyOtherTablets.TabIndex = 160;
            dtpAnyOtherTablets.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // dtpViralAntibiotics
            // 
            dtpViralAntibiotics.CustomFormat = "";
            dtpViralAntibiotics.Enabled = false;
            dtpViralAntibiotics.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpViralAntibiotics.Location = new System.Drawing.Point(315, 25);
            dtpViralAntibiotics.Name = "dtpViralAntibiotics";
            dtpViralAntibiotics.Size = new System.Drawing.Size(82, 20);
            dtpViralAntibiotics.TabIndex = 158;
            dtpViralAntibiotics.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // dtpVitATab
            // 
            dtpVitATab.CustomFormat = "";
            dtpVitATab.Enabled = false;
            dtpVitATab.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpVitATab.Location = new System.Drawing.Point(315, 4);
            dtpVitATab.Name = "dtpVitATab";
            dtpVitATab.Size = new System.Drawing.Size(82, 20);
            dtpVitATab.TabIndex = 156;
            dtpVitATab.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // dtpAlbendazoleTab
            // 
            dtpAlbendazoleTab.CustomFormat = "";
            dtpAlbendazoleTab.Enabled = false;
            dtpAlbendazoleTab.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpAlbendazoleTab.Location = new System.Drawing.Point(108, 47);
            dtpAlbendazoleTab.Name = "dtpAlbendazoleTab";
            dtpAlbendazoleTab.Size = new System.Drawing.Size(82, 20);
            dtpAlbendazoleTab.TabIndex = 154;
            dtpAlbendazoleTab.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // dtpTT
            // 
            dtpTT.CustomFormat = "";
            dtpTT.Enabled = false;
            dtpTT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpTT.Location = new System.Drawing.Point(108, 26);
            dtpTT.Name = "dtpTT";
            dtpTT.Size = new System.Drawing.Size(82, 20);
            dtpTT.TabIndex = 152;
            dtpTT.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // dtpIronTablets
            // 
            dtpIronTablets.CustomFormat = "";
            dtpIronTablets.Enabled = false;
            dtpIronTablets.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpIronTablets.Location = new System.Drawing.Point(108, 5);
            dtpIronTablets.Name = "dtpIronTablets";
            dtpIronTablets.Size = new System.Drawing.Size(82, 20);
            dtpIronTablets.TabIndex = 150;
            dtpIronTablets.Value = new System.DateTime(2010, 1, 16, 0, 0, 0, 0);
            // 
            // pnlTretments
            // 
            pnlTretments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTretments.Controls.Add(txtTreatmentOthers);
            pnlTretments.Controls.Add(txtSugar);
            pnlTretments.Controls.Add(txtBP);
            pnlTretments.Controls.Add(txtSickline);
            pnlTretments.Controls.Add(txtJaundice);
            pnlTretments.Controls.Add(txtTB);
            pnlTretments.Controls.Add(txtStomach);
            pnlTretments.Controls.Add(txtKidney);
            pnlTretments.Controls.Add(txtEar);
            pnlTretments.Controls.Add(txtHeart);
            pnlTretments.Controls.Add(panel19);
            pnlTretments.Controls.Add(label133);
            pnlTretments.Controls.Add(panel20);
            pnlTretments.Controls.Add(label134);
            pnlTretments.Controls.Add(panel21);
            pnlTretments.Controls.Add(label135);
            pnlTretments.Controls.Add(panel22);
            pnlTretments.Controls.Add(label136);
            pnlTretments.Controls.Add(panel23);
            pnlTretments.Controls.Add(label137);
            pnlTretments.Controls.Add(panel18);
            pnlTretments.Controls.Add(label132);
            pnlTretments.Controls.Add(panel17);
            pnlTretments.Controls.Add(label131);
            pnlTretments.Controls.Add(panel16);
            pnlTretments.Controls.Add(label130);
            pnlTretments.Controls.Add(panel15);
            pnlTretments.Controls.Add(label129);
            pnlTretments.Controls.Add(panel14);
            pnlTretments.Controls.Add(label128);
            pnlTretments.Location = new System.Drawing.Point(3, 190);
            pnlTretments.Name = "pnlTretments";
            pnlTretments.Size = new System.Drawing.Size(602, 114);
            pnlTretments.TabIndex = 159;
            // 
            // txtTreatmentOthers
            // 
            txtTreatmentOthers.Enabled = false;
            txtTreatmentOthers.Location = new System.Drawing.Point(446, 88);
            txtTreatmentOthers.MaxLength = 100;
            txtTreatmentOthers.Multiline = true;
            txtTreatmentOthers.Name = "txtTreatmentOthers";
            txtTreatmentOthers.Size = new System.Drawing.Size(154, 20);
            txtTreatmentOthers.TabIndex = 193;
            // 
            // txtSugar
            // 
            txtSugar.Enabled = false;
            txtSugar.Location = new System.Drawing.Point(446, 67);
            txtSugar.MaxLength = 100;
            txtSugar.Multiline = true;
            txtSugar.Name = "txtSugar";
            txtSugar.Size = new System.Drawing.Size(154, 20);
            txtSugar.TabIndex = 192;
            // 
            // txtBP
            // 
            txtBP.Enabled = false;
            txtBP.Location = new System.Drawing.Point(446, 46);
            txtBP.MaxLength = 100;
            txtBP.Multiline = true;
            txtBP.Name = "txtBP";
            txtBP.Size = new System.Drawing.Size(154, 20);
            txtBP.TabIndex = 191;
            // 
            // txtSickline
            // 
            txtSickline.Enabled = false;
            txtSickline.Location = new System.Drawing.Point(446, 25);
            txtSickline.MaxLength = 100;
            txtSickline.Multiline = true;
            txtSickline.Name = "txtSickline";
            txtSickline.Size = new System.Drawing.Size(154, 20);
            txtSickline.TabIndex = 190;
            // 
            // txtJaundice
            // 
            txtJaundice.Enabled = false;
            txtJaundice.Location = new System.Drawing.Point(446, 4);
            txtJaundice.MaxLength = 100;
            txtJaundice.Multiline = true;
            txtJaundice.Name = "txtJaundice";
            txtJaundice.Size = new System.Drawing.Size(154, 20);
            txtJaundice.TabIndex = 189;
            // 
            // txtTB
            // 
            txtTB.Enabled = false;
            txtTB.Location = new System.Drawing.Point(146, 87);
            txtTB.MaxLength = 100;
            txtTB.Multiline = true;
            txtTB.Name = "txtTB";
            txtTB.Size = new System.Drawing.Size(154, 20);
            txtTB.TabIndex = 188;
            // 
            // txtStomach
            // 
            txtStomach.Enabled = false;
            txtStomach.Location = new System.Drawing.Point(146, 66);
            txtStomach.MaxLength = 100;
            txtStomach.Multiline = true;
            txtStomach.Name = "txtStomach";
            txtStomach.Size = new System.Drawing.Size(154, 20);
            txtStomach.TabIndex = 187;
            // 
            // txtKidney
            // 
            txtKidney.Enabled = false;
            txtKidney.Location = new System.Drawing.Point(146, 45);
            txtKidney.MaxLength = 100;
            txtKidney.Multiline = true;
            txtKidney.Name = "txtKidney";
            txtKidney.Size = new System.Drawing.Size(154, 20);
            txtKidney.TabIndex = 186;
            // 
            // txtEar
            // 
            txtEar.Enabled = false;
            txtEar.Location = new System.Drawing.Point(146, 24);
            txtEar.MaxLength = 100;
            txtEar.Multiline = true;
            txtEar.Name = "txtEar";
            txtEar.Size = new System.Drawing.Size(154, 20);
            txtEar.TabIndex = 185;
            // 
            // txtHeart
            // 
            txtHeart.Enabled = false;
            txtHeart.Location = new System.Drawing.Point(146, 3);
            txtHeart.MaxLength = 100;
            txtHeart.Multiline = true;
            txtHeart.Name = "txtHeart";
            txtHeart.Size = new System.Drawing.Size(154, 20);
            txtHeart.TabIndex = 184;
            // 
            // panel19
            // 
            panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel19.Controls.Add(rdbTreatmentOthersN);
            panel19.Controls.Add(rdbTreatmentOthersY);
            panel19.Location = new System.Drawing.Point(358, 90);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(85, 21);
            panel19.TabIndex = 182;
            // 
            // rdbTreatmentOthersN
            // 
            rdbTreatmentOthersN.AutoSize = true;
            rdbTreatmentOthersN.Checked = true;
            rdbTreatmentOthersN.Location = new System.Drawing.Point(42, 2);
            rdbTreatmentOthersN.Name = "rdbTreatmentOthersN";
            rdbTreatmentOthersN.Size = new System.Drawing.Size(39, 17);
            rdbTreatmentOthersN.TabIndex = 5;
            rdbTreatmentOthersN.TabStop = true;
            rdbTreatmentOthersN.Text = "No";
            rdbTreatmentOthersN.UseVisualStyleBackColor = true;
            // 
            // rdbTreatmentOthersY
            // 
            rdbTreatmentOthersY.AutoSize = true;
            rdbTreatmentOthersY.Location = new System.Drawing.Point(3, 2);
            rdbTreatmentOthersY.Name = "rdbTreatmentOthersY";
            rdbTreatmentOthersY.Size = new System.Drawing.Size(43, 17);
            rdbTreatmentOthersY.TabIndex = 4;
            rdbTreatmentOthersY.Text = "Yes";
            rdbTreatmentOthersY.UseVisualStyleBackColor = true;
            rdbTreatmentOthersY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label133
            // 
            label133.Location = new System.Drawing.Point(306, 95);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(57, 13);
            label133.TabIndex = 181;
            label133.Text = "Others :";
            // 
            // panel20
            // 
            panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel20.Controls.Add(rdbSugarN);
            panel20.Controls.Add(rdbSugarY);
            panel20.Location = new System.Drawing.Point(358, 68);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(85, 21);
            panel20.TabIndex = 179;
            // 
            // rdbSugarN
            // 
            rdbSugarN.AutoSize = true;
            rdbSugarN.Checked = true;
            rdbSugarN.Location = new System.Drawing.Point(42, 2);
            rdbSugarN.Name = "rdbSugarN";
            rdbSugarN.Size = new System.Drawing.Size(39, 17);
            rdbSugarN.TabIndex = 5;
            rdbSugarN.TabStop = true;
            rdbSugarN.Text = "No";
            rdbSugarN.UseVisualStyleBackColor = true;
            // 
            // rdbSugarY
            // 
            rdbSugarY.AutoSize = true;
            rdbSugarY.Location = new System.Drawing.Point(3, 2);
            rdbSugarY.Name = "rdbSugarY";
            rdbSugarY.Size = new System.Drawing.Size(43, 17);
            rdbSugarY.TabIndex = 4;
            rdbSugarY.Text = "Yes";
            rdbSugarY.UseVisualStyleBackColor = true;
            rdbSugarY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label134
            // 
            label134.Location = new System.Drawing.Point(306, 73);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(57, 13);
            label134.TabIndex = 178;
            label134.Text = "Sugar :";
            // 
            // panel21
            // 
            panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel21.Controls.Add(rdbBPN);
            panel21.Controls.Add(rdbBPY);
            panel21.Location = new System.Drawing.Point(358, 46);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(85, 21);
            panel21.TabIndex = 176;
            // 
            // rdbBPN
            // 
            rdbBPN.AutoSize = true;
            rdbBPN.Checked = true;
            rdbBPN.Location = new System.Drawing.Point(42, 2);
            rdbBPN.Name = "rdbBPN";
            rdbBPN.Size = new System.Drawing.Size(39, 17);
            rdbBPN.TabIndex = 5;
            rdbBPN.TabStop = true;
            rdbBPN.Text = "No";
            rdbBPN.UseVisualStyleBackColor = true;
            // 
            // rdbBPY
            // 
            rdbBPY.AutoSize = true;
            rdbBPY.Location = new System.Drawing.Point(3, 2);
            rdbBPY.Name = "rdbBPY";
            rdbBPY.Size = new System.Drawing.Size(43, 17);
            rdbBPY.TabIndex = 4;
            rdbBPY.Text = "Yes";
            rdbBPY.UseVisualStyleBackColor = true;
            rdbBPY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label135
            // 
            label135.Location = new System.Drawing.Point(306, 51);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(57, 13);
            label135.TabIndex = 175;
            label135.Text = "BP :";
            // 
            // panel22
            // 
            panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel22.Controls.Add(rdbSicklineN);
            panel22.Controls.Add(rdbSicklineY);
            panel22.Location = new System.Drawing.Point(358, 24);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(85, 21);
            panel22.TabIndex = 173;
            // 
            // rdbSicklineN
            // 
            rdbSicklineN.AutoSize = true;
            rdbSicklineN.Checked = true;
            rdbSicklineN.Location = new System.Drawing.Point(42, 2);
            rdbSicklineN.Name = "rdbSicklineN";
            rdbSicklineN.Size = new System.Drawing.Size(39, 17);
            rdbSicklineN.TabIndex = 5;
            rdbSicklineN.TabStop = true;
            rdbSicklineN.Text = "No";
            rdbSicklineN.UseVisualStyleBackColor = true;
            // 
            // rdbSicklineY
            // 
            rdbSicklineY.AutoSize = true;
            rdbSicklineY.Location = new System.Drawing.Point(3, 2);
            rdbSicklineY.Name = "rdbSicklineY";
            rdbSicklineY.Size = new System.Drawing.Size(43, 17);
            rdbSicklineY.TabIndex = 4;
            rdbSicklineY.Text = "Yes";
            rdbSicklineY.UseVisualStyleBackColor = true;
            rdbSicklineY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label136
            // 
            label136.Location = new System.Drawing.Point(306, 29);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(57, 13);
            label136.TabIndex = 172;
            label136.Text = "Sickline :";
            // 
            // panel23
            // 
            panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel23.Controls.Add(rdbJaundiceN);
            panel23.Controls.Add(rdbJaundiceY);
            panel23.Location = new System.Drawing.Point(358, 2);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(85, 21);
            panel23.TabIndex = 170;
            // 
            // rdbJaundiceN
            // 
            rdbJaundiceN.AutoSize = true;
            rdbJaundiceN.Checked = true;
            rdbJaundiceN.Location = new System.Drawing.Point(42, 2);
            rdbJaundiceN.Name = "rdbJaundiceN";
            rdbJaundiceN.Size = new System.Drawing.Size(39, 17);
            rdbJaundiceN.TabIndex = 5;
            rdbJaundiceN.TabStop = true;
            rdbJaundiceN.Text = "No";
            rdbJaundiceN.UseVisualStyleBackColor = true;
            // 
            // rdbJaundiceY
            // 
            rdbJaundiceY.AutoSize = true;
            rdbJaundiceY.Location = new System.Drawing.Point(3, 2);
            rdbJaundiceY.Name = "rdbJaundiceY";
            rdbJaundiceY.Size = new System.Drawing.Size(43, 17);
            rdbJaundiceY.TabIndex = 4;
            rdbJaundiceY.Text = "Yes";
            rdbJaundiceY.UseVisualStyleBackColor = true;
            rdbJaundiceY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label137
            // 
            label137.Location = new System.Drawing.Point(306, 7);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(57, 13);
            label137.TabIndex = 169;
            label137.Text = "Jaundice :";
            // 
            // panel18
            // 
            panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel18.Controls.Add(rdbTBN);
            panel18.Controls.Add(rdbTBY);
            panel18.Location = new System.Drawing.Point(58, 89);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(85, 21);
            panel18.TabIndex = 167;
            // 
            // rdbTBN
            // 
            rdbTBN.AutoSize = true;
            rdbTBN.Checked = true;
            rdbTBN.Location = new System.Drawing.Point(42, 2);
            rdbTBN.Name = "rdbTBN";
            rdbTBN.Size = new System.Drawing.Size(39, 17);
            rdbTBN.TabIndex = 5;
            rdbTBN.TabStop = true;
            rdbTBN.Text = "No";
            rdbTBN.UseVisualStyleBackColor = true;
            // 
            // rdbTBY
            // 
            rdbTBY.AutoSize = true;
            rdbTBY.Location = new System.Drawing.Point(3, 2);
            rdbTBY.Name = "rdbTBY";
            rdbTBY.Size = new System.Drawing.Size(43, 17);
            rdbTBY.TabIndex = 4;
            rdbTBY.Text = "Yes";
            rdbTBY.UseVisualStyleBackColor = true;
            rdbTBY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label132
            // 
            label132.Location = new System.Drawing.Point(1, 94);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(64, 13);
            label132.TabIndex = 166;
            label132.Text = "TB :";
            // 
            // panel17
            // 
            panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel17.Controls.Add(rdbStomachN);
            panel17.Controls.Add(rdbStomachY);
            panel17.Location = new System.Drawing.Point(58, 67);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(85, 21);
            panel17.TabIndex = 164;
            // 
            // rdbStomachN
            // 
            rdbStomachN.AutoSize = true;
            rdbStomachN.Checked = true;
            rdbStomachN.Location = new System.Drawing.Point(42, 2);
            rdbStomachN.Name = "rdbStomachN";
            rdbStomachN.Size = new System.Drawing.Size(39, 17);
            rdbStomachN.TabIndex = 5;
            rdbStomachN.TabStop = true;
            rdbStomachN.Text = "No";
            rdbStomachN.UseVisualStyleBackColor = true;
            // 
            // rdbStomachY
            // 
            rdbStomachY.AutoSize = true;
            rdbStomachY.Location = new System.Drawing.Point(3, 2);
            rdbStomachY.Name = "rdbStomachY";
            rdbStomachY.Size = new System.Drawing.Size(43, 17);
            rdbStomachY.TabIndex = 4;
            rdbStomachY.Text = "Yes";
            rdbStomachY.UseVisualStyleBackColor = true;
            rdbStomachY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label131
            // 
            label131.Location = new System.Drawing.Point(1, 72);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(64, 13);
            label131.TabIndex = 163;
            label131.Text = "Stomach :";
            // 
            // panel16
            // 
            panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel16.Controls.Add(rdbKidneyN);
            panel16.Controls.Add(rdbKidneyY);
            panel16.Location = new System.Drawing.Point(58, 45);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(85, 21);
            panel16.TabIndex = 161;
            // 
            // rdbKidneyN
            // 
            rdbKidneyN.AutoSize = true;
            rdbKidneyN.Checked = true;
            rdbKidneyN.Location = new System.Drawing.Point(42, 2);
            rdbKidneyN.Name = "rdbKidneyN";
            rdbKidneyN.Size = new System.Drawing.Size(39, 17);
            rdbKidneyN.TabIndex = 5;
            rdbKidneyN.TabStop = true;
            rdbKidneyN.Text = "No";
            rdbKidneyN.UseVisualStyleBackColor = true;
            // 
            // rdbKidneyY
            // 
            rdbKidneyY.AutoSize = true;
            rdbKidneyY.Location = new System.Drawing.Point(3, 2);
            rdbKidneyY.Name = "rdbKidneyY";
            rdbKidneyY.Size = new System.Drawing.Size(43, 17);
            rdbKidneyY.TabIndex = 4;
            rdbKidneyY.Text = "Yes";
            rdbKidneyY.UseVisualStyleBackColor = true;
            rdbKidneyY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label130
            // 
            label130.Location = new System.Drawing.Point(1, 50);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(64, 13);
            label130.TabIndex = 160;
            label130.Text = "Kidney :";
            // 
            // panel15
            // 
            panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel15.Controls.Add(rdbEarN);
            panel15.Controls.Add(rdbEarY);
            panel15.Location = new System.Drawing.Point(58, 23);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(85, 21);
            panel15.TabIndex = 158;
            // 
            // rdbEarN
            // 
            rdbEarN.AutoSize = true;
            rdbEarN.Checked = true;
            rdbEarN.Location = new System.Drawing.Point(42, 2);
            rdbEarN.Name = "rdbEarN";
            rdbEarN.Size = new System.Drawing.Size(39, 17);
            rdbEarN.TabIndex = 5;
            rdbEarN.TabStop = true;
            rdbEarN.Text = "No";
            rdbEarN.UseVisualStyleBackColor = true;
            // 
            // rdbEarY
            // 
            rdbEarY.AutoSize = true;
            rdbEarY.Location = new System.Drawing.Point(3, 2);
            rdbEarY.Name = "rdbEarY";
            rdbEarY.Size = new System.Drawing.Size(43, 17);
            rdbEarY.TabIndex = 4;
            rdbEarY.Text = "Yes";
            rdbEarY.UseVisualStyleBackColor = true;
            rdbEarY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label129
            // 
            label129.Location = new System.Drawing.Point(1, 28);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(64, 13);
            label129.TabIndex = 157;
            label129.Text = "Ear :";
            // 
            // panel14
            // 
            panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel14.Controls.Add(rdbHeartN);
            panel14.Controls.Add(rdbHeartY);
            panel14.Location = new System.Drawing.Point(58, 1);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(85, 21);
            panel14.TabIndex = 149;
            // 
            // rdbHeartN
            // 
            rdbHeartN.AutoSize = true;
            rdbHeartN.Checked = true;
            rdbHeartN.Location = new System.Drawing.Point(42, 2);
            rdbHeartN.Name = "rdbHeartN";
            rdbHeartN.Size = new System.Drawing.Size(39, 17);
            rdbHeartN.TabIndex = 5;
            rdbHeartN.TabStop = true;
            rdbHeartN.Text = "No";
            rdbHeartN.UseVisualStyleBackColor = true;
            // 
            // rdbHeartY
            // 
            rdbHeartY.AutoSize = true;
            rdbHeartY.Location = new System.Drawing.Point(3, 2);
            rdbHeartY.Name = "rdbHeartY";
            rdbHeartY.Size = new System.Drawing.Size(43, 17);
            rdbHeartY.TabIndex = 4;
            rdbHeartY.Text = "Yes";
            rdbHeartY.UseVisualStyleBackColor = true;
            rdbHeartY.CheckedChanged += new System.EventHandler(rdbHeartY_CheckedChanged);
            // 
            // label128
            // 
            label128.Location = new System.Drawing.Point(1, 6);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(64, 13);
            label128.TabIndex = 148;
            label128.Text = "Heart :";
            // 
            // label126
            // 
            label126.Location = new System.Drawing.Point(1, 176);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(121, 13);
            label126.TabIndex = 158;
            label126.Text = "Already In Treatment :";
            // 
            // label125
            // 
            label125.Location = new System.Drawing.Point(4, 155);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(57, 13);
            label125.TabIndex = 156;
            label125.Text = "Allergy :";
            // 
            // pnlHandicap
            // 
            pnlHandicap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlHandicap.Controls.Add(gbHandicapO2);
            pnlHandicap.Controls.Add(gbHandicapO1);
            pnlHandicap.Enabled = false;
            pnlHandicap.Location = new System.Drawing.Point(7, 54);
            pnlHandicap.Name = "pnlHandicap";
            pnlHandicap.Size = new System.Drawing.Size(595, 94);
            pnlHandicap.TabIndex = 146;
            // 
            // gbHandicapO2
            // 
            gbHandicapO2.Controls.Add(rdbOthersHO2);
            gbHandicapO2.Controls.Add(rdbCaliper);
            gbHandicapO2.Controls.Add(rdbTriCycle);
            gbHandicapO2.Controls.Add(rdbWheelChair);
            gbHandicapO2.Controls.Add(rdbCrutches);
            gbHandicapO2.Controls.Add(rdbBraces);
            gbHandicapO2.Controls.Add(rdbHearingAid);
            gbHandicapO2.Controls.Add(rdbLowVisionKit);
            gbHandicapO2.Controls.Add(rdbBrailleKit);
            gbHandicapO2.Controls.Add(rdbBrailleBooks);
            gbHandicapO2.Location = new System.Drawing.Point(317, 5);
            gbHandicapO2.Name = "gbHandicapO2";
            gbHandicapO2.Size = new System.Drawing.Size(273, 84);
            gbHandicapO2.TabIndex = 1;
            gbHandicapO2.TabStop = false;
            gbHandicapO2.Text = "Option 2";
            // 
            // rdbOthersHO2
            // 
            rdbOthersHO2.AutoSize = true;
            rdbOthersHO2.Location = new System.Drawing.Point(199, 30);
            rdbOthersHO2.Name = "rdbOthersHO2";
            rdbOthersHO2.Size = new System.Drawing.Size(56, 17);
            rdbOthersHO2.TabIndex = 18;
            rdbOthersHO2.Text = "Others";
            rdbOthersHO2.UseVisualStyleBackColor = true;
            // 
            // rdbCaliper
            // 
            rdbCaliper.AutoSize = true;
            rdbCaliper.Location = new System.Drawing.Point(199, 12);
            rdbCaliper.Name = "rdbCaliper";
            rdbCaliper.Size = new System.Drawing.Size(57, 17);
            rdbCaliper.TabIndex = 17;
            rdbCaliper.Text = "Caliper";
            rdbCaliper.UseVisualStyleBackColor = true;
            // 
            // rdbTriCycle
            // 
            rdbTriCycle.AutoSize = true;
            rdbTriCycle.Location = new System.Drawing.Point(98, 65);
            rdbTriCycle.Name = "rdbTriCycle";
            rdbTriCycle.Size = new System.Drawing.Size(66, 17);
            rdbTriCycle.TabIndex = 16;
            rdbTriCycle.Text = "Tri Cycle";
            rdbTriCycle.UseVisualStyleBackColor = true;
            // 
            // rdbWheelChair
            // 
            rdbWheelChair.AutoSize = true;
            rdbWheelChair.Location = new System.Drawing.Point(98, 48);
            rdbWheelChair.Name = "rdbWheelChair";
            rdbWheelChair.Size = new System.Drawing.Size(83, 17);
            rdbWheelChair.TabIndex = 15;
            rdbWheelChair.Text = "Wheel Chair";
            rdbWheelChair.UseVisualStyleBackColor = true;
            // 
            // rdbCrutches
            // 
            rdbCrutches.AutoSize = true;
            rdbCrutches.Location = new System.Drawing.Point(98, 30);
            rdbCrutches.Name = "rdbCrutches";
            rdbCrutches.Size = new System.Drawing.Size(67, 17);
            rdbCrutches.TabIndex = 14;
            rdbCrutches.Text = "Crutches";
            rdbCrutches.UseVisualStyleBackColor = true;
            // 
            // rdbBraces
            // 
            rdbBraces.AutoSize = true;
            rdbBraces.Location = new System.Drawing.Point(98, 12);
            rdbBraces.Name = "rdbBraces";
            rdbBraces.Size = new System.Drawing.Size(58, 17);
            rdbBraces.TabIndex = 13;
            rdbBraces.Text = "Braces";
            rdbBraces.UseVisualStyleBackColor = true;
            // 
            // rdbHearingAid
            // 
            rdbHearingAid.AutoSize = true;
            rdbHearingAid.Location = new System.Drawing.Point(12, 65);
            rdbHearingAid.Name = "rdbHearingAid";
            rdbHearingAid.Size = new System.Drawing.Size(80, 17);
            rdbHearingAid.TabIndex = 12;
            rdbHearingAid.Text = "Hearing Aid";
            rdbHearingAid.UseVisualStyleBackColor = true;
            // 
            // rdbLowVisionKit
            // 
            rdbLowVisionKit.AutoSize = true;
            rdbLowVisionKit.Location = new System.Drawing.Point(12, 48);
            rdbLowVisionKit.Name = "rdbLowVisionKit";
            rdbLowVisionKit.Size = new System.Drawing.Size(91, 17);
            rdbLowVisionKit.TabIndex = 11;
            rdbLowVisionKit.Text = "Low Vision Kit";
            rdbLowVisionKit.UseVisualStyleBackColor = true;
            // 
            // rdbBrailleKit
            // 
            rdbBrailleKit.AutoSize = true;
            rdbBrailleKit.Location = new System.Drawing.Point(12, 30);
            rdbBrailleKit.Name = "rdbBrailleKit";
            rdbBrailleKit.Size = new System.Drawing.Size(68, 17);
            rdbBrailleKit.TabIndex = 10;
            rdbBrailleKit.Text = "Braille Kit";
            rdbBrailleKit.UseVisualStyleBackColor = true;
            // 
            // rdbBrailleBooks
            // 
            rdbBrailleBooks.AutoSize = true;
            rdbBrailleBooks.Location = new System.Drawing.Point(12, 12);
            rdbBrailleBooks.Name = "rdbBrailleBooks";
            rdbBrailleBooks.Size = new System.Drawing.Size(85, 17);
            rdbBrailleBooks.TabIndex = 9;
            rdbBrailleBooks.Text = "Braille books";
            rdbBrailleBooks.UseVisualStyleBackColor = true;
            // 
            // gbHandicapO1
            // 
            gbHandicapO1.Controls.Add(rdbOthersHO1);
            gbHandicapO1.Controls.Add(rdbOrthopedic);
            gbHandicapO1.Controls.Add(rdbMultipleDisabilities);
            gbHandicapO1.Controls.Add(rdbAutism);
            gbHandicapO1.Controls.Add(rdbLearningDisabilities);
            gbHandicapO1.Controls.Add(rdbCerebralPalsy);
            gbHandicapO1.Controls.Add(rdbMentalRetardation);
            gbHandicapO1.Controls.Add(rdbLocomotor);
            gbHandicapO1.Controls.Add(rdbSpeech);
            gbHandicapO1.Controls.Add(rdbHearing);
            gbHandicapO1.Controls.Add(rdbVisualLowVision);
            gbHandicapO1.Controls.Add(rdbVisualBlindness);
            gbHandicapO1.Location = new System.Drawing.Point(4, 3);
            gbHandicapO1.Name = "gbHandicapO1";
            gbHandicapO1.Size = new System.Drawing.Size(308, 86);
            gbHandicapO1.TabIndex = 0;
            gbHandicapO1.TabStop = false;
            gbHandicapO1.Text = "Option 1";
            // 
            // rdbOthersHO1
            // 
            rdbOthersHO1.AutoSize = true;
            rdbOthersHO1.Location = new System.Drawing.Point(195, 66);
            rdbOthersHO1.Name = "rdbOthersHO1";
            rdbOthersHO1.Size = new System.Drawing.Size(56, 17);
            rdbOthersHO1.TabIndex = 16;
            rdbOthersHO1.Text = "Others";
            rdbOthersHO1.UseVisualStyleBackColor = true;
            // 
            // rdbOrthopedic
            // 
            rdbOrthopedic.AutoSize = true;
            rdbOrthopedic.Location = new System.Drawing.Point(195, 49);
            rdbOrthopedic.Name = "rdbOrthopedic";
            rdbOrthopedic.Size = new System.Drawing.Size(77, 17);
            rdbOrthopedic.TabIndex = 15;
            rdbOrthopedic.Text = "Orthopedic";
            rdbOrthopedic.UseVisualStyleBackColor = true;
            // 
            // rdbMultipleDisabilities
            // 
            rdbMultipleDisabilities.AutoSize = true;
            rdbMultipleDisabilities.Location = new System.Drawing.Point(195, 31);
            rdbMultipleDisabilities.Name = "rdbMultipleDisabilities";
            rdbMultipleDisabilities.Size = new System.Drawing.Size(113, 17);
            rdbMultipleDisabilities.TabIndex = 14;
            rdbMultipleDisabilities.Text = "Multiple Disabilities";
            rdbMultipleDisabilities.UseVisualStyleBackColor = true;
            // 
            // rdbAutism
            // 
            rdbAutism.AutoSize = true;
            rdbAutism.Location = new System.Drawing.Point(195, 13);
            rdbAutism.Name = "rdbAutism";
            rdbAutism.Size = new System.Drawing.Size(56, 17);
            rdbAutism.TabIndex = 13;
            rdbAutism.Text = "Autism";
            rdbAutism.UseVisualStyleBackColor = true;
            // 
            // rdbLearningDisabilities
            // 
            rdbLearningDisabilities.AutoSize = true;
            rdbLearningDisabilities.Location = new System.Drawing.Point(104, 65);
            rdbLearningDisabilities.Name = "rdbLearningDisabilities";
            rdbLearningDisabilities.Size = new System.Drawing.Size(118, 17);
            rdbLearningDisabilities.TabIndex = 12;
            rdbLearningDisabilities.Text = "Learning Disabilities";
            rdbLearningDisabilities.UseVisualStyleBackColor = true;
            // 
            // rdbCerebralPalsy
            // 
            rdbCerebralPalsy.AutoSize = true;
            rdbCerebralPalsy.Location = new System.Drawing.Point(104, 48);
            rdbCerebralPalsy.Name = "rdbCerebralPalsy";
            rdbCerebralPalsy.Size = new System.Drawing.Size(92, 17);
            rdbCerebralPalsy.TabIndex = 11;
            rdbCerebralPalsy.Text = "Cerebral Palsy";
            rdbCerebralPalsy.UseVisualStyleBackColor = true;
            // 
            // rdbMentalRetardation
            // 
            rdbMentalRetardation.AutoSize = true;
            rdbMentalRetardation.Location = new System.Drawing.Point(104, 30);
            rdbMentalRetardation.Name = "rdbMentalRetardation";
            rdbMentalRetardation.Size = new System.Drawing.Size(115, 17);
            rdbMentalRetardation.TabIndex = 10;
            rdbMentalRetardation.Text = "Mental Retardation";
            rdbMentalRetardation.UseVisualStyleBackColor = true;
            // 
            // rdbLocomotor
            // 
            rdbLocomotor.AutoSize = true;
            rdbLocomotor.Location = new System.Drawing.Point(104, 12);
            rdbLocomotor.Name = "rdbLocomotor";
            rdbLocomotor.Size = new System.Drawing.Size(75, 17);
            rdbLocomotor.TabIndex = 9;
            rdbLocomotor.Text = "Locomotor";
            rdbLocomotor.UseVisualStyleBackColor = true;
            // 
            // rdbSpeech
            // 
            rdbSpeech.AutoSize = true;
            rdbSpeech.Location = new System.Drawing.Point(5, 67);
            rdbSpeech.Name = "rdbSpeech";
            rdbSpeech.Size = new System.Drawing.Size(62, 17);
            rdbSpeech.TabIndex = 8;
            rdbSpeech.Text = "Speech";
            rdbSpeech.UseVisualStyleBackColor = true;
            // 
            // rdbHearing
            // 
            rdbHearing.AutoSize = true;
            rdbHearing.Location = new System.Drawing.Point(5, 50);
            rdbHearing.Name = "rdbHearing";
            rdbHearing.Size = new System.Drawing.Size(62, 17);
            rdbHearing.TabIndex = 7;
            rdbHearing.Text = "Hearing";
            rdbHearing.UseVisualStyleBackColor = true;
            // 
            // rdbVisualLowVision
            // 
            rdbVisualLowVision.AutoSize = true;
            rdbVisualLowVision.Location = new System.Drawing.Point(5, 32);
            rdbVisualLowVision.Name = "rdbVisualLowVision";
            rdbVisualLowVision.Size = new System.Drawing.Size(107, 17);
            rdbVisualLowVision.TabIndex = 6;
            rdbVisualLowVision.Text = "Visual Low Vision";
            rdbVisualLowVision.UseVisualStyleBackColor = true;
            // 
            // rdbVisualBlindness
            // 
            rdbVisualBlindness.AutoSize = true;
            rdbVisualBlindness.Location = new System.Drawing.Point(5, 14);
            rdbVisualBlindness.Name = "rdbVisualBlindness";
            rdbVisualBlindness.Size = new System.Drawing.Size(101, 17);
            rdbVisualBlindness.TabIndex = 5;
            rdbVisualBlindness.Text = "Visual Blindness";
            rdbVisualBlindness.UseVisualStyleBackColor = true;
            // 
            // label124
            // 
            label124.Location = new System.Drawing.Point(4, 34);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(64, 13);
            label124.TabIndex = 144;
            label124.Text = "Handicap :";
            // 
            // pnlEyeSpece
            // 
            pnlEyeSpece.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlEyeSpece.Controls.Add(txtSightPower);
            pnlEyeSpece.Controls.Add(label123);
            pnlEyeSpece.Enabled = false;
            pnlEyeSpece.Location = new System.Drawing.Point(352, 6);
            pnlEyeSpece.Name = "pnlEyeSpece";
            pnlEyeSpece.Size = new System.Drawing.Size(200, 24);
            pnlEyeSpece.TabIndex = 143;
            // 
            // txtSightPower
            // 
            txtSightPower.Location = new System.Drawing.Point(58, 3);
            txtSightPower.MaxLength = 50;
            txtSightPower.Name = "txtSightPower";
            txtSightPower.Size = new System.Drawing.Size(139, 20);
            txtSightPower.TabIndex = 155;
            // 
            // label123
            // 
            label123.Location = new System.Drawing.Point(3, 7);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(65, 13);
            label123.TabIndex = 142;
            label123.Text = "Sight Power :";
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(rdbEyeSpeceN);
            panel8.Controls.Add(rdbEyeSpeceY);
            panel8.Location = new System.Drawing.Point(255, 6);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(85, 24);
            panel8.TabIndex = 141;
            // 
            // rdbEyeSpeceN
            // 
            rdbEyeSpeceN.AutoSize = true;
            rdbEyeSpeceN.Checked = true;
            rdbEyeSpeceN.Location = new System.Drawing.Point(42, 4);
            rdbEyeSpeceN.Name = "rdbEyeSpeceN";
            rdbEyeSpeceN.Size = new System.Drawing.Size(39, 17);
            rdbEyeSpeceN.TabIndex = 5;
            rdbEyeSpeceN.TabStop = true;
            rdbEyeSpeceN.Text = "No";
            rdbEyeSpeceN.UseVisualStyleBackColor = true;
            // 
            // rdbEyeSpeceY
            // 
            rdbEyeSpeceY.AutoSize = true;
            rdbEyeSpeceY.Location = new System.Drawing.Point(3, 4);
            rdbEyeSpeceY.Name = "rdbEyeSpeceY";
            rdbEyeSpeceY.Size = new System.Drawing.Size(43, 17);
            rdbEyeSpeceY.TabIndex = 4;
            rdbEyeSpeceY.Text = "Yes";
            rdbEyeSpeceY.UseVisualStyleBackColor = true;
            rdbEyeSpeceY.CheckedChanged += new System.EventHandler(rdbEyeSpeceY_CheckedChanged);
            // 
            // label122
            // 
            label122.Location = new System.Drawing.Point(207, 10);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(65, 13);
            label122.TabIndex = 140;
            label122.Text = "Eye Specs :";
            // 
            // label121
            // 
            label121.Location = new System.Drawing.Point(4, 6);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(69, 13);
            label121.TabIndex = 120;
            label121.Text = "Blood Group :";
            // 
            // txtCBSEReg
            // 
            txtCBSEReg.ForeColor = System.Drawing.Color.Red;
            txtCBSEReg.Location = new System.Drawing.Point(388, 26);
            txtCBSEReg.MaxLength = 7;
            txtCBSEReg.Name = "txtCBSEReg";
            txtCBSEReg.Size = new System.Drawing.Size(57, 20);
            txtCBSEReg.TabIndex = 2;
            // 
            // label52
            // 
            label52.Location = new System.Drawing.Point(313, 31);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(89, 13);
            label52.TabIndex = 112;
            label52.Text = "CBSE Reg.No.";
            // 
            // cboLastRegNo
            // 
            cboLastRegNo.FormattingEnabled = true;
            cboLastRegNo.Location = new System.Drawing.Point(541, 26);
            cboLastRegNo.Name = "cboLastRegNo";
            cboLastRegNo.Size = new System.Drawing.Size(73, 21);
            cboLastRegNo.TabIndex = 3;
            // 
            // label27
            // 
            label27.Location = new System.Drawing.Point(453, 29);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(90, 13);
            label27.TabIndex = 111;
            label27.Text = "Last 10 Adm. No.";
            // 
            // btnImport
            // 
            btnImport.Location = new System.Drawing.Point(419, 476);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(52, 22);
            btnImport.TabIndex = 11;
            btnImport.Text = "Import";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Visible = false;
            btnImport.Click += new System.EventHandler(btnImport_Click);
            // 
            // rdbArchive
            // 
            rdbArchive.AutoSize = true;
            rdbArchive.Location = new System.Drawing.Point(536, 5);
            rdbArchive.Name = "rdbArchive";
            rdbArchive.Size = new System.Drawing.Size(61, 17);
            rdbArchive.TabIndex = 4;
            rdbArchive.Text = "Archive";
            rdbArchive.UseVisualStyleBackColor = true;
            // 
            // rdbInactive
            // 
            rdbInactive.AutoSize = true;
            rdbInactive.Location = new System.Drawing.Point(487, 6);
            rdbInactive.Name = "rdbInactive";
            rdbInactive.Size = new System.Drawing.Size(63, 17);
            rdbInactive.TabIndex = 3;
            rdbInactive.Text = "Inactive";
            rdbInactive.UseVisualStyleBackColor = true;
            // 
            // rdbActive
            // 
            rdbActive.AutoSize = true;
            rdbActive.Checked = true;
            rdbActive.Location = new System.Drawing.Point(448, 6);
            rdbActive.Name = "rdbActive";
            rdbActive.Size = new System.Drawing.Size(55, 17);
            rdbActive.TabIndex = 2;
            rdbActive.TabStop = true;
            rdbActive.Text = "Active";
            rdbActive.UseVisualStyleBackColor = true;
            // 
            // btnDetails
            // 
            btnDetails.Enabled = false;
            btnDetails.Location = new System.Drawing.Point(351, 476);
            btnDetails.Name = "btnDetails";
            btnDetails.Size = new System.Drawing.Size(61, 23);
            btnDetails.TabIndex = 10;
            btnDetails.Text = "Details";
            btnDetails.UseVisualStyleBackColor = true;
            btnDetails.Click += new System.EventHandler(btnDetails_Click);
            // 
            // btnPrintAdmission
            // 
            btnPrintAdmission.Enabled = false;
            btnPrintAdmission.Location = new System.Drawing.Point(302, 477);
            btnPrintAdmission.Name = "btnPrintAdmission";
            btnPrintAdmission.Size = new System.Drawing.Size(47, 22);
            btnPrintAdmission.TabIndex = 9;
            btnPrintAdmission.Text = "Print";
            btnPrintAdmission.UseVisualStyleBackColor = true;
            btnPrintAdmission.Click += new System.EventHandler(btnPrintAdmission_Click);
            // 
            // btnDelete
            // 
            btnDelete.Enabled = false;
            btnDelete.Location = new System.Drawing.Point(246, 477);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(52, 22);
            btnDelete.TabIndex = 8;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(188, 477);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(52, 22);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnClear
            // 
            btnClear.Location = new System.Drawing.Point(130, 477);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(52, 22);
            btnClear.TabIndex = 6;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(32, 477);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(92, 22);
            btnSave.TabIndex = 5;
            btnSave.Text = "Register (Ctrl+S)";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(btnSave_KeyDown);
            // 
            // tcStudentAdmission
            // 
            tcStudentAdmission.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tcStudentAdmission.Controls.Add(tabRegister);
            tcStudentAdmission.Controls.Add(tabICard);
            tcStudentAdmission.Controls.Add(tabDocument);
            tcStudentAdmission.Controls.Add(tabTCDetails);
            tcStudentAdmission.Controls.Add(tabStudSpecific);
            tcStudentAdmission.Controls.Add(tabScholarshipDetails);
            tcStudentAdmission.Location = new System.Drawing.Point(1, 1);
            tcStudentAdmission.Name = "tcStudentAdmission";
            tcStudentAdmission.SelectedIndex = 0;
            tcStudentAdmission.Size = new System.Drawing.Size(639, 539);
            tcStudentAdmission.TabIndex = 0;
            tcStudentAdmission.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);
            tcStudentAdmission.KeyDown += new System.Windows.Forms.KeyEventHandler(tabControl1_KeyDown);
            tcStudentAdmission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tabControl1_KeyPress);
            // 
            // tabRegister
            // 
            tabRegister.BackColor = System.Drawing.Color.White;
            tabRegister.Controls.Add(groupBox1);
            tabRegister.Location = new System.Drawing.Point(4, 25);
            tabRegister.Name = "tabRegister";
            tabRegister.Padding = new System.Windows.Forms.Padding(3);
            tabRegister.Size = new System.Drawing.Size(631, 510);
            tabRegister.TabIndex = 0;
            tabRegister.Text = "Register";
            tabRegister.UseVisualStyleBackColor = true;
            // 
            // tabICard
            // 
            tabICard.BackColor = System.Drawing.Color.White;
            tabICard.Controls.Add(lblTitlePayment);
            tabICard.Controls.Add(gbIdentityCard);
            tabICard.Location = new System.Drawing.Point(4, 25);
            tabICard.Name = "tabICard";
            tabICard.Size = new System.Drawing.Size(631, 510);
            tabICard.TabIndex = 2;
            tabICard.Text = "I-Card";
            tabICard.UseVisualStyleBackColor = true;
            // 
            // lblTitlePayment
            // 
            lblTitlePayment.AutoSize = true;
            lblTitlePayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTitlePayment.Location = new System.Drawing.Point(239, 14);
            lblTitlePayment.Name = "lblTitlePayment";
            lblTitlePayment.Size = new System.Drawing.Size(112, 20);
            lblTitlePayment.TabIndex = 18;
            lblTitlePayment.Text = "Identity Card";
            // 
            // gbIdentityCard
            // 
            gbIdentityCard.Controls.Add(lblCheckCount);
            gbIdentityCard.Controls.Add(chkParentPhoto1);
            gbIdentityCard.Controls.Add(pnlICard);
            gbIdentityCard.Controls.Add(dgvCheckList);
            gbIdentityCard.Controls.Add(lstbatch);
            gbIdentityCard.Controls.Add(lstcourse);
            gbIdentityCard.Controls.Add(chkcourse);
            gbIdentityCard.Controls.Add(chkbatch);
            gbIdentityCard.Location = new System.Drawing.Point(3, 37);
            gbIdentityCard.Name = "gbIdentityCard";
            gbIdentityCard.Size = new System.Drawing.Size(580, 456);
            gbIdentityCard.TabIndex = 0;
            gbIdentityCard.TabStop = false;
            gbIdentityCard.Text = "Identity Card";
            // 
            // lblCheckCount
            // 
            lblCheckCount.AutoSize = true;
            lblCheckCount.Location = new System.Drawing.Point(303, 0);
            lblCheckCount.Name = "lblCheckCount";
            lblCheckCount.Size = new System.Drawing.Size(0, 13);
            lblCheckCount.TabIndex = 18;
            // 
            // chkParentPhoto1
            // 
            chkParentPhoto1.AutoSize = true;
            chkParentPhoto1.Location = new System.Drawing.Point(275, 447);
            chkParentPhoto1.Name = "chkParentPhoto1";
            chkParentPhoto1.Size = new System.Drawing.Size(184, 17);
            chkParentPhoto1.TabIndex = 46;
            chkParentPhoto1.Text = "Print Parent's Photo on Back side";
            chkParentPhoto1.UseVisualStyleBackColor = true;
            chkParentPhoto1.Visible = false;
            // 
            // pnlICard
            // 
            pnlICard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlICard.Controls.Add(btnGo);
            pnlICard.Controls.Add(gbParameters);
            pnlICard.Controls.Add(gbSearch);
            pnlICard.Controls.Add(gbSettings);
            pnlICard.Controls.Add(btnExit);
            pnlICard.Controls.Add(btnPrint);
            pnlICard.Location = new System.Drawing.Point(8, 16);
            pnlICard.Name = "pnlICard";
            pnlICard.Size = new System.Drawing.Size(289, 430);
            pnlICard.TabIndex = 0;
            // 
            // btnGo
            // 
            btnGo.Location = new System.Drawing.Point(41, 400);
            btnGo.Name = "btnGo";
            btnGo.Size = new System.Drawing.Size(61, 23);
            btnGo.TabIndex = 46;
            btnGo.Text = "Go";
            btnGo.UseVisualStyleBackColor = true;
            btnGo.Click += new System.EventHandler(btnGo_Click);
            // 
            // gbParameters
            // 
            gbParameters.BackColor = System.Drawing.Color.WhiteSmoke;
            gbParameters.Controls.Add(pnlOption);
            gbParameters.Controls.Add(chkPrintBack);
            gbParameters.Controls.Add(chkValidUpto);
            gbParameters.Controls.Add(dtpValidUpto);
            gbParameters.Location = new System.Drawing.Point(3, 294);
            gbParameters.Name = "gbParameters";
            gbParameters.Size = new System.Drawing.Size(278, 101);
            gbParameters.TabIndex = 45;
            gbParameters.TabStop = false;
            gbParameters.Text = "Parameters";
            // 
            // pnlOption
            // 
            pnlOption.Controls.Add(chkParentPhoto);
            pnlOption.Controls.Add(chkBackImg);
            pnlOption.Location = new System.Drawing.Point(17, 57);
            pnlOption.Name = "pnlOption";
            pnlOption.Size = new System.Drawing.Size(253, 40);
            pnlOption.TabIndex = 49;
            // 
            // chkParentPhoto
            // 
            chkParentPhoto.AutoSize = true;
            chkParentPhoto.Location = new System.Drawing.Point(16, 0);
            chkParentPhoto.Name = "chkParentPhoto";
            chkParentPhoto.Size = new System.Drawing.Size(183, 17);
            chkParentPhoto.TabIndex = 47;
            chkParentPhoto.TabStop = true;
            chkParentPhoto.Text = "Print Parent's Photo on Back side";
            chkParentPhoto.UseVisualStyleBackColor = true;
            // 
            // chkBackImg
            // 
            chkBackImg.AutoSize = true;
            chkBackImg.Location = new System.Drawing.Point(16, 20);
            chkBackImg.Name = "chkBackImg";
            chkBackImg.Size = new System.Drawing.Size(148, 17);
            chkBackImg.TabIndex = 47;
            chkBackImg.TabStop = true;
            chkBackImg.Text = "Print Image back of I-Card";
            chkBackImg.UseVisualStyleBackColor = true;
            // 
            // chkPrintBack
            // 
            chkPrintBack.AutoSize = true;
            chkPrintBack.Location = new System.Drawing.Point(17, 37);
            chkPrintBack.Name = "chkPrintBack";
            chkPrintBack.Size = new System.Drawing.Size(118, 17);
            chkPrintBack.TabIndex = 48;
            chkPrintBack.Text = "Print Back of I-Card";
            chkPrintBack.UseVisualStyleBackColor = true;
            chkPrintBack.CheckedChanged += new System.EventHandler(chkPrintBack_CheckedChanged);
            // 
            // chkValidUpto
            // 
            chkValidUpto.AutoSize = true;
            chkValidUpto.Location = new System.Drawing.Point(17, 16);
            chkValidUpto.Name = "chkValidUpto";
            chkValidUpto.Size = new System.Drawing.Size(75, 17);
            chkValidUpto.TabIndex = 45;
            chkValidUpto.Text = "Valid Upto";
            chkValidUpto.UseVisualStyleBackColor = true;
            chkValidUpto.CheckedChanged += new System.EventHandler(chkValidUpto_CheckedChanged);
            // 
            // dtpValidUpto
            // 
            dtpValidUpto.Enabled = false;
            dtpValidUpto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpValidUpto.Location = new System.Drawing.Point(97, 14);
            dtpValidUpto.Name = "dtpValidUpto";
            dtpValidUpto.Size = new System.Drawing.Size(89, 20);
            dtpValidUpto.TabIndex = 44;
            dtpValidUpto.ValueChanged += new System.EventHandler(dtpValidUpto_ValueChanged);
            // 
            // gbSearch
            // 
            gbSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            gbSearch.Controls.Add(rdbStudentwise);
            gbSearch.Controls.Add(rdbSectionwise);
            gbSearch.Controls.Add(gbRegistrationDate);
            gbSearch.Controls.Add(chkDate);
            gbSearch.Controls.Add(rdbClasswise);
            gbSearch.Controls.Add(lblICard);
            gbSearch.Controls.Add(cmbStudentForIcard);
            gbSearch.Location = new System.Drawing.Point(3, 177);
            gbSearch.Name = "gbSearch";
        }

        #endregion
    }
}
