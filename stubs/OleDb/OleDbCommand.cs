// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): a statement in the Access
// dialect, rewritten by AccessSql and run by SQLite on the connection's file. '?' markers take
// the parameters by position, '@name' markers by name (or by position when no parameter has it).
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        private string _commandText = "";
        private OleDbConnection _connection;
        private OleDbTransaction _transaction;
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// A committed or rolled-back transaction reads as null, as the provider treats it.
        /// </summary>
        public new OleDbTransaction Transaction
        {
            get { return _transaction != null && _transaction.Connection == null ? null : _transaction; }
            set { _transaction = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        public new OleDbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        public object Clone()
        {
            OleDbCommand clone = new OleDbCommand(CommandText, Connection);
            clone.CommandTimeout = CommandTimeout;
            clone.CommandType = CommandType;
            clone.Transaction = Transaction;
            foreach (OleDbParameter parameter in Parameters)
            {
                clone.Parameters.Add(new OleDbParameter(parameter.ParameterName, parameter.Value) { SourceColumn = parameter.SourceColumn });
            }
            return clone;
        }

        public override int ExecuteNonQuery()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.RecordsAffected;
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            }
            if (_connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is " + _connection.State + ".");
            }
            if (CommandType != CommandType.Text)
            {
                throw new NotSupportedException("Only CommandType.Text is supported.");
            }
            AccessSql sql = AccessSql.Translate(CommandText);
            try
            {
                using (SqliteCommand command = _connection.Inner.CreateCommand())
                {
                    // ALTER TABLE ... ADD CONSTRAINT, which SQLite lacks, is done by AccessDdl.
                    command.CommandText = AccessDdl.AddConstraint(_connection, CommandText) ?? sql.Sql;
                    command.CommandTimeout = CommandTimeout;
                    // SQLite keeps one transaction per connection: the command runs in it whether
                    // or not it was handed the transaction.
                    if (_connection.ActiveTransaction != null)
                    {
                        command.Transaction = _connection.ActiveTransaction.Inner;
                    }
                    for (int i = 0; i < sql.Markers.Count; i++)
                    {
                        command.Parameters.Add(new SqliteParameter(AccessSql.MarkerName(i), Bind(sql.Markers[i], i).ToStorage()));
                    }
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        return OleDbDataReader.Create(reader, (behavior & CommandBehavior.CloseConnection) != 0 ? _connection : null, sql.ColumnTypes);
                    }
                }
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message.Replace("\r", "").Replace("\n", " ").Trim() + " (" + sql.Sql + ")", ex);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        /// <summary>
        /// The parameter for marker number index: '@name' finds its parameter by name, with or
        /// without the '@'; '?' (or a name no parameter has) takes the parameter in the same place.
        /// </summary>
        private OleDbParameter Bind(string name, int index)
        {
            if (name != null)
            {
                int named = Parameters.IndexOf(name);
                if (named >= 0)
                {
                    return Parameters[named];
                }
            }
            if (index < Parameters.Count)
            {
                return Parameters[index];
            }
            throw new OleDbException("No value given for one or more required parameters.");
        }
    }
}
