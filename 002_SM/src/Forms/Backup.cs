/*
 * Lets the user copy the database file and its images folder into a dated backup folder, restore
 * them from a chosen folder, and send flagged records to a remote store in rounds. Backup and sync
 * each run on a BackgroundWorker while a modal processing form blocks the screen, and
 * worker_RunWorkerCompleted closes that form when the work ends. The backup worker reports its
 * outcome as an object[] of code and message, which the completion handler shows on the screen's
 * thread. Paths picked in the two folder dialogs are held in FilePath and FilePath1 and cleared
 * after use. Labels changed from worker threads go through SetText and SetVisible, which use
 * Invoke to run on the form's thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SM.Class;
using System.Data;
using System.Data.OleDb;
using SM.Properties;

namespace SM.Forms
{
    public partial class Backup : Form
    {
        /// <summary>
        /// Destination folder for a backup. It is set by the Browse button, or by a caller when
        /// IsAutoBackup is true, and reset to empty after a successful background backup.
        /// </summary>
        public string FilePath = "";
        public string FilePath1 = "";
        /// <summary>
        /// When true, the backup methods keep FilePath as given instead of reading
        /// folderBrowserDialog1, so a caller can set the destination without showing the dialog.
        /// </summary>
        public bool IsAutoBackup = false;
        /// <summary>
        /// Decides whether the background backup also copies the SMImages folder;
        /// btnGoBackup1_Click copies it either way.
        /// </summary>
        public bool IsImagesFolder = true;
        /// <summary>
        /// A new worker is created for each backup or sync run; process is the modal form shown
        /// meanwhile, which worker_RunWorkerCompleted closes.
        /// </summary>
        BackgroundWorker worker;
        processing process;
        /// <summary>
        /// Shared by backup and restore. For a backup, sourcefile is the live database and dest is
        /// the copy; for a restore the two roles are swapped.
        /// </summary>
        string sourcefile = "";
        string dest = "";
        string backupfoldername = "";
        int result;
        Validation val = new Validation();
        DataSync dbsync = new DataSync();
        clsGetData GetData = new clsGetData();
        DataSet dsConfig = new DataSet();
        DataManager getConn = new DataManager();
        OleDbConnection conn = new OleDbConnection();
        string _bdbConnection = "";
        private DateTime _dtReminder;
        /// <summary>
        /// The sync engine for the current run. It is created in btnSync_Click and then driven by
        /// worker_DoWorkDataSync.
        /// </summary>
        cAutoDataSync oA = null;
        /// <summary>
        /// Count of trainer, parent and student rows flagged DataSync=true when the sync started;
        /// progress is shown against this count.
        /// </summary>
        int iTotal = 0;
        string sResultString = "";
        public Backup()
        {
            InitializeComponent();
        }

        public DateTime Dt_Reminder
        {
            get { return _dtReminder; }
            set { _dtReminder = value; }
        }

        public string BDB_Connection
        {
            get { return _bdbConnection; }
            set { _bdbConnection = value; }
        }
        /// <summary>
        /// Stores the chosen destination in FilePath and shows it in the read-only box. Cancelling
        /// the dialog leaves both unchanged.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FilePath = folderBrowserDialog1.SelectedPath;
                txtBackupPath.Text = FilePath;
            }
        }
        /// <summary>
        /// Same as the backup Browse button, but for the restore source, which is kept in
        /// FilePath1.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FilePath1 = folderBrowserDialog2.SelectedPath;
                txtRestore.Text = FilePath1;
            }
        }
        /// <summary>
        /// Runs on the worker thread and shows no message itself. It sets e.Result to {1, success},
        /// {2, no folder chosen} or {3, exception message} for the completion handler.
        /// </summary>
        private void worker_DoWorkBackup(object Sender, DoWorkEventArgs e)
        {
            string s = ControlClass.s_getDBPath;
            // Both branches build the same path, the folder from ControlClass.s_getDBPath followed
            // by SMDB.accdb.
            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                sourcefile = s + "\\" + "SMDB.accdb";
            }
            else
            {
                sourcefile = ControlClass.s_getDBPath + "\\" + "SMDB.accdb";
            }
            try
            {
                // Outside auto-backup, the dialog's current selection replaces FilePath. If no
                // folder has been picked the path is empty and the result is code 2.
                if (!IsAutoBackup) FilePath = folderBrowserDialog1.SelectedPath;
                if (FilePath != "")
                {
                    // For example, FilePath D:\Bk gives D:\Bk\SM_<version>_Backup_<yyyyMMdd>\. A
                    // second backup on the same day reuses that folder, because Create does
                    // nothing for a folder that already exists, and the copy overwrites the file.
                    backupfoldername = FilePath + "\\" + "SM_" + getSettings.s_sVersion + "_Backup_" + System.DateTime.Now.ToString("yyyyMMdd") + "\\";
                    DirectoryInfo m = new DirectoryInfo(backupfoldername);
                    m.Create();
                    dest = backupfoldername + "SMDB.accdb";
                    if (dest != "")
                    {
                        System.IO.File.Copy(sourcefile, dest, true);
                        // The images folder is found by replacing the file name with SMImages in
                        // both paths, so it must sit beside the database file.
                        if (IsImagesFolder)  cCopyTable.copyDirectory(sourcefile.Replace("SMDB.accdb", "SMImages"), dest.Replace("SMDB.accdb", "SMImages"));
                    }
                    // Writes today's date into BckRemSetDate on every Configuration row, as a
                    // #...# date literal in month-day-year order.
                    result = dbsync.Myquery("UPDATE Configuration SET BckRemSetDate=#" + getSettings.get_set_Date_MMddyyyy(System.DateTime.Now) + "# WHERE 1=1");
                    e.Result = new object[] { 1, "Backup completed successfully." };
                    FilePath = "";
                    // Reloads Configuration and shows column 23 of the first row in s_sDateFormat.
                    // This still runs on the worker thread, so the label is changed through
                    // SetText.
                    dsConfig = GetData.GetDataAsOut("Configuration");
                    string sLastDateTime = Convert.ToDateTime(dsConfig.Tables[0].Rows[0][23]).ToString(getSettings.s_sDateFormat);
                    SetText(lblShowLastBckupdt, sLastDateTime);
                }
                else
                {
                    e.Result = new object[] { 2, "Please select the destination folder." };
                }
            }
            catch (Exception ex)
            {
                e.Result = new object[] { 3, ex.Message };
            }
        }

        /// <summary>
        /// Runs on the form's thread after either worker finishes. The sync worker leaves no
        /// result, so for a sync only the processing form is closed here.
        /// </summary>
        private void worker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            // The worker leaves its message here, so it is shown on the screen's thread.
            object[] oResult = e.Result as object[];
            if (oResult == null) return;
            if ((int)oResult[0] == 1)
                getSettings.Message_Success_Info((string)oResult[1], "School Magica");
            else if ((int)oResult[0] == 2)
            {
                getSettings.Message_Warning((string)oResult[1], "School Magica");
                btnBackup.Focus();
            }
            else
                getSettings.Message_Error((string)oResult[1], "School Magica");
        }

        /// <summary>
        /// Does the same backup synchronously on the form's thread and always copies the images. It
        /// shows a non-modal processing form during the copy and updates the labels directly.
        /// </summary>
        public void btnGoBackup1_Click(object sender, EventArgs e)
        {
            processing backup = new processing();
            string s = ControlClass.s_getDBPath;
            if (GlobalClass.networkClient == GlobalClass.Network)
            {
                sourcefile = s + "\\" + "SMDB.accdb";
            }
            else
            {
                sourcefile = ControlClass.s_getDBPath + "\\" + "SMDB.accdb";
            }
            try
            {
                if (!IsAutoBackup) FilePath = folderBrowserDialog1.SelectedPath;
                if (FilePath != "")
                {
                    backup.MdiParent = MdiParent;
                    backup.Show();
                    backupfoldername = FilePath + "\\" + "SM_" + getSettings.s_sVersion + "_Backup_" + System.DateTime.Now.ToString("yyyyMMdd") + "\\";
                    DirectoryInfo m = new DirectoryInfo(backupfoldername);
                    m.Create();
                    
                    dest = backupfoldername + "SMDB.accdb";
                    if (dest != "")
                    {
                        System.IO.File.Copy(sourcefile, dest, true);
                        cCopyTable.copyDirectory(sourcefile.Replace("SMDB.accdb", "SMImages"), dest.Replace("SMDB.accdb", "SMImages"));
                    }
                    backup.Close();
                    result = dbsync.Myquery("UPDATE Configuration SET BckRemSetDate=#" + getSettings.get_set_Date_MMddyyyy(System.DateTime.Now) + "# WHERE 1=1");
                    getSettings.Message_Success_Info("Backup completed successfully.", "School Magica");
                    FilePath = "";
                    txtBackupPath.Text = "";
                    dsConfig = GetData.GetDataAsOut("Configuration");
                    lblShowLastBckupdt.Text = Convert.ToDateTime(dsConfig.Tables[0].Rows[0][23]).ToString(getSettings.s_sDateFormat);
                }
                else
                {
                    getSettings.Message_Warning("Please select the destination folder.", "School Magica");
                    btnBackup.Focus();
                }
            }
            catch (Exception ex)
            {
                getSettings.Message_Error(ex.Message, "School Magica");
            }
        }

        /// <summary>
        /// The handlers are attached before RunWorkerAsync. ShowDialog then blocks this handler
        /// until worker_RunWorkerCompleted closes the processing form.
        /// </summary>
        public void btnGoBackup_Click(object sender, EventArgs e)
        {
            process = new processing();
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWorkBackup);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Needs an admin, either already logged in or confirmed through the Administrator dialog.
        /// After two Yes answers, SMDB.accdb from FilePath1 overwrites the live database.
        /// </summary>
        private void btnRestoreDone_Click(object sender, EventArgs e)
        {
            if (getSettings.isAdmin == false)
            {
                using (Administrator objAdmin = new Administrator())
                    if (objAdmin.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
            }

            if (string.IsNullOrEmpty(FilePath1))
            {
                getSettings.Message_Warning("Please select the folder from which you want to restore data.", "School Magica");
                btnRestore.Focus();
            }
            else
            {
                DialogResult dResult = getSettings.Message_Confirmation("Are you sure to restore data?", "School Magica (Confirmation)");
                if (dResult == DialogResult.Yes)
                {
                    DialogResult dResult1 = DialogResult.None;
                    dResult1 = getSettings.Message_WarningConfirmation("Restoring may cause the loss of current data. Do you still want to proceed?", "School Magica (Warning)");
                    if (dResult1 == DialogResult.Yes)
                    {
                        string s = ControlClass.s_getDBPath;
                        if (GlobalClass.networkClient == GlobalClass.Network)
                        {
                            dest = s + "\\" + "SMDB.accdb";
                        }
                        else
                        {
                            dest = ControlClass.s_getDBPath + "\\" + "SMDB.accdb";
                        }
                        try
                        {
                            if (FilePath1 != "")
                            {
                                MdiParent = MdiParent;
                                worker = new BackgroundWorker();
                                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                                sourcefile = FilePath1 + "\\" + "SMDB.accdb";
                                // The chosen folder must contain a file named SMDB.accdb. The
                                // shared connection is closed before the file is replaced, so the
                                // next GetConnection opens the restored data; the images folder
                                // of the backup, when there is one, is restored too.
                                getConn.CloseConnection();
                                System.IO.File.Copy(sourcefile, dest, true);
                                if (Directory.Exists(FilePath1 + "\\" + "SMImages"))
                                    cCopyTable.copyDirectory(FilePath1 + "\\" + "SMImages", dest.Replace("SMDB.accdb", "SMImages"));
                                getSettings.Message_Success_Info("Data restored successfully.", "School Magica");
                                GlobalClass.showProcess = false;
                            }
                            else
                            {
                            }
                        }
                        catch (Exception ex)
                        {
                            getSettings.Message_Error(ex.Message, "School Magica");
                        }
                    }
                    else
                    {
                        getSettings.Message_Success_Info("Restoring cancelled.", "School Magica");
                    }
                }
                else
                {
                    getSettings.Message_Success_Info("Restoring cancelled.", "School Magica");
                }
                // Runs after success, error or cancel, once a folder has been chosen. It clears
                // the selection, reopens the connection that was closed before the copy, and shows
                // column 23 unformatted.
                FilePath1 = "";
                txtRestore.Text = "";
                DataManager.GetConnection();
                dsConfig = GetData.GetDataAsOut("Configuration");
                lblShowLastBckupdt.Text = dsConfig.Tables[0].Rows[0][23].ToString();
            }
        }

        /// <summary>
        /// Sets GlobalClass.showProcess and shows a processing form modally on the worker's thread.
        /// </summary>
        void worker_DoWork(object Sender, DoWorkEventArgs e)
        {
            processing backup = new processing();
            GlobalClass.showProcess = true;
            backup.ShowDialog();
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Hands the layout of the form's controls to Validation.SetFrmSize on every resize.
        /// </summary>
        private void Backup_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        /// <summary>
        /// Shows the stored last-backup date from column 23 of the first Configuration row. If that
        /// date is at or before the fixed cutoff, it shows a no-backup text instead.
        /// </summary>
        private void Backup_Load(object sender, EventArgs e)
        {

            dsConfig = GetData.GetDataAsOut("Configuration");
            DateTime i = Convert.ToDateTime(dsConfig.Tables[0].Rows[0][23].ToString());
            DateTime j = Convert.ToDateTime("11/2/2011 12:00:00 AM");

            if (i <= j)
            {
                lblShowLastBckupdt.Text = "Till date no backup taken.";
            }
            else
            {
                lblShowLastBckupdt.Text = Convert.ToDateTime(dsConfig.Tables[0].Rows[0][23]).ToString(getSettings.s_sDateFormat);
            }

        }

        /// <summary>
        /// Resets the static counters before each run, because the worker loops until
        /// cAutoDataSync.IsLastTimeSyncIterate becomes true. It returns early if the institute is
        /// not mapped, or if the online and offline last-sync times differ and the user answers No.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            cAutoDataSync.IsLastTimeSyncIterate = false;
            cAutoDataSync.iTotalSync = 0;
            oA = new cAutoDataSync();
            oA.IsImageFolderInclude = chkImagesInclude.Checked;
            string _sErrorMsg = "";
            if (!oA.IsInstituteMapped(ref _sErrorMsg))
            {
                getSettings.Message_Error(_sErrorMsg, "School Magica");
                return;
            }
            string _ssReturnString = oA.LastSyncDateTimeChecking();
            if (!string.IsNullOrEmpty(_ssReturnString))
            {
                if (getSettings.Message_WarningConfirmation("**Online and Offline Last Data Sync Date Time Not Matching.**" + Environment.NewLine + Environment.NewLine + _ssReturnString + Environment.NewLine + Environment.NewLine + "Are you sure you want to continue?",
                    "School Magica (Warning)") == System.Windows.Forms.DialogResult.No)
                    return;
            }

            System.Int32 iTrainerCount = 0;
            System.Int32 iParentsCount = 0;
            System.Int32 iStudentCount = 0;

            iTrainerCount = GetData.getIntergerValue("Count(TrainerId)", "TrainerDetails", "DataSync=true");
            iParentsCount = GetData.getIntergerValue("Count(ParentId)", "ParentDetails", "DataSync=true");
            iStudentCount = GetData.getIntergerValue("Count(StudId)", "StudentReg", "DataSync=true");
            // For example, 10 trainers, 40 parents and 300 students give 350, so the label starts
            // at 0 / 350.
            iTotal = iTrainerCount + iParentsCount + iStudentCount;
            lblProgressRecords.Text = "Total Sync Records : " + cAutoDataSync.iTotalSync.ToString() + " / " + iTotal;
            process = new processing();

            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWorkDataSync);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Calls dataSync with 50 each round until the engine sets IsLastTimeSyncIterate, and
        /// updates the progress label after every round. If the synced count passes iTotal, such as
        /// 351 / 350, it warns and breaks; the success message is then skipped because the flag is
        /// still false.
        /// </summary>
        void worker_DoWorkDataSync(object Sender, DoWorkEventArgs e)
        {
            sResultString = "";
            while (!cAutoDataSync.IsLastTimeSyncIterate)
            {
                sResultString = oA.dataSync(50);
                // Shows the log link after the first round, so the log can be fetched whatever the
                // outcome.
                SetVisible(true);
                string s = "Total Sync Records : " + cAutoDataSync.iTotalSync.ToString() + " / " + iTotal;
                SetText(lblProgressRecords, s);
                if (cAutoDataSync.iTotalSync > iTotal)
                {
                    getSettings.Message_Warning("Something went wrong in data migration!,Please download log file with below link!", "DATA SYNC (School Magica)");
                    break;
                }
            }
            if (cAutoDataSync.IsLastTimeSyncIterate)
                getSettings.Message_Success_Info(sResultString, "DATA SYNC (School Magica)");
        }

        private delegate void SetVisibleCallback(bool bRetval);
        /// <summary>
        /// Called from the worker, it re-enters itself on the form's thread through Invoke. On that
        /// thread it makes the log link visible.
        /// </summary>
        private void SetVisible(bool bRetval)
        {
            if (llblLogMessage.InvokeRequired)
            {
                SetVisibleCallback d = new SetVisibleCallback(SetVisible);
                this.Invoke(d, new object[] { bRetval });
            }
            else
            {
                llblLogMessage.Visible = true;
            }
        }

        private delegate void SetTextCallback(Label lbl, string text);

        /// <summary>
        /// Same pattern for any label. Invoke blocks the worker until the text has been set on the
        /// form's thread.
        /// </summary>
        private void SetText(Label lbl, string text)
        {
            if (lbl.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { lbl, text });
            }
            else
            {
                lbl.Text = text;
            }
        }

        /// <summary>
        /// Copies the file named by getSettings.LogFileName into a folder the user picks, keeping
        /// its file name. A same-named file is deleted first because File.Copy without overwrite
        /// throws if the target exists. An empty name gives the warning instead.
        /// </summary>
        private void llblLogMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.RootFolder = Environment.SpecialFolder.Desktop;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var _sfPathFile = Path.GetFileName(getSettings.LogFileName);
                if (File.Exists(dlg.SelectedPath + "\\" + _sfPathFile)) File.Delete(dlg.SelectedPath + "\\" + _sfPathFile);
                if (!string.IsNullOrEmpty(_sfPathFile))
                {
                    File.Copy(getSettings.LogFileName, dlg.SelectedPath + "\\" + _sfPathFile);
                    getSettings.Message_Success_Info("File saved successfully!", "School Magica");
                }
                else
                {
                    getSettings.Message_Warning("No File Found!", "School Magica");
                }
            }
        }
    }

}
