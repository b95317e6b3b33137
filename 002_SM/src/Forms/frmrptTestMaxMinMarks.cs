/*
 * Builds a report title, an HTML-style header and an SQL filter from the exam, class, section and
 * subject combos, then runs a BackgroundWorker under a modal processing dialog. The worker reads
 * Configuration, the raw V_Test rows and per-student totals. In rank mode it assigns ranks, then
 * picks one of two Crystal reports, hides Section4 when there are more than ten students, and
 * hands the report to a viewer form. The completion handler shows that viewer or a warning.
 * Changing the class refills the subject and section combos, and ticking Rank locks the order
 * choice to Max To Min.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;
namespace SM.Forms
{
    public partial class frmrptTestMaxMinMarks : Form
    {
        private BackgroundWorker worker;
        clsGetData GetData = new clsGetData();
        processing process;
        Validation val = new Validation();
        /// <summary>
        /// Set twice in DoWork, and the value from the per-student query is the one that counts.
        /// </summary>
        bool noStudent = false;
        string sReportHeader = "";
        /// <summary>
        /// sCond is built on the UI thread in btnShow_Click and appended to both V_Test queries in
        /// DoWork.
        /// </summary>
        string sSQL = "", sOrderBy = "", sCond = "";
        /// <summary>
        /// This field is reused across clicks, which is why btnShow_Click clears it first.
        /// </summary>
        DataSet repds = new DataSet();
        ObjectClass obj = new ObjectClass();
        /// <summary>
        /// True when the per-student result has at most ten rows.
        /// </summary>
        bool bIsGraphShow = false;
        public frmrptTestMaxMinMarks()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Without this clear, adding a table whose name already exists in the DataSet would
            // throw on the second click.
            repds.Tables.Clear();
            obj = new ObjectClass();
            process = new processing();
            obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
            obj.studReceipt.MdiParent = this.MdiParent;
            String sTitle = "Test Result ";
            // Rank replaces the order wording. For example, with Rank unchecked and Min To Max
            // selected, the title becomes "Test Result Minimum To Maximum Marks".
            if (chkRank.Checked) sTitle += " Rankwise ";
            else
            {
                if (rdbMaxToMin.Checked) sTitle += "Maximum To Minimum Marks";
                else sTitle += "Minimum To Maximum Marks";
            }
            sReportHeader = "<Center><h3>" + sTitle + "</h3></Center><br>";
            sCond = "";
            // Section takes precedence over class: if both are chosen, only SectionId is added.
            // For example, a section with value 7 and an exam with value 3 give " AND SectionId=7
            // AND ExamId=3".
            if (cboSection.SelectedIndex > 0) sCond += " AND SectionId=" + Convert.ToInt32(cboSection.SelectedValue);
            else if (cboClass.SelectedIndex > 0) sCond += " AND ClassId=" + Convert.ToInt32(cboClass.SelectedValue);
                         
            if (cboSubject.SelectedIndex > 0) sCond += " AND SubjectId=" + Convert.ToInt32(cboSubject.SelectedValue);
            if (cboExam.SelectedIndex > 0) sCond += " AND ExamId=" + Convert.ToInt32(cboExam.SelectedValue);
            // The header lines follow the same precedence as the filter, so the printed criteria
            // match the query.
            if (cboSection.SelectedIndex > 0) sReportHeader += "<b>Section :</b>  " + cboSection.Text + "<br>";
            else if (cboClass.SelectedIndex > 0) sReportHeader += "<b>Class :</b>  " + cboClass.Text + "<br>";                      
            if (cboSubject.SelectedIndex > 0) sReportHeader += "<b>Subject :</b>  " + cboSubject.Text + "<br>";
            if (cboExam.SelectedIndex > 0) sReportHeader += "<b>Exam :</b>  " + cboExam.Text + "<br>";                
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            // Blocks until the completion handler closes the dialog, so the worker is started
            // first.
            process.ShowDialog();
        }
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet dsconfig = new DataSet();
            // dsconfig is kept so that the Configuration table can be bound to it directly after
            // the whole data set is assigned.
            dsconfig = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsconfig.Tables[0].Copy());
            sSQL = "SELECT * FROM V_Test  WHERE IsGradeSubject=False And SessionId=" + SM.Class.getSettings.s_iSessionId + sCond + sOrderBy;
            DataSet ds = new DataSet();
            ds = GetData.getInfo(sSQL, "V_Test");
            // This value is overwritten after the per-student query, so an empty raw result alone
            // does not decide the warning.
            if (ds.Tables[0].Rows.Count > 0) noStudent = false; else noStudent = true;
            repds.Tables.Add(ds.Tables[0].Copy());

            String sOper = "";
            // DESC gives Max To Min; an empty string leaves the SQL default, which is ascending.
            if (rdbMaxToMin.Checked) sOper = "DESC"; else sOper = "";
            // Ranked rows are ordered by percentage alone, highest first, for the ranking below;
            // the other view orders by total MaxMarks, then marks. TotalStudent and Rank start as
            // placeholder zeros and are filled in below.
            if (chkRank.Checked)
                sSQL = @"SELECT StudId,StudName,RollNo, SUM(v.MaxMarks) AS MaxMarks,SUM(v.MarksObtained) AS MarksObtained 
                       ,(SUM(v.MarksObtained)*100/SUM(v.MaxMarks)) AS Percentage,0 AS TotalStudent,0 AS Rank, sum  (iif(v.studid<>0,1,0 )) as TestCount,
                       sum(iif(v.studabsent=-1,1,0 )) as AbsentCount,sum(iif(v.IsFailed=1,1,0 )) as FailedCount FROM V_Test v  WHERE IsGradeSubject=False And SessionId="
                       + SM.Class.getSettings.s_iSessionId + sCond + " GROUP BY StudId,StudName,RollNo ORDER BY (SUM(MarksObtained)*100/SUM(MaxMarks)) DESC";
            else
                sSQL = @"SELECT StudId,StudName,RollNo, SUM(v.MaxMarks) AS MaxMarks,SUM(v.MarksObtained) AS MarksObtained,(SUM(v.MarksObtained)*100/SUM(v.MaxMarks)) AS Percentage, sum  (iif(v.studid<>0,1,0 )   ) as TestCount, sum(iif(v.studabsent=-1,1,0 )) as AbsentCount,sum(iif(v.IsFailed=1,1,0 )) as FailedCount FROM V_Test v  WHERE IsGradeSubject=False And SessionId="
                 + SM.Class.getSettings.s_iSessionId + sCond + " GROUP BY StudId,StudName,RollNo ORDER BY SUM(MaxMarks) " + sOper + ", SUM(MarksObtained) " + sOper;
            // Percentage is SUM(MarksObtained)*100/SUM(MaxMarks); for example, 45 of 60 gives 75.
            // TestCount counts rows with a nonzero StudId, AbsentCount counts rows with studabsent
            // = -1, and FailedCount counts rows with IsFailed = 1.
            DataSet dsrank = new DataSet();
            dsrank = GetData.getInfo(sSQL, "TestRank");
            if (chkRank.Checked)
            {
                // Rows arrive sorted by percentage, highest first. Every row gets TotalStudent
                // equal to the row count.
                Int32 iRows = dsrank.Tables[0].Rows.Count;
                Int32 iRank = 0;
                float fPerc = 0;
                for (Int32 i = 0; i < iRows; i++)
                {
                    dsrank.Tables[0].Rows[i]["TotalStudent"] = iRows;
                    // Rows with a zero percentage or any failed test keep Rank 0 and leave fPerc
                    // unchanged. Because zero rows are skipped, the first ranked row always
                    // increments iRank from 0.
                    if (Convert.ToSingle(dsrank.Tables[0].Rows[i]["Percentage"]) != 0 && Convert.ToSingle(dsrank.Tables[0].Rows[i]["FailedCount"]) == 0)
                    {
                        // Dense ranking: a row equal to the last ranked percentage shares its
                        // rank. For example, 90 (failed), 85, 85, 80 gives ranks 0, 1, 1, 2.
                        if (fPerc == Convert.ToSingle(dsrank.Tables[0].Rows[i]["Percentage"])) dsrank.Tables[0].Rows[i]["Rank"] = iRank;
                        else
                        {
                            iRank++;
                            dsrank.Tables[0].Rows[i]["Rank"] = iRank;
                            fPerc = Convert.ToSingle(dsrank.Tables[0].Rows[i]["Percentage"]);
                        }
                    }
                }
            }


            if (dsrank.Tables[0].Rows.Count > 0) noStudent = false; else noStudent = true;
            // At more than ten rows, Section4 of whichever report is built is suppressed. For
            // example, 11 students hide it and 10 show it.
            if (dsrank.Tables[0].Rows.Count <= 10) bIsGraphShow = true; else bIsGraphShow = false;
            repds.Tables.Add(dsrank.Tables[0].Copy());
            obj.studReceipt.paramNames = new object[1];
            obj.studReceipt.paramValues = new object[1];
            obj.studReceipt.paramNames[0] = "reportHeader";
            obj.studReceipt.paramValues[0] = sReportHeader;
            // Held as the base ReportDocument so the binding below works for either report type.
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = null;
            if (chkRank.Checked)
            {
                Reports.RptReports.rptTestStudentRank1 r = new Reports.RptReports.rptTestStudentRank1();                
                if (!bIsGraphShow) r.Section4.SectionFormat.EnableSuppress = true;
                rpt = r;
            }
            else
            {
                Reports.RptReports.rptTestResultsMaxMin1 r = new Reports.RptReports.rptTestResultsMaxMin1();
                if (!bIsGraphShow) r.Section4.SectionFormat.EnableSuppress = true;
                rpt = r;
            }
            // Images is bound first, then the whole repds, and finally the Configuration table is
            // set again from dsconfig.
            rpt.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            rpt.SetDataSource(repds);
            rpt.Database.Tables["Configuration"].SetDataSource(dsconfig);
            obj.studReceipt.crystalReport = rpt;
        }
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            // A worker error takes priority over the no-student message.
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, getSettings.ApplicationName);
            }
            else if (noStudent)
            {
                getSettings.Message_Warning("There are no students found matching the specified criteria.", getSettings.ApplicationName);
            }
            else obj.studReceipt.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmrptTestMaxMinMarks_Load(object sender, EventArgs e)
        {
            SM.Class.cEntity.LoadAlldtp(this, (int)SM.Modules.ModuleName.Report);
            GetData.Fillcombo(cboExam, "ExamType", "ExamType", "ExamID", false, "");
            GetData.Fillcombo(cboClass, "Class", "Name", "ClassId", true, "SortingOrder");
            // On load the section list covers every section of the current session, ordered by
            // class sorting order and then section name.
            GetData.Fillcombo_Distinct(cboSection, @"SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId
                                      WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
        }
        private void getSectionName()
        {
            String sSectionil = "";
            // With no class chosen, the filter is left empty and every section of the session is
            // listed.
            if (cboClass.SelectedIndex > 0) sSectionil = " AND ClassId=" + Convert.ToInt32(cboClass.SelectedValue);
            GetData.Fillcombo_Distinct(cboSection, "SELECT SectionName,SectionId FROM Class_Section WHERE SessionId=" + SM.Class.getSettings.s_iSessionId + sSectionil, "SectionName", "SectionId", true);
        }
        private void getSubjectName()
        {
            int GradeId = 0;
            if (cboClass.SelectedIndex > 0) GradeId = Convert.ToInt32(cboClass.SelectedValue);
            // With no class chosen, GradeId stays 0 and the query uses ClassId=0.
            GetData.Fillcombo_Distinct(cboSubject, "SELECT Name,SubjectId FROM Subject WHERE  IsGradeSubject=False And ClassId=" + GradeId + " ORDER BY GroupId,SubjectId,Name", "Name", "SubjectId", true);
            // Sections are refreshed here too, so a single class change updates both subjects and
            // sections.
            getSectionName();
        }
        private void frmrptTestMaxMinMarks_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            getSubjectName();

        }

        private void chkRank_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRank.Checked)
            {
                pnlMarksOrder.Enabled = false;
                // Max To Min is restored while the panel is disabled, so it is the selected order
                // when Rank is cleared again.
                rdbMaxToMin.Checked = true;
            }
            else
            {
                pnlMarksOrder.Enabled = true;
            }
        }
    }
}
