using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;

namespace SM.Tests
{
    /// <summary>
    /// What the tests share behind the licence: the database opened as frmLogin opens it, the login,
    /// private members reached by reflection, message boxes answered by a timer.
    /// </summary>
    public static class TestSession
    {
        public const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Own).GetValue(o);
        }

        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, Own).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action; each message box it shows (Mono's MessageBoxForm keeps its text in
        /// msgbox_text) is answered with the next of the answers ("Yes", "No", "OK"), or closed when
        /// none is left. Returns the texts shown.
        /// </summary>
        public static List<string> Answering(Action action, params string[] answers)
        {
            return Answering(false, action, answers);
        }

        /// <summary>As Answering, and every other modal window but the progress box is closed.</summary>
        public static List<string> AnsweringClosingDialogs(Action action, params string[] answers)
        {
            return Answering(true, action, answers);
        }

        static List<string> Answering(bool bCloseDialogs, Action action, string[] answers)
        {
            List<string> texts = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    FieldInfo fi = f.GetType().GetField("msgbox_text", Own);
                    if (fi == null)
                    {
                        if (bCloseDialogs && f.Modal && !(f is processing)) f.Close();
                        continue;
                    }
                    texts.Add((string)fi.GetValue(f));
                    string sAnswer = queue.Count > 0 ? queue.Dequeue() : null;
                    Button btn = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == sAnswer);
                    if (btn != null) btn.PerformClick(); else f.Close();
                }
            };
            tmr.Start();
            try { action(); }
            finally { tmr.Dispose(); }
            return texts;
        }

        /// <summary>As Answering, but a message box that asks is answered Yes.</summary>
        public static List<string> AnsweringYes(Action action)
        {
            List<string> texts = new List<string>();
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo fi = f.GetType().GetField("msgbox_text", Own);
                    if (fi != null)
                    {
                        texts.Add((string)fi.GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                }
            };
            tmr.Start();
            try { action(); }
            finally { tmr.Dispose(); }
            return texts;
        }

        public static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control grand in AllControls(child)) yield return grand;
            }
        }

        /// <summary>
        /// Runs the action, answering each file dialog with sFile (typed in, Open/Save clicked) and
        /// closing each message box; returns the message boxes' texts. A dialog is answered on the tick
        /// after it shows: Mono's dialog lists its folder on a worker thread, and closing it while the
        /// list is being filled breaks the next screens' painting.
        /// </summary>
        public static List<string> AnsweringWithFile(string sFile, Action action)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    for (Type t = f.GetType(); t != null; t = t.BaseType)
                    {
                        FieldInfo fo = t.GetField("owner", Own | BindingFlags.DeclaredOnly);
                        FileDialog fd = fo == null ? null : fo.GetValue(f) as FileDialog;
                        if (fd == null) continue;
                        if (seen.Add(f)) break;
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Own).GetValue(fd)).Text = sFile;
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Own).Invoke(fd, new object[] { null, EventArgs.Empty });
                        break;
                    }
            };
            tmr.Start();
            try { return Answering(action); }
            finally { tmr.Dispose(); }
        }

        /// <summary>Runs sql on the database file itself, beside the program's connection.</summary>
        public static void Exec(string sql)
        {
            using (var conn = TestDb.Open(ControlClass.s_getDBPath))
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        public static string Scalar(string sql)
        {
            return new clsGetData().getInfo(sql);
        }

        /// <summary>
        /// The login screen as the start leaves it once the sessions are listed (its Load, minus the
        /// licence checks, which stay in force at the real start).
        /// </summary>
        public static frmLogin LoginScreen(string user, string password)
        {
            frmLogin login = new frmLogin();
            login.GetType().GetMethod("setSession", Own).Invoke(login, null);
            ComboBox cboSession = Field<ComboBox>(login, "cboSession");
            Assert.True(cboSession.Items.Count > 1);
            cboSession.SelectedIndex = 1;
            Field<TextBox>(login, "txtUserName").Text = user;
            Field<TextBox>(login, "txtPassword").Text = password;
            return login;
        }

        public static string AdminName()
        {
            return Scalar("SELECT UserName FROM Users WHERE admin=True ORDER BY UserId");
        }

        public static void LogInAsAdmin()
        {
            frmLogin login = LoginScreen(AdminName(), "admin");
            Assert.Empty(Answering(() => Click(login, "btnLogin_Click")));
            Assert.Equal(DialogResult.OK, login.DialogResult);
        }

        /// <summary>A fresh SMDB.accdb opened as the program opens it.</summary>
        public static void BehindLicence()
        {
            // SM reads its pictures from its startup folder: Images (ControlClass.setPaths), hostel.png
            // (frmHostel) and DefaultPhoto.jpg (admission, staff). Under the test host that is the
            // host's folder, so SM's placeholder pictures are put there before any screen opens.
            string sImages = Path.Combine(Application.StartupPath, "Images");
            Directory.CreateDirectory(sImages);
            foreach (string sFile in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images")))
                PutWhole(sFile, Path.Combine(sImages, Path.GetFileName(sFile)));
            foreach (string sFile in new[] { "hostel.png", "DefaultPhoto.jpg" })
                PutWhole(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sFile), Path.Combine(Application.StartupPath, sFile));
            ControlClass.s_getDBPath = TestDb.Create();
            GlobalClass.networkClient = 0;
            Assert.True(DataManager.funAppDBConnection());
        }

        /// <summary>
        /// Copies sFile to sTo unless it is there. Test classes (and test runs of other checkouts) share
        /// the host's folder at once, so the copy is made aside and moved in whole: a screen never
        /// reads a half-written picture.
        /// </summary>
        static void PutWhole(string sFile, string sTo)
        {
            if (File.Exists(sTo))
                return;
            string sPart = sTo + "." + Guid.NewGuid().ToString("N");
            File.Copy(sFile, sPart);
            try { File.Move(sPart, sTo); }
            catch (IOException) { File.Delete(sPart); }
        }
    }
}
