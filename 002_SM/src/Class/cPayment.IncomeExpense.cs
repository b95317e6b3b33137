/*
 * Builds the income and expense statements and today's cash position, and saves income receipts
 * together with an optional linked bank deposit row. Each statement method turns the date range
 * into an Access BETWEEN clause on # date literals. It then unions several grouped queries into
 * one table. getCurrentStatus adds the movements returned by getOpeningAndClosing to the opening
 * balances. IncomeDetails_IUD reads the properties the caller has set and queues its statements in
 * dtQuery through InsertIntoDataTable. ExecuteBulkQueries then runs them together, so nothing is
 * written until the whole operation is queued; iOType 1, 2 and 3 mean insert, update and delete.
 */
using SM;
using SM.Properties;
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {

        /// <summary>
        /// Returns one row per expense line between the two dates; BETWEEN includes both ends.
        /// Salaries are split by TrainerDetails.Teaching, manual expenses come from Expenses, and
        /// refunds are summed per refund date. The combined table takes its column names from the
        /// first SELECT: PayDate, Amount, Particulars, Type, VNo, CBFNo and Id.
        /// </summary>
        public DataTable getExpenseStatement(DateTime FromDate, DateTime ToDate)
        {
            GetData = new clsGetData();
            // Both ends are written month-day-year inside # marks, the form Access expects for
            // date literals, and the same text is reused by every part of the union.
            string sFromTo_Dt = " BETWEEN  #" + getSettings.get_set_Date_MMddyyyy(FromDate.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(ToDate.Date) + "# ";
            // Month numbers 1 to 12 become abbreviated month names, so Months 3 gives 'Salary
            // Given To Teachers (Mar ' followed by the year and ')'; any other month value leaves
            // only the year. Non-teaching rows use the Designation as label, or the fixed text
            // when it is null or empty. Expense Particulars take PaidTo, else PayeeName, else
            // Remarks. Refund rows show the lowest and highest ReceiptNo refunded that day. Only
            // expense rows carry a real Id; the others use 0.
            sSQL = @"SELECT spt.PaymentDate AS PayDate, SUM(spt.NetPayment) AS Amount,'Salary Given To Teachers ('& IIF(ptw.Months BETWEEN 1 AND 12, MonthName(ptw.Months,true),'')
                   &' '&ptw.Years &')' AS Particulars,'TeachingStaff' AS Type,'' AS VNo,'' AS CBFNo,0 AS Id
                   FROM ((StaffPaymentTable AS spt INNER JOIN PaymentTypeWise_Fixed ptw ON spt.PayId=ptw.PayId) INNER JOIN TrainerDetails AS td ON 
                   spt.TrainerID = td.TrainerID) 
                   WHERE td.Teaching=true AND spt.PaymentDate " + sFromTo_Dt + @" GROUP BY spt.PaymentDate,ptw.Months,ptw.Years;
                    UNION ALL
                   SELECT spt.PaymentDate, SUM(spt.NetPayment),IIF(ISNULL(td.Designation) OR td.Designation='','Salary Given To Non-Teaching Staff (NTS)',
                   td.Designation)& ' ('&IIF(ptw.Months BETWEEN 1 AND 12, MonthName(ptw.Months,true),'')
                   &' '&ptw.Years&')' AS Expenses,'Non-Teaching' AS Type,'' AS VNo,'' AS CBFNo,0 AS Id
                   FROM ((StaffPaymentTable AS spt INNER JOIN PaymentTypeWise_Fixed ptw ON spt.PayId=ptw.PayId) INNER JOIN TrainerDetails AS td ON 
                   spt.TrainerID = td.TrainerID) WHERE td.Teaching=false AND spt.PaymentDate " + sFromTo_Dt + @" GROUP BY td.Designation,
                   spt.PaymentDate,ptw.Months,ptw.Years;
                   UNION ALL
                   SELECT e.ExpenseDate,SUM(e.Amount),IIF(IsNULL(e.PaidTo)OR e.PaidTo='',IIF(IsNull(e.PayeeName) OR e.PayeeName='',e.Remarks,e.PayeeName),e.PaidTo)
                   AS Particulars, et.Type AS Type,e.VNo AS VNo,e.CBFNo AS CBFNo,e.Id 
                   FROM Expenses AS e INNER JOIN ExpenseTypes AS et ON e.ExpenseTypeID = et.ID 
                   WHERE e.ExpenseDate " + sFromTo_Dt + "GROUP By et.Type,e.ExpenseDate,e.Remarks,e.VNo,e.CBFNo,e.PaidTo,e.PayeeName,e.Id;" + @"
                   UNION ALL
                   SELECT r.RefundDate,  SUM(r.RefundAmount), 'School Fee Refund ('&( SELECT MIN(id1.ReceiptNo) &' To '& MAX(id1.ReceiptNo) AS BillNo 
                   FROM Refund id1 WHERE id1.RefundDate=r.RefundDate)&')' AS Expenses,'Refund' AS Type,'' AS VNo,'' AS CBFNo,0 AS Id
                   FROM Refund r 
                   WHERE r.RefundDate " + sFromTo_Dt + " GROUP BY r.RefundDate;";
            DataTable dt = GetData.getInfo(sSQL, "ExpenseStatement").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Only rows whose Type is none of the three fixed labels come from Expenses, so
                // only those have their Particulars rebuilt.
                if (!(dr["Type"].ToString() == "TeachingStaff" || dr["Type"].ToString() == "Non-Teaching" || dr["Type"].ToString() == "Refund"))
                {
                    int iPurposeId = 0;
                    // When Id does not parse, TryParse leaves iPurposeId at 0 and that 0 is still
                    // passed on.
                    if (int.TryParse(dr["Id"].ToString(), out iPurposeId))
                    {

                    }

                    // The text from getParticularDetails replaces the PaidTo/PayeeName/Remarks
                    // label and starts on its own line.
                    dr["Particulars"] = Environment.NewLine + getParticularDetails(iPurposeId, 4);

                }
            }
            return dt;
        }

        /// <summary>
        /// Returns income lines with the same columns as the expense statement except Id. School
        /// fees are summed per PayDate with that day's receipt range. An Incomes row is left out
        /// when any BankDepositDetails row for it has Status 'Bounced'. Deposits with IncomeId 0
        /// and a category other than 'INCOME' appear as 'Extra Deposit', and staff PF deductions
        /// count as income per payment date and pay month.
        /// </summary>
        public DataTable getIncomeStatement(DateTime FromDate, DateTime ToDate)
        {
            GetData = new clsGetData();
            string sFromTo_Dt = " BETWEEN  #" + getSettings.get_set_Date_MMddyyyy(FromDate.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(ToDate.Date) + "# ";
            sSQL = @"SELECT id.PayDate, SUM(id.StudPay) AS Amount, 'School Fees ('&( SELECT MIN(id1.ReceiptNo) &' To '& MAX(id1.ReceiptNo) AS BillNo 
                   FROM InstallmentDetails id1 WHERE id1.PayDate=id.PayDate)&')' AS Particulars, 'School Fees' AS Type ,'' AS VNo,'' AS CBFNo
                   FROM InstallmentDetails id
                   WHERE id.PayDate " + sFromTo_Dt + @" GROUP BY  id.PayDate ;
                   UNION ALL
                   SELECT i.PayDate,SUM(i.Amount) AS Amount ,i.Remarks, it.Type AS Type ,i.ProvReceipt AS VNo,i.CBFNo AS CBFNo
                   FROM Incomes AS i INNER JOIN IncomeTypes AS it ON i.IncomeTypeId = it.ID
                   WHERE i.PayDate " + sFromTo_Dt + @" AND i.IncomeId NOT IN (select incomeid from BankDepositDetails WHERE status='Bounced') GROUP BY it.Type,i.PayDate,i.Remarks,i.ProvReceipt,i.CBFNo;
                   UNION ALL
                   SELECT bdd.DepositDate, SUM(bdd.Amount),bdd.Category AS Incomes,'Extra Deposit' AS Type ,'' AS VNo,'' AS CBFNo
                   FROM BankDepositDetails AS bdd  
                   WHERE bdd.IncomeId=0 AND bdd.Category<>'INCOME' AND bdd.Status<>'Bounced' AND bdd.DepositDate " + sFromTo_Dt + @" GROUP BY bdd.Category,bdd.DepositDate;
                   UNION ALL
                   SELECT spt.PaymentDate, SUM(ptw.PF) AS Amount,'PF Contribution By Staff '& '('& IIF(ptw.Months BETWEEN 1 AND 12, MonthName(ptw.Months,true),'')
                   &' '&ptw.Years&')'   AS Incomes,'PF' AS Type ,'' AS VNo,'' AS CBFNo
                   FROM ((StaffPaymentTable AS spt INNER JOIN PaymentTypeWise_Fixed ptw ON spt.PayId=ptw.PayId) INNER JOIN TrainerDetails AS td ON 
                   spt.TrainerID = td.TrainerID) 
                   WHERE ptw.PF>0 AND spt.PaymentDate " + sFromTo_Dt + " GROUP BY spt.PaymentDate,ptw.Months,ptw.Years;";

            return GetData.getInfo(sSQL, "IncomeStatement").Tables[0];

        }

        /// <summary>
        /// Writes today's cash in hand and cash in bank into the two labels as two-decimal text.
        /// </summary>
        public void getCurrentStatus(Label lblCurrentStatusInHand, Label lblCurrentStatusInBank)
        {
            GetData = new clsGetData();
            double nCashInHand = 0d;
            double nCashInBank = 0d;

            // Opening balances come from the first row only; with no row both start at 0.
            DataTable dt = getInitialCashOpenings();
            if (dt.Rows.Count > 0)
            {
                nCashInHand = Convert.ToDouble(dt.Rows[0]["CashInHand"]);
                nCashInBank = Convert.ToDouble(dt.Rows[0]["CashInBank"]);
            }

            // Movements run from the fiscal start in getSettings.dS_Fiscal to today, and each
            // row's CashIn value tells which balance it moves.
            dt = getOpeningAndClosing(getSettings.dS_Fiscal.Date, DateTime.Now.Date, false, true);
            if (dt.Rows.Count > 0)
            {
                double nCashIn = 0;
                double nCashOut = 0;
                object sumObject;
                // Compute returns DBNull when no row matches the filter; its empty text makes
                // TryParse fail and set the out value to 0, so the balance stays as it was.
                // Example: a bank opening of 5000 with bank credits 1200 and debits 700 gives
                // 5500.
                sumObject = dt.Compute("SUM(Credit)-SUM(Debit)", "CashIn='Bank'");
                if (double.TryParse(sumObject.ToString(), out nCashOut))
                {

                }
                nCashInBank = nCashInBank + nCashOut;
                sumObject = dt.Compute("SUM(Credit)-SUM(Debit)", "CashIn='Hand'");
                if (double.TryParse(sumObject.ToString(), out nCashIn))
                {

                }
                nCashInHand = nCashInHand + nCashIn;
            }
            // Rounding plus the 0.00 format always shows two decimals, so 1300.5 appears as
            // 1300.50.
            lblCurrentStatusInHand.Text = Math.Round(nCashInHand, 2).ToString("0.00");
            lblCurrentStatusInBank.Text = Math.Round(nCashInBank, 2).ToString("0.00");
        }
        public double getWDCashInHandToDeposit()
        {
            double nAmt = 0d;
            return nAmt;
        }
        public int IncomeId
        {
            get { return m_IncomeId; }
            set
            {
                m_IncomeId = value;
            }
        }
        public int IncomeTypeId
        {
            get { return m_IncomeTypeId; }
            set
            {
                m_IncomeTypeId = value;
            }
        }

        /// <summary>
        /// When true, IncomeDetails_IUD writes or keeps a BankDepositDetails row for the income;
        /// when false on update, an existing deposit row for it is deleted.
        /// </summary>
        public bool IsDepositToBank
        {
            get => dd;
            set => dd = value;
        }

        public int BankId
        {
            get { return m_BankId; }
            set
            {
                m_BankId = value;
            }
        }
        public string AccountNo
        {
            get { return m_ACNo; }
            set
            {
                m_ACNo = value;
            }
        }

        /// <summary>
        /// Stored as the deposit row's Status; the value 'Bounced' drops the income from
        /// getIncomeStatement.
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set
            {
                m_Status = value;
            }
        }
        public string BranchAddressDeposit
        {
            get { return m_Branch; }
            set
            {
                m_Branch = value;
            }
        }

        public DateTime DepositDate
        {
            get => de;
            set => de = value;
        }

        public DateTime ChequeBouncedDate
        {
            get => df;
            set => df = value;
        }

        public string ChequeBouncedRemarks
        {
            get => dg;
            set => dg = value;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null stays null and adds nothing when concatenated, so the column
        /// receives an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves, changes or removes one income from the current property values, shows a message
        /// and returns whether the queued statements ran.
        /// </summary>
        public bool IncomeDetails_IUD(int iOType)
        {
            GetData = new clsGetData();
            bool bSuccess = false;
            string strOpType = "Saved";
            string strOp = "Saving";
            // A new income takes its IncomeId from maxID before anything reads it, so the deposit
            // check and every insert below use the new id.
            if (iOType == 1)
                IncomeId = maxID.MaxID("Incomes", "IncomeId");
            if (iOType == 2)
            {
                strOpType = "Updated";
                strOp = "Updating";
            }
            if (iOType == 3)
            {
                strOpType = "Deleted";
                strOp = "Deleting";
            }

            string sPayeDate = getSettings.get_set_Date_MMddyyyy(PayeDate.Date);
            string sChequeDate = getSettings.get_set_Date_MMddyyyy(ChequeDate.Date);
            string sChequeBouncedDate = getSettings.get_set_Date_MMddyyyy(ChequeBouncedDate.Date);
            string sDepositDate = getSettings.get_set_Date_MMddyyyy(DepositDate.Date);
            // Read on every call but used only when a deposit row is inserted.
            int iDepositId = maxID.MaxID("BankDepositDetails", "DepositID");
            // IncomeId<>0 keeps extra deposits, which are stored with IncomeId 0, out of this
            // check.
            DataTable dtCheckDeposit = GetData.getInfo("SELECT DepositId FROM BankDepositDetails WHERE IncomeId=" + IncomeId + " AND IncomeId<>0 ", "BDD").Tables[0];
            bool bIsAvailableInDeposit = false;
            if (dtCheckDeposit.Rows.Count > 0)
                bIsAvailableInDeposit = true;
            cTallyIntegration objTallInt = new cTallyIntegration();
            if (iOType == 1)
            {
                sSQL = @"INSERT INTO Incomes(IncomeId, IncomeTypeId, PayDate, Amount, ReceiptNo, ProvReceipt, Paymode, Cheque, ChequeNo, ChequeDate, BankName, BankAddress, 
                         Remarks,ReferenceNo,SessionId, UserId,IsDepositToBank,CBFNo,ReceivedBy)
                       VALUES(" + IncomeId + "," + IncomeTypeId + ",#" + sPayeDate + "#," + Amount + ",'" + EscapeSqlText(ReceiptNo) + "','" + EscapeSqlText(ProvReceipt) + "','" + EscapeSqlText(PayMode) +
                       "'," + ByCheque + ",'" + EscapeSqlText(ChequeNo) + "',#" + sChequeDate + "#,'" + EscapeSqlText(BankName) + "','" + EscapeSqlText(BankAddress) + "','" + EscapeSqlText(Remarks) + "','" +
                       EscapeSqlText(ReferenceNo) + "'," + SESSION_ID + "," + getSettings.currentuserID + "," + IsDepositToBank + ",'" + EscapeSqlText(CBFNo) + "','" + EscapeSqlText(ReceivedBy) + "')";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                if (IsDepositToBank)
                {
                    sSQL = @"INSERT INTO BankDepositDetails(DepositID, DepositDate, Amount, DepositMode,BankName, ChequeNo, ChequeDate, DepositBankId,
                           AccountNo, BankAddress, Remark,Category,Status,ChequeBounceDate,ChequeBounceRemark,IncomeId) VALUES (" + iDepositId + ",#" + sDepositDate + "#," + Amount +
                              @", '" + EscapeSqlText(PayMode) + "','" + EscapeSqlText(BankName) + "', '" + EscapeSqlText(ChequeNo) + "',#" + sChequeDate + "#," + BankId +
                             ", '" + EscapeSqlText(AccountNo) + "','" + EscapeSqlText(BranchAddressDeposit) + "','','INCOME','" + EscapeSqlText(Status) + "',#" + sChequeBouncedDate + "#,'" + EscapeSqlText(ChequeBouncedRemarks) + "'," + IncomeId + ")";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
                // Prefixes the caller's ReceiptNo with the configuration's current receipt
                // counter; counter 57 and ReceiptNo 'A' give '57A'. It is queued before the
                // increment so it reads the unadvanced counter.
                sSQL = @"UPDATE Incomes AS i,Configuration AS c SET i.ReceiptNo=c.CurrentReceiptNo &'" + EscapeSqlText(ReceiptNo) + @"' WHERE i.IncomeId=" + IncomeId + @"";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                sSQL = @"UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+" + 1;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 2)
            {
                // ReceiptNo is not touched on update, so the number given at insert is kept; DOLU
                // gets the current time.
                sSQL = @"UPDATE Incomes SET IncomeTypeId=" + IncomeTypeId + ",Amount=" + Amount +", PayDate=#"+ sPayeDate + "#,ProvReceipt='" + 
                    EscapeSqlText(ProvReceipt) + "',PayMode='" + EscapeSqlText(PayMode) + "',Cheque=" + ByCheque + ",ChequeNo='" + EscapeSqlText(ChequeNo) + "', ChequeDate=#" + sChequeDate + 
                    "#,BankName='" + EscapeSqlText(BankName) + "',BankAddress='" + EscapeSqlText(BankAddress) + "', Remarks='" + EscapeSqlText(Remarks) + "',ReferenceNo='" + EscapeSqlText(ReferenceNo) + 
                    "',DOLU=NOW(),IsDepositToBank=" + IsDepositToBank +",CBFNo='"+EscapeSqlText(CBFNo)+ "',ReceivedBy='" + EscapeSqlText(ReceivedBy)+  "' WHERE IncomeId=" + IncomeId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                // Brings the deposit row in line with IsDepositToBank: an existing row is deleted
                // when deposit is off and rewritten when it is on, and a missing row is inserted
                // only when deposit is on.
                if (bIsAvailableInDeposit)
                {
                    if (!IsDepositToBank)
                    {
                        sSQL = @"DELETE FROM BankDepositDetails WHERE IncomeId=" + IncomeId;
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                    }
                    else
                    {
                        sSQL = @"UPDATE BankDepositDetails SET DepositDate=#" + sDepositDate + @"#, Amount=" + Amount + @", DepositMode='" + EscapeSqlText(PayMode) +
                              @"', BankName='" + EscapeSqlText(BankName) + @"', ChequeNo='" + EscapeSqlText(ChequeNo) + @"', ChequeDate=#" + sChequeDate + @"#, DepositBankId=" + BankId +
                              @", AccountNo='" + EscapeSqlText(AccountNo) + @"', BankAddress='" + EscapeSqlText(BranchAddressDeposit) + @"', Remark='',Category='INCOME' ,Status='" 
                              + EscapeSqlText(Status) + "',ChequeBounceDate=#"+ sChequeBouncedDate + "#,ChequeBounceRemark='"+ EscapeSqlText(ChequeBouncedRemarks) +"' WHERE IncomeId=" + IncomeId;
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                    }
                }
                else
                {
                    if (IsDepositToBank)
                    {
                        sSQL = @"INSERT INTO BankDepositDetails(DepositID, DepositDate, Amount, DepositMode,BankName, ChequeNo, ChequeDate, DepositBankId,
                           AccountNo, BankAddress, Remark,Category,Status,ChequeBounceDate,ChequeBounceRemark,IncomeId) VALUES (" + iDepositId + ",#" + sDepositDate + "#," + Amount +
                                  @", '" + EscapeSqlText(PayMode) + "','" + EscapeSqlText(BankName) + "', '" + EscapeSqlText(ChequeNo) + "',#" + sChequeDate + "#," + BankId +
                                 ", '" + EscapeSqlText(AccountNo) + "','" + EscapeSqlText(BranchAddressDeposit) + "','','INCOME','" + EscapeSqlText(Status) + "',#" + sChequeBouncedDate + "#,'" + EscapeSqlText(ChequeBouncedRemarks) + "'," + IncomeId + ")";
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                    }
                }
                // The cTallyIntegration statement for operation 2 is queued after the data changes
                // and receives the deposit date.
                sSQL = objTallInt.getTallyIntegration_U_SQL("Receipt", "Incomes", IncomeId, 2, sDepositDate, null, null);
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 3)
            {
                // Removes the income and any deposit row linked to it, then queues the
                // cTallyIntegration statement for operation 3.
                sSQL = @"DELETE FROM Incomes WHERE IncomeId=" + IncomeId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                sSQL = @"DELETE FROM BankDepositDetails WHERE IncomeId=" + IncomeId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                sSQL = objTallInt.getTallyIntegration_U_SQL("Receipt", "Incomes", IncomeId, 3, null, null, null);
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            // Every queued statement runs in this one call, and the message reports their combined
            // result.
            bSuccess = ExecuteBulkQueries(dtQuery);
            if (bSuccess)
                getSettings.Message_Success_Info("Income Details " + strOpType + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + strOp + " Income Details.", "School Magica");

            return bSuccess;
        }
        /// <summary>
        /// Lists incomes ordered by PayDate. sCondition is appended raw after WHERE 1=1, so it must
        /// be empty or start with AND. iIncomeId does not filter; a positive value only adds the
        /// columns an edit form needs. sPayDate comes back empty for the caller to fill.
        /// </summary>
        public DataTable getIncomeDetails(string sCondition, int iIncomeId)
        {
            GetData = new clsGetData();
            string sAdditional = "";
            if (iIncomeId > 0)
                sAdditional = @",i.PayDate, i.ProvReceipt, i.Paymode, i.Cheque, i.ChequeNo, i.BankName, i.BankAddress, i.Remarks, i.SessionId, i.UserId, i.IncomeTypeId,i.CBFNo,i.ReceivedBy ";
            sSQL = @"SELECT  i.IncomeId,it.Type AS IncomeType,i.PayDate,'' AS sPayDate, i.Amount, i.ReceiptNo " + sAdditional + @" FROM Incomes AS i INNER JOIN IncomeTypes 
                   AS it ON i.IncomeTypeId = it.ID WHERE 1=1 " + sCondition + @" ORDER BY i.PayDate";
            return GetData.getInfo(sSQL, "Incomes").Tables[0];
        }

        public string CBFNo
        {
            get { return _cbfno; }
            set { _cbfno = value; }
        }
        public string ReceivedBy
        {
            get { return _receivedby; }
            set { _receivedby = value; }
        }
        /// <summary>
        /// Amount that PaymentInstallment_IUD spreads over the later unpaid installments; that
        /// method lowers it as it is used.
        /// </summary>
        public double ValueDifference
        {
            get { return _valuedifference; }
            set { _valuedifference = value; }
        }
        /// <summary>
        /// Written to PaymentDetails.Completed when an installment is saved or deleted.
        /// </summary>
        public bool FeeCompleted
        {
            get { return _feecompleted; }
            set { _feecompleted = value; }
        }
    }
}
