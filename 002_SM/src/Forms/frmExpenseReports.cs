/*
 * Launcher form for the expense reports: the user picks one radio button in the "Expense Reports"
 * group and presses Go, and btnShow_Click opens the matching report form with its heading text
 * set. Each report opens as a child of this form's MDI parent, so it appears beside this menu
 * rather than inside it. Close shuts only this form, and every resize is handed to the shared
 * Validation helper.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SM.Class;
using SM.Forms;
using System.Data.SqlClient;
namespace SM.Forms
{
    public partial class frmExpenseReports : Form
    {
        private Class.Validation val = new Class.Validation();
        public frmExpenseReports()
        {  
            InitializeComponent();            
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The radio buttons share one group box, so at most one is checked; the else-if chain
            // opens exactly that report, and if none is checked the click does nothing.
            if (this.rdbDateWiseExpensesReport.Checked == true)
            {
                frmrptDateWiseExpenses frmrptDateWiseExpense = new frmrptDateWiseExpenses();
                frmrptDateWiseExpense.lblHeading.Text = "Date Wise Expenses Report";
                // This borrows this form's MdiParent, so the report becomes a sibling window in
                // the same MDI parent.
                frmrptDateWiseExpense.MdiParent = this.MdiParent;
                frmrptDateWiseExpense.Show();
            }
            else if (rdbCategoryWiseExpenseReport.Checked == true)
            {
                frmrptCategoryWiseExpense frmrptExpense = new frmrptCategoryWiseExpense();
                frmrptExpense.lblHeading.Text = "Category (Expense Type) Wise Expense Report";
                frmrptExpense.MdiParent = this.MdiParent;
                frmrptExpense.Show();
            }
            else if (this.rdbMonthlyExpenseSummary.Checked == true)
            {
                frmrptMonthWiseExpenseSummary frmrptExpense = new frmrptMonthWiseExpenseSummary();
                frmrptExpense.lblHeading.Text = "Month Wise Expense Summary Report";
                frmrptExpense.MdiParent = this.MdiParent;
                frmrptExpense.Show();
            }
            else if (rdbMonthWiseCategoryExpenseReport.Checked == true)
            {
                MonthWiseCategoryExpenseSummaryReport frmrptExpense = new MonthWiseCategoryExpenseSummaryReport();
                frmrptExpense.lblHeading.Text = "Month Wise Category Expense Summary Report";
                frmrptExpense.MdiParent = this.MdiParent;
                frmrptExpense.Show();
            }
            else if (rdbExpenseStatement.Checked == true)
            {
                // The ledger reuses the combined income/expense statement form, and the report
                // type below chooses which side it shows.
                frmrptStatement_IncomeExpense_ oStatement = new Forms.frmrptStatement_IncomeExpense_();
                oStatement.lblHeading.Text = "Expense Ledger";
                oStatement.MdiParent = this.MdiParent;
                // This is set before Show, so the value is already in place when the statement
                // form's Load runs.
                oStatement.iReportType = 1;  // Expense
                oStatement.Show();
            }
        }
        private void ExpenseReports_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
    }
}
