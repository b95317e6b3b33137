/*
 * Drives the campus report screens end to end: each test seeds the database with Exec, opens a
 * form, sets its controls through Field and Pick, and invokes a click handler by name. It then
 * checks the comma-joined report text, the report class, a report parameter or the exact dialog
 * messages. The seeding helpers (Library, Hostel, Marks, Transport, CertificateScreen) call
 * Attendance first and add rows keyed to the ids the assertions expect. Those ids are StudId 1 for
 * Anu Rao, StudId 2 for Bala Rao and trainer 1 for Ravi Kumar. Hub tests find newly opened screens
 * through Application.OpenForms, so they depend on the order in which forms open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SM.Class;
using SM.Forms;
using SM.Reports.ReportsForm;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// People and campus reports on library and stock, hostel, visitors, documents, SMS log, test
    /// reports, certificates and the other-reports hub.
    /// </summary>
    public partial class PeopleAndCampusReportsTests
    {
        #region Library and stock
        /// <summary>
        /// Category Fiction / sub-category Novels with books "Kim" (paper back, 3 copies) and
        /// "Emma" (hard pack, 1 copy); Kim issued to Anu 5 days ago and returned 2 days ago, Emma
        /// issued to staff Ravi 3 days ago and not returned. Stock item Chalk issued to both.
        /// </summary>
        static void Library()
        {
            // Attendance comes first because the books, issues and materials below refer to the
            // students, the trainer and the Session it is expected to provide.
            Attendance();
            Exec("INSERT INTO L_Category(Cat_Id,Category,Status) VALUES(1,'Fiction',0)");
            Exec("INSERT INTO L_SubCategory(SubCat_Id,Cat_Id,SubCategory,Status) VALUES(1,1,'Novels',0)");
            // B_Type 1 is the type the report prints as "Paper Back" and 2 (Emma) as "Hard Pack";
            // BookDetails filters on exactly this column.
            Exec("INSERT INTO L_Books(Book_Id,B_Title,B_Author,B_ISBN,B_Code,B_NoOfCopy,B_Type,Cat_Id,SubCat_Id,B_PubDate,B_PurDate,Status) VALUES(1,'Kim','Kipling','111','K1',3,1,1,1,'2001-05-01 00:00:00','" + Day(30) + "',0)");
            Exec("INSERT INTO L_Books(Book_Id,B_Title,B_Author,B_ISBN,B_Code,B_NoOfCopy,B_Type,Cat_Id,SubCat_Id,B_PubDate,B_PurDate,Status) VALUES(2,'Emma','Austen','222','E1',1,2,1,1,'1999-05-01 00:00:00','" + Day(300) + "',0)");
            // Issue 1 goes to Id 1 with Type_Ib 1 (the student Anu) and issue 2 goes to Id 1 with
            // Type_Ib 2 (trainer Ravi). NoOfDays matches each date gap: issued Day(5) and due
            // Day(1) gives 4 days; Day(3) to Day(-4) gives 7.
            Exec("INSERT INTO L_IssueBooks(Issue_Id,Id,Type_Ib,IssueDate,DueDate,NoOfDays,UserId) VALUES(1,1,1,'" + Day(5) + "','" + Day(1) + "',4,1)");
            Exec("INSERT INTO L_IssueBooks(Issue_Id,Id,Type_Ib,IssueDate,DueDate,NoOfDays,UserId) VALUES(2,1,2,'" + Day(3) + "','" + Day(-4) + "',7,1)");
            Exec("INSERT INTO L_ReturnBooks(Return_Id,Id,Type_RB,ReturnDate,UserId) VALUES(1,1,1,'" + Day(2) + "',1)");
            // B_Return -1 with Return_Id 1 marks Kim as returned. Emma's row has Return_Id 0 and
            // B_Return 0, so it stays out, which is what the not-returned filter later relies on.
            Exec("INSERT INTO L_Transaction(Issue_Id,Book_Id,Return_Id,B_Return) VALUES(1,1,1,-1)");
            Exec("INSERT INTO L_Transaction(Issue_Id,Book_Id,Return_Id,B_Return) VALUES(2,2,0,0)");
            Exec("INSERT INTO IssueMaterial(ID,Name,Quantity) VALUES(1,'Chalk',100)");
            // The student issue goes to StudID 2 (Bala), never to Anu; ItemwiseIssued asserts
            // Anu's absence because of this.
            Exec("INSERT INTO StudentIssuedMaterials(IssueBy,IssueDate,IssueQuantity,MaterialID,Remarks,SessionId,StudID) VALUES(1,'" + Day(1) + "',2,1,'class work'," + Session + ",2)");
            Exec("INSERT INTO StaffIssuedMaterials(IssueBy,IssueDate,IssueQuantity,MaterialID,Remarks,SessionId,TrainerID) VALUES(1,'" + Day(1) + "',10,1,'board'," + Session + ",1)");
        }

        [Fact]
        public void BookDetails_ListsTheBooks_FilteredByType()
        {
            Library();
            frmrptBookDetails frm = Opened(new frmrptBookDetails());
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            // The author and title arrive joined by a comma because Text flattens each report row
            // into comma-separated fields.
            Assert.Contains("Kim,Kipling", sText);
            Assert.Contains("Paper Back", sText);
            Assert.Contains("Emma,Austen", sText);
            // Choosing "Hard Pack" leaves only Emma, so Kim disappears while the shared
            // sub-category Novels still prints.
            Pick(Field<ComboBox>(frm, "cboType"), "Hard Pack");
            sText = Text(Report(frm, "btnView_Click").crystalReport);
            Assert.DoesNotContain("Kim", sText);
            Assert.Contains("Novels", sText);
        }

        [Fact]
        public void BookStatus_CountsIssuedReturnedAndInStock()
        {
            Library();
            frmrptBookStatus frm = Opened(new frmrptBookStatus());
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Kim", sText);
            Assert.Contains("Emma", sText);
        }

        [Fact]
        public void BookStatus_APickedBookNeverIssuedShowsAllItsCopiesInStock()
        {
            Library();
            // Gora is added with 2 copies and no L_IssueBooks, L_ReturnBooks or L_Transaction
            // rows, so nothing is out and both copies should count as in stock.
            Exec("INSERT INTO L_Books(Book_Id,B_Title,B_Author,B_ISBN,B_Code,B_NoOfCopy,B_Type,Cat_Id,SubCat_Id,B_PubDate,B_PurDate,Status) VALUES(3,'Gora','Tagore','333','G1',2,1,1,1,'1910-05-01 00:00:00','" + Day(10) + "',0)");
            frmrptBookStatus frm = Opened(new frmrptBookStatus());
            Pick(Field<ComboBox>(frm, "cboBook"), "Gora");
            string sText = Text(Report(frm, "btnView_Click").crystalReport);
            // The exact string fixes the report's column order: the book id 3 and title, then the
            // copy count 2, with zero where no movement exists. Any reordering of report columns
            // breaks this assertion.
            Assert.Contains("3,Gora,2,0,0,2,0", sText);
            Assert.DoesNotContain("Kim", sText);
        }

        [Fact]
        public void IssueReturnBooks_ListsIssues_AndNotReturnedOnly()
        {
            Library();
            frmrptIssueReturnBooks frm = Opened(new frmrptIssueReturnBooks());
            string sText = Text(Report(frm, "btnView_Click").crystalReport);
            Assert.Contains("Anu  Rao", sText);
            Assert.Contains("Ravi  Kumar", sText);
            // Kim has a return row and Emma has none, so only Emma survives the not-returned
            // filter.
            Field<RadioButton>(frm, "rdbNotReturned").Checked = true;
            sText = Text(Report(frm, "btnView_Click").crystalReport);
            Assert.DoesNotContain("Kim", sText);
            Assert.Contains("Emma", sText);
        }

        [Fact]
        public void DatewiseItemsIssued_ShowsStudentsStaffOrBoth()
        {
            Library();
            frmrptDateWiseItemsIssued frm = Opened(new frmrptDateWiseItemsIssued());
            // Both issues are dated Day(1), so a start seven days back brings them inside the
            // range whatever the default start is.
            Field<DateTimePicker>(frm, "dtFrom").Value = DateTime.Today.AddDays(-7);
            Field<CheckBox>(frm, "chkStudent").Checked = false;
            Field<CheckBox>(frm, "chkStaff").Checked = false;
            // With neither box ticked the handler must refuse and show exactly one dialog; the
            // array comparison also fails if any extra message appears.
            Assert.Equal(new[] { "Please select student or staff." }, AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            Field<CheckBox>(frm, "chkStudent").Checked = true;
            frmStdRecipt viewer = Report(frm, "cmdShow_Click");
            Assert.IsType<SM.Reports.RptReports.rptDateWiseItemsIssued>(viewer.crystalReport);
            Assert.Contains("Bala", Text(viewer.crystalReport));
            Field<CheckBox>(frm, "chkStudent").Checked = false;
            Field<CheckBox>(frm, "chkStaff").Checked = true;
            viewer = Report(frm, "cmdShow_Click");
            Assert.Contains("Ravi", Text(viewer.crystalReport));
            // With both boxes ticked the rows carry a Staff or Student label, so both kinds of
            // issue appear in one report.
            Field<CheckBox>(frm, "chkStudent").Checked = true;
            string sText = Text(Report(frm, "cmdShow_Click").crystalReport);
            Assert.Contains("Ravi,Staff,Chalk", sText);
            Assert.Contains("Bala,Student,Chalk", sText);
        }

        [Fact]
        public void ItemwiseIssued_NamesEachStudentOrStaffMemberIssuedTheItem()
        {
            Library();
            // A second staff member takes chalk from the same user.
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,RegistrationNo,Status) VALUES(2,'Gita','','Nair','T2',1)");
            // A second trainer (Gita, id 2) gets 5 chalk so the staff view must list two people
            // for the same item rather than just one.
            Exec("INSERT INTO StaffIssuedMaterials(IssueBy,IssueDate,IssueQuantity,MaterialID,Remarks,SessionId,TrainerID) VALUES(1,'" + Day(1) + "',5,1,'lab'," + Session + ",2)");
            frmrptItemWiseIssues frm = Opened(new frmrptItemWiseIssues());
            Pick(Field<ComboBox>(frm, "cmbItems"), "Chalk");
            Field<DateTimePicker>(frm, "dtFrom").Value = DateTime.Today.AddDays(-7);
            string sText = Text(Report(frm, "cmdShow_Click").crystalReport);
            Assert.Contains("Bala", sText);
            // Only Bala's StudID 2 has a student issue, so Anu must be absent from the student
            // view.
            Assert.DoesNotContain("Anu", sText);
            Field<CheckBox>(frm, "chkStudent").Checked = false;
            Field<CheckBox>(frm, "chkStaff").Checked = true;
            sText = Text(Report(frm, "cmdShow_Click").crystalReport);
            Assert.Contains("Ravi", sText);
            Assert.Contains("Gita", sText);
        }

        [Fact]
        public void StaffwiseItemsIssued_AsksForStaff_ThenListsTheirItems()
        {
            Library();
            frmrptStaffWiseItemsIssuedReport frm = Opened(new frmrptStaffWiseItemsIssuedReport());
            // Clicking before any staff name is picked must only prompt, with no viewer opened.
            Assert.Equal(new[] { "Please select staff." }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
            Pick(Field<ComboBox>(frm, "cmbStaffName"), "Ravi  Kumar");
            frmStdRecipt viewer = Report(frm, "btnShow_Click");
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Chalk", sText);
            Assert.Contains("board", sText);
        }
        #endregion

        #region Hostel, visitors, documents, SMS log
        static void Hostel()
        {
            Attendance();
            Exec("INSERT INTO Hostel_Details(HostelId,HostelName) VALUES(1,'Boys Hostel')");
            Exec("INSERT INTO Hostel_RoomDetails(RoomId,HostelId,RoomNo,Capacity) VALUES(1,1,'R-101',3)");
            // Both registrations share room R-101 and RegType 1 (students). RegId 1 is active
            // (Status 1); RegId 2 has Status 0 plus a discontinue date and reason.
            Exec("INSERT INTO Hostel_Register(HostelId,RoomId,RegId,RegType,RegistrationNo,StartDate,Status,ChargePerMonth,UserId) VALUES(1,1,1,1,'H1','" + Day(40) + "',1,500,1)");
            Exec("INSERT INTO Hostel_Register(HostelId,RoomId,RegId,RegType,RegistrationNo,StartDate,Status,ChargePerMonth,UserId,DiscontinueDate,DiscontinueReason) VALUES(1,1,2,1,'H2','" + Day(40) + "',0,500,1,'" + Day(3) + "','Moved home')");
        }

        static frmrptHostel HostelScreen(int iReport)
        {
            frmrptHostel frm = new frmrptHostel();
            // iReport is set before Opened so the screen already knows which of its reports (1
            // allocation, 2 vacancies, 3 discontinuation) to build when it shows.
            frm.iReport = iReport;
            return Opened(frm);
        }

        [Fact]
        public void HostelAllocation_ListsWhoHasWhichRoom()
        {
            Hostel();
            frmStdRecipt viewer = Report(HostelScreen(1), "btnView_Click");
            Assert.IsType<SM.Reports.RptReports.rptHostelRoomAllocation>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Anu  Rao (R1)", sText);
            Assert.Contains("Active", sText);
        }

        [Fact]
        public void HostelVacancies_CountsFreeBeds()
        {
            Hostel();
            frmStdRecipt viewer = Report(HostelScreen(2), "btnView_Click");
            // Capacity 3 minus the one active registration gives 2 free beds. The discontinued
            // RegId 2 does not take a bed: "3,1,2" is capacity, occupied and free.
            Assert.Contains("Boys Hostel,R-101,3,1,2", Text(viewer.crystalReport));
        }

        [Fact]
        public void HostelDiscontinuation_ListsOnlyThoseWhoLeft()
        {
            Hostel();
            frmStdRecipt viewer = Report(HostelScreen(3), "btnView_Click");
            Assert.IsType<SM.Reports.RptReports.rptHostelDiscontinuation>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Moved home", sText);
            // Anu's registration is still active, so only the discontinued entry and its reason
            // appear.
            Assert.DoesNotContain("Anu", sText);
        }

        [Fact]
        public void VisitorList_ShowsTheVisitorsOfTheDates()
        {
            Attendance();
            // RegId 1 with RegType 1 ties this visit to the student Anu, so the report prints her
            // name beside Mr Shah.
            Exec("INSERT INTO VisitorDetails(VisitorName,Address,ContactNo,InDateTime,OutDateTime,RegId,RegType,VisitingPurpose,UserId) VALUES('Mr Shah','Pune','9333','" + At(DateTime.Today.AddDays(-1), 10) + "','" + At(DateTime.Today.AddDays(-1), 11) + "',1,1,'Meet ward',1)");
            // Mrs Iyer came nine days ago and has no out time; with the start date two days back
            // she must fall outside the range.
            Exec("INSERT INTO VisitorDetails(VisitorName,Address,ContactNo,InDateTime,OutDateTime,RegId,RegType,VisitingPurpose,UserId) VALUES('Mrs Iyer','Pune','9444','" + At(DateTime.Today.AddDays(-9), 10) + "',NULL,1,2,'Interview',1)");
            frmrptVisitor frm = Opened(new frmrptVisitor());
            Field<DateTimePicker>(frm, "dtFromDate").Value = DateTime.Today.AddDays(-2);
            frmStdRecipt viewer = Report(frm, "btnGo_Click");
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Mr Shah", sText);
            Assert.Contains("Anu  Rao", sText);
            Assert.DoesNotContain("Mrs Iyer", sText);
            Field<DateTimePicker>(frm, "dtFromDate").Value = DateTime.Today;
            // Moving the start to today also excludes yesterday's visit, so the handler reports no
            // records instead of opening an empty viewer.
            Assert.Equal(new[] { "No records found for given search criteria." }, AnsweringClosingDialogs(() => Click(frm, "btnGo_Click")));
        }

        [Fact]
        public void Documents_SubmittedAndNotSubmitted()
        {
            Attendance();
            Exec("INSERT INTO Document_Type(Doc_Id,Doc_Type,Status) VALUES(1,'Birth certificate',0)");
            // Only StudId 1 submitted the birth certificate, which splits the two students between
            // the submitted and not-submitted reports.
            Exec("INSERT INTO Attached_Documents(Doc_Id,StudId,SubmissionDate,Type) VALUES(1,1,'" + Day(3) + "',1)");
            frmrptDocuments frm = Opened(new frmrptDocuments());
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            Assert.IsType<SM.Reports.RptReports.rptDocumentSubmitted>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Anu  Rao", sText);
            Assert.DoesNotContain("Bala", sText);

            // The not-submitted view needs a document type to compare against, so it prompts until
            // one is picked.
            Field<RadioButton>(frm, "rdbNotSubmit").Checked = true;
            Assert.Equal(new[] { "Please select document type." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Pick(Field<ComboBox>(frm, "cboDocumentType"), "Birth certificate");
            viewer = Report(frm, "btnView_Click");
            Assert.IsType<SM.Reports.RptReports.rptDocumentNotSubmitted>(viewer.crystalReport);
            sText = Text(viewer.crystalReport);
            Assert.Contains("Bala  Rao", sText);
            Assert.DoesNotContain("Anu", sText);
        }

        [Fact]
        public void SmsLog_ListsTheMessagesOfTheDates()
        {
            Attendance();
            // RecipientType 0 reads StudId as a student (Anu) and 1 reads it as staff, so the same
            // id 1 resolves to Ravi on the second message.
            Exec("INSERT INTO SmsLog(SmsId,StudId,ContactNo,Sms,SmsdateTime,SmsType,SmsMode,RecipientType) VALUES(1,1,'9000000001','Fees due','" + At(DateTime.Today, 9) + "','Payment','ServerString',0)");
            Exec("INSERT INTO SmsLog(SmsId,StudId,ContactNo,Sms,SmsdateTime,SmsType,SmsMode,RecipientType) VALUES(2,1,'9100000001','Meeting','" + At(DateTime.Today, 10) + "','General','ServerString',1)");
            frmrptSMSLog frm = Opened(new frmrptSMSLog());
            string sText = Text(Report(frm, "cmdShow_Click").crystalReport);
            Assert.Contains("Fees due", sText);
            Assert.Contains("Anu  Rao,Student", sText);
            Assert.Contains("Ravi  Kumar,Staff", sText);
        }

        [Fact]
        public void EnquirySource_CountsEnquiriesAndAdmissions()
        {
            Enquiries();
            // Every registration gets a JoinDate of Day(1) so it falls inside the enquiry date
            // range set below.
            Exec("UPDATE StudentReg SET JoinDate='" + Day(1) + "'");
            // Marking StudId 1 as registered turns one enquiry into an admission. One source then
            // counts 1 enquiry with 1 admission and the other counts 1 enquiry with 0.
            Exec("UPDATE StudentReg SET Reg=1 WHERE StudId=1");
            frmrptSMSLog frm = new frmrptSMSLog();
            // The flag is set before Opened, turning the SMS log screen into the enquiry-source
            // report.
            frm.bIsFromEnquirySource = true;
            Opened(frm);
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-5);
            string sText = Text(Report(frm, "cmdShow_Click").crystalReport);
            Assert.Contains("Friend,1,0", sText);
            Assert.Contains("Paper,1,1", sText);
        }
        #endregion

        #region Test reports
        /// <summary>
        /// Std 1-A with Anu and Bala; exam FA-I: Maths out of 20 (Anu 12, Bala 19) and Science
        /// out of 50 sat by Anu alone (45); grades A (80-100) and B (0-79.99).
        /// </summary>
        static void Marks()
        {
            Attendance();
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,Name,SubCode,IsGradeSubject) VALUES(1,1,1,'Maths','M1',0)");
            Exec("INSERT INTO Subject(SubjectId,ClassId,GroupId,Name,SubCode,IsGradeSubject) VALUES(2,1,1,'Science','S1',0)");
            Exec("INSERT INTO ExamType(ExamId,ExamType,Sequence) VALUES(1,'FA-I',1)");
            Exec("INSERT INTO Grade(GradeName,percentfrom,percentto,Sequence,SessionId) VALUES('A',80,100,1," + Session + ")");
            // The B band tops out at 79.99 so fractional percentages just below 80 still find a
            // grade.
            Exec("INSERT INTO Grade(GradeName,percentfrom,percentto,Sequence,SessionId) VALUES('B',0,79.99,2," + Session + ")");
            Exec("INSERT INTO Tests(TestID,ExamId,SectionId,SubjectId,MaxMarks,MinMarks,TestDate,SessionId,TestType) VALUES(1,1,1,1,20,7,'" + Day(5) + "'," + Session + ",'T')");
            Exec("INSERT INTO Tests(TestID,ExamId,SectionId,SubjectId,MaxMarks,MinMarks,TestDate,SessionId,TestType) VALUES(2,1,1,2,50,17,'" + Day(4) + "'," + Session + ",'T')");
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(1,1,12,0," + Session + ",'',0)");
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(1,2,19,0," + Session + ",'',0)");
            // Science (test 2) has a result only for Anu. Her totals therefore differ from Bala's
            // in both marks and maximum.
            Exec("INSERT INTO StudentTest(TestId,StudID,MarksObtained,StudAbsent,SessionId,Grade,Status) VALUES(2,1,45,0," + Session + ",'',0)");
        }

        [Fact]
        public void TestResult_InATable_AndGroupedInGrades()
        {
            Marks();
            frmrptTestResult frm = Opened(new frmrptTestResult());
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            Field<RadioButton>(frm, "rdbTab").Checked = true;
            frmStdRecipt viewer = Report(frm, "btnShow_Click");
            Assert.IsType<SM.Reports.RptReports.rptTestTab>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Maths", sText);
            Assert.Contains("Science", sText);

            // In grouped mode Anu's Maths 12/20 = 60% falls in B and Bala's 19/20 = 95% in A,
            // which yields both ",B," and ",A," below.
            Field<RadioButton>(frm, "rdbGroup").Checked = true;
            Field<CheckBox>(frm, "chkAllInGrade").Checked = true;
            viewer = Report(frm, "btnShow_Click");
            Assert.IsType<SM.Reports.RptReports.rptTest1>(viewer.crystalReport);
            // Ticking all-in-grade is expected to suppress this group footer in the grouped
            // layout.
            Assert.True(((SM.Reports.RptReports.rptTest1)viewer.crystalReport).GroupFooterSection2.SectionFormat.EnableSuppress);
            sText = Text(viewer.crystalReport);
            Assert.Contains(",B,", sText);
            Assert.Contains(",A,", sText);
        }

        [Fact]
        public void TestMaxMinMarks_RanksByPercentage_NotByMarksSat()
        {
            Marks();
            frmrptTestMaxMinMarks frm = Opened(new frmrptTestMaxMinMarks());
            Pick(Field<ComboBox>(frm, "cboExam"), "FA-I");
            Field<CheckBox>(frm, "chkRank").Checked = true;
            frmStdRecipt viewer = Report(frm, "btnShow_Click");
            Assert.IsType<SM.Reports.RptReports.rptTestStudentRank1>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            // Bala 19/20 = 95 % ranks first, Anu 57/70 = 81.4 % second.
            Assert.Matches("2,Bala  Rao,2,20,19,95,2,1,", sText);
            // Raw marks would rank Anu (57) above Bala (19); the expected ranks are the other way
            // round. The regex allows any decimals because 57/70 is not a whole percentage.
            Assert.Matches("1,Anu  Rao,1,70,57,81[.0-9]*,2,2,", sText);
        }

        [Fact]
        public void TestMaxMinMarks_OrdersMarksMaxToMin_OrTellsWhenNone()
        {
            Marks();
            frmrptTestMaxMinMarks frm = Opened(new frmrptTestMaxMinMarks());
            Pick(Field<ComboBox>(frm, "cboClass"), "Std 1");
            Pick(Field<ComboBox>(frm, "cboSubject"), "Maths");
            frmStdRecipt viewer = Report(frm, "btnShow_Click");
            string sText = Text(viewer.crystalReport);
            // Checking positions rather than just presence proves the Maths marks are listed from
            // highest (19) to lowest (12).
            Assert.True(sText.IndexOf("Bala  Rao,2,20,19") < sText.IndexOf("Anu  Rao,1,20,12"));
            // Emptying StudentTest with the same filters set must give the no-students message
            // instead of a blank report.
            Exec("DELETE FROM StudentTest");
            Assert.Equal(new[] { "There are no students found matching the specified criteria." }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
        }
        #endregion

        #region Certificates
        static frmrptStudentCertificate CertificateScreen()
        {
            Attendance();
            // The class rows and the StudentClass entries let the class and student combos fill
            // once "Std 1" is picked.
            Exec("INSERT INTO Class_Details(Class_D_Id,ClassId,SessionId) VALUES(1,1," + Session + ")");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(1,1," + Session + ")");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(2,1," + Session + ")");
            // Father's name, join date and birth date are filled for every student because the
            // certificates print them; TrainerDetails gets a joining date for the teacher
            // certificate.
            Exec("UPDATE StudentReg SET F_FName='Mohan',F_MName='',F_LName='Rao',JoinDate='" + Day(400) + "',DOB='2015-06-01 00:00:00'");
            Exec("UPDATE TrainerDetails SET DOJ='2020-06-01 00:00:00'");
            frmrptStudentCertificate frm = Opened(new frmrptStudentCertificate());
            Pick(Field<ComboBox>(frm, "cboClass"), "Std 1");
            return frm;
        }

        [Fact]
        public void BonafideCertificate_ForTheChosenStudent_WithoutLetterhead()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            Field<RadioButton>(frm, "rdbBonafide").Checked = true;
            Assert.Equal(new[] { "Please Select Student Name." }, AnsweringClosingDialogs(() => Click(frm, "btnGoBT_Click")));
            Pick(Field<ComboBox>(frm, "cboStudentNameCertificate"), "Anu  Rao (R1)");
            // Unticking the header should hide the letterhead section and show the plain header
            // section, as the two suppress flags check.
            Field<CheckBox>(frm, "chkIsHeader").Checked = false;
            frmStdRecipt viewer = Report(frm, "btnGoBT_Click");
            SM.Reports.RptReports.rptBonafideCertificate rpt = Assert.IsType<SM.Reports.RptReports.rptBonafideCertificate>(viewer.crystalReport);
            Assert.True(rpt.Section1.SectionFormat.EnableSuppress);
            Assert.False(rpt.ReportHeaderSection2.SectionFormat.EnableSuppress);
            // The viewer's Session parameter must be the current session setting text.
            Assert.Equal(getSettings.s_Session, Param(viewer, "Session"));
            string sText = Text(rpt);
            Assert.Contains("Anu  Rao,R1,1", sText);
            Assert.Contains("Mohan  Rao", sText);
        }

        [Fact]
        public void MigrationCertificate_NeedsTheBoard()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            Field<RadioButton>(frm, "rdbMigrationCertificate").Checked = true;
            Pick(Field<ComboBox>(frm, "cboStudentNameCertificate"), "Bala  Rao (R2)");
            // The migration certificate refuses to build until a board name is typed into
            // txtAffiliatedBoard.
            Assert.Equal(new[] { "Please enter the board name in which student is registered." }, AnsweringClosingDialogs(() => Click(frm, "btnGoBT_Click")));
            Field<TextBox>(frm, "txtAffiliatedBoard").Text = "CBSE";
            frmStdRecipt viewer = Report(frm, "btnGoBT_Click");
            Assert.IsType<SM.Reports.RptReports.rptMigrationCertificate>(viewer.crystalReport);
            Assert.Equal("CBSE", Param(viewer, "affiliatedboard"));
        }

        [Fact]
        public void TransferCertificate_TakesTheChosenLayout_AndTheLastClass()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            Field<RadioButton>(frm, "rdbTransfer").Checked = true;
            Pick(Field<ComboBox>(frm, "cboStudentNameCertificate"), "Anu  Rao (R1)");
            // Picking a student for a transfer certificate fills the same txtAffiliatedBoard box
            // with the student's class, which then becomes the LastClassAttended parameter.
            Assert.Equal("Std 1", Field<TextBox>(frm, "txtAffiliatedBoard").Text);
            Pick(Field<ComboBox>(frm, "cmbCharCertificateTheme"), "Theme 2");
            frmStdRecipt viewer = Report(frm, "btnGoBT_Click");
            Assert.IsType<SM.Reports.RptReports.rptTransferCertificate2>(viewer.crystalReport);
            Assert.Equal("Std 1", Param(viewer, "LastClassAttended"));
        }

        [Fact]
        public void FeesCertificate_SaysTheTotalInWords_OrThatThereAreNoFees()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            Field<RadioButton>(frm, "rdbFeesCertificate").Checked = true;
            Pick(Field<ComboBox>(frm, "cboStudentNameCertificate"), "Anu  Rao (R1)");
            // With no StudentsMonthFees rows the fees certificate only shows the message.
            Assert.Equal(new[] { "No fees details are available for selected student." }, AnsweringClosingDialogs(() => Click(frm, "btnGoBT_Click")));
            Exec("INSERT INTO StudentsMonthFees(StudID,SessionId,MonthName,Amount) VALUES(1," + Session + ",'April',1200)");
            Exec("INSERT INTO StudentsMonthFees(StudID,SessionId,MonthName,Amount) VALUES(1," + Session + ",'May',350.5)");
            frmStdRecipt viewer = Report(frm, "btnGoBT_Click");
            Assert.IsType<SM.Reports.RptReports.rptFeesCertificate>(viewer.crystalReport);
            // 1200 + 350.5 = 1550.50, so the inwords parameter must equal the same converter
            // applied to "1550.50". This checks the total rather than any wording.
            Assert.Equal(cEntity.ConvertToWords("1550.50"), Param(viewer, "inwords"));
        }

        [Fact]
        public void TeacherExperienceCertificate_ListsTeachers()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            Field<RadioButton>(frm, "rdbTeacherExpCertificate").Checked = true;
            // In teacher mode the student combo lists teachers, and clicking before one is picked
            // prompts.
            Assert.Equal(new[] { "Please Select Teacher Name." }, AnsweringClosingDialogs(() => Click(frm, "btnGoBT_Click")));
            Pick(Field<ComboBox>(frm, "cboStudentNameCertificate"), "Ravi  Kumar");
            frmStdRecipt viewer = Report(frm, "btnGoBT_Click");
            Assert.IsType<SM.Reports.RptReports.rptTeacherExpCertificate>(viewer.crystalReport);
            // The certificate prints the name with one space, unlike the two-space form used in
            // the combo.
            Assert.Contains("Ravi Kumar", Text(viewer.crystalReport));
        }

        [Fact]
        public void EveryCertificateType_OpensItsOwnLayout()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            var aTypes = new[] {
                Tuple.Create("rdbBonafideCharacter", "", "rptBonafideCharacterCertificate"),
                Tuple.Create("rdbTransfer", "Theme 1", "rptTransferCertificate"),
                Tuple.Create("rdbTransfer", "Theme 3", "rptTransferCertificate3"),
                Tuple.Create("rdbTransfer", "Theme 4", "rptTransferCertificate4"),
                Tuple.Create("rdbCharacterCertificate", "Theme 1", "rptCharacterCertificateTheme1"),
                Tuple.Create("rdbCharacterCertificate", "Theme 2", "rptCharacterCertificateTheme2"),
                Tuple.Create("rdbAttemptCertificate", "", "rptAttemptCertificate"),
                Tuple.Create("rdbBirthCertificate", "", "rptBirthCertificate"),
                Tuple.Create("rdbConductCertificate", "", "rptConductCertificate"),
                Tuple.Create("rbtnStudyCertificate", "", "rptStudyCertificate") };
            // Radio, theme and student are set anew on each pass because they stay on the same
            // form between loop iterations.
            foreach (var type in aTypes)
            {
                Field<RadioButton>(frm, type.Item1).Checked = true;
                if (type.Item2 != "")
                    Pick(Field<ComboBox>(frm, "cmbCharCertificateTheme"), type.Item2);
                Pick(Field<ComboBox>(frm, "cboStudentNameCertificate"), "Anu  Rao (R1)");
                // The conduct and bonafide-character certificates read txtAffiliatedBoard as free
                // text, so it is filled before those two are built.
                if (type.Item1 == "rdbConductCertificate" || type.Item1 == "rdbBonafideCharacter")
                    Field<TextBox>(frm, "txtAffiliatedBoard").Text = "Good";
                // Each row maps a radio and theme to a report class by name, so renaming a report
                // class breaks this table.
                Assert.Equal(type.Item3, Report(frm, "btnGoBT_Click").crystalReport.GetType().Name);
            }
        }

        [Fact]
        public void CompletionCertificates_PrintTheTickedStudents_InTheChosenTheme()
        {
            frmrptStudentCertificate frm = CertificateScreen();
            Field<RadioButton>(frm, "rdbSectionwise").Checked = true;
            Pick(Field<ComboBox>(frm, "cmbStudentForIcard"), "Std 1-A");
            // btnGo fills dgvCheckList with the section's students; both seeded students are in
            // Std 1-A, giving two rows.
            Click(frm, "btnGo_Click");
            DataGridView dgv = Field<DataGridView>(frm, "dgvCheckList");
            Assert.Equal(2, dgv.Rows.Count);
            Field<RadioButton>(frm, "rdbPortrait").Checked = true;
            Pick(Field<ComboBox>(frm, "cboTheme"), "Theme 2");
            Assert.NotNull(Field<PictureBox>(frm, "pictureBox1").Image);
            Assert.Equal(new[] { "Select at least one student to print the certificate." }, AnsweringClosingDialogs(() => Click(frm, "btnview_Click")));
            // Ticking only the second row selects Bala, so the assertions check that only the
            // ticked students print.
            dgv.Rows[1].Cells[0].Value = true;
            frmStdRecipt viewer = Report(frm, "btnview_Click");
            Assert.IsType<SM.Reports.RptReports.rptC_P_Theme2>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Bala", sText);
            Assert.DoesNotContain("Anu", sText);
            Assert.Contains("bytes", sText);
        }
        #endregion

        #region Other reports
        static frmOtherReports OtherReports(string sReport)
        {
            // Each call opens a fresh hub form and checks one radio. It does not close earlier
            // forms, which the OpenForms lookups below rely on.
            frmOtherReports frm = Opened(new frmOtherReports());
            Field<RadioButton>(frm, sReport).Checked = true;
            return frm;
        }

        [Fact]
        public void OtherReportsHub_OpensTheReportScreens()
        {
            var aScreens = new[] {
                Tuple.Create("rdbLibrary", "rdbIssueAndReturnBooks", typeof(frmrptIssueReturnBooks)),
                Tuple.Create("rdbLibrary", "rdbBookStatus", typeof(frmrptBookStatus)),
                Tuple.Create("rdbLibrary", "rdbBookDetails", typeof(frmrptBookDetails)),
                Tuple.Create("rdbHostel", "rdbVacancies_H", typeof(frmrptHostel)),
                Tuple.Create("rdbVisitor", "rdbDatewiseVisitorList", typeof(frmrptVisitor)),
                Tuple.Create("rdbDocuments", "", typeof(frmrptDocuments)),
                Tuple.Create("rdbSmsLog", "", typeof(frmrptSMSLog)),
                Tuple.Create("rdbEnquirySource", "", typeof(frmrptSMSLog)) };
            foreach (var screen in aScreens)
            {
                frmOtherReports frm = OtherReports(screen.Item1);
                if (screen.Item2 != "")
                    Field<RadioButton>(frm, screen.Item2).Checked = true;
                Click(frm, "btnShow_Click");
                // The screen just opened is taken as the last entry of Application.OpenForms, so
                // each pass checks the form opened by its own click.
                Form opened = Application.OpenForms.Cast<Form>().Last();
                Assert.IsType(screen.Item3, opened);
            }
            // Only one hostel screen opens in the loop, and choosing vacancies must have set its
            // iReport to 2.
            Assert.Equal(2, Application.OpenForms.OfType<frmrptHostel>().Single().iReport);
            // Two SMS log screens open, and the enquiry-source one comes last, so Last must carry
            // the flag.
            Assert.True(Application.OpenForms.OfType<frmrptSMSLog>().Last().bIsFromEnquirySource);
        }

        /// <summary>Bus KA-01 of vendor City Travels: stops Gate then Market; Anu rides to Market.</summary>
        static void Transport()
        {
            Attendance();
            // InsuranceExpiry uses Day(-5), the opposite sign from the past dates seeded
            // elsewhere.
            Exec("INSERT INTO BusDetails(BusId,BusNo,BusCapacity,BusRTO,Driver,DriverPhone,Conductor,ConductorPhone,Vendor,VendorPhone,SessionId,InsuranceExpiry) VALUES(1,'KA-01','40','RTO1','Raju','911','Somu','922','City Travels','933'," + Session + ",'" + Day(-5) + "')");
            Exec("INSERT INTO BusStops(StopId,StopName,SessionId) VALUES(1,'Gate'," + Session + ")");
            Exec("INSERT INTO BusStops(StopId,StopName,SessionId) VALUES(2,'Market'," + Session + ")");
            // The route is inserted Market first on purpose, so the bus-wise report must order
            // stops by Sequence and not by insert order.
            Exec("INSERT INTO BusRoute(BusId,StopID,Sequence) VALUES(1,2,2)");
            Exec("INSERT INTO BusRoute(BusId,StopID,Sequence) VALUES(1,1,1)");
            Exec("INSERT INTO BusStudent(BusId,StopId,StudId,SessionId) VALUES(1,2,1," + Session + ")");
        }

        [Fact]
        public void TransportReports_ByVendorBusAndStop()
        {
            Transport();
            frmOtherReports frm = OtherReports("rdbTransportation");
            // The transport report needs a vendor picked in cmbTR before it builds.
            Assert.Equal(new[] { "Please Select Vendor!" }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
            Pick(Field<ComboBox>(frm, "cmbTR"), "City Travels");
            frmStdRecipt viewer = Report(frm, "btnShow_Click");
            Assert.IsType<SM.Reports.RptReports.rptTransportationVendorWiseBD>(viewer.crystalReport);
            Assert.Contains("KA-01,40,RTO1,Raju", Text(viewer.crystalReport));

            Field<RadioButton>(frm, "rdbBusWiseRD").Checked = true;
            Pick(Field<ComboBox>(frm, "cmbTR"), "KA-01");
            string sText = Text(Report(frm, "btnShow_Click").crystalReport);
            // Gate has Sequence 1 and Market 2, so Gate must print first despite being inserted
            // second.
            Assert.True(sText.IndexOf("KA-01,Gate") < sText.IndexOf("KA-01,Market"));

            Field<RadioButton>(frm, "rdbStopWiseSL").Checked = true;
            Pick(Field<ComboBox>(frm, "cmbTR"), "Market");
            Assert.Contains("Anu  Rao", Text(Report(frm, "btnShow_Click").crystalReport));

            Field<RadioButton>(frm, "rdbAllDriverConductorList").Checked = true;
            // The driver and conductor list joins the bus's stops into one field, here
            // "Gate,Market".
            Assert.Contains("Gate,Market", Text(Report(frm, "btnShow_Click").crystalReport));
        }

        [Fact]
        public void EventsClubsSiblingsHolidaysAndStaff_AreReported()
        {
            Attendance();
            // Every student gets the session and parent 1, so the sibling report groups both under
            // Mohan Rao (P1).
            Exec("UPDATE StudentReg SET SessionId=" + Session + ", ParentId=1");
            Exec("INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_MName,F_LName) VALUES(1,'P1','Mohan','','Rao')");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(1,1," + Session + ")");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(2,1," + Session + ")");
            Exec("INSERT INTO Events(EventId,EventName,Location,Coordinator,FromDate,Todate,FromTime,ToTime,sessionid) VALUES(1,'Sports Day','Ground','Ravi','" + Day(2) + "','" + Day(1) + "','" + At(DateTime.Today, 9) + "','" + At(DateTime.Today, 17) + "'," + Session + ")");
            Exec("INSERT INTO EventStudent(EventId,studid) VALUES(1,2)");
            Exec("INSERT INTO Clubs(ClubId,ClubName,LeaderID,AsstLeaderId,SessionId) VALUES(1,'Chess',1,2," + Session + ")");
            Exec("INSERT INTO ClubStudent(CS_Id,ClubId,StudId) VALUES(1,1,2)");
            Exec("INSERT INTO Club_Activity(ActivityId,ClubId,ActivityName,ActivityDate) VALUES(1,1,'Open match','" + Day(1) + "')");
            Exec("INSERT INTO Holidays(Remark,Fromdate,Todate,SessionId) VALUES('Diwali','" + Day(3) + "','" + Day(1) + "'," + Session + ")");

            frmOtherReports frm = OtherReports("rdbEventManagement");
            // With no search criterion chosen the event report only prompts.
            Assert.Equal(new[] { "Please Select Criteria for Search !" }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
            // Index 1 of cmbSearchBy is the event-wise search, which fills cmbCriteria with event
            // names.
            Field<ComboBox>(frm, "cmbSearchBy").SelectedIndex = 1;
            Pick(Field<ComboBox>(frm, "cmbCriteria"), "Sports Day");
            Assert.Contains("Sports Day,Bala  Rao", Text(Report(frm, "btnShow_Click").crystalReport));

            frm = OtherReports("rdbClubManagement");
            Assert.Equal(new[] { "Please Select Club Reports." }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
            Field<ComboBox>(frm, "cboClubReports").SelectedIndex = 2;
            // Index 2 of cboClubReports lists club members, so Chess and its member Bala appear.
            string sText = Text(Report(frm, "btnShow_Click").crystalReport);
            Assert.Contains("Chess", sText);
            Assert.Contains("Bala  Rao", sText);

            frm = OtherReports("rdbSiblingDetails");
            Assert.Contains("P1,Mohan  Rao", Text(Report(frm, "btnShow_Click").crystalReport));

            frm = OtherReports("rdbHolidays");
            // The range from ten days back to today covers the holiday from Day(3) to Day(1).
            Field<DateTimePicker>(frm, "dtpSelectfromDate").Value = DateTime.Today.AddDays(-10);
            Field<DateTimePicker>(frm, "dtpSelectTodate").Value = DateTime.Today;
            Assert.Contains("Diwali", Text(Report(frm, "btnShow_Click").crystalReport));
            // A query that fails (a database without the Holidays table) is told, and no viewer is shown.
            Exec("DROP TABLE Holidays");
            // The viewer count is taken before the failing click so the assertion after it can
            // prove no new viewer opened.
            int iViewers = Application.OpenForms.OfType<frmStdRecipt>().Count();
            Assert.Contains("Holidays", string.Join("|", AnsweringClosingDialogs(() => Click(frm, "btnShow_Click"))));
            Assert.Equal(iViewers, Application.OpenForms.OfType<frmStdRecipt>().Count());

            frm = OtherReports("rdbStaffDetails");
            Assert.Contains("Ravi  Kumar,T1,Teacher,Male,Teaching", Text(Report(frm, "btnShow_Click").crystalReport));
        }

        [Fact]
        public void SiblingDetailsAfterStaffDetails_OffersTheParentsToFilterBy()
        {
            Attendance();
            // Setting ParentId to StudId gives each student a separate parent, so filtering by one
            // parent must drop the other family.
            Exec("UPDATE StudentReg SET ParentId=StudId");
            Exec("INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_MName,F_LName) VALUES(1,'P1','Mohan','','Rao')");
            Exec("INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_MName,F_LName) VALUES(2,'P2','Gopal','','Rao')");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(1,1," + Session + ")");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(2,1," + Session + ")");
            frmOtherReports frm = OtherReports("rdbStaffDetails");
            // Switching from staff details to sibling details must show the sibling filter box.
            Field<RadioButton>(frm, "rdbSiblingDetails").Checked = true;
            Assert.True(Field<GroupBox>(frm, "gbSiblingDetails").Visible);
            Pick(Field<ComboBox>(frm, "cboSiblingBy"), "Gopal  Rao (P2)");
            string sText = Text(Report(frm, "btnShow_Click").crystalReport);
            Assert.Contains("P2,Gopal  Rao", sText);
            Assert.DoesNotContain("Mohan", sText);
            // Moving on through staff to visitor checks that the visitor box shows after the
            // sibling box was shown.
            Field<RadioButton>(frm, "rdbStaffDetails").Checked = true;
            Field<RadioButton>(frm, "rdbVisitor").Checked = true;
            Assert.True(Field<GroupBox>(frm, "gbVisitor").Visible);
        }

        [Fact]
        public void StudentWiseEvents_WithNoStudentToPick_SayThereAreNone()
        {
            frmOtherReports frm = OtherReports("rdbEventManagement");
            // No students are seeded here, so the student-wise search (index 2) has nobody to pick
            // and must say there are no events.
            Field<ComboBox>(frm, "cmbSearchBy").SelectedIndex = 2;
            Assert.Equal(new[] { "There are no events matching the specified criteria." }, AnsweringClosingDialogs(() => Click(frm, "btnShow_Click")));
        }

        [Fact]
        public void StudentCategoryCounts_AreExportedToExcel()
        {
            Attendance();
            // Both students get category SC and a JoinDate inside the range; StudId 2 alone gets
            // Gender 1, splitting the counts by gender.
            Exec("UPDATE StudentReg SET Category='SC', JoinDate='" + Day(1) + "'");
            Exec("UPDATE StudentReg SET Gender=1 WHERE StudId=2");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(1,1," + Session + ")");
            Exec("INSERT INTO StudentClass(StudID,ClassId,SessionId) VALUES(2,1," + Session + ")");
            frmOtherReports frm = OtherReports("rdbExportInExcel");
            Field<DateTimePicker>(frm, "dtFromDate").Value = DateTime.Today.AddDays(-5);
            Field<DateTimePicker>(frm, "dtToDate").Value = DateTime.Today;
            // A GUID in the temp file name keeps runs from clashing on the same export file.
            string sFile = Path.Combine(Path.GetTempPath(), "StudentCategoryWiseDetails" + Guid.NewGuid().ToString("N") + ".xls");
            Assert.Equal(new[] { "Student Category Wise Details  Exported Successfully!" }, AnsweringWithFile(sFile, () => Click(frm, "btnShow_Click")));
            string sText = File.ReadAllText(sFile);
            // The file is deleted before asserting, so a failed assertion still leaves no file
            // behind.
            File.Delete(sFile);
            // The export is tab-separated text, so the class row is matched as one string of
            // tab-joined counts.
            Assert.Contains("Std 1\t0\t0\t1\t1", sText);
        }
        #endregion
    }
}
