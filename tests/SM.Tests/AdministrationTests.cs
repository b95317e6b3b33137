/*
 * Tests the administration screens behind the licence: user management, roles and their module
 * rights, the administrator password check, backup and restore, upgrade, compact and repair, the
 * institute profile and the tabs of the settings screen. Most forms are built and shown directly
 * rather than through the menu. Their private controls and handlers are reached by reflection
 * through Field and Click, and the message texts each action raises are compared in order. Rows
 * are set up with Run and read back with Scalar. frmMainMDI.boolForceToClose is static, so every
 * test that turns it on turns it off again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Administration behind the licence: users, roles and their module rights, the administrator
    /// check, the settings screen, backup, upgrade and compact and repair.
    /// </summary>
    public class AdministrationTests
    {
        /// <summary>
        /// Only the licence is passed for every test. Tests that need a session log in themselves;
        /// the Administrator, SMS string, compact and CopyTable tests run without one.
        /// </summary>
        public AdministrationTests()
        {
            BehindLicence();
        }

        static void Run(string sql)
        {
            // Runs one statement on the program's own DataSync, to set up rows the screens then
            // read.
            new DataSync().Myquery(sql);
        }

        /// <summary>The screen opened from the Administration menu as frmMainMDI opens it.</summary>
        static T FromMenu<T>(frmMainMDI mdi, string sCaption, Func<T> newScreen) where T : Form
        {
            // The screen is registered under the caption first, so the menu opens it by the same
            // path as the main window's own screens. Last picks the newest child if one of the
            // type is already open.
            mdi.AddScreen(mdi.mnuAdministration, sCaption, () => newScreen());
            Assert.True(mdi.OpenMenuScreen(mdi.mnuAdministration, sCaption));
            return mdi.MdiChildren.OfType<T>().Last();
        }

        static void Pick(ComboBox cbo, string sText)
        {
            // Every item is compared by its displayed text. The last match is selected, and the
            // assertion fails if nothing matched.
            for (int i = 0; i < cbo.Items.Count; i++)
                if (cbo.GetItemText(cbo.Items[i]) == sText)
                    cbo.SelectedIndex = i;
            Assert.Equal(sText, cbo.Text);
        }

        /// <summary>PasswordEncrypt's rule: the characters reversed, each moved up by 6.</summary>
        static string Encrypted(string sPassword)
        {
            // For example ab is reversed to ba and each character raised by 6, giving hg; the
            // tests compare the stored Password1 with this.
            return string.Concat(sPassword.Reverse().Select(c => (char)(c + 6)));
        }

        static frmRole_Master RoleMaster()
        {
            frmRole_Master frm = new frmRole_Master();
            frm.Show();
            return frm;
        }

        static void AddRole(string sRole)
        {
            // Adds one role through the screen and closes it, for tests that need a role other
            // than Admin.
            frmRole_Master frm = RoleMaster();
            Field<TextBox>(frm, "txtRole").Text = sRole;
            Assert.Equal(new[] { "Role Saved Successfully." }, Answering(() => Click(frm, "btnSave_Click")));
            frm.Close();
        }

        [Fact]
        public void UserManagement_AddsUserWithEncryptedPasswordFromTheMenu()
        {
            LogInAsAdmin();
            AddRole("Clerk");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                // Opened through the menu rather than built directly, so that path is covered too.
                frmUserManagement frm = FromMenu(mdi, "User Management", () => new frmUserManagement());
                ComboBox cboRole = Field<ComboBox>(frm, "cboRole");
                // Only the name is filled, so the missing role is the first check to fail.
                Field<TextBox>(frm, "txtusername").Text = "clerk1";
                // A harmless mistake first: no role chosen.
                Assert.Equal(new[] { "Please Select Role." }, Answering(() => Click(frm, "btnSave_Click")));
                Pick(cboRole, "Clerk");
                Field<TextBox>(frm, "txtpassword").Text = "secret1";
                Field<TextBox>(frm, "txtconfirmpass").Text = "secret1";
                Assert.Equal(new[] { "User Saved Successfully." }, Answering(() => Click(frm, "btnSave_Click")));
                // secret1 must be stored in the reversed and shifted form, not as typed.
                Assert.Equal(Encrypted("secret1"), Scalar("SELECT Password1 FROM Users WHERE UserName='clerk1'"));
                Assert.Equal(Scalar("SELECT Role_Id FROM Role_Master WHERE Role='Clerk'"), Scalar("SELECT Role_Id FROM Users WHERE UserName='clerk1'"));
                // A user saved with a non-admin role is not marked as an admin.
                Assert.Equal("False", Scalar("SELECT admin FROM Users WHERE UserName='clerk1'"));
                // The main window is closed with the force flag on, and the flag is always turned
                // off again afterwards.
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
        }

        [Fact]
        public void UserManagement_RefusesShortPasswordDuplicateNameAndDeletingTheLastAdmin()
        {
            LogInAsAdmin();
            frmUserManagement frm = new frmUserManagement();
            frm.Show();
            // Picking Admin means the role check passes and the password is the next to be
            // checked.
            Pick(Field<ComboBox>(frm, "cboRole"), "Admin");
            Field<TextBox>(frm, "txtusername").Text = "boss";
            Field<TextBox>(frm, "txtpassword").Text = "abc";
            Field<TextBox>(frm, "txtconfirmpass").Text = "abc";
            // abc has 3 characters, below the 6 needed.
            Assert.Equal(new[] { "Password must be atleast 6 characters long." }, Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtusername").Text = AdminName();
            // The password is still abc, yet the name is what is refused, so the duplicate name is
            // checked before the password length.
            Assert.Equal(new[] { "This username is already exists." }, Answering(() => Click(frm, "btnSave_Click")));

            // The only admin is picked in the grid and cannot be deleted.
            DataGridView dgvUser = Field<DataGridView>(frm, "dgvUser");
            // Row 0 holds the only user, the administrator; clicking it loads the name but leaves
            // the password empty.
            frm.GetType().GetMethod("dgvUser_CellClick", Own).Invoke(frm, new object[] { dgvUser, new DataGridViewCellEventArgs(1, 0) });
            Assert.Equal(AdminName(), Field<TextBox>(frm, "txtusername").Text);
            Assert.Equal("", Field<TextBox>(frm, "txtpassword").Text);
            Assert.Equal(new[] { "Can't delete last admin user." }, Answering(() => Click(frm, "btnDelete_Click")));
            // Still exactly one admin row, so the refused delete removed nothing.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM Users WHERE admin=True"));
            frm.Close();
        }

        [Fact]
        public void RoleMaster_AddsRenamesAndDeletesRolesButKeepsAdmin()
        {
            LogInAsAdmin();
            frmRole_Master frm = RoleMaster();
            // An empty role box is refused first.
            Assert.Equal(new[] { "Please enter the role." }, Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtRole").Text = "Teacher";
            Assert.Equal(new[] { "Role Saved Successfully." }, Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtRole").Text = "teacher";
            // The lower-case name is still refused, so the role check ignores case.
            Assert.Equal(new[] { "This role is already exists." }, Answering(() => Click(frm, "btnSave_Click")));

            DataGridView dgvRole = Field<DataGridView>(frm, "dgvRole");
            int iTeacher = dgvRole.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Role"].Value.ToString() == "Teacher").Index;
            // Clicking the Teacher row makes the next save rename that role instead of adding one.
            frm.GetType().GetMethod("dgvRole_CellClick", Own).Invoke(frm, new object[] { dgvRole, new DataGridViewCellEventArgs(1, iTeacher) });
            Field<TextBox>(frm, "txtRole").Text = "Class Teacher";
            Assert.Equal(new[] { "Role Updated Successfully." }, Answering(() => Click(frm, "btnSave_Click")));
            string sId = Scalar("SELECT Role_Id FROM Role_Master WHERE Role='Class Teacher'");
            // A non-empty id means the renamed role is stored.
            Assert.NotEqual("", sId);

            int iAdmin = dgvRole.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Role"].Value.ToString() == "Admin").Index;
            frm.GetType().GetMethod("dgvRole_CellClick", Own).Invoke(frm, new object[] { dgvRole, new DataGridViewCellEventArgs(1, iAdmin) });
            // Admin is a predefined role, and its delete is refused before any question is asked.
            Assert.Equal(new[] { "System-defined roles cannot be deleted." }, Answering(() => Click(frm, "btnDelete_Click")));

            int iClassTeacher = dgvRole.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Role"].Value.ToString() == "Class Teacher").Index;
            frm.GetType().GetMethod("dgvRole_CellClick", Own).Invoke(frm, new object[] { dgvRole, new DataGridViewCellEventArgs(1, iClassTeacher) });
            // A right given to the role, so the delete has a permission row to remove along with
            // it.
            Run("INSERT INTO Role_Assign(Module_Id,Role_Id,IsModule,Status) VALUES(1," + sId + ",-1,0)");
            Assert.Equal(new[] { "Are you sure you want to delete this role?", "Role And Associated Permissions Deleted Successfully." },
                Answering(() => Click(frm, "btnDelete_Click")));
            // Both the role and its Role_Assign rows are gone.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Role_Master WHERE Role_Id=" + sId));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Role_Assign WHERE Role_Id=" + sId));
            frm.Close();
        }

        [Fact]
        public void RoleAssign_SavesRightsAndListsModulesAddedLater()
        {
            LogInAsAdmin();
            AddRole("Accountant");
            string sRole = Scalar("SELECT Role_Id FROM Role_Master WHERE Role='Accountant'");
            // Only the two modules below, in place of the seeded list, so the rows are known.
            Run("DELETE FROM Module_Master");
            Run("INSERT INTO Module_Master(Module_Id,Module,Name,Status) VALUES(5,'Fees','Payment',0)");
            Run("INSERT INTO Module_Master(Module_Id,Module,Name,Status) VALUES(23,'Administration','Setting',0)");

            frmRole_Assign frm = new frmRole_Assign();
            frm.Show();
            ComboBox cboRoleAP = Field<ComboBox>(frm, "cboRoleAP");
            // With no role chosen, the save is refused first.
            Assert.Equal(new[] { "Please Select Role." }, Answering(() => Click(frm, "btnSaveAP_Click")));
            Pick(cboRoleAP, "Accountant");
            DataGridView dgv = Field<DataGridView>(frm, "dgvCheckList");
            // Two rows, one for each module left in Module_Master.
            Assert.Equal(2, dgv.Rows.Count);
            // With a role but nothing ticked, the save is refused.
            Assert.Equal(new[] { "Please Select At Least One Module. " }, Answering(() => Click(frm, "btnSaveAP_Click")));
            // Ticking a module gives it all five rights; one is then taken back.
            dgv.CurrentCell = dgv.Rows[0].Cells["module"];
            dgv.Rows[0].Cells["module"].Value = true;
            // Each cell is made current before its value changes, as a user's click would do.
            dgv.CurrentCell = dgv.Rows[0].Cells["edit"];
            dgv.Rows[0].Cells["edit"].Value = false;
            Assert.Equal(new[] { "Permission Saved Successfully." }, Answering(() => Click(frm, "btnSaveAP_Click")));
            // Stored as -1 for ticked and 0 for not: module, view, add and print ticked, edit 0.
            Assert.Equal("-1|-1|-1|0|-1", Scalar("SELECT IsModule&'|'&IsView&'|'&IsAdd&'|'&IsEdit&'|'&IsPrint FROM Role_Assign WHERE Module_Id=5 AND Role_Id=" + sRole));

            // A module added after the first save is listed too and can be given to the role.
            Run("INSERT INTO Module_Master(Module_Id,Module,Name,Status) VALUES(30,'Students','Promote',0)");
            // Picking the role again reloads its saved rights and turns the save button into
            // Update.
            Pick(cboRoleAP, "Accountant");
            Assert.Equal("Update", Field<Button>(frm, "btnSaveAP").Text);
            // The list is built from Module_Master, not from the saved rights, so module 30
            // appears as a third row.
            Assert.Equal(3, dgv.Rows.Count);
            DataGridViewRow rowNew = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["module_id"].Value) == 30);
            rowNew.Cells["module"].Value = true;
            rowNew.Cells["print"].Value = true;
            Assert.Equal(new[] { "Are You Sure You Want To Update Permission?", "Permission Updated Successfully." },
                Answering(() => Click(frm, "btnSaveAP_Click")));
            // The role now has a row for each of the three listed modules.
            Assert.Equal("3", Scalar("SELECT COUNT(*) FROM Role_Assign WHERE Role_Id=" + sRole));
            Assert.Equal("True", Scalar("SELECT IsPrint FROM Role_Assign WHERE Module_Id=30 AND Role_Id=" + sRole));
            frm.Close();
        }

        [Fact]
        public void Permissions_OfTheLastUserAreNotLeftForTheNext()
        {
            // Role 5 on module 15 may view, edit, delete and print, but not add.
            Run("INSERT INTO Role_Master(Role_Id,Role,Predefined,Status) VALUES(5,'Clerk',0,0)");
            Run("INSERT INTO Role_Assign(Module_Id,Role_Id,IsModule,IsView,IsAdd,IsEdit,IsDelete,IsPrint,Status) VALUES(15,5,-1,-1,0,-1,-1,-1,0)");
            Run("INSERT INTO Users(UserID,UserName,Password1,admin,Role_Id) VALUES(2,'clerk1','" + Encrypted("secret1") + "',0,5)");
            // The clerk logs in with the plain password, which is matched against the stored
            // encrypted one.
            frmLogin login = LoginScreen("clerk1", "secret1");
            Assert.Empty(Answering(() => Click(login, "btnLogin_Click")));
            // A new getSettings is made after the login, before UserPermission sets the static
            // permission flags for module 15.
            new getSettings();
            // what Staff > Attendance asks on opening
            getSettings.UserPermission(15);
            Assert.False(getSettings.bIsAdd_UP);
            Assert.True(getSettings.bIsEdit_UP);

            // the admin who logs in next may add there
            LogInAsAdmin();
            // Same steps for the administrator who logged in next.
            new getSettings();
            getSettings.UserPermission(15);
            // The flags are static, so if they were not set again for the admin the clerk's false
            // add right would still show here.
            Assert.True(getSettings.bIsAdd_UP);
        }

        [Fact]
        public void RoleAssign_NewRoleTwiceWithACollectionAfterEachListsBothRoles()
        {
            LogInAsAdmin();
            frmRole_Assign frm = new frmRole_Assign();
            frm.Show();
            // Threads the New Role dialog is laid out on. Under Mono the finalizer of an undisposed
            // dialog lays it out on its own thread, where a font finalized before it kills the program.
            List<int> layoutThreads = new List<int>();
            // The link handler shows the dialog and does not return until it closes, so a timer
            // fills and closes it from the message loop.
            foreach (string sRole in new[] { "Driver", "Warden" })
            {
                // Polls every 100 ms until the dialog is visible.
                Timer tmr = new Timer { Interval = 100 };
                tmr.Tick += delegate
                {
                    frmRole_Master dlg = Application.OpenForms.OfType<frmRole_Master>().FirstOrDefault(f => f.Visible);
                    if (dlg == null) return;
                    // Stopped at once so the dialog is filled only one time.
                    tmr.Stop();
                    // Records the thread of every layout of the dialog from here on, including any
                    // that happens during finalization.
                    dlg.Layout += delegate { layoutThreads.Add(Environment.CurrentManagedThreadId); };
                    Field<TextBox>(dlg, "txtRole").Text = sRole;
                    Click(dlg, "btnSave_Click");
                    Click(dlg, "btnClose_Click");
                };
                tmr.Start();
                // Called by reflection with a null sender and null event arguments; only the
                // dialog's save message is expected.
                Assert.Equal(new[] { "Role Saved Successfully." }, Answering(() => frm.GetType().GetMethod("lnkNewRole_LinkClicked", Own).Invoke(frm, new object[] { null, null })));
                tmr.Dispose();
                // A full collection with finalizers run after each round makes an undisposed
                // dialog finalize now, so a layout on the finalizer thread would be recorded.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // Every recorded layout happened on the test's own thread.
            Assert.All(layoutThreads, t => Assert.Equal(Environment.CurrentManagedThreadId, t));
            // Both roles are found in the list, so it was refreshed after each dialog closed.
            Pick(Field<ComboBox>(frm, "cboRoleAP"), "Driver");
            Pick(Field<ComboBox>(frm, "cboRoleAP"), "Warden");
            frm.Close();
        }

        [Fact]
        public void UserManagement_PermissionTabListsModulesOnMono()
        {
            LogInAsAdmin();
            AddRole("Librarian");
            frmUserManagement frm = new frmUserManagement();
            frm.Show();
            ComboBox cboRoleAP = Field<ComboBox>(frm, "cboRoleAP");
            Pick(cboRoleAP, "Librarian");
            DataGridView dgv = Field<DataGridView>(frm, "dgvCheckList");
            // A fresh database lists the seeded modules.
            Assert.Equal(Scalar("SELECT COUNT(*) FROM Module_Master"), dgv.Rows.Count.ToString());
            // The view column is read-only in this grid; on a fresh database the grid has one row
            // per module in Module_Master.
            Assert.True(dgv.Columns["view"].ReadOnly);
            // The all-modules box ticks the module cell of every row, the first one checked here.
            Field<CheckBox>(frm, "chkModuleAll").Checked = true;
            Assert.True(Convert.ToBoolean(dgv.Rows[0].Cells["ismodule"].Value));
            Assert.Equal(new[] { "Permission Saved Successfully." }, Answering(() => Click(frm, "btnSaveAP_Click")));
            // Module 19's delete right is saved as true, so ticking all modules gave them their
            // rights.
            Assert.Equal("True", Scalar("SELECT IsDelete FROM Role_Assign WHERE Module_Id=19"));
            frm.Close();
        }

        [Fact]
        public void Administrator_AcceptsOnlyAnAdminsPassword()
        {
            Administrator frm = new Administrator();
            frm.Show();
            // An empty user name is refused first.
            Assert.Equal(new[] { "Please enter username." }, Answering(() => Click(frm, "btnOK_Click")));
            Field<TextBox>(frm, "txtUserName").Text = AdminName();
            Field<TextBox>(frm, "txtPassword").Text = "wrong";
            Assert.Equal(new[] { "Invalid administrator username or password." }, Answering(() => Click(frm, "btnOK_Click")));
            // A wrong password leaves DialogResult other than OK.
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Field<TextBox>(frm, "txtPassword").Text = "admin";
            // With the administrator's password no message is shown, and the dialog result becomes
            // OK.
            Assert.Empty(Answering(() => Click(frm, "btnOK_Click")));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void Setting_SMSStringsKeepOneDefaultAndRefuseADuplicateType()
        {
            // Used without the screen; SMSString_IUD(1) saves a new string and returns true.
            cSetting oFirst = new cSetting { SMSServerType = "Gateway", SMSString = "http://127.0.0.1/send?to=[mobileno]", SMSUserId = "u", SMSPassword = "p", SMSSender = "SCHOOL", IsDefault = true };
            Assert.Equal(new[] { "SMS String Saved Successfully." }, Answering(() => Assert.True(oFirst.SMSString_IUD(1))));
            // A second default with an apostrophe in its type; its message is not checked.
            cSetting oSecond = new cSetting { SMSServerType = "Other's", SMSString = "x", SMSUserId = "u", SMSPassword = "p", SMSSender = "S", IsDefault = true };
            Answering(() => oSecond.SMSString_IUD(1));
            // getSMSStrings(0) lists all strings, here with the second one saved second.
            DataTable dt = oFirst.getSMSStrings(0);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Other's", dt.Rows[1]["SMSServerType"]);
            // Exactly one default remains, and it is the string saved last.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM SMSServerSetting WHERE IsDefault=True"));
            Assert.Equal("Other's", Scalar("SELECT SMSServerType FROM SMSServerSetting WHERE IsDefault=True"));
            // A new string of type gateway counts as a duplicate of Gateway, so the check ignores
            // case.
            Assert.True(new cSetting { SMSServerType = "gateway" }.IsAlreadyExist_SMSString());
            // Given the first string's own id, its own type is not counted as a duplicate.
            oFirst.SMSServerId = Convert.ToInt32(dt.Rows[0]["SMSServerId"]);
            Assert.False(oFirst.IsAlreadyExist_SMSString());
            // getSMSStrings with an id returns only that string.
            Assert.Single(oFirst.getSMSStrings(oFirst.SMSServerId).Rows);
        }

        [Fact]
        public void CopyTable_CompactWritesACompactedCopyAndRefusesAnExistingTarget()
        {
            string sFolder = ControlClass.s_getDBPath;
            // A copy of the live database is compacted, so the live one is not touched.
            string sSource = Path.Combine(sFolder, "SMDB_Temp.accdb");
            string sTarget = Path.Combine(sFolder, "Temp.accdb");
            File.Copy(Path.Combine(sFolder, "SMDB.accdb"), sSource);
            // The compact reads sSource and writes sTarget, and returns true on success.
            Assert.True(cCopyTable.CompactAccessDB("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sSource, sSource, sTarget));
            // The compacted copy takes the source's name, and keeps its rows.
            Assert.False(File.Exists(sTarget));
            using (Mono.Data.Sqlite.SqliteConnection conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + sSource))
            {
                conn.Open();
                Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand("SELECT UserName FROM Users", conn);
                Assert.Equal(AdminName(), cmd.ExecuteScalar());
            }
            // With a file already at the target, the compact returns false and the source is left
            // in place.
            File.Copy(sSource, sTarget);
            Assert.False(cCopyTable.CompactAccessDB("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sSource, sSource, sTarget));
            Assert.True(File.Exists(sSource));
        }

        [Fact]
        public void Backup_CopiesDatabaseAndImagesFromTheMenuAndRestoresThem()
        {
            LogInAsAdmin();
            string sDB = ControlClass.s_getDBPath;
            // One image file in the live images folder, to be found in the backup and restored
            // later.
            Directory.CreateDirectory(Path.Combine(sDB, "SMImages"));
            File.WriteAllText(Path.Combine(sDB, "SMImages", "photo.jpg"), "picture");
            // A fresh folder under the system temp path, made unique by a GUID, so the
            // single-subfolder check below sees only this backup.
            string sTarget = Path.Combine(Path.GetTempPath(), "SMBackup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sTarget);
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                Backup frm = FromMenu(mdi, "Backup", () => new Backup());
                // A harmless mistake first: no folder chosen.
                Assert.Equal(new[] { "Please select the destination folder." }, Answering(() => Click(frm, "btnGoBackup_Click")));
                // The folder dialog is never shown; its SelectedPath is set as if the user had
                // chosen it.
                Field<FolderBrowserDialog>(frm, "folderBrowserDialog1").SelectedPath = sTarget;
                Assert.Equal(new[] { "Backup completed successfully." }, Answering(() => Click(frm, "btnGoBackup_Click")));
                // The backup makes exactly one folder inside the target, with a name beginning
                // SM_.
                string sFolder = Directory.GetDirectories(sTarget).Single();
                Assert.StartsWith("SM_", Path.GetFileName(sFolder));
                Assert.True(File.Exists(Path.Combine(sFolder, "SMDB.accdb")));
                Assert.Equal("picture", File.ReadAllText(Path.Combine(sFolder, "SMImages", "photo.jpg")));
                // The backup also stores today as BckRemSetDate in Configuration.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Scalar("SELECT Format(BckRemSetDate,'yyyy-mm-dd') FROM Configuration"));

                // Restore: what changed since the backup goes, the images come back.
                Run("INSERT INTO Users(UserID,UserName,Password1,admin,Role_Id) VALUES(9,'later','x',0,1)");
                File.Delete(Path.Combine(sDB, "SMImages", "photo.jpg"));
                // FilePath1 is the folder the restore reads from, here the backup just made.
                frm.FilePath1 = sFolder;
                Assert.Equal(new[] { "Are you sure to restore data?", "Restoring may cause the loss of current data. Do you still want to proceed?", "Data restored successfully." },
                    AnsweringYes(() => Click(frm, "btnRestoreDone_Click")));
                // The user added after the backup is gone, so the database was replaced by the
                // backed-up one.
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Users WHERE UserName='later'"));
                Assert.True(File.Exists(Path.Combine(sDB, "SMImages", "photo.jpg")));
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
        }

        [Fact]
        public void Backup_RestoreAsksForAFolderAndCanBeCancelled()
        {
            LogInAsAdmin();
            Backup frm = new Backup();
            frm.Show();
            // With no folder given, the restore asks for one.
            Assert.Equal(new[] { "Please select the folder from which you want to restore data." }, Answering(() => Click(frm, "btnRestoreDone_Click")));
            // The temp folder is given as the restore source.
            frm.FilePath1 = Path.GetTempPath();
            // Answering, unlike AnsweringYes, does not confirm the question, so the restore stops
            // and says so.
            Assert.Equal(new[] { "Are you sure to restore data?", "Restoring cancelled." }, Answering(() => Click(frm, "btnRestoreDone_Click")));
            // The administrator is still there, so nothing was restored.
            Assert.Equal(AdminName(), Scalar("SELECT UserName FROM Users WHERE admin=True"));
            frm.Close();
        }

        [Fact]
        public void Upgrade_CompactAndRepairKeepsTheDataAndChecksTheSourceAndBlankDatabase()
        {
            LogInAsAdmin();
            // Row 7 is added to check that the data survives the compact and repair.
            Run("INSERT INTO Users(UserID,UserName,Password1,admin,Role_Id) VALUES(7,'kept','x',0,1)");
            frmUpgrade frm = new frmUpgrade();
            frm.Show();
            Assert.Equal(new[] { "Database compact and repair successfully." }, Answering(() => Click(frm, "btnCompactAndRepair_Click")));
            Assert.Equal("kept", Scalar("SELECT UserName FROM Users WHERE UserID=7"));
            // The repair leaves SMDB_BKUP.accdb beside the database and removes SMDB_Temp.accdb.
            Assert.True(File.Exists(Path.Combine(ControlClass.s_getDBPath, "SMDB_BKUP.accdb")));
            Assert.False(File.Exists(Path.Combine(ControlClass.s_getDBPath, "SMDB_Temp.accdb")));

            TextBox txtSource = Field<TextBox>(frm, "txtSourcePath");
            // An empty source path is refused first.
            Assert.Equal(new[] { "Source Database Path Required...!\nClick on Browse to select database." }, Answering(() => Click(frm, "btnUpgrade_Click")));
            txtSource.Text = Path.Combine(ControlClass.s_getDBPath, "Other.accdb");
            // A source not named SMDB.accdb, here a file that does not exist, is refused as the
            // wrong database.
            Assert.Equal(new[] { "You select wrong database, Please select correct database." }, Answering(() => Click(frm, "btnUpgrade_Click")));
            // Without the blank template nothing is copied.
            txtSource.Text = Path.Combine(ControlClass.s_getDBPath, "SMDB_BKUP.accdb").Replace("SMDB_BKUP", "SMDB");
            // The Replace turns the backup's path into the live SMDB.accdb path, a source that
            // passes; with no SMDB_Blank_Migration.accdb beside it, the upgrade stops.
            Assert.Equal(new[] { "Destination Database Not Found.\nPlease contact School Magica support." }, Answering(() => Click(frm, "btnUpgrade_Click")));
            frm.Close();
        }

        [Fact]
        public void CopyTable_CopiesTheRowsOfAnOlderDatabase()
        {
            string sOld = TestDb.Create();
            // Role 2 is added only to the older database, so finding it in the live one proves the
            // copy.
            using (Mono.Data.Sqlite.SqliteConnection conn = TestDb.Open(sOld))
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO Role_Master(Role_Id,Role,Predefined,Status) VALUES(2,'Old Role',0,0)", conn).ExecuteNonQuery();
            using (System.Data.OleDb.OleDbConnection source = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(sOld, "SMDB.accdb")))
            using (System.Data.OleDb.OleDbConnection destination = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(ControlClass.s_getDBPath, "SMDB.accdb")))
            {
                // CopyTable runs the query on the source, inserts the rows into the named table of
                // the destination and returns how many were copied, here 1.
                Assert.Equal(1, cCopyTable.CopyTable(source, destination, "SELECT * FROM Role_Master WHERE Role_Id=2", "Role_Master"));
            }
            Assert.Equal("Old Role", Scalar("SELECT Role FROM Role_Master WHERE Role_Id=2"));
        }


        [Fact]
        public void InstituteProfile_SavesNameAddressPhoneAndLogoThatTheLoginShows()
        {
            LogInAsAdmin();
            frmInstituteProfile frm = new frmInstituteProfile();
            frm.Show();
            // A name of only spaces counts as empty.
            Field<TextBox>(frm, "txtInstituteName").Text = "  ";
            Assert.Equal(new[] { "Please enter institute name." }, Answering(() => Click(frm, "btnSave_Click")));
            Field<TextBox>(frm, "txtInstituteName").Text = "St. Mary's School";
            Field<TextBox>(frm, "txtAddress").Text = "1 Hill Road";
            Field<TextBox>(frm, "txtPhone").Text = "0123 456789";
            // An 8 by 6 bitmap is set as the logo, so its size can be compared after it is read
            // back.
            Field<PictureBox>(frm, "picLogo").Image = new System.Drawing.Bitmap(8, 6);
            Assert.Equal(new[] { "Institute profile saved successfully." }, Answering(() => Click(frm, "btnSave_Click")));
            // Address and phone are stored in Configuration.
            Assert.Equal("1 Hill Road|0123 456789", Scalar("SELECT address&'|'&Phone FROM Configuration"));
            frm.Close();

            // What the login screen reads.
            frmInstituteProfile profile = new frmInstituteProfile();
            // A second form, never shown, reads from the database. funRetriveLogo returns the
            // stored image bytes, which decode to the same 8 by 6 size.
            Assert.Equal("St. Mary's School", profile.getInstituteName());
            using (System.Drawing.Image logo = System.Drawing.Image.FromStream(new MemoryStream(profile.funRetriveLogo())))
                Assert.Equal(new System.Drawing.Size(8, 6), logo.Size);
        }

        /// <summary>The settings screen, logged in as admin, on the tab sTab.</summary>
        static frmSetting SettingOn(string sTab)
        {
            // Logs in itself and builds the screen directly, not through the menu; the tab is
            // selected without checking for messages.
            LogInAsAdmin();
            frmSetting frm = new frmSetting();
            frm.Show();
            TabControl t = Field<TabControl>(frm, "t");
            t.SelectedTab = t.TabPages[sTab];
            return frm;
        }

        [Fact]
        public void Setting_OpensFromTheMenuWithEveryTab()
        {
            LogInAsAdmin();
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                mdi.AddScreen(mdi.mnuAdministration, "Settings", () => new frmSetting());
                Assert.True(mdi.OpenMenuScreen(mdi.mnuAdministration, "Settings"));
                frmSetting frm = mdi.MdiChildren.OfType<frmSetting>().Single();
                TabControl t = Field<TabControl>(frm, "t");
                // The tab control sits directly on the form.
                Assert.Same(frm, t.Parent);
                // The settings screen has 21 tabs.
                Assert.Equal(21, t.TabPages.Count);
                // Selecting each tab in turn raises no message.
                foreach (TabPage tp in t.TabPages)
                    Assert.Empty(Answering(() => t.SelectedTab = tp));
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
        }

        [Fact]
        public void Setting_GradesRunFromZeroToHundred()
        {
            frmSetting frm = SettingOn("tabGrade");
            // Setting the first band's upper bound to 59 fills the next band's lower bound with
            // 60, one above it, and enables the next upper bound.
            Field<TextBox>(frm, "txtGP2").Text = "59";
            Assert.Equal("60", Field<TextBox>(frm, "txtGP3").Text);
            Assert.True(Field<TextBox>(frm, "txtGP4").Enabled);
            Field<TextBox>(frm, "txtGrade1").Text = "B";
            Field<TextBox>(frm, "txtGP4").Text = "90";
            Field<TextBox>(frm, "txtGrade2").Text = "A";
            // A harmless mistake: the grades stop at 90.
            Assert.Equal(new[] { "Grades Must Cover 0 To 100 Percent." }, Answering(() => Click(frm, "btnGradeSave_Click")));
            Field<TextBox>(frm, "txtGP4").Text = "100";
            // Once the bands reach 100, the later rows are disabled, as no band can follow.
            Assert.False(Field<TextBox>(frm, "txtGP6").Enabled);
            Assert.Equal(new[] { "Grades Saved Successfully." }, Answering(() => Click(frm, "btnGradeSave_Click")));
            // Stored percentages come back as reals such as 59.0, so .0 is removed before
            // comparing; B covers 0 to 59 and A covers 60 to 100.
            Assert.Equal("B:0-59|A:60-100", Scalar("SELECT GROUP_CONCAT(GradeName||':'||percentfrom||'-'||percentto,'|') FROM (SELECT * FROM Grade ORDER BY Sequence)").Replace(".0", ""));
            // The saved grades come back in the rows.
            Assert.Equal("A", Field<TextBox>(frm, "txtGrade2").Text);
            // After the save the grid shows the two stored bands.
            Assert.Equal(2, Field<DataGridView>(frm, "dgvGrade").Rows.Count);
        }

        [Fact]
        public void Setting_CalendarKeepsHolidaysAndWorkingDays()
        {
            frmSetting frm = SettingOn("tabCalendar");
            // On a fresh database Saturday starts ticked and Sunday does not.
            Assert.True(Field<CheckBox>(frm, "chkSat").Checked);
            Assert.False(Field<CheckBox>(frm, "chkSun").Checked);
            Assert.Equal(new[] { "Please Enter Holiday Description." }, Answering(() => Click(frm, "btnCalendarSave_Click")));
            // A holiday from the 20th to the 24th of October.
            Field<DateTimePicker>(frm, "dtpCalendarFromDate").Value = new DateTime(2026, 10, 20);
            Field<DateTimePicker>(frm, "dtpCalendarToDate").Value = new DateTime(2026, 10, 24);
            Field<TextBox>(frm, "txtCalendarRemarks").Text = "Diwali";
            Assert.Equal(new[] { "Holiday Saved Successfully." }, Answering(() => Click(frm, "btnCalendarSave_Click")));
            // Both dates are stored as picked.
            Assert.Equal("2026-10-20|2026-10-24", Scalar("SELECT Format(Fromdate,'yyyy-mm-dd')&'|'&Format(Todate,'yyyy-mm-dd') FROM Holidays WHERE Remark='Diwali'"));
            DataGridView dgv = Field<DataGridView>(frm, "dgvCalendarHolidays");
            Assert.Equal(1, dgv.Rows.Count);
            // Double-clicking the holiday row selects it for the delete button.
            frm.GetType().GetMethod("dgvCalendarHolidays_CellDoubleClick", Own).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(1, 0) });
            Assert.Equal(new[] { "Are you sure you want to delete this holiday?", "Holiday Deleted Successfully." },
                AnsweringYes(() => Click(frm, "btnCalendarDelete_Click")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Holidays"));
            Assert.Equal(0, dgv.Rows.Count);

            Field<CheckBox>(frm, "chkSat").Checked = false;
            // Unticking Saturday and updating stores 31 as CalendarWorkingDays.
            Assert.Equal(new[] { "Working Days Updated Successfully." }, Answering(() => Click(frm, "btnWrkdUpdate_Click")));
            Assert.Equal("31", Scalar("SELECT CalendarWorkingDays FROM Configuration"));
        }

        [Fact]
        public void Setting_FeeCategoriesAreSavedOnceAndKeptWhileInUse()
        {
            frmSetting frm = SettingOn("tabFeeCategory");
            Assert.Equal(new[] { "Please Enter Fee Category." }, Answering(() => Click(frm, "btnFeeSave_Click")));
            Field<TextBox>(frm, "txtFeeCategory").Text = "Staff Ward";
            Assert.Equal(new[] { "Fee Category Saved Successfully." }, Answering(() => Click(frm, "btnFeeSave_Click")));
            Field<TextBox>(frm, "txtFeeCategory").Text = "staff ward";
            // The lower-case name is refused, so this duplicate check also ignores case.
            Assert.Equal(new[] { "Fee Category Already Exists." }, Answering(() => Click(frm, "btnFeeSave_Click")));
            string sId = Scalar("SELECT FeeCategoryID FROM FeeCategory WHERE FeeCategoryType='Staff Ward'");
            // A new category is stored with Status 0.
            Assert.Equal("0", Scalar("SELECT Status FROM FeeCategory WHERE FeeCategoryID=" + sId));

            DataGridView dgv = Field<DataGridView>(frm, "dgvFeeCategory");
            int iRow = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Fee Category"].Value.ToString() == "Staff Ward").Index;
            // Double-clicking the row selects the category for the delete button.
            frm.GetType().GetMethod("dgvFeeCategory_CellDoubleClick", Own).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(1, iRow) });
            // A StudentClass row that uses the category puts it in use, so the delete is refused.
            Run("INSERT INTO StudentClass(StudID,FeeCategoryID,SessionId) VALUES(1," + sId + ",1)");
            Assert.Equal(new[] { "This Fee Category Is In Use, It Can Not Be Deleted." }, Answering(() => Click(frm, "btnFeeDelete_Click")));
            Run("DELETE FROM StudentClass");
            // Nor is the default category of the general settings deleted; this one is not it.
            getSettings.s_iDefultFeeCat = 0;
            // s_iDefultFeeCat is static in getSettings and was set to 0 just before, so it cannot
            // equal this category's id.
            Assert.Equal(new[] { "Are you sure you want to delete this fee category?", "Fee Category Deleted Successfully." },
                AnsweringYes(() => Click(frm, "btnFeeDelete_Click")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM FeeCategory WHERE FeeCategoryType='Staff Ward'"));
        }

        [Fact]
        public void Setting_CashOpeningIsSavedAndShownInTheStatus()
        {
            // The box is emptied first, so the empty case is checked whatever the tab loaded.
            frmSetting frm = SettingOn("tabCashOpenings");
            TextBox txtCash = Field<TextBox>(frm, "txtCashInHand");
            txtCash.Text = "";
            Assert.Equal(new[] { "Please Enter Cash In Hand." }, Answering(() => Click(frm, "btnSave_CashOpeing_Click")));
            txtCash.Text = "2500.5";
            Assert.Equal(new[] { "Cash Opening Saved Successfully." }, Answering(() => Click(frm, "btnSave_CashOpeing_Click")));
            // 2500.5 is stored as typed and shown in the status as 2500.50.
            Assert.Equal("2500.5", Scalar("SELECT CashInHand FROM Configuration"));
            Assert.Equal("Cash In Hand : 2500.50", Field<Label>(frm, "lblCurrentStatusInHand").Text);
        }

        [Fact]
        public void Setting_AutoSMSTemplateIsWhatThePaymentSends()
        {
            frmSetting frm = SettingOn("tabAutoSMS");
            ComboBox cbo = Field<ComboBox>(frm, "cboAutoSMSFor");
            Assert.Equal(new[] { "Please Select Auto SMS For." }, Answering(() => Click(frm, "btnSave_AutoSMS_Click")));
            // Choosing Payment lists its four parameters for the message.
            cbo.SelectedItem = "Payment";
            Assert.Equal(4, Field<ListView>(frm, "lstAutoSMSParameters").Items.Count);
            Field<TextBox>(frm, "txtAutoSMSMessage").Text = "Received [Amount] from [Name].";
            Assert.Equal(new[] { "Auto SMS Saved Successfully." }, Answering(() => Click(frm, "btnSave_AutoSMS_Click")));
            // IsAutoSMS tells whether a template is stored for that purpose.
            Assert.True(cEntity.IsAutoSMS("Payment"));
            Assert.False(cEntity.IsAutoSMS("Admission"));
            // Choosing Payment again loads the stored template and turns the save button into
            // Update.
            cbo.SelectedItem = "Payment";
            Assert.Equal("Update", Field<Button>(frm, "btnSave_AutoSMS").Text);
            Assert.Equal(new[] { "Are you sure you want to delete this auto SMS?", "Auto SMS Deleted Successfully." },
                AnsweringYes(() => Click(frm, "btnDelete_AutoSMS_Click")));
            // After the delete no Payment template is left.
            Assert.False(cEntity.IsAutoSMS("Payment"));
        }

        [Fact]
        public void Setting_SMSServerStringFromTheScreenIsStoredWithItsPasswordEncrypted()
        {
            frmSetting frm = SettingOn("tbSms");
            Assert.Equal(new[] { "SMS Server Type Required." }, Answering(() => Click(frm, "btnSaveSMS_Click")));
            Field<TextBox>(frm, "txtSmsServerType").Text = "Local gateway";
            Field<TextBox>(frm, "txtSmsServerString").Text = "http://127.0.0.1:9090/send?to=[mobileno]&from=[Senderid]";
            Field<TextBox>(frm, "txtSmsUserID").Text = "school";
            Field<TextBox>(frm, "txtSmsPassword").Text = "secret";
            Field<TextBox>(frm, "txtSender").Text = "SCHOOL";
            Field<CheckBox>(frm, "chkIsDefaultSMSString").Checked = true;
            Assert.Equal(new[] { "SMS String Saved Successfully." }, Answering(() => Click(frm, "btnSaveSMS_Click")));
            // The stored string has [Senderid] lowered to [senderid]; the rest of the text is kept
            // as typed.
            Assert.Equal("http://127.0.0.1:9090/send?to=[mobileno]&from=[senderid]", Scalar("SELECT SmsString FROM SMSServerSetting WHERE IsDefault=True"));
            // The password is not stored as it was typed.
            Assert.NotEqual("secret", Scalar("SELECT SmsPassword FROM SMSServerSetting"));
            // The grid lists the one saved string.
            Assert.Equal(1, Field<DataGridView>(frm, "dgvSMSString").Rows.Count);
        }

        [Fact]
        public void Setting_ClassWorkingDaysAreSavedPerClass()
        {
            // Two classes, so the working-days panel has a row of boxes for each.
            Run("INSERT INTO Class(ClassId,Name,SortingOrder) VALUES(1,'First',1)");
            Run("INSERT INTO Class(ClassId,Name,SortingOrder) VALUES(2,'Second',2)");
            frmSetting frm = SettingOn("tpWorkingDays");
            Panel pnl = Field<Panel>(frm, "pnlWorkingDaysStructure");
            // The boxes are named txtCWD, then the class id and the term: 1_1 and 1_2 are the
            // first and second terms of class 1.
            pnl.Controls["txtCWD1_1"].Text = "200";
            pnl.Controls["txtCWD1_2"].Text = "200";
            // 200 + 200 = 400 days for First is more than 365, so it is refused and the message
            // names the class.
            Assert.Equal(new[] { "Working Days Of First Are More Than 365 Days." }, Answering(() => Click(frm, "btnSaveCWD_Click")));
            pnl.Controls["txtCWD1_2"].Text = "100";
            pnl.Controls["txtCWD2_3"].Text = "60";
            // 200 + 100 = 300 passes, and class 2 gets 60 in its third term.
            Assert.Equal(new[] { "Working Days Saved Successfully." }, Answering(() => Click(frm, "btnSaveCWD_Click")));
            // The untouched third term of class 1 is stored as 0.
            Assert.Equal("200|100|0", Scalar("SELECT WorkingDays_I&'|'&WorkingDays_II&'|'&WorkingDays_III FROM WorkingDays WHERE ClassId=1"));
            Assert.Equal("60", Scalar("SELECT WorkingDays_III FROM WorkingDays WHERE ClassId=2"));
            // After the save the boxes are reloaded with the stored values.
            Assert.Equal("200", pnl.Controls["txtCWD1_1"].Text);
        }

        [Fact]
        public void Setting_ReceiptOptionsAreSavedWithTheGeneralSettings()
        {
            Run("INSERT INTO CurriculumFollowed(CurriculumId,Curriculum) VALUES(1,'State Board')");
            Run("INSERT INTO Medium(MediumId,Medium) VALUES(1,'English')");
            Run("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(1,'General',0)");
            frmSetting frm = SettingOn("tbGeneral");
            Field<TextBox>(frm, "txtTax").Text = "120";
            // 120 is outside the 0 to 99 range.
            Assert.Equal(new[] { "Tax Percent Should Be 0 To 99 Percent...!" }, Answering(() => Click(frm, "cmdSave_Click")));
            Field<TextBox>(frm, "txtTax").Text = "5";
            Field<ComboBox>(frm, "cboCurriculumFollowed").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboMediumDefault").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboFeeCategory").SelectedIndex = 1;
            Field<CheckBox>(frm, "chkAllowDuplicateReceiptNo").Checked = true;
            Field<CheckBox>(frm, "chkFinalAmountRoundOff").Checked = false;
            Assert.Equal(new[] { "General Settings Saved Successfully." }, Answering(() => Click(frm, "cmdSave_Click")));
            Assert.Equal("5|True|False", Scalar("SELECT Tax&'|'&IIF(IsDuplicateReceiptNo,'True','False')&'|'&IIF(IsRoundOff,'True','False') FROM Configuration"));
            // The save also updates the static flag in getSettings.
            Assert.True(getSettings.s_bIsDuplicateReceiptNo);
        }

        [Fact]
        public void Setting_EmailServerIsSaved()
        {
            frmSetting frm = SettingOn("tbEmail");
            // The box is emptied first, so the missing-server message is checked.
            Field<TextBox>(frm, "txtSMTPServer").Text = "";
            Assert.Equal(new[] { "Please enter SMTP server. " }, Answering(() => Click(frm, "btnSMTPSave_Click")));
            Field<TextBox>(frm, "txtSMTPServer").Text = "localhost";
            Field<TextBox>(frm, "txtEmailPortNo").Text = "2526";
            Field<TextBox>(frm, "txtSMTPUserID").Text = "office@school.test";
            Field<TextBox>(frm, "txtSMTPPassword").Text = "mailpass";
            Assert.Equal(new[] { "SMTP details saved successfully." }, Answering(() => Click(frm, "btnSMTPSave_Click")));
            // Server, port and user are stored in Configuration.
            Assert.Equal("localhost|2526|office@school.test", Scalar("SELECT EmailServer&'|'&EmailPortNo&'|'&EmailUserID FROM Configuration"));
        }
    }
}
