namespace SM.Forms
{
    partial class frmrptTestMaxMinMarks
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrptTestMaxMinMarks));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlMarksOrder = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.rdbMaxToMin = new System.Windows.Forms.RadioButton();
            this.rdbMinToMax = new System.Windows.Forms.RadioButton();
            this.chkRank = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cboSection = new SM.UserComponents.ClsComboBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.cboSubject = new SM.UserComponents.ClsComboBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cboExam = new SM.UserComponents.ClsComboBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnShow = new SM.UserComponents.ComButton(this.components);
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.pnlMarksOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlMarksOrder);
            this.groupBox1.Controls.Add(this.chkRank);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cboSection);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboSubject);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboExam);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboClass);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnShow);
            this.groupBox1.Location = new System.Drawing.Point(13, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 293);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // pnlMarksOrder
            // 
            this.pnlMarksOrder.Controls.Add(this.label3);
            this.pnlMarksOrder.Controls.Add(this.rdbMaxToMin);
            this.pnlMarksOrder.Controls.Add(this.rdbMinToMax);
            this.pnlMarksOrder.Location = new System.Drawing.Point(81, 79);
            this.pnlMarksOrder.Name = "pnlMarksOrder";
            this.pnlMarksOrder.Size = new System.Drawing.Size(302, 26);
            this.pnlMarksOrder.TabIndex = 92;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 26);
            this.label3.TabIndex = 91;
            this.label3.Text = "Marks Order  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbMaxToMin
            // 
            this.rdbMaxToMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbMaxToMin.Checked = true;
            this.rdbMaxToMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbMaxToMin.Location = new System.Drawing.Point(76, 5);
            this.rdbMaxToMin.Name = "rdbMaxToMin";
            this.rdbMaxToMin.Size = new System.Drawing.Size(93, 18);
            this.rdbMaxToMin.TabIndex = 88;
            this.rdbMaxToMin.TabStop = true;
            this.rdbMaxToMin.Text = "Max To Min";
            this.rdbMaxToMin.UseVisualStyleBackColor = true;
            // 
            // rdbMinToMax
            // 
            this.rdbMinToMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbMinToMax.Location = new System.Drawing.Point(170, 5);
            this.rdbMinToMax.Name = "rdbMinToMax";
            this.rdbMinToMax.Size = new System.Drawing.Size(93, 18);
            this.rdbMinToMax.TabIndex = 89;
            this.rdbMinToMax.Text = "Min To Max";
            this.rdbMinToMax.UseVisualStyleBackColor = true;
            // 
            // chkRank
            // 
            this.chkRank.AutoSize = true;
            this.chkRank.Location = new System.Drawing.Point(20, 84);
            this.chkRank.Name = "chkRank";
            this.chkRank.Size = new System.Drawing.Size(52, 17);
            this.chkRank.TabIndex = 91;
            this.chkRank.Text = "Rank";
            this.chkRank.UseVisualStyleBackColor = true;
            this.chkRank.CheckedChanged += new System.EventHandler(this.chkRank_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(574, 96);
            this.label1.TabIndex = 90;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(304, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 85;
            this.label9.Text = "Section :";
            // 
            // cboSection
            // 
            this.cboSection.FormattingEnabled = true;
            this.cboSection.Location = new System.Drawing.Point(304, 39);
            this.cboSection.Name = "cboSection";
            this.cboSection.Size = new System.Drawing.Size(101, 21);
            this.cboSection.TabIndex = 86;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(175, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 83;
            this.label7.Text = "Subject :";
            // 
            // cboSubject
            // 
            this.cboSubject.FormattingEnabled = true;
            this.cboSubject.Location = new System.Drawing.Point(175, 39);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new System.Drawing.Size(116, 21);
            this.cboSubject.TabIndex = 84;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(17, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 81;
            this.label5.Text = "Exam :";
            // 
            // cboExam
            // 
            this.cboExam.FormattingEnabled = true;
            this.cboExam.Location = new System.Drawing.Point(17, 39);
            this.cboExam.Name = "cboExam";
            this.cboExam.Size = new System.Drawing.Size(66, 21);
            this.cboExam.TabIndex = 82;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(96, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 79;
            this.label6.Text = "Class :";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(96, 39);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(66, 21);
            this.cboClass.TabIndex = 80;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(263, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 20);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Transparent;
            this.btnShow.Location = new System.Drawing.Point(189, 128);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(64, 20);
            this.btnShow.TabIndex = 6;
            this.btnShow.Text = "View";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            // frmrptTestMaxMinMarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 344);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptTestMaxMinMarks";
            this.Text = "TestTopRanker";
            this.Load += new System.EventHandler(this.frmrptTestMaxMinMarks_Load);
            this.Resize += new System.EventHandler(this.frmrptTestMaxMinMarks_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlMarksOrder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnShow;
        private System.Windows.Forms.Label label9;
        private SM.UserComponents.ClsComboBox cboSection;
        private System.Windows.Forms.Label label7;
        private SM.UserComponents.ClsComboBox cboSubject;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.ClsComboBox cboExam;
        private System.Windows.Forms.Label label6;
        private SM.UserComponents.ClsComboBox cboClass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rdbMinToMax;
        private System.Windows.Forms.RadioButton rdbMaxToMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlMarksOrder;
        private System.Windows.Forms.CheckBox chkRank;
        public System.Windows.Forms.Label lblHeading;
    }
}
