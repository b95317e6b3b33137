using System.Data;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Date wise expenses: every expense between two dates, with its type, payee and voucher (rptDateWiseExpenses).
    /// </summary>
    public class frmrptDateWiseExpenses : frmrptDateRange
    {
        public frmrptDateWiseExpenses()
            : base("frmrptDateWiseExpenses", "Date Wise Expenses", "No expenses found in selected date range.")
        {
        }

        /// <summary>
        /// The expenses of the range, in date order.
        /// </summary>
        protected override DataTable getReportRows()
        {
            return GetData.getInfo("SELECT e.ExpenseDate, et.Type AS ExpenseType, e.PaidTo, e.PayeeName, e.PayMode, e.ChequeNo, e.BankName, e.VNo, e.ReceiptNo, e.Remarks, e.Amount " +
                "FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeID=et.ID WHERE e.ExpenseDate BETWEEN ? AND ? ORDER BY e.ExpenseDate, e.Id", "CommonDt", FromDate, ToDate).Tables[0];
        }

        protected override ReportDocument newReport()
        {
            return new rptDateWiseExpenses();
        }
    }
}
