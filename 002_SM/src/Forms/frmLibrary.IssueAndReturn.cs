/*
 * Runs the library form's issue and return tabs, recording books lent to students (type 1) or
 * staff (type 2), listing open loans and marking books returned. On the issue side,
 * btnSave_IB_Click checks the party and book grid, then checks each book for an open loan and for
 * its purchase date. It then hands a cLibrary object and the grid to Issue_Books_IUD with a mode
 * number. The form fields iIssue_Id and iReturn_Id, together with the save buttons'
 * "Save"/"Update" captions, decide between insert and update, and the clear routines reset both
 * and reload the lists. On the return side, Fill_ReturnIssuedBooks lists issues with unreturned
 * books, ReturnBookList fills a checkable list and btnSave_RB_Click passes the checked items to
 * Return_Books_IUD. Queries are built as Access-style SQL text in the shared sSQL field and run
 * through GetData.getInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public partial class frmLibrary : Form
    {
        #region User Define Functions

        /// <summary>
        /// Counts the L_Transaction rows for the book that still have B_Return=0, that is, copies
        /// out on loan. The IIF(ISNULL(SUM(...))) wrapper turns the NULL sum for a book with no
        /// transactions into 0, and an empty reply from GetData.getInfo is also read as 0.
        /// </summary>
        int getBookStockIssuedButNotReturn(int iTBookId)
        {
            sSQL = "SELECT ((SELECT  IIF(ISNULL(SUM(IIF(B_Return=0,1,0))),0,SUM(IIF(B_Return=0,1,0))) FROM L_Transaction WHERE Book_Id=L_Books.Book_Id)) AS Stock,Book_Id,B_NoOfCopy FROM L_Books WHERE Book_Id=" + iTBookId;
            string sValue = GetData.getInfo(sSQL);
            if (string.IsNullOrEmpty(sValue))
                sValue = "0";
            return Convert.ToInt32(sValue);
        }

        /// <summary>
        /// Looks for an open loan of this book to this party by joining the issue header (party id
        /// and type) to its transaction rows and keeping only B_Return=0. It returns that loan's
        /// Issue_Id, or 0 when there is none, so btnSave_IB_Click treats any positive value as a
        /// duplicate issue.
        /// </summary>
        int getBookIssuedButNotReturn(int iTBookId,int iTPartyId,int iTType_Ib)
        {
            sSQL = "SELECT t.Issue_Id FROM L_IssueBooks ib INNER JOIN L_Transaction t ON ib.Issue_Id =t.Issue_Id WHERE ib.Id=" + iTPartyId + " AND ib.Type_Ib=" + iTType_Ib + " AND t.Book_Id="+iTBookId+" AND t.B_Return=0";
            string sValue = GetData.getInfo(sSQL);
            if (string.IsNullOrEmpty(sValue))
                sValue = "0";
            return Convert.ToInt32(sValue);
        }

        /// <summary>
        /// Returns true when the book's B_PurDate falls on a later day than the issue date, meaning
        /// the issue would come before the purchase, and btnSave_IB_Click then rejects the save.
        /// Times are dropped through .Date, so an issue and a purchase on the same day give false.
        /// With no matching L_Books row today's date is compared instead, so an issue date of
        /// yesterday gives true.
        /// </summary>
        bool IsIssueDateGreaterPurDate(DateTime dtIssueDt, int iTBook_Id)
        {
            sSQL = "SELECT B_PurDate FROM L_Books WHERE Book_Id="+iTBook_Id;
            DataSet ds = GetData.getInfo(sSQL, "Temp");
            DateTime dt = DateTime.Now;
            if (ds.Tables[0].Rows.Count > 0)
            {
                dt = Convert.ToDateTime(ds.Tables[0].Rows[0]["B_PurDate"]);
            }
            if (dt.Date > dtIssueDt.Date)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs the same test for returns: it is true when the issue header's IssueDate is a later
        /// day than the return date. For example, issued on day 10 and returned on day 9 gives
        /// true, while returned on day 10 gives false. Without a matching L_IssueBooks row today's
        /// date is compared instead.
        /// </summary>
        bool IsReturnDateGreaterIssueDate(DateTime dtReturnDt, int iTIssue_Id)
        {
            sSQL = "SELECT IssueDate FROM L_IssueBooks WHERE Issue_Id=" + iTIssue_Id;
            DataSet ds = GetData.getInfo(sSQL, "Temp");
            DateTime dt = DateTime.Now;
            if (ds.Tables[0].Rows.Count > 0)
            {
                dt = Convert.ToDateTime(ds.Tables[0].Rows[0]["IssueDate"]);
            }
            if (dt.Date > dtReturnDt.Date)
                return true;
            else
                return false;
        }

        #endregion

        #region Issue Book

        /// <summary>
        /// The button caption picks the mode: "Save" inserts a new issue for the books in
        /// dgvBooksAdd_IB, and "Update" rewrites the loaded issue iIssue_Id. Checks run in order:
        /// party chosen, grid not empty, per-book duplicate and purchase-date checks, permission,
        /// and only then the database call.
        /// </summary>
        private void btnSave_IB_Click(object sender, EventArgs e)
        {

            // Index 0 of the party combo counts as no choice, which clearIssueBook relies on when
            // it resets the selection to 0.
            if (cboType_IB.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select " + lblType_IB.Text.TrimEnd(':') + ".", "School Magica");
                cboType_IB.Focus();
                return;
            }

            if (dgvBooksAdd_IB.Rows.Count == 0)
            {
                getSettings.Message_Warning("Please Add Book To List.", "School Magica");
                btnAdd_IB.Focus();
                return;
            }

            string sMessage = "Saved";
            string sCaption = "Saving";
            // These party type codes match the SQL, where 1 is a student and 2 is staff, the same
            // values the IIf(ib.Type_Ib=1,...) lists decode.
            int iTType_Ib = 1;
            int iTPartyId = 0;
            int iTBookId = 0;
            int iNoOfDays = 0;
            bool bReturn = false;

            if (rdbStaff_IB.Checked)
                iTType_Ib = 2;

            iTPartyId = Convert.ToInt32(cboType_IB.SelectedValue);
            // The days box must hold an integer, because Convert.ToInt32 throws on other text.
            iNoOfDays =Convert.ToInt32( txtNoOfDays_IB.Text);

            // The duplicate and purchase-date checks run only for new issues. In Update mode the
            // loaded issue's own unreturned books would match getBookIssuedButNotReturn and be
            // reported as already given.
            if (btnSave_IB.Text == "Save")
            {
                for (int i = 0; i < dgvBooksAdd_IB.Rows.Count; i++)
                {
                     iTBookId = Convert.ToInt32(dgvBooksAdd_IB.Rows[i].Cells["bookid_ib"].FormattedValue);
                     // The first failing book stops the whole save, so nothing is written for any
                     // of the listed books.
                     if (getBookIssuedButNotReturn(iTBookId, iTPartyId, iTType_Ib) > 0)
                     {
                         getSettings.Message_Warning("Book(" +dgvBooksAdd_IB.Rows[i].Cells["booktitle_ib"].FormattedValue.ToString() + ") Already Given To " + cboType_IB.Text + ".", "School Magica");
                         return;
                     }
                     if (IsIssueDateGreaterPurDate(dtpIssueDate_IB.Value, iTBookId))
                     {
                         getSettings.Message_Warning("Book(" + dgvBooksAdd_IB.Rows[i].Cells["booktitle_ib"].FormattedValue.ToString() + ") issue date can not be earlier than book purchase date.", "School Magica");
                         return;
                     }
                }
            }

            cLibrary oLibrary = new cLibrary();
            oLibrary.Type_IB = iTType_Ib;
            oLibrary.PartyId = iTPartyId;
            oLibrary.IssueDate = dtpIssueDate_IB.Value.Date;
            oLibrary.NoOfDays = iNoOfDays;
            oLibrary.Remarks = txtRemarks_IB.Text;
            // For a new issue this is still 0 here, and the else branch below replaces it with a
            // fresh id before inserting.
            oLibrary.Issue_Id = iIssue_Id;

            // An update needs both the "Update" caption set by the grid double-click and a loaded
            // iIssue_Id. Declining the confirmation returns without touching the data.
            if (btnSave_IB.Text == "Update" & iIssue_Id > 0)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }

                if (getSettings.Message_Confirmation("Are you sure you want to update this record?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    // Mode 2 on Issue_Books_IUD is the update path, with dgvBooksAdd_IB carrying
                    // the issue's book list.
                    bReturn = oLibrary.Issue_Books_IUD(2, dgvBooksAdd_IB);
                    sMessage = "Updated";
                    sCaption = "Updating";
                }
                else
                    return;
            }
            else
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }

                // The new id comes from maxID.MaxID over L_IssueBooks.Issue_Id and is kept both in
                // the form field iIssue_Id and on the object. clearIssueBook sets the field back
                // to 0 after a successful save.
                iIssue_Id = maxID.MaxID("L_IssueBooks", "Issue_Id");
                oLibrary.Issue_Id = iIssue_Id;
                bReturn = oLibrary.Issue_Books_IUD(1, dgvBooksAdd_IB);
            }

            // Success resets the whole issue tab and reloads the issued list, while failure leaves
            // the entered data in place for another try.
            if (bReturn)
            {
                getSettings.Message_Success_Info("Book Issue Details " + sMessage + " Successfully.", "School Magica");
                clearIssueBook();
            }
            else
            {
                getSettings.Message_Error("Error In " + sCaption + " Book Issue Details.", "School Magica");
                cboType_IB.Focus();
            }
        }

        /// <summary>
        /// Reloads the issued-books grid, where DISTINCT collapses the one-row-per-book join with
        /// L_Transaction into one row per issue. The party name comes from StudentReg for type 1
        /// and from TrainerDetails otherwise, with name parts joined by &amp; and spaces.
        /// </summary>
        void Fill_IssuedBooks()
        {
            dgvIssueBooks_IB.Rows.Clear();
            sSQL = "SELECT DISTINCT ib.Issue_Id, IIf(ib.Type_Ib=1,'Student','Staff') AS Type_S_IB, IIf(ib.Type_Ib=1,(SELECT FName&' '&MName&' '&LName FROM StudentReg WHERE studid=ib.Id),(SELECT F_Name&' '&M_Name&' '&L_Name FROM TrainerDetails WHERE Trainerid=ib.Id)) AS PartyName,ib.IssueDate, ib.DueDate FROM L_IssueBooks AS ib INNER JOIN L_Transaction ON ib.Issue_Id = L_Transaction.Issue_Id";
            
            // Only when the date box is ticked are rows limited to the issue date in
            // dtpIssueDate_IB and to transactions with Return_Id = 0. When it is unticked, every
            // issue with at least one transaction is listed. The date is written as an Access
            // #...# literal in month/day/year order.
            if (chkByIssueDate.Checked)
                sSQL = sSQL + " WHERE ib.IssueDate =#" + getSettings.get_set_Date_MMddyyyy(dtpIssueDate_IB.Value.Date) + "# AND L_Transaction.Return_Id = 0";
           
            DataSet ds = GetData.getInfo(sSQL, "Issue_Books");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvIssueBooks_IB.Rows.Add(
                    Convert.ToInt32(ds.Tables[0].Rows[i]["Issue_Id"]),
                    ds.Tables[0].Rows[i]["Type_S_IB"].ToString(),
                    ds.Tables[0].Rows[i]["PartyName"].ToString(),
                    Convert.ToDateTime(ds.Tables[0].Rows[i]["IssueDate"]).ToString(getSettings.s_sDateFormat),
                    Convert.ToDateTime(ds.Tables[0].Rows[i]["DueDate"]).ToString(getSettings.s_sDateFormat)
                    );
            }
        }

        private void btnClear_IB_Click(object sender, EventArgs e)
        {
            clearIssueBook();
        }

        /// <summary>
        /// Puts the issue tab back into new-issue mode: "Save" caption, delete disabled, student
        /// type, seven days, empty book grid and iIssue_Id 0. It then refreshes the issued list so
        /// it reflects any save or delete just done.
        /// </summary>
        void clearIssueBook()
        {
            btnSave_IB.Text = "Save";
            btnDelete_IB.Enabled = false;
            rdbStudent_IB.Checked = true;
            if (cboType_IB.SelectedIndex > 0)
             cboType_IB.SelectedIndex = 0;
            txtNoOfDays_IB.Text = "7";
            if (cboBooks_IB.SelectedIndex > 0)
                cboBooks_IB.SelectedIndex = 0;
            dtpIssueDate_IB.Value = DateTime.Now;
            dgvBooksAdd_IB.Rows.Clear();
            txtRemarks_IB.Clear();
            txtISBN_IB.Clear();
            iIssue_Id = 0;
            Fill_IssuedBooks();
        }

        /// <summary>
        /// Loads an issue for editing, ignoring RowIndex -1, which is the header row. The joined
        /// query returns one row per book, so party, date, days and remarks are read from the first
        /// row, and each row adds one book with a "Remove" cell.
        /// </summary>
        private void dgvIssueBooks_IB_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnSave_IB.Text = "Update";
                btnDelete_IB.Enabled = true;
                iIssue_Id = Convert.ToInt32(dgvIssueBooks_IB.Rows[e.RowIndex].Cells["issue_id_ib"].FormattedValue);
                sSQL = "SELECT ib.Issue_Id, ib.Type_IB,  ib.Id, ib.IssueDate, ib.NoOfDays, ib.DueDate, ib.Remarks,ib.UserId,t.Return_Id, t.Book_Id, t.B_Return, b.B_Title FROM L_Books b INNER JOIN (L_IssueBooks ib INNER JOIN L_Transaction t ON ib.Issue_Id = t.Issue_Id) ON b.Book_Id = t.Book_Id WHERE ib.Issue_Id=" + iIssue_Id;

                DataSet ds = GetData.getInfo(sSQL, "L_IssueBooks");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvBooksAdd_IB.Rows.Clear();

                    // Type_IB 2 selects staff and any other value selects student, matching the
                    // 1/2 codes used when saving.
                    if (Convert.ToInt16(ds.Tables[0].Rows[0]["Type_IB"]) == 2)
                        rdbStaff_IB.Checked = true;
                    else
                        rdbStudent_IB.Checked = true;

                    cboType_IB.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["Id"]);
                    dtpIssueDate_IB.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["IssueDate"]);
                    txtNoOfDays_IB.Text = ds.Tables[0].Rows[0]["NoOfDays"].ToString();
                    txtRemarks_IB.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvBooksAdd_IB.Rows.Add(Convert.ToInt32(ds.Tables[0].Rows[i]["Book_Id"]), ds.Tables[0].Rows[i]["B_Title"].ToString(), "Remove");
                    }
                }
            }
        }
        
        /// <summary>
        /// Deletes the issue loaded for editing after the permission and confirmation checks. When
        /// no issue is loaded (caption "Save" or iIssue_Id 0), bDelete stays false and the error
        /// message is shown.
        /// </summary>
        private void btnDelete_IB_Click(object sender, EventArgs e)
        {

            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }

            bool bDelete = false;
            if (btnSave_IB.Text == "Update" & iIssue_Id > 0)
            {
                if (getSettings.Message_Confirmation("Are you sure you want to delete  issue book details?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    cLibrary oLibrary = new cLibrary();
                    oLibrary.Issue_Id = iIssue_Id;
                    // Mode 3 on Issue_Books_IUD is the delete path, and only Issue_Id is set on
                    // the object before the call.
                    bDelete = oLibrary.Issue_Books_IUD(3, dgvIssueBooks_IB);
                }
                else
                    return;
            }

            if (bDelete)
            {
                getSettings.Message_Success_Info("Issue Book Details Deleted Successfully.", "School Magica");
                clearIssueBook();
            }
            else
            {
                getSettings.Message_Error("Error In Deleting Issue Book Details.", "School Magica");
                cboType_IB.Focus();
            }
        }

        private void chkByIssueDate_CheckedChanged(object sender, EventArgs e)
        {
            Fill_IssuedBooks();
        }

        private void dtpIssueDate_IB_Leave(object sender, EventArgs e)
        {
            // A future issue date is pulled back to now when the picker loses focus, so picking
            // tomorrow reverts to today.
            if (dtpIssueDate_IB.Value.Date > DateTime.Now.Date)
                dtpIssueDate_IB.Value = DateTime.Now;
        }

        #endregion

        #region Return Book

        /// <summary>
        /// Lists issues that still have unreturned books, narrowed by each filter the user set.
        /// Each filter adds " AND ..." to sFilterCondn, which is appended after the fixed WHERE
        /// t.B_Return=0, so with no filters every open issue is shown.
        /// </summary>
        void Fill_ReturnIssuedBooks()
        {
            string sFilterCondn = "";
            if (cboCategory_RB.SelectedIndex > 0)
                sFilterCondn = sFilterCondn + " AND b.Cat_Id=" + cboCategory_RB.SelectedValue;

            if (cboSubCategory_RB.SelectedIndex > 0)
                sFilterCondn = sFilterCondn + " AND b.SubCat_Id=" + cboSubCategory_RB.SelectedValue;

            if (cboBook_RB.SelectedIndex > 0)
                sFilterCondn = sFilterCondn + " AND t.Book_Id=" + cboBook_RB.SelectedValue;

            if (iType_RBS > 0)
                sFilterCondn = sFilterCondn + " AND ib.Type_Ib=" + iType_RBS;

            if (cboStudentName.SelectedIndex > 0)
                sFilterCondn = sFilterCondn + " AND ib.Id=" + cboStudentName.SelectedValue;

            // ISBN and code are matched as substrings, and single quotes are doubled so a typed
            // value containing ' stays inside the SQL string literal.
            if (!string.IsNullOrEmpty(txtISBN_RB.Text.Trim()))
                sFilterCondn = sFilterCondn + " AND b.B_ISBN LIKE '%" + txtISBN_RB.Text.Trim().Replace("'", "''") + "%'";

            if (!string.IsNullOrEmpty(txtCode_RB.Text.Trim()))
                sFilterCondn = sFilterCondn + " AND b.B_Code LIKE '%" + txtCode_RB.Text.Trim().Replace("'", "''") + "%'";


            // BETWEEN includes both end days. The cboDate text "Due" filters on DueDate, and any
            // other text filters on IssueDate.
            if (chkDate.Checked)
            {
                String sDateCondn1 = "BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "#";

                if (cboDate.Text == "Due")
                    sFilterCondn = sFilterCondn + " AND ib.DueDate " + sDateCondn1;
                else
                    sFilterCondn = sFilterCondn + " AND ib.IssueDate " + sDateCondn1;
            }

            dgvReturnIssueBooks.Rows.Clear();
            sSQL = "SELECT DISTINCT ib.Issue_Id, IIf(ib.Type_Ib=1,'Student','Staff') AS Type_S_IB, IIf(ib.Type_Ib=1,(SELECT FName&' '&MName&' '&LName FROM StudentReg WHERE studid=ib.Id),(SELECT F_Name&' '&M_Name&' '&L_Name FROM TrainerDetails WHERE Trainerid=ib.Id)) AS PartyName, ib.IssueDate, ib.DueDate, ib.Type_Ib, ib.Id FROM (L_IssueBooks AS ib INNER JOIN L_Transaction AS t ON ib.Issue_Id = t.Issue_Id) INNER JOIN L_Books b ON t.Book_Id =b.Book_Id WHERE t.B_Return=0 " + sFilterCondn;

            DataSet ds = GetData.getInfo(sSQL, "Issue_Books");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // A second query per issue gathers the titles still out, so a list of n issues
                // runs n+1 queries.
                int iTIssue_Id = 0;
                string sBookTitles = "";

                iTIssue_Id = Convert.ToInt32(ds.Tables[0].Rows[i]["Issue_Id"]);
                DataSet dsBookTitle = GetData.getInfo("SELECT b.B_Title,b.Book_Id FROM L_Books b INNER JOIN L_Transaction t ON b.Book_Id=t.Book_Id WHERE t.Issue_Id=" + iTIssue_Id + " AND t.B_Return=0 ", "Temp");
                for (int j = 0; j < dsBookTitle.Tables[0].Rows.Count; j++)
                {
                    sBookTitles = sBookTitles + dsBookTitle.Tables[0].Rows[j]["B_Title"].ToString() + ", ";
                }
                // For example, titles "A" and "B" build "A, B, ", Trim drops the trailing space to
                // give "A, B,", and TrimEnd(',') gives "A, B". With no titles the result is an
                // empty string.
                sBookTitles = sBookTitles.Trim().TrimEnd(',');
                // Type_IB and Id go into the grid as extra cells beside the display text, keeping
                // the party type and id with each row.
                dgvReturnIssueBooks.Rows.Add(iTIssue_Id,
                    ds.Tables[0].Rows[i]["Type_S_IB"].ToString(),
                    ds.Tables[0].Rows[i]["PartyName"].ToString(),
                    Convert.ToDateTime(ds.Tables[0].Rows[i]["IssueDate"]).ToString(getSettings.s_sDateFormat),
                    Convert.ToDateTime(ds.Tables[0].Rows[i]["DueDate"]).ToString(getSettings.s_sDateFormat),
                    Convert.ToInt16(ds.Tables[0].Rows[i]["Type_IB"]),
                    Convert.ToInt32(ds.Tables[0].Rows[i]["Id"]),
                    sBookTitles
                    );
            }
        }

        /// <summary>
        /// Both return-tab radio handlers call this, so switching between student and staff runs
        /// PartyName with the return tab's radios, label and combo.
        /// </summary>
        void getName_RB()
        {
            PartyName(rdbStudent_RB, rdbStaff_RB, lblType_RB, cboType_RB);
        }

        private void rdbStudetn_RB_CheckedChanged(object sender, EventArgs e)
        {
            getName_RB();
        }

        private void rdbStaff_RB_CheckedChanged(object sender, EventArgs e)
        {
            getName_RB();
        }
        
        /// <summary>
        /// Fills lstReturnBooks with the party's unreturned books across all its issues, or with
        /// just one book when iBookId is non-zero. Each item holds Book_Id in Name, the title in
        /// Text and Issue_Id in Tag, and btnSave_RB_Click reads Tag back to check the return date.
        /// When nothing is found it returns false and leaves the list as it was.
        /// </summary>
        bool ReturnBookList(int iType_Ib,int iPartyId,int iBookId=0)
        {
            string sValues = "";
            if (iBookId!=0)
                sValues = " AND b.Book_Id=" + iBookId;

            sSQL = "SELECT b.B_Title,t.Issue_Id, t.Book_Id FROM L_Transaction t INNER JOIN L_Books b ON t.Book_Id =b.Book_Id WHERE t.B_Return=0 AND t.Issue_Id IN (SELECT Issue_Id FROM L_IssueBooks  WHERE Type_IB=" + iType_Ib + " AND Id=" + iPartyId + ")" + sValues;

            DataSet ds = GetData.getInfo(sSQL, "L_IssueBooks");
            if (ds.Tables[0].Rows.Count > 0)
            {
                lstReturnBooks.Items.Clear();
                ListViewItem lvItem = null;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    lvItem = new ListViewItem();
                    lvItem.Name = ds.Tables[0].Rows[i]["Book_Id"].ToString();
                    lvItem.Text = ds.Tables[0].Rows[i]["B_Title"].ToString();
                    lvItem.Tag = ds.Tables[0].Rows[i]["Issue_Id"].ToString();
                    lstReturnBooks.Items.Add(lvItem);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Records a return for the checked books of the selected party. Each checked book is first
        /// tested against its own issue date, and the first one issued after the return date stops
        /// the save.
        /// </summary>
        private void btnSave_RB_Click(object sender, EventArgs e)
        {
            if (cboType_RB.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select " + lblType_RB.Text.TrimEnd(':') + ".", "School Magica");
                cboType_RB.Focus();
                return;
            }

            if (lstReturnBooks.CheckedItems.Count == 0)
            {
                getSettings.Message_Warning("Please Select Book(s) To Return.", "School Magica");
                lstReturnBooks.Focus();
                return;
            }

            foreach (ListViewItem lstItem in lstReturnBooks.CheckedItems)
            {
                if (IsReturnDateGreaterIssueDate(dtpReturnDate.Value, Convert.ToInt32(lstItem.Tag)))
                {
                    getSettings.Message_Warning("Book(" + lstItem.Text + ") return date can not be earlier than book issued date.", "School Magica");
                    return;
                }
            }

            string sMessage = "Saved";
            string sCaption = "Saving";
            int iTType_Ib = 1;
            int iTPartyId = 0;
            bool bReturn = false;

            if (rdbStaff_RB.Checked)
                iTType_Ib = 2;

            iTPartyId = Convert.ToInt32(cboType_RB.SelectedValue);

            cLibrary oLibrary = new cLibrary();
            oLibrary.Type_IB = iTType_Ib;
            oLibrary.PartyId = iTPartyId;
            oLibrary.ReturnDate = dtpReturnDate.Value.Date;
            // The condition-of-books text is carried in Remarks.
            oLibrary.Remarks = txtConditionOfBooks.Text;

            // An update needs the "Update" caption and a non-zero iReturn_Id. Otherwise a new id
            // is taken from maxID.MaxID over L_ReturnBooks.Return_Id and mode 1 is used.
            if (btnSave_RB.Text == "Update" & iReturn_Id > 0)
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }

                if (getSettings.Message_Confirmation("Are you sure you want to update this record?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    oLibrary.Return_Id = iReturn_Id;
                    // lstReturnBooks itself is passed, so Return_Books_IUD reads the selected
                    // books from the control.
                    bReturn = oLibrary.Return_Books_IUD(2, lstReturnBooks);
                    sMessage = "Updated";
                    sCaption = "Updating";
                }
                else
                    return;
            }
            else
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
                iReturn_Id = maxID.MaxID("L_ReturnBooks", "Return_Id");
                oLibrary.Return_Id = iReturn_Id;
                bReturn = oLibrary.Return_Books_IUD(1, lstReturnBooks);
            }

            if (bReturn)
            {
                getSettings.Message_Success_Info("Book Return Details " + sMessage + " Successfully.", "School Magica");
                clearReturnBooks();
            }
            else
            {
                getSettings.Message_Error("Error In " + sCaption + " Book Return Details.", "School Magica");
                cboType_RB.Focus();
            }
        }

        /// <summary>
        /// Fully resets the return tab: it clears the check list and filters, switches the visible
        /// panel from gbReturnBooks back to gbReturn_Master, turns the date filter on and reloads
        /// the open-issue list. cboDate index 1 and cboType_RBS index 0 are set unconditionally, so
        /// both combos need at least that many items.
        /// </summary>
        void clearReturnBooks()
        {
            lstReturnBooks.Items.Clear();
            txtConditionOfBooks.Clear();
            dtpReturnDate.Value = DateTime.Now;
            if (cboType_RB.SelectedIndex > 0)
                cboType_RB.SelectedIndex = 0;

            if (cboCategory_RB.SelectedIndex > 0)
                cboCategory_RB.SelectedIndex = 0;

            if (cboBook_RB.SelectedIndex > 0)
                cboBook_RB.SelectedIndex = 0;

            cboType_RBS.SelectedIndex = 0;
            cboDate.SelectedIndex = 1;
            txtISBN_RB.Clear();
            txtCode_RB.Clear();

            gbReturnBooks.Visible = false;
            gbReturn_Master.Visible = true;

            chkDate.Checked = true;
            Fill_ReturnIssuedBooks();
        }

        /// <summary>
        /// Does less than clearReturnBooks: it unchecks the books and resets condition and date,
        /// but keeps the list, party and panel as they are.
        /// </summary>
        private void btnClear_RB_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lstItem in lstReturnBooks.CheckedItems)
                lstItem.Checked = false;

            txtConditionOfBooks.Clear();
            dtpReturnDate.Value = DateTime.Now;
        }

        private void btnClose_RB_Click(object sender, EventArgs e)
        {
            clearReturnBooks();
        }

        /// <summary>
        /// Applies the same guard as the issue picker, so a future return date reverts to now on
        /// leaving the control.
        /// </summary>
        private void dtpReturnDate_Leave(object sender, EventArgs e)
        {
            if (dtpReturnDate.Value.Date > DateTime.Now.Date)
                dtpReturnDate.Value = DateTime.Now;
        }

        #endregion
        /// <summary>
        /// Copies the BookDetails.xls template from the application folder to a path the user
        /// picks, overwriting any existing file. Cancelling the dialog exits, and if the template
        /// is missing nothing is copied and no message appears.
        /// </summary>
        private void btnBookDownload_Click(object sender, EventArgs e)
        {
            string Values = "";
            saveFileDialog1.InitialDirectory = @"C:\Program Files\SCHOOL MAGICA\SMS 1.0";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Values = saveFileDialog1.FileName;
                txtFilePath.Text = Values;
            }
            else
            {
                return;
            }
            string sourcePath = Application.StartupPath + @"/BookDetails.xls";
            if (File.Exists(sourcePath))
            {

                try
                {
                    File.Copy(sourcePath, Values, true);
                    getSettings.Message_Success_Info("Excel file downloaded successfully.", "School Magica");
                }
                catch (Exception ex)
                {
                    // Any copy failure shows the file-in-use message whatever its cause, and the
                    // exception is passed to cEntity.cwException.
                    getSettings.Message_Warning(" The file is opened by another process,Please close it first", "School Magica");
                    cEntity.cwException(ex);
                }

            }

        }

        /// <summary>
        /// Only stores the chosen file path in txtBookPath; nothing is read from the file here.
        /// </summary>
        private void btnBookImport_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBookPath.Text = openFileDialog1.FileName;
            }
        }

    }
}
