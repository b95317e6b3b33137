// Stand-in for the Access compaction engines (JRO.JetEngine, late-bound by ProgID, and the DAO
// DBEngine of Microsoft.Office.Interop.Access.Dao) that Class/cCopyTable.cs uses for "compact and
// repair". Here the database is SQLite (stubs/OleDb), so compacting is SQLite's VACUUM INTO: the
// source is written, compacted, to the destination file. Compiled into SM; only the members the
// code calls.
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;

namespace JRO
{
    public class JetEngine
    {
        /// <summary>
        /// Compacts the database named by SourceConnection's Data Source into the file named by
        /// Destconnection's Data Source, which must not exist yet (as with JRO).
        /// </summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            DbConnectionStringBuilder destination = new DbConnectionStringBuilder();
            destination.ConnectionString = Destconnection;
            Compaction.Compact(SourceConnection, Convert.ToString(destination["Data Source"]));
        }
    }

    internal static class Compaction
    {
        internal static void Compact(string sSourceConnection, string sDestinationFile)
        {
            string sDestination = OleDbConnection.LocalPath(sDestinationFile);
            if (File.Exists(sDestination))
                throw new OleDbException("Database '" + sDestinationFile + "' already exists.");
            using (OleDbConnection source = new OleDbConnection(sSourceConnection))
            {
                source.Open();
                using (OleDbCommand cmd = new OleDbCommand("VACUUM INTO ?", source))
                {
                    cmd.Parameters.AddWithValue("@Destination", sDestination);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}

namespace Microsoft.Office.Interop.Access.Dao
{
    public class DBEngine
    {
        /// <summary>
        /// Compacts the database file SrcName into the new file DstName; the other arguments
        /// (locale, options, password) have no meaning for SQLite.
        /// </summary>
        public void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale)
        {
            JRO.Compaction.Compact("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + SrcName, DstName);
        }
    }
}
