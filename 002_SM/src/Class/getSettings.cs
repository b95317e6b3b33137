/*
 * Holds process-wide settings in static fields and fills them from the database. Constructing an
 * instance runs populateSettings for configuration values, then loads the role's menu and
 * add/edit/delete/print permissions, so s_iUserRoleId and isAdmin must be set before construction.
 * Static helpers then read that shared state: receipt and voucher numbers append the shortened
 * financial year, date helpers format and parse with fixed patterns, UserPermission turns the
 * permission table into the four bIs..._UP flags, and license checks count registered students.
 * Every new getSettings, including the one made inside getMsgFromMessageTemplate, reloads and
 * overwrites these shared fields.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Security.AccessControl;
using SM.UserComponents;
using System.IO.Ports;
namespace SM.Class
{
    public class getSettings
    {
        public static Color colBackColor = ColorTranslator.FromHtml("#03a3a7");
        public static Color colForeColor = Color.White;
        static string rcptNo = "";
        public static string stax;
        static string voucherNo = "";
        /// <summary>
        /// Set outside this class; each loader below reads the role and admin values at the moment
        /// it runs.
        /// </summary>
        public static string currentuserID = "";
        public static string currentuserName = "";
        public static string financialYear;

        /// <summary>
        /// Refreshed from Configuration by both populateSettings and getReceiptNo, so it reflects
        /// whichever ran last.
        /// </summary>
        public static int currentReceiptNo;
        public static int currentVoucherNo;
        public static DateTime dtFrom;
        public static DateTime dtTo;
        public static bool studentDeleteStatus = false;
        public static bool courseDeleteStatus = false;
        public static bool isAdmin;

        /// <summary>
        /// Row 0 of table 0 is the only configuration row read; several values are taken by column
        /// position (5, 6, 7, 15, 16), so reordering the table's columns changes their meaning.
        /// </summary>
        public static DataSet dsConfig = new DataSet();
        public static int InstallmentGap = 0;
        public static int installmentType = 0;
        public static DateTime dtStartDate = new DateTime();
        private clsGetData GetData = new clsGetData();
        private string[] splitFY = new string[2];
        //Added to avoid duplicate links
        private System.Collections.ArrayList aIsAlreadyAdded = new System.Collections.ArrayList();

        public static bool IsBackUpReminder = false;
        public static bool IsStudentBirthdayReminder = false;
        public static bool IsStaffBirthdayReminder = false;
        public static bool IsEnquiryFollowupReminder = false;
        public static bool IsDuePaymentReminder = false;
        public static bool IsMonthDueReminder = false;
        public static bool IsOtherDueReminder = false;

        //Added For User Management
        public static DataTable dtUserPermission_Sub = new DataTable();
        public static DataTable dtUserPermission_Main = new DataTable();
        //Added To Check DML Permission Of User
        public static DataTable dtUserPermission_DML = new DataTable();
        public static int s_iUserRoleId = 0;
        public static string s_sUserRole = "";


        public static DataTable dtRole_ReminderAllow = new DataTable();



        /// <summary>
        /// Order matters: the permission loaders use s_iUserRoleId and isAdmin, and a failure in
        /// populateSettings, such as a missing column or a bad financial year, stops the permission
        /// tables from loading.
        /// </summary>
        public getSettings() // Constructor
        {
            populateSettings();
            UserPermission_Sub();
            UserPermission_Main();
            UserPermission_DML();
            Role_ReminderAllow();
        }
        public static string s_sDateFormat = "dd/MM/yyyy";
        public static int s_iSessionId = 0;
        public static string s_Session = "";
        public static int s_iAS_StartMonth = 0;
        public static int s_iWorkingDays_I = 0;
        public static int s_iWorkingDays_II = 0;
        public static int s_iWorkingDays_III = 0;
        public static int s_iDefultCF = 0;
        public static int s_iDefultMedium = 0;
        public static int s_iDefultCat = 0;
        public static int s_iDefultRel = 0;
        public static int s_iDefultFeeCat = 0;
        public static bool s_bIsDuplicateReceiptNo = false;
        public static bool s_bIsUpper = false;
        public static bool s_bIsGenerateBarcode = false;
        public static bool s_bIsMandatoryFields = false;
        public static bool IsMachineConfiguration = false;
        public static DateTime dS_Fiscal = new DateTime();
        public static DateTime dE_Fiscal = new DateTime();
        public static int s_iLogId = 0;
        public static string LogFileName = string.Empty;
        public static bool s_bIsRoundOff = true;
        public static string s_sCurrencyName = "";
        public static string s_sFractionalUnit = "";
        public static string s_sWebServiceURL = "";
        public static int s_iStudCntServer = 0;
        public static int s_iStudCntDB = 0;
        public static bool s_bConnectivityIssue = false;
        public static bool s_bIsRentalStudentLimitCross = false;
        public static string s_AppKey = "";
        public static bool s_bAppKeyNotValidateOnServer = false;

        public static bool s_IsSendCredentialSMS = false;
        public static bool s_IsSendOnlineMessages = false;
        public static int s_iLicenseType = 0;

        public static string title_sm = "School Magica";
        public static string MessageTitle = "School Magica";
        public static string s_sProjectName = "School Magica";
        public static string ApplicationName = "School Magica";

        public static string[] ver = Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
        public static string s_sVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public static DateTime s_dLicenseIssueDate;
        public static DateTime s_dLicenseExpiryDate;

        /// <summary>
        /// Copies the Configuration row, the fingerprint machine row and the institute mapping row
        /// into the static fields; each Convert call throws on a value it cannot convert, which
        /// aborts the rest of the load.
        /// </summary>
        public void populateSettings()
        {
            dsConfig = GetData.GetDataAsOut("Configuration");
            stax = dsConfig.Tables[0].Rows[0][5].ToString();
            financialYear = dsConfig.Tables[0].Rows[0][6].ToString();

            // The stored year must look like two four-digit years joined by a dash; each half
            // becomes 1 January of that year for dtFrom and dtTo.
            splitFY = financialYear.Split('-');
            dtFrom = new DateTime(Convert.ToInt32(splitFY[0]), 1, 1);
            dtTo = new DateTime(Convert.ToInt32(splitFY[1]), 1, 1);

            studentDeleteStatus = Convert.ToBoolean(dsConfig.Tables[0].Rows[0][15]);
            courseDeleteStatus = Convert.ToBoolean(dsConfig.Tables[0].Rows[0][16]);


            // Keeps two digits from each half: for a nine-character value "abcd-efgh" this yields
            // "cd-gh", which is the suffix used by the receipt and voucher numbers.
            financialYear = financialYear.Substring(2, 2) + "-" + financialYear.Substring(7, 2);
            currentReceiptNo = Convert.ToInt32(dsConfig.Tables[0].Rows[0][7]);

            IsBackUpReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SetBackUpReminder"]);
            IsStudentBirthdayReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["StudentBirthdayReminder"]);
            IsStaffBirthdayReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["StaffBirthdayReminder"]);
            IsEnquiryFollowupReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["PreAdmissionFollowupReminder"]);
            IsDuePaymentReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["DuePaymentReminder"]);
            IsMonthDueReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SetMonthDueReminder"]);
            IsOtherDueReminder = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["SetOtherDueReminder"]);



            string sDateFormat = dsConfig.Tables[0].Rows[0]["DateFormat"].ToString();
            // Quoting the slash makes it a literal in .NET custom formats instead of the culture's
            // date separator, so "dd/MM/yyyy" becomes "dd'/'MM'/'yyyy"; DBDateformat and the
            // picker helpers remove the quotes again.
            sDateFormat = sDateFormat.Replace("/", "'/'");
            s_sDateFormat = sDateFormat;
            s_iAS_StartMonth = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["AS_StartMonth"]);
            s_iWorkingDays_I = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["WorkingDays_I"]);
            s_iWorkingDays_II = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["WorkingDays_II"]);
            s_iWorkingDays_III = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["WorkingDays_III"]);

            // With no session chosen the current calendar year is used; otherwise the part of
            // s_Session before the first dash.
            int cYear = DateTime.Now.Year;
            if (!string.IsNullOrEmpty(s_Session))
            {
                string[] ss = s_Session.Split('-');
                cYear = Convert.ToInt16(ss[0]);
            }
            // The academic year runs from the first day of AS_StartMonth for one year: with month
            // 4 it spans 1 April to 31 March of the next year. A month outside 1 to 12 makes the
            // constructor throw.
            dS_Fiscal = new DateTime(cYear, s_iAS_StartMonth, 1);
            dE_Fiscal = dS_Fiscal.AddYears(1).AddDays(-1);
            s_bIsDuplicateReceiptNo = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["IsDuplicateReceiptNo"]);
            s_bIsUpper = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["IsUpper"]);
            s_bIsGenerateBarcode = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["IsGenerateBarcode"]);
            s_bIsMandatoryFields = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["IsMandatoryFields"]);
            // Empty defaults leave the previous value in place, which is 0 until a non-empty value
            // has been loaded.
            if (!string.IsNullOrEmpty(dsConfig.Tables[0].Rows[0]["Default_Curriculum"].ToString()))
                s_iDefultCF = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["Default_Curriculum"]);
            if (!string.IsNullOrEmpty(dsConfig.Tables[0].Rows[0]["Default_Medium"].ToString()))
                s_iDefultMedium = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["Default_Medium"]);
            if (!string.IsNullOrEmpty(dsConfig.Tables[0].Rows[0]["Default_FeeCategory"].ToString()))
                s_iDefultFeeCat = Convert.ToInt16(dsConfig.Tables[0].Rows[0]["Default_FeeCategory"]);
            s_bIsRoundOff = Convert.ToBoolean(dsConfig.Tables[0].Rows[0]["IsRoundOff"]);
            s_sCurrencyName = dsConfig.Tables[0].Rows[0]["CurrencyName"].ToString();
            s_sFractionalUnit = dsConfig.Tables[0].Rows[0]["FractionalUnit"].ToString();

            DataSet dsMachine = GetData.GetDataAsOut("FingerPrintMachine");
            if (dsMachine.Tables[0].Rows.Count > 0)
            {
                // A ConnectType above zero marks the machine as configured; this method never sets
                // the flag back to false, so a later reload keeps true.
                if (Convert.ToInt16(dsMachine.Tables[0].Rows[0]["ConnectType"]) > 0)
                    IsMachineConfiguration = true;
            }

            DataTable dtOnlineMsgsAlert = GetData.GetDataAsOut("InstituteMapping").Tables[0];
            // Without an institute mapping row both online-message flags keep their current
            // values.
            if (dtOnlineMsgsAlert.Rows.Count > 0)
            {
                s_IsSendCredentialSMS = Convert.ToBoolean(dtOnlineMsgsAlert.Rows[0]["IsSendCredentialSMS"]);
                s_IsSendOnlineMessages = Convert.ToBoolean(dtOnlineMsgsAlert.Rows[0]["IsSendOnlineMessages"]);
            }

        }

        /// <summary>
        /// Rereads the counter and year straight from Configuration so the number matches the
        /// stored state rather than the startup copy; with counter 57 it returns "57/" plus the
        /// short year, or just "/" plus the year when IsOnlyFY is true.
        /// </summary>
        public static string getReceiptNo(bool IsOnlyFY)
        {
            clsGetData objGetData = new clsGetData();
            currentReceiptNo = objGetData.getIntergerValue("CurrentReceiptNo", "Configuration", "1=1");
            financialYear = objGetData.getInfo("SELECT financialYear FROM Configuration WHERE 1=1");//getting FY separatatly bcz other method redustribute the financial year

            financialYear = financialYear.Substring(2, 2) + "-" + financialYear.Substring(7, 2);
            // When the counter is zero or less, or the year is empty, the value returned by the
            // previous call is returned unchanged.
            if (currentReceiptNo > 0 && financialYear !="")
            {
                if (IsOnlyFY)
                    rcptNo = "/" + financialYear;
                else
                    rcptNo = currentReceiptNo + "/" + financialYear;
            }

            return rcptNo;
        }

        /// <summary>
        /// Unlike getReceiptNo it does not reread the year: it uses financialYear as last shortened
        /// by populateSettings or getReceiptNo, and like that method returns the previous value
        /// when the counter is not positive.
        /// </summary>
        public static string getVoucherNo(bool IsOnlyFY)
        {
            clsGetData objGetData = new clsGetData();
            currentVoucherNo = objGetData.getIntergerValue("CurrentVoucherNo", "Configuration", "1=1");

            if (currentVoucherNo > 0 && financialYear != "")
            {
                if (IsOnlyFY)
                    voucherNo = "/" + financialYear;
                else
                    voucherNo = currentVoucherNo + "/" + financialYear;
            }

            return voucherNo;
        }

        /// <summary>
        /// Returns dDate exactly as passed in.
        /// </summary>
        [Obsolete("Do Not Use This Method")]
        public static DateTime getDate_en_us(DateTime dDate)
        {
            IFormatProvider culture = new System.Globalization.CultureInfo("en-us", true);
            return dDate;
        }

        /// <summary>
        /// Inset Value In Db 
        /// </summary>
        /// <param name="dDate"></param>
        /// <returns></returns>
        public static string get_set_Date_MMddyyyy(DateTime dDate)
        {
            IFormatProvider culture = System.Globalization.CultureInfo.CurrentCulture;
            // CreateSpecificCulture returns a new, writable culture, so setting DateSeparator here
            // affects only this formatting call and not the application's culture.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            System.Globalization.DateTimeFormatInfo fr = ci.DateTimeFormat;
            fr.DateSeparator = "/";
            string sDate = "";
            if (dDate.Minute == 0 & dDate.Hour == 0 & dDate.Second == 0)
            {
                sDate = Convert.ToDateTime(dDate, culture).ToString("MM/dd/yyyy", ci);
            }
            else
            {
                // Non-midnight values get a 12-hour clock with AM/PM, for example 3:05 PM becomes
                // "MM/dd/yyyy 03:05:00 PM" with the date filled in.
                sDate = Convert.ToDateTime(dDate, culture).ToString("MM/dd/yyyy hh:mm:ss tt", ci);
            }
            return sDate;
        }

        /// <summary>
        /// With a null provider the "/" in the pattern means the current culture's separator, so
        /// the input must use it; the output always uses "/" from the invariant culture, and
        /// leading zeros are dropped, so "05/03" becomes "5/3". A string that does not match throws
        /// FormatException.
        /// </summary>
        public static string ParseMyFormatDateTime(string s)
        {
            return DateTime.ParseExact(s, "d/M/yyyy", null).ToString("d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Date format according to Institute
        /// </summary>
        /// <param name="dDate"></param>
        /// <returns></returns>
        public static string get_set_Date_ddMMyyyy(DateTime dDate)
        {
            IFormatProvider culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            System.Globalization.DateTimeFormatInfo fr = ci.DateTimeFormat;
            fr.DateSeparator = "/";
            string sDate = "";
            if (dDate.Minute == 0 & dDate.Hour == 0 & dDate.Second == 0)
            {
                sDate = Convert.ToDateTime(dDate, culture).ToString("d/M/yyyy", ci);
            }
            else 
            {
                sDate = Convert.ToDateTime(dDate, culture).ToString("d/M/yyyy hh:mm:ss tt", ci);
            }
            return sDate;
        }

        /// <summary>
        /// Loads one row per active module for the current role, with the add, edit, delete and
        /// print columns that UserPermission looks up by Module_Id; the filter on ra columns drops
        /// modules that have no assignment row for the role.
        /// </summary>
        void UserPermission_DML()
        {
            //Added To Check DML Permission Of User
            string sSQLCmd = "SELECT mm.Module_Id,mm.[Module] , (mm.[Module] &' '& mm.[Name])AS Module_Name,ra.[IsModule],ra.[IsView],ra.[IsAdd],ra.[IsEdit],ra.[IsDelete],ra.[IsPrint],mm.Name FROM Module_Master mm LEFT JOIN Role_Assign ra ON ra.Module_Id=mm.Module_Id  " +
                        " WHERE mm.Status=0 AND ra.Status=0 AND ra.Role_Id=" + s_iUserRoleId + " ORDER BY mm.Module_Id";
            DataSet DSData = GetData.getInfo(sSQLCmd, "Role_Assign");
            dtUserPermission_DML = DSData.Tables[0];
        }

        /// <summary>
        /// Keeps the whole Role_Master row of the current role in dtRole_ReminderAllow for use
        /// elsewhere.
        /// </summary>
        void Role_ReminderAllow()
        {
            //Added To Check Reminder Allow For Perticular User
            string sSQLCmd = "SELECT * FROM Role_Master WHERE Role_Id=" + s_iUserRoleId;
            DataSet DSData = GetData.getInfo(sSQLCmd, "Role_Master");
            dtRole_ReminderAllow = DSData.Tables[0];
        }

        /// <summary>
        /// Builds the list of top-level modules the role may open, with one row per module name.
        /// </summary>
        public void UserPermission_Main()
        {
            string sSQLCmd = "SELECT  mm.[Module] , ra.[IsModule] FROM Module_Master mm LEFT JOIN Role_Assign ra ON ra.Module_Id=mm.Module_Id  " +
                                        " WHERE mm.Status=0 AND ra.Status=0 AND ra.Role_Id=" + s_iUserRoleId + " AND ra.[IsModule]=true ORDER BY mm.Module_Id";
            // Role 1 with the admin flag gets every active module marked as allowed, whatever
            // Role_Assign holds.
            if (s_iUserRoleId == 1 && getSettings.isAdmin)
            {
                sSQLCmd = "SELECT mm.[Module], true AS IsModule FROM Module_Master mm WHERE mm.Status=0 ORDER BY mm.Module_Id";
            }
            DataSet DSData = GetData.getInfo(sSQLCmd, "Role_Assign");
            DataTable dtUserPermission_Temp = new DataTable(); // Added to remove duplicate links

            dtUserPermission_Temp.Columns.Add("Module", typeof(string));
            dtUserPermission_Temp.Columns.Add("IsModule", typeof(bool));

            DataRow drPermissionMain = null;
            // Clearing is needed because the list lives on the instance and would otherwise hide
            // modules on a second call.
            aIsAlreadyAdded.Clear();

            for (int i = 0; i < DSData.Tables[0].Rows.Count; i++)
            {
                string sModule = DSData.Tables[0].Rows[i]["Module"].ToString();
                // Several sub-items share one module name; only the first row in Module_Id order
                // is kept, so duplicates collapse into one menu entry.
                if (!aIsAlreadyAdded.Contains(sModule))
                {
                    drPermissionMain = dtUserPermission_Temp.NewRow();
                    drPermissionMain["Module"] = sModule;
                    drPermissionMain["IsModule"] = Convert.ToBoolean(DSData.Tables[0].Rows[i]["IsModule"]);
                    dtUserPermission_Temp.Rows.Add(drPermissionMain);

                    aIsAlreadyAdded.Add(sModule);
                }
            }
            dtUserPermission_Main = dtUserPermission_Temp.Copy(); //To remove duplicate links
        }

        /// <summary>
        /// Loads module and item name pairs the role may open, without removing duplicates; role 1
        /// with the admin flag again receives every active entry.
        /// </summary>
        public void UserPermission_Sub()
        {
            string sSQLCmd = "SELECT  mm.[Module],mm.[Name] , ra.[IsModule] FROM Module_Master mm LEFT JOIN Role_Assign ra ON ra.Module_Id=mm.Module_Id  " +
                                       " WHERE mm.Status=0 AND ra.Status=0 AND ra.Role_Id=" + s_iUserRoleId + " AND ra.[IsModule]=true ORDER BY mm.Module_Id ";
            if (s_iUserRoleId == 1 && getSettings.isAdmin)
            {
                sSQLCmd = "SELECT mm.[Module],mm.[Name], true AS IsModule FROM Module_Master mm WHERE mm.Status=0 ORDER BY mm.Module_Id";
            }
            DataSet DSData = GetData.getInfo(sSQLCmd, "Role_Assign");
            dtUserPermission_Sub = DSData.Tables[0];
        }


        //For DML Permission
        public static void UserPermission(int iModule_Id)
        {
            bIsAdd_UP = bIsEdit_UP = bIsDelete_UP = bIsPrint_UP = true;
            if (dtUserPermission_DML.Rows.Count > 0 & !isAdmin)
            {
                // If several rows share the id, only the first one returned is used.
                DataRow[] dr = dtUserPermission_DML.Select("Module_Id=" + iModule_Id);
                if (dr.Length > 0)
                {
                    if (Convert.ToBoolean(dr[0]["IsAdd"]) == false)
                        bIsAdd_UP = false;
                    else
                        bIsAdd_UP = true;

                    if (Convert.ToBoolean(dr[0]["IsEdit"]) == false)
                        bIsEdit_UP = false;
                    else
                        bIsEdit_UP = true;

                    if (Convert.ToBoolean(dr[0]["IsPrint"]) == false)
                        bIsPrint_UP = false;
                    else
                        bIsPrint_UP = true;

                    if (Convert.ToBoolean(dr[0]["IsDelete"]) == false)
                        bIsDelete_UP = false;
                    else
                        bIsDelete_UP = true;
                }
            }
        }

        //For DML Permission Message
        public static bool bIsAdd_UP = true;
        public static bool bIsEdit_UP = true;
        public static bool bIsDelete_UP = true;
        public static bool bIsPrint_UP = true;
        /// <summary>
        /// sPermission is inserted as written, so passing "Edit" yields "You don't have Edit
        /// permission.".
        /// </summary>
        public static void Message_UserPermission(string sPermission)
        {
            MessageBox.Show("You don't have " + sPermission + " permission.\nContact Your Administrator.", "Access Denied For User", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region 13/04/2014 Global messages
        public static void Message_Success_Info(string sMessage, string sTitle = "School Magica")
        {
            MessageBox.Show(sMessage, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Message_Error(string sMessage, string sTitle = "School Magica")
        {
            MessageBox.Show(sMessage, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Message_Warning(string sMessage, string sTitle = "School Magica")
        {
            MessageBox.Show(sMessage, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult Message_Confirmation(string sMessage, string sTitle = "School Magica (Confirmation)")
        {
            return MessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        /// <summary>
        /// Same question as Message_Confirmation, but the second button (No) is the default, so
        /// pressing Enter does not confirm.
        /// </summary>
        public static DialogResult Message_WarningConfirmation(string sMessage, string sTitle = "School Magica (Warning)")
        {
            return MessageBox.Show(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Both rule changes are staged on the in-memory DirectorySecurity; nothing is written
        /// until SetAccessControl, so a false return leaves the folder's permissions unchanged. The
        /// folder at s_getDBPath must already exist for GetAccessControl to succeed.
        /// </summary>
        public static bool SetAcl()
        {
            FileSystemRights rights = new FileSystemRights();
            rights = FileSystemRights.FullControl;
            // First rule: full control for the Users group on the folder itself only, replacing
            // any existing allow rule for that group.
            FileSystemAccessRule rule = new FileSystemAccessRule(@"Users", rights, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
            DirectoryInfo info = new DirectoryInfo(ControlClass.s_getDBPath);
            DirectorySecurity security = info.GetAccessControl(AccessControlSections.Access);
            bool result = false;
            security.ModifyAccessRule(AccessControlModification.Set, rule, out result);
            if (!result) { return false; }

            InheritanceFlags iFlags = new InheritanceFlags();
            iFlags = InheritanceFlags.ObjectInherit;
            iFlags = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;

            // Second rule: InheritOnly with container and object inheritance makes it apply to
            // files and subfolders but not to the folder itself, which the first rule already
            // covers.
            rule = new FileSystemAccessRule(@"Users", rights, iFlags, PropagationFlags.InheritOnly, AccessControlType.Allow);
            result = false;
            security.ModifyAccessRule(AccessControlModification.Add, rule, out result);
            if (!result) { return false; }
            info.SetAccessControl(security);

            return true;
        }

        /// <summary>
        /// Creates the folder when it is missing, then adds a full-control allow rule for Users
        /// with no inheritance flags, so it applies to the folder itself; this version always
        /// returns true or throws.
        /// </summary>
        public static bool SetAcl1()
        {
            DirectoryInfo info = new DirectoryInfo(ControlClass.s_getDBPath);
            FileSystemAccessRule accRule = new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow);
            DirectorySecurity dirSecurity = null;

            if (!info.Exists)
            {
                Directory.CreateDirectory(ControlClass.s_getDBPath);
            }

            dirSecurity = info.GetAccessControl();
            dirSecurity.AddAccessRule(accRule);
            info.SetAccessControl(dirSecurity);

            return true;
        }

        //Avoid Overwrite the same row
        public static void AvoidOverWriteOnGrid(DataGridView dgv)
        {
            //Added extra column to avoid overwrite on grid
            DataTable dt = new DataTable();
            dt.Columns.Add("Temp"); //added to set datatable rows
            dgv.DataSource = dt;
            dgv.Columns[0].Visible = false;
        }

        #region 07/03/2013 Common date formats

        /// <summary>
        /// Either picker may be null to update only the other. The time picker is set to today's
        /// date at midnight, so it shows 12:00 AM rather than the current time.
        /// </summary>
        public static void GetCurrentDateAndTime(DateTimePicker dtpDate, DateTimePicker dtpTime)
        {
            if (dtpDate != null)
            {
                // Removing the quotes turns "dd'/'MM'/'yyyy" back into "dd/MM/yyyy", which is what
                // DateTimePicker.CustomFormat expects.
                dtpDate.CustomFormat = s_sDateFormat.Replace("'", "");
                dtpDate.Value = DateTime.Now.Date;
            }

            if (dtpTime != null)
            {
                dtpTime.ShowUpDown = true;
                dtpTime.CustomFormat = " hh:mm tt";
                dtpTime.Value = DateTime.Now.Date;
            }
        }

        /// <summary>
        /// Empty strings fall back to today's values; non-empty ones are parsed with the current
        /// culture, and text that cannot be parsed throws FormatException.
        /// </summary>
        public static void SetExistingDateAndTime(DateTimePicker dtpExistingDate, DateTimePicker dtpExistingTime, string date, string time)
        {
            if (!string.IsNullOrEmpty(date))
            {
                dtpExistingDate.Format = DateTimePickerFormat.Custom;
                dtpExistingDate.CustomFormat = s_sDateFormat.Replace("'", "");
                dtpExistingDate.Value = Convert.ToDateTime(date);
            }
            else
                GetCurrentDateAndTime(dtpExistingDate, null);

            if (!string.IsNullOrEmpty(time))
            {
                dtpExistingTime.Format = DateTimePickerFormat.Custom;
                dtpExistingTime.ShowUpDown = true;
                dtpExistingTime.CustomFormat = " hh:mm tt";
                dtpExistingTime.Value = Convert.ToDateTime(time);
            }
            else
                GetCurrentDateAndTime(null, dtpExistingTime);
        }

        /// <summary>
        /// Returns the institute date pattern without quotes, for example "dd/MM/yyyy".
        /// </summary>
        public static string DBDateformat()
        {
            string d = s_sDateFormat;
            return d.Replace("'", "");
        }

        /// <summary>
        /// The leading space and the AM/PM text are part of the returned pattern.
        /// </summary>
        public static string DBTimeformat()
        {
            return " hh:mm AM/PM";
        }

        /// <summary>
        /// Matches the CustomFormat that the picker helpers give to time pickers.
        /// </summary>
        public static string TimeFormat()
        {
            return " hh:mm tt";
        }

        #endregion

        #region 26/03/2013 SMS Changes

        /// <summary>
        /// A null type becomes an empty string, and single quotes are doubled so the value stays
        /// inside the SQL string literal.
        /// </summary>
        DataTable getTemplateInfo(string sMsgType)
        {
            return GetData.getInfo("SELECT TemplateType,MsgSubject,MsgText FROM MessageTemplate WHERE MsgType='" + (sMsgType ?? "").Replace("'", "''") + "'", "MessageTemplate").Tables[0];
        }

        /// <summary>
        /// Added For set message in send sms (Email/SMS)
        /// </summary>
        /// <param name="sTemplateType"></param>
        /// <param name="sMsgType"></param>
        /// <param name="txtMessage"></param>
        public static void getMsgFromMessageTemplate(string sTemplateType, string sMsgType, TextBox txtMessage, TextBox txtSubject)
        {
            // Creating an instance reruns the full settings and permission load before the
            // template query.
            getSettings objSettings = new getSettings();

            DataTable dtTemplateInfo = objSettings.getTemplateInfo(sMsgType);
            if (dtTemplateInfo.Rows.Count > 0)
            {
                // A single template is shown whatever its type; with several rows and no
                // TemplateType match the text boxes keep their current contents.
                if (dtTemplateInfo.Rows.Count == 1)
                {
                    txtMessage.Text = dtTemplateInfo.Rows[0]["MsgText"].ToString();
                    txtSubject.Text = dtTemplateInfo.Rows[0]["MsgSubject"].ToString();
                }

                // Each matching row overwrites the boxes, so the last match wins; a DBNull column
                // yields a null string.
                var dr = dtTemplateInfo.AsEnumerable().Where(x => x.Field<string>("TemplateType") == sTemplateType);
                foreach (DataRow drrr in dr)
                {
                    txtMessage.Text = drrr.Field<string>("MsgText");
                    txtSubject.Text = drrr.Field<string>("MsgSubject");
                }
            }
        }

        #endregion

        #region 05/04/2013 For Import Student From Backup database
        /// <summary>
        /// Counts registered students (Reg=1) and compares the count plus the rows about to be
        /// imported with the licensed limit. With limit 100 and 98 stored, importing 3 gives 101
        /// and sets the flag; importing 2 gives exactly 100 and only warns. A limit of 0 skips the
        /// check, but the count and label refresh still happen.
        /// </summary>
        public static bool IsRentalStudentLimitCross(int iImportRowInserted = 0)
        {
            s_bIsRentalStudentLimitCross = false;
            clsGetData objData = new clsGetData();

            s_iStudCntDB = objData.getIntergerValue("COUNT(StudId)", "StudentReg", "Reg=1");

            if (s_iStudCntServer > 0)
            {
                if (s_iStudCntDB + iImportRowInserted > s_iStudCntServer)
                {
                    s_bIsRentalStudentLimitCross = true;
                    // The warning's title is s_AppKey rather than the application name.
                    Message_Warning("Rental License allows only " + s_iStudCntServer + " entries of admission.", s_AppKey);
                }
                else if (s_iStudCntDB + iImportRowInserted == s_iStudCntServer && iImportRowInserted > 0)
                {
                    Message_Warning("Rental License entries of admission  almost reached to limit (" + s_iStudCntServer + " ).", s_AppKey);
                }
                else if (s_iStudCntDB == s_iStudCntServer)
                {
                    Message_Warning("Rental License entries of admission reached to limit (" + s_iStudCntServer + " ).", s_AppKey);
                }
            }

            cEntity.RentalStudentCountsOnLabel();

            return s_bIsRentalStudentLimitCross;
        }

        /// <summary>
        /// Returns false for any license type other than 1, 2 or 3. For the trial case, 24 stored
        /// students plus 2 imported gives 26, which is over 25, so the form is blocked and the
        /// import count is reported.
        /// </summary>
        public static bool checkLicenseONForm(int iImportRowInserted = 0)
        {
            bool bLicenseOK = true;

            CheckLicenseExpiry objLicenseExpiry = new CheckLicenseExpiry();
            clsGetData objData = new clsGetData();
            if (s_iLicenseType == 1) //One Time Premium License
            {
                if (objLicenseExpiry.chkTrialLicense())
                {
                    int _iStudcnt = objData.getIntergerValue("COUNT(StudId)", "StudentReg", "Reg=1");
                    if (_iStudcnt + iImportRowInserted > 25)
                    {
                        Message_Warning("Trial version allows only 25 entries of admission. Please upgrade to premium version for unlimited entries. Please contact School Magica support for obtaining premium license for unlimited usage.", "School Magica");

                        if (iImportRowInserted > 0)
                            Message_Success_Info("Total " + iImportRowInserted + " records imported.", "School Magica");
                        bLicenseOK = false;
                    }
                }
            }
            else if (s_iLicenseType == 2) //Monthly Premium License
            {
                if (!objLicenseExpiry.chkLicense())
                {
                    bLicenseOK = false;
                }
            }
            else if (s_iLicenseType == 3) //Rental License
            {
                // A failed rental check blocks only when the license has expired or the
                // student-limit flag from IsRentalStudentLimitCross is already set; any other
                // failure still returns true.
                if (!objLicenseExpiry.chkRentalLicense(iImportRowInserted))
                {
                    if (objLicenseExpiry.RentalLicenseExpired || s_bIsRentalStudentLimitCross)
                        bLicenseOK = false;
                }
            }
            else
            {
                bLicenseOK = false;
            }

            return bLicenseOK;
        }
        #endregion

        #region For Button Style Changes
        public static void setDefaultButton(ComButton btn)
        {
            // Backslashes in the images path are turned into forward slashes before loading;
            // Image.FromFile throws if the file does not exist.
            btn.BackgroundImage = System.Drawing.Image.FromFile((ControlClass.getImagesPath + @"\testbuttonup1.png").Replace('\\', '/'));
        }

        /// <summary>
        /// In release builds the path is the system drive root plus a fixed folder and a subfolder
        /// named with the major and minor version, so version 3.2 on drive C gives a path ending in
        /// "SM 3.2"; otherwise the startup folder is used. The result is also stored in
        /// GlobalClass.strApplicatonPath.
        /// </summary>
        public static string setDBPath()
        {
            string sPath = "";
            if (ControlClass.s_bRelease && Environment.SystemDirectory != "")
                sPath = Path.GetPathRoot(Environment.SystemDirectory) + "SCHOOL MAGICA" + @"\" + "SM" + " " + ver[0] + "." + ver[1];
            else
                sPath = Application.StartupPath;

            GlobalClass.strApplicatonPath = sPath;
            return sPath;
        }
        #endregion
    }

}
