/*
 * Runs the login screen. On load it picks local or network database mode, reads the license state
 * into getSettings and the labels, fills the session list and shows the institute logo. The Login
 * button then connects, validates the input and checks the user against the Users table. Login and
 * session filling both reconnect first, through DataManager.funConnectToNetwrk with the typed path
 * in network mode or DataManager.funAppDBConnection otherwise, and stop without a message when
 * that fails. Most results are shared through static fields of getSettings, GlobalClass and
 * ControlClass rather than returned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRITEVEX.Properties;
using SM.UserComponents;
using SM.Class;
using System.Diagnostics;
using System.IO;

namespace SM.Forms
{
    public partial class frmLogin : Form
    {
        ControlClass cntrlclass = new ControlClass();
        DataManager objDataManage = new DataManager();
        ModifyRegistry ModReg = new ModifyRegistry();
        clsGetData GetData = new clsGetData();
        PasswordEncrypt encrypt = new PasswordEncrypt();

        /// <summary>
        /// Static, so these values are shared by every instance of the form.
        /// </summary>
        public static bool boolNetwrkClose = false;
        public static int getNetwork = 1;
        public static int getLocal = 0;
        public string _networkPath;
        public static string strLanPath = "";
        string file_Name = "";
        public string directoryPath = "";
        public string strRetLanPath = "";
        string machinName = "";
        string folderName = "";
        public static string strTrialVersion = "tr";
        /// <summary>
        /// Runs the premium, rental and trial checks in frmLogin_Load and supplies regDate and
        /// expiryDate for them.
        /// </summary>
        CheckLicenseExpiry chkLic = new CheckLicenseExpiry();
        DateTime regDate;
        /// <summary>
        /// After the trial check this holds the '@'-separated key fields as a string[]; because it
        /// is declared as object, every read casts it back.
        /// </summary>
        private object chkKey = new object();
        public string _trialVersion = "";
        public string t = "fdfdf";

        /// <summary>
        /// Set to "trial" by the trial branch on load and overwritten by the link click before
        /// being handed to the license form.
        /// </summary>
        public string Trial_Version
        {
            get { return _trialVersion; }
            set { _trialVersion = value; }
        }
        private string _upgdToPrem = "";
        public string Upgd_To_Prem
        {
            get { return _upgdToPrem; }
            set { _upgdToPrem = value; }
        }
        
        public string Network_Path {
            get { return _networkPath; }
            set { _networkPath = value; }
        }
        private string _dbconnection = "";
        public string DB_Connection
        {
            get { return _dbconnection; }
            set { _dbconnection = value; }
        }
        /// <summary>
        /// Filled from getSettings.setDBPath() on load; it is the local database path and the
        /// folder where configure.txt is written.
        /// </summary>
        string sContextPath = "";
        Validation val = new Validation();

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Connects before validating, so an unreachable database ends the click before any
        /// empty-field warning can appear.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {

            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                if (!DataManager.funConnectToNetwrk(txtNetworkPath.Text))
                    return;
            }
            else
            {
                if (!DataManager.funAppDBConnection())
                    return;

            }
            if (!isvalid())
                return;
            string strUserName = txtUserName.Text.Trim();
            // Only the encrypted form is compared and stored; GlobalClass.strPassword also
            // receives the encrypted text, not the typed one.
            string strPassword = encrypt.encrypt(txtPassword.Text.Trim());
            GlobalClass.strUser = txtUserName.Text.Trim();
            GlobalClass.strPassword = encrypt.encrypt(txtPassword.Text.Trim());
            DataSet dataset1 = new DataSet();
            // Single quotes are doubled because both values are placed straight into the SQL
            // literal, e.g. O'Neil becomes O''Neil.
            strUserName = strUserName.Replace("'", "''");
            dataset1 = GetData.getInfo("select * from Users where UserName='" + strUserName + "' and Password1='"
                + strPassword.Replace("'", "''") + "'", "Users");
            if (dataset1.Tables[0].Rows.Count > 0)
            {
                // Column 2 of the Users row is compared with the encrypted password again; columns
                // 0 and 3 are read below as the user id and the admin flag.
                if (dataset1.Tables[0].Rows[0][2].ToString() == strPassword)
                {
                    getSettings.currentuserID = dataset1.Tables[0].Rows[0][0].ToString();
                    getSettings.isAdmin = Convert.ToBoolean(dataset1.Tables[0].Rows[0][3]);
                    getSettings.currentuserName = dataset1.Tables[0].Rows[0]["UserName"].ToString();
                    // Stores the combo's index as the session id, so it depends on the order in
                    // which Fillcombo loaded the Sessions rows.
                    getSettings.s_iSessionId = cboSession.SelectedIndex;
                    getSettings.s_Session = cboSession.Text;
                    // A blank Role_Id leaves the role id and role name in getSettings untouched.
                    if (!string.IsNullOrEmpty(dataset1.Tables[0].Rows[0]["Role_Id"].ToString()))
                    {
                        getSettings.s_iUserRoleId = Convert.ToInt32(dataset1.Tables[0].Rows[0]["Role_Id"]);
                        getSettings.s_sUserRole = GetData.getInfo("SELECT Role FROM Role_Master WHERE Role_Id=" + getSettings.s_iUserRoleId);
                    }
                    // DialogResult is set before the user log call and Close, so the caller sees
                    // OK once the form closes.
                    this.DialogResult = DialogResult.OK;
                    cEntity.UserLog_IU(1);
                    this.Close();
                }
                else
                {
                    getSettings.Message_Warning("Incorrect login. Please enter valid username and password.", "School Belrerex");
                    txtPassword.Text = string.Empty;
                }
            }
            else
            {
                getSettings.Message_Warning("Incorrect login. Please enter valid username and password.", "School Belrerex");
                txtPassword.Text = string.Empty;
            }
        }
        private void clear()
        {
            txtUserName.Text = string.Empty;
            txtPassword.Text = string.Empty;
        }
        /// <summary>
        /// Checks the fields in order: user name, then password, then session. It stops at the
        /// first failure, warns and moves focus there.
        /// </summary>
        private Boolean isvalid()
        {
            Boolean valid = true;

            if (txtUserName.Text.Trim() == "")
            {
                valid = false;
                getSettings.Message_Warning("Please enter user name.", "School Belrerex");
                txtUserName.Focus();
                return valid;
            }
            else if (txtPassword.Text.Trim() == "")
            {
                valid = false;
                getSettings.Message_Warning("Please enter password.", "School Belrerex");
                txtPassword.Focus();
                return valid;
            }
            else if (!(cboSession.SelectedIndex > 0))
            {
                valid = false;
                getSettings.Message_Warning("Please Select Session.", "School Belrerex");
                cboSession.Focus();
                return valid;
            }
            
            return valid;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Ends the whole process with exit code 0, not just this form.
            Environment.Exit(0);
        }

        /// <summary>
        /// Reconnects, reloads the Sessions combo, then puts a default academic-year text into it
        /// based on today's month and getSettings.s_iAS_StartMonth.
        /// </summary>
        private void setSession()
        {
            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                if (!DataManager.funConnectToNetwrk(txtNetworkPath.Text))
                    return;
            }
            else
            {
                if (!DataManager.funAppDBConnection())
                    return;
            }
            GetData.Fillcombo(cboSession, "Sessions", "[Sessions]", "SessionId", true, "SessionId");
            string strSes = "";
            DateTime strYear = DateTime.Now;
            int currmonth = strYear.Month;
            getSettings obj_getSetting = new getSettings();
            // Months before the start month belong to the year that began last calendar year. With
            // a start month of 4, February gives "previous year-current year" and May gives
            // "current year-next year".
            int strMonth = getSettings.s_iAS_StartMonth - 1;
            if ((currmonth >= 1) & (currmonth <= strMonth))
            {
                strYear = DateTime.Now;
                strYear = strYear.AddYears(-1);
                strSes = strYear.Year.ToString() + "-" + DateTime.Now.Year.ToString();
            }
            else
            {
                strYear = DateTime.Now;
                strYear = strYear.AddYears(+1);
                strSes = DateTime.Now.Year.ToString() + "-" + strYear.Year.ToString();
            }

            cboSession.Text = strSes;
            txtUserName.Focus();
        }

        /// <summary>
        /// Runs only when ControlClass.s_getDBPath is set. It takes the institute name and logo
        /// bytes from frmInstituteProfile, and moves the picture and label only when logo bytes
        /// exist.
        /// </summary>
        private void setInstituteLogo()
        {
            if (!string.IsNullOrEmpty(ControlClass.s_getDBPath))
            {
                frmInstituteProfile objInstituteProfile = new frmInstituteProfile();
                lblSchoolName.Text = objInstituteProfile.getInstituteName();
                lblSchoolName.Width = 350;
                byte[] strLogo = objInstituteProfile.funRetriveLogo();
                System.IO.MemoryStream aStrem = new System.IO.MemoryStream(strLogo);
                if (aStrem.Length != 0)
                {
                    // At the form's designed width of 818 this gives 556 (818*68/100 in integer
                    // math), and the line below gives 83.
                    int LogoAndLblPnlWidth = (this.Width * 68 / 100);
                    int LogoPnlWidth = (LogoAndLblPnlWidth * 15 / 100);
                    picLogo.Image = Image.FromStream(aStrem);
                    // Pins the logo 20 pixels from the right edge: 818 - 94 - 20 = 704 at the
                    // designed sizes, 10 pixels from the top.
                    picLogo.Location = new Point(this.Width - picLogo.Width - 20, 10);
                    
                    // Places the name under the logo, e.g. at (556, 96) with the designed 76-pixel
                    // logo height.
                    lblSchoolName.Location = new Point(LogoAndLblPnlWidth, picLogo.Height + 20);
                }
            }
        }
        /// <summary>
        /// The order matters: database mode and path first, then the license checks, then sessions,
        /// then the logo, which reads the path set here.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            getSettings.setDefaultButton(btnLogin);
            this.MdiParent = this.MdiParent;
            // Read before the panel is set up, but acted on only after ControlClass.s_getDBPath
            // has been assigned below.
            bool bln = objDataManage.DisconnectNetwrk;
            sContextPath = getSettings.setDBPath();
            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                pnlNetwork.Show();
                lblNetwrkMsg.Hide();
                if (txtNetworkPath.Text != "")
                {
                    // Setting Checked raises chkConnectToNetwrk_CheckedChanged when the value
                    // changes, which records "NETWORKDB" in GlobalClass.GlobalValue.
                    chkConnectToNetwrk.Checked = true;
                }
                else
                {
                    // An empty result leaves the box unticked and the path empty, so s_getDBPath
                    // becomes empty and setInstituteLogo does nothing.
                    string strPath = GetData.funGetNetworkPath();
                    if (strPath != "")
                    {
                        txtNetworkPath.Text = strPath;
                        chkConnectToNetwrk.Checked = true;
                    }
                }
                ControlClass.s_getDBPath = txtNetworkPath.Text;
            }
            else
            {
                pnlNetwork.Hide();
                lblNetwrkMsg.BringToFront();
                lblNetwrkMsg.Refresh();
                lblNetwrkMsg.Text = "Now, using SMS Network Client you can very easily access this database, reports from other PCs/Laptops. Contact SCHOOL BELREREX Pvt. Ltd. to get SMS Network Client software.";
                lblNetwrkMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ControlClass.s_getDBPath = sContextPath;
            }

            if (bln == true)
            {
                // Application.Exit only queues the shutdown, so the return stops the rest of the
                // load from running.
                Application.Exit();
                return;
            }

            // *** for Application Version :
            string Ver = "BRITEVEX " + getSettings.ver[0] + "." + getSettings.ver[1];

            // Checked in a fixed order, premium then rental then trial. The first that passes sets
            // s_iLicenseType to 2, 3 or 1; if none passes it stays at its previous value, 0 being
            // the case handled below.
            if (chkLic.chkLicense())
            {
                lblLicenseType.Text = "License Type: Premium";
                lblExpireDate.Text = "";
                lbtnUpgdToPrem.Text = "";
                getSettings.s_iLicenseType = 2;
                getSettings.s_dLicenseIssueDate = chkLic.regDate;
            }
            else if (chkLic.chkRentalLicense(0))
            {
                lblExpireDate.Text = "Rental Version Expires on : " + chkLic.expiryDate.ToString("dd-MM-yyyy");
                // A connectivity problem replaces the rental expiry date with a notice, though the
                // date is still stored in getSettings.
                if (getSettings.s_bConnectivityIssue)
                    lblExpireDate.Text = "Rental Version Expires on : Could not validate";
                lblLicenseType.Text = "License Type : Rental";
                lbtnUpgdToPrem.Text = "Convert To Premium";
                getSettings.s_iLicenseType = 3;
                getSettings.s_dLicenseIssueDate = chkLic.regDate;
                getSettings.s_dLicenseExpiryDate = chkLic.expiryDate;
                if (getSettings.s_bAppKeyNotValidateOnServer)
                    lblKeyNotValidateOnServer.Visible = true;
            }
            else if (chkLic.chkTrialLicense())
            {
                strTrialVersion = "trialV";
                Trial_Version = "trial";
                string strKey = ModReg.Read("BRITEVEX");

                //Convert The String Key In Encrypt Form To The Decrypt Form (Readable Form)- By Calling Function 
                //DecryptKey():
                strKey = chkLic.DecryptKey(strKey);

                //the returned value is in the format of PcId@User_Count@Reg_Date_(dd-mm-yyyy)@ValidUpToDate(dd-mm-yyyy)

                chkKey = strKey.Split('@');
                // Field 2 of the key is the registration date; the separators '/', '-' and '.' are
                // tried in turn until one yields three parts.
                string[] sDate = ((string[])chkKey)[2].Split('/');

                if (sDate.Length != 3)
                    sDate = ((string[])chkKey)[2].Split('-');
                if (sDate.Length != 3)
                    sDate = ((string[])chkKey)[2].Split('.');
                //Convert to Date From string:
                try
                {
                    // Parts are read as day, month, year. If conversion throws, the error is
                    // swallowed and regDate keeps its previous value, DateTime's default on a
                    // first load.
                    regDate = Convert.ToDateTime(new DateTime(Convert.ToInt16(sDate[2]), Convert.ToInt16(sDate[1]),
                                                             Convert.ToInt16(sDate[0])));
                }
                catch
                { }

                
                // The trial expiry shown and stored is the registration date plus this many days.
                int days = 6;
                DateTime regDateAfterFiftyDays = regDate.AddDays(days);
                lblExpireDate.Text = "Trial Version Expires on : " + regDateAfterFiftyDays.ToString("dd-MM-yyyy");
                lblLicenseType.Text = "License Type : Trial";
                lbtnUpgdToPrem.Text = "Convert to rental or premium";

                getSettings.s_iLicenseType = 1;
                getSettings.s_dLicenseIssueDate = regDate;
                getSettings.s_dLicenseExpiryDate = regDateAfterFiftyDays;
            }
            // Sessions are loaded before the missing-license check, so the database connection is
            // attempted even when the form is about to close.
            setSession();
            if (!ControlClass.s_bRelease)
            {
                txtUserName.Text = "Admin";
                txtPassword.Text = "admin1";
            }
            // A license type of 0 means no check above succeeded; the form closes after the
            // message, but setInstituteLogo below still runs first.
            if (getSettings.s_iLicenseType == 0)
            {
                getSettings.Message_Success_Info("No License Type Found, need to close the application,  Please contact School Belrerex support.", "School Belrerex");
                this.Close();
            }
            setInstituteLogo();
        }
        /// <summary>
        /// Tells the license form which upgrade path to offer, rental if the label mentions
        /// "Rental" and trial otherwise, then shows it modally.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            license frmlicense = new license();
            Trial_Version = "trialversion";
            if (lblLicenseType.Text.Contains("Rental"))
            {
                Trial_Version = "rentalversion";
            }

            frmlicense.TrialVersion = Trial_Version;
            Upgd_To_Prem = "upgradeToPremium";
            frmlicense.Upgrade_To_Premium = Upgd_To_Prem;
            frmlicense.ShowDialog(this);

            // Only the labels change on success; getSettings.s_iLicenseType is not updated here.
            if (frmlicense.funLicenseOk())
            {
                lblLicenseType.Text = "License Type : Premium";
                lbtnUpgdToPrem.Text = "";
                lblExpireDate.Text = "";
            }
            frmlicense.Dispose();
        }
        /// <summary>
        /// Kills only the first running process whose name starts with the given text and returns
        /// true; returns false if none matches.
        /// </summary>
        public bool FindAndKillProcess(string name)
        {
            foreach (Process clsProcess in Process.GetProcesses())
            {
                if (clsProcess.ProcessName.StartsWith(name))
                {
                    clsProcess.Kill();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records the chosen mode in DB_Connection and GlobalClass.GlobalValue as "NETWORKDB" or
        /// "LOCALDB".
        /// </summary>
        private void chkConnectToNetwrk_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConnectToNetwrk.Checked)
            {
                DB_Connection = "NETWORKDB";
                GlobalClass.GlobalValue = DB_Connection; // This Is For Show BRITEVEX For Network Or Local DataBase:
            }
            else
            {
                DB_Connection = "LOCALDB";
                GlobalClass.GlobalValue = DB_Connection;
            }
        }
        /// <summary>
        /// Works only in network mode. The chosen Access file's folder becomes the network path,
        /// and strLanPath is rebuilt from that folder.
        /// </summary>
        private void btnBrowse_Click_1(object sender, EventArgs e)
        {
            if (chkConnectToNetwrk.Checked)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "MS Access Files |*.mdb;*.accdb";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_Name = openFileDialog1.FileName;
                    directoryPath = Path.GetDirectoryName(file_Name);
                    txtNetworkPath.Text = directoryPath;
                    // For a share path such as \\server\share the split gives "", "", server,
                    // share, so indexes 2 and 3 are used; a three-part path like C:\a\b shifts
                    // both down by one, giving a and b.
                    string[] words = directoryPath.Split('\\');
                    if (words.Length > 2)
                    {
                        int decre = 0;
                        if (words.Length == 3)
                            decre = 1;
                        foreach (string s in words)
                        {
                            machinName = words[2 - decre].ToString();
                            folderName = words[3 - decre].ToString();
                        }
                        strLanPath = "//" + machinName + "" + "/" + folderName;
                    }
                    else
                    {
                        strLanPath = "//";
                    }
                }
            }
            else
            {
                getSettings.Message_Warning("Please Select Connect To Network.", "School Belrerex");
                return;
            }

            // file_Name is still empty only if no file has been chosen on this form yet. In that
            // case the current path text is written to configure.txt in the local database folder,
            // replacing any earlier contents.
            if (file_Name == "")
            {
                file_Name = sContextPath + "\\configure.txt";
                StreamWriter sw = new StreamWriter(file_Name);
                sw.Write(txtNetworkPath.Text);
                sw.Close();
            }
        }
        /// <summary>
        /// Needs both a path and the network tick. setSession runs whether or not the connect
        /// succeeded; it reconnects itself and returns early on failure.
        /// </summary>
        private void btnConnect_Click_1(object sender, EventArgs e)
        {
            if(txtNetworkPath.Text!="")
            {
                 if (chkConnectToNetwrk.Checked)
                 {
                     DataManager objDataManager = new DataManager();
                     if (   DataManager.funConnectToNetwrk(txtNetworkPath.Text))
                     {
                         getSettings.Message_Success_Info("Network Connected Successfully.", "School Belrerex");
                 
                         ControlClass.s_getDBPath = txtNetworkPath.Text;
                     }
                     setSession();
                 }
                 else
                 {
                     getSettings.Message_Warning("Please select network to connect.", "School Belrerex");
        
                 }
            }
            else
             {
                 getSettings.Message_Warning("Please select database path.", "School Belrerex");
             }            
        }

        private void frmLogin_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting Handled drops any key whose character is in PasswordEncrypt.syms(), so those
        /// symbols can't be typed into the password.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (PasswordEncrypt.syms().Contains(e.KeyChar))
            {
                e.Handled = true;
            }
        }


    }
}
