// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine; the runtime is
// not to be had here): the report's parameter fields and the values set on them. See README.
using System;
using System.Collections;
using System.Collections.Generic;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class DataDefinition
    {
        private ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    /// <summary>
    /// The report's parameters in their order. With no .rpt layout, a parameter is made when it is
    /// first asked for: by position (every parameter up to it) or by name.
    /// </summary>
    public class ParameterFieldDefinitions : IEnumerable
    {
        private List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public int Count
        {
            get { return items.Count; }
        }

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (items.Count <= index)
                    items.Add(new ParameterFieldDefinition(null));
                return items[index];
            }
        }

        /// <summary>
        /// Parameter names are matched without regard to case, as the report engine does.
        /// </summary>
        public ParameterFieldDefinition this[string name]
        {
            get
            {
                foreach (ParameterFieldDefinition field in items)
                {
                    if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase))
                        return field;
                }
                ParameterFieldDefinition added = new ParameterFieldDefinition(name);
                items.Add(added);
                return added;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal void ClearValues()
        {
            foreach (ParameterFieldDefinition field in items)
                field.ClearValue();
        }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        private string name;
        private object currentValue;

        internal ParameterFieldDefinition(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            internal set { name = value; }
        }

        internal object CurrentValue
        {
            get { return currentValue; }
        }

        internal void SetValue(object value)
        {
            currentValue = value;
        }

        internal void ClearValue()
        {
            currentValue = null;
        }
    }
}
