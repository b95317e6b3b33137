using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EF;
using EI;
using Xunit;

namespace SM.Tests
{
    /// <summary>The steel-works client on the EF stand-in: shell, server stand-in, EIInfo, dialect.</summary>
    public class SteelWorksTests
    {
        static readonly string[] Codes =
        {
            "SM01", "SM02", "SMDF04", "SMDF11", "SMDF12", "SMDF13", "SMDF14", "SMDF21", "SMDF23", "SMDF26", "SMDF30",
            "SMDFA9", "SMDFCONF", "SMDFQUER", "SMDT01", "SMDT03", "SMDT0301", "SMDT0302", "SMDT05", "SMDT051", "SMDT06",
            "SMDT12", "SMDT13", "SMDT15", "SMDT31", "SMDT32", "SMDT33", "SMDT41", "SMDT43", "SMDT51", "SMDTA1", "SMDTA2",
            "SMDTA3", "SMDTA4", "SMDTA5", "SMDTR", "SMDW01", "SMDW03", "SMDW04", "SMDW05", "SMDW06", "SMDW10", "SMDW14",
            "SMDW15", "SMDW19", "SMDW22", "SMDW42", "SMDWR14", "SMDWR141"
        };

        static readonly object Gate = new object();

        static SteelWorksTests()
        {
            EITuxedoServer.DatabasePath = Path.Combine(Path.GetTempPath(), "sw-tests-" + Guid.NewGuid().ToString("N") + ".db");
        }

        static EIInfo Sql(string sql)
        {
            EIInfo req = new EIInfo();
            req.SetColName(1, 1, "sql_statement");
            req.SetColVal(1, 1, 1, sql);
            return EITuxedo.CallService("ed_dyn_sql", req);
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Shell_OpensEveryFormByItsCode()
        {
            lock (Gate)
            {
                foreach (string code in Codes)
                {
                    EFForm form = EFForm.CreateForm(code);
                    Assert.True(form != null, code);
                    Assert.Equal("Form" + code, form.Name);
                    form.Show();
                    Application.DoEvents();
                    form.Close();
                    form.Dispose();
                }
                Assert.Null(EFForm.CreateForm("QMTC11"));
            }
        }

        [Fact]
        public void SMDTA1_F2_RoundTripsThroughTheServer()
        {
            lock (Gate)
            {
                EFForm form = EFForm.CreateForm("SMDTA1");
                form.Show();
                var grid = Field<EFGrid>(form, "efGrid1");
                grid.EFRows = 3;
                form.ButtonBar.Press("F2");            // PRE_F2: query mode
                Assert.Equal("F2", form.ButtonBar.EditKey);
                form.ButtonBar.Press("F2");            // DO_F2: smdta1_inq, an empty reply
                Assert.Null(form.ButtonBar.EditKey);
                Assert.Contains("不存在", form.EFMsgInfo);
                Assert.Equal(3, grid.EFRows);          // the empty reply adds no rows
                form.Close();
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
                var t = PickRow(1, rows => seen = rows);
                Class1_sm.读取值集代码("SM23", combo);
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
                Sql("delete from tsmdta1");
                Assert.Equal(2, Sql("insert into tsmdta1 (carry_company_code, carry_company_name) values ('C1', '甲运输'), ('C2', '乙运输')").sys_info.flag);
                var combo = new EFComboBox(null);
                var name = new EFLabelText();
                var host = new Form();
                host.Controls.Add(combo);
                host.Show();
                string[] seen = null;
                var t = PickRow(1, rows => seen = rows);
                Class1_sm.下拉列表(Class1_sm.承运商代码, combo, name);
                t.Dispose();
                Assert.Equal(new[] { "C1|甲运输", "C2|乙运输" }, seen);
                Assert.Equal("C2", combo.Text);
                Assert.Equal("乙运输", name.EFEnterText);
                host.Close();
            }
        }

        static Timer PickRow(int pick, Action<string[]> seen)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "EFDropDown");
                if (list == null) return;
                t.Stop();
                var view = list.Controls.OfType<DataGridView>().First();
                seen(view.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
                view.CurrentCell = view.Rows[pick].Cells[0];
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
                Field<RichTextBox>(form, "efRichTextBox1").Text = "select code from tep0002 where code_class = ':key1'";
                Field<EFLabelText>(form, "key1").EFEnterText = "SM23";
                form.ButtonBar.Press("F2");
                Assert.Contains("共查询到4条记录", form.EFMsgInfo);
                var grid = Field<EFGrid>(form, "efGrid2");
                Assert.Equal("1", grid[1, "code"]);
                form.Close();
            }
        }

        [Fact]
        public void EIInfo_BlocksRowsAndColumns()
        {
            EIInfo info = new EIInfo();
            info.SetColName(1, "a");
            info.SetColVal(1, "a", 5);
            info.SetColVal(2, 1, 'x');
            Assert.Equal("5", info.GetColVal(1, "A"));
            Assert.Equal("x", info.GetColVal(2, 1));
            Assert.Equal(2, info.blk_info[0].Row);
            Assert.Equal("", info.GetColVal(3, "a"));
            Assert.Equal("", info.GetColVal(1, "missing"));
            Assert.Equal(5, info.blk_info[0].colname.Length);

            int blk = info.AddNewBlock();
            Assert.Equal(2, blk);
            info.SetColName(1, "b");                  // the new block is the current one
            info.SetColVal(1, "b", 1.5);
            Assert.Equal("1.5", info.GetColVal(2, 1, "b"));
            info.SetBlkName(2, "PAGE");
            Assert.Equal("1.5", info.GetColVal("PAGE", 1, "b"));
            info.BlockNow = 0;
            Assert.Equal("5", info.GetColVal(1, "a"));
            Assert.Equal('x', info[1, "a"]);         // indexer rows are 0-based
        }

        [Fact]
        public void EIInfo_SetBlockValTakesTickedRows_GetBlockValAppends()
        {
            var grid = new EFGrid(null);
            grid.ColumnInfo = "3,1,0,0,0,125,Columns:0{Name:\"grid_head\";}\t1{Name:\"check_option\";DataType:System.Boolean;}\t2{Name:\"code\";}\t";
            grid.EFUserRows = 3;
            grid[1, "code"] = "A"; grid[2, "code"] = "B"; grid[3, "code"] = "C";
            grid[2, "check_option"] = true;
            grid[3, "check_option"] = "1";
            Assert.Equal(2, grid.EFChoiceCount);

            EIInfo info = new EIInfo();
            info.SetBlockVal(grid);
            Assert.Equal(2, info.blk_info[0].Row);
            Assert.Equal("B", info.GetColVal(1, "code"));

            info.SetColVal(1, "extra", "z");
            grid.EFUserRows = 1;
            info.GetBlockVal(grid);                   // no column "extra": left out
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("C", grid[3, "code"]);
            Assert.Equal(-1, grid.Cols.IndexOf("extra"));
            info.GetBlockVal(grid, true);
            Assert.Equal("z", grid[4, "extra"]);

            grid.Sum("code");
            Assert.Equal("合计", grid[grid.EFUserRows, 0]);
        }

        [Fact]
        public void Server_DialectAndReplies()
        {
            lock (Gate)
            {
                Assert.Equal("x", Sql("select nvl(null, 'x') from dual").GetColVal(1, 1));
                Assert.Equal("two", Sql("select decode('2', '1', 'one', '2', 'two', 'other')").GetColVal(1, 1));
                Assert.Equal("other", Sql("select decode('9', '1', 'one', 'other')").GetColVal(1, 1));
                Assert.Equal("20240131", Sql("select to_char('2024-01-31 10:20:30', 'yyyymmdd')").GetColVal(1, 1));
                Assert.Equal("2024-01-31 10:20:00", Sql("select to_date('202401311020', 'yyyymmddhh24mi')").GetColVal(1, 1));
                Assert.Equal(DateTime.Now.Year.ToString(), Sql("select substr(to_char(sysdate, 'yyyy'), 1, 4) from dual;").GetColVal(1, 1));
                Assert.Equal("a-b", Sql("select 'a' || '-' || 'b'").GetColVal(1, 1));
                Assert.Equal("'sysdate'", Sql("select '''sysdate'''").GetColVal(1, 1));

                Assert.Equal(-1, Sql("   ").sys_info.flag);
                EIInfo bad = Sql("select * from no_such_table");
                Assert.Equal(-1, bad.sys_info.flag);
                Assert.Contains("no_such_table", bad.sys_info.msg);

                EIInfo req = new EIInfo();
                req.SetColName(1, "code_class");
                req.SetColVal(1, "code_class", "SM22");
                EIInfo vs = EITuxedo.CallService("ep02_inq", req);
                Assert.Equal(6, vs.blk_info[0].Row);
                Assert.Equal("code_desc_1_content", vs.blk_info[0].colname[1]);

                EIInfo other = EITuxedo.CallService("smdt15_inq", req);
                Assert.Equal(0, other.GetSys().flag);
                Assert.Equal(0, other.blk_info[0].Row);
            }
        }

        [Fact]
        public void Class1_WarehousesOfAUser()
        {
            lock (Gate)
            {
                Sql("delete from tsmdta4");
                Sql("delete from tsmdfa9");
                Sql("insert into tsmdta4 (stock_code, stock_name, stop_mark) values ('A1', '一库', ' '), ('A2', '二库', ' '), ('A3', '停用', 'Y')");
                Sql("insert into tsmdfa9 (stock_code, operater) values ('A2', 'wang'), ('A3', 'wang')");
                Assert.Equal(2, Sql(Class1.仓库代码(" ")).blk_info[0].Row);
                EIInfo mine = Sql(Class1.仓库代码("wang"));
                Assert.Equal(1, mine.blk_info[0].Row);
                Assert.Equal("A2", mine.GetColVal(1, 1));
                Assert.Equal(0, Sql(Class1.仓库代码("o'brien")).blk_info[0].Row);
            }
        }

        [Fact]
        public void ButtonBar_PreDoCancelAndHold()
        {
            lock (Gate)
            {
                var form = new EFForm();
                string log = "";
                int done = 0;
                form.EF_PRE_DO_F3 += delegate { log += "pre "; };
                form.EF_DO_F3 += delegate(object s, EF_Args e) { log += "do "; e.buttonStatusHold = ++done == 1; };
                form.EF_CANCEL_DO_F3 += delegate { log += "cancel "; };
                form.EF_DO_F2 += delegate { log += "f2 "; };
                form.ButtonBar.Press("F3");
                form.ButtonBar.Press("F2");               // locked while F3 waits
                form.ButtonBar.Press("F3");               // held: stays in F3
                Assert.Equal("F3", form.ButtonBar.EditKey);
                form.ButtonBar.Press("F3");
                Assert.Null(form.ButtonBar.EditKey);
                form.ButtonBar.Press("F3");
                form.ButtonBar.Cancel();
                Assert.Equal("pre do do pre cancel ", log);
                form.Dispose();
            }
        }

        [Fact]
        public void EFCallForm_RaisesStartOnTheOpenedForm()
        {
            lock (Gate)
            {
                var host = new EFForm();
                host.Show();
                EF_Args.common_parameter_1 = "B001";
                host.EFCallForm("SMDT13");
                EFForm opened = Application.OpenForms.OfType<EFForm>().First(f => f.Name == "FormSMDT13");
                Assert.Equal("B001", Field<EFLabelText>(opened, "bill_of_lading_no").EFEnterText);
                host.EFCallForm("SMDF15");
                Assert.Contains("SMDF15", host.EFMsgInfo);
                opened.Close();
                host.Close();
            }
        }
    }
}
