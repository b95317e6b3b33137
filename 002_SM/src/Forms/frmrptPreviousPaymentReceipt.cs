using System.Data;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Back dated payment receipts: fee receipts whose pay date lies before the day they were entered (rptPreviousPaymentReceipt).
    /// </summary>
    public class frmrptPreviousPaymentReceipt : frmrptDateRange
    {
        public frmrptPreviousPaymentReceipt()
            : base("frmrptPreviousPaymentReceipt", "Back Dated Payment Receipt", "No back dated receipts found in selected date range.")
        {
        }

        /// <summary>
        /// The receipts of the range entered (DOLU) on a later day than their pay date.
        /// </summary>
        protected override DataTable getReportRows()
        {
            return GetData.getInfo("SELECT id.PayDate, id.DOLU AS EntryDate, IIF(ISNULL(id.provReceipt) OR id.provReceipt='', id.ReceiptNo, id.provReceipt) AS ReceiptNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, id.PayMode, id.StudPay " +
                "FROM InstallmentDetails id INNER JOIN StudentReg sr ON id.StudID=sr.StudId WHERE id.StudPay>0 AND DateValue(id.DOLU)>DateValue(id.PayDate) AND id.PayDate BETWEEN ? AND ? ORDER BY id.PayDate, id.InstId", "CommonDt", FromDate, ToDate).Tables[0];
        }

        protected override ReportDocument newReport()
        {
            return new rptPreviousPaymentReceipt();
        }
    }
}
