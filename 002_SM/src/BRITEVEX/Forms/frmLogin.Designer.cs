namespace SM.Forms {
    partial class frmLogin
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnLogin = new SM.UserComponents.ComButton(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblKeyNotValidateOnServer = new System.Windows.Forms.Label();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblLicenseType = new System.Windows.Forms.Label();
            this.pnlNetwork = new System.Windows.Forms.Panel();
            this.btnConnect = new SM.UserComponents.ComButton(this.components);
            this.txtNetworkPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new SM.UserComponents.ComButton(this.components);
            this.chkConnectToNetwrk = new System.Windows.Forms.CheckBox();
            this.lbtnUpgdToPrem = new System.Windows.Forms.LinkLabel();
            this.cboSession = new SM.UserComponents.ClsComboBox(this.components);
            this.lblExpireDate = new System.Windows.Forms.Label();
            this.txtPassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtUserName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblNetwrkMsg = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(818, 540);
            this.panel2.TabIndex = 15;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnLogin.FlatAppearance.BorderColor = System.Drawing.Color.SandyBrown;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Location = new System.Drawing.Point(131, 294);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(84, 27);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BackgroundImage = global::BRITEVEX.Properties.Resources.white_BG5;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.lblKeyNotValidateOnServer);
            this.panel3.Controls.Add(this.lblSchoolName);
            this.panel3.Controls.Add(this.picLogo);
            this.panel3.Controls.Add(this.lblLicenseType);
            this.panel3.Controls.Add(this.pnlNetwork);
            this.panel3.Controls.Add(this.lbtnUpgdToPrem);
            this.panel3.Controls.Add(this.cboSession);
            this.panel3.Controls.Add(this.lblExpireDate);
            this.panel3.Controls.Add(this.txtPassword);
            this.panel3.Controls.Add(this.txtUserName);
            this.panel3.Controls.Add(this.btnLogin);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.lblNetwrkMsg);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(818, 540);
            this.panel3.TabIndex = 0;
            // 
            // lblKeyNotValidateOnServer
            // 
            this.lblKeyNotValidateOnServer.AutoSize = true;
            this.lblKeyNotValidateOnServer.BackColor = System.Drawing.Color.White;
            this.lblKeyNotValidateOnServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyNotValidateOnServer.ForeColor = System.Drawing.Color.Red;
            this.lblKeyNotValidateOnServer.Location = new System.Drawing.Point(131, 350);
            this.lblKeyNotValidateOnServer.Name = "lblKeyNotValidateOnServer";
            this.lblKeyNotValidateOnServer.Size = new System.Drawing.Size(230, 13);
            this.lblKeyNotValidateOnServer.TabIndex = 35;
            this.lblKeyNotValidateOnServer.Text = "Application Key Not Validate On Server";
            this.lblKeyNotValidateOnServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKeyNotValidateOnServer.Visible = false;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.BackColor = System.Drawing.Color.Transparent;
            this.lblSchoolName.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchoolName.ForeColor = System.Drawing.Color.Black;
            this.lblSchoolName.Location = new System.Drawing.Point(577, 91);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(238, 120);
            this.lblSchoolName.TabIndex = 34;
            this.lblSchoolName.Text = "School Name";
            this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picLogo.Location = new System.Drawing.Point(721, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(94, 76);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 33;
            this.picLogo.TabStop = false;
            // 
            // lblLicenseType
            // 
            this.lblLicenseType.AutoSize = true;
            this.lblLicenseType.BackColor = System.Drawing.Color.White;
            this.lblLicenseType.ForeColor = System.Drawing.Color.Black;
            this.lblLicenseType.Location = new System.Drawing.Point(17, 329);
            this.lblLicenseType.Name = "lblLicenseType";
            this.lblLicenseType.Size = new System.Drawing.Size(64, 13);
            this.lblLicenseType.TabIndex = 32;
            this.lblLicenseType.Text = "licenseType";
            // 
            // pnlNetwork
            // 
            this.pnlNetwork.BackColor = System.Drawing.Color.White;
            this.pnlNetwork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlNetwork.Controls.Add(this.btnConnect);
            this.pnlNetwork.Controls.Add(this.txtNetworkPath);
            this.pnlNetwork.Controls.Add(this.btnBrowse);
            this.pnlNetwork.Controls.Add(this.chkConnectToNetwrk);
            this.pnlNetwork.Location = new System.Drawing.Point(21, 365);
            this.pnlNetwork.Name = "pnlNetwork";
            this.pnlNetwork.Size = new System.Drawing.Size(368, 67);
            this.pnlNetwork.TabIndex = 5;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(244, 34);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(62, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click_1);
            // 
            // txtNetworkPath
            // 
            this.txtNetworkPath.Location = new System.Drawing.Point(139, 8);
            this.txtNetworkPath.Name = "txtNetworkPath";
            this.txtNetworkPath.Size = new System.Drawing.Size(209, 20);
            this.txtNetworkPath.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBrowse.Location = new System.Drawing.Point(169, 34);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(62, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click_1);
            // 
            // chkConnectToNetwrk
            // 
            this.chkConnectToNetwrk.AutoSize = true;
            this.chkConnectToNetwrk.ForeColor = System.Drawing.Color.Black;
            this.chkConnectToNetwrk.Location = new System.Drawing.Point(16, 9);
            this.chkConnectToNetwrk.Name = "chkConnectToNetwrk";
            this.chkConnectToNetwrk.Size = new System.Drawing.Size(125, 17);
            this.chkConnectToNetwrk.TabIndex = 13;
            this.chkConnectToNetwrk.Text = "Connect To Network";
            this.chkConnectToNetwrk.UseVisualStyleBackColor = true;
            this.chkConnectToNetwrk.CheckedChanged += new System.EventHandler(this.chkConnectToNetwrk_CheckedChanged);
            // 
            // lbtnUpgdToPrem
            // 
            this.lbtnUpgdToPrem.AutoSize = true;
            this.lbtnUpgdToPrem.BackColor = System.Drawing.Color.White;
            this.lbtnUpgdToPrem.ForeColor = System.Drawing.Color.Black;
            this.lbtnUpgdToPrem.Location = new System.Drawing.Point(17, 350);
            this.lbtnUpgdToPrem.Name = "lbtnUpgdToPrem";
            this.lbtnUpgdToPrem.Size = new System.Drawing.Size(101, 13);
            this.lbtnUpgdToPrem.TabIndex = 1;
            this.lbtnUpgdToPrem.TabStop = true;
            this.lbtnUpgdToPrem.Text = "UpgradeToPremium";
            this.lbtnUpgdToPrem.Visible = false;
            this.lbtnUpgdToPrem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // cboSession
            // 
            this.cboSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSession.FormattingEnabled = true;
            this.cboSession.Location = new System.Drawing.Point(63, 254);
            this.cboSession.Name = "cboSession";
            this.cboSession.Size = new System.Drawing.Size(286, 24);
            this.cboSession.TabIndex = 2;
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.AutoSize = true;
            this.lblExpireDate.BackColor = System.Drawing.Color.White;
            this.lblExpireDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpireDate.ForeColor = System.Drawing.Color.Red;
            this.lblExpireDate.Location = new System.Drawing.Point(131, 329);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(68, 13);
            this.lblExpireDate.TabIndex = 7;
            this.lblExpireDate.Text = "ExpiryDate";
            this.lblExpireDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(67, 196);
            this.txtPassword.MaxLength = 30;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(281, 15);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(67, 134);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(282, 15);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.Text = " ";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(217, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BRITEVEX.Properties.Resources.Login_Bg;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(390, 536);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // lblNetwrkMsg
            // 
            this.lblNetwrkMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblNetwrkMsg.ForeColor = System.Drawing.Color.Red;
            this.lblNetwrkMsg.Location = new System.Drawing.Point(375, 338);
            this.lblNetwrkMsg.Name = "lblNetwrkMsg";
            this.lblNetwrkMsg.Size = new System.Drawing.Size(28, 22);
            this.lblNetwrkMsg.TabIndex = 29;
            this.lblNetwrkMsg.Text = "label4";
            this.lblNetwrkMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNetwrkMsg.Visible = false;
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(818, 540);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(158, 65);
            this.Name = "frmLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmLogin";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Resize += new System.EventHandler(this.frmLogin_Resize);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlNetwork.ResumeLayout(false);
            this.pnlNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private UserComponents.ComButton btnCancel;
        private UserComponents.ComButton btnLogin;
        private System.Windows.Forms.Panel pnlNetwork;
        private UserComponents.ComButton btnConnect;
        private System.Windows.Forms.TextBox txtNetworkPath;
        private UserComponents.ComButton btnBrowse;
        private System.Windows.Forms.CheckBox chkConnectToNetwrk;
        private SM.UserComponents.clsAlphaNumTbx txtPassword;
        private SM.UserComponents.clsAlphaNumTbx txtUserName;
        private System.Windows.Forms.Label lblExpireDate;
        private System.Windows.Forms.LinkLabel lbtnUpgdToPrem;
        private UserComponents.ClsComboBox cboSession;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNetwrkMsg;
        public System.Windows.Forms.Label lblLicenseType;
        private System.Windows.Forms.PictureBox picLogo;
        public System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.Label lblKeyNotValidateOnServer;

    }
}
