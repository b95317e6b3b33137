/*
 * Runs the money report forms as their hubs would and checks their output: each test opens a form
 * as a child of the main window, sets its pickers, combo boxes and check boxes, and clicks its
 * handler. The report text comes from the helpers imported from MoneyReportsTests, which read the
 * viewer's report exported as comma separated text; the outstanding-dues forms are checked through
 * their grids and the message boxes they raise instead. Every test starts from the rows Seed
 * writes and ends by disposing the leftover forms. The SMS tests point the default SMS server
 * setting at a local gateway and compare its message count before and after each send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;
using static SM.Tests.MoneyReportsTests;

namespace SM.Tests
{
    /// <summary>
    /// Money reports, the report forms the hubs open that no first-commit file held: expenses, fee
    /// collection, receipts, banks, statements, class groups, dues messages;
    /// and the dues sent by SMS through the gateway stand-in.
    /// </summary>
    public class MoneyReportFormsTests : IDisposable
    {
        /// <summary>
        /// Built on first use and started once, then shared by every test of the class, so its
        /// message list keeps earlier sends and the tests compare against a count taken just before
        /// their own send.
        /// </summary>
        static readonly Lazy<SM.StandIns.SmsGateway> s_Gateway = new Lazy<SM.StandIns.SmsGateway>(() => { var g = new SM.StandIns.SmsGateway(0, null); g.Start(); return g; });

        public MoneyReportFormsTests()
        {
            // xUnit builds a new instance per test, so every fact gets freshly seeded rows.
            Seed();
        }

        public void Dispose()
        {
            // Disposing every open form but the login after each test keeps one test's forms out
            // of the next test's Application.OpenForms.
            CloseForms();
        }

        [Fact]
        public void ExpenseReports_ByDateByTypeByMonthAndLedger()
        {
            // The extra expense is dated in the fiscal start month, so the month-wise summary has
            // its 150 row to show.
            DateTime dFiscal = getSettings.dS_Fiscal;
            Exec("INSERT INTO Expenses(Id,ExpenseDate,ExpenseTypeID,PaidTo,Amount,PayMode) VALUES(3,'" + Day(dFiscal.AddDays(4)) + "',1,'Book Shop',150,'Cash')");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                // With From forty days after To, the view is refused: only the date message
                // appears and no report reaches the viewer, so View returns null.
                frmrptDateWiseExpenses frm = Open(mdi, new frmrptDateWiseExpenses());
                Dates(frm, D.AddDays(40), D);
                List<string> messages;
                Assert.Null(View(frm, out messages));
                Assert.Equal(new[] { "'From' date should not be greater than 'To' date." }, messages);
                Dates(frm, D, D.AddDays(40));
                string sText = Report(frm);
                // Expense rows export as type then paid-to, so each seeded expense shows up by its
                // pair.
                Assert.Contains("Stationery,Book Shop", sText);
                Assert.Contains("Repairs,Plumber", sText);

                frmrptCategoryWiseExpense types = Open(mdi, new frmrptCategoryWiseExpense());
                // Pick selects the first entry whose text contains "Repairs", so only expense type
                // 2 rows may appear below.
                Pick(Field<ComboBox>(types, "cboExpenseType"), "Repairs");
                Dates(types, D, D.AddDays(40));
                sText = Report(types);
                Assert.Contains("Repairs,", sText);
                Assert.DoesNotContain("Stationery,", sText);

                frmrptMonthWiseExpenseSummary months = Open(mdi, new frmrptMonthWiseExpenseSummary());
                // Both pickers are set to the same fiscal start day; the report still covers the
                // whole month, as the end-date check below shows.
                Field<DateTimePicker>(months, "dtFrom").Value = dFiscal;
                Field<DateTimePicker>(months, "dtTo").Value = dFiscal;
                // This form's view handler is cmdShow_Click rather than the default btnView_Click.
                sText = Report(months, "cmdShow_Click");
                // A line starting with 150 is the fiscal month total: the 150 expense inserted
                // above.
                Assert.Contains("\n150,", sText);
                // The report's end date is the month's last day, as the query's.
                Assert.Contains("todate," + new DateTime(dFiscal.Year, dFiscal.Month, DateTime.DaysInMonth(dFiscal.Year, dFiscal.Month)).ToString(), sText);

                MonthWiseCategoryExpenseSummaryReport category = Open(mdi, new MonthWiseCategoryExpenseSummaryReport());
                Field<DateTimePicker>(category, "dt").Value = dFiscal;
                Assert.Contains("Stationery", Report(category, "cmdShow_Click"));

                // iReportType is set before the form is shown; with 2 the statement works on
                // incomes, as its label shows.
                frmrptStatement_IncomeExpense_ ledger = new frmrptStatement_IncomeExpense_();
                ledger.iReportType = 2;
                Open(mdi, ledger);
                Assert.Equal("Income Type :", Field<Label>(ledger, "lblType").Text);
                Dates(ledger, D, D.AddDays(40));
                // The only income: donation I-1 of 1000 in cash, with a running balance of 1000.
                Assert.Contains("Donation,,Cash,,I-1,1000,1000", Report(ledger));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void FeeCollectionReports_DailyAndMonthly_CashAndCheque()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                // Daily totals read count, cash, cheque, total: D+9 has two receipts (1100 cash,
                // 2000 cheque, 3100), D+32 one (500 cash).
                frmrptDailyFeeCollection daily = Open(mdi, new frmrptDailyFeeCollection());
                Dates(daily, D, D.AddDays(40));
                string sText = Report(daily);
                Assert.Contains(",2,1100,2000,3100", sText);
                Assert.Contains(",1,500,0,500", sText);

                frmrptMonthlyFeeCollection monthly = Open(mdi, new frmrptMonthlyFeeCollection());
                Dates(monthly, D, D.AddDays(40));
                sText = Report(monthly);
                // Rows are grouped under the month name and year; April and May carry the same
                // figures as the two days of the daily report, since each month has one payment
                // day.
                Assert.Contains(D.ToString("MMMM yyyy") + ",", sText);
                Assert.Contains(",2,1100,2000,3100", sText);
                Assert.Contains(",1,500,0,500", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void ReceiptReports_TaxLateFeeBackDatedAndCheques()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                // Only receipts with tax appear: R-1 with its 100 tax; R-3, seeded with zero tax,
                // is absent.
                frmrptTaxLiability tax = Open(mdi, new frmrptTaxLiability());
                Dates(tax, D, D.AddDays(40));
                string sText = Report(tax);
                Assert.Contains("R-1,Anu  Shah,R1,1100,,100", sText);
                Assert.DoesNotContain("R-3", sText);

                frmrptLateFees late = Open(mdi, new frmrptLateFees());
                Dates(late, D, D.AddDays(40));
                sText = Report(late);
                // Report parameters export as name,value lines, so the session parameter can be
                // read back.
                Assert.Contains("current_session," + getSettings.s_Session, sText);
                // R-1's 1100 payment carries its 50 late fee.
                Assert.Contains(",1100,50", sText);

                // Backdated receipts are those entered after their pay date: R-1 was entered two
                // days late, R-2 on its pay date.
                frmrptPreviousPaymentReceipt back = Open(mdi, new frmrptPreviousPaymentReceipt());
                Dates(back, D, D.AddDays(40));
                sText = Report(back);
                Assert.Contains("R-1", sText);
                Assert.DoesNotContain("R-2", sText);

                // Type 4 turns the bank report form into the cheque payment list, as its heading
                // shows.
                frmrptBankReports cheques = new frmrptBankReports();
                cheques.iReportType = 4;
                Open(mdi, cheques);
                Assert.Equal("Cheque Payment Details", cheques.lblHeading.Text);
                Dates(cheques, D, D.AddDays(40));
                sText = Report(cheques);
                // Only R-2 was paid by cheque: number 555 from HDFC dated D+9 for 2000; R-1 was
                // cash and is left out.
                Assert.Contains("R-2,Bala  Iyer,R2,,555," + D.AddDays(9) + ",HDFC,2000", sText);
                Assert.DoesNotContain("R-1", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void BankReports_DepositsAndBouncedChequesOfOneBank()
        {
            // A second bank with no deposits, for the empty case below.
            Exec("INSERT INTO BankDetail(BankID,BankName,AccountNo,StartBalance) VALUES(2,'City Bank','999',0)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptBankReports deposits = new frmrptBankReports();
                deposits.iReportType = 2;
                Open(mdi, deposits);
                Dates(deposits, D, D.AddDays(40));
                Pick(Field<ComboBox>(deposits, "cboBank"), "State Bank");
                // The single seeded deposit: 1500 in cash to State Bank, cleared.
                Assert.Contains("State Bank,12345678,Cash,,,,Cleared,,1500", Report(deposits));
                Pick(Field<ComboBox>(deposits, "cboBank"), "City Bank");
                List<string> messages;
                // Choosing the bank with no deposits gives the no-records message and no report.
                Assert.Null(View(deposits, out messages));
                Assert.Equal(new[] { "No records found for the selected criteria." }, messages);

                frmrptBankReports bounced = new frmrptBankReports();
                // Type 3 is the bounced cheque report; the export names its report file, checked
                // below.
                bounced.iReportType = 3;
                Open(mdi, bounced);
                Dates(bounced, D, D.AddDays(40));
                string sText = Report(bounced);
                Assert.Contains("rptBankwiseChequeBounce", sText);
                Assert.Contains("State Bank,Bala  Iyer,R2,555," + D.AddDays(9) + ",HDFC,,2000", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void IncomeExpenseStatement_RunsTheBalanceByDate()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptIncomeExpenseStatement frm = Open(mdi, new frmrptIncomeExpenseStatement());
                Dates(frm, D, D.AddDays(40));
                // The statement runs the balance in date order: fees 3100 on D+9 (3100),
                // stationery 300 on D+10 (2800), donation 1000 on D+14 (3800), repairs 700 on D+31
                // (3100), fees 500 on D+32 (3600).
                string[] lines = Report(frm).Split('\n');
                Assert.Contains(lines, l => l.EndsWith(",Fees Received,3100,0,3100"));
                Assert.Contains(lines, l => l.EndsWith(",Stationery,0,300,2800"));
                Assert.Contains(lines, l => l.EndsWith(",Donation,1000,0,3800"));
                Assert.Contains(lines, l => l.EndsWith(",Fees Received,500,0,3600"));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void ClassGroupWise_OtherFeesOfTheGroupsClasses()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptClassGroupWise frm = Open(mdi, new frmrptClassGroupWise());
                Dates(frm, D, D.AddDays(40));
                List<string> messages;
                // No class group chosen: the form asks for one and shows no report.
                Assert.Null(View(frm, out messages));
                Assert.Equal(new[] { "Please select class group." }, messages);
                Pick(Field<ComboBox>(frm, "cboClassGroup"), "Primary");
                // Student 1's April bus fee belongs to the Primary group's class.
                Assert.Contains("First,Anu  Shah,R1,Bus,April,", Report(frm));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void OutstandingMessages_MonthlyAndOtherFees_GridAndSmsChecks()
        {
            // Student 1 is charged 1000 for the session's start month with 250 of it still
            // remaining.
            Exec("INSERT INTO StudentsMonthFees(StudID,MonthId,MonthName,Amount,Remaining,InstId,SessionId,ClassId) VALUES(1," + getSettings.s_iAS_StartMonth + ",'First',1000,250,1," + getSettings.s_iSessionId + ",1)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptMonthlyOutstandingMSG frm = Open(mdi, new frmrptMonthlyOutstandingMSG());
                // Answering returns the texts of the message boxes raised during the click;
                // without a section the form refuses.
                Assert.Equal(new[] { "Please select section." }, Answering(() => Click(frm, "btnView_Click")));
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                Assert.Empty(Answering(() => Click(frm, "btnView_Click")));
                DataGridView dgv = Field<DataGridView>(frm, "dgvOutstanding");
                // One grid row per student of the section.
                Assert.Equal(2, dgv.Rows.Count);
                Assert.False(dgv.Columns["StudId"].Visible);
                // Anu paid the first month but 250 of it remains; Bala owes every month so far.
                string sAnuMonths = (string)dgv.Rows[0].Cells["UnPaidMonths"].Value;
                // The unpaid months are a comma list; one less than its item count is iMonths, so
                // a list of 3 gives iMonths 2, student 1 owing 250 + 2000 = 2250 and student 2
                // 3000.
                int iMonths = sAnuMonths.Split(',').Length - 1;
                Assert.Equal(250 + 1000.0 * iMonths, dgv.Rows[0].Cells["Outstanding"].Value);
                Assert.Equal(1000.0 * (iMonths + 1), dgv.Rows[1].Cells["Outstanding"].Value);
                // Sending needs at least one send-to box ticked.
                Assert.Equal(new[] { "Please select at least one sms 'send to' option." }, Answering(() => Click(frm, "btnSendSms_Click")));
                Field<CheckBox>(frm, "chkStudent").Checked = true;
                // The default message text carries the [Months] placeholder.
                Click(frm, "btnDefaultMessage_Click");
                Assert.Contains("[Months]", Field<TextBox>(frm, "txtMessage").Text);

                frmrptOtherFeesOutstandingMSG other = Open(mdi, new frmrptOtherFeesOutstandingMSG());
                Pick(Field<ComboBox>(other, "cboSection"), "First A");
                // Without an other fee chosen the form refuses to list.
                Assert.Equal(new[] { "Please select other fee." }, Answering(() => Click(other, "btnView_Click")));
                Pick(Field<ComboBox>(other, "cboOtherFees"), "Bus");
                Assert.Empty(Answering(() => Click(other, "btnView_Click")));
                dgv = Field<DataGridView>(other, "dgvOutstanding");
                // The bus fee is 300 a month; student 1 paid April's, so she owes one month fewer
                // than student 2, for example 600 against 900 when iMonths is 2.
                Assert.Equal(300.0 * iMonths, dgv.Rows[0].Cells["Outstanding"].Value);
                Assert.Equal(300.0 * (iMonths + 1), dgv.Rows[1].Cells["Outstanding"].Value);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void MonthlyOutstandingMSG_SendsTheDuesBySmsAndLogsThem()
        {
            // Makes the local gateway the default SMS server; the URL's bracketed placeholders are
            // filled by the form, and the password is stored through PasswordEncrypt like the
            // stored settings.
            Exec("INSERT INTO SMSServerSetting(SmsString,SmsUserID,SmsPassword,SmsSender,IsDefault) VALUES('http://127.0.0.1:" + s_Gateway.Value.Port +
                 "/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]','school','" + new PasswordEncrypt().encrypt("secret") + "','SCHOOL',-1)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptMonthlyOutstandingMSG frm = Open(mdi, new frmrptMonthlyOutstandingMSG());
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                Assert.Empty(Answering(() => Click(frm, "btnView_Click")));
                Field<CheckBox>(frm, "chkStudent").Checked = true;
                Field<TextBox>(frm, "txtMessage").Text = "[Student Name] owes [Amount] for [Months]";
                int iBefore = s_Gateway.Value.Messages.Items.Count;
                // Success is reported by one message box after the sends.
                Assert.Equal(new[] { "Message sent successfully" }, Answering(() => Click(frm, "btnSendSms_Click")));
                // One SMS per student in the grid, with the placeholders of the message text
                // replaced.
                Assert.Equal(iBefore + 2, s_Gateway.Value.Messages.Items.Count);
                Assert.Contains(s_Gateway.Value.Messages.Items, m => m.Contains("mobile=9000000002") && m.Contains("message=Bala  Iyer owes "));
                // Every SMS sent is logged with the type Payment, two in all.
                Assert.Equal("2", Scalar("SELECT COUNT(*) FROM SmsLog WHERE SmsType='Payment'"));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void SectionWiseOutstandingMSG_SendsTheDueDateAndAmountBySms()
        {
            Exec("INSERT INTO SMSServerSetting(SmsString,SmsUserID,SmsPassword,SmsSender,IsDefault) VALUES('http://127.0.0.1:" + s_Gateway.Value.Port +
                 "/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]','school','" + new PasswordEncrypt().encrypt("secret") + "','SCHOOL',-1)");
            // An unpaid 3000 installment for student 2, due D+60.
            Exec("INSERT INTO InstallmentDetails(InstId,StudID,InstallmentNo,InstallmentAmount,InstallmentDate,StudPay,SessionId,ReceiptNo) VALUES(4,2,2,3000,'" + Day(D.AddDays(60)) + "',0," + getSettings.s_iSessionId + ",'')");
            // FeesType '1' makes the class pay by installments, so its section is offered.
            Exec("UPDATE ClassFees SET FeesType='1'");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptSectionWiseOutstandingMSG frm = Open(mdi, new frmrptSectionWiseOutstandingMSG());
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                // The as-of date lies past the due date, so the installment counts as outstanding.
                Field<DateTimePicker>(frm, "dtAsOfDate").Value = D.AddDays(90);
                Field<CheckBox>(frm, "chkActive").Checked = true;
                // Listing fills the grid the SMS is sent from; no message box is expected.
                Assert.Empty(Answering(() => Click(frm, "viewOutStandingBath_Click")));
                Field<RadioButton>(frm, "rdbBySms").Checked = true;
                Field<CheckBox>(frm, "chkStudent").Checked = true;
                Field<TextBox>(frm, "txtMessage").Text = "[Student Name]: [Amount] due on [Date]";
                int iBefore = s_Gateway.Value.Messages.Items.Count;
                Assert.Equal(new[] { "Message sent successfully" }, Answering(() => Click(frm, "btnSendSms_Click")));
                // Only student 2 has an installment due, so exactly one SMS goes out.
                Assert.Equal(iBefore + 1, s_Gateway.Value.Messages.Items.Count);
                // The due date in the message follows the settings date format.
                Assert.Contains("message=Bala  Iyer: 3000 due on " + D.AddDays(60).ToString(getSettings.s_sDateFormat), s_Gateway.Value.Messages.Items.Last());
                CloseMdi(mdi);
            }
        }
    }
}
