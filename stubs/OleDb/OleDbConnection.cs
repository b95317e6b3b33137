// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0, also Microsoft.Jet.OLEDB.4.0):
// a connection to the database file the connection string names. That file (SMDB.accdb, .mdb)
// is a SQLite database opened through Mono.Data.Sqlite; the database password is not used. A
// connection string whose Extended Properties name Excel (or whose file is .xls/.xlsx) opens the
// workbook instead, read into an in-memory SQLite database with one table per sheet ([Sheet1$]).
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        // Milliseconds a statement waits for another connection's lock on the same file.
        private const int BusyTimeout = 30000;

        private string _connectionString = "";
        private SqliteConnection _inner;
        private OleDbTransaction _transaction;
        private bool _excel;

        static OleDbConnection()
        {
            AccessFunctions.Register();
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (_inner != null)
                {
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                }
                _connectionString = value ?? "";
            }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return Setting("Data Source"); }
        }

        public string Provider
        {
            get { return Setting("Provider"); }
        }

        public override string ServerVersion
        {
            get
            {
                CheckOpen();
                // This gives the SQLite library's version. The real OleDbConnection reports the
                // DBMS version that the OLE DB provider gives.
                return _inner.ServerVersion;
            }
        }

        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        internal SqliteConnection Inner
        {
            get { return _inner; }
        }

        internal OleDbTransaction ActiveTransaction
        {
            get { return _transaction; }
        }

        public object Clone()
        {
            return new OleDbConnection(ConnectionString);
        }

        public override void Open()
        {
            if (_inner != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            string source = Setting("Data Source");
            if (source.Length == 0)
            {
                throw new OleDbException("No Data Source was given in the connection string.");
            }
            string path = LocalPath(source);
            string extension = Path.GetExtension(path).ToLowerInvariant();
            _excel = Setting("Extended Properties").IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0 || extension == ".xls" || extension == ".xlsx";
            if (!File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + source + "'.");
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = _excel ? ":memory:" : path;
            builder.Version = 3;
            builder.DefaultTimeout = BusyTimeout / 1000;
            SqliteConnection inner = new SqliteConnection(builder.ConnectionString);
            try
            {
                inner.Open();
                using (SqliteCommand command = inner.CreateCommand())
                {
                    command.CommandText = "PRAGMA busy_timeout=" + BusyTimeout + "; SELECT count(*) FROM sqlite_master;";
                    command.ExecuteNonQuery();
                }
                if (_excel)
                {
                    ExcelWorkbook.Load(path, Setting("Extended Properties"), inner);
                }
                else
                {
                    AccessData.KeepYesNoAsAccess(inner);
                }
            }
            catch (SqliteException ex)
            {
                inner.Dispose();
                throw new OleDbException("Unrecognized database format '" + source + "'.", ex);
            }
            catch (Exception)
            {
                inner.Dispose();
                throw;
            }
            _inner = inner;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        /// <summary>
        /// Closes the file; a pending transaction is rolled back. Closing a closed connection does
        /// nothing.
        /// </summary>
        public override void Close()
        {
            if (_inner == null)
            {
                return;
            }
            if (_transaction != null)
            {
                _transaction.Rollback();
            }
            _inner.Dispose();
            _inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string value)
        {
            throw new NotSupportedException("The database of an OleDbConnection is its file.");
        }

        public new OleDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            CheckOpen();
            if (_transaction != null)
            {
                throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            }
            try
            {
                _transaction = new OleDbTransaction(this, _inner.BeginTransaction(), isolationLevel);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
            return _transaction;
        }

        internal void EndTransaction(OleDbTransaction transaction)
        {
            if (_transaction == transaction)
            {
                _transaction = null;
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand("", this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <summary>
        /// The tables of the file, as the TABLES schema rowset lists them (TABLE_NAME in column 2).
        /// The restrictions are catalog, schema, table name and table type; null matches all.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            CheckOpen();
            // Only the Tables rowset is served here, where the real method serves every rowset the
            // provider supports. The catalog and schema restrictions are ignored. Every column
            // after TABLE_TYPE stays null, including DATE_CREATED and DATE_MODIFIED, which the ACE
            // provider fills for Access tables.
            if (schema != OleDbSchemaGuid.Tables)
            {
                throw new ArgumentException("The schema rowset " + schema + " is not supported.", "schema");
            }
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_CATALOG", typeof(string));
            tables.Columns.Add("TABLE_SCHEMA", typeof(string));
            tables.Columns.Add("TABLE_NAME", typeof(string));
            tables.Columns.Add("TABLE_TYPE", typeof(string));
            tables.Columns.Add("TABLE_GUID", typeof(Guid));
            tables.Columns.Add("DESCRIPTION", typeof(string));
            tables.Columns.Add("TABLE_PROPID", typeof(long));
            tables.Columns.Add("DATE_CREATED", typeof(DateTime));
            tables.Columns.Add("DATE_MODIFIED", typeof(DateTime));
            string name = Restriction(restrictions, 2);
            string type = Restriction(restrictions, 3);
            foreach (string[] table in Query("SELECT name, CASE WHEN type = 'view' THEN 'VIEW' WHEN name LIKE 'sqlite\\_%' ESCAPE '\\' THEN 'SYSTEM TABLE' ELSE 'TABLE' END FROM sqlite_master WHERE type IN ('table', 'view') ORDER BY name"))
            {
                if ((name == null || string.Equals(name, table[0], StringComparison.OrdinalIgnoreCase))
                    && (type == null || string.Equals(type, table[1], StringComparison.OrdinalIgnoreCase)))
                {
                    tables.Rows.Add(DBNull.Value, DBNull.Value, table[0], table[1]);
                }
            }
            return tables;
        }

        /// <summary>
        /// "Tables" lists the tables; "Columns" lists TABLE_NAME, COLUMN_NAME and ORDINAL_POSITION
        /// of every column of every table.
        /// </summary>
        public override DataTable GetSchema(string collectionName)
        {
            CheckOpen();
            if (string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
            {
                return GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            }
            // Only Tables and Columns are known here. The real GetSchema also answers
            // MetaDataCollections, Indexes, Views and the other collections the provider lists.
            if (!string.Equals(collectionName, "Columns", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
            }
            DataTable columns = new DataTable("Columns");
            columns.Columns.Add("TABLE_CATALOG", typeof(string));
            columns.Columns.Add("TABLE_SCHEMA", typeof(string));
            columns.Columns.Add("TABLE_NAME", typeof(string));
            columns.Columns.Add("COLUMN_NAME", typeof(string));
            columns.Columns.Add("ORDINAL_POSITION", typeof(long));
            // DATA_TYPE holds SQLite's declared column type as text, such as DOUBLE or TEXT
            // COLLATE NOCASE. In the real Columns collection it is the numeric OLE DB type code,
            // and that collection has many more columns.
            columns.Columns.Add("DATA_TYPE", typeof(string));
            foreach (string[] column in Query("SELECT m.name, p.name, p.cid + 1, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY m.name, p.cid"))
            {
                columns.Rows.Add(DBNull.Value, DBNull.Value, column[0], column[1], long.Parse(column[2]), column[3]);
            }
            return columns;
        }

        private List<string[]> Query(string sql)
        {
            List<string[]> rows = new List<string[]>();
            using (SqliteCommand command = _inner.CreateCommand())
            {
                command.CommandText = sql;
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string[] row = new string[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            row[i] = Convert.ToString(reader.GetValue(i));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private static string Restriction(object[] restrictions, int index)
        {
            return restrictions != null && index < restrictions.Length && restrictions[index] != null ? Convert.ToString(restrictions[index]) : null;
        }

        private void CheckOpen()
        {
            if (_inner == null)
            {
                throw new InvalidOperationException("The connection is closed.");
            }
        }

        private string Setting(string key)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = _connectionString;
            object value;
            return builder.TryGetValue(key, out value) ? Convert.ToString(value).Trim() : "";
        }

        /// <summary>
        /// The path on this machine: '\' becomes '/', a drive letter is dropped, and each part is
        /// matched to the name on disk without regard to case, as Windows does.
        /// </summary>
        internal static string LocalPath(string source)
        {
            string path = source.Replace('\\', '/');
            if (path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]))
            {
                path = path.Substring(2);
            }
            while (path.Contains("//"))
            {
                path = path.Replace("//", "/");
            }
            return ExactName(path);
        }

        private static string ExactName(string path)
        {
            string[] parts = path.Split('/');
            string current = path.StartsWith("/") ? "/" : ".";
            string result = path.StartsWith("/") ? "" : null;
            foreach (string part in parts)
            {
                if (part.Length == 0)
                {
                    continue;
                }
                string match = part;
                if (Directory.Exists(current) && part != "." && part != "..")
                {
                    foreach (string entry in Directory.GetFileSystemEntries(current))
                    {
                        string entryName = Path.GetFileName(entry);
                        if (entryName == part)
                        {
                            match = part;
                            break;
                        }
                        if (string.Equals(entryName, part, StringComparison.OrdinalIgnoreCase))
                        {
                            match = entryName;
                        }
                    }
                }
                current = Path.Combine(current, match);
                result = result == null ? match : result + "/" + match;
            }
            return result ?? path;
        }
    }
}
