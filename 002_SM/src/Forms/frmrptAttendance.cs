/*
 * Builds attendance reports from section, student, present/absent and date filters plus a sort
 * choice. btnView_Click turns the selections into an HTML heading and SQL WHERE, GROUP BY and
 * ORDER BY fragments, and stores them in fields. A fresh BackgroundWorker then runs
 * worker_DoWork_Blank for report 3, or worker_DoWork_Details for the others. That handler queries
 * the data, builds a Crystal Reports document and attaches it to the viewer form created by the
 * click. A modal processing dialog stays up until worker_RunWorkerCompleted closes it and shows
 * either the viewer or a warning. iReportNo selects the report, the sort options and whether the
 * Present/Absent boxes are shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmrptAttendance : Form
    {
        SM.Class.Validation val = new Class.Validation();
        SM.Class.clsGetData GetData = new Class.clsGetData();
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        BackgroundWorker worker = null;
        processing process = null;
        /// <summary>
        /// Section text copied on the UI thread before the worker starts; the blank sheet passes it
        /// as the "batchname" parameter.
        /// </summary>
        string sSectionName = "";
        /// <summary>
        /// Set by whichever DoWork handler ran and read in worker_RunWorkerCompleted to choose
        /// between a warning and showing the report.
        /// </summary>
        Boolean noStudent = false;
        /// <summary>
        /// 1 = details, 2 = summary, 3 = blank sheet, 4 = month-wise summary. Set it before the
        /// form loads, because Load uses it to fill the sort list and hide the Present/Absent
        /// boxes.
        /// </summary>
        public int iReportNo = 1;
        /// <summary>
        /// Only one of the two gets the sort text, depending on rdbDes; both go to the blank sheet
        /// as report parameters.
        /// </summary>
        string pAscSortField = "", pDesSortField = "";
        /// <summary>
        /// True only when a student is picked; report 4 suppresses its Graph1 object otherwise.
        /// </summary>
        bool bIsGraphShow = false;
        int iSectionId = 0, iStudId = 0;
        string sReportHeader = "";
        /// <summary>
        /// Collects clauses that each begin with " AND " because they are appended straight after
        /// the SessionId test.
        /// </summary>
        string sCond = "";
        /// <summary>
        /// A single space by default, so the query still concatenates correctly when no sort is
        /// applied.
        /// </summary>
        string sOrderBy = " ";
        string sGroupBy = "";
        public frmrptAttendance()
        {
            InitializeComponent();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // A new processing dialog and a new viewer on each click; the viewer shares this
            // form's MDI parent.
            process = new processing();
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            // Resets per-run state so filters from an earlier click do not carry over.
            iSectionId = 0; iStudId = 0; sReportHeader = ""; sCond = "";
            string sSectionHeading = "", sStudntNmHeading = "", sDateHeading = "", sPresentAbsentHeading = "";
            string sDateCond = "";
            bIsGraphShow = false;
            ds = new DataSet();
            if (iReportNo == 1)
                sReportHeader = "<Center><h3>Attendance Details</h3></Center><br>";
            else if (iReportNo == 2)
                sReportHeader = "<Center><h3>Attendance Summary</h3></Center><br>";
            else if (iReportNo == 4)
                sReportHeader = "<Center><h3>Attendance Summary Monthwise</h3></Center><br>";
            if (iReportNo == 3)
                sReportHeader = "<Center><h3>Attendance Details</h3></Center><br>";

            string sSession = "<p><b>Session :&nbsp;&nbsp;</b>" + SM.Class.getSettings.s_Session + "</p>";
            // Index 0 counts as no section. Reports 3 and 4 require a section and stop here
            // without one.
            if (cboSection.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSection.SelectedValue);
                sSectionHeading = "<b>Section :</b>&nbsp;&nbsp;" + cboSection.Text + sSession;
                sCond = " AND SectionId=" + iSectionId;
            }
            else if (iReportNo == 3 | iReportNo == 4)
            { //if all batch not selected and Blank attendnace Sheet-3 then show messages
                SM.Class.getSettings.Message_Warning("Please Select Section Name.", "School Magica");
                cboSection.Focus();
                return;
            }

            // Example: section 5, student 12, only Present checked gives sCond = " AND SectionId=5
            // AND StudId=12 AND Present=1 ".
            if (cboStudentName.SelectedIndex > 0)
            {
                iStudId = Convert.ToInt32(cboStudentName.SelectedValue);
                sStudntNmHeading = "<b>Student Name :</b>&nbsp;&nbsp;" + cboStudentName.Text;
                sCond += " AND StudId=" + iStudId;
                bIsGraphShow = true;
            }
            // Both boxes unchecked is rejected. Both checked adds no clause, so present and absent
            // rows both appear. Reports other than 1 hide the boxes but Load checks them, so those
            // reports pass.
            if (!chkAbsent.Checked && !chkPresent.Checked)
            {
                SM.Class.getSettings.Message_Warning("Please select atleast one check (Present/Absent).", "School Magica");
                chkPresent.Focus();
                return;
            }
            else
            {
                if (chkPresent.Checked && !chkAbsent.Checked)
                {
                    sPresentAbsentHeading = "<b>Only Present </b>";
                    sCond += " AND Present=1 ";
                }
                else if (!chkPresent.Checked && chkAbsent.Checked)
                {
                    sPresentAbsentHeading = "<b>Only Absent</b>";
                    sCond += " AND Absent=1 ";
                }
                if (chkDate.Checked)
                {
                    sDateHeading = "<P align=right><b>From :</b>&nbsp;&nbsp;" + dtpFromDt.Text + "&nbsp;&nbsp;<b> To :</b>&nbsp;&nbsp;" + dtpToDt.Text + "</p>";
                    // Dates are written MMddyyyy between # marks as Access SQL date literals.
                    // Because .Date drops the time, BETWEEN takes in both end days.
                    sCond += " AND AttendDate BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "#";
                }

                // Empty heading parts still add their <br>, so the layout keeps its spacing.
                sReportHeader +=   sSectionHeading + "<br>" +
                                   sStudntNmHeading + "<br>" +
                                    sPresentAbsentHeading + sDateHeading;

                repds.Tables.Clear();

                sOrderBy = " ";
                sGroupBy = "";
                // Load sets index 0, so a sort normally always applies. Example: "RollNo" with
                // Descending in report 1 gives " ORDER BY RollNo DESC,AttendDate".
                if (cboSortBy.SelectedIndex >= 0)
                {

                    pAscSortField = "";
                    pDesSortField = "";
                    string sSortOrder = "";
                    if (rdbDes.Checked)
                    {
                        sSortOrder = " DESC";
                        pDesSortField = cboSortBy.Text;
                    }
                    else
                    {
                        pAscSortField = cboSortBy.Text;
                    }

                    sOrderBy = " ORDER BY ";
                    // The "Adm./GR. No" entry is not a column name, so it maps to
                    // RegistrationNumber; the other entries are used as columns as they stand.
                    if (cboSortBy.Text.Contains("Adm"))
                        sOrderBy = sOrderBy + "RegistrationNumber" + sSortOrder;
                    else
                        sOrderBy = sOrderBy + cboSortBy.Text + sSortOrder;

                    if (cboSortBy.Text == "AttendDate")
                        sOrderBy += ",StudentName";                    
                    else
                    {
                        // Report 2 groups by student and returns no AttendDate, so that column is
                        // not added as a tie-breaker there.
                        if (iReportNo != 2)
                            sOrderBy += ",AttendDate";
                    }
                }

                if (iReportNo == 2)
                    sGroupBy = " GROUP BY StudId,RollNo,StudentName,RegistrationNumber,SectionName";

                // Report 4 groups per student per month and replaces any chosen sort with
                // month-number order.
                if (iReportNo == 4)
                {
                    sGroupBy = " GROUP BY StudId,RollNo,StudentName,RegistrationNumber,SectionName,Month(AttendDate),FORMAT(AttendDate ,'mmm')";
                    sOrderBy = " ORDER BY Month(AttendDate),SectionName,RollNo,StudentName ";
                }
                sSectionName = cboSection.Text;
                worker = new BackgroundWorker();
                // Handlers are attached to the new worker only, so earlier runs cannot fire them
                // again.
                if (iReportNo == 3)//Show Blank Attendance
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork_Blank);
                else
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork_Details);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                // RunWorkerAsync must come first, because ShowDialog blocks until
                // worker_RunWorkerCompleted closes the dialog.
                process.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the Configuration table and a table named OutstandingSummary with the section's
        /// students for the session (StudStatus=1, ss.Status=0). It sets four report parameters,
        /// and the "date" parameter is the From date whether or not chkDate is checked.
        /// </summary>
        private void worker_DoWork_Blank(object sender, DoWorkEventArgs e)
        {
            DataSet info = new DataSet();
            DataSet studatt = new DataSet();
            info = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            studatt.Tables.Add(info.Tables[0].Copy());
            info = GetData.getInfo("SELECT (sr.FName &' '& sr.MName&' '&sr.LName) AS Name,ss.RollNo,sr.RegistrationNumber AS RegNo FROM StudentReg sr INNER JOIN StudentSection ss ON ss.StudId=sr.StudId WHERE sr.StudStatus=1 AND ss.Status=0 AND ss.SectionId=" + iSectionId + " AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId, "OutstandingSummary");
            // An empty student list only raises the flag; the report is still built and
            // worker_RunWorkerCompleted decides what to show.
            if (info.Tables[0].Rows.Count > 0)
                noStudent = false;
            else
                noStudent = true;
            studatt.Tables.Add(info.Tables[0].Copy());
            obj.studReceipt.paramNames = new object[4];
            obj.studReceipt.paramValues = new object[4];
            obj.studReceipt.paramNames[0] = "date";
            obj.studReceipt.paramNames[1] = "batchname";
            obj.studReceipt.paramNames[2] = "AscSortField";
            obj.studReceipt.paramNames[3] = "DesSortField";
            obj.studReceipt.paramValues[0] = dtpFromDt.Value;
            obj.studReceipt.paramValues[1] = sSectionName;
            obj.studReceipt.paramValues[2] = pAscSortField;
            obj.studReceipt.paramValues[3] = pDesSortField;
            SM.Reports.RptReports.rptBlankAttendanceSheet objRpt = new SM.Reports.RptReports.rptBlankAttendanceSheet();
            // The report's Images table gets the logo, then studatt supplies the Configuration and
            // student tables.
            objRpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            objRpt.SetDataSource(studatt);
            obj.studReceipt.crystalReport = objRpt;
        }

        /// <summary>
        /// Builds one of three queries in the order WHERE + sCond + GROUP BY + ORDER BY. For report
        /// 2 with section 5 it becomes "... WHERE SessionId=&lt;session&gt; AND SectionId=5 GROUP
        /// BY StudId,... ORDER BY StudentName". SectionWiseCount counts the attendance rows in each
        /// group.
        /// </summary>
        private void worker_DoWork_Details(object sender, DoWorkEventArgs e)
        {
            DataSet info = new DataSet();
            DataSet studatt = new DataSet();
            info = GetData.getInfo("select InstituteName,Phone,logo,address,logoimg,Tax,DateFormat from Configuration", "Configuration");
            studatt.Tables.Add(info.Tables[0].Copy());
            string sQry = "";
            if (iReportNo == 1)
                sQry = "SELECT * FROM V_StudentAttendance " +
                                                " WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;
            else if (iReportNo == 2)
                sQry = "SELECT StudId,StudentName, RegistrationNumber, RollNo,SectionName, " +
                                                " SUM(Present) AS Present,SUM(Absent) AS Absent,COUNT(SectionId) AS SectionWiseCount" +
                                                " FROM V_StudentAttendance " +
                                                " WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + sCond + sGroupBy + sOrderBy;
            else if (iReportNo == 4)
                sQry = "SELECT StudId,StudentName, RegistrationNumber, RollNo,SectionName, " +
                                                " SUM(Present) AS Present,SUM(Absent) AS Absent,COUNT(SectionId) AS SectionWiseCount, Month(AttendDate)AS Months,FORMAT(AttendDate ,'mmm') AS MonthNm" +
                                                " FROM V_StudentAttendance " +
                                                " WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + sCond + sGroupBy + sOrderBy;

            info = GetData.getInfo(sQry, "V_StudentAttendance");

            if (info.Tables[0].Rows.Count > 0)
                noStudent = false;
            else
                noStudent = true;

            studatt.Tables.Add(info.Tables[0].Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt = null;
            if (iReportNo == 1)
                objRpt = new SM.Reports.RptReports.rptStudentAttendance_Details();
            else if (iReportNo == 2)
            {
                SM.Reports.RptReports.rptStudentAttendance_Summary objRpt2 = new SM.Reports.RptReports.rptStudentAttendance_Summary();
                // The summary report runs with its first report header section suppressed.
                objRpt2.ReportHeaderSection1.SectionFormat.EnableSuppress = true;
                objRpt = objRpt2;
            }
            else if (iReportNo == 4)
            {
                SM.Reports.RptReports.rptAttendanceSummary_Monthwise objRpt1 = new SM.Reports.RptReports.rptAttendanceSummary_Monthwise();
                if (bIsGraphShow == false)
                    objRpt1.Section4.ReportObjects["Graph1"].ObjectFormat.EnableSuppress = true;
                objRpt = objRpt1;
            }

            objRpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            objRpt.SetDataSource(studatt);
            obj.studReceipt.crystalReport = objRpt;
        }

        /// <summary>
        /// Exceptions thrown in DoWork arrive here as e.Error. The dialog is closed first so
        /// ShowDialog in btnView_Click returns.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
            else if (noStudent)
            {
                SM.Class.getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
            }
            else
                obj.studReceipt.Show();
        }

        private void frmrptAttendance_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
            // Sections for the current session, ordered by the class SortingOrder and then by
            // section name.
            GetData.Fillcombo_Distinct(cboSection, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n" +
                                      "                                      WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName",
                                    "SectionName", "SectionId", true);
            // No section is selected yet, so every active student of the session is listed.
            getStudentName();
            getSortField();
            // getSortField must fill the items before this line, or index 0 would not exist.
            cboSortBy.SelectedIndex = 0;
            chkPresent.Checked = chkAbsent.Checked = true;
            if (iReportNo != 1)
            {//for Summary Reports
                chkPresent.Visible = chkAbsent.Visible = false;
            }
        }

        /// <summary>
        /// AttendDate is offered only for report 1, the only report whose query returns a row per
        /// date.
        /// </summary>
        private void getSortField()
        {
            cboSortBy.Items.Add("StudentName");
            cboSortBy.Items.Add("Adm./GR. No");
            cboSortBy.Items.Add("RollNo");
            if (iReportNo == 1)
                cboSortBy.Items.Add("AttendDate");
        }

        //To display studentname in combo box
        private void getStudentName()
        {
            string section = "";
            // ss.Status=0 is applied only when a section is chosen.
            if (cboSection.SelectedIndex > 0)
                section = " AND ss.Status=0 AND ss.SectionId=" + cboSection.SelectedValue;
            string id = "SELECT Sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName "
              + " FROM StudentReg AS sr INNER JOIN StudentSection ss "
              + " ON sr.StudID = ss.StudID "
                + " WHERE sr.StudStatus=1 AND ss.SessionId=" + SM.Class.getSettings.s_iSessionId + section;
            GetData.Fillcombo_Distinct(cboStudentName, id, "StudentName", "StudId", true);
        }

        private void getLastAttendanceDate()
        {
        }

        private void BatchWiseAttendance_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void comButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the student list for the chosen section.
        /// </summary>
        private void cmbBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudentName();
        }

        private void dtAttendance_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The date pickers are usable only while the box is ticked, matching btnView_Click, which
        /// adds the date filter only then.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
        }

        private void cboClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
