namespace SM.Forms
{
    partial class frmOtherFeesPopup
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
            this.gbOtherFees = new System.Windows.Forms.GroupBox();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlDiscount = new System.Windows.Forms.Panel();
            this.rdbDiscAmt = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPercSign = new System.Windows.Forms.Label();
            this.txtMonthlyDiscount = new SM.UserComponents.ClsNumbers(this.components);
            this.txtSetMonthlyDisc = new SM.UserComponents.ClsNumbers(this.components);
            this.rdbDiscPerc = new System.Windows.Forms.RadioButton();
            this.txtFinalAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAmount = new SM.UserComponents.ClsNumbers(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lvOtherFeesMonths = new System.Windows.Forms.ListView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnOK = new SM.UserComponents.ComButton(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblFees = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOthreFees = new System.Windows.Forms.Label();
            this.lbl = new System.Windows.Forms.Label();
            this.gbOtherFees.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOtherFees
            // 
            this.gbOtherFees.BackColor = System.Drawing.Color.White;
            this.gbOtherFees.Controls.Add(this.pnlMiddle);
            this.gbOtherFees.Controls.Add(this.pnlBottom);
            this.gbOtherFees.Controls.Add(this.pnlTop);
            this.gbOtherFees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOtherFees.Location = new System.Drawing.Point(0, 0);
            this.gbOtherFees.Name = "gbOtherFees";
            this.gbOtherFees.Size = new System.Drawing.Size(425, 326);
            this.gbOtherFees.TabIndex = 0;
            this.gbOtherFees.TabStop = false;
            this.gbOtherFees.Text = "Other Fees";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.pnlDiscount);
            this.pnlMiddle.Controls.Add(this.txtFinalAmount);
            this.pnlMiddle.Controls.Add(this.txtAmount);
            this.pnlMiddle.Controls.Add(this.label5);
            this.pnlMiddle.Controls.Add(this.label3);
            this.pnlMiddle.Controls.Add(this.pictureBox2);
            this.pnlMiddle.Controls.Add(this.lvOtherFeesMonths);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(3, 78);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(419, 196);
            this.pnlMiddle.TabIndex = 2;
            // 
            // pnlDiscount
            // 
            this.pnlDiscount.Controls.Add(this.rdbDiscAmt);
            this.pnlDiscount.Controls.Add(this.label4);
            this.pnlDiscount.Controls.Add(this.lblPercSign);
            this.pnlDiscount.Controls.Add(this.txtMonthlyDiscount);
            this.pnlDiscount.Controls.Add(this.txtSetMonthlyDisc);
            this.pnlDiscount.Controls.Add(this.rdbDiscPerc);
            this.pnlDiscount.Location = new System.Drawing.Point(3, 143);
            this.pnlDiscount.Name = "pnlDiscount";
            this.pnlDiscount.Size = new System.Drawing.Size(338, 24);
            this.pnlDiscount.TabIndex = 134;
            // 
            // rdbDiscAmt
            // 
            this.rdbDiscAmt.AutoSize = true;
            this.rdbDiscAmt.Checked = true;
            this.rdbDiscAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbDiscAmt.Location = new System.Drawing.Point(133, 3);
            this.rdbDiscAmt.Name = "rdbDiscAmt";
            this.rdbDiscAmt.Size = new System.Drawing.Size(61, 17);
            this.rdbDiscAmt.TabIndex = 129;
            this.rdbDiscAmt.TabStop = true;
            this.rdbDiscAmt.Text = "Amount";
            this.rdbDiscAmt.UseVisualStyleBackColor = true;
            this.rdbDiscAmt.CheckedChanged += new System.EventHandler(this.rdbDisc_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 125;
            this.label4.Text = "Discount :";
            // 
            // lblPercSign
            // 
            this.lblPercSign.AutoSize = true;
            this.lblPercSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPercSign.Location = new System.Drawing.Point(294, 5);
            this.lblPercSign.Name = "lblPercSign";
            this.lblPercSign.Size = new System.Drawing.Size(15, 13);
            this.lblPercSign.TabIndex = 132;
            this.lblPercSign.Text = "%";
            this.lblPercSign.Visible = false;
            // 
            // txtMonthlyDiscount
            // 
            this.txtMonthlyDiscount.Enabled = false;
            this.txtMonthlyDiscount.Location = new System.Drawing.Point(76, 2);
            this.txtMonthlyDiscount.MaxLength = 5;
            this.txtMonthlyDiscount.Name = "txtMonthlyDiscount";
            this.txtMonthlyDiscount.Size = new System.Drawing.Size(54, 20);
            this.txtMonthlyDiscount.TabIndex = 128;
            this.txtMonthlyDiscount.Text = "0";
            // 
            // txtSetMonthlyDisc
            // 
            this.txtSetMonthlyDisc.Location = new System.Drawing.Point(253, 2);
            this.txtSetMonthlyDisc.MaxLength = 8;
            this.txtSetMonthlyDisc.Name = "txtSetMonthlyDisc";
            this.txtSetMonthlyDisc.Size = new System.Drawing.Size(40, 20);
            this.txtSetMonthlyDisc.TabIndex = 131;
            this.txtSetMonthlyDisc.TextChanged += new System.EventHandler(this.txtSetMonthlyDisc_TextChanged);
            // 
            // rdbDiscPerc
            // 
            this.rdbDiscPerc.AutoSize = true;
            this.rdbDiscPerc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbDiscPerc.Location = new System.Drawing.Point(195, 3);
            this.rdbDiscPerc.Name = "rdbDiscPerc";
            this.rdbDiscPerc.Size = new System.Drawing.Size(62, 17);
            this.rdbDiscPerc.TabIndex = 130;
            this.rdbDiscPerc.Text = "Percent";
            this.rdbDiscPerc.UseVisualStyleBackColor = true;
            this.rdbDiscPerc.CheckedChanged += new System.EventHandler(this.rdbDisc_CheckedChanged);
            // 
            // txtFinalAmount
            // 
            this.txtFinalAmount.Enabled = false;
            this.txtFinalAmount.Location = new System.Drawing.Point(79, 169);
            this.txtFinalAmount.MaxLength = 5;
            this.txtFinalAmount.Name = "txtFinalAmount";
            this.txtFinalAmount.Size = new System.Drawing.Size(54, 20);
            this.txtFinalAmount.TabIndex = 133;
            this.txtFinalAmount.Text = "0";
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(79, 121);
            this.txtAmount.MaxLength = 5;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(54, 20);
            this.txtAmount.TabIndex = 127;
            this.txtAmount.Text = "0";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 126;
            this.label5.Text = "Final Amount :";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(5, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "Amount :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SM.Properties.Resources.PaidEditable1;
            this.pictureBox2.Location = new System.Drawing.Point(79, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(120, 18);
            this.pictureBox2.TabIndex = 123;
            this.pictureBox2.TabStop = false;
            // 
            // lvOtherFeesMonths
            // 
            this.lvOtherFeesMonths.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvOtherFeesMonths.CheckBoxes = true;
            this.lvOtherFeesMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvOtherFeesMonths.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lvOtherFeesMonths.Location = new System.Drawing.Point(79, 24);
            this.lvOtherFeesMonths.Margin = new System.Windows.Forms.Padding(1);
            this.lvOtherFeesMonths.Name = "lvOtherFeesMonths";
            this.lvOtherFeesMonths.Scrollable = false;
            this.lvOtherFeesMonths.ShowItemToolTips = true;
            this.lvOtherFeesMonths.Size = new System.Drawing.Size(311, 93);
            this.lvOtherFeesMonths.TabIndex = 122;
            this.lvOtherFeesMonths.UseCompatibleStateImageBehavior = false;
            this.lvOtherFeesMonths.View = System.Windows.Forms.View.List;
            this.lvOtherFeesMonths.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvOtherFeesMonths_ItemCheck);
            this.lvOtherFeesMonths.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvOtherFeesMonths_ItemChecked);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(3, 274);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(419, 49);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(197, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(116, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblFees);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.lblOthreFees);
            this.pnlTop.Controls.Add(this.lbl);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(3, 16);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(419, 62);
            this.pnlTop.TabIndex = 0;
            // 
            // lblFees
            // 
            this.lblFees.BackColor = System.Drawing.Color.Transparent;
            this.lblFees.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFees.Location = new System.Drawing.Point(79, 33);
            this.lblFees.Name = "lblFees";
            this.lblFees.Size = new System.Drawing.Size(112, 21);
            this.lblFees.TabIndex = 10;
            this.lblFees.Text = "0";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Fees :";
            // 
            // lblOthreFees
            // 
            this.lblOthreFees.BackColor = System.Drawing.Color.Transparent;
            this.lblOthreFees.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthreFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOthreFees.Location = new System.Drawing.Point(79, 11);
            this.lblOthreFees.Name = "lblOthreFees";
            this.lblOthreFees.Size = new System.Drawing.Size(337, 21);
            this.lblOthreFees.TabIndex = 8;
            this.lblOthreFees.Text = "O";
            // 
            // lbl
            // 
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl.Location = new System.Drawing.Point(5, 11);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(65, 13);
            this.lbl.TabIndex = 7;
            this.lbl.Text = "Other Fees :";
            // 
            // frmOtherFeesPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LavenderBlush;
            this.ClientSize = new System.Drawing.Size(425, 326);
            this.Controls.Add(this.gbOtherFees);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtherFeesPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Other Fees ";
            this.Load += new System.EventHandler(this.frmOtherFeesPopup_Load);
            this.gbOtherFees.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.pnlDiscount.ResumeLayout(false);
            this.pnlDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblFees;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblOthreFees;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.ListView lvOtherFeesMonths;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private SM.UserComponents.ClsNumbers txtAmount;
        private SM.UserComponents.ClsNumbers txtFinalAmount;
        private System.Windows.Forms.Label lblPercSign;
        private SM.UserComponents.ClsNumbers txtSetMonthlyDisc;
        private System.Windows.Forms.RadioButton rdbDiscPerc;
        private System.Windows.Forms.RadioButton rdbDiscAmt;
        private SM.UserComponents.ClsNumbers txtMonthlyDiscount;
        private SM.UserComponents.ComButton btnCancel;
        private SM.UserComponents.ComButton btnOK;
        public System.Windows.Forms.Panel pnlTop;
        public System.Windows.Forms.GroupBox gbOtherFees;
        internal System.Windows.Forms.Panel pnlDiscount;
    }
}
