/*
 * Drives the fee payment form end to end through the main window's Fees menu and checks the
 * results in the database and on screen. Each test seeds the data in the constructor, opens the
 * desk on one tab, and then works its controls. The controls are reached by field name, and their
 * private handlers are called by name. Message boxes are answered by Replying, which takes the
 * replies in the order the dialogs appear and returns the texts shown. Dispose closes the main
 * window and its forms and resets the round-off setting, so that no test leaves state that another
 * test reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;
using static SM.Tests.FeesTests;

namespace SM.Tests
{
    /// <summary>
    /// The fee desk as the Fees menu opens it, on the data FeesTests lays out: cheques cleared and
    /// bounced, previous-session outstanding, refund receipts, editing a monthly payment; then the
    /// amount rules (discount, round-off, late fee, other-fee totals) and the monthly dues reminder.
    /// </summary>
    public class FeesDeskPathsTests : IDisposable
    {
        /// <summary>
        /// The main window opened by Desk. It stays null in a test that never opens the desk, and
        /// Dispose then skips closing it.
        /// </summary>
        frmMainMDI mdi;

        /// <summary>
        /// Each test gets a fresh instance, so the data is seeded again before every test.
        /// </summary>
        public FeesDeskPathsTests()
        {
            Seed();
        }

        public void Dispose()
        {
            // Only a window that Desk opened needs closing.
            if (mdi != null)
            {
                // The flag is raised only around Close, so the window can close during cleanup.
                // The finally block lowers it even if Close throws, so later tests see it lowered.
                frmMainMDI.boolForceToClose = true;
                try { mdi.Close(); }
                finally { frmMainMDI.boolForceToClose = false; }
            }
            // Forms still open from this test, such as reminders or receipts, are closed here.
            CloseForms();
            // RoundOff_TakesThePayableToTheNearestWholeAmount turns round-off on when the main
            // window reads the settings. It is turned off here so the amounts in other tests do
            // not get rounded.
            getSettings.s_bIsRoundOff = false;
        }

        /// <summary>The fee desk opened from the Fees menu, on the tab named.</summary>
        frmPayment Desk(string sTab)
        {
            // A new main window is made per call. The field keeps the last one, which is the
            // window Dispose closes.
            mdi = new frmMainMDI();
            mdi.Show();
            // The menu item is chosen by its caption. The assertion fails the test if no such item
            // opened a screen.
            Assert.True(mdi.OpenMenuScreen(mdi.mnuFees, "Fee Payment"));
            // Last() takes the newest desk in case an earlier one is still a child window.
            frmPayment frm = mdi.MdiChildren.OfType<frmPayment>().Last();
            Tab(frm, sTab);
            return frm;
        }

        static void Tab(frmPayment frm, string sTab)
        {
            // The tab control and the page are looked up by their field names on the form, so sTab
            // must be the page's field name.
            TabControl tc = Field<TabControl>(frm, "tabControl1");
            tc.SelectedTab = Field<TabPage>(frm, sTab);
            // The change handler is called directly after the page is selected. This way the
            // page's loading code runs whether or not the selection raised the event.
            Invoke(frm, "tabControl1_SelectedIndexChanged", tc, EventArgs.Empty);
        }

        /// <summary>Student 1 with the first iCount months of the session ticked.</summary>
        static void TickMonths(frmPayment frm, int iCount)
        {
            // Choosing 0 before 1 makes the choice of student 1 a real change, so the tab reloads
            // the student even when student 1 was already chosen.
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 0;
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            // The list's item keys are month numbers, counted from the session's start month and
            // wrapping after 12. With a start month of 4, i = 0 and 1 tick months 4 and 5. With a
            // start month of 12, i = 1 gives (12 - 1 + 1) % 12 + 1 = 1.
            for (int i = 0; i < iCount; i++)
                Field<ListView>(frm, "lvFeesMonths").Items[((getSettings.s_iAS_StartMonth - 1 + i) % 12 + 1).ToString()].Checked = true;
        }

        static string Text(frmPayment frm, string sControl)
        {
            return Field<Control>(frm, sControl).Text;
        }

        /// <summary>The balance the refund tab shows for the school's bank (cPayment.getBankClosing).</summary>
        static string BankBalance(frmPayment frm)
        {
            // Switching to the refund tab reloads its bank list before the bank is chosen.
            Tab(frm, "tabRefund");
            ComboBox cbo = Field<ComboBox>(frm, "cboBankRefund");
            // Going from index 0 to index 1 makes the choice a change, so the balance label is
            // filled again even if index 1 was already chosen.
            cbo.SelectedIndex = 0;
            cbo.SelectedIndex = 1;
            return Text(frm, "lblBankBalanceRefund");
        }

        static void OpenDeposit(frmPayment frm, string sStatus)
        {
            Tab(frm, "tabPaymentProcessing");
            DataGridView dgv = Field<DataGridView>(frm, "dgvDepositGrid");
            // Each test that calls this has exactly one deposit, so row 0 is the one to open.
            Assert.Equal(1, dgv.Rows.Count);
            // Double-clicking column 3 of row 0 opens that deposit for processing. The status box
            // is then set by its text.
            Invoke(frm, "dgvDepositGrid_CellDoubleClick", dgv, new DataGridViewCellEventArgs(3, 0));
            Field<ComboBox>(frm, "cboStatus").Text = sStatus;
        }

        #region Cheques, outstanding, refunds and monthly edits

        [Fact]
        public void Cheque_ClearedThenBounced_BankFiguresFollow()
        {
            // Two ticked months at 1000 each make the 2000 that the deposit and the bank balance
            // are checked against below.
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            Field<ComboBox>(frm, "cboPayModeMonthly").Text = "Cheque";
            // A harmless mistake first: no cheque number.
            Assert.Equal(new[] { "Please enter the cheque / DD no." }, Replying(() => Click(frm, "btnSaveMonthlyPay_Click")));
            // With the number filled in, the save goes through. Its dialogs are answered OK, then
            // No.
            Field<TextBox>(frm, "txtMonthlyPayCheqNo").Text = "123456";
            Field<TextBox>(frm, "txtMonthlyPayBankName").Text = "City Bank";
            Assert.Contains("Monthly Payment Details Saved Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No"));

            // The deposit tab lists the undeposited cheque after Go. Its row is ticked in the
            // Select column and deposited to the bank at index 1.
            Tab(frm, "tabFeeDeposits");
            Click(frm, "btnGo_Click");
            Field<DataGridView>(frm, "dgvSearchStudent").Rows[0].Cells["Select"].Value = true;
            Field<ComboBox>(frm, "cmbBank").SelectedIndex = 1;
            Assert.Contains("Fees Deposit details Added successfully.", Replying(() => Click(frm, "btnSaveDeposit_Click")));
            // The deposited cheque carries the full 2000 of the two months.
            Assert.Equal("2000", Scalar("SELECT CAST(ChequeAmount AS INTEGER) FROM BankFeeDepositDetails"));

            OpenDeposit(frm, "Clear");
            // Bounced must be one of the statuses offered, because the second half of the test
            // sets it.
            Assert.Contains("Bounced", Field<ComboBox>(frm, "cboStatus").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Contains("Payment processing updated successfully.", Replying(() => Click(frm, "btnProcessingSave_Click")));
            Assert.Equal("Clear", Scalar("SELECT Status FROM BankFeeDepositDetails"));
            // Clearing the cheque stores today's date in ChequeBounceDate, and the assertion
            // checks only the day part.
            Assert.Equal(DateTime.Today, DateTime.Parse(Scalar("SELECT ChequeBounceDate FROM BankFeeDepositDetails")).Date);
            // Once cleared, the cheque counts in the bank's closing balance.
            Assert.Equal("2000", BankBalance(frm));

            // The same cheque bounces: the payment is undone, only its history stays.
            OpenDeposit(frm, "Bounced");
            Assert.Contains("Payment processing updated successfully.", Replying(() => Click(frm, "btnProcessingSave_Click"), "Yes"));
            // Bouncing is confirmed with Yes. It removes the deposit, the installment and the paid
            // months, so all three counts drop to zero.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM BankFeeDepositDetails"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM InstallmentDetails WHERE StudId=1"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentsMonthFees WHERE StudId=1"));
            // The history keeps the cheque number and the amount, joined with a bar so one query
            // checks both.
            Assert.Equal("123456|2000", Scalar("SELECT ChequeNo || '|' || CAST(Amount AS INTEGER) FROM BouncedChequeHistory WHERE StudId=1"));
            Assert.Equal("0", BankBalance(frm));
            // The bank's ledger shows the bounce as its own row, with an italic note at the start
            // of StringCol2.
            DataTable dtLedger = new cPayment().getBankLedger(1);
            Assert.Contains(dtLedger.Rows.Cast<DataRow>(), r => r["StringCol2"].ToString().StartsWith("<i>(Cheque Bounced)"));

            // The bounced cheques tab lists the one cheque.
            Tab(frm, "tabBouncedCheque");
            Assert.Equal(1, Field<DataGridView>(frm, "dgvChequeBounce").Rows.Count);
        }

        [Fact]
        public void BankClosing_TakesABouncedChequeWithNoDates()
        {
            // Dates are stored as text in this format, so the inserted rows match the ones the
            // form writes.
            string sToday = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
            Exec("INSERT INTO BankDepositDetails(DepositId,Amount,Category,DepositBankId,DepositDate,IncomeId,Status) VALUES(1,500,'Donation',1,'" + sToday + "',0,'Deposited')");
            // This bounced cheque has neither a deposit date nor a bounce date.
            Exec("INSERT INTO BouncedChequeHistory(Amount,ChequeNo,DepositedBankId,StudId,SessionId,ReceiptNo) VALUES(700,'111111',1,1," + getSettings.s_iSessionId + ",'1/1')");
            Exec("INSERT INTO BouncedChequeHistory(Amount,ChequeNo,DepositedBankId,StudId,SessionId,ReceiptNo,DepositedDate,BouncedChequeDate) VALUES(900,'222222',1,1," + getSettings.s_iSessionId + ",'1/2','" + sToday + "','" + sToday + "')");
            cPayment oPayment = new cPayment();
            // Only the 500 deposit counts toward the closing. Neither bounced cheque changes it,
            // the dated one because it was deposited and bounced on the same day.
            Assert.Equal(500, oPayment.getBankClosing(1));
            DataTable dtLedger = oPayment.getBankLedger(1);
            // The opening, the deposit, and the dated cheque deposited and bounced; the undated one
            // is in no period.
            Assert.Equal(4, dtLedger.Rows.Count);
            // The dated cheque appears twice, once where it is deposited and once where it
            // bounces.
            Assert.Equal(2, dtLedger.Rows.Cast<DataRow>().Count(r => r["StringCol2"].ToString().Contains("222222")));
            Assert.DoesNotContain(dtLedger.Rows.Cast<DataRow>(), r => r["StringCol2"].ToString().Contains("111111"));
        }

        [Fact]
        public void PreviousSession_OutstandingIsShownWhenTheStudentIsChosen()
        {
            // Student 1 was in the first class last session too (800 a month) and paid nothing.
            string[] sYears = getSettings.s_Session.Split('-');
            // Each year of the session string is lowered by one to name the previous session.
            string sPrevious = (int.Parse(sYears[0]) - 1) + "-" + (int.Parse(sYears[1]) - 1);
            // Session id 0 is used for the previous session, with the fee row and class row below
            // tied to it. The monthly fee of 800 over twelve months gives the 9600 asserted below.
            Exec("INSERT INTO Sessions(SessionId,Sessions) VALUES(0,'" + sPrevious + "')");
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(3,1,800,91,'2',0)");
            Exec("INSERT INTO StudentClass(ClassFeeID,ClassId,FeeCategoryID,SessionId,StudID) VALUES(3,1,91,0,1)");
            string sSession = getSettings.s_Session;
            frmPayment frm = Desk("tabMonthlyPayment");

            // Yes opens the desk on last session for that student; it is closed at once.
            List<string> texts = new List<string>();
            string sDialogClass = null;
            // Choosing the student raises the outstanding prompt and then a second desk. This
            // timer ticks every 100 ms while they show, answers the prompts, and closes the second
            // desk.
            Timer tmr = new Timer();
            tmr.Interval = 100;
            tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A message box is recognised by having a msgbox_text field, looked up with
                    // the Own binding flags. Hidden forms are skipped so that a box already
                    // answered is not read twice.
                    var fi = f.GetType().GetField("msgbox_text", Own);
                    if (fi != null && f.Visible)
                    {
                        texts.Add((string)fi.GetValue(f));
                        // The first prompt is answered Yes, which opens the previous session. Any
                        // later prompt is answered No.
                        string sAnswer = texts.Count == 1 ? "Yes" : "No";
                        AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == sAnswer).PerformClick();
                    }
                    else if (f is frmPayment && f != frm && f.Visible)
                    {
                        // Any other visible payment form is the desk opened on the previous
                        // session. Its class label is kept, and the form is closed so control
                        // comes back to the original desk.
                        sDialogClass = Text((frmPayment)f, "lblClassSessionM");
                        f.Close();
                    }
                }
            };
            tmr.Start();
            // The timer is disposed in the finally block even if the assignment throws, so it
            // cannot tick into the next test.
            try { Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1; }
            finally { tmr.Dispose(); }

            // Only one prompt appears: the outstanding summary.
            Assert.Single(texts);
            // With nothing paid last session, the whole 12 × 800 is outstanding and all of it is
            // tuition.
            Assert.StartsWith(sPrevious + " Total Outstanding =9600.00", texts[0]);
            Assert.Contains("Tuition Fee Balance =9600.00", texts[0]);
            Assert.Equal("First (" + sPrevious + ")", sDialogClass);
            // Back on this session, with the student chosen.
            Assert.Equal(1, getSettings.s_iSessionId);
            Assert.Equal(sSession, getSettings.s_Session);
            Assert.Equal("First (" + sSession + ")", Text(frm, "lblClassSessionM"));
        }

        [Fact]
        public void Refund_PrintsItsReceiptThroughTheReportViewer()
        {
            // The two months are paid first, so there is a payment to refund against.
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No");

            Tab(frm, "tabRefund");
            Field<ComboBox>(frm, "cboStudNmRefund").SelectedValue = 1;
            // A harmless mistake first: no amount.
            Assert.Equal(new[] { "Please enter the refund amount." }, Replying(() => Click(frm, "btnRefundSave_Click")));
            Field<TextBox>(frm, "txtRefundAmount").Text = "500";
            // The save is answered OK, then Yes, after which the receipt is expected to be
            // showing.
            Assert.Contains("Refund Details Saved Successfully.", Replying(() => Click(frm, "btnRefundSave_Click"), "OK", "Yes"));
            string sVoucher = Scalar("SELECT ReceiptNo FROM Refund WHERE StudId=1");
            Assert.NotEqual("", sVoucher);

            // The receipt viewer lives on the form's obj field. The checks read its report and the
            // parameter values passed to it.
            ObjectClass obj = Field<ObjectClass>(frm, "obj");
            Assert.True(obj.studReceipt.Visible);
            Assert.IsType<SM.Reports.RptReports.rptReceiptPrint>(obj.studReceipt.crystalReport);
            // Parameter 0 is the receipt title and parameter 3 is the amount in words, worked out
            // the same way from "500.00".
            Assert.Equal("Refund Receipt", obj.studReceipt.paramValues[0]);
            Assert.Equal(cEntity.ConvertToWords("500.00"), obj.studReceipt.paramValues[3]);
            string sPath = Path.GetTempFileName();
            // The report is exported as comma-separated text to a temporary file, which is deleted
            // once it is read, so the printed fields can be searched.
            obj.studReceipt.crystalReport.ExportToDisk(ExportFormatType.CharacterSeparatedValues, sPath);
            string sReport = File.ReadAllText(sPath);
            File.Delete(sPath);
            Assert.Contains("ReceiptPrint", sReport);
            // The commas around the voucher number make it match a whole field rather than part of
            // a longer value.
            Assert.Contains("," + sVoucher + ",", sReport);
            Assert.Contains("Refund Receipt", sReport);
        }

        [Fact]
        public void Monthly_PaymentIsEditedThenDeleted()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No");
            // The saved payment is reloaded by switching the student away and back, so it appears
            // in the details grid.
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 0;
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            // A harmless mistake first: nothing chosen to delete.
            Assert.Equal(new[] { "Please Select Receipt No. From Grid" }, Replying(() => Click(frm, "btnMonthlyDelete_Click")));

            DataGridView dgv = Field<DataGridView>(frm, "dgvMonthlyDetails");
            // Double-clicking row 0 loads that payment for editing, which turns the save button
            // into Update.
            Invoke(frm, "dgvMonthlyDetails_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("Update", Text(frm, "btnSaveMonthlyPay"));
            // The two months of 1000 each give 2000.
            Assert.Equal("2000.00", Text(frm, "txtMonthlyClassFees"));
            Field<TextBox>(frm, "txtSetMonthlyDisc").Text = "100";
            Field<TextBox>(frm, "txtMonthlyRemarks").Text = "sibling discount";
            // The discount of 100 taken off the 2000 gives 1900.
            Assert.Equal("1900.00", Text(frm, "txtTotalMonthlyPay"));
            Assert.Contains("Monthly Payment Details Updated Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "Yes", "OK", "No"));
            Assert.Equal("1900|100|sibling discount", Scalar("SELECT CAST(StudPay AS INTEGER) || '|' || CAST(Discount AS INTEGER) || '|' || Remark FROM InstallmentDetails WHERE StudId=1"));
            // The update keeps the same two paid months and adds no new ones.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentsMonthFees WHERE StudId=1"));

            // The discount typed for the edit stays in its box and is checked against the cleared fees.
            Replying(() => { Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 0; Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
                // Reloading the student and the row may raise messages, and the wrapper answers
                // and discards them.
                Invoke(frm, "dgvMonthlyDetails_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, 0)); });
            Replying(() => Click(frm, "btnMonthlyDelete_Click"), "Yes", "OK");
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM InstallmentDetails WHERE StudId=1"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM StudentsMonthFees WHERE StudId=1"));
            // After the delete, the grid is empty and the form is back in Save mode.
            Assert.Equal(0, dgv.Rows.Count);
            Assert.Equal("Save", Text(frm, "btnSaveMonthlyPay"));
        }

        [Fact]
        public void Monthly_ADepositedPaymentIsNotDeleted()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No");
            Tab(frm, "tabFeeDeposits");
            Click(frm, "btnGo_Click");
            Field<DataGridView>(frm, "dgvSearchStudent").Rows[0].Cells["Select"].Value = true;
            Field<ComboBox>(frm, "cmbBank").SelectedIndex = 1;
            Assert.Contains("Fees Deposit details Added successfully.", Replying(() => Click(frm, "btnSaveDeposit_Click")));

            Tab(frm, "tabMonthlyPayment");
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 0;
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            Invoke(frm, "dgvMonthlyDetails_CellDoubleClick", Field<DataGridView>(frm, "dgvMonthlyDetails"), new DataGridViewCellEventArgs(1, 0));
            // The deposit made above blocks the delete. Only the refusal is shown, even though Yes
            // and OK are offered as answers.
            Assert.StartsWith("This Payment Details Can't Be Delete,", Replying(() => Click(frm, "btnMonthlyDelete_Click"), "Yes", "OK").Single());
            // Both the installment and the deposit are still there.
            Assert.Equal("1|1", Scalar("SELECT (SELECT COUNT(*) FROM InstallmentDetails WHERE StudId=1) || '|' || (SELECT COUNT(*) FROM BankFeeDepositDetails)"));
        }

        [Fact]
        public void Monthly_PaymentWithOtherFeesIsUpdatedWithItsAmounts()
        {
            // A required one-time fee and a required monthly fee are ticked with the months.
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,750,'Kit','1','3',0,-1)");
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(2,200,'Bus','1','2',0,-1)");
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            // The payable after ticking includes the required fees. It is kept so the reloaded and
            // updated amounts can be compared with it.
            string sPayable = Text(frm, "txtTotalMonthlyPay");
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No");
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;

            // Loading it opens no months popup and keeps the fees it paid.
            DataGridView dgv = Field<DataGridView>(frm, "dgvMonthlyDetails");
            // An empty list means loading the payment raised no dialog at all.
            Assert.Empty(Replying(() => Invoke(frm, "dgvMonthlyDetails_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, 0))));
            Assert.Equal(sPayable, Text(frm, "txtTotalMonthlyPay"));
            Field<TextBox>(frm, "txtMonthlyRemarks").Text = "bus pass";
            Assert.Contains("Monthly Payment Details Updated Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "Yes", "OK", "No"));
            // The stored amount equals the payable read before saving, which is whole rupees here
            // because of the integer cast.
            Assert.Equal(double.Parse(sPayable) + "|bus pass", Scalar("SELECT CAST(StudPay AS INTEGER) || '|' || Remark FROM InstallmentDetails WHERE StudId=1"));
        }

        [Fact]
        public void Monthly_TheOutstandingPaidInANewClassLeavesTheStudentsRemainingRight()
        {
            // 1500 of two months is paid in the first class, then the student moves to a third.
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            // Only 1500 of the 2000 is paid, and the payment is worked out again so that 500
            // remains.
            Field<TextBox>(frm, "txtTotalPaidMonthly").Text = "1500";
            // CalculateMonthlyPayment is called with true after the paid amount is typed, so the
            // remaining amount is worked out again from it.
            Invoke(frm, "CalculateMonthlyPayment", true);
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No");
            Exec("INSERT INTO Class(ClassId,Name) VALUES(3,'Third')");
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(3,3,1000,91,'2'," + getSettings.s_iSessionId + ")");
            // Moving the student to the third class changes the monthly fee to 1000 for later
            // months.
            Exec("UPDATE StudentClass SET ClassId=3,ClassFeeID=3 WHERE StudID=1");

            // The third month is paid there with the 500 outstanding: nothing remains, until it is deleted.
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 0;
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            // The 500 left unpaid in the first class is carried as the outstanding amount.
            Assert.Equal("500.00", Text(frm, "txtOutStandingM"));
            // The key is the session's third month. With a start month of 4, (4 + 1) % 12 + 1
            // gives 6.
            Field<ListView>(frm, "lvFeesMonths").Items[((getSettings.s_iAS_StartMonth + 1) % 12 + 1).ToString()].Checked = true;
            // One month at the new fee plus the outstanding amount: 1000 + 500.
            Assert.Equal("1500.00", Text(frm, "txtTotalMonthlyPay"));
            Assert.Contains("Monthly Payment Details Saved Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No"));
            // Paying the outstanding amount clears the 500 left on the first payment.
            Assert.Equal("0", Scalar("SELECT CAST(SUM(RemainingAmount) AS INTEGER) FROM PaymentDetails WHERE StudId=1"));
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 0;
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            DataGridView dgv = Field<DataGridView>(frm, "dgvMonthlyDetails");
            // The last row is the newer payment. Deleting it must put back the 500 it had cleared.
            Replying(() => Invoke(frm, "dgvMonthlyDetails_CellDoubleClick", dgv, new DataGridViewCellEventArgs(1, dgv.Rows.Count - 1)));
            Replying(() => Click(frm, "btnMonthlyDelete_Click"), "Yes", "OK");
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM InstallmentDetails WHERE StudId=1"));
            // Only the first payment remains, and its 500 is owed again.
            Assert.Equal("500", Scalar("SELECT CAST(SUM(RemainingAmount) AS INTEGER) FROM PaymentDetails WHERE StudId=1"));
        }

        #endregion

        #region Rules

        [Fact]
        public void Discount_ByAmountOrPercentIsTakenOffTheMonths()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            // The amount option is in force here, so 150 is taken off the 2000 as it stands.
            Field<TextBox>(frm, "txtSetMonthlyDisc").Text = "150";
            Assert.Equal("150.00", Text(frm, "txtMonthlyDiscount"));
            Assert.Equal("1850.00", Text(frm, "txtTotalMonthlyPay"));
            Assert.Equal(new[] { "Discount Amount cannot be greater than the Subject Fees." },
                Replying(() => Field<TextBox>(frm, "txtSetMonthlyDisc").Text = "2500"));
            // With the percent option, the same box holds a percentage of the 2000, so 10 gives
            // 200 and a payable of 1800.
            Field<RadioButton>(frm, "rdbDiscPerc").Checked = true;
            Field<TextBox>(frm, "txtSetMonthlyDisc").Text = "10";
            Assert.Equal("200.00", Text(frm, "txtMonthlyDiscount"));
            Assert.Equal("1800.00", Text(frm, "txtTotalMonthlyPay"));
            Assert.Equal(new[] { "Discount percentage cannot be greater than 100%." },
                Replying(() => Field<TextBox>(frm, "txtSetMonthlyDisc").Text = "120"));
        }

        [Fact]
        public void RoundOff_TakesThePayableToTheNearestWholeAmount()
        {
            // Round-off on in the settings (read again as the main window opens).
            Exec("UPDATE Configuration SET IsRoundOff=-1");
            frmPayment frm = Desk("tabMonthlyPayment");
            // The round-off setting is read when the main window opens, which is why the
            // configuration is changed before Desk.
            Assert.True(getSettings.s_bIsRoundOff);
            TickMonths(frm, 2);
            // 2000 + 3.33% tax = 2066.60, paid as 2067.
            Field<TextBox>(frm, "txtMonthlyTaxRate").Text = "3.33";
            // 3.33 % of 2000 is 66.60, and 2066.60 is rounded up to 2067 with a round-off of 0.40.
            Assert.Equal("66.60", Text(frm, "txtMonthlyTax"));
            Assert.Equal("0.40", Text(frm, "txtRoundOffM"));
            Assert.Equal("2067.00", Text(frm, "txtTotalMonthlyPay"));
            Assert.Contains("Monthly Payment Details Saved Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No"));
            Assert.Equal("2067|0.4", Scalar("SELECT CAST(StudPay AS INTEGER) || '|' || ROUND(RoundOff,2) FROM InstallmentDetails WHERE StudId=1"));

            // Off, the payable keeps its paise.
            Exec("UPDATE Configuration SET IsRoundOff=0");
            // The first two months are already paid, so ticking three leaves one month of 1000
            // payable. With tax at 3.33 % and no rounding, that is 1033.30.
            TickMonths(frm, 3);
            Field<TextBox>(frm, "txtMonthlyTaxRate").Text = "3.33";
            Assert.Equal("0.00", Text(frm, "txtRoundOffM"));
            Assert.Equal("1033.30", Text(frm, "txtTotalMonthlyPay"));
        }

        [Fact]
        public void Monthly_APartPaymentWithPaiseIsTaken()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            // 2000 + 3.33% tax = 2066.60, of which 1100.15 is paid now.
            Field<TextBox>(frm, "txtMonthlyTaxRate").Text = "3.33";
            Field<TextBox>(frm, "txtTotalPaidMonthly").Text = "1100.15";
            Invoke(frm, "CalculateMonthlyPayment", true);
            // The total of 2066.60 less the 1100.15 paid leaves 966.45.
            Assert.Equal("966.45", Text(frm, "txtRemainingMonthly"));
            Assert.Contains("Monthly Payment Details Saved Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No"));
            // Formatting with printf shows the paise stored with the amount, not a rounded whole
            // number.
            Assert.Equal("1100.15", Scalar("SELECT printf('%.2f', StudPay) FROM InstallmentDetails WHERE StudId=1"));
        }

        [Fact]
        public void OtherFees_ARowWithTooBigADiscountLeavesTheOthersInTheTotal()
        {
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,750,'Library','1','1',0,-1)");
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(2,300,'Sports','1','1',0,-1)");
            frmPayment frm = Desk("tabOtherFees");
            Field<ComboBox>(frm, "cboStudNmOtherFees").SelectedValue = 1;
            Assert.Equal("1050.00", Text(frm, "txtTotalOthFPayAmt"));
            DataGridView dgv = Field<DataGridView>(frm, "dgvOtherFees");
            // The first row's amount is read from the grid rather than assumed, because the order
            // of the two fees is not fixed by the test.
            double dFirst = Convert.ToDouble(dgv.Rows[0].Cells["Amount"].Value);
            // A discount 100 above the row's own amount is invalid for that row.
            dgv.Rows[0].Cells["Discount"].Value = (dFirst + 100).ToString();
            Invoke(frm, "OtherFeesCalculateTotal");
            // The invalid row drops out of the total. Only the other fee remains, and no discount
            // is counted.
            Assert.Equal((1050 - dFirst).ToString("0.00"), Text(frm, "txtTotalOthFPayAmt"));
            Assert.Equal("0.00", Text(frm, "txtOtherTotalDiscount"));
            // A valid discount of 50 on the first row leaves both fees in the total: 1050 − 50 =
            // 1000.
            dgv.Rows[0].Cells["Discount"].Value = "50";
            Invoke(frm, "OtherFeesCalculateTotal");
            Assert.Equal("1000.00", Text(frm, "txtTotalOthFPayAmt"));
            Assert.Equal("50.00", Text(frm, "txtOtherTotalDiscount"));
        }

        [Fact]
        public void OtherFees_ADiscountTypedAboveTheAmountIsRefused()
        {
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,750,'Library','1','1',0,-1)");
            frmPayment frm = Desk("tabOtherFees");
            Field<ComboBox>(frm, "cboStudNmOtherFees").SelectedValue = 1;
            DataGridView dgv = Field<DataGridView>(frm, "dgvOtherFees");
            // The discount cell is double-clicked, 900 typed and the edit ended (Mono keeps the
            // bound rows read-only, so the text is put in the cell as each keystroke commits it).
            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(dgv.Columns["Discount"].Index, 0);
            // Double-clicking the cell starts the edit. The typed value is then placed in the
            // current cell before the end-of-edit handler runs.
            Invoke(frm, "dgvOtherFees_CellDoubleClick", dgv, e);
            dgv.CurrentCell.Value = "900";
            Assert.Equal(new[] { "Discount can not be greater than amount." }, Replying(() => Invoke(frm, "dgvOtherFees_CellEndEdit", dgv, e)));
            // The refused discount is reset to 0, so the full 750 stays payable.
            Assert.Equal("0", Convert.ToString(dgv.Rows[0].Cells["Discount"].Value));
            Assert.Equal("750.00", Text(frm, "txtTotalOthFPayAmt"));
        }

        [Fact]
        public void TaxRate_ALonePointOrALetterIsTakenAsNoTax()
        {
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,750,'Library','1','1',0,-1)");
            frmPayment frm = Desk("tabOtherFees");
            Field<ComboBox>(frm, "cboStudNmOtherFees").SelectedValue = 1;
            Field<TextBox>(frm, "txtOthFTaxRate").Text = "18";
            // A lone point is not a number, so the box is reset to 0 and no tax is added.
            Field<TextBox>(frm, "txtOthFTaxRate").Text = ".";
            Assert.Equal("0", Text(frm, "txtOthFTaxRate"));
            Field<TextBox>(frm, "txtOthFTaxRate").Text = "a";
            Assert.Equal("0", Text(frm, "txtOthFTaxRate"));
            Assert.Equal("750.00", Text(frm, "txtTotalOthFPayAmt"));
            // The fee still saves with the reset rate. The reply list is searched for any message
            // that contains the success text.
            Assert.Contains(Replying(() => Click(frm, "btnOthFSave_Click"), "OK", "No"), m => m.Contains("Saved Successfully"));

            // The monthly tab's tax rate and discount boxes likewise.
            Tab(frm, "tabMonthlyPayment");
            TickMonths(frm, 2);
            string sPayable = Text(frm, "txtTotalMonthlyPay");
            // The same inputs on the monthly tab reset both boxes to 0 and leave the payable as it
            // was.
            Field<TextBox>(frm, "txtMonthlyTaxRate").Text = ".";
            Field<TextBox>(frm, "txtSetMonthlyDisc").Text = ".";
            Assert.Equal("0|0", Text(frm, "txtMonthlyTaxRate") + "|" + Text(frm, "txtSetMonthlyDisc"));
            Assert.Equal(sPayable, Text(frm, "txtTotalMonthlyPay"));
        }

        [Fact]
        public void LateFee_OfAnInstallmentCountsWholeDays()
        {
            // The late fee rule for the session: 2 days' grace, 10 per day, and 50 charged once.
            Exec("INSERT INTO LateFees(GracePeriod,MonthlyDueDay,OneTimeLateFee,PerDayLateFee,SessionId) VALUES(2,10,50,10," + getSettings.s_iSessionId + ")");
            // Opened straight on the installment tab, as cPayment opens it for a student.
            frmMainMDI.OpenTagPageName = "tabInstallment";
            frmPayment frm;
            try { frm = Desk("tabInstallment"); }
            finally { frmMainMDI.OpenTagPageName = ""; }
            // The due time is 20 days back at 18:00. The dates below are measured from its day
            // part, so the times of day do not change the count.
            DateTime dtDue = DateTime.Today.AddDays(-20).AddHours(18);
            // 5 days after the due date (times of day aside), less one: 4 x 10 + 50.
            Assert.Equal("90.00", frm.CalculateLateFeeInstallment(dtDue, dtDue.Date.AddDays(5).AddHours(9)));
            // Within the grace days: none.
            Assert.Equal("0.00", frm.CalculateLateFeeInstallment(dtDue, dtDue.Date.AddDays(2).AddHours(23)));
        }

        [Fact]
        public void MonthlyReminder_DueCountsTheMonthsNotPaidAndThePartLeftOfOne()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            TickMonths(frm, 2);
            // Paying 1600 of 2000 clears the first month and leaves 400 on the second.
            Field<TextBox>(frm, "txtTotalPaidMonthly").Text = "1600";
            Invoke(frm, "CalculateMonthlyPayment", true);
            Assert.Equal("400.00", Text(frm, "txtRemainingMonthly"));
            Assert.Contains("Monthly Payment Details Saved Successfully.", Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No"));
            // Two month rows are saved, and 400 remains across them.
            Assert.Equal("400", Scalar("SELECT CAST(SUM(Remaining) AS INTEGER) FROM StudentsMonthFees WHERE StudId=1"));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentsMonthFees WHERE StudId=1"));

            // Opening the reminder adds it to the main window's owned forms, and the newest one is
            // taken.
            Assert.True(mdi.OpenMenuScreen(mdi.mnuFees, "Monthly Dues Reminder"));
            MonthlyPaymentReminder frmReminder = mdi.OwnedForms.OfType<MonthlyPaymentReminder>().Last();
            DataGridView dgv = Field<DataGridView>(frmReminder, "grdPaymentReminder");
            Assert.Equal(1, dgv.Rows.Count);
            // The months from the session's start to this one less the one paid in full, the
            // next at the 400 left on it and listed once, first.
            int iMonths = (DateTime.Now.Month - getSettings.s_iAS_StartMonth + 12) % 12 + 1;
            // Every month from the third onward is due in full, plus the 400 left on the second.
            // With 4 months that is 1000 × 2 + 400 = 2400.
            Assert.Equal(1000 * (iMonths - 2) + 400, Convert.ToDouble(dgv.Rows[0].Cells["DueAmount"].Value));
            string[] sMonths = Convert.ToString(dgv.Rows[0].Cells["DueMonths"].Value).Split(',').Select(s => s.Trim()).ToArray();
            // The second and third session months come first, by their abbreviated names in the
            // current culture. With a start month of 4, those are months 5 and 6.
            Assert.Equal(new[] { getSettings.s_iAS_StartMonth % 12 + 1, (getSettings.s_iAS_StartMonth + 1) % 12 + 1 }.Select(m => CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(m)), sMonths.Take(2));
            // Every month so far is listed except the first, which is paid in full.
            Assert.Equal(iMonths - 1, sMonths.Length);
        }

        [Fact]
        public void OtherFeeReminder_ListsTheRequiredFeeUntilItIsPaid()
        {
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,750,'Library','1','3',0,-1)");
            frmPayment frm = Desk("tabOtherFees");
            // The reminder is opened while the fee is unpaid, so the student whose name starts
            // with Anu has exactly one row for it.
            Assert.True(mdi.OpenMenuScreen(mdi.mnuFees, "Other Fee Dues Reminder"));
            DataGridView dgv = Field<DataGridView>(mdi.OwnedForms.OfType<OtherFeePaymentReminder>().Last(), "grdOtherPayReminder");
            // Single also fails the test if that student has more than one row.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Student Name"].Value).StartsWith("Anu"));
            Assert.Equal("Library", row.Cells["Fees Type"].Value);
            Assert.Equal("750", row.Cells["FeeAmount"].Value);

            // Choosing the student on the other fees tab and saving pays the required fee.
            Field<ComboBox>(frm, "cboStudNmOtherFees").SelectedValue = 1;
            Assert.Contains(Replying(() => Click(frm, "btnOthFSave_Click"), "OK", "No"), m => m.Contains("Saved Successfully"));
            // A new reminder is opened, and the newest one is read, so the list reflects the
            // payment just saved.
            Assert.True(mdi.OpenMenuScreen(mdi.mnuFees, "Other Fee Dues Reminder"));
            dgv = Field<DataGridView>(mdi.OwnedForms.OfType<OtherFeePaymentReminder>().Last(), "grdOtherPayReminder");
            Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["Student Name"].Value).StartsWith("Anu"));
        }

        #endregion
    }
}
