using System.Data;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Tax liability: the tax collected with each fee receipt between two dates (rptTaxLiability).
    /// </summary>
    public class frmrptTaxLiability : frmrptDateRange
    {
        public frmrptTaxLiability()
            : base("frmrptTaxLiability", "Tax Liability", "No tax collected in selected date range.")
        {
        }

        /// <summary>
        /// The receipts of the range that carry tax.
        /// </summary>
        protected override DataTable getReportRows()
        {
            return GetData.getInfo("SELECT id.PayDate, IIF(ISNULL(id.provReceipt) OR id.provReceipt='', id.ReceiptNo, id.provReceipt) AS ReceiptNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, id.StudPay, id.taxpercent AS TaxPercent, id.taxAmount AS TaxAmount " +
                "FROM InstallmentDetails id INNER JOIN StudentReg sr ON id.StudID=sr.StudId WHERE id.StudPay>0 AND id.taxAmount>0 AND id.PayDate BETWEEN ? AND ? ORDER BY id.PayDate, id.InstId", "CommonDt", FromDate, ToDate).Tables[0];
        }

        protected override ReportDocument newReport()
        {
            return new rptTaxLiability();
        }
    }
}
