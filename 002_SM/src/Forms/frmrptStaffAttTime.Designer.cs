namespace SM.Forms
{
    partial class frmrptStaffAttTime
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ddlTrainerName = new SM.UserComponents.ClsComboBox(this.components);
            this.lblTrainerName = new System.Windows.Forms.Label();
            this.lblShowLastAttDate = new System.Windows.Forms.Label();
            this.lblLastAttTaken = new System.Windows.Forms.Label();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ddlTrainerName);
            this.groupBox2.Controls.Add(this.lblTrainerName);
            this.groupBox2.Controls.Add(this.lblShowLastAttDate);
            this.groupBox2.Controls.Add(this.lblLastAttTaken);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.dtToDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnView);
            this.groupBox2.Controls.Add(this.dtFromDate);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(30, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(382, 194);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Search By";
            // 
            // ddlTrainerName
            // 
            this.ddlTrainerName.FormattingEnabled = true;
            this.ddlTrainerName.Location = new System.Drawing.Point(121, 39);
            this.ddlTrainerName.Name = "ddlTrainerName";
            this.ddlTrainerName.Size = new System.Drawing.Size(209, 21);
            this.ddlTrainerName.TabIndex = 26;
            // 
            // lblTrainerName
            // 
            this.lblTrainerName.Location = new System.Drawing.Point(38, 43);
            this.lblTrainerName.Name = "lblTrainerName";
            this.lblTrainerName.Size = new System.Drawing.Size(66, 13);
            this.lblTrainerName.TabIndex = 25;
            this.lblTrainerName.Text = "Staff Name :";
            // 
            // lblShowLastAttDate
            // 
            this.lblShowLastAttDate.AutoSize = true;
            this.lblShowLastAttDate.ForeColor = System.Drawing.Color.Red;
            this.lblShowLastAttDate.Location = new System.Drawing.Point(214, 114);
            this.lblShowLastAttDate.Name = "lblShowLastAttDate";
            this.lblShowLastAttDate.Size = new System.Drawing.Size(36, 13);
            this.lblShowLastAttDate.TabIndex = 20;
            this.lblShowLastAttDate.Text = "Date :";
            this.lblShowLastAttDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastAttTaken
            // 
            this.lblLastAttTaken.ForeColor = System.Drawing.Color.Red;
            this.lblLastAttTaken.Location = new System.Drawing.Point(99, 114);
            this.lblLastAttTaken.Name = "lblLastAttTaken";
            this.lblLastAttTaken.Size = new System.Drawing.Size(125, 13);
            this.lblLastAttTaken.TabIndex = 19;
            this.lblLastAttTaken.Text = "Last Attendance Taken :";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(193, 145);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 21);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtToDate.Location = new System.Drawing.Point(244, 78);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(86, 20);
            this.dtToDate.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(192, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "To Date :";
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(131, 145);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(41, 21);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // dtFromDate
            // 
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFromDate.Location = new System.Drawing.Point(99, 78);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(89, 20);
            this.dtFromDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(36, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "From Date :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(655, 37);
            this.lblHeading.TabIndex = 106;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StaffAttTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 494);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StaffAttTime";
            this.Text = "StaffAttTime";
            this.Load += new System.EventHandler(this.StaffAttTime_Load);
            this.Resize += new System.EventHandler(this.StaffAttTime_Resize);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private SM.UserComponents.ClsComboBox ddlTrainerName;
        private System.Windows.Forms.Label lblTrainerName;
        private System.Windows.Forms.Label lblShowLastAttDate;
        private System.Windows.Forms.Label lblLastAttTaken;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.ComButton btnView;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblHeading;
    }
}
