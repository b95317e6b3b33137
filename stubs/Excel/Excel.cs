// Stand-in for Excel over COM (Microsoft.Office.Interop.Excel; Excel itself is not to be had here).
// A workbook keeps the text of its cells; SaveAs writes each sheet as tab-separated text, as
// Class_export_xls does, and Workbooks.Open reads such a file back (a real .xls/.xlsx workbook is
// read with ExcelDataReader, as the OleDb stand-in reads one). Formatting (fonts, borders,
// alignment, merges, widths) is accepted and kept, but not written. Only the members that the
// code of 002_SM/src calls. See README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160, xlVAlignBottom = -4107 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlCSV = 6, xlUnicodeText = 42, xlOpenXMLWorkbook = 51 }
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            ActiveWindow = new Window();
        }
        public Workbooks Workbooks { get; private set; }
        public Window ActiveWindow { get; private set; }
        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public void Quit()
        {
            // Only empties the workbook list; Excel's Quit ends Excel itself.
            Workbooks.Clear();
        }
    }

    public class Window
    {
        public object SplitRow { get; set; }
        public bool FreezePanes { get; set; }
    }

    public class Workbooks
    {
        private readonly Application app;
        private readonly List<Workbook> books = new List<Workbook>();
        internal Workbooks(Application app) { this.app = app; }
        internal void Clear() { books.Clear(); }

        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(app);
            books.Add(wb);
            return wb;
        }

        /// <summary>
        /// Reads a workbook (its sheets by name) or a tab-separated text file (as SaveAs writes it)
        /// into Sheet1.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // Every argument but Filename is ignored here, unlike Excel, so ReadOnly, Password and
            // Delimiter change nothing.
            Workbook wb = Add();
            if (ReadWorkbook(Filename, wb))
                return wb;
            Worksheet ws = wb.Worksheets[1];
            int iRow = 1;
            foreach (List<string> fields in TabText.Read(File.ReadAllText(Filename, Encoding.UTF8)))
            {
                for (int iCol = 0; iCol < fields.Count; iCol++)
                    if (fields[iCol].Length > 0)
                        ws.SetText(iRow, iCol + 1, fields[iCol]);
                iRow++;
            }
            return wb;
        }

        private static bool ReadWorkbook(string sFile, Workbook wb)
        {
            try
            {
                using (FileStream stream = File.Open(sFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                {
                    List<Worksheet> lstSheets = new List<Worksheet>();
                    do
                    {
                        Worksheet ws = new Worksheet(wb.Application, reader.Name);
                        int iRow = 1;
                        while (reader.Read())
                        {
                            for (int iCol = 0; iCol < reader.FieldCount; iCol++)
                            {
                                object o = reader.GetValue(iCol);
                                if (o != null)
                                    ws.SetText(iRow, iCol + 1, Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture));
                            }
                            iRow++;
                        }
                        lstSheets.Add(ws);
                    }
                    while (reader.NextResult());
                    wb.Worksheets.Replace(lstSheets);
                }
                return true;
            }
            catch (ExcelDataReader.Exceptions.HeaderException)
            {
                return false;
            }
        }
    }

    public class _Workbook
    {
        internal _Workbook(Application app)
        {
            Application = app;
            Worksheets = new Sheets(app);
        }
        public Application Application { get; private set; }
        public Sheets Worksheets { get; private set; }

        /// <summary>Writes the sheets as tab-separated text (a blank line between sheets).</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= Worksheets.Count; i++)
            {
                if (i > 1)
                    sb.Append("\r\n");
                sb.Append(Worksheets[i].ToTabText());
            }
            // FileFormat is ignored: tab-separated UTF-8 text is always written, where Excel
            // writes the format asked for, such as .xlsx for xlOpenXMLWorkbook.
            File.WriteAllText(Filename.ToString(), sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Empty here: nothing is saved even with SaveChanges true and the workbook stays in
        /// Workbooks, unlike Excel.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app) : base(app) { }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        internal Sheets(Application app)
        {
            sheets.Add(new Worksheet(app, "Sheet1"));
        }
        public int Count { get { return sheets.Count; } }
        internal void Replace(List<Worksheet> lstSheets)
        {
            sheets.Clear();
            sheets.AddRange(lstSheets);
        }

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        public Worksheet this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    foreach (Worksheet ws in sheets)
                        if (string.Equals(ws.Name, (string)Index, StringComparison.OrdinalIgnoreCase))
                            return ws;
                    // Excel raises a COMException for a missing name or position; this stub throws
                    // ArgumentException here and ArgumentOutOfRangeException below.
                    throw new ArgumentException("No sheet named " + Index);
                }
                return sheets[Convert.ToInt32(Index) - 1];
            }
        }
        public Worksheet get_Item(object Index) { return this[Index]; }
    }

    public class _Worksheet
    {
        private readonly Dictionary<long, string> cells = new Dictionary<long, string>();
        internal readonly List<int[]> merged = new List<int[]>();

        internal _Worksheet(Application app, string name)
        {
            Application = app;
            Name = name;
        }
        public Application Application { get; private set; }
        public string Name { get; set; }

        /// <summary>All cells: Cells[row, column], or Cells["A1", "C3"] like Range.</summary>
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }
        public Range Range { get { return Cells; } }
        /// <summary>
        /// Rows and Columns are only Cells here, so Rows[n] or Columns[n] gives one cell at row n,
        /// column 0 (Convert.ToInt32 of null is 0), not Excel's whole row or column.
        /// </summary>
        public Range Rows { get { return Cells; } }
        public Range Columns { get { return Cells; } }
        public Range get_Range(object Cell1, object Cell2 = null) { return Cells[Cell1, Cell2]; }

        internal string GetText(int row, int col)
        {
            string s;
            return cells.TryGetValue(((long)row << 20) | (uint)col, out s) ? s : null;
        }
        internal void SetText(int row, int col, string text)
        {
            long key = ((long)row << 20) | (uint)col;
            if (string.IsNullOrEmpty(text))
                cells.Remove(key);
            else
                cells[key] = text;
        }

        internal string ToTabText()
        {
            int iMaxRow = 0, iMaxCol = 0;
            foreach (long key in cells.Keys)
            {
                iMaxRow = Math.Max(iMaxRow, (int)(key >> 20));
                iMaxCol = Math.Max(iMaxCol, (int)(key & 0xFFFFF));
            }
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= iMaxRow; r++)
            {
                for (int c = 1; c <= iMaxCol; c++)
                {
                    if (c > 1)
                        sb.Append('\t');
                    sb.Append(TabText.Quote(GetText(r, c)));
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Application app, string name) : base(app, name) { }
    }

    /// <summary>
    /// A block of cells of one sheet (rows r1..r2, columns c1..c2, 1-based). A string assigned to a
    /// cell (Cells[r, c] = "text") arrives as a loose Range holding only that text.
    /// </summary>
    public class Range
    {
        private readonly _Worksheet ws;
        private readonly int r1, c1, r2, c2;
        private readonly string looseText;

        internal Range(_Worksheet ws, int r1, int c1, int r2, int c2)
        {
            this.ws = ws; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
            Font = new Font(); Interior = new Interior(); Borders = new Borders();
        }
        private Range(string text) : this(null, 0, 0, 0, 0) { looseText = text; }

        public static implicit operator Range(string text) { return new Range(text); }

        /// <summary>Cells[row, column] relative to this range, or ["A1"] / ["A1", "B2"] by address.</summary>
        public Range this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string)
                {
                    int[] a = ParseAddress((string)RowIndex);
                    int[] b = ColumnIndex is string ? ParseAddress((string)ColumnIndex) : a;
                    return new Range(ws, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), Math.Max(a[0], b[0]), Math.Max(a[1], b[1]));
                }
                int r = r1 + Convert.ToInt32(RowIndex) - 1, c = c1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(ws, r, c, r, c);
            }
            set
            {
                this[RowIndex, ColumnIndex].Value = value == null ? null : value.Value;
            }
        }

        /// <summary>The text of the first cell; setting it fills the block (only the first cell of a merged block).</summary>
        public string Value
        {
            // Text only: no numbers, no dates, and for a block not Excel's 2-D array of values.
            get { return ws == null ? looseText : ws.GetText(r1, c1); }
            set
            {
                bool bMerged = ws.merged.Exists(m => m[0] == r1 && m[1] == c1 && m[2] == r2 && m[3] == c2);
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        ws.SetText(r, c, (r == r1 && c == c1) || !bMerged ? value : null);
            }
        }
        public object FormulaR1C1
        {
            // Formulas are kept as text and never evaluated, so Value returns the formula, not its
            // result as in Excel.
            get { return Value; }
            set { Value = value == null ? null : value.ToString(); }
        }
        public Range Cells { get { return this; } }
        public Range Rows { get { return this; } }
        public Range Columns { get { return this; } }
        public Font Font { get; private set; }
        public Interior Interior { get; private set; }
        public Borders Borders { get; private set; }
        public object NumberFormat { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object Orientation { get; set; }
        public CharactersIndexer Characters { get { return new CharactersIndexer(); } }
        public AddressIndexer Address { get { return new AddressIndexer(this); } }

        public object Merge(object Across = null)
        {
            // Only records the block: Across is ignored and the other cells keep their text until
            // Value is set, where Excel keeps only the upper-left value.
            ws.merged.Add(new[] { r1, c1, r2, c2 });
            return null;
        }
        /// <summary>
        /// Does nothing, where Excel fits the widths or heights to the content.
        /// </summary>
        public object AutoFit() { return null; }

        internal string A1(bool bAbsolute)
        {
            string s = ColumnName(c1) + r1;
            if (bAbsolute)
                s = "$" + ColumnName(c1) + "$" + r1;
            if (r2 != r1 || c2 != c1)
                s += ":" + (bAbsolute ? "$" + ColumnName(c2) + "$" + r2 : ColumnName(c2) + r2);
            return s;
        }

        private static string ColumnName(int col)
        {
            string s = "";
            for (; col > 0; col = (col - 1) / 26)
                s = (char)('A' + (col - 1) % 26) + s;
            return s;
        }

        private static int[] ParseAddress(string address)
        {
            string s = address.Replace("$", "").ToUpperInvariant();
            // Only the first cell of "A1:B2" is kept, so Range["A1:B2"] gives A1 alone, not
            // Excel's whole block.
            if (s.Contains(":"))
                s = s.Substring(0, s.IndexOf(':'));
            int i = 0, col = 0;
            for (; i < s.Length && char.IsLetter(s[i]); i++)
                col = col * 26 + (s[i] - 'A' + 1);
            if (col == 0 || i == s.Length)
                throw new ArgumentException("Not a cell address: " + address);
            return new[] { int.Parse(s.Substring(i)), col };
        }
    }

    public class AddressIndexer
    {
        private readonly Range rg;
        internal AddressIndexer(Range rg) { this.rg = rg; }
        public string this[object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null]
        {
            // ColumnAbsolute, ReferenceStyle and External are ignored: RowAbsolute alone sets both
            // dollar signs, and A1 style is given even for xlR1C1.
            get { return rg.A1(!(RowAbsolute is bool) || (bool)RowAbsolute); }
        }
    }

    public class CharactersIndexer
    {
        /// <summary>
        /// A new Characters and Font on each call, so formatting set through it is dropped, where
        /// Excel formats those characters of the cell.
        /// </summary>
        public Characters this[object Start, object Length] { get { return new Characters(); } }
    }

    public class Characters
    {
        public Characters() { Font = new Font(); }
        public Font Font { get; private set; }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
        public object Color { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        public object Color { get; set; }
        public object Weight { get; set; }
        public object LineStyle { get; set; }
    }

    /// <summary>Tab-separated text as Excel writes it: a field with a tab, line break or quote is quoted.</summary>
    internal static class TabText
    {
        internal static string Quote(string s)
        {
            if (s == null)
                return "";
            if (s.IndexOfAny(new[] { '\t', '\r', '\n', '"' }) < 0)
                return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        internal static List<List<string>> Read(string text)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder field = new StringBuilder();
            bool bQuoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (bQuoted)
                {
                    if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (ch == '"') bQuoted = false;
                    else field.Append(ch);
                }
                else if (ch == '"' && field.Length == 0) bQuoted = true;
                else if (ch == '\t') { row.Add(field.ToString()); field.Clear(); }
                else if (ch == '\r') { }
                else if (ch == '\n') { row.Add(field.ToString()); field.Clear(); rows.Add(row); row = new List<string>(); }
                else field.Append(ch);
            }
            if (field.Length > 0 || row.Count > 0)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }
            return rows;
        }
    }
}
