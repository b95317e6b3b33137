/*
 * Lets the user tick classes or sections, choose a payment date range and a sort order, and then
 * builds and shows a report of the payments received for them. On load the checklist is filled
 * from the Class table. Switching the Class/Section radio refills it from Class_Section for the
 * current session. In each item, Name holds the ID and Text holds the label. The View button turns
 * the ticked IDs, the dates and the sort choice into WHERE and ORDER BY fragments kept in fields,
 * starts a BackgroundWorker and shows a modal progress dialog. The worker queries V_Payment, fills
 * a month summary for each payment and binds the data to the report, and the completion handler
 * closes the dialog and shows the report form or a warning.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace SM.Forms
{
    public partial class frmrptClassWisePaymentReceived : Form
    {
        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// Reused for the class or section list and then, in the worker, for the V_Payment rows.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds the data bound to the report: first the Configuration table, then the payment
        /// rows.
        /// </summary>
        DataSet repds = new DataSet();
        /// <summary>
        /// j is the row counter for filling the checklist. The two flags are set by the worker and
        /// read once it completes.
        /// </summary>
        int j = 0; bool paymentfound = false; bool noStudent = false;
        BackgroundWorker worker;
        /// <summary>
        /// Modal progress dialog; it stays open until worker_RunWorkerCompleted closes it.
        /// </summary>
        private processing process;

        string sReportHeader = "";
        string sGroupName = "";
        string sSQL = "";
        string sOrderBy = "";
        string sCond = "";
        string ClassName = "";

        /// <summary>
        /// 1 reports by class, 2 by section; it picks the Name column in the worker's IIF.
        /// </summary>
        int iReportXWise = 1;

        /// <summary>
        /// Stays false until the first fill, so the ItemChecked handler ignores items added during
        /// load.
        /// </summary>
        bool islistpopulated = false;

        public frmrptClassWisePaymentReceived()
        {
            InitializeComponent();
        }

        private void ClassWisePaymentReceived_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            cboSortBy.SelectedIndex = 0;
            chkSelectAll.Checked = true;
        

            lstClasses.ShowGroups = true;
            lstClasses.View = View.Details;
            // A single column sized to the client width minus the scrollbar, so labels fill the
            // list without a horizontal scrollbar.
            lstClasses.Columns.Add("Class");
            lstClasses.Columns[0].Width = lstClasses.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
           
            lstClasses.HeaderStyle = ColumnHeaderStyle.None;

            ds = GetData.getInfo("SELECT * FROM Class", "Class");

            ListViewItem item;

            while (j < ds.Tables[0].Rows.Count)
            {
                item = new ListViewItem();
                item.Name = ds.Tables[0].Rows[j]["ClassID"].ToString();
                item.Text = ds.Tables[0].Rows[j]["Name"].ToString();
                item.Checked = true;
                lstClasses.Items.Add(item);
                j++;
            }
            islistpopulated = true;
        }
      
        private void ClassWisePaymentReceived_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            sCond = "";
            sReportHeader = "<Center><h3>Class / Section Wise Payment Received</h3></Center><br>";
            ClassName = "";

            // With no class or section ticked (or none listed), ClassName stays "" and nothing runs.
            if (lstClasses.Items.Count > 0)
            {
                // Each ticked item adds its ID, e.g. IDs 3 and 5 give "3,5," and then "3,5" after
                // the trailing comma is trimmed.
                foreach (ListViewItem item in lstClasses.Items)
                {
                    if (item.Checked == true)
                    {
                        ClassName = ClassName + item.Name + ",";
                    }
                }
                ClassName = ClassName.TrimEnd(',');
            }

            if (ClassName == "")
            {
                Class.getSettings.Message_Warning("Pleaes select atleast one class to view the report.", "School Magica");
                return;
            }

            if (rdbClass.Checked)
            {
                // The same ID list filters either ClassId or SectionId, depending on which radio
                // is set.
                ClassName = " AND V_Payment.ClassId IN(" + ClassName + ")";
                iReportXWise = 1;
            }
            else if (rdbSection.Checked)
            {
                ClassName = " AND V_Payment.SectionId IN(" + ClassName + ")";
                iReportXWise = 2;
            }

            // Cleared so tables from an earlier run are not added to twice.
            repds.Tables.Clear();
            string s_Ordered = "";

            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            // Dates are written as #MM/dd/yyyy# literals, and the class or section filter is
            // appended after the date range.
            sCond += " V_Payment.PayDate BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# " + ClassName;

            // The condition is already built, but the worker only starts when the range is valid.
            if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
            {
                Class.getSettings.Message_Warning("From date should not be greater than To date.", "School Magica");
            }
            else
            {

                // The same direction is applied to every ORDER BY key, so all the keys flip
                // together.
                if (rdbDes.Checked)
                    s_Ordered = "DESC";
                else
                    s_Ordered = "";

                sGroupName = cboSortBy.Text;
                if (sGroupName == "Date")
                {
                    sOrderBy = " ORDER BY PayDate " + s_Ordered + ",StudName " + s_Ordered + ",InstId " + s_Ordered;
                }
                else if (sGroupName == "RollNo")
                {
                    sOrderBy = " ORDER BY RollNo " + s_Ordered + ",StudName " + s_Ordered + ",InstId " + s_Ordered;
                }
                else
                {
                    // The default choice ("StudentName", index 0 at load) sorts by name, then pay
                    // date, then instalment.
                    sOrderBy = " ORDER BY V_Payment.StudName " + s_Ordered + ",V_Payment.PayDate " + s_Ordered + ",V_Payment.InstId " + s_Ordered;

                }

                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                // Called after RunWorkerAsync; the dialog's message loop lets the completion
                // handler run and close it.
                process.ShowDialog();
            }
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The header gets the From/To text as the pickers display it (dd/MM/yyyy).
            sReportHeader += "<p align=right><b> From : </b>" + dtpFromDt.Text + "     <b> To : </b> " + dtpToDt.Text + "</p>";
            DataSet images = new DataSet();
            images = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(images.Tables[0].Copy());

            // IIF chooses ClassName or SectionName as Name from iReportXWise, and the results are
            // limited to the current session.
            sSQL = "SELECT IIF(1="+ iReportXWise + ",ClassName,SectionName) AS Name,FeeCategoryType,* FROM V_Payment WHERE " + sCond + " AND SessionId=" + Class.getSettings.s_iSessionId + sOrderBy + "";
            ds = GetData.getInfo(sSQL, "V_Payment");

            // The two flags are always set as opposites of each other here.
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


            // Merges the monthly and other-fee month rows, with Type tagging each source so it can
            // be matched against PaymentType.
            sSQL = " SELECT InstId,MonthId,MonthName,'Monthly' AS Type FROM StudentsMonthFees WHERE SessionId=" + Class.getSettings.s_iSessionId + " UNION ALL " +
            " SELECT InstId,MonthId,MonthName,'OtherFee' AS Type FROM StudentsOtherFees WHERE SessionId=" + Class.getSettings.s_iSessionId + "";

            DataSet dsMonthly = new DataSet();
            dsMonthly = GetData.getInfo(sSQL, "Temp");

            if (dsMonthly.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string sPayType = ds.Tables[0].Rows[i]["PaymentType"].ToString();
                    if (sPayType == "Monthly" || sPayType == "OtherFee")
                    {
                       int iInstId= Convert.ToInt32(ds.Tables[0].Rows[i]["InstId"]);
                        // Finds the fee-month rows of this instalment from the same fee source.
                        DataRow[] dRows= dsMonthly.Tables[0].Select("InstId=" + iInstId + " AND Type='"+ sPayType + "'");
                        if(dRows.Length>0)
                        {
                            string months = "";
                            ArrayList m = new ArrayList();

                            for (int j=0;j< dRows.Length;j++)
                            {
                                int Month = 0;
                                int.TryParse(dRows[j]["MonthId"].ToString(), out Month);

                                if(Month > 0)
                                {
                                    // The first time a month is seen, its abbreviated name (or its
                                    // MonthName if that contains "Term") is appended. The second
                                    // time, "*" is added to the end of the list built so far, and
                                    // later repeats add nothing. For example, MonthIds 4, 5, 5 in
                                    // an English culture give "Apr, May, ", then "Apr, May*, ".
                                    if (!m.Contains(Month))
                                    {
                                        if (dRows[j]["MonthName"].ToString().Contains("Term"))
                                            months += dRows[j]["MonthName"].ToString() + ",";
                                        else
                                            months += CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Month) + ", ";

                                        m.Add(Month);
                                    }
                                    else if(!m.Contains(Month + "*"))
                                    {
                                        months = months.Trim().TrimEnd(',') + "*, ";
                                        // Month + "*" is a string, so it cannot be confused with
                                        // the int entries stored for first sightings.
                                        m.Add(Month + "*");
                                    }
                                }

                            }

                            // Trims the trailing separator, e.g. "Apr, May*, " becomes "Apr,
                            // May*".
                            ds.Tables[0].Rows[i]["Months"] = months.Trim().Trim(',');
                        }

                    }
                }
            }


            // A copy is added because ds is reassigned on the next run.
            repds.Tables.Add(ds.Tables[0].Copy());

            // Two parameters, matched by index: the HTML header and the chosen sort name.
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramNames[1] = "groupName";

            obj.studReceipt.paramValues[0] = sReportHeader;
            obj.studReceipt.paramValues[1] = sGroupName;


            SM.Reports.RptReports.rptClassWisePayment_Received rpt = new SM.Reports.RptReports.rptClassWisePayment_Received();
            // The Images table is fed from the logo table, and the Configuration table is bound to
            // the images DataSet on its own.
            rpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            rpt.Database.Tables["Configuration"].SetDataSource(images);

            obj.studReceipt.crystalReport = rpt;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed first, so warnings are not hidden behind it.
            process.Close();
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (!paymentfound)
            {
                Class.getSettings.Message_Warning("No payments details found matching the specified criteria.", "School Magica");
            }
            else if (noStudent)
            {
                Class.getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        /// <summary>
        /// Keeps Select all ticked only when every item is ticked; an empty list leaves it
        /// unticked.
        /// </summary>
        private void lstClasses_ItemChecked(object sender, EventArgs e)
        {
            bool checked1 = false;

            if (islistpopulated == true)
            {
                foreach (ListViewItem item in lstClasses.Items)
                {
                    if (item.Checked == false)
                    {
                        checked1 = false;
                        break;
                    }
                    else
                    {
                        checked1 = true;
                    }
                }

                if (checked1 == true)
                {
                    chkSelectAll.Checked = true;
                }
                else
                {
                    chkSelectAll.Checked = false;
                }
            }
        }

        /// <summary>
        /// Click is raised after the checkbox has toggled, so Checked already holds the new state
        /// to apply to every item. Each item change raises ItemChecked, which then works out the
        /// same state again.
        /// </summary>
        private void chkSelectAll_Click(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked == true)
            {
                chkSelectAll.Checked = true;
                foreach (ListViewItem item1 in lstClasses.Items)
                    item1.Checked = true;
            }

            else if (chkSelectAll.Checked == false)
            {
                chkSelectAll.Checked = false;
                foreach (ListViewItem item1 in lstClasses.Items)
                    item1.Checked = false;
            }
        }

        /// <summary>
        /// Handles the change both when Section becomes ticked and when it is unticked, so the list
        /// is reloaded in both directions.
        /// </summary>
        private void rdbSection_CheckedChanged(object sender, EventArgs e)
        {
            ListViewItem item = null;

            lstClasses.Items.Clear();
            j = 0;

            if (rdbClass.Checked)
                ds = GetData.getInfo("SELECT * FROM Class", "Class");
            else
                ds = GetData.getInfo("SELECT SectionName AS Name,SectionId AS ClassID FROM Class_Section WHERE SessionId=" + Class.getSettings.s_iSessionId, "Section");

            while (j < ds.Tables[0].Rows.Count)
            {
                item = new ListViewItem();
                item.Name = ds.Tables[0].Rows[j]["ClassID"].ToString();
                item.Text = ds.Tables[0].Rows[j]["Name"].ToString();
                item.Checked = true;
                lstClasses.Items.Add(item);
                j++;
            }
            islistpopulated = true;
         
        }
    }
}
