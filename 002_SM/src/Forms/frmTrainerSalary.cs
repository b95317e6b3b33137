/*
 * Records a staff payment: either one month's salary, whose amount is the net pay of a slip built
 * in frmTrainerFixedSalary, or an advance with a per-month deduction. It also edits or deletes a
 * payment opened from the search screen. Static fields carry the slip between the two forms, and
 * getTrainer copies them and the controls into a cTrainer. That cTrainer's StaffPayment_IUD or
 * StaffAdvancePayment_IUD is then called with 1 for a new payment, 2 for an update or 3 for a
 * delete. The bIsBySystem flag stops the change handlers from dropping the slip while the form
 * sets controls itself. The slip state outlives any one form, so save, delete, clear, close and
 * load all call ClearSlip.
 */
#region "NameSpaces"

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SM.Class;

#endregion

namespace SM.Forms
{
    /// <summary>
    /// Pays a staff member's salary (the slip comes from frmTrainerFixedSalary) or an advance, and
    /// edits or deletes a payment opened from frmTrainerSalarySearch.
    /// </summary>
    public partial class frmTrainerSalary : Form
    {
        #region "Static Variables"

        // Handed over by frmTrainerFixedSalary when its slip is saved: the statement that writes
        // the slip (PaymentTypeWise_Fixed), the one that lowers the recovered advance's balance,
        // and the net pay of the slip.
        public static string sQueryFromDetails = "";
        public static string sQueryFromDetails_AdvP = "";
        /// <summary>
        /// Passed on as cTrainer.IsDetailsUpdate for a salary, except on delete, where it is forced
        /// to false.
        /// </summary>
        public static bool bIsDetailsUpdate = false;
        /// <summary>
        /// Copied into txtAmount only when the slip dialog returns OK. When editing, it is loaded
        /// from the stored TotalAmount.
        /// </summary>
        public static double netFees = 0;
        // A slip is waiting to be saved; it is dropped when another staff member or month is chosen.
        public static bool deleteTypeWiseSalary = false;
        /// <summary>
        /// Must be true before a new salary can be saved, so the slip dialog has to be completed
        /// first. An update skips this check.
        /// </summary>
        public static bool setFixedSalary = false;
        /// <summary>
        /// ID of the slip row. It is read from PaymentTypeWise_Fixed when editing and sent as
        /// TrainerSalID.
        /// </summary>
        public static int iTrainerSalId = 0;

        #endregion

        #region "Variables"

        // Set by frmTrainerSalarySearch to open a payment for editing.
        public bool isupdate = false;
        /// <summary>
        /// 0 for a new payment. IsSalaryAlreadyPaid excludes this ID, so an edited salary does not
        /// count as a duplicate of itself.
        /// </summary>
        public int payID = 0;
        public bool IsAdvancePayment = false;
        public DateTime payDate = DateTime.Today;
        /// <summary>
        /// SetStaff also lists this staff member even if inactive, so the edited payment's name can
        /// still be selected.
        /// </summary>
        public int trainerID = 0;

        /// <summary>
        /// Used only by RefreshSearch, and only when it is a frmTrainerSalarySearch.
        /// </summary>
        Form frmOpenedFrom = null;
        /// <summary>
        /// True while code, not the user, changes controls; the staff, month and payment-type
        /// handlers then do nothing.
        /// </summary>
        bool bIsBySystem = false;
        clsGetData GetData = new clsGetData();
        Validation val = new Validation();

        #endregion

        #region "Constructor"

        public frmTrainerSalary(Form frmParent)
        {
            InitializeComponent();
            frmOpenedFrom = frmParent;
        }

        private void frmTrainerSalary_Load(object sender, EventArgs e)
        {
            // Set before the combo boxes are filled, so binding the staff list does not fire the
            // slip-clearing handlers.
            bIsBySystem = true;
            cEntity.Loaddtp(dtpPayDate, 3);
            cEntity.Loaddtp(dtpChequeDate, 2);

            // "Select" sits at index 0, so a month's SelectedIndex equals its number, 1 to 12.
            // That index is stored as MonthId and set from DateTime.Today.Month.
            cboMonth.Items.Add("Select");
            for (int i = 1; i <= 12; i++)
                cboMonth.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            cboYear.Items.Add("Select");
            // Years from five before the current year to one after. SetPaymentDetails adds a
            // stored year that falls outside this range.
            for (int i = DateTime.Today.Year - 5; i <= DateTime.Today.Year + 1; i++)
                cboYear.Items.Add(i.ToString());
            cboPayMode.Items.AddRange(new object[] { "Cash", "Cheque" });

            SetStaff();
            // Drops slip state left in the static fields by an earlier instance of this form.
            ClearSlip();
            bIsBySystem = false;

            getSettings.UserPermission(Convert.ToInt32(frmMainPage.EnumMainPage.FormNames.StaffSalary));

            // Opened from frmTrainerSalarySearch, the form shows that payment; otherwise a new one.
            if (isupdate)
                SetPaymentDetails();
            else
                funClear();
        }

        private void frmTrainerSalary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        #endregion

        #region "Methods"

        //Get active staff, and the staff member of the payment being edited
        void SetStaff()
        {
            // The columns have no type, so they default to string. That is why SelectedValue is
            // later set with trainerID.ToString().
            DataTable dtStaff = new DataTable("TrainerDetails");
            dtStaff.Columns.Add("ID");
            dtStaff.Columns.Add("Name");
            // The placeholder row at index 0 lets every "SelectedIndex <= 0" check mean that no
            // staff member is chosen.
            dtStaff.Rows.Add(0, "Select");

            DataSet dsrg = GetData.getInfo("Select TrainerID,F_Name,M_Name,L_Name from TrainerDetails WHERE Status=1 OR TrainerID=" + trainerID + " order by F_Name", "TrainerDetails");
            for (int i = 0; i < dsrg.Tables[0].Rows.Count; i++)
            {
                // Joins first, middle and last name. With an empty middle name, "A", "", "B" gives
                // "A  B", which Replace turns into "A B"; Trim removes any trailing space.
                dtStaff.Rows.Add(dsrg.Tables[0].Rows[i][0], (dsrg.Tables[0].Rows[i][1] + " " + dsrg.Tables[0].Rows[i][2] + " " + dsrg.Tables[0].Rows[i][3]).Replace("  ", " ").Trim());
            }
            cboStaffName.DataSource = dtStaff;
            cboStaffName.ValueMember = "ID";
            cboStaffName.DisplayMember = "Name";
        }

        /// <summary>
        /// Shows the payment payID: StaffPaymentTable, and for a salary the month of its slip.
        /// </summary>
        void SetPaymentDetails()
        {
            DataTable dtPay = GetData.getInfo("SELECT * FROM StaffPaymentTable WHERE PayId=" + payID, "StaffPaymentTable").Tables[0];
            // If the payment row has gone, the form warns and falls back to a new payment.
            if (dtPay.Rows.Count == 0)
            {
                getSettings.Message_Warning("Payment details not found.", "School Magica");
                funClear();
                return;
            }
            DataRow dr = dtPay.Rows[0];
            // Suppresses the handlers so that checking the radio buttons here does not clear the
            // slip or the amount.
            bIsBySystem = true;
            cboStaffName.SelectedValue = trainerID.ToString();
            cboStaffName.Enabled = false;
            rdbAdvance.Checked = IsAdvancePayment;
            rdbSalary.Checked = !IsAdvancePayment;
            pnlPaymentType.Enabled = false;
            // The stored date is applied only when it fits the picker's range; otherwise the
            // picker keeps its current value.
            if (cEntity.IsDateBetweenMinNMaxDate(payDate.Date, dtpPayDate))
                dtpPayDate.Value = payDate.Date;
            txtAmount.Text = Convert.ToString(dr["TotalAmount"]);
            txtTDS.Text = Convert.ToString(dr["TDS"]);
            txtDeductAmount.Text = Convert.ToString(dr["DeductAmount"]);
            // Any stored mode other than "Cheque" is shown as Cash.
            cboPayMode.SelectedIndex = Convert.ToString(dr["PayMode"]) == "Cheque" ? 1 : 0;
            txtChequeNo.Text = Convert.ToString(dr["ChequeNo"]);
            txtBankName.Text = Convert.ToString(dr["BankName"]);
            if (dr["ChequeDate"] != DBNull.Value && cEntity.IsDateBetweenMinNMaxDate(Convert.ToDateTime(dr["ChequeDate"]), dtpChequeDate))
                dtpChequeDate.Value = Convert.ToDateTime(dr["ChequeDate"]);
            txtRemarks.Text = Convert.ToString(dr["Remarks"]);
            lblShowVoucherNo.Text = Convert.ToString(dr["ReceiptNo"]);

            // Only salaries have a slip row here; for an advance nothing matches and the month and
            // year stay as they were.
            DataTable dtSlip = GetData.getInfo("SELECT TrainerSalID,Months,Years FROM PaymentTypeWise_Fixed WHERE PayId=" + payID + " AND TrainerID=" + trainerID, "PaymentTypeWise_Fixed").Tables[0];
            if (dtSlip.Rows.Count > 0)
            {
                iTrainerSalId = Convert.ToInt32(dtSlip.Rows[0]["TrainerSalID"]);
                int iMonth = 0;
                int.TryParse(Convert.ToString(dtSlip.Rows[0]["Months"]), out iMonth);
                // A Months value that does not parse, or lies outside 1 to 12, leaves the month
                // box unchanged.
                if (iMonth >= 1 && iMonth <= 12)
                    cboMonth.SelectedIndex = iMonth;
                string sYear = Convert.ToString(dtSlip.Rows[0]["Years"]);
                if (!cboYear.Items.Contains(sYear))
                    cboYear.Items.Add(sYear);
                cboYear.SelectedItem = sYear;
            }
            // The "0" prefix lets an empty TotalAmount parse as 0; "1500" becomes "01500", which
            // is 1500.
            netFees = Convert.ToDouble("0" + Convert.ToString(dr["TotalAmount"]));
            // Month and year are locked so that an edit cannot move the salary to another month.
            cboMonth.Enabled = false;
            cboYear.Enabled = false;
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
            bIsBySystem = false;
            // Runs after the flag is reset, to set the layout for the payment type and fill the
            // net-pay label.
            SetPaymentType();
            funNetPayment();
        }

        void SetPaymentType()
        {
            bool bIsAdvance = rdbAdvance.Checked;
            // A salary shows the month, year, slip button and TDS. An advance instead shows the
            // per-month deduction.
            lblMonth.Visible = cboMonth.Visible = cboYear.Visible = btnSalaryDetails.Visible = !bIsAdvance;
            lblTDS.Visible = txtTDS.Visible = !bIsAdvance;
            lblDeductAmount.Visible = txtDeductAmount.Visible = bIsAdvance;
            // The salary amount is the net pay of the slip; an advance is typed in.
            txtAmount.ReadOnly = !bIsAdvance;
        }

        /// <summary>
        /// Forgets a slip handed over by frmTrainerFixedSalary.
        /// </summary>
        static void ClearSlip()
        {
            // These fields are static, so clearing them affects every open instance of this form.
            sQueryFromDetails = "";
            sQueryFromDetails_AdvP = "";
            bIsDetailsUpdate = false;
            netFees = 0;
            deleteTypeWiseSalary = false;
            setFixedSalary = false;
            iTrainerSalId = 0;
        }

        void funClear()
        {
            // Restores the caller's flag afterwards, so it works whether or not events were
            // already suppressed.
            bool bWasBySystem = bIsBySystem;
            bIsBySystem = true;
            // Resets the edit identity so that the next save inserts a new payment.
            isupdate = false;
            payID = 0;
            trainerID = 0;
            cboStaffName.Enabled = true;
            if (cboStaffName.Items.Count > 0) cboStaffName.SelectedIndex = 0;
            pnlPaymentType.Enabled = true;
            rdbSalary.Checked = true;
            cboMonth.Enabled = true;
            cboYear.Enabled = true;
            cboMonth.SelectedIndex = DateTime.Today.Month;
            // Selects the current year, which is always in the list filled at load.
            cboYear.SelectedItem = DateTime.Today.Year.ToString();
            cboPayMode.SelectedIndex = 0;
            dtpPayDate.Value = DateTime.Today;
            dtpChequeDate.Value = DateTime.Today;
            txtAmount.Text = "";
            txtTDS.Text = "0";
            txtDeductAmount.Text = "";
            txtChequeNo.Text = "";
            txtBankName.Text = "";
            txtRemarks.Text = "";
            lblShowVoucherNo.Text = "";
            lblShowNetPayment.Text = "";
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            bIsBySystem = bWasBySystem;
            SetPaymentType();
        }

        double funNetPayment()
        {
            double dAmount = 0, dTDS = 0;
            double.TryParse(txtAmount.Text.Trim(), out dAmount);
            // TDS counts only while it is visible, that is, for a salary.
            if (txtTDS.Visible)
                double.TryParse(txtTDS.Text.Trim(), out dTDS);
            // Example: amount 10000.5 and TDS 500 give 9500.5. With round-off on, AwayFromZero
            // makes it 9501; otherwise it stays 9500.5.
            double dNet = dAmount - dTDS;
            if (getSettings.s_bIsRoundOff)
                dNet = Math.Round(dNet, 0, MidpointRounding.AwayFromZero);
            // The label stays blank while no amount is typed, though 0 is still returned.
            lblShowNetPayment.Text = txtAmount.Text.Trim() == "" ? "" : dNet.ToString("0.00");
            return dNet;
        }

        /// <summary>
        /// A salary for the staff member, month and year that is already paid (another payment).
        /// </summary>
        bool IsSalaryAlreadyPaid(int iTrainerId, int iMonth, int iYear)
        {
            DataManager.GetConnection();
            // OleDb binds "?" by position, not by name, so the four parameters must be added in
            // this order. Advances are left out through IsAdvance=False.
            using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM PaymentTypeWise_Fixed AS pf INNER JOIN StaffPaymentTable AS sp ON pf.PayId = sp.PayId " +
                                                       "WHERE pf.TrainerID=? AND pf.Months=? AND pf.Years=? AND sp.IsAdvance=False AND sp.PayId<>?", DataManager.conn))
            {
                cmd.Parameters.AddWithValue("@TrainerID", iTrainerId);
                cmd.Parameters.AddWithValue("@Months", iMonth);
                cmd.Parameters.AddWithValue("@Years", iYear);
                // For a new payment this is 0, which no existing PayId equals. When editing, the
                // payment's own row is excluded.
                cmd.Parameters.AddWithValue("@PayId", payID);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        private bool funRequiredFields()
        {
            double dAmount = 0, dTDS = 0, dDeduct = 0;
            if (cboStaffName.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select staff name.", "School Magica");
                return false;
            }
            if (rdbSalary.Checked)
            {
                // Checks run in order: staff, month and year, duplicate salary, slip, amount, TDS,
                // deduction, cheque number. The first failure warns and stops.
                if (cboMonth.SelectedIndex <= 0 || cboYear.SelectedIndex <= 0)
                {
                    getSettings.Message_Warning("Please select salary month and year.", "School Magica");
                    return false;
                }
                // The month index is the month number, and the year text is one of the numeric
                // years in the list.
                if (IsSalaryAlreadyPaid(Convert.ToInt32(cboStaffName.SelectedValue), cboMonth.SelectedIndex, Convert.ToInt32(cboYear.Text)))
                {
                    getSettings.Message_Warning("Salary of " + cboMonth.Text + " " + cboYear.Text + " is already paid to '" + cboStaffName.Text + "'.", "School Magica");
                    return false;
                }
                // A new salary needs a slip from the dialog. An update relies on the slip already
                // stored.
                if (!isupdate && !setFixedSalary)
                {
                    getSettings.Message_Warning("Please enter the salary details.", "School Magica");
                    return false;
                }
                // For an advance, dTDS stays 0, so the TDS check below always passes.
                double.TryParse(txtTDS.Text.Trim(), out dTDS);
            }
            if (!double.TryParse(txtAmount.Text.Trim(), out dAmount) || dAmount <= 0)
            {
                getSettings.Message_Warning("Please enter amount.", "School Magica");
                return false;
            }
            // Example: amount 1000 with TDS 1200 is rejected; TDS 1000 is allowed and gives a net
            // of 0.
            if (dTDS < 0 || dTDS > dAmount)
            {
                getSettings.Message_Warning("T.D.S. cannot be greater than amount.", "School Magica");
                return false;
            }
            if (rdbAdvance.Checked)
            {
                double.TryParse(txtDeductAmount.Text.Trim(), out dDeduct);
                // The deduction must be above 0 and no more than the advance. For 5000, a
                // deduction of 1000 passes and 6000 fails.
                if (dDeduct <= 0 || dDeduct > dAmount)
                {
                    getSettings.Message_Warning("Please enter the amount to deduct per month (not more than the advance).", "School Magica");
                    return false;
                }
            }
            // A cheque number is required only in Cheque mode.
            if (cboPayMode.Text == "Cheque" && txtChequeNo.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please enter cheque no.", "School Magica");
                return false;
            }
            return true;
        }

        cTrainer getTrainer()
        {
            cTrainer oTrainer = new cTrainer();
            double dAmount = 0, dTDS = 0, dDeduct = 0;
            double.TryParse(txtAmount.Text.Trim(), out dAmount);
            double.TryParse(txtDeductAmount.Text.Trim(), out dDeduct);
            // TDS is read only for a salary, matching funNetPayment, which reads it only while
            // visible.
            if (rdbSalary.Checked)
                double.TryParse(txtTDS.Text.Trim(), out dTDS);

            oTrainer.PayId = payID;
            oTrainer.TrainerId = Convert.ToInt32(cboStaffName.SelectedValue);
            oTrainer.PayeDate = dtpPayDate.Value.Date;
            oTrainer.Amount = dAmount;
            oTrainer.TDS = dTDS;
            oTrainer.NetPayment = funNetPayment();
            // Holds the rounding difference. Amount 10000.4 with TDS 0 and round-off on gives a
            // net of 10000 and a RoundOff of -0.4; with round-off off it is 0.
            oTrainer.RoundOff = Math.Round(oTrainer.NetPayment - (dAmount - dTDS), 2);
            oTrainer.IsRoundOff = getSettings.s_bIsRoundOff;
            oTrainer.PayMode = cboPayMode.Text;
            oTrainer.ByCheque = cboPayMode.Text == "Cheque";
            oTrainer.ChequeNo = oTrainer.ByCheque ? txtChequeNo.Text.Trim() : "";
            oTrainer.BankName = oTrainer.ByCheque ? txtBankName.Text.Trim() : "";
            oTrainer.BankAddress = "";
            oTrainer.ChequeDate = dtpChequeDate.Value.Date;
            oTrainer.BankId = 0;
            oTrainer.Remarks = txtRemarks.Text.Trim();
            // The "0" prefix turns an empty user ID into 0.
            oTrainer.UserId = Convert.ToInt32("0" + getSettings.currentuserID);
            oTrainer.IsAdvance = rdbAdvance.Checked;
            oTrainer.DeductAmount = dDeduct;
            if (rdbAdvance.Checked)
            {
                // An advance is booked to the month and year of its pay date and gets a voucher
                // number here.
                oTrainer.MonthId = oTrainer.PayMonthId = oTrainer.PayeDate.Month;
                oTrainer.PayYear = oTrainer.PayeDate.Year;
                oTrainer.ReceiptNo = getSettings.getVoucherNo(false);
            }
            else
            {
                // A salary takes its month and year from the combo boxes and carries the slip's
                // statements and ID into the save.
                oTrainer.MonthId = oTrainer.PayMonthId = cboMonth.SelectedIndex;
                oTrainer.PayYear = Convert.ToInt32(cboYear.Text);
                oTrainer.TrainerSalID = iTrainerSalId;
                oTrainer.IsDetailsUpdate = bIsDetailsUpdate;
                oTrainer.QueryFromDetails = sQueryFromDetails;
                oTrainer.QueryFromDetails_AdvP = sQueryFromDetails_AdvP;
            }
            return oTrainer;
        }

        /// <summary>
        /// Lists the payments again on the search screen the payment was opened from.
        /// </summary>
        void RefreshSearch()
        {
            frmTrainerSalarySearch frmSearch = frmOpenedFrom as frmTrainerSalarySearch;
            // Does nothing unless the form was opened from a search screen that is still open.
            if (frmSearch == null || frmSearch.IsDisposed)
                return;
            // iSUpdate is true only while the search re-runs, and finally resets it even if
            // btnGo_Click throws.
            frmTrainerSalarySearch.iSUpdate = true;
            try { frmSearch.btnGo_Click(null, EventArgs.Empty); }
            finally { frmTrainerSalarySearch.iSUpdate = false; }
        }

        #endregion

        #region "Events"

        private void cboStaffName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsBySystem) return;
            // When the user picks another staff member, or another month through
            // cboMonth_SelectedIndexChanged, a prepared slip and its amount are dropped because
            // they belong to the old choice.
            if (deleteTypeWiseSalary)
            {
                ClearSlip();
                txtAmount.Text = "";
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboStaffName_SelectedIndexChanged(sender, e);
        }

        private void rdbPaymentType_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between salary and advance always drops the slip and the amount, then
            // re-lays the controls.
            if (bIsBySystem) return;
            ClearSlip();
            txtAmount.Text = "";
            SetPaymentType();
            funNetPayment();
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            funNetPayment();
        }

        private void cboPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bIsCheque = cboPayMode.Text == "Cheque";
            // The cheque number, bank and cheque date are editable only for a cheque payment.
            txtChequeNo.Enabled = txtBankName.Enabled = dtpChequeDate.Enabled = bIsCheque;
        }

        /// <summary>
        /// Opens the salary slip of the month (frmTrainerFixedSalary); its net pay becomes the amount.
        /// </summary>
        private void btnSalaryDetails_Click(object sender, EventArgs e)
        {
            if (cboStaffName.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select staff name.", "School Magica");
                return;
            }
            if (cboMonth.SelectedIndex <= 0 || cboYear.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select salary month and year.", "School Magica");
                return;
            }
            int iTrainerId = Convert.ToInt32(cboStaffName.SelectedValue);
            // The slip dialog is opened only for staff who have a row in TrainerFixedSalary.
            if (GetData.getInfo("SELECT trainerid FROM TrainerFixedSalary WHERE trainerid=" + iTrainerId, "TrainerFixedSalary").Tables[0].Rows.Count == 0)
            {
                getSettings.Message_Warning("Fixed salary for staff '" + cboStaffName.Text + "' is not set.", "School Magica");
                return;
            }

            frmTrainerFixedSalary frmFixedSalary = new frmTrainerFixedSalary();
            frmFixedSalary.trainerID = iTrainerId;
            frmFixedSalary.strTrainerName = cboStaffName.Text;
            frmFixedSalary.monthNo = cboMonth.SelectedIndex;
            frmFixedSalary.yearNo = Convert.ToInt32(cboYear.Text);
            // When editing, the dialog gets the payment ID so it can work on the slip already
            // stored.
            frmFixedSalary.isUpdate = isupdate;
            frmFixedSalary.iPayId = payID;
            // netFees is copied only on OK, so a cancelled dialog leaves the amount unchanged.
            if (frmFixedSalary.ShowDialog() == DialogResult.OK)
                txtAmount.Text = netFees.ToString();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmFixedSalary.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!funRequiredFields())
                return;
            // Validation comes first, then the Edit or Add permission. Mode 2 updates payID, and
            // mode 1 inserts.
            if (isupdate ? !getSettings.bIsEdit_UP : !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission(isupdate ? "Edit" : "Add");
                return;
            }
            cTrainer oTrainer = getTrainer();
            bool bResult;
            if (rdbAdvance.Checked)
                bResult = oTrainer.StaffAdvancePayment_IUD(isupdate ? 2 : 1);
            else
                bResult = oTrainer.StaffPayment_IUD(isupdate ? 2 : 1);
            // After a successful save, the slip is cleared, the search list is re-run and the form
            // resets to a new payment.
            if (bResult)
            {
                ClearSlip();
                RefreshSearch();
                funClear();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a payment opened for editing can be deleted.
            if (!isupdate)
                return;
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            cTrainer oTrainer = getTrainer();
            oTrainer.IsDetailsUpdate = false;
            // An advance that IsPaymentAlreadyDone reports as already deducted from a salary is
            // not deleted.
            if (rdbAdvance.Checked && oTrainer.IsPaymentAlreadyDone())
            {
                getSettings.Message_Warning("This advance is already deducted from a salary, so it cannot be deleted.", "School Magica");
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            if (getSettings.Message_Confirmation("Do you want to delete this payment?", "School Magica (Confirmation)") != DialogResult.Yes)
                return;
            bool bResult;
            if (rdbAdvance.Checked)
                bResult = oTrainer.StaffAdvancePayment_IUD(3);
            else
                bResult = oTrainer.StaffPayment_IUD(3);
            if (bResult)
            {
                ClearSlip();
                RefreshSearch();
                funClear();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the slip as well as the controls, so a slip left behind cannot be saved with
            // the next payment.
            ClearSlip();
            funClear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Clears the static slip so that it does not carry over to the next opening of this
            // form.
            ClearSlip();
            this.Close();
        }

        #endregion
    }
}
