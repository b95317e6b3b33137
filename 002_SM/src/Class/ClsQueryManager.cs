using System;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace SM.Class
{
    /// <summary>
    /// The way to the online database (MySQL) of the data sync. One instance; the connection string is
    /// the "OnlineDB" connection string of the program's config file, else the online server on this
    /// machine.
    /// </summary>
    public class ClsQueryManager
    {
        #region Declaration
        private static ClsQueryManager s_Instance = null;
        private const string s_DefaultConnectionString = "Server=127.0.0.1;Port=3306;Database=smonline;Uid=smonline;Pwd=smonline;SslMode=None;Connection Timeout=5;";
        #endregion

        #region Properties
        public string ConnectionString { get; set; }
        #endregion

        private ClsQueryManager()
        {
            ConnectionStringSettings oSettings = ConfigurationManager.ConnectionStrings["OnlineDB"];
            if (oSettings != null && !string.IsNullOrEmpty(oSettings.ConnectionString))
                ConnectionString = oSettings.ConnectionString;
            else
                ConnectionString = s_DefaultConnectionString;
        }

        public static ClsQueryManager getInstance()
        {
            if (s_Instance == null)
                s_Instance = new ClsQueryManager();
            return s_Instance;
        }

        /// <summary>
        /// A new, closed connection to the online database.
        /// </summary>
        public MySqlConnection getConnection()
        {
            return new MySqlConnection(ConnectionString);
        }

        /// <summary>
        /// Runs the stored procedure with the parameters and returns the rows it changed, or -1 when the
        /// online database could not be reached or the call failed (the error goes to the log).
        /// </summary>
        public int executeStoreProcedure(string sProcedureName, ref MySqlParameter[] parameters)
        {
            try
            {
                using (MySqlConnection con = getConnection())
                {
                    MySqlCommand cmd = new MySqlCommand(sProcedureName, con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddRange(parameters);
                    con.Open();
                    int iStatus = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return iStatus;
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                return -1;
            }
        }
    }
}
