using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    partial class frmrptOtherFees
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkArchive;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkPayDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ClsComboBox cboStudent;
        private ClsComboBox cboOtherFees;
        private clsChar txtIncrementalSearch;
        private ComButton cmdShow;
        private ComButton btnCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbReceived;
        private System.Windows.Forms.RadioButton rdbOutstanding;
        public System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.ListView lstOtherFees;
        private System.Windows.Forms.Label label7;
        private ClsComboBox cmbClass;
        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ClsComboBox cboSection;
        private Label label9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrptOtherFees));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.lstOtherFees = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbClass = new SM.UserComponents.ClsComboBox(this.components);
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbReceived = new System.Windows.Forms.RadioButton();
            this.rdbOutstanding = new System.Windows.Forms.RadioButton();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.txtIncrementalSearch = new SM.UserComponents.clsChar(this.components);
            this.cboStudent = new SM.UserComponents.ClsComboBox(this.components);
            this.chkArchive = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.chkPayDate = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboOtherFees = new SM.UserComponents.ClsComboBox(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.cboSection);
            this.groupBox4.Controls.Add(this.lstOtherFees);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.cmbClass);
            this.groupBox4.Controls.Add(this.chkSelectAll);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.cmdShow);
            this.groupBox4.Controls.Add(this.btnCancel);
            this.groupBox4.Controls.Add(this.txtIncrementalSearch);
            this.groupBox4.Controls.Add(this.cboStudent);
            this.groupBox4.Controls.Add(this.chkArchive);
            this.groupBox4.Controls.Add(this.chkInactive);
            this.groupBox4.Controls.Add(this.chkActive);
            this.groupBox4.Controls.Add(this.pnlDate);
            this.groupBox4.Controls.Add(this.chkPayDate);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Location = new System.Drawing.Point(15, 47);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(518, 430);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Search By";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 252);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 106;
            this.label6.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(106, 249);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(110, 21);
            this.cboSection.TabIndex = 107;
            this.cboSection.SelectedIndexChanged += new System.EventHandler(this.cboSection_SelectedIndexChanged);
            // 
            // lstOtherFees
            // 
            this.lstOtherFees.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstOtherFees.AutoArrange = false;
            this.lstOtherFees.CheckBoxes = true;
            this.lstOtherFees.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstOtherFees.Location = new System.Drawing.Point(22, 51);
            this.lstOtherFees.Name = "lstOtherFees";
            this.lstOtherFees.ShowGroups = false;
            this.lstOtherFees.Size = new System.Drawing.Size(298, 159);
            this.lstOtherFees.TabIndex = 95;
            this.lstOtherFees.UseCompatibleStateImageBehavior = false;
            this.lstOtherFees.View = System.Windows.Forms.View.List;
            this.lstOtherFees.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstOtherFees_ItemChecked);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(11, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 13);
            this.label5.TabIndex = 105;
            this.label5.Text = "*";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(19, 227);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 104;
            this.label7.Text = "Class :";
            // 
            // cmbClass
            // 
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Location = new System.Drawing.Point(106, 223);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(110, 21);
            this.cmbClass.TabIndex = 103;
            this.cmbClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(22, 29);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 16);
            this.chkSelectAll.TabIndex = 96;
            this.chkSelectAll.Text = "Select all ";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new System.EventHandler(this.chkSelectAll_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 343);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "Payment  :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbReceived);
            this.panel1.Controls.Add(this.rdbOutstanding);
            this.panel1.Location = new System.Drawing.Point(106, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 25);
            this.panel1.TabIndex = 92;
            // 
            // rdbReceived
            // 
            this.rdbReceived.AutoSize = true;
            this.rdbReceived.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbReceived.Checked = true;
            this.rdbReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbReceived.Location = new System.Drawing.Point(10, 2);
            this.rdbReceived.Name = "rdbReceived";
            this.rdbReceived.Size = new System.Drawing.Size(85, 20);
            this.rdbReceived.TabIndex = 85;
            this.rdbReceived.TabStop = true;
            this.rdbReceived.Text = "Received";
            this.rdbReceived.UseVisualStyleBackColor = true;
            this.rdbReceived.CheckedChanged += new System.EventHandler(this.rdbReceived_CheckedChanged);
            // 
            // rdbOutstanding
            // 
            this.rdbOutstanding.AutoSize = true;
            this.rdbOutstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbOutstanding.Location = new System.Drawing.Point(94, 3);
            this.rdbOutstanding.Name = "rdbOutstanding";
            this.rdbOutstanding.Size = new System.Drawing.Size(70, 20);
            this.rdbOutstanding.TabIndex = 86;
            this.rdbOutstanding.Text = "Unpaid";
            this.rdbOutstanding.UseVisualStyleBackColor = true;
            this.rdbOutstanding.CheckedChanged += new System.EventHandler(this.rdbOutstanding_CheckedChanged);
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(113, 403);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 42;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 403);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtIncrementalSearch
            // 
            this.txtIncrementalSearch.Location = new System.Drawing.Point(285, 276);
            this.txtIncrementalSearch.MaxLength = 30;
            this.txtIncrementalSearch.Name = "txtIncrementalSearch";
            this.txtIncrementalSearch.Size = new System.Drawing.Size(55, 20);
            this.txtIncrementalSearch.TabIndex = 90;
            this.txtIncrementalSearch.TextChanged += new System.EventHandler(this.txtIncrementalSearch_TextChanged);
            // 
            // cboStudent
            // 
            this.cboStudent.FormattingEnabled = true;
            this.cboStudent.Location = new System.Drawing.Point(106, 276);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new System.Drawing.Size(167, 21);
            this.cboStudent.TabIndex = 89;
            // 
            // chkArchive
            // 
            this.chkArchive.AutoSize = true;
            this.chkArchive.Location = new System.Drawing.Point(236, 374);
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.Size = new System.Drawing.Size(62, 17);
            this.chkArchive.TabIndex = 7;
            this.chkArchive.Text = "Archive";
            this.chkArchive.UseVisualStyleBackColor = true;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(169, 373);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(64, 17);
            this.chkInactive.TabIndex = 6;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(109, 372);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 5;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label2);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label3);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(106, 307);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(267, 22);
            this.pnlDate.TabIndex = 4;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(175, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(89, 20);
            this.dtpToDt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(149, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "To";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(42, 1);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(89, 20);
            this.dtpFromDt.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "From";
            // 
            // chkPayDate
            // 
            this.chkPayDate.AutoSize = true;
            this.chkPayDate.Location = new System.Drawing.Point(22, 310);
            this.chkPayDate.Name = "chkPayDate";
            this.chkPayDate.Size = new System.Drawing.Size(70, 17);
            this.chkPayDate.TabIndex = 3;
            this.chkPayDate.Text = "Pay Date";
            this.chkPayDate.UseVisualStyleBackColor = true;
            this.chkPayDate.CheckedChanged += new System.EventHandler(this.chkPayDate_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(19, 280);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 87;
            this.label8.Text = "Student Name :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(344, 278);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 17);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 85;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(411, 480);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "Other Fees :";
            this.label1.Visible = false;
            // 
            // cboOtherFees
            // 
            this.cboOtherFees.FormattingEnabled = true;
            this.cboOtherFees.Location = new System.Drawing.Point(477, 477);
            this.cboOtherFees.Name = "cboOtherFees";
            this.cboOtherFees.Size = new System.Drawing.Size(125, 21);
            this.cboOtherFees.TabIndex = 43;
            this.cboOtherFees.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(12, 477);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(430, 30);
            this.label9.TabIndex = 109;
            this.label9.Text = "Note: To view unpaid other fees report please select any one other fee category.";
            // 
            // frmrptOtherFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboOtherFees);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptOtherFees";
            this.Text = "frmrptOtherFees";
            this.Load += new System.EventHandler(this.frmrptOtherFees_Load);
            this.Resize += new System.EventHandler(this.frmrptOtherFees_Resize);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
