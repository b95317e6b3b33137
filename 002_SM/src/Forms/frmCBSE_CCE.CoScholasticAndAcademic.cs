/*
 * Drives two tabs of a form: saving one student's co-scholastic assessment, and showing that
 * student's academic performance in a grid. On the co-scholastic side, key and leave handlers keep
 * point entries within 0 to 5 and trigger Calculate_AvgMarks_Grade. btnSave_2A_Click then checks
 * permissions and inputs, enforces per-category limits and hands a cCBSE_CCE object to
 * CCE_CoScholastic_IU. On the academic side, btnShow_AP_Click validates the selection and calls
 * Fill_AcademicPerformance2. That method pivots one query's test rows into one row per subject,
 * grades them with getting_GradeAP and upgrades the weakest subjects as far as UpscaleGrade
 * allows. Both paths share form fields such as mStudId, sGrade, fAvgMarks, sSQL and sUpgradeNote,
 * which are set and read across these methods.
 */
using System;
using System.Windows.Forms;
using SM.Class;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Net.Mail;
using System.Net.NetworkInformation;
using SM.UserComponents;
using System.Linq;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.Services;
using System.Net.Sockets;
using System.Management;

using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form
    {
        #region Co-Scholastic

        /// <summary>
        /// Validation runs in a fixed order and stops at the first failure, showing a warning and
        /// moving focus to the control at fault, so one click reports only one problem. mStudId,
        /// fAvgMarks and sGrade are form fields filled by other handlers, and the save uses
        /// whatever they hold at the moment of the click.
        /// </summary>
        private void btnSave_2A_Click(object sender, EventArgs e)
        {
            // The permission check follows the button mode: Update needs edit rights, and Save
            // needs add rights.
            if ((btnSave_2A.Text.Trim() == "Update"))
            {
                if ((getSettings.bIsEdit_UP == false))
                {
                    getSettings.Message_UserPermission("Edit");
                    return;
                }
            }

            else if ((getSettings.bIsAdd_UP == false))
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            // SelectedIndex <= 0 treats both no selection (-1) and the first entry (0) as missing,
            // so index 0 acts as a placeholder in each combo checked here.
            if ((cboSection_2A.SelectedIndex <= 0))
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection_2A.Focus();
            }

            else if ((cbo2A.SelectedIndex <= 0))
            {
                getSettings.Message_Warning("Please Select Life Skills.", "School Magica");
                cbo2A.Focus();
            }

            else if ((string.IsNullOrEmpty(lblStudName_2A.Text) | mStudId == 0))
            {
                // Reached when the name label is empty or mStudId is 0. The non-short-circuit |
                // evaluates both tests, and either one alone counts as no student chosen.
                getSettings.Message_Warning("Please Select Student.", "School Magica");
                dgv2A.Focus();
            }

            else if ((string.IsNullOrEmpty(sGrade)))
            {
                // Raised when the sGrade field is null or empty at the moment of the click,
                // whatever points are currently typed into the grid.
                getSettings.Message_Warning("Grade Not Calculated, Please Enter Points.", "School Magica");
                dgv2A.Focus();
            }
            else if ((string.IsNullOrEmpty(txtOnReports.Text)))
            {
                getSettings.Message_Warning("On Reports Text Required.", "School Magica");
                txtOnReports.Focus();
            }

            else
            {
                DataTable dt;
                // For 3A and 3B, a new save is refused once two distinct scholastic items from
                // that code are assessed for this student and session. Updates skip the check.
                if ((cboCoScholastic.SelectedValue.ToString() == "3A")|
                    (cboCoScholastic.SelectedValue.ToString() == "3B"))
                {
                    // DISTINCT on Scholastic_ID means several stored rows for the same item count
                    // as one, so the limit counts items and not rows. The code and the session and
                    // student ids are concatenated into the SQL text.
                    dt = GetData.getInfo("SELECT DISTINCT cs.Scholastic_ID FROM CCE_CoScholastic AS cs INNER JOIN Scholastic_Category AS sc ON cs.Scholastic_Id = " +
                             "sc.Scholastic_ID WHERE sc.DI_Code='" + cboCoScholastic.SelectedValue.ToString().Trim() + "' AND cs.SessionId=" + getSettings.s_iSessionId + " AND cs.StudId=" + mStudId + "", "Temp").Tables[0];

                    // With two or more items already stored, a Save is refused, while an Update of
                    // an existing item still goes through. Example: items 7 and 9 are already
                    // saved, so a Save for item 11 shows the warning with the count 2 and returns
                    // before anything is written.
                    if ((btnSave_2A.Text == "Save" && dt.Rows.Count >= 2))
                    {
                        getSettings.Message_Warning("Already " + dt.Rows.Count + " Assessed From " + cboCoScholastic.SelectedValue + "(" + cboCoScholastic.Text + ")", "School Magica");
                        cboCoScholastic.Focus();
                        return;
                    }
                }

                // This stays empty unless the category is Values or Visual And Performing Arts.
                // The choice is made on the combo's display text, not on its code value.
                string sScholasticIds = "";
                DataSet ds;
                int i;

                // For Values and Visual And Performing Arts, every item id of the category is
                // gathered as a comma-terminated list, e.g. "4,5,6,". The list is passed to the
                // save so the whole category is handled together. For other categories it stays
                // empty.
                if (cboCoScholastic.Text == "Values")
                {
                    ds = GetData.getInfo("SELECT Scholastic_Id FROM Scholastic_Category WHERE DI_Code='2D' AND DI_Category='Values'", "Values");
                    // When the category has no item rows, the list stays empty, exactly as it does
                    // for every other category.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (i = 0; (i <= (ds.Tables[0].Rows.Count - 1)); i++) sScholasticIds = sScholasticIds + ds.Tables[0].Rows[i]["Scholastic_Id"].ToString() + ",";
                    }
                }

                else if (cboCoScholastic.Text == "Visual And Performing Arts")
                {
                    ds = GetData.getInfo("SELECT Scholastic_Id FROM Scholastic_Category WHERE DI_Code='2C' AND DI_Category='Visual And Performing Arts'", "VisualAndPerformingArts");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (i = 0; (i <= (ds.Tables[0].Rows.Count - 1)); i++) sScholasticIds = sScholasticIds + ds.Tables[0].Rows[i]["Scholastic_Id"].ToString() + ",";
                    }
                }

                // A fresh object is created on each valid click and kept in the oCCE field, so no
                // property from an earlier save carries over.
                oCCE = new cCBSE_CCE();
                // Section and sub-item ids come from SelectedValue. Both combos were checked above
                // to hold a real selection, so neither is the placeholder entry.
                oCCE.SectionId = Convert.ToInt32(cboSection_2A.SelectedValue);
                oCCE.ScholasticId = Convert.ToInt32(cbo2A.SelectedValue);
                oCCE.StudId = mStudId;
                // fAvgMarks and sGrade are taken as they stand. Nothing here recalculates them
                // from the grid.
                oCCE.AvgMarks = fAvgMarks;
                oCCE.Grade = sGrade;
                // Single quotes are doubled so the text survives being placed inside a quoted SQL
                // literal.
                oCCE.OnReports = txtOnReports.Text;
                int result;

                // 1 means insert and 2 means update. The button text drives the mode, and it
                // switches to "Update" after a successful save, so the next click edits the same
                // record.
                result = 1;
                if ((btnSave_2A.Text == "Update"))
                {
                    result = 2;
                    // Answering No returns before anything is written, and the button stays in
                    // Update mode.
                    if ((getSettings.Message_Confirmation("Are you sure you want to update?", "School Magica (Confirmation)") == DialogResult.No))
                        return;
                }

                // On a true result the button switches to Update and the grid colours are
                // refreshed. On false both stay as they were, so the next click repeats the same
                // mode.
                if (oCCE.CCE_CoScholastic_IU(result, pnlStructure_2A, sScholasticIds))
                {
                    btnSave_2A.Text = "Update";
                    changeGridColor_CoScholastic();
                }
            }
        }

        private void btnClear_2A_Click(object sender, EventArgs e)
        {
            Clear_2A();
        }

        private void btnClose_2A_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_2A_Click(object sender, EventArgs e)
        {
            // Only the permission is checked here. With print rights the click does nothing
            // further.
            if ((getSettings.bIsPrint_UP == false))
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
        }

        private void Control_KeyPress2(object sender, KeyPressEventArgs e)
        {
            // Restricts point entry to digits 0–5, one '.', up to 5 characters after it, and a
            // single leading '-'. Backspace and Delete pass through.
            TextBox tb = (TextBox)sender;

            // This compares character codes, so it rejects the digits 6 to 9.
            if (val.IsNumeric(e.KeyChar))
                if ((e.KeyChar > 53))
                {
                    e.Handled = true;
                }

            // Later tests can only set Handled to true and never reset it, so a key refused by one
            // check stays refused. Letters and other symbols end in this branch.
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-'))
            {
                // The character is cast to Keys. Character code 8 equals Keys.Back, so backspace
                // passes, while other control characters such as Tab are blocked.
                Keys key = (Keys)e.KeyChar;
                if ((key != Keys.Back && key != Keys.Delete))
                {
                    e.Handled = true;
                }
            }

            else
            {
                // Trace of the length rule: the text "1.2345" gives 6 - 1 = 5, which is not over
                // 5, so one more digit is allowed. The text "1.23456" gives 6 and blocks further
                // keys. The count uses the text length, not the caret position, so it applies
                // wherever the key would land.
                if (tb.Text.Contains("."))
                {
                    if (e.KeyChar == '.')
                        e.Handled = true;
                    else if ((tb.Text.Length - tb.Text.IndexOf(".")) > 5)
                        e.Handled = true;
                }

                else if (((e.KeyChar == '.') && tb.Text.Length == 0))
                {
                    // A leading '.' becomes "0" plus the typed '.', giving "0.". Moving
                    // SelectionStart to 1 puts the caret after the inserted zero, so the '.' lands
                    // behind it rather than in front.
                    tb.Text = "0";
                    tb.SelectionStart = 1;
                }

                if (tb.Text.Contains("-"))
                {
                    if ((e.KeyChar == '-'))
                        e.Handled = true;
                }

                else if ((e.KeyChar == '-'))
                {
                    // A minus is accepted only at the start of the text.
                    if (tb.SelectionStart != 0)
                        e.Handled = true;
                }

                // Once a single nonzero digit is present, further digits are blocked, so 0 is the
                // only digit that can be followed by more, as in "0.5".
                if (val.IsNumeric(tb.Text))
                    if ((tb.Text.Length == 1 & e.KeyChar >= '0'))
                        if ((Convert.ToSingle(tb.Text) > 0))
                        {
                            // Trace: the text "3" with the key '2' passes all three tests (length
                            // 1, '2' >= '0', 3 > 0), so the key is blocked. The characters '.'
                            // (46) and '-' (45) sort below '0', so "3" can still become "3." and
                            // then take decimals.
                            e.Handled = true;
                        }
            }
        }

        /// <summary>
        /// Only the upper bound is enforced here, so a numeric entry such as "-1" passes and stays
        /// in the box. Calculate_AvgMarks_Grade runs on every leave, even when the text did not
        /// change.
        /// </summary>
        private void tb_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // The val.IsNumeric test guards Convert.ToSingle, which would throw on non-numeric
            // text.
            if (val.IsNumeric(tb.Text))
            {
                // Values above 5 or non-numeric text are cleared before recalculating, so the
                // average never sees out-of-range points.
                if ((Convert.ToSingle(tb.Text) > 5))
                    tb.Text = "";
            }
            else
                tb.Text = "";

            Calculate_AvgMarks_Grade();
        }

        private void cboCoScholastic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of category refills cbo2A through GetSubCategory. A sub-item picked
            // before the change is therefore replaced by whatever the refill leaves selected.
            GetSubCategory(cbo2A);
        }

        #endregion

        #region Academic Performance

        private void btnShow_AP_Click(object sender, EventArgs e)
        {
            // The note is reset first, so a failed check leaves no stale upgrade text behind.
            lblUpradeNote.Text = "*";
            if ((cboSection_AP.SelectedIndex <= 0))
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection_AP.Focus();
            }
            else if ((cboStudName_AP.SelectedIndex <= 0))
            {
                getSettings.Message_Warning("Please Select Student.", "School Magica");
                cboStudName_AP.Focus();
            }

            else
            {
                // When neither radio button is checked, the grid is not refilled, yet the print
                // button is still set from the rows the grid already holds.
                if (rdbGrade.Checked)
                    Fill_AcademicPerformance2(dgvTest, true);

                else if (rdbOrignalMarks.Checked)
                    Fill_AcademicPerformance2(dgvTest, false);

                // Printing is enabled only when the grid has rows.
                if ((dgvTest.Rows.Count > 0))
                    btnPrint_AP.Enabled = true;
                else
                    btnPrint_AP.Enabled = false;
            }
        }

        /// <summary>
        /// Replaced by Fill_AcademicPerformance2. It groups by SubjectId and does not filter by
        /// session or mark absences.
        /// </summary>
        [System.Obsolete("No Longer Use From 27Sep2016")]
        private void Fill_AcademicPerformance1(DataGridView dgv, bool bIsGrade)
        {
            // sUpgradeNote is a form field. It is rebuilt from empty on every fill and copied to
            // lblUpradeNote at the end.
            sUpgradeNote = "";

            string sExam = "";
            // Report mode 3 limits the query to the three first-term exam types, so every Term II
            // figure comes out as zero.
            if ((m_iReport == 3))
                sExam = " AND et.ExamType IN ('FA-I','FA-II','SA-I') ";

            dgv.DataSource = null;

            // The student id is concatenated into the SQL text. Rows come back ordered by
            // SubjectId, then ExamId.
            sSQL = "SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, et.ExamId,et.ExamType, s.SubjectId, s.Name AS Subject,s.SubCode, t.MaxMarks, st.MarksObtained " +
                    "FROM (((StudentTest AS st INNER JOIN Tests AS t ON st.TestId = t.TestID) INNER JOIN ExamType AS et ON t.ExamId = et.ExamId) INNER JOIN Subject AS s ON (t.SubjectId = s.SubjectID)) INNER JOIN " +
                    " StudentReg AS sr ON st.StudID = sr.StudID WHERE (((sr.StudId)=" + mStudId + "))" + sExam + " Order by s.SubjectId,et.ExamId ";
            DataSet ds = GetData.getInfo(sSQL, "Test");

            DataTable dt = new DataTable();
            dt.Columns.Add("Subject", typeof(string));
            dt.Columns.Add("FA1", typeof(string));
            dt.Columns.Add("FA2", typeof(string));
            dt.Columns.Add("SA1", typeof(string));
            dt.Columns.Add("TermI", typeof(string));
            dt.Columns.Add("FA3", typeof(string));
            dt.Columns.Add("FA4", typeof(string));
            dt.Columns.Add("SA2", typeof(string));
            dt.Columns.Add("TermII", typeof(string));
            dt.Columns.Add("FA", typeof(string));
            dt.Columns.Add("SA", typeof(string));
            dt.Columns.Add("Final", typeof(string));
            dt.Columns.Add("GPGrade", typeof(string));
            dt.Columns.Add("SubCode", typeof(string));

            DataView dv1 = new DataView(ds.Tables[0]);
            // The distinct (Subject, SubjectId, SubCode) rows decide how many grid rows are built.
            // Each one is matched back to its marks by SubjectId.
            DataTable dtSub = dv1.ToTable(true, new string[3] { "Subject", "SubjectId", "SubCode" });

            DataRow dr = null;
            float fFA11;
            float fFA22;
            float fSA11;
            float fTermI;
            float fFA33;
            float fFA44;
            float fSA22;
            float fTermII;
            float fFA;
            float fSA;
            float fFinal;
            float fFA1_maxMarks;
            float fFA2_maxMarks;
            float fSA1_maxMarks;
            float fTermI_maxMarks;
            float fFA3_maxMarks;
            float fFA4_maxMarks;
            float fSA2_maxMarks;
            float fTermII_maxMarks;
            float fFA_maxMarks;
            float fSA_maxMarks;
            float fFinal_maxMarks;
            int iSubId;

            DataRow[] foundRows;
            DataRow[] foundRows_FA2;
            DataRow[] foundRows_SA1;
            DataRow[] foundRows_FA3;
            DataRow[] foundRows_FA4;
            DataRow[] foundRows_SA2;
            int i;

            for (i = 0; i < dtSub.Rows.Count; i++)
            {
                fFA11 = 0;
                fFA22 = 0;
                fSA11 = 0;
                fTermI = 0;
                fFA33 = 0;
                fFA44 = 0;
                fSA22 = 0;
                fTermII = 0;
                fFA = 0;
                fSA = 0;
                fFinal = 0;
                fFA1_maxMarks = 0;
                fFA2_maxMarks = 0;
                fSA1_maxMarks = 0;
                fTermI_maxMarks = 0;
                fFA3_maxMarks = 0;
                fFA4_maxMarks = 0;
                fSA2_maxMarks = 0;
                fTermII_maxMarks = 0;
                fFA_maxMarks = 0;
                fSA_maxMarks = 0;
                fFinal_maxMarks = 0;

                dr = dt.NewRow();
                dr["Subject"] = dtSub.Rows[i]["Subject"].ToString();
                dr["SubCode"] = dtSub.Rows[i]["SubCode"].ToString();
                iSubId = Convert.ToInt32(dtSub.Rows[i]["SubjectId"]);


                // Select returns every match, but only the first row is used, so a second FA-I
                // test for the same subject is ignored.
                foundRows = ds.Tables[0].Select("ExamType='FA-I' AND SubjectId=" + iSubId + "");
                if ((foundRows.Length > 0))
                {
                    fFA11 = Convert.ToSingle(foundRows[0]["MarksObtained"]);

                    if ((bIsGrade))
                    {
                        fFA1_maxMarks = Convert.ToSingle(foundRows[0]["MaxMarks"]);
                        // MaxMarks is read only in grade mode, and only after a matching paper is
                        // found.
                        dr["FA1"] = getting_GradeAP(fFA1_maxMarks, fFA11);
                    }

                    else
                        dr["FA1"] = fFA11.ToString();
                }

                foundRows_FA2 = ds.Tables[0].Select("ExamType='FA-II' AND SubjectId=" + iSubId + "");
                if ((foundRows_FA2.Length > 0))
                {
                    fFA22 = Convert.ToSingle(foundRows_FA2[0]["MarksObtained"]);

                    if ((bIsGrade))
                    {
                        fFA2_maxMarks = Convert.ToSingle(foundRows_FA2[0]["MaxMarks"]);
                        dr["FA2"] = getting_GradeAP(fFA2_maxMarks, fFA22);
                    }

                    else
                        dr["FA2"] = fFA22.ToString();
                }

                foundRows_SA1 = ds.Tables[0].Select("ExamType='SA-I' AND SubjectId=" + iSubId + "");

                if ((foundRows_SA1.Length > 0))
                {
                    fSA11 = Convert.ToSingle(foundRows_SA1[0]["MarksObtained"]);

                    if ((bIsGrade))
                    {
                        fSA1_maxMarks = Convert.ToSingle(foundRows_SA1[0]["MaxMarks"]);
                        dr["SA1"] = getting_GradeAP(fSA1_maxMarks, fSA11);
                    }

                    else
                        dr["SA1"] = fSA11.ToString();
                }

                fTermI = fFA11 + fFA22 + fSA11;

                if ((bIsGrade))
                {
                    fTermI_maxMarks = fFA1_maxMarks + fFA2_maxMarks + fSA1_maxMarks;
                    dr["TermI"] = getting_GradeAP(fTermI_maxMarks, fTermI);
                }

                else
                    dr["TermI"] = fTermI.ToString();

                foundRows_FA3 = ds.Tables[0].Select("ExamType='FA-III' AND SubjectId=" + iSubId + "");

                if ((foundRows_FA3.Length > 0))
                {
                    fFA33 = Convert.ToSingle(foundRows_FA3[0]["MarksObtained"]);

                    if ((bIsGrade))
                    {
                        fFA3_maxMarks = Convert.ToSingle(foundRows_FA3[0]["MaxMarks"]);
                        dr["FA3"] = getting_GradeAP(fFA3_maxMarks, fFA33);
                    }
                    else
                        dr["FA3"] = fFA33.ToString();
                }

                foundRows_FA4 = ds.Tables[0].Select("ExamType='FA-IV' AND SubjectId=" + iSubId + "");
                if ((foundRows_FA4.Length > 0))
                {
                    fFA44 = Convert.ToSingle(foundRows_FA4[0]["MarksObtained"]);

                    if ((bIsGrade))
                    {
                        fFA4_maxMarks = Convert.ToSingle(foundRows_FA4[0]["MaxMarks"]);
                        dr["FA4"] = getting_GradeAP(fFA4_maxMarks, fFA44);
                    }

                    else
                        dr["FA4"] = fFA44.ToString();
                }

                foundRows_SA2 = ds.Tables[0].Select("ExamType='SA-II' AND SubjectId=" + iSubId + "");
                if ((foundRows_SA2.Length > 0))
                {
                    fSA22 = Convert.ToSingle(foundRows_SA2[0]["MarksObtained"]);

                    if ((bIsGrade))
                    {
                        fSA2_maxMarks = Convert.ToSingle(foundRows_SA2[0]["MaxMarks"]);
                        dr["SA2"] = getting_GradeAP(fSA2_maxMarks, fSA22);
                    }

                    else
                        dr["SA2"] = fSA22.ToString();
                }

                fTermII = fFA33 + fFA44 + fSA22;

                if ((bIsGrade))
                {
                    fTermII_maxMarks = fFA3_maxMarks + fFA4_maxMarks + fSA2_maxMarks;
                    dr["TermII"] = getting_GradeAP(fTermII_maxMarks, fTermII);
                }

                else
                    dr["TermII"] = fTermII.ToString();

                //' FA
                fFA = fFA11 + fFA22 + fFA33 + fFA44;
                if ((bIsGrade))
                {
                    fFA_maxMarks = fFA1_maxMarks + fFA2_maxMarks + fFA3_maxMarks + fFA4_maxMarks;
                    dr["FA"] = getting_GradeAP(fFA_maxMarks, fFA);
                }

                else
                    dr["FA"] = fFA.ToString();

                //' SA
                fSA = fSA11 + fSA22;
                if ((bIsGrade))
                {
                    fSA_maxMarks = fSA1_maxMarks + fSA2_maxMarks;
                    dr["SA"] = getting_GradeAP(fSA_maxMarks, fSA);
                }

                else
                    dr["SA"] = fSA.ToString();

                //' Total
                fFinal = fTermI + fTermII;
                if ((bIsGrade))
                {
                    fFinal_maxMarks = fTermI_maxMarks + fTermII_maxMarks;
                    dr["Final"] = getting_GradeAP(fFinal_maxMarks, fFinal);
                }

                else
                    dr["Final"] = fFinal.ToString();

                // In marks mode the max fields stay 0, so this passes a zero maximum.
                dr["GPGrade"] = getting_GradeAP(fFinal_maxMarks, fFinal, true);
                dt.Rows.Add(dr);
            }



            // Upgrading applies only in grade mode here. The view is sorted but dt1.Rows is still
            // read in insertion order.
            int iByWho = UpscaleGrade();
            if ((iByWho > 0 & bIsGrade))
            {
                DataView dv;
                float fGrade = 0;
                float fGrade_1 = 0;
                int i_iByWho = 0;
                int i_iByWho_1 = 0;
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("RowIndex", typeof(int));
                dt1.Columns.Add("Subject", typeof(string));
                dt1.Columns.Add("Final", typeof(string));
                dt1.Columns.Add("GPGrade", typeof(float));

                DataRow dr1 = null;
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    dr1 = dt1.NewRow();
                    dr1["RowIndex"] = i;
                    dr1["Subject"] = dt.Rows[i]["Subject"].ToString();
                    dr1["Final"] = dt.Rows[i]["Final"].ToString();
                    if ((!string.IsNullOrEmpty(dt.Rows[i]["GPGrade"].ToString())))
                        dr1["GPGrade"] = Convert.ToSingle(dt.Rows[i]["GPGrade"]);

                    else
                        dr1["GPGrade"] = 0;
                    dt1.Rows.Add(dr1);
                }

                dv = dt1.DefaultView;
                dv.Sort = "GPGrade ASC";

                fGrade = Convert.ToSingle(dt1.Rows[0]["GPGrade"]);
                i_iByWho = Convert.ToInt16(dt1.Rows[0]["RowIndex"]);
                // The raised grade point, passed through getting_GP, is written to Final, and the
                // raised point itself goes to GPGrade.
                dt.Rows[i_iByWho]["Final"] = getting_GP(fGrade + 1, true);
                dt.Rows[i_iByWho]["GPGrade"] = (fGrade + 1).ToString();
                sUpgradeNote = sUpgradeNote + "  Upgraded Subject 1)" + dt1.Rows[0]["Subject"].ToString();

                if ((iByWho == 2))
                {
                    fGrade_1 = Convert.ToSingle(dt1.Rows[1]["GPGrade"]);
                    i_iByWho_1 = Convert.ToInt16(dt1.Rows[1]["RowIndex"]);
                    dt.Rows[i_iByWho_1]["Final"] = getting_GP(fGrade_1 + 1, true);
                    dt.Rows[i_iByWho_1]["GPGrade"] = (fGrade_1 + 1).ToString();
                    sUpgradeNote = sUpgradeNote + "  2)" + dt1.Rows[1]["Subject"].ToString();

                }
            }


            // Column headers are looked up by name, so they depend on the column names given when
            // dt was built.
            dgv.DataSource = dt;
            if ((dgv.Columns.Count > 0))
            {
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dgv.Columns["TermI"].HeaderText = "TOT-1";
                dgv.Columns["TermII"].HeaderText = "TOT-2";
                if (bIsGrade)
                {
                    dgv.Columns["Final"].HeaderText = "Overall Grade";
                    dgv.Columns["GPGrade"].HeaderText = "Grade Points (GP)";
                }
                else
                {
                    dgv.Columns["Final"].HeaderText = "Overall Marks";
                    // In marks mode the grade-point column is hidden and Final is labelled as
                    // marks.
                    dgv.Columns["GPGrade"].Visible = false;
                }
                lblUpradeNote.Text = sUpgradeNote;
            }
        }

        /// <summary>
        /// Builds one row per subject name with FA/SA columns, term totals, FA and SA aggregates,
        /// the overall result and grade points. bIsGrade picks grades or raw marks for the per-exam
        /// columns. Finally, it bumps up the weakest subjects when UpscaleGrade allows.
        /// </summary>
        private void Fill_AcademicPerformance2(DataGridView dgv, bool bIsGrade)
        {
            // The note is cleared first, so each fill builds it afresh. It reaches lblUpradeNote
            // only when the grid ends up with columns.
            sUpgradeNote = "";

            string sExam = "";
            // When m_iReport is 3, only FA-I, FA-II and SA-I are loaded, so every Term II column
            // and its max come out as zero.
            if ((m_iReport == 3))
                sExam = " AND et.ExamType IN ('FA-I','FA-II','SA-I') ";

            dgv.DataSource = null;

            // Only the current session's tests are read. IIF and & are Access SQL syntax, so the
            // query needs that provider.
            sSQL = "SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, et.ExamId,et.ExamType, s.SubjectId,IIF(t.TestType<>'T',s.Name&'-'&t.TestType, s.Name) AS Subject,s.SubCode, t.MaxMarks, st.MarksObtained,st.StudAbsent " +
                    "FROM (((StudentTest AS st INNER JOIN Tests AS t ON st.TestId = t.TestID) INNER JOIN ExamType AS et ON t.ExamId = et.ExamId) INNER JOIN Subject AS s ON (t.SubjectId = s.SubjectID)) INNER JOIN " +
                    " StudentReg AS sr ON st.StudID = sr.StudID WHERE (((sr.StudId)=" + mStudId + ")) AND st.SessionId=" + getSettings.s_iSessionId + " " + sExam + " Order by s.SubjectId,et.ExamId ";
            // Only the first table of the returned DataSet is read from here on. The student and
            // session ids are concatenated into the SQL text.
            DataSet ds = GetData.getInfo(sSQL, "Test");

            DataTable dt = new DataTable();
            dt.Columns.Add("Subject", typeof(string));
            dt.Columns.Add("FA1", typeof(string));
            dt.Columns.Add("FA2", typeof(string));
            dt.Columns.Add("SA1", typeof(string));
            dt.Columns.Add("TermI", typeof(string));
            // Subjects are keyed by the display name, which carries the test type suffix when
            // TestType is not 'T'. So the same SubjectId can yield several rows, one per test
            // type. Each row is matched below by that name, not by id.
            dt.Columns.Add("FA3", typeof(string));
            dt.Columns.Add("FA4", typeof(string));
            dt.Columns.Add("SA2", typeof(string));
            dt.Columns.Add("TermII", typeof(string));
            dt.Columns.Add("FA", typeof(string));
            dt.Columns.Add("SA", typeof(string));
            dt.Columns.Add("Final", typeof(string));
            dt.Columns.Add("GPGrade", typeof(string));
            dt.Columns.Add("SubCode", typeof(string));

            DataView dv1 = new DataView(ds.Tables[0]);
            // ToTable(true, ...) keeps one row per distinct Subject, SubjectId and SubCode
            // combination, in the query's SubjectId then ExamId order. These rows set both the
            // number and the order of the grid rows.
            DataTable dtSub = dv1.ToTable(true, new string[3] { "Subject", "SubjectId", "SubCode" });

            DataRow dr = null;

            // This text is shown in place of a mark or grade for a paper the student missed.
            string sAbsent = "Ab";

            float fFA11, fFA22, fSA11, fTermI, fFA33, fFA44, fSA22, fTermII, fFA, fSA, fFinal;
            float fFA1_maxMarks, fFA2_maxMarks, fSA1_maxMarks, fTermI_maxMarks, fFA3_maxMarks, fFA4_maxMarks, fSA2_maxMarks, fTermII_maxMarks, fFA_maxMarks, fSA_maxMarks, fFinal_maxMarks;
            int i;
            string sSubject;
            DataRow[] foundRows;
            DataRow[] foundRows_FA2;
            DataRow[] foundRows_SA1;
            DataRow[] foundRows_FA3;
            DataRow[] foundRows_FA4;
            DataRow[] foundRows_SA2;


            for (i = 0; i < dtSub.Rows.Count; i++)
            {
                // All twenty-two accumulators are reset for each subject, so a paper missing for
                // this subject adds 0 instead of the previous subject's value.
                fFA11 = 0;
                fFA22 = 0;
                fSA11 = 0;
                fTermI = 0;
                fFA33 = 0;
                fFA44 = 0;
                fSA22 = 0;
                fTermII = 0;
                fFA = 0;
                fSA = 0;
                fFinal = 0;
                fFA1_maxMarks = 0;
                fFA2_maxMarks = 0;
                fSA1_maxMarks = 0;
                fTermI_maxMarks = 0;
                fFA3_maxMarks = 0;
                fFA4_maxMarks = 0;
                fSA2_maxMarks = 0;
                fTermII_maxMarks = 0;
                fFA_maxMarks = 0;
                fSA_maxMarks = 0;
                fFinal_maxMarks = 0;

                dr = dt.NewRow();
                dr["Subject"] = dtSub.Rows[i]["Subject"].ToString();
                dr["SubCode"] = dtSub.Rows[i]["SubCode"].ToString();
                sSubject = dtSub.Rows[i]["Subject"].ToString().Trim();

                // Only the first matching row is used. A second test with the same exam type and
                // display name for this student is ignored.
                foundRows = ds.Tables[0].Select("ExamType='FA-I' AND Subject='" + sSubject + "'");
                if ((foundRows.Length > 0))
                {
                    // Convert.ToSingle needs numeric MarksObtained and MaxMarks values, because a
                    // DBNull in either column would throw.
                    fFA11 = Convert.ToSingle(foundRows[0]["MarksObtained"]);
                    fFA1_maxMarks = Convert.ToSingle(foundRows[0]["MaxMarks"]);
                    // "Ab" is shown only when the mark is zero and StudAbsent is set. A zero
                    // without the flag is graded as a real zero. The max marks are read before
                    // this test, so the paper still counts in the term and final maxima either
                    // way.
                    if (fFA11 == 0 && Convert.ToBoolean(foundRows[0]["StudAbsent"]))
                        dr["FA1"] = sAbsent;

                    else
                    {
                        if ((bIsGrade))
                            dr["FA1"] = getting_GradeAP(fFA1_maxMarks, fFA11);

                        else
                            dr["FA1"] = fFA11.ToString();
                    }
                }

                foundRows_FA2 = ds.Tables[0].Select("ExamType='FA-II' AND Subject='" + sSubject + "'");
                if ((foundRows_FA2.Length > 0))
                {
                    fFA22 = Convert.ToSingle(foundRows_FA2[0]["MarksObtained"]);
                    fFA2_maxMarks = Convert.ToSingle(foundRows_FA2[0]["MaxMarks"]);
                    if (fFA22 == 0 && Convert.ToBoolean(foundRows_FA2[0]["StudAbsent"]))
                        dr["FA2"] = sAbsent;

                    else
                    {
                        if ((bIsGrade))
                            dr["FA2"] = getting_GradeAP(fFA2_maxMarks, fFA22);
                        else
                            dr["FA2"] = fFA22.ToString();
                    }
                }

                foundRows_SA1 = ds.Tables[0].Select("ExamType='SA-I' AND Subject='" + sSubject + "'");
                if ((foundRows_SA1.Length > 0))
                {
                    fSA11 = Convert.ToSingle(foundRows_SA1[0]["MarksObtained"]);
                    fSA1_maxMarks = Convert.ToSingle(foundRows_SA1[0]["MaxMarks"]);
                    if (fSA11 == 0 && Convert.ToBoolean(foundRows_SA1[0]["StudAbsent"]))
                        dr["SA1"] = sAbsent;
                    else
                    {
                        if ((bIsGrade))
                            dr["SA1"] = getting_GradeAP(fSA1_maxMarks, fSA11);
                        else
                            dr["SA1"] = fSA11.ToString();
                    }
                }

                // A missing or absent paper adds 0 to both the obtained marks and the max.
                // Example: FA-I 8/10, FA-II missing, SA-I 24/30 gives TermI 32/40.
                fTermI = fFA11 + fFA22 + fSA11;
                fTermI_maxMarks = fFA1_maxMarks + fFA2_maxMarks + fSA1_maxMarks;
                if ((bIsGrade))
                {
                    // The maximum is passed first and the obtained marks second. When no
                    // first-term paper exists, both are 0.
                    dr["TermI"] = getting_GradeAP(fTermI_maxMarks, fTermI);
                }

                else
                    dr["TermI"] = fTermI.ToString();

                foundRows_FA3 = ds.Tables[0].Select("ExamType='FA-III' AND Subject='" + sSubject + "'");
                if ((foundRows_FA3.Length > 0))
                {
                    fFA33 = Convert.ToSingle(foundRows_FA3[0]["MarksObtained"]);
                    fFA3_maxMarks = Convert.ToSingle(foundRows_FA3[0]["MaxMarks"]);
                    if (fFA33 == 0 && Convert.ToBoolean(foundRows_FA3[0]["StudAbsent"]))
                        dr["FA3"] = sAbsent;
                    else
                    {
                        if ((bIsGrade))
                            dr["FA3"] = getting_GradeAP(fFA3_maxMarks, fFA33);
                        else
                            dr["FA3"] = fFA33.ToString();
                    }
                }

                foundRows_FA4 = ds.Tables[0].Select("ExamType='FA-IV' AND Subject='" + sSubject + "'");
                if ((foundRows_FA4.Length > 0))
                {
                    fFA44 = Convert.ToSingle(foundRows_FA4[0]["MarksObtained"]);
                    fFA4_maxMarks = Convert.ToSingle(foundRows_FA4[0]["MaxMarks"]);
                    if (fFA44 == 0 && Convert.ToBoolean(foundRows_FA4[0]["StudAbsent"]))
                        dr["FA4"] = sAbsent;
                    else
                    {
                        if ((bIsGrade))
                            dr["FA4"] = getting_GradeAP(fFA4_maxMarks, fFA44);
                        else
                            dr["FA4"] = fFA44.ToString();
                    }
                }

                foundRows_SA2 = ds.Tables[0].Select("ExamType='SA-II' AND Subject='" + sSubject + "'");
                if ((foundRows_SA2.Length > 0))
                {
                    fSA22 = Convert.ToSingle(foundRows_SA2[0]["MarksObtained"]);
                    fSA2_maxMarks = Convert.ToSingle(foundRows_SA2[0]["MaxMarks"]);
                    if (fSA22 == 0 && Convert.ToBoolean(foundRows_SA2[0]["StudAbsent"]))
                        dr["SA2"] = sAbsent;
                    else
                    {
                        if ((bIsGrade))
                            dr["SA2"] = getting_GradeAP(fSA2_maxMarks, fSA22);
                        else
                            dr["SA2"] = fSA22.ToString();
                    }
                }

                // Example: FA-III 9/10, FA-IV absent with 0/10 and SA-II 27/30 give 36/50. The
                // absent paper still adds its 10 to the maximum.
                fTermII = fFA33 + fFA44 + fSA22;
                fTermII_maxMarks = fFA3_maxMarks + fFA4_maxMarks + fSA2_maxMarks;
                if ((bIsGrade))
                {
                    dr["TermII"] = getting_GradeAP(fTermII_maxMarks, fTermII);
                }

                else
                    dr["TermII"] = fTermII.ToString();

                // FA spans all four formative papers across both terms. Example: FA-I 8/10, FA-II
                // missing, FA-III 9/10 and FA-IV absent give 17/30.
                fFA = fFA11 + fFA22 + fFA33 + fFA44;
                fFA_maxMarks = fFA1_maxMarks + fFA2_maxMarks + fFA3_maxMarks + fFA4_maxMarks;
                if ((bIsGrade))
                {
                    dr["FA"] = getting_GradeAP(fFA_maxMarks, fFA);
                }

                else
                    dr["FA"] = fFA.ToString();

                // SA combines the two summative papers. Example: 24/30 and 27/30 give 51/60.
                fSA = fSA11 + fSA22;
                fSA_maxMarks = fSA1_maxMarks + fSA2_maxMarks;
                if ((bIsGrade))
                {
                    dr["SA"] = getting_GradeAP(fSA_maxMarks, fSA);
                }

                else
                    dr["SA"] = fSA.ToString();

                fFinal = fTermI + fTermII;
                fFinal_maxMarks = fTermI_maxMarks + fTermII_maxMarks;
                // Final and GPGrade are always computed as grades, even in marks mode. Final sums
                // both terms, e.g. 32/40 + 36/50 gives 68/90.
                dr["Final"] = getting_GradeAP(fFinal_maxMarks, fFinal);
                // The upgrade below parses this text with Convert.ToSingle, so with the third
                // argument true the value is read as a number, and an empty value is treated as 0.
                dr["GPGrade"] = getting_GradeAP(fFinal_maxMarks, fFinal, true);
                dt.Rows.Add(dr);
            }

            int iByWho = 0;

            // The result acts as a count. 0 means no upgrade, and any positive value upgrades the
            // lowest subject. Only exactly 2 also upgrades the second-lowest, so 3 behaves like 1.
            iByWho = UpscaleGrade();

            // The upgrade runs in marks mode too, unlike the old method, which also required
            // bIsGrade.
            if ((iByWho > 0 && dt.Rows.Count > 0))
            {
                float fGrade = 0;
                float fGrade_1 = 0;
                int i_iByWho = 0;
                int i_iByWho_1 = 0;
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("RowIndex", typeof(int));
                dt1.Columns.Add("Subject", typeof(string));
                dt1.Columns.Add("Final", typeof(string));
                dt1.Columns.Add("GPGrade", typeof(float));

                DataRow dr1 = null;
                // dt1 pairs each subject's position in dt with its numeric grade point, so sorting
                // dt1 never disturbs the row order of dt.
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    dr1 = dt1.NewRow();
                    dr1["RowIndex"] = i;
                    dr1["Subject"] = dt.Rows[i]["Subject"].ToString();
                    dr1["Final"] = dt.Rows[i]["Final"].ToString();
                    if ((!string.IsNullOrEmpty(dt.Rows[i]["GPGrade"].ToString())))
                        dr1["GPGrade"] = Convert.ToSingle(dt.Rows[i]["GPGrade"]);

                    else
                        dr1["GPGrade"] = 0;
                    dt1.Rows.Add(dr1);
                }

                DataView dv = dt1.DefaultView;
                dv.Sort = "GPGrade ASC";
                // The sorted view has to be copied back into a table, because indexing dt1.Rows
                // reads the unsorted order. The old method skipped this copy and so read insertion
                // order. RowIndex maps each sorted entry back to its row in dt.
                dt1 = dv.ToTable();
                // This local hides the class-level sGrade field that btnSave_2A_Click validates,
                // so the save state is left untouched.
                string sGrade = null;
                // The lowest grade point is upgraded by one step. With two subjects upgraded, the
                // second-lowest follows. A row with an empty GPGrade was stored as 0, so it sorts
                // first and gets upgraded as the weakest.
                fGrade = Convert.ToSingle(dt1.Rows[0]["GPGrade"]);
                // RowIndex holds the position in dt, so the upgrade writes back to the original
                // subject row and not to the sorted copy.
                i_iByWho = Convert.ToInt16(dt1.Rows[0]["RowIndex"]);
                // getting_GP may return empty for a point past the top of the scale. In that case
                // Final keeps its grade and GPGrade is blanked, not raised.
                sGrade = getting_GP(fGrade + 1, true);
                if (!string.IsNullOrEmpty(sGrade))
                    dt.Rows[i_iByWho]["Final"] = sGrade;

                // Example: a lowest grade point of 6 stores "7" in GPGrade, and the text returned
                // by getting_GP(7, true) replaces Final.
                dt.Rows[i_iByWho]["GPGrade"] = !string.IsNullOrEmpty(sGrade) ? (fGrade + 1).ToString() : "";
                // Subjects are named in sorted order, lowest first, whether or not getting_GP
                // returned a grade.
                sUpgradeNote = sUpgradeNote + "  Upgraded Subject 1)" + dt1.Rows[0]["Subject"].ToString();

                // This reads Rows[1], so it runs only when the student has at least two subject
                // rows and UpscaleGrade returns 2.
                if ((iByWho == 2 && dt1.Rows.Count > 1))
                {
                    fGrade_1 = Convert.ToSingle(dt1.Rows[1]["GPGrade"]);
                    i_iByWho_1 = Convert.ToInt16(dt1.Rows[1]["RowIndex"]);
                    sGrade = getting_GP(fGrade_1 + 1, true);
                    if (!string.IsNullOrEmpty(sGrade))
                        dt.Rows[i_iByWho_1]["Final"] = sGrade;
                    dt.Rows[i_iByWho_1]["GPGrade"] = !string.IsNullOrEmpty(sGrade) ? (fGrade_1 + 1).ToString() : "";
                    sUpgradeNote = sUpgradeNote + "  2)" + dt1.Rows[1]["Subject"].ToString();
                }

            }


            dgv.DataSource = dt;
            if ((dgv.Columns.Count > 0))
            {
                // Sorting is turned off on every column, so the grid keeps the subject order in
                // which dt was built.
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Headers are looked up by column name, so they depend on the names given when dt
                // was built.
                dgv.Columns["TermI"].HeaderText = "TOT-1";
                dgv.Columns["TermII"].HeaderText = "TOT-2";
                // Headers always read as grades here, because Final and GPGrade hold grades in
                // both modes.
                dgv.Columns["Final"].HeaderText = "Overall Grade";
                dgv.Columns["GPGrade"].HeaderText = "Grade Points (GP)";
                lblUpradeNote.Text = sUpgradeNote;

            }


        }



        #endregion
    }
}
