/*
 * Handles manual editing of a generated time table held in aSectionPeriods, a grid with one row
 * per section whose column 0 holds the section id and whose columns 1 onward hold PeriodDetails
 * cells, indexed as (day - 1) * iMaxPeriods + period. getLoadTimeDetails, run on each tab change,
 * reloads the combos and lookup tables and sets iMaxPeriods, which every index calculation depends
 * on, so it must run before any edit. Clicking grid cells fills the From and To combos in turn
 * through the IsA toggle, and btnExchange_Click swaps those two cells after checking blocked
 * periods, trainer unavailability and clashes in other sections. btnAddAR_Click and
 * btnRemoveAR_Click place or free one cell, or with chkAllDay the same period on every day, and
 * each edit redraws the section and trainer grids. btnTTSectionSave_Click passes the whole array
 * for the chosen version.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;
using System.Drawing;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : Form
    {
        //#region Export Time Table Sections
        private void btnExchange_Click(object sender, EventArgs e)
        {
            // Index 0 of the day and period combos here is the "Select" placeholder, so a selected
            // index above 0 means a real choice.
            if (cboTTSection.SelectedIndex > 0)
            {
                if (aSectionPeriods != null)
                    if (aSectionPeriods.Length > 0)
                    {
                        int iSectionIndex = 0;
                        // This local shadows the field: it is the last column index of the array,
                        // while the cell indexes below use this.iMaxPeriods, the periods per day.
                        // The local is what IsTrainerAllottedToOtherSection and getTimeTable
                        // receive.
                        int iMaxPeriods = aSectionPeriods.GetUpperBound(1);

                        //Finding current edting section
                        for (int i = 0; i <= aSectionPeriods.GetUpperBound(0); i++)
                        {
                            // Column 0 of each row stores the section id; if no row matches,
                            // iSectionIndex stays 0 and the first row is used.
                            if (Convert.ToInt32(aSectionPeriods[i, 0]) == Convert.ToInt32(cboTTSection.SelectedValue))
                            {
                                iSectionIndex = i;
                                break;
                            }
                        }

                        if (cboDayF.SelectedIndex > 0 && cboPeriodF.SelectedIndex > 0 && cboDayT.SelectedIndex > 0 && cboPeriodT.SelectedIndex > 0)
                        {
                            // Declining jumps past the swap but still reaches LblFinaly, so the
                            // grids are redrawn and the combos reset either way.
                            if (DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Change ?","School Magica (Confirmation)")) goto LblFinaly;

                            int iCellIndexF = 0, iCellIndexT = 0;
                            // The day and period combos carry a leading placeholder, so their
                            // indexes equal day and period numbers; with 8 periods per day, day 2
                            // period 3 gives (2 - 1) * 8 + 3 = 11.
                            iCellIndexF = ((Convert.ToInt16(cboDayF.SelectedIndex) - 1) * this.iMaxPeriods) + Convert.ToInt16(cboPeriodF.SelectedIndex);
                            iCellIndexT = ((Convert.ToInt16(cboDayT.SelectedIndex) - 1) * this.iMaxPeriods) + Convert.ToInt16(cboPeriodT.SelectedIndex);

                            // Either cell may be null when nothing has been stored there; a null
                            // simply moves into the other slot.
                            PeriodDetails objF = (PeriodDetails)aSectionPeriods[iSectionIndex, iCellIndexF];
                            PeriodDetails objT = (PeriodDetails)aSectionPeriods[iSectionIndex, iCellIndexT];

                            //Check Permissions
                            if (IsNotAvailablePeriods(iCellIndexF, true) || IsNotAvailablePeriods(iCellIndexT, true)) goto LblFinaly;

                            // Each trainer is checked against the slot they would move into, so
                            // objT's trainer is tested at the "from" cell. An empty cell has no
                            // trainer to test.
                            if (objT != null)
                                if (IsNotAvailableTrainer(iCellIndexF, objT.TrainerId, true, objT.TrainerName)) goto LblFinaly;

                            if (objF != null)
                                if (IsNotAvailableTrainer(iCellIndexT, objF.TrainerId, true, objF.TrainerName)) goto LblFinaly;

                            bool IsM = false, IsN = false;
                            // Each call checks one direction of the move against the other
                            // sections' rows; both must report no clash before anything changes.
                            IsM = IsTrainerAllottedToOtherSection(dtSections, iSectionIndex, iCellIndexF, iCellIndexT, iMaxPeriods, aSectionPeriods);
                            IsN = IsTrainerAllottedToOtherSection(dtSections, iSectionIndex, iCellIndexT, iCellIndexF, iMaxPeriods, aSectionPeriods);

                            // Flags are updated on the objects before they trade slots: any flag
                            // other than "N" becomes "C", so an "N" cell keeps its mark after the
                            // move.
                            if (IsM == false && IsN == false)
                            {
                                //Changing
                                if (objF != null) if (objF.Flag != "N") objF.Flag = "C";

                                if (objT != null) if (objT.Flag != "N") objT.Flag = "C";

                                // objF and objT were read before either write, so the second
                                // assignment still places the original contents of the first cell.
                                aSectionPeriods[iSectionIndex, iCellIndexF] = objT;
                                aSectionPeriods[iSectionIndex, iCellIndexT] = objF;
                            }
                            else
                            {
                                getSettings.Message_Warning("Not Compatible","School Magica");
                            }
                        }
                    // Every path through the exchange ends here, including a declined confirmation
                    // and failed checks.
                    LblFinaly:

                        //Display Edited Cell
                        DataTable dtSectionNmTemp = new DataTable();
                        dtSectionNmTemp.Columns.Add("SectionId", typeof(string));
                        dtSectionNmTemp.Columns.Add("SectionName", typeof(string));
                        // The SectionId column receives the array row index, not the section id;
                        // getTimeTable gets this one-row table together with the whole array.
                        string[] sRow = { iSectionIndex.ToString(), cboTTSection.Text };
                        dtSectionNmTemp.Rows.Add(sRow);

                        //Display Generated Slots
                        dgvTTSection.DataSource = getTimeTable(dtSectionNmTemp, iMaxPeriods, aSectionPeriods, true);
                        gridFormatting(dgvTTSection);
                        gridNotSortable(dgvTTSection);

                        //Section Trainer Availability
                        dgvTrainerDetails.DataSource = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId, false);
                        // The trainer grid is rebuilt from the full array, passing iOrdByTraineId,
                        // the trainer last picked in cboTrainerAR, or 0 if none.
                        gridNotSortable(dgvTrainerDetails);

                        // Resets the From, To and AR combos to the placeholder, so a further
                        // exchange needs two fresh picks; the subject list is then refreshed for
                        // the current section.
                        clearingColor();
                        getSubjectList(Convert.ToInt32(cboTTSection.SelectedValue));
                    }
            }
        }
        //#endregion

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab switch unbinds all grids and reloads combos and lookup tables from the
            // database; aSectionPeriods itself is not touched here.
            Clear();
            getLoadTimeDetails();
            // Only the settings tab gets extra setup; the manual time table branch does nothing
            // more.
            if (tabControl1.SelectedTab.Name.ToString() == "tpSettings")
            {
                CreateDaysForSettings();
                getRecessDetails(true);
            }
            else if (tabControl1.SelectedTab.Name.ToString() == "tpManualTimeTable")
            { }
        }

        /// <summary>
        /// Returns the day, period, subject and trainer combos to the "Select" row, sets the From,
        /// To and AR labels to white and unchecks chkAllDay.
        /// </summary>
        private void clearingColor()
        {
            //Set Combos Values 0
            if (cboDayF.SelectedIndex > 0) cboDayF.SelectedIndex = 0;
            // The > 0 test skips combos at -1, such as an unbound one, where assigning index 0
            // would throw ArgumentOutOfRangeException.
            if (cboDayT.SelectedIndex > 0) cboDayT.SelectedIndex = 0;
            if (cboDayAR.SelectedIndex > 0) cboDayAR.SelectedIndex = 0;
            if (cboPeriodF.SelectedIndex > 0) cboPeriodF.SelectedIndex = 0;
            if (cboPeriodT.SelectedIndex > 0) cboPeriodT.SelectedIndex = 0;
            if (cboPeriodAR.SelectedIndex > 0) cboPeriodAR.SelectedIndex = 0;
            if (cboSubjectsAR.SelectedIndex > 0) cboSubjectsAR.SelectedIndex = 0;
            if (cboTrainerAR.SelectedIndex > 0) cboTrainerAR.SelectedIndex = 0;
            //Clear Labels Colors
            lblDayF.BackColor = lblPeriodF.BackColor = lblDayT.BackColor = lblPeriodT.BackColor = lblDayAR.BackColor = lblPeriodAR.BackColor = Color.White;
            chkAllDay.Checked = false;
        }

        /// <summary>
        /// Beyond clearingColor, this unbinds every grid and unchecks both generation radio
        /// buttons.
        /// </summary>
        private void Clear()
        {
            clearingColor();
            rbtnAutoGenerate.Checked = rbtnEmptyStructure.Checked = false;
            dgvFreeTeacher.DataSource = null;
            dgvTimeTable.DataSource = null;
            dgvGenerator.DataSource = null;
            dgvTrainerAvailability.DataSource = null;

            //Manual Time Table
            dgvTTSection.DataSource = null;
            dgvTrainerDetails.DataSource = null;
        }

        //#region Method Region
        private void FillVersionCombo(ComboBox cbo)
        {
            // Lists every version of the current session; the session id is concatenated into the
            // SQL text.
            string sqlStatement = "SELECT DISTINCT VersionName,TTM_Id,DefaultSet FROM TTMaster WHERE SessionId=" + getSettings.s_iSessionId;

            //Default Version
            iDefaultVersionId = GetData.getIntergerValue("DISTINCT TTM_Id", "TTMaster", " SessionId=" + getSettings.s_iSessionId + " AND DefaultSet=Yes ");
            // These two fields are overwritten on every call; getLoadTimeDetails calls this three
            // times with the same session, so they end up holding the same values.
            sDefaultVersion = GetData.getInfo("SELECT DISTINCT VersionName,TTM_Id,DefaultSet FROM TTMaster WHERE DefaultSet=Yes AND SessionId=" + getSettings.s_iSessionId);

            //Fill Time Table Version In Combo
            GetData.Fillcombo_Distinct(cbo, sqlStatement, "VersionName", "TTM_Id", true);
        }

        /// <summary>
        /// Fills a section combo for the current session, ordered by the class SortingOrder and
        /// then by section name.
        /// </summary>
        private void FillSectionCombo(ComboBox cbo)
        {
            //Fill Time Table Version In Combo
            string sqlStatement = "SELECT SectionID,SectionName FROM Class_Section  cs " +
                "INNER JOIN Class c ON cs.ClassId=c.ClassId WHERE SessionId=" + getSettings.s_iSessionId +
                " ORDER BY  c.SortingOrder,SectionName ";

            GetData.Fillcombo_Distinct(cbo, sqlStatement, "SectionName", "SectionID", true);
        }

        /// <summary>
        /// Must run before any manual edit: it sets dtSections, dtTrainer and
        /// dtTrainerUnavailability and, when days exist, iTotPeriods, iMaxPeriods and
        /// alNotAvailablePeriods, which the checks and index calculations read.
        /// </summary>
        private void getLoadTimeDetails()
        {
            //Class Wise Subjects
            GetData.Fillcombo(cboClass, "Class", "Name", "ClassID", true, "SortingOrder");

            //Fill Sections Combo
            FillSectionCombo(cboSection);

            //Manual Time Table Sections Combo
            FillSectionCombo(cboTTSection);

            //Fill Versions Combo
            FillVersionCombo(cboVersionsAR);

            //Fill Settings Versions Combo
            FillVersionCombo(cboVersion);

            //Fill Report Versions Combo
            FillVersionCombo(cboVersionReport);

            //Fill Sections
            dtSections = GetData.getInfo("SELECT SectionID,SectionName FROM Class_Section WHERE SessionId=" + getSettings.s_iSessionId + " ORDER BY SectionId DESC", "SectionDT").Tables[0];

            //Fill Trainers
            dtTrainer = GetData.getInfo("SELECT TrainerId,(F_Name&' '&M_Name&' '&L_Name) AS Trainer from TrainerDetails WHERE Teaching=true  AND Status=1", "TrainerDetails").Tables[0];

            //Get Days
            DataTable dtTemp = getTTDays();
            // With no day rows the period fields keep their earlier values, and the day combos get
            // only the placeholder row.
            if (dtTemp.Rows.Count > 0)
            {
                // TotPeriods is read from the first row only, as the total across all days.
                iTotPeriods = Convert.ToInt16(dtTemp.Rows[0]["TotPeriods"]);
                // Periods per day are the total divided by the day count: 48 over 6 days gives 8,
                // and 50 over 6 also gives 8, since integer division drops the remainder. This
                // must be set before BindPeriods below uses it.
                iMaxPeriods = iTotPeriods / dtTemp.Rows.Count;
                alNotAvailablePeriods = getNotAvailablePeriods(dtTemp);
            }

            //Combo Manual Time Table Day
            BindDays(cboDayF, dtTemp);

            //Combo Manual Time Table Period
            BindPeriods(cboPeriodF, iMaxPeriods);

            //Combo Manual Time Table Day
            BindDays(cboDayT, dtTemp);

            //Combo Manual Time Table Period
            BindPeriods(cboPeriodT, iMaxPeriods);

            //Combo Manual Time Table Day
            BindDays(cboDayAR, dtTemp);

            //Combo Manual Time Table Period
            BindPeriods(cboPeriodAR, iMaxPeriods);

            //Combo Alloted Trainer Day
            BindDays(cboDayFT, dtTemp);

            //Combo Alloted Trainer Period
            BindPeriods(cboPeriodFT, iMaxPeriods);

            //Combo Report Manual Time Table Day
            BindDays(cboDayReports, dtTemp);

            //Fill Combo Trainer Availability Sections
            FillSectionCombo(cboSectionFT);

            //Fill Combo TT Not Available
            GetData.Fillcombo_Distinct(cboTrainerAvailability, @"SELECT DISTINCT t.TrainerId,(t.F_Name&' '&t.M_Name&' '&t.L_Name) AS Trainer  FROM  
                                                              trainerDetails t WHERE t.Teaching=true AND t.Status=1 ORDER BY (t.F_Name&' '&t.M_Name&' '&t.L_Name) ", "Trainer", "TrainerId", true);

            //Fill Trainer Unavailability
            dtTrainerUnavailability = GetData.getInfo("SELECT TrainerId,Days,DayOff,Period FROM TTTrainerUnavailability WHERE SessionId=" + getSettings.s_iSessionId, "TrainerUnavailability").Tables[0];
        }

        /// <summary>
        /// Builds a day list with a "Select" row (id 0) and then one row per dtTemp row, so a
        /// combo's SelectedIndex equals the day number used in cell indexes.
        /// </summary>
        private void BindDays(ComboBox cbo, DataTable dtTemp)
        {
            cbo.DataSource = null;
            // Only the row count of dtTemp is used. Names are taken in order from this array, so
            // at most seven day rows can be bound.
            string[] daysName = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

            //create table
            DataTable dt = new DataTable();
            dt.Columns.Add("Days", typeof(string));
            dt.Columns.Add("DayId", typeof(int));

            //fill rows
            DataRow drow = null;
            drow = dt.NewRow();
            drow[0] = "Select";
            drow[1] = 0;
            dt.Rows.Add(drow);

            //Fill Rows
            int i = 0;
            // Day ids run from 1 in row order, matching the (day - 1) part of the cell index
            // formula.
            foreach (DataRow dr in dtTemp.Rows)
            {
                drow = dt.NewRow();
                drow[0] = daysName[i].ToString();
                drow[1] = (i + 1);
                dt.Rows.Add(drow);
                i++;
            }

            //bind combo
            cbo.DataSource = dt;
            cbo.DisplayMember = "Days";
            cbo.ValueMember = "DayId";
        }

        /// <summary>
        /// Lists "Select" (0) and then 1 to iMaxPeriods, so SelectedIndex equals the period number;
        /// with iMaxPeriods 0 only the placeholder remains.
        /// </summary>
        private void BindPeriods(ComboBox cbo, int iMaxPeriods)
        {
            cbo.DataSource = null;

            //create table
            DataTable dt = new DataTable();
            dt.Columns.Add("Periods", typeof(string));
            dt.Columns.Add("PeriodId", typeof(int));

            //fill rows
            DataRow drow = null;
            drow = dt.NewRow();
            drow[0] = "Select";
            drow[1] = 0;
            dt.Rows.Add(drow);

            //Fill Rows
            for (int i = 1; i <= iMaxPeriods; i++)
            {
                drow = dt.NewRow();
                drow[0] = i.ToString();
                drow[1] = i;
                dt.Rows.Add(drow);
            }

            //bind combo
            cbo.DataSource = dt;
            cbo.DisplayMember = "Periods";
            cbo.ValueMember = "PeriodId";
        }

        /// <summary>
        /// Flat cell indexes found in alNotAvailablePeriods are refused whichever section is
        /// edited; with a null list nothing is refused.
        /// </summary>
        private bool IsNotAvailablePeriods(int iIndex, bool IsMsgShow = false)
        {
            if (alNotAvailablePeriods != null)
                if (alNotAvailablePeriods.Contains(iIndex))
                {
                    if (IsMsgShow)
                        getSettings.Message_Warning("Can't Assign Subject For This Period","School Magica");
                    return true;
                }
            return false;
        }

        private bool IsNotAvailableTrainer(int iIndex, int iTrainerId, bool IsMsgShow = false, string sTrainerNm = "")
        {
            // If dtTrainerUnavailability was never loaded, every trainer counts as available.
            if (dtTrainerUnavailability != null)
            {
                // sTrainerNm must not be null, since Trim is called on it; a non-blank name is
                // wrapped in parentheses for the warning.
                if (!string.IsNullOrEmpty(sTrainerNm.Trim()))
                    sTrainerNm = "(" + sTrainerNm + ")";
                // The Period column is matched against the flat cell index, not a per-day period
                // number, so day 2 period 3 with 8 periods per day is looked up as Period=11.
                DataRow[] dr = dtTrainerUnavailability.Select("TrainerId=" + iTrainerId + " AND Period=" + iIndex);
                if (dr.Length > 0)
                {
                    if (IsMsgShow)
                        getSettings.Message_Warning("Staff " + sTrainerNm + " Not Available For This Period","School Magica");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works on a trainer-keyed array whose column 0 holds the trainer id, and returns true
        /// when the period before or after iIndex on the same day holds the same SectionId.
        /// </summary>
        [Obsolete("Don't use this method")]
        bool IsNotSequantialTrainerInSameSection1(int iIndex, int iTrainerId, object[,] aTrainerPeriods, bool IsMsgShow = false)
        {
            //Get Index
            int iIndTemp = 0;
            for (int i = 0; i <= aTrainerPeriods.GetUpperBound(0); i++)
            {
                if (Convert.ToInt32(aTrainerPeriods[i, 0]) == iTrainerId)
                {
                    iIndTemp = i;
                    break;
                }
            }
            //Find Start And End
            int iTotDay = iTotPeriods / iMaxPeriods;
            int iStart = 0, iEnd = 0;
            // The loop stops on the day that contains iIndex; iEnd grows by iMaxPeriods each pass,
            // so it ends as that day's last cell.
            for (int i = 0; i < iTotDay; i++)
            {
                iStart = (iMaxPeriods * i) + 1;
                iEnd = iEnd + iMaxPeriods;

                if (iStart <= iIndex && iIndex <= iEnd)
                {
                    break;
                }
            }
            //Check Index
            int iIndx = 0, iIndxAfterNo = 0, iIndxBeforeNo = 0;

            iIndx = iIndex;
            // A neighbour index left at 0 means none, because cells start at 1 and a neighbour
            // outside the day is never assigned.
            if (!((iIndex + 1) > iEnd)) iIndxAfterNo = iIndex + 1;
            if (!((iIndex - 1) < iStart)) iIndxBeforeNo = iIndex - 1;
            //check
            PeriodDetails oPeriod = null, oPeriodAfter = null, oPeriodBefore = null;
            oPeriod = (PeriodDetails)aTrainerPeriods[iIndTemp, iIndx];

            if (iIndxAfterNo > 0) oPeriodAfter = (PeriodDetails)aTrainerPeriods[iIndTemp, iIndxAfterNo];
            if (iIndxBeforeNo > 0) oPeriodBefore = (PeriodDetails)aTrainerPeriods[iIndTemp, iIndxBeforeNo];

            //Trainer After Compatile
            if (oPeriod != null && oPeriodAfter != null)
                if (oPeriod.SectionId > 0 && oPeriodAfter.SectionId > 0)
                    if (oPeriod.SectionId == oPeriodAfter.SectionId)
                        return true;

            //Trainer Before Compatile
            if (oPeriod != null && oPeriodBefore != null)
                if (oPeriod.SectionId > 0 && oPeriodBefore.SectionId > 0)
                    if (oPeriod.SectionId == oPeriodBefore.SectionId)
                        return true;
            return false;
        }

        /// <summary>
        /// Returns true when the same trainer is already in the period just before or after iIndex
        /// on the same day of the section's row, ignoring neighbours flagged "M".
        /// </summary>
        bool IsNotSequantialTrainerInSameSection(int iIndex, int iSectionId, int iTrainerId, int iSubjectId, object[,] aSectionPeriods, bool IsMsgShow = false)
        {
            // Subjects marked IsSequantialPeriod in dtT may have back-to-back periods, so the
            // check is skipped for them.
            if (Convert.ToInt32(dtT.Compute("COUNT(SubjectId)", "IsSequantialPeriod=True AND SubjectId=" + iSubjectId)) > 0) return false;

            //Get Index
            int iIndTemp = 0;
            for (int i = 0; i <= aSectionPeriods.GetUpperBound(0); i++)
            {
                if (Convert.ToInt32(aSectionPeriods[i, 0]) == iSectionId)
                {
                    iIndTemp = i;
                    break;
                }
            }
            //Find Start And End
            int iTotDay = iTotPeriods / iMaxPeriods;
            int iStart = 0, iEnd = 0;
            // Example with 8 periods per day and iIndex 11: pass 0 gives 1 to 8, and pass 1 gives
            // 9 to 16 and stops, so the neighbours are 10 and 12. For iIndex 16, 17 is past iEnd,
            // so no next period is checked.
            for (int i = 0; i < iTotDay; i++)
            {
                iStart = (iMaxPeriods * i) + 1;
                iEnd = iEnd + iMaxPeriods;

                if (iStart <= iIndex && iIndex <= iEnd)
                {
                    break;
                }
            }
            //Check Index
            int iIndx = 0, iIndxAfterNo = 0, iIndxBeforeNo = 0;

            iIndx = iIndex;
            if (!((iIndex + 1) > iEnd)) iIndxAfterNo = iIndex + 1;
            if (!((iIndex - 1) < iStart)) iIndxBeforeNo = iIndex - 1;
            //check
            PeriodDetails oPeriodAfter = null, oPeriodBefore = null;

            // Only neighbours within the same day are read; 0 can mark absence because column 0
            // holds the section id, never a period.
            if (iIndxAfterNo > 0) oPeriodAfter = (PeriodDetails)aSectionPeriods[iIndTemp, iIndxAfterNo];
            if (iIndxBeforeNo > 0) oPeriodBefore = (PeriodDetails)aSectionPeriods[iIndTemp, iIndxBeforeNo];

            //Trainer After Compatile
            if (iTrainerId > 0 && oPeriodAfter != null)
                if (oPeriodAfter.TrainerId > 0)
                    if (iTrainerId == oPeriodAfter.TrainerId && oPeriodAfter.Flag!="M")
                    {
                        if (IsMsgShow) getSettings.Message_Warning("Staff Already In Next Period","School Magica");
                        return true;
                    }

            //Trainer Before Compatile
            if (iTrainerId > 0 && oPeriodBefore != null)
                if (oPeriodBefore.TrainerId > 0)
                    if (iTrainerId == oPeriodBefore.TrainerId && oPeriodBefore.Flag != "M")
                    {
                        if (IsMsgShow) getSettings.Message_Warning("Staff Already In Previous Period","School Magica");
                        return true;
                    }
            return false;
        }

        //On Change Of Class
        int getClassIdBySection(int iSectionId)
        {
            // The argument is replaced at once, so the result depends only on cboTTSection; with
            // the placeholder selected, the lookup uses SectionId=0.
            iSectionId = 0;
            if (cboTTSection.SelectedIndex > 0)
                iSectionId = Convert.ToInt32(cboTTSection.SelectedValue);
            return GetData.getIntergerValue("TOP 1 ClassId", "Class_Section", "SectionId=" + iSectionId + " AND SessionId=" + getSettings.s_iSessionId);
        }

        /// <summary>
        /// Fills the subjects of the class and then rebinds trainers, which reads the subject
        /// selection just bound.
        /// </summary>
        void getSubjectsBind(int iClassId)
        {
            GetData.Fillcombo_Distinct(cboSubjectsAR, "SELECT SubjectId,Name FROM Subject WHERE ClassId=" + iClassId + " ORDER BY Name", "Name", "SubjectId", true);
            getTrainerBind();
        }

        void getTrainerBind()
        {
            int iSubId = 0;
            // With no subject picked, SubjectId=0 is queried.
            if (cboSubjectsAR.SelectedIndex > 0) iSubId = Convert.ToInt32(cboSubjectsAR.SelectedValue);

            // Only trainers linked to the subject in trainer_subjects and having Status=1 are
            // listed.
            GetData.Fillcombo_Distinct(cboTrainerAR, @"SELECT DISTINCT ts.TrainerId,(t.F_Name&' '&t.M_Name&' '&t.L_Name) AS Trainer,ts.SubjectId FROM trainer_subjects ts INNER JOIN
                                                  trainerDetails t ON ts.TrainerId=t.TrainerId WHERE ts.SubjectId=" + iSubId + " AND t.Status=1 ORDER BY (t.F_Name&' '&t.M_Name&' '&t.L_Name) ", "Trainer", "TrainerId", true);
        }
        //#endregion

        //#region Manual Time Table Cell 
        private void cboSubjectsAR_SelectedIndexChanged(object sender, EventArgs e)
        {
            getTrainerBind();
        }

        private void btnAddAR_Click(object sender, EventArgs e)
        {
            if (cboTTSection.SelectedIndex > 0)
            {
                if (aSectionPeriods != null)
                    if (aSectionPeriods.Length > 0)
                    {
                        // All four choices are required; with chkAllDay the chosen day is only the
                        // starting point.
                        if (cboDayAR.SelectedIndex > 0 && cboPeriodAR.SelectedIndex > 0 &&
                            cboSubjectsAR.SelectedIndex > 0 && cboTrainerAR.SelectedIndex > 0)
                        {
                            int iTrain = 0, iSec = 0, iSubjectId = 0, iDay = 0, iPeriod = 0;
                            int iMaxPeriods = 0;

                            string sSub = "", sTrain = "", sSec = "";

                            iTrain = Convert.ToInt32(cboTrainerAR.SelectedValue);
                            iSec = Convert.ToInt32(cboTTSection.SelectedValue);
                            iSubjectId = Convert.ToInt32(cboSubjectsAR.SelectedValue);
                            sSub = cboSubjectsAR.Text.ToString();
                            sTrain = cboTrainerAR.Text;
                            sSec = cboTTSection.Text;
                            iDay = Convert.ToInt16(cboDayAR.SelectedIndex);
                            iPeriod = Convert.ToInt16(cboPeriodAR.SelectedIndex);
                            bool chkAllDayBool = chkAllDay.Checked;

                            bool IsDone = false;

                            //Finding Section
                            int iSectionIndex = 0;
                            // As in the exchange, this local is the last column index, passed to
                            // IsTrainerAvailable and getTimeTable, while the cell index uses the
                            // per-day field this.iMaxPeriods.
                            iMaxPeriods = aSectionPeriods.GetUpperBound(1);
                            for (int i = 0; i <= aSectionPeriods.GetUpperBound(0); i++)
                            {
                                if (Convert.ToInt32(aSectionPeriods[i, 0]) == iSec)
                                {
                                    iSectionIndex = i;
                                    break;
                                }
                            }

                            // Visits one day, or with chkAllDay each day once from the chosen one.
                            // iDay is advanced before the checks, so continue moves to the next
                            // day, and the loop ends when iDay is back at the start. With 6 days
                            // and day 3 chosen, days 3, 4, 5, 6, 1, 2 are tried.
                            while (true)
                            {
                                if (iDay == Convert.ToInt16(cboDayAR.SelectedIndex) && IsDone)
                                {
                                    break;
                                }
                                else
                                {
                                    //Check Assignment Count
                                    getSubjectList(iSec);
                                    // getSubjectList runs before each IsMaximumPeriodLimit check;
                                    // a true result ends the loop for all remaining days.
                                    if (IsMaximumPeriodLimit(iSubjectId, sSub, !chkAllDayBool)) break;

                                    //Get  Actual Index
                                    int iActInd = 0;
                                    //Start
                                    iActInd = (iDay - 1) * this.iMaxPeriods + iPeriod;

                                    // Set before any skip, so the wrap-around test at the top can
                                    // end the loop after the first pass.
                                    IsDone = true;

                                    //Go For All Days
                                    if (chkAllDayBool)
                                    {
                                        // Items.Count - 1 is the number of days without the
                                        // placeholder, so the last day wraps to 1.
                                        if (cboDayAR.Items.Count - 1 == iDay)
                                            iDay = 1;
                                        else iDay++;
                                    }

                                    //Overwriting Status
                                    if (!chkOverride.Checked)
                                    {
                                        // Without chkOverride, a cell holding a PeriodDetails
                                        // whose Flag is anything but "N" is left alone: it is
                                        // skipped in all-day mode and ends the loop otherwise.
                                        // Null and "N" cells can be filled.
                                        object opj = aSectionPeriods[iSectionIndex, iActInd];
                                        if (opj != null)
                                        {
                                            if (((PeriodDetails)opj).Flag != "N")
                                            {
                                                if (chkAllDayBool) { continue; } else { break; }
                                            }
                                        }
                                    }
                                    //Not Available Permission
                                    if (IsNotAvailablePeriods(iActInd, true))
                                    {
                                        // In single-day mode a refused period falls through to the
                                        // final break; in all-day mode a warning can appear for
                                        // each refused day.
                                        if (chkAllDayBool) { continue; }
                                    }
                                    else if (IsNotAvailableTrainer(iActInd, iTrain, true, cboTrainerAR.Text))
                                    {
                                        if (chkAllDayBool) continue;
                                    }
                                    else
                                    {
                                        //Permission From OtherSections
                                        bool IsN = false;
                                        // Placement also needs the trainer free for this cell in
                                        // the other sections; each new cell is flagged "A".
                                        IsN = IsTrainerAvailable(dtSections, iSectionIndex, iActInd, iMaxPeriods, aSectionPeriods, iTrain, iSubjectId);
                                        if (IsN)
                                        {
                                            oPeriod = new PeriodDetails(iSec, iTrain, iSubjectId, "", sSec, sTrain, sSub, "", iSectionIndex, iActInd);
                                            oPeriod.Flag = "A"; //Alloted
                                            aSectionPeriods[iSectionIndex, iActInd] = oPeriod;
                                            if (chkAllDayBool) continue;
                                        }
                                        else
                                        {
                                            getSettings.Message_Warning("Not Compatible","School Magica");
                                            if (chkAllDayBool) continue;
                                        }
                                    }
                                }
                                // Single-day mode always ends here after one attempt; every
                                // all-day branch above either continues or breaks out directly.
                                break;
                            }

                            //Display Edited Cell
                            DataTable dtSectionNmTemp = new DataTable();
                            dtSectionNmTemp.Columns.Add("SectionId", typeof(string));
                            dtSectionNmTemp.Columns.Add("SectionName", typeof(string));
                            string[] sRow = { iSectionIndex.ToString(), cboTTSection.Text };
                            dtSectionNmTemp.Rows.Add(sRow);

                            //Display Generated Slots
                            dgvTTSection.DataSource = getTimeTable(dtSectionNmTemp, iMaxPeriods, aSectionPeriods, true);
                            gridFormatting(dgvTTSection);
                            gridNotSortable(dgvTTSection);

                            //Section Trainer Availability
                            dgvTrainerDetails.DataSource = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId, false);
                            gridNotSortable(dgvTrainerDetails);
                        }
                    }
                // Runs even when the array is empty or choices are missing, refreshing the subject
                // list for the selected section.
                getSubjectList(Convert.ToInt32(cboTTSection.SelectedValue));
            }
            // Only the AR labels are reset to white; the combos keep their values for another
            // placement.
            lblDayAR.BackColor = lblPeriodAR.BackColor = Color.White;
        }

        private void btnRemoveAR_Click(object sender, EventArgs e)
        {
            if (cboTTSection.SelectedIndex > 0)
            {
                if (aSectionPeriods != null)
                    if (aSectionPeriods.Length > 0)
                    {
                        if (cboDayAR.SelectedIndex > 0 && cboPeriodAR.SelectedIndex > 0)
                        {
                            // Two confirmations are asked: this general one and, further down, one
                            // naming the trainer in the slot.
                            if (DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Remove Period/Staff ?", "School Magica (Confirmation)")) return;

                            int iTrain = 0, iSec = 0, iSubjectId = 0;
                            string sSub = "", sTrain = "", sSec = "";

                            //Find the period contents
                            iSec = Convert.ToInt32(cboTTSection.SelectedValue);
                            sSec = cboTTSection.Text;

                            //Finding Section
                            int iSectionIndex = 0;
                            int iMaxPeriods = aSectionPeriods.GetUpperBound(1);
                            for (int i = 0; i <= aSectionPeriods.GetUpperBound(0); i++)
                            {
                                // The matching row also yields the current cell, read only to name
                                // its trainer in the second confirmation; an empty cell leaves the
                                // name blank.
                                if (Convert.ToInt32(aSectionPeriods[i, 0]) == iSec)
                                {
                                    //Finding
                                    int iActIndB = 0;
                                    iActIndB = (Convert.ToInt16(cboDayAR.SelectedIndex) - 1) * this.iMaxPeriods + Convert.ToInt16(cboPeriodAR.SelectedIndex);

                                    PeriodDetails objTemp = (PeriodDetails)aSectionPeriods[i, iActIndB];
                                    if (objTemp != null)
                                    {
                                        iTrain = objTemp.TrainerId;
                                        sTrain = objTemp.TrainerName;
                                        iSubjectId = objTemp.SubjectId;
                                        sSub = objTemp.SubjectName;
                                    }
                                    iSectionIndex = i;
                                    break;
                                }
                            }

                            int iActInd = 0;
                            //Start

                            iActInd = (Convert.ToInt16(cboDayAR.SelectedIndex) - 1) * this.iMaxPeriods + Convert.ToInt16(cboPeriodAR.SelectedIndex);

                            bool IsDone = true;

                            if (IsDone)
                            {
                                if (DialogResult.No == getSettings.Message_Confirmation(" Are You Sure You Want To Free This Slot Of " + sTrain + "?", "School Magica (Confirmation)")) return;
                                // The slot is replaced by a new PeriodDetails with trainer and
                                // subject 0 for this section, whether or not it held anything.
                                oPeriod = new PeriodDetails(iSec, 0, 0, "", "", "", "", "N", iSectionIndex, iActInd);
                                aSectionPeriods[iSectionIndex, iActInd] = oPeriod;
                                //Display Edited Cell

                                DataTable dtSectionNmTemp = new DataTable();
                                dtSectionNmTemp.Columns.Add("SectionId", typeof(string));
                                dtSectionNmTemp.Columns.Add("SectionName", typeof(string));
                                string[] sRow = { iSectionIndex.ToString(), cboTTSection.Text };
                                dtSectionNmTemp.Rows.Add(sRow);

                                //Display Generated Slots
                                dgvTTSection.DataSource = getTimeTable(dtSectionNmTemp, iMaxPeriods, aSectionPeriods, true);
                                gridFormatting(dgvTTSection);
                                gridNotSortable(dgvTTSection);

                                //Section Trainer Availability
                                dgvTrainerDetails.DataSource = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId, false);
                                gridNotSortable(dgvTrainerDetails);
                            }
                            else
                            {
                                getSettings.Message_Warning("Not Compatible","School Magica");
                            }
                        }
                    }
                getSubjectList(Convert.ToInt32(cboTTSection.SelectedValue));
            }
            // Resets all combos and labels afterwards, unlike add, which keeps its choices.
            clearingColor();
        }

        private void cboTrainerAR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // iOrdByTraineId stays set for the later trainer-grid refreshes in exchange, add and
            // remove; a placeholder selection resets it to 0.
            iOrdByTraineId = 0;
            if (cboTrainerAR.SelectedIndex > 0 && aSectionPeriods != null)
            {
                iOrdByTraineId = Convert.ToInt32(cboTrainerAR.SelectedValue);
                dgvTrainerDetails.DataSource = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId, false);
            }
        }
        //#endregion

        //#region Saving Manual Time Table
        private void btnTTSectionSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved until an array has been built.
            if (aSectionPeriods != null)
                if (aSectionPeriods.Length > 0)
                {
                    // The warning shows when either of them is unselected, and saving stops.
                    if (cboVersionsAR.SelectedIndex <= 0 || cboTTSection.SelectedIndex <= 0)
                    {
                        getSettings.Message_Warning("Please Select Section And Version","School Magica");
                        goto EndSavingReset;
                    }

                    // TimeTable2_IUD receives operation code 4 and the whole array, with every
                    // section's row; TTM_Id selects the version it is given.
                    cClass objSave = new cClass();
                    //Get Version Id
                    objSave.TTM_Id = Convert.ToInt32(cboVersionsAR.SelectedValue);

                    if (DialogResult.No == getSettings.Message_Confirmation("Are You Sure You Want To Save New Changes In Timetable (" + cboVersionsAR.Text + ") ?", "School Magica (Confirmation)")) return;
                    // dgvGenerator is cleared only when the call reports success.
                    if (objSave.TimeTable2_IUD(4, aSectionPeriods))
                        dgvGenerator.DataSource = null;
                }
        EndSavingReset: return;
        }

        /// <summary>
        /// Besides disabling sorting, this makes the grid read-only, removes the new-row line, and
        /// sets fill sizing, wrapping and a 9-point Tahoma font. Each rebind in this file is
        /// followed by this call.
        /// </summary>
        private void gridNotSortable(DataGridView dgv)
        {
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgv.ReadOnly = true;
            // Deselecting the current cell leaves no cell highlighted after binding.
            if (dgv.CurrentCell != null) dgv.CurrentCell.Selected = false;
            dgv.AllowUserToAddRows = false;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.DefaultCellStyle.Font = new Font("Tahoma", 9F);
        }

        private void dgvTTSection_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is skipped because period numbers equal column indexes, starting at 1; the
            // header row (-1) and row 6 are ignored too.
            if (e.ColumnIndex == 0 || e.RowIndex == -1 || e.RowIndex == 6) return;
            getSectionCellEnter(e.RowIndex, e.ColumnIndex);
        }

        private void dgvTTSection_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvTTSection_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Committing as soon as the cell is dirty makes an edit take effect at once
                // instead of when focus leaves the cell; any error is only shown in a message box.
                if (dgvTTSection.IsCurrentCellDirty)
                {
                    dgvTTSection.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void getSectionCellEnter(int iRowIndex, int iColIndex)
        {
            dgvTTSection.CurrentCell.Selected = false;
            // Rows are days and columns are periods, so row r, column c maps to day r + 1 and
            // period c.
            if (dgvTTSection.Rows[iRowIndex].Cells[iColIndex].Value != null)
            {
                cboDayAR.SelectedIndex = iRowIndex + 1;
                cboPeriodAR.SelectedIndex = iColIndex;

                if (aSectionPeriods != null)
                {
                    int iSectionIndex = 0;
                    int iCellIndex = 0;
                    for (int i = 0; i <= aSectionPeriods.GetUpperBound(0); i++)
                    {
                        if (Convert.ToInt32(aSectionPeriods[i, 0]) == Convert.ToInt32(cboTTSection.SelectedValue))
                        {
                            iSectionIndex = i;
                            break;
                        }
                    }

                    // Row 1, column 3 with 8 periods per day gives 1 * 8 + 3 = 11, the same cell
                    // btnExchange_Click computes for day 2 period 3.
                    iCellIndex = (iRowIndex * iMaxPeriods) + iColIndex;
                    PeriodDetails objX = (PeriodDetails)aSectionPeriods[iSectionIndex, iCellIndex];
                    if (objX != null)
                    {
                        // The subject is set before the trainer because
                        // cboSubjectsAR_SelectedIndexChanged rebinds cboTrainerAR to the trainers
                        // of that subject.
                        cboSubjectsAR.SelectedValue = objX.SubjectId;
                        cboTrainerAR.SelectedValue = objX.TrainerId;
                        // Grid coordinates are stored on the cell so that a later pick can restore
                        // its colour through objCells.
                        objX.X = iRowIndex;
                        objX.Y = iColIndex;
                        // A cell flagged "NA" fills the AR combos but takes no part in From/To
                        // selection.
                        if (objX.Flag == "NA") return;
                    }

                    PeriodDetails objXVar = null;
                    Color colColor = Color.White;

                    // IsA alternates between clicks: the first fills the From combos and marks
                    // green, the next fills the To combos and marks blue, supplying the two cells
                    // btnExchange_Click swaps.
                    if (IsA == false)
                    {
                        cboDayF.SelectedIndex = iRowIndex + 1;
                        cboPeriodF.SelectedIndex = iColIndex;
                        IsA = true;

                        colColor = Color.LightGreen;
                        lblDayF.BackColor = lblPeriodF.BackColor = colColor;

                        //Clear Last Selected Color
                        if (objCells[0] != null)
                        {
                            objXVar = (PeriodDetails)objCells[0];
                            // The previously marked From cell goes back to red if its text
                            // contains "M**", and to white otherwise.
                            if (dgvTTSection.Rows[objXVar.X].Cells[objXVar.Y].FormattedValue.ToString().Contains("M**"))
                                dgvTTSection.Rows[objXVar.X].Cells[objXVar.Y].Style.BackColor = Color.Red;
                            else
                                dgvTTSection.Rows[objXVar.X].Cells[objXVar.Y].Style.BackColor = Color.White;
                        }
                        // objCells[0] keeps the From cell and objCells[1] the To cell until the
                        // next pick of the same kind.
                        objCells[0] = objX;

                    }
                    else
                    {
                        cboDayT.SelectedIndex = iRowIndex + 1;
                        cboPeriodT.SelectedIndex = iColIndex;
                        IsA = false;

                        colColor = Color.LightSkyBlue;
                        lblDayT.BackColor = lblPeriodT.BackColor = colColor;

                        //Clear Last Selected Color
                        if (objCells[1] != null)
                        {
                            objXVar = (PeriodDetails)objCells[1];
                            if (dgvTTSection.Rows[objXVar.X].Cells[objXVar.Y].FormattedValue.ToString().Contains("M**"))
                                dgvTTSection.Rows[objXVar.X].Cells[objXVar.Y].Style.BackColor = Color.Red;
                            else
                                dgvTTSection.Rows[objXVar.X].Cells[objXVar.Y].Style.BackColor = Color.White;
                        }
                        objCells[1] = objX;
                    }
                    // The clicked cell and the AR labels take the colour of this pick.
                    dgvTTSection.Rows[iRowIndex].Cells[iColIndex].Style.BackColor = lblDayAR.BackColor
                        = lblPeriodAR.BackColor = colColor;
                }
            }
        }
        //#endregion
    }
}
