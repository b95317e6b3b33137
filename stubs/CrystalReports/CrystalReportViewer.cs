// Stand-in for the Crystal Reports viewer (CrystalDecisions.Windows.Forms; the runtime and its
// renderer are not to be had here). It shows a report's parameter values and each of its data
// tables in a grid, one tab each, with Print, Export and Refresh on a tool strip. See README.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private ToolStrip toolStrip;
        private ToolStripButton btnPrint;
        private ToolStripButton btnExport;
        private ToolStripButton btnRefresh;
        private TabControl tabViews;
        private object reportSource;
        private ReportDocument report;
        private int activeViewIndex = -1;

        public CrystalReportViewer()
        {
            toolStrip = new ToolStrip();
            btnPrint = new ToolStripButton("Print");
            btnExport = new ToolStripButton("Export");
            btnRefresh = new ToolStripButton("Refresh");
            tabViews = new TabControl();
            toolStrip.SuspendLayout();
            SuspendLayout();
            btnPrint.Name = "btnPrint";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnExport.Name = "btnExport";
            btnExport.Click += new EventHandler(btnExport_Click);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            toolStrip.Items.AddRange(new ToolStripItem[] { btnPrint, btnExport, btnRefresh });
            toolStrip.Name = "toolStrip";
            tabViews.Dock = DockStyle.Fill;
            tabViews.Name = "tabViews";
            Controls.Add(tabViews);
            Controls.Add(toolStrip);
            Size = new Size(600, 400);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The report shown: a ReportDocument, or an ICachedReport whose CreateReport gives it.
        /// </summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ICachedReport cached = value as ICachedReport;
                // A string file path, which the Crystal Reports viewer loads as a report, matches
                // neither cast here, so report stays null and no tabs are shown.
                report = (cached != null) ? cached.CreateReport() : value as ReportDocument;
                RefreshReport();
            }
        }

        /// <summary>
        /// The tab shown (0 = the parameters); -1 leaves the first.
        /// </summary>
        public int ActiveViewIndex
        {
            get { return activeViewIndex; }
            set
            {
                activeViewIndex = value;
                if (value >= 0 && value < tabViews.TabCount)
                    tabViews.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Shows the report's current parameter values and data again.
        /// </summary>
        public void RefreshReport()
        {
            while (tabViews.TabPages.Count > 0)
            {
                TabPage page = tabViews.TabPages[0];
                tabViews.TabPages.RemoveAt(0);
                page.Dispose();
            }
            if (report == null)
                return;

            DataGridView grid = AddView("Parameters", "ParameterFields");
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Value", "Value");
            int index = 0;
            foreach (ParameterFieldDefinition field in report.DataDefinition.ParameterFields)
            {
                index++;
                grid.Rows.Add(ReportDocument.ParameterName(field, index), ReportDocument.FormatValue(field.CurrentValue));
            }
            AddTables(report, "");
            foreach (ReportDocument subreport in report.Subreports)
                AddTables(subreport, subreport.Name + ".");
            if (activeViewIndex >= 0 && activeViewIndex < tabViews.TabCount)
                tabViews.SelectedIndex = activeViewIndex;
        }

        public void PrintReport()
        {
            // Prints at once with no dialog, where the Crystal Reports viewer's PrintReport first
            // shows a print dialog.
            if (report != null)
                report.PrintToPrinter(1, false, 0, 0);
        }

        /// <summary>
        /// Asks where to write the report, as text or as comma-separated values.
        /// </summary>
        public void ExportReport()
        {
            if (report == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Offers only text and comma-separated values, where the Crystal Reports viewer's
                // export dialog also offers formats such as PDF, Word and Excel.
                dialog.Filter = "Text (*.txt)|*.txt|Comma separated values (*.csv)|*.csv";
                dialog.FileName = report.Title;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    report.ExportToDisk(dialog.FilterIndex == 2 ? ExportFormatType.CharacterSeparatedValues : ExportFormatType.Text, dialog.FileName);
            }
        }

        private void AddTables(ReportDocument document, string prefix)
        {
            foreach (Table table in document.Database.Tables)
            {
                DataGridView grid = AddView(prefix + table.Name, prefix + table.Name);
                if (table.Data == null)
                    continue;
                foreach (DataColumn column in table.Data.Columns)
                    grid.Columns.Add(column.ColumnName, column.ColumnName);
                foreach (DataRow row in table.Data.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    object[] cells = new object[table.Data.Columns.Count];
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = ReportDocument.FormatValue(row[i]);
                    grid.Rows.Add(cells);
                }
            }
        }

        private DataGridView AddView(string caption, string gridName)
        {
            TabPage page = new TabPage(caption);
            DataGridView grid = new DataGridView();
            grid.Name = gridName;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            page.Controls.Add(grid);
            tabViews.TabPages.Add(page);
            return grid;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print");
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ExportReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Export");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }
    }
}
