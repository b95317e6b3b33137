/*
 * Builds a document-submission report for either students or staff and shows it in a Crystal
 * report window. Loading the form fills the document type, section and name combos, and the
 * Student/Staff radio buttons set iStudentStaffType, which picks the queries and the Type value
 * matched in Attached_Documents. btnView_Click checks the input and puts the report header HTML,
 * the WHERE fragment, the ORDER BY clause and the DataView sort string into fields. It then starts
 * a BackgroundWorker and shows the processing dialog modally. worker_DoWork reads those fields,
 * runs the query, filters and de-duplicates the rows into repds and prepares the report, so the
 * fields must be set before RunWorkerAsync; the completed handler closes the dialog and either
 * shows the report or warns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptDocuments : Form
    {

        #region Variable declaration and object creation

        Class.Validation val = new Class.Validation();
        Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// obj.studReceipt holds the report window; btnView_Click creates a new one on each click
        /// and DoWork fills in its parameters and report.
        /// </summary>
        ObjectClass obj = new ObjectClass();
        System.ComponentModel.BackgroundWorker worker;
        /// <summary>
        /// Modal dialog shown while the worker runs; worker_RunWorkerCompleted closes it, which
        /// lets btnView_Click return.
        /// </summary>
        processing process;

        DataSet ds = new DataSet();
        /// <summary>
        /// Collects the tables handed to the report: a copy of Configuration first, then the
        /// distinct result table. It is cleared at the start of every View click so old tables do
        /// not pile up.
        /// </summary>
        DataSet repds = new DataSet();

        /// <summary>
        /// Set by DoWork when the result table has no rows; read by the completed handler to choose
        /// between the warning and showing the report.
        /// </summary>
        bool noStudent = false;

        /// <summary>
        /// iStudentStaffType is 1 for students and 2 for staff; iDocument_Id is the chosen document
        /// type id, or 0 when none is chosen.
        /// </summary>
        int iDocument_Id = 0, iStudentStaffType = 1;
        /// <summary>
        /// sCond is a WHERE fragment where each part starts with " AND", so it can be appended to a
        /// base query. sOrderBy is the SQL ORDER BY clause and sOrderView is the DataView sort
        /// string, which uses the result column names.
        /// </summary>
        string sReportHeader = "", sGroupName = "", sSQL = "", sOrderBy = "", sCond = "", sDocCon = "", sOrderView = "";

        #endregion

        #region Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public frmrptDocuments()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Resize
        /// <summary>
        /// Form Resizing
        /// </summary>
        private void frmrptDocuments_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Get section names
        /// </summary>
        private void getSectionName()
        {
            // Sections are limited to the current session and ordered by class sorting order, then
            // section name. The name list is reloaded afterwards because it depends on the
            // selected section.
            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId" +
                                      " WHERE cs.SessionId=" + Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            getStudenStafftName();

        }

        /// <summary>
        /// Get Student/staff names
        /// </summary>
        private void getStudenStafftName()
        {
            // A local variable, so the field sSQL used by the worker is not changed here.
            string sSQL = "";
            if (iStudentStaffType == 1)
            {
                // Index 0 is treated as "no filter", here and everywhere else on this form. With a
                // section chosen, only registered students whose StudentSection row has Status=0
                // in the current session are listed.
                if (cboSection.SelectedIndex > 0)
                    sSQL = "SELECT Sr.StudId AS Id, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS Name FROM StudentReg AS sr LEFT JOIN StudentSection ss ON sr.StudID = ss.StudID" +
                           " WHERE sr.Reg=1 AND ss.Status=0 AND ss.SectionId=" + cboSection.SelectedValue + " AND ss.SessionID=" + Class.getSettings.s_iSessionId + " ORDER BY sr.FName,sr.MName,sr.LName";
                else
                    sSQL = "SELECT Sr.StudId AS Id, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS Name FROM StudentReg AS sr WHERE sr.Reg=1 ORDER BY sr.FName,sr.MName,sr.LName";
            }
            else if (iStudentStaffType == 2)
            {
                // Staff names are not filtered by section, which matches cboSection being disabled
                // in staff mode.
                sSQL = "SELECT t.TrainerId AS Id,(t.F_Name&' '&t.M_Name&' '&t.L_Name) AS Name FROM TrainerDetails t";
            }

            GetData.Fillcombo_Distinct(cboStudentName, sSQL, "Name", "Id", true);
        }

        #endregion

        #region Main button events

        /// <summary>
        /// Main process
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // Only this run's tables should reach the report.
            repds.Tables.Clear();
            string sOrderType = "";
            sCond = "";
            sDocCon = "";
            sOrderView = "";
            process = new processing();
            iDocument_Id = 0;

            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = MdiParent;

            sReportHeader = "Test<br>Class<br>Section<br>";

            if (iStudentStaffType == 2)
                sDocCon = "(Staff)";
            else sDocCon = "(Student)";

            // Not Submitted needs a document type, because the NOT IN subquery below is built from
            // it. Returning here ends the click before the worker starts, so the processing dialog
            // is never shown.
            if (rdbNotSubmit.Checked)
            {
                sReportHeader = "<Center><h3>Documents Not Submitted " + sDocCon + "</h3></Center><br>";
                #region Document Not Submitted

                if (cboDocumentType.SelectedIndex <= 0)
                {
                    Class.getSettings.Message_Warning("Please select document type.", "School Magica");
                    return;
                }

                #endregion

            }
            else
            {
                sReportHeader = "<Center><h3>Documents Submitted " + sDocCon + "</h3></Center><br>";
            }

            if (iStudentStaffType == 1)
            {
                #region Student
                if (cboStudentName.SelectedIndex > 0)
                {
                    sCond = sCond + " AND sr.StudId=" + cboStudentName.SelectedValue;
                    sReportHeader = sReportHeader + "<b>Student Name :</b>  " + cboStudentName.Text + "<br>";
                }
                if (cboSection.SelectedIndex > 0)
                    sCond = sCond + " AND ss.SectionId=" + cboSection.SelectedValue;

                if (cboDocumentType.SelectedIndex > 0)
                {

                    if (rdbNotSubmit.Checked)
                    {
                        // Excludes every student who has an attachment of this document type with
                        // Type=1. Submitted mode instead keeps only joined attachment rows of that
                        // type.
                        sCond = sCond + " AND sr.StudId NOT IN (SELECT StudId FROM Attached_Documents " +
                                        " WHERE Doc_Id=" + cboDocumentType.SelectedValue + " AND Type=1)";
                    }
                    else
                        sCond = sCond + " AND ad.Doc_Id=" + cboDocumentType.SelectedValue;

                    // A non-zero value later tells DoWork to drop its Attach_Id filter in Not
                    // Submitted mode.
                    iDocument_Id = Convert.ToInt16(cboDocumentType.SelectedValue);
                }
                if (cboSection.SelectedIndex > 0)
                    sReportHeader = sReportHeader + "<b>Section :</b>  " + cboSection.Text + "<br>";

                #endregion
            }
            else if (iStudentStaffType == 2)
            {
                #region Staff

                if (cboStudentName.SelectedIndex > 0)
                {
                    sCond = sCond + " AND t.TrainerId=" + cboStudentName.SelectedValue;
                    sReportHeader = sReportHeader + "<b>Staff Name :</b>  " + cboStudentName.Text + "<br>";
                }

                if (cboDocumentType.SelectedIndex > 0)
                {

                    if (rdbNotSubmit.Checked)
                    {
                        // Staff ids are matched against the StudId column of Attached_Documents,
                        // with Type=2 telling them apart from students.
                        sCond = sCond + " AND t.TrainerId NOT IN (SELECT StudId FROM Attached_Documents " +
                                        " WHERE Doc_Id=" + cboDocumentType.SelectedValue + " AND Type=2)";
                    }
                    else
                        sCond = sCond + " AND ad.Doc_Id=" + cboDocumentType.SelectedValue;

                    iDocument_Id = Convert.ToInt16(cboDocumentType.SelectedValue);
                }
                #endregion
            }


            if (cboDocumentType.SelectedIndex > 0)
                sReportHeader = sReportHeader + "<b>Document Type :</b>  " + cboDocumentType.Text + "<br>";

            #region Date wise

            // Not Submitted rows have no submission, so that mode filters on the join date
            // (JoinDate or DOJ) instead of SubmissionDate.
            if (chkSubmissionDate.Checked)
            {
                // Stops with a warning before the worker starts, so no query runs for a reversed
                // range.
                if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
                {
                    Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                    return;
                }
                if (rdbNotSubmit.Checked)
                {
                    if (iStudentStaffType == 1)
                        sCond = sCond + " AND sr.JoinDate ";
                    else sCond = sCond + " AND t.DOJ ";
                }
                else
                    sCond = sCond + " AND  ad.SubmissionDate ";

                // Dates go through get_set_Date_MMddyyyy and are wrapped in #, the Access date
                // literal form.
                sCond = sCond + "BETWEEN #" + Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";


                sReportHeader = sReportHeader + "<P align=right><b>From  :</b>  " + dtpFromDt.Text + "    <b> To  :</b>  " + dtpToDt.Text + "</p>";

            }

            #endregion

            #region Order

            // The sort combo text is also passed to the report as the groupName parameter.
            sGroupName = cboSortBy.Text.Trim();
            // An empty sOrderType means the default ascending order, in both SQL and DataView
            // sorting. Example: Name, ascending, students gives sOrderView "StudentName , Doc_Type
            // " and " ORDER BY sr.FName ,sr.MName ,sr.LName ,dt.Doc_Type ".
            if (rdbDes.Checked)
                sOrderType = "DESC";
            else
                sOrderType = "";

            // DoWork applies sOrderView only in Submitted mode; Not Submitted rows keep the SQL
            // ORDER BY order.
            if (sGroupName == "Document_Type")
            {
                if (iStudentStaffType == 1)
                {
                    sOrderView = "Doc_Type " + sOrderType + ", StudentName " + sOrderType;
                    sOrderBy = " ORDER BY dt.Doc_Type " + sOrderType + ",sr.FName " + sOrderType + ",sr.MName " + sOrderType + ",sr.LName " + sOrderType;
                }
                else if (iStudentStaffType == 2)
                {
                    sOrderView = "Doc_Type " + sOrderType + ", StudentName " + sOrderType;
                    sOrderBy = " ORDER BY dt.Doc_Type " + sOrderType + ",t.F_Name " + sOrderType + ",t.M_Name " + sOrderType + ",t.L_Name " + sOrderType;
                }
            }
            else
            {
                if (iStudentStaffType == 1)
                {
                    sOrderView = "StudentName " + sOrderType + ", Doc_Type " + sOrderType;
                    sOrderBy = " ORDER BY sr.FName " + sOrderType + ",sr.MName " + sOrderType + ",sr.LName " + sOrderType + ",dt.Doc_Type " + sOrderType;
                }
                else if (iStudentStaffType == 2)
                {
                    sOrderView = "StudentName " + sOrderType + ", Doc_Type " + sOrderType;
                    sOrderBy = " ORDER BY t.F_Name " + sOrderType + ",t.M_Name " + sOrderType + ",t.L_Name " + sOrderType + ",dt.Doc_Type " + sOrderType;
                }
            }

            #endregion

            //Call report function
            worker = new System.ComponentModel.BackgroundWorker();
            // A fresh worker and handlers are made on each click. RunWorkerAsync comes before
            // ShowDialog because ShowDialog blocks here until the completed handler closes the
            // dialog.
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet dsConfig = new DataSet();
            // The Configuration table is copied into repds and is also set directly on the report
            // below.
            dsConfig = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsConfig.Tables[0].Copy());

            if (iStudentStaffType == 1)
            {
                // The left joins keep people with no attachment. For them, Attach_Id and Doc_Id
                // become 0 through IIf and SubmissionDate falls back to the join date. The WHERE
                // clause ends with a condition (Reg=1, or 1=1 for staff) so sCond's leading AND
                // can follow.
                sSQL = "SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName, sr.RegistrationNumber AS RegNo, " +
                   "IIf(IsNull(ad.Attach_Id),0,ad.Attach_Id) AS Attach_Id, IIf(IsNull(ad.Doc_Id),0,ad.Doc_Id) AS Doc_Id, " +
                   "IIF(ISNULL(ad.SubmissionDate),sr.JoinDate,ad.SubmissionDate) AS SubmissionDate, dt.Doc_Type, ss.SectionID, b.SectionName,sr.Contact " +
                   " FROM (((StudentReg AS sr LEFT JOIN Attached_Documents AS ad ON (sr.StudID = ad.StudId AND ad.Type=1)) " +
                   " LEFT JOIN Document_Type AS dt ON ad.Doc_Id =dt.Doc_Id) " +
                   " LEFT JOIN StudentSection AS ss ON (sr.StudID = ss.StudID AND ss.Status=0)) " +
                   " LEFT JOIN Class_Section b ON ss.SectionID = b.SectionID " +
                   " WHERE sr.Reg=1 ";
            }
            else if (iStudentStaffType == 2)
            {
                sSQL = "SELECT t.TrainerId AS StudId, (t.F_Name&' '&t.M_Name&' '&t.L_Name) AS StudentName, t.RegistrationNo AS RegNo, " +
                        "IIf(IsNull(ad.Attach_Id),0,ad.Attach_Id) AS Attach_Id, IIf(IsNull(ad.Doc_Id),0,ad.Doc_Id) AS Doc_Id, " +
                        "IIF(ISNULL(ad.SubmissionDate),t.DOJ,ad.SubmissionDate) AS SubmissionDate, dt.Doc_Type,t.Contact " +
                        " FROM ((TrainerDetails AS t LEFT JOIN Attached_Documents AS ad ON (t.TrainerId = ad.StudId AND ad.Type=2)) " +
                        " LEFT JOIN Document_Type AS dt ON ad.Doc_Id =dt.Doc_Id) " +
                        " WHERE 1=1 ";
            }
            DataSet dsStd = new DataSet();
            DataSet tempDs = new DataSet();
            // The full query is the base query, then the conditions, then the ordering.
            dsStd = GetData.getInfo(sSQL + sCond + sOrderBy, "Attached_Documents");

            // The same base query with an id of 0 gives a table with the same columns, into which
            // the filtered rows are imported.
            if (iStudentStaffType == 1)
                tempDs = GetData.getInfo(sSQL + " AND sr.StudId=0 ", "Attached_Documents");
            else tempDs = GetData.getInfo(sSQL + " AND t.TrainerId=0 ", "Attached_Documents");

           

            // Not Submitted keeps rows without an attachment and Submitted keeps rows with one.
            string filter = "";
            if (rdbNotSubmit.Checked)
                filter = "Attach_Id=0 ";
            else
                filter = "Attach_Id>0";

            // When a document type is chosen, the NOT IN clause has already removed people who
            // submitted it. The remaining rows may still carry attachments of other types.
            // Example: someone who submitted document 3 but not document 5, reported for document
            // 5, has a row with Attach_Id > 0 that the Attach_Id=0 filter would wrongly drop.
            if (iDocument_Id > 0 & rdbNotSubmit.Checked)
                filter = "";

            DataRow[] Rows;
            Rows = dsStd.Tables[0].Select(filter);
            foreach (DataRow r in Rows)
            {
                tempDs.Tables[0].ImportRow(r);
            }


            DataView view = new DataView(tempDs.Tables[0]);
            DataTable distinctValues = null;


            if (rdbNotSubmit.Checked)
            {
                // Distinct on person columns only, so several attachment rows for one person
                // collapse into a single line.
                distinctValues = view.ToTable(true, "StudId", "StudentName", "RegNo","Contact");
            }
            else
            {
                view.Sort = sOrderView;
                // Sorting before ToTable sets the row order of the distinct table that the report
                // receives.
                distinctValues = view.ToTable(true, "StudId", "StudentName", "RegNo", "Doc_Type", "SubmissionDate", "Attach_Id");
            }
            if (distinctValues.Rows.Count > 0)
            {
                noStudent = false;
            }
            else
                noStudent = true;

            // repds now holds Configuration followed by the result table.
            repds.Tables.Add(distinctValues.Copy());

            // Parameters are matched by index: 0 is reportHeader and 1 is groupName.
            obj.studReceipt.paramNames = new object[2];
            obj.studReceipt.paramValues = new object[2];

            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramNames[1] = "groupName";

            obj.studReceipt.paramValues[0] = sReportHeader;
            obj.studReceipt.paramValues[1] = sGroupName;

            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = null;
            // The report class follows the Submitted/Not Submitted choice.
            if (rdbNotSubmit.Checked)
                cryRpt = new Reports.RptReports.rptDocumentNotSubmitted();
            else
                cryRpt = new Reports.RptReports.rptDocumentSubmitted();

            cryRpt.Database.Tables["Images"].SetDataSource(Class.GetLogo.ImageTable());

            // The Images table is set before SetDataSource(repds), and Configuration is set again
            // from dsConfig after it.
            cryRpt.SetDataSource(repds);

            cryRpt.Database.Tables["Configuration"].SetDataSource(dsConfig);



            obj.studReceipt.crystalReport = cryRpt;
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first lets ShowDialog in btnView_Click return before any message
            // box or report window appears.
            process.Close();
            if (e.Error != null)
            {
                Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            }
            else if (noStudent)
            {
                Class.getSettings.Message_Warning("There are no records found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        /// <summary>
        /// Close form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Events

        private void frmrptDocuments_Load(object sender, EventArgs e)
        {
            Class.cEntity.LoadAlldtp(this, 0);
            // The To date cannot be later than today.
            dtpToDt.MaxDate = DateTime.Now.Date;

            // Index 0 is "Name", so the report sorts by name unless the user changes it.
            cboSortBy.SelectedIndex = 0;

            sSQL = "SELECT Doc_Id,Doc_Type FROM Document_Type WHERE Status=0 ORDER BY Doc_Type";
            // Only document types with Status=0 are offered, sorted by name.
            GetData.Fillcombo_Distinct(cboDocumentType, sSQL, "Doc_Type", "Doc_Id", true);
            // This also fills the name combo, because getSectionName calls getStudenStafftName.
            getSectionName();
            rdbSubmitted.Checked = true;

        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name list follows the chosen section.
            getStudenStafftName();
        }

        private void chkSubmissionDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSubmissionDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
        }

        private void rdbStaff_CheckedChanged(object sender, EventArgs e)
        {
            // This runs both when Staff becomes checked and when it becomes unchecked, so the
            // label is reset first and then set for staff.
            label8.Text = "Student Name :";
            if (rdbStaff.Checked)
            {
                iStudentStaffType = 2;
                // The section stays selected while disabled, but the staff branch of btnView_Click
                // never reads it.
                cboSection.Enabled = false;
                label8.Text = "Staff Name :";
            }
            else
            {
                cboSection.Enabled = true;
                iStudentStaffType = 1;
            }
            getStudenStafftName();
        }

        private void rdbNotSubmit_CheckedChanged(object sender, EventArgs e)
        {
            // The red asterisk marks document type as required in Not Submitted mode, matching the
            // check in btnView_Click.
            if (rdbNotSubmit.Checked)
                lblMandatory.Visible = true;
            else lblMandatory.Visible = false;

        }
        #endregion

 
    }
}
