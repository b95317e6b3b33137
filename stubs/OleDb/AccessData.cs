// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): how Access values are written
// to and read from the SQLite file. Dates are text 'yyyy-MM-dd HH:mm:ss'; a time of day alone
// sits on 1899-12-30, Access's day zero.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessData
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        internal static readonly DateTime TimeBase = new DateTime(1899, 12, 30);

        private static readonly string[] s_isoFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd"
        };

        // Month/day/year, as Access reads a #date# literal; the time part is optional.
        private static readonly Regex s_usDate = new Regex(@"^(\d{1,2})[/.-](\d{1,2})[/.-](\d{1,4})(?:\s+(.+))?$");
        private static readonly Regex s_time = new Regex(@"^(\d{1,2}):(\d{1,2})(?::(\d{1,2}))?(?:\.\d+)?\s*([AaPp])?[Mm]?$");
        internal static readonly Regex StoredDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");

        internal static string FormatDate(DateTime value)
        {
            return value.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a date the way Access does: the stored form, a #M/d/yyyy [h:mm:ss AM]# literal
        /// (day first when the first number cannot be a month), a time alone (on 1899-12-30), or
        /// a date in the words of the current or the US culture ("5-Jan-2024").
        /// </summary>
        internal static bool TryParseDate(string text, out DateTime value)
        {
            value = DateTime.MinValue;
            if (text == null)
            {
                return false;
            }
            text = text.Trim();
            if (text.Length > 1 && text[0] == '#' && text[text.Length - 1] == '#')
            {
                text = text.Substring(1, text.Length - 2).Trim();
            }
            if (text.Length == 0)
            {
                return false;
            }
            if (DateTime.TryParseExact(text, s_isoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return true;
            }
            Match match = s_usDate.Match(text);
            if (match.Success)
            {
                int first = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
                int second = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
                int year = int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture);
                if (match.Groups[3].Value.Length <= 2)
                {
                    year += year < 30 ? 2000 : 1900;
                }
                int month = first, day = second;
                if (month > 12)
                {
                    month = second;
                    day = first;
                }
                if (month < 1 || month > 12 || year < 100 || day < 1 || day > DateTime.DaysInMonth(year, month))
                {
                    return false;
                }
                TimeSpan time = TimeSpan.Zero;
                if (match.Groups[4].Success && !TryParseTime(match.Groups[4].Value.Trim(), out time))
                {
                    return false;
                }
                value = new DateTime(year, month, day) + time;
                return true;
            }
            TimeSpan timeOnly;
            if (TryParseTime(text, out timeOnly))
            {
                value = TimeBase + timeOnly;
                return true;
            }
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out value);
        }

        private static bool TryParseTime(string text, out TimeSpan value)
        {
            value = TimeSpan.Zero;
            Match match = s_time.Match(text);
            if (!match.Success)
            {
                return false;
            }
            int hour = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            int minute = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
            int second = match.Groups[3].Success ? int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) : 0;
            if (match.Groups[4].Success)
            {
                if (hour < 1 || hour > 12)
                {
                    return false;
                }
                bool pm = char.ToUpperInvariant(match.Groups[4].Value[0]) == 'P';
                hour = hour % 12 + (pm ? 12 : 0);
            }
            if (hour > 23 || minute > 59 || second > 59)
            {
                return false;
            }
            value = new TimeSpan(hour, minute, second);
            return true;
        }

        /// <summary>
        /// A value as a date: stored text, a date literal or an Access day number. Null when the
        /// value is null; an error when it is no date.
        /// </summary>
        internal static DateTime? ToDate(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value is long || value is double)
            {
                return DateTime.FromOADate(Convert.ToDouble(value));
            }
            DateTime date;
            if (TryParseDate(Convert.ToString(value, CultureInfo.InvariantCulture), out date))
            {
                return date;
            }
            throw new OleDbException("Data type mismatch in criteria expression.");
        }

        /// <summary>
        /// A value as Access turns it into text: numbers without a trailing ".0".
        /// </summary>
        internal static string ToText(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is double)
            {
                return ((double)value).ToString(CultureInfo.InvariantCulture);
            }
            if (value is byte[])
            {
                return System.Text.Encoding.UTF8.GetString((byte[])value);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A value as a number, when it is one (text is read in the invariant culture).
        /// </summary>
        internal static bool TryToDouble(object value, out double number)
        {
            number = 0;
            if (value is long)
            {
                number = (long)value;
                return true;
            }
            if (value is double)
            {
                number = (double)value;
                return true;
            }
            string text = value as string;
            return text != null && double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// Access stores any non-zero value written to a Yes/No column as -1 (True). Temporary
        /// triggers of this connection do the same for the BIT/YESNO columns of the file.
        /// </summary>
        internal static void KeepYesNoAsAccess(SqliteConnection conn)
        {
            List<string[]> columns = new List<string[]>();
            using (SqliteCommand command = conn.CreateCommand())
            {
                command.CommandText = "SELECT m.name, p.name, upper(p.type) FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type='table'";
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string type = reader.GetString(2);
                        if (type == "YESNO" || type == "BIT" || type.StartsWith("BOOL") || type == "LOGICAL")
                        {
                            columns.Add(new[] { reader.GetString(0).Replace("\"", "\"\""), reader.GetString(1).Replace("\"", "\"\"") });
                        }
                    }
                }
            }
            StringBuilder sql = new StringBuilder();
            for (int i = 0; i < columns.Count; i++)
            {
                string table = columns[i][0], column = columns[i][1];
                string set = " WHEN NEW.\"" + column + "\"<>0 AND NEW.\"" + column + "\"<>-1 BEGIN UPDATE \"" + table + "\" SET \"" + column + "\"=-1 WHERE rowid=NEW.rowid; END;";
                // Named by table and column, so a table made again (AccessDdl) gets its own back.
                string trigger = table + "." + column + "\"";
                sql.Append("CREATE TEMP TRIGGER IF NOT EXISTS \"yesno_i." + trigger + " AFTER INSERT ON main.\"" + table + "\"" + set);
                sql.Append("CREATE TEMP TRIGGER IF NOT EXISTS \"yesno_u." + trigger + " AFTER UPDATE OF \"" + column + "\" ON main.\"" + table + "\"" + set);
            }
            if (sql.Length > 0)
            {
                using (SqliteCommand command = conn.CreateCommand())
                {
                    command.CommandText = sql.ToString();
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
