/*
 * Stores and reads the class, subject, syllabus and timetable data of the session in SESSION_ID.
 * Callers copy form values into the properties first and then call an *_I or *_IUD method with an
 * operation code; that method reads the properties inside a RunInTransaction delegate and shows a
 * success message only when RunInTransaction returns true. New ids are taken as MAX+1 inside the
 * same transaction, and inserts that leave numbering to the database read the new id back with
 * LastId into TTM_Id or ChapterId. Reports are built as DataTables, or as single-table DataSets,
 * from parameterised Fill queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SM.Class
{
    /// <summary>
    /// Classes, sections, subjects, syllabus and the timetable: the members frmClass and
    /// frmCreateTimeTable call.
    /// </summary>
    public partial class cClass : cEntity
    {
        #region Declaration
        private int m_ClassId = 0;
        private int m_SubjectId = 0;
        private string m_SubjectName = "";
        private int m_GroupId = 0;
        private int m_Optional = 0;
        private string m_SubCode = "";
        private int m_NoOfPeriods = 0;
        private bool m_isGrading = false;
        private bool m_IsSequantialPeriod = false;
        private bool m_IsCommon = false;
        /// <summary>
        /// Syllabus_IUD type 1 sets this to the new chapter's id. IsChapterAlreadyExist excludes
        /// this id, so 0 checks against every chapter.
        /// </summary>
        private int m_ChapterId = 0;
        private string m_Chapter = "";

        /// <summary>
        /// TimeTable2_IUD type 1 overwrites this with the new version's id, so after a save it
        /// names the stored version.
        /// </summary>
        private int m_TTM_Id = 0;
        /// <summary>
        /// In the database, true is stored as -1, which is why the queries below compare
        /// DefaultSet=-1.
        /// </summary>
        private bool m_DefaultSet = false;
        private string m_VersionName = "";
        private string m_Days = "";
        /// <summary>
        /// The staff member whose unavailable periods TTTrainerUnavailability_I replaces.
        /// </summary>
        private int m_TrainerId = 0;
        #endregion

        #region Properties
        public int ClassId { get { return m_ClassId; } set { m_ClassId = value; } }
        public int SubjectId { get { return m_SubjectId; } set { m_SubjectId = value; } }
        public string SubjectName { get { return m_SubjectName; } set { m_SubjectName = value; } }
        public int GroupId { get { return m_GroupId; } set { m_GroupId = value; } }
        //-1 optional, 0 compulsory
        public int Optional { get { return m_Optional; } set { m_Optional = value; } }
        public string SubCode { get { return m_SubCode; } set { m_SubCode = value; } }
        //periods of a subject; for ClassAndSection_I the maximum subjects of the new classes
        public int NoOfPeriods { get { return m_NoOfPeriods; } set { m_NoOfPeriods = value; } }
        public bool isGrading { get { return m_isGrading; } set { m_isGrading = value; } }
        public bool IsSequantialPeriod { get { return m_IsSequantialPeriod; } set { m_IsSequantialPeriod = value; } }
        public bool IsCommon { get { return m_IsCommon; } set { m_IsCommon = value; } }
        public int ChapterId { get { return m_ChapterId; } set { m_ChapterId = value; } }
        //with its quotes doubled, as frmClass gives it
        public string Chapter { get { return m_Chapter; } set { m_Chapter = value; } }

        public int TTM_Id { get { return m_TTM_Id; } set { m_TTM_Id = value; } }
        public bool DefaultSet { get { return m_DefaultSet; } set { m_DefaultSet = value; } }
        //with its quotes doubled, as frmCreateTimeTable gives it
        public string VersionName { get { return m_VersionName; } set { m_VersionName = value; } }
        //checked days of a blank timetable, "MON,TUE"
        public string Days { get { return m_Days; } set { m_Days = value; } }
        public int TrainerId { get { return m_TrainerId; } set { m_TrainerId = value; } }
        #endregion

        #region Helpers
        /// <summary>
        /// Reads the current maximum inside the transaction and adds 1; an empty table, or only
        /// NULL ids, gives 1. Because each read sees the earlier inserts of the same transaction,
        /// two classes created in one call get ids 5 and 6 when the maximum was 4. The table name
        /// is bracketed but the field name is not.
        /// </summary>
        private static int NextId(OleDbTransaction trns, string sTableName, string sFieldName)
        {
            using (OleDbCommand oCmd = NewCommand(trns, "SELECT MAX(" + sFieldName + ") FROM [" + sTableName + "]"))
            {
                object oMax = oCmd.ExecuteScalar();
                return (oMax == null || oMax == DBNull.Value) ? 1 : Convert.ToInt32(oMax) + 1;
            }
        }

        /// <summary>
        /// Returns the current maximum; it is used straight after an INSERT that leaves the id to
        /// the database. If that insert made the highest id 17, NextId gives 18 and this gives 17.
        /// On an empty table it gives 0.
        /// </summary>
        private static int LastId(OleDbTransaction trns, string sTableName, string sFieldName)
        {
            return NextId(trns, sTableName, sFieldName) - 1;
        }
        #endregion

        #region Subjects
        /// <summary>
        /// Each call takes the next SubjectId, so a loop over classes gives every class its own
        /// Subject row with the same name and settings. Name and code are stored trimmed.
        /// </summary>
        private void InsertSubject(OleDbTransaction trns, int iClassId)
        {
            Execute(trns, "INSERT INTO Subject(SubjectId,ClassId,GroupId,IsOptional,IsGradeSubject,IsSequantialPeriod,IsCommon,Name,NoOfPeriods,SubCode) VALUES(?,?,?,?,?,?,?,?,?,?)",
                NextId(trns, "Subject", "SubjectId"), iClassId, GroupId, Optional, isGrading, IsSequantialPeriod, IsCommon, SubjectName.Trim(), NoOfPeriods, SubCode.Trim());
        }

        /// <summary>
        /// Adds the subject to each class of sClassIds ("3,7").
        /// </summary>
        public bool Subject_Details_I(string sClassIds)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                foreach (string sClassId in SqlIdList(sClassIds).Split(','))
                {
                    // Ids of 0 or below are skipped. A non-numeric entry makes Convert.ToInt32
                    // throw inside the delegate, and the result then comes from RunInTransaction.
                    int iClassId = Convert.ToInt32(sClassId);
                    if (iClassId > 0) InsertSubject(trns, iClassId);
                }
            });
            if (bResult) getSettings.Message_Success_Info("Subject Saved Successfully.", "School Magica");
            return bResult;
        }

        /// <summary>
        /// 1 adds the subject to ClassId, 2 updates SubjectId, 3 deletes SubjectId with its
        /// student, staff, syllabus and timetable rows (the caller tells the user).
        /// </summary>
        public bool Subject_Details_IUD(int iType)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                // An iType other than 1 to 3 runs no SQL, and no message is shown.
                if (iType == 1)
                    InsertSubject(trns, ClassId);
                else if (iType == 2)
                    Execute(trns, "UPDATE Subject SET ClassId=?,GroupId=?,IsOptional=?,IsGradeSubject=?,IsSequantialPeriod=?,IsCommon=?,Name=?,NoOfPeriods=?,SubCode=? WHERE SubjectId=?",
                        ClassId, GroupId, Optional, isGrading, IsSequantialPeriod, IsCommon, SubjectName.Trim(), NoOfPeriods, SubCode.Trim(), SubjectId);
                else if (iType == 3)
                {
                    // Rows that refer to SubjectId are removed before the Subject row itself.
                    Execute(trns, "DELETE FROM StudentSubject WHERE SubjectId=?", SubjectId);
                    Execute(trns, "DELETE FROM StudentEnquirySubject WHERE SubjectId=?", SubjectId);
                    Execute(trns, "DELETE FROM Trainer_Subjects WHERE SubjectId=?", SubjectId);
                    Execute(trns, "DELETE FROM ExamTimeTable_T WHERE SubjectId=?", SubjectId);
                    // Timetable periods are blanked rather than deleted, so each section keeps one
                    // numbered row per period, the layout that InsertPeriods writes.
                    Execute(trns, "UPDATE TTDetails SET SubjectId=0,TrainerId=0,Flag='' WHERE SubjectId=?", SubjectId);
                    // Topics are deleted before chapters because this delete finds them through
                    // Syllabus; reversing the two lines would leave the topics behind.
                    Execute(trns, "DELETE FROM SyllabusTopic WHERE ChapterId IN (SELECT ChapterId FROM Syllabus WHERE SubjectId=?)", SubjectId);
                    Execute(trns, "DELETE FROM Syllabus WHERE SubjectId=?", SubjectId);
                    Execute(trns, "DELETE FROM Subject WHERE SubjectId=?", SubjectId);
                }
            });
            if (bResult && iType == 1) getSettings.Message_Success_Info("Subject Saved Successfully.", "School Magica");
            if (bResult && iType == 2) getSettings.Message_Success_Info("Subject Updated Successfully.", "School Magica");
            return bResult;
        }
        #endregion

        #region Classes and sections
        /// <summary>
        /// Creates the classes of sClasses ("Std 1,Std 2") for the session with NoOfPeriods as
        /// their maximum subjects, then the sections of dt (ClassName, SectionName, ClassId).
        /// </summary>
        public bool ClassAndSection_I(string sClasses, DataTable dt)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                // A null sClasses counts as empty, and blank entries such as the middle one in
                // "Std 1,,Std 2" are skipped.
                foreach (string sClass in (sClasses ?? "").Split(','))
                {
                    if (string.IsNullOrEmpty(sClass.Trim())) continue;
                    int iClassId = NextId(trns, "Class", "ClassId");
                    // The new ClassId also becomes SortingOrder, so classes list in the order they
                    // were created.
                    Execute(trns, "INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(?,0,?,?)", iClassId, sClass.Trim(), iClassId);
                    Execute(trns, "INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId,DataSync,DOLU) VALUES(?,?,?,?,1,?)",
                        NextId(trns, "Class_Details", "Class_D_Id"), iClassId, NoOfPeriods, SESSION_ID, DateTime.Now);
                }
                foreach (DataRow dr in dt.Rows)
                {
                    //a class made just above has no id in dt yet: look it up by its name
                    int iClassId = 0;
                    // The name is trimmed to match the trimmed insert above. MAX picks the newest
                    // class of that name, so when an older class shares the name, the section goes
                    // to the class just created. The ClassId column of dt is never read.
                    using (OleDbCommand oCmd = NewCommand(trns, "SELECT MAX(ClassId) FROM Class WHERE Name=?", dr["ClassName"].ToString().Trim()))
                    {
                        object oId = oCmd.ExecuteScalar();
                        if (oId != null && oId != DBNull.Value) iClassId = Convert.ToInt32(oId);
                    }
                    // A row whose class name matches no class is skipped silently and does not
                    // fail the transaction.
                    if (iClassId == 0) continue;
                    // New sections start with no instructor, a capacity of 0, and an empty room
                    // and remarks.
                    Execute(trns, "INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,StudentCapacity,RoomNo,Remarks,SessionId,DataSync,DOLU) VALUES(?,?,0,?,0,'','',?,1,?)",
                        NextId(trns, "Class_Section", "SectionID"), iClassId, FromSqlText(dr["SectionName"].ToString()).Trim(), SESSION_ID, DateTime.Now);
                }
            });
            if (bResult) getSettings.Message_Success_Info("Class(es) And Section(s) Created Successfully.", "School Magica");
            return bResult;
        }
        #endregion

        #region Syllabus
        public bool IsChapterAlreadyExist()
        {
            // Excluding ChapterId lets an edited chapter keep its own name, while a new chapter
            // (ChapterId 0) is compared with every chapter of the class, subject and session. The
            // text is trimmed the same way Syllabus_IUD stores it.
            DataTable dt = Fill("SELECT ChapterId FROM Syllabus WHERE ClassId=? AND SubjectId=? AND SessionId=? AND Chapter=? AND ChapterId<>?", "Syllabus",
                ClassId, SubjectId, SESSION_ID, FromSqlText(Chapter).Trim(), ChapterId);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// 1 saves a chapter of ClassId/SubjectId with the topics of dtCommon (srno, topic,
        /// topicid), 2 updates ChapterId and its topics, 3 deletes them.
        /// </summary>
        public bool Syllabus_IUD(int iType)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                // Type 3 deletes the topics before the chapter and returns before dtCommon is
                // read.
                if (iType == 3)
                {
                    Execute(trns, "DELETE FROM SyllabusTopic WHERE ChapterId=?", ChapterId);
                    Execute(trns, "DELETE FROM Syllabus WHERE ChapterId=?", ChapterId);
                    return;
                }
                if (iType == 1)
                {
                    // ChapterId is not supplied, so the database assigns it. LastId reads it back
                    // so that the topic rows below attach to the new chapter.
                    Execute(trns, "INSERT INTO Syllabus(Chapter,ClassId,SessionId,SubjectId) VALUES(?,?,?,?)", FromSqlText(Chapter).Trim(), ClassId, SESSION_ID, SubjectId);
                    ChapterId = LastId(trns, "Syllabus", "ChapterId");
                }
                else
                    Execute(trns, "UPDATE Syllabus SET Chapter=? WHERE ChapterId=?", FromSqlText(Chapter).Trim(), ChapterId);

                //topics removed from the grid go, kept ones are renamed, new ones (topicid 0) are added
                List<string> lstKept = new List<string>();
                foreach (DataRow dr in dtCommon.Rows)
                    if (Convert.ToInt32(dr["topicid"]) > 0) lstKept.Add(Convert.ToInt32(dr["topicid"]).ToString());
                // Suppose the grid holds topicids 4, 9 and 0: this deletes the chapter's topics
                // except 4 and 9, then 4 and 9 are renamed and the 0 row is inserted. With no kept
                // ids, "NOT IN (0)" deletes every topic of the chapter, because an empty IN list
                // is not valid SQL. Only positive integers reach the text.
                Execute(trns, "DELETE FROM SyllabusTopic WHERE ChapterId=? AND TopicId NOT IN (" + (lstKept.Count > 0 ? string.Join(",", lstKept.ToArray()) : "0") + ")", ChapterId);
                foreach (DataRow dr in dtCommon.Rows)
                {
                    int iTopicId = Convert.ToInt32(dr["topicid"]);
                    if (iTopicId > 0)
                        Execute(trns, "UPDATE SyllabusTopic SET Topic=? WHERE TopicId=?", FromSqlText(dr["topic"].ToString()).Trim(), iTopicId);
                    else
                        Execute(trns, "INSERT INTO SyllabusTopic(ChapterId,Topic) VALUES(?,?)", ChapterId, FromSqlText(dr["topic"].ToString()).Trim());
                }
            });
            if (bResult)
            {
                // Indexed by iType. Index 0 is unused, and 1, 2 and 3 give Saved, Updated and
                // Deleted.
                string[] sDone = { "", "Saved", "Updated", "Deleted" };
                getSettings.Message_Success_Info("Syllabus Details " + sDone[iType] + " Successfully.", "School Magica");
            }
            return bResult;
        }
        #endregion

        #region Timetable versions
        /// <summary>
        /// The timetable versions of the session (TTM_Id, VersionName, DefaultSet).
        /// </summary>
        public DataTable getDistinctVersion()
        {
            // Ordered by TTM_Id, so the oldest version comes first.
            return Fill("SELECT DISTINCT TTM_Id,VersionName,DefaultSet FROM TTMaster WHERE SessionId=? ORDER BY TTM_Id", "TTMaster", SESSION_ID);
        }

        /// <summary>
        /// Each array row is a section, and column j from 1 onward becomes period number j. TTM_Id
        /// must already name the version. A null array writes nothing.
        /// </summary>
        private void InsertPeriods(OleDbTransaction trns, object[,] aSectionPeriods)
        {
            if (aSectionPeriods == null) return;
            for (int i = 0; i <= aSectionPeriods.GetUpperBound(0); i++)
            {
                //column 0 holds the SectionId; an empty structure leaves it to the periods
                int iSectionId = aSectionPeriods[i, 0] == null ? 0 : Convert.ToInt32(aSectionPeriods[i, 0]);
                // When column 0 is empty or 0, the SectionId is taken from the row's first
                // PeriodDetails. A row with neither is skipped.
                for (int j = 1; iSectionId == 0 && j <= aSectionPeriods.GetUpperBound(1); j++)
                {
                    SM.Forms.PeriodDetails oFirst = aSectionPeriods[i, j] as SM.Forms.PeriodDetails;
                    if (oFirst != null) iSectionId = oFirst.SectionId;
                }
                if (iSectionId == 0) continue;
                //every period gets a row, so a version reads back period by period in order
                for (int j = 1; j <= aSectionPeriods.GetUpperBound(1); j++)
                {
                    int iTrainerId = 0, iSubjectId = 0;
                    string sFlag = "";
                    // For the row {12, p1, null, p3}, periods 1, 2 and 3 are written for section
                    // 12, and period 2 gets TrainerId 0, SubjectId 0 and an empty Flag.
                    SM.Forms.PeriodDetails oPeriod = aSectionPeriods[i, j] as SM.Forms.PeriodDetails;
                    if (oPeriod != null)
                    {
                        iTrainerId = oPeriod.TrainerId;
                        iSubjectId = oPeriod.SubjectId;
                        sFlag = oPeriod.Flag ?? "";
                    }
                    Execute(trns, "INSERT INTO TTDetails(TTM_Id,SectionId,Periods,TrainerId,SubjectId,Flag) VALUES(?,?,?,?,?,?)",
                        TTM_Id, iSectionId, j, iTrainerId, iSubjectId, sFlag);
                }
            }
        }

        /// <summary>
        /// 1 saves a new version with the periods of aSectionPeriods (row: SectionId, then one
        /// PeriodDetails per period), 2 updates version TTM_Id, 3 deletes it, 4 saves the periods
        /// changed by hand.
        /// </summary>
        public bool TimeTable2_IUD(int iType, object[,] aSectionPeriods)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                if (iType == 1)
                {
                    // TTMaster numbers the row itself, and LastId copies that id into TTM_Id so
                    // that InsertPeriods writes under the new version.
                    Execute(trns, "INSERT INTO TTMaster(DefaultSet,SessionId,VersionName) VALUES(?,?,?)", DefaultSet, SESSION_ID, FromSqlText(VersionName));
                    TTM_Id = LastId(trns, "TTMaster", "TTM_Id");
                }
                else if (iType == 2)
                    Execute(trns, "UPDATE TTMaster SET DefaultSet=?,VersionName=? WHERE TTM_Id=?", DefaultSet, FromSqlText(VersionName), TTM_Id);

                // Types 2, 3 and 4 drop every period of the version, and types 2 and 4 then
                // rewrite it from aSectionPeriods. The array must therefore hold the whole grid,
                // not only the changed cells.
                if (iType != 1)
                    Execute(trns, "DELETE FROM TTDetails WHERE TTM_Id=?", TTM_Id);

                if (iType == 3)
                {
                    // The DefaultSet checked below is the property, so the caller must set it to
                    // the flag of the version being deleted. When no version is left, MIN finds
                    // nothing and none becomes the default.
                    Execute(trns, "DELETE FROM TTMaster WHERE TTM_Id=?", TTM_Id);
                    //the default went with it: the oldest version left becomes the default
                    if (DefaultSet)
                        Execute(trns, "UPDATE TTMaster SET DefaultSet=-1 WHERE TTM_Id=(SELECT MIN(TTM_Id) FROM TTMaster WHERE SessionId=?)", SESSION_ID);
                    return;
                }
                // This keeps a single default per session: saving a default version clears the
                // flag on every other version. Type 4 leaves the flags untouched.
                if ((iType == 1 || iType == 2) && DefaultSet)
                    Execute(trns, "UPDATE TTMaster SET DefaultSet=0 WHERE SessionId=? AND TTM_Id<>?", SESSION_ID, TTM_Id);
                InsertPeriods(trns, aSectionPeriods);
            });
            if (bResult)
            {
                // Index 4, the hand-edited periods, is also reported as Saved.
                string[] sDone = { "", "Saved", "Updated", "Deleted", "Saved" };
                getSettings.Message_Success_Info("Timetable " + sDone[iType] + " Successfully.", "School Magica");
            }
            return bResult;
        }

        /// <summary>
        /// The periods of version TTM_Id (the session's default version when 0), with section,
        /// staff and subject names; sCond (" AND ...", alias TTD) narrows them.
        /// </summary>
        public DataSet getTimeTable_Details(string sCond = "")
        {
            // IIF with ISNULL turns missing ids and names into 0 and an empty string, so grid code
            // can convert the values without DBNull checks. The left joins keep periods whose
            // section, staff member or subject no longer exists. This SQL dialect needs each join
            // nested in parentheses.
            string sSQL = "SELECT TTD.TTM_Id, TTD.SectionId, TTD.Periods, IIF(ISNULL(TTD.TrainerId),0,TTD.TrainerId) AS TrainerId, IIF(ISNULL(TTD.SubjectId),0,TTD.SubjectId) AS SubjectId, " +
                          "TTD.Flag, cs.SectionName, cs.RoomNo, cs.ClassId, IIF(ISNULL(t.TrainerId),'',(t.F_Name & ' ' & t.M_Name & ' ' & t.L_Name)) AS Trainer, IIF(ISNULL(s.Name),'',s.Name) AS Name " +
                          "FROM (((TTDetails AS TTD INNER JOIN TTMaster AS TTM ON TTD.TTM_Id=TTM.TTM_Id) LEFT JOIN Class_Section AS cs ON TTD.SectionId=cs.SectionID) " +
                          "LEFT JOIN TrainerDetails AS t ON TTD.TrainerId=t.TrainerId) LEFT JOIN Subject AS s ON TTD.SubjectId=s.SubjectId " +
                          "WHERE TTM.SessionId=? ";
            // TTM_Id is an int, so appending it to the SQL adds only a number. A value of 0 or
            // below selects the default version; if the session has no default, the table is
            // empty.
            if (TTM_Id > 0) sSQL += "AND TTD.TTM_Id=" + TTM_Id + " ";
            else sSQL += "AND TTM.DefaultSet=-1 ";
            DataSet ds = new DataSet();
            // sCond is appended as raw SQL before the ORDER BY, so it must start with " AND" and
            // use the aliases TTD, TTM, cs, t or s. Rows come back in the section and period order
            // that InsertPeriods writes.
            ds.Tables.Add(Fill(sSQL + sCond + " ORDER BY TTD.SectionId, TTD.Periods", "TTDetails", SESSION_ID));
            return ds;
        }
        #endregion

        #region Timetable settings
        /// <summary>
        /// Days of the session (Days 1 = Monday, StartDay, Periods) with TotPeriods, the longest
        /// day times the number of days, as the grids count periods.
        /// </summary>
        public DataTable getTTDays_Details()
        {
            DataTable dt = Fill("SELECT Days,StartDay,Periods FROM TTDays WHERE SessionId=? ORDER BY Days", "TTDays", SESSION_ID);
            int iMax = 0;
            // For three days with 6, 8 and 7 periods, iMax is 8 and every row gets TotPeriods 24.
            // A NULL Periods value makes Convert.ToInt32 throw. With no days, the column is added
            // but no rows exist.
            foreach (DataRow dr in dt.Rows) iMax = Math.Max(iMax, Convert.ToInt32(dr["Periods"]));
            dt.Columns.Add("TotPeriods", typeof(int));
            foreach (DataRow dr in dt.Rows) dr["TotPeriods"] = iMax * dt.Rows.Count;
            return dt;
        }

        /// <summary>
        /// Replaces the days of the session (Days, StartDay, Periods); the timetables of the
        /// session go with the old days.
        /// </summary>
        public bool TTDays_I(DataTable dtDays)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                // Periods are deleted through TTMaster before TTMaster itself, otherwise the
                // subquery would match nothing. Because all of this runs in one transaction, a
                // failed insert leaves the old days and timetables in place.
                Execute(trns, "DELETE FROM TTDetails WHERE TTM_Id IN (SELECT TTM_Id FROM TTMaster WHERE SessionId=?)", SESSION_ID);
                Execute(trns, "DELETE FROM TTMaster WHERE SessionId=?", SESSION_ID);
                Execute(trns, "DELETE FROM TTDays WHERE SessionId=?", SESSION_ID);
                foreach (DataRow dr in dtDays.Rows)
                    Execute(trns, "INSERT INTO TTDays(Days,StartDay,Periods,SessionId) VALUES(?,?,?,?)",
                        Convert.ToInt32(dr["Days"]), Convert.ToInt32(dr["StartDay"]), Convert.ToInt32(dr["Periods"]), SESSION_ID);
            });
            if (bResult) getSettings.Message_Success_Info("Days Saved Successfully.", "School Magica");
            return bResult;
        }

        /// <summary>
        /// Replaces the recesses of the session (RecessName, RecessAfter, Minutes).
        /// </summary>
        public bool TTRecess_I(DataTable dt)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                Execute(trns, "DELETE FROM TTRecess WHERE SessionId=?", SESSION_ID);
                // SrNo is renumbered from 1 in row order, so the order of the grid's rows becomes
                // the stored order.
                int iSrNo = 1;
                foreach (DataRow dr in dt.Rows)
                    Execute(trns, "INSERT INTO TTRecess(SrNo,RecessName,RecessAfter,Minutes,SessionId) VALUES(?,?,?,?,?)",
                        iSrNo++, FromSqlText(dr["RecessName"].ToString()), Convert.ToInt32(dr["RecessAfter"]), Convert.ToInt32(dr["Minutes"]), SESSION_ID);
            });
            if (bResult) getSettings.Message_Success_Info("Recess Details Saved Successfully.", "School Magica");
            return bResult;
        }

        /// <summary>
        /// Replaces the periods TrainerId cannot take in the session (rows Days, DayOff, Period).
        /// </summary>
        public bool TTTrainerUnavailability_I(DataTable dt)
        {
            bool bResult = RunInTransaction(delegate(OleDbTransaction trns)
            {
                // Only this staff member's rows for the session are replaced. Period is stored as
                // text, and getFreeTeacher compares it with a plain period number turned into a
                // string, so the values must have that form.
                Execute(trns, "DELETE FROM TTTrainerUnavailability WHERE TrainerId=? AND SessionId=?", TrainerId, SESSION_ID);
                foreach (DataRow dr in dt.Rows)
                    Execute(trns, "INSERT INTO TTTrainerUnavailability(TrainerId,Days,DayOff,Period,SessionId) VALUES(?,?,?,?,?)",
                        TrainerId, Convert.ToInt32(dr["Days"]), Convert.ToBoolean(dr["DayOff"]), dr["Period"].ToString(), SESSION_ID);
            });
            if (bResult) getSettings.Message_Success_Info("Staff Availability Saved Successfully.", "School Magica");
            return bResult;
        }

        /// <summary>
        /// 1 saves the blank timetable of ClassId for Days with the slots of dt (StartTime,
        /// EndTime "HH:mm", IsBreak), in place of the class's earlier one.
        /// </summary>
        public bool BlankTimeTable_IUD(int iType, DataTable dt)
        {
            return RunInTransaction(delegate(OleDbTransaction trns)
            {
                // The class's earlier blank timetable is always removed first. Any iType other
                // than 1 therefore only deletes it, and no message is shown.
                Execute(trns, "DELETE FROM ttblank_slots WHERE TTB_Id IN (SELECT TTB_Id FROM ttblank WHERE ClassId=?)", ClassId);
                Execute(trns, "DELETE FROM ttblank WHERE ClassId=?", ClassId);
                if (iType != 1) return;
                Execute(trns, "INSERT INTO ttblank(ClassId,Days) VALUES(?,?)", ClassId, Days);
                // LastId reads the TTB_Id that the database gave the row just inserted.
                int iTTB_Id = LastId(trns, "ttblank", "TTB_Id");
                foreach (DataRow dr in dt.Rows)
                    Execute(trns, "INSERT INTO ttblank_slots(TTB_Id,StartTime,EndTime,IsBreak) VALUES(?,?,?,?)", iTTB_Id,
                        new DateTime(1899, 12, 30).Add(TimeSpan.Parse(dr["StartTime"].ToString())), new DateTime(1899, 12, 30).Add(TimeSpan.Parse(dr["EndTime"].ToString())),
                        Convert.ToInt32(dr["IsBreak"]));
            });
        }
        #endregion

        #region Free staff and staff lists
        /// <summary>
        /// Teaching staff with no period in the default version at a slot ((day-1)*8 + period,
        /// as the free-staff screen counts) and not marked unavailable; for a section only the
        /// staff of its class's subjects. Columns: TrainerId, Sr No, Staff, Contact, SubjectName.
        /// </summary>
        public DataTable getFreeTeacher(int iSlot, int iSectionId)
        {
            int iMaxPeriods = 0;
            DataTable dtDays = getTTDays_Details();
            // TotPeriods divided by the number of days gives the longest day: 24 / 3 = 8. When no
            // days are set up, it stays 0.
            if (dtDays.Rows.Count > 0) iMaxPeriods = Convert.ToInt32(dtDays.Rows[0]["TotPeriods"]) / dtDays.Rows.Count;
            //the timetable numbers the periods of a day in blocks of the longest day
            int iPeriod = ((iSlot - 1) / 8) * iMaxPeriods + ((iSlot - 1) % 8) + 1;

            // Only the session's default version counts as busy, and TrainerId>0 ignores empty
            // periods.
            DataTable dtBusy = Fill("SELECT DISTINCT d.TrainerId FROM TTDetails d INNER JOIN TTMaster m ON d.TTM_Id=m.TTM_Id WHERE m.SessionId=? AND m.DefaultSet=-1 AND d.Periods=? AND d.TrainerId>0",
                "Busy", SESSION_ID, iPeriod);
            DataTable dtOff = Fill("SELECT DISTINCT TrainerId FROM TTTrainerUnavailability WHERE SessionId=? AND Period=?", "Off", SESSION_ID, iPeriod.ToString());
            ArrayList alNotFree = new ArrayList();
            // ArrayList.Contains compares boxed ints by value, so the lookup below works, and an
            // id that is both busy and unavailable is harmless.
            foreach (DataRow dr in dtBusy.Rows) alNotFree.Add(Convert.ToInt32(dr[0]));
            foreach (DataRow dr in dtOff.Rows) alNotFree.Add(Convert.ToInt32(dr[0]));

            string sSQL = "SELECT t.TrainerId, (t.F_Name & ' ' & t.M_Name & ' ' & t.L_Name) AS Staff, t.Contact, s.Name AS SubjectName " +
                          "FROM (TrainerDetails t LEFT JOIN Trainer_Subjects ts ON t.TrainerId=ts.TrainerId) LEFT JOIN Subject s ON ts.SubjectId=s.SubjectId " +
                          "WHERE t.Teaching=-1 AND t.Status=1";
            DataTable dtStaff;
            // With a section, only staff linked to a subject of that section's class remain; the
            // WHERE on s.ClassId drops staff with no subjects. Without a section, such staff
            // appear with an empty SubjectName.
            if (iSectionId > 0)
                dtStaff = Fill(sSQL + " AND s.ClassId=(SELECT ClassId FROM Class_Section WHERE SectionID=?) ORDER BY t.F_Name, t.L_Name, s.Name", "Staff", iSectionId);
            else
                dtStaff = Fill(sSQL + " ORDER BY t.F_Name, t.L_Name, s.Name", "Staff");

            DataTable dt = new DataTable("FreeTeacher");
            dt.Columns.Add("TrainerId", typeof(int));
            dt.Columns.Add("Sr No", typeof(int));
            dt.Columns.Add("Staff", typeof(string));
            dt.Columns.Add("Contact", typeof(string));
            dt.Columns.Add("SubjectName", typeof(string));
            Dictionary<int, DataRow> dicRows = new Dictionary<int, DataRow>();
            // The query returns one row per staff-subject pair. The first row for a staff member
            // creates the output row, and later rows append their subject, so Maths then Science
            // becomes "Maths, Science". Sr No is the output position, counted from 1.
            foreach (DataRow dr in dtStaff.Rows)
            {
                int iTrainerId = Convert.ToInt32(dr["TrainerId"]);
                if (alNotFree.Contains(iTrainerId)) continue;
                string sSubject = dr["SubjectName"].ToString();
                DataRow drFree;
                if (dicRows.TryGetValue(iTrainerId, out drFree))
                {
                    if (sSubject != "") drFree["SubjectName"] = (drFree["SubjectName"].ToString() == "" ? "" : drFree["SubjectName"] + ", ") + sSubject;
                    continue;
                }
                drFree = dt.NewRow();
                drFree["TrainerId"] = iTrainerId;
                drFree["Sr No"] = dt.Rows.Count + 1;
                // An empty middle name leaves two spaces between the name parts; Replace collapses
                // them before trimming.
                drFree["Staff"] = dr["Staff"].ToString().Replace("  ", " ").Trim();
                drFree["Contact"] = dr["Contact"].ToString();
                drFree["SubjectName"] = sSubject;
                dt.Rows.Add(drFree);
                dicRows.Add(iTrainerId, drFree);
            }
            return dt;
        }

        /// <summary>
        /// 1: classes with their subjects and staff; 2: staff with their classes and subjects.
        /// Columns: ClassName, SubjectName, StaffName.
        /// </summary>
        public DataSet getClassSubjectTrainerList(int iReportType)
        {
            // The inner join on Class_Details limits the list to classes of the session, and the
            // left joins keep subjects with no staff (StaffName is empty). A subject taught by two
            // staff members appears twice.
            string sSQL = "SELECT c.Name AS ClassName, s.Name AS SubjectName, IIF(ISNULL(t.TrainerId),'',(t.F_Name & ' ' & t.M_Name & ' ' & t.L_Name)) AS StaffName " +
                          "FROM (((Subject s INNER JOIN Class c ON s.ClassId=c.ClassId) INNER JOIN Class_Details cd ON c.ClassId=cd.ClassId) " +
                          "LEFT JOIN Trainer_Subjects ts ON s.SubjectId=ts.SubjectId) LEFT JOIN TrainerDetails t ON ts.TrainerId=t.TrainerId " +
                          "WHERE cd.SessionId=? ";
            // Type 2 drops subjects without staff and orders by staff member. Any other type gives
            // the class order of type 1.
            if (iReportType == 2)
                sSQL += "AND t.TrainerId IS NOT NULL ORDER BY t.F_Name, t.L_Name, c.SortingOrder, s.Name";
            else
                sSQL += "ORDER BY c.SortingOrder, s.GroupId, s.Name";
            DataSet ds = new DataSet();
            ds.Tables.Add(Fill(sSQL, "CommonDt", SESSION_ID));
            return ds;
        }

        /// <summary>
        /// Every staff member with every subject (and class) they teach and the periods it has
        /// in version iTTM_Id. Columns: StaffName, ClassName, SubjectName, Periods.
        /// </summary>
        public DataSet getStaffListWithEverySubject(int iTTM_Id)
        {
            // The subquery's ? is the only marker, so iTTM_Id binds to it. The count is 0 for a
            // subject that has no period in that version. Staff without subjects are left out, and
            // no session filter is applied.
            string sSQL = "SELECT (t.F_Name & ' ' & t.M_Name & ' ' & t.L_Name) AS StaffName, c.Name AS ClassName, s.Name AS SubjectName, " +
                          "(SELECT COUNT(*) FROM TTDetails d WHERE d.TTM_Id=? AND d.TrainerId=t.TrainerId AND d.SubjectId=s.SubjectId) AS Periods " +
                          "FROM ((TrainerDetails t INNER JOIN Trainer_Subjects ts ON t.TrainerId=ts.TrainerId) INNER JOIN Subject s ON ts.SubjectId=s.SubjectId) " +
                          "INNER JOIN Class c ON s.ClassId=c.ClassId WHERE t.Teaching=-1 AND t.Status=1 ORDER BY t.F_Name, t.L_Name, c.SortingOrder, s.Name";
            DataSet ds = new DataSet();
            ds.Tables.Add(Fill(sSQL, "CommonDt", iTTM_Id));
            return ds;
        }
        #endregion
    }
}
