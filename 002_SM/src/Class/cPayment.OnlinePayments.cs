/*
 * Converts successful online fee payments, given as rows of a DataTable, into records in the local
 * fee tables by building Access SQL statements. PaymentOnlineToOffline groups the rows by student
 * and payment. For each group it resolves the session, user, class and section, and skips orders
 * already recorded under the same OrderId. It then writes PaymentDetails, InstallmentDetails,
 * month-fee and other-fee rows, depending on whether the order is monthly, installment or new
 * admission. The statements for one group are collected in dtQuery and run together through
 * ExecuteBulkQueries, and on success the group's rows are flagged IsDownload = "1". SqlText
 * doubles single quotes so that text values can sit inside quoted SQL literals.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

using SM.Class;
using System.Data.OleDb;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {
        /// <summary>
        /// Escapes text for a quoted SQL literal by doubling each apostrophe, so it's becomes
        /// it''s. A null input returns null, which string concatenation then renders as an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the outcome of the last batch that ran, so it is false for an empty table or
        /// when every group is skipped as already recorded. A group with no StudentClass row for
        /// the session makes the method return false at once. The groups after it are left
        /// untouched, while batches already executed for earlier groups stay in place. The rows of
        /// dtPaymentSuccess are modified in place.
        /// </summary>
        public bool PaymentOnlineToOffline(DataTable dtPaymentSuccess)
        {
            bool bResult = false;
            GetData = new clsGetData();
            DataView view = new DataView(dtPaymentSuccess);
            // Yields one iteration per distinct combination of StudId, PaymentId and IsDownload.
            DataTable distinctValues = view.ToTable(true, "StudId", "PaymentId","IsDownload");
            foreach (DataRow drRow in distinctValues.Rows)
            {
                // dtQuery is shared by all groups, so it is emptied here; without this, a group
                // would run the statements of the previous group again.
                dtQuery.Rows.Clear();
                int studId = 0;
                // A StudId that does not parse leaves studId at 0.
                if (Int32.TryParse(drRow["StudId"].ToString(), out studId)) { }
                StudId = studId;

                // The filter compares StudId and PaymentId as quoted strings and ignores
                // IsDownload, so every row of the order is picked up.
                DataRow[] drPaymentDetails = dtPaymentSuccess.Select(string.Format("StudId='{0}' AND PaymentId='{1}'",StudId, drRow["PaymentId"]));

                // SESSION_ID is a field, so it is resolved once from the first order seen and
                // reused for later groups. For example, SessionYear 2023 looks up the Sessions row
                // named '2023-2024'; an unparsable year gives 0 and the name '0-1'.
                if (SESSION_ID == 0)
                {
                    if (drPaymentDetails.Length > 0)
                    {
                        string strSessionYear = drPaymentDetails[0]["SessionYear"].ToString();
                        int SessionYear = 0;
                        if (Int32.TryParse(strSessionYear, out SessionYear)) {}

                        SESSION_ID = GetData.getIntergerValue("SessionId", "Sessions", " Sessions='" + SessionYear + "-" + (SessionYear + 1) + "' ");
                    }
                }

                // When no user is set, payments are attributed to the highest UserId among admin
                // users with role_id 1. The value is stored in getSettings, so it persists after
                // this call.
                if (string.IsNullOrEmpty(getSettings.currentuserID))
                {
                    getSettings.currentuserID = GetData.getIntergerValue("MAX(UserId)", "Users", " admin=true AND role_id=1").ToString();
                }

                // The LEFT JOIN with IIF(ISNULL(...)) gives SectionId 0 when the student has no
                // section row with Status=0. Only the first returned row is used.
                sSQL = "SELECT sc.ClassId,IIF(ISNULL(ss.SectionId),0,ss.SectionId) AS SectionId\r\n                         FROM StudentClass AS sc LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID AND ss.Status=0)\r\n                         WHERE sc.StudId=" + StudId + " AND sc.SessionId=" + SESSION_ID;
                DataTable dtSectionClass = GetData.getInfo(sSQL, "SectionClass").Tables[0];
                ClassId = 0;
                SectionId = 0;
                if (dtSectionClass.Rows.Count > 0)
                {
                    ClassId = Convert.ToInt32(dtSectionClass.Rows[0]["ClassId"]);
                    SectionId = Convert.ToInt32(dtSectionClass.Rows[0]["SectionId"]);
                }
                else
                {
                    // Returning here abandons the remaining groups; batches of earlier groups have
                    // already been executed.
                    return false;
                }

                if (drPaymentDetails.Length > 0)
                {
                    // An OrderId already present in InstallmentDetails for this student means the
                    // order was imported before. Its rows are then only flagged as downloaded and
                    // the group is skipped, which keeps repeated runs from duplicating payments.
                    int payCountRow = GetData.getIntergerValue("COUNT(InstId)", "InstallmentDetails", "StudId=" + StudId + " AND OrderId='" + SqlText(drPaymentDetails[0]["OrderId"].ToString()) + "'");
                    if (payCountRow > 0)
                    {
                        foreach (DataRow drdownload in drPaymentDetails)
                        {
                            drdownload["IsDownload"] = "1";
                            dtPaymentSuccess.AcceptChanges();
                        }
                        continue;
                    }
         
                }

                // iFeeType 3 (new admission) is the default; the loop below sets 1 for installment
                // or 2 for monthly. NoOfInst is 1, for the single payment being added.
                int iFeeType = 3;
                int maxInstId = 0;
                NoOfInst = 1;
                double sumOfClassFees = 0;
                double sumOfClassTax = 0;
                double sumOfPaidAmount = 0;
                double sumOfDiscount = 0;
                double sumOfLateFees = 0;
                double sumOfFinalAmount = 0;
                OutstandingPaid = 0;

                foreach (DataRow drPayment in drPaymentDetails)
                {
                    // distribute Fees amount
                    if (drPayment["FeesType"].ToString().Contains("I")) { iFeeType = 1; }
                    // Each match overwrites iFeeType, so the last matching row decides. A FeesType
                    // containing 'I' sets 1, and one containing 'M' (which includes 'O_M' and
                    // 'M_D') with FeesId 0 sets 2.
                    if (drPayment["FeesType"].ToString().Contains("M") && Convert.ToInt32(drPayment["FeesId"]) == 0) iFeeType = 2;
                    // OutstandingPaid collects the tax-free part of 'M_D' rows with FeesId 0;
                    // finalamount 590 with Tax 90 adds 500. This sum is then taken out of Fees.
                    if (drPayment["FeesType"].ToString().Contains("M_D") && Convert.ToInt32(drPayment["FeesId"]) == 0) OutstandingPaid += Convert.ToDouble(drPayment["finalamount"]) - Convert.ToDouble(drPayment["Tax"]);
                    sumOfClassFees += Convert.ToDouble(drPayment["Fees"]);
                    sumOfClassTax += Convert.ToDouble(drPayment["Tax"]);
                    sumOfFinalAmount += Convert.ToDouble(drPayment["finalamount"]);
                    // This value is assigned rather than summed, so StudPay ends up with the
                    // paidamount of the order's last row.
                    sumOfPaidAmount = Convert.ToDouble(drPayment["paidamount"]);
                    sumOfLateFees += Convert.ToDouble(drPayment["LateFee"]);
                    sumOfDiscount += Convert.ToDouble(drPayment["Discount"]);
                }
                // Example: fee rows of 1000 and 500 with an M_D outstanding of 500 give Fees 1000.
                Fees = sumOfClassFees - OutstandingPaid;
                TaxAmount = sumOfClassTax;
                StudPay = sumOfPaidAmount;
                LateFee = sumOfLateFees;
                Discount = sumOfDiscount;
                // Tax rate on the discounted fee, rounded to two places away from zero. Tax 18 on
                // Fees 120 with Discount 20 gives 18*100/100 = 18.00. A zero base gives 0 instead
                // of dividing by zero.
                TaxPercent = (Fees - Discount) == 0 ? 0 : Convert.ToSingle(Math.Round((sumOfClassTax * 100) / (Fees - Discount), 2, MidpointRounding.AwayFromZero));

                // These are running totals over the month or other-fee rows. They are used on the
                // last row for ClassWisePaymentDistrinbution and, for installments, to split the
                // remaining amount.
                double amtFee = 0, amtTax = 0, amtPaid = 0, amtLate = 0, amtDis = 0;
                bool isFirstRow = true;
                int countId = 0;
                int firstInstId = 0;

                // PayId, InstId and ReceiptNo are set once per order before any row is read. A
                // monthly order may replace PayId with that of an existing payment, and
                // installment rows replace InstId with their own.
                PayId = maxID.MaxID("PaymentDetails", "PayId");
                InstId = maxID.MaxID("InstallmentDetails", "InstId");
                ReceiptNo = getSettings.getReceiptNo(true);
                if (iFeeType == 1)       // for installment
                {
                    // Highest InstId among this order's rows. When none is numeric, Compute yields
                    // DBNull, Convert.ToString makes it an empty string, TryParse fails and
                    // maxInstId stays 0.
                    object objMaxInstId = dtPaymentSuccess.Compute("MAX(InstId)", string.Format("StudId='{0}' AND PaymentId='{1}'", StudId, drRow["PaymentId"]));
                    if (Int32.TryParse(Convert.ToString(objMaxInstId), out maxInstId)) { }
                }


                foreach (DataRow drrFeesDetail in drPaymentDetails)
                {
                    // countId lets each branch recognise the last row of the order and write the
                    // closing totals only once.
                    countId += 1;
                    string feeType = drrFeesDetail["FeesType"].ToString();

                    string instDate = "";
                    string payDate = "";
                    // Dates arrive as day, month, year separated by '-', '.' or '/', so
                    // '05-04-2024' becomes 5 April 2024. With fewer than three parts,
                    // InstallmentDate keeps its value from an earlier row or order.
                    instDate = drrFeesDetail["DueDate"].ToString().Replace('-', '/').Replace('.', '/');
                    string[] arrInstdueDate = instDate.Split('/');
                    if (arrInstdueDate.Length >= 3) InstallmentDate = new DateTime((int)Convert.ToInt16(arrInstdueDate[2]), (int)Convert.ToInt16(arrInstdueDate[1]), (int)Convert.ToInt16(arrInstdueDate[0]));

                    payDate = drrFeesDetail["PaymentDate"].ToString().Replace('-', '/').Replace('.', '/');
                    string[] arrPaydate = payDate.Split('/');
                    if (arrPaydate.Length >= 3) PayeDate = new DateTime((int)Convert.ToInt16(arrPaydate[2]), (int)Convert.ToInt16(arrPaydate[1]), (int)Convert.ToInt16(arrPaydate[0]));

                    // ChequeDate is set to the payment date, so the cheque date literals written
                    // below carry the payment day.
                    ChequeDate = PayeDate;
                    ProvReceipt = drrFeesDetail["receiptno"].ToString();
                    // The month name follows the current culture and is stored as text in the
                    // month-fee and other-fee tables.
                    string monthName = DateTimeFormatInfo.CurrentInfo.GetMonthName(InstallmentDate.Month);
                    string orderId = drrFeesDetail["OrderId"].ToString();

                    // RoundOff is the amount paid minus the computed total. Paid 1000 against a
                    // finalamount total of 999.60 gives 0.40, which is stored with IsRoundOff on
                    // the installment row.
                    if(Convert.ToBoolean(drrFeesDetail["IsRoundOff"]))
                    {
                        IsRoundOff = true;
                        RoundOff = Math.Round(sumOfPaidAmount - sumOfFinalAmount, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        IsRoundOff = false;
                        RoundOff = 0;
                    }
                    if (iFeeType == 2) // For Monthly
                    {
                        bool isRow = false;
                        // Looks up an existing monthly payment (PaymentMode=2) for the student in
                        // this class and session. If one exists, its PayId is reused, so
                        // successive monthly orders build up on one PaymentDetails row. The query
                        // runs again for each row of the order.
                        DataTable dtMonthlyFees = GetData.getInfo("SELECT pd.PayID, pd.StudID, pd.ClassID,id.InstId, id.StudPay, id.InstallmentAmount, id.ByCheque, id.ChequeNo, id.BankName, id.BankAddress, id.PayDate, id.ReceiptNo, id.taxAmount,id.taxpercent, id.provReceipt, id.Discount, id.ChequeDate, pd.PaymentMode,IIF(ISNULL(id.Remaining),0,id.Remaining) AS Remaining,IIF(ISNULL(id.OutstandingPaid),0,id.OutstandingPaid) AS OutstandingPaid,id.LateFee FROM PaymentDetails AS pd INNER JOIN InstallmentDetails AS id ON (pd.PayID = id.PayID AND pd.PaymentMode=2) WHERE pd.SessionId=" + SESSION_ID + " AND pd.ClassId=" + ClassId + " AND pd.StudId=" + StudId + "", "InstallmentDetails").Tables[0];
                        if (dtMonthlyFees.Rows.Count > 0)
                        {

                            PayId = Convert.ToInt32(dtMonthlyFees.Rows[0]["PayId"]);
                            isRow = true;
                        }

                        if (feeType == "M")
                        {
                            RemainingAmount = 0;
                            // Only the first 'M' row writes the PaymentDetails and
                            // InstallmentDetails records, and they carry the totals of the whole
                            // order.
                            if (isFirstRow)
                            {
                                if (isRow)
                                {
                                        // Adds this order's totals onto the existing row.
                                        // RemainingAmount is 0 here, so the stored remaining
                                        // amount is reduced by OutstandingPaid.
                                        sSQL = "UPDATE PaymentDetails SET Fees=Fees+" + Fees + ",TaxAmount=TaxAmount+" + TaxAmount + ", ClassFee=ClassFee+" + StudPay + ",NoOfInst=NoOfInst+" + NoOfInst + ",RemainingAmount=RemainingAmount+" + (RemainingAmount - OutstandingPaid) + ",Remark='" + SqlText(Remarks) + "',DataSync=1,DOLU=now() WHERE StudId=" + StudId + " AND ClassId=" + ClassId + " AND SessionId=" + SESSION_ID + " AND PayId=" + PayId;
                                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                                }
                                else
                                {
                                    // Creates a new monthly payment with one installment and
                                    // PaymentMode 2, the mode the lookup above filters on.
                                    sSQL = "INSERT INTO PaymentDetails(PayId,StudId,ClassId,Fees,TaxAmount,ClassFee,NoOfInst,RemainingAmount,SectionId,Active,Remark,PaymentMode,SessionId,DataSync,DOLU) VALUES(" + PayId + "," + StudId + "," + ClassId + ",'" + Fees + "'," + TaxAmount + "," + StudPay + ",1," + (RemainingAmount - OutstandingPaid) + "," + SectionId + ",1,'" + SqlText(Remarks) + "',2," + SESSION_ID + ",1,now())";
                                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                                }
                                    // Writes one InstallmentDetails row per order, with
                                    // InstallmentNo 0, PayMode 'Online', IsOnlinePayment 1 and the
                                    // OrderId that the duplicate check searches for. Dates become
                                    // # literals in month-first order.
                                    sSQL = "INSERT INTO InstallmentDetails(InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo,ByCheque,ChequeNo, BankName,BankAddress,\r\n                                       currentInstallment,InstallmentDate,taxAmount,taxpercent,ChequeDate,SessionId,Discount,ReceiptNo, ProvReceipt,PayDate,Remark,PayMode,\r\n                                       UserId,Remaining,OutstandingPaid,LateFee,ReferenceNo,RoundOff,IsRoundOff,DataSync,DOLU,IsOnlinePayment,OrderId) VALUES(" + InstId + "," + PayId + "," + StudId + "," + StudPay + "," + Fees + ",0," + ByCheque + ",'" + SqlText(ChequeNo) + "','" + SqlText(BankName) + "','" + SqlText(BankAddress) + "',0,#" + getSettings.get_set_Date_MMddyyyy(InstallmentDate.Date) + "#," + TaxAmount + "," + TaxPercent + ",#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#," + SESSION_ID + "," + Discount + ",'" + SqlText(ReceiptNo) + "','" + SqlText(ProvReceipt) + "',#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,'" + SqlText(Remarks) + "','Online'," + getSettings.currentuserID + "," + RemainingAmount + "," + OutstandingPaid + "," + LateFee + ",'" + SqlText(ReferenceNo) + "'," + RoundOff + "," + IsRoundOff + ",1,now(),1,'" + SqlText(orderId) + "')";
                                    InsertIntoDataTable(dtQuery, drQuery, sSQL);

                                    isFirstRow = false;
                            }


                            // Each 'M' row records its month, keyed by the month and year of
                            // InstallmentDate, against the InstId of the order's installment row.
                            sSQL = "INSERT INTO StudentsMonthFees(StudId,MonthId,MonthName,InstId,PayDate,PayId,Amount,ClassId,SessionId,Discount,TaxAmount,LateFee,Remaining,PayYear) VALUES(" + StudId + "," + InstallmentDate.Month + ",'" + SqlText(monthName) + "'," + InstId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#," + PayId + "," + Convert.ToDouble(drrFeesDetail["Fees"]) + "," + ClassId + "," + SESSION_ID + "," + Convert.ToDouble(drrFeesDetail["Discount"]) + "," + Convert.ToDouble(drrFeesDetail["Tax"]) + "," + Convert.ToDouble(drrFeesDetail["LateFee"]) + "," + 0 + "," + InstallmentDate.Year + ")";

                            amtFee += Convert.ToDouble(drrFeesDetail["Fees"]);
                            amtDis += Convert.ToDouble(drrFeesDetail["Discount"]);
                            amtTax += Convert.ToDouble(drrFeesDetail["Tax"]);
                            amtLate += Convert.ToDouble(drrFeesDetail["LateFee"]);
                            amtPaid += 0;
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        }
                        else if (feeType == "O_M" || feeType == "O_OT")
                        {
                            // Other fees in a monthly order are stored one per row, against the
                            // same InstId and PayId.
                            sSQL = "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,MonthID,MonthName,PayYear,Discount,TaxAmount) VALUES(" + StudId + "," + Convert.ToInt32(drrFeesDetail["FeesId"]) + "," + InstId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#," + PayId + "," + Convert.ToDouble(drrFeesDetail["Fees"]) + "," + ClassId + "," + SESSION_ID + "," + InstallmentDate.Month + ",'" + SqlText(monthName) + "'," + InstallmentDate.Year + "," + Convert.ToDouble(drrFeesDetail["Discount"]) + "," + Convert.ToDouble(drrFeesDetail["Tax"]) + ")";
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        }
                        // On the last row, writes one distribution row holding the month-fee
                        // totals; amtPaid stays 0 in this branch.
                        if (countId == drPaymentDetails.Length)
                        {
                            sSQL = "INSERT INTO ClassWisePaymentDistrinbution(InstId,ClassId,RemainingAmount,PaidAmount,Discount,TaxAmount,LateFee,Remaining) VALUES(" + InstId + "," + ClassId + "," + RemainingAmount + "," + amtFee + "," + amtDis + "," + amtTax + "," + amtLate + "," + amtPaid + ")";
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        }
                    }
                    else if (iFeeType == 1)     // For Installment
                    {
                        if (feeType == "I")
                        {
                            // Installment rows carry their own InstId, which replaces the id taken
                            // from MaxID.
                            InstId = Convert.ToInt32(drrFeesDetail["InstId"]);

                            if (isFirstRow)
                            {
                                firstInstId = InstId;
                                // PayId is taken from the existing installment, so the updates
                                // below target that student's plan.
                                PayId = GetData.getIntergerValue("Max(PayId)", "InstallmentDetails", "InstId=" + InstId + " AND StudId=" + StudId + "");
                                if(maxInstId==0) maxInstId = InstId;
                                
                                // Fetches the unpaid installments of the same plan that come after
                                // the highest InstId in the order, sorted by InstallmentNo. The
                                // first of them becomes the next current installment.
                                DataTable dtInstallment = GetData.getInfo("SELECT InstId,InstallmentAmount,TaxPercent,Discount,PayId FROM InstallmentDetails WHERE InstId>" + maxInstId + " AND PayId=" + PayId + " AND StudId=" + StudId + " AND SessionId=" + SESSION_ID + " AND Paydate IS NUll  ORDER BY InstallmentNo", "InstallmentDetails").Tables[0];
                                string receiptNoSQL = ", ReceiptNo='" + SqlText(ReceiptNo)+"'";
      

                                    // The first 'I' row receives the totals of the whole order and
                                    // is marked paid and no longer current.
                                    sSQL = "UPDATE InstallmentDetails SET StudPay = " + StudPay + ", InstallmentAmount=" + Fees + ", taxAmount=" + TaxAmount + ",taxPercent=" + TaxPercent + ", PayDate=#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,provReceipt='" + SqlText(ProvReceipt) + "', ByCheque=" + ByCheque + ", ChequeNo='" + SqlText(ChequeNo) + "',BankName='" + SqlText(BankName) + "', BankAddress='" + SqlText(BankAddress) + "',Remark='" + SqlText(Remarks) + "', PayMode='Online', UserId=" + Convert.ToInt32(getSettings.currentuserID) + ",DOLU=NOW(), ChequeDate=null,ReferenceNo='" + SqlText(ReferenceNo) + "', Discount= " + Discount + ",CurrentInstallment=False, LateFee=" + LateFee + receiptNoSQL + ",RoundOff=" + RoundOff + ",IsRoundOff=" + IsRoundOff + ", DataSync=1 ,IsOnlinePayment=1,OrderId='"+SqlText(orderId)+"'  WHERE InstID=" + InstId;

                                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                                    // The break limits this to the first returned installment;
                                    // when no unpaid installment is left, none is flagged current.
                                    for (int k = 0; k < dtInstallment.Rows.Count; k++)
                                    {
                                        int outInstId = Convert.ToInt32(dtInstallment.Rows[k]["InstId"]);
                                        
                                        sSQL = "UPDATE InstallmentDetails SET CurrentInstallment=true WHERE InstId=" + outInstId + "";

                                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                                        break;
                                    }
                                
                                isFirstRow = false;
                            }
                            else
                            { 
                                    // Further installments covered by the same order are marked
                                    // paid with zero amounts, because their money is already
                                    // counted on the first installment row.
                                    sSQL = "UPDATE InstallmentDetails SET InstallmentAmount = 0 ,CurrentInstallment=false,TaxAmount=0,PayDate=#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,Discount=0,TaxPercent=0, DataSync=1, DOLU=now() WHERE InstId = " + InstId;
                                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                            }
                        }
                        else if (feeType == "O_M" || feeType == "O_OT")
                        {
                            // Other fees are tied to firstInstId, the installment that holds the
                            // payment.
                            sSQL = "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,MonthID,MonthName,PayYear,Discount,TaxAmount) VALUES(" + StudId + "," + Convert.ToInt32(drrFeesDetail["FeesId"]) + "," + firstInstId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#," + PayId + "," + Convert.ToDouble(drrFeesDetail["Fees"]) + "," + ClassId + "," + SESSION_ID + "," + InstallmentDate.Month + ",'" + SqlText(monthName) + "'," + InstallmentDate.Year + "," + Convert.ToDouble(drrFeesDetail["Discount"]) + "," + Convert.ToDouble(drrFeesDetail["Tax"]) + ")";
                            amtFee += Convert.ToDouble(drrFeesDetail["Fees"]);
                            amtDis += Convert.ToDouble(drrFeesDetail["Discount"]);
                            amtTax += Convert.ToDouble(drrFeesDetail["Tax"]);
                            amtLate += Convert.ToDouble(drrFeesDetail["LateFee"]);
                            amtPaid = 0;
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        }
                        if (countId == drPaymentDetails.Length)
                        {
                            // On the last row, the plan's remaining amount drops by the
                            // installment part of the order, which is total fees less other fees;
                            // Fees 5000 with 500 of other fees reduces it by 4500.
                            sSQL = "UPDATE PaymentDetails SET RemainingAmount = RemainingAmount -" + (Fees - amtFee) + ",Completed=" + FeeCompleted + ", DataSync=1, DOLU=now() WHERE PayID = " + PayId;
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);

                            // The distribution amounts are also the installment share, each being
                            // a total minus its other-fee part.
                            sSQL = "INSERT INTO ClassWisePaymentDistrinbution(InstId,ClassId,RemainingAmount,PaidAmount,Discount,TaxAmount,LateFee,Remaining) VALUES(" + firstInstId + "," + ClassId + "," + RemainingAmount + "," + (Fees - amtFee) + "," + (Discount - amtDis) + "," + (TaxAmount - amtTax) + "," + (LateFee - amtLate) + "," + amtPaid + ")";
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        }
                    }
                    else if (iFeeType == 3) // For New Admission Fees
                    {
                        if (isFirstRow)
                        {
                            // A new admission gets one InstallmentDetails row with PayId 0 that
                            // carries the whole order's totals.
                            sSQL = "INSERT INTO InstallmentDetails(InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo,ByCheque,ChequeNo, BankName,BankAddress,\r\n                                    currentInstallment,InstallmentDate,taxAmount,taxpercent,ChequeDate,SessionId,Discount,ReceiptNo,ProvReceipt,PayDate,Remark,PayMode,\r\n                                    UserId,Remaining,OutstandingPaid,LateFee,ReferenceNo,RoundOff,IsRoundOff,DataSync,DOLU,IsOnlinePayment,OrderId) VALUES(" + InstId + "," + 0 + "," + StudId + "," + StudPay + "," + Fees + ",0," + ByCheque + ",'" + SqlText(ChequeNo) + "','" + SqlText(BankName) + "','" + SqlText(BankAddress) + "',0,#" + getSettings.get_set_Date_MMddyyyy(InstallmentDate.Date) + "#," + TaxAmount + "," + TaxPercent + ",#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#," + SESSION_ID + "," + Discount + ",'" + SqlText(ReceiptNo) + "','" + SqlText(ProvReceipt) + "',#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,'" + SqlText(Remarks) + "','Online'," + getSettings.currentuserID + "," + RemainingAmount + "," + OutstandingPaid + "," + LateFee + ",'" + SqlText(ReferenceNo) + "'," + RoundOff + "," + IsRoundOff + ",1,now(),1,'" + SqlText(orderId) + "')";
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);

                            isFirstRow = false;
                        }
                        if (feeType == "O_M" || feeType == "O_OT")
                        {
                            // Other fees of a new admission also use PayId 0 and the order's
                            // InstId.
                            sSQL = "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,MonthID,MonthName,PayYear,Discount,TaxAmount) VALUES(" + StudId + "," + Convert.ToInt32(drrFeesDetail["FeesId"]) + "," + InstId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#," + 0 + "," + Convert.ToDouble(drrFeesDetail["Fees"]) + "," + ClassId + "," + SESSION_ID + "," + InstallmentDate.Month + ",'" + SqlText(monthName) + "'," + InstallmentDate.Year + "," + Convert.ToDouble(drrFeesDetail["Discount"]) + "," + Convert.ToDouble(drrFeesDetail["Tax"]) + ")";
                            InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        }
                    }
                }
                // The receipt is prefixed with the current configuration counter. In installment
                // orders this uses the first installment row, which holds the payment.
                sSQL = "UPDATE InstallmentDetails AS id,Configuration AS c SET id.ReceiptNo=c.CurrentReceiptNo &'" + SqlText(ReceiptNo) + "' WHERE id.InstId=" + (iFeeType == 1 && firstInstId != 0 ? firstInstId : InstId);
                
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                
                // This is queued after the receipt update, so when the statements run in queue
                // order, the receipt takes the counter value from before the increment.
                sSQL="UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+" + 1;

                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                
                // All statements of the order run together. The rows are flagged as downloaded
                // only on success, so a failed order stays unflagged while later groups still run.
                bResult=ExecuteBulkQueries(dtQuery);
                if (bResult==true)
                {  
                foreach (DataRow drresult in drPaymentDetails)
                {
                     drresult["IsDownload"] = "1";
                     dtPaymentSuccess.AcceptChanges();
                } 
                }

            }
            return bResult;
        }
    }
}
