/*
 * Handles the events of a four-tab test form: entering one test's marks for a section and subject,
 * listing exam results to message students, choosing students for hall tickets, and building an
 * exam timetable with one subject column per class. The message, hall ticket and timetable tabs
 * fill their lists only the first time they are opened. Form fields carry state between handlers.
 * m_Isupdate and m_tid decide whether saving a test inserts or updates it, and bIsStudentMarksEdit
 * records whether any mark changed. m_ExamId is written by both the hall ticket and the timetable
 * exam lists, and oCT saves tests and also fills the timetable grid. Checkbox edits in the grids
 * are committed at once, so the value-changed handlers keep the counts and the header box current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;
using SM.UserComponents;
using SM.Reports.ReportsForm;

namespace SM.Forms
{
    /// <summary>
    /// The handlers the designer (frmTest.Designer.cs) wires and the helpers the other pieces call.
    /// </summary>
    public partial class frmTest : Form
    {
        #region fill combos
        /// <summary>
        /// Sections of the current session, "Select" first.
        /// </summary>
        private void getSections(ComboBox cbo)
        {
            // Only sections of session s_iSessionId are listed. Rows are sorted by the class's
            // sorting order and then by class name, so each class's sections stay together.
            // Because the join is a LEFT JOIN, a section whose class row is missing is still
            // listed.
            GetData.Fillcombo_Distinct(cbo, "SELECT cs.SectionID, cs.SectionName FROM Class_Section cs LEFT JOIN Class c ON cs.ClassId=c.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder, c.Name, cs.SectionName", "SectionName", "SectionID", true);
        }

        /// <summary>
        /// Exams in their sequence; IsSelectOpt puts "Select" first.
        /// </summary>
        private void getExam(ComboBox cbo, bool IsSelectOpt)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT ExamId, ExamType FROM ExamType ORDER BY Sequence, ExamType", "ExamType", "ExamId", IsSelectOpt);
        }

        /// <summary>
        /// Subjects of the class of a section, "Select" first.
        /// </summary>
        private void getSubjects(ComboBox cbo, object oSectionId)
        {
            // The section id is first mapped to its ClassID, and the subjects of that class are
            // listed. They are ordered by GroupId and then SubjectId, so subjects of one group
            // stay together.
            GetData.Fillcombo_Distinct(cbo, "SELECT s.SubjectID, s.Name FROM Class_Section cs INNER JOIN Subject s ON cs.ClassID = s.ClassId WHERE cs.SectionId=" + Convert.ToInt32(oSectionId) + " ORDER BY s.GroupId,s.SubjectId,s.Name", "Name", "SubjectId", true);
        }

        /// <summary>
        /// Loads the stored template of the given type for the "Test" screen into the message body
        /// and the email subject boxes.
        /// </summary>
        private void getMessageTemplate(string sTemplateType)
        {
            getSettings.getMsgFromMessageTemplate(sTemplateType, "Test", txtMessage, txtEmailSubject);
        }
        #endregion

        #region tabs
        /// <summary>
        /// Each branch loads only when the first combo of that tab has no DataSource yet. Lists are
        /// therefore filled once, and choices the user made survive switching away and back.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabSendMessages)
            {
                if (cmbExamMS.DataSource == null)
                {
                    getExam(cmbExamMS, true);
                    getSections(cmbSectionMS);
                    // The template type follows the checked radio button; SMS is used when neither
                    // Email nor Android is checked.
                    getMessageTemplate(rdbEmail.Checked ? "Email" : rdbAndroid.Checked ? "Android" : "SMS");
                }
            }
            else if (e.TabPage == tabHallTicket)
            {
                if (cboExamHT.DataSource == null)
                {
                    getExam(cboExamHT, true);
                    getSections(cboSectionHT);
                }
            }
            else if (e.TabPage == tabExamTimeTable)
            {
                if (cboExamETT.DataSource == null)
                    getExam(cboExamETT, true);
            }
        }
        #endregion

        #region test and marks
        /// <summary>
        /// The test list is refreshed for the new exam first. If no test is open and a subject is
        /// already chosen, the subject lookup runs again, so an existing test for the new exam is
        /// opened for editing.
        /// </summary>
        private void cboExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetGridTest();
            if (!m_Isupdate && cboSubject.SelectedIndex > 0)
                cboSubject_SelectedIndexChanged(sender, e);
            showHideButtons();
        }

        /// <summary>
        /// A test already held for the chosen exam, section, subject and test type is opened for
        /// editing; otherwise the section's students are listed for a new test.
        /// </summary>
        private void cboSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bIsBySystem is set, the handler does nothing, so these selection changes
            // neither look up a test nor reset the fields.
            if (bIsBySystem)
                return;
            // The lookup runs only in new-test mode and only when all three combos are past their
            // index 0 placeholder and a test type is chosen. Once a test is open, changing a combo
            // does not switch to another test.
            if (!m_Isupdate && cboSection.SelectedIndex > 0 && cboExam.SelectedIndex > 0 && cboSubject.SelectedIndex > 0 && cboTestType.SelectedValue != null)
            {
                int iTestId = getTestId(Convert.ToInt32(cboSubject.SelectedValue), Convert.ToInt32(cboSection.SelectedValue), Convert.ToInt32(cboExam.SelectedValue), cboTestType.SelectedValue.ToString());
                // A positive id means the combination already has a test, and the form switches to
                // editing that test. Otherwise m_tid and the mode stay as they were.
                if (iTestId > 0)
                {
                    m_tid = iTestId;
                    m_Isupdate = true;
                    btnSaveTest.Text = "Update";
                }
            }
            // SetFields runs in both cases, so the fields and the student grid always follow the
            // current choice.
            SetFields();
        }

        /// <summary>
        /// The maximum-marks box uses the same key filter that is attached to the Mark cells of the
        /// grid.
        /// </summary>
        private void txtMxMark_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
        }

        /// <summary>
        /// A double-click on the header row (RowIndex -1) is ignored. The flag is cleared before
        /// SetFields, so an update writes student rows only if a later value change sets the flag
        /// again.
        /// </summary>
        private void dgvListOfTest_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            m_tid = Convert.ToInt32(dgvListOfTest.Rows[e.RowIndex].Cells["TestID"].Value);
            m_Isupdate = true;
            bIsStudentMarksEdit = false;
            btnSaveTest.Text = "Update";
            SetFields();
        }

        private void btnSaveTest_Click(object sender, EventArgs e)
        {
            // The right that is checked depends on the mode: Edit when a test is open, Add
            // otherwise.
            if (m_Isupdate ? !getSettings.bIsEdit_UP : !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission(m_Isupdate ? "Edit" : "Add");
                return;
            }
            if (cboExam.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Exam.", "School Magica");
                cboExam.Focus();
                return;
            }
            if (cboSection.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSection.Focus();
                return;
            }
            if (cboSubject.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Subject.", "School Magica");
                cboSubject.Focus();
                return;
            }

            // In grading mode, the maximum, minimum and per-student mark checks are all skipped,
            // because grades are entered instead of marks.
            bool bIsGrade = lblIsGrade.Text == "Grading";
            float fMax = 0, fMin = 0;
            // TryParse leaves 0 for blank or unreadable text. For example, a maximum of "abc"
            // becomes 0 and fails the check below, and a blank minimum becomes 0.
            float.TryParse(txtMxMark.Text.Trim(), out fMax);
            float.TryParse(txtMinMarks.Text.Trim(), out fMin);
            if (!bIsGrade && fMax <= 0)
            {
                getSettings.Message_Warning("Please Enter Maximum Marks For Test.", "School Magica");
                txtMxMark.Focus();
                return;
            }
            // For example, a maximum of 50 with a minimum of 60 is rejected; equal values are
            // allowed.
            if (!bIsGrade && fMin > fMax)
            {
                getSettings.Message_Warning("Minimum Marks can not be greater than Maximum Marks.", "School Magica");
                txtMinMarks.Focus();
                return;
            }
            if (dgvStudentList.Rows.Count <= 0)
            {
                getSettings.Message_Warning("No Students Found In " + cboSection.Text + " For Subject " + cboSubject.Text + ".", "School Magica");
                cboSubject.Focus();
                return;
            }
            // EndEdit commits the cell being typed, so its value is included in the checks and in
            // the save.
            dgvStudentList.EndEdit();
            if (!bIsGrade)
            {
                foreach (DataGridViewRow r in dgvStudentList.Rows)
                {
                    float fMark = 0;
                    // A mark that cannot be parsed counts as 0 and passes. With a maximum of 50, a
                    // mark of 55 stops the save and moves the current cell to that student's Mark.
                    float.TryParse(Convert.ToString(r.Cells["Mark"].FormattedValue), out fMark);
                    if (fMark > fMax || fMark < 0)
                    {
                        getSettings.Message_Warning("Marks of " + r.Cells["StudentName"].FormattedValue + " must be between 0 and " + fMax + ".", "School Magica");
                        dgvStudentList.CurrentCell = r.Cells["Mark"];
                        return;
                    }
                }
            }
            // The duplicate check runs only for new tests; an open test keeps its own m_tid even
            // though it matches itself.
            if (!m_Isupdate && getTestId(Convert.ToInt32(cboSubject.SelectedValue), Convert.ToInt32(cboSection.SelectedValue), Convert.ToInt32(cboExam.SelectedValue), cboTestType.SelectedValue.ToString()) > 0)
            {
                getSettings.Message_Warning("Test for this exam, section, subject and test type already exists.", "School Magica");
                return;
            }

            // A fresh cTest is filled from the form and then passed, with the student grid, to
            // Test_Details_IUD: mode 1 inserts and mode 2 updates.
            oCT = new cTest();
            oCT.TestId = m_tid;
            oCT.ExamId = Convert.ToInt32(cboExam.SelectedValue);
            oCT.SectionId = Convert.ToInt32(cboSection.SelectedValue);
            oCT.SubjectId = Convert.ToInt32(cboSubject.SelectedValue);
            oCT.MaxMarks = fMax;
            oCT.MinMarks = fMin;
            oCT.TestDate = dtpTestDate.Value;
            oCT.TestType = cboTestType.SelectedValue.ToString();
            oCT.IsGrade = bIsGrade;

            // a new test saves every student's row; an edit only the rows that changed
            if (oCT.Test_Details_IUD(m_Isupdate ? 2 : 1, dgvStudentList, m_Isupdate ? bIsStudentMarksEdit : true))
                Clear_aftersave();
        }

        /// <summary>
        /// Deleting needs the Delete right and an open test. Mode 3 removes the test and its marks,
        /// and on success the form is cleared and the test list reloaded.
        /// </summary>
        private void btnDeleteTest_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // Nothing happens, and no message is shown, when no test is open.
            if (!m_Isupdate || m_tid <= 0)
                return;
            if (getSettings.Message_Confirmation("Are you sure you want to delete this Test and its marks?") != DialogResult.Yes)
                return;
            oCT = new cTest();
            oCT.TestId = m_tid;
            if (oCT.Test_Details_IUD(3, dgvStudentList, false))
            {
                Clear();
                SetGridTest();
            }
        }

        private void btnClearTest_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnCloseTest_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvStudentList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Mark column is checked; headers and other columns are ignored.
            if (e.RowIndex < 0 || dgvStudentList.Columns[e.ColumnIndex].Name != "Mark")
                return;
            float fMax = 0, fMark = 0;
            float.TryParse(txtMxMark.Text.Trim(), out fMax);
            DataGridViewCell cell = dgvStudentList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // With a blank or zero maximum, only negative or unreadable marks are rejected. With a
            // maximum of 40, typing 45 shows the warning and resets the cell to 0. A cleared cell
            // cannot be parsed, so it is also reset to 0.
            if (!float.TryParse(Convert.ToString(cell.Value), out fMark) || fMark < 0 || (fMax > 0 && fMark > fMax))
            {
                getSettings.Message_Warning("Marks must be between 0 and " + fMax + ".", "School Magica");
                cell.Value = 0;
            }
        }

        /// <summary>
        /// Any change of a mark, grade or absence marks the students for saving; an absent student
        /// gets 0 marks and no grade, and the mark and grade cells are locked.
        /// </summary>
        private void dgvStudentList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Any edited column, including Absent or Grade, marks the grid as changed for the next
            // update.
            bIsStudentMarksEdit = true;
            if (dgvStudentList.Columns[e.ColumnIndex].Name == "chkAbsent")
            {
                DataGridViewRow r = dgvStudentList.Rows[e.RowIndex];
                // A DBNull Absent value counts as present. Unticking Absent unlocks the cells but
                // does not bring back the earlier mark.
                bool bAbsent = Convert.ToBoolean(r.Cells["chkAbsent"].Value == DBNull.Value ? false : r.Cells["chkAbsent"].Value);
                if (bAbsent)
                {
                    r.Cells["Mark"].Value = 0;
                    r.Cells["Grade"].Value = DBNull.Value;
                }
                r.Cells["Mark"].ReadOnly = bAbsent;
                r.Cells["Grade"].ReadOnly = bAbsent;
            }
        }

        private void dgvStudentList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox cell otherwise stays dirty until focus leaves it. Committing at once
            // fires CellValueChanged on the click, so marking a student absent takes effect
            // immediately.
            if (dgvStudentList.IsCurrentCellDirty && dgvStudentList.CurrentCell is DataGridViewCheckBoxCell)
                dgvStudentList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// This handler suppresses every data error of the student grid, not only errors about
        /// grades.
        /// </summary>
        private void dgvStudentList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // a stored grade that is no longer in the grade list shows blank instead of an error box
            e.ThrowException = false;
        }

        private void dgvStudentList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused across cells, so the filter is removed first and added
            // back only for a Mark text box. This keeps it from being attached twice or staying on
            // other columns.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            if (dgvStudentList.CurrentCell != null && dgvStudentList.Columns[dgvStudentList.CurrentCell.ColumnIndex].Name == "Mark" && e.Control is TextBox)
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }
        #endregion

        #region send messages
        /// <summary>
        /// Switching radio buttons fires this handler for the button being unchecked and for the
        /// one being checked. Returning on the unchecked one loads the template only once.
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = sender as RadioButton;
            if (rdb != null && !rdb.Checked)
                return;
            // The Send To choices apply only to SMS, and the subject box applies only to Email and
            // Android.
            gbSendTo.Visible = rdbSMS.Checked;
            gbSubject.Visible = !rdbSMS.Checked;
            if (rdbSMS.Checked)
                getMessageTemplate("SMS");
            else if (rdbEmail.Checked)
                getMessageTemplate("Email");
            else
                getMessageTemplate("Android");
        }

        /// <summary>
        /// Keeps the SMS recipients (StudentReg columns) in step with the Send To boxes.
        /// </summary>
        private void chkTo_CheckedChanged(object sender, EventArgs e)
        {
            // The list is rebuilt on every change, so it never holds duplicates and always keeps
            // the order Contact, FMob, MMob.
            alSendsmsto.Clear();
            if (chkStudent.Checked)
                alSendsmsto.Add("Contact");
            if (chkFather.Checked)
                alSendsmsto.Add("FMob");
            if (chkMother.Checked)
                alSendsmsto.Add("MMob");
        }

        private void cmbExamSendMsg_SelectedIndexChanged(object sender, EventArgs e)
        {
            SMfillDGStudnets();
        }

        private void cmbSectionMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subject list is emptied first, so with the "Select" section it stays empty. Its
            // SelectedIndex is then -1, which SMfillDGStudnets treats as no subject filter.
            cmbSubjectMS.DataSource = null;
            if (cmbSectionMS.SelectedIndex > 0)
                getSubjects(cmbSubjectMS, cmbSectionMS.SelectedValue);
            SMfillDGStudnets();
        }

        private void cmbSubjectMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            SMfillDGStudnets();
        }

        /// <summary>
        /// Lists the results of the chosen exam (narrowed by section and subject) one row per student
        /// and subject, in the columns btnSendSms_Click reads. With chkAllInGrade the marks are shown
        /// as the grade of their percentage.
        /// </summary>
        private void SMfillDGStudnets()
        {
            // The table is built every time, even without an exam, so the grid is emptied but
            // keeps its columns.
            DataTable dtList = new DataTable("Students");
            dtList.Columns.Add("Select", typeof(bool));
            dtList.Columns.Add("StudId", typeof(int));
            dtList.Columns.Add("Student Name", typeof(string));
            dtList.Columns.Add("Roll No", typeof(string));
            dtList.Columns.Add("Section Name", typeof(string));
            dtList.Columns.Add("Subject", typeof(string));
            dtList.Columns.Add("Max Marks/Grade", typeof(string));
            dtList.Columns.Add("Marks Obtained/Grade", typeof(string));
            dtList.Columns.Add("Test Date", typeof(string));
            dtList.Columns.Add("Exam Type", typeof(string));
            dtList.Columns.Add("ExamId", typeof(int));
            dtList.Columns.Add("SectionId", typeof(int));

            if (cmbExamMS.SelectedIndex > 0)
            {
                // Rows must belong to the current session and the chosen exam, have a Status that
                // is null or 0 (IIF/ISNULL treats null as 0), and have StudStatus 1.
                string sWhere = " WHERE v.SessionId=" + getSettings.s_iSessionId + " AND v.ExamId=" + Convert.ToInt32(cmbExamMS.SelectedValue) + " AND IIF(ISNULL(v.Status),0,v.Status)=0 AND v.StudStatus=1";
                if (cmbSectionMS.SelectedIndex > 0)
                    sWhere += " AND v.SectionId=" + Convert.ToInt32(cmbSectionMS.SelectedValue);
                if (cmbSubjectMS.SelectedIndex > 0)
                    sWhere += " AND v.SubjectId=" + Convert.ToInt32(cmbSubjectMS.SelectedValue);
                DataTable dtV = GetData.getInfo("SELECT v.* FROM V_Test v" + sWhere + " ORDER BY v.SectionName, v.RollNo, v.StudName, v.subject", "V_Test").Tables[0];
                // Grades are read in their Sequence order, because GradeOf returns the first band
                // that contains the percentage.
                DataTable dtGrade = GetData.getInfo("SELECT GradeName, PercentFrom, PercentTo FROM Grade WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY Sequence", "Grade").Tables[0];

                foreach (DataRow dr in dtV.Rows)
                {
                    bool bIsGradeSub = dr["IsGradeSubject"] != DBNull.Value && Convert.ToBoolean(dr["IsGradeSubject"]);
                    bool bAbsent = dr["StudAbsent"] != DBNull.Value && Convert.ToBoolean(dr["StudAbsent"]);
                    float fMax = dr["MaxMarks"] == DBNull.Value ? 0 : Convert.ToSingle(dr["MaxMarks"]);
                    float fGot = dr["MarksObtained"] == DBNull.Value ? 0 : Convert.ToSingle(dr["MarksObtained"]);
                    string sMax, sGot;
                    if (bIsGradeSub || chkAllInGrade.Checked)
                    {
                        sMax = "Grade";
                        // Grade subjects show their stored grade; otherwise marks are turned into
                        // a percentage. For example, 52 of 80 gives 65, which falls in the 60–69
                        // band. Math.Round rounds halves to even, so 62.5 becomes 62. A maximum of
                        // 0 counts as 0 percent.
                        sGot = bIsGradeSub ? dr["Grade"].ToString() : GradeOf(dtGrade, fMax <= 0 ? 0 : Math.Round(fGot * 100 / fMax, 0));
                    }
                    else
                    {
                        sMax = fMax.ToString();
                        sGot = fGot.ToString();
                    }
                    // Absence overrides any marks or grade, for both kinds of subject.
                    if (bAbsent)
                        sGot = "Absent";
                    // Single quotes are removed from the date format setting before it is used as
                    // a .NET format string; a missing date shows blank.
                    string sDate = dr["TestDate"] == DBNull.Value ? "" : Convert.ToDateTime(dr["TestDate"]).ToString(getSettings.s_sDateFormat.Replace("'", ""));
                    // Each double space in the name is replaced once and the result is trimmed.
                    // For example, four spaces between two names become two.
                    dtList.Rows.Add(false, Convert.ToInt32(dr["studid"]), dr["StudName"].ToString().Replace("  ", " ").Trim(), dr["RollNo"].ToString(), dr["SectionName"].ToString(),
                        dr["subject"].ToString(), sMax, sGot, sDate, dr["ExamType"].ToString(), Convert.ToInt32(dr["ExamId"]), Convert.ToInt32(dr["SectionId"]));
                }
            }

            // The ids are hidden but stay in the table for sending; only the Select column can be
            // edited.
            dgvSMStudentList.DataSource = dtList;
            dgvSMStudentList.Columns["StudId"].Visible = false;
            dgvSMStudentList.Columns["ExamId"].Visible = false;
            dgvSMStudentList.Columns["SectionId"].Visible = false;
            foreach (DataGridViewColumn col in dgvSMStudentList.Columns)
                col.ReadOnly = col.Name != "Select";
            dgvSMStudentList.Columns["Select"].HeaderText = "";
            dgvSMStudentList.Columns["Select"].Width = 30;
            // The header box is unticked because every new row starts unselected.
            if (HeaderCheckBox != null)
                HeaderCheckBox.Checked = false;
            gbStudentList.Text = "Students(" + dtList.Rows.Count + ")";
        }

        /// <summary>
        /// Both ends of each band are inclusive, so 60 and 69 both fall in a 60–69 band. The first
        /// band in Sequence order wins if bands overlap, and a percentage outside every band gives
        /// an empty string.
        /// </summary>
        private static string GradeOf(DataTable dtGrade, double dPercent)
        {
            foreach (DataRow g in dtGrade.Rows)
                if (dPercent >= Convert.ToDouble(g["PercentFrom"]) && dPercent <= Convert.ToDouble(g["PercentTo"]))
                    return g["GradeName"].ToString();
            return "";
        }

        private void AddHeaderCheckBox()
        {
            // The header box is a child of the grid so it can sit over the Select header;
            // dgvSMStudentList_CellPainting moves it there whenever that header is painted.
            HeaderCheckBox = new CheckBox();
            HeaderCheckBox.Size = new Size(15, 15);
            dgvSMStudentList.Controls.Add(HeaderCheckBox);
        }

        private void HeaderCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Space changes the box's state, so the new state is applied to the rows on key
            // release.
            if (e.KeyCode == Keys.Space)
                HeaderCheckBoxClick((CheckBox)sender);
        }

        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            HeaderCheckBoxClick((CheckBox)sender);
        }

        /// <summary>
        /// Ticks or unticks every student as the header box is.
        /// </summary>
        private void HeaderCheckBoxClick(CheckBox HCheckBox)
        {
            // While the flag is set, dgvSMStudentList_CellValueChanged ignores each row's change,
            // so it does not recount or reset the header box for every row. The rows are then
            // counted once at the end.
            IsHeaderCheckBoxClicked = true;
            foreach (DataGridViewRow Row in dgvSMStudentList.Rows)
                Row.Cells["Select"].Value = HCheckBox.Checked;
            // RefreshEdit makes a Select cell that is being edited show the new value as well.
            dgvSMStudentList.RefreshEdit();
            IsHeaderCheckBoxClicked = false;
            SelectedCount();
        }

        private void dgvSMStudentList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the header cell of the first column, the Select column, places the box.
            if (e.RowIndex == -1 && e.ColumnIndex == 0 && HeaderCheckBox != null)
            {
                Rectangle oRectangle = dgvSMStudentList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // The box is centred in the header cell, shifted one pixel. For a 30×22 cell at
                // (0,0) and a 15×15 box: x = (30−15)/2+1 = 8 and y = (22−15)/2+1 = 4, using
                // integer division.
                HeaderCheckBox.Location = new Point(oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2 + 1,
                                                    oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1);
            }
        }

        private void dgvSMStudentList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes are ignored during a bulk tick, on the header row, and before the Select
            // column exists while the grid is being bound.
            if (IsHeaderCheckBoxClicked || e.RowIndex < 0 || !dgvSMStudentList.Columns.Contains("Select"))
                return;
            int iSelected = SelectedCount();
            if (HeaderCheckBox != null)
                HeaderCheckBox.Checked = iSelected > 0 && iSelected == dgvSMStudentList.Rows.Count;
        }

        private void dgvSMStudentList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvSMStudentList.IsCurrentCellDirty && dgvSMStudentList.CurrentCell is DataGridViewCheckBoxCell)
                dgvSMStudentList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvSMStudentList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Starting the edit on the first click lets a single click toggle the box, with the
            // dirty-state handler committing it.
            if (e.RowIndex >= 0 && dgvSMStudentList.Columns[e.ColumnIndex].Name == "Select")
                dgvSMStudentList.BeginEdit(false);
        }

        private void dgvSMStudentList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            SelectedCount();
        }

        /// <summary>
        /// Counts the ticked students and shows the count in the list's title.
        /// </summary>
        private int SelectedCount()
        {
            int iSelected = 0;
            foreach (DataGridViewRow r in dgvSMStudentList.Rows)
                if (r.Cells["Select"].Value != DBNull.Value && Convert.ToBoolean(r.Cells["Select"].Value))
                    iSelected++;
            gbStudentList.Text = "Students(" + dgvSMStudentList.Rows.Count + ")" + (iSelected > 0 ? " Selected(" + iSelected + ")" : "");
            return iSelected;
        }
        #endregion

        #region hall ticket
        private void cboExamHT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // m_ExamId is shared with the timetable tab, so whichever exam list changed last sets
            // it.
            m_ExamId = cboExamHT.SelectedIndex > 0 ? Convert.ToInt32(cboExamHT.SelectedValue) : 0;
        }

        /// <summary>
        /// Lists the section's students with their hall ticket numbers; with chkDueClearStudents
        /// only those who owe no fees of this session.
        /// </summary>
        private void cboSectionHT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rows are cleared first, so choosing "Select" leaves an empty list and a blank
            // count.
            dgvPrintRpt.Rows.Clear();
            iSectionId = cboSectionHT.SelectedIndex > 0 ? Convert.ToInt32(cboSectionHT.SelectedValue) : 0;
            if (iSectionId <= 0)
            {
                lblStudPrint.Text = "";
                return;
            }
            sSQL = "SELECT ss.StudID, (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS StudName, ss.RollNo, ss.HallTicketNo FROM StudentSection ss INNER JOIN StudentReg sr ON ss.StudID=sr.StudID " +
                   "WHERE ss.SectionId=" + iSectionId + " AND ss.SessionId=" + getSettings.s_iSessionId + " AND ss.Status=0 AND sr.StudStatus=1";
            // Students with any month-fee row of this session whose Remaining is above 0 are left
            // out; a null Remaining counts as 0.
            if (chkDueClearStudents.Checked)
                sSQL += " AND ss.StudID NOT IN (SELECT sf.StudId FROM StudentsMonthFees sf WHERE sf.SessionId=" + getSettings.s_iSessionId + " AND IIF(ISNULL(sf.Remaining),0,sf.Remaining)>0)";
            // Numeric roll numbers are left-padded to five characters, so "7" becomes "00007" and
            // sorts before "00010". Roll numbers whose Val is not positive sort as written, empty
            // ones sort first, and ties are broken by first name.
            sSQL += " ORDER BY IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo])), sr.FName";
            DataTable dtStud = GetData.getInfo(sSQL, "StudentSection").Tables[0];
            int iSrNo = 1;
            foreach (DataRow dr in dtStud.Rows)
            {
                int i = dgvPrintRpt.Rows.Add();
                // Every student starts ticked for printing.
                dgvPrintRpt.Rows[i].Cells["chkbox"].Value = true;
                dgvPrintRpt.Rows[i].Cells["srno"].Value = iSrNo++;
                dgvPrintRpt.Rows[i].Cells["studname"].Value = dr["StudName"].ToString().Replace("  ", " ").Trim();
                dgvPrintRpt.Rows[i].Cells["rollno"].Value = dr["RollNo"].ToString();
                // The id is stored as text; btnPrintHT_Click converts it back to an integer.
                dgvPrintRpt.Rows[i].Cells["studidht"].Value = dr["StudID"].ToString();
            }
            PrintCount();
        }

        private void PrintCount()
        {
            int iSelected = 0;
            foreach (DataGridViewRow r in dgvPrintRpt.Rows)
                if (Convert.ToBoolean(r.Cells["chkbox"].Value))
                    iSelected++;
            lblStudPrint.Text = "Students : " + dgvPrintRpt.Rows.Count + "  Selected : " + iSelected;
        }

        private void dgvPrintRpt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                PrintCount();
        }

        private void dgvPrintRpt_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvPrintRpt.IsCurrentCellDirty && dgvPrintRpt.CurrentCell is DataGridViewCheckBoxCell)
                dgvPrintRpt.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// The section chosen here, if any, is passed to the dialog. The list is reloaded
        /// afterwards, so changes made in the dialog show at once.
        /// </summary>
        private void btnAssignHallTicketNo_Click(object sender, EventArgs e)
        {
            frmAssignRollNo f = new frmAssignRollNo();
            f.m_iNavigateFrom = 3;
            f.Text = "Assign Hall Ticket No";
            f.lblHeading.Text = "Assign Hall Ticket No";
            if (cboSectionHT.SelectedIndex > 0)
                f.SectionId = Convert.ToInt32(cboSectionHT.SelectedValue);
            f.ShowDialog();
            // ShowDialog does not dispose a form when it closes, so the dialog is disposed here.
            f.Dispose();
            if (cboSectionHT.SelectedIndex > 0)
                cboSectionHT_SelectedIndexChanged(sender, e);
        }

        private void btnPrintHT_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            if (cboExamHT.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Exam.", "School Magica");
                cboExamHT.Focus();
                return;
            }
            if (cboSectionHT.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSectionHT.Focus();
                return;
            }
            // The ids of the ticked rows are joined with commas into sStudIds. m_ExamId and
            // iSectionId are read again, so the background work uses the current choice.
            List<string> lstIds = new List<string>();
            foreach (DataGridViewRow r in dgvPrintRpt.Rows)
                if (Convert.ToBoolean(r.Cells["chkbox"].Value))
                    lstIds.Add(Convert.ToInt32(r.Cells["studidht"].Value).ToString());
            if (lstIds.Count == 0)
            {
                getSettings.Message_Warning("Please Select Students.", "School Magica");
                return;
            }
            m_ExamId = Convert.ToInt32(cboExamHT.SelectedValue);
            iSectionId = Convert.ToInt32(cboSectionHT.SelectedValue);
            sStudIds = string.Join(",", lstIds.ToArray());

            // The report is prepared in worker_DoWork on a background thread. The worker is
            // started before the modal processing dialog is shown, because ShowDialog blocks this
            // handler until the dialog closes.
            obj.studReceipt = new frmStdRecipt();
            process = new processing();
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
            process.ShowDialog();
        }

        /// <summary>
        /// Setting the combos to index 0 raises their change handlers when the index actually
        /// changes, which resets m_ExamId and empties the student list.
        /// </summary>
        private void btnClearHT_Click(object sender, EventArgs e)
        {
            if (cboExamHT.Items.Count > 0)
                cboExamHT.SelectedIndex = 0;
            if (cboSectionHT.Items.Count > 0)
                cboSectionHT.SelectedIndex = 0;
            chkDueClearStudents.Checked = false;
            rdbSinglePage.Checked = true;
            dgvPrintRpt.Rows.Clear();
            lblStudPrint.Text = "";
        }
        #endregion

        #region exam time table
        /// <summary>
        /// The entry controls of the timetable are created at run time, and again each time the
        /// exam changes.
        /// </summary>
        private DateTimePicker dtpExamDateETT;
        private ClsComboBox cboTestTypeETT;
        private ClsComboBox cboShiftETT;
        private ClsComboBox cboMediumETT;
        /// <summary>
        /// Holds one subject combo per class of the session, with the ClassId in its Tag. Saving
        /// reads it, and a double-click in the grid fills it.
        /// </summary>
        private List<ComboBox> lstClassSubjects = new List<ComboBox>();

        /// <summary>
        /// Builds the entry row for the exam: date, test type, shift, medium and one subject list
        /// per class of the session; the grid shows the exam's timetable with a column per class.
        /// </summary>
        private void cboExamETT_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_ExamId = cboExamETT.SelectedIndex > 0 ? Convert.ToInt32(cboExamETT.SelectedValue) : 0;
            // The old entry controls and the edit state are dropped before anything is rebuilt for
            // the new exam.
            pnlStructure.Controls.Clear();
            lstClassSubjects.Clear();
            dgvExamTimeTable.DataSource = null;
            m_IsUpdateETT = false;
            m_ETT_Id = 0;
            btnSaveETT.Text = "Save";
            // Save, Clear and Print are enabled only when an exam is chosen; Delete waits until an
            // entry is opened.
            btnSaveETT.Enabled = btnClearETT.Enabled = btnPrintETT.Enabled = m_ExamId > 0;
            btnDeleteETT.Enabled = false;
            if (m_ExamId <= 0)
            {
                lblCountExamTimeTable.Text = "";
                return;
            }

            // Lists each class that has at least one section in the session once, in sorting
            // order. Both the entry combos and the grid columns follow this list.
            dtDistinctClassList = GetData.getInfo("SELECT DISTINCT c.ClassId, c.Name AS ClassName, c.SortingOrder FROM Class c INNER JOIN Class_Section cs ON c.ClassId=cs.ClassId WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder, c.Name", "ClassList").Tables[0];

            // x is the left edge of the next control. Each AddETTControl advances it by the width
            // plus 5: date at 5, type at 120, shift at 215, medium at 275, and the first class at
            // 370.
            int x = 5;
            dtpExamDateETT = new DateTimePicker();
            SM.Class.cEntity.Loaddtp(dtpExamDateETT, 1);
            AddETTControl(new Label(), "Date", ref x, dtpExamDateETT, 110);
            cboTestTypeETT = new ClsComboBox();
            AddETTControl(new Label(), "Type", ref x, cboTestTypeETT, 90);
            BindTestType(cboTestTypeETT);
            cboShiftETT = new ClsComboBox();
            AddETTControl(new Label(), "Shift", ref x, cboShiftETT, 55);
            BindShift(cboShiftETT);
            cboMediumETT = new ClsComboBox();
            AddETTControl(new Label(), "Medium", ref x, cboMediumETT, 90);
            BindMedium(cboMediumETT);
            foreach (DataRow dr in dtDistinctClassList.Rows)
            {
                ClsComboBox cbo = new ClsComboBox();
                cbo.Tag = dr["ClassId"];
                AddETTControl(new Label(), dr["ClassName"].ToString(), ref x, cbo, 110);
                GetData.Fillcombo_Distinct(cbo, "SELECT SubjectId, Name FROM Subject WHERE ClassId=" + Convert.ToInt32(dr["ClassId"]) + " ORDER BY GroupId, SubjectId, Name", "Name", "SubjectId", true);
                lstClassSubjects.Add(cbo);
            }
            // The panel's width is capped at the middle panel's width minus 100, and AutoScroll
            // reaches the rest. For example, three classes give x = 370 + 3×115 = 715, so the
            // width is 720 or less.
            pnlStructure.Width = Math.Min(x + 5, pnlETTMiddle.Width - 100);
            pnlStructure.AutoScroll = true;
            FillETTGrid();
        }

        private void AddETTControl(Label lbl, string sCaption, ref int x, Control ctl, int iWidth)
        {
            // Each label sits at y=3 with its control at y=20, both the same width. Combos are
            // made drop-down lists so that only listed values can be chosen.
            lbl.Text = sCaption;
            lbl.AutoSize = false;
            lbl.Location = new Point(x, 3);
            lbl.Size = new Size(iWidth, 15);
            ctl.Location = new Point(x, 20);
            ctl.Width = iWidth;
            if (ctl is ComboBox)
                ((ComboBox)ctl).DropDownStyle = ComboBoxStyle.DropDownList;
            pnlStructure.Controls.Add(lbl);
            pnlStructure.Controls.Add(ctl);
            x += iWidth + 5;
        }

        private void FillETTGrid()
        {
            // The grid is filled through the form's oCT from the class list and the exam id, one
            // column per class.
            oCT.FillExamTimeTableGrid(dtDistinctClassList, dgvExamTimeTable, m_ExamId);
            lblCountExamTimeTable.Text = "Exam Time Table(" + dgvExamTimeTable.Rows.Count + ")" + (dgvExamTimeTable.Rows.Count > 0 ? " (Double Click to modify)" : "");
        }

        private void btnSaveETT_Click(object sender, EventArgs e)
        {
            // The right that is checked depends on the mode: Edit when an entry is open, Add
            // otherwise.
            if (m_IsUpdateETT ? !getSettings.bIsEdit_UP : !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission(m_IsUpdateETT ? "Edit" : "Add");
                return;
            }
            if (m_ExamId <= 0)
            {
                getSettings.Message_Warning("Please Select Exam.", "School Magica");
                cboExamETT.Focus();
                return;
            }
            // Only classes with a real subject chosen are included; classes left on "Select" are
            // skipped.
            List<string> lstSubjects = new List<string>();
            foreach (ComboBox cbo in lstClassSubjects)
                if (cbo.SelectedIndex > 0)
                    lstSubjects.Add(Convert.ToInt32(cbo.SelectedValue).ToString());
            if (lstSubjects.Count == 0)
            {
                getSettings.Message_Warning("Please Select Subject of at least one Class.", "School Magica");
                return;
            }
            cTest oETT = new cTest();
            oETT.ETT_Id = m_ETT_Id;
            oETT.ExamId = m_ExamId;
            dExamDate = dtpExamDateETT.Value.Date;
            // The picked date, with the time removed, is kept in dExamDate and handed to the entry
            // in the form that get_set_Date_MMddyyyy returns.
            oETT.TestDateValue = getSettings.get_set_Date_MMddyyyy(dExamDate);
            oETT.TestType = cboTestTypeETT.SelectedValue.ToString();
            oETT.Shift = cboShiftETT.SelectedValue.ToString();
            // Medium is optional; without a choice it is saved as 0.
            oETT.MediumId = cboMediumETT.SelectedIndex > 0 ? Convert.ToInt32(cboMediumETT.SelectedValue) : 0;
            sSubjectIds = string.Join(",", lstSubjects.ToArray());
            oETT.SubjectIds = sSubjectIds;
            // The clash check runs for both inserts and updates, before anything is written.
            if (oETT.IsExamOnSameDate())
            {
                getSettings.Message_Warning("An exam of this test type and shift is already set on " + dExamDate.ToString(getSettings.s_sDateFormat.Replace("'", "")) + ".", "School Magica");
                return;
            }
            bool bInsert = !m_IsUpdateETT;
            if (oETT.ExamTimeTable_IUD(bInsert ? 1 : 2))
            {
                // A success message is shown only for an insert, but both inserts and updates
                // clear the entry and reload the grid.
                if (bInsert)
                    getSettings.Message_Success_Info("Exam Time Table Details Saved Successfully.", "School Magica");
                ClearETT();
            }
        }

        private void dgvExamTimeTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The entry's rows are loaded, one per class. The date, type, shift and medium are
            // taken from the first row.
            m_ETT_Id = Convert.ToInt32(dgvExamTimeTable.Rows[e.RowIndex].Cells["ETT_Id"].Value);
            DataTable dtETT = oCT.getExamTimeTable(m_ExamId, m_ETT_Id);
            if (dtETT.Rows.Count == 0)
                return;
            dtpExamDateETT.Value = Convert.ToDateTime(dtETT.Rows[0]["ExamDate"]);
            cboTestTypeETT.SelectedValue = dtETT.Rows[0]["TestType"].ToString();
            cboShiftETT.SelectedValue = dtETT.Rows[0]["Shift"].ToString();
            cboMediumETT.SelectedValue = dtETT.Rows[0]["MediumId"];
            foreach (ComboBox cbo in lstClassSubjects)
            {
                // Each class combo is reset to "Select" first, so classes not in the entry show no
                // subject. Rows are matched by comparing ClassId with the combo's Tag as strings.
                cbo.SelectedIndex = 0;
                foreach (DataRow dr in dtETT.Rows)
                    if (dr["ClassId"].ToString() == cbo.Tag.ToString())
                        cbo.SelectedValue = dr["SubjectId"];
            }
            m_IsUpdateETT = true;
            btnSaveETT.Text = "Update";
            btnDeleteETT.Enabled = true;
        }

        private void btnDeleteETT_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // Nothing happens when no entry is open.
            if (m_ETT_Id <= 0)
                return;
            if (getSettings.Message_Confirmation("Are you sure you want to delete this Exam Time Table entry?") != DialogResult.Yes)
                return;
            cTest oETT = new cTest();
            oETT.ETT_Id = m_ETT_Id;
            if (oETT.ExamTimeTable_IUD(3))
                ClearETT();
        }

        private void btnClearETT_Click(object sender, EventArgs e)
        {
            ClearETT();
        }

        /// <summary>
        /// Only the mode and the class subjects are reset; the date, type, shift and medium keep
        /// their values for the next entry. The grid is reloaded when an exam is chosen.
        /// </summary>
        private void ClearETT()
        {
            m_IsUpdateETT = false;
            m_ETT_Id = 0;
            sSubjectIds = "";
            btnSaveETT.Text = "Save";
            btnDeleteETT.Enabled = false;
            foreach (ComboBox cbo in lstClassSubjects)
                if (cbo.Items.Count > 0)
                    cbo.SelectedIndex = 0;
            if (m_ExamId > 0)
                FillETTGrid();
        }

        private void btnPrintETT_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            if (dgvExamTimeTable.Rows.Count == 0)
            {
                getSettings.Message_Warning("No Exam Time Table Defined For This Exam.", "School Magica");
                return;
            }
            // The grid is printed as shown, titled with the exam's name.
            new cPrintGrid().Print_Click(sender, e, "Exam Time Table", dgvExamTimeTable, "Exam Time Table : " + cboExamETT.Text);
        }
        #endregion
    }
}
