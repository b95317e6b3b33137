namespace SM.Forms
{
    partial class frmTrainerSalarySet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrainerSalarySet));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlSearchAdvancePayment = new System.Windows.Forms.Panel();
            this.ddlTrainerNameSal = new System.Windows.Forms.ComboBox();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.grpbTrnFixedSal = new System.Windows.Forms.GroupBox();
            this.chkPFApplicable = new System.Windows.Forms.CheckBox();
            this.btnInstSalSave = new SM.UserComponents.ComButton(this.components);
            this.btnInstSalClear = new SM.UserComponents.ComButton(this.components);
            this.txtSpAllowance = new SM.UserComponents.ClsNumbers(this.components);
            this.txtConveyance = new SM.UserComponents.ClsNumbers(this.components);
            this.txtCCA = new SM.UserComponents.ClsNumbers(this.components);
            this.txtHRA = new SM.UserComponents.ClsNumbers(this.components);
            this.txtBasicSal = new SM.UserComponents.ClsNumbers(this.components);
            this.lblSpecAllowance = new System.Windows.Forms.Label();
            this.lblConveyance = new System.Windows.Forms.Label();
            this.lblCca = new System.Windows.Forms.Label();
            this.lblHra = new System.Windows.Forms.Label();
            this.lblBasicSalary = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbGrossSalary = new System.Windows.Forms.RadioButton();
            this.rdbBasicSalary = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTrainerNameSal = new System.Windows.Forms.Label();
            this.lblSetTrnSalary = new System.Windows.Forms.Label();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.groupBox1.SuspendLayout();
            this.pnlSearchAdvancePayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            this.grpbTrnFixedSal.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlSearchAdvancePayment);
            this.groupBox1.Controls.Add(this.grpbTrnFixedSal);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblTrainerNameSal);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 415);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // pnlSearchAdvancePayment
            // 
            this.pnlSearchAdvancePayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchAdvancePayment.Controls.Add(this.ddlTrainerNameSal);
            this.pnlSearchAdvancePayment.Controls.Add(this.pbSearch);
            this.pnlSearchAdvancePayment.Location = new System.Drawing.Point(200, 17);
            this.pnlSearchAdvancePayment.Name = "pnlSearchAdvancePayment";
            this.pnlSearchAdvancePayment.Size = new System.Drawing.Size(173, 21);
            this.pnlSearchAdvancePayment.TabIndex = 0;
            // 
            // ddlTrainerNameSal
            // 
            this.ddlTrainerNameSal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlTrainerNameSal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTrainerNameSal.FormattingEnabled = true;
            this.ddlTrainerNameSal.Location = new System.Drawing.Point(0, 0);
            this.ddlTrainerNameSal.Name = "ddlTrainerNameSal";
            this.ddlTrainerNameSal.Size = new System.Drawing.Size(155, 21);
            this.ddlTrainerNameSal.TabIndex = 144;
            this.ddlTrainerNameSal.SelectedIndexChanged += new System.EventHandler(this.ddlTrainerNameSal_SelectedIndexChanged);
            // 
            // pbSearch
            // 
            this.pbSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch.Image")));
            this.pbSearch.Location = new System.Drawing.Point(155, 0);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(18, 21);
            this.pbSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearch.TabIndex = 143;
            this.pbSearch.TabStop = false;
            this.pbSearch.Click += new System.EventHandler(this.pbSearch_Click);
            // 
            // grpbTrnFixedSal
            // 
            this.grpbTrnFixedSal.BackColor = System.Drawing.Color.White;
            this.grpbTrnFixedSal.Controls.Add(this.btnClose);
            this.grpbTrnFixedSal.Controls.Add(this.chkPFApplicable);
            this.grpbTrnFixedSal.Controls.Add(this.btnInstSalSave);
            this.grpbTrnFixedSal.Controls.Add(this.btnInstSalClear);
            this.grpbTrnFixedSal.Controls.Add(this.txtSpAllowance);
            this.grpbTrnFixedSal.Controls.Add(this.txtConveyance);
            this.grpbTrnFixedSal.Controls.Add(this.txtCCA);
            this.grpbTrnFixedSal.Controls.Add(this.txtHRA);
            this.grpbTrnFixedSal.Controls.Add(this.txtBasicSal);
            this.grpbTrnFixedSal.Controls.Add(this.lblSpecAllowance);
            this.grpbTrnFixedSal.Controls.Add(this.lblConveyance);
            this.grpbTrnFixedSal.Controls.Add(this.lblCca);
            this.grpbTrnFixedSal.Controls.Add(this.lblHra);
            this.grpbTrnFixedSal.Controls.Add(this.lblBasicSalary);
            this.grpbTrnFixedSal.Location = new System.Drawing.Point(57, 95);
            this.grpbTrnFixedSal.Name = "grpbTrnFixedSal";
            this.grpbTrnFixedSal.Size = new System.Drawing.Size(420, 216);
            this.grpbTrnFixedSal.TabIndex = 12;
            this.grpbTrnFixedSal.TabStop = false;
            this.grpbTrnFixedSal.Text = "Salary per Month";
            // 
            // chkPFApplicable
            // 
            this.chkPFApplicable.AutoSize = true;
            this.chkPFApplicable.Checked = true;
            this.chkPFApplicable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPFApplicable.Location = new System.Drawing.Point(276, 145);
            this.chkPFApplicable.Name = "chkPFApplicable";
            this.chkPFApplicable.Size = new System.Drawing.Size(91, 17);
            this.chkPFApplicable.TabIndex = 60;
            this.chkPFApplicable.Text = "PF Applicable";
            this.chkPFApplicable.UseVisualStyleBackColor = true;
            // 
            // btnInstSalSave
            // 
            this.btnInstSalSave.Location = new System.Drawing.Point(44, 178);
            this.btnInstSalSave.Name = "btnInstSalSave";
            this.btnInstSalSave.Size = new System.Drawing.Size(75, 23);
            this.btnInstSalSave.TabIndex = 58;
            this.btnInstSalSave.Text = "Save";
            this.btnInstSalSave.UseVisualStyleBackColor = true;
            this.btnInstSalSave.Click += new System.EventHandler(this.btnInstSalSave_Click_1);
            // 
            // btnInstSalClear
            // 
            this.btnInstSalClear.Location = new System.Drawing.Point(134, 178);
            this.btnInstSalClear.Name = "btnInstSalClear";
            this.btnInstSalClear.Size = new System.Drawing.Size(75, 23);
            this.btnInstSalClear.TabIndex = 59;
            this.btnInstSalClear.Text = "Clear";
            this.btnInstSalClear.UseVisualStyleBackColor = true;
            this.btnInstSalClear.Click += new System.EventHandler(this.btnInstSalClear_Click_1);
            // 
            // txtSpAllowance
            // 
            this.txtSpAllowance.Location = new System.Drawing.Point(138, 142);
            this.txtSpAllowance.MaxLength = 8;
            this.txtSpAllowance.Name = "txtSpAllowance";
            this.txtSpAllowance.Size = new System.Drawing.Size(100, 20);
            this.txtSpAllowance.TabIndex = 57;
            this.txtSpAllowance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBasicSal_KeyPress);
            // 
            // txtConveyance
            // 
            this.txtConveyance.Location = new System.Drawing.Point(138, 111);
            this.txtConveyance.MaxLength = 8;
            this.txtConveyance.Name = "txtConveyance";
            this.txtConveyance.Size = new System.Drawing.Size(100, 20);
            this.txtConveyance.TabIndex = 56;
            this.txtConveyance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBasicSal_KeyPress);
            // 
            // txtCCA
            // 
            this.txtCCA.Location = new System.Drawing.Point(138, 79);
            this.txtCCA.MaxLength = 8;
            this.txtCCA.Name = "txtCCA";
            this.txtCCA.Size = new System.Drawing.Size(100, 20);
            this.txtCCA.TabIndex = 55;
            this.txtCCA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBasicSal_KeyPress);
            // 
            // txtHRA
            // 
            this.txtHRA.Location = new System.Drawing.Point(138, 46);
            this.txtHRA.MaxLength = 8;
            this.txtHRA.Name = "txtHRA";
            this.txtHRA.Size = new System.Drawing.Size(100, 20);
            this.txtHRA.TabIndex = 54;
            this.txtHRA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBasicSal_KeyPress);
            // 
            // txtBasicSal
            // 
            this.txtBasicSal.Location = new System.Drawing.Point(138, 17);
            this.txtBasicSal.MaxLength = 8;
            this.txtBasicSal.Name = "txtBasicSal";
            this.txtBasicSal.Size = new System.Drawing.Size(100, 20);
            this.txtBasicSal.TabIndex = 53;
            this.txtBasicSal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBasicSal_KeyPress);
            // 
            // lblSpecAllowance
            // 
            this.lblSpecAllowance.Location = new System.Drawing.Point(27, 145);
            this.lblSpecAllowance.Name = "lblSpecAllowance";
            this.lblSpecAllowance.Size = new System.Drawing.Size(100, 13);
            this.lblSpecAllowance.TabIndex = 52;
            this.lblSpecAllowance.Text = "Special Allowance :";
            // 
            // lblConveyance
            // 
            this.lblConveyance.Location = new System.Drawing.Point(27, 114);
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.Size = new System.Drawing.Size(73, 13);
            this.lblConveyance.TabIndex = 51;
            this.lblConveyance.Text = "Conveyance :";
            // 
            // lblCca
            // 
            this.lblCca.Location = new System.Drawing.Point(27, 82);
            this.lblCca.Name = "lblCca";
            this.lblCca.Size = new System.Drawing.Size(34, 13);
            this.lblCca.TabIndex = 50;
            this.lblCca.Text = "CCA :";
            // 
            // lblHra
            // 
            this.lblHra.Location = new System.Drawing.Point(27, 49);
            this.lblHra.Name = "lblHra";
            this.lblHra.Size = new System.Drawing.Size(36, 13);
            this.lblHra.TabIndex = 49;
            this.lblHra.Text = "HRA :";
            // 
            // lblBasicSalary
            // 
            this.lblBasicSalary.Location = new System.Drawing.Point(27, 20);
            this.lblBasicSalary.Name = "lblBasicSalary";
            this.lblBasicSalary.Size = new System.Drawing.Size(71, 13);
            this.lblBasicSalary.TabIndex = 48;
            this.lblBasicSalary.Text = "Basic Salary :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbGrossSalary);
            this.panel1.Controls.Add(this.rdbBasicSalary);
            this.panel1.Location = new System.Drawing.Point(197, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 22);
            this.panel1.TabIndex = 62;
            // 
            // rdbGrossSalary
            // 
            this.rdbGrossSalary.AutoSize = true;
            this.rdbGrossSalary.Location = new System.Drawing.Point(86, 4);
            this.rdbGrossSalary.Name = "rdbGrossSalary";
            this.rdbGrossSalary.Size = new System.Drawing.Size(84, 17);
            this.rdbGrossSalary.TabIndex = 45;
            this.rdbGrossSalary.TabStop = true;
            this.rdbGrossSalary.Text = "Gross Salary";
            this.rdbGrossSalary.UseVisualStyleBackColor = true;
            this.rdbGrossSalary.CheckedChanged += new System.EventHandler(this.rdbGrossSalary_CheckedChanged);
            // 
            // rdbBasicSalary
            // 
            this.rdbBasicSalary.Checked = true;
            this.rdbBasicSalary.Location = new System.Drawing.Point(3, 3);
            this.rdbBasicSalary.Name = "rdbBasicSalary";
            this.rdbBasicSalary.Size = new System.Drawing.Size(83, 18);
            this.rdbBasicSalary.TabIndex = 44;
            this.rdbBasicSalary.TabStop = true;
            this.rdbBasicSalary.Text = "Basic Salary";
            this.rdbBasicSalary.UseVisualStyleBackColor = true;
            this.rdbBasicSalary.CheckedChanged += new System.EventHandler(this.rdbBasicSalary_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(54, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "Professional Tax based on :";
            // 
            // lblTrainerNameSal
            // 
            this.lblTrainerNameSal.Location = new System.Drawing.Point(54, 20);
            this.lblTrainerNameSal.Name = "lblTrainerNameSal";
            this.lblTrainerNameSal.Size = new System.Drawing.Size(66, 13);
            this.lblTrainerNameSal.TabIndex = 35;
            this.lblTrainerNameSal.Text = "Staff Name :";
            // 
            // lblSetTrnSalary
            // 
            this.lblSetTrnSalary.AutoSize = true;
            this.lblSetTrnSalary.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetTrnSalary.Location = new System.Drawing.Point(173, 7);
            this.lblSetTrnSalary.Name = "lblSetTrnSalary";
            this.lblSetTrnSalary.Size = new System.Drawing.Size(137, 20);
            this.lblSetTrnSalary.TabIndex = 36;
            this.lblSetTrnSalary.Text = "Set Staff Salary";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(226, 178);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 60;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTrainerSalarySet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblSetTrnSalary);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTrainerSalarySet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmSetTrainerSalary";
            this.Load += new System.EventHandler(this.frmSetTrainerSalary_Load);
            this.Resize += new System.EventHandler(this.frmSetTrainerSalary_Resize);
            this.groupBox1.ResumeLayout(false);
            this.pnlSearchAdvancePayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            this.grpbTrnFixedSal.ResumeLayout(false);
            this.grpbTrnFixedSal.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTrainerNameSal;
        private System.Windows.Forms.GroupBox grpbTrnFixedSal;
        private SM.UserComponents.ComButton btnInstSalSave;
        private SM.UserComponents.ComButton btnInstSalClear;
        private SM.UserComponents.ClsNumbers txtSpAllowance;
        private SM.UserComponents.ClsNumbers txtConveyance;
        private SM.UserComponents.ClsNumbers txtCCA;
        private SM.UserComponents.ClsNumbers txtHRA;
        private SM.UserComponents.ClsNumbers txtBasicSal;
        private System.Windows.Forms.Label lblSpecAllowance;
        private System.Windows.Forms.Label lblConveyance;
        private System.Windows.Forms.Label lblCca;
        private System.Windows.Forms.Label lblHra;
        private System.Windows.Forms.Label lblBasicSalary;
        private System.Windows.Forms.Label lblSetTrnSalary;
        private SM.UserComponents.ComButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbGrossSalary;
        private System.Windows.Forms.RadioButton rdbBasicSalary;
        private System.Windows.Forms.Panel pnlSearchAdvancePayment;
        private System.Windows.Forms.ComboBox ddlTrainerNameSal;
        private System.Windows.Forms.PictureBox pbSearch;
        private System.Windows.Forms.CheckBox chkPFApplicable;
    }
}
