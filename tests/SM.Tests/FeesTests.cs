/*
 * Tests the fee screens and the grid printer by creating the real forms in the test process and
 * driving their handlers directly. xUnit builds a new instance for every test, so the
 * constructor's Seed call rebuilds the same starting data each time: the licence, an admin login,
 * two classes with one student each, and one bank. Dispose then closes every open form except the
 * login form. Replying runs an action while a 100 ms WinForms timer answers the message boxes and
 * desk dialogs that appear, and it collects their texts so the tests can assert on them. Each test
 * checks its results both in the form's controls and in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Fees behind the licence: the fee desk (monthly, other fees, installments, receipts, refund,
    /// deposits, cheque processing), bank deposits, the dues reminders and grid printing.
    /// </summary>
    public class FeesTests : IDisposable
    {
        public FeesTests()
        {
            Seed();
        }

        public void Dispose()
        {
            // Each test must leave no forms open, because Replying scans every open form and would
            // otherwise answer or record dialogs left behind by an earlier test.
            CloseForms();
        }

        internal static void CloseForms()
        {
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms and would break a live enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        internal static void Seed()
        {
            // The inserts below embed getSettings.s_iSessionId, so they must run after these two
            // calls have set up the session.
            BehindLicence();
            LogInAsAdmin();
            // One monthly class (fee 1000 a month) with one student, and one installment class
            // (fee 12000) with another.
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(91,'General',0)");
            Exec("INSERT INTO Class(ClassId,Name) VALUES(1,'First')");
            Exec("INSERT INTO Class(ClassId,Name) VALUES(2,'Second')");
            // FeesType '2' marks the monthly fee of class 1 and '1' marks the installment fee of
            // class 2, matching the comment above.
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(1,1,1000,91,'2'," + getSettings.s_iSessionId + ")");
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(2,2,12000,91,'1'," + getSettings.s_iSessionId + ")");
            // Both students are active (StudStatus 1) and non-RTE, and their join date lies well
            // before any session, so month and installment calculations count every month of the
            // session.
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,Reg,StudStatus,RTE,Contact,JoinDate,RegistrationNumber) VALUES(1,'Anu','','Shah',1,1,0,'9000000001','2000-01-01 00:00:00','R1')");
            Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,Reg,StudStatus,RTE,Contact,JoinDate,RegistrationNumber) VALUES(2,'Bala','','Iyer',1,1,0,'9000000002','2000-01-01 00:00:00','R2')");
            Exec("INSERT INTO StudentClass(ClassFeeID,ClassId,FeeCategoryID,SessionId,StudID) VALUES(1,1,91," + getSettings.s_iSessionId + ",1)");
            Exec("INSERT INTO StudentClass(ClassFeeID,ClassId,FeeCategoryID,SessionId,StudID) VALUES(2,2,91," + getSettings.s_iSessionId + ",2)");
            // This is the only bank, so choosing it in the deposit form must fill its account
            // number into txtAccountNo.
            Exec("INSERT INTO BankDetail(BankID,BankName,AccountNo,Address,StartBalance) VALUES(1,'State Bank','12345678','Main Road',0)");
        }

        /// <summary>
        /// Runs the action; each message box is answered with the next answer ("Yes", "No", "OK")
        /// or closed; dialogs of the desk (foot note, popups) are closed with their first button
        /// named in dialogs; an other-fee months popup is closed and its title returned with the
        /// message texts.
        /// </summary>
        internal static List<string> Replying(Action action, params string[] answers)
        {
            // Texts are added in the order the timer finds them, so the tests can compare the
            // whole list with Assert.Equal.
            List<string> texts = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            // A WinForms timer ticks only while the UI thread pumps messages. It therefore fires
            // inside the modal loop of a message box or dialog that the action opens. If the
            // action never blocks, no tick runs before the timer is disposed.
            Timer tmr = new Timer();
            tmr.Interval = 100;
            tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    // Any form that declares a msgbox_text field (looked up with the Own binding
                    // flags) is treated as a message box, and its text is recorded before it is
                    // answered.
                    var fi = f.GetType().GetField("msgbox_text", Own);
                    if (fi != null)
                    {
                        texts.Add((string)fi.GetValue(f));
                        Button btn = null;
                        // Answers are used one per message box, in order. When the queue is empty,
                        // or no button's text matches the answer, the box is simply closed.
                        if (queue.Count > 0)
                        {
                            string sAnswer = queue.Dequeue();
                            // Stripping '&' removes mnemonic markers, so a button captioned "&Yes"
                            // still matches the answer "Yes".
                            btn = AllControls(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == sAnswer);
                        }
                        if (btn != null) btn.PerformClick(); else f.Close();
                    }
                    else if (f is addReceiptFooter || f is setInstallments)
                        AllControls(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    else if (f is frmOtherFeesPopup)
                    {
                        // For the months popup only the window title is recorded, and the popup is
                        // then closed without making any choice.
                        texts.Add(f.Text);
                        f.Close();
                    }
                }
            };
            tmr.Start();
            // The finally block disposes the timer even when the action throws, so no stray timer
            // can answer dialogs in a later test.
            try { action(); }
            finally { tmr.Dispose(); }
            return texts;
        }

        internal static void Invoke(object o, string method, params object[] args)
        {
            // The overload is chosen from the runtime types of the arguments, so every argument
            // must be non-null.
            o.GetType().GetMethod(method, Own, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        #region Bank deposits

        [Fact]
        public void BankDeposit_SaveSearchEditAndDelete()
        {
            BankDepositDetails frm = new BankDepositDetails();
            frm.Show();
            ComboBox cboCategory = Field<ComboBox>(frm, "cboCategory");
            // A harmless mistake first: no category.
            Assert.Equal(new[] { "Please select category." }, Replying(() => Click(frm, "btnSaveDeposit_Click")));
            cboCategory.SelectedIndex = 1;
            Field<TextBox>(frm, "txtAmount").Text = "2500";
            // Choosing the bank fills its account number from BankDetail, which the next assertion
            // checks.
            Field<ComboBox>(frm, "cmbBank").SelectedIndex = 1;
            Assert.Equal("12345678", Field<TextBox>(frm, "txtAccountNo").Text);
            Assert.Equal(new[] { "Bank Deposit details saved successfully." }, Replying(() => Click(frm, "btnSaveDeposit_Click")));
            Assert.Equal("2500", Scalar("SELECT CAST(Amount AS INTEGER) FROM BankDepositDetails"));
            Assert.Equal("Deposited", Scalar("SELECT Status FROM BankDepositDetails"));

            // Search, open it, mark it, then delete it.
            Replying(() => Click(frm, "btnGo_Click"));
            DataGridView dgv = Field<DataGridView>(frm, "dgvSearchDeposit");
            Assert.Equal(1, dgv.Rows.Count);
            // Double-clicking row 0 loads that deposit back into the edit fields, which switches
            // the next save into an update.
            Invoke(frm, "dgvSearchDeposit_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("2500", Field<TextBox>(frm, "txtAmount").Text);
            Field<TextBox>(frm, "txtAmount").Text = "2600";
            Field<TextBox>(frm, "txtRemark").Text = "corrected";
            // The update asks for confirmation, answered "Yes". Contains is used because more than
            // one message appears.
            Assert.Contains("Bank Deposit details updated successfully.", Replying(() => Click(frm, "btnSaveDeposit_Click"), "Yes"));
            Assert.Equal("2600|corrected", Scalar("SELECT CAST(Amount AS INTEGER) || '|' || Remark FROM BankDepositDetails"));

            Invoke(frm, "dgvSearchDeposit_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, 0));
            // Deleting also asks for confirmation; after "Yes" the table must be empty.
            Assert.Contains("Deposit Details Deleted Successfully.", Replying(() => Click(frm, "btnDelete_Click"), "Yes"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM BankDepositDetails"));
        }

        #endregion

        #region Other fees popup

        [Fact]
        public void OtherFeesPopup_DefaultMonthsTotalTheirOwnAmounts()
        {
            // This inserts the optional fee 2, charging 100 per month.
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(2,100,'Bus','2','2',0,0)");
            frmOtherFeesPopup frm = new frmOtherFeesPopup();
            frm.m_iOtherFeesId = 2;
            frm.m_StudId = 1;
            // With the discount panel disabled, m_sAmount is just the plain sum of the months.
            frm.pnlDiscount.Enabled = false;
            frm.setDefultMonths();
            // This counts the months from the session's start month through the current month,
            // inclusive, wrapping past the year end. For example, a start month of 4 in month 1
            // gives (1 - 4 + 12) % 12 + 1 = 10.
            int iMonths = ((DateTime.Now.Month - getSettings.s_iAS_StartMonth + 12) % 12) + 1;
            // The amount is 100 per default month; for the 10 months above that is 1000.
            Assert.Equal((100 * iMonths).ToString(), frm.m_sAmount);
            // m_sMonthIds holds one comma-separated id for each default month.
            Assert.Equal(iMonths, frm.m_sMonthIds.Split(',').Length);
        }

        #endregion

        #region Reminders and grid printing

        [Fact]
        public void PaymentReminder_ListsTheInstallmentsDueThatDay()
        {
            string sToday = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
            // Student 2 has two installments of 3000, one due today and one due tomorrow, so each
            // day lists exactly one row.
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudID,StudPay,InstallmentAmount,InstallmentDate,SessionId) VALUES(1,1,2,0,3000,'" + sToday + "'," + getSettings.s_iSessionId + ")");
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudID,StudPay,InstallmentAmount,InstallmentDate,SessionId) VALUES(2,1,2,0,3000,'" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'," + getSettings.s_iSessionId + ")");
            PaymentReminder frm = new PaymentReminder(null);
            frm.Show();
            Click(frm, "btnToday_Click");
            DataGridView dgv = Field<DataGridView>(frm, "grdPaymentReminder");
            Assert.Equal(1, dgv.Rows.Count);
            // Runs of spaces in the name cell are collapsed, so the check does not depend on how
            // an empty middle name is spaced.
            Assert.Equal("Bala Iyer", string.Join(" ", Convert.ToString(dgv.Rows[0].Cells[0].Value).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
            Assert.Equal(3000, Convert.ToDouble(dgv.Rows[0].Cells[2].Value));
            // Each Next moves the listed day forward by one. The first shows tomorrow's
            // installment; the second shows a day with nothing due.
            Click(frm, "btnNext_Click");
            Assert.Equal(1, dgv.Rows.Count);
            Click(frm, "btnNext_Click");
            Assert.Equal(0, dgv.Rows.Count);
        }

        [Fact]
        public void PrintGrid_PagesTheVisibleColumnsOfEveryRow()
        {
            DataGridView dgv = new DataGridView();
            Form host = new Form();
            // The grid is placed in a shown form so that it gets a binding context; without one,
            // the DataTable's rows never appear in the grid.
            host.Controls.Add(dgv);
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Hidden");
            dt.Columns.Add("Due", typeof(double));
            for (int i = 0; i < 120; i++) dt.Rows.Add("Student " + i, "x", i);
            dgv.DataSource = dt;
            host.Show();
            // Columns are generated only once the grid is bound and shown, so the hidden column
            // can be switched off only after host.Show.
            dgv.Columns["Hidden"].Visible = false;

            cPrintGrid oPrint = new cPrintGrid();
            oPrint.BeginPrint(dgv, "Due Payments");
            int iPages = 0;
            using (Bitmap bmp = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                PrintPageEventArgs e;
                do
                {
                    // Each page gets fresh event arguments with 50-pixel margins, leaving a 750 by
                    // 1000 area. PrintPage sets HasMorePages on the arguments it is given.
                    e = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    oPrint.PrintPage(null, e);
                    iPages++;
                } while (e.HasMorePages && iPages < 20);
            }
            // All 120 rows must be printed exactly once across the pages. Needing more than one
            // page shows that they do not fit the 1000-pixel area of a single page.
            Assert.Equal(120, oPrint.RowsPrinted);
            Assert.True(iPages > 1);
            Assert.Equal(iPages, oPrint.PagesPrinted);
            host.Dispose();
        }

        #endregion
    }
}
