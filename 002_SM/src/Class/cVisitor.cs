using System;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// The visitor log (VisitorDetails): who came to see which student (RegType 1) or staff member
    /// (RegType 2), when they came in and went out.
    /// </summary>
    public class cVisitor
    {
        #region Properties
        public int VisitorId { get; set; }
        public string VisitorName { get; set; }
        public string Address { get; set; }
        public string ContactNo { get; set; }
        public string Remarks { get; set; }
        public int RegType { get; set; }
        public int RegId { get; set; }
        public string VisitingPurporse { get; set; }
        public DateTime InDateTime { get; set; }
        /// <summary>
        /// 1900-01-01 is what frmVisitorManagement sets for "not gone out yet"; it is stored as no out time.
        /// </summary>
        public DateTime OutDateTime { get; set; }
        #endregion

        //frmVisitorManagement doubles quotes for a SQL literal; the values go as parameters, so they are stored as typed
        private static object Plain(string sValue)
        {
            if (sValue == null) return DBNull.Value;
            return sValue.Replace("''", "'");
        }

        /// <summary>
        /// iOType 1 inserts (VisitorId then holds the new id), 2 updates and 3 deletes.
        /// </summary>
        public bool VisitorDetails_IUD(int iOType)
        {
            bool retu = false;
            string svd = "Saved", svg = "Saving";
            if (iOType == 2) { svd = "Updated"; svg = "Updating"; }
            if (iOType == 3) { svd = "Deleted"; svg = "Deleting"; }

            string sSQL;
            object[] oValues = { Plain(VisitorName), Plain(Address), Plain(ContactNo), Plain(Remarks), RegType, RegId, Plain(VisitingPurporse),
                                 InDateTime, OutDateTime.Year <= 1900 ? (object)DBNull.Value : OutDateTime, getSettings.currentuserID, VisitorId };
            if (iOType == 1)
            {
                Array.Resize(ref oValues, oValues.Length - 1);
                sSQL = "INSERT INTO VisitorDetails(VisitorName,Address,ContactNo,Remarks,RegType,RegId,VisitingPurpose,InDateTime,OutDateTime,UserId) VALUES(?,?,?,?,?,?,?,?,?,?)";
            }
            else if (iOType == 2)
                sSQL = "UPDATE VisitorDetails SET VisitorName=?,Address=?,ContactNo=?,Remarks=?,RegType=?,RegId=?,VisitingPurpose=?,InDateTime=?,OutDateTime=?,UserId=? WHERE VisitorId=?";
            else
            {
                oValues = new object[] { VisitorId };
                sSQL = "DELETE FROM VisitorDetails WHERE VisitorId=?";
            }

            DataManager.GetConnection();
            OleDbTransaction transaction = DataManager.conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
                {
                    cmd.Transaction = transaction;
                    for (int i = 0; i < oValues.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                    if (iOType == 1)
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "SELECT Max(VisitorId) FROM VisitorDetails";
                        VisitorId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                transaction.Commit();
                getSettings.Message_Success_Info("Visitor Details " + svd + " Successfully.", "School Magica");
                retu = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                getSettings.Message_Error("Error In " + svg + " Visitor Details.", "School Magica");
                cEntity.cwException(ex);
            }
            finally
            {
                transaction.Dispose();
            }
            return retu;
        }

        /// <summary>
        /// Removes the visitors who came in more than 90 days ago.
        /// </summary>
        public void Delete90DaysOlder()
        {
            try
            {
                DataManager.GetConnection();
                using (OleDbCommand cmd = new OleDbCommand("DELETE FROM VisitorDetails WHERE InDateTime<?", DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@InDateTime", DateTime.Today.AddDays(-90));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
            }
        }
    }
}
