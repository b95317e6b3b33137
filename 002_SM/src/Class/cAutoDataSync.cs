using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using MySql.Data.MySqlClient;

namespace SM.Class
{
    /// <summary>
    /// Online data sync: sends the parents, students and staff changed since their last sync
    /// (DataSync=true) to the online database of the mapped institute, in batches, and marks them synced;
    /// sends the messages the Android app shows. Used by Backup, Settings, the payment and message
    /// screens and the sync service.
    /// </summary>
    public class cAutoDataSync
    {
        #region Declaration
        //set when a dataSync call has nothing more to send (or failed), so the callers' loops end
        public static bool IsLastTimeSyncIterate = false;
        //records sent since the caller reset the counter
        public static int iTotalSync = 0;
        public bool IsImageFolderInclude = false;

        clsGetData GetData = new clsGetData();
        //the institute as the online database knows it, found by IsInstituteMapped
        cInstituteMapping oMapping = null;

        //tables sent, their keys, the columns sent (the online tables have the same names) and the
        //column holding the photo path (sent as Photo when the images are included)
        private static readonly string[] s_Tables = { "ParentDetails", "StudentReg", "TrainerDetails" };
        private static readonly string[] s_Keys = { "ParentId", "StudId", "TrainerID" };
        private static readonly string[] s_Columns = {
            "ParentId,ParentNo,F_FName,F_MName,F_LName,FMob,FEmail,M_FName,M_MName,M_LName,MMob",
            "StudId,RegistrationNumber,FName,MName,LName,Gender,DOB,ParentId,FMob,MMob,EmailID,StudStatus,SessionId,DOLU",
            "TrainerID,RegistrationNo,F_Name,M_Name,L_Name,Gender,Contact,EMail,Designation,Department,Status,DOLU" };
        private static readonly string[] s_PhotoColumns = { "", "PhotoPath", "PhotoPath" };
        #endregion

        #region Institute mapping
        /// <summary>
        /// True when Settings hold a mapping and the online database knows the institute by that
        /// reference number and password, mapped and not disconnected; otherwise sMessage says why.
        /// </summary>
        public bool IsInstituteMapped(ref string sMessage)
        {
            oMapping = null;
            DataTable dt = GetData.getInfo("SELECT * FROM InstituteMapping", "InstituteMapping").Tables[0];
            if (dt.Rows.Count == 0 || string.IsNullOrEmpty(dt.Rows[0]["ReferenceNo"].ToString().Trim()))
            {
                sMessage = "Institute is not mapped. Please enter the Institute Mapping details in Settings.";
                return false;
            }
            try
            {
                using (MySqlConnection con = ClsQueryManager.getInstance().getConnection())
                {
                    MySqlCommand cmd = new MySqlCommand("SELECT InstituteMappingId,URL,IsMapped,IsDisconnected,LastDataSyncDate FROM InstituteMapping WHERE ReferenceNo=@ReferenceNo AND Password=@Password", con);
                    cmd.Parameters.AddWithValue("@ReferenceNo", dt.Rows[0]["ReferenceNo"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@Password", dt.Rows[0]["Password"].ToString());
                    DataTable dtOnline = new DataTable();
                    new MySqlDataAdapter(cmd).Fill(dtOnline);
                    if (dtOnline.Rows.Count == 0 || !Convert.ToBoolean(dtOnline.Rows[0]["IsMapped"]))
                    {
                        sMessage = "Institute is not mapped online. Please check the Reference No and Password in Settings.";
                        return false;
                    }
                    if (Convert.ToBoolean(dtOnline.Rows[0]["IsDisconnected"]))
                    {
                        sMessage = "Institute is disconnected from the online service.";
                        return false;
                    }
                    oMapping = new cInstituteMapping();
                    oMapping.InstituteMappingId = Convert.ToInt32(dtOnline.Rows[0]["InstituteMappingId"]);
                    oMapping.ReferenceNo = dt.Rows[0]["ReferenceNo"].ToString().Trim();
                    oMapping.URL = dtOnline.Rows[0]["URL"].ToString();
                    oMapping.IsDisconnected = false;
                    if (dtOnline.Rows[0]["LastDataSyncDate"] != DBNull.Value)
                        oMapping.LastDataSyncDate = Convert.ToDateTime(dtOnline.Rows[0]["LastDataSyncDate"]);
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                sMessage = "Online server is not reachable : " + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// "" when the last sync date kept here and the one kept online are the same (or neither synced
        /// yet); otherwise both dates, for the caller to show or log.
        /// </summary>
        public string LastSyncDateTimeChecking()
        {
            string sMessage = "";
            if (oMapping == null && !IsInstituteMapped(ref sMessage))
                return sMessage;

            DataTable dt = GetData.getInfo("SELECT LastDataSyncDate FROM InstituteMapping", "InstituteMapping").Tables[0];
            DateTime dOffline = DateTime.MinValue;
            if (dt.Rows.Count > 0 && dt.Rows[0]["LastDataSyncDate"] != DBNull.Value && dt.Rows[0]["LastDataSyncDate"].ToString() != "")
                dOffline = Convert.ToDateTime(dt.Rows[0]["LastDataSyncDate"]);

            if (dOffline == oMapping.LastDataSyncDate)
                return "";
            return "Online Last Data Sync : " + getDateText(oMapping.LastDataSyncDate) + Environment.NewLine +
                   "Offline Last Data Sync : " + getDateText(dOffline);
        }

        private static string getDateText(DateTime dDate)
        {
            if (dDate == DateTime.MinValue)
                return "Never";
            return dDate.ToString(getSettings.s_sDateFormat + " hh:mm:ss tt");
        }
        #endregion

        #region Data sync
        /// <summary>
        /// Sends up to iBatchSize changed rows of each table in one online transaction, then marks them
        /// synced here and sets the last sync date online and here. IsLastTimeSyncIterate is set when no
        /// table had more than the batch (or on failure); iTotalSync counts the rows sent.
        /// </summary>
        public string dataSync(int iBatchSize)
        {
            string sMessage = "";
            if (oMapping == null && !IsInstituteMapped(ref sMessage))
            {
                IsLastTimeSyncIterate = true;
                return sMessage;
            }

            DateTime dSyncDate = DateTime.Now;
            dSyncDate = dSyncDate.AddTicks(-(dSyncDate.Ticks % TimeSpan.TicksPerSecond));
            oMapping.LastDataSyncDate = dSyncDate;

            DataTable[] dtRows = new DataTable[s_Tables.Length];
            int iSynced = 0;
            bool bMore = false;
            MySqlConnection con = ClsQueryManager.getInstance().getConnection();
            MySqlTransaction trans = null;
            try
            {
                con.Open();
                trans = con.BeginTransaction();
                for (int t = 0; t < s_Tables.Length; t++)
                {
                    string sColumns = s_Columns[t];
                    if (IsImageFolderInclude && s_PhotoColumns[t] != "")
                        sColumns += "," + s_PhotoColumns[t];
                    dtRows[t] = GetData.getInfo("SELECT TOP " + iBatchSize + " " + sColumns + " FROM " + s_Tables[t] + " WHERE DataSync=true ORDER BY " + s_Keys[t], s_Tables[t]).Tables[0];
                    if (dtRows[t].Rows.Count == 0)
                        continue;
                    if (dtRows[t].Rows.Count >= iBatchSize)
                        bMore = true;

                    MySqlCommand cmd = getOnlineInsertCommand(t, trans);
                    foreach (DataRow dr in dtRows[t].Rows)
                    {
                        foreach (string sColumn in s_Columns[t].Split(','))
                            cmd.Parameters["@" + sColumn].Value = dr[sColumn];
                        if (IsImageFolderInclude && s_PhotoColumns[t] != "")
                            cmd.Parameters["@Photo"].Value = getPhoto(dr[s_PhotoColumns[t]].ToString());
                        cmd.ExecuteNonQuery();
                        iSynced++;
                    }
                    if (!oMapping.UpdateLastDataSyncDate(s_Tables[t], trans))
                        throw new Exception("Last data sync date of " + s_Tables[t] + " is not updated online.");
                }
                trans.Commit();
                con.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    if (trans != null)
                        trans.Rollback();
                }
                catch (Exception)
                {
                }
                con.Close();
                cEntity.cwException(ex);
                IsLastTimeSyncIterate = true;
                return "Data Sync Failed : " + ex.Message;
            }

            if (iSynced > 0)
            {
                DataManager.GetConnection();
                for (int t = 0; t < s_Tables.Length; t++)
                {
                    foreach (DataRow dr in dtRows[t].Rows)
                    {
                        using (OleDbCommand cmd = new OleDbCommand("UPDATE " + s_Tables[t] + " SET DataSync=False WHERE " + s_Keys[t] + "=?", DataManager.conn))
                        {
                            cmd.Parameters.AddWithValue("@" + s_Keys[t], dr[s_Keys[t]]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                oMapping.UpdateLastDataSyncDate(new MySqlDataAdapter(), con);
                using (OleDbCommand cmd = new OleDbCommand("UPDATE InstituteMapping SET LastDataSyncDate=?", DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@LastDataSyncDate", dSyncDate);
                    cmd.ExecuteNonQuery();
                }
            }
            iTotalSync += iSynced;
            if (!bMore)
            {
                IsLastTimeSyncIterate = true;
                return "Data Sync Completed Successfully." + Environment.NewLine + "Total Sync Records : " + iTotalSync;
            }
            return "Total Sync Records : " + iTotalSync;
        }

        /// <summary>
        /// INSERT of one row of table t into the online table, replacing the institute's earlier copy.
        /// </summary>
        private MySqlCommand getOnlineInsertCommand(int t, MySqlTransaction trans)
        {
            List<string> lColumns = new List<string>(s_Columns[t].Split(','));
            if (IsImageFolderInclude && s_PhotoColumns[t] != "")
                lColumns.Add("Photo");
            List<string> lUpdates = new List<string>();
            foreach (string sColumn in lColumns)
                lUpdates.Add(sColumn + "=VALUES(" + sColumn + ")");

            MySqlCommand cmd = new MySqlCommand("INSERT INTO " + s_Tables[t] + "(InstituteMappingId," + string.Join(",", lColumns) + ",SyncDate) VALUES(@InstituteMappingId,@" +
                string.Join(",@", lColumns) + ",@SyncDate) ON DUPLICATE KEY UPDATE " + string.Join(",", lUpdates) + ",SyncDate=VALUES(SyncDate)", trans.Connection, trans);
            cmd.Parameters.AddWithValue("@InstituteMappingId", oMapping.InstituteMappingId);
            cmd.Parameters.AddWithValue("@SyncDate", oMapping.LastDataSyncDate);
            foreach (string sColumn in lColumns)
                cmd.Parameters.AddWithValue("@" + sColumn, DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// The picture a row names (a path under the database folder), or DBNull when there is none.
        /// </summary>
        private static object getPhoto(string sPath)
        {
            if (string.IsNullOrEmpty(sPath))
                return DBNull.Value;
            string sFullPath = Path.IsPathRooted(sPath) && File.Exists(sPath) ? sPath : ControlClass.s_getDBPath + sPath;
            sFullPath = sFullPath.Replace('\\', '/');
            if (!File.Exists(sFullPath))
                return DBNull.Value;
            return File.ReadAllBytes(sFullPath);
        }
        #endregion

        #region Android messages
        /// <summary>
        /// Puts the messages (rows of recipient id, Subject, Message, Attachment, Extension) in the online
        /// database for the Android app; iRecipientType 1 students' parents, 2 staff. The callers double
        /// the single quotes for SQL text; here the values go as parameters, so they are undone.
        /// </summary>
        public bool sendingAndroidMessages(DataTable dtMessages, int iRecipientType)
        {
            string sMessage = "";
            if (!IsInstituteMapped(ref sMessage))
            {
                cEntity.cwWriteToFile("Android messages not sent : " + sMessage);
                return false;
            }
            MySqlConnection con = ClsQueryManager.getInstance().getConnection();
            MySqlTransaction trans = null;
            try
            {
                con.Open();
                trans = con.BeginTransaction();
                MySqlCommand cmd = new MySqlCommand("INSERT INTO AndroidMessages(InstituteMappingId,RecipientId,RecipientType,Subject,Message,Attachment,Extension,MessageDateTime) " +
                    "VALUES(@InstituteMappingId,@RecipientId,@RecipientType,@Subject,@Message,@Attachment,@Extension,@MessageDateTime)", con, trans);
                foreach (DataRow dr in dtMessages.Rows)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InstituteMappingId", oMapping.InstituteMappingId);
                    cmd.Parameters.AddWithValue("@RecipientId", Convert.ToInt32(dr[0]));
                    cmd.Parameters.AddWithValue("@RecipientType", iRecipientType);
                    cmd.Parameters.AddWithValue("@Subject", dr["Subject"].ToString().Replace("''", "'"));
                    cmd.Parameters.AddWithValue("@Message", dr["Message"].ToString().Replace("''", "'"));
                    cmd.Parameters.AddWithValue("@Attachment", dtMessages.Columns.Contains("Attachment") ? dr["Attachment"] : DBNull.Value);
                    cmd.Parameters.AddWithValue("@Extension", dtMessages.Columns.Contains("Extension") ? dr["Extension"] : DBNull.Value);
                    cmd.Parameters.AddWithValue("@MessageDateTime", DateTime.Now);
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    if (trans != null)
                        trans.Rollback();
                }
                catch (Exception)
                {
                }
                cEntity.cwException(ex);
                return false;
            }
            finally
            {
                con.Close();
            }
            return true;
        }
        #endregion
    }
}
