/*
 * Builds a report of library book issue and return transactions from the filter controls and shows
 * it as a Crystal report. The View handler collects the choices into the shared fields sCond,
 * sOrderBy, sOrderView and sReportHeader, then starts a BackgroundWorker and blocks on a modal
 * processing dialog. The worker reads those fields, runs the query, loads the results and the
 * configuration table into repds, and binds them to a new report. The completion handler closes
 * the dialog, then either warns or shows the viewer form. Combo boxes cascade: category refills
 * sub category and books, and reader type or class refills the name list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SM.Forms
{
    public class frmrptIssueReturnBooks : System.Windows.Forms.Form
    {
        public Label lblHeading;
        #region Object Creation
        SM.Class.Validation val = new SM.Class.Validation();
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Rebuilt on every View click: the configuration table is added first, then the query
        /// result. The whole set is bound to the report.
        /// </summary>
        System.Data.DataSet repds = new System.Data.DataSet();
        /// <summary>
        /// Written by worker_DoWork on the background thread and read by worker_RunWorkerCompleted
        /// after the work ends.
        /// </summary>
        Boolean noStudent = false;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbReturnedBooks;
        private System.Windows.Forms.RadioButton rdbAll;
        private SM.UserComponents.ComButton btnClose;
        private SM.UserComponents.ComButton btnView;
        private SM.UserComponents.ClsComboBox cboSortBy;
        private SM.UserComponents.ClsComboBox cboStudentName;
        private SM.UserComponents.ClsComboBox cboBook;
        private SM.UserComponents.ClsComboBox cboType;
        private System.Windows.Forms.RadioButton rdbDes;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.DateTimePicker dtpToDt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFromDt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdbAsc;
        public System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdbNotReturned;
        private SM.UserComponents.ClsComboBox cboDate;
        public System.Windows.Forms.CheckBox chkTillToday;
        private System.ComponentModel.BackgroundWorker worker;
        private processing process;
        private SM.UserComponents.ClsComboBox cboSubCategory_RB;
        private System.Windows.Forms.Label label41;
        private SM.UserComponents.ClsComboBox cboCategory_RB;
        private System.Windows.Forms.Label label40;
        private SM.UserComponents.ComButton btnClear;
        private System.Windows.Forms.Label label45;
        private SM.UserComponents.clsAlphaNumTbx txtCode_RB;
        private System.Windows.Forms.Label label44;
        private SM.UserComponents.clsAlphaNumTbx txtISBN_RB;
        private System.Windows.Forms.Label label92;
        private SM.UserComponents.ClsComboBox cboClass;
        private System.Windows.Forms.GroupBox gbIssueReturnBooks;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Variable Decleration
        /// <summary>
        /// sCond, sOrderBy, sOrderView and sReportHeader are set on the UI thread before the worker
        /// starts and read inside it. sSQL is also reused by PartyName for the name list query.
        /// </summary>
        string sReportHeader = "", sGroupName = "", sSQL = "", sOrderBy = "", sCond = "", sOrderView = "";
        /// <summary>
        /// Set only by PartyName: 0 when no reader type is chosen, 1 for Student, 2 for Staff. It
        /// decides whether the type and name filters are applied.
        /// </summary>
        int iType = 0;
        #endregion
        #region Constructor
        public frmrptIssueReturnBooks()
        {
            InitializeComponent();
        }
        #endregion
        #region Form Event Handler
        //Handles resize event of form to fit various resolution
        private void frmrptIssueReturnBooks_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        private void btnView_Click(object sender, System.EventArgs e)
        {
            // Without clearing, the copied tables from the previous run would still be present.
            // Adding a table with the same name again would throw.
            repds.Tables.Clear();
            string sOrder = "";
            sCond = "";
            sOrderView = "";
            // A new dialog and a new viewer form are created for each run, so an earlier report
            // window is not reused.
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            sReportHeader = "<Center><h3>Issued And Returned Books</h3></Center><br>";
            if (iType == 1)
                sCond += " AND ib.Type_IB=1 ";
            else if (iType == 2)
                sCond += " AND ib.Type_IB=2 ";

            // Index 0 counts as "no selection" in every combo check here. The name filter is also
            // skipped when no reader type is chosen.
            if (cboStudentName.SelectedIndex > 0)
            {
                if (iType >0)
                {
                    sCond += " AND ib.Id=" + cboStudentName.SelectedValue;
                    sReportHeader += "<b>" + lblType.Text + "</b>  " + cboStudentName.Text + "<br>";
                }
            }
            if (cboCategory_RB.SelectedIndex > 0)
                sCond += " AND b.Cat_Id=" + cboCategory_RB.SelectedValue;
            if (cboSubCategory_RB.SelectedIndex > 0)
                sCond += " AND b.SubCat_Id=" + cboSubCategory_RB.SelectedValue;
            if (cboBook.SelectedIndex > 0)
                sCond += " AND t.Book_Id=" + cboBook.SelectedValue;
            if (!string.IsNullOrEmpty(txtISBN_RB.Text.Trim()))
            {
                // Doubling single quotes keeps the text inside the SQL literal. The surrounding %
                // wildcards make this a substring match, so entering 978 matches an ISBN of
                // 0978123.
                sCond += " AND b.B_ISBN LIKE '%" + txtISBN_RB.Text.Trim().Replace("'", "''") + "%'";
                sReportHeader += "<b>Book ISBN :</b>  " + txtISBN_RB.Text + "<br>";
            }
            if (!string.IsNullOrEmpty(txtCode_RB.Text.Trim()))
            {
                sCond += " AND b.B_Code LIKE '%" + txtCode_RB.Text.Trim().Replace("'", "''") + "%'";
                sReportHeader += "<b>Book Code :</b>  " + txtCode_RB.Text + "<br>";
            }
            // The "Issued Books" option (rdbAll) adds no status condition, so it lists returned
            // and unreturned transactions alike.
            if (rdbReturnedBooks.Checked)
                sCond += " AND t.B_Return=-1 ";
            else if (rdbNotReturned.Checked)
            {
                sCond += " AND t.B_Return=0 ";
                // Narrows unreturned books to those whose due date is on or before today. The date
                // is written between # marks in month-day-year order.
                if (chkTillToday.Checked)
                    sCond += " AND ib.DueDate <= #" + SM.Class.getSettings.get_set_Date_MMddyyyy(DateTime.Now.Date) + "# ";
            }
            // The header text is assembled apart from the conditions, so its line order follows
            // these blocks, not the order of sCond.
            if (cboCategory_RB.SelectedIndex > 0)
                sReportHeader += "<b>Category :</b>  " + cboCategory_RB.Text + "<br>";
            if (cboSubCategory_RB.SelectedIndex > 0)
                sReportHeader += "<b>Sub Category :</b>  " + cboSubCategory_RB.Text + "<br>";
            if (cboBook.SelectedIndex > 0)
                sReportHeader += "<b>Book :</b>  " + cboBook.Text + "<br>";
            if (cboType.SelectedIndex > 0)
                sReportHeader += "<b>Type :</b>  " + cboType.Text + "<br>";
            if (rdbNotReturned.Checked)
            {
                sReportHeader += "<b>Book Status :</b>  Not Returned Books <br>";
                if (chkTillToday.Checked)
                    sReportHeader += "<P align=right><b> Due Date Till :</b>  " + DateTime.Now.ToString(SM.Class.getSettings.s_sDateFormat) + "</p>";
            }
            else if (rdbReturnedBooks.Checked)
                sReportHeader += "<b>Book Status :</b>  Returned Books <br>";
            if (chkDate.Checked)
            {
                // The check runs after sCond is partly built. Returning here starts no worker, and
                // the next click resets sCond and sOrderView anyway.
                if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
                {
                    SM.Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                    return;
                }
                // The text of cboDate picks the date column. "Due" and "Returned" pick their own
                // columns; any other text, including "Issued" or empty, falls back to IssueDate.
                if (cboDate.Text == "Due")
                    sCond += " AND ib.DueDate ";
                else if (cboDate.Text == "Returned")
                    sCond += " AND rb.ReturnDate ";
                else
                    sCond += " AND  ib.IssueDate ";
                // BETWEEN includes both ends and only the date part is used. A range of 1 to 5
                // March keeps rows dated on the 1st and on the 5th.
                sCond += "BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";
                sReportHeader += "<P align=right><b>" + cboDate.Text + " From  :</b>  " + dtpFromDt.Text + "    <b> To  :</b>  " + dtpToDt.Text + "</p>";
            }
            sGroupName = cboSortBy.Text.Trim();
            // With the designer settings rdbDes is hidden and unchecked, so sOrder is normally
            // empty and sorting is ascending.
            if (rdbDes.Checked)
                sOrder = "DESC";
            else
                sOrder = "";
            // "Book Name" and "Name" each set an ORDER BY; any other group choice leaves it empty.
            if (sGroupName == "Book Name")
            {
                // sOrderView is passed to the report as the groupName parameter. It stays empty
                // when neither grouping is chosen, because it was reset at the start of the click.
                sOrderView = "B_Title";
                // Issue_Id is the final sort key, so rows within the same title keep a stable
                // issue order.
                sOrderBy = " ORDER BY b.B_Title " + sOrder + ", t.Issue_Id " + sOrder;
            }
            else if (sGroupName == "Name")
            {
                sOrderView = "PartyName";
                sOrderBy = " ORDER BY ib.Type_IB " + sOrder + ", ib.Id " + sOrder + ", t.Issue_Id " + sOrder;
            }
            else
                sOrderBy = "";
            // A fresh worker per click means its handlers are attached only once, so the
            // completion logic cannot run twice.
            worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // The worker is started before ShowDialog blocks. The dialog's message loop lets
            // RunWorkerCompleted run on the UI thread, and that handler closes the dialog.
            process.ShowDialog();
        }
        /// <summary>
        /// Runs on a background thread and reads only the fields prepared by btnView_Click.
        /// </summary>
        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Data.DataSet dsCon = new System.Data.DataSet();
            dsCon = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsCon.Tables[0].Copy());
             // LEFT JOIN on L_ReturnBooks keeps unreturned transactions, with null return columns.
             // PartyName is read from StudentReg or TrainerDetails depending on Type_IB. Quotes
             // are stripped from the date format so it fits inside FORMAT's literal. WHERE
             // t.Issue_Id>0 gives sCond, whose parts all start with AND, a clause to extend.
             sSQL = "SELECT t.Issue_Id, t.Return_Id, t.Book_Id,ib.Type_IB,ib.UserId AS UserId_IB,rb.UserId AS UserId_RB, b.B_Title, FORMAT(ib.IssueDate,'" + SM.Class.getSettings.s_sDateFormat.Replace("'", "") + "') AS IssueDate, FORMAT(ib.DueDate,'" + SM.Class.getSettings.s_sDateFormat.Replace("'", "") + "') AS DueDate,FORMAT(rb.ReturnDate,'" + SM.Class.getSettings.s_sDateFormat.Replace("'", "") + "') AS ReturnDate,(IIF(ib.Type_IB=1,'Student List','Staff List')) AS Type_S_IB,(IIF(ib.Type_IB=1,(SELECT sr.FName&' '&sr.MName&' '&sr.LName FROM StudentReg sr WHERE sr.StudId=ib.ID),(SELECT td.F_Name&' '&td.M_Name&' '&td.L_Name FROM TrainerDetails td WHERE td.TrainerId=ib.ID))) AS PartyName,(SELECT u.UserName FROM " +
                "Users u WHERE u.UserId=ib.UserId) AS Issue_User,(SELECT u.UserName FROM Users u WHERE u.UserId=rb.UserId) AS Return_User FROM ((L_IssueBooks AS ib INNER JOIN L_Transaction AS t ON ib.Issue_Id = t.Issue_Id) LEFT JOIN L_ReturnBooks  rb ON t.Return_Id = rb.Return_Id) INNER JOIN L_Books b ON t.Book_Id = b.Book_Id  WHERE t.Issue_Id>0 " + sCond + sOrderBy;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = GetData.getInfo(sSQL, "Issued_Returned_Books");
            // An empty result sets the flag so the completion handler warns instead of opening the
            // viewer.
            if (!(ds.Tables[0].Rows.Count > 0))
                noStudent = true;
            else
                noStudent = false;
            repds.Tables.Add(ds.Tables[0].Copy());
            // Names and values are matched by position: index 0 is the header HTML and index 1 is
            // the group column.
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramNames[1] = "groupName";
            obj.studReceipt.paramValues[0] = sReportHeader;
            obj.studReceipt.paramValues[1] = sOrderView;
            CrystalDecisions.CrystalReports.Engine.ReportDocument rptdoc = null;
            rptdoc = new SM.Reports.RptReports.rptIssuedReturnedBooks();
            // The Images table gets the logo, the whole dataset is bound next, and then the
            // Configuration table is bound directly to dsCon.
            rptdoc.Database.Tables["Images"].SetDataSource((System.Data.DataTable)SM.Class.GetLogo.ImageTable());
            rptdoc.SetDataSource((System.Data.DataSet)repds);
            rptdoc.Database.Tables["Configuration"].SetDataSource((System.Data.DataSet)dsCon);
            obj.studReceipt.crystalReport = rptdoc;
        }
        void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed before the error check, so it also closes when DoWork threw. In
            // that case e.Error carries the exception and its message is shown.
            process.Close();
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            if (noStudent)
            {
                SM.Class.getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// getName_IB runs first with no type chosen, which leaves the name list empty and iType at
        /// 0. Setting cboType to index 0 then fires SelectedIndexChanged if the index actually
        /// changes.
        /// </summary>
        private void frmrptIssueReturnBooks_Load(object sender, EventArgs e)
        {
            getName_IB();
            fillCategory(cboCategory_RB);
            cboType.SelectedIndex = 0;
            SM.Class.cEntity.LoadAlldtp(this, 0);
            fillClass(cboClass);

        }
        void fillClass(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT c.ClassID,c.Name as ClassName FROM Class c INNER JOIN Class_Details cd ON c.ClassId=cd.ClassId WHERE cd.SessionId=" + SM.Class.getSettings.s_iSessionId + "  ORDER BY c.SortingOrder", "ClassName", "ClassID", true);

        }
        /// <summary>
        /// Each call clears the combo and resets iType before refilling. With "Select" (index 0)
        /// chosen, the list stays empty. Students are limited to the current session and, when a
        /// class is picked, to that class; choosing Staff disables the class combo.
        /// </summary>
        private void PartyName(Label lblType, ComboBox cbo)
        {
            cbo.DataSource = null;
            lblType.Text = "Type :";
            iType = 0;
            if (cboType.SelectedIndex > 0)
            {
                if (cboType.Text == "Student")
                {
                    String con="";
                    if (cboClass.SelectedIndex > 0)
                        con = " AND sc.ClassId=" + cboClass.SelectedValue;
                    sSQL = "SELECT (sr.FName&' '&sr.MName&' '&sr.LName) AS Name ,sr.StudID AS ID FROM StudentReg sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID WHERE sr.Reg=1 AND sr.StudStatus=1 AND sc.SessionId=" + SM.Class.getSettings.s_iSessionId + con;
                    lblType.Text = "Student :";
                    iType = 1;
                    cboClass.Enabled = true;
                }
                else if (cboType.Text == "Staff")
                {
                    sSQL = "SELECT (F_Name&' '&M_Name&' '&L_Name) AS Name,TrainerId AS ID FROM TrainerDetails ";
                    lblType.Text = "Staff :";
                    iType = 2;
                    cboClass.Enabled = false;
                }
                GetData.Fillcombo_Distinct(cbo, sSQL, "Name", "ID", true);
            }
        }
        private void getName_IB()
        {
            PartyName(lblType, cboStudentName);
        }
        private void fillCategory(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT Cat_Id,Category FROM L_Category WHERE Status=0", "Category", "Cat_Id", true);
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            getName_IB();
        }


        /// <summary>
        /// A re-entry guard. Changing one checkbox in code fires the other's handler, which sees
        /// the flag and does not change its partner back. Either box changing always leaves the
        /// other unchecked, so the two filters are mutually exclusive.
        /// </summary>
        bool bBySystem = false;
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!bBySystem)
            {
                bBySystem = true;
                chkTillToday.Checked = false;
                bBySystem = false;
            }
            if (chkDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
        }

        private void chkTillToday_CheckedChanged(object sender, EventArgs e)
        {
            if (!bBySystem)
            {
                bBySystem = true;
                chkDate.Checked = false;
                bBySystem = false;
            }
        }

        /// <summary>
        /// Shared by all three status radios. Till Today is enabled only while Not Returned is
        /// selected, which matches the only branch of btnView_Click that reads it.
        /// </summary>
        private void rdbNotReturned_CheckedChanged(object sender, EventArgs e)
        {
            chkTillToday.Enabled = false;
            if (rdbNotReturned.Checked)
                chkTillToday.Enabled = true;
        }

        /// <summary>
        /// Stays 0 when no category is chosen, so the sub category query asks for Cat_Id=0.
        /// </summary>
        int iCat_Id = 0;
         private void FillSubCategory_RB()
         {
             if (cboCategory_RB.SelectedIndex > 0)
                 iCat_Id = Convert.ToInt32(cboCategory_RB.SelectedValue);
             else
                 iCat_Id = 0;
             GetData.Fillcombo_Distinct(cboSubCategory_RB, "SELECT SubCategory,SubCat_Id FROM L_SubCategory WHERE  Status=0 AND Cat_Id=" + iCat_Id + "", "SubCategory", "SubCat_Id", true);

             // The book list is refreshed here too, so a new category narrows the books even
             // before a sub category is picked.
             FillBook_RB();
         }

         /// <summary>
         /// A chosen sub category takes precedence over the category. With neither chosen, all
         /// books with Status=0 are listed.
         /// </summary>
         private void FillBook_RB()
         {
             string sCond = "";
             if (cboSubCategory_RB.SelectedIndex > 0)
                 sCond += "AND SubCat_Id=" + Convert.ToInt32(cboSubCategory_RB.SelectedValue) + "";
             else if (cboCategory_RB.SelectedIndex > 0)
                 sCond += "AND Cat_Id=" + Convert.ToInt32(cboCategory_RB.SelectedValue) + "";
             GetData.Fillcombo_Distinct(cboBook, "SELECT B_Title,Book_Id FROM L_Books WHERE  Status=0 " + sCond, "B_Title", "Book_Id", true);
         }
        private void cboCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSubCategory_RB();
        }

        private void cboSubCategory_RB_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillBook_RB();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearIssueReturnBook();
        }

        /// <summary>
        /// Resetting category and type goes through their SelectedIndexChanged handlers, which
        /// refill the sub category, book and name lists.
        /// </summary>
        private void clearIssueReturnBook()
        {
            if (cboCategory_RB.SelectedIndex > 0)
                cboCategory_RB.SelectedIndex = 0;
            if (cboBook.SelectedIndex > 0)
                cboBook.SelectedIndex = 0;
            chkDate.Checked = false;
            chkTillToday.Checked = false;
            rdbAll.Checked = true;
            if (cboType.SelectedIndex > 0)
                cboType.SelectedIndex = 0;
            txtCode_RB.Clear();
            txtISBN_RB.Clear();
            dtpFromDt.Value = System.DateTime.Now;
            dtpToDt.Value = System.DateTime.Now;
        }
        #endregion

        /// <summary>
        /// A class change reloads the student names with the new class filter.
        /// </summary>
        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            getName_IB();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlDate and chkTillToday start disabled, and rdbAll and the hidden
        /// rdbAsc start checked. The three status radios share rdbNotReturned_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbIssueReturnBooks = new System.Windows.Forms.GroupBox();
            this.label92 = new System.Windows.Forms.Label();
            this.cboClass = new SM.UserComponents.ClsComboBox(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.txtCode_RB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.txtISBN_RB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.cboSubCategory_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.cboCategory_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkTillToday = new System.Windows.Forms.CheckBox();
            this.rdbNotReturned = new System.Windows.Forms.RadioButton();
            this.rdbReturnedBooks = new System.Windows.Forms.RadioButton();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.cboSortBy = new SM.UserComponents.ClsComboBox(this.components);
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.cboBook = new SM.UserComponents.ClsComboBox(this.components);
            this.cboType = new SM.UserComponents.ClsComboBox(this.components);
            this.rdbDes = new System.Windows.Forms.RadioButton();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cboDate = new SM.UserComponents.ClsComboBox(this.components);
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.rdbAsc = new System.Windows.Forms.RadioButton();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.gbIssueReturnBooks.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIssueReturnBooks
            // 
            this.gbIssueReturnBooks.Controls.Add(this.label92);
            this.gbIssueReturnBooks.Controls.Add(this.cboClass);
            this.gbIssueReturnBooks.Controls.Add(this.label45);
            this.gbIssueReturnBooks.Controls.Add(this.txtCode_RB);
            this.gbIssueReturnBooks.Controls.Add(this.label44);
            this.gbIssueReturnBooks.Controls.Add(this.txtISBN_RB);
            this.gbIssueReturnBooks.Controls.Add(this.btnClear);
            this.gbIssueReturnBooks.Controls.Add(this.cboSubCategory_RB);
            this.gbIssueReturnBooks.Controls.Add(this.label41);
            this.gbIssueReturnBooks.Controls.Add(this.cboCategory_RB);
            this.gbIssueReturnBooks.Controls.Add(this.label40);
            this.gbIssueReturnBooks.Controls.Add(this.panel1);
            this.gbIssueReturnBooks.Controls.Add(this.btnClose);
            this.gbIssueReturnBooks.Controls.Add(this.btnView);
            this.gbIssueReturnBooks.Controls.Add(this.cboSortBy);
            this.gbIssueReturnBooks.Controls.Add(this.cboStudentName);
            this.gbIssueReturnBooks.Controls.Add(this.cboBook);
            this.gbIssueReturnBooks.Controls.Add(this.cboType);
            this.gbIssueReturnBooks.Controls.Add(this.rdbDes);
            this.gbIssueReturnBooks.Controls.Add(this.pnlDate);
            this.gbIssueReturnBooks.Controls.Add(this.rdbAsc);
            this.gbIssueReturnBooks.Controls.Add(this.chkDate);
            this.gbIssueReturnBooks.Controls.Add(this.label3);
            this.gbIssueReturnBooks.Controls.Add(this.lblType);
            this.gbIssueReturnBooks.Controls.Add(this.label1);
            this.gbIssueReturnBooks.Controls.Add(this.label2);
            this.gbIssueReturnBooks.Controls.Add(this.label6);
            this.gbIssueReturnBooks.Location = new System.Drawing.Point(43, 59);
            this.gbIssueReturnBooks.Name = "gbIssueReturnBooks";
            this.gbIssueReturnBooks.Size = new System.Drawing.Size(478, 364);
            this.gbIssueReturnBooks.TabIndex = 0;
            this.gbIssueReturnBooks.TabStop = false;
            this.gbIssueReturnBooks.Text = "Search By";
            // 
            // label92
            // 
            this.label92.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label92.Location = new System.Drawing.Point(145, 111);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(50, 13);
            this.label92.TabIndex = 153;
            this.label92.Text = "Class :";
            // 
            // cboClass
            // 
            this.cboClass.BackColor = System.Drawing.Color.White;
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.ForeColor = System.Drawing.Color.Black;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(145, 127);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(102, 21);
            this.cboClass.TabIndex = 152;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(269, 68);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(66, 13);
            this.label45.TabIndex = 109;
            this.label45.Text = "Book Code :";
            // 
            // txtCode_RB
            // 
            this.txtCode_RB.Location = new System.Drawing.Point(267, 83);
            this.txtCode_RB.MaxLength = 100;
            this.txtCode_RB.Name = "txtCode_RB";
            this.txtCode_RB.Size = new System.Drawing.Size(180, 20);
            this.txtCode_RB.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(25, 68);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(74, 13);
            this.label44.TabIndex = 107;
            this.label44.Text = "Book ISBN  :";
            // 
            // txtISBN_RB
            // 
            this.txtISBN_RB.Location = new System.Drawing.Point(25, 83);
            this.txtISBN_RB.MaxLength = 100;
            this.txtISBN_RB.Name = "txtISBN_RB";
            this.txtISBN_RB.Size = new System.Drawing.Size(222, 20);
            this.txtISBN_RB.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(175, 292);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboSubCategory_RB
            // 
            this.cboSubCategory_RB.FormattingEnabled = true;
            this.cboSubCategory_RB.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboSubCategory_RB.Location = new System.Drawing.Point(145, 38);
            this.cboSubCategory_RB.Name = "cboSubCategory_RB";
            this.cboSubCategory_RB.Size = new System.Drawing.Size(102, 21);
            this.cboSubCategory_RB.TabIndex = 1;
            this.cboSubCategory_RB.SelectedIndexChanged += new System.EventHandler(this.cboSubCategory_RB_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(145, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 104;
            this.label41.Text = "Sub Category :";
            // 
            // cboCategory_RB
            // 
            this.cboCategory_RB.FormattingEnabled = true;
            this.cboCategory_RB.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboCategory_RB.Location = new System.Drawing.Point(25, 38);
            this.cboCategory_RB.Name = "cboCategory_RB";
            this.cboCategory_RB.Size = new System.Drawing.Size(97, 21);
            this.cboCategory_RB.TabIndex = 0;
            this.cboCategory_RB.SelectedIndexChanged += new System.EventHandler(this.cboCategory_RB_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(25, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(55, 13);
            this.label40.TabIndex = 102;
            this.label40.Text = "Category :";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkTillToday);
            this.panel1.Controls.Add(this.rdbNotReturned);
            this.panel1.Controls.Add(this.rdbReturnedBooks);
            this.panel1.Controls.Add(this.rdbAll);
            this.panel1.Location = new System.Drawing.Point(23, 190);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(429, 31);
            this.panel1.TabIndex = 8;
            // 
            // chkTillToday
            // 
            this.chkTillToday.AutoSize = true;
            this.chkTillToday.Enabled = false;
            this.chkTillToday.Location = new System.Drawing.Point(355, 7);
            this.chkTillToday.Name = "chkTillToday";
            this.chkTillToday.Size = new System.Drawing.Size(72, 17);
            this.chkTillToday.TabIndex = 3;
            this.chkTillToday.Text = "Till Today";
            this.chkTillToday.UseVisualStyleBackColor = true;
            this.chkTillToday.CheckedChanged += new System.EventHandler(this.chkTillToday_CheckedChanged);
            // 
            // rdbNotReturned
            // 
            this.rdbNotReturned.AutoSize = true;
            this.rdbNotReturned.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbNotReturned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbNotReturned.Location = new System.Drawing.Point(221, 5);
            this.rdbNotReturned.Name = "rdbNotReturned";
            this.rdbNotReturned.Size = new System.Drawing.Size(143, 20);
            this.rdbNotReturned.TabIndex = 2;
            this.rdbNotReturned.Text = "Not Returned Books";
            this.rdbNotReturned.UseVisualStyleBackColor = true;
            this.rdbNotReturned.CheckedChanged += new System.EventHandler(this.rdbNotReturned_CheckedChanged);
            // 
            // rdbReturnedBooks
            // 
            this.rdbReturnedBooks.AutoSize = true;
            this.rdbReturnedBooks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbReturnedBooks.Location = new System.Drawing.Point(105, 5);
            this.rdbReturnedBooks.Name = "rdbReturnedBooks";
            this.rdbReturnedBooks.Size = new System.Drawing.Size(119, 20);
            this.rdbReturnedBooks.TabIndex = 1;
            this.rdbReturnedBooks.Text = "Returned Books";
            this.rdbReturnedBooks.UseVisualStyleBackColor = true;
            this.rdbReturnedBooks.CheckedChanged += new System.EventHandler(this.rdbNotReturned_CheckedChanged);
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAll.Checked = true;
            this.rdbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAll.Location = new System.Drawing.Point(3, 5);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(105, 20);
            this.rdbAll.TabIndex = 0;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "Issued Books";
            this.rdbAll.UseVisualStyleBackColor = true;
            this.rdbAll.CheckedChanged += new System.EventHandler(this.rdbNotReturned_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(252, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Location = new System.Drawing.Point(98, 292);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 10;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboSortBy
            // 
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboSortBy.Location = new System.Drawing.Point(85, 241);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new System.Drawing.Size(124, 21);
            this.cboSortBy.TabIndex = 9;
            // 
            // cboStudentName
            // 
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(267, 127);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(180, 21);
            this.cboStudentName.TabIndex = 2;
            // 
            // cboBook
            // 
            this.cboBook.FormattingEnabled = true;
            this.cboBook.Location = new System.Drawing.Point(267, 38);
            this.cboBook.Name = "cboBook";
            this.cboBook.Size = new System.Drawing.Size(180, 21);
            this.cboBook.TabIndex = 2;
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Select",
            "Student",
            "Staff"});
            this.cboType.Location = new System.Drawing.Point(25, 127);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(97, 21);
            this.cboType.TabIndex = 5;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // rdbDes
            // 
            this.rdbDes.AutoSize = true;
            this.rdbDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDes.Location = new System.Drawing.Point(312, 241);
            this.rdbDes.Name = "rdbDes";
            this.rdbDes.Size = new System.Drawing.Size(135, 20);
            this.rdbDes.TabIndex = 7;
            this.rdbDes.Text = "Descending (Z→A)";
            this.rdbDes.UseVisualStyleBackColor = true;
            this.rdbDes.Visible = false;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.cboDate);
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label7);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(73, 158);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(378, 21);
            this.pnlDate.TabIndex = 7;
            // 
            // cboDate
            // 
            this.cboDate.FormattingEnabled = true;
            this.cboDate.Items.AddRange(new object[] {
            "Issued",
            "Due",
            "Returned"});
            this.cboDate.Location = new System.Drawing.Point(1, -1);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(61, 21);
            this.cboDate.TabIndex = 0;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(250, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(124, 20);
            this.dtpToDt.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(224, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "To :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(100, 1);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(124, 20);
            this.dtpFromDt.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(63, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "From :";
            // 
            // rdbAsc
            // 
            this.rdbAsc.AutoSize = true;
            this.rdbAsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdbAsc.Checked = true;
            this.rdbAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAsc.Location = new System.Drawing.Point(208, 241);
            this.rdbAsc.Name = "rdbAsc";
            this.rdbAsc.Size = new System.Drawing.Size(124, 20);
            this.rdbAsc.TabIndex = 6;
            this.rdbAsc.TabStop = true;
            this.rdbAsc.Text = "Ascending(A→Z)";
            this.rdbAsc.UseVisualStyleBackColor = true;
            this.rdbAsc.Visible = false;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(25, 161);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 6;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Group By :";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(268, 111);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(85, 13);
            this.lblType.TabIndex = 75;
            this.lblType.Text = "Student Name :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(305, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 74;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(269, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Book :";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(25, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Reader Type :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.Text = "Issued Returned Books";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmrptIssueReturnBooks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.gbIssueReturnBooks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptIssueReturnBooks";
            this.Text = "frmrptIssueReturnBooks";
            this.Load += new System.EventHandler(this.frmrptIssueReturnBooks_Load);
            this.Resize += new System.EventHandler(this.frmrptIssueReturnBooks_Resize);
            this.gbIssueReturnBooks.ResumeLayout(false);
            this.gbIssueReturnBooks.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
