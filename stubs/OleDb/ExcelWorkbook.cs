// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0) reading an Excel workbook
// ("Excel 8.0" Extended Properties): every sheet becomes a table named after it with a '$'
// ([Sheet1$]) in an in-memory SQLite database. With HDR=Yes (the default) the first row names
// the columns; an empty heading becomes F1, F2 ... A column of numbers only is a number column,
// of dates only a date column; any other column is text, as with IMEX=1.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class ExcelWorkbook
    {
        internal static void Load(string path, string extendedProperties, SqliteConnection target)
        {
            bool header = extendedProperties.Replace(" ", "").IndexOf("HDR=NO", StringComparison.OrdinalIgnoreCase) < 0;
            List<KeyValuePair<string, List<object[]>>> sheets = new List<KeyValuePair<string, List<object[]>>>();
            try
            {
                using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        List<object[]> rows = new List<object[]>();
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                row[i] = reader.GetValue(i);
                            }
                            rows.Add(row);
                        }
                        sheets.Add(new KeyValuePair<string, List<object[]>>(reader.Name, rows));
                    }
                    while (reader.NextResult());
                }
            }
            catch (Exception ex)
            {
                if (ex is IOException || ex is UnauthorizedAccessException)
                {
                    throw new OleDbException("The Microsoft Access database engine cannot open or write to the file '" + path + "'.", ex);
                }
                throw new OleDbException("External table is not in the expected format.", ex);
            }
            using (SqliteTransaction transaction = target.BeginTransaction())
            {
                foreach (KeyValuePair<string, List<object[]>> sheet in sheets)
                {
                    AddSheet(sheet.Key + "$", sheet.Value, header, target);
                }
                transaction.Commit();
            }
        }

        private static void AddSheet(string table, List<object[]> rows, bool header, SqliteConnection target)
        {
            // Rows and columns past the last cell with a value are not part of the sheet.
            while (rows.Count > 0 && rows[rows.Count - 1].All(IsEmpty))
            {
                rows.RemoveAt(rows.Count - 1);
            }
            int width = 0;
            foreach (object[] row in rows)
            {
                for (int i = row.Length - 1; i >= width; i--)
                {
                    if (!IsEmpty(row[i]))
                    {
                        width = i + 1;
                        break;
                    }
                }
            }
            List<string> names = new List<string>();
            for (int i = 0; i < width; i++)
            {
                string name = header && rows.Count > 0 && i < rows[0].Length && !IsEmpty(rows[0][i])
                    ? Convert.ToString(rows[0][i], CultureInfo.CurrentCulture).Replace('.', '#') : "F" + (i + 1);
                string unique = name;
                for (int n = 1; names.Contains(unique, StringComparer.OrdinalIgnoreCase); n++)
                {
                    unique = name + n;
                }
                names.Add(unique);
            }
            List<object[]> data = header && rows.Count > 0 ? rows.Skip(1).ToList() : rows;
            string[] types = new string[width];
            for (int i = 0; i < width; i++)
            {
                List<object> values = data.Where(r => i < r.Length && !IsEmpty(r[i])).Select(r => r[i]).ToList();
                // A column's type here comes from every non-empty cell below the heading, and a
                // mixed column always becomes text. The ACE provider instead samples only the
                // first rows (eight by default, set by TypeGuessRows). Without IMEX=1 it takes the
                // majority type and reads the other cells as null.
                types[i] = values.Count > 0 && values.All(v => v is double || v is int || v is long || v is decimal) ? "DOUBLE"
                    : values.Count > 0 && values.All(v => v is DateTime) ? "DATETIME"
                    : values.Count > 0 && values.All(v => v is bool) ? "YESNO" : "TEXT COLLATE NOCASE";
            }
            using (SqliteCommand command = target.CreateCommand())
            {
                command.CommandText = "CREATE TABLE " + QuoteName(table) + " ("
                    + string.Join(", ", names.Select((n, i) => QuoteName(n) + " " + types[i])) + ")";
                command.ExecuteNonQuery();
                if (width == 0)
                {
                    return;
                }
                command.CommandText = "INSERT INTO " + QuoteName(table) + " VALUES ("
                    + string.Join(", ", Enumerable.Range(0, width).Select(i => "@c" + i)) + ")";
                foreach (object[] row in data)
                {
                    command.Parameters.Clear();
                    for (int i = 0; i < width; i++)
                    {
                        object value = i < row.Length && !IsEmpty(row[i]) ? row[i] : null;
                        command.Parameters.Add(new SqliteParameter("@c" + i, Store(value, types[i])));
                    }
                    command.ExecuteNonQuery();
                }
            }
        }

        private static object Store(object value, string type)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return AccessData.FormatDate((DateTime)value);
            }
            if (value is bool)
            {
                return (bool)value ? (type == "YESNO" ? (object)(-1L) : "TRUE") : (type == "YESNO" ? (object)0L : "FALSE");
            }
            if (type == "DOUBLE")
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            return type.StartsWith("TEXT") ? AccessData.ToText(value) : value;
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Length == 0);
        }

        private static string QuoteName(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
