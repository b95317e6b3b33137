/*
 * Loads the trainer list into a combo when the form opens; on View it copies the chosen trainer's
 * id and display text into fields and starts a BackgroundWorker while a modal processing dialog
 * blocks the click handler. The worker gathers Configuration, the trainer's StaffIssuedMaterials
 * rows and the IssueMaterial lookup into one DataSet, binds it to a Crystal report and attaches
 * that report to a viewer form. The completion handler closes the dialog and then shows the viewer
 * or a warning.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
using System.ComponentModel;
namespace SM.Forms
{
    public partial class frmrptStaffWiseItemsIssuedReport : Form
    {
        private BackgroundWorker worker;
        private DataSet repds;
        private processing process;
        /// <summary>
        /// Written by DoWork and read only in the completion handler, which runs after DoWork
        /// returns.
        /// </summary>
        private bool stafffound = false;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        /// <summary>
        /// id and name are copied from the combo on the UI thread before the worker starts, so
        /// DoWork never has to touch the control.
        /// </summary>
        string id = "0";
        string name = "";
        string sSQL = "";
       
        public frmrptStaffWiseItemsIssuedReport()
        {
            InitializeComponent();
        }

        private void StaffWiseItemsIssuedReport_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, (int)SM.Modules.ModuleName.Report);
            // The full name is built by joining first, middle and last names with the & string
            // operator, and the list is sorted by that joined name.
            sSQL = @"SELECT TrainerID, (F_Name &' '& M_Name &' '& L_Name) AS TrainerName FROM TrainerDetails ORDER BY (F_Name &' '& M_Name &' '& L_Name)";
            GetData.Fillcombo_Distinct(cmbStaffName, sSQL, "TrainerName", "TrainerID", true);
        }

        private void StaffWiseItemsIssuedReport_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no staff chosen, so only a later entry starts the report.
            if (cmbStaffName.SelectedIndex > 0)
            {
                id = cmbStaffName.SelectedValue.ToString();
                name = cmbStaffName.Text;
                process = new processing();
                // The viewer is created here on the UI thread, but it only gets its report in
                // DoWork and is shown only by the completion handler.
                obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;
                worker = new BackgroundWorker();
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                // ShowDialog blocks until the completion handler closes it, so the worker must be
                // started before this call.
                process.ShowDialog();
            }
            else
            {
                SM.Class.getSettings.Message_Warning("Please select staff.", getSettings.ApplicationName);
                cmbStaffName.Focus();
            }
            
            
        }
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            repds = new DataSet();
            ds = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            // A DataTable can belong to only one DataSet, so each result is copied before it is
            // added, and ds can then be reused for the next query.
            repds.Tables.Add(ds.Tables[0].Copy());
            // id is parsed to an int here; a non-numeric value throws, and the exception reaches
            // the completion handler as e.Error.
            ds = GetData.getInfo("select * from StaffIssuedMaterials where TrainerID= " + Convert.ToInt32(id), "StaffIssuedMaterials");
            // With no issued rows, the lookup table and the report are skipped, and stafffound set
            // to false produces the warning instead.
            if (ds.Tables[0].Rows.Count > 0)
            {
                repds.Tables.Add(ds.Tables[0].Copy());
                stafffound = true;
                ds = GetData.getInfo("select ID,Name from IssueMaterial", "IssueMaterial");
                repds.Tables.Add(ds.Tables[0].Copy());
                obj.studReceipt.paramNames = new object[1];
                obj.studReceipt.paramValues = new object[1];
                obj.studReceipt.paramNames[0] = "name";
                // The report's single parameter "name" receives the combo's display text.
                obj.studReceipt.paramValues[0] = name;
                Reports.RptReports.rptStaffWiseItemIssues crystalReport = new Reports.RptReports.rptStaffWiseItemIssues();
                crystalReport.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
                crystalReport.SetDataSource(repds);
                obj.studReceipt.crystalReport = crystalReport;
            }
            else
            {
                stafffound = false;
            }
        }
            private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // Closing the dialog lets ShowDialog in btnShow_Click return before any message or
                // viewer appears.
                process.Close();
                // An exception from DoWork is reported first, and stafffound is not consulted in
                // that case.
                if (e.Error != null)
                    getSettings.Message_Warning(e.Error.Message, getSettings.ApplicationName);
                else if (!stafffound)
                {
                    getSettings.Message_Warning("No item issued to selected staff.", getSettings.ApplicationName);
                }
                else
                    obj.studReceipt.Show();

            }
      
    }
}
