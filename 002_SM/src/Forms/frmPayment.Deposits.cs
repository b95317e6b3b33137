/*
 * Records bank deposits of collected fees and loads saved deposits for later processing, inside
 * the shared frmPayment form. On the deposit tab, btnGo_Click fetches payments for a date range
 * into dgvSearchStudent. The user ticks rows one at a time or all at once through a header
 * checkbox, and dgvSearchStudent_CellValueChanged keeps the cash, cheque and total boxes in step.
 * btnSaveDeposit_Click then writes one BankFeeDepositDetails row per ticked payment and stores the
 * slip image on disk. On the processing tab, fillDepositGrid lists deposits for the current
 * session and date range, and a double-click loads one deposit into the editing controls; the
 * IsHeaderCheckBoxClicked flag is shared between the header checkbox and the value-changed
 * handler.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SM.UserComponents;
using SM.Class;


namespace SM.Forms
{
    public partial class frmPayment : Form
    {

        #region " Branch - Deposit Tab "

        /// <summary>
        /// Saves the ticked payments as deposits in two passes over the grid. The first is a date
        /// check that can reject the whole save. The second is an insert pass that may skip single
        /// cheque or DD rows and collect them in Validation for one closing message.
        /// </summary>
        private void btnSaveDeposit_Click(object sender, EventArgs e)
        {
            int iReturn = 0;

            // Without add permission the user gets a message and nothing is read or written.
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }

            int iDepositId = 0;
            double chqAmt = 0;
            double cashAmt = 0;

            // The slip is re-encoded from the preview picture rather than read from the chosen
            // file, so the saved bytes are PNG whatever the source format. With no preview image,
            // content is null and the insert pass writes no file.
            if (pbPreview.Image != null)
                content = ImageToStream(pbPreview.Image);
            else
                content = null;

            string sOldImagePath = pbPreview.ImageLocation;
            if (sOldImagePath != "" && sOldImagePath != null)
                if (File.Exists(sOldImagePath))
                    content = ImageToStream(pbPreview.Image);


            // The first inserted row takes this id, and iDepositId is incremented after each
            // insert, so three saved rows get consecutive ids, e.g. 41, 42, 43. Rows skipped for
            // their cheque date do not use up an id.
            iDepositId = maxID.MaxID("BankFeeDepositDetails", "FeeDepositID");
            DateTime dtDeposit = DateTime.MinValue;
            // Reset here and overwritten for each row before it is used in the skipped-row list.
            dtPaymentdate = DateTime.Today;

            dtDeposit = dtDepositDate.Value.Date;

            string Validation = null;

            // Date checks for every selected row run before any insert, so a rejected row leaves
            // nothing written. A PayDate that does not parse reads as DateTime.MinValue and passes
            // the prior-date check; the future-date check runs only when the deposit date is after
            // the payment date, equal dates skip it.
            for (int i = 0; i < dgvSearchStudent.Rows.Count; i++)
            {
                if (dgvSearchStudent.Rows[i].Cells["Select"].Value != DBNull.Value && Convert.ToBoolean(dgvSearchStudent.Rows[i].Cells["Select"].Value) == true)
                {
                    DateTime dtRowPayment;
                    DateTime.TryParse(dgvSearchStudent.Rows[i].Cells["PayDate"].FormattedValue.ToString(), out dtRowPayment);
                    if (dtDeposit < dtRowPayment)
                    {
                        // The deposit picker is set back to now before returning, so the user has
                        // to pick the date again.
                        getSettings.Message_Warning("Deposite date can not be prior than payment date.", "MeltaTec");
                        dtDepositDate.Value = DateTime.Now;
                        return;
                    }
                    else if (dtDeposit > dtRowPayment && dtDepositDate.Value.Date > DateTime.Now.Date)
                    {
                        getSettings.Message_Warning("Deposit date should not be future date.", "MeltaTec");
                        dtDepositDate.Value = DateTime.Now;
                        return;
                    }
                }
            }

            // Insert pass: rows whose Select cell is DBNull or false are passed over.
            for (int i = 0; i < dgvSearchStudent.Rows.Count; i++)
            {
                if (dgvSearchStudent.Rows[i].Cells["Select"].Value != DBNull.Value)
                {
                    if (Convert.ToBoolean(dgvSearchStudent.Rows[i].Cells["Select"].Value) == true)
                    {
                        // Reset for each row, so each inserted record carries its amount in
                        // exactly one of the two columns and zero in the other.
                        chqAmt = 0;
                        cashAmt = 0;
                        studID = dgvSearchStudent.Rows[i].Cells["StudId"].Value.ToString();
                        InstID = dgvSearchStudent.Rows[i].Cells["InstID"].Value.ToString();

                        string sPayMode = dgvSearchStudent.Rows[i].Cells["Pay Mode"].FormattedValue.ToString();
                        // Only the exact text Cash counts as cash; any other mode, such as Cheque
                        // or DD, goes to ChequeAmount. The same split drives the totals in
                        // dgvSearchStudent_CellValueChanged.
                        if (sPayMode == "Cash")
                        {
                            cashAmt = Convert.ToDouble(dgvSearchStudent.Rows[i].Cells["Amount"].Value.ToString());
                        }
                        else if (sPayMode != "Cash")
                        {
                            chqAmt = Convert.ToDouble(dgvSearchStudent.Rows[i].Cells["Amount"].Value.ToString());
                        }

                        // The bank combo cannot change during the loop, so this check either stops
                        // at the first ticked row, before any insert, or never fires.
                        if (cmbBank.SelectedIndex == 0)
                        {
                            getSettings.Message_Warning("Please Select bank name.", "MeltaTec");
                            return;
                        }

                        // The payment date for the skipped-row list; every selected row passed the
                        // date checks before the loop.
                        if (DateTime.TryParse(dgvSearchStudent.Rows[i].Cells["PayDate"].FormattedValue.ToString(), out dtPaymentdate)) ;

                        // A cheque or DD dated after the deposit date is not inserted; its student
                        // name, payment date and cheque date are appended to Validation and the
                        // loop moves on. For example, a cheque dated the 12th with a deposit dated
                        // the 10th is listed and skipped. If ChequeDate does not parse, TryParse
                        // leaves DateTime.MinValue, which never exceeds the deposit date, so that
                        // row is inserted.
                        if (sPayMode == "Cheque" || sPayMode == "DD")
                        {
                            DateTime dtChequeDD = DateTime.Today;
                            if (DateTime.TryParse(dgvSearchStudent.Rows[i].Cells["ChequeDate"].FormattedValue.ToString(), out dtChequeDD)) ;

                            if (dtChequeDD.Date > dtDepositDate.Value.Date)
                            {
                                string studName = dgvSearchStudent.Rows[i].Cells["Student Name"].FormattedValue.ToString();
                                Validation = Validation + studName + "  { Payment Date : " + dtPaymentdate.Date.ToString(getSettings.s_sDateFormat) + " Cheque/DD Date : " + dtChequeDD.Date.ToString(getSettings.s_sDateFormat) + " }" + Environment.NewLine;
                                continue;
                            }
                        }

                        // The file name ends with the student's barcode number and this row's
                        // deposit id, so each inserted row gets its own copy of the slip image.
                        string sAttachmentPath = cEntity.getImagePath((int)cEntity.en_ImagesStoreAt.Deposits, (int)Web.en_Modules.Deposit_slip, cEntity.getBarcodeNo(Convert.ToInt32(studID), (int)Web.EntityId.entityStudent) + "_" + iDepositId);
                        string sOldFilePath = sAttachmentPath;

                        // With no image the record stores an empty path. The computed path is kept
                        // in sOldFilePath so that a file already at that location is deleted after
                        // the insert.
                        if (content == null)
                            sAttachmentPath = "";

                        DataManager.GetConnection();

                        // OleDb binds parameters by position, not by name, so the Add calls below
                        // must stay in the same order as the VALUES list.
                        sql = @"INSERT INTO BankFeeDepositDetails(FeeDepositID, InstID, DepositDate, CashAmount, ChequeAmount,DepositBankId, AccountNumber, BankAddress,
                              DepositSlipImg, Status,DepositSlipImgPath) VALUES (@FeeDepositID, @InstID, @DepositDate, @CashAmount, @ChequeAmount,@DepositBankId, @AccountNumber, @BankAddress,
                              @DepositSlipImg, @Status,@DepositSlipImgPath )";

                        OleDbCommand cmd = new OleDbCommand(sql, dm.Connect());
                        cmd.Parameters.Clear();

                        cmd.Parameters.Add("@FeeDepositID", OleDbType.Numeric, 100).Value = iDepositId;
                        cmd.Parameters.Add("@InstID", OleDbType.Numeric, 100).Value = InstID;
                        cmd.Parameters.Add("@DepositDate", OleDbType.Date).Value = dtDepositDate.Value.Date;
                        cmd.Parameters.Add("@CashAmount", OleDbType.Numeric, 100).Value = cashAmt;
                        cmd.Parameters.Add("@ChequeAmount", OleDbType.Numeric, 100).Value = chqAmt;
                        cmd.Parameters.Add("@DepositBankId", OleDbType.Numeric, 100).Value = Convert.ToInt32(cmbBank.SelectedValue);
                        cmd.Parameters.Add("@AccountNo", OleDbType.VarChar, 100).Value = txtAccountNo.Text.Trim();
                        cmd.Parameters.Add("@BankAddress", OleDbType.VarChar, 100).Value = txtDepositBankAddress.Text.Trim();
                        // The binary column is written as null; the slip is kept on disk at
                        // DepositSlipImgPath instead.
                        cmd.Parameters.Add("@DepositSlipImg", OleDbType.Binary).Value = DBNull.Value;
                        // New deposits start as Deposited, one of the choices cboStatus offers on
                        // the processing tab.
                        cmd.Parameters.Add("@Status", OleDbType.VarChar, 100).Value = "Deposited";
                        cmd.Parameters.Add("@DepositSlipImgPath", OleDbType.VarChar, 250).Value = sAttachmentPath;

                        // iReturn keeps only the latest insert's row count, and the success branch
                        // below reads that last value.
                        iReturn = cmd.ExecuteNonQuery();

                        DataManager.conn.Close();

                        iDepositId++;

                        // The image is written only after its record has been inserted.
                        if (content != null && !string.IsNullOrEmpty(sAttachmentPath))
                            cEntity.SavePhoto(sAttachmentPath, content);
                        else if (!string.IsNullOrEmpty(sOldFilePath))
                            cEntity.DeletePhoto(sOldFilePath);
                    }
                }
            }

            // If no row was inserted, for example when every ticked row was a late-dated cheque,
            // iReturn stays 0 and the form keeps its entries.
            if (iReturn == 1)
            {
                getSettings.Message_Success_Info("Fees Deposit details Added successfully.", "MeltaTec");
                dgvSearchStudent.DataSource = null;
                txtCashAmount.Text = "";
                txtChequeAmount.Text = "";
                txtTotalAmount.Text = "";
                cmbBank.SelectedIndex = 0;
                txtAccountNo.Text = "";
                txtDepositBankAddress.Text = "";
                dtFromDate.Value = DateTime.Now;
                dtToDate.Value = DateTime.Now;
                dtDepositDate.Value = DateTime.Now;
                txtSourcePath.Text = "";
                HeaderCheckBox.Visible = false;
                pbPreview.Image = null;
                pbPreview.ImageLocation = "";
            }

            // Skipped rows are reported after any success message, one line per student, with both
            // dates formatted by getSettings.s_sDateFormat.
            if (!string.IsNullOrEmpty(Validation))
            {
                getSettings.Message_Warning("'Cheque Date' greater than 'Deposit Date' " + Environment.NewLine + Environment.NewLine + Validation, "Not Deposited Payments");
                return;
            }

        }

        /// <summary>
        /// Copies the image into a new Bitmap, encodes that copy as PNG into memory and returns the
        /// bytes. btnSaveDeposit_Click passes these bytes to cEntity.SavePhoto.
        /// </summary>
        public byte[] ImageToStream(System.Drawing.Image imageIn)
        {
            Image image = new Bitmap(imageIn);

            MemoryStream memoryStream = new MemoryStream();

            image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);

            return memoryStream.ToArray();
        }



        private void btnGo_Click(object sender, EventArgs e)
        {
            // Equal from and to dates are allowed; only a from date after the to date is refused.
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("To date should be greater or equal than from date", "MeltaTec");
                return;
            }

            dsBank = SearchPayment();

            // With no matches, the header checkbox is hidden and all three date pickers go back to
            // today.
            if (dsBank.Tables[0].Rows.Count == 0)
            {
                getSettings.Message_Warning("No fees found for given search criteria.", "MeltaTec");
                HeaderCheckBox.Visible = false;
                getSettings.AvoidOverWriteOnGrid(dgvSearchStudent);
                dtFromDate.Value = DateTime.Now;
                dtToDate.Value = DateTime.Now;
                dtDepositDate.Value = DateTime.Now;
            }
            else
            {
                // The result must carry the columns read later by name. PayDate, ChequeDate,
                // StudId and InstID are hidden here but read by btnSaveDeposit_Click, while the
                // display column Pay Date is shown as Paid Date.
                dgvSearchStudent.DataSource = dsBank.Tables[0];
                dgvSearchStudent.TabIndex = 1;
                HeaderCheckBox.Visible = true;
                // Column 0's header text is cleared so it does not show under the header checkbox.
                dgvSearchStudent.Columns[0].HeaderText = "";
                dgvSearchStudent.Size1 = new Size(0, 0);
                dgvSearchStudent.Location1 = new Point(0, 0);
                HeaderCheckBox.Visible = true;
                dgvSearchStudent.Columns["Student Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSearchStudent.Columns["PayId"].Visible = false;
                dgvSearchStudent.Columns["StudID"].Visible = false;
                dgvSearchStudent.Columns["InstId"].Visible = false;
                dgvSearchStudent.Columns["PayDate"].Visible = false;
                dgvSearchStudent.Columns["ChequeDate"].Visible = false;
                dgvSearchStudent.Columns["Pay Date"].HeaderText = "Paid Date";
                dgvSearchStudent.Columns["Amount"].HeaderText = "Paid Amount";
            }
        }

        /// <summary>
        /// Passes the dates without their time part to oClass.SearchDeposit, stores the result in
        /// dsBank and returns that same set.
        /// </summary>
        public DataSet SearchPayment()
        {
            dsBank = oClass.SearchDeposit(dtFromDate.Value.Date, dtToDate.Value.Date);
            return dsBank;
        }

        /// <summary>
        /// Creates the 15 by 15 header checkbox as a child of the grid, so its location is measured
        /// in grid coordinates.
        /// </summary>
        private void AddHeaderCheckBox()
        {
            HeaderCheckBox = new CheckBox();
            HeaderCheckBox.Size = new Size(15, 15);
            HeaderCheckBox.Location = new Point(5, 5);
            dgvSearchStudent.Controls.Add(HeaderCheckBox);
        }

        /// <summary>
        /// Repainting the top-left header cell repositions the checkbox, keeping it on the header
        /// as the grid redraws.
        /// </summary>
        private void dgvSearchStudent_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
                ResetHeaderCheckBoxLocation(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Places the checkbox at a fixed (5, 5) inside the grid.
        /// </summary>
        private void ResetHeaderCheckBoxLocation(int ColumnIndex, int RowIndex)
        {
            Rectangle oRectangle = dgvSearchStudent.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);
            Point oPoint = new Point();

            oPoint.X = 5;
            oPoint.Y = 5;

            HeaderCheckBox.Location = oPoint;
        }
        /// <summary>
        /// Space toggles the focused checkbox, and this handler then spreads its new state to every
        /// row, matching the mouse path.
        /// </summary>
        private void HeaderCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                HeaderCheckBoxClick((CheckBox)sender);
        }

        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            HeaderCheckBoxClick((CheckBox)sender);
        }

        /// <summary>
        /// Copies the header checkbox's Checked value into every row's Select cell.
        /// IsHeaderCheckBoxClicked is raised for the loop so each resulting CellValueChanged takes
        /// the bulk branch. Without it, the first changed row would make the ticked count differ
        /// from the row count, and the handler would uncheck the header. The rows later in the loop
        /// would then be written with that unchecked value.
        /// </summary>
        private void HeaderCheckBoxClick(CheckBox HCheckBox)
        {
            IsHeaderCheckBoxClicked = true;

            foreach (DataGridViewRow row in dgvSearchStudent.Rows)
            {
                (((row.Cells["Select"]) as DataGridViewCheckBoxCell)).Value = HCheckBox.Checked;
            }
            IsHeaderCheckBoxClicked = false;
        }

        private void dgvSearchStudent_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, such as an empty grid in the bulk branch reading row 0 or a
            // non-numeric Amount, is swallowed, and the text boxes keep their last values.
            try
            {
                // Single-row change: sums the Amount of every ticked row by pay mode, e.g. ticked
                // Cash 500 and Cheque 300 give 500.00, 300.00 and 800.00. The header box is
                // checked only when every row is ticked.
                if (!IsHeaderCheckBoxClicked)
                {
                    int RowsCount = dgvSearchStudent.RowCount, CountCheckBox = 0;
                    double iSumCashAmt = 0, iSumChequeAmt = 0, iSumAmt = 0;
                    foreach (DataGridViewRow dr in dgvSearchStudent.Rows)
                    {
                        if (dgvSearchStudent.Rows[dr.Index].Cells["Select"].Value != DBNull.Value)
                        {
                            if (Convert.ToBoolean(dgvSearchStudent.Rows[dr.Index].Cells["Select"].Value) == true)
                            {
                                CountCheckBox++;
                                if (dgvSearchStudent.Rows[dr.Index].Cells["Pay Mode"].Value.ToString() == "Cash")
                                {
                                    iSumCashAmt = iSumCashAmt + Convert.ToDouble(dgvSearchStudent.Rows[dr.Index].Cells["Amount"].Value.ToString());
                                }
                                else if (dgvSearchStudent.Rows[dr.Index].Cells["Pay Mode"].Value.ToString() != "Cash")
                                {
                                    iSumChequeAmt = iSumChequeAmt + Convert.ToDouble(dgvSearchStudent.Rows[dr.Index].Cells["Amount"].Value.ToString());
                                }
                                iSumAmt = iSumCashAmt + iSumChequeAmt;
                            }
                        }
                    }
                    txtCashAmount.Text = iSumCashAmt.ToString("0.00");
                    txtChequeAmount.Text = iSumChequeAmt.ToString("0.00");
                    txtTotalAmount.Text = iSumAmt.ToString("0.00");
                    if (RowsCount == CountCheckBox)
                        HeaderCheckBox.Checked = true;
                    else
                        HeaderCheckBox.Checked = false;
                }
                else
                {
                    // Bulk branch: every row was just given the same value, so row 0 stands for
                    // the whole grid. If it is unchecked the totals are zero; if checked, every
                    // row is summed without reading Select.
                    double iSumChequeAmt = 0, iSumCashAmt = 0, iSumAmt = 0;
                    if (Convert.ToBoolean(dgvSearchStudent.Rows[0].Cells["Select"].Value) == false)
                    {
                        txtCashAmount.Text = iSumCashAmt.ToString("0.00");
                        txtChequeAmount.Text = iSumChequeAmt.ToString("0.00");
                        txtTotalAmount.Text = iSumAmt.ToString("0.00");
                        return;
                    }
                    foreach (DataGridViewRow dr in dgvSearchStudent.Rows)
                    {
                        if (dgvSearchStudent.Rows[dr.Index].Cells["Pay Mode"].Value.ToString() == "Cash")
                        {
                            iSumCashAmt = iSumCashAmt + Convert.ToDouble(dgvSearchStudent.Rows[dr.Index].Cells["Amount"].Value.ToString());
                        }
                        else if (dgvSearchStudent.Rows[dr.Index].Cells["Pay Mode"].Value.ToString() != "Cash")
                        {
                            iSumChequeAmt = iSumChequeAmt + Convert.ToDouble(dgvSearchStudent.Rows[dr.Index].Cells["Amount"].Value.ToString());
                        }
                        iSumAmt = iSumCashAmt + iSumChequeAmt;
                    }
                    txtCashAmount.Text = iSumCashAmt.ToString("0.00");
                    txtChequeAmount.Text = iSumChequeAmt.ToString("0.00");
                    txtTotalAmount.Text = iSumAmt.ToString("0.00");
                }
            }
            catch { }
        }



        /// <summary>
        /// Commits a checkbox edit at once, so CellValueChanged fires on the click itself instead
        /// of when the cell loses focus.
        /// </summary>
        private void dgvSearchStudent_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearchStudent.IsCurrentCellDirty)
                {
                    dgvSearchStudent.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception _error)
            {
                MessageBox.Show(_error.Message);
            }
        }

        /// <summary>
        /// Toggles column 0 from its displayed value on a click in a data row; header clicks have
        /// RowIndex -1 and are ignored. Each write raises CellValueChanged and so refreshes the
        /// totals.
        /// </summary>
        private void dgvSearchStudent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (Convert.ToBoolean(dgvSearchStudent[e.ColumnIndex, e.RowIndex].FormattedValue))
                {
                    dgvSearchStudent[e.ColumnIndex, e.RowIndex].Value = false;
                    dgvSearchStudent["Select", e.RowIndex].Value = 0;
                }
                else
                {
                    dgvSearchStudent[e.ColumnIndex, e.RowIndex].Value = true;
                    dgvSearchStudent.ReadOnly = true;
                }
            }
        }



        /// <summary>
        /// Lets the user pick a slip image. It is only previewed here, and btnSaveDeposit_Click
        /// reads it back from pbPreview.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            ofdDocument.Filter = "Jpg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|Jpeg Image|*.jpeg|Png Image|*.png";
            ofdDocument.FileName = "";
            if (ofdDocument.ShowDialog() == DialogResult.OK)
            {
                // A file that GetData.IsValidImage rejects is dropped with no further change.
                if (!GetData.IsValidImage(ofdDocument.FileName))
                    return;
                System.IO.FileInfo fileInf = new System.IO.FileInfo(ofdDocument.FileName);
                long imageSize = fileInf.Length;
                // The shown size is whole kilobytes by integer division, e.g. 250,000 bytes shows
                // as 244 KB. The limit 204800 is 200 × 1024 bytes, so a file of exactly 200 KB is
                // accepted.
                int size = (int)imageSize / 1024;
                string bytes = string.Format("{0} KB", size);
                if (imageSize > 204800)
                {
                    getSettings.Message_Warning("The size of the selected deposit slip image is too big (" + bytes + "). Image upto size 200kb are allowed.", "MeltaTec");
                }
                else
                {
                    txtSourcePath.Text = ofdDocument.FileName.ToString();

                    // Setting ImageLocation loads the picture into pbPreview, which is where the
                    // save reads it.
                    pbPreview.ImageLocation = ofdDocument.FileName.ToString();
                }


            }
        }

        #endregion

        #region " Branch - Payment Processing Tab "



        /// <summary>
        /// Lists deposits for the processing tab. The session filter sits in the join condition,
        /// and the range is built as Access #...# date literals from the two pickers via
        /// getSettings.get_set_Date_MMddyyyy. BETWEEN includes both end dates.
        /// </summary>
        void fillDepositGrid()
        {
            // Receipt No shows ProvReceipt and falls back to ReceiptNo when ProvReceipt is null or
            // empty.
            sql = @"SELECT id.InstID, id.PayID, bfdd.FeeDepositID, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS [Student Name], bfdd.DepositDate AS [Deposit Date], 
               
                 id.StudPay AS Amount, bd.BankName AS [Deposit Bank Name], id.PayMode AS [Pay Mode],IIF(ISNull(id.ProvReceipt) OR id.ProvReceipt='',id.ReceiptNo,id.ProvReceipt) AS [Receipt No], bfdd.Status
                 FROM ((BankFeeDepositDetails AS bfdd INNER JOIN InstallmentDetails AS id ON (bfdd.InstID = id.InstID AND id.SessionId=" + iSessionId + @")) 
                 INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID) INNER JOIN BankDetail AS bd ON bfdd.DepositBankId = bd.BankID
                 WHERE 1=1 AND bfdd.DepositDate BETWEEN  #" + getSettings.get_set_Date_MMddyyyy(dtpFromDtDeposit.Value.Date) + @"# AND #" + getSettings.get_set_Date_MMddyyyy(dtpToDateDeposit.Value.Date) + @"# ";
            dsSearchDeposit = GetData.getInfo(sql, "BankFeeDepositDetails");
            // Bound to the table itself: Mono's grid loses its columns with a DataSet plus DataMember.
            dgvDepositGrid.DataSource = dsSearchDeposit.Tables[0];

            // Columns 0 to 2 are InstID, PayID and FeeDepositID in SELECT order. They stay in the
            // grid, hidden, so the double-click handler can read FeeDepositId.
            dgvDepositGrid.Columns[0].Visible = false;
            dgvDepositGrid.Columns[1].Visible = false;
            dgvDepositGrid.Columns[2].Visible = false;

        }

        /// <summary>
        /// Loads one deposit into the editing controls. The tab is cleared first, so a double-click
        /// on the header row leaves it empty with iFeeDepositid at 0.
        /// </summary>
        private void dgvDepositGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cboStatus.Items.Clear();
            lblChequeNoBounce.Text = "*";
            iFeeDepositid = 0;
            clearPaymentProcessing(false);
            if (e.RowIndex != -1)
            {
                iFeeDepositid = Convert.ToInt32(dgvDepositGrid.Rows[e.RowIndex].Cells["FeeDepositId"].Value);
                btnProcessingSave.Enabled = true;
                btnProcessingClear.Enabled = true;
                btnProcessingSave.Text = "Update";
                btnProcessingDelete.Enabled = true;
                // getImage's bytes are wrapped in a stream, and an empty array gives no preview
                // rather than being passed to Image.FromStream.
                image = getImage();
                ms = new MemoryStream(image);
                if (ms.Length > 0)
                {
                    pbSlipPreview.Image = System.Drawing.Image.FromStream(ms);
                }
                else
                    pbSlipPreview.Image = null;

                string colorname;
                string[] colors = Enum.GetNames(typeof(KnownColor));
                for (int i = 0; i <= colors.Length - 1; i++)
                {
                    colorname = colors[i];
                    colorstring.Add(colorname);
                }

                // Reads the deposit together with its student name and cheque details; only the
                // first row returned is used.
                sql = @"SELECT bfdd.*, (sr.FName &' '& sr.MName &' '&LName) AS [Student Name],id.ChequeDate, id.PayMode,id.ChequeNo FROM (BankFeeDepositDetails bfdd INNER JOIN InstallmentDetails id ON bfdd.InstID = id.InstID) INNER JOIN StudentReg sr ON id.StudID = sr.StudID WHERE bfdd.FeeDepositID=" + iFeeDepositid;
                dsProcessing = GetData.getInfo(sql, "BankFeeDepositDetails");
                if (dsProcessing.Tables[0].Rows.Count > 0)
                {
                    txtStudentName.Text = dsProcessing.Tables[0].Rows[0]["Student Name"].ToString();
                    // ChequeDate is assigned only when present, so for other rows the picker keeps
                    // its current value.
                    if (!string.IsNullOrEmpty(dsProcessing.Tables[0].Rows[0]["ChequeDate"].ToString()))
                        dtpChequeDatePP.Value = Convert.ToDateTime(dsProcessing.Tables[0].Rows[0]["ChequeDate"].ToString());
                    txtPayMode.Text = dsProcessing.Tables[0].Rows[0]["PayMode"].ToString();
                    // Cheque and DD deposits offer Clear and Bounced and show the cheque number,
                    // while any other mode offers Not Deposited instead. The stored Status is then
                    // selected by its text.
                    if (dsProcessing.Tables[0].Rows[0]["PayMode"].ToString() != "Cheque" && dsProcessing.Tables[0].Rows[0]["PayMode"].ToString() != "DD")
                    {
                        cboStatus.Items.Add("Select");
                        cboStatus.Items.Add("Deposited");
                        cboStatus.Items.Add("Not Deposited");
                        cboStatus.Text = dsProcessing.Tables[0].Rows[0]["Status"].ToString();
                    }
                    else if (dsProcessing.Tables[0].Rows[0]["PayMode"].ToString() == "Cheque" || dsProcessing.Tables[0].Rows[0]["PayMode"].ToString() == "DD")
                    {
                        cboStatus.Items.Add("Select");
                        cboStatus.Items.Add("Deposited");
                        cboStatus.Items.Add("Clear");
                        cboStatus.Items.Add("Bounced");
                        cboStatus.Text = dsProcessing.Tables[0].Rows[0]["Status"].ToString();
                        lblChequeNoBounce.Text = "Cheque No : " + dsProcessing.Tables[0].Rows[0]["ChequeNo"].ToString();
                    }

                    // The picker is assigned only when the stored date lies within its allowed
                    // range, because a DateTimePicker throws on a value outside MinDate and
                    // MaxDate. Otherwise an error is shown and the picker keeps its value.
                    if (!cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dsProcessing.Tables[0].Rows[0]["DepositDate"]), dtDateDeposit))
                        getSettings.Message_Error("Deposit date not in range, set today's date", "MeltaTec");
                    else
                        dtDateDeposit.Value = Convert.ToDateTime(dsProcessing.Tables[0].Rows[0]["DepositDate"].ToString());

                    // When the selection changes, this fires
                    // cboDepositBankName_SelectedIndexChanged, which fills the account number and
                    // address from BankDetail. The next two lines run after it, so the values
                    // saved with the deposit replace those.
                    cboDepositBankName.SelectedValue = dsProcessing.Tables[0].Rows[0]["DepositBankId"];
                    txtProcessingAccNo.Text = dsProcessing.Tables[0].Rows[0]["AccountNumber"].ToString();
                    txtBranchAddress.Text = dsProcessing.Tables[0].Rows[0]["BankAddress"].ToString();
                    txtRemarkPP.Text = dsProcessing.Tables[0].Rows[0]["Remark"].ToString();
                }
            }
        }

        /// <summary>
        /// Closes the whole form, not just the processing tab.
        /// </summary>
        private void btnProcessingCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Index 0 counts as no bank and clears both fields. Any other entry looks up its
        /// BankDetail row by id and copies AccountNo and Address.
        /// </summary>
        private void cboDepositBankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDepositBankName.SelectedIndex > 0)
            {
                bankid = Convert.ToInt32(cboDepositBankName.SelectedValue);
                dsGetBankName = GetData.getInfo("SELECT * FROM BankDetail WHERE BankId=" + bankid, "TempBank");

                if (dsGetBankName.Tables[0].Rows.Count > 0)
                {
                    txtProcessingAccNo.Text = dsGetBankName.Tables[0].Rows[0]["AccountNo"].ToString();
                    txtBranchAddress.Text = dsGetBankName.Tables[0].Rows[0]["Address"].ToString();
                }
            }
            else
            {
                txtProcessingAccNo.Text = "";
                txtBranchAddress.Text = "";
            }
        }

        private void btnProcessingClear_Click(object sender, EventArgs e)
        {
            // Passes true here, while the double-click handler passes false before loading a
            // deposit.
            clearPaymentProcessing(true);
        }

        /// <summary>
        /// Returns the processing tab to its empty state with the Save caption. Save, Delete and
        /// Clear stay disabled until dgvDepositGrid_CellDoubleClick enables them for a chosen
        /// deposit.
        /// </summary>
        void ProcessingClear()
        {
            txtStudentName.Text = "";
            dtpChequeDatePP.Value = DateTime.Now;
            txtPayMode.Text = "";
            cboStatus.Items.Clear();
            dtDateDeposit.Value = DateTime.Now;
            cboDepositBankName.SelectedIndex = 0;
            txtProcessingAccNo.Text = "";
            txtBranchAddress.Text = "";
            txtDepositSlipPath.Text = "";
            pbSlipPreview.Image = null;
            btnProcessingSave.Text = "Save";
            btnProcessingDelete.Enabled = btnProcessingClear.Enabled = btnProcessingSave.Enabled = false;
            txtRemarkPP.Text = "";
        }
        #endregion
    }
}
