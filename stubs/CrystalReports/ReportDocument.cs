// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine; the runtime and
// its renderer are not to be had here). A report keeps the data and parameter values handed to it;
// CrystalReportViewer shows them in grids, ExportToDisk and PrintToPrinter give them as plain text.
// The .rpt layouts are not read. See README, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private Database database = new Database();
        private ReportDefinition reportDefinition = new ReportDefinition();
        private DataDefinition dataDefinition = new DataDefinition();
        private Subreports subreports = new Subreports();
        private string name;
        private string fileName;
        private bool described;

        public ReportDocument()
        {
        }

        internal ReportDocument(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The subreport's name; null for a main report.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        public string FileName
        {
            get { return fileName; }
        }

        public Database Database
        {
            get { return database; }
        }

        public ReportDefinition ReportDefinition
        {
            get
            {
                Describe();
                return reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get
            {
                Describe();
                return dataDefinition;
            }
        }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        /// <summary>
        /// What the viewer and the exported text call the report.
        /// </summary>
        internal string Title
        {
            get
            {
                if (name != null)
                    return name;
                if (fileName != null)
                    return Path.GetFileNameWithoutExtension(fileName);
                return GetType().Name;
            }
        }

        /// <summary>
        /// The layout file is not read (there is no renderer); it must exist, and the report starts
        /// with no data and no parameter values, as a freshly loaded one does.
        /// </summary>
        public virtual void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Load report failed.", filename);
            Close();
            fileName = filename;
        }

        /// <summary>
        /// Binds each table of the DataSet to the report table of the same name.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                database.Tables[table.TableName].SetDataSource(table);
        }

        public void SetDataSource(DataTable dataTable)
        {
            database.Tables[dataTable.TableName == "" ? "Table" : dataTable.TableName].SetDataSource(dataTable);
        }

        public void SetParameterValue(string name, object val)
        {
            DataDefinition.ParameterFields[name].SetValue(val);
        }

        public void SetParameterValue(int index, object val)
        {
            DataDefinition.ParameterFields[index].SetValue(val);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                WriteText(writer, formatType);
            }
        }

        /// <summary>
        /// Prints the report's text (as ExportToDisk writes it) through PrintDocument on the default
        /// printer. Pages startPageN..endPageN only, when both are above 0.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            StringWriter text = new StringWriter();
            WriteText(text, ExportFormatType.Text);
            string[] lines = text.ToString().TrimEnd().Split(new string[] { text.NewLine }, StringSplitOptions.None);

            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            using (StringFormat format = new StringFormat())
            {
                format.SetTabStops(0, new float[] { 120 });
                document.DocumentName = Title;
                document.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
                document.PrinterSettings.Collate = collated;
                int line = 0;
                int page = 1;
                document.BeginPrint += delegate { line = 0; page = 1; };
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    int perPage = Math.Max(1, (int)(e.MarginBounds.Height / font.GetHeight(e.Graphics)));
                    while (startPageN > 0 && page < startPageN && line < lines.Length)
                    {
                        line += perPage;
                        page++;
                    }
                    float y = e.MarginBounds.Top;
                    for (int i = 0; i < perPage && line < lines.Length; i++, line++)
                    {
                        e.Graphics.DrawString(lines[line], font, Brushes.Black, e.MarginBounds.Left, y, format);
                        y += font.GetHeight(e.Graphics);
                    }
                    page++;
                    e.HasMorePages = line < lines.Length && (endPageN <= 0 || page <= endPageN);
                };
                document.Print();
            }
        }

        /// <summary>
        /// Drops the report's data and parameter values.
        /// </summary>
        public virtual void Close()
        {
            database.Tables.Clear();
            dataDefinition.ParameterFields.ClearValues();
            subreports.Close();
            fileName = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the title, the parameters with their values, then each table (its columns and rows),
        /// then each subreport the same way.
        /// </summary>
        internal void WriteText(TextWriter writer, ExportFormatType formatType)
        {
            string separator = (formatType == ExportFormatType.CharacterSeparatedValues) ? "," : "\t";
            writer.WriteLine(Quote(Title, separator));
            if (DataDefinition.ParameterFields.Count > 0)
            {
                writer.WriteLine();
                writer.WriteLine("Parameters");
                int index = 0;
                foreach (ParameterFieldDefinition field in dataDefinition.ParameterFields)
                {
                    index++;
                    writer.WriteLine(Quote(ParameterName(field, index), separator) + separator + Quote(FormatValue(field.CurrentValue), separator));
                }
            }
            foreach (Table table in database.Tables)
            {
                writer.WriteLine();
                writer.WriteLine(Quote(table.Name, separator));
                if (table.Data == null)
                    continue;
                List<string> cells = new List<string>();
                foreach (DataColumn column in table.Data.Columns)
                    cells.Add(Quote(column.ColumnName, separator));
                writer.WriteLine(string.Join(separator, cells.ToArray()));
                foreach (DataRow row in table.Data.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    cells.Clear();
                    foreach (object value in row.ItemArray)
                        cells.Add(Quote(FormatValue(value), separator));
                    writer.WriteLine(string.Join(separator, cells.ToArray()));
                }
            }
            foreach (ReportDocument subreport in subreports)
            {
                writer.WriteLine();
                subreport.WriteText(writer, formatType);
            }
        }

        internal static string ParameterName(ParameterFieldDefinition field, int position)
        {
            return field.Name ?? ("Parameter" + position);
        }

        /// <summary>
        /// A value as the stand-in shows it: empty for null, the size of binary data (pictures).
        /// </summary>
        internal static string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return "";
            byte[] bytes = value as byte[];
            if (bytes != null)
                return "(" + bytes.Length + " bytes)";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string Quote(string text, string separator)
        {
            if (separator == ",")
            {
                if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    return "\"" + text.Replace("\"", "\"\"") + "\"";
                return text;
            }
            return text.Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
        }

        /// <summary>
        /// A typed report class (as the Crystal designer generates) names its sections and parameters
        /// by its properties (Section1, GroupHeaderSection1 ..., Parameter_reportHeader ...), each
        /// reaching its item by position. Reading those properties once gives the items at those
        /// positions their names, as the .rpt layout would.
        /// </summary>
        private void Describe()
        {
            if (described)
                return;
            described = true;
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.DeclaringType == typeof(ReportDocument) || property.DeclaringType == typeof(ReportClass)
                    || property.GetIndexParameters().Length > 0 || !property.CanRead)
                    continue;
                try
                {
                    if (property.PropertyType == typeof(Section))
                    {
                        Section section = (Section)property.GetValue(this, null);
                        if (section != null && section.Name == null)
                            section.Name = property.Name;
                    }
                    else if (property.PropertyType == typeof(IParameterField))
                    {
                        ParameterFieldDefinition field = property.GetValue(this, null) as ParameterFieldDefinition;
                        if (field != null && field.Name == null)
                            field.Name = property.Name.StartsWith("Parameter_") ? property.Name.Substring("Parameter_".Length) : property.Name;
                    }
                }
                catch (TargetInvocationException)
                {
                    // A property that cannot be read here names nothing.
                }
            }
        }
    }

    /// <summary>
    /// Base of the typed report classes the Crystal designer generates; the embedded layout they
    /// name is not read.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        private string resourceName;
        private string fullResourceName;
        private bool newGenerator;

        public virtual string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public virtual string FullResourceName
        {
            get { return fullResourceName; }
            set { fullResourceName = value; }
        }

        public virtual bool NewGenerator
        {
            get { return newGenerator; }
            set { newGenerator = value; }
        }
    }

    /// <summary>
    /// A report's subreports, made when first asked for by name.
    /// </summary>
    public class Subreports : IEnumerable
    {
        private List<ReportDocument> items = new List<ReportDocument>();

        public ReportDocument this[string name]
        {
            get
            {
                foreach (ReportDocument subreport in items)
                {
                    if (string.Equals(subreport.Name, name, StringComparison.OrdinalIgnoreCase))
                        return subreport;
                }
                ReportDocument added = new ReportDocument(name);
                items.Add(added);
                return added;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal void Close()
        {
            foreach (ReportDocument subreport in items)
                subreport.Close();
        }
    }
}
