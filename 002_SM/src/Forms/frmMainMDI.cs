using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;

namespace SM
{
    /// <summary>
    /// Main window of SM.exe, opened after a successful login. Every screen is one line in
    /// AddScreens: the top menu of its group, its caption and how it is created.
    /// </summary>
    public partial class frmMainMDI : Form
    {
        #region Static Variables

        /// <summary>
        /// Set before the program ends by itself (database lost, upgrade, own user changed), so
        /// closing does not ask first.
        /// </summary>
        public static bool boolForceToClose = false;
        /// <summary>
        /// Left edge of the child forms (Validation.SetFrmSize); the menu is on top, so 0.
        /// </summary>
        public static int iPanleWidth = 0;
        public static bool s_IsAutoSMS = false;
        /// <summary>
        /// Tab page a screen opens on (frmPayment); empty opens it as usual.
        /// </summary>
        public static string OpenTagPageName = "";
        /// <summary>
        /// Set by the licence form when it restarts the program as administrator.
        /// </summary>
        public static bool bStopFromLicence = false;

        /// <summary>
        /// Module_Id of the screen in Module_Master, for getSettings.UserPermission.
        /// </summary>
        public enum FormName
        {
            frmPayment = 5
        }

        /// <summary>
        /// The module right that shows a screen to a role: Module_Master's Module and Name, or the
        /// Module alone for a screen of that whole module. A screen not named here, or named by no
        /// row of Module_Master, is shown to the administrator only.
        /// </summary>
        static readonly Dictionary<string, string> s_ScreenModule = new Dictionary<string, string>
        {
            { "Student Admission", "Student|Admission" }, { "Pre-Admission Enquiry", "Student|Pre-Admission Enquiry" },
            { "Sections", "Student|Sections" }, { "Promote Students", "Student|Promote" }, { "Fee Payment", "Student|Payment" },
            { "Bank Deposits", "Fees|Bank Deposits" }, { "Classes and Subjects", "Classes|Classes and Subjects" },
            { "Tests and Marks", "Tests|Tests and Marks" }, { "CBSE CCE", "Tests|CBSE CCE" }, { "CBSE Report Card", "Tests|CBSE Report Card" },
            { "Staff Registration", "Staff|Registration" }, { "Staff Attendance", "Staff|Attendance" },
            { "Setup Salary", "Staff|Setup Salary" }, { "Staff Salary", "Staff|Pay Sal" },
            { "Library", "Campus|Library" }, { "Dead Stock", "Campus|Dead Stock" }, { "Issue Items", "Campus|Issue Items" },
            { "Hostel", "Campus|Hostel" }, { "Transportation", "Campus|Transportation" }, { "Visitors", "Campus|Visitors" },
            { "Settings", "Administration|Settings" }, { "User Management", "Administration|User Management" },
            { "Other Reports", "Reports" }, { "Certificates", "Reports|Certificates" }
        };

        #endregion

        public frmMainMDI()
        {
            InitializeComponent();
            AddScreens();
            // A group whose screens are not in the program yet shows no empty menu.
            foreach (ToolStripMenuItem mnuGroup in msMain.Items)
                mnuGroup.Visible = mnuGroup.HasDropDownItems;
        }

        #region Menu

        /// <summary>
        /// One line per screen, in the menu of its group.
        /// </summary>
        private void AddScreens()
        {
            AddScreen(mnuStudents, "Student Admission", () => new frmStudentAdmission());
            AddScreen(mnuStudents, "Pre-Admission Enquiry", () => new frmStudentPreAdmission());
            AddScreen(mnuStudents, "Parent Details", () => new frmParentDetails());
            AddScreen(mnuStudents, "Sections", () => new frmSectionSearch());
            AddScreen(mnuStudents, "Assign Roll No.", () => new frmAssignRollNo());
            AddScreen(mnuStudents, "Promote Students", () => new frmPromoteStudents());
            AddScreen(mnuStudents, "Import Student Details", () => new frmImportStudentDetails());
            AddScreen(mnuStudents, "Import Pre-Admission Details", () => new frmImportPreAdmissionDetails());
            AddScreen(mnuStudents, "Scan Document", () => new frmScanner());
            AddScreen(mnuStudents, "Export Student Details", () => new frmStudentDetailsExport());
            AddScreen(mnuFees, "Fee Payment", () => new frmPayment());
            AddScreen(mnuFees, "Bank Deposits", () => new BankDepositDetails());
            AddScreen(mnuFees, "Due Payments Reminder", () => new PaymentReminder(null), true);
            AddScreen(mnuFees, "Monthly Dues Reminder", () => new MonthlyPaymentReminder(null), true);
            AddScreen(mnuFees, "Other Fee Dues Reminder", () => new OtherFeePaymentReminder(null), true);
            AddScreen(mnuClasses, "Classes and Subjects", () => new frmClass());
            AddScreen(mnuClasses, "Timetable", () => new frmCreateTimeTable());
            AddScreen(mnuTests, "Create Test", () => new CreateTest());
            AddScreen(mnuTests, "Tests and Marks", () => new frmTest());
            AddScreen(mnuTests, "CBSE CCE", () => new frmCBSE_CCE());
            AddScreen(mnuTests, "CBSE Report Card", () => new frmCBSE_R_Card());
            AddScreen(mnuStaff, "Staff Registration", () => new frmTrainerRegister());
            AddScreen(mnuStaff, "Staff Attendance", () => new frmTrainerAttendance());
            AddScreen(mnuStaff, "Setup Salary", () => new frmTrainerSalarySet());
            AddScreen(mnuStaff, "Staff Salary", () => new frmTrainerSalary(null));
            AddScreen(mnuStaff, "Staff Salary Search", () => new frmTrainerSalarySearch());
            AddScreen(mnuCampus, "Library", () => new frmLibrary());
            AddScreen(mnuCampus, "Dead Stock", () => new frmDeadStock());
            AddScreen(mnuCampus, "Issue Items", () => new frmIssueItems());
            AddScreen(mnuCampus, "Hostel", () => new frmHostel());
            AddScreen(mnuCampus, "Transportation", () => new frmTransportation());
            AddScreen(mnuCampus, "Visitors", () => new frmVisitorManagement());
            AddScreen(mnuCampus, "Follow-up Statuses", () => new EnquiryFollowup());
            AddScreen(mnuAdministration, "Institute Profile", () => new frmInstituteProfile());
            AddScreen(mnuAdministration, "Settings", () => new frmSetting());
            AddScreen(mnuAdministration, "User Management", () => new frmUserManagement());
            AddScreen(mnuAdministration, "Role Rights", () => new frmRole_Assign());
            AddScreen(mnuAdministration, "Backup", () => new Backup());
            AddScreen(mnuAdministration, "Upgrade Database", () => new frmUpgrade());
            AddScreen(mnuReports, "Payment Reports", () => new frmPaymentReports());
            AddScreen(mnuReports, "Fee Collection Reports", () => new frmFeeCollectionReports());
            AddScreen(mnuReports, "Expense Reports", () => new frmExpenseReports());
            AddScreen(mnuReports, "Attendance Reports", () => new frmAttendanceReports());
            AddScreen(mnuReports, "Follow-up Reports", () => new frmFollowUpReports());
            AddScreen(mnuReports, "Other Reports", () => new frmOtherReports());
            AddScreen(mnuReports, "Certificates", () => new frmrptStudentCertificate());
            AddScreen(mnuReports, "Test Reports", () => new frmTestReport());
            AddScreen(mnuReports, "Item Issue Reports", () => new frmIssueReports());
            AddScreen(mnuMessaging, "Announcement", () => new frmAnnouncement());
            AddScreen(mnuMessaging, "Export to Tally", () => new frmExportTally());
            AddScreen(mnuMessaging, "Tally Integration", () => new frmIntegratedWithTally());
        }

        /// <summary>
        /// bDialog: the screen is a dialog owned by the main window, not a child in it (the dues
        /// reminders close themselves on Load when nothing is due).
        /// </summary>
        public ToolStripMenuItem AddScreen(ToolStripMenuItem mnuGroup, string sCaption, Func<Form> newScreen, bool bDialog = false)
        {
            ToolStripMenuItem mnuScreen = new ToolStripMenuItem(sCaption);
            mnuScreen.Name = "mnu" + sCaption.Replace(" ", "");
            mnuScreen.Tag = bDialog;
            mnuScreen.Click += delegate
            {
                Form frmScreen = newScreen();
                if (bDialog)
                {
                    frmScreen.Owner = this;
                    frmScreen.Show();
                }
                else
                    OpenScreen(frmScreen);
            };
            mnuGroup.DropDownItems.Add(mnuScreen);
            return mnuScreen;
        }

        public void OpenScreen(Form frmScreen)
        {
            frmScreen.MdiParent = this;
            frmScreen.Show();
            frmScreen.BringToFront();
        }

        /// <summary>
        /// Opens a screen through its menu entry; false when the program has no such entry.
        /// </summary>
        public bool OpenMenuScreen(ToolStripMenuItem mnuGroup, string sCaption)
        {
            ToolStripItem[] mnuFound = mnuGroup.DropDownItems.Find("mnu" + sCaption.Replace(" ", ""), false);
            if (mnuFound.Length == 0)
                return false;
            mnuFound[0].PerformClick();
            return true;
        }

        /// <summary>
        /// Shows the screens the logged-in role has a module right for (getSettings reads them at
        /// login) and the groups that keep one; the administrator sees every screen.
        /// </summary>
        private void ShowScreensOfRole()
        {
            bool bAdmin = getSettings.s_iUserRoleId == 1 && getSettings.isAdmin;
            foreach (ToolStripMenuItem mnuGroup in msMain.Items)
            {
                foreach (ToolStripItem mnuScreen in mnuGroup.DropDownItems)
                    mnuScreen.Available = bAdmin || HasModuleRight(mnuScreen.Text);
                mnuGroup.Available = mnuGroup.DropDownItems.Cast<ToolStripItem>().Any(m => m.Available);
            }
        }

        private static bool HasModuleRight(string sCaption)
        {
            string sModule;
            if (!s_ScreenModule.TryGetValue(sCaption, out sModule))
                return false;
            string[] sPart = sModule.Split('|');
            if (sPart.Length == 1)
                return getSettings.dtUserPermission_Main.Select("Module='" + sPart[0] + "'").Length > 0;
            return getSettings.dtUserPermission_Sub.Select("Module='" + sPart[0] + "' AND Name='" + sPart[1] + "'").Length > 0;
        }

        #endregion

        private void frmMainMDI_Load(object sender, EventArgs e)
        {
            // Settings and the permissions of the role that has just logged in.
            getSettings objSettings = new getSettings();
            ShowScreensOfRole();
            this.Text = "School Magica - " + getSettings.currentuserName + " - Session " + getSettings.s_Session;
            cEntity.RentalStudentCountsOnLabel();
        }

        private void frmMainMDI_Shown(object sender, EventArgs e)
        {
            if (getSettings.IsBackUpReminder)
                ShowBackUpReminder();
            if (getSettings.IsEnquiryFollowupReminder)
                using (frmFollow_Up objFollowUp = new frmFollow_Up(null)) objFollowUp.ShowDialog(this);
        }

        public void ShowBackUpReminder()
        {
            frmBackUpReminder objReminder = new frmBackUpReminder();
            objReminder.ShowDialog(this);
            if (objReminder.Take_BckUP == "TakeBackUp" && !OpenMenuScreen(mnuAdministration, "Backup"))
                getSettings.Message_Warning("The backup screen is not part of this program.", "School Magica");
            objReminder.Dispose();
        }

        private void frmMainMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (boolForceToClose || bStopFromLicence)
                return;
            if (getSettings.Message_Confirmation("Do you want to exit?") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // The log-in row of this user gets its log-out time.
            cEntity.UserLog_IU(2);
        }
    }
}
