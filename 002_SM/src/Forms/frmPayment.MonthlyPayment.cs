/*
 * Handles the monthly fee tab of the payment form: it works out the amounts shown in the text
 * boxes, checks a payment, hands it to cPayment for saving, then offers a receipt and resets the
 * tab. CalculateMonthlyPayment and CalculateLateFee fill the fee, discount, tax, late fee,
 * round-off, payable, paid and remaining boxes. btnSaveMonthlyPay_Click reads those same boxes
 * back, so the boxes are the state that calculation and saving share. CalculateLateFee also fills
 * dicLateFee, which dtMonthlyOtherFeeDetails uses to give each checked month its own late fee in
 * the detail table passed to Payment_Details_Monthly_IUD. The button text Save or Update chooses
 * between insert and update, and funClearMonthlyPayemt sets it back to Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {

        //Monthly payment
        private void btnSaveMonthlyPay_Click(object sender, EventArgs e)
        {
            SM.Class.getSettings objSettings = new SM.Class.getSettings();

            // saveOrEdit is passed to Payment_Details_Monthly_IUD: 1 for a new payment, 2 once the
            // button reads Update. The button text also picks which user permission is checked
            // before anything else runs.
            int saveOrEdit = 1;

            if (btnSaveMonthlyPay.Text == "Save")
            {
                if (!SM.Class.getSettings.bIsAdd_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (btnSaveMonthlyPay.Text == "Update")
            {
                if (!SM.Class.getSettings.bIsEdit_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
                saveOrEdit = 2;
            }

            // Index 0 of the student list is the empty entry that btnClearMonthlyPay_Click
            // selects, so only a real student passes.
            if (!(cboStudNmMonthly.SelectedIndex > 0))
            {
                SM.Class.getSettings.Message_Warning("Please Select Student.", "School Magica");
                lvFeesMonths.Focus();
            }
            else if (Convert.ToDouble(txtMonthlyClassFees.Text) <= 0)
            {
                SM.Class.getSettings.Message_Warning("No Fees Found, Please Select Month.", "School Magica");
                lvFeesMonths.Focus();
            }
            else
            {
                // IsPriorJoiningDate shows its own warning, so here the date picker only takes
                // focus.
                if (IsPriorJoiningDate(dtMonthlyPayDate.Value.Date, "Pay"))
                {
                    dtMonthlyPayDate.Focus();
                }
                else
                {
                    // A fresh cPayment is built on each click and kept in the form field oPayment,
                    // whose InstId is later used for the receipt.
                    oPayment = new SM.Class.cPayment();
                    #region Cheque Details
                    // MonthlyChequeDetails returns true when a cheque field is missing or invalid,
                    // and it has already warned, so the save stops here.
                    if (cboPayModeMonthly.Text == "Cheque" | cboPayModeMonthly.Text == "DD")
                        if (MonthlyChequeDetails())
                            return;
                    #endregion

                    // The discount box holds the discount amount that CalculateMonthlyPayment
                    // computed, not the typed percentage, so this compares money with money.
                    if (Convert.ToDouble(txtMonthlyDiscount.Text) > Convert.ToDouble(txtMonthlyClassFees.Text))
                    {
                        SM.Class.getSettings.Message_Warning("Discount amount can not greater than payment amount.", "School Magica");
                        return;
                    }
                    DataSet db = new DataSet();
                    int SectionId = 0;
                    double Fees = 0;

                    // SectionId stays 0 when the student has no StudentSection row with Status=0
                    // for the session.
                    db = GetData.getInfo("SELECT SectionId FROM StudentSection WHERE Status=0 AND StudId=" + m_Studid + " AND SessionId=" + iSessionId, "Temp");
                    if (db.Tables[0].Rows.Count > 0)
                        SectionId = Convert.ToInt32(db.Tables[0].Rows[0][0]);

                    // Fees is the amount of one fee period, read from the first ClassFees row. The
                    // fees box holds the total over all checked months, and the minimum-amount
                    // rule below combines the two.
                    db = GetData.getInfo("SELECT FeeAmount FROM ClassFees WHERE ClassID=" + m_ClassId + " AND SessionId=" + iSessionId + " AND ClassFeeId=" + m_ClassFeeId, "ClassFees");
                    if (string.IsNullOrEmpty(txtMonthlyTax.Text))
                        txtMonthlyTax.Text = "0";
                    Fees = Convert.ToDouble(db.Tables[0].Rows[0][0].ToString());

                    oPayment.StudId = m_Studid;
                    oPayment.ClassId = m_ClassId;
                    oPayment.Fees = Convert.ToDouble(txtMonthlyClassFees.Text);

                    double outt = 0;
                    // TryParse leaves outt at 0 for a blank or non-numeric box, so an unreadable
                    // outstanding amount is saved as zero. The same holds for the late fee and the
                    // four totals parsed below.
                    if (Double.TryParse(txtOutStandingM.Text.Trim(), out outt)) { }
                        oPayment.OutstandingPaid = outt;
                    double feelate = 0;
                    if (Double.TryParse(txtLateFeeM.Text.Trim(), out feelate)) { }
                    oPayment.LateFee = feelate;
                    oPayment.TaxAmount = Convert.ToDouble(txtMonthlyTax.Text);
                    oPayment.SectionId = SectionId;
                    oPayment.PaymentMode = (int)SM.Class.cPayment.PaymentModes.Monthly;
                    // Single quotes are doubled for use inside an SQL string literal; the
                    // reference number below gets the same treatment.
                    oPayment.Remarks = txtMonthlyRemarks.Text.Trim().Replace("'", "''");
                    double StudPay = 0, RemainingAmount = 0, Payable = 0, Paid = 0, RoundOff = 0;
                    if (Double.TryParse(txtTotalMonthlyPay.Text, out Payable)) { }
                    if (Double.TryParse(txtTotalPaidMonthly.Text, out StudPay)) { }
                    if (Double.TryParse(txtRemainingMonthly.Text, out RemainingAmount)) { }
                    if (Double.TryParse(txtRoundOffM.Text, out RoundOff)) { }
                    oPayment.StudPay = StudPay;
                    oPayment.RemainingAmount = RemainingAmount;
                    oPayment.RoundOff = RoundOff;
                    oPayment.IsRoundOff = IsRoundOff;
                    // ByCheque is set only for Cheque or DD, but the cheque number, bank and
                    // cheque date fields are copied for every mode.
                    if (cboPayModeMonthly.Text == "Cheque" | cboPayModeMonthly.Text == "DD")
                        oPayment.ByCheque = true;
                    oPayment.ChequeNo = txtMonthlyPayCheqNo.Text.Trim();
                    oPayment.BankName = txtMonthlyPayBankName.Text.Trim();
                    oPayment.BankAddress = txtMonthlyPayBranchName.Text.Trim();
                    oPayment.ChequeDate = dtMonthlyChequeDate.Value.Date;
                    oPayment.InstallmentDate = dtMonthlyPayDate.Value.Date;
                    // TaxPercent is not set when the rate box is empty; dtMonthlyOtherFeeDetails
                    // computes each row's tax from it.
                    if (!string.IsNullOrEmpty(txtMonthlyTaxRate.Text))
                        oPayment.TaxPercent = Convert.ToSingle(txtMonthlyTaxRate.Text);
                    oPayment.PayeDate = dtMonthlyPayDate.Value.Date;
                    oPayment.ReceiptNo = SM.Class.getSettings.getReceiptNo(true);
                    if (string.IsNullOrEmpty(txtMonthlyDiscount.Text))
                        txtMonthlyDiscount.Text = "0";
                    oPayment.Discount = Convert.ToDouble(txtMonthlyDiscount.Text);
                    oPayment.ProvReceipt = txtProvReceipt.Text.Trim();
                    oPayment.PayMode = cboPayModeMonthly.Text.Trim();
                    oPayment.UserId = Convert.ToInt32(SM.Class.getSettings.currentuserID);
                    oPayment.IsTerm = IsTerm;
                    List<int> MonthList = SelectedMonth();
                    // The pay month, year and name come from the pay date, not from the months
                    // being paid for; ToString("MMMM") gives the full month name in the current
                    // culture.
                    oPayment.PayMonthId = dtMonthlyPayDate.Value.Month;
                    oPayment.PayYear = dtMonthlyPayDate.Value.Year;
                    oPayment.PayMonthName = dtMonthlyPayDate.Value.ToString("MMMM");
                    oPayment.ReferenceNo = txtReferenceNoMP.Text.Trim().Replace("'", "''");

                    // iCount counts the checked months that carry a fee (Tag above 0), and jCount
                    // counts every checked month.
                    int iCount = 0, jCount = 0;
                    foreach (ListViewItem item in lvFeesMonths.CheckedItems)
                    {
                        if (Convert.ToDouble(item.Tag) > 0)
                            iCount += 1;
                        jCount++;
                    }

                    // The excluded months come back as a comma list. Trimming stray commas first
                    // keeps an empty list at a count of 0, and a list such as ,3,4, counts as 2.
                    string sMonth = SM.Class.cEntity.getStudentExcludedMonths("", m_Studid).Trim();
                    string sExcludedMonths = sMonth.Trim(',');
                    int imCount = string.IsNullOrEmpty(sExcludedMonths) ? 0 : sExcludedMonths.Split(',').ToArray().Length;

                    // When every month that is not excluded is checked, this payment closes the
                    // session, so nothing may be left remaining. With 12 months listed and 2
                    // excluded, checking all 10 triggers this rule.
                    if (jCount == lvFeesMonths.Items.Count - imCount)
                    {
                        if (oPayment.RemainingAmount > 0)
                        {
                            if (IsTerm)
                                SM.Class.getSettings.Message_Warning("All terms already checked, Please Pay full payment.", "School Magica");
                            else
                                SM.Class.getSettings.Message_Warning("All months already checked, Please Pay full payment.", "School Magica");

                            return;
                        }
                    }

                    // The terms cancel to oPayment.Fees - Fees + 1, plus outstanding, tax and late
                    // fee, minus discount: all but one period's fee, plus at least 1. With three
                    // months at 1000 and no other amounts, vMinAmt is 3000 - 1000 + 1 = 2001.
                    double vMinAmt = oPayment.Fees - Fees * iCount + oPayment.OutstandingPaid
                     + Fees * (iCount - 1) + (Fees - (Fees - 1))
                     + oPayment.TaxAmount + oPayment.LateFee - oPayment.Discount;

                    if (oPayment.StudPay < vMinAmt)
                    {
                        SM.Class.getSettings.Message_Warning("Please Pay at least " + vMinAmt + " or more.", "School Magica");
                        return;
                    }

                    // The three parsed text boxes are compared with paid plus remaining rounded
                    // to paise, as their sum in double can miss Payable by a rounding error.
                    // CalculateMonthlyPayment writes them so that Payable equals paid plus
                    // remaining.
                    if (Payable != Math.Round(StudPay + RemainingAmount, 2, MPR))
                    {
                        // Payable is compared with the unrounded sum here only to choose which
                        // message to show.
                        if (Payable < StudPay + RemainingAmount)
                            SM.Class.getSettings.Message_Warning("Paid amount can not be more than Payable amount.", "School Magica");
                        else
                            SM.Class.getSettings.Message_Warning("Paid amount can not be less than Payable amount.", "School Magica");

                        txtTotalPaidMonthly.Focus();
                        return;
                    }

                    // dtMonthlyOtherFeeDetails reads oPayment's fees, discount, tax percent, late
                    // fee and remaining amount, so every field it uses must be set before this
                    // call.
                    DataTable dt = dtMonthlyOtherFeeDetails(oPayment);

                    oPayment.InstId = m_InstId;
                    // IsDuplicateReceiptNo is given the installment id and the typed provisional
                    // receipt; a true result stops the save.
                    if (IsDuplicateReceiptNo(m_InstId, txtProvReceipt.Text))
                        return;

                    // An update is refused when IsPaymentInBankDepositProcess returns true, and
                    // otherwise still needs the user's confirmation; a new payment skips both
                    // steps.
                    if (saveOrEdit == 2)
                    {
                        if (oPayment.IsPaymentInBankDepositProcess(oPayment.InstId, (int)SM.Class.cPayment.PaymentModes.Monthly))
                            return;

                        if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to update this payment?", "School Magica (Confirmation)") == System.Windows.Forms.DialogResult.No)
                            return;
                    }

                    bool status = oPayment.Payment_Details_Monthly_IUD(saveOrEdit, dt);

                    if (status)
                    {
                        if (SM.Class.getSettings.Message_Confirmation("Do you want to print receipt?", "School Magica (Confirmation)") == DialogResult.Yes)
                        {
                            // The installment id and the month list that ForMonths puts in
                            // sForMonth are set in form fields before btnRecipt_Click runs.
                            installmentIdForReceipt = oPayment.InstId.ToString();
                            ForMonths();
                            btnRecipt_Click(sender, e);
                        }
                        // The tab is reset after every successful save, whether or not a receipt
                        // was printed.
                        btnClearMonthlyPay_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the detail table for a payment: one Type 1 row per checked month that has a fee,
        /// then one Type 2 row per checked other fee, or per listed month for a monthly other fee.
        /// Discount is spread in proportion to each row's amount, and tax is taken on the amount
        /// after discount. The caller must have Fees above 0, which the save checks, since the
        /// discount percentage divides by it.
        /// </summary>
        private DataTable dtMonthlyOtherFeeDetails(SM.Class.cPayment oPayment)
        {
            double taxRate = 0;
            // taxRate holds the discount as a percentage of the fees: a discount of 300 on fees of
            // 3000 gives 10, so a month of 1000 gets a discount of 100.
            taxRate = oPayment.Discount * 100 / oPayment.Fees;

            double disc = 0;
            double tax = 0;

            DataTable dt = new DataTable();
            dt.Columns.Add("MonthId", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("MonthName", typeof(string));
            dt.Columns.Add("OtherFeeId", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Amount", typeof(double)).DefaultValue = 0;
            dt.Columns.Add("Discount", typeof(double)).DefaultValue = 0;
            dt.Columns.Add("TaxAmount", typeof(double)).DefaultValue = 0;
            dt.Columns.Add("LateFee", typeof(double)).DefaultValue = 0;
            dt.Columns.Add("Remaining", typeof(double)).DefaultValue = 0;
            dt.Columns.Add("PayYear", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Type", typeof(int));

            string sMonthName = "";
            int iCount = 0;

            DataRow dtRow = null;

            double TotalLateFee = 0;

            // TotalLateFee is the sum CalculateLateFee stored per month. It is used below to tell
            // whether the late fee box still holds that computed total.
            if (dicLateFee != null)
            {
                foreach (KeyValuePair<int, double> item in dicLateFee)
                {
                    TotalLateFee += item.Value;
                }
            }

            foreach (ListViewItem item in lvFeesMonths.CheckedItems)
            {
                if (Convert.ToDouble(item.Tag) > 0) // Fees>0
                    iCount += 1;
            }

            double vLateFee = 0;
            // A late fee that differs from the computed total, such as one typed by hand, is split
            // evenly over the months that have a fee: 150 over three months gives 50 each.
            if (oPayment.LateFee != TotalLateFee && oPayment.LateFee != 0)
            {
                vLateFee = oPayment.LateFee / iCount;
            }

            int iMonthYear = oPayment.PayYear;
            double _vStudDiscount = 0;
            double _vStudLateFee = 0;

            foreach (ListViewItem item in lvFeesMonths.CheckedItems)
            {
                // Each item's Name holds the month id and its Tag the month's fee. MonthId is a
                // form field, so it keeps the last checked month after the loop.
                MonthId = Convert.ToInt32(item.Name);
                double Amount = Convert.ToDouble(item.Tag);
                sMonthName = item.Text;

                if (Amount > 0)
                {
                    // getMonthYear puts the month in the session year it belongs to, which can
                    // differ from the pay year.
                    iMonthYear = getMonthYear(MonthId);
                    dtRow = dt.NewRow();
                    dtRow["Type"] = 1;
                    dtRow["MonthId"] = MonthId;
                    dtRow["MonthName"] = sMonthName;
                    dtRow["PayYear"] = iMonthYear;
                    dtRow["Amount"] = Amount;

                    disc = Amount * taxRate / 100;
                    dtRow["Discount"] = disc;
                    _vStudDiscount += disc;

                    // Tax is taken on the amount after discount: 1000 less 100, at 5 percent,
                    // gives 45.
                    tax = Math.Round(((Amount - disc) * oPayment.TaxPercent / 100), 2);
                    dtRow["TaxAmount"] = tax;

                    // When the box still holds the computed total, each month takes its own amount
                    // from dicLateFee, or 0 for a month with no entry.
                    if (oPayment.LateFee == TotalLateFee && dicLateFee != null)
                    {
                        double vMthLateFee = 0;
                        if (dicLateFee.TryGetValue(MonthId, out vMthLateFee)) { }
                        dtRow["LateFee"] = vMthLateFee;
                    }
                    else
                    {
                        dtRow["LateFee"] = vLateFee;
                        _vStudLateFee += vLateFee;
                    }
                    dt.Rows.Add(dtRow);
                }
            }

            int iRowCount = dt.Rows.Count;
            if (iRowCount > 0)
            {
                // The remaining amount is stored once, on the last month row, and is not split
                // across months.
                dt.Rows[iRowCount - 1]["Remaining"] = oPayment.RemainingAmount;
            }

            #region Other Fees
            _vStudDiscount = 0;

            foreach (ListViewItem item in lvMonthlyOtherFees.CheckedItems)
            {
                int _int_OtHerFee = Convert.ToInt32(item.Name);

                // The other fee's Tag is split on '#': index 1 is a kind marker, 2 the amount and,
                // for kind m, 4 a comma list of month ids. At least four parts are expected, and
                // five for kind m.
                string[] sFeeInfo = item.Tag.ToString().Split('#');

                double otherfeeAmt = 0, otherfeediscAmt = 0;
                if (Double.TryParse(sFeeInfo[2].ToString(), out otherfeeAmt)) { }
                if (Double.TryParse(sFeeInfo[3].ToString(), out otherfeediscAmt)) { }
                // Kind m repeats the full amount once per listed month, each row with the same
                // discount percentage. Any other kind gives a single row with month, year and name
                // left as 0 or empty.
                if (sFeeInfo[1].ToString().Trim().ToLower() == "m")
                {
                    string[] FessList = sFeeInfo[4].ToString().Split(',');

                    foreach (string _vFeeMonthId in FessList)
                    {
                        _vStudDiscount = otherfeeAmt * taxRate / 100;

                        int _iFeeMonthId = 0;
                        // Ids that fail to parse or are 0 are skipped, so a trailing comma in the
                        // list adds no row.
                        if (int.TryParse(_vFeeMonthId, out _iFeeMonthId)) { }

                        if (_iFeeMonthId > 0)
                        {
                            dtRow = dt.NewRow();
                            dtRow["Type"] = 2;
                            dtRow["OtherFeeId"] = _int_OtHerFee;
                            dtRow["PayYear"] = getMonthYear(_iFeeMonthId);
                            dtRow["MonthId"] = _iFeeMonthId;
                            dtRow["MonthName"] = DateTimeFormatInfo.CurrentInfo.GetMonthName(_iFeeMonthId);
                            dtRow["Amount"] = otherfeeAmt;
                            dtRow["Discount"] = _vStudDiscount;
                            dtRow["TaxAmount"] = Math.Round(((otherfeeAmt - _vStudDiscount) * oPayment.TaxPercent / 100), 2, MPR);
                            dt.Rows.Add(dtRow);
                        }
                    }
                }
                else
                {
                    dtRow = dt.NewRow();
                    dtRow["Type"] = 2;
                    dtRow["OtherFeeId"] = _int_OtHerFee;
                    dtRow["PayYear"] = 0;
                    dtRow["MonthId"] = 0;
                    dtRow["MonthName"] = "";
                    dtRow["Amount"] = otherfeeAmt;
                    disc = otherfeeAmt * taxRate / 100;
                    dtRow["Discount"] = disc;
                    dtRow["TaxAmount"] = Math.Round(((otherfeeAmt - disc) * oPayment.TaxPercent / 100), 2, MPR);
                    dt.Rows.Add(dtRow);
                }
            }
            #endregion

            return dt;
        }

        /// <summary>
        /// Joins the names of the checked months that have a fee into sForMonth. The trailing
        /// separator is trimmed, so April and May give "April, May".
        /// </summary>
        void ForMonths()
        {
            sForMonth = "";
            foreach (ListViewItem item in lvFeesMonths.CheckedItems)
            {
                if (Convert.ToDouble(item.Tag) > 0)
                    sForMonth = sForMonth + item.Text + ", ";
            }
            sForMonth = sForMonth.Trim().Trim(',');
        }

        /// <summary>
        /// Returns true when the cheque or DD details fail a check, after warning and focusing the
        /// box at fault; false lets the save go on. The number must parse as a non-zero int and be
        /// exactly six characters, so 012345 passes while 000000 and 12345 fail. The bank name must
        /// not be blank.
        /// </summary>
        private bool MonthlyChequeDetails()
        {
            bool functionReturnValue = false;
            int iChequeNo;

            if (txtMonthlyPayCheqNo.Text.Trim() == "")
            {
                SM.Class.getSettings.Message_Warning("Please enter the cheque / DD no.", "School Magica");
                functionReturnValue = true;
                txtMonthlyPayCheqNo.Focus();
            }
            else if ((!int.TryParse(txtMonthlyPayCheqNo.Text, out iChequeNo) || iChequeNo == 0 | txtMonthlyPayCheqNo.Text.Length != 6))
            {
                SM.Class.getSettings.Message_Warning("Invalid cheque / DD no.", "School Magica");
                functionReturnValue = true;
                txtMonthlyPayCheqNo.Focus();
            }
            else if (txtMonthlyPayCheqNo.Text.Trim().Contains("."))
            {
                SM.Class.getSettings.Message_Warning("Please enter the valid cheque / DD no.", "School Magica");
                functionReturnValue = true;
                txtMonthlyPayCheqNo.Focus();
            }
            else if (txtMonthlyPayBankName.Text.Trim() == "")
            {
                SM.Class.getSettings.Message_Warning("Please enter the bank name.", "School Magica");
                functionReturnValue = true;
                txtMonthlyPayBankName.Focus();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Recomputes discount, tax, round-off, payable, paid and remaining from the fees,
        /// outstanding, discount, tax rate and late fee boxes, and writes them back. With
        /// IsPartiallyPaid the paid box is taken as typed and only the remaining amount follows
        /// from it; otherwise paid is set to the full payable. Either way payable equals paid plus
        /// remaining, which the save checks.
        /// </summary>
        private void CalculateMonthlyPayment(bool IsPartiallyPaid = false)
        {
            double dTyped;
            if (string.IsNullOrEmpty(txtMonthlyClassFees.Text.Trim()))
                txtMonthlyClassFees.Text = "0";
            if (string.IsNullOrEmpty(txtMonthlyDiscount.Text.Trim()))
                txtMonthlyDiscount.Text = "0";
            if (!double.TryParse(txtSetMonthlyDisc.Text.Trim(), out dTyped))
                txtSetMonthlyDisc.Text = "0";
            if (string.IsNullOrEmpty(txtMonthlyTax.Text.Trim()))
                txtMonthlyTax.Text = "0";
            if (!double.TryParse(txtMonthlyTaxRate.Text.Trim(), out dTyped))
                txtMonthlyTaxRate.Text = "0";

            double Amount = 0,
                Disc = 0,
                TotalFee = 0,
                Tax = 0,
                Payment = 0,
                sTotalFee = 0,
                sPayment = 0,
                Outst = 0;

            Amount = Convert.ToDouble(txtMonthlyClassFees.Text);
            if (Double.TryParse(txtOutStandingM.Text.Trim(), out Outst)) { }
            // The typed paid amount is read only for a partial payment and only when there is
            // something to pay. Otherwise sTotalFee stays 0 and becomes the full payment below.
            if (Amount + Outstanding > 0)
                if (IsPartiallyPaid)
                    if (Double.TryParse(txtTotalPaidMonthly.Text.Trim(), out sTotalFee)) { }
            if (Double.TryParse(txtRemainingMonthly.Text.Trim(), out sPayment)) { }

            double lateFeePrvMonth = 0;
            // The late fee is ignored when the fees box is 0.
            if (Amount > 0)
                if (Double.TryParse(txtLateFeeM.Text.Trim(), out lateFeePrvMonth)) { }

            // A discount amount may not exceed fees plus outstanding. A percentage may not exceed
            // 100 and is taken of fees plus outstanding, so 10 percent of 2000 plus 500 gives 250.
            // Either error clears the box and stops before anything is written.
            if (rdbDiscAmt.Checked)
            {
                if (Convert.ToDouble(Amount + Outst) < Convert.ToDouble(txtSetMonthlyDisc.Text)
                       && Convert.ToDouble(txtSetMonthlyDisc.Text) != 0)
                {
                    SM.Class.getSettings.Message_Warning("Discount Amount cannot be greater than the Subject Fees.", "School Magica");
                    txtSetMonthlyDisc.Text = "";
                    txtSetMonthlyDisc.Focus();
                    return;
                }

                Disc = Convert.ToDouble(txtSetMonthlyDisc.Text);
            }
            else if (rdbDiscPerc.Checked)
            {
                if (Convert.ToDouble(txtSetMonthlyDisc.Text.Trim()) > 100)
                {
                    SM.Class.getSettings.Message_Warning("Discount percentage cannot be greater than 100%.", "School Magica");
                    txtSetMonthlyDisc.Text = "";
                    txtSetMonthlyDisc.Focus();
                    return;
                }
                Disc = Convert.ToDouble((Amount + Outst)) * (Convert.ToDouble(txtSetMonthlyDisc.Text) / 100);
            }
            TotalFee = Amount + Outst - Disc;
            // For Tax Calculation
            if (Convert.ToDouble(txtMonthlyTaxRate.Text.Trim()) > 100)
            {
                // A rate above 100 clears the rate box and leaves all result boxes as they were.
                SM.Class.getSettings.Message_Warning("Tax percentage cannot be greater than 100%.", "School Magica");
                txtMonthlyTaxRate.Text = "";
                txtMonthlyTaxRate.Focus();
            }
            else
            {
                // Tax is taken on TotalFee - Outst, which is fees minus discount, so the
                // outstanding amount is never taxed. With fees 2000, outstanding 500, discount 250
                // and a rate of 5 percent, tax is 5 percent of 2250 - 500 = 1750, which is 87.50.
                Tax = Convert.ToDouble(TotalFee - Outst) * (Convert.ToDouble(txtMonthlyTaxRate.Text) / 100);
                Payment = TotalFee + Tax + lateFeePrvMonth;
                txtMonthlyDiscount.Text = Math.Round(Disc, 2, MPR).ToString("0.00");
                txtMonthlyTax.Text = Math.Round(Tax, 2, MPR).ToString("0.00");
                txtPaymentAmountM.Text = Math.Round(TotalFee, 2, MPR).ToString("0.00");
                double dblRoundOff;
                int decimals = 2;

                if (IsRoundOff)
                {
                    decimals = 0;
                    // With IsRoundOff the payment is rounded to whole units and the difference is
                    // shown: 1234.56 becomes 1235 with a round-off of 0.44.
                    dblRoundOff = Math.Round(Payment, 0, MPR) - Payment;

                }
                else
                    dblRoundOff = 0;

                txtRoundOffM.Text = Math.Round(dblRoundOff, 2, MPR).ToString("0.00");

                Payment = Math.Round(Payment, decimals, MPR);

                // A paid amount of 0, or one above the payment, is taken as full payment, so
                // remaining is 0. Otherwise remaining is the rest: 1235 payable with 1000 paid
                // leaves 235.
                if (sTotalFee == 0 || sTotalFee > Payment)
                {
                    sTotalFee = Payment;
                }

                sPayment = Payment - sTotalFee;
                txtTotalMonthlyPay.Text = Payment.ToString("0.00");
                // In partial mode the typed paid amount is left in its box rather than
                // overwritten.
                if (!IsPartiallyPaid)
                    txtTotalPaidMonthly.Text = sTotalFee.ToString("0.00");
                txtRemainingMonthly.Text = sPayment.ToString("0.00");
                // Fees due shows fees plus outstanding before discount, tax and late fee.
                txtFees_DueM.Text = Math.Round((Amount + Outst), 2, MPR).ToString("0.00");
            }
        }

        /// <summary>
        /// Maps a month id to its calendar year within the session in s_Session, which is split on
        /// '-' into a first and a second year. Months from 1 up to, but not including, the
        /// session's start month fall in the second year. All others, including 0 and out-of-range
        /// ids, fall in the first: with a start month of 4, month 2 gets the second year and month
        /// 6 the first. The session string needs a '-' with a number on each side.
        /// </summary>
        public static int getMonthYear(int iMonthId)
        {
            int imonthYear = DateTime.Now.Year;

            string[] arrSession = SM.Class.getSettings.s_Session.Split('-');

            if (iMonthId >= 1 && iMonthId < SM.Class.getSettings.s_iAS_StartMonth)
                imonthYear = Convert.ToInt16(arrSession[1]);
            else
                imonthYear = Convert.ToInt16(arrSession[0]);
            return imonthYear;
        }

        /// <summary>
        /// Rebuilds dicLateFee from a comma list of month ids and writes the total to the late fee
        /// box. dicLateFee is emptied even when no fee applies. Every month's fee uses the settings
        /// in the first row of dtLateFeeDetails.
        /// </summary>
        private void CalculateLateFee(string sMonths)
        {
            dicLateFee = new Dictionary<Int32, Double>();

            double dLateFee = 0;

            if (dtLateFeeDetails != null && !string.IsNullOrEmpty(sMonths))
            {
                int iDueDay = 0;
                int iGracePeriod = 0;
                double dOneTimeFee = 0;
                double dPerDayFee = 0;

                if (dtLateFeeDetails.Rows.Count > 0)
                {
                    if (int.TryParse(dtLateFeeDetails.Rows[0]["MonthlyDueDay"].ToString(), out iDueDay)) { }
                    if (int.TryParse(dtLateFeeDetails.Rows[0]["GracePeriod"].ToString(), out iGracePeriod)) { }
                    if (double.TryParse(dtLateFeeDetails.Rows[0]["OneTimeLateFee"].ToString(), out dOneTimeFee)) { }
                    if (double.TryParse(dtLateFeeDetails.Rows[0]["PerDayLateFee"].ToString(), out dPerDayFee)) { }

                    string[] Months = sMonths.Split(',');

                    foreach (string item in Months)
                    {
                        // Empty entries from stray commas are skipped. Each id may appear only
                        // once, as Dictionary.Add throws on a repeated key.
                        if (!string.IsNullOrEmpty(item))
                        {
                            int id = Convert.ToInt16(item);

                            int year = getMonthYear(id);

                            // A due day the month lacks (31 in April) falls on its last day; with no
                            // due day set there is no late fee.
                            if (iDueDay < 1)
                                continue;
                            DateTime dtDueDate = new DateTime(year, id, Math.Min(iDueDay, DateTime.DaysInMonth(year, id)));

                            DateTime dtDueDateWithGrace = dtDueDate.AddDays(iGracePeriod).Date;

                            // A fee applies only once the pay date is past the due date plus
                            // grace. The days are counted from the due date, not from the end of
                            // grace, less one. Due on the 10th with 5 days of grace and paid on
                            // the 20th of the same month gives 9 days, so at 2 per day plus a
                            // one-time 50 the fee is 68.
                            if (dtDueDate.AddDays(iGracePeriod).Date < dtMonthlyPayDate.Value.Date)
                            {
                                double TotalDaysAfterDue = (dtMonthlyPayDate.Value.Date - dtDueDate.Date).TotalDays - 1;

                                dLateFee += Convert.ToDouble((TotalDaysAfterDue * dPerDayFee) + dOneTimeFee);

                                dicLateFee.Add(id, Convert.ToDouble((TotalDaysAfterDue * dPerDayFee) + dOneTimeFee));
                            }
                        }
                    }
                }
            }
            txtLateFeeM.Text = Math.Round(dLateFee, 2, MPR).ToString("0.00");
        }

        /// <summary>
        /// Works like CalculateLateFee for a single installment date, but returns the fee as text
        /// with two decimals instead of writing a box. It replaces dicLateFee with at most one
        /// entry, under key 0, and a pay date before the installment date gives 0.00.
        /// </summary>
        public string CalculateLateFeeInstallment(DateTime dtInstDate, DateTime dtPayDate)
        {
            dicLateFee = new Dictionary<Int32, Double>();

            double dLateFee = 0;

            if (dtLateFeeDetails != null && dtPayDate.Date >= dtInstDate.Date)
            {
                int iGracePeriod = 0;
                double dOneTimeFee = 0;
                double dPerDayFee = 0;

                if (dtLateFeeDetails.Rows.Count > 0)
                {
                    if (int.TryParse(dtLateFeeDetails.Rows[0]["GracePeriod"].ToString(), out iGracePeriod)) { }
                    if (double.TryParse(dtLateFeeDetails.Rows[0]["OneTimeLateFee"].ToString(), out dOneTimeFee)) { }
                    if (double.TryParse(dtLateFeeDetails.Rows[0]["PerDayLateFee"].ToString(), out dPerDayFee)) { }

                    if (dtInstDate.AddDays(iGracePeriod).Date < dtPayDate.Date)
                    {
                        double TotalDaysAfterDue = (dtPayDate.Date - dtInstDate.Date).TotalDays - 1;

                        dLateFee += Convert.ToDouble((TotalDaysAfterDue * dPerDayFee) + dOneTimeFee);

                        dicLateFee.Add(0, Convert.ToDouble((TotalDaysAfterDue * dPerDayFee) + dOneTimeFee));
                    }
                }
            }
            return Math.Round(dLateFee, 2, MPR).ToString("0.00");
        }

        private void dtMonthlyPayDate_ValueChanged(object sender, EventArgs e)
        {
            // A future date is pulled back to now. Assigning Value raises this event again, and on
            // that pass the date is no longer ahead, so MonthlyOtherFeesCal still runs.
            if (dtMonthlyPayDate.Value > DateTime.Now)
            {
                dtMonthlyPayDate.Value = DateTime.Now;
            }
            else
                MonthlyOtherFeesCal();
        }

        private void btnMonthlyReceipt_Click(object sender, EventArgs e)
        {
            // Only a saved payment loaded for editing can print: the button reads Update and the
            // student and installment ids are set. As after a save, ForMonths and the installment
            // id are set before the receipt handler runs.
            if (m_Studid > 0 & m_InstId > 0 & btnSaveMonthlyPay.Text == "Update")
            {
                ForMonths();
                installmentIdForReceipt = m_InstId.ToString();
                btnRecipt_Click(sender, e);
            }
        }

        /// <summary>
        /// Resets the monthly tab to a new, empty payment: amounts go to 0, cheque fields and
        /// remarks are cleared, the pay mode becomes Cash and the discount goes back to by-amount.
        /// The tax rate and round-off are taken from settings, and the button returns to Save so
        /// the next click inserts. Delete and receipt are disabled and the other fee list is
        /// refilled.
        /// </summary>
        private void funClearMonthlyPayemt()
        {
            rdbDiscAmt.Enabled = true;
            rdbDiscPerc.Enabled = true;
            txtSetMonthlyDisc.Enabled = true;

            foreach (ListViewItem item in lvMonthlyOtherFees.CheckedItems)
            {
                item.Checked = false;
            }
            txtOutStandingM.Text = "0";
            txtSetMonthlyDisc.Clear();
            txtMonthlyClassFees.Text = "0";
            txtMonthlyDiscount.Text = "0";
            txtPaymentAmountM.Text = "0";
            txtMonthlyTax.Text = "0";
            txtLateFeeM.Text = "0";
            txtTotalMonthlyPay.Text = txtTotalPaidMonthly.Text = txtRemainingMonthly.Text = "0";
            dtMonthlyChequeDate.Value = DateTime.Today;
            dtMonthlyPayDate.Value = DateTime.Today;
            cboPayModeMonthly.Text = "Cash";
            txtReferenceNoMP.Clear();
            txtMonthlyRemarks.Clear();
            txtMonthlyPayBankName.Clear();
            txtMonthlyPayBranchName.Clear();
            txtMonthlyPayCheqNo.Clear();
            // This runs after the box was set to 0, so the box ends empty; CalculateMonthlyPayment
            // turns an empty fees box back into 0.
            txtMonthlyClassFees.Clear();
            sForMonth = "";
            lblFeeCategoryM.Text = "";
            rdbDiscAmt.Checked = true;
            txtMonthlyTaxRate.Text = SM.Class.getSettings.stax;
            txtProvReceipt.Clear();
            btnSaveMonthlyPay.Text = "Save";
            chkMonthlyRemark.Checked = false;
            rdbMonthlySinglePrint.Checked = true;
            chkPrintBalanceMP.Checked = true;
            pnlSearchStudNmMonthly.Enabled = cboStudNmMonthly.Enabled = true;
            btnMonthlyDelete.Enabled = false;
            btnMonthlyReceipt.Enabled = false;
            funFillOtherFees_lv(lvMonthlyOtherFees);

            IsRoundOff = SM.Class.getSettings.s_bIsRoundOff;

            txtRoundOffM.Clear();
        }

        private void frmPayment_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Ctrl+S sets ctrlS and any other key down clears it, so frmPayment_KeyPress can tell
            // whether the keystroke that follows came from that shortcut.
            ctrlS = false;
            if (e.Control && (e.KeyCode == Keys.S))
            {
                ctrlS = true;
            }
        }

        private void frmPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On the first tab the control character that Ctrl+S produces is marked handled, so it
            // isn't typed into the focused control.
            if (tabControl1.SelectedIndex == 0)
            {
                if (ctrlS)
                {
                    e.Handled = true;
                }
            }
        }

        private void btnCloseMonthlyPay_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClearMonthlyPay_Click(object sender, EventArgs e)
        {
            // Index 0 is the empty student entry, which the save treats as no student selected.
            cboStudNmMonthly.SelectedIndex = 0;
            funClearMonthlyPayemt();
        }

        private void rdbDisc_CheckedChanged(object sender, EventArgs e)
        {
            // The percent sign shows only for a percentage discount. The typed discount is reset
            // to 0 so a value meant for one mode isn't read in the other.
            if (rdbDiscAmt.Checked)
                lblPercSign.Visible = false;
            else
                lblPercSign.Visible = true;
            txtSetMonthlyDisc.Text = "0";
        }

        /// <summary>
        /// Returns true, after a warning naming sWhichDate, when the date is before the join date
        /// stored in StudentReg for StudentId. A join date that can't be parsed falls back to now,
        /// so any earlier date is then rejected.
        /// </summary>
        private bool IsPriorJoiningDate(DateTime dtToCompair, string sWhichDate)
        {
            bool dateFlag = false;

            string sPriorRegDate = GetData.getInfo("SELECT JoinDate FROM StudentReg WHERE StudId=" + StudentId);

            DateTime presentDate;

            if (!DateTime.TryParse(sPriorRegDate, out presentDate))
            {
                presentDate = DateTime.Now;
            }

            if (dtToCompair.Date < presentDate.Date)
            {
                SM.Class.getSettings.Message_Warning(sWhichDate + " Date Should be Greater Or Equal To Registration Date", "School Magica");
                dateFlag = true;
            }
            return dateFlag;
        }

        /// <summary>
        /// Returns true, after a warning, when the date is before the previous installment's date.
        /// Paydate is read at currentInstNo - 2, so installment 3 is compared with Paydate[1].
        /// Installment 1, an empty list or an empty first entry always passes.
        /// </summary>
        private bool IsPriorLastInstallmentDate(DateTime dtToCompair, string sWhichDate)
        {
            bool IsPriorFlag = false;
            if (Paydate.Count > 0)
            {
                if (string.IsNullOrEmpty(Paydate[0].ToString()) | currentInstNo < 2)
                    return IsPriorFlag;

                string sPriorDate = Paydate[currentInstNo - 2].ToString();

                DateTime presentDate;

                if (!DateTime.TryParse(sPriorDate, out presentDate))
                {
                    presentDate = DateTime.Now;
                }

                if (dtToCompair.Date < presentDate.Date)
                {
                    SM.Class.getSettings.Message_Warning(sWhichDate + " Date Should be Greater Or Equal To Last Installment Date",
                        "School Magica");
                    IsPriorFlag = true;
                }
            }
            return IsPriorFlag;
        }

        private void dtOthFPayDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtOthFPayDate_Leave(object sender, EventArgs e)
        {
            // The join date check runs first and resets the date to now; a future date is then
            // also reset to now, with its own warning.
            if (IsPriorJoiningDate(dtOthFPayDate.Value.Date, "Pay"))
                dtOthFPayDate.Value = DateTime.Now;
            if (dtOthFPayDate.Value.Date > DateTime.Now.Date)
            {
                SM.Class.getSettings.Message_Warning("Pay Date should not be future date.", "School Magica");
                dtOthFPayDate.Value = DateTime.Now;
            }
        }

        private void Fill_MonthlyDetails()
        {
            // Quotes are stripped from the date format so it can sit inside the quoted FORMAT
            // argument of the SQL text.
            string _with1 = SM.Class.getSettings.s_sDateFormat.Replace("'", "");
            // Lists the student's installments for the class and session, newest pay date first.
            sSQL = "SELECT id.InstId,id.ReceiptNo, FORMAT([id.PayDate],'" + _with1 + "') AS [Paid Date],id.StudPay AS [Paid Amount] FROM InstallmentDetails id INNER JOIN PaymentDetails pd ON pd.PayId=id.PayId WHERE pd.StudId=" + m_Studid + " AND ClassId=" + m_ClassId + " AND pd.SessionId=" + iSessionId + " ORDER BY id.PayDate DESC";
            DataSet ds = GetData.getInfo(sSQL, "Details");
            gbMonthlyPayDetails.Text = cboStudNmMonthly.Text;
            dgvMonthlyDetails.DataSource = ds.Tables[0];
            // InstId stays in the bound table but is hidden from the grid.
            dgvMonthlyDetails.Columns["InstId"].Visible = false;
        }

        private Int32 getLastMonthlyPaymentInstId()
        {
            // Returns the newest installment id for the student, class and session, ordered by pay
            // date and then by the highest InstId when dates tie.
            return GetData.getIntergerValue("TOP 1 id.InstId", "InstallmentDetails id INNER JOIN PaymentDetails pd ON pd.PayId=id.PayId ", "pd.StudId=" + m_Studid + " AND ClassId=" + m_ClassId + " AND pd.SessionId=" + iSessionId + " ORDER BY id.PayDate DESC,id.InstId DESC");
        }
    }
}
