/*
 * Maintains library sub categories and books, and builds the list of books to issue. Each save
 * follows the same path: validate, check for the name among existing rows, then update the row
 * loaded by a grid double click (button text Update and a positive id), revive a deleted row of
 * the same name by setting Status back to 0, or insert with an id from maxID.MaxID. A return of 1
 * from dbsync.Myquery counts as success. Sub category delete only sets Status=1, while ticked
 * books are removed with DELETE together with their barcode image. The fields iCat_Id, iSubCat_Id
 * and iBook_Id, along with the Save button's text, carry the edit state between double click, save
 * and clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmLibrary : Form
    {
        #region Sub Category Events

        private void btnSave_SC_Click(object sender, EventArgs e)
        {
            // These words change to the update forms on the update path and are used in the final
            // message.
            string sCur_Save = "Saved";
            string sCur_Save_Msg = "Saving";

            //Validate
            if (cboCategory_SC.SelectedIndex <= 0)
            {
                SM.Class.getSettings.Message_Warning("Please Select Category.", "School Magica");
                cboCategory_SC.Focus();
                return;
            }
            // The category is read before the name check, so duplicates are looked for only within
            // that category.
            iCat_Id = Convert.ToInt32(cboCategory_SC.SelectedValue);

            if (string.IsNullOrEmpty(txtSubCategory.Text.Trim()))
            {
                SM.Class.getSettings.Message_Warning("Please Enter Sub Category.", "School Magica");
                txtSubCategory.Focus();
                return;
            }

            // Quotes are doubled because the name is placed inside quoted literals in the
            // statements below.
            string sSubCategory = txtSubCategory.Text.Replace("'", "''");
            int i_Ret = 0;

            string sStatus = "";
            // A new entry counts only active rows (Status=0) as duplicates, so a deleted one can
            // be revived below. When renaming, any row with that name in the category blocks the
            // rename, whether active or deleted. SubCat_Id<>iSubCat_Id keeps a row from matching
            // itself.
            if (btnSave_SC.Text == "Save") sStatus = " AND Status=0 ";

            if (GetData.IsAlreadyExist("SubCategory", "L_SubCategory", "SubCategory='" + sSubCategory + "'  AND SubCat_Id<>" + iSubCat_Id + " AND  Cat_Id=" + iCat_Id + sStatus))
            {
                SM.Class.getSettings.Message_Warning("Sub Category Already Exists.", "School Magica");
                txtSubCategory.Focus();
                return;
            }

            // The non-short-circuit & evaluates both operands, with the same result as &&. Both
            // the text and the id must show a loaded row.
            if (btnSave_SC.Text == "Update" & iSubCat_Id > 0)
            {
                // Unlike the institute profile, permission here is checked only after validation
                // has passed.
                if (SM.Class.getSettings.bIsEdit_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Edit");
                    return;
                }

                if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update this sub category?", "School Magica (Confirmation)") != DialogResult.Yes)
                    return;

                // Only the name and description change; the category cannot change, because its
                // combo box is locked while a row is loaded.
                i_Ret = dbsync.Myquery("UPDATE L_SubCategory SET SubCategory='" + sSubCategory + "' , Description='" + txtDescription_SC.Text.Trim().Replace("'", "''") + "' WHERE SubCat_Id=" + iSubCat_Id);
                sCur_Save = "Updated";
                sCur_Save_Msg = "Updating";
            }
            else
            {
                if (SM.Class.getSettings.bIsAdd_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Add");
                    return;
                }

                // A deleted sub category with this name in this category becomes active again with
                // its old id and old description; the description typed now is not saved.
                if (GetData.IsAlreadyExist("SubCategory", "L_SubCategory", "SubCategory='" + sSubCategory + "'  AND SubCat_Id<>" + iSubCat_Id + " AND Cat_Id=" + iCat_Id + " AND Status=1"))
                    i_Ret = dbsync.Myquery("UPDATE L_SubCategory SET Status=0 WHERE SubCategory='" + sSubCategory + "'  AND SubCat_Id<>" + iSubCat_Id + " AND Cat_Id=" + iCat_Id + " AND Status=1");
                else
                {
                    // The new id is kept in iSubCat_Id.
                    iSubCat_Id = maxID.MaxID("L_SubCategory", "SubCat_Id");
                    i_Ret = dbsync.Myquery("INSERT INTO L_SubCategory(SubCat_Id,Cat_Id,SubCategory,Description) VALUES(" + iSubCat_Id + "," + iCat_Id + ",'" + sSubCategory + "','" + txtDescription_SC.Text.Trim().Replace("'", "''") + "')");
                }
            }

            // Only exactly one affected row counts as success. Anything else keeps the entered
            // values and shows the error.
            if (i_Ret == 1)
            {
                SM.Class.getSettings.Message_Success_Info("Sub Category " + sCur_Save + " Successfully.", "School Magica");
                clearSubCategory();
            }
            else
            {
                SM.Class.getSettings.Message_Error("Error In " + sCur_Save_Msg + " Sub Category.", "School Magica");
                txtSubCategory.Focus();
            }

        }

        private void dgvSubCategory_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row.
            if (e.RowIndex == -1)
                return;

            string str = "";
            for (int i = 0; i < dgvSubCategory.Columns.Count; i++)
            {
                str = str + dgvSubCategory.Columns[i].Name.ToString() + "\n";
            }

            // The button text is what Save and Delete test for update mode. The category is locked
            // because the update statement does not change Cat_Id.
            btnSave_SC.Text = "Update";
            cboCategory_SC.Enabled = false;
            btnDelete_SC.Enabled = true;

            // The ids come from the cells' displayed text.
            iCat_Id = Convert.ToInt32(dgvSubCategory.Rows[e.RowIndex].Cells["cat_id_sc"].FormattedValue);
            iSubCat_Id = Convert.ToInt32(dgvSubCategory.Rows[e.RowIndex].Cells["subcat_id"].FormattedValue);
            // The category is selected before the texts are filled, so the combo box shows the
            // row's own category.
            cboCategory_SC.SelectedValue = iCat_Id;
            txtSubCategory.Text = dgvSubCategory.Rows[e.RowIndex].Cells["subcategory"].FormattedValue.ToString();
            txtDescription_SC.Text = dgvSubCategory.Rows[e.RowIndex].Cells["description_sc"].FormattedValue.ToString();
        }

        private void btnDelete_SC_Click(object sender, EventArgs e)
        {
            //Validate
            if (string.IsNullOrEmpty(txtSubCategory.Text.Trim()))
            {
                SM.Class.getSettings.Message_Warning("Please Select Sub Category.", "School Magica");
                dgvSubCategory.Focus();
                return;
            }

            // Permission is checked after the text check, so a blank name is reported first.
            if (SM.Class.getSettings.bIsDelete_UP == false)
            {
                SM.Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            int i_Ret = 0;

            // Deletion needs a row loaded by double click. With only typed text, i_Ret stays 0 and
            // the error message is shown.
            if (btnSave_SC.Text == "Update" & iSubCat_Id > 0)
            {
                if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to delete this sub category?", "School Magica (Confirmation)") != DialogResult.Yes)
                    return;

                // A soft delete: Status=1 hides the row from every Status=0 list, and a later Save
                // with the same name revives it.
                i_Ret = dbsync.Myquery("UPDATE L_SubCategory SET Status=1 WHERE SubCat_Id=" + iSubCat_Id);
            }

            if (i_Ret == 1)
            {
                SM.Class.getSettings.Message_Success_Info("Sub Category Deleted Successfully.", "School Magica");
                clearSubCategory();
            }
            else
            {
                SM.Class.getSettings.Message_Error("Error In Deleting Sub Category.", "School Magica");
                txtSubCategory.Focus();
            }
        }

        private void btnClear_SC_Click(object sender, EventArgs e)
        {
            clearSubCategory();
        }

        #endregion Sub Category Events

        #region Book Events

        private void txtNoOfCopies_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, separator characters such as space, and control keys such as
            // Backspace. btnSave_B_Click later turns any text that is not an integer into 0.
            e.Handled = !(char.IsDigit(e.KeyChar)) && !(char.IsSeparator(e.KeyChar)) && !(char.IsControl(e.KeyChar)); /*only number*/
        }

        private void txtPrice_Leave(object sender, EventArgs e)
        {
            decimal dPrice;
            // Parsing uses the current culture. Valid text is written back in decimal form, so
            // 12.50 stays 12.50; empty or invalid text becomes 0.
            if (decimal.TryParse(txtPrice.Text.Trim(), out dPrice))
                txtPrice.Text = dPrice.ToString();
            else
                txtPrice.Text = "0";
        }

        /// <summary>
        /// Resets every book field and the edit state (button text, ids, barcode preview), then
        /// reloads the grid.
        /// </summary>
        private void clearBook()
        {
            btnDelete_B.Enabled = false;
            txtBookISBN.Clear();
            txtBookCode.Clear();
            txtBookTitle.Clear();
            txtAuthor.Clear();
            txtPublisher.Clear();
            txtShelfLocation.Clear();
            dtpPubDate.Value = DateTime.Now;
            txtNoOfCopies.Clear();
            txtPrice.Clear();
            txtVendor.Clear();
            dtpPurDate.Value = DateTime.Now;
            rdbPaperBack.Checked = true;
            txtDescription_B.Clear();
            txtBookSearch_B.Clear();
            btnSave_B.Text = "Save";
            iSubCat_Id = 0;
            iCat_Id = 0;
            iBook_Id = 0;
            if (cboCategory_B.SelectedIndex > 0)
                cboCategory_B.SelectedIndex = 0;
            // The grid is refilled after the search box is cleared, so it lists all active books
            // again.
            fillBookGrid_B();
            pbBarcode.Image = null;
            lblBarcodeNo.Text = string.Empty;
        }

        private void fillBookGrid_B()
        {
            DataSet ds = new DataSet();
            string sBookTitle = "";
            if (!string.IsNullOrEmpty(txtBookSearch_B.Text.Trim()))
                sBookTitle = " AND B_Title LIKE '" + txtBookSearch_B.Text.Replace("'", "''") + "%'";

            ds = GetData.getInfo("SELECT Book_Id,B_Title FROM L_Books WHERE Status=0" + sBookTitle, "L_Books");
            dgvBook.DataSource = null;
            dgvBook.DataSource = ds;
            dgvBook.DataMember = ds.Tables[0].ToString();
            // Column 0 is the Select check box column, and Book_Id is column 1; btnDelete_B_Click
            // reads the cells by these positions.
            dgvBook.Columns[0].Visible = true;
            dgvBook.Columns["b_title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvBook.Columns["b_title"].HeaderText = "Book";
            // The grid is sorted by title every time it is filled.
            dgvBook.Sort(dgvBook.Columns["b_title"], System.ComponentModel.ListSortDirection.Ascending);
            if (ds.Tables[0].Rows.Count > 0) lblCountBook.Text = "Total " + ds.Tables[0].Rows.Count + " Book(s)( Double click to edit )";
            else lblCountBook.Text = "Total 0 Book(s).";
            // Newly bound rows start unticked, so the header box is cleared to match.
            HeaderCheckBox.Checked = false;
        }

        private void btnSave_B_Click(object sender, EventArgs e)
        {
            String sCur_Save = "Saved";
            string sCur_Save_Msg = "Saving";
            string sSqlQry = "";

            //Validate
            if (cboCategory_B.SelectedIndex > 0)
                iCat_Id = Convert.ToInt32(cboCategory_B.SelectedValue);
            // On the sub category placeholder, 0 is stored. On the category placeholder, iCat_Id
            // keeps its current value; cboCategory_B_SelectedIndexChanged and clearBook are what
            // set it to 0.
            if (cboSubCategory_B.SelectedIndex > 0)
                iSubCat_Id = Convert.ToInt32(cboSubCategory_B.SelectedValue);
            else
                iSubCat_Id = 0;

            if (string.IsNullOrEmpty(txtBookTitle.Text.Trim()))
            {
                SM.Class.getSettings.Message_Warning("Please Enter Book Title.", "School Magica");
                txtBookTitle.Focus();
                return;
            }

            int iNoOfCopies;
            // Text that is not an integer becomes 0 and then fails the check that follows.
            if (!int.TryParse(txtNoOfCopies.Text.Trim(), out iNoOfCopies))
                txtNoOfCopies.Text = "0";

            if (Convert.ToInt32(txtNoOfCopies.Text.Trim()) <= 0)
            {
                SM.Class.getSettings.Message_Warning("Please Enter No. Of Copies.", "School Magica");
                txtNoOfCopies.Focus();
                return;
            }

            // A publish date after the purchase date is refused; equal dates pass.
            if (dtpPubDate.Value.Date > dtpPurDate.Value.Date)
            {
                SM.Class.getSettings.Message_Warning("Book purchase date can not be earlier than Book publish date", "School Magica");
                return;
            }

            // Copies still out limit the new count. For example, with 3 copies out, entering 2 is
            // refused and 3 is accepted.
            int iAcctualIssuedBook = getBookStockIssuedButNotReturn(iBook_Id);
            if (Convert.ToInt32(txtNoOfCopies.Text.Trim()) < iAcctualIssuedBook)
            {
                SM.Class.getSettings.Message_Warning(iAcctualIssuedBook + " Book(s) Have Been Issued But Not Return,\nSo No. Of Copies Should be Equal Or Grater Than " + iAcctualIssuedBook + ".", "School Magica");
                txtNoOfCopies.Focus();
                return;
            }

            // An empty price becomes 0, so the Convert.ToDecimal calls below have a number to
            // read.
            if (string.IsNullOrEmpty(txtPrice.Text.Trim()))
                txtPrice.Text = "0";

            string sBookTitle = txtBookTitle.Text.Replace("'", "''");
            int i_Ret = 0;

            int iType = 1;
            // The hard-back option stores 2, and anything else stores 1, the same value the import
            // uses.
            if (rdbHardPack.Checked)
                iType = 2;

            string sStatus = "";
            // Same rule as for sub categories: a new title is compared only with active books,
            // while an update is compared with every other book.
            if (btnSave_B.Text == "Save") sStatus = " AND Status=0 ";

            if (GetData.IsAlreadyExist("B_Title", "L_Books", "B_Title='" + sBookTitle + "'  AND Book_Id<>" + iBook_Id + sStatus))
            {
                SM.Class.getSettings.Message_Warning("Book Title Already Exists.", "School Magica");
                txtBookTitle.Focus();
                return;
            }

            string sBarcodeName = "";

            if (btnSave_B.Text == "Update" & iBook_Id > 0)
            {
                if (SM.Class.getSettings.bIsEdit_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Edit");
                    return;
                }

                if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update this book details?", "School Magica (Confirmation)") != DialogResult.Yes)
                    return;

                //Barcode
                sBarcodeName = SM.Class.cEntity.GenerateBarcode(Convert.ToString(iBook_Id), 3);

                // Dates from get_set_Date_MMddyyyy go between # marks as date literals. The
                // barcode is made again for the same id before the write.
                sSqlQry = "UPDATE L_Books SET B_ISBN='" + txtBookISBN.Text.Trim().Replace("'", "''") + "', B_Code='" + txtBookCode.Text.Trim().Replace("'", "''") + "', B_Title='" + sBookTitle + "' , B_Author='" + txtAuthor.Text.Trim().Replace("'", "''") + "', B_Publisher='" + txtPublisher.Text.Trim().Replace("'", "''") + "', B_ShelfLocation='" + txtShelfLocation.Text.Trim().Replace("'", "''") + "', B_PubDate=#" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpPubDate.Value.Date) + "#,B_NoOfCopy=" + Convert.ToInt32(txtNoOfCopies.Text.Trim()) + ", B_Price=" + Convert.ToDecimal(txtPrice.Text.Trim()) + ", B_PurDate=#" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpPurDate.Value.Date) + "#, Cat_Id=" + iCat_Id + ",SubCat_Id=" + iSubCat_Id + ", B_Type=" + iType + ", Description='" + txtDescription_B.Text.Trim().Replace("'", "''") + "',BarcodePath='" + sBarcodeName + "',B_Vendor='" + txtVendor.Text.Trim().Replace("'", "''") + "' WHERE Book_Id=" + iBook_Id + "";

                // Each book write sets dbsync.m_sBookId to the book's id just before Myquery.
                dbsync.m_sBookId = iBook_Id.ToString();
                i_Ret = dbsync.Myquery(sSqlQry);

                sCur_Save = "Updated";
                sCur_Save_Msg = "Updating";
            }
            else
            {
                if (SM.Class.getSettings.bIsAdd_UP == false)
                {
                    SM.Class.getSettings.Message_UserPermission("Add");
                    return;
                }

                // A deleted book with this title becomes active again with its old id. Only Status
                // and BarcodePath change, so the other fields typed now are not saved.
                if (GetData.IsAlreadyExist("B_Title", "L_Books", "B_Title='" + sBookTitle + "'  AND Book_Id<>" + iBook_Id + " AND Status=1"))
                {
                    // The one-argument getInfo gives back text, which is converted to the id.
                    iBook_Id = Convert.ToInt32(GetData.getInfo("SELECT Book_Id FROM L_Books WHERE B_Title='" + sBookTitle + "' AND Status=1"));
                    //Barcode
                    sBarcodeName = SM.Class.cEntity.GenerateBarcode(Convert.ToString(iBook_Id), 3);
                    sSqlQry = "UPDATE L_Books SET Status=0,BarcodePath='" + sBarcodeName + "' WHERE Book_Id=" + iBook_Id;

                    dbsync.m_sBookId = iBook_Id.ToString();
                    i_Ret = dbsync.Myquery(sSqlQry);
                }
                else
                {
                    // A new id is taken, and the barcode below is made for that id.
                    iBook_Id = maxID.MaxID("L_Books", "Book_Id");
                    //Barcode
                    sBarcodeName = SM.Class.cEntity.GenerateBarcode(Convert.ToString(iBook_Id), 3);

                    sSqlQry = "INSERT INTO L_Books(Book_Id,B_ISBN,B_Code,B_Title,B_Author,B_Publisher,B_ShelfLocation,B_PubDate,B_NoOfCopy,B_Price,B_Vendor,B_PurDate,Cat_Id,SubCat_Id,B_Type,Description,BarcodePath) VALUES(" + iBook_Id + ",'" + txtBookISBN.Text.Trim().Replace("'", "''") + "','" + txtBookCode.Text.Trim().Replace("'", "''") + "', '" + sBookTitle + "' ,'" + txtAuthor.Text.Trim().Replace("'", "''") + "', '" + txtPublisher.Text.Trim().Replace("'", "''") + "', '" + txtShelfLocation.Text.Trim().Replace("'", "''") + "',   #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpPubDate.Value.Date) + "#," + Convert.ToInt32(txtNoOfCopies.Text.Trim()) + ", " + Convert.ToDecimal(txtPrice.Text.Trim()) + ", '" + txtVendor.Text.Trim().Replace("'", "''") + "', #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpPurDate.Value.Date) + "#," + iCat_Id + "," + iSubCat_Id + ", " + iType + ",'" + txtDescription_B.Text.Trim().Replace("'", "''") + "','" + sBarcodeName + "')";

                    dbsync.m_sBookId = iBook_Id.ToString();
                    i_Ret = dbsync.Myquery(sSqlQry);
                }
            }

            // Only exactly one affected row counts as success; clearBook then resets the form.
            if (i_Ret == 1)
            {
                SM.Class.getSettings.Message_Success_Info("Book Details " + sCur_Save + " Successfully.", "School Magica");
                clearBook();
            }
            else
            {
                SM.Class.getSettings.Message_Error("Error In " + sCur_Save_Msg + " Book Details.", "School Magica");
                txtBookTitle.Focus();
            }
        }

        private void dgvBook_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row.
            if (e.RowIndex == -1)
                return;

            string str = "";
            for (int i = 0; i < dgvBook.Columns.Count; i++)
            {
                str = str + dgvBook.Columns[i].Name.ToString() + "\n";
            }

            // Update mode lets btnSave_B_Click and btnDelete_B act on this book.
            btnSave_B.Text = "Update";
            btnDelete_B.Enabled = true;
            iBook_Id = Convert.ToInt32(dgvBook.Rows[e.RowIndex].Cells["book_id"].FormattedValue);

            // The grid holds only the id and title, so the full record is read from the table.
            DataSet ds = GetData.getInfo("SELECT * FROM L_Books WHERE Book_Id=" + iBook_Id, "L_Books");

            if (ds.Tables[0].Rows.Count > 0)
            {
                txtBookISBN.Text = ds.Tables[0].Rows[0]["B_ISBN"].ToString();

                txtBookCode.Text = ds.Tables[0].Rows[0]["B_Code"].ToString();
                txtBookTitle.Text = ds.Tables[0].Rows[0]["B_Title"].ToString();

                txtAuthor.Text = ds.Tables[0].Rows[0]["B_Author"].ToString();
                txtPublisher.Text = ds.Tables[0].Rows[0]["B_Publisher"].ToString();

                txtShelfLocation.Text = ds.Tables[0].Rows[0]["B_ShelfLocation"].ToString();
                dtpPubDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["B_PubDate"]);

                txtNoOfCopies.Text = ds.Tables[0].Rows[0]["B_NoOfCopy"].ToString();
                txtPrice.Text = ds.Tables[0].Rows[0]["B_Price"].ToString();

                txtVendor.Text = ds.Tables[0].Rows[0]["B_Vendor"].ToString();
                dtpPurDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["B_PurDate"]);

                // The category is set before the sub category because the sub category list
                // depends on the category chosen. Each combo box is set only when it already has a
                // selection.
                if (cboCategory_B.SelectedIndex >= 0)
                    cboCategory_B.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["Cat_Id"]);
                if (cboSubCategory_B.SelectedIndex >= 0)
                    cboSubCategory_B.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["SubCat_Id"]);

                txtDescription_B.Text = ds.Tables[0].Rows[0]["Description"].ToString();
            }
        }

        /// <summary>
        /// Deletes every ticked book in two passes: the first collects the titles of ticked books
        /// that still have a loan with B_Return false, and the second deletes.
        /// </summary>
        private void btnDelete_B_Click(object sender, EventArgs e)
        {
            if (SM.Class.getSettings.bIsDelete_UP == false)
            {
                SM.Class.getSettings.Message_UserPermission("Delete");
                return;
            }

            int iRowIndex = 0, book_id = 0;
            string bookTitle = string.Empty;
            DataSet ds = new DataSet();
            DataSet dsIssued;
            foreach (DataGridViewRow row in dgvBook.Rows)
            {
                // This loop reads the cells by position (0 = Select, 1 = Book_Id), while the
                // delete loop below uses column names.
                if (Convert.ToBoolean(row.Cells[0].Value) == true)
                {
                    book_id = Convert.ToInt32(dgvBook.Rows[row.Index].Cells[1].Value.ToString());
                    dsIssued = GetData.getInfo("SELECT Return_Id FROM L_Transaction WHERE Book_Id=" + book_id + " AND B_Return=false", "Temp");
                    sql = "SELECT B_Title FROM L_Books WHERE Book_Id=" + book_id;
                    ds = getdata.getInfo(sql, "L_Books");

                    if (dsIssued.Tables[0].Rows.Count > 0)
                    {
                        // iRowIndex stays 0, so the first row of the single-title query is read;
                        // the titles are joined with commas.
                        bookTitle = bookTitle + ds.Tables[0].Rows[iRowIndex]["B_Title"].ToString() + ",";
                    }
                }
            }

            // A single ticked book still on loan blocks the whole delete, so nothing is removed.
            if (bookTitle.Length > 0)
            {
                bookTitle = bookTitle.TrimEnd(',');
                SM.Class.getSettings.Message_Warning(bookTitle + " already issued to student(s), please deselect book(s) & then click on Delete to delete remaining book(s).", "School Magica");
                return;
            }

            // Confirmation comes before the check that any box is ticked; with none ticked, the
            // warning below follows a Yes.
            if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to delete selected books record?", "School Magica (Confirmation)") == DialogResult.No)
                return;

            bool bNoSelected = false;

            #region delete all checked rows

            for (int j = 0; j <= dgvBook.RowCount - 1; j++)
            {
                if (Convert.ToBoolean(dgvBook.Rows[j].Cells["Select"].Value) == true)
                {
                    int iTBookId = 0;
                    if (int.TryParse(dgvBook.Rows[j].Cells["Book_Id"].FormattedValue.ToString(), out iTBookId)) { }

                    // A hard delete, unlike the sub category's status change, so a later save of
                    // the same title inserts a new row rather than reviving one.
                    str = "DELETE FROM L_Books WHERE Book_Id=" + iTBookId;
                    dbsync.Myquery(str);

                    string sBarcodePath = "";
                    // The barcode image path is found from the book id; the file is removed only
                    // when a path comes back.
                    sBarcodePath = SM.Class.cEntity.getImagePath(3, 1, SM.Class.cEntity.getBarcodeNo(iTBookId, 3));

                    if (!string.IsNullOrEmpty(sBarcodePath))
                        SM.Class.cEntity.DeletePhoto(sBarcodePath);

                    bNoSelected = true;
                }
            }
            #endregion delete all checked rows

            // bNoSelected stays false when no row was ticked, so no success message is shown.
            if (bNoSelected == false)
            {
                SM.Class.getSettings.Message_Warning("Select atleast one checkbox", "School Magica");
                return;
            }
            SM.Class.getSettings.Message_Success_Info("Selected books deleted successfully.", "School Magica");
            clearBook();
        }

        private void btnClear_B_Click(object sender, EventArgs e)
        {
            clearBook();
        }

        private void cboCategory_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder gives 0, and the sub category list is refilled to match the
            // category.
            if (cboCategory_B.SelectedIndex > 0)
                iCat_Id = Convert.ToInt32(cboCategory_B.SelectedValue);
            else
                iCat_Id = 0;

            GetData.Fillcombo_Distinct(cboSubCategory_B, "SELECT SubCategory,SubCat_Id FROM L_SubCategory WHERE  Status=0 AND Cat_Id=" + iCat_Id, "SubCategory", "SubCat_Id", true);
        }

        private void txtBookSearch_B_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text queries the books again.
            fillBookGrid_B();
        }

        #endregion Book Events

        #region Issue Book Events

        private void designBookAddGrid()
        {
            // The columns are rebuilt from nothing, which also drops any rows already in the grid.
            dgvBooksAdd_IB.Columns.Clear();

            // The hidden bookid_ib column is what avoidDuplicateInGrid compares; the link column
            // named remove is handled in dgvBooksAdd_IB_CellContentClick.
            dgvBooksAdd_IB.Columns.Add("bookid_ib", "Book_Id");
            dgvBooksAdd_IB.Columns.Add("booktitle_ib", "Book");

            DataGridViewLinkColumn link = new DataGridViewLinkColumn();
            link.Name = "remove";
            link.HeaderText = "";
            dgvBooksAdd_IB.Columns.Add(link);

            dgvBooksAdd_IB.Columns["bookid_ib"].Visible = false;
            dgvBooksAdd_IB.Columns["booktitle_ib"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void PartyName(RadioButton rdbStudent, RadioButton rdbStaff, Label lblType, ComboBox cbo)
        {
            if (rdbStudent.Checked)
            {
                // Only students with StudStatus=1 in the current session are listed, and staff
                // only with Status=1. Here 1 marks active, while the library tables use Status 0
                // for active.
                sSQL = "SELECT (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')') AS Name ,sr.StudID AS ID FROM StudentReg sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID WHERE sr.Reg=1 AND sr.StudStatus=1 AND sc.SessionId=" + SM.Class.getSettings.s_iSessionId + " ORDER BY (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')";
                lblType.Text = "Student :";
            }
            else if (rdbStaff.Checked)
            {
                sSQL = "SELECT (F_Name&' '&M_Name&' '&L_Name) AS Name,TrainerId AS ID FROM TrainerDetails WHERE Status=1 ORDER BY (F_Name &' '& M_Name &' '& L_Name)";
                lblType.Text = "Staff :";
            }

            // The query in the shared sSQL field fills whichever combo box the caller passed in.
            GetData.Fillcombo_Distinct(cbo, sSQL, "Name", "ID", true);
        }

        private void getName_IB()
        {
            PartyName(rdbStudent_IB, rdbStaff_IB, lblType_IB, cboType_IB);
        }

        private void txtNoOfDays_IB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys pass; separators are refused here, unlike in the copies
            // box.
            e.Handled = !(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)); /*only number*/
        }

        private void getBooks()
        {
            // Every active book is listed; its stock is looked up when it is selected.
            sSQL = "SELECT B_Title,Book_Id FROM L_Books WHERE Status=0";

            GetData.Fillcombo_Distinct(cboBooks_IB, sSQL, "B_Title", "Book_Id", true);
        }

        private void rdbStaff_IB_CheckedChanged(object sender, EventArgs e)
        {
            getName_IB();
        }

        private void rdbStudent_IB_CheckedChanged(object sender, EventArgs e)
        {
            getName_IB();
        }

        private void btnAdd_IB_Click(object sender, EventArgs e)
        {
            // The placeholder entry adds nothing.
            if (cboBooks_IB.SelectedIndex > 0)
            {
                // An empty label is read as 0 stock.
                if (string.IsNullOrEmpty(lblStock.Text)) lblStock.Text = "0";
                if (Convert.ToInt32(lblStock.Text) == 0)
                {
                    SM.Class.getSettings.Message_Warning("Cannot issue book (" + cboBooks_IB.Text + ") as it is not available in stock.", "School Magica");
                    return;
                }
                // avoidDuplicateInGrid shows its own warning before returning true.
                if (avoidDuplicateInGrid(Convert.ToInt32(cboBooks_IB.SelectedValue)))
                    return;

                int iBookStatus = 1;
                int iPartyId = 0;
                // Status 1 stands for a student and 2 for staff, the same coding as type_rb in the
                // return grid.
                if (rdbStaff_IB.Checked)
                    iBookStatus = 2;
                // With no borrower chosen, the party id is 0 for the open-loan check.
                if (cboType_IB.SelectedIndex > 0)
                    iPartyId = Convert.ToInt32(cboType_IB.SelectedValue);

                // A book already out to this borrower and not yet returned cannot be added again.
                if (getBookIssuedButNotReturn(Convert.ToInt32(cboBooks_IB.SelectedValue), iPartyId, iBookStatus) > 0)
                {
                    SM.Class.getSettings.Message_Warning("Book(" + cboBooks_IB.Text + ") Already Given To " + cboType_IB.Text + ".", "School Magica");
                    return;
                }

                // The message text shows that a true result here means the issue date is before
                // the book's purchase date.
                if (IsIssueDateGreaterPurDate(dtpIssueDate_IB.Value, Convert.ToInt32(cboBooks_IB.SelectedValue)))
                {
                    SM.Class.getSettings.Message_Warning("Book(" + cboBooks_IB.Text + ") issue date can not be earlier than book purchase date.", "School Magica");
                    return;
                }

                // The three values fill the id, title and link columns; the link text is Remove.
                dgvBooksAdd_IB.Rows.Add(Convert.ToInt32(cboBooks_IB.SelectedValue), cboBooks_IB.Text, "Remove");
            }
        }

        private void dgvBooksAdd_IB_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Only a click on the link column removes the row.
            if (dgvBooksAdd_IB.Columns[e.ColumnIndex].Name.ToLower() == "remove")
            {
                dgvBooksAdd_IB.Rows.RemoveAt(e.RowIndex);
            }
        }

        private bool avoidDuplicateInGrid(int iBookId)
        {
            for (int i = 0; i < dgvBooksAdd_IB.Rows.Count; i++)
            {
                // The hidden id column is compared as an integer; its text is converted first.
                if (Convert.ToInt32(dgvBooksAdd_IB.Rows[i].Cells["bookid_ib"].FormattedValue) == iBookId)
                {
                    SM.Class.getSettings.Message_Warning("Book Already Exists In List", "School Magica");
                    return true;
                }
            }
            return false;
        }

        private void dtpIssueDate_IB_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtNoOfDays_IB_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboBooks_IB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label is reset first, so it shows 0 while the placeholder is selected.
            lblStock.Text = "0";
            if (cboBooks_IB.SelectedIndex > 0)
            {
                lblStock.Text = getBookStock(Convert.ToInt32(cboBooks_IB.SelectedValue)).ToString();
            }
        }

        private int getBookStock(int iTBookId)
        {
            // Stock is the copy count minus the transactions for the book with B_Return=0. IIF
            // with ISNULL turns the SUM of an empty set into 0. For example, 5 copies with 2 out
            // gives 3.
            sSQL = "SELECT (B_NoOfCopy - (SELECT  IIF(ISNULL(SUM(IIF(B_Return=0,1,0))),0,SUM(IIF(B_Return=0,1,0))) FROM L_Transaction WHERE Book_Id=L_Books.Book_Id)) AS Stock,Book_Id,B_NoOfCopy FROM L_Books WHERE Book_Id=" + iTBookId;
            string iStock = GetData.getInfo(sSQL);
            // No matching book yields empty text, which counts as 0 stock.
            if (string.IsNullOrEmpty(iStock))
                iStock = "0";
            return Convert.ToInt32(iStock);
        }

        #endregion Issue Book Events

    }
}
