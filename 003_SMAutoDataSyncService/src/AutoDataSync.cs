/*
 * Runs a Windows service that, on a timer, checks connectivity and the last sync time through
 * cAutoDataSync and then pushes data, logging each outcome to a text file. OnStart calls setPath
 * first, because setPath reads the sync interval and log folder from the database, and the timer
 * is only created from that interval. Timer ticks share one lock, so a slow sync makes later ticks
 * skip instead of overlapping.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Timers;
using SM.Class;
using System.Data;

namespace SM_AutoDataSyncService
{
    public partial class AutoDataSync : ServiceBase
    {
        private Timer TimerObj = null;
        private readonly object syncLock = new object();
        private string sAutoBackupPath = "";
        /// <summary>
        /// Overwritten by setPath; it stays at 1000 ms only if setPath throws before assigning it.
        /// </summary>
        private double dSyncIntervalMs = 1000;
        cAutoDataSync oDataSync = new cAutoDataSync();

        public AutoDataSync()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // sAutoBackupPath is still empty here, so this first line goes to the fallback folder
            // chosen in WriteToFile.
            WriteToFile("Service is Started");
         
            setPath(); //Setting the DBPath in current Service & Store Auto Backup Path & TimeSpan  
            // A zero or negative interval from setPath leaves TimerObj null, so the service runs
            // without syncing.
            if (dSyncIntervalMs > 0)
            {
                TimerObj = new Timer(dSyncIntervalMs);
                TimerObj.Elapsed += new ElapsedEventHandler(this.OnElapsedTime);
                TimerObj.Enabled = true;
            }
        }

        protected override void OnStop()
        {
            WriteToFile("Service is Stopped");

            if (TimerObj != null)
                TimerObj.Enabled = false;
        }

        protected void OnElapsedTime(object source, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on pool threads, so ticks can overlap; a tick
            // that finds the lock taken returns at once rather than waiting.
            if (!System.Threading.Monitor.TryEnter(syncLock))
                return;
            try
            {
                string result = "";

                if (!oDataSync.IsInstituteMapped(ref result))
                {
                    WriteToFile("Connectivity Check : " + result);
                    // The finally block still releases the lock on these early returns.
                    return;
                }

                string result1 = oDataSync.LastSyncDateTimeChecking();
                if (!string.IsNullOrEmpty(result1))
                {
                    WriteToFile("Data Sync Date Time Check : " + result1);
                    return;
                }

                // The count is static: each tick reports only what it sends.
                cAutoDataSync.iTotalSync = 0;
                string dataResult = oDataSync.dataSync(50);
                WriteToFile("Result : " + dataResult);
            }
            catch (Exception ex)
            {
                WriteToFile("OnElaspedTime : 1)" + ex.Message + " 2)" + ex.InnerException + " 3)" + ex.StackTrace);
            }
            finally
            {
                System.Threading.Monitor.Exit(syncLock);
            }
        }

        /// <summary>
        /// For example, 15 minutes gives 900000 ms.
        /// </summary>
        public static double ConvertMinutesToMilliseconds(double minutes)
        {
            return TimeSpan.FromMinutes(minutes).TotalMilliseconds;
        }

        private void WriteToFile(string text)
        {
            // Fallback order is the configured backup path, then the DB path, then the Desktop;
            // the chosen value is kept for later calls.
            if (string.IsNullOrEmpty(sAutoBackupPath))
                sAutoBackupPath = ControlClass.s_getDBPath;

            if (string.IsNullOrEmpty(sAutoBackupPath))
                sAutoBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            Directory.CreateDirectory(sAutoBackupPath);
            string path = Path.Combine(sAutoBackupPath, "DataServiceLog.txt");
            if (System.IO.File.Exists(path))
            {
                string[] lines = System.IO.File.ReadAllLines(path);
                // Trimming runs before the append, so a 1005-line file is cut to its last 1000
                // lines and holds 1001 after this write.
                if (lines.Length > 1000)
                {
                    int linesToDelete = lines.Length - 1000;
                    System.IO.File.WriteAllLines(path, lines.Skip(linesToDelete).ToArray());
                }
            }

            using (StreamWriter writer = new StreamWriter(path, true))
            {
                writer.WriteLine(text + " " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt"));
                writer.Close();
            }
        }

        public string setDBPath()
        {
            string sApplicationPath = "";
            try
            {
                // The folder sits at the root of the system drive, so a system directory on C:
                // gives a path under C:\ built from the two getSettings.ver parts.
                if (Environment.SystemDirectory != "")
                    sApplicationPath = Path.GetPathRoot(Environment.SystemDirectory) + "SCHOOL MAGICA\\SM " + getSettings.ver[0] + "." + getSettings.ver[1];
                else
                    sApplicationPath = Path.GetDirectoryName(typeof(getSettings).Assembly.Location);
                SM.GlobalClass.strApplicatonPath = sApplicationPath;
                ControlClass.s_getDBPath = sApplicationPath;
                DataManager.funAppDBConnection();
            }
            catch (Exception ex)
            {
                // On failure the error text is returned in place of a path; setPath ignores the
                // return value either way.
                return "setDBPath : 1)" + ex.Message + " 2)" + ex.InnerException + " 3)" + ex.StackTrace;
            }
            return sApplicationPath;
        }

        private void setPath()
        {
            try
            {
                setDBPath();
                clsGetData cgd = new clsGetData();
                // Row 0 supplies AutoBackupPath, and AutoDataSyncMinutes comes from
                // InstituteMapping with null read as 0.
                DataTable dt = cgd.getInfo("SELECT AutoBackupPath,(SELECT IIF(ISNULL(AutoDataSyncMinutes),0,AutoDataSyncMinutes) AS TT FROM InstituteMapping) AS AutoDataSyncMinutes FROM Configuration", "Configuration").Tables[0];
                sAutoBackupPath = dt.Rows[0]["AutoBackupPath"].ToString();
                double dMinutes = 0;
                // A value that fails to parse leaves dMinutes at 0, which turns syncing off below.
                if (double.TryParse(dt.Rows[0]["AutoDataSyncMinutes"].ToString(), out dMinutes))
                {
                }

                if (dMinutes == 0)
                {
                    dSyncIntervalMs = 0;
                    return;
                }
                dSyncIntervalMs = ConvertMinutesToMilliseconds(dMinutes);
            }
            catch (Exception ex)
            {
                WriteToFile("setPath : 1)" + ex.Message + " 2)" + ex.InnerException + " 3)" + ex.StackTrace);
            }
        }
    }
}
