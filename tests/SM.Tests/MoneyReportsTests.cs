/*
 * Drives the money reports end to end from xUnit. Before every test a small database is seeded.
 * Each test opens a report form as a child of a new main window, fills its pickers, combo boxes,
 * lists and check boxes by control name, and runs a click handler by name. View and Report take
 * the report handed to the viewer, export it to CSV text and return it, so tests can assert on
 * rows and totals. Saving answers a save dialog and collects message texts. Dispose closes
 * leftover forms, and each test ends with CloseMdi so the main window really closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using SM.Class;
using SM.Forms;
using Xunit;
using static SM.Tests.TestSession;

namespace SM.Tests
{
    /// <summary>
    /// Money reports behind the licence: the payment, fee collection and expense report hubs, and the
    /// money reports they open, shown through frmStdRecipt and the Crystal stand-in.
    /// </summary>
    public class MoneyReportsTests : IDisposable
    {
        // Pay dates fall in April and May of last year.
        internal static readonly DateTime D = new DateTime(DateTime.Now.Year - 1, 4, 1);

        /// <summary>
        /// xUnit creates a new instance for each test method, so Seed runs before every test, and
        /// each test only adds its own rows on top of the shared seed.
        /// </summary>
        public MoneyReportsTests()
        {
            // Runs before any form is opened, because forms fill their combo boxes and lists from
            // these rows when they are created or shown.
            Seed();
        }

        /// <summary>Two students of one section, their receipts, expenses, incomes, a deposit, a bounced cheque, a refund and a bus fee.</summary>
        internal static void Seed()
        {
            // The log-in comes before reading the session id, which is then stamped on the
            // section, class fee, receipt, income, refund and other-fee rows below.
            BehindLicence();
            LogInAsAdmin();
            int s = getSettings.s_iSessionId;
            // One class group, one class and one section "First A". Pick later finds the section
            // by that text and the class by "First".
            Exec("INSERT INTO ClassGroup(ClassGroupID,ClassGroupType) VALUES(1,'Primary')");
            Exec("INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(1,1,'First',1)");
            Exec("INSERT INTO Class_Section(SectionID,ClassId,SectionName,SessionId) VALUES(1,1,'First A'," + s + ")");
            Exec("INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(91,'General',0)");
            // Class fee row 1 (1000, category 91) is what both students are enrolled under. The
            // section-wise outstanding test changes its FeesType to '1'.
            Exec("INSERT INTO ClassFees(ClassFeeID,ClassID,FeeAmount,FeeCategoryID,FeesType,SessionId) VALUES(1,1,1000,91,'2'," + s + ")");
            // Each string gives id, first name, an empty middle name, last name, registration
            // number and contact. Expected report names therefore have two spaces between first
            // and last name, as in "Anu  Shah".
            foreach (string sStud in new[] { "1,'Anu','','Shah','R1','9000000001'", "2,'Bala','','Iyer','R2','9000000002'" })
                Exec("INSERT INTO StudentReg(StudId,FName,MName,LName,RegistrationNumber,Contact,Reg,StudStatus,RTE) VALUES(" + sStud + ",1,1,0)");
            // Both students go into class 1 and section 1, with roll numbers 1 and 2. Tests find
            // each student's report row as the CSV line starting with "1," or "2,".
            for (int i = 1; i <= 2; i++)
            {
                Exec("INSERT INTO StudentClass(ClassFeeID,ClassId,FeeCategoryID,SessionId,StudID) VALUES(1,1,91," + s + "," + i + ")");
                Exec("INSERT INTO StudentSection(SectionId,SessionId,Status,StudID,RollNo) VALUES(1," + s + ",0," + i + ",'" + i + "')");
            }
            // Anu: 1100 in cash with 100 tax and 50 late fee, entered two days late; Bala: 2000 by cheque.
            Inst(1, 1, D.AddDays(9), 1100, "0", "R-1", D.AddDays(11), "taxAmount,LateFee", "100,50");
            // ByCheque -1 marks the cheque receipt, against 0 for cash. The cheque columns carry
            // their own quotes because Inst pastes sValues into the SQL as given.
            Inst(2, 2, D.AddDays(9), 2000, "-1", "R-2", D.AddDays(9), "ChequeNo,BankName,ChequeDate", "'555','HDFC','" + Day(D.AddDays(9)) + "'");
            // The first student's second receipt, 500 on D+32 (May 3). It falls inside the D+20 to
            // D+40 range of the account statement test.
            Inst(3, 1, D.AddDays(32), 500, "0", "R-3", D.AddDays(32), "taxAmount,LateFee", "0,0");
            Exec("INSERT INTO ExpenseTypes(ID,Type) VALUES(1,'Stationery')");
            Exec("INSERT INTO ExpenseTypes(ID,Type) VALUES(2,'Repairs')");
            // Expense of 300 on D+10, type Stationery, before the account statement range. It
            // counts in the opening balance there.
            Exec("INSERT INTO Expenses(Id,ExpenseDate,ExpenseTypeID,PaidTo,Amount,PayMode) VALUES(1,'" + Day(D.AddDays(10)) + "',1,'Book Shop',300,'Cash')");
            // Expense of 700 on D+31, type Repairs, inside the account statement range. It takes
            // 2000 + 500 down to the expected 1800.
            Exec("INSERT INTO Expenses(Id,ExpenseDate,ExpenseTypeID,PaidTo,Amount,PayMode) VALUES(2,'" + Day(D.AddDays(31)) + "',2,'Plumber',700,'Cash')");
            Exec("INSERT INTO IncomeTypes(ID,Type) VALUES(1,'Donation')");
            // Income of 1000 on D+14 with IsDepositToBank 0. The incomes report lists it as not
            // deposited.
            Exec("INSERT INTO Incomes(IncomeId,IncomeTypeId,PayDate,Amount,Paymode,IsDepositToBank,ReceiptNo,SessionId) VALUES(1,1,'" + Day(D.AddDays(14)) + "',1000,'Cash',0,'I-1'," + s + ")");
            Exec("INSERT INTO BankDetail(BankID,BankName,AccountNo,StartBalance) VALUES(1,'State Bank','12345678',0)");
            // A cleared deposit of 1500 into bank 1 on D+15. The bank ledger expects 1500, and the
            // account statement opening balance adds it.
            Exec("INSERT INTO BankDepositDetails(DepositId,DepositBankId,DepositDate,Amount,IncomeId,DepositMode,Status) VALUES(1,1,'" + Day(D.AddDays(15)) + "',1500,0,'Cash','Cleared')");
            // A bounced-cheque record for student 2 on the same cheque number as receipt R-2:
            // deposited D+12, bounced D+17.
            Exec("INSERT INTO BouncedChequeHistory(StudId,DepositedBankId,DepositedDate,ChequeDate,BouncedChequeDate,Amount,ChequeNo,BankName,SessionId) VALUES(2,1,'" + Day(D.AddDays(12)) + "','" + Day(D.AddDays(9)) + "','" + Day(D.AddDays(17)) + "',2000,'555','HDFC'," + s + ")");
            // Refund of 200 to student 1 on D+19, one day before the account statement range. The
            // date-wise refund report shows it.
            Exec("INSERT INTO Refund(RefundId,StudId,RefundAmount,RefundDate,ReceiptNo,SessionId) VALUES(1,1,200,'" + Day(D.AddDays(19)) + "','F-1'," + s + ")");
            Exec("INSERT INTO OptionalFees(FeesId,Discription,Amount,FeeCategory,FeeFrequency) VALUES(1,'Bus',300,'1','2')");
            // Student 1's April bus fee of 300, tied to receipt R-1 through InstId 1. The summary
            // installment test relies on this link to keep R-1.
            Exec("INSERT INTO StudentsOtherFees(StudId,OtherFeesId,ClassId,MonthId,MonthName,PayDate,Amount,Discount,TaxAmount,SessionId,InstId) VALUES(1,1,1,4,'April','" + Day(D.AddDays(9)) + "',300,0,0," + s + ",1)");
        }

        /// <summary>
        /// Closes what a test left open, so the next test's main window starts without stray report
        /// or dialog forms.
        /// </summary>
        public void Dispose()
        {
            CloseForms();
        }

        internal static void CloseForms()
        {
            // OpenForms is copied to a list first, because disposing a form removes it from the
            // collection being walked. The log-in form is kept.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmLogin)) f.Dispose();
        }

        /// <summary>
        /// Formats a date as an SQL literal at midnight. The time part is always 00:00:00, so a
        /// report date range compares whole days.
        /// </summary>
        internal static string Day(DateTime d)
        {
            return d.ToString("yyyy-MM-dd 00:00:00");
        }

        internal static void Inst(int iInstId, int iStudId, DateTime dPay, double dPaid, string sByCheque, string sReceipt, DateTime dEntered, string sCols, string sValues)
        {
            // Writes one receipt row. The pay date goes into both PayDate and InstallmentDate, the
            // entry date goes into DOLU at 10:00, and provReceipt is empty. sCols and sValues are
            // appended verbatim, so text values must bring their own quotes and the two lists must
            // line up column for column.
            Exec("INSERT INTO InstallmentDetails(InstId,StudID,PayDate,InstallmentDate,StudPay,ByCheque,ReceiptNo,provReceipt,DOLU,SessionId," + sCols + ") VALUES(" +
                iInstId + "," + iStudId + ",'" + Day(dPay) + "','" + Day(dPay) + "'," + dPaid + "," + sByCheque + ",'" + sReceipt + "','','" + dEntered.ToString("yyyy-MM-dd 10:00:00") + "'," + getSettings.s_iSessionId + "," + sValues + ")");
        }

        /// <summary>The report form opened as its hub opens it: a child of the main window.</summary>
        internal static T Open<T>(frmMainMDI mdi, T frm) where T : Form
        {
            // MdiParent is set before Show, so the form opens inside the main window and becomes
            // its ActiveMdiChild.
            frm.MdiParent = mdi;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// The default names fit most report forms. Forms whose pickers are named differently pass
        /// their own names, for example the refund form's dateTimePicker2 as From and
        /// dateTimePicker1 as To.
        /// </summary>
        internal static void Dates(Form frm, DateTime dFrom, DateTime dTo, string sFrom = "dtFromDate", string sTo = "dtToDate")
        {
            Field<DateTimePicker>(frm, sFrom).Value = dFrom;
            Field<DateTimePicker>(frm, sTo).Value = dTo;
        }

        internal static void Pick(ComboBox cbo, string sPart)
        {
            // Selects the first item whose display text contains sPart. Changing SelectedIndex
            // fires the combo box's change handlers, which the following combo boxes may depend
            // on, as with class then section then student.
            for (int i = 0; i < cbo.Items.Count; i++)
                if (cbo.GetItemText(cbo.Items[i]).Contains(sPart))
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            // A missing item fails the test at once, naming the combo box, instead of running the
            // report with the wrong selection.
            throw new ArgumentException(sPart + " is not in " + cbo.Name);
        }

        /// <summary>
        /// Clicks the View handler; returns the messages shown, and the report handed to the viewer as
        /// the stand-in exports it (comma separated), or null when none was shown.
        /// </summary>
        internal static string View(Form frm, out List<string> messages, string sHandler = "btnView_Click")
        {
            // Answering collects the message box texts raised while the handler runs, so a refusal
            // is returned to the test instead of blocking it.
            messages = Answering(() => Click(frm, sHandler));
            ObjectClass obj = Field<ObjectClass>(frm, "obj");
            // Any missing link, or a viewer that is not visible, yields null. Tests use this to
            // tell a refused or empty run from a shown report.
            if (obj == null || obj.studReceipt == null || obj.studReceipt.crystalReport == null || !obj.studReceipt.Visible)
                return null;
            // The export writes to a file, so a temp file is used, read back as text and deleted
            // at once.
            string sPath = Path.GetTempFileName();
            obj.studReceipt.crystalReport.ExportToDisk(ExportFormatType.CharacterSeparatedValues, sPath);
            string sText = File.ReadAllText(sPath);
            File.Delete(sPath);
            return sText;
        }

        internal static string Report(Form frm, string sHandler = "btnView_Click")
        {
            List<string> messages;
            string sText = View(frm, out messages, sHandler);
            // The messages are joined into one string, so a failure shows every message that
            // appeared, not just a count.
            Assert.Equal("", string.Join("|", messages));
            Assert.NotNull(sText);
            return sText;
        }

        /// <summary>
        /// The main window's close is normally held back unless boolForceToClose is set. The flag
        /// is reset in finally, so a failing close does not leave it on for later tests.
        /// </summary>
        internal static void CloseMdi(frmMainMDI mdi)
        {
            frmMainMDI.boolForceToClose = true;
            try { mdi.Close(); }
            finally { frmMainMDI.boolForceToClose = false; }
        }

        [Fact]
        public void Hubs_OpenEveryReportFormTheyName_FromTheMenu()
        {
            // Each entry maps a hub button handler to "radio:form type" pairs. Every pair ticks
            // the radio, clicks the button, expects no message and checks the type name of the
            // form that became active.
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                // The three report hubs are put on the Reports menu here, and then opened through
                // OpenMenuScreen as a user would.
                mdi.AddScreen(mdi.mnuReports, "Payment Reports", () => new frmPaymentReports());
                mdi.AddScreen(mdi.mnuReports, "Fee Collection Reports", () => new frmFeeCollectionReports());
                mdi.AddScreen(mdi.mnuReports, "Expense Reports", () => new frmExpenseReports());
                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Payment Reports"));
                frmPaymentReports hub = mdi.MdiChildren.OfType<frmPaymentReports>().Single();
                var go = new Dictionary<string, string[]>
                {
                    { "btnGo_Click", new[] { "rdbTotalPaymentReceived:frmrptPaymentRecieved_Outstanding", "rdbSummaryInstallmentPayment:frmrptPaymentRecieved_Outstanding",
                        "rdbSummaryOtherFees:frmrptOtherFees", "rdbFeeTypeWiseOtherFeesReceived:frmrptFeeTypeWiseOtherFeesSummary", "rdbClassWiseOtherFees:frmrptClassWiseOtherFees",
                        "rdbMonthlyOtherFeesPaidUnpaid:frmrptMonthlyOtherFeesPaidUnpaid", "rdbClassWiseReceived:frmrptClassWisePaymentReceived", "rdbBackDatedPaymentReceipt:frmrptPreviousPaymentReceipt",
                        "rdbDateWiseRefund:frmrptDateWiseRefund", "rdbTaxLiability:frmrptTaxLiability", "rdbAccountStatement:frmrptAccountStatement",
                        "rdbPaymentSummaryForAllStudents:frmrptPaymentSummaryForAllStudents", "rdbSummaryMonthlyTermPayment:frmrptSummaryMonthlyPayment", "rdbClassGroupWiseOtherFeesPayment:frmrptClassGroupWise",
                        "rdbFeeCollectionReports:frmFeeCollectionReports", "rdbLateFee:frmrptLateFees", "rdbBankWiseFeeDeposit:frmrptBankReports", "rbtnBouncedCheque:frmrptBankReports",
                        "rbtnStudentLedger:frmrptStudentLedger", "rdbBankLedger:frmrptStudentLedger", "rdbTotalOutstandingFees:frmrptTotalOutstandingFees", "rdbDatewiseIncomeReceived:frmrptIncomes",
                        "rdbIncomeExpenseStatement:frmrptIncomeExpenseStatement", "rdbIncomeLedger:frmrptStatement_IncomeExpense_", "rdbChequePaymentDetails:frmrptBankReports" } },
                    { "btnStaffSalGo_Click", new[] { "rdbDateWiseStaffSalary:frmrptDateWiseStaffSalary", "rdbStaffnameWiseSalary:frmrptStaffWiseSalary" } },
                    { "btnSMSGo_Click", new[] { "rdbSectionWiseOutstanding:frmrptSectionWiseOutstandingMSG", "rdbMonthlyOutStanding:frmrptMonthlyOutstandingMSG", "rdbOtherfeesOutstanding:frmrptOtherFeesOutstandingMSG" } },
                };
                foreach (var button in go)
                    foreach (string sPair in button.Value)
                    {
                        // s[0] is the radio button field and s[1] the expected form type name, for
                        // example "rdbLateFee" and "frmrptLateFees".
                        string[] s = sPair.Split(':');
                        Field<RadioButton>(hub, s[0]).Checked = true;
                        Assert.Empty(Answering(() => Click(hub, button.Key)));
                        // The newly opened report must be the active MDI child. Because each check
                        // reads ActiveMdiChild, the pairs must run one at a time in this order.
                        Assert.Equal(s[1], mdi.ActiveMdiChild.GetType().Name);
                    }
                // Three radios open frmrptBankReports: bank-wise deposit, bounced cheque, then
                // cheque payment details. Index 1 is therefore the one opened from
                // rbtnBouncedCheque, and its heading must say so.
                Assert.Equal("Bounced Cheque", mdi.MdiChildren.OfType<frmrptBankReports>().ElementAt(1).lblHeading.Text);

                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Fee Collection Reports"));
                // The payment hub's rdbFeeCollectionReports already opened one fee collection hub,
                // so Last is used to take the one just opened from the menu.
                frmFeeCollectionReports fees = mdi.MdiChildren.OfType<frmFeeCollectionReports>().Last();
                // With no radio changed, the default choice opens the month-wise report. Ticking
                // rdbDailyFee then switches it to the daily one.
                Click(fees, "cmdShow_Click");
                Assert.Equal("Month Wise Fee Collection", ((frmrptMonthlyFeeCollection)mdi.ActiveMdiChild).lblHeading.Text);
                Field<RadioButton>(fees, "rdbDailyFee").Checked = true;
                Click(fees, "cmdShow_Click");
                Assert.IsType<frmrptDailyFeeCollection>(mdi.ActiveMdiChild);

                Assert.True(mdi.OpenMenuScreen(mdi.mnuReports, "Expense Reports"));
                frmExpenseReports expenses = mdi.MdiChildren.OfType<frmExpenseReports>().Single();
                foreach (string sPair in new[] { "rdbDateWiseExpensesReport:frmrptDateWiseExpenses", "rdbCategoryWiseExpenseReport:frmrptCategoryWiseExpense",
                    "rdbMonthlyExpenseSummary:frmrptMonthWiseExpenseSummary", "rdbMonthWiseCategoryExpenseReport:MonthWiseCategoryExpenseSummaryReport", "rdbExpenseStatement:frmrptStatement_IncomeExpense_" })
                {
                    string[] s = sPair.Split(':');
                    Field<RadioButton>(expenses, s[0]).Checked = true;
                    Assert.Empty(Answering(() => Click(expenses, "btnShow_Click")));
                    Assert.Equal(s[1], mdi.ActiveMdiChild.GetType().Name);
                }
                // The active form is the last one opened, from rdbExpenseStatement. The payment
                // hub opens the same form type for the income ledger, so the label shows it was
                // set up for expenses.
                Assert.Equal("Expense Type :", Field<Label>(mdi.ActiveMdiChild, "lblType").Text);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void DateWiseRefund_ListsRefundsOfTheTickedStatuses()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptDateWiseRefund frm = Open(mdi, new frmrptDateWiseRefund());
                // The range D to D+40 covers the refund on D+19. The refund form names its pickers
                // the other way round from the default.
                Dates(frm, D, D.AddDays(40), "dateTimePicker2", "dateTimePicker1");
                foreach (string sBox in new[] { "chkActive", "chkInactive", "chkArchive" })
                    Field<CheckBox>(frm, sBox).Checked = false;
                List<string> messages;
                // With all three status boxes cleared the handler refuses, no report reaches the
                // viewer, and View returns null.
                Assert.Null(View(frm, out messages, "comButton1_Click"));
                Assert.Equal(new[] { "Please select at least one option for report generation." }, messages);
                // Only active ticked: the status list has no trailing comma.
                Field<CheckBox>(frm, "chkActive").Checked = true;
                // With only Active ticked, student 1's refund row must appear with roll number 1
                // and amount 200.
                string sText = Report(frm, "comButton1_Click");
                Assert.Contains("Anu  Shah", sText);
                Assert.Contains("Anu  Shah,1,200,", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void AccountStatement_OpeningBalanceKeepsIncomesAndDeposits_ThenRunsTheBalance()
        {
            // No fee payment before the From date: the opening balance still takes the income (1000) and
            // the deposit (1500), less the expense (300) and the refund (200).
            Exec("DELETE FROM InstallmentDetails WHERE InstId IN (1,2)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptAccountStatement frm = Open(mdi, new frmrptAccountStatement());
                // The From date D+20 follows the income, deposit, first expense and refund, so all
                // four fall into the opening balance.
                Dates(frm, D.AddDays(20), D.AddDays(40));
                string sText = Report(frm);
                Assert.Contains("ClosingBalance,1800", sText);
                // Splits the CSV at the "AccountStatement" section line and takes the line after
                // the column header. That first data row must carry the opening balance 2000.
                Assert.Contains(",2000,", sText.Split(new[] { "\nAccountStatement\n" }, StringSplitOptions.None)[1].Split('\n')[1]);
                // The expense inside the range appears as its own row, labelled with its type and
                // "(Expense)".
                Assert.Contains("Repairs (Expense)", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void AccountStatement_FromBeforeTheFirstFeesYear_OpeningBalanceKeepsTheEarlierIncome()
        {
            // An income of 400 in March, the year before the first fee payment; the statement starts
            // five days later.
            Exec("INSERT INTO Incomes(IncomeId,IncomeTypeId,PayDate,Amount,Paymode,IsDepositToBank,ReceiptNo,SessionId) VALUES(2,1,'" + Day(D.AddDays(-10)) + "',400,'Cash',0,'I-2'," + getSettings.s_iSessionId + ")");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptAccountStatement frm = Open(mdi, new frmrptAccountStatement());
                // The range D-5 to D-1 lies before every fee payment, and only the income on D-10
                // comes before it. The opening and closing balances are both 400. Carriage returns
                // are stripped so "\n" can end the match.
                Dates(frm, D.AddDays(-5), D.AddDays(-1));
                Assert.Contains("ClosingBalance,400\n", Report(frm).Replace("\r", ""));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void AccountStatement_BalanceThatEndsAtZero_ClosesAtZero()
        {
            // The income of 400 in March opens the statement at 400; the expense of 400 in its range
            // brings the balance to 0.
            Exec("INSERT INTO Incomes(IncomeId,IncomeTypeId,PayDate,Amount,Paymode,IsDepositToBank,ReceiptNo,SessionId) VALUES(2,1,'" + Day(D.AddDays(-10)) + "',400,'Cash',0,'I-2'," + getSettings.s_iSessionId + ")");
            // The expense of 400 on D-8 falls inside the range D-9 to D-1, so 400 opening minus
            // 400 must close at exactly 0, not at an empty value.
            Exec("INSERT INTO Expenses(Id,ExpenseDate,ExpenseTypeID,PaidTo,Amount,PayMode) VALUES(3,'" + Day(D.AddDays(-8)) + "',1,'Book Shop',400,'Cash')");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptAccountStatement frm = Open(mdi, new frmrptAccountStatement());
                Dates(frm, D.AddDays(-9), D.AddDays(-1));
                Assert.Contains("ClosingBalance,0\n", Report(frm).Replace("\r", ""));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void StaffSalaryReports_ListPaymentsByDateAndByStaff()
        {
            Exec("INSERT INTO TrainerDetails(TrainerID,F_Name,M_Name,L_Name,RegistrationNo,Status) VALUES(1,'Ravi','','Kumar','S1',1)");
            // One staff payment of 5000 on D+45. The first range, D to D+10, misses it and the
            // second, D to D+60, includes it.
            Exec("INSERT INTO StaffPaymentTable(PayId,TrainerID,PaymentDate,TotalAmount,TDS,NetPayment,IsAdvance,SessionId) VALUES(1,1,'" + Day(D.AddDays(45)) + "',5000,0,5000,0," + getSettings.s_iSessionId + ")");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptDateWiseStaffSalary frm = Open(mdi, new frmrptDateWiseStaffSalary());
                Dates(frm, D, D.AddDays(10));
                List<string> messages;
                // An empty range gives the "No salary paid" message and no report, so View returns
                // null.
                Assert.Null(View(frm, out messages));
                Assert.Equal(new[] { "No salary paid in selected date range." }, messages);
                Dates(frm, D, D.AddDays(60));
                Assert.Contains("Ravi,Kumar", Report(frm));

                frmrptStaffWiseSalary staff = Open(mdi, new frmrptStaffWiseSalary());
                // The staff combo box shows first and last name together, and Pick matches on that
                // text.
                Pick(Field<ComboBox>(staff, "ddlStaffName"), "Ravi Kumar");
                Dates(staff, D, D.AddDays(60));
                Assert.Contains(",5000,", Report(staff));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void Incomes_NotDepositedIncomeStaysListedWhenBouncedAreLeftOut()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptIncomes frm = Open(mdi, new frmrptIncomes());
                // D to D+40 covers the income on D+14. With rbtnAll ticked and bounced items left
                // out, the income that was never deposited must still be listed.
                Dates(frm, D, D.AddDays(40));
                Field<RadioButton>(frm, "rbtnAll").Checked = true;
                Field<CheckBox>(frm, "chkIncludeBounced").Checked = false;
                string sText = Report(frm);
                Assert.Contains("Donation", sText);
                Assert.Contains("Not Deposited", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void OtherFeeReports_ByClassByFeeTypeAndPaidUnpaidMonths()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptClassWiseOtherFees frm = Open(mdi, new frmrptClassWiseOtherFees());
                // The other-fee forms use dtpFromDt and dtpToDt. The range covers the bus fee paid
                // on D+9.
                Dates(frm, D, D.AddDays(40), "dtpFromDt", "dtpToDt");
                // Every class comes ticked; none ticked is refused.
                Field<ListView>(frm, "lstClasses").Items[0].Checked = false;
                List<string> messages;
                // The class list starts with every class ticked. With the only class cleared the
                // handler refuses, and the test ticks it again before the real run.
                Assert.Null(View(frm, out messages, "cmdShow_Click"));
                Assert.Equal(new[] { "Pleaes select atleast one class to view the report." }, messages);
                Field<ListView>(frm, "lstClasses").Items[0].Checked = true;
                Assert.Contains("Bus (April )", Report(frm, "cmdShow_Click"));

                frmrptFeeTypeWiseOtherFeesSummary types = Open(mdi, new frmrptFeeTypeWiseOtherFeesSummary());
                Dates(types, D, D.AddDays(40), "dtpFromDt", "dtpToDt");
                // The bus fee row reports 300 paid with zero discount and tax, matching the seeded
                // StudentsOtherFees row.
                Assert.Contains("Bus,300,0,0,300", Report(types, "cmdShow_Click"));
                // A later run with nothing to show warns, though the first found rows.
                Dates(types, D.AddDays(50), D.AddDays(60), "dtpFromDt", "dtpToDt");
                // The second run's range, D+50 to D+60, has no other-fee payment. It must give the
                // no-records message and no shown report, even though the same form showed a
                // report a moment before.
                Assert.Null(View(types, out messages, "cmdShow_Click"));
                Assert.Equal(new[] { "No records for given search criteria." }, messages);

                frmrptMonthlyOtherFeesPaidUnpaid months = Open(mdi, new frmrptMonthlyOtherFeesPaidUnpaid());
                // Without a section chosen the paid/unpaid report refuses.
                Assert.Null(View(months, out messages));
                Assert.Equal(new[] { "Please select section." }, messages);
                Pick(Field<ComboBox>(months, "cboSection"), "First A");
                Pick(Field<ComboBox>(months, "cboOtherFees"), "Bus");
                string sText = Report(months);
                // Student 1's row is the line starting with roll number 1.
                string sAnu = sText.Split('\n').Single(l => l.StartsWith("1,"));
                Assert.Contains(",Apr,300,", sAnu);
                // April must appear only once in student 1's row, as the paid 300 month. The text
                // after the first ",Apr,300," must not mention April again.
                Assert.DoesNotContain("Apr", sAnu.Split(new[] { ",Apr,300," }, StringSplitOptions.None)[1]);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void SummaryMonthlyPayment_UnpaidMonthsAreEachStudentsOwn()
        {
            // s_iAS_StartMonth is the first month of the session's year. Student 1 is given one
            // 1000 month fee for it, and the expected month text is the current culture's
            // abbreviated name for that month number.
            int iStart = getSettings.s_iAS_StartMonth;
            Exec("INSERT INTO StudentsMonthFees(StudID,MonthId,MonthName,Amount,InstId,SessionId,ClassId) VALUES(1," + iStart + ",'First',1000,1," + getSettings.s_iSessionId + ",1)");
            string sStart = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(iStart);
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptSummaryMonthlyPayment frm = Open(mdi, new frmrptSummaryMonthlyPayment());
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                string[] lines = Report(frm).Split('\n');
                string sAnu = lines.Single(l => l.StartsWith("1,"));
                string sBala = lines.Single(l => l.StartsWith("2,"));
                // The unpaid months (ids) are the student's own: the month Anu paid is not among hers.
                Assert.StartsWith("1,Anu  Shah," + sStart + ",1000,", sAnu);
                Assert.DoesNotContain("\"" + iStart + ",", sAnu);
                // Student 2 paid nothing, so the row shows 0, and the quoted unpaid list starts at
                // the start month.
                Assert.Contains(",0,\"" + iStart + ",", sBala);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void SummaryMonthlyPayment_TheMonthChosenFiltersThePaidMonths()
        {
            // iNext is the month after iStart, wrapping from December to January: start 4 gives 5,
            // start 12 gives 1.
            int iStart = getSettings.s_iAS_StartMonth, iNext = iStart % 12 + 1;
            foreach (int iMonth in new[] { iStart, iNext })
                Exec("INSERT INTO StudentsMonthFees(StudID,MonthId,MonthName,Amount,InstId,SessionId,ClassId) VALUES(1," + iMonth + ",'M',1000,1," + getSettings.s_iSessionId + ",1)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptSummaryMonthlyPayment frm = Open(mdi, new frmrptSummaryMonthlyPayment());
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                // Choosing iNext in cboMonth must keep only that paid month in student 1's row,
                // not the start month paid as well.
                Field<ComboBox>(frm, "cboMonth").SelectedIndex = iNext;
                string sAnu = Report(frm).Split('\n').Single(l => l.StartsWith("1,"));
                Assert.StartsWith("1,Anu  Shah," + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(iNext) + ",1000,", sAnu);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void SummaryMonthlyPayment_AMonthNobodyPaidListsTheSectionsStudents()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptSummaryMonthlyPayment frm = Open(mdi, new frmrptSummaryMonthlyPayment());
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                // No month fees are seeded in this test, so no month is paid. Each student of the
                // section must still get a row with an empty month and 0.
                Field<ComboBox>(frm, "cboMonth").SelectedIndex = 1;
                string[] lines = Report(frm).Split('\n');
                Assert.StartsWith("1,Anu  Shah,,0,", lines.Single(l => l.StartsWith("1,")));
                Assert.StartsWith("2,Bala  Iyer,,0,", lines.Single(l => l.StartsWith("2,")));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void PaymentReceivedReports_TotalByClassAndInstallmentOutstanding()
        {
            // An unpaid second installment of 3000 due D+60 for student 2, with StudPay 0 and an
            // empty receipt. Only the outstanding report should list it.
            Exec("INSERT INTO InstallmentDetails(InstId,StudID,InstallmentNo,InstallmentAmount,InstallmentDate,StudPay,SessionId,ReceiptNo) VALUES(4,2,2,3000,'" + Day(D.AddDays(60)) + "',0," + getSettings.s_iSessionId + ",'')");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptPaymentRecieved_Outstanding frm = Open(mdi, new frmrptPaymentRecieved_Outstanding());
                // iReport is set after Open here. With 1 the handler reports receipts, and both of
                // student 1's receipts must be there.
                frm.iReport = 1;
                string sText = Report(frm, "btnPaymentReceicedView_Click");
                Assert.Contains("R-1", sText);
                Assert.Contains("R-3", sText);

                frmrptClassWisePaymentReceived byClass = Open(mdi, new frmrptClassWisePaymentReceived());
                // Class grouping is chosen, so the export carries a groupName column. D to D+40
                // covers the cheque receipt R-2.
                Field<RadioButton>(byClass, "rdbClass").Checked = true;
                Dates(byClass, D, D.AddDays(40), "dtpFromDt", "dtpToDt");
                sText = Report(byClass, "cmdShow_Click");
                Assert.Contains("groupName,", sText);
                Assert.Contains("R-2", sText);

                frmrptPaymentRecieved_Outstanding due = Open(mdi, new frmrptPaymentRecieved_Outstanding());
                due.iReport = 2;
                // iReport 2 with rdbOutstanding lists dues. Student 2 owes the new installment,
                // and R-1 is not part of that report.
                Field<RadioButton>(due, "rdbOutstanding").Checked = true;
                sText = Report(due, "btnPaymentReceicedView_Click");
                Assert.Contains("Bala  Iyer", sText);
                Assert.DoesNotContain("R-1", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void SummaryInstallmentReceived_KeepsReceiptsThatAlsoTakeAnOtherFee()
        {
            // A receipt of the other-fee desk (PayId 0, no fee plan) for Bala's bus fee.
            Inst(5, 2, D.AddDays(20), 300, "0", "R-5", D.AddDays(20), "PayId", "0");
            Exec("INSERT INTO StudentsOtherFees(StudId,OtherFeesId,ClassId,MonthId,MonthName,PayDate,Amount,Discount,TaxAmount,SessionId,InstId) VALUES(2,1,1,4,'April','" + Day(D.AddDays(20)) + "',300,0,0," + getSettings.s_iSessionId + ",5)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptPaymentRecieved_Outstanding frm = Open(mdi, new frmrptPaymentRecieved_Outstanding());
                frm.iReport = 2;
                // iReport 2 without rdbOutstanding gives the installment summary. R-1 stays
                // although an other fee also hangs on it, and R-5, which has nothing but an other
                // fee, is left out.
                string sText = Report(frm, "btnPaymentReceicedView_Click");
                // R-1 also took Anu's bus fee.
                Assert.Contains("R-1", sText);
                Assert.Contains("R-2", sText);
                Assert.DoesNotContain("R-5", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void PaymentSummaryForAllStudents_RunsItsUnionForTheTickedStatuses()
        {
            // A payment plan for student 1: fees 2000, 400 remaining. Her receipts are tied to it
            // through PayId 1.
            Exec("INSERT INTO PaymentDetails(PayID,StudId,ClassId,Fees,RemainingAmount,PaymentMode,SessionId) VALUES(1,1,1,2000,400,1," + getSettings.s_iSessionId + ")");
            Exec("UPDATE InstallmentDetails SET PayId=1 WHERE StudID=1");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptPaymentSummaryForAllStudents frm = Open(mdi, new frmrptPaymentSummaryForAllStudents());
                // The report covers all students, but only active ones are ticked.
                Field<CheckBox>(frm, "chkAllStudent").Checked = true;
                Field<CheckBox>(frm, "chkActive").Checked = true;
                Field<CheckBox>(frm, "chkInactive").Checked = false;
                Field<CheckBox>(frm, "chkArchive").Checked = false;
                string sText = Report(frm);
                // Anu: fees 2000 (+300 bus fee), 1600 paid, 200 refunded, 400 outstanding.
                Assert.Contains("1,Anu  Shah,R1,1,2300,100,", sText);
                Assert.Contains(",1600,200,400,50,", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void SectionWiseOutstanding_GridThenPrintedReport()
        {
            // Student 2 gets two unpaid installments: 3000 due D+60 and 1000 due D+2. Both are due
            // before the as-of date D+90.
            Exec("INSERT INTO InstallmentDetails(InstId,StudID,InstallmentNo,InstallmentAmount,InstallmentDate,StudPay,SessionId,ReceiptNo) VALUES(4,2,2,3000,'" + Day(D.AddDays(60)) + "',0," + getSettings.s_iSessionId + ",'')");
            Exec("INSERT INTO InstallmentDetails(InstId,StudID,InstallmentNo,InstallmentAmount,InstallmentDate,StudPay,SessionId,ReceiptNo) VALUES(5,2,3,1000,'" + Day(D.AddDays(2)) + "',0," + getSettings.s_iSessionId + ",'')");
            // The section is offered when its class pays by installments.
            Exec("UPDATE ClassFees SET FeesType='1'");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptSectionWiseOutstandingMSG frm = Open(mdi, new frmrptSectionWiseOutstandingMSG());
                // Printing with no section refuses before anything is shown.
                Assert.Equal(new[] { "Please select section." }, Answering(() => Click(frm, "btnPrint_Click")));
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                Field<DateTimePicker>(frm, "dtAsOfDate").Value = D.AddDays(90);
                Field<CheckBox>(frm, "chkActive").Checked = true;
                Assert.Empty(Answering(() => Click(frm, "viewOutStandingBath_Click")));
                // The grid shows one row per unpaid installment, so student 2's two installments
                // give two rows.
                Assert.Equal(2, Field<DataGridView>(frm, "dgvOutstanding").Rows.Count);
                // One row per student: the sum, and the latest installment date.
                DataTable dtSum = (DataTable)frm.GetType().GetMethod("getSumOfOutstanding", Own).Invoke(frm, null);
                Assert.Equal(4000, dtSum.Rows[0]["Outstanding"]);
                Assert.Equal(D.AddDays(60).ToString("dd/MM/yyyy"), dtSum.Rows[0]["Date"]);
                // The printed report lists the section's outstanding installment rows, including
                // the 3000 one.
                string sText = Report(frm, "btnPrint_Click");
                Assert.Contains("Bala  Iyer", sText);
                Assert.Contains(",3000,", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void Ledgers_StudentAndBank()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptStudentLedger frm = Open(mdi, new frmrptStudentLedger());
                // iLedger 1 makes the form a student ledger. Class, section and student are then
                // chosen in that order, each narrowing the next combo box.
                frm.iLedger = 1;
                Pick(Field<ComboBox>(frm, "cboClass"), "First");
                Pick(Field<ComboBox>(frm, "cboSection"), "First A");
                Pick(Field<ComboBox>(frm, "cboStudentName"), "Anu");
                string sText = Report(frm, "btnPaymentReceicedView_Click");
                // The student ledger export carries HTML-formatted header text. Student 1's 1100
                // receipt must be in it.
                Assert.Contains("Student Name :</b>  Anu", sText);
                Assert.Contains("1100", sText);

                frmrptStudentLedger bank = new frmrptStudentLedger();
                // iLedger is set before Open, so the form is already a bank ledger when it is
                // shown and its bank combo box can be picked.
                bank.iLedger = 2;
                Open(mdi, bank);
                Pick(Field<ComboBox>(bank, "cboBankName"), "State Bank");
                sText = Report(bank, "btnPaymentReceicedView_Click");
                Assert.Contains("rptBankLedger", sText);
                // The bank ledger must show the seeded 1500 deposit into that bank.
                Assert.Contains("1500", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void TotalOutstandingFees_ClassIsRequired_ThenReportWithTotal()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptTotalOutstandingFees frm = new frmrptTotalOutstandingFees();
                // iReport 2 is set before Open. In this mode the report needs a class first and
                // refuses without one.
                frm.iReport = 2;
                Open(mdi, frm);
                Assert.Equal(new[] { "Please select Class" }, Answering(() => Click(frm, "btnShow_Click")));
                Pick(Field<ComboBox>(frm, "cboClass"), "First");
                string sText = Report(frm, "btnShow_Click");
                // The report carries a total column, ptotalbalance, alongside the student rows.
                Assert.Contains("ptotalbalance,", sText);
                Assert.Contains("Anu", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void Scholarship_ListsScholarshipsWithTheirMonths()
        {
            Exec("INSERT INTO ScholarshipDetails(ScholarshipId,StudId,Amount,DateSD,SessionId) VALUES(1,1,500,'" + Day(D.AddDays(5)) + "'," + getSettings.s_iSessionId + ")");
            // Two month rows for the one scholarship. The report joins them into a single quoted
            // "April,May" field.
            Exec("INSERT INTO ScholarshipMonths(ScholarshipId,MonthId,MonthName) VALUES(1,4,'April')");
            Exec("INSERT INTO ScholarshipMonths(ScholarshipId,MonthId,MonthName) VALUES(1,5,'May')");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptScholarship frm = Open(mdi, new frmrptScholarship());
                Dates(frm, D, D.AddDays(40), "dtpFromDate", "dtpToDate");
                string sText = Report(frm);
                Assert.Contains("Anu  Shah", sText);
                Assert.Contains("\"April,May\"", sText);
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void TotalOutstandingFees_BalanceGrid_ExportedAndPrinted()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptTotalOutstandingFees frm = new frmrptTotalOutstandingFees();
                // iReport 1 gives the balance grid mode. Showing it for class First must list both
                // students.
                frm.iReport = 1;
                Open(mdi, frm);
                Pick(Field<ComboBox>(frm, "cboClass"), "First");
                Assert.Empty(Answering(() => Click(frm, "btnShow_Click")));
                DataGridView dgv = Field<DataGridView>(frm, "dgvListOfStudents");
                Assert.Equal(2, dgv.Rows.Count);
                // The export asks where to save: the dialog is answered with a file in the temp folder.
                string sFile = Path.Combine(Path.GetTempPath(), "MoneyReports_Balance.xls");
                // An export file left over from an earlier run is removed first, so the lines read
                // next come only from this export.
                File.Delete(sFile);
                List<string> messages = Saving(sFile, () => Click(frm, "btnExport_Click"));
                Assert.Equal(new[] { "Data exported to " + sFile }, messages);
                string[] lines = File.ReadAllLines(sFile);
                // The first line of the exported file is the report title, and the file holds four
                // lines in all.
                Assert.Equal("Class Wise Fee Paid Balance", lines[0]);
                Assert.Equal(4, lines.Length);
                File.Delete(sFile);
                // Printing goes to the default printer, or says there is none.
                messages = Answering(() => Click(frm, "btnPrint_Click"));
                // The result depends on the machine: either printing goes through silently, or the
                // no-printer message is shown. Both are accepted.
                Assert.True(messages.Count == 0 || messages.SequenceEqual(new[] { "No printer found. Please install a printer to print." }));
                CloseMdi(mdi);
            }
        }

        [Fact]
        public void TotalOutstandingFees_BalancesCountEachChargeOnce()
        {
            int s = getSettings.s_iSessionId;
            // Anu pays April in full on one receipt and May on another, leaving 200 of it.
            Exec("INSERT INTO PaymentDetails(PayID,StudId,ClassId,SessionId,PaymentMode,RemainingAmount) VALUES(1,1,1," + s + ",2,0)");
            Exec("INSERT INTO PaymentDetails(PayID,StudId,ClassId,SessionId,PaymentMode,RemainingAmount) VALUES(2,1,1," + s + ",2,200)");
            Exec("INSERT INTO StudentsMonthFees(StudID,MonthId,MonthName,Amount,PayId,SessionId,ClassId) VALUES(1,4,'April',1000,1," + s + ",1)");
            Exec("INSERT INTO StudentsMonthFees(StudID,MonthId,MonthName,Amount,Remaining,PayId,SessionId,ClassId) VALUES(1,5,'May',800,200,2," + s + ",1)");
            // A monthly lab fee of 100 charged to both students only.
            Exec("INSERT INTO OptionalFees(FeesId,Discription,Amount,FeeCategory,FeeFrequency) VALUES(2,'Lab',100,'2','2')");
            // Lab fee 2 (100, from month 4) is made student-specific for both students.
            Exec("INSERT INTO StudentSpecific(OtherFeeID,OtherFees,StartMonth,StudId) VALUES(2,100,4,1)");
            Exec("INSERT INTO StudentSpecific(OtherFeeID,OtherFees,StartMonth,StudId) VALUES(2,100,4,2)");
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptTotalOutstandingFees frm = new frmrptTotalOutstandingFees();
                frm.iReport = 1;
                Open(mdi, frm);
                Pick(Field<ComboBox>(frm, "cboClass"), "First");
                Assert.Empty(Answering(() => Click(frm, "btnShow_Click")));
                // The grid is bound through a BindingSource, so the DataTable underneath is read
                // to get exact Balance_Fee and Balance_OtherFee values per student.
                DataTable dt = (DataTable)((BindingSource)Field<DataGridView>(frm, "dgvListOfStudents").DataSource).DataSource;
                // 1000 a month: Anu owes the 10 unpaid months and the 200 left of May, Bala the whole year.
                Assert.Equal(10200, Convert.ToDouble(dt.Select("StudentName LIKE 'Anu%'").Single()["Balance_Fee"]));
                Assert.Equal(12000, Convert.ToDouble(dt.Select("StudentName LIKE 'Bala%'").Single()["Balance_Fee"]));
                // Other fees: the bus (300, April paid by Anu) and the lab fee, each once for the year.
                Assert.Equal(3300 + 1200, Convert.ToDouble(dt.Select("StudentName LIKE 'Anu%'").Single()["Balance_OtherFee"]));
                Assert.Equal(3600 + 1200, Convert.ToDouble(dt.Select("StudentName LIKE 'Bala%'").Single()["Balance_OtherFee"]));
                CloseMdi(mdi);
            }
        }

        /// <summary>Runs the action; a save dialog it opens gets sFile and is confirmed, message boxes are closed.</summary>
        internal static List<string> Saving(string sFile, Action action)
        {
            // Texts are gathered in the timer ticks and returned once the action is done.
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread while the action's modal dialog or
            // message box pumps messages. That is how it can reach and close those forms.
            Timer tmr = new Timer();
            tmr.Interval = 100;
            tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms are skipped, so only what the action has shown is handled.
                    if (!f.Visible) continue;
                    // A form with a msgbox_text field is treated as a message box. Its text is
                    // recorded, then the form is closed so the action can go on.
                    var fi = f.GetType().GetField("msgbox_text", Own);
                    if (fi != null)
                    {
                        texts.Add((string)fi.GetValue(f));
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // Mono's file dialog: the file name box shows the name the caller proposed.
                        List<Control> all = new List<Control>();
                        // Walks the whole control tree of the dialog with a stack, since the file
                        // name box sits inside nested containers.
                        Stack<Control> stack = new Stack<Control>(f.Controls.Cast<Control>());
                        while (stack.Count > 0)
                        {
                            Control c = stack.Pop();
                            all.Add(c);
                            foreach (Control child in c.Controls) stack.Push(child);
                        }
                        // The file name box is an exact ComboBox already holding a name ending in
                        // ".xls". A dialog without one is not the export's save dialog, and it is
                        // closed.
                        ComboBox cboName = all.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.Text.EndsWith(".xls"));
                        if (cboName == null)
                        {
                            f.Close();
                            continue;
                        }
                        cboName.Text = sFile;
                        // The proposed name is replaced with sFile, and clicking Save makes the
                        // export write there.
                        all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                }
            };
            tmr.Start();
            // The timer is disposed in finally, so it stops ticking even when the action throws.
            try { action(); }
            finally { tmr.Dispose(); }
            return texts;
        }

        [Fact]
        public void SummaryOtherFees_PaidAndUnpaid()
        {
            using (frmMainMDI mdi = new frmMainMDI())
            {
                mdi.Show();
                frmrptOtherFees frm = Open(mdi, new frmrptOtherFees());
                // Received mode, with only the Bus fee ticked in the list and only active
                // students.
                Field<RadioButton>(frm, "rdbReceived").Checked = true;
                foreach (ListViewItem item in Field<ListView>(frm, "lstOtherFees").Items)
                    item.Checked = item.Text == "Bus";
                foreach (string sBox in new[] { "chkActive", "chkInactive", "chkArchive" })
                    Field<CheckBox>(frm, sBox).Checked = sBox == "chkActive";
                string sText = Report(frm, "cmdShow_Click");
                // The newline after the report name tells rptSummaryOtherFees apart from
                // rptSummaryOtherFees_OutStanding. Only student 1 paid the bus fee, so student 2
                // is absent.
                Assert.Contains("rptSummaryOtherFees\n", sText);
                Assert.Contains("Anu  Shah", sText);
                Assert.DoesNotContain("Bala", sText);

                Field<RadioButton>(frm, "rdbOutstanding").Checked = true;
                // Bus is ticked again after switching to outstanding, before the second run.
                foreach (ListViewItem item in Field<ListView>(frm, "lstOtherFees").Items)
                    item.Checked = item.Text == "Bus";
                sText = Report(frm, "cmdShow_Click");
                Assert.Contains("rptSummaryOtherFees_OutStanding", sText);
                // In outstanding mode, student 2, who never paid the bus fee, appears.
                Assert.Contains("Bala  Iyer", sText);
                CloseMdi(mdi);
            }
        }
    }
}
