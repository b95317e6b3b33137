/*
 * Builds a date-wise income report, with a bounced-cheque variant, from a search form whose
 * filters become SQL fragments. A View click checks the dates, stores the deposit choice in iXWise
 * and extra conditions in sCond, then starts a BackgroundWorker and blocks on a modal processing
 * dialog. The worker runs the query, sets paymentfound from the row count and binds the rows,
 * header and configuration to a Crystal report on a new receipt form. The completion handler
 * closes the dialog, which lets the click handler return, and then either warns or shows that
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptIncomes : Form
    {
        /// <summary>
        /// Created anew on each View click. Its completion handler closes process, the modal dialog
        /// that the click waits on.
        /// </summary>
        private BackgroundWorker worker;
        processing process;

        ObjectClass obj = new ObjectClass();
        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        DataSet ds = new DataSet();
        DataSet ds2 = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Written by whichever DoWork handler ran, then read by worker_RunWorkerCompleted to
        /// choose between a warning and showing the report.
        /// </summary>
        bool paymentfound = false;
        /// <summary>
        /// HTML passed to the report as its reportHeader parameter. The click sets the title and
        /// deposit line, and the worker appends the date range.
        /// </summary>
        string sReportHeader = "";
        /// <summary>
        /// Extra SQL conditions, each starting with AND, appended after the date BETWEEN clause.
        /// </summary>
        string sCond = "";
        /// <summary>
        /// Deposit filter code: 1 for All, 2 for Bank Deposit, 3 for Not Deposit. It also decides
        /// which selects the bounced query builds.
        /// </summary>
        int iXWise = 0;

        public frmrptIncomes()
        {
            InitializeComponent();
        }

        private void frmrptIncomes_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void frmrptIncomes_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);

            // Fills the income type list from IncomeTypes, showing Type and keeping Id as the
            // value used in the filter.
            GetData.Fillcombo(cboIncomeType, "IncomeTypes", "Type", "Id", true, "Type");
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            sCond = "";
            sReportHeader = "<Center><h3>Date Wise Incomes Received</h3></Center><br>";

            // Index 0 adds no income type condition, so the report covers every type. Any later
            // item filters on its Id.
            if(cboIncomeType.SelectedIndex>0)
            {
                sCond = " AND i.IncomeTypeId=" + cboIncomeType.SelectedValue;
            }

            // Only the date parts are compared, so equal days with different times still pass.
            if(dtFromDate.Value.Date>dtToDate.Value.Date)
            {
                SM.Class.getSettings.Message_Warning("From date should not be greater than To date.", "School Magica");
                return;
            }
             
            if (rbtnAll.Checked == true)
            {
                iXWise = 1;
            }
            else if (rbtnBankDeposited.Checked == true)
            {
                iXWise = 2;
                sCond += " AND i.IsDepositToBank=True";
                sReportHeader += "<p><b>Bank Deposit</b></p>";
            }
            else if (rbtnNotDeposit.Checked == true)
            {
                iXWise = 3;
                sCond += " AND i.IsDepositToBank=False";
                sReportHeader += "<p><b>Not Deposit</b></p>";
            }

            // A new report form is made for each run, so the worker fills the properties of a form
            // that is not yet shown.
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            process = new processing();

            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The worker starts before ShowDialog, which blocks here until
            // worker_RunWorkerCompleted closes the dialog.
            worker.RunWorkerAsync();
            process.ShowDialog();
        }
     
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strBetWeen = "";
            string strpercategory2 = "";
            string strsql2 = "";

            // Dates are wrapped in # as date literals in MM/dd/yyyy form. BETWEEN includes both
            // ends.
            strBetWeen = " BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "#";
            sReportHeader += "<p align=right><b> From : </b>" + dtFromDate.Text + "     <b> To : </b> " + dtToDate.Text + "</p>";

            // Columns are renamed to the generic names of the report's CommonDt table. The receipt
            // column uses ProvReceipt unless it is null or empty, and ReceiptNo otherwise. The
            // status column reads Not Deposited for undeposited incomes and the deposit detail
            // status for the rest. strpercategory2 is empty, so the join matches on IncomeId
            // alone.
            strsql2 = @"SELECT i.IncomeId AS Int32Col1, it.Type AS StringCol1, i.PayDate AS DateCol1, i.Amount AS Int32Col2,IIF(ISNULL(i.ProvReceipt) OR i.ProvReceipt='', i.ReceiptNo,i.ProvReceipt) AS StringCol2, i.Paymode AS StringCol3, 
                       IIf(i.IsDepositToBank=False,'Not Deposited',bdd.Status) AS StringCol4
                       FROM (Incomes AS i INNER JOIN IncomeTypes AS it ON i.IncomeTypeId = it.ID) LEFT JOIN BankDepositDetails AS bdd ON (i.IncomeId = bdd.IncomeId "
                            + strpercategory2 + @")
                       WHERE  i.PayDate " + strBetWeen + sCond;
            // Not Deposit rows already have IsDepositToBank False, so the bounce filter matters
            // only for the other two choices. Unchecking Include Bounce drops deposited incomes
            // whose deposit status is Bounced.
            if (iXWise != 3)
            {
                if (chkIncludeBounced.Checked == false)
                    strsql2 += " AND (i.IsDepositToBank=False OR bdd.Status<>'Bounced')";
            }
            strsql2 += " ORDER BY i.PayDate";

            DataSet dsResult = GetData.getInfo(strsql2, "CommonDt");

            // Set here and read only in the completion handler, after the worker has finished.
            if (dsResult.Tables[0].Rows.Count > 0)
                paymentfound = true;
            else
                paymentfound = false;

            // The report gets a single parameter, reportHeader.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;

            DataSet dsConfig = GetData.GetDataAsOut("Configuration");
            Reports.RptReports.rptDatewiseIncomeReceived crt = new Reports.RptReports.rptDatewiseIncomeReceived();

            // Each named report table gets its own source: logo images, the query rows and the
            // configuration data.
            crt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            crt.Database.Tables["CommonDt"].SetDataSource(dsResult);

            crt.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = crt;
        }

        /// <summary>
        /// Builds the bounced-cheque report the same way as worker_DoWork, but replaces the header
        /// instead of appending to it. The extra-deposit select is built unless iXWise is 2, and
        /// the fee-deposit select unless iXWise is 1.
        /// </summary>
        private void worker_DoWork_Bounced(object sender, DoWorkEventArgs e)
        {
            string strBetWeen = "";
            string strsql2 = "";

            strBetWeen = " BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtFromDate.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtToDate.Value.Date) + "#";
            sReportHeader = "<Center><h3>Bounced Cheque Report</h3></Center><br>";
            sReportHeader += "<p align=right><b> From : </b>" + dtFromDate.Text + "     <b> To : </b> " + dtToDate.Text + "</p>";

            if (iXWise != 2)
            {
                strsql2 = @"SELECT  bdd.Category AS StringCol1, bdd.BankName AS StringCol2, bdd.ChequeNo AS StringCol3, bd.BankName AS StringCol4, bdd.AccountNo AS StringCol5, 
                  'Extra Deposit' AS StringCol6,bdd.DepositDate AS DateCol1, bdd.DepositID AS Int32Col1, bd.BankID AS Int32Col2,IIF(bdd.DepositMode='Cash',bdd.Amount,0) AS 
                  Int32Col3,IIF(bdd.DepositMode<>'Cash',bdd.Amount,0) AS Int32Col4,bdd.ChequeBounceDate AS DateCol2,bdd.ChequeBounceRemark AS StringCol7,'' AS StringCol8 
                  FROM BankDepositDetails AS bdd INNER JOIN BankDetail AS bd ON bdd.DepositBankId = bd.BankID 
                  WHERE 1=1  AND bdd.DepositDate " + strBetWeen + sCond;

                // With iXWise 0 both selects run as one UNION ALL, and their columns line up
                // through the shared aliases.
                if (iXWise == 0) strsql2 += " UNION ALL ";
            }

            if (iXWise != 1)
            {
                // The student name is joined with spaces using &. Installments are limited to the
                // current session id, and sCond is retargeted from bdd. to bfdd. columns.
                strsql2 += @"SELECT  (sr.FName&' '&sr.MName&' '&sr.LName) AS StringCol1, id.BankName AS StringCol2,id.ChequeNo AS StringCol3,bd.BankName AS StringCol4, bd.AccountNo AS StringCol5,
                 'Fee Deposit' AS StringCol6, bfdd.DepositDate AS DateCol1,bfdd.FeeDepositID AS Int32Col1, bd.BankId AS Int32Col2, bfdd.CashAmount AS 
                  Int32Col3,bfdd.ChequeAmount AS Int32Col4,bfdd.ChequeBounceDate AS DateCol2,bfdd.ChequeBounceRemark AS StringCol7 ,sr.Contact AS StringCol8
                  FROM ((BankFeeDepositDetails AS bfdd INNER JOIN InstallmentDetails AS id ON (bfdd.InstID = id.InstID AND id.SessionId=" + "" + SM.Class.getSettings.s_iSessionId + @")) 
                  INNER JOIN StudentReg AS sr ON id.StudID = sr.StudID) INNER JOIN BankDetail AS bd ON bfdd.DepositBankId = bd.BankID
                  WHERE 1=1 AND  bfdd.DepositDate " + strBetWeen + sCond.Replace("bdd.", "bfdd.");
            }

            // After a union only the output aliases work in ORDER BY, so iXWise 0 sorts by deposit
            // kind, bank and date. A single select sorts by its own table columns.
            if (iXWise == 0)
                strsql2 += " ORDER BY StringCol6 ,StringCol4,DateCol1 ";
            else if (iXWise == 1)
                strsql2 += " ORDER BY  bd.BankName,bdd.DepositDate";
            else if (iXWise == 2)
                strsql2 += " ORDER BY  bd.BankName,bfdd.DepositDate";


            DataSet dsResult = GetData.getInfo(strsql2, "CommonDt");

            if (dsResult.Tables[0].Rows.Count > 0)
                paymentfound = true;
            else
                paymentfound = false;

            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;

            DataSet dsConfig = GetData.GetDataAsOut("Configuration");
            Reports.RptReports.rptBankwiseChequeBounce crt = new Reports.RptReports.rptBankwiseChequeBounce();

            crt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            crt.Database.Tables["CommonDt"].SetDataSource(dsResult);

            crt.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = crt;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog releases ShowDialog in btnView_Click before any message or report
            // appears.
            process.Close();

            // An exception thrown in DoWork arrives here as e.Error and is shown as a warning
            // instead of the report.
            if (e.Error != null)
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (!paymentfound)
            {
                SM.Class.getSettings.Message_Warning("No records found for given search criteria.", "School Magica");                
            }
            else
                obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attached only to Not Deposit. CheckedChanged also fires when that button is unchecked,
        /// so switching to All or Bank Deposit enables Include Bounce again.
        /// </summary>
        private void rbtnFeeDeposit_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNotDeposit.Checked == true)
                chkIncludeBounced.Enabled = false;
            else
                chkIncludeBounced.Enabled = true;
        }
    }
}
