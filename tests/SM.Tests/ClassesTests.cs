/*
 * Exercises the class, subject, fee, syllabus and timetable screens, and the cClass methods behind
 * them, against a test database. Each test seeds rows with Exec, then drives a form by setting its
 * controls and calling its private handlers through reflection. It reads results back with Scalar
 * or through the cClass query methods. The messages a handler shows are collected by Answering and
 * matched by their text. The frmCreateTimeTable tests always save the days first, because a
 * version can only be built from saved days.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Classes, subjects and timetable behind the licence: frmClass (class, subject, class fees,
    /// bulk classes and sections, one subject for many classes, syllabus) and frmCreateTimeTable
    /// (days, a version, hand edits, free staff).
    /// </summary>
    public class ClassesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every Fact, so this runs before each test: the licence
        /// step first, then the admin login, so every handler finds a logged-in session.
        /// </summary>
        public ClassesTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form takes it out of
            // Application.OpenForms while the loop is still walking it. Every screen except the
            // login form is disposed, so no screen left by one test is found by the next, for
            // example the report viewer that is looked up with Last().
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        static void Call(object o, string method, params object[] args)
        {
            // Own supplies the binding flags that reach private handlers. When no method has that
            // name, GetMethod returns null and the call fails with a NullReferenceException. An
            // exception thrown inside the handler arrives wrapped in a TargetInvocationException.
            o.GetType().GetMethod(method, Own).Invoke(o, args);
        }

        static void SetProperty(object o, string name, object value)
        {
            // Only a public instance property is found. It is used on the period objects in the
            // timetable array, whose type is not referenced at compile time.
            o.GetType().GetProperty(name).SetValue(o, value, null);
        }

        static T F<T>(object o, string name) where T : class
        {
            // A short alias for Field<T>, so the many control lookups stay on one line.
            return Field<T>(o, name);
        }

        /// <summary>
        /// frmClass as the menu opens it, on the given tab (its Load checks the licence). It is
        /// reached by name: it joins SM.exe together with SM.Forms.frmSection, which it opens.
        /// </summary>
        static Form ClassScreen(string sTab)
        {
            // Passing true makes GetType throw a TypeLoadException if the form's full name
            // changes, instead of returning null.
            Form frm = (Form)Activator.CreateInstance(typeof(cClass).Assembly.GetType("SM.Forms.frmClass", true));
            // the combos bind their lists as on a shown screen
            frm.BindingContext = new BindingContext();
            // TabPages[sTab] looks the page up by its Name key, so sTab must match the designer
            // name, such as "tpClass".
            TabControl tab = F<TabControl>(frm, "tabControl1");
            tab.SelectedTab = tab.TabPages[sTab];
            // The handler is called directly, so the chosen tab fills its lists even on a form
            // that is never shown.
            Call(frm, "tabControl1_SelectedIndexChanged", null, EventArgs.Empty);
            return frm;
        }

        /// <summary>
        /// Read on every use, so seeded rows and filters always carry the session the login set.
        /// </summary>
        static int Session { get { return getSettings.s_iSessionId; } }

        void OneClassWithSection()
        {
            // The ids are fixed (class 1, detail 1, section 1), so the tests can refer to
            // ClassId=1 and SectionID=1 directly. The limit is five subjects in the current
            // session.
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,0,'Std 1',1)");
            Exec("INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId) VALUES(1,1,5," + Session + ")");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,RoomNo,SessionId) VALUES(1,1,0,'Std 1-A','R1'," + Session + ")");
        }

        #region frmClass
        [Fact]
        public void SavesUpdatesAndDeletesAClass()
        {
            Form frm = ClassScreen("tpClass");
            F<TextBox>(frm, "txtClass").Text = "Std 9";
            F<TextBox>(frm, "txtMaxSubjects").Text = "6";
            // Answering returns the messages shown while the click ran, and the test only checks
            // that the expected one is among them.
            List<string> shown = Answering(() => Click(frm, "btnSaveClass_Click"));
            Assert.Contains("Class Saved Successfully.", shown);
            // The screen chooses the new id, so the test finds it by name and reuses it for every
            // later check.
            string sId = Scalar("SELECT ClassId FROM Class WHERE Name='Std 9'");
            Assert.Equal("6", Scalar("SELECT MaxSubjects FROM Class_Details WHERE ClassId=" + sId + " AND SessionId=" + Session));

            // the class list's click loads it; "Update" changes the maximum
            DataGridView dgv = F<DataGridView>(frm, "dgvCourseList");
            // Row 0 is the only class in the list, so this click loads the class just saved.
            Call(frm, "dgvCourseList_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("Std 9", F<TextBox>(frm, "txtClass").Text);
            F<TextBox>(frm, "txtMaxSubjects").Text = "8";
            Assert.Contains("Class Updated Successfully.", Answering(() => Click(frm, "btnSaveClass_Click")));
            // The row is read without a session filter, because only one detail row exists for
            // this class.
            Assert.Equal("8", Scalar("SELECT MaxSubjects FROM Class_Details WHERE ClassId=" + sId));

            Call(frm, "dgvCourseList_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Contains("Class Deleted Successfully.", Answering(() => Click(frm, "btnDeleteClass_Click")));
            // Scalar gives an empty string when no row matches, which shows the class row itself
            // was removed.
            Assert.Equal("", Scalar("SELECT ClassId FROM Class WHERE Name='Std 9'"));
        }

        [Fact]
        public void ClassNeedsANameAndAFreshName()
        {
            Form frm = ClassScreen("tpClass");
            F<TextBox>(frm, "txtMaxSubjects").Text = "6";
            // The name is checked before anything is written, so the maximum entered on the line
            // above does not matter here.
            Assert.Contains("Enter Class Name.", Answering(() => Click(frm, "btnSaveClass_Click")));
            OneClassWithSection();
            // The seeded name is "Std 1", so this lower-case "std 1" shows the duplicate check
            // ignores case.
            F<TextBox>(frm, "txtClass").Text = "std 1";
            Assert.Contains("Class Name Already Exists.", Answering(() => Click(frm, "btnSaveClass_Click")));
            // The only row is the seeded one, so neither refused click inserted anything.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM Class"));
        }

        [Fact]
        public void ClassWithSectionsIsNotDeleted()
        {
            OneClassWithSection();
            Form frm = ClassScreen("tpClass");
            Call(frm, "dgvCourseList_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            // The seeded section blocks the delete, and the count below shows the class row
            // survives.
            Assert.Contains("Sections exist for this class, delete them first.", Answering(() => Click(frm, "btnDeleteClass_Click")));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM Class"));
        }

        [Fact]
        public void SavesASubjectAndRefusesMoreThanTheMaximum()
        {
            OneClassWithSection();
            // Lowering the limit to one makes the second subject exceed it.
            Exec("UPDATE Class_Details SET MaxSubjects=1");
            Form frm = ClassScreen("tpSubject");
            F<ComboBox>(frm, "cmbCourse").SelectedValue = 1;
            F<TextBox>(frm, "txtsubjectname").Text = "Maths";
            F<TextBox>(frm, "txtNoOfPeriods").Text = "5";
            F<CheckBox>(frm, "chkGradingSubject").Checked = true;
            // Each attempt fills every field again, so the result depends only on what is set
            // before that click.
            Assert.Contains("Subject Saved Successfully.", Answering(() => Click(frm, "btnSaveSubject_Click")));
            Assert.Equal("5", Scalar("SELECT NoOfPeriods FROM Subject WHERE Name='Maths' AND ClassId=1"));
            // A ticked box is expected to be stored as -1. The +0 turns the stored value into a
            // number that Scalar can compare.
            Assert.Equal("-1", Scalar("SELECT IsGradeSubject+0 FROM Subject WHERE Name='Maths'"));

            F<ComboBox>(frm, "cmbCourse").SelectedValue = 1;
            F<TextBox>(frm, "txtsubjectname").Text = "Science";
            F<TextBox>(frm, "txtNoOfPeriods").Text = "4";
            // One subject is already saved and the limit is 1, so the second subject is refused
            // and the count stays 1.
            Assert.Contains("Subject Count Reached Maximum Level", Answering(() => Click(frm, "btnSaveSubject_Click")));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM Subject"));

            F<ComboBox>(frm, "cmbCourse").SelectedValue = 1;
            F<TextBox>(frm, "txtsubjectname").Text = "Science";
            F<TextBox>(frm, "txtNoOfPeriods").Text = "";
            // The class is already full here, yet the periods message comes back, so the empty
            // periods field is checked before the subject count.
            Assert.Contains("No Of Periods Required.", Answering(() => Click(frm, "btnSaveSubject_Click")));
        }

        [Fact]
        public void AddsAndRemovesASubjectForTheStudentsOfTheClass()
        {
            OneClassWithSection();
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,IsOptional,IsGradeSubject,IsSequantialPeriod,IsCommon,Name,NoOfPeriods) VALUES(1,1,0,0,0,0,0,'Maths',5)");
            // Two students of class 1 in this session are the rows the add button works on.
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(7,1," + Session + ")");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(8,1," + Session + ")");
            Form frm = ClassScreen("tpSubject");
            Call(frm, "dgvSubjctList_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            // Both students get the subject, so the message counts two and two StudentSubject rows
            // appear.
            Assert.Contains(Answering(() => Click(frm, "btnAddStudentSubject_Click")), s => s.Contains("<2> students"));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentSubject WHERE SubjectId=1"));
            // a second time nobody is left to add
            Assert.Contains(Answering(() => Click(frm, "btnAddStudentSubject_Click")), s => s.StartsWith("Sorry!"));

            // The remove clears the students' rows and also deletes the subject itself, as the two
            // counts of zero show.
            Assert.Contains("Subject removed successfully", Answering(() => Click(frm, "btnRemoveStudentSubject_Click")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentSubject"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Subject"));
        }

        [Fact]
        public void SetsMonthlyFeesForAClassAndFeeCategory()
        {
            OneClassWithSection();
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'Regular',1)");
            Form frm = ClassScreen("tpClassFees");
            F<ComboBox>(frm, "cboClass").SelectedValue = 1;
            F<ComboBox>(frm, "cboClassFeeCategory").SelectedValue = 1;
            F<RadioButton>(frm, "rdbMonthlyFees").Checked = true;
            F<TextBox>(frm, "txtMonthlyClassfee").Text = "750";
            Assert.Contains("Class Fees Saved Successfully.", Answering(() => Click(frm, "btnFeeCategorySave_Click")));
            // A monthly fee is expected to be stored with FeesType 2, and a total fee (below) with
            // FeesType 1.
            Assert.Equal("2", Scalar("SELECT FeesType FROM ClassFees WHERE ClassID=1 AND FeeCategoryID=1 AND SessionId=" + Session));
            Assert.Equal("750", Scalar("SELECT CAST(FeeAmount AS INTEGER) FROM ClassFees"));

            // choosing the same class and category again loads the fee for an update
            F<ComboBox>(frm, "cboClass").SelectedValue = 1;
            // Choosing the same class and category again finds the saved row and switches the
            // button to update mode.
            F<ComboBox>(frm, "cboClassFeeCategory").SelectedValue = 1;
            Assert.Equal("Update", F<Button>(frm, "btnFeeCategorySave").Text);
            F<RadioButton>(frm, "rdbTotalFees").Checked = true;
            F<TextBox>(frm, "txtTotalClassFee").Text = "9000";
            Assert.Contains("Class Fees Updated Successfully.", Answering(() => Click(frm, "btnFeeCategorySave_Click")));
            // The update rewrites the same single row: the type becomes 1 and the amount 9000.
            Assert.Equal("1|9000", Scalar("SELECT FeesType || '|' || CAST(FeeAmount AS INTEGER) FROM ClassFees"));

            // A third click with nothing chosen is refused for the class, so the screen clears the
            // class choice after the update.
            Assert.Contains("Select Class Name.", Answering(() => Click(frm, "btnFeeCategorySave_Click")));
        }

        [Fact]
        public void CreatesClassesAndSectionsInBulk()
        {
            Form frm = ClassScreen("tpEasyClassSection");
            ListView lvClasses = F<ListView>(frm, "lvClassMC");
            ListView lvSections = F<ListView>(frm, "lvSectionsMC");
            // Ticking classes 1 and 2 and sections A and B should give 2 × 2 = 4 sections. Classes
            // are named prefix, space, number ("Std 2") and sections class name, hyphen, letter
            // ("Std 1-A").
            lvClasses.Items.Cast<ListViewItem>().First(i => i.Text == "1").Checked = true;
            lvClasses.Items.Cast<ListViewItem>().First(i => i.Text == "2").Checked = true;
            lvSections.Items.Cast<ListViewItem>().First(i => i.Text == "A").Checked = true;
            lvSections.Items.Cast<ListViewItem>().First(i => i.Text == "B").Checked = true;
            F<TextBox>(frm, "txtPrefixMC").Text = "Std";
            F<TextBox>(frm, "txtNoOfSubjectsMC").Text = "7";
            Assert.Contains("Class(es) And Section(s) Created Successfully.", Answering(() => Click(frm, "btnSaveMC_Click")));
            Assert.Equal("7", Scalar("SELECT MaxSubjects FROM Class_Details cd INNER JOIN Class c ON c.ClassId=cd.ClassId WHERE c.Name='Std 2'"));
            // each section belongs to its new class, not to class 0
            Assert.Equal("Std 1-A,Std 1-B", Scalar("SELECT group_concat(SectionName) FROM (SELECT cs.SectionName FROM Class_Section cs INNER JOIN Class c ON c.ClassId=cs.ClassId WHERE c.Name='Std 1' ORDER BY cs.SectionName)"));
            // No section may be left at ClassId 0, which is where a section would land if it were
            // written before its class had an id.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Class_Section WHERE ClassId=0"));

            // A second click without new ticks is refused, so the ticks are cleared after a
            // successful save.
            Assert.Contains("Please Select Class.", Answering(() => Click(frm, "btnSaveMC_Click")));
        }

        [Fact]
        public void AddsOneSubjectToManyClasses()
        {
            OneClassWithSection();
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(2,0,'Std 2',2)");
            Exec("INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId) VALUES(2,2,5," + Session + ")");
            Form frm = ClassScreen("tpMultiClassSubject");
            // Both seeded classes are ticked, so one Subject row is expected for each class.
            foreach (ListViewItem item in F<ListView>(frm, "lstClassesMCS").Items) item.Checked = true;
            F<TextBox>(frm, "txtSubjectNameMCS").Text = "Drawing";
            F<TextBox>(frm, "txtNoOfPeriodsMCS").Text = "2";
            F<CheckBox>(frm, "chkOptionalMCS").Checked = true;
            Assert.Contains("Subject Saved Successfully.", Answering(() => Click(frm, "btnSaveMCS_Click")));
            // The optional box is expected to be stored as -1, and the ClassIds are sorted so the
            // joined string is stable.
            Assert.Equal("1,2", Scalar("SELECT group_concat(ClassId) FROM (SELECT ClassId FROM Subject WHERE Name='Drawing' AND IsOptional=-1 ORDER BY ClassId)"));
        }

        [Fact]
        public void SavesAndEditsASyllabusChapter()
        {
            OneClassWithSection();
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,IsOptional,IsGradeSubject,IsSequantialPeriod,IsCommon,Name,NoOfPeriods) VALUES(1,1,0,0,0,0,0,'Maths',5)");
            Form frm = ClassScreen("tpSyllabus");
            F<ComboBox>(frm, "cboClassSyllabus").SelectedValue = 1;
            F<ComboBox>(frm, "cboSubjectSyllabus").SelectedValue = 1;
            F<TextBox>(frm, "txtChapterSyllabus").Text = "Euclid's geometry";
            Button btnSave = F<Button>(frm, "btnSaveSyllabus");
            // The button is passed as the sender, unlike the Click helper. A chapter without
            // topics is refused before anything is saved.
            Assert.Contains("Please add topic", Answering(() => Call(frm, "btnSaveSyllabus_Click", btnSave, EventArgs.Empty)));
            foreach (string sTopic in new[] { "Points", "Lines" })
            {
                F<TextBox>(frm, "txtTopicNameSyllabus").Text = sTopic;
                Click(frm, "btnAddSyllabus_Click");
            }
            Assert.Contains("Syllabus Details Saved Successfully.", Answering(() => Call(frm, "btnSaveSyllabus_Click", btnSave, EventArgs.Empty)));
            // The doubled quote escapes the apostrophe in the SQL literal.
            string sChapter = Scalar("SELECT ChapterId FROM Syllabus WHERE Chapter='Euclid''s geometry' AND SessionId=" + Session);
            Assert.Equal("Lines,Points", Scalar("SELECT group_concat(Topic) FROM (SELECT Topic FROM SyllabusTopic WHERE ChapterId=" + sChapter + " ORDER BY Topic)"));

            // open it again, drop a topic and add one
            F<ComboBox>(frm, "cboClassSyllabus").SelectedValue = 1;
            F<ComboBox>(frm, "cboSubjectSyllabus").SelectedValue = 1;
            // Choosing the class and subject again lists the saved chapter in the grid.
            Assert.Equal("Euclid's geometry", F<DataGridView>(frm, "dgvSyllabus").Rows[0].Cells["chapter_ch"].FormattedValue);
            // The double-click loads the chapter and its topics for editing.
            Call(frm, "dgvSyllabus_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            // Topic row 0 is "Points", the first one added, and the double-click drops it.
            // "Planes" is then added, so the saved topics become "Lines,Planes".
            Call(frm, "dgvTopicDetails_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            F<TextBox>(frm, "txtTopicNameSyllabus").Text = "Planes";
            Click(frm, "btnAddSyllabus_Click");
            Assert.Contains("Syllabus Details Updated Successfully.", Answering(() => Call(frm, "btnSaveSyllabus_Click", btnSave, EventArgs.Empty)));
            Assert.Equal("Lines,Planes", Scalar("SELECT group_concat(Topic) FROM (SELECT Topic FROM SyllabusTopic WHERE ChapterId=" + sChapter + " ORDER BY Topic)"));
        }
        #endregion

        #region frmCreateTimeTable
        /// <summary>Two staff for two subjects of one section, and the timetable screen on its Settings tab.</summary>
        frmCreateTimeTable TimetableScreen()
        {
            OneClassWithSection();
            // Maths has three periods and English two, each with its own teaching staff member
            // (Teaching=-1), which gives the free-staff checks one busy teacher and one free one.
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,IsOptional,Name,NoOfPeriods) VALUES(1,1,0,0,'Maths',3)");
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,IsOptional,Name,NoOfPeriods) VALUES(2,1,0,0,'English',2)");
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,Status,Teaching,Contact) VALUES(1,'Asha','','Rao',1,-1,'9000000001')");
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,Status,Teaching,Contact) VALUES(2,'Ravi','','Kumar',1,-1,'9000000002')");
            Exec("INSERT INTO Trainer_Subjects(SubjectId,TrainerId) VALUES(1,1)");
            Exec("INSERT INTO Trainer_Subjects(SubjectId,TrainerId) VALUES(2,2)");
            // The form is never shown, so Load is called directly after a BindingContext is set,
            // letting the combos bind their lists.
            frmCreateTimeTable frm = new frmCreateTimeTable();
            frm.BindingContext = new BindingContext();
            Call(frm, "frmCreateTimeTable_Load", frm, EventArgs.Empty);
            return frm;
        }

        static void OnTab(frmCreateTimeTable frm, string sTab)
        {
            // This is the same tab step as in ClassScreen: select the page by its key, then call
            // the handler directly.
            TabControl tab = F<TabControl>(frm, "tabControl1");
            tab.SelectedTab = tab.TabPages[sTab];
            Call(frm, "tabControl1_SelectedIndexChanged", null, EventArgs.Empty);
        }

        /// <summary>Monday to Friday with four periods each, saved on the Settings tab.</summary>
        static void SaveWeek(frmCreateTimeTable frm)
        {
            OnTab(frm, "tpSettings");
            Panel pnlDays = F<Panel>(frm, "pnlDays");
            // Days 1 to 5 each get four periods, which makes 5 × 4 = 20 periods a week. The
            // controls are found by name through nested containers, and Find(...)[0] throws if a
            // control is not there.
            for (int i = 1; i <= 5; i++)
            {
                ((CheckBox)pnlDays.Controls.Find("chk" + i, true)[0]).Checked = true;
                pnlDays.Controls.Find("txt" + i, true)[0].Text = "4";
            }
            ((RadioButton)pnlDays.Controls.Find("rbtn1", true)[0]).Checked = true;
            Assert.Contains("Days Saved Successfully.", Answering(() => Click(frm, "btnSaveDays_Click")));
        }

        [Fact]
        public void SavesTheDaysOfTheWeek()
        {
            frmCreateTimeTable frm = TimetableScreen();
            SaveWeek(frm);
            // Five day rows holding 4 periods each add up to 20.
            Assert.Equal("5|20", Scalar("SELECT COUNT(*) || '|' || SUM(Periods) FROM TTDays WHERE SessionId=" + Session));
            Assert.Equal("1", Scalar("SELECT Days FROM TTDays WHERE StartDay=1"));
            DataTable dt = new cClass().getTTDays_Details();
            Assert.Equal(20, Convert.ToInt32(dt.Rows[0]["TotPeriods"]));
        }

        [Fact]
        public void SavesAVersionEditsItByHandAndFindsFreeStaff()
        {
            frmCreateTimeTable frm = TimetableScreen();
            SaveWeek(frm);
            // The empty structure builds a grid of blank periods for the version name, and the
            // show step gives no message.
            OnTab(frm, "tpGenerateTimeTable");
            F<RadioButton>(frm, "rbtnEmptyStructure").Checked = true;
            F<TextBox>(frm, "txtVersionName").Text = "Term 1";
            Assert.Empty(Answering(() => Click(frm, "btnShowInGrid_Click")));
            Assert.Contains("Timetable Saved Successfully.", Answering(() => Click(frm, "btnSaveGenerator_Click")));
            string sTTM = Scalar("SELECT TTM_Id FROM TTMaster WHERE VersionName='Term 1' AND DefaultSet=-1 AND SessionId=" + Session);
            // The saved version is the default (-1), and it holds one detail row per period of
            // section 1: 5 days × 4 periods = 20.
            Assert.Equal("20", Scalar("SELECT COUNT(*) FROM TTDetails WHERE TTM_Id=" + sTTM + " AND SectionId=1"));

            // Maths with Asha on Monday, period 2, saved as the manual tab saves its edits (that tab's
            // subject lists are drawn in a random order with Rnd, which the OleDb stand-in does not serve yet)
            object[,] aPeriods = Field<object[,]>(frm, "aSectionPeriods");
            // The period array is null after the save, so the grid is shown again (as "Term 2")
            // only to rebuild it.
            Assert.Null(aPeriods);
            OnTab(frm, "tpGenerateTimeTable");
            F<RadioButton>(frm, "rbtnEmptyStructure").Checked = true;
            F<TextBox>(frm, "txtVersionName").Text = "Term 2";
            Assert.Empty(Answering(() => Click(frm, "btnShowInGrid_Click")));
            aPeriods = Field<object[,]>(frm, "aSectionPeriods");
            // Cell [0, 2] is the first section row at period 2, the Monday period 2 checked below.
            SetProperty(aPeriods[0, 2], "TrainerId", 1);
            SetProperty(aPeriods[0, 2], "SubjectId", 1);
            cClass oManual = new cClass { TTM_Id = Convert.ToInt32(sTTM) };
            // Action 4 writes the array's periods into the existing "Term 1" version, whose id is
            // set on the object.
            Assert.Contains("Timetable Saved Successfully.", Answering(() => oManual.TimeTable2_IUD(4, aPeriods)));
            Assert.Equal("1|1", Scalar("SELECT TrainerId || '|' || SubjectId FROM TTDetails WHERE TTM_Id=" + sTTM + " AND Periods=2"));
            DataRow drPeriod = new cClass { TTM_Id = Convert.ToInt32(sTTM) }.getTimeTable_Details(" AND TTD.Periods=2").Tables[0].Rows[0];
            // The middle name is empty, so the trainer text has a double space. The Replace folds
            // it to one before comparing.
            Assert.Equal("Maths|Asha Rao|Std 1-A", drPeriod["Name"] + "|" + drPeriod["Trainer"].ToString().Replace("  ", " ") + "|" + drPeriod["SectionName"]);

            // the free-staff tab: Monday period 2
            OnTab(frm, "tpFindFreeTeacher");
            // Indices 1 and 2 pick Monday and period 2 in the free-staff combos.
            F<ComboBox>(frm, "cboDayFT").SelectedIndex = 1;
            F<ComboBox>(frm, "cboPeriodFT").SelectedIndex = 2;
            Click(frm, "btnFreeTeacherShow_Click");
            DataGridView dgvFree = F<DataGridView>(frm, "dgvFreeTeacher");
            Assert.Equal(new[] { "Ravi Kumar" }, dgvFree.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Staff"].Value.ToString()).ToArray());

            // Monday period 2: Asha teaches, Ravi is free
            DataTable dtFree = new cClass().getFreeTeacher(2, 0);
            Assert.Equal(new[] { "Ravi Kumar" }, dtFree.Rows.Cast<DataRow>().Select(r => r["Staff"].ToString()).ToArray());
            Assert.Equal(2, new cClass().getFreeTeacher(3, 0).Rows.Count);
            // for the section only the staff of its class's subjects count
            Assert.Equal("English", new cClass().getFreeTeacher(2, 1).Rows[0]["SubjectName"]);
        }

        [Fact]
        public void DoubleClickOnAGeneratedTimetableShowsTheStaffTimetable()
        {
            frmCreateTimeTable frm = TimetableScreen();
            SaveWeek(frm);
            OnTab(frm, "tpGenerateTimeTable");
            // Auto generate fills the grid with staff names, so a cell naming the first staff
            // member can be found.
            F<RadioButton>(frm, "rbtnAutoGenerate").Checked = true;
            F<TextBox>(frm, "txtVersionName").Text = "Term 1";
            Answering(() => Click(frm, "btnShowInGrid_Click"));
            DataGridView dgv = F<DataGridView>(frm, "dgvGenerator");
            DataGridViewCell cell = dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => c.FormattedValue.ToString().Contains("Asha"));
            string sPopup = null;
            // The double-click opens a popup that blocks the call. The timer checks every 100 ms,
            // copies the popup's first column and closes it, which lets the call return.
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                frmTimetable_Popup popup = Application.OpenForms.OfType<frmTimetable_Popup>().FirstOrDefault(f => f.Visible);
                if (popup == null) return;
                sPopup = string.Join("|", popup.dgvTrainerDetails_Popup.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                popup.Close();
            };
            tmr.Start();
            // finally stops the timer even if the handler throws, so it cannot tick into a later
            // test.
            try { Call(frm, "dgvGenerator_CellContentDoubleClick", null, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex)); }
            finally { tmr.Dispose(); }
            // The first popup row starts with ">> " and the staff member's name, and a "MON" day
            // label shows that the staff timetable is listed.
            Assert.StartsWith(">> Asha", sPopup);
            Assert.Contains("MON", sPopup);
        }

        [Fact]
        public void PrintsTheSectionTimetableOfTheDefaultVersion()
        {
            frmCreateTimeTable frm = TimetableScreen();
            SaveWeek(frm);
            OnTab(frm, "tpGenerateTimeTable");
            F<RadioButton>(frm, "rbtnEmptyStructure").Checked = true;
            F<TextBox>(frm, "txtVersionName").Text = "Term 1";
            Answering(() => Click(frm, "btnShowInGrid_Click"));
            Answering(() => Click(frm, "btnSaveGenerator_Click"));
            // With four periods a day, numbered on across the week, period 5 = 4 + 1 is Tuesday's
            // first period. It is set to English with the second staff member.
            Exec("UPDATE TTDetails SET TrainerId=2, SubjectId=2 WHERE Periods=5");

            OnTab(frm, "tpReports");
            F<RadioButton>(frm, "rbtnSectionwiseTimeTable").Checked = true;
            Assert.Empty(Answering(() => Click(frm, "btnPrintReport_Click")));
            // The report viewer is the last matching form opened, since the print click shows no
            // message.
            var viewer = Application.OpenForms.OfType<SM.Reports.ReportsForm.frmStdRecipt>().Last();
            string sPath = System.IO.Path.GetTempFileName();
            // Exporting to CSV turns the report into plain text, so its cells can be searched.
            viewer.crystalReport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.CharacterSeparatedValues, sPath);
            string sText = System.IO.File.ReadAllText(sPath);
            // Tuesday, period 1 of the section: English with Ravi
            Assert.Contains("TUE", sText);
            Assert.Contains("English", sText);
            Assert.Contains("Ravi", sText);
        }

        [Fact]
        public void VersionNeedsANameAndDaysComeFirst()
        {
            frmCreateTimeTable frm = TimetableScreen();
            OnTab(frm, "tpGenerateTimeTable");
            F<RadioButton>(frm, "rbtnEmptyStructure").Checked = true;
            // Before any days are saved, the show step is refused.
            Assert.Contains("Please Go To Time-Table Settings And Set Days And No. Of Periods.", Answering(() => Click(frm, "btnShowInGrid_Click")));
            SaveWeek(frm);
            OnTab(frm, "tpGenerateTimeTable");
            F<RadioButton>(frm, "rbtnEmptyStructure").Checked = true;
            // Once the days are saved, a blank version name is refused, and the count below shows
            // no version row was written.
            Assert.Contains("Please Enter Version Name.", Answering(() => Click(frm, "btnShowInGrid_Click")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TTMaster"));
        }

        [Fact]
        public void DeletingTheDefaultVersionMakesAnotherTheDefault()
        {
            OneClassWithSection();
            cClass oClass = new cClass();
            object[,] aPeriods = new object[1, 3];
            aPeriods[0, 0] = 1;
            // The period object is built by reflection with the constructor's ten arguments. The
            // second version reuses the same array.
            aPeriods[0, 1] = Activator.CreateInstance(typeof(cClass).Assembly.GetType("SM.Forms.PeriodDetails"), 1, 0, 0, "", "Std 1-A", "", "", "N", 0, 1);
            oClass.VersionName = "A"; oClass.DefaultSet = true;
            Answering(() => oClass.TimeTable2_IUD(1, aPeriods));
            int iFirst = oClass.TTM_Id;
            cClass oSecond = new cClass { VersionName = "B''s", DefaultSet = true };
            // The caller escapes the quote ("B''s"), and the row stores "B's". Saving it as the
            // default takes the default flag from "A".
            Answering(() => oSecond.TimeTable2_IUD(1, aPeriods));
            Assert.Equal("B's", Scalar("SELECT VersionName FROM TTMaster WHERE DefaultSet=-1"));
            // The one-row, three-column array is expected to give two detail rows.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM TTDetails WHERE TTM_Id=" + oSecond.TTM_Id));

            oSecond.DefaultSet = true;
            // Action 3 deletes the version and its details. The default moves to the remaining
            // version "A".
            Answering(() => oSecond.TimeTable2_IUD(3, null));
            Assert.Equal(iFirst.ToString(), Scalar("SELECT TTM_Id FROM TTMaster WHERE DefaultSet=-1"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TTDetails WHERE TTM_Id=" + oSecond.TTM_Id));
        }
        #endregion

        [Fact]
        public void NewDaysReplaceTheTimetablesOfTheSession()
        {
            OneClassWithSection();
            cClass oClass = new cClass { VersionName = "Old", DefaultSet = true };
            // An empty period array creates the version row with no details.
            Answering(() => oClass.TimeTable2_IUD(1, new object[0, 1]));
            DataTable dtDays = new DataTable();
            dtDays.Columns.Add("Days", typeof(int));
            dtDays.Columns.Add("StartDay", typeof(int));
            dtDays.Columns.Add("Periods", typeof(int));
            dtDays.Rows.Add(1, 1, 6);
            dtDays.Rows.Add(2, 0, 4);
            // Saving days removes every timetable version of the session, since old versions no
            // longer match the new days.
            Answering(() => new cClass().TTDays_I(dtDays));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TTMaster"));
            // the longest day sets the periods of every day row: 6 x 2
            Assert.Equal(12, Convert.ToInt32(new cClass().getTTDays_Details().Rows[1]["TotPeriods"]));
        }

        [Fact]
        public void SavesRecessNamesOnce()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("RecessName", typeof(string));
            dt.Columns.Add("RecessAfter", typeof(int));
            dt.Columns.Add("Minutes", typeof(int));
            // The caller escapes the quote, and the stored name has a single quote.
            dt.Rows.Add("Lunch''s break", 4, 30);
            Assert.Contains("Recess Details Saved Successfully.", Answering(() => new cClass().TTRecess_I(dt)));
            // The first recess of the session gets SrNo 1.
            Assert.Equal("1|Lunch's break|4|30", Scalar("SELECT SrNo || '|' || RecessName || '|' || RecessAfter || '|' || Minutes FROM TTRecess WHERE SessionId=" + Session));
        }

        #region cClass for other screens
        [Fact]
        public void SavesOtherFeesForChosenClasses()
        {
            cClass oFee = new cClass { Discription = "Bus''s fee", DisplayName = "Bus", Fees = 300, FeeCategory = "2", FeeFrequency = "2", ExcludedMonthsIds = "5,6" };
            // Action 1 inserts the fee. The class ids come as one string split on '#', so "3#7"
            // gives classes 3 and 7, and the insert sets FeesId on the object.
            Assert.Contains("Other fees details saved successfully.", Answering(() => oFee.OptionalFee_IUD(1, "3#7")));
            Assert.Equal("Bus's fee|5,6", Scalar("SELECT Discription || '|' || ExcludedMonthsIds FROM OptionalFees WHERE FeesId=" + oFee.FeesId));
            Assert.Equal("3,7", Scalar("SELECT group_concat(ClassId) FROM (SELECT ClassId FROM OptionalFeesClass WHERE FeesId=" + oFee.FeesId + " ORDER BY ClassId)"));
            // Action 3 with only FeesId set removes the fee and its class rows.
            Answering(() => new cClass { FeesId = oFee.FeesId }.OptionalFee_IUD(3, ""));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM OptionalFeesClass"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM OptionalFees"));
        }

        [Fact]
        public void SavesLateFeeSettingsOfTheSession()
        {
            cClass oLate = new cClass { MonthlyDueDay = 10, GracePeriod = 5, PerDayLateFee = 2.5 };
            // Action 1 inserts the session's late-fee row, and action 2 updates that same row.
            Answering(() => oLate.LateFee_IUD(1));
            oLate.GracePeriod = 7;
            Answering(() => oLate.LateFee_IUD(2));
            // The count of 1 shows the update did not add a row. Grace is 7 after the update and
            // the per-day fee 2.5.
            Assert.Equal("1|7|2.5", Scalar("SELECT COUNT(*) || '|' || MAX(GracePeriod) || '|' || MAX(PerDayLateFee) FROM LateFees WHERE SessionId=" + Session));
        }

        [Fact]
        public void FollowUpReminderNeedsATickedRow()
        {
            Exec("INSERT INTO FollowupDetails(CallId,StudID,Remind) VALUES(5,1,-1)");
            DataGridView dgv = new DataGridView();
            // The handler reads columns named "notremind" and "callid", so the grid is built with
            // those names.
            dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "notremind" });
            dgv.Columns.Add("callid", "callid");
            dgv.Rows.Add(false, 5);
            // With no row ticked, the method returns false and asks for a student.
            Assert.Contains("Please select student.", Answering(() => Assert.False(new cClass().Update_RemindFollowup(dgv))));
            dgv.Rows[0].Cells[0].Value = true;
            // The ticked row's call id 5 is cleared for reminders, so Remind becomes 0.
            Assert.True(new cClass().Update_RemindFollowup(dgv));
            Assert.Equal("0", Scalar("SELECT Remind+0 FROM FollowupDetails WHERE CallId=5"));
        }
        #endregion
    }
}
