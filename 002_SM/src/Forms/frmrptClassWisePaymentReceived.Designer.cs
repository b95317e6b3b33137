namespace SM.Forms
{
    partial class frmrptClassWisePaymentReceived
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbPayment = new System.Windows.Forms.GroupBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.lstClasses = new System.Windows.Forms.ListView();
            this.lblHeading = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbSection = new System.Windows.Forms.RadioButton();
            this.rdbClass = new System.Windows.Forms.RadioButton();
            this.gbPayment.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPayment
            // 
            this.gbPayment.Controls.Add(this.panel3);
            this.gbPayment.Controls.Add(this.chkSelectAll);
            this.gbPayment.Controls.Add(this.cmdShow);
            this.gbPayment.Controls.Add(this.btnCancel);
            this.gbPayment.Controls.Add(this.rdbDes);
            this.gbPayment.Controls.Add(this.rdbAsc);
            this.gbPayment.Controls.Add(this.label2);
            this.gbPayment.Controls.Add(this.cboSortBy);
            this.gbPayment.Controls.Add(this.label4);
            this.gbPayment.Controls.Add(this.label3);
            this.gbPayment.Controls.Add(this.dtpToDt);
            this.gbPayment.Controls.Add(this.label1);
            this.gbPayment.Controls.Add(this.dtpFromDt);
            this.gbPayment.Controls.Add(this.lstClasses);
            this.gbPayment.Location = new System.Drawing.Point(6, 44);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(518, 430);
            this.gbPayment.TabIndex = 0;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Search By";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(122, 23);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 16);
            this.chkSelectAll.TabIndex = 87;
            this.chkSelectAll.Text = "Select all ";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new System.EventHandler(this.chkSelectAll_Click);
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(119, 396);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 86;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(190, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(329, 346);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 84;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(225, 346);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 83;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 82;
            this.label2.Text = "Sort By :";
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "StudentName",
            "RollNo",
            "Date"});
            this.cboSortBy.Location = new System.Drawing.Point(81, 346);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(137, 21);
            this.cboSortBy.TabIndex = 81;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(213, 312);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 66;
            this.label4.Text = "To :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(79, 312);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "From :";
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(244, 308);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(89, 20);
            this.dtpToDt.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 312);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Pay Date :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(119, 308);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDt.TabIndex = 62;
            // 
            // lstClasses
            // 
            this.lstClasses.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstClasses.AutoArrange = false;
            this.lstClasses.CheckBoxes = true;
            this.lstClasses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstClasses.Location = new System.Drawing.Point(122, 45);
            this.lstClasses.Name = "lstClasses";
            this.lstClasses.ShowGroups = false;
            this.lstClasses.Size = new System.Drawing.Size(211, 257);
            this.lstClasses.TabIndex = 5;
            this.lstClasses.UseCompatibleStateImageBehavior = false;
            this.lstClasses.View = System.Windows.Forms.View.List;
            this.lstClasses.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstClasses_ItemChecked);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 106;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rdbSection);
            this.panel3.Controls.Add(this.rdbClass);
            this.panel3.Location = new System.Drawing.Point(6, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(113, 26);
            this.panel3.TabIndex = 91;
            // 
            // rdbSection
            // 
            this.rdbSection.AutoSize = true;
            this.rdbSection.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbSection.Location = new System.Drawing.Point(50, 0);
            this.rdbSection.Name = "rdbSection";
            this.rdbSection.Size = new System.Drawing.Size(61, 24);
            this.rdbSection.TabIndex = 1;
            this.rdbSection.TabStop = true;
            this.rdbSection.Text = "Section";
            this.rdbSection.UseVisualStyleBackColor = true;
            this.rdbSection.CheckedChanged += new System.EventHandler(this.rdbSection_CheckedChanged);
            // 
            // rdbClass
            // 
            this.rdbClass.AutoSize = true;
            this.rdbClass.Checked = true;
            this.rdbClass.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbClass.Location = new System.Drawing.Point(0, 0);
            this.rdbClass.Name = "rdbClass";
            this.rdbClass.Size = new System.Drawing.Size(50, 24);
            this.rdbClass.TabIndex = 0;
            this.rdbClass.TabStop = true;
            this.rdbClass.Text = "Class";
            this.rdbClass.UseVisualStyleBackColor = true;
            // 
            // frmrptClassWisePaymentReceived
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbPayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptClassWisePaymentReceived";
            this.Text = "ClassWisePaymentReceived_Outstanding";
            this.Load += new System.EventHandler(this.ClassWisePaymentReceived_Load);
            this.Resize += new System.EventHandler(this.ClassWisePaymentReceived_Resize);
            this.gbPayment.ResumeLayout(false);
            this.gbPayment.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbPayment;
        private System.Windows.Forms.ListView lstClasses;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.RadioButton rdbAsc;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.ClsComboBox cboSortBy;
        private SM.UserComponents.ComButton cmdShow;
        private SM.UserComponents.ComButton btnCancel;
        public System.Windows.Forms.CheckBox chkSelectAll;
        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbSection;
        private System.Windows.Forms.RadioButton rdbClass;
    }
}
