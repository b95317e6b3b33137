/*
 * Lets the user pick a date range and, on View, builds a staff payment report in a
 * BackgroundWorker while a modal processing dialog is shown. btnView_Click checks the range,
 * resets the shared state (repds, salaryPaid, FromDate, ToDate) and creates the report form. It
 * then starts the worker and blocks on the dialog. worker_DoWork fills repds and binds the report.
 * worker_RunWorkerCompleted closes the dialog and shows either the report or a warning.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SM.Class;

namespace SM.Forms
{
    public partial class frmrptDateWiseStaffSalary : Form
    {
        /// <summary>
        /// Both are replaced on every View click; process is the dialog that
        /// worker_RunWorkerCompleted closes.
        /// </summary>
        BackgroundWorker worker;
        processing process;

        public frmrptDateWiseStaffSalary()
        {
            InitializeComponent();
        }

        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet repds = new System.Data.DataSet();
        /// <summary>
        /// Reset to true before each run; worker_DoWork sets it to false when the payment query
        /// returns no rows.
        /// </summary>
        bool salaryPaid = true;

        /// <summary>
        /// Snapshot of the pickers taken on the UI thread, used to build the query's date range.
        /// </summary>
        DateTime FromDate = new DateTime();
        DateTime ToDate = new DateTime();

        private void DateWiseStaffSalary_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
        }

        private void DateWiseStaffSalary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            // A date later than now is replaced with now after the warning, so the pickers never
            // hold a future date once focus leaves.
            if (dtFromDate.Value > DateTime.Now)
            {
                getSettings.Message_Warning("From date not be future date.", "School Magica");
                dtFromDate.Value = DateTime.Now;
            }
        }

        private void dtToDate_Leave(object sender, EventArgs e)
        {
            if (dtToDate.Value > DateTime.Now)
            {
                getSettings.Message_Warning("To date not be future date.", "School Magica");
                dtToDate.Value = DateTime.Now;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            process = new SM.Forms.processing();

            // Only the date parts are compared, so 10 May 15:00 to 10 May 09:00 is accepted as a
            // one-day range.
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                // DoWork adds two tables per run, configuration then payments; clearing stops an
                // earlier run's tables from piling up.
                repds.Tables.Clear();
                salaryPaid = true;
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
                // Created before the worker starts, so DoWork can fill its parameters and report.
                obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;
                worker = new BackgroundWorker();
                worker.DoWork += worker_DoWork;
                worker.RunWorkerCompleted += worker_RunWorkerCompleted;
                worker.RunWorkerAsync();
                // Blocks this handler until worker_RunWorkerCompleted closes the dialog.
                process.ShowDialog();
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.GetDataAsOut("Configuration");
            // Copy is needed because a DataTable already in one DataSet cannot be added to
            // another.
            repds.Tables.Add(ds.Tables[0].Copy());
            // Both bounds use the date part, formatted as MMddyyyy inside # delimiters, and
            // BETWEEN includes both ends.
            ds = GetData.getInfo("Select spt.PayID,spt.TrainerID,spt.PaymentDate,spt.TotalAmount,spt.TDS,spt.NetPayment," +
                                 "td.F_Name,td.L_Name,td.M_Name ," +
                                 "IIF(spt.IsAdvance ,'Yes','No') AS IsAdvance from StaffPaymentTable spt inner join TrainerDetails td on spt.TrainerID=td.TrainerID " +
                                 "where spt.PaymentDate between #" + getSettings.get_set_Date_MMddyyyy(FromDate.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(ToDate.Date) +
                                 "# ORDER BY spt.PaymentDate,td.F_Name,td.M_Name,td.L_Name", "StaffPaymentTable");
            if (ds.Tables[0].Rows.Count == 0)
                salaryPaid = false;
            // Added even when empty, so the report still has its payment table.
            repds.Tables.Add(ds.Tables[0].Copy());
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];
            obj.studReceipt.paramNames[0] = "FromDate";
            obj.studReceipt.paramValues[0] = dtFromDate.Value;
            obj.studReceipt.paramNames[1] = "ToDate";
            obj.studReceipt.paramValues[1] = dtToDate.Value;
            Reports.RptReports.rptDateWiseStaffPayment dwsp = new Reports.RptReports.rptDateWiseStaffPayment();
            // The Images table gets the logo on its own before the whole dataset is bound.
            dwsp.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());

            dwsp.SetDataSource(repds);
            obj.studReceipt.crystalReport = dwsp;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed first, so the dialog goes away on every outcome, including errors.
            process.Close();
            // An exception thrown in DoWork arrives here; only its message is shown and no report
            // opens.
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!salaryPaid)
            {
                getSettings.Message_Warning("No salary paid in selected date range.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }
    }
}
