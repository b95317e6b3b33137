using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using SM.Reports.ReportsForm;

namespace SM.Forms
{
    /// <summary>
    /// The grade scale, the academic performance table of the report card (its helpers make
    /// frmCBSE_CCE's tables too), the print tab's handlers and the pre-primary helpers the other
    /// pieces call.
    /// </summary>
    public partial class frmCBSE_R_Card
    {
        #region Grades
        /// <summary>
        /// The CBSE eight point scale: percent from and grade; 32 and below is E.
        /// </summary>
        private static readonly object[,] aGradeScale =
        {
            { 91f, "A1" }, { 81f, "A2" }, { 71f, "B1" }, { 61f, "B2" }, { 51f, "C1" }, { 41f, "C2" }, { 33f, "D" }, { 0f, "E" }
        };

        /// <summary>
        /// Grade of fGot marks out of fMax, e.g. 77 of 100 is B1; "" without marks. With
        /// bGradePoint the percentage rounded to a whole number is returned instead.
        /// </summary>
        private string getting_GradeAP(float fMax, float fGot, bool bGradePoint)
        {
            if (fMax <= 0)
                return "";
            float fPer = fGot * 100 / fMax;
            if (bGradePoint)
                return Math.Round(fPer, 0).ToString();
            for (int i = 0; i < aGradeScale.GetLength(0); i++)
                if (fPer >= (float)aGradeScale[i, 0])
                    return aGradeScale[i, 1].ToString();
            return "";
        }

        private string OverallGrade(DataTable dt)
        {
            return OverallGrade(dt, (fMax, fGot) => getting_GradeAP(fMax, fGot, false));
        }

        /// <summary>
        /// Overall grade of a report table holding MaxMarks and MarksObtained per subject, on the
        /// scale of grade (this form's or frmCBSE_CCE's).
        /// </summary>
        internal static string OverallGrade(DataTable dt, Func<float, float, string> grade)
        {
            float fMax = 0, fGot = 0;
            foreach (DataRow dr in dt.Rows)
            {
                fMax += Convert.ToSingle(dr["MaxMarks"]);
                fGot += Convert.ToSingle(dr["MarksObtained"]);
            }
            return grade(fMax, fGot);
        }
        #endregion

        #region Academic performance
        /// <summary>
        /// FA-I, SA-I, FA-II, SA-II and SA-III per subject of the student (mStudId) this session.
        /// The exams of the chosen report (1: FA-I and SA-I, 2: up to SA-II, 3: SA-III, 4: all)
        /// give the subject's marks, percentage and grade (the GradePoint column the remarks read).
        /// </summary>
        private void Fill_AcademicPerformance3(DataGridView dgv)
        {
            dgv.DataSource = AcademicPerformance3(mStudId, m_iReport, (fMax, fGot) => getting_GradeAP(fMax, fGot, false));
        }

        /// <summary>
        /// The table of Fill_AcademicPerformance3 of the student iStudId for the report iReport,
        /// graded on the scale of grade; frmCBSE_CCE's three term statements read it too.
        /// </summary>
        internal static DataTable AcademicPerformance3(int iStudId, int iReport, Func<float, float, string> grade)
        {
            string[] aExams = { "FA-I", "SA-I", "FA-II", "SA-II", "SA-III" };
            string[] aColumns = { "FA1", "SA1", "FA2", "SA2", "SA3" };
            DataTable dtTests = StudentTests(iStudId, "'FA-I','SA-I','FA-II','SA-II','SA-III'");
            DataTable dt = new DataTable();
            dt.Columns.Add("Subject", typeof(string));
            dt.Columns.Add("SubCode", typeof(string));
            foreach (string sCol in aColumns)
                dt.Columns.Add(sCol, typeof(string));
            dt.Columns.Add("MaxMarks", typeof(float));
            dt.Columns.Add("MarksObtained", typeof(float));
            dt.Columns.Add("Percentage", typeof(float));
            dt.Columns.Add("GradePoint", typeof(string));

            foreach (DataRow drSub in new DataView(dtTests).ToTable(true, "Subject", "SubCode").Rows)
            {
                DataRow dr = dt.NewRow();
                dr["Subject"] = drSub["Subject"];
                dr["SubCode"] = drSub["SubCode"];
                float fMax = 0, fGot = 0;
                for (int i = 0; i < aExams.Length; i++)
                {
                    bool bCounts = iReport == 4 || (iReport == 1 && i < 2) || (iReport == 2 && i < 4) || (iReport == 3 && i == 4);
                    AddExam(dtTests, dr, aExams[i], aColumns[i], null, bCounts, ref fMax, ref fGot);
                }
                dr["MaxMarks"] = fMax;
                dr["MarksObtained"] = fGot;
                dr["Percentage"] = fMax > 0 ? (float)Math.Round(fGot * 100 / fMax, 2) : 0;
                dr["GradePoint"] = grade(fMax, fGot);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// The student's tests of this session, one row per exam and subject (the subject named
        /// with its test type when that is not T).
        /// </summary>
        internal static DataTable StudentTests(int iStudId, string sExamTypes)
        {
            string sSQL = "SELECT et.ExamType, s.SubjectId, IIF(t.TestType<>'T',s.Name&'-'&t.TestType, s.Name) AS Subject, s.SubCode, t.MaxMarks, st.MarksObtained, st.StudAbsent " +
                   "FROM ((StudentTest AS st INNER JOIN Tests AS t ON st.TestId = t.TestID) INNER JOIN ExamType AS et ON t.ExamId = et.ExamId) INNER JOIN Subject AS s ON t.SubjectId = s.SubjectID " +
                   "WHERE st.StudID=" + iStudId + " AND st.SessionId=" + getSettings.s_iSessionId + " AND et.ExamType IN (" + sExamTypes + ") AND IIF(ISNULL(st.Status),0,st.Status)=0 ORDER BY s.GroupId, s.SubjectId";
            return new clsGetData().getInfo(sSQL, "Test").Tables[0];
        }

        /// <summary>
        /// Puts one exam's mark (its grade on the scale of grade, when one is given; Ab for an
        /// absence) into its column and, when bCounts, adds it to the subject's sums.
        /// </summary>
        internal static void AddExam(DataTable dtTests, DataRow dr, string sExamType, string sColumn, Func<float, float, string> grade, bool bCounts, ref float fMax, ref float fGot)
        {
            DataRow[] found = dtTests.Select("ExamType='" + sExamType + "' AND Subject='" + dr["Subject"].ToString().Replace("'", "''") + "'");
            if (found.Length == 0)
                return;
            float fM = found[0]["MaxMarks"] == DBNull.Value ? 0 : Convert.ToSingle(found[0]["MaxMarks"]);
            float fG = found[0]["MarksObtained"] == DBNull.Value ? 0 : Convert.ToSingle(found[0]["MarksObtained"]);
            if (found[0]["StudAbsent"] != DBNull.Value && Convert.ToBoolean(found[0]["StudAbsent"]))
                dr[sColumn] = "Ab";
            else
                dr[sColumn] = grade != null ? grade(fM, fG) : fG.ToString();
            if (bCounts)
            {
                fMax += fM;
                fGot += fG;
            }
        }
        #endregion

        #region Print tab
        private void cboSection_PrintCCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            iSectionId = cboSection_PrintCCE.SelectedIndex > 0 ? Convert.ToInt32(cboSection_PrintCCE.SelectedValue) : 0;
            btnPrintCCE.Enabled = false;
            SetStudentGrid(dgvPrintCCE, iSectionId, true);
            gbPrintCCE.Text = iSectionId > 0 ? cboSection_PrintCCE.Text + " :- " : "";
        }

        /// <summary>
        /// Shows the report card of each ticked student: the custom statement of the chosen terms
        /// (Term I: FA-I and SA-I; Term II: up to SA-II; both: the whole year), or for the
        /// standard choice the whole year (Term-I: the first term).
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
            List<int> lstStudIds = new List<int>();
            foreach (DataGridViewRow r in dgvPrintCCE.Rows)
                if (Convert.ToBoolean(r.Cells[0].FormattedValue))
                    lstStudIds.Add(Convert.ToInt32(r.Cells["studId"].Value));
            if (lstStudIds.Count == 0)
            {
                getSettings.Message_Warning("Please Select Students.", "School Magica");
                return;
            }
            if (rdbCBSECustom.Checked)
                m_iReport = rdbTermI_Custom.Checked ? 1 : rdbTermII_Custom.Checked ? 2 : 4;
            else
                m_iReport = rbtnTermI.Checked ? 1 : 4;

            foreach (int iStudId in lstStudIds)
            {
                mStudId = iStudId;
                sStudIds = iStudId.ToString();
                notest = GetData.getInfo("SELECT COUNT(*) FROM StudentTest WHERE StudID=" + iStudId + " AND SessionId=" + getSettings.s_iSessionId) == "0";
                repds = new DataSet();
                obj.studReceipt = new frmStdRecipt();
                process = new processing();
                worker = new BackgroundWorker();
                if (!notest)
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork_Custom1);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.RunWorkerAsync();
                process.ShowDialog();
            }
        }

        private void Clear_PrintCCE()
        {
            mStudId = 0;
            sStudIds = "";
            txtSourcePath.Clear();
            btnPrintCCE.Enabled = false;
            gbPrintCCE.Text = "";
            if (cboSection_PrintCCE.Items.Count > 0)
                cboSection_PrintCCE.SelectedIndex = 0;
            dgvPrintCCE.Rows.Clear();
        }

        private void btnClear_PrintCCE_Click(object sender, EventArgs e)
        {
            Clear_PrintCCE();
            GetCBSELogo();
        }

        /// <summary>
        /// Shows the stored CBSE logo (Configuration.CBSELogoN) and the school's sub name.
        /// </summary>
        private void GetCBSELogo()
        {
            pbCBSELogo.Image = null;
            DataTable dt = GetData.getInfo("SELECT CBSELogoN, SchoolSubName FROM Configuration", "Configuration").Tables[0];
            if (dt.Rows.Count > 0)
            {
                txtSchoolSubName.Text = dt.Rows[0]["SchoolSubName"].ToString();
                pbCBSELogo.Image = LogoOf(dt.Rows[0]["CBSELogoN"]);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            BrowseLogo(txtSourcePath, pbCBSELogo);
        }

        private void btnSaveCBSELogo_Click(object sender, EventArgs e)
        {
            if (SaveLogo(txtSourcePath, btnBrowse, "CBSELogoN"))
                GetCBSELogo();
        }

        /// <summary>
        /// The picture stored in a Configuration logo column; null when there is none. This logo
        /// and frmCBSE_CCE's board logo are shown, chosen and saved by these three.
        /// </summary>
        internal static Image LogoOf(object oLogo)
        {
            if (!(oLogo is byte[]) || ((byte[])oLogo).Length == 0)
                return null;
            using (MemoryStream ms = new MemoryStream((byte[])oLogo))
                return new Bitmap(Image.FromStream(ms));
        }

        /// <summary>
        /// Picks a picture: its path in txtPath, the picture in pbLogo.
        /// </summary>
        internal static void BrowseLogo(TextBox txtPath, PictureBox pbLogo)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = ofd.FileName;
                pbLogo.Image = Image.FromFile(ofd.FileName.Replace('\\', '/'));
            }
        }

        /// <summary>
        /// Stores the picture at txtPath in the Configuration column sColumn and clears txtPath;
        /// false, having said why, when the user may not edit or no picture is chosen.
        /// </summary>
        internal static bool SaveLogo(TextBox txtPath, Control btnBrowse, string sColumn)
        {
            if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return false;
            }
            string sPath = txtPath.Text.Trim().Replace('\\', '/');
            if (sPath == "" || !File.Exists(sPath))
            {
                getSettings.Message_Warning("Please Select Logo.", "School Magica");
                btnBrowse.Focus();
                return false;
            }
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand("UPDATE Configuration SET " + sColumn + "=?", DataManager.conn))
            {
                cmd.Parameters.Add("@" + sColumn, OleDbType.LongVarBinary).Value = File.ReadAllBytes(sPath);
                if (cmd.ExecuteNonQuery() > 0)
                    getSettings.Message_Success_Info("Logo Saved Successfully.", "School Magica");
            }
            txtPath.Clear();
            return true;
        }

        private void btnPrint_A_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            new cPrintGrid().Print_Click(sender, e, "Attendance", dgvAttendance, "Attendance : " + cboSectionAttendance.Text);
        }
        #endregion

        #region Pre-primary and primary
        /// <summary>
        /// Subjects of the class of a section (0: none), "Select" first.
        /// </summary>
        private void FillP_Subject(int iSection)
        {
            GetData.Fillcombo_Distinct(cboP_Subject, "SELECT s.SubjectId, s.Name FROM Subject s INNER JOIN Class_Section cs ON s.ClassId=cs.ClassId WHERE cs.SectionId=" + iSection + " ORDER BY s.GroupId, s.SubjectId", "Name", "SubjectId", true);
        }

        /// <summary>
        /// Students with pre-primary grades saved this session are shown white on green.
        /// </summary>
        private void changeGridColor_PP()
        {
            DataTable dt = GetData.getInfo("SELECT DISTINCT StudId FROM PP_StudentTest WHERE SessionId=" + getSettings.s_iSessionId + " AND SectionId=" + iSectionId, "PP_StudentTest").Tables[0];
            List<int> lstDone = new List<int>();
            foreach (DataRow dr in dt.Rows)
                lstDone.Add(Convert.ToInt32(dr["StudId"]));
            foreach (DataGridViewRow r in dgvPrePrimaryTest.Rows)
            {
                bool bDone = lstDone.Contains(Convert.ToInt32(r.Cells["studid_pp"].FormattedValue));
                r.DefaultCellStyle.BackColor = bDone ? Color.Green : Color.White;
                r.DefaultCellStyle.ForeColor = bDone ? Color.White : Color.Black;
            }
        }

        /// <summary>
        /// Sets the term combos of the pre-primary structure to the student's saved grades.
        /// </summary>
        private void setValuesOfPP()
        {
            DataTable dt = GetData.getInfo("SELECT PP_DetailsId, TermI_Short, TermII_Short FROM PP_StudentTest WHERE StudId=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId, "PP_StudentTest").Tables[0];
            btnPPSave.Text = dt.Rows.Count > 0 && mStudId > 0 ? "Update" : "Save";
            foreach (Control c in pnlPPTest.Controls)
            {
                ComboBox cbo = c as ComboBox;
                if (cbo == null || cbo.Tag == null || cbo.Items.Count == 0)
                    continue;
                cbo.SelectedIndex = 0;
                DataRow[] found = dt.Select("PP_DetailsId=" + Convert.ToInt32(cbo.Tag));
                if (found.Length > 0)
                    cbo.SelectedValue = found[0][cbo.Name.StartsWith("cboPPTermII") ? "TermII_Short" : "TermI_Short"].ToString();
            }
        }

        /// <summary>
        /// The grades chosen in the pre-primary structure, one row per indicator with at least one
        /// term graded (the columns PrePrimaryTest_IU reads).
        /// </summary>
        private DataTable getPPStructureDetails()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PP_DetailsId", typeof(int));
            dt.Columns.Add("TermI", typeof(string));
            dt.Columns.Add("TermI_Short", typeof(string));
            dt.Columns.Add("TermII", typeof(string));
            dt.Columns.Add("TermII_Short", typeof(string));
            Dictionary<int, DataRow> dRows = new Dictionary<int, DataRow>();
            foreach (Control c in pnlPPTest.Controls)
            {
                ComboBox cbo = c as ComboBox;
                if (cbo == null || cbo.Tag == null || cbo.SelectedIndex <= 0)
                    continue;
                int iId = Convert.ToInt32(cbo.Tag);
                if (!dRows.ContainsKey(iId))
                {
                    dRows[iId] = dt.NewRow();
                    dRows[iId]["PP_DetailsId"] = iId;
                    dt.Rows.Add(dRows[iId]);
                }
                string sTerm = cbo.Name.StartsWith("cboPPTermII") ? "TermII" : "TermI";
                dRows[iId][sTerm] = cbo.Text;
                dRows[iId][sTerm + "_Short"] = cbo.SelectedValue.ToString();
            }
            return dt;
        }
        #endregion
    }
}
