namespace SM.Forms
{
    partial class frmUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpgrade));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWaitMsg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDestinationDatabase = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboDBVersion1 = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblSteps = new System.Windows.Forms.Label();
            this.lblProgressMsg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTrainerPayment = new System.Windows.Forms.Label();
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCompactAndRepair = new System.Windows.Forms.Button();
            this.chkUpgradeSMSToSM = new System.Windows.Forms.CheckBox();
            this.cboDBVersion = new SM.UserComponents.ClsComboBox(this.components);
            this.btnCreateBlankDB = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnSourceBrowse = new SM.UserComponents.ComButton(this.components);
            this.txtSourcePath = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnUpgrade = new SM.UserComponents.ComButton(this.components);
            this.txtDestinationPath = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnDestinatinBrowse = new SM.UserComponents.ComButton(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblWaitMsg);
            this.groupBox1.Controls.Add(this.cboDBVersion);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnCreateBlankDB);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.lblDestinationDatabase);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.btnSourceBrowse);
            this.groupBox1.Controls.Add(this.txtSourcePath);
            this.groupBox1.Controls.Add(this.btnUpgrade);
            this.groupBox1.Location = new System.Drawing.Point(36, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 198);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Upgrade Old Version(1.0+) To Current Version";
            // 
            // lblWaitMsg
            // 
            this.lblWaitMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitMsg.ForeColor = System.Drawing.Color.Red;
            this.lblWaitMsg.Location = new System.Drawing.Point(149, 15);
            this.lblWaitMsg.Name = "lblWaitMsg";
            this.lblWaitMsg.Size = new System.Drawing.Size(104, 16);
            this.lblWaitMsg.TabIndex = 16;
            this.lblWaitMsg.Text = "Please Wait.....";
            this.lblWaitMsg.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(25, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 15);
            this.label2.TabIndex = 17;
            this.label2.Text = "Upgrade from DB Version :";
            // 
            // lblDestinationDatabase
            // 
            this.lblDestinationDatabase.AutoSize = true;
            this.lblDestinationDatabase.Location = new System.Drawing.Point(25, 74);
            this.lblDestinationDatabase.Name = "lblDestinationDatabase";
            this.lblDestinationDatabase.Size = new System.Drawing.Size(162, 13);
            this.lblDestinationDatabase.TabIndex = 13;
            this.lblDestinationDatabase.Text = "Select the destination database  ";
            this.lblDestinationDatabase.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(25, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(277, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Select the source database to upgrade in Current Version";
            // 
            // cboDBVersion1
            // 
            this.cboDBVersion1.DropDownHeight = 90;
            this.cboDBVersion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDBVersion1.FormattingEnabled = true;
            this.cboDBVersion1.IntegralHeight = false;
            this.cboDBVersion1.Items.AddRange(new object[] {
            "Select",
            "1.5",
            "1.6"});
            this.cboDBVersion1.Location = new System.Drawing.Point(50, 423);
            this.cboDBVersion1.Name = "cboDBVersion1";
            this.cboDBVersion1.Size = new System.Drawing.Size(92, 21);
            this.cboDBVersion1.TabIndex = 140;
            this.cboDBVersion1.Visible = false;
            this.cboDBVersion1.SelectedIndexChanged += new System.EventHandler(this.cboDBVersion_SelectedIndexChanged);
            // 
            // lblSteps
            // 
            this.lblSteps.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteps.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSteps.Location = new System.Drawing.Point(35, 267);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(594, 111);
            this.lblSteps.TabIndex = 14;
            this.lblSteps.Text = resources.GetString("lblSteps.Text");
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.AutoSize = true;
            this.lblProgressMsg.Location = new System.Drawing.Point(73, 432);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new System.Drawing.Size(0, 13);
            this.lblProgressMsg.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(35, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(594, 42);
            this.label1.TabIndex = 16;
            this.label1.Text = "*WARNING: When you upgrade the database, data in the current database will be lost.";
            // 
            // lblTrainerPayment
            // 
            this.lblTrainerPayment.AutoSize = true;
            this.lblTrainerPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainerPayment.Location = new System.Drawing.Point(191, 17);
            this.lblTrainerPayment.Name = "lblTrainerPayment";
            this.lblTrainerPayment.Size = new System.Drawing.Size(78, 20);
            this.lblTrainerPayment.TabIndex = 17;
            this.lblTrainerPayment.Text = "Upgrade";
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.AutoEllipsis = true;
            this.lblProcessStatus.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStatus.Location = new System.Drawing.Point(66, 180);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(411, 18);
            this.lblProcessStatus.TabIndex = 141;
            this.lblProcessStatus.Text = " ";
            this.lblProcessStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(64, 199);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(271, 13);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 142;
            this.progressBar1.Visible = false;
            // 
            // btnCompactAndRepair
            // 
            this.btnCompactAndRepair.BackgroundImage = global::SM.Properties.Resources.images;
            this.btnCompactAndRepair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCompactAndRepair.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCompactAndRepair.Location = new System.Drawing.Point(489, 199);
            this.btnCompactAndRepair.Name = "btnCompactAndRepair";
            this.btnCompactAndRepair.Size = new System.Drawing.Size(66, 65);
            this.btnCompactAndRepair.TabIndex = 143;
            this.btnCompactAndRepair.Tag = "DON\'T USE THIS (convert accdb to (2002-2003 File Format)";
            this.btnCompactAndRepair.UseVisualStyleBackColor = true;
            this.btnCompactAndRepair.Visible = false;
            this.btnCompactAndRepair.Click += new System.EventHandler(this.btnCompactAndRepair_Click);
            // 
            // chkUpgradeSMSToSM
            // 
            this.chkUpgradeSMSToSM.AutoSize = true;
            this.chkUpgradeSMSToSM.Location = new System.Drawing.Point(36, 43);
            this.chkUpgradeSMSToSM.Name = "chkUpgradeSMSToSM";
            this.chkUpgradeSMSToSM.Size = new System.Drawing.Size(84, 17);
            this.chkUpgradeSMSToSM.TabIndex = 144;
            this.chkUpgradeSMSToSM.Text = "SMS To SM";
            this.chkUpgradeSMSToSM.UseVisualStyleBackColor = true;
            this.chkUpgradeSMSToSM.CheckedChanged += new System.EventHandler(this.chkUpgradeSMSToSM_CheckedChanged);
            // 
            // cboDBVersion
            // 
            this.cboDBVersion.FormattingEnabled = true;
            this.cboDBVersion.Items.AddRange(new object[] {
            "Select",
            "1.5",
            "1.5+"});
            this.cboDBVersion.Location = new System.Drawing.Point(160, 91);
            this.cboDBVersion.Name = "cboDBVersion";
            this.cboDBVersion.Size = new System.Drawing.Size(84, 21);
            this.cboDBVersion.TabIndex = 18;
            // 
            // btnCreateBlankDB
            // 
            this.btnCreateBlankDB.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateBlankDB.Enabled = false;
            this.btnCreateBlankDB.ForeColor = System.Drawing.Color.Black;
            this.btnCreateBlankDB.Location = new System.Drawing.Point(39, 165);
            this.btnCreateBlankDB.Name = "btnCreateBlankDB";
            this.btnCreateBlankDB.Size = new System.Drawing.Size(128, 24);
            this.btnCreateBlankDB.TabIndex = 15;
            this.btnCreateBlankDB.Text = "Upgrade SMS To SM";
            this.btnCreateBlankDB.UseVisualStyleBackColor = false;
            this.btnCreateBlankDB.Click += new System.EventHandler(this.btnCreateBlankDB_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(266, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSourceBrowse
            // 
            this.btnSourceBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnSourceBrowse.Location = new System.Drawing.Point(305, 47);
            this.btnSourceBrowse.Name = "btnSourceBrowse";
            this.btnSourceBrowse.Size = new System.Drawing.Size(53, 23);
            this.btnSourceBrowse.TabIndex = 9;
            this.btnSourceBrowse.Text = "Browse";
            this.btnSourceBrowse.UseVisualStyleBackColor = false;
            this.btnSourceBrowse.Click += new System.EventHandler(this.btnSourceBrowse_Click);
            // 
            // txtSourcePath
            // 
            this.txtSourcePath.Location = new System.Drawing.Point(28, 48);
            this.txtSourcePath.Name = "txtSourcePath";
            this.txtSourcePath.ReadOnly = true;
            this.txtSourcePath.Size = new System.Drawing.Size(271, 20);
            this.txtSourcePath.TabIndex = 8;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnUpgrade.Location = new System.Drawing.Point(179, 165);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 24);
            this.btnUpgrade.TabIndex = 7;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Location = new System.Drawing.Point(50, 439);
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.ReadOnly = true;
            this.txtDestinationPath.Size = new System.Drawing.Size(266, 20);
            this.txtDestinationPath.TabIndex = 11;
            this.txtDestinationPath.Visible = false;
            // 
            // btnDestinatinBrowse
            // 
            this.btnDestinatinBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnDestinatinBrowse.Location = new System.Drawing.Point(324, 438);
            this.btnDestinatinBrowse.Name = "btnDestinatinBrowse";
            this.btnDestinatinBrowse.Size = new System.Drawing.Size(53, 23);
            this.btnDestinatinBrowse.TabIndex = 12;
            this.btnDestinatinBrowse.Text = "Browse";
            this.btnDestinatinBrowse.UseVisualStyleBackColor = false;
            this.btnDestinatinBrowse.Visible = false;
            this.btnDestinatinBrowse.Click += new System.EventHandler(this.btnDestinatinBrowse_Click);
            // 
            // frmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.chkUpgradeSMSToSM);
            this.Controls.Add(this.btnCompactAndRepair);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblProcessStatus);
            this.Controls.Add(this.cboDBVersion1);
            this.Controls.Add(this.lblTrainerPayment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblProgressMsg);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtDestinationPath);
            this.Controls.Add(this.btnDestinatinBrowse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CopyTable";
            this.Load += new System.EventHandler(this.frmUpgrade_Load);
            this.Resize += new System.EventHandler(this.frmCopyTable_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private SM.UserComponents.ComButton btnUpgrade;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private SM.UserComponents.clsAlphaNumTbx txtSourcePath;
        private SM.UserComponents.ComButton btnSourceBrowse;
        private System.Windows.Forms.Label label11;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.Label lblDestinationDatabase;
        private SM.UserComponents.ComButton btnDestinatinBrowse;
        private SM.UserComponents.clsAlphaNumTbx txtDestinationPath;
        private SM.UserComponents.ComButton btnCreateBlankDB;
        private System.Windows.Forms.Label lblWaitMsg;
        private System.Windows.Forms.Label lblSteps;
        private System.Windows.Forms.Label lblProgressMsg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTrainerPayment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboDBVersion1;
        private SM.UserComponents.ClsComboBox cboDBVersion;
        private System.Windows.Forms.Label lblProcessStatus;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCompactAndRepair;
        private System.Windows.Forms.CheckBox chkUpgradeSMSToSM;
    }
}
