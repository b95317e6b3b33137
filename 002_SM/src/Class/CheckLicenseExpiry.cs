/*
 * Decides whether the application may run under one of three license kinds, each held as a
 * shifted, reversed string in a registry value read through ModifyRegistry: a premium key, a trial
 * key and a rental key. Each check decrypts its value with DecryptKey and splits it on '@' into an
 * application key, an unlock key and a day/month/year date, which goes into regDate. It then
 * checks the application key's internal checksums. After that it checks either an unlock key tied
 * to a hardware-derived machine code, or, for rentals, the server's license record and an expiry
 * date with a grace period. The checks share regDate, expiryDate, chkExpiry and the rental status
 * flags, so licenseIsExpired, rentalLicenseIsExpired and funlicenseExpired only give meaningful
 * answers after the matching check has run on the same instance. Failures are shown to the user
 * through getSettings message boxes, and the checks return false.
 */
using System;
using System.Management;
using System.Net;
using System.Windows.Forms;
using SM.Forms;
using Volume;
using System.Data;

namespace SM.Class
{
    /// <summary>
    /// Holds the state of the license checks for one instance; create a fresh instance, or run the
    /// check again, before reading its dates and flags.
    /// </summary>
    class CheckLicenseExpiry
    {
        /// <summary>
        /// Reads the stored license values by name; each check treats an empty string from Read as
        /// no license of that kind.
        /// </summary>
        private ModifyRegistry ModReg = new ModifyRegistry();
        private ControlClass cont = new ControlClass();
        /// <summary>
        /// Registration date taken from the stored key, or for rentals from the server issue date;
        /// a date that fails to parse leaves the previous value, so a fresh instance keeps
        /// DateTime's default.
        /// </summary>
        public DateTime regDate = new DateTime();
        /// <summary>
        /// Rental expiry date, set only by chkRentalLicense and read by rentalLicenseIsExpired.
        /// </summary>
        public DateTime expiryDate = new DateTime();
        /// <summary>
        /// Set to true once a trial or rental value is found, and read by chkTrialLicense and
        /// funlicenseExpired; nothing in this class sets it back to false.
        /// </summary>
        private bool chkExpiry = false;
        string app;
        string ulk;
        String strRegister = "";
        String strTrialRegister = "";
        String strRentalRegister = "";
        /// <summary>
        /// Holds the base board serial number read by getMachineCode; when WMI returns several
        /// boards, the last one read wins.
        /// </summary>
        String MAC_Address;
        /// <summary>
        /// Holds the string array from the latest '@' split; the checks cast it back to string[]
        /// before indexing.
        /// </summary>
        Object chkKey = new Object();
        private string invalidAppKeyMessage = "Invalid Application Key.\nPlease contact School Belrerex support";
        private string invalidUnlockKeyMessage = "Invalid Unlock Key.\nPlease contact School Belrerex support";
        public string _premium = "";
        public string _trial = "";
        public string _rental = "";
        public string _licExpired = "";      
       
        string strLeftSerial;
        string strRightSerial;

        /// <summary>
        /// Raw numeric machine code, lq*99 + lp*88, kept from the last getMachineCode call.
        /// </summary>
        double MachineCode;
        string MachineCodeStr;

        /// <summary>
        /// Web service proxy for server-side rental license records; chkRentalLicense sets its Url
        /// from the decrypted configured address on every call, before using it.
        /// </summary>
        SM.ClientManagement.License objsevice = new ClientManagement.License();

        public string Premium
        {
            get { return _premium; }
            set { _premium = value; }
        }

        public string Trial
        {
            get { return _trial; }
            set { _trial = value; }
        }

        public string Rental
        {
            get { return _rental; }
            set { _rental = value; }
        }

        public string lic_Expired
        {
            get { return _licExpired; }
            set { _licExpired = value; }
        }

       /// <summary>
       /// Returns true only when the premium value exists, its application key passes
       /// validateAppKey, and its unlock key passes validateUnlockKey for this machine. An empty
       /// value, an empty application key or an empty unlock key all give false. The decrypted
       /// value must hold at least three '@'-separated parts, because indexes 1 and 2 are read
       /// without a check and a shorter value throws.
       /// </summary>
       public bool chkLicense()
        {           
            strRegister = ModReg.Read("SM2");
            if (strRegister != "")
            {
                strRegister = DecryptKey(strRegister);
                chkKey = strRegister.Split('@');
                app = ((string[])chkKey)[0].ToString();
                ulk = ((string[])chkKey)[1].ToString();

                string[] dates = null;
                // The date part is split on '/', then '-', then '.', keeping the first split that
                // gives three fields; if none does, dates has fewer than three elements and the
                // construction below throws and is logged.
                dates = ((string[])chkKey)[2].Split('/');
                if (dates.Length != 3)
                    dates = ((string[])chkKey)[2].Split('-');
                if (dates.Length != 3)
                    dates = ((string[])chkKey)[2].Split('.');

                try
                {
                    // Fields are read as day, month, year, so text in "dd/MM/yyyy" order maps
                    // dates[0] to the day and dates[2] to the year. A failure is only logged:
                    // regDate stays unchanged and the key checks still run.
                    regDate = Convert.ToDateTime(new DateTime(Convert.ToInt16(dates[2]), Convert.ToInt16(dates[1]), Convert.ToInt16(dates[0])));
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }

                if (app != "")
                {
                    if (!validateAppKey(app)) { return false; }
                    if (ulk != "")
                    {
                        if (!validateUnlockKey(ulk)) { return false; }
                        else return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Validates the trial value in the same way as chkLicense, but with the trial unlock-key
        /// layout and an added usage window; true means a valid, unexpired trial on this machine.
        /// Trial is set to its label before the registry read, so callers see it even when no trial
        /// value exists.
        /// </summary>
        public bool chkTrialLicense()
        {
            Trial = "TrialVersion";
            strTrialRegister = ModReg.Read("SM");
            if (strTrialRegister != "")
            {
                // Because chkExpiry is set before any validation, funlicenseExpired reports its
                // expired text for this instance even if the key later fails to validate.
                chkExpiry = true;
                strTrialRegister = DecryptKey(strTrialRegister);
                chkKey = strTrialRegister.Split('@');
                app = ((string[])chkKey)[0].ToString();
                ulk = ((string[])chkKey)[1].ToString();

                string[] dates = null;
                dates = ((string[])chkKey)[2].Split('/');
                if (dates.Length != 3)
                    dates = ((string[])chkKey)[2].Split('-');
                if (dates.Length != 3)
                    dates = ((string[])chkKey)[2].Split('.');

                try
                {
                    regDate = Convert.ToDateTime(new DateTime(Convert.ToInt16(dates[2]), Convert.ToInt16(dates[1]), Convert.ToInt16(dates[0])));
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }

                if (app != "")
                {
                    if (!validateAppKey(app)) { return false; }
                    if (ulk != "")
                    {
                        if (!validateTrialUnlockKey(ulk)) { return false; }
                        else
                        {                            
                            // chkExpiry was set to true above, so the window check always runs on
                            // this path.
                            if (chkExpiry)
                            {
                                // licenseIsExpired returns false once the window has passed, so
                                // the negated call is the expired case.
                                if (!licenseIsExpired())
                                {                                   
                                    getSettings.Message_Warning("Your trial version has expired. Please contact School Belrerex support for obtaining premium license for unlimited usage.",
                                        "School Belrerex");                                
                                    return false;
                                }
                            }
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public string DecryptKey(string str)
        {
            int chr;
            string encWord = "";
           
                foreach (char ch in str)
                {                    
                        chr = Convert.ToInt16(ch);                        
                        encWord = Convert.ToChar(chr - 6) + encWord;                                     
                }
            return encWord;
        }

        /// <summary>
        /// Checks the application key against checksums built from its own characters, with no
        /// machine or server data; every failure shows the invalid-application-key message and
        /// returns false. The key must split on '-' into at least five groups, because indexes 0 to
        /// 4 are read without a check and fewer groups throw; only the first five groups are used.
        /// </summary>
        private bool validateAppKey(String p_key)
        {

            int i;
            string encAppKey, revAppKey, strValidate, key;
            string strAppkeyValidate = "";
            string strValidateUlk = "";

            string[] keys = p_key.Split('-');
            String aryKey1, aryKey2, aryKey3, aryKey4, aryKey5;
            aryKey1 = keys[0];
            aryKey2 = keys[1];
            aryKey3 = keys[2];
            aryKey4 = keys[3];
            aryKey5 = keys[4];

            if (aryKey1.Trim() == "" || aryKey2.Trim() == "" || aryKey3.Trim() == "" ||
                aryKey4.Trim() == "" || aryKey5.Trim() == "")
            {
                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex"); return false;
            }
            // Every group must be exactly five characters long, which makes the joined key 25
            // characters and keeps every fixed Substring offset below in range.
            if (aryKey1.Length != 5 || aryKey2.Length != 5 || aryKey3.Length != 5 ||
                aryKey4.Length != 5 || aryKey5.Length != 5)
            {
                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex"); return false;
            }

            if (aryKey1.Substring(0, 1) != aryKey5.Substring(aryKey5.Length - 1, 1))
            {
                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex"); return false;
            }

            

            encAppKey = aryKey1 + aryKey2 + aryKey3 + aryKey4 + aryKey5;
            // revAppKey takes joined positions 0-2, 5-6, 8, 13-15 and 18, which is ten characters.
            revAppKey = encAppKey.Substring(0, 3) + encAppKey.Substring(5, 2) + encAppKey.Substring(8, 1) + encAppKey.Substring(13, 3) + encAppKey.Substring(18, 1);
            // strValidate takes joined positions 3-4, 7, 9-12, 16-17 and 19. Together with
            // revAppKey it covers positions 0 to 19 exactly once, and key below is the last group,
            // positions 20 to 24.
            strValidate = encAppKey.Substring(3, 2) + encAppKey.Substring(7, 1) + encAppKey.Substring(9, 4) + encAppKey.Substring(16, 2) + encAppKey.Substring(19, 1);
            key = encAppKey.Substring(encAppKey.Length - 5, 5);

            // These three checks tie the last group to the others: key[0] must equal joined
            // position 6, key[1] joined position 3, and key[4] joined position 0.
            if (key.Substring(0, 1) != revAppKey.Substring(4, 1))
            {

                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex"); return false;
            }
            if (key.Substring(1, 1) != strValidate.Substring(0, 1))
            {

                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex"); return false;
            }
            if (key.Substring(key.Length - 1, 1) != revAppKey.Substring(0, 1))
            {
                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex"); return false;
            }

            // Maps each strValidate character to the last digit of its code minus 48, so '7' gives
            // 7 and 'A' (65) gives 17, hence 7. A character below '0' gives a negative number, and
            // its last character is still a digit.
            for (i = 0; i < strValidate.Length; i++)
            {
                strAppkeyValidate += Convert.ToString(Convert.ToChar(strValidate.Substring(i, 1)) - 48).Substring(Convert.ToString(Convert.ToChar(strValidate.Substring(i, 1)) - 48).Length - 1, 1);
            }

            // Maps each revAppKey character to the last digit of its plain code, so 'A' (65) gives
            // 5 and '7' (55) gives 5; the two ten-digit strings must then match position by
            // position.
            for (i = 0; i < revAppKey.Length; i++)
            {
                strValidateUlk += Convert.ToString((int)Convert.ToChar(revAppKey.Substring(i, 1))).Substring(Convert.ToString((int)Convert.ToChar(revAppKey.Substring(i, 1))).Length - 1, 1);
            }

            if (strAppkeyValidate != strValidateUlk)
            {
                getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex");
                return false;
            }
            else
            {
                // Sums the ten digits from the strValidate mapping and compares the decimal sum
                // with the mapped digits of key positions 2 and 3. For instance, digits summing to
                // 45 need those two characters to map to 4 and 5. A sum below 10 gives one digit
                // to compare against two, so it always fails.
                int chr = 0;
                string chrStr = "";
                int chkkey = 0;
                for (i = 0; i < strValidate.Length; i++)
                {
                    chr = Convert.ToChar(strValidate.Substring(i, 1));
                    chrStr = Convert.ToString(Convert.ToChar(strValidate.Substring(i, 1)) - 48).Substring(Convert.ToString(Convert.ToChar(strValidate.Substring(i, 1)) - 48).Length - 1, 1);
                    chkkey += Convert.ToInt32(chrStr);
                }
                strAppkeyValidate = chkkey.ToString();
                key = key.Substring(2, 2);
                key = Convert.ToString(Convert.ToChar(key.Substring(0, 1)) - 48).Substring(Convert.ToString(Convert.ToChar(key.Substring(0, 1)) - 48).Length - 1, 1)
                    + Convert.ToString(Convert.ToChar(key.Substring(1, 1)) - 48).Substring(Convert.ToString(Convert.ToChar(key.Substring(1, 1)) - 48).Length - 1, 1);

                if (strAppkeyValidate != key)
                {
                    getSettings.Message_Error(invalidAppKeyMessage, "School Belrerex");
                    return false;
                }
                else
                    return true;

            }
        }

        /// <summary>
        /// Validates a trial unlock key in two steps: a check character at the end, then four
        /// characters that must equal this machine's code. The key1 to key5 lines read index 4 of
        /// five groups, and the machine-code line reads index 5 of the first four groups. A key
        /// with fewer groups, or shorter groups, throws instead of returning false.
        /// </summary>
        private bool validateTrialUnlockKey(string u_key)
        {
            string machineCode = "";
            int i;
            object key;
            string strkeySep = "";

            string strValidateUlk;
            string strValidateMachineCodeUlk;
            string key1, key2, key3, key4, key5;
            int valKey = 0;
            strkeySep = u_key.Replace("-", "");
            // The final character is the check character, so it is left out of the sum.
            strValidateUlk = strkeySep.Substring(0, strkeySep.Length - 1);

            // Adds the character codes with dashes removed, then repeats digit sums until one
            // digit remains. For example, a total of 1234 becomes 10, then 1, and the expected
            // last character is '1'; an empty body sums to 0 and expects '0'.
            for (i = 0; i < strValidateUlk.Length; i++)
            {
                valKey += Convert.ToChar(strValidateUlk.Substring(i, 1));
            }
            strValidateUlk = valKey.ToString();

            while (strValidateUlk.Length > 1)
            {
                valKey = 0;
                for (i = 0; i < strValidateUlk.Length; i++)
                {
                    valKey += Convert.ToInt32(strValidateUlk.Substring(i, 1));
                }
                strValidateUlk = valKey.ToString();
            }

            // Adding 48 turns the single digit into the character '0' to '9'.
            strValidateUlk = Convert.ToString((char)(48 + Convert.ToInt32(strValidateUlk)));

            if (strValidateUlk != u_key.Substring(u_key.Length - 1, 1))
            {
                getSettings.Message_Error(invalidUnlockKeyMessage, "School Belrerex"); return false;
            }

            key = u_key.Split('-');
            key1 = ((string[])key)[0].Substring(4, 1) + ((string[])key)[1].Substring(4, 1) + ((string[])key)[2].Substring(4, 1) + ((string[])key)[3].Substring(4, 1) + ((string[])key)[4].Substring(4, 1);
            key2 = ((string[])key)[4].Substring(3, 1) + ((string[])key)[3].Substring(3, 1) + ((string[])key)[2].Substring(3, 1) + ((string[])key)[1].Substring(3, 1) + ((string[])key)[0].Substring(3, 1);
            key3 = ((string[])key)[0].Substring(0, 1) + ((string[])key)[1].Substring(0, 1) + ((string[])key)[2].Substring(0, 1) + ((string[])key)[3].Substring(0, 1) + ((string[])key)[4].Substring(0, 1);
            key4 = ((string[])key)[0].Substring(2, 1) + ((string[])key)[1].Substring(2, 1) + ((string[])key)[2].Substring(2, 1) + ((string[])key)[3].Substring(2, 1) + ((string[])key)[4].Substring(2, 1);
            key5 = ((string[])key)[4].Substring(1, 1) + ((string[])key)[3].Substring(1, 1) + ((string[])key)[2].Substring(1, 1) + ((string[])key)[1].Substring(1, 1) + ((string[])key)[0].Substring(1, 1);
            // The trial layout reads the machine code from the sixth character of groups 3, 2, 1
            // and 0, in that order.
            strValidateMachineCodeUlk = ((string[])key)[3].Substring(5, 1) + ((string[])key)[2].Substring(5, 1) + ((string[])key)[1].Substring(5, 1) + ((string[])key)[0].Substring(5, 1);

            // getMachineCode queries the hardware on every call, so this comparison follows the
            // current board serial, or the drive C volume serial when that query fails.
            machineCode = getMachineCode();

            if (strValidateMachineCodeUlk != machineCode)
            {
                getSettings.Message_Error(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Uses the same check-character step as validateTrialUnlockKey, but reads the four
        /// machine-code characters from other positions, so trial and premium unlock keys for the
        /// same machine differ. The key needs five groups of at least five characters, because
        /// index 4 of each group is read.
        /// </summary>
        private bool validateUnlockKey(string u_key)
        {
            string machineCode = "";
            int i;
            object key;
            string strkeySep = "";

            string strValidateUlk;
            string strValidateMachineCodeUlk;
            string key1, key2, key3, key4, key5;
            int valKey = 0;
            strkeySep = u_key.Replace("-", "");
            strValidateUlk = strkeySep.Substring(0, strkeySep.Length - 1);

            for (i = 0; i < strValidateUlk.Length; i++)
            {
                valKey += Convert.ToChar(strValidateUlk.Substring(i, 1));
            }
            strValidateUlk = valKey.ToString();

            while (strValidateUlk.Length > 1)
            {
                valKey = 0;
                for (i = 0; i < strValidateUlk.Length; i++)
                {
                    valKey += Convert.ToInt32(strValidateUlk.Substring(i, 1));
                }
                strValidateUlk = valKey.ToString();
            }

            strValidateUlk = Convert.ToString((char)(48 + Convert.ToInt32(strValidateUlk)));

            if (strValidateUlk != u_key.Substring(u_key.Length - 1, 1))
            {
                getSettings.Message_Error(invalidUnlockKeyMessage, "School Belrerex"); return false;  
            }

            key = u_key.Split('-');
            key1 = ((string[])key)[0].Substring(4, 1) + ((string[])key)[1].Substring(4, 1) + ((string[])key)[2].Substring(4, 1) + ((string[])key)[3].Substring(4, 1) + ((string[])key)[4].Substring(4, 1);
            key2 = ((string[])key)[4].Substring(3, 1) + ((string[])key)[3].Substring(3, 1) + ((string[])key)[2].Substring(3, 1) + ((string[])key)[1].Substring(3, 1) + ((string[])key)[0].Substring(3, 1);
            key3 = ((string[])key)[0].Substring(0, 1) + ((string[])key)[1].Substring(0, 1) + ((string[])key)[2].Substring(0, 1) + ((string[])key)[3].Substring(0, 1) + ((string[])key)[4].Substring(0, 1);
            key4 = ((string[])key)[0].Substring(2, 1) + ((string[])key)[1].Substring(2, 1) + ((string[])key)[2].Substring(2, 1) + ((string[])key)[3].Substring(2, 1) + ((string[])key)[4].Substring(2, 1);
            key5 = ((string[])key)[4].Substring(1, 1) + ((string[])key)[3].Substring(1, 1) + ((string[])key)[2].Substring(1, 1) + ((string[])key)[1].Substring(1, 1) + ((string[])key)[0].Substring(1, 1);
            // Premium layout: group 2 character 3, group 1 character 2, group 0 character 1 and
            // group 3 character 4, compared as one four-character string.
            strValidateMachineCodeUlk = ((string[])key)[2].Substring(3, 1) + ((string[])key)[1].Substring(2, 1) + ((string[])key)[0].Substring(1, 1) + ((string[])key)[3].Substring(4, 1);

            machineCode  = getMachineCode();

            if (strValidateMachineCodeUlk != machineCode)
            {
                 getSettings.Message_Error(invalidUnlockKeyMessage, "School Belrerex");
                 return false;              
            }
            else return true;
        }

        /// <summary>
        /// Derives a four-character code from the base board serial read through WMI. The
        /// unlock-key validators and the rental server check compare against it, so any change to
        /// the arithmetic here changes the code they expect. If the query or the serial read
        /// throws, for example on a null SerialNumber, it returns the last four characters of drive
        /// C's volume serial instead, which needs that serial to be at least four characters long.
        /// </summary>
        private string getMachineCode()
        {
            try
            {
                ManagementObjectSearcher oMOS = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
                foreach (ManagementObject oR in oMOS.Get())
                {
                    MAC_Address = oR["SerialNumber"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                string strMachineCode = "";
                GetVol oVol;
                oVol = new GetVol();
                strMachineCode = oVol.GetVolumeSerial("C");
                strMachineCode = strMachineCode.Substring(strMachineCode.Length - 4, 4);
                return strMachineCode;
                
            }
            long lq;
            long lp;
            lp = 0;
            lq = 0;
            // Left and Right take up to six characters each, so the two pieces overlap for serials
            // shorter than twelve characters and are identical for serials of six or fewer.
            strLeftSerial = Microsoft.VisualBasic.Strings.Left(MAC_Address, 6);
            strRightSerial = Microsoft.VisualBasic.Strings.Right(MAC_Address, 6);

            int i;
            string strChar;
            char strLastChar;
            int j;
            string strChar2;
            char strLastChar2;
            int TCode;
            double r;
            
            // Mid is 1-based and the loop stops before Length, so it adds the codes of every
            // character except the last in each piece; each Mid result holds one character, so the
            // inner foreach runs once.
            for (i = 1; i < strLeftSerial.Length; i++)
            {
                strChar = Microsoft.VisualBasic.Strings.Mid(strLeftSerial, i, 1);
                foreach (char strLastChar_loopVariable in strChar)
                {
                    strLastChar = strLastChar_loopVariable;
                    lp += Convert.ToInt32(strLastChar);
                }
            }
            for (j = 1; j < strRightSerial.Length; j++)
            {
                strChar2 = Microsoft.VisualBasic.Strings.Mid(strRightSerial, j, 1);
                foreach (char strLastChar2_loopVariable in strChar2)
                {
                    strLastChar2 = strLastChar2_loopVariable;
                    lq += Convert.ToInt32(strLastChar2);
                }
            }

            // Worked example: for serial "ABCDEFGH", the left piece "ABCDEF" sums A to E as 335
            // and the right piece "CDEFGH" sums C to G as 345. MachineCode is then 345*99 + 335*88
            // = 63635, formatted as "63635"; the 00000 format pads smaller values to five digits.
            MachineCode = lq * 99 + lp * 88;
            MachineCodeStr = Microsoft.VisualBasic.Strings.Format(MachineCode, "00000");

            TCode = Convert.ToInt32(lp + lq);
            
            
            // Math.DivRem returns the quotient into r and puts the remainder into lq. r is zero
            // only when lp+lq is 0 or 1, which keeps the last four digits; every larger sum keeps
            // the first four, so the example gives "6363".
            r = Math.DivRem(TCode, 2, out lq);
            if (r == 0)
            {
                MachineCodeStr = Microsoft.VisualBasic.Strings.Mid(MachineCodeStr, MachineCodeStr.Length - 4 + 1, 4);
            }
            else
            {
                MachineCodeStr = Microsoft.VisualBasic.Strings.Mid(MachineCodeStr, 1, 4);
            }
            return MachineCodeStr;
        }

        /// <summary>
        /// Reads the premium value's date separately from chkLicense and leaves regDate untouched;
        /// returns DateTime's default when the value is missing or its date does not parse. Like
        /// the checks, it needs at least three '@' parts.
        /// </summary>
        public DateTime getIssueDate()
        {
            string strReg = "";
            DateTime issueDate = new DateTime(); issueDate = default(DateTime);

            Object key = new Object();
            strReg = ModReg.Read("SM2");

            if (strReg != "")
            {
                strReg = DecryptKey(strReg);
                key = strReg.Split('@');
                
                string[] dates = null;
                dates = ((string[])key)[2].Split('/');
                if (dates.Length != 3)
                    dates = ((string[])key)[2].Split('-');
                if (dates.Length != 3)
                    dates = ((string[])key)[2].Split('.');
                try
                {
                    issueDate = Convert.ToDateTime(new DateTime(Convert.ToInt16(dates[2]), Convert.ToInt16(dates[1]), Convert.ToInt16(dates[0])));
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }
            }

            return issueDate;
           
        }

        /// <summary>
        /// Returns "licenseIsExpired", passed through a license object's License_Expired property,
        /// whenever a trial or rental value was found on this instance, and an empty string
        /// otherwise. It checks no dates, so its answer depends only on whether chkTrialLicense or
        /// chkRentalLicense ran first.
        /// </summary>
        public String funlicenseExpired()
        {
            if (chkExpiry)
            {
                lic_Expired = "";                
                license objLic = new license();
                lic_Expired = "licenseIsExpired";
                objLic.License_Expired = lic_Expired;
                return objLic.License_Expired;
            }
            else return "";
        }

        /// <summary>
        /// True means the trial may still run and false means it may not. It uses regDate from
        /// chkTrialLicense, so it must run after that. With registration on day D, days D to D+6
        /// return true, day D+7 returns false, and a clock set before D also returns false; no
        /// stored trial value gives true.
        /// </summary>
        public bool licenseIsExpired()
        {
            DateTime checkDate = DateTime.Now.Date;
            int licPeriod = 6;
            DateTime lastDate = (regDate).AddDays(Convert.ToInt16(licPeriod));
            strTrialRegister = ModReg.Read("SM");
            if (strTrialRegister == "")
            {
                return true;
            }
            else
            {
                if (lastDate < checkDate || regDate > checkDate)
                {
                    return false;
                }
                else return true;
            }
            
        }

        /// <summary>
        /// Validates the rental value against the server record and locally cached dates; true
        /// means the application key is valid and the rental has not passed its grace period.
        /// iImportRowInserted is only passed on to the student-limit check.
        /// </summary>
        public bool chkRentalLicense(int iImportRowInserted=0)
        {
            // Enables TLS 1.0, 1.1 and 1.2 for the web service call below; this changes the
            // process-wide ServicePointManager setting.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // Must run first because it opens the database and loads s_sWebServiceURL, which is
            // checked next.
            startConnection();
            Rental = "RentalVersion";
            strRentalRegister = ModReg.Read("SM3");
            
            if (strRentalRegister != "")
            {
                if (string.IsNullOrEmpty(getSettings.s_sWebServiceURL))
                {
                    getSettings.Message_Warning("Web Service URL Missing", "School Belrerex");                    
                    return false;
                }
                string sUrl = getSettings.s_sWebServiceURL;
                PasswordEncrypt objEncrypt = new PasswordEncrypt();
                // The configured URL is stored encrypted and is decrypted before being assigned to
                // the proxy.
                objsevice.Url = objEncrypt.decryptTwoLayer(sUrl);
                
                chkExpiry = true;
                strRentalRegister = DecryptKey(strRentalRegister);
                chkKey = strRentalRegister.Split('@');

                string[] key = (string[])chkKey;                
                app = key[0].ToString();
                ulk = key[1].ToString();
                string strDBIssueDate = "";
                string strDBExpiryDate = "";

                string strDBMachineCode = "";
                int iIsClient = 0;

                // Used as the title of the rental warnings here and in rentalLicenseIsExpired.
                getSettings.s_AppKey = "School Belrerex (" + app + ")";

                try
                {
                    // Both server flags are cleared before the call, so an earlier run cannot
                    // leave them set.
                    getSettings.s_bConnectivityIssue = false;
                    getSettings.s_bAppKeyNotValidateOnServer = false;
                    System.Data.DataTable dtDates = objsevice.getLicenseDetails(app);
                    if (dtDates.Rows.Count > 0)
                    {
                        strDBIssueDate = dtDates.Rows[0]["IssueDate"].ToString();
                        strDBExpiryDate = dtDates.Rows[0]["ExpiryDate"].ToString();

                        iIsClient = Convert.ToInt16(dtDates.Rows[0]["IsClient"]);
                        getSettings.s_iStudCntServer = Convert.ToInt32(dtDates.Rows[0]["StudentCount"]);

                        strDBMachineCode = dtDates.Rows[0]["MachineCode"].ToString();
                        string sMachineCode = getMachineCode();

                        // The machine is compared only against a returned server row; with no row,
                        // this comparison is skipped.
                        if (sMachineCode != strDBMachineCode)
                        {
                            getSettings.Message_Warning("This application key is already being used on another machine." + System.Environment.NewLine + System.Environment.NewLine +
                                "Note: Please contact School belrerex support at +10005550100 for obtaining Application key." + Environment.NewLine +
                                "Send an email to info@support.example with your contact information." + Environment.NewLine +
                                "Please mention your name, name of the school, location, contact no and best time to contact you.", getSettings.s_AppKey);
                            return false;
                        }
                    }
                    else
                    {
                        // No row means the server does not know the key; the check carries on with
                        // the registry and cached values.
                        getSettings.s_bAppKeyNotValidateOnServer = true;
                    }
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                    // An exception, such as a failed network call, sets the offline flag, which
                    // skips the network-type check and changes the expiry warning text.
                    getSettings.s_bConnectivityIssue = true;
                }

                // iIsClient stays 0 unless a server row was read, so when the server returned no
                // row this requires networkClient to be 0.
                if (GlobalClass.networkClient != iIsClient && !getSettings.s_bConnectivityIssue)
                {
                    getSettings.Message_Warning("Network Type Is Incorrect", getSettings.s_AppKey);                   
                    return false;
                }

                // Falls back to the registry's third part when the server gave no issue date; that
                // part must then exist, or indexing throws.
                if (string.IsNullOrEmpty(strDBIssueDate))
                    strDBIssueDate = key[2].ToString();

                string[] dates = strDBIssueDate.Split('/');
                if (dates.Length != 3)
                    dates = strDBIssueDate.Split('-');
                if (dates.Length != 3)
                    dates = strDBIssueDate.Split('.');

                try
                {
                    regDate = Convert.ToDateTime(new DateTime(Convert.ToInt16(dates[2]), Convert.ToInt16(dates[1]), Convert.ToInt16(dates[0])));
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }


                clsGetData objData = new clsGetData();
                PasswordEncrypt objPass = new PasswordEncrypt();
                // With no server expiry, the expiry and student count come from the LIC value in
                // Configuration, decrypted and split on '#' as date#count. A value without '#'
                // leaves the expiry empty, and a count that does not parse sets the server student
                // count to 0.
                if (string.IsNullOrEmpty(strDBExpiryDate))
                {
                    string strExpiryDate = objData.getInfo("SELECT LIC FROM Configuration");
                    if (!string.IsNullOrEmpty(strExpiryDate))
                    {
                        strExpiryDate = objPass.decrypt(strExpiryDate);
                        string[] expDetails = strExpiryDate.Split('#');
                        if (expDetails.Length > 1)
                        {
                            strDBExpiryDate = expDetails[0];
                            int studCnt = 0;
                            if (int.TryParse(expDetails[1].ToString(), out studCnt)) { }
                            getSettings.s_iStudCntServer = studCnt;
                        }
                    }
                }
                else
                {
                    // After a server reply, LIC is rewritten with today's date, not the server's
                    // expiry, plus the server student count. When offline later, that date is read
                    // back as the expiry, so rentalLicenseIsExpired's 15-day grace counts from the
                    // last successful check.
                    DataSync objData1 = new DataSync();
                    string strLicValue = objPass.encrypt(DateTime.Now.Date.ToString("dd/MM/yyyy") + "#" + getSettings.s_iStudCntServer.ToString());
                    objData1.Myquery("UPDATE Configuration SET LIC='" + (strLicValue ?? "").Replace("'", "''") + "' WHERE 1=1 ");
                }

                // The student-limit check runs before any date or key validation and ends the
                // check with false on its own.
                if (getSettings.IsRentalStudentLimitCross(iImportRowInserted))
                    return false;

                // If the expiry text does not parse, expiryDate keeps its earlier value, which is
                // DateTime's default on a fresh instance.
                dates = strDBExpiryDate.Split('/');
                if (dates.Length != 3)
                    dates = strDBExpiryDate.Split('-');
                if (dates.Length != 3)
                    dates = strDBExpiryDate.Split('.');

                try
                {
                    expiryDate = Convert.ToDateTime(new DateTime(Convert.ToInt16(dates[2]), Convert.ToInt16(dates[1]), Convert.ToInt16(dates[0])));
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }


                // The result here depends on the application key and the rental dates; an empty
                // application key returns false.
                if (app != "")
                {
                    if (!validateAppKey(app)) { return false; }
                    if (!rentalLicenseIsExpired()) { return false; }
                    else return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same checks and positions as validateTrialUnlockKey: a check character at the
        /// end, then the sixth character of groups 3, 2, 1 and 0 compared with this machine's code,
        /// with the same group-length needs.
        /// </summary>
        private bool validateRentalUnlockKey(string u_key)
        {
            string machineCode = "";
            int i;
            object key;
            string strkeySep = "";

            string strValidateUlk;
            string strValidateMachineCodeUlk;
            string key1, key2, key3, key4, key5;
            int valKey = 0;
            strkeySep = u_key.Replace("-", "");
            strValidateUlk = strkeySep.Substring(0, strkeySep.Length - 1);

            for (i = 0; i < strValidateUlk.Length; i++)
            {
                valKey += Convert.ToChar(strValidateUlk.Substring(i, 1));
            }
            strValidateUlk = valKey.ToString();

            while (strValidateUlk.Length > 1)
            {
                valKey = 0;
                for (i = 0; i < strValidateUlk.Length; i++)
                {
                    valKey += Convert.ToInt32(strValidateUlk.Substring(i, 1));
                }
                strValidateUlk = valKey.ToString();
            }

            strValidateUlk = Convert.ToString((char)(48 + Convert.ToInt32(strValidateUlk)));

            if (strValidateUlk != u_key.Substring(u_key.Length - 1, 1))
            {
                getSettings.Message_Error(invalidUnlockKeyMessage, "School Belrerex"); return false;
            }

            key = u_key.Split('-');
            key1 = ((string[])key)[0].Substring(4, 1) + ((string[])key)[1].Substring(4, 1) + ((string[])key)[2].Substring(4, 1) + ((string[])key)[3].Substring(4, 1) + ((string[])key)[4].Substring(4, 1);
            key2 = ((string[])key)[4].Substring(3, 1) + ((string[])key)[3].Substring(3, 1) + ((string[])key)[2].Substring(3, 1) + ((string[])key)[1].Substring(3, 1) + ((string[])key)[0].Substring(3, 1);
            key3 = ((string[])key)[0].Substring(0, 1) + ((string[])key)[1].Substring(0, 1) + ((string[])key)[2].Substring(0, 1) + ((string[])key)[3].Substring(0, 1) + ((string[])key)[4].Substring(0, 1);
            key4 = ((string[])key)[0].Substring(2, 1) + ((string[])key)[1].Substring(2, 1) + ((string[])key)[2].Substring(2, 1) + ((string[])key)[3].Substring(2, 1) + ((string[])key)[4].Substring(2, 1);
            key5 = ((string[])key)[4].Substring(1, 1) + ((string[])key)[3].Substring(1, 1) + ((string[])key)[2].Substring(1, 1) + ((string[])key)[1].Substring(1, 1) + ((string[])key)[0].Substring(1, 1);
            strValidateMachineCodeUlk = ((string[])key)[3].Substring(5, 1) + ((string[])key)[2].Substring(5, 1) + ((string[])key)[1].Substring(5, 1) + ((string[])key)[0].Substring(5, 1);

            machineCode = getMachineCode();

            if (strValidateMachineCodeUlk != machineCode)
            {
                getSettings.Message_Error(invalidUnlockKeyMessage, "School Belrerex");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Returns false only when the rental may no longer run, and sets at most one status flag.
        /// It reads expiryDate and regDate from chkRentalLicense, so it must run after that. With
        /// expiry on day E: E+16 or later, or a clock before the issue date, is expired; E+1 to
        /// E+15 is in grace; E-14 to E is before expiry; E-15 or earlier sets no flag.
        /// </summary>
        public bool rentalLicenseIsExpired()
        {
            // The flags are cleared first, so each call reflects only the current dates.
            ExpiredWithGracePeriod = false;
            BeforeExpired = false;
            RentalLicenseExpired = false;
            DateTime checkDate = DateTime.Now.Date;
            int licPeriod = 15;
            
            // A default expiryDate, from a failed parse or no expiry text at all, is replaced with
            // a fixed date before the windows are built.
            if(DateTime.MinValue.Date== expiryDate.Date)
            {
                expiryDate = new DateTime(2017,11,01);
            }
            DateTime gracePeriod = (expiryDate).AddDays(Convert.ToInt16(licPeriod));
            DateTime beforeExp = (expiryDate).AddDays(-Convert.ToInt16(licPeriod));

            strRentalRegister = ModReg.Read("SM3");
            // No stored rental value returns true without setting any flag.
            if (strRentalRegister == "")
            {
                return true;
            }
            else
            {
                if (gracePeriod < checkDate || regDate > checkDate)
                {
                    RentalLicenseExpired = true;
                    // The offline flag from chkRentalLicense picks a message asking the user to
                    // connect instead of one asking them to renew.
                    if(getSettings.s_bConnectivityIssue)
                        getSettings.Message_Warning("Your grace period is expired. Please connect to internet to validate your rental license.",getSettings.s_AppKey);
                    else
                        getSettings.Message_Warning("Your rental version has expired. Please contact School Belrerex support for obtaining premium license for unlimited usage or renew rental license.", getSettings.s_AppKey);
                    return false;
                }
                else if (expiryDate < checkDate)
                {
                    ExpiredWithGracePeriod = true;
                    return true; ;
                }
                else if (beforeExp < checkDate && beforeExp < expiryDate)
                {
                    BeforeExpired = true;
                    return true;
                }
                else
                    return true;
            }

        }

        /// <summary>
        /// Status flags set by rentalLicenseIsExpired for callers to read after it returns; they
        /// keep their values until the next call clears them.
        /// </summary>
        public bool ExpiredWithGracePeriod = false;
        public bool BeforeExpired = false;
        public bool RentalLicenseExpired = false;

        /// <summary>
        /// Opens the database for the current mode: the network path when networkClient equals
        /// GlobalClass.Network, the local path otherwise. It then loads the web service URL from
        /// Configuration. If the connection fails it returns early, and s_sWebServiceURL keeps
        /// whatever it held before; a failed query is only logged.
        /// </summary>
        private void startConnection()
        {
            string sPath = "";
            clsGetData objGetData = new clsGetData();
            sPath = getSettings.setDBPath();


            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                ControlClass.s_getDBPath = objGetData.funGetNetworkPath();
                if (!DataManager.funConnectToNetwrk(ControlClass.s_getDBPath)) return;
            }
            else
            {
                ControlClass.s_getDBPath = sPath;
                if (!DataManager.funAppDBConnection()) return;
            }

            try
            {
                getSettings.s_sWebServiceURL = objGetData.getInfo("SELECT WebServiceURL FROM Configuration WHERE 1=1 ");
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
            }

        }
    }
}
