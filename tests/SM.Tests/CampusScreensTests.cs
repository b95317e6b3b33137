/*
 * Walks the hostel, visitor and library screens through their tabs and handlers in the order a
 * user would, from seeded staff or students to the saved rows, and also covers photo capture and
 * the Excel book import. Dialogs are answered through Answering and AnsweringClosingDialogs with
 * the listed replies, and grids are driven by invoking their cell handlers. WriteWorkbook builds
 * the workbook that the import reads. Each test checks the messages shown, in order, and what the
 * database holds afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using SM.Reports.ReportsForm;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Campus screens from the menu: hostel, visitors and library.
    /// </summary>
    public partial class CampusTests
    {
        #region Hostel, visitors and library screens
        [Fact]
        public void HostelScreen_HostelRoomAllotmentAndDiscontinueFromTheMenu()
        {
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmHostel frm = FromMenu(mdi, "Hostel", () => new frmHostel());
                // The tabs are filled in the order hostel, room, register, because a room needs a
                // saved hostel and an allotment needs a saved room.
                Field<TabControl>(frm, "tcHostel").SelectedTab = Field<TabPage>(frm, "tpHostelManagement");
                Field<TextBox>(frm, "txtHostelNo").Text = "H1";
                // Only the hostel number is set, so the save stops at the missing name.
                Assert.Equal(new[] { "Hostel Name Required." }, Answering(() => Click(frm, "btnSave_Click")));
                Field<TextBox>(frm, "txtHostelName").Text = "Ganga";
                Field<TextBox>(frm, "txtAddress").Text = "Ring Road";
                Field<ComboBox>(frm, "cboCity").Text = "Pune";
                Field<ComboBox>(frm, "cboState").Text = "MH";
                Field<TextBox>(frm, "txtContactNo").Text = "9845012345";
                // The warden list shows staff as first, middle and last name, and the empty middle
                // name leaves two spaces.
                Pick(Field<ComboBox>(frm, "cboWardenName"), "Meena  Iyer");
                Field<TextBox>(frm, "txtTotalRooms").Text = "2";
                Assert.Equal(new[] { "Hostel Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_Click")));

                Field<TabControl>(frm, "tcHostel").SelectedTab = Field<TabPage>(frm, "tpRoomManagement");
                Pick(Field<ComboBox>(frm, "cboHostelName_RM"), "Ganga");
                Field<TextBox>(frm, "txtRoomNo_RM").Text = "101";
                // With a capacity of 1, the room is full once this one allotment exists, and the
                // discontinue step below relies on that.
                Field<TextBox>(frm, "txtCapacity_RM").Text = "1";
                Assert.Equal(new[] { "Room Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_RM_Click")));

                Field<TabControl>(frm, "tcHostel").SelectedTab = Field<TabPage>(frm, "tpHostelRegister");
                Pick(Field<ComboBox>(frm, "cboHostelName_HR"), "Ganga");
                Pick(Field<ComboBox>(frm, "cboRoomNo_HR"), "101");
                Field<RadioButton>(frm, "rbtnStaff_HR").Checked = true;
                Assert.Equal(new[] { "Please Select Name." }, Answering(() => Click(frm, "btnSave_HR_Click")));
                // The name is typed in and the id is set directly on m_RegId; these are the two
                // values the register save uses for the person.
                Field<TextBox>(frm, "txtRegName_HR").Text = "Meena  Iyer";
                frm.m_RegId = 1;
                Field<TextBox>(frm, "txtRegNo_HR").Text = "12";
                Assert.Equal(new[] { "Hostel Register Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_HR_Click")));
                // Registration number 12 is stored zero-padded to seven digits, 0000012, on the
                // allotment saved with RegType 2.
                Assert.Equal("0000012", Scalar("SELECT RegistrationNo FROM Hostel_Register WHERE RegType=2 AND RegId=1 AND Status=1"));

                // The allotment, opened again, is discontinued without a false "capacity full".
                DataGridView dgv = Field<DataGridView>(frm, "dgvHostelRegister");
                // Double-clicking row 0 reopens the saved allotment, so the next save is an
                // update.
                frm.GetType().GetMethod("dgvHostelRegister_CellDoubleClick", Own).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(0, 0) });
                Field<CheckBox>(frm, "chkDiscontinue_HR").Checked = true;
                Field<TextBox>(frm, "txtDiscontinueReason_HR").Text = "Left the school";
                // The update asks for confirmation first, and answering Yes lets it go on to the
                // success message.
                Assert.Equal(new[] { "Are you sure you want to update hostel register details?", "Hostel Register Details Updated Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_HR_Click"), "Yes"));
                // Discontinuing writes the reason and sets Status to 0 on the row.
                Assert.Equal("Left the school", Scalar("SELECT DiscontinueReason FROM Hostel_Register WHERE Status=0"));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void HostelScreen_PhotoFromTheWebCamStandIn()
        {
            // A unique temp name keeps repeated or parallel runs from sharing the frame file.
            string sFrame = Path.Combine(Path.GetTempPath(), "sm-webcam-" + Guid.NewGuid().ToString("N") + ".png");
            // An 8 by 6 bitmap gives a size that the picture-box check below can tell apart from
            // any default image.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(8, 6)) bmp.Save(sFrame);
            // SM_WEBCAM_IMAGE points at the frame only for this test; the outer finally clears it
            // and deletes the file so no other test sees it.
            Environment.SetEnvironmentVariable("SM_WEBCAM_IMAGE", sFrame);
            try
            {
                frmHostel frm = new frmHostel();
                frm.Show();
                // The user picks WebCam in the photo dialog, then Capture.
                Timer tmr = new Timer { Interval = 100 };
                // The photo dialogs are modal, so Click does not return until they close. A
                // WinForms timer still ticks inside their message loop and presses WebCam and then
                // Capture on whichever visible modal form shows them.
                tmr.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        Button btn = AllControls(f).OfType<Button>().FirstOrDefault(b => b.Text == "WebCam" || b.Text == "Capture");
                        if (btn != null) btn.PerformClick();
                    }
                };
                tmr.Start();
                // Disposing the timer in finally stops it even if the click throws, so it cannot
                // press buttons in later tests.
                try { Click(frm, "label33_Click"); }
                finally { tmr.Dispose(); }
                // After a capture, the photo label offers to clear the photo instead.
                Assert.Equal("Clear Photo", Field<Label>(frm, "label33").Text);
                Assert.Equal(new System.Drawing.Size(8, 6), Field<PictureBox>(frm, "pb_snap").Image.Size);
                frm.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("SM_WEBCAM_IMAGE", null);
                File.Delete(sFrame);
            }
        }

        [Fact]
        public void VisitorScreen_LogsVisitorInThenOutAndPrintsThePass()
        {
            AddStudent(1, "Asha", new DateTime(2010, 5, 6));
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmVisitorManagement frm = FromMenu(mdi, "Visitors", () => new frmVisitorManagement());
                // On an empty form, the visitor name is the first thing refused.
                Assert.Equal(new[] { "Visitor Name Required." }, Answering(() => Click(frm, "btnSave_HR_Click")));
                // The apostrophe in the name must reach the table unchanged, as the query below
                // checks.
                Field<TextBox>(frm, "txtVisitorName").Text = "Mr. D'Costa";
                Field<TextBox>(frm, "txtAddress").Text = "Camp";
                Field<TextBox>(frm, "txtContactNo").Text = "9845012345";
                Field<TextBox>(frm, "txtVisiting").Text = "Asha K Rao";
                frm.m_RegId = 1;
                // The in time is half an hour back, so the out time of now given later comes after
                // it.
                Field<DateTimePicker>(frm, "dtpInDateTime").Value = DateTime.Now.AddMinutes(-30);
                Field<TextBox>(frm, "txtVisitingPurpose").Text = "Parent meeting";
                // The replies are used in order: OK closes the saved message and No declines the
                // pass.
                Assert.Equal(new[] { "Visitor Details Saved Successfully.", "Do you want to print visitor pass?" }, AnsweringClosingDialogs(() => Click(frm, "btnSave_HR_Click"), "OK", "No"));
                Assert.Equal("Mr. D'Costa", Scalar("SELECT VisitorName FROM VisitorDetails"));

                // Opened again: still in, so the out time can now be given.
                DataGridView dgv = Field<DataGridView>(frm, "dgvVisitorManagement");
                frm.GetType().GetMethod("dgvVisitorManagement_CellDoubleClick", Own).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(0, 0) });
                Assert.False(Field<CheckBox>(frm, "chkOutDateTime").Checked);
                // Once reopened, the visiting field shows the student's name with the registration
                // number in brackets and a trailing space.
                Assert.Equal("Asha K Rao (R1) ", Field<TextBox>(frm, "txtVisiting").Text);
                Field<CheckBox>(frm, "chkOutDateTime").Checked = true;
                Field<DateTimePicker>(frm, "dtpOutDateTime").Value = DateTime.Now;
                Assert.Equal(new[] { "Are you sure you want to update visitor details?", "Visitor Details Updated Successfully.", "Do you want to print visitor pass?" },
                             AnsweringClosingDialogs(() => Click(frm, "btnSave_HR_Click"), "Yes", "OK", "Yes"));
                frmStdRecipt pass = Application.OpenForms.OfType<frmStdRecipt>().Last();
                // The viewer holds the visitor pass report, and the out time is now stored.
                Assert.IsType<SM.Reports.RptReports.rptVisitorPass>(pass.crystalReport);
                Assert.NotEqual("", Scalar("SELECT OutDateTime FROM VisitorDetails"));
                pass.Close();
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void LibraryScreen_CategoryBookIssueAndReturnFromTheMenu()
        {
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmLibrary frm = FromMenu(mdi, "Library", () => new frmLibrary());
                // The tabs are used in the order category, book, issue, return, since each one
                // needs the rows the one before it saved.
                TabControl tabs = Field<TabControl>(frm, "tabControlLibrary");
                tabs.SelectedTab = Field<TabPage>(frm, "tabCategory");
                Assert.Equal(new[] { "Please Enter Category." }, Answering(() => Click(frm, "btnSave_C_Click")));
                Field<TextBox>(frm, "txtCategory").Text = "Fiction";
                Answering(() => Click(frm, "btnSave_C_Click"));
                // A new category is stored with Status 0.
                Assert.Equal("0", Scalar("SELECT Status FROM L_Category WHERE Category='Fiction'"));

                tabs.SelectedTab = Field<TabPage>(frm, "tabBook");
                Pick(Field<ComboBox>(frm, "cboCategory_B"), "Fiction");
                Field<TextBox>(frm, "txtBookTitle").Text = "Malgudi Days";
                Field<TextBox>(frm, "txtNoOfCopies").Text = "2";
                // Publication a year back and purchase ten days back keep both dates in the past.
                Field<DateTimePicker>(frm, "dtpPubDate").Value = DateTime.Today.AddYears(-1);
                Field<DateTimePicker>(frm, "dtpPurDate").Value = DateTime.Today.AddDays(-10);
                Assert.Equal(new[] { "Book Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_B_Click")));
                // The header box ticks every book.
                CheckBox header = Field<CheckBox>(frm, "HeaderCheckBox");
                header.Checked = true;
                // The header box is ticked and its click handler is invoked with it, and the check
                // below expects every Select cell of dgvBook to follow.
                frm.GetType().GetMethod("HeaderCheckBoxClick", Own).Invoke(frm, new object[] { header });
                Assert.True(Field<DataGridView>(frm, "dgvBook").Rows.Cast<DataGridViewRow>().All(r => Convert.ToBoolean(r.Cells["Select"].Value)));

                tabs.SelectedTab = Field<TabPage>(frm, "tabIssueBook");
                Field<RadioButton>(frm, "rdbStaff_IB").Checked = true;
                Pick(Field<ComboBox>(frm, "cboType_IB"), "Meena  Iyer");
                Pick(Field<ComboBox>(frm, "cboBooks_IB"), "Malgudi Days");
                // Add puts the chosen book in the list to be issued before Save stores the issue.
                Click(frm, "btnAdd_IB_Click");
                // The loan is saved for 7 days, and while open it is counted by B_Return being 0.
                Field<TextBox>(frm, "txtNoOfDays_IB").Text = "7";
                Assert.Equal(new[] { "Book Issue Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_IB_Click")));
                Assert.Equal("1", Scalar("SELECT Count(*) FROM L_Transaction WHERE B_Return=0"));
                // The issue of today is listed; opened again it is in update mode for the same staff member.
                DataGridView dgvIssued = Field<DataGridView>(frm, "dgvIssueBooks_IB");
                frm.GetType().GetMethod("dgvIssueBooks_IB_CellDoubleClick", Own).Invoke(frm, new object[] { dgvIssued, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal("Update", Field<Button>(frm, "btnSave_IB").Text);
                Assert.Equal("Meena  Iyer", Field<ComboBox>(frm, "cboType_IB").Text);
                // Clear leaves update mode before the return tab is used.
                Click(frm, "btnClear_IB_Click");

                tabs.SelectedTab = Field<TabPage>(frm, "tabReturnBook");
                // The open loans are listed by due date (today) at first; without the date filter the loan shows.
                Field<CheckBox>(frm, "chkDate").Checked = false;
                Click(frm, "btnGoReturnBooks_Click");
                DataGridView dgvReturn = Field<DataGridView>(frm, "dgvReturnIssueBooks");
                Assert.Equal("Meena  Iyer", dgvReturn.Rows[0].Cells["name_rb"].Value);
                // Double-clicking the loan lists its books as checkable items, and ticking the one
                // book marks it for return.
                frm.GetType().GetMethod("dgvReturnIssueBooks_CellDoubleClick", Own).Invoke(frm, new object[] { dgvReturn, new DataGridViewCellEventArgs(0, 0) });
                ListView lstReturn = Field<ListView>(frm, "lstReturnBooks");
                Assert.Equal("Malgudi Days", lstReturn.Items[0].Text);
                lstReturn.Items[0].Checked = true;
                Assert.Equal(new[] { "Book Return Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_RB_Click")));
                // After the return, the transaction row has B_Return set and a Return_Id above 0
                // that ties it to the return record.
                Assert.Equal("1", Scalar("SELECT Count(*) FROM L_Transaction WHERE B_Return<>0 AND Return_Id>0"));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void LibraryScreen_DeletingAnIssueClearsTheIssueTab()
        {
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            // A book with one copy is seeded directly, so the issue tab can pick it without going
            // through the book tab.
            Run("INSERT INTO L_Books(Book_Id,B_Title,B_NoOfCopy,B_PurDate,Status) VALUES(1,'Gitanjali',1,#01/01/2020#,0)");
            frmLibrary frm = new frmLibrary();
            frm.Show();
            Field<TabControl>(frm, "tabControlLibrary").SelectedTab = Field<TabPage>(frm, "tabIssueBook");
            Field<RadioButton>(frm, "rdbStaff_IB").Checked = true;
            Pick(Field<ComboBox>(frm, "cboType_IB"), "Meena  Iyer");
            Pick(Field<ComboBox>(frm, "cboBooks_IB"), "Gitanjali");
            Click(frm, "btnAdd_IB_Click");
            // The issue is saved with its default number of days, and its message text is not
            // checked here.
            Answering(() => Click(frm, "btnSave_IB_Click"));
            DataGridView dgvIssued = Field<DataGridView>(frm, "dgvIssueBooks_IB");
            // Reopening the saved issue puts the tab in update mode, which is the state Delete
            // acts on.
            frm.GetType().GetMethod("dgvIssueBooks_IB_CellDoubleClick", Own).Invoke(frm, new object[] { dgvIssued, new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal(new[] { "Are you sure you want to delete  issue book details?", "Issue Book Details Deleted Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnDelete_IB_Click"), "Yes", "OK"));
            Assert.Equal("0", Scalar("SELECT Count(*) FROM L_Transaction"));
            // After the delete, the tab is back to a new issue: the button reads Save and the
            // added-books grid is empty.
            Assert.Equal("Save", Field<Button>(frm, "btnSave_IB").Text);
            Assert.Equal(0, Field<DataGridView>(frm, "dgvBooksAdd_IB").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void LibraryScreen_UpdatingAnIssueKeepsItsIssueDate()
        {
            AddStaff(1, "Meena", new DateTime(1980, 1, 2), new DateTime(2005, 3, 4));
            // The issue date is ten days back and the due date seven days after it, so an update
            // that stamped today's date would fail the check at the end.
            DateTime dIssued = DateTime.Today.AddDays(-10);
            Run("INSERT INTO L_Books(Book_Id,B_Title,B_NoOfCopy,B_PurDate,Status) VALUES(1,'Gitanjali',1,#01/01/2020#,0)");
            Run("INSERT INTO L_IssueBooks(Issue_Id,Type_IB,Id,IssueDate,NoOfDays,DueDate,Remarks,UserId) VALUES(1,2,1,#" + dIssued.ToString("MM/dd/yyyy") + "#,7,#" + dIssued.AddDays(7).ToString("MM/dd/yyyy") + "#,'',1)");
            Run("INSERT INTO L_Transaction(Issue_Id,Book_Id) VALUES(1,1)");
            frmLibrary frm = new frmLibrary();
            frm.Show();
            Field<TabControl>(frm, "tabControlLibrary").SelectedTab = Field<TabPage>(frm, "tabIssueBook");
            // Unticking chkByIssueDate lets the grid list this older issue, so row 0 is the seeded
            // one.
            Field<CheckBox>(frm, "chkByIssueDate").Checked = false;
            DataGridView dgvIssued = Field<DataGridView>(frm, "dgvIssueBooks_IB");
            frm.GetType().GetMethod("dgvIssueBooks_IB_CellDoubleClick", Own).Invoke(frm, new object[] { dgvIssued, new DataGridViewCellEventArgs(0, 0) });
            Field<TextBox>(frm, "txtRemarks_IB").Text = "cover torn";
            Assert.Equal(new[] { "Are you sure you want to update this record?", "Book Issue Details Updated Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_IB_Click"), "Yes", "OK"));
            // The stored issue date must still be the seeded one after the remark is saved.
            Assert.Equal(dIssued, Convert.ToDateTime(Scalar("SELECT IssueDate FROM L_IssueBooks WHERE Remarks='cover torn'")));
            frm.Close();
        }

        [Fact]
        public void LibraryScreen_ImportsBooksFromAWorkbook()
        {
            // The headers fix the column order the import reads; the second data row has only an
            // id, ISBN and code, with no title.
            string[] heads = { "BookID", "BooksISBN", "BookCode", "BooksTitle", "Author", "Publisher", "ShelfLocation", "PublishDate", "NoOfCopies", "Price", "Vendor", "PurchaseDate", "Category", "SubCategory", "Description" };
            string sFile = Path.Combine(Path.GetTempPath(), "sm-books-" + Guid.NewGuid().ToString("N") + ".xlsx");
            WriteWorkbook(sFile, new[] { heads,
                new[] { "1", "978-1", "B1", "Godaan", "Premchand", "Hans", "A1", "15/08/1936", "3", "120", "Book House", "01/06/2020", "Fiction", "Classic", "" },
                new[] { "2", "978-2", "B2", "", "", "", "", "", "", "", "", "", "", "", "" } });
            try
            {
                frmLibrary frm = new frmLibrary();
                frm.Show();
                // With no path set, the import stops at the file prompt.
                Assert.Equal(new[] { "Please Select Excel File." }, Answering(() => Click(frm, "btnBkGo_Click")));
                Field<TextBox>(frm, "txtBookPath").Text = sFile;
                // Index 1 of dtDateFormt picks the date format used to read the day-first dates in
                // the sheet.
                Field<ComboBox>(frm, "dtDateFormt").SelectedIndex = 1;
                // Of the two rows, the titled one is imported and the untitled one is skipped, so
                // both counts are 1.
                Assert.Equal(new[] { "1 Book(s) Imported Successfully. 1 Row(s) Skipped (no title or title already exists)." }, Answering(() => Click(frm, "btnBkGo_Click")));
                // The category and sub-category named in the row are linked to the book through
                // Cat_Id and SubCat_Id, and the copies column gives B_NoOfCopy 3.
                Assert.Equal("Godaan", Scalar("SELECT b.B_Title FROM (L_Books b INNER JOIN L_Category c ON b.Cat_Id=c.Cat_Id) INNER JOIN L_SubCategory s ON b.SubCat_Id=s.SubCat_Id WHERE c.Category='Fiction' AND s.SubCategory='Classic' AND b.B_NoOfCopy=3"));
                // The day-first publish date reads back with day and month in their right places.
                Assert.Equal("1936-08-15", Convert.ToDateTime(Scalar("SELECT B_PubDate FROM L_Books")).ToString("yyyy-MM-dd"));
                frm.Close();
            }
            finally { File.Delete(sFile); }
        }

        /// <summary>The smallest .xlsx with one sheet of text cells.</summary>
        static void WriteWorkbook(string sFile, string[][] rows)
        {
            // Cells are written as inline strings, so no shared-strings part is needed; each row
            // carries its 1-based number in r.
            System.Text.StringBuilder sheet = new System.Text.StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                // Empty strings are skipped and read as blank cells; column letters come from 'A'
                // plus the index, which covers the 15 columns used here.
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != "")
                        sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // The package holds the parts a reader follows in turn: content types, the root
            // relationship to the workbook, the workbook naming one sheet, its relationship to the
            // sheet, and the sheet itself.
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sheet.ToString() }
            };
            // ZipArchive in Create mode allows only one open entry at a time, so each writer is
            // disposed before the next entry is made; disposing the archive writes it out and
            // closes the file.
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(File.Create(sFile), System.IO.Compression.ZipArchiveMode.Create))
                foreach (KeyValuePair<string, string> part in parts)
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        writer.Write(part.Value);
        }
        #endregion
    }
}
