// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): a command parameter. Until an
// OleDbType or DbType is set, the type follows the value, as the provider infers it.
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the OleDbParameter of .NET, this class does not implement ICloneable, so it has no
    /// Clone method.
    /// </summary>
    public sealed class OleDbParameter : DbParameter
    {
        private string _parameterName = "";
        private string _sourceColumn = "";
        private object _value;
        private OleDbType _oleDbType = OleDbType.VarWChar;
        private bool _typeSet;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
            : this(name, dataType)
        {
            Size = size;
        }

        public OleDbType OleDbType
        {
            get { return _typeSet ? _oleDbType : InferType(_value); }
            set
            {
                _oleDbType = value;
                _typeSet = true;
            }
        }

        public override DbType DbType
        {
            get { return ToDbType(OleDbType); }
            set { OleDbType = FromDbType(value); }
        }

        /// <summary>
        /// Any value is stored, where the .NET class throws ArgumentOutOfRangeException for a
        /// direction that is not defined.
        /// </summary>
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return _parameterName; }
            set { _parameterName = value ?? ""; }
        }

        /// <summary>
        /// Any size is kept here, where the .NET class throws an ArgumentException for a size below
        /// -1.
        /// </summary>
        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override void ResetDbType()
        {
            _typeSet = false;
        }

        /// <summary>
        /// The value as the database stores it: dates as 'yyyy-MM-dd HH:mm:ss' text (DBDate keeps
        /// the day, DBTime the time of day on 1899-12-30), Yes/No as -1/0, numbers as Int64 or
        /// Double. A value the type cannot take raises the provider's type mismatch error.
        /// </summary>
        internal object ToStorage()
        {
            object value = _value;
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            try
            {
                switch (OleDbType)
                {
                    case OleDbType.Date:
                    case OleDbType.DBTimeStamp:
                        return AccessData.FormatDate(ToDateTime(value));
                    case OleDbType.DBDate:
                        return AccessData.FormatDate(ToDateTime(value).Date);
                    case OleDbType.DBTime:
                        return AccessData.FormatDate(AccessData.TimeBase + ToDateTime(value).TimeOfDay);
                    case OleDbType.Boolean:
                        return ToBoolean(value) ? -1L : 0L;
                    case OleDbType.SmallInt:
                    case OleDbType.Integer:
                    case OleDbType.BigInt:
                    case OleDbType.TinyInt:
                    case OleDbType.UnsignedTinyInt:
                        if (value is bool)
                        {
                            return (bool)value ? -1L : 0L;
                        }
                        if (value is string && ((string)value).Trim() == "")
                        {
                            return DBNull.Value;
                        }
                        return Convert.ToInt64(value);
                    case OleDbType.Single:
                    case OleDbType.Double:
                    case OleDbType.Currency:
                    case OleDbType.Decimal:
                    case OleDbType.Numeric:
                        if (value is bool)
                        {
                            return (bool)value ? -1.0 : 0.0;
                        }
                        if (value is string && ((string)value).Trim() == "")
                        {
                            return DBNull.Value;
                        }
                        return Convert.ToDouble(value);
                    case OleDbType.Binary:
                    case OleDbType.VarBinary:
                    case OleDbType.LongVarBinary:
                        return value;
                    case OleDbType.Guid:
                        return value.ToString();
                    default:
                        if (value is DateTime)
                        {
                            return AccessData.FormatDate((DateTime)value);
                        }
                        if (value is bool)
                        {
                            return (bool)value ? -1L : 0L;
                        }
                        if (value is Enum)
                        {
                            return Convert.ToInt64(value);
                        }
                        if (value is string)
                        {
                            // A date written as a #...# literal is stored as a date.
                            string text = (string)value;
                            DateTime date;
                            if (text.Length > 2 && text[0] == '#' && text[text.Length - 1] == '#' && AccessData.TryParseDate(text, out date))
                            {
                                return AccessData.FormatDate(date);
                            }
                        }
                        return value;
                }
            }
            catch (FormatException)
            {
                throw new OleDbException("Data type mismatch in criteria expression.");
            }
            catch (InvalidCastException)
            {
                throw new OleDbException("Data type mismatch in criteria expression.");
            }
        }

        private static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value is TimeSpan)
            {
                return AccessData.TimeBase + (TimeSpan)value;
            }
            DateTime date;
            if (value is string && AccessData.TryParseDate((string)value, out date))
            {
                return date;
            }
            return Convert.ToDateTime(value);
        }

        private static bool ToBoolean(object value)
        {
            string text = value as string;
            if (text != null)
            {
                bool flag;
                if (bool.TryParse(text.Trim(), out flag))
                {
                    return flag;
                }
                return Convert.ToDouble(text) != 0;
            }
            return Convert.ToBoolean(value);
        }

        private static OleDbType InferType(object value)
        {
            if (value == null || value is DBNull)
            {
                return OleDbType.Empty;
            }
            if (value is Enum)
            {
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            }
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean: return OleDbType.Boolean;
                case TypeCode.Byte: return OleDbType.UnsignedTinyInt;
                case TypeCode.SByte: return OleDbType.TinyInt;
                case TypeCode.Int16: return OleDbType.SmallInt;
                // UInt16 is given Integer here, where the .NET provider infers UnsignedSmallInt;
                // likewise UInt32 and UInt64 below get BigInt instead of UnsignedInt and
                // UnsignedBigInt.
                case TypeCode.UInt16:
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64: return OleDbType.BigInt;
                case TypeCode.Single: return OleDbType.Single;
                case TypeCode.Double: return OleDbType.Double;
                case TypeCode.Decimal: return OleDbType.Decimal;
                case TypeCode.DateTime: return OleDbType.DBTimeStamp;
                case TypeCode.String: return OleDbType.VarWChar;
            }
            if (value is byte[])
            {
                return OleDbType.VarBinary;
            }
            if (value is Guid)
            {
                return OleDbType.Guid;
            }
            if (value is TimeSpan)
            {
                return OleDbType.DBTime;
            }
            return OleDbType.Variant;
        }

        private static DbType ToDbType(OleDbType type)
        {
            switch (type)
            {
                case OleDbType.SmallInt: return DbType.Int16;
                case OleDbType.Integer: return DbType.Int32;
                case OleDbType.BigInt: return DbType.Int64;
                case OleDbType.TinyInt: return DbType.SByte;
                case OleDbType.UnsignedTinyInt: return DbType.Byte;
                case OleDbType.Single: return DbType.Single;
                case OleDbType.Double: return DbType.Double;
                case OleDbType.Currency: return DbType.Currency;
                case OleDbType.Decimal:
                case OleDbType.Numeric: return DbType.Decimal;
                case OleDbType.Date:
                case OleDbType.DBTimeStamp: return DbType.DateTime;
                case OleDbType.DBDate: return DbType.Date;
                case OleDbType.DBTime: return DbType.Time;
                case OleDbType.Boolean: return DbType.Boolean;
                case OleDbType.Guid: return DbType.Guid;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return DbType.Binary;
                case OleDbType.Char:
                case OleDbType.VarChar:
                case OleDbType.LongVarChar: return DbType.AnsiString;
                case OleDbType.Empty:
                case OleDbType.Variant: return DbType.Object;
                // Every type not listed, such as the unsigned OleDbTypes, reads back as
                // DbType.String here, where the .NET class gives the matching DbType
                // (UnsignedSmallInt as UInt16, for one).
                default: return DbType.String;
            }
        }

        private static OleDbType FromDbType(DbType type)
        {
            switch (type)
            {
                case DbType.Int16: return OleDbType.SmallInt;
                // DbType.UInt16, UInt32 and UInt64 become signed OleDbTypes here, where the .NET
                // class maps them to UnsignedSmallInt, UnsignedInt and UnsignedBigInt; so DbType
                // then reads back as Int32 or Int64 rather than the unsigned type that was set.
                case DbType.UInt16:
                case DbType.Int32: return OleDbType.Integer;
                case DbType.UInt32:
                case DbType.UInt64:
                case DbType.Int64: return OleDbType.BigInt;
                case DbType.SByte: return OleDbType.TinyInt;
                case DbType.Byte: return OleDbType.UnsignedTinyInt;
                case DbType.Single: return OleDbType.Single;
                case DbType.Double: return OleDbType.Double;
                case DbType.Currency: return OleDbType.Currency;
                case DbType.VarNumeric:
                case DbType.Decimal: return OleDbType.Decimal;
                case DbType.DateTime:
                case DbType.DateTime2:
                case DbType.DateTimeOffset: return OleDbType.DBTimeStamp;
                case DbType.Date: return OleDbType.DBDate;
                case DbType.Time: return OleDbType.DBTime;
                case DbType.Boolean: return OleDbType.Boolean;
                case DbType.Guid: return OleDbType.Guid;
                case DbType.Binary: return OleDbType.VarBinary;
                case DbType.AnsiString:
                case DbType.AnsiStringFixedLength: return OleDbType.VarChar;
                case DbType.Object: return OleDbType.Variant;
                default: return OleDbType.VarWChar;
            }
        }
    }
}
