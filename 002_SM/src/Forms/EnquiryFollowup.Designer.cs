using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SM.UserComponents;
namespace SM.Forms
{
    partial class EnquiryFollowup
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
            this.label1 = new System.Windows.Forms.Label();
            this.lnkNew = new System.Windows.Forms.LinkLabel();
            this.rdbProductive = new System.Windows.Forms.RadioButton();
            this.rdbunproductive = new System.Windows.Forms.RadioButton();
            this.grbAddStatus = new System.Windows.Forms.GroupBox();
            this.txtStatus = new UserComponents.clsAlphaNumTbx(this.components);
            this.btnSaveStatus = new UserComponents.ComButton(this.components);
            this.cmbStatus = new UserComponents.ClsComboBox(this.components);
            this.grbAddStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Status:";
            // 
            // lnkNew
            // 
            this.lnkNew.AutoSize = true;
            this.lnkNew.Location = new System.Drawing.Point(207, 97);
            this.lnkNew.Name = "lnkNew";
            this.lnkNew.Size = new System.Drawing.Size(29, 13);
            this.lnkNew.TabIndex = 2;
            this.lnkNew.TabStop = true;
            this.lnkNew.Text = "New";
            this.lnkNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNew_LinkClicked);
            // 
            // rdbProductive
            // 
            this.rdbProductive.AutoSize = true;
            this.rdbProductive.Location = new System.Drawing.Point(18, 54);
            this.rdbProductive.Name = "rdbProductive";
            this.rdbProductive.Size = new System.Drawing.Size(73, 17);
            this.rdbProductive.TabIndex = 5;
            this.rdbProductive.TabStop = true;
            this.rdbProductive.Text = "Poductive";
            this.rdbProductive.UseVisualStyleBackColor = true;
            // 
            // rdbunproductive
            // 
            this.rdbunproductive.AutoSize = true;
            this.rdbunproductive.Location = new System.Drawing.Point(18, 75);
            this.rdbunproductive.Name = "rdbunproductive";
            this.rdbunproductive.Size = new System.Drawing.Size(89, 17);
            this.rdbunproductive.TabIndex = 5;
            this.rdbunproductive.TabStop = true;
            this.rdbunproductive.Text = "Unproductive";
            this.rdbunproductive.UseVisualStyleBackColor = true;
            // 
            // grbAddStatus
            // 
            this.grbAddStatus.Controls.Add(this.txtStatus);
            this.grbAddStatus.Controls.Add(this.rdbunproductive);
            this.grbAddStatus.Controls.Add(this.btnSaveStatus);
            this.grbAddStatus.Controls.Add(this.rdbProductive);
            this.grbAddStatus.Location = new System.Drawing.Point(242, 62);
            this.grbAddStatus.Name = "grbAddStatus";
            this.grbAddStatus.Size = new System.Drawing.Size(261, 100);
            this.grbAddStatus.TabIndex = 6;
            this.grbAddStatus.TabStop = false;
            this.grbAddStatus.Text = "Add Status";
            this.grbAddStatus.Visible = false;
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(18, 28);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(127, 20);
            this.txtStatus.TabIndex = 3;
            // 
            // btnSaveStatus
            // 
            this.btnSaveStatus.Location = new System.Drawing.Point(187, 50);
            this.btnSaveStatus.Name = "btnSaveStatus";
            this.btnSaveStatus.Size = new System.Drawing.Size(47, 21);
            this.btnSaveStatus.TabIndex = 4;
            this.btnSaveStatus.Text = "Add";
            this.btnSaveStatus.UseVisualStyleBackColor = true;
            this.btnSaveStatus.Click += new System.EventHandler(this.btnSaveStatus_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(80, 94);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 21);
            this.cmbStatus.TabIndex = 1;
            // 
            // EnquiryFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.grbAddStatus);
            this.Controls.Add(this.lnkNew);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EnquiryFollowup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EnquiryFollowup";
            this.Load += new System.EventHandler(this.EnquiryFollowup_Load);
            this.grbAddStatus.ResumeLayout(false);
            this.grbAddStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label label1;
        private UserComponents.ClsComboBox cmbStatus;
        private LinkLabel lnkNew;
        private clsAlphaNumTbx txtStatus;
        private ComButton btnSaveStatus;
        private RadioButton rdbProductive;
        private RadioButton rdbunproductive;
        private GroupBox grbAddStatus;
    }
}
