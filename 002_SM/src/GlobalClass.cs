using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SM.Tests")]

namespace SM
{
    /// <summary>
    /// Values shared by every screen for the whole run: the login, the database kind and the
    /// section picked on the section screen.
    /// </summary>
    public class GlobalClass
    {
        #region Database
        //0 = this machine keeps the database, 1 = it works on the database of a network server
        public static int networkClient = 0;
        public static int Network = 1;
        //"LOCALDB" or "NETWORKDB", as picked on the login screen
        public static string GlobalValue = "LOCALDB";
        //folder of the local database and of configure.txt (set by getSettings.setDBPath)
        public static string strApplicatonPath = "";
        #endregion

        #region Login
        public static string strUser = "";
        //kept as PasswordEncrypt.encrypt stores it in Users.Password1
        public static string strPassword = "";
        #endregion

        #region Section screen
        public static string strCourseName = "";
        public static string strSubjectName = "";
        public static string strSectionName = "";
        public static int sectionID = 0;
        #endregion

        //true while a screen wants the progress window shown during its long work
        public static bool showProcess = false;
    }
}
