/*
 * Builds a class-wise report of other fee payments. The user ticks classes in a checkbox list and
 * picks a pay-date range; View collects the ticked class IDs, checks the dates and starts a
 * BackgroundWorker while a modal processing dialog is shown. The worker queries the payments,
 * builds the header and binds the rows to a Crystal report held by a new viewer form; the
 * completion handler closes the dialog and then warns or shows that form. State passes between
 * threads through fields such as ClassName, sReportHeader, sCond and the result flags, and the
 * Select all box and the list keep each other in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptClassWiseOtherFees : Form
    {
        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// Holds the viewer form (studReceipt) that the worker fills and the completion handler
        /// shows.
        /// </summary>
        ObjectClass obj = new ObjectClass();
        BackgroundWorker worker;
        processing process;
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Row counter for the Load loop; as a field it starts at 0 and is not reset, which holds
        /// because Load runs once per form.
        /// </summary>
        int j = 0;
        string sReportHeader = "";
        string ClassName = "";
        bool paymentfound = false;
        bool noStudent = false;
        string sCond = "";
        /// <summary>
        /// Stays false while Load adds rows, so lstClasses_ItemChecked does not touch chkSelectAll
        /// until the list is complete.
        /// </summary>
        bool islistpopulated = false;

        public frmrptClassWiseOtherFees()
        {
            InitializeComponent();
        }

        private void frmrptClassWiseOtherFees_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            lstClasses.ShowGroups = true;
            lstClasses.View = View.Details;
            chkSelectAll.Checked = true;
            lstClasses.Columns.Add("Class");
            // One header-less column fills the list width, less room for a vertical scroll bar.
            lstClasses.Columns[0].Width = lstClasses.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstClasses.HeaderStyle = ColumnHeaderStyle.None;
            ds = GetData.getInfo("SELECT * FROM Class ORDER BY SortingOrder", "Class");
            ListViewItem itmx;
            while (j <= ds.Tables[0].Rows.Count - 1)
            {
                itmx = new ListViewItem();
                // The item Name carries the ClassID and the Text the class name; cmdShow_Click
                // reads Name to build the ID list.
                itmx.Name = ds.Tables[0].Rows[j]["ClassID"].ToString();
                itmx.Text = ds.Tables[0].Rows[j]["Name"].ToString();
                itmx.Checked = true;
                lstClasses.Items.Add(itmx);
                j++;
            }
            islistpopulated = true;
     
        }
        private void frmrptClassWiseOtherFees_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            // sCond and the header are reset on every click because worker_DoWork appends to both;
            // without this a second run would carry the first run's date filter and range line.
            sCond = "";
            sReportHeader = "<Center><h3>Class Wise Other Fees</h3></Center><br>";
            ClassName = "";
            // With no class ticked (or no class at all), ClassName stays empty and nothing runs.
            if (lstClasses.Items.Count > 0)
            {
                foreach (ListViewItem itm in lstClasses.Items)
                {
                    if (itm.Checked)
                    {
                        // Builds a comma-separated ID list, e.g. ticked items with Names 3 and 7
                        // give "3,7," and then "3,7" after the trim below.
                        ClassName += itm.Name + ",";
                    }
                    else
                    {
                        continue;
                    }
                }
                ClassName = ClassName.TrimEnd(',');
            }
            if (ClassName == "")
            {
                Class.getSettings.Message_Warning("Pleaes select atleast one class to view the report.", "School Magica");
                return;
            }
            if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
            {
                Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            }
            else
            {
                repds.Tables.Clear();
                // A new viewer form is made per run, so each report gets its own window under the
                // same MDI parent.
                obj.studReceipt = new global::SM.Reports.ReportsForm.frmStdRecipt();
                obj.studReceipt.MdiParent = this.MdiParent;
                process = new processing();
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                // The worker gets the date values for the filter and the picker texts for the
                // header, so it does not read the controls itself.
                worker.RunWorkerAsync(new object[] { dtpFromDt.Value.Date, dtpToDt.Value.Date, dtpFromDt.Text, dtpToDt.Text });
                // Modal, so this call blocks until worker_RunWorkerCompleted closes the dialog.
                process.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a worker thread. It takes the picker values from the argument and writes shared fields that
        /// worker_RunWorkerCompleted later uses on the UI thread.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            string dayend = "";
            // Jet/Access SQL syntax: dates go between # marks in month-day-year form, and BETWEEN
            // includes both ends of the range.
            dayend = " AND sof.PayDate BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy((DateTime)args[0]) + "#  AND #" + Class.getSettings.get_set_Date_MMddyyyy((DateTime)args[1]) + "# ";
            this.sReportHeader = this.sReportHeader + "<p align=right><b> From : </b>" + (string)args[2] + "     <b> To : </b> " + (string)args[3] + "</p>";
            sCond += dayend;
            // Aliases give each value a generic column name for the report's CommonDt table;
            // Int32Col4 is the net amount, e.g. Amount 500, Discount 50, TaxAmount 18 gives
            // (500-50)+18 = 468. Monthly fees (FeeFrequency '2') get the month name added to the
            // description.
            string sqlD = "SELECT sr.StudID AS Int32Col1, sof.PayDate AS StringCol5, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StringCol1, c.Name AS StringCol2, fc.FeeCategoryType \r\n                AS StringCol3, IIF(optf.FeeFrequency='2',optf.Discription&' ('&sof.MonthName&' )', optf.Discription) AS StringCol4, sof.Amount AS Int32Col2, sof.Discount AS Int32Col3, sof.TaxAmount AS DoubleCol1, ((sof.Amount-sof.Discount)\r\n               +sof.TaxAmount) AS Int32Col4\r\n               FROM (((OptionalFees AS optf INNER JOIN (StudentReg AS sr INNER JOIN StudentsOtherFees AS sof ON sr.StudID = sof.StudID) ON optf.FeesID = sof.OtherFeesID) \r\n               INNER JOIN Class AS c ON sof.ClassId = c.ClassID) INNER JOIN StudentClass AS sc ON (sof.StudID = sc.StudID AND sof.SessionId=sc.SessionId)) INNER JOIN \r\n               FeeCategory AS fc ON sc.FeeCategoryID = fc.FeeCategoryID WHERE sof.ClassID IN(" + ClassName +")" + sCond +" ORDER By c.SortingOrder,sr.FName, sr.MName,sr.LName";
            DataSet ds = GetData.getInfo(sqlD, "CommonDt");
            // The flags are set as a pair here and read by the completion handler after the worker
            // ends.
            if (ds.Tables[0].Rows.Count > 0)
            {
                paymentfound = true;
                noStudent = false;
            }
            else
            {
                paymentfound = false;
                noStudent = true;
            }
            // The report receives one parameter, the HTML header built above with the date range
            // line.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = this.sReportHeader;
            DataSet confDs = GetData.GetDataAsOut("Configuration");
            // The report document is bound to three tables: the logo image table, the query result
            // and the configuration data.
            global::SM.Reports.RptReports.rptClassWiseOtherFeesReport rptFeesPending = new global::SM.Reports.RptReports.rptClassWiseOtherFeesReport();
           ((CrystalDecisions.CrystalReports.Engine.ReportDocument)rptFeesPending).Database.Tables["Images"].SetDataSource((System.Data.DataTable)global::SM.Class.GetLogo.ImageTable());
           ((CrystalDecisions.CrystalReports.Engine.ReportDocument)rptFeesPending).Database.Tables["CommonDt"].SetDataSource((System.Data.DataSet)ds);
           ((CrystalDecisions.CrystalReports.Engine.ReportDocument)rptFeesPending).Database.Tables["Configuration"].SetDataSource((System.Data.DataSet)confDs);
            // The filled report is only attached here; the form is shown later on the UI thread.
            obj.studReceipt.crystalReport = rptFeesPending;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed first so that ShowDialog in cmdShow_Click returns whatever the outcome.
            process.Close();
            if (e.Error != null)
            {
                // When the worker threw, its message is shown and the viewer form is left unshown.
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!paymentfound)
            {
                Class.getSettings.Message_Warning("No other fees is available for selected criteria.", "School Magica");
            }
            else if (noStudent)
            {
                Class.getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
            }
            else 
                obj.studReceipt.Show();
       }

        private void lstClasses_ItemChecked(object sender, EventArgs e)
        {
            
            // Ends true only when every item is ticked; any unticked item, or an empty list,
            // leaves it false.
            bool checkAll = false;
            if (islistpopulated)
            {
                foreach (ListViewItem itm in lstClasses.Items)
                {

                    if (itm.Checked == false)
                    {
                        checkAll = false;
                        break;
                    }
                    else
                    {
                        checkAll = true;
                        continue;
                    }

                }
                if (checkAll)
                {
                    this.chkSelectAll.Checked = true;
                }
                else
                {
                    this.chkSelectAll.Checked = false;
                }
            }
        }

        private void lstClasses_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            
        }

        private void chkSelectAll_Click(object sender, EventArgs e)
        {
            bool fclick = chkSelectAll.Checked;
            // CheckBox toggles Checked before Click fires, so this reads the new state. Each item
            // change below raises lstClasses_ItemChecked, which may briefly clear chkSelectAll
            // while ticking, and sets it true again once the last item is ticked.
            if (chkSelectAll.Checked)
            {
                chkSelectAll.Checked = true;
                foreach (ListViewItem itm in lstClasses.Items)
                {
                    itm.Checked = true;
                }
            }
            else
            {
                chkSelectAll.Checked = false;
                foreach (ListViewItem itm in lstClasses.Items)
                {
                    itm.Checked = false;
                }
            }
        }

        private void lstClasses_Click(object sender, EventArgs e)
        {

        }

    }
}
