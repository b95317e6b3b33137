namespace SM.Forms
{
    partial class frmrptStaffWiseSalary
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
            this.grpbDtWiseStaffPayDetl = new System.Windows.Forms.GroupBox();
            this.lblStaffName = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.ddlStaffName = new SM.UserComponents.ClsComboBox(this.components);
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpbDtWiseStaffPayDetl.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbDtWiseStaffPayDetl
            // 
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.lblStaffName);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.label1);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.dtToDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.ddlStaffName);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.dtFromDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.btnClose);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.lblToDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.lblFromDate);
            this.grpbDtWiseStaffPayDetl.Controls.Add(this.btnView);
            this.grpbDtWiseStaffPayDetl.Location = new System.Drawing.Point(36, 49);
            this.grpbDtWiseStaffPayDetl.Name = "grpbDtWiseStaffPayDetl";
            this.grpbDtWiseStaffPayDetl.Size = new System.Drawing.Size(403, 193);
            this.grpbDtWiseStaffPayDetl.TabIndex = 6;
            this.grpbDtWiseStaffPayDetl.TabStop = false;
            this.grpbDtWiseStaffPayDetl.Text = "Search By";
            // 
            // lblStaffName
            // 
            this.lblStaffName.Location = new System.Drawing.Point(31, 45);
            this.lblStaffName.Name = "lblStaffName";
            this.lblStaffName.Size = new System.Drawing.Size(66, 13);
            this.lblStaffName.TabIndex = 12;
            this.lblStaffName.Text = "Staff Name :";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(265, 86);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 11;
            this.dtToDate.Leave += new System.EventHandler(this.dtToDate_Leave);
            // 
            // ddlStaffName
            // 
            this.ddlStaffName.FormattingEnabled = true;
            this.ddlStaffName.Location = new System.Drawing.Point(103, 42);
            this.ddlStaffName.Name = "ddlStaffName";
            this.ddlStaffName.Size = new System.Drawing.Size(121, 21);
            this.ddlStaffName.TabIndex = 0;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(103, 86);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtFromDate.TabIndex = 6;
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(218, 142);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(207, 90);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Text = "To Date :";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(31, 89);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 8;
            this.lblFromDate.Text = "From Date :";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(116, 142);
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
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(24, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "*";
            // 
            // frmrptStaffWiseSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.grpbDtWiseStaffPayDetl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptStaffWiseSalary";
            this.Text = "StaffWiseSlary";
            this.Load += new System.EventHandler(this.StaffWiseSlary_Load);
            this.Resize += new System.EventHandler(this.StaffWiseSalary_Resize);
            this.grpbDtWiseStaffPayDetl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SM.UserComponents.ClsComboBox ddlStaffName;
        private System.Windows.Forms.GroupBox grpbDtWiseStaffPayDetl;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private SM.UserComponents.ComButton btnView;
        private System.Windows.Forms.Label lblStaffName;
        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label label1;
    }
}
