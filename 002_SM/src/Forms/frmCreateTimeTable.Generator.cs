/*
 * Builds, shows and saves timetable versions for every section of the current session.
 * GENERATION_CODE_GA fills aSectionPeriods with one row per section and one PeriodDetails per
 * period column, recording each placement in aTrainerPeriods as well; EMPTY_STRUCTURE fills the
 * same array with empty placeholders. Either way the array is turned into a table for
 * dgvGenerator, and gridFormatting colours that grid and sets the mismatch, fixed and free totals.
 * btnSaveGenerator_Click then checks the version name and the version limit and passes
 * aSectionPeriods to cClass.TimeTable2_IUD. clearGenerate resets the shared fields, so the next
 * save is an insert again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using System.Data.OleDb;
using SM.UserComponents;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : System.Windows.Forms.Form
    {
        #region Default TimeTable Creation


        /// <summary>
        /// Saves nothing until a timetable has been generated into aSectionPeriods. A missing or
        /// empty array returns silently. Every warning returns before TimeTable2_IUD is reached, so
        /// a failed check writes nothing.
        /// </summary>
        private void btnSaveGenerator_Click(object sender, EventArgs e)
        {
            if ((aSectionPeriods != null))
            {
                if ((aSectionPeriods.Length > 0))
                {
                    cClass oClass = new cClass();
                    // Holds one row per saved version of the session. Its row count drives the
                    // version limit and the default flag below.
                    DataTable dtVer = oClass.getDistinctVersion();

                    int iCount = 0;
                    iCount = dtVer.Rows.Count;

                    if (string.IsNullOrEmpty(txtVersionName.Text.Trim()))
                    {
                        getSettings.Message_Warning("Please Enter Version Name.", "School Belrerex");
                        txtVersionName.Focus();
                        return;
                    }
                    else
                    {
                        if (dtVer.Rows.Count > 0)
                        {
                            // Quotes are doubled so a name such as O'Neil does not break the
                            // filter expression. Excluding the row with the current m_TTM_Id lets
                            // an update keep its own name; for a new version m_TTM_Id is 0, so
                            // every existing row is checked.
                            DataRow[] dr = dtVer.Select("VersionName='" + txtVersionName.Text.Trim().Replace("'", "''") + "' AND TTM_Id<>" + m_TTM_Id + "");

                            if (dr.Length > 0)
                            {
                                getSettings.Message_Warning("Version Name Already Exist For This Session.", "School Belrerex");
                                txtVersionName.Focus();
                                return;
                            }
                        }

                        // 1 inserts a new version and 2 updates one. Update is chosen only when a
                        // loaded version id exists and the button has been switched to "Update",
                        // so a stale id with a "Save" caption still inserts.
                        int iType = 1;
                        if ((this.m_TTM_Id > 0) && btnSaveGenerator.Text == "Update")
                        {
                            iType = 2;
                            oClass.TTM_Id = this.m_TTM_Id;
                        }
                        else
                        {
                            // With 1 to 4 versions already saved, the user must confirm before
                            // another is added. At 0 no question is asked.
                            if (iCount > 0 && iCount < 5)
                            {
                                if (getSettings.Message_Confirmation(Convert.ToString(iCount) + " Timetable Version(s) Exists For This Session, Are You Sure You Want To Save New Version Details?", "School Belrerex (Confirmation)") == DialogResult.No)
                                    return;
                            }

                            // At 5 or more versions a new insert is refused outright, so a session
                            // holds at most 5 versions created through this path. Updates skip
                            // this check.
                            if (iCount >= 5)
                            {
                                getSettings.Message_Warning("Only 5 version are allowed to save for a academic session, delete any of the existing version to create a new version.", "School Belrerex");
                                return;
                            }

                            if (iTotalMismatch > 0)
                            {
                                if (rbtnAutoGenerate.Checked == true)
                                {
                                    if (getSettings.Message_WarningConfirmation(Convert.ToString(iTotalMismatch) + " Mismatched found, Are you sure you want to save details? \n\n\nYou will have to resolve mismatch manually .", "School Belrerex (Warning)") == DialogResult.No)
                                        return;
                                }
                            }
                        }

                        // The first version of a session is always made the default, whatever the
                        // checkbox says. This applies on the update path too when dtVer is empty.
                        if (iCount == 0)
                        {
                            // Set Time Table as default
                            oClass.DefaultSet = true;
                        }
                        else
                        {
                            // Not Set Time Table as default
                            oClass.DefaultSet = chkSetDefault.Checked;
                        }

                        // The name is stored with doubled quotes, the same form used in the
                        // duplicate check above.
                        oClass.VersionName = txtVersionName.Text.Trim().Replace("'", "''");


                        // Only a successful save clears the form and reloads the version list; on
                        // failure the generated grid and inputs stay for another try.
                        if (oClass.TimeTable2_IUD(iType, aSectionPeriods))
                        {
                            clearGenerate();
                            FillVersionCombo(cboVersion);
                        }
                    }
                }
            }
        }


        private void btnClearGenerator_Click(object sender, EventArgs e)
        {
            clearGenerate();
            FillVersionCombo(cboVersion);
        }
        /// <summary>
        /// Resets the generator to its starting state. Zeroing m_TTM_Id and restoring the "Save"
        /// caption make the next save an insert. Nulling aSectionPeriods makes
        /// btnSaveGenerator_Click do nothing until a new timetable is generated.
        /// </summary>
        private void clearGenerate()
        {
            rbtnAutoGenerate.Checked = rbtnEmptyStructure.Checked = false;
            dgvGenerator.DataSource = null;
            txtVersionName.Text = "";
            m_TTM_Id = 0;
            dtReport = null;

            dgvGenerator.DataSource = null;
            btnSaveGenerator.Text = "Save";
            pnlGenerateMain.Enabled = true;

            aSectionPeriods = null;
            dtDetails.Clear();
            btnShowInGrid.Enabled = true;

            chkSetDefault.Checked = false;
        }

        /// <summary>
        /// Loads the periods already booked in other timetables into dtTT_Details. sCond is
        /// appended to the query as an extra filter clause and must therefore start with " AND ".
        /// </summary>
        private void TT_Details(string sCond)
        {
            oClass = new cClass();
            dtTT_Details = oClass.getTimeTable_Details(sCond).Tables[0];
        }

        /// <summary>
        /// Greedy filler for dgvGATimeTable. For each period column, each subject with periods left
        /// and each editable empty cell, it books the subject's first trainer unless dtTT_Details
        /// already has that trainer on that day inside the column's time range. Each booking
        /// decrements PeriodsCount, writes "Subject / Trainer" into the cell and
        /// "TrainerId#SubjectId" into dtTimeTableDB. Fitness is the filled share of the required
        /// cells.
        /// </summary>
        [Obsolete("Don't use This Method")]
        private void GENERATION_CODE_New()
        {
            cboClassTT_SelectedIndexChanged(null, null);
            if ((this.cboSection.SelectedIndex > 0))
            {
                // Excludes the selected section's own bookings, so only clashes with other
                // sections block a slot.
                TT_Details(" AND TTD.SectionId<>" + cboSection.SelectedValue + "");
            }

            double iSum = 0;

            int iNotRequired = dgvGATimeTable.Columns.GetColumnCount(DataGridViewElementStates.ReadOnly);

            int iTotCols = dgvGATimeTable.Columns.Count;
            int iTotalRows = dgvGATimeTable.Rows.Count;

            // Column 0 holds the day name, and read-only columns take no subject. For example, 9
            // columns with 2 read-only and 5 rows give (9 - 2 - 1) * 5 = 30 cells to fill.
            double iRequired = (iTotCols - iNotRequired - 1) * iTotalRows;

            double dblFitness = 0;
            double dblGen = 0;

            int iSOrCnt = 1;

            int iFitnessCnt = 0;

            if (dgvGATimeTable.Rows.Count > 0)
            {
                // Up to three passes over the grid. Each pass only fills cells still empty, using
                // the PeriodsCount left over from the earlier passes.
                for (int z = 1; z <= 3; z++)
                {
                    dblGen = z;

                    iSOrCnt = 1;
                    for (int i = iSOrCnt; i < iTotCols; i++)
                    {
                        iFitnessCnt += 1;

                        foreach (DataRow r in this.dtSN.Rows)
                        {
                            if (i == iTotCols)
                                break;
                            if (Convert.ToInt16(r["PeriodsCount"]) > 0)
                            {
                                int iRow = 0;

                                foreach (DataGridViewRow dgvr in dgvGATimeTable.Rows)
                                {
                                    if (dgvr.Cells[i].ReadOnly)
                                    {
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(dgvr.Cells[i].FormattedValue.ToString()))
                                        {
                                            if (Convert.ToInt16(r["PeriodsCount"]) > 0)
                                            {
                                                // When several trainers teach the subject, only the
                                                // first row returned is used. No trainer leaves the
                                                // id "0" and an empty name.
                                                DataRow[] drTrainer = dtT.Select("SubjectId=" + r["SubjectId"]);
                                                string sTr = "";
                                                string sTr_ID = "0";

                                                if (drTrainer.Length == 1)
                                                {
                                                    sTr = drTrainer[0]["Trainer"].ToString();
                                                    sTr_ID = drTrainer[0]["TrainerId"].ToString();
                                                }
                                                else if (drTrainer.Length > 1)
                                                {
                                                    foreach (DataRow drTr in drTrainer)
                                                    {
                                                        sTr = drTr["Trainer"].ToString();
                                                        sTr_ID = drTr["TrainerId"].ToString();
                                                        break;
                                                    }
                                                }

                                                // Column headers are expected as "start-end". Any
                                                // header that does not split into exactly two parts
                                                // leaves its cells empty.
                                                string[] sSchTime = dgvGATimeTable.Columns[dgvr.Cells[i].ColumnIndex].HeaderText.ToString().Split(new char[] { '-' });

                                                if (sSchTime.Length == 2)
                                                {
                                                    // #...# is a DataTable date literal, and 12/30/1899
                                                    // is the OLE Automation zero date that time-only
                                                    // values carry, so only the times are compared. A
                                                    // booking matches when its start falls in [start,
                                                    // end) for this trainer on the row's day.
                                                    string sCndT = "TrainerId=" + sTr_ID + " AND Days='" + dgvr.Cells[0].FormattedValue.ToString().Trim() + "'" + " AND ((StartTime >=#12/30/1899 " + sSchTime[0].Trim() + "#" + " AND StartTime<#12/30/1899 " + sSchTime[1].Trim() + "#))";

                                                    DataRow[] drSch_BreakTime = dtTT_Details.Select(sCndT);
                                                    if (drSch_BreakTime.Length > 0)
                                                    {
                                                    }
                                                    else
                                                    {
                                                        // Only reached when the trainer has no booking in
                                                        // that slot elsewhere. The subject's remaining count
                                                        // drops by one for each cell it takes.
                                                        dgvr.Cells[i].Value = r["Name"].ToString() + " / " + sTr;

                                                        r["PeriodsCount"] = Convert.ToInt16(r["PeriodsCount"]) - 1;
                                                        // The hidden table keeps ids for saving, while the
                                                        // visible cell shows names. The row index here
                                                        // counts only the editable cells walked so far in
                                                        // this column.
                                                        dtTimeTableDB.Rows[iRow][i] = sTr_ID + "#" + r["SubjectId"].ToString();

                                                        iSum += 1;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Once the subject's count reaches 0 it stops
                                                // walking rows and the next subject takes over the
                                                // same column.
                                                break;
                                            }
                                        }

                                        iRow += 1;
                                    }
                                }
                            }
                        }
                        lblGeneration.Text = "Fitness : " + iSum / iRequired + "    Generation : " + z;
                        lblGeneration.Refresh();

                        // Stops early when every required cell is filled, for example at 30 of 30,
                        // giving fitness 1.
                        if (iRequired == iSum)
                        {
                            break;
                        }
                    }

                    lblGeneration.Text = "Fitness : " + iSum / iRequired + "    Generation : " + z;
                    lblGeneration.Refresh();

                    if (iRequired == iSum)
                    {
                        break;
                    }
                }
            }

            lblGeneration.Text = "Fitness : " + iSum / iRequired + "    Generation : " + dblGen;
            lblGeneration.Refresh();
        }

        /// <summary>
        /// Same body as GENERATION_CODE_New, step for step, so the same filling rules and fitness
        /// figure apply.
        /// </summary>
        [Obsolete("Don't use This Method")]
        private void GENERATION_CODE_Previous()
        {
            cboClassTT_SelectedIndexChanged(null, null);
            if ((this.cboSection.SelectedIndex > 0))
            {
                TT_Details(" AND TTD.SectionId<>" + cboSection.SelectedValue + "");
            }

            double iSum = 0;

            int iNotRequired = dgvGATimeTable.Columns.GetColumnCount(DataGridViewElementStates.ReadOnly);

            int iTotCols = dgvGATimeTable.Columns.Count;
            int iTotalRows = dgvGATimeTable.Rows.Count;

            double iRequired = (iTotCols - iNotRequired - 1) * iTotalRows;

            double dblFitness = 0;
            double dblGen = 0;

            int iSOrCnt = 1;

            int iFitnessCnt = 0;

            if (dgvGATimeTable.Rows.Count > 0)
            {
                for (int z = 1; z <= 3; z++)
                {
                    dblGen = z;

                    iSOrCnt = 1;
                    for (int i = iSOrCnt; i < iTotCols; i++)
                    {
                        iFitnessCnt += 1;

                        foreach (DataRow r in this.dtSN.Rows)
                        {
                            if (i == iTotCols)
                                break;
                            if (Convert.ToInt16(r["PeriodsCount"]) > 0)
                            {
                                int iRow = 0;

                                foreach (DataGridViewRow dgvr in dgvGATimeTable.Rows)
                                {
                                    if (dgvr.Cells[i].ReadOnly)
                                    {
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(dgvr.Cells[i].FormattedValue.ToString()))
                                        {
                                            if (Convert.ToInt16(r["PeriodsCount"]) > 0)
                                            {
                                                DataRow[] drTrainer = dtT.Select("SubjectId=" + r["SubjectId"]);
                                                string sTr = "";
                                                string sTr_ID = "0";

                                                if (drTrainer.Length == 1)
                                                {
                                                    sTr = drTrainer[0]["Trainer"].ToString();
                                                    sTr_ID = drTrainer[0]["TrainerId"].ToString();
                                                }
                                                else if (drTrainer.Length > 1)
                                                {
                                                    foreach (DataRow drTr in drTrainer)
                                                    {
                                                        sTr = drTr["Trainer"].ToString();
                                                        sTr_ID = drTr["TrainerId"].ToString();
                                                        break;
                                                    }
                                                }

                                                string[] sSchTime = dgvGATimeTable.Columns[dgvr.Cells[i].ColumnIndex].HeaderText.ToString().Split(new char[] { '-' });

                                                if (sSchTime.Length == 2)
                                                {
                                                    string sCndT = "TrainerId=" + sTr_ID + " AND Days='" + dgvr.Cells[0].FormattedValue.ToString().Trim() + "'" + " AND ((StartTime >=#12/30/1899 " + sSchTime[0].Trim() + "#" + " AND StartTime<#12/30/1899 " + sSchTime[1].Trim() + "#))";

                                                    DataRow[] drSch_BreakTime = dtTT_Details.Select(sCndT);
                                                    if (drSch_BreakTime.Length > 0)
                                                    {
                                                    }
                                                    else
                                                    {
                                                        dgvr.Cells[i].Value = r["Name"].ToString() + " / " + sTr;

                                                        r["PeriodsCount"] = Convert.ToInt16(r["PeriodsCount"]) - 1;
                                                        dtTimeTableDB.Rows[iRow][i] = sTr_ID + "#" + r["SubjectId"].ToString();

                                                        iSum += 1;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }

                                        iRow += 1;
                                    }
                                }
                            }
                        }
                        lblGeneration.Text = "Fitness : " + iSum / iRequired + "    Generation : " + z;
                        lblGeneration.Refresh();

                        if (iRequired == iSum)
                        {
                            break;
                        }
                    }

                    lblGeneration.Text = "Fitness : " + iSum / iRequired + "    Generation : " + z;
                    lblGeneration.Refresh();

                    if (iRequired == iSum)
                    {
                        break;
                    }
                }
            }

            lblGeneration.Text = "Fitness : " + iSum / iRequired + "    Generation : " + dblGen;
            lblGeneration.Refresh();
        }

        /// <summary>
        /// Builds a full timetable for every section of the session in aSectionPeriods. First each
        /// subject is spread over the same period slot on successive days. Then any remaining free
        /// slots are filled in SubjectId order. Later sections that reuse a trainer already placed
        /// in the same column are flagged "M", and empty slots get "N" placeholders. The result is
        /// bound to dgvGenerator.
        /// </summary>
        private void GENERATION_CODE_GA()
        {
            //Create Section Timetable
            DataTable dtS = GetData.getInfo("SELECT SectionID,SectionName,RoomNo,ClassId FROM Class_Section WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY SectionId DESC", "SectionDT").Tables[0];

            //Get Trainer List
            DataTable dtTrainer = GetData.getInfo("SELECT TrainerId,(F_Name&' '&M_Name&' '&L_Name) AS Trainer from TrainerDetails WHERE Teaching=true AND Status=1", "TrainerDetails").Tables[0];

            // Column 0 of each row holds the id (SectionId or TrainerId), and columns
            // 1..iTotPeriods hold the PeriodDetails for each period. aTrainerPeriods keeps one row
            // per teaching trainer across all sections, so bookings from earlier sections stay
            // recorded there.
            aSectionPeriods = new object[dtS.Rows.Count, iTotPeriods + 1];

            //checking trainer is assigned in another section
            aTrainerPeriods = new object[dtTrainer.Rows.Count, iTotPeriods + 1];

            int irSecCnt = aSectionPeriods.GetUpperBound(0);
            // The upper bound of dimension 1 equals iTotPeriods, the last usable period column.
            int icSecCnt = aSectionPeriods.GetUpperBound(1);


            DataTable dtSection = new DataTable();
            dtSection.Columns.Add("SectionId", typeof(string));

            for (int i = 1; i <= icSecCnt; i++)
                dtSection.Columns.Add(i.ToString(), typeof(string));

            // getIndexOf later finds a trainer's row by matching these ids as strings.
            for (int j = 0; j < dtTrainer.Rows.Count; j++)
                aTrainerPeriods[j, 0] = dtTrainer.Rows[j]["TrainerId"];

            DataRow dr = null;

            for (int i = 0; i < dtS.Rows.Count; i++)
            {
                int iClassId = 0;
                int iSectionId = 0;
                iSectionId = Convert.ToInt32(dtS.Rows[i]["SectionId"]);
                string sSection = dtS.Rows[i]["SectionName"].ToString();

                // The class id is read for each section before the subject and trainer tables for
                // it are used below. dtSN supplies SubjectId, Name, RoomNo and a PeriodsCount that
                // this loop consumes, and dtT supplies SubjectId, TrainerId and Trainer.
                iClassId = GetData.getIntergerValue("TOP 1 ClassId", "Class_Section", "SectionId=" + iSectionId + " AND SessionId=" + getSettings.s_iSessionId);
                LoadDetailsToTables(iClassId, iSectionId);

                dr = dtSection.NewRow();
                dr[0] = iSectionId;
                aSectionPeriods[i, 0] = iSectionId;


                int icSecCol = 1;
                int icSecColLow = 1;

                // First pass: each subject is offered the same slot on each day in turn, so its
                // periods spread across days rather than bunching on one day.
                foreach (DataRow drSN in dtSN.Rows)
                {
                    // icSecCol is shared between subjects. When a subject runs out, the next one
                    // starts at the column where the previous one stopped, rather than at column
                    // 1.
                    for (; icSecCol <= icSecCnt; icSecCol += iMaxPeriods)
                    {
                        // Taken slots and slots that IsNotAvailablePeriods rejects are passed over
                        // without using up a period.
                        if (aSectionPeriods[i, icSecCol] != null || IsNotAvailablePeriods(icSecCol, false) == true)
                        {
                            continue;
                        }

                        if (Convert.ToInt16(drSN["PeriodsCount"]) > 0)
                        {
                            // The first trainer of the subject who passes both the availability
                            // check and the same-section check gets the slot. If none passes, or
                            // the subject has no trainer, the slot is left for a later subject or
                            // for the second pass.
                            DataRow[] drTrainer = dtT.Select("SubjectId=" + drSN["SubjectId"]);
                            string sTr = "";
                            string sTr_ID = "0";

                            bool lFind = false;

                            if (drTrainer.Length > 0)
                            {
                                lFind = false;
                                foreach (DataRow drTr in drTrainer)
                                {
                                    DataRow drtrTr = drTr;
                                    sTr = drtrTr["Trainer"].ToString();
                                    sTr_ID = drtrTr["TrainerId"].ToString();

                                    //changes of ga 
                                    // If not available trainerId

                                    if (IsNotAvailableTrainer(icSecCol, Convert.ToInt32(sTr_ID), false, "") == true)
                                        lFind = false;
                                    else
                                        lFind = true;

                                    //if annother trainer is also assigned in seetion int same period
                                    if (lFind == true)
                                        if (IsNotSequantialTrainerInSameSection(icSecCol, iSectionId, Convert.ToInt32(sTr_ID), Convert.ToInt32(drSN["SubjectId"]), aSectionPeriods, false) == true)
                                            lFind = false;
                                        else
                                            lFind = true;


                                    if (lFind == true)
                                    {
                                        break;
                                    }
                                }
                            }

                            if (lFind == false)
                            {
                                continue;
                            }


                            // The same PeriodDetails object is stored in both arrays, so the
                            // section view and the trainer view refer to one booking.
                            drSN["PeriodsCount"] = Convert.ToInt16(drSN["PeriodsCount"]) - 1;
                            oPeriod = new PeriodDetails(iSectionId, Convert.ToInt32(sTr_ID), Convert.ToInt32(drSN["SubjectId"]),
                                                     drSN["RoomNo"].ToString(), sSection, sTr, drSN["Name"].ToString(),
                                                      "", i, icSecCol);
                            aSectionPeriods[i, icSecCol] = oPeriod;

                            //Fill Trainer Details
                            int iTrainerIndex = getIndexOf(aTrainerPeriods, sTr_ID);
                            // If the id is missing from aTrainerPeriods, getIndexOf returns 0 and
                            // the booking is recorded in the first trainer's row.
                            aTrainerPeriods[iTrainerIndex, icSecCol] = oPeriod;
                        }
                        else
                        {
                            // A subject with no periods left ends its walk here. icSecCol is kept,
                            // so the next subject begins at this same column.
                            break;
                        }
                    }

                    // When the walk ran past the last period, the next subject starts one slot
                    // later than this one did (after the day's last slot, the first again),
                    // spreading subjects across the day instead of stacking them on the same column.
                    if (icSecCol > icSecCnt)
                    {
                        // With iMaxPeriods = 8 the walks start at 1, 9, 17…; then 2, 10, 18…; and
                        // after starting at 8, (8 % 8) + 1 = 1 again.
                        icSecColLow = (icSecColLow % iMaxPeriods) + 1;
                        icSecCol = icSecColLow;
                    }
                }




                //9th Step: Not Assign Periods if Not Assign Subject
                for (int iCol = 1; iCol <= icSecCnt; iCol++)
                {
                    // Second pass: every slot still empty and available gets at most one subject,
                    // chosen from those with periods left.
                    if (aSectionPeriods[i, iCol] == null)
                    {

                        //not consider for free periods
                        if (IsNotAvailablePeriods(iCol, false) == true)
                        {
                            continue;
                        }

                        Random rand = new Random();

                        var query = dtSN.AsEnumerable().OrderBy(x => rand.Next());

                        // Subjects in numeric SubjectId order, so 10 sorts after 9.
                        var query2 = dtSN.Select("PeriodsCount>0").AsEnumerable().OrderBy(f => Convert.ToInt32(f["SubjectId"]));

                        // Subjects are tried in ascending SubjectId order. The first one whose
                        // trainer passes both checks takes the slot, and subjects without a usable
                        // trainer are skipped.
                        if (query2.Count() > 0)
                        {
                            foreach (DataRow drSN in query2)
                            {
                                DataRow[] drTrainer = dtT.Select("SubjectId=" + drSN["SubjectId"]);

                                string sTr = "";
                                string sTr_ID = "0";

                                bool lFind = false;


                                if (drTrainer.Length > 0)
                                {
                                    lFind = false;
                                    foreach (DataRow drTr in drTrainer)
                                    {
                                        DataRow drtrTr = drTr;
                                        sTr = drtrTr["Trainer"].ToString();
                                        sTr_ID = drtrTr["TrainerId"].ToString();

                                        // changes of ga

                                        // If not available trainerId

                                        if (IsNotAvailableTrainer(iCol, Convert.ToInt32(sTr_ID), false, "") == true)
                                            lFind = false;
                                        else
                                            lFind = true;


                                        //if annother trainer is also assigned in seetion int same period
                                        if (lFind == true)
                                            if (IsNotSequantialTrainerInSameSection(iCol, iSectionId, Convert.ToInt32(sTr_ID), Convert.ToInt32(drSN["SubjectId"]), aSectionPeriods, false) == true)
                                                lFind = false;
                                            else
                                                lFind = true;


                                        if (lFind == true)
                                        {
                                            break;
                                        }
                                    }
                                }
                                    
                                if (lFind == false)
                                {
                                    continue;
                                }
                                else
                                {
                                    drSN["PeriodsCount"] = Convert.ToInt16(drSN["PeriodsCount"]) - 1;
                                    oPeriod = new PeriodDetails(iSectionId, Convert.ToInt32(sTr_ID), Convert.ToInt32(drSN["SubjectId"]),
                                                             drSN["RoomNo"].ToString(), sSection, sTr, drSN["Name"].ToString(),
                                                              "", i, iCol);
                                    aSectionPeriods[i, iCol] = oPeriod;

                                    //Fill Trainer Details
                                    int iTrainerIndex = getIndexOf(aTrainerPeriods, sTr_ID);
                                    aTrainerPeriods[iTrainerIndex, iCol] = oPeriod;
                                    // One subject per slot; the loop moves on to the next column.
                                    break;

                                }
                            }
                        }
                    }
                }


            }

            int Count = 0;

            // Marker For Mismatch
            for (int i = 0; i < dtS.Rows.Count; i++)
            {
                // Compares every pair of sections column by column after all sections are filled.
                // Slots that IsNotAvailablePeriods rejects are left null.
                for (int icSecCol = 1; icSecCol <= icSecCnt; icSecCol++)
                {
                    if (IsNotAvailablePeriods(icSecCol, false) == true)
                    {
                        //Ignor This Time
                        continue;
                    }

                    // A real booking is compared only with sections below it in the array. The
                    // earliest section keeps its trainer unflagged, and each later duplicate is
                    // marked.
                    PeriodDetails oCurrent = (PeriodDetails)aSectionPeriods[i, icSecCol];
                    if ((oCurrent != null))
                    {
                        int iTrainerCurrent = oCurrent.TrainerId;
                        for (int a = 0; a < dtS.Rows.Count; a++)
                        {
                            if (a <= i)
                                continue;
                            PeriodDetails oTemp = (PeriodDetails)aSectionPeriods[a, icSecCol];

                            if ((oTemp != null))
                                if (oCurrent.TrainerId == oTemp.TrainerId)
                                {
                                    // For example, if sections in rows 0 and 2 both have trainer 7
                                    // in column 3, only row 2's period gets Flag "M".
                                    // gridFormatting later counts these cells as mismatches when
                                    // their text contains "M**".
                                    oTemp.Flag = "M";
                                }
                        }
                    }
                    else
                    {
                        //If all Class and all sections are free not required only Mismatche Marker Is Necessary
                        oCurrent = new PeriodDetails(Convert.ToInt32(dtS.Rows[i]["SectionId"]), 0, 0, "", "", "", "", "N", i, icSecCol);
                        // Placeholder with trainer and subject 0 and Flag "N". Because it sits in
                        // the else branch, it is never compared with other sections.
                        aSectionPeriods[i, icSecCol] = oCurrent;
                    }
                }
            }

            // These three run in this order on the filled array before it is converted for
            // display.
            IsCrossOver(dtS, aSectionPeriods, icSecCnt);
            IsReplaceWithNull(dtS, aSectionPeriods, icSecCnt);
            IsReplaceFixedWithNull(dtS, aSectionPeriods, icSecCnt);

            // gridFormatting must run after binding, because it reads the displayed cell text to
            // colour cells and to set iTotalMismatch, which the save button checks.
            dgvGenerator.DataSource = getTimeTable(dtS, icSecCnt, aSectionPeriods,false,false);
            gridFormatting(dgvGenerator);

            lblGeneration.Text = "Count:" + (Count + 5);

            gridNotSortable(dgvGenerator);

        }

        /// <summary>
        /// Returns a TrainerId from drTrainer based on how many period columns each candidate
        /// already fills in aTrainerPeriods. It returns 0 when aTrainerPeriods is null or when no
        /// candidate has a row there.
        /// </summary>
        private int getBestTrainer(DataRow[] drTrainer, object[,] aTrainerPeriods)
        {
            if (aTrainerPeriods == null)
                return 0;

            int[,] icount = new int[2, drTrainer.Length];

            string sTrainerString = "";

            foreach (DataRow dr in drTrainer)
            {
                for (int a = 0; a <= aTrainerPeriods.GetUpperBound(0); a++)
                {
                    if (Convert.ToInt32(aTrainerPeriods[a, 0]) == Convert.ToInt32(dr["TrainerId"]))
                    {
                        PeriodDetails oTemp = null;
                        int iBusyCount = 0;


                        // Busy count is the number of filled period columns in the trainer's row
                        // whose booking carries that same trainer id.
                        for (int b = 1; b <= aTrainerPeriods.GetUpperBound(1); b++)
                        {
                            oTemp = (PeriodDetails)aTrainerPeriods[a, b];
                            if ((oTemp != null))
                            {
                                if (oTemp.TrainerId == Convert.ToInt32(dr["TrainerId"]))
                                    iBusyCount += 1;
                            }
                        }
                        // Busy share as a percentage of all period columns; for example 10 of 40
                        // gives 25. Candidates without a row in aTrainerPeriods are left out of
                        // the string.
                        sTrainerString += Convert.ToInt32(dr["TrainerId"]) + ":" + (iBusyCount / Convert.ToDouble(aTrainerPeriods.GetUpperBound(1)) * 100) + "#";

                        break;
                    }

                }
            }

            sTrainerString = sTrainerString.Trim().TrimEnd(new char[] { '#' });
            string[] sTrainers = sTrainerString.Split(new char[] { '#' });
            string[] sData = null;
            double dMax = 0;
            int iTrainerId = 0;

            // Only the first entry is used as the reference. The result is the last candidate
            // whose share is at or below it. For example, with 1:50, 2:25 and 3:75, trainer 1 (50
            // ≥ 50), then 2 (50 ≥ 25), are picked, and 3 is not, so 2 is returned.
            foreach (string svr in sTrainers)
            {
                string[] stra = svr.Split(new char[] { ':' });

                if (!string.IsNullOrEmpty(stra[0]))
                {

                    foreach (string s in sTrainers)
                    {
                        string[] trainer = s.Split(new char[] { ':' });
                        if (!string.IsNullOrEmpty(trainer[0]))
                        {
                            if (Convert.ToDouble(stra[1]) >= Convert.ToDouble(trainer[1]))
                            {
                                sData = trainer;
                                dMax = Convert.ToDouble(trainer[1]);
                            }
                        }
                    }
                }


                break;
            }

            // An empty string splits into one empty entry, which leaves sData null and the result
            // 0.
            if (sData != null)
                iTrainerId = Convert.ToInt32(sData[0]);

            return iTrainerId;
        }

        /// <summary>
        /// Builds a blank timetable for every section of the session. Every available period column
        /// gets an "N" placeholder with trainer and subject 0, and no subject is placed. The result
        /// is bound to dgvGenerator the same way as a generated one.
        /// </summary>
        private void EMPTY_STRUCTURE()
        {
            //Create Section Timetable
            DataTable dtS = GetData.getInfo("SELECT SectionID,SectionName,RoomNo,ClassId FROM Class_Section WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY SectionId DESC", "SectionDT").Tables[0];

            //Get Trainer List
            DataTable dtTrainer = GetData.getInfo("SELECT TrainerId,(F_Name&' '&M_Name&' '&L_Name) AS Trainer from TrainerDetails WHERE Teaching=true  AND Status=1", "TrainerDetails").Tables[0];


            aSectionPeriods = new object[dtS.Rows.Count, iTotPeriods + 1];


            int irSecCnt = aSectionPeriods.GetUpperBound(0);
            int icSecCnt = aSectionPeriods.GetUpperBound(1);


            for (int i = 0; i < dtS.Rows.Count; i++)
            {
                int iSectionId = Convert.ToInt32(dtS.Rows[i]["SectionId"]);

                for (int icSecCol = 1; icSecCol <= icSecCnt; icSecCol++)
                {
                    if (aSectionPeriods[i, icSecCol] == null)
                    {
                        if (IsNotAvailablePeriods(icSecCol, false) == true)
                        {
                            //Ignor This Time
                            continue;
                        }

                        // The placeholder records the section and array position, so the grid
                        // builder can lay it out like a real period.
                        oPeriod = new PeriodDetails(Convert.ToInt32(dtS.Rows[i]["SectionId"]), 0, 0, "", "", "", "", "N", i, icSecCol);
                        aSectionPeriods[i, icSecCol] = oPeriod;
                    }
                }
            }
            

            dgvGenerator.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            dgvGenerator.DataSource = getTimeTable(dtS, icSecCnt, aSectionPeriods,false,false);

            gridFormatting(dgvGenerator);
            
            gridNotSortable(dgvGenerator);
        
        }

        /// <summary>
        /// Adds to iMCnt for each cell text containing "M**" and to iVCnt for each containing
        /// "F**". Neither counter is reset here, so the caller must zero them. With IsCountRequired
        /// false it stops at the first mismatch, which turns iMCnt into a yes/no signal.
        /// </summary>
        private void gridMCounting( DataTable dt, bool IsCountRequired)
        {
           
            bool IsBreak = false;

            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // The non-short-circuit | evaluates both sides, and the check passes for any
                    // cell not null.
                    if ((dr[dc.ColumnName] != null) | (dr[dc.ColumnName].ToString() != ""))
                    {
                        if (dr[dc.ColumnName].ToString().Contains("M**") == true)
                        {
                            iMCnt += 1;
                            if (IsCountRequired == false)
                            {
                                IsBreak = true;
                                break;
                            }

                        }
                        else if (dr[dc.ColumnName].ToString().Contains("F**") == true)
                        {
                            iVCnt += 1;
                        }
                    }
                }

                if (IsCountRequired == false && IsBreak == true)
                {
                    break;
                }
            }

        }

        /// <summary>
        /// Reads the bound grid's text markers to colour cells and to recompute iTotalMismatch,
        /// iTotalFixed and iTotalFree from zero. The save button relies on iTotalMismatch, so this
        /// must run after each rebind.
        /// </summary>
        private void gridFormatting(DataGridView dgv)
        {
            iTotalMismatch = iTotalFixed = iTotalFree = 0;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewCell dc in row.Cells)
                {
                    if ((dc.Value != null) || (dc.FormattedValue.ToString() != string.Empty))
                    {
                        // A row whose first cell is blank is shaded as a whole and its other cells
                        // are not examined or counted.
                        if (dc.ColumnIndex == 0 && dc.FormattedValue.ToString() == string.Empty)
                        {
                            row.DefaultCellStyle.BackColor = Color.LavenderBlush;
                            break;
                        }

                        // This count is separate from the colour chain below, so a "F R E E" cell
                        // is counted as free and still checked for the other markers.
                        if (dc.FormattedValue.ToString() == string.Empty || dc.FormattedValue.ToString().Contains("F R E E"))
                        {
                            iTotalFree += 1;
                        }

                        if (dc.FormattedValue.ToString().Contains("M**"))
                        {
                            dc.Style.BackColor = Color.Red;
                            dc.Style.ForeColor = Color.White;
                            iTotalMismatch += 1;
                        }
                        else if (dc.FormattedValue.ToString().Contains("F**"))
                        {
                            dc.Style.BackColor = Color.LightGoldenrodYellow;
                            iTotalFixed += 1;
                        }
                        else if (dc.FormattedValue.ToString().Contains("NA**"))
                        {
                            // "NA**" cells are blanked after the free check above has run on their
                            // text, so this pass does not count them as free.
                            dc.Style.BackColor = Color.LavenderBlush;
                            dc.ToolTipText = "Not Available";
                            dc.Value = "";
                        }
                        else if (dc.FormattedValue.ToString().Contains(">>"))
                        {
                            // A ">>" cell turns the whole row red-on-pink, and the rest of that
                            // row is left uncoloured and uncounted.
                            row.DefaultCellStyle.BackColor = Color.LavenderBlush;
                            row.DefaultCellStyle.ForeColor = Color.Red;
                            break;
                        }
                    }
                }
            }

            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

        }

        /// <summary>
        /// Recounts mismatches into iMCnt from zero. With OnlyCnt true it only counts; otherwise it
        /// also colours cells. The markers matched here include a trailing space ("M** ", "F** "),
        /// unlike the other overload.
        /// </summary>
        private void gridFormatting(DataGridView dgv, bool OnlyCnt)
        {
            iMCnt = 0;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    if ((row.Cells[dc.Name].FormattedValue != null) ||
                        (row.Cells[dc.Name].FormattedValue.ToString() != string.Empty))
                    {
                        // Value.ToString() is read directly, so each cell is expected to hold a
                        // non-null value.
                        if (row.Cells[dc.Name].Value.ToString().ToString().Contains("M** "))
                        {
                            iMCnt += 1;
                            if (OnlyCnt == false)
                            {
                                dgv.Rows[row.Index].Cells[dc.Index].Style.BackColor = Color.Red;
                                dgv.Rows[row.Index].Cells[dc.Index].Style.ForeColor = Color.White;
                            }
                        }
                        else if (row.Cells[dc.Name].Value.ToString().ToString().Contains("F** "))
                        {
                            if (OnlyCnt == false)
                                dgv.Rows[row.Index].Cells[dc.Index].Style.BackColor = Color.Yellow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yields each row of a 2D array as a new 1D array when predicate accepts it. The method
        /// runs lazily, so source is read only as the result is enumerated.
        /// </summary>
        public static IEnumerable<T[]> Filter<T>(T[,] source,
             Func<T[], bool> predicate)
        {
            // Iterate through all rows i:{0... GetUpperBound(dimension:0)} (up to first)
            for (int i = 0; i <= source.GetUpperBound(0); i += 1)
            {
                // Each yielded row is a fresh array holding the row's elements. Changing the array
                // does not change source.
                T[] row = new T[source.GetUpperBound(1) + 1];

                for (int j = 0; j <= source.GetUpperBound(1); j += 1)
                {
                    row[j] = source[i, j];
                }

                if (!predicate(row))
                    continue;

                yield return row;
            }
        }

        /// <summary>
        /// Returns the row of the first non-null cell whose trimmed text equals value's trimmed
        /// text. Every column is searched, not only the id column; for example, "15" matches a row
        /// whose column 0 holds 15.
        /// </summary>
        private int getIndexOf(object[,] array, object value)
        {
            for (int i = 0; i < array.GetLength(0); i++)
            {
                for (int j = 0; j < array.GetLength(1); j++)
                {
                    if (array[i, j] == null)
                        continue;

                    object found = array[i, j];

                    if ((found.ToString().Trim() == value.ToString().Trim()))
                        return i;
                }
            }
            // No match also returns 0, which cannot be told apart from a match in the first row.
            return 0;
        }




        #endregion

    }


}
