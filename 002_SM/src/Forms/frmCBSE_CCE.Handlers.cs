using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.Reports.ReportsForm;

namespace SM.Forms
{
    /// <summary>
    /// The grade scale, the academic performance tables of the report cards, and the handlers the
    /// designer wires for the academic performance and print tabs.
    /// </summary>
    public partial class frmCBSE_CCE : Form
    {
        #region Grades
        /// <summary>
        /// The CBSE CCE nine point scale: percent from, grade, grade point.
        /// </summary>
        private static readonly object[,] aGradeScale =
        {
            { 91f, "A1", 10f }, { 81f, "A2", 9f }, { 71f, "B1", 8f }, { 61f, "B2", 7f }, { 51f, "C1", 6f },
            { 41f, "C2", 5f }, { 33f, "D", 4f }, { 21f, "E1", 0f }, { 0f, "E2", 0f }
        };

        /// <summary>
        /// Grade of fGot marks out of fMax (or its grade point when bGradePoint); "" without marks.
        /// For example 68 of 90 is 75.6 percent, grade B1, grade point 8.
        /// </summary>
        private string getting_GradeAP(float fMax, float fGot, bool bGradePoint = false)
        {
            if (fMax <= 0)
                return "";
            float fPer = fGot * 100 / fMax;
            for (int i = 0; i < aGradeScale.GetLength(0); i++)
            {
                if (fPer >= (float)aGradeScale[i, 0])
                {
                    if (bGradePoint)
                        return (float)aGradeScale[i, 2] > 0 ? aGradeScale[i, 2].ToString() : "";
                    return aGradeScale[i, 1].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Grade of a grade point (10 is A1 ... 4 is D); "" for a point off the scale. With
        /// bIsGrade false the point itself is returned when it is on the scale.
        /// </summary>
        private string getting_GP(float fGP, bool bIsGrade)
        {
            for (int i = 0; i < aGradeScale.GetLength(0); i++)
            {
                if ((float)aGradeScale[i, 2] > 0 && (float)aGradeScale[i, 2] == fGP)
                    return bIsGrade ? aGradeScale[i, 1].ToString() : fGP.ToString();
            }
            return "";
        }

        /// <summary>
        /// Number of subjects (at most two, and not more than the student has) whose grade may go
        /// up one step: one for each co-scholastic area graded A this session.
        /// </summary>
        private int UpscaleGrade()
        {
            int iAreas = 0, iSubjects = 0;
            int.TryParse(GetData.getInfo("SELECT COUNT(*) FROM CCE_CoScholastic WHERE StudId=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId + " AND Grade='A'"), out iAreas);
            int.TryParse(GetData.getInfo("SELECT COUNT(*) FROM (SELECT DISTINCT t.SubjectId, t.TestType FROM StudentTest st INNER JOIN Tests t ON st.TestId=t.TestID WHERE st.StudID=" + mStudId + " AND st.SessionId=" + getSettings.s_iSessionId + ") x"), out iSubjects);
            return Math.Min(Math.Min(iAreas, 2), iSubjects);
        }

        /// <summary>
        /// Overall grade of a report table holding MaxMarks and MarksObtained per subject.
        /// </summary>
        private string OverallGrade(DataTable dt)
        {
            return frmCBSE_R_Card.OverallGrade(dt, (fMax, fGot) => getting_GradeAP(fMax, fGot));
        }
        #endregion

        #region Academic performance tables
        /// <summary>
        /// Term I marksheet: FA-I, FA-II and SA-I per subject, their total, and the term grade and
        /// grade point in the columns the two term report reads (Final, GPGrade).
        /// </summary>
        private void Fill_AcademicPerformance_TermI(DataGridView dgv, bool bIsGrade)
        {
            DataTable dtTests = frmCBSE_R_Card.StudentTests(mStudId, "'FA-I','FA-II','SA-I'");
            Func<float, float, string> grade = bIsGrade ? (fM, fG) => getting_GradeAP(fM, fG) : (Func<float, float, string>)null;
            DataTable dt = new DataTable();
            foreach (string sCol in new string[] { "Subject", "FA1", "FA2", "SA1", "TermI", "FA3", "FA4", "SA2", "TermII", "FA", "SA", "Final", "GPGrade", "SubCode" })
                dt.Columns.Add(sCol, typeof(string));
            dt.Columns.Add("MaxMarks", typeof(float));
            dt.Columns.Add("MarksObtained", typeof(float));

            foreach (DataRow drSub in new DataView(dtTests).ToTable(true, "Subject", "SubCode").Rows)
            {
                DataRow dr = dt.NewRow();
                dr["Subject"] = drSub["Subject"];
                dr["SubCode"] = drSub["SubCode"];
                float fMax = 0, fGot = 0, fFAMax = 0, fFAGot = 0, fSAMax = 0, fSAGot = 0;
                frmCBSE_R_Card.AddExam(dtTests, dr, "FA-I", "FA1", grade, true, ref fFAMax, ref fFAGot);
                frmCBSE_R_Card.AddExam(dtTests, dr, "FA-II", "FA2", grade, true, ref fFAMax, ref fFAGot);
                frmCBSE_R_Card.AddExam(dtTests, dr, "SA-I", "SA1", grade, true, ref fSAMax, ref fSAGot);
                fMax = fFAMax + fSAMax;
                fGot = fFAGot + fSAGot;
                dr["FA"] = bIsGrade ? getting_GradeAP(fFAMax, fFAGot) : fFAGot.ToString();
                dr["SA"] = bIsGrade ? getting_GradeAP(fSAMax, fSAGot) : fSAGot.ToString();
                dr["TermI"] = bIsGrade ? getting_GradeAP(fMax, fGot) : fGot.ToString();
                dr["Final"] = getting_GradeAP(fMax, fGot);
                dr["GPGrade"] = getting_GradeAP(fMax, fGot, true);
                dr["MaxMarks"] = fMax;
                dr["MarksObtained"] = fGot;
                dt.Rows.Add(dr);
            }
            dgv.DataSource = dt;
        }

        /// <summary>
        /// Three term statement: FA-I, SA-I, FA-II, SA-II and SA-III per subject. The exams of the
        /// chosen statement (quarterly FA-I and SA-I, half yearly up to SA-II, annual SA-III, main
        /// all) give the subject's marks, percentage and grade (the GradePoint column the remarks
        /// read).
        /// </summary>
        private void Fill_AcademicPerformance3(DataGridView dgv)
        {
            dgv.DataSource = frmCBSE_R_Card.AcademicPerformance3(mStudId, m_iReport, (fMax, fGot) => getting_GradeAP(fMax, fGot));
        }
        #endregion

        #region Academic performance tab
        private void cboSection_AP_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvTest.DataSource = null;
            lblUpradeNote.Text = "*";
            btnPrint_AP.Enabled = false;
            int iSection = cboSection_AP.SelectedIndex > 0 ? Convert.ToInt32(cboSection_AP.SelectedValue) : 0;
            GetData.Fillcombo_Distinct(cboStudName_AP, "SELECT sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName FROM StudentReg AS sr INNER JOIN StudentSection AS ss ON sr.StudId = ss.StudId " +
                "WHERE ss.SectionId=" + iSection + " AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.Status=0 AND sr.StudStatus=1 ORDER BY sr.FName, sr.MName, sr.LName", "StudName", "StudID", true);
        }

        private void cboStudName_AP_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvTest.DataSource = null;
            lblUpradeNote.Text = "*";
            btnPrint_AP.Enabled = false;
            mStudId = cboStudName_AP.SelectedIndex > 0 ? Convert.ToInt32(cboStudName_AP.SelectedValue) : 0;
            lblRollNo.Text = "Roll No.  : ";
            if (mStudId > 0)
                lblRollNo.Text += GetData.getInfo("SELECT RollNo FROM StudentSection WHERE StudID=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId + " AND Status=0");
        }

        private void rdbGrade_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGrade.Checked && mStudId > 0 && dgvTest.DataSource != null)
                Fill_AcademicPerformance2(dgvTest, true);
        }

        private void rdbOrignalMarks_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOrignalMarks.Checked && mStudId > 0 && dgvTest.DataSource != null)
                Fill_AcademicPerformance2(dgvTest, false);
        }

        private void btnPrint_AP_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            new cPrintGrid().Print_Click(sender, e, "Academic Performance", dgvTest, "Academic Performance : " + cboStudName_AP.Text);
        }
        #endregion

        #region Print tab
        private void cboSection_PrintCCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            mStudId = 0;
            lblStudPrintCCE.Text = "";
            iSectionId = cboSection_PrintCCE.SelectedIndex > 0 ? Convert.ToInt32(cboSection_PrintCCE.SelectedValue) : 0;
            gbPrintCCE.Text = iSectionId > 0 ? cboSection_PrintCCE.Text + " (Double Click To Select Student)" : "";
            SetStudentGrid(dgvPrintCCE, iSectionId);
        }

        private void dgvPrintCCE_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mStudId = Convert.ToInt32(dgvPrintCCE.Rows[e.RowIndex].Cells["studId_PrintCCE"].Value);
            lblStudPrintCCE.Text = dgvPrintCCE.Rows[e.RowIndex].Cells["studname_PrintCCE"].Value.ToString();
        }

        /// <summary>
        /// Builds the chosen report card of the selected student and shows it: the two term scheme
        /// (A4, A3 or the Term I marksheet) or the three term statements.
        /// </summary>
        private void btnPrintCCE_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            if (cboSection_PrintCCE.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection_PrintCCE.Focus();
                return;
            }
            if (mStudId <= 0)
            {
                getSettings.Message_Warning("Please Select Student.", "School Magica");
                dgvPrintCCE.Focus();
                return;
            }
            if (GetData.getInfo("SELECT COUNT(*) FROM StudentTest WHERE StudID=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId) == "0")
            {
                getSettings.Message_Warning("No Test Found For This Student.", "School Magica");
                return;
            }

            DoWorkEventHandler doWork;
            if (rdbSessionTerms2.Checked || IsTermIMarksheetOnly)
            {
                m_iReport = (rbtnTermI.Checked || IsTermIMarksheetOnly) ? 3 : rbtnA3.Checked ? 2 : 1;
                doWork = new DoWorkEventHandler(worker_DoWork2);
            }
            else
            {
                m_iReport = rdbMain.Checked ? 4 : rdbAnnual.Checked ? 3 : rdbHalfYearly.Checked ? 2 : 1;
                doWork = new DoWorkEventHandler(worker_DoWork3);
            }

            // each print starts from empty tables, so the names the report reads are not repeated
            repds = new DataSet();
            obj.studReceipt = new frmStdRecipt();
            process = new processing();
            worker = new BackgroundWorker();
            worker.DoWork += doWork;
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        private void Clear_PrintCCE()
        {
            mStudId = 0;
            lblStudPrintCCE.Text = "";
            txtRemarks.Clear();
            txtSourcePath.Clear();
            gbPrintCCE.Text = "";
            if (cboSection_PrintCCE.Items.Count > 0)
                cboSection_PrintCCE.SelectedIndex = 0;
            dgvPrintCCE.DataSource = null;
        }

        private void btnClear_PrintCCE_Click(object sender, EventArgs e)
        {
            Clear_PrintCCE();
            GetCBSCLogo();
        }

        /// <summary>
        /// Shows the board logo stored in Configuration.CBSCLogo.
        /// </summary>
        private void GetCBSCLogo()
        {
            pbCBSCLogo.Image = null;
            DataTable dt = GetData.getInfo("SELECT CBSCLogo FROM Configuration", "Configuration").Tables[0];
            if (dt.Rows.Count > 0)
                pbCBSCLogo.Image = frmCBSE_R_Card.LogoOf(dt.Rows[0]["CBSCLogo"]);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            frmCBSE_R_Card.BrowseLogo(txtSourcePath, pbCBSCLogo);
        }

        /// <summary>
        /// Stores the chosen picture as the board logo the report cards print.
        /// </summary>
        private void btnSaveCBSCLogo_Click(object sender, EventArgs e)
        {
            if (frmCBSE_R_Card.SaveLogo(txtSourcePath, btnBrowse, "CBSCLogo"))
                GetCBSCLogo();
        }
        #endregion
    }
}
