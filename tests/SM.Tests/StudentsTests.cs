/*
 * Exercises the student records end to end against a database: class, subject, fee and section
 * rows are inserted as raw SQL, then cStudent and cSection methods or form handlers are driven and
 * the stored rows are read back with Scalar. Forms are never shown by a user; their private Load
 * and click handlers are invoked by reflection through Call and Click, and their controls are
 * reached with Field. Answering wraps every step that may raise a message box and returns the
 * messages it collected, which is how refusals and success texts are asserted. Each test builds
 * its own data, and Dispose clears the static and open-form state the screens leave behind.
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
    /// Students behind the licence: cStudent (admission rows, specific fees, parents),
    /// frmAssignRollNo, frmStudentStaffSearch and frmPromoteStudents.
    /// </summary>
    public class StudentsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so these two helpers run once before each
        /// test and Dispose runs once after it.
        /// </summary>
        public StudentsTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // the admission screen keeps these in statics
            frmStudentAdmission.isreg = false;
            // The edit test sets these statics before it builds the form, and the admission screen
            // reads them when it loads, so a leftover ID or isreg would make the next test load an
            // existing student.
            frmStudentAdmission.ID = 0;
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms while the loop is still running; the login form is kept, and
            // every other window a test opened is disposed.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        static void Call(object o, string method, params object[] args)
        {
            // Own is the binding-flag set from TestSession used to reach non-public handlers; a
            // misspelt name makes GetMethod return null and the Invoke throws, and an exception
            // inside the handler arrives wrapped in a TargetInvocationException.
            o.GetType().GetMethod(method, Own).Invoke(o, args);
        }

        /// <summary>
        /// Every setup insert is stamped with this id, because the classes and screens filter
        /// class, fee, section and subject rows by the current session.
        /// </summary>
        static int Session { get { return getSettings.s_iSessionId; } }

        /// <summary>Class 1 with subjects 1 (compulsory) and 2 (optional), fees and section 1.</summary>
        static void OneClass()
        {
            // Class_Details gives class 1 a MaxSubjects of 2, which covers both subjects, and
            // ClassFeeID 1 is the fee row that NewStudent points at through ClassFeeID.
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,0,'Std 1',1)");
            Exec("INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId) VALUES(1,1,2," + Session + ")");
            Exec("INSERT INTO Subject(SubjectId,ClassId,Name,IsOptional) VALUES(1,1,'Maths',0)");
            // An IsOptional of -1 marks Music as the optional subject, and 0 marks Maths as
            // compulsory; the admission screen's optional list shows only Music.
            Exec("INSERT INTO Subject(SubjectId,ClassId,Name,IsOptional) VALUES(2,1,'Music',-1)");
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(1,1,1000,1,'1'," + Session + ")");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,RoomNo,SessionId,StudentCapacity) VALUES(1,1,0,'Std 1-A','R1'," + Session + ",40)");
        }

        static cStudent NewStudent(int iId, string sFName, string sLName)
        {
            // Builds the student but writes nothing; the Registration_No is the id padded to seven
            // digits, so student 2 becomes 0000002, which the search test reads back.
            cStudent s = new cStudent();
            s.Stud_ID = iId;
            s.HealthId = iId;
            s.F_Name = sFName;
            s.M_Name = "";
            s.L_Name = sLName;
            s.DOB = new DateTime(2015, 6, 1);
            s.Join_Date = DateTime.Today;
            // The doubled apostrophe is what the admission test expects to read back as a single
            // one, "12, O'Neil Road".
            s.Address = "12, O''Neil Road";
            s.Registration_No = iId.ToString("0000000");
            s.FeeCategory = 1;
            s.ClassId = 1;
            s.ClassFeeID = 1;
            s.Stud_Status = 1;
            s.Status_Date = DateTime.Now;
            s.Reg = 1;
            s.BloodGroup = "O+";
            // The health dates are given month first: 03/15/2024 is expected to be stored as
            // 2024-03-15, and the 01/01/1900 date is expected to come back as an empty TT.
            s.IronTablet = "03/15/2024";
            s.TT = "01/01/1900";
            return s;
        }

        static ListView Subjects(params string[] ids)
        {
            // CheckBoxes is turned on so that Checked sticks; each item's Name and Text are the
            // subject id, and every item starts ticked, so an empty call yields an empty list.
            ListView lst = new ListView();
            lst.CheckBoxes = true;
            foreach (string id in ids)
                lst.Items.Add(new ListViewItem { Name = id, Text = id, Checked = true });
            return lst;
        }

        static void Admit(int iId, string sFName, string sLName)
        {
            cStudent s = NewStudent(iId, sFName, sLName);
            // The arguments 2 and 1 with false are the new-admission case; the update test passes
            // 2, 2 and true, and the enquiry test 1 and 1. The compulsory list holds subject 1 and
            // the optional list subject 2, so each admitted student gets two StudentSubject rows,
            // and the NotEmpty check requires at least one message from the save.
            Assert.NotEmpty(Answering(() => Assert.True(s.Student_Details_IU(2, 1, Subjects("1"), Subjects("2"), false))));
        }

        [Fact]
        public void AdmissionWritesTheStudentHisClassSubjectsAndHealth()
        {
            OneClass();
            Admit(1, "Asha", "Rao");
            Assert.Equal("Asha", Scalar("SELECT FName FROM StudentReg WHERE StudId=1"));
            Assert.Equal("12, O'Neil Road", Scalar("SELECT Address FROM StudentReg WHERE StudId=1"));
            Assert.Equal("1", Scalar("SELECT Reg FROM StudentReg WHERE StudId=1"));
            Assert.Equal("1", Scalar("SELECT ClassId FROM StudentClass WHERE StudID=1 AND SessionId=" + Session));
            // Two rows, one for Maths and one for Music, coming from the two ticked lists Admit
            // passes in.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentSubject WHERE StudId=1 AND SessionId=" + Session));
            Assert.Equal("O+", Scalar("SELECT BloodGroup FROM HealthInformation WHERE StudId=1"));
            Assert.Equal("2024-03-15", Scalar("SELECT substr(IronTablet,1,10) FROM HealthInformation WHERE StudId=1"));
            Assert.Equal("", Scalar("SELECT TT FROM HealthInformation WHERE StudId=1"));
        }

        [Fact]
        public void UpdateWithAnotherClassDropsTheOldSectionAndKeepsOneHealthRow()
        {
            OneClass();
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(2,0,'Std 2',2)");
            Admit(1, "Asha", "Rao");
            // A section row with roll number 5 is planted by hand so the test can show that moving
            // the student to another class removes it.
            Exec("INSERT INTO StudentSection(SectionId,SessionId,Status,StudID,RollNo) VALUES(1," + Session + ",0,1,'5')");
            cStudent s = NewStudent(1, "Asha", "Rao-Shah");
            s.ClassId = 2;
            s.ClassId_old = 1;
            s.BloodGroup = "A+";
            // The empty subject lists together with ClassId_old 1 are expected to replace the
            // class row rather than add one, delete the old section and subject rows, and update
            // the single health row in place.
            Answering(() => Assert.True(s.Student_Details_IU(2, 2, Subjects(), Subjects(), true)));
            Assert.Equal("Rao-Shah", Scalar("SELECT LName FROM StudentReg WHERE StudId=1"));
            Assert.Equal("2", Scalar("SELECT ClassId FROM StudentClass WHERE StudID=1"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM StudentClass WHERE StudID=1"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentSection WHERE StudID=1"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentSubject WHERE StudId=1"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM HealthInformation WHERE StudId=1"));
            Assert.Equal("A+", Scalar("SELECT BloodGroup FROM HealthInformation WHERE StudId=1"));
        }

        [Fact]
        public void AnEnquiryStaysUnregisteredInTheEnquiryTables()
        {
            OneClass();
            cStudent s = NewStudent(3, "Ravi", "K");
            // The first argument 1 saves an enquiry, so the class goes to StudentEnquiryClass and
            // Reg is 0, with no StudentClass row.
            Answering(() => Assert.True(s.Student_Details_IU(1, 1, Subjects("1"), Subjects(), false)));
            Assert.Equal("0", Scalar("SELECT Reg FROM StudentReg WHERE StudId=3"));
            Assert.Equal("1", Scalar("SELECT ClassId FROM StudentEnquiryClass WHERE StudId=3"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentClass WHERE StudID=3"));
        }

        [Fact]
        public void StudentSpecificFeesKeepOnlyTheTickedRows()
        {
            OneClass();
            Admit(1, "Asha", "Rao");
            DataGridView dgv = new DataGridView();
            // The column names are the ones StudentSpecific_IUD reads from the grid: chk for the
            // tick, id for the fee id, amount, and cboStartMonthSP for the start month.
            dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "chk" });
            dgv.Columns.Add("name", "name");
            dgv.Columns.Add("id", "id");
            dgv.Columns.Add("amount", "amount");
            dgv.Columns.Add("freq", "freq");
            dgv.Columns.Add("cboStartMonthSP", "start");
            dgv.Rows.Add(true, "Bus", 7, 500, "Monthly", 4);
            // This unticked Lab row with no start month must not be stored; only the Bus row with
            // id 7, 500 and start month 4 is expected.
            dgv.Rows.Add(false, "Lab", 8, 200, "OneTime", null);
            // Only Stud_ID is set, and that is enough for the fee rows; the warning case that
            // follows uses a cStudent whose id was never set.
            cStudent s = new cStudent { Stud_ID = 1 };
            Answering(() => Assert.True(s.StudentSpecific_IUD(1, dgv)));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM StudentSpecific WHERE StudId=1"));
            Assert.Equal("500", Scalar("SELECT OtherFees FROM StudentSpecific WHERE StudId=1 AND OtherFeeID=7"));
            Assert.Equal("4", Scalar("SELECT StartMonth FROM StudentSpecific WHERE StudId=1"));
            // no student chosen: a warning, nothing written
            Assert.Contains("Please select student name.", Answering(() => Assert.False(new cStudent().StudentSpecific_IUD(1, dgv))));
        }

        [Fact]
        public void ParentsAreMadeOncePerMobileAndAClashIsReported()
        {
            OneClass();
            Admit(1, "Asha", "Rao");
            Admit(2, "Anil", "Rao");
            Admit(3, "Mira", "Das");
            // Students 1 and 2 get the same father and mobile, while student 3 gets a different
            // father on the same mobile, which is the clash; ParentId 0 is what makes all three
            // pick up in the query below.
            Exec("UPDATE StudentReg SET ParentId=0, F_FName='Vijay', F_LName='Rao', FMob='9800000001' WHERE StudId IN (1,2)");
            Exec("UPDATE StudentReg SET ParentId=0, F_FName='Arun', F_LName='Das', FMob='9800000001' WHERE StudId=3");
            // The column list and the FName & MName & LName concatenation give the StudentName and
            // the parent fields that ParentDetails_I_Upgrade reads from each row.
            DataTable dt = new clsGetData().getInfo("SELECT sr.StudID,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.FMob, sr.MMob, sr.EmailID, sr.F_FName, sr.F_MName, sr.F_LName, sr.M_FName, sr.M_MName, sr.M_LName, sr.ParentId, sr.Contact FROM StudentReg AS sr WHERE sr.ParentId=0 ORDER BY sr.StudID", "StudentReg").Tables[0];
            // The returned string lists the students that could not be linked; Mira's name in it
            // and her ParentId still being 0 show that the clash was reported rather than merged.
            string sNotAdded = new cStudent().ParentDetails_I_Upgrade(dt);
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM ParentDetails"));
            Assert.Equal(Scalar("SELECT ParentId FROM StudentReg WHERE StudId=1"), Scalar("SELECT ParentId FROM StudentReg WHERE StudId=2"));
            Assert.Contains("Mira", sNotAdded);
            Assert.Equal("0", Scalar("SELECT ParentId FROM StudentReg WHERE StudId=3"));
            // the sibling list of Asha names Anil
            DataTable dtSib = new cStudent().getSiblingDetails(0, 1);
            Assert.Single(dtSib.Rows);
            Assert.Contains("Anil", dtSib.Rows[0]["Student Name"].ToString());
        }

        static frmAssignRollNo RollNoScreen(int iNavigateFrom)
        {
            frmAssignRollNo frm = new frmAssignRollNo();
            // m_iNavigateFrom must be set before Load, because the screen works on roll numbers
            // when it is 1 and on board registration numbers when it is 2.
            frm.m_iNavigateFrom = iNavigateFrom;
            Call(frm, "frmAssignRollNo_Load", null, EventArgs.Empty);
            // Index 0 of these combos is the empty choice, which the last part of the board-number
            // test uses to get the section warning, so index 1 is the first real class; setting
            // the section fills dgvStudents.
            Field<ComboBox>(frm, "cboClass").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboSection").SelectedValue = 1;
            return frm;
        }

        void TwoStudentsInSection()
        {
            OneClass();
            Admit(1, "Zara", "Rao");
            Admit(2, "Asha", "Rao");
            // No RollNo is given, so both students start with an empty roll number.
            Exec("INSERT INTO StudentSection(SectionId,SessionId,Status,StudID) VALUES(1," + Session + ",0,1)");
            Exec("INSERT INTO StudentSection(SectionId,SessionId,Status,StudID) VALUES(1," + Session + ",0,2)");
        }

        [Fact]
        public void RollNumbersAreAssignedInNameOrder()
        {
            TwoStudentsInSection();
            frmAssignRollNo frm = RollNoScreen(1);
            DataGridView dgv = Field<DataGridView>(frm, "dgvStudents");
            Assert.Equal(2, dgv.Rows.Count);
            // Auto numbers the grid in its row order, which is by name: Asha, StudID 2, gets 1 and
            // Zara, StudID 1, gets 2, even though Zara was admitted first.
            Click(frm, "btnAuto_Click");
            Assert.Contains("Roll No. Assigned Successfully.", Answering(() => Click(frm, "btnSave_Click")));
            Assert.Equal("1", Scalar("SELECT RollNo FROM StudentSection WHERE StudID=2"));
            Assert.Equal("2", Scalar("SELECT RollNo FROM StudentSection WHERE StudID=1"));
        }

        [Fact]
        public void BoardNumbersAndTheMistakesTheScreenRefuses()
        {
            TwoStudentsInSection();
            frmAssignRollNo frm = RollNoScreen(2);
            DataGridView dgv = Field<DataGridView>(frm, "dgvStudents");
            // Row 0 is Asha, StudID 2, because the grid is sorted by name; in board mode only
            // BoardRegNo is saved, and her RollNo stays empty.
            dgv.Rows[0].Cells["BoardRegNo"].Value = "B-77";
            Answering(() => Click(frm, "btnSave_Click"));
            Assert.Equal("B-77", Scalar("SELECT BoardRegNo FROM StudentSection WHERE StudID=2"));
            Assert.Equal("", Scalar("SELECT RollNo FROM StudentSection WHERE StudID=2"));

            frm = RollNoScreen(1);
            dgv = Field<DataGridView>(frm, "dgvStudents");
            dgv.Rows[0].Cells["RollNo"].Value = "3";
            // With the same roll number on both rows, the whole save is refused, so no student
            // gets a roll number and StudID 1 is still empty.
            dgv.Rows[1].Cells["RollNo"].Value = "3";
            Assert.Contains("The same Roll No. is given to more than one student.", Answering(() => Click(frm, "btnSave_Click")));
            Assert.Equal("", Scalar("SELECT RollNo FROM StudentSection WHERE StudID=1"));

            Field<ComboBox>(frm, "cboSection").SelectedIndex = 0;
            Assert.Contains("Please Select Section.", Answering(() => Click(frm, "btnSave_Click")));
        }

        [Fact]
        public void SearchFindsAStudentByNameAndHandsHimBack()
        {
            OneClass();
            Admit(1, "Asha", "Rao");
            Admit(2, "Ravi", "Kumar");
            frmStudentStaffSearch frm = new frmStudentStaffSearch();
            // These two settings are read by the screen's Load; with them it lists the students,
            // and both admitted students appear before any search text is given.
            frm.m_NavigationFrom = 2;
            frm.m_For = 0;
            Call(frm, "frmHostel_StudentStaffSearch_Load", null, EventArgs.Empty);
            DataGridView dgv = Field<DataGridView>(frm, "dgvSearch");
            Assert.Equal(2, dgv.Rows.Count);
            Field<TextBox>(frm, "txtNameSearch_HR").Text = "Rav";
            // FillGrid reruns the search with the text "Rav", which leaves only Ravi Kumar.
            Call(frm, "FillGrid");
            Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
            // the callers open it modally; the choice is read once the dialog is closed
            Timer tmr = new Timer { Interval = 100 };
            // ShowDialog blocks this thread, so the click has to come from a WinForms timer that
            // ticks inside the dialog's message loop; Stop comes first so the tick fires only
            // once, and the simulated click on lnkSelect1 in row 0 is what closes the dialog and
            // sets iRegId and sRegNo.
            tmr.Tick += delegate
            {
                tmr.Stop();
                Call(frm, "dgvSearch_CellClick", null, new DataGridViewCellEventArgs(dgv.Columns["lnkSelect1"].Index, 0));
            };
            tmr.Start();
            frm.ShowDialog();
            tmr.Dispose();
            Assert.Equal(2, frm.iRegId);
            Assert.Equal("0000002", frm.sRegNo);
        }

        [Fact]
        public void PromotionMovesTheTickedStudentsIntoTheNextSession()
        {
            TwoStudentsInSection();
            // The next session is taken to be the current id plus one; its class 2 has subject 3
            // and section 2 but no fee yet, which is the first refusal.
            int iNew = Session + 1;
            Exec("INSERT INTO Sessions(SessionId,Sessions) VALUES(" + iNew + ",'Next')");
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(2,0,'Std 2',2)");
            Exec("INSERT INTO Subject(SubjectId,ClassId,Name,IsOptional) VALUES(3,2,'Science',0)");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,SessionId,StudentCapacity) VALUES(2,2,0,'Std 2-A'," + iNew + ",40)");
            frmPromoteStudents frm = new frmPromoteStudents();
            Call(frm, "frmPramotStudents_Load", null, EventArgs.Empty);
            ComboBox cboNew = Field<ComboBox>(frm, "cboSectionNew");
            // Choosing the current section fills lstStudent with its two students; each item's
            // Name is a StudID.
            Field<ComboBox>(frm, "cboSectionCurrent").SelectedValue = 1;
            ListView lst = Field<ListView>(frm, "lstStudent");
            Assert.Equal(2, lst.Items.Count);
            lst.Items[0].Checked = true;
            cboNew.SelectedValue = 2;
            // the new session has no fees yet: refused
            Assert.Contains("There is no fee assigned to class 'Std 2' in session 'Next'", Answering(() => Click(frm, "btnSave_Click")));

            // The fee and Class_Details rows for class 2 are written in the current session,
            // because btnSetNewFees copies the current session's rows into the new one.
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(5,2,900,1,'1'," + Session + ")");
            Exec("INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId) VALUES(2,2,1," + Session + ")");
            Assert.Contains("Fees Set Successfully For New Session.", Answering(() => Click(frm, "btnSetNewFees_Click")));
            // a second copy finds nothing more to copy
            Assert.Contains("There is no fees found", Answering(() => Assert.False(new cSection().SetNewSession_Fees(iNew))));
            // The selection is moved away and back to section 2, so anything that runs on that
            // change runs again now that fees exist in the new session.
            cboNew.SelectedIndex = 0;
            cboNew.SelectedValue = 2;
            // The StudID is read before saving, because the list is reloaded afterwards without
            // the promoted student.
            string sPromoted = lst.Items[0].Name;
            Assert.Contains("1 students out of 2 promoted successfully to class Std 2 for Next.", Answering(() => Click(frm, "btnSave_Click")));
            // Promotion is expected to write the new-session section, class and subject rows in
            // one step; subject 3 comes from class 2's compulsory Science.
            Assert.Equal("2", Scalar("SELECT SectionId FROM StudentSection WHERE StudID=" + sPromoted + " AND SessionId=" + iNew + " AND Status=0"));
            Assert.Equal("2", Scalar("SELECT ClassId FROM StudentClass WHERE StudID=" + sPromoted + " AND SessionId=" + iNew));
            Assert.Equal("3", Scalar("SELECT SubjectId FROM StudentSubject WHERE StudId=" + sPromoted + " AND SessionId=" + iNew));
            // the promoted student is no longer offered
            Field<ComboBox>(frm, "cboSectionCurrent").SelectedValue = 1;
            Assert.Single(lst.Items.Cast<ListViewItem>());
        }

        /// <summary>The admission screen as the menu opens it (its Load checks no licence).</summary>
        static frmStudentAdmission AdmissionScreen()
        {
            frmStudentAdmission frm = new frmStudentAdmission();
            // Load runs inside Answering because it can raise a message box, which would otherwise
            // block the test.
            Answering(() => Call(frm, "frmStudentAdmission_Load", null, EventArgs.Empty));
            return frm;
        }

        static void FillNewStudent(frmStudentAdmission frm, string sFName)
        {
            Field<TextBox>(frm, "txtFName").Text = sFName;
            Field<TextBox>(frm, "txtMName").Text = "K";
            Field<TextBox>(frm, "txtLName").Text = "Rao";
            Field<DateTimePicker>(frm, "dtpDOB").Value = new DateTime(2015, 6, 1);
            Field<TextBox>(frm, "txtFMob").Text = "9800000001";
            Field<TextBox>(frm, "txtAddress").Text = "12 Main Road";
            // Index 1 is the first real entry in both combos; picking the class loads its
            // subjects, so lstSubjectO holds Music.
            Field<ComboBox>(frm, "cboFeeCategory").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboClass").SelectedIndex = 1;
        }

        [Fact]
        public void AdmissionScreenSavesANewStudentAndRefusesWithoutLicence()
        {
            OneClass();
            // The FeeCategory row is what gives cboFeeCategory an entry at index 1.
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'General',1)");
            frmStudentAdmission frm = AdmissionScreen();
            FillNewStudent(frm, "Asha");
            ListView lstO = Field<ListView>(frm, "lstSubjectO");
            Assert.Single(lstO.Items.Cast<ListViewItem>());
            lstO.Items[0].Checked = true;
            // a new admission is counted against the licence; there is none here
            Answering(() => Click(frm, "btnSave_Click"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentReg"));
            // what the save does once the licence allows it
            bool bSaved = false;
            // Calling Save_Update_Registration directly goes around the click handler's licence
            // count; with the arguments 1 and 0 it saves the new student, giving two subjects,
            // compulsory Maths plus the ticked Music.
            Answering(() => bSaved = (bool)frm.GetType().GetMethod("Save_Update_Registration", Own).Invoke(frm, new object[] { 1, 0 }));
            Assert.True(bSaved);
            Assert.Equal("Asha", Scalar("SELECT FName FROM StudentReg"));
            Assert.Equal("1", Scalar("SELECT ClassFeeID FROM StudentClass"));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentSubject"));
        }

        [Fact]
        public void AdmissionScreenEditsAndDeletesAStudent()
        {
            OneClass();
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'General',1)");
            // Curriculum and medium rows give those two combos an entry at index 1, which the
            // second save picks.
            Exec("INSERT INTO CurriculumFollowed(CurriculumId,Curriculum) VALUES(1,'CBSE')");
            Exec("INSERT INTO Medium(MediumId,Medium) VALUES(1,'English')");
            Admit(1, "Asha", "Rao");
            // The statics and isupdate must be set before the form exists and Load runs, because
            // Load reads them to fill the screen with student 1.
            frmStudentAdmission.ID = 1;
            frmStudentAdmission.isreg = true;
            frmStudentAdmission frm = new frmStudentAdmission();
            frm.isupdate = true;
            Answering(() => Call(frm, "frmStudentAdmission_Load", null, EventArgs.Empty));
            Assert.Equal("Asha", Field<TextBox>(frm, "txtFName").Text);
            Field<TextBox>(frm, "txtLName").Text = "Rao-Shah";
            // the curriculum was never given: the screen asks for it and saves nothing
            Assert.Equal(new[] { "Please Select CurriculumFollowed." }, Answering(() => Click(frm, "btnSave_Click")));
            Assert.Equal("Rao", Scalar("SELECT LName FROM StudentReg WHERE StudId=1"));
            Field<ComboBox>(frm, "cboCurriculumFollowed").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboMedium").SelectedIndex = 1;
            // Yes and OK are handed to Answering for the prompts this update raises; the check on
            // StudentClass shows that the update keeps exactly one class row.
            Assert.Contains("Student Details Updated Successfully.", Answering(() => Click(frm, "btnSave_Click"), "Yes", "OK"));
            Assert.Equal("Rao-Shah", Scalar("SELECT LName FROM StudentReg WHERE StudId=1"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM StudentClass WHERE StudID=1"));

            // fees paid: the student stays
            Exec("INSERT INTO InstallmentDetails(InstID,StudID,StudPay,SessionId) VALUES(1,1,500," + Session + ")");
            frm = new frmStudentAdmission();
            frm.isupdate = true;
            Answering(() => Call(frm, "frmStudentAdmission_Load", null, EventArgs.Empty));
            // A single InstallmentDetails row with StudPay for this student is enough to block the
            // delete; once it is removed, the same delete takes the StudentSubject rows with it.
            Assert.Contains("The student has paid fees, so the student cannot be deleted.\nMake the student inactive instead.", Answering(() => Click(frm, "btnDelete_Click"), "Yes"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM StudentReg"));
            Exec("DELETE FROM InstallmentDetails");
            Assert.Contains("The student information deleted successfully.", Answering(() => Click(frm, "btnDelete_Click"), "Yes", "OK"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentReg"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentSubject"));
        }

        [Fact]
        public void ExportWritesThePaymentsAfterTheStudentColumns()
        {
            OneClass();
            Admit(1, "Asha", "Rao");
            Exec("INSERT INTO StudentSection(SectionId,SessionId,Status,StudID) VALUES(1," + Session + ",0,1)");
            Exec("INSERT INTO PaymentDetails(PayID,StudId,SessionId,Remark) VALUES(1,1," + Session + ",'first')");
            // The payment is split over PaymentDetails, InstallmentDetails and StudentsMonthFees,
            // linked by PayId and InstId, so the export can join a receipt number and pay date to
            // the student.
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudID,StudPay,InstallmentAmount,Discount,taxAmount,ReceiptNo,SessionId) VALUES(1,1,1,1000,1000,0,0,'R-7'," + Session + ")");
            Exec("INSERT INTO StudentsMonthFees(StudID,payDate,MonthName,PayYear,Amount,InstId,PayId,SessionId) VALUES(1,'2024-06-10 00:00:00','June',2024,1000,1,1," + Session + ")");
            frmStudentDetailsExport frm = new frmStudentDetailsExport();
            Call(frm, "frmStudentDetailsExport_Load", null, EventArgs.Empty);
            // The file gets a unique name in the temp folder, and AnsweringWithFile hands this
            // path to the save prompt so the export writes there.
            string sFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "StudentsExport" + Guid.NewGuid().ToString("N") + ".xls");
            AnsweringWithFile(sFile, () => Click(frm, "btnShow_Click"));
            string[] lines = System.IO.File.ReadAllLines(sFile);
            // The first line is the tab-separated header and the second is student 1; columns are
            // found by header name, so the test does not depend on their exact positions.
            string[] head = lines[0].Split('\t');
            string[] row = lines[1].Split('\t');
            int iPay = Array.IndexOf(head, "PAYDATE1");
            Assert.True(iPay > Array.IndexOf(head, "SUBJECT"));
            // The stored date 2024-06-10 is expected to be written day first as 10/06/2024, and
            // the numbered PAYDATE1 and RECEIPTNUMBER1 columns come after the SUBJECT column.
            Assert.Equal("10/06/2024", row[iPay]);
            Assert.Equal("R-7", row[Array.IndexOf(head, "RECEIPTNUMBER1")]);
            Assert.Equal("Asha", row[Array.IndexOf(head, "FIRSTNAME")]);
            Assert.Equal("", row[Array.IndexOf(head, "EMAIL_ID")]);
            System.IO.File.Delete(sFile);

            // nothing ticked: a warning, no file
            Field<CheckBox>(frm, "chkActive").Checked = false;
            Assert.Contains("Please select at least one option to view the student.", Answering(() => Click(frm, "btnShow_Click")));
        }

        [Fact]
        public void ScannerShowsTheFirstPageOfTheScannerFolder()
        {
            frmScanner frm = new frmScanner();
            PictureBox pb = Field<PictureBox>(frm, "pictureBox1");
            string sDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Scanner" + Guid.NewGuid().ToString("N"));
            // The scanner screen reads its folder from SM_SCANNER_DIR; the folder does not exist
            // yet, which stands for having no scanner.
            Environment.SetEnvironmentVariable("SM_SCANNER_DIR", sDir);
            try
            {
                // no scanner: the picture stays empty
                Click(frm, "btnScan_Click");
                Assert.Null(pb.Image);
                System.IO.Directory.CreateDirectory(sDir);
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 30))
                    bmp.Save(System.IO.Path.Combine(sDir, "page1.png"), System.Drawing.Imaging.ImageFormat.Png);
                Click(frm, "btnScan_Click");
                // A 40 by 30 bitmap is saved as the only page, so a width of 40 proves that this
                // file was loaded into pictureBox1.
                Assert.Equal(40, pb.Image.Width);
            }
            finally
            {
                // The variable is cleared and the folder removed so that later tests in the same
                // process do not see this scanner folder.
                Environment.SetEnvironmentVariable("SM_SCANNER_DIR", null);
                System.IO.Directory.Delete(sDir, true);
            }
        }

        [Fact]
        public void PreAdmissionRecordsAnEnquiryAndItsFollowUp()
        {
            OneClass();
            frmStudentPreAdmission frm = new frmStudentPreAdmission();
            Call(frm, "frmStudentPreAdmission_Load", null, EventArgs.Empty);
            Field<TextBox>(frm, "txtContact").Text = "9800000002";
            Field<ComboBox>(frm, "cboClass").SelectedIndex = 1;
            // The contact and class are filled first, so the missing first name is the only
            // message.
            Assert.Equal(new[] { "Please enter first name." }, Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtFName").Text = "Kiran";
            Answering(() => Click(frm, "btnSave_Click"));
            Assert.Equal("0", Scalar("SELECT Reg FROM StudentReg WHERE FName='Kiran'"));
            Assert.Equal("1", Scalar("SELECT ClassId FROM StudentEnquiryClass"));

            // The enquiry range starts yesterday so that today's enquiry falls inside it;
            // btnshow_Click_1 and dtEnquiryFrom are reachable without reflection.
            frm.dtEnquiryFrom.Value = DateTime.Today.AddDays(-1);
            frm.btnshow_Click_1(null, EventArgs.Empty);
            DataGridView dgv = Field<DataGridView>(frm, "dgvEnquiry");
            Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
            // The follow-up is saved against the grid's current row, so the one enquiry row is
            // made current before the remark is entered.
            dgv.CurrentCell = dgv.Rows[0].Cells["Student Name"];
            Field<TextBox>(frm, "txtCallRemarks").Text = "Call after exams";
            Assert.Contains("Follow-up Saved Successfully.", Answering(() => Click(frm, "btnSaveFollowup_Click")));
            Assert.Equal("Call after exams", dgv.Rows[0].Cells["Last Remark"].Value.ToString());
            // Remind+0 turns the stored flag into a number so the test can compare it as text; it
            // is expected to be -1.
            Assert.Equal("-1", Scalar("SELECT Remind+0 FROM FollowupDetails"));
        }

        [Fact]
        public void SectionAllotmentTakesSuggestedStudentsAndReleasesRemovedOnes()
        {
            OneClass();
            Admit(1, "Zara", "Rao");
            Admit(2, "Asha", "Rao");
            ListView lstSuggested = new ListView(), lstAllotted = new ListView();
            cSection oSection = new cSection();
            // The arguments are class 1 and section id 0, so both unassigned students of class 1
            // are suggested and none are allotted yet.
            oSection.GetStudent_Details(lstSuggested, lstAllotted, 1, 0);
            Assert.Equal(2, lstSuggested.Items.Count);
            // a new section with both students
            oSection.ClassId = 1;
            oSection.SectionName = "Std 1-B";
            oSection.StudentCapacity = 30;
            oSection.Allotment_Date = DateTime.Today;
            // ToList takes a snapshot because each item is removed from lstSuggested while the
            // loop runs; a ListViewItem must leave one list before it can be added to another.
            foreach (ListViewItem itm in lstSuggested.Items.Cast<ListViewItem>().ToList())
            {
                lstSuggested.Items.Remove(itm);
                lstAllotted.Items.Add(itm);
            }
            Answering(() => Assert.True(oSection.Section_Details_IU(1, lstAllotted)));
            // Section_Details_IU chooses the new section's id itself, so it is looked up by name.
            string sSection = Scalar("SELECT SectionId FROM Class_Section WHERE SectionName='Std 1-B'");
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentSection WHERE Status=0 AND SectionId=" + sSection));
            // Zara taken out again: released, and suggested once more
            lstAllotted.Items.RemoveByKey("1");
            // Mode 2 updates the section; Zara's row is kept with Status 1 rather than deleted,
            // and that status is what lets the class list suggest her again.
            Answering(() => Assert.True(oSection.Section_Details_IU(2, lstAllotted)));
            Assert.Equal("1", Scalar("SELECT Status FROM StudentSection WHERE StudID=1"));
            // Reloading with the real section id splits the lists again: Zara is suggested, and
            // Asha stays allotted.
            oSection.GetStudent_Details(lstSuggested, lstAllotted, 1, Convert.ToInt32(sSection));
            Assert.Equal(new[] { "1" }, lstSuggested.Items.Cast<ListViewItem>().Select(i => i.Name));
            Assert.Equal(new[] { "2" }, lstAllotted.Items.Cast<ListViewItem>().Select(i => i.Name));
        }
    }
}
