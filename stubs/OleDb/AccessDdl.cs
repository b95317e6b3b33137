// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): ALTER TABLE t ADD CONSTRAINT name
// ..., which Access takes and SQLite lacks (the upgrade adds its foreign keys so). It is done as SQLite
// changes a table's definition: t is made again with the constraint, its rows copied over, and its
// indexes and triggers made again. SQLite keeps the key (PRAGMA foreign_key_list); as for the rest of
// the file, foreign keys are not enforced on the connection.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessDdl
    {
        private static readonly Regex s_addConstraint = new Regex(@"^\s*ALTER\s+TABLE\s+(\[[^\]]+\]|""[^""]+""|\w+)\s+ADD\s+CONSTRAINT\s+(\[[^\]]+\]|""[^""]+""|\w+)\s+(.+?)[\s;]*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// When text is ALTER TABLE ... ADD CONSTRAINT, changes the table and returns the statement
        /// that ends the change, for the command to run; otherwise null.
        /// </summary>
        internal static string AddConstraint(OleDbConnection connection, string text)
        {
            Match match = s_addConstraint.Match(text);
            if (!match.Success)
            {
                return null;
            }
            SqliteTransaction transaction = connection.ActiveTransaction != null ? connection.ActiveTransaction.Inner : null;
            string table = match.Groups[1].Value.Trim('[', ']', '"');
            string create = null;
            List<string> others = new List<string>();
            using (SqliteCommand command = connection.Inner.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = "SELECT type, name, sql FROM sqlite_master WHERE tbl_name = @table COLLATE NOCASE AND sql IS NOT NULL";
                command.Parameters.Add(new SqliteParameter("@table", table));
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader.GetString(0) == "table")
                        {
                            table = reader.GetString(1);
                            create = reader.GetString(2);
                        }
                        else
                        {
                            others.Add(reader.GetString(2));
                        }
                    }
                }
            }
            if (create == null)
            {
                throw new OleDbException("no such table: " + table + " (" + text + ")");
            }
            string name = "\"" + table.Replace("\"", "\"\"") + "\"";
            string copy = "\"acc_new_" + table.Replace("\"", "\"\"") + "\"";
            int open = create.IndexOf('('), close = create.LastIndexOf(')');
            List<string> steps = new List<string>
            {
                // With the legacy rename, views that name the table are left as they are.
                "SAVEPOINT acc_ddl", "PRAGMA legacy_alter_table=ON",
                "CREATE TABLE " + copy + " " + create.Substring(open, close - open) + ", CONSTRAINT " + match.Groups[2].Value + " " + match.Groups[3].Value + create.Substring(close),
                "INSERT INTO " + copy + " SELECT * FROM " + name, "DROP TABLE " + name, "ALTER TABLE " + copy + " RENAME TO " + name
            };
            steps.AddRange(others);
            steps.Add("RELEASE acc_ddl");
            try
            {
                foreach (string step in steps)
                {
                    Run(connection.Inner, transaction, step);
                }
            }
            catch (SqliteException ex)
            {
                Run(connection.Inner, transaction, "ROLLBACK TO acc_ddl");
                Run(connection.Inner, transaction, "RELEASE acc_ddl");
                Run(connection.Inner, transaction, "PRAGMA legacy_alter_table=OFF");
                throw new OleDbException(ex.Message.Replace("\r", "").Replace("\n", " ").Trim() + " (" + text + ")", ex);
            }
            // The Yes/No triggers of the table went with it.
            AccessData.KeepYesNoAsAccess(connection.Inner);
            return "PRAGMA legacy_alter_table=OFF";
        }

        private static void Run(SqliteConnection conn, SqliteTransaction transaction, string sql)
        {
            using (SqliteCommand command = conn.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }
    }
}
