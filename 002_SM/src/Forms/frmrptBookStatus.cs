/*
 * Builds a book-status report from optional filters and runs the query and report setup on a
 * BackgroundWorker while a modal processing dialog is shown. btnView_Click fills the shared fields
 * sCond and sReportHeader and creates a fresh viewer before starting the worker. worker_DoWork
 * reads those fields, fills repds, sets noStudent and attaches the report.
 * worker_RunWorkerCompleted closes the dialog and either warns or shows the viewer. The category,
 * sub-category and book combos cascade, so a category change reloads sub-categories and then
 * books.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SM.Forms
{
    public partial class frmrptBookStatus : Form
    {
        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet repds = new System.Data.DataSet();
        BackgroundWorker worker;
        processing process;
        bool noStudent = false;
        /// <summary>
        /// sCond holds " AND ..." clauses appended after the fixed "WHERE b.Book_Id&gt;0", so an
        /// empty sCond means no extra filter.
        /// </summary>
        string sReportHeader = "", sSQL = "", sCond = "";
        int iCat_Id = 0;

        public frmrptBookStatus()
        {
            InitializeComponent();
        }

        private void frmrptBookStatus_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            fillCategory(cboCategory_RB);
        }

        private void fillCategory(ComboBox cbo)
        {
            // Every filter check in this form uses SelectedIndex > 0, so whatever item sits at
            // index 0 is never turned into a filter.
            GetData.Fillcombo_Distinct(cbo, "SELECT Cat_Id,Category FROM L_Category WHERE Status=0", "Category", "Cat_Id", true);
        }

        private void frmrptBookStatus_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Data.DataSet dsConfiguration = new System.Data.DataSet();
            dsConfiguration = GetData.GetDataAsOut("Configuration");
            // repds was cleared in btnView_Click, so each run starts with this Configuration copy
            // and then the query result.
            repds.Tables.Add(dsConfiguration.Tables[0].Copy());
            // Aggregates per book: Issued counts open transactions (B_Return=0), Returned those
            // with B_Return=-1, Stock is copies minus open issues, and TotIssued counts rows with
            // an Issue_Id above zero. Example: 5 copies with two open and one returned transaction
            // gives Issued 2, Returned 1, Stock 3, TotIssued 3. The LEFT JOIN keeps books that
            // have no transactions.
            sSQL = new StringBuilder("SELECT b.Book_Id, b.B_Title, b.B_NoOfCopy,")
                            .AppendLine("SUM(IIF(t.B_Return=0,1,0)) AS Issued,")                       
                            .AppendLine("SUM(IIF(t.B_Return=-1,1,0)) AS Returned,")
                            .AppendLine("b.B_NoOfCopy-SUM(IIF(t.B_Return=0,1,0)) AS Stock,")
                            .AppendLine("SUM(IIF(t.Issue_Id>0,1,0)) AS TotIssued")
                            .AppendLine("FROM L_Books AS b LEFT JOIN L_Transaction AS t ON b.Book_Id = t.Book_Id")
                            .Append("WHERE b.Book_Id>0 ").Append(sCond).Append(" GROUP BY b.Book_Id,b.B_Title,b.B_NoOfCopy").ToString();
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = GetData.getInfo(sSQL, "Book_Status");
            // noStudent is read by worker_RunWorkerCompleted to warn instead of showing an empty
            // report.
            if (ds.Tables[0].Rows.Count == 0)
                noStudent = true;
            else noStudent = false;
            repds.Tables.Add(ds.Tables[0].Copy());

            // The report takes one parameter, reportHeader, filled with the markup built from the
            // chosen filters.
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;

            CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt = null;
            objRpt = new Reports.RptReports.rptBookStatus();
            // The logo goes into the Images table, repds is bound, and afterwards the
            // Configuration table is bound directly to dsConfiguration.
            objRpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());
            objRpt.SetDataSource(repds);
            objRpt.Database.Tables["Configuration"].SetDataSource(dsConfiguration);
            // The viewer is only handed the report here; it is shown later on the UI thread in
            // worker_RunWorkerCompleted.
            obj.studReceipt.crystalReport = objRpt;            
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first ends the ShowDialog call that blocks btnView_Click.
            process.Close();
            if (e.Error != null)
            {
                // An exception thrown in worker_DoWork arrives here as e.Error.
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (noStudent)
            {
                Class.getSettings.Message_Warning("There are no book found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Clearing matters because adding a second table with an existing name to a DataSet
            // throws, so a repeated click would fail without it.
            repds.Tables.Clear();
            sCond = "";

            process = new processing();
            // A new viewer is created on every click, so each report opens in its own window under
            // the same MDI parent.
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;

            // Each active filter appends one labelled line, e.g. category "Fiction" adds
            // "<b>Category :</b>  Fiction<br>".
            sReportHeader = "<Center><h3>Books Status</h3></Center><br>";
            if (cboCategory_RB.SelectedIndex > 0)
            {
                // Example: a selected category whose value is 4 adds " AND b.Cat_Id=4".
                sCond = sCond + " AND b.Cat_Id=" + Convert.ToInt32(cboCategory_RB.SelectedValue);
                sReportHeader = sReportHeader + "<b>Category :</b>  " + cboCategory_RB.Text + "<br>";
            }
            if (cboSubCategory_RB.SelectedIndex > 0)
            {
                sCond = sCond + " AND b.SubCat_Id=" + Convert.ToInt32(cboSubCategory_RB.SelectedValue);
                sReportHeader = sReportHeader + "<b>Sub Category :</b>  " + cboSubCategory_RB.Text + "<br>";
            }
            if (cboBook.SelectedIndex > 0)
            {
                // This filters on b.Book_Id, the book's own column, so a book with no
                // transactions still appears when a book is picked.
                sCond = sCond + " AND b.Book_Id=" + Convert.ToInt32(cboBook.SelectedValue);
                sReportHeader = sReportHeader + "<b>Book :</b>  " + cboBook.Text + "<br>";
            }
            if (!String.IsNullOrEmpty(txtISBN.Text.Trim()))
            {
                // ISBN and code are substring matches; single quotes are doubled, so O'Neil
                // becomes O''Neil inside the literal. The header shows the untrimmed text.
                sCond = sCond + " AND b.B_ISBN LIKE '%" + txtISBN.Text.Trim().Replace("'", "''") + "%'";
                sReportHeader = sReportHeader + "<b>Book ISBN :</b>  " + txtISBN.Text + "<br>";
            }
            if (!String.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                sCond = sCond + " AND b.B_Code LIKE '%" + txtCode.Text.Trim().Replace("'", "''") + "%'";
                sReportHeader = sReportHeader + "<b>Book Code :</b>  " + txtCode.Text + "<br>";
            }

            // A new worker is built per click and its handlers are wired before RunWorkerAsync, so
            // the completed handler cannot be missed.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        private void FillSubCategory_RB()
        {
            // With no category chosen, iCat_Id is 0 and the sub-category query filters on
            // Cat_Id=0.
            if (cboCategory_RB.SelectedIndex > 0)
                iCat_Id = Convert.ToInt32(cboCategory_RB.SelectedValue);
            else iCat_Id = 0;
            GetData.Fillcombo_Distinct(cboSubCategory_RB, "SELECT SubCategory,SubCat_Id FROM L_SubCategory WHERE  Status=0 AND Cat_Id=" + iCat_Id, "SubCategory", "SubCat_Id", true);
            // The book list is reloaded after the sub-category list, so it follows the newly
            // filled sub-category combo.
            FillBook_RB();
        }

        private void FillBook_RB()
        {
            string strCond = "";
            // A chosen sub-category takes precedence over the category; with neither, strCond
            // stays empty and every book with Status=0 is loaded.
            if (cboSubCategory_RB.SelectedIndex > 0)
                strCond = "AND SubCat_Id=" + Convert.ToInt32(cboSubCategory_RB.SelectedValue);
            else if (cboCategory_RB.SelectedIndex > 0)
                strCond = "AND Cat_Id=" + Convert.ToInt32(cboCategory_RB.SelectedValue);
            GetData.Fillcombo_Distinct(cboBook, "SELECT B_Title,Book_Id FROM L_Books WHERE  Status=0 " + strCond, "B_Title", "Book_Id", true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSubCategory_RB();
        }

        private void cboSubCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillBook_RB();
        }
    }
}
