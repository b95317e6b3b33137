/*
 * Adds a Bank list to the shared date-range report form and chooses one of three reports by
 * iReportType. The value is read when the form loads, to set the heading and hide the bank list,
 * and again at each View, to pick the query and the report class. readSearch adds the chosen bank
 * to the dates. getReportRows adds a bank condition only for types 2 and 3, and newReport picks
 * the report from the same branch. Any value but 2 or 3 gives the cheque payment report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Bank reports, by iReportType: 2 bank wise deposits, 3 bounced cheques, 4 cheque payments of fees; one bank or all, between two dates (rptBankwiseFeeDeposit, rptBankwiseChequeBounce, rptChequePaymentDetails).
    /// </summary>
    public class frmrptBankReports : frmrptDateRange
    {
        /// <summary>
        /// 0 means every bank; filterValue returns it when no bank is chosen.
        /// </summary>
        private int iBankId = 0;
        /// <summary>
        /// Public and read in OnLoad, so it must be set before the form is shown to get the right
        /// heading and bank list.
        /// </summary>
        public int iReportType = 2;
        private Label lblBank;
        private UserComponents.ClsComboBox cboBank;

        public frmrptBankReports()
            : base("frmrptBankReports", "Bank Reports", "No records found for the selected criteria.", new Filter("Bank", "Bank"))
        {
            // Both already exist here: the Filter made the label, and the base constructor's
            // InitializeComponent ran addFilters, which made the list.
            lblBank = filters[0].lbl;
            cboBank = filters[0].cbo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Bank filter has no required message, so leaving it unset is allowed and means
            // all banks.
            GetData.FillCombo_FromDataTable(cboBank, GetData.getInfo("SELECT BankID,BankName FROM BankDetail ORDER BY BankName", "BankID").Tables[0], "BankName", "BankID", true);
            // The hub sets no heading: it follows the report. Cheque payments are drawn on the payers' banks, so no bank is chosen.
            if (iReportType == 2)
                lblHeading.Text = "Bank Wise Fee Deposit";
            else if (iReportType == 3)
                lblHeading.Text = "Bounced Cheque";
            else
            {
                lblHeading.Text = "Cheque Payment Details";
                lblBank.Visible = false;
                cboBank.Visible = false;
            }
        }

        protected override void readSearch()
        {
            base.readSearch();
            iBankId = filterValue(cboBank);
        }

        /// <summary>
        /// The deposits, bounced cheques or cheque receipts of the range.
        /// </summary>
        protected override DataTable getReportRows()
        {
            string sSQL;
            // LEFT JOIN BankDetail keeps deposits and bounced cheques whose bank row is missing.
            // The INNER JOIN to StudentReg drops rows of unknown students. A cheque receipt shows
            // provReceipt when it is set and ReceiptNo otherwise.
            if (iReportType == 2)
                sSQL = "SELECT bdd.DepositDate, bd.BankName, bd.AccountNo, bdd.DepositMode, bdd.ChequeNo, bdd.ChequeDate, bdd.Category, bdd.Status, bdd.Remark, bdd.Amount " +
                    "FROM BankDepositDetails bdd LEFT JOIN BankDetail bd ON bdd.DepositBankId=bd.BankID WHERE bdd.DepositDate BETWEEN ? AND ?" + (iBankId > 0 ? " AND bdd.DepositBankId=?" : "") + " ORDER BY bd.BankName, bdd.DepositDate";
            else if (iReportType == 3)
                sSQL = "SELECT bch.BouncedChequeDate, bd.BankName AS DepositedBank, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, bch.ChequeNo, bch.ChequeDate, bch.BankName, bch.BouncedChequeRemark, bch.Amount " +
                    "FROM (BouncedChequeHistory bch INNER JOIN StudentReg sr ON bch.StudId=sr.StudId) LEFT JOIN BankDetail bd ON bch.DepositedBankId=bd.BankID WHERE bch.BouncedChequeDate BETWEEN ? AND ?" + (iBankId > 0 ? " AND bch.DepositedBankId=?" : "") + " ORDER BY bd.BankName, bch.BouncedChequeDate";
            else
                sSQL = "SELECT id.PayDate, IIF(ISNULL(id.provReceipt) OR id.provReceipt='', id.ReceiptNo, id.provReceipt) AS ReceiptNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, id.PayMode, id.ChequeNo, id.ChequeDate, id.BankName, id.StudPay " +
                    "FROM InstallmentDetails id INNER JOIN StudentReg sr ON id.StudID=sr.StudId WHERE id.ByCheque=True AND id.StudPay>0 AND id.PayDate BETWEEN ? AND ? ORDER BY id.PayDate, id.InstId";
            DataTable dt;
            // Type 4's query has no bank placeholder, so the id is passed only where the SQL
            // gained one. For example, type 2 with bank 5 passes FromDate, ToDate and 5, while
            // type 4 passes only the two dates.
            if (iBankId > 0 && iReportType != 4)
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate, iBankId).Tables[0];
            else
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate).Tables[0];
            return dt;
        }

        protected override ReportDocument newReport()
        {
            // Must follow the same branches as getReportRows, since each report is given the
            // columns of its own query.
            return iReportType == 2 ? (ReportDocument)new rptBankwiseFeeDeposit() : iReportType == 3 ? (ReportDocument)new rptBankwiseChequeBounce() : new rptChequePaymentDetails();
        }
    }
}
