// Stand-in for the steel-works vendor framework's grid EF.EFGrid: a C1FlexGrid whose column 0 is the
// row head and column 1 the "check_option" tick box; EF counts rows and columns on it.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace EF
{
	public class EFGrid : C1FlexGrid
	{
		public const string TotalCaption = "合计";

		public EFGrid(IContainer container)
		{
			if (container != null) container.Add(this);
			MouseUp += delegate(object s, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Right && EFAllowMenu) Menu().Show(this, e.Location);
			};
		}

		/// <summary>Columns, row head included.</summary>
		public int EFCols { get { return Cols.Count; } set { Cols.Count = value; } }
		/// <summary>Rows, caption row included.</summary>
		public int EFRows { get { return Rows.Count; } set { Rows.Count = value; } }
		/// <summary>Columns after the row head.</summary>
		public int EFUserCols { get { return Cols.Count - 1; } set { Cols.Count = value + 1; } }
		/// <summary>Rows after the caption row; 0 empties the grid.</summary>
		public int EFUserRows { get { return Rows.Count - 1; } set { Rows.Count = value + 1; } }

		/// <summary>Number of ticked rows; setting 0 clears every tick.</summary>
		public int EFChoiceCount
		{
			get
			{
				int col = Cols.IndexOf("check_option");
				if (col < 0) return 0;
				int n = 0;
				for (int r = 1; r < Rows.Count; r++)
					if (IsTicked(r)) n++;
				return n;
			}
			set
			{
				if (value != 0 || Cols.IndexOf("check_option") < 0) return;
				for (int r = 1; r < Rows.Count; r++)
					this[r, "check_option"] = false;
			}
		}

		public bool EFAllowMenu { get; set; }
		public bool EFAllowMenuChoice { get; set; }
		public bool EFAllowMenuChoiceAll { get; set; }
		public bool EFAllowMenuNew { get; set; }
		public bool EFAllowMenuSaveAs { get; set; }

		public bool IsTicked(int row)
		{
			object v = GetData(row, "check_option");
			return v is bool ? (bool)v : v != null && v.ToString() == "True";
		}

		/// <summary>Adds (or renews) a last row "合计" holding the totals of the named columns over the rows above it.</summary>
		public void Sum(params string[] colNames)
		{
			if (EFUserRows > 0 && TotalCaption.Equals(GetData(EFUserRows, 0)))
				EFUserRows = EFUserRows - 1;
			int last = EFUserRows;
			EFUserRows = last + 1;
			this[EFRows - 1, 0] = TotalCaption;
			foreach (string name in colNames)
			{
				if (Cols.IndexOf(name) < 0) continue;
				double total = 0;
				for (int r = 1; r <= last; r++)
				{
					object v = GetData(r, name);
					double d;
					if (v != null && double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
						total += d;
				}
				this[EFRows - 1, name] = total.ToString(CultureInfo.InvariantCulture);
			}
		}

		private ContextMenuStrip Menu()
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			if (EFAllowMenuChoice)
				menu.Items.Add("选择", null, delegate { if (Row > 0) this[Row, "check_option"] = !IsTicked(Row); });
			if (EFAllowMenuChoiceAll)
				menu.Items.Add("全选", null, delegate { for (int r = 1; r < Rows.Count; r++) this[r, "check_option"] = true; });
			if (EFAllowMenuNew)
				menu.Items.Add("新增", null, delegate { EFRows = EFRows + 1; this[EFRows - 1, "check_option"] = true; });
			if (EFAllowMenuSaveAs)
				menu.Items.Add("另存为", null, delegate
				{
					SaveFileDialog dlg = new SaveFileDialog();
					if (dlg.ShowDialog() != DialogResult.OK) return;
					Select(0, 2, EFRows - 1, EFCols - 1, false);
					File.WriteAllText(dlg.FileName, Clip);
				});
			return menu;
		}
	}
}
