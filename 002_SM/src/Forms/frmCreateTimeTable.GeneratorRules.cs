/*
 * Builds weekly timetables held in the two-dimensional object grid aSectionPeriods, where row r is
 * one section (column 0 holds its SectionId) and columns 1..iTotPeriods hold PeriodDetails in week
 * order, iMaxPeriods per day. The loaders fill this grid from the stored details of a timetable
 * version. getTimeTable and getTrainerTimeTable turn the grid into screen or report DataTables
 * with one row per day. IsCrossOver, IsMutation, IsReplaceWithNull and IsReplaceFixedWithNull
 * exchange slots within one section when trainer availability, sequencing and cross-section clash
 * checks allow it, reflagging moved periods that have a subject as "F". State is shared through
 * form fields such as aSectionPeriods, aTrainerPeriods, dtDetails, dtSN, iMaxPeriods and
 * iTotPeriods, so dtDetails must be loaded before getTrainerTimeTable runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using SM.Class;
using SM.UserComponents;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : System.Windows.Forms.Form
    {
        #region TimeTable

            /// <summary>
            /// Lays the grid out as one row per day: column "Days" holds MON, TUE and so on, and
            /// columns "1".."iMaxPeriods" hold the text of each period. Periods 1..iPeriodCnt are
            /// read in order and cut into days of this.iMaxPeriods slots. With iMaxPeriods 8 and
            /// iPeriodCnt 48, periods 1-8 fill the MON row, 9-16 the TUE row, and so on up to SAT.
            /// When IsForSection is true, column 0 of each dtSections row must hold a row index
            /// into aSectionPeriods, not a SectionId. Empty slots at unavailable periods get an
            /// "NA" PeriodDetails, which is written back into aSectionPeriods.
            /// </summary>
            private DataTable getTimeTable(DataTable dtSections, int iPeriodCnt, object[,] aSectionPeriods, bool IsForSection, bool IsReport = false)
            {
                DataTable dtGridView = new DataTable();

                // A report gets one extra column. At the end that column is renamed "GroupName",
                // and it carries the section name of each day row.
                int iMaxPeriods = this.iMaxPeriods;

                if (IsReport) iMaxPeriods = this.iMaxPeriods + 1;

                dtGridView.Columns.Add("Days");

                for (int j = 1; j <= iMaxPeriods; j++)
                {
                    dtGridView.Columns.Add(j.ToString(), typeof(string));
                }

                // Day names are indexed by k, and k grows by one per completed day. So iPeriodCnt
                // can cover at most seven days of this.iMaxPeriods periods.
                string[] weekArray = new string[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };

                int iSIndex = 0;

                DataRow row = null;

                for (int i = 0; i < dtSections.Rows.Count; i++)
                {
                    row = null;
                    
                    if (!IsForSection)
                    {
                        //Section Name
                        if (IsReport == false)
                        {
                            // On screen each section starts with a header row that names it. When
                            // dtSections has a RoomNo column and the grid has a period column, the
                            // room also goes into column 1. Reports leave this row out and use
                            // GroupName instead.
                            row = dtGridView.NewRow();
                            row[0] = "Sec >> " + dtSections.Rows[i]["SectionName"].ToString();

                            if (dtSections.Columns.Contains("RoomNo") && dtGridView.Columns.Count > 1)
                                row[1] = "RNo >> " + dtSections.Rows[i]["RoomNo"].ToString();

                            dtGridView.Rows.Add(row);
                        }
                    }

                    // cnt is the column (1..iMaxPeriods) within the current day and k is the day
                    // index. Both restart for each section.
                    int cnt = 0;

                    int k = 0;
                    // iPeriodCnt is the number of period columns to read. The callers here pass
                    // the grid's GetUpperBound(1), which equals iTotPeriods.
                    for (int j = 1; j <= iPeriodCnt; j++)
                    {
                        cnt++;

                        // A new row begins at the first period of each day. With iMaxPeriods 8
                        // this is j = 1, 9, 17 and so on, because k has already moved on when the
                        // previous day closed.
                        if (j == 1 || j == this.iMaxPeriods * k + 1) row = dtGridView.NewRow();

                        // With IsForSection, the grid row comes from dtSections column 0.
                        // Otherwise dtSections row i is used as grid row i, so dtSections must
                        // list sections in the same order aSectionPeriods was filled.
                        if (IsForSection) iSIndex = System.Convert.ToInt32(dtSections.Rows[i][0]); else iSIndex = i;

                        PeriodDetails oPeriod = null;

                        // A negative index skips the lookup and leaves oPeriod null.
                        if (iSIndex >= 0)
                            oPeriod = (PeriodDetails)aSectionPeriods[iSIndex, j];

                        // An unavailable period with nothing stored gets a new PeriodDetails with
                        // trainer and subject 0 and flag "NA". It is stored back, so the grid
                        // keeps it after this call.
                        if (IsNotAvailablePeriods(j))
                        {
                            if (oPeriod == null)
                            {
                                oPeriod = new PeriodDetails(Convert.ToInt32(dtSections.Rows[i]["SectionId"]), 0, 0, "",
                                dtSections.Rows[i]["SectionName"].ToString(), "", "", "NA", iSIndex, j);
                                aSectionPeriods[iSIndex, j] = oPeriod;
                            }
                        }

                        // The day name is written even for empty slots, so a day whose periods are
                        // all empty still shows its name.
                        row[0] = weekArray[k].ToString();

                        if (oPeriod != null)
                        {
                            row[0] = weekArray[k].ToString();

                            // Screen text is the flag, then "** " if a flag is set, then "trainer
                            // / subject". For example, flag F with trainer and subject filled
                            // gives "F** trainer / subject". Report text drops the flag.
                            if (!string.IsNullOrEmpty(oPeriod.TrainerName.Trim()) && !string.IsNullOrEmpty(oPeriod.SubjectName.Trim()) && IsReport == false)
                                row[cnt] = oPeriod.Flag + (string.IsNullOrEmpty(oPeriod.Flag.Trim()) ? "" : "** ") + oPeriod.TrainerName + " / " + oPeriod.SubjectName;

                            if (!string.IsNullOrEmpty(oPeriod.TrainerName.Trim()) && !string.IsNullOrEmpty(oPeriod.SubjectName.Trim()) && IsReport == true)
                                row[cnt] = oPeriod.TrainerName + " / " + oPeriod.SubjectName;
                            else if (string.IsNullOrEmpty(oPeriod.TrainerName.Trim()) && string.IsNullOrEmpty(oPeriod.SubjectName.Trim()) && oPeriod.Flag.Trim() == "N")
                                row[cnt] = "--- F R E E ---";
                            else if (!string.IsNullOrEmpty(oPeriod.Flag.Trim()))
                            {
                                // A slot with flag "NA" shows "NA**" on screen or "NOT APPLICABLE"
                                // in a report. Other flags without trainer and subject leave the
                                // cell empty.
                                if (oPeriod.Flag.Trim() == "NA" && IsReport == false)
                                    row[cnt] = oPeriod.Flag + "**";
                                else if (oPeriod.Flag.Trim() == "NA" && IsReport == true)
                                    row[cnt] = "NOT APPLICABLE";
                            }
                        }

                        // A day row is added only when its last column has been filled. In a
                        // report the section name goes into the extra column first.
                        if (cnt == this.iMaxPeriods)
                        {
                            if (IsReport == true) row[this.iMaxPeriods + 1] = dtSections.Rows[i]["SectionName"].ToString();

                            dtGridView.Rows.Add(row);
                            cnt = 0;
                            k++;
                        }

                    }

                    // On screen a blank row separates one section's week from the next.
                    if (IsReport == false)
                    {
                        row = dtGridView.NewRow();
                        dtGridView.Rows.Add(row);
                    }
                }

                if (IsReport == true)
                {
                    // The extra column is named after the local iMaxPeriods, which is
                    // this.iMaxPeriods + 1 in a report, and it becomes "GroupName".
                    if (dtGridView.Columns.Contains(iMaxPeriods.ToString())) dtGridView.Columns[iMaxPeriods.ToString()].ColumnName = "GroupName";
                }

                return dtGridView;
            }

            /// <summary>
            /// Builds the same day-by-period layout as getTimeTable, with one block per teaching
            /// trainer whose Status is 1. Each cell shows where that trainer teaches at that
            /// period. sCond is appended straight after "td.Status=1" in the WHERE clause, so it
            /// must be empty or start with a conjunction such as " AND ...". This method reads the
            /// dtDetails field, which must already hold the details of the version shown.
            /// </summary>
            private DataTable getTrainerTimeTable(int iPeriodCnt, object[,] aSectionPeriods, int iOrdByTrainerId, bool IsReport = false, string sCond = "")
            {
                DataTable dtGridView = new DataTable();

                int iMaxPeriods = this.iMaxPeriods;

                if (IsReport) iMaxPeriods = this.iMaxPeriods + 1;

                dtGridView.Columns.Add("Days");

                for (int j = 1; j <= iMaxPeriods; j++)
                {
                    dtGridView.Columns.Add(j.ToString(), typeof(string));
                }

                string[] weekArray = new string[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };

                // The & operator joins the name parts with spaces. The ORDER BY key is whether
                // TrainerId equals iOrdByTrainerId, which separates that trainer from the rest in
                // the sort.
                DataTable dtTrainer = GetData.getInfo("SELECT td.TrainerId,(td.F_Name&' '&td.M_Name&' '&td.L_Name) AS Trainer " +
                                                        " from trainerDetails td" +
                                                        " where td.teaching=true " +
                                                        " AND td.Status=1" + sCond +
                                                        " ORDER BY td.TrainerId=" + iOrdByTrainerId, "TrainerDetails").Tables[0];

                DataRow row = null;

                // On screen each trainer gets a header row, then one row per day, then a blank
                // separator row. In a report the trainer name goes into the GroupName column
                // instead.
                for (int i = 0; i < dtTrainer.Rows.Count; i++)
                {
                    row = null;
                    if (IsReport == false)
                    {
                        row = dtGridView.NewRow();
                        row[0] = ">> " + dtTrainer.Rows[i]["Trainer"].ToString();

                        dtGridView.Rows.Add(row);
                    }

                    int cnt = 0;

                    int k = 0;
                    for (int j = 1; j <= iPeriodCnt; j++)
                    {
                        cnt++;

                        // Day rows start at the same points as in getTimeTable: j = 1, then every
                        // this.iMaxPeriods periods after that.
                        if (j == 1 || j == this.iMaxPeriods * k + 1) row = dtGridView.NewRow();

                        row[0] = weekArray[k].ToString();

                        // GetUpperBound(0) is the last section row, so every loaded section is
                        // checked at period j. If several sections match, the later one overwrites
                        // the cell.
                        for (int l = 0; l <= (aSectionPeriods.GetUpperBound(0)); l++)
                        {
                            PeriodDetails oPeriod = (PeriodDetails)aSectionPeriods[l, j];

                            if (oPeriod != null)
                            {
                                if (oPeriod.TrainerId == Convert.ToInt32(dtTrainer.Rows[i]["TrainerId"]))
                                {
                                    // Periods flagged "M" are left out of the trainer view.
                                    if (oPeriod.Flag != "M")
                                    {

                                        // dtDetails is searched for all stored rows of this
                                        // trainer with the same Periods value as the period's Y.
                                        // More than one row means the trainer is booked in several
                                        // sections at once.
                                        DataRow[] drDT = dtDetails.Select("TrainerId='" + oPeriod.TrainerId + "' AND Periods='" + oPeriod.Y + "'");


                                        string sSection = "";

                                        if (drDT.Length > 1)
                                        {
                                            // Each clashing section goes on its own line as "n) {
                                            // section (RNo:room) / subject }", numbered from 1.
                                            int cntClash = 0;

                                            foreach (DataRow dr in drDT)
                                            {
                                                cntClash++;
                                                // getIndexOf finds the section's grid row from its
                                                // SectionId. The period column comes from that
                                                // detail row's Periods value.
                                                int sectionindex = getIndexOf(aSectionPeriods, Convert.ToInt32(dr["SectionId"]));
                                                PeriodDetails op = (PeriodDetails)aSectionPeriods[sectionindex, Convert.ToInt32(dr["Periods"])];
                                                sSection = sSection + cntClash + ") { " + op.Section + " (RNo:" + op.RoomNo + ") / " + op.SubjectName + "} " + Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            // Without a clash the cell shows "section (RNo:room) /
                                            // subject" for the single booking.
                                            sSection = oPeriod.Section + " (RNo:" + oPeriod.RoomNo + ") / " + oPeriod.SubjectName;
                                        }

                                        row[cnt] = sSection;
                                    }
                                }
                            }
                        }
                        // As in getTimeTable, the row is added only when the day is complete, and
                        // k then moves to the next weekday.
                        if (cnt == this.iMaxPeriods)
                        {
                            if (IsReport == true) row[this.iMaxPeriods + 1] = dtTrainer.Rows[i]["Trainer"].ToString();

                            dtGridView.Rows.Add(row);
                            cnt = 0;
                            k++;
                        }
                    }

                    if (IsReport == false)
                    {
                        row = dtGridView.NewRow();
                        dtGridView.Rows.Add(row);
                    }
                }

                if (IsReport == true)
                {
                    if (dtGridView.Columns.Contains(iMaxPeriods.ToString())) dtGridView.Columns[iMaxPeriods.ToString()].ColumnName = "GroupName";
                }

                return dtGridView;
            }

        #endregion

        #region TimeTable LOGIC's
            /// <summary>
            /// Swaps slots flagged "M" with other slots of the same section. It runs five passes,
            /// and the partner flag for each pass is N, M, F, empty and then N again. After each
            /// pass IsMutation runs with that same flag. A swap needs three things: both trainers
            /// free at their new periods (IsNotAvailableTrainer), no sequencing conflict at the new
            /// positions (IsNotSequantialTrainerInSameSection), and neither trainer already
            /// teaching another section there (IsTrainerAllottedToOtherSection). The method always
            /// returns false.
            /// </summary>
            private bool IsCrossOver(DataTable dtSections, object[,] aSectionPeriods, int iPeriodCnt)
            {
                string sCFlag = "N";

                string[] sFlags = new string[] { "N", "M", "F", "","N" }; // Another Flag Should be Placeholder.

                // sFlags[iMutate] sets the flag a partner slot must carry in this pass.
                for (int iMutate = 0; iMutate < 5; iMutate++)
                {
                    sCFlag = sFlags[iMutate];

                    for (int iSecIndex = 0; iSecIndex < dtSections.Rows.Count; iSecIndex++)
                    {
                        // The scan window starts at day one, periods 1..iMaxPeriods. It grows by
                        // one day whenever iMinRange reaches its end while still below
                        // iTotPeriods. With iMaxPeriods 8 and iTotPeriods 48, the end moves 8, 16,
                        // ... 48, and the walk stops after period 48.
                        int iMinRange = 1; int iMaxRange = iMaxPeriods;
                        // The partner cursor ipMinRange is set to 1 once per section and is not
                        // reset for each "M" slot. A later search therefore continues where the
                        // previous one stopped, inside the same growing window.
                        int ipMinRange = 1; int ipMaxRange = iMaxPeriods;

                        while (iMinRange <= iMaxRange)
                        {
                            // Unavailable periods are skipped, but the window still has to grow
                            // here. Otherwise the walk would end at the first day whose last
                            // period is unavailable.
                            if (IsNotAvailablePeriods(iMinRange))
                            {
                                if (iMinRange == iMaxRange && iMinRange < iTotPeriods)
                                {
                                    iMaxRange = iMaxRange + iMaxPeriods;
                                    ipMaxRange = ipMaxRange + iMaxPeriods;
                                }
                            }
                            else
                            {
                                PeriodDetails CurrentSec = (PeriodDetails)aSectionPeriods[iSecIndex, iMinRange];

                                if (CurrentSec != null)
                                {
                                    // Only slots flagged "M" start a swap. The flag they are
                                    // matched against changes with each pass.
                                    if (CurrentSec.Flag == "M")
                                    {
                                        while (ipMinRange <= ipMaxRange)
                                        {
                                            // A slot is never swapped with itself.
                                            if (ipMinRange == iMinRange)
                                            {
                                                ipMinRange++;
                                                continue;
                                            }

                                            PeriodDetails NextSec = (PeriodDetails)aSectionPeriods[iSecIndex, ipMinRange];

                                            if (NextSec != null)
                                            {
                                                if (NextSec.Flag == sCFlag)
                                                {
                                                    bool BCurrentenable = false;
                                                    bool BSNextenable = false;

                                                    // BCurrentenable asks whether CurrentSec's trainer
                                                    // already teaches another section at ipMinRange,
                                                    // where it would move. BSNextenable asks the same
                                                    // for NextSec's trainer at iMinRange.
                                                    BCurrentenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, iMinRange, ipMinRange, iPeriodCnt, aSectionPeriods);
                                                    BSNextenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, ipMinRange, iMinRange, iPeriodCnt, aSectionPeriods);

                                                    // Each failed check moves on to the next candidate
                                                    // instead of ending the search.
                                                    if (IsNotAvailableTrainer(iMinRange, NextSec.TrainerId))
                                                    {
                                                        ipMinRange++;
                                                        continue;
                                                    }

                                                    if (IsNotAvailableTrainer(ipMinRange, CurrentSec.TrainerId))
                                                    {
                                                        ipMinRange++;
                                                        continue;
                                                    }

                                                    // Each sequencing check is made at the position the
                                                    // period would take: NextSec at iMinRange and
                                                    // CurrentSec at ipMinRange.
                                                    if (IsNotSequantialTrainerInSameSection(iMinRange, NextSec.SectionId, NextSec.TrainerId, NextSec.SubjectId, aSectionPeriods))
                                                    {
                                                        ipMinRange++;
                                                        continue;
                                                    }

                                                    if (IsNotSequantialTrainerInSameSection(ipMinRange, CurrentSec.SectionId, CurrentSec.TrainerId, CurrentSec.SubjectId, aSectionPeriods))
                                                    {
                                                        ipMinRange++;
                                                        continue;
                                                    }

                                                    // The two slots are exchanged only when neither
                                                    // trainer clashes with another section. Periods with
                                                    // a subject are reflagged "F", so they are no longer
                                                    // picked as "M" slots.
                                                    if (!BCurrentenable && !BSNextenable)
                                                    {
                                                        if (CurrentSec.SubjectId > 0) CurrentSec.Flag = "F";
                                                        if (NextSec.SubjectId > 0) NextSec.Flag = "F";
                                                        // The two PeriodDetails objects trade places. Their
                                                        // fields change only through the reflagging above.
                                                        aSectionPeriods[iSecIndex, iMinRange] = NextSec;
                                                        aSectionPeriods[iSecIndex, ipMinRange] = CurrentSec;

                                                        // The per-trainer table is updated to match.
                                                        SwapTrainerPeriods(CurrentSec, NextSec, iMinRange, ipMinRange);

                                                        // Once this slot has been exchanged, the search for
                                                        // it ends and the walk moves to the next period.
                                                        break;
                                                    }
                                                }
                                            }

                                            ipMinRange++;
                                        }

                                    }
                                }
                                // The window grows by one day once the last period of the current
                                // window is reached.
                                if (iMinRange == iMaxRange && iMinRange < iTotPeriods)
                                {
                                    iMaxRange = iMaxRange + iMaxPeriods;
                                    ipMaxRange = ipMaxRange + iMaxPeriods;
                                }

                            }
                            iMinRange++;

                        }
                    }
                    // IsMutation then tries the same flag, swapping slots at the same period
                    // position on different days.
                    IsMutation(dtSections, aSectionPeriods, iPeriodCnt, sCFlag);
                }

                return false;
            }

            /// <summary>
            /// Swaps each "M" slot of a section with a slot holding sNxtFlag at the same position
            /// on another day. For each x in 1..iMaxPeriods it visits x, x + iMaxPeriods, x +
            /// 2*iMaxPeriods and so on up to iTotPeriods. With iMaxPeriods 8, x = 3 visits 3, 11,
            /// 19, 27, 35 and 43 and pairs only among those. The checks and updates are the same as
            /// in IsCrossOver, including SwapTrainerPeriods. The method always returns false.
            /// </summary>
            private bool IsMutation(DataTable dtSections, object[,] aSectionPeriods, int iPeriodCnt, string sNxtFlag)
            {
                for (int iSecIndex = 0; iSecIndex < dtSections.Rows.Count; iSecIndex++)
                {
                    // Unlike IsCrossOver, the bounds cover the whole week from the start, because
                    // the walk already steps a day at a time.
                    int iMinRange = 1; int iMaxRange = iTotPeriods;
                    int ipMinRange = 1; int ipMaxRange = iTotPeriods;

                    for (int x = 1; x <= iMaxPeriods; x++)
                    {

                        iMinRange = x;
                        while (iMinRange <= iMaxRange)
                        {
                            // Unavailable periods are stepped over a whole day at a time, which
                            // keeps the walk on column x.
                            if (IsNotAvailablePeriods(iMinRange))
                            {
                                iMinRange = iMinRange + iMaxPeriods;
                                continue;
                            }
                            else
                            {
                                PeriodDetails CurrentSec = (PeriodDetails)aSectionPeriods[iSecIndex, iMinRange];

                                if (CurrentSec != null)
                                {
                                    if (CurrentSec.Flag == "M")
                                    {

                                        // The partner search restarts at the first day of the same
                                        // column for every "M" slot.
                                        ipMinRange = x;

                                        while (ipMinRange <= ipMaxRange)
                                        {
                                            if (IsNotAvailablePeriods(ipMinRange))
                                            {
                                                ipMinRange = ipMinRange + iMaxPeriods;
                                                continue;
                                            }

                                            // Stepping past its own position keeps a slot from
                                            // pairing with itself.
                                            if (ipMinRange == iMinRange)
                                            {
                                                ipMinRange = ipMinRange + iMaxPeriods;
                                                continue;
                                            }

                                            PeriodDetails NextSec = (PeriodDetails)aSectionPeriods[iSecIndex, ipMinRange];

                                            if (NextSec != null)
                                            {
                                                if (NextSec.Flag == sNxtFlag)
                                                {
                                                    bool BCurrentenable = false;
                                                    bool BSNextenable = false;

                                                    // The clash checks test each trainer at the position
                                                    // it would move to, as in IsCrossOver.
                                                    BCurrentenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, iMinRange, ipMinRange, iPeriodCnt, aSectionPeriods);
                                                    BSNextenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, ipMinRange, iMinRange, iPeriodCnt, aSectionPeriods);

                                                    if (IsNotAvailableTrainer(iMinRange, NextSec.TrainerId))
                                                    {
                                                        ipMinRange = ipMinRange + iMaxPeriods;
                                                        continue;
                                                    }

                                                    if (IsNotAvailableTrainer(ipMinRange, CurrentSec.TrainerId))
                                                    {
                                                        ipMinRange = ipMinRange + iMaxPeriods;
                                                        continue;
                                                    }

                                                    if (IsNotSequantialTrainerInSameSection(iMinRange, NextSec.SectionId, NextSec.TrainerId, NextSec.SubjectId, aSectionPeriods))
                                                    {
                                                        ipMinRange = ipMinRange + iMaxPeriods;
                                                        continue;
                                                    }

                                                    if (IsNotSequantialTrainerInSameSection(ipMinRange, CurrentSec.SectionId, CurrentSec.TrainerId, CurrentSec.SubjectId, aSectionPeriods))
                                                    {
                                                        ipMinRange = ipMinRange + iMaxPeriods;
                                                        continue;
                                                    }

                                                    // Periods with a subject are reflagged "F" before
                                                    // the exchange, and aTrainerPeriods is updated to
                                                    // match.
                                                    if (!BCurrentenable && !BSNextenable)
                                                    {
                                                        if (CurrentSec.SubjectId > 0) CurrentSec.Flag = "F";
                                                        if (NextSec.SubjectId > 0) NextSec.Flag = "F";
                                                        aSectionPeriods[iSecIndex, iMinRange] = NextSec;
                                                        aSectionPeriods[iSecIndex, ipMinRange] = CurrentSec;

                                                        SwapTrainerPeriods(CurrentSec, NextSec, iMinRange, ipMinRange);

                                                        // After a swap, iMinRange holds NextSec, so this
                                                        // slot's search ends and the walk moves to the next
                                                        // day.
                                                        break;
                                                    }
                                                }
                                            }

                                            ipMinRange = ipMinRange + iMaxPeriods;
                                        }
                                    }
                                }
                            }
                            iMinRange = iMinRange + iMaxPeriods;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Moves "M" slots onto "N" slots of the same section, searching every period of the
            /// week rather than one day or one column. It makes three identical passes, each over
            /// the table as the previous pass left it. Checks, reflagging and the aTrainerPeriods
            /// update follow IsCrossOver. The method always returns false.
            /// </summary>
            private bool IsReplaceWithNull(DataTable dtSections, object[,] aSectionPeriods, int iPeriodCnt)
            {
                string sCFlag = "M"; string sNFlag = "N";
                string[] sFlags = new string[] { "M", "F", "M" };// Another Flag Should be Placeholder.

                for (int iMutate = 0; iMutate < 3; iMutate++)
                {
                    for (int iSecIndex = 0; iSecIndex < dtSections.Rows.Count; iSecIndex++)
                    {
                        int iMinRange = 1; int iMaxRange = iTotPeriods;
                        int ipMinRange = 1; int ipMaxRange = iTotPeriods;

                        while (iMinRange <= iMaxRange)
                        {
                            // Only the current slot skips unavailable periods. Candidates are
                            // filtered by flag, so an "NA" slot is never picked as an "N" partner.
                            if (IsNotAvailablePeriods(iMinRange))
                            {
                                iMinRange++;
                                continue;
                            }

                            PeriodDetails CurrentSec = (PeriodDetails)aSectionPeriods[iSecIndex, iMinRange];

                            if (CurrentSec != null)
                            {
                                if (CurrentSec.Flag == sCFlag)
                                {
                                    // Unlike IsCrossOver, the partner search restarts at period 1
                                    // for every "M" slot.
                                    ipMinRange = 1;
                                    while (ipMinRange <= ipMaxRange)
                                    {
                                        if (ipMinRange == iMinRange)
                                        {
                                            ipMinRange++;
                                            continue;
                                        }

                                        PeriodDetails NextSec = (PeriodDetails)aSectionPeriods[iSecIndex, ipMinRange];

                                        if (NextSec != null)
                                        {
                                            if (NextSec.Flag == sNFlag)
                                            {
                                                bool BCurrentenable = false;
                                                bool BSNextenable = false;

                                                // Both trainers must be free of other sections at
                                                // their new periods before the exchange.
                                                BCurrentenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, iMinRange, ipMinRange, iPeriodCnt, aSectionPeriods);
                                                BSNextenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, ipMinRange, iMinRange, iPeriodCnt, aSectionPeriods);

                                                if (IsNotAvailableTrainer(iMinRange, NextSec.TrainerId))
                                                {
                                                    ipMinRange++;
                                                    continue;
                                                }

                                                if (IsNotAvailableTrainer(ipMinRange, CurrentSec.TrainerId))
                                                {
                                                    ipMinRange++;
                                                    continue;
                                                }

                                                if (IsNotSequantialTrainerInSameSection(iMinRange, NextSec.SectionId, NextSec.TrainerId, NextSec.SubjectId, aSectionPeriods))
                                                {
                                                    ipMinRange++;
                                                    continue;
                                                }

                                                if (IsNotSequantialTrainerInSameSection(ipMinRange, CurrentSec.SectionId, CurrentSec.TrainerId, CurrentSec.SubjectId, aSectionPeriods))
                                                {
                                                    ipMinRange++;
                                                    continue;
                                                }

                                                // Periods with a subject are reflagged "F" and
                                                // exchanged. SwapTrainerPeriods then moves them in
                                                // aTrainerPeriods, and the break ends this slot's
                                                // search.
                                                if (!BCurrentenable && !BSNextenable)
                                                {
                                                    if (CurrentSec.SubjectId > 0) CurrentSec.Flag = "F";
                                                    if (NextSec.SubjectId > 0) NextSec.Flag = "F";
                                                    aSectionPeriods[iSecIndex, iMinRange] = NextSec;
                                                    aSectionPeriods[iSecIndex, ipMinRange] = CurrentSec;

                                                    SwapTrainerPeriods(CurrentSec, NextSec, iMinRange, ipMinRange);

                                                    break;
                                                }
                                            }
                                        }

                                        ipMinRange++;
                                    }
                                }
                            }

                            iMinRange++;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Keeps aTrainerPeriods in step with a swap of two periods of a section: NextSec's
            /// trainer gets slot iMinRange and CurrentSec's trainer slot ipMinRange, and each old
            /// slot is cleared when it still holds that period. getIndexOf has to find both
            /// trainer ids in aTrainerPeriods.
            /// </summary>
            private void SwapTrainerPeriods(PeriodDetails CurrentSec, PeriodDetails NextSec, int iMinRange, int ipMinRange)
            {
                int X = getIndexOf(aTrainerPeriods, NextSec.TrainerId);
                int Y = getIndexOf(aTrainerPeriods, CurrentSec.TrainerId);
                // The old slots are cleared before the new ones are set. When both periods share
                // one trainer, X equals Y, and clearing afterwards would erase the periods just
                // placed.
                if (object.ReferenceEquals(aTrainerPeriods[X, ipMinRange], NextSec)) aTrainerPeriods[X, ipMinRange] = null;
                if (object.ReferenceEquals(aTrainerPeriods[Y, iMinRange], CurrentSec)) aTrainerPeriods[Y, iMinRange] = null;
                aTrainerPeriods[X, iMinRange] = NextSec;
                aTrainerPeriods[Y, ipMinRange] = CurrentSec;
            }

            /// <summary>
            /// Resolves an "M" slot through a three-way rotation within one section. With an "N"
            /// slot at ipMinRange and an "F" slot at iFixedMaxrange, the N period moves to
            /// iMinRange, the M period to iFixedMaxrange and the F period to ipMinRange. For
            /// example, M at 2, N at 10 and F at 5 end as N at 2, M at 5 and F at 10, and those
            /// with a subject are reflagged "F". Three identical passes run over the changing
            /// table. The method always returns false.
            /// </summary>
            private bool IsReplaceFixedWithNull(DataTable dtSections, object[,] aSectionPeriods, int iPeriodCnt)
            {
                // sCFlag marks the slot to move, sNNFlag its partner and sNFlag the third slot of
                // the rotation.
                string sCFlag = "M"; string sNNFlag = "N"; string sNFlag = "F";

                for (int iMutate = 0; iMutate < 3; iMutate++)
                {
                    for (int iSecIndex = 0; iSecIndex < dtSections.Rows.Count; iSecIndex++)
                    {
                        int iMinRange = 1; int iMaxRange = iTotPeriods;
                        int ipMinRange = 1; int ipMaxRange = iTotPeriods;

                        while (iMinRange <= iMaxRange)
                        {
                            if (IsNotAvailablePeriods(iMinRange))
                            {
                                iMinRange++;
                                continue;
                            }

                            PeriodDetails CurrentSec = (PeriodDetails)aSectionPeriods[iSecIndex, iMinRange];

                            if (CurrentSec != null)
                            {
                                // IsSwapped records whether this "M" slot has already been
                                // rotated.
                                if (CurrentSec.Flag == sCFlag)
                                {
                                    bool IsSwapped = false;

                                    ipMinRange = 1;
                                    while (ipMinRange <= ipMaxRange)
                                    {
                                        if (ipMinRange == iMinRange)
                                        {
                                            ipMinRange++;
                                            continue;
                                        }

                                        PeriodDetails NextSec = (PeriodDetails)aSectionPeriods[iSecIndex, ipMinRange];

                                        if (NextSec != null)
                                        {
                                            if (NextSec.Flag == sNNFlag)
                                            {
                                                // The third-slot search covers the whole week and
                                                // skips only the N partner's position. The current
                                                // slot never matches because its flag is "M", not
                                                // "F".
                                                int iFixedMaxrange = 1; int iFixedipMaxrange = iTotPeriods;

                                                while (iFixedMaxrange <= iFixedipMaxrange)
                                                {

                                                    if (ipMinRange == iFixedMaxrange)
                                                    {
                                                        iFixedMaxrange++;
                                                        continue;
                                                    }

                                                    PeriodDetails NextFixedSec = (PeriodDetails)aSectionPeriods[iSecIndex, iFixedMaxrange];

                                                    if (NextFixedSec != null)
                                                    {
                                                        if (NextFixedSec.Flag == sNFlag)
                                                        {
                                                            bool BCurrentenable = false;
                                                            bool BSNextenable = false;
                                                            bool BNextFixedenable = false;

                                                            // The three clash checks follow the rotation:
                                                            // CurrentSec's trainer at iFixedMaxrange,
                                                            // NextFixedSec's trainer at ipMinRange and NextSec's
                                                            // trainer at iMinRange.
                                                            BCurrentenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, iMinRange, iFixedMaxrange, iPeriodCnt, aSectionPeriods);
                                                            BNextFixedenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, iFixedMaxrange, ipMinRange, iPeriodCnt, aSectionPeriods);
                                                            BSNextenable = IsTrainerAllottedToOtherSection(dtSections, iSecIndex, ipMinRange, iMinRange, iPeriodCnt, aSectionPeriods);

                                                            // Availability and sequencing are checked the same
                                                            // way, each period at the position it would take.
                                                            // Any failure tries the next third slot.
                                                            if (IsNotAvailableTrainer(iMinRange, NextSec.TrainerId))
                                                            {
                                                                iFixedMaxrange++;
                                                                continue;
                                                            }

                                                            if (IsNotAvailableTrainer(iFixedMaxrange, CurrentSec.TrainerId))
                                                            {
                                                                iFixedMaxrange++;
                                                                continue;
                                                            }

                                                            if (IsNotAvailableTrainer(ipMinRange, NextFixedSec.TrainerId))
                                                            {
                                                                iFixedMaxrange++;
                                                                continue;
                                                            }

                                                            if (IsNotSequantialTrainerInSameSection(iMinRange, NextSec.SectionId, NextSec.TrainerId, NextSec.SubjectId, aSectionPeriods))
                                                            {
                                                                iFixedMaxrange++;
                                                                continue;
                                                            }

                                                            if (IsNotSequantialTrainerInSameSection(iFixedMaxrange, CurrentSec.SectionId, CurrentSec.TrainerId, CurrentSec.SubjectId, aSectionPeriods))
                                                            {
                                                                iFixedMaxrange++;
                                                                continue;
                                                            }

                                                            if (IsNotSequantialTrainerInSameSection(ipMinRange, NextFixedSec.SectionId, NextFixedSec.TrainerId, NextFixedSec.SubjectId, aSectionPeriods))
                                                            {
                                                                iFixedMaxrange++;
                                                                continue;
                                                            }

                                                            if (!BCurrentenable && !BSNextenable && !BNextFixedenable)
                                                            {
                                                                if (CurrentSec.SubjectId > 0) CurrentSec.Flag = "F";
                                                                if (NextSec.SubjectId > 0) NextSec.Flag = "F";
                                                                if (NextFixedSec.SubjectId > 0) NextFixedSec.Flag = "F";

                                                                // Rotation: the N period takes the M slot, the M
                                                                // period takes the F slot, and the F period takes
                                                                // the N slot.
                                                                aSectionPeriods[iSecIndex, iMinRange] = NextSec;
                                                                aSectionPeriods[iSecIndex, iFixedMaxrange] = CurrentSec;
                                                                aSectionPeriods[iSecIndex, ipMinRange] = NextFixedSec;

                                                                // IsSwapped carries the break out of the partner
                                                                // loop as well, because CurrentSec has moved and no
                                                                // longer sits at iMinRange.
                                                                IsSwapped = true;
                                                                break;
                                                            }
                                                        }
                                                    }


                                                    iFixedMaxrange++;

                                                }

                                                if (IsSwapped) break;
                                            }
                                        }

                                        ipMinRange++;
                                    }
                                }
                            }
                            iMinRange++;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Returns true when the trainer of the period at [iCurrentSectionindex, iSColIndex]
            /// already has a period at iDColIndex in another section, and that period's flag is not
            /// "M". Trainer id 0 never counts as a clash, and an empty source or target slot gives
            /// no clash. The inner loop acts only when periodindex equals iDColIndex, so an
            /// iDColIndex outside 1..iPeriodCnt never matches.
            /// </summary>
            private bool IsTrainerAllottedToOtherSection(DataTable dtSections, int iCurrentSectionindex, int iSColIndex, int iDColIndex, int iPeriodCnt, object[,] aSectionPeriods)
            {
                for (int sectionindex = 0; sectionindex < dtSections.Rows.Count; sectionindex++)
                {
                    // The section being changed is skipped, so only other sections can clash.
                    if (sectionindex == iCurrentSectionindex) continue;

                    for (int periodindex = 1; periodindex <= iPeriodCnt; periodindex++)
                    {
                        if (periodindex == iDColIndex)
                        {
                            PeriodDetails oCurrentPeriod = (PeriodDetails)aSectionPeriods[iCurrentSectionindex, iSColIndex];
                            PeriodDetails ONextPeriod = (PeriodDetails)aSectionPeriods[sectionindex, periodindex];

                            if (oCurrentPeriod != null && ONextPeriod != null)
                            {
                                if (oCurrentPeriod.TrainerId == ONextPeriod.TrainerId && ONextPeriod.Flag != "M" && oCurrentPeriod.TrainerId > 0 && ONextPeriod.TrainerId > 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }

                }

                return false;
            }

            /// <summary>
            /// Returns false when iTrainerId already holds period iDColIndex in another section,
            /// unless IsCommon accepts iSubjectId as a shared subject. In every other case it
            /// returns true. Unlike IsTrainerAllottedToOtherSection, it ignores flags and does not
            /// exclude trainer id 0.
            /// </summary>
            private bool IsTrainerAvailable(DataTable dtSections, int iCurrentSectionindex, int iDColIndex, int iPeriodCnt, object[,] aSectionPeriods, int iTrainerId, int iSubjectId)
            {
                for (int sectionindex = 0; sectionindex < dtSections.Rows.Count; sectionindex++)
                {
                    if (sectionindex == iCurrentSectionindex) continue;

                    for (int periodindex = 1; periodindex <= iPeriodCnt; periodindex++)
                    {
                        if (periodindex == iDColIndex)
                        {
                            PeriodDetails ONextPeriod = (PeriodDetails)aSectionPeriods[sectionindex, periodindex];

                            if (ONextPeriod != null)
                            {
                                if (ONextPeriod.TrainerId == iTrainerId)
                                {
                                    if (!IsCommon(iSubjectId))
                                        return false;
                                }
                            }
                        }
                    }

                }

                return true;
            }

            /// <summary>
            /// Counts the dtSN rows with IsCommon true for this subject using DataTable.Compute. A
            /// subject missing from dtSN gives a count of 0, so the result is false.
            /// </summary>
            private bool IsCommon(int iSubjectId)
            {
                if (Convert.ToInt32(dtSN.Compute("COUNT(SubjectId)", "IsCommon=True AND SubjectId=" + iSubjectId)) > 0) return true;
                else return false;
            }

            /// <summary>
            /// Reports whether a subject's PeriodsCount in dtSN has reached its NoOfPeriods, and
            /// warns the user when IsMsg is set. For example, 5 counted of 5 allowed returns true,
            /// while 4 of 5 returns false. A subject not in dtSN returns false. PeriodsCount is the
            /// tally that getSubjectList keeps for the section shown.
            /// </summary>
            private bool IsMaximumPeriodLimit(int iSubjectId, string sSubjectNm, bool IsMsg = true)
            {
                DataRow[] dr = dtSN.Select("SubjectId=" + iSubjectId);

                if (dr.Length > 0)
                {
                    if (Convert.ToInt32(dr[0]["PeriodsCount"]) >= Convert.ToInt32(dr[0]["NoOfPeriods"]))
                    {
                        if (IsMsg) SM.Class.getSettings.Message_Warning("Maximum Period Limit : Only " + Convert.ToInt32(dr[0]["PeriodsCount"]) + " " + sSubjectNm + " Periods Allow For This Section.", "School Magica");
                        return true;
                    }

                }
                return false;
            }

            /// <summary>
            /// Loads every section of the current session, ordered by class sorting order and then
            /// SectionId. It fills aSectionPeriods from the details of version iTTM_Id and passes
            /// the grid to getTimeTable or getTrainerTimeTable. With IsReport the result goes to
            /// dtReport: iType 1 gives the section timetable, 2 the trainer timetable, and any
            /// other value leaves dtReport unchanged. Without IsReport the result is bound to
            /// dgvGenerator.
            /// </summary>
            private void getVersionTimeTableDetails(int iTTM_Id, bool IsReport = false, int iType = 1)
            {
                DataTable dtSections = GetData.getInfo("SELECT SectionID,SectionName,RoomNo,cs.ClassId FROM Class_Section cs LEFT JOIN Class c ON c.ClassId=cs.ClassId WHERE cs.SessionId=" + SM.Class.getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionId ", "SectionDT").Tables[0];

                DataTable dtTrainerDetails = GetData.getInfo("SELECT TrainerId,(F_Name&' '&M_Name&' '&L_Name) AS Trainer from TrainerDetails WHERE Teaching=true  AND Status=1", "TrainerDetails").Tables[0];


                // The grid has one row per section and iTotPeriods + 1 columns, because column 0
                // is reserved for the SectionId.
                aSectionPeriods = new object[dtSections.Rows.Count, iTotPeriods + 1];

                // iDRowUpper equals iTotPeriods, the last period column, and is used below as the
                // period count.
                int iSColUpper = aSectionPeriods.GetUpperBound(0);
                int iDRowUpper = aSectionPeriods.GetUpperBound(1);

                oClass = new SM.Class.cClass();
                oClass.TTM_Id = iTTM_Id;
                // dtDetails is a form field that getTrainerTimeTable searches for clashes, so it
                // has to hold this version before the grid is built.
                dtDetails = oClass.getTimeTable_Details().Tables[0];

                DataView dv = new DataView(dtDetails);

                DataTable distinctValues = dv.ToTable(true, "SectionId");

                aSectionPeriods = new object[dtSections.Rows.Count, iTotPeriods + 1];

                int sectionindex = 0;
                // Each section's detail rows, sorted by Periods, go into columns 1, 2, 3 and so on
                // in that order. A slot's column therefore follows the row's rank, not the Periods
                // value itself.
                foreach (DataRow drs in dtSections.Rows)
                {
                    int iSectionId = Convert.ToInt32(drs["SectionId"]);

                    DataRow[] drDet = dtDetails.Select("SectionId=" + iSectionId, "Periods");

                    int periodindex = 1;

                    // Column 0 keeps the SectionId, which getSubjectList compares against the
                    // selected section.
                    aSectionPeriods[sectionindex, 0] = iSectionId;

                    foreach (DataRow dr in drDet)
                    {
                        oPeriod = new PeriodDetails(iSectionId, Convert.ToInt32(dr["TrainerId"]), Convert.ToInt32(dr["SubjectId"]), dr["RoomNo"].ToString(), dr["SectionName"].ToString(), dr["Trainer"].ToString(), dr["Name"].ToString(), dr["Flag"].ToString(), sectionindex, periodindex);
                        aSectionPeriods[sectionindex, periodindex] = oPeriod;

                        periodindex++;
                    }
                    sectionindex++;
                }

                if (IsReport == true)
                {
                    if (iType == 1)
                        dtReport = getTimeTable(dtSections, iDRowUpper, aSectionPeriods, false, true);
                    else if (iType == 2)
                        dtReport = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId, true);
                }
                else
                {
                    // On screen the generator grid shows every section's week one after another,
                    // with the header and separator rows from getTimeTable.
                    dgvGenerator.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
                    dgvGenerator.DataSource = getTimeTable(dtSections, iDRowUpper, aSectionPeriods, false, false);
                    gridFormatting(dgvGenerator);
                    gridNotSortable(dgvGenerator);
                }

            }

            /// <summary>
            /// Refreshes all views for the chosen section and version. A combo at index 0 counts as
            /// no choice and gives id 0. getSubjectList runs last because it reads the
            /// aSectionPeriods that getSectionTimeTable rebuilds.
            /// </summary>
            private void SectionSelectedIndexChanged()
            {
                Clear();

                int iSectionId = 0;
                int iTTM_Id = 0;

                if (cboTTSection.SelectedIndex > 0) iSectionId = Convert.ToInt32(cboTTSection.SelectedValue);
                if (cboVersionsAR.SelectedIndex > 0) iTTM_Id = Convert.ToInt32(cboVersionsAR.SelectedValue);

                int iClassId = getClassIdBySection(iSectionId);

                LoadDetailsToTables(iClassId, iSectionId);
                getSubjectsBind(iClassId);
                getSectionTimeTable();

                getSubjectList(iSectionId);
            }

            /// <summary>
            /// Both combos share one refresh, so changing either the section or the version reloads
            /// the same views.
            /// </summary>
            private void cboTTSection_SelectedIndexChanged(object sender, EventArgs e)
            {
                SectionSelectedIndexChanged();
            }

            private void cboVersionsAR_SelectedIndexChanged(object sender, EventArgs e)
            {
                SectionSelectedIndexChanged();
            }


            /// <summary>
            /// Recounts how many periods of each subject the selected section has and writes them
            /// to txtSubjectStatus as "name [placed/required]". The count is kept in dtSN's
            /// PeriodsCount column, which IsMaximumPeriodLimit reads.
            /// </summary>
            private void getSubjectList(int iSectionId)
            {
                string sCompleted = "";

                // Nothing is counted or shown until a grid has been built.
                if (aSectionPeriods == null) return;

                for (int j = 0; j <= aSectionPeriods.GetUpperBound(0); j++)
                {
                    // Only the grid row whose column 0 equals the selected SectionId is counted.
                    // If no row matches, PeriodsCount keeps its earlier values.
                    if (Convert.ToInt32(aSectionPeriods[j, 0]) == Convert.ToInt32(cboTTSection.SelectedValue))
                    {
                        PeriodDetails oPeriodDetails = null;

                        foreach (DataRow dr in dtSN.Rows)
                        {
                            // All counts are reset before tallying, so subjects absent from this
                            // section show 0.
                            dr["PeriodsCount"] = "0";
                        }

                        for (int k = 1; k <= aSectionPeriods.GetUpperBound(1); k++)
                        {
                            oPeriodDetails = (PeriodDetails)aSectionPeriods[j, k];

                            if (oPeriodDetails != null)
                            {
                                // Each filled slot adds one to its subject's count. A SubjectId
                                // not found in dtSN adds nothing.
                                DataRow[] dr = dtSN.Select("SubjectId=" + oPeriodDetails.SubjectId);

                                if (dr.Length > 0) dr[0]["PeriodsCount"] = (Convert.ToInt32(dr[0]["PeriodsCount"]) + 1).ToString();
                            }
                        }

                        // Section ids are unique among grid rows, so the scan stops at the first
                        // match.
                        break;
                    }
                }

                txtSubjectStatus.Clear();

                Font font0 = new Font("Verdana", 8, FontStyle.Bold);

                foreach (DataRow dr in dtSN.Rows)
                {
                    string sOp = "";
                    // Optional subjects, where IsOptional is 1, get an orange-red asterisk that
                    // the footnote below explains.
                    if (Convert.ToInt16(dr["IsOptional"]) == 1) sOp = "*";

                    int iPeriodsCnt = 0;
                    int iNoofPeriods = 0;

                    // TryParse leaves 0 for a value that does not parse, so a missing count shows
                    // as 0.
                    int.TryParse(dr["PeriodsCount"].ToString(), out iPeriodsCnt);
                    int.TryParse(dr["NoOfPeriods"].ToString(), out iNoofPeriods);

                    sCompleted = sCompleted + sOp + dr["Name"] + " [" + iPeriodsCnt + "/" + iNoofPeriods + "]     ";

                    txtSubjectStatus.AppendText(sOp, Color.OrangeRed, font0);
                    txtSubjectStatus.AppendText(dr["Name"].ToString(), Color.DarkBlue, font0);
                    txtSubjectStatus.AppendText(" [");
                    // The placed count is red while it differs from the required count and green
                    // once they match. For example, 4 placed of 6 required shows "[4/6]" with the
                    // 4 in red.
                    if (iPeriodsCnt != iNoofPeriods)
                        txtSubjectStatus.AppendText(iPeriodsCnt.ToString(), Color.Red, font0);
                    else
                        txtSubjectStatus.AppendText(iPeriodsCnt.ToString(), Color.Green, null);
                    txtSubjectStatus.AppendText("/");
                    txtSubjectStatus.AppendText(iNoofPeriods.ToString(), Color.Green, null);
                    txtSubjectStatus.AppendText("]     ");
                }

                // The footnote uses a smaller italic font after the subject list.
                font0 = new Font("Verdana", 7, FontStyle.Italic);

                txtSubjectStatus.AppendText("     * Optional Subjects", Color.OrangeRed, font0);
            }

            /// <summary>
            /// Shows the selected section's week in dgvTTSection and every trainer's week in
            /// dgvTrainerDetails for the selected version. Both combos must be past index 0;
            /// otherwise the section grid is only cleared. aSectionPeriods is rebuilt with one row
            /// for each section listed in cboTTSection, not just the selected one, because the
            /// trainer view and its clash listing scan all sections.
            /// </summary>
            private void getSectionTimeTable()
            {
                int iSectionId = 0;
                int iRowindex = -1;

                dgvTTSection.DataSource = null;

                if (cboTTSection.SelectedIndex > 0 && cboVersionsAR.SelectedIndex > 0)
                {
                    List<string> sectionIds = new List<string>();

                    // Section ids are read from the combo's bound rows through ValueMember, and id
                    // 0 is left out.
                    foreach (DataRowView item in cboTTSection.Items)
                    {
                        if (item != null)
                        {
                            if (item[cboTTSection.ValueMember].ToString() != "0")
                                sectionIds.Add(item[cboTTSection.ValueMember].ToString());
                        }
                    }

                    iSectionId = Convert.ToInt32(cboTTSection.SelectedValue);

                    oClass = new SM.Class.cClass();
                    oClass.TTM_Id = Convert.ToInt32(cboVersionsAR.SelectedValue);
                    // dtDetails is refreshed for this version before getTrainerTimeTable searches
                    // it.
                    dtDetails = oClass.getTimeTable_Details().Tables[0];

                    DataView dv = new DataView(dtDetails);

                    DataTable distinctValues = dv.ToTable(true, "SectionId");

                    // The grid is sized from the combo's section list, so its row indexes follow
                    // the combo order, not the order used by getVersionTimeTableDetails.
                    aSectionPeriods = new object[sectionIds.Count, iTotPeriods + 1];

                    int sectionindex = 0;
                    foreach (string sId in sectionIds)
                    {
                        DataRow[] drDet = dtDetails.Select("SectionId=" + Convert.ToInt32(sId), "Periods");

                        int periodindex = 1;

                        // iRowindex records which grid row belongs to the selected section.
                        if (iSectionId == Convert.ToInt32(sId)) iRowindex = sectionindex;

                        aSectionPeriods[sectionindex, 0] = Convert.ToInt32(sId);

                        foreach (DataRow dr in drDet)
                        {
                            // Slots are filled in Periods order as in getVersionTimeTableDetails,
                            // and column 0 holds the SectionId.
                            oPeriod = new PeriodDetails(Convert.ToInt32(sId), Convert.ToInt32(dr["TrainerId"]), Convert.ToInt32(dr["SubjectId"]), dr["RoomNo"].ToString(), dr["SectionName"].ToString(), dr["Trainer"].ToString(), dr["Name"].ToString(), dr["Flag"].ToString(), sectionindex, periodindex);
                            aSectionPeriods[sectionindex, periodindex] = oPeriod;

                            periodindex++;
                        }

                        sectionindex++;
                    }

                    // A one-row table for getTimeTable: its SectionId column carries the grid row
                    // index iRowindex, which getTimeTable reads from column 0 when IsForSection is
                    // true.
                    DataTable dtSections = new DataTable();
                    dtSections.Columns.Add("SectionId", typeof(string));
                    dtSections.Columns.Add("SectionName", typeof(string));

                    string[] drSection = new string[] { iRowindex.ToString(), cboTTSection.Text };

                    dtSections.Rows.Add(drSection);

                    // With IsForSection true, no section header or separator logic depends on
                    // RoomNo, and iRowindex picks the grid row to show.
                    dgvTTSection.DataSource = getTimeTable(dtSections, aSectionPeriods.GetUpperBound(1), aSectionPeriods, true);
                    gridFormatting(dgvTTSection);
                    gridNotSortable(dgvTTSection);

                    dgvTTSection.Columns[0].Width = 50;


                    // The trainer grid is built without the report column and ordered by
                    // iOrdByTraineId.
                    dgvTrainerDetails.DataSource = getTrainerTimeTable(aSectionPeriods.GetUpperBound(1), aSectionPeriods, iOrdByTraineId);
                    gridNotSortable(dgvTrainerDetails);
                }
            }

        #endregion
    }

}
