namespace SM.Forms
{
    partial class frmrptCallDueFollowup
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
            this.dtDueTo = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.dtDueFrom = new System.Windows.Forms.DateTimePicker();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtDueTo
            // 
            this.dtDueTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDueTo.Location = new System.Drawing.Point(308, 33);
            this.dtDueTo.Name = "dtDueTo";
            this.dtDueTo.Size = new System.Drawing.Size(110, 20);
            this.dtDueTo.TabIndex = 54;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(242, 37);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 13);
            this.label38.TabIndex = 56;
            this.label38.Text = "To Date :";
            // 
            // dtDueFrom
            // 
            this.dtDueFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDueFrom.Location = new System.Drawing.Point(109, 33);
            this.dtDueFrom.Name = "dtDueFrom";
            this.dtDueFrom.Size = new System.Drawing.Size(110, 20);
            this.dtDueFrom.TabIndex = 53;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(33, 34);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 13);
            this.label39.TabIndex = 55;
            this.label39.Text = "From Date :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdShow);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.dtDueFrom);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.dtDueTo);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 130);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calls Due Between";
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(167, 80);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 25);
            this.cmdShow.TabIndex = 59;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 25);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            // frmrptCallDueFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptCallDueFollowup";
            this.Text = "CallDueFollowup";
            this.Load += new System.EventHandler(this.CallDueFollowup_Load);
            this.Resize += new System.EventHandler(this.CallDueFollowup_Resize);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SM.UserComponents.ComButton cmdShow;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.DateTimePicker dtDueTo;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DateTimePicker dtDueFrom;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label lblHeading;
    }
}
