using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace SM.Class
{
    /// <summary>
    /// Writes to the database on the shared connection. Rows written through SaveData and
    /// UpdateTable into a table that has the DataSync column are marked DataSync=1 with DOLU=now,
    /// so that the online sync picks them up.
    /// </summary>
    public partial class DataSync : cEntity
    {
        #region Declaration
        //id of the book being saved by the library screen
        public string m_sBookId = "";
        #endregion

        #region Run statements
        /// <summary>
        /// Runs one statement, each ? bound in turn to the next of values, and returns the rows it
        /// changed; 0 when it fails.
        /// </summary>
        public int Myquery(string sSQL, params object[] values)
        {
            int iResult = 0;
            try
            {
                DataManager.GetConnection();
                using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
                {
                    foreach (object value in values)
                        cmd.Parameters.AddWithValue("?", value);
                    iResult = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
                iResult = 0;
            }
            return iResult;
        }

        /// <summary>
        /// Runs the statements queued with InsertIntoDataTable in one transaction.
        /// </summary>
        public bool Myquery(DataTable dt)
        {
            return ExecuteBulkQueries(dt);
        }

        public int deleteQuery(string sSQL)
        {
            return Myquery(sSQL);
        }

        public int Delete(string sTableName, string sFieldName, long lId)
        {
            int iResult = 0;
            try
            {
                DataManager.GetConnection();
                using (OleDbCommand cmd = new OleDbCommand("DELETE FROM [" + sTableName + "] WHERE [" + sFieldName + "]=?", DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@" + sFieldName, lId);
                    iResult = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
            }
            return iResult;
        }
        #endregion

        #region Save and update
        bool HasDataSyncColumn(string sTableName)
        {
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sTableName + "] WHERE 1=0", DataManager.conn))
            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                    if (string.Equals(dr.GetName(i), "DataSync", StringComparison.OrdinalIgnoreCase))
                        return true;
            }
            return false;
        }

        static bool IsInFields(object[] oFields, int iLast, string sName)
        {
            for (int i = 0; i <= iLast; i++)
                if (string.Equals(Convert.ToString(oFields[i]), sName, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        /// <summary>
        /// INSERT INTO sTableName (oFields[0..iLast]) VALUES (oValues[0..iLast]); returns the rows
        /// added (1), or 0 when it fails.
        /// </summary>
        public int SaveData(string sTableName, object[] oFields, object[] oValues, int iLast)
        {
            int iResult = 0;
            try
            {
                bool bDataSync = HasDataSyncColumn(sTableName);
                List<string> lstFields = new List<string>();
                List<string> lstMarks = new List<string>();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    for (int i = 0; i <= iLast; i++)
                    {
                        lstFields.Add("[" + oFields[i] + "]");
                        lstMarks.Add("?");
                        cmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
                    }
                    if (bDataSync && !IsInFields(oFields, iLast, "DataSync"))
                    {
                        lstFields.Add("DataSync"); lstMarks.Add("1");
                    }
                    if (bDataSync && !IsInFields(oFields, iLast, "DOLU"))
                    {
                        lstFields.Add("DOLU"); lstMarks.Add("?");
                        cmd.Parameters.Add("@DOLU", OleDbType.Date).Value = DateTime.Now;
                    }
                    DataManager.GetConnection();
                    cmd.Connection = DataManager.conn;
                    cmd.CommandText = "INSERT INTO [" + sTableName + "](" + string.Join(",", lstFields.ToArray()) + ") VALUES(" + string.Join(",", lstMarks.ToArray()) + ")";
                    iResult = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
                iResult = 0;
            }
            return iResult;
        }

        /// <summary>
        /// UPDATE sTableName SET oFields[1..iLast] = oValues[1..iLast] WHERE oFields[0] = oValues[0]
        /// (a key field "1" with value "1" updates every row); returns the rows changed.
        /// </summary>
        public int UpdateTable(string sTableName, object[] oFields, object[] oValues, int iLast)
        {
            int iResult = 0;
            try
            {
                bool bDataSync = HasDataSyncColumn(sTableName);
                List<string> lstSet = new List<string>();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    for (int i = 1; i <= iLast; i++)
                    {
                        lstSet.Add("[" + oFields[i] + "]=?");
                        cmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
                    }
                    if (bDataSync && !IsInFields(oFields, iLast, "DataSync"))
                        lstSet.Add("DataSync=1");
                    if (bDataSync && !IsInFields(oFields, iLast, "DOLU"))
                    {
                        lstSet.Add("DOLU=?");
                        cmd.Parameters.Add("@DOLU", OleDbType.Date).Value = DateTime.Now;
                    }
                    string sWhere;
                    if (Convert.ToString(oFields[0]) == "1")
                        sWhere = "1=1";
                    else
                    {
                        sWhere = "[" + oFields[0] + "]=?";
                        cmd.Parameters.AddWithValue("@key", oValues[0] ?? DBNull.Value);
                    }
                    DataManager.GetConnection();
                    cmd.Connection = DataManager.conn;
                    cmd.CommandText = "UPDATE [" + sTableName + "] SET " + string.Join(",", lstSet.ToArray()) + " WHERE " + sWhere;
                    iResult = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
                iResult = 0;
            }
            return iResult;
        }

        /// <summary>
        /// Value as Access reads it in a statement: text quoted (the caller doubles its quotes),
        /// dates as #MM/dd/yyyy#, numbers with a dot.
        /// </summary>
        static string SqlLiteral(object oValue)
        {
            if (oValue == null || oValue == DBNull.Value) return "NULL";
            if (oValue is DateTime) return "#" + getSettings.get_set_Date_MMddyyyy((DateTime)oValue) + "#";
            if (oValue is bool) return (bool)oValue ? "true" : "false";
            if (oValue is IConvertible && !(oValue is string) && !(oValue is char))
                return Convert.ToString(oValue, CultureInfo.InvariantCulture);
            return "'" + Convert.ToString(oValue) + "'";
        }

        /// <summary>
        /// The statement SaveData would run, as text, for a caller that queues it to run later.
        /// </summary>
        public string SaveData_Query(string sTableName, object[] oFields, object[] oValues, int iLast)
        {
            List<string> lstFields = new List<string>();
            List<string> lstValues = new List<string>();
            for (int i = 0; i <= iLast; i++)
            {
                lstFields.Add("[" + oFields[i] + "]");
                lstValues.Add(SqlLiteral(oValues[i]));
            }
            return "INSERT INTO [" + sTableName + "](" + string.Join(",", lstFields.ToArray()) + ") VALUES(" + string.Join(",", lstValues.ToArray()) + ")";
        }

        /// <summary>
        /// The statement UpdateTable would run, as text, for a caller that queues it to run later.
        /// </summary>
        public string UpdateTable_Query(string sTableName, object[] oFields, object[] oValues, int iLast)
        {
            List<string> lstSet = new List<string>();
            for (int i = 1; i <= iLast; i++)
                lstSet.Add("[" + oFields[i] + "]=" + SqlLiteral(oValues[i]));
            string sWhere = Convert.ToString(oFields[0]) == "1" ? "1=1" : "[" + oFields[0] + "]=" + SqlLiteral(oValues[0]);
            return "UPDATE [" + sTableName + "] SET " + string.Join(",", lstSet.ToArray()) + " WHERE " + sWhere;
        }
        #endregion

        #region Section
        /// <summary>
        /// Deletes a section with its students' allotment in one transaction and records the
        /// deletion for the sync; 1 when the section was deleted.
        /// </summary>
        public int deleteSection(int iSectionId)
        {
            int iResult = 0;
            DataManager.GetConnection();
            OleDbTransaction trans = DataManager.conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand("DELETE FROM StudentSection WHERE SectionId=?", DataManager.conn))
                {
                    cmd.Transaction = trans;
                    cmd.Parameters.AddWithValue("@SectionId", iSectionId);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM Class_Section WHERE SectionId=?";
                    iResult = cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                    cmd.CommandText = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(?,'Class_Section',1,?,?)";
                    cmd.Parameters.AddWithValue("@DeleteId", iSectionId);
                    cmd.Parameters.Add("@DOLU", OleDbType.Date).Value = DateTime.Now;
                    cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                cwException(ex);
                iResult = 0;
            }
            return iResult;
        }
        #endregion
    }
}
