namespace SM.Forms
{
    partial class setInstallments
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
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.gbInstallmentType = new System.Windows.Forms.GroupBox();
            this.rdbMonthly = new System.Windows.Forms.RadioButton();
            this.rdbQuarterly = new System.Windows.Forms.RadioButton();
            this.rdbDays = new System.Windows.Forms.RadioButton();
            this.txtGap = new SM.UserComponents.ClsNumbers();
            this.btnOK = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.gbInstallmentType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(12, 16);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(110, 13);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "First Installment Date";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(140, 12);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtpStartDate.TabIndex = 1;
            // 
            // gbInstallmentType
            // 
            this.gbInstallmentType.Controls.Add(this.rdbMonthly);
            this.gbInstallmentType.Controls.Add(this.rdbQuarterly);
            this.gbInstallmentType.Controls.Add(this.rdbDays);
            this.gbInstallmentType.Controls.Add(this.txtGap);
            this.gbInstallmentType.Location = new System.Drawing.Point(12, 42);
            this.gbInstallmentType.Name = "gbInstallmentType";
            this.gbInstallmentType.Size = new System.Drawing.Size(258, 96);
            this.gbInstallmentType.TabIndex = 2;
            this.gbInstallmentType.TabStop = false;
            this.gbInstallmentType.Text = "Installment Every";
            // 
            // rdbMonthly
            // 
            this.rdbMonthly.AutoSize = true;
            this.rdbMonthly.Checked = true;
            this.rdbMonthly.Location = new System.Drawing.Point(10, 20);
            this.rdbMonthly.Name = "rdbMonthly";
            this.rdbMonthly.Size = new System.Drawing.Size(55, 17);
            this.rdbMonthly.TabIndex = 0;
            this.rdbMonthly.TabStop = true;
            this.rdbMonthly.Text = "Month";
            // 
            // rdbQuarterly
            // 
            this.rdbQuarterly.AutoSize = true;
            this.rdbQuarterly.Location = new System.Drawing.Point(10, 44);
            this.rdbQuarterly.Name = "rdbQuarterly";
            this.rdbQuarterly.Size = new System.Drawing.Size(70, 17);
            this.rdbQuarterly.TabIndex = 1;
            this.rdbQuarterly.Text = "3 Months";
            // 
            // rdbDays
            // 
            this.rdbDays.AutoSize = true;
            this.rdbDays.Location = new System.Drawing.Point(10, 68);
            this.rdbDays.Name = "rdbDays";
            this.rdbDays.Size = new System.Drawing.Size(50, 17);
            this.rdbDays.TabIndex = 2;
            this.rdbDays.Text = "Days";
            this.rdbDays.CheckedChanged += new System.EventHandler(this.rdbDays_CheckedChanged);
            // 
            // txtGap
            // 
            this.txtGap.Location = new System.Drawing.Point(80, 66);
            this.txtGap.MaxLength = 3;
            this.txtGap.Name = "txtGap";
            this.txtGap.Size = new System.Drawing.Size(50, 20);
            this.txtGap.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(114, 148);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // setInstallments
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(282, 188);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.gbInstallmentType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setInstallments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Installments";
            this.Load += new System.EventHandler(this.setInstallments_Load);
            this.gbInstallmentType.ResumeLayout(false);
            this.gbInstallmentType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.GroupBox gbInstallmentType;
        private System.Windows.Forms.RadioButton rdbMonthly;
        private System.Windows.Forms.RadioButton rdbQuarterly;
        private System.Windows.Forms.RadioButton rdbDays;
        private SM.UserComponents.ClsNumbers txtGap;
        private SM.UserComponents.ComButton btnOK;
        private SM.UserComponents.ComButton btnCancel;
    }
}
