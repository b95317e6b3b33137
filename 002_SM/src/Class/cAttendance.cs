/*
 * Records a class section's daily attendance in an OLE DB database. It loads students into present
 * and absent list views, writes those lists back as Attendance and StudentAttendance rows, and
 * imports attendance rows that arrive in a DataTable. Callers set SectionId, AttendDate and
 * AttendId on the object before calling: GetStudent_Details reads the section and date, and
 * Attendance_Details_IUD uses AttendId to find the rows it compares against. Saving runs every
 * statement in one transaction. Importing groups incoming rows by section and date, queues the
 * inserts in dtQuery and runs them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SM.Class
{
    /// <summary>
    /// Holds the section, date and header id of one attendance sheet between calls; the properties
    /// are plain fields with no validation.
    /// </summary>
    public class cAttendance : cEntity
    {
        #region Initialize Variables

        /// <summary>
        /// Scratch text for each SQL statement, shared by all methods; every method assigns it
        /// before executing it.
        /// </summary>
        string sSQL = "";

        int m_AttendId = 0;

        public int AttendId
        {
            get { return m_AttendId; }
            set { m_AttendId = value; }
        }

        int m_SectionId = 0;

        public int SectionId
        {
            get { return m_SectionId; }
            set { m_SectionId = value; }
        }
        
        DateTime m_AttendDate = DateTime.Now;

        public DateTime AttendDate
        {
            get { return m_AttendDate; }
            set { m_AttendDate = value; }
        }
        
        clsGetData GetData = null;
        /// <summary>
        /// Source of new key values for Attendance and StudentAttendance inserts.
        /// </summary>
        clsID maxID = new clsID();

        #endregion

        #region Function and Procedures

        /// <summary>
        /// iOType 1 inserts a new header under a fresh id, 2 touches the existing header, and 3
        /// deletes the header and its student rows; any other value skips the header statements but
        /// still runs the student pass. hsGetLastAtt maps a student id string to '#'-separated in
        /// and out times. Returns true after commit and false after rollback, and shows a message
        /// box in both cases.
        /// </summary>
        public bool Attendance_Details_IUD(int iOType, ListView lstPresent, ListView lstAbsent, Hashtable hsGetLastAtt)
        {
            GetData = new clsGetData();

            bool bReturn = false;
            string sOperationType = "Saved";
            string sOperation = "Saving";

            // This must run before the read below, which filters StudentAttendance by AttendId, so
            // a new sheet is compared against rows for the new id.
            if (iOType == 1)
                AttendId = maxID.MaxID("Attendance", "AttendId");
            if (iOType == 2)
            {
                sOperationType = "Updated";
                sOperation = "Updating";
            }
            if (iOType == 3)
            {
                sOperationType = "Deleted";
                sOperation = "Deleting";
            }

            DataSet dsStudentAttendance = new DataSet();
            // The extra Checked column starts at 0 on every existing student row; the loop sets it
            // to 1 for each student it meets, so rows still at 0 afterwards belong to students
            // found in neither list.
            dsStudentAttendance = GetData.getInfo("SELECT *,0 AS Checked FROM StudentAttendance " +
                                                " WHERE SessionId=" + getSettings.s_iSessionId +
                                                " AND AttendId=" + AttendId + "","StudentAttend");
            
            // The command and transaction are created before the try, so every statement inside
            // shares one transaction and any failure rolls back all of them.
            DataManager.GetConnection();
            OleDbCommand objCmd = DataManager.getCommand();
            OleDbTransaction Trans = DataManager.conn.BeginTransaction();
            objCmd.Transaction = Trans;

            // Flattens both lists into one table of student id and present flag; each
            // ListViewItem.Name must parse as an integer.
            DataTable dtAttendDetails = new DataTable();
            dtAttendDetails.Columns.Add("StudId", typeof(int));
            dtAttendDetails.Columns.Add("IsPresent", typeof(bool));

            DataRow drAS = null;
            foreach (object item in lstPresent.Items)
            {
                ListViewItem lvi = (ListViewItem)item;
                drAS = dtAttendDetails.NewRow();
                drAS["StudId"] = Convert.ToInt32(lvi.Name);
                drAS["IsPresent"] = true;
                dtAttendDetails.Rows.Add(drAS);
            }
            foreach (object item in lstAbsent.Items)
            {
                ListViewItem lvi = (ListViewItem)item;
                drAS = dtAttendDetails.NewRow();
                drAS["StudId"] = Convert.ToInt32(lvi.Name);
                drAS["IsPresent"] = false;
                dtAttendDetails.Rows.Add(drAS);
            }
            
            try
            {
                if (iOType == 1)
                {
                    sSQL = "INSERT INTO Attendance(AttendId,SectionId,AttendDate,SessionId,DataSync,DOLU) VALUES(" + AttendId + "," +
                                                SectionId + ",#" + getSettings.get_set_Date_MMddyyyy(AttendDate.Date) + "#, " + getSettings.s_iSessionId + ",1,now())";
                    objCmd.CommandText = sSQL;
                    objCmd.ExecuteNonQuery();
                }
                else if (iOType==2)
                {
                    sSQL = "UPDATE Attendance SET DataSync=1,DOLU=now() WHERE AttendID=" + AttendId + " AND SessionId=" + getSettings.s_iSessionId + "";
                    objCmd.CommandText = sSQL;
                    objCmd.ExecuteNonQuery();
                }
                else if (iOType == 3)
                {
                    sSQL = "DELETE FROM Attendance WHERE AttendID=" + AttendId + " AND SessionId=" + getSettings.s_iSessionId + "";
                    objCmd.CommandText = sSQL;
                    objCmd.ExecuteNonQuery();

                    sSQL = "DELETE FROM StudentAttendance WHERE AttendID=" + AttendId + " AND SessionId=" + getSettings.s_iSessionId + "";
                    objCmd.CommandText = sSQL;
                    objCmd.ExecuteNonQuery();

                    // Besides removing the rows, the deleted header id is logged in DeleteDetails
                    // with DataSync=1.
                    sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + AttendId + ",'Attendance',1,now()," + getSettings.s_iSessionId + ")";
                    objCmd.CommandText = sSQL;
                    objCmd.ExecuteNonQuery();
                }

                int iStudentId = 0;
                bool bIsUpdate = false, bIsPresent=false;
                if (iOType != 3)
                {
                    for (int i = 0; i < dtAttendDetails.Rows.Count; i++)
                    {
                        iStudentId = 0;
                        bIsUpdate = false;
                        bIsPresent = false;
                        iStudentId = Convert.ToInt32(dtAttendDetails.Rows[i]["StudId"]);
                        bIsPresent = Convert.ToBoolean(dtAttendDetails.Rows[i]["IsPresent"]);
                        // A student with no existing row is inserted. An existing row is skipped
                        // when the present flag is unchanged, no times were passed and Status is
                        // null or 0; otherwise it is updated. Example: a student stored present
                        // with Status 0, still in lstPresent and with hsGetLastAtt empty, is
                        // skipped; if moved to lstAbsent, the row is updated.
                        if (dsStudentAttendance.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] drStudAtt = dsStudentAttendance.Tables[0].Select("StudId=" + iStudentId);
                            if (drStudAtt.Length > 0)
                            {
                                // Marked even when skipped, so the stale pass below leaves this
                                // row alone.
                                drStudAtt[0]["Checked"] = 1;
                                if ((Convert.ToBoolean(drStudAtt[0]["IsPresent"]) == bIsPresent) && hsGetLastAtt.Count==0 &&
                                    (drStudAtt[0]["Status"] == DBNull.Value || Convert.ToInt32(drStudAtt[0]["Status"]) == 0))
                                {
                                    continue;
                                }
                                else
                                {
                                    bIsUpdate = true;
                                }
                            }
                        }
                        
                        DateTime InTime = DateTime.MinValue;
                        DateTime OutTime = DateTime.MinValue;
                        // Pairs are read as in#out#in#out and each pass overwrites the previous
                        // one, so the last pair wins: "08:00#12:00#13:00#16:00" leaves 13:00 and
                        // 16:00, and "08:00#12:00#13:00" leaves InTime 13:00 with OutTime at
                        // MinValue. Students with no entry keep MinValue for both times.
                        if (hsGetLastAtt.Count > 0)
                        {
                            if (hsGetLastAtt.ContainsKey(iStudentId.ToString()))
                            {
                                string[] FromAndTo = hsGetLastAtt[iStudentId.ToString()].ToString().Split('#');
                                for (int j = 0; j < FromAndTo.Length; j += 2)
                                {
                                    InTime = DateTime.MinValue;
                                    OutTime = DateTime.MinValue;
                                    InTime = Convert.ToDateTime(FromAndTo[j]);
                                    if ((j + 1) < FromAndTo.Length)
                                        OutTime = Convert.ToDateTime(FromAndTo[j + 1]);
                                }
                            }
                        }

                        if (bIsUpdate==false)
                        {
                            // The booleans concatenate as True or False, and the times are wrapped
                            // in # as Access date literals in the fixed format from
                            // get_set_Date_MMddyyyy_Time.
                            sSQL = "INSERT INTO StudentAttendance(AttendId,StudId,IsPresent,SessionId,InTime,OutTime) VALUES(" +
                                            AttendId + "," + iStudentId + "," + bIsPresent + "," + getSettings.s_iSessionId + ",#" +
                                            get_set_Date_MMddyyyy_Time(InTime) + "#,#" + get_set_Date_MMddyyyy_Time(OutTime) + "#)";
                        }
                        else if (bIsUpdate == true)
                        {
                            // Resets Status to 0, which clears the mark set by the stale pass
                            // below when a student reappears, and sets DataSync true and DOLU to
                            // the current time.
                            sSQL = "UPDATE StudentAttendance SET Status=0,IsPresent=" + bIsPresent + 
                                                               ",InTime=#" + get_set_Date_MMddyyyy_Time(InTime) + "#,OutTime=#" +
                                                              get_set_Date_MMddyyyy_Time(OutTime) + "#,DataSync=true,DOLU=now()  WHERE StudId=" + iStudentId +
                                                               " AND AttendId=" + AttendId +
                                                               " AND SessionId=" + getSettings.s_iSessionId;
                        }
                        objCmd.CommandText = sSQL;
                        objCmd.ExecuteNonQuery();
                    }

                    // Only on update, students missing from both lists get Status=1 instead of
                    // being deleted. Because of that Status, a later save treats them as changed
                    // when they return.
                    if (iOType == 2)
                        if (dsStudentAttendance.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] drStudAtt = dsStudentAttendance.Tables[0].Select("Checked=0");
                            foreach (DataRow dr in drStudAtt)
                            {
                                iStudentId = Convert.ToInt32(dr["StudId"]);
                                sSQL = "UPDATE StudentAttendance SET Status=1,DataSync=true,DOLU=now() WHERE StudId=" + iStudentId +
                                                                " AND AttendId=" + AttendId +
                                                                " AND SessionId=" + getSettings.s_iSessionId;
                                objCmd.CommandText = sSQL;
                                objCmd.ExecuteNonQuery();
                            }
                        }

                }

                // Exceptions from any statement above land in the catch, which rolls back, shows
                // an error message and passes the exception to cwException.
                Trans.Commit();
                Trans.Dispose();
                getSettings.Message_Success_Info("Attendance Details " + sOperationType + " Successfully.", "School Magica");
                bReturn = true;
            }
            catch (Exception ex)
            {
                Trans.Rollback();
                Trans.Dispose();
                getSettings.Message_Error("Error In " + sOperation + " Attendance Details.", "School Magica");
                cwException(ex);
                bReturn = false;
            }
            finally
            {
                Trans.Dispose();
            }

            return bReturn;
        }

        /// <summary>
        /// Formats with en-US rules and a "/" separator, so the output ignores the machine's
        /// culture. For example, day 5 of month 3 at 14:07:09 becomes "03/05/yyyy 14:07:09" with
        /// the year filled in. The conversion through the current culture returns the same
        /// DateTime.
        /// </summary>
        private string get_set_Date_MMddyyyy_Time(DateTime dDate)
        {
            IFormatProvider ifp = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            System.Globalization.DateTimeFormatInfo info = culture.DateTimeFormat; info.DateSeparator = "/";
            string sDate = "";
            sDate = Convert.ToDateTime(dDate, ifp).ToString("MM/dd/yyyy HH:mm:ss", culture);
            return sDate;
        }

        //Populate List
        public string GetStudent_Details(ListView lstPresentList, ListView lstAbsentList,Hashtable regnofromSoftware)
        {
            // Fills the two lists for SectionId on AttendDate and rebuilds regnofromSoftware as a
            // map from AttendanceId to StudId. Returns "Attendance Taken" when a header exists for
            // that day and "Attendance Not Taken" otherwise.
            string list_status = "Attendance Taken";

            lstPresentList.Items.Clear();
            lstAbsentList.Items.Clear();
            regnofromSoftware.Clear();
            ListViewItem ListItem = null;

            GetData = new clsGetData();
            int attendId = 0;
            ArrayList al = new ArrayList();

            // DateValue drops the time part, so a header stored at any time on that date matches;
            // only the first matching header is used.
            DataSet dsAttendance = GetData.getInfo("SELECT * FROM Attendance WHERE SectionId=" + SectionId + " AND DateValue(AttendDate)=#" + getSettings.get_set_Date_MMddyyyy(AttendDate) + "# ", "Attendance");
            if (dsAttendance.Tables[0].Rows.Count > 0)
                attendId = Convert.ToInt32(dsAttendance.Tables[0].Rows[0]["AttendId"]);

            if (attendId > 0)
            {
                // With a header, students come from their rows in that sheet, and the stored
                // IsPresent picks the list. The filter on a.AttendId drops students without a row,
                // and the second query below adds them.
                sSQL = "SELECT (sr.FName &' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, ss.Status AS StatusS, ss.StudID, IIF(IsNull(sa.AttendID),0,sa.AttendId) AS AttendId, sa.IsPresent, IIF(ISNULL(sa.Status),0,sa.Status) AS StatusA, ss.SectionId, IIF(ISNULL(a.AttendDate),Date(),a.AttendDate) AS AttendDate,sr.AttendanceId,ss.RollNo FROM ((StudentSection AS ss INNER JOIN StudentReg AS sr ON ss.StudID = sr.StudID) LEFT JOIN StudentAttendance AS sa ON ss.StudID = sa.StudID) LEFT JOIN Attendance AS a ON sa.AttendID = a.AttendID WHERE a.AttendId=" + attendId + " AND sr.StudStatus=1 AND ss.SectionId=" + SectionId + "";
                // Numeric roll numbers are left-padded to five digits so "7" sorts as "00007"
                // before "12" as "00012"; blank roll numbers sort first as an empty string, and
                // non-numeric ones sort as they are.
                sSQL += " ORDER BY IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo]))";
                list_status = "Attendance Taken";
            }
            else
            {
                // With no header, every active student whose section Status is 0 is listed with
                // IsPresent -1, which is Access true, so everyone starts in the present list.
                sSQL = "SELECT (sr.FName &' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, ss.Status, ss.StudID, -1 AS IsPresent,sr.AttendanceId,ss.RollNo FROM (StudentSection AS ss INNER JOIN StudentReg AS sr ON ss.StudID = sr.StudID) WHERE ss.Status=0 AND sr.StudStatus=1 AND ss.SectionId=" + SectionId + "";
                sSQL += " ORDER BY IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo]))";
                list_status = "Attendance Not Taken";
            }

            DataSet dsPresent = new DataSet();

            dsPresent = GetData.getInfo(sSQL, "PresentList");
            for (int i = 0; i < dsPresent.Tables[0].Rows.Count; i++)
            {
                ListItem = new ListViewItem();
                ListItem.Name = dsPresent.Tables[0].Rows[i]["StudId"].ToString();
                ListItem.Tag = dsPresent.Tables[0].Rows[i]["AttendanceId"].ToString();
                // al collects StudIds already placed, so a student returned by several joined rows
                // appears only once.
                if (!al.Contains(ListItem.Name))
                {
                    string sAdmNo = dsPresent.Tables[0].Rows[i]["RollNo"].ToString();
                    sAdmNo = string.IsNullOrEmpty(sAdmNo) ? "" : "(" + sAdmNo + ")";
                    ListItem.Text = dsPresent.Tables[0].Rows[i]["StudentName"].ToString() + sAdmNo;
                    if (Convert.ToBoolean(dsPresent.Tables[0].Rows[i]["IsPresent"]))
                        lstPresentList.Items.Add(ListItem);
                    else
                        lstAbsentList.Items.Add(ListItem);
                    al.Add(ListItem.Name);
                    // Only non-empty, non-zero AttendanceId values are mapped, and they must be
                    // unique among listed students because Hashtable.Add throws on a duplicate
                    // key.
                    if (dsPresent.Tables[0].Rows[i]["AttendanceId"].ToString()!="" & dsPresent.Tables[0].Rows[i]["AttendanceId"].ToString().Trim()!="0")
                        regnofromSoftware.Add(dsPresent.Tables[0].Rows[i]["AttendanceId"].ToString(), dsPresent.Tables[0].Rows[i]["StudId"].ToString());
                }
            }

            // For a saved sheet, active students with no row in it are appended to the absent
            // list. These are added to neither al nor regnofromSoftware.
            if (attendId > 0)
            {
                sSQL = "SELECT (sr.FName &' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, ss.Status, ss.StudID, -1 AS IsPresent,sr.AttendanceId,ss.RollNo FROM (StudentSection AS ss INNER JOIN StudentReg AS sr ON ss.StudID = sr.StudID) WHERE ss.Status=0 AND sr.StudStatus=1 AND ss.SectionId=" + SectionId + "";
                sSQL += " ORDER BY IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo]))";
                dsPresent = GetData.getInfo(sSQL, "PresentList");
                for (int i = 0; i < dsPresent.Tables[0].Rows.Count; i++)
                {
                    ListItem = new ListViewItem();
                    ListItem.Name = dsPresent.Tables[0].Rows[i]["StudId"].ToString();
                    ListItem.Tag = dsPresent.Tables[0].Rows[i]["AttendanceId"].ToString();
                    if (!al.Contains(ListItem.Name))
                    {
                        string sAdmNo = dsPresent.Tables[0].Rows[i]["RollNo"].ToString();
                        sAdmNo = string.IsNullOrEmpty(sAdmNo) ? "" : "(" + sAdmNo + ")";
                        ListItem.Text = dsPresent.Tables[0].Rows[i]["StudentName"].ToString() + sAdmNo;
                        lstAbsentList.Items.Add(ListItem);
                    }
                }

            }

            return list_status;
        }


        /// <summary>
        /// Imports rows from dtAS using the columns AutoAttendId, SectionId, Date, IsDownload,
        /// SessionYear, StudId and IsPresent. Each distinct AutoAttendId, SectionId, Date and
        /// IsDownload combination forms one group that becomes one header plus one row per student.
        /// Groups whose header already exists are skipped. Returns the result of the last bulk run,
        /// or false if none ran.
        /// </summary>
        public bool AttendanceOnlineToOffline(DataTable dtAS)
        {
            bool bReturn = false;

            GetData = new clsGetData();

            DataView view = new DataView(dtAS);
            DataTable distinctValues = view.ToTable(true, new string[] { "AutoAttendId","SectionId", "Date", "IsDownload" });
            // With no current user, falls back to the highest UserId among admin users with
            // role_id 1.
            if (string.IsNullOrEmpty(getSettings.currentuserID))
            {
                getSettings.currentuserID = GetData.getIntergerValue("MAX(UserId)", "Users", " admin=true AND role_id=1").ToString();
            }

            int iSectionId = 0;
            string dtAttendDate = "";
            DataRow[] dtAS_SAD;

            foreach (DataRow dr in distinctValues.Rows)
            {
                // Cleared per group, so each bulk run executes only that group's statements.
                dtQuery.Rows.Clear();
                iSectionId = 0;
                // A non-numeric SectionId leaves iSectionId at 0, because TryParse sets its out
                // value to 0 on failure.
                if (int.TryParse(dr["SectionId"].ToString(), out iSectionId))
                {
                }
                // The incoming date is parsed with invariant culture and reformatted into the
                // fixed MM/dd/yyyy HH:mm:ss text used in the Access literals.
                dtAttendDate = get_set_Date_MMddyyyy_Time(Convert.ToDateTime(dr["Date"], System.Globalization.CultureInfo.InvariantCulture));
                // The filter compares both columns as quoted strings and uses the parsed section
                // id.
                dtAS_SAD = dtAS.Select(string.Format("SectionId='{0}' AND AutoAttendId='{1}'", iSectionId, dr["AutoAttendId"]));
                if (dtAS_SAD.Length > 0)
                {
                    // SESSION_ID is looked up once, from the first group's SessionYear: a value N
                    // matches the Sessions text "N-(N+1)". A non-numeric year leaves iFirstYear at
                    // 0.
                    if (SESSION_ID == 0)
                    {
                        string sYearValue = dtAS_SAD[0]["SessionYear"].ToString();
                        int iFirstYear = 0;
                        if (int.TryParse(sYearValue, out iFirstYear)) { }; 

                        SESSION_ID = GetData.getIntergerValue("SessionId", "Sessions", " Sessions='" + iFirstYear + "-" + (iFirstYear + 1) + "' ");
                    }

                    // An existing header for the same section, exact date-time and session means
                    // the group was already imported; its rows are flagged as downloaded and
                    // nothing is inserted.
                    int Count_AttendId = GetData.getIntergerValue("COUNT(AttendId)", "Attendance", "SectionId=" + iSectionId + " AND AttendDate=#" + dtAttendDate + "# AND SessionId=" + SESSION_ID);

                    if(Count_AttendId>0)
                    {
                        foreach (DataRow DR_SAD in dtAS_SAD)
                        {
                            DataRow dr11 = DR_SAD;
                            dr11["IsDownload"] = "1";
                            // Commits the IsDownload edit in dtAS's row state right after each
                            // change.
                            dtAS.AcceptChanges();
                        }
                        continue;
                    }
                    // Both ids are taken before anything is queued. Student rows get consecutive
                    // StudAttendId values counted up locally from the returned value.
                    AttendId = maxID.MaxID("Attendance", "AttendId");
                    int StudAttendId = maxID.MaxID("StudentAttendance", "StudAttendId");

                    // ByApplication is set to 2 on imported headers.
                    sSQL = "INSERT INTO Attendance(AttendId,SectionId,AttendDate,SessionId,ByApplication) VALUES(" + AttendId + "," +
                                                iSectionId + ",#" + dtAttendDate + "#," + SESSION_ID + ",2)";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);

                    foreach (DataRow DR_SAD in dtAS_SAD)
                    {
                        // Imported student rows get Status 0 and the fixed time #2001/01/01# for
                        // both InTime and OutTime.
                        sSQL = "INSERT INTO StudentAttendance(StudAttendId,AttendId,StudId,IsPresent,Status,SessionId,InTime,OutTime) VALUES(" +
                                   StudAttendId + "," + AttendId + "," + Convert.ToInt32(DR_SAD["StudId"]) + "," + Convert.ToBoolean(DR_SAD["IsPresent"]) + ",0," + SESSION_ID + ",#2001/01/01#,#2001/01/01#)";
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        StudAttendId++;
                    }

                    // Rows are flagged as downloaded only when the bulk run reports success, so a
                    // failed group stays unflagged in dtAS.
                    bReturn = ExecuteBulkQueries(dtQuery);
                    if (bReturn)
                    {
                        foreach (DataRow DR_SAD in dtAS_SAD)
                        {
                            DataRow dr11 = DR_SAD;
                            dr11["IsDownload"] = "1";
                            dtAS.AcceptChanges();
                        }
                    }
                }
            }
            return bReturn;
        }

        #endregion
    }
}
