/*
 * Registers a license by reading an application key and, for premium or trial, an unlock key, each
 * typed into five boxes. On success it saves a record under a per-type registry value and closes
 * with DialogResult.OK. On load it reads any saved record into app and ulk and shows the machine
 * code built from the baseboard serial. It also reveals the network panel for network clients and
 * restarts elevated when the user is not an administrator. Premium and trial checks run offline
 * against the machine code, while rental checks the application key and then asks the web service
 * for expiry, network type and a machine-code update. The findingError, findingTrialError and
 * findingRentalError methods rebuild the shared applicationKey, UnlockKey and keyToSave builders,
 * so btnOk_Click must call them before it appends to keyToSave.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Web.Services;
using System.Text;
using System.Net.Sockets;
using System.Management;
using System.Net.Mail;
using System.Reflection;
using System.IO;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Diagnostics;
using SM.ClientManagement;
using Microsoft.VisualBasic;

namespace SM.Forms 
{
    public partial class license : Form
    {
        #region variable declaration

        /// <summary>
        /// Receives the SerialNumber of the last Win32_BaseBoard object in getMachineCode, and
        /// keeps that value between calls.
        /// </summary>
        string MAC_Address;
        /// <summary>
        /// Left and right six characters of MAC_Address; Strings.Left and Strings.Right return the
        /// whole serial when it is shorter than six.
        /// </summary>
        string strLeftSerial;
        string strRightSerial;
        /// <summary>
        /// Weighted sum computed in getMachineCode; MachineCodeStr holds that sum as at least five
        /// digits, then cut to the four characters the unlock key must carry.
        /// </summary>
        double MachineCode;
        string MachineCodeStr;

        /// <summary>
        /// Set to "licok" only after the premium record is written to the registry.
        /// </summary>
        string _licenseok;
        /// <summary>
        /// Set by the caller before the form loads; "trialversion" and "rentalversion" change which
        /// license-type radio buttons are enabled and checked in license_Load.
        /// </summary>
        string _trialVersion;
        string _upgradeToPremium = "";

        public string _licenseExpired = "";
        /// <summary>
        /// Also exposed as validate_key; btnOk_Click sets it to "isnotvalid" at the end of every
        /// click, whatever the outcome.
        /// </summary>
        public string _validateKey = "";
        public string License_Ok
        {
            get { return _licenseok; }
            set { _licenseok = value; }
        }
        public string TrialVersion
        {
            get { return _trialVersion; }
            set { _trialVersion = value; }
        }
        public string Upgrade_To_Premium
        {
            get { return _upgradeToPremium; }
            set { _upgradeToPremium = value; }
        }
        public string License_Expired
        {
            get { return _licenseExpired; }
            set { _licenseExpired = value; }
        }
        
        DateTime _expirydate;
        public DateTime ExpiryDate
        {
            get{ return this._expirydate; }
            set { _expirydate = value; }
        }
        DateTime _previousexpirydate;
        public DateTime PreviousExpiryDate
        {
            get { return _previousexpirydate; }
            set { _previousexpirydate = value; }
        }

        /// <summary>
        /// Reads and writes the three license records: "SM2" for premium, "BRITEVEX" for trial and
        /// "SM3" for rental.
        /// </summary>
        SM.Class.ModifyRegistry objReg = new SM.Class.ModifyRegistry();
        /// <summary>
        /// Raw, then decrypted, contents of the three registry values; an empty string means no
        /// record of that type.
        /// </summary>
        string strRegister = "";
        string strRegisterTrial = "";
        string strRegisterRental = "";
        /// <summary>
        /// Shared between the finding* methods, which create fresh builders, and btnOk_Click, which
        /// appends the saved record to keyToSave after validation succeeds.
        /// </summary>
        StringBuilder applicationKey;
        StringBuilder UnlockKey;
        StringBuilder keyToSave;
        /// <summary>
        /// Result of the premium registry write; funLicenseOk reports it.
        /// </summary>
        bool isWriteSuccess;

        private string invalidAppKeyMessage = "Invalid license key. Pl. enter exact license key obtained from School Belrerex Support";
        private string invalidUnlockKeyMessage = "Invalid unlock key. Pl. enter exact unlock key obtained from School Belrerex Support";

        /// <summary>
        /// First two '@'-separated fields of the saved record found on load; app lets a re-entered
        /// key that equals the stored one be rejected.
        /// </summary>
        string app = string.Empty;
        string ulk = string.Empty;

        public string validate_key
        {
            get
            {
                return _validateKey;
            }
            set
            {
                _validateKey = value;
            }
        }

        public delegate void SimpleDelegate();
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public license()
        {
            // InitializeComponent creates every control and wires the event handlers that the rest
            // of the class relies on.
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Prepares the form in a fixed order: radio state, machine code, saved record, network
        /// panel, then the administrator check, which may exit the application.
        /// </summary>
        private void license_Load(object sender, EventArgs e)
        {
            // Called with nulls to match the panels to the designer default, where rdbRental is
            // checked, so the unlock-key and machine-code panels start hidden.
            this.rdbRental_CheckedChanged(null, null);

            SM.Class.CheckLicenseExpiry cle = new SM.Class.CheckLicenseExpiry();

            // Checking rdbPremium unchecks rdbRental because they share a container, and that
            // raises rdbRental_CheckedChanged, which shows the unlock-key panels again.
            if (this.TrialVersion == "trialversion")
            {
                rdbTrial.Enabled = false;
                rdbRental.Enabled = true;
                rdbPremium.Checked = true;

            }
            else if (this.TrialVersion == "rentalversion")
            {
                this.rdbTrial.Enabled = false;
                this.rdbRental.Enabled = false;
                rdbPremium.Checked = true;
            }


            // Shows the same four-character code that validateUnlockKey and validateTrialUnlockKey
            // expect to find inside the unlock key.
            lblMachineCode.Text = "BRITEVEX-" + getMachineCode();

            Object totalWords = new Object();

            // All three records are read, but only the first non-empty one is decrypted and split,
            // in the order premium, trial, rental.
            strRegister = objReg.Read("SM2");
            strRegisterTrial = objReg.Read("BRITEVEX");
            strRegisterRental = objReg.Read("SM3");

            // A record has the form appKey@unlockKey@date, so after splitting on '@' index 0 is
            // the application key and index 1 is the unlock key, or the application key again for
            // rental records.
            if (strRegister != "")
            {
                strRegister = DecryptKey(strRegister);
                totalWords = strRegister.Split('@');
                string[] keylist = (string[])totalWords;

                app = keylist[0].ToString();
                ulk = keylist[1].ToString();
            }
            else if (strRegisterTrial != "")
            {
                strRegisterTrial = DecryptKey(strRegisterTrial);
                totalWords = strRegisterTrial.Split('@');
                string[] keylist = (string[])totalWords;

                app = keylist[0].ToString();
                ulk = keylist[1].ToString();
            }
            else if (strRegisterRental != "")
            {
                strRegisterRental = DecryptKey(strRegisterRental);
                totalWords = strRegisterRental.Split('@');
                string[] keylist = (string[])totalWords;

                app = keylist[0].ToString();
                ulk = keylist[1].ToString();
            }

            // A network client must first connect to the shared database with btnConnect; OK stays
            // disabled until that succeeds.
            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                pnlNetwork.Visible = true;
                btnOk.Enabled = false;
            }

            // Without administrator rights the application exits and starts a new copy of itself
            // with the "runas" verb, which needs UseShellExecute; bStopFromLicence is set before
            // exit for the main form to see.
            if (!SM.Class.Useful.IsUserAnAdministrator())
            {
                SM.Class.getSettings.Message_Warning("We need Administrator Privileges to register license.\nRestarting your application. Please Log In as Administrator.", "School Belrerex");
                SM.frmMainMDI.bStopFromLicence = true;
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.UseShellExecute = true;
                psi.WorkingDirectory = Environment.CurrentDirectory;
                psi.FileName = Application.ExecutablePath;
                psi.Verb = "runas";
                // Exit is requested before the new process starts; if the start fails, for example
                // because the elevation prompt is declined, the exception is swallowed and no copy
                // runs.
                Application.Exit();
                try
                {
                    Process.Start(psi);
                }
                catch
                {

                }

            }


        }

        /// <summary>
        /// Starts a message loop with a new frmMainMDI on the calling thread and returns only when
        /// that loop ends.
        /// </summary>
        private void runmain()
        {
            Application.Run(new frmMainMDI());
        }

        /// <summary>
        /// Saves a license of the checked type only when validateControls and the matching finding*
        /// method both pass; every failure path shows a message and leaves the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Registry write results for the trial and rental paths; both stay false unless the
            // write runs and succeeds.
            bool llc = false;

            bool llc1 = false;

            // validateControls checks lengths and dots only; the key arithmetic is done later by
            // the finding* methods.
            if (validateControls())
            {
                #region if rdbPremium.Checked
                if (rdbPremium.Checked)
                {
                    if (!findingError())
                    {
                        // The record is appKey@unlockKey@date with today's date as dd/MM/yyyy, for
                        // example five groups of five characters, then '@', then five groups of
                        // six, then '@' and the date.
                        keyToSave.Append(applicationKey.ToString() + "@" + UnlockKey.ToString() + "@" + DateTime.Now.Date.ToString("dd/MM/yyyy"));

                        // EncryptKey shifts and reverses the record before storing it, and
                        // license_Load applies DecryptKey when reading it back.
                        isWriteSuccess = objReg.Write("SM2", EncryptKey(keyToSave.ToString()));

                        if (isWriteSuccess)
                        {
                            _licenseok = "licok";
                            funLicenseOk();
                            // Setting DialogResult lets a caller that used ShowDialog see that
                            // licensing succeeded.
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            SM.Class.getSettings.Message_Error("Licensing was not successful. Pls try again.", "School Belrerex");
                        }
                    }
                }
                #endregion

                #region if (rdbTrial.Checked)
                else if (rdbTrial.Checked)
                {
                    // The trial path also limits the admission count in the database before
                    // saving.
                    if (!findingTrialError())
                    {
                        #region
                        try
                        {
                            SM.Class.clsGetData getData = new SM.Class.clsGetData();
                            DataSet dsTrialChk = new DataSet();

                            // The count is checked only when a database connection exists; if the
                            // query throws, the exception is logged and registration continues.
                            if (SM.Class.DataManager.conn != null)
                            {
                                dsTrialChk = getData.getInfo("select * from StudentReg Where Reg=1", "StudentReg");
                                // Rows with Reg=1 are counted: 24 allows the trial to be saved,
                                // while 25 or more stops it with a warning.
                                if (dsTrialChk.Tables[0].Rows.Count >= 25)// If count >= 25 then it has been crossed Trial Version count
                                {
                                    SM.Class.getSettings.Message_Warning("Trial version allows only 25 entries of admission. Please upgrade to premium version for unlimited entries. Please contact School Belrerex support for obtaining premium license for unlimited usage.", "School Belrerex");
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SM.Class.cEntity.cwException(ex);
                        }

                        #endregion

                        // Trial records go to the "BRITEVEX" value with the same three-field
                        // layout as premium.
                        keyToSave.Append(applicationKey.ToString() + "@" + UnlockKey.ToString() + "@" + DateTime.Now.Date.ToString("dd/MM/yyyy"));
                        llc = objReg.Write("BRITEVEX", EncryptKey(keyToSave.ToString()));

                        if (llc)
                        {
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            SM.Class.getSettings.Message_Error("Licensing was not successful. Pls try again.", "School Belrerex");
                        }

                    }
                }
                #endregion

                #region if(rdbRental.Checked)
                else if (rdbRental.Checked)
                {
                    // The rental path has no unlock key, so the application key is checked locally
                    // and then against the web service.
                    if (!findingRentalError())
                    {
                        // The application key fills the unlock-key slot as well, so the two-field
                        // split in license_Load still finds index 1.
                        keyToSave.Append(applicationKey.ToString() + "@" + applicationKey.ToString() + "@" + DateTime.Now.Date.ToString("dd/MM/yyyy"));

                        License objLicense = new License();

                        // The service address comes from settings, which btnConnect_Click fills
                        // for network clients; without it nothing is contacted.
                        if (String.IsNullOrEmpty(SM.Class.getSettings.s_sWebServiceURL))
                        {
                            SM.Class.getSettings.Message_Warning("Web Service URL Missing", "School Belrerex");
                            return;
                        }

                        string url = SM.Class.getSettings.s_sWebServiceURL;
                        SM.Class.PasswordEncrypt pen = new SM.Class.PasswordEncrypt();
                        // The stored URL is kept in encrypted form and decrypted by
                        // decryptTwoLayer just before use.
                        objLicense.Url = pen.decryptTwoLayer(url);
                        int LicenseId = 0;
                        int IsClient = 0;

                        try
                        {
                            // Zero rows leaves LicenseId at 0, which is reported below as an
                            // invalid application key.
                            DataTable dt = objLicense.getLicenseDetails(applicationKey.ToString());


                            if (dt.Rows.Count > 0)
                            {
                                LicenseId = Convert.ToInt32(dt.Rows[0]["LicenseId"]);
                                IsClient = Convert.ToInt16(dt.Rows[0]["IsClient"]);
                                // ExpiryDate is read as text and split on '/', with index 0 as
                                // day, 1 as month and 2 as year.
                                string[] dateArr = dt.Rows[0]["ExpiryDate"].ToString().Split('/');
                                DateTime dtExpiry = new DateTime(Convert.ToInt32(dateArr[2]), Convert.ToInt16(dateArr[1]), Convert.ToInt16(dateArr[0]));
                                SM.Class.CheckLicenseExpiry cle = new SM.Class.CheckLicenseExpiry();
                                // Expiry has a 15-day grace period: a license that expired 15 days
                                // ago still passes, while one that expired 16 days ago is
                                // rejected.
                                if (dtExpiry.AddDays(15) < DateTime.Now.Date)
                                {
                                    cle.RentalLicenseExpired = true;
                                    SM.Class.getSettings.Message_Warning("Your rental license already exists and has expired. Please contact School Belrerex support for obtaining premium license for unlimited usage or renew rental license.", "School Belrerex");
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SM.Class.getSettings.Message_Warning("Remote server is down please try after some time", "School Belrerex");
                            SM.Class.cEntity.cwException(ex);
                            return;
                        }



                        if (LicenseId <= 0)
                        {
                            SM.Class.getSettings.Message_Warning("Invalid Application Key." + Environment.NewLine +
                                                                "Please contact School Belrerex support at +910000000000 to obtain a valid application key.",
                                                                "School Belrerex");
                            return;
                        }

                        // The server's IsClient flag must equal this installation's network mode,
                        // so a client key cannot register a standalone install and the other way
                        // round.
                        if (GlobalClass.networkClient != IsClient)
                        {
                            SM.Class.getSettings.Message_Warning("Network Type Is Incorrect", "School Belrerex");
                            return;
                        }

                        // This local hides the MachineCodeStr field; getMachineCode also rewrites
                        // the field.
                        string MachineCodeStr = getMachineCode();

                        // The registry is written only after the server accepts the machine code;
                        // if the update returns false, llc1 stays false and the error message is
                        // shown.
                        if (objLicense.updateMachineCode(MachineCodeStr, LicenseId))
                        {
                            llc1 = objReg.Write("SM3", EncryptKey(keyToSave.ToString()));
                        }
                        if (llc1 == true)
                        {
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            SM.Class.getSettings.Message_Error("Licensing was not successful. Pls try again.", "School Belrerex");

                        }

                    }
                }
                #endregion
            }
            // Runs after every click, including successful ones that have already closed the form.
            validate_key = "isnotvalid";
        }

        /// <summary>
        /// Treats a completed TCP connection to port 80 of a public host as proof of internet
        /// access; the using block closes the socket at once.
        /// </summary>
        public static bool TcpSocketTest()
        {
            try
            {
                using (TcpClient client = new TcpClient("www.google.com", 80))
                    return true;
            }
            catch (Exception ex)
            {
                SM.Class.cEntity.cwException(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds 6 to every character code and prepends the result, so the output is also reversed;
        /// "AB" becomes 'G' then 'H' prepended, giving "HG".
        /// </summary>
        string EncryptKey(string enc)
        {
            string y, z;
            short s;
            char result;
            z = "";

            y = enc.ToString();
            for (short j = 0; j < y.Length; j++)
            {
                result = y[j];
                // Convert.ToInt16 throws on characters above 32767, and Convert.ToChar throws when
                // s+6 leaves the char range.
                s = Convert.ToInt16(result);
                z = Convert.ToChar(s + 6).ToString() + z;
            }

            return z;
        }

        /// <summary>
        /// Inverse of EncryptKey: it subtracts 6 and prepends, so "HG" gives 'B' and then 'A' in
        /// front, restoring "AB".
        /// </summary>
        string DecryptKey(string str)
        {
            string y, z;
            short s;
            char result;
            z = "";

            y = str;

            for (short j = 0; j < y.Length; j++)
            {
                result = y[j];
                s = Convert.ToInt16(result);
                z = Convert.ToChar(s - 6).ToString() + z;
            }

            return z;
        }

        /// <summary>
        /// Returns true when there is an error, after showing its own message; as a side effect it
        /// fills applicationKey and UnlockKey that btnOk_Click saves.
        /// </summary>
        bool findingError()
        {
            applicationKey = new StringBuilder();
            UnlockKey = new StringBuilder();
            keyToSave = new StringBuilder();

            for (int i = 1; i <= 5; i++)
            {
                // Controls.Find searches child containers, which is needed because the unlock
                // boxes sit inside pnlUnlockKey rather than directly on the form.
                TextBox txtApp = this.Controls.Find("txtAppKey" + i.ToString(), true)[0] as TextBox;
                TextBox txtUK = this.Controls.Find("txtUnlockKey" + i.ToString(), true)[0] as TextBox;

                // Groups are joined with '-', so five boxes always give four dashes, for example
                // "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE".
                if (i == 5)
                {
                    applicationKey.Append(txtApp.Text);
                    UnlockKey.Append(txtUK.Text);
                }
                else
                {
                    applicationKey.Append(txtApp.Text + "-");
                    UnlockKey.Append(txtUK.Text + "-");
                }

            }

            // Entering the same application key as the saved record is treated as invalid for
            // premium registration.
            if (applicationKey.ToString() == app)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return true;
            }
            if (applicationKey.Length <= 0)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return true;
            }
            else if (!validateAppKey(applicationKey.ToString()))
            {
                return true;
            }
            else if (UnlockKey.Length <= 0)
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return true;
            }

            else if (!validateUnlockKey(UnlockKey.ToString()))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Rebuilds applicationKey and UnlockKey from the ten boxes the same way findingError does,
        /// and leaves keyToSave untouched.
        /// </summary>
        void getkeys(string appkey, string unlockkey)
        {
            applicationKey = new StringBuilder();
            UnlockKey = new StringBuilder();

            for (int i = 1; i <= 5; i++)
            {
                TextBox txtApp = this.Controls.Find("txtAppKey" + i.ToString(), true)[0] as TextBox;
                TextBox txtUK = this.Controls.Find("txtUnlockKey" + i.ToString(), true)[0] as TextBox;

                if (i == 5)
                {
                    applicationKey.Append(txtApp.Text);
                    UnlockKey.Append(txtUK.Text);
                }
                else
                {
                    applicationKey.Append(txtApp.Text + "-");
                    UnlockKey.Append(txtUK.Text + "-");
                }

            }

            appkey = applicationKey.ToString();
            unlockkey = UnlockKey.ToString();
        }

        /// <summary>
        /// Needs exactly five dash-separated groups of five characters; a key with fewer than five
        /// groups throws an IndexOutOfRangeException on Kys, so callers always pass a key built
        /// from all five boxes.
        /// </summary>
        bool validateAppKey(string p_key)
        {
            //This function checks the sequence in which
            //application key has been entered. txtAppKey1
            //must contain first five character of the key and so on

            int i;
            string szAppKey;
            string iKey;
            string ruthKey;
            string jKey;

            string szKey1;
            string szKey2;
            string szKey3;
            string szKey4;
            string szKey5;

            string s1 = "";
            string s2 = "";

            int sum = 0;

            char s;

            string[] Kys = p_key.Split('-');
            szKey1 = Kys[0];
            szKey2 = Kys[1];
            szKey3 = Kys[2];
            szKey4 = Kys[3];
            szKey5 = Kys[4];

            if (szKey1.Trim() == "" || szKey2.Trim() == "" || szKey3.Trim() == "" || szKey4.Trim() == "" || szKey5.Trim() == "")
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }
            if (szKey1.Length != 5 || szKey2.Length != 5 || szKey3.Length != 5 || szKey4.Length != 5 || szKey5.Length != 5)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }
            // The first character of group 1 must equal the last character of group 5.
            if (szKey1.Substring(0, 1) != szKey5.Substring(szKey5.Length - 1, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }

            // Splits the 25-character key by position: ruthKey takes indices 0-2, 5-6, 8, 13-15
            // and 18, and iKey takes 3-4, 7, 9-12, 16-17 and 19. Together they cover indices 0 to
            // 19 once each, and jKey is indices 20 to 24.
            szAppKey = szKey1 + szKey2 + szKey3 + szKey4 + szKey5;
            ruthKey = szAppKey.Substring(0, 3) + szAppKey.Substring(5, 2) + szAppKey.Substring(8, 1) + szAppKey.Substring(13, 3) + szAppKey.Substring(18, 1);
            iKey = szAppKey.Substring(3, 2) + szAppKey.Substring(7, 1) + szAppKey.Substring(9, 4) + szAppKey.Substring(16, 2) + szAppKey.Substring(19, 1);
            jKey = szAppKey.Substring(szAppKey.Length - 5, 5);

            #region Validate jKey
            // Three fixed cross-checks: jKey[0] must equal key index 6, jKey[1] key index 3, and
            // jKey[4] key index 0.
            if (jKey.Substring(0, 1) != ruthKey.Substring(4, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;

            }
            if (jKey.Substring(1, 1) != iKey.Substring(0, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }
            if (jKey.Substring(jKey.Length - 1, 1) != ruthKey.Substring(0, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }
            #endregion

            // For each iKey character, s1 gets the last digit of (char - '0'): '7' gives 7, 'A'
            // gives 17 and so 7, and '/' gives -1, written "-1", so 1.
            for (i = 0; i < iKey.Length; i++)
            {
                s1 += Convert.ToString(Convert.ToChar(iKey.Substring(i, 1)) - '0').Substring(Convert.ToString(Convert.ToChar(iKey.Substring(i, 1)) - '0').Length - 1, 1);
            }
            // For each ruthKey character, s2 gets the last digit of its character code: '7' is 55
            // giving 5, 'A' is 65 giving 5. Position by position, these digits must equal those in
            // s1.
            for (i = 0; i < ruthKey.Length; i++)
            {
                s2 += Convert.ToString((int)Convert.ToChar(ruthKey.Substring(i, 1))).Substring(Convert.ToString((int)Convert.ToChar(ruthKey.Substring(i, 1))).Length - 1, 1);
            }

            if (s1 != s2)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }

            int c = 0;
            string s5 = "";

            // Adds up the same last digits used for s1, so the sum of ten digits lies between 0
            // and 90.
            for (i = 0; i < iKey.Length; i++)
            {
                c = Convert.ToChar(iKey.Substring(i, 1));
                s5 = Convert.ToString(Convert.ToChar(iKey.Substring(i, 1)) - '0').Substring(Convert.ToString(Convert.ToChar(iKey.Substring(i, 1)) - '0').Length - 1, 1);
                sum += Convert.ToInt32(s5);
            }

            s1 = sum.ToString();
            // jKey characters 2 and 3 become two digits by the same last-digit rule, and they must
            // equal the sum as text. So a one-digit sum such as 7 can never match, and only sums
            // from 10 to 90 pass.
            jKey = jKey.Substring(2, 2);
            jKey = Convert.ToString(Convert.ToChar(jKey.Substring(0, 1)) - '0').Substring(Convert.ToString(Convert.ToChar(jKey.Substring(0, 1)) - '0').Length - 1, 1) + Convert.ToString(Convert.ToChar(jKey.Substring(1, 1)) - '0').Substring(Convert.ToString(Convert.ToChar(jKey.Substring(1, 1)) - '0').Length - 1, 1);

            if (s1 != jKey)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts the key when its last character is the digital root of the other characters'
        /// codes and four embedded characters equal getMachineCode's result.
        /// </summary>
        bool validateUnlockKey(string u_key)
        {
            string systemKey = "";
            int i;
            string[] u_KeyArr;
            string strArray = "";
            string szAppKey;
            string lastOne;
            int total = 0;

            string iKey;
            string ruthKey;
            string iKey1;
            string ruthKey1;
            string fourKey;

            // With dashes removed, five groups of six give 30 characters; the codes of the first
            // 29 are summed.
            strArray = u_key.Replace("-", "");
            lastOne = strArray.Substring(0, strArray.Length - 1);

            for (i = 0; i < lastOne.Length; i++)
            {
                total += Convert.ToChar(lastOne.Substring(i, 1));
            }
            lastOne = total.ToString();

            // Adds the decimal digits again and again until one digit remains, for example 1234
            // gives 10 and then 1, and that digit as a character must equal the key's last
            // character.
            while (lastOne.Length > 1)
            {
                total = 0;
                for (i = 0; i < lastOne.Length; i++)
                {
                    total += Convert.ToInt32(lastOne.Substring(i, 1));
                }
                lastOne = total.ToString();
            }

            lastOne = Convert.ToString((char)('0' + Convert.ToInt32(lastOne)));

            if (lastOne != u_key.Substring(u_key.Length - 1, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }

            u_KeyArr = u_key.Split('-');

            // These Substring calls need every group to have at least five characters, which
            // validateControls guarantees for premium and trial by requiring six.
            iKey = u_KeyArr[0].Substring(4, 1) + u_KeyArr[1].Substring(4, 1) + u_KeyArr[2].Substring(4, 1) + u_KeyArr[3].Substring(4, 1) + u_KeyArr[4].Substring(4, 1);
            ruthKey = u_KeyArr[4].Substring(3, 1) + u_KeyArr[3].Substring(3, 1) + u_KeyArr[2].Substring(3, 1) + u_KeyArr[1].Substring(3, 1) + u_KeyArr[0].Substring(3, 1);
            iKey1 = u_KeyArr[0].Substring(0, 1) + u_KeyArr[1].Substring(0, 1) + u_KeyArr[2].Substring(0, 1) + u_KeyArr[3].Substring(0, 1) + u_KeyArr[4].Substring(0, 1);
            ruthKey1 = u_KeyArr[0].Substring(2, 1) + u_KeyArr[1].Substring(2, 1) + u_KeyArr[2].Substring(2, 1) + u_KeyArr[3].Substring(2, 1) + u_KeyArr[4].Substring(2, 1);
            fourKey = u_KeyArr[4].Substring(1, 1) + u_KeyArr[3].Substring(1, 1) + u_KeyArr[2].Substring(1, 1) + u_KeyArr[1].Substring(1, 1) + u_KeyArr[0].Substring(1, 1);

            //Finally Check the 21st space(Construct macchiene key) 
            string f1key = u_KeyArr[2].Substring(3, 1);
            string f2key = u_KeyArr[1].Substring(2, 1);
            string f3key = u_KeyArr[0].Substring(1, 1);
            string f4key = u_KeyArr[3].Substring(4, 1);

            // Builds the code from group 3 index 3, group 2 index 2, group 1 index 1 and group 4
            // index 4, in that order.
            systemKey = f1key + f2key + f3key + f4key;
            szAppKey = getMachineCode();



            // When getMachineCode returns an empty string, no four-character systemKey can match,
            // so no unlock key is accepted.
            if (systemKey != szAppKey)
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds the four-character code from the baseboard serial read through WMI. When WMI
        /// throws, it uses the last four characters of the C volume serial, and returns an empty
        /// string when that is shorter than four.
        /// </summary>
        private string getMachineCode()
        {
            try
            {
                ManagementObjectSearcher moSearcher = new
               ManagementObjectSearcher("Select * From Win32_BaseBoard");

                foreach (ManagementObject wmi_HD in moSearcher.Get())
                {
                    // A null SerialNumber throws here and sends the call to the volume-serial
                    // fallback in the catch block.
                    MAC_Address = wmi_HD["SerialNumber"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                SM.Class.cEntity.cwException(ex);
                string key = "";
                Volume.GetVol gv = new Volume.GetVol();
                try { key = gv.GetVolumeSerial("C"); }
                catch (Exception exVol) { SM.Class.cEntity.cwException(exVol); }
                // Without WMI and a volume serial (Mono) there is no machine code, and no unlock key matches it.
                if (key.Length < 4) return "";
                key = key.Substring(key.Length - 4, 4);
                return key;
            }

            #region Logic to calculate LicenseCode

            long q, mcode;
            long lOfSr = 0;
            long rOfSr = 0;

            // Strings.Mid is 1-based, and both loops run while the index is below the length, so
            // for a six-character piece characters 1 to 5 add their codes to the sum.
            strLeftSerial = Strings.Left(MAC_Address, 6);
            strRightSerial = Strings.Right(MAC_Address, 6);

            for (int M = 1; M < strLeftSerial.Length; M++)
            {
                string number = Strings.Mid(strLeftSerial, M, 1);

                foreach (char ch in number)
                {
                    lOfSr += Convert.ToInt32(ch); ;
                }
            }

            for (int j = 1; j < strRightSerial.Length; j++)
            {
                string number = Strings.Mid(strRightSerial, j, 1);
                foreach (char ch in number)
                {
                    rOfSr += Convert.ToInt32(ch);
                }
            }

            // The weighted sum is formatted with at least five digits; for example lOfSr 300 and
            // rOfSr 310 give 30690 + 26400 = 57090.
            MachineCode = rOfSr * 99 + lOfSr * 88;
            MachineCodeStr = Strings.Format(MachineCode, "00000");

            int sum = Convert.ToInt32(lOfSr + rOfSr);
            // Math.DivRem returns the quotient and puts the remainder in q. With a sum of 610 the
            // quotient is 305.
            double divdWith2 = Math.DivRem(sum, 2, out q);

            // The last four digits are taken only when the quotient is zero, that is when the sum
            // is below 2, as with an empty serial, where 0 gives "00000" and then "0000". Any
            // other sum takes the first four digits, so 57090 gives "5709".
            if (divdWith2 == 0.00)
            {
                MachineCodeStr = Strings.Mid(MachineCodeStr, MachineCodeStr.Length - 4 + 1, 4); //Get Las 4 Letter
            }
            else
            {
                MachineCodeStr = Strings.Mid(MachineCodeStr, 1, 4);
            }
            #endregion

            return MachineCodeStr;
        }

        /// <summary>
        /// Checks the boxes in order and focuses the first bad one. Each application group needs at
        /// least five characters, each unlock group needs six only for trial or premium, and a '.'
        /// anywhere is rejected.
        /// </summary>
        public bool validateControls()
        {
            #region Validations in case of premium and trial
            if (txtAppKey1.Text.Length < 5)
            {
                SM.Class.getSettings.Message_Warning("Incomplete Application Key.", "School Belrerex");
                txtAppKey1.Focus();
                return false;
            }
            if (txtAppKey2.Text.Length < 5)
            {
                SM.Class.getSettings.Message_Warning("Incomplete Application Key.", "School Belrerex");
                txtAppKey2.Focus();
                return false;
            }
            if (txtAppKey3.Text.Length < 5)
            {
                SM.Class.getSettings.Message_Warning("Incomplete Application Key.", "School Belrerex");
                txtAppKey3.Focus();
                return false;
            }
            if (txtAppKey4.Text.Length < 5)
            {
                SM.Class.getSettings.Message_Warning("Incomplete Application Key.", "School Belrerex");
                txtAppKey4.Focus();
                return false;
            }
            if (txtAppKey5.Text.Length < 5)
            {
                SM.Class.getSettings.Message_Warning("Incomplete Application Key.", "School Belrerex");
                txtAppKey5.Focus();
                return false;
            }

            // Rental keys are never checked here for unlock length, because their unlock panel is
            // hidden and not read.
            if (rdbTrial.Checked || rdbPremium.Checked)
            {
                if (txtUnlockKey1.Text.Length < 6)
                {
                    SM.Class.getSettings.Message_Warning("Incomplete Unlock Key.", "School Belrerex");
                    txtUnlockKey1.Focus();
                    return false;
                }
                if (txtUnlockKey2.Text.Length < 6)
                {
                    SM.Class.getSettings.Message_Warning("Incomplete Unlock Key.", "School Belrerex");
                    txtUnlockKey2.Focus();
                    return false;
                }
                if (txtUnlockKey3.Text.Length < 6)
                {
                    SM.Class.getSettings.Message_Warning("Incomplete Unlock Key.", "School Belrerex");
                    txtUnlockKey3.Focus();
                    return false;
                }
                if (txtUnlockKey4.Text.Length < 6)
                {
                    SM.Class.getSettings.Message_Warning("Incomplete Unlock Key.", "School Belrerex");
                    txtUnlockKey4.Focus();
                    return false;
                }
                if (txtUnlockKey5.Text.Length < 6)
                {
                    SM.Class.getSettings.Message_Warning("Incomplete Unlock Key.", "School Belrerex");
                    txtUnlockKey5.Focus();
                    return false;
                }
            }

            if (txtAppKey1.Text.Contains("."))
            {
                SM.Class.getSettings.Message_Warning("Invalid Application Key.", "School Belrerex");
                txtAppKey1.Focus();
                return false;
            }
            if (txtAppKey2.Text.Contains("."))
            {
                SM.Class.getSettings.Message_Warning("Invalid Application Key.", "School Belrerex");
                txtAppKey2.Focus();
                return false;
            }
            if (txtAppKey3.Text.Contains("."))
            {
                SM.Class.getSettings.Message_Warning("Invalid Application Key.", "School Belrerex");
                txtAppKey3.Focus();
                return false;
            }
            if (txtAppKey4.Text.Contains("."))
            {
                SM.Class.getSettings.Message_Warning("Invalid Application Key.", "School Belrerex");
                txtAppKey4.Focus();
                return false;
            }
            if (txtAppKey5.Text.Contains("."))
            {
                SM.Class.getSettings.Message_Warning("Invalid Application Key.", "School Belrerex");
                txtAppKey5.Focus();
                return false;
            }


            if (rdbTrial.Checked || rdbPremium.Checked)
            {
                if (txtUnlockKey1.Text.Contains("."))
                {
                    SM.Class.getSettings.Message_Warning("Invalid Unlock Key.", "School Belrerex");
                    txtUnlockKey1.Focus();
                    return false;
                }
                if (txtUnlockKey2.Text.Contains("."))
                {
                    SM.Class.getSettings.Message_Warning("Invalid Unlock Key.", "School Belrerex");
                    txtUnlockKey2.Focus();
                    return false;
                }
                if (txtUnlockKey3.Text.Contains("."))
                {
                    SM.Class.getSettings.Message_Warning("Invalid Unlock Key.", "School Belrerex");
                    txtUnlockKey3.Focus();
                    return false;
                }
                if (txtUnlockKey4.Text.Contains("."))
                {
                    SM.Class.getSettings.Message_Warning("Invalid Unlock Key.", "School Belrerex");
                    txtUnlockKey4.Focus();
                    return false;
                }
                if (txtUnlockKey5.Text.Contains("."))
                {
                    SM.Class.getSettings.Message_Warning("Invalid Unlock Key.", "School Belrerex");
                    txtUnlockKey5.Focus();
                    return false;
                }
            }
            #endregion

            return true;
        }
        #endregion

        #region User Defined Events

        /// <summary>
        /// Maps Ctrl+V, Ctrl+C and Ctrl+X to the box's own Paste, Copy and Cut; the same handler is
        /// repeated for each of the ten key boxes.
        /// </summary>
        private void txtAppKey1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtAppKey1.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtAppKey1.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtAppKey1.Cut();
        }

        private void txtAppKey2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtAppKey2.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtAppKey2.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtAppKey2.Cut();
        }

        private void txtAppKey3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtAppKey3.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtAppKey3.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtAppKey3.Cut();
        }

        private void txtAppKey4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtAppKey4.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtAppKey4.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtAppKey4.Cut();
        }

        private void txtAppKey5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtAppKey5.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtAppKey5.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtAppKey5.Cut();
        }

        private void txtUnlockKey1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtUnlockKey1.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtUnlockKey1.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtUnlockKey1.Cut();
        }

        private void txtUnlockKey2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtUnlockKey2.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtUnlockKey2.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtUnlockKey2.Cut();
        }

        private void txtUnlockKey3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtUnlockKey3.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtUnlockKey3.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtUnlockKey3.Cut();
        }

        private void txtUnlockKey4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtUnlockKey4.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtUnlockKey4.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtUnlockKey4.Cut();
        }

        private void txtUnlockKey5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
                txtUnlockKey5.Paste();
            else if (e.Control && e.KeyCode == Keys.C)
                txtUnlockKey5.Copy();
            else if (e.Control && e.KeyCode == Keys.X)
                txtUnlockKey5.Cut();
        }

        /// <summary>
        /// txtAppKey1 allows 30 characters so that a whole dashed key can be pasted into it. The
        /// text is split on '-', the first group is kept and the rest fill boxes 2 to 5; setting
        /// Text raises this event again, but with no dash it stops there.
        /// </summary>
        private void txtAppKey1_TextChanged(object sender, EventArgs e)
        {
            string[] strKeys = txtAppKey1.Text.Split('-');
            int tc = strKeys.Length;

            txtAppKey1.Text = strKeys[0];
            if (tc > 1) txtAppKey2.Text = strKeys[1];
            if (tc > 2) txtAppKey3.Text = strKeys[2];
            if (tc > 3) txtAppKey4.Text = strKeys[3];
            if (tc > 4) txtAppKey5.Text = strKeys[4];
        }

        /// <summary>
        /// Same spreading for unlock keys; txtUnlockKey1 allows 35 characters, enough for five
        /// groups of six plus four dashes.
        /// </summary>
        private void txtUnlockKey1_TextChanged(object sender, EventArgs e)
        {
            string[] strKeys = txtUnlockKey1.Text.Split('-');
            int tc = strKeys.Length;

            txtUnlockKey1.Text = strKeys[0];
            if (tc > 1) txtUnlockKey2.Text = strKeys[1];
            if (tc > 2) txtUnlockKey3.Text = strKeys[2];
            if (tc > 3) txtUnlockKey4.Text = strKeys[3];
            if (tc > 4) txtUnlockKey5.Text = strKeys[4];
        }
        #endregion

        #region User Defined Function

        /// <summary>
        /// Reports the result of the last premium registry write; it is false before any write
        /// happens.
        /// </summary>
        public bool funLicenseOk()
        {
            if (isWriteSuccess)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Same steps as findingError, except that a match with the saved application key gets its
        /// own message and the unlock key goes through validateTrialUnlockKey.
        /// </summary>
        bool findingTrialError()
        {
            applicationKey = new StringBuilder();
            UnlockKey = new StringBuilder();
            keyToSave = new StringBuilder();

            for (int i = 1; i <= 5; i++)
            {
                TextBox txtApp = this.Controls.Find("txtAppKey" + i.ToString(), true)[0] as TextBox;
                TextBox txtUK = this.Controls.Find("txtUnlockKey" + i.ToString(), true)[0] as TextBox;

                if (i == 5)
                {
                    applicationKey.Append(txtApp.Text);
                    UnlockKey.Append(txtUK.Text);
                }
                else
                {
                    applicationKey.Append(txtApp.Text + "-");
                    UnlockKey.Append(txtUK.Text + "-");
                }

            }

            if (applicationKey.ToString() == app)
            {
                SM.Class.getSettings.Message_Warning("You have already used this trial license keys. \nPlease contact School Belrerex support for obtaining another trial license.", "School Belrerex");
                return true;
            }

            if (applicationKey.Length <= 0)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return true;
            }
            else if (!validateAppKey(applicationKey.ToString()))
            {
                return true;
            }
            else if (UnlockKey.Length <= 0)
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return true;
            }
            else if (!validateTrialUnlockKey(UnlockKey.ToString()))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Uses the same digital-root check as validateUnlockKey, but reads the machine code from
        /// the sixth character of each group, which needs groups of six.
        /// </summary>
        bool validateTrialUnlockKey(string u_key)
        {
            string systemKey = "";
            int i;
            string[] u_KeyArr;
            string strArray = "";
            string szAppKey;
            string lastOne;
            int total = 0;

            string iKey;
            string ruthKey;
            string iKey1;
            string ruthKey1;
            string fourKey;

            strArray = u_key.Replace("-", "");
            lastOne = strArray.Substring(0, strArray.Length - 1);

            for (i = 0; i < lastOne.Length; i++)
            {
                total += Convert.ToChar(lastOne.Substring(i, 1));
            }
            lastOne = total.ToString();

            while (lastOne.Length > 1)
            {
                total = 0;
                for (i = 0; i < lastOne.Length; i++)
                {
                    total += Convert.ToInt32(lastOne.Substring(i, 1));
                }
                lastOne = total.ToString();
            }

            lastOne = Convert.ToString((char)('0' + Convert.ToInt32(lastOne)));

            if (lastOne != u_key.Substring(u_key.Length - 1, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }

            u_KeyArr = u_key.Split('-');

            iKey = u_KeyArr[0].Substring(4, 1) + u_KeyArr[1].Substring(4, 1) + u_KeyArr[2].Substring(4, 1) + u_KeyArr[3].Substring(4, 1) + u_KeyArr[4].Substring(4, 1);
            ruthKey = u_KeyArr[4].Substring(3, 1) + u_KeyArr[3].Substring(3, 1) + u_KeyArr[2].Substring(3, 1) + u_KeyArr[1].Substring(3, 1) + u_KeyArr[0].Substring(3, 1);
            iKey1 = u_KeyArr[0].Substring(0, 1) + u_KeyArr[1].Substring(0, 1) + u_KeyArr[2].Substring(0, 1) + u_KeyArr[3].Substring(0, 1) + u_KeyArr[4].Substring(0, 1);
            ruthKey1 = u_KeyArr[0].Substring(2, 1) + u_KeyArr[1].Substring(2, 1) + u_KeyArr[2].Substring(2, 1) + u_KeyArr[3].Substring(2, 1) + u_KeyArr[4].Substring(2, 1);
            fourKey = u_KeyArr[4].Substring(1, 1) + u_KeyArr[3].Substring(1, 1) + u_KeyArr[2].Substring(1, 1) + u_KeyArr[1].Substring(1, 1) + u_KeyArr[0].Substring(1, 1);

            //Finally Check the 21st space(Construct macchiene key) 
            string f1key = u_KeyArr[3].Substring(5, 1);
            string f2key = u_KeyArr[2].Substring(5, 1);
            string f3key = u_KeyArr[1].Substring(5, 1);
            string f4key = u_KeyArr[0].Substring(5, 1);

            // Order is group 4, group 3, group 2, group 1, each at index 5, so the code runs
            // backwards across the key.
            systemKey = f1key + f2key + f3key + f4key;
            szAppKey = getMachineCode();

            if (systemKey != szAppKey)
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fails first if the TCP test fails, then builds only the application key; UnlockKey is
        /// left empty and keyToSave is reset ready for btnOk_Click.
        /// </summary>
        bool findingRentalError()
        {
            applicationKey = new StringBuilder();
            UnlockKey = new StringBuilder();
            keyToSave = new StringBuilder();

            if (!TcpSocketTest())
            {
                SM.Class.getSettings.Message_Warning("Internet Connection Required For Rental Licensing.", "School Belrerex");
                return true;
            }

            for (int i = 1; i <= 5; i++)
            {
                TextBox txtApp = this.Controls.Find("txtAppKey" + i.ToString(), true)[0] as TextBox;

                if (i == 5)
                {
                    applicationKey.Append(txtApp.Text);
                }
                else
                {
                    applicationKey.Append(txtApp.Text + "-");
                }

            }

            if (applicationKey.Length <= 0)
            {
                SM.Class.getSettings.Message_Warning(invalidAppKeyMessage, "School Belrerex");
                return true;
            }
            else if (!validateAppKey(applicationKey.ToString()))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Same layout and checks as validateTrialUnlockKey: a digital-root last character, and a
        /// machine code taken from index 5 of groups 4, 3, 2 and 1.
        /// </summary>
        bool validateRentalUnlockKey(string u_key)
        {
            string systemKey = "";
            int i;
            string[] u_KeyArr;
            string strArray = "";
            string szAppKey;
            string lastOne;
            int total = 0;

            string iKey;
            string ruthKey;
            string iKey1;
            string ruthKey1;
            string fourKey;

            strArray = u_key.Replace("-", "");
            lastOne = strArray.Substring(0, strArray.Length - 1);

            for (i = 0; i < lastOne.Length; i++)
            {
                total += Convert.ToChar(lastOne.Substring(i, 1));
            }
            lastOne = total.ToString();

            while (lastOne.Length > 1)
            {
                total = 0;
                for (i = 0; i < lastOne.Length; i++)
                {
                    total += Convert.ToInt32(lastOne.Substring(i, 1));
                }
                lastOne = total.ToString();
            }

            lastOne = Convert.ToString((char)('0' + Convert.ToInt32(lastOne)));

            if (lastOne != u_key.Substring(u_key.Length - 1, 1))
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }

            u_KeyArr = u_key.Split('-');

            iKey = u_KeyArr[0].Substring(4, 1) + u_KeyArr[1].Substring(4, 1) + u_KeyArr[2].Substring(4, 1) + u_KeyArr[3].Substring(4, 1) + u_KeyArr[4].Substring(4, 1);
            ruthKey = u_KeyArr[4].Substring(3, 1) + u_KeyArr[3].Substring(3, 1) + u_KeyArr[2].Substring(3, 1) + u_KeyArr[1].Substring(3, 1) + u_KeyArr[0].Substring(3, 1);
            iKey1 = u_KeyArr[0].Substring(0, 1) + u_KeyArr[1].Substring(0, 1) + u_KeyArr[2].Substring(0, 1) + u_KeyArr[3].Substring(0, 1) + u_KeyArr[4].Substring(0, 1);
            ruthKey1 = u_KeyArr[0].Substring(2, 1) + u_KeyArr[1].Substring(2, 1) + u_KeyArr[2].Substring(2, 1) + u_KeyArr[3].Substring(2, 1) + u_KeyArr[4].Substring(2, 1);
            fourKey = u_KeyArr[4].Substring(1, 1) + u_KeyArr[3].Substring(1, 1) + u_KeyArr[2].Substring(1, 1) + u_KeyArr[1].Substring(1, 1) + u_KeyArr[0].Substring(1, 1);

            //Finally Check the 21st space(Construct macchiene key) 
            string f1key = u_KeyArr[3].Substring(5, 1);
            string f2key = u_KeyArr[2].Substring(5, 1);
            string f3key = u_KeyArr[1].Substring(5, 1);
            string f4key = u_KeyArr[0].Substring(5, 1);

            systemKey = f1key + f2key + f3key + f4key;
            szAppKey = getMachineCode();

            if (systemKey != szAppKey)
            {
                SM.Class.getSettings.Message_Warning(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The rental type has no unlock key or machine code, so both panels are hidden while
        /// rdbRental is checked and shown otherwise.
        /// </summary>
        private void rdbRental_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbRental.Checked)
            {
                this.pnlUnlockKey.Visible = false;
                this.pnlMachineCode.Visible = false;
            }
            else
            {
                this.pnlUnlockKey.Visible = true;
                this.pnlMachineCode.Visible = true;
            }
        }

        private void lnkSchoolBelrerex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the default mail client through the shell, and any failure to start it is
                // ignored.
                System.Diagnostics.Process.Start("mailto:info@support.example");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Publishes the database choice through GlobalClass.GlobalValue, setting "NETWORKDB" when
        /// the box is checked and "LOCALDB" otherwise, by way of a fresh frmLogin's DB_Connection.
        /// </summary>
        private void chkConnectToNetwrk_CheckedChanged(object sender, EventArgs e)
        {
            frmLogin frmlg = new frmLogin();
            if (chkConnectToNetwrk.Checked)
            {
                frmlg.DB_Connection = "NETWORKDB";
                GlobalClass.GlobalValue = frmlg.DB_Connection;
            }
            else
            {
                frmlg.DB_Connection = "LOCALDB";
                GlobalClass.GlobalValue = frmlg.DB_Connection;
            }
        }

        /// <summary>
        /// Requires the network box to be checked, then asks for an Access database and keeps the
        /// folder containing it in txtNetworkPath.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (chkConnectToNetwrk.Checked)
            {
                OpenFileDialog opdlg = new OpenFileDialog();
                opdlg.Filter = "MS Access Files |*.mdb;*.accdb";
                if (opdlg.ShowDialog() == DialogResult.OK)
                {
                    string strnetworkSQL = "";
                    string filename = "";
                    string strnetwrkPath = "";
                    string strKeyDatabaseFile = opdlg.FileName;
                    string strKeyPath = Path.GetDirectoryName(strKeyDatabaseFile);
                    txtNetworkPath.Text = strKeyPath;
                    // The folder path is split on backslashes. "\\srv\share" gives four parts, so
                    // indices 2 and 3 give srv and share; "C:\dir\sub" gives three parts, so x is
                    // 1 and indices 1 and 2 are used.
                    string[] arr = strKeyPath.Split('\\');

                    if (arr.Length > 2)
                    {
                        int x = 0;
                        if (arr.Length == 3)
                            x = 1;


                        foreach (string s in arr)
                        {
                            strnetwrkPath = arr[(2 - x)].ToString();
                            filename = arr[(3 - x)].ToString();
                        }

                        strnetworkSQL = "//" + strnetwrkPath + "/" + filename;
                    }
                    else
                    {
                        strnetworkSQL = "//";
                    }
                }
            }
            else
            {
                SM.Class.getSettings.Message_Warning("Please Select Connect To Network.", "School Belrerex");
                return;
            }

            // Once the network box is checked, this step runs even if the dialog was cancelled,
            // and overwrites configure.txt in the setDBPath folder with whatever txtNetworkPath
            // holds.
            string strPath = "";
            if (strPath == "")
            {
                string strApp_Path = SM.Class.getSettings.setDBPath();
                strPath = strApp_Path + "\\configure.txt";
                StreamWriter sw = new StreamWriter(strPath);
                sw.Write(txtNetworkPath.Text);
                sw.Close();
            }
        }

        /// <summary>
        /// Needs a path and the network box checked. When funConnectToNetwrk succeeds, it stores
        /// the path, enables OK and loads the web service URL that the rental path needs.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (txtNetworkPath.Text != "")
            {
                if (chkConnectToNetwrk.Checked)
                {
                    SM.Class.DataManager dataManager = new SM.Class.DataManager();
                    if (Class.DataManager.funConnectToNetwrk(txtNetworkPath.Text))
                    {
                        SM.Class.getSettings.Message_Success_Info("Network Connected Successfully.", "School Belrerex");

                        SM.Class.ControlClass.s_getDBPath = txtNetworkPath.Text;

                        btnOk.Enabled = true;

                        #region getting web service for usage
                        SM.Class.clsGetData getddata = new SM.Class.clsGetData();

                        try
                        {
                            // If this query fails the exception is logged and s_sWebServiceURL
                            // keeps its previous value, so rental licensing may then stop with the
                            // missing-URL warning.
                            SM.Class.getSettings.s_sWebServiceURL = getddata.getInfo("SELECT WebServiceURL FROM Configuration WHERE 1=1 ");
                        }
                        catch (Exception ex)
                        {
                            SM.Class.cEntity.cwException(ex);
                        }
                        #endregion

                    }
                }
                else
                {
                    SM.Class.getSettings.Message_Warning("Please select network to connect.", "School Belrerex");
                }
            }
            else
            {
                SM.Class.getSettings.Message_Warning("Please select database path.", "School Belrerex");
            }
        }

        #endregion
    }

}
