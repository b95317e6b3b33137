/*
 * Handlers for the payment desk's tabs: student lists by payment kind, monthly or term fee
 * payment, refunds, the deposit bank lookup and the installment schedule rows. Most of them read
 * the database through getTable, which opens the shared DataManager connection, binds positional
 * OleDb values, fills a table and closes the connection again. The tabs share form fields such as
 * m_Studid, m_InstId, m_RefundId and oPayment, so choosing a student or double-clicking a saved
 * row sets these first, and the save, delete and print buttons read them afterwards.
 * ChangedBySystem is raised while code sets ticks and amounts, so the check handlers and
 * MonthlyOtherFeesCal do not recalculate part-way through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {
        #region Students
        /// <summary>
        /// Fills a tab's student list with the students of the session who pay that way
        /// (iPaymentType as frmStudentStaffSearch's m_For: 0 other fees, 1 schedule installments,
        /// 2 monthly or term fees, 3 pay installments, 4 refund). "Select" stays first.
        /// </summary>
        private void setStudName(ComboBox cbo, int iPaymentType)
        {
            // sWhere narrows the base query by payment kind; type 0 or any other value adds
            // nothing, so every registered student of the session with a class fee is listed.
            string sWhere = "";
            // OleDb binds '?' by position, so values go in the order their placeholders appear in
            // the final SQL: first the main WHERE's session, then the subquery's.
            List<object> lstValues = new List<object>();
            lstValues.Add(iSessionId);
            // Types 1 and 2 choose by the class fee's FeesType and leave RTE students out.
            if (iPaymentType == 1)
                sWhere = " AND cf.FeesType='1' AND sr.RTE=False";
            else if (iPaymentType == 2)
                sWhere = " AND cf.FeesType='2' AND sr.RTE=False";
            else if (iPaymentType == 3)
            {
                // Type 3 lists students who have a PaymentMode 0 row in this session; FeesType is
                // not checked here.
                sWhere = " AND sr.RTE=False AND sr.StudId IN (SELECT StudId FROM PaymentDetails WHERE SessionId=? AND PaymentMode=0)";
                lstValues.Add(iSessionId);
            }
            else if (iPaymentType == 4)
            {
                // Type 4 lists anyone whose payments this session add up to more than zero, RTE
                // students included, since only they have something to refund.
                sWhere = " AND sr.StudId IN (SELECT StudId FROM InstallmentDetails WHERE SessionId=? GROUP BY StudId HAVING SUM(StudPay)>0)";
                lstValues.Add(iSessionId);
            }
            // DISTINCT keeps one row per student even when several StudentClass rows of the
            // session match. The name is joined with spaces, so an empty middle name leaves two
            // spaces in a row, which is cleaned up below.
            sSQL = "SELECT DISTINCT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudName " +
                   "FROM (StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudId = sc.StudID) INNER JOIN ClassFees AS cf ON sc.ClassFeeID = cf.ClassFeeID " +
                   "WHERE sr.Reg=1 AND sc.SessionId=?" + sWhere + " ORDER BY (sr.FName & ' ' & sr.MName & ' ' & sr.LName)";
            DataTable dtFound = getTable(sSQL, lstValues.ToArray());

            //typed columns, so SelectedValue compares with an int id
            DataTable dtStudents = new DataTable("Students");
            dtStudents.Columns.Add("StudId", typeof(int));
            dtStudents.Columns.Add("StudName", typeof(string));
            // Replace turns the double space of an empty middle name into one, and Trim drops the
            // trailing space of an empty last name.
            foreach (DataRow dr in dtFound.Rows)
                dtStudents.Rows.Add(Convert.ToInt32(dr["StudId"]), dr["StudName"].ToString().Replace("  ", " ").Trim());
            GetData.FillCombo_FromDataTable(cbo, dtStudents, "StudName", "StudId", true);
        }

        /// <summary>
        /// Each call opens the shared connection and closes it before returning, so callers never
        /// hold it open between queries.
        /// </summary>
        private DataTable getTable(string sQuery, params object[] values)
        {
            DataTable dt = new DataTable("Temp");
            DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand(sQuery, DataManager.conn);
            // The "?" name is only a label; values bind in array order, so callers must pass them
            // in the order of the placeholders.
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(dt);
            DataManager.conn.Close();
            return dt;
        }

        /// <summary>
        /// True (after a warning) when another payment (not iInstId) already carries the
        /// provisional receipt number sProvReceipt. An empty number is never a duplicate.
        /// </summary>
        private bool IsDuplicateReceiptNo(int iInstId, string sProvReceipt)
        {
            // A blank or whitespace-only number is never checked, so many payments may leave it
            // empty.
            if (string.IsNullOrEmpty(sProvReceipt) || sProvReceipt.Trim() == "")
                return false;
            // Leaving out iInstId lets a payment keep its own number on update; the check covers
            // the current session only, so the same number may appear in another session.
            DataTable dt = getTable("SELECT InstId FROM InstallmentDetails WHERE provReceipt=? AND InstId<>? AND SessionId=?", sProvReceipt.Trim(), iInstId, iSessionId);
            if (dt.Rows.Count > 0)
            {
                getSettings.Message_Warning("Provisional Receipt No. '" + sProvReceipt.Trim() + "' Already Exists.", "School Magica");
                return true;
            }
            return false;
        }

        private void frmPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The student and the installment are static; a closed desk leaves none chosen for
            // the next one. The previous-session dialog leaves them to the desk that opened it.
            if (Modal)
                return;
            m_Studid = 0;
            m_InstId = 0;
            m_RefundId = 0;
        }
        #endregion

        #region Monthly Payment
        /// <summary>
        /// Every per-student field is reset first, so the "Select" row or a student with no class
        /// this session leaves nothing from the previous student.
        /// </summary>
        private void cmbStudNameMonthlyPay_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_InstId = 0;
            m_ClassId = 0;
            m_ClassFeeId = 0;
            dMonthlyFees = 0d;
            Outstanding = 0f;
            lblClassSessionM.Text = "";
            // Index 0 is the "Select" row.
            if (cboStudNmMonthly.SelectedIndex > 0)
            {
                m_Studid = Convert.ToInt32(cboStudNmMonthly.SelectedValue);
                PreviousOutstandigDetails(cboStudNmMonthly, tabMonthlyPayment);
                // Only the first StudentClass row of the session is used. The LEFT JOIN keeps that
                // row when the student has no fee category, which then shows as an empty label.
                DataTable dtClass = getTable("SELECT sc.ClassID, sc.ClassFeeID, cf.FeeAmount, c.Name AS ClassName, fc.FeeCategoryType " +
                    "FROM ((StudentClass AS sc INNER JOIN ClassFees AS cf ON sc.ClassFeeID = cf.ClassFeeID) INNER JOIN Class AS c ON sc.ClassID = c.ClassID) " +
                    "LEFT JOIN FeeCategory AS fc ON sc.FeeCategoryID = fc.FeeCategoryID WHERE sc.StudID=? AND sc.SessionId=?", m_Studid, iSessionId);
                if (dtClass.Rows.Count > 0)
                {
                    m_ClassId = Convert.ToInt32(dtClass.Rows[0]["ClassID"]);
                    m_ClassFeeId = Convert.ToInt32(dtClass.Rows[0]["ClassFeeID"]);
                    // A fee amount that does not parse leaves dMonthlyFees at 0, so every month's
                    // Tag becomes "0" and ticking a month adds nothing.
                    if (double.TryParse(dtClass.Rows[0]["FeeAmount"].ToString(), out dMonthlyFees)) { }
                    lblClassSessionM.Text = dtClass.Rows[0]["ClassName"].ToString() + " (" + getSettings.s_Session + ")";
                }
                // The months are listed only after m_ClassFeeId and dMonthlyFees are set, since
                // funFillFeesMonths reads both.
                funClearMonthlyPayemt();
                lblFeeCategoryM.Text = dtClass.Rows.Count > 0 ? dtClass.Rows[0]["FeeCategoryType"].ToString() : "";
                funFillFeesMonths();

                // What is left unpaid of the last month paid in part is carried as outstanding.
                oPayment = new cPayment();
                // Only the first row's Remaining counts; no row or a value that does not parse
                // gives 0 outstanding.
                DataTable dtPartial = oPayment.getPartialPaymentDueAmountAndMonth(m_Studid);
                double dRemaining = 0;
                if (dtPartial.Rows.Count > 0 && double.TryParse(dtPartial.Rows[0]["Remaining"].ToString(), out dRemaining)) { }
                Outstanding = (float)dRemaining;
                txtOutStandingM.Text = dRemaining.ToString("0.00");
                Fill_MonthlyDetails();
                // Without a class fee the student cannot be saved on this tab.
                btnSaveMonthlyPay.Enabled = m_ClassFeeId > 0;
                pbSiblingMP.Visible = IsSibling();
            }
            else
            {
                m_Studid = 0;
                funClearMonthlyPayemt();
                funFillFeesMonths();
                dgvMonthlyDetails.DataSource = null;
                gbMonthlyPayDetails.Text = "";
                pbSiblingMP.Visible = false;
            }
            // Called in both branches so the payable fields follow the reset or the new student.
            CalculateMonthlyPayment();
        }

        /// <summary>
        /// Lists the months (or terms) of the session for the chosen student. Tag holds what the
        /// month adds when ticked: the class fee, or 0 for a month paid (red, ticked) or excluded
        /// (silver). The months of the payment being edited are green and keep their saved amount.
        /// </summary>
        private void funFillFeesMonths()
        {
            // Raised so the check handlers ignore the items added and ticked below; lowered at the
            // end.
            ChangedBySystem = true;
            lvFeesMonths.Items.Clear();
            // Without a student or a class fee the list stays empty.
            if (m_Studid > 0 && m_ClassFeeId > 0)
            {
                // The session's first month comes from settings, and January is used when it is
                // unset (0 or less).
                int iStartMonth = getSettings.s_iAS_StartMonth > 0 ? getSettings.s_iAS_StartMonth : 1;
                int iTerms = 0;
                // Terms are counted from TermConfig; no row or a count that does not parse gives
                // 0, and then no terms are listed.
                if (IsTerm)
                {
                    DataTable dtTerm = getTable("SELECT NoOfTerms FROM TermConfig WHERE SessionId=?", iSessionId);
                    if (dtTerm.Rows.Count > 0 && int.TryParse(dtTerm.Rows[0]["NoOfTerms"].ToString(), out iTerms)) { }
                }
                int iCount = IsTerm ? iTerms : 12;
                for (int k = 0; k < iCount; k++)
                {
                    ListViewItem li = new ListViewItem();
                    if (IsTerm)
                    {
                        li.Name = (k + 1).ToString();
                        li.Text = "Term " + (k + 1);
                    }
                    else
                    {
                        // Month numbers wrap around the year: with start month 4, k=0 gives 4, k=8
                        // gives (3+8)%12+1=12 and k=9 gives 1, so the list runs April to March.
                        // Name holds the number so saved MonthIds can be found.
                        int iMonth = (iStartMonth - 1 + k) % 12 + 1;
                        li.Name = iMonth.ToString();
                        li.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(iMonth);
                    }
                    // By default a month adds the full class fee when ticked.
                    li.Tag = dMonthlyFees.ToString();
                    lvFeesMonths.Items.Add(li);
                }

                // Rows come from every payment of the student this session, not only the one being
                // edited.
                DataTable dtPaid = getTable("SELECT MonthId, InstId, Amount FROM StudentsMonthFees WHERE StudId=? AND SessionId=?", m_Studid, iSessionId);
                foreach (DataRow dr in dtPaid.Rows)
                {
                    // Found by Name (month or term number); a MonthId with no matching item is
                    // skipped.
                    ListViewItem[] found = lvFeesMonths.Items.Find(dr["MonthId"].ToString(), false);
                    if (found.Length == 0)
                        continue;
                    found[0].Checked = true;
                    // The months of the payment being edited keep their saved amount so an update
                    // counts them again. Other paid months add 0, so ticking them never charges
                    // twice.
                    if (m_InstId > 0 && dr["InstId"].ToString() == m_InstId.ToString())
                    {
                        found[0].Tag = dr["Amount"].ToString();
                        found[0].ForeColor = Color.Green;
                    }
                    else
                    {
                        found[0].Tag = "0";
                        found[0].ForeColor = Color.Red;
                    }
                }

                // Exclusions apply to months only, not to terms.
                if (!IsTerm)
                {
                    // The excluded months come back as a comma-separated list and are compared
                    // with item names as strings.
                    string[] sExcluded = cEntity.getStudentExcludedMonths("", m_Studid).Split(',');
                    foreach (ListViewItem li in lvFeesMonths.Items)
                    {
                        // A month already paid keeps its red or green state even when it is
                        // excluded.
                        if (li.ForeColor != Color.Red && li.ForeColor != Color.Green && sExcluded.Contains(li.Name))
                        {
                            li.Checked = false;
                            li.Tag = "0";
                            li.ForeColor = Color.Silver;
                        }
                    }
                }
            }
            ChangedBySystem = false;
        }

        /// <summary>
        /// ItemCheck fires before the tick changes; setting NewValue back to CurrentValue cancels
        /// the toggle. Green and uncoloured months may still change.
        /// </summary>
        private void lvFeesMonths_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A paid (red) or excluded (silver) month keeps its tick.
            if (lvFeesMonths.Items[e.Index].ForeColor == Color.Red || lvFeesMonths.Items[e.Index].ForeColor == Color.Silver)
                e.NewValue = e.CurrentValue;
        }

        private void lvFeesMonths_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Ticks set by code are not reversed or recalculated here.
            if (ChangedBySystem)
                return;
            // Mono does not keep ItemCheck's NewValue, so a paid or excluded month is set back here.
            if ((e.Item.ForeColor == Color.Red && !e.Item.Checked) || (e.Item.ForeColor == Color.Silver && e.Item.Checked))
            {
                // Raised so the reversal below does not re-enter this handler.
                ChangedBySystem = true;
                e.Item.Checked = !e.Item.Checked;
                ChangedBySystem = false;
                return;
            }
            // The total is rebuilt from every ticked item, not only the one that changed.
            MonthlyOtherFeesCal();
        }

        /// <summary>
        /// The fees of the ticked months plus the ticked other fees, the late fee of the ticked
        /// months for the pay date, and then the payable amount.
        /// </summary>
        private void MonthlyOtherFeesCal()
        {
            if (ChangedBySystem)
                return;
            // Only ticked months with a positive Tag count, so red months (Tag "0") add neither
            // fee nor late fee. Example: a fee of 500, with April ticked fresh and June green with
            // a saved 450, gives dFees 950 and sMonths "4,6,".
            double dFees = 0, dTag = 0;
            string sMonths = "";
            foreach (ListViewItem item in lvFeesMonths.CheckedItems)
            {
                if (double.TryParse(Convert.ToString(item.Tag), out dTag) && dTag > 0)
                {
                    dFees += dTag;
                    sMonths += item.Name + ",";
                }
            }
            // An other fee's amount is the fourth '#' field of its Tag; a Tag with fewer fields,
            // or one whose amount does not parse, adds nothing.
            foreach (ListViewItem item in lvMonthlyOtherFees.CheckedItems)
            {
                string[] sFeeInfo = item.Tag.ToString().Split('#');
                if (sFeeInfo.Length > 3 && double.TryParse(sFeeInfo[3], out dTag))
                    dFees += dTag;
            }
            // Term fees have no due day of a month, so no late fee.
            if (!IsTerm)
                CalculateLateFee(sMonths.TrimEnd(','));
            // Setting the text raises txtMonthlyClassFees_TextChanged only when the value differs,
            // so the call below still recalculates when the text stays the same.
            txtMonthlyClassFees.Text = dFees.ToString("0.00");
            CalculateMonthlyPayment();
        }

        private void lvMonthlyOtherFees_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Nothing happens while code sets ticks or when no student is chosen.
            if (ChangedBySystem || cboStudNmMonthly.SelectedIndex <= 0)
                return;
            ListViewItem item = e.Item;
            string[] OtherFees = item.Tag.ToString().Split('#');
            // Only fees of kind "M" need months chosen in the popup; other kinds count with the
            // amount already in their Tag.
            if (OtherFees[1].ToString() == "M")
            {
                // Raised so unticking the item below does not re-enter this handler.
                ChangedBySystem = true;
                if (item.Checked)
                {
                    // The months of a monthly other fee are picked in the popup.
                    frmOtherFeesPopup frmMultipleMonth = new frmOtherFeesPopup();
                    frmMultipleMonth.m_StudId = m_Studid;
                    frmMultipleMonth.m_iOtherFeesId = Convert.ToInt32(item.Name);
                    frmMultipleMonth.m_InstId = m_InstId;
                    frmMultipleMonth.gbOtherFees.Text = item.Text;
                    frmMultipleMonth.pnlDiscount.Enabled = false;
                    double dAmount = 0;
                    // The tick stays only when the popup returns OK with a positive amount that
                    // parses and at least one month; otherwise the item is unticked.
                    if (frmMultipleMonth.ShowDialog() == DialogResult.OK && double.TryParse(frmMultipleMonth.m_sAmount, out dAmount) && dAmount > 0 && !string.IsNullOrEmpty(frmMultipleMonth.m_sMonthIds))
                    {
                        // The Tag keeps its first three fields and takes the popup's amount and
                        // month ids; the tooltip shows month names instead of ids.
                        item.Tag = getLITagDetails(OtherFees[0], OtherFees[1], Convert.ToDouble(OtherFees[2]), dAmount, frmMultipleMonth.m_sMonthIds);
                        item.ToolTipText = getLIToolTipText(OtherFees[0], OtherFees[1], Convert.ToDouble(OtherFees[2]), dAmount, frmMultipleMonth.m_sMonths);
                    }
                    else
                        item.Checked = false;
                    frmMultipleMonth.Dispose();
                }
                // This covers both an untick by the user and a cancelled popup: the amount drops
                // to 0 and the months are cleared, so the total no longer counts the fee.
                if (!item.Checked)
                {
                    item.Tag = getLITagDetails(OtherFees[0], OtherFees[1], Convert.ToDouble(OtherFees[2]), 0, "");
                    item.ToolTipText = getLIToolTipText(OtherFees[0], OtherFees[1], Convert.ToDouble(OtherFees[2]), 0, "");
                }
                ChangedBySystem = false;
            }
            // Runs after the flag is lowered; otherwise MonthlyOtherFeesCal would return at once.
            MonthlyOtherFeesCal();
        }

        private void txtLateFeeM_TextChanged(object sender, EventArgs e)
        {
            CalculateMonthlyPayment();
        }

        private void txtTotalPaidMonthly_TextChanged(object sender, EventArgs e)
        {
            // Less than the payable amount leaves the rest remaining.
            if (txtTotalPaidMonthly.Focused)
                CalculateMonthlyPayment(true);
        }

        private void txtMonthlyClassFees_TextChanged(object sender, EventArgs e)
        {
            CalculateMonthlyPayment();
        }

        private void txtSetMonthlyDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateMonthlyPayment();
        }

        private void txtMonthlyTaxRate_TextChanged(object sender, EventArgs e)
        {
            CalculateMonthlyPayment();
        }

        private void cboPayModeMonthly_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check compares the display text exactly, so only "Cheque" and "DD" show the
            // cheque details.
            gbChequeDD_Monthly.Visible = cboPayModeMonthly.Text == "Cheque" || cboPayModeMonthly.Text == "DD";
        }

        /// <summary>
        /// Loads a saved monthly payment for update, delete or a receipt again.
        /// </summary>
        private void dgvMonthlyDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives index -1.
            if (e.RowIndex < 0)
                return;
            int iInstId = Convert.ToInt32(dgvMonthlyDetails.Rows[e.RowIndex].Cells["InstId"].Value);
            DataTable dt = getTable("SELECT * FROM InstallmentDetails WHERE InstId=?", iInstId);
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            // m_InstId is set before the months are listed, so this payment's months show green
            // with their saved amounts.
            m_InstId = iInstId;
            funClearMonthlyPayemt();

            funFillFeesMonths();
            // Raised so ticking the other fees below does not run the check handler and
            // recalculate once per item.
            ChangedBySystem = true;
            // The other fees of this payment are ticked again, monthly ones with their months.
            DataTable dtOther = getTable("SELECT OtherFeesId, MonthID, Amount FROM StudentsOtherFees WHERE InstId=?", iInstId);
            foreach (ListViewItem item in lvMonthlyOtherFees.Items)
            {
                // item.Name is the other fee id, so this picks the saved rows of that fee in this
                // payment.
                DataRow[] rows = dtOther.Select("OtherFeesId=" + item.Name);
                string[] sFeeInfo = item.Tag.ToString().Split('#');
                item.Checked = rows.Length > 0;
                if (rows.Length > 0)
                {
                    // A monthly fee has one row per month, which are summed here: two months of
                    // 200 give 400 with month ids "5,6". Rows with MonthID 0 or less add to the
                    // amount but not to the month list.
                    double dAmount = rows.Sum(r => Convert.ToDouble(r["Amount"]));
                    string sMonthIds = string.Join(",", rows.Where(r => Convert.ToInt32(r["MonthID"]) > 0).Select(r => r["MonthID"].ToString()).ToArray());
                    item.Tag = getLITagDetails(sFeeInfo[0], sFeeInfo[1], Convert.ToDouble(sFeeInfo[2]), dAmount, sMonthIds);
                }
            }
            // A null IsRoundOff falls back to the setting.
            IsRoundOff = Convert.ToBoolean(dr["IsRoundOff"] == DBNull.Value ? getSettings.s_bIsRoundOff : dr["IsRoundOff"]);
            txtMonthlyTaxRate.Text = Convert.ToString(dr["taxpercent"]);
            // The saved Discount goes back as an amount, so the amount option is chosen before the
            // text is written.
            rdbDiscAmt.Checked = true;
            txtSetMonthlyDisc.Text = Convert.ToString(dr["Discount"]);
            txtOutStandingM.Text = Convert.ToString(dr["OutstandingPaid"]);
            txtProvReceipt.Text = Convert.ToString(dr["provReceipt"]);
            txtMonthlyRemarks.Text = Convert.ToString(dr["Remark"]);
            txtReferenceNoMP.Text = Convert.ToString(dr["ReferenceNo"]);
            cboPayModeMonthly.Text = Convert.ToString(dr["PayMode"]);
            // Dates are restored only inside the picker's MinDate and MaxDate, because setting
            // Value outside them throws; otherwise the picker keeps its current date.
            if (dr["PayDate"] != DBNull.Value && cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dr["PayDate"]), dtMonthlyPayDate))
                dtMonthlyPayDate.Value = Convert.ToDateTime(dr["PayDate"]);
            // A null ByCheque counts as false, and then the cheque fields stay as the clear left
            // them.
            if (Convert.ToBoolean(dr["ByCheque"] == DBNull.Value ? false : dr["ByCheque"]))
            {
                txtMonthlyPayCheqNo.Text = Convert.ToString(dr["ChequeNo"]);
                txtMonthlyPayBankName.Text = Convert.ToString(dr["BankName"]);
                txtMonthlyPayBranchName.Text = Convert.ToString(dr["BankAddress"]);
                if (dr["ChequeDate"] != DBNull.Value && cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dr["ChequeDate"]), dtMonthlyChequeDate))
                    dtMonthlyChequeDate.Value = Convert.ToDateTime(dr["ChequeDate"]);
            }
            ChangedBySystem = false;
            // Fees and the computed late fee are rebuilt first; the saved late fee and paid amount
            // below then replace the computed values.
            MonthlyOtherFeesCal();
            txtLateFeeM.Text = Convert.ToDouble(dr["LateFee"] == DBNull.Value ? 0 : dr["LateFee"]).ToString("0.00");
            txtTotalPaidMonthly.Text = Convert.ToDouble(dr["StudPay"]).ToString("0.00");
            CalculateMonthlyPayment(true);

            // In Update mode the student choice is locked, so the loaded payment cannot pass to
            // another student.
            btnSaveMonthlyPay.Text = "Update";
            pnlSearchStudNmMonthly.Enabled = cboStudNmMonthly.Enabled = false;
            btnMonthlyDelete.Enabled = true;
            btnMonthlyReceipt.Enabled = true;
        }

        private void btnMonthlyDelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // A payment must be loaded from the grid in Update mode first.
            if (!(m_Studid > 0 && m_InstId > 0 && btnSaveMonthlyPay.Text == "Update"))
            {
                getSettings.Message_Warning("Please Select Receipt No. From Grid", "School Magica");
                return;
            }
            // Later payments rest on the balance this one left, so only the last is deleted.
            if (m_InstId != getLastMonthlyPaymentInstId())
            {
                getSettings.Message_Warning("Only last payment details can be deleted.", "School Magica");
                return;
            }
            oPayment = new cPayment();
            oPayment.StudId = m_Studid;
            oPayment.ClassId = m_ClassId;
            oPayment.InstId = m_InstId;
            oPayment.IsTerm = IsTerm;
            // A true result ends the delete before any confirmation is asked.
            if (oPayment.IsPaymentInBankDepositProcess(oPayment.InstId, 3))
                return;
            if (getSettings.Message_Confirmation("Are you sure you want to delete this payment?", "School Magica (Confirmation)") == DialogResult.No)
                return;
            // Operation code 3 deletes, as with refunds; the empty table is passed because a
            // delete has no fee rows to write.
            if (oPayment.Payment_Details_Monthly_IUD(3, new DataTable()))
            {
                int iStudId = m_Studid;
                pnlSearchStudNmMonthly.Enabled = cboStudNmMonthly.Enabled = true;
                // Rerunning the selection handler reloads the months, grid and outstanding amount
                // for the same student, who is still selected in the combo.
                cmbStudNameMonthlyPay_SelectedIndexChanged(sender, e);
            }
        }
        #endregion

        #region Refund
        private void cboStudNmRefund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form is cleared first, so any loaded refund and Update mode end when the student
            // changes.
            funClearRefund();
            if (cboStudNmRefund.SelectedIndex > 0)
            {
                m_Studid = Convert.ToInt32(cboStudNmRefund.SelectedValue);
                Fill_RefundDetails();
            }
            else
            {
                m_Studid = 0;
                dgvRefundDetails.DataSource = null;
                gbRefundDetails.Text = "";
                lblTotalAountPaid.Text = lblAlreadyRefunded.Text = lblRefundableAmount.Text = "0";
            }
        }

        /// <summary>
        /// The student's refunds of the session and the sums the refund is checked against:
        /// paid, already refunded and what may still be refunded.
        /// </summary>
        private void Fill_RefundDetails()
        {
            // Single quotes are removed because the format is placed inside a quoted FORMAT
            // argument in the SQL.
            string sFormat = getSettings.s_sDateFormat.Replace("'", "");
            // Newest refunds come first, and RefundId breaks ties on the same date.
            DataTable dt = getTable("SELECT RefundId, ReceiptNo AS [Voucher No], FORMAT(RefundDate,'" + sFormat + "') AS [Refund Date], RefundAmount AS Amount " +
                                    "FROM Refund WHERE StudId=? AND SessionId=? ORDER BY RefundDate DESC, RefundId DESC", m_Studid, iSessionId);
            gbRefundDetails.Text = cboStudNmRefund.Text;
            dgvRefundDetails.DataSource = dt;
            // The id stays in the table for the double-click lookup.
            dgvRefundDetails.Columns["RefundId"].Visible = false;

            // The refundable amount is everything paid this session less everything refunded: paid
            // 12000 and refunded 2000 leave 10000.
            double dPaid = GetData.getDoubleValue("SUM(StudPay)", "InstallmentDetails", "StudId=" + m_Studid + " AND SessionId=" + iSessionId);
            double dRefunded = GetData.getDoubleValue("SUM(RefundAmount)", "Refund", "StudId=" + m_Studid + " AND SessionId=" + iSessionId);
            lblTotalAountPaid.Text = dPaid.ToString("0.00");
            lblAlreadyRefunded.Text = dRefunded.ToString("0.00");
            lblRefundableAmount.Text = (dPaid - dRefunded).ToString("0.00");
        }

        private void funClearRefund()
        {
            m_RefundId = 0;
            txtRefundAmount.Text = "";
            txtRemarksRefund.Clear();
            txtProvReceipt_Refund.Clear();
            txtReferenceNoRefund.Clear();
            txtChqNoRefund.Clear();
            txtBranchRefund.Clear();
            txtAccountNoRefund.Clear();
            dtpRefund.Value = DateTime.Today;
            dtpChqDtRefund.Value = DateTime.Today;
            cboPayMode_Refund.Text = "Cash";
            if (cboBankRefund.Items.Count > 0)
                cboBankRefund.SelectedIndex = 0;
            chkRefundRemark.Checked = false;
            btnRefundSave.Text = "Save";
            btnDeleteRefund.Enabled = false;
            btnRefundReceipt.Enabled = false;
            pnlSearchStudNmRefund.Enabled = cboStudNmRefund.Enabled = true;
            // Called directly because setting Text to "Cash" when it already shows "Cash" raises
            // no SelectedIndexChanged, and the cheque panel must still match.
            cboPayMode_Refund_SelectedIndexChanged(null, null);
            oPayment = new cPayment();
            // The cash-in-hand and cash-in-bank labels are refreshed after every clear.
            oPayment.getCurrentStatus(lblCashInHandRefund, lblCashInBankRefund);
        }

        private void cboPayMode_Refund_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbChequeDD_Refund.Visible = cboPayMode_Refund.Text == "Cheque" || cboPayMode_Refund.Text == "DD";
        }

        private void txtProvReceipt_Refund_Leave(object sender, EventArgs e)
        {
            string sProv = txtProvReceipt_Refund.Text.Trim();
            if (sProv == "")
                return;
            // Compared against other refunds of the session; m_RefundId leaves out the refund
            // being edited, and it is 0 for a new one.
            if (getTable("SELECT RefundId FROM Refund WHERE ProvReceipt=? AND RefundId<>? AND SessionId=?", sProv, m_RefundId, iSessionId).Rows.Count > 0)
            {
                getSettings.Message_Warning("Provisional Receipt No. '" + sProv + "' Already Exists.", "School Magica");
                txtProvReceipt_Refund.Clear();
                txtProvReceipt_Refund.Focus();
            }
        }

        private void btnRefundSave_Click(object sender, EventArgs e)
        {
            // The button caption picks the operation code: 1 inserts and 2 updates.
            int iOType = btnRefundSave.Text == "Update" ? 2 : 1;
            if (iOType == 1 && !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (iOType == 2 && !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            double dAmount = 0, dRefundable = 0, dOld = 0;
            if (cboStudNmRefund.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Student.", "School Magica");
                cboStudNmRefund.Focus();
                return;
            }
            if (!double.TryParse(txtRefundAmount.Text.Trim(), out dAmount) || dAmount <= 0)
            {
                getSettings.Message_Warning("Please enter the refund amount.", "School Magica");
                txtRefundAmount.Focus();
                return;
            }
            // The limit is read back from the label Fill_RefundDetails set; a value that does not
            // parse gives 0.
            if (double.TryParse(lblRefundableAmount.Text, out dRefundable)) { }
            // An update may take back the amount of the refund being changed.
            if (iOType == 2)
                dOld = GetData.getDoubleValue("RefundAmount", "Refund", "RefundId=" + m_RefundId);
            // Example: refundable 1000 while editing a refund of 300 allows up to 1300. Both sides
            // are rounded to two places so tiny floating-point remainders do not reject an equal
            // amount.
            if (Math.Round(dAmount, 2) > Math.Round(dRefundable + dOld, 2))
            {
                getSettings.Message_Warning("Refund amount can not be more than the refundable amount (" + (dRefundable + dOld).ToString("0.00") + ").", "School Magica");
                txtRefundAmount.Focus();
                return;
            }
            bool bCheque = cboPayMode_Refund.Text == "Cheque" || cboPayMode_Refund.Text == "DD";
            if (bCheque)
            {
                if (cboBankRefund.SelectedIndex <= 0)
                {
                    getSettings.Message_Warning("Please select the bank name.", "School Magica");
                    cboBankRefund.Focus();
                    return;
                }
                // A cheque or DD number must be exactly six characters once trimmed.
                if (txtChqNoRefund.Text.Trim().Length != 6)
                {
                    getSettings.Message_Warning("Invalid cheque / DD no.", "School Magica");
                    txtChqNoRefund.Focus();
                    return;
                }
            }
            // A true result ends the save.
            if (IsPriorJoiningDate(dtpRefund.Value.Date, "Refund"))
                return;
            if (iOType == 2 && getSettings.Message_Confirmation("Are you sure you want to update this refund?", "School Magica (Confirmation)") == DialogResult.No)
                return;

            oPayment = new cPayment();
            oPayment.RefundId = m_RefundId;
            oPayment.StudId = m_Studid;
            oPayment.Amount = dAmount;
            oPayment.PayeDate = dtpRefund.Value.Date;
            oPayment.ReceiptNo = getSettings.getVoucherNo(true);
            oPayment.ProvReceipt = txtProvReceipt_Refund.Text.Trim();
            oPayment.ByCheque = bCheque;
            oPayment.ChequeNo = bCheque ? txtChqNoRefund.Text.Trim() : "";
            oPayment.BankName = bCheque ? cboBankRefund.Text : "";
            oPayment.BankAddress = bCheque ? txtBranchRefund.Text.Trim() : "";
            oPayment.BankId = bCheque ? Convert.ToInt32(cboBankRefund.SelectedValue) : 0;
            // The cheque date is passed even for cash, when ByCheque is false.
            oPayment.ChequeDate = dtpChqDtRefund.Value.Date;
            oPayment.Remarks = txtRemarksRefund.Text.Trim();
            oPayment.PayMode = cboPayMode_Refund.Text.Trim();
            oPayment.ReferenceNo = txtReferenceNoRefund.Text.Trim();
            oPayment.UserId = Convert.ToInt32(getSettings.currentuserID);
            if (oPayment.Payment_Details_Refund_IUD(iOType))
            {
                // m_RefundId is 0 for a new refund, so the id used for printing is read from
                // oPayment after the save.
                int iRefundId = oPayment.RefundId;
                if (getSettings.Message_Confirmation("Do you want to print receipt?", "School Magica (Confirmation)") == DialogResult.Yes)
                {
                    m_RefundId = iRefundId;
                    btnRefundReceipt_Click(sender, e);
                }
                // The clear comes after printing, because printing needs m_RefundId and the clear
                // sets it to 0.
                funClearRefund();
                Fill_RefundDetails();
            }
        }

        private void dgvRefundDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            int iRefundId = Convert.ToInt32(dgvRefundDetails.Rows[e.RowIndex].Cells["RefundId"].Value);
            DataTable dt = getTable("SELECT * FROM Refund WHERE RefundId=?", iRefundId);
            if (dt.Rows.Count == 0)
                return;
            // The clear comes before m_RefundId is set, since it zeroes m_RefundId.
            funClearRefund();
            DataRow dr = dt.Rows[0];
            m_RefundId = iRefundId;
            txtRefundAmount.Text = Convert.ToDouble(dr["RefundAmount"]).ToString("0.00");
            if (cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dr["RefundDate"]), dtpRefund))
                dtpRefund.Value = Convert.ToDateTime(dr["RefundDate"]);
            txtProvReceipt_Refund.Text = Convert.ToString(dr["ProvReceipt"]);
            txtRemarksRefund.Text = Convert.ToString(dr["Remarks"]);
            txtReferenceNoRefund.Text = Convert.ToString(dr["ReferenceNo"]);
            cboPayMode_Refund.Text = Convert.ToString(dr["PayMode"]);
            if (Convert.ToBoolean(dr["ByCheque"] == DBNull.Value ? false : dr["ByCheque"]))
            {
                // The bank is chosen by id through SelectedValue, not by name.
                cboBankRefund.SelectedValue = dr["BankId"];
                txtChqNoRefund.Text = Convert.ToString(dr["ChequeNo"]);
                txtBranchRefund.Text = Convert.ToString(dr["BankAddress"]);
                if (dr["ChequeDate"] != DBNull.Value && cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dr["ChequeDate"]), dtpChqDtRefund))
                    dtpChqDtRefund.Value = Convert.ToDateTime(dr["ChequeDate"]);
            }
            btnRefundSave.Text = "Update";
            btnDeleteRefund.Enabled = true;
            btnRefundReceipt.Enabled = true;
            pnlSearchStudNmRefund.Enabled = cboStudNmRefund.Enabled = false;
        }

        private void btnDeleteRefund_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // A refund must be loaded from the grid in Update mode first.
            if (m_RefundId <= 0 || btnRefundSave.Text != "Update")
            {
                getSettings.Message_Warning("Please Select Refund From Grid", "School Magica");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete this refund?", "School Magica (Confirmation)") == DialogResult.No)
                return;
            oPayment = new cPayment();
            oPayment.RefundId = m_RefundId;
            oPayment.StudId = m_Studid;
            if (oPayment.Payment_Details_Refund_IUD(3))
            {
                funClearRefund();
                Fill_RefundDetails();
            }
        }

        private void btnClearRefund_Click(object sender, EventArgs e)
        {
            funClearRefund();
            // Moving back to "Select" raises cboStudNmRefund_SelectedIndexChanged, which empties
            // the grid and the sums when the index changes.
            cboStudNmRefund.SelectedIndex = 0;
        }

        private void btnRefundClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The refund voucher, on the receipt layout: the Refund row in place of the receipt lines.
        /// </summary>
        private void btnRefundReceipt_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP) { getSettings.Message_UserPermission("Print"); return; }
            if (m_RefundId <= 0)
                return;
            // The footer dialog is shown modally first, since the report reads its fnote and
            // IsDisplayHeader.
            addReceiptFooter col = new addReceiptFooter();
            col.ShowDialog();
            // Refund columns take the receipt layout's names (StudPay, PayDate, Remark and so on).
            // Remarks print only when chkRefundRemark is ticked; otherwise an empty string is
            // used.
            DataTable dtRefund = getTable("SELECT sr.StudID, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudName, (sr.F_FName & ' ' & sr.F_MName & ' ' & sr.F_LName) AS FatherName, " +
                "'Refund' AS FeeName, r.RefundAmount AS StudPay, r.RefundAmount AS InstallmentAmount, r.ByCheque, r.ChequeNo, r.BankName, r.BankAddress, r.RefundDate AS PayDate, " +
                "r.ReceiptNo, r.ProvReceipt, r.ChequeDate, sr.RegistrationNumber AS RegNo, 'Refund' AS Type, " + (chkRefundRemark.Checked ? "r.Remarks" : "''") + " AS Remark, r.PayMode " +
                "FROM Refund AS r INNER JOIN StudentReg AS sr ON r.StudId = sr.StudId WHERE r.RefundId=?", m_RefundId);
            // The table name has to be ReceiptPrint, the name the receipt layout binds to.
            dtRefund.TableName = "ReceiptPrint";
            DataSet dsData = new DataSet();
            // A DataTable can belong to only one DataSet, so the Configuration table is copied
            // before it is added.
            dsData.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
            dsData.Tables.Add(dtRefund);
            CrystalDecisions.CrystalReports.Engine.ReportDocument oReport;
            // The footer dialog chooses between the layout with a header and the _BH layout.
            if (col.IsDisplayHeader)
                oReport = new Reports.RptReports.rptReceiptPrint();
            else
                oReport = new Reports.RptReports.rptReceiptPrint_BH();
            oReport.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            oReport.SetDataSource(dsData);
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;
            // The amount in words comes from the first row; it is empty when the refund row is not
            // found.
            string sWords = dtRefund.Rows.Count > 0 ? cEntity.ConvertToWords(Convert.ToDouble(dtRefund.Rows[0]["StudPay"]).ToString("0.00")) : "";
            obj.studReceipt.paramNames = new object[] { "type", "footnote", "formonth", "inwords", "pbalance", "chequeclear" };
            obj.studReceipt.paramValues = new object[] { "Refund Receipt", col.fnote, "", sWords, "", "" };
            obj.studReceipt.crystalReport = oReport;
            obj.studReceipt.Show();
        }

        /// <summary>
        /// Closing balance of one of the school's bank accounts (0 when none is chosen).
        /// </summary>
        private double getBankBalance(int iBankId)
        {
            // Returns 0 when no bank is chosen; otherwise the balance is rounded to two places.
            if (iBankId <= 0)
                return 0;
            oPayment = new cPayment();
            return Math.Round(oPayment.getBankClosing(iBankId), 2);
        }
        #endregion

        #region Fee Deposits
        private void btnCancelDeposit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fields are cleared first, so a bank with no BankDetail row leaves them empty.
            txtAccountNo.Text = "";
            txtDepositBankAddress.Text = "";
            if (cmbBank.SelectedIndex > 0)
            {
                DataTable dt = getTable("SELECT AccountNo, Address FROM BankDetail WHERE BankID=?", Convert.ToInt32(cmbBank.SelectedValue));
                if (dt.Rows.Count > 0)
                {
                    txtAccountNo.Text = dt.Rows[0]["AccountNo"].ToString();
                    txtDepositBankAddress.Text = dt.Rows[0]["Address"].ToString();
                }
            }
            // A deposit can be saved only once a bank is chosen.
            btnSaveDeposit.Enabled = cmbBank.SelectedIndex > 0;
        }
        #endregion

        #region Schedule Installments
        private Control GetControlByName(string sName)
        {
            // The search is recursive through nested containers; the first match wins, and null is
            // returned when there is none. Row controls are found by name plus their row number.
            Control[] c = pnlSIInstallments.Controls.Find(sName, true);
            return c.Length > 0 ? c[0] : null;
        }

        /// <summary>
        /// Tax and total of one row of the schedule, from its amount, discount, late fee and the
        /// tax rate.
        /// </summary>
        private void setInstallmentRowTotal(int i)
        {
            double dInst = 0, dDisc = 0, dLF = 0;
            float fRate = 0;
            Control txtInst = GetControlByName("txtInst" + i), txtDisc = GetControlByName("txtDisc" + i), txtTax = GetControlByName("txtTax" + i);
            Control txtLF = GetControlByName("txtLateFee" + i), txtTot = GetControlByName("txtTot" + i);
            // Without an amount, tax or total box for row i, nothing is done; the discount and
            // late fee boxes are optional and count as 0.
            if (txtInst == null || txtTax == null || txtTot == null)
                return;
            if (double.TryParse(txtInst.Text, out dInst)) { }
            if (txtDisc != null && double.TryParse(txtDisc.Text, out dDisc)) { }
            if (txtLF != null && double.TryParse(txtLF.Text, out dLF)) { }
            if (float.TryParse(txtSITaxRate.Text, out fRate)) { }
            // A paid installment whose tax box is disabled keeps its saved tax and total.
            // PaidInstallment is zero-based, so row i is index i-1, and Count >= i keeps the index
            // in range.
            if (txtTax.Enabled == false && PaidInstallment.Count >= i && Convert.ToInt32(PaidInstallment[i - 1]) == 1)
                return;
            // Tax is charged after the discount: amount 1000, discount 100 and rate 18 give 900 ×
            // 0.18 = 162.00, and with a late fee of 50 the total is 900 + 162 + 50 = 1112.00,
            // rounded with MPR.
            double dTax = Math.Round((dInst - dDisc) * (fRate / 100f), 2, MPR);
            txtTax.Text = dTax.ToString("0.00");
            txtTot.Text = Math.Round(dInst - dDisc + dTax + dLF, 2, MPR).ToString("0.00");
        }

        private void dtp_Leave(object sender, EventArgs e)
        {
            DateTimePicker dtp = (DateTimePicker)sender;
            // Tag holds the row number of the schedule line.
            int i = Convert.ToInt32(dtp.Tag);
            // Installments fall due in order.
            DateTimePicker dtpPrev = GetControlByName("dtpInst" + (i - 1)) as DateTimePicker;
            // A date earlier than the previous row's is set back to that date.
            if (dtpPrev != null && dtp.Value.Date < dtpPrev.Value.Date)
            {
                getSettings.Message_Warning("Installment Date Should be Greater Or Equal To Previous Installment Date", "School Magica");
                dtp.Value = dtpPrev.Value;
            }
            DateTimePicker dtpPay = GetControlByName("dtpPay" + i) as DateTimePicker;
            Control txtLF = GetControlByName("txtLateFee" + i);
            // The late fee is recalculated from the due and pay dates only while its box is
            // enabled.
            if (dtpPay != null && txtLF != null && txtLF.Enabled)
                txtLF.Text = CalculateLateFeeInstallment(dtp.Value.Date, dtpPay.Value.Date);
            setInstallmentRowTotal(i);
        }

        private void txtinst_Leave(object sender, EventArgs e)
        {
            Control txt = (Control)sender;
            int i = Convert.ToInt32(txt.Tag);
            double dInst = 0, dDisc = 0;
            Control txtInst = GetControlByName("txtInst" + i), txtDisc = GetControlByName("txtDisc" + i);
            // Empty boxes become "0" so they parse and the total stays defined.
            if (txtInst != null && string.IsNullOrEmpty(txtInst.Text.Trim())) txtInst.Text = "0";
            if (txtDisc != null && string.IsNullOrEmpty(txtDisc.Text.Trim())) txtDisc.Text = "0";
            if (txtInst != null && double.TryParse(txtInst.Text, out dInst)) { }
            if (txtDisc != null && double.TryParse(txtDisc.Text, out dDisc)) { }
            // A discount larger than the amount is reset to 0 before the total is recalculated.
            if (dDisc > dInst)
            {
                getSettings.Message_Warning("Discount amount can not greater than installment amount.", "School Magica");
                txtDisc.Text = "0";
            }
            setInstallmentRowTotal(i);
        }

        private void tbLF_TextChanged(object sender, EventArgs e)
        {
            // Tag holds the row number, so a changed late fee updates that row's total.
            setInstallmentRowTotal(Convert.ToInt32(((Control)sender).Tag));
        }

        private void tbReciept_Leave(object sender, EventArgs e)
        {
            Control txt = (Control)sender;
            int i = Convert.ToInt32(txt.Tag);
            // installmentIDs is zero-based; a row with no saved id passes 0 so no existing payment
            // is left out of the check.
            int iInstId = installmentIDs.Count >= i ? Convert.ToInt32(installmentIDs[i - 1]) : 0;
            if (IsDuplicateReceiptNo(iInstId, txt.Text))
            {
                txt.Text = "";
                txt.Focus();
            }
        }

        /// <summary>
        /// The installment schedule of the student chosen on the schedule tab (worker thread of
        /// btnPrintSchedule_Click).
        /// </summary>
        private void funPrintInstSchd()
        {
            // Only PaymentMode 0 rows form the schedule. The receipt column shows the provisional
            // number when one is set, and the system number otherwise.
            DataTable dtSchedule = getTable("SELECT id.InstallmentNo, id.InstallmentDate, id.InstallmentAmount, id.Discount, id.taxAmount, id.LateFee, id.StudPay, id.PayDate, " +
                "IIF(ISNULL(id.provReceipt) OR id.provReceipt='', id.ReceiptNo, id.provReceipt) AS ReceiptNo " +
                "FROM InstallmentDetails AS id INNER JOIN PaymentDetails AS pd ON id.PayId = pd.PayId " +
                "WHERE pd.StudId=? AND pd.SessionId=? AND pd.PaymentMode=0 ORDER BY id.InstallmentNo", m_Studid, iSessionId);
            dtSchedule.TableName = "InstallmentSchedule";
            double dTotal = 0, dPaid = 0;
            foreach (DataRow dr in dtSchedule.Rows)
            {
                double dValue = 0;
                if (double.TryParse(dr["InstallmentAmount"].ToString(), out dValue)) dTotal += dValue;
                // Only rows with a PayDate count as paid: three installments of 5000 with two paid
                // give 15000 total, 10000 paid and 5000 remaining.
                if (dr["PayDate"] != DBNull.Value && double.TryParse(dr["StudPay"].ToString(), out dValue)) dPaid += dValue;
            }
            string sStudName = GetData.getInfo("SELECT (FName & ' ' & MName & ' ' & LName) FROM StudentReg WHERE StudId=" + m_Studid);

            Reports.RptReports.rptInstallmentSchedule oReport = new Reports.RptReports.rptInstallmentSchedule();
            oReport.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            DataSet dsData = new DataSet();
            dsData.Tables.Add(GetData.GetDataAsOut("Configuration").Tables[0].Copy());
            dsData.Tables.Add(dtSchedule);
            oReport.SetDataSource(dsData);

            // Only the report and its values are set here; the receipt form is shown in
            // worker_RunWorkerCompleted.
            obj.studReceipt.paramNames = new object[] { "StudName", "TotalAmount", "PaidAmount", "RemainingAmount", "current_session" };
            obj.studReceipt.paramValues = new object[] { sStudName, dTotal.ToString("0.00"), dPaid.ToString("0.00"), (dTotal - dPaid).ToString("0.00"), getSettings.s_Session };
            obj.studReceipt.crystalReport = oReport;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress window closes first, whether or not the work failed.
            process.Close();
            // e.Error holds any exception thrown in the worker; it is logged and the form is not
            // shown.
            if (e.Error != null)
            {
                cEntity.cwException(e.Error);
                getSettings.Message_Error("Error In Printing Receipt.", "School Magica");
                return;
            }
            // The form is shown only when the worker set a report.
            if (obj.studReceipt.crystalReport != null)
                obj.studReceipt.Show();
        }
        #endregion
    }
}
