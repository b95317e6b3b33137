/*
 * Holds the library screen handlers for four areas: a select-all check box laid over the book
 * grid's Select header, the filters of the return search, opening one loan for return, and bulk
 * import of books from a spreadsheet workbook. The header box is a plain CheckBox added as a child
 * of dgvBook and moved each time the header cell is painted. IsHeaderCheckBoxClicked stops the
 * per-row recount while the header box sets every row. The import reads the first sheet through
 * the ACE OLE DB provider into a DataTable and checks that every name in columns is present. For
 * each row it then finds or makes the category and sub category and inserts the book through
 * ImportScalar, which runs a parameterised statement on the shared DataManager connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmLibrary
    {
        #region Book Grid Header CheckBox
        private void AddHeaderCheckBox()
        {
            // The box lives inside the grid's own control collection, so it scrolls and hides with
            // the grid; its position is set in dgvBook_CellPainting.
            HeaderCheckBox = new CheckBox();
            // The 15 by 15 size is what the centring arithmetic in dgvBook_CellPainting subtracts.
            HeaderCheckBox.Size = new Size(15, 15);
            dgvBook.Controls.Add(HeaderCheckBox);
        }

        private void HeaderCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            // The Space key takes the same path as a mouse click, so select-all also works from
            // the keyboard.
            if (e.KeyCode == Keys.Space)
                HeaderCheckBoxClick((CheckBox)sender);
        }

        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            HeaderCheckBoxClick((CheckBox)sender);
        }

        /// <summary>
        /// Ticks or clears the Select box of every book as the header box says.
        /// </summary>
        private void HeaderCheckBoxClick(CheckBox HCheckBox)
        {
            // Each assignment in the loop raises CellValueChanged; the flag makes that handler
            // return at once instead of recounting every row once per row.
            IsHeaderCheckBoxClicked = true;
            // Any cell being edited is committed first, so its editor does not put back its own
            // value after the loop has set the rows.
            dgvBook.EndEdit();
            foreach (DataGridViewRow Row in dgvBook.Rows)
                Row.Cells["Select"].Value = HCheckBox.Checked;
            // Reloads the current cell's editor from the new value, so the focused row shows the
            // same tick as the rest.
            dgvBook.RefreshEdit();
            IsHeaderCheckBoxClicked = false;
        }

        private void dgvBook_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The header row has index -1; only the Select column's header cell places the box.
            if (e.RowIndex == -1 && e.ColumnIndex == dgvBook.Columns["Select"].Index)
            {
                Rectangle oRectangle = dgvBook.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // Centres the box in the header cell with a 1-pixel nudge. For example, a cell 40
                // wide at X 0 gives 0 + (40 - 15) / 2 + 1 = 13 with integer division, and the same
                // is done for Y.
                HeaderCheckBox.Location = new Point(oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2 + 1,
                                                    oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1);
            }
        }

        private void dgvBook_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell keeps its change pending until the cell loses focus; committing
            // here raises CellValueChanged at once, so the header box follows each click.
            if (dgvBook.CurrentCell is DataGridViewCheckBoxCell)
                dgvBook.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvBook_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Applies only to data rows of the Select column, so clicks elsewhere keep their
            // normal editing.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvBook.Columns["Select"].Index)
                dgvBook.EndEdit();
        }

        private void dgvBook_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ending an edit triggers the same recount as a committed value change.
            dgvBook_CellValueChanged(sender, e);
        }

        /// <summary>
        /// The header box is ticked while every book is ticked.
        /// </summary>
        private void dgvBook_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Returns early during the bulk update from the header, before the header box exists,
            // and for the header row itself.
            if (IsHeaderCheckBoxClicked || HeaderCheckBox == null || e.RowIndex < 0) return;
            int iCount = 0;
            foreach (DataGridViewRow Row in dgvBook.Rows)
                if (Convert.ToBoolean(Row.Cells["Select"].Value is DBNull ? false : Row.Cells["Select"].Value))
                    iCount++;
            // With 5 rows and 5 ticked the box is ticked; with 4 it is cleared. An empty grid
            // always clears it.
            HeaderCheckBox.Checked = dgvBook.RowCount > 0 && iCount == dgvBook.RowCount;
        }
        #endregion

        #region Issue Book
        private void dgvIssueBooks_IB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvIssueBooks_IB_CellContentDoubleClick(sender, e);
        }
        #endregion

        #region Return Book Search
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date range only applies while the box is ticked; btnGoReturnBooks_Click checks
            // the range under the same condition.
            pnlDate.Enabled = chkDate.Checked;
        }

        /// <summary>
        /// Student (1) or Staff (2) narrows the open loans; the name list follows the type.
        /// </summary>
        private void cboType_RBS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen index is stored in iType_RBS, and the query is built in the shared sSQL
            // field.
            iType_RBS = cboType_RBS.SelectedIndex;
            // Students are limited to Reg=1 in the current session. Unlike the issue list built in
            // PartyName, there is no StudStatus condition.
            if (iType_RBS == 1)
                sSQL = "SELECT (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')') AS Name ,sr.StudID AS ID FROM StudentReg sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID WHERE sr.Reg=1 AND sc.SessionId=" + getSettings.s_iSessionId + " ORDER BY (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')";
            else
                sSQL = "SELECT (F_Name&' '&M_Name&' '&L_Name) AS Name,TrainerId AS ID FROM TrainerDetails WHERE " + (iType_RBS == 2 ? "1=1" : "1=0") + " ORDER BY (F_Name &' '& M_Name &' '& L_Name)";
            // For any index other than 1 or 2, the condition 1=0 makes the staff query return no
            // rows, so the database adds no names to the list.
            GetData.Fillcombo_Distinct(cboStudentName, sSQL, "Name", "ID", true);
        }

        private void cboCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder. Books imported without a category are stored with Cat_Id
            // 0 by ImportCategory, so the placeholder lists exactly those books.
            int iCatId = 0;
            if (cboCategory_RB.SelectedIndex > 0) iCatId = Convert.ToInt32(cboCategory_RB.SelectedValue);
            GetData.Fillcombo_Distinct(cboSubCategory_RB, "SELECT SubCategory,SubCat_Id FROM L_SubCategory WHERE Status=0 AND Cat_Id=" + iCatId, "SubCategory", "SubCat_Id", true);
            // Both lists are refilled by category. Choosing a sub category afterwards narrows only
            // the book list.
            GetData.Fillcombo_Distinct(cboBook_RB, "SELECT B_Title,Book_Id FROM L_Books WHERE Status=0 AND Cat_Id=" + iCatId, "B_Title", "Book_Id", true);
        }

        private void cboSubCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the placeholder, the book list stays as the category-wide list rather than being
            // narrowed to sub category 0.
            if (cboSubCategory_RB.SelectedIndex <= 0) return;
            GetData.Fillcombo_Distinct(cboBook_RB, "SELECT B_Title,Book_Id FROM L_Books WHERE Status=0 AND SubCat_Id=" + Convert.ToInt32(cboSubCategory_RB.SelectedValue), "B_Title", "Book_Id", true);
        }

        private void btnGoReturnBooks_Click(object sender, EventArgs e)
        {
            // Dates are compared without the time, so equal From and To dates pass.
            if (chkDate.Checked && dtpFromDt.Value.Date > dtpToDt.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }
            Fill_ReturnIssuedBooks();
        }

        private void btnClear_RBS_Click(object sender, EventArgs e)
        {
            clearReturnBooks();
        }

        /// <summary>
        /// Opens the loan of the row for return: its borrower and the books still out.
        /// </summary>
        private void dgvReturnIssueBooks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // type_rb holds 2 for staff; any other value is handled as a student.
            int iType_Ib = Convert.ToInt32(dgvReturnIssueBooks.Rows[e.RowIndex].Cells["type_rb"].Value);
            int iPartyId = Convert.ToInt32(dgvReturnIssueBooks.Rows[e.RowIndex].Cells["id_rb"].Value);

            // The radio button is set and the name list refilled before SelectedValue is set;
            // otherwise the party id would not yet be in the list to select.
            if (iType_Ib == 2) rdbStaff_RB.Checked = true; else rdbStudent_RB.Checked = true;
            getName_RB();
            cboType_RB.SelectedValue = iPartyId;
            // The search panel is swapped for the return panel only when ReturnBookList reports
            // success.
            if (ReturnBookList(iType_Ib, iPartyId))
            {
                gbReturn_Master.Visible = false;
                gbReturnBooks.Visible = true;
            }
        }
        #endregion

        #region Import From Excel
        /// <summary>
        /// Adds the books of the first sheet of the workbook (columns as BookDetails.xls has them);
        /// categories and sub categories are made when missing, a title already in the library is skipped.
        /// </summary>
        private void btnBkGo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBookPath.Text.Trim()))
            {
                getSettings.Message_Warning("Please Select Excel File.", "School Magica");
                return;
            }
            // Index 0 is the placeholder. Index 1 means day first, and every later index means
            // month first (see sFormat below).
            if (dtDateFormt.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Date Format.", "School Magica");
                dtDateFormt.Focus();
                return;
            }

            DataTable dtBooks = new DataTable();
            try
            {
                // A path ending in xlsx gets the XML workbook properties, and any other path gets
                // the older format. HDR=Yes turns the first sheet row into column names, which the
                // column check below relies on; IMEX=1 makes the provider read mixed-type columns
                // as text.
                using (OleDbConnection xlConn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtBookPath.Text.Trim() + ";Extended Properties=\"" + (txtBookPath.Text.Trim().EndsWith("xlsx") ? "Excel 12.0 Xml" : "Excel 8.0") + ";HDR=Yes;IMEX=1\""))
                {
                    xlConn.Open();
                    // The schema table lists the workbook's sheets, and the first row of that list
                    // is read. A workbook with no sheets throws here and ends up in the catch
                    // below.
                    DataTable dtSheets = xlConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    new OleDbDataAdapter("SELECT * FROM [" + dtSheets.Rows[0]["TABLE_NAME"] + "]", xlConn).Fill(dtBooks);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing provider, a locked file or a bad format,
                // shows the same warning; the exception itself goes to cwException.
                getSettings.Message_Warning("The selected file is not a valid excel file.", "School Magica");
                cEntity.cwException(ex);
                return;
            }

            // The first missing column stops the whole import before any row is written.
            foreach (string sColumn in columns)
            {
                if (!dtBooks.Columns.Contains(sColumn))
                {
                    getSettings.Message_Warning("Column " + sColumn + " is missing. Please use the excel format of Book Details.", "School Magica");
                    return;
                }
            }

            // For example, text 05/03 of a year reads as 5 March under index 1 and as 3 May under
            // any other index.
            string sFormat = dtDateFormt.SelectedIndex == 1 ? "dd/MM/yyyy" : "MM/dd/yyyy";
            int iAdded = 0, iSkipped = 0;
            foreach (DataRow row in dtBooks.Rows)
            {
                string sTitle = row["BooksTitle"].ToString().Trim();
                // Rows are skipped when the title is empty or already held by an active book
                // (Status=0). A repeated title within the same sheet is therefore skipped from its
                // second row on, because the first row is already inserted by then.
                if (sTitle == "" || Convert.ToInt32(ImportScalar("SELECT Count(*) FROM L_Books WHERE B_Title=? AND Status=0", sTitle)) > 0)
                {
                    iSkipped++;
                    continue;
                }

                // The category is resolved first because the sub category lookup and insert need
                // its id.
                int iCatId = ImportCategory(row["Category"].ToString().Trim(), 0);
                int iSubCatId = ImportCategory(row["SubCategory"].ToString().Trim(), iCatId);
                int iCopies = 0;
                // An empty or non-numeric cell leaves 0 copies.
                int.TryParse(row["NoOfCopies"].ToString(), out iCopies);
                double dPrice = 0;
                // The invariant culture with NumberStyles.Any reads 12.50 as 12.5 and 1,250 as
                // 1250; unreadable text leaves 0.
                double.TryParse(row["Price"].ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out dPrice);

                // The id is taken before the barcode, so the barcode is made for the same id that
                // goes into Book_Id.
                int iNewBookId = maxID.MaxID("L_Books", "Book_Id");
                string sBarcodeName = cEntity.GenerateBarcode(Convert.ToString(iNewBookId), 3);
                // There are 15 ? marks filled in the order of the values that follow. B_Type is
                // fixed at 1, the value a manual save uses when the hard-back option is not
                // chosen, and Status 0 is the active state that the lists filter on. The scalar
                // result of an INSERT is ignored.
                ImportScalar(@"INSERT INTO L_Books(Book_Id,B_ISBN,B_Code,B_Title,B_Author,B_Publisher,B_ShelfLocation,B_PubDate,B_NoOfCopy,B_Price,B_Vendor,B_PurDate,
                               Cat_Id,SubCat_Id,B_Type,Description,BarcodePath,Status) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,1,?,?,0)",
                             iNewBookId, row["BooksISBN"].ToString().Trim(), row["BookCode"].ToString().Trim(), sTitle, row["Author"].ToString().Trim(),
                             row["Publisher"].ToString().Trim(), row["ShelfLocation"].ToString().Trim(), ImportDate(row["PublishDate"], sFormat), iCopies, dPrice,
                             row["Vendor"].ToString().Trim(), ImportDate(row["PurchaseDate"], sFormat), iCatId, iSubCatId, row["Description"].ToString().Trim(), sBarcodeName);
                iAdded++;
            }

            // The skipped count is shown only when at least one row was skipped.
            getSettings.Message_Success_Info(iAdded + " Book(s) Imported Successfully." + (iSkipped > 0 ? " " + iSkipped + " Row(s) Skipped (no title or title already exists)." : ""), "School Magica");
            // Only the path is cleared; the chosen date format stays selected.
            txtBookPath.Clear();
        }

        private object ImportScalar(string sQuery, params object[] oValues)
        {
            // Every statement runs on the shared DataManager.conn, after GetConnection is called
            // for it.
            DataManager.GetConnection();
            using (OleDbCommand cmdImport = new OleDbCommand(sQuery, DataManager.conn))
            {
                for (int i = 0; i < oValues.Length; i++)
                    cmdImport.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
                // ExecuteScalar gives the first column of the first row, or null when there is no
                // row.
                return cmdImport.ExecuteScalar();
            }
        }

        /// <summary>
        /// The id of the category (iCatId 0) or of the sub category of iCatId, made when missing; 0 for no name.
        /// </summary>
        private int ImportCategory(string sName, int iCatId)
        {
            // An empty name gives 0, so a book with no category is stored with Cat_Id 0.
            if (sName == "") return 0;
            // Sub categories are matched inside their category, so the same name under two
            // categories gives two different ids.
            object oId = iCatId == 0 ? ImportScalar("SELECT Cat_Id FROM L_Category WHERE Category=? AND Status=0", sName)
                                     : ImportScalar("SELECT SubCat_Id FROM L_SubCategory WHERE SubCategory=? AND Cat_Id=? AND Status=0", sName, iCatId);
            // A null result means no row was found; DBNull means a row whose id is null. Both lead
            // to a new entry being made.
            if (oId != null && oId != DBNull.Value) return Convert.ToInt32(oId);

            if (iCatId == 0)
            {
                int iNewCatId = maxID.MaxID("L_Category", "Cat_Id");
                // A new category gets an empty description and Status 0, so it appears in the
                // active lists at once.
                ImportScalar("INSERT INTO L_Category(Cat_Id,Category,Description,Status) VALUES(?,?,'',0)", iNewCatId, sName);
                return iNewCatId;
            }
            int iNewSubCatId = maxID.MaxID("L_SubCategory", "SubCat_Id");
            // The new sub category is tied to iCatId and is active.
            ImportScalar("INSERT INTO L_SubCategory(SubCat_Id,Cat_Id,SubCategory,Description,Status) VALUES(?,?,?,'',0)", iNewSubCatId, iCatId, sName);
            return iNewSubCatId;
        }

        private static object ImportDate(object oValue, string sFormat)
        {
            // Cells the provider already typed as dates are kept as they are; only text goes
            // through the chosen format.
            if (oValue is DateTime) return oValue;
            DateTime dDate;
            // Exact parsing means that text with a time part, or any other layout, gives DBNull,
            // and so does an empty cell. The book is then saved without that date.
            if (DateTime.TryParseExact(oValue.ToString().Trim(), sFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dDate)) return dDate;
            return DBNull.Value;
        }
        #endregion
    }
}
