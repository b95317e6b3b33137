using System.Collections.Generic;
using System.Data;
using SM.Class;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Late fees: the late fee taken with each fee receipt between two dates (rptLateFee).
    /// </summary>
    public class frmrptLateFees : frmrptDateRange
    {
        public frmrptLateFees()
            : base("frmrptLateFees", "Late Fees", "No late fees found in selected date range.")
        {
        }

        /// <summary>
        /// The receipts of the range that carry a late fee.
        /// </summary>
        protected override DataTable getReportRows()
        {
            return GetData.getInfo("SELECT id.PayDate, IIF(ISNULL(id.provReceipt) OR id.provReceipt='', id.ReceiptNo, id.provReceipt) AS ReceiptNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber, id.InstallmentDate, id.StudPay, id.LateFee " +
                "FROM InstallmentDetails id INNER JOIN StudentReg sr ON id.StudID=sr.StudId WHERE id.LateFee>0 AND id.PayDate BETWEEN ? AND ? ORDER BY id.PayDate, id.InstId", "CommonDt", FromDate, ToDate).Tables[0];
        }

        protected override ReportDocument newReport()
        {
            return new rptLateFee();
        }

        protected override void addReportParameters(List<object> names, List<object> values)
        {
            names.Add("current_session");
            values.Add(getSettings.s_Session);
        }
    }
}
