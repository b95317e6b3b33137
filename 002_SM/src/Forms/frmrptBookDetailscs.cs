/*
 * Turns the chosen filters into an SQL condition and an HTML report header, runs the book query on
 * a background worker, and shows the resulting Crystal report in a separate viewer form.
 * btnView_Click fills the shared fields sCond, sReportHeader and obj.studReceipt before starting
 * the worker. worker_DoWork builds the report from them and sets noStudent.
 * worker_RunWorkerCompleted closes the modal processing dialog and then shows either a warning or
 * the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmrptBookDetails : Form
    {
        BackgroundWorker worker;
        processing process;
        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Set by the worker thread and read in the completion handler; true when the query
        /// returned no rows.
        /// </summary>
        bool noStudent = false;

        string sReportHeader = "";
        string sSQL = "";
        string sOrderBy = "";
        string sCond = "";


        public frmrptBookDetails()
        {
            InitializeComponent();
        }

        private void frmrptBookDetailscs_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Each run adds tables to repds, so it is emptied first to keep tables from an earlier
            // View out of the new report.
            repds.Tables.Clear();
            string sFilter = "";
            process = new processing();
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            sReportHeader = "Test<br>Class<br>Section<br>";
            sReportHeader = "<Center><h3>Book Details</h3></Center><br>";

            // Index 0 means no filter; for cboType it is the "Select" entry added by the designer.
            if (cboBook.SelectedIndex > 0)
                sFilter = sFilter + " AND b.Book_Id=" + cboBook.SelectedValue;

            if (cboType.SelectedIndex > 0)
            {
                // These text-to-code pairs (1 and 2) are the reverse of the IIF mapping in the
                // worker's query, so the two must change together.
                if (cboType.Text == "Paper Back")
                    sFilter += " AND b.B_Type=1 ";
                else if (cboType.Text == "Hard Pack")
                    sFilter += " AND b.B_Type=2 ";
            }

            if (cboBook.SelectedIndex > 0)
                sReportHeader = sReportHeader + "<b>Book :</b>  " + cboBook.Text + "<br>";

            if (cboType.SelectedIndex > 0)
                sReportHeader = sReportHeader + "<b>Type :</b>  " + cboType.Text + "<br>";

            if (chkDate.Checked)
            {
                // Returning here comes before the worker or dialog is created, so nothing needs
                // closing.
                if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
                {
                    Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                    return;
                }
                else
                {
                    // Any cboDate text other than "Publish" filters on the purchase date, which
                    // Load selects by default. BETWEEN keeps rows on both end dates.
                    if (cboDate.Text == "Publish")                        
                        sFilter += " AND b.B_PubDate " + "BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# " ;
                    else
                        sFilter += " AND b.B_PurDate " + "BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";
                    sReportHeader = sReportHeader + "<P align=right><b>" + cboDate.Text +  " From  :</b>  " + dtpFromDt.Text
                                                + "    <b> To  :</b>  " + dtpToDt.Text + "</p>";
                }
            }

            // Copied into a field because the worker reads the condition from sCond, not from the
            // local sFilter.
            sCond = sFilter;

            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // Blocks this handler until worker_RunWorkerCompleted closes the dialog.
            process.ShowDialog();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            DataSet ds = new DataSet();
            // The configuration table goes into repds before the book table, and is also bound
            // directly to the report's Configuration table below.
            dsConfig = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsConfig.Tables[0].Copy());

            // The constant condition b.Book_Id>0 lets every filter fragment in sCond begin with
            // AND. Quotes are removed from the date format because it is placed inside a quoted
            // FORMAT argument.
            sSQL = "SELECT b.Book_Id, b.B_ISBN, b.B_Code, b.B_Title, b.B_Author, b.B_Publisher, b.B_ShelfLocation,"
                   + "FORMAT(b.B_PubDate,'" + Class.getSettings.s_sDateFormat.Replace("'", "") + "') AS B_PubDate,"
                   + " b.B_NoOfCopy, b.B_Price, b.B_Vendor,"
                   + " FORMAT(b.B_PurDate,'" + Class.getSettings.s_sDateFormat.Replace("'", "") + "') AS B_PurDate , "
                   + "IIF(b.B_Type=1,'Paper Back','Hard Pack') AS B_Type , b.Description, c.Category, sc.SubCategory "
                   + "FROM L_Category AS c RIGHT JOIN (L_Books AS b LEFT JOIN L_SubCategory AS sc ON b.SubCat_Id = sc.SubCat_Id) ON c.Cat_Id = sc.Cat_Id "
                   + " WHERE b.Book_Id>0 " + sCond + sOrderBy;


                 ds = GetData.getInfo(sSQL, "Book_Details");
            // Only row presence is recorded here; the completion handler uses it to choose between
            // the warning and showing the viewer.
            if (ds.Tables[0].Rows.Count > 0)
                noStudent = false;
            else
                noStudent = true;

            repds.Tables.Add(ds.Tables[0].Copy());
            
            // The viewer receives one named parameter, reportHeader, holding the HTML built in
            // btnView_Click.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[obj.studReceipt.paramNames.Length];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;


            CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc = null;
            rptDoc = new Reports.RptReports.rptBookDetails();
            // The table names "Images" and "Configuration" must match tables defined in the
            // report.
            rptDoc.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            rptDoc.SetDataSource(repds);
            rptDoc.Database.Tables["Configuration"].SetDataSource(dsConfig);
            obj.studReceipt.crystalReport = rptDoc;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed first, on success and on error alike, so the message box or
            // viewer is not left behind a modal window.
            process.Close(); 
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (noStudent)
            {
                Class.getSettings.Message_Warning("There are no book found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The panel only governs input; btnView_Click checks chkDate.Checked itself before
            // applying a date filter.
            if (chkDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
        }

        private void frmrptBookDetails_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
            getBooks();
            cboType.SelectedIndex = 0;
            // Index 1 is "Purchase", so purchase date is the default date field.
            cboDate.SelectedIndex = 1;
        }

        private void getBooks()
        {
            // Only books with Status=0 are offered in the book filter.
            sSQL = "SELECT B_Title,Book_Id FROM L_Books WHERE Status=0";
            GetData.Fillcombo_Distinct(cboBook, sSQL, "B_Title", "Book_Id", true);
        }
    }
}
