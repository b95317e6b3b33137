using System;
using System.Data;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Month wise fee collection: for each month of the range, the fee receipts and the amounts taken in cash and by cheque (rptMonthlyFeeCollection).
    /// </summary>
    public class frmrptMonthlyFeeCollection : frmrptDateRange
    {
        public frmrptMonthlyFeeCollection()
            : base("frmrptMonthlyFeeCollection", "Month Wise Fee Collection", "No fees collected in selected months.")
        {
            this.lblFromDate.Text = "From Month :";
            this.dtFromDate.CustomFormat = "MMM yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.ShowUpDown = true;
            this.lblToDate.Text = "To Month :";
            this.dtToDate.CustomFormat = "MMM yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.ShowUpDown = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Whole months: From starts on the 1st, To ends on the last day of its month.
            dtFromDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtToDate.Value = dtFromDate.Value;
        }

        protected override void readSearch()
        {
            // The range is widened to whole months, e.g. Apr to Jun gives 1 Apr to 30 Jun.
            FromDate = new DateTime(dtFromDate.Value.Year, dtFromDate.Value.Month, 1);
            ToDate = new DateTime(dtToDate.Value.Year, dtToDate.Value.Month, DateTime.DaysInMonth(dtToDate.Value.Year, dtToDate.Value.Month));
        }

        /// <summary>
        /// One row per month of the range (months without a receipt show 0), when any fee was paid in it.
        /// </summary>
        protected override DataTable getReportRows()
        {
            DataTable dtPaid = GetData.getInfo("SELECT id.PayDate, id.ByCheque, id.StudPay FROM InstallmentDetails id WHERE id.StudPay>0 AND id.PayDate BETWEEN ? AND ?", "Temp", FromDate, ToDate).Tables[0];
            DataTable dt = new DataTable("CommonDt");
            dt.Columns.Add("Month", typeof(string));
            dt.Columns.Add("MonthDate", typeof(DateTime));
            dt.Columns.Add("Receipts", typeof(int));
            dt.Columns.Add("CashAmount", typeof(double));
            dt.Columns.Add("ChequeAmount", typeof(double));
            dt.Columns.Add("TotalAmount", typeof(double));
            if (dtPaid.Rows.Count > 0)
            {
                for (DateTime dMonth = FromDate; dMonth <= ToDate; dMonth = dMonth.AddMonths(1))
                {
                    int iReceipts = 0;
                    double dCash = 0, dCheque = 0;
                    foreach (DataRow dr in dtPaid.Rows)
                    {
                        DateTime dPay = Convert.ToDateTime(dr["PayDate"]);
                        if (dPay.Year != dMonth.Year || dPay.Month != dMonth.Month)
                            continue;
                        iReceipts++;
                        if (dr["ByCheque"] != DBNull.Value && Convert.ToInt64(dr["ByCheque"]) != 0)
                            dCheque += Convert.ToDouble(dr["StudPay"]);
                        else
                            dCash += Convert.ToDouble(dr["StudPay"]);
                    }
                    dt.Rows.Add(dMonth.ToString("MMMM yyyy"), dMonth, iReceipts, dCash, dCheque, dCash + dCheque);
                }
            }
            return dt;
        }

        protected override ReportDocument newReport()
        {
            return new rptMonthlyFeeCollection();
        }
    }
}
