/*
 * Records installment payments against a student's fee schedule, and builds or rebuilds that
 * schedule. It also saves bank withdrawals and deposits and answers the checks and lists that the
 * payment and bank screens use. Each *_IUD method reads instance properties the caller has set,
 * such as PayId, InstId, StudId, Amount and dtCommon. It queues SQL in dtQuery through
 * InsertIntoDataTable, runs it all at once with ExecuteBulkQueries and shows the result in a
 * message. iOType 1, 2 and 3 mean insert, update and delete. Most updates and deletes also queue a
 * cTallyIntegration statement so those records follow the change.
 */
using System;
using System.Data;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {
        /// <summary>
        /// Same quote doubling as EscapeSqlText: each ' becomes '' and null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Payment Installment IUD
        /*************************IUD for Payment**************************
         * This procedure process Adding New, Edit and Delete for Payment Details   
         * In iOType is an identity which identify the Operational type
         *                1 For Insert
         *                2 For Update
         *                3 For Delete 
        *************************IUD for Payment**************************/
        public bool PaymentInstallment_IUD(int iOType)
        {
            // Clearing dtQuery first keeps statements from an earlier call from running again with
            // this one.
            dtQuery.Rows.Clear();
            GetData = new clsGetData();
            cTallyIntegration tally = new cTallyIntegration();
            bool bSaved = false;
            string operation = "Saved", operated = "Saving";
            if (iOType == 2)
            {
                operation = "Updated";
                operated = "Updating";
            }
            if (iOType == 3)
            {
                operation = "Deleted";
                operated = "Deleting";
            }
            string sPayDate = getSettings.get_set_Date_MMddyyyy(PayeDate.Date);
            // Without a cheque the column is set to SQL null rather than a # date literal.
            string sChequeDate = ByCheque ? "#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#" : "null";

            // Decides below whether this installment's class-wise distribution row is updated or
            // inserted.
            DataTable dtPartial = GetData.getInfo("SELECT InstId FROM ClassWisePaymentDistrinbution WHERE " +
                                       "InstId=" + InstId, "CWPD").Tables[0];

            // Later unpaid installments of the same payment, student and session, in
            // installment-number order; these rows absorb ValueDifference further down.
            DataTable dt = GetData.getInfo("SELECT InstId,InstallmentAmount,TaxPercent,Discount FROM InstallmentDetails WHERE InstId>" +
                                       InstId + " AND PayId=" + PayId + " AND StudId=" + StudId + " AND SessionId=" + SESSION_ID +
                                       " AND Paydate IS NUll  ORDER BY InstallmentNo", "InstallmentDetails").Tables[0];

            if (iOType == 1 || iOType == 2)
            {
                string Receipt_No = "";
                // Only a new payment gets a receipt number, built from the configuration counter
                // and the caller's ReceiptNo; an update keeps the stored one.
                if (iOType == 1) Receipt_No = ", ReceiptNo=c.CurrentReceiptNo &'" + EscapeSql(ReceiptNo) + "'";

                // The paid installment stops being current; the loop below marks the next one.
                sSQL = "UPDATE InstallmentDetails AS id, Configuration AS c SET StudPay = " + StudPay + ", InstallmentAmount=" +
                        Amount + ", taxAmount=" + TaxAmount + ",taxPercent=" + TaxPercent + ", PayDate=#" + sPayDate +
                        "#,provReceipt='" + EscapeSql(ProvReceipt) + "', ByCheque=" + ByCheque + ", ChequeNo='" + EscapeSql(ChequeNo) +
                        "',BankName='" + EscapeSql(BankName) + "', BankAddress='" + EscapeSql(BankAddress) + "',Remark='" + EscapeSql(Remarks) +
                        "', PayMode='" + EscapeSql(PayMode) + "', UserId=" + Convert.ToInt32(getSettings.currentuserID) +
                        ",DOLU=NOW(), ChequeDate=" + sChequeDate + ",ReferenceNo='" + EscapeSql(ReferenceNo) + "', Discount= " + Discount +
                        ",CurrentInstallment=False, LateFee=" + LateFee + Receipt_No + ",RoundOff=" + RoundOff + ",id.IsRoundOff=" + IsRoundOff +
                        ", DataSync=1   WHERE InstID=" + InstId;

                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                // RemainingAmount and FeeCompleted are taken as the caller gives them and
                // overwrite the stored values.
                sSQL = "UPDATE PaymentDetails SET RemainingAmount = " + RemainingAmount + ",Completed=" + FeeCompleted + ", DataSync=1, DOLU=now() WHERE PayID = " + PayId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                ////--------Delete Exist Other Fee Details
                sSQL = "DELETE FROM StudentsOtherFees WHERE InstId=" + InstId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                // The installment's other-fee rows were deleted just above, so on update the Type
                // 2 rows of dtCommon replace them instead of duplicating them. Type 3 rows fill
                // the class-wise distribution. A Type that does not parse becomes 0, and such rows
                // are skipped like any other type.
                foreach (DataRow r in dtCommon.Rows)
                {
                    int type = 0;
                    if (int.TryParse(r["Type"].ToString(), out type)) { }
                    if (type == 2)
                    {
                        int iMonthId = 0;
                        // A MonthId or PayYear that does not parse is stored as 0.
                        if (int.TryParse(r["MonthId"].ToString(), out iMonthId)) { }
                        int iPayYear = 0;
                        if (int.TryParse(r["PayYear"].ToString(), out iPayYear)) { }

                        sSQL = "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,Discount,TaxAmount," +
                            "MonthId,MonthName,PayYear) VALUES(" + StudId + "," + r["OtherFeeId"].ToString() + "," + InstId + ",#" + sPayDate +
                            "#," + PayId + "," + r["Amount"].ToString() + "," + ClassId + "," + SESSION_ID + "," + r["Discount"].ToString() +
                            "," + r["TaxAmount"].ToString() + "," + iMonthId + ",'" + EscapeSql(r["MonthName"].ToString()) + "'," + iPayYear + ")";
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                    }
                    else if (type == 3)
                    {
                        if (dtPartial.Rows.Count > 0)
                        {
                            sSQL = "UPDATE ClassWisePaymentDistrinbution SET RemainingAmount=" + RemainingAmount + ",PaidAmount=" + r["Amount"].ToString() +
                                ",LateFee=" + r["LateFee"].ToString() + ",Discount=" + r["Discount"].ToString() + ",TaxAmount=" +
                                r["TaxAmount"].ToString() + " WHERE InstId=" + InstId;
                        }
                        else
                        {
                            sSQL = "INSERT INTO ClassWisePaymentDistrinbution(InstId,ClassId,RemainingAmount,PaidAmount,Discount,TaxAmount,LateFee," +
                                  "Remaining) VALUES(" + InstId + "," + ClassId + "," + RemainingAmount + "," + r["Amount"].ToString() +
                                  "," + r["Discount"].ToString() + "," + r["TaxAmount"].ToString() + "," + LateFee + ",0)";
                        }
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                    }
                }

                // dAmount carries the discounts of installments wiped out by an overpayment so
                // they can go to the first installment still left with a balance. isFirst lets
                // only one installment take the partial reduction and that discount. isReduced
                // sends the row after the last wiped-out one through the reduction branch even
                // though ValueDifference has just reached 0.
                double dAmount = 0;
                bool isReduced = false;
                bool isNorMar = false, isFirst = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int inst = Convert.ToInt32(dt.Rows[i]["InstId"]);
                    double instAmount = Convert.ToDouble(dt.Rows[i]["InstallmentAmount"]);
                    double disc = Convert.ToDouble(dt.Rows[i]["Discount"]);
                    float tax = Convert.ToSingle(dt.Rows[i]["TaxPercent"]);
                    double diffvalue = 0;
                    bool isCurInst = false;
                    // The first later installment becomes current unless an overpayment wipes it
                    // out.
                    if (i == 0) isCurInst = true; //--First Record
                    string updStr = "", dicountItem = "";
                    // A positive difference is added forward: each installment takes at most its
                    // own amount again, and the last takes whatever remains. Example: 1500 over
                    // two installments of 1000 adds 1000 then 500, making them 2000 and 1500.
                    if (ValueDifference > 0)
                    {
                        if (ValueDifference > instAmount)
                        {
                            if (i == dt.Rows.Count - 1) diffvalue = ValueDifference; //-----It will run in last record
                            else diffvalue = instAmount;
                        }
                        else diffvalue = ValueDifference;
                    }
                    else if (ValueDifference < 0 || isReduced)
                    {
                        // A negative difference reduces later installments. Example: -1500 over
                        // 1000 (discount 50), 1000 and 1000. The first drops to zero, gets this
                        // PayDate and loses its discount and tax percent, and its 50 is carried.
                        // The second drops by 500, becomes current and, since 500 exceeds 50, gets
                        // Discount+50. The third gets 0 added.
                        isNorMar = true;
                        // An installment the overpayment fully covers is treated as paid on this
                        // payment date and is not made current.
                        if (-ValueDifference >= instAmount)
                        {
                            diffvalue = 0 - instAmount;
                            isCurInst = false;
                            updStr = ",PayDate=#" + sPayDate + "#,Discount=0,TaxPercent=0 ";
                            dAmount += disc;//------for last record discount get added

                        }
                        else if (!isFirst)
                        {
                            isFirst = true;
                            diffvalue = ValueDifference;
                            isCurInst = true;
                            // The carried discount is added only when the reduced installment
                            // still exceeds it plus its own discount.
                            if (instAmount + diffvalue > dAmount + disc)
                            {
                                dicountItem = ",Discount=Discount+" + dAmount;
                            }
                        }
                    }
                    // isReduced lasts one row; it is set again below only when this row brought
                    // ValueDifference exactly to 0 during a reduction.
                    isReduced = false;
                    if (ValueDifference != 0)
                    {
                        ValueDifference -= diffvalue;
                        if (ValueDifference == 0 && isNorMar) isReduced = true;
                    }
                    // Every later unpaid installment is rewritten, even with a difference of 0, so
                    // its CurrentInstallment flag is always set explicitly and its TaxAmount
                    // becomes 0.
                    sSQL = "UPDATE InstallmentDetails SET InstallmentAmount = InstallmentAmount +" + diffvalue + ",CurrentInstallment=" + isCurInst
                        + ",TaxAmount=0 " + updStr + dicountItem + ", DataSync=1, DOLU=now() WHERE InstId = " + inst;
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
                // Insert advances the receipt counter after the installment UPDATE that read it;
                // update queues the Student receipt statement from cTallyIntegration instead.
                if (iOType == 1)
                {
                    //------------Update Current Receipt No 
                    sSQL = "UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+" + 1;
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
                else
                {
                    //---Update Tally
                    sSQL = tally.getTallyIntegration_U_SQL("Receipt", "Student", InstId, 2, sPayDate);
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
            }
            else if (iOType == 3)
            {
                // Order matters: current flags are cleared for the whole payment before the reset
                // below marks this installment current again.
                sSQL = "UPDATE InstallmentDetails SET CurrentInstallment=False, DataSync=1, DOLU=now() WHERE PayId=" + PayId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                // Clears PayDate on unpaid installments from this one onward, removing the
                // paid-by-overpayment stamp; the reset row itself is handled by the next
                // statement.
                sSQL = "UPDATE InstallmentDetails SET PayDate=null, DataSync=1, DOLU=now() WHERE StudPay=0 AND PayId=" + PayId + " AND InstId>=" + InstId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                // Returns the installment to an unpaid, current state with the caller's
                // RemainingAmount as its amount, and blanks its payment details.
                sSQL = "UPDATE InstallmentDetails SET StudPay = 0, InstallmentAmount= " + RemainingAmount + "," +
                    " taxAmount=0,taxPercent=0, PayDate=null,provReceipt='', ByCheque=0, ChequeNo='',BankName='', \r\n" +
                       "BankAddress='',Remark='', PayMode='', UserId=" + Convert.ToInt32(getSettings.currentuserID) + ",DOLU=NOW(),\r\n" +
                       "ChequeDate=null,ReferenceNo='', Discount= 0,CurrentInstallment=True, LateFee=0,RoundOff=0 , DataSync=1\r\n" +
                       "WHERE InstID=" + InstId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                sSQL = "DELETE FROM StudentsOtherFees WHERE InstId=" + InstId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                sSQL = "DELETE FROM ClassWisePaymentDistrinbution WHERE InstId=" + InstId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                // Here RemainingAmount is added to the stored balance, not written over it as on
                // insert and update.
                sSQL = "UPDATE PaymentDetails SET RemainingAmount = RemainingAmount +" + RemainingAmount + ",Completed=" + FeeCompleted + ", DataSync=1, DOLU=now() WHERE PayID = " + PayId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //---Update Tally
                sSQL = tally.getTallyIntegration_U_SQL("Receipt", "Student", InstId, 3);
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }

            bSaved = ExecuteBulkQueries(dtQuery);
            // With IsFromPP set, the result is only returned: no message, SMS or online message
            // goes out.
            if (!IsFromPP)
            {
                if (bSaved)
                {
                    getSettings.Message_Success_Info("Payment Details " + operation + " Successfully.", "School Magica");
                    // Auto SMS follows any successful operation when frmMainMDI.s_IsAutoSMS is on;
                    // the online message is sent only for a new payment.
                    if (frmMainMDI.s_IsAutoSMS) sendAutoSMS("Payment", InstId);

                    //---Send Online Message
                    if (iOType == 1)
                    {
                        //----------Send Message--------------
                        sendPaymentMessage(StudId, StudPay, "");
                    }
                }
                else getSettings.Message_Error("Error In " + operated + " Payment Details.", "School Magica");
            }
            return bSaved;
        }

        #region Online Message
        private void sendPaymentMessage(int iStudId, double dAmount, string sType)
        {
            // Nothing is built or sent when online messages are switched off in getSettings.
            if (!getSettings.s_IsSendOnlineMessages) return;

            DataTable dtPassMsg = new DataTable();
            dtPassMsg.Columns.Add("StudId", typeof(int));
            dtPassMsg.Columns.Add("Subject", typeof(string));
            dtPassMsg.Columns.Add("Message", typeof(string));
            dtPassMsg.Columns.Add("Attachment", typeof(Byte[]));
            dtPassMsg.Columns.Add("Extension", typeof(string));

            // These calls use the getInfo overload that returns the query's value as text.
            string sStudName = GetData.getInfo("SELECT sr.FName&' '&sr.MName&' '&sr.LName FROM StudentReg sr WHERE sr.StudId=" + iStudId);
            string sInst = GetData.getInfo("SELECT InstituteName FROM Configuration");

            string sSubject = "Payment Received.";
            // Example: 1500 gives '1500.00 Received From ' with the first, middle and last names,
            // then a blank line and the institute name.
            string sMsg = dAmount.ToString("0.00") + " Received From " + sStudName + "." + Environment.NewLine + Environment.NewLine + sInst;

            DataRow dr = null;
            dr = dtPassMsg.NewRow();
            dr["StudId"] = iStudId;
            // Single quotes are doubled before the row is handed to cAutoDataSync; Attachment and
            // Extension stay empty.
            dr["Subject"] = sSubject.Trim().Replace("'", "''");
            dr["Message"] = sMsg.Replace("'", "''");
            dtPassMsg.Rows.Add(dr);

            if (dtPassMsg.Rows.Count > 0)
            {
                cAutoDataSync dSync = new cAutoDataSync();
                dSync.sendingAndroidMessages(dtPassMsg, 1);
            }
        }
        #endregion
        #endregion

        #region Schedule Payment I/U/D
        /// <summary>
        /// Creates, rebuilds or deletes a student's installment schedule from the rows of dtCommon
        /// and the payment properties, queuing everything for one ExecuteBulkQueries run.
        /// </summary>
        public bool ScheduleInstallment_IUD(int iOType)
        {
            GetData = new clsGetData();
            bool bSaved = false;
            string operation = "Saved", operated = "Saving";
            // A new schedule gets a new PayId and a starting InstId; an update keeps PayId but
            // takes a new starting InstId for the rows it re-inserts.
            if (iOType == 1)
            {
                PayId = maxID.MaxID("PaymentDetails", "PayId");
                InstId = maxID.MaxID("InstallmentDetails", "InstId");
            }
            if (iOType == 2)
            {
                operation = "Updated";
                operated = "Updating";
                InstId = maxID.MaxID("InstallmentDetails", "InstId");
            }
            if (iOType == 3)
            {
                operation = "Deleted";
                operated = "Deleting";
            }
            string sPayDate = getSettings.get_set_Date_MMddyyyy(PayeDate.Date);
            string sInstDate = getSettings.get_set_Date_MMddyyyy(InstallmentDate.Date);
            // The lowest current installment of this payment marks where an update starts deleting
            // and rebuilding.
            int iFirstInstId = GetData.getIntergerValue("MIN(InstId)", "InstallmentDetails", " PayId=" + PayId + " AND StudId=" + StudId + " AND CurrentInstallment=true AND SessionId=" + SESSION_ID);
            if (iOType == 1)
            {
                #region Add
                // RemainingAmount starts equal to Fees, TaxAmount at 0 and PaymentMode at
                // PaymentModes.Installment.
                sSQL = "INSERT INTO [PaymentDetails](PayID,StudID,ClassID,Fees,TaxAmount,ClassFee,NoOfInst,RemainingAmount,SectionID,MultipleCourseIds,Remark,SessionId,DataSync,DOLU,PaymentMode)" +
                   "  VALUES(" + PayId + "," + StudId +
                   "," + ClassId + "," + Fees + "," + 0 + "," + ClassFees + "," + NoOfInst + "," + Fees + "," + SectionId +
                   ",1,'" + EscapeSql(Remarks) + "'," + SESSION_ID + ",1,now()," + (int)PaymentModes.Installment + ")";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                foreach (object objRowDRow in dtCommon.Rows)
                {
                    DataRow item = (DataRow)objRowDRow;

                    // dtCommon must supply InstAmount, InstNo, CurrentInstallment, InstDate,
                    // TaxAmount, TaxPercent, Discount and DNCF. InstDate goes inside # marks
                    // unchanged, so it must already be a date text Access accepts.
                    sSQL = "INSERT INTO [InstallmentDetails](InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo, currentInstallment,InstallmentDate,taxAmount," +
                           "taxpercent,Discount,SessionId, UserId,DNCF,DataSync,DOLU) VALUES(" +
                           InstId + "," + PayId + "," + StudId + ",0," + item["InstAmount"] + "," + item["InstNo"] + "," + item["CurrentInstallment"] +
                           ",#" + item["InstDate"] + "# ," + item["TaxAmount"] + "," + item["TaxPercent"] + "," + item["Discount"] + " ," +
                           SESSION_ID + "," + Convert.ToInt32(getSettings.currentuserID) + "," + item["DNCF"] + ",1,now())";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);

                    // Installment ids run consecutively from the starting InstId; starting at 40,
                    // three rows get 40, 41 and 42.
                    InstId += 1;
                }

                #endregion
            }
            else if (iOType == 2)
            {
                #region Update
                //------Delete Existing Records
                sSQL = "DELETE FROM InstallmentDetails WHERE StudId=" + StudId + " AND PayId=" + PayId + " AND StudPay=0 AND PayDate IS NULL AND InstId>=" + iFirstInstId;
                // Only installments still unpaid from the first current one onward are removed;
                // paid ones stay.
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //-----Update Payment Details
                sSQL = "UPDATE PaymentDetails SET NoOfInst = " + NoOfInst + ",Remark='" + EscapeSql(Remarks) + "',RemainingAmount =RemainingAmount+" +
                    Discount + ",DataSync=1,DOLU=now() WHERE PayId = " + PayId;
                // The update adds Discount to the stored RemainingAmount.
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //----Insert Installments
                bool isAdd = false;
                foreach (object obj in dtCommon.Rows)
                {
                    DataRow item = (DataRow)obj;
                    // Rows before the first one flagged current belong to installments that were
                    // kept, so inserting starts at that row and goes on for every row after it.
                    if (Convert.ToInt16(item["CurrentInstallment"]) == 1) isAdd = true;
                    if (isAdd)
                    {
                        sSQL = "INSERT INTO [InstallmentDetails](InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo, currentInstallment,InstallmentDate,taxAmount," +
                               "taxpercent,Discount,SessionId, UserId,DNCF,DataSync,DOLU) VALUES(" +
                               InstId + "," + PayId + "," + StudId + ",0," + item["InstAmount"] + "," + item["InstNo"] + "," + item["CurrentInstallment"] +
                               ",#" + item["InstDate"] + "# ," + item["TaxAmount"] + "," + item["TaxPercent"] + "," + item["Discount"] + " ," +
                               SESSION_ID + "," + Convert.ToInt32(getSettings.currentuserID) + "," + item["DNCF"] + ",1,now())";
                        InsertIntoDataTable(dtQuery, drQuery, sSQL);
                        InstId += 1;
                    }
                }
                //-----Record Deleted Installment Details
                DataTable dtInst = GetData.getInfo("SELECT InstId FROM InstallmentDetails WHERE StudId=" + StudId + " AND PayId=" + PayId + " AND StudPay=0 AND PayDate IS NULL AND InstId>=" + iFirstInstId, "InstDetails").Tables[0];
                // dtInst was read straight away, before ExecuteBulkQueries runs the queued DELETE,
                // so it holds the ids about to be removed; each is logged in DeleteDetails with
                // the session from getSettings.
                foreach (DataRow item in dtInst.Rows)
                {
                    sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + item["InstId"].ToString() + ",'InstallmentDetails',1,now()," + getSettings.s_iSessionId + ")";
                    InsertIntoDataTable(dtQuery, drQuery, sSQL);
                }
                #endregion
            }
            else if (iOType == 3)
            {
                #region Delete
                //-----Delete Payment
                sSQL = "DELETE FROM PaymentDetails WHERE PayId=" + PayId;
                // Deleting a schedule removes the payment and all its installments, paid or not,
                // and logs only the PayId in DeleteDetails.
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //------Delete Installments
                sSQL = "DELETE FROM InstallmentDetails WHERE PayId=" + PayId;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //---------Insert Payment Delete details
                sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + PayId + ",'PaymentDetails',1,now()," + getSettings.s_iSessionId + ")";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                #endregion
            }

            bSaved = ExecuteBulkQueries(dtQuery);
            if (bSaved)
                getSettings.Message_Success_Info("Installment Schedule Details " + operation + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + operated + " Installment Schedule Details.", "School Magica");

            return bSaved;
        }
        #endregion
        #region Withdrawal/Deposit I/U/D
        /// <summary>
        /// Key of the Withdrawal_Deposit row; Withdrawal_Deposit_IUD assigns it on insert.
        /// </summary>
        public int WD_Id
        {
            get { return _wd_id; }
            set { _wd_id = value; }
        }
        /// <summary>
        /// Withdrawal_Deposit_IUD treats 2 as a deposit; getInBankDetails labels 1 as withdrawal
        /// and any other value as deposit.
        /// </summary>
        public int WD_Type
        {
            get { return _wd_type; }
            set { _wd_type = value; }
        }

        #region Withdrawal Deposit IUD
        /*************************IUD for Withdrawal/Deposit**********************
        * This procedure process Adding New, Edit and Delete for Withdrawal/Deposit
        * In iOType is an identity which identify the Operational type
        *                1 For Insert
        *                2 For Update
        *                3 For Delete 
        *************************IUD for Withdrawal/Deposit*********************/
        public bool Withdrawal_Deposit_IUD(int iOType)
        {
            // Saves one bank withdrawal or deposit. WD_Type sets both the message wording and the
            // cTallyIntegration master type: 2 gives Deposit and Receipt, any other value
            // Withdrawal and Payment.
            cTallyIntegration tally = new cTallyIntegration();
            GetData = new clsGetData();
            bool bSaved = false;
            string operation = "Saved", operated = "Saving";
            string sDesc = "Withdrawal", sMasterType = "Payment";
            if (WD_Type == 2)
            {
                sDesc = "Deposit";
                sMasterType = "Receipt";
            }
            if (iOType == 1) WD_Id = maxID.MaxID("Withdrawal_Deposit", "WD_Id");
            if (iOType == 2)
            {
                operation = "Updated";
                operated = "Updating";
            }
            if (iOType == 3)
            {
                operation = "Deleted";
                operated = "Deleting";
            }

            string sPayDate = getSettings.get_set_Date_MMddyyyy(PayeDate.Date);
            if (iOType == 1)
            {
                // The receipt number is 'T-' plus the new id, so WD_Id 12 gives 'T-12'. Insert
                // queues no cTallyIntegration statement.
                sSQL = "INSERT INTO Withdrawal_Deposit(WD_Id, WD_Type,BankId, WD_Date, WD_Amount, WD_Mode,ChequeNo,Remarks,SessionId,UserId,ReceiptNo) \r\n" +
                       "VALUES(" + WD_Id + "," + WD_Type + "," + BankId + ",#" + sPayDate + "#," + Amount + ",'" + EscapeSql(PayMode) + "','" +
                       EscapeSql(ChequeNo) + "','" + EscapeSql(Remarks) + "'," + SESSION_ID + "," + getSettings.currentuserID + ",'T-" + WD_Id + "')";
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
            }
            else if (iOType == 2)
            {
                // ReceiptNo keeps its insert value; a changed WD_Type also changes the master type
                // passed to cTallyIntegration.
                sSQL = "UPDATE Withdrawal_Deposit SET  WD_Type=" + WD_Type + ",BankId=" + BankId + ", WD_Date=#" + sPayDate + "#," +
                        "WD_Amount=" + Amount + ",WD_Mode='" + EscapeSql(PayMode) + "',ChequeNo='" + EscapeSql(ChequeNo) + "', Remarks='" + EscapeSql(Remarks) +
                        "',DOLU=NOW() WHERE WD_Id=" + WD_Id;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //---Tally Process Start
                sSQL = tally.getTallyIntegration_U_SQL(sMasterType, sDesc, WD_Id, 2, sPayDate);
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                //---Tally Process End
            }
            else if (iOType == 3)
            {
                //---Delete Withdrawal Deposit
                sSQL = "DELETE FROM Withdrawal_Deposit WHERE WD_Id=" + WD_Id;
                InsertIntoDataTable(dtQuery, drQuery, sSQL);

                //---Tally Process Start
                sSQL = tally.getTallyIntegration_U_SQL(sMasterType, sDesc, WD_Id, 3);
                InsertIntoDataTable(dtQuery, drQuery, sSQL);
                //---Tally Process End
            }

            bSaved = ExecuteBulkQueries(dtQuery);
            if (bSaved)
                getSettings.Message_Success_Info(sDesc + " Details " + operation + " Successfully.", "School Magica");
            else
                getSettings.Message_Error("Error In " + operated + " " + sDesc + " Details.", "School Magica");

            return bSaved;
        }
        #endregion
        #endregion

        #region In Bank Processing
        #region Check Is Payment In Bank Process
        /// <summary>
        /// For update or delete, warns and returns true when getIntergerValue reports a positive
        /// Max(InstId) for this installment in BankFeeDepositDetails, so the caller can stop.
        /// Insert always gets false.
        /// </summary>
        public bool IsPaymentInBankDepositProcess(int iInstId, int iOType)
        {
            string sOpType = "Update";
            if (iOType == 3) sOpType = "Delete";
            //---Payment Bank Depost Process
            GetData = new clsGetData();
            if(iOType==2 || iOType==3) if (GetData.getIntergerValue("Max(InstId)", "BankFeeDepositDetails", "InstId=" + iInstId) > 0)
                {
                    getSettings.Message_Warning("This Payment Details Can't Be " + sOpType + "," + Environment.NewLine + "To " + sOpType + " Payment Details Delete Entry From Payment Processing.", "School Magica");
                    return true;
                }
            return false;
        }
        #endregion

        #region Get In Bank Details
        /// <summary>
        /// Lists bank withdrawals and deposits, newest first. A positive iWDId replaces the
        /// caller's sCondition with a filter on that id and adds the columns an edit form needs.
        /// Otherwise sCondition is appended raw after WHERE 1=1 and must start with AND. sWDDate
        /// comes back empty for the caller to fill.
        /// </summary>
        public DataTable getInBankDetails(string sCondition,int iWDId)
        {
            GetData = new clsGetData();
            string sField = "";
            if (iWDId > 0)
            {
                sField= ",wd.WD_Type,wd.WD_Date,wd.BankId,wd.ChequeNo";
                sCondition = "AND wd.WD_Id=" + iWDId;
            }
            sSQL = "SELECT wd.WD_ID, IIF(wd.WD_Type=1,'Withdrawl','Deposit') AS Type, bd.BankName, wd.WD_Date,'' AS sWDDate, wd.WD_Amount, wd.WD_Mode, wd.Remarks,wd.ReceiptNo "+sField+" FROM "+
                   "Withdrawal_Deposit AS wd INNER JOIN BankDetail AS bd ON wd.BankId = bd.BankID WHERE 1=1 " + sCondition + " ORDER BY wd.WD_Date DESC";
            return GetData.getInfo(sSQL, "InBank").Tables[0];
        }
        #endregion

        #endregion
    }
}
