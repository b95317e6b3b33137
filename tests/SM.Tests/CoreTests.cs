/*
 * Exercises the program's shared data layer on a new database for each test. The constructor
 * points ControlClass at a fresh file from TestDb.Create and opens the static connection. Each
 * fact then calls clsID, DataSync, cEntity or CheckLicenseExpiry directly and reads the tables
 * back through TestSession's Scalar. The connection and settings are static, so facts run one at a
 * time, and each fact relies on the constructor having run first. The licence facts reach their
 * methods by reflection and collect the message-box texts with Answering. The registry fact saves
 * the user's stored values and puts them back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SM.Class;
using Xunit;
using static SM.Tests.TestSession;

//the tests share the program's static connection and settings
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SM.Tests
{
    /// <summary>
    /// The core classes of SM.Class on a fresh database: clsID, DataSync, cEntity's bulk queries and
    /// the licence key checks of CheckLicenseExpiry.
    /// </summary>
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so each fact starts on its own empty
        /// database file.
        /// </summary>
        public CoreTests()
        {
            // The path is assigned before funAppDBConnection runs, so the connection opens the new
            // file and not the last one used.
            ControlClass.s_getDBPath = TestDb.Create();
            // This static is reset for each fact, so a value left by another fact does not carry
            // over.
            GlobalClass.networkClient = 0;
            // A failed open stops the fact here rather than inside a later query.
            Assert.True(DataManager.funAppDBConnection());
        }

        [Fact]
        public void MaxIdIsOneOnAnEmptyTableAndMaxPlusOneAfterRows()
        {
            clsID maxID = new clsID();
            // Confirming the table is empty makes the next line test the empty case of MaxID.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Religion"));
            // On an empty table MaxID gives 1, not 0.
            Assert.Equal(1, maxID.MaxID("Religion", "ReligionId"));

            DataSync dbsync = new DataSync();
            Assert.Equal(1, dbsync.SaveData("Religion", new object[] { "ReligionId", "Religion" }, new object[] { 7, "Hindu" }, 1));
            Assert.Equal(1, dbsync.SaveData("Religion", new object[] { "ReligionId", "Religion" }, new object[] { 3, "Sikh" }, 1));
            // Ids 7 and 3 were inserted out of order. MaxID takes the largest, 7, and adds one to
            // give 8, not the row count plus one (3).
            Assert.Equal(8, maxID.MaxID("Religion", "ReligionId"));
        }

        [Fact]
        public void DataSyncSavesUpdatesAndDeletesARowMarkedForSync()
        {
            DataSync dbsync = new DataSync();
            // The field and value arrays pair up by position. UpdateTable and Delete find the row
            // by the first of them, TestID.
            object[] fields = { "TestID", "TestName", "MaximumMarks", "BatchID" };

            // The apostrophe in the name checks that a quote inside a value does not break the
            // statement SaveData builds.
            Assert.Equal(1, dbsync.SaveData("Tests", fields, new object[] { 5, "Unit Test O'Neil", 50, 2 }, 3));
            Assert.Equal("Unit Test O'Neil", Scalar("SELECT TestName FROM Tests WHERE TestID=5"));
            //Tests has the DataSync column, so the new row is marked for the online sync
            Assert.NotEqual("0", Scalar("SELECT DataSync FROM Tests WHERE TestID=5"));
            Assert.NotEqual("", Scalar("SELECT DOLU FROM Tests WHERE TestID=5"));

            // UpdateTable returns the number of rows changed and leaves the key column as it was.
            Assert.Equal(1, dbsync.UpdateTable("Tests", fields, new object[] { 5, "Term Test", 80, 2 }, 3));
            Assert.Equal("Term Test", Scalar("SELECT TestName FROM Tests WHERE TestID=5"));
            Assert.Equal("80", Scalar("SELECT MaximumMarks FROM Tests WHERE TestID=5"));
            //no row with that key: nothing changed, 0 returned
            Assert.Equal(0, dbsync.UpdateTable("Tests", fields, new object[] { 6, "None", 1, 1 }, 3));

            // Delete takes the table, the key column and the key value, and returns the number of
            // rows removed.
            Assert.Equal(1, dbsync.Delete("Tests", "TestID", 5));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Tests WHERE TestID=5"));
        }

        [Fact]
        public void DataSyncMyqueryReturnsRowsChangedAndZeroOnError()
        {
            DataSync dbsync = new DataSync();
            // Myquery and deleteQuery both run the SQL text as given and return the affected-row
            // count.
            Assert.Equal(1, dbsync.Myquery("INSERT INTO StudentCategory(CategoryId,CategoryName) VALUES(4,'OBC')"));
            Assert.Equal(1, dbsync.deleteQuery("DELETE FROM StudentCategory WHERE CategoryId=4"));
            // A statement on a table that does not exist returns 0 instead of throwing.
            Assert.Equal(0, dbsync.Myquery("UPDATE NoSuchTable SET x=1"));
        }

        [Fact]
        public void ExecuteBulkQueriesRollsBackEveryStatementOnError()
        {
            // dtQuery is the entity's own queue of statements, and InsertIntoDataTable appends one
            // row per SQL text through drQuery.
            cEntity entity = new cEntity();
            entity.InsertIntoDataTable(entity.dtQuery, entity.drQuery, "INSERT INTO StudentCategory(CategoryId,CategoryName) VALUES(11,'A')");
            // The second statement fails, so the valid insert queued before it must be undone as
            // well.
            entity.InsertIntoDataTable(entity.dtQuery, entity.drQuery, "INSERT INTO NoSuchTable(x) VALUES(1)");

            Assert.False(entity.ExecuteBulkQueries(entity.dtQuery));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentCategory WHERE CategoryId=11"));
            // The queue is emptied even after a failure, so the next batch does not replay the
            // failed statements.
            Assert.Empty(entity.dtQuery.Rows.Cast<DataRow>());

            entity.InsertIntoDataTable(entity.dtQuery, entity.drQuery, "INSERT INTO StudentCategory(CategoryId,CategoryName) VALUES(12,'B')");
            entity.InsertIntoDataTable(entity.dtQuery, entity.drQuery, "UPDATE StudentCategory SET CategoryName='C' WHERE CategoryId=12");
            // Statements run in queue order inside one batch, so the update finds the row the
            // insert has just added.
            Assert.True(entity.ExecuteBulkQueries(entity.dtQuery));
            Assert.Equal("C", Scalar("SELECT CategoryName FROM StudentCategory WHERE CategoryId=12"));
        }

        [Fact]
        public void AppKeyChecksRefuseMalformedKeysWithTheProgramsMessage()
        {
            CheckLicenseExpiry check = new CheckLicenseExpiry();
            // The method is looked up by name through reflection with TestSession's Own binding
            // flags.
            MethodInfo validateAppKey = typeof(CheckLicenseExpiry).GetMethod("validateAppKey", Own);
            // Each key has a different shape: two-letter groups, five-letter all-letter groups,
            // and a group that holds a space.
            foreach (string key in new[] { "AB-CD-EF-GH-IJ", "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE", "A1234- -12345-12345-1234A" })
            {
                // ok starts true, so the assertion also fails if the invoked call never assigns
                // it.
                bool ok = true;
                // Answering runs the call and returns every message-box text shown meanwhile. A
                // refusal must therefore both return false and tell the user why.
                List<string> texts = Answering(() => ok = (bool)validateAppKey.Invoke(check, new object[] { key }));
                Assert.False(ok);
                Assert.Contains(texts, t => t.StartsWith("Invalid Application Key"));
            }
        }

        [Fact]
        public void UnlockKeyWithAWrongCheckCharacterIsRefused()
        {
            CheckLicenseExpiry check = new CheckLicenseExpiry();
            foreach (string name in new[] { "validateUnlockKey", "validateTrialUnlockKey" })
            {
                // The same badly ended key is put to both the full and the trial unlock checks.
                MethodInfo validate = typeof(CheckLicenseExpiry).GetMethod(name, Own);
                bool ok = true;
                //the check character is always a digit, so a final letter never matches
                List<string> texts = Answering(() => ok = (bool)validate.Invoke(check, new object[] { "123456-123456-123456-123456-12345Z" }));
                Assert.False(ok);
                Assert.Contains(texts, t => t.StartsWith("Invalid Unlock Key"));
            }
        }

        [Fact]
        public void WithoutAStoredKeyEveryLicenceCheckRefuses()
        {
            // The machine's stored values are put back afterwards as they were.
            const string sKey = "SOFTWARE\\SCHOOL MAGICA";
            string[] names = { "SM", "SM2", "SM3" };
            object[] saved;
            // OpenSubKey returns null when the key is absent. A null saved entry then means the
            // value is deleted on restore, not written back.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sKey))
                saved = names.Select(n => key == null ? null : key.GetValue(n)).ToArray();
            ModifyRegistry reg = new ModifyRegistry();
            try
            {
                // ModifyRegistry.Write returns true on success, and each of the three values is
                // overwritten before the checks run.
                foreach (string name in names)
                    Assert.True(reg.Write(name, ""));

                CheckLicenseExpiry check = new CheckLicenseExpiry();
                Assert.False(check.chkLicense());
                Assert.False(check.chkTrialLicense());
            }
            finally
            {
                // CreateSubKey opens the key or creates it, so the restore also works if the key
                // did not exist before. DeleteValue with false does not throw when a value is
                // missing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(sKey))
                    for (int i = 0; i < names.Length; i++)
                        if (saved[i] == null) key.DeleteValue(names[i], false);
                        else key.SetValue(names[i], saved[i]);
            }
        }

        [Fact]
        public void AmountsAreWrittenInWordsWithLakhs()
        {
            // ConvertToWords takes the unit names from these static settings, so they are set
            // before it is called.
            getSettings.s_sCurrencyName = "Rupees";
            getSettings.s_sFractionalUnit = "Paise";
            Assert.Equal("One Thousand Five Hundred Fifty Rupees And Fifty Paise Only", cEntity.ConvertToWords("1550.50"));
            // 200005 reads as Two Lakh Five because lakhs (100000) sit above thousands in this
            // grouping. A zero fraction adds no paise part.
            Assert.Equal("Two Lakh Five Rupees Only", cEntity.ConvertToWords("200005.00"));
        }
    }
}
