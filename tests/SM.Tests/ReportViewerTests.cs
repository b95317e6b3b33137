/*
 * Builds report documents from a small in-memory DataSet and hands them, with parallel parameter
 * name and value arrays, to frmStdRecipt. It then checks what the shown form exposes through its
 * named DataGridViews and what a CSV export of the same report writes. Each test fills paramNames,
 * paramValues and crystalReport before Show, because the form reads them when it is shown, and
 * closes the form afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SM.Reports.RptReports;
using SM.Reports.ReportsForm;
using Xunit;

namespace SM.Tests
{
    /// <summary>
    /// Reports handed to frmStdRecipt, shown by the Crystal Reports stand-in (stubs/CrystalReports).
    /// </summary>
    public class ReportViewerTests
    {
        /// <summary>
        /// Two rows, one with a comma inside the text so the CSV export has to quote it; the table
        /// name CommonDt is also the name the form's data grid is looked up by.
        /// </summary>
        private static DataSet VacancyData()
        {
            DataSet repds = new DataSet();
            DataTable dt = repds.Tables.Add("CommonDt");
            dt.Columns.Add("StringCol1");
            dt.Columns.Add("Int32Col1", typeof(int));
            dt.Rows.Add("Boys Hostel", 12);
            dt.Rows.Add("Girls, Hostel", 8);
            return repds;
        }

        /// <summary>
        /// Find searches the whole control tree, and Assert.Single fails the test unless exactly
        /// one control carries that name, so a missing or duplicated grid is reported before the
        /// cast.
        /// </summary>
        private static DataGridView Grid(Control parent, string name)
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.Single(found);
            return (DataGridView)found[0];
        }

        /// <summary>
        /// The cast expects every cell to hold text, including the integer column, which the grid
        /// carries as "8".
        /// </summary>
        private static string Cell(DataGridView grid, int row, int col)
        {
            return (string)grid.Rows[row].Cells[col].Value;
        }

        [Fact]
        public void StdRecipt_ShowsRowsAndParameterValues_AndExportWritesThem()
        {
            ReportDocument rpt = new rptHostelVacancies();
            rpt.SetDataSource(VacancyData());
            frmStdRecipt frm = new frmStdRecipt();
            frm.paramNames = new object[2];
            frm.paramValues = new object[2];
            frm.paramNames[0] = "reportHeader";
            frm.paramNames[1] = "groupName";
            frm.paramValues[0] = "Hostel Vacancies";
            frm.paramValues[1] = "Room";
            frm.crystalReport = rpt;
            frm.Show();
            try
            {
                DataGridView parameters = Grid(frm, "ParameterFields");
                // Three rows: the two given parameters plus a current_session row that the test
                // expects in third place.
                Assert.Equal(3, parameters.Rows.Count);
                Assert.Equal("reportHeader", Cell(parameters, 0, 0));
                Assert.Equal("Hostel Vacancies", Cell(parameters, 0, 1));
                Assert.Equal("Room", Cell(parameters, 1, 1));
                Assert.Equal("current_session", Cell(parameters, 2, 0));
                DataGridView rows = Grid(frm, "CommonDt");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("Girls, Hostel", Cell(rows, 1, 0));
                Assert.Equal("8", Cell(rows, 1, 1));

                // The file is read and deleted before any assertion, so a failing assertion leaves
                // no temporary file behind.
                string path = Path.GetTempFileName();
                rpt.ExportToDisk(ExportFormatType.CharacterSeparatedValues, path);
                string text = File.ReadAllText(path);
                File.Delete(path);
                Assert.Contains("reportHeader,Hostel Vacancies", text);
                Assert.Contains("StringCol1,Int32Col1", text);
                // The value containing a comma is written in double quotes, while the integer 8 is
                // written bare.
                Assert.Contains("\"Girls, Hostel\",8", text);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void StdRecipt_SkipsEmptyParameterSlots_AndClosingDropsTheData()
        {
            ReportDocument rpt = new rptStaffWiseAttTiming();
            rpt.SetDataSource(VacancyData());
            frmStdRecipt frm = new frmStdRecipt();
            frm.paramNames = new object[3];
            // The value array is shorter than the name array and name slot 1 stays null, so the
            // form has to pass over empty slots and names without a value rather than fail.
            frm.paramValues = new object[1];
            frm.paramNames[0] = "FromDate";
            frm.paramNames[2] = "Totalhours";
            frm.paramValues[0] = new DateTime(2024, 4, 1);
            frm.crystalReport = rpt;
            frm.Show();
            DataGridView parameters = Grid(frm, "ParameterFields");
            // A DateTime parameter is shown as its ToString text in the current culture.
            Assert.Equal(new DateTime(2024, 4, 1).ToString(), Cell(parameters, 0, 1));
            frm.Close();
            // Once the form is closed the report holds no tables, so closing the form drops the
            // data source.
            Assert.Equal(0, rpt.Database.Tables.Count);
        }
    }
}
