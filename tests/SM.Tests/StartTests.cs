/*
 * Runs the program's start-up path on a prepared database: licence entry, login, the main MDI
 * window and its menu, the backup reminder and the processing window. Each test builds a form
 * directly, sets its private controls through Field and calls its private click handlers through
 * Click. Answering runs an action and returns the texts of the message boxes raised during it. A
 * login leaves its results in the static getSettings and GlobalClass members, which the MDI and
 * backup tests read after LogInAsAdmin. Because those statics and boolForceToClose are shared
 * across tests, flags are reset in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// The start of SM.exe behind the licence: the database opened as frmLogin opens it, forms created
    /// without the Load that runs the licence checks, message boxes answered by a timer.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so BehindLicence runs before each one.
        /// </summary>
        public StartTests()
        {
            BehindLicence();
        }

        /// <summary>
        /// Builds a licence form, without showing it, with the named radio button checked and each
        /// key typed into five boxes. Each key needs at least five dash-separated parts or the
        /// indexing throws; for example "12345-67890-…" puts 12345 in txtAppKey1 and 67890 in
        /// txtAppKey2.
        /// </summary>
        static license LicenceForm(string rdb, string appKey, string unlockKey)
        {
            license frm = new license();
            Field<RadioButton>(frm, rdb).Checked = true;
            string[] sApp = appKey.Split('-');
            string[] sUnlock = unlockKey.Split('-');
            // The boxes are numbered 1 to 5 and the split parts 0 to 4, hence i - 1.
            for (int i = 1; i <= 5; i++)
            {
                Field<TextBox>(frm, "txtAppKey" + i).Text = sApp[i - 1];
                Field<TextBox>(frm, "txtUnlockKey" + i).Text = sUnlock[i - 1];
            }
            return frm;
        }

        [Fact]
        public void Licence_MalformedPremiumKeyIsRefusedAndNothingIsStored()
        {
            // The stored value is read first so that the last assert can show the refused key
            // wrote nothing.
            string sBefore = new ModifyRegistry().Read("SM2");
            license frm = LicenceForm("rdbPremium", "12345-67890-12345-67890-12345", "123456-123456-123456-123456-123456");
            List<string> msgs = Answering(() => Click(frm, "btnOk_Click"));
            Assert.Equal(new[] { "Invalid license key. Pl. enter exact license key obtained from School Belrerex Support" }, msgs);
            // A refused key must not leave DialogResult at OK, so a caller showing the form sees
            // no success.
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.False(frm.funLicenseOk());
            Assert.Equal(sBefore, new ModifyRegistry().Read("SM2"));
            // Mono has neither WMI nor a volume serial: no machine code, so no unlock key can match.
            Assert.Equal("", frm.GetType().GetMethod("getMachineCode", Own).Invoke(frm, null));
        }

        [Fact]
        public void Licence_ShortKeyIsRefusedAsIncomplete()
        {
            // The first case has four digits in the first application group instead of five; the
            // second has five digits in an unlock group instead of six. Each is reported as
            // incomplete before any other check.
            license frm = LicenceForm("rdbTrial", "1234-67890-12345-67890-12345", "123456-123456-123456-123456-123456");
            Assert.Equal(new[] { "Incomplete Application Key." }, Answering(() => Click(frm, "btnOk_Click")));
            frm = LicenceForm("rdbPremium", "12345-67890-12345-67890-12345", "123456-12345-123456-123456-123456");
            Assert.Equal(new[] { "Incomplete Unlock Key." }, Answering(() => Click(frm, "btnOk_Click")));
        }

        [Fact]
        public void Licence_MalformedTrialKeyIsRefused()
        {
            // The first key ends in a period, so it fails the format check. The second is all
            // digits in the right group lengths, so it passes the format checks and is refused by
            // the key comparison with the same message as the premium case.
            license frm = LicenceForm("rdbTrial", "12341-67890-12345-67890-1234.", "123456-123456-123456-123456-123456");
            Assert.Equal(new[] { "Invalid Application Key." }, Answering(() => Click(frm, "btnOk_Click")));
            frm = LicenceForm("rdbTrial", "52341-67890-12345-67890-12345", "123456-123456-123456-123456-123456");
            Assert.Equal(new[] { "Invalid license key. Pl. enter exact license key obtained from School Belrerex Support" },
                Answering(() => Click(frm, "btnOk_Click")));
        }

        [Fact]
        public void Login_SeededAdminLogsIn()
        {
            // The log count is taken before the login so that the test can show a successful login
            // adds exactly one UserLogs row.
            string sLogsBefore = Scalar("SELECT COUNT(*) FROM UserLogs");
            frmLogin login = LoginScreen(AdminName(), "admin");
            Assert.Empty(Answering(() => Click(login, "btnLogin_Click")));

            Assert.Equal(DialogResult.OK, login.DialogResult);
            // The logged-in user must be the admin with the lowest UserId.
            Assert.Equal(Scalar("SELECT UserId FROM Users WHERE admin=True ORDER BY UserId"), getSettings.currentuserID);
            Assert.True(getSettings.isAdmin);
            // A fresh login must pick session 1 and the name of the first Sessions row by
            // SessionId.
            Assert.Equal(1, getSettings.s_iSessionId);
            Assert.Equal(Scalar("SELECT Sessions FROM Sessions ORDER BY SessionId"), getSettings.s_Session);
            // GlobalClass.strPassword keeps the encrypted form of the typed password.
            // BackUpReminder_TakeBackupOnlyForAnAdministrator changes it to make the reminder
            // refuse.
            Assert.Equal(new PasswordEncrypt().encrypt("admin"), GlobalClass.strPassword);
            Assert.Equal(Convert.ToInt32(sLogsBefore) + 1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM UserLogs")));
            // s_iLogId must point at the new UserLogs row, written for this user.
            Assert.Equal(getSettings.currentuserID, Scalar("SELECT UserId FROM UserLogs WHERE LogId=" + getSettings.s_iLogId));
        }

        [Fact]
        public void Login_WrongPasswordOrNoSessionIsRefused()
        {
            frmLogin login = LoginScreen(AdminName(), "wrong");
            Assert.Equal(new[] { "Incorrect login. Please enter valid username and password." }, Answering(() => Click(login, "btnLogin_Click")));
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            // A wrong password empties the password box.
            Assert.Equal("", Field<TextBox>(login, "txtPassword").Text);

            login = LoginScreen(AdminName(), "admin");
            // Index 0 of cboSession counts as no session chosen, so correct credentials are still
            // refused.
            Field<ComboBox>(login, "cboSession").SelectedIndex = 0;
            Assert.Equal(new[] { "Please Select Session." }, Answering(() => Click(login, "btnLogin_Click")));
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
        }

        /// <summary>
        /// Menu captions of screens whose Load runs the licence check; the menu walk skips them by
        /// caption.
        /// </summary>
        static readonly string[] LicenceCheckingScreens = { "Classes and Subjects", "Staff Registration" };

        [Fact]
        public void MainMDI_OpensEachScreenOfItsMenu()
        {
            LogInAsAdmin();
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                Assert.Contains(getSettings.currentuserName, mdi.Text);
                MenuStrip msMain = Field<MenuStrip>(mdi, "msMain");
                // Only the second menu level is collected: each top item is a group whose
                // drop-down items are the screens, and OfType drops separators and other non-menu
                // items.
                List<ToolStripMenuItem> screens = msMain.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
                Assert.NotEmpty(screens);
                foreach (ToolStripMenuItem mnuScreen in screens)
                {
                    // A screen whose Load checks the licence ends the program here, as it should:
                    // the screen's own tests create it without that Load.
                    if (LicenceCheckingScreens.Contains(mnuScreen.Text))
                        continue;
                    // The child count before the click is the baseline for proving that exactly
                    // one new child opened.
                    int iOpen = mdi.MdiChildren.Length;
                    Answering(() => mnuScreen.PerformClick());
                    // A dialog (the dues reminders) is owned, not a child, and closes itself when nothing is due.
                    if ((bool)mnuScreen.Tag)
                        continue;
                    // For example, with 3 children open before the click, the screen's click must
                    // leave 4, and the new last child must be visible.
                    Assert.Equal(iOpen + 1, mdi.MdiChildren.Length);
                    Assert.True(mdi.MdiChildren.Last().Visible, mnuScreen.Text);
                }
                // The institute profile child must be open exactly once and must show the name
                // stored in Configuration.
                Assert.Equal(Scalar("SELECT InstituteName FROM Configuration"),
                    Field<Label>(mdi.MdiChildren.OfType<frmInstituteProfile>().Single(), "lblInstituteName").Text);
                // Only groups that hold a screen are shown.
                Assert.All(msMain.Items.Cast<ToolStripMenuItem>(), g => Assert.Equal(g.HasDropDownItems, g.Available));

                // Closing asks first; a forced close (boolForceToClose) does not.
                // (Mono asks again for a child screen that stays open; every question is the same.)
                List<string> asked = Answering(() => mdi.Close());
                Assert.NotEmpty(asked);
                Assert.All(asked, t => Assert.Equal("Do you want to exit?", t));
                // The window must still be open after the exit question was answered.
                Assert.True(mdi.Visible);
                // boolForceToClose is static, so it is reset in finally and later closes still
                // ask.
                frmMainMDI.boolForceToClose = true;
                try { Assert.Empty(Answering(() => mdi.Close())); }
                finally { frmMainMDI.boolForceToClose = false; }
                Assert.False(mdi.Visible);
            }
        }

        [Fact]
        public void MainMDI_ShowsARoleOnlyTheScreensItHasRightsFor()
        {
            // A clerk whose role has module rights on Settings and Student Admission only.
            DataSync db = new DataSync();
            // Role 2 gets module and view rights (-1) on modules 23 and 3 and none (0) on module
            // 34. The user row stores the password in the encrypted form the login compares
            // against.
            db.Myquery("INSERT INTO Role_Master(Role_Id,Role,Predefined,Status) VALUES(2,'Clerk',0,0)");
            db.Myquery("INSERT INTO Role_Assign(Module_Id,Role_Id,IsModule,IsView,Status) VALUES(23,2,-1,-1,0)");
            db.Myquery("INSERT INTO Role_Assign(Module_Id,Role_Id,IsModule,IsView,Status) VALUES(3,2,-1,-1,0)");
            db.Myquery("INSERT INTO Role_Assign(Module_Id,Role_Id,IsModule,IsView,Status) VALUES(34,2,0,0,0)");
            db.Myquery("INSERT INTO Users(UserID,UserName,Password1,admin,Role_Id) VALUES(2,'clerk','" + new PasswordEncrypt().encrypt("clerk1") + "',0,2)");
            frmLogin login = LoginScreen("clerk", "clerk1");
            Assert.Empty(Answering(() => Click(login, "btnLogin_Click")));
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                MenuStrip msMain = Field<MenuStrip>(mdi, "msMain");
                // Only the two groups that hold a permitted screen stay available, in menu order.
                Assert.Equal(new[] { "Students", "Administration" }, msMain.Items.Cast<ToolStripItem>().Where(g => g.Available).Select(g => g.Text));
                Assert.Equal(new[] { "Student Admission", "Settings" }, msMain.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(g => g.DropDownItems.Cast<ToolStripItem>()).Where(m => m.Available).Select(m => m.Text));
                // A forced close asks nothing, so no answer is needed here.
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
        }

        /// <summary>
        /// Writes the last-backup date straight into every Configuration row, through a separate
        /// connection to the database path the program uses.
        /// </summary>
        static void SetLastBackup(string sDate)
        {
            using (var conn = TestDb.Open(ControlClass.s_getDBPath))
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "UPDATE Configuration SET BckRemSetDate='" + sDate + "'";
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void BackUpReminder_ShowsLastBackupAndSkipClosesWithoutBackup()
        {
            LogInAsAdmin();
            // With this stored date, the reminder must report that no backup was taken.
            SetLastBackup("1999-12-31 00:00:00");
            frmBackUpReminder frm = new frmBackUpReminder();
            frm.Show();
            Assert.Equal("Till date no backup taken.", Field<Label>(frm, "lblLastBackupDate").Text);
            Click(frm, "btnSkip_Click");
            Assert.False(frm.Visible);
            // Take_BckUP stays empty after Skip, while "TakeBackUp" is the value set when a backup
            // is asked for.
            Assert.Equal("", frm.Take_BckUP);

            SetLastBackup("2024-05-06 10:00:00");
            frm = new frmBackUpReminder();
            frm.Show();
            // A stored date is shown day/month/year, without its time.
            Assert.Equal("06/05/2024", Field<Label>(frm, "lblLastBackupDate").Text);
            frm.Close();
        }

        [Fact]
        public void BackUpReminder_TakeBackupOnlyForAnAdministrator()
        {
            LogInAsAdmin();
            frmBackUpReminder frm = new frmBackUpReminder();
            frm.Show();
            Click(frm, "btnTakeBck_Click");
            Assert.Equal("TakeBackUp", frm.Take_BckUP);
            Assert.False(frm.Visible);

            // Replacing the stored password with the encryption of another one makes the reminder
            // refuse, although the admin user is still logged in.
            GlobalClass.strPassword = new PasswordEncrypt().encrypt("wrong");
            frm = new frmBackUpReminder();
            frm.Show();
            Assert.Equal(new[] { "Please login as an administrator to take backup" }, Answering(() => Click(frm, "btnTakeBck_Click")));
            Assert.Equal("", frm.Take_BckUP);
            // A refused backup leaves the reminder open, so it is closed here by hand.
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void MainMDI_TakeBackupOpensTheBackupScreenOfTheMenu()
        {
            LogInAsAdmin();
            using (frmMainMDI mdi = new frmMainMDI())
            {
                // The reminder is clicked from a timer because ShowBackUpReminder does not return
                // while it is open. The timer polls every 100 ms until the form appears among the
                // open forms.
                Timer tmr = new Timer();
                tmr.Interval = 100;
                tmr.Tick += delegate
                {
                    frmBackUpReminder frm = Application.OpenForms.OfType<frmBackUpReminder>().FirstOrDefault();
                    if (frm != null)
                        Click(frm, "btnTakeBck_Click");
                };
                tmr.Start();
                mdi.ShowBackUpReminder();
                tmr.Dispose();
                // Taking the backup from the reminder must open exactly one Backup child.
                Assert.Single(mdi.MdiChildren.OfType<Backup>());
            }
        }

        [Fact]
        public void Processing_ClosesItselfWhenShowProcessTurnsFalse()
        {
            // tmr turns showProcess off after 300 ms, and the form must notice this and close
            // itself. tmrLimit closes the form after 5 s only as a guard, and bClosedByTest
            // records that the guard fired, which fails the test.
            processing process = new processing();
            bool bClosedByTest = false;
            GlobalClass.showProcess = true;
            Timer tmr = new Timer();
            tmr.Interval = 300;
            tmr.Tick += delegate { GlobalClass.showProcess = false; };
            Timer tmrLimit = new Timer();
            tmrLimit.Interval = 5000;
            tmrLimit.Tick += delegate { bClosedByTest = true; process.Close(); };
            tmr.Start();
            tmrLimit.Start();
            // ShowDialog blocks until the form closes, and both timers tick inside its message
            // loop.
            process.ShowDialog();
            tmr.Dispose();
            tmrLimit.Dispose();
            Assert.False(bClosedByTest);
            Assert.False(process.Visible);
        }
    }
}
