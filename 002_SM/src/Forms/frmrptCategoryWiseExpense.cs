using System;
using System.Data;
using System.Windows.Forms;
using SM.Reports.RptReports;
using CrystalDecisions.CrystalReports.Engine;

namespace SM.Forms
{
    /// <summary>
    /// Category (expense type) wise expenses between two dates, one group per type; one type or all (rptCategoryWiseExpense).
    /// </summary>
    public class frmrptCategoryWiseExpense : frmrptDateRange
    {
        private int iExpenseTypeId = 0;
        private UserComponents.ClsComboBox cboExpenseType;

        public frmrptCategoryWiseExpense()
            : base("frmrptCategoryWiseExpense", "Category Wise Expense", "No expenses found for the selected criteria.", new Filter("ExpenseType", "Expense Type"))
        {
            cboExpenseType = filters[0].cbo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetData.FillCombo_FromDataTable(cboExpenseType, GetData.getInfo("SELECT ID,Type FROM ExpenseTypes ORDER BY Type", "ID").Tables[0], "Type", "ID", true);
        }

        protected override void readSearch()
        {
            base.readSearch();
            iExpenseTypeId = filterValue(cboExpenseType);
        }

        /// <summary>
        /// The expenses of the range, ordered by type, then date.
        /// </summary>
        protected override DataTable getReportRows()
        {
            string sSQL = "SELECT et.Type AS ExpenseType, e.ExpenseDate, e.PaidTo, e.PayeeName, e.PayMode, e.ChequeNo, e.VNo, e.Remarks, e.Amount " +
                "FROM Expenses e INNER JOIN ExpenseTypes et ON e.ExpenseTypeID=et.ID WHERE e.ExpenseDate BETWEEN ? AND ?";
            DataTable dt;
            // With no type chosen, every type is listed, each as its own group.
            if (iExpenseTypeId > 0)
                dt = GetData.getInfo(sSQL + " AND e.ExpenseTypeID=? ORDER BY et.Type, e.ExpenseDate, e.Id", "CommonDt", FromDate, ToDate, iExpenseTypeId).Tables[0];
            else
                dt = GetData.getInfo(sSQL + " ORDER BY et.Type, e.ExpenseDate, e.Id", "CommonDt", FromDate, ToDate).Tables[0];
            return dt;
        }

        protected override ReportDocument newReport()
        {
            return new rptCategoryWiseExpense();
        }
    }
}
