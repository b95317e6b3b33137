/*
 * Builds a student's fee ledger for the current session, and the SQL text for a bank ledger.
 * getStudentLedger adds debit rows: tuition by month, by term or as one charge, other fees,
 * optional fees, late fees, tax and round-offs. Discounts go in as negative debits, and payments
 * and refund requests as credits. Cheque notes carry no amount. It then sorts all rows by date and
 * receipt and fills a running balance. getSpecificANDRequiredOtherFees supplies the other-fee rows
 * and reads the GetData field, which getStudentLedger assigns first. All three methods write their
 * query text into the shared sSQL field, and getBankLedgerSQL only returns that text without
 * running it.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SM.Forms;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {
        /// <summary>
        /// Returns other-fee charges as ledger rows, with only Date, Particular and Dr filled. The
        /// query merges fees assigned to this student with required fees of category '1' or no
        /// category that apply to every class (IsClassId=0) or to iClassId. A UNION takes its
        /// column names from the first SELECT, so the second part's FeesId is read back as
        /// OtherFeeId. Frequency "2" fees give one row per month from getMonthList, minus the
        /// student's excluded months; any other frequency gives a single row.
        /// </summary>
        private DataTable getSpecificANDRequiredOtherFees(int iStudId, int iClassId)
        {
            // UNION drops duplicate rows, so a required fee that is also assigned to the student
            // is listed and billed once.
            sSQL = "SELECT of1.Discription, ss.OtherFeeId,of1.FeeFrequency,of1.FeeCategory,of1.Amount from studentspecific ss INNER JOIN OptionalFees of1 ON ss.OtherFeeId=of1.FeesId\r\n                 WHERE ss.StudId=" + iStudId + "  \r\n                 UNION\r\n                 SELECT of1.Discription, of1.FeesId,of1.FeeFrequency,of1.FeeCategory,of1.Amount from  OptionalFees of1 LEFT JOIN OptionalFeesClass ofc  ON ofc.Feesid=of1.FeesId \r\n                 WHERE of1.IsRequired=true AND (of1.FeeCategory='1' OR of1.FeeCategory='' OR of1.FeeCategory IS NULL) AND( of1.IsClassId=0 OR ofc.ClassId=" + iClassId + ") ";
            DataTable dtOtherFee = GetData.getInfo(sSQL, "OtherFees").Tables[0];
            DataTable dtLedger = new DataTable();
            dtLedger.Columns.Add("Date", typeof(DateTime));
            dtLedger.Columns.Add("ReceiptNumber", typeof(string));
            dtLedger.Columns.Add("Particular", typeof(string));
            dtLedger.Columns.Add("Dr", typeof(double));
            dtLedger.Columns.Add("Cr", typeof(double));
            dtLedger.Columns.Add("Balance", typeof(double));
            System.Collections.ArrayList oMonthsList = new System.Collections.ArrayList();
            oMonthsList = getMonthList();
            foreach (DataRow oDrOFee in dtOtherFee.Rows)
            {
                string sFrequency = oDrOFee["FeeFrequency"].ToString();
                double doAmount = Convert.ToDouble(oDrOFee["Amount"]);
                DataRow oDrNew = null;
                if (sFrequency == "2")
                {										
                    int intFeeId = 0;
                    // If OtherFeeId does not parse, intFeeId stays 0 and the exclusion lookup runs
                    // with fee id 0.
                    if (int.TryParse(oDrOFee["OtherFeeId"].ToString(), out intFeeId))
                    {   
                    }
                    string sExcludedMonths = getStudentExcludedMonths("", iStudId, intFeeId, false);
                    foreach (string iMonthId in oMonthsList)
                    {
                        // The excluded-month list is split on commas without trimming, so an entry
                        // must equal the month string exactly; an entry with a leading space never
                        // matches.
                        if (!sExcludedMonths.Split(',').ToArray().Contains(iMonthId))
                        {
                            oDrNew = dtLedger.NewRow();
                            Int16 month = Convert.ToInt16(iMonthId);
                            // The year for the month comes from frmPayment.getMonthYear, and the
                            // row is dated the first day of that month.
                            DateTime dtPayDate = new DateTime(frmPayment.getMonthYear(month), month, 1);
                            oDrNew["Date"] = dtPayDate;
                            oDrNew["Particular"] = oDrOFee["Discription"].ToString() + " (" + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month).ToString() + ")";
                            // The amount is assigned as text, and the typed double column converts
                            // it when the value is stored.
                            oDrNew["Dr"] = oDrOFee["Amount"].ToString();								
                            dtLedger.Rows.Add(oDrNew);							
                        }
                    }														
                }
                else
                {									
                    oDrNew = dtLedger.NewRow();
                    // A fee that is not monthly is charged once, on the first day of the session's
                    // start month from settings.
                    Int16 month = Convert.ToInt16(getSettings.s_iAS_StartMonth);
                    DateTime dtPayDate = new DateTime(frmPayment.getMonthYear(month), month, 1);
                    oDrNew["Date"] = dtPayDate;                        
                    oDrNew["Particular"] = oDrOFee["Discription"].ToString();
                    oDrNew["Dr"] = oDrOFee["Amount"].ToString();
                    dtLedger.Rows.Add(oDrNew);					
                }
            }
            return dtLedger;
        }

        /// <summary>
        /// Builds the full ledger of one student for the session in getSettings.s_iSessionId. Every
        /// source adds its rows with Balance 0, and balances are filled only after the final sort.
        /// The returned table uses generic column names rather than the names it is built with.
        /// </summary>
        public DataTable getStudentLedger(int iStudId)
        {
            // A new clsGetData is assigned before any query. getSpecificANDRequiredOtherFees reads
            // this same field, so it must run after this line.
            GetData = new clsGetData();
            DataTable dtStudClass = new DataTable();
            DataTable dtQuery = new DataTable();
            DataTable dtLedger = new DataTable();
            dtLedger.Columns.Add("Date", typeof(DateTime));
            dtLedger.Columns.Add("ReceiptNumber", typeof(string));
            dtLedger.Columns.Add("Particular", typeof(string));
            dtLedger.Columns.Add("Dr", typeof(double));
            dtLedger.Columns.Add("Cr", typeof(double));
            dtLedger.Columns.Add("Balance", typeof(double));
            int iClassId = 0;
            int iStartMonth = getSettings.s_iAS_StartMonth;
            DateTime dtStart = getSettings.dS_Fiscal;
            DateTime dtEnd = getSettings.dE_Fiscal;
            DataRow dr = null;
            int iSessionId = getSettings.s_iSessionId;

            // The LEFT JOIN to TermConfig with IIF/ISNULL defaults makes a session without term
            // settings read as IsTerm false and NoOfTerms 0. Only the first returned row is used
            // below.
            sSQL = "SELECT sc.StudID, cf.ClassID, cf.FeeAmount, cf.FeesType, cf.Duration, IIF(ISNULL(tc.IsTerm),false,tc.IsTerm) as IsTerm,\r\n" +
                                    "                                    iif(ISNULL(tc.NoOfTerms ),0,tc.NoOfTerms) AS NoOfTerms FROM (StudentClass AS sc INNER JOIN ClassFees AS cf ON \r\n" +
                                    "                                    (sc.ClassFeeID = cf.ClassFeeID AND sc.SessionId=" + iSessionId + ")) LEFT JOIN TermConfig tc ON sc.SessionId=tc.SessionId  \r\n" +
                                    "                                    WHERE 1=1 AND sc.StudId=" + iStudId + "";

            dtStudClass = GetData.getInfo(sSQL, "Temp").Tables[0];
            DataTable dt = new DataTable();
            DataRow oNew = null;
            // With no class row for the session, no tuition is charged, and the other-fee query
            // runs with iClassId still 0.
            if (dtStudClass.Rows.Count > 0)
            {
                iClassId = Convert.ToInt32(dtStudClass.Rows[0]["ClassId"]);
                // Any FeesType other than ClassType.Monthly goes to the single-term branch.
                if (Convert.ToInt16(dtStudClass.Rows[0]["FeesType"]) == (int)ClassType.Monthly)
                {
                    // Monthly tuition runs up to the end of the fiscal period or, when today lies
                    // inside it, up to the last day of the current month. Example: fiscal April 1
                    // to March 31 and today June 15 give June 30, so April, May and June are
                    // charged.
                    DateTime dtPresent = dtEnd.Date;
                    if (System.DateTime.Now.Date >= dtStart.Date && System.DateTime.Now.Date < dtEnd.Date)
                    {
                        dtPresent = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.DaysInMonth(System.DateTime.Now.Year, System.DateTime.Now.Month));
                    }

                    // Per-student rows override the class fee. In the term branch MonthID is
                    // matched against the term number, in the monthly branch against the calendar
                    // month.
                    sSQL = "SELECT  StudID,  MonthID,  MonthName, Amount FROM StudentsMonthFees\r\n                                                 WHERE studid=" + iStudId + "  AND  SessionId=" + iSessionId + "";
                    DataTable dtStudMonth = GetData.getInfo(sSQL, "StudentMonthFees").Tables[0];

                    if (Convert.ToBoolean(dtStudClass.Rows[0]["IsTerm"])==true)
                    {
                        int iCount = Convert.ToInt16(dtStudClass.Rows[0]["NoOfTerms"]);
                        // With 3 terms this gives 4 months, with 5 terms 2.4; term i falls i x Months
                        // months after the session start, to the nearest month.
                        double Months = 12.0 / iCount;
                        DateTime dtTermStart = dtStart;
                        // Each term row takes its override by term number i+1 and otherwise uses
                        // the class FeeAmount. With NoOfTerms 0 the loop adds no rows.
                        for (int i = 0; i < iCount; i++)
                        {
                            DataRow[] filteredRows = dtStudMonth.Select("MonthId='" + (i+1) + "'");
                            double Amount = 0;
                            if (filteredRows.Length > 0)
                                Amount = Convert.ToDouble(filteredRows[0]["Amount"]);
                            else
                            {
                                Amount = Convert.ToDouble(dtStudClass.Rows[0]["FeeAmount"]);
                            }
                            dr = dtLedger.NewRow();
                            // dtStart moves forward after each row and is not restored. It is not
                            // read again after this branch.
                            dr["Date"] = dtStart.Date;
                            dr["Particular"] = "Tuition Fees (Term - " + (i + 1) + ")";
                            dr["Dr"] = Amount;
                            dr["Cr"] = 0;
                            dr["Balance"] = 0;
                            dtLedger.Rows.Add(dr);
                            // With 4 terms the rows fall 0, 3, 6 and 9 months in, with 5 terms 0, 2, 5, 7
                            // and 10.
                            dtStart = dtTermStart.AddMonths((int)Math.Round((i + 1) * Months, MidpointRounding.AwayFromZero));
                        }
                    }
                    else
                    {
                        // The excluded months are fetched once, before the loop.
                        string sExcludedMonths = getStudentExcludedMonths("", iStudId, 0, false);
                        while (dtStart.Date <= dtPresent.Date)
                        {

                            // A month with an override row is charged even if it is excluded,
                            // because the exclusion is checked only when no override exists.
                            DataRow[] filteredRows = dtStudMonth.Select("MonthId='" + dtStart.Month + "'");
                            double Amount = 0;
                            if (filteredRows.Length > 0)
                                Amount = Convert.ToDouble(filteredRows[0]["Amount"]);
                            else
                            {
                                string[] iExcludedMonths = sExcludedMonths.Split(',').ToArray();
                                // The month number is compared without padding, such as "5" for
                                // May. A skipped month still advances dtStart before continue;
                                // without that step the loop would never end.
                                if (iExcludedMonths.Contains(dtStart.Month.ToString()))
                                {
                                    dtStart = dtStart.AddMonths(1);
                                    continue;
                                }
                                Amount = Convert.ToDouble(dtStudClass.Rows[0]["FeeAmount"]);
                            }
                            dr = dtLedger.NewRow();
                            dr["Date"] = dtStart.Date;
                            dr["Particular"] = "Tuition Fees (" + dtStart.ToString("MMMM") + ")";
                            dr["Dr"] = Amount;
                            dr["Cr"] = 0;
                            dr["Balance"] = 0;
                            dtLedger.Rows.Add(dr);
                            dtStart = dtStart.AddMonths(1);
                        }
                    }
                }
                else
                {
                    // A class that is not monthly gets one tuition row on the fiscal start date.
                    // Its amount is ClassFee from the first active PaymentMode=0 PaymentDetails
                    // row if one exists, otherwise the class FeeAmount.
                    sSQL = "SELECT StudID, Fees, ClassFee FROM PaymentDetails WHERE PaymentMode=0 AND Active=True AND StudId=" + iStudId + " AND SessionId=" + iSessionId + "";
                    DataTable dtTerm = GetData.getInfo(sSQL, "PaymentDetails").Tables[0];
                    double Amount = 0;
                    if (dtTerm.Rows.Count > 0)
                        Amount = Convert.ToDouble(dtTerm.Rows[0]["ClassFee"]);
                    else
                        Amount = Convert.ToDouble(dtStudClass.Rows[0]["FeeAmount"]);
                    dr = dtLedger.NewRow();
                    dr["Date"] = dtStart.Date;
                    dr["Particular"] = "Tuition Fees (Term)";
                    dr["Dr"] = Amount;
                    dr["Cr"] = 0;
                    dr["Balance"] = 0;
                    dtLedger.Rows.Add(dr);
                }
            }
            // Other-fee rows are copied in with Cr and Balance set to 0, and their ReceiptNumber
            // stays null.
            dt = getSpecificANDRequiredOtherFees(iStudId, iClassId);
            foreach (DataRow drOF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drOF["Date"]);
                dr["Particular"] = drOF["Particular"].ToString();
                dr["Dr"] = Convert.ToDouble(drOF["Dr"]);
                dr["Cr"] = 0;
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }

            // Lists optional fees of category '1' charged to the student. The label is
            // DisplayName, or Discription when DisplayName is null, with the month name added for
            // frequency '2'. IsRequired=False keeps these apart from the required fees listed
            // above.
            sSQL = "SELECT sof.payDate, sof.Amount, opf.FeeCategory, IIF(opf.FeeFrequency='2', IIF(ISNULL(opf.DisplayName),opf.Discription,opf.DisplayName)  &' ('&sof.MonthName&')', IIF(ISNULL(opf.DisplayName),opf.Discription,opf.DisplayName)) AS DisplayName\r\n                    FROM StudentsOtherFees AS sof INNER JOIN OptionalFees AS opf ON (sof.OtherFeesID = opf.FeesID AND sof.SessionId=" + getSettings.s_iSessionId + ") WHERE 1=1 AND sof.StudId=" + iStudId + " AND opf.FeeCategory='1' AND opf.IsRequired=False";
            dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            foreach (DataRow drOF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drOF["PayDate"]);
                dr["Particular"] = drOF["DisplayName"].ToString();
                dr["Dr"] = Convert.ToDouble(drOF["Amount"]);
                dr["Cr"] = 0;
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }

            //receipt
            sSQL = "SELECT PayDate,ReceiptNo,LateFee  FROM InstallmentDetails WHERE StudPay>0 AND LateFee>0 AND SessionId=" + getSettings.s_iSessionId + " AND StudId=" + iStudId + "";
            dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            foreach (DataRow drLF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drLF["PayDate"]);
                // A late-fee row has an empty receipt number, so among rows with the same date and
                // time it sorts before rows that carry a receipt.
                dr["ReceiptNumber"] = "";
                dr["Particular"] = "Late Fees";
                dr["Dr"] = Convert.ToDouble(drLF["LateFee"]);
                dr["Cr"] = 0;
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }
            sSQL = "SELECT PayDate,ReceiptNo,TaxAmount  FROM InstallmentDetails WHERE StudPay>0 AND TaxAmount>0 AND SessionId=" + getSettings.s_iSessionId + " AND StudId=" + iStudId + "";
            dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            foreach (DataRow drLF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drLF["PayDate"]);
                dr["ReceiptNumber"] = drLF["ReceiptNo"].ToString();
                dr["Particular"] = "<i>( Tax Amount )</i>";
                dr["Dr"] = Convert.ToDouble(drLF["TaxAmount"]);

                dr["Cr"] = 0;
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }
            // Each receipt with a payment becomes a credit, and getParticularDetails with mode 0
            // builds its text from InstId.
            sSQL = "SELECT PayDate,ReceiptNo,StudPay,InstId FROM InstallmentDetails WHERE StudPay>0 AND SessionId=" + getSettings.s_iSessionId + " AND StudId=" + iStudId + "";
            dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            foreach (DataRow drLF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drLF["PayDate"]);
                dr["ReceiptNumber"] = drLF["ReceiptNo"].ToString();
                dr["Particular"] = getParticularDetails(Convert.ToInt32(drLF["InstId"]), 0);
                dr["Dr"] = 0;
                dr["Cr"] = Convert.ToDouble(drLF["StudPay"]);
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }
            sSQL = "SELECT PayDate,ReceiptNo,Discount FROM InstallmentDetails WHERE StudPay>0 AND Discount>0 AND SessionId=" + getSettings.s_iSessionId + " AND StudId=" + iStudId + "";
            dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            foreach (DataRow drLF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drLF["PayDate"]);
                dr["ReceiptNumber"] = drLF["ReceiptNo"].ToString();
                dr["Particular"] = "<i>( Discount )</i>";
                // A discount is booked as a negative debit, so it lowers the balance without
                // appearing in Cr.
                dr["Dr"] = 0 - Convert.ToDouble(drLF["Discount"]);
                dr["Cr"] = 0;
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }
            sSQL = "SELECT PayDate,ReceiptNo,RoundOff FROM InstallmentDetails WHERE StudPay>0 AND RoundOff<>0 AND SessionId=" + getSettings.s_iSessionId + " AND StudId=" + iStudId + "";
            dt = GetData.getInfo(sSQL, "Temp").Tables[0];
            foreach (DataRow drLF in dt.Rows)
            {
                dr = dtLedger.NewRow();
                dr["Date"] = Convert.ToDateTime(drLF["PayDate"]);
                dr["ReceiptNumber"] = drLF["ReceiptNo"].ToString();
                dr["Particular"] = "<i>(Round)</i>";
                // RoundOff<>0 lets in negative values, which lower the balance the same way a
                // discount does.
                dr["Dr"] = Convert.ToDouble(drLF["RoundOff"]);
                dr["Cr"] = 0;
                dr["Balance"] = 0;
                dtLedger.Rows.Add(dr);
            }

            sSQL = "SELECT RefundId,RefundDate,IIF(ISNULL(ProvReceipt) OR ProvReceipt='',ReceiptNo,ProvReceipt) AS ReceiptNo,RefundAmount FROM Refund WHERE StudId=" + iStudId + " AND SessionId=" + iSessionId + "";
            dt = GetData.getInfo(sSQL, "Refund").Tables[0];

            foreach (DataRow drLF in dt.Rows)
            {
                // Each refund makes two rows with the same amount: a credit with no receipt, then
                // a debit carrying the refund's receipt. The two cancel in the balance; a refund
                // of 500 moves it by -500 and then +500.
                for (int iRD = 0; iRD < 2; iRD++)
                {
                    dr = dtLedger.NewRow();
                    // The current time of day is added to the date, so refund rows sort after
                    // same-day rows stored at midnight. DateTime.Now is read again for each row,
                    // so the second row is never earlier than the first.
                    dr["Date"] = Convert.ToDateTime(drLF["RefundDate"]).Add(DateTime.Now.TimeOfDay);
                    dr["ReceiptNumber"] = iRD == 0 ? "" : drLF["ReceiptNo"].ToString();
                    // The debit row's text comes from getParticularDetails with the RefundId and
                    // mode 2.
                    dr["Particular"] = iRD == 0 ? "<i>(Refund Requested)</i>" : getParticularDetails(Convert.ToInt32(drLF["RefundId"]), 2);
                    dr["Dr"] = iRD == 0 ? 0 : Convert.ToDouble(drLF["RefundAmount"]);
                    dr["Cr"] = iRD == 0 ? Convert.ToDouble(drLF["RefundAmount"]) : 0;
                    dr["Balance"] = 0;

                    dtLedger.Rows.Add(dr);
                }
            }
            sSQL = "SELECT bch.DepositedDate, bch.BankName, bch.BouncedChequeId, bch.BankAddress, bch.ChequeDate, bch.ChequeNo, bch.BouncedChequeDate, bch.Amount, \r\n" +
                    "                    IIF(ISNULL(ProvReceipt) OR ProvReceipt='',ReceiptNo,ProvReceipt) AS ReceiptNo, bch.PaymentType, bd.BankName AS DepositedBank,bd.AccountNo\r\n" +
                     "                     FROM BouncedChequeHistory AS bch INNER JOIN BankDetail AS bd ON bch.DepositedBankId = bd.BankId WHERE bch.StudId=" + iStudId + " AND bch.SessionId=" + iSessionId + "";
            dt = GetData.getInfo(sSQL, "BouncedDrCr").Tables[0];
            // Each bounced cheque makes two HTML-formatted note rows, one at the deposit date and
            // one at the bounce date. Both have zero Dr and Cr, so neither changes the balance.
            foreach (DataRow drLF in dt.Rows)
            {
                for (int iRD = 0; iRD < 2; iRD++)
                {
                    string sBankDisplay = "";
                    sBankDisplay = sBankDisplay + "<b>Amount :&nbsp;</b>" + Convert.ToDouble(drLF["Amount"]).ToString("0.00") + "&nbsp;/-<br>";
                    sBankDisplay = sBankDisplay + "<b>Bank Name :&nbsp;</b>" + drLF["BankName"].ToString() + "<br>";
                    // The cheque date is formatted with the date format from settings.
                    sBankDisplay += "<b>ChequeNo :&nbsp;</b>" + drLF["ChequeNo"].ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;<b>ChequeDate :</b>" + Convert.ToDateTime(drLF["ChequeDate"]).ToString(getSettings.s_sDateFormat);
                    dr = dtLedger.NewRow();
                    dr["Date"] = iRD == 0 ? Convert.ToDateTime(drLF["DepositedDate"]).Add(DateTime.Now.TimeOfDay) : Convert.ToDateTime(drLF["BouncedChequeDate"]).Add(DateTime.Now.TimeOfDay);
                    dr["ReceiptNumber"] = drLF["ReceiptNo"].ToString();
                    dr["Particular"] = (iRD == 0 ? "<i>(Cheque Deposited)" + "<br>" + sBankDisplay + "</i>" : "<i>(Cheque Bounced)" + "<br>" + sBankDisplay + "</i>");
                    dr["Dr"] = iRD == 0 ? 0 : 0;
                    dr["Cr"] = iRD == 0 ? 0 : 0;
                    dr["Balance"] = 0;
                    dtLedger.Rows.Add(dr);
                }
            }


            // Sorting by Date, then ReceiptNumber, fixes the order that the running balance
            // follows, and ToTable returns a new table in that order.
            DataView dv = dtLedger.DefaultView;
            dv.Sort = "Date,ReceiptNumber";
            dtLedger = dv.ToTable();
            double dDr = 0;
            double dCr = 0;
            double Balance = 0;
            foreach (DataRow drLF in dtLedger.Rows)
            {
                double dd = 0, dc = 0;
                // A null Dr or Cr becomes an empty string, TryParse fails and the value counts as
                // 0. Example: debit 1000, credit 600 and discount -100 in that order give balances
                // 1000, 400 and 300.
                if (double.TryParse(drLF["Dr"].ToString(), out dd))
                { }
                if (double.TryParse(drLF["Cr"].ToString(), out dc))
                { }
                Balance = Balance + dd - dc;
                drLF["Balance"] = Balance;

                dDr = dDr + dd;
                dCr = dCr + dc;

            }

            // The columns are renamed only after the balance pass. Callers read DateCol1 (date),
            // StringCol1 (receipt), StringCol2 (particular), DoubleCol1 (Dr), DoubleCol2 (Cr) and
            // DoubleCol3 (Balance).
            if (dtLedger.Columns.Contains("Date"))
                dtLedger.Columns["Date"].ColumnName = "DateCol1";
            if (dtLedger.Columns.Contains("ReceiptNumber"))
                dtLedger.Columns["ReceiptNumber"].ColumnName = "StringCol1";
            if (dtLedger.Columns.Contains("Particular"))
                dtLedger.Columns["Particular"].ColumnName = "StringCol2";
            if (dtLedger.Columns.Contains("Dr"))
                dtLedger.Columns["Dr"].ColumnName = "DoubleCol1";
            if (dtLedger.Columns.Contains("Cr"))
                dtLedger.Columns["Cr"].ColumnName = "DoubleCol2";
            if (dtLedger.Columns.Contains("Balance"))
                dtLedger.Columns["Balance"].ColumnName = "DoubleCol3";

            return dtLedger;
        }

        /// <summary>
        /// Returns one query listing a bank's movements in a period. Each part yields date,
        /// Particulars, Receipt, Debit, Credit, a fixed Particular label and CashIn 'Bank'.
        /// sBetweenDate is pasted directly after each date column, so it must be a complete
        /// comparison such as a BETWEEN clause. UNION ALL keeps duplicate rows, and the result
        /// columns take the first part's names, so the final ORDER BY uses DepositDate.
        /// </summary>
        private string getBankLedgerSQL(string sBetweenDate, int iBankId)
        {
            // A fee deposit is a credit equal to cash plus cheque amounts, with null parts counted
            // as 0. The receipt falls back to ReceiptNo when ProvReceipt is null or empty.
            sSQL = "SELECT bfdd.DepositDate, sr.Fname&' '&sr.MName&' '&sr.LName &'(Student Fee)' AS Particulars,iif(ISNULL(id.ProvReceipt) OR id.ProvReceipt='',id.ReceiptNo,id.ProvReceipt) AS Receipt,\r\n                     0 AS Debit, (IIf(IsNull(CashAmount),0,CashAmount)+IIf(IsNull(ChequeAmount),0,ChequeAmount)) AS Credit, 'Fee Cash At Bank' AS Particular, 'Bank' AS CashIn\r\n                    FROM (BankFeeDepositDetails AS bfdd INNER JOIN InstallmentDetails AS id ON bfdd.InstID = id.InstID) INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID\r\n                    WHERE 1=1 AND  bfdd.[DepositDate] " + sBetweenDate + " AND bfdd.DepositBankId=" + iBankId + "";


            // Other deposits with status 'Bounced' are left out. With IncomeId 0 the row uses its
            // own Category and DepositId in place of the joined income's type and receipt.
            sSQL = sSQL + " UNION ALL\r\n                    SELECT bdd.DepositDate,IIF(bdd.IncomeId=0,bdd.Category,it.Type) &'(Income)' AS Particulars,\r\n                    IIF(bdd.IncomeId=0,bdd.DepositId,iif(ISNULL(i.ProvReceipt) OR i.ProvReceipt='',i.ReceiptNo,i.ProvReceipt))  AS Receipt,\r\n                    0 AS Debit,IIf(IsNull(bdd.Amount),0,bdd.Amount)  AS Credit, 'Extra Cash At Bank' AS Particular, 'Bank' AS CashIn\r\n                    FROM (BankDepositDetails AS bdd LEFT JOIN Incomes AS i ON bdd.IncomeId = i.IncomeId) LEFT JOIN IncomeTypes AS it ON i.IncomeTypeId = it.ID\r\n                    WHERE 1=1  AND bdd.Status<>'Bounced' AND  bdd.[DepositDate]  " + sBetweenDate + " AND bdd.DepositBankId=" + iBankId + "";


            // Refunds, salary payments and expenses paid from this bank by any mode other than
            // 'Cash' are debits.
            sSQL = sSQL + " UNION ALL\r\n                    SELECT r.RefundDate, sr.Fname&' '&sr.MName&' '&sr.LName &'(Student Refund)' AS Particulars,iif(ISNULL(r.ProvReceipt) OR r.ProvReceipt='',r.ReceiptNo,r.ProvReceipt) AS Receipt, IIf(IsNull((RefundAmount)),0,(RefundAmount)) AS Debit, 0 AS Credit, 'Refund Cheque out' AS Particular, 'Bank' AS CashIn\r\n                    FROM Refund AS r INNER JOIN StudentReg AS sr ON r.StudID = sr.StudID\r\n                    WHERE  r.PayMode <>'Cash'  AND  r.[RefundDate]  " + sBetweenDate + " AND r.BankId=" + iBankId + "";

            sSQL = sSQL + " UNION ALL\r\n                    SELECT spt.PaymentDate, \r\n                    t.F_name&' '&t.M_Name&' '&t.L_Name &'(Staff Salary)' AS Particulars, spt.ReceiptNo  AS Receipt,\r\n\r\n                    IIf(IsNull((NetPayment)),0,(NetPayment)) AS Debit, 0 AS Credit, 'Salary Cheque out' AS Particular, 'Bank' AS CashIn\r\n                    FROM StaffPaymentTable AS spt INNER JOIN TrainerDetails AS t ON spt.TrainerID = t.TrainerID\r\n                    WHERE  spt.PayMode <>'Cash'  AND  spt.[PaymentDate]  " + sBetweenDate + " AND spt.BankId=" + iBankId + "";

            sSQL = sSQL + " UNION ALL\r\n                    SELECT e.ExpenseDate,et.Type& ' (Expenses)' AS Particulars,e.ReceiptNo AS Receipt, IIf(IsNull((Amount)),0,(Amount)) AS Debit, 0 AS Credit, 'Expense Cheque out' AS Particular, 'Bank' AS CashIn\r\n                    FROM Expenses AS e INNER JOIN ExpenseTypes AS et ON e.ExpenseTypeID = et.ID\r\n                    WHERE  e.[Paymode] <>'Cash'  AND  e.[ExpenseDate]  " + sBetweenDate + " AND e.BankId=" + iBankId + "";


            // WD_Type 1 rows are debits labelled as withdrawals, and WD_Type 2 rows are credits
            // labelled as deposits.
            sSQL = sSQL + " UNION ALL\r\n                    SELECT WD_Date,Remarks & ' (Withdrawal)' AS Particulars,'' AS Receipt, IIf(IsNull((WD_Amount)),0,(WD_Amount)) AS Debit, 0 AS Credit, 'Withdrawal out' AS Particular, 'Bank' AS CashIn\r\n                    FROM  Withdrawal_Deposit\r\n                    WHERE  WD_Type=1  AND WD_Date " + sBetweenDate + "  AND BankId=" + iBankId + ";\r\n                    UNION ALL\r\n                    SELECT WD_Date,Remarks & ' (Deposit)' AS Particulars,'' AS Receipt,0 AS Debit, IIf(IsNull((WD_Amount)),0,(WD_Amount))  AS Credit, 'Deposit in' AS Particular, 'Bank' AS CashIn\r\n                    FROM  Withdrawal_Deposit\r\n                    WHERE  WD_Type=2  AND WD_Date  " + sBetweenDate + "  AND BankId=" + iBankId + "\r\n\r\n\r\n                    ORDER BY DepositDate,Receipt";
            return sSQL;
        }
    }
}
