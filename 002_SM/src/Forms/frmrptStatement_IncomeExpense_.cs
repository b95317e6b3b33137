/*
 * Expense or income ledger over a date range, built on the frmrptDateRange base. The constructor
 * asks the base for one Type filter, and OnLoad fills it from ExpenseTypes or IncomeTypes
 * according to iReportType. For that reason iReportType must be set before the form loads.
 * readSearch reads the chosen type, and getReportRows returns the rows with a per-type running
 * total. newReport picks the matching report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Expense ledger (iReportType 1) or income ledger (iReportType 2): the entries of one type or of every type between two dates, with the running total of each type (rptExpenseLedger, rptIncomeLedger).
    /// </summary>
    public class frmrptStatement_IncomeExpense_ : frmrptDateRange
    {
        /// <summary>
        /// 0 means every type. It is set by readSearch before the rows are read.
        /// </summary>
        private int iTypeId = 0;
        /// <summary>
        /// 1 selects the expense tables and report. Any other value selects the income ones.
        /// </summary>
        public int iReportType = 1;
        private Label lblType;
        private UserComponents.ClsComboBox cboType;

        public frmrptStatement_IncomeExpense_()
            : base("frmrptStatement_IncomeExpense_", "Statement", "No entries found for the selected criteria.", new Filter("Type", "Type"))
        {
            // The label and combo are created by the base from the Filter passed to the
            // constructor.
            lblType = filters[0].lbl;
            cboType = filters[0].cbo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetData.FillCombo_FromDataTable(cboType, GetData.getInfo(iReportType == 1 ? "SELECT ID,Type FROM ExpenseTypes ORDER BY Type" : "SELECT ID,Type FROM IncomeTypes ORDER BY Type", "ID").Tables[0], "Type", "ID", true);
            lblType.Text = iReportType == 1 ? "Expense Type :" : "Income Type :";
        }

        protected override void readSearch()
        {
            base.readSearch();
            iTypeId = filterValue(cboType);
        }

        /// <summary>
        /// The entries of the range, ordered by type and date, then each type's running total.
        /// </summary>
        protected override DataTable getReportRows()
        {
            string sSQL;
            // The ? placeholders are filled in order: From, To, then the type only when iTypeId >
            // 0. The ORDER BY on type keeps each type's rows together, which the running total
            // below relies on.
            if (iReportType == 1)
                sSQL = "SELECT e.ExpenseDate AS EntryDate, et.Type AS LedgerType, IIF(ISNULL(e.PayeeName) OR e.PayeeName='', e.PaidTo, e.PayeeName) AS Particulars, e.PayMode, e.ChequeNo, e.VNo AS VoucherNo, e.Amount " +
                    "FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeID=et.ID WHERE e.ExpenseDate BETWEEN ? AND ?" + (iTypeId > 0 ? " AND e.ExpenseTypeID=?" : "") + " ORDER BY et.Type, e.ExpenseDate, e.Id";
            else
                sSQL = "SELECT i.PayDate AS EntryDate, it.Type AS LedgerType, i.ReceivedBy AS Particulars, i.Paymode AS PayMode, i.ChequeNo, IIF(ISNULL(i.ProvReceipt) OR i.ProvReceipt='', i.ReceiptNo, i.ProvReceipt) AS VoucherNo, i.Amount " +
                    "FROM Incomes i INNER JOIN IncomeTypes it ON i.IncomeTypeId=it.ID WHERE i.PayDate BETWEEN ? AND ?" + (iTypeId > 0 ? " AND i.IncomeTypeId=?" : "") + " ORDER BY it.Type, i.PayDate, i.IncomeId";
            DataTable dt;
            // The number of values passed must match the placeholders in sSQL.
            if (iTypeId > 0)
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate, iTypeId).Tables[0];
            else
                dt = GetData.getInfo(sSQL, "CommonDt", FromDate, ToDate).Tables[0];
            // The running total starts again with each type.
            dt.Columns.Add("Total", typeof(double));
            // sType starts as null, so the first row always starts a new group. For rows A 10, A
            // 5, B 7 the totals are 10, 15, 7.
            string sType = null;
            double dTotal = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["LedgerType"].ToString() != sType)
                {
                    sType = dr["LedgerType"].ToString();
                    dTotal = 0;
                }
                dTotal += Convert.ToDouble(dr["Amount"]);
                dr["Total"] = dTotal;
            }
            return dt;
        }

        protected override ReportDocument newReport()
        {
            return iReportType == 1 ? (ReportDocument)new rptExpenseLedger() : new rptIncomeLedger();
        }
    }
}
