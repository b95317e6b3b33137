/*
 * Exercises the student screens that need more than a click: the parent picker opened from the
 * admission screen, the enrolment import, the I-card print, the export and the search. Helpers
 * seed one class with one student through cStudent, watch for modal dialogs with a timer so they
 * can be driven while open, and call private handlers by reflection. PrintICard waits for the
 * screen's background worker and exports the report the viewer holds to CSV, so the tests can read
 * the printed text. Dispose resets the static flags the admission screen sets, so each test starts
 * clean.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Student screens: parents picked on the admission screen, the student
    /// import, the I-card prints, the export without Excel's COM, the admission screen's search.
    /// </summary>
    public class StudentsScreensTests : IDisposable
    {
        /// <summary>
        /// No licence type is set here, unlike the import tests, so screens that count admissions
        /// against the licence keep nothing.
        /// </summary>
        public StudentsScreensTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // These statics are set by the admission screen when a student is opened for update;
            // left set, they would carry into the next test.
            frmStudentAdmission.isreg = false;
            frmStudentAdmission.ID = 0;
            GlobalClass.showProcess = false;
            // Every form but the login is disposed, including dialogs a failed test left open; the
            // list is copied first because disposing changes Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        static void Call(object o, string method, params object[] args)
        {
            // Invokes a non-public instance method by name with the binding flags Own; handlers
            // get null and EventArgs.Empty, and parameterless methods get no arguments.
            o.GetType().GetMethod(method, Own).Invoke(o, args);
        }

        /// <summary>
        /// The session id the login set; every seeded row that is per session uses it.
        /// </summary>
        static int Session { get { return getSettings.s_iSessionId; } }

        /// <summary>Class 1 (subject 1, fees, section 1) and student 1, Asha Rao, in its section.</summary>
        static void OneStudent()
        {
            // Fixed ids (class, subject, class fee and section all 1) let later asserts and
            // updates use plain numbers.
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,0,'Std 1',1)");
            Exec("INSERT INTO Subject(SubjectId,ClassId,Name,IsOptional) VALUES(1,1,'Maths',0)");
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(1,1,1000,1,'1'," + Session + ")");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,RoomNo,SessionId,StudentCapacity) VALUES(1,1,0,'Std 1-A','R1'," + Session + ",40)");
            // The student is saved through the same cStudent routine the screens use, rather than
            // by raw SQL, so all its linked rows are written.
            cStudent s = new cStudent();
            s.Stud_ID = s.HealthId = 1;
            s.F_Name = "Asha";
            s.M_Name = "";
            s.L_Name = "Rao";
            s.DOB = new DateTime(2015, 6, 1);
            s.Join_Date = DateTime.Today;
            s.Registration_No = "0000001";
            s.FeeCategory = s.ClassId = s.ClassFeeID = s.Stud_Status = s.Reg = 1;
            s.Status_Date = DateTime.Now;
            s.IronTablet = s.TT = "01/01/1900";
            ListView lst = new ListView { CheckBoxes = true };
            lst.Items.Add(new ListViewItem { Name = "1", Text = "1", Checked = true });
            // The save runs inside Answering so any message box it raises is answered; it must
            // return true.
            Answering(() => Assert.True(s.Student_Details_IU(2, 1, lst, new ListView(), false)));
            // The section link is inserted separately, after the student is saved.
            Exec("INSERT INTO StudentSection(SectionId,SessionId,Status,StudID) VALUES(1," + Session + ",0,1)");
        }

        static frmStudentAdmission AdmissionScreen()
        {
            // The form is built and its load handler run, but it is not shown, so tests that need
            // visibility call Show themselves.
            frmStudentAdmission frm = new frmStudentAdmission();
            // Load runs inside Answering so any message box it shows does not block.
            Answering(() => Call(frm, "frmStudentAdmission_Load", null, EventArgs.Empty));
            return frm;
        }

        /// <summary>Runs the action; once it shows a form of type T, act is done on it (once).</summary>
        static void WithDialog<T>(Action action, Action<T> act) where T : Form
        {
            // bDone makes act run once, even if another tick fires while act is still running.
            bool bDone = false;
            // A Windows Forms timer ticks only while a message loop runs, which a modal dialog
            // opened by action provides, so act runs while the dialog is up.
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                // Only visible forms count, so a hidden form of the same type, such as an
                // admission screen that was never shown, is not picked.
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Ticks before the dialog appears, or after act has run, do nothing.
                if (bDone || frm == null) return;
                bDone = true;
                tmr.Stop();
                act(frm);
            };
            // The timer starts before action, because action usually blocks until the dialog it
            // opens is closed.
            tmr.Start();
            try { action(); }
            finally { tmr.Dispose(); }
            // Fails the test when action returned without ever showing a form of type T.
            Assert.True(bDone);
        }

        static string TempFile(string sExt)
        {
            // A unique name in the temp folder; each test deletes the files it makes.
            return Path.Combine(Path.GetTempPath(), "sm-students-" + Guid.NewGuid().ToString("N") + sExt);
        }

        [Fact]
        public void ParentAddedAndPickedOnTheAdmissionScreenFillsItsParentBoxes()
        {
            frmStudentAdmission frm = AdmissionScreen();
            List<string> texts = new List<string>();
            // Everything happens inside the parent dialog while the admission screen's handler
            // waits on it.
            WithDialog<frmParentDetails>(() => Click(frm, "pbFatherName_Click"), pd =>
            {
                // The first save, with no names entered, must be refused.
                texts.AddRange(Answering(() => Click(pd, "btnSave_Click")));
                Field<TextBox>(pd, "txtF_FName").Text = "Vijay";
                Field<TextBox>(pd, "txtF_LName").Text = "Rao";
                Field<TextBox>(pd, "txtM_FName").Text = "Lata";
                Field<TextBox>(pd, "txtFMob").Text = "9800000001";
                texts.AddRange(Answering(() => Click(pd, "btnSave_Click")));
                // Select closes the dialog and hands the saved parent back to the admission
                // screen, which lets the click handler return.
                Click(pd, "btnSelect_Click");
            });
            Assert.Equal(new[] { "Please Enter Father's Or Mother's Name.", "Parent Details Saved Successfully." }, texts);
            Assert.Equal("Vijay", Field<TextBox>(frm, "txtF_FName").Text);
            Assert.Equal("Lata", Field<TextBox>(frm, "txtM_FName").Text);
            Assert.Equal("9800000001", Field<TextBox>(frm, "txtFMob").Text);
            // The parent id kept by the admission screen is the id of the row just saved.
            Assert.Equal(Scalar("SELECT ParentId FROM ParentDetails WHERE F_FName='Vijay'"), Field<int>(frm, "m_ParentId").ToString());
        }

        [Fact]
        public void ParentScreenRefusesAParentWithoutMobileOrWithATakenOne()
        {
            // Two parents with known mobiles; the first mobile is reused below to test the
            // duplicate check.
            Exec("INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_LName,FMob) VALUES(1,'00001','Arun','Das','9800000005')");
            Exec("INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_LName,FMob) VALUES(2,'00002','Vijay','Rao','9800000006')");
            frmParentDetails frm = new frmParentDetails();
            frm.Show();
            DataGridView dgv = Field<DataGridView>(frm, "dgvParents");
            // Showing the form loads both existing parents into the grid.
            Assert.Equal(2, dgv.Rows.Count);
            // the selection button is for callers only
            Assert.False(Field<Control>(frm, "btnSelect").Visible);
            Field<TextBox>(frm, "txtF_FName").Text = "Mohan";
            // A name alone is not enough: the mobile is required.
            Assert.Equal(new[] { "Please Enter Mobile No." }, Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtFMob").Text = "9800000005";
            // A mobile already stored for another parent is refused, and the count below shows
            // nothing was added.
            Assert.Equal(new[] { "A parent with this mobile no. already exists." }, Answering(() => Click(frm, "btnSave_Click")));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM ParentDetails"));
            // search by name
            Field<TextBox>(frm, "txtSearch").Text = "Vij";
            // Typing in the search box filters the grid at once, leaving only the parent whose
            // first name contains the text.
            Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
            Assert.Equal("00002", dgv.Rows[0].Cells["ParentNo"].Value.ToString());
        }

        /// <summary>The smallest .xlsx with one sheet (text, or numbers given as double).</summary>
        static void WriteWorkbook(string sFile, string sSheet, object[][] rows)
        {
            // Cells holding a double are written as numbers with a <v> value; everything else is
            // written as an inline string.
            StringBuilder sb = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sb.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Column letters cover A to Z, then AA to AZ, so the rows must have fewer than
                    // 52 cells; the enrolment sheet uses 17.
                    string sCell = (c < 26 ? "" : "A") + (char)('A' + c % 26) + (r + 1);
                    // A double is written through its default ToString, so 3000d becomes 3000.
                    sb.Append(rows[r][c] is double
                        ? "<c r=\"" + sCell + "\"><v>" + rows[r][c] + "</v></c>"
                        : "<c r=\"" + sCell + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                }
                sb.Append("</row>");
            }
            sb.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"" + sSheet + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sb.ToString() }
            };
            // Each entry writer is disposed before the next entry is created, as Create mode
            // requires.
            using (ZipArchive zip = new ZipArchive(File.Create(sFile), ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        w.Write(part.Value);
        }

        static object[] Enrolment(double sn, string sGmId, string sName)
        {
            // Builds one enrolment row with 17 values in header order: only SN, GM_Id and Name
            // change; the fees, payment due and amount are doubles so they land as numeric cells.
            return new object[] { sn, sGmId, sName, "15/06/2024", "Tally", "Basics", "B1", "City College", "Anil Shah", "9800000003", "2024", "1", 3000d, 1000d, "first", 2000d, "R-1" };
        }

        [Fact]
        public void ImportReadsTheEnrolmentSheetListsRefusedRowsAndKeepsTheLicence()
        {
            string sBook = TempFile(".xlsx"), sLog = TempFile(".txt");
            // The sheet must be named enrollment. Row 1 has a one-word name, rows 2 and 3 share
            // GM_Id G3, and only row 4 is fit to import.
            WriteWorkbook(sBook, "enrollment", new[]
            {
                new object[] { "SN", "GM_Id", "Name", "Reg_Date", "Course", "Subject", "Batch", "COLLEGE", "Trainer", "MOBILE", "YEAR_OF_COURSE", "Sem", "Fees", "Payment_Due", "Remark", "Amount1", "R_No1" },
                Enrolment(1, "G1", "Asha"),
                Enrolment(2, "G3", "Mira Das"),
                Enrolment(3, "G3", "Mira K Das"),
                Enrolment(4, "G2", "Ravi Kumar"),
            });
            frmStudentAdmission adm = AdmissionScreen();
            List<string> texts = null;
            // The import screen is opened from the admission screen's button and driven while it
            // is modal; closing it lets the click return.
            WithDialog<frmImportStudentDetails>(() => Click(adm, "btnImport_Click"), frm =>
            {
                Field<TextBox>(frm, "txtFilePath").Text = sBook;
                // AnsweringWithFile supplies the log path to the save dialog that follows the
                // summary.
                texts = AnsweringWithFile(sLog, () => Click(frm, "btnImport_Click"));
                frm.Close();
            });
            // the course, subject, batch, college and trainer of the sheet are made
            Assert.Equal("Basics", Scalar("SELECT sc.Name FROM SubjectCourse sc INNER JOIN Course c ON sc.Course=c.CourseId WHERE c.Name='Tally'"));
            // The batch is named after the batch and the subject in brackets.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM Batch WHERE BatchName='B1(Basics)'"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM CollegeDetails WHERE ColName='City College'"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM TrainerDetails WHERE F_Name='Anil' AND L_Name='Shah'"));
            // refused rows go to the file the user saves
            Assert.StartsWith("Total 1 records imported out of 4", texts[0]);
            // Refused rows are logged as SN, GM_Id and name, followed by the reason, separated by
            // vertical bars.
            string sRefused = File.ReadAllText(sLog);
            // A name without a last part fails the name check.
            Assert.Contains("1 | G1 | Asha | First Name and Last Name Required.", sRefused);
            // A GM_Id that appears twice in the sheet is refused for that reason.
            Assert.Contains("2 | G3 | Mira Das | GM_Id Already Exist In Excel File.", sRefused);
            // The one good row is not in the log.
            Assert.DoesNotContain("G2", sRefused);
            // the admission count is checked after each student: no licence here, so none is kept
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentReg"));
            File.Delete(sBook);
            File.Delete(sLog);
        }

        [Fact]
        public void ImportRefusesNoFileAndAWorkbookWithoutTheEnrolmentColumns()
        {
            string sBook = TempFile(".xlsx");
            // A workbook with the right sheet name but only two columns.
            WriteWorkbook(sBook, "enrollment", new[] { new object[] { "SN", "Name" }, new object[] { 1d, "Asha Rao" } });
            frmImportStudentDetails frm = new frmImportStudentDetails();
            // Without a path the import stops at the file check.
            Assert.Equal(new[] { "Please select the file containing student data." }, Answering(() => Click(frm, "btnImport_Click")));
            Field<TextBox>(frm, "txtFilePath").Text = sBook;
            // The column check refuses the workbook before anything is created from it.
            Assert.Equal(new[] { "Wrong file selected." }, Answering(() => Click(frm, "btnImport_Click")));
            // No course was made, so the column check runs before any row is read.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Course"));
            File.Delete(sBook);
        }

        /// <summary>Clicks Print on the I-card tab; returns the messages and the report the viewer shows (as the stand-in exports it).</summary>
        static string PrintICard(frmStudentAdmission frm, out List<string> messages, out string sReport)
        {
            // The viewer is reached through the screen's obj field, where the print leaves it.
            ObjectClass obj = Field<ObjectClass>(frm, "obj");
            // Clearing the viewer and the worker first keeps a previous print's result from being
            // taken for this one.
            obj.studReceipt = null;
            // The worker is set to null so the one read after the click is the one the click made;
            // if the click makes none, the wait loop below ends at once.
            frm.GetType().GetField("worker", Own).SetValue(frm, null);
            messages = Answering(() =>
            {
                Click(frm, "btnview_Click");
                // the card data is read here; the end of a worker shows the viewer
                var worker = Field<System.ComponentModel.BackgroundWorker>(frm, "worker");
                // Waits at most 20 seconds, so a worker that never ends fails the asserts instead
                // of hanging the test run.
                DateTime dtEnd = DateTime.Now.AddSeconds(20);
                // DoEvents pumps messages so the worker's completion, which runs on this thread,
                // gets its turn and can show the viewer.
                while (DateTime.Now < dtEnd && worker != null && worker.IsBusy)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            });
            // The report's type name identifies which layout was chosen, whether or not the viewer
            // ended up shown.
            sReport = obj.studReceipt == null ? null : obj.studReceipt.crystalReport.GetType().Name;
            // No viewer, or a hidden one, means nothing was shown, which the tests read as a
            // refused print.
            if (obj.studReceipt == null || !obj.studReceipt.Visible)
                return null;
            string sPath = Path.GetTempFileName();
            // Exporting to a CSV file gives the report's text content, with the fields as the
            // report renders them.
            obj.studReceipt.crystalReport.ExportToDisk(ExportFormatType.CharacterSeparatedValues, sPath);
            string sText = File.ReadAllText(sPath);
            File.Delete(sPath);
            // The viewer is closed so the next print in the same test starts without one.
            obj.studReceipt.Close();
            return sText;
        }

        /// <summary>Ticks a check box or radio button of the form.</summary>
        static void Tick(Form frm, string sName, bool bChecked)
        {
            // ButtonBase covers both check boxes and radio buttons but does not declare Checked,
            // so the property is set through reflection on the actual type.
            ButtonBase btn = Field<ButtonBase>(frm, sName);
            // Setting Checked raises the control's own change events, as a user click would.
            btn.GetType().GetProperty("Checked").SetValue(btn, bChecked);
        }

        [Fact]
        public void EveryICardLayoutPrintsTheTickedStudent()
        {
            OneStudent();
            // Images are stored for the father's photo and the I-card back so the parent-photo and
            // back-image layouts find something to print.
            Exec("UPDATE StudentReg SET FatherPhoto=X'FFD8FF' WHERE StudId=1");
            Exec("UPDATE Configuration SET ICardimg=X'FFD8FF'");
            frmStudentAdmission frm = AdmissionScreen();
            frm.Show();
            TabControl tc = Field<TabControl>(frm, "tcStudentAdmission");
            tc.SelectedTab = Field<TabPage>(frm, "tabICard");
            // Go fills the check list with the students of the filter; one student is expected.
            Click(frm, "btnGo_Click");
            DataGridView dgv = Field<DataGridView>(frm, "dgvCheckList");
            Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
            // The first cell is the tick box that chooses the student for printing.
            dgv.Rows[0].Cells[0].Value = true;
            // Each row gives the back option (empty for none), the orientation radio, the content
            // radio and the report type name expected, covering 13 layouts.
            string[][] layouts =
            {
                new[] { "", "rdbHorizontal", "rdbStandard", "rptIdentityCard" },
                new[] { "", "rdbHorizontal", "rdbDetails", "rptICard_Details_H" },
                new[] { "", "rdbVertical", "rdbStandard", "rptIdentityCardVertical" },
                new[] { "", "rdbVertical", "rdbDetails", "rptICard_Details_V" },
                new[] { "", "rdbVertical", "rdbBarcode", "rptICard_Details_V_Barcode" },
                new[] { "chkParentPhoto", "rdbHorizontal", "rdbStandard", "rptBackIdentityCard" },
                new[] { "chkParentPhoto", "rdbHorizontal", "rdbDetails", "rptBackICard_Details_H" },
                new[] { "chkParentPhoto", "rdbVertical", "rdbStandard", "rptBackIdentityCardVertical" },
                new[] { "chkParentPhoto", "rdbVertical", "rdbDetails", "rptBackICard_Details_V" },
                new[] { "chkBackImg", "rdbHorizontal", "rdbStandard", "rptBackImageIdentityCard" },
                new[] { "chkBackImg", "rdbHorizontal", "rdbDetails", "rptBackImageICard_Details_H" },
                new[] { "chkBackImg", "rdbVertical", "rdbStandard", "rptBackImageIdentityCardVertical" },
                new[] { "chkBackImg", "rdbVertical", "rdbDetails", "rptBackImageICard_Details_V" },
            };
            // Every layout is printed on the same screen, one after the other, and the ticks of
            // one layout replace those of the previous one.
            foreach (string[] layout in layouts)
            {
                // The content radio is ticked before the orientation radio.
                Tick(frm, layout[2], true);
                Tick(frm, layout[1], true);
                // Print back is ticked only for layouts with a back option, and then that option
                // is ticked as well.
                Tick(frm, "chkPrintBack", layout[0] != "");
                if (layout[0] != "") Tick(frm, layout[0], true);
                List<string> messages;
                string sReport;
                string sText = PrintICard(frm, out messages, out sReport);
                // Each combination picks exactly the report named in the table, shows no message,
                // and prints the student's name and section.
                Assert.Equal(layout[3], sReport);
                Assert.Empty(messages);
                Assert.NotNull(sText);
                Assert.Contains("Asha", sText);
                Assert.Contains("Std 1-A", sText);
            }
        }

        [Fact]
        public void ICardWithoutParentPhotoOrTickedStudentIsNotShown()
        {
            OneStudent();
            frmStudentAdmission frm = AdmissionScreen();
            frm.Show();
            Field<TabControl>(frm, "tcStudentAdmission").SelectedTab = Field<TabPage>(frm, "tabICard");
            Click(frm, "btnGo_Click");
            List<string> messages;
            string sReport;
            // Go fills the list but no student is ticked, so the print is refused with a message
            // and no viewer.
            Assert.Null(PrintICard(frm, out messages, out sReport));
            Assert.Equal(new[] { "Select at least one student to view" }, messages);
            // With a student ticked and parent photo chosen, the missing parent photo is the next
            // refusal.
            Field<DataGridView>(frm, "dgvCheckList").Rows[0].Cells[0].Value = true;
            Tick(frm, "chkPrintBack", true);
            Tick(frm, "chkParentPhoto", true);
            // The student has no parent with a photo, so the print stops and points to the parent
            // screen.
            Assert.Null(PrintICard(frm, out messages, out sReport));
            Assert.Equal(new[] { "To set parent's photo go to Parent Details." }, messages);
        }

        [Fact]
        public void ParentPhotosTakenOnTheParentScreenPrintOnTheICard()
        {
            OneStudent();
            string sFather = TempFile(".png"), sMother = TempFile(".png");
            // Two different images; the mother's is saved as JPEG even though the file name ends
            // in .png, and their sizes differ.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(sFather, System.Drawing.Imaging.ImageFormat.Png);
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(60, 40)) bmp.Save(sMother, System.Drawing.Imaging.ImageFormat.Jpeg);
            frmParentDetails pd = new frmParentDetails();
            pd.Show();
            Field<TextBox>(pd, "txtF_FName").Text = "Vijay";
            Field<TextBox>(pd, "txtFMob").Text = "9800000001";
            // Each photo button opens a file dialog that AnsweringWithFile answers with the image
            // path.
            AnsweringWithFile(sFather, () => Field<Button>(pd, "btnFPhoto").PerformClick());
            AnsweringWithFile(sMother, () => Field<Button>(pd, "btnMPhoto").PerformClick());
            // The save must succeed with the photos attached; its only message is the success
            // text.
            Assert.Equal(new[] { "Parent Details Saved Successfully." }, Answering(() => Click(pd, "btnSave_Click")));
            // The student is linked to the only parent so the I-card finds the photos.
            Exec("UPDATE StudentReg SET ParentId=(SELECT ParentId FROM ParentDetails)");

            frmStudentAdmission frm = AdmissionScreen();
            frm.Show();
            Field<TabControl>(frm, "tcStudentAdmission").SelectedTab = Field<TabPage>(frm, "tabICard");
            Click(frm, "btnGo_Click");
            Field<DataGridView>(frm, "dgvCheckList").Rows[0].Cells[0].Value = true;
            Tick(frm, "chkPrintBack", true);
            Tick(frm, "chkParentPhoto", true);
            List<string> messages;
            string sReport;
            string sText = PrintICard(frm, out messages, out sReport);
            Assert.Empty(messages);
            // The export shows each image as its size in bytes in brackets, so matching the file
            // sizes proves both photos were stored and printed unchanged.
            Assert.Contains("(" + new FileInfo(sFather).Length + " bytes)", sText);
            Assert.Contains("(" + new FileInfo(sMother).Length + " bytes)", sText);
            File.Delete(sFather);
            File.Delete(sMother);
        }

        [Fact]
        public void ExportOfTheChosenStudentEndsWithItsSuccessMessageOnly()
        {
            OneStudent();
            // A second student is added so that choosing one student in the export can be told
            // apart from exporting all.
            cStudent s = new cStudent { Stud_ID = 2, HealthId = 2, F_Name = "Ravi", M_Name = "", L_Name = "Kumar", DOB = new DateTime(2015, 1, 1), Join_Date = DateTime.Today,
                Registration_No = "0000002", FeeCategory = 1, ClassId = 1, ClassFeeID = 1, Stud_Status = 1, Status_Date = DateTime.Now, Reg = 1, IronTablet = "01/01/1900", TT = "01/01/1900" };
            ListView lst = new ListView { CheckBoxes = true };
            lst.Items.Add(new ListViewItem { Name = "1", Text = "1", Checked = true });
            Answering(() => Assert.True(s.Student_Details_IU(2, 1, lst, new ListView(), false)));
            frmStudentDetailsExport frm = new frmStudentDetailsExport();
            Call(frm, "frmStudentDetailsExport_Load", null, EventArgs.Empty);
            ComboBox cbo = Field<ComboBox>(frm, "cboStudName");
            // FindString picks the combo entry whose text starts with the second student's first
            // name.
            cbo.SelectedIndex = cbo.FindString("Ravi");
            string sFile = TempFile(".xls");
            // The path is given to the save dialog; the only box expected is the success message.
            List<string> texts = AnsweringWithFile(sFile, () => Click(frm, "btnShow_Click"));
            // the stand-in's objects are no COM objects: nothing to release, no error box
            Assert.Equal(new[] { "Student Details Exported Successfully." }, texts);
            // The file is tab-separated text: a header line and one line for the chosen student.
            string[] lines = File.ReadAllLines(sFile);
            Assert.Equal(2, lines.Length);
            // The first-name column is found by its header, so the check does not rely on column
            // order.
            Assert.Equal("Ravi", lines[1].Split('\t')[Array.IndexOf(lines[0].Split('\t'), "FIRSTNAME")]);
            File.Delete(sFile);
        }

        [Fact]
        public void AdmissionScreenSearchPicksAnAdmittedStudent()
        {
            OneStudent();
            frmStudentAdmission frm = AdmissionScreen();
            frm.Show();
            Field<TabControl>(frm, "tcStudentAdmission").SelectedTab = Field<TabPage>(frm, "tabTCDetails");
            ComboBox cbo = Field<ComboBox>(frm, "cboStudentTC");
            // The search dialog is opened from the TC tab's search button and driven while it is
            // modal.
            WithDialog<frmStudentStaffSearch>(() => Click(frm, "pbSearchTC_Click"), search =>
            {
                Field<TextBox>(search, "txtNameSearch_HR").Text = "Ash";
                // FillGrid runs the name filter, since setting the text alone may not refresh the
                // grid.
                Call(search, "FillGrid");
                DataGridView dgv = Field<DataGridView>(search, "dgvSearch");
                Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                // Clicking the select link in the first row closes the search and passes the
                // student back.
                Call(search, "dgvSearch_CellClick", null, new DataGridViewCellEventArgs(dgv.Columns["lnkSelect1"].Index, 0));
            });
            // The TC combo now holds the picked student's id.
            Assert.Equal("1", Convert.ToString(cbo.SelectedValue));
        }

        /// <summary>Student 1 picked in the admission screen's search; act is done on the admission screen that opens with it.</summary>
        static void PickedForUpdate(frmStudentAdmission frm, Action<frmStudentAdmission> act)
        {
            // Two nested watches: the inner one drives the search dialog, and the outer one waits
            // for the admission screen that the pick opens, with T taken from act. frm itself is
            // never shown, so the visibility filter skips it.
            WithDialog(() => WithDialog<frmStudentStaffSearch>(() => Click(frm, "pbMagn_Click"), search =>
            {
                DataGridView dgv = Field<DataGridView>(search, "dgvSearch");
                Call(search, "dgvSearch_CellClick", null, new DataGridViewCellEventArgs(dgv.Columns["lnkSelect1"].Index, 0));
            }), act);
        }

        [Fact]
        public void AdmissionScreenSearchOpensARegisteredStudentToUpdateAndDelete()
        {
            OneStudent();
            // Class details, a fee category, a curriculum and a medium are added, and the student
            // is pointed at them, so the opened screen has complete data to load and save.
            Exec("INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId) VALUES(1,1,1," + Session + ")");
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'General',1)");
            Exec("INSERT INTO CurriculumFollowed(CurriculumId,Curriculum) VALUES(1,'CBSE')");
            Exec("INSERT INTO Medium(MediumId,Medium) VALUES(1,'English')");
            Exec("UPDATE StudentReg SET CurriculumId=1, MediumId=1");
            frmStudentAdmission frm = AdmissionScreen();
            string sLoaded = null;
            List<string> texts = null;
            // The opened screen is modal, so the name is read and the save done inside act.
            PickedForUpdate(frm, upd =>
            {
                sLoaded = Field<TextBox>(upd, "txtFName").Text;
                Field<TextBox>(upd, "txtLName").Text = "Iyer";
                // Yes answers the confirmation and OK the result box.
                texts = Answering(() => Click(upd, "btnSave_Click"), "Yes", "OK");
            });
            Assert.Equal("Asha", sLoaded);
            Assert.Contains("Student Details Updated Successfully.", texts);
            Assert.Equal("Iyer", Scalar("SELECT LName FROM StudentReg WHERE StudId=1"));

            // The student is picked again, and a new admission screen opens for the delete.
            PickedForUpdate(frm, upd =>
            {
                // The delete is confirmed with Yes; the screen is closed afterwards so the outer
                // click returns.
                texts = Answering(() => Click(upd, "btnDelete_Click"), "Yes", "OK");
                upd.Close();
            });
            Assert.Contains("The student information deleted successfully.", texts);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentReg"));
            // Deleting clears the static registration flag that opening for update set.
            Assert.False(frmStudentAdmission.isreg);
        }
    }
}
