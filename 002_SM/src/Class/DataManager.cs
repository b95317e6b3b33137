/*
 * Keeps one shared OLE DB connection to an Access file named SMDB.accdb in the static field conn.
 * funAppDBConnection or funConnectToNetwrk builds that connection from a folder path and tests it
 * with a trial open and close. GetConnection, Connect, getCommand, CloseConnection and
 * GetConnectionState all use conn, so one of those two methods must succeed first or conn is null.
 * getCommand binds a single static command to conn.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SM.Class
{
    public class DataManager
    {
        #region "ADO.NET Object creation"

        public static OleDbConnection conn;
        /// <summary>
        /// getCommand resets only this command's connection and command type, so text and
        /// parameters set by one caller stay until the next caller replaces them.
        /// </summary>
        public static OleDbCommand cmd = new OleDbCommand();
        OleDbConnection desconn = new OleDbConnection();
        OleDbCommand descmd = new OleDbCommand();
        #endregion
        #region "ivars"
        public string sourceName = "";
        string _dataSourceName = "";
        #endregion
        /// <summary>
        /// Static, so a value set through DisconnectNetwrk on any instance is seen by every
        /// instance.
        /// </summary>
        public static bool _disconnectNetwrk = false;
        #region "Properties"
        public bool DisconnectNetwrk
        {
            get
            {
                return _disconnectNetwrk;
            }
            set
            {
                _disconnectNetwrk = value;
            }
        }
        public string Data_Source_Name
        {
            get
            {
                return _dataSourceName;
            }
            set
            {
                _dataSourceName = value;
            }
        }
        #endregion

        public static bool funAppDBConnection()
        {

            // For a path of "C:\Data" the data source becomes "C:\Data/SMDB.accdb".
            conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ControlClass.s_getDBPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");

            try
            {
                conn.Open();
                // The open only proves the file can be reached; conn is left closed for later
                // calls to open.
                conn.Close();
            }

            catch (Exception ex)
            {
                getSettings.Message_Error(ex.Message, "School Magica");
                // conn has already been replaced, so after a failure it holds the new unopened
                // connection rather than the previous one.
                return false;
            }
            return true;
        }
        public static bool funConnectToNetwrk(string dataSource)
        {
            // A null or empty path returns false before conn is touched, so the earlier connection
            // stays in place.
            if (string.IsNullOrEmpty(dataSource))
                return false;
            conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dataSource + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");

            try
            {
                conn.Open();
                conn.Close();
            }

            catch (Exception ex)
            {
                getSettings.Message_Error(ex.Message, "School Magica");
                return false;
            }
            return true;
        }
        public static void GetConnection()
        {
            // The loop repeats only when the user chooses "Yes" after a failed open; a successful
            // or already open connection leaves through the break, and "No" ends the process.
            while (true)
            {
                try
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    else
                    {
                    }
                }

                catch (Exception ex)
                {
                    if (MessageBox.Show("Error connecting to database. Do you want to retry?\n Click \"Yes\" to try again and \"No\" to Exit Application. ", "SMS DATABASE CONNECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        continue;
                    }
                    frmMainMDI.boolForceToClose = true;
                    Environment.Exit(0);
                }
                break;

            }

        }


        public static OleDbCommand getCommand()
        {
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

        /// <summary>
        /// Closes connection provided that it is open
        /// </summary>
        public void CloseConnection()
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }

        public ConnectionState GetConnectionState()
        {
            return conn.State;
        }

        #region "Connection Function (GetConnection())"
        public OleDbConnection Connect()
        {

            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();

                }
                else
                {
                    // An open connection is closed and reopened only when no network interface is
                    // reported as available.
                    bool isNetworkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
                    if (!isNetworkAvailable)
                    {
                        conn.Close();
                        conn.Open();
                    }


                }
            }
            catch (Exception ex)
            {
                // Errors are passed to cEntity.cwException instead of being rethrown, so the
                // caller gets conn back in whatever state it was left in.
                cEntity.cwException(ex);
            }
            return conn;

        }
        #endregion
    }
 
}
