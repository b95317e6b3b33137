/*
 * Backs the settings form's tabs. Most sections share one cycle: a query through GetData.getInfo
 * fills a grid, a click or double click copies a row into the edit controls and keeps its id in a
 * form field, and Save inserts while that id is 0 and updates otherwise. Each section then reloads
 * itself through its clear or fill method, which also resets the id. Writes go through
 * DataManager.conn with OleDb's positional ? markers, after a check of the matching getSettings
 * permission flag. The grade table relies on ChangedBySystem to stop its TextChanged chain from
 * running while code itself rewrites the boxes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using SM.Class;

namespace SM.Forms
{
    /// <summary>
    /// Handlers the designer pieces wire and helpers the other pieces call: number boxes, grades,
    /// calendar, fee categories, cash openings, auto SMS, class working days, exam types,
    /// options, finger print machines, payroll and I-card images.
    /// </summary>
    public partial class frmSetting : Form
    {
        #region number boxes
        /// <summary>
        /// Setting e.Handled drops the key before it reaches the box. Control keys such as
        /// backspace always pass. A '.' passes only while the box has none, so "12.5" can be typed
        /// but a second point is refused. The sender is cast to TextBox, so this handler must only
        /// be attached to text boxes.
        /// </summary>
        private void OnlyNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and one decimal point.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((TextBox)sender).Text.Contains(".")))
                e.Handled = true;
        }

        /// <summary>
        /// Allows whole numbers only: any key that is neither a control key nor a digit is dropped.
        /// clearClassWorkingDays attaches this handler to every working-days box it builds.
        /// </summary>
        private void onlyDigit_keypress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Both leave handlers share checkPercent, so PF and ESIC are checked as soon as the focus
        /// moves on, before btnPayrollSave1_Click checks them again.
        /// </summary>
        private void txtPF1_Leave(object sender, EventArgs e)
        {
            checkPercent(txtPF1);
        }

        private void txtESIC1_Leave(object sender, EventArgs e)
        {
            checkPercent(txtESIC1);
        }

        /// <summary>
        /// An empty box passes here, so it can be left blank and filled later. Text that is not a
        /// number, or a value above 100 such as 120, shows the warning and puts the focus back in
        /// the box.
        /// </summary>
        void checkPercent(TextBox txt)
        {
            double dPercent = 0;
            if (txt.Text.Trim() != "" && (!double.TryParse(txt.Text, out dPercent) || dPercent > 100))
            {
                getSettings.Message_Warning("Percent Should Be 0 To 100.", "School Magica");
                txt.Focus();
            }
        }
        #endregion

        #region grade
        // Row n of the grade table is txtGP(2n-1) (from %), txtGP(2n) (to %) and txtGrade n. The
        // first row starts at 0, every next row starts one above the row before, and the last
        // filled row must end at 100.
        const int iGradeRows = 13;

        /// <summary>
        /// Each lookup searches the whole control tree and takes the first match, so the form must
        /// hold boxes txtGP1 to txtGP26 and txtGrade1 to txtGrade13. A missing name throws
        /// IndexOutOfRangeException at [0]. Row 3, for example, is txtGP5, txtGP6 and txtGrade3.
        /// </summary>
        TextBox gradeFrom(int iRow) { return (TextBox)Controls.Find("txtGP" + (2 * iRow - 1), true)[0]; }
        TextBox gradeTo(int iRow) { return (TextBox)Controls.Find("txtGP" + (2 * iRow), true)[0]; }
        TextBox gradeName(int iRow) { return (TextBox)Controls.Find("txtGrade" + iRow, true)[0]; }

        /// <summary>
        /// Takes the digits after the five letters of "txtGP" and halves them with integer
        /// division, so a to box txtGP(2n) gives row n. For example, txtGP6 gives 6 / 2 = 3.
        /// </summary>
        static int gradeRowOf(Control txt)
        {
            return Convert.ToInt32(txt.Name.Substring(5)) / 2;
        }

        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // ChangedBySystem is raised while code rewrites the boxes, so changes made by
            // GradeClear or by the clearing loop below do not start this chain again.
            if (ChangedBySystem) return;
            int iRow = gradeRowOf((Control)sender);
            double dTo = 0;
            // bOpen is true only for a number below 100. An empty box, text that does not parse,
            // or 100 itself closes the table after this row.
            bool bOpen = double.TryParse(gradeTo(iRow).Text, out dTo) && dTo < 100;
            // The grade name can be typed only once the row has an upper bound.
            gradeName(iRow).Enabled = gradeTo(iRow).Text.Trim() != "";
            // A row below 100 opens the next one, starting one above this row's end.
            if (iRow < iGradeRows)
            {
                // Example: row 2 ending at 59 writes 60 into row 3's from box and enables row 3's
                // to box.
                gradeFrom(iRow + 1).Text = bOpen ? (dTo + 1).ToString() : "";
                gradeTo(iRow + 1).Enabled = bOpen;
                // When this row closes the table, every later row is emptied and disabled, so no
                // stale row is left behind a row that ends at 100.
                if (!bOpen)
                    for (int i = iRow + 1; i <= iGradeRows; i++)
                    {
                        // The flag is raised only around the text changes. Enabling and disabling
                        // come after it drops, because they raise no TextChanged.
                        ChangedBySystem = true;
                        gradeTo(i).Text = gradeName(i).Text = "";
                        // The first of these rows already had its from box emptied above.
                        if (i > iRow + 1) gradeFrom(i).Text = "";
                        ChangedBySystem = false;
                        gradeTo(i).Enabled = gradeName(i).Enabled = false;
                    }
            }
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // Checks the to box of the row when the focus leaves it. The value must lie between
            // the row's own start and 100.
            int iRow = gradeRowOf((Control)sender);
            // Disposing the form moves the focus through its boxes, some already gone: nothing to check then.
            if (Disposing || Controls.Find("txtGP" + (2 * iRow), true).Length == 0 || Controls.Find("txtGP" + (2 * iRow - 1), true).Length == 0)
                return;
            double dFrom = 0, dTo = 0;
            // An empty to box is allowed, because it marks the end of the filled rows.
            if (gradeTo(iRow).Text.Trim() == "") return;
            // A from box that is empty or does not parse counts as 0.
            double.TryParse(gradeFrom(iRow).Text, out dFrom);
            // Example: with a from value of 60, a to value of 55 or 120 is refused and the focus
            // goes back to the to box.
            if (!double.TryParse(gradeTo(iRow).Text, out dTo) || dTo < dFrom || dTo > 100)
            {
                getSettings.Message_Warning("Percent Should Be Between " + dFrom + " And 100.", "School Magica");
                gradeTo(iRow).Focus();
            }
        }

        /// <summary>
        /// Resets the table to one open row starting at 0. It then reloads the current session's
        /// grades, in Sequence order, into both the grid and the boxes.
        /// </summary>
        void GradeClear()
        {
            // The flag stays up while every box is emptied and disabled, so the TextChanged chain
            // does not run once for each row.
            ChangedBySystem = true;
            for (int i = 1; i <= iGradeRows; i++)
            {
                gradeFrom(i).Text = gradeTo(i).Text = gradeName(i).Text = "";
                gradeFrom(i).Enabled = false;
                gradeTo(i).Enabled = gradeName(i).Enabled = false;
            }
            // Row 1 always starts at 0, and only its to box is open.
            gradeFrom(1).Text = "0";
            gradeTo(1).Enabled = true;
            ChangedBySystem = false;

            DataTable dt = GetData.getInfo("SELECT GradeName AS Grade, percentfrom AS [From], percentto AS [To] FROM Grade WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY Sequence", "Grade").Tables[0];
            dgvGrade.DataSource = dt;
            // The saved grades are put back in the rows to be changed.
            for (int i = 0; i < dt.Rows.Count && i < iGradeRows; i++)
            {
                // Each saved row's upper bound is written after ChangedBySystem has dropped, so
                // txtNumber_TextChanged derives the next row's from value from it and opens that
                // row. The stored From column is shown in the grid but never copied into the
                // boxes. Saved rows past the thirteenth are not put back.
                gradeTo(i + 1).Enabled = true;
                gradeTo(i + 1).Text = dt.Rows[i]["To"].ToString();
                gradeName(i + 1).Text = dt.Rows[i]["Grade"].ToString();
            }
            // The button reads Update once the session has any saved grade.
            btnGradeSave.Text = dt.Rows.Count > 0 ? "Update" : "Save";
            gradeTo(1).Focus();
        }

        private void btnGradeClear_Click(object sender, EventArgs e)
        {
            GradeClear();
        }

        private void btnGradeSave_Click(object sender, EventArgs e)
        {
            // The single & evaluates both flags. The save goes on when the user may either add or
            // edit.
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add And Edit");
                return;
            }
            // Each entry is {grade name, from, to}. Entries are collected from row 1 down to the
            // first row with an empty to box; later rows are not read.
            ArrayList alGrades = new ArrayList();
            for (int i = 1; i <= iGradeRows && gradeTo(i).Text.Trim() != ""; i++)
            {
                double dFrom = 0, dTo = 0;
                // The from value defaults to 0 when its box is empty.
                double.TryParse(gradeFrom(i).Text, out dFrom);
                if (!double.TryParse(gradeTo(i).Text, out dTo) || dTo < dFrom || dTo > 100)
                {
                    getSettings.Message_Warning("Percent Should Be Between " + dFrom + " And 100.", "School Magica");
                    gradeTo(i).Focus();
                    return;
                }
                if (gradeName(i).Text.Trim() == "")
                {
                    getSettings.Message_Warning("Please Enter Grade.", "School Magica");
                    gradeName(i).Focus();
                    return;
                }
                alGrades.Add(new object[] { gradeName(i).Text.Trim(), dFrom, dTo });
            }
            // The last collected row must end at exactly 100, so the grades reach the top of the
            // scale. For example, 0–39 D, 40–59 C, 60–100 A passes, while stopping at 60–90 is
            // refused.
            if (alGrades.Count == 0 || Convert.ToDouble(((object[])alGrades[alGrades.Count - 1])[2]) != 100)
            {
                getSettings.Message_Warning("Grades Must Cover 0 To 100 Percent.", "School Magica");
                // The focus goes to the last filled row, or to row 1 when no row was collected.
                gradeTo(Math.Max(alGrades.Count, 1)).Focus();
                return;
            }
            // The session's grades are replaced as a whole: delete, then insert, in one
            // transaction. A failure part way rolls back and leaves the old grades in place.
            DataManager.GetConnection();
            OleDbTransaction trns = DataManager.conn.BeginTransaction();
            try
            {
                // OleDb binds ? markers by position, not by name. The parameter names only label
                // them, so the AddWithValue calls must follow the order of the markers.
                OleDbCommand cmd = new OleDbCommand("DELETE FROM Grade WHERE SessionId=?", DataManager.conn);
                cmd.Transaction = trns;
                cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                cmd.ExecuteNonQuery();
                for (int i = 0; i < alGrades.Count; i++)
                {
                    object[] oGrade = (object[])alGrades[i];
                    cmd = new OleDbCommand("INSERT INTO Grade(GradeName,percentfrom,percentto,Sequence,SessionId) VALUES(?,?,?,?,?)", DataManager.conn);
                    cmd.Transaction = trns;
                    cmd.Parameters.AddWithValue("@GradeName", oGrade[0]);
                    cmd.Parameters.AddWithValue("@percentfrom", oGrade[1]);
                    cmd.Parameters.AddWithValue("@percentto", oGrade[2]);
                    // Sequence keeps the rows in the order they were entered, starting at 1.
                    // GradeClear reads the grades back ordered by it.
                    cmd.Parameters.AddWithValue("@Sequence", i + 1);
                    cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                    cmd.ExecuteNonQuery();
                }
                trns.Commit();
                getSettings.Message_Success_Info("Grades Saved Successfully.", "School Magica");
            }
            catch (Exception ex)
            {
                trns.Rollback();
                cEntity.cwException(ex);
                getSettings.Message_Error("Could not save grades. Please try again.", "School Magica");
            }
            // Runs after both success and failure, so the boxes always show what the database now
            // holds.
            GradeClear();
        }
        #endregion

        #region calendar
        // Configuration.CalendarWorkingDays keeps the working week days as bits, Monday = 1 up to
        // Sunday = 64.
        CheckBox[] weekDays()
        {
            // The array order is the bit order: index i stands for bit 1 << i. So Monday is 1 and
            // Sunday is 1 << 6 = 64.
            return new CheckBox[] { chkMon, chkTue, chkWed, chkThu, chkFri, chkSat, chkSun };
        }

        /// <summary>
        /// Turns the stored mask into the seven check boxes.
        /// </summary>
        void SetWorkingDays()
        {
            int iDays = 0;
            // A value that is missing or does not parse leaves iDays at 0, which is then treated
            // as not set.
            int.TryParse(GetData.getInfo("SELECT CalendarWorkingDays FROM Configuration"), out iDays);
            // Nothing stored yet: Monday to Saturday.
            if (iDays == 0) iDays = 63;
            CheckBox[] chkDays = weekDays();
            // Example: a stored 21 is 1 + 4 + 16, so Monday, Wednesday and Friday are checked. The
            // default 63 covers bits 0 to 5, Monday to Saturday.
            for (int i = 0; i < chkDays.Length; i++)
                chkDays[i].Checked = (iDays & (1 << i)) != 0;
        }

        /// <summary>
        /// Builds the mask back from the boxes by ORing 1 &lt;&lt; i for each checked day, the
        /// reverse of SetWorkingDays. It writes the mask into every Configuration row.
        /// </summary>
        private void btnWrkdUpdate_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            int iDays = 0;
            CheckBox[] chkDays = weekDays();
            for (int i = 0; i < chkDays.Length; i++)
                if (chkDays[i].Checked) iDays |= 1 << i;
            // An empty mask is refused, since SetWorkingDays would read 0 back as the
            // Monday-to-Saturday default.
            if (iDays == 0)
            {
                getSettings.Message_Warning("Please Select At Least One Working Day.", "School Magica");
                return;
            }
            OleDbCommand cmd = new OleDbCommand("UPDATE Configuration SET CalendarWorkingDays=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@CalendarWorkingDays", iDays);
            DataManager.GetConnection();
            // The command was built before GetConnection ran, so its connection is set again to
            // whatever DataManager.conn now holds.
            cmd.Connection = DataManager.conn;
            // Success is shown only when at least one Configuration row was updated. With no row,
            // nothing is written and no message appears.
            if (cmd.ExecuteNonQuery() > 0)
                getSettings.Message_Success_Info("Working Days Updated Successfully.", "School Magica");
        }

        /// <summary>
        /// Puts the calendar tab back into add mode: holidayId 0, today's dates and Delete
        /// disabled. It then reloads the current session's holidays, ordered by start date.
        /// </summary>
        void CalendarClear()
        {
            holidayId = 0;
            txtCalendarRemarks.Text = "";
            dtpCalendarFromDate.Value = DateTime.Today;
            dtpCalendarToDate.Value = DateTime.Today;
            btnCalendarSave.Text = "Save";
            btnCalendarDelete.Enabled = false;
            // Holidays has no key of its own; rowid is the row's id.
            DataTable dt = GetData.getInfo("SELECT rowid AS HolidayId, Fromdate AS [From Date], Todate AS [To Date], Remark FROM Holidays WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY Fromdate", "Holidays").Tables[0];
            dgvCalendarHolidays.DataSource = dt;
            // The id column is hidden but stays in the grid, where
            // dgvCalendarHolidays_CellDoubleClick reads it back.
            if (dgvCalendarHolidays.Columns.Contains("HolidayId"))
                dgvCalendarHolidays.Columns["HolidayId"].Visible = false;
            // Example: three holidays give "Total 3 Holidays ( Double click to edit )". With none,
            // only the hint shows.
            lblCalendar.Text = (dt.Rows.Count > 0 ? "Total " + dt.Rows.Count + " Holidays " : "") + "( Double click to edit )";
        }

        private void tabCalendar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the To date is moved. Moving the From date back leaves the To date where it is.
        /// </summary>
        private void dtpCalendarFromDate_ValueChanged(object sender, EventArgs e)
        {
            // The holiday cannot end before it starts.
            if (dtpCalendarToDate.Value.Date < dtpCalendarFromDate.Value.Date)
                dtpCalendarToDate.Value = dtpCalendarFromDate.Value.Date;
        }

        private void btnCalendarClear_Click(object sender, EventArgs e)
        {
            CalendarClear();
        }

        private void btnCalendarSave_Click(object sender, EventArgs e)
        {
            // holidayId decides both the permission needed and the statement: 0 adds a row, and
            // any other value updates the row with that rowid.
            if (holidayId == 0 ? !getSettings.bIsAdd_UP : !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission(holidayId == 0 ? "Add" : "Edit");
                return;
            }
            if (txtCalendarRemarks.Text.Trim() == "")
            {
                getSettings.Message_Warning("Please Enter Holiday Description.", "School Magica");
                txtCalendarRemarks.Focus();
                return;
            }
            // This is checked again here because the To date can still be set before the From date
            // after the ValueChanged handler has run.
            if (dtpCalendarToDate.Value.Date < dtpCalendarFromDate.Value.Date)
            {
                getSettings.Message_Warning("To Date Should Not Be Before From Date.", "School Magica");
                dtpCalendarToDate.Focus();
                return;
            }
            DataManager.GetConnection();
            OleDbCommand cmd;
            // For an update, the markers are Fromdate, Todate, Remark, SessionId and then rowid,
            // matching the AddWithValue order below. The updated row is also moved to the current
            // session.
            if (holidayId == 0)
                cmd = new OleDbCommand("INSERT INTO Holidays(Fromdate,Todate,Remark,SessionId) VALUES(?,?,?,?)", DataManager.conn);
            else
                cmd = new OleDbCommand("UPDATE Holidays SET Fromdate=?,Todate=?,Remark=?,SessionId=? WHERE rowid=?", DataManager.conn);
            // Only the date part is stored, so any time of day in the pickers is dropped.
            cmd.Parameters.AddWithValue("@Fromdate", dtpCalendarFromDate.Value.Date);
            cmd.Parameters.AddWithValue("@Todate", dtpCalendarToDate.Value.Date);
            cmd.Parameters.AddWithValue("@Remark", txtCalendarRemarks.Text.Trim());
            cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
            if (holidayId != 0)
                cmd.Parameters.AddWithValue("@rowid", holidayId);
            // Exactly one affected row counts as success. CalendarClear runs either way and
            // returns the tab to add mode.
            if (cmd.ExecuteNonQuery() == 1)
                getSettings.Message_Success_Info("Holiday " + (holidayId == 0 ? "Saved" : "Updated") + " Successfully.", "School Magica");
            CalendarClear();
        }

        private void btnCalendarDelete_Click(object sender, EventArgs e)
        {
            // Only a holiday loaded by double click can be deleted. With holidayId 0 the click
            // does nothing.
            if (holidayId == 0) return;
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete this holiday?", "School Magica (Confirmation)") == DialogResult.No) return;
            // Success is shown only when dbsync.Delete returns 1.
            if (dbsync.Delete("Holidays", "rowid", holidayId) == 1)
                getSettings.Message_Success_Info("Holiday Deleted Successfully.", "School Magica");
            CalendarClear();
        }

        private void dgvCalendarHolidays_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row. The cells are found by the column aliases in
            // CalendarClear's query, so renaming an alias there breaks this handler.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvCalendarHolidays.Rows[e.RowIndex];
            holidayId = Convert.ToInt32(row.Cells["HolidayId"].Value);
            dtpCalendarFromDate.Value = Convert.ToDateTime(row.Cells["From Date"].Value);
            dtpCalendarToDate.Value = Convert.ToDateTime(row.Cells["To Date"].Value);
            txtCalendarRemarks.Text = row.Cells["Remark"].Value.ToString();
            // The tab stays in edit mode until CalendarClear resets holidayId.
            btnCalendarSave.Text = "Update";
            btnCalendarDelete.Enabled = true;
        }
        #endregion

        #region fee category
        /// <summary>
        /// Resets the fee category editor to add mode and reloads every category. The query shows
        /// Status 1 as "Inactive" and any other value as "Active".
        /// </summary>
        void fillFeeCategoryGrid()
        {
            FeeCat_Id = 0;
            txtFeeCategory.Text = "";
            rdoActive.Checked = true;
            btnFeeSave.Text = "Save";
            btnFeeDelete.Enabled = false;
            DataTable dt = GetData.getInfo("SELECT FeeCategoryID, FeeCategoryType AS [Fee Category], IIF(Status=1,'Inactive','Active') AS Status FROM FeeCategory ORDER BY FeeCategoryType", "FeeCategory").Tables[0];
            dgvFeeCategory.DataSource = dt;
            dgvFeeCategory.Columns["FeeCategoryID"].Visible = false;
            lblFeeCount.Text = (dt.Rows.Count > 0 ? "Total " + dt.Rows.Count + " Fee Categories " : "") + "( Double click to edit )";
        }

        private void btnFeeClear_Click(object sender, EventArgs e)
        {
            fillFeeCategoryGrid();
            txtFeeCategory.Focus();
        }

        private void btnFeeSave_Click(object sender, EventArgs e)
        {
            if (FeeCat_Id == 0 ? !getSettings.bIsAdd_UP : !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission(FeeCat_Id == 0 ? "Add" : "Edit");
                return;
            }
            string sCategory = txtFeeCategory.Text.Trim();
            if (sCategory == "")
            {
                getSettings.Message_Warning("Please Enter Fee Category.", "School Magica");
                txtFeeCategory.Focus();
                return;
            }
            DataManager.GetConnection();
            // Counts other rows with the same name, leaving out the row being edited. In add mode,
            // the id compared is 0.
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM FeeCategory WHERE FeeCategoryType=? AND FeeCategoryID<>?", DataManager.conn);
            cmd.Parameters.AddWithValue("@FeeCategoryType", sCategory);
            cmd.Parameters.AddWithValue("@FeeCategoryID", FeeCat_Id);
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                getSettings.Message_Warning("Fee Category Already Exists.", "School Magica");
                txtFeeCategory.Focus();
                return;
            }
            // Status 0 is active, as the rest of the program reads it.
            if (FeeCat_Id == 0)
                cmd = new OleDbCommand("INSERT INTO FeeCategory(FeeCategoryType,Status) VALUES(?,?)", DataManager.conn);
            else
                cmd = new OleDbCommand("UPDATE FeeCategory SET FeeCategoryType=?,Status=? WHERE FeeCategoryID=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@FeeCategoryType", sCategory);
            // Inactive is stored as 1 and active as 0.
            cmd.Parameters.AddWithValue("@Status", rdoInactive.Checked ? 1 : 0);
            if (FeeCat_Id != 0)
                cmd.Parameters.AddWithValue("@FeeCategoryID", FeeCat_Id);
            if (cmd.ExecuteNonQuery() == 1)
                getSettings.Message_Success_Info("Fee Category " + (FeeCat_Id == 0 ? "Saved" : "Updated") + " Successfully.", "School Magica");
            fillFeeCategoryGrid();
        }

        private void btnFeeDelete_Click(object sender, EventArgs e)
        {
            // Only a loaded category can be deleted. One still referenced by StudentClass, or
            // equal to getSettings.s_iDefultFeeCat, is refused before any confirmation.
            if (FeeCat_Id == 0) return;
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // A category given to a student or set as the default stays.
            if (GetData.IsAlreadyExist("FeeCategoryID", "StudentClass", "FeeCategoryID=" + FeeCat_Id) || getSettings.s_iDefultFeeCat == FeeCat_Id)
            {
                getSettings.Message_Warning("This Fee Category Is In Use, It Can Not Be Deleted.", "School Magica");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete this fee category?", "School Magica (Confirmation)") == DialogResult.No) return;
            if (dbsync.Delete("FeeCategory", "FeeCategoryID", FeeCat_Id) == 1)
                getSettings.Message_Success_Info("Fee Category Deleted Successfully.", "School Magica");
            fillFeeCategoryGrid();
        }

        private void dgvFeeCategory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvFeeCategory.Rows[e.RowIndex];
            // Reads the hidden FeeCategoryID column and the aliases from fillFeeCategoryGrid's
            // query. Status arrives as the text the query produced, so it is compared with
            // "Inactive".
            FeeCat_Id = Convert.ToInt32(row.Cells["FeeCategoryID"].Value);
            txtFeeCategory.Text = row.Cells["Fee Category"].Value.ToString();
            rdoInactive.Checked = row.Cells["Status"].Value.ToString() == "Inactive";
            // Both radio buttons are set explicitly, so the pair matches the row whichever one was
            // checked before.
            rdoActive.Checked = !rdoInactive.Checked;
            btnFeeSave.Text = "Update";
            btnFeeDelete.Enabled = true;
        }
        #endregion

        #region cash openings
        /// <summary>
        /// Shows the opening cash: CashInHand from Configuration, and the sum of every StartBalance
        /// in BankDetail. Each is read as 0 when it is null or does not parse. Amounts show two
        /// decimals, so 1500 appears as 1500.00.
        /// </summary>
        void getCurrentStatus()
        {
            double dInHand = 0, dInBank = 0;
            double.TryParse(GetData.getInfo("SELECT IIF(ISNULL(CashInHand),0,CashInHand) FROM Configuration"), out dInHand);
            double.TryParse(GetData.getInfo("SELECT IIF(ISNULL(SUM(StartBalance)),0,SUM(StartBalance)) FROM BankDetail"), out dInBank);
            lblCurrentStatusInHand.Text = "Cash In Hand : " + dInHand.ToString("0.00");
            lblCurrentStatusInBank.Text = "Cash In Bank : " + dInBank.ToString("0.00");
            // The button always reads Update, since this tab writes into the existing
            // Configuration row rather than adding one.
            btnSave_CashOpening.Text = "Update";
        }

        private void btnSave_CashOpeing_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            double dCash = 0;
            // Empty, non-numeric and negative amounts are refused; 0 is allowed.
            if (txtCashInHand.Text.Trim() == "" || !double.TryParse(txtCashInHand.Text, out dCash) || dCash < 0)
            {
                getSettings.Message_Warning("Please Enter Cash In Hand.", "School Magica");
                txtCashInHand.Focus();
                return;
            }
            DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand("UPDATE Configuration SET CashInHand=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@CashInHand", dCash);
            if (cmd.ExecuteNonQuery() > 0)
                getSettings.Message_Success_Info("Cash Opening Saved Successfully.", "School Magica");
            // Reloading puts the stored value into the labels, which are also what gets printed.
            getCurrentStatus();
        }

        private void btnPrintCurrentStatus_Click(object sender, EventArgs e)
        {
            if (!getSettings.bIsPrint_UP)
            {
                getSettings.Message_UserPermission("Print");
                return;
            }
            // The labels are refreshed first because printDocument1_PrintPage prints their text,
            // not the result of a new query.
            getCurrentStatus();
            try
            {
                // Any exception raised while printing ends in the catch, which logs it and shows
                // its message.
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                cEntity.cwException(ex);
                getSettings.Message_Error("Could not print: " + ex.Message, "School Magica");
            }
        }

        /// <summary>
        /// Draws a single page starting at the top-left corner of the margins: a bold heading with
        /// the current date and time, then the two status lines.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font fntHead = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold))
            using (Font fnt = new Font("Microsoft Sans Serif", 11f))
            {
                float y = e.MarginBounds.Top;
                // Single quotes are removed from s_sDateFormat before it is passed to
                // DateTime.ToString as the pattern.
                e.Graphics.DrawString("Current Status " + DateTime.Now.ToString(getSettings.s_sDateFormat.Replace("'", "")), fntHead, Brushes.Black, e.MarginBounds.Left, y);
                // The gap below the heading is twice the heading's line height. The gap between
                // the two status lines is one and a half body lines.
                y += fntHead.GetHeight(e.Graphics) * 2;
                e.Graphics.DrawString(lblCurrentStatusInHand.Text, fnt, Brushes.Black, e.MarginBounds.Left, y);
                y += fnt.GetHeight(e.Graphics) * 1.5f;
                e.Graphics.DrawString(lblCurrentStatusInBank.Text, fnt, Brushes.Black, e.MarginBounds.Left, y);
            }
        }
        #endregion

        #region auto SMS
        // Kept in MessageTemplate with TemplateType 'AutoSMS' and MsgType the screen it is sent
        // from, where cEntity.IsAutoSMS and sendAutoSMS read it.
        void clearAutoSMS()
        {
            // Resets the tab to add mode. Setting SelectedIndex to 0 raises
            // cboAutoSMSFor_SelectedIndexChanged when the index actually changes, which clears the
            // same fields again. Index 0 means no screen is chosen.
            m_iAutoSMSId = 0;
            txtAutoSMSMessage.Text = "";
            lstAutoSMSParameters.Items.Clear();
            if (cboAutoSMSFor.Items.Count > 0) cboAutoSMSFor.SelectedIndex = 0;
            btnSave_AutoSMS.Text = "Save";
            btnDelete_AutoSMS.Enabled = false;
        }

        /// <summary>
        /// Each change of screen starts in add mode. For a real choice, it offers the placeholders
        /// and loads that screen's saved message, if there is one, in edit mode.
        /// </summary>
        private void cboAutoSMSFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_iAutoSMSId = 0;
            txtAutoSMSMessage.Text = "";
            lstAutoSMSParameters.Items.Clear();
            btnSave_AutoSMS.Text = "Save";
            btnDelete_AutoSMS.Enabled = false;
            // Index 0, or no selection, is no choice: the editor stays empty and no placeholders
            // are offered.
            if (cboAutoSMSFor.SelectedIndex <= 0) return;
            foreach (string sParameter in new string[] { "[Name]", "[Amount]", "[ReceiptNo]", "[Date]" })
                lstAutoSMSParameters.Items.Add(sParameter);
            DataManager.GetConnection();
            // MsgType is matched against the combo's visible text, the same text
            // btnSave_AutoSMS_Click stores. The combo items and the stored values must therefore
            // agree.
            OleDbCommand cmd = new OleDbCommand("SELECT TemplateId,MsgText FROM MessageTemplate WHERE TemplateType='AutoSMS' AND MsgType=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@MsgType", cboAutoSMSFor.Text);
            DataTable dt = new DataTable();
            new OleDbDataAdapter(cmd).Fill(dt);
            // Only the first matching template is used.
            if (dt.Rows.Count > 0)
            {
                m_iAutoSMSId = Convert.ToInt32(dt.Rows[0]["TemplateId"]);
                txtAutoSMSMessage.Text = dt.Rows[0]["MsgText"].ToString();
                btnSave_AutoSMS.Text = "Update";
                btnDelete_AutoSMS.Enabled = true;
            }
        }

        private void lstAutoSMSParameters_Click(object sender, EventArgs e)
        {
            // A clicked parameter goes into the message where the cursor is.
            if (lstAutoSMSParameters.SelectedItems.Count == 0) return;
            // Example: the message "Dear ," with the cursor at 5 and [Name] clicked becomes "Dear
            // [Name]," with the cursor at 11, just after the placeholder. Selected text is not
            // replaced; the placeholder goes in front of it.
            int iStart = txtAutoSMSMessage.SelectionStart;
            string sParameter = lstAutoSMSParameters.SelectedItems[0].Text;
            txtAutoSMSMessage.Text = txtAutoSMSMessage.Text.Insert(iStart, sParameter);
            txtAutoSMSMessage.SelectionStart = iStart + sParameter.Length;
            txtAutoSMSMessage.Focus();
        }

        private void btnSave_AutoSMS_Click(object sender, EventArgs e)
        {
            // An update changes only the text; the screen and TemplateType stay as saved.
            if (m_iAutoSMSId == 0 ? !getSettings.bIsAdd_UP : !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission(m_iAutoSMSId == 0 ? "Add" : "Edit");
                return;
            }
            if (cboAutoSMSFor.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please Select Auto SMS For.", "School Magica");
                cboAutoSMSFor.Focus();
                return;
            }
            if (txtAutoSMSMessage.Text.Trim() == "")
            {
                getSettings.Message_Warning("Message Required.", "School Magica");
                txtAutoSMSMessage.Focus();
                return;
            }
            DataManager.GetConnection();
            OleDbCommand cmd;
            if (m_iAutoSMSId == 0)
            {
                // The type is written as the literal 'AutoSMS', the value
                // cboAutoSMSFor_SelectedIndexChanged filters on.
                cmd = new OleDbCommand("INSERT INTO MessageTemplate(MsgText,MsgType,TemplateType) VALUES(?,?,'AutoSMS')", DataManager.conn);
                cmd.Parameters.AddWithValue("@MsgText", txtAutoSMSMessage.Text.Trim());
                cmd.Parameters.AddWithValue("@MsgType", cboAutoSMSFor.Text);
            }
            else
            {
                cmd = new OleDbCommand("UPDATE MessageTemplate SET MsgText=? WHERE TemplateId=?", DataManager.conn);
                cmd.Parameters.AddWithValue("@MsgText", txtAutoSMSMessage.Text.Trim());
                cmd.Parameters.AddWithValue("@TemplateId", m_iAutoSMSId);
            }
            if (cmd.ExecuteNonQuery() == 1)
                getSettings.Message_Success_Info("Auto SMS " + (m_iAutoSMSId == 0 ? "Saved" : "Updated") + " Successfully.", "School Magica");
            // Clearing after a save returns the combo to index 0, so the saved message only
            // reappears when its screen is picked again.
            clearAutoSMS();
        }

        private void btnDelete_AutoSMS_Click(object sender, EventArgs e)
        {
            // Only a loaded template can be deleted.
            if (m_iAutoSMSId == 0) return;
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete this auto SMS?", "School Magica (Confirmation)") == DialogResult.No) return;
            if (dbsync.Delete("MessageTemplate", "TemplateId", m_iAutoSMSId) == 1)
                getSettings.Message_Success_Info("Auto SMS Deleted Successfully.", "School Magica");
            clearAutoSMS();
        }

        private void btnClear_AutoSMS_Click(object sender, EventArgs e)
        {
            clearAutoSMS();
        }
        #endregion

        #region class working days
        // One row per class with its working days of terms I, II and III (table WorkingDays),
        // built in pnlWorkingDaysStructure; myControls finds a class's three boxes by
        // "ClassId_Term".
        void clearClassWorkingDays()
        {
            // Rebuilds the whole grid of boxes on every call. Old controls and the myControls map
            // are dropped first, so no stale box stays keyed to a class.
            pnlWorkingDaysStructure.Controls.Clear();
            pnlWorkingDaysStructure.AutoScroll = true;
            myControls.Clear();
            // The LEFT JOIN keeps every class, with empty term columns where the current session
            // has no WorkingDays row yet. Columns 2, 3 and 4 of dtClass are the three terms, which
            // the boxes below read by index.
            dtClass = GetData.getInfo("SELECT c.ClassId, c.Name, wd.WorkingDays_I, wd.WorkingDays_II, wd.WorkingDays_III FROM Class c LEFT JOIN WorkingDays wd ON (wd.ClassId=c.ClassId AND wd.SessionId=" + getSettings.s_iSessionId + ") ORDER BY c.SortingOrder, c.Name", "Class").Tables[0];
            string[] sHeads = { "Class", "Term I", "Term II", "Term III" };
            for (int i = 0; i < sHeads.Length; i++)
                pnlWorkingDaysStructure.Controls.Add(new Label { Text = sHeads[i], Font = new Font(Font, FontStyle.Bold), Location = new Point(i == 0 ? 5 : 100 + (i - 1) * 90, 5), AutoSize = true });
            for (int r = 0; r < dtClass.Rows.Count; r++)
            {
                // Rows are 26 pixels apart below a 30-pixel header band. For example, the third
                // class (r = 2) sits at y 82.
                int y = 30 + r * 26;
                pnlWorkingDaysStructure.Controls.Add(new Label { Text = dtClass.Rows[r]["Name"].ToString(), Location = new Point(5, y + 3), Size = new Size(90, 20) });
                for (int iTerm = 1; iTerm <= 3; iTerm++)
                {
                    TextBox txt = new TextBox();
                    // Example: class 7, term 2 gets the name txtCWD7_2 and the map key "7_2".
                    txt.Name = "txtCWD" + dtClass.Rows[r]["ClassId"] + "_" + iTerm;
                    txt.Location = new Point(100 + (iTerm - 1) * 90, y);
                    txt.Size = new Size(60, 20);
                    // At most three digits; onlyDigit_keypress allows whole numbers only.
                    txt.MaxLength = 3;
                    // A DBNull from the LEFT JOIN shows as an empty box.
                    txt.Text = dtClass.Rows[r][1 + iTerm].ToString();
                    txt.KeyPress += new KeyPressEventHandler(onlyDigit_keypress);
                    pnlWorkingDaysStructure.Controls.Add(txt);
                    myControls[dtClass.Rows[r]["ClassId"] + "_" + iTerm] = txt;
                }
            }
        }

        private void btnClearCWD_Click(object sender, EventArgs e)
        {
            clearClassWorkingDays();
        }

        private void btnSaveCWD_Click(object sender, EventArgs e)
        {
            // Same permission rule as the grades: either add or edit is enough.
            if (!getSettings.bIsAdd_UP & !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Add And Edit");
                return;
            }
            // dtClass is filled only by clearClassWorkingDays, so without it there are no boxes to
            // read.
            if (dtClass == null || dtClass.Rows.Count == 0)
            {
                getSettings.Message_Warning("No Class Found.", "School Magica");
                return;
            }
            DataManager.GetConnection();
            OleDbTransaction trns = DataManager.conn.BeginTransaction();
            try
            {
                // The session's rows are replaced in one transaction: delete them all, then insert
                // one row per class, including classes left at 0.
                OleDbCommand cmd = new OleDbCommand("DELETE FROM WorkingDays WHERE SessionId=?", DataManager.conn);
                cmd.Transaction = trns;
                cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                cmd.ExecuteNonQuery();
                foreach (DataRow dr in dtClass.Rows)
                {
                    int[] iDays = new int[3];
                    for (int iTerm = 1; iTerm <= 3; iTerm++)
                        int.TryParse(((TextBox)myControls[dr["ClassId"] + "_" + iTerm]).Text, out iDays[iTerm - 1]);
                    if (iDays[0] + iDays[1] + iDays[2] > 365)
                    {
                        trns.Rollback();
                        getSettings.Message_Warning("Working Days Of " + dr["Name"] + " Are More Than 365 Days.", "School Magica");
                        ((TextBox)myControls[dr["ClassId"] + "_1"]).Focus();
                        return;
                    }
                    cmd = new OleDbCommand("INSERT INTO WorkingDays(ClassId,SessionId,WorkingDays_I,WorkingDays_II,WorkingDays_III) VALUES(?,?,?,?,?)", DataManager.conn);
                    cmd.Transaction = trns;
                    cmd.Parameters.AddWithValue("@ClassId", Convert.ToInt32(dr["ClassId"]));
                    cmd.Parameters.AddWithValue("@SessionId", getSettings.s_iSessionId);
                    cmd.Parameters.AddWithValue("@WorkingDays_I", iDays[0]);
                    cmd.Parameters.AddWithValue("@WorkingDays_II", iDays[1]);
                    cmd.Parameters.AddWithValue("@WorkingDays_III", iDays[2]);
                    cmd.ExecuteNonQuery();
                }
                trns.Commit();
                getSettings.Message_Success_Info("Working Days Saved Successfully.", "School Magica");
            }
            catch (Exception ex)
            {
                trns.Rollback();
                cEntity.cwException(ex);
                getSettings.Message_Error("Could not save working days. Please try again.", "School Magica");
            }
            // Rebuilding after either success or failure shows what the database now holds.
            clearClassWorkingDays();
        }
        #endregion

        #region exam type
        /// <summary>
        /// Resets the exam type editor to add mode. It then refills dgvExamType row by row from
        /// ExamType, in Sequence order with ties broken by ExamId.
        /// </summary>
        void clearExamType()
        {
            ExamId = 0;
            txtExamType.Text = "";
            txtExamDisplayName.Text = "";
            btnSave_ExamType.Text = "Save";
            btnDelete_ExamType.Enabled = false;
            // Rows are added one by one (not bound), so Up and Down can move them.
            dgvExamType.DataSource = null;
            // DataSource is cleared first, because a bound grid does not allow its rows to be
            // added or cleared by hand.
            dgvExamType.Rows.Clear();
            // The three columns are created only once. ExamId1 stays hidden but holds each row's
            // id.
            if (dgvExamType.Columns.Count == 0)
            {
                dgvExamType.Columns.Add("ExamId1", "ExamId");
                dgvExamType.Columns.Add("ExamType1", "Exam Type");
                dgvExamType.Columns.Add("DisplayName1", "Display Name");
                dgvExamType.Columns["ExamId1"].Visible = false;
            }
            DataTable dt = GetData.getInfo("SELECT ExamId, ExamType, DisplayName FROM ExamType ORDER BY Sequence, ExamId", "ExamType").Tables[0];
            foreach (DataRow dr in dt.Rows)
                dgvExamType.Rows.Add(dr["ExamId"], dr["ExamType"], dr["DisplayName"]);
            lblExamTypeCount.Text = (dt.Rows.Count > 0 ? "Total " + dt.Rows.Count + " Exam Types " : "") + "( Double click to edit )";
            txtExamType.Focus();
        }
        #endregion

        #region options
        /// <summary>
        /// Binds the result of sQuery to dgvOptions. Column 0 is treated as the hidden id and
        /// column 1 as the text, which fills the width. dgvOptions_CellDoubleClick reads the same
        /// two positions.
        /// </summary>
        void fillOptionGrid(string sQuery)
        {
            DataTable dt = GetData.getInfo(sQuery, sTableName).Tables[0];
            dgvOptions.DataSource = dt;
            if (dgvOptions.Columns.Count > 1)
            {
                dgvOptions.Columns[0].Visible = false;
                dgvOptions.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            lblCountOptions.Text = (dt.Rows.Count > 0 ? "Total " + dt.Rows.Count + " " + sOptionsText + " " : "") + "( Double click to edit )";
        }

        // The list, its id and text columns and the table that uses it are those clearOptions set
        // for the chosen option.
        private void btnSaveOption_Click(object sender, EventArgs e)
        {
            // OptionId 0 means add mode; loading a row by double click sets it.
            if (OptionId == 0 ? !getSettings.bIsAdd_UP : !getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission(OptionId == 0 ? "Add" : "Edit");
                return;
            }
            string sOption = txtOptionType.Text.Trim();
            if (sOption == "")
            {
                getSettings.Message_Warning("Please Enter " + sOptionsText + ".", "School Magica");
                txtOptionType.Focus();
                return;
            }
            DataManager.GetConnection();
            // Table and column names are joined into the text, and only the values go in as
            // parameters. Rows with the same text are counted, leaving out the row being edited;
            // in add mode the id compared is 0.
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + sTableName + " WHERE " + sDisplayField + "=? AND " + sValueField + "<>?", DataManager.conn);
            cmd.Parameters.AddWithValue("@" + sDisplayField, sOption);
            cmd.Parameters.AddWithValue("@" + sValueField, OptionId);
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                getSettings.Message_Warning(sOptionsText + " Already Exists.", "School Magica");
                txtOptionType.Focus();
                return;
            }
            // Not every list numbers its rows itself, so a new id is taken as clsID gives it.
            object[] oFields = { sValueField, sDisplayField };
            // Fields are passed as {id column, text column}, with the values in the same order. An
            // update passes the loaded OptionId together with the new text.
            int iResult = OptionId == 0 ? dbsync.SaveData(sTableName, oFields, new object[] { maxID.MaxID(sTableName, sValueField), sOption }, 1)
                : dbsync.UpdateTable(sTableName, oFields, new object[] { OptionId, sOption }, 1);
            if (iResult == 1)
                getSettings.Message_Success_Info(sOptionsText + " " + (OptionId == 0 ? "Saved" : "Updated") + " Successfully.", "School Magica");
            // clearOptions reloads the same list, keyed by sOptionName.
            clearOptions(sOptionName);
        }

        private void btnDeleteOption_Click(object sender, EventArgs e)
        {
            if (OptionId == 0) return;
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            // An entry still used by the table that refers to this list stays.
            if (sEffectedTableName != "")
            {
                // An empty sEffectedTableName means no table is checked for use, so the delete
                // goes straight to confirmation. Otherwise the rows of that table whose
                // sETOptionIdField holds this entry's id are counted.
                DataManager.GetConnection();
                OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + sEffectedTableName + " WHERE " + sETOptionIdField + "=?", DataManager.conn);
                cmd.Parameters.AddWithValue("@" + sETOptionIdField, OptionId);
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    getSettings.Message_Warning("This " + sOptionsText + " Is In Use, It Can Not Be Deleted.", "School Magica");
                    return;
                }
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete this " + sOptionsText + "?", "School Magica (Confirmation)") == DialogResult.No) return;
            if (dbsync.Delete(sTableName, sValueField, OptionId) == 1)
                getSettings.Message_Success_Info(sOptionsText + " Deleted Successfully.", "School Magica");
            clearOptions(sOptionName);
        }

        private void btnClearOption_Click(object sender, EventArgs e)
        {
            clearOptions(sOptionName);
        }

        private void dgvOptions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Column 0 is the id and column 1 the text, the order fillOptionGrid expects from
            // every option query.
            OptionId = Convert.ToInt32(dgvOptions.Rows[e.RowIndex].Cells[0].Value);
            txtOptionType.Text = dgvOptions.Rows[e.RowIndex].Cells[1].Value.ToString();
            btnSaveOption.Text = "Update";
            btnDeleteOption.Enabled = true;
        }
        #endregion

        #region other charges and materials
        private void dgvOptionalFees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Reads the clicked row's FeesID, then loads the full OptionalFees row by that id. If
            // no row comes back, the text boxes are left as they were.
            feestypeid = Convert.ToInt32(dgvOptionalFees.Rows[e.RowIndex].Cells["FeesID"].Value);
            DataTable dt = GetData.getInfo("SELECT * FROM OptionalFees WHERE FeesID=" + feestypeid, "OptionalFees").Tables[0];
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            txtFeesType.Text = dr["Discription"].ToString();
            txtDisplayName.Text = dr["DisplayName"].ToString();
            txtAmout.Text = dr["Amount"].ToString();
            // FeeCategory '1' is General (index 1), otherwise StudentSpecific; FeeFrequency 1
            // Adhoc, 2 Monthly, else OneTime, in the order of the combos.
            cboAssociation.SelectedIndex = dr["FeeCategory"].ToString() == "1" ? 1 : 2;
            int iFrequency = 3;
            // TryParse sets iFrequency to 0 when the text does not parse, and the range check
            // below also sends that to index 3. For example, "2" selects index 2, while "", "0" or
            // "5" select 3.
            int.TryParse(dr["FeeFrequency"].ToString(), out iFrequency);
            cboFrequency.SelectedIndex = iFrequency >= 1 && iFrequency <= 2 ? iFrequency : 3;
            // A DBNull IsRequired counts as false.
            chkRequiredOtherFees.Checked = Convert.ToBoolean(dr["IsRequired"] == DBNull.Value ? false : dr["IsRequired"]);
            // The stored IsClassId and ExcludedMonthsIds text goes to funFillClass_lv and
            // SetMonths, which mark the classes and the excluded months in their lists.
            funFillClass_lv(lvClassList, dr["IsClassId"].ToString());
            SetMonths(lvOtherFees_Monthly, dr["ExcludedMonthsIds"].ToString());
            btnSaveOptionalFees.Text = "Update";
            btndelete.Enabled = true;
        }

        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Cells are read by position. Cells 2 and 3 are read only when the grid has those
            // columns, so a grid with fewer columns still loads the description.
            MaterialID = Convert.ToInt32(grdMaterials.Rows[e.RowIndex].Cells[0].Value);
            txtDiscription.Text = grdMaterials.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (grdMaterials.Columns.Count > 2)
                txtItemDetails.Text = grdMaterials.Rows[e.RowIndex].Cells[2].Value.ToString();
            if (grdMaterials.Columns.Count > 3)
                txtQuantity.Text = grdMaterials.Rows[e.RowIndex].Cells[3].Value.ToString();
            btnSaveMaterial.Text = "Update";
            btnDeleteMaterial.Enabled = true;
            btnClearMaterial.Enabled = true;
        }
        #endregion

        #region finger print machines
        /// <summary>
        /// Lists the machines by name with the id column hidden. ConnectType 1 shows as USB and any
        /// other value as LAN.
        /// </summary>
        void bindFngrPrtConf_gv()
        {
            DataTable dt = GetData.getInfo("SELECT MachineID, MachineName AS [Machine Name], MachineIP AS [IP Address], MachinePort AS [Port No], IIF(ConnectType=1,'USB','LAN') AS [Connect Type] FROM FingerPrintMachine ORDER BY MachineName", "FingerPrintMachine").Tables[0];
            gvFngrPrntConf.DataSource = dt;
            gvFngrPrntConf.Columns["MachineID"].Visible = false;
        }

        void clearAll()
        {
            // Back to add mode: no machine id, empty fields, LAN chosen and Delete disabled.
            fngrPrntID = 0;
            txtMachineName.Text = "";
            txtFingerIPAddress.Text = "";
            txtFingerPortNo.Text = "";
            txtFingerPassword.Text = "";
            rdbLAN.Checked = true;
            btnfingersave.Text = "Save";
            btnDeleteFngrPrnt.Enabled = false;
            txtMachineName.Focus();
        }

        private void btnNewFngrPrt_Click(object sender, EventArgs e)
        {
            clearAll();
        }

        private void btnClearFngrPrnt_Click(object sender, EventArgs e)
        {
            clearAll();
        }

        private void gvFngrPrntConf_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click loads the machine: the hidden MachineID cell gives the id, and the
            // full row is read back by it. This is how the password, which the grid query leaves
            // out, reaches its box.
            if (e.RowIndex < 0) return;
            fngrPrntID = Convert.ToInt32(gvFngrPrntConf.Rows[e.RowIndex].Cells["MachineID"].Value);
            DataTable dt = GetData.getInfo("SELECT * FROM FingerPrintMachine WHERE MachineID=" + fngrPrntID, "FingerPrintMachine").Tables[0];
            if (dt.Rows.Count == 0) return;
            txtMachineName.Text = dt.Rows[0]["MachineName"].ToString();
            txtFingerIPAddress.Text = dt.Rows[0]["MachineIP"].ToString();
            txtFingerPortNo.Text = dt.Rows[0]["MachinePort"].ToString();
            txtFingerPassword.Text = dt.Rows[0]["Passwd"].ToString();
            // ConnectType "1" selects USB and anything else LAN, as in bindFngrPrtConf_gv.
            if (dt.Rows[0]["ConnectType"].ToString() == "1") rdbUSB.Checked = true; else rdbLAN.Checked = true;
            btnfingersave.Text = "Update";
            btnDeleteFngrPrnt.Enabled = true;
        }

        private void btnDeleteFngrPrnt_Click(object sender, EventArgs e)
        {
            if (fngrPrntID == 0) return;
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete");
                return;
            }
            if (getSettings.Message_Confirmation("Are you sure you want to delete this machine?", "School Magica (Confirmation)") == DialogResult.No) return;
            if (dbsync.Delete("FingerPrintMachine", "MachineID", fngrPrntID) == 1)
                getSettings.Message_Success_Info("Finger print configuration deleted successfully.", "School Magica");
            bindFngrPrtConf_gv();
            // After the grid reloads, getSettings.IsMachineConfiguration records whether any
            // machine is still configured, judged by the grid's row count.
            getSettings.IsMachineConfiguration = gvFngrPrntConf.Rows.Count > 0;
            clearAll();
        }

        private void rdbESSL_CheckedChanged(object sender, EventArgs e)
        {
            // An ESSL machine is reached over the network.
            if (rdbESSL.Checked) rdbLAN.Checked = true;
        }

        private void rdbPhenix_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region payroll
        /// <summary>
        /// Reloads the professional tax slabs in ascending order of start amount and resets the
        /// entry boxes to add mode, with ptID 0.
        /// </summary>
        void funFillPT_dgv()
        {
            ptID = 0;
            DataTable dt = GetData.getInfo("SELECT ptID, StartAmount AS [Start Amount], EndAmount AS [End Amount], PTPerMonth AS [PT Per Month] FROM ProfessionalTax ORDER BY StartAmount", "ProfessionalTax").Tables[0];
            dgvProfTax1.DataSource = dt;
            dgvProfTax1.Columns["ptID"].Visible = false;
            txtStartAmt1.Text = txtEndAmt1.Text = txtPTPerMonth1.Text = "";
            btnAdd.Text = "Add";
            btnPTDelete1.Enabled = false;
        }

        /// <summary>
        /// Loads the clicked slab into the boxes by the aliases from funFillPT_dgv and switches to
        /// edit mode with ptID set. The row index is kept in dgvProfTaxRow.
        /// </summary>
        private void dgvProfTax1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvProfTaxRow = e.RowIndex;
            DataGridViewRow row = dgvProfTax1.Rows[e.RowIndex];
            ptID = Convert.ToInt32(row.Cells["ptID"].Value);
            txtStartAmt1.Text = row.Cells["Start Amount"].Value.ToString();
            txtEndAmt1.Text = row.Cells["End Amount"].Value.ToString();
            txtPTPerMonth1.Text = row.Cells["PT Per Month"].Value.ToString();
            btnAdd.Text = "Update";
            btnPTDelete1.Enabled = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            double dStart = 0, dEnd = 0;
            int iPT = 0;
            // Start and end must both parse, and the end may equal the start. The tax per month
            // must be a whole number.
            if (!double.TryParse(txtStartAmt1.Text, out dStart) || !double.TryParse(txtEndAmt1.Text, out dEnd) || dEnd < dStart)
            {
                getSettings.Message_Warning("Please Enter Start And End Amount, End Not Below Start.", "School Magica");
                txtStartAmt1.Focus();
                return;
            }
            if (!int.TryParse(txtPTPerMonth1.Text, out iPT))
            {
                getSettings.Message_Warning("Please Enter PT Per Month.", "School Magica");
                txtPTPerMonth1.Focus();
                return;
            }
            DataManager.GetConnection();
            // Two ranges overlap when each starts no later than the other ends. Example: an
            // existing slab of 10000–15000 and a new one of 14000–20000 give 10000 <= 20000 and
            // 15000 >= 14000, so the new one is refused. So is 15000–20000, since shared end
            // points count. The slab being edited is left out by its ptID.
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM ProfessionalTax WHERE ptID<>? AND StartAmount<=? AND EndAmount>=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@ptID", ptID);
            // The new end is bound before the new start because the markers run ptID, then
            // StartAmount <= new end, then EndAmount >= new start.
            cmd.Parameters.AddWithValue("@EndAmount", dEnd);
            cmd.Parameters.AddWithValue("@StartAmount", dStart);
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                getSettings.Message_Warning("This Amount Range Overlaps Another.", "School Magica");
                txtStartAmt1.Focus();
                return;
            }
            if (ptID == 0)
                cmd = new OleDbCommand("INSERT INTO ProfessionalTax(StartAmount,EndAmount,PTPerMonth) VALUES(?,?,?)", DataManager.conn);
            else
                cmd = new OleDbCommand("UPDATE ProfessionalTax SET StartAmount=?,EndAmount=?,PTPerMonth=? WHERE ptID=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@StartAmount", dStart);
            cmd.Parameters.AddWithValue("@EndAmount", dEnd);
            cmd.Parameters.AddWithValue("@PTPerMonth", iPT);
            if (ptID != 0)
                cmd.Parameters.AddWithValue("@ptID", ptID);
            // No success message is shown here; the reloaded grid shows the result.
            cmd.ExecuteNonQuery();
            funFillPT_dgv();
        }

        private void btnPTDelete1_Click(object sender, EventArgs e)
        {
            if (ptID == 0) return;
            if (getSettings.Message_Confirmation("Are you sure you want to delete this slab?", "School Magica (Confirmation)") == DialogResult.No) return;
            // The result of the delete is not checked; the grid is reloaded either way.
            dbsync.Delete("ProfessionalTax", "ptID", ptID);
            funFillPT_dgv();
        }

        private void btnPayrollSave1_Click(object sender, EventArgs e)
        {
            // PF and ESIC must both be numbers no greater than 100. Mobile expenses is optional
            // and stored as 0 when empty or not a number. All three are written into every
            // Configuration row.
            if (!getSettings.bIsEdit_UP)
            {
                getSettings.Message_UserPermission("Edit");
                return;
            }
            double dPF = 0, dESIC = 0, dMobile = 0;
            if (!double.TryParse(txtPF1.Text, out dPF) || dPF > 100 || !double.TryParse(txtESIC1.Text, out dESIC) || dESIC > 100)
            {
                getSettings.Message_Warning("Percent Should Be 0 To 100.", "School Magica");
                txtPF1.Focus();
                return;
            }
            double.TryParse(txtMobileExp1.Text, out dMobile);
            DataManager.GetConnection();
            OleDbCommand cmd = new OleDbCommand("UPDATE Configuration SET PF=?,ESIC=?,MobileExpenses=?", DataManager.conn);
            cmd.Parameters.AddWithValue("@PF", dPF);
            cmd.Parameters.AddWithValue("@ESIC", dESIC);
            cmd.Parameters.AddWithValue("@MobileExpenses", dMobile);
            if (cmd.ExecuteNonQuery() > 0)
                getSettings.Message_Success_Info("Payroll Settings Saved Successfully.", "School Magica");
        }

        private void btnPayrollclear1_Click(object sender, EventArgs e)
        {
            // Only the boxes are emptied; the stored payroll values stay until they are saved
            // again.
            txtPF1.Text = txtESIC1.Text = txtMobileExp1.Text = "";
            funFillPT_dgv();
        }
        #endregion

        #region I-card images
        /// <summary>
        /// Clears the four previews, then fills them from the stored byte arrays of the
        /// Configuration row. It also selects the stored font when the combo lists it.
        /// </summary>
        void getImage()
        {
            DataTable dt = GetData.getInfo("SELECT icardfrontimg, ICardimg, psignimg, WatermarkImg, FontFamilyName FROM Configuration", "Configuration").Tables[0];
            pbPreviewFrontICard.Image = pbPreview.Image = pbPreviewPSign.Image = pbPreviewWatermark.Image = null;
            btnICardSave.Text = "Save";
            if (dt.Rows.Count == 0) return;
            // Only the first Configuration row is read.
            DataRow dr = dt.Rows[0];
            pbPreviewFrontICard.Image = imageOf(dr["icardfrontimg"]);
            pbPreview.Image = imageOf(dr["ICardimg"]);
            pbPreviewPSign.Image = imageOf(dr["psignimg"]);
            pbPreviewWatermark.Image = imageOf(dr["WatermarkImg"]);
            // A font name missing from cboFontFamily's items is ignored, and the current choice
            // stays.
            if (dr["FontFamilyName"].ToString() != "" && cboFontFamily.Items.Contains(dr["FontFamilyName"].ToString()))
                cboFontFamily.SelectedItem = dr["FontFamilyName"].ToString();
            // Any stored image or font name switches the button to Update.
            if (pbPreviewFrontICard.Image != null || pbPreview.Image != null || pbPreviewPSign.Image != null || pbPreviewWatermark.Image != null || dr["FontFamilyName"].ToString() != "")
                btnICardSave.Text = "Update";
        }

        static Image imageOf(object oBytes)
        {
            // Turns a stored value into an Image. A value that is not a byte array, such as
            // DBNull, or an empty array gives null, so an empty column shows a blank preview. The
            // MemoryStream is left open because an Image made by FromStream keeps reading from its
            // stream for its whole lifetime.
            byte[] bImage = oBytes as byte[];
            if (bImage == null || bImage.Length == 0) return null;
            return Image.FromStream(new MemoryStream(bImage));
        }

        byte[] ImageToStream(Image img)
        {
            // The reverse of imageOf: every image is stored as PNG bytes, whatever format it was
            // loaded from. ms.ToArray copies the bytes out before the stream is disposed.
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
        #endregion

        private void cboDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows today's date in the chosen format.
            if (cboDateFormat.SelectedIndex > 0)
                dtpDateFormat.CustomFormat = cboDateFormat.Text;
            // The format kind is set after CustomFormat, so a custom choice is displayed with its
            // pattern already in place.
            dtpDateFormat.Format = cboDateFormat.SelectedIndex > 0 ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
        }
    }
}
