/*
 * Records each student's working days and attended days for two terms in one class section.
 * Choosing a section first loads default working days for that section's class in the current
 * session, falling back to global settings. It then fills the grid with the section's active
 * students and any saved attendance. Saving checks every row and hands the whole table to
 * cCBSE_CCE.AttendanceDirect_IU. The button's text is the shared mode flag: SetStudentGrid sets it
 * to "Update" when saved attendance exists, and the save handler reads it to choose the permission
 * check and the operation code. The iSectionId, iWDI and iWDII fields carry state between these
 * steps.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card
    {

        /// <summary>
        /// Resets the tab after a successful save or a Clear click. Moving the combo to item 0
        /// raises cboSectionAttendance_SelectedIndexChanged when the index actually changes, which
        /// zeroes iSectionId and reloads an empty grid. If item 0 was already selected, no event is
        /// raised and only the working-day defaults below are refreshed.
        /// </summary>
        void clearAttendanceDirect()
        {
            if (cboSectionAttendance.Items.Count > 0) cboSectionAttendance.SelectedIndex = 0;
            btnSave_A.Text = "Save";
            getWorkingDays(iSectionId);
            btnSave_A.Text = "Save";
            btnPrint_A.Enabled = false;
        }

        /// <summary>
        /// The parameter hides the iSectionId field, so the section passed in decides the lookup.
        /// The section is joined to its class for the current session, and working days are stored
        /// per class. Results go into the iWDI and iWDII fields, which SetStudentGrid uses to fill
        /// blank cells.
        /// </summary>
        void getWorkingDays(int iSectionId)
        {
            DataTable dt = GetData.getInfo(@"SELECT wd.ClassId ,cs.SectionId, WorkingDays_I,WorkingDays_II,WorkingDays_III from WorkingDays wd 
                                               LEFT JOIN Class_Section cs ON  (wd.ClassId=cs.ClassId AND wd.SessionId=cs.SessionId) WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + " AND cs.SectionId=" + iSectionId + "", "WorkingDays").Tables[0];
            // If several rows match, only the first is read.
            if (dt.Rows.Count > 0)
            {
                // A failed parse still writes to the field: TryParse sets its out value to 0. For
                // example, a null WorkingDays_I becomes "" and leaves iWDI at 0.
                if (int.TryParse(dt.Rows[0]["WorkingDays_I"].ToString(), out iWDI))
                {
                }

                if (int.TryParse(dt.Rows[0]["WorkingDays_II"].ToString(), out iWDII))
                {
                }
            }
            else
            {
                // No configured row for this class, so the defaults from global settings are used.
                iWDI = SM.Class.getSettings.s_iWorkingDays_I;
                iWDII = SM.Class.getSettings.s_iWorkingDays_II;
            }
        }

        private void cboSectionAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry and means no section. Section 0 yields an empty
            // grid.
            if (cboSectionAttendance.SelectedIndex > 0)
            {
                iSectionId = Convert.ToInt32(cboSectionAttendance.SelectedValue);
                gbAttendance.Text = cboSectionAttendance.Text;
            }
            else
            {
                iSectionId = 0;
                gbAttendance.Text = "";
            }
            // Order matters: the working days must be loaded before the grid, because
            // SetStudentGrid replaces missing working days with iWDI and iWDII.
            getWorkingDays(iSectionId);
            SetStudentGrid(dgvAttendance, iSectionId);
        }

        /// <summary>
        /// Loads the students of one section into dgv with their saved attendance for the current
        /// session. It numbers the rows and fills in missing working days from the defaults. It
        /// also sets btnSave_A to "Update" when any student already has attended days.
        /// </summary>
        void SetStudentGrid(DataGridView dgv, int SectionID)
        {
            btnSave_A.Text = "Save";
            string Sql = "";
            // Sort expression. An empty or null roll number sorts as '', which comes first. A roll
            // number with a positive numeric value is left-padded with zeros to five characters,
            // so "7" becomes "00007" and sorts before "00012". Any other roll number sorts as
            // written. Ties are broken by first, middle and last name.
            string fld = " IIf(ISNULL(ss.RollNo) OR ss.RollNo='','',iif(Val([ss.RollNo]) > 0, Right('00000' & [ss.RollNo], 5), [ss.RollNo])),sr.FName,sr.MName,sr.LName";
            DataSet ds = new DataSet();

            // The LEFT JOIN keeps students who have no attendance row yet; their Id, WDI, ADI,
            // WDII and ADII come back null. Only rows with ss.Status=0 and sr.StudStatus=1 are
            // listed. SrNo is a placeholder that the loop renumbers.
            Sql = @"SELECT 0 AS SrNo, sr.StudID, (sr.FName&' '&sr.MName&' '&sr.LName) AS [Student Name], ss.RollNo AS [Roll No]  ,ca.Id, ca.WorkingDaysI AS WDI,ca.AttendDaysI AS ADI,ca.WorkingDaysII AS WDII,ca.AttendDaysII AS ADII  FROM ((StudentReg AS sr INNER JOIN StudentSection AS ss ON sr.StudId = ss.StudId)) LEFT JOIN CCE_Attendance ca ON (sr.StudId=ca.StudId AND ca.SessionId=" + SM.Class.getSettings.s_iSessionId + ")  WHERE ss.SectionId=" + SectionID + " AND  ss.Status=0  AND sr.StudStatus=1 ORDER BY " + fld + " ";

            ds = GetData.getInfo(Sql, "StudentSection");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers start at 1 and follow the sort order of the query.
                    ds.Tables[0].Rows[i]["SrNo"] = i + 1;

                    int iWI = 0, iWII = 0, iAI = 0, iAII = 0;
                    if (int.TryParse(ds.Tables[0].Rows[i]["WDI"].ToString(), out iWI))
                    {
                    }
                    if (int.TryParse(ds.Tables[0].Rows[i]["WDII"].ToString(), out iWII))
                    {
                    }
                    // A null, non-numeric or zero stored value parses to 0 and is replaced by the
                    // section default. So a student with no row shows the default working days,
                    // not a blank.
                    if (iWI == 0) ds.Tables[0].Rows[i]["WDI"] = iWDI;
                    if (iWII == 0) ds.Tables[0].Rows[i]["WDII"] = iWDII;

                    if (int.TryParse(ds.Tables[0].Rows[i]["ADI"].ToString(), out iAI))
                    {
                    }
                    if (int.TryParse(ds.Tables[0].Rows[i]["ADII"].ToString(), out iAII))
                    {
                    }
                    // One student with attended days above 0 in either term is enough to switch
                    // the whole tab into update mode. The text is reset to "Save" at the top of
                    // this method before each load.
                    if (iAI > 0 || iAII > 0)
                    {
                        btnSave_A.Text = "Update";
                    }
                }
            }
            // The table is bound even when it has no rows, which empties the grid.
            dgv.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// When attached to the grid, an empty DataError handler stops the grid from showing its
        /// default error dialog for cell values it cannot convert.
        /// </summary>
        private void dgvAttendance_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btnSave_A_Click(object sender, EventArgs e)
        {
            // The mode comes from the button text set by SetStudentGrid. Update needs edit
            // permission; Save needs add permission.
            if (btnSave_A.Text.Trim() == "Update")
            {
                if (!SM.Class.getSettings.bIsEdit_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Edit");
                    return;
                }
            }
            else
            {
                if (!SM.Class.getSettings.bIsAdd_UP)
                {
                    SM.Class.getSettings.Message_UserPermission("Add");
                    return;
                }
            }

            // Index 0 is the "no section" placeholder.
            if (!(cboSectionAttendance.SelectedIndex > 0))
            {
                SM.Class.getSettings.Message_Warning("Please Select Section.", "School Magica");
                cboSectionAttendance.Focus();
            }
            else if (dgvAttendance.Rows.Count == 0)
            {
                SM.Class.getSettings.Message_Warning("No Students Found In This Section.", "School Magica");
                cboSectionAttendance.Focus();
            }
            else
            {
                // Holds one row per student with the values read from the grid. Its Id comes from
                // the grid's AutoId cell, which is 0 for students with no saved record.
                DataTable dt = new DataTable();
                dt.Columns.Add("StudId", typeof(int));
                dt.Columns.Add("WDI", typeof(int));
                dt.Columns.Add("ADI", typeof(int));
                dt.Columns.Add("WDII", typeof(int));
                dt.Columns.Add("ADII", typeof(int));
                dt.Columns.Add("Id", typeof(int));
                DataRow dr = null;
                int iTotAttendWDI = 0;
                int iTotWorkDaysI = 0;

                foreach (DataGridViewRow row in dgvAttendance.Rows)
                {
                    // These locals hide the form's iWDI and iWDII fields, so the section defaults
                    // are not touched here. Every cell is read through FormattedValue, and blank
                    // or non-numeric text becomes 0.
                    int iWDI = 0, iADI = 0, iWDII = 0, iADII = 0, iStudId = 0,iid=0;
                    if (int.TryParse(row.Cells["StudId_A"].FormattedValue.ToString(), out iStudId))
                    {
                    }

                    if (int.TryParse(row.Cells["WDI"].FormattedValue.ToString(), out iWDI))
                    {
                    }

                    if (int.TryParse(row.Cells["ADI"].FormattedValue.ToString(), out iADI))
                    {
                    }

                    if (int.TryParse(row.Cells["WDII"].FormattedValue.ToString(), out iWDII))
                    {
                    }

                    if (int.TryParse(row.Cells["ADII"].FormattedValue.ToString(), out iADII))
                    {
                    }
                    if (int.TryParse(row.Cells["AutoId"].FormattedValue.ToString(), out iid))
                    {
                    }
                    // One invalid row stops the whole save before anything is sent, so no partial
                    // data is written.
                    if (iADI > iWDI || iADII > iWDII)
                    {
                        SM.Class.getSettings.Message_Warning("Working Days should be greater or equal to Attend Days!", "School Magica");
                        return;
                    }

                    dr = dt.NewRow();
                    dr["StudId"] = iStudId;
                    dr["WDI"] = iWDI;
                    dr["ADI"] = iADI;
                    dr["WDII"] = iWDII;
                    dr["ADII"] = iADII;
                    dr["Id"] = iid;
                    dt.Rows.Add(dr);
                    // The totals add both terms over all students. They only decide the two
                    // prompts below.
                    iTotWorkDaysI = iTotWorkDaysI + iWDI + iWDII;
                    iTotAttendWDI = iTotAttendWDI + iADI + iADII;

                    // The limit applies per student to the sum of both terms: 200 plus 170 working
                    // days is 370 and is rejected. The row was already added to dt, but returning
                    // here discards the table.
                    if (iWDI + iWDII > 365 || iADI + iADII > 365)
                    {
                        SM.Class.getSettings.Message_Warning("Working Days or Attend Days Not More Than 365 Days.", "School Magica");
                        return;
                    }
                }

                // Every student has 0 working and 0 attended days in both terms, so nothing is
                // saved.
                if (iTotAttendWDI == 0 && iTotWorkDaysI == 0)
                {
                    SM.Class.getSettings.Message_Warning("Please Set Working Days!", "School Magica");
                }
                else
                {
                    // Working days are present but no student has any attended days. The user must
                    // confirm before the save continues.
                    if (iTotAttendWDI == 0 && iTotWorkDaysI > 0)
                        if (DialogResult.No == SM.Class.getSettings.Message_Confirmation("You have not entered attended days for students. \n Do you still want to continue?", "School Magica (Confirmation)")) return;

                    oCCE = new SM.Class.cCBSE_CCE();
                    oCCE.SectionId = Convert.ToInt32(cboSectionAttendance.SelectedValue);
                    oCCE.dtCommon = dt.Copy();
                    // Operation code 1 is sent in Save mode and 2 in Update mode; the update also
                    // needs a second confirmation.
                    int iOperation = 1;
                    if (btnSave_A.Text.Trim() == "Update")
                    {
                        iOperation = 2;
                        if (DialogResult.No == SM.Class.getSettings.Message_Confirmation("Are You Sure You Want To Update Records?", "School Magica (Confirmation)")) return;
                    }

                    // The form is reset only when the save reports success; on failure the entered
                    // values stay in the grid.
                    if (oCCE.AttendanceDirect_IU(iOperation))
                    {
                        clearAttendanceDirect();
                    }
                }
            }
        }
        private void btnClear_A_Click(object sender, EventArgs e)
        {
            clearAttendanceDirect();
        }
        private void btnClose_A_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvAttendance_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string colname = dgvAttendance.Columns[dgvAttendance.CurrentCell.ColumnIndex].Name;
            if (colname.ToUpper() == "ADI" || colname.ToUpper() == "ADII")
            {
            }
        }

        /// <summary>
        /// Commits the pending edit as soon as the current cell turns dirty, so the cell's value
        /// updates without waiting for the user to leave it.
        /// </summary>
        private void dgvAttendance_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvAttendance.IsCurrentCellDirty)
            {
                dgvAttendance.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Runs after any cell edit. An emptied cell is set to 0. An edited attended-days cell is
        /// compared with the working days of the same term. For example, with ADII at 50 and WDII
        /// at 45, the user is warned and ADII is reset to 0. Editing a working-days cell triggers
        /// no check here; btnSave_A_Click checks all rows again.
        /// </summary>
        private void dgvAttendance_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (string.IsNullOrEmpty(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString()))
            {
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
            }

            string sColValue = dgv.Columns[e.ColumnIndex].Name.ToString().ToUpper();
            int iWDI = 0, iADI = 0;
            string sTourpm = "";
            if (sColValue == "ADI" || sColValue == "ADII")
            {
                // The suffix "I" or "II" selects the matching term's WD and AD columns.
                if (sColValue == "ADI") sTourpm = "I";
                else if (sColValue == "ADII") sTourpm = "II";

                if (int.TryParse(dgv.Rows[e.RowIndex].Cells["WD" + sTourpm].FormattedValue.ToString(), out iWDI))
                {
                }
                if (int.TryParse(dgv.Rows[e.RowIndex].Cells["AD" + sTourpm].FormattedValue.ToString(), out iADI))
                {
                }

                if (iADI > iWDI)
                {
                    SM.Class.getSettings.Message_Warning("Working Days should be greater or equal to Attend Days!", "School Magica");
                    dgv.Rows[e.RowIndex].Cells["AD" + sTourpm].Value = 0;
                    // Refreshes the cell being edited so it shows the reset value.
                    dgvAttendance.RefreshEdit();
                }
            }
        }

        private void dgvAttendance_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvAttendance_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Landing on a read-only cell sends a Tab keystroke, which moves the focus on to the
            // next cell.
            if (dgvAttendance.CurrentRow.Cells[e.ColumnIndex].ReadOnly)
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
    }
}
