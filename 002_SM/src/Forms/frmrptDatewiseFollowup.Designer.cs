using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions; 
using CrystalDecisions.Windows;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    partial class frmrptDatewiseFollowup
    {
        private IContainer components = null;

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
            this.rdbunproductive = new System.Windows.Forms.RadioButton();
            this.rdbProductive = new System.Windows.Forms.RadioButton();
            this.dtEnquiryTo = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.dtEnquiryFrom = new System.Windows.Forms.DateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbunproductive
            // 
            this.rdbunproductive.AutoSize = true;
            this.rdbunproductive.Location = new System.Drawing.Point(243, 111);
            this.rdbunproductive.Name = "rdbunproductive";
            this.rdbunproductive.Size = new System.Drawing.Size(89, 17);
            this.rdbunproductive.TabIndex = 7;
            this.rdbunproductive.Text = "Unproductive";
            this.rdbunproductive.UseVisualStyleBackColor = true;
            // 
            // rdbProductive
            // 
            this.rdbProductive.AutoSize = true;
            this.rdbProductive.Location = new System.Drawing.Point(161, 111);
            this.rdbProductive.Name = "rdbProductive";
            this.rdbProductive.Size = new System.Drawing.Size(76, 17);
            this.rdbProductive.TabIndex = 6;
            this.rdbProductive.Text = "Productive";
            this.rdbProductive.UseVisualStyleBackColor = true;
            // 
            // dtEnquiryTo
            // 
            this.dtEnquiryTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnquiryTo.Location = new System.Drawing.Point(239, 66);
            this.dtEnquiryTo.Name = "dtEnquiryTo";
            this.dtEnquiryTo.Size = new System.Drawing.Size(110, 20);
            this.dtEnquiryTo.TabIndex = 31;
            this.dtEnquiryTo.ValueChanged += new System.EventHandler(this.dtEnquiryTo_ValueChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(236, 50);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 13);
            this.label38.TabIndex = 34;
            this.label38.Text = "To Date :";
            // 
            // dtEnquiryFrom
            // 
            this.dtEnquiryFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnquiryFrom.Location = new System.Drawing.Point(96, 66);
            this.dtEnquiryFrom.Name = "dtEnquiryFrom";
            this.dtEnquiryFrom.Size = new System.Drawing.Size(110, 20);
            this.dtEnquiryFrom.TabIndex = 30;
            this.dtEnquiryFrom.ValueChanged += new System.EventHandler(this.dtEnquiryFrom_ValueChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(93, 50);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 13);
            this.label39.TabIndex = 33;
            this.label39.Text = "From Date :";
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.Checked = true;
            this.rdbAll.Location = new System.Drawing.Point(111, 111);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(36, 17);
            this.rdbAll.TabIndex = 36;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "All";
            this.rdbAll.UseVisualStyleBackColor = true;
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(152, 158);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 37;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(234, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdShow);
            this.groupBox1.Controls.Add(this.rdbProductive);
            this.groupBox1.Controls.Add(this.rdbAll);
            this.groupBox1.Controls.Add(this.rdbunproductive);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.dtEnquiryTo);
            this.groupBox1.Controls.Add(this.dtEnquiryFrom);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Location = new System.Drawing.Point(12, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 238);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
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
            // frmrptDatewiseFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptDatewiseFollowup";
            this.Text = "DatewiseFollowupReport";
            this.Load += new System.EventHandler(this.DatewiseFollowupReport_Load);
            this.Resize += new System.EventHandler(this.DatewiseFollowupReport_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Label lblHeading;
        private RadioButton rdbunproductive;
        private RadioButton rdbProductive;
        private DateTimePicker dtEnquiryTo;
        private Label label38;
        private DateTimePicker dtEnquiryFrom;
        private Label label39;
        private UserComponents.ComButton btnCancel;
        private RadioButton rdbAll;
        private UserComponents.ComButton cmdShow;
        private GroupBox groupBox1;
    }
}
