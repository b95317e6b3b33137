using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SM.Class;
using System;
using System.Collections.Generic;
using System.Resources;
namespace SM.Forms
{
    partial class frmFollow_Up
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forms.frmFollow_Up));
            this.lblHeading = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dgvFollowup = new System.Windows.Forms.DataGridView();
            this.notremind = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.studid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new SM.UserComponents.ComButton(this.components);
            this.btnNotRemind = new SM.UserComponents.ComButton(this.components);
            this.btnToday = new SM.UserComponents.ComButton(this.components);
            this.btnFollowup = new SM.UserComponents.ComButton(this.components);
            this.btnNext = new SM.UserComponents.ComButton(this.components);
            this.btnBack = new SM.UserComponents.ComButton(this.components);
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFollowup)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(25, 11);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(158, 20);
            this.lblHeading.TabIndex = 4;
            this.lblHeading.Text = "Today\'s FollowUps";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(444, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(35, 20);
            this.dtpDate.TabIndex = 8;
            this.dtpDate.Visible = false;
            // 
            // dgvFollowup
            // 
            this.dgvFollowup.AllowUserToAddRows = false;
            this.dgvFollowup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFollowup.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFollowup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFollowup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.notremind,
            this.StudentName,
            this.ContactNo,
            this.remarks,
            this.studid,
            this.callid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFollowup.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFollowup.EnableHeadersVisualStyles = false;
            this.dgvFollowup.Location = new System.Drawing.Point(12, 35);
            this.dgvFollowup.Name = "dgvFollowup";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFollowup.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFollowup.RowHeadersVisible = false;
            this.dgvFollowup.RowHeadersWidth = 20;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvFollowup.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFollowup.Size = new System.Drawing.Size(467, 181);
            this.dgvFollowup.TabIndex = 25;
            // 
            // notremind
            // 
            this.notremind.Frozen = true;
            this.notremind.HeaderText = "Don\'t Remind";
            this.notremind.Name = "notremind";
            this.notremind.Width = 107;
            // 
            // StudentName
            // 
            this.StudentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StudentName.DataPropertyName = "StudentName";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StudentName.DefaultCellStyle = dataGridViewCellStyle5;
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 126;
            // 
            // ContactNo
            // 
            this.ContactNo.DataPropertyName = "ContactNo";
            this.ContactNo.HeaderText = "Contact No.";
            this.ContactNo.Name = "ContactNo";
            this.ContactNo.ReadOnly = true;
            this.ContactNo.Width = 113;
            // 
            // remarks
            // 
            this.remarks.DataPropertyName = "Remarks";
            this.remarks.HeaderText = "Remarks";
            this.remarks.Name = "remarks";
            this.remarks.ReadOnly = true;
            this.remarks.Width = 95;
            // 
            // studid
            // 
            this.studid.DataPropertyName = "StudId";
            this.studid.HeaderText = "StudId";
            this.studid.Name = "studid";
            this.studid.ReadOnly = true;
            this.studid.Visible = false;
            this.studid.Width = 77;
            // 
            // callid
            // 
            this.callid.DataPropertyName = "CallId";
            this.callid.HeaderText = "CallId";
            this.callid.Name = "callid";
            this.callid.ReadOnly = true;
            this.callid.Visible = false;
            this.callid.Width = 73;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(443, 235);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 23);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnNotRemind
            // 
            this.btnNotRemind.BackColor = System.Drawing.Color.Transparent;
            this.btnNotRemind.Location = new System.Drawing.Point(290, 235);
            this.btnNotRemind.Name = "btnNotRemind";
            this.btnNotRemind.Size = new System.Drawing.Size(80, 23);
            this.btnNotRemind.TabIndex = 27;
            this.btnNotRemind.Text = "Don\'t Remind";
            this.btnNotRemind.UseVisualStyleBackColor = false;
            this.btnNotRemind.Click += new System.EventHandler(this.btnNotRemind_Click);
            // 
            // btnToday
            // 
            this.btnToday.BackColor = System.Drawing.Color.Transparent;
            this.btnToday.Location = new System.Drawing.Point(89, 235);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(72, 23);
            this.btnToday.TabIndex = 26;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnFollowup
            // 
            this.btnFollowup.BackColor = System.Drawing.Color.Transparent;
            this.btnFollowup.Location = new System.Drawing.Point(376, 235);
            this.btnFollowup.Name = "btnFollowup";
            this.btnFollowup.Size = new System.Drawing.Size(62, 23);
            this.btnFollowup.TabIndex = 9;
            this.btnFollowup.Text = "Followup";
            this.btnFollowup.UseVisualStyleBackColor = false;
            this.btnFollowup.Click += new System.EventHandler(this.btnFollowup_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.Location = new System.Drawing.Point(164, 235);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(72, 23);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "Next >>";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.Location = new System.Drawing.Point(13, 235);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 23);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "<< Previous";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // comButton1
            // 
            this.comButton1.Location = new System.Drawing.Point(248, 235);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new System.Drawing.Size(36, 23);
            this.comButton1.TabIndex = 5;
            this.comButton1.Text = "OK";
            this.comButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.comButton1.UseVisualStyleBackColor = true;
            this.comButton1.Click += new System.EventHandler(this.comButton1_Click);
            // 
            // frmFollow_Up
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(491, 267);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnNotRemind);
            this.Controls.Add(this.btnToday);
            this.Controls.Add(this.dgvFollowup);
            this.Controls.Add(this.btnFollowup);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.comButton1);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Follow_Up";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pre-Admission Followup Reminder";
            this.Load += new System.EventHandler(this.Follow_Up_Load);
            this.Resize += new System.EventHandler(this.Follow_Up_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFollowup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private SM.UserComponents.ComButton comButton1;
        private Label lblHeading;
        private SM.UserComponents.ComButton btnNext;
        private SM.UserComponents.ComButton btnBack;
        private DateTimePicker dtpDate;
        private SM.UserComponents.ComButton btnFollowup;
        private System.Windows.Forms.DataGridView dgvFollowup;
        private SM.UserComponents.ComButton btnToday;
        private SM.UserComponents.ComButton btnNotRemind;
        private SM.UserComponents.ComButton btnPrint;
        private DataGridViewCheckBoxColumn notremind;
        private DataGridViewTextBoxColumn StudentName;
        private DataGridViewTextBoxColumn ContactNo;
        private DataGridViewTextBoxColumn remarks;
        private DataGridViewTextBoxColumn studid;
        private DataGridViewTextBoxColumn callid;
    }
}
