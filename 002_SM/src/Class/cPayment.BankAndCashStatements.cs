/*
 * Builds the bank ledger and cash-flow reports for the payment class. Each method composes SQL
 * strings with #-delimited date ranges, runs them through clsGetData and shapes the results into
 * DataTables. getBankClosing works out a bank's opening balance, gathers its ledger entries and
 * bounced-cheque events, sorts them and writes a running balance into the shared dtBankLedger
 * field; getBankLedger calls it and renames the columns. getIncomeExpenseStatement lays out a
 * two-sided income and expense statement, taking opening and closing cash in hand and in bank from
 * getInitialCashOpenings plus the netted rows that getOpeningAndClosing returns.
 * getParticularDetails turns receipt, refund or expense rows into an HTML description.
 */
using System;
using System.Data;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {
        /// <summary>
        /// Return the balance of a particular Bank ID
        /// </summary>
        public double getBankClosing(int iBankId)
        {
            // Computes the opening balance as the start balance plus net credits before the fiscal
            // date, then walks every entry from the fiscal date on. Besides returning the final
            // balance, it leaves the sorted ledger with running balances in dtBankLedger, which
            // getBankLedger reads. Example: a start balance of 1000 with earlier debits 200 and
            // credits 500 gives an opening credit of 1300; a later row with Dr 300 then shows
            // Balance 1000, and if it is the last row, 1000 is returned.
            GetData = new clsGetData();
            DataTable dt = new DataTable();

            // Working table in the final ledger shape; fiscal-year entries and bounced-cheque
            // events are copied into it before sorting.
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("ReceiptNumber", typeof(string));
            dt.Columns.Add("Particular", typeof(string));
            dt.Columns.Add("Dr", typeof(double));
            dt.Columns.Add("Cr", typeof(double));
            dt.Columns.Add("Balance", typeof(double));

            #region >>> To find opening balance

            // The opening range runs from 1 January 1900 up to the day before the fiscal start, so
            // every earlier entry counts toward the opening balance.
            string sSql = " BETWEEN #01/01/1900# AND #" + getSettings.get_set_Date_MMddyyyy(getSettings.dS_Fiscal.Date.AddDays(-1)) +
                "# ";
            DataTable dtOpen = GetData.getInfo(getBankLedgerSQL(sSql, iBankId), "Opening").Tables[0];

            // A bank with no StartBalance starts from 0.
            double dBalance = GetData.getDoubleValue("IIF(ISNULL(StartBalance), 0, StartBalance)",
                "BankDetail", " BankId=" + iBankId);
            double dCredit = 0, dDebit = 0;

            if (dtOpen.Rows.Count > 0)
            {
                foreach (DataRow dr in dtOpen.Rows)
                {
                    double dValue = 0;
                    // A failed TryParse leaves dValue at 0, so a null or blank Debit or Credit
                    // adds nothing.
                    if (double.TryParse(dr["Debit"].ToString(), out dValue)) { }
                    dDebit += dValue;
                    dValue = 0;
                    if (double.TryParse(dr["Credit"].ToString(), out dValue)) { }
                    dCredit += dValue;
                }
                // Credits raise and debits lower the balance; with no earlier rows only the start
                // balance remains.
                dBalance += Convert.ToDouble(dCredit - dDebit);
            }

            #endregion

            // From the fiscal start date on, with no upper bound, entries are listed one by one
            // instead of being folded into the opening balance.
            sSql = " >=#" + getSettings.get_set_Date_MMddyyyy(getSettings.dS_Fiscal.Date) + "# ";

            // This table is replaced further down by the sorted copy that ToTable produces.
            dtBankLedger = GetData.getInfo(getBankLedgerSQL(sSql, iBankId), "BankLedger").Tables[0];

            DataRow drNew = null;
            foreach (DataRow dr in dtBankLedger.Rows)
            {
                drNew = dt.NewRow();
                drNew["Date"] = Convert.ToDateTime(dr["DepositDate"]);
                drNew["ReceiptNumber"] = dr["Receipt"].ToString();
                drNew["Particular"] = dr["Particulars"].ToString();
                drNew["Dr"] = Convert.ToDouble(dr["Debit"]);
                drNew["Cr"] = Convert.ToDouble(dr["Credit"]);
                // Balance is filled in only after sorting, in the final loop.
                drNew["Balance"] = 0;
                dt.Rows.Add(drNew);
            }

            #region >>> Bounced Cheque

            // Fetches cheques deposited into this bank and later bounced, for the current session;
            // the receipt number falls back from ProvReceipt to ReceiptNo when the former is null
            // or empty.
            sSQL = "SELECT (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, bch.DepositedDate, bch.BankName, bch.BouncedChequeId, bch.BankAddress, bch.ChequeDate, " +
                     @"bch.ChequeNo, bch.BouncedChequeDate, bch.Amount, 
                    IIF(ISNULL(ProvReceipt) OR ProvReceipt='',ReceiptNo,ProvReceipt) AS ReceiptNo, bch.PaymentType " +
                     @"FROM BouncedChequeHistory AS bch INNER JOIN StudentReg AS sr ON bch.StudId = sr.StudId WHERE bch.DepositedBankId=" +
                     iBankId + " AND bch.SessionId=" + getSettings.s_iSessionId;

            DataTable dtBouncedHistory = GetData.getInfo(sSQL, "BouncedDrCr").Tables[0];

            string sSQLDesc;
            foreach (DataRow dr in dtBouncedHistory.Rows)
            {
                // Each bounced cheque yields up to two rows: pass 0 for the deposit, pass 1 for
                // the bounce.
                for (int i = 0; i < 2; i++)
                {
                    // A deposit or bounce with no date falls in no period and gets no row.
                    if (dr[i == 0 ? "DepositedDate" : "BouncedChequeDate"] == DBNull.Value) continue;
                    // HTML description shared by both rows: student name, amount to two decimals,
                    // bank, cheque number, and cheque date in the configured format (blank when
                    // null).
                    sSQLDesc = dr["StudentName"].ToString() + "(Student Fee)<br>";
                    sSQLDesc += "<b>Amount :&nbsp;</b>" + Convert.ToDouble(dr["Amount"]).ToString("0.00") + " /-<br>";
                    sSQLDesc += "<b>Bank Name :&nbsp;</b>" + dr["BankName"].ToString() + "<br>";
                    sSQLDesc += "<b>ChequeNo :&nbsp;</b>" + dr["ChequeNo"].ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;<b>ChequeDate :</b>" +
                        (dr["ChequeDate"] == DBNull.Value ? "" : Convert.ToDateTime(dr["ChequeDate"]).ToString(getSettings.s_sDateFormat));

                    drNew = dt.NewRow();
                    // The current time of day is added to the date, which affects where the row
                    // falls among same-day entries once the view is sorted by Date.
                    drNew["Date"] = i == 0 ? Convert.ToDateTime(dr["DepositedDate"]).Add(DateTime.Now.TimeOfDay) :
                        Convert.ToDateTime(dr["BouncedChequeDate"]).Add(DateTime.Now.TimeOfDay);
                    drNew["ReceiptNumber"] = dr["ReceiptNo"].ToString();
                    drNew["Particular"] = i == 0 ? "<i>(Cheque Deposited)<br>" + sSQLDesc + "</i>" :
                        "<i>(Cheque Bounced)<br>" + sSQLDesc + "</i>";
                    // Both amounts are zero, so these rows appear in the ledger without moving the
                    // running balance.
                    drNew["Dr"] = i == 0 ? 0 : 0;
                    drNew["Cr"] = i == 0 ? 0 : 0;
                    drNew["Balance"] = 0;
                    dt.Rows.Add(drNew);
                }
            }

            #endregion


            #region >>> Bounced Cheque (INCOMES)

            // Same two-row treatment for bounced cheques paid against Incomes records; the LEFT
            // JOIN keeps an income whose type is missing, with a blank IncomeType.
            sSQL = "SELECT (it.Type) AS IncomeType, bdd.DepositDate, bdd.BankName, bdd.DepositId, bdd.BankAddress, bdd.ChequeDate, bdd.ChequeNo, " +
                 @"bdd.ChequeBounceDate, bdd.Amount,  IIF(ISNULL(i.ProvReceipt) OR i.ProvReceipt='',i.ReceiptNo,i.ProvReceipt) AS ReceiptNo               
                    FROM (BankDepositDetails AS bdd INNER JOIN Incomes AS i ON bdd.IncomeId = i.IncomeId) LEFT JOIN IncomeTypes it ON i.IncomeTypeId=it.ID 
                    WHERE bdd.Status='Bounced' AND i.SessionId=" +
                 getSettings.s_iSessionId + " AND bdd.DepositBankId=" + iBankId;

            DataTable dtBouncedHistoryOther = GetData.getInfo(sSQL, "BouncedDrCr").Tables[0];

            foreach (DataRow dr in dtBouncedHistoryOther.Rows)
            {
                for (int i = 0; i < 2; i++)
                {
                    // A row whose date for this pass is null is skipped, as in the student loop
                    // above.
                    if (dr[i == 0 ? "DepositDate" : "ChequeBounceDate"] == DBNull.Value) continue;
                    sSQLDesc = dr["IncomeType"].ToString() + "(INCOMES)<br>";
                    sSQLDesc += "<b>Amount :&nbsp;</b>" + Convert.ToDouble(dr["Amount"]).ToString("0.00") + " /-<br>";
                    sSQLDesc += "<b>Bank Name :&nbsp;</b>" + dr["BankName"].ToString() + "<br>";
                    sSQLDesc += "<b>ChequeNo :&nbsp;</b>" + dr["ChequeNo"].ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;<b>ChequeDate :</b>" +
                        (dr["ChequeDate"] == DBNull.Value ? "" : Convert.ToDateTime(dr["ChequeDate"]).ToString(getSettings.s_sDateFormat));

                    drNew = dt.NewRow();
                    drNew["Date"] = i == 0 ? Convert.ToDateTime(dr["DepositDate"]).Add(DateTime.Now.TimeOfDay) :
                        Convert.ToDateTime(dr["ChequeBounceDate"]).Add(DateTime.Now.TimeOfDay);
                    drNew["ReceiptNumber"] = dr["ReceiptNo"].ToString();
                    drNew["Particular"] = i == 0 ? "<i>(Cheque Deposited)<br>" + sSQLDesc + "</i>" :
                        "<i>(Cheque Bounced)<br>" + sSQLDesc + "</i>";
                    drNew["Dr"] = i == 0 ? 0 : 0;
                    drNew["Cr"] = i == 0 ? 0 : 0;
                    drNew["Balance"] = 0;
                    dt.Rows.Add(drNew);
                }
            }

            #endregion

            DataView dv = dt.DefaultView;
            // Sorts chronologically with receipt number breaking ties; ToTable then replaces
            // dtBankLedger with a copy in that order.
            dv.Sort = "Date,ReceiptNumber";

            dtBankLedger = dv.ToTable();

            // The opening row is inserted at index 0 after sorting, with a null Date, so it always
            // heads the ledger.
            drNew = dtBankLedger.NewRow();
            drNew["Date"] = DBNull.Value;
            drNew["Particular"] = "Opening Balance";
            // A negative opening balance goes in Dr as its absolute value and a positive one in
            // Cr; zero leaves both at 0. For example, -250 becomes Dr 250.
            drNew["Dr"] = dBalance < 0 ? Math.Abs(dBalance) : 0;
            drNew["Cr"] = dBalance > 0 ? (dBalance) : 0;

            drNew["Balance"] = 0;
            dtBankLedger.Rows.InsertAt(drNew, 0);
            double dTurnOver = 0;
            foreach (DataRow dr in dtBankLedger.Rows)
            {
                // The running balance adds Cr and subtracts Dr row by row; unparsable amounts
                // count as 0.
                double dValue = 0, dValueDr = 0;
                if (double.TryParse(dr["Dr"].ToString(), out dValue)) { }
                if (double.TryParse(dr["Cr"].ToString(), out dValueDr)) { }
                dTurnOver += dValueDr - dValue;
                dr["Balance"] = dTurnOver;
            }
            // The last running balance is the closing balance; with no entries it equals the
            // opening balance.
            return dTurnOver;
        }

        /// <summary>
        /// Return the ledger of a particular Bank ID
        /// </summary>
        public DataTable getBankLedger(int iBankId)
        {
            // Called only for its side effect of refilling dtBankLedger; the returned closing
            // balance is discarded, so this call must come before the renaming below.
            getBankClosing(iBankId);

            // Renames the columns to generic DateCol1, StringCol1-2 and DoubleCol1-3 names; each
            // rename is guarded, so a column already renamed or absent is skipped.
            if (dtBankLedger.Columns.Contains("Date")) dtBankLedger.Columns["Date"].ColumnName = "DateCol1";
            if (dtBankLedger.Columns.Contains("ReceiptNumber")) dtBankLedger.Columns["ReceiptNumber"].ColumnName = "StringCol1";
            if (dtBankLedger.Columns.Contains("Particular")) dtBankLedger.Columns["Particular"].ColumnName = "StringCol2";
            if (dtBankLedger.Columns.Contains("Dr")) dtBankLedger.Columns["Dr"].ColumnName = "DoubleCol1";
            if (dtBankLedger.Columns.Contains("Cr")) dtBankLedger.Columns["Cr"].ColumnName = "DoubleCol2";
            if (dtBankLedger.Columns.Contains("Balance")) dtBankLedger.Columns["Balance"].ColumnName = "DoubleCol3";
            return dtBankLedger;
        }

        /// <summary>
        /// Picks the source rows by iFor: 2 reads a refund, 4 an expense, 1 and 3 leave the table
        /// empty, and any other value uses getReceiptDetails. Fee names from every row are joined
        /// with commas, while payment mode and cheque details come from the first row only.
        /// Example: rows Tuition and Bus paid by cash give "Tuition,Bus" followed by a div holding
        /// the Cash payment mode; with iFor 1 the result is just the empty div wrapper.
        /// </summary>
        private string getParticularDetails(int iInstId, int iFor = 0)
        {
            string sParticulars = "";
            string sParticularDetails = "";
            GetData = new clsGetData();
            DataTable dt = new DataTable();
            string sSQL = "";
            if (iFor == 1)
            {

            }

            else if (iFor == 2)
            {
                sSQL = "SELECT 'Refund Initiated' AS FeeName,PayMode,BankName,ChequeNo,ChequeDate,ByCheque FROM Refund WHERE RefundId=" +
                    iInstId;
                dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            }

            else if (iFor == 3) { }
            else if (iFor == 4)
            {
                // Payee text falls back from PaidTo to PayeeName to Remarks when each is null or
                // empty, and ByCheque is derived as true for any pay mode other than Cash.
                sSQL = "SELECT IIF(IsNULL(PaidTo)OR PaidTo='',IIF(IsNull(PayeeName) OR PayeeName='',Remarks,PayeeName),PaidTo)\r\n                         " +
                    @"AS FeeName,PayMode,BankName,ChequeNo,ChequeDate,ChequeDate,IIF(PayMode<>'Cash',true,false) AS ByCheque "
                    + "FROM Expenses WHERE Id=" + iInstId;
                dt = GetData.getInfo(sSQL, "Temp").Tables[0];

            }

            else
                dt = getReceiptDetails(iInstId, false).Tables[0];

            bool IsFirstIns = true;
            foreach (DataRow dr in dt.Rows)
            {
                sParticulars += dr["FeeName"].ToString() + ",";
                // Payment details are taken once, from the first row.
                if (IsFirstIns)
                {
                    sParticularDetails += "<br><b>Payment Mode :&nbsp;</b>" + dr["PayMode"].ToString() + "<br>";
                    // Bank and cheque lines are added only when ByCheque is true.
                    if (Convert.ToBoolean(dr["ByCheque"]))
                    {
                        sParticularDetails += "<b>Bank Name :&nbsp;</b>" + dr["BankName"].ToString() + "<br>";
                        sParticularDetails += "<b>ChequeNo :&nbsp;</b>" + dr["ChequeNo"].ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;<b>ChequeDate :</b>" +
                        Convert.ToDateTime(dr["ChequeDate"]).ToString(getSettings.s_sDateFormat);
                    }
                    IsFirstIns = false;
                }
            }

            // Trim then TrimEnd drops the trailing comma left by the join loop.
            return sParticulars.Trim().TrimEnd(',') + "<div><i>" + sParticularDetails + "</i></div>";
        }

        public DataTable getInitialCashOpenings()
        {
            GetData = new clsGetData();
            // Returns cash in hand from Configuration and, as CashInBank, the sum of every bank's
            // StartBalance, each defaulting to 0; the caller here reads only the first row.
            return GetData.getInfo("SELECT IIF(ISNULL(c.CashInHand) ,0,c.CashInHand) AS CashInHand,(SELECT IIF(ISNULL(SUM(StartBalance)),0,SUM(StartBalance)) AS CashInBank FROM BankDetail) AS CashInBank FROM Configuration c"
                    , "CashOpenings").Tables[0];
        }

        /// <summary>
        /// Return the Cash flow statement for perticular period
        /// </summary>
        public DataTable getIncomeExpenseStatement(DateTime FromDate, DateTime ToDate)
        {
            // Builds rows with Income and CrAmount on the left and Expense and DrAmount on the
            // right, with amounts held as text. Opening cash is the configured figures plus net
            // movement before FromDate; closing cash is that plus net movement inside the period,
            // both from getOpeningAndClosing. Example: configured hand 500 and bank 2000 with an
            // earlier net hand movement of +200 give opening hand 700 and bank 2000, total 2700,
            // which also seeds Total Income.
            GetData = new clsGetData();
            // Both ends of the BETWEEN are inclusive and come from the date part of FromDate and
            // ToDate.
            string sWhere = " BETWEEN  #" + getSettings.get_set_Date_MMddyyyy(FromDate.Date) +
                    "# AND #" + getSettings.get_set_Date_MMddyyyy(ToDate.Date) + "# ";

            double dCashInHandOP = 0, dCashInBankOP = 0, dIncTeach = 0,
                dIncNonTeach = 0, dFeeDeposit = 0, dFeeRefund = 0,
                dIncomeTotalAmt = 0, dExpenseTotalAmt = 0;

            DataTable dt = new DataTable();
            DataTable dtRes = new DataTable();
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("Income", typeof(string));
            dtResult.Columns.Add("CrAmount", typeof(string));
            dtResult.Columns.Add("Expense", typeof(string));
            dtResult.Columns.Add("DrAmount", typeof(string));
            //Opening Balance of Cash in hand and Cash in Bank
            dtRes = getInitialCashOpenings();
            // If Configuration has no row, both openings stay 0.
            if (dtRes.Rows.Count > 0)
            {
                dCashInHandOP = Convert.ToDouble(dtRes.Rows[0]["CashInHand"]);
                dCashInBankOP = Convert.ToDouble(dtRes.Rows[0]["CashInBank"]);
            }

            // IsOpening makes getOpeningAndClosing use only the upper bound, so this covers every
            // movement up to the day before FromDate; the fiscal date passed as dtFrom is not
            // applied.
            dtRes = getOpeningAndClosing(getSettings.dS_Fiscal.Date, FromDate.AddDays(-1).Date, false, true);
            if (dtRes.Rows.Count > 0)
            {
                double dTemp = 0, dTemp2 = 0;
                object sf = 0;
                // Compute returns DBNull when no row matches the filter; its ToString is empty,
                // TryParse fails and the amount stays 0.
                sf = dtRes.Compute("SUM(Credit)-SUM(Debit)", "CashIn='Bank'");
                if (double.TryParse(sf.ToString(), out dTemp2)) { }
                dCashInBankOP += dTemp2;
                sf = dtRes.Compute("SUM(Credit)-SUM(Debit)", "CashIn='Hand'");
                if (double.TryParse(sf.ToString(), out dTemp)) { }
                dCashInHandOP += dTemp;
            }

            // Total Income starts from the opening balance, so the Closing Balance row is opening
            // plus income minus expense.
            dIncomeTotalAmt += dCashInHandOP + dCashInBankOP;

            //Salary Payments
            sSQL = @"SELECT IIF(ISNULL(SUM(NetPayment)),0,SUM(NetPayment)) AS Amount, t.Teaching from staffpaymenttable spt 
                         INNER JOIN TrainerDetails t ON spt.TrainerId=t.TrainerID " +
                    " WHERE spt.PaymentDate " + sWhere + " GROUP BY t.Teaching ";

            dtRes = GetData.getInfo(sSQL, "StaffPayment").Tables[0];

            if (dtRes.Rows.Count > 0)
            {
                object sf = 0;
                // Salary totals are grouped by the Teaching flag and split with Compute; a missing
                // group leaves its amount at 0.
                sf = dtRes.Compute("SUM(Amount)", "Teaching=True");
                if (double.TryParse(sf.ToString(), out dIncTeach)) { }
                sf = dtRes.Compute("SUM(Amount)", "Teaching=False");
                if (double.TryParse(sf.ToString(), out dIncNonTeach)) { }
                dExpenseTotalAmt += dIncTeach + dIncNonTeach;


            }

            #region >>> Summary Rows

            // The first summary row pairs the Opening Balance heading on the income side with
            // teaching salary on the expense side.
            DataRow dr = null;
            dr = dtResult.NewRow();
            dr["Income"] = "Opening Balance";
            dr["Expense"] = "Salary To Teaching Staff";
            dr["DrAmount"] = dIncTeach.ToString("0.00");
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dr["Income"] = "Cash In Hand";
            dr["CrAmount"] = dCashInHandOP.ToString("0.00");
            dr["Expense"] = "Salary To Non-Teaching Staff";
            dr["DrAmount"] = dIncNonTeach.ToString("0.00");
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dr["Income"] = "Cash In Bank";
            dr["CrAmount"] = dCashInBankOP.ToString("0.00");
            dr["Expense"] = "";
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dr["Income"] = "Total";
            dr["CrAmount"] = (dCashInHandOP + dCashInBankOP).ToString("0.00");
            dtResult.Rows.Add(dr);

            // Blank rows act as visual separators between sections.
            dr = dtResult.NewRow();
            dtResult.Rows.Add(dr);

            //Installment Fee Deposit
            sSQL = "SELECT IIF(ISNULL(SUM(StudPay)),0,SUM(StudPay)) AS FeeDeposit FROM InstallmentDetails" +
                    " WHERE PayDate " + sWhere;
            dtRes = GetData.getInfo(sSQL, "InstallmentDetails").Tables[0];
            if (dtRes.Rows.Count > 0)
            {
                // A SUM query without GROUP BY returns one row even when nothing matches, and the
                // IIF turns its null into 0.
                dFeeDeposit = Convert.ToDouble(dtRes.Rows[0]["FeeDeposit"]);
                dIncomeTotalAmt += dFeeDeposit;
            }

            //Refund Details
            sSQL = "SELECT IIF(ISNULL(SUM(RefundAmount)),0,SUM(RefundAmount)) AS RefundAmount FROM Refund" +
                   " WHERE  RefundDate " + sWhere;
            dtRes = GetData.getInfo(sSQL, "Refund").Tables[0];
            if (dtRes.Rows.Count > 0)
            {
                dFeeRefund = Convert.ToDouble(dtRes.Rows[0]["RefundAmount"]);
                dExpenseTotalAmt += dFeeRefund;
            }

            dr = dtResult.NewRow();
            dr["Income"] = "School Fees";
            dr["CrAmount"] = dFeeDeposit.ToString("0.00");
            dr["Expense"] = "School Fees Refund";
            dr["DrAmount"] = dFeeRefund.ToString("0.00");
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dtResult.Rows.Add(dr);

            //Extra Income (BankDepositDetails)
            sSQL = "SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) AS Amount,Category FROM BankDepositDetails"
                    + " WHERE  IncomeId=0 AND Status<>'Bounced' AND DepositDate " + sWhere + " GROUP BY Category ";
            // Extra deposits with IncomeId 0 that are not bounced are listed one row per Category,
            // each added to Total Income.
            dtRes = GetData.getInfo(sSQL, "BankDepositDetails").Tables[0];
            foreach (DataRow row in dtRes.Rows)
            {
                dr = dtResult.NewRow();
                dr["Income"] = row["Category"].ToString();
                dr["CrAmount"] = Convert.ToDouble(row["Amount"]).ToString("0.00");
                dtResult.Rows.Add(dr);
                dIncomeTotalAmt += Convert.ToDouble(row["Amount"]);
            }

            //Incomes 
            sSQL = @"SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) AS Amount,it.Type  FROM Incomes i INNER JOIN IncomeTypes it ON i.IncomeTypeId=it.Id WHERE PayDate "
                + sWhere + " AND i.IncomeId NOT IN (SELECT IncomeId FROM BankDepositDetails WHERE Status='Bounced') GROUP BY it.Type ";

            // Incomes whose IncomeId has any bounced bank deposit are excluded; there is one row
            // per income type.
            dtRes = GetData.getInfo(sSQL, "Incomes").Tables[0];

            foreach (DataRow row in dtRes.Rows)
            {
                dr = dtResult.NewRow();
                dr["Income"] = row["Type"].ToString();
                dr["CrAmount"] = Convert.ToDouble(row["Amount"]);
                dtResult.Rows.Add(dr);
                dIncomeTotalAmt += Convert.ToDouble(row["Amount"]);
            }

            //Expenses
            sSQL = @"SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) AS Amount,et.Type  FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeId=et.Id WHERE e.ExpenseDate "
                + sWhere + "GROUP BY et.Type ";

            // One expense-side row per expense type, each added to Total Expense.
            dtRes = GetData.getInfo(sSQL, "Expenses").Tables[0];

            foreach (DataRow row in dtRes.Rows)
            {
                dr = dtResult.NewRow();
                dr["Expense"] = row["Type"].ToString();
                dr["DrAmount"] = Convert.ToDouble(row["Amount"]);
                dtResult.Rows.Add(dr);
                dExpenseTotalAmt += Convert.ToDouble(row["Amount"]);
            }

            //Empty Row#1
            dr = dtResult.NewRow();
            dtResult.Rows.Add(dr);

            //Total Row
            dr = dtResult.NewRow();
            dr["Income"] = "Total Income";
            dr["CrAmount"] = dIncomeTotalAmt.ToString("0.00");
            dr["Expense"] = "Total Expense";
            dr["DrAmount"] = dExpenseTotalAmt.ToString("0.00");
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dr["Expense"] = "Closing Balance";
            // Closing Balance is Total Income minus Total Expense.
            dr["DrAmount"] = (dIncomeTotalAmt - dExpenseTotalAmt).ToString("0.00");
            dtResult.Rows.Add(dr);

            // Without IsMaintainStatus, fee deposits count in full and extra deposits count unless
            // bounced.
            dtRes = getOpeningAndClosing(FromDate.Date, ToDate.Date, false, false);

            if (dtRes.Rows.Count > 0)
            {
                dCashInBankOP += Convert.ToDouble(dtRes.Compute("SUM(Credit)-SUM(Debit)", "CashIn='Bank'"));
                dCashInHandOP += Convert.ToDouble(dtRes.Compute("SUM(Credit)-SUM(Debit)", "CashIn='Hand'"));
            }

            dr = dtResult.NewRow();
            dr["Expense"] = "Cash In Hand";
            dr["DrAmount"] = dCashInHandOP.ToString("0.00");
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dr["Expense"] = "Cash In Bank";
            dr["DrAmount"] = dCashInBankOP.ToString("0.00");
            dtResult.Rows.Add(dr);

            dr = dtResult.NewRow();
            dr["Expense"] = "Total";
            dr["DrAmount"] = (dCashInHandOP + dCashInBankOP).ToString("0.00");
            dtResult.Rows.Add(dr);

            // The same total, formatted to two decimals, is what ConvertToWords receives for the
            // In Words row.
            string sTotalAmount = (dCashInHandOP + dCashInBankOP).ToString("0.00");
            dr = dtResult.NewRow();
            dr["Income"] = "In Words : " + ConvertToWords(sTotalAmount);
            dtResult.Rows.Add(dr);

            #endregion

            return dtResult;
        }

        /// <summary>
        /// Get opening balance as of fiscal date till previous date of FromDate
        /// &amp; Get all transactions between date range FromDate and ToDate
        /// </summary>
        public DataTable getOpeningAndClosing(DateTime dtFrom, DateTime dtTo, bool IsMaintainStatus = false, bool IsOpening = false)
        {
            // Returns one row per UNION ALL branch, fourteen in all, each a single aggregate with
            // Debit, Credit, a Particular label and CashIn of Hand or Bank; callers net Credit
            // minus Debit per CashIn. dtFrom and dtTo bound an inclusive BETWEEN, and IsOpening
            // replaces that with an upper bound only.
            string sWhere = " BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Date) +
                "# AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Date) + "# ";

            if (IsOpening) sWhere = " <= #" + getSettings.get_set_Date_MMddyyyy(dtTo.Date) + "# ";

            // Cash installments not yet in BankFeeDepositDetails and cash incomes not deposited to
            // bank count as cash in hand.
            sSQL = @"SELECT 0 AS Debit,IIF(ISNULL(SUM(StudPay)),0,SUM(StudPay)) AS Credit ,'Installment Cash In Hand' AS Particular,'Hand' AS CashIn FROM InstallmentDetails 
                   WHERE PayMode='Cash'  AND InstId NOT IN (SELECT instid from BankFeeDepositDetails) AND PayDate " + sWhere + @" 
                 
                   UNION ALL
                   SELECT 0 AS Debit,IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) AS Credit ,'Income Cash In Hand' AS Particular ,'Hand' AS CashIn FROM Incomes 
                   WHERE IsDepositToBank=false  AND PayMode='Cash' AND PayDate " + sWhere;

            if (IsMaintainStatus)
            {
                // With IsMaintainStatus, fee deposits count cash only while Deposited and cheques
                // only once Clear; extra deposits count cash when Deposited and other modes when
                // Clear or Deposited.
                sSQL += @"
                   UNION ALL
                   SELECT 0 AS Debit,( SUM(IIF(Status='Deposited',IIF(ISNULL( CashAmount),0,CashAmount),0)) + SUM(IIF(Status='Clear',IIF(ISNULL(ChequeAmount),0,ChequeAmount),0)))
                   AS Credit ,'Fee Cash At Bank' AS Particular,'Bank' AS CashIn FROM BankFeeDepositDetails WHERE 1=1 AND DepositDate " + sWhere +
                    @" 
                  
                   UNION ALL
                   SELECT 0 AS Debit,(SUM(IIF((DepositMode='Cash')  AND Status='Deposited',IIF(ISNULL(Amount),0,Amount),0)) + 
                   SUM(IIF((DepositMode<>'Cash')  AND (Status='Clear' OR Status='Deposited'),IIF(ISNULL(Amount),0,Amount),0))) AS Credit ,'Extra Cash At Bank' AS Particular,
                   'Bank' AS CashIn FROM BankDepositDetails WHERE 1=1 AND DepositDate " + sWhere;
            }
            else
            {
                sSQL += @"
                   UNION ALL
                   SELECT 0 AS Debit,( SUM( IIF(ISNULL(CashAmount),0,CashAmount) ) + SUM( IIF(ISNULL(ChequeAmount),0,ChequeAmount)))
                   AS Credit ,'Fee Cash At Bank' AS Particular,'Bank' AS CashIn FROM BankFeeDepositDetails WHERE 1=1 AND DepositDate " + sWhere +
                    @" 
                  
                   UNION ALL
                   SELECT 0 AS Debit,SUM(IIF(ISNULL(Amount),0,Amount))  AS Credit ,'Extra Cash At Bank' AS Particular,
                   'Bank' AS CashIn FROM BankDepositDetails WHERE 1=1  AND Status<>'Bounced' AND DepositDate " + sWhere;
            }


            // Refunds, salaries and expenses are each split by pay mode: Cash leaves hand, and
            // anything else leaves bank.
            sSQL += @"
                   UNION ALL
                   SELECT IIF(ISNULL(SUM(RefundAmount)),0,SUM(RefundAmount)) AS Debit,0 AS Credit ,'Refund Cash out' AS Particular,'Hand' AS CashIn  FROM Refund 
                   WHERE PayMode='Cash' AND RefundDate " + sWhere + @" 
                   UNION ALL
                   SELECT IIF(ISNULL(SUM(RefundAmount)),0,SUM(RefundAmount)) AS Debit,0 AS Credit ,'Refund Cheque out' AS Particular ,'Bank' AS CashIn FROM Refund 
                   WHERE PayMode<>'Cash'  AND RefundDate " + sWhere;

            //Salary payments
            sSQL += @" 
                   UNION ALL
                   SELECT IIF(ISNULL(SUM(NetPayment)),0,SUM(NetPayment)) AS Debit,0 AS Credit ,'Salary Cash out' AS Particular,'Hand' AS CashIn  FROM StaffPaymentTable 
                   WHERE PayMode='Cash' AND PaymentDate " + sWhere + @" 
                   UNION ALL
                   SELECT IIF(ISNULL(SUM(NetPayment)),0,SUM(NetPayment)) AS Debit,0 AS Credit ,'Salary Cheque out' AS Particular ,'Bank' AS CashIn FROM StaffPaymentTable 
                   WHERE PayMode<>'Cash'AND PaymentDate " + sWhere;

            //Expense payments
            sSQL += @"
                   UNION ALL
                   SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) AS Debit,0 AS Credit ,'Expense Cash out' AS Particular,'Hand' AS CashIn  FROM Expenses 
                   WHERE Paymode='Cash' AND ExpenseDate " + sWhere + @" 
                   UNION ALL
                   SELECT IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) AS Debit,0 AS Credit ,'Expense Cheque out' AS Particular,'Bank' AS CashIn FROM Expenses 
                   WHERE Paymode<>'Cash' AND ExpenseDate " + sWhere;

            // Each withdrawal (WD_Type 1) and deposit (WD_Type 2) appears twice, as a debit on one
            // side and an equal credit on the other, so it moves money between hand and bank
            // without changing their total.
            sSQL += @"
                    UNION ALL
                    SELECT IIF(ISNULL(SUM(WD_Amount)),0,SUM(WD_Amount)) AS Debit,0 AS Credit, 'Withdrawal Cash Out' AS Particular,'Bank' AS CashIn
                    FROM Withdrawal_Deposit WHERE WD_Type=1 AND WD_Date " + sWhere + @"
                    UNION ALL
                    SELECT 0 AS Debit ,IIF(ISNULL(SUM(WD_Amount)),0,SUM(WD_Amount)) AS Credit, 'Withdrawal Cash In' AS Particular,'Hand' AS CashIn
                    FROM Withdrawal_Deposit WHERE WD_Type=1 AND WD_Date " + sWhere +
                    @"

                    UNION ALL
                    SELECT 0 AS Debit ,IIF(ISNULL(SUM(WD_Amount)),0,SUM(WD_Amount)) AS Credit, 'Deposit Cash In' AS Particular,'Bank' AS CashIn
                    FROM Withdrawal_Deposit WHERE WD_Type=2 AND WD_Date " + sWhere + @" 
                    UNION ALL
                    SELECT IIF(ISNULL(SUM(WD_Amount)),0,SUM(WD_Amount)) AS Debit,0 AS Credit, 'Deposit Cash Out' AS Particular,'Hand' AS CashIn
                    FROM Withdrawal_Deposit WHERE WD_Type=2 AND WD_Date " + sWhere + @"
                    ";

            GetData = new clsGetData();
            // Only the first table of the returned set is used.
            return GetData.getInfo(sSQL, "OpeningClosing").Tables[0];
        }
    }
}
