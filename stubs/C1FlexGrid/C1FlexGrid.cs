// Stand-in for ComponentOne's C1FlexGrid (namespace C1.Win.C1FlexGrid), the grid the steel-works
// framework's EFGrid derives from. A small working grid over DataGridView with the members the
// steel-works client calls: row 0 is the fixed caption row, column 0 the fixed row-head column,
// so grid row r is DataGridView row r-1 and grid column c is DataGridView column c.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum DrawModeEnum { Normal, OwnerDraw }
	public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, Spill }
	public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
	[Flags]
	public enum PrintGridFlags { None = 0, ActualSize = 0, FitToPageWidth = 1, FitToPage = 2, ShowPreviewDialog = 4, ShowPageSetupDialog = 8, ShowPrintDialog = 16 }

	public class RowColEventArgs : EventArgs
	{
		public RowColEventArgs(int row, int col) { Row = row; Col = col; }
		public int Row;
		public int Col;
		public bool Cancel;
	}
	public delegate void RowColEventHandler(object sender, RowColEventArgs e);

	public class KeyPressEditEventArgs : KeyPressEventArgs
	{
		public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar) { Row = row; Col = col; }
		public int Row;
		public int Col;
	}
	public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);

	/// <summary>A named cell style ("Normal", "CustomStyle1" ...): colours of the cells it is set on.</summary>
	public class CellStyle
	{
		internal CellStyle(string name) { Name = name; }
		public string Name;
		public Color BackColor = Color.Empty;
		public Color ForeColor = Color.Empty;
	}

	/// <summary>Styles read from the designer's definition text: Name{BackColor:..;ForeColor:..;} separated by tabs.</summary>
	public class CellStyleCollection
	{
		private Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

		public CellStyleCollection(string definition)
		{
			foreach (Match m in Regex.Matches(definition ?? "", @"(\w+)\{([^}]*)\}"))
			{
				CellStyle style = this[m.Groups[1].Value];
				foreach (Match p in Regex.Matches(m.Groups[2].Value, @"(\w+):([^;]*);"))
				{
					if (p.Groups[1].Value == "BackColor")
						style.BackColor = ParseColor(p.Groups[2].Value);
					else if (p.Groups[1].Value == "ForeColor")
						style.ForeColor = ParseColor(p.Groups[2].Value);
				}
			}
		}

		public CellStyle this[string name]
		{
			get
			{
				CellStyle style;
				if (!styles.TryGetValue(name, out style))
				{
					style = new CellStyle(name);
					styles[name] = style;
				}
				return style;
			}
		}

		private static Color ParseColor(string text)
		{
			try
			{
				return (Color)new ColorConverter().ConvertFromInvariantString(text.Trim());
			}
			catch (Exception)
			{
				return Color.Empty;
			}
		}
	}

	/// <summary>A row or column of the grid.</summary>
	public class RowCol
	{
		internal C1FlexGrid grid;
		private bool allowEditing = true;

		public bool AllowEditing
		{
			get { return allowEditing; }
			set { allowEditing = value; if (grid != null) grid.ApplyEditing(); }
		}
		public string ComboList = "";
		public bool AllowMerging;
		public virtual bool Visible { get; set; }
	}

	public class Column : RowCol
	{
		internal DataGridViewColumn view;
		internal Type dataType = typeof(string);

		internal Column(C1FlexGrid grid, DataGridViewColumn view)
		{
			this.grid = grid;
			this.view = view;
		}

		public int Index { get { return view.Index; } }
		public string Name { get { return view.Name; } set { view.Name = value; } }
		public string Caption { get { return view.HeaderText; } set { view.HeaderText = value; } }
		public override bool Visible { get { return view.Visible; } set { view.Visible = value; } }
		public int Width { get { return view.Width; } set { view.Width = Math.Max(value, view.MinimumWidth); } }
		public Type DataType { get { return dataType; } }
		public IDictionary DataMap;
		/// <summary>
		/// This is only stored; the stub never applies it to the header cells, whereas C1FlexGrid
		/// uses it to align text in fixed cells.
		/// </summary>
		public TextAlignEnum TextAlignFixed = TextAlignEnum.CenterCenter;
	}

	public class ColumnCollection
	{
		private C1FlexGrid grid;
		internal List<Column> list = new List<Column>();

		internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }

		public int Count
		{
			get { return list.Count; }
			set { grid.SetColCount(value); }
		}

		public Column this[int index] { get { return list[index]; } }

		/// <summary>Column by name, compared without case as C1 does; null when there is none.</summary>
		public Column this[string name]
		{
			get
			{
				int i = IndexOf(name);
				return i < 0 ? null : list[i];
			}
		}

		public int IndexOf(string name)
		{
			for (int i = 0; i < list.Count; i++)
				if (string.Equals(list[i].Name, name, StringComparison.OrdinalIgnoreCase))
					return i;
			return -1;
		}
	}

	public class RowCollection
	{
		private C1FlexGrid grid;

		internal RowCollection(C1FlexGrid grid) { this.grid = grid; }

		/// <summary>Rows including the fixed caption row.</summary>
		public int Count
		{
			get { return grid.view.Rows.Count + 1; }
			set { grid.SetRowCount(value); }
		}
	}

	/// <summary>The grid: a Control that holds a DataGridView and speaks C1's row/column numbering.</summary>
	public class C1FlexGrid : Control, ISupportInitialize
	{
		internal DataGridView view;
		private ColumnCollection cols;
		private RowCollection rows;
		private CellStyleCollection styles = new CellStyleCollection("");
		private bool allowEditing = true;
		private bool extendLastCol;
		private int cursorRow = -1;
		private int cursorCol = -1;
		private int selRow1, selCol1, selRow2, selCol2;

		public event RowColEventHandler AfterEdit;
		public event RowColEventHandler CellButtonClick;
		public event KeyPressEditEventHandler KeyPressEdit;
		public event EventHandler ChangeEdit;
		public event EventHandler SelChange;

		public C1FlexGrid()
		{
			cols = new ColumnCollection(this);
			rows = new RowCollection(this);
			view = new DataGridView();
			view.Dock = DockStyle.Fill;
			view.AllowUserToAddRows = false;
			view.AllowUserToDeleteRows = false;
			view.RowHeadersVisible = false;
			view.SelectionMode = DataGridViewSelectionMode.CellSelect;
			view.MultiSelect = false;
			Controls.Add(view);

			view.CurrentCellChanged += delegate(object s, EventArgs e)
			{
				if (view.CurrentCell != null)
				{
					cursorRow = view.CurrentCell.RowIndex + 1;
					cursorCol = view.CurrentCell.ColumnIndex;
				}
				if (SelChange != null) SelChange(this, EventArgs.Empty);
			};
			view.CellEndEdit += delegate(object s, DataGridViewCellEventArgs e)
			{
				if (AfterEdit != null) AfterEdit(this, new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex));
			};
			view.CellClick += delegate(object s, DataGridViewCellEventArgs e)
			{
				if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && cols.list[e.ColumnIndex].ComboList == "..." && CellButtonClick != null)
					CellButtonClick(this, new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex));
			};
			view.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs e)
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Value == null) return;
				IDictionary map = cols.list[e.ColumnIndex].DataMap;
				if (map != null && map.Contains(e.Value))
				{
					e.Value = map[e.Value];
					e.FormattingApplied = true;
				}
			};
			view.CurrentCellDirtyStateChanged += delegate(object s, EventArgs e)
			{
				// A tick in a check box column counts at once, as it does in C1.
				if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell)
					view.CommitEdit(DataGridViewDataErrorContexts.Commit);
			};
			view.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
			view.EditingControlShowing += delegate(object s, DataGridViewEditingControlShowingEventArgs e)
			{
				e.Control.KeyPress -= EditKeyPress;
				e.Control.KeyPress += EditKeyPress;
				e.Control.TextChanged -= EditTextChanged;
				e.Control.TextChanged += EditTextChanged;
			};
			view.Click += delegate(object s, EventArgs e) { OnClick(e); };
			view.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
			view.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
			view.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
			view.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			view.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
		}

		private void EditKeyPress(object sender, KeyPressEventArgs e)
		{
			if (KeyPressEdit == null) return;
			KeyPressEditEventArgs args = new KeyPressEditEventArgs(Row, Col, e.KeyChar);
			KeyPressEdit(this, args);
			e.Handled = args.Handled;
		}

		private void EditTextChanged(object sender, EventArgs e)
		{
			if (ChangeEdit != null) ChangeEdit(this, e);
		}

		#region layout
		/// <summary>The designer's column list: "count,fixedRows,...,Columns:0{Name:"..";Caption:"..";...}\t1{...}".</summary>
		public string ColumnInfo
		{
			// Reading gives an empty string in this stub, unlike C1FlexGrid, which returns the
			// current column layout in the same format it accepts.
			get { return ""; }
			set
			{
				string text = value ?? "";
				int at = text.IndexOf("Columns:");
				string[] head = (at < 0 ? text : text.Substring(0, at)).Split(',');
				int count;
				if (head.Length > 0 && int.TryParse(head[0], out count))
					SetColCount(count);
				if (at < 0) return;
				foreach (Match m in Regex.Matches(text.Substring(at + 8), @"(\d+)\{((?:""(?:[^""]|"""")*""|[^}])*)\}"))
				{
					int index = int.Parse(m.Groups[1].Value);
					if (index >= cols.Count) SetColCount(index + 1);
					Column col = cols[index];
					foreach (Match p in Regex.Matches(m.Groups[2].Value, @"(\w+):(""(?:[^""]|"""")*""|[^;]*);"))
					{
						string val = p.Groups[2].Value;
						if (val.StartsWith("\"")) val = val.Substring(1, val.Length - 2).Replace("\"\"", "\"");
						switch (p.Groups[1].Value)
						{
							case "Name": col.Name = val; break;
							case "Caption": col.Caption = val; break;
							case "Width": int w; if (int.TryParse(val, out w)) col.Width = w; break;
							case "AllowEditing": col.AllowEditing = val != "False"; break;
							case "Visible": col.Visible = val != "False"; break;
							case "ComboList": col.ComboList = val; break;
							case "DataType":
								Type t = Type.GetType(val);
								if (t != null) SetColType(index, t);
								break;
						}
					}
				}
				ApplyEditing();
			}
		}

		internal void SetColCount(int count)
		{
			while (cols.list.Count > count)
			{
				view.Columns.RemoveAt(cols.list.Count - 1);
				cols.list.RemoveAt(cols.list.Count - 1);
			}
			while (cols.list.Count < count)
			{
				DataGridViewColumn c = new DataGridViewTextBoxColumn();
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				c.ValueType = typeof(object);
				c.Name = "";
				c.HeaderText = "";
				view.Columns.Add(c);
				cols.list.Add(new Column(this, c));
			}
			if (view.Columns.Count > 0) view.Columns[0].Frozen = true;
			ApplyEditing();
		}

		/// <summary>Boolean columns are shown as check boxes; the column keeps its name, caption and flags.</summary>
		private void SetColType(int index, Type type)
		{
			Column col = cols[index];
			col.dataType = type;
			if (type != typeof(bool) || col.view is DataGridViewCheckBoxColumn) return;
			DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
			c.Name = col.view.Name;
			c.HeaderText = col.view.HeaderText;
			c.Width = col.view.Width;
			c.SortMode = DataGridViewColumnSortMode.NotSortable;
			view.Columns.RemoveAt(index);
			view.Columns.Insert(index, c);
			col.view = c;
			for (int r = 0; r < view.Rows.Count; r++)
				view.Rows[r].Cells[index].Value = false;
		}

		internal void SetRowCount(int count)
		{
			if (count < 1) count = 1;
			if (view.Columns.Count == 0) SetColCount(1);
			if (count - 1 < view.Rows.Count)
			{
				while (view.Rows.Count > count - 1)
					view.Rows.RemoveAt(view.Rows.Count - 1);
			}
			else if (count - 1 > view.Rows.Count)
			{
				int first = view.Rows.Count;
				view.Rows.Add(count - 1 - first);
				for (int r = first; r < view.Rows.Count; r++)
					for (int c = 0; c < cols.Count; c++)
						if (cols[c].dataType == typeof(bool))
							view.Rows[r].Cells[c].Value = false;
			}
			if (view.Rows.Count == 0)
				cursorRow = -1;
			else if (cursorRow < 1)
				cursorRow = 1;
			else if (cursorRow > view.Rows.Count)
				cursorRow = view.Rows.Count;
			if (cursorRow > 0 && cursorCol < 0) cursorCol = cols.Count > 1 ? 1 : 0;
		}

		internal void ApplyEditing()
		{
			foreach (Column c in cols.list)
				c.view.ReadOnly = !(allowEditing && c.AllowEditing);
		}

		public ColumnCollection Cols { get { return cols; } }
		public RowCollection Rows { get { return rows; } }
		public CellStyleCollection Styles { get { return styles; } set { styles = value; } }
		/// <summary>
		/// This is only stored. OwnerDraw raises no OwnerDrawCell event in this stub, unlike
		/// C1FlexGrid, which raises it for each cell it paints in that mode.
		/// </summary>
		public DrawModeEnum DrawMode { get; set; }
		/// <summary>
		/// This is only stored. The stub never merges cells, unlike C1FlexGrid, which joins
		/// adjacent cells with equal contents as this mode allows.
		/// </summary>
		public AllowMergingEnum AllowMerging { get; set; }
		public bool ShowCursor { get; set; }

		public bool AllowEditing
		{
			get { return allowEditing; }
			set { allowEditing = value; ApplyEditing(); }
		}

		public bool ExtendLastCol
		{
			get { return extendLastCol; }
			set
			{
				extendLastCol = value;
				if (view.Columns.Count > 0)
					view.Columns[view.Columns.Count - 1].AutoSizeMode = value ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
			}
		}

		public void AutoSizeCols()
		{
			view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		public void BeginInit() { }
		public void EndInit() { ExtendLastCol = extendLastCol; }
		#endregion

		#region cells
		/// <summary>Cell value; row 0 is the caption row.</summary>
		public object this[int row, int col]
		{
			get { return GetData(row, col); }
			set { SetData(row, col, value); }
		}

		public object this[int row, string colName]
		{
			get { return GetData(row, colName); }
			set { SetData(row, ColIndex(colName), value); }
		}

		public object GetData(int row, int col)
		{
			if (row == 0) return cols[col].Caption;
			return view.Rows[row - 1].Cells[col].Value;
		}

		public object GetData(int row, string colName)
		{
			return GetData(row, ColIndex(colName));
		}

		/// <summary>The text shown in the cell: the DataMap's text where the column has one.</summary>
		public string GetDataDisplay(int row, string colName)
		{
			return DisplayText(row, ColIndex(colName));
		}

		private string DisplayText(int row, int col)
		{
			object val = GetData(row, col);
			IDictionary map = cols[col].DataMap;
			if (row > 0 && val != null && map != null && map.Contains(val)) val = map[val];
			return val == null ? "" : val.ToString();
		}

		public bool SetData(int row, int col, object value)
		{
			if (row == 0)
			{
				cols[col].Caption = value == null ? "" : value.ToString();
				return true;
			}
			if (cols[col].dataType == typeof(bool))
			{
				string s = value == null ? "" : value.ToString();
				value = s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
			}
			view.Rows[row - 1].Cells[col].Value = value;
			return true;
		}

		private int ColIndex(string colName)
		{
			int i = cols.IndexOf(colName);
			if (i < 0) throw new ArgumentException("Column not found: " + colName);
			return i;
		}

		public void SetCellStyle(int row, int col, CellStyle style)
		{
			DataGridViewCellStyle target = row == 0 ? cols[col].view.HeaderCell.Style : view.Rows[row - 1].Cells[col].Style;
			target.BackColor = style.BackColor;
			target.ForeColor = style.ForeColor;
			if (row == 0) view.EnableHeadersVisualStyles = false;
		}

		/// <summary>Cell rectangle in the grid's client coordinates (row 0: the caption cell).</summary>
		public Rectangle GetCellRect(int row, int col)
		{
			if (row <= 0 || row > view.Rows.Count)
			{
				Rectangle head = view.GetColumnDisplayRectangle(col, false);
				return new Rectangle(head.X, 0, head.Width, view.ColumnHeadersHeight);
			}
			return view.GetCellDisplayRectangle(col, row - 1, false);
		}

		public void RemoveItem(int row)
		{
			view.Rows.RemoveAt(row - 1);
			SetRowCount(rows.Count);
		}
		#endregion

		#region cursor and selection
		public int Row
		{
			get { return cursorRow; }
			set { Select(value, cursorCol < 0 ? 0 : cursorCol); }
		}

		public int Col
		{
			get { return cursorCol; }
			set { Select(cursorRow, value); }
		}

		/// <summary>
		/// This gives the cursor row in this stub and has no setter. In C1FlexGrid, RowSel is the
		/// far end of the selected range and may differ from Row.
		/// </summary>
		public int RowSel { get { return cursorRow; } }

		public void Select(int row, int col)
		{
			cursorRow = row;
			cursorCol = col;
			selRow1 = selRow2 = row;
			selCol1 = selCol2 = col;
			if (row > 0 && row <= view.Rows.Count && col >= 0 && col < view.Columns.Count && view.Columns[col].Visible)
			{
				try { view.CurrentCell = view.Rows[row - 1].Cells[col]; }
				catch (InvalidOperationException) { }
			}
		}

		/// <summary>
		/// The stub ignores show and uses the far end only for Clip. C1FlexGrid highlights the
		/// whole range and scrolls it into view when show is true.
		/// </summary>
		public void Select(int row, int col, int rowSel, int colSel, bool show)
		{
			Select(row, col);
			selRow2 = rowSel;
			selCol2 = colSel;
		}

		/// <summary>The selected range as text: cells separated by tabs, rows by line breaks.</summary>
		public string Clip
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				for (int r = Math.Min(selRow1, selRow2); r <= Math.Max(selRow1, selRow2) && r < rows.Count; r++)
				{
					for (int c = Math.Min(selCol1, selCol2); c <= Math.Max(selCol1, selCol2) && c < cols.Count; c++)
					{
						if (c > Math.Min(selCol1, selCol2)) sb.Append('\t');
						object v = GetData(r, c);
						sb.Append(v == null ? "" : v.ToString());
					}
					sb.Append("\r\n");
				}
				return sb.ToString();
			}
		}
		#endregion

		#region printing
		/// <summary>Prints the visible columns on the default printer, page header and footer as given.</summary>
		public bool PrintGrid(string docName, PrintGridFlags flags, string header, string footer)
		{
			// The flags are ignored here: pages go straight to the default printer with no
			// preview, page-setup or print dialog and no fitting to the page. C1FlexGrid honours
			// each PrintGridFlags value.
			PrintDocument doc = new PrintDocument();
			doc.DocumentName = docName;
			int next = 0;
			doc.PrintPage += delegate(object s, PrintPageEventArgs e)
			{
				using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
				{
					float y = e.MarginBounds.Top;
					float line = font.GetHeight(e.Graphics) + 2;
					e.Graphics.DrawString(header ?? "", font, Brushes.Black, e.MarginBounds.Left, y);
					y += line * 2;
					if (next == 0)
					{
						e.Graphics.DrawString(RowText(0), font, Brushes.Black, e.MarginBounds.Left, y);
						y += line;
						next = 1;
					}
					while (next < rows.Count && y + line < e.MarginBounds.Bottom - line * 2)
					{
						e.Graphics.DrawString(RowText(next), font, Brushes.Black, e.MarginBounds.Left, y);
						y += line;
						next++;
					}
					e.Graphics.DrawString(footer ?? "", font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - line);
					e.HasMorePages = next < rows.Count;
				}
			};
			doc.Print();
			return true;
		}

		private string RowText(int row)
		{
			StringBuilder sb = new StringBuilder();
			for (int c = 1; c < cols.Count; c++)
			{
				if (!cols[c].Visible || cols[c].dataType == typeof(bool)) continue;
				object v = DisplayText(row, c);
				sb.Append(v).Append("   ");
			}
			return sb.ToString();
		}
		#endregion
	}
}
