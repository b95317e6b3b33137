using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace SM.Forms
{
    public partial class frmStudentAdmission : System.Windows.Forms.Form
    {
        
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentAdmission));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbSearch.Size = new System.Drawing.Size(278, 109);
            this.gbSearch.TabIndex = 44;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // rdbStudentwise
            // 
            this.rdbStudentwise.AutoSize = true;
            this.rdbStudentwise.Checked = true;
            this.rdbStudentwise.Location = new System.Drawing.Point(17, 15);
            this.rdbStudentwise.Name = "rdbStudentwise";
            this.rdbStudentwise.Size = new System.Drawing.Size(83, 17);
            this.rdbStudentwise.TabIndex = 1;
            this.rdbStudentwise.TabStop = true;
            this.rdbStudentwise.Text = "Studentwise";
            this.rdbStudentwise.UseVisualStyleBackColor = true;
            this.rdbStudentwise.CheckedChanged += new System.EventHandler(this.IdentitySearchFilter);
            // 
            // rdbSectionwise
            // 
            this.rdbSectionwise.AutoSize = true;
            this.rdbSectionwise.Location = new System.Drawing.Point(109, 15);
            this.rdbSectionwise.Name = "rdbSectionwise";
            this.rdbSectionwise.Size = new System.Drawing.Size(82, 17);
            this.rdbSectionwise.TabIndex = 2;
            this.rdbSectionwise.Text = "Sectionwise";
            this.rdbSectionwise.UseVisualStyleBackColor = true;
            this.rdbSectionwise.CheckedChanged += new System.EventHandler(this.IdentitySearchFilter);
            // 
            // gbRegistrationDate
            // 
            this.gbRegistrationDate.BackColor = System.Drawing.Color.White;
            this.gbRegistrationDate.Controls.Add(this.label25);
            this.gbRegistrationDate.Controls.Add(this.label24);
            this.gbRegistrationDate.Controls.Add(this.dtpToDate);
            this.gbRegistrationDate.Controls.Add(this.dtpFromDate);
            this.gbRegistrationDate.Enabled = false;
            this.gbRegistrationDate.Location = new System.Drawing.Point(33, 60);
            this.gbRegistrationDate.Name = "gbRegistrationDate";
            this.gbRegistrationDate.Size = new System.Drawing.Size(237, 43);
            this.gbRegistrationDate.TabIndex = 5;
            this.gbRegistrationDate.TabStop = false;
            this.gbRegistrationDate.Text = "Admission Date";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(122, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "To";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(142, 17);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(89, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(34, 17);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(17, 75);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(15, 14);
            this.chkDate.TabIndex = 42;
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // rdbClasswise
            // 
            this.rdbClasswise.AutoSize = true;
            this.rdbClasswise.Location = new System.Drawing.Point(192, 15);
            this.rdbClasswise.Name = "rdbClasswise";
            this.rdbClasswise.Size = new System.Drawing.Size(71, 17);
            this.rdbClasswise.TabIndex = 3;
            this.rdbClasswise.Text = "Classwise";
            this.rdbClasswise.UseVisualStyleBackColor = true;
            this.rdbClasswise.CheckedChanged += new System.EventHandler(this.IdentitySearchFilter);
            // 
            // lblICard
            // 
            this.lblICard.Location = new System.Drawing.Point(17, 39);
            this.lblICard.Name = "lblICard";
            this.lblICard.Size = new System.Drawing.Size(75, 13);
            this.lblICard.TabIndex = 17;
            this.lblICard.Text = "Student Name";
            // 
            // cmbStudentForIcard
            // 
            this.cmbStudentForIcard.FormattingEnabled = true;
            this.cmbStudentForIcard.Location = new System.Drawing.Point(109, 36);
            this.cmbStudentForIcard.Name = "cmbStudentForIcard";
            this.cmbStudentForIcard.Size = new System.Drawing.Size(161, 21);
            this.cmbStudentForIcard.TabIndex = 4;
            this.cmbStudentForIcard.SelectedIndexChanged += new System.EventHandler(this.cmbStudentForIcard_SelectedIndexChanged);
            // 
            // gbSettings
            // 
            this.gbSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSettings.Controls.Add(this.gbColor);
            this.gbSettings.Controls.Add(this.gbIdType);
            this.gbSettings.Controls.Add(this.gbICardLayout);
            this.gbSettings.Location = new System.Drawing.Point(3, 3);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(278, 167);
            this.gbSettings.TabIndex = 43;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Settings";
            // 
            // gbColor
            // 
            this.gbColor.BackColor = System.Drawing.Color.White;
            this.gbColor.Controls.Add(this.label43);
            this.gbColor.Controls.Add(this.pnlColorICard);
            this.gbColor.Controls.Add(this.lblColor);
            this.gbColor.Controls.Add(this.btnColor);
            this.gbColor.Controls.Add(this.rdbStrip);
            this.gbColor.Controls.Add(this.rdbBackground);
            this.gbColor.Controls.Add(this.rdbNone);
            this.gbColor.Location = new System.Drawing.Point(11, 52);
            this.gbColor.Name = "gbColor";
            this.gbColor.Size = new System.Drawing.Size(259, 60);
            this.gbColor.TabIndex = 3;
            this.gbColor.TabStop = false;
            this.gbColor.Text = "Color";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(209, 6);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 13);
            this.label43.TabIndex = 18;
            this.label43.Text = "I-Card";
            // 
            // pnlColorICard
            // 
            this.pnlColorICard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColorICard.Controls.Add(this.lblBottom);
            this.pnlColorICard.Controls.Add(this.lblTop);
            this.pnlColorICard.Location = new System.Drawing.Point(212, 20);
            this.pnlColorICard.Name = "pnlColorICard";
            this.pnlColorICard.Size = new System.Drawing.Size(29, 35);
            this.pnlColorICard.TabIndex = 9;
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.Transparent;
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 28);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(27, 5);
            this.lblBottom.TabIndex = 10;
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(27, 5);
            this.lblTop.TabIndex = 9;
            // 
            // lblColor
            // 
            this.lblColor.BackColor = System.Drawing.Color.Transparent;
            this.lblColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor.Location = new System.Drawing.Point(57, 33);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(24, 23);
            this.lblColor.TabIndex = 8;
            // 
            // btnColor
            // 
            this.btnColor.Enabled = false;
            this.btnColor.Location = new System.Drawing.Point(6, 33);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(50, 23);
            this.btnColor.TabIndex = 7;
            this.btnColor.Text = "Color";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // rdbStrip
            // 
            this.rdbStrip.AutoSize = true;
            this.rdbStrip.Location = new System.Drawing.Point(139, 15);
            this.rdbStrip.Name = "rdbStrip";
            this.rdbStrip.Size = new System.Drawing.Size(46, 17);
            this.rdbStrip.TabIndex = 2;
            this.rdbStrip.Text = "Strip";
            this.rdbStrip.UseVisualStyleBackColor = true;
            this.rdbStrip.CheckedChanged += new System.EventHandler(this.rdbNone_CheckedChanged);
            // 
            // rdbBackground
            // 
            this.rdbBackground.AutoSize = true;
            this.rdbBackground.Location = new System.Drawing.Point(57, 15);
            this.rdbBackground.Name = "rdbBackground";
            this.rdbBackground.Size = new System.Drawing.Size(83, 17);
            this.rdbBackground.TabIndex = 1;
            this.rdbBackground.Text = "Background";
            this.rdbBackground.UseVisualStyleBackColor = true;
            this.rdbBackground.CheckedChanged += new System.EventHandler(this.rdbNone_CheckedChanged);
            // 
            // rdbNone
            // 
            this.rdbNone.AutoSize = true;
            this.rdbNone.Checked = true;
            this.rdbNone.Location = new System.Drawing.Point(6, 15);
            this.rdbNone.Name = "rdbNone";
            this.rdbNone.Size = new System.Drawing.Size(51, 17);
            this.rdbNone.TabIndex = 0;
            this.rdbNone.TabStop = true;
            this.rdbNone.Text = "None";
            this.rdbNone.UseVisualStyleBackColor = true;
            this.rdbNone.CheckedChanged += new System.EventHandler(this.rdbNone_CheckedChanged);
            // 
            // gbIdType
            // 
            this.gbIdType.BackColor = System.Drawing.Color.White;
            this.gbIdType.Controls.Add(this.rdbBarcode);
            this.gbIdType.Controls.Add(this.rdbDetails);
            this.gbIdType.Controls.Add(this.rdbStandard);
            this.gbIdType.Location = new System.Drawing.Point(11, 15);
            this.gbIdType.Name = "gbIdType";
            this.gbIdType.Size = new System.Drawing.Size(259, 34);
            this.gbIdType.TabIndex = 2;
            this.gbIdType.TabStop = false;
            this.gbIdType.Text = "Type";
            // 
            // rdbBarcode
            // 
            this.rdbBarcode.AutoSize = true;
            this.rdbBarcode.Location = new System.Drawing.Point(170, 13);
            this.rdbBarcode.Name = "rdbBarcode";
            this.rdbBarcode.Size = new System.Drawing.Size(65, 17);
            this.rdbBarcode.TabIndex = 2;
            this.rdbBarcode.Text = "Barcode";
            this.rdbBarcode.UseVisualStyleBackColor = true;
            this.rdbBarcode.CheckedChanged += new System.EventHandler(this.rdbBarcode_CheckedChanged);
            // 
            // rdbDetails
            // 
            this.rdbDetails.AutoSize = true;
            this.rdbDetails.Location = new System.Drawing.Point(110, 13);
            this.rdbDetails.Name = "rdbDetails";
            this.rdbDetails.Size = new System.Drawing.Size(57, 17);
            this.rdbDetails.TabIndex = 1;
            this.rdbDetails.Text = "Details";
            this.rdbDetails.UseVisualStyleBackColor = true;
            // 
            // rdbStandard
            // 
            this.rdbStandard.AutoSize = true;
            this.rdbStandard.Checked = true;
            this.rdbStandard.Location = new System.Drawing.Point(36, 13);
            this.rdbStandard.Name = "rdbStandard";
            this.rdbStandard.Size = new System.Drawing.Size(68, 17);
            this.rdbStandard.TabIndex = 0;
            this.rdbStandard.TabStop = true;
            this.rdbStandard.Text = "Standard";
            this.rdbStandard.UseVisualStyleBackColor = true;
            // 
            // gbICardLayout
            // 
            this.gbICardLayout.BackColor = System.Drawing.Color.White;
            this.gbICardLayout.Controls.Add(this.label19);
            this.gbICardLayout.Controls.Add(this.lblHorizontal);
            this.gbICardLayout.Controls.Add(this.rdbVertical);
            this.gbICardLayout.Controls.Add(this.rdbHorizontal);
            this.gbICardLayout.Location = new System.Drawing.Point(11, 118);
            this.gbICardLayout.Name = "gbICardLayout";
            this.gbICardLayout.Size = new System.Drawing.Size(259, 39);
            this.gbICardLayout.TabIndex = 1;
            this.gbICardLayout.TabStop = false;
            this.gbICardLayout.Text = "Layout";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Silver;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(186, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 25);
            this.label19.TabIndex = 3;
            // 
            // lblHorizontal
            // 
            this.lblHorizontal.BackColor = System.Drawing.Color.Silver;
            this.lblHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHorizontal.Location = new System.Drawing.Point(76, 14);
            this.lblHorizontal.Name = "lblHorizontal";
            this.lblHorizontal.Size = new System.Drawing.Size(31, 20);
            this.lblHorizontal.TabIndex = 2;
            // 
            // rdbVertical
            // 
            this.rdbVertical.AutoSize = true;
            this.rdbVertical.Location = new System.Drawing.Point(120, 15);
            this.rdbVertical.Name = "rdbVertical";
            this.rdbVertical.Size = new System.Drawing.Size(60, 17);
            this.rdbVertical.TabIndex = 1;
            this.rdbVertical.Text = "Vertical";
            this.rdbVertical.UseVisualStyleBackColor = true;
            // 
            // rdbHorizontal
            // 
            this.rdbHorizontal.AutoSize = true;
            this.rdbHorizontal.Checked = true;
            this.rdbHorizontal.Location = new System.Drawing.Point(6, 15);
            this.rdbHorizontal.Name = "rdbHorizontal";
            this.rdbHorizontal.Size = new System.Drawing.Size(72, 17);
            this.rdbHorizontal.TabIndex = 0;
            this.rdbHorizontal.TabStop = true;
            this.rdbHorizontal.Text = "Horizontal";
            this.rdbHorizontal.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(185, 400);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(61, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(113, 400);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(61, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnview_Click);
            // 
            // dgvCheckList
            // 
            this.dgvCheckList.AllowUserToAddRows = false;
            this.dgvCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvCheckList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Purple;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkbox,
            this.studname,
            this.ic_studid,
            this.regno});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckList.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCheckList.EnableHeadersVisualStyles = false;
            this.dgvCheckList.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvCheckList.Location = new System.Drawing.Point(303, 16);
            this.dgvCheckList.Name = "dgvCheckList";
            this.dgvCheckList.RowHeadersVisible = false;
            this.dgvCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckList.Size = new System.Drawing.Size(269, 430);
            this.dgvCheckList.TabIndex = 15;
            this.dgvCheckList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheckList_CellValueChanged);
            this.dgvCheckList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvCheckList_CurrentCellDirtyStateChanged);
            // 
            // chkbox
            // 
            this.chkbox.Frozen = true;
            this.chkbox.HeaderText = " ";
            this.chkbox.Name = "chkbox";
            this.chkbox.Width = 16;
            // 
            // studname
            // 
            this.studname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.studname.HeaderText = "Student Name";
            this.studname.Name = "studname";
            this.studname.ReadOnly = true;
            // 
            // ic_studid
            // 
            this.ic_studid.HeaderText = "StudId";
            this.ic_studid.Name = "ic_studid";
            this.ic_studid.Visible = false;
            // 
            // regno
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.regno.DefaultCellStyle = dataGridViewCellStyle12;
            this.regno.HeaderText = "Adm./GR. No.";
            this.regno.Name = "regno";
            this.regno.ReadOnly = true;
            this.regno.Width = 102;
            // 
            // lstbatch
            // 
            this.lstbatch.CheckBoxes = true;
            this.lstbatch.Location = new System.Drawing.Point(272, 459);
            this.lstbatch.Name = "lstbatch";
            this.lstbatch.Size = new System.Drawing.Size(87, 11);
            this.lstbatch.TabIndex = 9;
            this.lstbatch.UseCompatibleStateImageBehavior = false;
            this.lstbatch.Visible = false;
            // 
            // lstcourse
            // 
            this.lstcourse.CheckBoxes = true;
            this.lstcourse.Location = new System.Drawing.Point(124, 459);
            this.lstcourse.Name = "lstcourse";
            this.lstcourse.Size = new System.Drawing.Size(85, 11);
            this.lstcourse.TabIndex = 8;
            this.lstcourse.UseCompatibleStateImageBehavior = false;
            this.lstcourse.Visible = false;
            // 
            // chkcourse
            // 
            this.chkcourse.AutoSize = true;
            this.chkcourse.Location = new System.Drawing.Point(62, 453);
            this.chkcourse.Name = "chkcourse";
            this.chkcourse.Size = new System.Drawing.Size(59, 17);
            this.chkcourse.TabIndex = 7;
            this.chkcourse.Text = "Course";
            this.chkcourse.UseVisualStyleBackColor = true;
            this.chkcourse.Visible = false;
            // 
            // chkbatch
            // 
            this.chkbatch.AutoSize = true;
            this.chkbatch.Location = new System.Drawing.Point(219, 453);
            this.chkbatch.Name = "chkbatch";
            this.chkbatch.Size = new System.Drawing.Size(54, 17);
            this.chkbatch.TabIndex = 6;
            this.chkbatch.Text = "Batch";
            this.chkbatch.UseVisualStyleBackColor = true;
            this.chkbatch.Visible = false;
            // 
            // tabDocument
            // 
            this.tabDocument.Controls.Add(this.pnlMain);
            this.tabDocument.Location = new System.Drawing.Point(4, 25);
            this.tabDocument.Name = "tabDocument";
            this.tabDocument.Size = new System.Drawing.Size(631, 510);
            this.tabDocument.TabIndex = 3;
            this.tabDocument.Text = "Document";
            this.tabDocument.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.pnlViewImage);
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(631, 510);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlViewImage
            // 
            this.pnlViewImage.AutoScroll = true;
            this.pnlViewImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlViewImage.Controls.Add(this.lnkCloseDocument);
            this.pnlViewImage.Controls.Add(this.lnkPrint);
            this.pnlViewImage.Controls.Add(this.lnkDownload);
            this.pnlViewImage.Controls.Add(this.pbDocument);
            this.pnlViewImage.Location = new System.Drawing.Point(6, 488);
            this.pnlViewImage.Name = "pnlViewImage";
            this.pnlViewImage.Size = new System.Drawing.Size(600, 18);
            this.pnlViewImage.TabIndex = 3;
            this.pnlViewImage.Tag = "Show Document In Picturebox";
            this.pnlViewImage.Visible = false;
            // 
            // lnkCloseDocument
            // 
            this.lnkCloseDocument.BackColor = System.Drawing.Color.Transparent;
            this.lnkCloseDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCloseDocument.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkCloseDocument.Location = new System.Drawing.Point(562, 3);
            this.lnkCloseDocument.Name = "lnkCloseDocument";
            this.lnkCloseDocument.Size = new System.Drawing.Size(38, 15);
            this.lnkCloseDocument.TabIndex = 4;
            this.lnkCloseDocument.TabStop = true;
            this.lnkCloseDocument.Text = "Close";
            this.lnkCloseDocument.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClose_LinkClicked);
            // 
            // lnkPrint
            // 
            this.lnkPrint.BackColor = System.Drawing.Color.Transparent;
            this.lnkPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPrint.Location = new System.Drawing.Point(473, 3);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.Size = new System.Drawing.Size(32, 15);
            this.lnkPrint.TabIndex = 3;
            this.lnkPrint.TabStop = true;
            this.lnkPrint.Text = "Print";
            this.lnkPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrint_LinkClicked);
            // 
            // lnkDownload
            // 
            this.lnkDownload.BackColor = System.Drawing.Color.Transparent;
            this.lnkDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDownload.Location = new System.Drawing.Point(505, 3);
            this.lnkDownload.Name = "lnkDownload";
            this.lnkDownload.Size = new System.Drawing.Size(63, 15);
            this.lnkDownload.TabIndex = 2;
            this.lnkDownload.TabStop = true;
            this.lnkDownload.Text = "Download";
            this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
            // 
            // pbDocument
            // 
            this.pbDocument.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbDocument.Location = new System.Drawing.Point(8, 19);
            this.pbDocument.Name = "pbDocument";
            this.pbDocument.Size = new System.Drawing.Size(571, 475);
            this.pbDocument.TabIndex = 1;
            this.pbDocument.TabStop = false;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.dgvAttachment);
            this.pnlMiddle.Controls.Add(this.pnlMiddleTop);
            this.pnlMiddle.Controls.Add(this.pnlMTop);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 156);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(629, 289);
            this.pnlMiddle.TabIndex = 2;
            // 
            // dgvAttachment
            // 
            this.dgvAttachment.AllowUserToAddRows = false;
            this.dgvAttachment.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Purple;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAttachment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvAttachment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttachment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.srno,
            this.doc_id,
            this.doc_type,
            this.submissiondatestring,
            this.imagename,
            this.image,
            this.size,
            this.view,
            this.remove,
            this.submissiondate});
            this.dgvAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttachment.EnableHeadersVisualStyles = false;
            this.dgvAttachment.Location = new System.Drawing.Point(0, 26);
            this.dgvAttachment.Location1 = new System.Drawing.Point(0, 0);
            this.dgvAttachment.Name = "dgvAttachment";
            this.dgvAttachment.RowHeadersVisible = false;
            this.dgvAttachment.Size = new System.Drawing.Size(629, 263);
            this.dgvAttachment.Size1 = new System.Drawing.Size(0, 0);
            this.dgvAttachment.TabIndex = 3;
            this.dgvAttachment.TabIndex1 = 0;
            this.dgvAttachment.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttachment_CellContentClick);
            this.dgvAttachment.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAttachment_DataError);
            // 
            // srno
            // 
            this.srno.HeaderText = "Sr.No";
            this.srno.Name = "srno";
            this.srno.Width = 35;
            // 
            // doc_id
            // 
            this.doc_id.HeaderText = "Doc_Id";
            this.doc_id.Name = "doc_id";
            this.doc_id.Visible = false;
            // 
            // doc_type
            // 
            this.doc_type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.doc_type.HeaderText = "Document Type";
            this.doc_type.Name = "doc_type";
            // 
            // submissiondatestring
            // 
            this.submissiondatestring.HeaderText = "Date";
            this.submissiondatestring.Name = "submissiondatestring";
            // 
            // imagename
            // 
            this.imagename.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.imagename.HeaderText = "Image Name";
            this.imagename.Name = "imagename";
            // 
            // image
            // 
            this.image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.image.HeaderText = "Image";
            this.image.Name = "image";
            this.image.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.image.Visible = false;
            // 
            // size
            // 
            this.size.HeaderText = "Size";
            this.size.Name = "size";
            this.size.Width = 80;
            // 
            // view
            // 
            this.view.HeaderText = "View";
            this.view.Name = "view";
            this.view.Width = 70;
            // 
            // remove
            // 
            this.remove.HeaderText = "Remove";
            this.remove.Name = "remove";
            this.remove.Width = 70;
            // 
            // submissiondate
            // 
            this.submissiondate.HeaderText = "Submission Date";
            this.submissiondate.Name = "submissiondate";
            this.submissiondate.Visible = false;
            // 
            // pnlMiddleTop
            // 
            this.pnlMiddleTop.Controls.Add(this.label42);
            this.pnlMiddleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddleTop.Location = new System.Drawing.Point(0, 10);
            this.pnlMiddleTop.Name = "pnlMiddleTop";
            this.pnlMiddleTop.Size = new System.Drawing.Size(629, 16);
            this.pnlMiddleTop.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(1, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(96, 13);
            this.label42.TabIndex = 5;
            this.label42.Text = "Document List :";
            // 
            // pnlMTop
            // 
            this.pnlMTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMTop.Location = new System.Drawing.Point(0, 0);
            this.pnlMTop.Name = "pnlMTop";
            this.pnlMTop.Size = new System.Drawing.Size(629, 10);
            this.pnlMTop.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnReports);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSave_Attachment);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 445);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(629, 63);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnReports
            // 
            this.btnReports.Location = new System.Drawing.Point(336, 20);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(75, 23);
            this.btnReports.TabIndex = 2;
            this.btnReports.Text = "Reports";
            this.btnReports.UseVisualStyleBackColor = true;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(255, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave_Attachment
            // 
            this.btnSave_Attachment.Location = new System.Drawing.Point(174, 20);
            this.btnSave_Attachment.Name = "btnSave_Attachment";
            this.btnSave_Attachment.Size = new System.Drawing.Size(75, 23);
            this.btnSave_Attachment.TabIndex = 0;
            this.btnSave_Attachment.Text = "Save";
            this.btnSave_Attachment.UseVisualStyleBackColor = true;
            this.btnSave_Attachment.Click += new System.EventHandler(this.btnSave_Attachment_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlSearchStudentDocument);
            this.pnlTop.Controls.Add(this.pnlAddDocument);
            this.pnlTop.Controls.Add(this.label49);
            this.pnlTop.Controls.Add(this.label47);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(629, 156);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlSearchStudentDocument
            // 
            this.pnlSearchStudentDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSearchStudentDocument.Controls.Add(this.cboStudentName);
            this.pnlSearchStudentDocument.Controls.Add(this.pbSearchDoucment);
            this.pnlSearchStudentDocument.Location = new System.Drawing.Point(87, 28);
            this.pnlSearchStudentDocument.Name = "pnlSearchStudentDocument";
            this.pnlSearchStudentDocument.Size = new System.Drawing.Size(200, 21);
            this.pnlSearchStudentDocument.TabIndex = 51;
            // 
            // cboStudentName
            // 
            this.cboStudentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(0, 0);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(182, 21);
            this.cboStudentName.TabIndex = 144;
            this.cboStudentName.SelectedIndexChanged += new System.EventHandler(this.cboStudentName_SelectedIndexChanged);
            // 
            // pbSearchDoucment
            // 
            this.pbSearchDoucment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearchDoucment.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearchDoucment.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchDoucment.Image")));
            this.pbSearchDoucment.Location = new System.Drawing.Point(182, 0);
            this.pbSearchDoucment.Name = "pbSearchDoucment";
            this.pbSearchDoucment.Size = new System.Drawing.Size(18, 21);
            this.pbSearchDoucment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearchDoucment.TabIndex = 143;
            this.pbSearchDoucment.TabStop = false;
            this.pbSearchDoucment.Click += new System.EventHandler(this.pbSearchDoucment_Click);
            // 
            // pnlAddDocument
            // 
            this.pnlAddDocument.Controls.Add(this.label78);
            this.pnlAddDocument.Controls.Add(this.label44);
            this.pnlAddDocument.Controls.Add(this.btnAdd);
            this.pnlAddDocument.Controls.Add(this.label48);
            this.pnlAddDocument.Controls.Add(this.lblAddDocument);
            this.pnlAddDocument.Controls.Add(this.pbDocumentPreview);
            this.pnlAddDocument.Controls.Add(this.cboDocumentType);
            this.pnlAddDocument.Controls.Add(this.dtpSubmissionDate);
            this.pnlAddDocument.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAddDocument.Location = new System.Drawing.Point(0, 54);
            this.pnlAddDocument.Name = "pnlAddDocument";
            this.pnlAddDocument.Size = new System.Drawing.Size(629, 102);
            this.pnlAddDocument.TabIndex = 95;
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(291, 9);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(146, 13);
            this.label78.TabIndex = 163;
            this.label78.Text = "upload upto 300 kb image";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(5, 54);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(79, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Document Type";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(349, 74);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 20);
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(88, 57);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(99, 16);
            this.label48.TabIndex = 15;
            this.label48.Text = "Submission Date";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAddDocument
            // 
            this.lblAddDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddDocument.ForeColor = System.Drawing.Color.Blue;
            this.lblAddDocument.Location = new System.Drawing.Point(202, 79);
            this.lblAddDocument.Name = "lblAddDocument";
            this.lblAddDocument.Size = new System.Drawing.Size(84, 16);
            this.lblAddDocument.TabIndex = 63;
            this.lblAddDocument.Text = "Add Photo";
            this.lblAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAddDocument.Click += new System.EventHandler(this.lblAddDocument_Click);
            this.lblAddDocument.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblAddDocument.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // pbDocumentPreview
            // 
            this.pbDocumentPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDocumentPreview.Location = new System.Drawing.Point(205, 9);
            this.pbDocumentPreview.Name = "pbDocumentPreview";
            this.pbDocumentPreview.Size = new System.Drawing.Size(80, 70);
            this.pbDocumentPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDocumentPreview.TabIndex = 64;
            this.pbDocumentPreview.TabStop = false;
            // 
            // cboDocumentType
            // 
            this.cboDocumentType.FormattingEnabled = true;
            this.cboDocumentType.Location = new System.Drawing.Point(4, 73);
            this.cboDocumentType.Name = "cboDocumentType";
            this.cboDocumentType.Size = new System.Drawing.Size(78, 21);
            this.cboDocumentType.TabIndex = 17;
            // 
            // dtpSubmissionDate
            // 
            this.dtpSubmissionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSubmissionDate.Location = new System.Drawing.Point(97, 76);
            this.dtpSubmissionDate.Name = "dtpSubmissionDate";
            this.dtpSubmissionDate.Size = new System.Drawing.Size(99, 20);
            this.dtpSubmissionDate.TabIndex = 16;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(249, 1);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(91, 20);
            this.label49.TabIndex = 50;
            this.label49.Text = "Document";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 32);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(83, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Student Name :";
            // 
            // tabTCDetails
            // 
            this.tabTCDetails.BackColor = System.Drawing.Color.White;
            this.tabTCDetails.Controls.Add(this.gbTCDetails);
            this.tabTCDetails.Location = new System.Drawing.Point(4, 25);
            this.tabTCDetails.Name = "tabTCDetails";
            this.tabTCDetails.Size = new System.Drawing.Size(631, 510);
            this.tabTCDetails.TabIndex = 4;
            this.tabTCDetails.Text = "TC Details";
            // 
            // gbTCDetails
            // 
            this.gbTCDetails.Controls.Add(this.label106);
            this.gbTCDetails.Controls.Add(this.label74);
            this.gbTCDetails.Controls.Add(this.txtStudNo);
            this.gbTCDetails.Controls.Add(this.chkTCInactiveStudent);
            this.gbTCDetails.Controls.Add(this.pnlSearchStudentTC);
            this.gbTCDetails.Controls.Add(this.txtWithdrw);
            this.gbTCDetails.Controls.Add(this.txtLastCls);
            this.gbTCDetails.Controls.Add(this.txtTcnum);
            this.gbTCDetails.Controls.Add(this.txtConduct);
            this.gbTCDetails.Controls.Add(this.txtProgres);
            this.gbTCDetails.Controls.Add(this.label73);
            this.gbTCDetails.Controls.Add(this.label72);
            this.gbTCDetails.Controls.Add(this.label71);
            this.gbTCDetails.Controls.Add(this.label70);
            this.gbTCDetails.Controls.Add(this.label69);
            this.gbTCDetails.Controls.Add(this.label68);
            this.gbTCDetails.Controls.Add(this.label67);
            this.gbTCDetails.Controls.Add(this.label66);
            this.gbTCDetails.Controls.Add(this.label65);
            this.gbTCDetails.Controls.Add(this.label64);
            this.gbTCDetails.Controls.Add(this.txtReason);
            this.gbTCDetails.Controls.Add(this.txtRemark);
            this.gbTCDetails.Controls.Add(this.label62);
            this.gbTCDetails.Controls.Add(this.btnTCClear);
            this.gbTCDetails.Controls.Add(this.btnTcClose);
            this.gbTCDetails.Controls.Add(this.btnTCSave);
            this.gbTCDetails.Controls.Add(this.dtTC);
            this.gbTCDetails.Controls.Add(this.dtLeaving);
            this.gbTCDetails.Controls.Add(this.label63);
            this.gbTCDetails.Controls.Add(this.label61);
            this.gbTCDetails.Controls.Add(this.label60);
            this.gbTCDetails.Controls.Add(this.label59);
            this.gbTCDetails.Controls.Add(this.label58);
            this.gbTCDetails.Controls.Add(this.label56);
            this.gbTCDetails.Controls.Add(this.label55);
            this.gbTCDetails.Controls.Add(this.label54);
            this.gbTCDetails.Location = new System.Drawing.Point(52, 23);
            this.gbTCDetails.Name = "gbTCDetails";
            this.gbTCDetails.Size = new System.Drawing.Size(507, 410);
            this.gbTCDetails.TabIndex = 0;
            this.gbTCDetails.TabStop = false;
            this.gbTCDetails.Text = "TC Details";
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(177, 310);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(8, 13);
            this.label106.TabIndex = 175;
            this.label106.Text = ":";
            this.label106.Visible = false;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(26, 310);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(134, 16);
            this.label74.TabIndex = 174;
            this.label74.Text = "Student No. (Student ID)  ";
            // 
            // txtStudNo
            // 
            this.txtStudNo.Location = new System.Drawing.Point(191, 306);
            this.txtStudNo.MaxLength = 20;
            this.txtStudNo.Name = "txtStudNo";
            this.txtStudNo.Size = new System.Drawing.Size(143, 20);
            this.txtStudNo.TabIndex = 11;
            // 
            // chkTCInactiveStudent
            // 
            this.chkTCInactiveStudent.AutoSize = true;
            this.chkTCInactiveStudent.Checked = true;
            this.chkTCInactiveStudent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTCInactiveStudent.ForeColor = System.Drawing.Color.Red;
            this.chkTCInactiveStudent.Location = new System.Drawing.Point(312, 374);
            this.chkTCInactiveStudent.Name = "chkTCInactiveStudent";
            this.chkTCInactiveStudent.Size = new System.Drawing.Size(104, 17);
            this.chkTCInactiveStudent.TabIndex = 15;
            this.chkTCInactiveStudent.Text = "Inactive Student";
            this.chkTCInactiveStudent.UseVisualStyleBackColor = true;
            // 
            // pnlSearchStudentTC
            // 
            this.pnlSearchStudentTC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSearchStudentTC.Controls.Add(this.cboStudentTC);
            this.pnlSearchStudentTC.Controls.Add(this.pbSearchTC);
            this.pnlSearchStudentTC.Location = new System.Drawing.Point(193, 58);
            this.pnlSearchStudentTC.Name = "pnlSearchStudentTC";
            this.pnlSearchStudentTC.Size = new System.Drawing.Size(278, 21);
            this.pnlSearchStudentTC.TabIndex = 171;
            // 
            // cboStudentTC
            // 
            this.cboStudentTC.BackColor = System.Drawing.Color.White;
            this.cboStudentTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudentTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStudentTC.ForeColor = System.Drawing.Color.Black;
            this.cboStudentTC.FormattingEnabled = true;
            this.cboStudentTC.Location = new System.Drawing.Point(0, 0);
            this.cboStudentTC.Name = "cboStudentTC";
            this.cboStudentTC.Size = new System.Drawing.Size(260, 21);
            this.cboStudentTC.TabIndex = 144;
            this.cboStudentTC.SelectedIndexChanged += new System.EventHandler(this.cboStudentTC_SelectedIndexChanged);
            // 
            // pbSearchTC
            // 
            this.pbSearchTC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearchTC.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearchTC.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchTC.Image")));
            this.pbSearchTC.Location = new System.Drawing.Point(260, 0);
            this.pbSearchTC.Name = "pbSearchTC";
            this.pbSearchTC.Size = new System.Drawing.Size(18, 21);
            this.pbSearchTC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearchTC.TabIndex = 143;
            this.pbSearchTC.TabStop = false;
            this.pbSearchTC.Click += new System.EventHandler(this.pbSearchTC_Click);
            // 
            // txtWithdrw
            // 
            this.txtWithdrw.Location = new System.Drawing.Point(395, 36);
            this.txtWithdrw.MaxLength = 20;
            this.txtWithdrw.Name = "txtWithdrw";
            this.txtWithdrw.Size = new System.Drawing.Size(58, 20);
            this.txtWithdrw.TabIndex = 5;
            this.txtWithdrw.Visible = false;
            // 
            // txtLastCls
            // 
            this.txtLastCls.Location = new System.Drawing.Point(395, 10);
            this.txtLastCls.MaxLength = 20;
            this.txtLastCls.Name = "txtLastCls";
            this.txtLastCls.Size = new System.Drawing.Size(58, 20);
            this.txtLastCls.TabIndex = 4;
            this.txtLastCls.Visible = false;
            // 
            // txtTcnum
            // 
            this.txtTcnum.Location = new System.Drawing.Point(193, 85);
            this.txtTcnum.MaxLength = 20;
            this.txtTcnum.Name = "txtTcnum";
            this.txtTcnum.Size = new System.Drawing.Size(58, 20);
            this.txtTcnum.TabIndex = 2;
            // 
            // txtConduct
            // 
            this.txtConduct.Location = new System.Drawing.Point(191, 178);
            this.txtConduct.MaxLength = 200;
            this.txtConduct.Multiline = true;
            this.txtConduct.Name = "txtConduct";
            this.txtConduct.Size = new System.Drawing.Size(280, 35);
            this.txtConduct.TabIndex = 8;
            // 
            // txtProgres
            // 
            this.txtProgres.Location = new System.Drawing.Point(192, 137);
            this.txtProgres.MaxLength = 200;
            this.txtProgres.Multiline = true;
            this.txtProgres.Name = "txtProgres";
            this.txtProgres.Size = new System.Drawing.Size(280, 35);
            this.txtProgres.TabIndex = 7;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(278, 87);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(57, 16);
            this.label73.TabIndex = 165;
            this.label73.Text = "TC Date  :";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(177, 63);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(8, 13);
            this.label72.TabIndex = 164;
            this.label72.Text = ":";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(177, 89);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(8, 13);
            this.label71.TabIndex = 163;
            this.label71.Text = ":";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(176, 147);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(8, 13);
            this.label70.TabIndex = 162;
            this.label70.Text = ":";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(176, 188);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(8, 13);
            this.label69.TabIndex = 161;
            this.label69.Text = ":";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(380, 15);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(8, 13);
            this.label68.TabIndex = 160;
            this.label68.Text = ":";
            this.label68.Visible = false;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(177, 115);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(8, 13);
            this.label67.TabIndex = 159;
            this.label67.Text = ":";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(380, 41);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(8, 13);
            this.label66.TabIndex = 158;
            this.label66.Text = ":";
            this.label66.Visible = false;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(177, 228);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(8, 13);
            this.label65.TabIndex = 157;
            this.label65.Text = ":";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(177, 273);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(8, 13);
            this.label64.TabIndex = 156;
            this.label64.Text = ":";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(192, 219);
            this.txtReason.MaxLength = 200;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(280, 35);
            this.txtReason.TabIndex = 9;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(192, 260);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(280, 35);
            this.txtRemark.TabIndex = 10;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(26, 61);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(77, 16);
            this.label62.TabIndex = 154;
            this.label62.Text = "Student Name                        ";
            // 
            // btnTCClear
            // 
            this.btnTCClear.Location = new System.Drawing.Point(161, 370);
            this.btnTCClear.Name = "btnTCClear";
            this.btnTCClear.Size = new System.Drawing.Size(58, 23);
            this.btnTCClear.TabIndex = 13;
            this.btnTCClear.Text = "Clear";
            this.btnTCClear.UseVisualStyleBackColor = true;
            this.btnTCClear.Click += new System.EventHandler(this.btnTCClear_Click);
            // 
            // btnTcClose
            // 
            this.btnTcClose.Location = new System.Drawing.Point(225, 370);
            this.btnTcClose.Name = "btnTcClose";
            this.btnTcClose.Size = new System.Drawing.Size(58, 23);
            this.btnTcClose.TabIndex = 14;
            this.btnTcClose.Text = "Close";
            this.btnTcClose.UseVisualStyleBackColor = true;
            this.btnTcClose.Click += new System.EventHandler(this.btnTcClose_Click);
            // 
            // btnTCSave
            // 
            this.btnTCSave.Location = new System.Drawing.Point(97, 370);
            this.btnTCSave.Name = "btnTCSave";
            this.btnTCSave.Size = new System.Drawing.Size(58, 23);
            this.btnTCSave.TabIndex = 12;
            this.btnTCSave.Text = "Save";
            this.btnTCSave.UseVisualStyleBackColor = true;
            this.btnTCSave.Click += new System.EventHandler(this.btnTCSave_Click);
            // 
            // dtTC
            // 
            this.dtTC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTC.Location = new System.Drawing.Point(344, 85);
            this.dtTC.Name = "dtTC";
            this.dtTC.Size = new System.Drawing.Size(82, 20);
            this.dtTC.TabIndex = 3;
            // 
            // dtLeaving
            // 
            this.dtLeaving.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtLeaving.Location = new System.Drawing.Point(192, 111);
            this.dtLeaving.Name = "dtLeaving";
            this.dtLeaving.Size = new System.Drawing.Size(82, 20);
            this.dtLeaving.TabIndex = 6;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(26, 273);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(145, 13);
            this.label63.TabIndex = 9;
            this.label63.Text = "Remarks for Leaving Student ";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(26, 226);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(104, 16);
            this.label61.TabIndex = 7;
            this.label61.Text = "Reason for Leaving                ";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(26, 87);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(116, 16);
            this.label60.TabIndex = 6;
            this.label60.Text = "TC No. / Serial No.                   ";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(229, 39);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(97, 16);
            this.label59.TabIndex = 5;
            this.label59.Text = "Withdrawal Class                    ";
            this.label59.Visible = false;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(26, 113);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(92, 16);
            this.label58.TabIndex = 4;
            this.label58.Text = "Date of Leaving                      ";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(229, 13);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 16);
            this.label56.TabIndex = 3;
            this.label56.Text = "Last Class Studied                  ";
            this.label56.Visible = false;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(26, 186);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(93, 16);
            this.label55.TabIndex = 2;
            this.label55.Text = "Conduct                                  ";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(26, 145);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(92, 16);
            this.label54.TabIndex = 1;
            this.label54.Text = "Progress                                 ";
            // 
            // tabStudSpecific
            // 
            this.tabStudSpecific.BackColor = System.Drawing.Color.White;
            this.tabStudSpecific.Controls.Add(this.dgvOtherFee);
            this.tabStudSpecific.Controls.Add(this.pnlSearchStudentSF);
            this.tabStudSpecific.Controls.Add(this.btnOtherFeeClose);
            this.tabStudSpecific.Controls.Add(this.btnOtherFeeSave);
            this.tabStudSpecific.Controls.Add(this.btnOtherFeeClear);
            this.tabStudSpecific.Controls.Add(this.btnOtherFeeClose1);
            this.tabStudSpecific.Controls.Add(this.btnOtherFeeSave1);
            this.tabStudSpecific.Controls.Add(this.label80);
            this.tabStudSpecific.Controls.Add(this.label79);
            this.tabStudSpecific.Location = new System.Drawing.Point(4, 25);
            this.tabStudSpecific.Name = "tabStudSpecific";
            this.tabStudSpecific.Size = new System.Drawing.Size(631, 510);
            this.tabStudSpecific.TabIndex = 6;
            this.tabStudSpecific.Text = "Specific Fees";
            // 
            // dgvOtherFee
            // 
            this.dgvOtherFee.AllowUserToAddRows = false;
            this.dgvOtherFee.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Purple;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtherFee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvOtherFee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherFee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.feesname,
            this.feesid,
            this.feesamount,
            this.feefrequency,
            this.cboStartMonthSP});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtherFee.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvOtherFee.EnableHeadersVisualStyles = false;
            this.dgvOtherFee.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvOtherFee.Location = new System.Drawing.Point(38, 174);
            this.dgvOtherFee.Name = "dgvOtherFee";
            this.dgvOtherFee.RowHeadersVisible = false;
            this.dgvOtherFee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOtherFee.Size = new System.Drawing.Size(457, 178);
            this.dgvOtherFee.TabIndex = 173;
            this.dgvOtherFee.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFee_CellEnter);
            this.dgvOtherFee.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherFee_CellValueChanged);
            this.dgvOtherFee.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvOtherFee_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.Frozen = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = " Select";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // 
            // feesname
            // 
            this.feesname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.feesname.HeaderText = "Other Fee Name";
            this.feesname.Name = "feesname";
            this.feesname.ReadOnly = true;
            // 
            // feesid
            // 
            this.feesid.HeaderText = "FeesId";
            this.feesid.Name = "feesid";
            this.feesid.Visible = false;
            // 
            // feesamount
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.feesamount.DefaultCellStyle = dataGridViewCellStyle15;
            this.feesamount.HeaderText = "Amount";
            this.feesamount.Name = "feesamount";
            this.feesamount.ReadOnly = true;
            // 
            // feefrequency
            // 
            this.feefrequency.HeaderText = "FeeFrequency";
            this.feefrequency.Name = "feefrequency";
            this.feefrequency.Visible = false;
            // 
            // cboStartMonthSP
            // 
            this.cboStartMonthSP.HeaderText = "Start Month";
            this.cboStartMonthSP.Name = "cboStartMonthSP";
            this.cboStartMonthSP.ReadOnly = true;
            // 
            // pnlSearchStudentSF
            // 
            this.pnlSearchStudentSF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSearchStudentSF.Controls.Add(this.cboStudNmSpecific);
            this.pnlSearchStudentSF.Controls.Add(this.pbSearchSF);
            this.pnlSearchStudentSF.Location = new System.Drawing.Point(123, 67);
            this.pnlSearchStudentSF.Name = "pnlSearchStudentSF";
            this.pnlSearchStudentSF.Size = new System.Drawing.Size(253, 21);
            this.pnlSearchStudentSF.TabIndex = 172;
            // 
            // cboStudNmSpecific
            // 
            this.cboStudNmSpecific.BackColor = System.Drawing.Color.White;
            this.cboStudNmSpecific.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudNmSpecific.ForeColor = System.Drawing.Color.Black;
            this.cboStudNmSpecific.FormattingEnabled = true;
            this.cboStudNmSpecific.Location = new System.Drawing.Point(0, 0);
            this.cboStudNmSpecific.Name = "cboStudNmSpecific";
            this.cboStudNmSpecific.Size = new System.Drawing.Size(235, 21);
            this.cboStudNmSpecific.TabIndex = 144;
            this.cboStudNmSpecific.SelectedIndexChanged += new System.EventHandler(this.cboStudNmSpecific_SelectedIndexChanged);
            // 
            // pbSearchSF
            // 
            this.pbSearchSF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearchSF.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearchSF.Image = ((System.Drawing.Image)(resources.GetObject("pbSearchSF.Image")));
            this.pbSearchSF.Location = new System.Drawing.Point(235, 0);
            this.pbSearchSF.Name = "pbSearchSF";
            this.pbSearchSF.Size = new System.Drawing.Size(18, 21);
            this.pbSearchSF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearchSF.TabIndex = 143;
            this.pbSearchSF.TabStop = false;
            this.pbSearchSF.Click += new System.EventHandler(this.pbSearchSF_Click);
            // 
            // btnOtherFeeClose
            // 
            this.btnOtherFeeClose.Location = new System.Drawing.Point(197, 364);
            this.btnOtherFeeClose.Name = "btnOtherFeeClose";
            this.btnOtherFeeClose.Size = new System.Drawing.Size(75, 23);
            this.btnOtherFeeClose.TabIndex = 63;
            this.btnOtherFeeClose.Text = "Close";
            this.btnOtherFeeClose.UseVisualStyleBackColor = true;
            this.btnOtherFeeClose.Click += new System.EventHandler(this.btnOtherFeeClose_Click);
            // 
            // btnOtherFeeSave
            // 
            this.btnOtherFeeSave.Location = new System.Drawing.Point(116, 364);
            this.btnOtherFeeSave.Name = "btnOtherFeeSave";
            this.btnOtherFeeSave.Size = new System.Drawing.Size(75, 23);
            this.btnOtherFeeSave.TabIndex = 62;
            this.btnOtherFeeSave.Text = "Save";
            this.btnOtherFeeSave.UseVisualStyleBackColor = true;
            this.btnOtherFeeSave.Click += new System.EventHandler(this.btnOtherFeeSave_Click);
            // 
            // btnOtherFeeClear
            // 
            this.btnOtherFeeClear.Location = new System.Drawing.Point(495, 381);
            this.btnOtherFeeClear.Name = "btnOtherFeeClear";
            this.btnOtherFeeClear.Size = new System.Drawing.Size(58, 23);
            this.btnOtherFeeClear.TabIndex = 60;
            this.btnOtherFeeClear.Text = "Clear";
            this.btnOtherFeeClear.UseVisualStyleBackColor = true;
            this.btnOtherFeeClear.Visible = false;
            // 
            // btnOtherFeeClose1
            // 
            this.btnOtherFeeClose1.Location = new System.Drawing.Point(559, 410);
            this.btnOtherFeeClose1.Name = "btnOtherFeeClose1";
            this.btnOtherFeeClose1.Size = new System.Drawing.Size(58, 23);
            this.btnOtherFeeClose1.TabIndex = 61;
            this.btnOtherFeeClose1.Text = "Close";
            this.btnOtherFeeClose1.UseVisualStyleBackColor = true;
            this.btnOtherFeeClose1.Visible = false;
            this.btnOtherFeeClose1.Click += new System.EventHandler(this.btnOtherFeeClose_Click);
            // 
            // btnOtherFeeSave1
            // 
            this.btnOtherFeeSave1.Location = new System.Drawing.Point(495, 410);
            this.btnOtherFeeSave1.Name = "btnOtherFeeSave1";
            this.btnOtherFeeSave1.Size = new System.Drawing.Size(58, 23);
            this.btnOtherFeeSave1.TabIndex = 59;
            this.btnOtherFeeSave1.Text = "Save";
            this.btnOtherFeeSave1.UseVisualStyleBackColor = true;
            this.btnOtherFeeSave1.Visible = false;
            this.btnOtherFeeSave1.Click += new System.EventHandler(this.btnOtherFeeSave_Click);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(36, 156);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(204, 15);
            this.label80.TabIndex = 57;
            this.label80.Text = "Student Specific Fees :";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(36, 70);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(83, 13);
            this.label79.TabIndex = 53;
            this.label79.Text = "Student Name :";
            // 
            // tabScholarshipDetails
            // 
            this.tabScholarshipDetails.Controls.Add(this.pnlSDMain);
            this.tabScholarshipDetails.Location = new System.Drawing.Point(4, 25);
            this.tabScholarshipDetails.Name = "tabScholarshipDetails";
            this.tabScholarshipDetails.Size = new System.Drawing.Size(631, 510);
            this.tabScholarshipDetails.TabIndex = 7;
            this.tabScholarshipDetails.Text = "Scholarship Details";
            this.tabScholarshipDetails.UseVisualStyleBackColor = true;
            // 
            // pnlSDMain
            // 
            this.pnlSDMain.BackColor = System.Drawing.Color.White;
            this.pnlSDMain.Controls.Add(this.splitContainer2);
            this.pnlSDMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSDMain.Location = new System.Drawing.Point(0, 0);
            this.pnlSDMain.Name = "pnlSDMain";
            this.pnlSDMain.Size = new System.Drawing.Size(631, 510);
            this.pnlSDMain.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gbScholarshipDetails);
            this.splitContainer2.Panel1.Controls.Add(this.pnlSDBottom);
        }
    }
}
