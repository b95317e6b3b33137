// Stand-in for the ZKTeco / eSSL fingerprint SDK's COM class zkemkeeper.CZKEMClass (the interop
// assembly the program references), with the members SM.Class.cEsslMachine calls. No device is
// attached here: a machine at a loopback address (the FingerPrintMachine row pointed at 127.0.0.1)
// holds the punches of a text file the tester writes. The file is named by the environment variable
// SM_FINGERPRINT_PUNCHES, or else is FingerPrintPunches.txt in the program's folder. One punch a
// line: "EnrollNumber,yyyy-MM-dd HH:mm:ss[,VerifyMode[,InOutMode]]"; blank lines and lines starting
// with '#' are skipped. Any other address has no device: Connect_Net fails with error -1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;

namespace zkemkeeper
{
    public class CZKEMClass
    {
        class Punch
        {
            public string EnrollNumber;
            public DateTime Time;
            public int VerifyMode;
            public int InOutMode;
        }

        bool m_bConnected = false;
        bool m_bEnabled = true;
        int m_iLastError = 0;
        List<Punch> m_lstPunches = new List<Punch>();
        int m_iNext = 0;

        public static string PunchFile
        {
            get
            {
                string sFile = Environment.GetEnvironmentVariable("SM_FINGERPRINT_PUNCHES");
                if (string.IsNullOrEmpty(sFile))
                    sFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FingerPrintPunches.txt");
                return sFile;
            }
        }

        public bool Connect_Net(string IPAdd, int Portl)
        {
            IPAddress ip;
            m_bConnected = (IPAddress.TryParse((IPAdd ?? "").Trim(), out ip) && IPAddress.IsLoopback(ip))
                           || string.Equals((IPAdd ?? "").Trim(), "localhost", StringComparison.OrdinalIgnoreCase);
            m_iLastError = m_bConnected ? 0 : -1;
            return m_bConnected;
        }

        public void Disconnect()
        {
            m_bConnected = false;
        }

        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            return m_bConnected;
        }

        public bool EnableDevice(int dwMachineNumber, bool bFlag)
        {
            if (!m_bConnected)
            {
                m_iLastError = -1;
                return false;
            }
            m_bEnabled = bFlag;
            return true;
        }

        /// <summary>
        /// Reads the device's attendance log (the punch file) into memory; false with error 0 when
        /// the log is empty.
        /// </summary>
        public bool ReadGeneralLogData(int dwMachineNumber)
        {
            m_lstPunches.Clear();
            m_iNext = 0;
            if (!m_bConnected)
            {
                m_iLastError = -1;
                return false;
            }
            if (File.Exists(PunchFile))
            {
                foreach (string sLine in File.ReadAllLines(PunchFile))
                {
                    string sText = sLine.Trim();
                    if (sText == "" || sText.StartsWith("#"))
                        continue;
                    string[] sParts = sText.Split(',');
                    DateTime dTime;
                    if (sParts.Length < 2 || !DateTime.TryParseExact(sParts[1].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dTime))
                        continue;
                    Punch p = new Punch();
                    p.EnrollNumber = sParts[0].Trim();
                    p.Time = dTime;
                    if (sParts.Length > 2) int.TryParse(sParts[2].Trim(), out p.VerifyMode);
                    if (sParts.Length > 3) int.TryParse(sParts[3].Trim(), out p.InOutMode);
                    m_lstPunches.Add(p);
                }
            }
            m_iLastError = 0;
            return m_lstPunches.Count > 0;
        }

        /// <summary>
        /// The next punch of the log read by ReadGeneralLogData; false after the last one.
        /// </summary>
        public bool SSR_GetGeneralLogData(int dwMachineNumber, out string dwEnrollNumber, out int dwVerifyMode, out int dwInOutMode,
            out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond, ref int dwWorkCode)
        {
            dwEnrollNumber = "";
            dwVerifyMode = dwInOutMode = dwYear = dwMonth = dwDay = dwHour = dwMinute = dwSecond = 0;
            if (!m_bConnected || m_iNext >= m_lstPunches.Count)
                return false;
            Punch p = m_lstPunches[m_iNext++];
            dwEnrollNumber = p.EnrollNumber;
            dwVerifyMode = p.VerifyMode;
            dwInOutMode = p.InOutMode;
            dwYear = p.Time.Year;
            dwMonth = p.Time.Month;
            dwDay = p.Time.Day;
            dwHour = p.Time.Hour;
            dwMinute = p.Time.Minute;
            dwSecond = p.Time.Second;
            dwWorkCode = 0;
            return true;
        }

        public bool GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = m_iLastError;
            return true;
        }
    }
}
