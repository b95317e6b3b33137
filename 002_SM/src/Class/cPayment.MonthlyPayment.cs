/*
 * Saves one monthly or term fee instalment for a student and keeps its parent payment record in
 * step, within a single OLE DB transaction. A parent PaymentDetails row carries running totals.
 * Each instalment adds its share to those totals, and its own rows go into InstallmentDetails,
 * StudentsMonthFees, StudentsOtherFees and ClassWisePaymentDistrinbution. An update subtracts the
 * instalment's stored share, deletes its rows and writes them again with the same InstId. A delete
 * does the subtraction and removal only and logs the removal. Tally statements, the receipt
 * counter and the success or failure message follow the same transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SM.Class
{
    public partial class cPayment : cEntity
    {
        /// <summary>
        /// Query helper, created anew at the start of each method before any read.
        /// </summary>
        private clsGetData GetData;

        //General
        private clsID maxID = new clsID();
        /// <summary>
        /// Holds the SQL text most recently built, which is also what gets executed.
        /// </summary>
        public string sSQL;
        
        /// <summary>
        /// Backing field for IsFromPP.
        /// </summary>
        private bool db;
        /// <summary>
        /// When true, the save suppresses its success and error message boxes and the SMS and
        /// payment messages sent after a commit.
        /// </summary>
        public bool IsFromPP
        {
            get { return db; }
            set { db = value; }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, so St.
        /// Mary's becomes St. Mary''s. A null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// iOType 1 inserts, 2 updates and 3 deletes the instalment whose id is InstId. dtMO
        /// supplies the fee rows for 1 and 2 and is not read for 3. Returns true only after a
        /// commit.
        /// </summary>
        public bool Payment_Details_Monthly_IUD(int iOType, DataTable dtMO)
        {
            // A fresh helper is created on each call, so no query state carries over from an
            // earlier save.
            GetData = new clsGetData();
            int i = 0;
            bool bRet = false;
            // The body normally runs once. Only the retry in the catch block loops back, and each
            // pass re-queries and opens a new transaction.
            while (true)
            {
                // Reset on every pass so a failed earlier attempt cannot leave a stale true.
                bRet = false;

                //Updating Parent Record
                bool isThere = false;
                string Msg = "Saved";
                string ErrMsg = "Saving";

                // Used only to word the user messages.
                string feeType = "Monthly";
                if (IsTerm)
                    feeType = "Term";

                //Setting Values
                if (iOType == 1)
                {
                    // A new payment gets fresh ids for both tables. PayId is replaced just below
                    // when the student already has a parent record.
                    this.PayId = maxID.MaxID("PaymentDetails", "PayId");
                    this.InstId = maxID.MaxID("InstallmentDetails", "InstId");
                }
                DataSet dsPayment = new DataSet();
                DataRow[] foundRow = null;

                //*************************************Check****************
                dsPayment = GetData.getInfo("SELECT pd.PayID, pd.StudID, pd.ClassID,id.InstId, id.StudPay, id.InstallmentAmount, " +
                "id.ByCheque, id.ChequeNo, id.BankName, id.BankAddress, id.PayDate, id.ReceiptNo, id.taxAmount," +
                "id.taxpercent, id.provReceipt, id.Discount, id.ChequeDate, pd.PaymentMode" +
                ",IIF(ISNULL(id.Remaining),0,id.Remaining) AS Remaining" +
                ",IIF(ISNULL(id.OutstandingPaid),0,id.OutstandingPaid) AS OutstandingPaid" +
                ",id.LateFee " +
                "FROM PaymentDetails AS pd INNER JOIN InstallmentDetails AS id ON (pd.PayID = id.PayID " +
                $"AND pd.PaymentMode=2) WHERE pd.SessionId={SESSION_ID} AND pd.ClassId={ClassId}" +
                $" AND pd.StudId={StudId}", "InstallmentDetails");

                // The query returns every instalment under the student's PaymentMode 2 parent for
                // this session and class. Null Remaining and OutstandingPaid are read as 0 so the
                // later subtraction stays numeric. The first row's PayId is adopted as the parent.
                if (dsPayment.Tables[0].Rows.Count > 0)
                {
                    this.PayId = Convert.ToInt32(dsPayment.Tables[0].Rows[0]["PayId"]);
                    isThere = true;
                }

                if ((iOType == 2) || (iOType == 3))
                {
                    // foundRow stays null when nothing matched. It is read only in the branch that
                    // needs an existing parent, and that branch implies rows were found here.
                    if (dsPayment.Tables[0].Rows.Count > 0)
                        foundRow = dsPayment.Tables[0].Select("InstId=" + this.InstId);

                    if (iOType == 2)
                    {
                        Msg = "Updated"; ErrMsg = "Updating";
                    }
                    if (iOType == 3)
                    {
                        Msg = "Deleted"; ErrMsg = "Deleting";
                    }
                }
                //*************************************Check****************

                DataManager.GetConnection();
                // Every statement below runs on this one command, bound to the transaction, so
                // they commit or roll back together.
                OleDbCommand cmd = DataManager.getCommand();
                OleDbTransaction trn = DataManager.conn.BeginTransaction();
                cmd.Transaction = trn;
                cTallyIntegration cTI = new cTallyIntegration();
                try
                {
                    // Each call handles exactly one instalment, so the parent's instalment count
                    // moves by one.
                    NoOfInst = 1;
                    // With no parent yet, the first instalment's amounts become the parent totals
                    // directly, its remaining less the outstanding it paid as the add-back counts
                    // it. Because of this, the add-back at line 199 runs only when a parent
                    // already exists.
                    if (!isThere)
                    {
                        // This insert runs for any iOType whenever no parent row matched.
                        sSQL = "INSERT INTO PaymentDetails(PayId,StudId,ClassId,Fees,TaxAmount,ClassFee,NoOfInst," +
                        "RemainingAmount,SectionId,Active,Remark,PaymentMode,SessionId,DataSync,DOLU) VALUES(" +
                        PayId + "," + StudId + "," + ClassId + ",'" + Fees + "'," + TaxAmount + "," + StudPay + ",1," +
                        (RemainingAmount - OutstandingPaid) + "," + SectionId + ",1,'" + SqlText(Remarks) + "'," + PaymentMode + "," + SESSION_ID + ",1,now())";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        if ((iOType == 2) || (iOType == 3))
                        {
                            if (foundRow.Length > 0)
                            {
                                // Takes the instalment's old stored share off the parent totals.
                                // For example, Remaining 400 with OutstandingPaid 100 lowers
                                // RemainingAmount by 300, the same net amount the add step puts
                                // on.
                                sSQL = "UPDATE PaymentDetails SET Fees=Fees-" + foundRow[0]["InstallmentAmount"] +
                                ",TaxAmount=TaxAmount-" + foundRow[0]["TaxAmount"] + ", ClassFee=ClassFee-" + foundRow[0]["StudPay"] +
                                ",NoOfInst=NoOfInst-" + NoOfInst + ",RemainingAmount=RemainingAmount-(" + foundRow[0]["Remaining"] +
                                "-" + foundRow[0]["OutstandingPaid"] +
                                ")" +
                                ",Remark='" + SqlText(Remarks) + "',DataSync=1,DOLU=now() WHERE StudId=" + StudId + " AND ClassId=" + ClassId +
                                " AND SessionId=" + SESSION_ID + " AND PayId=" + PayId + "";
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();
                                // Keeps the existing receipt number so an updated instalment is
                                // written back under it. Only a new payment takes a fresh number.
                                this.ReceiptNo = foundRow[0]["ReceiptNo"].ToString();
                            }
                            // Update and delete both remove all four row sets for the instalment.
                            // An update then re-creates them below with the same InstId.
                            sSQL = "DELETE FROM StudentsMonthFees WHERE InstId=" + this.InstId;
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();

                            sSQL = "DELETE FROM StudentsOtherFees WHERE InstId=" + this.InstId;
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                           
                            sSQL = "DELETE FROM InstallmentDetails WHERE InstId=" + this.InstId;
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();

                            sSQL = "DELETE FROM ClassWisePaymentDistrinbution WHERE InstId=" + this.InstId;
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();

                            if (iOType == 3)
                            {
                                // Records the removed InstId with DataSync set to 1.
                                string q = "INSERT INTO DeleteDetails(DeleteId,DeleteType,DataSync,DOLU,SessionId) VALUES(" + this.InstId + ",'InstallmentDetails',1,now()," + getSettings.s_iSessionId + ")";
                                cmd.CommandText = q;
                                cmd.ExecuteNonQuery();
                                
                                //============================Tally Integration==================
                                sSQL = cTI.getTallyIntegration_U_SQL("Receipt", "Student", this.InstId, 3, null, null, null);
                                // The Tally statement runs inside the same transaction, so a
                                // rollback also undoes it.
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();
                                //============================Tally Integration==================
                            }
                            else
                            {
                                //============================Tally Integration==================
                                sSQL = cTI.getTallyIntegration_U_SQL("Receipt", "Student", this.InstId, 2, getSettings.get_set_Date_MMddyyyy(this.InstallmentDate.Date), null, null);
                                // An update passes the instalment date so the Tally entry is
                                // rewritten with it.
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();
                                //============================Tally Integration==================
                            }
                        }

                        if ((iOType == 1) || (iOType == 2))
                        {
                            // Adds the new share. For an update this follows the subtraction
                            // above, so Fees 1000 replaced by 1200 nets +200, and NoOfInst goes -1
                            // then +1 and stays unchanged.
                            sSQL = "UPDATE PaymentDetails SET Fees=Fees+" + this.Fees + ",TaxAmount=TaxAmount+" + this.TaxAmount + ", ClassFee=ClassFee+" + this.StudPay +
                            ",NoOfInst=NoOfInst+" + NoOfInst + ",RemainingAmount=RemainingAmount+" + (RemainingAmount - OutstandingPaid) +
                            ",Remark='" + SqlText(Remarks) + "',DataSync=1,DOLU=now() WHERE StudId=" + StudId + " AND ClassId=" + ClassId +
                            " AND SessionId=" + SESSION_ID + " AND PayId=" + PayId + "";
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }

                    }

                    if ((iOType == 1) || (iOType == 2))
                    {
                        // These totals cover month fee rows only and feed the distribution row
                        // written after the loop.
                        double stTotalAmount = 0, stTotaltaxAmount = 0, stTotalDiscoun = 0, stTotalLateFee = 0,stTotalRemaining=0;

                        foreach (DataRow row in dtMO.Rows)
                        {
                            // Type 1 rows are month fees, Type 2 rows are other fees, and rows of
                            // any other type are skipped without a statement.
                            if (Convert.ToInt16(row["Type"]) == 1)
                            {
                                sSQL = "INSERT INTO StudentsMonthFees(StudId,MonthId,MonthName,InstId,PayDate,PayId,Amount,ClassId,SessionId" +
                                ",Discount,TaxAmount,LateFee,Remaining,PayYear) VALUES(" +
                                StudId + "," + row["MonthId"] + ",'" + SqlText(row["MonthName"]) + "'," + InstId + ",#" +
                                getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#," + PayId + "," + row["Amount"] +
                                "," + ClassId + "," + SESSION_ID + "," + row["Discount"] + "," + row["TaxAmount"] + "," + row["LateFee"] + "," + row["Remaining"] + "," + row["PayYear"] + ")";
                                // Only month fee rows add to the totals, so other fees never reach
                                // the distribution row.
                                stTotalAmount += Convert.ToDouble(row["Amount"]);
                                stTotalDiscoun += Convert.ToDouble(row["Discount"]);
                                stTotaltaxAmount += Convert.ToDouble(row["TaxAmount"]);
                                stTotalLateFee += Convert.ToDouble(row["LateFee"]);
                                stTotalRemaining += Convert.ToDouble(row["Remaining"]);
                            }
                            else if (Convert.ToInt16(row["Type"]) == 2)
                            {
                                sSQL = "INSERT INTO StudentsOtherFees(StudId,OtherFeesId,InstId,PayDate,PayId,Amount,ClassId,SessionId,MonthID,MonthName,PayYear,Discount,TaxAmount) VALUES(" +
                                StudId + "," + row["OtherFeeId"] + "," + InstId + ",#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#," + this.PayId + "," + row["Amount"] + "," + this.ClassId + "," + SESSION_ID +
                                "," + row["MonthId"] + ",'" + SqlText(row["MonthName"]) + "'," + row["PayYear"] + "," + row["Discount"] + "," + row["TaxAmount"] + ")";
                            }
                            else
                                continue;
                            // One execute serves both row types. The continue above stops a
                            // skipped row from re-running the previous statement.
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();

                        }

                        // InstallmentNo and currentInstallment are written as 0. Dates are
                        // formatted by getSettings and wrapped in # as Access date literals.
                        sSQL = "INSERT INTO InstallmentDetails(InstID,PayID,StudID,StudPay,InstallmentAmount,InstallmentNo,ByCheque,ChequeNo,\r\n                           " +
                                "BankName,BankAddress,currentInstallment,InstallmentDate,taxAmount,taxpercent,ChequeDate,SessionId,Discount,ReceiptNo,\r\n                           " +
                                "ProvReceipt,PayDate,Remark,PayMode,UserId,Remaining,OutstandingPaid,LateFee,ReferenceNo,RoundOff,IsRoundOff,DataSync,DOLU) VALUES(" +
                                InstId + "," + PayId + "," + StudId +
                                "," + StudPay + "," + Fees + "," + 0 + "," + ByCheque +
                                ",'" + SqlText(ChequeNo) + "','" + SqlText(BankName) + "','" + SqlText(BankAddress) + "',0,#" + getSettings.get_set_Date_MMddyyyy(InstallmentDate.Date) + "#," + TaxAmount + "," + TaxPercent +
                                ",#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "#," + SESSION_ID + "," + Discount + ",'" + SqlText(ReceiptNo) + "','" + SqlText(ProvReceipt) + "',#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,'" + SqlText(Remarks) + "','" + SqlText(PayMode)
                                + "'," + UserId + "," + RemainingAmount + "," + OutstandingPaid + "," + LateFee + ",'" + SqlText(ReferenceNo) + "'," + RoundOff + "," + IsRoundOff + ",1,now())";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();

                        // RemainingAmount here is the instalment's own value, while the paid,
                        // discount, tax, late fee and remaining columns are the month row totals.
                        sSQL = "INSERT INTO ClassWisePaymentDistrinbution(InstId,ClassId,RemainingAmount,PaidAmount,Discount,TaxAmount,LateFee,Remaining) VALUES(" + InstId +
                            "," + ClassId + "," + RemainingAmount + "," + stTotalAmount + "," + stTotalDiscoun + "," + stTotaltaxAmount + "," + stTotalLateFee +
                            "," + stTotalRemaining + ")";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        
                        if (iOType == 1)
                        {
                            // & joins text in Access, so a counter of 57 with ReceiptNo "A" gives
                            // the receipt "57A". This must run before the increment so it uses the
                            // current number.
                            sSQL = "UPDATE InstallmentDetails AS id,Configuration AS c SET id.ReceiptNo=c.CurrentReceiptNo &'" + SqlText(ReceiptNo) + "' WHERE id.InstId=" + this.InstId + "";
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();

                            // The counter advances in the same transaction, so a rolled-back save
                            // leaves it unchanged.
                            sSQL = "UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+" + 1 + "";
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The finally block disposes the transaction again after this.
                    trn.Commit();
                    trn.Dispose();
                    // The message is shown only after the commit succeeded.
                    if(!IsFromPP)
                    getSettings.Message_Success_Info(feeType+" Payment Details " + Msg + " Successfully.", getSettings.s_sProjectName);
                    bRet = true;
                }
                catch (Exception ex)
                {
                    // Undoes every statement in this attempt, including the Tally entry and the
                    // receipt counter change.
                    trn.Rollback();
                    trn.Dispose();

                    cwException(ex);

                    // Per the comment below, this code marks a row-lock error, and only that code
                    // triggers a retry.
                    int errType = getErrorCode(ex);
                    //Row Locking Issue Handle
                    if (errType == -2147467259)
                    {
                        // i counts retries, so one first attempt plus three retries gives at most
                        // four tries. A retried insert calls MaxID again for new ids.
                        i++;
                        if (i <= 3)
                            continue;
                    }

                    // Reached on any other error, or when the retries run out.
                    if (!IsFromPP)
                    getSettings.Message_Error("Error In " + ErrMsg + " " + feeType + " Payment Details.", getSettings.s_sProjectName);
                    bRet = false;
                }
                finally { trn.Dispose(); }
                // Leaves the loop after success or a final failure. Only the retry continue skips
                // it.
                break;
            }

            // Notifications run only after a commit and outside the transaction.
            if (bRet)
            {
                if(!IsFromPP)
                {
                    if (frmMainMDI.s_IsAutoSMS)
                        sendAutoSMS("Payment", this.InstId);
                    if (iOType == 1)
                    {
                        // Only new payments trigger the payment message.
                        sendPaymentMessage(StudId, StudPay, "");
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// Reverts the instalment to an unpaid, current placeholder instead of removing its
        /// InstallmentDetails row, and credits its amounts back to the parent. No transaction wraps
        /// these statements.
        /// </summary>
        [Obsolete("Not In Use")]
        public bool DeletePayment_Details()
        {
            GetData = new clsGetData();
            DataRow[] foundRow = null;

            DataSet dsPayment = new DataSet();

            OleDbCommand cmd = DataManager.getCommand();
            //********************************************Misc Setting****************
            DataSet dsIn = GetData.getInfo("SELECT * FROM InstallmentDetails WHERE StudId=" + StudId + "", "Details");
            //********************************************Misc Setting****************

            //*************************************Check****************
            dsPayment = GetData.getInfo("SELECT pd.PayID, pd.StudID, pd.ClassID, pd.RemainingAmount, id.InstId, id.StudPay, id.InstallmentAmount, " +
            "id.ByCheque, id.ChequeNo, id.BankName, id.BankAddress, id.PayDate, id.ReceiptNo, id.taxAmount," +
            "id.taxpercent, id.provReceipt, id.Discount, id.ChequeDate, pd.PaymentMode " +
            "FROM PaymentDetails AS pd INNER JOIN InstallmentDetails AS id ON (pd.PayID = id.PayID) WHERE pd.SessionId=" + SESSION_ID + " AND pd.StudId=" + StudId +
            " AND id.InstId=" + InstId + "", "InstallmentDetails");

            // When the instalment exists, InstId is taken from the row and foundRow holds its
            // values for the parent update.
            if (dsPayment.Tables[0].Rows.Count > 0)
            {
                InstId = Convert.ToInt32(dsPayment.Tables[0].Rows[0]["InstId"]);
                foundRow = dsPayment.Tables[0].Select("InstId=" + this.InstId);
            }

            // Other fees linked to the instalment are totalled so they can be taken out of the
            // restored amounts.
            DataSet dsMnt = GetData.getInfo("SELECT * FROM StudentsOtherFees WHERE InstID=" + InstId + "", "StudentsOtherFees");

            // Each amount is converted to an int before summing.
            int amo = 0;
            if (dsMnt.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsMnt.Tables[0].Rows.Count; i++)
                {
                    amo += Convert.ToInt32(dsMnt.Tables[0].Rows[i]["Amount"]);
                }
            }
            //*************************************Check****************

            sSQL = "UPDATE PaymentDetails SET Completed=false, RemainingAmount=" + foundRow[0]["RemainingAmount"] + "+" + foundRow[0]["InstallmentAmount"] + "+" + foundRow[0]["Discount"] + "-" + amo + ",TaxAmount=TaxAmount-" + foundRow[0]["TaxAmount"] +
            ", NoOfInst=NoOfInst-" + NoOfInst + ",Remark='" + SqlText(Remarks) + "' WHERE StudId=" + StudId + " AND ClassId=" + ClassId +
            " AND SessionId=" + SESSION_ID + " AND PayId=" + PayId + "";
            // The parent's remaining becomes old remaining plus instalment amount plus discount,
            // less the other fees. For example, 500 + 300 + 20 - 50 sets RemainingAmount to 770.
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();

            sSQL = "UPDATE InstallmentDetails SET currentInstallment=false WHERE StudId=" + StudId +
            " AND PayId=" + PayId + " AND SessionId=" + getSettings.s_iSessionId + "";
            // Clears the current flag on every instalment of the payment, so the next statement
            // leaves this instalment as the only current one.
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();

            sSQL = "UPDATE InstallmentDetails SET StudPay=0, InstallmentAmount=" + foundRow[0]["InstallmentAmount"] + "-" + amo + ", currentInstallment=true, ReceiptNo='', PayDate=null, taxAmount=0, Discount=0, LateFee=0 " +
            " WHERE StudId=" + StudId + " AND PayId=" + PayId +
            " AND InstId=" + this.InstId + " AND SessionId=" + getSettings.s_iSessionId + "";
            // The instalment is blanked to an unpaid state, keeping its amount less the other fees
            // as the sum still due.
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();

            sSQL = "DELETE FROM ClassWisePaymentDistrinbution WHERE InstId=" + this.InstId + "";
            cmd.CommandText = sSQL;
            // Its distribution row and other fee rows are then removed.
            cmd.ExecuteNonQuery();

            sSQL = "DELETE FROM StudentsOtherFees WHERE InstId=" + this.InstId + "";
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();

            // The success message is shown before returning, and the method returns false.
            getSettings.Message_Success_Info("Payment Details deleted Successfully.", getSettings.s_sProjectName);
            return false;
        }

    }
}
