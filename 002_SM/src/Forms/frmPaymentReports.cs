/*
 * Serves as a report menu with three groups of radio buttons: student payment reports, staff
 * salary reports, and outstanding-payment reports for SMS or email. Each group has its own Go and
 * Close button. The load handler reads the shared user-permission table and, for non-admin users,
 * shows or hides the student and staff groups; it never changes the SMS group. Each Go handler
 * tests its radio buttons in a fixed order and builds a new report form for the first one checked.
 * It sets that form's heading and, for forms that serve several reports, a numeric selector, then
 * shows it in the same MDI container as this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using SM.Class;
namespace SM.Forms
{
    public partial class frmPaymentReports : Form
    {
        /// <summary>
        /// InitializeComponent must run first, since the load handler and every click handler read
        /// the controls it creates.
        /// </summary>
        public frmPaymentReports()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This is public, matching the public lblHeading that the handlers below set on each
        /// report form. InitializeComponent creates it and docks it across the top of the form.
        /// </summary>
        public Label lblHeading;
        
        /// <summary>
        /// Used only by the resize handler.
        /// </summary>
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet(), repds = new DataSet();
        /// <summary>
        /// Runs once when the form loads, before the user can click any Go button, so hidden groups
        /// cannot be used.
        /// </summary>
        private void frmPaymentReports_Load(object sender, EventArgs e)
        {
            // Admins skip every check and keep the layout set in the designer, with all three
            // groups visible.
            if (SM.Class.getSettings.isAdmin == false)
            {
                // Concatenating true gives "True", so the filter keeps rows whose IsPrint column
                // is true and whose Name is one of the three payment or salary entries. Any number
                // of rows can match.
                DataRow[] dv = SM.Class.getSettings.dtUserPermission_DML.Select("(IsPrint=" + true + " AND (Name='Payment' OR Name='Pay Sal' OR Name='Search Sal'))");

                // With no matching row, both sections are hidden. A non-admin user with no print
                // rights sees neither section.
                if (dv.Length > 0)
                {
                    // bnut is set by a matching row whose Module is "Staff", and bnut1 by one
                    // whose Module is "Student". Duplicate rows just set the same flag again.
                    bool bnut = false, bnut1 = false;
                    for (int j = 0; j < dv.Length; j++)
                    {

                        if (dv[j]["Module"].ToString() == "Student")
                            bnut1 = true;
                        if (dv[j]["Module"].ToString() == "Staff")
                            bnut = true;
                    }
                    // With both modules allowed, the method returns early and leaves both groups
                    // visible where the designer placed them.
                    if (bnut == true && bnut1 == true)
                    {
                        return;
                    }
                    // This case is reached when rows matched but none belonged to the Student or
                    // Staff module. It hides both groups, the same result as having no rows.
                    if (bnut1 == false && bnut == false)
                    {
                        gbStudent.Visible = false;
                        grpbStaffPaymentRpt.Visible = false;
                    }
                    
                    if (bnut1 == true && bnut == false)
                    {
                        gbStudent.Visible = true;
                        grpbStaffPaymentRpt.Visible = false;
                    }
                    // Only staff reports are allowed, so the student group is hidden. The staff
                    // group moves from its designed spot (12, 295), below the student group, up to
                    // (44, 30) so it does not sit under an empty gap.
                    if (bnut1 == false && bnut == true)
                    {
                        gbStudent.Visible = false;
                        grpbStaffPaymentRpt.Visible = true;
                        grpbStaffPaymentRpt.Location = new Point(44, 30);
                    }
                }
                else
                {
                    gbStudent.Visible = false;
                    grpbStaffPaymentRpt.Visible = false;
                }
            }
                
        }

        /// <summary>
        /// Sizing is left entirely to the Validation helper, which receives this form on every
        /// resize.
        /// </summary>
        private void frmPaymentReports_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// The else-if chain opens at most one form per click, because the radio buttons in one
        /// group box are mutually exclusive. Each click builds a new instance, so clicking Go twice
        /// opens two windows.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // Declared once because the first two branches open the same form class and differ
            // only in the settings below.
            frmrptPaymentRecieved_Outstanding frm;

            if (rdbTotalPaymentReceived.Checked == true)
            {
                // iReport = 1 selects the total-received report, and this is the only branch that
                // also hides the form's pnlPayment panel. The branch below leaves the panel
                // visible and uses iReport = 2.
                frm = new frmrptPaymentRecieved_Outstanding();
                frm.lblHeading.Text = "Total Payment Received";
                frm.iReport = 1;
                frm.pnlPayment.Visible = false;
                // The report becomes a sibling child of this form's MDI container. If this form
                // has no MdiParent, the value is null and the report opens as a top-level window.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else if (rdbSummaryInstallmentPayment.Checked == true)
            {
                frm = new frmrptPaymentRecieved_Outstanding();
                frm.lblHeading.Text = "Summary (Installment Payment)";
                frm.iReport = 2;
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else if (rdbSummaryOtherFees.Checked == true)
            {
                frmrptOtherFees frmOtherFees = new frmrptOtherFees();
                frmOtherFees.lblHeading.Text="Summary (Other Fees)";
                frmOtherFees.MdiParent = this.MdiParent;
                frmOtherFees.Show();
            }
            else if (rdbFeeTypeWiseOtherFeesReceived.Checked == true)
            {
                frmrptFeeTypeWiseOtherFeesSummary frmFeeTypewise = new frmrptFeeTypeWiseOtherFeesSummary();
                frmFeeTypewise.lblHeading.Text = "Fee Type Wise Other Fees Received";               
                frmFeeTypewise.MdiParent = this.MdiParent;
                frmFeeTypewise.Show();
            }
            else if (rdbClassWiseOtherFees.Checked == true)
            {
                frmrptClassWiseOtherFees frmClassWiseOtherFees = new frmrptClassWiseOtherFees();
                frmClassWiseOtherFees.lblHeading.Text = "Class Wise Other Fees";
                frmClassWiseOtherFees.MdiParent = this.MdiParent;
                frmClassWiseOtherFees.Show();
            }
            else if (rdbMonthlyOtherFeesPaidUnpaid.Checked == true)
            {
                frmrptMonthlyOtherFeesPaidUnpaid frmmonthlypaidunpaid = new frmrptMonthlyOtherFeesPaidUnpaid();
                frmmonthlypaidunpaid.lblHeading.Text = "Monthly Other Fees Paid / Unpaid";               
                frmmonthlypaidunpaid.MdiParent = this.MdiParent;
                frmmonthlypaidunpaid.Show();
            }
            else if (rdbClassWiseReceived.Checked == true)
            {
                frmrptClassWisePaymentReceived frmClassWiseReceived = new frmrptClassWisePaymentReceived();
                frmClassWiseReceived.lblHeading.Text = "Class / Section Wise Payment Received";
                frmClassWiseReceived.MdiParent = this.MdiParent;
                frmClassWiseReceived.Show();
            }
            else if (rdbBackDatedPaymentReceipt.Checked == true)
            {
                frmrptPreviousPaymentReceipt frmbackdatedreceipt = new frmrptPreviousPaymentReceipt();
                frmbackdatedreceipt.lblHeading.Text = "Back Dated Payment Receipt";               
                frmbackdatedreceipt.MdiParent = this.MdiParent;
                frmbackdatedreceipt.Show();
            }
            else if (rdbDateWiseRefund.Checked == true)
            {
                frmrptDateWiseRefund frmDateWiseRefund = new frmrptDateWiseRefund();
                frmDateWiseRefund.lblHeading.Text = "Date Wise Refund";
                frmDateWiseRefund.MdiParent = this.MdiParent;
                frmDateWiseRefund.Show();
            }
            else if (rdbTaxLiability.Checked == true)
            {
                frmrptTaxLiability frmTaxLiability = new frmrptTaxLiability();
                frmTaxLiability.lblHeading.Text = "Tax Liability";              	
                frmTaxLiability.MdiParent = this.MdiParent;
                frmTaxLiability.Show();
            }
            else if (rdbAccountStatement.Checked == true)
            {
                frmrptAccountStatement frmAccountStatement = new frmrptAccountStatement();
                frmAccountStatement.lblHeading.Text = "Account Statement";
                frmAccountStatement.MdiParent = this.MdiParent;
                frmAccountStatement.Show();
            }
            else if (rdbPaymentSummaryForAllStudents.Checked == true)
            {
                frmrptPaymentSummaryForAllStudents frmAccStatementSection = new frmrptPaymentSummaryForAllStudents();                
                frmAccStatementSection.lblHeading.Text = "Payment Summary For All Students";
                frmAccStatementSection.MdiParent = this.MdiParent;
                frmAccStatementSection.Show();
            }
            else if (rdbSummaryMonthlyTermPayment.Checked == true)
            {
                frmrptSummaryMonthlyPayment frmSummaryMonthlyPayment = new frmrptSummaryMonthlyPayment();
                frmSummaryMonthlyPayment.lblHeading.Text = "Summary (Monthly / Term Payment)";
                frmSummaryMonthlyPayment.MdiParent = this.MdiParent;
                frmSummaryMonthlyPayment.Show();
            }
            else if (rdbClassGroupWiseOtherFeesPayment.Checked == true)
            {
                frmrptClassGroupWise frmClassGrpwise = new frmrptClassGroupWise();
                frmClassGrpwise.lblHeading.Text = "Class Group Wise Other Fees Payment";
                frmClassGrpwise.MdiParent = this.MdiParent;
                frmClassGrpwise.Show();
            }
            else if (rdbFeeCollectionReports.Checked == true)
            {
                // This is the only branch that sets no heading, so the form keeps whatever heading
                // it defines itself.
                frmFeeCollectionReports frmFeeCollection = new frmFeeCollectionReports();                
                frmFeeCollection.MdiParent = this.MdiParent;
                frmFeeCollection.Show();
            }
            else if (rdbLateFee.Checked == true)
            {
                frmrptLateFees frmlatefee = new frmrptLateFees();
                frmlatefee.lblHeading.Text = "Late Fees";
                frmlatefee.MdiParent = this.MdiParent;
                frmlatefee.Show();
            }
            else if (rdbBankWiseFeeDeposit.Checked == true)
            {
                // frmrptBankReports serves three options, chosen by iReportType: 2 for bank-wise
                // fee deposit here, 3 for bounced cheques, and 4 for cheque payment details
                // further down.
                frmrptBankReports frmBankReports = new frmrptBankReports();
                frmBankReports.MdiParent = this.MdiParent;
                frmBankReports.iReportType = 2;
                frmBankReports.Show();
            }
            else if (rbtnBouncedCheque.Checked == true)
            {
                frmrptBankReports frmBankReports = new frmrptBankReports();
                frmBankReports.MdiParent = this.MdiParent;
                frmBankReports.iReportType = 3;
                frmBankReports.Show();
            }
            else if (rbtnStudentLedger.Checked == true)
            {
                // frmrptStudentLedger serves two ledgers. iLedger = 1 gives the student ledger and
                // 2 gives the bank ledger.
                frmrptStudentLedger frmStudLedger = new frmrptStudentLedger();
                frmStudLedger.lblHeading.Text = "Student Ledger";
                frmStudLedger.MdiParent = this.MdiParent;
                frmStudLedger.iLedger = 1;
                frmStudLedger.Show();
            }
            else if (rdbBankLedger.Checked == true)
            {
                frmrptStudentLedger frmStudLedger = new frmrptStudentLedger();
                // Only the bank ledger also changes the window caption, in addition to the heading
                // label.
                frmStudLedger.Text = "Bank Ledger";
                frmStudLedger.lblHeading.Text = "Bank Ledger";
                frmStudLedger.MdiParent = this.MdiParent;
                frmStudLedger.iLedger = 2;
                frmStudLedger.Show();
            }
            else  if (rdbTotalOutstandingFees.Checked==true)
            {
                frmrptTotalOutstandingFees frmTotalOutstandingFees = new frmrptTotalOutstandingFees();                
                frmTotalOutstandingFees.lblHeading.Text = "Total Outstanding Fees";
                // The outstanding-fees form is always opened with iReport = 2 from this menu.
                frmTotalOutstandingFees.iReport = 2;
                frmTotalOutstandingFees.MdiParent = this.MdiParent;
                frmTotalOutstandingFees.Show();
            }
            else if (rdbDatewiseIncomeReceived.Checked == true)
            {
                frmrptIncomes frmIncome = new frmrptIncomes();
                frmIncome.lblHeading.Text = "Date Wise Income Received";              
                frmIncome.MdiParent = this.MdiParent;
                frmIncome.Show();
            }
            else if (rdbIncomeExpenseStatement.Checked == true)
            {
                frmrptIncomeExpenseStatement frmIncomeExpense = new frmrptIncomeExpenseStatement();
                frmIncomeExpense.lblHeading.Text = "Income Expese Statement";
                frmIncomeExpense.MdiParent = this.MdiParent;
                frmIncomeExpense.Show();               
            }
            else if (rdbIncomeLedger.Checked == true)
            {
                frmrptStatement_IncomeExpense_ frmincome = new frmrptStatement_IncomeExpense_();                
                frmincome.lblHeading.Text = "Income Ledger";
                frmincome.MdiParent = this.MdiParent;
                // The income ledger opens frmrptStatement_IncomeExpense_ with iReportType = 2.
                frmincome.iReportType = 2;
                frmincome.Show();
            }
            else if (rdbChequePaymentDetails.Checked == true)
            {
                frmrptBankReports frmBankReports = new frmrptBankReports();
                frmBankReports.MdiParent = this.MdiParent;
                frmBankReports.iReportType = 4;
                frmBankReports.Show();
            }
        }

        /// <summary>
        /// Closes this whole menu form, not just the payment group. The staff and SMS Close buttons
        /// do the same.
        /// </summary>
        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the student group's Enter event, but it does nothing.
        /// </summary>
        private void groupBox6_Enter(object sender, EventArgs e)
        {
        }

        private void btnStaffSalClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The date-wise option is checked in the designer, so one of the two branches runs unless
        /// the user selects neither, which the radio group does not allow.
        /// </summary>
        private void btnStaffSalGo_Click(object sender, EventArgs e)
        {
            if (rdbDateWiseStaffSalary.Checked == true)
            {
                frmrptDateWiseStaffSalary frmSal = new frmrptDateWiseStaffSalary();
                frmSal.lblHeading.Text = "Date Wise Staff Salary";
                frmSal.MdiParent = this.MdiParent;
                frmSal.Show();
            }
            else if (rdbStaffnameWiseSalary.Checked == true)
            {
                frmrptStaffWiseSalary frmrptStaffWiseSalary = new frmrptStaffWiseSalary();
                frmrptStaffWiseSalary.lblHeading.Text = "Staff Wise Salary";
                frmrptStaffWiseSalary.MdiParent = this.MdiParent;
                frmrptStaffWiseSalary.Show();
            }
        }

        /// <summary>
        /// The section-wise option is checked by default. Every branch uses a separate form class,
        /// so none needs a report-type number.
        /// </summary>
        private void btnSMSGo_Click(object sender, EventArgs e)
        {
            if (rdbSectionWiseOutstanding.Checked == true)
            {
                frmrptSectionWiseOutstandingMSG frmSectionWiseOutstandingMSG = new frmrptSectionWiseOutstandingMSG();
                frmSectionWiseOutstandingMSG.lblHeading.Text = "Section Wise Payment Outstanding";
                frmSectionWiseOutstandingMSG.MdiParent = this.MdiParent;
                frmSectionWiseOutstandingMSG.Show();
               
            }
            else if (rdbMonthlyOutStanding.Checked == true)
            {
                frmrptMonthlyOutstandingMSG frmMonthlyOutstandingMSG = new frmrptMonthlyOutstandingMSG();
                frmMonthlyOutstandingMSG.lblHeading.Text = "Monthly Payment Outstanding";
                frmMonthlyOutstandingMSG.MdiParent = this.MdiParent;
                frmMonthlyOutstandingMSG.Show();
            }
            else if (rdbOtherfeesOutstanding.Checked == true)
            {
                frmrptOtherFeesOutstandingMSG frmrptOtherFeesOutstandingMSG = new frmrptOtherFeesOutstandingMSG();
                frmrptOtherFeesOutstandingMSG.lblHeading.Text = "Other Fees Outstanding";
                frmrptOtherFeesOutstandingMSG.MdiParent = this.MdiParent;
                frmrptOtherFeesOutstandingMSG.Show();
            }
        }

        private void btnSMSClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
