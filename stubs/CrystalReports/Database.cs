// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine; the runtime is
// not to be had here): the report's data tables, each keeping the data handed to it. See README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Database
    {
        private Tables tables = new Tables();

        public Tables Tables
        {
            get { return tables; }
        }
    }

    /// <summary>
    /// The report's tables, in the order they were first named. No .rpt layout tells the stand-in
    /// which tables a report has, so a table is made when it is first asked for (by name, or by
    /// position: "Table1", "Table2" ... up to it).
    /// </summary>
    public class Tables : IEnumerable
    {
        private List<Table> items = new List<Table>();

        public int Count
        {
            get { return items.Count; }
        }

        public Table this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (items.Count <= index)
                    items.Add(new Table("Table" + (items.Count + 1)));
                return items[index];
            }
        }

        public Table this[string name]
        {
            get
            {
                foreach (Table table in items)
                {
                    if (string.Equals(table.Name, name, StringComparison.OrdinalIgnoreCase))
                        return table;
                }
                Table added = new Table(name);
                items.Add(added);
                return added;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal void Clear()
        {
            items.Clear();
        }
    }

    public class Table
    {
        private string name;
        private DataTable data;

        internal Table(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// The rows last handed to the table (a copy, as the engine reads them when they are set);
        /// null while none were.
        /// </summary>
        internal DataTable Data
        {
            get { return data; }
        }

        public void SetDataSource(DataTable dataTable)
        {
            data = (dataTable == null) ? null : dataTable.Copy();
        }

        /// <summary>
        /// Takes the DataSet's table of the same name, or its first table when none is so named.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            DataTable source = null;
            if (dataSet != null && dataSet.Tables.Count > 0)
                source = dataSet.Tables.Contains(name) ? dataSet.Tables[name] : dataSet.Tables[0];
            SetDataSource(source);
        }
    }
}
