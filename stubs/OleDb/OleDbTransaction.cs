// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): a local transaction, kept by
// SQLite on the connection it was begun on.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection _connection;
        private SqliteTransaction _inner;
        private readonly IsolationLevel _isolationLevel;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            _connection = connection;
            _inner = inner;
            _isolationLevel = isolationLevel;
        }

        /// <summary>
        /// Null once the transaction is committed or rolled back.
        /// </summary>
        public new OleDbConnection Connection
        {
            get { return _connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _isolationLevel; }
        }

        internal SqliteTransaction Inner
        {
            get { return _inner; }
        }

        public override void Commit()
        {
            // A commit that fails (the file is locked) leaves the transaction pending, so it can
            // still be rolled back.
            Pending().Commit();
            Complete();
        }

        public override void Rollback()
        {
            try
            {
                Pending().Rollback();
            }
            finally
            {
                Complete();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _inner != null)
            {
                Rollback();
            }
            base.Dispose(disposing);
        }

        private SqliteTransaction Pending()
        {
            if (_inner == null)
            {
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            }
            return _inner;
        }

        private void Complete()
        {
            _connection.EndTransaction(this);
            _connection = null;
            _inner = null;
        }
    }
}
