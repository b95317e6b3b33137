/*
 * Builds, shows and checks a student's installment schedule on the form's SI panel.
 * setInstallmentUpdateSI reads saved PaymentDetails and InstallmentDetails rows into parallel
 * per-installment lists (amounts, dates, paid flags, tax, discount, late fee, receipts, DNCF
 * flags), and when the installment count is raised it adds newly split rows after the kept ones.
 * SetInstallmentSI instead clears those lists and fills them with an even split of the class fee.
 * CreateInstallmentsSI reads the lists by position to draw one row of named controls per
 * installment and records the controls in myControls. dtInstallmentDetails later reads the same
 * named controls back into a DataTable and empties it when the schedule fails a check, while
 * DivideAmount supplies every split amount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {
#region SI
        /// <summary>
        /// Loads the saved schedule for m_Studid and iSessionId into the shared lists, appending
        /// rather than clearing; the SetInstallmentSI path clears them before calling here. With
        /// IsModifyInstallmentNo true the count comes from the text box, reading stops at the
        /// current installment and new rows are split from m_RemainingAmount; otherwise the stored
        /// NoOfInst is used and every row is kept. When no rows match, no list, field or control is
        /// touched.
        /// </summary>
        private void setInstallmentUpdateSI(bool IsModifyInstallmentNo)
        {
         // Each joined row is one installment carrying its payment header, and ORDER BY
         // InstallmentNo makes list position match installment number, which CreateInstallmentsSI
         // relies on when it indexes with i - 1.
         sSQL = "SELECT pd.PayID, pd.Fees, pd.ClassFee,pd.NoOfInst, pd.Completed, pd.RemainingAmount,pd.Remark,id.InstId, id.StudPay, id.InstallmentAmount, \r\n                  id.InstallmentNo, id.PayDate, id.currentInstallment, id.InstallmentDate, id.taxAmount, id.taxpercent, id.provReceipt, id.Discount,\r\n                  id.DNCF, id.LateFee\r\n                  FROM PaymentDetails AS pd INNER JOIN InstallmentDetails AS id ON pd.PayID = id.PayID \r\n                  WHERE pd.Studid=" + m_Studid + " AND pd.SessionId=" + iSessionId + " ORDER BY id.InstallmentNo";
                
            // GetData.getInfo returns a DataSet; only its first table is used.
            DataTable InfoOnPayment = GetData.getInfo(sSQL, "PaymentDetails").Tables[0];

            // count tallies the rows read that carry a PayDate, i.e. the paid installments kept
            // before any break.
            int count = 0;

            if (InfoOnPayment.Rows.Count > 0)
            {
                // isallreadysave makes CreateInstallmentsSI take dates, pay dates, tax and DNCF
                // flags from the loaded lists instead of deriving them from the start date.
                isallreadysave = true;
                // The header columns repeat on every joined row, so the first row supplies them.
                m_PaymentID = Convert.ToInt32(InfoOnPayment.Rows[0]["PayId"]);
                m_FeesCompleted = Convert.ToBoolean(InfoOnPayment.Rows[0]["Completed"]);

                fees = Convert.ToDouble(InfoOnPayment.Rows[0]["ClassFee"]);
                txtSIClassFees.Text = fees.ToString();

                m_RemainingAmount = Convert.ToDouble(InfoOnPayment.Rows[0]["RemainingAmount"]);
                txtSIRemainingAmount.Text = m_RemainingAmount.ToString();
                txtSIRemarks.Text = InfoOnPayment.Rows[0]["Remark"].ToString();

                if (IsModifyInstallmentNo)
                {
                    // In modify mode the typed count replaces the stored one and the text box is
                    // left as typed.
                    InstallmentNo = Convert.ToInt32(txtSINoOfInstallments.Text);
                }
                else
                {
                    InstallmentNo = Convert.ToInt16(InfoOnPayment.Rows[0]["NoOfInst"]);
                    txtSINoOfInstallments.Text = InstallmentNo.ToString();
                }

                // instDate ends as the date of the last row appended, and the new rows in modify
                // mode continue monthly from it.
                DateTime instDate = DateTime.Now.Date;
                int n = 0;
                foreach (DataRow dr in InfoOnPayment.Rows)
                {

                    
                    int InstId = 0;
                    double studpay = 0;

                    double installmentAmount = 0;
                    double taxPaidamount = 0;
                    double latefee = 0;
                    double dis = 0;
                    // Each TryParse below leaves its variable at 0 when the column is null or not
                    // a number, so such columns count as zero.
                    float tp = 0;
                    // tax percent checking
                    if (float.TryParse(dr["TaxPercent"].ToString(), out tp))
                    { }

                    if (double.TryParse(dr["StudPay"].ToString(), out studpay))
                    { }

                    if (int.TryParse(dr["InstId"].ToString(), out InstId))
                    { }
                    if (double.TryParse(dr["InstallmentAmount"].ToString(), out installmentAmount))
                    { }
                    if (double.TryParse(dr["taxAmount"].ToString(), out taxPaidamount))
                    { }
                    if (double.TryParse(dr["LateFee"].ToString(), out latefee))
                    { }
                    if (double.TryParse(dr["Discount"].ToString(), out dis))
                    { }

                    // The row flagged current sets currentInstNo and currentInstallmentID, which
                    // later decide the locked date rows, the arrow marker and the row whose pay
                    // date, late fee and paid amount stay enabled. In modify mode the loop stops
                    // here, so the current row and all after it are dropped and rebuilt: with 6
                    // stored rows and row 4 current, rows 1 to 3 are kept.
                    if (Convert.ToBoolean(dr["CurrentInstallment"]))
                    {
                        currentInstNo = Convert.ToInt16(dr["InstallmentNo"]);
                        currentInstallmentID = Convert.ToInt32(dr["InstId"]);
                        // The tax rate box shows the current row's percent with two decimals; new
                        // rows added below take their tax from this box.
                        txtSITaxRate.Text = (Convert.ToDouble(dr["TaxPercent"])).ToString("0.00");

                        if (IsModifyInstallmentNo)
                            break;
                    }

                    // installmentDate, provreceipt, paidAmount, Paydate, PaidInstallment,
                    // installmentIDs, instAmount, taxamountpaid, latefeepaid, discountpaid and
                    // dncf each get one entry per row so they stay aligned by index.
                    instDate = Convert.ToDateTime(dr["InstallmentDate"]);

                    installmentDate.Add(instDate);
                    provreceipt.Add(dr["provReceipt"].ToString());
                    paidAmount.Add(studpay);

                    // An empty PayDate (a null column gives an empty string) marks the row unpaid:
                    // its pay date is set to the installment date and PaidInstallment gets 0; a
                    // paid row gets 1 and adds to count.
                    if (!string.IsNullOrEmpty(dr["PayDate"].ToString()))
                    {
                        Paydate.Add(Convert.ToDateTime(dr["PayDate"]));
                        PaidInstallment.Add(1);
                        count++;
                    }
                    else
                    {
                        Paydate.Add(instDate);
                        PaidInstallment.Add(0);
                    }
                    // A saved row keeps its database InstId, which later picks out the current row
                    // by comparison with currentInstallmentID.
                    installmentIDs.Add(InstId);

                    instAmount.Add(installmentAmount);
                    // With a stored percent the tax is recomputed from the net amount instead of
                    // taken from taxAmount: 1000 with 100 discount at 18% gives 162.00. A zero
                    // percent keeps the stored taxAmount.
                    if (tp > 0)
                        taxPaidamount = Math.Round(((installmentAmount - dis) * tp / 100), 2, MPR);
                    taxamountpaid.Add(taxPaidamount);
                    latefeepaid.Add(latefee);
                    discountpaid.Add(dis);


                    // The DNCF column is stored as 1 or 0; CreateInstallmentsSI compares its
                    // string form with "1".
                    dncf.Add(Convert.ToBoolean(dr["DNCF"]) == true ? 1 : 0);

                    n++;


                }

                if (IsModifyInstallmentNo)
                {
                    // New rows are added only when the typed count is below 100 and above the paid
                    // count: typing 8 with 3 paid rows adds 5 rows sharing m_RemainingAmount.
                    int iNOI = Convert.ToInt32(txtSINoOfInstallments.Text); 
                    if (iNOI < 100 && iNOI > count)
                    {
                        int currentInstallmentNo = iNOI - count;
                        double discountamt = 0;
                        if (double.TryParse(txtSIDiscountAmount.Text, out discountamt))
                        { }
                        float tax = 0;
                        if (float.TryParse(txtSITaxRate.Text, out tax))
                        { }


                        // Each new row is dated one month after the previous, gets ID 0 as an
                        // unsaved marker and a 0 paid flag, and gets no taxamountpaid entry, so
                        // CreateInstallmentsSI computes its tax from txtSITaxRate.
                        foreach (double xx in DivideAmount(m_RemainingAmount, currentInstallmentNo))
                        {
                            double amt = (double)xx;
                            instDate = instDate.AddMonths(1);
                            installmentDate.Add(instDate);
                            provreceipt.Add("");

                            paidAmount.Add(0);
                            Paydate.Add(instDate);
                            installmentIDs.Add(0);

                            instAmount.Add(amt);
                            latefeepaid.Add(0);
                            dncf.Add(0);
                            PaidInstallment.Add(0);
                        }
                        // The discount in txtSIDiscountAmount is split over the same new rows so
                        // discountpaid stays aligned with instAmount.
                        foreach (double z in DivideAmount(discountamt, currentInstallmentNo))
                        {
                            double amt = (double)z;
                            discountpaid.Add(amt);
                        }
                    }
                }
                // The grid is rebuilt with InstallmentNo rows, and the save button reads "Update"
                // because a saved schedule exists.
                CreateInstallmentsSI(InstallmentNo);
                btnSaveSchedule.Text = "Update";
            }
        }

        /// <summary>
        /// Clears the panel and draws a header line plus iNOI rows at y = i * 25, each control
        /// named with the row number as suffix. Values come from the shared lists at index i - 1;
        /// PaidInstallment, instAmount and discountpaid are indexed without a count check, so each
        /// needs at least iNOI entries, while tax, paid amount and receipt fall back to computed or
        /// default values when their lists are shorter.
        /// </summary>
        private void CreateInstallmentsSI(int iNOI)
        {
            // For an unsaved schedule dtTempDate starts at the configured start date and steps
            // forward once per row; its value in each pass is also that row's pay date.
            DateTime dtTempDate = default(DateTime);
            dtTempDate = getSettings.dtStartDate;

            pnlSIInstallments.Controls.Clear();
            int i = 0;

            Label lbldate = new Label();
            lbldate.Location = new Point(40, 0);
            lbldate.Name = "lbldate";
            lbldate.Size = new Size(105, 20);
            lbldate.Text = "Installment Date";
            pnlSIInstallments.Controls.Add(lbldate);

            Label lblPayDate = new Label();
            lblPayDate.Location = new Point(152, 0);
            lblPayDate.Name = "lblPayDate";
            lblPayDate.Size = new Size(65, 20);
            lblPayDate.Text = "Pay Date";
            pnlSIInstallments.Controls.Add(lblPayDate);

            Label lblInstallments = new Label();
            lblInstallments.Location = new Point(266, 0);
            lblInstallments.Name = "lblInstallments";
            lblInstallments.Size = new Size(85, 20);
            lblInstallments.Text = "Installments";
            pnlSIInstallments.Controls.Add(lblInstallments);

            Label lblDisc = new Label();
            lblDisc.Location = new Point(349, 0);
            lblDisc.Name = "lblDisc";
            lblDisc.Size = new Size(50, 20);
            lblDisc.Text = "Disc";
            pnlSIInstallments.Controls.Add(lblDisc);

            Label lblTax = new Label();
            lblTax.Location = new Point(410, 0);
            lblTax.Name = "lblTax";
            lblTax.Size = new Size(50, 20);
            lblTax.Text = "Tax";
            pnlSIInstallments.Controls.Add(lblTax);

            Label lbLF = new Label();
            lbLF.Location = new Point(474, 0);
            lbLF.Name = "lblLF";
            lbLF.Size = new Size(65, 20);
            lbLF.Text = "Late Fee";
            pnlSIInstallments.Controls.Add(lbLF);

            Label lbltot = new Label();
            lbltot.Location = new Point(537, 0);
            lbltot.Name = "lbltot";
            lbltot.Size = new Size(50, 20);
            lbltot.Text = "Total";
            pnlSIInstallments.Controls.Add(lbltot);


            Label lblpay = new Label();
            lblpay.Location = new Point(620, 0);
            lblpay.Name = "lblpay";
            lblpay.Size = new Size(85, 20);
            lblpay.Text = "Paid Amount";
            pnlSIInstallments.Controls.Add(lblpay);

            Label lblReceipt = new Label();
            lblReceipt.Location = new Point(704, 0);
            lblReceipt.Name = "lblReceipt";
            lblReceipt.Size = new Size(70, 20);
            lblReceipt.Text = "P.Receipt";
            pnlSIInstallments.Controls.Add(lblReceipt);

            Label lbDNCF = new Label();
            lbDNCF.Location = new Point(771, 0);
            lbDNCF.Name = "lbDNCF";
            lbDNCF.Size = new Size(40, 20);
            lbDNCF.Text = "NCF";
            pnlSIInstallments.Controls.Add(lbDNCF);

            for (i = 1; i <= iNOI; i++)
            {
                ClsNumbers num = new ClsNumbers();
                TextBox txtdisc = new TextBox();
                TextBox txttax = new TextBox();
                ClsNumbers txtLF = new ClsNumbers(); //late fees
                TextBox txttot = new TextBox();
                ClsNumbers txt = new ClsNumbers(); //istallment textbox
                DateTimePicker dtp = new DateTimePicker();
                DateTimePicker dtPaydate = new DateTimePicker();
                clsAlphaNumTbx txtreceipt = new clsAlphaNumTbx();
                CheckBox chkDNCF = new CheckBox();
                // txtlocationlink is the same box as txtreceipt, so the next line disables the
                // receipt box too, and nothing in this method enables it again.
                clsAlphaNumTbx txtlocationlink = txtreceipt;
                ClsNumbers txtpaidfrominst = new ClsNumbers(); //paid amount textbox

                // The paid amount, receipt, late fee and pay date boxes start disabled; the checks
                // below only disable further.
                txtpaidfrominst.Enabled = txtlocationlink.Enabled = txtLF.Enabled = dtPaydate.Enabled = false;
                // now configure the datetimepicker


                cEntity.Loaddtp(dtp, 0);
                // Names such as dtpInst3, txtInst3 and chkDNCF3 are the keys that
                // dtInstallmentDetails and getControl11 search for, so a renamed control stops
                // being read.
                dtp.Name = "dtpInst" + i.ToString();
                dtp.Location = new Point(40, (i * 25));
                dtp.Size = new Size(110, 20);
                dtp.Tag = i;
                dtp.Leave += new EventHandler(dtp_Leave);

                // A saved row takes its date from installmentDate, and a date outside the picker's
                // allowed range is replaced by the fiscal end date dE_Fiscal. Rows before
                // currentInstNo get their date picker locked.
                if (isallreadysave)
                {
                    if (!cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(installmentDate[i - 1]),dtp))

                        dtp.Value = getSettings.dE_Fiscal;
                    else
                        dtp.Value = Convert.ToDateTime(installmentDate[i - 1]);

                    if (currentInstNo > i)
                        dtp.Enabled = false;
                }
                else
                {
                    // An unsaved schedule starts at dtStartDate and steps by installmentType: 0
                    // adds one month, 1 adds three months, any other value adds InstallmentGap
                    // days, so type 1 gives start, start + 3 months, start + 6 months.
                    // Out-of-range dates become dE_Fiscal.
                    if (i == 1)
                    {
                        if (!cEntity.IsDateBetweenMinNMaxDate(dtTempDate, dtp))
                            dtp.Value = getSettings.dE_Fiscal;
                        else
                            dtp.Value = dtTempDate;
                    }
                    else
                    {
                        if (getSettings.installmentType == 0)
                        {
                            dtTempDate = dtTempDate.AddMonths(1);
                        }
                        else if (getSettings.installmentType == 1)
                        {
                            dtTempDate = dtTempDate.AddMonths(3);
                        }
                        else
                        {
                            dtTempDate = dtTempDate.AddDays(getSettings.InstallmentGap);

                        }

                        if (!cEntity.IsDateBetweenMinNMaxDate(dtTempDate,dtp))
                            dtp.Value = getSettings.dE_Fiscal;
                        else
                            dtp.Value = dtTempDate;

                    }
                }
                pnlSIInstallments.Controls.Add(dtp);

                dtPaydate.Format = DateTimePickerFormat.Custom;
                dtPaydate.CustomFormat = getSettings.s_sDateFormat;
                dtPaydate.Name = "dtpPay" + i.ToString();
                dtPaydate.Location = new Point(153, (i * 25));
                dtPaydate.Size = new Size(110, 20);
                dtPaydate.Tag = i;

                // A receipt text is filled in only when provreceipt has an entry for this row.
                if (provreceipt.Count > 0 && i <= provreceipt.Count)
                    txtreceipt.Text = provreceipt[i - 1].ToString();

                // A saved row shows its real pay date when paid and its installment date
                // otherwise, and a paid row's picker stays locked. Only the row whose ID equals
                // currentInstallmentID, while fees are not completed and something remains, is
                // given today's date; every other row has its pay date and receipt disabled.
                if (isallreadysave)
                {
                    if (Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                    {
                        dtPaydate.Value = Convert.ToDateTime(Paydate[i - 1]);
                    }
                    else
                    {
                        dtPaydate.Value = Convert.ToDateTime(installmentDate[i - 1]);
                    }
                    if (Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                        dtPaydate.Enabled = false;


                    if (Convert.ToInt32(installmentIDs[i - 1]) != currentInstallmentID || m_FeesCompleted == true || m_RemainingAmount == 0)
                    {
                        dtPaydate.Enabled = false;
                        txtreceipt.Enabled = false;
                    }
                    else
                    {
                        dtPaydate.Value = DateTime.Now.Date;
                    }
                }
                else
                {
                    // An unsaved row's pay date is the date computed for it in this pass, before
                    // any fiscal-range substitution.
                    dtPaydate.Value = dtTempDate;
                }
                pnlSIInstallments.Controls.Add(dtPaydate);

                txt.Location = new Point(266, (i * 25));
                txt.Name = "txtInst" + i.ToString();
                txt.Tag = i;
                txt.Size = new Size(80, 20);
                txt.TabIndex = i + 2;

                // changebysystem is raised only while this row's installment box is filled in code
                // and lowered right after.
                changebysystem = true;
                // The set-installments panel is enabled only while a remaining amount is left;
                // this is repeated on every row with the same result.
                if (m_RemainingAmount != 0)
                {
                    pnlSISetInstallments.Enabled = true;
                }
                else
                {
                    pnlSISetInstallments.Enabled = false;
                }

                // The row whose number equals instno gets no amount text.
                if (i != instno)
                    txt.Text = Convert.ToDouble(instAmount[i - 1]).ToString();

                if (Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                    txt.Enabled = false;
                txt.Leave += new EventHandler(txtinst_Leave);
                changebysystem = false;
                pnlSIInstallments.Controls.Add(txt);


                txtdisc.Location = new Point(349, (i * 25));
                txtdisc.Name = "txtDisc" + i.ToString();
                txtdisc.Tag = i;
                txtdisc.Size = new Size(62, 20);

                // Paid rows lock their discount box; the braced block below runs for every row,
                // paid or not.
                if (Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                    txtdisc.Enabled = false;

                {
                    txtdisc.Text = discountpaid[i - 1].ToString();
                }

                txtdisc.Leave += new EventHandler(txtinst_Leave);
                pnlSIInstallments.Controls.Add(txtdisc);


                txttax.Location = new Point(414, (i * 25));
                txttax.Name = "txtTax" + i.ToString();
                txttax.Tag = i;
                txttax.Size = new Size(60, 20);
                txttax.Enabled = false;


                // A saved row with a tax entry shows the stored tax. Otherwise blank rate and
                // discount boxes are first set to "0" and tax is (amount - discount) * rate / 100
                // rounded to two places with MPR, e.g. 1500 with no discount at 5% gives 75.00.
                if (isallreadysave && taxamountpaid.Count >= i)
                {
                    txttax.Text = taxamountpaid[i - 1].ToString();
                }
                else
                {
                    if (String.IsNullOrEmpty(txtSITaxRate.Text.Trim()))
                        txtSITaxRate.Text = "0";
                    float rate = 0;
                    if (float.TryParse(txtSITaxRate.Text, out rate))
                    { }
                    if (string.IsNullOrEmpty(txtdisc.Text.Trim()))
                        txtdisc.Text = "0";

                    txttax.Text = Math.Round((Convert.ToDouble(txt.Text) - Convert.ToDouble(txtdisc.Text)) * (rate / 100f), 2, MPR).ToString("0.00");


                }
                pnlSIInstallments.Controls.Add(txttax);


                // A paid saved row shows its stored late fee; any other row gets
                // CalculateLateFeeInstallment from its installment date and pay date.
                txtLF.Location = new Point(477, (i * 25));
                txtLF.Name = "txtLateFee" + i.ToString();
                txtLF.Tag = i;
                txtLF.Size = new Size(60, 20);
                txtLF.MaxLength = 6;
                txtLF.Text = "0";

                if (isallreadysave && Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                    txtLF.Text = latefeepaid[i - 1].ToString();
                else
                    txtLF.Text = CalculateLateFeeInstallment(dtp.Value.Date, dtPaydate.Value.Date);

                txtLF.TextChanged += new EventHandler(tbLF_TextChanged);

                // The late fee box is disabled unless this is the current row while fees are open
                // and something remains; with an empty installmentIDs the row number itself is
                // compared with currentInstallmentID.
                if (installmentIDs.Count != 0)
                {
                    if (Convert.ToInt32(installmentIDs[i - 1]) != currentInstallmentID || m_FeesCompleted == true || m_RemainingAmount == 0)
                        txtLF.Enabled = false;
                }
                else
                {
                    if (i != currentInstallmentID || m_FeesCompleted == true || m_RemainingAmount == 0)
                    {
                        txtLF.Enabled = false;
                    }
                }
                pnlSIInstallments.Controls.Add(txtLF);

                txttot.Location = new Point(540, (i * 25));
                txttot.Name = "txtTot" + i.ToString();
                txttot.Tag = i;
                txttot.Size = new Size(80, 20);
                txttot.Enabled = false;

                // Row total is amount - discount + tax + late fee, rounded to two places: 1000 -
                // 100 + 162 + 0 gives 1062.00.
                txttot.Text = (Math.Round((Convert.ToDouble(txt.Text) - Convert.ToDouble(txtdisc.Text)) + Convert.ToDouble(txttax.Text) + Convert.ToDouble(txtLF.Text), 2, MPR)).ToString("0.00");


                pnlSIInstallments.Controls.Add(txttot);

                // Only an unsaved schedule adds each row total to totalpayableamount; this method
                // does not reset it.
                if (!isallreadysave)
                    totalpayableamount += Convert.ToDouble(txttot.Text);

                txtpaidfrominst.Location = new Point(623, (i * 25));
                txtpaidfrominst.Name = "txtPay" + i.ToString();
                txtpaidfrominst.Tag = i;
                txtpaidfrominst.Size = new Size(80, 20);
                txtpaidfrominst.MaxLength = 6;

                txtpaidfrominst.TabIndex = i + 2 + 5;

                if (paidAmount.Count >= i)
                    txtpaidfrominst.Text = paidAmount[i - 1].ToString();
                else
                    txtpaidfrominst.Text = "0";

                // sourcePayAmt is overwritten in each pass, so after the loop it holds the last
                // row's paid-amount box.
                sourcePayAmt = txtpaidfrominst;

                if (installmentIDs.Count != 0)
                {
                    if (Convert.ToInt32(installmentIDs[i - 1]) != currentInstallmentID || m_FeesCompleted == true || m_RemainingAmount == 0)
                        txtpaidfrominst.Enabled = false;
                }
                else
                {
                    if (i != currentInstallmentID || m_FeesCompleted == true || m_RemainingAmount == 0)
                    {
                        txtpaidfrominst.Enabled = false;
                    } 
                }

                // Reassigned in every pass, so once the loop ends m_IsLastInstallment is true
                // whenever at least one row was drawn.
                if (i == iNOI)
                {
                    
                    m_IsLastInstallment = true;
                }
                else
                    m_IsLastInstallment = false;

                pnlSIInstallments.Controls.Add(txtpaidfrominst);

                txtreceipt.Location = new Point(706, (i * 25));
                txtreceipt.Name = "txtReceipt" + i.ToString();
                txtreceipt.Tag = i;
                txtreceipt.Size = new Size(70, 20);
                txtreceipt.Leave += new EventHandler(tbReciept_Leave);
                txtreceipt.MaxLength = 15;
                pnlSIInstallments.Controls.Add(txtreceipt);

                chkDNCF.Location = new Point(780, (i * 25));
                chkDNCF.Name = "chkDNCF" + i.ToString();
                chkDNCF.Size = new Size(50, 20);
                chkDNCF.MouseHover += new EventHandler(chkDNCF_MouseHover);

                // Saved rows show their stored DNCF flag and paid rows lock it; unsaved rows start
                // unchecked.
                if (isallreadysave)
                {
                    if (Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                        chkDNCF.Enabled = false;

                    if (dncf[i - 1].ToString()  == "1")
                    {
                        chkDNCF.Checked = true;
                    }
                    else
                    {
                        chkDNCF.Checked = false;
                    }
                }
                else
                { }
                pnlSIInstallments.Controls.Add(chkDNCF);

                // The left column marks paid rows with images.png and the current row with
                // arrow.gif, loaded from getImagesPath with backslashes turned into forward
                // slashes; the current row's pay-date picker is kept in paydate.
                if (Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                {
                    PictureBox pb = new PictureBox();
                    pb.Size = new System.Drawing.Size(20, 24);
                    imagepath = ControlClass.getImagesPath + "images.png";
                    pb.Image = Image.FromFile(imagepath.Replace('\\', '/'));
                    pb.Location = new Point(10, (i * 25));
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    pnlSIInstallments.Controls.Add(pb);
                }
                else if (currentInstNo == i)
                {
                    PictureBox pb = new PictureBox();
                    pb.Size = new System.Drawing.Size(24, 24);
                    imagepath = ControlClass.getImagesPath + "arrow.gif";
                    pb.Image = Image.FromFile(imagepath.Replace('\\', '/'));
                    pb.Location = new Point(10, (i * 25));
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    pnlSIInstallments.Controls.Add(pb);
                    paydate = dtPaydate;
                }
            }
            // myControls is rebuilt from the panel, keeping the first control for each name; the
            // unnamed picture boxes share the empty name, so only the first of them is stored.
            myControls.Clear();
            foreach (Control c in pnlSIInstallments.Controls)
            {
                if (!myControls.ContainsKey(c.Name))
                    myControls.Add(c.Name, c);
            }
        }

        /// <summary>
        /// A new ToolTip is created on every hover and replaces the one held in tooltip.
        /// </summary>
        private void chkDNCF_MouseHover(object sender, EventArgs e)
        {
            tooltip = new ToolTip();
            tooltip.SetToolTip(sender as CheckBox, "No Carry Forward");

        }
                
        /// <summary>
        /// Parses the count (0 when the text is not a number) and rebuilds the grid only when
        /// SetInstallmentSI returns true. The date-range check runs either way, from dtStartDate,
        /// and sends focus back to the count box when some date would pass the fiscal end.
        /// </summary>
        private void btnSISetInstallment_Click(object sender, EventArgs e)
        {
            int iNOI = 0;
            if (int.TryParse(txtSINoOfInstallments.Text, out iNOI))
            { }

            if (SetInstallmentSI(iNOI))
                CreateInstallmentsSI(iNOI);

            if (IsInstallmentDateNotInRange(iNOI, getSettings.dtStartDate))
            {
                txtSINoOfInstallments.Focus();
            }
        }

        /// <summary>
        /// Clears every per-installment list except provreceipt, then fills them for iNOI rows or
        /// refuses. Returns false when class fee plus remaining amount is 0. A new payment, or a
        /// saved one still on installment 1, is split afresh after the setInstallments dialog
        /// returns OK; a saved payment further along is reloaded through setInstallmentUpdateSI.
        /// </summary>
        private bool SetInstallmentSI(int iNOI)
        {
            PaidInstallment.Clear();
            Paydate.Clear();
            instAmount.Clear();
            paidAmount.Clear();
            installmentIDs.Clear();
            installmentDate.Clear();

            taxamountpaid.Clear();
            latefeepaid.Clear();
            discountpaid.Clear();
            dncf.Clear();

            bool istrue = false;

            double totalAmountInstallment = 0;
            if (double.TryParse(txtSIClassFees.Text, out totalAmountInstallment))
            { }


            // With nothing to schedule the lists stay empty and the caller draws no new grid.
            if ((totalAmountInstallment + m_RemainingAmount) == 0)
                return false;
            else
            {
                if (iNOI > 0)
                {
                    if (m_PaymentID == 0 || (m_PaymentID > 0 && currentInstNo == 1))
                    {
                        setInstallments fm = new setInstallments();
                        if (DialogResult.OK == fm.ShowDialog())
                        {
                            // Clearing isallreadysave for a saved payment still on installment 1
                            // makes CreateInstallmentsSI derive dates and tax anew instead of
                            // reading the just-cleared lists.
                            if (m_PaymentID > 0 && currentInstNo == 1)
                                isallreadysave = false;

                            // The split starts from the whole class fee, so the remaining amount
                            // is reset to it.
                            m_RemainingAmount = totalAmountInstallment;
                            txtSIRemainingAmount.Text = m_RemainingAmount.ToString();

                            double discountamt = 0;
                            if (double.TryParse(txtSIDiscountAmount.Text, out discountamt))
                            { }


                            // Each row gets an even share with IDs 0, no payment and zero tax,
                            // late fee and DNCF; no dates are added because CreateInstallmentsSI
                            // computes them. Splitting 10 over 3 starts with 3.33, and the last
                            // share takes what is left.
                            foreach (double x in DivideAmount(totalAmountInstallment, iNOI))
                            {
                                double amt = (double)x;

                                provreceipt.Add("");
                                paidAmount.Add(0);
                                installmentIDs.Add(0);
                                instAmount.Add(amt);

                                taxamountpaid.Add(0);
                                latefeepaid.Add(0);
                                dncf.Add(0);
                                PaidInstallment.Add(0);
                            }
                            // The discount is split over the same number of rows so discountpaid
                            // lines up with instAmount.
                            foreach (double x in DivideAmount(discountamt, iNOI))
                            {
                                double amt = (double)x;
                                discountpaid.Add(amt);
                            }
                            istrue = true;
                        }
                        // The dialog is disposed whether or not OK was chosen; on any other result
                        // istrue stays false.
                        fm.Dispose();
                    }
                    else
                    {
                        // A payment past its first installment cannot get fewer installments than
                        // currentInstNo.
                        if (currentInstNo > iNOI)
                        {
                            getSettings.Message_Warning("Please set installment equal or more than " + currentInstNo + ".", "School Magica");
                            txtSINoOfInstallments.Focus();
                            return false;

                        }
                        // Reloads in modify mode, which keeps the rows before the current one and
                        // appends new split rows for the typed count.
                        setInstallmentUpdateSI(true);
                        istrue = true;

                    }
                }
                else
                {
                    // For a count of zero or less the warning is shown; an unsaved payment still
                    // returns true, so the caller draws a grid with only its header line.
                    getSettings.Message_Warning("Please enter No. of Installements.", "School Magica");
                    txtSINoOfInstallments.Focus();
                    if (m_PaymentID > 0)
                        istrue = false;
                    else
                        istrue = true;
                }

                return istrue;

            }
        }
        
        /// <summary>
        /// Steps the same way as CreateInstallmentsSI from dtTempDate (types 0, 1 and 2) and
        /// returns true, with a warning, at the first date after dE_Fiscal.Date. Only the upper
        /// bound is tested, though the message names both fiscal bounds.
        /// </summary>
        private bool IsInstallmentDateNotInRange(int iNOI, DateTime dtTempDate)
        {
            bool isnotinrange = false;
            for (int i = 0; i < iNOI; i++)
            {
                if (i != 0)
                {
                    if (SM.Class.getSettings.installmentType == 0)
                        dtTempDate = dtTempDate.AddMonths(1);
                    else if (SM.Class.getSettings.installmentType == 1)
                        dtTempDate = dtTempDate.AddMonths(3);
                    else if (SM.Class.getSettings.installmentType == 2)
                        dtTempDate = dtTempDate.AddDays(getSettings.InstallmentGap);
                }

                if (dtTempDate.Date > SM.Class.getSettings.dE_Fiscal.Date)
                {
                    isnotinrange = true;
                    break;
                }

            }
            if (isnotinrange)
            {
                SM.Class.getSettings.Message_Warning("Installments Dates Should Be Between '" + SM.Class.getSettings.dS_Fiscal.Date.ToString(SM.Class.getSettings.s_sDateFormat) + "' To '" + SM.Class.getSettings.dE_Fiscal.Date.ToString(SM.Class.getSettings.s_sDateFormat) + "'", "School Magica");
            }

            return isnotinrange;
        }

        /// <summary>
        /// Splits value into count shares rounded to two places, each share recomputed from what is
        /// still unallocated so rounding does not pile up. Throws for count of zero or less; a
        /// value of zero or less gives all zeros. While something remains each share is at least
        /// 0.01, so 0.01 over 3 gives 0.01, 0 and 0.
        /// </summary>
        public static IEnumerable<double> DivideAmount(double value, int count)
        {
            if (count <= 0) throw new ArgumentException("count must be greater than zero.", "count");

            // each amount must be greater than 0.00
            double[] retval = new double[count];

            double totalRetVal = 0;
            for (int i = 0; i < count; i++)
            {
                // normally this would be divided equally however the rounding error has to be placed somewhere
                // subtract the running total from the value to ensure that the total is correct - there are only amendments where the value being divided is greater than the total remaining to be allocated, so it is never negative

                double amount = value - totalRetVal;

                // also, the value returned must be greater than zero (hence the max function)
                double splitAmount = amount > 0 ? Math.Max(Math.Round(amount / (count - i), 2), 0.01) : 0;
                retval[i] = splitAmount;

                totalRetVal += splitAmount;
            }

            // Any shortfall from rounding is added to the last share; shares whose sum exceeds
            // value, which the 0.01 minimum can cause, are left as they are.
            if (totalRetVal < value)
                retval[count - 1] += value - totalRetVal;

            return retval;
        }
        /// <summary>
        /// Searches the panel and its children for the name and casts the first match by iType: 1
        /// TextBox, 2 DateTimePicker, 3 CheckBox. Another iType, no match or a failed cast returns
        /// null.
        /// </summary>
        private Control getControl11(string sControlName, int iType)
        {
            Control ctrl = null;
            Control[] c = pnlSIInstallments.Controls.Find(sControlName, true);
            if (c.Length > 0)
            {
                if (iType == 1)
                    ctrl = c[0] as TextBox;
                else if (iType == 2)
                    ctrl = c[0] as DateTimePicker;
                else if (iType == 3)
                    ctrl = c[0] as CheckBox;
                
            }
            return ctrl;
        }

        /// <summary>
        /// Reads each of oPayment.NoOfInst rows back from the named panel controls into a
        /// DataTable; a missing control or unparsable text reads as 0. The result is returned
        /// empty, with oPayment.ErrorMessage set, when the schedule fails a check below.
        /// </summary>
        private DataTable dtInstallmentDetails(cPayment oPayment)
        {
            double installments = 0d;
            
            DataTable dtInst = new DataTable();

            // The defaults let a row keep 0 in any column it does not set.
            dtInst.Columns.Add("InstAmount", typeof(double)).DefaultValue = 0d;
            dtInst.Columns.Add("InstNo", typeof(int)).DefaultValue = 0;
            dtInst.Columns.Add("CurrentInstallment", typeof(int)).DefaultValue = 0;
            
            dtInst.Columns.Add("Discount", typeof(double)).DefaultValue = 0d;

            dtInst.Columns.Add("TaxAmount", typeof(double)).DefaultValue = 0d;
            dtInst.Columns.Add("TaxPercent", typeof(double)).DefaultValue = 0d;

            dtInst.Columns.Add("InstDate", typeof(string));

            dtInst.Columns.Add("DNCF", typeof(int)).DefaultValue  = 0;
            DataRow dr = null;
            bool islastinst = false;
            bool ismorethancurrentdate = false;
            for (int i = 0; i < oPayment.NoOfInst; i++)
            {
                double txtinst = 0;
                double txttax = 0;
                double txtdiscinst = 0;

                if (double.TryParse(GetControlByName("txtInst" + (i + 1)) != null ? GetControlByName("txtInst" + (i + 1)).Text : "", out txtinst))
                { }

                if (double.TryParse(GetControlByName("txtDisc" + (i + 1)) != null ? GetControlByName("txtDisc" + (i + 1)).Text : "", out txtdiscinst))
                { }

                if (double.TryParse(GetControlByName("txtTax" + (i + 1)) != null ? GetControlByName("txtTax" + (i + 1)).Text : "", out txttax))
                { }

                int currentinst = 0;
                int isdncf = 0;

                // Only the first unpaid row gets CurrentInstallment 1; islastinst stops later
                // unpaid rows from getting it. PaidInstallment needs an entry for each of NoOfInst
                // rows.
                if (Convert.ToInt32(PaidInstallment[i]) == 0 && islastinst == false)
                {
                    currentinst = 1;
                    islastinst = true;
                }

                if (GetControlByName("chkDNCF" + (i + 1)) != null)
                {
                    isdncf = ((CheckBox)GetControlByName("chkDNCF" + (i + 1))).Checked == true ? 1 : 0;
                }

                DateTime dtpInst = default(DateTime);
                // A missing picker leaves default(DateTime), which still goes through
                // get_set_Date_MMddyyyy for InstDate.
                if (GetControlByName("dtpInst" + (i + 1)) != null)
                    dtpInst = ((DateTimePicker)GetControlByName("dtpInst" + (i + 1))).Value.Date;


                // Only unpaid rows add to the total checked against the remaining amount: rows of
                // 1000 paid, 1000 and 1000 give 2000, which must equal m_RemainingAmount.
                if (Convert.ToInt32(PaidInstallment[i]) == 0)
                {
                    installments = installments + txtinst;
                }

                dr = dtInst.NewRow();
                dr["InstAmount"] = txtinst;
                dr["InstNo"] = (i + 1);
                dr["CurrentInstallment"] = currentinst;
                dr["Discount"] = txtdiscinst;

                dr["TaxAmount"] = txttax;
                dr["TaxPercent"] = oPayment.TaxPercent;

                dr["InstDate"] = getSettings.get_set_Date_MMddyyyy(dtpInst.Date);
                dr["DNCF"] = isdncf;
                dtInst.Rows.Add(dr);

                // A row dated after the fiscal end is added and the loop stops, which makes the
                // date check below fail.
                if (dtpInst.Date > getSettings.dE_Fiscal.Date)
                {
                    ismorethancurrentdate = true;
                    break;
                }
            }
            bool isirrgular = false;
            // Both sums are rounded to two places with MPR before the exact equality test, so
            // floating-point noise from adding shares does not fail it.
            installments = Math.Round(installments, 2, MPR);
            m_RemainingAmount = Math.Round(m_RemainingAmount, 2, MPR);

            // The checks run in order and the first failure sets the message: no rows, a date past
            // the fiscal end, a row count other than txtSINoOfInstallments, unpaid sum not equal
            // to remaining, then both zero, which is reached only when the two are equal.
            if (dtInst.Rows.Count <= 0)
            {
                oPayment.ErrorMessage = "Installment Not Created";
                isirrgular = true;
            }
            else
                if (ismorethancurrentdate)
            {
                oPayment.ErrorMessage = "Installments Dates Should Be Between '" + getSettings.dS_Fiscal.Date.ToString(getSettings.s_sDateFormat) + "' To '" + getSettings.dE_Fiscal.Date.ToString(getSettings.s_sDateFormat) + "'";
                isirrgular = true;
            }
            else if (dtInst.Rows.Count != Convert.ToInt16(txtSINoOfInstallments.Text))
            {
                oPayment.ErrorMessage = "Installment Not Created";
                isirrgular = true;
            }
            else if (m_RemainingAmount != installments)
            {
                oPayment.ErrorMessage = "Unpaid Installment Amount (" + installments + ") And Remaining Amount (" + m_RemainingAmount + ") Should Be Equal.";
                isirrgular = true;
            }
            else if (m_RemainingAmount == 0 && installments == 0)
            {
                oPayment.ErrorMessage = "No Remaining Amount To Schedule Installment.";
                isirrgular = true;
            }

            // An empty table together with ErrorMessage is how a failed schedule reaches the
            // caller.
            if (isirrgular)
                dtInst.Rows.Clear();
            return dtInst;
        }
#endregion
    }
}
