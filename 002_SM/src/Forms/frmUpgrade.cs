/*
 * Migrates data from a backup Access database into a fresh copy of a blank template, then swaps
 * that copy in as the live SMDB.accdb. There are two entry points: btnUpgrade_Click for SM backups
 * and UpgradeSMSToSM for SMS backups, and chkUpgradeSMSToSM decides which one is enabled. Each run
 * copies the template to SMDB_Temp.accdb through CreateBlankDataBase, lists the source tables and
 * probes each one in the temp file. It aborts if a table is missing or already holds rows, and
 * otherwise asks twice before copying table by table through cCopyTable. When at least one table
 * receives rows, the live database and images go to a dated backup folder, the temp file replaces
 * SMDB.accdb, and fix-up queries, foreign keys and a unique receipt index are applied before a
 * desktop log is written and the application restarts. The fields sSQL, aTableNames, both
 * connections and IsTableExists are shared by these steps and rewritten during a run, so the order
 * of the steps matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

using SM.Class;

namespace SM.Forms
{
    public partial class frmUpgrade : Form
    {
        /// <summary>
        /// Win32 call that stops painting of the given window, or resumes it when passed
        /// IntPtr.Zero; btnCompactAndRepair_Click brackets its file work between the two calls.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Runs the UPDATE statements issued after a migration and by the DataSync reset; each
        /// statement's text is passed whole to Myquery.
        /// </summary>
        private DataSync dbsync = new DataSync();
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        /// <summary>
        /// Filled from the source database's schema at the start of each upgrade run. Both the
        /// compatibility loop and the copy loop read it, so it must be loaded before either of them
        /// runs.
        /// </summary>
        string[] aTableNames = null;

        /// <summary>
        /// These starting values are replaced from txtSourcePath and ControlClass.s_getDBPath at
        /// the top of each upgrade method, before they are read.
        /// </summary>
        string sSource = @"C:\Documents and Settings\Administrator\Desktop\COMPAIR DB\3.0";
        string sDestination = @"C:\Documents and Settings\Administrator\Desktop\COMPAIR DB\4.0";

        /// <summary>
        /// Created anew in each upgrade run and handed to cCopyTable for every probe and copy. The
        /// destination connection always points at SMDB_Temp.accdb and never at the live
        /// SMDB.accdb.
        /// </summary>
        OleDbConnection connSource = null;
        OleDbConnection connDestination = null;
        /// <summary>
        /// Shared query prefix. It starts as SELECT 0 FROM, so the probe returns one row per
        /// destination row without reading column data. It becomes SELECT * FROM before copying and
        /// is later overwritten with whole queries, including by AddSuffixInDuplicateReceiptNo.
        /// </summary>
        string sSQL = "SELECT 0 FROM ";
        /// <summary>
        /// Taken from the text of cboDBVersion when btnUpgrade_Click starts.
        /// </summary>
        string versionname = "";
        /// <summary>
        /// Set to true by either upgrade method when the source contains a table named exactly
        /// dbversion. It decides whether Class_Details and StudentClass go through their dedicated
        /// copy routines.
        /// </summary>
        bool IsTableExists = false;

        public frmUpgrade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Upgrades from an SM backup. It validates the chosen file, builds SMDB_Temp.accdb and
        /// checks each source table against it, then copies the data. If at least one table
        /// received rows, it swaps the temp file in as the live database and restarts the
        /// application. Every return before the swap leaves SMDB.accdb as it was.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // An empty path stops here with a warning and moves focus to Browse. The text box is
            // read-only, so only btnSourceBrowse_Click fills it.
            if (txtSourcePath.Text.Length > 0)
            {
                sSource = txtSourcePath.Text.Trim();
                // The destination folder is the application's database folder, which holds both
                // the temp file and the live SMDB.accdb.
                sDestination = ControlClass.s_getDBPath;
                versionname = cboDBVersion.Text.Trim();
            }
            else
            { getSettings.Message_Warning("Source Database Path Required...!\nClick on Browse to select database.", getSettings.title_sm); btnSourceBrowse.Focus(); return; }

            // Case-sensitive substring test on the whole path: the file name must contain SMDB.mdb
            // or SMDB.accdb. A name such as SMSDB.mdb does not contain either text, so SMS backups
            // are rejected on this path.
            if (!(sSource.Contains("SMDB.mdb") || sSource.Contains("SMDB.accdb")))
            { getSettings.Message_Warning("You select wrong database, Please select correct database.", getSettings.title_sm); return; }

            // The blank template is copied to SMDB_Temp.accdb before anything is read from the
            // source. Every compatibility probe and table copy below writes into that fresh copy,
            // never into the live SMDB.accdb.
            if (CreateBlankDataBase() == false) return;

            string sSourceConnectionString = "";
            // EndsWith is case-sensitive. A path ending in mdb is opened with the Jet 4.0
            // provider, and anything else, normally .accdb, with ACE 12.0.
            if (sSource.EndsWith("mdb"))
                sSourceConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sSource + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";
            else
                sSourceConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sSource + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";

            // The same SMDB_Temp.accdb that CreateBlankDataBase wrote.
            string sDestinationConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sDestination + @"/SMDB_Temp.accdb" + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";

            connSource = new OleDbConnection(sSourceConnectionString);
            connDestination = new OleDbConnection(sDestinationConnectionString);

            // The source is opened only to read its table list and is closed straight afterwards;
            // the copy routines later receive this same connection object.
            connSource.Open();
            // Get a list of tables
            DataTable dtSchema = connSource.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            Console.WriteLine("The tables are:");

            // Load table listing into array 
            aTableNames = new string[dtSchema.Rows.Count];

            int iIndex = 0;
            // The restriction array limits the schema rows to type TABLE, which leaves out system
            // tables and views; column 2 of each row is TABLE_NAME.
            foreach (DataRow dr in dtSchema.Rows)
            {
                aTableNames[iIndex] = dr[2].ToString();
                iIndex++;
            }

            connSource.Close();
            // Two tallies feed the abort messages: tables missing from the blank template, and
            // tables that already hold rows there.
            int iTableIgnoreDestinationCount = 0;
            int iTableIgnoreDestinationNonEmptyCount = 0;
            string TableIgnoreDestination = "";
            string TableIgnoreDestinationNonEmpty = "";

            // Checks again that the temp copy made by CreateBlankDataBase is present before any
            // probe runs.
            if (!System.IO.File.Exists(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb"))
            {
                getSettings.Message_Warning("Blank Database Not Found,\n Please Click on 'Create Blank Database' Button", getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return;
            }

            // The images folder is expected next to the backup file; its path is built by
            // replacing the file name with SMImages. If the folder is missing, the user can still
            // go on and accept an upgrade of the database alone.
            if (System.IO.Directory.Exists(sSource.Replace("SMDB.mdb", "SMImages").Replace("SMDB.accdb", "SMImages")) == false)
            {
                if (getSettings.Message_WarningConfirmation("'SMImages' Folder Not In Backup Location." + Environment.NewLine + Environment.NewLine
                                    + "Photos, Barcodes, Documents of Student and Staff Won't be Show After Upgrading Only Database." + Environment.NewLine + Environment.NewLine
                                    + "Are you sure you want to upgrade database?", getSettings.title_sm + " (Warning)") == DialogResult.No) return;
            }

            // The bar is shrunk to a quarter of its height for the compatibility pass and restored
            // from pbheight for the copy pass. Maximum is the table count, so one step per table
            // fills the bar.
            int pbheight = progressBar1.Height;
            progressBar1.Height = pbheight / 4;
            progressBar1.Minimum = 1;
            progressBar1.Maximum = aTableNames.Length;
            progressBar1.Visible = true;
            progressBar1.Refresh();
            // A source table whose name followed by # appears in this list is left out of the
            // compatibility check. The copy loop below still visits it.
            string _PaymtOldtablenames = @"BatchDays#FixedSalPlusComm#HourlyPayment#PaymentBatchWise#PaymentTypeWise_Course#PaymentTypeWise_FixedPlusComm#
                                     PaymentTypeWise_Hourly#PaymentTypeWise_PerStudPerMonth#PaymentTypeWise_SalarySlab#PerStudentPerMonthPay#
                                     SalaryType#StudentInterestedCourse#StudFeeDetails#Table1#TableCourseTrainer#TrainerAttendanceTransaction1#
                                     TrainerCourseFeePay#TrainerSalarySlab#";
            foreach (string sTableName in aTableNames)
            {
                if ((_PaymtOldtablenames.Contains(sTableName + "#")) == false)
                {
                    // An empty DataSet is taken to mean the table is absent from the template. A
                    // result that has rows means the template table is already filled.
                    DataSet ds = cCopyTable.getInfo(connDestination, sSQL + "[" + sTableName + "]", "TempTable");
                    if (ds.Tables.Count == 0)
                    {
                        iTableIgnoreDestinationCount++;
                        TableIgnoreDestination = TableIgnoreDestination + iTableIgnoreDestinationCount.ToString("000") + " | [" + sTableName + "]" + "\n";
                    }
                    else if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Twelve tables may arrive already filled from the template; every other
                        // non-empty destination table is recorded. The non-short-circuit & gives
                        // the same result here as && would.
                        if ((sTableName != "Module_Master" & sTableName != "Role_Master" & sTableName != "FollowupStatus"
                        & sTableName != "ExpenseTypes" & sTableName != "FeeCategory" & sTableName != "Scholastic_Category"
                        & sTableName != "Scholastic_Details" & sTableName != "IncomeTypes" & sTableName != "Medium"
                        & sTableName != "PP_Category" & sTableName != "PP_Details" & sTableName != "SchoolDiarySections"))
                        {
                            iTableIgnoreDestinationNonEmptyCount++;
                            TableIgnoreDestinationNonEmpty = TableIgnoreDestinationNonEmpty
                                + iTableIgnoreDestinationNonEmptyCount.ToString("000") + " | [" + sTableName + "]" + "\n";
                        }
                    }

                    // Value only moves while it is below the table count, so it never passes
                    // Maximum. With 3 checked tables it goes 1, 2, 3 and then stays at 3.
                    if (aTableNames.Length > progressBar1.Value) progressBar1.Value += 1;
                    progressBar1.Refresh();
                    lblProcessStatus.Text = "Compatibility Check Of '" + sTableName + "'";
                    lblProcessStatus.Refresh();
                }
            }

            // Progress is reset to its minimum before the result is judged, so the copy pass
            // starts from an empty bar.
            progressBar1.Visible = false;
            progressBar1.Value = 1; progressBar1.Refresh();
            lblProcessStatus.Text = "";
            lblProcessStatus.Refresh();
            // The header and closing lines are added whether or not anything was recorded; only
            // the counts below decide whether a message is shown.
            TableIgnoreDestination = "Following Tables Not Found In Destination Database \n" + TableIgnoreDestination
                                   + "\n*Reason 1:- You select wrong Database Backup.\n*Reason 2:- The Database File is Inconsistent."
                                   + "\nPlease contact School Magica support.";
            TableIgnoreDestinationNonEmpty = "Destination Tables Not Empty\n" + TableIgnoreDestinationNonEmpty
                                           + "\nPlease contact School Magica support.";

            // Missing tables are reported first. When any exist, the list of non-empty tables is
            // not shown, even if it has entries.
            if (iTableIgnoreDestinationCount > 0)
            {
                getSettings.Message_Warning(TableIgnoreDestination, getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return;
            }
            else if (iTableIgnoreDestinationNonEmptyCount > 0)
            {
                getSettings.Message_Warning(TableIgnoreDestinationNonEmpty, getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return;
            }

            // Counts the tables whose copy returned a positive row count. If none did, the live
            // database is not replaced.
            int iTotalTableCount = 0;
            sSQL = "SELECT * FROM ";
            // Both confirmations must be answered Yes. Any other answer falls through to the
            // clean-up at the end of the method.
            if (getSettings.Message_Confirmation("Are you sure you want to upgrade data?", getSettings.title_sm + " (Confirmation)") == DialogResult.Yes)
            {
                if (getSettings.Message_WarningConfirmation("Upgrading may cause the loss of current data. Do you still want to proceed?", getSettings.title_sm + " (Warning)")
                    == DialogResult.Yes)
                {
                    // The bar returns to its full height for the copy pass.
                    lblWaitMsg.Visible = true; lblWaitMsg.Refresh();
                    string progmessage = "";
                    lblProcessStatus.Refresh();
                    progressBar1.Height = pbheight;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = aTableNames.Length;
                    progressBar1.Visible = true;
                    progressBar1.Refresh();

                    // Exact, case-sensitive match on dbversion; the loop does not stop at the
                    // first hit.
                    for (int j = 0; j < aTableNames.Length; j++)
                    {
                        if (aTableNames[j].ToString() == "dbversion")
                        {
                            IsTableExists = true;
                        }
                    }

                    // Every source table is copied, including those left out of the compatibility
                    // check above.
                    for (int i = 0; i < aTableNames.Length; i++)
                    {
                        int iTableCount = 0;
                        // The status shows the table and its 1-based position, for example [3/40]
                        // for the third of forty tables.
                        lblProcessStatus.Text = "Processing '" + aTableNames[i].ToString() + "'...      [" + (i + 1) + "/" + aTableNames.Length + "]";
                        lblProcessStatus.Refresh();
                        progressBar1.Value = i + 1;
                        progressBar1.Refresh();

                        // With dbversion present, only FollowupStatus and ExpenseTypes go through
                        // CopyTableModify. Without it, Class_Details and StudentClass also use
                        // their own copy routines instead of CopyTable.
                        if (IsTableExists)
                        {
                            if (aTableNames[i].ToString() == "FollowupStatus" | aTableNames[i].ToString() == "ExpenseTypes")
                            {
                                iTableCount = cCopyTable.CopyTableModify(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                            }
                            else
                                iTableCount = cCopyTable.CopyTable(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                        }
                        else
                        {
                            if (aTableNames[i].ToString() == "FollowupStatus" | aTableNames[i].ToString() == "ExpenseTypes")
                            {
                                iTableCount = cCopyTable.CopyTableModify(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                            }
                            else if (aTableNames[i].ToString() == "Class_Details")
                            {
                                iTableCount = cCopyTable.copyClassDetails(connSource, connDestination);
                            }
                            else if (aTableNames[i].ToString() == "StudentClass")
                            {
                                iTableCount = cCopyTable.copyStudentClass(connSource, connDestination);
                            }
                            else
                                iTableCount = cCopyTable.CopyTable(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                        }

                        if (iTableCount > 0)
                        {
                            iTotalTableCount++;
                        }
                        // cCopyTable.s_Progressmsg is read after each copy and appended here,
                        // building the text later written to Upgrade.txt.
                        progmessage += cCopyTable.s_Progressmsg;

                        lblProcessStatus.Text = "Processing ............"; lblProcessStatus.Refresh();
                    }

                    // If no table received rows, the swap is skipped and an error is shown;
                    // SMDB_Temp.accdb stays where it is.
                    if (iTotalTableCount > 0)
                    {
                        // The swap happens only when a live SMDB.accdb exists; either way, the
                        // fix-up steps below still run.
                        if (System.IO.File.Exists(ControlClass.s_getDBPath + @"/SMDB.accdb") == true)
                        {
                            // validation to check valid RegNoFormat
                            cCopyTable.update_RegNoFormat(connDestination);
                            // The application's shared connection is closed so that the live file
                            // can be copied and overwritten.
                            DataManager.conn.Close();
                            // The backup folder name is built from the application version and
                            // today's date in yyyyMMdd form. Two upgrades on the same day
                            // therefore use the same folder, and the database copy overwrites the
                            // earlier one.
                            string DBBackup = "SM_" + getSettings.s_sVersion + "_Backup_UG_" + System.DateTime.Now.ToString("yyyyMMdd");
                            // Order matters. The live images and the live database are saved to
                            // the backup folder before the temp file overwrites SMDB.accdb. The
                            // temp file is deleted only after that copy has returned.
                            cCopyTable.copyDirectory(ControlClass.s_getDBPath + @"/SMImages", ControlClass.s_getDBPath + @"/" + DBBackup + @"/SMImages");
                            System.IO.File.Copy(ControlClass.s_getDBPath + @"/SMDB.accdb", ControlClass.s_getDBPath + @"/" + DBBackup + @"/SMDB.accdb", true);
                            System.IO.File.Copy(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb", ControlClass.s_getDBPath + @"/SMDB.accdb", true);
                            System.IO.File.Delete(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb");
                            // Both the ".mdb" and ".accdb" forms of the source name are replaced here. The
                            // backup's images are merged into the live SMImages folder after the
                            // old images were saved to the backup folder.
                            cCopyTable.copyDirectory(sSource.Replace("SMDB.mdb", "SMImages").Replace("SMDB.accdb", "SMImages"), ControlClass.s_getDBPath + @"/SMImages");

                            DataManager.conn.Close();
                            connSource.Close();
                            connDestination.Close();
                        }

                        // Fixes run after the swap block: administrators, whose admin flag is true
                        // (-1 in Access) and whose Role_Id is 0, get role 1, and the category OPEN
                        // is renamed GENERAL.
                        dbsync.Myquery("UPDATE Users SET Role_Id=1 WHERE admin=-1 AND Role_Id=0");
                        dbsync.Myquery(" Update StudentReg Set Category='GENERAL'  WHERE Category='OPEN' ");

                        // Add All Parent of Student after upgradation
                        sSQL = @"SELECT sr.StudID,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName , sr.FMob, sr.MMob, sr.EmailID, sr.F_FName, sr.F_MName, sr.F_LName, sr.M_FName, sr.M_MName, sr.M_LName, sr.FatherPhoto,
                               sr.MotherPhoto, sr.ParentId ,sr.Contact FROM StudentReg AS sr 
                               WHERE sr.ParentId=0 AND (F_FName  IS Not Null AND F_FName <>'') AND ((sr.FMob IS Not Null AND sr.FMob <>'') OR (sr.Contact IS Not Null AND sr.Contact <>''))"; //Mobile No Should be Not Null

                        // Students with no linked parent, a father's first name, and either a
                        // father's mobile or a contact number are passed to
                        // ParentDetails_I_Upgrade. Any text it returns lists the parents that were
                        // not added.
                        DataTable dt = GetData.getInfo(sSQL, "StudentReg").Tables[0];

                        string MsgAlert = "";
                        // Three, two and one line breaks, used to space out the parent list and
                        // the log text.
                        string Rev_n_Line = Environment.NewLine + Environment.NewLine + Environment.NewLine;
                        string Rev_n_Line2 = Environment.NewLine + Environment.NewLine;
                        string Rev_n_Line3 = Environment.NewLine;

                        if (dt.Rows.Count > 0)
                        {
                            cStudent student = new cStudent();
                            MsgAlert = student.ParentDetails_I_Upgrade(dt);
                            if (!string.IsNullOrEmpty(MsgAlert))
                            {
                                MsgAlert = ":::NOT ADDED PARENTS LIST:::" + Rev_n_Line3 + "(Mobile No. Already Exists)"
                                                + Rev_n_Line2 + MsgAlert + Rev_n_Line;
                            }
                        }

                        // Blank or null receipt numbers are filled from the row id, so WD_Id 42
                        // becomes T-42. Only this path runs this step; UpgradeSMSToSM does not.
                        dbsync.Myquery("UPDATE Withdrawal_Deposit SET  ReceiptNo='T-'&WD_Id WHERE ReceiptNo='' OR IsNull (ReceiptNo)");
                        // The foreign keys are added before the unique receipt index; both helpers
                        // work through DataManager's connection.
                        AddConstraints();
                        AddIndexed();
                        getSettings.Message_Success_Info("Data upgraded successfully. SM application needs to be restarted to complete the data upgrade process....!", getSettings.title_sm);
                        // The paths are cleared and Upgrade is disabled before the restart.
                        txtSourcePath.Text = txtDestinationPath.Text = string.Empty;
                        btnUpgrade.Enabled = false;

                        // The log goes to Upgrade.txt on the desktop. A StreamWriter opened on a
                        // path replaces any existing file, so each run keeps only its own log.
                        string CopyTableLogFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Upgrade.txt");
                        progmessage = "Upgradation Log:-" + Rev_n_Line3 + progmessage + Rev_n_Line + MsgAlert + " School Magica.";
                        // A user may have no desktop folder yet (Linux without one); it is made.
                        Directory.CreateDirectory(Path.GetDirectoryName(CopyTableLogFilePath));
                        using (StreamWriter outputFile = new StreamWriter(CopyTableLogFilePath))
                        {
                            outputFile.WriteLine(progmessage);
                        }

                        //for auto update of databse
                        frmMainMDI.boolForceToClose = true;
                        // Application.Restart closes the application and starts a new instance;
                        // ExitThread then ends this thread's message loop.
                        Application.Restart();
                        Application.ExitThread();
                    }
                    else
                    {
                        getSettings.Message_Error("Error In Upgrading Records...!", getSettings.title_sm);
                    }
                }
            }
            // Reached after a declined confirmation or when no table received rows. The earlier
            // returns skip these lines.
            lblWaitMsg.Visible = false; // Clean-up
            lblDestinationDatabase.Visible = false;
            lblProgressMsg.Text = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds seven foreign keys with cascading delete and update among the event, bus and
        /// student tables. The try wraps the whole loop, so the first statement that fails shows
        /// its message and the statements after it are not run.
        /// </summary>
        private void AddConstraints()
        {
            List<String> DBScriptList = new List<String>();
            DBScriptList.Add(@"ALTER TABLE EventStudent ADD CONSTRAINT FK_Rel_EventStudent_StudId FOREIGN KEY (StudId) REFERENCES StudentReg (StudId)  on delete  cascade  on  update cascade;");
            DBScriptList.Add(@"ALTER TABLE EventStudent ADD CONSTRAINT FK_Rel_EventStudent_EventId FOREIGN KEY (EventId) REFERENCES Events (EventId) on delete  cascade  on  update cascade;");
            DBScriptList.Add(@"ALTER TABLE BusRoute ADD CONSTRAINT FK_Rel_BusRoute_BusId FOREIGN KEY (BusId) REFERENCES BusDetails (BusId) on delete  cascade  on  update cascade;");
            DBScriptList.Add(@"ALTER TABLE BusRoute ADD CONSTRAINT FK_Rel_BusRoute_StopId FOREIGN KEY (StopId) REFERENCES BusStops (StopId) on delete  cascade  on  update cascade;");
            DBScriptList.Add(@"ALTER TABLE BusStudent ADD CONSTRAINT FK_BusStudent_StudId FOREIGN KEY (StudId) REFERENCES StudentReg (StudId) on delete  cascade  on  update cascade;");
            DBScriptList.Add(@"ALTER TABLE BusStudent ADD CONSTRAINT FK_BusStudent_BusId FOREIGN KEY (BusId) REFERENCES BusDetails (BusId) on delete  cascade  on  update cascade;");
            DBScriptList.Add(@"ALTER TABLE BusStudent ADD CONSTRAINT FK_BusStudent_StopId FOREIGN KEY (StopId) REFERENCES BusStops (StopId) on delete  cascade  on  update cascade;");

            try
            {
                OleDbCommand cmd;
                foreach (string Query in DBScriptList)
                {
                    // A connection and a command are fetched from DataManager for each statement.
                    DataManager.GetConnection();
                    cmd = DataManager.getCommand();
                    cmd.CommandText = Query.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                getSettings.Message_Error(ex.Message, getSettings.title_sm);
            }
        }

        /// <summary>
        /// Creates a unique descending index on InstallmentDetails.ReceiptNo. The first failure is
        /// taken to mean duplicate receipt numbers: they are renamed and the CREATE is tried once
        /// more. A second failure is shown under the title Duplicate ReceiptNo, and the loop ends.
        /// </summary>
        private void AddIndexed()
        {
            bool addSuffexInReceiptNo = true;
            while (true)
            {
                string DBScript = "CREATE UNIQUE INDEX ReceiptNo ON InstallmentDetails (ReceiptNo DESC)";
                try
                {
                    DataManager.GetConnection();
                    OleDbCommand cmd = DataManager.getCommand();
                    cmd.CommandText = DBScript;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // The flag allows exactly one retry; continue skips the break below.
                    if (addSuffexInReceiptNo)
                    {
                        AddSuffixInDuplicateReceiptNo();
                        addSuffexInReceiptNo = false;
                        continue;
                    }
                    getSettings.Message_Error(ex.Message, "Duplicate ReceiptNo");
                }
                // Reached after a success or after the second failure.
                break;
            }
        }

        /// <summary>
        /// Renames duplicate receipt numbers so that the unique index can be built. When any were
        /// found, it then moves the configured next receipt number past the highest one in the
        /// current session.
        /// </summary>
        private void AddSuffixInDuplicateReceiptNo()
        {
            // Only receipt numbers that occur more than once are read. They are ordered by number
            // and then DOLU, so within each group the row with the earliest DOLU comes first.
            sSQL = @"SELECT  (sr.FName&' '&sr.MName&' '&sr.LName)AS [Student Name], sr.RegistrationNumber, id.ReceiptNo,id.InstId,id.InstallmentNo, id.paydate,id.DOLU from InstallmentDetails id INNER JOIN StudentReg sr ON id.StudId=sr.StudId WHERE ReceiptNo IN (SELECT  ReceiptNo from Installmentdetails GROUP BY ReceiptNo HAVING Count(InstId)>1) ORDER BY id.ReceiptNo,id.DOLU;";
            DataTable dt1 = GetData.getInfo(sSQL, "InstallmentDetails").Tables[0];
            DataView firstView = new DataView(dt1);
            // ToTable with distinct set to true yields one row per duplicated receipt number.
            DataTable distinctValues = firstView.ToTable(true, "ReceiptNo");

            foreach (DataRow dr in distinctValues.Rows)
            {
                // Quotes in the number are doubled, both in this filter expression and in the
                // UPDATE text below.
                DataRow[] filteredRows = dt1.Select("ReceiptNo='" + dr["ReceiptNo"].ToString().Replace("'", "''") + "'");
                // The first row keeps its number. The second gets -D, and each later row gets -D
                // followed by its position, so three rows numbered 15/2 become 15/2, 15/2-D and
                // 15/2-D2.
                for (int i = 0; i < filteredRows.Length; i++)
                {
                    string Suffex = "-D";
                    if (i == 0)
                    {
                    }
                    else
                    {
                        if (i > 1) Suffex = "-D" + i;
                        sSQL = "UPDATE InstallmentDetails SET ReceiptNo='"
                                + (filteredRows[i]["ReceiptNo"].ToString() + Suffex).Replace("'", "''")
                                + "' WHERE InstId=" + filteredRows[i]["InstId"].ToString() + "";
                        try
                        {
                            DataManager.GetConnection();
                            OleDbCommand cmd = DataManager.getCommand();
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failed rename is logged, and the remaining rows are still
                            // processed.
                            cEntity.cwException(ex);
                        }
                    }
                }
            }

            // Runs only when duplicates were found. The query takes the numeric part before the
            // first slash: receipts 120/2 and 121/2 give 121, and CurrentReceiptNo becomes 122.
            if (distinctValues.Rows.Count > 0)
            {
                sSQL = @"SELECT MAX(VAL(MID(ReceiptNo,1, InStr(ReceiptNo,'/')-1)))
                 FROM InstallmentDetails WHERE SessionId=" + getSettings.s_iSessionId + @" AND ReceiptNo<>'' AND ReceiptNo<>null";

                try
                {
                    string cr = GetData.getInfo(sSQL);
                    int iCR = 0;
                    // A result that does not parse, or is not positive, leaves Configuration
                    // unchanged.
                    int.TryParse(cr, out iCR);
                    if (iCR > 0)
                    {
                        // WHERE 1=1 updates every row of Configuration.
                        sSQL = "UPDATE Configuration SET CurrentReceiptNo=" + (iCR + 1) + " WHERE 1=1 ";
                        DataManager.GetConnection();
                        OleDbCommand cmd = DataManager.getCommand();
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    cEntity.cwException(ex);
                }
            }
        }

        private void btnSourceBrowse_Click(object sender, EventArgs e)
        {
            // Lets the user pick only .mdb or .accdb files.
            openFileDialog1.Filter = "Microsoft Office Access|*.mdb;*.accdb";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSourcePath.Text = openFileDialog1.FileName;
                if (!string.IsNullOrEmpty(txtSourcePath.Text))
                {
                    lblDestinationDatabase.Text = "Backup uploaded successfully, Now Click Upgrade Button."; lblDestinationDatabase.Visible = true;
                    lblDestinationDatabase.ForeColor = System.Drawing.Color.Green;
                    lblDestinationDatabase.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);
                    // Applies the checkbox state again so the right upgrade button is enabled once
                    // a file is chosen. The handler ignores its arguments, so nulls are passed.
                    chkUpgradeSMSToSM_CheckedChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Fills the hidden destination box. openFileDialog1 is shared, so its filter is whatever
        /// btnSourceBrowse_Click last set.
        /// </summary>
        private void btnDestinatinBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDestinationPath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Starts the SMS-to-SM path; this button is enabled only while chkUpgradeSMSToSM is
        /// checked.
        /// </summary>
        private void btnCreateBlankDB_Click(object sender, EventArgs e)
        {
            UpgradeSMSToSM();
        }

        /// <summary>
        /// Copies SMDB_Blank_Migration.accdb over SMDB_Temp.accdb, first deleting any earlier temp
        /// file, so every run starts from an empty template. It returns false with a warning when
        /// the template is missing, and both upgrade methods stop on false.
        /// </summary>
        private bool CreateBlankDataBase()
        {
            // The wait label is shown during the copy and hidden again on both outcomes.
            lblWaitMsg.Visible = true; lblWaitMsg.Refresh();
            string sBlankDBPath = ControlClass.s_getDBPath + @"\SMDB_Blank_Migration.accdb";
            string sTempDBPath = ControlClass.s_getDBPath + @"\SMDB_Temp.accdb";
            if (File.Exists(sBlankDBPath))
            {
                if (File.Exists(sTempDBPath))
                {
                    File.Delete(sTempDBPath);
                }
                File.Copy(sBlankDBPath, sTempDBPath, true);
            }
            else
            {
                getSettings.Message_Warning("Destination Database Not Found.\nPlease contact School Magica support.", getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return false;
            }
            lblWaitMsg.Visible = false;
            return true;
        }

        private void frmCopyTable_Resize(object sender, EventArgs e)
        {
            // Resizing is handed to Validation.SetFrmSize.
            val.SetFrmSize(this);
        }

        private void frmUpgrade_Load(object sender, EventArgs e)
        {
            // Selects the first entry, Select, in the version list.
            cboDBVersion.SelectedIndex = 0;
        }

        private void cboDBVersion_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compacts a copy of the live database and swaps it in. Temp.accdb and any old
        /// SMDB_Temp.accdb are removed first. tempmdbpath holds the path of the live SMDB.accdb,
        /// which is copied to SMDB_Temp.accdb.
        /// </summary>
        private void btnCompactAndRepair_Click(object sender, EventArgs e)
        {
            // On NT platforms, painting of the form is frozen until the matching call at the end
            // of the method.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) LockWindowUpdate(this.Handle);
            bool blnSuccess = false;
            string startpath = ControlClass.s_getDBPath;
            string temppath = startpath + "\\SMDB_Temp.accdb";
            string tempmdbpath = startpath + "\\SMDB.accdb";
            string oldtempaccdbpath = startpath + "\\Temp.accdb";
            // If SMDB.accdb is absent, no copy is made. CompactAccessDB still runs, and the check
            // on the live file below leads to the warning.
            if (File.Exists(tempmdbpath))
            {
                if (File.Exists(oldtempaccdbpath))
                {
                    File.Delete(oldtempaccdbpath);
                }
                if (File.Exists(temppath))
                {
                    File.Delete(temppath);
                }

                File.Copy(tempmdbpath, temppath, true);
            }

            string sDestinationConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                                                + temppath + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";

            // CompactAccessDB receives the temp connection string, the temp path and the
            // Temp.accdb path; its boolean result decides whether the swap happens.
            blnSuccess = cCopyTable.CompactAccessDB(sDestinationConnectionString, temppath, oldtempaccdbpath);

            // The live file is kept as SMDB_BKUP.accdb, replacing any earlier one. Then the
            // compacted temp file replaces SMDB.accdb and is deleted.
            if (File.Exists(ControlClass.s_getDBPath + @"/SMDB.accdb") == true && blnSuccess)
            {
                DataManager.conn.Close();
                File.Copy(ControlClass.s_getDBPath + @"/SMDB.accdb", ControlClass.s_getDBPath + @"/SMDB_BKUP.accdb", true);
                File.Copy(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb", ControlClass.s_getDBPath + @"/SMDB.accdb", true);
                File.Delete(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb");
                DataManager.conn.Close();

                getSettings.Message_Success_Info("Database compact and repair successfully.", getSettings.title_sm);
            }
            else
            {
                getSettings.Message_Warning("Problem in compact and repair database", getSettings.title_sm);
            }
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// After a confirmation, sets DataSync to true in every table of the live database that has
        /// a DataSync column, except deletedetails.
        /// </summary>
        public void setDataSyncONForAllTables()
        {
            if (getSettings.Message_Confirmation("Are you sure you want to update all tables datasync to true?", getSettings.title_sm + " (Confirmation)") == DialogResult.Yes)
            {
                string sDestinationConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ControlClass.s_getDBPath + @"/SMDB.accdb" + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";

                DataTable tblCols = new DataTable();
                using (OleDbConnection con = new OleDbConnection(sDestinationConnectionString))
                {
                    con.Open();
                    // The column schema is read inside using, so the connection is closed before
                    // the updates run through dbsync.
                    tblCols = con.GetSchema("COLUMNS");
                }

                // Gives one schema row per table that has a DataSync column. If there are none, no
                // update runs and no message is shown.
                DataRow[] desRowsColunm = tblCols.Select("COLUMN_NAME='DataSync'");
                if (desRowsColunm.Length > 0)
                {
                    foreach (DataRow dr in desRowsColunm)
                    {
                        // Table names are compared trimmed and lower-cased. A closing bracket in a
                        // name is doubled so it stays inside the bracketed identifier.
                        if (dr["TABLE_NAME"].ToString().Trim().ToLower() != "deletedetails")
                            dbsync.Myquery("UPDATE [" + dr["TABLE_NAME"].ToString().Replace("]", "]]") + "] SET DataSync=true WHERE 1=1");
                    }

                    getSettings.Message_Success_Info("Data Sync On For All Tables ", getSettings.title_sm);
                }
            }
        }

        /// <summary>
        /// Switches the form between the two upgrade modes. Checked enables only the SMS-to-SM
        /// button and disables the version list; unchecked does the reverse. The step text, group
        /// title and group colour change to match.
        /// </summary>
        private void chkUpgradeSMSToSM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUpgradeSMSToSM.Checked)
            {
                btnCreateBlankDB.Enabled = true;
                btnUpgrade.Enabled = false;
                cboDBVersion.Enabled = false;
                lblSteps.Text = @"NOTE: To use current version of SM,
                you can upgrade your database from an SMS to current version of SM.
                (UPGRADE ONLY FEW TABLES AND CURRENT SESSION DATA. except Payment,Test,Attendance etc. data.) 
                Step 1: Take a backup of your data using the older version of SMS.
                Step 2: Click Browse and select the database (.mdb/.accdb file) from the backup database folder.
                Step 3: Click 'Upgrade SMS To SM' button to upgrade the database.";
                groupBox1.Text = @"Upgrade SMS To Current Version of SM";
                groupBox1.BackColor = System.Drawing.Color.Thistle;
            }
            else
            {
                btnUpgrade.Enabled = true;
                btnCreateBlankDB.Enabled = false;
                cboDBVersion.Enabled = true;
                lblSteps.Text = @"NOTE: To use current version of SM,
                you can upgrade your database from an older version (1.0+) to current version.
                Step 1: Take a backup of your data using the older version(1.0+) of SM.
                Step 2: Click Browse and select the database (.mdb/.accdb file) from the backup database folder.
                Step 3: Click Upgrade button to upgrade the database.";
                groupBox1.Text = @"Upgrade Old Version(1.0+) To Current Version";
                groupBox1.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Same flow as btnUpgrade_Click, but for an SMS backup: an SMSDB file and an SMSImages
        /// folder. It copies only the tables outside an exclusion list, adds a configuration update
        /// and a discount migration, and does not run the Withdrawal_Deposit receipt fill.
        /// </summary>
        private void UpgradeSMSToSM()
        {
            if (txtSourcePath.Text.Length > 0)
            {
                sSource = txtSourcePath.Text.Trim();
                sDestination = ControlClass.s_getDBPath;
            }
            else
            { getSettings.Message_Warning("Source Database Path Required...!\nClick on Browse to select database.", getSettings.title_sm); btnSourceBrowse.Focus(); return; }

            // File names containing SMDB fail this test because SMSDB is required; like the SM
            // check, it is a case-sensitive substring test.
            if (!(sSource.Contains("SMSDB.mdb") || sSource.Contains("SMSDB.accdb")))
            { getSettings.Message_Warning("You select wrong database, Please select correct database.", getSettings.title_sm); return; }

            if (CreateBlankDataBase() == false) return;

            string sSourceConnectionString = "";
            if (sSource.EndsWith("mdb"))
                sSourceConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sSource + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";
            else
                sSourceConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sSource + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";

            // The destination is again the fresh SMDB_Temp.accdb made by CreateBlankDataBase.
            string sDestinationConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sDestination + @"/SMDB_Temp.accdb" + ";Persist Security Info=True" + ";Jet OLEDB:Database Password=ms2007";

            connSource = new OleDbConnection(sSourceConnectionString);
            connDestination = new OleDbConnection(sDestinationConnectionString);

            connSource.Open();
            // Get a list of tables
            DataTable dtSchema = connSource.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            Console.WriteLine("The tables are:");

            // Load table listing into array 
            aTableNames = new string[dtSchema.Rows.Count];

            int iIndex = 0;
            foreach (DataRow dr in dtSchema.Rows)
            {
                aTableNames[iIndex] = dr[2].ToString();
                iIndex++;
            }

            connSource.Close();
            int iTableIgnoreDestinationCount = 0;
            int iTableIgnoreDestinationNonEmptyCount = 0;
            string TableIgnoreDestination = "";
            string TableIgnoreDestinationNonEmpty = "";

            // Same presence check on SMDB_Temp.accdb as in the SM path.
            if (!System.IO.File.Exists(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb"))
            {
                getSettings.Message_Warning("Blank Database Not Found,\n Please Click on 'Create Blank Database' Button", getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return;
            }

            // Images are looked for in an SMSImages folder next to the backup; after the swap they
            // are merged into the live SMImages folder.
            if (System.IO.Directory.Exists(sSource.Replace("SMSDB.mdb", "SMSImages").Replace("SMSDB.accdb", "SMSImages")) == false)
            {
                if (getSettings.Message_WarningConfirmation("'SMSImages' Folder Not In Backup Location." + Environment.NewLine + Environment.NewLine
                                    + "Photos, Barcodes, Documents of Student and Staff Won't be Show After Upgrading Only Database." + Environment.NewLine + Environment.NewLine
                                    + "Are you sure you want to upgrade database?", getSettings.title_sm + " (Warning)") == DialogResult.No) return;
            }

            int pbheight = progressBar1.Height;
            progressBar1.Height = pbheight / 4;
            progressBar1.Minimum = 1;
            progressBar1.Maximum = aTableNames.Length;
            progressBar1.Visible = true;
            progressBar1.Refresh();
            string _PaymtOldtablenames = @"BatchDays#FixedSalPlusComm#HourlyPayment#PaymentBatchWise#PaymentTypeWise_Course#PaymentTypeWise_FixedPlusComm#
                                     PaymentTypeWise_Hourly#PaymentTypeWise_PerStudPerMonth#PaymentTypeWise_SalarySlab#PerStudentPerMonthPay#
                                     SalaryType#StudentInterestedCourse#StudFeeDetails#Table1#TableCourseTrainer#TrainerAttendanceTransaction1#
                                     TrainerCourseFeePay#TrainerSalarySlab#";
            foreach (string sTableName in aTableNames)
            {
                if ((_PaymtOldtablenames.Contains(sTableName + "#")) == false)
                {
                    // DirectPartialPayment, in any letter case, is not probed on this path.
                    if ("DirectPartialPayment".ToLower() == sTableName.ToLower())
                        continue;

                    // The probe uses the shared sSQL prefix, as in btnUpgrade_Click, and the same
                    // twelve template tables may already hold rows.
                    DataSet ds = cCopyTable.getInfo(connDestination, sSQL + "[" + sTableName + "]", "TempTable");
                    if (ds.Tables.Count == 0)
                    {
                        iTableIgnoreDestinationCount++;
                        TableIgnoreDestination = TableIgnoreDestination + iTableIgnoreDestinationCount.ToString("000") + " | [" + sTableName + "]" + "\n";
                    }
                    else if (ds.Tables[0].Rows.Count > 0)
                    {
                        if ((sTableName != "Module_Master" & sTableName != "Role_Master" & sTableName != "FollowupStatus"
                        & sTableName != "ExpenseTypes" & sTableName != "FeeCategory" & sTableName != "Scholastic_Category"
                        & sTableName != "Scholastic_Details" & sTableName != "IncomeTypes" & sTableName != "Medium"
                        & sTableName != "PP_Category" & sTableName != "PP_Details" & sTableName != "SchoolDiarySections"))
                        {
                            iTableIgnoreDestinationNonEmptyCount++;
                            TableIgnoreDestinationNonEmpty = TableIgnoreDestinationNonEmpty
                                + iTableIgnoreDestinationNonEmptyCount.ToString("000") + " | [" + sTableName + "]" + "\n";
                        }
                    }

                    if (aTableNames.Length > progressBar1.Value) progressBar1.Value += 1;
                    progressBar1.Refresh();
                    lblProcessStatus.Text = "Compatibility Check Of '" + sTableName + "'";
                    lblProcessStatus.Refresh();
                }
            }

            progressBar1.Visible = false;
            progressBar1.Value = 1; progressBar1.Refresh();
            lblProcessStatus.Text = "";
            lblProcessStatus.Refresh();
            TableIgnoreDestination = "Following Tables Not Found In Destination Database \n" + TableIgnoreDestination
                                   + "\n*Reason 1:- You select wrong Database Backup.\n*Reason 2:- The Database File is Inconsistent."
                                   + "\nPlease contact School Magica support.";
            TableIgnoreDestinationNonEmpty = "Destination Tables Not Empty\n" + TableIgnoreDestinationNonEmpty
                                           + "\nPlease contact School Magica support.";

            // As in btnUpgrade_Click, missing tables abort first and hide the list of non-empty
            // tables.
            if (iTableIgnoreDestinationCount > 0)
            {
                getSettings.Message_Warning(TableIgnoreDestination, getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return;
            }
            else if (iTableIgnoreDestinationNonEmptyCount > 0)
            {
                getSettings.Message_Warning(TableIgnoreDestinationNonEmpty, getSettings.title_sm);
                lblWaitMsg.Visible = false;
                return;
            }

            int iTotalTableCount = 0;
            sSQL = "SELECT * FROM ";
            if (getSettings.Message_Confirmation("Are you sure you want to upgrade data?", getSettings.title_sm + " (Confirmation)") == DialogResult.Yes)
            {
                if (getSettings.Message_WarningConfirmation("Upgrading may cause the loss of current data. Do you still want to proceed?", getSettings.title_sm + " (Warning)")
                    == DialogResult.Yes)
                {
                    lblWaitMsg.Visible = true; lblWaitMsg.Refresh();
                    string progmessage = "";
                    lblProcessStatus.Refresh();
                    progressBar1.Height = pbheight;
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = aTableNames.Length;
                    progressBar1.Visible = true;
                    progressBar1.Refresh();

                    for (int j = 0; j < aTableNames.Length; j++)
                    {
                        if (aTableNames[j].ToString() == "dbversion")
                        {
                            IsTableExists = true;
                        }
                    }

                    // Tables named here, each followed by #, are not copied and keep whatever the
                    // blank template holds. The list covers payment, attendance, test and log
                    // data.
                    string _exceptionTableList = "Attendance#StudentAttendance#Tests#StudentTest#BankDepositDetails#BankFeeDepositDetails#BusStudent#" +
                                 "ClasswisePaymentDistrinbution#ClubActivity#ClubStudent#CoScholastic_Direct#DirectPartialPayment#" +
                                 "EventStudent#ExamTimeTable_M#ExamTimeTable_T#Expenses#FeeCategory#Hostel_Register#Incomes#" +
                                 "InstallmentDetails#InstituteMapping#IssueMaterial#ModuleMaster#PaymentDetails#PaymentTypeWise_Fixed#" +
                                 "Refund#SMSLog#StaffPaymentTable#StudentsMonthFees#StudentsOtherFees#StudentSpecific#UserLogs#Withdrawal_Deposit#DirectPartialPayment#";

                    // Visits every source table but copies only the ones that pass the checks
                    // below.
                    for (int i = 0; i < aTableNames.Length; i++)
                    {
                        string CurrTableName = aTableNames[i].ToString();
                        // Names containing CCE, TT or TrainerAttendance are also skipped, all
                        // tested case-sensitively. Skipped tables neither move the bar nor count
                        // toward iTotalTableCount.
                        if ((_exceptionTableList.Contains(CurrTableName + "#")) || (CurrTableName.Contains("CCE")) || (CurrTableName.Contains("TT")) || (CurrTableName.Contains("TrainerAttendance")))
                        {
                        }
                        else // only required tables
                        {

                            int iTableCount = 0;

                            lblProcessStatus.Text = "Processing '" + CurrTableName + "'...      [" + (i + 1) + "/" + aTableNames.Length + "]";
                            lblProcessStatus.Refresh();
                            // The bar value follows the table's index, so it jumps past skipped
                            // tables.
                            progressBar1.Value = i + 1;
                            progressBar1.Refresh();

                            // Same choice of routine as in btnUpgrade_Click: with dbversion
                            // present, only FollowupStatus and ExpenseTypes go through
                            // CopyTableModify.
                            if (IsTableExists)
                            {
                                if ((CurrTableName == "FollowupStatus") || (CurrTableName == "ExpenseTypes"))
                                {
                                    iTableCount = cCopyTable.CopyTableModify(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                                }
                                else
                                    iTableCount = cCopyTable.CopyTable(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                            }
                            else
                            {
                                if ((CurrTableName == "FollowupStatus") || (CurrTableName == "ExpenseTypes"))
                                {
                                    iTableCount = cCopyTable.CopyTableModify(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                                }
                                else if (CurrTableName == "Class_Details")
                                {
                                    iTableCount = cCopyTable.copyClassDetails(connSource, connDestination);
                                }
                                else if (CurrTableName == "StudentClass")
                                {
                                    iTableCount = cCopyTable.copyStudentClass(connSource, connDestination);
                                }
                                else
                                    iTableCount = cCopyTable.CopyTable(connSource, connDestination, sSQL + aTableNames[i], aTableNames[i]);
                            }

                            if (iTableCount > 0)
                            {
                                iTotalTableCount++;
                            }
                            // Only tables that were actually copied add their progress text to the
                            // log.
                            progmessage += cCopyTable.s_Progressmsg;

                            lblProcessStatus.Text = "Processing ............"; lblProcessStatus.Refresh();
                        }
                    }

                    // The swap, backup and image merge follow the same order as in
                    // btnUpgrade_Click.
                    if (iTotalTableCount > 0)
                    {
                        if (System.IO.File.Exists(ControlClass.s_getDBPath + @"/SMDB.accdb") == true)
                        {
                            // validation to check valid RegNoFormat
                            cCopyTable.update_RegNoFormat(connDestination);
                            DataManager.conn.Close();
                            string DBBackup = "SM_" + getSettings.s_sVersion + "_Backup_UG_" + System.DateTime.Now.ToString("yyyyMMdd");
                            cCopyTable.copyDirectory(ControlClass.s_getDBPath + @"/SMImages", ControlClass.s_getDBPath + @"/" + DBBackup + @"/SMImages");
                            System.IO.File.Copy(ControlClass.s_getDBPath + @"/SMDB.accdb", ControlClass.s_getDBPath + @"/" + DBBackup + @"/SMDB.accdb", true);
                            System.IO.File.Copy(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb", ControlClass.s_getDBPath + @"/SMDB.accdb", true);
                            System.IO.File.Delete(ControlClass.s_getDBPath + @"/SMDB_Temp.accdb");
                            // Both the ".mdb" and ".accdb" forms of the SMS source name are replaced when the
                            // backup's SMSImages folder is merged into the live SMImages.
                            cCopyTable.copyDirectory(sSource.Replace("SMSDB.mdb", "SMSImages").Replace("SMSDB.accdb", "SMSImages"), ControlClass.s_getDBPath + @"/SMImages");

                            DataManager.conn.Close();
                            connSource.Close();
                            connDestination.Close();
                        }

                        // Same fixes as in the SM path, run after the swap block.
                        dbsync.Myquery("UPDATE Users SET Role_Id=1 WHERE admin=-1 AND Role_Id=0");
                        dbsync.Myquery(" Update StudentReg Set Category='GENERAL'  WHERE Category='OPEN' ");

                        //licence validation
                        string LicenceSQL = "1aTP+B6aZYac/h/0vAWGPlZI1/F3Ob6CXVUn1JIdhNZUwcvUcaksJ2XwQVkRjJrGuC2i/0VF1vs312VEZuZ/1PwiXqVoNbeOc/BF7omHkftw7PXZPHSrEJyiCDdpQV7BTOxnvF/WcA/yZb7gen/Wi/Ws29doxojChAlLcTiqEW/pn4Ab+ot6UWcuVG/NRhLISUEWmHe+ilgSLOE0sdSAxS==";
                        // The stored value is written to Configuration.WebServiceURL only where
                        // that field is blank, null or contains License; other values are left as
                        // they are.
                        dbsync.Myquery("Update Configuration SET WebServiceURL='" + LicenceSQL + "' WHERE WebServiceURL='' OR WebServiceURL IS NULL OR WebServiceURL LIKE '%License%'");

                        //discount upgradation
                        string Dydvalue = GetData.getInfo("SELECT MAX( SMSVersion) FROM UserLogs ");
                        // Cuts the highest SMSVersion in UserLogs down to major.minor. For
                        // SMS2.5.3, removing SMS gives 2.5.3, the second dot is at index 3, and
                        // 2.5 remains. With one dot or none, the second IndexOf returns -1 and the
                        // text is kept whole.
                        Dydvalue = Dydvalue.Replace("SMS", "");
                        int index = Dydvalue.IndexOf('.', Dydvalue.IndexOf('.') + 1);
                        Dydvalue = index <= 0 ? Dydvalue : Dydvalue.Substring(0, index);

                        float verion = 0;
                        // A value that does not parse leaves verion at 0, which skips the
                        // migration below.
                        if (float.TryParse(Dydvalue, out verion))
                        {
                        };

                        // Only backups below version 3 get the discount folded in. For payments
                        // with PaymentMode 0, the installment amount and the class-wise paid
                        // amount each gain the discount, and the discount is copied onto the
                        // distribution row. Running this again would add the discount a second
                        // time. If the first statement throws, the second is skipped and the error
                        // is logged.
                        if (verion < 3 && verion != 0)
                        {
                            try
                            {
                                sSQL = @"UPDATE InstallmentDetails id INNER JOIN PaymentDetails pd ON id.PayId=pd.PayId SET id.InstallmentAmount=
                                 id.InstallmentAMount + id.Discount where pd.PaymentMode=0";
                                dbsync.Myquery(sSQL);

                                sSQL = @"UPDATE (ClassWisePaymentDistrinbution AS cwpd INNER JOIN InstallmentDetails AS id ON cwpd.InstID = id.InstID) 
                                  INNER JOIN PaymentDetails AS pd ON id.PayID = pd.PayID SET cwpd.PaidAmount=cwpd.PaidAmount + id.Discount, 
                                  cwpd.Discount=id.Discount where pd.PaymentMode=0";
                                dbsync.Myquery(sSQL);
                            }
                            catch (Exception ex)
                            {
                                cEntity.cwException(ex);
                            }
                        }


                        // Add All Parent of Student after upgradation
                        sSQL = @"SELECT sr.StudID,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName , sr.FMob, sr.MMob, sr.EmailID, sr.F_FName, sr.F_MName, sr.F_LName, sr.M_FName, sr.M_MName, sr.M_LName, sr.FatherPhoto,
                               sr.MotherPhoto, sr.ParentId ,sr.Contact FROM StudentReg AS sr 
                               WHERE sr.ParentId=0 AND (F_FName  IS Not Null AND F_FName <>'') AND ((sr.FMob IS Not Null AND sr.FMob <>'') OR (sr.Contact IS Not Null AND sr.Contact <>''))"; //Mobile No Should be Not Null

                        // Parents are created as in btnUpgrade_Click, and the names
                        // ParentDetails_I_Upgrade could not add are kept for the log.
                        DataTable dt = GetData.getInfo(sSQL, "StudentReg").Tables[0];

                        string MsgAlert = "";
                        string Rev_n_Line = Environment.NewLine + Environment.NewLine + Environment.NewLine;
                        string Rev_n_Line2 = Environment.NewLine + Environment.NewLine;
                        string Rev_n_Line3 = Environment.NewLine;

                        if (dt.Rows.Count > 0)
                        {
                            cStudent student = new cStudent();
                            MsgAlert = student.ParentDetails_I_Upgrade(dt);
                            if (!string.IsNullOrEmpty(MsgAlert))
                            {
                                MsgAlert = ":::NOT ADDED PARENTS LIST:::" + Rev_n_Line3 + "(Mobile No. Already Exists)"
                                                + Rev_n_Line2 + MsgAlert + Rev_n_Line;
                            }
                        }

                        // Adds the constraints, then the unique receipt index with its renaming of
                        // duplicates, as in the SM path.
                        AddConstraints();
                        AddIndexed();
                        getSettings.Message_Success_Info("Data upgraded successfully. SM application needs to be restarted to complete the data upgrade process....!", getSettings.title_sm);
                        txtSourcePath.Text = txtDestinationPath.Text = string.Empty;
                        btnUpgrade.Enabled = false;

                        // The log replaces Upgrade.txt on the desktop, and then the application
                        // restarts.
                        string CopyTableLogFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Upgrade.txt");
                        progmessage = "Upgradation Log:-" + Rev_n_Line3 + progmessage + Rev_n_Line + MsgAlert + " School Magica.";
                        // A user may have no desktop folder yet (Linux without one); it is made.
                        Directory.CreateDirectory(Path.GetDirectoryName(CopyTableLogFilePath));
                        using (StreamWriter outputFile = new StreamWriter(CopyTableLogFilePath))
                        {
                            outputFile.WriteLine(progmessage);
                        }

                        //for auto update of databse
                        frmMainMDI.boolForceToClose = true;
                        Application.Restart();
                        Application.ExitThread();
                    }
                    else
                    {
                        getSettings.Message_Error("Error In Upgrading Records...!", getSettings.title_sm);
                    }
                }
            }
            // Reached when a confirmation is declined or when no table received rows.
            lblWaitMsg.Visible = false; // Clean-up
            lblDestinationDatabase.Visible = false;
            lblProgressMsg.Text = "";
        }
    }
}
