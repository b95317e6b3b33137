/*
 * Manages class sections for the session in getSettings.s_iSessionId. It saves a section together
 * with its student allotment, fills the suggested and allotted student lists, and writes roll,
 * board registration and hall ticket numbers. It also promotes students into a following session
 * and copies fees, class details and sections into a new session. The public properties describe
 * the section being worked on, and Section_Details_IU, Section_RollNoAssign and Pramote_I read
 * them, so the caller must set them first. Each write method runs its statements in one
 * transaction on the DataManager connection and returns true only after a commit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SM.Class
{
    public class cSection
    {
        /// <summary>
        /// Scratch text for the SQL statement being built. Every method overwrites it before each
        /// ExecuteNonQuery or getInfo call, so no value carries meaning between calls.
        /// </summary>
        private string sSQL = "";
        private string sSQL1 = "";
        private int m_SectionId = 0;
        private int m_ClassId = 0;
        private int m_InstructorId = 0;
        private string m_SectionTime = "";
        private string m_SectionName = "";
        private int m_StudentCapacity = 0;
        private string m_RoomNo = "";
        private string m_Remarks = "";
        private int m_ClassFeeId = 0;
        /// <summary>
        /// Only the date part of this value is written, formatted by
        /// getSettings.get_set_Date_MMddyyyy and wrapped in # delimiters, into
        /// StudentSection.Allotment_Date.
        /// </summary>
        private DateTime m_AllotmentDate;

        /// <summary>
        /// A fresh clsGetData is assigned at the start of every public method, so the instance is
        /// never reused across calls.
        /// </summary>
        private clsGetData GetData = null;
        /// <summary>
        /// Supplies the starting ids for new Class_Section, ClassFees and Class_Details rows.
        /// Callers then increment that value themselves for each further row they insert.
        /// </summary>
        private clsID maxID = new clsID();

        public int SectionId { get { return m_SectionId; } set { m_SectionId = value; } }
        public int ClassId { get { return m_ClassId; } set { m_ClassId = value; } }
        public int InstructorId { get { return m_InstructorId; } set { m_InstructorId = value; } }
        public string SectionTime { get { return m_SectionTime; } set { m_SectionTime = value; } }
        public string SectionName { get { return m_SectionName; } set { m_SectionName = value; } }
        public int StudentCapacity { get { return m_StudentCapacity; } set { m_StudentCapacity = value; } }
        public string RoomNo { get { return m_RoomNo; } set { m_RoomNo = value; } }
        public string Remarks { get { return m_Remarks; } set { m_Remarks = value; } }
        public int ClassFeeId { get { return m_ClassFeeId; } set { m_ClassFeeId = value; } }
        public DateTime Allotment_Date { get { return m_AllotmentDate; } set { m_AllotmentDate = value; } }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only the comma-separated parts that parse as integers and rejoins them with
        /// commas. For example, " 3, x,5" becomes "3,5". If no part parses, it returns "0", so the
        /// IN list is never empty.
        /// </summary>
        private static string ToIdList(string sIds)
        {
            List<string> lstIds = new List<string>();
            foreach (string sId in sIds.Split(','))
            {
                int iId;
                if (int.TryParse(sId.Trim(), out iId))
                    lstIds.Add(iId.ToString());
            }
            return lstIds.Count > 0 ? string.Join(",", lstIds) : "0";
        }

        /// <summary>
        /// iOType 1 inserts a new section and iOType 2 updates the one in SectionId. Either way,
        /// the StudentSection rows for that section are then brought in line with lstStudent, where
        /// each item's Name holds a StudId. Status 0 marks an active allotment, which is what
        /// GetStudent_Details shows as allotted. Returns true only when the transaction commits.
        /// </summary>
        public bool Section_Details_IU(int iOType, ListView lstStudent)
        {
            GetData = new clsGetData();
            bool bValue = false;
            string MsgType = "Saved";
            string MsgType1 = "Saving";
            if (iOType == 1)
                SectionId = maxID.MaxID("Class_Section", "SectionId");
            if (iOType == 2)
            {
                MsgType = "Updated";
                MsgType1 = "Updating";
            }

            DataSet dsStudent = new DataSet();
            // Reads the section's current allotments before the transaction opens. The extra
            // Checked column starts at 0 for every row and is set to 1 when a listed student
            // matches that row.
            dsStudent = GetData.getInfo("SELECT *,0 AS Checked FROM StudentSection WHERE SessionId=" + getSettings.s_iSessionId + " AND SectionId=" + SectionId, "StudentSection");

            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;
            try
            {
                if (iOType == 1)
                {
                    sSQL = "INSERT INTO Class_Section(SectionId,ClassId,InstructorId,SectionTime,SectionName,StudentCapacity,RoomNo,Remarks,SessionId,DataSync,DOLU) "
                        + "VALUES(" + SectionId + "," + ClassId + "," + InstructorId + ",'" + SqlText(SectionTime) + "','" + SqlText(SectionName) + "',"
                        + StudentCapacity + ",'" + SqlText(RoomNo) + "','" + SqlText(Remarks) + "'," + getSettings.s_iSessionId + ",1,now())";
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                else if (iOType == 2)
                {
                    sSQL = "UPDATE Class_Section SET "
                        + "ClassId=" + ClassId
                        + ",InstructorId=" + InstructorId
                        + ",SectionTime='" + SqlText(SectionTime)
                        + "',SectionName='" + SqlText(SectionName)
                        + "',StudentCapacity=" + StudentCapacity
                        + ",RoomNo='" + SqlText(RoomNo)
                        + "',Remarks='" + SqlText(Remarks)
                        + "',SessionId=" + getSettings.s_iSessionId
                        + ",DataSync=1,DOLU=now()"
                        + " WHERE SectionId =" + SectionId;
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }

                int iStudId = 0;
                bool bStudUpdate=false;
                for (int i = 0; i < lstStudent.Items.Count; i++)
                {
                    bStudUpdate = false;
                    iStudId = Convert.ToInt32(lstStudent.Items[i].Name);
                    // For a listed student with an existing row: Status 0 is skipped as already
                    // allotted, and any other Status is reactivated through an update. Students
                    // with no row get a new insert. Example: existing rows A (Status 0), B (Status
                    // 1) and C (Status 0), with the list holding A, B and D. A is skipped, B is
                    // set to Status 0 and D is inserted.
                    if (dsStudent.Tables[0].Rows.Count > 0)
                    {
                        DataRow[] dr = dsStudent.Tables[0].Select("StudId=" + iStudId);
                        if (dr.Length > 0)
                        {
                            dr[0]["Checked"] = 1;
                            if (Convert.ToInt16(dr[0]["Status"]) == 0)
                                continue;
                            else bStudUpdate = true;
                        }
                    }
                    if (!bStudUpdate)
                        sSQL = "INSERT INTO StudentSection(StudId,SectionId,SessionId,Allotment_Date,DataSync,DOLU) "
                            + "VALUES(" + iStudId + "," + SectionId + "," + getSettings.s_iSessionId + ",#" + getSettings.get_set_Date_MMddyyyy(Allotment_Date.Date) + "#,1,now())";
                    else if (bStudUpdate)
                        sSQL = "UPDATE StudentSection SET Status=0,DataSync=1,DOLU=now() WHERE StudId=" + iStudId + " AND SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId;
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }

                // Only on update, rows still unchecked belong to students dropped from the list
                // and are set to Status 1. In the example above, C is the row that gets
                // deactivated.
                if (iOType == 2)
                    if (dsStudent.Tables[0].Rows.Count > 0)
                    {
                        DataRow[] dr = dsStudent.Tables[0].Select("Checked=0");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            iStudId = Convert.ToInt32(dr[i]["StudId"]);
                            sSQL = "UPDATE StudentSection SET Status=1,DataSync=1,DOLU=now() WHERE StudId=" + iStudId + " AND SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId;
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }
                        // When every existing row was matched, the section's rows are still
                        // stamped with DataSync=1 and a new DOLU.
                        if (dr.Length == 0)
                        {
                            sSQL = "UPDATE StudentSection SET DataSync=1,DOLU=now() WHERE SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId;
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }
                    }

                myTrans.Commit();
                myTrans.Dispose();
                getSettings.Message_Success_Info("Section Details " + MsgType + " Successfully.", "School Magica");
                bValue = true;
            }
            catch (Exception ex)
            {
                // Any failing statement undoes the section row and every allotment change
                // together, and the method returns false.
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In " + MsgType1 + " Section Details.", "School Magica");
                cEntity.cwException(ex);
                bValue = false;
            }
            finally
            {
                myTrans.Dispose();
            }
            return bValue;
        }

        /// <summary>
        /// Fills two lists, with each item's Name set to the StudId and its Text set to "first
        /// middle last (registration number)". The suggested list holds active students
        /// (StudStatus=1) in iClassId for the current session who have no Status 0 allotment in any
        /// section of that session. The allotted list holds the active students with a Status 0 row
        /// in iSectionId.
        /// </summary>
        public void GetStudent_Details(ListView lstSuggestedList, ListView lstSectionAllotedList, int iClassId, int iSectionId)
        {
            // Both lists are cleared first, so a repeated call replaces their contents rather than
            // appending to them.
            lstSuggestedList.Items.Clear();
            lstSectionAllotedList.Items.Clear();
            ListViewItem objItem = null;

            GetData = new clsGetData();
            // The NOT IN subquery is not limited to one section, so a student already active in
            // any section of the session is left out of the suggestions.
            sSQL = "SELECT (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')  AS StudentName, sr.StudId "
                +" FROM StudentReg sr INNER JOIN StudentClass sc ON sr.StudId=sc.StudId "
                +" WHERE sc.ClassId=" + iClassId + " AND sc.SessionId=" + getSettings.s_iSessionId + " AND sc.StudId NOT IN (SELECT StudId FROM StudentSection "
                +" WHERE SessionId=" + getSettings.s_iSessionId + " AND Status=0) AND sr.StudStatus=1 "
                +" ORDER BY (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')";

            DataSet dsList = new DataSet();
            dsList = GetData.getInfo(sSQL, "SuggestedList");
            for (int i = 0; i < dsList.Tables[0].Rows.Count; i++)
            {
                objItem = new ListViewItem();
                objItem.Name = dsList.Tables[0].Rows[i]["StudId"].ToString();
                objItem.Text = dsList.Tables[0].Rows[i]["StudentName"].ToString();
                lstSuggestedList.Items.Add(objItem);
            }

            sSQL= "SELECT (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')  AS StudentName, sr.StudId "
                +" FROM StudentReg sr  INNER JOIN StudentSection ss ON sr.StudId=ss.StudId "
                +" WHERE ss.SessionId=" + getSettings.s_iSessionId + " AND ss.SectionId=" + iSectionId + " AND sr.StudStatus=1 AND ss.Status=0 "
                +" ORDER BY (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')";
            dsList = GetData.getInfo(sSQL, "SectionAlloted");
            for (int i = 0; i < dsList.Tables[0].Rows.Count; i++)
            {
                objItem = new ListViewItem();
                objItem.Name = dsList.Tables[0].Rows[i]["StudId"].ToString();
                objItem.Text = dsList.Tables[0].Rows[i]["StudentName"].ToString();
                lstSectionAllotedList.Items.Add(objItem);
            }
        }

        /// <summary>
        /// Writes one column from the grid into StudentSection for each row, chosen by
        /// iNavigateFrom: 1 is RollNo, 2 is BoardRegNo and 3 is HallTicketNo. Only rows for active
        /// allotments (Status 0) in the SectionId property and the current session are updated, so
        /// SectionId must be set first.
        /// </summary>
        public bool Section_RollNoAssign(DataGridView dgv, int iNavigateFrom)
        {
            GetData = new clsGetData();
            bool bValue = false;
            string sType = "";
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;
            try
            {
                int iStudID = 0;
                string sRollNo = "0";
                string sBoardRegNo = "";
                string sHallTicketNo = "";
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // The per-row values are reset here so that an empty cell never inherits the
                    // previous row's value. An empty roll number is written as '0', and empty
                    // board or hall ticket numbers are written as empty strings.
                    sRollNo = "0"; sBoardRegNo = ""; sHallTicketNo = "";
                    // Grid rows whose StudId cell formats as empty are skipped without writing
                    // anything.
                    if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["StudId"].FormattedValue.ToString()))
                        iStudID = Convert.ToInt32(dgv.Rows[i].Cells["StudId"].FormattedValue);
                    else
                        continue;
                    if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["RollNo"].FormattedValue.ToString()))
                        sRollNo = dgv.Rows[i].Cells["RollNo"].FormattedValue.ToString().Replace("'", "''");
                    if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["BoardRegNo"].FormattedValue.ToString()))
                        sBoardRegNo = dgv.Rows[i].Cells["BoardRegNo"].FormattedValue.ToString().Replace("'", "''");
                    if (!string.IsNullOrEmpty(dgv.Rows[i].Cells["HallTicketNo"].FormattedValue.ToString()))
                        sHallTicketNo = dgv.Rows[i].Cells["HallTicketNo"].FormattedValue.ToString().Replace("'", "''");

                    if (iNavigateFrom == 1)
                    {
                        sType = "Roll No.";
                        sSQL = "UPDATE StudentSection SET RollNo='" + sRollNo + "' WHERE StudId=" + iStudID + " AND Status=0 AND SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId;
                    }
                    else if (iNavigateFrom == 2)
                    {
                        sType = "Board Reg. No.";
                        sSQL = "UPDATE StudentSection SET BoardRegNo='" + sBoardRegNo + "' WHERE StudId=" + iStudID + " AND Status=0 AND SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId;
                    }
                    else if (iNavigateFrom == 3)
                    {
                        sType = "Hall Ticket No.";
                        sSQL = "UPDATE StudentSection SET HallTicketNo='" + sHallTicketNo + "' WHERE StudId=" + iStudID + " AND Status=0 AND SectionId=" + SectionId + " AND SessionId=" + getSettings.s_iSessionId;
                    }

                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                // All grid rows commit together; a failure on any row rolls back the updates for
                // every row.
                myTrans.Commit();
                myTrans.Dispose();
                getSettings.Message_Success_Info(sType + " Assigned Successfully.", "School Magica");
                bValue = true;
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In Assigning  " + sType, "School Magica");
                cEntity.cwException(ex);
                bValue = false;
            }
            finally
            {
                myTrans.Dispose();
            }
            return bValue;
        }

        /// <summary>
        /// Lists the active students in iSectionId for iSessionId who are not yet placed in session
        /// iSessionId + 1. A student counts as placed if they have a Status 0 section row or any
        /// StudentClass row in that session. Items follow the same Name = StudId convention as the
        /// other lists.
        /// </summary>
        public void GetStudent_Details_Pramote(ListView lst, int iSectionId, int iSessionId)
        {
            lst.Items.Clear();
            ListViewItem objItem = null;
            
            GetData = new clsGetData();
            // The next session's id is taken as iSessionId + 1 and passed through Convert.ToInt16,
            // which throws OverflowException above 32767.
            sSQL = "SELECT (sr.FName &' '&sr.MName&' '&sr.LName) AS StudentName, sr.StudId FROM StudentReg sr " +
                   " INNER JOIN StudentSection ss ON sr.StudId=ss.StudId " +
                   "WHERE ss.SessionId=" + iSessionId + " AND ss.SectionId=" + iSectionId + " AND ss.Status=0 " +
                   " AND ss.StudId NOT IN(SELECT StudId FROM StudentSection WHERE Status=0 AND sessionId =" + Convert.ToInt16(iSessionId + 1) +")" +
                   " AND sr.StudStatus=1 AND ss.StudId NOT IN(select StudId FROM StudentClass WHERE sessionId =" + Convert.ToInt16(iSessionId + 1) + ") ORDER BY sr.FName,sr.MName,sr.LName";
            DataSet dsList = new DataSet();
            dsList = GetData.getInfo(sSQL, "List");
            for (int i = 0; i < dsList.Tables[0].Rows.Count; i++)
            {
                objItem = new ListViewItem();
                objItem.Name = dsList.Tables[0].Rows[i]["StudId"].ToString();
                objItem.Text = dsList.Tables[0].Rows[i]["StudentName"].ToString();
                lst.Items.Add(objItem);
            }
        }

        /// <summary>
        /// Promotes each checked student in lstStud into the ClassId and SectionId properties for
        /// session iNewSessionID. Every compulsory subject is added, and only the checked optional
        /// subjects. ClassId, SectionId and Allotment_Date must be set before the call. ClassFeeId
        /// is overwritten as a side effect.
        /// </summary>
        public bool Pramote_I(ListView lstStud, ListView lstCompulsary, ListView lstOptional, string sClassSession, int iNewSessionID)
        {
            GetData = new clsGetData();
            bool bValue = false;
            int iCount = 0;
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;
            try
            {
                int iStudId = 0;
                int iSubject = 0;
                int iClassFee = 0;
                int iFeesCatId = 0;
                for (int i = 0; i < lstStud.Items.Count; i++)
                {
                    if (lstStud.Items[i].Checked)
                    {
                        iStudId = Convert.ToInt32(lstStud.Items[i].Name);
                        // The student's fee category is the highest FeeCategoryId on their
                        // StudentClass rows for the current session.
                        iFeesCatId = Convert.ToInt32(GetData.getInfo("SELECT Max(FeeCategoryId) FROM StudentClass WHERE StudId=" + iStudId + " AND SessionId=" + getSettings.s_iSessionId));

                        // Picks the highest ClassFeeId in the new session for the target class,
                        // matching either the student's category or category 1.
                        string sFeeSQL = "SELECT MAX(ClassFeeId) From ClassFees WHERE ClassId="+ClassId +" AND SessionId=" + iNewSessionID + " AND (FeeCategoryId="+iFeesCatId +" OR FeeCategoryId=1)";
                        string s_ClassFees = GetData.getInfo(sFeeSQL);
                        // TryParse sets iClassFee to 0 on failure, so a previous student's fee id
                        // never carries over. A student with no matching fee is skipped, is not
                        // counted and gets no rows.
                        if (int.TryParse(s_ClassFees, out iClassFee))
                        { }
                        if (iClassFee > 0) ClassFeeId = iClassFee; else continue;

                        // This insert sets no DataSync or DOLU values, unlike the StudentSection
                        // inserts in Section_Details_IU.
                        sSQL = "INSERT INTO StudentSection(StudId,SectionId,SessionId,Allotment_Date) VALUES("
                            + iStudId + "," + SectionId + "," + iNewSessionID + ",#" + getSettings.get_set_Date_MMddyyyy(Allotment_Date.Date) + "#)";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = "INSERT INTO StudentClass(StudId,ClassId,ClassFeeID,SessionId,FeeCategoryId) VALUES ("+
                            iStudId + "," + ClassId + "," + ClassFeeId + "," + iNewSessionID +","+ iFeesCatId + ")";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();


                        for (int j = 0; j < lstCompulsary.Items.Count; j++)
                        {
                            iSubject = Convert.ToInt32(lstCompulsary.Items[j].Name);
                            sSQL = "INSERT INTO StudentSubject(StudId,SubjectId,SessionId) VALUES(" + iStudId + "," + iSubject + "," + iNewSessionID + ")";
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }

                        for (int j = 0; j < lstOptional.Items.Count; j++)
                        {
                            if (lstOptional.Items[j].Checked)
                            {
                                iSubject = Convert.ToInt32(lstOptional.Items[j].Name);
                                sSQL = "INSERT INTO StudentSubject(StudId,SubjectId,SessionId) VALUES(" + iStudId + "," + iSubject + "," + iNewSessionID + ")";
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Counts only students who received rows. The message divides this by the
                        // whole list count, including unchecked items. For example, 3 promoted
                        // from a list of 10 reports "3 students out of 10".
                        iCount++;
                    }
                }
                myTrans.Commit();
                myTrans.Dispose();
                getSettings.Message_Success_Info(iCount + " students out of " + lstStud.Items.Count + " promoted successfully to class " + sClassSession, "School Magica");
                bValue = true;
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In Promoting Students To New Class.", "School Magica");
                cEntity.cwException(ex);
                bValue = false;
            }
            finally
            {
                myTrans.Dispose();
            }
            return bValue;
        }

        /// <summary>
        /// Copies the current session's ClassFees rows into iNewSessionID, skipping any ClassId and
        /// FeeCategoryId pair that already has a fee there. Running it a second time therefore
        /// finds nothing, shows the info message and returns false.
        /// </summary>
        public bool SetNewSession_Fees(int iNewSessionID)
        {
            GetData = new clsGetData();
            bool bValue = false;
            int iMaxValue = 0;
            // The new ClassFeeIDs start at this value and go up by one per copied row. If it
            // returns 40 and three rows are copied, they get 40, 41 and 42.
            iMaxValue = maxID.MaxID("ClassFees", "ClassFeeID");
            sSQL = @"SELECT classid, feecategoryid, feeamount, feestype, duration, durationtype from classfees  cf1 
                   where sessionid=" + getSettings.s_iSessionId + @" AND NOT EXISTS
                   (
                    SELECT classid, feecategoryid, feeamount, feestype, duration, durationtype
                    FROM ClassFees cf2
                    WHERE cf2.ClassId =  cf1.ClassId
                    AND cf2.FeeCategoryId = cf1.FeeCategoryId
                    AND cf2.SessionId=" + iNewSessionID + @"
                   )";

            // The source rows are read before the transaction opens, so the NOT EXISTS check
            // reflects the state before any inserts.
            DataSet dsFees = GetData.getInfo(sSQL, "ClassFees");
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;
            try
            {
                if (dsFees.Tables[0].Rows.Count > 0)
                {
                    int iClassId = 0;
                    long lFeeAmount = 0;
                    int iFeeCatId = 0;
                    int iFeesType = 0;
                    string sDuration = "";
                    string sDurationType = "";
                    for (int i = 0; i < dsFees.Tables[0].Rows.Count; i++)
                    {
                        iClassId = Convert.ToInt32(dsFees.Tables[0].Rows[i]["ClassID"]);
                        lFeeAmount = Convert.ToInt64(dsFees.Tables[0].Rows[i]["FeeAmount"]);
                        iFeeCatId = Convert.ToInt32(dsFees.Tables[0].Rows[i]["FeeCategoryId"]);
                        iFeesType = Convert.ToInt16(dsFees.Tables[0].Rows[i]["FeesType"]);
                        sDuration = dsFees.Tables[0].Rows[i]["Duration"].ToString();
                        sDurationType = dsFees.Tables[0].Rows[i]["DurationType"].ToString();

                        sSQL = "INSERT INTO ClassFees(ClassFeeID,ClassID,FeeCategoryId,FeeAmount,FeesType,Duration,DurationType,SessionId,DataSync,DOLU) VALUES ("
                            + iMaxValue + "," + iClassId + "," + iFeeCatId + "," + lFeeAmount + "," + iFeesType + ",'" + SqlText(sDuration) + "','" + SqlText(sDurationType) + "'," + iNewSessionID + ",1,now())";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        iMaxValue++;
                        
                    }
                    myTrans.Commit();
                    myTrans.Dispose();
                    getSettings.Message_Success_Info("Fees Set Successfully For New Session.", "School Magica");
                    bValue = true;
                }
                else
                {
                    if (!bValue)
                        getSettings.Message_Success_Info("There is no fees found", "School Magica");
                }
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In Setting Fees For New Session.", "School Magica");
                cEntity.cwException(ex);
                bValue = false;
            }
            finally
            {
                myTrans.Dispose();
            }
            return bValue;
        }

        /// <summary>
        /// Copies Class_Details rows for every class in the current session that has no
        /// Class_Details row yet in iNewSessionID. New Class_D_Ids are numbered upward from the
        /// value maxID returns. With nothing to copy, no row is written and the method returns
        /// false.
        /// </summary>
        public bool SetNewSession_ClassDetails(int iNewSessionID)
        {
            GetData = new clsGetData();
            bool bValue = false;
            int iMaxValue = 0;
            iMaxValue = maxID.MaxID("Class_Details", "Class_D_Id");
            // The filter is by ClassId alone, so a class already present in the new session is
            // skipped whatever its MaxSubjects value.
            sSQL1 = "SELECT Class_D_Id, ClassId, MaxSubjects FROM Class_Details WHERE SessionId=" + getSettings.s_iSessionId + " AND ClassId NOT IN (SELECT ClassId FROM Class_Details WHERE sessionId=" + iNewSessionID + ")";

            DataSet dsClassDetails = GetData.getInfo(sSQL1, "Class_Details");
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;
            try
            {
                if (dsClassDetails.Tables[0].Rows.Count > 0)
                {
                    int iClassId = 0;
                    int iMaxSubjects = 0;
                    for (int i = 0; i < dsClassDetails.Tables[0].Rows.Count; i++)
                    {
                        iClassId = Convert.ToInt32(dsClassDetails.Tables[0].Rows[i]["ClassId"]);
                        iMaxSubjects = Convert.ToInt16(dsClassDetails.Tables[0].Rows[i]["MaxSubjects"]);

                        sSQL = "INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId,DataSync,DOLU) VALUES(" + iMaxValue + "," + iClassId + "," + iMaxSubjects + "," + iNewSessionID + ",1,now())";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        iMaxValue++;
                    }
                    myTrans.Commit();
                    myTrans.Dispose();
                    getSettings.Message_Success_Info("Class Details Set Successfully For New Session.", "School Magica");
                    bValue = true;
                }
                else
                {
                    if (!bValue)
                        getSettings.Message_Success_Info("There is no class details found", "School Magica");
                }
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In Setting Class Details For New Session.", "School Magica");
                cEntity.cwException(ex);
                bValue = false;
            }
            finally
            {
                myTrans.Dispose();
            }
            return bValue;
        }

        /// <summary>
        /// Copies the current session's sections into iNewSessionID, giving them new SectionIds
        /// that count up from the value maxID returns. SectionTime is not copied, so the new rows
        /// are inserted without it. If no section qualifies, nothing is inserted and the method
        /// returns false.
        /// </summary>
        public bool SetNewSession_Section(string sSectionIds, int iNewSessionID)
        {
            GetData = new clsGetData();
            bool bValue = false;
            int iMaxValue = 0;
            iMaxValue = maxID.MaxID("Class_Section", "SectionId");
            // A section is skipped when any section in the new session already uses its
            // SectionName, regardless of class.
            sSQL = "SELECT cs.ClassId, cs.InstructorId, cs.SectionName, cs.StudentCapacity, cs.RoomNo , cs.Remarks FROM Class_Section AS cs "
                + "WHERE cs.SessionId=" + getSettings.s_iSessionId + " AND cs.SectionName NOT IN (SELECT SectionName FROM Class_Section WHERE sessionId=" + iNewSessionID + ")";
            // An empty string or "0" copies every qualifying section. Otherwise the ids pass
            // through ToIdList, so non-numeric entries are dropped.
            if (!string.IsNullOrEmpty(sSectionIds) & sSectionIds != "0")
                sSQL += " AND cs.SectionId IN (" + ToIdList(sSectionIds) + ") ";

            DataSet dsSection = GetData.getInfo(sSQL, "Class_Section");
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            cmd.Transaction = myTrans;
            try
            {
                if (dsSection.Tables[0].Rows.Count > 0)
                {
                    int iClassId = 0;
                    int iInstructorId = 0;                    
                    int iStudentCapacity = 0;
                    string sSectionName = "";
                    string sRoomNo = "";
                    string sRemarks = "";
                    for (int i = 0; i < dsSection.Tables[0].Rows.Count; i++)
                    {
                        iClassId = Convert.ToInt32(dsSection.Tables[0].Rows[i]["ClassID"]);
                        iInstructorId = Convert.ToInt32(dsSection.Tables[0].Rows[i]["InstructorId"]);
                        iStudentCapacity = Convert.ToInt32(dsSection.Tables[0].Rows[i]["StudentCapacity"]);
                        sSectionName = dsSection.Tables[0].Rows[i]["SectionName"].ToString();
                        sRoomNo = dsSection.Tables[0].Rows[i]["RoomNo"].ToString();
                        sRemarks = dsSection.Tables[0].Rows[i]["Remarks"].ToString();

                        sSQL = "INSERT INTO Class_Section(SectionId,ClassId,InstructorId,SectionName,StudentCapacity,RoomNo,Remarks,SessionId,DataSync,DOLU) VALUES("
                            + iMaxValue + "," + iClassId + "," + iInstructorId + ",'" + SqlText(sSectionName) + "'," + iStudentCapacity + ",'"+SqlText(sRoomNo)+"','"+SqlText(sRemarks)+"'," + iNewSessionID + ",1,now())";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        iMaxValue++;
                    }
                    myTrans.Commit();
                    getSettings.Message_Success_Info("Section Created Successfully For New Session.", "School Magica");
                    bValue = true;
                }
                else
                {
                    getSettings.Message_Success_Info("There is no section found", "School Magica");
                }
                // Disposal runs on both paths, so the transaction begun for an empty source set is
                // released without being committed.
                myTrans.Dispose();
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                myTrans.Dispose();
                getSettings.Message_Error("Error In Creating Section For New Session.", "School Magica");
                cEntity.cwException(ex);
                bValue = false;
            }
            finally
            {
                myTrans.Dispose();
            }
            return bValue;
        }
    }
}
