/*
 * Stores test and exam-timetable records in an Access database through OleDb and reads them back
 * for display. Test_Details_IUD inserts, updates or deletes a Tests row inside one transaction and
 * then brings the StudentTest marks in line with a DataGridView. ExamTimeTable_IUD and
 * TestsOnlineToOffline do not use a transaction. They hand each SQL statement to
 * InsertIntoDataTable with dtQuery, then pass dtQuery to ExecuteBulkQueries, and its result
 * decides success. getExamTimeTable and FillExamTimeTableGrid turn timetable rows into one grid
 * row per timetable, with one column per class. All SQL is built by string concatenation, so text
 * values go through the two escape helpers.
 */
using System;
using System.Linq;
using System.Data;

using System.Windows.Forms;
using System.Data.OleDb;
namespace SM.Class
{
    /// <summary>
    /// Property-bag entity for a test, its marks and the exam timetable. The methods read the
    /// caller's values from the properties rather than from parameters, so the properties must be
    /// set before a save or a query.
    /// </summary>
    public class cTest : cEntity
    {

        /// <summary>
        /// Replaced by a new clsGetData at the start of each public method, so no query state
        /// carries over between calls.
        /// </summary>
        clsGetData GetData = null;
        /// <summary>
        /// Supplies the next free id for Tests, StudentTest and the timetable tables.
        /// </summary>
        clsID maxID = new clsID();
        public int TestId
        {
            get
            {
                return m_TestId;
            }
            set
            {
                m_TestId = value;
            }
        }

        public int ExamId
        {
            get
            {
                return m_ExamId;
            }
            set
            {
                m_ExamId = value;
            }
        }

        public int SectionId
        {
            get
            {
                return m_SectionId;
            }
            set
            {
                m_SectionId = value;
            }
        }

        public int SubjectId
        {
            get
            {
                return m_SubjectId;
            }
            set
            {
                m_SubjectId = value;
            }
        }

        public int MediumId
        {
            get { return m_MediumId; }
            set { m_MediumId = value; }
        }

        public float MaxMarks
        {
            get
            {
                return m_MaxMarks;
            }
            set
            {
                m_MaxMarks = value;
            }
        }

        public float MinMarks
        {
            get
            {
                return m_MinMarks;
            }
            set
            {
                m_MinMarks = value;
            }
        }

        /// <summary>
        /// Used in the Tests SQL, where it is written as an MM/dd/yyyy value inside a # date
        /// literal; the timetable methods use the string TestDateValue instead.
        /// </summary>
        public DateTime TestDate
        {
            get
            {
                return m_TestDate;
            }
            set
            {
                m_TestDate = value;
            }
        }

        public bool IsGrade
        {
            get
            {
                return m_IsGrade;
            }
            set
            {
                m_IsGrade = value;
            }
        }

        public string Grade
        {
            get
            {
                return m_Grade;
            }
            set
            {
                m_Grade = value;
            }
        }

        public int StudentId
        {
            get
            {
                return m_StudId;
            }
            set
            {
                m_StudId = value;
            }
        }
        public string StudentName
        {
            get
            {
                return m_StudName;
            }
            set
            {
                m_StudName = value;
            }
        }

        public string ExamType
        {
            get
            {
                return m_ExamType;
            }
            set
            {
                m_ExamType = value;
            }
        }

        public string SectionName
        {
            get
            {
                return m_SectionName;
            }
            set
            {
                m_SectionName = value;
            }
        }
        public string SubMarkGrade
        {
            get
            {
                return m_SubMarkGradeDate;
            }
            set
            {
                m_SubMarkGradeDate = value;
            }
        }
        /// <summary>
        /// Date text placed directly between # delimiters in timetable SQL, so it must already be
        /// in a form the database accepts; only '#' characters are stripped from it.
        /// </summary>
        public string TestDateValue
        {
            get
            {
                return m_TestDateValue;
            }
            set
            {
                m_TestDateValue = value;
            }
        }

        /// <summary>
        /// Comma-separated subject ids for one timetable, for example "3, 7"; ExamTimeTable_IUD
        /// skips entries that do not parse as integers.
        /// </summary>
        public string SubjectIds
        {
            get
            {
                return m_SubjectsIds;
            }
            set
            {
                m_SubjectsIds = value;
            }
        }

        public int ETT_Id
        {
            get { return m_ETT_Id; }
            set { m_ETT_Id = value; }
        }

        /// <summary>
        /// Scratch buffer that every method overwrites with the statement it is building, so it
        /// only holds the last statement built.
        /// </summary>
        private string sSQL = "";
        int m_TestId = 0;
        int m_ETT_Id = 0;
        int m_MediumId = 0;
        int m_ExamId = 0;
        int m_SectionId = 0;
        int m_SubjectId = 0;
        float m_MaxMarks = 0;
        float m_MinMarks = 0;
        /// <summary>
        /// Starts as the moment the object is created, so a save that never sets TestDate stores
        /// that day.
        /// </summary>
        DateTime m_TestDate = DateTime.Now;
        bool m_IsGrade = false;
        string m_Grade = string.Empty;
        int m_StudId = 0;
        string m_StudName = string.Empty;
        string m_SectionName = string.Empty;
        string m_ExamType = string.Empty;
        string m_SubMarkGradeDate = string.Empty;
        string m_TestDateValue = string.Empty;
        string m_SubjectsIds = string.Empty;

        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' SQL literal, for example
        /// O'Brien becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            return sValue == null ? string.Empty : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Removes '#' so the value cannot end an Access #...# date literal early; null becomes an
        /// empty string.
        /// </summary>
        private static string EscapeDateLiteral(string sValue)
        {
            return sValue == null ? string.Empty : sValue.Replace("#", string.Empty);
        }

        /// <summary>
        /// iOType 1 inserts, 2 updates and 3 deletes a test; any other value changes no Tests row
        /// but still runs the marks loop, with "Saved" messages. When bIsStudentMarksEdit is true,
        /// dgv must have the columns StudId, Mark, Grade and chkAbsent. Returns true only after
        /// commit.
        /// </summary>
        public bool Test_Details_IUD(int iOType, DataGridView dgv, bool bIsStudentMarksEdit)
        {
            GetData = new clsGetData();
            bool bReturn = false; string sMsg = "Saved"; string sErr = "Saving";
            // A new id is taken before the StudentTest lookup below, so on insert that lookup uses
            // the new id.
            if (iOType == 1) { TestId = maxID.MaxID("Tests", "TestId"); }
            if (iOType == 2) { sMsg = "Updated"; sErr = "Updating"; }
            if (iOType == 3) { sMsg = "Deleted"; sErr = "Deleting"; }

            DataSet dsStudents = new DataSet();
            // Loads the StudentTest rows already stored for this test, with an extra Checked
            // column set to 0. The grid loop sets Checked to 1 on each row it matches, and the
            // update pass uses the rows still at 0. This read runs before the transaction starts.
            dsStudents = GetData.getInfo("SELECT *,0 AS Checked FROM StudentTest WHERE SessionId=" + getSettings.s_iSessionId + " AND TestId=" + TestId + "", "StudentTest");

            DataManager.GetConnection();

            OleDbCommand cmd = DataManager.getCommand();
            // Every statement below shares this transaction, so a failure partway through rolls
            // back the Tests change and every marks change together.
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;

            try
            {

                if (iOType == 1)
                {
                    // Access SQL: the date goes between # delimiters, and now() stamps DOLU;
                    // DataSync is set to 1 on each write in this method.
                    sSQL = "INSERT INTO Tests(TestId,ExamId,SectionId,SubjectId,MaxMarks,MinMarks,TestDate,SessionId,TestType,DataSync,DOLU)" +
                            "VALUES(" + TestId + "," + ExamId + "," + SectionId + "," + SubjectId + "," + MaxMarks + "," + MinMarks + ",#" + getSettings.get_set_Date_MMddyyyy(TestDate.Date) + "#, " + getSettings.s_iSessionId + ",'" + EscapeSql(TestType) + "',1,now())";

                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                else if (iOType == 2)
                {
                    sSQL = "UPDATE Tests SET MaxMarks=" + MaxMarks + ",MinMarks=" + MinMarks + ",TestDate=#" + getSettings.get_set_Date_MMddyyyy(TestDate.Date) + "#,TestType='" + EscapeSql(TestType) + "',DataSync=1,DOLU=now()  WHERE TestId =" + TestId + " AND SessionId=" + getSettings.s_iSessionId;

                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                else if (iOType == 3)
                {
                    // A delete removes the test and all of its student marks, then records the id
                    // in DeleteDetails with type 'Tests'.
                    sSQL = "DELETE FROM Tests WHERE TestID=" + TestId + " AND SessionId=" + getSettings.s_iSessionId;

                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();

                    sSQL = "DELETE FROM StudentTest WHERE TestID=" + TestId + " AND SessionId=" + getSettings.s_iSessionId;

                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();

                    sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + TestId + ",'Tests',1,now()," + getSettings.s_iSessionId + ")";

                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }

                int StudId = 0;
                float Marks = 0;
                bool IsAbsent = false;
                bool bExists = false;

                // A delete skips the grid entirely, so the marks rows removed above are not
                // re-inserted.
                if (iOType != 3)
                {
                    if (bIsStudentMarksEdit)
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            // Reset for each row so a blank cell does not inherit the previous
                            // student's values; Grade is a property and is only reset when IsGrade
                            // is true.
                            StudId = 0; Marks = 0; bExists = false; IsAbsent = false;

                            if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["StudId"].FormattedValue.ToString()))
                                StudId = Convert.ToInt32(dgv.Rows[i].Cells["StudId"].FormattedValue);

                            // Grade tests read only the Grade cell and leave Marks at 0; mark
                            // tests read only the Mark cell.
                            if (IsGrade)
                            {
                                if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["Grade"].FormattedValue.ToString()))
                                    Grade = dgv.Rows[i].Cells["Grade"].FormattedValue.ToString();

                                else
                                    Grade = string.Empty;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["Mark"].FormattedValue.ToString())) { Marks = Convert.ToSingle(dgv.Rows[i].Cells["Mark"].FormattedValue); }
                            }

                            if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["chkAbsent"].FormattedValue.ToString())) { IsAbsent = Convert.ToBoolean(dgv.Rows[i].Cells["chkAbsent"].FormattedValue); }

                            // If the test has no stored marks, every grid row falls through to an
                            // INSERT.
                            if (dsStudents.Tables[0].Rows.Count > 0)
                            {
                                DataRow[] drSelected;

                                drSelected = dsStudents.Tables[0].Select("StudId=" + StudId + "");
                                if (drSelected.Length > 0)
                                {
                                    // Flag the stored row as still present in the grid before the
                                    // unchanged check, so skipped rows are not treated as missing
                                    // later.
                                    drSelected[0]["Checked"] = 1;
                                    if (IsGrade)
                                    {
                                        // Example: stored Grade "A", not absent, and the grid
                                        // shows "A", not absent, so the row is skipped. Changing
                                        // either value sets bExists and produces an UPDATE.
                                        if (drSelected[0]["Grade"].ToString() == Grade && Convert.ToBoolean(drSelected[0]["StudAbsent"]) == IsAbsent)
                                            continue;
                                        else
                                            bExists = true;
                                    }
                                    else
                                    {
                                        if (Convert.ToSingle(drSelected[0]["MarksObtained"]) == Marks && Convert.ToBoolean(drSelected[0]["StudAbsent"]) == IsAbsent)
                                            continue;
                                        else
                                            bExists = true;
                                    }
                                }
                            }

                            // A student with no stored row is inserted. For example, if StudId 7
                            // is not in dsStudents, a row with its marks, absence and grade is
                            // added.
                            if (!bExists)
                                sSQL = "INSERT INTO StudentTest(TestId,StudId,MarksObtained,StudAbsent,SessionId,Grade) VALUES(" + TestId + "," + StudId + "," + Marks + "," + IsAbsent + "," + getSettings.s_iSessionId + ",'" + EscapeSql(Grade) + "')";
                            else if (bExists)
                                sSQL = "UPDATE StudentTest SET Status=0,MarksObtained=" + Marks + ", StudAbsent=" + IsAbsent + ", Grade='" + EscapeSql(Grade) + "',DataSync=true,DOLU=now() WHERE StudId=" + StudId + " AND TestId=" + TestId + " AND SessionId=" + getSettings.s_iSessionId;

                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }

                        // Only on update: stored students that no grid row matched still have
                        // Checked=0. They are kept but given Status=1 rather than deleted. For
                        // example, a stored StudId 9 absent from the grid gets Status=1.
                        if (iOType == 2)
                            if (dsStudents.Tables[0].Rows.Count > 0)
                            {
                                DataRow[] drSelected;
                                drSelected = dsStudents.Tables[0].Select("Checked=0");
                                for (int i = 0; i < drSelected.Length; i++)
                                {
                                    StudId = Convert.ToInt32(drSelected[i]["StudId"]);

                                    sSQL = "UPDATE StudentTest SET Status=1,DataSync=true,DOLU=now() WHERE StudId=" + StudId + " AND TestId=" + TestId + " AND SessionId=" + getSettings.s_iSessionId;

                                    cmd.CommandText = sSQL;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                    }
                }

                myTrans.Commit();

                myTrans.Dispose();

                getSettings.Message_Success_Info("Test Details " + sMsg + " Successfully.", "School Magica");
                bReturn = true;
            }
            catch (Exception ex)
            {
                // Any exception in the statements above undoes the whole save, shows an error
                // message and passes the exception to cwException; the method then returns false.
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In " + sErr + " Test Details.", "School Magica");
                cwException(ex);
                bReturn = false;
            }
            finally
            {
                myTrans.Dispose();

            }
            return bReturn;
        }

        string testType;
        public string TestType
        {
            get { return testType; }
            set { testType = value; }
        }

        string testShift;
        public string Shift
        {
            get { return testShift; }
            set { testShift = value; }
        }

        /// <summary>
        /// Same iOType codes as Test_Details_IUD. Writes one ExamTimeTable_M row and one
        /// ExamTimeTable_T row per subject in SubjectIds. Statements are queued and run together,
        /// and nothing is executed until ExecuteBulkQueries.
        /// </summary>
        public bool ExamTimeTable_IUD(int iOType)
        {
            GetData = new clsGetData();
            bool bReturn = false; string sMsg = "Saved"; string sErr = "Saving";
            // On insert, ETT_Id is overwritten with a new id, so callers can read it back
            // afterwards.
            if (iOType == 1) { ETT_Id = maxID.MaxID("ExamTimeTable_M", "ETT_Id"); }
            if (iOType == 2) { sMsg = "Updated"; sErr = "Updating"; }
            if (iOType == 3) { sMsg = "Deleted"; sErr = "Deleting"; }

            // The first free detail id is read once and then incremented locally for each subject
            // added below.
            int MaxId = maxID.MaxID("ExamTimeTable_T", "ETT_D_Id");

            if (iOType == 1)
            {
                sSQL = @"INSERT INTO ExamTimeTable_M(ETT_Id,ExamDate,ExamId,SessionId,UserId,TestType,Shift,MediumId,DataSync,DOLU)
                         VALUES(" + ETT_Id + ",#" + EscapeDateLiteral(TestDateValue) + "#," + ExamId + "," + getSettings.s_iSessionId + "," + getSettings.currentuserID + ",'" + EscapeSql(TestType) + "','" + EscapeSql(Shift) + "'," + MediumId + ",1,now())";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 2 || iOType == 3)
            {
                // Update and delete both clear all detail rows for the timetable. An update then
                // rebuilds them from SubjectIds, so SubjectIds must list every subject, not just
                // new ones.
                if (iOType == 2)
                {
                    sSQL = "UPDATE ExamTimeTable_M SET ExamDate=#" + EscapeDateLiteral(TestDateValue) + "#,TestType='" + EscapeSql(TestType) + "',Shift='" + EscapeSql(Shift) + "',MediumId=" + MediumId + ",DataSync=1,DOLU=now() WHERE ETT_Id=" + ETT_Id + "";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
                else if (iOType == 3)
                {
                    sSQL = @"DELETE FROM ExamTimeTable_M WHERE ETT_Id=" + ETT_Id + "";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                    // A delete is also recorded in DeleteDetails with type 'ExamTimeTable_M'.
                    sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + ETT_Id + ",'ExamTimeTable_M',1,now()," + getSettings.s_iSessionId + ")";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }

                sSQL = "DELETE FROM ExamTimeTable_T WHERE ETT_Id=" + ETT_Id;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }

            if (iOType != 3)
            {
                if (!string.IsNullOrEmpty(SubjectIds))
                {
                    string[] Subject = SubjectIds.Split(new char[] { ',' });

                    // Example: SubjectIds "3, 7,x" with MaxId 20 adds (20, ETT_Id, 3) and (21,
                    // ETT_Id, 7), and "x" is skipped without using an id.
                    foreach (string SubIds in Subject)
                    {
                        int iSubjectId = 0;
                        if (!int.TryParse(SubIds.Trim(), out iSubjectId))
                            continue;

                        sSQL = @"INSERT INTO ExamTimeTable_T(ETT_D_Id,ETT_Id,SubjectId)
                           VALUES(" + MaxId + "," + ETT_Id + "," + iSubjectId + ")";

                        InsertIntoDataTable(dtQuery, drQuery, sSQL);

                        MaxId++;
                    }
                }
            }

            bReturn = ExecuteBulkQueries(dtQuery);

            // A successful insert shows no message; a successful update or delete shows one, and
            // any failure shows an error.
            if (bReturn && iOType != 1)
                getSettings.Message_Success_Info("Exam Time Table Details " + sMsg + " Successfully.", "School Magica");

            else if (!bReturn)
                getSettings.Message_Error("Error In " + sErr + " Exam Time Table Details.", "School Magica");

            return bReturn;
        }

        /// <summary>
        /// Returns one row per subject in each timetable of the given exam in the current session,
        /// ordered by exam date. An iETT_Id above 0 limits the result to that timetable. Medium is
        /// a LEFT JOIN, so a timetable without a matching medium still appears with an empty
        /// Medium.
        /// </summary>
        public DataTable getExamTimeTable(int iExamId, int iETT_Id)
        {
            GetData = new clsGetData();

            // For any TestType other than T and T2 to T5, the subject name gets a dash and the
            // first letter of the type. For example, subject Maths with type P1 becomes "Maths-P".
            sSQL = @" SELECT m.ETT_Id, m.ExamDate, c.Name AS ClassName,IIF([m.TestType] Not In ('T','T2','T3','T4','T5'),s.Name&'-'& LEFT(m.TestType,1),s.Name) AS Subject,
                 c.ClassId,t.SubjectId,m.TestType,m.Shift,m.MediumId,Medium.Medium
                  FROM (((ExamTimeTable_M AS m INNER JOIN ExamTimeTable_T AS t ON m.ETT_Id = t.ETT_Id) INNER JOIN Subject AS s ON 
                  t.SubjectId = s.SubjectID) INNER JOIN Class AS c ON s.ClassId = c.ClassID)LEFT JOIN Medium ON Medium.MediumId=m.MediumId WHERE m.ExamId=" + iExamId + " AND m.SessionId=" + getSettings.s_iSessionId;

            if (iETT_Id > 0)
                sSQL += " AND m.ETT_Id=" + iETT_Id;

            sSQL += " ORDER BY m.ExamDate";


            return GetData.getInfo(sSQL, "ETT").Tables[0];
        }

        /// <summary>
        /// Pivots the timetable into one grid row per ETT_Id, with one column per class taken from
        /// distinctValues. Class names must be distinct and must differ from the fixed column
        /// names, or Columns.Add throws.
        /// </summary>
        public void FillExamTimeTableGrid(DataTable distinctValues, DataGridView dgv, int iExamId)
        {
            DataTable dtETT = new DataTable();
            dtETT.Rows.Clear();

            dtETT.Columns.Add("ETT_Id", typeof(int));
            dtETT.Columns.Add("Date", typeof(string));
            dtETT.Columns.Add("Shift", typeof(string));
            dtETT.Columns.Add("Medium", typeof(string));
            dgv.DataSource = null;

            foreach (DataRow dr in distinctValues.Rows)
            {

                dtETT.Columns.Add(dr["ClassName"].ToString(), typeof(string));
            }

            // Loads every timetable of the exam, because the ETT_Id argument 0 applies no id
            // filter.
            DataTable dtETT_ = getExamTimeTable(iExamId, 0);

            DataView view = new DataView(dtETT_);
            DataTable distinctValuesSub = view.ToTable(true, "ETT_Id");

            DataRow drETT_ = null;

            // Each distinct ETT_Id becomes one grid row. Date, Shift and Medium come from its
            // rows, and each subject is written under the column whose name matches its class,
            // ignoring case.
            foreach (DataRow drSub in distinctValuesSub.Rows)
            {

                DataRow[] drETT = dtETT_.Select("ETT_Id='" + drSub["ETT_Id"].ToString() + "'");

                if (drETT.Length > 0)
                {
                    drETT_ = dtETT.NewRow();

                    foreach (DataRow dr in drETT)
                    {
                        drETT_["ETT_Id"] = dr["ETT_Id"].ToString();
                        drETT_["Date"] = Convert.ToDateTime(dr["ExamDate"]).ToString(getSettings.s_sDateFormat);
                        drETT_["Shift"] = dr["Shift"].ToString();
                        drETT_["Medium"] = dr["Medium"].ToString();

                        foreach (DataColumn drr in dtETT.Columns)
                        {
                            // A class that has no column here is dropped. If two subjects of the
                            // same class share one timetable, the later one overwrites the
                            // earlier.
                            if (dr["ClassName"].ToString().ToLower() == drr.ColumnName.ToString().ToLower())
                                drETT_[drr.ColumnName] = dr["Subject"].ToString();
                        }
                    }
                    dtETT.Rows.Add(drETT_);
                }
            }
            // Bound only after the table is fully built. ETT_Id stays in the data for lookups but
            // is hidden from view.
            dgv.DataSource = dtETT;
            dgv.Columns["ETT_Id"].Visible = false;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }


        /// <summary>
        /// True when another timetable has the same date, test type, shift and medium. The
        /// ETT_Id&lt;&gt; condition leaves out the record being edited, so ETT_Id must hold that
        /// record's id when checking an edit.
        /// </summary>
        public bool IsExamOnSameDate()
        {
            GetData = new clsGetData();

            sSQL = "SELECT * FROM ExamTimeTable_M WHERE ExamDate=#" + EscapeDateLiteral(TestDateValue) + "# AND TestType='" + EscapeSql(TestType) + "' AND Shift='" + EscapeSql(Shift) + "' AND MediumId=" + MediumId + " AND ETT_Id<>" + ETT_Id;

            if (GetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Imports tests and marks from dtTS, where each row is one student's mark with its test's
        /// columns repeated. Each distinct test is either inserted as a batch or skipped because it
        /// already exists. In both cases its rows get IsDownload "1", except when the batch fails.
        /// The return value is the result of the last batch run, and false if every test already
        /// existed.
        /// </summary>
        public bool TestsOnlineToOffline(DataTable dtTS)
        {
            bool bFlag = false;

            GetData = new clsGetData();

            // Create datatable to get distinct Exam Test details from bringed AutoTest table
            DataView view = new DataView(dtTS);
            DataTable distinctValues = view.ToTable(true, "AutoTestId", "ExamId", "SubjectId", "SectionId", "TestType", "Date", "MaxMarks", "MinMarks", "IsDownload");

            //Insert Default UserID For App Downloaded Data

            if (string.IsNullOrEmpty(getSettings.currentuserID))
            {
                // With no logged-in user, the highest UserId among admins with role_id 1 is used
                // as the current user.
                getSettings.currentuserID = GetData.getIntergerValue("MAX(UserId)", "Users", " admin=true AND role_id=1").ToString();
            }
            //END

            foreach (DataRow drDist in distinctValues.Rows)
            {
                // Each test gets a fresh batch, so a failure in one test's statements does not
                // carry into the next.
                dtQuery.Rows.Clear();

                // Values that fail to parse stay 0 and are written as 0.
                int iSectionId = 0, iExamId = 0, iSubId = 0;
                if (int.TryParse(drDist["SectionId"].ToString(), out iSectionId)) { }
                if (int.TryParse(drDist["ExamId"].ToString(), out iExamId)) { }
                if (int.TryParse(drDist["SubjectId"].ToString(), out iSubId)) { }

                float iM_MaxMarks = 0, iM_MinMarks = 0;
                if (float.TryParse(drDist["MaxMarks"].ToString(), out iM_MaxMarks)) { }
                if (float.TryParse(drDist["MinMarks"].ToString(), out iM_MinMarks)) { }

                string sDate = EscapeDateLiteral(drDist["Date"].ToString());
                string sType = drDist["TestType"].ToString();

                // Rows of the same test are found by section and AutoTestId. IsDownload is part of
                // the distinct key, so a test whose rows differ in IsDownload is visited twice. On
                // the second visit it already exists, and its rows are only flagged.
                DataRow[] dr = dtTS.Select(string.Format("SectionId='{0}' AND AutoTestId='{1}'", iSectionId, drDist["AutoTestId"]));
                if (dr.Length > 0)
                {
                    // SESSION_ID is resolved once from the first matching row. A SessionYear of N
                    // is looked up as the session named "N-(N+1)"; a year that does not parse is
                    // looked up as "0-1".
                    if (SESSION_ID == 0)
                    {
                        string sYear = dr[0]["SessionYear"].ToString();
                        int iSesStartYr = 0;
                        if (int.TryParse(sYear, out iSesStartYr)) { }
                        SESSION_ID = GetData.getIntergerValue("SessionId", "Sessions", " Sessions='" + iSesStartYr + "-" + (iSesStartYr + 1) + "' ");
                    }

                    // A test counts as already imported when Tests has the same section, exam,
                    // subject, type and session.
                    int iResult_tbl = GetData.getIntergerValue("COUNT(TestId)", "Tests", "SectionId=" + iSectionId + " AND ExamId=" + iExamId + " AND SubjectId=" + iSubId + " AND TestType='" + EscapeSql(sType) + "' AND SessionId=" + SESSION_ID + "");

                    if (iResult_tbl > 0) //Already Exists In Master Table, i.e,. Already Inserted, Update IsDownload Value Only
                    {
                        foreach (DataRow drUpdate in dr)
                        {
                            drUpdate["IsDownload"] = "1";
                            dtTS.AcceptChanges();
                        }
                    }
                    else // Write Insert Statement
                    {
                        // Both ids are read before any insert, and StudTestId is then incremented
                        // per student so the batch does not reuse an id.
                        TestId = maxID.MaxID("Tests", "TestId");
                        int StudTestId = maxID.MaxID("StudentTest", "StudTestId");
                        // ByApplication=2 marks the test as imported through this path.
                        sSQL = "INSERT INTO Tests(TestId,ExamId,SectionId,SubjectId,MaxMarks,TestDate,SessionId,MinMarks,TestType,ByApplication) VALUES(" + TestId + "," + iExamId + "," + iSectionId + "," + iSubId + "," + iM_MaxMarks + ",#" + sDate + "#," + SESSION_ID + "," + iM_MinMarks + ",'" + EscapeSql(sType) + "',2)";
                        InsertIntoDataTable(dtQuery, drQuery, sSQL); //Inserted Into Master Table

                        foreach (DataRow drMarks in dr)
                        {
                            float iMarks = 0;
                            if (float.TryParse(drMarks["MarksObtained"].ToString(), out iMarks)) { }

                            int iStudId = 0;
                            if (int.TryParse(drMarks["StudId"].ToString(), out iStudId)) { }

                            sSQL = "INSERT INTO StudentTest(StudTestId,TestId,StudId,MarksObtained,StudAbsent,Status,SessionId,Grade) VALUES(" + StudTestId + "," + TestId + "," + iStudId + "," + iMarks + "," + Convert.ToBoolean(drMarks["StudAbsent"]) + ",0," + SESSION_ID + ",'" + EscapeSql(drMarks["Grade"].ToString()) + "')";

                            InsertIntoDataTable(dtQuery, drQuery, sSQL); //Inserted Into Details Table

                            StudTestId++;
                        }

                        // Marks are flagged as downloaded only if the whole batch for this test
                        // succeeded.
                        bFlag = ExecuteBulkQueries(dtQuery);

                        if (bFlag)
                        {
                            foreach (DataRow drUpdate in dr)
                            {
                                drUpdate["IsDownload"] = "1";
                                dtTS.AcceptChanges();
                            }
                        }
                    }
                }
            }

            return bFlag;
        }
    }
}
