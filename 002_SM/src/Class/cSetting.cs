using System;
using System.Data;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// SMS server strings of the settings screen (table SMSServerSetting). The one marked
    /// IsDefault is the one CreateSMS sends through.
    /// </summary>
    public class cSetting : cEntity
    {
        #region Declaration
        public int SMSServerId = 0;
        public string SMSServerType = "";
        public string SMSString = "";
        public string SMSUserId = "";
        public string SMSPassword = "";
        public string SMSSender = "";
        public bool IsDefault = false;
        #endregion

        /// <summary>
        /// All server strings when iSMSServerId is 0, otherwise that one. SrNo is filled in by the
        /// screen.
        /// </summary>
        public DataTable getSMSStrings(int iSMSServerId)
        {
            DataTable dt = new DataTable();
            DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT 0 AS SrNo,SMSServerId,SMSServerType,SmsString AS SMSString,SmsUserID AS SMSUserId,SmsPassword AS SMSPassword," +
                "SmsSender AS SMSSender,IsDefault FROM SMSServerSetting WHERE (?=0 OR SMSServerId=?) ORDER BY SMSServerId", DataManager.conn);
            cmd.Parameters.AddWithValue("@Id", iSMSServerId);
            cmd.Parameters.AddWithValue("@SMSServerId", iSMSServerId);
            new OleDbDataAdapter(cmd).Fill(dt);
            return dt;
        }

        /// <summary>
        /// True when another server string has the same server type.
        /// </summary>
        public bool IsAlreadyExist_SMSString()
        {
            DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM SMSServerSetting WHERE SMSServerType=? AND SMSServerId<>?", DataManager.conn);
            cmd.Parameters.AddWithValue("@SMSServerType", SMSServerType.Replace("''", "'"));
            cmd.Parameters.AddWithValue("@SMSServerId", SMSServerId);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>
        /// iFlag 1 inserts, 2 updates SMSServerId, 3 deletes it. A string saved as default takes
        /// the default from the others. Shows the result and returns whether a row was written.
        /// </summary>
        public bool SMSString_IUD(int iFlag)
        {
            string sMessage = "";
            OleDbCommand cmd = null;
            try
            {
                DataManager.GetConnection();
                if (iFlag == 3)
                {
                    cmd = new OleDbCommand("DELETE FROM SMSServerSetting WHERE SMSServerId=?", DataManager.conn);
                    cmd.Parameters.AddWithValue("@SMSServerId", SMSServerId);
                    sMessage = "Deleted";
                }
                else
                {
                    if (IsDefault)
                    {
                        OleDbCommand cmdDefault = new OleDbCommand("UPDATE SMSServerSetting SET IsDefault=False WHERE SMSServerId<>?", DataManager.conn);
                        cmdDefault.Parameters.AddWithValue("@SMSServerId", SMSServerId);
                        cmdDefault.ExecuteNonQuery();
                    }
                    if (iFlag == 2)
                    {
                        cmd = new OleDbCommand("UPDATE SMSServerSetting SET SMSServerType=?,SmsString=?,SmsUserID=?,SmsPassword=?,SmsSender=?,IsDefault=? WHERE SMSServerId=?", DataManager.conn);
                        sMessage = "Updated";
                    }
                    else
                    {
                        cmd = new OleDbCommand("INSERT INTO SMSServerSetting(SMSServerType,SmsString,SmsUserID,SmsPassword,SmsSender,IsDefault) VALUES(?,?,?,?,?,?)", DataManager.conn);
                        sMessage = "Saved";
                    }
                    // The screen escapes quotes for SQL text; parameters take the plain text.
                    cmd.Parameters.AddWithValue("@SMSServerType", SMSServerType.Replace("''", "'"));
                    cmd.Parameters.AddWithValue("@SmsString", SMSString);
                    cmd.Parameters.AddWithValue("@SmsUserID", SMSUserId.Replace("''", "'"));
                    cmd.Parameters.AddWithValue("@SmsPassword", SMSPassword);
                    cmd.Parameters.AddWithValue("@SmsSender", SMSSender.Replace("''", "'"));
                    cmd.Parameters.AddWithValue("@IsDefault", IsDefault ? -1 : 0);
                    if (iFlag == 2)
                        cmd.Parameters.AddWithValue("@SMSServerId", SMSServerId);
                }
                if (cmd.ExecuteNonQuery() == 1)
                {
                    getSettings.Message_Success_Info("SMS String " + sMessage + " Successfully.", "School Magica");
                    return true;
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
            }
            getSettings.Message_Error("Could not save SMS string. Please try again.", "School Magica");
            return false;
        }
    }
}
