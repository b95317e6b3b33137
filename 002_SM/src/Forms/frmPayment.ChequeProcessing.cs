/*
 * Manages the cheque side of the payment form: processing a deposited cheque's status, keeping the
 * bounced-cheque history and its remarks, handling slip images, and wiring the student pickers and
 * installment tabs. The processing Save handler checks the dates and then takes one of two paths.
 * For a Bounced status it reverts the payment through cPayment, copies the deposit row into
 * BouncedChequeHistory and deletes it. For any other status it updates the deposit row and writes
 * or deletes the slip image file. Form fields such as iFeeDepositid, content, sSQL, sql and
 * oPayment carry state between handlers, so a deposit must already be loaded into the processing
 * controls before Save runs. The tab handler sets iPaymentType, and the student search buttons
 * pass it on to the search dialog.
 */
using System;
using System.Collections.Generic;
namespace SM.Forms
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Microsoft.CSharp;
    using SM.Class;
    using SM.UserComponents;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Windows.Forms;
    using System.Data.OleDb;

    public partial class frmPayment : Form
    {
        /// <summary>
        /// Does its work only when the button reads "Update"; with any other caption it stops after
        /// refreshing content. The user needs either the add or the edit permission to get past the
        /// first check.
        /// </summary>
        private void btnProcessingSave_Click(object sender, EventArgs e)
        {
            int intRes = 0;
            if (!getSettings.bIsAdd_UP && !getSettings.bIsEdit_UP) { getSettings.Message_UserPermission("Add and Edit"); return; }

            // content holds the preview image as a stream, to be written to disk later; when it is
            // null the stored image path is blanked and any existing file is deleted.
            if (this.pbSlipPreview.Image != null) content = ImageToStream(this.pbSlipPreview.Image); else content = null;
            string sLocation = pbSlipPreview.ImageLocation;
            if (sLocation != "" && sLocation != null)
            {
                if (System.IO.File.Exists(sLocation))
                {
                    content = ImageToStream(this.pbSlipPreview.Image);
                }
            }
            // Each failed check below shows a warning and leaves the database untouched.
            if (btnProcessingSave.Text == "Update")
            {
                // Index 0 of the bank list is the placeholder, so a real bank must be chosen.
                if (cboDepositBankName.SelectedIndex > 0)
                {
                    if (cboStatus.Text != "Select")
                    {
                        DateTime dtDateFrom = DateTime.MinValue;
                        dtPaymentdate = DateTime.Today;
                        dtDateFrom = dtDateDeposit.Value.Date;
                        // A future deposit date is rejected and the picker is reset to the date
                        // stored for this deposit. For example, if today is the 10th and the 12th
                        // is picked, the stored date comes back and nothing is saved.
                        if (dtDateFrom > dtPaymentdate)
                        {
                            getSettings.Message_Warning("Deposit date should not be future date.", "School Magica");
                            string D = GetData.getInfo("SELECT DepositDate FROM BankFeeDepositDetails WHERE FeeDepositID=" + iFeeDepositid);
                            dtDateDeposit.Value = Convert.ToDateTime(D);
                            return;
                        }
                        else
                        {
                            // Together with the check below, this enforces cheque date <= deposit
                            // date <= bounce or clear date.
                            if (dtDateDeposit.Value.Date < dtpChequeDatePP.Value.Date)
                            {
                                getSettings.Message_Warning("Deposit date should be greater or equal than Cheque date.", "School Magica");
                                dtDateDeposit.Focus(); return;
                            }
                            if (cboStatus.Text == "Bounced" || cboStatus.Text == "Clear")
                            {
                                if (dtChequeBounceDate.Value.Date < dtDateDeposit.Value.Date)
                                {
                                    getSettings.Message_Warning(cboStatus.Text + " date should be greater or equal than Deposit date.", "School Magica"); dtChequeBounceDate.Focus(); return;
                                }
                            }
                            // The image path is built from the student's barcode number, "_" and
                            // the deposit id. sPathForSave keeps that path so the file can still
                            // be deleted after sImgPath is blanked for a missing image.
                            string sImgPath = cEntity.getImagePath(1, 6, cEntity.getBarcodeNo(Convert.ToInt32(studID), 1) + "_" + iFeeDepositid);
                            string sPathForSave = sImgPath;
                            if (this.content == null) sImgPath = "";
                            // Bounced path: revert the payment, archive the deposit in
                            // BouncedChequeHistory, then remove the deposit row.
                            if (cboStatus.Text == "Bounced")
                            {
                                // PaymentMode is forced to 1 when the installment has no PayId
                                // (0); otherwise it comes from PaymentDetails.
                                sSQL = @"SELECT id.InstId,id.ReceiptNo, id.ProvReceipt,id.ChequeNo,id.ChequeDate,id.BankName , id.BankAddress, IIF(id.PayId=0 ,1,pd.PaymentMode) AS PaymentMode
                             FROM (bankfeedepositdetails AS bfdd INNER JOIN InstallmentDetails AS id ON bfdd.InstId = id.InstId) LEFT JOIN PaymentDetails AS pd ON  (id.PayID = pd.PayID AND pd.PayId<>0)
                             WHERE bfdd.FeeDepositId=" + iFeeDepositid;
                                DataTable dtInst1 = GetData.getInfo(sSQL, "Temp").Tables[0];
                                string receiptNo = "", provReceiptNo = "", chequeNo = "", chequeDate = "", bankName = "", bankAddress = "";
                                int iInstId = 0, iPaymentMode = 0;
                                if (dtInst1.Rows.Count > 0)
                                {
                                    receiptNo = dtInst1.Rows[0]["ReceiptNo"].ToString();
                                    provReceiptNo = dtInst1.Rows[0]["ProvReceipt"].ToString();
                                    chequeNo = dtInst1.Rows[0]["ChequeNo"].ToString();
                                    // ChequeDate must hold a value here, because
                                    // Convert.ToDateTime throws on DBNull.
                                    chequeDate = getSettings.get_set_Date_MMddyyyy(Convert.ToDateTime(dtInst1.Rows[0]["ChequeDate"]).Date);
                                    bankName = dtInst1.Rows[0]["BankName"].ToString();
                                    bankAddress = dtInst1.Rows[0]["BankAddress"].ToString();
                                    // If parsing fails the value stays 0; a mode of 0 matches none
                                    // of the branches below.
                                    if (int.TryParse(dtInst1.Rows[0]["PaymentMode"].ToString(), out iPaymentMode)) { }
                                    if (int.TryParse(dtInst1.Rows[0]["InstId"].ToString(), out iInstId)) { }
                                }
                                oPayment = new cPayment(); oPayment.IsFromPP = true;
                                // Loads the installment and the sum of its other fees.
                                // RemainingAmount is the difference: an installment of 5000 with
                                // 800 of other fees gives 4200.
                                sSQL = @"SELECT id.StudId, IIF(ISNULL(pd.ClassId),0,pd.ClassId) AS ClassId,id.PayId,id.InstId,id.InstallmentAmount,
                                  (select IIF(ISNULL(SUM(Amount)),0,SUM(Amount)) FROM StudentsOtherFees WHERE InstId=id.InstId AND SessionId=id.SessionId AND PayId<>0)
                                  AS OtherFees  from InstallmentDetails id LEFT JOIN PaymentDetails pd ON (pd.PayId=id.PayId AND pd.SessionId=id.SessionId)
                                  WHERE id.InstId=" + iInstId;
                                DataTable dt2 = GetData.getInfo(sSQL, "InstData").Tables[0];
                                if (dt2.Rows.Count > 0)
                                {
                                    oPayment.StudId = Convert.ToInt32(dt2.Rows[0]["StudId"]);
                                    oPayment.PayId = Convert.ToInt32(dt2.Rows[0]["PayId"]);
                                    oPayment.InstId = iInstId;
                                    oPayment.ClassId = Convert.ToInt32(dt2.Rows[0]["ClassId"]);
                                    oPayment.SESSION_ID = getSettings.s_iSessionId;
                                    oPayment.RemainingAmount = Convert.ToDouble(dt2.Rows[0]["InstallmentAmount"]) - Convert.ToDouble(dt2.Rows[0]["OtherFees"]);
                                }
                                // Finds the latest installment for this payment mode. Installment
                                // mode uses getLastPaidInstId, OtherFees treats the installment
                                // itself as the latest, and Monthly takes the newest by PayDate
                                // and then InstId for the student, class and session.
                                int iLatestInst = 0;
                                if (iPaymentMode == (int)SM.Class.cPayment.PaymentModes.Installment)
                                {
                                    iLatestInst = getLastPaidInstId(oPayment.PayId);
                                }
                                else if (iPaymentMode == (int)SM.Class.cPayment.PaymentModes.OtherFees)
                                {
                                    iLatestInst = iInstId;
                                }
                                else if (iPaymentMode == (int)SM.Class.cPayment.PaymentModes.Monthly)
                                {
                                    iLatestInst = GetData.getIntergerValue("TOP 1 id.InstId",
                                                                        "InstallmentDetails id INNER JOIN PaymentDetails pd ON pd.PayId=id.PayId ",
                                                                        "pd.StudId=" + oPayment.StudId + " AND ClassId=" + oPayment.ClassId + " AND pd.SessionId=" + oPayment.SESSION_ID + " ORDER BY id.PayDate DESC,id.InstId DESC");
                                }

                                // A bounce is accepted only when this deposit's installment is
                                // that latest one; otherwise the handler stops before any change.
                                if (iInstId != iLatestInst)
                                {
                                    getSettings.Message_Warning("Only Last Payment details Status can be set as 'Bounced'", "School Magica"); return;
                                }

                                if (getSettings.Message_WarningConfirmation("Payment details will be deleted and only bounced history remain." + Environment.NewLine +
                                    "Are you sure you want to continue?", "School Magica (Warning)") == DialogResult.No) return;
                                // Operation code 3 is passed to the mode-specific method to revert
                                // the payment. dtYearFees is passed empty.
                                DataTable dtYearFees = new DataTable("TEMP"); bool bRes = false;
                                if (iPaymentMode == (int)SM.Class.cPayment.PaymentModes.Installment)
                                {
                                    //Revert Installment Payment
                                    bRes = oPayment.PaymentInstallment_IUD(3);
                                }
                                else if (iPaymentMode == (int)SM.Class.cPayment.PaymentModes.OtherFees)
                                {
                                    //Revert Annual payment
                                    //for undo we dont need Ref DT
                                    bRes = oPayment.Payment_Details_OtherFees_IUD(3, dtYearFees);
                                }
                                else if (iPaymentMode == (int)SM.Class.cPayment.PaymentModes.Monthly)
                                {
                                    //rever Monthly payment
                                    bRes = oPayment.Payment_Details_Monthly_IUD(3, dtYearFees);
                                }
                                // The history row is written only when the revert reports success.
                                // INSERT ... SELECT copies the bank, date, amount, remark and
                                // image path columns from the deposit row, and adds the cheque and
                                // receipt values read earlier as literals. Dates are wrapped in #
                                // for Access date syntax, and single quotes are doubled.
                                if (bRes)
                                {
                                    //INSERT INTO TABLE
                                    string sRemark = txtRemarkPP.Text.Trim().Replace("'", "''");
                                    string sChequeBounceDate = getSettings.get_set_Date_MMddyyyy(dtChequeBounceDate.Value.Date);
                                    sSQL = @"INSERT INTO BouncedChequeHistory(DepositedBankId, StudId, InstId, DepositedDate, ChequeDate, ChequeNo, BouncedChequeDate, Amount, 
                                       BouncedChequeRemark,Remark, ReceiptNo, ProvReceipt, DepositSlipImgPath,BankName,BankAddress,PaymentType,SessionId) ";
                                    sSQL += @"SELECT DepositBankId," + oPayment.StudId + @" AS StudId,InstId,DepositDate,#" + chequeDate + @"# AS ChequeDate,'" + chequeNo.Replace("'", "''") + @"' AS ChequeNo,#"
                                          + sChequeBounceDate + @"#,ChequeAmount,ChequeBounceRemark,'" + sRemark + @"' AS Remark,'" + receiptNo.Replace("'", "''") + @"' AS ReceiptNo,'" + provReceiptNo.Replace("'", "''") + @"' AS ProvReceipt,DepositSlipImgPath,'"
                                          + bankName.Replace("'", "''") + @"' AS BankName,'" + bankAddress.Replace("'", "''") + @"' AS BankAddress," + iPaymentMode + @" AS PaymentType," + getSettings.s_iSessionId
                                          + @" AS SessionId FROM BankFeeDepositDetails  WHERE FeeDepositID=" + iFeeDepositid;
                                    intRes = dbsync.Myquery(sSQL);
                                    // The deposit row is deleted only after the history insert
                                    // affected rows. intRes then holds the delete count, and that
                                    // count decides whether the success message appears.
                                    if (intRes > 0)
                                    {
                                        sSQL = @"DELETE FROM BankFeeDepositDetails WHERE FeeDepositID=" + iFeeDepositid;
                                        intRes = dbsync.Myquery(sSQL);
                                    }
                                }
                            }
                            else
                            {
                                // OleDb binds parameters by position, not by name, so the Add
                                // calls below must keep the same order as the placeholders in the
                                // UPDATE text.
                                DataManager.GetConnection();
                                sql = "UPDATE BankFeeDepositDetails SET Status=@Status, DepositDate=@DepositDate, DepositBankId=@DepositBankId, AccountNumber=@AccountNumber, BankAddress=@BankAddress, DepositSlipImg=@DepositSlipImg, ChequeBounceDate=@ChequeBounceDate, Remark=@Remark, DepositSlipImgPath=@DepositSlipImgPath WHERE FeeDepositID=" + iFeeDepositid;

                                OleDbCommand cmd = new OleDbCommand(sql, dm.Connect());
                                cmd.Parameters.Add("@Status", OleDbType.VarChar, 100).Value = cboStatus.Text;
                                cmd.Parameters.Add("@DepositDate", OleDbType.Date).Value = dtDateDeposit.Value.Date;
                                cmd.Parameters.Add("@DepositBankId", OleDbType.Numeric, 100).Value = Convert.ToInt32(cboDepositBankName.SelectedValue);
                                cmd.Parameters.Add("@AccountNumber", OleDbType.VarChar, 100).Value = txtProcessingAccNo.Text;
                                cmd.Parameters.Add("@BankAddress", OleDbType.VarChar, 100).Value = txtBranchAddress.Text;
                                // The binary column is always cleared; the slip image is kept as a
                                // file at DepositSlipImgPath instead.
                                cmd.Parameters.Add("@DepositSlipImg", OleDbType.Binary).Value = Convert.DBNull;
                                // Bounced never reaches this branch, so in practice only Clear
                                // stores a date here; every other status stores DBNull.
                                if (cboStatus.Text == "Bounced" || cboStatus.Text == "Clear")
                                    cmd.Parameters.Add("@ChequeBounceDate", OleDbType.Date).Value = dtChequeBounceDate.Value.Date;
                                else
                                    cmd.Parameters.Add("@ChequeBounceDate", OleDbType.Date).Value = System.DBNull.Value;


                                cmd.Parameters.Add("@Remark", OleDbType.VarChar, 255).Value = txtRemarkPP.Text.Trim();
                                cmd.Parameters.Add("@DepositSlipImgPath", OleDbType.VarChar, 255).Value = sImgPath;
                                intRes = cmd.ExecuteNonQuery();
                                DataManager.conn.Close();
                                // With an image and a path, the file is written. With no image,
                                // sImgPath is empty and the file at the computed path is deleted.
                                if (content != null && !string.IsNullOrEmpty(sImgPath))
                                    cEntity.SavePhoto(sImgPath, content); else if (!string.IsNullOrEmpty(sPathForSave)) cEntity.DeletePhoto(sPathForSave);
                            }
                            // The success message and the form reset happen only when exactly one
                            // row changed, in either path.
                            if (intRes == 1)
                            {
                                getSettings.Message_Success_Info("Payment processing updated successfully.", "School Magica");
                                clearPaymentProcessing();
                            }
                        }
                    }
                    else
                    {
                        getSettings.Message_Warning("Please select status.", "School Magica");
                    }
                }
                else
                {
                    getSettings.Message_Warning("Please select Bank Name.", "School Magica");
                }
            }
        }

        /// <summary>
        /// Resets the processing controls and disables their buttons. The status list is emptied
        /// but not refilled (funClearPaymentProcessing refills it), and the deposit grid is
        /// reloaded unless IsFillGrid is false.
        /// </summary>
        private void clearPaymentProcessing(bool IsFillGrid = true)
        {
            txtStudentName.Text = ""; dtpChequeDatePP.Value = DateTime.Now; txtPayMode.Text = "";
            cboStatus.Items.Clear();
            dtDateDeposit.Value = DateTime.Now; dtChequeBounceDate.Value = DateTime.Now; dtChequeBounceDate.Enabled = false;
            cboDepositBankName.SelectedIndex = 0;
            txtProcessingAccNo.Text = ""; txtBranchAddress.Text = ""; txtDepositSlipPath.Text = "";
            pbSlipPreview.Image = null; pbSlipPreview.ImageLocation = "";
            txtRemarkPP.Text = "";
            btnProcessingSave.Text = "Save";
            btnProcessingSave.Enabled = btnProcessingClear.Enabled = btnProcessingDelete.Enabled = false;
            if (IsFillGrid)fillDepositGrid();
        }

        /// <summary>
        /// Lets the user choose a slip image. The file must pass GetData.IsValidImage and be at
        /// most 204800 bytes (200 KB).
        /// </summary>
        private void btnSlipBrowse_Click(object sender, EventArgs e)
        {
            ofdDocument.Filter = "Jpg Image|*.jpg|Bitmap Image|*.bmp" + "|Gif Image|*.gif|Jpeg Image|*.jpeg|Png Image|*.png";
            ofdDocument.FileName = "";
            if (ofdDocument.ShowDialog() == DialogResult.OK)
            {
                if (!GetData.IsValidImage(ofdDocument.FileName)) return;
                FileInfo fi = new FileInfo(ofdDocument.FileName);
                long size = fi.Length;
                // The KB figure is used only for the message and uses integer division: 250000
                // bytes shows as 244 KB.
                int sizeInKb = (int)size / 1024;
                string szLogoSize = String.Format("{0} KB", sizeInKb);
                if (size > 204800)
                {
                    getSettings.Message_Warning("The size of the selected logo is too big (" + szLogoSize + "). Logo upto size 200kb are allowed.", "School Magica");
                    return;
                }

                txtDepositSlipPath.Text = ofdDocument.FileName.ToString();
                // Only ImageLocation is set; the PictureBox loads the file, and the save handler
                // later reads it back through pbSlipPreview.Image.
                pbSlipPreview.ImageLocation = ofdDocument.FileName.ToString();
            }
        }

        /// <summary>
        /// Only Bounced and Clear need a second date. The picker is enabled for them and its label
        /// is renamed to match, for example "Cheque Clear Date : ".
        /// </summary>
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtChequeBounceDate.Enabled = false;
            lblChequeBounceDate.Text = "Cheque Bounced Date : ";
            if (cboStatus.Text == "Bounced" || cboStatus.Text == "Clear")
            {
                dtChequeBounceDate.Enabled = true;
                lblChequeBounceDate.Text = "Cheque " + cboStatus.Text + " Date : ";
            }
        }

        /// <summary>
        /// Lists bounced cheques whose bounce date falls inside the chosen range, with both ends
        /// included by BETWEEN. Receipt No falls back to ReceiptNo when ProvReceipt is empty, and
        /// Contact No falls back to FMob when Contact is empty.
        /// </summary>
        private void fillChequeBounceGrid()
        {
            sql = @"SELECT bch.InstID, bch.BouncedChequeId, (sr.FName &' '& sr.MName &' '& sr.LName) AS [Student Name], IIF(ISNULL(sr.Contact) OR sr.Contact='',sr.FMob,sr.Contact)
                   AS [Contact No], IIF(ISNULL(ProvReceipt) OR ProvReceipt='',ReceiptNo,ProvReceipt) AS [Receipt No], bd.BankName AS [Deposited Bank Name] ,
                  bch.ChequeDate AS [Cheque Date],bch.ChequeNo AS [Cheque No], bch.DepositedDate AS [Deposited Date]
                , bch.Amount,bch.Remark
                 FROM (BouncedChequeHistory AS bch  
                 INNER JOIN StudentReg AS sr ON bch.StudID = sr.StudID) INNER JOIN BankDetail AS bd ON bch.DepositedBankId = bd.BankID
                 WHERE  bch.BouncedChequeDate BETWEEN # " + getSettings.get_set_Date_MMddyyyy(dtpFromDtBounce.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtpToDtBounce.Value.Date) + "# ";
            dsBounceGrid = GetData.getInfo(sql, "BouncedChequeHistory");
            // Bound to the table itself: Mono's grid fails rebinding a DataSet plus DataMember.
            dgvChequeBounce.DataSource = dsBounceGrid.Tables[0];
            // Columns 0 and 1 are InstID and BouncedChequeId. They are hidden but still read by
            // name when rows are clicked or saved.
            dgvChequeBounce.Columns[0].Visible = false; dgvChequeBounce.Columns[1].Visible = false;
        }

        /// <summary>
        /// Both branches run the same remark update; they differ only in the message and in
        /// resetting the caption to "Save". The caption is set by the cell-click handler according
        /// to whether the row already had a remark.
        /// </summary>
        private void btnBounceSave_Click(object sender, EventArgs e)
        {
            int intRes = 0;
            if (btnBounceSave.Text == "Save")
            {
                // Only the first selected row is used. If no row is selected, currentFeeDepositID
                // and currentInstallmentID keep whatever values they already held.
                for (int i = 0; i < dgvChequeBounce.Rows.Count; i++)
                {
                    if (dgvChequeBounce.Rows[i].Selected)
                    {
                        // currentFeeDepositID receives the history row's BouncedChequeId, not a
                        // deposit id.
                        currentFeeDepositID = Convert.ToInt32(dgvChequeBounce.Rows[i].Cells["BouncedChequeId"].FormattedValue);
                        currentInstallmentID = Convert.ToInt32(dgvChequeBounce.Rows[i].Cells["InstID"].FormattedValue);
                        break;
                    }
                }
                DataManager.GetConnection();
                // The remark is a parameter, but the two ids are concatenated into the SQL text.
                sql = "UPDATE BouncedChequeHistory SET BouncedChequeRemark=@BouncedChequeRemark WHERE BouncedChequeId=" + currentFeeDepositID + " AND InstID=" + currentInstallmentID;
                OleDbCommand cmd = new OleDbCommand(sql, dm.Connect());
                cmd.Parameters.Add("@BouncedChequeRemark", OleDbType.VarChar, 100).Value = txtBounceRemark.Text;
                intRes = cmd.ExecuteNonQuery(); DataManager.conn.Close();
                if (intRes == 1) { getSettings.Message_Success_Info("Action taken details saved for bounced cheques.", "School Magica"); txtBounceRemark.Text = ""; }
            }
            else
            {
                for (int i = 0; i < dgvChequeBounce.Rows.Count; i++)
                {
                    if (dgvChequeBounce.Rows[i].Selected)
                    {
                        currentFeeDepositID = Convert.ToInt32(dgvChequeBounce.Rows[i].Cells["BouncedChequeId"].FormattedValue);
                        currentInstallmentID = Convert.ToInt32(dgvChequeBounce.Rows[i].Cells["InstID"].FormattedValue);
                        break;
                    }
                }
                DataManager.GetConnection();
                sql = "UPDATE BouncedChequeHistory SET BouncedChequeRemark=@BouncedChequeRemark WHERE BouncedChequeId=" + currentFeeDepositID + " AND InstID=" + currentInstallmentID;
                OleDbCommand cmd = new OleDbCommand(sql, dm.Connect());
                cmd.Parameters.Add("@BouncedChequeRemark", OleDbType.VarChar, 100).Value = txtBounceRemark.Text;
                intRes = cmd.ExecuteNonQuery(); DataManager.conn.Close();
                if (intRes == 1) { getSettings.Message_Success_Info("Action taken details updated for bounced cheques.", "School Magica"); txtBounceRemark.Text = ""; btnBounceSave.Text = "Save"; }
            }
        }

        /// <summary>
        /// Returns the slip image bytes for the current deposit. The stored binary value is used
        /// when present; otherwise the file at the database path plus DepositSlipImgPath is read.
        /// An empty array is returned when the file does not exist. A row for iFeeDepositid must
        /// exist, since Rows[0] is read directly.
        /// </summary>
        public byte[] getImage()
        {
            DataSet ds = new DataSet();
            string sSQLCmd2 = "SELECT DepositSlipImg,DepositSlipImgPath FROM BankFeeDepositDetails WHERE FeeDepositID=" + iFeeDepositid;
            OleDbDataAdapter da2 = new OleDbDataAdapter(sSQLCmd2, dm.Connect());
            da2.Fill(ds, "BankDepositDetails");
            byte[] MyData = new byte[0];
            // A DBNull column turns into an empty string here, which sends the code to the
            // file-path branch.
            string licon = ds.Tables[0].Rows[0]["DepositSlipImg"].ToString();
            if (!string.IsNullOrEmpty(licon))
            {
                MyData = (byte[])ds.Tables[0].Rows[0]["DepositSlipImg"];
            }
            else
            {
                string sPath = ControlClass.s_getDBPath + ds.Tables[0].Rows[0]["DepositSlipImgPath"].ToString();
                if (System.IO.File.Exists(sPath))
                {
                    MyData = System.IO.File.ReadAllBytes(sPath);
                }
            }
            return MyData;
        }

        /// <summary>
        /// Clears only the DepositSlipImg column; the image file and DepositSlipImgPath are left as
        /// they are. The preview is cleared only when exactly one row was updated.
        /// </summary>
        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP) { getSettings.Message_UserPermission("Delete"); return; }
            int intRes;
            Image img = this.pbSlipPreview.Image;
            if (img == null) return;
            intRes = dbsync.Myquery("UPDATE BankFeeDepositDetails SET DepositSlipImg = null WHERE FeeDepositId=" + iFeeDepositid);
            if (intRes == 1)
            {
                pbSlipPreview.Image = null; txtDepositSlipPath.Text = ""; getSettings.Message_Success_Info("Image removed successfully", "School Magica");
                pbSlipPreview.ImageLocation = "";
            }
        }

        /// <summary>
        /// Touches only the deposit tab's preview and path box; nothing is written to the database.
        /// </summary>
        private void btnDepositRemoveImage_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP) { getSettings.Message_UserPermission("Delete"); return; }
            Image img = this.pbPreview.Image;
            if (img == null) return;
            pbPreview.Image = null; txtSourcePath.Text = ""; pbPreview.ImageLocation = "";
            getSettings.Message_Success_Info("Image removed successfully", "School Magica");
        }

        /// <summary>
        /// Clicks on the header row (index -1) are ignored. Otherwise the row's existing remark is
        /// loaded, and the save button reads "Update" when that remark is non-empty and "Save" when
        /// it is not.
        /// </summary>
        private void dgvChequeBounce_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            BounceId = Convert.ToInt32(dgvChequeBounce.Rows[e.RowIndex].Cells["BouncedChequeId"].FormattedValue);
            txtBounceRemark.Text = "";
            sql = "SELECT * FROM BouncedChequeHistory WHERE BouncedChequeId=" + BounceId;
            DataSet ds = GetData.getInfo(sql, "ChequeBounce");
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["BouncedChequeRemark"].ToString() != "")
            {
                txtBounceRemark.Text = ds.Tables[0].Rows[0]["BouncedChequeRemark"].ToString(); btnBounceSave.Text = "Update";
            }
            else { btnBounceSave.Text = "Save"; }
        }

        /// <summary>
        /// Unlike clearPaymentProcessing, this refills the status list with "Select" at index 0,
        /// which the save handler treats as having no status. It also leaves the grid as it is.
        /// </summary>
        private void funClearPaymentProcessing()
        {
            txtStudentName.Text = ""; dtpChequeDatePP.Value = DateTime.Now; txtPayMode.Text = "";
            cboStatus.Items.Clear(); cboStatus.Items.Add("Select"); cboStatus.Items.Add("Bounced"); cboStatus.Items.Add("Clear"); cboStatus.Items.Add("Deposited"); cboStatus.Items.Add("Not Deposited");
            cboStatus.SelectedIndex = 0;
            dtChequeBounceDate.Value = DateTime.Now;
            dtDateDeposit.Value = DateTime.Now;
            cboDepositBankName.SelectedIndex = 0;
            txtProcessingAccNo.Text = ""; txtBranchAddress.Text = ""; txtDepositSlipPath.Text = ""; pbSlipPreview.Image = null;
            btnProcessingSave.Enabled = btnProcessingClear.Enabled = false;
            txtRemarkPP.Text = ""; lblChequeNoBounce.Text = "";
            btnProcessingDelete.Enabled = false;
        }

        private void btnBounceCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejects a range whose start is after its end. When the range is valid it fills the grid
        /// and warns if no rows come back.
        /// </summary>
        private void btnGoSearchPaymentProcessing_Click(object sender, EventArgs e)
        {
            if (dtpFromDtDeposit.Value.Date > dtpToDateDeposit.Value.Date)
            {
                getSettings.Message_Warning("To date should be greater or equal than from date", "School Magica");
            }
            else
            {
                fillDepositGrid();
                if (dgvDepositGrid.Rows.Count == 0)
                {
                    getSettings.Message_Warning("No Deposit details found for given search criteria", "School Magica");
                }
            }
        }

        /// <summary>
        /// Runs the same range check before fillChequeBounceGrid.
        /// </summary>
        private void btnSearchByBounceDate_Click(object sender, EventArgs e)
        {
            if (dtpFromDtBounce.Value.Date > dtpToDtBounce.Value.Date)
            {
                getSettings.Message_Warning("To date should be greater or equal than from date", "School Magica");
            }
            else
            {
                fillChequeBounceGrid();
                if (dgvChequeBounce.Rows.Count == 0)
                {
                    getSettings.Message_Warning("No Bounced details found for given search criteria", "School Magica");
                }
            }
        }

        /// <summary>
        /// Uses the refund bank combo. Index 0 leaves id at 0 and clears the account fields, but
        /// getBankBalance is still called with 0 and its result is shown.
        /// </summary>
        private void cboBankAdv_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = 0;
            if (cboBankRefund.SelectedIndex > 0)
            {
                id = Convert.ToInt32(cboBankRefund.SelectedValue);
                ds = GetData.getInfo("SELECT Address,AccountNo FROM BankDetail WHERE BankId=" + id, "TempBank");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtAccountNoRefund.Text = ds.Tables[0].Rows[0]["AccountNo"].ToString();
                    txtBranchRefund.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                }
            }
            else
            {
                txtAccountNoRefund.Text = ""; txtBranchRefund.Text = "";
            }
            lblBankBalanceRefund.Text = getBankBalance(id).ToString();

        }

        /// <summary>
        /// Skips the dialog and returns iSId when frmMainMDI.OpenTagPageName is set. Otherwise it
        /// opens the search dialog for the given payment type and selects the returned id in cbo.
        /// If that id matches no item, the combo falls back to index 0, the placeholder.
        /// </summary>
        private int showStudentStaffSearch(ComboBox cbo, int iPaymentType)
        {
            if (!string.IsNullOrEmpty(frmMainMDI.OpenTagPageName)) return iSId;
            frmStudentStaffSearch f = new frmStudentStaffSearch();
            f.m_RegType = 1;
            f.m_NavigationFrom = 0;
            f.m_For = iPaymentType;
            f.ShowDialog();
            f.Dispose();
            cbo.SelectedValue = f.iRegId;
            if (cbo.SelectedIndex == -1 && cbo.Items.Count > 0) cbo.SelectedIndex = 0;
            return f.iRegId;
        }

        private void pbStudNmOtherFees_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudNmOtherFees, iPaymentType);
        }

        private void pbSearchStudNmMonthly_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudNmMonthly, iPaymentType);
        }

        private void pbStudNmSearchRefund_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboStudNmRefund, iPaymentType);
        }

        /// <summary>
        /// AutoSMS("") runs on every tab change, and the Pay Installment tab then calls
        /// AutoSMS("Payment"). iPaymentType becomes 1 for Create Installment and 3 for Pay
        /// Installment; the search buttons pass it to the dialog.
        /// </summary>
        private void tcInstallmentPayment_Selected(object sender, TabControlEventArgs e)
        {
            AutoSMS("");
            if (tcInstallmentPayment.SelectedTab.Name == "tpCreateInstallment")
            {
                iPaymentType = 1;
                setStudName(cboSIStudentName, 1);
                clearSI();
            }
            else if (tcInstallmentPayment.SelectedTab.Name == "tpPayInstallment")
            {
                iPaymentType = 3;
                AutoSMS("Payment");

                cEntity.Loaddtp(dtpPIPayDate, 3);
                cEntity.Loaddtp(dtpPIInstDate, 2);
                cEntity.Loaddtp(dtpPIChequeDDDate, 2);
                sOtherFees = "";
                //Add columns to List View to hide horizontal scroll bar.
                lvPIOtherFees.View = View.Details;
                lvPIOtherFees.HeaderStyle = ColumnHeaderStyle.None;
                ColumnHeader ch = new ColumnHeader();
                // A single header-less column as wide as the client area minus the scrollbar width
                // keeps the list from needing to scroll sideways.
                ch.Width = lvPIOtherFees.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
                lvPIOtherFees.Columns.Add(ch);
                popListotherfees(lvPIOtherFees);
                
                setStudName(cboPIStudentName, 3);
                clearPI();
            }
        }

        private void cboSIStudentName_SelectedIndexChanged(object sender, EventArgs e)
        {
            studentSelectedSI();
            // The sibling icon is shown only when IsSibling reports a sibling for the selected
            // student.
            if (IsSibling()) pbSiblingSI.Visible = true; else pbSiblingSI.Visible = false;
        }

        private void pbSISearchStudName_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboSIStudentName, iPaymentType);
        }

        /// <summary>
        /// Clears the Create Installment fields, then loads the selected student's class, fee
        /// amount and fee category for the current session. Remaining amount starts at the full
        /// class fee, and SectionId becomes 0 when the student has no active section row. Index 0
        /// of the combo is the placeholder, so nothing is loaded for it.
        /// </summary>
        private void studentSelectedSI()
        {
            clearSI();
            if (cboSIStudentName.SelectedIndex > 0)
            {
                m_Studid = Convert.ToInt32(cboSIStudentName.SelectedValue);

                sSQL = @"SELECT sc.StudID, sc.ClassID, sc.ClassFeeID, sc.FeeCategoryID, cf.FeeAmount, fc.FeeCategoryType, c.Name AS ClassName, 
                       IIF (ISNULL(cs.SectionId),0,cs.SectionId) AS SectionId
                       FROM (((Class AS c INNER JOIN (studentclass AS sc INNER JOIN ClassFees AS cf ON (sc.ClassFeeID = cf.ClassFeeID) AND 
                       (sc.SessionId = cf.SessionId)) ON c.ClassID = cf.ClassID) INNER JOIN FeeCategory AS fc ON sc.FeeCategoryID = fc.FeeCategoryID) 
                       LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID AND sc.SessionId=ss.SessionId AND ss.Status=0)) LEFT JOIN 
                       Class_Section AS cs ON (ss.SectionID = cs.SectionID AND ss.SessionId=cs.SessionId) 
                       WHERE sc.SessionId=" + iSessionId + " AND sc.StudId=" + m_Studid;

                DataTable dt1 = GetData.getInfo(sSQL, "StudentClass").Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    lblSIClass.Text = dt1.Rows[0]["ClassName"].ToString() + "\n(" + getSettings.s_Session + ")";
                    txtSIClassFees.Text = dt1.Rows[0]["FeeAmount"].ToString();
                    txtSIFeeCategory.Text = dt1.Rows[0]["FeeCategoryType"].ToString();
                    txtSIRemainingAmount.Text = dt1.Rows[0]["FeeAmount"].ToString();
                    m_ClassId = Convert.ToInt32(dt1.Rows[0]["ClassId"]);
                    m_SectionId = Convert.ToInt32(dt1.Rows[0]["SectionId"]);
                }
                // Runs after m_ClassId and m_SectionId are set, so the installment controls and
                // summary use the student just loaded. If the query returns no row, those fields
                // keep their previous values.
                setInstallmentUpdateSI(false);
                setSummaryOfInstallment();
            }
        }
    }
}
