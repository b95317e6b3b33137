/*
 * Shows a Crystal Reports view of student refunds in a date range for the current session,
 * filtered by the ticked student statuses. View checks the dates and ticks, then a
 * BackgroundWorker queries Refund joined to StudentReg, adds the Configuration table and binds
 * both to rptDatewiseRefund on a new viewer form while a modal processing dialog waits. The
 * completed handler closes the dialog and warns or shows the viewer. Moving either date picker
 * past today resets that picker to today.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using SM.Reports;
using SM.Reports.ReportsForm;
using SM.Reports.RptReports;

namespace SM.Forms
{
    public partial class frmrptDateWiseRefund : Form
    {
        bool refundfound = false;
        BackgroundWorker worker;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        processing process;
        DateTime restrictDt;
        string strRestrictDt = "";
        string strStatus = "";
        bool noStudent = false;

        public frmrptDateWiseRefund()
        {
            InitializeComponent();
        }

        private void comButton1_Click(object sender, EventArgs e)
        {
            // dateTimePicker2 is the From date and dateTimePicker1 the To date, going by their
            // labels.
            if (dateTimePicker2.Value.Date > dateTimePicker1.Value.Date)
            {
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                return;
            }
            // With no status ticked, strStatus would be empty and the query would end in "IN ()".
            if (chkActive.Checked == false && chkInactive.Checked == false && chkArchive.Checked==false)
            {
                getSettings.Message_Warning("Please select at least one option for report generation.", "School Magica");
                return;
            }
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();

        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // These locals hide the fields of the same names, so each run starts from empty
            // datasets.
            DataSet ds = new DataSet();
            DataSet repds = new DataSet();
            strStatus = "";
            // Status codes are 1 for active, 2 for inactive and 3 for archive. With all three
            // ticked, strStatus is "1,2,3"; with only active ticked, it is "1".
            if (chkActive.Checked)
                strStatus = 1 + ",";
            if (chkInactive.Checked)
                strStatus = strStatus + 2 + ",";
            if (chkArchive.Checked)
                strStatus = strStatus + 3;
            // Removes the trailing comma left when Archive is unticked, e.g. "1,2," becomes "1,2".
            strStatus = strStatus.TrimEnd(',');

            // Rows are limited to the current session id; the From date comes before the To date
            // in BETWEEN, and the name joins three parts with single spaces.
            string sqlStrg = "SELECT sr.StudId,(sr.FName &' '&sr.MName&' '&sr.LName) AS StudName,r.RefundId,r.RefundAmount,r.RefundDate,r.ReceiptNo,r.ProvReceipt,r.Remarks " +
                " FROM StudentReg sr INNER JOIN Refund r On sr.StudId=r.StudId WHERE r.SessionId=" + getSettings.s_iSessionId + " AND r.RefundDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dateTimePicker2.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dateTimePicker1.Value.Date) + "# AND sr.StudStatus IN (" +
                strStatus + ")";
                                

            ds = GetData.getInfo(sqlStrg, "Refund");
            repds.Tables.Add(ds.Tables[0].Copy());

            // On zero rows the method returns before any report is attached, so the viewer is
            // never shown.
            if (ds.Tables[0].Rows.Count == 0)
            {
                refundfound = false;
                return;
            }
            else
                refundfound = true;

            ds = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(ds.Tables[0].Copy());
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];
            // Paired by index: "ToDate" takes dateTimePicker1 and "FromDate" takes
            // dateTimePicker2.
            obj.studReceipt.paramNames[0] = "ToDate";
            obj.studReceipt.paramNames[1] = "FromDate";
            obj.studReceipt.paramValues[0] = dateTimePicker1.Value;
            obj.studReceipt.paramValues[1] = dateTimePicker2.Value;

            rptDatewiseRefund objRpt = new rptDatewiseRefund();
            objRpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            objRpt.SetDataSource(repds);
            obj.studReceipt.crystalReport = objRpt;
           
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (refundfound == false)
            {
                getSettings.Message_Warning("No Refund found in selected date range.", "School Magica");
                return;
            }
            else if (noStudent)
            {
                getSettings.Message_Warning("No Refund found for selected student status.", "School Magica");
                return;
            }
            obj.studReceipt.Show();
        }

        private void DateWiseOutstandings_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DateWiseRefund_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this,0);
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // "todate" tells funRestrDt to reset dateTimePicker2; an empty string selects
            // dateTimePicker1.
            restrictDt = dateTimePicker2.Value.Date;
            strRestrictDt = "todate";
            funRestrDt();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            restrictDt = dateTimePicker1.Value.Date;
            strRestrictDt = "";
            funRestrDt();
        }

        public void funRestrDt()
        {
            // Only future days are reset: with today the 10th, picking the 12th sets the picker
            // back to the 10th. That change fires ValueChanged again, but the date is no longer in
            // the future, so the second call does nothing.
            if (restrictDt > System.DateTime.Now.Date)
            {
                if (strRestrictDt == "todate")
                {
                    dateTimePicker2.Value = System.DateTime.Now.Date;
                    dateTimePicker2.Focus();
                }
                else
                {
                    dateTimePicker1.Value = System.DateTime.Now.Date;
                    dateTimePicker1.Focus();
                }
            }
        }
    }
}
