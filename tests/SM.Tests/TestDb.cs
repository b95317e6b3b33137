using System;
using System.IO;
using Mono.Data.Sqlite;

namespace SM.Tests
{
    /// <summary>
    /// Makes a fresh SMDB.accdb (a SQLite file) from 002_SM/src/SMDB.sql, as the start script does.
    /// </summary>
    public static class TestDb
    {
        public const string FileName = "SMDB.accdb";

        public static string SchemaPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMDB.sql"); }
        }

        /// <summary>Creates SMDB.accdb in a new temp folder and returns the folder.</summary>
        public static string Create()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "SMDB_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            using (SqliteConnection conn = Open(sFolder))
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = File.ReadAllText(SchemaPath);
                cmd.ExecuteNonQuery();
            }
            return sFolder;
        }

        public static SqliteConnection Open(string sFolder)
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(sFolder, FileName) + ";Version=3");
            conn.Open();
            return conn;
        }
    }
}
