/*
 * Drives the people and campus report screens in-process as xUnit tests. Each test seeds rows with
 * SQL, opens a screen and sets its private controls by field name. It then clicks a handler by
 * name and checks the newest frmStdRecipt viewer: its named parameters and its report exported as
 * character-separated text. The constructor runs before every test and Dispose closes every open
 * form except frmLogin afterwards. Report, Text and Param form the usual checking path. Enquiries
 * and Attendance both insert ClassId 1 and StudId 1 and 2, so a test seeds with at most one of
 * them.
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
    /// People and campus reports behind the licence: attendance, library, stock, hostel, visitors,
    /// documents, SMS log, follow-ups, tests and certificates, each shown through frmStdRecipt and the
    /// Crystal stand-in with the rows its SQL computes.
    /// </summary>
    public partial class PeopleAndCampusReportsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this setup runs once before
        /// each test.
        /// </summary>
        public PeopleAndCampusReportsTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        /// <summary>
        /// xUnit calls this after each test, so forms a test left open do not show up in the next
        /// test's Application.OpenForms checks.
        /// </summary>
        public void Dispose()
        {
            // The open forms are copied with ToList first because disposing a form removes it from
            // Application.OpenForms, and that collection must not change while it is being
            // enumerated; frmLogin is kept open across tests.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        /// <summary>
        /// Seeded rows carry this session id so that screens filtering by the current session find
        /// them.
        /// </summary>
        static int Session { get { return getSettings.s_iSessionId; } }

        /// <summary>
        /// Gives midnight of the day iDaysAgo before today, since DateTime.Today has no time part;
        /// a negative count moves forward, e.g. Day(1) is yesterday and Day(-1) is tomorrow.
        /// </summary>
        static string Day(int iDaysAgo)
        {
            return DateTime.Today.AddDays(-iDaysAgo).ToString("yyyy-MM-dd HH:mm:ss");
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Own).Invoke(o, args);
        }

        /// <summary>
        /// Selects the item whose display text equals sText; if several match, the last one wins.
        /// </summary>
        static void Pick(ComboBox cbo, string sText)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
                if (cbo.GetItemText(cbo.Items[i]) == sText)
                    cbo.SelectedIndex = i;
            // If no item matched, the previous selection stays and this assertion fails the test,
            // instead of the report running with the wrong pick.
            Assert.Equal(sText, cbo.Text);
        }

        /// <summary>
        /// Showing the form raises its Load event, so its combo boxes and defaults are filled
        /// before the test touches them; the same instance is returned so construction and opening
        /// fit in one expression.
        /// </summary>
        static T Opened<T>(T frm) where T : Form
        {
            frm.Show();
            return frm;
        }

        /// <summary>The headings of the screens opened since the hub.</summary>
        static string[] Headings(Form hub)
        {
            // Depends on Application.OpenForms listing forms in the order they opened: everything
            // after the hub is a screen the hub opened. Each of those forms must declare a private
            // lblHeading Label.
            return Application.OpenForms.Cast<Form>().SkipWhile(f => f != hub).Skip(1)
                .Select(f => ((Label)f.GetType().GetField("lblHeading", Own).GetValue(f)).Text).ToArray();
        }

        /// <summary>Clicks the handler; the report it shows is the newest viewer.</summary>
        static frmStdRecipt Report(Form frm, string handler)
        {
            // The viewer count is taken before the click, so the check below proves the handler
            // opened exactly one new viewer and did not reuse an old one.
            int iBefore = Application.OpenForms.OfType<frmStdRecipt>().Count();
            List<string> shown = AnsweringClosingDialogs(() => Click(frm, handler));
            // Any dialog shown during the click fails the test here, because a warning means the
            // report was refused.
            Assert.Empty(shown);
            Assert.Equal(iBefore + 1, Application.OpenForms.OfType<frmStdRecipt>().Count());
            // Forms open in order, so the last frmStdRecipt is the viewer this click just created.
            return Application.OpenForms.OfType<frmStdRecipt>().Last();
        }

        /// <summary>The report as the stand-in exports it: parameters, then each table's rows.</summary>
        static string Text(ReportDocument rpt)
        {
            // The export goes to a fresh temp file that is read back and deleted, so nothing is
            // left behind between tests.
            string sPath = Path.GetTempFileName();
            rpt.ExportToDisk(ExportFormatType.CharacterSeparatedValues, sPath);
            string sText = File.ReadAllText(sPath);
            File.Delete(sPath);
            return sText;
        }

        static object Param(frmStdRecipt viewer, string name)
        {
            // paramNames and paramValues are parallel arrays, and a name's index in the first
            // gives its value in the second. The name is the assertion message, so a missing
            // parameter is named in the failure.
            int i = Array.IndexOf(viewer.paramNames, name);
            Assert.True(i >= 0, name);
            return viewer.paramValues[i];
        }

        #region Menu
        [Fact]
        public void FromTheMenu_TheHubsOpenReportsThatShowInTheViewer()
        {
            // The seeded attendance lets the summary report show Bala, which proves the menu path
            // reaches real data.
            Attendance();
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                // Registers the four report hubs under the Reports menu so OpenMenuScreen can find
                // them by caption.
                mdi.AddScreen(mdi.mnuReports, "Attendance Reports", () => new frmAttendanceReports());
                mdi.AddScreen(mdi.mnuReports, "Follow-up Reports", () => new frmFollowUpReports());
                mdi.AddScreen(mdi.mnuReports, "Other Reports", () => new frmOtherReports());
                mdi.AddScreen(mdi.mnuReports, "Certificates", () => new frmrptStudentCertificate());
                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Attendance Reports"));
                frmAttendanceReports hub = mdi.MdiChildren.OfType<frmAttendanceReports>().Single();
                // rdbSummary opens the Student Attendance Summary, which is the frmrptAttendance
                // screen checked below.
                Field<RadioButton>(hub, "rdbSummary").Checked = true;
                Click(hub, "btnGo_Click");
                frmrptAttendance summary = Assert.IsType<frmrptAttendance>(mdi.ActiveMdiChild);
                frmStdRecipt viewer = Report(summary, "btnView_Click");
                // A viewer opened from an MDI child lands as a child of the same MDI parent.
                Assert.Same(mdi, viewer.MdiParent);
                Assert.Contains("Bala  Rao", Text(viewer.crystalReport));
                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Follow-up Reports"));
                Assert.IsType<frmFollowUpReports>(mdi.ActiveMdiChild);
                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Other Reports"));
                Assert.IsType<frmOtherReports>(mdi.ActiveMdiChild);
                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Certificates"));
                Assert.IsType<frmrptStudentCertificate>(mdi.ActiveMdiChild);
                // The static flag is set only around Close and is reset in finally, so it cannot
                // stay set for later tests even if Close throws.
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
        }
        #endregion

        #region Follow-ups
        /// <summary>
        /// Enquirers Anu (class Std 1) and Bala (Std 2); calls by admin: Anu yesterday (Interested,
        /// productive), Bala 10 days ago (unproductive) and 2 days ago with a call back tomorrow.
        /// </summary>
        static void Enquiries()
        {
            // Both enquirers have an empty middle name, so screens that join first, middle and
            // last name show them as "Anu  Rao" and "Bala  Rao", with two spaces.
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,0,'Std 1',1)");
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(2,0,'Std 2',2)");
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,Reg,StudStatus,Contact,HearFrom) VALUES(1,'Anu','','Rao',0,1,'9000000001','Paper')");
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,Reg,StudStatus,Contact,HearFrom) VALUES(2,'Bala','','Rao',0,1,'9000000002','Friend')");
            Exec("INSERT INTO StudentEnquiryClass(StudId,ClassId,SessionId,FeeCategoryId) VALUES(1,1," + Session + ",0)");
            Exec("INSERT INTO StudentEnquiryClass(StudId,ClassId,SessionId,FeeCategoryId) VALUES(2,2," + Session + ",0)");
            // Productive is -1 for 'Will come' and 0 for 'No answer', so only call 1 (status 1)
            // counts as productive; calls 2 and 3 (status 2) are unproductive.
            Exec("INSERT INTO FollowupStatus(ID,Status,Productive) VALUES(1,'Will come',-1)");
            Exec("INSERT INTO FollowupStatus(ID,Status,Productive) VALUES(2,'No answer',0)");
            // Call 1 is the only one with Interested = -1, which makes Anu the only interested
            // enquirer.
            Exec("INSERT INTO FollowupDetails(CallId,StudID,CallDate,Remarks,CalledBy,Status,Remind,Interested,CallBackDateTime) VALUES(1,1,'" + Day(1) + "','Keen',1,1,0,-1,NULL)");
            Exec("INSERT INTO FollowupDetails(CallId,StudID,CallDate,Remarks,CalledBy,Status,Remind,Interested,CallBackDateTime) VALUES(2,2,'" + Day(10) + "','Busy',1,2,0,0,NULL)");
            // Call 3 is the only reminded call (Remind = -1) and the only one with a call back,
            // set to tomorrow through Day(-1).
            Exec("INSERT INTO FollowupDetails(CallId,StudID,CallDate,Remarks,CalledBy,Status,Remind,Interested,CallBackDateTime) VALUES(3,2,'" + Day(2) + "','Call later',1,2,-1,0,'" + Day(-1) + "')");
        }

        [Fact]
        public void FollowUpHub_OpensEachFollowUpReport()
        {
            // Each radio button is checked and Go clicked in turn; the headings are then compared
            // in the same order as the clicks.
            frmFollowUpReports hub = Opened(new frmFollowUpReports());
            foreach (string rdb in new[] { "rdbDatewise_followup_report", "rdbClass_wise_followup_report", "rdbCaller_wise_followup_report", "rdbStudent_wise_followup_report", "rdbCalls_due_today", "rdbInterrested_students" })
            {
                Field<RadioButton>(hub, rdb).Checked = true;
                Click(hub, "btnGo_Click");
            }
            Assert.Equal(new[] { "Date Wise Followup Report", "Class Wise Followup Report", "Caller Wise Followup Report", "Student Wise Followup Report", "Date Wise Call Due Report", "Interested Students Followup Report" },
                Headings(hub));
        }

        [Fact]
        public void DatewiseFollowup_ListsTheCallsOfTheRange_ProductiveOnly()
        {
            // Worked case: from 5 days ago, calls 1 (yesterday) and 3 (2 days ago) are in range
            // and call 2 (10 days ago) is not, so totalcalls is 2 and "Busy" is missing.
            Enquiries();
            frmrptDatewiseFollowup frm = Opened(new frmrptDatewiseFollowup());
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-5);
            frmStdRecipt viewer = Report(frm, "cmdShow_Click");
            Assert.Equal(2, Param(viewer, "totalcalls"));
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Keen", sText);
            Assert.Contains("Call later", sText);
            Assert.DoesNotContain("Busy", sText);

            // Productive only: call 3 has status 2 with Productive 0, so it drops out and only
            // call 1 ("Keen") remains, giving 1.
            Field<RadioButton>(frm, "rdbProductive").Checked = true;
            viewer = Report(frm, "cmdShow_Click");
            Assert.Equal(1, Param(viewer, "totalcalls"));
            Assert.DoesNotContain("Call later", Text(viewer.crystalReport));
        }

        [Fact]
        public void DatewiseFollowup_WarnsWhenNoCallFalls_InTheRange()
        {
            Enquiries();
            frmrptDatewiseFollowup frm = Opened(new frmrptDatewiseFollowup());
            // None of the seeded calls (1, 2 and 10 days ago) falls on or after today, so the
            // screen warns instead of opening a viewer.
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today;
            Assert.Equal(new[] { "No followup details found for given criteria." }, AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
        }

        [Fact]
        public void CallerwiseFollowup_AsksForACaller_ThenListsTheirCalls()
        {
            Enquiries();
            frmrptCallerwiseFollowup frm = Opened(new frmrptCallerwiseFollowup());
            // With no caller picked, the screen warns and opens no viewer.
            Assert.Equal(new[] { "Please select caller." }, AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            // All three calls have CalledBy = 1, which the combo shows as "admin".
            Pick(Field<ComboBox>(frm, "cmbCaller"), "admin");
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-30);
            // Unproductive over 30 days keeps calls 2 and 3, both status 2, so Bala's "Busy"
            // appears and Anu's productive "Keen" does not.
            Field<RadioButton>(frm, "rdbunproductive").Checked = true;
            frmStdRecipt viewer = Report(frm, "cmdShow_Click");
            Assert.Equal("admin", Param(viewer, "caller"));
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Busy", sText);
            Assert.DoesNotContain("Keen", sText);
        }

        [Fact]
        public void ClasswiseFollowup_ListsTheCallsOfThoseWhoEnquiredForTheClass()
        {
            Enquiries();
            frmrptClasswiseFollowup frm = Opened(new frmrptClasswiseFollowup());
            Assert.Equal(new[] { "Please select class." }, AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            // On this screen cmbCaller lists classes; Std 2 is Bala's enquiry class, so both of
            // his calls show and Anu's does not.
            Pick(Field<ComboBox>(frm, "cmbCaller"), "Std 2");
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-30);
            frmStdRecipt viewer = Report(frm, "cmdShow_Click");
            Assert.Equal("Std 2", Param(viewer, "className"));
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Busy", sText);
            Assert.Contains("Call later", sText);
            Assert.DoesNotContain("Keen", sText);
        }

        [Fact]
        public void StudentwiseFollowup_ListsOneEnquirersCalls()
        {
            Enquiries();
            frmrptStudentwiseFollowup frm = Opened(new frmrptStudentwiseFollowup());
            Assert.Equal(new[] { "Please select student." }, AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            // Here cmbCaller lists enquirers by joined name, with two spaces for the empty middle
            // name.
            Pick(Field<ComboBox>(frm, "cmbCaller"), "Anu  Rao");
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-30);
            frmStdRecipt viewer = Report(frm, "cmdShow_Click");
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Keen", sText);
            Assert.DoesNotContain("Busy", sText);
        }

        [Fact]
        public void CallDueFollowup_ListsTheNewestRemindedCallsDueInTheRange()
        {
            Enquiries();
            frmrptCallDueFollowup frm = Opened(new frmrptCallDueFollowup());
            // Call 3's call back is tomorrow, which lies inside a range ending 3 days ahead, so
            // exactly one call is due.
            Field<DateTimePicker>(frm, "dtEnquiryTo").Value = DateTime.Today.AddDays(3);
            frmStdRecipt viewer = Report(frm, "cmdShow_Click");
            Assert.Equal(1, Param(viewer, "totalcalls"));
            Assert.Contains("Call later", Text(viewer.crystalReport));
            // Ending the range today leaves tomorrow's call back outside it, so the screen warns
            // that no call is due.
            Field<DateTimePicker>(frm, "dtEnquiryTo").Value = DateTime.Today;
            Assert.Equal(new[] { "No calls are due in the given dates." }, AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
        }

        [Fact]
        public void InterestedStudents_ListsTheInterested_AndPrints()
        {
            Enquiries();
            frmrptInterestedStudentsFollowup frm = Opened(new frmrptInterestedStudentsFollowup());
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-30);
            // Show fills the grid in place and opens no dialog; printing is a separate click.
            Assert.Empty(AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            DataGridView grd = Field<DataGridView>(frm, "grdInterestedStudents");
            // Only call 1 is marked interested, so the grid holds Anu alone.
            Assert.Equal(1, grd.Rows.Count);
            Assert.Equal("Anu  Rao", grd.Rows[0].Cells["StudentName"].Value);
            frmStdRecipt viewer = Report(frm, "btnPrint_Click");
            Assert.Contains("Keen", Text(viewer.crystalReport));
        }

        /// <summary>
        /// Both servers start lazily on first use and are static, so every test in the run shares
        /// them. Port 0 lets the system pick a free port, which is read back from Port.
        /// </summary>
        static readonly Lazy<SM.StandIns.SmsGateway> s_Gateway = new Lazy<SM.StandIns.SmsGateway>(() => { var g = new SM.StandIns.SmsGateway(0, null); g.Start(); return g; });
        static readonly Lazy<SM.StandIns.SmtpStandIn> s_Smtp = new Lazy<SM.StandIns.SmtpStandIn>(() => { var m = new SM.StandIns.SmtpStandIn(0, null); m.Start(); return m; });

        [Fact]
        public void InterestedStudents_GetAnSmsAndAnEmail_ThroughTheStandIns()
        {
            Enquiries();
            PasswordEncrypt pe = new PasswordEncrypt();
            Exec("UPDATE StudentReg SET EmailID='anu@school.test' WHERE StudId=1");
            // The URL template carries bracketed placeholders for user, password, sender, mobile
            // and message, and points at the local SMS gateway's port. The password is stored
            // through pe.encrypt, the same call used below for the mail password.
            Exec("INSERT INTO SMSServerSetting(SmsString,SmsUserID,SmsPassword,SmsSender,IsDefault) VALUES('http://127.0.0.1:" + s_Gateway.Value.Port +
                 "/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]','school','" + pe.encrypt("secret") + "','SCHOOL',-1)");
            // Mail settings point at the local SMTP server's port without SSL, and InstituteName
            // gives the value the [School] placeholder is expected to become.
            Exec("UPDATE Configuration SET InstituteName='Green School',EmailServer='127.0.0.1',EmailPortNo=" + s_Smtp.Value.Port + ",EmailUserID='office@school.test',EmailPassword='" + pe.encrypt("mailpass") + "',SSL=0");
            frmrptInterestedStudentsFollowup frm = Opened(new frmrptInterestedStudentsFollowup());
            Field<DateTimePicker>(frm, "dtEnquiryFrom").Value = DateTime.Today.AddDays(-30);
            Assert.Empty(AnsweringClosingDialogs(() => Click(frm, "cmdShow_Click")));
            Field<RadioButton>(frm, "rdbBySms").Checked = true;
            Field<TextBox>(frm, "txtMessage").Text = "Classes start soon at [School]";
            Assert.Equal(new[] { "Message sent successfully" }, AnsweringClosingDialogs(() => Click(frm, "btnSendSms_Click")));
            // The gateway records the request's fields separated by tabs; the assertion shows
            // Anu's number and [School] replaced by "Green School".
            Assert.Contains("mobile=9000000001\tmessage=Classes start soon at Green School", s_Gateway.Value.Messages.Items.Last());
            // A successful send also writes one SmsLog row of type Followup for the student.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM SmsLog WHERE StudId=1 AND SmsType='Followup'"));

            Field<RadioButton>(frm, "rdbByEmail").Checked = true;
            Field<TextBox>(frm, "txtMessage").Text = "Visit [School]";
            Field<TextBox>(frm, "txtSubject").Text = "Admissions";
            // The SMTP server is shared across tests, so the mail count is taken before sending
            // and the check below looks for exactly one more.
            int iMails = s_Smtp.Value.Mails.Items.Count;
            List<string> shown = AnsweringClosingDialogs(() =>
            {
                Click(frm, "btnSendSms_Click");
                // The email result dialog can appear after the click returns. This loop pumps
                // messages up to 40 times, 50 ms apart (about 2 seconds), until a form with a
                // msgbox_text field is open, so the dialog is collected inside this action.
                for (int i = 0; i < 40 && Application.OpenForms.Cast<Form>().All(f => f.GetType().GetField("msgbox_text", Own) == null); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            });
            // One recipient with an email address, Anu, gives one sent and none unsent.
            Assert.Equal(new[] { "Total Recipents 1 , Sent Emails 1, Unsent Emails 0" }, shown);
            Assert.Equal(iMails + 1, s_Smtp.Value.Mails.Items.Count);
            Assert.Contains("Visit Green School", s_Smtp.Value.Mails.Items.Last());
        }
        #endregion

        #region Attendance
        /// <summary>
        /// The 1st and 2nd of the current month, so both seeded days always fall in the month a
        /// monthly report defaults to.
        /// </summary>
        static readonly DateTime dDay1 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        static readonly DateTime dDay2 = dDay1.AddDays(1);

        /// <summary>
        /// Builds a timestamp on the date of d at the given hour and minute, e.g. At(dDay1, 13, 30)
        /// is the 1st at 13:30:00.
        /// </summary>
        static string At(DateTime d, int iHour = 0, int iMinute = 0)
        {
            return d.Date.AddHours(iHour).AddMinutes(iMinute).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Std 1-A (class teacher Ravi Kumar) with Anu and Bala; attendance on the 1st and 2nd of
        /// this month: Anu present both days (09:00-13:30), Bala present on the 1st, absent on
        /// the 2nd. Ravi present on the 1st (09:00-17:00), absent on the 2nd.
        /// </summary>
        static void Attendance()
        {
            // Section 1 has InstructorId 1, which is Ravi Kumar, so section reports can name him
            // as class teacher.
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,0,'Std 1',1)");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,InstructorId,SectionName,SessionId) VALUES(1,1,1,'Std 1-A'," + Session + ")");
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,RegistrationNo,Designation,Gender,Teaching,Contact,Status) VALUES(1,'Ravi','','Kumar','T1','Teacher',0,-1,'9100000001',1)");
            string[] aNames = { "Anu", "Bala" };
            for (int i = 1; i <= 2; i++)
            {
                // Registration numbers come out as R1 and R2, and roll numbers in StudentSection
                // as '1' and '2'; the reports below show these values.
                Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,Reg,StudStatus,Contact,RegistrationNumber,Gender) VALUES(" + i + ",'" + aNames[i - 1] + "','','Rao',1,1,'900000000" + i + "','R" + i + "',0)");
                Exec("INSERT INTO StudentSection(StudID,SectionId,SessionId,RollNo,Status) VALUES(" + i + ",1," + Session + ",'" + i + "',0)");
            }
            DateTime[] aDays = { dDay1, dDay2 };
            for (int d = 1; d <= 2; d++)
            {
                Exec("INSERT INTO Attendance(AttendId,AttendDate,SectionId,SessionId) VALUES(" + d + ",'" + At(aDays[d - 1]) + "',1," + Session + ")");
                Exec("INSERT INTO StudentAttendance(AttendId,StudId,IsPresent,InTime,OutTime,Status,SessionId) VALUES(" + d + ",1,-1,'" + At(aDays[d - 1], 9) + "','" + At(aDays[d - 1], 13, 30) + "',0," + Session + ")");
                // Bala is present (-1) on day 1 and absent (0) on day 2.
                Exec("INSERT INTO StudentAttendance(AttendId,StudId,IsPresent,InTime,OutTime,Status,SessionId) VALUES(" + d + ",2," + (d == 1 ? "-1" : "0") + ",'" + At(aDays[d - 1], 9) + "','2001-01-01 00:00:00',0," + Session + ")");
                Exec("INSERT INTO TrainerAttendanceMaster(TAttendanceID,AttendanceDate) VALUES(" + d + ",'" + At(aDays[d - 1]) + "')");
                // Ravi has Duration 8 and Present -1 on day 1, and 0 and 0 on day 2.
                Exec("INSERT INTO TrainerAttendanceTransaction(tAttendanceID,trainerID,Duration,Present,AttendanceDate) VALUES(" + d + ",1," + (d == 1 ? "8,-1" : "0,0") + ",'" + At(aDays[d - 1]) + "')");
            }
            // Only day 1 has a staff time row, 09:00 to 17:00, so staff timing totals come to 8
            // hours.
            Exec("INSERT INTO TrainerAttendanceTime(AttendanceDate,InTime,OutTime,staffid,tAttendanceID,TrainerId) VALUES('" + At(dDay1) + "','" + At(dDay1, 9) + "','" + At(dDay1, 17) + "',1,1,1)");
        }

        /// <summary>
        /// Sets a from and to picker pair to cover exactly the two seeded days.
        /// </summary>
        static void Range(Form frm, string sFrom, string sTo)
        {
            Field<DateTimePicker>(frm, sFrom).Value = dDay1;
            Field<DateTimePicker>(frm, sTo).Value = dDay2;
        }

        [Fact]
        public void AttendanceHub_OpensEachAttendanceReport()
        {
            frmAttendanceReports hub = Opened(new frmAttendanceReports());
            // Student reports open from btnGo_Click and staff reports from comButton2_Click; the
            // expected headings list the student screens first, then the staff screens, in click
            // order.
            foreach (string rdb in new[] { "rdbDetails", "rdMonthly", "rdbSummary", "rdbMontlyAttReport", "rdbBlankAttendanceSheet", "rdbSummaryMonthwise", "rdbStudAttTime" })
            {
                Field<RadioButton>(hub, rdb).Checked = true;
                Click(hub, "btnGo_Click");
            }
            foreach (string rdb in new[] { "rdbStaffDatewise", "rdbStaffAttendanceDatewise", "rdbStaffAttTime", "rbdStWiseAttTime" })
            {
                Field<RadioButton>(hub, rdb).Checked = true;
                Click(hub, "comButton2_Click");
            }
            Assert.Equal(new[] { "Student Attendance Details", "Blank Monthly Attendance Sheet", "Student Attendance Summary", "Monthly Attendance Report",
                "Blank Attendance Sheet (Time In / Time Out)", "Student Attendance Summary Monthwise", "Datewise Attendance Timing",
                "Datewise Staff Attendance", "Staff Attendance", "Datewise Staff Attendance Timing", "Staffwise Attendance Timing" }, Headings(hub));
        }

        /// <summary>
        /// iReportNo is set before Show so the Load event already sees which report the screen
        /// serves; 1 is details, 2 summary, 3 blank sheet and 4 monthwise summary in these tests.
        /// </summary>
        static frmrptAttendance AttendanceScreen(int iReportNo)
        {
            frmrptAttendance frm = new frmrptAttendance();
            frm.iReportNo = iReportNo;
            return Opened(frm);
        }

        [Fact]
        public void AttendanceDetails_ListsEachDay_AndOnlyAbsentFilters()
        {
            Attendance();
            frmrptAttendance frm = AttendanceScreen(1);
            Field<CheckBox>(frm, "chkPresent").Checked = false;
            Field<CheckBox>(frm, "chkAbsent").Checked = false;
            // With both Present and Absent unchecked the screen refuses; the next step turns
            // Absent back on.
            Assert.Equal(new[] { "Please select atleast one check (Present/Absent)." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Field<CheckBox>(frm, "chkAbsent").Checked = true;
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            Assert.IsType<SM.Reports.RptReports.rptStudentAttendance_Details>(viewer.crystalReport);
            string sText = Text(viewer.crystalReport);
            // Only Bala has an absent day (the 2nd) and Anu has none, so an absent-only list has
            // Bala alone.
            Assert.Contains("Bala  Rao", sText);
            Assert.DoesNotContain("Anu  Rao", sText);
            Assert.Contains("Only Absent", (string)Param(viewer, "reportHeader"));
        }

        [Fact]
        public void AttendanceSummary_CountsPresentAndAbsentDays()
        {
            Attendance();
            frmrptAttendance frm = AttendanceScreen(2);
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            // Row fields run id, name, registration, roll, section, then present, absent and total
            // days: Anu has 2, 0 and 2, Bala has 1, 1 and 2.
            Assert.Contains("1,Anu  Rao,R1,1,Std 1-A,2,0,2", sText);
            Assert.Contains("2,Bala  Rao,R2,2,Std 1-A,1,1,2", sText);
        }

        [Fact]
        public void BlankAttendanceSheet_AsksForASection_ThenListsItsStudents()
        {
            Attendance();
            frmrptAttendance frm = AttendanceScreen(3);
            Assert.Equal(new[] { "Please Select Section Name." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            Assert.Equal("Std 1-A", Param(viewer, "batchname"));
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Anu  Rao,1,R1", sText);
            Assert.Contains("Bala  Rao,2,R2", sText);
        }

        [Fact]
        public void AttendanceSummaryMonthwise_GroupsByMonth()
        {
            Attendance();
            frmrptAttendance frm = AttendanceScreen(4);
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            // The monthwise row carries the same counts followed by the month number and its short
            // name, e.g. 5 and May in May.
            Assert.Contains("Bala  Rao,R2,2,Std 1-A,1,1,2," + dDay1.Month + "," + dDay1.ToString("MMM"), sText);
        }

        [Fact]
        public void MonthlyAttendanceReport_StartsOnThisMonth_AndMarksEachDay()
        {
            Attendance();
            frmrptMonthlyAttendaceReport frm = Opened(new frmrptMonthlyAttendaceReport());
            // The month combo starts on the current month, compared here by its invariant-culture
            // full name.
            Assert.Equal(DateTime.Today.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture), Field<ComboBox>(frm, "ddlMonth").Text);
            Assert.Equal(new[] { "Please select section." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Pick(Field<ComboBox>(frm, "ddlBatch"), "Std 1-A");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            // The report class depends on the month's length, e.g. rptAttendanceReport31Days in a
            // 31-day month.
            Assert.Equal("rptAttendanceReport" + DateTime.DaysInMonth(dDay1.Year, dDay1.Month) + "Days", viewer.crystalReport.GetType().Name);
            string sText = Text(viewer.crystalReport);
            // Day columns: Anu reads P,P and Bala P,A for the 1st and 2nd, followed by empty cells
            // for the later days.
            Assert.Contains("P,P,,", sText);
            Assert.Contains("P,A,,", sText);
            Assert.Contains("Ravi", sText);
        }

        [Fact]
        public void MonthlyAttendanceSheet_ListsTheSectionByRollNo()
        {
            Attendance();
            frmrptMonthlyAttendanceSheet frm = Opened(new frmrptMonthlyAttendanceSheet());
            Pick(Field<ComboBox>(frm, "cboSection"), "Std 1-A");
            Pick(Field<ComboBox>(frm, "cboSortBy"), "RollNo");
            frmStdRecipt viewer = Report(frm, "comButton2_Click");
            Assert.IsType<SM.Reports.RptReports.rptAttendanceSheet_RollNo>(viewer.crystalReport);
            // The class teacher's name goes in the reportHeader parameter, not in the rows.
            Assert.Contains("Ravi", (string)Param(viewer, "reportHeader"));
            Assert.Contains("Bala", Text(viewer.crystalReport));
        }

        [Fact]
        public void StudentAttendanceTiming_ShowsInAndOutTimes()
        {
            Attendance();
            frmrptdtWiseStudAttTiming frm = Opened(new frmrptdtWiseStudAttTiming());
            Assert.Equal(new[] { "Please select section." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Pick(Field<ComboBox>(frm, "cmbBatch1"), "Std 1-A");
            Range(frm, "dtFromDate", "dtToDate");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            // Anu's 09:00 to 13:30 gives 4:30 hrs per day, and the 9:00 hrs total equals her two
            // days.
            Assert.Contains("Anu,Rao,R1,4:30 hrs", sText);
            Assert.Equal("9:00 hrs", Param(viewer, "totalhours"));
        }

        [Fact]
        public void DatewiseStaffAttendance_ListsPresentAndAbsentDays()
        {
            Attendance();
            frmrptDateWiseStaffAttRpt frm = Opened(new frmrptDateWiseStaffAttRpt());
            Range(frm, "dtFromDate", "dtToDate");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            // Ravi's day 1 shows as Present and day 2 as Absent, so both words appear.
            Assert.Contains("Present", sText);
            Assert.Contains("Absent", sText);
            Assert.Contains("Ravi", sText);
        }

        [Fact]
        public void DatewiseStaffTiming_TotalsTheHours()
        {
            Attendance();
            frmrptDtWiseStaffAttTiming frm = Opened(new frmrptDtWiseStaffAttTiming());
            Range(frm, "dtFromDate", "dtToDate");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            // Ravi's only timed day runs 09:00 to 17:00, so the total hours contain 8.
            Assert.Contains("8", Param(viewer, "Totalhours").ToString());
            Assert.Contains("Ravi", Text(viewer.crystalReport));
        }

        [Fact]
        public void StaffwiseTiming_AsksForStaff_ThenShowsTheirTimes()
        {
            Attendance();
            frmrptStaffAttTime frm = Opened(new frmrptStaffAttTime());
            Assert.Equal(new[] { "Please select Staff name." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Pick(Field<ComboBox>(frm, "ddlTrainerName"), "Ravi Kumar");
            Range(frm, "dtFromDate", "dtToDate");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            Assert.Contains("8", Param(viewer, "Totalhours").ToString());
        }

        [Fact]
        public void StaffwiseAttendance_AsksForStaff_ThenListsTheirDays()
        {
            Attendance();
            frmrptStaffWiseAttendanceReport frm = Opened(new frmrptStaffWiseAttendanceReport());
            Assert.Equal(new[] { "Please select trainer." }, AnsweringClosingDialogs(() => Click(frm, "btnView_Click")));
            Pick(Field<ComboBox>(frm, "ddlTrainerName"), "Ravi Kumar");
            Range(frm, "dtFromDate", "dtToDate");
            frmStdRecipt viewer = Report(frm, "btnView_Click");
            string sText = Text(viewer.crystalReport);
            Assert.Contains("Present", sText);
            Assert.Contains("Absent", sText);
        }
        #endregion

        #region Events
        [Fact]
        public void StudentWiseEvents_ShowEachEndsDateAndTime_AsTheEventListDoes()
        {
            Attendance();
            // Sets every student's SessionId to the current session, which the event screen's
            // student list needs to find Bala.
            Exec("UPDATE StudentReg SET SessionId=" + Session);
            // The event runs from 2 days ago to yesterday, 09:00 to 17:00, and Bala (StudId 2) is
            // its only attendee.
            Exec("INSERT INTO Events(EventId,EventName,Location,Coordinator,FromDate,Todate,FromTime,ToTime,sessionid) VALUES(1,'Sports Day','Ground','Ravi','" + Day(2) + "','" + Day(1) + "','" + At(DateTime.Today, 9) + "','" + At(DateTime.Today, 17) + "'," + Session + ")");
            Exec("INSERT INTO EventStudent(EventId,studid) VALUES(1,2)");
            frmOtherReports frm = OtherReports("rdbEventManagement");
            Field<ComboBox>(frm, "cmbSearchBy").SelectedIndex = 2;
            // In this criteria list students appear as joined name followed by the registration
            // number in parentheses.
            Pick(Field<ComboBox>(frm, "cmbCriteria"), "Bala  Rao(R2)");
            Field<DateTimePicker>(frm, "dtpEventFromDate").Value = DateTime.Today.AddDays(-5);
            Field<DateTimePicker>(frm, "dtpEventToDate").Value = DateTime.Today;
            string sText = Text(Report(frm, "btnShow_Click").crystalReport);
            // Dates are formatted dd/MM/yyyy, followed by two spaces and a 12-hour time, so the
            // start reads 09:00 AM on the first day and the end 05:00 PM on the last.
            Assert.Contains(DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy") + "  09:00 AM", sText);
            Assert.Contains(DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy") + "  05:00 PM", sText);
            // The second search mode must show the same start date and time as the first.
            Field<ComboBox>(frm, "cmbSearchBy").SelectedIndex = 3;
            sText = Text(Report(frm, "btnShow_Click").crystalReport);
            Assert.Contains(DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy") + "  09:00 AM", sText);
        }
        #endregion
    }
}
