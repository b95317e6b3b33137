namespace SM.Forms
{
    partial class frmFollowUpReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rdbDatewise_followup_report;
        private System.Windows.Forms.RadioButton rdbClass_wise_followup_report;
        private System.Windows.Forms.RadioButton rdbCaller_wise_followup_report;
        private System.Windows.Forms.RadioButton rdbStudent_wise_followup_report;
        private System.Windows.Forms.RadioButton rdbCalls_due_today;
        private System.Windows.Forms.RadioButton rdbInterrested_students;
        private UserComponents.ComButton btnClose;
        private UserComponents.ComButton btnGo;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label lblHeading;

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
            this.rdbDatewise_followup_report = new System.Windows.Forms.RadioButton();
            this.rdbClass_wise_followup_report = new System.Windows.Forms.RadioButton();
            this.rdbCaller_wise_followup_report = new System.Windows.Forms.RadioButton();
            this.rdbStudent_wise_followup_report = new System.Windows.Forms.RadioButton();
            this.rdbCalls_due_today = new System.Windows.Forms.RadioButton();
            this.rdbInterrested_students = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnGo = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbDatewise_followup_report
            // 
            this.rdbDatewise_followup_report.AutoSize = true;
            this.rdbDatewise_followup_report.Location = new System.Drawing.Point(30, 25);
            this.rdbDatewise_followup_report.Name = "rdbDatewise_followup_report";
            this.rdbDatewise_followup_report.Size = new System.Drawing.Size(144, 17);
            this.rdbDatewise_followup_report.TabIndex = 0;
            this.rdbDatewise_followup_report.TabStop = true;
            this.rdbDatewise_followup_report.Text = "Date wise followup report";
            this.rdbDatewise_followup_report.UseVisualStyleBackColor = true;
            // 
            // rdbClass_wise_followup_report
            // 
            this.rdbClass_wise_followup_report.AutoSize = true;
            this.rdbClass_wise_followup_report.Location = new System.Drawing.Point(30, 48);
            this.rdbClass_wise_followup_report.Name = "rdbClass_wise_followup_report";
            this.rdbClass_wise_followup_report.Size = new System.Drawing.Size(146, 17);
            this.rdbClass_wise_followup_report.TabIndex = 1;
            this.rdbClass_wise_followup_report.TabStop = true;
            this.rdbClass_wise_followup_report.Text = "Class wise followup report";
            this.rdbClass_wise_followup_report.UseVisualStyleBackColor = true;
            // 
            // rdbCaller_wise_followup_report
            // 
            this.rdbCaller_wise_followup_report.AutoSize = true;
            this.rdbCaller_wise_followup_report.Location = new System.Drawing.Point(30, 71);
            this.rdbCaller_wise_followup_report.Name = "rdbCaller_wise_followup_report";
            this.rdbCaller_wise_followup_report.Size = new System.Drawing.Size(147, 17);
            this.rdbCaller_wise_followup_report.TabIndex = 2;
            this.rdbCaller_wise_followup_report.TabStop = true;
            this.rdbCaller_wise_followup_report.Text = "Caller wise followup report";
            this.rdbCaller_wise_followup_report.UseVisualStyleBackColor = true;
            // 
            // rdbStudent_wise_followup_report
            // 
            this.rdbStudent_wise_followup_report.AutoSize = true;
            this.rdbStudent_wise_followup_report.Location = new System.Drawing.Point(234, 25);
            this.rdbStudent_wise_followup_report.Name = "rdbStudent_wise_followup_report";
            this.rdbStudent_wise_followup_report.Size = new System.Drawing.Size(158, 17);
            this.rdbStudent_wise_followup_report.TabIndex = 3;
            this.rdbStudent_wise_followup_report.TabStop = true;
            this.rdbStudent_wise_followup_report.Text = "Student wise followup report";
            this.rdbStudent_wise_followup_report.UseVisualStyleBackColor = true;
            // 
            // rdbCalls_due_today
            // 
            this.rdbCalls_due_today.AutoSize = true;
            this.rdbCalls_due_today.Location = new System.Drawing.Point(234, 48);
            this.rdbCalls_due_today.Name = "rdbCalls_due_today";
            this.rdbCalls_due_today.Size = new System.Drawing.Size(147, 17);
            this.rdbCalls_due_today.TabIndex = 4;
            this.rdbCalls_due_today.TabStop = true;
            this.rdbCalls_due_today.Text = "Date wise calls due report";
            this.rdbCalls_due_today.UseVisualStyleBackColor = true;
            // 
            // rdbInterrested_students
            // 
            this.rdbInterrested_students.AutoSize = true;
            this.rdbInterrested_students.Location = new System.Drawing.Point(234, 71);
            this.rdbInterrested_students.Name = "rdbInterrested_students";
            this.rdbInterrested_students.Size = new System.Drawing.Size(187, 17);
            this.rdbInterrested_students.TabIndex = 5;
            this.rdbInterrested_students.TabStop = true;
            this.rdbInterrested_students.Text = "Interested students followup report";
            this.rdbInterrested_students.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbCaller_wise_followup_report);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.rdbDatewise_followup_report);
            this.groupBox1.Controls.Add(this.btnGo);
            this.groupBox1.Controls.Add(this.rdbClass_wise_followup_report);
            this.groupBox1.Controls.Add(this.rdbInterrested_students);
            this.groupBox1.Controls.Add(this.rdbStudent_wise_followup_report);
            this.groupBox1.Controls.Add(this.rdbCalls_due_today);
            this.groupBox1.Location = new System.Drawing.Point(12, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 179);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Followup Reports";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(215, 141);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 25);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.Transparent;
            this.btnGo.Location = new System.Drawing.Point(151, 141);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(47, 25);
            this.btnGo.TabIndex = 7;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 110;
            this.lblHeading.Text = "Followup Reports";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmFollowUpReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmFollowUpReports";
            this.Text = "FollowUpReports";
            this.Load += new System.EventHandler(this.FollowUpReports_Load);
            this.Resize += new System.EventHandler(this.FollowUpReports_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
