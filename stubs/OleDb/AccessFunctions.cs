// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): the Access functions that
// SQLite lacks, registered as SQLite functions under the names AccessSql gives them.
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessFunctions
    {
        private static bool s_registered;

        /// <summary>
        /// Registers the functions once; every SQLite connection opened afterwards has them.
        /// </summary>
        internal static void Register()
        {
            if (s_registered)
            {
                return;
            }
            s_registered = true;
            foreach (Type type in typeof(AccessFunctions).GetNestedTypes(Reflection.BindingFlags.NonPublic))
            {
                if (type.IsSubclassOf(typeof(SqliteFunction)))
                {
                    SqliteFunction.RegisterFunction(type);
                }
            }
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        private static int ToInt(object value)
        {
            return Convert.ToInt32(value is string ? double.Parse((string)value, CultureInfo.InvariantCulture) : Convert.ToDouble(value));
        }

        /// <summary>
        /// a &amp; b &amp; ...: Null counts as ""; the result is Null only when every part is.
        /// Dates are written in the current culture's short form (with the time when not 0:00).
        /// </summary>
        [SqliteFunction(Name = "ACC_CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Concat : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                StringBuilder text = new StringBuilder();
                bool any = false;
                foreach (object arg in args)
                {
                    if (!IsNull(arg))
                    {
                        any = true;
                        // A stored date reads as Access shows a date: the day, and the time if any.
                        string part = AccessData.ToText(arg);
                        if (arg is string && AccessData.StoredDate.IsMatch(part))
                        {
                            DateTime date = AccessData.ToDate(part).Value;
                            part = date.ToString(date.TimeOfDay == TimeSpan.Zero ? "d" : "G", CultureInfo.CurrentCulture);
                        }
                        text.Append(part);
                    }
                }
                return any ? text.ToString() : null;
            }
        }

        /// <summary>
        /// Rnd(x): a random number from 0 up to 1.
        /// </summary>
        [SqliteFunction(Name = "Rnd", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Rnd : SqliteFunction
        {
            private static readonly Random s_random = new Random();

            /// <summary>
            /// The argument is ignored in this stub, so every call gives a new number; in VBA,
            /// Rnd(0) repeats the last number and a negative argument always returns the same
            /// number for the same seed.
            /// </summary>
            public override object Invoke(object[] args)
            {
                lock (s_random)
                {
                    return s_random.NextDouble();
                }
            }
        }

        /// <summary>
        /// Val(x): the number at the start of the text, spaces ignored; 0 when there is none.
        /// </summary>
        [SqliteFunction(Name = "ACC_VAL", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Val : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                {
                    return null;
                }
                if (args[0] is long || args[0] is double)
                {
                    return Convert.ToDouble(args[0]);
                }
                // This stub reads only decimal text, whereas VBA's Val also reads the &H and &O
                // prefixes as hexadecimal and octal numbers.
                string text = AccessData.ToText(args[0]).Replace(" ", "").Replace("\t", "").Replace("\n", "").Replace("\r", "");
                int end = 0;
                if (end < text.Length && (text[end] == '+' || text[end] == '-'))
                {
                    end++;
                }
                bool point = false, digits = false;
                while (end < text.Length && (char.IsDigit(text[end]) || (text[end] == '.' && !point)))
                {
                    point |= text[end] == '.';
                    digits |= char.IsDigit(text[end]);
                    end++;
                }
                if (digits && end + 1 < text.Length && (text[end] == 'e' || text[end] == 'E' || text[end] == 'd' || text[end] == 'D'))
                {
                    int exp = end + 1;
                    if (exp < text.Length && (text[exp] == '+' || text[exp] == '-'))
                    {
                        exp++;
                    }
                    if (exp < text.Length && char.IsDigit(text[exp]))
                    {
                        while (exp < text.Length && char.IsDigit(text[exp]))
                        {
                            exp++;
                        }
                        text = text.Substring(0, end) + "E" + text.Substring(end + 1, exp - end - 1);
                        end = text.Length;
                    }
                }
                double number;
                return digits && double.TryParse(text.Substring(0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0.0;
            }
        }

        /// <summary>
        /// IsNumeric(x): -1 when the value reads as a number, else 0.
        /// </summary>
        [SqliteFunction(Name = "ACC_ISNUMERIC", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class IsNumeric : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                double number;
                return !IsNull(args[0]) && AccessData.TryToDouble(args[0], out number) ? -1L : 0L;
            }
        }

        /// <summary>
        /// DateValue(x): the day of a date, time set to midnight.
        /// </summary>
        [SqliteFunction(Name = "ACC_DATEVALUE", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class DateValue : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? date = AccessData.ToDate(args[0]);
                return date.HasValue ? AccessData.FormatDate(date.Value.Date) : null;
            }
        }

        [SqliteFunction(Name = "ACC_MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Month : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? date = AccessData.ToDate(args[0]);
                return date.HasValue ? (object)(long)date.Value.Month : null;
            }
        }

        /// <summary>
        /// MonthName(m[, abbreviate]).
        /// </summary>
        [SqliteFunction(Name = "ACC_MONTHNAME", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class MonthName : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                {
                    return null;
                }
                int month = ToInt(args[0]);
                if (month < 1 || month > 12)
                {
                    throw new OleDbException("Invalid procedure call or argument.");
                }
                bool abbreviate = args.Length > 1 && !IsNull(args[1]) && Convert.ToDouble(args[1]) != 0;
                DateTimeFormatInfo names = CultureInfo.CurrentCulture.DateTimeFormat;
                return abbreviate ? names.GetAbbreviatedMonthName(month) : names.GetMonthName(month);
            }
        }

        /// <summary>
        /// DatePart(interval, date): yyyy, q, m, y (day of year), d, w (weekday, Sunday = 1),
        /// ww (week of year), h, n, s.
        /// </summary>
        [SqliteFunction(Name = "ACC_DATEPART", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class DatePart : SqliteFunction
        {
            /// <summary>
            /// This stub reads only the interval and the date. VBA's DatePart also takes
            /// firstdayofweek and firstweekofyear, which change the w and ww results, and this stub
            /// ignores them.
            /// </summary>
            public override object Invoke(object[] args)
            {
                DateTime? value = AccessData.ToDate(args[1]);
                if (!value.HasValue)
                {
                    return null;
                }
                DateTime date = value.Value;
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "yyyy": return (long)date.Year;
                    case "q": return (long)((date.Month - 1) / 3 + 1);
                    case "m": return (long)date.Month;
                    case "y": return (long)date.DayOfYear;
                    case "d": return (long)date.Day;
                    case "w": return (long)date.DayOfWeek + 1;
                    case "ww": return (long)((date.DayOfYear + (int)new DateTime(date.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                    case "h": return (long)date.Hour;
                    case "n": return (long)date.Minute;
                    case "s": return (long)date.Second;
                }
                throw new OleDbException("Invalid procedure call or argument.");
            }
        }

        /// <summary>
        /// DateDiff(interval, date1, date2): how many interval boundaries lie between the dates.
        /// </summary>
        [SqliteFunction(Name = "ACC_DATEDIFF", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class DateDiff : SqliteFunction
        {
            /// <summary>
            /// This stub ignores a fourth argument, firstdayofweek, which VBA's DateDiff uses to
            /// count w and ww.
            /// </summary>
            public override object Invoke(object[] args)
            {
                DateTime? first = AccessData.ToDate(args[1]);
                DateTime? second = AccessData.ToDate(args[2]);
                if (!first.HasValue || !second.HasValue)
                {
                    return null;
                }
                DateTime a = first.Value, b = second.Value;
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "yyyy": return (long)(b.Year - a.Year);
                    case "q": return (long)((b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3);
                    case "m": return (long)((b.Year - a.Year) * 12 + b.Month - a.Month);
                    case "y":
                    case "d": return (long)(b.Date - a.Date).TotalDays;
                    case "w": return (long)((b.Date - a.Date).TotalDays / 7);
                    case "ww": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
                    case "h": return Boundaries(a, b, TimeSpan.TicksPerHour);
                    case "n": return Boundaries(a, b, TimeSpan.TicksPerMinute);
                    case "s": return Boundaries(a, b, TimeSpan.TicksPerSecond);
                }
                throw new OleDbException("Invalid procedure call or argument.");
            }

            private static long Boundaries(DateTime a, DateTime b, long unit)
            {
                return b.Ticks / unit - a.Ticks / unit;
            }
        }

        [SqliteFunction(Name = "ACC_LEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                {
                    return null;
                }
                string text = AccessData.ToText(args[0]);
                // In this stub, a negative length makes Substring throw
                // ArgumentOutOfRangeException, whereas VBA's Left raises Invalid procedure call or
                // argument.
                return text.Substring(0, Math.Min(text.Length, ToInt(args[1])));
            }
        }

        [SqliteFunction(Name = "ACC_RIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                {
                    return null;
                }
                string text = AccessData.ToText(args[0]);
                // As in Left, a negative length makes Substring throw ArgumentOutOfRangeException
                // in this stub, whereas VBA's Right raises Invalid procedure call or argument.
                int length = Math.Min(text.Length, ToInt(args[1]));
                return text.Substring(text.Length - length);
            }
        }

        /// <summary>
        /// InStrRev(text, find): position of the last match, 1-based, case ignored; 0 if none.
        /// </summary>
        [SqliteFunction(Name = "ACC_INSTRREV", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class InStrRev : SqliteFunction
        {
            /// <summary>
            /// This stub ignores a fourth argument (compare) and always ignores case, whereas VBA's
            /// InStrRev uses that argument to choose between a binary and a text comparison.
            /// </summary>
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                {
                    return null;
                }
                string text = AccessData.ToText(args[0]);
                string find = AccessData.ToText(args[1]);
                if (args.Length > 2 && !IsNull(args[2]) && ToInt(args[2]) > 0)
                {
                    text = text.Substring(0, Math.Min(text.Length, ToInt(args[2])));
                }
                if (find.Length == 0)
                {
                    return (long)text.Length;
                }
                return (long)text.LastIndexOf(find, StringComparison.OrdinalIgnoreCase) + 1;
            }
        }

        /// <summary>
        /// Format(value, format): the VBA date codes (d dd ddd dddd m mm mmm mmmm yy yyyy h hh
        /// n nn s ss, m after h meaning minutes, AM/PM am/pm A/P AMPM), the named time formats,
        /// and number patterns of 0 # . , (a text that is no number is returned as it is).
        /// </summary>
        [SqliteFunction(Name = "ACC_FORMAT", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Format : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object value = args[0];
                if (IsNull(value))
                {
                    return null;
                }
                string format = args.Length > 1 && !IsNull(args[1]) ? AccessData.ToText(args[1]) : "";
                // This stub knows only the named date and time formats. VBA's Format also knows
                // the named number formats, such as Currency, Fixed, Standard, Percent and Yes/No,
                // which this stub does not translate. This stub also ignores the firstdayofweek
                // and firstweekofyear arguments.
                switch (format.ToLowerInvariant())
                {
                    case "": return AccessData.ToText(value);
                    case "general date": format = "m/d/yyyy h:nn:ss AM/PM"; break;
                    case "long date": format = "dddd, mmmm d, yyyy"; break;
                    case "medium date": format = "dd-mmm-yy"; break;
                    case "short date": format = "m/d/yyyy"; break;
                    case "long time": format = "h:nn:ss AM/PM"; break;
                    case "medium time": format = "hh:nn AM/PM"; break;
                    case "short time": format = "hh:nn"; break;
                }
                if (format.IndexOfAny(new[] { '0', '#' }) >= 0)
                {
                    double number;
                    if (AccessData.TryToDouble(value, out number))
                    {
                        return number.ToString(format, CultureInfo.InvariantCulture);
                    }
                    return AccessData.ToText(value);
                }
                DateTime date;
                if (value is string && !AccessData.TryParseDate((string)value, out date))
                {
                    return value;
                }
                return FormatDate(AccessData.ToDate(value).Value, format);
            }

            private static string FormatDate(DateTime date, string format)
            {
                DateTimeFormatInfo names = CultureInfo.CurrentCulture.DateTimeFormat;
                string lower = format.ToLowerInvariant();
                bool twelveHour = lower.Contains("am/pm") || lower.Contains("a/p") || lower.Contains("ampm");
                StringBuilder text = new StringBuilder();
                bool afterHour = false;
                int i = 0;
                while (i < format.Length)
                {
                    char c = char.ToLowerInvariant(format[i]);
                    if (Starts(lower, i, "am/pm") || Starts(lower, i, "a/p"))
                    {
                        int length = Starts(lower, i, "am/pm") ? 5 : 3;
                        string mark = date.Hour < 12 ? (length == 5 ? "AM" : "A") : (length == 5 ? "PM" : "P");
                        text.Append(char.IsLower(format[i]) ? mark.ToLowerInvariant() : mark);
                        i += length;
                        continue;
                    }
                    if (Starts(lower, i, "ampm"))
                    {
                        text.Append(date.Hour < 12 ? "AM" : "PM");
                        i += 4;
                        continue;
                    }
                    if (c == '"')
                    {
                        int close = format.IndexOf('"', i + 1);
                        close = close < 0 ? format.Length : close;
                        text.Append(format, i + 1, close - i - 1);
                        i = close + 1;
                        continue;
                    }
                    if (c == '\\' && i + 1 < format.Length)
                    {
                        text.Append(format[i + 1]);
                        i += 2;
                        continue;
                    }
                    int run = 1;
                    while (i + run < format.Length && char.ToLowerInvariant(format[i + run]) == c)
                    {
                        run++;
                    }
                    switch (c)
                    {
                        case 'd':
                            text.Append(run == 1 ? date.Day.ToString() : run == 2 ? date.Day.ToString("00")
                                : run == 3 ? names.GetAbbreviatedDayName(date.DayOfWeek) : names.GetDayName(date.DayOfWeek));
                            break;
                        case 'm':
                            if (run <= 2 && (afterHour || NextIsSecond(lower, i + run)))
                            {
                                text.Append(run == 1 ? date.Minute.ToString() : date.Minute.ToString("00"));
                            }
                            else
                            {
                                text.Append(run == 1 ? date.Month.ToString() : run == 2 ? date.Month.ToString("00")
                                    : run == 3 ? names.GetAbbreviatedMonthName(date.Month) : names.GetMonthName(date.Month));
                            }
                            break;
                        case 'y':
                            text.Append(run == 1 ? date.DayOfYear.ToString() : run <= 3 ? (date.Year % 100).ToString("00") : date.Year.ToString("0000"));
                            break;
                        case 'h':
                            int hour = twelveHour ? (date.Hour % 12 == 0 ? 12 : date.Hour % 12) : date.Hour;
                            text.Append(run == 1 ? hour.ToString() : hour.ToString("00"));
                            break;
                        case 'n':
                            text.Append(run == 1 ? date.Minute.ToString() : date.Minute.ToString("00"));
                            break;
                        case 's':
                            text.Append(run == 1 ? date.Second.ToString() : date.Second.ToString("00"));
                            break;
                        case 'q':
                            text.Append((date.Month - 1) / 3 + 1);
                            break;
                        case 'w':
                            text.Append(run == 1 ? ((int)date.DayOfWeek + 1).ToString() : ((date.DayOfYear + (int)new DateTime(date.Year, 1, 1).DayOfWeek - 1) / 7 + 1).ToString());
                            break;
                        default:
                            text.Append(format, i, run);
                            break;
                    }
                    if (c != ':' && c != ' ')
                    {
                        afterHour = c == 'h';
                    }
                    i += run;
                }
                return text.ToString();
            }

            private static bool Starts(string text, int index, string part)
            {
                return string.CompareOrdinal(text, index, part, 0, part.Length) == 0;
            }

            private static bool NextIsSecond(string format, int index)
            {
                while (index < format.Length && (format[index] == ':' || format[index] == ' '))
                {
                    index++;
                }
                return index < format.Length && format[index] == 's';
            }
        }
    }
}
