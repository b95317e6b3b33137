/*
 * Builds and sends SMS messages either as an HTTP request to a bulk-SMS gateway or through a GSM
 * modem on a serial port, and records sent messages in SmsLog. GetConfiguration loads the gateway
 * URL template and credentials, or the COM port, for the current smsmode. getContacts or
 * getParentsContacts then fill the shared field strMobileNos from StudentReg or TrainerDetails.
 * The sendsms-style methods fill the template's placeholders to produce a URL, which SendSMSBulk
 * requests. Because smsString, strMobileNos and ds are instance fields overwritten on each call,
 * configuration must be loaded before placeholders are replaced, and strMobileNos must be read
 * before the next lookup.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;

namespace SM.Class
{
    class CreateSMS
    {
        /// <summary>
        /// Stays null until GetConfiguration runs in "GSM" mode and finds a configuration row;
        /// sendGsmSms opens it, sends through it, and closes it.
        /// </summary>
        SMSCOMMS oSMSCom = null;
        PasswordEncrypt decrypt = new PasswordEncrypt();
        clsGetData GetData = new clsGetData();
        private string smsString;
        private string strUserid;
        private string strPassword;
        private string strSender;
        /// <summary>
        /// Starts as "0", but every contact lookup resets it to "" before appending, so callers
        /// should read it only after a lookup.
        /// </summary>
        private string strMobileNos = "0";
        int port;
        int baudRate;
        DataSet ds = new DataSet();
        /// <summary>
        /// Column names that callers add before getContacts; they become the select list, and their
        /// order decides which row column each position reads.
        /// </summary>
        public ArrayList alSendTo = new ArrayList();
        /// <summary>
        /// Chooses the branch in GetConfiguration ("ServerString" or "GSM") and the SmsMode value
        /// written by Insert_SMSDetails.
        /// </summary>
        public string smsmode
        {
            get
            { return _smsMode; }
            set
            {
                _smsMode = value;
            }
        }
        string _smsMode = "";

        string studMobNo;
        public CreateSMS()
        {
            // getSmsMode sets the mode to "ServerString", so the GSM branch is used only if a
            // caller assigns smsmode afterwards.
            getSmsMode();
        }

        #region For Sms Messages
        public string sendsms(string strStudID, string strMessage, ref int count, bool IsStaff = false)
        {
            // Percent-encodes the message before it goes into the URL, so characters such as & or
            // ? are not read as query separators.
            strMessage = getTextEscapedRestrictedChar(strMessage);
            GetConfiguration();
            getContacts(strStudID, IsStaff);
            // Each placeholder in the template is replaced literally; a placeholder the template
            // lacks is left out, and extra occurrences are all replaced.
            smsString = smsString.Replace("[userid]", strUserid);
            // The stored password is decrypted only here; sendTestsms expects it already in plain
            // form.
            smsString = smsString.Replace("[password]", decrypt.decrypt(strPassword));
            smsString = smsString.Replace("[senderid]", strSender);
            smsString = smsString.Replace("[mobile]", strMobileNos);
            // Adds one per call that found any number, not one per recipient, so a caller can
            // total several calls through the ref parameter.
            if (strMobileNos != "") { count = count + 1; }

            smsString = smsString.Replace("[message]", strMessage);
            // Returns an empty string when no number was found, so callers can skip sending
            // without parsing the URL.
            if (string.IsNullOrEmpty(strMobileNos)) smsString = "";
            return smsString;
        }
        #endregion


        /// <summary>
        /// Takes only the first row. In server mode it uses the SMSServerSetting row marked
        /// IsDefault and falls back to the Configuration data when there is none. In GSM mode a
        /// ComPort of 3 gives the port name "COM3".
        /// </summary>
        private void GetConfiguration()
        {
            if (smsmode == "ServerString")
            {
                ds = GetData.getInfo("SELECT * from SMSServerSetting WHERE IsDefault=true", "SMSServerSetting");
                if (ds.Tables[0].Rows.Count == 0)
                    ds = GetData.GetDataAsOut("Configuration");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    smsString = ds.Tables[0].Rows[0]["SmsString"].ToString();
                    strUserid = ds.Tables[0].Rows[0]["SmsUserID"].ToString();
                    strPassword = ds.Tables[0].Rows[0]["SmsPassword"].ToString();
                    strSender = ds.Tables[0].Rows[0]["SmsSender"].ToString();
                }
            }
            else if (smsmode == "GSM")
            {
                ds = GetData.GetDataAsOut("Configuration");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    port = Convert.ToInt32(ds.Tables[0].Rows[0]["ComPort"].ToString());
                    baudRate = Convert.ToInt32(ds.Tables[0].Rows[0]["BaudRate"].ToString());
                    oSMSCom = new SMSCOMMS("COM" + port);
                }
            }
        }
        #region For Sms Messages
        /// <summary>
        /// Same as sendsms, but the numbers are the fathers' and mothers' mobiles. An empty number
        /// list is not blanked here; sendAutoSMS checks strMobileNos itself.
        /// </summary>
        public string sendsmsToParents(string strStudID, string strMessage, ref int count)
        {
            strMessage = getTextEscapedRestrictedChar(strMessage);
            GetConfiguration();
            getParentsContacts(strStudID);
            smsString = smsString.Replace("[userid]", strUserid);
            smsString = smsString.Replace("[password]", decrypt.decrypt(strPassword));
            smsString = smsString.Replace("[senderid]", strSender);
            smsString = smsString.Replace("[mobile]", strMobileNos);
            if (strMobileNos != "") { count = count + 1; }

            smsString = smsString.Replace("[message]", strMessage);
            return smsString;
        }
        #endregion
        #region Auto SMS
        /// <summary>
        /// Sends an automatic SMS (after a payment or an admission) to the student's parents through the
        /// gateway and writes it in SmsLog; returns the gateway's answer, or "" when no parent number is known.
        /// </summary>
        public string sendAutoSMS(string strStudID, string strMessage, string sSmsType)
        {
            int count = 0;
            string sURL = sendsmsToParents(strStudID, strMessage, ref count);
            // Runs after sendsmsToParents has refreshed strMobileNos; a list holding only commas
            // counts as no number.
            if (string.IsNullOrEmpty(strMobileNos.Replace(",", "")))
                return "";
            string sResult = SendSMSBulk(sURL);
            // Logging is skipped when SendSMSBulk caught a failure and returned "ERROR", and also
            // when the gateway's own reply begins with that text.
            if (!sResult.StartsWith("ERROR"))
                Insert_SMSDetails(new string[] { strStudID + "&" + strMobileNos + "&" + strMessage.Replace("&", "and") }, smsmode, sSmsType);
            return sResult;
        }
        #endregion
        #region getContacts
        /// <summary>
        /// Builds one select from alSendTo. For example, {"Mob","FMob"} with ids "3,7" queries
        /// "select Mob,FMob from StudentReg where StudID IN (?,?)". Every non-empty cell is
        /// stripped to digits and added, so "+91 98-76" becomes "919876". The result is a
        /// comma-separated list.
        /// </summary>
        public string getContacts(string sids, bool IsStaff = false)
        {
            strMobileNos = "";
            string sToSend = "";
            foreach (string ssendTo in alSendTo)
                sToSend += ssendTo + ",";

            if (IsStaff)
                ds = getInfoByIds("select " + sToSend.TrimEnd(',') + " from TrainerDetails where TrainerId IN ", sids, "TrainerDetails");
            else
                ds = getInfoByIds("select " + sToSend.TrimEnd(',') + " from StudentReg where StudID IN ", sids, "StudentReg");

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    for (int i = 0; i < alSendTo.Count; i++)
                    {
                        // Column i of the result matches alSendTo[i], because the select list was
                        // built in that same order.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[j][i].ToString()))
                        {
                            string strMobileNo = ds.Tables[0].Rows[j][i].ToString();
                            strMobileNo = System.Text.RegularExpressions.Regex.Replace(strMobileNo, @"[^\d]", "");

                            strMobileNos = strMobileNos + strMobileNo + ",";
                        }
                    }
                }
                strMobileNos = strMobileNos.TrimEnd(',');
            }




            return strMobileNos;
        }
        #endregion

        /// <summary>
        /// Fills tbl from sQuery, which ends with "IN ", with one parameter for each id of the
        /// comma-separated list sids.
        /// </summary>
        private DataSet getInfoByIds(string sQuery, string sids, string tbl)
        {
            // Every id must parse as Int32, or Convert.ToInt32 throws; "3,7" becomes the values 3
            // and 7 and the placeholder list "?,?".
            object[] aIds = Array.ConvertAll(sids.Split(','), sId => (object)Convert.ToInt32(sId));
            return GetData.getInfo(sQuery + "(" + string.Join(",", Array.ConvertAll(aIds, id => "?")) + ")", tbl, aIds);
        }

        #region Handle Parents Contacts
        void getParentsContacts(string sids)
        {
            strMobileNos = "";
            ds = getInfoByIds("select FMob,MMob from StudentReg where StudID IN ", sids, "StudentReg");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    // Keeps a row if either parent column has text. Both numbers are always
                    // appended, so an empty one can leave adjacent commas, and TrimEnd removes
                    // only the trailing ones.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[j][0].ToString()) | !string.IsNullOrEmpty(ds.Tables[0].Rows[j][1].ToString()))
                    {
                        string strMob = ds.Tables[0].Rows[j][0].ToString();
                        string strMobileNo = System.Text.RegularExpressions.Regex.Replace(ds.Tables[0].Rows[j][0].ToString(), @"[^\d]", "") + "," + System.Text.RegularExpressions.Regex.Replace(ds.Tables[0].Rows[j][1].ToString(), @"[^\d]", "");
                        strMobileNos = strMobileNos + strMobileNo + ",";
                    }
                }
                strMobileNos = strMobileNos.TrimEnd(',');
            }
        }
        #endregion

        #region Sending messages to bulk sms URL
        /// <summary>
        /// Sends the filled URL as a request and returns the response body as text. Any exception
        /// is logged through cEntity.cwException and turned into "ERROR"; in test mode the
        /// exception message is appended so the caller can show it.
        /// </summary>
        public string SendSMSBulk(string sURL, bool IsTest = false)
        {
            string stResult = "";
            try
            {
                System.Net.WebRequest req = System.Net.WebRequest.Create(sURL);
                System.IO.Stream resp = req.GetResponse().GetResponseStream();
                StreamReader sr = new StreamReader(resp); 
                stResult = sr.ReadToEnd();
                sr.Close();
               
            }
            catch (Exception ex)
            {
                ex.ToString();
                cEntity.cwException(ex);
                stResult = "ERROR";
                if (IsTest)
                    stResult += " : " + ex.Message;
            }
            return stResult;
        }
        #endregion

        #region GSM modem

        /// <summary>
        /// Returns false if the modem port cannot be opened or if any send throws. Each number
        /// receives the whole message in turn, and msg is reset from fullMsg per number because the
        /// splitting loop consumes it.
        /// </summary>
        public bool sendGsmSms(string msg, string studID, bool IsStaff = false)
        {
            bool isSend = true;

            GetConfiguration();
            bool retry;
            do
            {
                retry = false;
                try
                {
                    oSMSCom.Open();
                }
                catch (Exception)
                {
                    isSend = false;
                    return isSend;
                }
            } while (retry);

            try
            {
                studMobNo = Convert.ToString(getContacts(studID, IsStaff).TrimEnd(','));
                string[] strings = studMobNo.Split(',');
                string fullMsg = msg;

                for (int i = 0; i < strings.Length; i++)
                {
                    msg = fullMsg;
                    if (strings[i] != "")
                    {
                        // Messages up to 160 characters go out in one part. Longer ones are cut
                        // into 150-character parts to leave room for the " [n/T]" suffix.
                        if (msg.Length > 160)
                        {
                            decimal smsCount = (Convert.ToDecimal(msg.Length) / 150);
                            int invcount = 1;
                            // T is the ceiling of length/150. A 400-character text gives 2.67, so
                            // T is 3: two 150-character parts marked [1/3] and [2/3], then the
                            // last 100 characters with " [3/3]" appended.
                            int TotCount = Convert.ToInt32(Math.Ceiling(smsCount));
                            while (msg.Length > 0)
                            {
                                int charcount = msg.Length;
                                string PrText = "";

                                if (msg.Length > 150)
                                {
                                    PrText = msg.Substring(0, 150) + " [" + invcount + "/" + TotCount + "]";

                                    oSMSCom.SendSMS(strings[i], PrText);
                                    // Waits ten seconds between full parts and three seconds after
                                    // a final or single part before the next send.
                                    System.Threading.Thread.Sleep(10000);
                                    msg = msg.Substring(150);
                                    invcount++;
                                }
                                else
                                {
                                    // PrText is still empty here, so this yields just the " [n/T]"
                                    // suffix for the last part.
                                    PrText = PrText + " [" + invcount + "/" + TotCount + "]";
                                    msg = msg + PrText;
                                    oSMSCom.SendSMS(strings[i], msg);
                                    System.Threading.Thread.Sleep(3000);
                                    msg = "";
                                }
                            }
                        }
                        else
                        {
                            oSMSCom.SendSMS(strings[i], msg);
                            System.Threading.Thread.Sleep(3000);
                        }
                    }
                }
                oSMSCom.Close();
            }
            catch (Exception ex)
            {
                // Closes the port on failure too, so a later call can reopen it.
                oSMSCom.Close();
                cEntity.cwException(ex);
                isSend = false;
            }

            return isSend;
        }

        string Error = "";
        /// <summary>
        /// Always sets and returns "ServerString"; no configuration is read.
        /// </summary>
        public string getSmsMode()
        {
            smsmode = "ServerString";
            return smsmode;
        }

        /// <summary>
        /// First asks WMI for POTS modems and treats StatusInfo "3" as connected. If none is found,
        /// it probes every serial port. Error is an instance field, so the text from the last
        /// matching modem or last probed port wins, and with neither present the previous value is
        /// returned.
        /// </summary>
        public string Detect()
        {
            int count = 0;
            // Retrieves the WMI objects associated with the phone line
            System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");
            System.Management.ManagementObjectCollection col = mos.Get();

            // Checks the status to see if it's in use
            foreach (System.Management.ManagementObject mo in col)
            {
                if (mo["StatusInfo"].ToString() == "3")
                {
                    count++;
                    Error = "Phone connected on " + mo["AttachedTo"].ToString();
                }
            }

            // Checks the count of the device array to see if any were found.... if not.... checks COM ports
            if (col.Count == 0 || count == 0)
            {
                // Gets the names of the COM ports
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    // Opens a new COM port connection
                    System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort(s, 460800, System.IO.Ports.Parity.Odd, 8, System.IO.Ports.StopBits.One);
                    try
                    {
                        // Sets the read timeout
                        sp.ReadTimeout = 2000;
                        sp.Open();
                        // A ReadLine timeout after 2000 ms is taken to mean a device is attached
                        // to the port. Any other failure, such as a port that will not open,
                        // reports no phone.
                        string atResponse = sp.ReadLine();
                    }
                    catch (TimeoutException)
                    {
                        Error = "Phone connected on " + s;
                    }
                    catch (Exception ex)
                    {
                        Error = "Phone not connected";
                        cEntity.cwException(ex);
                    }
                    finally
                    {
                        // Closes each probed port whether or not the probe succeeded, so every
                        // port is released before the next is tried.
                        sp.Close();
                    }
                }
            }

            return Error;
        }
        #endregion

        #region Send SMS to clients for testing purpose
        /// <summary>
        /// Builds a URL from caller-supplied settings instead of stored configuration, using
        /// Contact as given without a contact lookup. Only the message is escaped, and the password
        /// is used as passed.
        /// </summary>
        public string sendTestsms(string sSMSString, string sUserId, string sPassword, string sSender, string strMessage, string Contact)
        {
            smsString = sSMSString;
            smsString = smsString.Replace("[userid]", sUserId);
            smsString = smsString.Replace("[password]", sPassword);
            smsString = smsString.Replace("[senderid]", sSender);
            smsString = smsString.Replace("[mobile]", Contact);
            smsString = smsString.Replace("[message]", getTextEscapedRestrictedChar(strMessage));
            if (strMobileNos != "") { }
            return smsString;
        }
        #endregion

        /// <summary>
        /// Each entry is "StudID&amp;numbers&amp;text". Empty entries are skipped without using up
        /// an id. Ids start from the value clsID.MaxID returns for SmsLog and go up by one per
        /// saved row. isDone is never set to false here.
        /// </summary>
        public bool Insert_SMSDetails(string[] strMsg, string sSmsMode, string sSmsType, bool IsStaff = false)
        {
            bool isDone = true;
            DataSync ds = new DataSync();
            clsID iID=new clsID();

            // Declared outside the loop: it stays "GSM" unless the mode matches "SERVERSTRING"
            // case-insensitively. Once it becomes "BULK", it stays so for later entries.
            string smssendmode = "GSM";
            long smsID = iID.MaxID("SmsLog", "SmsID");
            object[] Collist = new object[8];
            object[] _SmsValues = new object[8];

            Collist[0] = "SmsID";
            Collist[1] = "StudID";
            Collist[2] = "ContactNo";
            Collist[3] = "Sms";
            Collist[4] = "SmsDateTime";
            Collist[5] = "SmsType";
            Collist[6] = "SmsMode";
            Collist[7] = "RecipientType";

            for (int i = 0; i < strMsg.Length; i++)
            {
                string[] strsms = null;
                if (!string.IsNullOrEmpty(strMsg[i]))
                {
                    strsms = Convert.ToString(strMsg[i]).Split('&');
                }
                else
                {
                    continue;
                }
                _SmsValues[0] = smsID;
                _SmsValues[1] = strsms[0].ToString();
                // Trims trailing commas so a number list logged from a lookup does not end in a
                // separator.
                _SmsValues[2] = strsms[1].ToString().Trim().TrimEnd(',');
                _SmsValues[3] = strsms[2].ToString().Trim();
                if (sSmsMode.ToUpper() == "GSM")
                {
                }
                else if (sSmsMode.ToUpper() == "SERVERSTRING")
                {
                    smssendmode = "BULK";
                }
                _SmsValues[4] = DateTime.Now;
                _SmsValues[5] = sSmsType;
                _SmsValues[6] = smssendmode;
                // RecipientType is stored as 1 for staff and 0 for students or parents.
                if (IsStaff)
                    _SmsValues[7] = 1;
                else
                    _SmsValues[7] = 0;

                ds.SaveData("SmsLog", Collist, _SmsValues, 7);
                smsID = smsID + 1;
            }
            return isDone;
        }

        /// <summary>
        /// Counts raw string length only; "Hello" gives "[5] Characters Out Of 600".
        /// </summary>
        public static string smsCharCount(string sMsg)
        {
            int charcount = 0;
            charcount = sMsg.Length;
            return "[" + Convert.ToString(charcount) + "] Characters Out Of " + Convert.ToString(600);
        }

        public string getTextEscapedRestrictedChar(string sMsg)
        {
          
            string strRestricted = sMsg;

            // "%" is encoded first; if it came later, the % signs produced by the other
            // replacements would be encoded a second time. For example, "A&B?" becomes "A%26B%3F".
            // Spaces are left as they are.
            strRestricted = strRestricted.Replace("%", "%25");
            strRestricted = strRestricted.Replace("?", "%3F")
                .Replace("\"", "%22")
                .Replace("<", "%3C")
                .Replace(">", "%3E")
                .Replace("&", "%26")
                .Replace("+", "%2B");
            strRestricted = strRestricted.Replace("#", "%23")
                .Replace("*", "%2A")
                .Replace("!", "%21")
                .Replace(",", "%2C");
            strRestricted = strRestricted.Replace("'", "%27")
                .Replace("\\", "%5C")
                .Replace("=", "%3D");
            sMsg = strRestricted;
            return sMsg;
        }


    }
}
