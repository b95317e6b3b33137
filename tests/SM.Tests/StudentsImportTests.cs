/*
 * Runs the import screen end to end. Each test seeds the fresh database with Exec, builds a small
 * .xlsx with Workbook and opens the screen through the main window's Students menu. It picks the
 * file with the tab's browse handler and calls the import handler by reflection, while a timer
 * answers the message boxes and file dialogs that appear. The results are then read back with
 * Scalar. The constructor must run before any helper, because it creates the database and logs in.
 * OpenScreen sets _mdi, which Dispose closes before it deletes the per-test folder of workbooks
 * and error logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// frmImportPreAdmissionDetails behind the licence: students (with their payments), classes, class
    /// fees, staff and test data read from workbooks made here, through the screen's own buttons.
    /// </summary>
    public class StudentsImportTests : IDisposable
    {
        /// <summary>
        /// A per-instance folder, unique by GUID; xUnit makes a new instance for each test, so
        /// every test writes its workbooks and logs apart and Dispose removes them all.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), "sm-import-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null until OpenScreen runs; Dispose closes the main window only when one was
        /// opened.
        /// </summary>
        frmMainMDI _mdi;

        public StudentsImportTests()
        {
            // Must come first: LogInAsAdmin reads the admin user from the database that
            // BehindLicence creates and connects.
            BehindLicence();
            LogInAsAdmin();
            // what the login leaves after a one-time licence (no trial): the screen's licence checks pass
            getSettings.s_iLicenseType = 1;
            // Created before any Workbook call, since File.Create does not create missing folders.
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The licence type is static, so it is put back here, or the next test class would
            // start with the screen's licence checks already passing.
            getSettings.s_iLicenseType = 0;
            // Copied to a list first, because disposing a form changes Application.OpenForms while
            // it is being walked; the main window is left for the forced close below.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin) && !(f is frmMainMDI)) f.Dispose();
            if (_mdi != null)
            {
                // The flag is raised only for this Close and cleared in finally even if Close
                // throws, so the static value never reaches a later test.
                frmMainMDI.boolForceToClose = true;
                try { _mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
            // Recursive delete, which takes the workbooks and saved error logs with the folder.
            Directory.Delete(_folder, true);
        }

        #region Helpers
        /// <summary>
        /// The menu text handed to OpenMenuScreen with the Students menu; the test fails at once if
        /// that call returns false.
        /// </summary>
        const string Screen = "Import Pre-Admission Details";

        /// <summary>The screen opened from the Students menu, on the given tab.</summary>
        frmImportPreAdmissionDetails OpenScreen(string sTab)
        {
            // A new main window for each call, kept in _mdi so Dispose can close it.
            _mdi = new frmMainMDI();
            _mdi.Show();
            Assert.True(_mdi.OpenMenuScreen(_mdi.mnuStudents, Screen));
            // Last() picks the most recently opened child of this type, which is the one the menu
            // call just opened.
            frmImportPreAdmissionDetails frm = _mdi.MdiChildren.OfType<frmImportPreAdmissionDetails>().Last();
            // The tab is chosen by the name of its TabPage field, such as "tabAdmission", read by
            // reflection.
            TabControl tabs = Field<TabControl>(frm, "tabControl1");
            tabs.SelectedTab = Field<TabPage>(frm, sTab);
            return frm;
        }

        /// <summary>Class V (Maths, Science) with section V-A, fee category General and its class fee.</summary>
        static void ClassV()
        {
            // The ids are fixed (class 1, subjects 1 and 2, section 1, fee category 1, class fee
            // 1) because the tests assert on them, for example ClassId "1" for an imported
            // student. The section and the class fee carry the current session id. FeesType '2' is
            // the value ClassFees_AreImported expects a "Monthly" fee to store.
            Exec("INSERT INTO Class(ClassId,Name) VALUES(1,'V')");
            Exec("INSERT INTO Subject(SubjectId,Name,ClassId,IsOptional,NoOfPeriods) VALUES(1,'Maths',1,0,6)");
            Exec("INSERT INTO Subject(SubjectId,Name,ClassId,IsOptional,NoOfPeriods) VALUES(2,'Science',1,0,5)");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,SectionName,InstructorId,SessionId) VALUES(1,1,'V-A',0," + getSettings.s_iSessionId + ")");
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'General',1)");
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeCategoryID,FeeAmount,FeesType,SessionId) VALUES(1,1,1,500,'2'," + getSettings.s_iSessionId + ")");
        }

        /// <summary>Chooses the workbook through the tab's browse button.</summary>
        static void Browse(Form frm, string sHandler, string sFile)
        {
            // Browsing must show no message box at all; the file dialog it opens is answered with
            // sFile.
            Assert.Empty(AnsweringWithFile(sFile, () => Click(frm, sHandler)));
        }

        /// <summary>The smallest .xlsx with one sheet of text cells (an empty text leaves the cell out).</summary>
        string Workbook(string sSheet, params string[][] rows)
        {
            // Six hex characters keep two workbooks with the same sheet name apart;
            // TestData_EnquiriesAreImported makes two in one test.
            string sFile = Path.Combine(_folder, sSheet + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".xlsx");
            // Cells are inline strings, so no shared-strings part is needed; each cell is placed
            // by its r attribute, so skipped empty cells leave gaps, for example column index 2 of
            // the first row is "C1".
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != "")
                        sheet.Append("<c r=\"" + CellName(c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // Five parts make the package: the content types, the package relationship to the
            // workbook, the workbook naming the one sheet, the workbook's relationship to the
            // sheet, and the sheet itself. The sheet name written here is the one the screen
            // checks, as the testdata tab shows.
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"" + sSheet + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sheet.ToString() }
            };
            // Each entry's writer is disposed before the next entry is created, as ZipArchive in
            // Create mode allows only one open entry. Disposing the archive writes its directory
            // and closes the file stream.
            using (ZipArchive zip = new ZipArchive(File.Create(sFile), ZipArchiveMode.Create))
                foreach (KeyValuePair<string, string> part in parts)
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        writer.Write(part.Value);
            return sFile;
        }

        /// <summary>
        /// Turns a zero-based column index into spreadsheet letters in bijective base 26. For
        /// example, 0 gives "A", 26 gives "AA" and 27 gives "AB". The admission sheet's last index,
        /// 165, becomes 166, giving 'J' (165 % 26 = 9) and then 'F', so "FJ".
        /// </summary>
        static string CellName(int c)
        {
            string s = "";
            for (c++; c > 0; c = (c - 1) / 26)
                s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        /// <summary>
        /// 34 student columns, written as the header row in this order; Student looks its cells up
        /// by these names.
        /// </summary>
        static readonly string[] StudentHeads = { "ADMISSIONDATE", "ADMISSIONNO", "FIRSTNAME", "MIDDLENAME", "LASTNAME", "FATHERFIRSTNAME", "FATHERMIDDLENAME",
            "FATHERLASTNAME", "MOTHERFIRSTNAME", "MOTHERMIDDLENAME", "MOTHERLASTNAME", "ADDRESS", "NATIONALITY", "RELIGION", "CITY", "STATE", "PINCODE",
            "GENDER", "DATEOFBIRTH", "CATEGORY", "FEECATEGORY", "HOUSE", "CURRICULUM", "PERSONALCONTACT", "LANDLINE", "FATHERSMOBILE", "MOTHERSMOBILE",
            "EMAIL_ID", "REFERENCE", "REMARK", "CLASS", "SECTION", "SUBJECT", "AADHARCARDNO" };
        /// <summary>
        /// 11 columns per payment block; AdmissionHeads numbers each block 1 to 12.
        /// </summary>
        static readonly string[] PaymentHeads = { "PAYDATE", "MONTH", "YEAR", "CLASSFEE", "OTHERFEE", "DISCOUNTAMOUNT", "TAXAMOUNT", "AMOUNTPAID",
            "RECEIPTNUMBER", "REMARKS", "OTHERFEENAME" };

        /// <summary>The admission sheet: the student columns, then 12 payment blocks of 11 columns.</summary>
        static string[] AdmissionHeads()
        {
            // Block numbers are suffixed per column: PAYDATE1 to OTHERFEENAME1, then PAYDATE2, and
            // so on, for 34 + 132 = 166 columns in all.
            return StudentHeads.Concat(Enumerable.Range(1, 12).SelectMany(b => PaymentHeads.Select(h => h + b))).ToArray();
        }

        /// <summary>A student of class V, section V-A, taking Maths, with the first payment block filled.</summary>
        static string[] Student(string sFirst, string sDob, string sPayDate, string sDiscount, string sPaid)
        {
            // Every cell starts as "", which Workbook leaves out, so only the values below reach
            // the sheet.
            string[] row = Enumerable.Repeat("", AdmissionHeads().Length).ToArray();
            // ADMISSIONNO "12" is asserted later as RegistrationNumber "0000012". The contact
            // number is "98450" followed by the length of the first name, for example "984504" for
            // Asha. The payment gives class fee 500, with the discount and the amount paid passed
            // in.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "ADMISSIONDATE", "01/06/2024" }, { "ADMISSIONNO", "12" }, { "FIRSTNAME", sFirst }, { "LASTNAME", "Rao" }, { "GENDER", "Female" },
                { "DATEOFBIRTH", sDob }, { "FEECATEGORY", "General" }, { "PERSONALCONTACT", "98450" + sFirst.Length }, { "CLASS", "V" },
                { "SECTION", "V-A" }, { "SUBJECT", "Maths" }, { "AADHARCARDNO", "1234" },
                { "PAYDATE1", sPayDate }, { "MONTH1", "June" }, { "YEAR1", "2024" }, { "CLASSFEE1", "500" }, { "DISCOUNTAMOUNT1", sDiscount }, { "AMOUNTPAID1", sPaid }
            };
            // Array.IndexOf finds each key's column in the same header order the sheet uses; every
            // key here is one of the headers.
            foreach (KeyValuePair<string, string> v in values)
                row[Array.IndexOf(AdmissionHeads(), v.Key)] = v.Value;
            return row;
        }
        #endregion

        #region Imports
        /// <summary>
        /// The checks run in a set order: the date format is asked for first, then the file, and
        /// only then is the import done.
        /// </summary>
        [Fact]
        public void Students_AreImportedWithTheirPayments()
        {
            ClassV();
            string sFile = Workbook("Sheet1", AdmissionHeads(), Student("Asha", "14/05/2015", "10/06/2024", "50", "450"), Student("Ravi", "02/03/2015", "11/06/2024", "", "500"));
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Assert.Equal(new[] { "Please select date format before import." }, Answering(() => Click(frm, "btnImportData_Click")));
            // Index 1 reads dates day first; this is traced below, where "14/05/2015" is stored as
            // 2015-05-14.
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Assert.Equal(new[] { "Please select the file containing student data." }, Answering(() => Click(frm, "btnImportData_Click")));

            Browse(frm, "btnBrowse_Click", sFile);
            Assert.Equal(sFile, Field<TextBox>(frm, "txtFilePath").Text);
            Assert.Equal(new[] { "2 rows imported Successfully." }, Answering(() => Click(frm, "btnImportData_Click")));

            Assert.Equal("2015-05-14", Convert.ToDateTime(Scalar("SELECT DOB FROM StudentReg WHERE FName='Asha'")).ToString("yyyy-MM-dd"));
            // Female is stored as 1, and the admission number is padded to "0000012"; &
            // concatenates in the program's SQL dialect.
            Assert.Equal("1|0000012|1234", Scalar("SELECT Gender & '|' & RegistrationNumber & '|' & AadharCardNo FROM StudentReg WHERE FName='Asha'"));
            string sAsha = Scalar("SELECT StudID FROM StudentReg WHERE FName='Asha'");
            Assert.Equal("1", Scalar("SELECT ClassId FROM StudentClass WHERE StudID=" + sAsha));
            Assert.Equal("1", Scalar("SELECT SectionId FROM StudentSection WHERE StudID=" + sAsha));
            // only the subjects the row names, not every subject of the class
            Assert.Equal("1", Scalar("SELECT Count(*) & '' FROM StudentSubject WHERE StudID=" + sAsha));
            // MONTH1 "June" lands as MonthId 6; the amount stored is AMOUNTPAID1, 450, not class
            // fee 500 less discount 50 worked out anew.
            Assert.Equal("450", Scalar("SELECT Amount & '' FROM StudentsMonthFees WHERE StudID=" + sAsha + " AND MonthId=6"));
            // a blank discount is 0, not the discount of the row before
            string sRavi = Scalar("SELECT StudID FROM StudentReg WHERE FName='Ravi'");
            Assert.Equal("500", Scalar("SELECT Amount & '' FROM StudentsMonthFees WHERE StudID=" + sRavi));
            // receipts numbered one after the other across the committed rows
            string sYear = Scalar("SELECT financialYear FROM Configuration");
            // Takes characters 2–3 and 7–8 of the financial year; a value such as "2024-2025"
            // gives "24-25", the receipt number's suffix.
            sYear = sYear.Substring(2, 2) + "-" + sYear.Substring(7, 2);
            Assert.Equal("1/" + sYear, Scalar("SELECT ReceiptNo FROM InstallmentDetails WHERE StudID=" + sAsha));
            Assert.Equal("2/" + sYear, Scalar("SELECT ReceiptNo FROM InstallmentDetails WHERE StudID=" + sRavi));
            // Receipts 1 and 2 were used, so the counter stands at the next number, 3.
            Assert.Equal("3", Scalar("SELECT CurrentReceiptNo FROM Configuration"));
            // After a full success the path box is cleared, so the same file is not imported twice
            // by a second click.
            Assert.Equal("", Field<TextBox>(frm, "txtFilePath").Text);
        }

        /// <summary>
        /// The trailing comma after the other fee's amount must not stop the row.
        /// </summary>
        [Fact]
        public void Students_AnOtherFeeAmountWithATrailingCommaIsImported()
        {
            ClassV();
            // The Bus fee is seeded so that OTHERFEENAME1 "Bus" names a fee that exists.
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,100,'Bus','1','2',0,0)");
            string[] asha = Student("Asha", "14/05/2015", "10/06/2024", "", "600");
            // "100," is the amount with the trailing comma; the row's AMOUNTPAID1 of 600 is class
            // fee 500 plus this 100.
            asha[Array.IndexOf(AdmissionHeads(), "OTHERFEE1")] = "100,";
            asha[Array.IndexOf(AdmissionHeads(), "OTHERFEENAME1")] = "Bus";
            string sFile = Workbook("Sheet1", AdmissionHeads(), asha);
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Browse(frm, "btnBrowse_Click", sFile);
            Assert.Equal(new[] { "1 rows imported Successfully." }, Answering(() => Click(frm, "btnImportData_Click")));
            string sAsha = Scalar("SELECT StudID FROM StudentReg WHERE FName='Asha'");
            Assert.Equal("100", Scalar("SELECT Amount & '' FROM StudentsOtherFees WHERE StudID=" + sAsha));
            // The installment is the 600 paid, while the other fee row holds the 100 on its own.
            Assert.Equal("600", Scalar("SELECT InstallmentAmount & '' FROM InstallmentDetails WHERE StudID=" + sAsha));
        }

        /// <summary>
        /// Only the bad row is dropped; the good row after it is still imported.
        /// </summary>
        [Fact]
        public void Students_AYearThatIsNotANumberSkipsOnlyItsRow()
        {
            ClassV();
            string[] asha = Student("Asha", "14/05/2015", "10/06/2024", "", "500");
            // "2024-25" is not a number, so Asha's payment year fails.
            asha[Array.IndexOf(AdmissionHeads(), "YEAR1")] = "2024-25";
            string sFile = Workbook("Sheet1", AdmissionHeads(), asha, Student("Ravi", "02/03/2015", "11/06/2024", "", "500"));
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Browse(frm, "btnBrowse_Click", sFile);
            // The log path answers the save dialog that follows the partial-success message; the
            // two messages come in this order.
            string sLog = Path.Combine(_folder, "year-log.txt");
            Assert.Equal(new[] { "1 rows imported Successfully out of 2\nPlease see error log file for details.", "Error log file saved successfully." },
                AnsweringWithFile(sLog, () => Click(frm, "btnImportData_Click")));
            Assert.Contains("Asha Rao -  Year not mentioned.", File.ReadAllText(sLog));
            // Only Ravi is stored, so nothing of Asha's row remains.
            Assert.Equal("Ravi", Scalar("SELECT FName FROM StudentReg"));
        }

        /// <summary>
        /// "Maths, Science," must split into two subjects, with the spaces trimmed and the empty
        /// last entry ignored.
        /// </summary>
        [Fact]
        public void Students_SubjectsWithSpacesAfterCommasAndATrailingCommaAreImported()
        {
            ClassV();
            string[] asha = Student("Asha", "14/05/2015", "10/06/2024", "", "500");
            asha[Array.IndexOf(AdmissionHeads(), "SUBJECT")] = "Maths, Science,";
            string sFile = Workbook("Sheet1", AdmissionHeads(), asha);
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Browse(frm, "btnBrowse_Click", sFile);
            // A save dialog, had one appeared, would be answered with the log path; the single
            // success message shows none was needed.
            Assert.Equal(new[] { "1 rows imported Successfully." }, AnsweringWithFile(Path.Combine(_folder, "subject-log.txt"), () => Click(frm, "btnImportData_Click")));
            string sAsha = Scalar("SELECT StudID FROM StudentReg WHERE FName='Asha'");
            // Both subjects of class V are linked, against one in the first test.
            Assert.Equal("2", Scalar("SELECT Count(*) & '' FROM StudentSubject WHERE StudID=" + sAsha));
        }

        /// <summary>
        /// The second run of the same file is refused row by row rather than stored again.
        /// </summary>
        [Fact]
        public void Students_AlreadyThereAreSkippedAndLogged()
        {
            ClassV();
            string sFile = Workbook("Sheet1", AdmissionHeads(), Student("Asha", "14/05/2015", "10/06/2024", "", "500"));
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Browse(frm, "btnBrowse_Click", sFile);
            Assert.Equal(new[] { "1 rows imported Successfully." }, Answering(() => Click(frm, "btnImportData_Click")));

            // the same student again (dd/MM dates) is found by the duplicate check; the log is saved where asked
            Browse(frm, "btnBrowse_Click", sFile);
            // The log is written to this path through the answered save dialog.
            string sLog = Path.Combine(_folder, "not_imported.txt");
            Assert.Equal(new[] { "0 rows imported Successfully out of 1\nPlease see error log file for details.", "Error log file saved successfully." },
                AnsweringWithFile(sLog, () => Click(frm, "btnImportData_Click")));
            Assert.Contains("Asha Rao Already Exists.", File.ReadAllText(sLog));
            // Still one student after both runs.
            Assert.Equal("1", Scalar("SELECT Count(*) & '' FROM StudentReg"));
        }

        /// <summary>
        /// The licence type is dropped after the file is chosen, so only the import click meets the
        /// licence check; the messages are not asserted, only that no student was stored.
        /// </summary>
        [Fact]
        public void Students_NotImportedWithoutALicence()
        {
            ClassV();
            string sFile = Workbook("Sheet1", AdmissionHeads(), Student("Asha", "14/05/2015", "10/06/2024", "", "500"));
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Browse(frm, "btnBrowse_Click", sFile);
            getSettings.s_iLicenseType = 0;
            Answering(() => Click(frm, "btnImportData_Click"));
            Assert.Equal("0", Scalar("SELECT Count(*) & '' FROM StudentReg"));
        }

        /// <summary>
        /// Without the admission headers the whole file is refused before any row is read.
        /// </summary>
        [Fact]
        public void Students_SheetWithoutTheAdmissionColumnsIsRefused()
        {
            string sFile = Workbook("Sheet1", new[] { "FIRSTNAME", "LASTNAME" }, new[] { "Asha", "Rao" });
            frmImportPreAdmissionDetails frm = OpenScreen("tabAdmission");
            Field<ComboBox>(frm, "dtDateFormat").SelectedIndex = 1;
            Browse(frm, "btnBrowse_Click", sFile);
            Assert.Equal(new[] { "Wrong file selected." }, Answering(() => Click(frm, "btnImportData_Click")));
            Assert.Equal("0", Scalar("SELECT Count(*) & '' FROM StudentReg"));
        }

        /// <summary>
        /// The class tab imports one row per class: its subjects, its sections and its subject
        /// count.
        /// </summary>
        [Fact]
        public void Classes_AreImportedWithSubjectsAndSections()
        {
            string sFile = Workbook("Sheet1", new[] { "CLASS", "NOOFSUBJECTS", "COMPULSORYSUBJECT", "OPTIONALSUBJECT", "SECTION" },
                new[] { "VI", "2", "Maths#6,English#5", "Art#2", "A,B" });
            frmImportPreAdmissionDetails frm = OpenScreen("tabClassDetails");
            // Clicking import before browsing asks for the file.
            Assert.Equal(new[] { "Please select the file containing data." }, Answering(() => Click(frm, "btnTimeTableImport_Click")));
            Browse(frm, "btnTimeTableBrowse_Click", sFile);
            Assert.Equal(new[] { "1 rows imported Successfully." }, Answering(() => Click(frm, "btnTimeTableImport_Click")));

            string sClass = Scalar("SELECT ClassId FROM Class WHERE Name='VI'");
            // The expected order comes from ORDER BY IsOptional, SubjectId, with Art first and
            // then Maths and English.
            Assert.Equal("Art|Maths|English", string.Join("|", new clsGetData().getInfo("SELECT Name FROM Subject WHERE ClassId=" + sClass + " ORDER BY IsOptional, SubjectId", "Subject")
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString())));
            // Sections "A,B" are stored with the class name in front, as "VI-A" and "VI-B".
            Assert.Equal("VI-A|VI-B", Scalar("SELECT Min(SectionName) & '|' & Max(SectionName) FROM Class_Section WHERE ClassId=" + sClass));
            // NOOFSUBJECTS 2 becomes MaxSubjects.
            Assert.Equal("2", Scalar("SELECT MaxSubjects & '' FROM Class_Details WHERE ClassId=" + sClass));
        }

        [Fact]
        public void ClassFees_AreImported()
        {
            // Only the class and the fee category are seeded, so the fee row inserted is new.
            Exec("INSERT INTO Class(ClassId,Name) VALUES(1,'V')");
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'General',1)");
            string sFile = Workbook("Sheet1", new[] { "CLASS", "FEECATEGORY", "FEETYPE", "AMOUNT" }, new[] { "V", "General", "Monthly", "800" });
            frmImportPreAdmissionDetails frm = OpenScreen("tabFeesDetails");
            Browse(frm, "btnFeesDetailsBrowse_Click", sFile);
            Assert.Equal(new[] { "1 rows imported Successfully." }, Answering(() => Click(frm, "btnFeesDetailsImport_Click")));
            // "Monthly" is stored as FeesType 2 under the current session.
            Assert.Equal("800|2|" + getSettings.s_iSessionId, Scalar("SELECT FeeAmount & '|' & FeesType & '|' & SessionId FROM ClassFees WHERE ClassID=1 AND FeeCategoryID=1"));
        }

        [Fact]
        public void ClassFees_ARowRefusedAtInsertDoesNotTakeTheNextRowWithIt()
        {
            ClassV();
            Exec("INSERT INTO Class(ClassId,Name) VALUES(2,'VI')");
            // V already has its General fee (monthly): a total fee for it is refused when inserted; VI's fee is new
            string sFile = Workbook("Sheet1", new[] { "CLASS", "FEECATEGORY", "FEETYPE", "AMOUNT" },
                new[] { "V", "General", "Total", "6000" }, new[] { "VI", "General", "Monthly", "700" });
            // The refused first row is logged, and the second row is still imported.
            frmImportPreAdmissionDetails frm = OpenScreen("tabFeesDetails");
            Browse(frm, "btnFeesDetailsBrowse_Click", sFile);
            string sLog = Path.Combine(_folder, "fees-log.txt");
            Assert.Equal(new[] { "1 rows imported Successfully out of 2\nPlease see error log file for details.", "Error log file saved successfully." },
                AnsweringWithFile(sLog, () => Click(frm, "btnFeesDetailsImport_Click")));
            Assert.Equal("700", Scalar("SELECT FeeAmount & '' FROM ClassFees WHERE ClassID=2 AND FeeCategoryID=1"));
            // V keeps its seeded 500, so the refused total fee changed nothing.
            Assert.Equal("500", Scalar("SELECT FeeAmount & '' FROM ClassFees WHERE ClassID=1"));
        }

        [Fact]
        public void Staff_AreImportedWithTheirSubjects()
        {
            // One class with one subject, which the staff row names.
            Exec("INSERT INTO Class(ClassId,Name) VALUES(1,'V')");
            Exec("INSERT INTO Subject(SubjectId,Name,ClassId,IsOptional,NoOfPeriods) VALUES(1,'Maths',1,0,6)");
            string sFile = Workbook("Sheet1", new[] { "STAFF_FNAME", "STAFF_MNAME", "STAFF_LNAME", "CONTACTNO", "ADDRESS", "GENDER", "DOB", "E-MAILID", "JOINDATE", "CLASS", "SUBJECT" },
                new[] { "Meena", "", "Iyer", "9845000001", "Pune", "Female", "02/01/1980", "m@school.in", "04/03/2005", "V", "Maths" });
            frmImportPreAdmissionDetails frm = OpenScreen("tabStaffDetails");
            Browse(frm, "btnStaffBrowse_Click", sFile);
            // The staff tab has its own date format box, checked after a file is chosen.
            Assert.Equal(new[] { "Please select date format before import." }, Answering(() => Click(frm, "btnStaffDetailsImport_Click")));
            Field<ComboBox>(frm, "dtStaffDateFormat").SelectedIndex = 1;
            // With index 1, "02/01/1980" reads day first, as the asserts below show.
            Assert.Equal(new[] { "1 rows imported Successfully." }, Answering(() => Click(frm, "btnStaffDetailsImport_Click")));

            string sTrainer = Scalar("SELECT TrainerId FROM TrainerDetails WHERE F_Name='Meena' AND L_Name='Iyer'");
            // Female is stored as 1, as for students, and both dates are read day first.
            Assert.Equal("1980-01-02|2005-03-04|1", Scalar("SELECT Format(DOB,'yyyy-mm-dd') & '|' & Format(DOJ,'yyyy-mm-dd') & '|' & Gender FROM TrainerDetails WHERE TrainerId=" + sTrainer));
            Assert.Equal("1", Scalar("SELECT SubjectId FROM Trainer_Subjects WHERE TrainerId=" + sTrainer));
        }

        /// <summary>
        /// A dotted date does not match the chosen format, so its row is logged as a bad date
        /// instead of reusing Meena's parsed birth date.
        /// </summary>
        [Fact]
        public void Staff_ABirthDateOfAnotherFormIsReportedNotTakenFromTheRowBefore()
        {
            Exec("INSERT INTO Class(ClassId,Name) VALUES(1,'V')");
            Exec("INSERT INTO Subject(SubjectId,Name,ClassId,IsOptional,NoOfPeriods) VALUES(1,'Maths',1,0,6)");
            string[] heads = { "STAFF_FNAME", "STAFF_MNAME", "STAFF_LNAME", "CONTACTNO", "ADDRESS", "GENDER", "DOB", "E-MAILID", "JOINDATE", "CLASS", "SUBJECT" };
            string sFile = Workbook("Sheet1", heads,
                new[] { "Meena", "", "Iyer", "9845000001", "Pune", "Female", "02/01/1980", "", "04/03/2005", "V", "Maths" },
                new[] { "Ravi", "", "Rao", "9845000002", "Pune", "Male", "15.06.1981", "", "04/03/2005", "V", "Maths" });
            frmImportPreAdmissionDetails frm = OpenScreen("tabStaffDetails");
            Browse(frm, "btnStaffBrowse_Click", sFile);
            Field<ComboBox>(frm, "dtStaffDateFormat").SelectedIndex = 1;
            string sLog = Path.Combine(_folder, "staff-log.txt");
            // The messages are not asserted; the log path only answers the save dialog.
            AnsweringWithFile(sLog, () => Click(frm, "btnStaffDetailsImport_Click"));
            // Only Meena is stored, and the log names the second data row.
            Assert.Equal("1", Scalar("SELECT Count(*) & '' FROM TrainerDetails"));
            Assert.Contains("Row 2 - Invalid date of birth.", File.ReadAllText(sLog));
        }

        [Fact]
        public void TestData_EnquiriesAreImported()
        {
            string[] heads = { "FIRSTNAME", "MIDDLENAME", "LASTNAME", "GENDER", "DATE", "ADDRESS", "CITY", "PERSONALCONTACT", "FATHERSMOBILE",
                               "MOTHERSMOBILE", "LANDLINE", "EMAIL_ID", "REFERREDBY", "CURRICULUM", "FEECATEGORY" };
            // The sheet must be named "testdata"; the first row has no DATE, and the second brings
            // a new curriculum and fee category.
            string sFile = Workbook("testdata", heads,
                new[] { "Undated", "", "Row", "Male", "", "", "", "", "", "", "", "", "", "", "" },
                new[] { "Kiran", "", "Das", "Female", "15/07/2024", "MG Road", "Pune", "9845011111", "", "", "", "", "Newspaper", "CBSE", "Scholar" });
            frmImportPreAdmissionDetails frm = OpenScreen("tabTest");
            // This first workbook has the right headers on a sheet named Sheet1, so it is refused
            // for its sheet name.
            Browse(frm, "btnBrowseTest_Click", Workbook("Sheet1", heads));
            Field<ComboBox>(frm, "cboDFTest").SelectedIndex = 1;
            // a workbook without the testdata sheet
            Assert.Equal(new[] { "Wrong file selected." }, Answering(() => Click(frm, "btnImportTest_Click")));

            Browse(frm, "btnBrowseTest_Click", sFile);
            // Only Kiran is counted, because the row without a DATE is skipped.
            Assert.Equal(new[] { "Total 1 records imported." }, Answering(() => Click(frm, "btnImportTest_Click")));
            // DATE becomes PreAdmDate, Female becomes 1, and REFERREDBY is stored as Reference.
            Assert.Equal("2024-07-15|1|Newspaper", Scalar("SELECT Format(PreAdmDate,'yyyy-mm-dd') & '|' & Gender & '|' & Reference FROM StudentReg WHERE FName='Kiran'"));
            // the new curriculum and fee category are made, and the student points at them
            Assert.Equal("CBSE|Scholar", Scalar("SELECT c.Curriculum & '|' & f.FeeCategoryType FROM (StudentReg s INNER JOIN CurriculumFollowed c ON s.CurriculumId=c.CurriculumId) INNER JOIN FeeCategory f ON s.FeeCategoryID=f.FeeCategoryID WHERE s.FName='Kiran'"));
            // The undated row left no student behind.
            Assert.Equal("0", Scalar("SELECT Count(*) & '' FROM StudentReg WHERE FName='Undated'"));
        }
        #endregion
    }
}
