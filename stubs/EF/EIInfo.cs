// Stand-in for the steel-works vendor framework's message blocks (namespace EI): EIInfo holds
// blocks of named columns and rows that go to and come back from the application server.
// Numbering as the client uses it: rows, columns and block numbers in SetColName / SetColVal /
// GetColVal / SetBlkName are 1-based; blk_info[], blk_name[], colname[], BlockNow / blk_now,
// EIBlock[row, col] and EIInfo[row, name] are 0-based.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EF;

namespace EI
{
	public class EIBlock
	{
		internal string name = "";
		internal List<string> names = new List<string>();
		internal List<List<object>> rows = new List<List<object>>();

		/// <summary>Number of rows.</summary>
		public int Row { get { return rows.Count; } }
		public int row { get { return rows.Count; } }
		/// <summary>Number of columns.</summary>
		public int Col { get { return names.Count; } }

		/// <summary>Column names, at least five slots (empty past the last column) for the drop-down list.</summary>
		public string[] colname
		{
			get
			{
				string[] list = new string[Math.Max(5, names.Count)];
				for (int i = 0; i < list.Length; i++)
					list[i] = i < names.Count ? names[i] : "";
				return list;
			}
		}

		/// <summary>Value at 0-based row and column.</summary>
		public object this[int r, int c]
		{
			get { return r < rows.Count && c < rows[r].Count && rows[r][c] != null ? rows[r][c] : DBNull.Value; }
		}

		internal int IndexOf(string colName)
		{
			for (int i = 0; i < names.Count; i++)
				if (string.Equals(names[i], colName, StringComparison.OrdinalIgnoreCase))
					return i;
			return -1;
		}

		/// <summary>Column index (0-based) of a name, adding the column when it is new.</summary>
		internal int Column(string colName)
		{
			int i = IndexOf(colName);
			if (i >= 0) return i;
			names.Add(colName);
			return names.Count - 1;
		}

		internal void SetName(int col, string colName)
		{
			while (names.Count < col) names.Add("");
			names[col - 1] = colName;
		}

		internal void Set(int r, int c, object value)
		{
			while (rows.Count < r) rows.Add(new List<object>());
			List<object> cells = rows[r - 1];
			while (cells.Count <= c) cells.Add(null);
			cells[c] = value;
			while (names.Count <= c) names.Add("");
		}

		internal string Get(int r, int c)
		{
			object v = r >= 1 && c >= 0 ? this[r - 1, c] : null;
			return Text(v);
		}

		internal static string Text(object v)
		{
			if (v == null || v is DBNull) return "";
			if (v is double) return ((double)v).ToString(CultureInfo.InvariantCulture);
			if (v is float) return ((float)v).ToString(CultureInfo.InvariantCulture);
			if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture);
			return v.ToString();
		}
	}

	public class EIInfo
	{
		public const int EIINFO_OK = 0;

		/// <summary>Status of a reply: flag 0 is success, below 0 an error.</summary>
		public class eiinfo_sys
		{
			public int flag;
			public string msg = "";
			public int sqlcode;
			public string sqlmes = "";
		}

		private List<EIBlock> blocks = new List<EIBlock>();
		private int blockNow;
		public eiinfo_sys sys_info = new eiinfo_sys();

		public EIInfo()
		{
			blocks.Add(new EIBlock());
		}

		public EIBlock[] blk_info { get { return blocks.ToArray(); } }
		public int blk_count { get { return blocks.Count; } }

		public string[] blk_name
		{
			get { return blocks.ConvertAll(delegate(EIBlock b) { return b.name; }).ToArray(); }
		}

		/// <summary>The block (0-based) the two-argument calls and GetBlockVal / SetBlockVal use.</summary>
		public int BlockNow
		{
			get { return blockNow; }
			set { blockNow = value; while (blocks.Count <= blockNow) blocks.Add(new EIBlock()); }
		}
		public int blk_now { get { return BlockNow; } set { BlockNow = value; } }

		private EIBlock Current { get { return blocks[blockNow]; } }

		private EIBlock Block(int blk)
		{
			while (blocks.Count < blk) blocks.Add(new EIBlock());
			return blocks[blk - 1];
		}

		private EIBlock Block(string blkName)
		{
			foreach (EIBlock b in blocks)
				if (string.Equals(b.name, blkName, StringComparison.OrdinalIgnoreCase))
					return b;
			return null;
		}

		/// <summary>Adds a block, makes it the current one and returns its (1-based) number.</summary>
		public int AddNewBlock()
		{
			blocks.Add(new EIBlock());
			blockNow = blocks.Count - 1;
			return blocks.Count;
		}

		public void SetBlkName(int blk, string name) { Block(blk).name = name ?? ""; }

		public eiinfo_sys GetSys() { return sys_info; }

		#region columns and values
		public void SetColName(int col, string name) { Current.SetName(col, name); }
		public void SetColName(int blk, int col, string name) { Block(blk).SetName(col, name); }

		public void SetColVal(int row, string name, object value) { Current.Set(row, Current.Column(name), value); }
		public void SetColVal(int row, int col, object value) { Current.Set(row, col - 1, value); }
		public void SetColVal(int blk, int row, string name, object value) { EIBlock b = Block(blk); b.Set(row, b.Column(name), value); }
		public void SetColVal(int blk, int row, int col, object value) { Block(blk).Set(row, col - 1, value); }

		public string GetColVal(int row, string name) { return Current.Get(row, Current.IndexOf(name)); }
		public string GetColVal(int row, int col) { return Current.Get(row, col - 1); }
		public string GetColVal(int blk, int row, string name) { EIBlock b = Block(blk); return b.Get(row, b.IndexOf(name)); }
		public string GetColVal(string blkName, int row, string name)
		{
			EIBlock b = Block(blkName);
			return b == null ? "" : b.Get(row, b.IndexOf(name));
		}

		/// <summary>Value at 0-based row of the current block, by column name.</summary>
		public object this[int row, string name]
		{
			get { int c = Current.IndexOf(name); return c < 0 ? null : Current[row, c]; }
		}
		#endregion

		#region grids
		/// <summary>Puts the current block's rows in the grid in place of its rows, in the grid's columns of the same names.</summary>
		public void GetBlockVal(EFGrid grid) { GetBlockVal(grid, false); }

		/// <summary>As GetBlockVal(grid); with addCols, a block column the grid lacks is added to it.</summary>
		public void GetBlockVal(EFGrid grid, bool addCols)
		{
			EIBlock b = Current;
			int[] target = new int[b.Col];
			for (int c = 0; c < b.Col; c++)
			{
				target[c] = grid.Cols.IndexOf(b.names[c]);
				if (target[c] < 0 && addCols && b.names[c].Length > 0)
				{
					grid.EFCols = grid.EFCols + 1;
					target[c] = grid.EFCols - 1;
					grid.Cols[target[c]].Name = b.names[c];
					grid.Cols[target[c]].Caption = b.names[c];
				}
			}
			int first = 1;
			grid.EFRows = 1;
			grid.EFRows = first + b.Row;
			for (int r = 0; r < b.Row; r++)
				for (int c = 0; c < b.Col; c++)
					if (target[c] >= 0)
						grid[first + r, target[c]] = EIBlock.Text(b[r, c]);
		}

		/// <summary>Copies the ticked rows (check_option) of the grid into the current block, one column per named grid column.</summary>
		public void SetBlockVal(EFGrid grid)
		{
			EIBlock b = Current;
			int row = b.Row;
			for (int r = 1; r < grid.EFRows; r++)
			{
				if (!grid.IsTicked(r)) continue;
				row++;
				for (int c = 1; c < grid.EFCols; c++)
				{
					string name = grid.Cols[c].Name;
					if (string.IsNullOrEmpty(name)) continue;
					object v = grid[r, c];
					b.Set(row, b.Column(name), v is bool ? ((bool)v ? "1" : "0") : EIBlock.Text(v));
				}
			}
		}

		/// <summary>
		/// Shows the current block's rows (the named columns) in a list at rect and returns the
		/// chosen 1-based row, or -1 when the list is closed without a choice.
		/// </summary>
		public int GetDropDownChoice(Rectangle rect, int visibleRows, params object[] colNames)
		{
			EIBlock b = Current;
			using (Form list = new Form())
			{
				list.Name = "EFDropDown";
				list.Text = "";
				list.FormBorderStyle = FormBorderStyle.SizableToolWindow;
				list.StartPosition = FormStartPosition.Manual;
				list.ShowInTaskbar = false;
				list.KeyPreview = true;
				DataGridView view = new DataGridView();
				view.Dock = DockStyle.Fill;
				view.ReadOnly = true;
				view.AllowUserToAddRows = false;
				view.RowHeadersVisible = false;
				view.MultiSelect = false;
				view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				List<int> shown = new List<int>();
				foreach (object n in colNames)
				{
					int c = n == null ? -1 : b.IndexOf(n.ToString());
					if (c < 0 || n.ToString().Length == 0) continue;
					shown.Add(c);
					view.Columns.Add("c" + c, b.names[c]);
				}
				for (int r = 0; r < b.Row; r++)
				{
					object[] cells = new object[shown.Count];
					for (int i = 0; i < shown.Count; i++) cells[i] = EIBlock.Text(b[r, shown[i]]);
					if (shown.Count > 0) view.Rows.Add(cells);
				}
				Button ok = new Button();
				ok.DialogResult = DialogResult.OK;
				ok.Visible = false;
				list.Controls.Add(view);
				list.Controls.Add(ok);
				list.AcceptButton = ok;
				view.CellDoubleClick += delegate { list.DialogResult = DialogResult.OK; };
				view.KeyDown += delegate(object s, KeyEventArgs e)
				{
					if (e.KeyCode == Keys.Enter) { e.Handled = true; list.DialogResult = DialogResult.OK; }
				};
				list.KeyDown += delegate(object s, KeyEventArgs e)
				{
					if (e.KeyCode == Keys.Escape) list.DialogResult = DialogResult.Cancel;
				};
				int height = view.ColumnHeadersHeight + view.RowTemplate.Height * Math.Max(1, Math.Min(visibleRows, b.Row)) + 8;
				list.Bounds = new Rectangle(rect.Left, rect.Bottom, Math.Max(rect.Width, 120 * Math.Max(1, shown.Count)), height + 24);
				if (list.ShowDialog() != DialogResult.OK || view.CurrentRow == null)
					return -1;
				return view.CurrentRow.Index + 1;
			}
		}
		#endregion
	}
}
