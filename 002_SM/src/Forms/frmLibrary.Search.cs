/*
 * Loads a book chosen in the grid into the edit fields, opens the student and staff search dialog
 * for the issue and return panels, and looks up books by ISBN when Enter is pressed. A
 * double-click reads book_id from the grid, queries L_Books through GetData.getInfo, and fills the
 * text boxes, date pickers and combos. The barcode image comes from bytes stored in the row, or
 * else from a file under ControlClass.s_getDBPath. Both search handlers show frmStudentStaffSearch
 * modally and copy its iRegId into a combo. SearchByISBN gives a book id only on Enter, and that
 * id goes to cboBooks_IB or to ReturnBookList.
 */
namespace SM.Forms
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using SM.Class;
    /// <summary>
    /// frmLibrary
    /// </summary>
    public partial class frmLibrary : Form
    {
        #region Books

       
        /// <summary>
        /// dgvBook_CellDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so clicks there do nothing.
            if (e.RowIndex != -1)
            {
                string ColName = "";
                for (int i = 0; i < dgvBook.Columns.Count; i++)
                {
                    ColName = ColName + dgvBook.Columns[i].Name.ToString() + "\n";
                }
                // The button switches to Update before the query runs, so it says Update even when
                // no row is found and the fields keep their old values.
                btnSave_B.Text = "Update";
                btnDelete_B.Enabled = true;
                // FormattedValue is the shown cell text, and Convert.ToInt32 throws if that text
                // is not numeric.
                iBook_Id = Convert.ToInt32(dgvBook.Rows[e.RowIndex].Cells["book_id"].FormattedValue);
                DataSet DS = GetData.getInfo("SELECT * FROM L_Books WHERE Book_Id=" + iBook_Id, "L_Books");
                if (DS.Tables[0].Rows.Count > 0)
                {
                    txtBookISBN.Text = DS.Tables[0].Rows[0]["B_ISBN"].ToString();
                    txtBookCode.Text = DS.Tables[0].Rows[0]["B_Code"].ToString();
                    txtBookTitle.Text = DS.Tables[0].Rows[0]["B_Title"].ToString();
                    txtAuthor.Text = DS.Tables[0].Rows[0]["B_Author"].ToString();
                    txtPublisher.Text = DS.Tables[0].Rows[0]["B_Publisher"].ToString();
                    txtShelfLocation.Text = DS.Tables[0].Rows[0]["B_ShelfLocation"].ToString();
                    // Convert.ToDateTime throws on DBNull, so B_PubDate and B_PurDate must hold
                    // values.
                    dtpPubDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["B_PubDate"]);
                    txtNoOfCopies.Text = DS.Tables[0].Rows[0]["B_NoOfCopy"].ToString();
                    txtPrice.Text = DS.Tables[0].Rows[0]["B_Price"].ToString();
                    txtVendor.Text = DS.Tables[0].Rows[0]["B_Vendor"].ToString();
                    dtpPurDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["B_PurDate"]);

                    // The stored category is applied only when the combo has items,
                    // so an empty list keeps its state.
                    if (cboCategory_B.Items.Count > 0) { cboCategory_B.SelectedValue = Convert.ToInt32(DS.Tables[0].Rows[0]["Cat_Id"]); }
                    if (cboSubCategory_B.Items.Count > 0) { cboSubCategory_B.SelectedValue = Convert.ToInt32(DS.Tables[0].Rows[0]["SubCat_Id"]); }
                    txtDescription_B.Text = DS.Tables[0].Rows[0]["Description"].ToString();
                    //Barcode
                    string strBarcode = DS.Tables[0].Rows[0]["Barcode"].ToString();
                    // The label is cleared first, so it stays empty when no barcode image is
                    // found.
                    lblBarcodeNo.Text = string.Empty;
                    // ToString on DBNull gives an empty string, so this branch runs only when the
                    // Barcode column holds a value, which is then cast to a byte array.
                    if (!String.IsNullOrEmpty(strBarcode))
                    {
                        //If Barcode saved in DB
                        Byte[] img = (Byte[])DS.Tables[0].Rows[0]["Barcode"];
                        MemoryStream ms = new MemoryStream(img);
                        pbBarcode.Image = Image.FromStream(ms);
                        // The id is padded to ten digits, so book 42 shows as 0000000042.
                        lblBarcodeNo.Text = iBook_Id.ToString("0000000000");
                    }
                    else
                    {
                        //If Barcode saved in Folder
                        string strPath = ControlClass.s_getDBPath + DS.Tables[0].Rows[0]["BarcodePath"].ToString();
                        if (File.Exists(strPath))
                        {
                            byte[] imageBytes = File.ReadAllBytes(strPath);
                            MemoryStream ms = new MemoryStream(imageBytes);
                            pbBarcode.Image = Image.FromStream(ms);
                            lblBarcodeNo.Text = iBook_Id.ToString("0000000000");
                        }
                        else
                            pbBarcode.Image = null;
                    }
                }

                   
            }

        }

        #endregion

        private void pbSearch_Click(object sender, EventArgs e)
        {
            frmStudentStaffSearch frmStudentStaffSearch = new frmStudentStaffSearch();

            // If neither radio is checked, m_RegType keeps the dialog's default value.
            if (rdbStudent_IB.Checked) frmStudentStaffSearch.m_RegType = 1;
            else if (rdbStaff_IB.Checked) frmStudentStaffSearch.m_RegType = 2;
            frmStudentStaffSearch.m_NavigationFrom = 0;
            // ShowDialog blocks until the dialog closes, so iRegId is read after the user picks.
            // An id that is not in the combo leaves SelectedIndex at -1, so the first item is
            // chosen instead.
            frmStudentStaffSearch.ShowDialog();
            cboType_IB.SelectedValue = frmStudentStaffSearch.iRegId;
            if (cboType_IB.SelectedIndex == -1 && cboType_IB.Items.Count > 0)
                cboType_IB.SelectedIndex = 0;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmStudentStaffSearch.Dispose();
        }

        private void pbReturnSearch_Click(object sender, EventArgs e)
        {
            frmStudentStaffSearch frmStudentStaffSearch = new frmStudentStaffSearch();

            // Index 0 counts as no type chosen, so focus goes back to the type combo instead of
            // opening the dialog.
            if (cboType_RBS.SelectedIndex > 0)
            {
                frmStudentStaffSearch.m_RegType = iType_RBS;
                frmStudentStaffSearch.m_NavigationFrom = 0;
                frmStudentStaffSearch.ShowDialog();
                cboStudentName.SelectedValue = frmStudentStaffSearch.iRegId;
                if (cboStudentName.SelectedIndex == -1 && cboStudentName.Items.Count > 0)
                    cboStudentName.SelectedIndex = 0;
                frmStudentStaffSearch.Dispose();
            }
            else cboType_RBS.Focus();
        }
        private void txtISBN_IB_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key release sets a value, and any key other than Enter yields 0.
            if (cboBooks_IB.Items.Count > 0)
                cboBooks_IB.SelectedValue = SearchByISBN(sender, e);
        }

        private void txtISBN_RB_Pnl_KeyUp(object sender, KeyEventArgs e)
        {
            // The type defaults to 1 (student) and the id to 0 unless the type combo is past its
            // first entry.
            int iRegType = 1, iRegId = 0;
            if (rdbStaff_RB.Checked) iRegType = 2;
            if (cboType_RB.SelectedIndex > 0) iRegId = Convert.ToInt32(cboType_RB.SelectedValue);
            ReturnBookList(iRegType, iRegId, SearchByISBN(sender, e));
        }

        private int SearchByISBN(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int iBook_Id = 0;

            // The empty check uses the untrimmed text, so text of only spaces still runs a query
            // with an empty ISBN.
            if (e.KeyCode == Keys.Enter && (!txt.Text.Equals(string.Empty)))
            {
                // Single quotes are doubled so the ISBN fits inside the SQL string literal, and
                // TryParse leaves 0 when nothing is found.
                string bookId = getdata.getInfo("SELECT Book_Id FROM L_Books WHERE B_ISBN='" + txt.Text.Trim().Replace("'", "''") + "'");
                Int32.TryParse(bookId, out iBook_Id);
                // Selecting the text lets the next typed or scanned ISBN replace it.
                txt.SelectAll();
                return iBook_Id;
            }
            else
                return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Releases the designer's components container before the base Form disposes
                // itself.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
