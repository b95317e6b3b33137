/*
 * Reads and writes hostels, their rooms and room allotments in an OleDb database through the
 * shared connection in DataManager. Each public IUD method picks its SQL by iOType (1 insert, 2
 * update, 3 delete), puts it in sSQL and builds the values from the properties. It then hands both
 * to Execute, which runs the statement in a transaction and shows a message. Exists and Count
 * answer the duplicate, dependency and room-limit checks the form makes before saving. A delete is
 * refused while dependent rows exist: rooms block a hostel, and active allotments block a room.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// Hostels (Hostel_Details), their rooms (Hostel_RoomDetails) and the room allotments of
    /// students and staff (Hostel_Register), as frmHostel fills and saves them.
    /// </summary>
    public class cHostel
    {
        #region Declaration
        private clsGetData GetData = new clsGetData();
        /// <summary>
        /// Shared between the IUD methods and Execute: each IUD method assigns the statement here
        /// just before calling Execute, which reads it, so Execute must never run before sSQL is
        /// set.
        /// </summary>
        string sSQL = "";
        #endregion

        #region Hostel Properties
        public int HostelId { get; set; }
        public string HostelNo { get; set; }
        public string HostelName { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Pincode { get; set; }
        public string ContactNo { get; set; }
        public int WardenId { get; set; }
        public byte[] Picture { get; set; }
        public int TotalRooms { get; set; }
        public bool Mess { get; set; }
        public bool AC { get; set; }
        public bool TV { get; set; }
        public bool AttachedBathrooms { get; set; }
        public bool CleaningServices { get; set; }
        public bool Gym { get; set; }
        public bool Library { get; set; }
        public bool AirCooler { get; set; }
        public bool Internet { get; set; }
        public bool Cooking { get; set; }
        public bool Bus { get; set; }
        public string DistanceFromSchool { get; set; }
        public string DistanceFromAirport { get; set; }
        public string DistanceFromBus { get; set; }
        public string DistanceFromRailway { get; set; }
        #endregion

        #region Room Properties
        public int RoomId { get; set; }
        public string RoomNo { get; set; }
        public int Capacity { get; set; }
        #endregion

        #region Register Properties
        public int RegisterId { get; set; }
        public int Status { get; set; }
        public string RegNo { get; set; }
        public int RegType { get; set; }
        public int RegId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? DiscontinueDate { get; set; }
        public int ChargePerMonth { get; set; }
        public int ChargePerSession { get; set; }
        public string DiscontinueReason { get; set; }
        #endregion

        #region Helpers
        //frmHostel doubles quotes for a SQL literal; the values go as parameters, so they are stored as typed
        private static object Plain(string sValue)
        {
            // A null property is stored as a database null rather than an empty string.
            if (sValue == null) return DBNull.Value;
            // Undoes the form's quote doubling, so "O''Brien" is stored as "O'Brien".
            return sValue.Replace("''", "'");
        }

        private static object DateOrNull(DateTime? dDate)
        {
            // An allotment with no discontinue date gets a database null in DiscontinueDate.
            if (dDate.HasValue) return dDate.Value;
            return DBNull.Value;
        }

        /// <summary>
        /// True when the query returns at least one row; the values fill its ? placeholders in
        /// order.
        /// </summary>
        private static bool Exists(string sQuery, params object[] oValues)
        {
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand(sQuery, DataManager.conn))
            {
                // OleDb binds parameters by position, not by name, so the "@p" names are labels
                // only and oValues must follow the order of the ? marks.
                for (int i = 0; i < oValues.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, oValues[i]);
                // ExecuteScalar gives null when the query returns no row, so any matching row
                // counts as existing.
                return cmd.ExecuteScalar() != null;
            }
        }

        private static int Count(string sQuery, params object[] oValues)
        {
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand(sQuery, DataManager.conn))
            {
                for (int i = 0; i < oValues.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, oValues[i]);
                object o = cmd.ExecuteScalar();
                // No row or a null value both count as 0, e.g. a hostel id that is not found gives
                // a TotalRooms of 0.
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>
        /// Runs one statement with its values in a transaction and tells the user how it went.
        /// </summary>
        private bool Execute(string sName, int iOType, object[] oValues)
        {
            bool retu = false;
            string svd = "Saved", svg = "Saving";
            // iOType only picks the wording of the messages; the statement itself comes from sSQL.
            if (iOType == 2) { svd = "Updated"; svg = "Updating"; }
            if (iOType == 3) { svd = "Deleted"; svg = "Deleting"; }

            DataManager.GetConnection();
            // Every statement runs in its own transaction on the shared connection, so a failed
            // statement leaves no partial change.
            OleDbTransaction transaction = DataManager.conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
                {
                    cmd.Transaction = transaction;
                    for (int i = 0; i < oValues.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                // The success message and the true result come only after the commit has
                // succeeded.
                transaction.Commit();
                getSettings.Message_Success_Info(sName + " " + svd + " Successfully.", "MeltaTec");
                retu = true;
            }
            catch (Exception ex)
            {
                // On any failure the work is rolled back, the user gets an error message, the
                // exception goes to cEntity.cwException, and the method returns false.
                transaction.Rollback();
                getSettings.Message_Error("Error In " + svg + " " + sName + ".", "MeltaTec");
                cEntity.cwException(ex);
            }
            finally
            {
                transaction.Dispose();
            }
            return retu;
        }
        #endregion

        #region Hostel
        /// <summary>
        /// Another hostel with the same number (bIsHostelNo) or the same name.
        /// </summary>
        public bool IsAlreadyExist_HostelNoOrName(bool bIsHostelNo)
        {
            // Excluding the current HostelId stops a hostel that is being edited from matching its
            // own row.
            if (bIsHostelNo)
                return Exists("SELECT HostelId FROM Hostel_Details WHERE HostelNo=? AND HostelId<>?", Plain(HostelNo), HostelId);
            return Exists("SELECT HostelId FROM Hostel_Details WHERE HostelName=? AND HostelId<>?", Plain(HostelName), HostelId);
        }

        /// <summary>
        /// iOType 1 inserts, 2 updates and 3 deletes; a hostel that still has rooms is not deleted.
        /// </summary>
        public bool Hostel_Details_IUD(int iOType)
        {
            if (iOType == 3)
            {
                // Any room row for this hostel blocks the delete, and nothing is removed.
                if (Exists("SELECT RoomId FROM Hostel_RoomDetails WHERE HostelId=?", HostelId))
                {
                    getSettings.Message_Warning("Rooms of this hostel exist. Delete the rooms first.", "MeltaTec");
                    return false;
                }
                sSQL = "DELETE FROM Hostel_Details WHERE HostelId=?";
                return Execute("Hostel Details", iOType, new object[] { HostelId });
            }

            // Values are in placeholder order, with HostelId last for the UPDATE's WHERE clause; a
            // null Picture is stored as a database null.
            object[] oValues = { Plain(HostelNo), Plain(HostelName), Plain(Description), Plain(Address), Plain(City), Plain(State),
                                 Plain(Pincode), Plain(ContactNo), WardenId, TotalRooms, Plain(DistanceFromSchool), Plain(DistanceFromAirport),
                                 Plain(DistanceFromBus), Plain(DistanceFromRailway), (object)Picture ?? DBNull.Value, Mess, AC, TV, AttachedBathrooms,
                                 CleaningServices, Gym, Library, AirCooler, Internet, Cooking, Bus, HostelId };
            if (iOType == 1)
            {
                // An insert has no WHERE placeholder, so the trailing HostelId is dropped: 27
                // values become 26, one for each ? in the INSERT.
                Array.Resize(ref oValues, oValues.Length - 1);
                sSQL = @"INSERT INTO Hostel_Details(HostelNo,HostelName,Description,Address,City,State,Pincode,ContactNo,WardenId,TotalRooms,
                         DistanceFromSchool,DistanceFromAirport,DistanceFromBus,DistanceFromRailway,Photo,Mess,AC,TV,AttachedBathrooms,
                         CleaningServices,Gym,Library,AirCooler,Internet,Cooking,Bus) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            }
            else
                sSQL = @"UPDATE Hostel_Details SET HostelNo=?,HostelName=?,Description=?,Address=?,City=?,State=?,Pincode=?,ContactNo=?,WardenId=?,
                         TotalRooms=?,DistanceFromSchool=?,DistanceFromAirport=?,DistanceFromBus=?,DistanceFromRailway=?,Photo=?,Mess=?,AC=?,TV=?,
                         AttachedBathrooms=?,CleaningServices=?,Gym=?,Library=?,AirCooler=?,Internet=?,Cooking=?,Bus=? WHERE HostelId=?";
            return Execute("Hostel Details", iOType, oValues);
        }
        #endregion

        #region Room
        /// <summary>
        /// Another room of the same hostel with the same number.
        /// </summary>
        public bool IsAlreadyExist_RoomNo()
        {
            // The same room number may appear in different hostels; the current RoomId is excluded
            // so an edited room does not clash with itself.
            return Exists("SELECT RoomId FROM Hostel_RoomDetails WHERE HostelId=? AND RoomNo=? AND RoomId<>?", HostelId, Plain(RoomNo), RoomId);
        }

        /// <summary>
        /// The message to show when a new room would pass the hostel's total rooms; "" otherwise.
        /// </summary>
        public string IsReachMaxTotalRooms()
        {
            // Count reads the hostel's TotalRooms as a number, or 0 if the hostel is not found.
            int iTotalRooms = Count("SELECT TotalRooms FROM Hostel_Details WHERE HostelId=?", HostelId);
            // Rooms other than the current one are counted, so editing a room in a full hostel
            // still passes.
            int iRooms = Count("SELECT Count(RoomId) FROM Hostel_RoomDetails WHERE HostelId=? AND RoomId<>?", HostelId, RoomId);
            // Example: with TotalRooms 10 and 10 other rooms already present, 10 >= 10 returns the
            // message; with 9 rooms it returns "". A hostel that is not found gives 0, so the
            // message is always returned.
            if (iRooms >= iTotalRooms)
                return "Total Rooms (" + iTotalRooms + ") Of This Hostel Already Added.";
            return "";
        }

        /// <summary>
        /// iOType 1 inserts, 2 updates and 3 deletes; a room with an active allotment is not deleted.
        /// </summary>
        public bool Room_Details_IUD(int iOType)
        {
            if (iOType == 3)
            {
                // Only allotments with Status 1 block the delete; allotments with any other Status
                // do not.
                if (Exists("SELECT RegisterId FROM Hostel_Register WHERE RoomId=? AND Status=1", RoomId))
                {
                    getSettings.Message_Warning("This room is allotted. Discontinue or delete its allotments first.", "MeltaTec");
                    return false;
                }
                sSQL = "DELETE FROM Hostel_RoomDetails WHERE RoomId=?";
                return Execute("Room Details", iOType, new object[] { RoomId });
            }

            // Values are in placeholder order, with RoomId last for the UPDATE's WHERE clause; the
            // room shares AC, TV and the other facility properties with the hostel section.
            object[] oValues = { HostelId, Plain(RoomNo), Plain(Description), Capacity, AC, TV, AttachedBathrooms, AirCooler, Internet, Cooking, RoomId };
            if (iOType == 1)
            {
                // For an insert the trailing RoomId is dropped, leaving 10 values for the 10
                // placeholders.
                Array.Resize(ref oValues, oValues.Length - 1);
                sSQL = "INSERT INTO Hostel_RoomDetails(HostelId,RoomNo,Description,Capacity,AC,TV,AttachedBathrooms,AirCooler,Internet,Cooking) VALUES(?,?,?,?,?,?,?,?,?,?)";
            }
            else
                sSQL = "UPDATE Hostel_RoomDetails SET HostelId=?,RoomNo=?,Description=?,Capacity=?,AC=?,TV=?,AttachedBathrooms=?,AirCooler=?,Internet=?,Cooking=? WHERE RoomId=?";
            return Execute("Room Details", iOType, oValues);
        }
        #endregion

        #region Register
        /// <summary>
        /// iOType 1 inserts, 2 updates (a discontinued allotment keeps Status 0) and 3 deletes.
        /// </summary>
        public bool HostelRegister_Details_IUD(int iOType)
        {
            // An allotment is deleted without any dependency check.
            if (iOType == 3)
            {
                sSQL = "DELETE FROM Hostel_Register WHERE RegisterId=?";
                return Execute("Hostel Register Details", iOType, new object[] { RegisterId });
            }

            // UserId is taken from getSettings.currentuserID and not from a property, so each
            // insert or update records the current user; RegNo is written to the RegistrationNo
            // column.
            object[] oValues = { HostelId, RoomId, Plain(RegNo), RegType, RegId, StartDate, EndDate, ChargePerMonth, ChargePerSession.ToString(),
                                 DateOrNull(DiscontinueDate), Plain(DiscontinueReason), Status, getSettings.currentuserID, RegisterId };
            if (iOType == 1)
            {
                // For an insert the trailing RegisterId is dropped, so 14 values become 13 to
                // match the INSERT placeholders.
                Array.Resize(ref oValues, oValues.Length - 1);
                sSQL = @"INSERT INTO Hostel_Register(HostelId,RoomId,RegistrationNo,RegType,RegId,StartDate,EndDate,ChargePerMonth,ChargePerSession,
                         DiscontinueDate,DiscontinueReason,Status,UserId) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?)";
            }
            else
                sSQL = @"UPDATE Hostel_Register SET HostelId=?,RoomId=?,RegistrationNo=?,RegType=?,RegId=?,StartDate=?,EndDate=?,ChargePerMonth=?,
                         ChargePerSession=?,DiscontinueDate=?,DiscontinueReason=?,Status=?,UserId=? WHERE RegisterId=?";
            // The update writes every column, Status included, so the caller must set Status,
            // DiscontinueDate and DiscontinueReason to the values it wants stored.
            return Execute("Hostel Register Details", iOType, oValues);
        }
        #endregion
    }
}
