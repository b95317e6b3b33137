/*
 * Tests of the steel-works client as a whole: the shell opens each screen code, dropdowns read
 * code tables and the local database, screens call their services, check input before calling,
 * open one another with start arguments, print and export. Every test takes the static Gate lock,
 * so no two of them drive forms or change tables at the same time. Sql sends a statement through
 * the ed_dyn_sql service to clear and seed tables before a screen reads them. PickRow and Dialogs
 * are WinForms timers that answer the dropdown list, message boxes and save dialogs from inside
 * their modal loops. Assertions go by EITuxedoServer.LastService and LastRequest, the form's
 * message line and the texts of the boxes shown.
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
    /// <summary>The steel-works client on the EF stand-in: shell, screens and the server stand-in.</summary>
    public class SteelWorksTests
    {
        /// <summary>
        /// Held by every test of this class for its whole body; tables such as tsmdta1 are cleared
        /// and refilled by several tests.
        /// </summary>
        static readonly object Gate = new object();

        static SteelWorksTests()
        {
            // A separate unique database file, so this class and SteelWorksSlipsTests never read
            // each other's rows.
            EITuxedoServer.DatabasePath = Path.Combine(Path.GetTempPath(), "sw-tests-" + Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>
        /// The request is one cell, block 1 column sql_statement row 1; in the reply, sys_info.flag
        /// carries the count of changed rows (2 for the two-row insert below) and blk_info[0].Row
        /// the number of selected rows.
        /// </summary>
        static EIInfo Sql(string sql)
        {
            EIInfo req = new EIInfo();
            req.SetColName(1, 1, "sql_statement");
            req.SetColVal(1, 1, 1, sql);
            return EITuxedo.CallService("ed_dyn_sql", req);
        }

        [Fact]
        public void Shell_OpensEveryFormByItsCode()
        {
            lock (Gate)
            {
                // Every code in Codes has to give a form named "Form" plus the code; the code is
                // the assertion message, so a failure names the screen.
                foreach (string code in Codes)
                {
                    EFForm form = EFForm.CreateForm(code);
                    Assert.True(form != null, code);
                    Assert.Equal("Form" + code, form.Name);
                    form.Show();
                    // DoEvents lets messages posted while loading run before the form is closed;
                    // Dispose releases each screen's handles before the next of some fifty is
                    // made.
                    Application.DoEvents();
                    form.Close();
                    form.Dispose();
                }
                // A code of another subsystem gives null rather than a form.
                Assert.Null(EFForm.CreateForm("QMTC11"));
            }
        }

        [Fact]
        public void ValueSetDropDown_ShowsTep0002Rows()
        {
            lock (Gate)
            {
                var combo = new EFComboBox(null);
                var host = new Form();
                host.Controls.Add(combo);
                host.Show();
                string[] seen = null;
                // The timer has to be started before the call, because the call blocks inside the
                // modal list; it records the rows and picks index 1, the second row, whose code
                // "2" ends up in the combo.
                var t = PickRow(1, rows => seen = rows);
                Class1_sm.读取值集代码("SM23", combo);
                // Disposed after the call returns, so it cannot act on a later list.
                t.Dispose();
                Assert.Equal(new[] { "1|汽运自提", "2|汽运代运", "3|铁运", "4|水运" }, seen);
                Assert.Equal("2", combo.Text);
                host.Close();
            }
        }

        [Fact]
        public void DynamicSqlDropDown_ShowsRowsOfTheLocalDatabase()
        {
            lock (Gate)
            {
                // The table is emptied first, so the dropdown lists exactly the two rows inserted
                // next.
                Sql("delete from tsmdta1");
                Assert.Equal(2, Sql("insert into tsmdta1 (carry_company_code, carry_company_name) values ('C1', '甲运输'), ('C2', '乙运输')").sys_info.flag);
                var combo = new EFComboBox(null);
                var name = new EFLabelText();
                var host = new Form();
                host.Controls.Add(combo);
                host.Show();
                string[] seen = null;
                var t = PickRow(1, rows => seen = rows);
                // Picking index 1 puts code C2 in the combo and its name in the label passed
                // beside it.
                Class1_sm.下拉列表(Class1_sm.承运商代码, combo, name);
                t.Dispose();
                Assert.Equal(new[] { "C1|甲运输", "C2|乙运输" }, seen);
                Assert.Equal("C2", combo.Text);
                Assert.Equal("乙运输", name.EFEnterText);
                host.Close();
            }
        }

        /// <summary>
        /// pick is a zero-based DataGridView row index; seen gets each row's cells joined with "|",
        /// for example "C1|甲运输".
        /// </summary>
        static Timer PickRow(int pick, Action<string[]> seen)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "EFDropDown");
                // Until the list form named EFDropDown is open, each tick does nothing.
                if (list == null) return;
                // Stopped first, so the list is answered only once.
                t.Stop();
                var view = list.Controls.OfType<DataGridView>().First();
                seen(view.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
                view.CurrentCell = view.Rows[pick].Cells[0];
                // Setting DialogResult on a modally shown form closes it and returns OK to the
                // code that opened it.
                list.DialogResult = DialogResult.OK;
            };
            t.Start();
            return t;
        }

        [Fact]
        public void SMDFCONF_RunsTypedSqlAgainstTheDatabase()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDFCONF");
                form.Show();
                Field<RichTextBox>(form, "rtbSqlStatement").Text = "select code, code_desc_1_content from tep0002 where code_class = 'SM22'";
                Field<Button>(form, "btnExecute").PerformClick();
                // The query may complete after the click returns; the loop pumps messages for at
                // most ten seconds, waiting for the count message.
                DateTime until = DateTime.Now.AddSeconds(10);
                while (!form.EFMsgInfo.Contains("共查询到") && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Contains("共查询到6条记录", form.EFMsgInfo);
                var grid = Field<EFGrid>(form, "gridResult");
                Assert.True(grid.Cols.IndexOf("code_desc_1_content") > 1);
                form.Close();
            }
        }

        [Fact]
        public void SMDFQUER_F2_RunsTheQueryWithItsKeys()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDFQUER");
                form.Show();
                // The :key1 placeholder takes the key's value, so the query reads code class SM23,
                // whose first code is "1".
                Field<RichTextBox>(form, "efRichTextBox1").Text = "select code from tep0002 where code_class = ':key1'";
                Field<EFLabelText>(form, "key1").EFEnterText = "SM23";
                form.ButtonBar().Press("F2");
                Assert.Contains("共查询到4条记录", form.EFMsgInfo);
                var grid = Field<EFGrid>(form, "efGrid2");
                Assert.Equal("1", grid[1, "code"]);
                form.Close();
            }
        }

        [Fact]
        public void Class1_WarehousesOfAUser()
        {
            lock (Gate)
            {
                Sql("delete from tsmdta4");
                Sql("delete from tsmdfa9");
                // A1 and A2 are in use and A3 is stopped ("Y"); wang is allowed on A2 and A3.
                Sql("insert into tsmdta4 (stock_code, stock_name, stop_mark) values ('A1', '一库', ' '), ('A2', '二库', ' '), ('A3', '停用', 'Y')");
                Sql("insert into tsmdfa9 (stock_code, operater) values ('A2', 'wang'), ('A3', 'wang')");
                // A blank operator gives the two warehouses not stopped, A1 and A2.
                Assert.Equal(2, Sql(Class1.仓库代码(" ")).blk_info[0].Row);
                // For wang only A2 is left, since A3 is stopped.
                EIInfo mine = Sql(Class1.仓库代码("wang"));
                Assert.Equal(1, mine.blk_info[0].Row);
                Assert.Equal("A2", mine.GetColVal(1, 1));
                // A name with an apostrophe still yields a statement that runs and finds no rows.
                Assert.Equal(0, Sql(Class1.仓库代码("o'brien")).blk_info[0].Row);
            }
        }

        [Fact]
        public void EFCallForm_RaisesStartOnTheOpenedForm()
        {
            lock (Gate)
            {
                var host = new EFForm();
                host.Show();
                // The shared argument is set before the call; SMDT13 reads it when it starts and
                // shows it as its bill number.
                EF_Args.common_parameter_1 = "B001";
                host.EFCallForm("SMDT13");
                // The opened screen is found among the open forms by its name, "Form" plus its
                // code.
                EFForm opened = Application.OpenForms.OfType<EFForm>().First(f => f.Name == "FormSMDT13");
                Assert.Equal("B001", Field<EFLabelText>(opened, "bill_of_lading_no").EFEnterText);
                host.EFShowDialogForm("QMTC11");       // a screen of another subsystem
                // The refusal is reported on the host's message line, naming the code.
                Assert.Contains("QMTC11", host.EFMsgInfo);
                opened.Close();
                host.Close();
            }
        }

        /// <summary>While it lives, closes each message box (its text goes to Shown) and answers a save dialog with saveAs.</summary>
        sealed class Dialogs : IDisposable
        {
            public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
            readonly Timer timer = new Timer { Interval = 50 };

            /// <summary>
            /// With saveAs null every visible save dialog is cancelled; otherwise the first one
            /// gets saveAs as its file name and is saved.
            /// </summary>
            public Dialogs(string saveAs = null)
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (f.GetType().Name == "DialogForm" && saveAs == null && f.Visible)
                            All(f).OfType<Button>().First(b => b.Text.Contains("Cancel")).PerformClick();
                        else if (f.GetType().Name == "DialogForm" && saveAs != null && f.Visible)
                        {
                            var all = All(f).ToList();
                            // Only a control of exactly type ComboBox that is editable, not a
                            // DropDownList, is taken as the file name box; subclasses are excluded
                            // by the type test.
                            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = saveAs;
                            // Cleared before the click, so any later save dialog falls into the
                            // cancelling branch above.
                            saveAs = null;
                            all.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Dispose(); }
        }

        /// <summary>Whether the Crystal viewer on the form shows a Dataset1 table.</summary>
        static bool HasReport(Form form, string table)
        {
            // A report counts as shown when some control in the form's tree is a DataGridView
            // named after the table.
            return All(form).OfType<DataGridView>().Any(g => g.Name == table);
        }

        [Fact]
        public void Masters_SMDTA1_KeysCheckTheirRowsBeforeARequest()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDTA1");
                form.Show();
                var grid = Field<EFGrid>(form, "efGrid1");
                form.ButtonBar().Press("F4");                       // nothing queried: nothing to change
                Assert.Contains("没有可修改的记录", form.EFMsgInfo);
                form.ButtonBar().Cancel();                          // CANCEL_F4 queries again
                Assert.Equal("smdta1_inq", EITuxedoServer.LastService);
                form.ButtonBar().Press("F5");
                Assert.Contains("没有可删除的记录", form.EFMsgInfo);
                // Reset, so the next assertion shows that the second F5 sent nothing.
                EITuxedoServer.LastService = null;
                form.ButtonBar().Press("F5");                       // no ticked row: no request
                Assert.Null(EITuxedoServer.LastService);

                Field<EFLabelText>(form, "efLabelText1").EFEnterText = "C1";
                form.ButtonBar().Press("F3");                       // PRE_F3: a new ticked row, criteria cleared
                // PRE_F3 left exactly one row to fill.
                Assert.Equal(1, grid.EFUserRows);
                grid[1, "carry_company_code"] = "C09";
                form.ButtonBar().Press("F3");                       // refused: the code has two characters
                Assert.Contains("必须是两位", form.EFMsgInfo);
                // The refused F3 leaves the bar waiting on F3, and no request was sent.
                Assert.Equal("F3", form.EditKey());
                Assert.Null(EITuxedoServer.LastService);
                form.Close();
            }
        }

        /// <summary>
        /// Grid rows are numbered from 1 to EFUserRows; Convert.ToString turns a null cell into an
        /// empty string.
        /// </summary>
        static string[] Column(EFGrid grid, string col)
        {
            return Enumerable.Range(1, grid.EFUserRows).Select(r => Convert.ToString(grid[r, col])).ToArray();
        }

        [Fact]
        public void Masters_SMDTA1_StoresChangesAndRemovesCarriers_SMDTA2PicksThem()
        {
            lock (Gate)
            {
                Sql("delete from tsmdta1");
                EFForm form = EFForm.CreateForm("SMDTA1");
                form.Show();
                var grid = Field<EFGrid>(form, "efGrid1");
                // For each carrier, the first F3 adds a ticked row at the end and the second
                // stores it.
                foreach (string[] carrier in new[] { new[] { "01", "甲运输" }, new[] { "02", "乙运输" } })
                {
                    form.ButtonBar().Press("F3");                   // PRE_F3: a new ticked row
                    grid[grid.EFUserRows, "carry_company_code"] = carrier[0];
                    grid[grid.EFUserRows, "carry_company_name"] = carrier[1];
                    form.ButtonBar().Press("F3");                   // smdta1_ins, then the query again
                    // A null EditKey means the bar left edit mode once the row was stored.
                    Assert.Null(form.EditKey());
                }
                form.ButtonBar().Press("F2");
                form.ButtonBar().Press("F2");
                Assert.Equal(new[] { "01", "02" }, Column(grid, "carry_company_code"));

                // The cursor on row 2, carrier 02, so F4 ticks that row only.
                grid.Select(2, 3);
                form.ButtonBar().Press("F4");                       // PRE_F4 ticks the current row
                grid[2, "carry_company_name"] = "丙运输";
                form.ButtonBar().Press("F4");                       // smdta1_upd by the code
                // Only 02's name changed; 01 keeps its own.
                Assert.Equal(new[] { "甲运输", "丙运输" }, Column(grid, "carry_company_name"));

                // The cursor on row 1, so the F5 pair deletes carrier 01.
                grid.Select(1, 2);
                form.ButtonBar().Press("F5");
                form.ButtonBar().Press("F5");                       // smdta1_del of 01
                form.ButtonBar().Press("F2");
                form.ButtonBar().Press("F2");
                Assert.Equal(new[] { "02" }, Column(grid, "carry_company_code"));

                // The only row left is 02, so the added row repeats its code and the insert is
                // refused by the table's unique key.
                form.ButtonBar().Press("F3");                       // a copy of 02: refused, stays in F3
                form.ButtonBar().Press("F3");
                Assert.Equal("F3", form.EditKey());
                Assert.Contains("新增失败", form.EFMsgInfo);
                Assert.Contains("UNIQUE", form.EFMsgInfo);
                // Still one row stored after the refused insert.
                Assert.Equal("1", Sql("select count(*) from tsmdta1").GetColVal(1, 1));
                // Cancel leaves F3 before the screen is closed.
                form.ButtonBar().Cancel();
                form.Close();

                EFForm vehicles = EFForm.CreateForm("SMDTA2");
                vehicles.Show();
                var grid2 = Field<EFGrid>(vehicles, "efGrid1");
                vehicles.ButtonBar().Press("F3");
                string[] seen = null;
                // Started before the click, because the click opens the carrier list modally;
                // index 0 picks the only row.
                var t = PickRow(0, rows => seen = rows);
                var view = grid2.Controls.OfType<DataGridView>().First();   // the carrier cell's button
                // OnCellClick is protected, so it is called by reflection with the carrier
                // column's index and the zero-based index of the last row, EFUserRows - 1.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { new DataGridViewCellEventArgs(grid2.Cols["carry_company_code"].Index, grid2.EFUserRows - 1) });
                t.Dispose();
                // Only 02 is listed, under the name F4 gave it, since 01 was deleted.
                Assert.Equal(new[] { "02|丙运输" }, seen);
                // The chosen code lands in the last, one-based, grid row.
                Assert.Equal("02", grid2[grid2.EFUserRows, "carry_company_code"]);
                vehicles.ButtonBar().Cancel();
                vehicles.Close();
            }
        }

        [Fact]
        public void Masters_SMDTA5_F5_AShipNotStoredIsRefused()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDTA5");
                form.Show();
                Field<EFLabelText>(form, "efltShipCode").EFEnterText = "S9";
                form.ButtonBar().Press("F5");                       // smdta5_del: no such row
                Assert.Contains("删除失败", form.EFMsgInfo);
                // The failure text names the key that matched no row.
                Assert.Contains("ship_code = S9", form.EFMsgInfo);
                form.Close();
            }
        }

        [Fact]
        public void Masters_SMDTA4_F2_QueriesByTheWarehouseCode()
        {
            lock (Gate)
            {
                Sql("delete from tsmdta4");
                Sql("insert into tsmdta4 (stock_code, stock_name) values ('K1', '一库'), ('K2', '二库')");
                EFForm form = EFForm.CreateForm("SMDTA4");
                form.Show();
                var grid = Field<EFGrid>(form, "efGrid1");
                // An empty code sends no filter, so both warehouses come back in code order.
                form.ButtonBar().Press("F2");                       // no code: every warehouse
                Assert.Equal(new[] { "K1", "K2" }, Column(grid, "stock_code"));
                Field<EFLabelText>(form, "ckdm").EFEnterText = "K1";
                form.ButtonBar().Press("F2");
                Assert.Equal(new[] { "K1" }, Column(grid, "stock_code"));
                form.Close();
            }
        }

        [Fact]
        public void Plans_SMDT43_F4_AServiceNotHereChangesNothingAndSaysSo()
        {
            lock (Gate)
            {
                EFForm bills = EFForm.CreateForm("SMDT43");
                bills.Show();
                Field<RadioButton>(bills, "efRadioButton1").Checked = true;
                var grid = Field<EFGrid>(bills, "efGrid1");
                grid.EFUserRows = 1;
                // One ticked bill is enough for F4 to send its request.
                grid[1, "bill_of_lading_no"] = "B1";
                grid[1, "check_option"] = true;
                bills.ButtonBar().Press("F4");                      // smdt43_res: its server logic is not here
                // LastService is recorded even though the call failed.
                Assert.Equal("smdt43_res", EITuxedoServer.LastService);
                Assert.Contains("释放提单失败", bills.EFMsgInfo);
                Assert.Contains("不可用", bills.EFMsgInfo);
                bills.Close();
            }
        }

        [Fact]
        public void ClientChecks_StopTheRequest()
        {
            lock (Gate)
            {
                using (var dialogs = new Dialogs())
                {
                    EFForm slips = EFForm.CreateForm("SMDW14");
                    slips.Show();
                    // Both pickers unticked leaves the screen with no criterion at all.
                    Field<EFDateTimePicker>(slips, "DELIVY_TIME_FROM").Checked = false;
                    Field<EFDateTimePicker>(slips, "DELIVY_TIME_TO").Checked = false;
                    EITuxedoServer.LastService = null;
                    slips.ButtonBar().Press("F2");                  // no criterion at all
                    Assert.Contains("请至少输入一个查询条件", dialogs.Shown);
                    Assert.Null(EITuxedoServer.LastService);
                    // Ticking only the end date is a criterion; the unticked start date then goes
                    // out as a single space.
                    Field<EFDateTimePicker>(slips, "DELIVY_TIME_TO").Checked = true;
                    slips.ButtonBar().Press("F2");                  // a ticked date is a criterion
                    Assert.Equal("smdw14_inq", EITuxedoServer.LastService);
                    Assert.Equal(" ", EITuxedoServer.LastRequest.GetColVal(1, "delivy_time_from"));
                    slips.Close();

                    EFForm auth = EFForm.CreateForm("SMDFA9");
                    auth.Show();
                    // F3 adds a row; it gets a warehouse but no operator, which the screen refuses
                    // on its own message line.
                    auth.ButtonBar().Press("F3");
                    var grid = Field<EFGrid>(auth, "efGrid1");
                    grid[grid.EFUserRows, "stock_code"] = "A1";
                    EITuxedoServer.LastService = null;
                    auth.ButtonBar().Press("F3");                   // no operator
                    Assert.Contains("操作者不正确", auth.EFMsgInfo);
                    Assert.Null(EITuxedoServer.LastService);
                    auth.Close();

                    EFForm bill = EFForm.CreateForm("SMDT13");
                    bill.Show();
                    // LastService is still null from the reset above, so no call was made for the
                    // missing bill number either.
                    bill.ButtonBar().Press("F2");                   // no bill number
                    Assert.Contains("请输入提单号", dialogs.Shown);
                    Assert.Null(EITuxedoServer.LastService);
                    bill.Close();
                }
            }
        }

        [Fact]
        public void Plans_SMDF12_FC_OpensSMDF15OnTheChosenPlan()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDF12");
                form.Show();
                var grid = Field<EFGrid>(form, "efGrid1");
                // Two rows, only row 2 (plan P1) ticked: FC must pass the ticked plan and not the
                // first row's.
                grid.EFUserRows = 2;
                grid[1, "delivy_plan_no"] = "P2";
                grid[2, "delivy_plan_no"] = "P1";
                grid[2, "check_option"] = true;
                form.ButtonBar().Press("FC");
                // Opened takes the screen last opened under that code.
                EFForm plan = Opened("SMDF15");
                Assert.Equal("P1", Field<EFLabelText>(plan, "delivy_plan_no").EFEnterText);
                Assert.Equal("smdf15_inq", EITuxedoServer.LastService);
                Assert.Equal("P1", EITuxedoServer.LastRequest.GetColVal(1, "delivy_plan_no"));
                // The query's empty reply leaves no rows and a message that the plan does not
                // exist.
                Assert.Equal(0, Field<EFGrid>(plan, "efGrid1").EFUserRows);
                Assert.Contains("不存在", plan.EFMsgInfo);
                plan.Close();

                grid[2, "check_option"] = false;
                EITuxedoServer.LastService = null;
                // With nothing ticked SMDF15 still opens, asks for a plan number and sends no
                // query.
                form.ButtonBar().Press("FC");                       // no plan chosen: SMDF15 asks for one
                plan = Opened("SMDF15");
                Assert.Contains("请输入转库计划号", plan.EFMsgInfo);
                Assert.Null(EITuxedoServer.LastService);
                plan.Close();
                form.Close();

                form = EFForm.CreateForm("SMDF23");
                form.Show();
                Field<EFLabelText>(form, "ORDER_NO_ERP").EFEnterText = "O1";
                // Two rows set before F2, so zero rows afterwards shows that the empty reply
                // cleared them.
                Field<EFGrid>(form, "efGrid1").EFUserRows = 2;
                form.ButtonBar().Press("F2");                       // smdf23_inq from page 1
                Assert.Equal("smdf23_inq", EITuxedoServer.LastService);
                Assert.Equal("O1", EITuxedoServer.LastRequest.GetColVal(1, "order_no_erp"));
                Assert.Equal("1", EITuxedoServer.LastRequest.GetColVal(1, "page_now"));
                Assert.Equal(0, Field<EFGrid>(form, "efGrid1").EFUserRows);
                Assert.Contains("您查找的记录不存在", form.EFMsgInfo);
                form.Close();
            }
        }

        [Fact]
        public void SMDT03_OpensSMDT0301_WhichKeepsItsStartArguments()
        {
            lock (Gate)
            {
                // Dialogs without a file name closes message boxes and cancels any save dialog the
                // screens raise.
                using (new Dialogs())
                {
                    EFForm list = EFForm.CreateForm("SMDT03");
                    list.Show();
                    var grid = Field<EFGrid>(list, "efGrid1");
                    grid.EFUserRows = 1;
                    grid[1, "delivy_place_name_act"] = "码头";
                    // The cursor on row 1, whose delivery place is passed to SMDT0301 when
                    // CallSMDT0301, a non-public method, is invoked by reflection.
                    grid.Select(1, 2);
                    list.GetType().GetMethod("CallSMDT0301", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null);
                    EFForm batch = Opened("SMDT0301");
                    Assert.Equal("码头", Field<Label>(batch, "efLDE_SPOT").Text);
                    var contracts = Field<EFGrid>(batch, "efGrid2");
                    // Range(2, EFCols - 2) covers columns 2 up to EFCols - 1; with 6 columns that
                    // is 2, 3, 4 and 5, all read-only.
                    Assert.True(Enumerable.Range(2, contracts.EFCols - 2).All(c => !contracts.Cols[c].AllowEditing));
                    EF_Args.common_parameter_2 = "-";
                    batch.ButtonBar().Press("FB");                  // opens SMDF11 with the transport code in parameter 1
                    Assert.Equal("-1", EF_Args.common_parameter_1);
                    EFForm plans = Opened("SMDF11");
                    // SMDF11 has opened in between, yet F2 of SMDT0301 still sends the place it
                    // was started with, as dpn.
                    batch.ButtonBar().Press("F2");                  // still the delivery place it was opened with
                    Assert.Equal("smdt0301_inq", EITuxedoServer.LastService);
                    Assert.Equal("码头", EITuxedoServer.LastRequest.GetColVal(1, "dpn"));
                    Assert.Equal("码头", Field<Label>(batch, "efLDE_SPOT").Text);
                    plans.Close();
                    batch.Close();
                    list.Close();
                }
            }
        }

        [Fact]
        public void Warehouse_SMDW01_AsksForBillsOfAWarehouse_F7PrintsTheChosenOnes()
        {
            lock (Gate)
            {
                using (var dialogs = new Dialogs())
                {
                    EFForm form = EFForm.CreateForm("SMDW01");
                    form.Show();
                    Field<EFComboBox>(form, "STOCK_CODE").Text = "A1";
                    var from = Field<EFDateTimePicker>(form, "date_from");
                    // A ticked start date goes out formatted as yyyyMMdd.
                    from.Value = new DateTime(2024, 1, 1);
                    from.Checked = true;
                    var grid = Field<EFGrid>(form, "efGrid1");
                    // Two rows before the query, so zero rows afterwards shows the empty reply
                    // replaced them.
                    grid.EFUserRows = 2;
                    form.ButtonBar().Press("F2");
                    Assert.Equal("smdw01_inq", EITuxedoServer.LastService);
                    EIInfo req = EITuxedoServer.LastRequest;
                    Assert.Equal("A1", req.GetColVal(1, "stock_code"));
                    Assert.Equal("20240101", req.GetColVal(1, "date_from"));
                    Assert.Equal("", req.GetColVal(1, "date_to"));  // unticked: the range is open
                    Assert.Equal(0, grid.EFUserRows);
                    Assert.Contains("查询提单档成功! 0条记录", form.EFMsgInfo);

                    // No row ticked: a message box asks for bills and no print form opens.
                    form.ButtonBar().Press("F7");                   // nothing chosen
                    Assert.Contains("请选择要打印的提单。", dialogs.Shown);
                    grid.EFUserRows = 2;
                    grid[1, "bill_of_lading_no"] = "B1";
                    grid[2, "bill_of_lading_no"] = "B2";
                    // Only row 2 is ticked, so the print request has one row, B2.
                    grid[2, "check_option"] = true;
                    form.ButtonBar().Press("F7");                   // SMDWR01: smdwr01_rpt for the chosen bill
                    EFForm print = Opened("SMDWR01");
                    Assert.Equal("smdwr01_rpt", EITuxedoServer.LastService);
                    Assert.Equal(1, EITuxedoServer.LastRequest.blk_info[0].Row);
                    Assert.Equal("B2", EITuxedoServer.LastRequest.GetColVal(1, "bill_of_lading_no"));
                    // The empty reply is reported in a box and no report table appears.
                    Assert.Contains("有部分内容未查到数据，货物运单报表生成失败", dialogs.Shown);
                    Assert.False(HasReport(print, "SMDWR01"));
                    print.Close();
                    form.Close();
                }
            }
        }

        [Fact]
        public void Warehouse_SMDW03_SMDW06_F6_PrintTheirGridOrSayWhyNot()
        {
            lock (Gate)
            {
                // The expected result depends on whether the machine has a printer installed.
                bool printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0;
                foreach (string code in new[] { "SMDW03", "SMDW06" })
                {
                    EFForm form = EFForm.CreateForm(code);
                    form.Show();
                    var grid = Field<EFGrid>(form, "efGrid1");
                    grid.EFUserRows = 1;
                    grid[1, "cust_mat_no"] = "M1";
                    // Cleared, so an empty message line after F6 means F6 reported nothing.
                    form.EFMsgInfo = "";
                    form.ButtonBar().Press("F6");
                    if (printer)
                        Assert.True(form.EFMsgInfo == "" && grid.Cols["vehicle_no"].Visible, code);
                    else
                        Assert.Contains("F6 执行失败", form.EFMsgInfo);
                    form.Close();
                }
            }
        }

        [Fact]
        public void Prints_LoadingListAndDailyReport_AskTheirServiceAndSayWhenEmpty()
        {
            lock (Gate)
            {
                using (var dialogs = new Dialogs())
                {
                    EFForm slips = EFForm.CreateForm("SMDW14");
                    slips.Show();
                    // The second radio button switches the screen to loading lists, which F9
                    // prints.
                    Field<RadioButton>(slips, "efRadioButton2").Checked = true;   // loading lists
                    var grid = Field<EFGrid>(slips, "efGrid1");
                    grid.EFUserRows = 2;
                    grid[1, "stacking_no"] = "S1";
                    grid[1, "check_option"] = true;
                    slips.ButtonBar().Press("F9");
                    EFForm print = Opened("SMDWR14");
                    Assert.Equal("smdwr14_rpt", EITuxedoServer.LastService);
                    // The request carries the ticked row's stacking number.
                    Assert.Equal("S1", EITuxedoServer.LastRequest.GetColVal(1, "stacking_no"));
                    Assert.Contains("有部分内容未查到数据，装车单报表生成失败", dialogs.Shown);
                    Assert.False(HasReport(print, "SMDWR14"));
                    print.Close();
                    slips.Close();

                    EFForm daily = EFForm.CreateForm("SMDF26");
                    daily.Show();
                    var day = Field<EFDateTimePicker>(daily, "efDateTimePicker1");
                    // Today is refused on the client: no service is called.
                    day.Value = DateTime.Today;
                    EITuxedoServer.LastService = null;
                    daily.ButtonBar().Press("F7");                  // only a day before today
                    Assert.Contains("输入日期要小于今天", dialogs.Shown);
                    Assert.Null(EITuxedoServer.LastService);
                    day.Value = new DateTime(2024, 1, 31);
                    daily.ButtonBar().Press("F7");                  // smdf26_create for the day
                    Assert.Equal("smdf26_create", EITuxedoServer.LastService);
                    // The chosen day goes to smdf26_create as yyyyMMdd in yyyymmdd.
                    Assert.Equal("20240131", EITuxedoServer.LastRequest.GetColVal(1, "yyyymmdd"));
                    Field<EFComboBox>(daily, "company_code").Text = "01";
                    // The report query sends the same day as operate_date and the company from the
                    // combo.
                    daily.ButtonBar().Press("F2");                  // smdf26_rpt
                    Assert.Equal("smdf26_rpt", EITuxedoServer.LastService);
                    Assert.Equal("20240131", EITuxedoServer.LastRequest.GetColVal(1, "operate_date"));
                    Assert.Equal("01", EITuxedoServer.LastRequest.GetColVal(1, "company_code"));
                    Assert.Contains("没有该日期的数据，报表生成失败", dialogs.Shown);
                    // No data for the day gives a box and no TSMDF10 table.
                    Assert.False(HasReport(daily, "TSMDF10"));
                    daily.Close();
                }
            }
        }

        [Fact]
        public void Prints_FillDataset1FromTheReplyBlockOfTheirName()
        {
            lock (Gate)
            {
                EFForm print = EFForm.CreateForm("SMDWR14");
                EIInfo reply = new EIInfo();
                // Column names are matched to the table's regardless of case, and a name with no
                // column is skipped.
                reply.SetColName(1, "STACKING_NO");               // matched upper- or lower-case
                reply.SetColName(2, "vehicle_no");
                reply.SetColName(3, "no_such_column");            // dropped
                reply.SetColVal(1, 1, "S1");
                reply.SetColVal(1, 2, "V1");
                // Row 2 has only a stacking number; its vehicle_no stays unset.
                reply.SetColVal(2, 1, "S2");
                reply.SetBlkName(1, "SMDWR14");
                var data = new Dataset1();
                // FillDataSet is non-public and is called by reflection with the reply and an
                // empty Dataset1; the block named SMDWR14 fills the table of that name.
                print.GetType().GetMethod("FillDataSet", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(print, new object[] { reply, data });
                var table = data.Tables["SMDWR14"];
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("V1", table.Rows[0]["vehicle_no"]);
                Assert.Equal("S2", table.Rows[1]["stacking_no"]);
                // Disposed rather than closed, since the form was never shown.
                print.Dispose();
            }
        }

        [Fact]
        public void SMDFQUER_F3_ExportsTheResultToItsFile()
        {
            lock (Gate)
            {
                // A unique temp path, deleted at the end, so runs never read each other's export.
                string file = Path.Combine(Path.GetTempPath(), "sw-export-" + Guid.NewGuid().ToString("N") + ".xls");
                EFForm form = EFForm.CreateForm("SMDFQUER");
                form.Show();
                Field<RichTextBox>(form, "efRichTextBox1").Text = "select code, code_desc_1_content from tep0002 where code_class = 'SM23'";
                // F2 runs first, so F3 has a result to export.
                form.ButtonBar().Press("F2");
                // The save dialog raised by F3 is answered with the temp path; exactly one message
                // box is then shown.
                using (var dialogs = new Dialogs(file))
                {
                    form.ButtonBar().Press("F3");
                    Assert.Single(dialogs.Shown);
                }
                string[] lines = File.ReadAllLines(file);
                // Five lines for the four SM23 rows: lines[1] is the first row, tab-separated.
                Assert.Equal(5, lines.Length);
                Assert.Equal("1\t汽运自提", lines[1]);
                File.Delete(file);
                form.Close();
            }
        }
    }

    /// <summary>
    /// What the steel-works test classes share: the screen codes, private fields, a screen's controls,
    /// the screen last opened by a code, and its function keys pressed and read as the user does on
    /// its button bar.
    /// </summary>
    static class SteelWorksScreens
    {
        /// <summary>
        /// Every screen the shell must open by code; each form is named "Form" plus its code.
        /// </summary>
        public static readonly string[] Codes =
        {
            "SM01", "SM02", "SMDF04", "SMDF11", "SMDF12", "SMDF13", "SMDF14", "SMDF21", "SMDF23", "SMDF26", "SMDF30",
            "SMDFA9", "SMDFCONF", "SMDFQUER", "SMDT01", "SMDT03", "SMDT0301", "SMDT0302", "SMDT05", "SMDT051", "SMDT06",
            "SMDT12", "SMDT13", "SMDT15", "SMDT31", "SMDT32", "SMDT33", "SMDT41", "SMDT43", "SMDT51", "SMDTA1", "SMDTA2",
            "SMDTA3", "SMDTA4", "SMDTA5", "SMDTR", "SMDW01", "SMDW03", "SMDW04", "SMDW05", "SMDW06", "SMDW10", "SMDW14",
            "SMDW15", "SMDW19", "SMDW22", "SMDW42", "SMDWR14", "SMDWR141", "SMDF15", "SMDWR01"
        };

        public static T Field<T>(object form, string name)
        {
            // Only non-public instance fields declared on the form's own runtime type are found; a
            // wrong name makes GetField return null, and GetValue then throws
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control comes before its children, which come before its next
            // sibling.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static EFForm Opened(string code)
        {
            // The last match is the screen opened most recently under that code; Last throws
            // InvalidOperationException when none is open.
            return Application.OpenForms.OfType<EFForm>().Last(f => f.Name == "Form" + code);
        }

        public static EFButtonBar ButtonBar(this EFForm form)
        {
            // Single requires exactly one button bar among the form's direct child controls.
            return form.Controls.OfType<EFButtonBar>().Single();
        }

        /// <summary>The key awaiting its DO or 取消 (the one key left enabled beside 取消); null when none.</summary>
        public static string EditKey(this EFForm form)
        {
            EFButtonBar bar = form.ButtonBar();
            // When Cancel is enabled, the first enabled key in EFButtonBar.Keys order is returned;
            // First throws if no key is enabled.
            return bar.Controls["Cancel"].Enabled ? EFButtonBar.Keys.First(k => bar.Controls[k].Enabled) : null;
        }
    }
}
