/*
 * Prints the visible part of a DataGridView as a table on the default printer, over as many pages
 * as the rows need. Print_Click builds a PrintDocument and wires two handlers to it. BeginPrint
 * captures the grid and heading and resets the counters. PrintPage is then called once per page
 * until it clears HasMorePages. The two handlers share iRow, iPage and the column list, so
 * BeginPrint must run before the first page, and one instance should not print two grids at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SM.Class
{
    /// <summary>
    /// Prints what a grid shows (its visible columns and rows, under a heading) on the default
    /// printer through a PrintDocument, as many pages as the rows need.
    /// </summary>
    public class cPrintGrid
    {
        private DataGridView dgvPrint;
        private string sPrintHeading = "";
        private List<DataGridViewColumn> lstColumns = new List<DataGridViewColumn>();
        /// <summary>
        /// Index of the next grid row to print; it survives between PrintPage calls, so each page
        /// carries on where the last one stopped.
        /// </summary>
        private int iRow = 0;
        private int iPage = 0;

        private Font fntHeading = new Font("Arial", 12F, FontStyle.Bold);
        private Font fntHeader = new Font("Arial", 8F, FontStyle.Bold);
        private Font fntCell = new Font("Arial", 8F);

        //rows printed by the last run, for the caller or a check
        public int RowsPrinted { get; private set; }
        public int PagesPrinted { get; private set; }

        public void Print_Click(object sender, EventArgs e, string sDocName, DataGridView dgv, string sHeading)
        {
            try
            {
                // A fresh document per click, so each run starts with only its own event handlers
                // attached.
                PrintDocument pdGrid = new PrintDocument();
                if (!pdGrid.PrinterSettings.IsValid)
                {
                    getSettings.Message_Warning("No printer found. Please install a printer to print.", "School Magica");
                    return;
                }
                pdGrid.DocumentName = sDocName;
                // StandardPrintController sends the pages straight to the printer, without the
                // progress dialog the default WinForms controller shows.
                pdGrid.PrintController = new StandardPrintController();
                // BeginPrint fires once before the first page, so the grid and heading are bound
                // and the counters reset even when this object has printed before.
                pdGrid.BeginPrint += delegate { BeginPrint(dgv, sHeading); };
                pdGrid.PrintPage += new PrintPageEventHandler(PrintPage);
                // Print blocks until every page has been raised; exceptions thrown in the page
                // handlers surface here and reach the catch below.
                pdGrid.Print();
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                getSettings.Message_Error("Error In Printing : " + ex.Message, "School Magica");
            }
        }

        /// <summary>
        /// Starts a run: the visible columns in display order, from the first row.
        /// </summary>
        public void BeginPrint(DataGridView dgv, string sHeading)
        {
            dgvPrint = dgv;
            sPrintHeading = sHeading;
            lstColumns.Clear();
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible)
                    lstColumns.Add(col);
            // Sorting by DisplayIndex prints the columns in the order the user sees them, even
            // after they were dragged, not in collection order.
            lstColumns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            iRow = 0;
            iPage = 0;
            RowsPrinted = 0;
            PagesPrinted = 0;
        }

        /// <summary>
        /// One page: the heading on the first, the column headers on each, then the rows that fit.
        /// Column widths share the page width as the grid's widths do.
        /// </summary>
        public void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rcMargin = e.MarginBounds;
            float fY = rcMargin.Top;
            iPage++;
            PagesPrinted = iPage;

            if (iPage == 1 && !string.IsNullOrEmpty(sPrintHeading))
            {
                SizeF szHeading = g.MeasureString(sPrintHeading, fntHeading, rcMargin.Width);
                g.DrawString(sPrintHeading, fntHeading, Brushes.Black, new RectangleF(rcMargin.Left, fY, rcMargin.Width, szHeading.Height), new StringFormat { Alignment = StringAlignment.Center });
                fY += szHeading.Height + 10;
            }

            int iTotalWidth = 0;
            foreach (DataGridViewColumn col in lstColumns)
                iTotalWidth += col.Width;
            // With no visible columns, or only zero-wide ones, the width shares below would divide
            // by zero, so the page ends with at most the heading.
            if (iTotalWidth == 0)
            {
                e.HasMorePages = false;
                return;
            }
            float[] fWidths = new float[lstColumns.Count];
            for (int c = 0; c < lstColumns.Count; c++)
                fWidths[c] = (float)lstColumns[c].Width * rcMargin.Width / iTotalWidth;

            float fHeaderHeight = fntHeader.GetHeight(g) + 6;
            float fRowHeight = fntCell.GetHeight(g) + 6;
            StringFormat sfCell = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center };

            float fX = rcMargin.Left;
            for (int c = 0; c < lstColumns.Count; c++)
            {
                RectangleF rc = new RectangleF(fX, fY, fWidths[c], fHeaderHeight);
                g.FillRectangle(Brushes.LightGray, rc);
                g.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                g.DrawString(lstColumns[c].HeaderText, fntHeader, Brushes.Black, new RectangleF(rc.X + 2, rc.Y, rc.Width - 4, rc.Height), sfCell);
                fX += fWidths[c];
            }
            fY += fHeaderHeight;

            // Runs until every row is printed or the page is full; rows that are printed never
            // repeat on a later page.
            while (iRow < dgvPrint.Rows.Count)
            {
                DataGridViewRow row = dgvPrint.Rows[iRow];
                // The new-row placeholder and hidden rows are passed over without drawing or
                // counting them.
                if (row.IsNewRow || !row.Visible)
                {
                    iRow++;
                    continue;
                }
                // A row that would cross the bottom margin is left for the next page; iRow still
                // points at it, so it opens that page under a fresh row of column headers.
                if (fY + fRowHeight > rcMargin.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                fX = rcMargin.Left;
                for (int c = 0; c < lstColumns.Count; c++)
                {
                    RectangleF rc = new RectangleF(fX, fY, fWidths[c], fRowHeight);
                    g.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                    // Cells are looked up by the column's own Index, because lstColumns is in
                    // display order; FormattedValue prints the text as the grid shows it.
                    g.DrawString(Convert.ToString(row.Cells[lstColumns[c].Index].FormattedValue), fntCell, Brushes.Black, new RectangleF(rc.X + 2, rc.Y, rc.Width - 4, rc.Height), sfCell);
                    fX += fWidths[c];
                }
                fY += fRowHeight;
                iRow++;
                RowsPrinted++;
            }
            // All rows are done, so this is the last page.
            e.HasMorePages = false;
        }
    }
}
