// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): the parameters of a command,
// kept in the order they are added (the order '?' markers bind in).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        internal OleDbParameterCollection()
        {
        }

        public new OleDbParameter this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        public new OleDbParameter this[string parameterName]
        {
            get { return (OleDbParameter)GetParameter(parameterName); }
            set { SetParameter(parameterName, value); }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // The same parameter can be added twice, or to several collections, here; the .NET
            // collection throws an ArgumentException when the parameter already belongs to a
            // collection.
            _items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            Add(Cast(value));
            return _items.Count - 1;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, oleDbType));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size));
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(Cast(value));
            }
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as OleDbParameter);
        }

        /// <summary>
        /// Finds a parameter by name without regard to case; "@Remarks" and "Remarks" name the
        /// same parameter.
        /// </summary>
        public override int IndexOf(string parameterName)
        {
            // Only a leading '@' is dropped before comparing; the .NET collection compares the
            // names as given, first exactly and then ignoring case.
            string name = TrimName(parameterName);
            for (int i = 0; i < _items.Count; i++)
            {
                if (string.Equals(TrimName(_items[i].ParameterName), name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, Cast(value));
        }

        public override void Remove(object value)
        {
            // A parameter that is not in the list is silently ignored here, where the .NET
            // collection throws an ArgumentException.
            _items.Remove(Cast(value));
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            RemoveAt(CheckedIndex(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return _items[CheckedIndex(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = Cast(value);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[CheckedIndex(parameterName)] = Cast(value);
        }

        internal static string TrimName(string parameterName)
        {
            return (parameterName ?? "").TrimStart('@');
        }

        private int CheckedIndex(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
            {
                throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
            }
            return index;
        }

        private static OleDbParameter Cast(object value)
        {
            OleDbParameter parameter = value as OleDbParameter;
            if (parameter == null)
            {
                // A null value gives InvalidCastException here, where the .NET collection throws
                // ArgumentNullException.
                throw new InvalidCastException("The OleDbParameterCollection only accepts non-null OleDbParameter type objects.");
            }
            return parameter;
        }
    }
}
