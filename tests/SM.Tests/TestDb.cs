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

        /// <summary>
        /// Creates SMDB.accdb in a new folder under the temp folder's sm-tests and returns the folder. They
        /// stay out of the temp folder itself, where Mono's file dialogs open: once runs add up to thousands of
        /// folders, their list grows too wide to paint (a GDI+ error that ends the program's message loop).
        /// </summary>
        public static string Create()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "sm-tests", "SMDB_" + Guid.NewGuid().ToString("N"));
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
