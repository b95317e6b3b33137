/*
 * Handles the class-setup form: classes and their per-session details, subjects, subject groups,
 * per-session class fees, a drag-to-reorder class list and keyboard shortcuts. Class, class-fee
 * and subject-group writes go through SaveInTransaction, whose delegate calls ExecuteSql with
 * positional ? parameters on DataManager.conn. Subject writes go through
 * cClass.Subject_Details_IUD instead. The fields m_ClassId and m_ClassFeesId (0 means insert),
 * m_SubjectId together with c_Isupdate, IsBySystem (set while code changes combos so their
 * handlers skip work) and ctrlS are shared between handlers. clearClass and clearFees, which run
 * after each successful class or fee save or delete, reset m_ClassId and m_ClassFeesId to 0.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// The handlers frmClass.Designer.cs wires for the class, subject and class-fee tabs, the
    /// subject-group panel, the set-order list and the keys.
    /// </summary>
    public partial class frmClass : Form
    {
        #region Helpers
        /// <summary>
        /// Runs one statement with its values as ? parameters on the shared connection; returns
        /// the rows it changed, -1 when it fails (the error is logged).
        /// </summary>
        private int ExecuteSql(OleDbTransaction trns, string sSQL, params object[] oValues)
        {
            // Nothing is caught here, so a failing statement throws out of the work delegate, and
            // SaveInTransaction rolls the whole batch back.
            using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
            {
                cmd.Transaction = trns;
                // OleDb matches ? placeholders by position, not by the @p names, so oValues must
                // follow the ? order of sSQL exactly.
                for (int i = 0; i < oValues.Length; i++)
                {
                    // Dates are sent with OleDbType.Date, booleans as -1 for true and 0 for false,
                    // and null values as DBNull.
                    if (oValues[i] is DateTime)
                        cmd.Parameters.Add("@p" + i, OleDbType.Date).Value = oValues[i];
                    else if (oValues[i] is bool)
                        cmd.Parameters.AddWithValue("@p" + i, (bool)oValues[i] ? -1 : 0);
                    else
                        cmd.Parameters.AddWithValue("@p" + i, oValues[i] ?? DBNull.Value);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the statements of one save together; an error undoes them all and is shown.
        /// </summary>
        private bool SaveInTransaction(Action<OleDbTransaction> work)
        {
            // BeginTransaction needs an open connection, so GetConnection is called first.
            DataManager.GetConnection();
            OleDbTransaction trns = DataManager.conn.BeginTransaction();
            try
            {
                // Every statement in the delegate must pass trns to ExecuteSql, because OleDb
                // rejects a command on a connection that has an open transaction unless the
                // command carries it.
                work(trns);
                trns.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // On any exception all statements of the batch are undone and false is returned,
                // so callers skip their success message and their clearing.
                trns.Rollback();
                cEntity.cwException(ex);
                getSettings.Message_Error("Could not save the details. " + ex.Message, "School Magica");
                return false;
            }
        }

        /// <summary>
        /// Control keys such as Backspace always pass. A '.' passes only when bAllowPoint is true,
        /// and every other key is swallowed.
        /// </summary>
        private void OnlyDigits(KeyPressEventArgs e, bool bAllowPoint)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (bAllowPoint && e.KeyChar == '.') return;
            e.Handled = true;
        }
        #endregion

        #region Class
        private void clearClass()
        {
            txtClass.Clear();
            txtMaxSubjects.Clear();
            if (cmbClassGroup.Items.Count > 0) cmbClassGroup.SelectedIndex = 0;
            // With m_ClassId at 0 the next save is an insert; strCourseName and c_Isupdate are
            // reset with it.
            m_ClassId = 0;
            strCourseName = "";
            c_Isupdate = false;
            btnSaveClass.Text = "Save (Ctrl+S)";
            btnDeleteClass.Enabled = false;
            grdSubjectList.DataSource = null;
            SetGrid();
            txtClass.Focus();
        }

        private void btnClearClass_Click(object sender, EventArgs e)
        {
            clearClass();
        }

        private void btnSaveClass_Click(object sender, EventArgs e)
        {
            // A loaded class (m_ClassId > 0) is updated and needs the Edit permission; otherwise
            // it is inserted and needs the Add permission.
            bool bUpdate = m_ClassId > 0;
            if (!bUpdate && !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (bUpdate && !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            if (!RequiredField()) return;

            string sName = txtClass.Text.Trim();
            // Apostrophes are doubled so the name stays a single SQL literal. ClassId<>m_ClassId
            // leaves the class being edited out of the duplicate check.
            if (GetData.IsAlreadyExist("Name", "Class", " Name='" + sName.Replace("'", "''") + "' AND ClassId<>" + m_ClassId))
            {
                getSettings.Message_Warning("Class Name Already Exists.", "School Magica");
                txtClass.Focus();
                return;
            }
            int iMaxSubjects = Convert.ToInt32(txtMaxSubjects.Text.Trim());
            //fewer subjects than the class already has are refused
            if (bUpdate && IsSubjectCountMoreThanMaxValue(true, m_ClassId)) return;

            // Index 0 of the group combo means no group, which is stored as 0.
            int iGroupId = cmbClassGroup.SelectedIndex > 0 ? Convert.ToInt32(cmbClassGroup.SelectedValue) : 0;
            if (bUpdate && getSettings.Message_Confirmation("Are you sure you want to update class details?", "School Magica (Confirmation)") == DialogResult.No) return;

            bool bSaved = SaveInTransaction(delegate(OleDbTransaction trns)
            {
                if (!bUpdate)
                {
                    // The new id is also written as SortingOrder.
                    int iClassId = maxID.MaxID("Class", "ClassId");
                    ExecuteSql(trns, "INSERT INTO Class(ClassId,ClassGroupId,Name,SortingOrder) VALUES(?,?,?,?)", iClassId, iGroupId, sName, iClassId);
                    // The Class row and the current session's Class_Details row are inserted in
                    // the same transaction, with DataSync 1 and DOLU set to now.
                    ExecuteSql(trns, "INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId,DataSync,DOLU) VALUES(?,?,?,?,1,?)",
                        maxID.MaxID("Class_Details", "Class_D_Id"), iClassId, iMaxSubjects, getSettings.s_iSessionId, DateTime.Now);
                }
                else
                {
                    ExecuteSql(trns, "UPDATE Class SET Name=?,ClassGroupId=? WHERE ClassId=?", sName, iGroupId, m_ClassId);
                    // When the update changes 0 rows, the class has no details row for this
                    // session yet, so one is inserted instead.
                    if (ExecuteSql(trns, "UPDATE Class_Details SET MaxSubjects=?,DataSync=1,DOLU=? WHERE ClassId=? AND SessionId=?", iMaxSubjects, DateTime.Now, m_ClassId, getSettings.s_iSessionId) == 0)
                        ExecuteSql(trns, "INSERT INTO Class_Details(Class_D_Id,ClassId,MaxSubjects,SessionId,DataSync,DOLU) VALUES(?,?,?,?,1,?)",
                            maxID.MaxID("Class_Details", "Class_D_Id"), m_ClassId, iMaxSubjects, getSettings.s_iSessionId, DateTime.Now);
                }
            });
            if (bSaved)
            {
                getSettings.Message_Success_Info(bUpdate ? "Class Updated Successfully." : "Class Saved Successfully.", "School Magica");
                clearClass();
            }
        }

        private void btnDeleteClass_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (m_ClassId == 0)
            {
                getSettings.Message_Warning("Please Select Class.", "School Magica");
                return;
            }
            // Any StudentClass row for this class, in any session, blocks the delete; sections
            // block it only for the current session.
            if (GetData.IsAlreadyExist("StudID", "StudentClass", " ClassId=" + m_ClassId))
            {
                getSettings.Message_Warning("Students are registered in this class, you can not delete it.", "School Magica");
                return;
            }
            if (GetData.IsAlreadyExist("SectionID", "Class_Section", " ClassId=" + m_ClassId + " AND SessionId=" + getSettings.s_iSessionId))
            {
                getSettings.Message_Warning("Sections exist for this class, delete them first.", "School Magica");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete class '" + txtClass.Text.Trim() + "' ?", "School Magica (Confirmation)") == DialogResult.No) return;

            // The id is copied to a local before the delegates capture it.
            int iClassId = m_ClassId;
            bool bDeleted = SaveInTransaction(delegate(OleDbTransaction trns)
            {
                // The first transaction removes only this session's fees and details; rows in
                // other sessions stay.
                ExecuteSql(trns, "DELETE FROM ClassFees WHERE ClassID=? AND SessionId=?", iClassId, getSettings.s_iSessionId);
                ExecuteSql(trns, "DELETE FROM Class_Details WHERE ClassId=? AND SessionId=?", iClassId, getSettings.s_iSessionId);
            });
            //a class no other session uses goes with its subjects
            if (bDeleted && !GetData.IsAlreadyExist("ClassId", "Class_Details", " ClassId=" + iClassId))
            {
                // Each subject is deleted through Subject_Details_IUD(3), outside any transaction,
                // before the second transaction removes OptionalFeesClass and the Class row
                // itself.
                DataTable dtSubjects = GetData.getInfo("SELECT SubjectId FROM Subject WHERE ClassId=" + iClassId, "Subject").Tables[0];
                foreach (DataRow dr in dtSubjects.Rows)
                {
                    cClass oSubject = new cClass();
                    oSubject.SubjectId = Convert.ToInt32(dr["SubjectId"]);
                    oSubject.Subject_Details_IUD(3);
                }
                bDeleted = SaveInTransaction(delegate(OleDbTransaction trns)
                {
                    ExecuteSql(trns, "DELETE FROM OptionalFeesClass WHERE ClassId=?", iClassId);
                    ExecuteSql(trns, "DELETE FROM Class WHERE ClassId=?", iClassId);
                });
            }
            // bDeleted holds the result of the last transaction that ran, so success is reported
            // only when it committed.
            if (bDeleted)
            {
                getSettings.Message_Success_Info("Class Deleted Successfully.", "School Magica");
                clearClass();
            }
        }

        private void txtMaxSubjects_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyDigits(e, false);
        }

        private void chkCourseLevelFees_CheckedChanged(object sender, EventArgs e)
        {
            //fees are set on the class-fee tab when "Class Level Fees" is ticked
            pnlClass.Visible = !chkCourseLevelFees.Checked;
        }

        /// <summary>
        /// Only one of the two fee boxes is editable at a time, following the radio button.
        /// </summary>
        private void rdbMonthlyFeesCourse_CheckedChanged(object sender, EventArgs e)
        {
            txtMonthlyFeesClass.Enabled = rdbMonthlyFeesCourse.Checked;
            txtTotalFeesClass.Enabled = !rdbMonthlyFeesCourse.Checked;
        }

        private void dgvCourseList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the class list acts like a click on the current row's first cell; the
            // KeyPress handler below swallows the same Enter.
            if (e.KeyCode == Keys.Enter && dgvCourseList.CurrentRow != null)
            {
                e.Handled = true;
                dgvCourseList_CellClick(sender, new DataGridViewCellEventArgs(0, dgvCourseList.CurrentRow.Index));
            }
        }

        private void dgvCourseList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }
        #endregion

        #region Set order
        private void lstbxClass_MouseDown(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns a negative index on empty space, and no drag starts there.
            int iIndex = lstbxClass.IndexFromPoint(e.X, e.Y);
            if (iIndex < 0) return;
            lstbxClass.SelectedIndex = iIndex;
            lstbxClass.DoDragDrop(lstbxClass.Items[iIndex], DragDropEffects.Move);
        }

        private void lstbxClass_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void lstbxClass_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs carries screen coordinates, so they are converted to list coordinates
            // before the hit test.
            Point pt = lstbxClass.PointToClient(new Point(e.X, e.Y));
            int iIndex = lstbxClass.IndexFromPoint(pt);
            // A drop below the last item places the item at the end.
            if (iIndex < 0) iIndex = lstbxClass.Items.Count - 1;
            // Only string data is accepted; anything else yields null and is ignored.
            object oItem = e.Data.GetData(typeof(string));
            if (oItem == null || iIndex < 0) return;
            // Remove deletes the first equal item. For example, dragging A onto index 2 of A,B,C,D
            // gives B,C,A,D.
            lstbxClass.Items.Remove(oItem);
            lstbxClass.Items.Insert(iIndex, oItem);
            lstbxClass.SelectedIndex = iIndex;
        }
        #endregion

        #region Subject
        private void btnSaveSubject_Click(object sender, EventArgs e)
        {
            // An update needs both a loaded subject id and c_Isupdate; otherwise the subject is
            // inserted with id 0.
            bool bUpdate = m_SubjectId > 0 && c_Isupdate;
            if (!bUpdate && !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (bUpdate && !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            if (!RequiredFieldsubject()) return;

            int iClassId = Convert.ToInt32(cmbCourse.SelectedValue);
            int iSubjectId = bUpdate ? m_SubjectId : 0;
            // The name must be unique within the chosen class; iSubjectId excludes the subject
            // being edited.
            if (GetData.IsAlreadyExist("Name", "Subject", " Name='" + txtsubjectname.Text.Trim().Replace("'", "''") + "' AND ClassId=" + iClassId + " AND SubjectId<>" + iSubjectId))
            {
                getSettings.Message_Warning("Subject Name Already Exists For This Class.", "School Magica");
                txtsubjectname.Focus();
                return;
            }
            // The code check runs only when a code is given, so several subjects may have an empty
            // code.
            if (!string.IsNullOrEmpty(txtSubCode.Text.Trim()) &&
                GetData.IsAlreadyExist("Name", "Subject", " SubCode='" + txtSubCode.Text.Trim().Replace("'", "''") + "' AND ClassId=" + iClassId + " AND SubjectId<>" + iSubjectId))
            {
                getSettings.Message_Warning("Subject Code Already Exists For This Class.", "School Magica");
                txtSubCode.Focus();
                return;
            }
            //optional subjects are not counted against the class's maximum
            if (!chkOptionSubject.Checked && IsSubjectCountMoreThanMaxValue(false, iClassId)) return;
            if (bUpdate && getSettings.Message_Confirmation("Are you sure you want to update subject details?", "School Magica (Confirmation)") == DialogResult.No) return;

            oClass = new cClass();
            oClass.SubjectId = iSubjectId;
            oClass.ClassId = iClassId;
            oClass.SubjectName = txtsubjectname.Text.Trim();
            if (cboSubjectGroup.SelectedIndex > 0) oClass.GroupId = Convert.ToInt32(cboSubjectGroup.SelectedValue);
            // Optional is stored as -1 or 0.
            oClass.Optional = chkOptionSubject.Checked ? -1 : 0;
            oClass.SubCode = txtSubCode.Text.Trim();
            oClass.NoOfPeriods = Convert.ToInt32(txtNoOfPeriods.Text);
            oClass.isGrading = chkGradingSubject.Checked;
            oClass.IsSequantialPeriod = chkSequantialPeriod.Checked;
            oClass.IsCommon = chkCommon.Checked;
            // Operation 2 updates and 1 inserts; the delete handler uses 3. The form is cleared
            // only when the call reports success.
            if (oClass.Subject_Details_IUD(bUpdate ? 2 : 1))
                clearSubject();
        }

        private void btnDeleteSubject_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (m_SubjectId == 0)
            {
                getSettings.Message_Warning("Please Select Subject.", "School Magica");
                return;
            }
            // The delete is refused while any student still has this subject.
            if (GetData.IsAlreadyExist("SubjectId", "StudentSubject", " SubjectId=" + m_SubjectId))
            {
                getSettings.Message_Warning("Students are registered in this subject, remove it from the students first.", "School Magica");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete subject '" + txtsubjectname.Text.Trim() + "' ?", "School Magica (Confirmation)") == DialogResult.No) return;
            oClass = new cClass();
            oClass.SubjectId = m_SubjectId;
            if (oClass.Subject_Details_IUD(3))
            {
                getSettings.Message_Success_Info("Subject Deleted Successfully.", "School Magica");
                clearSubject();
            }
        }

        private void btnSubjectClear_Click(object sender, EventArgs e)
        {
            clearSubject();
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subject grid is refreshed on a class change only when chkShowOnlySubjects is
            // ticked.
            if (chkShowOnlySubjects.Checked) SetGridsubject();
        }

        private void chkShowOnlySubjects_CheckedChanged(object sender, EventArgs e)
        {
            SetGridsubject();
        }

        private void btnNewSubGroup_Click(object sender, EventArgs e)
        {
            txtNewSubjectGroup.Clear();
            pnlNewSubject.Visible = true;
            // The group panel is an overlay, so it is brought to the front over the subject tab.
            pnlNewSubject.BringToFront();
            txtNewSubjectGroup.Focus();
        }

        private void btnSubgroupClose_Click(object sender, EventArgs e)
        {
            pnlNewSubject.Visible = false;
        }

        private void btnSubGroupSave_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            string sGroup = txtNewSubjectGroup.Text.Trim();
            if (string.IsNullOrEmpty(sGroup))
            {
                getSettings.Message_Warning("Enter Subject Group Name.", "School Magica");
                txtNewSubjectGroup.Focus();
                return;
            }
            if (GetData.IsAlreadyExist("GroupName", "SubjectGroup", " GroupName='" + sGroup.Replace("'", "''") + "'"))
            {
                getSettings.Message_Warning("Subject Group Already Exists.", "School Magica");
                txtNewSubjectGroup.Focus();
                return;
            }
            // The insert gives no GroupID, so the new row is found again by name below.
            if (SaveInTransaction(delegate(OleDbTransaction trns) { ExecuteSql(trns, "INSERT INTO SubjectGroup(GroupName) VALUES(?)", sGroup); }))
            {
                // The combo is refilled first so the new group is among its items, then the
                // highest GroupID with that name is selected.
                GetData.Fillcombo(cboSubjectGroup, "SubjectGroup", "GroupName", "GroupID", true, "GroupID");
                cboSubjectGroup.SelectedValue = GetData.getIntergerValue("MAX(GroupID)", "SubjectGroup", " GroupName='" + sGroup.Replace("'", "''") + "'");
                pnlNewSubject.Visible = false;
            }
        }
        #endregion

        #region Class fees
        private void clearFees()
        {
            // IsBySystem stays true while the combos are reset, so cboClass_SelectedIndexChanged
            // returns early instead of querying. bindClassFees runs once at the end.
            IsBySystem = true;
            if (cboClass.Items.Count > 0) cboClass.SelectedIndex = 0;
            if (cboClassFeeCategory.Items.Count > 0) cboClassFeeCategory.SelectedIndex = 0;
            IsBySystem = false;
            m_ClassFeesId = 0;
            txtTotalClassFee.Clear();
            txtMonthlyClassfee.Clear();
            txtCourseTime.Clear();
            if (cboCourseTime.Items.Count > 0) cboCourseTime.SelectedIndex = 0;
            rdbMonthlyFees.Checked = true;
            btnFeeCategorySave.Text = "Save";
            btnFeeCategoryDelete.Enabled = false;
            cboClass.Enabled = cboClassFeeCategory.Enabled = true;
            bindClassFees();
        }

        /// <summary>
        /// The fees set for the session, of the chosen class only when one is chosen.
        /// </summary>
        private void bindClassFees()
        {
            string sCond = "";
            // Index 0 lists the fees of every class for the session.
            if (cboClass.SelectedIndex > 0) sCond = " AND cf.ClassID=" + Convert.ToInt32(cboClass.SelectedValue);
            // The query uses Access SQL: IIF shows FeesType '1' as Total and anything else as
            // Monthly/Term, and & joins Duration and DurationType (6 and Months give "6 Months").
            // The LEFT JOIN keeps fees whose category row is missing.
            DataSet ds = GetData.getInfo("SELECT cf.ClassFeeID, c.Name AS Class, fc.FeeCategoryType AS [Fee Category], IIF(cf.FeesType='1','Total','Monthly/Term') AS [Fees Type], " +
                "cf.FeeAmount AS Fees, (cf.Duration & ' ' & cf.DurationType) AS Duration FROM (ClassFees cf INNER JOIN Class c ON cf.ClassID=c.ClassId) " +
                "LEFT JOIN FeeCategory fc ON cf.FeeCategoryID=fc.FeeCategoryID WHERE cf.SessionId=" + getSettings.s_iSessionId + sCond + " ORDER BY c.SortingOrder, fc.FeeCategoryType", "ClassFees");
            dgvFeeCourseList.DataSource = ds.Tables[0];
            dgvFeeCourseList.Columns["ClassFeeID"].Visible = false;
            dgvFeeCourseList.Columns["Class"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            lblCategoryCount.Text = ds.Tables[0].Rows.Count > 0 ? "Total " + ds.Tables[0].Rows.Count + " Fee(s) (Click to modify Fees)" : "";
        }

        /// <summary>
        /// Shows the fee box of the chosen fee type, and the fee already set for the chosen class
        /// and category, if any, ready to update.
        /// </summary>
        private void ClassFeeOptionHideShow()
        {
            // The boxes follow the radio buttons before any early return.
            txtTotalClassFee.Enabled = rdbTotalFees.Checked;
            txtMonthlyClassfee.Enabled = rdbMonthlyFees.Checked;
            // The lookup runs only for a user's choice with both a class and a category picked.
            if (IsBySystem || cboClass.SelectedIndex <= 0 || cboClassFeeCategory.SelectedIndex <= 0) return;

            DataTable dt = GetData.getInfo("SELECT ClassFeeID, FeeAmount, FeesType, Duration, DurationType FROM ClassFees WHERE ClassID=" + Convert.ToInt32(cboClass.SelectedValue) +
                " AND FeeCategoryID=" + Convert.ToInt32(cboClassFeeCategory.SelectedValue) + " AND SessionId=" + getSettings.s_iSessionId, "ClassFees").Tables[0];
            // One ClassFees row per class, category and session is expected. Finding one switches
            // the tab to update mode; finding none switches it back to insert mode.
            if (dt.Rows.Count > 0) SetFields_Fees(dt.Rows[0]);
            else
            {
                m_ClassFeesId = 0;
                btnFeeCategorySave.Text = "Save";
                btnFeeCategoryDelete.Enabled = false;
            }
        }

        private void SetFields_Fees(DataRow dr)
        {
            m_ClassFeesId = Convert.ToInt32(dr["ClassFeeID"]);
            // IsBySystem is held true while the radio buttons and duration combo are set, so their
            // handlers skip work.
            IsBySystem = true;
            if (dr["FeesType"].ToString() == "1")
            {
                rdbTotalFees.Checked = true;
                txtTotalClassFee.Text = dr["FeeAmount"].ToString();
                txtMonthlyClassfee.Clear();
            }
            else
            {
                rdbMonthlyFees.Checked = true;
                txtMonthlyClassfee.Text = dr["FeeAmount"].ToString();
                txtTotalClassFee.Clear();
            }
            txtCourseTime.Text = dr["Duration"].ToString();
            // FindStringExact returns -1 for an unknown text, and Math.Max turns that into the
            // placeholder at index 0.
            cboCourseTime.SelectedIndex = Math.Max(0, cboCourseTime.FindStringExact(dr["DurationType"].ToString()));
            IsBySystem = false;
            txtTotalClassFee.Enabled = rdbTotalFees.Checked;
            txtMonthlyClassfee.Enabled = rdbMonthlyFees.Checked;
            btnFeeCategorySave.Text = "Update";
            btnFeeCategoryDelete.Enabled = true;
        }

        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made by code skip the lookup and the grid refresh.
            if (IsBySystem) return;
            ClassFeeOptionHideShow();
            bindClassFees();
        }

        private void rdbMonthlyFees_CheckedChanged_1(object sender, EventArgs e)
        {
            txtTotalClassFee.Enabled = rdbTotalFees.Checked;
            txtMonthlyClassfee.Enabled = rdbMonthlyFees.Checked;
        }

        private void btnFeeCategoryClear_Click(object sender, EventArgs e)
        {
            clearFees();
        }

        private void btnFeeCategorySave_Click(object sender, EventArgs e)
        {
            // m_ClassFeesId > 0 means a loaded fee row, which is updated and needs the Edit
            // permission.
            bool bUpdate = m_ClassFeesId > 0;
            if (!bUpdate && !getSettings.bIsAdd_UP)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (bUpdate && !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            if (!Required()) return;

            int iClassId = Convert.ToInt32(cboClass.SelectedValue);
            int iCategoryId = Convert.ToInt32(cboClassFeeCategory.SelectedValue);
            // The duplicate check keeps one fee row per class, category and session, leaving out
            // the row being edited.
            if (GetData.IsAlreadyExist("ClassFeeID", "ClassFees", " ClassID=" + iClassId + " AND FeeCategoryID=" + iCategoryId + " AND SessionId=" + getSettings.s_iSessionId + " AND ClassFeeID<>" + m_ClassFeesId))
            {
                getSettings.Message_Warning("Fees Already Set For This Class And Fee Category.", "School Magica");
                cboClassFeeCategory.Focus();
                return;
            }
            double dFees = 0;
            // Only the box for the chosen fee type is read; text that does not parse leaves the
            // amount at 0.
            double.TryParse(rdbTotalFees.Checked ? txtTotalClassFee.Text : txtMonthlyClassfee.Text, out dFees);
            // "1" marks a total fee and "2" a monthly one, the same codes the grid's IIF decodes.
            string sFeesType = rdbTotalFees.Checked ? "1" : "2";
            // The placeholder at index 0 stores an empty DurationType.
            string sDurationType = cboCourseTime.SelectedIndex > 0 ? cboCourseTime.Text : "";
            if (bUpdate && getSettings.Message_Confirmation("Are you sure you want to update class fees?", "School Magica (Confirmation)") == DialogResult.No) return;

            // The id is copied to a local so the delegate captures a stable value.
            int iClassFeesId = m_ClassFeesId;
            bool bSaved = SaveInTransaction(delegate(OleDbTransaction trns)
            {
                if (!bUpdate)
                    ExecuteSql(trns, "INSERT INTO ClassFees(ClassFeeID,ClassID,FeeCategoryID,FeeAmount,FeesType,Duration,DurationType,SessionId,DataSync,DOLU) VALUES(?,?,?,?,?,?,?,?,1,?)",
                        maxID.MaxID("ClassFees", "ClassFeeID"), iClassId, iCategoryId, dFees, sFeesType, txtCourseTime.Text.Trim(), sDurationType, getSettings.s_iSessionId, DateTime.Now);
                else
                    ExecuteSql(trns, "UPDATE ClassFees SET ClassID=?,FeeCategoryID=?,FeeAmount=?,FeesType=?,Duration=?,DurationType=?,DataSync=1,DOLU=? WHERE ClassFeeID=?",
                        iClassId, iCategoryId, dFees, sFeesType, txtCourseTime.Text.Trim(), sDurationType, DateTime.Now, iClassFeesId);
            });
            if (bSaved)
            {
                getSettings.Message_Success_Info(bUpdate ? "Class Fees Updated Successfully." : "Class Fees Saved Successfully.", "School Magica");
                clearFees();
            }
        }

        private void btnFeeCategoryDelete_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (m_ClassFeesId == 0)
            {
                getSettings.Message_Warning("Please Select Class Fees.", "School Magica");
                return;
            }
            // The delete is refused while any StudentClass row points at this fee row.
            if (GetData.IsAlreadyExist("StudID", "StudentClass", " ClassFeeID=" + m_ClassFeesId))
            {
                getSettings.Message_Warning("These fees are set for student(s), you can not delete them.", "School Magica");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete these class fees?", "School Magica (Confirmation)") == DialogResult.No) return;
            int iClassFeesId = m_ClassFeesId;
            if (SaveInTransaction(delegate(OleDbTransaction trns) { ExecuteSql(trns, "DELETE FROM ClassFees WHERE ClassFeeID=?", iClassFeesId); }))
            {
                getSettings.Message_Success_Info("Class Fees Deleted Successfully.", "School Magica");
                clearFees();
            }
        }

        private void dgvFeeCourseList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The grid's hidden ClassFeeID column picks the row, and the record is then fetched
            // again from ClassFees.
            int iClassFeesId = Convert.ToInt32(dgvFeeCourseList.Rows[e.RowIndex].Cells["ClassFeeID"].Value);
            DataTable dt = GetData.getInfo("SELECT ClassFeeID, ClassID, FeeCategoryID, FeeAmount, FeesType, Duration, DurationType FROM ClassFees WHERE ClassFeeID=" + iClassFeesId, "ClassFees").Tables[0];
            if (dt.Rows.Count == 0) return;
            // IsBySystem is held while both combos are set, so their handlers neither query nor
            // reload the grid; SetFields_Fees then fills the rest.
            IsBySystem = true;
            cboClass.SelectedValue = Convert.ToInt32(dt.Rows[0]["ClassID"]);
            cboClassFeeCategory.SelectedValue = Convert.ToInt32(dt.Rows[0]["FeeCategoryID"]);
            IsBySystem = false;
            SetFields_Fees(dt.Rows[0]);
        }

        private void dgvFeeCourseList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvFeeCourseList.CurrentRow != null)
            {
                e.Handled = true;
                dgvFeeCourseList_CellClick(sender, new DataGridViewCellEventArgs(0, dgvFeeCourseList.CurrentRow.Index));
            }
        }

        private void dgvFeeCourseList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }

        private void txtamt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The point is allowed only while the box has none, so "12.5" can't get a second '.'.
            OnlyDigits(e, ((TextBox)sender).Text.IndexOf('.') < 0);
        }
        #endregion

        #region Keys and close
        private void comButton1_Click_1(object sender, EventArgs e)
        {
            btnClose_Click(sender, e);
        }

        /// <summary>
        /// Ctrl+S saves the open tab.
        /// </summary>
        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+S is handled; ctrlS is set so the KeyPress that follows is swallowed.
            if (!(e.Control && e.KeyCode == Keys.S)) return;
            ctrlS = true;
            e.Handled = true;
            // The tab's Name picks which save handler runs; other tabs ignore the shortcut.
            string sTab = tabControl1.SelectedTab.Name;
            if (sTab == "tpClass") btnSaveClass_Click(btnSaveClass, e);
            else if (sTab == "tpSubject") btnSaveSubject_Click(btnSaveSubject, e);
            else if (sTab == "tpClassFees") btnFeeCategorySave_Click(btnFeeCategorySave, e);
            else if (sTab == "tpEasyClassSection") btnSaveMC_Click(btnSaveMC, e);
            else if (sTab == "tpMultiClassSubject") btnSaveMCS_Click(btnSaveMCS, e);
            else if (sTab == "tpSyllabus") btnSaveSyllabus_Click(btnSaveSyllabus, e);
        }

        private void tabControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //the Ctrl+S key press types nothing into the box that has the focus
            if (ctrlS)
            {
                // KeyPress comes after KeyDown for the same keystroke, so the flag is cleared
                // here, ready for the next Ctrl+S.
                e.Handled = true;
                ctrlS = false;
            }
        }
        #endregion
    }
}
