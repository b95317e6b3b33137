using System.Data;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Daily fee collection: for each day of the range, the fee receipts and the amounts taken in cash and by cheque (rptDailyFeeCollection).
    /// </summary>
    public class frmrptDailyFeeCollection : frmrptDateRange
    {
        public frmrptDailyFeeCollection()
            : base("frmrptDailyFeeCollection", "Daily Fee Collection", "No fees collected in selected date range.")
        {
        }

        /// <summary>
        /// One row per day on which fees were paid.
        /// </summary>
        protected override DataTable getReportRows()
        {
            return GetData.getInfo("SELECT id.PayDate, COUNT(id.InstId) AS Receipts, SUM(IIF(id.ByCheque=True,0,id.StudPay)) AS CashAmount, " +
                "SUM(IIF(id.ByCheque=True,id.StudPay,0)) AS ChequeAmount, SUM(id.StudPay) AS TotalAmount FROM InstallmentDetails id " +
                "WHERE id.StudPay>0 AND id.PayDate BETWEEN ? AND ? GROUP BY id.PayDate ORDER BY id.PayDate", "CommonDt", FromDate, ToDate).Tables[0];
        }

        protected override ReportDocument newReport()
        {
            return new rptDailyFeeCollection();
        }
    }
}
