/*
 * Holds the data access for school events, clubs and club activities. Each method reads the
 * instance's properties, so callers set those properties before the call. Event rows are written
 * through a parameterized OleDb command from DataManager. Club and activity writes build literal
 * SQL, with quotes doubled by SqlText, queue it into dtQuery and run it through
 * ExecuteBulkQueries. The result of that run decides whether a success or an error message box is
 * shown. Lookups and combo fills go through clsGetData, and most are scoped to the current
 * getSettings.s_iSessionId.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace SM.Class
{
    public class cEventManagement:cEntity
    {
        #region --Events--
        /// <summary>
        /// Scratch SQL text shared by every method; each method overwrites it before use, so its
        /// value after a call is just the last statement built.
        /// </summary>
        string sSQL = string.Empty;
        int _eventId;
        string _eventName;
        string _location;
        string _coordinator;
        string _coordinatorPhone;
        string _description;
        DateTime _eventFromDate;
        DateTime _eventToDate;
        /// <summary>
        /// Runs the read queries and fills the criteria combo boxes for both the event and the club
        /// screens.
        /// </summary>
        clsGetData ocGetData = new clsGetData();
        public int EventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }

        public string EventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public string Coordinator
        {
            get { return _coordinator; }
            set { _coordinator = value; }
        }

        public string CoordinatorPhone
        {
            get { return _coordinatorPhone; }
            set { _coordinatorPhone = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public DateTime EventFromDate
        {
            get { return _eventFromDate; }
            set { _eventFromDate = value; }
        }

        public DateTime EventToDate
        {
            get { return _eventToDate; }
            set { _eventToDate = value; }

        }
        /// <summary>
        /// isInsert picks between an INSERT, which ignores eventId, and an UPDATE limited to
        /// eventId within the current session. Returns the row count from ExecuteNonQuery, so an
        /// update of an id that belongs to another session returns 0.
        /// </summary>
        public int EventInsertUpdate(bool isInsert, int eventId)
        {
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            if (isInsert)
            {
                sSQL = "INSERT INTO Events(EventName,[FromDate],[FromTime],[ToDate],[ToTime],Location,Coordinator,CoordinatorPhone,Description,SessionId)" +
                "VALUES(@EventName,@FromDate,@FromTime,@ToDate,@ToTime,@Location,@Coordinator,@CoordinatorPhone,@Description,@SessionId)";
                // OleDb binds parameters by position, not by name, so the order of these Add calls
                // must match the order of the placeholders in sSQL.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@EventName", OleDbType.VarChar).Value = EventName;
                cmd.Parameters.AddWithValue("@FromDate", OleDbType.DBDate).Value = EventFromDate.Date;
                // Each DateTime is split across two columns: the date part goes to FromDate and
                // the culture-formatted short time goes to FromTime. For example, 14:30 is stored
                // as the date at midnight and, under en-US, "2:30 PM".
                cmd.Parameters.AddWithValue("@FromTime", OleDbType.DBTime).Value = EventFromDate.ToShortTimeString();
                cmd.Parameters.AddWithValue("@ToDate", OleDbType.DBDate).Value = EventToDate.Date;
                cmd.Parameters.AddWithValue("@ToTime", OleDbType.DBTime).Value = EventToDate.ToShortTimeString();
                cmd.Parameters.AddWithValue("@Location", OleDbType.VarChar).Value = Location;
                cmd.Parameters.AddWithValue("@Coordinator", OleDbType.VarChar).Value = Coordinator;
                cmd.Parameters.AddWithValue("@CoordinatorPhone", OleDbType.VarChar).Value = CoordinatorPhone;
                cmd.Parameters.AddWithValue("@Description", OleDbType.VarChar).Value = Description;
                // Tags the new event with the session currently selected in settings, which the
                // session-filtered queries below rely on.
                cmd.Parameters.AddWithValue("@SessionId", OleDbType.Integer).Value = getSettings.s_iSessionId;

            }
            else
            {
                // The SessionId condition keeps an update from touching an event of another
                // session even when the id matches.
                sSQL = "Update Events Set " +
                    " EventName=@EventName,[FromDate]=@FromDate,[FromTime]=@FromTime,[ToDate]=@ToDate,[ToTime]=@ToTime,Location=@Location,Coordinator=@Coordinator, " +
                    " CoordinatorPhone=@CoordinatorPhone,Description=@Description" +
                    " Where EventId=@EventId And SessionId=@SessionId;";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@EventName", OleDbType.VarChar).Value = EventName;
                cmd.Parameters.AddWithValue("@FromDate", OleDbType.DBDate).Value = EventFromDate.Date;
                cmd.Parameters.AddWithValue("@FromTime", OleDbType.DBTime).Value = EventFromDate.ToShortTimeString();
                cmd.Parameters.AddWithValue("@ToDate", OleDbType.DBDate).Value = EventToDate.Date;
                cmd.Parameters.AddWithValue("@ToTime", OleDbType.DBTime).Value = EventToDate.ToShortTimeString();
                cmd.Parameters.AddWithValue("@Location", OleDbType.VarChar).Value = Location;
                cmd.Parameters.AddWithValue("@Coordinator", OleDbType.VarChar).Value = Coordinator;
                cmd.Parameters.AddWithValue("@CoordinatorPhone", OleDbType.VarChar).Value = CoordinatorPhone;
                cmd.Parameters.AddWithValue("@Description", OleDbType.VarChar).Value = Description;
                // EventId is added after Description and before SessionId, matching the order of
                // the WHERE clause placeholders.
                cmd.Parameters.Add("@EventId", OleDbType.Integer).Value = eventId;
                cmd.Parameters.AddWithValue("@SessionId", OleDbType.Integer).Value = getSettings.s_iSessionId;
            }
            cmd.CommandText = sSQL;
            int res = cmd.ExecuteNonQuery();
            return res;

        }

        /// <summary>
        /// Replaces the whole student list of the event in EventId with lstStudentId: the existing
        /// rows are deleted first, then one row is inserted per id. Returns 1 after commit and 0
        /// after rollback. An empty list leaves the event with no students, and duplicate ids are
        /// not filtered here.
        /// </summary>
        public int AssignStudentForEvent(List<int> lstStudentId)
        {
            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            // OleDb requires a command on a connection with a pending local transaction to carry
            // that transaction, hence the assignment below.
            OleDbTransaction mytransaction = DataManager.conn.BeginTransaction();
            cmd.Transaction = mytransaction;
            try
            {
                // Deleting before inserting is what makes the list a replacement rather than an
                // addition.
                sSQL = "Delete From EventStudent Where EventId=" + EventId;
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                foreach (int stid in lstStudentId)
                {
                    sSQL = "INSERT INTO EventStudent(EventId,StudId) VALUES(@EventId,@StudId)";
                    cmd.CommandText = sSQL;
                    // The delete above used no parameters; clearing here keeps only this row's two
                    // values on the command.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EventId", EventId);
                    cmd.Parameters.AddWithValue("@StudId", stid);
                    cmd.ExecuteNonQuery();
                }
                mytransaction.Commit();
                mytransaction.Dispose();
                return 1;
            }
            catch
            {
                // Rollback also undoes the delete, so after any failure the event keeps its
                // previous students.
                mytransaction.Rollback();
                mytransaction.Dispose();
                return 0;
            }

        }

        /// <summary>
        /// Fills cmbCriteria according to the search-by choice: 1 classes, 2 sections of the
        /// session ordered by class SortingOrder then name, 3 active registered students by name, 4
        /// the same students by registration number, 5 the other events or clubs. Any other index,
        /// including 0 or -1, clears the list.
        /// </summary>
        public void ComboIndexChanged(ComboBox cmbSearchBy, ComboBox cmbCriteria, ComboBox cmbEventName, bool IsClub = false)
        {
            if (cmbSearchBy.SelectedIndex == 1)
            {
                ocGetData.Fillcombo_Distinct(cmbCriteria, "SELECT ClassId,Name FROM Class  ORDER BY Name", "Name", "ClassId", false);
            }
            else if (cmbSearchBy.SelectedIndex == 2)
            {
                ocGetData.Fillcombo_Distinct(cmbCriteria, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId" +
                                      " WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", false);
            }
            else if (cmbSearchBy.SelectedIndex == 3)
            {
                // Access joins strings with &, so a student shows as first, middle and last name
                // plus the registration number in brackets, for example "A B C(R1)". Only rows
                // with Reg=1 and StudStatus=1 in the current session are listed.
                ocGetData.Fillcombo_Distinct(cmbCriteria, "Select StudId,FName&' '&MName&' '&LName&'('&RegistrationNumber &')' as StudentName From StudentReg Where  Reg=1 AND StudStatus=1 AND SessionId=" + getSettings.s_iSessionId + " ORDER BY FName", "StudentName", "StudId", false);
            }
            else if (cmbSearchBy.SelectedIndex == 4)
            {
                ocGetData.Fillcombo_Distinct(cmbCriteria, "Select StudId, RegistrationNumber as RegNo From StudentReg Where  Reg=1 AND StudStatus=1 AND SessionId=" + getSettings.s_iSessionId + " ORDER BY RegistrationNumber", "RegNo", "StudId", false);
            }
            else if (cmbSearchBy.SelectedIndex==5)
            {
                // Index 5 offers the other events or the other clubs, depending on which screen
                // calls this.
                if(IsClub)
                    SetOtherClub(cmbEventName, cmbCriteria);
                else
                    SetOtherEvents(cmbEventName, cmbCriteria);    
            }
            else
            {
                cmbCriteria.DataSource = null;
            }
        }
        /// <summary>
        /// Index 0 of cmbEventName is treated as no event chosen, so every event of the session is
        /// listed. Otherwise the selected event is left out by putting its SelectedValue directly
        /// into the SQL.
        /// </summary>
        public void SetOtherEvents(ComboBox cmbEventName, ComboBox cmbCriteria)
        {
            if (cmbEventName.SelectedIndex != 0)
            {
                ocGetData.Fillcombo_Distinct(cmbCriteria, "SELECT EventId,EventName FROM Events WHERE  SessionId=" + getSettings.s_iSessionId + " AND  EventId<>" + cmbEventName.SelectedValue + " Order By EventName", "EventName", "EventId", false);
            }
            else if (cmbEventName.SelectedIndex == 0)
            {
                ocGetData.Fillcombo_Distinct(cmbCriteria, "SELECT EventId,EventName FROM Events WHERE  SessionId=" + getSettings.s_iSessionId + "  Order By EventName", "EventName", "EventId", false);
            }
        }
        #endregion
        #region --Clubs--

        /// <summary>
        /// Supplies the next free id for the Clubs, ClubStudent and Club_Activity tables, because
        /// these inserts write the key themselves.
        /// </summary>
        clsID maxID = new clsID();

        /// <summary>
        /// Club fields start at 0 or an empty string. _estddate starts at DateTime.MinValue until
        /// it is set.
        /// </summary>
        int _clubid = 0;
        int _cs_id = 0;
        int _leaderid = 0;
        int _asstleaderid = 0;
        int _activityid = 0;
        string _clubname = "";
        string _fundername = "";
        string _events = "";
        string _adviser1 = "";
        string _contactnoa1 = "";
        string _adviser2 = "";
        string _contactnoa2 = "";
        string _adviser3 = "";
        string _contactnoa3 = "";
        string _activityname = "";
        DateTime _estddate ;

        public int ClubId
        {
            get { return _clubid; }
            set { _clubid = value; }
        }

        public int LeaderId
        {
            get { return _leaderid; }
            set { _leaderid = value; }
        }

        public int AsstLeaderId
        {
            get { return _asstleaderid; }
            set { _asstleaderid = value; }
        }

        public int CS_Id
        {
            get { return _cs_id; }
            set { _cs_id = value; }
        }

        public int ActivityId
        {
            get { return _activityid; }
            set { _activityid = value; }
        }

        public string ClubName
        {
            get { return _clubname; }
            set { _clubname = value; }
        }

        public string FunderName
        {
            get { return _fundername; }
            set { _fundername = value; }
        }

        public string Events
        {
            get { return _events; }
            set { _events = value; }
        }

        public string Adviser1
        {
            get { return _adviser1; }
            set { _adviser1 = value; }
        }

        public string ContactNoA1
        {
            get { return _contactnoa1; }
            set { _contactnoa1 = value; }
        }

        public string Adviser2
        {
            get { return _adviser2; }
            set { _adviser2 = value; }
        }

        public string ContactNoA2
        {
            get { return _contactnoa2; }
            set { _contactnoa2 = value; }
        }

        public string Adviser3
        {
            get { return _adviser3; }
            set { _adviser3 = value; }
        }

        public string ContactNoA3
        {
            get { return _contactnoa3; }
            set { _contactnoa3 = value; }
        }

        public string ActivityName
        {
            get { return _activityname; }
            set { _activityname = value; }
        }

        public DateTime EstdDate
        {
            get { return _estddate; }
            set { _estddate = value; }
        } 

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null stays null, and the string concatenation then writes it as an empty
        /// literal ''.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// iOType 1 inserts a club under a new id, 2 updates it and 3 deletes it by ClubId. Any
        /// other value queues nothing but still runs the batch and shows the message with the
        /// default "Saved" wording. Returns the batch result after showing a message box either
        /// way, so callers should not show another one.
        /// </summary>
        public  bool Clubs_IUD(int iOType)
        {
            bool isCommit = false;
            string message = "Saved";
            string errorMessage = "Saving";

            // ClubId is assigned before the INSERT is built, so after a successful insert the
            // caller can read the new id from the property.
            if (iOType == 1)
                ClubId = maxID.MaxID("ClubS", "ClubId");

            if (iOType == 2)
            {
                message = "Updated";
                errorMessage = "Updating";
            }
            if (iOType == 3)
            {
                message = "Deleted";
                errorMessage = "Deleting";
            }
            // A fresh table for each call keeps statements queued by an earlier call from running
            // again.
            dtQuery = new DataTable();

            if (iOType == 1)
            {
                // Dates go in as Access #...# literals from get_set_Date_MMddyyyy, ids go in
                // unquoted, and the session and user come from getSettings.
                sSQL = @"INSERT INTO Clubs( ClubId, ClubName, FunderName, EstdDate, Description, Events, LeaderId, AsstLeaderId, Adviser1, ContactNoA1, Adviser2, ContactNoA2, 
                        Adviser3, ContactNoA3, SessionId, UserId)
                         VALUES(" + ClubId + ",'" + SqlText(ClubName) + "','" + SqlText(FunderName) + "',#" + getSettings.get_set_Date_MMddyyyy(EstdDate.Date) +
                        "#,'" + SqlText(Description) + "','" + SqlText(Events) + "'," + LeaderId + "," + AsstLeaderId + ",'" + SqlText(Adviser1) + "','" + SqlText(ContactNoA1) + "','" + SqlText(Adviser2) +
                        "','" + SqlText(ContactNoA2) + "','" + SqlText(Adviser3) + "','" + SqlText(ContactNoA3) + "'," + getSettings.s_iSessionId + "," + getSettings.currentuserID + ")";

                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 2)
            {
                // The update leaves SessionId and UserId as they were and stamps DOLU with the
                // database's NOW().
                sSQL = "UPDATE Clubs SET ClubName='" + SqlText(ClubName) + "',FunderName='" + SqlText(FunderName) + "', EstdDate=#" + getSettings.get_set_Date_MMddyyyy(EstdDate.Date) +
               "#,Description='" + SqlText(Description) + "',Events='" + SqlText(Events) + "',LeaderId=" + LeaderId + ",AsstLeaderId=" + AsstLeaderId +
               ",Adviser1='" + SqlText(Adviser1) + "',ContactNoA1='" + SqlText(ContactNoA1) + "', Adviser2='" + SqlText(Adviser2) + "',ContactNoA2='" + SqlText(ContactNoA2) + "', Adviser3='" +
               SqlText(Adviser3) + "',ContactNoA3='" + SqlText(ContactNoA3) + "',DOLU=NOW() WHERE ClubId=" + ClubId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 3)
            {
                sSQL = "DELETE FROM Clubs WHERE ClubId=" + ClubId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }

            // The success or error message shown below depends only on this return value.
            isCommit = ExecuteBulkQueries(dtQuery);
            if (isCommit)
                getSettings.Message_Success_Info("Club Details " + message + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + errorMessage + " Club Details.", "School Magica");
            return isCommit;

        }

        /// <summary>
        /// Reports whether another club of the current session already uses ClubName. The row whose
        /// id equals ClubId is excluded, so saving a club under its own name does not count as a
        /// clash.
        /// </summary>
        public bool IsAlreadyExist_ClubName()
        {
            sSQL = "SELECT * FROM Clubs WHERE ClubName='" + SqlText(ClubName) + "' AND ClubId<> " + ClubId + " AND SessionId=" + getSettings.s_iSessionId;
            if (ocGetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// With ClubId above 0, returns that one club with its editing columns; otherwise it
        /// returns the summary list for the session. SrNo and sEstdDate come back empty for the
        /// caller to fill.
        /// </summary>
        public DataTable getClubDetails()
        {
            string condition = "";
            string extraCol = "";
            if (ClubId > 0)
            {
                extraCol = " ,Description, Events, LeaderId, AsstLeaderId, Adviser1, ContactNoA1, Adviser2, ContactNoA2, Adviser3, ContactNoA3 ";
                condition = " AND c.ClubId=" + ClubId;
            }
            // LEFT JOINs keep clubs that have no leader or assistant, and Access needs the first
            // join in parentheses when two joins are chained. Access's & treats Null as empty, so
            // a missing student still yields the spaces and brackets.
            sSQL = @"SELECT '' AS SrNo,'' AS sEstdDate,c.ClubId,c.ClubName, c.FunderName, c.EstdDate, (sr.FName&' '& sr.MName&' '&sr.LName&'('&sr.RegistrationNumber&')')
                   AS Leader, (sr1.FName&' '&sr1.MName&' '&sr1.LName&'('&sr1.RegistrationNumber&')') AS AsstLeader " + extraCol + @"
                   FROM (Clubs AS c LEFT JOIN StudentReg AS sr ON c.LeaderID = sr.StudId) LEFT JOIN StudentReg AS sr1 ON c.AsstLeaderId = sr1.StudId 
                   WHERE c.SessionId=" + getSettings.s_iSessionId + condition;
            return ocGetData.getInfo(sSQL, "Clubs").Tables[0];
        }

        /// <summary>
        /// WHERE 1=1 lets the optional exclusion of the selected club be appended as a plain AND
        /// clause.
        /// </summary>
        public void SetOtherClub(ComboBox cboClubName, ComboBox cboCriteria)
        {
            string extraCol = "";
            if (cboClubName.SelectedIndex != 0)
                extraCol = " AND  ClubId<>" + cboClubName.SelectedValue;
            ocGetData.Fillcombo_Distinct(cboCriteria, "SELECT ClubId,ClubName FROM Clubs WHERE 1=1 " + extraCol + " AND SessionId=" + getSettings.s_iSessionId + " Order By ClubName", "ClubName", "ClubId", false);
        }

        /// <summary>
        /// iOType changes only the message wording. Every call deletes all ClubStudent rows of
        /// ClubId and inserts one row per student, so an empty list removes all members. New CS_Id
        /// values run on from MaxID: if MaxID returns 10, three students get ids 10, 11 and 12.
        /// </summary>
        public bool ClubStudent_IUD(int iOType, List<int> lstStudent)
        {
            bool isCommit = false;
            int cs_id = 0;
            string sMsg = "Added";
            string sMsg1 = "Adding";

            // The id is fetched once and then incremented locally, because none of the queued rows
            // exist in the table until the batch runs.
            cs_id = maxID.MaxID("ClubStudent", "CS_Id");
            if (iOType == 2)
            {
                sMsg = "Updated";
                sMsg1 = "Updating";
            }
            if (iOType == 3)
            {
                sMsg = "Removed";
                sMsg1 = "Removing";
            }
            dtQuery = new DataTable();

            // The delete is queued first so that it runs before the inserts in the same batch.
            sSQL = "Delete From ClubStudent Where ClubId=" + ClubId;
            InsertIntoDataTable(dtQuery, drQuery, sSQL);
            foreach (int stid in lstStudent)
            {
                sSQL = "INSERT INTO ClubStudent(CS_Id,ClubId,StudId) VALUES(" + cs_id + "," + ClubId + "," + stid + ")";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                cs_id++;
            }
            isCommit = ExecuteBulkQueries(dtQuery);
            if (isCommit)
                getSettings.Message_Success_Info(" Students In Club " + sMsg + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + sMsg1 + " Students In Club.", "School Magica");
            return isCommit;
        }
        #endregion
        #region Club_Activity

        /// <summary>
        /// Same insert, update and delete scheme as Clubs_IUD, keyed on ActivityId. ActivityDate is
        /// taken from EventFromDate and the text from Description, both shared with the event
        /// properties.
        /// </summary>
        public bool Club_Activity_IUD(int iOType)
        {
            bool isCommit = false;
            string message = "Saved";
            string errorMessage = "Saving";
            if (iOType == 1)
                ActivityId = maxID.MaxID("Club_Activity", "ActivityId");

            if (iOType == 2)
            {
                message = "Updated";
                errorMessage = "Updating";
            }
            if (iOType == 3)
            {
                message = "Deleted";
                errorMessage = "Deleting";
            }
            dtQuery = new DataTable();

            if (iOType == 1)
            {
                // ClubId must already be set to the owning club, because the activity row stores
                // it directly.
                sSQL = "INSERT INTO Club_Activity(ActivityId,ClubId,ActivityName,ActivityDate,Description) VALUES(" + ActivityId + "," + ClubId + ",'" + SqlText(ActivityName) + "',#" + getSettings.get_set_Date_MMddyyyy(EventFromDate.Date) + "#,'" + SqlText(Description) + "')";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 2)
            {
                sSQL = "UPDATE Club_Activity SET ClubId=" + ClubId + ", ActivityName='" + SqlText(ActivityName) + "', ActivityDate=#" + getSettings.get_set_Date_MMddyyyy(EventFromDate.Date) + "#, Description='" + SqlText(Description) + "' WHERE ActivityId=" + ActivityId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 3)
            {
                sSQL = "DELETE FROM Club_Activity WHERE ActivityId=" + ActivityId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            isCommit = ExecuteBulkQueries(dtQuery);
            if (isCommit)
                getSettings.Message_Success_Info("Club Activity Details " + message + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + errorMessage + " Club Activity Details .", "School Magica");
            return isCommit;

        }

        /// <summary>
        /// The INNER JOIN drops activities whose club row is missing, and the session filter
        /// applies to the club's SessionId. ActivityId above 0 narrows the result to that one
        /// activity.
        /// </summary>
        public DataTable getActivityDetails()
        {
            string condition = "";
            if (ActivityId > 0)
                condition = " AND ca.ActivityId= " + ActivityId;
            sSQL = @"SELECT '' AS SrNo,'' AS sActivityDate,ca.ActivityId, c.ClubName, ca.ActivityName, ca.ActivityDate, ca.Description,ca.ClubId
                   FROM Club_Activity AS ca INNER JOIN Clubs AS c ON ca.ClubId = c.ClubId
                   WHERE c.SessionId=" + getSettings.s_iSessionId + condition;
            return ocGetData.getInfo(sSQL, "Club_Activity").Tables[0];

        }
        /// <summary>
        /// A clash means the same name, club and date (from EventFromDate) under a different
        /// ActivityId. The same name on another date or in another club is allowed.
        /// </summary>
        public bool IsAlreadyExist_ActivityName()
        {
            sSQL = "SELECT * FROM Club_Activity WHERE ActivityName='" + SqlText(ActivityName) + "' AND ClubId=" + ClubId + " AND ActivityDate=#" + getSettings.get_set_Date_MMddyyyy(EventFromDate.Date) + "# AND ActivityId<> " + ActivityId;
            if (ocGetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }
        #endregion
    }
}
