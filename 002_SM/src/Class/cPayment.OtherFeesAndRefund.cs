/*
 * Saves other-fee payments and refunds for a student and builds receipt data, as part of cPayment.
 * Payment_Details_OtherFees_IUD and Payment_Details_Refund_IUD take the record's values from the
 * instance's properties (StudId, InstId, RefundId, amounts, cheque fields). They run every
 * statement of one operation on a single OleDb command inside one transaction, binding free-text
 * fields through SetTextParameters as positional parameters. Inserts stamp a receipt number from a
 * counter in Configuration and then advance that counter, while updates and deletes also execute a
 * sync statement built by clsHo. getReceiptDetails reads an installment back as fee lines and uses
 * getPaidMonthByInstId to append the months paid.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;

#endregion

namespace SM.Class
{
    public partial class cPayment : SM.Class.cEntity
    {
        #region ========== DataManipulation ==========

        /// <summary>
        /// This method will handel all Insert , Update and Delete operations related to Payment Details.
        /// </summary>
        /// <param name="iOType">Operation Type(1=Insert,2=Update,3=Delete)</param>     
        /// <returns>returns : Returns True if Opearation Successfull else False. </returns>
        public bool Payment_Details_OtherFees_IUD(int iOType, DataTable dtOtherFees)
        {
            // GetData is an instance field, so the helper created here replaces any earlier one
            // for later calls on this object.
            GetData = new clsGetData();

            // i counts attempts that failed with the retryable error code; b carries the outcome
            // out of the retry loop.
            int i = 0;
            bool b = false;
            // Each pass opens its own transaction, so a retried attempt starts from a clean state
            // after the previous rollback.
            do
            {
                b = false;
                string sMessage = "Saved";
                String sAction = "Saving";
                if (iOType == 1) //Insert
                {
                    // On insert the new InstId comes from maxID.MaxID over
                    // InstallmentDetails.InstId and is read again on every attempt, so a retry
                    // does not reuse the id of the rolled-back row.
                    InstId = maxID.MaxID("InstallmentDetails", "InstId");
                }

                if (iOType == 2) //Update
                {
                    sMessage = "Updated";
                    sAction = "Updating";
                }
                if (iOType == 3) //Delete
                {
                    sMessage = "Deleted";
                    sAction = "Deleted";
                }

                // All statements below share this command and transaction, so the installment row,
                // the other-fee rows, the receipt counter and the sync row are committed or rolled
                // back together.
                DataManager.GetConnection();
                System.Data.OleDb.OleDbCommand cmd = DataManager.getCommand();
                System.Data.OleDb.OleDbTransaction trans = DataManager.conn.BeginTransaction();
                cmd.Transaction = trans;
                
                cTallyIntegration clsHo = new cTallyIntegration();
                try
                {


                    // This delete runs for every operation type before the branches, so on update
                    // the other-fee rows for this student and installment are replaced as a whole
                    // by the rows in dtOtherFees rather than merged with them.
                    sSQL = "DELETE FROM StudentsOtherFees  WHERE StudId=" + StudId + " AND InstId=" + InstId + " AND SessionId=" + getSettings.s_iSessionId;
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();


                    if (iOType == 1 || iOType == 2)
                    {
                        if (iOType == 1)
                        {
                            // OleDb binds "?" placeholders by position, so the eight text values
                            // passed on the next lines must stay in this order: ChequeNo,
                            // BankName, BankAddress, ReceiptNo, ProvReceipt, Remark, PayMode,
                            // ReferenceNo. PayID, InstallmentNo and currentInstallment are written
                            // as 0, and DataSync=1 marks the row for syncing.
                            sSQL = "INSERT INTO InstallmentDetails(InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo,ByCheque,ChequeNo,BankName,BankAddress,currentInstallment,InstallmentDate,taxAmount,taxpercent,ChequeDate,SessionId,Discount,ReceiptNo,ProvReceipt,PayDate,Remark,PayMode,UserId,ReferenceNo,RoundOff,IsRoundOff,DataSync,DOLU) VALUES(" + InstId + "," + 0 + "," + StudId + "," + StudPay + "," + Fees + ", " + "0" + "," + ByCheque + ",?,"
                            + "?,?,0,#" + getSettings.get_set_Date_MMddyyyy(InstallmentDate.Date) + "#," + TaxAmount + "," + TaxPercent + ",#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#," + SESSION_ID + "," + Discount + ",?,?,#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,?,?," + UserId + ",?," + RoundOff + ", " + IsRoundOff + ",1,now())";
                            cmd.CommandText = sSQL;
                            SetTextParameters(cmd, ChequeNo, BankName, BankAddress, ReceiptNo, ProvReceipt, Remarks, PayMode, ReferenceNo);
                            cmd.ExecuteNonQuery();


                            // The stored receipt number becomes the current Configuration counter
                            // joined with the ReceiptNo text, for example counter 57 and ReceiptNo
                            // "A" give "57A". The join must run before the increment below so that
                            // the row gets the value the counter held before this payment.
                            sSQL = "UPDATE InstallmentDetails AS id,Configuration AS c SET id.ReceiptNo=c.CurrentReceiptNo & ? WHERE id.InstId=" + InstId;
                            cmd.CommandText = sSQL;
                            SetTextParameters(cmd, ReceiptNo);
                            cmd.ExecuteNonQuery();

                            // Parameters are cleared because this statement has no placeholders
                            // and the ReceiptNo value from the previous statement would otherwise
                            // still be bound.
                            sSQL = "UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+" + 1;
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            cmd.ExecuteNonQuery();

                        }
                        else if (iOType == 2)
                        {


                            // There are seven placeholders here (ChequeNo, BankName, BankAddress,
                            // ProvReceipt, Remark, PayMode, ReferenceNo), and the ReceiptNo column
                            // is left unchanged on update. The order must match the
                            // SetTextParameters call below.
                            sSQL = "UPDATE InstallmentDetails SET StudPay=" + StudPay + ",InstallmentAmount=" + Fees + ", ByCheque=" + ByCheque + ",ChequeNo=?,BankName=?,BankAddress=?,taxAmount=" + TaxAmount + ",TaxPercent=" + TaxPercent + ",ChequeDate=#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#,ProvReceipt=?,PayDate=#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#, " +
                                        "Remark=?,PayMode=?, UserId=" + UserId + ", DOLU=now(), Discount=" + Discount + ",ReferenceNo=?,RoundOff=" + RoundOff + ", IsRoundOff=" + IsRoundOff + ", DataSync=1  WHERE StudId=" + StudId + " AND InstId=" + InstId + " AND SessionId=" + SESSION_ID;
                            cmd.CommandText = sSQL;
                            SetTextParameters(cmd, ChequeNo, BankName, BankAddress, ProvReceipt, Remarks, PayMode, ReferenceNo);
                            cmd.ExecuteNonQuery();



                            // The sync statement for a modified receipt is built from InstId and
                            // the pay date. Parameters are cleared first so that no leftover
                            // values from the update are bound to it.
                            sSQL = clsHo.getTallyIntegration_U_SQL("Receipt", "Student", InstId, (int)cTallyIntegration.enumSyncAction.Modify, getSettings.get_set_Date_MMddyyyy(PayeDate.Date));
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            cmd.ExecuteNonQuery();

                        }

                        // Each row must provide FeesID, Amount, Discount, TaxAmount, MonthId,
                        // MonthName and PayYear. MonthId and PayYear go through Convert.ToInt16.
                        // An empty table saves the installment with no other-fee rows, and a null
                        // table throws inside the try block, which rolls everything back.
                        DataTable dtPayment = dtOtherFees;
                        foreach (DataRow dr in dtPayment.Rows)
                        {
                            OtherFeesId = Convert.ToInt32(dr["FeesID"]);
                            double d1 = Convert.ToDouble(dr["Amount"]);
                            double d2 = Convert.ToDouble(dr["Discount"]);
                            double d3 = Convert.ToDouble(dr["TaxAmount"]);
                            PayMonthId = Convert.ToInt16(dr["MonthId"]);
                            PayMonthName = dr["MonthName"].ToString();
                            PayYear = Convert.ToInt16(dr["PayYear"]);
                            // PayId is written as 0, which is the condition getReceiptDetails uses
                            // to list these rows as 'DirectOtherFee' lines. Only MonthName goes in
                            // as a parameter.
                            sSQL = "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,Discount,TaxAmount,MonthID,MonthName,PayYear) VALUES(" + StudId + "," + OtherFeesId + "," + InstId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,0," + d1 + "," + ClassId + "," + SESSION_ID + "," + d2 + "," + d3 + "," + PayMonthId + ",?," + PayYear +  ")";
                            cmd.CommandText = sSQL;
                            SetTextParameters(cmd, PayMonthName);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (iOType == 3)
                    {
                        // The other-fee rows for this installment were already removed by the
                        // first delete, so this removes only the installment row itself.
                        sSQL = "DELETE FROM InstallmentDetails  WHERE StudId=" + StudId + " AND InstId=" + InstId + " AND SessionId=" + getSettings.s_iSessionId;
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        // A DeleteDetails row with DataSync=1 records the removed InstId so the
                        // deletion can be synced. Its sync statement on the next lines is built
                        // without a date.
                        sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + InstId + ",'InstallmentDetails',1,now()," + getSettings.s_iSessionId + ")";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        sSQL = clsHo.getTallyIntegration_U_SQL("Receipt", "Student", InstId, (int)cTallyIntegration.enumSyncAction.Delete);
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                    trans.Dispose();
                    // When IsFromPP is set, no message box is shown on success or failure, so
                    // callers in that mode rely only on the return value.
                    if (!IsFromPP)
                        getSettings.Message_Success_Info("Other Fees Payment Details " + sMessage + " Successfully.", "School Magica");
                    b = true;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    trans.Dispose();
                    cwException(ex);

                    // Only this one error code is retried. The counter lets three retries through,
                    // so an operation is tried at most four times: on the fourth failure i becomes
                    // 4, the test fails, and the error message is shown.
                    int tempCode = getErrorCode(ex);
                    if (tempCode == -2147467259)
                    {
                        i = i + 1;
                        if (i <= 3)
                        {
                            // continue re-enters the do/while(true) loop after the finally block
                            // has run, which skips the break below.
                            continue;
                        }
                    }
                    if (!IsFromPP)
                        getSettings.Message_Error("Error In " + sAction + " Other Fees Details.", "School Magica");
                    b = false;

                }
                finally
                {
                    trans.Dispose();
                    cmd.Parameters.Clear();
                }
                // The loop exits here after a success or after any failure that is not retried.
                break;
            } while (true);
            if (b && !IsFromPP)
            {



                // Auto-SMS is sent after any successful operation type, including delete, when the
                // flag is on. The payment message is sent only for new inserts.
                if (frmMainMDI.s_IsAutoSMS)
                    sendAutoSMS("Payment", InstId);
                //Send Payment Message
                if (iOType == 1)
                {
                    sendPaymentMessage(StudId, StudPay, "");
                }
            }
            return b;
        }

        /// <summary>
        /// This method will handel all Insert , Update and Delete operations related to Refund Details.
        /// </summary>
        /// <param name="iOType">Operation Type(1=Insert,2=Update,3=Delete)</param>     
        /// <returns>returns : Returns True if Opearation Successfull else False.</returns>
        public bool Payment_Details_Refund_IUD(int iOType)
        {
            // Unlike the other-fee method, this one has no retry loop, and its messages are shown
            // whatever the value of IsFromPP.
            GetData = new clsGetData();
            bool b = false;
            string sMessage = "Saved";
            String sAction = "Saving";
            if (iOType == 1) //Insert
            {
                // On insert, RefundId is taken from maxID.MaxID over Refund.RefundId before the
                // transaction opens.
                RefundId = maxID.MaxID("Refund", "RefundId");
            }
            if (iOType == 2) //Update
            {
                sMessage = "Updated";
                sAction = "Updating";
            }
            if (iOType == 3) //Delete
            {
                sMessage = "Deleted";
                sAction = "Deleted";
            }
            DataManager.GetConnection();
            System.Data.OleDb.OleDbCommand cmd = DataManager.getCommand();
            System.Data.OleDb.OleDbTransaction trans = DataManager.conn.BeginTransaction();
            cmd.Transaction = trans;
            cTallyIntegration clsHo = new cTallyIntegration();
            try
            {
                if (iOType == 1)
                {
                    // This has eight positional placeholders in the order ReceiptNo, ProvReceipt,
                    // ChequeNo, BankName, BankAddress, Remarks, PayMode, ReferenceNo, matching the
                    // SetTextParameters call below.
                    sSQL = "INSERT INTO Refund(RefundID,StudID,RefundAmount,RefundDate,ReceiptNo,ProvReceipt,ByCheque,ChequeNo,BankName,BankAddress,ChequeDate,Remarks,SessionId,PayMode,UserId,ReferenceNo,BankId,DataSync) VALUES(" + RefundId + "," + StudId + "," + Amount + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,?,?," + ByCheque + ",?,"
                       + "?,?,#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#,?," + SESSION_ID + ",?," + UserId + ",?," + BankId + ",1)";
                    cmd.CommandText = sSQL;
                    SetTextParameters(cmd, ReceiptNo, ProvReceipt, ChequeNo, BankName, BankAddress, Remarks, PayMode, ReferenceNo);
                    cmd.ExecuteNonQuery();


                    // Refund receipts are numbered from CurrentVoucherNo, a counter separate from
                    // the CurrentReceiptNo used for fee payments. The stored number is the counter
                    // joined with ReceiptNo, set before the counter is advanced.
                    sSQL = "UPDATE Refund AS id,Configuration AS c SET id.ReceiptNo=c.CurrentVoucherNo & ? WHERE id.RefundId=" + RefundId;
                    cmd.CommandText = sSQL;
                    SetTextParameters(cmd, ReceiptNo);
                    cmd.ExecuteNonQuery();

                    sSQL = "UPDATE Configuration SET CurrentVoucherNo=CurrentVoucherNo+1 WHERE 1=1";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.ExecuteNonQuery();
                }
                else if (iOType == 2)
                {
                    // There are seven placeholders, in the order ProvReceipt, Remarks, ChequeNo,
                    // BankName, BankAddress, PayMode, ReferenceNo. ReceiptNo is not changed on
                    // update. DOLU is written as a date literal built from DateTime.Now instead of
                    // now().
                    sSQL = "UPDATE Refund SET RefundDate=#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,RefundAmount=" + Amount + ",ProvReceipt=?,Remarks=?, ByCheque=" + ByCheque + ", ChequeNo=?, BankName=?, BankAddress=?,ChequeDate=#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "# , PayMode=?, UserId=" + UserId + ", DOLU=#" + getSettings.get_set_Date_MMddyyyy(DateTime.Now) + "#, ReferenceNo=?,BankId=" + BankId + ", DataSync=1 WHERE StudId=" + StudId + " AND RefundId=" + RefundId + " AND SessionId=" + getSettings.s_iSessionId;
                    cmd.CommandText = sSQL;
                    SetTextParameters(cmd, ProvReceipt, Remarks, ChequeNo, BankName, BankAddress, PayMode, ReferenceNo);
                    cmd.ExecuteNonQuery();

                    // This sync statement uses the "Payment"/"Refund" pair and RefundId. The
                    // receipt path uses "Receipt"/"Student" and InstId.
                    sSQL = clsHo.getTallyIntegration_U_SQL("Payment", "Refund", RefundId, (int)cTallyIntegration.enumSyncAction.Modify, getSettings.get_set_Date_MMddyyyy(PayeDate.Date));
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.ExecuteNonQuery();
                }
                else if (iOType == 3)
                {
                    sSQL = "DELETE FROM Refund  WHERE StudId=" + StudId + " AND RefundId=" + RefundId + " AND SessionId=" + getSettings.s_iSessionId;
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();


                    // This records the deleted RefundId in DeleteDetails with DataSync=1, in the
                    // same transaction as the delete.
                    sSQL = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + RefundId + " ,'Refund',1,now()," + getSettings.s_iSessionId + ")";
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();

                    sSQL = clsHo.getTallyIntegration_U_SQL("Payment", "Refund", RefundId, (int)cTallyIntegration.enumSyncAction.Delete);
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                trans.Dispose();
                getSettings.Message_Success_Info("Refund Details " + sMessage + " Successfully.", "School Magica");
                b = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();
                getSettings.Message_Error("Error In " + sAction + " Refund Details.", "School Magica");
                cwException(ex);
                b = false;
            }
            finally
            {
                trans.Dispose();
                cmd.Parameters.Clear();
            }
            return b;
        }

        /// <summary>
        /// Clears any earlier bindings, then adds one parameter per value in call order, because
        /// OleDb matches "?" markers by position and ignores the name. A null value is bound as an
        /// empty string.
        /// </summary>
        private static void SetTextParameters(System.Data.OleDb.OleDbCommand cmd, params string[] values)
        {
            cmd.Parameters.Clear();
            foreach (string value in values)
                cmd.Parameters.AddWithValue("?", value ?? "");
        }
        #endregion

        #region ========== Methods ==========


        /// <summary>
        /// Returns the months paid on an installment as text joined by ", ", or an empty string
        /// when no rows match. When MonthId is true it returns month ids instead of month names.
        /// </summary>
        public string getPaidMonthByInstId(int iInstId, int iOtherFeesId, bool MonthId = false)
        {
            string sMonths = "";

            string sWhere = "";
            // This filter is used only by the other-fees query, which replaces the month-fees
            // result whenever iOtherFeesId is positive.
            if (iOtherFeesId > 0)
                sWhere = " AND sof.OtherFeesId=" + iOtherFeesId;

            GetData = new clsGetData();
            // With iOtherFeesId of 0 or less, the months come from StudentsMonthFees rows that
            // have a PayId, ordered by Id and then MonthId.
            DataTable dtMonths = GetData.getInfo("SELECT MonthName,MonthId FROM StudentsMonthFees WHERE PayId>0 AND InstId=" + iInstId + " ORDER BY Id,MonthId", "Temp").Tables[0];
            // For a specific other fee, only rows whose OptionalFees.FeeFrequency is '2' are
            // listed, restricted to this installment and fee.
            if (iOtherFeesId > 0)
                dtMonths = GetData.getInfo("SELECT  sof.MonthName,sof.MonthID  FROM StudentsOtherFees sof LEFT JOIN OptionalFees opf ON sof.OtherFeesId=opf.FeesId \r\n                  WHERE opf.FeeFrequency='2'  AND sof.InstId=" + iInstId + sWhere + " ORDER BY sof.Id,sof.MonthId", "Temp").Tables[0];



            foreach (DataRow dr in dtMonths.Rows)
            {
                if(MonthId)
                    sMonths = sMonths + dr["MonthId"] + ", ";
                else
                    sMonths = sMonths + dr["MonthName"] + ", ";
            }

            // For rows "April" and "May", the loop builds "April, May, ". Trim turns it into
            // "April, May," and TrimEnd removes the trailing comma, giving "April, May".
            return  sMonths.Trim().TrimEnd(',');
        }




        /// <summary>
        /// Builds receipt lines for one installment as a UNION ALL of three selects: the class
        /// tuition line ('ClassFee'), other fees tied to a PaymentDetails row ('OtherFee'), and
        /// other fees saved with PayId 0 ('DirectOtherFee'). All three are filtered by InstId and
        /// the current session.
        /// </summary>
        public DataSet getReceiptDetails(int iInstId,bool IsRemarkChecked)
        {
            string sWhere = "WHERE (((id.InstId)=" + iInstId + ") AND ((id.SessionId)=" + getSettings.s_iSessionId + "))";
            // With an other-fee id of 0 this gets the tuition months from StudentsMonthFees, and
            // they are appended to the tuition line text.
            string sMonths = getPaidMonthByInstId(iInstId, 0);
            if (!string.IsNullOrEmpty(sMonths))
            {
                sMonths = "\n(" + sMonths + ")";
            }
            string sManual = "";
            // When no months were found, the tuition label instead shows an Access expression that
            // is evaluated per row. The expression closes the string literal and joins
            // InstallmentNo and the formatted InstallmentDate into the label.
            if(string.IsNullOrEmpty(sMonths))
                sManual = "\n(Installment No = '&id.InstallmentNo &',  Date = '&FORMAT(id.InstallmentDate,'dd/mm/yyyy')&')";

            // Unless remarks are requested, an empty Remark column keeps the same column count and
            // position in all three selects of the union.
            string sRemark = " '' AS Remark ";
            if (IsRemarkChecked)
            {
                sRemark = " id.Remark ";
            }


            // A UNION takes its column names from the first select, so the fee label is exposed as
            // FeeName for every row, including the rows whose own select aliases it FeesName.
            // PaidAmount for other fees is the sum of StudentsOtherFees amounts for the same fee
            // and installment.
            sSQL = "SELECT DISTINCT sr.StudID,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, \r\n                    sc.FeeCategoryID,(SELECT FeeCategoryType FROM FeeCategory WHERE FeeCategory.FeeCategoryID=sc.FeeCategoryid ) AS FeeCategory,id.InstID, \r\n                    ('Tuition Fees '&'" + sMonths + "" + sManual + "')  AS FeeName,cf.FeeAmount,id.StudPay,id.InstallmentAmount,id.InstallmentNo,id.ByCheque,id.ChequeNo,id.BankName,\r\n                    id.BankAddress,id.PayDate,id.ReceiptNo,id.taxAmount,id.provReceipt,id.Discount,id.ChequeDate,\r\n                    cwpd.PaidAmount AS PaidAmount,sr.RegistrationNumber AS RegNo,'ClassFee' AS Type," + sRemark + ",id.PayMode,\r\n                    (SELECT UserName FROM Users WHERE UserId=id.UserId) AS UserName  ,c.name AS ClassName,id.Remaining,id.OutstandingPaid,(SELECT cs.SectionName \r\n                    FROM Class_Section cs INNER JOIN StudentSection ss ON cs.SectionId=ss.SectionId WHERE  ss.Status=0 AND ss.StudId=id.StudId AND ss.SessionId=id.SessionId) AS SectionName\r\n                    ,id.LateFee,id.RoundOff,sc.ClassId,0 AS OtherFeesId,0 AS FeeFrequency,id.IsOnlinePayment,id.OrderId\r\n                    FROM ((((( StudentClass AS sc INNER JOIN FeeCategory ON (sc.FeeCategoryID = FeeCategory.FeeCategoryID AND sc.SessionId=" + getSettings.s_iSessionId + ")) INNER JOIN StudentReg AS sr ON sr.StudID = sc.StudID) \r\n                    INNER JOIN ClassFees AS cf ON sc.ClassFeeID = cf.ClassFeeID) INNER JOIN InstallmentDetails AS id ON sr.StudID = id.StudID) INNER JOIN \r\n                    (ClassWisePaymentDistrinbution AS cwpd INNER JOIN Class AS c ON cwpd.ClassID = c.ClassID) ON (id.InstID = cwpd.InstID) AND (sc.ClassID = c.ClassID)) \r\n                    LEFT JOIN PaymentDetails AS pd ON id.PayID = pd.PayID " + sWhere + " AND pd.SessionId=" + getSettings.s_iSessionId + 
                    "  UNION ALL SELECT DISTINCT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, sc.feecategoryid, (SELECT FeeCategoryType FROM FeeCategory WHERE FeeCategory.FeeCategoryID=sc.FeeCategoryid) AS FeeCategory, id.InstID, IIF(ISNULL( [of].DisplayName),[of].Discription,[of].DisplayName)   AS FeesName ,sof.Amount, id.StudPay, id.InstallmentAmount, id.InstallmentNo, id.ByCheque, id.ChequeNo, id.BankName, id.BankAddress, id.PayDate, id.ReceiptNo, id.taxAmount, id.provReceipt, id.Discount, id.ChequeDate,(SELECT SUM(sof1.Amount) FROM StudentsOtherFees sof1 WHERE sof1.OtherFeesId=sof.OtherFeesId AND sof1.InstId=sof.InstId) AS PaidAmount,sr.RegistrationNumber AS RegNo,'OtherFee' AS Type, " + sRemark + ", id.PayMode ,(SELECT UserName FROM Users WHERE UserId=id.UserId) AS UserName ,'' AS ClassName,id.Remaining,id.OutstandingPaid,(SELECT cs.SectionName \r\n                    FROM Class_Section cs INNER JOIN StudentSection ss ON cs.SectionId=ss.SectionId WHERE  ss.Status=0 AND ss.StudId=id.StudId AND ss.SessionId=id.SessionId) AS SectionName \r\n                    ,id.LateFee,id.RoundOff,sc.ClassId,sof.OtherFeesId,[of].FeeFrequency,id.IsOnlinePayment,id.OrderId\r\n                    FROM (((StudentReg AS sr INNER JOIN (InstallmentDetails AS id INNER JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) ON sr.StudID = id.StudID) INNER JOIN \r\n                    StudentsOtherFees AS sof ON (id.InstID = sof.InstID) AND (pd.PayID = sof.PAyID)) INNER JOIN OptionalFees AS [of] ON sof.OtherFeesID = [of].FeesID) INNER JOIN \r\n                    StudentClass AS sc ON (id.StudID = sc.StudID AND sc.SessionId=id.SessionId) "+ sWhere +"UNION ALL \r\n                    SELECT DISTINCT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, \r\n                    sc.feecategoryid,(SELECT FeeCategoryType FROM FeeCategory WHERE FeeCategory.FeeCategoryID=sc.FeeCategoryid) AS FeeCategory,id.InstID, \r\n                    IIF(ISNULL( [of].DisplayName),[of].Discription,[of].DisplayName) AS FeesName, \r\n                    sof.Amount AS Fees, id.StudPay, id.InstallmentAmount, id.InstallmentNo, id.ByCheque, id.ChequeNo, id.BankName, id.BankAddress, id.PayDate, \r\n                    id.ReceiptNo, id.taxAmount, id.provReceipt, id.Discount, id.ChequeDate, (SELECT SUM(sof1.Amount) FROM StudentsOtherFees sof1 WHERE sof1.OtherFeesId=\r\n                    sof.OtherFeesId AND sof1.InstId=sof.InstId) AS PaidAmount,sr.RegistrationNumber AS RegNo,'DirectOtherFee' AS Type \r\n                    , " + sRemark + ", id.PayMode ,(SELECT UserName FROM Users WHERE UserId=id.UserId) AS UserName ,'' AS ClassName,id.Remaining,\r\n                    id.OutstandingPaid,(SELECT cs.SectionName FROM Class_Section cs INNER JOIN StudentSection ss ON cs.SectionId=ss.SectionId WHERE  ss.Status=0 AND ss.StudId=id.StudId \r\n                    AND ss.SessionId=id.SessionId) AS SectionName  ,id.LateFee,id.RoundOff,sc.ClassId,sof.OtherFeesId,[of].FeeFrequency,id.IsOnlinePayment,id.OrderId\r\n                    FROM (((StudentReg AS sr INNER JOIN InstallmentDetails AS id ON sr.StudID = id.StudID) INNER JOIN StudentsOtherFees AS sof ON id.InstID = sof.InstID)\r\n                    INNER JOIN OptionalFees AS [of] ON sof.OtherFeesID = [of].FeesID) INNER JOIN StudentClass AS sc ON (id.StudID = sc.StudID AND sc.SessionId=id.SessionId) \r\n                    " + sWhere + " AND sof.PayId=0 ";

            GetData   = new clsGetData();
            DataSet dsReceipt = GetData.getInfo(sSQL, "ReceiptPrint");


            foreach (DataRow dr in dsReceipt.Tables[0].Rows)
            {
                // Other fees with frequency "2" get their own paid months appended to the label.
                // The first select returns FeeFrequency 0, so tuition rows are skipped here.
                if (dr["FeeFrequency"].ToString() == "2")
                {
                    int sOtherFeesId = 0;
                    // If OtherFeesId does not parse, the id stays 0, and getPaidMonthByInstId then
                    // falls back to the month-fees query.
                    if (int.TryParse(dr["OtherFeesId"].ToString(), out sOtherFeesId))
                    { }
                    
                    string sOtherMonths = getPaidMonthByInstId(iInstId, sOtherFeesId);
                    if (!string.IsNullOrEmpty(sOtherMonths))
                    {
                        sOtherMonths = " \n(" + sOtherMonths + ")";
                    }
                    string sFeeName =dr["FeeName"].ToString();
                    dr["FeeName"] = sFeeName + sOtherMonths;
                    // AcceptChanges marks the edited rows as unchanged, so the returned set
                    // reports no pending modifications.
                    dsReceipt.Tables[0].AcceptChanges();
                }
            }

            return dsReceipt;

        }
        #endregion

        /// <summary>
        /// Returns the period numbers as strings, starting at the academic start month, wrapping
        /// after the last period, and stopping at the current calendar month.
        /// </summary>
        private ArrayList getMonthList()
        {
            int iMonthStart = getSettings.s_iAS_StartMonth;
            string[] sMonthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;
            // iYear is the zero-based index of the first period. A start month of 4 gives 3, so
            // the first entry added is "4".
            int iYear = iMonthStart - 1;
            int iMonthCount = Convert.ToInt16(12);

            int uiYear = 1;


            System.Collections.ArrayList arrMonth = new System.Collections.ArrayList();

            DataTable dtTermConfig = GetData.getInfo("SELECT IsTerm,NoOfTerms FROM TermConfig WHERE SessionId=" + SESSION_ID, "TermConfig").Tables[0];
            if (dtTermConfig.Rows.Count > 0)
            {
                // When terms are configured, the periods become 1 to NoOfTerms starting from the
                // first one, instead of the 12 months starting at the start month.
                if (Convert.ToBoolean(dtTermConfig.Rows[0]["IsTerm"]))
                {
                    iMonthCount = Convert.ToInt16(dtTermConfig.Rows[0]["NoOfTerms"]);
                    sMonthName = new string[iMonthCount];
                    for (int i = 0; i < iMonthCount; i++)
                        sMonthName[i] = "Term - " + (i + 1);
                    iYear = 0;
                }
            }

            // uiYear counts the entries added, and the loop stops after iMonthCount of them. Start
            // month 4 gives "4" to "12", then a wrap to index 0 gives "1", "2", "3", which makes
            // 12 entries. With 3 terms the loop gives "1", "2", "3".
            for (; iYear < iMonthCount; iYear++)
            {
                arrMonth.Add((iYear + 1).ToString());
                if (iYear == iMonthCount - 1)
                    iYear = -1;
                uiYear++;
                if (uiYear > iMonthCount)
                    break;
            }

            //Get Current Month 
            int iCurrMonth = DateTime.Now.Month;
            System.Collections.ArrayList alCurrentMonths = new System.Collections.ArrayList();
            // Entries are kept up to and including the one equal to the current calendar month. In
            // June, start month 4 yields "4", "5", "6". With terms the term numbers are compared
            // against the month number, and when nothing matches the whole list is returned.
            foreach (string sCalMonth in arrMonth)
            {
                alCurrentMonths.Add(sCalMonth);
                if (Convert.ToInt32(sCalMonth) == iCurrMonth)
                    break;
            }

            return alCurrentMonths;
        }
    }
}
