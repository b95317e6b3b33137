/*
 * Builds a test-result report from the filter choices on the form and shows it in a report viewer
 * form. On load, the exam, class and section lists are filled, and changing the class refills
 * subjects, then sections, then students. The View click builds a WHERE fragment (sCond), a header
 * (sReportHeader) and an ORDER BY (sOrderBy) into fields, then starts a BackgroundWorker and
 * blocks on a modal progress dialog. DoWork reads those fields, runs one of several queries into
 * repds and fills obj.studReceipt with parameters and a Crystal report. RunWorkerCompleted closes
 * the dialog and then shows either the viewer or a warning.
 */
using System;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Data;

namespace SM.Forms
{
    public partial class frmrptTestResult : Form
    {
        /// <summary>
        /// A new worker is created on each View click, so its handlers are attached only once per
        /// instance.
        /// </summary>
        System.ComponentModel.BackgroundWorker worker;
        processing process;

        SM.Class.clsGetData GetData = new SM.Class.clsGetData();
        SM.Class.Validation val = new SM.Class.Validation();
        /// <summary>
        /// Written by worker_DoWork and read by worker_RunWorkerCompleted; it only means something
        /// after a run has finished.
        /// </summary>
        bool noStudent = false;
        /// <summary>
        /// Filled by btnShow_Click and consumed by worker_DoWork; every piece of sCond starts with
        /// " AND " so it can follow the SessionId condition in each query.
        /// </summary>
        string sReportHeader = "", sGroupName = "", sSQL = "", sOrderBy = "", sCond = "";
        bool isGrade = false;
        /// <summary>
        /// The dataset bound to the report: the Configuration table is added first, then the V_Test
        /// result table.
        /// </summary>
        DataSet repds = new DataSet();
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// When true, the group report hides GroupFooterSection2.
        /// </summary>
        bool singleSubject = false;

        public frmrptTestResult()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // DoWork adds copies of named tables on every run, and a second table with the same
            // name would be rejected, so the set is emptied first.
            repds.Tables.Clear();
            string orderBy = "";

            process = new processing();
            // A fresh viewer form is made per click and parented to this form's MDI parent.
            obj.studReceipt = new SM.Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            worker = new System.ComponentModel.BackgroundWorker();

            sReportHeader = "<Center><h3>Test Result</h3></Center><br>";
            sCond = "";

            // Index 0 is treated as no filter. Only the most specific of student, section or class
            // goes into sCond: for example, class 5 and section 12 with no student gives " AND
            // SectionId=12".
            if (cboStudentName.SelectedIndex > 0)
            {
                sCond += " AND StudId=" + cboStudentName.SelectedValue;
                sReportHeader += "<b>Student Name :</b> " + cboStudentName.Text + "<br>";
                // The board line comes from the curriculum joined through the student's
                // registration.
                string curri = GetData.getInfo("Select Curriculum from CurriculumFollowed cf Inner Join StudentReg sr on cf.CurriculumId=sr.CurriculumId Where StudId=" + cboStudentName.SelectedValue + "");
                sReportHeader += "<b>Board Name :&nbsp;&nbsp; </b>   " + curri + "<br>";
            }
            else if (cboSection.SelectedIndex > 0)
                sCond += " AND SectionId=" + cboSection.SelectedValue;
            else if (cboClass.SelectedIndex > 0)
                sCond += " AND ClassId=" + cboClass.SelectedValue;

            if (cboSubject.SelectedIndex > 0)
            {
                sCond += " AND SubjectId=" + cboSubject.SelectedValue;
                singleSubject = true;
            }
            else
            {
                singleSubject = false;
            }

            if (cboExam.SelectedIndex > 0)
                sCond += " AND ExamId=" + cboExam.SelectedValue;

            // The header lines are chosen apart from sCond, so a chosen student still shows the
            // section or class line if one is selected.
            if (cboSection.SelectedIndex > 0)
                sReportHeader += "<b>Section :</b>  " + cboSection.Text + "<br>";
            else if (cboClass.SelectedIndex > 0)
                sReportHeader += "<b>Class :</b>  " + cboClass.Text + "<br>";

            if (cboSubject.SelectedIndex > 0)
                sReportHeader += "<b>Subject :</b>  " + cboSubject.Text + "<br>";

            if (cboExam.SelectedIndex > 0)
                sReportHeader += "<b>Exam :</b>  " + cboExam.Text + "<br>";

            if (chkDate.Checked)
            {
                // The range check comes before anything is started; returning here leaves the
                // worker unstarted and the dialog unshown.
                if (dtpFromDt.Value.Date > dtpToDt.Value.Date)
                {
                    SM.Class.getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
                    return;
                }

                // Dates are written as #-delimited literals in month-first order, and BETWEEN
                // includes both ends.
                sCond += " AND TestDate BETWEEN #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpFromDt.Value.Date) + "# AND #" + SM.Class.getSettings.get_set_Date_MMddyyyy(dtpToDt.Value.Date) + "# ";
                sReportHeader += "<P align=right><b>From  :</b>  " + dtpFromDt.Text + "    <b> To  :</b>  " + dtpToDt.Text + "</p>";
            }

            // Also passed to the report as the groupName parameter.
            sGroupName = cboSortBy.Text.Trim();

            // ExamId is always an ascending middle key, whatever direction is chosen.
            string query = " ExamId ASC, ";

            if (rdbDes.Checked)
                orderBy = "DESC";
            else
                orderBy = "";

            // Example: RollNo with Descending gives " ORDER BY RollNo DESC, ExamId ASC, StudName
            // DESC". Any text not matched here sorts by StudName, then ExamId, then TestDate.
            if (sGroupName == "TestDate")
                sOrderBy = " ORDER BY TestDate " + orderBy + "," + query + "StudName " + orderBy;
            else if (sGroupName == "RollNo")
                sOrderBy = " ORDER BY RollNo " + orderBy + "," + query + "StudName " + orderBy;
            else if (sGroupName == "Marks")
            {
                sOrderBy = " ORDER BY MarksObtained " + orderBy + "," + query + "StudName " + orderBy;
                // Marks only changes the sort, and the report still groups by StudentName.
                sGroupName = "StudentName";
            }
            else
                sOrderBy = " ORDER BY StudName " + orderBy + "," + query + "TestDate " + orderBy;

            // Grades are counted across the whole Grade table, with no session filter. If there
            // are none, the box is cleared and the run stops.
            if (chkAllInGrade.Checked)
            {
                isGrade = true;
                string count = GetData.getInfo("Select Count(GradeId) From Grade");
                if (count.Equals("0") || string.IsNullOrEmpty(count))
                {
                    SM.Class.getSettings.Message_Warning("Firstly create grade pattern in Setting!", "School Magica");
                    chkAllInGrade.Checked = false;
                    return;
                }
            }
            else
                isGrade = false;

            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            // The worker is started before ShowDialog because ShowDialog blocks this handler until
            // RunWorkerCompleted closes the dialog.
            worker.RunWorkerAsync();
            process.ShowDialog();

        }

        /// <summary>
        /// Runs off the UI thread and reads the radio and check boxes directly to choose the query.
        /// Only the tabular query leaves out grade subjects. The all-in-grade query inner-joins
        /// Grade, so rows with no matching band drop out. The other query left-joins Grade and
        /// filters by band only when the session has grades.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet configDS = new DataSet();
            // configDS is kept as well, because it is bound again to the Configuration table after
            // SetDataSource.
            configDS = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(configDS.Tables[0].Copy());

            if (rdbTab.Checked)
                sSQL = "SELECT * FROM V_Test WHERE IsgradeSubject=false AND SessionId="+ SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;

            else if (chkAllInGrade.Checked)
                sSQL = "SELECT  distinct v.Studid,v.StudName ,v.RegNo,v.TestID,v.ExamId,v.ExamType,v.SectionId,v.SectionName,v.SubjectId,V.subject, v.MaxMarks,v.TestDate,"+
                       "iif(v.StudAbsent=True,'', v.MarksObtained) as MarksObtained,v.StudAbsent,v.Status,v.RollNo,v.SessionId,v.StudStatus,v.ClassId, iif(v.StudAbsent=True,' ',"+
                       "   iif(v.IsGradeSubject=true , V.Grade, g.GradeName)  ) as Grade,   V.IsGradeSubject FROM V_Test v inner Join Grade g on v.sessionId=g.sessionId WHERE iif(MaxMarks=0 or v.IsGradeSubject=true, Grade,round((v.MarksObtained/MaxMarks)*100,0) between g.percentfrom and g.percentto) "+
                       "And  v.SessionId="+SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;
            else
            {
                string count = GetData.getInfo("select count(*) from grade Where SessionId=" + SM.Class.getSettings.s_iSessionId + " ");
                // The empty check trims the count, but the "0" comparison uses the untrimmed text.
                if (string.IsNullOrEmpty(count.Trim()) || string.Equals(count, "0"))
                    sSQL = "SELECT  distinct v.Studid,v.StudName ,v.RegNo,v.TestID,v.ExamId,v.ExamType,v.SectionId,v.SectionName,v.SubjectId,V.subject, v.MaxMarks,v.TestDate,"+
                           "iif(v.StudAbsent=True,'', v.MarksObtained) as MarksObtained,v.StudAbsent,v.Status,v.RollNo,v.SessionId,v.StudStatus,v.ClassId, iif(v.StudAbsent=True,' ', iif(v.IsGradeSubject=true , V.Grade, g.GradeName)  ) as Grade,"+
                           "  V.IsGradeSubject FROM V_Test v Left Join Grade g on v.sessionId=g.sessionId WHERE v.SessionId=" + SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;
                else
                    sSQL = "SELECT  distinct v.Studid,v.StudName ,v.RegNo,v.TestID,v.ExamId,v.ExamType,v.SectionId,v.SectionName,v.SubjectId,V.subject, v.MaxMarks,v.TestDate,"+
                           "iif(v.StudAbsent=True,'', v.MarksObtained) as MarksObtained ,v.StudAbsent,v.Status,v.RollNo,v.SessionId,v.StudStatus,v.ClassId, iif(v.StudAbsent=True,' ',"+
                           "   iif(v.IsGradeSubject=true , V.Grade, g.GradeName)  ) as Grade,  V.IsGradeSubject FROM V_Test v Left Join Grade g on v.sessionId=g.sessionId WHERE  "+
                           "iif(MaxMarks=0 or v.IsGradeSubject=true, Grade, round((MarksObtained/MaxMarks)*100,0)  between g.percentfrom and g.percentto) and v.SessionId="+SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;
            }

 
            DataSet DS = new DataSet();
            DS = GetData.getInfo(sSQL, "V_Test");
            // An empty result does not stop the report being built; only the completed handler
            // acts on noStudent.
            if (DS.Tables[0].Rows.Count > 0)
                noStudent = false;
            else
                noStudent = true;

            repds.Tables.Add(DS.Tables[0].Copy());

            // Parameter names must match the report's parameters: the tabular report takes two,
            // the group report also takes AllInGrade.
            if (rdbTab.Checked)
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "reportHeader";
                obj.studReceipt.paramNames[1] = "groupName";
                obj.studReceipt.paramValues[0] = sReportHeader;
                obj.studReceipt.paramValues[1] = sGroupName;
            }
            else
            {
                obj.studReceipt.paramNames = new object[3];
                obj.studReceipt.paramValues = new object[3];
                obj.studReceipt.paramNames[0] = "reportHeader";
                obj.studReceipt.paramNames[1] = "groupName";
                obj.studReceipt.paramNames[2] = "AllInGrade";
                obj.studReceipt.paramValues[0] = sReportHeader;
                obj.studReceipt.paramValues[1] = sGroupName;
                obj.studReceipt.paramValues[2] = isGrade;
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc = null;
            if (rdbTab.Checked)
                rptDoc = new SM.Reports.RptReports.rptTestTab();
            else
            {
                SM.Reports.RptReports.rptTest1 rpt = new SM.Reports.RptReports.rptTest1();
                // The second group footer is hidden when all-in-grade is ticked or a single
                // subject is filtered.
                if (chkAllInGrade.Checked || singleSubject)
                    rpt.GroupFooterSection2.SectionFormat.EnableSuppress = true;
                rptDoc = rpt;
            }

            // repds supplies V_Test, and the Images and Configuration tables are bound separately.
            rptDoc.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.ImageTable());
            rptDoc.SetDataSource(repds);
            rptDoc.Database.Tables["Configuration"].SetDataSource(configDS);

            obj.studReceipt.crystalReport = rptDoc;
        }

        /// <summary>
        /// Runs on the UI thread. Closing the dialog first lets the blocked ShowDialog in
        /// btnShow_Click return, and then an error or an empty result shows a warning instead of
        /// the viewer.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }

            if (noStudent)
            {
                SM.Class.getSettings.Message_Warning("There are no students found matching the specified criteria.", "School Magica");
                return;
            }
            obj.studReceipt.Show();
        }

        private void BatchTestResult_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, 0);
            // The section list starts with every section of the current session, in class sorting
            // order and then by name.
            GetData.Fillcombo(cboExam, "ExamType", "ExamType", "ExamID", false, "");
            GetData.Fillcombo(cboClass, "Class", "Name", "ClassId", true, "SortingOrder");
            GetData.Fillcombo_Distinct(cboSection, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            // Index 0 is "StudentName", the first of the sort items.
            cboSortBy.SelectedIndex = 0;
        }

        /// <summary>
        /// Limits sections to the chosen class if there is one, then refreshes the student list so
        /// it matches.
        /// </summary>
        private void getSectionName()
        {
            string s = "";
            if (cboClass.SelectedIndex > 0)
                s = " AND cs.ClassId=" + cboClass.SelectedValue;

            GetData.Fillcombo_Distinct(cboSection, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + s + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
            getStudentName();
        }

        private void getSubjectName()
        {
            int iClassId = 0;
            // With no class chosen, ClassId 0 is used in the subject query.
            if (cboClass.SelectedIndex > 0)
                iClassId = Convert.ToInt32(cboClass.SelectedValue);

            GetData.Fillcombo_Distinct(cboSubject, "SELECT Name,SubjectId FROM Subject WHERE  ClassId=" + iClassId + " ORDER BY GroupId,SubjectId,Name", "Name", "SubjectId", true);
            // The refill order is subjects, then sections, then students.
            getSectionName();
        }

        private void getStudentName()
        {
            string s = "";

            // Class only gives students with Status 0 in any of that class's sections this
            // session. A section gives that section only, and it wins over the class. With
            // neither, every student in the session is listed whatever their status.
            if (cboClass.SelectedIndex > 0 & cboSection.SelectedIndex == 0)
                s = " AND ss.Status=0 AND ss.SectionId IN (SELECT SectionId FROM Class_Section WHERE ClassId=" + cboClass.SelectedValue + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + ")";
            if (cboSection.SelectedIndex > 0)
                s = " AND ss.Status=0 AND ss.SectionId=" + cboSection.SelectedValue;

            // This local sSQL hides the field of the same name used by the report query.
            string sSQL = "SELECT Sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudentName FROM StudentReg AS sr INNER JOIN StudentSection ss ON sr.StudID = ss.StudID " +
                           " WHERE ss.SessionId=" + SM.Class.getSettings.s_iSessionId + s;
            GetData.Fillcombo_Distinct(cboStudentName, sSQL, "StudentName", "StudId", true);
        }

        private void BatchTestResult_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void comButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            getSubjectName();
        }

        private void cboSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudentName();
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date panel starts disabled, so the pickers can only be changed while the box is
            // ticked.
            if (chkDate.Checked)
                pnlDate.Enabled = true;
            else
                pnlDate.Enabled = false;
        }

        /// <summary>
        /// Wired to rdbTab, so it runs on both check and uncheck. chkAllInGrade is cleared either
        /// way and is enabled only in group mode.
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGroup.Checked)
            {
                chkAllInGrade.Enabled = true;
                chkAllInGrade.Checked = false;
            }
            else
            {
                chkAllInGrade.Checked = false;
                chkAllInGrade.Enabled = false;
            }
        }
    }
}
