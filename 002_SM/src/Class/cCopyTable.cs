/*
 * Copies rows from one database connection into a table on another and runs upkeep jobs on OLE DB
 * databases. CopyTable builds a parameterized INSERT from the source reader's schema and runs it
 * once per source row, counting failed rows instead of stopping. CopyTableModify does the same
 * from in-memory copies of both tables, gives inserted rows new keys and pairs each new key with
 * the old one, then hands those pairs to updateDestinationTbl to rewrite references in a dependent
 * table. Both report through the static s_Progressmsg. Most copy methods close both connections
 * when done, so callers reopen them for the next step. The other helpers run single statements,
 * fill DataSets, compact database files and copy directory trees.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Runtime.InteropServices;

namespace SM.Class
{
    //Reference the link for further details on Copy Table
    //https://stackoverflow.com/questions/9183136/using-idbconnection-to-copy-table-from-one-db-to-another
    
    public static class cCopyTable
    {
        /// <summary>
        /// Static state shared by every caller: the last progress summary. CopyTable resets it to
        /// empty when the load fails before the summary is built, and CopyTableModify appends the
        /// dependent-table summary to it.
        /// </summary>
        public static string s_Progressmsg = "";

        /// <summary>
        /// Returns the number of rows inserted. Each connection is opened only if it is closed, and
        /// both are closed in finally, so a connection the caller left open comes back closed.
        /// Errors outside the per-row loop are printed to the console and swallowed, and the count
        /// reached so far is still returned.
        /// </summary>
        public static int CopyTable(IDbConnection source, IDbConnection destination, String sourceSQL, String destinationTableName)
        {
            IDbCommand sourceCommand = source.CreateCommand();
            sourceCommand.CommandText = sourceSQL;
            int iSucessRows = 0;
            string progressmsg = "";
           
            try
            {
                if (source.State == ConnectionState.Closed)
                {
                    source.Open();
                }
                if (destination.State == ConnectionState.Closed)
                {
                    destination.Open();
                }

                IDataReader reader = sourceCommand.ExecuteReader();
                // The schema table has one row per result column; its ColumnName and DataType
                // entries drive the parameter list built below.
                DataTable schemaTable = reader.GetSchemaTable();
                IDbCommand destinationCommand = destination.CreateCommand();
                string values = String.Empty;

                foreach (DataRow dataRow in schemaTable.Rows)
                {
                    if (values.Length > 0) values += ", ";
                    // For columns Id and Name, values becomes "@Id, @Name", and each column gets a
                    // parameter of the same name whose SourceColumn links it back to the reader
                    // column.
                    values += "@" + dataRow["ColumnName"].ToString();                              //name

                    IDbDataParameter parameter = destinationCommand.CreateParameter();
                    parameter.ParameterName = "@" + dataRow["ColumnName"].ToString();
                    parameter.SourceColumn = dataRow["ColumnName"].ToString();

                    // Only DateTime columns get an explicit DbType, and the row loop relies on
                    // that DbType to find the date parameters that need the year check.
                    if (dataRow["DataType"].Equals(typeof(DateTime)))
                    {
                        parameter.DbType = DbType.DateTime;
                    }
                    destinationCommand.Parameters.Add(parameter);
                }

                // The column list is values with the "@" signs removed, so columns Id and Name in
                // table T give "insert into T ( Id, Name ) values ( @Id, @Name )".
                destinationCommand.CommandText = string.Format("insert into {0} ( {1} ) values ( {2} )", destinationTableName, values.Replace("@", string.Empty), values);

                // Counts rows whose insert threw, not columns.
                int cols = 0;
                string detErrors = "";              
                // The same command and parameters serve every row; each row overwrites every
                // parameter's Value before the insert runs.
                while (reader.Read())
                {
                    detErrors = "";
                    try
                    {
                        foreach (IDataParameter parameter in destinationCommand.Parameters)
                        {
                            object value = reader[parameter.SourceColumn];
                            if (parameter.DbType == DbType.DateTime)
                            {
                                if (value != DBNull.Value)
                                {
                                    // A date such as DateTime.MinValue has year 1, which is below
                                    // 1753, so a null is sent instead; continue skips the normal
                                    // assignment and the StatusDate handling for that parameter.
                                    if (((DateTime)value).Year < 1753)
                                    {
                                        parameter.Value = DBNull.Value;
                                        continue;
                                    }
                                }
                            }
                            parameter.Value = value;
                            detErrors += " : " + value;
                            // StatusDate is sent as a date value; an empty source value
                            // becomes the current time.
                            if (parameter.SourceColumn.Equals("StatusDate"))
                            {
                                // A null source value has an empty ToString, so StatusDate gets
                                // the current time; otherwise the raw reader value is written
                                // again over the value set above.
                                if (string.IsNullOrEmpty(reader[parameter.SourceColumn].ToString())) parameter.Value = System.DateTime.Now;
                                else parameter.Value = reader[parameter.SourceColumn];
                            }
                        }                        
                        // A failing insert only adds to cols and the loop moves on, so one bad row
                        // does not end the copy.
                        destinationCommand.ExecuteNonQuery();
                        iSucessRows += 1;
                    }
                    catch(Exception)
                    {                        
                        cols += 1;
                    }
                    
               }

                // With 2 failed rows and 150 copied into Students this reads "002 errors | 00150
                // records copied | <time> Students load completed."; "hh" is a 12-hour clock with
                // no AM/PM marker.
                progressmsg = progressmsg + cols.ToString("000") + " errors | " + iSucessRows.ToString("00000") + " records copied | " + System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " " + destinationTableName + " load completed." + System.Environment.NewLine;
               
            }
            catch(Exception ex)
            {
                // Only the stack trace is printed, not the exception message.
                System.Console.WriteLine(ex.StackTrace.ToString());
            }
            finally
            {
                destination.Close();
                source.Close();
            }
          
            s_Progressmsg = progressmsg;

            return iSucessRows;
        }

        /// <summary>
        /// Runs one non-query statement with a 300-second timeout and returns true on success or
        /// false on any exception. The connection is opened without checking its state, so it must
        /// be closed on entry, and it is closed again afterwards.
        /// </summary>
        public static Boolean ExecuteSQL(IDbConnection connection, String sqlStatement)
        {
            IDbCommand SqlStatement = connection.CreateCommand();
            SqlStatement.CommandText = sqlStatement;
            SqlStatement.CommandTimeout = 300;
            try
            {
                connection.Open();
                SqlStatement.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                connection.Close();

            }
        }
        
        /// <summary>
        /// Fills a table named tbl in a new DataSet with the rows of query str. The adapter builds
        /// its own connection from the connection string, so the passed connection is only opened
        /// and closed. Any failure is swallowed and an empty or partly filled DataSet comes back.
        /// </summary>
        public static DataSet getInfo(IDbConnection connection,string str,string tbl)
        {
            DataSet dsInfo = new DataSet();
            
            try
            {
                connection.Open();
                OleDbDataAdapter adpInfo = new OleDbDataAdapter(str, connection.ConnectionString);
                adpInfo.Fill(dsInfo,tbl);
                connection.Close();
            }
            catch(Exception)
            {
            }
            finally
            {
                connection.Close();
            }
            return dsInfo;
        }
        /// <summary>
        /// Sets StatusDate to the current time on StudentReg rows that have none. Fill executes the
        /// UPDATE through the adapter's select command, and the result is true whenever no
        /// exception occurs, however many rows changed.
        /// </summary>
        public static Boolean updateStatusDate(IDbConnection connection)
        {
            DataSet dsInfo = new DataSet();
            bool ret = false;
            try
            {
                connection.Open();
                String str = "UPDATE StudentReg SET StatusDate=NOW() WHERE StatusDate IS NULL ";
                OleDbDataAdapter adpInfo = new OleDbDataAdapter(str, connection.ConnectionString);
                adpInfo.Fill(dsInfo, "TEMP");
                connection.Close();
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                connection.Close();
            }
            return ret;
        }

        public static Boolean update_RegNoFormat(IDbConnection connection)        
        {
            DataSet dsInfo = new DataSet();
            bool ret = false;
            try
            {
                connection.Open();
                // FORMAT pads numeric registration numbers to seven digits, so 42 becomes
                // "0000042"; ISNumeric leaves non-numeric values untouched.
                String str = "UPDATE StudentReg SET RegistrationNumber=FORMAT(RegistrationNumber,'0000000') WHERE  ISNumeric(RegistrationNumber)";
                OleDbDataAdapter adpInfo = new OleDbDataAdapter(str, connection.ConnectionString);
                adpInfo.Fill(dsInfo, "TEMP");
                connection.Close();
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Copies the reader's remaining rows into a new DataSet holding one table. Columns come
        /// from the schema in ordinal order with their names and types, and values are copied by
        /// ordinal. The reader is left open for the caller to close.
        /// </summary>
        public static DataSet ConvertDataReaderToDataSet(IDataReader reader)
        {

            DataSet dataSet = new DataSet(); // Create new DataSet.

            DataTable schemaTable = reader.GetSchemaTable(); // Create Schema Table.

            DataTable dataTable = new DataTable(); // Create new Datatable.

            // Create columns in schema table.
            for (int i = 0; i <= schemaTable.Rows.Count - 1; i++)
            {
                DataRow dataRow = schemaTable.Rows[i];
                string columnName = dataRow["ColumnName"].ToString();
                // DataTable column names must be unique, so a result with two columns of the same
                // name makes Columns.Add throw.
                DataColumn column = new DataColumn(columnName, (Type)dataRow["DataType"]);
                dataTable.Columns.Add(column);
            }

            dataSet.Tables.Add(dataTable);

            // Read from DataReader and add to table.
            while (reader.Read())
            {
                DataRow dataRow = dataTable.NewRow();
                for (int i = 0; i <= reader.FieldCount - 1; i++)
                {
                    dataRow[i] = reader.GetValue(i);
                }
                dataTable.Rows.Add(dataRow);
            }
            return dataSet;
        }
        //below code used to copy ClassDetails table to write into Class_Details and ClassFees
        public static int copyClassDetails(IDbConnection Source, IDbConnection Destination)
        {
            int rowCnt = 0;
            string sSQL = "", sSQLInsert = "", sSQLInsert1 = "";
            IDbCommand selComm = Source.CreateCommand();
            IDbCommand insComm = Destination.CreateCommand();

            sSQL = "SELECT * FROM Class_Details";

            try
            {
                if (Source.State == ConnectionState.Closed)
                {
                    Source.Open();
                }
                if (Destination.State == ConnectionState.Closed)
                {
                    Destination.Open();
                }
                selComm.CommandText = sSQL;
                IDataReader reader = selComm.ExecuteReader();
                while (reader.Read())
                {
                    // Values are written into the SQL text as literals. ExecuteReader followed by
                    // an immediate Close is what runs the insert.
                    sSQLInsert = "INSERT INTO Class_Details (Class_D_Id,ClassId,MaxSubjects,SessionId) VALUES (" + reader["Class_D_Id"] + "," + reader["ClassId"].ToString() + "," + reader["MaxSubjects"].ToString() + "," + reader["SessionId"].ToString() + ")";
                    insComm.CommandText = sSQLInsert;
                    IDataReader reader1 = insComm.ExecuteReader();
                    reader1.Close();

                    // The ClassFees row is taken from the source by ordinal: 0 into ClassFeeID, 1
                    // into ClassId, 2 into FeeAmount, 3 into FeesType and 7 into SessionId, with
                    // FeeCategoryID fixed at 1. Ordinals 4 and 5 go through the two positional ?
                    // placeholders, so pDuration must be added before pDurationType.
                    sSQLInsert1 = "INSERT INTO ClassFees (ClassFeeID,ClassId,FeeCategoryID,FeeAmount,FeesType,Duration,DurationType,SessionId) VALUES (" + reader[0].ToString() + "," + reader[1].ToString() + ",1," + reader[2].ToString() + "," + reader[3].ToString() + ",?,?," + reader[7].ToString() + ")";
                    insComm.CommandText = sSQLInsert1;
                    IDbDataParameter pDuration = insComm.CreateParameter();
                    pDuration.Value = reader[4].ToString();
                    insComm.Parameters.Add(pDuration);
                    IDbDataParameter pDurationType = insComm.CreateParameter();
                    pDurationType.Value = reader[5].ToString();
                    insComm.Parameters.Add(pDurationType);
                    reader1 = insComm.ExecuteReader();
                    reader1.Close();
                    // insComm is reused for every statement, so without this the next row's
                    // Class_Details insert would carry stale parameters and the next ClassFees
                    // insert would have four.
                    insComm.Parameters.Clear();
                }
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
            }
            finally
            {
                Destination.Close();
                Source.Close();
            }


            return rowCnt;
        }

        /// <summary>
        /// For each source StudentClass row, looks up the destination ClassFees id with
        /// FeeCategoryId 1 for the row's class and session and inserts a StudentClass row using it,
        /// with ordinals 0, 1 and 2 as StudId, ClassId and SessionId. There is no try/catch and no
        /// Close, so exceptions reach the caller and both connections stay open.
        /// </summary>
        public static int copyStudentClass(IDbConnection Source, IDbConnection Destination)
        {
            int rowCnt = 0;
            string sSQL = "", sSQLInsert = "", sSQLInsert1 = "";
            int feeid = 0;
            IDbCommand selComm = Source.CreateCommand();
            IDbCommand insComm = Destination.CreateCommand();
            sSQL = "SELECT * FROM StudentClass";

            if (Source.State == ConnectionState.Closed)
            {
                Source.Open();
            }
            if (Destination.State == ConnectionState.Closed)
            {
                Destination.Open();
            }
            selComm.CommandText = sSQL;
            IDataReader reader = selComm.ExecuteReader();


            while (reader.Read())
            {
                sSQLInsert1 = "SELECT ClassFeeId FROM ClassFees WHERE ClassId=" + reader["ClassId"].ToString() + " AND SessionId=" + reader["SessionId"].ToString() + " AND FeeCategoryId=1";
                insComm.CommandText = sSQLInsert1;
                // This relies on ClassFees already being filled, for example by copyClassDetails.
                // When no fee row matches, ExecuteScalar returns null and the int cast throws,
                // which ends the copy.
                feeid = (int)insComm.ExecuteScalar();

                sSQLInsert = "INSERT INTO StudentClass(StudId,ClassId,ClassFeeId,SessionId) VALUES (" + reader[0].ToString() + "," + reader[1].ToString() + "," + feeid + "," + reader[2].ToString() + ")";
                insComm.CommandText = sSQLInsert;
                IDataReader reader1 = insComm.ExecuteReader();
                reader1.Close();

            }

            return rowCnt;
        }

        /// <summary>
        /// Copies the rows of sourceSQL from source into destinationTableName, but skips rows whose
        /// column 1 value already exists in the destination and gives each inserted row a new
        /// first-column key from MaxID. The same sourceSQL is run against both databases, so it
        /// must name a table with the same layout in both. The "newKey,oldKey" pairs collected in
        /// myList are passed to updateDestinationTbl afterwards.
        /// </summary>
        public static int CopyTableModify(IDbConnection source, IDbConnection destination, String sourceSQL, String destinationTableName)
        {
            ArrayList myList = new ArrayList();
            ArrayList varList = new ArrayList();

            DataSet dsOrgTable = new DataSet();
            DataSet dsDestTable = new DataSet();

            IDbCommand sourceCommand = source.CreateCommand();
            sourceCommand.CommandText = sourceSQL;
            IDbCommand destinationCommand = destination.CreateCommand();
            destinationCommand.CommandText = sourceSQL;

            int rowCnt = 0;
            int iSucessRows = 0;
            string progressmsg = "";
            try
            {
                if (source.State == ConnectionState.Closed)
                {
                    source.Open();
                }
                if (destination.State == ConnectionState.Closed)
                {
                    destination.Open();
                }

                // Both tables are loaded whole into DataSets. The checks below compare rows by
                // position, so row order from both queries matters.
                IDataAdapter dtaSrc = new OleDbDataAdapter(sourceSQL, source.ConnectionString);
                dtaSrc.Fill(dsOrgTable);

                IDataAdapter dtaDest = new OleDbDataAdapter(sourceSQL, destination.ConnectionString);
                dtaDest.Fill(dsDestTable);

                IDataReader reader = sourceCommand.ExecuteReader();
                DataTable schemaTable = reader.GetSchemaTable();
                IDataReader reader1 = destinationCommand.ExecuteReader();
                IDbCommand destinationCommand2 = destination.CreateCommand();
                string values = string.Empty;
                int srcCnt = dsOrgTable.Tables[0].Rows.Count;
                int destCnt = dsDestTable.Tables[0].Rows.Count;
                // An empty source returns 0 at once. The finally block still closes both
                // connections, but s_Progressmsg keeps its old value and updateDestinationTbl is
                // not called.
                if (srcCnt == 0) return 0;

                foreach (DataRow dataRow in schemaTable.Rows)
                {
                    if (values.Length > 0) values += ", ";
                    values += "@" + dataRow["ColumnName"].ToString();                              //name

                    IDbDataParameter parameter = destinationCommand2.CreateParameter();
                    parameter.ParameterName = "@" + dataRow["ColumnName"].ToString();
                    parameter.SourceColumn = dataRow["ColumnName"].ToString();

                    if (dataRow["DataType"].Equals(typeof(DateTime)))
                    {
                        parameter.DbType = DbType.DateTime;
                    }
                    destinationCommand2.Parameters.Add(parameter);
                }

                destinationCommand2.CommandText = string.Format("insert into {0} ( {1} ) values ( {2} )", destinationTableName, values.Replace("@", string.Empty), values);

                for (int rCnt = 0; rCnt < srcCnt; rCnt++)
                {
                    // When the destination has a row at the same index, the source row is skipped
                    // if column 1 matches there, or if the source value is empty and the
                    // destination value is not. For example, source row 3 "Fees" against
                    // destination row 3 "Fees" is skipped with no key pair recorded.
                    if (rCnt < destCnt)
                    {
                        if (string.IsNullOrEmpty(dsOrgTable.Tables[0].Rows[rCnt][1].ToString()) & !string.IsNullOrEmpty(dsDestTable.Tables[0].Rows[rCnt][1].ToString()))
                        {
                            continue;
                        }
                        if (dsOrgTable.Tables[0].Rows[rCnt][1].ToString() == dsDestTable.Tables[0].Rows[rCnt][1].ToString())
                        {
                            continue;
                        }
                    }
                    //load search field in to an array
                    bool bSkipRec = false;
                    // Searches every destination row for the same column 1 text. The first match
                    // not yet in varList records "destKey,sourceKey" and skips the insert, so
                    // references to the source key can later point at the existing row. Each text
                    // is mapped only once; a repeated value falls through and is inserted as a new
                    // row.
                    for (int snt = 0; snt < dsDestTable.Tables[0].Rows.Count; snt++)
                    {
                        string strTmp = dsOrgTable.Tables[0].Rows[rCnt][1].ToString();
                        if (strTmp == dsDestTable.Tables[0].Rows[snt][1].ToString())
                        {
                            if (!varList.Contains(strTmp))
                            {
                                myList.Add(dsDestTable.Tables[0].Rows[snt][0].ToString() + "," + dsOrgTable.Tables[0].Rows[rCnt][0].ToString());
                                varList.Add(strTmp);
                                bSkipRec = true;
                                break;
                            }
                        }
                    }
                    if (bSkipRec)
                    {
                        continue;
                    }
                    try
                    {
                        int cntr = 0;
                        string sPair = null;
                        foreach (IDataParameter parameter in destinationCommand2.Parameters)
                        {
                            object value = dsOrgTable.Tables[0].Rows[rCnt][parameter.SourceColumn];
                            if (parameter.DbType == DbType.DateTime)
                            {
                                if (value != DBNull.Value)
                                {
                                    if (((DateTime)value).Year < 1753)
                                    {
                                        parameter.Value = DBNull.Value;
                                        continue;
                                    }
                                }
                            }
                            // The first parameter handled, normally the first schema column, gets
                            // a fresh key instead of its source value. With a destination maximum
                            // of 12 and source key 5, the row is inserted with 13 and the pair
                            // "13,5" is recorded. A date parameter skipped by continue does not
                            // advance cntr.
                            if (cntr == 0)
                            {
                                clsID objID = new clsID();
                                int imaxid = MaxID(destinationTableName, parameter.SourceColumn, destination);
                                sPair = imaxid + "," + dsOrgTable.Tables[0].Rows[rCnt][0].ToString();
                                parameter.Value = imaxid;
                            }
                            else
                                parameter.Value = value;

                            cntr += 1;
                        }
                        destinationCommand2.ExecuteNonQuery();
                        // The pair is kept only after the insert succeeds, so failed rows are
                        // never remapped.
                        if (sPair != null) myList.Add(sPair);
                        iSucessRows += 1;

                    }
                    catch (Exception)
                    {
                        rowCnt += 1;
                    }

                }

                progressmsg = progressmsg + rowCnt.ToString("000") + " errors | " + iSucessRows.ToString("00000") + " records copied | " + System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " " + destinationTableName + " load completed." + System.Environment.NewLine;

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace.ToString());
            }
            finally
            {
                destination.Close();
                source.Close();
            }
            // The message is replaced only when at least one row was inserted; otherwise the
            // previous message stays and the dependent-table summary is appended to it.
            if (iSucessRows > 0)
            {
                s_Progressmsg = progressmsg;
            }
            // This runs after finally has closed both connections, which updateDestinationTbl
            // reopens itself. It runs even after an error, with whatever pairs were collected.
            s_Progressmsg = s_Progressmsg + updateDestinationTbl(myList, destinationTableName, destination, source);

            return iSucessRows;
        }

        /// <summary>
        /// Returns one more than the largest FieldName value in TableName, so a maximum of 12 gives
        /// 13. On an empty table MAX yields null, whose text is empty, so the result is 1. The
        /// destination must already be open, and the maximum must convert to Int32.
        /// </summary>
        private static int MaxID(string TableName, string FieldName, IDbConnection destination)
        {
            IDbCommand destinationCommand = destination.CreateCommand();
            int iMaxId = 0;
            string sSQL = "select Max (" + FieldName + ") from [" + TableName +"]";
            destinationCommand.CommandText = sSQL;
            IDataReader reader = destinationCommand.ExecuteReader();
            reader.Read();
            if (reader[0].ToString() != "")
            {
                iMaxId = Convert.ToInt32(reader[0].ToString());
                iMaxId++;
            }
            else
            {
                iMaxId = 1;
            }
            reader.Close();

            return iMaxId;
        }

        /// <summary>
        /// Rewrites references in a dependent table from old keys to new keys, using the
        /// "newKey,oldKey" pairs. FollowupStatus maps to FollowupDetails.Status and ExpenseTypes to
        /// Expenses.ExpenseTypeID. Any other name leaves the table name empty, the first query
        /// fails and is caught, and an empty string is returned.
        /// </summary>
        private static string updateDestinationTbl(ArrayList arrList, string sDestinationTbl, IDbConnection destination, IDbConnection source)
        {
            DataSet dsOrgChclT = new DataSet(), dsDestChclT = new DataSet();
            
            int rowCnt = 0;
            int iSucessRows = 0;
            string progressmsg = "";
            string sOrgTbl = "Select * FROM ", sDestTbl = "", sDestinationTblColName = "";
            IDataAdapter dtaSrc, dtaDest;
            IDbCommand destinationCommand;
            string[] sTmpStr;
            try
            {
                // Both connections are opened without a state check, so they must be closed on
                // entry, as CopyTableModify's finally leaves them.
                source.Open();
                destination.Open();

                if (sDestinationTbl == "FollowupStatus")
                {
                    sDestinationTblColName = "FollowupDetails";
                    sDestTbl = "Status";
                }
                else if (sDestinationTbl == "ExpenseTypes")
                {
                    sDestinationTblColName = "Expenses";
                    sDestTbl = "ExpenseTypeID";
                }
                progressmsg = sDestinationTblColName + "'s records not Updated.";
                dtaSrc = new OleDbDataAdapter(sOrgTbl + sDestinationTblColName, source.ConnectionString);
                dtaSrc.Fill(dsOrgChclT);

                dtaDest = new OleDbDataAdapter(sOrgTbl + sDestinationTblColName, destination.ConnectionString);
                dtaDest.Fill(dsDestChclT);

                destinationCommand = null;

                for (int arrCnt = 0; arrCnt < arrList.Count; arrCnt++)
                {

                    // The updates run on the destination when its dependent table has rows, and on
                    // the source database otherwise.
                    if (dsDestChclT.Tables[0].Rows.Count > 0)
                        destinationCommand = destination.CreateCommand();
                    else
                        destinationCommand = source.CreateCommand();

                    sTmpStr = arrList[arrCnt].ToString().Split(',');
                    // UpdatedFlag stops chained remaps. With pairs "13,5" then "20,13", a row
                    // holding 5 becomes 13 and is flagged 1, so the second update changes only
                    // rows that held 13 from the start.
                    destinationCommand.CommandText = "UPDATE " + sDestinationTblColName + " SET " + sDestTbl + "=" + sTmpStr[0] + ", UpdatedFlag=1 WHERE " + sDestTbl + "=" + sTmpStr[1] + " AND UpdatedFlag=0";
                    destinationCommand.ExecuteNonQuery();
                    iSucessRows += 1;
                }

                if (dsDestChclT.Tables[0].Rows.Count > 0)
                    destinationCommand = destination.CreateCommand();
                else
                    destinationCommand = source.CreateCommand();
                // Clears every flag so the next run starts fresh; an earlier failure skips this
                // step.
                destinationCommand.CommandText = "UPDATE " + sDestinationTblColName + " SET UpdatedFlag=0";
                destinationCommand.ExecuteNonQuery();

                progressmsg = sDestinationTblColName + "'s records Updated.";
            }
            catch (Exception)
            {
                // Any failure is reported as one error; updates that already ran stay in place.
                rowCnt = 1;
            }
            finally
            {
                source.Close();
                destination.Close();
            }

            // The summary is built only when at least one pair was applied, so a run with no pairs
            // returns an empty string even without errors.
            if (iSucessRows > 0)
            {
                progressmsg = rowCnt.ToString("000") + " errors | " + progressmsg + " | " + System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss") + " " + sDestinationTblColName + " load completed." + System.Environment.NewLine;
            }
            else
            {
                progressmsg = "";
            }
            return progressmsg;
        }

        /// <summary>
        /// Compacts the database named by connectionString into sTempPath by calling
        /// CompactDatabase through reflection on a JRO JetEngine COM object, then deletes
        /// mdwfilename and moves the compacted file into its place. Returns true only when every
        /// step finishes; the COM object is released in finally either way.
        /// </summary>
        public static Boolean CompactAccessDB(String connectionString, string mdwfilename, string sTempPath)
        {
            Boolean yayORnay = false;
            Object objCOMDOR = new JRO.JetEngine();

            try
            {
                object[] args = { connectionString, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sTempPath +";Jet OLEDB:Database Password=<DB_PASSWORD>;Jet OLEDB:Engine Type=5" };
                objCOMDOR.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, objCOMDOR, args);
                System.IO.File.Delete(mdwfilename);
                System.IO.File.Move(sTempPath, mdwfilename);
                yayORnay = true;
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
            }
            finally
            {
                if (Marshal.IsComObject(objCOMDOR)) Marshal.ReleaseComObject(objCOMDOR);
                objCOMDOR = null;
            }
            return yayORnay; //yayORnay true indicates that the mdb file has been successfully compacted.
        }

        /// <summary>
        /// Compacts mdwfilename into sTempPath through a DAO DBEngine created from a COM class id.
        /// Unlike CompactAccessDB, it leaves the result at sTempPath without replacing the
        /// original, lets exceptions reach the caller, and returns true whenever it finishes.
        /// </summary>
        public static Boolean CompactACCDB(string mdwfilename, string sTempPath)
        {
            string DBPathold = mdwfilename;
            string DBPathNew = sTempPath;
            Microsoft.Office.Interop.Access.Dao.DBEngine DBEngine = (Microsoft.Office.Interop.Access.Dao.DBEngine)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("CD7791B9-43FD-42C5-AE42-8DD2811F0419")));
            DBEngine.CompactDatabase(DBPathold, DBPathNew, null, null, ";pwd=<DB_PASSWORD>");
            return true;
        }

        /// <summary>
        /// Recursively copies everything under Src into Dst, overwriting files of the same name.
        /// Dst is created first, so when Src does not exist Dst is created and then deleted with
        /// all its contents. An empty Dst makes the index below throw.
        /// </summary>
        public static void copyDirectory(string Src, string Dst)
        {            
            // Adding a trailing separator lets entry names be appended straight to Dst.
            if (Dst[Dst.Length - 1] != System.IO.Path.DirectorySeparatorChar) Dst += System.IO.Path.DirectorySeparatorChar;
            if (!System.IO.Directory.Exists(Dst)) System.IO.Directory.CreateDirectory(Dst);
            if (System.IO.Directory.Exists(Src))
            {
                String[] Files = System.IO.Directory.GetFileSystemEntries(Src);
                foreach (string Element in Files)
                    if (System.IO.Directory.Exists(Element))
                        copyDirectory(Element, Dst + System.IO.Path.GetFileName(Element));
                    else
                        System.IO.File.Copy(Element, Dst + System.IO.Path.GetFileName(Element), true);
            }
            else
            {
                if (System.IO.Directory.Exists(Dst))
                    System.IO.Directory.Delete(Dst, true);
            }
        }
    }    
}
