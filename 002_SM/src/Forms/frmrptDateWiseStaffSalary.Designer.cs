namespace SM.Forms
{
    partial class frmrptDateWiseStaffSalary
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
            this.grpbDtWiseStaffPayDetl = new System.Windows.Forms.GroupBox();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.grpbDtWiseStaffPayDetl.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbDtWiseStaffPayDetl
            // 
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.dtToDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.dtFromDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.btnClose);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.lblToDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.lblFromDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.btnView);
            this.grpbDtWiseStaffPayDetl.Location = new System.Drawing.Point(23, 50);
            this.grpbDtWiseStaffPayDetl.Name = "grpbDtWiseStaffPayDetl";
            this.grpbDtWiseStaffPayDetl.Size = new System.Drawing.Size(403, 140);
            this.grpbDtWiseStaffPayDetl.TabIndex = 5;
            this.grpbDtWiseStaffPayDetl.TabStop = false;
            this.grpbDtWiseStaffPayDetl.Text = "Search By";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(262, 35);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 11;
            this.dtToDate.Leave += new System.EventHandler(this.dtToDate_Leave);
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(93, 35);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtFromDate.TabIndex = 6;
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(218, 91);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(204, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Text = "To Date :";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(31, 39);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 8;
            this.lblFromDate.Text = "From Date :";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(116, 91);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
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
            // frmrptDateWiseStaffSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.grpbDtWiseStaffPayDetl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptDateWiseStaffSalary";
            this.Text = "DateWiseStaffSalary";
            this.Load += new System.EventHandler(this.DateWiseStaffSalary_Load);
            this.Resize += new System.EventHandler(this.DateWiseStaffSalary_Resize);
            this.grpbDtWiseStaffPayDetl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpbDtWiseStaffPayDetl;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private SM.UserComponents.ComButton btnView;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        public System.Windows.Forms.Label lblHeading;
    }
}
