using System;
using System.Data;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Income and expense statement: incomes, the fees received each day and expenses between two dates, by date, with the running balance (rptIncomeExpenseStatement).
    /// </summary>
    public class frmrptIncomeExpenseStatement : frmrptDateRange
    {
        public frmrptIncomeExpenseStatement()
            : base("frmrptIncomeExpenseStatement", "Income Expense Statement", "No income or expense found in selected date range.")
        {
        }

        /// <summary>
        /// Incomes and fees on the income side, expenses on the expense side, then the balance row by row.
        /// </summary>
        protected override DataTable getReportRows()
        {
            DataTable dt = GetData.getInfo("SELECT i.PayDate AS EntryDate, it.Type AS Particulars, CDbl(i.Amount) AS Income, CDbl(0) AS Expense FROM Incomes i INNER JOIN IncomeTypes it ON i.IncomeTypeId=it.ID WHERE i.PayDate BETWEEN ? AND ?" +
                " UNION ALL SELECT id.PayDate, 'Fees Received', CDbl(SUM(id.StudPay)), CDbl(0) FROM InstallmentDetails id WHERE id.StudPay>0 AND id.PayDate BETWEEN ? AND ? GROUP BY id.PayDate" +
                " UNION ALL SELECT e.ExpenseDate, et.Type, CDbl(0), CDbl(e.Amount) FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeID=et.ID WHERE e.ExpenseDate BETWEEN ? AND ? ORDER BY EntryDate",
                "CommonDt", FromDate, ToDate, FromDate, ToDate, FromDate, ToDate).Tables[0];
            // The balance carries on from row to row: income adds, expense takes away.
            dt.Columns.Add("Balance", typeof(double));
            double dBalance = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dBalance += Convert.ToDouble(dr["Income"]) - Convert.ToDouble(dr["Expense"]);
                dr["Balance"] = dBalance;
            }
            return dt;
        }

        protected override ReportDocument newReport()
        {
            return new rptIncomeExpenseStatement();
        }
    }
}
