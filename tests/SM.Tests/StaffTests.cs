/*
 * Drives the staff screens through their private controls and handlers, and checks both the
 * messages they raise and the rows they leave in the database. xUnit builds a new instance for
 * each test, so the constructor runs each time: it opens the licensed, logged-in session, adds two
 * active staff rows, and points the device layer at a punch file. Each test then seeds data with
 * Exec, sets control values, invokes handlers by name, and compares the message list returned by
 * Answering and the strings read back by Scalar. Attendance and device tests all work on the one
 * date in Day. Salary-payment tests use the previous calendar year.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Staff: attendance (by hand and from the fingerprint device stand-in), salary set-up, salary
    /// payments and the staff register, behind the licence.
    /// </summary>
    public class StaffTests : IDisposable
    {
        /// <summary>
        /// The only date the attendance and device tests mark. DayRows and TimeRows match it as a
        /// literal midnight timestamp, so changing it means changing those queries too.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 4); // a Monday
        /// <summary>
        /// Per-instance path of the punch file that the device tests overwrite before each
        /// download.
        /// </summary>
        string sPunchFile;

        /// <summary>
        /// Trainer 1 is teaching (-1) and trainer 2 is not (0). Their attendance ids, 101 and 102,
        /// are the enroll numbers the punch files use.
        /// </summary>
        public StaffTests()
        {
            BehindLicence();
            LogInAsAdmin();
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,DOJ,Status,AttendanceId,Teaching,Contact) VALUES(1,'Asha','','Rao','2020-01-01 00:00:00',1,101,-1,'9000000001')");
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,DOJ,Status,AttendanceId,Teaching,Contact) VALUES(2,'Ravi','','Kumar','2020-01-01 00:00:00',1,102,0,'9000000002')");
            // The device library stand-in sits next to SM.exe; the runner may load SM.exe from a shadow copy.
            string sLib = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libSB100PC.so");
            // The folder of the assembly holding cEsslMachine can differ from the base directory.
            // The library is copied there only when it is present in the base directory and absent
            // beside the assembly, so later tests do not copy it again.
            string sShadow = Path.Combine(Path.GetDirectoryName(typeof(cEsslMachine).Assembly.Location), "libSB100PC.so");
            if (File.Exists(sLib) && !File.Exists(sShadow)) File.Copy(sLib, sShadow);
            // The punch file lives in the database folder. The environment variable carries its
            // path, and Dispose sets the variable back to null.
            sPunchFile = Path.Combine(ControlClass.s_getDBPath, "punches.txt");
            Environment.SetEnvironmentVariable("SM_FINGERPRINT_PUNCHES", sPunchFile);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SM_FINGERPRINT_PUNCHES", null);
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms, and enumerating that live collection while it changes would
            // throw. The login form is the one form left open.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        #region Attendance

        /// <summary>
        /// Setting the picker after Show loads the grid for Day. The tests read lblAttendanceFlag
        /// and the staff rows straight after this call, so both reflect Day rather than the
        /// picker's initial date.
        /// </summary>
        static frmTrainerAttendance AttendanceScreen()
        {
            frmTrainerAttendance frm = new frmTrainerAttendance();
            frm.Show();
            Field<DateTimePicker>(frm, "dtTrainerAttendance").Value = Day;
            return frm;
        }

        static DataGridViewRow StaffRow(frmTrainerAttendance frm, string sFirstName)
        {
            // Single throws when no row, or more than one row, carries that first name, so the
            // seeded first names must stay distinct.
            return Field<DataGridView>(frm, "gdvTrainerAttendance").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToString(r.Cells["firstName"].Value) == sFirstName);
        }

        static string DayRows()
        {
            // Builds one string of "trainer:Present:Duration" for Day, space-separated in trainer
            // order. printf('%g') writes 7.5 as 7.5 and 0 as 0, so "1:-1:7.5 2:0:0" means trainer
            // 1 is present (-1) for 7.5 hours and trainer 2 is absent (0) with none. With no rows
            // the assertions read an empty string.
            return Scalar("SELECT GROUP_CONCAT(r, ' ') FROM (SELECT t.trainerID || ':' || t.Present || ':' || printf('%g', t.Duration) AS r FROM TrainerAttendanceTransaction t " +
                     "INNER JOIN TrainerAttendanceMaster m ON m.tAttendanceID = t.tAttendanceID WHERE m.AttendanceDate = '2024-03-04 00:00:00' ORDER BY t.trainerID)");
        }

        [Fact]
        public void Attendance_MarkADayAndSaveIt()
        {
            frmTrainerAttendance frm = AttendanceScreen();
            // A day with no master row shows as not taken.
            Assert.Equal("Attendance Not Taken", Field<Label>(frm, "lblAttendanceFlag").Text);
            // Only the hours change for trainer 1, who stays ticked present; trainer 2 is
            // unticked, which the save stores as Present 0.
            StaffRow(frm, "Asha").Cells["tduration"].Value = "7.5";
            StaffRow(frm, "Ravi").Cells["tPresent"].Value = false;

            // The single "Yes" answers the save confirmation; the success notice follows it in the
            // returned list.
            List<string> msgs = Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes");
            Assert.Equal(new[] { "Do You Want To save the attendance? ", "Staff attendance saved successfully." }, msgs);
            Assert.Equal("1:-1:7.5 2:0:0", DayRows());
            // One master row holds the day, and the transactions hang off it by tAttendanceID.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM TrainerAttendanceMaster"));

            // Opened again on that day, the saved marks come back.
            frm = AttendanceScreen();
            // The reopened screen reads the saved marks back from the database instead of
            // defaulting every row to present.
            Assert.Equal("Attendance Taken", Field<Label>(frm, "lblAttendanceFlag").Text);
            Assert.True((bool)StaffRow(frm, "Asha").Cells["tPresent"].Value);
            Assert.False((bool)StaffRow(frm, "Ravi").Cells["tPresent"].Value);
        }

        [Fact]
        public void Attendance_RowsAreWrittenOnlyAfterTheUserConfirms_AndAnUpdateReplacesThem()
        {
            frmTrainerAttendance frm = AttendanceScreen();
            // An emptied hours cell counts as 0 hours; nothing is written while the user says No.
            StaffRow(frm, "Ravi").Cells["tduration"].Value = "";
            Assert.Equal(new[] { "Do You Want To save the attendance? " }, Answering(() => Click(frm, "btnAttSave_Click_1"), "No"));
            // While the answer is No, neither the master nor the transaction table gets a row.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerAttendanceTransaction"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerAttendanceMaster"));

            Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes");
            // The emptied cell is stored as 0 hours; both staff are present by default.
            Assert.Equal("1:-1:0 2:-1:0", DayRows());

            frm = AttendanceScreen();
            // A second save of the same day after unticking trainer 1.
            StaffRow(frm, "Asha").Cells["tPresent"].Value = false;
            Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes");
            Assert.Equal("1:0:0 2:-1:0", DayRows());
            // The second save replaced the rows: there is still one master row and two transaction
            // rows, with trainer 1's Present now 0.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM TrainerAttendanceMaster"));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM TrainerAttendanceTransaction"));
        }

        [Fact]
        public void Attendance_HoursAreCheckedBeforeAnythingIsAsked()
        {
            frmTrainerAttendance frm = AttendanceScreen();
            StaffRow(frm, "Asha").Cells["tduration"].Value = "25";
            // The more-than-24-hours check runs before the confirmation. No reply is given, and
            // the list holds only the refusal.
            Assert.Equal(new[] { "Duration (Hours) Value cannot be greater than 24 hrs." }, Answering(() => Click(frm, "btnAttSave_Click_1")));
            StaffRow(frm, "Asha").Cells["tduration"].Value = "6";
            // Hours of 6 on an unticked row trip the absent-with-hours rule, again before any
            // confirmation.
            StaffRow(frm, "Asha").Cells["tPresent"].Value = false;
            Assert.Equal(new[] { "Duration(Hours) value not allowed if trainer is absent." }, Answering(() => Click(frm, "btnAttSave_Click_1")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerAttendanceTransaction"));
        }

        [Fact]
        public void Attendance_OnAHolidayTheUserIsAskedFirst()
        {
            // The holiday range starts before Day and ends after it, so Day falls inside. The
            // label shows its remark in brackets.
            Exec("INSERT INTO Holidays(Fromdate,Todate,Remark,SessionId) VALUES('2024-03-01 00:00:00','2024-03-05 00:00:00','Spring break',1)");
            frmTrainerAttendance frm = AttendanceScreen();
            Assert.Equal("Selected date is a holiday(Spring break).", Field<Label>(frm, "lblHolidaychk").Text);
            // Answering No at the holiday prompt ends the save before the usual confirmation is
            // asked, so no master row appears.
            Assert.Equal(new[] { "Selected date is a holiday(Spring break).\nDo you want to continue?" }, Answering(() => Click(frm, "btnAttSave_Click_1"), "No"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerAttendanceMaster"));
        }

        static void SaveSectionHours(frmTrainerAttendance frm, string sFirstName, string sHours)
        {
            // Calls the grid's CellClick handler on column 6 of that staff member's row. This
            // fills dgvBatchWiseDur with that person's sections. Only the first row's column 4 is
            // then given the hours, so each staff member needs exactly the one section the tests
            // seed.
            frm.GetType().GetMethod("gdvTrainerAttendance_CellClick", Own).Invoke(frm, new object[] {
                Field<DataGridView>(frm, "gdvTrainerAttendance"), new DataGridViewCellEventArgs(6, StaffRow(frm, sFirstName).Index) });
            Field<DataGridView>(frm, "dgvBatchWiseDur").Rows[0].Cells[4].Value = sHours;
            Assert.Equal(new[] { "Staff batch duration saved successfully." }, Answering(() => Click(frm, "btnSaveDur_Click")));
        }

        static string SectionHours()
        {
            // Gives "TrainerID:BatchID:Duration" per row in trainer order. For example, "1:5:3" is
            // 3 hours for trainer 1 in section 5.
            return Scalar("SELECT GROUP_CONCAT(r, ' ') FROM (SELECT TrainerID || ':' || BatchID || ':' || printf('%g', Duration) AS r FROM TrainerAttendanceDuration ORDER BY TrainerID)");
        }

        [Fact]
        public void Attendance_DecliningTheSaveDropsOnlyTheSectionHoursNotYetSaved()
        {
            // Both staff become teaching, and each is instructor of one section: 5 for trainer 1
            // and 6 for trainer 2.
            Exec("UPDATE TrainerDetails SET Teaching=-1");
            Exec("INSERT INTO Class_Section(SectionID,SectionName,ClassId,InstructorId) VALUES(5,'V-A',1,1),(6,'V-B',1,2)");
            frmTrainerAttendance frm = AttendanceScreen();
            SaveSectionHours(frm, "Asha", "3");
            // Saving the day here makes trainer 1's section hours part of saved attendance.
            // Trainer 2's hours are entered only afterwards.
            Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes");
            SaveSectionHours(frm, "Ravi", "2");
            Assert.Equal("1:5:3 2:6:2", SectionHours());
            Assert.Equal(new[] { "Attendance is not saved. Do you want to Save?", "Attendance not saved." },
                Answering(() => Field<DateTimePicker>(frm, "dtTrainerAttendance").Value = Day.AddDays(-1), "No"));
            // Only the hours entered after the last save are dropped; the hours saved with the day
            // stay.
            Assert.Equal("1:5:3", SectionHours());
        }

        [Fact]
        public void Attendance_DecliningTheSaveWhenTheScreenIsLeftAsksOnlyOnce()
        {
            Exec("INSERT INTO Class_Section(SectionID,SectionName,ClassId,InstructorId) VALUES(5,'V-A',1,1)");
            frmTrainerAttendance frm = AttendanceScreen();
            SaveSectionHours(frm, "Asha", "3");
            Assert.Equal(new[] { "Attendance is not saved. Do you want to Save?", "Attendance not saved." },
                Answering(() => Click(frm, "frmTrainerAttendance_Deactivate"), "No"));
            // The second Deactivate raises nothing, because no unsaved hours remain to ask about.
            Assert.Empty(Answering(() => Click(frm, "frmTrainerAttendance_Deactivate")));
            Assert.Equal("", SectionHours());
        }

        [Fact]
        public void Attendance_HoursThatDoNotReadAsANumberAreRefused()
        {
            frmTrainerAttendance frm = AttendanceScreen();
            // A lone point and a doubled point are both refused with the same message, and no
            // master row is written for either.
            foreach (string sHours in new[] { ".", "1..2" })
            {
                StaffRow(frm, "Asha").Cells["tduration"].Value = sHours;
                Assert.Equal(new[] { "Please enter valid value." }, Answering(() => Click(frm, "btnAttSave_Click_1")));
            }
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerAttendanceMaster"));
        }

        #endregion

        #region Fingerprint device

        static void Machine(string sIp, string sPassword = "0")
        {
            // Adds one machine row named Gate on port 4370 with connect type 2. The password
            // defaults to "0", the value the device theory uses for a machine without one.
            Exec("INSERT INTO FingerPrintMachine(ConnectType,MachineIP,MachineName,MachinePort,Passwd) VALUES(2,'" + sIp + "','Gate','4370','" + sPassword + "')");
        }

        static void TickMachine(frmTrainerAttendance frm)
        {
            DataGridView gdv = Field<DataGridView>(frm, "gdvFngrPrntSttng");
            // Ticks the first cell of the first machine row, which selects the only machine the
            // tests add. Without this tick the download asks for a machine to be chosen.
            gdv.Rows[0].Cells[0].Value = true;
        }

        // A machine without a password is read through zkemkeeper, one with a password through SB100PC.
        [Theory]
        [InlineData("0")]
        [InlineData("1234")]
        public void Device_DownloadsTheDaysPunchesIntoAttendance(string sPassword)
        {
            Machine("127.0.0.1", sPassword);
            // Three punches for id 101 on Day, one for id 999 that no staff member holds, and one
            // for id 102 on the next day.
            File.WriteAllLines(sPunchFile, new[] {
                "# enroll number, time",
                "101,2024-03-04 09:00:00",
                "101,2024-03-04 09:03:00",
                "101,2024-03-04 17:30:00",
                "999,2024-03-04 10:00:00",
                "102,2024-03-05 09:00:00" });
            frmTrainerAttendance frm = AttendanceScreen();
            TickMachine(frm);
            // A download that finds punches raises no message and marks the day as taken on
            // screen.
            Assert.Empty(Answering(() => Click(frm, "btnFromDevice_Click")));
            Assert.Equal("Attendance Taken", Field<Label>(frm, "lblAttendanceFlag").Text);
            Assert.True((bool)StaffRow(frm, "Asha").Cells["tPresent"].Value);
            // Trainer 2, id 102, is absent: its only punch is on another day. The punch for id 999
            // matches no row.
            Assert.False((bool)StaffRow(frm, "Ravi").Cells["tPresent"].Value);

            Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes");
            // The downloaded marks are saved like hand marks, with 0 hours for both staff.
            Assert.Equal("1:-1:0 2:0:0", DayRows());
            // The punch 3 minutes after the first is dropped; the others make an in/out pair.
            Assert.Equal("1|101|2024-03-04 09:00:00|2024-03-04 17:30:00",
                Scalar("SELECT TrainerId || '|' || staffid || '|' || InTime || '|' || OutTime FROM TrainerAttendanceTime"));
        }

        [Fact]
        public void Device_NothingFoundOrNoMachineAtThatAddress()
        {
            frmTrainerAttendance frm;
            Machine("10.255.255.1");
            File.WriteAllLines(sPunchFile, new[] { "101,2024-03-04 09:00:00" });
            frm = AttendanceScreen();
            // With no machine ticked the download stops at the selection check.
            Assert.Equal(new[] { "Please select Finger print machine for taking attendance." }, Answering(() => Click(frm, "btnFromDevice_Click")));
            TickMachine(frm);
            // A machine address with no device behind it gives the same message as a device with
            // no matching punches.
            Assert.Equal(new[] { "No attendance found in device for given criteria." }, Answering(() => Click(frm, "btnFromDevice_Click")));

            // The address is made reachable, but the only punch is dated the day after Day, so
            // nothing matches.
            Exec("UPDATE FingerPrintMachine SET MachineIP='127.0.0.1'");
            File.WriteAllLines(sPunchFile, new[] { "101,2024-03-05 09:00:00" });
            frm = AttendanceScreen();
            TickMachine(frm);
            Assert.Equal(new[] { "No attendance found in device for given criteria." }, Answering(() => Click(frm, "btnFromDevice_Click")));
        }

        frmTrainerAttendance DayFromDevice()
        {
            // Sets up the downloaded-but-unsaved state: one in punch and one out punch for id 101
            // on Day. It returns the screen without saving.
            Machine("127.0.0.1");
            File.WriteAllLines(sPunchFile, new[] { "101,2024-03-04 09:00:00", "101,2024-03-04 17:30:00" });
            frmTrainerAttendance frm = AttendanceScreen();
            TickMachine(frm);
            Assert.Empty(Answering(() => Click(frm, "btnFromDevice_Click")));
            return frm;
        }

        static string TimeRows()
        {
            // Puts the master row's date beside the time row's own date. Equal dates show that the
            // punches were filed under the day they were taken.
            return Scalar("SELECT GROUP_CONCAT(r, ' ') FROM (SELECT m.AttendanceDate || '|' || t.AttendanceDate || '|' || t.TrainerId || '|' || t.InTime || '|' || t.OutTime AS r FROM TrainerAttendanceTime t " +
                     "INNER JOIN TrainerAttendanceMaster m ON m.tAttendanceID = t.tAttendanceID)");
        }

        [Fact]
        public void Device_PunchesSavedFromTheDateChangePromptKeepTheirDay()
        {
            Exec("INSERT INTO Class_Section(SectionID,SectionName,ClassId,InstructorId) VALUES(5,'V-A',1,1)");
            frmTrainerAttendance frm = DayFromDevice();
            SaveSectionHours(frm, "Asha", "3");
            // With unsaved section hours, moving to the next day asks first. The two Yes answers
            // go to that prompt and to the save confirmation, and the save files the punches under
            // Day, not the new date.
            Assert.Equal(new[] { "Attendance is not saved. Do you want to Save?", "Do You Want To save the attendance? ", "Staff attendance saved successfully." },
                Answering(() => Field<DateTimePicker>(frm, "dtTrainerAttendance").Value = Day.AddDays(1), "Yes", "Yes"));
            Assert.Equal("2024-03-04 00:00:00|2024-03-04 00:00:00|1|2024-03-04 09:00:00|2024-03-04 17:30:00", TimeRows());
        }

        [Fact]
        public void Device_PunchesOfOneDayAreNotSavedForTheNextDay()
        {
            frmTrainerAttendance frm = DayFromDevice();
            // With no section hours pending, the picker moves without a prompt.
            Field<DateTimePicker>(frm, "dtTrainerAttendance").Value = Day.AddDays(1);
            Assert.Equal(new[] { "Do You Want To save the attendance? ", "Staff attendance saved successfully." }, Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes"));
            // Saving the next day writes no time rows, so punches downloaded for Day are not
            // carried over to it.
            Assert.Equal("", TimeRows());
        }

        [Fact]
        public void Device_PunchesStayWhenTheDayIsSavedAgain()
        {
            frmTrainerAttendance frm = DayFromDevice();
            Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes");
            frm = AttendanceScreen();
            // Ticking trainer 2 and saving again rewrites the day's transactions.
            StaffRow(frm, "Ravi").Cells["tPresent"].Value = true;
            Assert.Equal(new[] { "Do You Want To save the attendance? ", "Staff attendance saved successfully." }, Answering(() => Click(frm, "btnAttSave_Click_1"), "Yes"));
            Assert.Equal("1:-1:0 2:-1:0", DayRows());
            // The time rows from the first save are still there after the day is saved again.
            Assert.Equal("2024-03-04 00:00:00|2024-03-04 00:00:00|1|2024-03-04 09:00:00|2024-03-04 17:30:00", TimeRows());
        }

        #endregion

        #region Section attendance (cAttendance)

        static ListView Students(params int[] ids)
        {
            ListView lv = new ListView();
            // Each item's Name is the student id as text, and the text is "S" followed by the id.
            // One list holds present students and one holds absent students.
            foreach (int id in ids) lv.Items.Add(new ListViewItem { Name = id.ToString(), Text = "S" + id });
            return lv;
        }

        static System.Collections.Hashtable Times()
        {
            // in and out times of each student (the stand-in refuses the year-1 "no time" literal)
            System.Collections.Hashtable hs = new System.Collections.Hashtable();
            // Each value is the in time and out time joined by '#'. Students 11, 12 and 13 share
            // the same times.
            foreach (int id in new[] { 11, 12, 13 }) hs[id.ToString()] = "2024-03-04 09:00:00#2024-03-04 13:00:00";
            return hs;
        }

        [Fact]
        public void SectionAttendance_SavedUpdatedAndDeleted()
        {
            // Section 5 on Day; Attendance_Details_IUD takes mode 1 to insert, 2 to update and 3
            // to delete.
            cAttendance oAtt = new cAttendance { SectionId = 5, AttendDate = Day };
            Assert.Equal(new[] { "Attendance Details Saved Successfully." },
                Answering(() => Assert.True(oAtt.Attendance_Details_IUD(1, Students(11, 12), Students(13), Times()))));
            // The insert fills AttendId, and the later queries use it.
            int iAttendId = oAtt.AttendId;
            Assert.Equal("5|2024-03-04 00:00:00", Scalar("SELECT SectionId || '|' || AttendDate FROM Attendance WHERE AttendId=" + iAttendId));
            Assert.Equal("2024-03-04 09:00:00|2024-03-04 13:00:00", Scalar("SELECT InTime || '|' || OutTime FROM StudentAttendance WHERE StudId=13"));
            // Present students are stored with IsPresent -1 and absent students with 0.
            Assert.Equal("11:-1 12:-1 13:0", Scalar("SELECT GROUP_CONCAT(r, ' ') FROM (SELECT StudId || ':' || IsPresent AS r FROM StudentAttendance WHERE AttendId=" + iAttendId + " ORDER BY StudId)"));

            // 12 turns absent and 13 leaves the section: 13 is kept, marked Status=1.
            Answering(() => Assert.True(oAtt.Attendance_Details_IUD(2, Students(11), Students(12), Times())));
            Assert.Equal("11:-1:0 12:0:0 13:0:1", Scalar("SELECT GROUP_CONCAT(r, ' ') FROM (SELECT StudId || ':' || IsPresent || ':' || IFNULL(Status,0) AS r FROM StudentAttendance WHERE AttendId=" + iAttendId + " ORDER BY StudId)"));

            // Deleting in mode 3 needs no students or times, so empty lists and an empty table are
            // passed.
            Assert.Equal(new[] { "Attendance Details Deleted Successfully." },
                Answering(() => Assert.True(oAtt.Attendance_Details_IUD(3, Students(), Students(), new System.Collections.Hashtable()))));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentAttendance"));
            // The delete is logged in DeleteDetails under the type "Attendance", keyed by the
            // attendance id.
            Assert.Equal("Attendance", Scalar("SELECT DeleteType FROM DeleteDetails WHERE DeleteId=" + iAttendId));
        }

        #endregion

        #region Salary set-up

        static frmTrainerSalarySet SalarySetScreen(string sStaff)
        {
            frmTrainerSalarySet frm = new frmTrainerSalarySet();
            frm.Show();
            ComboBox cbo = Field<ComboBox>(frm, "ddlTrainerNameSal");
            // The combo items join first, middle and last name, so an empty middle name leaves two
            // spaces between the other two. FindStringExact returns -1 when no item matches, which
            // leaves nothing selected.
            cbo.SelectedIndex = cbo.FindStringExact(sStaff);
            return frm;
        }

        static void SalaryHeads(Form frm, string sBasic, string sHRA)
        {
            // Only basic and HRA are set; every other head keeps the value the form gives it.
            Field<TextBox>(frm, "txtBasicSal").Text = sBasic;
            Field<TextBox>(frm, "txtHRA").Text = sHRA;
        }

        [Fact]
        public void SalarySet_HeadsAreSavedThenUpdated()
        {
            frmTrainerSalarySet frm = SalarySetScreen("Asha  Rao");
            SalaryHeads(frm, "20000", "8000");
            Assert.Equal(new[] { "Staff salary setup saved successfully." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
            // 20000 basic plus 8000 HRA gives a total of 28000. CCA stays 0, the salary is not
            // gross (0), and PF applies (-1).
            Assert.Equal("20000|8000|0|28000|0|-1", Scalar("SELECT printf('%g|%g|%g|%g|%d|%d', basicsalary, HRA, CCA, TotalPayment, IsGrossSalary, IsPFApplicable) FROM TrainerFixedSalary WHERE trainerid=1"));
            // Saving the set-up also marks the staff member's salary type as Fixed.
            Assert.Equal("Fixed", Scalar("SELECT SalaryType FROM TrainerDetails WHERE TrainerID=1"));

            frm = SalarySetScreen("Asha  Rao");
            // Reopening the screen for the same staff member loads the saved heads.
            Assert.Equal("20000", Field<TextBox>(frm, "txtBasicSal").Text);
            Field<RadioButton>(frm, "rdbGrossSalary").Checked = true;
            SalaryHeads(frm, "21000", "8000");
            Assert.Equal(new[] { "Staff Salary Setup Updated Successfully" }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
            // 21000 plus 8000 gives 29000, and the gross flag is now -1. COUNT(*) of 1 shows that
            // the save updated the row instead of adding a second one.
            Assert.Equal("21000|29000|-1|1", Scalar("SELECT printf('%g|%g|%d|%d', basicsalary, TotalPayment, IsGrossSalary, COUNT(*)) FROM TrainerFixedSalary"));
        }

        [Fact]
        public void SalarySet_MissingFieldsAndNoRightLeaveTheStaffUntouched()
        {
            // "Select" is the combo entry that stands for no staff member; it is refused first.
            frmTrainerSalarySet frm = SalarySetScreen("Select");
            Assert.Equal(new[] { "Please select trainer name." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
            frm = SalarySetScreen("Ravi  Kumar");
            Assert.Equal(new[] { "Please enter basic salary." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
            SalaryHeads(frm, "0", "");
            // A basic salary of 0 is refused with its own message, distinct from the empty case.
            Assert.Equal(new[] { "'0' is not allowed in basic salary." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));

            SalaryHeads(frm, "15000", "");
            // bIsAdd_UP is static and shared with every other test, so the finally block restores
            // it. With the right taken away, exactly one message comes back, whatever its wording.
            getSettings.bIsAdd_UP = false;
            try { Assert.Single(Answering(() => Click(frm, "btnInstSalSave_Click_1"))); }
            finally { getSettings.bIsAdd_UP = true; }
            // Trainer 2 keeps an empty salary type and no fixed-salary row is written.
            Assert.Equal("", Scalar("SELECT SalaryType FROM TrainerDetails WHERE TrainerID=2"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerFixedSalary"));
        }

        [Fact]
        public void SalarySet_AStaffMarkedFixedWithoutASalaryGetsARowOfTheirOwn()
        {
            Exec("INSERT INTO TrainerFixedSalary(trainerid,basicsalary,HRA,CCA,Conveyance,splAllowance,TotalPayment,IsGrossSalary,IsPFApplicable) VALUES(1,20000,8000,0,0,0,28000,0,-1)");
            Exec("UPDATE TrainerDetails SET SalaryType='Fixed'");
            frmTrainerSalarySet frm = SalarySetScreen("Asha  Rao");
            ComboBox cbo = Field<ComboBox>(frm, "ddlTrainerNameSal");
            // Both staff are marked Fixed, but only trainer 1 has a row. Selecting trainer 2 warns
            // that the salary is not set.
            Assert.Equal(new[] { "Fixed salary for trainer 'Ravi  Kumar' is not set." }, Answering(() => cbo.SelectedIndex = cbo.FindStringExact("Ravi  Kumar")));
            SalaryHeads(frm, "15000", "");
            Assert.Equal(new[] { "Staff salary setup saved successfully." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
            // Trainer 2 gets a new row of its own, and trainer 1's row is left as it was.
            Assert.Equal("1:20000 2:15000", Scalar("SELECT GROUP_CONCAT(r, ' ') FROM (SELECT trainerid || ':' || printf('%g', basicsalary) AS r FROM TrainerFixedSalary ORDER BY trainerid)"));
        }

        [Fact]
        public void SalarySet_ABasicSalaryThatIsNotANumberIsRefused()
        {
            frmTrainerSalarySet frm = SalarySetScreen("Ravi  Kumar");
            // Pasted: the box lets only digits and a point be typed.
            SalaryHeads(frm, "15000/-", "");
            // The text does not read as a number, so it is treated as 0 and refused with the zero
            // message.
            Assert.Equal(new[] { "'0' is not allowed in basic salary." }, Answering(() => Click(frm, "btnInstSalSave_Click_1")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerFixedSalary"));
        }

        #endregion

        #region Salary payments

        /// <summary>
        /// The year before the current one, so every month of it is already over. Being static
        /// readonly, it is computed once per test run.
        /// </summary>
        static readonly int Year = DateTime.Today.Year - 1;

        void FixedSalaryOfAsha()
        {
            // 20000 basic and 8000 HRA give 28000 payable. The single tax slab charges 200 a month
            // for any amount up to 1000000, and PF is 12 with no ESIC.
            Exec("INSERT INTO TrainerFixedSalary(trainerid,basicsalary,HRA,CCA,Conveyance,splAllowance,TotalPayment,IsGrossSalary,IsPFApplicable) VALUES(1,20000,8000,0,0,0,28000,0,-1)");
            Exec("UPDATE TrainerDetails SET SalaryType='Fixed' WHERE TrainerID=1");
            Exec("INSERT INTO ProfessionalTax(StartAmount,EndAmount,PTPerMonth) VALUES(0,1000000,200)");
            Exec("UPDATE Configuration SET PF=12, ESIC=0, MobileExpenses=0");
            // March: two working days, Asha absent on one; a March of another year does not count.
            Exec("INSERT INTO TrainerAttendanceMaster VALUES(1,'" + Year + "-03-04 00:00:00'),(2,'" + Year + "-03-05 00:00:00'),(3,'" + (Year - 1) + "-03-04 00:00:00')");
            // Trainer 1 is present on the first day and absent on the second. The absence in the
            // earlier year is left out, giving the slip counts 2/1/1.
            Exec("INSERT INTO TrainerAttendanceTransaction(tAttendanceID,trainerID,Duration,Present) VALUES(1,1,0,-1),(2,1,0,0),(3,1,0,0)");
        }

        static frmTrainerSalary SalaryScreen(int iMonth)
        {
            frmTrainerSalary frm = new frmTrainerSalary(null);
            frm.Show();
            ComboBox cbo = Field<ComboBox>(frm, "cboStaffName");
            // This combo lists names with a single space, unlike the salary set-up combo.
            cbo.SelectedIndex = cbo.FindStringExact("Asha Rao");
            // Index 3 is March, as the already-paid message in Salary_PayAMonthFromItsSlip shows.
            Field<ComboBox>(frm, "cboMonth").SelectedIndex = iMonth;
            Field<ComboBox>(frm, "cboYear").SelectedItem = Year.ToString();
            return frm;
        }

        /// <summary>
        /// Opens the salary slip of the month and saves it as shown; returns its attendance counts.
        /// </summary>
        static string SaveSlip(frmTrainerSalary frm)
        {
            string sCounts = "";
            // The details click opens the slip and does not return until the slip closes. A
            // Windows Forms timer ticks on the same message loop in the meantime, so it is the
            // timer that fills in and saves the slip.
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                frmTrainerFixedSalary slip = Application.OpenForms.OfType<frmTrainerFixedSalary>().FirstOrDefault();
                // The tick waits until the slip form both exists and is visible.
                if (slip == null || !slip.Visible) return;
                // Stopped first, so a later tick cannot click save on the slip a second time.
                tmr.Stop();
                // Reads the counts as total/present/absent, for example "2/1/1".
                sCounts = Field<TextBox>(slip, "txtTotalAttendance").Text + "/" + Field<TextBox>(slip, "txtPresentDays").Text + "/" + Field<TextBox>(slip, "txtAbsentDays").Text;
                Click(slip, "btnSave_Click");
            };
            tmr.Start();
            // Disposing the timer in finally stops it from acting on a slip opened by a later
            // test.
            try { Assert.Empty(Answering(() => Click(frm, "btnSalaryDetails_Click"))); }
            finally { tmr.Dispose(); }
            return sCounts;
        }

        [Fact]
        public void Salary_PayAMonthFromItsSlip()
        {
            FixedSalaryOfAsha();
            frmTrainerSalary frm = SalaryScreen(3);
            // Saving before any slip has been taken is refused.
            Assert.Equal(new[] { "Please enter the salary details." }, Answering(() => Click(frm, "btnSave_Click")));
            Assert.Equal("2/1/1", SaveSlip(frm));
            // 28000 payable less P.T. 200 and P.F. 12% of the 20000 basic.
            Assert.Equal("25400", Field<TextBox>(frm, "txtAmount").Text);
            Field<TextBox>(frm, "txtTDS").Text = "400";
            // 25400 less 400 of TDS leaves a net pay of 25000.00.
            Assert.Equal("25000.00", Field<Label>(frm, "lblShowNetPayment").Text);
            Assert.Equal(new[] { "Payment Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_Click")));
            Assert.Equal("25400|400|25000|0", Scalar("SELECT printf('%g|%g|%g|%d', TotalAmount, TDS, NetPayment, IFNULL(IsAdvance,0)) FROM StaffPaymentTable"));
            // PF is 12% of 20000, which is 2400. So 28000 less 200 and 2400 gives 25400, stored
            // against month 3 of Year.
            Assert.Equal("1|3|" + Year + "|200|2400|25400", Scalar("SELECT printf('%d|%d|%d|%g|%g|%g', pf.TrainerID, Months, Years, PT, PF, NetTotal) FROM PaymentTypeWise_Fixed pf INNER JOIN StaffPaymentTable sp ON sp.PayId = pf.PayId"));

            // The same month cannot be paid twice.
            frm = SalaryScreen(3);
            // A second payment for the same staff member, month and year is refused.
            Assert.Equal(new[] { "Salary of March " + Year + " is already paid to 'Asha Rao'." }, Answering(() => Click(frm, "btnSave_Click")));
        }

        [Fact]
        public void Salary_ASlipWhoseNetPayIsBelowItsDeductionsIsSaved()
        {
            FixedSalaryOfAsha();
            // The slip is opened without the salary screen, with trainer, month and year set
            // directly.
            frmTrainerFixedSalary slip = new frmTrainerFixedSalary { trainerID = 1, monthNo = 3, yearNo = Year };
            slip.Show();
            // 28000 payable less 24000 for absence and 2600 of P.T. and P.F.: 1400 is paid.
            Field<TextBox>(slip, "txtAbsent").Text = "24000";
            Assert.Empty(Answering(() => Click(slip, "btnSave_Click")));
            // The slip hands its net to the static netFees: 28000 less 24000 less 200 and 2400 is
            // 1400.
            Assert.Equal(1400, frmTrainerSalary.netFees);
        }

        [Fact]
        public void Salary_AnAdvanceIsRecoveredAndGivenBackWhenTheSalaryIsDeleted()
        {
            FixedSalaryOfAsha();
            frmTrainerSalary frm = SalaryScreen(3);
            Field<RadioButton>(frm, "rdbAdvance").Checked = true;
            Field<TextBox>(frm, "txtAmount").Text = "5000";
            // The first save of the advance raises one message, whatever it says, before the
            // deduction amount is entered.
            Assert.Single(Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtDeductAmount").Text = "1000";
            Assert.Equal(new[] { "Advance Payment Details Saved Successfully." }, Answering(() => Click(frm, "btnSave_Click")));
            string sAdvance = Scalar("SELECT PayId FROM StaffPaymentTable WHERE IsAdvance=-1");
            // The advance starts with its full 5000 as balance and recovers 1000 from each salary.
            Assert.Equal("5000|1000", Scalar("SELECT printf('%g|%g', Balance, DeductAmount) FROM StaffPaymentTable WHERE PayId=" + sAdvance));

            frm = SalaryScreen(3);
            SaveSlip(frm);
            // The salary is reduced by the 1000 deduction: 25400 becomes 24400.
            Assert.Equal("24400", Field<TextBox>(frm, "txtAmount").Text);
            Answering(() => Click(frm, "btnSave_Click"));
            // Paying that salary lowers the advance balance from 5000 to 4000.
            Assert.Equal("4000", Scalar("SELECT printf('%g', Balance) FROM StaffPaymentTable WHERE PayId=" + sAdvance));

            // Found through the search screen and deleted there.
            frmTrainerSalarySearch search = new frmTrainerSalarySearch();
            search.Show();
            // Starting the search one year back covers both payments, so the grid lists the
            // advance and the salary.
            Field<DateTimePicker>(search, "dtFromDate").Value = DateTime.Today.AddYears(-1);
            Answering(() => Click(search, "btnGo_Click"));
            DataGridView dgv = Field<DataGridView>(search, "dgvTrainerList");
            Assert.Equal(2, dgv.Rows.Count);

            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Is Advance"].Value) == "No");
            // Double-clicking the salary row opens frmTrainerSalary in update mode for that
            // payment.
            search.GetType().GetMethod("dgvTrainerList_CellDoubleClick", Own).Invoke(search, new object[] { dgv, new DataGridViewCellEventArgs(2, row.Index) });
            frm = Application.OpenForms.OfType<frmTrainerSalary>().Single(f => f.isupdate);
            Assert.Equal("24400", Field<TextBox>(frm, "txtAmount").Text);
            Assert.Equal(new[] { "Do you want to delete this payment?", "Payment Details Deleted Successfully." }, Answering(() => Click(frm, "btnDelete_Click"), "Yes"));
            // Deleting the salary gives the 1000 back: the advance's balance is 5000 again and it
            // is the only payment left.
            Assert.Equal("5000|1", Scalar("SELECT printf('%g|%d', Balance, COUNT(*)) FROM StaffPaymentTable"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM PaymentTypeWise_Fixed WHERE IFNULL(PayId_Advance,0) > 0"));
            // The search grid is refreshed after the delete and now shows only the advance.
            Assert.Equal(1, dgv.Rows.Count);
        }

        #endregion

        #region Staff register

        /// <summary>
        /// The register as its Load leaves it, without the Load: that begins with the licence check,
        /// which stays in force (no licence exists here).
        /// </summary>
        static frmTrainerRegister RegisterScreen()
        {
            frmTrainerRegister frm = new frmTrainerRegister();
            // The first two slots of the form's fldSaveCourse array are given the column names
            // TrainerID and SubjectID.
            object[] fldSaveCourse = Field<object[]>(frm, "fldSaveCourse");
            fldSaveCourse[0] = "TrainerID";
            fldSaveCourse[1] = "SubjectID";
            foreach (string sCombo in new[] { "ddlCategory", "ddlMaritalStatus", "cboBloodGroup" })
                Field<ComboBox>(frm, sCombo).SelectedIndex = 0;
            // Runs the three set-up methods in this order: the list view, then the grid, then the
            // cleared fields.
            foreach (string sStep in new[] { "PopListView", "SetGrid", "Clear" })
                frm.GetType().GetMethod(sStep, Own).Invoke(frm, null);
            return frm;
        }

        static void Person(frmTrainerRegister frm, string sFirst, string sLast, string sContact)
        {
            // Only the name and contact are set; the other fields keep what Clear left.
            Field<TextBox>(frm, "txtFName").Text = sFirst;
            Field<TextBox>(frm, "txtLName").Text = sLast;
            Field<TextBox>(frm, "txtContact").Text = sContact;
        }

        [Fact]
        public void Register_AddEditAndDeleteAStaffMember()
        {
            // Class 1 with subject 7 puts an item keyed "7" into lstCourses.
            Exec("INSERT INTO Class(ClassId,Name) VALUES(1,'V')");
            Exec("INSERT INTO Subject(SubjectID,Name,ClassId) VALUES(7,'Maths',1)");
            frmTrainerRegister frm = RegisterScreen();
            Person(frm, "Meera", "Iyer", "9000000003");
            Field<TextBox>(frm, "txtDesignation").Text = "Teacher";
            Field<TextBox>(frm, "txtAttendanceId").Text = "103";
            Field<ListView>(frm, "lstCourses").Items["7"].Checked = true;
            Assert.Equal(new[] { "Staff Added Successfully.\nDo you want to print staff registration?" }, Answering(() => Click(frm, "btnSave_Click"), "No"));
            // The new staff member takes id 3 after the two seeded rows and is saved as active
            // (Status 1).
            Assert.Equal("3|Meera|Iyer|Teacher|103|1", Scalar("SELECT TrainerID || '|' || F_Name || '|' || L_Name || '|' || Designation || '|' || AttendanceId || '|' || Status FROM TrainerDetails WHERE Contact='9000000003'"));
            // The ticked course becomes a Trainer_Subjects row linking staff 3 and subject 7.
            Assert.Equal("7", Scalar("SELECT SubjectId FROM Trainer_Subjects WHERE TrainerId=3"));

            // Picked in the list, edited and saved.
            frm = RegisterScreen();
            frm.TrainerID = 3;
            frm.isupdate = true;
            // TrainerID and isupdate are set first, because SetFields fills the controls from the
            // row they name.
            frm.GetType().GetMethod("SetFields", Own).Invoke(frm, null);
            Assert.Equal("Meera", Field<TextBox>(frm, "txtFName").Text);
            Field<TextBox>(frm, "txtLName").Text = "Nair";
            // Inactive is stored as Status 0.
            Field<RadioButton>(frm, "rdbInactive").Checked = true;
            Assert.Equal(new[] { "Do You Want To Update the Staff Information?", "Staff Information Updated Successfully." },
                Answering(() => Click(frm, "btnSave_Click"), "Yes"));
            Assert.Equal("Nair|0", Scalar("SELECT L_Name || '|' || Status FROM TrainerDetails WHERE TrainerID=3"));

            frm = RegisterScreen();
            frm.TrainerID = 3;
            frm.isupdate = true;
            frm.GetType().GetMethod("SetFields", Own).Invoke(frm, null);
            Assert.Equal(new[] { "Are you sure to delete this record ?", "Record Deleted successfully." }, Answering(() => Click(frm, "btnDelete_Click"), "Yes"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TrainerDetails WHERE TrainerID=3"));
            // The delete is logged under the type "TrainerDetails", keyed by the staff id.
            Assert.Equal("TrainerDetails", Scalar("SELECT DeleteType FROM DeleteDetails WHERE DeleteId=3"));
        }

        [Fact]
        public void Register_RequiredAndDuplicateFieldsAreRefused()
        {
            frmTrainerRegister frm = RegisterScreen();
            Person(frm, "", "Iyer", "9000000003");
            // The checks fire one at a time in this order: first name, contact format, duplicate
            // contact, then identity number length.
            Assert.Equal(new[] { "Please Enter Staff's First Name." }, Answering(() => Click(frm, "btnSave_Click")));
            Person(frm, "Meera", "Iyer", "abc");
            Assert.Equal(new[] { "Please enter valid contact number." }, Answering(() => Click(frm, "btnSave_Click")));
            Person(frm, "Meera", "Iyer", "9000000001");
            // This contact already belongs to trainer 1.
            Assert.Equal(new[] { "Contact No already exists" }, Answering(() => Click(frm, "btnSave_Click")));
            Person(frm, "Meera", "Iyer", "9000000003");
            Field<TextBox>(frm, "txtAadhar").Text = "1234";
            Assert.Equal(new[] { "Aadhar Card No. Should Be 12 Digits." }, Answering(() => Click(frm, "btnSave_Click")));
            // None of the refused saves adds a row; only the two seeded staff remain.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM TrainerDetails"));
        }

        [Fact]
        public void Register_AnAttendanceIdMovesFromItsHolderOnlyWhenTheSaveGoesThrough()
        {
            frmTrainerRegister frm = RegisterScreen();
            Person(frm, "Meera", "Iyer", "9000000001");
            Field<TextBox>(frm, "txtAttendanceId").Text = "101";
            // Asha's id is given over, but the save is refused for her contact number: she keeps it.
            Assert.Equal("Contact No already exists", Answering(() => Click(frm, "btnSave_Click"), "Yes").Last());
            // Because the save failed, trainer 1 still holds attendance id 101.
            Assert.Equal("101", Scalar("SELECT AttendanceId FROM TrainerDetails WHERE TrainerID=1"));

            Person(frm, "Meera", "Iyer", "9000000003");
            // Yes again gives the id over, and No declines printing the registration.
            Answering(() => Click(frm, "btnSave_Click"), "Yes", "No");
            // Once the save goes through, trainer 1's id becomes 0 and the new staff member 3
            // holds 101.
            Assert.Equal("0|101", Scalar("SELECT GROUP_CONCAT(AttendanceId, '|') FROM (SELECT AttendanceId FROM TrainerDetails WHERE TrainerID IN (1,3) ORDER BY TrainerID)"));
        }

        #endregion
    }
}
