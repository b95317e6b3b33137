/*
 * Manages the other-fees part of the payment form: it lists the optional fees that apply to the
 * chosen student in a grid with a Select tick column, lets the user set discounts and months, and
 * keeps fee, discount, tax, round-off and payable totals in step. SetOtherFeesDataTable queries
 * the fees and either binds them for a new entry or hands them to setEditOtherFeesDetails, which
 * ticks and fills in what a saved installment already holds and loads its payment details. Grid
 * events route tick and discount changes into OtherFeesCalculateTotal. The shared ChangedBySystem
 * flag keeps programmatic cell writes from being handled as user edits. The rest fills a ListView
 * with the same fees and builds a Crystal Reports receipt on a BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SM.Class;
using System.Data;
using SM.Reports.ReportsForm;
using System.Globalization;
using SM.Reports.RptReports;

namespace SM.Forms
{
    public partial class frmPayment : Form
    {
        #region Other Fees

        /// <summary>
        /// Loads a saved other-fees installment back into the form for editing, starting from the
        /// double-clicked row of dgvOtherFeesDetails.
        /// </summary>
        private void setEditOtherFeesDetails(object sender, DataGridViewCellEventArgs e)
        {
            // Cleared before the row check, so a click on the header row (RowIndex -1) leaves no
            // installment selected.
            m_InstId = 0;
            if (e.RowIndex < 0)
                return;
            m_InstId = Convert.ToInt32(dgvOtherFeesDetails.Rows[e.RowIndex].Cells["InstId"].FormattedValue);
            // m_Studid must be set before SetOtherFeesDataTable runs, because that method builds
            // its student-specific and class queries from it.
            m_Studid = Convert.ToInt32(cboStudNmOtherFees.SelectedValue);
            // In edit mode the table comes back without a Select column and without the helper
            // columns, and it is not yet bound, so the tick column is added here.
            DataTable dtOtherFee = SetOtherFeesDataTable(true);

            //to get Paid Other fees
            DataTable dtPaidFees = getPaidOtherFee();
            //Add "Select" Column
            dtOtherFee.Columns.Add(new DataColumn("Select", typeof(Boolean)));
            dtOtherFee.Columns["Select"].SetOrdinal(0);
            // Each fee row is matched against the paid fees by comparing FeesId as text; a match
            // is ticked and takes the stored Amount, Discount and Final Amount in place of the
            // defaults.
            foreach (DataRow rowOF in dtOtherFee.Rows)
            {
                //Select Paid Other Fees
                foreach (DataRow rowPF in dtPaidFees.Rows)
                {
                    if (rowOF["FeesId"].ToString() == rowPF["FeesId"].ToString())
                    {
                        rowOF["Select"] = true;
                        rowOF["Amount"] = rowPF["Amount"];
                        rowOF["Discount"] = rowPF["Discount"];
                        rowOF["Final Amount"] = rowPF["Final Amount"];
                        // Monthly fees also need the months they were paid for, read per fee from
                        // StudentsOtherFees for this installment and student.
                        if (rowPF["Frequency"].ToString().Trim() == "M")
                        {
                            //### to set Month and MonthIds
                            DataTable dtMonth;
                            dtMonth = GetData.getInfo("SELECT MonthId FROM StudentsOtherFees WHERE OtherFeesId=" + rowPF["FeesId"].ToString() + " AND Instid=" + m_InstId + " and StudId=" + m_Studid, "OtherFeesPaidMonth").Tables[0];
                            string temp = "", tempMonth = "";
                            int iMonth = 0;
                            foreach (DataRow itm in dtMonth.Rows)
                            {
                                // TryParse sets iMonth to 0 when MonthId is not a number, and the
                                // check below then skips that row.
                                if (int.TryParse(itm["MonthId"].ToString(), out iMonth)) ;
                                if (iMonth > 0)
                                {
                                    // Builds two parallel lists; for month ids 1 and 3 this gives
                                    // "1,3," and the culture's abbreviated names, such as "Jan,
                                    // Mar, " in an English culture.
                                    tempMonth = tempMonth + iMonth + ",";
                                    temp = temp + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(iMonth) + ", ";
                                }
                            }
                            // Trim removes the trailing space and TrimEnd the trailing comma, so
                            // "Jan, Mar, " becomes "Jan, Mar" and "1,3," becomes "1,3".
                            rowOF["Months"] = temp.Trim().TrimEnd(',');
                            rowOF["MonthIds"] = tempMonth.Trim().TrimEnd(',');
                        }
                    }
                }
            }
            // Bound only after all rows are filled in, so the grid shows the edited values at
            // once.
            setDataTableToOtherFeesGrid(dtOtherFee);

            //Get Data for Grid and show Tax Amount,Tax Rate,Pro. Receipt,Pay Date,Pay Mode,Cheque No,Bank,Branch,Cheque Date
            sSQL = "SELECT TaxAmount,TaxPercent,provReceipt,payDate,Remark,iif(IsOnlinePayment=true,'Online', PayMode) as PayMode,ByCheque,\r\n                       ChequeNo,BankName,BankAddress,ChequeDate ,iif(IsOnlinePayment=true,OrderId,ReferenceNo) AS ReferenceNo,RoundOff,IsRoundOff\r\n                       FROM InstallmentDetails WHERE StudId=" + m_Studid + " AND InstId=" + m_InstId + " AND payID=0 AND SessionId=" + iSessionId + "";
            DataSet dsStudentOtherFees = GetData.getInfo(sSQL, "StudOtherFee");
            // When no installment row is found, the payment fields keep what they already hold and
            // only the totals are recalculated.
            if (dsStudentOtherFees.Tables[0].Rows.Count > 0)
            {
                // IsRoundOff must be set before OtherFeesCalculateTotal runs at the end, since
                // that method decides the rounding from it.
                IsRoundOff = Convert.ToBoolean(dsStudentOtherFees.Tables[0].Rows[0]["IsRoundOff"]);
                Double dTemp = 0;
                // A blank or non-numeric RoundOff leaves dTemp at 0.
                if (double.TryParse(dsStudentOtherFees.Tables[0].Rows[0]["RoundOff"].ToString(), out dTemp)) ;
                txtRoundOffOF.Text = Math.Round(dTemp, 2).ToString();

                // The stored tax amount is shown here but is recomputed from the tax rate by
                // OtherFeesCalculateTotal below.
                txtOthFTaxAmt.Text = dsStudentOtherFees.Tables[0].Rows[0]["TaxAmount"].ToString();
                txtOthFTaxRate.Text = dsStudentOtherFees.Tables[0].Rows[0]["TaxPercent"].ToString();
                txtOthFProvRecpt.Text = dsStudentOtherFees.Tables[0].Rows[0]["provReceipt"].ToString();

                // The stored pay date is applied only when IsDateBetweenMinNMaxDate accepts it for
                // dtOthFPayDate; otherwise an error is shown and the picker keeps its current
                // value.
                if (!cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dsStudentOtherFees.Tables[0].Rows[0]["payDate"]), dtOthFPayDate))
                    getSettings.Message_Error("Pay date not in range, set today's date", "School Magica");
                else
                    dtOthFPayDate.Value = Convert.ToDateTime(dsStudentOtherFees.Tables[0].Rows[0]["payDate"]);

                txtRemark_OtherFees.Text = dsStudentOtherFees.Tables[0].Rows[0]["Remark"].ToString();
                cboPayMode_OtherFees.Text = dsStudentOtherFees.Tables[0].Rows[0]["PayMode"].ToString();
                txtReferenceNoOF.Text = dsStudentOtherFees.Tables[0].Rows[0]["ReferenceNo"].ToString();
                //if 1 == true, 0=false,
                if (Convert.ToBoolean(dsStudentOtherFees.Tables[0].Rows[0]["ByCheque"]))
                {
                    txtOthFChequeNo.Text = dsStudentOtherFees.Tables[0].Rows[0]["ChequeNo"].ToString();
                    txtOthFBankName.Text = dsStudentOtherFees.Tables[0].Rows[0]["BankName"].ToString();
                    txtOthFBranch.Text = dsStudentOtherFees.Tables[0].Rows[0]["BankAddress"].ToString();

                    // Same acceptance check as the pay date, applied to the cheque date picker.
                    if (!cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dsStudentOtherFees.Tables[0].Rows[0]["ChequeDate"]), dtOthFChequeDate))
                        getSettings.Message_Error("Cheque date not in range, set today's date", "School Magica");
                    else
                        dtOthFChequeDate.Value = Convert.ToDateTime(dsStudentOtherFees.Tables[0].Rows[0]["ChequeDate"]);
                }
            }
            // Recomputes Final Amount per row, tax, round-off and totals from the grid just bound
            // and the values loaded above.
            OtherFeesCalculateTotal();
            // The form is now in update mode: the student can't be changed, and delete and receipt
            // become available.
            btnOthFSave.Text = "Update";
            pnlSearchStudNmOtherFees.Enabled = cboStudNmOtherFees.Enabled = false;
            btnOthFDelete.Enabled = true;
            btnOthFReceipt.Enabled = true;
        }

        /// <summary>
        /// Double-clicking a row of the saved-installments grid opens it for editing.
        /// </summary>
        private void dgvOtherFeesDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            setEditOtherFeesDetails(sender, e);
        }

        /// <summary>
        /// Caches every LateFees row of the current session in dtLateFeeDetails.
        /// </summary>
        private void LateFeeDetails()
        {
            dtLateFeeDetails = GetData.getInfo("SELECT * FROM LateFees WHERE SessionId=" + iSessionId, "LateFees").Tables[0];
        }

        /// <summary>
        /// Queries the other fees that apply to the selected student; with IsEdit false it also
        /// auto-ticks fees and binds the grid, with IsEdit true it only returns the trimmed table.
        /// </summary>
        DataTable SetOtherFeesDataTable(bool IsEdit = false)
        {
            // State from the previous student is cleared first, so m_ClassId is 0 when no student
            // is selected.
            sOtherFees = "";
            lblClassSessionOF.Text = lblFeeCategoryOF.Text = "";
            m_ClassId = 0;
            string iTemp = "";
            // The class and category lookups only run when an entry past index 0 is selected in
            // the student list.
            if (cboStudNmOtherFees.SelectedIndex > 0)
            {
                DataSet dsTemp = GetData.getInfo("SELECT OtherFeeID FROM StudentSpecific WHERE StudId=" + m_Studid, "StudentSpecific");
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        iTemp = iTemp + Convert.ToInt32(dsTemp.Tables[0].Rows[i]["OtherFeeID"]) + ",";
                    }
                }
                iTemp = iTemp.TrimEnd(',');
                // for student class
                DataTable dt;
                // Reads the student's class name, class id and fee category for the session in
                // getSettings.s_iSessionId; only the first row is used.
                dt = GetData.getInfo("SELECT c.Name,sc.ClassId,f.FeeCategoryType FROM (StudentClass sc LEFT JOIN Class c ON sc.ClassId=c.ClassId) LEFT JOIN \r\n                FeeCategory f ON sc.FeeCategoryId=f.FeeCategoryId WHERE sc.StudId=" + m_Studid + " AND sc.SessionId=" + getSettings.s_iSessionId, "StudClass").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    lblClassSessionOF.Text = (dt.Rows[0]["Name"].ToString() + "\n" + "(" + getSettings.s_Session + ")");
                    lblFeeCategoryOF.Text = dt.Rows[0]["FeeCategoryType"].ToString();
                    m_ClassId = Convert.ToInt32(dt.Rows[0]["ClassId"]);
                }
            }
            ////OtherFees
            sOtherFees = "SELECT DISTINCT FeesId FROM OptionalFees WHERE FeeCategory='2'";
            // Frequency maps FeeFrequency '1' to 'A', '2' to 'M' and anything else to 'OT';
            // monthly fees start with Amount and Final Amount 0 because their amount depends on
            // the months chosen later.
            string query = "SELECT  DISTINCT of1.FeesID AS FeesID, of1.Discription AS Description,IIF(of1.FeeCategory='2','Student Specific','General') AS Category,IIF(of1.FeeFrequency='1','A',IIF(of1.FeeFrequency='2','M','OT')) AS Frequency, of1.Amount AS Fees, "
                          + @" IIF(of1.FeeFrequency='2',0,of1.Amount) AS Amount, '0' AS Discount,  IIF(of1.FeeFrequency='2',0,of1.Amount) AS [Final Amount],of1.FeeFrequency,of1.DisplayName,"
                          + @" of1.FeeCategory,'' AS Months,'' AS MonthIds,of1.IsRequired "
                          + @" FROM OptionalFees of1 LEFT JOIN OptionalFeesClass ofc ON 
                         of1.FeesId=ofc.FeesId WHERE (of1.FeeCategory='1' OR of1.FeeCategory='' OR of1.FeeCategory IS NULL)  AND of1.IsClassId=0 OR ofc.ClassId=" + m_ClassId + " OR of1.FeesId IN ( " + sOtherFees + ") ";
            // Because AND binds tighter than OR, a fee passes when it is general with IsClassId=0,
            // or is linked to the student's class in OptionalFeesClass, or is in the sOtherFees
            // list of category '2' fees.
            DataTable dtOtherFees = GetData.getInfo(query, "OtherFees").Tables[0];
            // Called on the raw query result, before the Select column is added or any helper
            // column is removed.
            removeOneTimePaidOtherFee(dtOtherFees);
            if (!IsEdit)
            {
                // The Select column is placed first, which makes it column index 0 for the grid
                // handlers below.
                DataColumn DC = dtOtherFees.Columns.Add("Select", System.Type.GetType("System.Boolean"));
                DC.SetOrdinal(0);
                //Auto select Student Specific
                if (m_Studid > 0)
                {
                    // Student-specific fees, and general fees flagged IsRequired, are ticked on
                    // load.
                    foreach (DataRow DR in dtOtherFees.Rows)
                    {
                        //Auto select for student specific and general if it is compulsory column is true
                        if (DR["FeeCategory"].ToString().ToLower() == "2" ||
                            (DR["FeeCategory"].ToString().ToLower() == "1" && Convert.ToBoolean(DR["IsRequired"])))
                        {
                            // Raised around the automatic tick so that a grid handler does not
                            // treat it as a user change.
                            ChangedBySystem = true;
                            DR["Select"] = true;
                            if (DR["Frequency"].ToString() == "M")
                            {
                                // The popup is not shown; setDefultMonths is called with the
                                // discount panel disabled, and its amount, month names and month
                                // ids are copied into the row.
                                frmOtherFeesPopup frmpopup = new frmOtherFeesPopup();
                                frmpopup.m_iOtherFeesId = Convert.ToInt32(DR["FeesId"]);
                                frmpopup.m_StudId = m_Studid;
                                frmpopup.pnlDiscount.Enabled = false;
                                frmpopup.setDefultMonths();
                                if (!string.IsNullOrEmpty(frmpopup.m_sAmount) && !string.IsNullOrEmpty(frmpopup.m_sMonthIds))
                                {
                                    DR["Amount"] = frmpopup.m_sAmount;
                                    DR["Months"] = frmpopup.m_sMonths;
                                    DR["MonthIds"] = frmpopup.m_sMonthIds;
                                }
                                else//Form Cancel and Month not Assigned
                                    DR["Select"] = false;
                            }
                            ChangedBySystem = false;
                        }
                    }
                }
                // FeeFrequency, DisplayName, FeeCategory and IsRequired are only needed for the
                // logic above and are removed before display, so the grid columns run Select,
                // FeesID, Description, Category, Frequency, Fees, Amount, Discount, Final Amount,
                // Months, MonthIds.
                dtOtherFees.Columns.Remove("FeeFrequency");
                dtOtherFees.Columns.Remove("DisplayName");
                dtOtherFees.Columns.Remove("FeeCategory");
                dtOtherFees.Columns.Remove("IsRequired");
                setDataTableToOtherFeesGrid(dtOtherFees);
            }
            else
            {
                // The same columns are removed in edit mode so the caller gets the same layout it
                // binds.
                dtOtherFees.Columns.Remove("FeeFrequency");
                dtOtherFees.Columns.Remove("DisplayName");
                dtOtherFees.Columns.Remove("FeeCategory");
                dtOtherFees.Columns.Remove("IsRequired");
            }
            return dtOtherFees;
        }

        /// <summary>
        /// Binds a fee table to dgvOtherFees and sets the column layout; the table must contain the
        /// FeesID, Description, Frequency, MonthIds and Discount columns or the lookups here throw.
        /// </summary>
        void setDataTableToOtherFeesGrid(DataTable dtOtherFees)
        {
            //Set DataTAble
            dgvOtherFees.DataSource = null;
            // DataSource is cleared first because Rows.Clear throws on a grid that is still
            // data-bound.
            dgvOtherFees.Rows.Clear();
            dgvOtherFees.DataSource = dtOtherFees;

            dgvOtherFees.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvOtherFees.Columns["FeesID"].Visible = false;
            dgvOtherFees.Columns["Description"].Width = 80;
            dgvOtherFees.Columns["Frequency"].Width = 40;
            dgvOtherFees.Columns["Frequency"].HeaderText = "";
            // MonthIds stays bound but hidden; it carries the month ids that the visible Months
            // column describes.
            dgvOtherFees.Columns["MonthIds"].Visible = false;
            ((DataGridViewTextBoxColumn)dgvOtherFees.Columns["Discount"]).MaxInputLength = 8;
        }

        /// <summary>
        /// Toggles the Select tick (column 0) on a single click instead of waiting for the
        /// checkbox's own edit.
        /// </summary>
        private void dgvOtherFees_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (Convert.ToBoolean(dgvOtherFees[e.ColumnIndex, e.RowIndex].FormattedValue))
                {
                    // Unticking resets the discount to 0 and Final Amount to Amount, so a later
                    // re-tick starts from the full amount.
                    dgvOtherFees[e.ColumnIndex, e.RowIndex].Value = false;
                    dgvOtherFees["Discount", e.RowIndex].Value = 0;
                    dgvOtherFees["Final Amount", e.RowIndex].Value = dgvOtherFees["Amount", e.RowIndex].Value;
                }
                else
                {
                    dgvOtherFees[e.ColumnIndex, e.RowIndex].Value = true;
                    // Ticking makes the grid read-only; editing a discount is reopened only by the
                    // double-click handler.
                    dgvOtherFees.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Opens the Discount cell (column index 7) for editing on double-click, but only on a
        /// ticked row.
        /// </summary>
        private void dgvOtherFees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (Convert.ToBoolean(dgvOtherFees["Select", e.RowIndex].FormattedValue))
                {
                    // Monthly rows stay read-only; their discount comes from the popup in
                    // dgvOtherFees_CellValueChanged.
                    if (dgvOtherFees["Frequency", e.RowIndex].FormattedValue.ToString().ToLower() == "m")
                    {
                        dgvOtherFees.ReadOnly = true; return;
                    }
                    dgvOtherFees.ReadOnly = false;
                    dgvOtherFees.CurrentCell = dgvOtherFees[e.ColumnIndex, e.RowIndex];
                    dgvOtherFees.BeginEdit(true);
                }
                else
                {
                    dgvOtherFees.ReadOnly = true;
                    getSettings.Message_Warning("Please select other fees for discount", "School Magica");
                }
            }
        }

        /// <summary>
        /// Reacts to user changes of the Select tick (column 0) or the Discount (column 7) and
        /// refreshes the totals; writes made with ChangedBySystem set are skipped.
        /// </summary>
        private void dgvOtherFees_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!ChangedBySystem)
            {
                if ((e.ColumnIndex == 0 || e.ColumnIndex == 7) && e.RowIndex >= 0)
                    if (dgvOtherFees.Rows.Count > 0)
                    {
                        // Only ticking or unticking a monthly fee needs the month popup.
                        if (dgvOtherFees.Rows[e.RowIndex].Cells["Frequency"].FormattedValue.ToString().ToLower() == "m" && e.ColumnIndex == 0)
                        {
                            // Defaults used when the row is unticked or the popup is cancelled, so
                            // the row ends with zero amounts and no months.
                            string Amt = "0";
                            string Dis = "0";
                            string Fam = "0";
                            string Mon = "";
                            string MonthIds = "";
                            if (Convert.ToBoolean(dgvOtherFees.Rows[e.RowIndex].Cells[0].FormattedValue))
                            {
                                frmOtherFeesPopup frmpopup = new frmOtherFeesPopup();
                                frmpopup.m_StudId = m_Studid;
                                frmpopup.m_iOtherFeesId = Convert.ToInt32(dgvOtherFees.Rows[e.RowIndex].Cells["FeesID"].FormattedValue);
                                frmpopup.m_InstId = m_InstId;
                                frmpopup.gbOtherFees.Text = cboStudNmOtherFees.Text;

                                // The popup's amount, discount, final amount, month names and
                                // month ids are taken only when it closes with OK.
                                if (frmpopup.ShowDialog() == DialogResult.OK)
                                {
                                    Amt = frmpopup.m_sAmount;
                                    Dis = frmpopup.m_sDiscount;
                                    Fam = frmpopup.m_sFinalAmount;
                                    Mon = frmpopup.m_sMonths;
                                    MonthIds = frmpopup.m_sMonthIds;
                                }
                                frmpopup.Dispose();
                            }
                            // The flag stops these five writes from re-entering this handler and
                            // opening the popup again.
                            ChangedBySystem = true;
                            dgvOtherFees.Rows[e.RowIndex].Cells["Amount"].Value = Amt;
                            dgvOtherFees.Rows[e.RowIndex].Cells["Discount"].Value = Dis;
                            dgvOtherFees.Rows[e.RowIndex].Cells["Final Amount"].Value = Fam;
                            dgvOtherFees.Rows[e.RowIndex].Cells["Months"].Value = Mon;
                            dgvOtherFees.Rows[e.RowIndex].Cells["MonthIds"].Value = MonthIds;
                            ChangedBySystem = false;
                        }
                        // Runs for any handled change of columns 0 or 7, not just monthly rows.
                        OtherFeesCalculateTotal();
                    }
            }
        }

        /// <summary>
        /// Recomputes the other-fees totals from the ticked grid rows and writes Final Amount per
        /// row, tax amount, total discount, fee amount, round-off and payable total.
        /// </summary>
        private void OtherFeesCalculateTotal()
        {
            double Total = 0;
            double dDiscount = 0;
            double dAmount = 0;
            double dTaxAmount = 0;
            double dTaxRate = 0;
            double TotalDis = 0;
            double TotalActualAmt = 0;
            double RoundOffAmt = 0;
            int Decimals = 0;

            if (!double.TryParse(txtOthFTaxRate.Text, out dTaxRate))
            {
                txtOthFTaxRate.Text = "0";
            }
            else
            {
                // A rate above 100 is also reset to "0" with a warning; the tax below reads the
                // text box again, so it then comes out as 0.
                if (dTaxRate > 100)
                {
                    txtOthFTaxRate.Text = "0";
                    getSettings.Message_Warning("Tax percentage can't be greater than 100%", "School Magica");
                }
            }
            if (string.IsNullOrEmpty(txtTotalOthFPayAmt.Text)) txtTotalOthFPayAmt.Text = "0";


            for (int i = 0; i < dgvOtherFees.Rows.Count; i++)
            {
                // Read from Value: under Mono an unset tick cell formats as DBNull, not false.
                if (dgvOtherFees["Select", i].Value is bool && (bool)dgvOtherFees["Select", i].Value)
                {
                    // Discount and Amount are each read the same way: DBNull, blank or non-numeric
                    // gives 0, otherwise the parsed number.
                    if (dgvOtherFees.Rows[i].Cells["Discount"].Value == System.DBNull.Value) dDiscount = 0;
                    else if (String.IsNullOrEmpty(dgvOtherFees.Rows[i].Cells["Discount"].Value.ToString().Trim())) dDiscount = 0;
                    else if (!double.TryParse(dgvOtherFees.Rows[i].Cells["Discount"].Value.ToString(), out dDiscount))
                    {
                        dDiscount = 0;
                    }
                    else
                        dDiscount = Convert.ToDouble(dgvOtherFees.Rows[i].Cells["Discount"].Value);

                    if (dgvOtherFees.Rows[i].Cells["Amount"].Value == System.DBNull.Value) dAmount = 0;
                    else if (String.IsNullOrEmpty(dgvOtherFees.Rows[i].Cells["Amount"].Value.ToString().Trim())) dAmount = 0;
                    else if (!double.TryParse(dgvOtherFees.Rows[i].Cells["Amount"].Value.ToString(), out dAmount))
                    {
                        dAmount = 0;
                    }
                    else
                        dAmount = Convert.ToDouble(dgvOtherFees.Rows[i].Cells["Amount"].Value);

                    // A row whose discount exceeds its amount is left out of the totals and keeps
                    // its old Final Amount; the rows after it still count.
                    if (dDiscount > dAmount)
                        continue;

                    // For Amount 1000 and Discount 150, Total grows by 850, TotalDis by 150,
                    // TotalActualAmt by 1000, and the row's Final Amount becomes "850".
                    Total = Total + (dAmount - dDiscount);
                    TotalDis = TotalDis + dDiscount;
                    TotalActualAmt = TotalActualAmt + dAmount;
                    dgvOtherFees.Rows[i].Cells["Final Amount"].Value = (dAmount - dDiscount).ToString();
                }
            }
            if (Total == 0) 
            {
                txtTotalOthFPayAmt.Text = "0";
                txtOthFTaxAmt.Text = "0";
            }
            // Tax is charged on the discounted total; for Total 850.40 at rate 5 this gives 42.52.
            dTaxAmount = Total * (Convert.ToDouble(txtOthFTaxRate.Text) / 100);
            txtOthFTaxAmt.Text = Math.Round(dTaxAmount, 2, MPR).ToString("0.00");
            txtOtherTotalDiscount.Text = Math.Round(TotalDis, 2, MPR).ToString("0.00");
            txtOtherFeeAmt.Text = Math.Round(TotalActualAmt, 2, MPR).ToString("0.00");

            // With round-off on, the payable total is rounded to a whole number and the difference
            // is shown; 850.40 plus 42.52 gives 892.92, rounded to 893, round-off 0.08 and total
            // "893.00".
            Decimals = 2; double temp = Total + dTaxAmount;
            if (IsRoundOff)
            {
                Decimals = 0;
                RoundOffAmt = Math.Round(temp, 0, MPR) - temp;
            }
            else
                RoundOffAmt = 0;

            txtRoundOffOF.Text = Math.Round(RoundOffAmt, 2, MPR).ToString("0.00");
            txtTotalOthFPayAmt.Text = Math.Round(temp, Decimals, MPR).ToString("0.00");
        }

        /// <summary>
        /// Totals are recalculated on each change of the tax rate text.
        /// </summary>
        private void txtOthFTaxRate_TextChanged(object sender, EventArgs e)
        {
            OtherFeesCalculateTotal();
        }

        /// <summary>
        /// After a sort the grid is made read-only again, so an edit opened before the sort does
        /// not carry over.
        /// </summary>
        private void dgvOtherFees_Sorted(object sender, EventArgs e)
        {
            dgvOtherFees.ReadOnly = true;
        }

        /// <summary>
        /// Commits a pending cell edit at once, so a click on a checkbox raises CellValueChanged
        /// immediately instead of when the cell loses focus.
        /// </summary>
        private void dgvOtherFees_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvOtherFees.IsCurrentCellDirty)
                {
                    dgvOtherFees.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handling DataError passes the exception to cEntity.cwException in place of the grid's
        /// default error dialog.
        /// </summary>
        private void dgvOtherFees_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            cEntity.cwException(e.Exception);
        }

        /// <summary>
        /// Attaches my_KeyPress to the editing control of the cell in column index 5.
        /// </summary>
        private void dgvOtherFees_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvOtherFees.CurrentCell.ColumnIndex == 5)
            {
                e.Control.KeyPress += new KeyPressEventHandler(my_KeyPress);
            }
        }

        /// <summary>
        /// Blocks a key that is neither a control key nor a digit, but only while the current row's
        /// Discount value parses as a whole number.
        /// </summary>
        void my_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = 0;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && int.TryParse(dgvOtherFees.CurrentRow.Cells["Discount"].FormattedValue.ToString(), out i))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates a finished Discount edit (column 7): blank becomes 0, non-numeric becomes 0
        /// with a warning, and a discount above the row's Amount becomes 0 with a warning.
        /// </summary>
        private void dgvOtherFees_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double temp = 0; double dDiscount = 0;
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (!(String.IsNullOrEmpty(dgvOtherFees.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString())))
                {
                    if (double.TryParse(dgvOtherFees.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString(), out temp))
                    {
                        dDiscount = Convert.ToDouble(dgvOtherFees.CurrentRow.Cells[e.ColumnIndex].FormattedValue);
                        double dAmount = Convert.ToDouble(dgvOtherFees.Rows[e.RowIndex].Cells["Amount"].FormattedValue);
                        // For Amount 500 a discount of 600 is reset to 0; a discount of 200 is
                        // written back as the number 200.
                        if (dDiscount > dAmount)
                        {
                            dgvOtherFees.CurrentCell.ReadOnly = false;
                            dgvOtherFees.CurrentCell.Value = 0;
                            getSettings.Message_Warning("Discount can not be greater than amount.", "School Magica");
                        }
                        else if (dDiscount <= dAmount)
                        {
                            dgvOtherFees.CurrentCell.ReadOnly = false;
                            dgvOtherFees.CurrentCell.Value = dDiscount;
                        }
                    }
                    else
                    {
                        dgvOtherFees.CurrentCell.Value = 0;
                        getSettings.Message_Warning("Discount amount is not valid.", "School Magica");
                    }
                }
                else
                {
                    dgvOtherFees.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
            }
        }

        /// <summary>
        /// Allows only one decimal point in the tax rate box; any other character is not filtered
        /// here.
        /// </summary>
        private void txtOthFTaxRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns a list holding only the pay date's month number and stores its abbreviated month
        /// name in forMonth.
        /// </summary>
        List<int> SelectedMonth()
        {
            int iMonth = Convert.ToInt16(dtOthFPayDate.Value.Month);
            List<int> iMonths = new List<int>();
            forMonth = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(iMonth);
            iMonths.Add(iMonth);
            iMonth++;
            if (iMonth == 13)
                iMonth = 1;
            return iMonths;
        }

        /// <summary>
        /// Fills the given ListView through popListotherfees; the IsEdit argument is not used by
        /// it.
        /// </summary>
        private void funFillOtherFees_lv(ListView lv, bool IsEdit = false)
        {
            //ets Other fees
            popListotherfees(lv);
        }

        /// <summary>
        /// Fills a ListView with the same fee set as SetOtherFeesDataTable, one item per fee keyed
        /// by FeesID, with its details packed into Tag and ToolTipText.
        /// </summary>
        private void popListotherfees(ListView lst)
        {
            lst.Items.Clear();
            // sOtherFees is emptied by SetOtherFeesDataTable, so it is rebuilt here when this runs
            // first or after a reset.
            if (string.IsNullOrEmpty(sOtherFees.Trim())) sOtherFees = "SELECT DISTINCT FeesId FROM OptionalFees WHERE FeeCategory='2'";
            string query = "SELECT  DISTINCT of1.FeesID, of1.Discription, of1.Amount AS Fees, IIF(of1.FeeFrequency='1','A',IIF(of1.FeeFrequency='2','M','OT')) AS Frequency, "
                          + @" of1.FeeFrequency,of1.DisplayName ,IIF(of1.FeeCategory='2','Student Specific','General') AS FeeCategory,of1.IsRequired FROM OptionalFees of1 LEFT JOIN OptionalFeesClass ofc ON 
                         of1.FeesId=ofc.FeesId WHERE (of1.FeeCategory='1' OR of1.FeeCategory='' OR of1.FeeCategory IS NULL)  AND of1.IsClassId=0 OR ofc.ClassId=" + m_ClassId + " OR of1.FeesId IN ( " + sOtherFees + ") ";
            DataTable dtOtherFees = GetData.getInfo(query, "OtherFees").Tables[0];

            removeOneTimePaidOtherFee(dtOtherFees);
            ListViewItem LI;
            foreach (DataRow dr in dtOtherFees.Rows)
            {
                string Frequency = dr["Frequency"].ToString();
                string Months = "";
                // FeeFrequency holds the category text from the FeeCategory column, 'Student
                // Specific' or 'General', not the frequency.
                string FeeFrequency = dr["FeeCategory"].ToString();
                double Amount = Convert.ToDouble(dr["Fees"]);
                // Monthly fees start with a fee amount of 0; the others use the full amount.
                double Fees = 0; if (Frequency == "M") Fees = 0; else Fees = Amount;
                string Tag = getLITagDetails(FeeFrequency, Frequency, Amount, Fees, Months);
                LI = new ListViewItem();
                LI.Name = dr["FeesID"].ToString();
                LI.Text = dr["Discription"].ToString();
                LI.Tag = Tag;
                LI.ToolTipText = getLIToolTipText(FeeFrequency, Frequency, Amount, Fees, "");
                //Auto select Student Specific
                if(m_Studid>0)
                if (FeeFrequency.ToLower() == "student specific" ||
                    (FeeFrequency.ToLower() == "general" && Convert.ToBoolean(dr["IsRequired"])))
                {
                    // The flag is set for the auto-tick and cleared after each item is added.
                    ChangedBySystem = true;
                    if (Frequency == "M")
                    {
                        // As in SetOtherFeesDataTable, default months are taken from the popup
                        // without showing it, with its discount panel disabled.
                        frmOtherFeesPopup frmpopup = new frmOtherFeesPopup();
                        frmpopup.m_iOtherFeesId = Convert.ToInt32(LI.Name);
                        frmpopup.m_StudId = m_Studid;
                        frmpopup.pnlDiscount.Enabled = false;
                        frmpopup.setDefultMonths();
                        if (!string.IsNullOrEmpty(frmpopup.m_sAmount) && !string.IsNullOrEmpty(frmpopup.m_sMonthIds))
                        {
                            LI.Checked = true;
                            string[] stemp = LI.Tag.ToString().Split('#');
                            // The Tag is split on '#' and its first three parts are passed back
                            // with the popup amount and month ids to rebuild it; the tooltip is
                            // rebuilt the same way with the month names.
                            Tag = getLITagDetails(stemp[0].ToString(), stemp[1].ToString(), Convert.ToDouble(stemp[2]), Convert.ToDouble(frmpopup.m_sAmount), frmpopup.m_sMonthIds);
                            LI.Tag = Tag;
                            stemp = LI.Tag.ToString().Split('#');
                            LI.ToolTipText = getLIToolTipText(stemp[0].ToString(), stemp[1].ToString(), Convert.ToDouble(stemp[2]), Convert.ToDouble(frmpopup.m_sAmount), frmpopup.m_sMonths);
                        }
                        else LI.Checked = false;
                    }
                    else
                    {
                        // Non-monthly student-specific or required general fees are ticked without
                        // a popup.
                        LI.Checked = true;
                    }
                }
                    lst.Items.Add(LI);
                ChangedBySystem = false;
            }
        }
        #endregion

        /// <summary>
        /// Window resizing is handed to val.SetFrmSize.
        /// </summary>
        private void frmPayment_Resize(object sender, System.EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Prints a receipt after a print permission check: the footer dialog supplies the footnote
        /// and header flag, then the report is built on a BackgroundWorker while the processing
        /// dialog is shown.
        /// </summary>
        private void btnRecipt_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP) { getSettings.Message_UserPermission("Print"); return; }
            addReceiptFooter col = new SM.Forms.addReceiptFooter();
            col.ShowDialog();
            footnote = col.fnote;
            IsDisplayHeader = col.IsDisplayHeader;
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;
            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork_New);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // ShowDialog is modal, so the form waits here while the worker builds the report.
            process.ShowDialog();
        }

        /// <summary>
        /// Prints the installment schedule when printSchedule is set and then clears the flag so
        /// the next run does not print it again.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (printSchedule)
            {
                funPrintInstSchd();
                printSchedule = false;
            }
        }

        /// <summary>
        /// Worker body used by the receipt button: either prints the schedule, or builds the
        /// receipt report and its six parameters for obj.studReceipt.
        /// </summary>
        private void worker_DoWork_New(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (printSchedule)
            {
                funPrintInstSchd();
                printSchedule = false;
            }
            else
            {
                // An empty installment id is replaced by "0" so the Convert.ToInt32 calls below
                // don't throw.
                if (string.IsNullOrEmpty(installmentIdForReceipt))
                    installmentIdForReceipt = "0";
                DataSet ds = new DataSet();
                DataSet dsData = new DataSet();
                oPayment = new cPayment();

                // The for-month text is only kept for payment type 0.
                if (iPaymentType != 0)
                    sForMonth = "";

                obj.studReceipt.paramNames = new object[6];
                obj.studReceipt.paramValues = new object[6];

                obj.studReceipt.paramNames[0] = "type";
                obj.studReceipt.paramValues[0] = receipttype;

                obj.studReceipt.paramNames[1] = "footnote";
                obj.studReceipt.paramValues[1] = footnote;

                obj.studReceipt.paramNames[2] = "formonth";
                obj.studReceipt.paramValues[2] = sForMonth;
                CrystalDecisions.CrystalReports.Engine.ReportDocument oReport;

                bool dbPrint = false;
                // Double receipt layout is chosen per payment type: 2 with the monthly option, 0
                // with the other-fees option, 3 with the PI option.
                if (iPaymentType == 2 & rdbMonthlyDoublePrint.Checked) dbPrint = true;
                else if (iPaymentType == 0 & rdbOthFDoubleRecpt.Checked) dbPrint = true;
                else if (iPaymentType == 3 & rdbPIDoubleReceipt.Checked) dbPrint = true;

                // Four report layouts: single or double, each with a header or the _BH variant
                // when the header is turned off.
                if (dbPrint)
                {
                    if (IsDisplayHeader)
                        oReport = new Reports.RptReports.rptReceiptPrint_Dbl();
                    else
                        oReport = new Reports.RptReports.rptReceiptPrint_Dbl_BH();
                }
                else
                {
                    if (IsDisplayHeader)
                        oReport = new Reports.RptReports.rptReceiptPrint();
                    else
                        oReport = new Reports.RptReports.rptReceiptPrint_BH();
                }
                oReport.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
                ds = GetData.GetDataAsOut("Configuration");
                // Tables are copied because a DataTable can belong to only one DataSet at a time.
                dsData.Tables.Add(ds.Tables[0].Copy());
                // Remarks are included when any one of the three remark boxes is ticked.
                if (chkMonthlyRemark.Checked || chkOtherRemark.Checked || chkPIPrintRemark.Checked)
                {
                    ds = oPayment.getReceiptDetails(Convert.ToInt32(installmentIdForReceipt), true);
                }
                else
                {
                    ds = oPayment.getReceiptDetails(Convert.ToInt32(installmentIdForReceipt), false);
                }

                String strWords = "";
                String Balance = "";
                string clearDate = "";
                // A cleared cheque's bounce date becomes the chequeclear parameter, formatted with
                // s_sDateFormat.
                clearDate = GetData.getInfo("SELECT ChequeBounceDate FROM BankFeeDepositDetails WHERE Status='Clear' AND InstId=" + Convert.ToInt32(installmentIdForReceipt));
                if (!string.IsNullOrEmpty(clearDate))
                {
                    DateTime dt = DateTime.Now;
                    if (DateTime.TryParse(clearDate, out dt)) ;
                    clearDate = "Cheque Clear Date : " + dt.ToString(getSettings.s_sDateFormat);
                }
                // Amount in words and outstanding balance are only filled when the receipt query
                // returned a row; the balance also needs one of the three print-balance boxes
                // ticked.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strWords = cEntity.ConvertToWords(Convert.ToDouble(ds.Tables[0].Rows[0]["StudPay"]).ToString("0.00"));
                    if (chkPrintBalanceMP.Checked || chkPrintBalanceOF.Checked || chkPrintBalancePI.Checked)
                        Balance = oPayment.getOutstandingForReceipt(Convert.ToInt32(ds.Tables[0].Rows[0]["ClassId"]), m_Studid);
                }
                obj.studReceipt.paramNames[3] = "inwords";
                obj.studReceipt.paramValues[3] = strWords;

                obj.studReceipt.paramNames[4] = "pbalance";
                obj.studReceipt.paramValues[4] = Balance;

                obj.studReceipt.paramNames[5] = "chequeclear";
                obj.studReceipt.paramValues[5] = clearDate;

                // The report data set ends up with the configuration table followed by the receipt
                // details table.
                dsData.Tables.Add(ds.Tables[0].Copy());
                oReport.SetDataSource(dsData);
                obj.studReceipt.crystalReport = oReport;
            }
        }
    }
}
