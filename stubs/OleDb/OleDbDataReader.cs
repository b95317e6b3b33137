// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): the rows a command returns.
// They are read to the end at once, so the SQLite statement and its lock on the file are
// released before the caller sees the first row. Column types are the ones Access gives: Long
// columns as Int32, Yes/No as Boolean, dates as DateTime (the file keeps them as text).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Builds every result set in memory when the reader is created, so none of the later reads
    /// touch SQLite. Load copies the names, declared types and raw values of one result set.
    /// SetColumnType then picks each column's .NET type: first from the declared type, then from
    /// the values actually read, and last from the expression types handed in, which are used only
    /// for the first result set. TryConvertColumn rewrites the stored values to that type, and if
    /// any value cannot be converted the whole column becomes text. Read and NextResult only move
    /// the _row and _result indexes over those lists. Close just sets a flag, and closes the
    /// connection when one was passed in.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private sealed class Result
        {
            public string[] Names;
            public string[] DeclaredTypes;
            public IList<string> ExpressionTypes;
            public Type[] Types;
            public List<object[]> Rows = new List<object[]>();
        }

        private enum Affinity { None, Integer, Boolean, Date, Real, Decimal, Blob, Text }

        private readonly List<Result> _results = new List<Result>();
        private readonly int _recordsAffected;
        private readonly OleDbConnection _closeConnection;
        private int _result;
        private int _row = -1;
        private bool _closed;

        private OleDbDataReader(SqliteDataReader reader, OleDbConnection closeConnection, IList<string> columnTypes)
        {
            _closeConnection = closeConnection;
            do
            {
                if (reader.FieldCount > 0)
                {
                    _results.Add(Load(reader, _results.Count == 0 ? columnTypes : null));
                }
            }
            while (reader.NextResult());
            _recordsAffected = reader.RecordsAffected;
        }

        internal static OleDbDataReader Create(SqliteDataReader reader, OleDbConnection closeConnection, IList<string> columnTypes)
        {
            return new OleDbDataReader(reader, closeConnection, columnTypes);
        }

        #region Loading

        private static Result Load(SqliteDataReader reader, IList<string> columnTypes)
        {
            Result result = new Result();
            int count = reader.FieldCount;
            result.ExpressionTypes = columnTypes != null && columnTypes.Count == count ? columnTypes : new string[count];
            result.Names = new string[count];
            result.DeclaredTypes = new string[count];
            result.Types = new Type[count];
            for (int i = 0; i < count; i++)
            {
                result.Names[i] = reader.GetName(i);
                result.DeclaredTypes[i] = reader.GetDataTypeName(i) ?? "";
            }
            while (reader.Read())
            {
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        row[i] = reader.GetValue(i);
                    }
                    catch (Exception)
                    {
                        // A date column holding text that is not in the stored form.
                        row[i] = ReadText(reader, i);
                    }
                }
                result.Rows.Add(row);
            }
            for (int i = 0; i < count; i++)
            {
                SetColumnType(result, i);
            }
            return result;
        }

        private static object ReadText(SqliteDataReader reader, int column)
        {
            try
            {
                return reader.GetString(column);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }

        private static Affinity FromDeclaredType(string declared)
        {
            string type = declared.ToUpperInvariant();
            if (type.Length == 0)
            {
                return Affinity.None;
            }
            if (type == "YESNO" || type == "BIT" || type.StartsWith("BOOL") || type == "LOGICAL")
            {
                return Affinity.Boolean;
            }
            if (type.Contains("INT") || type == "LONG" || type == "COUNTER" || type == "AUTOINCREMENT" || type == "SHORT" || type == "BYTE")
            {
                return Affinity.Integer;
            }
            if (type.Contains("DATE") || type.Contains("TIME"))
            {
                return Affinity.Date;
            }
            if (type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("CLOB") || type == "MEMO" || type == "STRING")
            {
                return Affinity.Text;
            }
            if (type.Contains("BLOB") || type.Contains("BINARY") || type.StartsWith("OLE") || type == "IMAGE")
            {
                return Affinity.Blob;
            }
            if (type.StartsWith("CURRENCY") || type.StartsWith("MONEY") || type.StartsWith("DECIMAL") || type.StartsWith("NUMERIC"))
            {
                return Affinity.Decimal;
            }
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB") || type == "SINGLE" || type == "NUMBER")
            {
                return Affinity.Real;
            }
            return Affinity.None;
        }

        /// <summary>
        /// Picks the column type from the declared type and the values read, then converts the
        /// values to it. Values the type cannot hold turn the column into text.
        /// </summary>
        private static void SetColumnType(Result result, int column)
        {
            bool any = false, allLong = true, allNumber = true, allText = true, allStoredDate = true, allBytes = true, allBool = true, allDate = true, fitsInt = true;
            foreach (object[] row in result.Rows)
            {
                object value = row[column];
                if (value is DBNull)
                {
                    continue;
                }
                any = true;
                allLong &= value is long;
                allNumber &= value is long || value is double || value is decimal;
                allText &= value is string;
                allStoredDate &= value is string && AccessData.StoredDate.IsMatch((string)value);
                allBytes &= value is byte[];
                allBool &= value is bool;
                allDate &= value is DateTime;
                fitsInt &= !(value is long) || ((long)value >= int.MinValue && (long)value <= int.MaxValue);
            }
            Affinity affinity = FromDeclaredType(result.DeclaredTypes[column]);
            if (affinity == Affinity.None && !any)
            {
                // SQLite declares no type for an expression: with no value to go by, the column
                // takes the type AccessSql read from the expression, as Access types it.
                affinity = FromDeclaredType(result.ExpressionTypes[column] ?? "");
            }
            Type type;
            switch (affinity)
            {
                case Affinity.Integer:
                    type = !allNumber ? typeof(string) : !allLong ? typeof(double) : fitsInt ? typeof(int) : typeof(long);
                    break;
                case Affinity.Boolean:
                    type = typeof(bool);
                    break;
                case Affinity.Date:
                    type = typeof(DateTime);
                    break;
                case Affinity.Real:
                    type = typeof(double);
                    break;
                case Affinity.Decimal:
                    type = typeof(decimal);
                    break;
                case Affinity.Blob:
                    type = allBytes ? typeof(byte[]) : typeof(object);
                    break;
                case Affinity.Text:
                    type = typeof(string);
                    break;
                default:
                    type = !any ? typeof(object) : allLong ? (fitsInt ? typeof(int) : typeof(long)) : allNumber ? typeof(double)
                        : allStoredDate || allDate ? typeof(DateTime) : allBool ? typeof(bool) : allBytes ? typeof(byte[]) : typeof(string);
                    break;
            }
            if (!TryConvertColumn(result, column, type))
            {
                type = typeof(string);
                TryConvertColumn(result, column, type);
            }
            result.Types[column] = type;
        }

        private static bool TryConvertColumn(Result result, int column, Type type)
        {
            object[] converted = new object[result.Rows.Count];
            for (int i = 0; i < converted.Length; i++)
            {
                object value = result.Rows[i][column];
                if (!(value is DBNull) && type != typeof(object) && !TryConvert(value, type, out value))
                {
                    return false;
                }
                converted[i] = value;
            }
            for (int i = 0; i < converted.Length; i++)
            {
                result.Rows[i][column] = converted[i];
            }
            return true;
        }

        private static bool TryConvert(object value, Type type, out object converted)
        {
            converted = value;
            double number;
            if (type == typeof(string))
            {
                converted = value is DateTime ? AccessData.FormatDate((DateTime)value) : value is bool ? ((bool)value).ToString() : AccessData.ToText(value);
                return true;
            }
            if (type == typeof(DateTime))
            {
                DateTime date;
                if (value is DateTime)
                {
                    return true;
                }
                if (value is string && ((string)value).Trim().Length == 0)
                {
                    converted = DBNull.Value;
                    return true;
                }
                if (value is string && AccessData.TryParseDate((string)value, out date))
                {
                    converted = date;
                    return true;
                }
                if (value is long || value is double)
                {
                    converted = DateTime.FromOADate(Convert.ToDouble(value));
                    return true;
                }
                return false;
            }
            if (type == typeof(bool))
            {
                bool flag;
                if (value is bool)
                {
                    return true;
                }
                if (value is string && bool.TryParse((string)value, out flag))
                {
                    converted = flag;
                    return true;
                }
                if (value is decimal)
                {
                    value = (double)(decimal)value;
                }
                if (AccessData.TryToDouble(value, out number))
                {
                    converted = number != 0;
                    return true;
                }
                return false;
            }
            if (value is bool)
            {
                value = (bool)value ? -1L : 0L;
            }
            if (value is decimal)
            {
                value = (double)(decimal)value;
            }
            if (type == typeof(byte[]))
            {
                return value is byte[];
            }
            if (!AccessData.TryToDouble(value, out number))
            {
                return false;
            }
            if (type == typeof(int))
            {
                converted = Convert.ToInt32(value is long ? (long)value : (long)number);
            }
            else if (type == typeof(long))
            {
                converted = value is long ? (long)value : (long)number;
            }
            else if (type == typeof(decimal))
            {
                converted = value is long ? (decimal)(long)value : (decimal)number;
            }
            else
            {
                converted = number;
            }
            return true;
        }

        #endregion

        private Result Current
        {
            get
            {
                if (_closed)
                {
                    throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
                }
                return _result < _results.Count ? _results[_result] : null;
            }
        }

        private object[] CurrentRow
        {
            get
            {
                Result result = Current;
                if (result == null || _row < 0 || _row >= result.Rows.Count)
                {
                    throw new InvalidOperationException("No data exists for the row/column.");
                }
                return result.Rows[_row];
            }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get
            {
                Result result = Current;
                return result == null ? 0 : result.Names.Length;
            }
        }

        public override bool HasRows
        {
            get
            {
                Result result = Current;
                return result != null && result.Rows.Count > 0;
            }
        }

        public override bool IsClosed
        {
            get { return _closed; }
        }

        public override int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override void Close()
        {
            if (!_closed)
            {
                _closed = true;
                if (_closeConnection != null)
                {
                    _closeConnection.Close();
                }
            }
        }

        public override bool Read()
        {
            Result result = Current;
            if (result == null || _row + 1 >= result.Rows.Count)
            {
                _row = result == null ? -1 : result.Rows.Count;
                return false;
            }
            _row++;
            return true;
        }

        public override bool NextResult()
        {
            if (Current == null)
            {
                return false;
            }
            _result++;
            _row = -1;
            return _result < _results.Count;
        }

        public override string GetName(int ordinal)
        {
            return Current.Names[ordinal];
        }

        public override int GetOrdinal(string name)
        {
            Result result = Current;
            for (int i = 0; result != null && i < result.Names.Length; i++)
            {
                if (string.Equals(result.Names[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw new IndexOutOfRangeException(name);
        }

        public override Type GetFieldType(int ordinal)
        {
            return Current.Types[ordinal];
        }

        public override string GetDataTypeName(int ordinal)
        {
            return Current.DeclaredTypes[ordinal];
        }

        public override object GetValue(int ordinal)
        {
            return CurrentRow[ordinal];
        }

        public override int GetValues(object[] values)
        {
            object[] row = CurrentRow;
            int count = Math.Min(values.Length, row.Length);
            Array.Copy(row, values, count);
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return GetValue(ordinal) is DBNull;
        }

        /// <summary>
        /// The typed getters (GetBoolean, GetInt32, GetString and the rest) convert whatever value
        /// is stored. GetInt32 on a double column rounds it, and GetString formats a number or a
        /// date as text. The real OleDbDataReader throws InvalidCastException when the column's
        /// type is not the one asked for.
        /// </summary>
        public override bool GetBoolean(int ordinal)
        {
            return Convert.ToBoolean(GetValue(ordinal));
        }

        public override byte GetByte(int ordinal)
        {
            return Convert.ToByte(GetValue(ordinal));
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
            {
                return data.Length;
            }
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override char GetChar(int ordinal)
        {
            return GetString(ordinal)[0];
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null)
            {
                return data.Length;
            }
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return Convert.ToDateTime(GetValue(ordinal));
        }

        public override decimal GetDecimal(int ordinal)
        {
            return Convert.ToDecimal(GetValue(ordinal));
        }

        public override double GetDouble(int ordinal)
        {
            return Convert.ToDouble(GetValue(ordinal));
        }

        public override float GetFloat(int ordinal)
        {
            return Convert.ToSingle(GetValue(ordinal));
        }

        public override Guid GetGuid(int ordinal)
        {
            object value = GetValue(ordinal);
            return value is Guid ? (Guid)value : new Guid(Convert.ToString(value));
        }

        public override short GetInt16(int ordinal)
        {
            return Convert.ToInt16(GetValue(ordinal));
        }

        public override int GetInt32(int ordinal)
        {
            return Convert.ToInt32(GetValue(ordinal));
        }

        public override long GetInt64(int ordinal)
        {
            return Convert.ToInt64(GetValue(ordinal));
        }

        public override string GetString(int ordinal)
        {
            return Convert.ToString(GetValue(ordinal), CultureInfo.CurrentCulture);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        /// <summary>
        /// One row per column: ColumnName, ColumnOrdinal, DataType and the other standard fields.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            Result result = Current;
            if (result == null)
            {
                return null;
            }
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("ColumnSize", typeof(int));
            schema.Columns.Add("NumericPrecision", typeof(short));
            schema.Columns.Add("NumericScale", typeof(short));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("ProviderType", typeof(int));
            schema.Columns.Add("IsLong", typeof(bool));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            schema.Columns.Add("IsReadOnly", typeof(bool));
            schema.Columns.Add("IsRowVersion", typeof(bool));
            schema.Columns.Add("IsUnique", typeof(bool));
            schema.Columns.Add("IsKey", typeof(bool));
            schema.Columns.Add("IsAutoIncrement", typeof(bool));
            schema.Columns.Add("BaseSchemaName", typeof(string));
            schema.Columns.Add("BaseCatalogName", typeof(string));
            schema.Columns.Add("BaseTableName", typeof(string));
            schema.Columns.Add("BaseColumnName", typeof(string));
            for (int i = 0; i < result.Names.Length; i++)
            {
                Type type = result.Types[i];
                bool isLong = type == typeof(byte[]);
                // ColumnSize is fixed at 255, or int.MaxValue for binary columns.
                // NumericPrecision, NumericScale and BaseTableName are null, AllowDBNull is always
                // true, and IsKey, IsUnique and IsAutoIncrement are always false. The real
                // provider takes these values from the table definition instead.
                schema.Rows.Add(result.Names[i], i, isLong ? int.MaxValue : 255, DBNull.Value, DBNull.Value, type, (int)ProviderType(type),
                    isLong, true, false, false, false, false, false, DBNull.Value, DBNull.Value, DBNull.Value, result.Names[i]);
            }
            return schema;
        }

        private static OleDbType ProviderType(Type type)
        {
            if (type == typeof(int)) return OleDbType.Integer;
            if (type == typeof(long)) return OleDbType.BigInt;
            if (type == typeof(double)) return OleDbType.Double;
            if (type == typeof(decimal)) return OleDbType.Currency;
            if (type == typeof(bool)) return OleDbType.Boolean;
            if (type == typeof(DateTime)) return OleDbType.Date;
            if (type == typeof(byte[])) return OleDbType.LongVarBinary;
            if (type == typeof(string)) return OleDbType.VarWChar;
            return OleDbType.Variant;
        }
    }
}
