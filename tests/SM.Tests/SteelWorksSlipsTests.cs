/*
 * These tests open the steel-works forms by code, set their controls and press their button-bar
 * keys as the shell would, then check the status text, the captured message boxes or the last
 * service called. A static constructor points the server at a fresh temporary database before any
 * test runs. Dialogs closes message boxes as they appear and records their text, so a modal box
 * cannot stall a test. Before the action under test, a test sets EITuxedoServer.LastService to
 * null, so a null afterwards means the action called no service.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EF;
using EI;
using Xunit;
using static SM.Tests.SteelWorksScreens;

namespace SM.Tests
{
    /// <summary>The steel-works client's slips that gave a wrong result, driven as the shell drives the forms.</summary>
    public class SteelWorksSlipsTests
    {
        /// <summary>
        /// Runs once, before the class is first used, so every test in the class shares one
        /// database file; the GUID in its name keeps separate runs apart.
        /// </summary>
        static SteelWorksSlipsTests()
        {
            EITuxedoServer.DatabasePath = Path.Combine(Path.GetTempPath(), "sws-tests-" + Guid.NewGuid().ToString("N") + ".db");
        }

        static EFForm Open(string code)
        {
            EFForm form = EFForm.CreateForm(code);
            form.Show();
            return form;
        }

        /// <summary>While it lives, closes each message box and keeps its text.</summary>
        sealed class Dialogs : IDisposable
        {
            public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread through the message loop, so it still
            /// fires while a modal message box runs its own loop.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += delegate
                {
                    // The open forms are copied to an array first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                };
                timer.Start();
            }

            /// <summary>
            /// After disposal, ticks stop and later message boxes stay open.
            /// </summary>
            public void Dispose() { timer.Dispose(); }
        }

        [Fact]
        public void SMDT01_F3_NamesTheRowWithoutATransportMode()
        {
            using (var dialogs = new Dialogs())
            {
                EFForm form = Open("SMDT01");
                // With this option the check and query run at once on F3.
                Field<RadioButton>(form, "efrbresource").Checked = true;   // split: queries at once
                var grid = Field<EFGrid>(form, "efGrid1");
                var rows = new EIInfo();
                rows.SetColName(1, "trnp_code_act");
                rows.SetColVal(1, 1, "2");
                rows.SetColVal(2, 1, "");
                // The grid now holds two rows: row 1 with transport mode 2, and row 2 with an
                // empty mode.
                rows.GetBlockVal(grid, true);
                grid[1, "check_option"] = true;
                grid[2, "check_option"] = true;
                // The cursor sits on row 1, so the expected message must come from checking every
                // ticked row, not only the current one.
                grid.Select(1, 2);                                // the cursor on the good row
                // Cleared so that the null check after F3 shows the check stopped the press before
                // any service call.
                EITuxedoServer.LastService = null;
                form.ButtonBar().Press("F3");
                Assert.Contains("第2行:运输方式不可为空", dialogs.Shown);
                Assert.Null(EITuxedoServer.LastService);
                form.Close();
            }
        }

        [Fact]
        public void SMDTA3_F5_TicksTheCurrentRow_CancelUnticksIt()
        {
            EFForm form = Open("SMDTA3");
            var grid = Field<EFGrid>(form, "efGrid1");
            // Three rows with the cursor on row 1: F5 must tick that row and leave row 3 unticked.
            grid.EFUserRows = 3;
            grid.Select(1, 2);
            form.ButtonBar().Press("F5");                           // PRE_F5
            Assert.True(grid.IsTicked(1));
            Assert.False(grid.IsTicked(3));
            form.ButtonBar().Cancel();
            // Cancel must clear every tick, leaving no choices.
            Assert.Equal(0, grid.EFChoiceCount);
            form.Close();
        }

        [Fact]
        public void SMDFQUER_F2_KeysDoNotOverwriteTheStoredQuery()
        {
            EFForm form = Open("SMDFQUER");
            var text = Field<RichTextBox>(form, "efRichTextBox1");
            // The query keeps the placeholder :key1, which each F2 fills from the key field.
            text.Text = "select code from tep0002 where code_class = ':key1'";
            var key = Field<EFLabelText>(form, "key1");
            key.EFEnterText = "SM23";
            form.ButtonBar().Press("F2");
            Assert.Contains("共查询到4条记录", form.EFMsgInfo);
            key.EFEnterText = "SM22";
            form.ButtonBar().Press("F2");                           // the new key, not the first one
            // The two keys give different counts, 4 and 6, so this count shows the second key was
            // used; the next assert shows the placeholder is still in the text box.
            Assert.Contains("共查询到6条记录", form.EFMsgInfo);
            Assert.Contains(":key1", text.Text);
            form.Close();
        }

        [Fact]
        public void SMDFCONF_ClickOnANewRowWithOnlyItsSubsystem_AsksForItsQuery()
        {
            using (new Dialogs())
            {
                EFForm form = Open("SMDFCONF");
                var grid = Field<EFGrid>(form, "efGrid1");
                grid.EFUserRows = 1;
                // Only the subsystem is filled, so the click must still query, through smeq02_inq,
                // and show SM with an empty number.
                grid[1, "system_name"] = "SM";                    // number and description left empty
                grid.Select(1, 2);
                EITuxedoServer.LastService = null;
                // The grid's private mouse-down handler is invoked directly with a left click at
                // (5, 25).
                form.GetType().GetMethod("efGrid1_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, 5, 25, 0) });
                Assert.Equal("smeq02_inq", EITuxedoServer.LastService);
                Assert.Equal("SM", Field<EFComboBox>(form, "system_name").Text);
                Assert.Equal("", Field<EFLabel>(form, "sub_system_num").Text);
                form.Close();
            }
        }

        [Fact]
        public void SM01_F3_AnEmptyNumberGetsTheMessage()
        {
            using (var dialogs = new Dialogs())
            {
                EFForm form = Open("SM01");
                Field<EFLabelText>(form, "order_thick").EFEnterText = "";
                EITuxedoServer.LastService = null;
                form.ButtonBar().Press("F3");
                // An empty number must raise the numeric-input message box, not a failure in the
                // status line, and call no service.
                Assert.DoesNotContain("执行失败", form.EFMsgInfo);
                Assert.Contains(dialogs.Shown, m => m.StartsWith("必须为数字"));
                Assert.Null(EITuxedoServer.LastService);
                form.Close();
            }
        }

        [Fact]
        public void SMDFCONF_ExecuteTouchesTheFormOnlyFromItsOwnThread()
        {
            // The global setting is saved here and restored in finally, because it applies to the
            // whole process.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;   // cross-thread access throws
            try
            {
                EFForm form = Open("SMDFCONF");
                Field<RichTextBox>(form, "rtbSqlStatement").Text = "select code from tep0002 where code_class = 'SM23'";
                Field<Button>(form, "btnExecute").PerformClick();
                DateTime until = DateTime.Now.AddSeconds(10);
                // Execute finishes after the click returns, so messages are pumped for up to 10
                // seconds until the result text appears.
                while (!form.EFMsgInfo.Contains("共查询到") && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Contains("共查询到4条记录", form.EFMsgInfo);
                // The wait cursor must be reset once the result is shown.
                Assert.Equal(Cursors.Default, form.Cursor);
                form.Close();
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
            }
        }
    }
}
