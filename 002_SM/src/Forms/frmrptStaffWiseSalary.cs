/*
 * Lets the user pick a staff member and a date range and builds a staff payment report for that
 * range on a background worker, with a modal processing dialog up while it runs. Load fills the
 * staff drop-down, and leaving either date picker pulls a future date back to today. The View
 * click validates the input, stores the choice in fields, starts the worker and shows the dialog.
 * The worker loads configuration and payment rows into repds and binds them to a report on
 * obj.studReceipt; the completion handler closes the dialog and warns or shows the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.ReportsForm;

namespace SM.Forms
{
    public partial class frmrptStaffWiseSalary : Form
    {
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        private BackgroundWorker worker;
        private processing process;
        DataSet ds = new DataSet();
        /// <summary>
        /// Tables handed to the report, Configuration first and payment rows second; cleared at
        /// each View so earlier runs do not add tables.
        /// </summary>
        DataSet repds = new DataSet();
        /// <summary>
        /// Reset to true before each run and set false by the worker when the range has no
        /// payments; the completion handler reads it.
        /// </summary>
        bool salaryPaid = true;
        int trainerID = 0;
        /// <summary>
        /// Copied from the pickers on the UI thread before the worker starts; the payment query
        /// reads these fields.
        /// </summary>
        DateTime fromDate = new DateTime();
        DateTime toDate = new DateTime();

        #region frmrptStaffWiseSalary
        public frmrptStaffWiseSalary()
        {
            InitializeComponent();
        }
        #endregion

        #region SetInstructor
        /// <summary>
        /// Same placeholder-first list as the attendance form: (0, "Select"), then each trainer as
        /// first and last name, with string-typed ID values.
        /// </summary>
        private void SetInstructor()
        {
            //--To display instructor name in Instructor dropdown
            DataTable dtInstructor = new DataTable("TrainerDetails");
            DataSet dsInstructor = new DataSet();
            DataSet dsInstructorName = new DataSet();
            dtInstructor.Columns.Add("ID");
            dtInstructor.Columns.Add("Name");
            dtInstructor.Rows.Add(0, "Select");
            dsInstructorName.Tables.Add(dtInstructor);

            dsInstructor = GetData.getInfo("Select TrainerID,F_Name,L_Name from TrainerDetails order by F_Name", "TrainerDetails");
            for (int k = 0; k < dsInstructor.Tables[0].Rows.Count; k++)
            {
                dsInstructorName.Tables[0].Rows.Add(dsInstructor.Tables[0].Rows[k].ItemArray[0], dsInstructor.Tables[0].Rows[k].ItemArray[1] + " " + dsInstructor.Tables[0].Rows[k].ItemArray[2]);
            }
            ddlStaffName.DataSource = dsInstructorName.Tables["TrainerDetails"];
            ddlStaffName.ValueMember = "ID";
            ddlStaffName.DisplayMember = "Name";
        }
        #endregion

        #region StaffWiseSlary_Load
        private void StaffWiseSlary_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
            SetInstructor();
        }
        #endregion

        #region StaffWiseSalary_Resize
        private void StaffWiseSalary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        #endregion

        #region dtFromDate_Leave
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            // Checked only when focus leaves the picker, not on every change; a date after today
            // is replaced by today.
            if (dtFromDate.Value > DateTime.Today)
            {
                getSettings.Message_Warning("From date not be future date.", "School Magica");
                dtFromDate.Value = System.DateTime.Today;
            }
        }
        #endregion

        #region dtToDate_Leave
        private void dtToDate_Leave(object sender, EventArgs e)
        {
            if (dtToDate.Value > DateTime.Today)
            {
                getSettings.Message_Warning("To date not be future date.", "School Magica");
                dtToDate.Value = System.DateTime.Today;
            }
        }
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region btnView_Click
        private void btnView_Click(object sender, EventArgs e)
        {
            process = new processing();
            if (dtFromDate.Value.Date > dtToDate.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
                if (!(ddlStaffName.SelectedIndex > 0))
                {
                    getSettings.Message_Warning("Please select staff name.", "School Magica");
                }
                else
                {
                    repds.Tables.Clear();
                    salaryPaid = true;
                    fromDate = dtFromDate.Value;
                    toDate = dtToDate.Value;
                    trainerID = Convert.ToInt32(ddlStaffName.SelectedValue);

                    obj.studReceipt = new frmStdRecipt();
                    obj.studReceipt.MdiParent = this.MdiParent;
                    this.worker = new BackgroundWorker();
                    this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                    this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                    // ShowDialog blocks here until worker_RunWorkerCompleted closes the processing
                    // dialog.
                    this.worker.RunWorkerAsync();
                    process.ShowDialog();
                }
        }
        #endregion

        #region worker_DoWork
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            // Joins each payment to its trainer for name and registration number, limited to the
            // chosen trainer and to payment dates between the two stored dates, both ends
            // included; IsAdvance is turned into "Yes" or "No" text for the report.
            ds = GetData.getInfo("Select StaffPaymentTable.PayID,StaffPaymentTable.TrainerID,StaffPaymentTable.PaymentDate,StaffPaymentTable.TotalAmount,StaffPaymentTable.TDS,StaffPaymentTable.NetPayment,TrainerDetails.F_Name,TrainerDetails.L_Name,TrainerDetails.RegistrationNo,IIF(StaffPaymentTable.IsAdvance ,'Yes','No') AS IsAdvance from StaffPaymentTable inner join TrainerDetails on StaffPaymentTable.TrainerID=TrainerDetails.TrainerID where StaffPaymentTable.PaymentDate between #" + getSettings.get_set_Date_MMddyyyy(fromDate.Date) + "# and #" + getSettings.get_set_Date_MMddyyyy(toDate.Date) + "# and StaffPaymentTable.TrainerID=" + trainerID + "", "StaffPaymentTable");
            if (ds.Tables[0].Rows.Count == 0)
                salaryPaid = false;
            // The rows are copied into repds even when empty; the completion handler then warns
            // instead of showing the report.
            repds.Tables.Add(ds.Tables[0].Copy());
            // Two report parameters, each name at the same index as its value.
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];
            obj.studReceipt.paramNames[0] = "FromDate";
            obj.studReceipt.paramValues[0] = dtFromDate.Value;
            obj.studReceipt.paramNames[1] = "ToDate";
            obj.studReceipt.paramValues[1] = dtToDate.Value;
            Reports.RptReports.rptStaffWisePaymentDetails reportdoc = new Reports.RptReports.rptStaffWisePaymentDetails();
            reportdoc.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            reportdoc.SetDataSource(repds);
            obj.studReceipt.crystalReport = reportdoc;
        }
        #endregion

        #region worker_RunWorkerCompleted
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            // e.Error is set when DoWork threw, and the message is shown in place of the report.
            if (e.Error != null)
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (this.salaryPaid == false)
            {
                SM.Class.getSettings.Message_Warning("No salary paid in selected date range.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }
        #endregion
    }
}
