/*
 * Holds one institute mapping and writes it to two stores. InstituteMapping_IU sends the values to
 * a MySQL stored procedure through ClsQueryManager, and only when that call returns 1 does it copy
 * the same values into the local OleDb InstituteMapping table through SaveLocalMapping. The two
 * UpdateLastDataSyncDate overloads record LastDataSyncDate by stored procedure. One opens and
 * closes a connection the caller passes in. The other runs on the connection and transaction of a
 * caller's MySqlTransaction and adds a table name. Callers set the properties before calling any
 * of these methods.
 */
using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace SM.Class
{
    public class cInstituteMapping
    {
        /// <summary>
        /// Key of the mapping row. It goes to every stored procedure, and the local table uses it
        /// as the WHERE value only when updating.
        /// </summary>
        public int InstituteMappingId { get; set; }
        public string ReferenceNo { get; set; }
        public string URL { get; set; }
        public string Password { get; set; }
        public int AutoDataSyncMinutes { get; set; }
        /// <summary>
        /// Only the UpdateLastDataSyncDate overloads send this value; InstituteMapping_IU does not
        /// write it.
        /// </summary>
        public DateTime LastDataSyncDate { get; set; }
        public bool IsDisconnected { get; set; }
        public  bool IsSendCredentialSMS { get; set; }
        /// <summary>
        /// Written to the local table by SaveLocalMapping; the parameter array in
        /// InstituteMapping_IU has no entry for it.
        /// </summary>
        public bool IsSendOnlineMessages { get; set; }
        public bool InstituteMapping_IU(int m_iType)
        {
            // The array size of seven must match the number of parameters filled below, and each
            // name must match the stored procedure's parameter.
            MySqlParameter[] parameters = new MySqlParameter[7];
            parameters[0] = new MySqlParameter("p_Type", m_iType);
            parameters[1] = new MySqlParameter("p_InstituteMappingId", InstituteMappingId);
            parameters[2] = new MySqlParameter("p_ReferenceNo", ReferenceNo);
            parameters[3] = new MySqlParameter("p_URL", URL);
            parameters[4] = new MySqlParameter("p_Password", Password);
            parameters[5] = new MySqlParameter("p_AutoDataSyncMinutes", AutoDataSyncMinutes);
            parameters[6] = new MySqlParameter("p_IsSendCredentialSMS", IsSendCredentialSMS);
            // A result of exactly 1 counts as success. Any other result returns false before the
            // local table is touched, so the local copy is written only after the online call
            // succeeds.
            if (ClsQueryManager.getInstance().executeStoreProcedure("InstituteMapping_IU", ref parameters) == 1)
                return SaveLocalMapping(m_iType);
            else
                return false;
        }

        /// <summary>
        /// Keeps the mapping the online database accepted in this program's InstituteMapping table (one
        /// row), where Settings, the data sync and the sync service read it.
        /// </summary>
        private bool SaveLocalMapping(int m_iType)
        {
            // Type 2 selects the UPDATE and any other type the INSERT. OleDb binds ? placeholders
            // by position, so the AddWithValue calls below must follow this column order, and
            // their @ names are not used for matching.
            string sSQL = "INSERT INTO InstituteMapping(ReferenceNo,URL,[Password],AutoDataSyncMinutes,IsSendCredentialSMS,IsSendOnlineMessages) VALUES(?,?,?,?,?,?)";
            if (m_iType == 2)
                sSQL = "UPDATE InstituteMapping SET ReferenceNo=?,URL=?,[Password]=?,AutoDataSyncMinutes=?,IsSendCredentialSMS=?,IsSendOnlineMessages=? WHERE InstituteMappingId=?";
            try
            {
                // The command runs on the shared DataManager.conn; the using block disposes only
                // the command.
                DataManager.GetConnection();
                using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@ReferenceNo", ReferenceNo);
                    cmd.Parameters.AddWithValue("@URL", URL);
                    cmd.Parameters.AddWithValue("@Password", Password);
                    cmd.Parameters.AddWithValue("@AutoDataSyncMinutes", AutoDataSyncMinutes);
                    cmd.Parameters.AddWithValue("@IsSendCredentialSMS", IsSendCredentialSMS);
                    cmd.Parameters.AddWithValue("@IsSendOnlineMessages", IsSendOnlineMessages);
                    // The id is added last because the WHERE clause holds the seventh placeholder,
                    // and the INSERT has only six.
                    if (m_iType == 2)
                        cmd.Parameters.AddWithValue("@InstituteMappingId", InstituteMappingId);
                    // Success means exactly one row changed, so an UPDATE whose InstituteMappingId
                    // matches no local row returns false.
                    return cmd.ExecuteNonQuery() == 1;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to cEntity.cwException and reported to the caller as false.
                cEntity.cwException(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens con itself and closes it on both the success and the error path, so con must be
        /// closed when passed in.
        /// </summary>
        public bool UpdateLastDataSyncDate(MySqlDataAdapter da,MySqlConnection con)
        {
            try
            {
                MySqlCommand cmd = new MySqlCommand();
                cmd.Parameters.Add("p_InstituteMappingId",MySqlDbType.Int32);
                cmd.Parameters["p_InstituteMappingId"].Value = InstituteMappingId;
                cmd.Parameters.Add("p_LastDataSyncDate", MySqlDbType.DateTime);
                cmd.Parameters["p_LastDataSyncDate"].Value = LastDataSyncDate;
                con.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "InstituteMapping_LastDataSyncDate_U";
                cmd.Connection = con;
                // True only when the procedure reports one affected row.
                int iStatus = (int)cmd.ExecuteNonQuery();
                con.Close();
                if (iStatus == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                con.Close();
                return false;
            }
        }
        /// <summary>
        /// Runs inside oTrans and takes its connection from it. It neither opens nor closes the
        /// connection, and it does not commit, so those steps stay with the caller. sTableName is
        /// passed as p_TableName.
        /// </summary>
        public bool UpdateLastDataSyncDate(string sTableName, MySqlTransaction oTrans)
        {
            try
            {
                MySqlCommand cmd = new MySqlCommand();
                cmd.Parameters.Add("p_InstituteMappingId", MySqlDbType.Int32);
                cmd.Parameters["p_InstituteMappingId"].Value = InstituteMappingId;
                cmd.Parameters.Add("p_LastDataSyncDate", MySqlDbType.DateTime);
                cmd.Parameters["p_LastDataSyncDate"].Value = LastDataSyncDate;
                cmd.Parameters.Add("p_TableName", MySqlDbType.VarChar);
                cmd.Parameters["p_TableName"].Value = sTableName;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "InstituteMapping_LastDataSyncDateForTables_U";
                cmd.Connection = oTrans.Connection;
                cmd.Transaction = oTrans;
                int iStatus = (int)cmd.ExecuteNonQuery();
                if (iStatus == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any exception gives false and leaves the transaction for the caller to commit or
                // roll back.
                return false;
            }
        }
    }
}
