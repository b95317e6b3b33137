/*
 * Saves one student's CCE records (attendance, health status, self awareness, co-scholastic marks
 * and grades, and pre-primary and primary test entries) into OleDb tables, and exports a combined
 * marks statement to an Excel workbook. A caller sets the property values such as SectionId and
 * StudId first, then calls one save method. Each save method builds SQL text from those
 * properties, from rows of dtCommon, from a panel's controls or from a passed DataTable, runs it
 * inside one transaction on DataManager's connection, and reports the outcome through getSettings
 * messages and a bool. Text values pass through SqlText, and numeric strings through SqlNumber or
 * SqlIdList, before they are spliced into SQL. The export path shares sEndSeries, worker, process
 * and isExport between CombinedMarksStatement, the BackgroundWorker handler ExportDataSetToExcel
 * and ExportComplete, so these must run in that order.
 */
using Microsoft.Office.Interop.Excel;
using SM.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace SM.Class
{
    /// <summary>
    /// Holds one student's CCE values as plain properties. Every save method reads them at call
    /// time, so the needed properties must be set before the call. Each statement also carries
    /// getSettings.s_iSessionId as its SessionId.
    /// </summary>
    public class cCBSE_CCE : cEntity
    {
        #region Declaration

        /// <summary>
        /// Recreated at the start of each save method; the test methods use it to read the rows
        /// already stored before they decide between insert, update and delete.
        /// </summary>
        clsGetData oGetData = null;
        /// <summary>
        /// Holds the last SQL statement built. It is shared by all methods, and each one overwrites
        /// it before every execute or queue call.
        /// </summary>
        string sSQL = "";

        /// <summary>
        /// Working-day and attended-day counts for terms I, II and III, which CCE_Attendance_IU
        /// splices into SQL as plain integers.
        /// </summary>
        int mSectionId = 0, mWorkingDaysI = 0, mWorkingDaysII = 0, mWorkingDaysIII = 0, mAttendDaysI = 0, mAttendDaysII = 0, mAttendDaysIII = 0;
        int mStudId = 0, mSubjectId = 0;

        /// <summary>
        /// Health-status text that CCE_HealthStatus_IU saves after SqlText doubles its quotes.
        /// </summary>
        string mHeight = "", mWeight = "", mBloodGroup = "", mVision_L = "", mVision_R = "", mTeeth = "", mOralHygine = "", mSpecificAilment = "";
        /// <summary>
        /// Self-awareness text that CCE_SelfAwareness_IU saves after SqlText doubles its quotes.
        /// </summary>
        string mGoals = "", mStrength = "", mInterestHobbies = "", mResponsibilitiesAchievements = "";

        /// <summary>
        /// Values shared by every row that one CCE_CoScholastic_IU call writes: ScholasticId picks
        /// the activity, while AvgMarks, Grade and OnReports are repeated on each DI_Id row.
        /// </summary>
        int mScholasticId = 0;
        float mAvgMarks = 0;
        string mGrade = "", mOnReports = "";

        ObjectClass obj = new ObjectClass();

        #endregion Declaration

        #region Interface Implementation Properties

        public string Grade
        {
            get { return mGrade; }

            set { mGrade = value; }
        }

        public float AvgMarks
        {
            get { return mAvgMarks; }

            set { mAvgMarks = value; }
        }

        public int ScholasticId
        {
            get { return mScholasticId; }

            set { mScholasticId = value; }
        }

        public int SectionId
        {
            get { return mSectionId; }
            set { mSectionId = value; }
        }

        public int WorkingDaysI
        {
            get { return mWorkingDaysI; }
            set { mWorkingDaysI = value; }
        }

        public int WorkingDaysII
        {
            get { return mWorkingDaysII; }
            set { mWorkingDaysII = value; }
        }

        public int WorkingDaysIII
        {
            get { return mWorkingDaysIII; }
            set { mWorkingDaysIII = value; }
        }

        public int AttendDaysI
        {
            get { return mAttendDaysI; }
            set { mAttendDaysI = value; }
        }

        public int AttendDaysII
        {
            get { return mAttendDaysII; }
            set { mAttendDaysII = value; }
        }

        public int AttendDaysIII
        {
            get { return mAttendDaysIII; }
            set { mAttendDaysIII = value; }
        }

        public int StudId
        {
            get { return mStudId; }
            set { mStudId = value; }
        }

        public int SubjectId
        {
            get { return mSubjectId; }
            set { mSubjectId = value; }
        }

        public string Height
        {
            get { return mHeight; }
            set { mHeight = value; }
        }

        public string Weight
        {
            get { return mWeight; }
            set { mWeight = value; }
        }

        public string BloodGroup
        {
            get { return mBloodGroup; }
            set { mBloodGroup = value; }
        }

        public string Vision_L
        {
            get { return mVision_L; }
            set { mVision_L = value; }
        }

        public string Vision_R
        {
            get { return mVision_R; }
            set { mVision_R = value; }
        }
        public string Teeth
        {
            get { return mTeeth; }

            set { mTeeth = value; }
        }

        public string OralHygine
        {
            get { return mOralHygine; }

            set { mOralHygine = value; }
        }

        public string SpecificAilment
        {
            get { return mSpecificAilment; }

            set { mSpecificAilment = value; }
        }

        public string Goals
        {
            get { return mGoals; }

            set { mGoals = value; }
        }

        public string Strength
        {
            get { return mStrength; }

            set { mStrength = value; }
        }

        public string InterestHobbies
        {
            get { return mInterestHobbies; }

            set { mInterestHobbies = value; }
        }

        /// <summary>
        /// Feeds the Responsibilities_Achievements column of CCE_SelfAwareness.
        /// </summary>
        public string ResposibilitiesAchievements
        {
            get { return mResponsibilitiesAchievements; }

            set { mResponsibilitiesAchievements = value; }
        }

        /// <summary>
        /// Written to every co-scholastic row of the call, and also to the rows of the extra
        /// activity ids passed to CCE_CoScholastic_IU.
        /// </summary>
        public string OnReports
        {
            get { return mOnReports; }

            set { mOnReports = value; }
        }

        #endregion Interface Implementation Properties

        #region Functions

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. Null becomes an empty string, so a null property saves as ''
        /// rather than throwing.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Round-trips a numeric string through decimal with the invariant culture, so only a plain
        /// number reaches the SQL. For example "12.50" stays "12.50" and "1e2" becomes "100". Text
        /// that is not a number, or one written with a thousands separator such as "1,500", throws
        /// FormatException, which the calling method's catch turns into a rollback.
        /// </summary>
        private static string SqlNumber(string sValue)
        {
            return decimal.Parse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Splits on commas and reformats each piece as an integer. For example "3, 7,12" becomes
        /// "3,7,12", because NumberStyles.Integer allows spaces around a number. An empty piece, as
        /// in "3,,7" or a trailing comma, throws FormatException, so the caller strips trailing
        /// commas first.
        /// </summary>
        private static string SqlIdList(string sValue)
        {
            return string.Join(",", sValue.Split(',').Select(s => int.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Writes the attendance properties for one student. iOType 1 inserts a CCE_Attendance row
        /// and iOType 2 updates the row matched by section, student and current session. Returns
        /// true after a commit and false after a rollback, and shows a message either way.
        /// </summary>
        public bool CCE_Attendance_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            // Only the value 2 switches the message wording to the update form; any other value
            // keeps the save wording.
            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            // The command is bound to the transaction, so its statement commits or rolls back as
            // one unit on DataManager's connection.
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                if (iOType == 1)
                {
                    // The integer properties are concatenated straight into the VALUES list, so no
                    // quoting is needed here.
                    sSQL = "INSERT INTO CCE_Attendance(SectionId,StudId,WorkingDaysI,AttendDaysI, WorkingDaysII,AttendDaysII,WorkingDaysIII,AttendDaysIII,SessionId) VALUES(" +
                        SectionId + "," + StudId + "," + WorkingDaysI + "," + AttendDaysI + "," + WorkingDaysII + "," + AttendDaysII + ","
                        + WorkingDaysIII + "," + AttendDaysIII + "," + getSettings.s_iSessionId + ")";
                }
                else if (iOType == 2)
                {
                    // Matches on section, student and session. If no row exists yet,
                    // ExecuteNonQuery succeeds with zero rows changed and the method still reports
                    // success.
                    sSQL = "UPDATE CCE_Attendance SET WorkingDaysI=" + WorkingDaysI + ", AttendDaysI=" + AttendDaysI + ", WorkingDaysII=" + WorkingDaysII +
                        ", AttendDaysII=" + AttendDaysII + ", WorkingDaysIII=" + WorkingDaysIII + ", AttendDaysIII=" + AttendDaysIII
                        + " WHERE SectionId=" + SectionId + " AND StudId=" + StudId + " AND SessionId=" + getSettings.s_iSessionId;
                }

                oleDb.CommandText = sSQL;
                oleDb.ExecuteNonQuery();

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Attendance Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                // Any exception thrown after the transaction began, whether from building or
                // running the SQL, lands here, undoes the work and makes the method return false.
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Attendance Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Saves a grid of attendance rows from dtCommon, which must have columns Id, StudId, WDI,
        /// ADI, WDII and ADII. A row with Id 0 is inserted, and any other row updates its stored
        /// record. Term III counts are always written as 0, and iOType changes only the message
        /// wording.
        /// </summary>
        public bool AttendanceDirect_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                foreach (DataRow dr in dtCommon.Rows)
                {
                    // Id 0 marks a row not yet stored. A DBNull Id throws in Convert.ToInt32, and
                    // that rolls back the whole batch.
                    if (Convert.ToInt32(dr["Id"]) == 0)
                    {
                        sSQL = "INSERT INTO CCE_Attendance(SectionId,StudId,WorkingDaysI,AttendDaysI, WorkingDaysII,AttendDaysII,WorkingDaysIII,AttendDaysIII,SessionId) VALUES(" +
                        SectionId + "," + dr["StudId"] + "," + dr["WDI"] + "," + dr["ADI"] + "," + dr["WDII"] + "," + dr["ADII"] + ",0,0,"
                        + getSettings.s_iSessionId + ")";
                    }
                    else
                    {
                        // Matching on Id together with section, student and session means a stored
                        // Id that belongs to another section or session is left untouched.
                        sSQL = "UPDATE CCE_Attendance SET WorkingDaysI=" + dr["WDI"] + ", AttendDaysI=" + dr["ADI"] + ", WorkingDaysII=" + dr["WDII"] +
                       ", AttendDaysII=" + dr["ADII"] + ", WorkingDaysIII=0, AttendDaysIII=0 WHERE Id=" + dr["Id"] + " AND SectionId=" + SectionId + " AND StudId=" + dr["StudId"] + " AND SessionId=" + getSettings.s_iSessionId;
                    }

                    oleDb.CommandText = sSQL;
                    // Every row shares one transaction, so a single failing row undoes the rows
                    // already written in this call.
                    oleDb.ExecuteNonQuery();
                }

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Attendance Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Attendance Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Follows the same insert-or-update pattern as CCE_Attendance_IU for the health-status
        /// properties. Every text value is quote-doubled by SqlText and wrapped in single quotes.
        /// </summary>
        public bool CCE_HealthStatus_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                if (iOType == 1)
                {
                    sSQL = "INSERT INTO CCE_HealthStatus(SectionId,StudId,Height,Weight, BloodGroup,Vision_L,Vision_R,Teeth,OralHygine,SpecificAilment,SessionId) VALUES(" +
                        SectionId + "," + StudId + ",'" + SqlText(Height) + "','" + SqlText(Weight) + "','" + SqlText(BloodGroup) + "','" + SqlText(Vision_L) + "','" + SqlText(Vision_R) + "','" +
                        SqlText(Teeth) + "','" + SqlText(OralHygine) + "','" + SqlText(SpecificAilment) + "'," + getSettings.s_iSessionId + ")";
                }
                else if (iOType == 2)
                {
                    // The update is keyed on section, student and session, and rewrites all eight
                    // health fields together.
                    sSQL = "UPDATE CCE_HealthStatus SET Height='" + SqlText(Height) + "', Weight='" + SqlText(Weight) + "',BloodGroup='" + SqlText(BloodGroup) + "',Vision_L='" + SqlText(Vision_L) +
                        "',Vision_R='" + SqlText(Vision_R) + "',Teeth='" + SqlText(Teeth) + "',OralHygine='" + SqlText(OralHygine) + "',SpecificAilment='" + SqlText(SpecificAilment)
                        + "' WHERE SectionId =" + SectionId + " AND StudId=" + StudId + " AND SessionId=" + getSettings.s_iSessionId;
                }

                oleDb.CommandText = sSQL;
                oleDb.ExecuteNonQuery();

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Health Status Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Health Status Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Follows the same insert-or-update pattern for the four self-awareness texts, with each
        /// value passed through SqlText.
        /// </summary>
        public bool CCE_SelfAwareness_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                if (iOType == 1)
                {
                    sSQL = "INSERT INTO CCE_SelfAwareness(SectionId,StudId,Goals,Strength, Interest_Hobbies,Responsibilities_Achievements,SessionId) VALUES(" +
                        SectionId + "," + StudId + ",'" + SqlText(Goals) + "','" + SqlText(Strength) + "','" + SqlText(InterestHobbies) + "','" + SqlText(ResposibilitiesAchievements) + "'," + getSettings.s_iSessionId + ")";
                }
                else if (iOType == 2)
                {
                    // The update is keyed on section, student and session, like the other
                    // per-student tables.
                    sSQL = "UPDATE CCE_SelfAwareness SET Goals='" + SqlText(Goals) + "', Strength='" + SqlText(Strength) + "',Interest_Hobbies='" + SqlText(InterestHobbies) +
                        "',Responsibilities_Achievements='" + SqlText(ResposibilitiesAchievements) + "' WHERE SectionId =" + SectionId + " AND StudId=" + StudId + " AND SessionId=" + getSettings.s_iSessionId;
                }

                oleDb.CommandText = sSQL;
                oleDb.ExecuteNonQuery();

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Self Awareness Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Self Awareness Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Writes one CCE_CoScholastic row per numeric input control on pnl, for the current
        /// ScholasticId; the control's Tag supplies DI_Id and its Text supplies the marks. iOType 1
        /// inserts and iOType 2 updates by section, student, activity, DI_Id and session.
        /// sScholasticIds is a comma-separated id list whose rows also receive OnReports.
        /// </summary>
        public bool CCE_CoScholastic_IU(int iOType, Panel pnl, string sScholasticIds)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                string sDI_ID = "0", sMarks = "0";
                foreach (Control ctrl in pnl.Controls)
                {
                    sDI_ID = "0"; sMarks = "0";
                    // Only controls whose runtime type name is exactly
                    // SM.UserComponents.ClsNumbers count. Only pnl.Controls is enumerated, so
                    // controls nested inside child containers are not visited.
                    if (ctrl.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                    {
                        // A blank Tag or Text falls back to "0". A null Tag throws on ToString and
                        // rolls back every row written so far.
                        if (!string.IsNullOrEmpty(ctrl.Tag.ToString())) sDI_ID = ctrl.Tag.ToString();

                        if (!string.IsNullOrEmpty(ctrl.Text.ToString())) sMarks = ctrl.Text.ToString();

                        // Both values are normalised before they are spliced in. DI_Id must be an
                        // integer and the marks a plain number; for example Text "7.5" saves as
                        // 7.5, while "abc" throws.
                        sDI_ID = int.Parse(sDI_ID, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        sMarks = SqlNumber(sMarks);

                        if (iOType == 1)
                        {
                            sSQL = "INSERT INTO CCE_CoScholastic(SectionId,StudId,Scholastic_Id,DI_Id,Marks,AvgMarks,Grade,OnReports,SessionId) VALUES(" +
                              SectionId + "," + StudId + "," + ScholasticId + "," + sDI_ID + "," + sMarks + "," + AvgMarks + ",'" + SqlText(Grade) + "','" + SqlText(OnReports) + "'," +
                              getSettings.s_iSessionId + ")";
                        }
                        else if (iOType == 2)
                        {
                            sSQL = "UPDATE CCE_CoScholastic SET Marks=" + sMarks + ",AvgMarks=" + AvgMarks + ",Grade='" + SqlText(Grade) + "', OnReports='" + SqlText(OnReports) +
                                      "' WHERE SectionId=" + SectionId + " AND StudId=" + StudId + " AND Scholastic_Id=" + ScholasticId +
                                      " AND DI_ID=" + sDI_ID + " AND SessionId=" + getSettings.s_iSessionId;
                        }

                        oleDb.CommandText = sSQL;
                        oleDb.ExecuteNonQuery();
                    }
                }

                // Trailing commas are stripped so that "4,9," becomes "4,9", because SqlIdList
                // throws on an empty piece. A null list throws here and rolls back.
                sScholasticIds = sScholasticIds.TrimEnd(',');

                if (!string.IsNullOrEmpty(sScholasticIds))
                {
                    // This runs after the per-control statements and in the same transaction, so
                    // OnReports reaches every listed activity for the student, including rows just
                    // inserted above.
                    sSQL = "UPDATE CCE_CoScholastic SET OnReports='" + SqlText(OnReports) + "' WHERE SectionId=" + SectionId + " AND StudId=" + StudId + " AND Scholastic_Id IN (" +
                                               SqlIdList(sScholasticIds) + ")  AND SessionId=" + getSettings.s_iSessionId;

                    oleDb.CommandText = sSQL;
                    oleDb.ExecuteNonQuery();
                }

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Replaces the student's CoScholastic_Direct rows for the section and session with the
        /// rows of dt. For iOType 1 or 2 it passes one DELETE and then one INSERT per dt row to
        /// InsertIntoDataTable with dtQuery and drQuery. It then hands dtQuery to
        /// ExecuteBulkQueries, whose result decides the message and the return value. dt must carry
        /// CoScholastic_Area, MaxMarks, TermI_Marks, TermI_Grade, TermII_Marks and TermII_Grade.
        /// </summary>
        public bool CoScholasticDirect_IUD(int iOType, DataTable dt)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            if (iOType == 3)
            {
                suOp = "Deleted";
                sdOP = "Deleting";
            }

            if (iOType == 2 || iOType == 1)
            {
                // Deleting first makes save and update the same replace-all, so rows dropped from
                // dt disappear and no duplicates build up. The delete must be queued before the
                // inserts.
                sSQL = "DELETE FROM CoScholastic_Direct WHERE SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId + " AND StudId=" + StudId + "";

                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                foreach (DataRow dr in dt.Rows)
                {
                    // Area, maximum marks and term marks go in unquoted, so they must be numeric
                    // in dt; the grades are quote-doubled text.
                    sSQL = @"INSERT INTO CoScholastic_Direct(SectionId,StudId, CoScholastic_Area, MaxMarks, TermI_Marks, TermI_Grade, TermII_Marks, 
                           TermII_Grade, Sessionid) VALUES(" + SectionId + "," + StudId + "," + dr["CoScholastic_Area"] + "," + dr["MaxMarks"] + "," + dr["TermI_Marks"] + ",'" + SqlText(dr["TermI_Grade"].ToString()) + "',"
                           + dr["TermII_Marks"] + ",'" + SqlText(dr["TermII_Grade"].ToString()) + "'," + getSettings.s_iSessionId + ")";

                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
            }

            bResult = ExecuteBulkQueries(dtQuery);
            if (bResult)
                getSettings.Message_Success_Info("Co-Scholastic Details " + suOp + " Successfully.", getSettings.MessageTitle);
            else if (!bResult)
                getSettings.Message_Error("Error In " + sdOP + " Co-Scholastic Details.", getSettings.MessageTitle);

            return bResult;
        }

        /// <summary>
        /// Synchronises PP_StudentTest for StudId in the current session with dtCommon, keyed by
        /// PP_DetailsId. Matching rows are updated, new ones inserted, and stored rows absent from
        /// dtCommon deleted. Example: stored ids 5 and 6 with incoming 5 and 7 give an update of 5,
        /// an insert of 7 and a delete of 6.
        /// </summary>
        public bool PrePrimaryTest_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            // Loads the stored rows before the transaction starts, adding a computed IsUpdate
            // column of 0 that is only used in memory to mark matched rows. The lookup ignores
            // SectionId, so a row saved under another section is still found and is moved by the
            // update.
            DataTable dtT = oGetData.getInfo("SELECT PP_StudentTestId,PP_DetailsId,TermI,TermI_Short,TermII,TermII_Short,0 AS IsUpdate FROM PP_StudentTest WHERE SessionId="
                + getSettings.s_iSessionId + " AND StudId=" + StudId, "PP_StudentTest").Tables[0];

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                foreach (DataRow dr in dtCommon.Rows)
                {
                    int iPPDID = 0;
                    // A blank or non-numeric PP_DetailsId becomes 0 and is saved as 0.
                    int.TryParse(dr["PP_DetailsId"].ToString(), out iPPDID);

                    // Compares the stored PP_DetailsId with the text form of the id, and only the
                    // first match is used. A new id repeated in dtCommon is inserted twice, since
                    // dtT holds only rows that were already stored.
                    DataRow[] drUp = dtT.Select("PP_DetailsId='" + iPPDID + "'");

                    if (drUp.Length == 0)
                    {
                        sSQL = "INSERT INTO PP_StudentTest(SectionId,StudId,PP_DetailsId,TermI,TermI_Short,TermII,TermII_Short,SessionId) VALUES(" +
                     SectionId + "," + StudId + "," + iPPDID + ",'" + SqlText(dr["TermI"].ToString()) + "','" + SqlText(dr["TermI_Short"].ToString()) + "','" + SqlText(dr["TermII"].ToString()) + "','" +
                         SqlText(dr["TermII_Short"].ToString()) + "' ," + getSettings.s_iSessionId + ")";
                    }
                    else
                    {
                        // Updates by primary key, rewrites SectionId and stamps DOLU with the
                        // database's now().
                        sSQL = "UPDATE PP_StudentTest SET SectionId=" + SectionId + ",TermI='" + SqlText(dr["TermI"].ToString()) + "',TermI_Short='" + SqlText(dr["TermI_Short"].ToString()) +
                            "',TermII='" + SqlText(dr["TermII"].ToString()) + "',TermII_Short='" + SqlText(dr["TermII_Short"].ToString()) +
                            "',DOLU=now() WHERE PP_StudentTestId=" + drUp[0]["PP_StudentTestId"].ToString();

                        // Marks the stored row as kept so the delete pass skips it. AcceptChanges
                        // only settles the in-memory edit and writes nothing to the database.
                        drUp[0]["IsUpdate"] = 1;
                        dtT.AcceptChanges();
                    }

                    oleDb.CommandText = sSQL;
                    oleDb.ExecuteNonQuery();
                }

                // Runs after all inserts and updates: any stored row still at IsUpdate 0 had no
                // counterpart in dtCommon and is deleted. An empty dtCommon therefore deletes
                // every stored row for the student and session.
                foreach (DataRow dr in dtT.Rows)
                {
                    if (Convert.ToInt16(dr["IsUpdate"]) == 0)
                    {
                        sSQL = "DELETE FROM PP_StudentTest WHERE PP_StudentTestId=" + dr["PP_StudentTestId"].ToString();

                        oleDb.CommandText = sSQL;
                        oleDb.ExecuteNonQuery();
                    }
                }

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Applies the same synchronisation as PrePrimaryTest_IU to P_StudentTest_CS, keyed by
        /// PP_DetailsId for the student in the current session, with unmatched stored rows deleted
        /// at the end.
        /// </summary>
        public bool PrimaryTest_CS_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            // Stored rows are read outside the transaction, with IsUpdate starting at 0 for each
            // one.
            DataTable dtT = oGetData.getInfo("SELECT P_StudentTest_CS_Id,PP_DetailsId,TermI,TermI_Short,TermII,TermII_Short,0 AS IsUpdate FROM P_StudentTest_CS WHERE SessionId="
                + getSettings.s_iSessionId + " AND StudId=" + StudId, "P_StudentTest_CS").Tables[0];

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                foreach (DataRow dr in dtCommon.Rows)
                {
                    int iPPDID = 0;
                    int.TryParse(dr["PP_DetailsId"].ToString(), out iPPDID);

                    DataRow[] drUp = dtT.Select("PP_DetailsId='" + iPPDID + "'");

                    if (drUp.Length == 0)
                    {
                        sSQL = "INSERT INTO P_StudentTest_CS(SectionId,StudId,PP_DetailsId,TermI,TermI_Short,TermII,TermII_Short,SessionId) VALUES(" +
                     SectionId + "," + StudId + "," + iPPDID + ",'" + SqlText(dr["TermI"].ToString()) + "','" + SqlText(dr["TermI_Short"].ToString()) + "','" + SqlText(dr["TermII"].ToString()) + "','" +
                         SqlText(dr["TermII_Short"].ToString()) + "' ," + getSettings.s_iSessionId + ")";
                    }
                    else
                    {
                        sSQL = "UPDATE P_StudentTest_CS SET SectionId=" + SectionId + ",TermI='" + SqlText(dr["TermI"].ToString()) + "',TermI_Short='" + SqlText(dr["TermI_Short"].ToString()) +
                            "',TermII='" + SqlText(dr["TermII"].ToString()) + "',TermII_Short='" + SqlText(dr["TermII_Short"].ToString()) +
                            "',DOLU=now() WHERE P_StudentTest_CS_Id=" + drUp[0]["P_StudentTest_CS_Id"].ToString();

                        drUp[0]["IsUpdate"] = 1;
                        dtT.AcceptChanges();
                    }

                    oleDb.CommandText = sSQL;
                    oleDb.ExecuteNonQuery();
                }

                foreach (DataRow dr in dtT.Rows)
                {
                    if (Convert.ToInt16(dr["IsUpdate"]) == 0)
                    {
                        sSQL = "DELETE FROM P_StudentTest_CS WHERE P_StudentTest_CS_Id=" + dr["P_StudentTest_CS_Id"].ToString();

                        oleDb.CommandText = sSQL;
                        oleDb.ExecuteNonQuery();
                    }
                }

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Applies the same synchronisation to P_StudentTest_S, but also scoped by SubjectId and
        /// keyed by TextId. Each row carries SText plus the A1 to A6 values and their _G columns.
        /// </summary>
        public bool PrimaryTest_S_IU(int iOType)
        {
            oGetData = new clsGetData();

            bool bResult = false;
            string suOp = "Saved";
            string sdOP = "Saving";

            if (iOType == 2)
            {
                suOp = "Updated";
                sdOP = "Updating";
            }

            // Rows of other subjects are never loaded, so the delete pass below cannot touch them.
            DataTable dtT = oGetData.getInfo(@"SELECT  P_StudentTest_S_Id, TextId, SText, A1, A1_G, A2, A2_G, A3, A3_G, A4, A4_G, A5, A5_G, A6, A6_G,0 AS IsUpdate 
                 FROM P_StudentTest_S WHERE SessionId=" + getSettings.s_iSessionId + " AND StudId=" + StudId + " AND SubjectId=" + SubjectId, "P_StudentTest_S").Tables[0];

            DataManager.GetConnection();
            OleDbCommand oleDb = DataManager.getCommand();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            oleDb.Transaction = trans;

            try
            {
                foreach (DataRow dr in dtCommon.Rows)
                {
                    int iPPDID = 0;
                    int.TryParse(dr["TextId"].ToString(), out iPPDID);

                    DataRow[] drUp = dtT.Select("TextId='" + iPPDID + "'");

                    if (drUp.Length == 0)
                    {
                        sSQL = "INSERT INTO P_StudentTest_S(SectionId,StudId,SubjectId,TextId,sText,A1,A1_G,A2,A2_G,A3,A3_G,A4,A4_G,A5,A5_G,A6,A6_G,SessionId) VALUES(" +
                        SectionId + "," + StudId + "," + SubjectId + "," + iPPDID + ",'" + SqlText(dr["SText"].ToString()) + "','" + SqlText(dr["A1"].ToString()) + "','" + SqlText(dr["A1_G"].ToString())
                        + "','" + SqlText(dr["A2"].ToString()) + "','" + SqlText(dr["A2_G"].ToString()) + "','" + SqlText(dr["A3"].ToString()) + "','" +
                         SqlText(dr["A3_G"].ToString()) + "','" + SqlText(dr["A4"].ToString()) + "','" + SqlText(dr["A4_G"].ToString()) + "','" + SqlText(dr["A5"].ToString()) + "','" + SqlText(dr["A5_G"].ToString())
                         + "','" + SqlText(dr["A6"].ToString()) + "','" + SqlText(dr["A6_G"].ToString()) + "'," + getSettings.s_iSessionId + ")";
                    }
                    else
                    {
                        // The update also rewrites TextId with the same id it was matched on, and
                        // stamps DOLU.
                        sSQL = "UPDATE P_StudentTest_S SET SectionId=" + SectionId + ",SubjectId=" + SubjectId + ", TextId=" + iPPDID + ", SText='" + SqlText(dr["SText"].ToString()) + "'" +
                            ",A1='" + SqlText(dr["A1"].ToString()) + "',A1_G='" + SqlText(dr["A1_G"].ToString()) +
                            "',A2='" + SqlText(dr["A2"].ToString()) + "',A2_G='" + SqlText(dr["A2_G"].ToString()) + "',A3='" + SqlText(dr["A3"].ToString()) + "',A3_G='" + SqlText(dr["A3_G"].ToString()) + "'" +
                            ",A4='" + SqlText(dr["A4"].ToString()) + "',A4_G='" + SqlText(dr["A4_G"].ToString()) + "',A5='" + SqlText(dr["A5"].ToString()) + "',A5_G='" + SqlText(dr["A5_G"].ToString()) + "'" +
                            ",A6='" + SqlText(dr["A6"].ToString()) + "',A6_G='" + SqlText(dr["A6_G"].ToString()) +
                            "',DOLU=now() WHERE P_StudentTest_S_Id=" + drUp[0]["P_StudentTest_S_Id"].ToString();

                        drUp[0]["IsUpdate"] = 1;
                        dtT.AcceptChanges();
                    }

                    oleDb.CommandText = sSQL;
                    oleDb.ExecuteNonQuery();
                }

                foreach (DataRow dr in dtT.Rows)
                {
                    if (Convert.ToInt16(dr["IsUpdate"]) == 0)
                    {
                        sSQL = "DELETE FROM P_StudentTest_S WHERE P_StudentTest_S_Id=" + dr["P_StudentTest_S_Id"].ToString();

                        oleDb.CommandText = sSQL;
                        oleDb.ExecuteNonQuery();
                    }
                }

                trans.Commit();
                trans.Dispose();

                getSettings.Message_Success_Info("Details " + suOp + " Successfully.", getSettings.MessageTitle);
                bResult = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();

                getSettings.Message_Error("Error In " + sdOP + " Details.", getSettings.MessageTitle);
                cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }

            return bResult;
        }

        #endregion Functions

        #region Excel

        /// <summary>
        /// End column letter of the sheet. CombinedMarksStatement sets it before the worker starts
        /// and ExportDataSetToExcel reads it, so it must be computed first.
        /// </summary>
        private string sEndSeries = "";
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// Kept as fields so ExportComplete can close the same progress dialog that
        /// CombinedMarksStatement showed.
        /// </summary>
        BackgroundWorker worker;
        processing process;

        /// <summary>
        /// Asks for a file name, then runs ExportDataSetToExcel on a BackgroundWorker while the
        /// processing dialog is shown modally. ShowDialog blocks here until ExportComplete closes
        /// the dialog. A null or empty table shows a warning instead.
        /// </summary>
        public void CombinedMarksStatement(int iSectionId, int iTerm)
        {
            frmCBSE_R_Card frmRCS = new frmCBSE_R_Card();
            DataTable dt = null;

            if (dt != null && dt.Rows.Count > 0)
            {
                string filename = string.Empty;

                // Cancel in the save dialog ends the method before the worker is created.
                SaveFileDialog sfdMarksStatement = new SaveFileDialog();
                sfdMarksStatement.FileName = "Combined Mark Statement.xls";
                sfdMarksStatement.Filter = "Excel Worksheets|*.xlsx";
                if (sfdMarksStatement.ShowDialog() == DialogResult.OK)
                {
                    filename = sfdMarksStatement.FileName;
                }
                else
                {
                    return;
                }

                // Count - 3 is used as a zero-based letter index. The worker adds Sr. No and
                // removes Class, Section and ClassTeacher, which leaves Count - 2 columns, and the
                // last of these sits at index Count - 3. Example: 12 source columns give index 9,
                // letter J, the tenth column.
                sEndSeries = getSeriesEnd(dt.Columns.Count - 3);

                // The table and the path reach the worker through e.Argument as an object array in
                // this order.
                object[] args = { dt, filename };

                process = new processing();

                worker = new BackgroundWorker();

                worker.DoWork += new DoWorkEventHandler(ExportDataSetToExcel);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportComplete);

                worker.RunWorkerAsync(args);

                process.ShowDialog();
            }
            else
            {
                getSettings.Message_Warning("No Test Records Found For Combined Mark Statement", getSettings.MessageTitle);
            }
        }

        /// <summary>
        /// Turns a zero-based column index into an Excel column letter through the alphabates enum,
        /// never narrower than E. Examples: 3 gives E and 10 gives K; 30 gives 30 / 26 = 1, so A
        /// for the first letter, and remainder 4, so E, making AE.
        /// </summary>
        private string getSeriesEnd(int iColCnt)
        {
            string sSeries = "";
            if (iColCnt <= 5)
            {
                sSeries = "E";
            }
            else if (iColCnt >= 26)
            {
                int col = iColCnt / 26;
                sSeries = Enum.GetName(typeof(alphabates), col - 1);

                col = iColCnt - (26 * col);
                sSeries = sSeries + Enum.GetName(typeof(alphabates), col);
            }
            else
            {
                sSeries = Enum.GetName(typeof(alphabates), iColCnt);
            }
            return sSeries;
        }

        /// <summary>
        /// Builds the sheet on the worker thread. Rows 1-2 hold the institute, row 3 class, teacher
        /// and session, rows 4-6 three levels of headings, and data starts at row 7. The table
        /// needs Class, Section and ClassTeacher columns, at least one row, and WE, DISIPLINE,
        /// GrandTotal and OverallGrade columns, because the later merges use the cells found for
        /// them. Any exception goes to the catch, which always shows the file-in-use warning.
        /// </summary>
        private void ExportDataSetToExcel(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                DataTable dtExp = (DataTable)args[0];
                string strFilePath = (string)args[1];

                // Sr. No is added and moved to the first position, which shifts every other column
                // one place right.
                DataColumn Col1 = dtExp.Columns.Add("Sr. No", Type.GetType("System.Int32"));
                Col1.SetOrdinal(0);

                int lSrNo = 1;
                string schName = "", schAdd = "";

                DataTable dtSch = GetData.getInfo("SELECT InstituteName,address from Configuration", "Configuration").Tables[0];
                if (dtSch.Rows.Count > 0)
                {
                    schName = dtSch.Rows[0]["InstituteName"].ToString();
                    schAdd = dtSch.Rows[0]["Address"].ToString();
                }

                // Section and ClassTeacher come from the first row only; then the three columns
                // are dropped so they stay out of the grid.
                string cls = dtExp.Rows[0]["Section"].ToString();
                string sTeacher = dtExp.Rows[0]["ClassTeacher"].ToString();
                dtExp.Columns.Remove("Class");
                dtExp.Columns.Remove("Section");
                dtExp.Columns.Remove("ClassTeacher");

                int iHRow = 5;

                // lSrNo runs from 1 to Rows.Count and never reaches Rows.Count + 5, so every row
                // gets its serial number.
                int lLastRow = dtExp.Rows.Count + iHRow;
                //Renumbered the Sr. No. column
                foreach (DataRow dr in dtExp.Rows)
                {
                    if (lLastRow != lSrNo)
                        dr[0] = lSrNo;
                    lSrNo++;
                }

                //Export the DataTable to Excel
                Microsoft.Office.Interop.Excel.Application objExcel;
                Workbook Wb;
                Microsoft.Office.Interop.Excel.Worksheet Ws;
                object misValue = Missing.Value;

                objExcel = new Microsoft.Office.Interop.Excel.Application();
                Wb = objExcel.Workbooks.Add(misValue);

                // iHRow becomes 6, the last heading row, and freezing the panes there keeps the
                // headings visible while scrolling.
                iHRow++;
                Ws = (Microsoft.Office.Interop.Excel.Worksheet)Wb.Worksheets[1];
                Ws.Application.ActiveWindow.SplitRow = iHRow;
                Ws.Application.ActiveWindow.FreezePanes = true;

                int iR, iC;

                // Spans from A1 to the last data row, and is used at the end for autofitting.
                Microsoft.Office.Interop.Excel.Range rg = Ws.get_Range("a1", sEndSeries + (dtExp.Rows.Count + iHRow));
                // Headings of the first two columns go in row 4 and are merged down to row 6
                // later.
                int iRowHC = iHRow - 2;
                int iColM = 2;

                for (iC = 1; iC < dtExp.Columns.Count + 1; iC++)
                {
                    if (iC > iColM)
                        continue;
                    Ws.Cells[iRowHC, iC] = dtExp.Columns[iC - 1].ColumnName.ToUpper();
                }

                // From here iRowHC is 5, the subject row, and only columns from 3 onward are
                // handled.
                iRowHC++; iColM++;
                ArrayList TempList = new ArrayList();
                Microsoft.Office.Interop.Excel.Range range1 = null;
                Microsoft.Office.Interop.Excel.Range range2 = null;
                Microsoft.Office.Interop.Excel.Range range3 = null;
                Microsoft.Office.Interop.Excel.Range range4 = null;
                Microsoft.Office.Interop.Excel.Range range5 = null;
                Microsoft.Office.Interop.Excel.Range range6 = null;
                Microsoft.Office.Interop.Excel.Range range7 = null;
                Microsoft.Office.Interop.Excel.Range range8 = null;
                Microsoft.Office.Interop.Excel.Range range9 = null;

                for (iC = 1; iC < dtExp.Columns.Count + 1; iC++)
                {
                    if (iC < iColM)
                        continue;
                    bool bFlagCol = false;

                    string sColName = dtExp.Columns[iC - 1].ColumnName;

                    // Names prefixed COL_20_, COL_80_, COL_100_ or COL_Grade_ are the four mark
                    // columns of a subject.
                    if (sColName.Contains("COL_"))
                        bFlagCol = true;

                    // Records cells for the later group merges. The cell above WE and the one left
                    // of it bound the scholastic and co-scholastic groups in row 4, while
                    // GrandTotal and OverallGrade are merged over rows 5-6.
                    if (sColName.ToUpper() == "WE")
                    {
                        range3 = Ws.Cells[iRowHC - 1, iC];
                        range5 = Ws.Cells[iRowHC - 1, iC - 1];
                    }
                    else if (sColName.ToUpper() == "GRANDTOTAL")
                    {
                        range6 = Ws.Cells[iRowHC, iC];
                        range7 = Ws.Cells[iRowHC + 1, iC];
                    }
                    else if (sColName.ToUpper() == "OVERALLGRADE")
                    {
                        range8 = Ws.Cells[iRowHC, iC];
                        range9 = Ws.Cells[iRowHC + 1, iC];
                    }

                    bool bisVertical = false;

                    // Co-scholastic and total columns get vertical text; this test uses the raw
                    // names before they are rewritten below.
                    if ((sColName == "WE" || sColName == "AE" || sColName == "HPE" || sColName == "DISIPLINE" || sColName == "GrandTotal" || sColName == "OverallGrade") && !bFlagCol)
                        bisVertical = true;

                    // Stripping the prefixes gives all four mark columns of a subject the same
                    // heading; for example COL_20_MATHS through COL_Grade_MATHS all become MATHS.
                    // WD and PD both become ATTENDANCE.
                    sColName = sColName.Replace("COL_20_", "").Replace("COL_80_", "").Replace("COL_100_", "").Replace("COL_Grade_", "").Replace("WD", "ATTENDANCE").Replace("PD", "ATTENDANCE");
                    sColName = sColName.Replace("WE", "Work\nEducation").Replace("AE", "Art\nEducation").Replace("HPE", "Health &\nPhysical\nEducation");
                    sColName = sColName.Replace("GrandTotal", "Grand Total").Replace("OverallGrade", "Overall Grade");

                    if (bFlagCol)
                    {
                        sColName = sColName.Trim().Replace(" ", "\n");
                    }

                    // TempList lets only the first column of each heading write it, and that
                    // column's heading cell is merged over the group.
                    if (!TempList.Contains(sColName.ToUpper()))
                    {
                        Ws.Cells[iRowHC, iC] = sColName.ToUpper();

                        TempList.Add(sColName.ToUpper());
                        // DISIPLINE spans rows 4-5 in its own column, and the cell to its left in
                        // row 4 closes the co-scholastic group.
                        if (sColName.ToUpper() == "DISIPLINE")
                        {
                            range1 = Ws.Cells[iRowHC - 1, iC];
                            range2 = Ws.Cells[iRowHC, iC];
                            range4 = Ws.Cells[iRowHC - 1, iC - 1];
                        }
                        else if (sColName.ToUpper() == "ATTENDANCE")
                        {
                            range1 = Ws.Cells[iRowHC - 1, iC];
                            range2 = Ws.Cells[iRowHC, iC + 1];
                        }
                        else
                        {
                            range1 = Ws.Cells[iRowHC, iC];
                            int iAdd = 0;

                            // A subject heading spans its four mark columns, iC to iC + 3; every
                            // other heading stays one cell wide.
                            if (bFlagCol)
                                iAdd = 3;

                            range2 = Ws.Cells[iRowHC, iC + iAdd];
                        }

                        cellMergeCentreBold(Ws, range1.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue],
                            range2.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue, null, true, false, bisVertical);
                    }
                }

                // Writes the third heading row, row 6, which gives the marks type of each column.
                for (iC = 1; iC < dtExp.Columns.Count + 1; iC++)
                {
                    bool bisMerge = false;
                    if (iC < iColM)
                        continue;

                    string sColName = dtExp.Columns[iC - 1].ColumnName;

                    // Removing GrandTotal and OverallGrade before setUIColumn upper-cases the name
                    // matters, because Replace is case-sensitive. The empty cell this leaves is
                    // covered by the later merge over rows 5-6.
                    sColName = sColName.Replace("GrandTotal", "").Replace("OverallGrade", "");
                    // Example: COL_80_SCIENCE becomes 80 and COL_GRADE_SCIENCE becomes Grade,
                    // while WE, AE, HPE and DISIPLINE become GRADE on the next line.
                    sColName = setUIColumn(sColName);
                    sColName = sColName.Replace("WE", "GRADE").Replace("AE", "GRADE").Replace("HPE", "GRADE").Replace("DISIPLINE", "GRADE");

                    // WD and PD keep horizontal text even though their replacement labels are
                    // longer than three characters.
                    if (sColName == "WD" || sColName == "PD")
                        bisMerge = true;

                    sColName = sColName.Replace("WD", "NO OF\nWORKING\nDAYS").Replace("PD", "DAYS\nPRESENT");

                    Ws.Cells[iRowHC + 1, iC] = sColName.ToUpper();

                    bool bisVertical = false;

                    // Labels longer than three characters, such as GRADE, are turned vertical,
                    // while 20, 80 and 100 stay horizontal.
                    if (sColName.Length > 3 && !bisMerge)
                        bisVertical = true;

                    range1 = Ws.Cells[iRowHC + 1, iC];
                    range2 = Ws.Cells[iRowHC + 1, iC];

                    cellMergeCentreBold(Ws, range1.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue],
                        range2.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue, null, true, false, bisVertical);
                }

                lSrNo = 1;
                // The institute name and address fill A1 through the end column over rows 1-2.
                cellHeader(Ws, "A" + lSrNo, sEndSeries + (lSrNo + 1), misValue, schName, schAdd, false);

                lSrNo = 3;
                // Row 3 uses fixed blocks: A-B for the class, C-R for the teacher, and S to the
                // end column for the session caption, so this layout expects the end column to lie
                // beyond S.
                Ws.Range["A" + lSrNo, "B" + lSrNo].Merge(misValue);
                Ws.Range["A" + lSrNo, "B" + lSrNo].Font.Bold = true;
                Ws.Range["A" + lSrNo, "B" + lSrNo].FormulaR1C1 = "CLASS/SECTION: " + cls;

                Ws.Range["C" + lSrNo, "R" + lSrNo].Merge(misValue);
                Ws.Range["C" + lSrNo, "N" + lSrNo].Font.Bold = true;
                Ws.Range["C" + lSrNo, "R" + lSrNo].FormulaR1C1 = "CLASS TEACHER NAME: " + sTeacher;
                cellMergeCentreBold(Ws, "S" + lSrNo, sEndSeries + lSrNo, misValue, "ACADEMIC SESSION " + getSettings.s_Session + " MARKS AND GRADE");

                // The Sr. No heading and the second column's heading merge down through rows 4-6.
                cellMergeCentreBold(Ws, "A" + (lSrNo + 1), "A" + (lSrNo + 3), misValue);
                cellMergeCentreBold(Ws, "B" + (lSrNo + 1), "B" + (lSrNo + 3), misValue);
                // SCHOLASTIC SUBJECTS covers C4 up to the cell left of WE, and CO-SCHOLASTIC
                // ACTIVITES covers from WE to the cell left of DISIPLINE. The GrandTotal and
                // OverallGrade headings then merge over rows 5-6.
                cellMergeCentreBold(Ws, "C" + (lSrNo + 1), range5.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue, "SCHOLASTIC SUBJECTS");
                cellMergeCentreBold(Ws, range3.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue],
                    range4.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue, " CO-SCHOLASTIC ACTIVITES ");
                cellMergeCentreBold(Ws, range6.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue],
                    range7.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue);
                cellMergeCentreBold(Ws, range8.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue],
                    range9.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue);

                // Borders run from row 3 to row Rows.Count + 6, which is the last data row because
                // data starts at row 7.
                Ws.Range["A" + lSrNo, sEndSeries + (dtExp.Rows.Count + iHRow)].Cells.Borders.LineStyle = XlLineStyle.xlContinuous;

                // lSrNo becomes 7, the first data row.
                lSrNo += 4;
                for (iR = 0; iR < dtExp.Rows.Count; iR++)
                {
                    for (iC = 0; iC < dtExp.Columns.Count; iC++)
                    {
                        // The second column is written as plain text with default alignment; every
                        // other value is centred without bold through cellMergeCentreBold on a
                        // single-cell range.
                        if (iC == 1)
                            Ws.Cells[iR + lSrNo, iC + 1] = dtExp.Rows[iR][iC].ToString();
                        else
                        {

                            range1 = Ws.Cells[iR + lSrNo, iC + 1];
                            range2 = Ws.Cells[iR + lSrNo, iC + 1];
                            cellMergeCentreBold(Ws, range1.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue],
                                range2.Address[misValue, misValue, XlReferenceStyle.xlA1, misValue, misValue], misValue, dtExp.Rows[iR][iC].ToString(), false, false, false);
                        }
                    }
                }

                rg.Rows.AutoFit();
                rg.Columns.AutoFit();

                // With alerts off, SaveAs replaces an existing file without a prompt; alerts are
                // switched back on before quitting.
                objExcel.DisplayAlerts = false;
                Wb.SaveAs(strFilePath, XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue,
                     misValue, XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);

                Wb.Close(true, misValue, misValue);
                objExcel.DisplayAlerts = true;
                objExcel.Quit();

                // The COM references are released after Quit, worksheet first, so the Excel
                // process can end.
                releaseObject(Ws);
                releaseObject(Wb);
                releaseObject(objExcel);
                // Set last, so ExportComplete reports success only when every step above has
                // finished.
                isExport = true;
            }
            catch (Exception ex)
            {
                // Every exception in the export shows this same warning, whatever its cause.
                getSettings.Message_Warning("Combined Mark Sheet file is opened by another process, please close the file & then export it.", getSettings.MessageTitle);

                cwException(ex);
            }
        }

        /// <summary>
        /// Maps a mark column name to its row 6 label; any other name comes back upper-cased.
        /// </summary>
        private string setUIColumn(string sDBCol)
        {
            string sdbC = sDBCol.ToUpper();

            if (sdbC.Contains("COL_20_"))
                sdbC = "20";
            else if (sdbC.Contains("COL_80_"))
                sdbC = "80";
            else if (sdbC.Contains("COL_100_"))
                sdbC = "100";
            else if (sdbC.Contains("COL_GRADE_"))
                sdbC = "Grade";

            return sdbC;
        }

        /// <summary>
        /// Merges CellFrom through CellTo, which is a single cell when both are equal, and centres
        /// it vertically. It can also left-align, bold and turn the text 90 degrees, and it writes
        /// sText only when that is non-empty, so with null text an existing value stays.
        /// </summary>
        void cellMergeCentreBold(Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet, string CellFrom, string CellTo,
            object misValue, string sText = null, bool IsBold = true, bool IsHAlignLeft = false, bool IsVOrientation = false)
        {
            Microsoft.Office.Interop.Excel.Range rg = xlWorkSheet.Range[CellFrom, CellTo];
            rg.Merge(misValue);

            if (IsVOrientation)
                rg.Orientation = 90;

            if (IsHAlignLeft)
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            else
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

            if (IsBold)
                rg.Font.Bold = true;

            if (!string.IsNullOrEmpty(sText))
                rg.FormulaR1C1 = sText;
        }

        /// <summary>
        /// Writes the institute name and address on two lines in one merged bold cell. It then
        /// colours the name part purple at size 13, using character positions 1 through the name's
        /// length.
        /// </summary>
        void cellHeader(Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet, string CellFrom, string CellTo,
            object misValue, string sInstitute, string sAddress, bool IsHAlignLeft = false)
        {
            Microsoft.Office.Interop.Excel.Range rg = xlWorkSheet.Range[CellFrom, CellTo];
            rg.Merge(misValue);

            if (IsHAlignLeft)
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            else
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

            rg.Font.Bold = true;

            System.Drawing.Font fntBold14 = new System.Drawing.Font("Calibri", 13, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fntBold12 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);

            rg.FormulaR1C1 = sInstitute + Environment.NewLine + sAddress;
            rg.Characters[1, sInstitute.Length].Font.Color = System.Drawing.Color.Purple;
            rg.Characters[1, sInstitute.Length].Font.Size = 13;
        }

        /// <summary>
        /// Handles the worker's completion by closing the progress dialog, which lets ShowDialog in
        /// CombinedMarksStatement return. The flag is cleared so a later failed export does not
        /// report success.
        /// </summary>
        private void ExportComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();

            if (isExport)
            {
                isExport = false;
                getSettings.Message_Success_Info("Combined Mark Sheet Details Exported Successfully.", getSettings.MessageTitle);
            }

        }

        /// <summary>
        /// Set by the worker only after a successful save, and cleared by ExportComplete.
        /// </summary>
        bool isExport = false;

        /// <summary>
        /// Method to releaseObjects in Close process
        /// </summary>
        /// <param name="obj"></param>
        private void releaseObject(object obj)
        {
            try
            {
                // Only runtime callable wrappers are released; ReleaseComObject lowers the
                // wrapper's reference count. GC.Collect in finally runs whether or not that call
                // throws.
                if (Marshal.IsComObject(obj))
                    Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        #endregion Excel

        /// <summary>
        /// Ordinals 0-25 map to the letters A-Z, so Enum.GetName turns a zero-based column index
        /// into its letter.
        /// </summary>
        private enum alphabates
        {
            A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
        }
    }
}
