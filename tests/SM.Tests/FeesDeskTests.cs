/*
 * Drives the fee desk form through its own event handlers on each tab, then checks the text boxes,
 * grids and database rows its saves leave behind. Seed lays out the same data before every test
 * and CloseForms runs after it, so counts such as two combo items or one grid row hold from test
 * to test. Desk opens the form on a tab and raises the tab change handler itself. Month and
 * TickMonths pick months from the fee list by key. Replying runs a click, is given the answers to
 * the prompts it raises in order, and yields the messages shown, which the tests compare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;
using static SM.Tests.FeesTests;

namespace SM.Tests
{
    /// <summary>
    /// The fee desk (frmPayment): monthly fees, other fees, installments, receipts, refund, fee
    /// deposits and cheque processing, on the data FeesTests lays out.
    /// </summary>
    public class FeesDeskTests : IDisposable
    {
        /// <summary>
        /// Seed runs before each test, so every test sees the same students and fees however the
        /// tests are ordered.
        /// </summary>
        public FeesDeskTests()
        {
            Seed();
        }

        /// <summary>
        /// Closing the forms after each test keeps a form shown by one test from staying open into
        /// the next.
        /// </summary>
        public void Dispose()
        {
            CloseForms();
        }


        /// <summary>
        /// Shows a new payment form, selects the named tab page and then calls
        /// tabControl1_SelectedIndexChanged with the tab control as sender, so the tab is prepared
        /// as a user's switch would prepare it before the test reads its controls.
        /// </summary>
        static frmPayment Desk(string sTab)
        {
            frmPayment frm = new frmPayment();
            frm.Show();
            TabControl tc = Field<TabControl>(frm, "tabControl1");
            tc.SelectedTab = Field<TabPage>(frm, sTab);
            Invoke(frm, "tabControl1_SelectedIndexChanged", tc, EventArgs.Empty);
            return frm;
        }

        static ListViewItem Month(frmPayment frm, int iMonth)
        {
            // Months are looked up by item key, the month number as text from 1 to 12; an unknown
            // key gives null, so a test asking for a month that is not listed fails on the null.
            return Field<ListView>(frm, "lvFeesMonths").Items[iMonth.ToString()];
        }

        /// <summary>Ticks the first months of the session (the ones with a fee).</summary>
        static void TickMonths(frmPayment frm, int iCount)
        {
            // Months wrap past December: with a start month of 11 and a count of 3 the keys are
            // (10 % 12) + 1 = 11, then 12, then (12 % 12) + 1 = 1.
            int iStart = getSettings.s_iAS_StartMonth;
            for (int i = 0; i < iCount; i++)
                Month(frm, (iStart - 1 + i) % 12 + 1).Checked = true;
        }

        [Fact]
        public void Monthly_PaysTheTickedMonthsAndTakesAReceiptNumber()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            // A harmless mistake first: no student chosen.
            Assert.Equal(new[] { "Please Select Student." }, Replying(() => Click(frm, "btnSaveMonthlyPay_Click")));

            ComboBox cbo = Field<ComboBox>(frm, "cboStudNmMonthly");
            Assert.Equal(2, cbo.Items.Count); // Select + the one monthly student
            cbo.SelectedValue = 1;
            // All twelve months are listed whatever the start month; ticking the first two gives
            // 2000.00, so each of those months carries a 1000 fee.
            Assert.Equal(12, Field<ListView>(frm, "lvFeesMonths").Items.Count);
            TickMonths(frm, 2);
            Assert.Equal("2000.00", Field<TextBox>(frm, "txtMonthlyClassFees").Text);
            Assert.Equal("2000.00", Field<TextBox>(frm, "txtTotalMonthlyPay").Text);
            // The first reply acknowledges the save and the second declines the receipt print
            // prompt; answering Yes instead builds the receipt, as the receipt test shows.
            List<string> msgs = Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "No");
            Assert.Contains("Monthly Payment Details Saved Successfully.", msgs);
            // Two month rows but one installment row for the whole 2000; its receipt number starts
            // from counter 1 and the configuration counter has moved on to 2.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM StudentsMonthFees WHERE StudId=1"));
            Assert.Equal("2000", Scalar("SELECT CAST(StudPay AS INTEGER) FROM InstallmentDetails WHERE StudId=1"));
            Assert.StartsWith("1/", Scalar("SELECT ReceiptNo FROM InstallmentDetails WHERE StudId=1"));
            Assert.Equal("2", Scalar("SELECT CurrentReceiptNo FROM Configuration"));

            // The months paid are shown red and stay ticked; the next ones are open.
            cbo.SelectedValue = 0;
            // Going back to the Select entry and then to the student again reloads the month list,
            // so the colours and ticks now come from the saved payment.
            cbo.SelectedValue = 1;
            int iStart = getSettings.s_iAS_StartMonth;
            Assert.Equal(Color.Red, Month(frm, iStart).ForeColor);
            Assert.True(Month(frm, iStart).Checked);
            // The form undoes an untick on a paid month, so the next assert still finds it ticked.
            Month(frm, iStart).Checked = false;
            Assert.True(Month(frm, iStart).Checked);
            // One grid row for the one save, though it covered two months.
            Assert.Equal(1, Field<DataGridView>(frm, "dgvMonthlyDetails").Rows.Count);
        }

        [Fact]
        public void Installments_ScheduleThenPayTheFirst()
        {
            frmPayment frm = Desk("tabInstallment");
            TabControl tc = Field<TabControl>(frm, "tcInstallmentPayment");
            tc.SelectedTab = Field<TabPage>(frm, "tpCreateInstallment");
            Invoke(frm, "tcInstallmentPayment_Selected", tc, new TabControlEventArgs(tc.SelectedTab, tc.SelectedIndex, TabControlAction.Selected));
            ComboBox cboSI = Field<ComboBox>(frm, "cboSIStudentName");
            Assert.Equal(new[] { "Please Select Student." }, Replying(() => Click(frm, "btnSaveSchedule_Click")));
            cboSI.SelectedValue = 2;
            // The student's class fee is 12000; three installments from the set click give 12000 /
            // 3 = 4000 each, due a month apart from the session start date.
            Assert.Equal("12000", Field<TextBox>(frm, "txtSIClassFees").Text);
            Field<TextBox>(frm, "txtSINoOfInstallments").Text = "3";
            Replying(() => Click(frm, "btnSISetInstallment_Click"));
            Panel pnl = Field<Panel>(frm, "pnlSIInstallments");
            Assert.Equal("4000", pnl.Controls.Find("txtInst1", false)[0].Text);
            Assert.Equal(getSettings.dtStartDate.AddMonths(1), ((DateTimePicker)pnl.Controls.Find("dtpInst2", false)[0]).Value.Date);
            Assert.Contains("Installment Schedule Details Saved Successfully.", Replying(() => Click(frm, "btnSaveSchedule_Click"), "OK"));
            // Saving the schedule writes one unpaid InstallmentDetails row per installment and
            // payment mode 0 on the payment record.
            Assert.Equal("3", Scalar("SELECT COUNT(*) FROM InstallmentDetails WHERE StudID=2"));
            Assert.Equal("0", Scalar("SELECT PaymentMode FROM PaymentDetails WHERE StudId=2"));

            tc.SelectedTab = Field<TabPage>(frm, "tpPayInstallment");
            Invoke(frm, "tcInstallmentPayment_Selected", tc, new TabControlEventArgs(tc.SelectedTab, tc.SelectedIndex, TabControlAction.Selected));
            ComboBox cboPI = Field<ComboBox>(frm, "cboPIStudentName");
            cboPI.SelectedValue = 2;
            // The pay tab offers only the first due installment, 4000.00, not the whole 12000.
            Assert.Equal("4000.00", Field<TextBox>(frm, "txtPITotalPayableAmount").Text);
            List<string> msgs = Replying(() => Click(frm, "btnPISave_Click"), "OK", "No");
            Assert.Contains(msgs, m => m.Contains("Saved Successfully"));
            // Only rows with a PayDate count as paid: the sum shows one installment of 4000 paid
            // and the other two still open.
            Assert.Equal("4000", Scalar("SELECT CAST(SUM(StudPay) AS INTEGER) FROM InstallmentDetails WHERE StudID=2 AND PayDate IS NOT NULL"));
            Assert.StartsWith("1/", Scalar("SELECT ReceiptNo FROM InstallmentDetails WHERE StudID=2 AND PayDate IS NOT NULL"));
        }

        [Fact]
        public void Cheque_ANumberWithAPointIsRefusedAsInvalid()
        {
            // Five digits and a point fill the six places the number box takes.
            frmPayment frm = Desk("tabMonthlyPayment");
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            TickMonths(frm, 2);
            Field<ComboBox>(frm, "cboPayModeMonthly").Text = "Cheque";
            Field<TextBox>(frm, "txtMonthlyPayCheqNo").Text = "12345.";
            Field<TextBox>(frm, "txtMonthlyPayBankName").Text = "City Bank";
            // The number is refused before anything is written; the two tabs word this message
            // differently, so each is matched as the form shows it.
            Assert.Equal(new[] { "Invalid cheque / DD no." }, Replying(() => Click(frm, "btnSaveMonthlyPay_Click")));

            // An installment paid by cheque likewise.
            frm = Desk("tabInstallment");
            TabControl tc = Field<TabControl>(frm, "tcInstallmentPayment");
            tc.SelectedTab = Field<TabPage>(frm, "tpCreateInstallment");
            Invoke(frm, "tcInstallmentPayment_Selected", tc, new TabControlEventArgs(tc.SelectedTab, tc.SelectedIndex, TabControlAction.Selected));
            Field<ComboBox>(frm, "cboSIStudentName").SelectedValue = 2;
            Field<TextBox>(frm, "txtSINoOfInstallments").Text = "3";
            Replying(() => Click(frm, "btnSISetInstallment_Click"));
            // The schedule is saved first so the pay tab has an installment to offer.
            Replying(() => Click(frm, "btnSaveSchedule_Click"), "OK");
            tc.SelectedTab = Field<TabPage>(frm, "tpPayInstallment");
            Invoke(frm, "tcInstallmentPayment_Selected", tc, new TabControlEventArgs(tc.SelectedTab, tc.SelectedIndex, TabControlAction.Selected));
            Field<ComboBox>(frm, "cboPIStudentName").SelectedValue = 2;
            Field<ComboBox>(frm, "cboPIPayMode").Text = "Cheque";
            Field<TextBox>(frm, "txtPIBankName").Text = "City Bank";
            Field<TextBox>(frm, "txtPIChequeDDNo").Text = "12345.";
            Assert.Equal(new[] { "Invalid Cheque/DD No." }, Replying(() => Click(frm, "btnPISave_Click")));
            // No installment gained a PayDate, so the refused cheque wrote no payment.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM InstallmentDetails WHERE PayDate IS NOT NULL"));
        }

        /// <summary>Student 1 pays the first two months in cash (2000), as the monthly tab takes it.</summary>
        static frmPayment PayTwoMonths(params string[] answers)
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            TickMonths(frm, 2);
            // With no answers given, the defaults acknowledge the save and decline the receipt
            // print, the two prompts a monthly save raises.
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), answers.Length > 0 ? answers : new[] { "OK", "No" });
            return frm;
        }

        [Fact]
        public void Receipt_PrintsThePaymentThroughTheReportViewer()
        {
            frmPayment frm = Desk("tabMonthlyPayment");
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            TickMonths(frm, 2);
            // Answering Yes to the print prompt builds the receipt into the form's obj field and
            // shows it.
            Replying(() => Click(frm, "btnSaveMonthlyPay_Click"), "OK", "Yes");
            ObjectClass obj = Field<ObjectClass>(frm, "obj");
            Assert.NotNull(obj.studReceipt);
            Assert.IsType<SM.Reports.RptReports.rptReceiptPrint>(obj.studReceipt.crystalReport);
            // The fourth report parameter carries the amount in words; it is compared with
            // ConvertToWords on the same 2000.00 total rather than with a fixed text.
            Assert.Equal("inwords", obj.studReceipt.paramNames[3]);
            Assert.Equal(cEntity.ConvertToWords("2000.00"), obj.studReceipt.paramValues[3]);
            Assert.True(obj.studReceipt.Visible);
        }

        [Fact]
        public void OtherFees_PaysTheRequiredFee()
        {
            // The fee is inserted with IsClassId 0 and IsRequired -1, and the tab adds it to the
            // student's payable total with nothing selected.
            Exec("INSERT INTO OptionalFees(FeesId,Amount,Discription,FeeCategory,FeeFrequency,IsClassId,IsRequired) VALUES(1,750,'Library','1','1',0,-1)");
            frmPayment frm = Desk("tabOtherFees");
            ComboBox cbo = Field<ComboBox>(frm, "cboStudNmOtherFees");
            cbo.SelectedValue = 1;
            // Only the part before the point is compared, whatever decimals the total shows.
            Assert.Equal("750", Field<TextBox>(frm, "txtTotalOthFPayAmt").Text.Split('.')[0]);
            Assert.Contains(Replying(() => Click(frm, "btnOthFSave_Click"), "OK", "No"), m => m.Contains("Saved Successfully"));
            Assert.Equal("750", Scalar("SELECT CAST(Amount AS INTEGER) FROM StudentsOtherFees WHERE StudId=1 AND OtherFeesId=1"));
            // An other-fee receipt row is written with PayId 0.
            Assert.Equal("0", Scalar("SELECT PayId FROM InstallmentDetails WHERE StudID=1"));
        }

        [Fact]
        public void Refund_IsCheckedAgainstWhatWasPaid()
        {
            PayTwoMonths();
            frmPayment frm = Desk("tabRefund");
            Field<ComboBox>(frm, "cboStudNmRefund").SelectedValue = 1;
            // Refundable is what was paid, 2000.00; a 5000 refund is refused without a write, then
            // 500 is saved and the label drops to 2000 - 500 = 1500.00.
            Assert.Equal("2000.00", Field<Label>(frm, "lblRefundableAmount").Text);
            Field<TextBox>(frm, "txtRefundAmount").Text = "5000";
            Assert.Contains(Replying(() => Click(frm, "btnRefundSave_Click")), m => m.StartsWith("Refund amount can not be more"));
            Field<TextBox>(frm, "txtRefundAmount").Text = "500";
            Assert.Contains("Refund Details Saved Successfully.", Replying(() => Click(frm, "btnRefundSave_Click"), "OK", "No"));
            Assert.Equal("500", Scalar("SELECT CAST(RefundAmount AS INTEGER) FROM Refund WHERE StudId=1"));
            Assert.Equal("1500.00", Field<Label>(frm, "lblRefundableAmount").Text);
            Assert.Equal(1, Field<DataGridView>(frm, "dgvRefundDetails").Rows.Count);
        }

        [Fact]
        public void Deposit_ThenStatusSetInProcessing()
        {
            PayTwoMonths();
            frmPayment frm = Desk("tabFeeDeposits");
            // The search on the tab's default filter finds the one cash payment that PayTwoMonths
            // made.
            Click(frm, "btnGo_Click");
            DataGridView dgv = Field<DataGridView>(frm, "dgvSearchStudent");
            Assert.Equal(1, dgv.Rows.Count);
            dgv.Rows[0].Cells["Select"].Value = true;
            // Choosing the bank at index 1 fills the account number from the seeded bank record.
            Field<ComboBox>(frm, "cmbBank").SelectedIndex = 1;
            Assert.Equal("12345678", Field<TextBox>(frm, "txtAccountNo").Text);
            Assert.Contains("Fees Deposit details Added successfully.", Replying(() => Click(frm, "btnSaveDeposit_Click")));
            // One deposit row, status Deposited, holding the cash total of 2000.
            Assert.Equal("Deposited|2000", Scalar("SELECT Status || '|' || CAST(CashAmount AS INTEGER) FROM BankFeeDepositDetails"));

            // Nothing is left to deposit.
            Assert.Contains("No fees found for given search criteria.", Replying(() => Click(frm, "btnGo_Click")));

            TabControl tc = Field<TabControl>(frm, "tabControl1");
            tc.SelectedTab = Field<TabPage>(frm, "tabPaymentProcessing");
            // The processing tab is loaded through the same tab change handler that Desk uses.
            Invoke(frm, "tabControl1_SelectedIndexChanged", tc, EventArgs.Empty);
            DataGridView dgvDep = Field<DataGridView>(frm, "dgvDepositGrid");
            Assert.Equal(1, dgvDep.Rows.Count);
            // A double click on row 0 loads that deposit into the status editor, whose choices
            // include Not Deposited.
            Invoke(frm, "dgvDepositGrid_CellDoubleClick", dgvDep, new DataGridViewCellEventArgs(3, 0));
            ComboBox cboStatus = Field<ComboBox>(frm, "cboStatus");
            Assert.Contains("Not Deposited", cboStatus.Items.Cast<object>().Select(o => o.ToString()));
            cboStatus.Text = "Not Deposited";
            Assert.Contains("Payment processing updated successfully.", Replying(() => Click(frm, "btnProcessingSave_Click")));
            // Saving the new status updates the deposit row in place.
            Assert.Equal("Not Deposited", Scalar("SELECT Status FROM BankFeeDepositDetails"));
        }

        [Fact]
        public void Deposit_ARowDatedAfterTheDepositLeavesNothingWritten()
        {
            // Anu paid three days ago, Bala today.
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudId,StudPay,PayDate,PayMode,SessionId) VALUES(1,1,1,1000,'" + DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd 00:00:00") + "','Cash'," + getSettings.s_iSessionId + ")");
            // Two cash payments in the session, three days ago and today, with dates written in
            // the text form the database stores.
            Exec("INSERT INTO InstallmentDetails(InstId,PayId,StudId,StudPay,PayDate,PayMode,SessionId) VALUES(2,2,2,500,'" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "','Cash'," + getSettings.s_iSessionId + ")");
            frmPayment frm = Desk("tabFeeDeposits");
            // The search window reaches five days back, so both payments are found.
            Field<DateTimePicker>(frm, "dtFromDate").Value = DateTime.Today.AddDays(-5);
            Click(frm, "btnGo_Click");
            DataGridView dgv = Field<DataGridView>(frm, "dgvSearchStudent");
            Assert.Equal(2, dgv.Rows.Count);
            dgv.Rows[0].Cells["Select"].Value = true;
            dgv.Rows[1].Cells["Select"].Value = true;
            Field<ComboBox>(frm, "cmbBank").SelectedIndex = 1;
            // Deposited yesterday: before Bala's payment, so refused, and Anu's row is not written either.
            Field<DateTimePicker>(frm, "dtDepositDate").Value = DateTime.Today.AddDays(-1);
            // One payment later than the deposit date refuses the whole save, and the count of
            // zero shows the earlier, valid payment was not written on its own.
            Assert.Equal(new[] { "Deposite date can not be prior than payment date." }, Replying(() => Click(frm, "btnSaveDeposit_Click")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM BankFeeDepositDetails"));
            // Saved again deposited today: each payment once.
            Assert.Contains("Fees Deposit details Added successfully.", Replying(() => Click(frm, "btnSaveDeposit_Click")));
            // Each InstID appears once: the refused save left no partial rows for the second save
            // to double.
            Assert.Equal("1,2", Scalar("SELECT GROUP_CONCAT(InstID) FROM (SELECT InstID FROM BankFeeDepositDetails ORDER BY InstID)"));
        }

        [Fact]
        public void LateFee_CountsWholeDaysAfterTheDueDay()
        {
            // Due on the 31st (a short month falls on its last day), no grace, 10 a day, 50 once.
            Exec("INSERT INTO LateFees(GracePeriod,MonthlyDueDay,OneTimeLateFee,PerDayLateFee,SessionId) VALUES(0,31,50,10," + getSettings.s_iSessionId + ")");
            frmPayment frm = Desk("tabMonthlyPayment");
            Field<ComboBox>(frm, "cboStudNmMonthly").SelectedValue = 1;
            int iStart = getSettings.s_iAS_StartMonth;
            // The due day 31 is cut to the month's length by DaysInMonth, so in a 30-day month the
            // due date is the 30th; the year is the one frmPayment.getMonthYear returns for that
            // month.
            DateTime dtDue = new DateTime(frmPayment.getMonthYear(iStart), iStart, DateTime.DaysInMonth(frmPayment.getMonthYear(iStart), iStart));
            DateTimePicker dtp = Field<DateTimePicker>(frm, "dtMonthlyPayDate");
            if (dtDue.AddDays(5) > DateTime.Now.Date)
                return; // the session's first month is not over five days yet
            // Five days and fifteen hours after the due day; only the whole days count toward the
            // late fee.
            dtp.Value = dtDue.AddDays(5).AddHours(15);
            Month(frm, iStart).Checked = true;
            // 5 days after the due day, less one: 4 x 10 + 50 (not 4.6 days with the time of day).
            Assert.Equal("90.00", Field<TextBox>(frm, "txtLateFeeM").Text);
            // The 1000 month fee plus the 90 late fee.
            Assert.Equal("1090.00", Field<TextBox>(frm, "txtTotalMonthlyPay").Text);
        }
    }
}
