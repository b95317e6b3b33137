/*
 * Gives the business classes the current session, a queue of raw SQL statements, and static
 * helpers shared by the screens. Screens queue statements in dtQuery through InsertIntoDataTable,
 * then pass the queue to ExecuteBulkQueries. It runs them in one transaction on the shared
 * DataManager connection and empties the queue whether or not they succeed. Failures go to a daily
 * log file through cwException, and that file's name is fixed on first use. The other helpers walk
 * control trees recursively to set up or clear pickers and inputs, build picture paths under the
 * database folder, and spell out amounts with lakh and crore. They also work out excluded and
 * unpaid months, log logins, fill automatic SMS text and export tables as tab-separated files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SM.Class
{
    /// <summary>
    /// Base of the business classes (cPayment, cClass, cAttendance, cCBSE_CCE, cTest, cDeadStock,
    /// cEventManagement): the session, the queue of statements run in one transaction, and the
    /// helpers every screen shares (logging, date pickers, clearing controls, photos and barcodes).
    /// </summary>
    public partial class cEntity
    {
        #region Declaration
        //folders under the database folder where pictures are kept
        public enum en_ImagesStoreAt
        {
            /// <summary>
            /// The enum name becomes the folder name in getImagePath, and a number not listed here
            /// goes to "Others".
            /// </summary>
            Deposits = 1,
            Staff = 2,
            Library = 3,
            Parents = 4
        }

        /// <summary>
        /// Copied from the settings when the object is made, so a later change of the global
        /// session does not reach an existing object unless SESSION_ID is set.
        /// </summary>
        private int m_SessionId = getSettings.s_iSessionId;
        //statements queued by InsertIntoDataTable, run together by ExecuteBulkQueries
        public DataTable dtQuery = new DataTable();
        public DataRow drQuery = null;
        //rows a screen hands to the class (installments, marks ...)
        public DataTable dtCommon = new DataTable();
        /// <summary>
        /// Holds the text of the last failure from ExecuteBulkQueries or a save; it is not reset on
        /// success.
        /// </summary>
        public string ErrorMessage = "";
        #endregion

        #region Properties
        public int SESSION_ID
        {
            get { return m_SessionId; }
            set { m_SessionId = value; }
        }

        //date of last update, as the #...# literal of the statements wants it
        public string DOLU
        {
            // Formatted by the settings' MM/dd/yyyy helper on every read, so it always gives the
            // date of the moment it is read.
            get { return getSettings.get_set_Date_MMddyyyy(DateTime.Now); }
        }
        #endregion

        #region Bulk queries
        /// <summary>
        /// Queues one statement; the table gets its "Query" column on first use.
        /// </summary>
        public void InsertIntoDataTable(DataTable dt, DataRow dr, string sSQL)
        {
            // The column is added only once, so the same table can take many calls.
            if (!dt.Columns.Contains("Query"))
                dt.Columns.Add("Query", typeof(string));
            dr = dt.NewRow();
            dr["Query"] = sSQL;
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// Runs the queued statements in one transaction on the shared connection. Any error rolls
        /// every statement back and returns false. The queue is emptied either way.
        /// </summary>
        public bool ExecuteBulkQueries(DataTable dt)
        {
            bool bResult = false;
            // A null or empty queue returns false without opening a transaction, the same value a
            // failure gives.
            if (dt == null || dt.Rows.Count == 0)
                return false;

            DataManager.GetConnection();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string sSQL = dr["Query"].ToString();
                    // Blank statements are skipped, not treated as errors.
                    if (string.IsNullOrEmpty(sSQL.Trim()))
                        continue;
                    using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
                    {
                        cmd.Transaction = trans;
                        // Statements run in queue order, so a later one can rely on rows an
                        // earlier one wrote.
                        cmd.ExecuteNonQuery();
                    }
                }
                trans.Commit();
                bResult = true;
            }
            catch (Exception ex)
            {
                // One bad statement undoes every earlier one in the queue. The error is kept and
                // logged but not shown, so the caller must report it.
                trans.Rollback();
                ErrorMessage = ex.Message;
                cwException(ex);
            }
            finally
            {
                // Clearing in finally keeps a failed queue from running again with the next batch.
                dt.Rows.Clear();
            }
            return bResult;
        }

        /// <summary>
        /// The provider's error number (-2147467259 when a row is locked by another user).
        /// </summary>
        public int getErrorCode(Exception ex)
        {
            // OleDbException derives from ExternalException, so provider errors give their
            // ErrorCode; any other exception gives its HResult.
            ExternalException exExternal = ex as ExternalException;
            if (exExternal != null)
                return exExternal.ErrorCode;
            return ex.HResult;
        }
        #endregion

        #region Log file
        public static string getLogFileName()
        {
            // The name carries the date of the first call and is then kept in the settings. A
            // session running past midnight keeps writing to the earlier day's file.
            if (string.IsNullOrEmpty(getSettings.LogFileName))
                getSettings.LogFileName = Path.Combine(Application.StartupPath, "SM_Log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            return getSettings.LogFileName;
        }

        public static void cwWriteToFile(string sText)
        {
            try
            {
                // Each entry starts with a timestamp line, though multi-line text such as a stack
                // trace adds lines of its own.
                File.AppendAllText(getLogFileName(), DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " : " + sText + Environment.NewLine);
            }
            catch (IOException)
            {
                //the log is never a reason to stop the work of a screen
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public static void cwException(Exception ex)
        {
            // Type name, message and stack trace go into one entry; a null exception writes
            // nothing.
            if (ex == null) return;
            cwWriteToFile(ex.GetType().Name + " : " + ex.Message + Environment.NewLine + ex.StackTrace);
        }
        #endregion

        #region Date pickers
        /// <summary>
        /// iType: 0 report, 1 entry form, 2 cheque date, 3 payment date (not after today).
        /// </summary>
        public static void Loaddtp(DateTimePicker dtp, int iType)
        {
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.CustomFormat = getSettings.s_sDateFormat.Replace("'", "");
            // Payment dates may not pass the last second of today; the other types keep the limits
            // the picker already has.
            if (iType == 3)
                dtp.MaxDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Value is set after MaxDate so it is checked against the new limit, which today
            // always fits.
            dtp.Value = DateTime.Now.Date;
        }

        public static void LoadAlldtp(Control ctrl, int iType = 0)
        {
            // Walks nested containers such as panels and group boxes recursively.
            foreach (Control c in ctrl.Controls)
            {
                if (c is DateTimePicker)
                {
                    DateTimePicker dtp = (DateTimePicker)c;
                    //time pickers keep their own format
                    if (!dtp.ShowUpDown)
                        Loaddtp(dtp, iType);
                }
                else if (c.HasChildren)
                    LoadAlldtp(c, iType);
            }
        }

        public static bool IsDateBetweenMinNMaxDate(DateTime dDate, DateTimePicker dtp)
        {
            // Both bounds are inclusive.
            return dDate >= dtp.MinDate && dDate <= dtp.MaxDate;
        }
        #endregion

        #region Clear controls
        public static void ClearAllText(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                // TextBoxBase covers plain, rich and masked text boxes alike.
                if (c is TextBoxBase)
                    c.Text = "";
                else if (c.HasChildren)
                    ClearAllText(c);
            }
        }

        public static void ClearAllComboBox(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is ComboBox)
                {
                    // An empty combo gets -1, since index 0 would be out of range.
                    ComboBox cbo = (ComboBox)c;
                    //index 0 is the "Select" row of the filled combos
                    cbo.SelectedIndex = cbo.Items.Count > 0 ? 0 : -1;
                }
                else if (c.HasChildren)
                    ClearAllComboBox(c);
            }
        }

        public static void ClearAllRadioButton(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is RadioButton)
                    ((RadioButton)c).Checked = false;
                else if (c.HasChildren)
                    ClearAllRadioButton(c);
            }
        }

        public static void ClearAllCheckBox(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else if (c.HasChildren)
                    ClearAllCheckBox(c);
            }
        }

        public static void ClearAllLabel(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is Label)
                    c.Text = "";
                else if (c.HasChildren)
                    ClearAllLabel(c);
            }
        }

        public static void ClearAlldtp(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is DateTimePicker)
                {
                    DateTimePicker dtp = (DateTimePicker)c;
                    // Assigning a value outside MinDate..MaxDate throws
                    // ArgumentOutOfRangeException, so a picker whose range leaves out today keeps
                    // its value.
                    if (IsDateBetweenMinNMaxDate(DateTime.Now.Date, dtp))
                        dtp.Value = DateTime.Now.Date;
                }
                else if (c.HasChildren)
                    ClearAlldtp(c);
            }
        }

        public static void getStringInUpperCase(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                // Password boxes are skipped, whether they use the system character or a custom
                // one, so passwords keep their case. Rich and masked boxes are not changed either.
                if (c is TextBox && !((TextBox)c).UseSystemPasswordChar && ((TextBox)c).PasswordChar == '\0')
                    c.Text = c.Text.ToUpper();
                else if (c.HasChildren)
                    getStringInUpperCase(c);
            }
        }
        #endregion

        #region Photos and barcodes
        /// <summary>
        /// Barcode number of a student (1), a staff member (2) or a book (3).
        /// </summary>
        public static string getBarcodeNo(int iId, int iEntity)
        {
            // The entity digit comes first and the id is padded to six digits, so student 42 gives
            // "1000042"; ids above 999999 make the number longer.
            return iEntity.ToString() + iId.ToString("000000");
        }

        /// <summary>
        /// Path of a picture relative to the database folder, as the tables store it.
        /// iModule: 1 barcode, 3 photo, 6 deposit slip.
        /// </summary>
        public static string getImagePath(int iStoreAt, int iModule, string sName)
        {
            // Storage numbers not in en_ImagesStoreAt fall back to the Others folder. Modules
            // other than 1, 3 and 6 use Images with .jpg.
            string sFolder = Enum.IsDefined(typeof(en_ImagesStoreAt), iStoreAt) ? ((en_ImagesStoreAt)iStoreAt).ToString() : "Others";
            string sKind = "Images";
            string sExt = ".jpg";
            if (iModule == 1) { sKind = "Barcode"; sExt = ".png"; }
            else if (iModule == 3) sKind = "Photo";
            else if (iModule == 6) sKind = "DepositSlip";
            char sep = Path.DirectorySeparatorChar;
            // Storage 2, module 3 and name "15" give \Images\Staff\Photo\15.jpg with the
            // platform's separator. The leading separator lets the path be appended straight to
            // the database folder.
            return sep + "Images" + sep + sFolder + sep + sKind + sep + sName + sExt;
        }

        public static void SavePhoto(string sPath, byte[] content)
        {
            // The stored path starts with a separator, so it is appended without Path.Combine,
            // which would return only the second part because that part is rooted.
            string sFullPath = ControlClass.s_getDBPath + sPath;
            // Missing folders are created first, and an existing file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(sFullPath));
            File.WriteAllBytes(sFullPath, content);
        }

        public static void DeletePhoto(string sPath)
        {
            string sFullPath = ControlClass.s_getDBPath + sPath;
            // A missing file is ignored.
            if (File.Exists(sFullPath))
                File.Delete(sFullPath);
        }

        /// <summary>
        /// Writes the barcode number of the record as text into a picture and returns its path.
        /// </summary>
        public static string GenerateBarcode(string sId, int iEntity)
        {
            // sId must hold a number. The entity number also picks the folder through
            // en_ImagesStoreAt, and module 1 makes the file a .png under Barcode.
            string sCode = getBarcodeNo(Convert.ToInt32(sId), iEntity);
            string sPath = getImagePath(iEntity, 1, sCode);
            using (Bitmap bmp = new Bitmap(220, 60))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericMonospace, 18, FontStyle.Bold))
            {
                g.Clear(Color.White);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                // The code is drawn as centred text framed by asterisks on a white 220 by 60
                // picture.
                g.DrawString("*" + sCode + "*", font, Brushes.Black, new RectangleF(0, 0, bmp.Width, bmp.Height), sf);
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    SavePhoto(sPath, ms.ToArray());
                }
            }
            return sPath;
        }
        #endregion

        #region Amount in words
        /// <summary>
        /// For 0 to 19 the index is the number itself. Index 0 is empty, so zero parts add no
        /// words.
        /// </summary>
        static string[] sOnes = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
                                  "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static string[] sTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// Groups as hundreds, thousands below 1,00,000, lakhs below 1,00,00,000, then crores. 1550
        /// gives NumberToWords(1) + " Thousand " + NumberToWords(550), which is "One Thousand Five
        /// Hundred Fifty". Trim drops the space a zero remainder leaves, so 2000 gives "Two
        /// Thousand". Zero gives an empty string, which is why ConvertToWords writes Zero itself.
        /// </summary>
        static string NumberToWords(long lNumber)
        {
            if (lNumber < 20) return sOnes[lNumber];
            if (lNumber < 100) return (sTens[lNumber / 10] + " " + sOnes[lNumber % 10]).Trim();
            if (lNumber < 1000) return (sOnes[lNumber / 100] + " Hundred " + NumberToWords(lNumber % 100)).Trim();
            if (lNumber < 100000) return (NumberToWords(lNumber / 1000) + " Thousand " + NumberToWords(lNumber % 1000)).Trim();
            if (lNumber < 10000000) return (NumberToWords(lNumber / 100000) + " Lakh " + NumberToWords(lNumber % 100000)).Trim();
            return (NumberToWords(lNumber / 10000000) + " Crore " + NumberToWords(lNumber % 10000000)).Trim();
        }

        /// <summary>
        /// "1550.50" gives "One Thousand Five Hundred Fifty Rupees And Fifty Paise Only", with the
        /// currency and fraction names of the settings.
        /// </summary>
        public static string ConvertToWords(string sAmount)
        {
            decimal dAmount = 0;
            // Parsed with the invariant culture, so the decimal point is a dot and group commas
            // are accepted. Text that does not parse gives an empty string.
            if (!decimal.TryParse(sAmount, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dAmount))
                return "";
            string sCurrency = string.IsNullOrEmpty(getSettings.s_sCurrencyName) ? "Rupees" : getSettings.s_sCurrencyName;
            string sFraction = string.IsNullOrEmpty(getSettings.s_sFractionalUnit) ? "Paise" : getSettings.s_sFractionalUnit;
            // Rounded to two places before splitting, and the sign is dropped, so -5 reads as
            // Five.
            dAmount = Math.Abs(Math.Round(dAmount, 2));
            long lWhole = (long)Math.Floor(dAmount);
            // 1550.50 splits into 1550 and 50. 0.07 splits into 0 and 7, read as "Zero Rupees And
            // Seven Paise Only".
            long lFraction = (long)((dAmount - lWhole) * 100);

            string sWords = (lWhole == 0 ? "Zero" : NumberToWords(lWhole)) + " " + sCurrency;
            if (lFraction > 0)
                sWords += " And " + NumberToWords(lFraction) + " " + sFraction;
            return sWords + " Only";
        }
        #endregion

        #region Months
        /// <summary>
        /// Month numbers (comma separated) a student does not pay for: the ones given, the months the
        /// session or the other fee leaves out, and the months before the student's start month.
        /// </summary>
        public static string getStudentExcludedMonths(string sExcludedMonths, int iStudId, int iOtherFeesId = 0, bool IsMonthly = true)
        {
            // Duplicates and blanks are dropped at every step, so each month appears once, in the
            // order it was first met.
            List<string> lstMonths = new List<string>();
            foreach (string s in (sExcludedMonths ?? "").Split(','))
                if (s.Trim() != "" && !lstMonths.Contains(s.Trim())) lstMonths.Add(s.Trim());

            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand())
            {
                cmd.Connection = DataManager.conn;
                // Monthly fees take the session's excluded months from TermConfig; other fees take
                // the list stored on the fee itself.
                if (IsMonthly)
                {
                    cmd.CommandText = "SELECT ExcludedMonthsIds FROM TermConfig WHERE SessionId=?";
                    cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                }
                else
                {
                    cmd.CommandText = "SELECT ExcludedMonthsIds FROM OptionalFees WHERE FeesId=?";
                    cmd.Parameters.AddWithValue("@FeesId", iOtherFeesId);
                }
                // Convert.ToString turns a missing row or NULL into an empty string, which adds
                // nothing.
                foreach (string s in Convert.ToString(cmd.ExecuteScalar()).Split(','))
                    if (s.Trim() != "" && !lstMonths.Contains(s.Trim())) lstMonths.Add(s.Trim());

                cmd.Parameters.Clear();
                // For a monthly fee iOtherFeesId defaults to 0, so the start month is looked up
                // with OtherFeeID 0.
                cmd.CommandText = "SELECT StartMonth FROM StudentSpecific WHERE StudId=? AND OtherFeeID=?";
                cmd.Parameters.AddWithValue("@StudId", iStudId);
                cmd.Parameters.AddWithValue("@OtherFeeID", iOtherFeesId);
                int iStartMonth = 0;
                int.TryParse(Convert.ToString(cmd.ExecuteScalar()), out iStartMonth);
                // Nothing is added when the student has no start month or the academic start month
                // is not set.
                if (iStartMonth > 0 && getSettings.s_iAS_StartMonth > 0)
                {
                    //months of the academic year before the student's start month
                    for (int iMonth = getSettings.s_iAS_StartMonth; iMonth != iStartMonth; iMonth = iMonth % 12 + 1)
                    {
                        // Academic start 4 and student start 7 add 4, 5 and 6. Academic start 12
                        // and student start 2 add 12 and 1, as month 12 wraps to 1.
                        if (!lstMonths.Contains(iMonth.ToString())) lstMonths.Add(iMonth.ToString());
                        // Stops after a full year, which ends the loop when the student's start
                        // month is not a month number from 1 to 12.
                        if (iMonth % 12 + 1 == getSettings.s_iAS_StartMonth) break;
                    }
                }
            }
            return string.Join(",", lstMonths.ToArray());
        }

        /// <summary>
        /// Unpaid months of a student up to this month: the months from the start of the academic
        /// year, less the paid ones (sPaidMonthIds) and the excluded ones; ids, or short names.
        /// </summary>
        public static string getMonths(string sPaidMonthIds, int iStudId, bool IsMonthName, int iOtherFeesId = 0)
        {
            List<string> lstPaid = new List<string>();
            foreach (string s in (sPaidMonthIds ?? "").Split(','))
                if (s.Trim() != "") lstPaid.Add(s.Trim());
            // An other-fee id of 0 asks for the monthly exclusions; any other id asks for that
            // fee's own list.
            string[] sExcluded = getStudentExcludedMonths("", iStudId, iOtherFeesId, iOtherFeesId == 0).Split(',');

            // An unset academic start month falls back to January, and a fiscal date left at year
            // 1 uses the current year.
            int iStart = getSettings.s_iAS_StartMonth > 0 ? getSettings.s_iAS_StartMonth : 1;
            DateTime dMonth = new DateTime(getSettings.dS_Fiscal.Year > 1 ? getSettings.dS_Fiscal.Year : DateTime.Now.Year, iStart, 1);
            StringBuilder sbMonths = new StringBuilder();
            // At most twelve months, stopping at the first month that starts after today. With an
            // April start, today in June, "4" paid and nothing excluded, the result is "5,6", or
            // May and June by short name in the current culture.
            for (int i = 0; i < 12 && dMonth <= DateTime.Now.Date; i++, dMonth = dMonth.AddMonths(1))
            {
                string sMonth = dMonth.Month.ToString();
                if (lstPaid.Contains(sMonth) || sExcluded.Contains(sMonth))
                    continue;
                sbMonths.Append(IsMonthName ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dMonth.Month) : sMonth);
                sbMonths.Append(",");
            }
            return sbMonths.ToString().TrimEnd(',');
        }
        #endregion

        #region Users and licence
        /// <summary>
        /// 1 writes the login of the current user into UserLogs, 2 its logout.
        /// </summary>
        public static void UserLog_IU(int iOType)
        {
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand())
            {
                cmd.Connection = DataManager.conn;
                if (iOType == 1)
                {
                    // The new LogId is kept in the settings, so the logout call (iOType 2) updates
                    // this same row; logout must therefore follow a login.
                    getSettings.s_iLogId = new clsID().MaxID("UserLogs", "LogId");
                    DataManager.GetConnection();
                    cmd.CommandText = "INSERT INTO UserLogs(LogId,UserId,RoleId,LogIn,SessionId,SMSVersion) VALUES(?,?,?,?,?,?)";
                    cmd.Parameters.AddWithValue("@LogId", getSettings.s_iLogId);
                    // The "0" prefix turns an empty user id into 0, while "5" becomes "05" and
                    // still reads as 5.
                    cmd.Parameters.AddWithValue("@UserId", Convert.ToInt32("0" + getSettings.currentuserID));
                    cmd.Parameters.AddWithValue("@RoleId", getSettings.s_iUserRoleId);
                    cmd.Parameters.Add("@LogIn", OleDbType.Date).Value = DateTime.Now;
                    cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                    cmd.Parameters.AddWithValue("@SMSVersion", getSettings.s_sVersion);
                }
                else
                {
                    cmd.CommandText = "UPDATE UserLogs SET LogOut=? WHERE LogId=?";
                    cmd.Parameters.Add("@LogOut", OleDbType.Date).Value = DateTime.Now;
                    cmd.Parameters.AddWithValue("@LogId", getSettings.s_iLogId);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Shows the admissions used against the rental limit on the main window's label
        /// "lblStudentCount".
        /// </summary>
        public static void RentalStudentCountsOnLabel()
        {
            string sText = "";
            // Only licence type 3 with a server count above 0 shows text; otherwise the label is
            // blanked.
            if (getSettings.s_iLicenseType == 3 && getSettings.s_iStudCntServer > 0)
                sText = "Admissions : " + getSettings.s_iStudCntDB + " / " + getSettings.s_iStudCntServer;
            foreach (Form frm in Application.OpenForms)
            {
                // Only the MDI parent windows are searched, through all their nested controls.
                if (!frm.IsMdiContainer) continue;
                foreach (Control c in frm.Controls.Find("lblStudentCount", true))
                    c.Text = sText;
            }
        }
        #endregion

        #region Auto SMS
        static DataTable getAutoSMSTemplate(string sMsgType)
        {
            clsGetData objData = new clsGetData();
            DataManager.GetConnection();
            DataTable dt = new DataTable("MessageTemplate");
            using (OleDbCommand cmd = new OleDbCommand("SELECT MsgText FROM MessageTemplate WHERE TemplateType='AutoSMS' AND MsgType=?", DataManager.conn))
            {
                cmd.Parameters.AddWithValue("@MsgType", sMsgType);
                // An empty table means no template of this type exists.
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Whether an automatic SMS is set up for the message type ("Admission", "Payment"); the
        /// answer is kept in frmMainMDI.s_IsAutoSMS for the classes that send.
        /// </summary>
        public static bool IsAutoSMS(string sMsgType)
        {
            DataTable dt = getAutoSMSTemplate(sMsgType);
            // A template of blanks counts as not set up. The answer is also stored in the shared
            // static, so the latest call decides its value.
            frmMainMDI.s_IsAutoSMS = dt.Rows.Count > 0 && dt.Rows[0]["MsgText"].ToString().Trim() != "";
            return frmMainMDI.s_IsAutoSMS;
        }

        /// <summary>
        /// Text of the automatic SMS for an installment, with [Name], [Amount], [ReceiptNo] and
        /// [Date] filled in, sent to the parents through the SMS gateway (CreateSMS.sendAutoSMS).
        /// </summary>
        public string sendAutoSMS(string sMsgType, int iInstId)
        {
            DataTable dtTemplate = getAutoSMSTemplate(sMsgType);
            // With no template, or no installment row below, an empty string is returned and
            // nothing is sent.
            if (dtTemplate.Rows.Count == 0) return "";
            string sMessage = dtTemplate.Rows[0]["MsgText"].ToString();

            DataTable dt = new DataTable("InstallmentDetails");
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand("SELECT sr.FName, sr.LName, id.StudPay, id.ReceiptNo, id.PayDate, id.StudId FROM InstallmentDetails AS id INNER JOIN StudentReg AS sr ON id.StudId = sr.StudId WHERE id.InstId=?", DataManager.conn))
            {
                cmd.Parameters.AddWithValue("@InstId", iInstId);
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count == 0) return "";
            DataRow dr = dt.Rows[0];
            // Each placeholder is replaced wherever it appears. A null pay date leaves [Date]
            // empty, and other dates follow the settings' database format.
            sMessage = sMessage.Replace("[Name]", (dr["FName"] + " " + dr["LName"]).Trim())
                               .Replace("[Amount]", Convert.ToString(dr["StudPay"]))
                               .Replace("[ReceiptNo]", Convert.ToString(dr["ReceiptNo"]))
                               .Replace("[Date]", dr["PayDate"] == DBNull.Value ? "" : Convert.ToDateTime(dr["PayDate"]).ToString(getSettings.DBDateformat()));
            // The text is logged before sending, and the answer of CreateSMS.sendAutoSMS after it.
            cwWriteToFile("Auto SMS (" + sMsgType + ") for installment " + iInstId + " : " + sMessage);
            cwWriteToFile("Auto SMS sent : " + new CreateSMS().sendAutoSMS(Convert.ToString(dr["StudId"]), sMessage, sMsgType));
            return sMessage;
        }
        #endregion

        #region Export
        /// <summary>
        /// Writes the table as a tab-separated sheet (.xls) that Excel opens: the heading and the
        /// sub heading first when asked, then the column names and the rows.
        /// </summary>
        public bool ExportToExcel(DataTable dt, bool IsHeading, bool IsSubHeading, string sHeading, string sSubHeading, bool IsAskFileName)
        {
            // The default file is in the temp folder, named from the heading with spaces turned
            // into underscores, so "Fee List" gives Fee_List.xls. When IsAskFileName is false it
            // is written there without asking.
            string sFileName = Path.Combine(Path.GetTempPath(), sHeading.Replace(" ", "_") + ".xls");
            if (IsAskFileName)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Excel Files (*.xls)|*.xls";
                    dlg.FileName = Path.GetFileName(sFileName);
                    // Cancel returns false with nothing written.
                    if (dlg.ShowDialog() != DialogResult.OK) return false;
                    sFileName = dlg.FileName;
                }
            }

            StringBuilder sb = new StringBuilder();
            if (IsHeading) sb.AppendLine(sHeading);
            if (IsSubHeading)
                foreach (string sLine in sSubHeading.Replace("\r", "").Split('\n'))
                    sb.AppendLine(sLine);
            sb.AppendLine(string.Join("\t", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()));
            foreach (DataRow dr in dt.Rows)
                sb.AppendLine(string.Join("\t", dr.ItemArray.Select(o => Convert.ToString(o).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ")).ToArray()));
            // Any existing file is replaced, and Encoding.UTF8 writes a byte order mark at the
            // start of the file.
            File.WriteAllText(sFileName, sb.ToString(), Encoding.UTF8);
            getSettings.Message_Success_Info("Data exported to " + sFileName, "School Magica");
            return true;
        }
        #endregion
    }
}
