/*
 * Drives the steel-works screens through EFForm.CreateForm and their key bar, against
 * EITuxedoServer. LastService and LastRequest record the last service called and its request, so a
 * test can check which service a key reached and with which column values. The server, EF_Args and
 * the open-forms list are static and shared, so every test body holds Gate, and the static
 * constructor gives the server a fresh temporary database file. Dialogs closes message boxes, file
 * dialogs and modal screens by timer so that keys which raise them return, and it keeps the texts
 * it closed.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>The steel-works forms' keys on the server stand-in: paged replies, client checks, forms opened by code.</summary>
    public class SteelWorksFormsTests
    {
        /// <summary>
        /// Every test body holds this lock, so no two of them touch the shared server state,
        /// EF_Args or the open forms at once.
        /// </summary>
        static readonly object Gate = new object();

        static SteelWorksFormsTests()
        {
            // Set once, before the first test of the class; the GUID makes the file unique to this
            // run.
            EITuxedoServer.DatabasePath = Path.Combine(Path.GetTempPath(), "swf-tests-" + Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>While it lives, closes each message box (its text goes to Shown), cancels file dialogs and closes modal screens (their status to Shown).</summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Texts in the order they were closed: a message box's text, or a modal screen's name
            /// followed by its EFMsgInfo.
            /// </summary>
            public readonly List<string> Shown = new List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it also ticks inside the message
            /// loop of a modal dialog, every 50 ms.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += delegate
                {
                    // The open forms are copied first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // A message box is recognised by its class name, and its text is read from
                        // the private field msgbox_text of that class.
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (f.GetType().Name == "DialogForm" && f.Visible)
                            All(f).OfType<Button>().First(b => b.Text.Contains("Cancel")).PerformClick();
                        else if (f is EFForm && f.Modal && f.Visible)
                        {
                            Shown.Add(f.Name + ": " + ((EFForm)f).EFMsgInfo);
                            f.Close();
                        }
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Disposing only stops the timer; Shown stays readable after the using block.
            /// </summary>
            public void Dispose() { timer.Dispose(); }
        }

        [Fact]
        public void Paging_SMDF23_SMDF30_F2_ShowPageOneOfOne()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDF23");
                form.Show();
                Field<EFLabelText>(form, "ORDER_NO_ERP").EFEnterText = "O1";
                form.ButtonBar().Press("F2");
                Assert.Equal("smdf23_inq", EITuxedoServer.LastService);
                Assert.Contains("您查找的记录不存在", form.EFMsgInfo);
                Assert.Equal("1", Field<Label>(form, "page").Text);
                // Clearing LastService makes the null below prove that F8 called no service, since
                // page 1 of 1 has no next page.
                EITuxedoServer.LastService = null;
                form.ButtonBar().Press("F8");                       // page 1 of 1: no next page
                Assert.Contains("已经到达尾页", form.EFMsgInfo);
                Assert.Null(EITuxedoServer.LastService);
                form.Close();

                form = EFForm.CreateForm("SMDF30");
                form.Show();
                // efCheckBox1 switches SMDF30 between two queries, smdf30_inq1 when checked. Both
                // must ask for page_now 1 in row 1 of the request.
                foreach (bool contracts in new[] { false, true })
                {
                    Field<CheckBox>(form, "efCheckBox1").Checked = contracts;
                    form.ButtonBar().Press("F2");
                    Assert.Equal(contracts ? "smdf30_inq1" : "smdf30_inq", EITuxedoServer.LastService);
                    Assert.Equal("1", EITuxedoServer.LastRequest.GetColVal(1, "page_now"));
                    Assert.Contains("查询作业实绩成功! 0条记录", form.EFMsgInfo);
                    Assert.Equal("1", Field<Label>(form, "page").Text);
                    form.ButtonBar().Press("F8");
                    Assert.Contains("已经到达尾页", form.EFMsgInfo);
                }
                form.Close();
            }
        }

        [Fact]
        public void SMDF30_ANumberRefused_LeavesTheCursorAsItWas()
        {
            lock (Gate)
            {
                using (var dialogs = new Dialogs())
                {
                    EFForm form = EFForm.CreateForm("SMDF30");
                    form.Show();
                    foreach (bool contracts in new[] { false, true })
                    {
                        Field<CheckBox>(form, "efCheckBox1").Checked = contracts;
                        // Each pass puts a non-number into one field: the width when unchecked,
                        // the thickness when checked. The form must refuse it before calling any
                        // service.
                        Field<EFLabelText>(form, "MAT_WIDTH_FROM").EFEnterText = contracts ? "" : "x";
                        Field<EFLabelText>(form, "MAT_THICK_FROM").EFEnterText = contracts ? "y" : "";
                        EITuxedoServer.LastService = null;
                        form.ButtonBar().Press("F2");
                        Assert.Null(EITuxedoServer.LastService);
                        // The refusal must not leave the form showing the wait cursor.
                        Assert.NotEqual(Cursors.WaitCursor, form.Cursor);
                    }
                    // One message per refused field, matched by its opening text.
                    Assert.Contains(dialogs.Shown, m => m.StartsWith("输入的外径必须为数字"));
                    Assert.Contains(dialogs.Shown, m => m.StartsWith("输入的壁厚必须为数字"));
                    form.Close();
                }
            }
        }

        [Fact]
        public void SMDW05_F4_AsksForABillBeforeItsStockCode()
        {
            lock (Gate)
            {
                using (var dialogs = new Dialogs())
                {
                    EFForm form = EFForm.CreateForm("SMDW05");
                    form.Show();
                    var bill = Field<EFComboBox>(form, "bill_of_lading_no");
                    // An empty bill and B12 are both refused with the same prompt and no service
                    // call, while B1234 below passes.
                    foreach (string text in new[] { "", "B12" })
                    {
                        bill.Text = text;
                        EITuxedoServer.LastService = null;
                        form.EFMsgInfo = "";
                        form.ButtonBar().Press("F4");
                        Assert.Null(EITuxedoServer.LastService);
                        Assert.DoesNotContain("执行失败", form.EFMsgInfo);
                    }
                    Assert.Equal(new[] { "请选择提单号", "请选择提单号" }, dialogs.Shown);

                    // With a bill and a vehicle, F4 calls smdw05_out, whose block 2, row 1 must
                    // carry stock_code 123. The form then reports the outbound processing as
                    // failed.
                    bill.Text = "B1234";
                    Field<EFComboBox>(form, "VEHICLE_NO").Text = "V1";
                    form.ButtonBar().Press("F4");                   // smdw05_out for the stock of the bill: not here
                    Assert.Equal("smdw05_out", EITuxedoServer.LastService);
                    Assert.Equal("123", EITuxedoServer.LastRequest.GetColVal(2, 1, "stock_code"));
                    Assert.Contains("转库出库处理失败", form.EFMsgInfo);
                    form.Close();
                }
            }
        }

        [Fact]
        public void SMDF13_F2_AReplyWithoutRows_IsReportedAsAFailedQuery()
        {
            lock (Gate)
            {
                // The smdf13_inq reply for S1 has no rows, which the form reports as a failed
                // query, with the status starting with a space.
                EFForm form = EFForm.CreateForm("SMDF13");
                form.Show();
                Field<EFComboBox>(form, "out_stock_code").Text = "S1";
                form.ButtonBar().Press("F2");
                Assert.Equal("smdf13_inq", EITuxedoServer.LastService);
                Assert.StartsWith(" 查询失败", form.EFMsgInfo);
                form.Close();
            }
        }

        [Fact]
        public void SMDT41_Totals_CountARowWhoseWeightIsNotTypedYet()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDT41");
                form.Show();
                EFGrid grid = Field<EFGrid>(form, "efGrid1");
                // Both rows are ticked and row 2 has no weight. The private click handler is
                // called through reflection. The totals must be weight 2.5 from row 1 alone and
                // count 2, so row 2 is still counted.
                grid.EFUserRows = 2;                                // both ticked, the weight of row 2 not typed yet
                grid[1, "check_option"] = grid[2, "check_option"] = true;
                grid[1, "now_weight"] = "2.5";
                grid[2, "now_weight"] = "";
                form.GetType().GetMethod("efGrid1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, EventArgs.Empty });
                Assert.Equal("2.5", Field<EFLabelText>(form, "efLabelText1").EFEnterText);
                Assert.Equal("2", Field<EFLabelText>(form, "efLabelText3").EFEnterText);
                form.Close();
            }
        }

        [Fact]
        public void EveryFormsKeys_EndWithoutAnErrorStatus()
        {
            lock (Gate)
            {
                // Entries join code, key and status; for example, a status " F5 执行失败: …" on SMDT41
                // gives "SMDT41 F5 F5 执行失败: …", which is the prefix form the printer exemption
                // below removes.
                var failed = new List<string>();
                using (new Dialogs())
                    foreach (string code in Codes)
                    {
                        EFForm form = EFForm.CreateForm(code);
                        form.Show();
                        foreach (string key in EFButtonBar.Keys)
                        {
                            // Clearing the status first means any failure found afterwards came
                            // from this key.
                            form.EFMsgInfo = "";
                            form.ButtonBar().Press(key);
                            // A disposed form takes no more keys, so the loop moves on to the next
                            // screen.
                            if (form.IsDisposed) break;                 // the key closed the screen
                            // When EditKey returns something after the press, the same key is
                            // pressed again. Cancel then runs after every key, so the next key
                            // starts from the bar's state after a cancel.
                            if (form.EditKey() != null) form.ButtonBar().Press(key);
                            // an error the shell caught (" F5 执行失败: ..."), not a screen's own refusal
                            if (form.EFMsgInfo.Contains("执行失败:")) failed.Add(code + " " + key + form.EFMsgInfo);
                            form.ButtonBar().Cancel();
                        }
                        // Screens opened by the keys are closed too, so the next code starts with
                        // no EFForm open.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                            if (f is EFForm) f.Close();
                    }
                // Printing the grid (F6) needs a printer.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                    failed.RemoveAll(f => f.StartsWith("SMDW03 F6 F6 执行失败") || f.StartsWith("SMDW06 F6 F6 执行失败"));
                Assert.Empty(failed);
            }
        }

        [Fact]
        public void FormsOpenedByCode_ReadTheirArgsAndQueryAtOnce()
        {
            // code, service its start calls, a column of the request, the value it holds
            string[][] starts =
            {
                new[] { "SMDF12", "smdf12_inq", "out_stock_code", "P1" },
                new[] { "SMDF15", "smdf15_inq", "delivy_plan_no", "P1" },
                new[] { "SMDF23", "smdf23_inq", "order_no_erp", "P1" },
                new[] { "SMDT0301", "smdt0301_inq", "ysfs", "P2" },
                new[] { "SMDT0302", "smdt0302_inq", "order_no_erp", "P4" },
                new[] { "SMDT12", "smdt12_inq", "delivy_plan_no", "P1" },
                new[] { "SMDT13", "smdt13_inq", "bill_of_lading_no", "P1" },
                new[] { "SMDT15", "smdt15_inq", "trnp_code_act", "P2" },
                new[] { "SMDT32", "smdt32_inq", "vehicle_no", "" },
                new[] { "SMDW42", "smdw42_inq", "bill_of_lading_no", "P1" },
                new[] { "SMDTR", "smdt15_prt", "stacking_no", "S1" },
                new[] { "SMDWR01", "smdwr01_rpt", "stacking_no", "S1" },
                new[] { "SMDWR14", "smdwr14_rpt", "stacking_no", "S1" },
                new[] { "SMDWR141", "smdwr141_rpt", "stacking_no", "S1" },
            };
            // Each entry is started twice, by EFCallForm and modally by EFShowDialogForm, and must
            // query at once with the given column taken from EF_Args. For SMDF12, out_stock_code
            // in row 1 of the request must be P1, the value of common_parameter_1.
            lock (Gate)
            {
                using (var dialogs = new Dialogs())
                {
                    // A plain EFForm serves as the host that calls each screen.
                    var host = new EFForm();
                    host.Show();
                    foreach (string[] s in starts)
                        foreach (bool modal in new[] { false, true })
                        {
                            // All arguments are set again before each pass, so every start reads
                            // the same values.
                            EF_Args.common_parameter_1 = "P1"; EF_Args.common_parameter_2 = "P2"; EF_Args.common_parameter_4 = "P4";
                            EF_Args.common_parameter_6 = "组批"; EF_Args.common_parameter_7 = "10"; EF_Args.common_parameter_8 = "2";
                            // The report screens read their stacking number from the EIInfo in
                            // common_object_1, column 1 named stacking_no, which is why their rows
                            // expect S1.
                            EIInfo print = new EIInfo();
                            print.SetColName(1, "stacking_no");
                            print.SetColVal(1, "stacking_no", "S1");
                            EF_Args.common_object_1 = print;
                            EITuxedoServer.LastService = null;
                            // A modal screen is closed by the Dialogs timer, so EFShowDialogForm
                            // returns; a screen opened by EFCallForm stays open and is closed by
                            // the test.
                            if (modal) host.EFShowDialogForm(s[0]);
                            else host.EFCallForm(s[0]);
                            // Assert.True carries the screen code as its message, so a failure
                            // names the screen.
                            Assert.True(s[1] == EITuxedoServer.LastService, s[0]);
                            Assert.True(s[3] == EITuxedoServer.LastRequest.GetColVal(1, s[2]), s[0] + " " + s[2]);
                            if (!modal) Opened(s[0]).Close();
                        }
                    Assert.DoesNotContain(dialogs.Shown, m => m.Contains("执行失败") || m.Contains("Exception"));

                    foreach (string code in new[] { "SMDW03", "SMDW05", "SMDW06" })
                    {
                        EF_Args.common_parameter_1 = "B1234";
                        host.EFCallForm(code);                    // the bill passed in, queried at once
                        EFForm bill = Opened(code);
                        Assert.Contains("查询提单档成功! 0条记录", bill.EFMsgInfo);
                        // The bill combo box is found by name in any case and must show the bill
                        // passed in.
                        Assert.Equal("B1234", All(bill).OfType<ComboBox>().First(c => c.Name.ToLower() == "bill_of_lading_no").Text);
                        bill.Close();
                    }
                    host.Close();
                }
            }
        }
    }
}
