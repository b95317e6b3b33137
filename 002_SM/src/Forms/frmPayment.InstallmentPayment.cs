/*
 * Payment-installment tab of the payment form: recalculates a student's installment from the paid
 * amount, validates it, and saves, updates or deletes it through cPayment. The paid amount is
 * split into tax, installment, tuition and other-fee parts by calculatePaymentPaidAmount.
 * ValidationAndSetValuesPI reruns that split, copies the result into a cPayment and builds one
 * detail row per fee through dtInstallmentOtherFee before btnPISave_Click sends it. The form
 * fields m_InstAmt, m_OtherAmt, m_RemainingAmount and m_InstId carry the loaded installment
 * between these steps, and the other-fee list items carry their amounts in '#'-separated Tag
 * strings. Helpers for next-installment tooltips, sibling lists and deleting bank-deposit entries
 * share the sNextDetails string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Globalization;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {

        #region Payment Installment Tab

        /// <summary>
        /// Splits the paid amount, which includes tax, into its parts, writes them back to the text
        /// boxes, then checks the tuition part. Returns false, after resetting the fields, when a
        /// rule fails. For example, paid 1180, no round-off or late fee, tax 18%, no discount,
        /// other fees 200: tax = 1180 × 18/118 = 180, installment = 1000, tuition fee = 800.
        /// </summary>
        private bool calculatePaymentPaidAmount()
        {
            double dPaidAmount = 0, dInstAmt = 0, dLateFee = 0, dTaxAmt = 0, dOtherFees = 0,
                    dFees = 0, dRoundOff = 0, dTotalPayableAmt = 0, dDiscount = 0, dFeeAmount = 0;
            float fTaxPercent = 0, fRoundOff = 0; ;
            // A failed parse leaves the value at 0, so a blank or non-numeric box counts as zero.
            if (double.TryParse(txtPIPaidAmount.Text, out dPaidAmount)) { }
            if (double.TryParse(txtPIInstallment.Text, out dInstAmt)) { }
            if (double.TryParse(txtPIDiscount.Text, out dDiscount)) { }
            if (double.TryParse(txtPILateFee.Text, out dLateFee)) { }
            if (double.TryParse(txtPIOtherFee.Text, out dOtherFees)) { }
            if (float.TryParse(txtRoundOffPI.Text, out fRoundOff)) { }
            if (float.TryParse(txtPITaxRate.Text, out fTaxPercent)) { }

            // The tax is taken out of the paid amount as included tax, rate/(100+rate), after
            // removing the round-off and the late fee, which are not taxed.
            dTaxAmt = (dPaidAmount - fRoundOff - dLateFee) *
                (fTaxPercent / (100 + fTaxPercent));
            // Adding the discount back gives the gross installment before the discount, so the fee
            // amount on the next line is the net amount.
            dInstAmt = dPaidAmount - fRoundOff + dDiscount - dTaxAmt - dLateFee;

            dFeeAmount = dInstAmt - dDiscount;
            dTotalPayableAmt = dPaidAmount;
            // The tuition part is what is left of the installment after the checked other fees. It
            // is rounded to 2 decimals with the MPR midpoint mode, as are all the displayed
            // values.
            dFees = Math.Round(dInstAmt - dOtherFees, 2, MPR);

            txtPITuitionFee.Text = dFees.ToString("0.00");
            txtPIInstallment.Text = Math.Round(dInstAmt, 2, MPR).ToString("0.00");
            txtPIPaymentAmount.Text = Math.Round(dFeeAmount, 2, MPR).ToString("0.00");
            txtPITaxAmount.Text = Math.Round(dTaxAmt, 2, MPR).ToString("0.00");
            txtPITotalPayableAmount.Text = Math.Round(dTotalPayableAmt, 2, MPR).ToString("0.00");
            lblPITotalPayableAmount.Text = Math.Round(dTotalPayableAmt, 2, MPR).ToString("0.00");
            m_RemainingAmount = Math.Round(m_RemainingAmount, 2, MPR);

            string sMSG = "";

            // The first rule that fails wins. The order is: a positive tuition part, not more than
            // what remains, then full payment when fees are completed, on the last installment, or
            // when carrying the balance forward is not allowed.
            if (dFees <= 0)
            {
                sMSG = "Tuition Fee Can't Be Less Than Or Equal 0.";
            }
            else if (dFees > m_RemainingAmount)
            {
                sMSG = "Paid Amount Shouldn't Be Greater Than Remaining Amount";
            }
            else if (m_FeesCompleted && m_RemainingAmount != dFees)
            {
                sMSG = "All installments paid. Please pay full amount.";
            }
            else if (m_IsLastInstallment && m_RemainingAmount != dFees)
            {
                sMSG = "This installment is last installment. Please pay full amount.";
            }
            else if (dFees < m_TuitionAmt && chkPIDNCF.Checked)
            {
                sMSG = "For this installment you cannot carry forward the balance to next installment. Please pay full amount.";
            }

            if (!string.IsNullOrEmpty(sMSG))
            {
                // IsNotShowMsg is set by txtPIPaidAmount_LostFocus, so the warning can stay silent
                // when focus only moves away from the paid-amount box. The fields are still reset.
                if (!IsNotShowMsg)
                    getSettings.Message_Warning(sMSG, "School Magica");

                // Restores the tuition and installment boxes from the loaded installment values so
                // the form shows a consistent state again before the totals are recalculated.
                txtPITuitionFee.Text = Math.Round(m_InstAmt - dOtherFees, 2, MPR).ToString("0.00");
                txtPIInstallment.Text = Math.Round(m_TuitionAmt + dOtherFees, 2, MPR).ToString("0.00");
                calculatePayment();
                return false;
            }
            return true;
        }

        private void txtPIDisc_TextChanged(object sender, EventArgs e)
        {
            calculatePayment();
        }

        private void txtPITaxRate_TextChanged(object sender, EventArgs e)
        {
            calculatePayment();
        }

        private void txtPIPaidAmount_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPILateFee_TextChanged(object sender, EventArgs e)
        {
            calculatePayment();
        }

        /// <summary>
        /// Builds the Tag string for an other-fee list item in the form
        /// category#frequency#fees#amount#monthIds. Indexes 0 to 4 of this layout are read back by
        /// lvPIOtherFees_ItemChecked and dtInstallmentOtherFee.
        /// </summary>
        private string getLITagDetails(string sFeeCategory, string sFrequency, double dFees, double dAmount, string sMonthIds)
        {
            string sOut = "";
            sOut = sFeeCategory + "#" + sFrequency + "#" + dFees + "#" + dAmount + "#" + sMonthIds;
            return sOut;
        }
        /// <summary>
        /// The tooltip shows the amount only when it is positive, and the month list in parentheses
        /// only when one was chosen.
        /// </summary>
        private string getLIToolTipText(string sFeeCategory, string sFrequency, double dFees, double dAmount, string sMonths)
        {
            string sOut = "";
            if (dAmount > 0)
                sOut = "  Amount = " + dAmount;

            if (!string.IsNullOrEmpty(sMonths))
                sMonths = " (" + sMonths + ") ";
            sOut = sFeeCategory + "    " + sFrequency + "   Fees = " + dFees + sOut + sMonths;
            return sOut;
        }
        /// <summary>
        /// Recomputes the total of the checked other fees from field 3 of each item's Tag and
        /// writes it to txtPIOtherFee, which fires txtPIOtherFee_TextChanged. Only the item at
        /// eItemIndex with frequency "M" gets special handling. When it is checked, a popup asks
        /// for its months and amount. When it is unchecked, its amount and months are reset to 0
        /// and empty.
        /// </summary>
        private void lvPIOtherFees_ItemChecked(int eItemIndex)
        {
            double dOtherFees = 0;
            if (cboPIStudentName.SelectedIndex > 0)
            {
                // While ChangedBySystem is set the loop is skipped, so dOtherFees stays 0 and the
                // other-fee box is written as 0.
                if (!ChangedBySystem)
                {
                    foreach (ListViewItem item in lvPIOtherFees.Items)
                    {
                        string[] OtherFees = item.Tag.ToString().Split('#');
                        if (item.Checked)
                        {

                            if (OtherFees[1].ToString() == "M")
                            {
                                string tag = item.Tag.ToString();
                                if (item.Index == eItemIndex)
                                {
                                    frmOtherFeesPopup frmMultipleMonth = new frmOtherFeesPopup();
                                    frmMultipleMonth.m_StudId = m_Studid;
                                    frmMultipleMonth.m_iOtherFeesId = Convert.ToInt32(item.Name);
                                    frmMultipleMonth.m_InstId = m_InstId;
                                    frmMultipleMonth.gbOtherFees.Text = item.Text;
                                    frmMultipleMonth.pnlDiscount.Enabled = false;

                                    // If the dialog returns OK, the Tag is rebuilt with the chosen
                                    // amount and months, and the item is unchecked when nothing
                                    // was chosen. If the dialog is cancelled, the item is
                                    // unchecked and keeps its old Tag.
                                    if (frmMultipleMonth.ShowDialog() == DialogResult.OK)
                                    {
                                        tag = getLITagDetails(OtherFees[0].ToString(), OtherFees[1].ToString(), Convert.ToDouble(OtherFees[2]), Convert.ToDouble(frmMultipleMonth.m_sAmount), frmMultipleMonth.m_sMonthIds);
                                        item.Tag = tag;
                                        // Re-splits the new Tag so the tooltip and the total below
                                        // use the amount just chosen rather than the old one.
                                        OtherFees = item.Tag.ToString().Split('#');
                                        if (string.IsNullOrEmpty(frmMultipleMonth.m_sMonthIds) && Convert.ToDouble(frmMultipleMonth.m_sAmount) == 0)
                                            item.Checked = false;
                                    }
                                    else
                                    {
                                        item.Checked = false;
                                    }

                                    item.Tag = tag;
                                    item.ToolTipText = getLIToolTipText(OtherFees[0].ToString(), OtherFees[1].ToString(), Convert.ToDouble(OtherFees[2]), Convert.ToDouble(frmMultipleMonth.m_sAmount), frmMultipleMonth.m_sMonths);
                                    frmMultipleMonth.Dispose();
                                }
                            }
                            // Items with other frequencies add the amount already stored in their
                            // Tag.
                            dOtherFees += Convert.ToDouble(OtherFees[3]);
                        }
                        else if (!item.Checked)
                        {
                            if (OtherFees[1].ToString() == "M")
                            {
                                if (item.Index == eItemIndex)
                                {
                                    item.Tag = getLITagDetails(OtherFees[0].ToString(), OtherFees[1].ToString(), Convert.ToDouble(OtherFees[2]), 0, "");
                                    item.ToolTipText = getLIToolTipText(OtherFees[0].ToString(), OtherFees[1].ToString(), Convert.ToDouble(OtherFees[2]), 0, "");
                                }
                            }
                        }
                    }
                }
                txtPIOtherFee.Text = dOtherFees.ToString();
            }
        }

        /// <summary>
        /// Event wrapper that passes on the index of the item whose check state changed, so only
        /// that item can open the month popup.
        /// </summary>
        private void lvPIOtherFees_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            lvPIOtherFees_ItemChecked(e.Item.Index);
        }

        /// <summary>
        /// Resets the tuition fee to the loaded installment minus its other fees and adds the
        /// current other-fee total. For example, m_InstAmt 1200 and m_OtherAmt 200 give a tuition
        /// fee of 1000; with 300 of other fees the installment becomes 1300.
        /// </summary>
        private void txtPIOtherFee_TextChanged(object sender, EventArgs e)
        {
            double dTuitionFee = 0, dOtherFees = 0;

            txtPITuitionFee.Text = (m_InstAmt - m_OtherAmt).ToString();

            if (double.TryParse(txtPITuitionFee.Text, out dTuitionFee)) { }
            if (double.TryParse(txtPIOtherFee.Text, out dOtherFees)) { }

            txtPIInstallment.Text = (dTuitionFee + dOtherFees).ToString("0.00");
            calculatePayment();
        }

        private void cboPIPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbPIChequeDetails.Visible = false;
            // The cheque details group is shown only for the "Cheque" and "DD" modes, and is
            // hidden for every other mode.
            if (cboPIPayMode.Text == "Cheque" | cboPIPayMode.Text == "DD")
                gbPIChequeDetails.Visible = true;
        }


        /// <summary>
        /// The button caption decides the mode. "Save" inserts with query 1 and needs add
        /// permission. "Update" uses query 2, needs edit permission and is blocked when the
        /// installment is already in a bank deposit process.
        /// </summary>
        private void btnPISave_Click(object sender, EventArgs e)
        {
            if (btnPISave.Text == "Save")
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else
            {
                if (!getSettings.bIsEdit_UP)
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }

            oPayment = new cPayment();

            // The validator returns true to mean "stop"; it has already shown its own warning.
            if (ValidationAndSetValuesPI(oPayment))
                return;

            int iQueryNo = 1;
            if (btnPISave.Text == "Update")
            {
                if (oPayment.IsPaymentInBankDepositProcess(oPayment.InstId, 2))
                    return;
                iQueryNo = 2;
                if (getSettings.Message_Confirmation("Are you sure you want to update payment details?", "School Magica (Confirmation)") == DialogResult.No)
                    return;
            }
            else
                oPayment.ReceiptNo = getSettings.getReceiptNo(true);

            if (oPayment.PaymentInstallment_IUD(iQueryNo))
            {
                if (getSettings.Message_Confirmation("Do you want to print receipt?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    installmentIdForReceipt = oPayment.InstId.ToString();
                    btnRecipt_Click(sender, e);
                }
                // Re-selecting the student reloads the tab so the grid and remaining amount
                // reflect the saved row.
                cboPIStudentName_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Validates the tab and, if everything passes, fills oPayment with the values to save.
        /// Returns true when saving must stop. Date order is checked against the previous
        /// installment and payment dates, and the paid amount is re-split by
        /// calculatePaymentPaidAmount before the other amounts are read. The text boxes read below
        /// therefore hold the recalculated values.
        /// </summary>
        private bool ValidationAndSetValuesPI(cPayment oPayment)
        {
            string sMessage = "";
            double dPaidAmount = 0, dInstAmt = 0, dTaxAmt = 0, dDiscount = 0, dLateFee = 0, dTotalPayableAmount = 0;
            double dPaidFees = 0;
            double dOtherFee = 0, dRoundOff = 0;
            float fTaxPercent = 0;
            int iChequeNo = 0;
            bool bPaymentByCheque = false;

            bool bNotAlreadyPaidAmt = false;

            if (cboPIStudentName.SelectedIndex <= 0 || m_Studid == 0)
            {
                sMessage = "Please Select Student.";
                cboPIStudentName.Focus();
            }
            else if (m_InstId == 0 || m_PaymentID == 0)
            {
                sMessage = "Please Selct";
                cboPIStudentName.Focus();
            }
            else if (dtpPIPayDate.Value.Date > DateTime.Now.Date)
            {
                sMessage = "Payment Date Should Not Be Future Date";
                dtpPIPayDate.Focus();
            }
            else if (dtpPIInstDate.Value.Date < dtPIPreviousInstDate.Date)
            {
                sMessage = "Installment Date Should Be Greater Or Equal To Previous Installment Date";
                dtpPIInstDate.Focus();
            }
            else if (dtpPIPayDate.Value.Date < dtPIPreviousPayDate.Date)
            {
                sMessage = "Payment Date Should Be Greater Or Equal To Previous Payment Date";
                dtpPIPayDate.Focus();
            }
            else
            {
                if (double.TryParse(txtPIPaidAmount.Text, out dPaidAmount)) { }
                if (cboPIPayMode.SelectedIndex < 0 || cboPIPayMode.Text.Trim() == "" || cboPIPayMode.Text.Trim() == "Select")
                {
                    sMessage = "Please Select Payment Mode.";
                    cboPIPayMode.Focus();
                }
                else
                {
                    bNotAlreadyPaidAmt = calculatePaymentPaidAmount();
                    // calculatePaymentPaidAmount has already warned and reset the fields, so no
                    // second message is shown.
                    if (!bNotAlreadyPaidAmt)
                        return true;

                    if (double.TryParse(txtPIInstallment.Text, out dInstAmt)) { }
                    if (dInstAmt == 0)
                    {
                        sMessage = "Installments Amount Shouldn't Be Zero.";
                        txtPIInstallment.Focus();
                    }
                    else
                    {
                        if (float.TryParse(txtPITaxRate.Text, out fTaxPercent)) { }
                        if (double.TryParse(txtPITaxAmount.Text, out dTaxAmt)) { }
                        if (double.TryParse(txtPIDiscount.Text, out dDiscount)) { }
                        if (double.TryParse(txtPILateFee.Text, out dLateFee)) { }
                        if (double.TryParse(txtPITotalPayableAmount.Text, out dTotalPayableAmount)) { }
                        if (double.TryParse(txtPITuitionFee.Text, out dPaidFees)) { }
                        if (double.TryParse(txtPIOtherFee.Text, out dOtherFee)) { }

                        // A zero paid amount is allowed only when the loaded installment is 0 or
                        // the discount covers all of it.
                        if (dPaidAmount == 0 && m_InstAmt > 0 && m_InstAmt != dDiscount)
                        {
                            sMessage = "Please Enter Paid Amount.";
                            txtPIPaidAmount.Focus();
                        }
                        else
                        {
                            if (cboPIPayMode.Text.Trim().ToLower() == "cheque" || cboPIPayMode.Text.Trim().ToLower() == "dd")
                            {
                                bPaymentByCheque = true;
                                if (string.IsNullOrEmpty(txtPIBankName.Text))
                                {
                                    sMessage = "Please Enter Bank Name.";
                                    txtPIBankName.Focus();
                                }
                                else if (string.IsNullOrEmpty(txtPIChequeDDNo.Text))
                                {
                                    sMessage = "Please Enter Cheque/DD No.";
                                    txtPIChequeDDNo.Focus();
                                }
                                else if (!int.TryParse(txtPIChequeDDNo.Text, out iChequeNo) || iChequeNo == 0 || txtPIChequeDDNo.TextLength != 6)
                                {
                                    sMessage = "Invalid Cheque/DD No.";
                                    txtPIChequeDDNo.Focus();
                                }
                            }

                            if (string.IsNullOrEmpty(sMessage))
                            {
                                if (dDiscount != 0 && dInstAmt < dDiscount)
                                {
                                    sMessage = "Discount Amount cannot be greater than the installment amount.";
                                }
                                else if (chkPIDNCF.Checked && dPaidFees < (m_InstAmt - m_OtherAmt))
                                {
                                    sMessage = "For this installment you cannot carry forward the balance to next installment. Please pay full amount.";
                                    txtPIPaidAmount.Focus();
                                }
                            }
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(sMessage))
            {
                getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }

            oPayment.StudId = m_Studid;
            oPayment.ClassId = m_ClassId;
            oPayment.SectionId = m_SectionId;
            oPayment.PayId = m_PaymentID;
            oPayment.InstId = m_InstId;
            oPayment.FeeCompleted = m_IsLastInstallment;

            oPayment.StudPay = dPaidAmount;            
            oPayment.Fees = dPaidFees;
            oPayment.Amount = dInstAmt;
            oPayment.TaxAmount = dTaxAmt;
            oPayment.TaxPercent = fTaxPercent;
            oPayment.Discount = dDiscount;

            oPayment.LateFee = dLateFee;
            oPayment.ByCheque = bPaymentByCheque;
            oPayment.PayeDate = dtpPIPayDate.Value.Date;
            oPayment.PayMode = cboPIPayMode.Text;
            // What is still owed after this payment. For example, 3000 remaining and 800 paid
            // leaves 2200.
            oPayment.RemainingAmount = (m_RemainingAmount - dPaidFees);
            double dRoundoff = 0;
            if (double.TryParse(txtRoundOffPI.Text, out dRoundoff)) { }
            oPayment.RoundOff = dRoundoff;
            oPayment.IsRoundOff = IsRoundOff;
            // The shortfall against the installment's tuition. For example, 1200 − 200 − 800 =
            // 200, and 0 when the installment is paid in full.
            oPayment.ValueDifference = Math.Round(m_InstAmt - m_OtherAmt - dPaidFees, 2, MPR);

            if (oPayment.ByCheque)
            {
                // Single quotes are doubled in the free-text values.
                oPayment.BankName = txtPIBankName.Text.Trim().Replace("'", "''");
                oPayment.BankAddress = txtPIBankAddress.Text.Trim().Replace("'", "''");
                oPayment.ChequeDate = dtpPIChequeDDDate.Value.Date;
                oPayment.ChequeNo = txtPIChequeDDNo.Text.Trim();
            }

            oPayment.TaxPercent = fTaxPercent;

            oPayment.ProvReceipt = txtPIProvReceipt.Text.Trim().Replace("'", "''");
            // IsDuplicateReceiptNo is checked against the provisional receipt text for this
            // installment; a true result stops the save.
            if (IsDuplicateReceiptNo(m_InstId, txtPIProvReceipt.Text))
                return true;

            oPayment.Remarks = txtPIRemarks.Text.Trim().Replace("'", "''");
            oPayment.ReferenceNo = txtPIReferenceNo.Text.Trim().Replace("'", "''");

            // Builds the per-fee detail rows last, after Amount, Discount, TaxPercent and LateFee
            // are set, because the builder reads them from oPayment.
            oPayment.dtCommon = dtInstallmentOtherFee(oPayment);
            if (!string.IsNullOrEmpty(sMessage))
            {
                getSettings.Message_Warning(sMessage, "School Magica");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds one row of type 3 for tuition and one row of type 2 for each checked other fee,
        /// or for each chosen month of a monthly fee. Each row's discount uses the same share of
        /// the installment as the overall discount. Its tax is added on top of the discounted
        /// amount at TaxPercent. Amount must be non-zero, which the validator's zero-installment
        /// check ensures.
        /// </summary>
        private DataTable dtInstallmentOtherFee(cPayment oPayment)
        {
            // Discount as a percentage of the installment. For example, a discount of 100 on 1000
            // gives 10%.
            double dPerDiscount = (oPayment.Discount * 100) / oPayment.Amount;
            double dDiscount = 0;
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("MonthId", typeof(int)).DefaultValue = 0;
            dtTemp.Columns.Add("MonthName", typeof(string));
            dtTemp.Columns.Add("OtherFeeId", typeof(int)).DefaultValue = 0;
            dtTemp.Columns.Add("Amount", typeof(double)).DefaultValue = 0;
            dtTemp.Columns.Add("Discount", typeof(double)).DefaultValue = 0;
            dtTemp.Columns.Add("TaxAmount", typeof(double)).DefaultValue = 0;
            dtTemp.Columns.Add("LateFee", typeof(double)).DefaultValue = 0;
            dtTemp.Columns.Add("Remaining", typeof(double)).DefaultValue = 0;
            dtTemp.Columns.Add("PayYear", typeof(int)).DefaultValue = 0;
            dtTemp.Columns.Add("Type", typeof(int));


            DataRow dr = null;

            int iPayYear = oPayment.PayYear;

            dr = dtTemp.NewRow();
            dr["Type"] = 3;
            dr["OtherFeeId"] = 0;
            dr["PayYear"] = iPayYear;
            dr["MonthId"] = oPayment.PayMonthId;
            dr["MonthName"] = oPayment.PayMonthName;
            dr["Amount"] = Convert.ToDouble(txtPITuitionFee.Text);
            dDiscount = Convert.ToDouble(txtPITuitionFee.Text) * dPerDiscount / 100;
            dr["Discount"] = dDiscount;
            // For example, a tuition fee of 800 at 10% discount has a discount of 80, so tax at
            // 18% is 720 × 0.18 = 129.6. The late fee goes only on this tuition row.
            dr["TaxAmount"] = Math.Round(((Convert.ToDouble(txtPITuitionFee.Text)) - dDiscount) * oPayment.TaxPercent / 100, 2, MPR);
            dr["LateFee"] = oPayment.LateFee;

            dtTemp.Rows.Add(dr);
            int rowCount = dtTemp.Rows.Count;

            int iOFeeId = 0;
            double dOtherFee, dOtherAmount;
            foreach (ListViewItem item in lvPIOtherFees.CheckedItems)
            {
                iOFeeId = Convert.ToInt32(item.Name);
                string[] OtherFeesDetails = item.Tag.ToString().Split('#');

                dOtherFee = 0;
                dOtherAmount = 0;

                if (double.TryParse(OtherFeesDetails[2].ToString(), out dOtherFee)) { }
                if (double.TryParse(OtherFeesDetails[3].ToString(), out dOtherAmount)) { }
                //Month Wise Other Fee                
                if (OtherFeesDetails[1].ToString().Trim().ToLower() == "m")
                {
                    // Month ids come from field 4 of the Tag. An empty list splits into one empty
                    // string, which fails to parse and adds no row.
                    string[] sMonthIds = OtherFeesDetails[4].ToString().Split(',');
                    foreach (string sMonth in sMonthIds)
                    {
                        dDiscount = dOtherFee * dPerDiscount / 100;

                        int iMonthId = 0;

                        if (int.TryParse(sMonth, out iMonthId)) { }

                        if (iMonthId > 0)
                        {
                            dr = dtTemp.NewRow();
                            dr["Type"] = 2;
                            dr["OtherFeeId"] = iOFeeId;
                            dr["PayYear"] = getMonthYear(iMonthId);
                            dr["MonthId"] = iMonthId;
                            dr["MonthName"] = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(iMonthId);
                            // Each month row carries the per-month fee from field 2, not the total
                            // in field 3, and its year comes from getMonthYear for that month.
                            dr["Amount"] = dOtherFee;
                            dr["Discount"] = dDiscount;
                            dr["TaxAmount"] = Math.Round((dOtherFee - dDiscount) * oPayment.TaxPercent / 100, 2, MPR);
                            dtTemp.Rows.Add(dr);
                        }
                    }
                }
                else
                {
                    // A fee that is not monthly gets one row in the payment's own month and year.
                    dr = dtTemp.NewRow();
                    dr["Type"] = 2;
                    dr["OtherFeeId"] = iOFeeId;
                    dr["PayYear"] = iPayYear;
                    dr["MonthId"] = oPayment.PayMonthId;
                    dr["MonthName"] = oPayment.PayMonthName;
                    dr["Amount"] = dOtherFee;
                    dDiscount = dOtherFee * dPerDiscount / 100;
                    dr["Discount"] = dDiscount;
                    dr["TaxAmount"] = Math.Round((dOtherFee - dDiscount) * oPayment.TaxPercent / 100, 2, MPR);
                    dtTemp.Rows.Add(dr);
                }
            }

            return dtTemp;
        }

        /// <summary>
        /// Clears the tab and moves the student selection back to the first entry when a student
        /// was selected.
        /// </summary>
        private void btnPIClear_Click(object sender, EventArgs e)
        {
            clearPI();
            if (cboPIStudentName.SelectedIndex > 0)
                cboPIStudentName.SelectedIndex = 0;
        }
        private void btnPIClose_Click(object sender, EventArgs e)
        {
            clearPI();
            this.Close();
        }
        /// <summary>
        /// Only the most recent paid installment can be deleted, and not while it is in a bank
        /// deposit process. Its tuition part, m_InstAmt − m_OtherAmt, is sent as the remaining
        /// amount to restore.
        /// </summary>
        private void btnPIDelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {

                getSettings.Message_UserPermission("Delete");
                return;
            }

            if (dgvPIPaymentDetails.Rows.Count > 0 && m_InstId == getLastPaidInstId(m_PaymentID))
            {
                oPayment = new cPayment();

                oPayment.PayId = m_PaymentID;
                oPayment.InstId = m_InstId;
                oPayment.FeeCompleted = false;
                oPayment.RemainingAmount = m_InstAmt - m_OtherAmt;

                if (oPayment.IsPaymentInBankDepositProcess(oPayment.InstId, 3))
                    return;

                if (getSettings.Message_Confirmation("Are you sure you want to delete this payment?", "School Magica (Confirmation)") == DialogResult.No)
                    return;

                if (oPayment.PaymentInstallment_IUD(3))
                    cboPIStudentName_SelectedIndexChanged(sender, e);
            }
        }

        private void btnPIReceipt_Click(object sender, EventArgs e)
        {
            installmentIdForReceipt = m_InstId.ToString();
            btnRecipt_Click(sender, e);
        }

        /// <summary>
        /// A pay date before the student's joining date is replaced with today, then the late fee
        /// is recalculated from the installment and pay dates.
        /// </summary>
        private void dtpPIPayDate_Leave(object sender, EventArgs e)
        {
            if (IsPriorJoiningDate(dtpPIPayDate.Value, "Pay"))
                dtpPIPayDate.Value = DateTime.Now;
            txtPILateFee.Text = CalculateLateFeeInstallment(dtpPIInstDate.Value.Date, dtpPIPayDate.Value.Date);
        }

        /// <summary>
        /// Switching discount mode resets the discount to 0. The percent label shows only in
        /// percent mode.
        /// </summary>
        private void rdbPIDiscPer_CheckedChanged(object sender, EventArgs e)
        {
            txtPIDisc.Text = "0";
            lblPIDisc.Visible = false;
            if (rdbPIDiscPer.Checked)
                lblPIDisc.Visible = true;
        }


        /// <summary>
        /// Recalculates the paid-amount split whenever the box loses focus. Warnings are shown only
        /// when focus moves to one of the listed controls; otherwise the split is recalculated
        /// silently.
        /// </summary>
        private void txtPIPaidAmount_LostFocus(object sender, EventArgs e)
        {
            IsNotShowMsg = true;
            if (txtPIReferenceNo.Focused || txtPIRemarks.Focused || btnPISave.Focused || txtPIProvReceipt.Focused ||
                btnPISave.Focused || chkPIPrintRemark.Focused || rdbPISingleReceipt.Focused || rdbPIDoubleReceipt.Focused ||
                txtPIChequeDDNo.Focused || dtpPIChequeDDDate.Focused || txtPIBankAddress.Focused || txtPIBankName.Focused ||
                dtpPIPayDate.Focused
                )
                IsNotShowMsg = false;
            calculatePaymentPaidAmount();
        }

        /// <summary>
        /// Loads a paid installment from the grid for editing. Row index −1 is the header and only
        /// clears the tab.
        /// </summary>
        private void dgvPIPaymentDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            clearPI();
            if (e.RowIndex >= 0)
            {
                m_update = true;
                m_InstId = Convert.ToInt32(dgvPIPaymentDetails.Rows[e.RowIndex].Cells["InstId"].FormattedValue);
                m_ClassId = Convert.ToInt32(dgvPIPaymentDetails.Rows[e.RowIndex].Cells["ClassId"].FormattedValue);
                popListotherfees(lvPIOtherFees);
                setSummaryOfInstallment();
                setInstallmentUpdatePI();
                // Adds this installment's own tuition back to the remaining amount so that paying
                // the same amount again passes the greater-than-remaining check. For example, 2000
                // remaining plus (1200 − 200) gives 3000.
                m_RemainingAmount = m_RemainingAmount + (m_InstAmt - m_OtherAmt);
                lblPIRemaining.Text = m_RemainingAmount.ToString();

                btnPISave.Text = "Update";
                btnPIReceipt.Enabled = true;

                // Delete is enabled only for the last paid installment. If that installment has
                // zero amount, save and receipt are disabled.
                if (m_InstId == getLastPaidInstId(m_PaymentID))
                {
                    btnPIDelete.Enabled = true;

                    if (m_InstAmt == 0)
                    {
                        btnPISave.Enabled = false;
                        btnPIReceipt.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The highest InstId of this payment that has a pay date, that is, the last paid
        /// installment.
        /// </summary>
        private int getLastPaidInstId(int iPayId)
        {
            return GetData.getIntergerValue("Max(InstId)", "InstallmentDetails", "Payid=" + iPayId + " AND Paydate IS NOT NUll ");
        }

        /// <summary>
        /// Removes from dtTemp each fee with frequency '3' that this student has already recorded
        /// on another installment this session. It also removes each category '2' fee that has no
        /// StudentSpecific entry for the student. At most one matching row is removed per fee id.
        /// </summary>
        private void removeOneTimePaidOtherFee(DataTable dtTemp)
        {
            DataTable dtOtherFeePaid = GetData.getInfo("SELECT DISTINCT sof.OtherFeesID FROM " +
                                  @" StudentsOtherFees AS sof INNER JOIN OptionalFees AS opf 
                                  ON (sof.OtherFeesID = opf.FeesID AND opf.FeeFrequency='3') " +
                                  " WHERE sof.StudId=" + m_Studid + " AND sof.SessionId=" + getSettings.s_iSessionId + " AND sof.InstId<>" + m_InstId, "OtherFeePaid").Tables[0];
            foreach (DataRow drOFeepaid in dtOtherFeePaid.Rows)
            {
                foreach (DataRow dtRow in dtTemp.Rows)
                {
                    if (Convert.ToInt32(drOFeepaid["OtherFeesID"]) == Convert.ToInt32(dtRow["FeesId"]))
                    {
                        dtRow.Delete();
                        // Accepting changes removes the deleted row at once. The break then leaves
                        // the loop, because the row collection has just changed while it was being
                        // enumerated.
                        dtTemp.AcceptChanges();
                        break;
                    }
                }
            }

            DataTable dtOFeeBasedOnCategory = GetData.getInfo(@"SELECT DISTINCT  FeesId AS OtherFeesId
            FROM OptionalFees WHERE FeeCategory='2' AND FeesId NOT IN (select DISTINCT ss.OtherFeeId FROM StudentSpecific ss WHERE ss.StudId=" + m_Studid + ")", "StudentSpecific").Tables[0];

            foreach (DataRow drOFeeBasedOnCategory in dtOFeeBasedOnCategory.Rows)
            {
                foreach (DataRow dtRow in dtTemp.Rows)
                {
                    if (Convert.ToInt32(drOFeeBasedOnCategory["OtherFeesID"]) == Convert.ToInt32(dtRow["FeesId"]))
                    {
                        dtRow.Delete();
                        dtTemp.AcceptChanges();
                        break;
                    }
                }
            }

        }

        private void getOtherFees(DataSet dsTemp)
        {

        }

        private void pbPICurrentInstallment_MouseHover(object sender, EventArgs e)
        {
            NextInstallmentInfo(pbPICurrentInstallment);
        }

        private void pbPIInfo_MouseHover(object sender, EventArgs e)
        {
            NextInstallmentInfo(pbPIInfo);
        }


        /// <summary>
        /// Fills sNextDetails first. The title then reports the first case that applies: no
        /// student, fees completed, no next installment found, or otherwise the default heading.
        /// </summary>
        private void NextInstallmentInfo(PictureBox pb)
        {
            tooltip.ToolTipIcon = ToolTipIcon.Info;
            tooltip.ToolTipTitle = "Next Unpaid Installment Details :- ";
            getNextInstallmentDetails();
            if (m_Studid == 0)
                tooltip.ToolTipTitle = "Please Select Student";
            else if (m_FeesCompleted)
                tooltip.ToolTipTitle = "No Pending Installment";
            else if (string.IsNullOrEmpty(sNextDetails.Trim()))
                tooltip.ToolTipTitle = "Current Installment Is Last Installment";

            tooltip.SetToolTip(pb, sNextDetails);
            tooltip.IsBalloon = true;
        }

        /// <summary>
        /// Reads the next unpaid installment after currentInstNo for this student and session.
        /// sNextDetails starts as a single space, so when no row is found the trimmed text is
        /// empty.
        /// </summary>
        private void getNextInstallmentDetails()
        {
            sNextDetails = " ";

            sSQL = "SELECT TOP 1 InstallmentNo,InstallmentDate,InstallmentAmount,Discount FROM InstallmentDetails " +
                        " WHERE SessionId=" + iSessionId + " AND StudId=" + m_Studid + " AND PayId<>0 AND PayDate IS NULL AND InstallmentNo>" + currentInstNo;
            DataTable dt = GetData.getInfo(sSQL, "InstallmentDetails").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                sNextDetails = "Installment No. : " + dr["InstallmentNo"].ToString() +
                    "      Installment Date : " + Convert.ToDateTime(dr["InstallmentDate"]).ToString(getSettings.s_sDateFormat) +
                    "     Installment Amount : " + dr["InstallmentAmount"].ToString() +
                    "      Discount : " + dr["Discount"].ToString();
            }
        }

        private void tooltip_Draw(object sender, DrawToolTipEventArgs e)
        {

        }

        /// <summary>
        /// Works only in update mode with a positive deposit id. The slip path is read before the
        /// row is deleted, and the image file is deleted only when exactly one row was removed.
        /// </summary>
        private void btnProcessingDelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }

            if (btnProcessingSave.Text == "Update" && iFeeDepositid > 0)
            {
                if (getSettings.Message_WarningConfirmation("Are you sure you want to delete this payment processing entry?", "School Magica (Warning)") == DialogResult.No)
                    return;

                string sPath = GetData.getInfo("SELECT DepositSlipImgPath FROM BankFeeDepositDetails WHERE FeeDepositId=" + iFeeDepositid);

                if (dbsync.Myquery("DELETE FROM BankFeeDepositDetails WHERE FeeDepositId=" + iFeeDepositid) == 1)
                {
                    if (!string.IsNullOrEmpty(sPath))
                        cEntity.DeletePhoto(sPath);

                    getSettings.Message_Success_Info("Payment processing entry deleted successfully", "School Magica");
                    clearPaymentProcessing(true);
                }
                else
                {
                    getSettings.Message_Error("Error in deleting payment processing entry.", "School Magica");
                }
            }
        }

        private void cboStudNmMonthly_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the sibling list for the selected student in a message box, titled "No Siblings
        /// Found" when the list is empty.
        /// </summary>
        private void SiblingDetails(string sStudName)
        {
            if (m_Studid == 0)
                return;

            string sMsgTitle = "Sibling Details :- (" + sStudName + ")";

            getSiblingDetails();

            if (m_Studid == 0)
            {
                sMsgTitle = "";
                sNextDetails = "";
            }
            else if (string.IsNullOrEmpty(sNextDetails.Trim()))
                sMsgTitle = "No Siblings Found";

            MessageBox.Show(sNextDetails.Trim(), sMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Builds a numbered line per sibling (name, admission number and section) into
        /// sNextDetails, which starts as a single space.
        /// </summary>
        private void getSiblingDetails()
        {
            sNextDetails = " ";
            cStudent oStudent = new cStudent();
            DataTable dt = oStudent.getSiblingDetails(0, m_Studid);

            int iSNo = 1;
            foreach (DataRow dr in dt.Rows)
            {
                sNextDetails += iSNo + "          " + dr["Student Name"].ToString() + " ( " + dr["Adm/GR No"].ToString() + " )          Section :-" + dr["Section"].ToString() + Environment.NewLine;
                iSNo++;
            }
        }

        private void pbSiblingMP_Click(object sender, EventArgs e)
        {
            SiblingDetails(cboStudNmMonthly.Text);
        }

        private void lnkSiblingDetailsOF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lnkSiblingDetailsSI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// The self-join on ParentId counts every student sharing the parent, the student included,
        /// so a count above 1 means at least one sibling. A ParentId of 0 is excluded.
        /// </summary>
        private bool IsSibling()
        {
            int iNoOfSiblings = Convert.ToInt32(GetData.getInfo(@"SELECT Count(sr.ParentId) AS NoOfSiblings
                              FROM StudentReg AS sr INNER JOIN StudentReg AS sr1 ON (sr.ParentId = sr1.ParentId ) WHERE sr.StudId=" + m_Studid + " AND sr.ParentId<>0"));
            if (iNoOfSiblings > 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Each tab's sibling icon passes the name from its own student combo box.
        /// </summary>
        private void pbSiblingOF_Click(object sender, EventArgs e)
        {
            SiblingDetails(cboStudNmOtherFees.Text);
        }

        private void pbSiblingSI_Click(object sender, EventArgs e)
        {
            SiblingDetails(cboSIStudentName.Text);
        }

        private void pbSiblingPI_Click(object sender, EventArgs e)
        {
            SiblingDetails(cboPIStudentName.Text);
        }

        #endregion
    }
}
