/*
 * Drives the test, marks and CBSE report-card screens the way a user would and checks what reaches
 * the database and the report viewers. Each test builds its rows with Exec, opens a form, runs its
 * private handlers by reflection through Call and Click, and reads the results back with Scalar or
 * from grids and report parameters. ClassWithStudents and MarksOf seed the shared class, students,
 * exams and marks. Pick stands in for a user's choice in a combo. AnsweringClosingDialogs
 * collects, in order, the text of every dialog an action raises, so a test can assert on the
 * messages as well as their number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using SM.Reports.ReportsForm;
using SM.StandIns;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Tests, marks and CBSE report cards behind the licence: CreateTest (tests of a batch), frmTest
    /// (marks, exam timetable, hall tickets, result messages), frmCBSE_CCE and frmCBSE_R_Card.
    /// </summary>
    public class TestsReportCardsTests : IDisposable
    {
        public TestsReportCardsTests()
        {
            // Every test starts past the licence check and logged in as admin, since all of these
            // screens sit behind both.
            BehindLicence();
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms while the loop runs. The login form is left open, and every
            // other form a test opened is disposed so it cannot show up in the next test's
            // OpenForms lookups.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        /// <summary>
        /// Every seeded row carries this session id, so it belongs to the session of the logged-in
        /// user and the forms' queries can find it.
        /// </summary>
        static int Session { get { return getSettings.s_iSessionId; } }

        static object Call(object o, string method, params object[] args)
        {
            // Looks the handler up by name with the Own binding flags, so private event handlers
            // can be run without showing or clicking anything. A misspelt name makes GetMethod
            // return null and the call throw. Exceptions thrown inside the handler come back
            // wrapped in TargetInvocationException.
            return o.GetType().GetMethod(method, Own).Invoke(o, args);
        }

        static void Pick(ComboBox cbo, string sText)
        {
            // Matches on the displayed text rather than the item object, because the combos are
            // data-bound and their items are rows. If two items share a text, the last one wins.
            // Setting SelectedIndex raises the selection events, so the dependent lists and grids
            // load as they would after a user's pick.
            for (int i = 0; i < cbo.Items.Count; i++)
                if (cbo.GetItemText(cbo.Items[i]) == sText)
                    cbo.SelectedIndex = i;
            // Fails the test right here when no item has the text, rather than letting later steps
            // run against an empty selection.
            Assert.Equal(sText, cbo.Text);
        }

        /// <summary>
        /// Std 1 with section Std 1-A, subjects Maths (marks) and Art (grades), students Anu and
        /// Bala taking both, and the exams the report cards know.
        /// </summary>
        static void ClassWithStudents()
        {
            // Only Std 1 exists, so a screen that lays out one entry per class produces exactly
            // one, as the timetable test relies on.
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,0,'Std 1',1)");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,SessionId) VALUES(1,1,0,'Std 1-A'," + Session + ")");
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,Name,SubCode,IsGradeSubject) VALUES(1,1,1,'Maths','M1',0)");
            // IsGradeSubject -1 makes Art the grade subject and 0 leaves Maths marked in numbers.
            // The reports then show a grade letter for Art and a number for Maths.
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,Name,SubCode,IsGradeSubject) VALUES(2,1,1,'Art','A1',-1)");
            string[] aNames = { "Anu", "Bala" };
            for (int i = 1; i <= 2; i++)
            {
                // For i = 1, Anu gets Contact 9000000001 and FMob 9100000001. MName is empty,
                // which is why some screens list her as "Anu  Rao" with two spaces.
                Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,Reg,StudStatus,Contact,FMob,RegistrationNumber) VALUES(" + i + ",'" + aNames[i - 1] + "','','Rao',1,1,'900000000" + i + "','910000000" + i + "','R" + i + "')");
                Exec("INSERT INTO StudentSection(StudID,SectionId,SessionId,RollNo,Status) VALUES(" + i + ",1," + Session + ",'" + i + "',0)");
                // Both students take both subjects, so grids keyed on student subjects list two
                // rows per section.
                for (int s = 1; s <= 2; s++)
                    Exec("INSERT INTO StudentSubject(StudId,SubjectId,SessionId) VALUES(" + i + "," + s + "," + Session + ")");
            }
            // Exam ids follow array order plus one: FA-I is 1 and SA-I is 2, the ids MarksOf and
            // the timetable query use.
            string[] aExams = { "FA-I", "SA-I", "FA-II", "SA-II", "SA-III" };
            for (int e = 0; e < aExams.Length; e++)
                Exec("INSERT INTO ExamType(ExamId,ExamType,Sequence) VALUES(" + (e + 1) + ",'" + aExams[e] + "'," + (e + 1) + ")");
            // The two grades cover 0 to 100 between them. A percentage of 80 or more reads A, and
            // anything lower reads B.
            Exec("INSERT INTO Grade(GradeName,percentfrom,percentto,Sequence,SessionId) VALUES('A',80,100,1," + Session + ")");
            Exec("INSERT INTO Grade(GradeName,percentfrom,percentto,Sequence,SessionId) VALUES('B',0,79.99,2," + Session + ")");
        }

        /// <summary>A test of an exam for section 1 with the given marks of students 1 and 2.</summary>
        static void MarksOf(int iTestId, int iExamId, int iSubjectId, float fMax, float fAnu, float fBala)
        {
            // Every test is written for section 1 with TestType 'T', the type the marks screen
            // filters on when it looks up an existing test.
            Exec("INSERT INTO Tests(TestID,ExamId,SectionId,SubjectId,MaxMarks,MinMarks,TestDate,SessionId,TestType) VALUES(" + iTestId + "," + iExamId + ",1," + iSubjectId + "," + fMax + ",0,'2024-07-01 00:00:00'," + Session + ",'T')");
            // StudAbsent 0 counts both students present. The export test flips this flag to -1 to
            // mark an absence.
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(" + iTestId + ",1," + fAnu + ",0," + Session + ",'',0)");
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(" + iTestId + ",2," + fBala + ",0," + Session + ",'',0)");
        }

        static frmTest TestScreen()
        {
            frmTest frm = new frmTest();
            frm.BindingContext = new BindingContext();
            // Runs Load directly on a hidden form. The BindingContext set just before gives the
            // form's data-bound combos a context to fill through while the form is never shown.
            Call(frm, "frmTest_Load", null, EventArgs.Empty);
            return frm;
        }

        #region CreateTest
        [Fact]
        public void TheScreensOpenAsTheMenuOpensThem()
        {
            ClassWithStudents();
            foreach (Form frm in new Form[] { new CreateTest(), new frmTest(), new frmCBSE_CCE(), new frmCBSE_R_Card() })
            {
                // Show runs the form's Load, so an empty dialog list means each screen opened
                // without raising a message.
                Assert.Empty(AnsweringClosingDialogs(() => frm.Show()));
                Assert.True(frm.Visible);
                frm.Close();
            }
        }

        [Fact]
        public void CreatesEditsAndDeletesATestOfABatch()
        {
            Exec("INSERT INTO Batch(nBatchID,BatchName) VALUES(1,'Morning')");
            CreateTest frm = new CreateTest();
            frm.BindingContext = new BindingContext();
            Call(frm, "CreateTest_Load", null, EventArgs.Empty);
            Field<TextBox>(frm, "txtName").Text = "Unit 1";
            Field<TextBox>(frm, "txtMaxMarks").Text = "25";
            Pick(Field<ComboBox>(frm, "ddlBatch"), "Morning");
            // The combo, name and marks are all valid and no twin exists yet, so the only dialog
            // is the confirmation.
            Assert.Equal(new[] { "Test 'Unit 1' has been Created." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_Click")));
            Assert.Equal("25", Scalar("SELECT MaximumMarks FROM Tests WHERE TestName='Unit 1' AND BatchID=1"));
            // the grid is reloaded and the form cleared after a create
            DataGridView dgv = Field<DataGridView>(frm, "dgvTestgrid");
            // One row after the save shows the grid was reloaded from the database.
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("", Field<TextBox>(frm, "txtName").Text);

            // Clicking row 0 loads that test back into the text boxes and puts the form into
            // update mode, which the button's caption then shows.
            Call(frm, "dgvTestgrid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("Update", Field<Button>(frm, "btnSave").Text);
            Field<TextBox>(frm, "txtMaxMarks").Text = "30";
            Assert.Equal(new[] { "Test Information Updated Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_Click")));
            Assert.Equal("30", Scalar("SELECT MaximumMarks FROM Tests WHERE TestName='Unit 1'"));

            Call(frm, "dgvTestgrid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            // Deleting asks first. Answering Yes and then OK confirms it and closes the success
            // message.
            Assert.Equal(new[] { "Are you sure you want to delete this Test?", "Test Information Deleted Successfully." },
                         AnsweringClosingDialogs(() => Click(frm, "btndel_Click"), "Yes", "OK"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Tests"));
        }

        [Fact]
        public void CreateTestRefusesAnEmptyNameBadMarksAndATwin()
        {
            Exec("INSERT INTO Batch(nBatchID,BatchName) VALUES(1,'Morning')");
            // An existing test named 'Unit 1' in batch 1 is what the final save runs into.
            Exec("INSERT INTO Tests(TestID,TestName,MaximumMarks,BatchID) VALUES(1,'Unit 1',25,1)");
            CreateTest frm = new CreateTest();
            frm.BindingContext = new BindingContext();
            Call(frm, "CreateTest_Load", null, EventArgs.Empty);
            Field<TextBox>(frm, "txtMaxMarks").Text = "25";
            // The checks run in order: name, then maximum marks, then batch, then duplicate. Each
            // later step clears the earlier fault so the next message can appear.
            Assert.Equal(new[] { "Enter Name of the Test." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_Click")));
            // Lowercase on purpose. The last save is still refused as a twin, which shows the name
            // comparison ignores case.
            Field<TextBox>(frm, "txtName").Text = "unit 1";
            Field<TextBox>(frm, "txtMaxMarks").Text = "2x";
            Assert.Equal(new[] { "Invalid Maximum Marks." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtMaxMarks").Text = "25";
            Assert.Equal(new[] { "Please select the batch." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_Click")));
            Pick(Field<ComboBox>(frm, "ddlBatch"), "Morning");
            Assert.Equal(new[] { "Test with this name already exist." }, AnsweringClosingDialogs(() => Click(frm, "btnSave_Click")));
            // Still one row, so none of the refused saves wrote anything.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM Tests"));
        }
        #endregion

        #region frmTest
        [Fact]
        public void EntersAndSavesMarksOfATestForASection()
        {
            ClassWithStudents();
            frmTest frm = TestScreen();
            Pick(Field<ComboBox>(frm, "cboExam"), "FA-I");
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            Pick(Field<ComboBox>(frm, "cboSubject"), "Maths");
            DataGridView dgv = Field<DataGridView>(frm, "dgvStudentList");
            // Both students of section 1 take Maths, so the grid lists two rows.
            Assert.Equal(2, dgv.Rows.Count);
            Field<TextBox>(frm, "txtMxMark").Text = "20";
            Field<TextBox>(frm, "txtMinMarks").Text = "7";
            dgv.Rows[0].Cells["Mark"].Value = 18;
            // Bala is ticked absent instead of getting a mark; below she is stored with StudAbsent
            // -1.
            dgv.Rows[1].Cells["chkAbsent"].Value = true;
            Assert.Equal(new[] { "Test Details Saved Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveTest_Click")));
            // The saved test is found by its exam, section and subject, so the later lookups do
            // not depend on the id the form chose.
            string sTestId = Scalar("SELECT TestID FROM Tests WHERE ExamId=1 AND SectionId=1 AND SubjectId=1 AND TestType='T'");
            Assert.Equal("20", Scalar("SELECT MaxMarks FROM Tests WHERE TestID=" + sTestId));
            Assert.Equal("18", Scalar("SELECT MarksObtained FROM StudentTest WHERE TestId=" + sTestId + " AND StudID=1"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM StudentTest WHERE StudAbsent=-1 AND TestId=" + sTestId + " AND StudID=2"));

            // picking the same exam, section and subject again opens the saved test for editing
            Pick(Field<ComboBox>(frm, "cboSubject"), "Maths");
            // The button now reads Update, so the second save rewrites the same test instead of
            // adding another.
            Assert.Equal("Update", Field<Button>(frm, "btnSaveTest").Text);
            Assert.Equal("18", Convert.ToString(dgv.Rows[0].Cells["Mark"].Value));
            dgv.Rows[0].Cells["Mark"].Value = 15;
            Assert.Equal(new[] { "Test Details Updated Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveTest_Click")));
            Assert.Equal("15", Scalar("SELECT MarksObtained FROM StudentTest WHERE TestId=" + sTestId + " AND StudID=1"));
        }

        [Fact]
        public void MarksNeedAnExamAndMayNotPassTheMaximum()
        {
            ClassWithStudents();
            frmTest frm = TestScreen();
            // Saving before any exam is chosen is refused at once.
            Assert.Equal(new[] { "Please Select Exam." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveTest_Click")));
            Pick(Field<ComboBox>(frm, "cboExam"), "FA-I");
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            Pick(Field<ComboBox>(frm, "cboSubject"), "Maths");
            Assert.Equal(new[] { "Please Enter Maximum Marks For Test." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveTest_Click")));
            Field<TextBox>(frm, "txtMxMark").Text = "20";
            // 21 is above the maximum of 20, so the save stops and names the student. Her name
            // appears with the two spaces left by the empty middle name.
            Field<DataGridView>(frm, "dgvStudentList").Rows[0].Cells["Mark"].Value = 21;
            Assert.Equal(new[] { "Marks of Anu  Rao must be between 0 and 20." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveTest_Click")));
            // No test row was written by any of the refused attempts.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Tests"));
        }

        [Fact]
        public void SavesTheExamTimeTableAndPrintsHallTickets()
        {
            ClassWithStudents();
            frmTest frm = TestScreen();
            // The tab handler is fed the page and its index as if the user had switched tabs. This
            // is what builds the timetable controls.
            Call(frm, "tabControl1_Selected", null, new TabControlEventArgs(Field<TabPage>(frm, "tabExamTimeTable"), 3, TabControlAction.Selected));
            Pick(Field<ComboBox>(frm, "cboExamETT"), "SA-I");
            // Saving with no subject chosen for any class is refused.
            Assert.Equal(new[] { "Please Select Subject of at least one Class." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveETT_Click")));
            List<ComboBox> lstSubjects = Field<List<ComboBox>>(frm, "lstClassSubjects");
            // One combo per class, and only Std 1 exists.
            Assert.Single(lstSubjects);
            Pick(lstSubjects[0], "Maths");
            Assert.Equal(new[] { "Exam Time Table Details Saved Successfully." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveETT_Click")));
            // The subject is stored under exam 2, which is SA-I.
            Assert.Equal("1", Scalar("SELECT SubjectId FROM ExamTimeTable_T t INNER JOIN ExamTimeTable_M m ON m.ETT_Id=t.ETT_Id WHERE m.ExamId=2"));
            DataGridView dgvETT = Field<DataGridView>(frm, "dgvExamTimeTable");
            Assert.Equal(1, dgvETT.Rows.Count);
            // The timetable grid has one column per class, named after it, holding the chosen
            // subject.
            Assert.Equal("Maths", dgvETT.Rows[0].Cells["Std 1"].Value.ToString());

            Call(frm, "tabControl1_Selected", null, new TabControlEventArgs(Field<TabPage>(frm, "tabHallTicket"), 2, TabControlAction.Selected));
            Pick(Field<ComboBox>(frm, "cboExamHT"), "SA-I");
            Pick(Field<ComboBox>(frm, "cboSectionHT"), "Std 1-A");
            // Choosing the exam and the section lists both students of Std 1-A for printing.
            Assert.Equal(2, Field<DataGridView>(frm, "dgvPrintRpt").Rows.Count);
            // The || operator joins strings here, so the hall ticket numbers become HT1 and HT2
            // before printing.
            Exec("UPDATE StudentSection SET HallTicketNo='HT' || StudID");
            AnsweringClosingDialogs(() => Click(frm, "btnPrintHT_Click"));
            // The report opens in a new viewer, and the newest one is taken.
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            Assert.IsType<SM.Reports.RptReports.rptHallTicket>(viewer.crystalReport);
            viewer.Close();
        }

        [Fact]
        public void ListsResultsForMessagesAndAsksForAStudent()
        {
            ClassWithStudents();
            // Anu gets 18 and Bala 9, both out of 20, in the FA-I Maths test.
            MarksOf(1, 1, 1, 20, 18, 9);
            frmTest frm = TestScreen();
            Call(frm, "tabControl1_Selected", null, new TabControlEventArgs(Field<TabPage>(frm, "tabSendMessages"), 1, TabControlAction.Selected));
            Pick(Field<ComboBox>(frm, "cmbExamMS"), "FA-I");
            DataGridView dgv = Field<DataGridView>(frm, "dgvSMStudentList");
            Assert.Equal(2, dgv.Rows.Count);
            // Row 0 is Anu, and her raw mark shows until grades are asked for.
            Assert.Equal("18", dgv.Rows[0].Cells["Marks Obtained/Grade"].Value.ToString());
            Field<CheckBox>(frm, "chkAllInGrade").Checked = true;
            // Ticking the box turns marks into grades from the Grade table: 18 of 20 is 90 percent
            // and reads A, while 9 of 20 is 45 percent and reads B.
            Assert.Equal(new[] { "A", "B" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Marks Obtained/Grade"].Value.ToString()));
            // No student is ticked, so sending stops with a single message asking for a selection.
            List<string> shown = AnsweringClosingDialogs(() => Click(frm, "btnSendSms_Click"));
            Assert.Single(shown);
            Assert.Contains("select", shown[0].ToLower());
        }

        [Fact]
        public void SendsResultsBySmsThroughTheGateway()
        {
            SmsGateway gateway = new SmsGateway(0, null);
            gateway.Start();
            try
            {
                ClassWithStudents();
                MarksOf(1, 1, 1, 20, 18, 9);
                // The template's bracketed fields are filled from this row. The password is stored
                // encrypted with PasswordEncrypt, so the form has to decrypt it before placing it
                // in the URL. IsDefault -1 picks this row as the setting to use.
                Exec("INSERT INTO SMSServerSetting(SmsString,SmsUserID,SmsPassword,SmsSender,IsDefault) VALUES('http://127.0.0.1:" + gateway.Port +
                     "/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]','school','" + new PasswordEncrypt().encrypt("secret") + "','SCHOOL',-1)");
                frmTest frm = TestScreen();
                Call(frm, "tabControl1_Selected", null, new TabControlEventArgs(Field<TabPage>(frm, "tabSendMessages"), 1, TabControlAction.Selected));
                Pick(Field<ComboBox>(frm, "cmbExamMS"), "FA-I");
                // Only Anu is ticked, so exactly one message should be sent.
                Field<DataGridView>(frm, "dgvSMStudentList").Rows[0].Cells["Select"].Value = true;
                Click(frm, "btnDefaultMessage_Click");
                Assert.Equal(new[] { "Message sent successfully" }, AnsweringClosingDialogs(() => Click(frm, "btnSendSms_Click")));
                string sRecord = gateway.Messages.Items.Last();
                // The number is Anu's FMob (910000000 followed by 1), not her Contact, so results
                // go to the FMob number.
                Assert.Contains("mobile=9100000001", sRecord);
                // The default text is built from the student's name, the exam, the test date, and
                // each subject with mark over maximum.
                Assert.Contains("Anu Rao performance in FA-I 01/07/2024 Maths-18/20", sRecord);
                // Each sent message is also logged per student with type Test.
                Assert.Equal("Test", Scalar("SELECT SmsType FROM SmsLog WHERE StudId=1"));
            }
            finally
            {
                gateway.Dispose();
            }
        }
        #endregion

        #region Test reports
        [Fact]
        public void TheTestReportsScreenOpensEachReport()
        {
            ClassWithStudents();
            frmTestReport frm = new frmTestReport();
            foreach (var kv in new[] { Tuple.Create("rptTestResult", typeof(frmrptTestResult)), Tuple.Create("rdbStudReport", typeof(frmrptStudentReportCard)),
                                       Tuple.Create("rdbTestReportList", typeof(frmrptTestReportList)) })
            {
                // Each radio button picks which report form Go opens. Last finds the newest open
                // form of the expected type.
                Field<RadioButton>(frm, kv.Item1).Checked = true;
                AnsweringClosingDialogs(() => Click(frm, "btnGo_Click"));
                Form opened = Application.OpenForms.Cast<Form>().Last(f => f.GetType() == kv.Item2);
                Assert.True(opened.Visible);
                opened.Close();
            }
        }

        [Fact]
        public void ShowsAStudentReportCardWithRank()
        {
            ClassWithStudents();
            MarksOf(1, 1, 1, 20, 9, 18);
            frmrptStudentReportCard frm = new frmrptStudentReportCard();
            frm.BindingContext = new BindingContext();
            Call(frm, "frmrptSectionExam_Load", null, EventArgs.Empty);
            // Showing the card before a section is chosen is refused.
            Assert.Equal(new[] { "Please Select Section." }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            Pick(Field<ComboBox>(frm, "cboStudent"), "Bala  Rao");
            AnsweringClosingDialogs(() => Click(frm, "btnShow_Click"));
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            Assert.IsType<SM.Reports.RptReports.rptStudentReportCard>(viewer.crystalReport);
            // The parameters are the section id 1, Bala's StudId 2 and the current session name.
            Assert.Equal(new object[] { "1", "2", getSettings.s_Session }, viewer.paramValues);
            viewer.Close();
        }

        [Fact]
        public void ExportsTheTestReportListThroughExcel()
        {
            ClassWithStudents();
            MarksOf(1, 1, 1, 20, 18, 9);
            // Test 2 is the Art test of FA-I. It has a maximum of 0 because Art is graded, so it
            // adds nothing to the total.
            Exec("INSERT INTO Tests(TestID,ExamId,SectionId,SubjectId,MaxMarks,MinMarks,TestDate,SessionId,TestType) VALUES(2,1,1,2,0,0,'2024-07-01 00:00:00'," + Session + ",'T')");
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(2,1,0,0," + Session + ",'A',0)");
            // Bala is absent from Art (StudAbsent -1), which the export writes as AB.
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(2,2,0,-1," + Session + ",'',0)");
            frmrptTestReportList frm = new frmrptTestReportList();
            frm.BindingContext = new BindingContext();
            Call(frm, "frmrptSectionExam_Load", null, EventArgs.Empty);
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            Assert.Equal(new[] { "Please Select Exam." }, AnsweringClosingDialogs(() => Click(frm, "btnExport_Click")));
            Pick(Field<ComboBox>(frm, "cboExam"), "FA-I");
            string sFile = System.IO.Path.GetTempFileName();
            // ExportList is given the path directly, so the test needs no save dialog.
            Assert.Equal(new[] { "Test Report List Exported Successfully." }, AnsweringClosingDialogs(() => Call(frm, "ExportList", sFile)));
            string[] aLines = System.IO.File.ReadAllLines(sFile);
            // The first three lines come before the column headings, so the headings are the
            // fourth line.
            Assert.Equal("Roll No\tStudent Name\tMaths\tArt\tTotal\tPercentage", aLines[3]);
            // Only Maths counts towards the total: 18 of 20 gives 90 percent, and Art shows its
            // grade letter.
            Assert.Equal("1\tAnu Rao\t18\tA\t18 / 20\t90", aLines[4]);
            // Bala's 9 of 20 gives 45 percent, and her absence from Art shows as AB.
            Assert.Equal("2\tBala Rao\t9\tAB\t9 / 20\t45", aLines[5]);
            System.IO.File.Delete(sFile);
        }
        #endregion

        #region frmCBSE_CCE
        [Fact]
        public void ShowsAcademicPerformanceInGradesAndPrintsTheTermIMarksheet()
        {
            ClassWithStudents();
            // Anu scores 19 of 20 in FA-I and 60 of 80 in SA-I, both in Maths.
            MarksOf(1, 1, 1, 20, 19, 9);
            MarksOf(2, 2, 1, 80, 60, 20);
            frmCBSE_CCE frm = new frmCBSE_CCE();
            frm.BindingContext = new BindingContext();
            TabControl tab = Field<TabControl>(frm, "tabCBSC_CCE");
            tab.SelectedTab = Field<TabPage>(frm, "tabAcademicPerformance");
            // Changing SelectedTab on a hidden form is not enough here, so the tab handler is
            // called to load that page's combos.
            Call(frm, "tabCBSC_CCE_SelectedIndexChanged", null, EventArgs.Empty);
            Pick(Field<ComboBox>(frm, "cboSection_AP"), "Std 1-A");
            Pick(Field<ComboBox>(frm, "cboStudName_AP"), "Anu  Rao");
            // The grade option makes the grid show CBSE grades instead of marks.
            Field<RadioButton>(frm, "rdbGrade").Checked = true;
            Assert.Empty(AnsweringClosingDialogs(() => Click(frm, "btnShow_AP_Click")));
            DataGridView dgv = Field<DataGridView>(frm, "dgvTest");
            // 19 of 20 is A1; 60 of 80 is B1; the term 79 of 100 is B1, grade point 8
            Assert.Equal("A1", dgv.Rows[0].Cells["FA1"].Value.ToString());
            Assert.Equal("B1", dgv.Rows[0].Cells["SA1"].Value.ToString());
            Assert.Equal("B1", dgv.Rows[0].Cells["TermI"].Value.ToString());

            tab.SelectedTab = Field<TabPage>(frm, "tabPrint");
            Call(frm, "tabCBSC_CCE_SelectedIndexChanged", null, EventArgs.Empty);
            // Printing before a section is chosen is refused.
            Assert.Equal(new[] { "Please Select Section." }, AnsweringClosingDialogs(() => Click(frm, "btnPrintCCE_Click")));
            Pick(Field<ComboBox>(frm, "cboSection_PrintCCE"), "Std 1-A");
            // Double-clicking row 0 picks Anu as the student whose marksheet is printed.
            Call(frm, "dgvPrintCCE_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Field<RadioButton>(frm, "rbtnTermI").Checked = true;
            AnsweringClosingDialogs(() => Click(frm, "btnPrintCCE_Click"));
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            Assert.IsType<SM.Reports.RptReports.rptCBSE_TermIMarksheet>(viewer.crystalReport);
            // the grade remark follows the overall grade (B1), not the first subject's
            Assert.Equal("Good. Try to get A1 in all the subjects.", viewer.paramValues[1]);
            viewer.Close();
        }
        /// <summary>The text of the report the action opens in a viewer (which is then closed).</summary>
        static string PrintedText(Action print)
        {
            AnsweringClosingDialogs(print);
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            string sPath = System.IO.Path.GetTempFileName();
            // The report is exported as character-separated text so the test can search what would
            // print.
            viewer.crystalReport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.CharacterSeparatedValues, sPath);
            viewer.Close();
            return System.IO.File.ReadAllText(sPath);
        }

        [Fact]
        public void TheReportCardsPrintTheAddressOfAStudentWithoutAPincode()
        {
            ClassWithStudents();
            MarksOf(1, 1, 1, 20, 19, 9);
            // Every student gets the same address with no pincode. The expected text "Main
            // Road,Pune-MH" shows the missing pincode is simply left out.
            Exec("UPDATE StudentReg SET Address='Main Road',City='Pune',Pincode=NULL,State='MH'");
            frmCBSE_CCE frm = new frmCBSE_CCE();
            frm.BindingContext = new BindingContext();
            TabControl tab = Field<TabControl>(frm, "tabCBSC_CCE");
            tab.SelectedTab = Field<TabPage>(frm, "tabPrint");
            Call(frm, "tabCBSC_CCE_SelectedIndexChanged", null, EventArgs.Empty);
            Pick(Field<ComboBox>(frm, "cboSection_PrintCCE"), "Std 1-A");
            Call(frm, "dgvPrintCCE_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            // the two term and the three term report cards
            Assert.Contains("Main Road,Pune-MH", PrintedText(() => Click(frm, "btnPrintCCE_Click")));
            // The three-term option changes the report card layout, and the address must still
            // print without a pincode.
            Field<RadioButton>(frm, "rdbSessionTerms3").Checked = true;
            Assert.Contains("Main Road,Pune-MH", PrintedText(() => Click(frm, "btnPrintCCE_Click")));

            frmCBSE_R_Card frmR = ReportCardScreen();
            Field<TabControl>(frmR, "tabCBSE_CCE").SelectedTab = Field<TabPage>(frmR, "tabPrint");
            Pick(Field<ComboBox>(frmR, "cboSection_PrintCCE"), "Std 1-A");
            // On this screen students are chosen by ticking the first cell of their row instead of
            // double-clicking.
            Field<DataGridView>(frmR, "dgvPrintCCE").Rows[0].Cells[0].Value = true;
            Assert.Contains("Main Road,Pune-MH", PrintedText(() => Click(frmR, "btnPrintCCE_Click")));
        }

        [Fact]
        public void SavesHealthStatusOnceQuotedAndAsksForAStudent()
        {
            ClassWithStudents();
            frmCBSE_CCE frm = new frmCBSE_CCE();
            frm.BindingContext = new BindingContext();
            TabControl tab = Field<TabControl>(frm, "tabCBSC_CCE");
            tab.SelectedTab = Field<TabPage>(frm, "tabHealthStatus");
            Call(frm, "tabCBSC_CCE_SelectedIndexChanged", null, EventArgs.Empty);
            Pick(Field<ComboBox>(frm, "cboSectionHealthStatus"), "Std 1-A");
            // Saving before a student is picked is refused.
            Assert.Equal(new[] { "Please select student !" }, AnsweringClosingDialogs(() => Click(frm, "btnSaveHealthStatus_Click")));
            // Double-clicking row 0 picks Anu, StudId 1.
            Call(frm, "dgvHealthStatus_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Field<TextBox>(frm, "txtHeight").Text = "120";
            // The apostrophes and brackets must come back from the database exactly as typed.
            Field<TextBox>(frm, "txtSpecificAilment").Text = "Hay fever (O'Neil's test)";
            AnsweringClosingDialogs(() => Click(frm, "btnSaveHealthStatus_Click"), "OK");
            Assert.Equal("Hay fever (O'Neil's test)", Scalar("SELECT SpecificAilment FROM CCE_HealthStatus WHERE StudId=1 AND SessionId=" + Session));
            Assert.Equal("120", Scalar("SELECT Height FROM CCE_HealthStatus WHERE StudId=1"));
        }
        #endregion

        #region frmCBSE_R_Card
        static frmCBSE_R_Card ReportCardScreen()
        {
            // shown, as its grids colour the current row (its Load checks no licence)
            frmCBSE_R_Card frm = new frmCBSE_R_Card();
            frm.Show();
            return frm;
        }

        [Fact]
        public void SavesDirectGradesAndAttendanceOfTheReportCard()
        {
            ClassWithStudents();
            frmCBSE_R_Card frm = ReportCardScreen();
            TabControl tab = Field<TabControl>(frm, "tabCBSE_CCE");
            // This screen has only these three tabs, in this order.
            Assert.Equal(new[] { "tabCoScholasticDirect", "tabAttendanceDirect", "tabPrint" }, tab.TabPages.Cast<TabPage>().Select(t => t.Name));

            Pick(Field<ComboBox>(frm, "cboSectionDirect"), "Std 1-A");
            Assert.Equal(new[] { "Please Select Student." }, AnsweringClosingDialogs(() => Click(frm, "btnSaveDirect_Click")));
            // Double-clicking column 2 of row 0 picks Anu for direct entry.
            Call(frm, "dgvStudentListDirect_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
            Field<TextBox>(frm, "txtWE_I").Text = "4.5";
            Field<TextBox>(frm, "txtAE_I").Text = "3";
            // A single OK closes the confirmation after the save.
            AnsweringClosingDialogs(() => Click(frm, "btnSaveDirect_Click"), "OK");
            Assert.Equal("4.5", Scalar("SELECT TermI_Marks FROM CoScholastic_Direct WHERE StudId=1 AND CoScholastic_Area=1"));
            // The entered 4.5 is stored as marks, and the grade A is worked out and stored beside
            // it for area 1.
            Assert.Equal("A", Scalar("SELECT TermI_Grade FROM CoScholastic_Direct WHERE StudId=1 AND CoScholastic_Area=1"));

            tab.SelectedTab = Field<TabPage>(frm, "tabAttendanceDirect");
            Pick(Field<ComboBox>(frm, "cboSectionAttendance"), "Std 1-A");
            DataGridView dgv = Field<DataGridView>(frm, "dgvAttendance");
            Assert.Equal(2, dgv.Rows.Count);
            dgv.Rows[0].Cells["WDI"].Value = 100;
            dgv.Rows[0].Cells["ADI"].Value = 101;
            // Attended days may not exceed working days, so 101 of 100 is refused and nothing is
            // written.
            Assert.Equal(new[] { "Working Days should be greater or equal to Attend Days!" }, AnsweringClosingDialogs(() => Click(frm, "btnSave_A_Click")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM CCE_Attendance"));
            dgv.Rows[0].Cells["ADI"].Value = 90;
            // With 90 of 100 the save asks first, and then confirms once done.
            AnsweringClosingDialogs(() => Click(frm, "btnSave_A_Click"), "Yes", "OK");
            Assert.Equal("90", Scalar("SELECT AttendDaysI FROM CCE_Attendance WHERE StudId=1 AND SessionId=" + Session));
        }

        [Fact]
        public void PrintsTheReportCardOfTickedStudents()
        {
            ClassWithStudents();
            MarksOf(1, 1, 1, 20, 19, 5);
            MarksOf(2, 2, 1, 80, 70, 20);
            frmCBSE_R_Card frm = ReportCardScreen();
            TabControl tab = Field<TabControl>(frm, "tabCBSE_CCE");
            tab.SelectedTab = Field<TabPage>(frm, "tabPrint");
            Pick(Field<ComboBox>(frm, "cboSection_PrintCCE"), "Std 1-A");
            // Printing with nobody ticked is refused.
            Assert.Equal(new[] { "Please Select Students." }, AnsweringClosingDialogs(() => Click(frm, "btnPrintCCE_Click")));
            DataGridView dgv = Field<DataGridView>(frm, "dgvPrintCCE");
            // Only row 1 is ticked, so the report is for Bala alone.
            dgv.Rows[1].Cells[0].Value = true;
            AnsweringClosingDialogs(() => Click(frm, "btnPrintCCE_Click"));
            frmStdRecipt viewer = Application.OpenForms.OfType<frmStdRecipt>().Last();
            Assert.IsType<SM.Reports.RptReports.rptCBSE_CCE_Quarterly>(viewer.crystalReport);
            // Bala: 25 of 100 in FA-I and SA-I, one subject under 33 percent
            Assert.Equal("Supplementary", viewer.paramValues[3]);
            viewer.Close();
        }
        #endregion
    }
}
