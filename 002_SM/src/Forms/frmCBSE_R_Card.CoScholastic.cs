/*
 * Handles entry of co-scholastic indicator points for one student, and builds a two-term academic
 * performance table for a list of students. setValuesOfDI loads saved marks from CCE_CoScholastic
 * into the ClsNumbers controls on pnlStructure_2A. Calculate_AvgMarks_Grade turns those marks into
 * the shared fAvgMarks and sGrade fields, and it runs again whenever an input loses focus.
 * btnSave_2A_Click refuses to save until sGrade is set, and the button caption ("Save" or
 * "Update") drives both the permission check and the flag passed to cCBSE_CCE.
 * Fill_AcademicPerformance_Standard reads test marks per student and subject, fills term totals
 * and grades, and leaves the overall term grades in sFinalGrade_I and sFinalGrade_II.
 */
using SM.Class;
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SM;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card : Form
    {
        #region Method
        /// <summary>
        /// Starts from the "no saved record" state, then looks up saved rows for the current
        /// student, session, category (cbo2A) and section. If it finds any, it switches to Update
        /// mode and copies each row's Marks into the input whose Tag equals its DI_Id.
        /// </summary>
        private void setValuesOfDI()
        {               
            btnPrint_2A.Enabled = false;
            btnSave_2A.Text = "Save";

            // Index 0 of both combos is treated as "nothing selected", so nothing loads until a
            // real section and category are chosen.
            if (cboSection_2A.SelectedIndex > 0)
            {
                if (cbo2A.SelectedIndex > 0)
                {
                    DataSet dsCCE = GetData.getInfo("SELECT * FROM CCE_CoScholastic WHERE StudID=" + mStudId +
                        " AND SessionId=" + getSettings.s_iSessionId + " AND Scholastic_Id=" + cbo2A.SelectedValue +
                        " AND SectionId=" + cboSection_2A.SelectedValue, "CCE_CoScholastic");

                    if (dsCCE.Tables[0].Rows.Count > 0)
                    {
                        btnPrint_2A.Enabled = true;
                        btnSave_2A.Text = "Update";

                        foreach (Control ctrl in pnlStructure_2A.Controls)
                        {
                            // An input with an empty Tag keeps iT at 0, so it is matched against
                            // DI_Id=0.
                            int? iT = 0;
                            if (ctrl.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                            {
                                if (!String.IsNullOrEmpty(ctrl.Tag.ToString()))
                                    iT = Convert.ToInt32(ctrl.Tag);

                                // Only the first row with a matching DI_Id is used; inputs with no
                                // saved row keep whatever text they already had.
                                DataRow[] foundRow = dsCCE.Tables[0].Select("DI_Id=" + iT);

                                if (foundRow.Length > 0)
                                    ctrl.Text = foundRow[0]["Marks"].ToString();
                            }
                        }

                        // The OnReports text comes from the first saved row; the branches below
                        // may replace it.
                        txtOnReports.Text = dsCCE.Tables[0].Rows[0]["OnReports"].ToString();
                    }

                    lblNote.Visible = false;
                    // For "Values" (2D) and "Visual And Performing Arts" (2C), one OnReports
                    // statement is shared by every category in that group. The query therefore
                    // searches all the group's categories for this student and takes the first
                    // non-empty statement, even if it was saved under a different category.
                    if (cboCoScholastic.Text == "Values")
                    {
                        lblNote.Visible = true;
                        lblNote.Refresh();
                        lblNote.Text = "On Reports Statement Common for Co-Scholastic  2D : Values(2) For A Student.";
                        DataSet dsVal = GetData.getInfo("SELECT * FROM CCE_CoScholastic WHERE StudID=" + mStudId +
                        " AND SessionId=" + getSettings.s_iSessionId + " AND Scholastic_Id IN " +
                        "(SELECT Scholastic_Id FROM Scholastic_Category WHERE DI_Code='2D' AND DI_Category='Values' " +
                        ") AND SectionId=" + cboSection_2A.SelectedValue, "CCE_CoScholastic");

                        if (dsVal.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] foundRow = dsVal.Tables[0].Select("OnReports <> ''");
                            if(foundRow.Length > 0)
                            txtOnReports.Text = foundRow[0]["OnReports"].ToString();
                        }
                    }
                    else if (cboCoScholastic.Text == "Visual And Performing Arts")
                    {
                        lblNote.Visible = true;
                        lblNote.Refresh();
                        lblNote.Text = "On Reports Statement Common for Visual And Performing Arts (2C) For A Student.";
                        DataSet dsVal = GetData.getInfo("SELECT * FROM CCE_CoScholastic WHERE StudID=" + mStudId +
                        " AND SessionId=" + getSettings.s_iSessionId + " AND Scholastic_Id IN " +
                        "(SELECT Scholastic_Id FROM Scholastic_Category WHERE DI_Code='2C' AND DI_Category='Visual And Performing Arts' " +
                        ") AND SectionId=" + cboSection_2A.SelectedValue, "CCE_CoScholastic");

                        if (dsVal.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] foundRow = dsVal.Tables[0].Select("OnReports <> ''");
                            if (foundRow.Length > 0)
                                txtOnReports.Text = foundRow[0]["OnReports"].ToString();
                        }
                    }

                    // Recomputes average and grade from the inputs just filled, which also sets
                    // sGrade, the field the save handler checks.
                    Calculate_AvgMarks_Grade();
                }
            }
        }

        /// <summary>
        /// Blanks every ClsNumbers input on the panel, the txtAvgM and txtGrade labels, and the
        /// OnReports box. Controls are recognised by their full type name string.
        /// </summary>
        private void Clear_Marks_2A()
        {
            foreach (Control ctrl in pnlStructure_2A.Controls)
            {
                if (ctrl.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                    ctrl.Text = "";

                if (ctrl.GetType().ToString().Equals("System.Windows.Forms.Label"))
                {
                    if (ctrl.Name == "txtAvgM" | ctrl.Name == "txtGrade")
                        ctrl.Text = "";
                }
            }

            txtOnReports.Clear();
        }

        /// <summary>
        /// Resets section, student name and the Save/Print state. It does not touch the marks
        /// inputs; Clear_Marks_2A does that.
        /// </summary>
        private void Clear_2A()
        {
            cboSection_2A.Enabled = true;
            lblStudName_2A.Text = "";

            if (cboSection_2A.SelectedIndex > 0)
                cboSection_2A.SelectedIndex = 0;

            btnSave_2A.Text = "Save";
            btnPrint_2A.Enabled = false;
        }

        /// <summary>
        /// Adds up the text of every ClsNumbers input on the panel, counting a blank input as 0,
        /// and divides by the number of inputs. Example: inputs 4, 3.5 and blank give 7.5 / 3 =
        /// 2.5, which falls in the 2.1–3 band, so the grade is C.
        /// </summary>
        private void Calculate_AvgMarks_Grade()
        {
            int iCommon = 0;
            float fSum = 0;
            // sGrade and fAvgMarks are reset first, so an average that matches no band leaves
            // sGrade empty, and saving is then blocked.
            sGrade = "";
            fAvgMarks = 0;
            foreach (Control ctrl in pnlStructure_2A.Controls)
            {
                int? iTag = 0;float? fText=0;
                if (ctrl.GetType().ToString().Equals("SM.UserComponents.ClsNumbers"))
                {
                    if (!String.IsNullOrEmpty(ctrl.Tag.ToString()))
                        iTag = Convert.ToInt32(ctrl.Tag);

                    if(!String.IsNullOrEmpty(ctrl.Text.ToString()))
                        fText = Convert.ToSingle(ctrl.Text);

                    fSum = fSum + (float)fText;
                    iCommon = iCommon + 1;                  
                }
            }

            fAvgMarks = (fSum / iCommon);

            // The average is shown and graded only when the panel holds at least one input.
            if (iCommon > 0)
            {
                // Relies on the panel containing controls named txtAvgM and txtGrade; the indexer
                // looks them up by name.
                pnlStructure_2A.Controls["txtAvgM"].Text = fAvgMarks.ToString();

                // Bands run 4.1–5 A, 3.1–4 B, 2.1–3 C, 1.1–2 D and 0.1–1 E. An all-zero entry
                // averages 0, gets no grade, and the save handler then reports "Grade Not
                // Calculated".
                if (fAvgMarks >= Convert.ToSingle(4.1) & fAvgMarks <= 5)
                    sGrade = "A";
                else if (fAvgMarks >= Convert.ToSingle(3.1) & fAvgMarks <= 4)
                    sGrade = "B";
                else if (fAvgMarks >= Convert.ToSingle(2.1) & fAvgMarks <= 3)
                    sGrade = "C";
                else if (fAvgMarks >= Convert.ToSingle(1.1) & fAvgMarks <= 2)
                    sGrade = "D";
                else if (fAvgMarks >= Convert.ToSingle(0.1) & fAvgMarks <= 1)
                    sGrade = "E";

                pnlStructure_2A.Controls["txtGrade"].Text = sGrade;
            }
        }

        /// <summary>
        /// Which permission is checked depends on the button caption: Update needs edit rights,
        /// Save needs add rights. The validations then run in order, and the first one that fails
        /// shows a warning and moves focus to the field concerned.
        /// </summary>
        private void btnSave_2A_Click(object sender, EventArgs e)
        {
            if (btnSave_2A.Text.Trim() == "Update")
            {
                if (getSettings.bIsEdit_UP == false)
                {
                    getSettings.Message_UserPermission("Edit"); return;
                }
            }
            else
            {
                if (getSettings.bIsAdd_UP == false)
                {
                    getSettings.Message_UserPermission("Add");
                    return;
                }
            }
            if (!(cboSection_2A.SelectedIndex > 0))
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection_2A.Focus();
            }
            else if (!(cbo2A.SelectedIndex > 0))
            {
                getSettings.Message_Warning("Please Select Life Skills.", "School Magica");
                cbo2A.Focus();
            }
            else if (String.IsNullOrEmpty(lblStudName_2A.Text) | mStudId == 0)
            {
                getSettings.Message_Warning("Please Select Student.", "School Magica");
                dgv2A.Focus();
            }
            else if (String.IsNullOrEmpty(sGrade))
            {
                getSettings.Message_Warning("Grade Not Calculated, Please Enter Points.", "School Magica");
                dgv2A.Focus();
            }
            else if (String.IsNullOrEmpty(txtOnReports.Text))
            {
                getSettings.Message_Warning("On Reports Text Required.", "School Magica");
                txtOnReports.Focus();
            }            
            else
            {
                // For categories 3A and 3B, counts the distinct categories already saved under
                // that code for this student and session. A new Save is refused once two or more
                // exist, for example "Already 2 Assessed From 3A(...)". Update mode skips this
                // limit.
                if (cboCoScholastic.SelectedValue.ToString() == "3A" || cboCoScholastic.SelectedValue.ToString() == "3B")
                {
                    DataTable dtTemp = GetData.getInfo("SELECT DISTINCT cs.Scholastic_ID " +
                    "FROM CCE_CoScholastic AS cs INNER JOIN Scholastic_Category AS sc ON cs.Scholastic_Id = \r\n                                 " +
                    "sc.Scholastic_ID WHERE sc.DI_Code='" + cboCoScholastic.SelectedValue.ToString().Trim().Replace("'", "''") + "' " +
                    "AND cs.SessionId=" + getSettings.s_iSessionId + " AND cs.StudId=" + mStudId, "Temp").Tables[0];

                    if (btnSave_2A.Text == "Save" && dtTemp.Rows.Count >= 2)
                    {
                        getSettings.Message_Warning("Already " + dtTemp.Rows.Count + " Assessed From " + cboCoScholastic.SelectedValue +
                           "(" + cboCoScholastic.Text + ")", "School Magica");
                        cboCoScholastic.Focus();
                        return;
                    }
                }
                
                // For the shared-statement groups (2D Values, 2C Visual And Performing Arts),
                // collects every Scholastic_Id in the group as a comma list with a trailing comma,
                // for example "5,6,7,". It is passed on with the save; for any other category it
                // stays empty.
                string sDiIds = "";
                if (cboCoScholastic.Text == "Values")
                {
                    DataSet dsVal = GetData.getInfo("SELECT Scholastic_Id FROM Scholastic_Category " +
                            "WHERE DI_Code='2D' AND DI_Category='Values'", "Values");

                    if (dsVal.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsVal.Tables[0].Rows.Count; i++)                        
                            sDiIds = sDiIds + dsVal.Tables[0].Rows[i]["Scholastic_Id"].ToString() + ",";                        
                    }
                }
                else if (cboCoScholastic.Text == "Visual And Performing Arts")
                {
                    DataSet dsVal = GetData.getInfo("SELECT Scholastic_Id FROM Scholastic_Category " +
                            "WHERE DI_Code='2C' AND DI_Category='Visual And Performing Arts'", "VisualAndPerformingArts");

                    if (dsVal.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsVal.Tables[0].Rows.Count; i++)
                            sDiIds = sDiIds + dsVal.Tables[0].Rows[i]["Scholastic_Id"].ToString() + ",";
                    }
                }

                // A fresh cCBSE_CCE is built from the current form values on each save. The
                // per-indicator marks are not set here; the panel itself is handed to
                // CCE_CoScholastic_IU.
                oCCE = new cCBSE_CCE();
                oCCE.SectionId = Convert.ToInt32(cboSection_2A.SelectedValue);
                oCCE.ScholasticId = Convert.ToInt32(cbo2A.SelectedValue);
                oCCE.StudId = mStudId;
                oCCE.AvgMarks = fAvgMarks;
                oCCE.Grade = sGrade;
                oCCE.OnReports = txtOnReports.Text;

                // The flag is 1 in Save mode and 2 in Update mode. Update also asks for
                // confirmation, and answering No ends the handler without saving.
                int ijdF = 1;
                if (btnSave_2A.Text == "Update")
                {
                    ijdF = 2;
                    if (getSettings.Message_Confirmation("Are you sure you want to update?",
                "School Magica (Confirmation)") == DialogResult.No)
                        return;
                }

                // After a successful save the button switches to Update, so the next click on the
                // same record takes the update path, and the grid colouring is refreshed.
                if (oCCE.CCE_CoScholastic_IU(ijdF, pnlStructure_2A, sDiIds))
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
            this.Close();
        }

        /// <summary>
        /// Shows the permission message and stops when the user lacks print rights.
        /// </summary>
        private void btnPrint_2A_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
        }

        /// <summary>
        /// Key filter for a marks TextBox that keeps entries within 0–5. Rejected keys are
        /// suppressed by setting e.Handled.
        /// </summary>
        private void Control_KeyPress2(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // Keys that val.IsNumeric accepts and that come after '5' (6–9) are rejected.
            if (val.IsNumeric(e.KeyChar))
                if (e.KeyChar > '5')
                    e.Handled = true;

            // Any other character except '.', '-', Backspace and Delete is rejected.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                Keys key = (Keys)e.KeyChar;
                if (key != Keys.Back && key != Keys.Delete)
                {
                    // if it isn't a number, don't allow it
                    e.Handled = true;
                }
            }
            else
            {   // Character is a number, now check for single '.'
                // Allows only one decimal point. Once the text has a point, a key is rejected when
                // the point and the digits after it already span more than five characters, so
                // "3.12345" (five decimals) accepts nothing further.
                if (tb.Text.Contains("."))  // if a '.' already exists
                {
                    if (e.KeyChar == '.')   // we can't have two of them now could we?
                        e.Handled = true;   // so we're not going to allow it

                    // as long as it isn't in the first x characters, where
                    // x = how ever many digits you want to allow.
                    else if ((tb.Text.Length - tb.Text.IndexOf(".")) > 5)
                        e.Handled = true;
                }
                else    // no '.' exists, yet
                {       // is this character a '.' and is the textbox empty?
                    // Typing '.' into an empty box inserts "0" and puts the caret after it, so the
                    // keystroke produces "0.".
                    if (e.KeyChar == '.' && tb.Text.Length == 0)
                    {
                        tb.Text = "0";  // make it a "0."
                        tb.SelectionStart = 1;  // and move the cursor to the end
                    }
                }

                if (tb.Text.Contains("-"))  // if a '-' already exists
                {
                    if (e.KeyChar == '-')   // we can't have two of them now could we?
                        e.Handled = true;   // so we're not going to allow it
                }
                else    // no '-' exists, yet
                {
                    // A '-' is accepted only with the caret at the start, and only once.
                    if (e.KeyChar == '-')
                    {
                        if (tb.SelectionStart != 0)
                            e.Handled = true;
                    }
                }

                // Once the box holds a single non-zero digit, further digits are rejected, while
                // '.' and '-' (below '0') still pass. Example: after "3", typing '2' is blocked
                // but '.' gives "3.". A leading "0" does not block the next digit.
                if (val.IsNumeric(tb.Text))
                    if (tb.Text.Length == 1 & e.KeyChar >= '0')
                        if (Convert.ToSingle(tb.Text) > 0)
                        {
                            e.Handled = true;
                        }

            }

        }

        /// <summary>
        /// On leaving an input, text that is not numeric or is above 5 is cleared. The average and
        /// grade are then recomputed so sGrade matches the edited marks before any save.
        /// </summary>
        private void tb_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (val.IsNumeric(tb.Text))
            {
                if (Convert.ToSingle(tb.Text) > 5) tb.Text = "";
            }
            else tb.Text = "";

            Calculate_AvgMarks_Grade();


        }

        /// <summary>
        /// Changing the co-scholastic area reloads the category list in cbo2A.
        /// </summary>
        private void cboCoScholastic_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSubCategory(cbo2A);
        }

        //--------------------------------Academic Performance----------------------------
        private DataTable Fill_AcademicPerformance_Standard(string sStudIds, bool bIsGrade)
        {
            // These shared fields are overwritten for every student in the list, so after the loop
            // they hold the final grades of the last student processed.
            sFinalGrade_I = sFinalGrade_II = "";
            sUpgradeNote = "";
            // Report 2 restricts the query to second-term exam types; any other report includes
            // both terms. The current session filter is always appended.
            string sWhereCluase = "AND et.ExamType IN ('PT-I','PT-II','SE-I','SE-II','NB-I','NB-II','HYE-I','YE-II')";
            if (m_iReport == 2) sWhereCluase = " AND et.ExamType IN ('PT-II','NB-II','SE-II','YE-II') ";
            sWhereCluase = sWhereCluase + " AND st.SessionId=" + getSettings.s_iSessionId;

            // One output row per student per subject, with a column for each exam type in each
            // term plus term totals (MO_I, MO_II) and term grades (Gr_I, Gr_II).
            DataTable dt = new DataTable();

            dt.Columns.Add("StudId", typeof(int));
            dt.Columns.Add("Subject", typeof(string));
          
            dt.Columns.Add("PT-I", typeof(string));
            dt.Columns.Add("NB-I", typeof(string));
            dt.Columns.Add("SE-I", typeof(string));
            dt.Columns.Add("HYE-I", typeof(string));
            dt.Columns.Add("MO_I", typeof(string));
            dt.Columns.Add("Gr_I", typeof(string));
           
            dt.Columns.Add("PT-II", typeof(string));
            dt.Columns.Add("NB-II", typeof(string));
            dt.Columns.Add("SE-II", typeof(string));
            dt.Columns.Add("YE-II", typeof(string));
            dt.Columns.Add("MO_II", typeof(string));
            dt.Columns.Add("Gr_II", typeof(string));

            // sStudIds is a comma-separated list of student ids.
            string[] aStuds = sStudIds.Split(',');

            foreach (string sStudId in aStuds)
            {
                int j = 0;
                // An entry that is not an integer leaves j at 0, and the query then runs for
                // StudId 0.
                if (Int32.TryParse(sStudId, out j)) ;

                // Uses Access-style '&' concatenation and IIF: the Subject label is the subject
                // name plus the test type unless TestType is 'T'. This label is what the per-exam
                // lookups below match on.
                sSQL = "SELECT sr.StudId, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, et.ExamId," +
                 "et.ExamType, s.SubjectId,IIF(t.TestType<>'T',s.Name&'-'&t.TestType, s.Name) AS Subject,s.SubCode, " +
                 "t.MaxMarks, st.MarksObtained,st.StudAbsent FROM " +
                 "(((StudentTest AS st INNER JOIN Tests AS t ON st.TestId = t.TestID) INNER JOIN ExamType AS et " +
                 "ON t.ExamId = et.ExamId) INNER JOIN Subject AS s ON (t.SubjectId = s.SubjectID)) " +
                 "INNER JOIN  StudentReg AS sr ON st.StudID = sr.StudID " +
                 "WHERE (((sr.StudId)=" + j + "))" + sWhereCluase + " Order by s.GroupId,s.SubjectId,et.ExamId ";

                DataSet ds = GetData.getInfo(sSQL, "Test");
                DataView view1 = new DataView(ds.Tables[0]);
                // Each distinct Subject/SubjectId/SubCode combination becomes one output row.
                DataTable dtDistinctST = view1.ToTable(true, new string[] { "Subject", "SubjectId", "SubCode" });
                DataRow r = null;


                #region Standard
                // "Ab" marks an absence. The local sGrade hides the field of the same name, so
                // this method never changes the grade checked by the co-scholastic save.
                string str = "Ab", sGrade = "";
                // Declared inside the student loop, so totals and failing flags start fresh for
                // each student.
                float fMarksObtainedI = 0, fMarksObtainedII = 0, fMaxMarksI = 0, fMaxMarksII = 0;
                bool bIsFailingI = false, bIsFailingII = false;

                for (int i = 0; i < dtDistinctST.Rows.Count; i++)
                {
                    // Scores and maxima default to 0, so an exam with no row adds nothing to the
                    // term total or the term maximum.
                    float fPT_I = 0, fNB_I = 0, fSE_I = 0, fHYE_I = 0,
                           fPT_II = 0, fNB_II = 0, fSE_II = 0, fYE_II = 0, fTest1 = 0, fTest2 = 0,
                        fMaxPT_I = 0, fMaxNB_I = 0, fMaxSE_I = 0, fMaxHYE_I = 0,
                           fMaxPT_II = 0, fMaxNB_II = 0, fMaxSE_II = 0, fMaxYE_II = 0, fMaxTest1 = 0, fMaxTest2 = 0;

                    r = dt.NewRow();
                    r["StudId"] = j;
                    r["Subject"] = dtDistinctST.Rows[i]["Subject"].ToString();
                    string sSubject = dtDistinctST.Rows[i]["Subject"].ToString().Trim().Replace("'", "''");

                    // Quotes in the subject name were doubled above so the filter expression stays
                    // valid; only the first matching row is used.
                    DataRow[] foundRow = ds.Tables[0].Select("ExamType='PT-I' AND Subject='" + sSubject + "'");
                    if (foundRow.Length > 0)
                    {
                        fPT_I = Convert.ToSingle(foundRow[0]["MarksObtained"]);
                        fMaxPT_I = Convert.ToSingle(foundRow[0]["MaxMarks"]);

                        // "Ab" is shown only when the marks are 0 and the absent flag is set; the
                        // 0 still counts in the totals.
                        if (fPT_I == 0 && Convert.ToBoolean(foundRow[0]["StudAbsent"]))
                            r["PT-I"] = str;
                        else
                        {
                            // With bIsGrade the cell shows a grade derived from marks and maximum
                            // instead of the raw marks.
                            if (bIsGrade)
                            {
                                r["PT-I"] = getting_GradeAP((float)fMaxPT_I, fPT_I, false);
                            }
                            else r["PT-I"] = fPT_I.ToString();
                        }
                    }

                    DataRow[] foundRow4 = ds.Tables[0].Select("ExamType='NB-I' AND Subject='" + sSubject + "'");
                    if (foundRow4.Length > 0)
                    {
                        fNB_I = Convert.ToSingle(foundRow4[0]["MarksObtained"]);
                        fMaxNB_I = Convert.ToSingle(foundRow4[0]["MaxMarks"]);
                        if (fNB_I == 0 && Convert.ToBoolean(foundRow4[0]["StudAbsent"]))
                            r["NB-I"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["NB-I"] = getting_GradeAP((float)fMaxNB_I, fNB_I, false);
                            }
                            else r["NB-I"] = fNB_I.ToString();
                        }
                    }

                    DataRow[] foundRow2 = ds.Tables[0].Select("ExamType='SE-I' AND Subject='" + sSubject + "'");
                    if (foundRow2.Length > 0)
                    {
                        fSE_I = Convert.ToSingle(foundRow2[0]["MarksObtained"]);
                        fMaxSE_I = Convert.ToSingle(foundRow2[0]["MaxMarks"]);
                        if (fSE_I == 0 && Convert.ToBoolean(foundRow2[0]["StudAbsent"]))
                            r["SE-I"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["SE-I"] = getting_GradeAP((float)fMaxSE_I, fSE_I, false);
                            }
                            else r["SE-I"] = fSE_I.ToString();
                        }
                    }

                    DataRow[] foundRow3 = ds.Tables[0].Select("ExamType='HYE-I' AND Subject='" + sSubject + "'");
                    if (foundRow3.Length > 0)
                    {
                        fHYE_I = Convert.ToSingle(foundRow3[0]["MarksObtained"]);
                        fMaxHYE_I = Convert.ToSingle(foundRow3[0]["MaxMarks"]);
                        if (fHYE_I == 0 && Convert.ToBoolean(foundRow3[0]["StudAbsent"]))
                            r["HYE-I"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["HYE-I"] = getting_GradeAP((float)fMaxHYE_I, fHYE_I, false);
                            }
                            else r["HYE-I"] = fHYE_I.ToString();
                        }
                    }

                    //total Obt
                    fTest1 = fPT_I + fNB_I + fSE_I + fHYE_I;
                    // Term total example: PT-I 8/10, NB-I 4/5, SE-I 5/5 and HYE-I 60/80 give 77
                    // out of 100, which getting_GradeAP then grades.
                    fMaxTest1 = fMaxPT_I + fMaxNB_I + fMaxSE_I + fMaxHYE_I;
                    r["MO_I"] = fTest1.ToString();
                    sGrade = getting_GradeAP(fMaxTest1, fTest1, false);
                    r["Gr_I"] = sGrade;
                    // Any subject whose term grade is E or empty marks the whole term as failing
                    // for this student.
                    if (sGrade.ToUpper().Trim() == "E" || String.IsNullOrEmpty(sGrade))
                    {
                        bIsFailingI = true;
                    }
                    #endregion

                    #region 2ndTerm

                    // Second term follows the same pattern as the first, using PT-II, NB-II, SE-II
                    // and YE-II.
                    DataRow[] f6 = ds.Tables[0].Select("ExamType='PT-II' AND Subject='" + sSubject + "'");
                    if (f6.Length > 0)
                    {
                        fPT_II = Convert.ToSingle(f6[0]["MarksObtained"]);
                        fMaxPT_II = Convert.ToSingle(f6[0]["MaxMarks"]);
                        if (fPT_II == 0 && Convert.ToBoolean(f6[0]["StudAbsent"]))
                            r["PT-II"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["PT-II"] = getting_GradeAP((float)fMaxPT_II, fPT_II, false);
                            }
                            else r["PT-II"] = fPT_II.ToString();
                        }
                    }

                    DataRow[] f7 = ds.Tables[0].Select("ExamType='NB-II' AND Subject='" + sSubject + "'");
                    if (f7.Length > 0)
                    {
                        fNB_II = Convert.ToSingle(f7[0]["MarksObtained"]);
                        fMaxNB_II = Convert.ToSingle(f7[0]["MaxMarks"]);
                        if (fNB_II == 0 && Convert.ToBoolean(f7[0]["StudAbsent"]))
                            r["NB-II"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["NB-II"] = getting_GradeAP((float)fMaxNB_II, fNB_II, false);
                            }
                            else r["NB-II"] = fNB_II.ToString();
                        }
                    }

                    DataRow[] f8 = ds.Tables[0].Select("ExamType='SE-II' AND Subject='" + sSubject + "'");
                    if (f8.Length > 0)
                    {
                        fSE_II = Convert.ToSingle(f8[0]["MarksObtained"]);
                        fMaxSE_II = Convert.ToSingle(f8[0]["MaxMarks"]);
                        if (fSE_II == 0 && Convert.ToBoolean(f8[0]["StudAbsent"]))
                            r["SE-II"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["SE-II"] = getting_GradeAP((float)fMaxSE_II, fSE_II, false);
                            }
                            else r["SE-II"] = fSE_II.ToString();
                        }
                    }


                    DataRow[] f9 = ds.Tables[0].Select("ExamType='YE-II' AND Subject='" + sSubject + "'");
                    if (f9.Length > 0)
                    {
                        fYE_II = Convert.ToSingle(f9[0]["MarksObtained"]);
                        fMaxYE_II = Convert.ToSingle(f9[0]["MaxMarks"]);
                        if (fYE_II == 0 && Convert.ToBoolean(f9[0]["StudAbsent"]))
                            r["YE-II"] = str;
                        else
                        {
                            if (bIsGrade)
                            {
                                r["YE-II"] = getting_GradeAP((float)fMaxYE_II, fYE_II, false);
                            }
                            else r["YE-II"] = fYE_II.ToString();
                        }
                    }

                    //total Obt
                    fTest2 = fPT_II + fNB_II + fSE_II + fYE_II;
                    fMaxTest2 = fMaxPT_II + fMaxNB_II + fMaxSE_II + fMaxYE_II;
                    r["MO_II"] = fTest2.ToString();
                    sGrade = getting_GradeAP(fMaxTest2, fTest2, false);
                    r["Gr_II"] = sGrade;
                    if (sGrade.ToUpper().Trim() == "E" || String.IsNullOrEmpty(sGrade))
                    {
                        bIsFailingII = true;
                    }
                    #endregion
                    // Running totals across subjects feed the overall term grades computed after
                    // the subject loop.
                    fMarksObtainedI = fMarksObtainedI + fTest1;
                    fMaxMarksI = fMaxMarksI + fMaxTest1;
                    fMarksObtainedII = fMarksObtainedII + fTest2;
                    fMaxMarksII = fMaxMarksII + fMaxTest2;

                    dt.Rows.Add(r);
                }

                // The overall grade comes from all subjects' totals, but a single failing subject
                // overrides it: report 2 uses "E(Failed)" and other reports use "E(Needs
                // improvement)".
                sFinalGrade_I = getting_GradeAP(fMaxMarksI, fMarksObtainedI, false);
  
                if (bIsFailingI)
                {
                    if(m_iReport==2)
                        sFinalGrade_I = "E(Failed)";
                    else
                    sFinalGrade_I = "E(Needs improvement)";
                }

                sFinalGrade_II = getting_GradeAP(fMaxMarksII, fMarksObtainedII, false);

                if (bIsFailingII)
                {
                    if (m_iReport == 2)
                        sFinalGrade_II = "E(Failed)";
                    else
                        sFinalGrade_II = "E(Needs improvement)";
                }
            }

            // The returned table holds the subject rows of every student in the list, in list
            // order.
            return dt;
        }
        #endregion
    }
}
