namespace SM.Forms
{
    partial class frmExportTally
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
            this.gbExport = new System.Windows.Forms.GroupBox();
            this.chkStaffPayment = new System.Windows.Forms.CheckBox();
            this.chkExpenses = new System.Windows.Forms.CheckBox();
            this.gbDateRange = new System.Windows.Forms.GroupBox();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.lblFromDt = new System.Windows.Forms.Label();
            this.lblToDt = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.chkStudentFees = new System.Windows.Forms.CheckBox();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.gbExport.SuspendLayout();
            this.gbDateRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExport
            // 
            this.gbExport.Controls.Add(this.chkStaffPayment);
            this.gbExport.Controls.Add(this.chkExpenses);
            this.gbExport.Controls.Add(this.gbDateRange);
            this.gbExport.Controls.Add(this.chkStudentFees);
            this.gbExport.Location = new System.Drawing.Point(8, 26);
            this.gbExport.Name = "gbExport";
            this.gbExport.Size = new System.Drawing.Size(566, 128);
            this.gbExport.TabIndex = 1;
            this.gbExport.TabStop = false;
            this.gbExport.Text = "Tally Export Options";
            // 
            // chkStaffPayment
            // 
            this.chkStaffPayment.AutoSize = true;
            this.chkStaffPayment.Location = new System.Drawing.Point(19, 58);
            this.chkStaffPayment.Name = "chkStaffPayment";
            this.chkStaffPayment.Size = new System.Drawing.Size(125, 17);
            this.chkStaffPayment.TabIndex = 9;
            this.chkStaffPayment.Text = "Export Staff Payment";
            this.chkStaffPayment.UseVisualStyleBackColor = true;
            this.chkStaffPayment.CheckedChanged += new System.EventHandler(this.chkStaffPayment_CheckedChanged);
            // 
            // chkExpenses
            // 
            this.chkExpenses.AutoSize = true;
            this.chkExpenses.Location = new System.Drawing.Point(19, 84);
            this.chkExpenses.Name = "chkExpenses";
            this.chkExpenses.Size = new System.Drawing.Size(105, 17);
            this.chkExpenses.TabIndex = 10;
            this.chkExpenses.Text = "Export Expenses";
            this.chkExpenses.UseVisualStyleBackColor = true;
            this.chkExpenses.CheckedChanged += new System.EventHandler(this.chkExpenses_CheckedChanged);
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.dtTo);
            this.gbDateRange.Controls.Add(this.lblFromDt);
            this.gbDateRange.Controls.Add(this.lblToDt);
            this.gbDateRange.Controls.Add(this.dtFrom);
            this.gbDateRange.Location = new System.Drawing.Point(190, 32);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(365, 48);
            this.gbDateRange.TabIndex = 7;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date Range";
            // 
            // dtTo
            // 
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTo.Location = new System.Drawing.Point(232, 20);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(100, 20);
            this.dtTo.TabIndex = 37;
            // 
            // lblFromDt
            // 
            this.lblFromDt.Location = new System.Drawing.Point(4, 24);
            this.lblFromDt.Name = "lblFromDt";
            this.lblFromDt.Size = new System.Drawing.Size(66, 13);
            this.lblFromDt.TabIndex = 4;
            this.lblFromDt.Text = "From Date :";
            // 
            // lblToDt
            // 
            this.lblToDt.Location = new System.Drawing.Point(181, 24);
            this.lblToDt.Name = "lblToDt";
            this.lblToDt.Size = new System.Drawing.Size(53, 13);
            this.lblToDt.TabIndex = 7;
            this.lblToDt.Text = "To Date :";
            // 
            // dtFrom
            // 
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFrom.Location = new System.Drawing.Point(74, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(100, 20);
            this.dtFrom.TabIndex = 36;
            // 
            // chkStudentFees
            // 
            this.chkStudentFees.AutoSize = true;
            this.chkStudentFees.Location = new System.Drawing.Point(19, 32);
            this.chkStudentFees.Name = "chkStudentFees";
            this.chkStudentFees.Size = new System.Drawing.Size(122, 17);
            this.chkStudentFees.TabIndex = 8;
            this.chkStudentFees.Text = "Export Student Fees";
            this.chkStudentFees.UseVisualStyleBackColor = true;
            this.chkStudentFees.CheckedChanged += new System.EventHandler(this.chkStudentFees_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(280, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(198, 180);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = "Go";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmExportTally
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gbExport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmExportTally";
            this.Text = "frmExportTally";
            this.Load += new System.EventHandler(this.frmExportTally_Load);
            this.Resize += new System.EventHandler(this.frmExportTally_Resize);
            this.gbExport.ResumeLayout(false);
            this.gbExport.PerformLayout();
            this.gbDateRange.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbExport;
        private System.Windows.Forms.CheckBox chkStaffPayment;
        private System.Windows.Forms.CheckBox chkExpenses;
        private System.Windows.Forms.GroupBox gbDateRange;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.Label lblFromDt;
        private System.Windows.Forms.Label lblToDt;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.CheckBox chkStudentFees;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnShow;
    }
}
