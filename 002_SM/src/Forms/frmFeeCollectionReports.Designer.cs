namespace SM.Forms
{
    partial class frmFeeCollectionReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.gbFeeCollection = new System.Windows.Forms.GroupBox();
            this.rdbDailyFee = new System.Windows.Forms.RadioButton();
            this.rdbMonthFee = new System.Windows.Forms.RadioButton();
            this.cmdShow = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.gbFeeCollection.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFeeCollection
            // 
            this.gbFeeCollection.Controls.Add(this.rdbDailyFee);
            this.gbFeeCollection.Controls.Add(this.rdbMonthFee);
            this.gbFeeCollection.Controls.Add(this.cmdShow);
            this.gbFeeCollection.Controls.Add(this.btnCancel);
            this.gbFeeCollection.Location = new System.Drawing.Point(44, 42);
            this.gbFeeCollection.Name = "gbFeeCollection";
            this.gbFeeCollection.Size = new System.Drawing.Size(390, 153);
            this.gbFeeCollection.TabIndex = 2;
            this.gbFeeCollection.TabStop = false;
            this.gbFeeCollection.Text = "Fee Collection Reports";
            // 
            // rdbDailyFee
            // 
            this.rdbDailyFee.AutoSize = true;
            this.rdbDailyFee.Location = new System.Drawing.Point(20, 54);
            this.rdbDailyFee.Name = "rdbDailyFee";
            this.rdbDailyFee.Size = new System.Drawing.Size(153, 17);
            this.rdbDailyFee.TabIndex = 66;
            this.rdbDailyFee.TabStop = true;
            this.rdbDailyFee.Text = "Daily Fee Collection Report";
            this.rdbDailyFee.UseVisualStyleBackColor = true;
            // 
            // rdbMonthFee
            // 
            this.rdbMonthFee.AutoSize = true;
            this.rdbMonthFee.Location = new System.Drawing.Point(20, 29);
            this.rdbMonthFee.Name = "rdbMonthFee";
            this.rdbMonthFee.Size = new System.Drawing.Size(184, 17);
            this.rdbMonthFee.TabIndex = 65;
            this.rdbMonthFee.TabStop = true;
            this.rdbMonthFee.Text = "MonthWise Fee Collection Report";
            this.rdbMonthFee.UseVisualStyleBackColor = true;
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(100, 100);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(63, 23);
            this.cmdShow.TabIndex = 64;
            this.cmdShow.Text = "View";
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(171, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 63;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(281, 316);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(153, 17);
            this.radioButton2.TabIndex = 68;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Daily Fee Collection Report";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(281, 291);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(153, 17);
            this.radioButton1.TabIndex = 67;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Daily Fee Collection Report";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // frmFeeCollectionReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.gbFeeCollection);
            this.Controls.Add(this.radioButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmFeeCollectionReports";
            this.Text = "frmrptFeeCollectionReports";
            this.Load += new System.EventHandler(this.frmrptFeeCollectionReports_Load);
            this.Resize += new System.EventHandler(this.frmrptFeeCollectionReports_Resize);
            this.gbFeeCollection.ResumeLayout(false);
            this.gbFeeCollection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbFeeCollection;
        private UserComponents.ComButton cmdShow;
        private UserComponents.ComButton btnCancel;
        private System.Windows.Forms.RadioButton rdbMonthFee;
        private System.Windows.Forms.RadioButton rdbDailyFee;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}
