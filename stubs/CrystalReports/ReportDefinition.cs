// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine; the runtime is
// not to be had here): report sections and report objects with their format switches. See README.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        private Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    /// <summary>
    /// The report's sections. With no .rpt layout, a section is made when it is first asked for:
    /// by position (every section up to it) or by name. The typed report classes name theirs (see
    /// ReportDocument).
    /// </summary>
    public class Sections
    {
        private List<Section> items = new List<Section>();

        public int Count
        {
            get { return items.Count; }
        }

        public Section this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (items.Count <= index)
                    items.Add(new Section(null));
                return items[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                foreach (Section section in items)
                {
                    if (string.Equals(section.Name, name, StringComparison.OrdinalIgnoreCase))
                        return section;
                }
                Section added = new Section(name);
                items.Add(added);
                return added;
            }
        }
    }

    public class Section
    {
        private string name;
        private SectionFormat sectionFormat = new SectionFormat();
        private ReportObjects reportObjects = new ReportObjects();

        internal Section(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            internal set { name = value; }
        }

        public SectionFormat SectionFormat
        {
            get { return sectionFormat; }
        }

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }
    }

    public class SectionFormat
    {
        private bool enableSuppress;
        private Color backgroundColor = Color.White;

        public bool EnableSuppress
        {
            get { return enableSuppress; }
            set { enableSuppress = value; }
        }

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }
    }

    /// <summary>
    /// The objects (fields, text, graphs) of a section, made when first asked for by name.
    /// </summary>
    public class ReportObjects
    {
        private List<ReportObject> items = new List<ReportObject>();

        public ReportObject this[string name]
        {
            get
            {
                foreach (ReportObject reportObject in items)
                {
                    if (string.Equals(reportObject.Name, name, StringComparison.OrdinalIgnoreCase))
                        return reportObject;
                }
                ReportObject added = new ReportObject(name);
                items.Add(added);
                return added;
            }
        }
    }

    public class ReportObject
    {
        private string name;
        private ObjectFormat objectFormat = new ObjectFormat();

        internal ReportObject(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public ObjectFormat ObjectFormat
        {
            get { return objectFormat; }
        }
    }

    public class ObjectFormat
    {
        private bool enableSuppress;

        public bool EnableSuppress
        {
            get { return enableSuppress; }
            set { enableSuppress = value; }
        }
    }
}
