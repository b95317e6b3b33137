/*
 * Runs as a BackgroundWorker job that either mails a templated message to a list of recipients or
 * pulls attendance punches from fingerprint machines into in-memory tables. worker_DoWork branches
 * on worktype: "email" fills placeholders for each recipient and sums the outcomes into
 * sEmailMessage. Any other value loads the selected FingerPrintMachine rows and reads each machine
 * through the SB100PC native library when the row has a non-zero password, or through the
 * zkemkeeper COM object otherwise. Both readers keep only punches whose enroll number is a key of
 * regnofromSoftware and whose date equals dtpDtTime, drop repeats within five minutes, and record
 * the rest in hsGetLastAtt, hsStaffTime and studidfromDevice for the caller to read afterwards.
 * The caller sets worktype, fngrPrntID, regnofromSoftware, dtpDtTime and iAttendanceFor, or the
 * email fields, before the worker runs; worker_RunWorkerCompleted then raises
 * AttendanceFromDevCompleted for "device" jobs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

namespace SM.Class
{
    /// <summary>
    /// Holds both the job inputs and the read results as public instance fields, so one instance
    /// serves one run at a time; sEmailMessage and sVryData are static and shared by every
    /// instance.
    /// </summary>
    public class cEsslMachine
    {
        #region for BackgroundWorker and all dlls

        #region Dll import for SB100PC.dll (The import for the SB100PC dlls)

        /// <summary>
        /// SB100PC entry points: the port is opened with a machine number, baud rate, port flag,
        /// address, network port and password, and is closed through CloseCommPort; worker_DoWork
        /// passes flag 0 to EnableDevice before reading and CloseDevice passes 1 after.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SB100PC.dll")]
        private static extern bool OpenCommPort(int dwMachineNumber, int dwBaudrate, int dwCommPort, string dwIPAddress, int dwPort, int dwPassWord, int AFlag);
        [System.Runtime.InteropServices.DllImport("SB100PC.dll")]
        private static extern void CloseCommPort();
        [System.Runtime.InteropServices.DllImport("SB100PC.dll")]
        private static extern bool EnableDevice(int dwMachineNumber, int bFlag);

        #endregion region

        #region Dll import for SB100PC.dll (log data)

        /// <summary>
        /// ReadAllGLogData loads the machine's log. worker_DoWork then calls GetAllGLogData
        /// repeatedly, taking one record per call from its ref arguments, until it returns false.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SB100PC.dll")]
        private static extern bool ReadAllGLogData(int dwMachineNumber);
        [System.Runtime.InteropServices.DllImport("SB100PC.dll")]
        private static extern bool GetAllGLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber,
            ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour,
            ref int dwMinute);

        #endregion region
        #region DLL Import for fkattend (The import for the fkattend dlls)
        [System.Runtime.InteropServices.DllImport("FKAttend.dll")]
        private static extern void FK_DisConnect(int nHandleIndex);


        [System.Runtime.InteropServices.DllImport("FKAttend.dll")]
        private static extern int FK_ConnectNet(int nMachineNo, string strIpAddress, int nNetPort, int nTimeOut, int nProtocolType, int nNetPassword, int nLicense);

        [System.Runtime.InteropServices.DllImport("FKAttend.dll")]
        private static extern int FK_ConnectUSB(int nMachineNo, int nLicense);

        [System.Runtime.InteropServices.DllImport("FKAttend.dll")]
        private static extern int FK_GetGeneralLogData(int nHandleIndex, ref int pnEnrollNumber, ref int pnVerifyMode, ref int pnInOutMode, ref DateTime pnDateTime);

        [System.Runtime.InteropServices.DllImport("FKAttend.dll")]
        private static extern int FK_EnableDevice(int nHandleIndex, byte nEnableFlag);

        [System.Runtime.InteropServices.DllImport("FKAttend.dll")]
        private static extern int FK_LoadGeneralLogData(int nHandleIndex, int nReadMark);
        #endregion
        #endregion
        /// <summary>
        /// Runs the machine lookup query; worker_DoWork reads only Tables[0] of the DataSet it
        /// returns.
        /// </summary>
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// sendEmail result codes as handled below: 1 counts as sent, 2 as unsent, and any other
        /// value stops the whole mailing.
        /// </summary>
        SendEmails clsemails = new SendEmails();
        DataSet ds = new DataSet();
        /// <summary>
        /// Set only by worker_RunWorkerCompleted, and only for worktype "device"; nothing here
        /// resets it, so a reused instance keeps true from an earlier run.
        /// </summary>
        public bool AttendanceFromDevCompleted = false;
        /// <summary>
        /// Static, so the last mailing summary is visible to every instance; cleared at the start
        /// of each worker_DoWork run.
        /// </summary>
        public static string sEmailMessage = "";
        /// <summary>
        /// Static trace of each zkemkeeper record written as enroll{day-month} followed by a comma;
        /// worker_DoWork appends without clearing, so it grows across runs and instances.
        /// </summary>
        public static string sVryData = "";
        /// <summary>
        /// Recipient table: column 0 is the address and column 1 the name substituted for the
        /// [Student Name] and [Name] placeholders.
        /// </summary>
        public string[,] aIds = null;
        /// <summary>
        /// "email" selects mailing; any other value selects the device read.
        /// </summary>
        public string worktype = "";
        public string sSubject = "";
        public string sMessage = "";
        public string sInstituteName = "";
        public string strmessage = "";
        public System.Collections.ArrayList studidfromSoftware = new System.Collections.ArrayList();
        /// <summary>
        /// Maps a device enroll number (string key) to a student ID; a punch is kept only when its
        /// enroll number is a key here, in both student and staff mode.
        /// </summary>
        public System.Collections.Hashtable regnofromSoftware = new System.Collections.Hashtable();
        /// <summary>
        /// Distinct enroll numbers seen on the devices for dtpDtTime; worker_DoWork does not clear
        /// it, so entries from earlier runs stay.
        /// </summary>
        public System.Collections.ArrayList studidfromDevice = new System.Collections.ArrayList();
        /// <summary>
        /// worktype "email" sends the message to all recipients in aIds,
        /// otherwise the punches of the selected fingerprint machines are read for dtpDtTime.
        /// </summary>
        public void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            cEntity.cwWriteToFile("ESSL Machine Steps 1 :  ");
            sEmailMessage = "";
            if (worktype == "email")
            {
                int rvalue = 0;
                // An empty subject ends the job before any mail is sent and leaves sEmailMessage
                // empty.
                if (string.IsNullOrEmpty(sSubject))
                    return;
                int iSentMails = 0; int iUnSentMails = 0; int iTotRecipt = 0;
                for (int i = 0; i <= aIds.GetUpperBound(0); i++)
                {
                    // The template is rebuilt from sMessage for every recipient, so one
                    // recipient's substitutions never carry into the next message.
                    strmessage = sMessage.Trim();
                    strmessage = strmessage.Replace("[School]", sInstituteName);
                    strmessage = strmessage.Replace("[Student Name]", aIds[i, 1]);
                    strmessage = strmessage.Replace("[Name]", aIds[i, 1]);
                    // Example: with three recipients returning 1, 2 and 0, the loop stops at the
                    // third and reports Total 3, Sent 1, Unsent 1; the recipient that stopped it
                    // counts only in the total.
                    rvalue = clsemails.sendEmail(aIds[i, 0].ToString(), strmessage, sSubject.Trim(), "", false);
                    iTotRecipt++;
                    if (rvalue == 1)
                        iSentMails++;
                    else if (rvalue == 2)
                        iUnSentMails++;
                    else
                        break;
                }
                sEmailMessage = "Total Recipents " + iTotRecipt + " , Sent Emails " + iSentMails + ", Unsent Emails " + iUnSentMails;
            }
            else
            {
                // portServer keeps its value from the previous machine row whenever a row's
                // ConnectType is 1, so a first such row uses 5005.
                int flag = 1, infoTypeServer = 0, portServer = 5005, portPassword = 789;
                List<string> machineIds = new List<string>();
                // Only entries of fngrPrntID that parse as integers reach the SQL IN list; for
                // example "3, 7,x" yields in(3,7).
                foreach (string id in fngrPrntID.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int machineId;
                    if (int.TryParse(id.Trim(), out machineId))
                        machineIds.Add(machineId.ToString());
                }
                ds = GetData.getInfo("select * from FingerPrintMachine where MachineID in(" + string.Join(",", machineIds) + ")", "FingerPrintMachine");
                // The result tables are reset once per run, before any machine is read, so punches
                // from all selected machines accumulate together.
                hsStudTime.Clear(); hsGetLastAtt.Clear(); hsStaffTime.Clear();
                cEntity.cwWriteToFile("ESSL Machine Steps 2 : FingerPrintMachine " + ds.Tables[0].Rows.Count);
                // No matching machine ends the run with the emptied result tables.
                if (ds.Tables[0].Rows.Count < 1)
                    return;
                
                for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                {
                    // Columns are read by position, 1 being the address, 2 the port and 3 the
                    // password, while ConnectType is read by name.
                    string infoIpAddressServer = ds.Tables[0].Rows[k][1].ToString();
                    int iMachineNumber = 1; flag = 1;

                    infoTypeServer = 38400;
                    if (Convert.ToInt32(ds.Tables[0].Rows[k]["ConnectType"]) != 1)
                        portServer = Convert.ToInt32(ds.Tables[0].Rows[k][2]);
                    portPassword = Convert.ToInt32(ds.Tables[0].Rows[k][3]);
                    cEntity.cwWriteToFile("ESSL Machine Steps 3 : PSW");

                    // A non-zero password selects the SB100PC reader; zero selects the zkemkeeper
                    // reader.
                    if (portPassword != 0)
                    {
                        cEntity.cwWriteToFile("ESSL Machine Steps 3.1 :  Inside PSW");

                        //For USB
                        bool bIsConnectedSB = false;
                       

                        try
                        {

                            // Opens machine 1 at baud 38400 with port flag 1; an exception is
                            // logged and leaves bIsConnectedSB false, so this machine is skipped.
                            bIsConnectedSB = OpenCommPort(iMachineNumber, infoTypeServer, flag, infoIpAddressServer, portServer, portPassword, 1);

                        }
                        catch (Exception ex)
                        {
                            cEntity.cwException(ex);
                        }
                        if (bIsConnectedSB)
                        {
                            
                            // If disabling fails, nothing is read, but CloseDevice is still called
                            // below.
                            bool Res = EnableDevice(1, 0);
                            if (Res)
                            {
                                rdResult = ReadAllGLogData(1);
                                if (rdResult)
                                {
                                    int indx = 0;
                                    string info = "MNO\tTMNO\tEnNO\tEnMNO\tVMode\t\tDateTime\n";
                                    int dwTMachineNumber = 0; int dwEnrollNumber = 0; int dwEMachineNumber = 0; int dwVerifyMode = 0;
                                    int dwYear = 0; int dwMonth = 0; int dwDay = 0; int dwHour = 0; int dwMinute = 0;
                                    // Each pass fetches one record; a false return ends the loop,
                                    // and each continue below jumps straight to the next fetch.
                                    while (rdResult)
                                    {
                                        rdResult = GetAllGLogData(1, ref dwTMachineNumber, ref dwEnrollNumber,       ref dwEMachineNumber, ref dwVerifyMode, ref dwYear, ref dwMonth, ref dwDay,
                                            ref dwHour, ref dwMinute);
                                        indx++;
                                        if (rdResult)
                                        {
                                            // Seconds are always 0 because the SB100PC record
                                            // carries only down to the minute, so two punches in
                                            // the same minute are 0 apart.
                                            DateTime date = new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, 0);
                                            info = "1\t" + dwTMachineNumber.ToString() + "\t" + dwEnrollNumber.ToString() + "\t" +
                                                dwEMachineNumber.ToString() + "\t" + dwVerifyMode.ToString() + "\t\t" + (new DateTime(dwYear, dwMonth, dwDay,
                                                dwHour, dwMinute, 0)).ToString("yyyy-MM-dd hh-mm tt") + "\n";
                                            DateTime dtEntryTime = Convert.ToDateTime(date);
                                            // Hashtable.Contains tests keys, so this matches on
                                            // the enroll number; only punches on dtpDtTime's
                                            // calendar day pass.
                                            if (regnofromSoftware.Contains(dwEnrollNumber.ToString()) && date.Date == dtpDtTime.Date)
                                            {
                                                if (regnofromSoftware.ContainsKey(dwEnrollNumber.ToString()))
                                                    studID = regnofromSoftware[dwEnrollNumber.ToString()].ToString();

                                                // Student mode: hsGetLastAtt is keyed by student ID;
                                                // its value starts as the first punch's DateTime and
                                                // becomes a "#"-joined string once a second punch is
                                                // kept.
                                                if (iAttendanceFor == 1)
                                                {
                                                    DateTime currentPunch = date;
                                                    DateTime prevPunch = new DateTime();
                                                    if (!studidfromDevice.Contains(dwEnrollNumber.ToString()))
                                                        studidfromDevice.Add(dwEnrollNumber.ToString());


                                                    if (hsGetLastAtt.Contains(studID))
                                                    {
                                                        #region strIsIn

                                                        // The previous punch is the last "#" segment parsed
                                                        // back with Convert.ToDateTime, which relies on
                                                        // DateTime.ToString and Convert.ToDateTime agreeing
                                                        // in the current culture.
                                                        string strIsIn = Convert.ToString(hsGetLastAtt[studID]);
                                                        if (strIsIn.Contains("#"))
                                                        {
                                                            foreach (string x in strIsIn.Split('#'))
                                                            {
                                                                prevPunch = Convert.ToDateTime(x);
                                                            }
                                                        }
                                                        else
                                                            prevPunch = (DateTime)hsGetLastAtt[studID];
                                                        #endregion

                                                        #region timeThreshold
                                                        // Compares the Hours and Minutes components:
                                                        // previous 09:00 and current 09:03 gives 0 h 3 m and
                                                        // is dropped, while 09:07 is appended. A punch
                                                        // within the hour before the stored one has negative
                                                        // Minutes and is dropped too.
                                                        TimeSpan timeThreshold = currentPunch.Subtract(prevPunch);
                                                        if (timeThreshold.Hours == 0 && timeThreshold.Minutes<5)
                                                            continue;
                                                        // object + string concatenates, so a stored DateTime
                                                        // turns into text here, for example "09:00#09:07" in
                                                        // the culture's date format, and later punches
                                                        // extend it.
                                                        hsGetLastAtt[studID] += "#" + date.ToString();
                                                        #endregion
                                                    }
                                                    else
                                                    {
                                                        hsGetLastAtt.Add(studID, date);
                                                    }
                                                }
                                                else if (iAttendanceFor == 2)
                                                {
                                                    if (!studidfromDevice.Contains(dwEnrollNumber.ToString()))
                                                        studidfromDevice.Add(dwEnrollNumber.ToString());
                                                    DateTime currentPunch = date;
                                                    
                                                    if (hsGetLastAtt.Contains(dwEnrollNumber.ToString()))
                                                    {
                                                        DateTime prevPunch = (DateTime)hsGetLastAtt[dwEnrollNumber.ToString()];
                                                        TimeSpan timeThreshold = currentPunch.Subtract(prevPunch);
                                                        if (timeThreshold.Hours == 0 && timeThreshold.Minutes<5)
                                                            continue;
                                                        hsGetLastAtt[dwEnrollNumber.ToString()] = date;
                                                    }
                                                    else
                                                    {
                                                        hsGetLastAtt.Add(dwEnrollNumber.ToString(), date);
                                                    }


                                                    // hsStaffTime keeps every accepted punch with the
                                                    // same first-DateTime-then-string pattern; 08:55
                                                    // then 17:30 becomes "08:55#17:30" as formatted
                                                    // text.
                                                    if (hsStaffTime.Contains(dwEnrollNumber.ToString()))
                                                    {
                                                        hsStaffTime[dwEnrollNumber.ToString()] += "#" + date.ToString();
                                                    }
                                                    else
                                                    {
                                                        hsStaffTime.Add(dwEnrollNumber.ToString(), date);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // This is reached whether or not the read succeeded. The port is
                            // closed only if re-enabling succeeds.
                            CloseDevice(1);
                        }
                    }
                    else
                    {
                        int errorCode = 0;
                        try
                        {
                            cEntity.cwWriteToFile("ESSL Machine Steps 4 : Before Connect IP " + infoIpAddressServer + " IPORT " + portServer);
                            // Connects by address and port; an exception is logged and the connect
                            // is tried once more.
                            bIsConnected = axCZKEM1.Connect_Net(infoIpAddressServer, portServer);

                            cEntity.cwWriteToFile("ESSL Machine Steps 5 : After Connect Status " + bIsConnected);


                        }
                        catch (Exception ex)
                        {
                            cEntity.cwException(ex);
                            try
                            {
                                cEntity.cwWriteToFile("ESSL Machine Steps 6 : Exception Before Connect IP " + infoIpAddressServer + " IPORT " + portServer);
                                bIsConnected = axCZKEM1.Connect_Net(infoIpAddressServer, portServer);

                                cEntity.cwWriteToFile("ESSL Machine Steps 7 : Exception After Connect Status " + bIsConnected);
                            }
                            catch (Exception exx)
                            {
                                cEntity.cwException(exx);
                            }
                        }
                        // On failure the SDK's last error code is logged and this machine is
                        // skipped.
                        if (bIsConnected)
                        {
                            iMachineNumber = 1;
                            // Registers for device events on machine 1 before the log is read.
                            axCZKEM1.RegEvent(iMachineNumber, 65535);
                            cEntity.cwWriteToFile("ESSL Machine Steps 8 : RegEvent " + bIsConnected);
                            //-----------------------------------
                            int idwErrorCode = 0;

                            string sdwEnrollNumber = "";
                            int idwVerifyMode = 0;
                            int idwInOutMode = 0;
                            int idwYear = 0;
                            int idwMonth = 0;
                            int idwDay = 0;
                            int idwHour = 0;
                            int idwMinute = 0;
                            int idwSecond = 0;
                            int idwWorkcode = 0;
                            int iMC = 0;

                            // The device is disabled for the read and is re-enabled and
                            // disconnected after it, whether or not the log read succeeded.
                            axCZKEM1.EnableDevice(iMachineNumber, false);
                            cEntity.cwWriteToFile("ESSL Machine Steps 9 : Enable Device ");
                            if (axCZKEM1.ReadGeneralLogData(iMachineNumber))
                            {
                                cEntity.cwWriteToFile("ESSL Machine Steps 10 : ReadGeneralLogData");
                                // Each call returns one record with the enroll number as a string;
                                // the loop ends when the call returns false or an empty enroll
                                // number arrives.
                                while (axCZKEM1.SSR_GetGeneralLogData(iMachineNumber, out sdwEnrollNumber, out idwVerifyMode,
                                            out idwInOutMode, out idwYear, out idwMonth, out idwDay, out idwHour, out idwMinute, out idwSecond, ref idwWorkcode))
                                {
                                    iMC++;

                                    if (string.IsNullOrEmpty(sdwEnrollNumber))
                                        break; //break the loop if has no record
                                    sVryData += sdwEnrollNumber + "{" + idwDay + "-" + idwMonth + "}" + ",";
                                    DateTime datRec;
                                    // A zero year becomes DateTime.MinValue, which fails the date
                                    // filter unless dtpDtTime falls on that same day.
                                    if (idwYear != 0)
                                        datRec = new DateTime(idwYear, idwMonth, idwDay, idwHour, idwMinute, idwSecond);
                                    else
                                        datRec = DateTime.MinValue;
                                    if (!string.IsNullOrEmpty(sdwEnrollNumber))
                                    {
                                        // Same key and date filter as the SB100PC path, but
                                        // seconds are kept here, and studID is looked up only in
                                        // student mode.
                                        if (regnofromSoftware.Contains(sdwEnrollNumber) && datRec.Date == dtpDtTime.Date)
                                        {
                                            if (iAttendanceFor == 1)
                                            {
                                                if (regnofromSoftware.ContainsKey(sdwEnrollNumber))
                                                    studID = regnofromSoftware[sdwEnrollNumber].ToString();

                                                DateTime currentPunch = datRec;
                                                DateTime prevPunch = new DateTime();
                                                if (!studidfromDevice.Contains(sdwEnrollNumber))
                                                    studidfromDevice.Add(sdwEnrollNumber);

                                                if (hsGetLastAtt.Contains(studID))
                                                {
                                                    #region strIsIn
                                                   string strIsIn = Convert.ToString(hsGetLastAtt[studID]);
                                                    if (strIsIn.Contains("#"))
                                                    {
                                                        foreach (string x in strIsIn.Split('#'))
                                                        {
                                                            prevPunch = Convert.ToDateTime(x);
                                                        }
                                                    }
                                                    else
                                                        prevPunch = (DateTime)hsGetLastAtt[studID];
                                                    #endregion

                                                    #region timeThreshold
                                                    // Same five-minute check on full timestamps: a punch
                                                    // 4 m 59 s after the previous one is dropped, and
                                                    // one 5 m 0 s after is kept.
                                                    TimeSpan timeThreshold = currentPunch.Subtract(prevPunch);
                                                    if (timeThreshold.Hours == 0 && timeThreshold.Minutes<5)
                                                        continue;
                                                    hsGetLastAtt[studID] += "#" + datRec.ToString();
                                                    #endregion
                                                }
                                                else
                                                {
                                                    hsGetLastAtt.Add(studID, datRec);
                                                }
                                            }
                                            else if (iAttendanceFor == 2)
                                            {
                                                if (!studidfromDevice.Contains(sdwEnrollNumber))
                                                    studidfromDevice.Add(sdwEnrollNumber);
                                                DateTime currentPunch = datRec;

                                                // Staff mode again keys hsGetLastAtt by enroll
                                                // number and always stores a DateTime, so the cast
                                                // holds.
                                                if (hsGetLastAtt.Contains(sdwEnrollNumber))
                                                {
                                                    DateTime prevPunch = (DateTime)hsGetLastAtt[sdwEnrollNumber];
                                                    TimeSpan timeThreshold = currentPunch.Subtract(prevPunch);
                                                    if (timeThreshold.Hours == 0 && timeThreshold.Minutes<5)
                                                        continue;
                                                    hsGetLastAtt[sdwEnrollNumber] = datRec;
                                                }
                                                else
                                                {
                                                    hsGetLastAtt.Add(sdwEnrollNumber, datRec);
                                                }


                                                // Collects every kept staff punch; the value turns
                                                // from a DateTime into a "#"-joined string on the
                                                // second punch.
                                                if (hsStaffTime.Contains(sdwEnrollNumber))
                                                {
                                                    hsStaffTime[sdwEnrollNumber] += "#" + datRec.ToString();
                                                }
                                                else
                                                {
                                                    hsStaffTime.Add(sdwEnrollNumber, datRec);
                                                }
                                            }
                                        }

                                    }



                                }
                            }
                            else
                            {
                                // A failed log read is logged with the SDK error code, and the
                                // device is still re-enabled and disconnected below.
                                axCZKEM1.GetLastError(ref idwErrorCode);
                                cEntity.cwWriteToFile("ESSL Machine Steps 11 : GetLastError " + idwErrorCode);
                            }
                            axCZKEM1.EnableDevice(iMachineNumber, true);//enable the device
                            axCZKEM1.Disconnect();
                            //-----------------------------------
                        }
                        else
                        {
                            axCZKEM1.GetLastError(ref errorCode);
                            cEntity.cwWriteToFile("ESSL Machine Steps 12 : GetLastError " + errorCode);
                        }
                        
                    }
                }
            }
        }
        ////
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only "device" raises the flag, although worker_DoWork reads machines for any
            // worktype other than "email".
            if (worktype == "device")
            {
                AttendanceFromDevCompleted = true;
            }
        }
        ////
       
        #region for CZKEM
 public Hashtable hsInTimeRecorded = new Hashtable();
        /// <summary>
        /// Shared across loop iterations; it starts as "0" and keeps the last mapped student ID.
        /// </summary>
        public string studID = "0";
        public string batchID = "";
        public int dayno = 0;
        /// <summary>
        /// Only the date part filters punches; it defaults to the moment the instance was created.
        /// </summary>
        public DateTime dtpDtTime = DateTime.Now;
        public DateTime BatchIn;
        public DateTime BatchOut;

        /// <summary>
        /// Holds the SB100PC read status: first the ReadAllGLogData result, then the condition of
        /// the GetAllGLogData loop.
        /// </summary>
        private bool rdResult;
        bool bIsConnected = false;//the boolean value identifies whether the device is connected
        int iMachineNumber = 1;//the serial number of the device.
      
        /// <summary>
        /// Filled only in staff mode and keyed by enroll number.
        /// </summary>
        public  Hashtable hsStaffTime = new Hashtable();
        /// <summary>
        /// Comma-separated machine IDs that select rows of FingerPrintMachine.
        /// </summary>
        public string fngrPrntID = "";
        public  ArrayList intime = new ArrayList();
        public  ArrayList outtime = new ArrayList();
        public  Hashtable hsStudTime = new Hashtable();
        /// <summary>
        /// Per-person last punch; the value may be a DateTime or a "#"-joined string depending on
        /// iAttendanceFor and the punch count, so readers must handle both.
        /// </summary>
        public  Hashtable hsGetLastAtt = new Hashtable();
        /// <summary>
        /// The COM object is created with the instance and reused for every zkemkeeper machine in a
        /// run.
        /// </summary>
        public zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();

        /// <summary>
        /// 1 selects student handling and 2 staff handling; any other value reads the logs but
        /// records nothing.
        /// </summary>
        public int iAttendanceFor = 1;


        #region CloseDevice
        /// <summary>
        /// Returns whether re-enabling machine MachineNO succeeded; worker_DoWork ignores the
        /// result.
        /// </summary>
        bool CloseDevice(int MachineNO)
        {
            if (EnableDevice(MachineNO, 1))
            {
                CloseCommPort();
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
#endregion
    }
}
