/*
 * Drives the settings and upgrade screens as a user would, through the main window's
 * Administration menu, and checks both the messages raised and the rows left in the database. Each
 * test starts behind the licence and logged in as the administrator, and Dispose closes every form
 * but the login afterwards, so no window of one test lingers into the next. Private controls and
 * handlers are reached by reflection through Field and Click, and the message texts each action
 * raises are compared in order as Answering or AnsweringYes return them. The upgrade tests lay a
 * blank template and an older database on disk before running the upgrade.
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
    /// The settings tabs of bank accounts, the bank side of the cash openings and late fees, each
    /// opened from the Administration menu behind the licence, and the upgrade's blank database.
    /// </summary>
    public class AdministrationSettingTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test here starts behind the licence
        /// with the administrator logged in.
        /// </summary>
        public AdministrationSettingTests()
        {
            BehindLicence();
            LogInAsAdmin();
        }

        /// <summary>
        /// xUnit calls this after each test. The force flag is static, so it is set only while the
        /// forms are disposed and turned off in the finally block; otherwise it would carry into
        /// the next test.
        /// </summary>
        public void Dispose()
        {
            frmMainMDI.boolForceToClose = true;
            try
            {
                // The forms are copied into a list first, because disposing a form removes it from
                // Application.OpenForms, which must not change while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!(f is frmLogin)) f.Dispose();
            }
            finally { frmMainMDI.boolForceToClose = false; }
        }

        /// <summary>Settings opened from the Administration menu of the main window, on the tab sTab.</summary>
        static frmSetting SettingFromMenu(string sTab)
        {
            // Each call builds a new main window, so a test that calls this twice leaves two open
            // until Dispose.
            frmMainMDI mdi = new frmMainMDI();
            mdi.Show();
            Assert.True(mdi.OpenMenuScreen(mdi.mnuAdministration, "Settings"));
            frmSetting frm = mdi.MdiChildren.OfType<frmSetting>().Single();
            TabControl t = Field<TabControl>(frm, "t");
            // Switching to the tab must raise no message at all; an empty list means the tab
            // loaded without a complaint.
            Assert.Empty(Answering(() => t.SelectedTab = t.TabPages[sTab]));
            return frm;
        }

        /// <summary>
        /// Fills only the three boxes the save checks in turn: name, account number, opening
        /// balance. An empty string leaves a box blank.
        /// </summary>
        static void Bank(frmSetting frm, string sName, string sAccountNo, string sOpening)
        {
            Field<TextBox>(frm, "txtBankName").Text = sName;
            Field<TextBox>(frm, "txtAccountNo").Text = sAccountNo;
            Field<TextBox>(frm, "txtStartBalance").Text = sOpening;
        }

        static void PickBank(frmSetting frm, string sName)
        {
            DataGridView grdBank = Field<DataGridView>(frm, "grdBank");
            // The row is found by its Bank Name cell; Single fails the test if the name is missing
            // or listed twice.
            int iRow = grdBank.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Bank Name"].Value.ToString() == sName).Index;
            // Calls the form's private click handler with column 1 of that row, as a click in the
            // grid would, which loads the bank into the boxes and turns the save button into
            // Update.
            frm.GetType().GetMethod("grdBank_CellClick", Own).Invoke(frm, new object[] { grdBank, new DataGridViewCellEventArgs(1, iRow) });
        }

        [Fact]
        public void Setting_BankAccountsAreAddedEditedAndDeleted()
        {
            frmSetting frm = SettingFromMenu("tabBankDetails");
            // Harmless mistakes first: no bank name, then an account number too short.
            Assert.Equal(new[] { "Please enter Bank Name." }, Answering(() => Click(frm, "btnBankSave_Click")));
            Bank(frm, "State Bank", "", "");
            // The account number is checked only once a name is given.
            Assert.Equal(new[] { "Please enter Account No." }, Answering(() => Click(frm, "btnBankSave_Click")));
            Bank(frm, "State Bank", "12345", "");
            // Five digits is below the 9 to 18 digit range; the twelve digits used next pass.
            Assert.Equal(new[] { "Account No. Should Be 9 to 18 digits" }, Answering(() => Click(frm, "btnBankSave_Click")));
            Bank(frm, "State Bank", "123456789012", "");
            Assert.Equal(new[] { "Please enter Opening Balance" }, Answering(() => Click(frm, "btnBankSave_Click")));

            // With all four filled the save succeeds, and the three optional boxes below are
            // stored in the same row.
            Bank(frm, "State Bank", "123456789012", "10000");
            Field<TextBox>(frm, "txtBankAddress").Text = "Main Road";
            Field<TextBox>(frm, "txtIFSCCode").Text = "SBIN0001234";
            Field<TextBox>(frm, "txtAccountName").Text = "St. Mary's School";
            Assert.Equal(new[] { "Bank Detail Saved Successfully." }, Answering(() => Click(frm, "btnBankSave_Click")));
            // The first account is the one fees are received in, though the box was not ticked.
            Assert.Equal("State Bank|Main Road|123456789012|SBIN0001234|10000|St. Mary's School|1|True",
                Scalar("SELECT BankName&'|'&Address&'|'&AccountNo&'|'&IFSCCode&'|'&StartBalance&'|'&AccountName&'|'&AccountType&'|'&IIF(IsBeneficiary,'True','False') FROM BankDetail"));
            // A successful save empties the boxes and refreshes the count label.
            Assert.Equal("", Field<TextBox>(frm, "txtBankName").Text);
            Assert.Equal("Total 1 Bank Details (Click to modify Bank Details)", Field<Label>(frm, "lblBankCount").Text);

            // A second bank of the same name is refused; another name, ticked as receiving, takes
            // that over from the first.
            Bank(frm, "state bank", "987654321098", "5000");
            // The lower-case name is still refused, so the name check ignores case.
            Assert.Equal(new[] { "Bank Name Already Exists!" }, Answering(() => Click(frm, "btnBankSave_Click")));
            Bank(frm, "City Bank", "987654321098", "5000");
            // City Bank is saved as a current account, to be told apart from State Bank in the
            // grid.
            Field<RadioButton>(frm, "rdbCurrentAccount").Checked = true;
            Field<CheckBox>(frm, "chkDefaultBenificiary").Checked = true;
            Assert.Equal(new[] { "Bank Detail Saved Successfully." }, Answering(() => Click(frm, "btnBankSave_Click")));
            // Only one row holds IsBeneficiary after the second save, so ticking it on one bank
            // clears it from the others.
            Assert.Equal("City Bank", Scalar("SELECT BankName FROM BankDetail WHERE IsBeneficiary=True"));
            // The grid shows the account type as text rather than the stored number.
            Assert.Equal("Current", Field<DataGridView>(frm, "grdBank").Rows.Cast<DataGridViewRow>()
                .Single(r => r.Cells["Bank Name"].Value.ToString() == "City Bank").Cells["Account Type"].Value);

            // Picked in the grid, the bank comes back in the boxes and is updated.
            PickBank(frm, "State Bank");
            Assert.Equal("State Bank", Field<TextBox>(frm, "txtBankName").Text);
            Assert.Equal("123456789012", Field<TextBox>(frm, "txtAccountNo").Text);
            // State Bank was stored with AccountType 1, and picking it checks the savings button.
            Assert.True(Field<RadioButton>(frm, "rdbSavingAccount").Checked);
            Assert.Equal("Update", Field<Button>(frm, "btnBankSave").Text);
            Field<TextBox>(frm, "txtStartBalance").Text = "12000";
            // Once a bank is picked, saving asks before updating; AnsweringYes confirms it.
            Assert.Equal(new[] { "Are you sure you want to update bank detail?", "Bank Detail Updated Successfully." },
                AnsweringYes(() => Click(frm, "btnBankSave_Click")));
            Assert.Equal("12000", Scalar("SELECT StartBalance FROM BankDetail WHERE BankName='State Bank'"));
            // Still two rows: the update changed State Bank in place rather than adding another.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM BankDetail"));

            // Deleted, it is gone and the removal is recorded for the online sync.
            PickBank(frm, "City Bank");
            // The id is read before deleting, because the row is gone afterwards and the
            // DeleteDetails check needs it.
            string sId = Scalar("SELECT BankID FROM BankDetail WHERE BankName='City Bank'");
            Assert.Equal(new[] { "Are you sure to delete this bank details?", "Bank Detail Deleted Successfully." },
                AnsweringYes(() => Click(frm, "btnBankDelete_Click")));
            Assert.Equal("State Bank", Scalar("SELECT GROUP_CONCAT(BankName) FROM BankDetail"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM DeleteDetails WHERE DeleteType='BankDetail' AND DeleteId=" + sId));
            // The grid is refreshed after the delete and lists only the remaining bank.
            Assert.Equal(1, Field<DataGridView>(frm, "grdBank").Rows.Count);
        }

        [Fact]
        public void Setting_CashOpeningsShowCashInHandAndTheBanksOpeningBalances()
        {
            // Two banks with openings of 10000 and 2500; their save messages are not checked here.
            frmSetting frm = SettingFromMenu("tabBankDetails");
            Bank(frm, "State Bank", "123456789012", "10000");
            Answering(() => Click(frm, "btnBankSave_Click"));
            Bank(frm, "City Bank", "987654321098", "2500");
            Answering(() => Click(frm, "btnBankSave_Click"));

            TabControl t = Field<TabControl>(frm, "t");
            t.SelectedTab = t.TabPages["tabCashOpenings"];
            // The bank status is the sum of the banks' opening balances, 10000 + 2500 = 12500,
            // shown with two decimals.
            Assert.Equal("Cash In Bank : 12500.00", Field<Label>(frm, "lblCurrentStatusInBank").Text);
            TextBox txtCash = Field<TextBox>(frm, "txtCashInHand");
            // A harmless mistake: a negative amount.
            txtCash.Text = "-5";
            // A negative amount gets the same message as an empty box.
            Assert.Equal(new[] { "Please Enter Cash In Hand." }, Answering(() => Click(frm, "btnSave_CashOpeing_Click")));
            txtCash.Text = "750";
            Assert.Equal(new[] { "Cash Opening Saved Successfully." }, Answering(() => Click(frm, "btnSave_CashOpeing_Click")));
            // Stored as typed, 750, while the label formats it as 750.00; the button turns to
            // Update once a value is stored.
            Assert.Equal("750", Scalar("SELECT CashInHand FROM Configuration"));
            Assert.Equal("Cash In Hand : 750.00", Field<Label>(frm, "lblCurrentStatusInHand").Text);
            Assert.Equal("Update", Field<Button>(frm, "btnSave_CashOpening").Text);

            // Opened again, the tab shows what is stored.
            t.SelectedTab = t.TabPages["tabBankDetails"];
            // Leaving the tab and coming back reloads it from the database, so the box shows the
            // stored 750.
            t.SelectedTab = t.TabPages["tabCashOpenings"];
            Assert.Equal("750", txtCash.Text);
        }

        [Fact]
        public void Setting_LateFeeSavedIsWhatTheFeeDeskCharges()
        {
            frmSetting frm = SettingFromMenu("tabLateFee");
            TextBox txtDueDay = Field<TextBox>(frm, "txtMonthlyDueDay");
            // A harmless mistake first: no due day.
            Assert.Equal(new[] { "Monthly Due Day Should Be 1 to 28" }, Answering(() => Click(frm, "btnSaveLateFee_Click")));
            txtDueDay.Text = "10";
            Field<TextBox>(frm, "txtGracePeriod").Text = "5";
            Field<CheckBox>(frm, "chkOneTimeLateFee").Checked = true;
            // Ticking the one-time fee enables its amount box.
            Assert.True(Field<TextBox>(frm, "txtOneTimeLateFee").Enabled);
            Field<TextBox>(frm, "txtOneTimeLateFee").Text = "50";
            // A per-day fee typed but not ticked is not saved.
            Field<TextBox>(frm, "txtPerDayLateFee").Text = "9";
            // The per-day box holds 9 but its check box is left unticked.
            Assert.Equal(new[] { "Late fee settings saved successfully." }, Answering(() => Click(frm, "btnSaveLateFee_Click")));
            // Filtered by the current session, since the rule is kept per session; the four fields
            // are joined by bars.
            string sRule = "SELECT MonthlyDueDay&'|'&GracePeriod&'|'&OneTimeLateFee&'|'&PerDayLateFee FROM LateFees WHERE SessionId=" + getSettings.s_iSessionId;
            // The per-day fee is stored as 0 although 9 was typed.
            Assert.Equal("10|5|50|0", Scalar(sRule));
            // The tab shows what was stored.
            Assert.Equal("10", txtDueDay.Text);
            // After the save the tab reloads from the database, so the check boxes follow the
            // stored amounts.
            Assert.True(Field<CheckBox>(frm, "chkOneTimeLateFee").Checked);
            Assert.False(Field<CheckBox>(frm, "chkPerDayLateFee").Checked);

            // Saved again, the one row of the session is updated.
            Field<CheckBox>(frm, "chkPerDayLateFee").Checked = true;
            Field<TextBox>(frm, "txtPerDayLateFee").Text = "2.5";
            // With a row already stored for the session, saving asks before updating.
            Assert.Equal(new[] { "Are you sure you want to update late fee settings?", "Late fee settings updated successfully." },
                AnsweringYes(() => Click(frm, "btnSaveLateFee_Click")));
            Assert.Equal("10|5|50|2.5", Scalar(sRule));
            // The whole table holds one row, so the second save updated rather than added.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM LateFees"));

            // The fee desk charges it: paid 10 days after the due date, past 5 days of grace,
            // 9 days x 2.5 + 50; within the grace nothing.
            frmPayment desk = new frmPayment();
            // A new payment form reads the saved rule. CalculateLateFeeInstallment takes the due
            // date and then the payment date, and returns the fee as text with two decimals.
            desk.Show();
            Assert.Equal("72.50", desk.CalculateLateFeeInstallment(new DateTime(2026, 4, 10), new DateTime(2026, 4, 20)));
            // Paid on the 15th, 5 days after the due date, lies within the 5 days of grace and
            // gives 0.00.
            Assert.Equal("0.00", desk.CalculateLateFeeInstallment(new DateTime(2026, 4, 10), new DateTime(2026, 4, 15)));
        }

        [Fact]
        public void Setting_IssueMaterialNamedWithAQuote_IsRefusedAgainAsTheSameItem()
        {
            frmSetting frm = SettingFromMenu("IssueMaterial");
            TextBox txtName = Field<TextBox>(frm, "txtDiscription");
            // The apostrophe in the name is the point of this test: the save must store it and the
            // duplicate check must still match it.
            txtName.Text = "Children's Atlas";
            Assert.Equal(new[] { "Item information saved successfully." }, Answering(() => Click(frm, "btnSaveMaterial_Click")));
            txtName.Text = "Children's Atlas";
            Assert.Equal(new[] { "Item already exists." }, Answering(() => Click(frm, "btnSaveMaterial_Click")));
            // The refusal leaves the typed name in the box, and in the end the table holds a
            // single row with the apostrophe intact.
            Assert.Equal("Children's Atlas", txtName.Text);
            // Saved again as it stands, it is still the stored item.
            Assert.Equal(new[] { "Item already exists." }, Answering(() => Click(frm, "btnSaveMaterial_Click")));
            Assert.Equal("Children's Atlas", Scalar("SELECT GROUP_CONCAT(Name) FROM IssueMaterial"));
        }

        /// <summary>The entry sText of the Options grid double-clicked, as a user picks it to edit.</summary>
        static void PickOption(frmSetting frm, string sText)
        {
            // Unlike PickBank, this raises the grid's own double-click through its protected
            // OnCellDoubleClick, so whatever handler the form attached to the grid runs.
            DataGridView dgv = Field<DataGridView>(frm, "dgvOptions");
            // Matched on the second cell, column 1, which holds the option text.
            int iRow = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == sText).Index;
            typeof(DataGridView).GetMethod("OnCellDoubleClick", Own).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(1, iRow) });
        }

        [Fact]
        public void Setting_OptionListsAreFilledSoTheGeneralTabSaves()
        {
            frmSetting frm = SettingFromMenu("tbOptions");
            TextBox txtOption = Field<TextBox>(frm, "txtOptionType");
            // The save button is pressed with PerformClick, so the handler attached to it runs,
            // without naming it.
            Button btnSave = Field<Button>(frm, "btnSaveOption");
            // A harmless mistake first: nothing typed.
            Assert.Equal(new[] { "Please Enter Expense Type." }, Answering(() => btnSave.PerformClick()));
            // With no radio button changed, the tab works on expense types, as the messages show.
            txtOption.Text = "Stationery";
            Assert.Equal(new[] { "Expense Type Saved Successfully." }, Answering(() => btnSave.PerformClick()));
            // Picking the entry puts the box in edit mode, so the next save renames it instead of
            // adding another.
            PickOption(frm, "Stationery");
            txtOption.Text = "Printing";
            Assert.Equal(new[] { "Expense Type Updated Successfully." }, Answering(() => btnSave.PerformClick()));
            // Only Printing is left, so the rename replaced Stationery.
            Assert.Equal("Printing", Scalar("SELECT GROUP_CONCAT(Type) FROM ExpenseTypes"));
            txtOption.Text = "printing";
            // The lower-case name is refused as well, so this duplicate check also ignores case.
            Assert.Equal(new[] { "Expense Type Already Exists." }, Answering(() => btnSave.PerformClick()));
            Field<Button>(frm, "btnClearOption").PerformClick();
            Assert.Equal("", txtOption.Text);
            // Picked again after the clear, the entry is the one the delete button removes.
            PickOption(frm, "Printing");
            Assert.Equal(new[] { "Are you sure you want to delete this Expense Type?", "Expense Type Deleted Successfully." },
                AnsweringYes(() => Field<Button>(frm, "btnDeleteOption").PerformClick()));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM ExpenseTypes"));

            // Choosing the Curriculum button points the same box and save button at the curriculum
            // list, and the messages name that list.
            Field<RadioButton>(frm, "rdbCurriculum").Checked = true;
            txtOption.Text = "CBSE";
            Assert.Equal(new[] { "Curriculum Saved Successfully." }, Answering(() => btnSave.PerformClick()));
            Field<RadioButton>(frm, "rdbMedium").Checked = true;
            txtOption.Text = "English";
            Assert.Equal(new[] { "Medium Saved Successfully." }, Answering(() => btnSave.PerformClick()));
            // The grid now lists the medium entries, with English in the first row.
            Assert.Equal("English", Field<DataGridView>(frm, "dgvOptions").Rows[0].Cells[1].Value);

            // Settings opened again list them on the General tab, which now saves.
            new DataSync().Myquery("INSERT INTO FeeCategory(FeeCategoryType,Status) VALUES('General',0)");
            // A new settings screen is opened, since its lists are filled when it opens; the first
            // one stays open until Dispose.
            frm = SettingFromMenu("tbGeneral");
            // Index 1 is the entry added in each list, as the ids read back below resolve to CBSE
            // and English.
            Field<ComboBox>(frm, "cboCurriculumFollowed").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboMediumDefault").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboFeeCategory").SelectedIndex = 1;
            Assert.Equal(new[] { "General Settings Saved Successfully." }, Answering(() => Click(frm, "cmdSave_Click")));
            // The stored Default_Curriculum and Default_Medium ids are joined to their lists to
            // read back the names.
            Assert.Equal("CBSE|English", Scalar("SELECT c.Curriculum&'|'&m.Medium FROM Configuration, CurriculumFollowed c, Medium m WHERE c.CurriculumId=Default_Curriculum AND m.MediumId=Default_Medium"));
        }

        [Fact]
        public void Upgrade_MakesTheBlankDatabaseFromItsTemplateBeforeCopying()
        {
            // The folder of the live database the program uses.
            string sDB = ControlClass.s_getDBPath;
            // The blank template: the schema with no rows but the lookups the upgrade allows.
            string sBlank = TestDb.Create();
            // The upgrade refuses a template that has rows in a table it checks, as the end of
            // this test shows with Users, so the rows of these three tables are removed.
            using (Mono.Data.Sqlite.SqliteConnection conn = TestDb.Open(sBlank))
                foreach (string sTable in new[] { "Users", "Configuration", "Sessions" })
                    new Mono.Data.Sqlite.SqliteCommand("DELETE FROM [" + sTable + "]", conn).ExecuteNonQuery();
            // Copied under the name the upgrade looks for, beside the live database.
            File.Copy(Path.Combine(sBlank, TestDb.FileName), Path.Combine(sDB, "SMDB_Blank_Migration.accdb"));
            // An older database to upgrade from, with its images folder.
            string sOld = TestDb.Create();
            // The images folder is made so the source is laid out as an installed database is.
            Directory.CreateDirectory(Path.Combine(sOld, "SMImages"));

            frmMainMDI mdi = new frmMainMDI();
            mdi.Show();
            Assert.True(mdi.OpenMenuScreen(mdi.mnuAdministration, "Upgrade Database"));
            frmUpgrade frm = mdi.MdiChildren.OfType<frmUpgrade>().Single();
            // The source is given as the full path of the old SMDB.accdb.
            Field<TextBox>(frm, "txtSourcePath").Text = Path.Combine(sOld, "SMDB.accdb");
            // Stopped at the question, nothing is copied, but the blank database is made.
            Assert.Equal(new[] { "Are you sure you want to upgrade data?" }, Answering(() => Click(frm, "btnUpgrade_Click")));
            // SMDB_Temp.accdb is the database made from the template.
            Assert.True(File.Exists(Path.Combine(sDB, "SMDB_Temp.accdb")));
            // The live database still has its administrator, so declining the question changed
            // nothing in it.
            using (Mono.Data.Sqlite.SqliteConnection conn = TestDb.Open(sDB))
            {
                Assert.Equal(AdminName(), new Mono.Data.Sqlite.SqliteCommand("SELECT UserName FROM Users", conn).ExecuteScalar());
            }
            using (Mono.Data.Sqlite.SqliteConnection conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(sDB, "SMDB_Temp.accdb")))
            {
                conn.Open();
                // SQLite returns COUNT(*) as a long, hence 0L; the new database has no users.
                Assert.Equal(0L, new Mono.Data.Sqlite.SqliteCommand("SELECT COUNT(*) FROM Users", conn).ExecuteScalar());
            }

            // A template that already holds data is refused before anything is asked.
            using (Mono.Data.Sqlite.SqliteConnection conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(sDB, "SMDB_Blank_Migration.accdb")))
            {
                conn.Open();
                // A single user put into the template is enough for the check to fail.
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO Users(UserID,UserName,Password1,admin,Role_Id) VALUES(5,'left','x',0,1)", conn).ExecuteNonQuery();
            }
            List<string> texts = Answering(() => Click(frm, "btnUpgrade_Click"));
            // Exactly one message, so this check comes before the confirmation question; the
            // message names the table in brackets.
            Assert.Single(texts);
            Assert.StartsWith("Destination Tables Not Empty", texts[0]);
            Assert.Contains("[Users]", texts[0]);
        }

        [Fact]
        public void Upgrade_CopiesAnOldDatabaseWithItsImagesAndRestarts()
        {
            string sDB = ControlClass.s_getDBPath;
            // Installed, the blank template the build makes lies beside the database, in SM.exe's folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMDB_Blank_Migration.accdb"), Path.Combine(sDB, "SMDB_Blank_Migration.accdb"));
            // The images folder of the live install, with one file in it, to see that file saved
            // in the backup.
            Directory.CreateDirectory(Path.Combine(sDB, "SMImages"));
            // The file is written under the live images folder so the backup can be checked for it
            // afterwards.
            File.WriteAllText(Path.Combine(sDB, "SMImages", "live.jpg"), "live");
            // An older database, a student on a bus, with its images folder.
            string sOld = TestDb.Create();
            using (Mono.Data.Sqlite.SqliteConnection conn = TestDb.Open(sOld))
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO StudentReg(StudId,FName,ParentId) VALUES(1,'Old',1); INSERT INTO BusDetails(BusId,BusNo) VALUES(1,'KA-01');"
                    + "INSERT INTO BusStops(StopId,StopName) VALUES(1,'Gate'); INSERT INTO BusStudent(BusId,StopId,StudId) VALUES(1,1,1)", conn).ExecuteNonQuery();
            // The old database has its own images folder and file, which the upgrade must bring
            // into the live folder.
            Directory.CreateDirectory(Path.Combine(sOld, "SMImages"));
            File.WriteAllText(Path.Combine(sOld, "SMImages", "old.jpg"), "old");
            // The log goes to the desktop folder, which this user does not have.
            string sDesktop = Path.Combine(sDB, "Desktop");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", sDesktop);
            // The variable is cleared in the finally block so later tests do not see the desktop
            // folder pointed here.
            try
            {
                frmMainMDI mdi = new frmMainMDI();
                mdi.Show();
                Assert.True(mdi.OpenMenuScreen(mdi.mnuAdministration, "Upgrade Database"));
                frmUpgrade frm = mdi.MdiChildren.OfType<frmUpgrade>().Single();
                Field<TextBox>(frm, "txtSourcePath").Text = Path.Combine(sOld, "SMDB.accdb");
                Exception restart = null;
                // Three messages: two questions answered yes, then the success notice, all before
                // the restart is tried.
                Assert.Equal(new[] { "Are you sure you want to upgrade data?", "Upgrading may cause the loss of current data. Do you still want to proceed?",
                    "Data upgraded successfully. SM application needs to be restarted to complete the data upgrade process....!" },
                    AnsweringYes(() => restart = Record.Exception(() => Click(frm, "btnUpgrade_Click"))));
                // The restart comes last; the test host is no program that can be restarted.
                Assert.IsType<NotSupportedException>(restart.InnerException);
                // Click reports the handler's exception wrapped, so the restart's
                // NotSupportedException is its inner exception.
                Assert.Contains("'Restart'", restart.InnerException.Message);
                // The upgrade log was written to the desktop folder set above.
                Assert.True(File.Exists(Path.Combine(sDesktop, "Upgrade.txt")));
            }
            finally { Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null); }

            // The live database now holds the old data: the old student, and in Role_Master only
            // Admin.
            Assert.Equal("Old", Scalar("SELECT FName FROM StudentReg"));
            Assert.Equal("Admin", Scalar("SELECT GROUP_CONCAT(Role) FROM Role_Master"));
            // The old database's images were copied into the live images folder.
            Assert.True(File.Exists(Path.Combine(sDB, "SMImages", "old.jpg")));
            // The pre-upgrade backup is a folder named SM_, the version, _Backup_UG_ and today's
            // date as yyyyMMdd. It holds the replaced database and the live images as they were
            // before the upgrade.
            string sBackup = Path.Combine(sDB, "SM_" + getSettings.s_sVersion + "_Backup_UG_" + DateTime.Now.ToString("yyyyMMdd"));
            Assert.True(File.Exists(Path.Combine(sBackup, "SMDB.accdb")));
            Assert.True(File.Exists(Path.Combine(sBackup, "SMImages", "live.jpg")));
            // The keys the upgrade adds are in the database.
            using (Mono.Data.Sqlite.SqliteConnection conn = TestDb.Open(sDB))
                Assert.Equal("BusDetails,BusStops,StudentReg", new Mono.Data.Sqlite.SqliteCommand(
                    "SELECT GROUP_CONCAT(\"table\") FROM (SELECT \"table\" FROM pragma_foreign_key_list('BusStudent') ORDER BY 1)", conn).ExecuteScalar());
        }
    }
}
