/*
 * Saves and copies a session's transport records through OleDb: buses, stops, the ordered route of
 * each bus, and the students placed on a bus. Callers fill the properties and then call one insert
 * or update method. Each method builds a positional value list and runs its SQL through
 * InTransaction, which commits and returns 1, or rolls back and returns 0. Every statement runs on
 * the shared DataManager.conn, so each command must carry the transaction begun on that
 * connection. SetNewSession_Transportation first reads the current session's rows. It then copies
 * buses and stops, maps each old id to its new id, and rewrites the routes with the new ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// Transport of a session: buses (BusDetails), bus stops (BusStops), the route of each bus
    /// (BusRoute, stops in Sequence) and the students on a bus (BusStudent).
    /// </summary>
    public class cTransportation
    {
        #region Properties
        public int BusId { get; set; }
        public int BusCapacity { get; set; }
        public string BusMake { get; set; }
        public int BusNumber { get; set; }
        public string BusRTO { get; set; }
        public string Conductor { get; set; }
        public string ConductorPhone { get; set; }
        public string Driver { get; set; }
        public string DriverPhone { get; set; }
        public string Vendor { get; set; }
        public string VendorAddress { get; set; }
        public string vendorePhone { get; set; }
        /// <summary>
        /// Only the bus and stop writes use this value; the student assignments and the insurance
        /// query take getSettings.s_iSessionId instead.
        /// </summary>
        public int SessionId { get; set; }
        public string UserName { get; set; }
        //encrypted as PasswordEncrypt gives it; null keeps the stored one on update
        public string Password { get; set; }
        public string InsurancePolicy { get; set; }
        /// <summary>
        /// This is not nullable, so an expiry date is always written, even when none was entered.
        /// </summary>
        public DateTime InsuranceExpiry { get; set; }

        public int StopId { get; set; }
        public string StopName { get; set; }
        //the stop's description, or the route's on BusRouteInsertUpdate
        public string StopDescription { get; set; }

        public int StudId { get; set; }
        public double ChargePerMonth { get; set; }
        public double ChargePerSession { get; set; }
        public int OtherFeesId { get; set; }
        #endregion

        #region Helpers
        //frmTransportation doubles quotes for a SQL literal; the values go as parameters, so they are stored as typed
        private static object Plain(string sValue)
        {
            // A null becomes DBNull, so an unset text property is stored as a database null rather
            // than an empty string.
            if (sValue == null) return DBNull.Value;
            // Example: "O''Brien" is stored as "O'Brien"; a string without doubled quotes passes
            // through unchanged.
            return sValue.Replace("''", "'");
        }

        private static OleDbCommand Command(OleDbTransaction transaction, string sSQL, params object[] oValues)
        {
            // OleDb binds parameters by position, so the "@p" names do not matter; the values must
            // be in the same order as the ? marks in sSQL.
            OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn);
            cmd.Transaction = transaction;
            for (int i = 0; i < oValues.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Runs the work in one transaction; 1 when it is committed, 0 when it fails.
        /// </summary>
        private static int InTransaction(Action<OleDbTransaction> work)
        {
            DataManager.GetConnection();
            // GetConnection and BeginTransaction are outside the try block, so their exceptions
            // reach the caller instead of producing 0.
            OleDbTransaction transaction = DataManager.conn.BeginTransaction();
            try
            {
                // The statements inside the work are all-or-nothing: if the third of five throws,
                // the first two are rolled back.
                work(transaction);
                transaction.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                // The exception is handed to cEntity.cwException and not rethrown, so callers only
                // see the 0.
                cEntity.cwException(ex);
                return 0;
            }
            finally
            {
                transaction.Dispose();
            }
        }

        private static void Execute(OleDbTransaction transaction, string sSQL, params object[] oValues)
        {
            using (OleDbCommand cmd = Command(transaction, sSQL, oValues))
                cmd.ExecuteNonQuery();
        }
        #endregion

        #region Bus Details
        private object[] BusValues()
        {
            // These 15 values match, in order, the first 15 columns of the insert and the SET list
            // of the update. The phone numbers and UserName skip Plain, so doubled quotes in them
            // stay doubled.
            return new object[] { BusCapacity.ToString(), Plain(BusMake), BusNumber.ToString(), Plain(BusRTO), Plain(Conductor), ConductorPhone, Plain(Driver),
                                  DriverPhone, Plain(Vendor), Plain(VendorAddress), vendorePhone, SessionId, UserName, Plain(InsurancePolicy), InsuranceExpiry };
        }

        public int BusDetailInsert()
        {
            List<object> lstValues = new List<object>(BusValues());
            // Password is added last so that it binds to Password1, the 16th column.
            lstValues.Add(Password);
            return InTransaction(t => Execute(t, @"INSERT INTO BusDetails(BusCapacity,BusMake,BusNo,BusRTO,Conductor,ConductorPhone,Driver,DriverPhone,Vendor,
                                                   VendorAddress,VendorPhone,SessionId,UserName,InsurancePolicy,InsuranceExpiry,Password1) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                                                   lstValues.ToArray()));
        }

        public int BusDetailUpdate(int iBusId)
        {
            List<object> lstValues = new List<object>(BusValues());
            string sPassword = "";
            if (Password != null)
            {
                // With Password null, the update sends 16 values (15 plus the bus id) and leaves
                // Password1 as it is. With Password set, it sends 17 values.
                sPassword = ",Password1=?";
                lstValues.Add(Password);
            }
            // The bus id must come last because WHERE BusId=? is the final placeholder.
            lstValues.Add(iBusId);
            return InTransaction(t => Execute(t, @"UPDATE BusDetails SET BusCapacity=?,BusMake=?,BusNo=?,BusRTO=?,Conductor=?,ConductorPhone=?,Driver=?,DriverPhone=?,
                                                   Vendor=?,VendorAddress=?,VendorPhone=?,SessionId=?,UserName=?,InsurancePolicy=?,InsuranceExpiry=?" + sPassword + " WHERE BusId=?",
                                                   lstValues.ToArray()));
        }

        /// <summary>
        /// Buses of the session whose insurance ends within 7 days before or after today.
        /// </summary>
        public DataTable getInsuranceExpiryDetails()
        {
            DataTable dt = new DataTable("BusDetails");
            DataManager.GetConnection();
            using (OleDbCommand cmd = Command(null, @"SELECT BusNo AS [Bus No],BusRTO AS [RTO Registration],InsurancePolicy AS [Insurance Policy],
                                                      InsuranceExpiry AS [Insurance Expiry],Vendor,VendorPhone AS [Vendor Phone] FROM BusDetails
                                                      WHERE SessionId=? AND InsuranceExpiry BETWEEN ? AND ? ORDER BY InsuranceExpiry",
                                                      getSettings.s_iSessionId, DateTime.Today.AddDays(-7), DateTime.Today.AddDays(7).AddSeconds(86399)))
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }
        #endregion

        #region Bus Stops
        public int BusStopsInsert()
        {
            return InTransaction(t => Execute(t, "INSERT INTO BusStops(StopName,Description,SessionId) VALUES(?,?,?)", Plain(StopName), Plain(StopDescription), SessionId));
        }

        public int BusStopsUpdate(int iStopId)
        {
            return InTransaction(t => Execute(t, "UPDATE BusStops SET StopName=?,Description=?,SessionId=? WHERE StopId=?", Plain(StopName), Plain(StopDescription), SessionId, iStopId));
        }
        #endregion

        #region Bus Route
        /// <summary>
        /// The bus's route becomes the stops given, in that order.
        /// </summary>
        public int BusRouteInsertUpdate(List<int> lstStopIds)
        {
            return InTransaction(t =>
            {
                // The old route is deleted and rebuilt inside the same transaction, so a failed
                // insert leaves the previous route intact. An empty list leaves the bus with no
                // route.
                Execute(t, "DELETE FROM BusRoute WHERE BusId=?", BusId);
                for (int i = 0; i < lstStopIds.Count; i++)
                    Execute(t, "INSERT INTO BusRoute(BusId,StopID,Sequence,Description) VALUES(?,?,?,?)", BusId, lstStopIds[i], i + 1, StopDescription);
            });
        }
        #endregion

        #region Assign Student Bus
        public int ASBInsert(List<int> lstStudIds)
        {
            return InTransaction(t =>
            {
                // Each student gets the same bus, stop, charges and fee id. An empty list commits
                // nothing and still returns 1.
                foreach (int iStudId in lstStudIds)
                    Execute(t, "INSERT INTO BusStudent(BusId,StopId,StudId,ChargePerMonth,ChargePerSession,OtherFeesId,SessionId) VALUES(?,?,?,?,?,?,?)",
                            BusId, StopId, iStudId, ChargePerMonth, ChargePerSession.ToString(), OtherFeesId, getSettings.s_iSessionId);
            });
        }

        public int ASBUpdate(int iAssignId)
        {
            // The SessionId of the assignment is not changed here.
            return InTransaction(t => Execute(t, "UPDATE BusStudent SET BusId=?,StopId=?,StudId=?,ChargePerMonth=?,ChargePerSession=?,OtherFeesId=? WHERE AssignId=?",
                                              BusId, StopId, StudId, ChargePerMonth, ChargePerSession.ToString(), OtherFeesId, iAssignId));
        }
        #endregion

        #region New Session
        /// <summary>
        /// Copies the buses, stops and routes of the current session into iNewSessionId; a session
        /// that already has buses or stops is left as it is.
        /// </summary>
        public bool SetNewSession_Transportation(int iNewSessionId)
        {
            int iCurrent = getSettings.s_iSessionId;
            clsGetData GetData = new clsGetData();
            // Both tables are read before the checks. The session id is a number placed directly
            // into the SQL text.
            DataTable dtBus = GetData.getInfo("SELECT * FROM BusDetails WHERE SessionId=" + iCurrent + " ORDER BY BusId", "BusDetails").Tables[0];
            DataTable dtStops = GetData.getInfo("SELECT * FROM BusStops WHERE SessionId=" + iCurrent + " ORDER BY StopId", "BusStops").Tables[0];
            // Copying into the same session, or into one that already has any bus or stop, stops
            // the method before anything is written.
            if (iNewSessionId == iCurrent || GetData.IsAlreadyExist("BusId", "BusDetails", "SessionId=" + iNewSessionId)
                || GetData.IsAlreadyExist("StopId", "BusStops", "SessionId=" + iNewSessionId))
            {
                getSettings.Message_Warning("Transportation details of the selected session already exist.", "School Magica");
                return false;
            }
            // The copy goes ahead when only buses or only stops exist.
            if (dtBus.Rows.Count == 0 && dtStops.Rows.Count == 0)
            {
                getSettings.Message_Warning("No transportation details in the current session.", "School Magica");
                return false;
            }

            int r = InTransaction(t =>
            {
                // These maps take old ids to new ids. Example: bus 4 copied as 11 and stop 7
                // copied as 20 turn route row (4, 7, seq 2) into (11, 20, seq 2).
                Dictionary<int, int> dicBus = new Dictionary<int, int>(), dicStop = new Dictionary<int, int>();
                foreach (DataRow row in dtBus.Rows)
                {
                    Execute(t, @"INSERT INTO BusDetails(BusCapacity,BusMake,BusNo,BusRTO,Conductor,ConductorPhone,Driver,DriverPhone,Vendor,VendorAddress,VendorPhone,
                                 SessionId,UserName,InsurancePolicy,InsuranceExpiry,Password1) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                            row["BusCapacity"], row["BusMake"], row["BusNo"], row["BusRTO"], row["Conductor"], row["ConductorPhone"], row["Driver"], row["DriverPhone"],
                            row["Vendor"], row["VendorAddress"], row["VendorPhone"], iNewSessionId, row["UserName"], row["InsurancePolicy"], row["InsuranceExpiry"], row["Password1"]);
                    // The new id is taken as the highest BusId right after the insert, on the same
                    // transaction.
                    using (OleDbCommand cmd = Command(t, "SELECT Max(BusId) FROM BusDetails"))
                        dicBus[Convert.ToInt32(row["BusId"])] = Convert.ToInt32(cmd.ExecuteScalar());
                }
                foreach (DataRow row in dtStops.Rows)
                {
                    Execute(t, "INSERT INTO BusStops(StopName,Description,SessionId) VALUES(?,?,?)", row["StopName"], row["Description"], iNewSessionId);
                    using (OleDbCommand cmd = Command(t, "SELECT Max(StopId) FROM BusStops"))
                        dicStop[Convert.ToInt32(row["StopId"])] = Convert.ToInt32(cmd.ExecuteScalar());
                }
                // All route rows are loaded and the reader is closed before any route insert, so
                // the loop sees only rows that existed before the copy.
                DataTable dtRoute = new DataTable();
                using (OleDbCommand cmd = Command(t, "SELECT BusId,StopID,Sequence,Description FROM BusRoute ORDER BY BusId,Sequence"))
                using (OleDbDataReader dr = cmd.ExecuteReader())
                    dtRoute.Load(dr);
                foreach (DataRow row in dtRoute.Rows)
                {
                    int iBus = Convert.ToInt32(row["BusId"]), iStop = Convert.ToInt32(row["StopID"]);
                    // The routes of all sessions are read. Only rows whose bus and stop were both
                    // copied from the current session are inserted. Student assignments are not
                    // copied.
                    if (dicBus.ContainsKey(iBus) && dicStop.ContainsKey(iStop))
                        Execute(t, "INSERT INTO BusRoute(BusId,StopID,Sequence,Description) VALUES(?,?,?,?)", dicBus[iBus], dicStop[iStop], row["Sequence"], row["Description"]);
                }
            });
            if (r == 0)
                getSettings.Message_Error("Error In Setting Transportation Details For New Session.", "School Magica");
            // The method returns true only when the transaction was committed.
            return r == 1;
        }
        #endregion
    }
}
