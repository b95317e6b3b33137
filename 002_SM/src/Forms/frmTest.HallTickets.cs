/*
 * Builds hall-ticket reports for the selected students on a background worker, and holds a few
 * smaller form handlers. worker_DoWork loads student rows for the section and exam, then each
 * student's subjects and the exam timetable for their class, and binds them all to a Crystal
 * Reports document. It passes results to worker_RunWorkerCompleted only through the noStudent and
 * noTimeTable flags and the report stored in obj.studReceipt, so the completion handler depends on
 * DoWork having set them. The other handlers export a test's results to Excel and re-run selection
 * handlers when options change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using SM.Class;
using SM.UserComponents;
using System.Linq;

namespace SM.Forms
{
    public partial class frmTest : Form
    {

        /// <summary>
        /// Runs on the worker thread and reads m_ExamId, iSectionId and sStudIds, so these must be
        /// set before the worker starts; sStudIds is placed directly inside IN(...) as a
        /// comma-separated list.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet dt = new DataSet();
            DataSet dtConfig = new DataSet();
            // Uses DisplayName when it is present and falls back to ExamType when it is null.
            sExamName= GetData.getInfo("SELECT IIF(isnull(DisplayName),ExamType,DisplayName) AS ExamName from ExamType WHERE ExamId="+ m_ExamId);
            // Doubles any single quote so the exam name can sit inside a quoted SQL literal; a
            // null name becomes empty.
            string sExamNameSql = (sExamName ?? "").Replace("'", "''");
           
            dtConfig = GetData.GetDataAsOut("Configuration");



            // Exam name goes out as MotherName and the hall ticket number as FatherName, matching
            // the report's field names. Only StudentTest rows whose hall ticket is neither '0' nor
            // empty count, for tests in this section, session and exam.
            sSQL = @"SELECT DISTINCT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudName, '" + sExamNameSql + @"' AS MotherName,
                   st.HallTicketNo AS FatherName,c.Name AS Class,c.ClassId AS ClassId
                   FROM ((Tests AS t INNER JOIN StudentTest AS st ON t.TestID = st.TestId) LEFT  JOIN StudentReg AS sr ON st.StudID = sr.StudID) 
                   LEFT JOIN (Class_Section AS cs left JOIN Class c ON cs.ClassID = c.ClassID) ON t.SectionId = cs.SectionID
                   WHERE st.HallTicketNo<>'0' AND st.HallTicketNo<>'' AND t.SectionId=" + iSectionId + " AND st.StudId IN(" + sStudIds + ") AND t.SessionId=" + getSettings.s_iSessionId + " AND t.ExamId=" + m_ExamId + " ORDER BY (sr.FName & ' ' & sr.MName & ' ' & sr.LName)";
            dt = GetData.getInfo(sSQL, "CCE_StudentProfile");
            // If no test-linked hall tickets exist, falls back to section enrolment, which takes
            // the hall ticket from studentsection and does not filter by exam.
            if (dt.Tables[0].Rows.Count == 0)
            {
                sSQL = @"SELECT DISTINCT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudName, '" + sExamNameSql + @"' AS MotherName,
                     ss.HallTicketNo AS FatherName,c.Name AS Class,c.ClassId AS ClassId
                     FROM (studentsection AS ss LEFT JOIN StudentReg AS sr ON ss.StudID = sr.StudID) INNER JOIN (Class_Section AS cs INNER JOIN Class 
                     AS c ON cs.ClassID = c.ClassID) ON ss.SectionID = cs.SectionID
                     WHERE  cs.SectionId=" + iSectionId + " AND ss.StudId IN(" + sStudIds + ") AND cs.SessionId= " + getSettings.s_iSessionId + " ORDER BY (sr.FName & ' ' & sr.MName & ' ' & sr.LName)";
                dt = GetData.getInfo(sSQL, "CCE_StudentProfile");

            }
            int iClassId = 0;
            if (dt.Tables[0].Rows.Count == 0)
                noStudent = true;
            else
            {
                noStudent = false;
                // Class comes from the first row only, so the timetable below is loaded for that
                // one class.
                iClassId = Convert.ToInt32(dt.Tables[0].Rows[0]["ClassId"]);

                sSQL = @"SELECT  ss.StudId,ss.SubjectId,s.ClassId FROm StudentSubject ss INNER JOIN Subject s ON ss.SubjectId=s.SubjectId WHERE 
                 ss.SessionId= " + getSettings.s_iSessionId + " AND ss.StudId IN(" + sStudIds +  ") ORDER BY ss.StudId,ss.SubjectId,s.ClassId";
                DataSet dtSS = GetData.getInfo(sSQL, "StudentSubject");

                // A TestType outside T to T5 adds its first letter to the subject name, e.g.
                // Physics with type 'P' becomes "Physics-P". The generic aliases StringCol1,
                // Int32Col1 and the rest match the CommonDt report table.
                sSQL = @"SELECT  s.SubCode AS StringCol1,IIF([m.TestType] Not In ('T','T2','T3','T4','T5'),s.Name&'-'& LEFT(m.TestType,1),s.Name) AS StringCol2, m.ExamDate AS DateCol1,s.ClassId AS Int32Col1,s.SubjectId AS Int32Col2,m.Shift AS StringCol3
                FROM (ExamTimeTable_M AS m INNER JOIN ExamTimeTable_T AS t ON m.ETT_Id = t.ETT_Id) LEFT JOIN Subject AS s ON t.SubjectId = s.SubjectID
                WHERE m.SessionId=" + getSettings.s_iSessionId + " AND m.ExamId=" + m_ExamId + " AND s.ClassId=" + iClassId + " ORDER BY s.SubjectId";
                DataSet dtCommon = GetData.getInfo(sSQL, "CommonDt");
                if (dtCommon.Tables[0].Rows.Count == 0)
                    noTimeTable = true;
                else
                {
                    noTimeTable = false;
                    ReportDocument rptDoc = null;

                  
                    // A single-page layout takes StudentSubject and CommonDt on the main report.
                    // The other layout takes them on its "examdetails" subreport.
                    if (rdbSinglePage.Checked) rptDoc = new SM.Reports.RptReports.rptHallTicketSP();
                    else rptDoc = new SM.Reports.RptReports.rptHallTicket();
                   
                    rptDoc.Database.Tables["Images"].SetDataSource(GetLogo.getLogoPhotos(sStudIds, false));
                    // The report is stored before its data sources are bound; the completion
                    // handler later shows it.
                    obj.studReceipt.crystalReport = rptDoc;

                    rptDoc.Database.Tables["Configuration"].SetDataSource(dtConfig);
                    rptDoc.Database.Tables["CCE_StudentProfile"].SetDataSource(dt);
                    if (rdbSinglePage.Checked)
                    {
                        rptDoc.Database.Tables["StudentSubject"].SetDataSource(dtSS);
                        rptDoc.Database.Tables["CommonDt"].SetDataSource(dtCommon);
                    }
                    else
                    {
                        rptDoc.Subreports["examdetails"].Database.Tables["StudentSubject"].SetDataSource(dtSS);
                        rptDoc.Subreports["examdetails"].Database.Tables["CommonDt"].SetDataSource(dtCommon);
                    }
                }
            }
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closes the progress window first, so it is gone before any message or report
            // appears.
            process.Close();
            // An exception thrown in DoWork arrives here as e.Error, and the report is not shown.
            if (e.Error != null)
            {
                getSettings.Message_Warning("Unable to generate the report. " + e.Error.Message, "School Magica");
                return;
            }
            // noStudent is checked first, because DoWork leaves noTimeTable unchanged when no
            // students are found.
            if (noStudent)
            {
                getSettings.Message_Warning("No record found", "School Magica");
                noStudent = false;
            }
            else if (noTimeTable)
            {
                getSettings.Message_Warning("No Exam Time Table Defined For This Exam / Class.", "School Magica");
                noStudent = false;
            }
            else
                obj.studReceipt.Show();
        }


        private void chkByETT_CheckedChanged(object sender, EventArgs e)
        {
            Clear();
        }

        private void lnkTestResultExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_Isupdate && m_tid > 0)
            {
                // Absent students get 'AB' and a blank grade. Grade subjects use the stored grade.
                // Others map their rounded percentage into a Grade range for the session, e.g. 45
                // of 60 gives 75. Numeric roll numbers are padded to five digits ("7" becomes
                // "00007") so they sort numerically, and empty ones sort first.
                sSQL = @"SELECT v.Studid,v.RollNo AS [Roll No], v.StudName AS [Student Name] ,v.RegNo AS [Adm No], v.MaxMarks AS [Max Marks], 
                      iif(v.StudAbsent=True,'AB', v.MarksObtained) AS [Marks Obtained] , iif(v.StudAbsent=True,' ',   iif(v.IsGradeSubject=true , 
                      V.Grade, (SELECT g.GradeName FROM Grade g WHERE  iif(MaxMarks=0 or v.IsGradeSubject=true, 0, round((MarksObtained/MaxMarks)*100,0))
                      BETWEEN g.PercentFrom AND g.PercentTo AND g.SessionId=v.SessionId ))  ) as Grade
                      FROM V_Test v
                      WHERE v.SessionId=" + getSettings.s_iSessionId + " AND TestId= " + m_tid + " ORDER BY IIf(ISNULL(v.RollNo) OR v.RollNo='','',iif(Val([v.RollNo]) > 0, Right('00000' & [v.RollNo], 5), [v.RollNo])),StudName";
                DataTable dt = GetData.getInfo(sSQL, "TestResult").Tables[0];

                oTest = new cTest();
                // Two-line Excel title built from the form's current selections and entries.
                String ExcelTitle = "Section : " + cboSection.Text + "     Exam : " + cboExam.Text + "     Subject : " + cboSubject.Text + Environment.NewLine
                                    + "Date : " + dtpTestDate.Text + "     Max Marks : " + txtMxMark.Text + "     Min Marks : " + txtMinMarks.Text;

                oTest.ExportToExcel(dt, true, true, "Test Result", ExcelTitle, true);
            }
        }

        #region "cTest event this file"



        private void cboTestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subject refresh is skipped while bIsBySystem is set.
            if (!bIsBySystem)
            {
                cboSubject_SelectedIndexChanged(sender, e);
            }
        }

        
        #endregion

        private void chkDueClearStudents_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the hall-ticket section only when the section index is above 0.
            if (cboSectionHT.SelectedIndex > 0)
            {
                cboSectionHT_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer-created components when disposing, then lets the base Form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
