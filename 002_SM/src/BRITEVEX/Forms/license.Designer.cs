namespace SM.Forms
{
    partial class license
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(license));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMachineCode = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rdbTrial = new System.Windows.Forms.RadioButton();
            this.rdbPremium = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rdbRental = new System.Windows.Forms.RadioButton();
            this.pnlUnlockKey = new System.Windows.Forms.Panel();
            this.pnlMachineCode = new System.Windows.Forms.Panel();
            this.lnkSchoolBelrerex = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlNetwork = new System.Windows.Forms.Panel();
            this.txtNetworkPath = new System.Windows.Forms.TextBox();
            this.chkConnectToNetwrk = new System.Windows.Forms.CheckBox();
            this.btnConnect = new SM.UserComponents.ComButton(this.components);
            this.btnBrowse = new SM.UserComponents.ComButton(this.components);
            this.txtUnlockKey5 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtUnlockKey1 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtUnlockKey2 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtUnlockKey3 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtUnlockKey4 = new SM.UserComponents.ClsNumbers(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnOk = new SM.UserComponents.ComButton(this.components);
            this.txtAppKey5 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAppKey4 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAppKey3 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAppKey2 = new SM.UserComponents.ClsNumbers(this.components);
            this.txtAppKey1 = new SM.UserComponents.ClsNumbers(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.pnlUnlockKey.SuspendLayout();
            this.pnlMachineCode.SuspendLayout();
            this.pnlNetwork.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Machine Code :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(74, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Application Key :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Unlock Key :";
            // 
            // lblMachineCode
            // 
            this.lblMachineCode.AutoSize = true;
            this.lblMachineCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachineCode.ForeColor = System.Drawing.Color.Red;
            this.lblMachineCode.Location = new System.Drawing.Point(97, 5);
            this.lblMachineCode.Name = "lblMachineCode";
            this.lblMachineCode.Size = new System.Drawing.Size(0, 16);
            this.lblMachineCode.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(78, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(626, 61);
            this.label4.TabIndex = 14;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // rdbTrial
            // 
            this.rdbTrial.AutoSize = true;
            this.rdbTrial.Location = new System.Drawing.Point(75, 24);
            this.rdbTrial.Name = "rdbTrial";
            this.rdbTrial.Size = new System.Drawing.Size(45, 17);
            this.rdbTrial.TabIndex = 17;
            this.rdbTrial.Text = "Trial";
            this.rdbTrial.UseVisualStyleBackColor = true;
            this.rdbTrial.Visible = false;
            // 
            // rdbPremium
            // 
            this.rdbPremium.AutoSize = true;
            this.rdbPremium.Location = new System.Drawing.Point(148, 24);
            this.rdbPremium.Name = "rdbPremium";
            this.rdbPremium.Size = new System.Drawing.Size(65, 17);
            this.rdbPremium.TabIndex = 18;
            this.rdbPremium.Text = "Premium";
            this.rdbPremium.UseVisualStyleBackColor = true;
            this.rdbPremium.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(34, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "Note :";
            // 
            // rdbRental
            // 
            this.rdbRental.AutoSize = true;
            this.rdbRental.Checked = true;
            this.rdbRental.Location = new System.Drawing.Point(235, 24);
            this.rdbRental.Name = "rdbRental";
            this.rdbRental.Size = new System.Drawing.Size(56, 17);
            this.rdbRental.TabIndex = 21;
            this.rdbRental.TabStop = true;
            this.rdbRental.Text = "Rental";
            this.rdbRental.UseVisualStyleBackColor = true;
            this.rdbRental.Visible = false;
            this.rdbRental.CheckedChanged += new System.EventHandler(this.rdbRental_CheckedChanged);
            // 
            // pnlUnlockKey
            // 
            this.pnlUnlockKey.Controls.Add(this.txtUnlockKey5);
            this.pnlUnlockKey.Controls.Add(this.label3);
            this.pnlUnlockKey.Controls.Add(this.txtUnlockKey1);
            this.pnlUnlockKey.Controls.Add(this.txtUnlockKey2);
            this.pnlUnlockKey.Controls.Add(this.txtUnlockKey3);
            this.pnlUnlockKey.Controls.Add(this.txtUnlockKey4);
            this.pnlUnlockKey.Location = new System.Drawing.Point(68, 105);
            this.pnlUnlockKey.Name = "pnlUnlockKey";
            this.pnlUnlockKey.Size = new System.Drawing.Size(404, 29);
            this.pnlUnlockKey.TabIndex = 22;
            // 
            // pnlMachineCode
            // 
            this.pnlMachineCode.Controls.Add(this.label1);
            this.pnlMachineCode.Controls.Add(this.lblMachineCode);
            this.pnlMachineCode.Location = new System.Drawing.Point(68, 47);
            this.pnlMachineCode.Name = "pnlMachineCode";
            this.pnlMachineCode.Size = new System.Drawing.Size(404, 29);
            this.pnlMachineCode.TabIndex = 23;
            // 
            // lnkSchoolBelrerex
            // 
            this.lnkSchoolBelrerex.AutoSize = true;
            this.lnkSchoolBelrerex.Location = new System.Drawing.Point(185, 163);
            this.lnkSchoolBelrerex.Name = "lnkSchoolBelrerex";
            this.lnkSchoolBelrerex.Size = new System.Drawing.Size(123, 13);
            this.lnkSchoolBelrerex.TabIndex = 24;
            this.lnkSchoolBelrerex.TabStop = true;
            this.lnkSchoolBelrerex.Text = "info@support.example";
            this.lnkSchoolBelrerex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSchoolBelrerex_LinkClicked);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(725, 21);
            this.label6.TabIndex = 25;
            this.label6.Text = "School Belrerex";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlNetwork
            // 
            this.pnlNetwork.BackColor = System.Drawing.Color.Transparent;
            this.pnlNetwork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlNetwork.Controls.Add(this.label7);
            this.pnlNetwork.Controls.Add(this.btnConnect);
            this.pnlNetwork.Controls.Add(this.txtNetworkPath);
            this.pnlNetwork.Controls.Add(this.btnBrowse);
            this.pnlNetwork.Controls.Add(this.chkConnectToNetwrk);
            this.pnlNetwork.Location = new System.Drawing.Point(448, 24);
            this.pnlNetwork.Name = "pnlNetwork";
            this.pnlNetwork.Size = new System.Drawing.Size(277, 52);
            this.pnlNetwork.TabIndex = 26;
            this.pnlNetwork.Visible = false;
            // 
            // txtNetworkPath
            // 
            this.txtNetworkPath.Location = new System.Drawing.Point(123, 26);
            this.txtNetworkPath.Name = "txtNetworkPath";
            this.txtNetworkPath.Size = new System.Drawing.Size(10, 20);
            this.txtNetworkPath.TabIndex = 0;
            this.txtNetworkPath.Visible = false;
            // 
            // chkConnectToNetwrk
            // 
            this.chkConnectToNetwrk.AutoSize = true;
            this.chkConnectToNetwrk.Checked = true;
            this.chkConnectToNetwrk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConnectToNetwrk.Enabled = false;
            this.chkConnectToNetwrk.ForeColor = System.Drawing.Color.Black;
            this.chkConnectToNetwrk.Location = new System.Drawing.Point(4, 27);
            this.chkConnectToNetwrk.Name = "chkConnectToNetwrk";
            this.chkConnectToNetwrk.Size = new System.Drawing.Size(125, 17);
            this.chkConnectToNetwrk.TabIndex = 13;
            this.chkConnectToNetwrk.Text = "Connect To Network";
            this.chkConnectToNetwrk.UseVisualStyleBackColor = true;
            this.chkConnectToNetwrk.CheckedChanged += new System.EventHandler(this.chkConnectToNetwrk_CheckedChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(207, 23);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(62, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBrowse.Location = new System.Drawing.Point(139, 23);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(62, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtUnlockKey5
            // 
            this.txtUnlockKey5.Location = new System.Drawing.Point(328, 6);
            this.txtUnlockKey5.MaxLength = 6;
            this.txtUnlockKey5.Name = "txtUnlockKey5";
            this.txtUnlockKey5.Size = new System.Drawing.Size(56, 20);
            this.txtUnlockKey5.TabIndex = 12;
            this.txtUnlockKey5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnlockKey5_KeyDown);
            // 
            // txtUnlockKey1
            // 
            this.txtUnlockKey1.Location = new System.Drawing.Point(80, 6);
            this.txtUnlockKey1.MaxLength = 35;
            this.txtUnlockKey1.Name = "txtUnlockKey1";
            this.txtUnlockKey1.Size = new System.Drawing.Size(56, 20);
            this.txtUnlockKey1.TabIndex = 8;
            this.txtUnlockKey1.TextChanged += new System.EventHandler(this.txtUnlockKey1_TextChanged);
            this.txtUnlockKey1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnlockKey1_KeyDown);
            // 
            // txtUnlockKey2
            // 
            this.txtUnlockKey2.Location = new System.Drawing.Point(142, 6);
            this.txtUnlockKey2.MaxLength = 6;
            this.txtUnlockKey2.Name = "txtUnlockKey2";
            this.txtUnlockKey2.Size = new System.Drawing.Size(56, 20);
            this.txtUnlockKey2.TabIndex = 9;
            this.txtUnlockKey2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnlockKey2_KeyDown);
            // 
            // txtUnlockKey3
            // 
            this.txtUnlockKey3.Location = new System.Drawing.Point(204, 6);
            this.txtUnlockKey3.MaxLength = 6;
            this.txtUnlockKey3.Name = "txtUnlockKey3";
            this.txtUnlockKey3.Size = new System.Drawing.Size(56, 20);
            this.txtUnlockKey3.TabIndex = 10;
            this.txtUnlockKey3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnlockKey3_KeyDown);
            // 
            // txtUnlockKey4
            // 
            this.txtUnlockKey4.Location = new System.Drawing.Point(266, 6);
            this.txtUnlockKey4.MaxLength = 6;
            this.txtUnlockKey4.Name = "txtUnlockKey4";
            this.txtUnlockKey4.Size = new System.Drawing.Size(56, 20);
            this.txtUnlockKey4.TabIndex = 11;
            this.txtUnlockKey4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnlockKey4_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(482, 109);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(51, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(482, 78);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(51, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtAppKey5
            // 
            this.txtAppKey5.Location = new System.Drawing.Point(372, 80);
            this.txtAppKey5.MaxLength = 5;
            this.txtAppKey5.Name = "txtAppKey5";
            this.txtAppKey5.Size = new System.Drawing.Size(43, 20);
            this.txtAppKey5.TabIndex = 7;
            this.txtAppKey5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAppKey5_KeyDown);
            // 
            // txtAppKey4
            // 
            this.txtAppKey4.Location = new System.Drawing.Point(323, 80);
            this.txtAppKey4.MaxLength = 5;
            this.txtAppKey4.Name = "txtAppKey4";
            this.txtAppKey4.Size = new System.Drawing.Size(43, 20);
            this.txtAppKey4.TabIndex = 6;
            this.txtAppKey4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAppKey4_KeyDown);
            // 
            // txtAppKey3
            // 
            this.txtAppKey3.Location = new System.Drawing.Point(274, 80);
            this.txtAppKey3.MaxLength = 5;
            this.txtAppKey3.Name = "txtAppKey3";
            this.txtAppKey3.Size = new System.Drawing.Size(43, 20);
            this.txtAppKey3.TabIndex = 5;
            this.txtAppKey3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAppKey3_KeyDown);
            // 
            // txtAppKey2
            // 
            this.txtAppKey2.Location = new System.Drawing.Point(225, 80);
            this.txtAppKey2.MaxLength = 5;
            this.txtAppKey2.Name = "txtAppKey2";
            this.txtAppKey2.Size = new System.Drawing.Size(43, 20);
            this.txtAppKey2.TabIndex = 4;
            this.txtAppKey2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAppKey2_KeyDown);
            // 
            // txtAppKey1
            // 
            this.txtAppKey1.Location = new System.Drawing.Point(176, 80);
            this.txtAppKey1.MaxLength = 30;
            this.txtAppKey1.Name = "txtAppKey1";
            this.txtAppKey1.Size = new System.Drawing.Size(43, 20);
            this.txtAppKey1.TabIndex = 3;
            this.txtAppKey1.TextChanged += new System.EventHandler(this.txtAppKey1_TextChanged);
            this.txtAppKey1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAppKey1_KeyDown);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(273, 21);
            this.label7.TabIndex = 26;
            this.label7.Text = "Connect To Network In Case Of Client License";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // license
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.ClientSize = new System.Drawing.Size(725, 222);
            this.Controls.Add(this.pnlNetwork);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lnkSchoolBelrerex);
            this.Controls.Add(this.pnlMachineCode);
            this.Controls.Add(this.pnlUnlockKey);
            this.Controls.Add(this.rdbRental);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rdbPremium);
            this.Controls.Add(this.rdbTrial);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAppKey5);
            this.Controls.Add(this.txtAppKey4);
            this.Controls.Add(this.txtAppKey3);
            this.Controls.Add(this.txtAppKey2);
            this.Controls.Add(this.txtAppKey1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "license";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "license";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.license_Load);
            this.pnlUnlockKey.ResumeLayout(false);
            this.pnlUnlockKey.PerformLayout();
            this.pnlMachineCode.ResumeLayout(false);
            this.pnlMachineCode.PerformLayout();
            this.pnlNetwork.ResumeLayout(false);
            this.pnlNetwork.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.ClsNumbers txtAppKey1;
        private SM.UserComponents.ClsNumbers txtAppKey2;
        private SM.UserComponents.ClsNumbers txtAppKey3;
        private SM.UserComponents.ClsNumbers txtAppKey4;
        private SM.UserComponents.ClsNumbers txtAppKey5;
        private SM.UserComponents.ClsNumbers txtUnlockKey1;
        private SM.UserComponents.ClsNumbers txtUnlockKey2;
        private SM.UserComponents.ClsNumbers txtUnlockKey3;
        private SM.UserComponents.ClsNumbers txtUnlockKey4;
        private SM.UserComponents.ClsNumbers txtUnlockKey5;
        private System.Windows.Forms.Label lblMachineCode;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ComButton btnOk;
        private SM.UserComponents.ComButton btnCancel;
        private System.Windows.Forms.RadioButton rdbTrial;
        private System.Windows.Forms.RadioButton rdbPremium;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbRental;
        private System.Windows.Forms.Panel pnlUnlockKey;
        private System.Windows.Forms.Panel pnlMachineCode;
        private System.Windows.Forms.LinkLabel lnkSchoolBelrerex;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlNetwork;
        private SM.UserComponents.ComButton btnConnect;
        private System.Windows.Forms.TextBox txtNetworkPath;
        private SM.UserComponents.ComButton btnBrowse;
        private System.Windows.Forms.CheckBox chkConnectToNetwrk;
        private System.Windows.Forms.Label label7;
    }
}
