/*
 * Records payments to staff and keeps their linked rows in step. Each payment is a
 * StaffPaymentTable row, tied by PayId to PaymentTypeWise_Fixed rows keyed by TrainerSalID.
 * StaffAdvancePayment_IUD runs its SQL directly inside one OleDb transaction. StaffPayment_IUD and
 * BulkStaffPayment_I instead queue SQL text in a one-column DataTable and hand the whole batch
 * over at the end. Callers fill the inherited payment fields and the properties here first, then
 * pass iOType 1, 2 or 3 to insert, update or delete; inserts take fresh ids from maxID and advance
 * Configuration.CurrentVoucherNo.
 */
using System;
using System.Data;

namespace SM.Class
{
    public class cTrainer : cPayment
    {

        #region Declarations
        /// <summary>
        /// Created anew in each method that uses it, so it carries no state between calls.
        /// </summary>
        private clsGetData GetData = null;
        /// <summary>
        /// Supplies the next PayId and TrainerSalID. They are taken before any SQL is built, so
        /// every statement in one call uses the same ids.
        /// </summary>
        clsID maxID = new clsID();
        /// <summary>
        /// Collects queued statements through InsertIntoDataTable and runs the collected batch
        /// through Myquery.
        /// </summary>
        private DataSync dbSync = new DataSync();
        #endregion

        #region Accessing Attributes
        /// <summary>
        /// Keys a PaymentTypeWise_Fixed row. StaffPayment_IUD also substitutes it into
        /// QueryFromDetails and uses it to link that row back to PayId.
        /// </summary>
        private int fTrainerSalID;
        public int TrainerSalID
        {
            get { return fTrainerSalID; }
            set { fTrainerSalID = value; }
        }

        private int fTrainerId;
        public int TrainerId
        {
            get { return fTrainerId; }
            set { fTrainerId = value; }
        }

        /// <summary>
        /// Written to StaffPaymentTable only by the advance insert, as is DeductAmount.
        /// </summary>
        private bool fIsAdvance;
        public bool IsAdvance
        {
            get { return fIsAdvance; }
            set { fIsAdvance = value; }
        }

        private double fDeductAmount;
        public double DeductAmount
        {
            get { return fDeductAmount; }
            set { fDeductAmount = value; }
        }

        /// <summary>
        /// TDS and NetPayment are stored by StaffPayment_IUD; the advance insert ignores both and
        /// writes 0 and Amount instead.
        /// </summary>
        private double fTDS;
        public double TDS
        {
            get { return fTDS; }
            set { fTDS = value; }
        }

        private double fNetPayment;
        public double NetPayment
        {
            get { return fNetPayment; }
            set { fNetPayment = value; }
        }

        /// <summary>
        /// When true, StaffPayment_IUD appends the two detail queries below to its batch; when
        /// false they are ignored even if set.
        /// </summary>
        private bool fIsDetailsUpdate;
        public bool IsDetailsUpdate
        {
            get { return fIsDetailsUpdate; }
            set { fIsDetailsUpdate = value; }
        }

        private string fQueryFromDetails;
        public string QueryFromDetails
        {
            get { return fQueryFromDetails; }
            set { fQueryFromDetails = value; }
        }

        /// <summary>
        /// SQL text queued verbatim for any iOType, delete included, whenever IsDetailsUpdate is
        /// set.
        /// </summary>
        private string fQueryFromDetails_AdvP;
        public string QueryFromDetails_AdvP
        {
            get { return fQueryFromDetails_AdvP; }
            set { fQueryFromDetails_AdvP = value; }
        }
        #endregion

        #region Insert, Update, Delete Operations

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, so O'Neil becomes
        /// O''Neil. Convert.ToString turns null or DBNull into an empty string, which ends up as
        /// ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Saves, changes or removes an advance payment with commands run on the shared connection
        /// under one transaction. Returns true after commit and false after rollback, showing a
        /// message either way. Other iOType values run no statement, commit, and show the "Saved"
        /// message.
        /// </summary>
        public bool StaffAdvancePayment_IUD(int iOType)
        {
            GetData = new clsGetData(); 
            bool bResult = false;
            string sMessage = "Saved", sMessage1 = "Saving";

            if (iOType == 1)
            {
                PayId = maxID.MaxID("StaffPaymentTable", "PayId");
                TrainerSalID = maxID.MaxID("PaymentTypeWise_Fixed", "TrainerSalID");
            }

            if (iOType == 2)
            {
                sMessage = "Updated"; sMessage1 = "Updating";
            }

            if (iOType == 3)
            {
                sMessage = "Deleted"; sMessage1 = "Deleted";
            }

            DataManager.GetConnection();
            System.Data.OleDb.OleDbCommand cmd = DataManager.getCommand();
            // Every command below runs under this transaction, so a failure in any one statement
            // rolls back the ones already executed.
            System.Data.OleDb.OleDbTransaction trans = DataManager.conn.BeginTransaction();
            cmd.Transaction = trans;

            cTallyIntegration ct = new cTallyIntegration();
            try
            {


                if (iOType == 1)
                {
                    // The advance is stored with TDS 0, and with NetPayment and Balance both equal
                    // to Amount. Its whole amount therefore starts as an outstanding balance that
                    // salary slips later draw on through PayId_Advance. ReceiptNo comes from the
                    // property as given.
                    sSQL = "INSERT INTO StaffPaymentTable(PayID, TrainerID, PaymentDate, TotalAmount, TDS, NetPayment, Cheque, ChequeNo, BankName, PayMode, BankAddress, \r\n                           ChequeDate, Remarks, UserId, ReceiptNo, IsAdvance, DeductAmount, Balance,BankId,SessionId) VALUES(" + PayId + "," + TrainerId + ", #" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#, " + Amount + ",0," + Amount + "," + ByCheque + ",'" + SqlText(ChequeNo) + "','" + SqlText(BankName) + "','" + SqlText(PayMode) + "','" + SqlText(BankAddress) + "',#" + getSettings.get_set_Date_MMddyyyy(ChequeDate) + "#,'" + SqlText(Remarks) + "'," + UserId + ",'" + SqlText(ReceiptNo) + "'," + IsAdvance + "," + DeductAmount + "," + Amount + "," + BankId + "," + getSettings.s_iSessionId + ")";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                    sSQL = "INSERT INTO PaymentTypeWise_Fixed(TrainerSalID, TrainerID, Months, Years, PaybleAmt, NetTotal, PayId\r\n                          ) VALUES(" + TrainerSalID + "," + TrainerId + "," + MonthId + "," + PayYear + "," + Amount + "," + Amount + "," + PayId + ")";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                    // Advances the voucher counter; WHERE 1=1 makes it apply to every
                    // Configuration row.
                    sSQL = "UPDATE Configuration SET CurrentVoucherNo=CurrentVoucherNo+1 WHERE 1=1";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                }

                else if (iOType == 2)
                {
                    // Balance and IsAdvance are left unchanged here, so an edited Amount does not
                    // reset the outstanding balance.
                    sSQL = "UPDATE StaffPaymentTable SET PaymentDate=#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,TotalAmount=" + Amount + ", Remarks='" + SqlText(Remarks) + "', Cheque=" + ByCheque + ", ChequeNo='" + SqlText(ChequeNo) + "', BankName='" + SqlText(BankName) + "', BankAddress='" + SqlText(BankAddress) + "',ChequeDate=#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "# , PayMode='" + SqlText(PayMode) + "', UserId=" + UserId + ",DOLU=NOW(),BankId=" + this.BankId + " WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                    sSQL = "UPDATE PaymentTypeWise_Fixed SET Months=" + PayMonthId + ", Years=" + PayYear + ", PaybleAmt=" + Amount + ", NetTotal=" + Amount + " WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                    sSQL = ct.getTallyIntegration_U_SQL("Payment", "Staff", PayId, 2, getSettings.get_set_Date_MMddyyyy(PayeDate.Date), null, null);
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();
                }

                else if (iOType == 3)
                {
                    // Both deletes match on TrainerId and PayId together, so a PayId paired with
                    // another trainer's id removes nothing.
                    sSQL = "DELETE FROM StaffPaymentTable  WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                    sSQL = "DELETE FROM PaymentTypeWise_Fixed  WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                    sSQL = ct.getTallyIntegration_U_SQL("Payment", "Staff", PayId, 3, null, null, null);
                    cmd.CommandText = sSQL; cmd.ExecuteNonQuery();

                }

                // Commit comes before the message, so success is shown only once every statement
                // is stored.
                trans.Commit();
                trans.Dispose();
                getSettings.Message_Success_Info("Advance Payment Details " + sMessage + " Successfully.", "School Magica");
                bResult = true;

            }
            catch (Exception ex)
            {
                // Undoes every statement already run in this call. The exception is then handed to
                // cEntity.cwException and false is returned.
                trans.Rollback();
                trans.Dispose();
                getSettings.Message_Error("Error In " + sMessage1 + " Advance Payment Details.", "School Magica");
                cEntity.cwException(ex);
                bResult = false;
            }
            finally
            {
                trans.Dispose();
            }
            return bResult;
        }

        /// <summary>
        /// Saves, changes or removes a salary payment by queuing SQL strings and running them all
        /// through dbSync.Myquery at the end; nothing reaches the database before then. Returns
        /// true and shows a message only when Myquery reports success.
        /// </summary>
        public bool StaffPayment_IUD(int iOType)
        {
            bool bResult = false;
            string sMessage = "Saved";


            if (iOType == 1)
            {
                PayId = maxID.MaxID("StaffPaymentTable", "PayId");
                TrainerSalID = maxID.MaxID("PaymentTypeWise_Fixed", "TrainerSalID");
            }

            if (iOType == 2)
            {
                sMessage = "Updated";
            }

            if (iOType == 3)
            {
                sMessage = "Deleted";
            }

            cTallyIntegration ct = new cTallyIntegration();
            DataTable dt = new DataTable(); dt.Columns.Add("Query", typeof(string));
            DataRow dr = null;
            string Query = "";

            if (iOType == 1)
            {
                // ReceiptNo gets getVoucherNo(false) for now; the update queued near the end
                // overwrites it from the voucher counter. Unlike the advance insert, this branch
                // writes no PaymentTypeWise_Fixed row itself.
                Query = "INSERT INTO StaffPaymentTable(PayID, TrainerID, PaymentDate, TotalAmount, TDS, NetPayment, Cheque, ChequeNo, BankName, PayMode, BankAddress, \r\n                       ChequeDate, Remarks, UserId, ReceiptNo,BankId,SessionId,RoundOff,IsRoundOff) VALUES(" + PayId + "," + TrainerId + ", #" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#, " + Amount + "," + this.TDS + "," + this.NetPayment + "," + ByCheque + ",'" + SqlText(ChequeNo) + "','" + SqlText(BankName) + "','" + SqlText(PayMode) + "','" + SqlText(BankAddress) + "',#" + getSettings.get_set_Date_MMddyyyy(ChequeDate) + "#,'" + SqlText(Remarks) + "'," + UserId + ",'" + getSettings.getVoucherNo(false) + "'," + this.BankId + "," + getSettings.s_iSessionId + "," + this.RoundOff + "," + this.IsRoundOff + ")";
                dbSync.InsertIntoDataTable(dt, dr, Query);
            }
            else if (iOType == 2)
            {
                Query = "UPDATE StaffPaymentTable SET PaymentDate=#" + getSettings.get_set_Date_MMddyyyy(PayeDate.Date) + "#,TotalAmount=" + Amount + ",TDS=" + this.TDS + ",NetPayment=" + this.NetPayment + ", Remarks='" + SqlText(Remarks) + "', Cheque=" + ByCheque + ", ChequeNo='" + SqlText(ChequeNo) + "', BankName='" + SqlText(BankName) + "', BankAddress='" + SqlText(BankAddress) + "',ChequeDate=#" + getSettings.get_set_Date_MMddyyyy(ChequeDate.Date) + "# , PayMode='" + SqlText(PayMode) + "', UserId=" + UserId + ",DOLU=NOW(),BankId=" + this.BankId + ",RoundOff=" + this.RoundOff + ", IsRoundOff=" + this.IsRoundOff + " WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                dbSync.InsertIntoDataTable(dt, dr, Query);

                Query = ct.getTallyIntegration_U_SQL("Payment", "Staff", PayId, 2, getSettings.get_set_Date_MMddyyyy(PayeDate.Date), null, null);
                dbSync.InsertIntoDataTable(dt, dr, Query);

            }
            else if (iOType == 3)
            {
                // The advance recovered by this salary gets its balance back, then the slip and the
                // payment go.
                Query = "UPDATE StaffPaymentTable AS sp,PaymentTypeWise_Fixed AS pf SET sp.Balance=sp.Balance+pf.AdvSalary WHERE sp.PayId=pf.PayId_Advance AND pf.AdvSalary>0 AND pf.PayId=" + PayId;
                // Must be queued before the deletes, since it joins on the slip row and finds
                // nothing once that row is gone. For example, a slip with AdvSalary 2000 and
                // PayId_Advance 15 raises advance 15's Balance by 2000.
                dbSync.InsertIntoDataTable(dt, dr, Query);

                // Slip rows are removed before the payment row they reference.
                Query = "DELETE FROM PaymentTypeWise_Fixed WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                dbSync.InsertIntoDataTable(dt, dr, Query);

                Query = "DELETE FROM StaffPaymentTable WHERE TrainerId=" + TrainerId + " AND PayId=" + PayId + "";
                dbSync.InsertIntoDataTable(dt, dr, Query);

                Query = ct.getTallyIntegration_U_SQL("Payment", "Staff", PayId, 3, null, null, null);
                dbSync.InsertIntoDataTable(dt, dr, Query);
            }

            // Detail queries are queued after the main statements and before the voucher and link
            // updates.
            if (this.IsDetailsUpdate)
            {
                if (iOType == 2 || iOType == 1)
                {
                    if (!string.IsNullOrEmpty(this.QueryFromDetails))
                    {
                        // For example, "... WHERE TrainerSalID='@TrainerSalId'" with TrainerSalID
                        // 42 becomes "... WHERE TrainerSalID=42". On insert, TrainerSalID is the
                        // fresh id from maxID.
                        Query = this.QueryFromDetails.Replace("'@TrainerSalId'", this.TrainerSalID.ToString());
                        dbSync.InsertIntoDataTable(dt, dr, Query);
                    }
                }

                if (!string.IsNullOrEmpty(this.QueryFromDetails_AdvP))
                {
                    Query = this.QueryFromDetails_AdvP;
                    dbSync.InsertIntoDataTable(dt, dr, Query);
                }

            }

            if (iOType == 1)
            {
                // Reads CurrentVoucherNo before the next statement increments it. With a counter
                // of 57, the receipt becomes "57" followed by getVoucherNo(true)'s text, and the
                // counter then becomes 58; & joins text in this SQL dialect.
                Query = "UPDATE StaffPaymentTable AS id,Configuration AS c SET id.ReceiptNo=c.CurrentVoucherNo &'" + getSettings.getVoucherNo(true) + "' WHERE id.PayId=" + PayId;
                dbSync.InsertIntoDataTable(dt, dr, Query);

                Query = "UPDATE Configuration SET CurrentVoucherNo=CurrentVoucherNo+1 WHERE 1=1";
                dbSync.InsertIntoDataTable(dt, dr, Query);
            }


            // Points the PaymentTypeWise_Fixed row with this TrainerSalID at PayId. It is queued
            // for every iOType, last in the batch, after any detail query has written that row.
            Query = "UPDATE PaymentTypeWise_Fixed SET PayID=" + PayId + " WHERE TrainerSalId=" + TrainerSalID;
            dbSync.InsertIntoDataTable(dt, dr, Query);

            if (dbSync.Myquery(dt))
            {
                bResult = true;
                getSettings.Message_Success_Info("Payment Details " + sMessage + " Successfully.", "School Magica");
            }

            return bResult;
        }

        private string fPayIds;
        public string PayIds
        {
            get { return fPayIds; }
            set { fPayIds = value; }
        }

        /// <summary>
        /// Inserts one salary payment per row of dtCommon, each through its own batch run by
        /// ExecuteBulkQueries, so a failed row leaves earlier rows stored. PayIds gathers each
        /// stored PayId plus a comma, e.g. "101,102,". The return value reflects only the last row,
        /// and is false when dtCommon is empty.
        /// </summary>
        public bool BulkStaffPayment_I()
        {
            bool bResult = false; PayIds = "";
            string Query = "";

            foreach (DataRow row in dtCommon.Rows)
            {
                string PaymentDate = getSettings.get_set_Date_MMddyyyy(Convert.ToDateTime(row["PaymentDate"]).Date);
                string ChequeDate = getSettings.get_set_Date_MMddyyyy(Convert.ToDateTime(row["ChequeDate"]).Date);
                // Ids are drawn inside the loop, after the previous row's batch has run.
                PayId = maxID.MaxID("StaffPaymentTable", "PayId");
                TrainerSalID = maxID.MaxID("PaymentTypeWise_Fixed", "TrainerSalID");


                DataTable dt = new DataTable(); dt.Columns.Add("Query", typeof(string));
                DataRow dr = null;

                // UserId comes from getSettings.currentuserID rather than the UserId property;
                // TrainerID and all amounts come from the row.
                Query = @"INSERT INTO StaffPaymentTable(PayID, TrainerID, PaymentDate, TotalAmount, TDS, NetPayment, Cheque, ChequeNo, BankName, PayMode, BankAddress, ChequeDate, 
                      UserId, BankId, SessionId, RoundOff, IsRoundOff)  
                    VALUES(" + PayId + "," + row["TrainerID"] + ",#" + PaymentDate + "#," + row["TotalAmount"] + "," + row["TDS"] + "," + row["NetPayment"] + "," + row["Cheque"] + ",'" + SqlText(row["ChequeNo"]) + "','" + SqlText(row["BankName"]) + "','" + SqlText(row["PayMode"]) + "','" + SqlText(row["BankAddress"]) + "',#" + ChequeDate + "#," + getSettings.currentuserID + "," + row["BankId"] + "," + getSettings.s_iSessionId + "," + row["RoundOff"] + "," + row["IsRoundOff"] + ")";
                dbSync.InsertIntoDataTable(dt, dr, Query);
                
                // AbsentDays is always written as 0. PayId_Advance links the slip to the advance
                // it recovers, and StaffPayment_IUD's delete branch uses that link to restore the
                // advance's Balance.
                Query = @"INSERT INTO PaymentTypeWise_Fixed(TrainerSalID, TrainerID, Months, Years, PaybleAmt, AdvSalary, AbsentDed, PT, PF, ESIC, MobileExp, NetTotal, PayId,
                       AbsentDays, ExtraBonus, ExtraDeduction, PayId_Advance, BasicSalary, HRA, CCA, Conveyance,  SpecialAllowance , PF_Per, ESIC_Per) 
                       VALUES (" + TrainerSalID + "," + row["TrainerID"] + "," + row["Months"] + "," + row["Years"] + "," + row["PaybleAmt"] + "," + row["AdvSalary"] + "," + row["AbsentDed"] + "," + row["PT"] + "," + row["PF"] + "," + row["ESIC"] + "," + row["MobileExp"] + "," + row["NetTotal"] + "," + PayId + @",0," + row["ExtraBonus"] + "," + row["ExtraDeduction"] + @"," 
                       + row["PayId_Advance"] + "," + row["BasicSalary"] + "," + row["HRA"] + "," + row["CCA"] + "," + row["Conveyance"] + @"," + row["SpecialAllowance"] + "," + row["PF_Per"] + "," + row["ESIC_Per"] + ")";
                dbSync.InsertIntoDataTable(dt, dr, Query);

                // Same read-then-increment order as in StaffPayment_IUD, so each row gets the
                // counter value before its own increment.
                Query = "UPDATE StaffPaymentTable AS id,Configuration AS c SET id.ReceiptNo=c.CurrentVoucherNo &'" + getSettings.getVoucherNo(true) + "' WHERE id.PayId=" + PayId;
                dbSync.InsertIntoDataTable(dt, dr, Query);

                Query = "UPDATE Configuration SET CurrentVoucherNo=CurrentVoucherNo+1 WHERE 1=1";
                dbSync.InsertIntoDataTable(dt, dr, Query);

                // bResult is overwritten on each pass, and a failure does not stop the loop.
                bResult = ExecuteBulkQueries(dt);
                if (bResult) PayIds += PayId + ",";
            }

            return bResult;
        }

        /// <summary>
        /// Returns true when any slip in PaymentTypeWise_Fixed names the current PayId as its
        /// PayId_Advance, meaning a salary payment has already drawn on that advance. Only the
        /// first table of the returned DataSet is checked.
        /// </summary>
        public bool IsPaymentAlreadyDone()
        {
            GetData = new clsGetData();
            sSQL = "SELECT PayId_Advance FROM PaymentTypewise_Fixed WHERE PayId_Advance=" + PayId;
            if (GetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;

            return false;
        }
        #endregion
    }
}
