/*
 * Schedules a student's fee installments on one tab and records payment of the current installment
 * on another, sharing form-level state such as m_Studid, m_PaymentID, m_InstId, m_ClassId,
 * m_SectionId, m_RemainingAmount, currentInstNo and m_FeesCompleted. On the schedule side,
 * btnSaveSchedule_Click checks permissions, ValidationAndSetValues fills a cPayment and builds its
 * installment table, ScheduleInstallment_IUD stores it, and clearSI resets the tab. On the payment
 * side, choosing a student runs studentSelectedPI, which clears the tab, loads class data, and
 * runs setSummaryOfInstallment, setInstallmentUpdatePI and calculatePayment in that order, because
 * each reads fields or text boxes the previous one set. The queries are built by concatenating the
 * session and id values into SQL text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Globalization;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Runtime;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {
        #region "Schedule Installment"

        #region "Private Methods"

        /// <summary>
        /// Returns true when validation fails, so callers stop on true. Each later check runs only
        /// while sValMessage is still empty, so just the first failing rule is shown and focused.
        /// Only when every rule passes are the values copied into oPayment and the installment
        /// table built.
        /// </summary>
        private bool ValidationAndSetValues(cPayment oPayment)
        {
            string sValMessage = "";
            double dClassFees = 0;
            Int32 iNoOfInstallment = 0;
            float fTaxAmt = 0;

            // Index 0 of the student combo counts as no selection, and a zero m_Studid is rejected
            // as well.
            if (cboSIStudentName.SelectedIndex <= 0 || m_Studid == 0)
            {
                sValMessage = "Please Select Student.";
                cboSIStudentName.Focus();
            }

            // The empty TryParse bodies leave 0 on bad input, so non-numeric fee text is reported
            // as an undefined fee.
            if (Double.TryParse(txtSIClassFees.Text, out dClassFees)) { }

            if (dClassFees == 0 && sValMessage == "")
            {
                sValMessage = "Class Fee Not Defined.";
                txtSIClassFees.Focus();
            }

            if (Int32.TryParse(txtSINoOfInstallments.Text, out iNoOfInstallment)) { }

            if (iNoOfInstallment == 0 && sValMessage == "")
            {
                sValMessage = "Enter No. Of Installments.";
                txtSINoOfInstallments.Focus();
            }

            // An unparsable tax rate becomes 0 without any message.
            if (float.TryParse(txtSITaxRate.Text, out fTaxAmt)) { }

            // The installment count cannot drop below the installment already reached; for
            // example, with currentInstNo at 3, entering 2 is rejected.
            if (currentInstNo > iNoOfInstallment && sValMessage == "")
            {
                sValMessage = "Please set installment equal or more than " + currentInstNo + ".";
                txtSINoOfInstallments.Focus();
            }

            // PaidInstallment must already hold exactly one entry per installment entered, which
            // the message asks the user to produce with the set button.
            if (PaidInstallment.Count != iNoOfInstallment && sValMessage == "")
            {
                sValMessage = "Created installment and set installment count not matching."+Environment.NewLine+"Please click on set button.";
                txtSINoOfInstallments.Focus();
            }

            if (!string.IsNullOrEmpty(sValMessage))
            {
                getSettings.Message_Warning(sValMessage, "School Magica");
                return true;
            }
            else
            {
                oPayment.StudId = m_Studid;
                oPayment.PayId = m_PaymentID;
                oPayment.NoOfInst = iNoOfInstallment;
                oPayment.ClassFees = dClassFees;
                // Fees and ClassFees both receive the class fee.
                oPayment.Fees = dClassFees;
                oPayment.ClassId = m_ClassId;
                oPayment.SectionId = m_SectionId;
                oPayment.TaxPercent = fTaxAmt;
                // Single quotes are doubled so the remark can sit inside a single-quoted SQL
                // literal.
                oPayment.Remarks = txtSIRemarks.Text.Trim().Replace("'", "''");

                // An empty installment table counts as a failure, and the reason shown is the one
                // oPayment reports in ErrorMessage.
                oPayment.dtCommon = dtInstallmentDetails(oPayment);

                if (oPayment.dtCommon.Rows.Count == 0)
                    sValMessage = oPayment.ErrorMessage;

                if (!string.IsNullOrEmpty(sValMessage))
                {
                    getSettings.Message_Warning(sValMessage, "School Magica");
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Resets every schedule-tab amount, per-installment list and id. currentInstNo returns to
        /// 1, so the next validation accepts any count from 1 up. InstallmentNo returns to 0, which
        /// makes the print button do nothing until a schedule is loaded again.
        /// </summary>
        private void clearSI()
        {
            m_RemainingAmount = 0;
            fees = 0;
            m_OtherAmt = 0;
            instAmount.Clear();
            Paydate.Clear();
            installmentDate.Clear();
            provreceipt.Clear();
            installmentIDs.Clear();
            paidAmount.Clear();
            taxamountpaid.Clear();
            latefeepaid.Clear();
            discountpaid.Clear();
            PaidInstallment.Clear();
            dncf.Clear();
            sourcereceipt.Text = "";
            sourcePayAmt.Text = "0";
            txtlfsource.Text = "0";
            m_PaymentID = 0;
            m_ClassId = 0;
            m_InstId = 0;
            m_SectionId = 0;
            isallreadysave = false;
            cEntity.ClearAllText(gbScheduleInstallment);
            // Removes the installment controls placed in the panel for the previous student.
            pnlSIInstallments.Controls.Clear();
            currentInstNo = 1;
            InstallmentNo = 0;
            btnSaveSchedule.Text = "Save";
            txtSITaxRate.Text = getSettings.stax;
            lblSIClass.Text = "";
            pnlSISetInstallments.Enabled = true;
        }

        #endregion "Private Methods"

        #region "Events"

        /// <summary>
        /// A "Save" caption with no payment id counts as an add and needs add permission. Any other
        /// combination, such as the "Update" caption or an existing payment id, needs edit
        /// permission.
        /// </summary>
        private void btnSaveSchedule_Click(object sender, EventArgs e)
        {
            if (btnSaveSchedule.Text == "Save" && m_PaymentID == 0)
            {
                if (!getSettings.bIsAdd_UP)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            else if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }

            // A fresh cPayment is stored in the oPayment field on every click, so values from an
            // earlier attempt never carry over.
            oPayment = new cPayment();
            if (ValidationAndSetValues(oPayment))
                return;

            // Operation 2 is chosen only when an existing payment id and the "Update" caption
            // coincide, and only that path asks for confirmation. An existing id under a "Save"
            // caption still goes through as operation 1.
            Int32 iOp = 1;
            if (oPayment.PayId > 0 && btnSaveSchedule.Text == "Update")
            {
                iOp = 2;
                if (getSettings.Message_Confirmation("Are you sure you want to update installment schedule details?", "School Magica (Confirmation)") == DialogResult.No)
                    return;
            }

            // The student combo is returned to its placeholder entry and the tab is cleared only
            // after a successful store. On failure the entered values stay for correction.
            if (oPayment.ScheduleInstallment_IUD(iOp))
            {
                if (cboSIStudentName.SelectedIndex > 0)
                    cboSIStudentName.SelectedIndex = 0;

                clearSI();
            }
        }

        /// <summary>
        /// Only numeric text is checked, and only values above 99 trigger the warning and send
        /// focus back.
        /// </summary>
        private void txtSITaxRate_Leave(object sender, EventArgs e)
        {
            if (val.IsNumeric(txtSITaxRate.Text))
                if (Convert.ToDouble(txtSITaxRate.Text) > 99)
                {
                    getSettings.Message_Warning("Tax Percent Should Be 0 To 99 Percent...!", "School Magica");
                    txtSITaxRate.Focus();
                }
        }

        /// <summary>
        /// Printing needs print permission, outstanding installments and a loaded installment
        /// number, checked in that order.
        /// </summary>
        private void btnPrintSchedule_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }

            if (m_FeesCompleted)
            {
                getSettings.Message_Warning("No outstanding installments.", "School Magica");
                return;
            }

            if (InstallmentNo == 0)
                return;

            // The printSchedule flag is set before the worker starts. The worker is started before
            // the modal processing dialog is shown, so the work runs while the dialog blocks the
            // form.
            process = new processing();
            printSchedule = true;

            // The report form is created here on the UI thread and given the same MDI parent as
            // this form.
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            // A new BackgroundWorker with freshly attached handlers is created on each click.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Switching the discount mode resets both discount boxes to 0 so an amount is never read
        /// as a percent, or the reverse. The percent label is shown only in percentage mode.
        /// </summary>
        private void rdbSIDiscPer_CheckedChanged(object sender, EventArgs e)
        {
            txtSIDiscountAmount.Text = "0";
            txtSIDisc.Text = "0";
            lblSIPer.Visible = false;

            if (rdbSIDiscPer.Checked)
            {
                lblSIPer.Visible = true;
            }
        }

        /// <summary>
        /// Converts the entered discount into an amount. The base is m_RemainingAmount, falling
        /// back to the class fee only for a new schedule (no payment id). For example, with a class
        /// fee of 12000 and 10 entered in percentage mode, the amount box shows 1200.00. With no
        /// positive base, the entry is cleared.
        /// </summary>
        private void rdbSIDisc_TextChanged(object sender, EventArgs e)
        {
            // The amount box is emptied first, so any rejected entry leaves no stale discount
            // behind.
            txtSIDiscountAmount.Text = "";

            double dTotalFees = 0;

            dTotalFees = m_RemainingAmount;

            if (dTotalFees == 0 && m_PaymentID == 0)
            {
                if (double.TryParse(txtSIClassFees.Text, out dTotalFees)) { }
            }

            if (dTotalFees > 0)
            {
                double dDiscAmt = 0;

                if (double.TryParse(txtSIDisc.Text, out dDiscAmt)) { }

                if (rdbSIDiscAmt.Checked)
                {
                    // In amount mode, the discount may not exceed the base. For example, 13000
                    // against a base of 12000 is rejected.
                    if (dDiscAmt > dTotalFees)
                    {
                        getSettings.Message_Warning("Discount Amount Shouldn't Be More Than Remaining Amount", "School Magica");
                        txtSIDisc.Text = "";
                        txtSIDisc.Focus();
                    }
                    else
                        txtSIDiscountAmount.Text = Math.Round(dDiscAmt, 2, MPR).ToString("0.00");
                }
                else if (rdbSIDiscPer.Checked)
                {
                    if (dDiscAmt > 100)
                    {
                        getSettings.Message_Warning("Discount Percent Shouldn't Be More Than 100%", "School Magica");
                        txtSIDisc.Text = "";
                        txtSIDisc.Focus();
                    }
                    else
                        txtSIDiscountAmount.Text = Math.Round((dTotalFees * dDiscAmt) / 100, 2, MPR).ToString("0.00");
                }
            }
            else
            {
                txtSIDisc.Text = "";
            }
        }

       

        #endregion "Events"

        #endregion "Schedule Installment"

        #region "Paid Installment"

        #region "Private Methods"

        /// <summary>
        /// Resets the payment tab. Setting m_update to false means the next setInstallmentUpdatePI
        /// will not restore saved other fees, round-off or late fee. Setting m_InstId to 0 makes it
        /// pick the installment flagged as current. The round-off flag goes back to the global
        /// setting.
        /// </summary>
        private void clearPI()
        {

            m_update = false;
            
            m_RemainingAmount = 0;
            fees = 0;
            m_OtherAmt = 0;
            m_TuitionAmt = 0;
            m_InstAmt = 0;
            chkPIDNCF.Checked = false;
            m_PaymentID = 0;
            m_ClassId = 0;
            m_InstId = 0;
            m_SectionId = 0;
            rdbPIDiscPer.Checked = false;
            cEntity.ClearAllText(gbPIInstallment);
            cEntity.ClearAllLabel(pnlPIPaidLables);
            cEntity.ClearAlldtp(gbPIInstallment);
            // Every other-fee item is unchecked so fees from the previous student are not carried
            // into the totals.
            foreach (ListViewItem li in lvPIOtherFees.Items)
                li.Checked = false;
            

            cboPIPayMode.Text = "Cash";
            btnPISave.Text = "Save";
            btnPISave.Enabled = true;
            txtPITaxRate.Text = getSettings.stax;
            lblPIInstNo.Text = "";
            lblPITotalPayableAmount.Text = "";
            pbPICurrentInstallment.Enabled = false;

            // Both previous-date fields fall back to now until setInstallmentUpdatePI or
            // getPreviousInstallmentDetails supplies real dates.
            dtPIPreviousPayDate = DateTime.Now;
            dtPIPreviousInstDate = DateTime.Now;
            btnPIReceipt.Enabled = false;
            btnPIDelete.Enabled = false;
            IsRoundOff = getSettings.s_bIsRoundOff;
            chkPIPrintRemark.Checked = false;
            rdbPISingleReceipt.Checked = true;
            chkPrintBalancePI.Checked = true;
            
            txtRoundOffPI.Clear();
        }

        /// <summary>
        /// m_Studid is zeroed before clearPI so nothing keyed on the old student survives. It is
        /// reloaded only when a real student, not the placeholder, is selected.
        /// </summary>
        private void studentSelectedPI()
        {
            m_Studid = 0;
            clearPI();

            if (cboPIStudentName.SelectedIndex > 0)
            {
                m_Studid = Convert.ToInt32(cboPIStudentName.SelectedValue);

                // Fetches the class, fee category and section of the student for the current
                // session. The left joins with the IIF/ISNULL wrap make SectionId 0 when the
                // student has no section row with Status 0.
                sSQL = "SELECT sc.StudID, sc.ClassID, sc.ClassFeeID, sc.FeeCategoryID, cf.FeeAmount, fc.FeeCategoryType, c.Name AS ClassName, " +
                       "IIF (ISNULL(cs.SectionId),0,cs.SectionId) AS SectionId " +
                       "FROM (((Class AS c INNER JOIN (studentclass AS sc INNER JOIN ClassFees AS cf ON (sc.ClassFeeID = cf.ClassFeeID) AND " +
                       "(sc.SessionId = cf.SessionId)) ON c.ClassID = cf.ClassID) INNER JOIN FeeCategory AS fc ON sc.FeeCategoryID = fc.FeeCategoryID) " +
                       "LEFT JOIN StudentSection AS ss ON (sc.StudID = ss.StudID AND sc.SessionId=ss.SessionId AND ss.Status=0)) LEFT JOIN " +
                       "Class_Section AS cs ON (ss.SectionID = cs.SectionID AND ss.SessionId=cs.SessionId) " +
                       "WHERE sc.SessionId=" + iSessionId + " AND sc.StudId=" + m_Studid;

                DataTable dt = GetData.getInfo(sSQL, "StudentClass").Tables[0];


                foreach (ListViewItem lvi in lvPIOtherFees.Items)
                    lvi.Checked = false;

                // Only the first row is used. With no row, the class label stays empty and the
                // class and section ids stay at the 0 that clearPI set.
                if (dt.Rows.Count > 0)
                {
                    lblPIClass.Text = dt.Rows[0]["ClassName"].ToString() + "\n("+ getSettings.s_Session +")";
                    lblPIFeeCategory.Text = dt.Rows[0]["FeeCategoryType"].ToString();

                    m_ClassId = Convert.ToInt32(dt.Rows[0]["ClassId"]);
                    m_SectionId = Convert.ToInt32(dt.Rows[0]["SectionId"]);

                    popListotherfees(lvPIOtherFees);
                }
                
                
                // The order matters: the summary sets m_FeesCompleted, which
                // setInstallmentUpdatePI reads when no installment is found, and calculatePayment
                // then works from the text boxes setInstallmentUpdatePI filled.
                setSummaryOfInstallment();
                setInstallmentUpdatePI();



                calculatePayment();

                PreviousOutstandigDetails(cboPIStudentName, tabInstallment);            
            
            }
        }

        /// <summary>
        /// Totals every installment of the student in the session for the summary labels and sets
        /// m_FeesCompleted. Each joined installment row carries its PaymentDetails RemainingAmount,
        /// so Avg is used instead of Sum to avoid multiplying it by the installment count.
        /// NotAppliedDiscount covers discounts on installments with no pay date and nothing paid.
        /// </summary>
        private void setSummaryOfInstallment()
        {
            sSQL = "SELECT Sum(id.InstallmentAmount) AS Installment, Sum(cwpd.PaidAmount) AS TuitionFee, Sum(id.Discount) AS Discount\r\n                 " +
                     ", Sum(id.TaxAmount) AS TaxAmount, Sum(id.LateFee) AS LateFee, Avg(pd.RemainingAmount) AS RemainingAmount,SUM(id.StudPay) AS PaidAmount ,\r\n                 " +
                     "SUM(IIF(ISNULL(id.Paydate) AND id.StudPay=0 ,id.Discount,0)) AS NotAppliedDiscount, SUM(IIF(NOT ISNULL(id.Paydate) AND id.TaxAmount>0 ,id.TaxAmount,0))\r\n" +
                     "AS PaidTaxAmount,SUM(id.RoundOff) AS RoundOff\r\n" +
                     " FROM ((InstallmentDetails AS id INNER JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) LEFT JOIN ClassWisePaymentDistrinbution AS cwpd\r\n" +
                     " ON id.InstID = cwpd.InstID)  \r\n" +
                     " WHERE  pd.SessionId=" + iSessionId + " AND pd.StudId=" + m_Studid;

            dtInstallmentSummary = GetData.getInfo(sSQL, "PaymentSummary").Tables[0];
            
            // m_FeesCompleted is cleared first and set again only by the row check below, so an
            // empty result leaves it false.
            m_FeesCompleted = false;

            foreach (DataRow row in dtInstallmentSummary.Rows)
            {
                double dInstallmentAmt = 0, dTuitionFee = 0, dOtherFee = 0, dTaxAmount = 0, dLateFee = 0, dRemainingAmount = 0
                        , dRound = 0, dPaidAmount = 0;

                if (double.TryParse(row["Installment"].ToString(), out dInstallmentAmt)) { }
                if (double.TryParse(row["TuitionFee"].ToString(), out dTuitionFee)) { }

                // Other fees are summed in a separate query through StudentsOtherFees. The IIF
                // turns a null sum, meaning no other fees, into 0.
                sSQL = "SELECT  IIF (ISNULL(SUM(sof.Amount)),0 ,SUM(sof.Amount)) AS OtherFee\r\n" +
                         " FROM (InstallmentDetails AS id INNER JOIN PaymentDetails AS pd ON id.PayID = pd.PayID) INNER JOIN StudentsOtherFees AS sof ON " +
                         "id.InstID = sof.InstID   WHERE  pd.SessionId=" + iSessionId + " AND pd.StudId=" + m_Studid;

                // The scalar result is parsed from its string form, so anything non-numeric yields
                // 0.
                if (double.TryParse(GetData.getInfo(sSQL).ToString(), out dOtherFee)) { }
                if (double.TryParse(row["PaidTaxAmount"].ToString(), out dTaxAmount)) { }
                if (double.TryParse(row["LateFee"].ToString(), out dLateFee)) { }
                if (double.TryParse(row["RemainingAmount"].ToString(), out dRemainingAmount)) { }
                if (double.TryParse(row["RoundOff"].ToString(), out dRound)) { }
                if (double.TryParse(row["PaidAmount"].ToString(), out dPaidAmount)) { }

                lblPIInstallment.Text = dInstallmentAmt.ToString("0.00");
                lblPITuitionAmtPaid.Text = dTuitionFee.ToString("0.00");

                double dDiscountAmt = 0, dNotAppliedDiscountAmt = 0, dNonSiblingDiscAmt = 0;

                if (double.TryParse(row["Discount"].ToString(), out dDiscountAmt)) { }
                if (double.TryParse(row["NotAppliedDiscount"].ToString(), out dNotAppliedDiscountAmt)) { }
                if (double.TryParse(row["PaidTaxAmount"].ToString(), out dNonSiblingDiscAmt)) { }

                lblPIOtherFeePaid.Text = dOtherFee.ToString("0.00");
                // The discount shown counts only discounts already applied. For example, 500 in
                // total with 200 sitting on unpaid installments shows 300.00.
                lblPIDiscountGiven.Text = (dDiscountAmt - dNotAppliedDiscountAmt).ToString("0.00");
                lblPITaxPaid.Text = dTaxAmount.ToString("0.00");
                lblPILateFeePaid.Text = dLateFee.ToString("0.00");
                lblPIRemaining.Text = dRemainingAmount.ToString("0.00");
                lblPIRound.Text = dRound.ToString("0.00");
                lblPIPaidAmount.Text = dPaidAmount.ToString("0.00");

                // Fees count as completed only when nothing remains and some installment amount
                // exists. A student with no schedule has a zero installment total and is never
                // marked complete.
                if (dRemainingAmount == 0 && dInstallmentAmt>0)
                    m_FeesCompleted = true;
            }
        }

        /// <summary>
        /// Lists the other fees booked on installment m_InstId for the student, one row per fee id
        /// and unit amount. Frequency code '2' maps to M, '1' to A and anything else to OT.
        /// Category '2' maps to Student Specific, otherwise General. Final Amount is the summed
        /// amount minus the summed discount, and Months and MonthIds are returned blank.
        /// </summary>
        private DataTable getPaidOtherFee()
        {
            sSQL = @"SELECT OtherFeesId as FeesID,sof.Amount AS Fees, SUM(sof.Amount) AS Amount,SUM(sof.Discount) AS Discount,SUM(sof.Amount-sof.Discount) as [Final Amount],
                  IIF(opf.FeeFrequency='2','M',IIF(opf.FeeFrequency='1','A','OT')) AS Frequency,'' AS Months,'' AS MonthIds,IIF(opf.FeeCategory='2','Student Specific','General')
                  AS FeeCategory from StudentsOtherFees sof LEFT JOIN OptionalFees opf ON sof.OtherFeesId=opf.FeesId WHERE Instid=" + m_InstId + " and StudId=" + m_Studid + " GROUP BY OtherFeesId,sof.amount,opf.FeeFrequency,opf.FeeCategory";

            return GetData.getInfo(sSQL, "StudentsOtherFees").Tables[0];
        }

        /// <summary>
        /// Loads one installment into the payment fields: the one flagged CurrentInstallment when
        /// m_InstId is 0, otherwise m_InstId itself. Only the first row is used. In update mode
        /// (m_update), the stored round-off, other fees and late fee are restored as well.
        /// </summary>
        private void setInstallmentUpdatePI()
        {
            string condition = " AND id.CurrentInstallment=true ";
            if (m_InstId > 0)
                condition = " AND id.InstId=" + m_InstId;

            sSQL = "SELECT id.InstID, id.PayID, pd.ClassId,pd.NoOfInst, id.StudPay, id.InstallmentAmount, id.PayDate, id.taxAmount,id.TaxPercent, id.provReceipt,\r\n" +
                      "id.ByCheque,id.ChequeNo, id.BankName, id.BankAddress, id.InstallmentNo,iif(id.IsOnlinePayment=True,'Online',id.PayMode) AS PayMode, id.ChequeDate,id.Remark, iif(id.IsOnlinePayment=true,id.OrderId,id.ReferenceNo) AS ReferenceNo,\r\n" +
                      "id.InstallmentDate ,id.LateFee,id.Discount ,id.DNCF,pd.RemainingAmount,id.RoundOff,id.IsRoundOff\r\n" +
                      "FROM InstallmentDetails id INNER JOIN PaymentDetails pd ON id.PayID=pd.PayID WHERE id.SessionId=" + iSessionId + "  AND id.StudId=" + m_Studid + condition;


            DataTable dtInst = GetData.getInfo(sSQL, "InstallmentDetails").Tables[0];
            // getPaidOtherFee reads m_InstId as it stands at this call, before the assignments
            // below reload it from the installment row.
            DataTable dtOF = getPaidOtherFee();

            double dDiscount = 0, dLateFee = 0, dOtherFee = 0, dTaxAmount = 0 , dRoundOff = 0;     

            if (dtInst.Rows.Count > 0)
            {
                if (m_update)
                {
                    // In update mode, the stored row's round-off flag replaces the global setting,
                    // and its round-off amount is taken only if that flag is set.
                    IsRoundOff= Convert.ToBoolean(dtInst.Rows[0]["IsRoundOff"]);

                    if (IsRoundOff)
                    {
                        if (double.TryParse(dtInst.Rows[0]["RoundOff"].ToString(), out dRoundOff)) { }
                    }
                }
                DateTime dtInstDate, dtPayDate;

                // These shared fields feed calculatePayment, the summary logic and the save path.
                m_PaymentID = Convert.ToInt32(dtInst.Rows[0]["PayID"]);
                m_ClassId = Convert.ToInt32(dtInst.Rows[0]["ClassId"]);
                m_InstId = Convert.ToInt32(dtInst.Rows[0]["InstId"]);
                m_InstAmt = Convert.ToDouble(dtInst.Rows[0]["InstallmentAmount"]);
                m_RemainingAmount = Convert.ToDouble(dtInst.Rows[0]["RemainingAmount"]);
                currentInstNo = Convert.ToInt16(dtInst.Rows[0]["InstallmentNo"].ToString());
                pbPICurrentInstallment.Enabled = true;
                lblPIInstNo.Text = currentInstNo.ToString();

                dtInstDate = Convert.ToDateTime(dtInst.Rows[0]["InstallmentDate"]);

                if (!string.IsNullOrEmpty(dtInst.Rows[0]["PayDate"].ToString()))
                    dtPayDate = Convert.ToDateTime(dtInst.Rows[0]["PayDate"]);
                else
                    dtPayDate = DateTime.Now;

                // For installment 1, both previous dates take its own installment date. Otherwise
                // they come from installment currentInstNo - 1.
                if (currentInstNo == 1)
                {
                    dtPIPreviousInstDate = dtInstDate;
                    dtPIPreviousPayDate = dtInstDate;
                }
                else
                    getPreviousInstallmentDetails();

                dtpPIInstDate.Value = dtInstDate;

                // A pay date outside the picker's allowed range is reported, and the picker keeps
                // its existing value.
                if (!cEntity.IsDateBetweenMinNMaxDate(dtPayDate, dtpPIPayDate))
                    getSettings.Message_Error("Pay date not in range, set todays date", "School Magica");
                else
                    dtpPIPayDate.Value = dtPayDate;

                // The pay-date leave handler is run directly with null sender and args, as if
                // focus had left the picker.
                dtpPIPayDate_Leave(null, null);

                double dTempAmount = 0;

                if (m_update)
                {
                    // Each item is first unchecked and then rechecked only if dTF lists its fee
                    // id, so the checks exactly match what was saved. ChangedBySystem is raised
                    // only around these programmatic Checked changes.
                    for (int i = 0; i < lvPIOtherFees.Items.Count; i++)
                    {
                        ChangedBySystem = true;
                        lvPIOtherFees.Items[i].Checked = false;
                        ChangedBySystem = false;

                        foreach (DataRow row in dtOF.Rows)
                        {
                            if (lvPIOtherFees.Items[i].Name == row["FeesId"].ToString())
                            {
                                string sMonths = "", sMonthIDs = "";

                                // For monthly fees, the saved month ids are joined and named by
                                // the current culture. For example, ids 4 and 5 give "4,5" and, in
                                // an English culture, "Apr, May", because the Trim/TrimEnd pair
                                // removes the trailing ", ".
                                if (row["Frequency"].ToString().Trim() == "M")
                                {
                                    DataTable dtMonth = GetData.getInfo("SELECT MonthId FROM StudentsOtherFees WHERE OtherFeesId=" + row["FeesId"].ToString() + 
                                        " AND Instid=" + m_InstId + " and StudId=" + m_Studid, "OtherFeesPaidMonth").Tables[0];

                                    foreach (DataRow r in dtMonth.Rows)
                                    {
                                        int iM = 0;
                                        Int32.TryParse(r["MonthId"].ToString(), out iM);
                                        if (iM > 0)
                                        {
                                            sMonthIDs += iM + ",";
                                            sMonths = sMonths + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(iM) + ", ";
                                        }
                                    }
                                    sMonths = sMonths.Trim().TrimEnd(',');
                                    sMonthIDs = sMonthIDs.Trim().TrimEnd(',');
                                }

                                ChangedBySystem = true;
                                lvPIOtherFees.Items[i].Checked = true;
                                lvPIOtherFees.Items[i].Tag = getLITagDetails(row["FeeCategory"].ToString(), row["Frequency"].ToString(), Convert.ToDouble(row["Fees"]), Convert.ToDouble(row["Amount"]), sMonthIDs);
                                lvPIOtherFees.Items[i].ToolTipText = getLIToolTipText(row["FeeCategory"].ToString(), row["Frequency"].ToString(), Convert.ToDouble(row["Fees"]), Convert.ToDouble(row["Amount"]), sMonths);
                                dTempAmount = dTempAmount + Convert.ToDouble(row["Amount"]);
                                ChangedBySystem = false;
                            }

                        }
                    }
                }

                // The other-fee total is the sum of the restored fee amounts (0 outside update
                // mode), and tuition is the rest of the installment. For example, an installment
                // of 5000 with 800 in other fees leaves 4200.
                m_OtherAmt = dTempAmount;
                m_TuitionAmt = m_InstAmt - m_OtherAmt;


                txtPIOtherFee.Text = Math.Round(m_OtherAmt, 2, MPR).ToString("0.00");
                txtPIInstallment.Text = Math.Round(m_InstAmt, 2, MPR).ToString("0.00");




                if (double.TryParse(dtInst.Rows[0]["Discount"].ToString(), out dDiscount)) { }


                txtPIDisc.Text = Math.Round(dDiscount, 2, MPR).ToString("0.00");

                

                // A stored tax percent above 0 is used as is. Otherwise the rate is derived from
                // the stored tax amount over the installment minus the discount. For example, tax
                // 90 on 1000 less a 100 discount gives 10.00. When that base is not positive, the
                // rate shows 0.00.
                float tempTax = 0;
                if (float.TryParse(dtInst.Rows[0]["taxPercent"].ToString(), out tempTax)) { }
                if (tempTax > 0)
                    txtPITaxRate.Text = tempTax.ToString();
                else
                {
                    if (double.TryParse(dtInst.Rows[0]["taxAmount"].ToString(), out dTaxAmount)) { }
                    if (m_InstAmt - dDiscount > 0)
                        tempTax = Convert.ToSingle(dTaxAmount * 100 / (m_InstAmt - dDiscount));
                    txtPITaxRate.Text = Math.Round(tempTax, 2, MPR).ToString("0.00");
                }            

          

                if (double.TryParse(dtInst.Rows[0]["LateFee"].ToString(), out dLateFee)) { }
                // The late fee box is overwritten only in update mode.
                if (m_update)
                txtPILateFee.Text = Math.Round(dLateFee, 2, MPR).ToString("0.00");



                // The round-off box shows 0 unless update mode restored a stored amount with
                // round-off on.
                txtRoundOffPI.Text = dRoundOff.ToString();
                txtPIPaidAmount.Text = dtInst.Rows[0]["StudPay"].ToString();
                txtPIProvReceipt.Text = dtInst.Rows[0]["provReceipt"].ToString();
                txtPIRemarks.Text = dtInst.Rows[0]["Remark"].ToString();

                bool bByCheque = Convert.ToBoolean(dtInst.Rows[0]["ByCheque"]);
                cboPIPayMode.Text = dtInst.Rows[0]["PayMode"].ToString();
                txtPIReferenceNo.Text = dtInst.Rows[0]["ReferenceNo"].ToString();


                // Cheque number, bank and cheque date are filled only for cheque payments. An
                // out-of-range cheque date is reported and the picker keeps its value.
                if (bByCheque)
                {
                    txtPIChequeDDNo.Text = dtInst.Rows[0]["ChequeNo"].ToString();
                    txtPIBankName.Text = dtInst.Rows[0]["BankName"].ToString();
                    txtPIBankAddress.Text = dtInst.Rows[0]["BankAddress"].ToString();

                    if (!cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dtInst.Rows[0]["ChequeDate"]), dtpPIChequeDDDate))
                        getSettings.Message_Error("Cheque date not in range, set today's date", "School Magica");
                    else
                        dtpPIChequeDDDate.Value = Convert.ToDateTime(dtInst.Rows[0]["ChequeDate"]);
                }

                // The installment is the last one when its number equals the scheduled count.
                if (Convert.ToInt16(dtInst.Rows[0]["NoOfInst"]) == Convert.ToInt16(dtInst.Rows[0]["InstallmentNo"]))
                    m_IsLastInstallment = true;
                else
                    m_IsLastInstallment = false;

                
                chkPIDNCF.Checked = Convert.ToBoolean(dtInst.Rows[0]["DNCF"]);

                
                txtPIPaidAmount.Focus();                
            }
            else
            {
                // With no installment row, the warning depends on state: no installment id and
                // fees not complete means no schedule exists, while a remaining balance means the
                // count must grow. Saving is disabled in every no-row case.
                if (m_InstId == 0 && !m_FeesCompleted)
                {
                    getSettings.Message_Warning("Schedule Installment Not Defined,Please Define It First.", "School Magica");
                }
                else if (m_RemainingAmount > 0)
                {
                    getSettings.Message_Warning("Please Increase Installment", "School Magica");
                }
                btnPISave.Enabled = false;
            }
        }

        #endregion "Private Methods"

        #region "Events"

        /// <summary>
        /// Rebuilds the whole payment tab for the chosen student: fields first, then the
        /// paid-history grid, then the next-installment details and the sibling indicator. The
        /// other-fee check handler runs last with its -2 argument.
        /// </summary>
        private void cboPIStudentName_SelectedIndexChanged(object sender, EventArgs e)
        {
            studentSelectedPI();
            bindPaymentDetails();
            getNextInstallmentDetails();
            if (IsSibling())
                pbSiblingPI.Visible = true;
            else
                pbSiblingPI.Visible = false;
            

            lvPIOtherFees_ItemChecked(-2);
        }

        /// <summary>
        /// Reads the installment just before currentInstNo. If several rows match, the last one
        /// wins. If none match, the previous dates keep their current values.
        /// </summary>
        private void getPreviousInstallmentDetails()
        {            
            sSQL = "SELECT InstallmentDate,PayDate FROM InstallmentDetails "
                + " WHERE SessionId=" + iSessionId + " AND StudId=" + m_Studid + " AND PayId<>0 AND InstallmentNo=" + (currentInstNo - 1);
            
            DataTable dtInst = GetData.getInfo(sSQL, "InstallmentDetails").Tables[0];

            foreach (DataRow r in dtInst.Rows)
            {
                dtPIPreviousInstDate = Convert.ToDateTime(r["InstallmentDate"]);
                dtPIPreviousPayDate = Convert.ToDateTime(r["PayDate"]);
            }

        }


        /// <summary>
        /// Fills the history grid with paid installments only (non-zero PayId and a pay date),
        /// newest first. The receipt column prefers the provisional receipt and falls back to
        /// ReceiptNo when that is null or empty. Quotes are stripped from the date format so it
        /// fits inside the FORMAT literal.
        /// </summary>
        private void bindPaymentDetails()
        {
            string format = getSettings.s_sDateFormat.Replace("'", "");

            sSQL = "SELECT InstId,pd.ClassId,InstallmentNo AS [Inst No],IIF(ISNULL(ProvReceipt) OR ProvReceipt='',ReceiptNo,ProvReceipt) AS Receipt, \r\n" +
                  "FORMAT([InstallmentDate],'" + format + "') AS [Installment Date] ,FORMAT([PayDate],'" + format + "') AS [Paid Date],StudPay\r\n" +
                  "FROM InstallmentDetails id INNER JOIN PaymentDetails pd ON id.PayId=pd.PayId " +
                  "WHERE id.SessionId=" + iSessionId + " AND id.StudId=" + m_Studid + " AND id.PayId<>0  AND PayDate IS NOT NULL  ORDER BY InstallmentNo DESC";
            DataTable dt = GetData.getInfo(sSQL, "InstallmentDetails").Tables[0];
            dgvPIPaymentDetails.DataSource = dt;

            // The id columns stay in the data for selection logic but are hidden from the user.
            dgvPIPaymentDetails.Columns["InstId"].Visible = false;
            dgvPIPaymentDetails.Columns["ClassId"].Visible = false;
            dgvPIPaymentDetails.Columns["StudPay"].HeaderText = "Paid Amount";
        }

        private void pbPISearchStudentName_Click(object sender, EventArgs e)
        {
            showStudentStaffSearch(cboPIStudentName, iPaymentType);
        }

        /// <summary>
        /// Recomputes the payable total from the text boxes. For example, installment 1000, 5%
        /// discount (50), 18% tax on 950 (171) and late fee 20.30 give 1141.30. With round-off on,
        /// this becomes 1141.00 with a round-off of -0.30. The total is also written into the
        /// paid-amount box.
        /// </summary>
        private void calculatePayment()
        {
            double dTotalPayment = 0;
            double dPayment = 0;
            double dInstallment = 0;
            double dLateFee = 0;
            double dTaxAmount = 0;
            double dTotalPayableFees = 0;
            double dDiscAmt = 0;
            float fTaxPer = 0;
            double dOtherFee = 0;


            // dTotalPayment and dTotalPayableFees are parsed here but overwritten below before any
            // use.
            if (double.TryParse(txtPIPaidAmount.Text, out dPayment)) { }
            if (double.TryParse(txtPIInstallment.Text, out dInstallment)) { }
            if (double.TryParse(txtPIDisc.Text, out dDiscAmt)) { }
            if (double.TryParse(txtPILateFee.Text, out dLateFee)) { }
            if (double.TryParse(txtPIOtherFee.Text, out dOtherFee)) { } 
            if (double.TryParse(txtPIPaymentAmount.Text, out dTotalPayment)) { }
            if (double.TryParse(txtPITotalPayableAmount.Text, out dTotalPayableFees)) { }

            // In percentage mode, the entry is turned into an amount on the installment. A value
            // above 100 aborts the calculation without touching any output field.
            if (rdbPIDiscPer.Checked)
            {

                if (dDiscAmt > 100)
                {
                    getSettings.Message_Warning("Discount percentage cannot be greater than 100%.", "School Magica");
                    txtPIDisc.Text = "";
                    txtPIDisc.Focus();

                    return;
                }

                dDiscAmt = Math.Round(dInstallment * (dDiscAmt / 100), 2, MPR);
            }

            dTotalPayment = dInstallment - dDiscAmt;

            if (float.TryParse(txtPITaxRate.Text, out fTaxPer)) { }

          

            // A tax rate above 100 is replaced by the default rate without recalculating, so the
            // outputs keep their previous values until the next call.
            if (fTaxPer > 100)
            {
                getSettings.Message_Warning("Tax cannot be greater than 100%", "School Magica");
                txtPITaxRate.Focus();
                txtPITaxRate.Text = getSettings.stax;
            }
            else
            {
                dTaxAmount = dTotalPayment * fTaxPer / 100;

                dTotalPayableFees = dTotalPayment + dTaxAmount + dLateFee;

                // Tuition is the installment minus the other fees, independent of the discount and
                // tax.
                txtPITuitionFee.Text = Math.Round(dInstallment - dOtherFee, 2, MPR).ToString("0.00");
                txtPIPaymentAmount.Text = Math.Round(dTotalPayment, 2, MPR).ToString("0.00");
                txtPIDiscount.Text = Math.Round(dDiscAmt, 2, MPR).ToString("0.00");
                txtPITaxAmount.Text = Math.Round(dTaxAmount, 2, MPR).ToString("0.00");
                
                int iRND = 2;
                double dRoundOff = 0;
                // With round-off on, the total is rounded to whole units and the difference is
                // shown separately. Otherwise it keeps 2 decimals and the round-off is 0.
                if (IsRoundOff)
                {
                    iRND = 0;
                    dRoundOff = Math.Round(dTotalPayableFees, 0, MPR)- dTotalPayableFees;
                }
                else
                    dRoundOff = 0;

                txtRoundOffPI.Text = Math.Round(dRoundOff, 2, MPR).ToString("0.00");
                dTotalPayableFees = Math.Round(dTotalPayableFees, iRND, MPR);





                txtPITotalPayableAmount.Text = dTotalPayableFees.ToString("0.00");

                lblPITotalPayableAmount.Text = dTotalPayableFees.ToString("0.00");

                // The paid amount is reset to the full payable total on every recalculation,
                // replacing anything typed earlier.
                txtPIPaidAmount.Text = dTotalPayableFees.ToString("0.00");
            }

            
        }


        #endregion "Events"

        #endregion "Paid Installment"

    }
}
