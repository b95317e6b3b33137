/*
 * Builds a CBSE CCE report card for one student and drives the screens that pick students to print
 * and record direct co-scholastic marks. A background worker gathers configuration, profile,
 * attendance, health, academic, co-scholastic and self-awareness tables into repds. It picks a
 * Crystal report by m_iReport, fills the remark, rank and result parameters, and leaves the report
 * on obj.studReceipt for the completion handler to show. Fields such as mStudId, iSectionId, sSQL,
 * m_iReport and sGrade are shared across the handlers, so a student and section must be set before
 * the worker runs. The Direct section loads saved term marks into text boxes, checks them against
 * a 5- or 3-point scale and grades them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using SM.Class;

namespace SM.Forms
{
    public partial class frmCBSE_R_Card : Form
    {
        #region Worker For Crystal Report

        /// <summary>
        /// Acts as the DoWork handler. Every table added to repds must carry the name the report
        /// binds to. The finished report is handed over through obj.studReceipt rather than
        /// e.Result, and worker_RunWorkerCompleted shows it from there.
        /// </summary>
        private void worker_DoWork_Custom1(object sender, DoWorkEventArgs e)
        {
            // Holds the configuration result only; the report data itself is built up in repds.
            DataSet ds = new DataSet();

            #region Open Configuration
            ds = GetData.GetDataAsOut("Configuration");
            // A DataTable can belong to only one DataSet, so the table is copied before it is
            // added to repds.
            repds.Tables.Add(ds.Tables[0].Copy()); //For Dispay Footer & Setting.

            //Add Remarks.
            string sRemarks_Grade = "";
            // Stays 0 when there is no attendance row or no working days for the chosen report,
            // and getRemarksAttendance then returns an empty remark.
            float fAttendPer = 0;
            #endregion

            #region StudentProfile
            // Only the student's active section row (Status=0) for the current session is joined.
            // Each separator in Address is added only when the field before it is non-empty. For
            // example, address X, city Y, an empty pincode and state Z give "X,Y-Z", and an empty
            // city drops the dash.
            sSQL="SELECT sr.StudID, sr.RegistrationNumber AS AdmNo, cs.SectionName AS [Section], ss.RollNo, ss.BoardRegNo AS RegNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.DOB, (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, (sr.Address &IIF(ISNULL(sr.Address) OR sr.Address ='','',',')&sr.City&IIF(ISNULL(sr.City) OR sr.City='','','-')&sr.Pincode&IIF(ISNULL(sr.Pincode) OR sr.Pincode='','',',')&sr.State) AS [Address], sr.Contact AS TelephoneNo, [Sessions].[Sessions],c.Name AS [Class],Caste, AadharCardNo,  Category FROM ((StudentReg AS sr INNER JOIN StudentSection AS ss ON (sr.StudID = ss.StudID AND ss.Status=0)) INNER JOIN (Class_Section AS cs INNER JOIN [Class] AS c ON cs.ClassID = c.ClassID) ON ss.SectionID = cs.SectionID) INNER JOIN [Sessions]  ON ss.SessionId = [Sessions].SessionId WHERE sr.StudId=" + mStudId + " AND ss.SectionId=" + iSectionId + " AND ss.SessionId=" + getSettings.s_iSessionId;
                
            // The profile table keeps the name CCE_StudentProfile, which is the name the report
            // binds it by.
            DataSet dsProfile = GetData.getInfo(sSQL, "CCE_StudentProfile");
            repds.Tables.Add(dsProfile.Tables[0].Copy());
            #endregion

            #region CCE_Attendance
            // The raw attendance row goes to the report as it is, and the same row also feeds the
            // percentage below.
            sSQL = "SELECT * FROM CCE_Attendance WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + getSettings.s_iSessionId;
            DataSet ds2 = GetData.getInfo(sSQL, "CCE_Attendance");
            repds.Tables.Add(ds2.Tables[0].Copy());

            #region Percentage Calculation
            // Only the first attendance row is read; with no row, fAttendPer stays 0.
            if (ds2.Tables[0].Rows.Count > 0)
            {
                float fWorkingDaysI = 0, fAttendDaysI = 0, fWorkingDaysII = 0, fAttendDaysII = 0, fWorkingDaysIII = 0, fAttendDaysIII = 0;

                // A failed parse, including the empty text of a null column, leaves the value at
                // 0, so a missing term counts as no days.
                if (float.TryParse(ds2.Tables[0].Rows[0]["WorkingDaysI"].ToString(), out fWorkingDaysI)) { }
                if (float.TryParse(ds2.Tables[0].Rows[0]["AttendDaysI"].ToString(), out fAttendDaysI)) { }

                // Term II figures are only used by the half-yearly report, which adds them to term
                // I.
                if (float.TryParse(ds2.Tables[0].Rows[0]["WorkingDaysII"].ToString(), out fWorkingDaysII)) { }
                if (float.TryParse(ds2.Tables[0].Rows[0]["AttendDaysII"].ToString(), out fAttendDaysII)) { }

                // Term III figures are only used by the annual report.
                if (float.TryParse(ds2.Tables[0].Rows[0]["WorkingDaysIII"].ToString(), out fWorkingDaysIII)) { }
                if (float.TryParse(ds2.Tables[0].Rows[0]["AttendDaysIII"].ToString(), out fAttendDaysIII)) { }

                if (m_iReport == 1 && fWorkingDaysI > 0)
                {
                    // The division is guarded by the check above, so a term with zero working days
                    // never reaches it.
                    fAttendPer = (fAttendDaysI * 100) / fWorkingDaysI;
                }
                else if (m_iReport == 2 && fWorkingDaysI + fWorkingDaysII > 0)
                {
                    fAttendPer = ((fAttendDaysI + fAttendDaysII) * 100) / (fWorkingDaysI + fWorkingDaysII);
                }
                else if (m_iReport == 3 && fWorkingDaysIII > 0)
                {
                    fAttendPer = (fAttendDaysIII * 100) / fWorkingDaysIII;
                }
            }
            #endregion
            #endregion

            #region CCE_HealthStatus
            // Teeth is aliased to DentalHygiene to match the report field; ds2 is reused for this
            // query.
            sSQL="SELECT StudId,Height,Weight,BloodGroup,Vision_L,Vision_R,Teeth AS DentalHygiene FROM CCE_HealthStatus WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + getSettings.s_iSessionId;
                        //Denotes Health Data.
            ds2 = GetData.getInfo(sSQL, "CCE_HealthStatus");
            // Added as a copy, like the other queried tables, so repds does not take a table that
            // already belongs to ds2.
            repds.Tables.Add(ds2.Tables[0].Copy());
            #endregion

            #region Acedemic Performance

            // The grid is used only as a carrier. Fill_AcademicPerformance3 fills it, and its
            // DataSource is read back as the academic table.
            DataGridView dgvAcedemicPerformance = new DataGridView();
            Fill_AcademicPerformance3(dgvAcedemicPerformance); 
            DataTable dtAcademic = new DataTable("CCE_AcademicPerformance3");
            // Replaces the table created on the line before, so the name it was given does not
            // carry over.
            dtAcademic = (DataTable)dgvAcedemicPerformance.DataSource;
            // StudId links these rows to the other report tables. It must also be filled because
            // COUNT(StudId) in the detain count counts only non-null values.
            dtAcademic.Columns.Add("StudId", typeof(int));
            for (int i = 0; i < dtAcademic.Rows.Count; i++)
            {
                dtAcademic.Rows[i]["StudId"] = mStudId;
            }
            // The grade remark goes by the student's overall grade.
            sRemarks_Grade = OverallGrade(dtAcademic);

            // The table taken from the grid needs the name the report binds by, because the one
            // from the discarded new DataTable is lost.
            dtAcademic.TableName = "CCE_AcademicPerformance3";
            repds.Tables.Add(dtAcademic);
            #endregion

            #region Co-Scholastic Area
            // sStudIds is a comma-separated list used in an IN clause. The result is a single wide
            // row.
            DataTable dtCoScho = Co_Scholastic(sStudIds);
            dtCoScho.TableName = "CCE_CoScholastic";
            repds.Tables.Add(dtCoScho.Copy());
            #endregion

            #region Self Awareness
            // Aliases rename the columns to the field names the report expects.
            sSQL = "SELECT StudId,Goals AS MyGoals,Strength,Interest_Hobbies AS InterestsHobbies,Responsibilities_Achievements AS ResponsibilitiesAchievement FROM CCE_SelfAwareness WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + getSettings.s_iSessionId;
            DataSet dsInterests = GetData.getInfo(sSQL, "CCE_SelfAwareness");
            repds.Tables.Add(dsInterests.Tables[0].Copy());
            #endregion

            // Report 4 is the main statement, 3 annual, 2 half-yearly and 1 quarterly.
            ReportDocument cryRpt = null;

            if (m_iReport == 4)
                cryRpt = new SM.Reports.RptReports.rptCBSE_CCE_MainStatement();
            else if (m_iReport == 3)
                cryRpt = new SM.Reports.RptReports.rptCBSE_CCE_Annual();
            else if (m_iReport == 2)
                cryRpt = new SM.Reports.RptReports.rptCBSE_CCE_HalfYearly();
            else if (m_iReport == 1)
                cryRpt = new SM.Reports.RptReports.rptCBSE_CCE_Quarterly();

            // Only the term reports get the result and remark parameters; the main statement is
            // bound without them.
            if (m_iReport == 1 || m_iReport == 2 || m_iReport == 3)
            {
                #region Detain Count

                // Stays empty when the academic table has no rows, so pResult is then blank.
                string sDetained = "";
                if (dtAcademic != null)
                {
                    if (dtAcademic.Rows.Count > 0)
                    {
                        // Counts subjects with Percentage below 33.
                        object obj = dtAcademic.Compute("COUNT(StudId)", "Percentage<33");
                        int iDetainCount = 0;
                        if (int.TryParse(obj.ToString(), out iDetainCount))
                        {
                        }

                        // Three or more weak subjects mean Detained, one or two mean
                        // Supplementary, and none means Pass. For example, two subjects under 33
                        // give "Supplementary".
                        if (iDetainCount >= 3)
                            sDetained = "Detained";
                        else if (iDetainCount > 0 && iDetainCount < 3)
                            sDetained = "Supplementary";
                        else
                            sDetained = "Pass";
                    }
                }
                #endregion

                #region Remarks

                // Names and values are paired by index, and each name must match a parameter
                // defined in the report.
                obj.studReceipt.paramNames = new object[4];
                obj.studReceipt.paramValues = new object[4];

                obj.studReceipt.paramNames[0] = "pRemarksAttendance"; //RemarksAttendance
                // The attendance remark comes from the percentage worked out above.
                obj.studReceipt.paramValues[0] = getRemarksAttendance(fAttendPer);

                obj.studReceipt.paramNames[1] = "pRemarksGrade"; //RemarksGrade
                // The grade remark comes from the overall grade that OverallGrade found for the
                // academic table.
                obj.studReceipt.paramValues[1] = getRemarksGrade(sRemarks_Grade);

                obj.studReceipt.paramNames[2] = "pRank";
                // The rank is worked out against the whole section for the same exam types.
                obj.studReceipt.paramValues[2] = getRank(mStudId);

                obj.studReceipt.paramNames[3] = "pResult";
                obj.studReceipt.paramValues[3] = sDetained;
                #endregion
            }

            // The Images table is fed separately with this student's logo and photo data; the rest
            // of the report binds to repds by table name.
            cryRpt.Database.Tables["Images"].SetDataSource(SM.Class.GetLogo.getLogoPhotos(mStudId.ToString(), false));
            cryRpt.SetDataSource(repds);
            // Hands the finished report to the receipt viewer, which the completion handler shows.
            obj.studReceipt.crystalReport = cryRpt;
        }

        /// <summary>
        /// Runs after DoWork finishes. The progress window is closed first so it never stays open
        /// behind a message.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            // An exception thrown in DoWork arrives here as e.Error. It is shown as a warning, and
            // the report is not displayed.
            if (e.Error != null)
            {
                SM.Class.getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            // The notest flag decides between a no-test message and showing the report.
            if (notest)
            {
                SM.Class.getSettings.Message_Warning("No Test Found For Given Search Criteria.", "School Belrerex");
            }
            else
                obj.studReceipt.Show();
        }

        //Find Rank For Particular Student.
        private string getRank(int iStudId)
        {
            // Limits the rank to the exam types each report covers: FA-I/SA-I for 1, FA-I to SA-II
            // for 2, and SA-III for 3.
            string sExamType="";
            if(m_iReport==1)
                sExamType=" AND  ExamType IN ('FA-I','SA-I') ";

            if(m_iReport==2)
                sExamType=" AND  ExamType IN ('FA-I','FA-II','SA-I','SA-II') ";

            if(m_iReport==3)
                sExamType=" AND  ExamType IN ('SA-III') ";

            // The main statement has no rank, so the query is skipped.
            if (m_iReport == 4)
                return "";

            // Works out each student's percentage over non-grade subjects for the whole section,
            // with rank preset to 0. The descending order lets the loop below assign ranks in a
            // single pass.
            sSQL = "select studid,studname,rollno, sum(v.maxmarks) as maxmarks,sum(v.marksobtained) as marksobtained "
                   + " ,(sum(v.marksobtained)*100/sum(v.maxmarks)) as percentage,0 as totalstudent,0 as rank, "
                   + " sum  (iif(v.studid<>0,1,0 )) as testcount, sum(iif(v.studabsent=-1,1,0 )) as absentcount,sum(iif(v.IsFailed=1,1,0 )) as FailedCount " 
                   + " from v_test v  WHERE  isgradesubject=false and sessionid=" + getSettings.s_iSessionId + " AND SectionId=" + iSectionId + sExamType 
                   + " GROUP BY StudId,StudName,RollNo ORDER BY (SUM(MarksObtained)*100/SUM(MaxMarks)) DESC";

            DataSet ds = GetData.getInfo(sSQL, "TestRank");
            
            // Every student in the section is ranked, so the count also serves as TotalStudent.
            int iCount = ds.Tables[0].Rows.Count;
            int Rank = 0;
            float per = 0;

            for (int i = 0; i < iCount; i++)
            {
                // TotalStudent is written on every row.
                ds.Tables[0].Rows[i]["TotalStudent"] = iCount;

                // Students with a zero percentage or any failed test are skipped and keep rank 0.
                if (System.Convert.ToSingle(ds.Tables[0].Rows[i]["Percentage"]) != 0 && System.Convert.ToSingle(ds.Tables[0].Rows[i]["FailedCount"]) == 0)
                {
                    // Equal percentages share a rank, and the next distinct percentage gets the
                    // next number. For example, 92, 92 and 85 rank 1, 1 and 2.
                    if (per == System.Convert.ToSingle(ds.Tables[0].Rows[i]["Percentage"]))
                        ds.Tables[0].Rows[i]["Rank"] = Rank;
                    else
                    {
                        Rank = Rank + 1;
                        ds.Tables[0].Rows[i]["Rank"] = Rank;
                        per = System.Convert.ToSingle(ds.Tables[0].Rows[i]["Percentage"]);
                    }
                }
            }

            // Looks up the requested student among the ranked rows.
            DataRow[] objrow = ds.Tables[0].Select("Studid=" + iStudId);
            if (objrow.Length > 0)
            {
                // A skipped student returns "0"; a student missing from the results returns an
                // empty string.
                return Convert.ToInt32(objrow[0]["Rank"]).ToString();
            }
            return "";
        }

        //Get Remarks as per Attendance Percentage.
        private string getRemarksAttendance(float fPer)
        {
            // Returned as is when the percentage is below 1, which includes the 0 given when there
            // is no attendance data.
            string sRemarks = "";

            // Bands are checked from the top. For example, 75 falls in the 60–90 band and gets the
            // reminder to be regular.
            if (fPer >= 90)
                sRemarks = "Good.";
            else if (fPer >= 60 && fPer < 90)
                sRemarks = "Be regular in coming to school.";
            else if (fPer >= 40 && fPer < 60)
                sRemarks = "Poor Attendance. Attendance is needed for promotion to the next higher class.";
            else if (fPer >= 1 && fPer < 40)
                sRemarks = "Very Poor Attendance. Attendance is needed for promotion to the next higher class.";

            return sRemarks;
        }

        //Get Remarks as per Grade
        private string getRemarksGrade(string sGrade)
        {
            string sRemarks = "";

            // The grade codes are the overall grades from OverallGrade.
            switch (sGrade)
            {
                case "A1":
                    sRemarks = "EXCELLENT. KEEP IT UP!";
                    break;
                case "A2":
                    sRemarks = "VERY GOOD. KEEP IT UP!";
                    break;
                case "B1":
                    sRemarks = "GOOD. CAN DO BETTER";
                    break;
                case "B2":
                    sRemarks = "HAS THE POTENTIAL TO PERFORM BETTER";
                    break;
                case "C1":
                    sRemarks = "NEEDS IMPROVEMENT";
                    break;
                case "C2":
                    sRemarks = "NEEDS IMPROVEMENT";
                    break;
                case "D":
                    sRemarks = "NEEDS IMPROVEMENT";
                    break;
                case "E1":
                    sRemarks = "CAN PERFORM BETTER WITH LITTLE MORE EFFORT";
                    break;                        
                case "E2":
                    sRemarks = "CAN PERFORM BETTER WITH LITTLE MORE EFFORT";
                    break;                
                // An empty or unknown grade gets the same remark as E1 and E2.
                default:
                    sRemarks = "CAN PERFORM BETTER WITH LITTLE MORE EFFORT";
                    break;
            }
            return sRemarks;
        }

        //ColScholastic Area.
        private DataTable Co_Scholastic(string sStudIds)
        {
            // Grouping on every selected column collapses duplicate rows for the same student and
            // indicator.
            sSQL="SELECT cs.StudId, cs.Scholastic_Id,sc.DI_Category, sc.DI_SubCategory,sc.DI_Code,cs.AVGMarks , cs.Grade,  cs.OnReports "
                 + " FROM CCE_CoScholastic cs INNER JOIN Scholastic_Category sc ON  cs.Scholastic_Id = sc.Scholastic_ID "
                 + " WHERE cs.StudId IN (" + sStudIds +") AND cs.SectionId=" + iSectionId + " AND cs.SessionId=" + getSettings.s_iSessionId 
                 + " GROUP BY cs.StudId, cs.Scholastic_Id, cs.AVGMarks, cs.Grade, sc.DI_Category, sc.DI_SubCategory, sc.DI_Code, cs.OnReports ";

            // The flat query rows are reshaped below into one wide row.
            DataSet ds = GetData.getInfo(sSQL, "CCE_CoScholastic");

            //Create Temp Table.
            System.Data.DataTable dt = new System.Data.DataTable();
            // Each area has a _DI column holding the OnReports text and a _Grade column. The
            // activity and health slots also hold the subcategory name in _SC.
            dt.Columns.Add("StudId", typeof(int));

            dt.Columns.Add("Thinking_DI", typeof(string));
            dt.Columns.Add("Thinking_Grade", typeof(string));

            dt.Columns.Add("Social_DI", typeof(string));
            dt.Columns.Add("Social_Grade", typeof(string));

            dt.Columns.Add("Emotional_DI", typeof(string));
            dt.Columns.Add("Emotional_Grade", typeof(string));

            dt.Columns.Add("WE_DI", typeof(string));
            dt.Columns.Add("WE_Grade", typeof(string));

            dt.Columns.Add("VP_DI", typeof(string));
            dt.Columns.Add("VP_Grade", typeof(string));

            dt.Columns.Add("Teacher_DI", typeof(string));
            dt.Columns.Add("Teacher_Grade", typeof(string));

            dt.Columns.Add("SMates_DI", typeof(string));
            dt.Columns.Add("SMates_Grade", typeof(string));

            dt.Columns.Add("SPE_DI", typeof(string));
            dt.Columns.Add("SPE_Grade", typeof(string));

            dt.Columns.Add("Value_DI", typeof(string));
            dt.Columns.Add("Value_Grade", typeof(string));

            dt.Columns.Add("ActivityI_SC", typeof(string));
            dt.Columns.Add("ActivityI_DI", typeof(string));
            dt.Columns.Add("ActivityI_Grade", typeof(string));

            dt.Columns.Add("ActivityII_SC", typeof(string));
            dt.Columns.Add("ActivityII_DI", typeof(string));
            dt.Columns.Add("ActivityII_Grade", typeof(string));

            dt.Columns.Add("HPA_I_SC", typeof(string));
            dt.Columns.Add("HPA_I_DI", typeof(string));
            dt.Columns.Add("HPA_I_Grade", typeof(string));

            dt.Columns.Add("HPA_II_SC", typeof(string));
            dt.Columns.Add("HPA_II_DI", typeof(string));
            dt.Columns.Add("HPA_II_Grade", typeof(string));

            // A single row is filled from all query rows, so when several rows map to the same
            // columns, the last one read wins.
            DataRow dr = dt.NewRow();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Subcategory names are matched exactly, including their spelling in the data.
                if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Thinking Skills")
                {
                    dr["Thinking_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Thinking_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Social Skills")
                {
                    dr["Social_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Social_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Emotional Skills")
                {
                    dr["Emotional_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Emotional_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Work Education")
                {
                    dr["WE_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["WE_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Visual Arts" | ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Performing Arts")
                {
                    dr["VP_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["VP_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Towards Teachers")
                {
                    dr["Teacher_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Teacher_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Towards School Mates")
                {
                    dr["SMates_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["SMates_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Towards School Programmes & Enviornment")
                {
                    dr["SPE_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["SPE_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (ds.Tables[0].Rows[i]["DI_Category"].ToString() == "Values")
                {
                    dr["Value_DI"] = ds.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Value_Grade"] = ds.Tables[0].Rows[i]["Grade"].ToString();
                }

                else if (ds.Tables[0].Rows[i]["DI_Category"].ToString() == "Co-Scholastic Activities")
                {
                    DataRow[] drr = ds.Tables[0].Select(" DI_Category='Co-Scholastic Activities'");
                    if (drr.Length == 2)
                    {
                        dr["ActivityI_SC"] = drr[0]["DI_SubCategory"].ToString();
                        dr["ActivityI_DI"] = drr[0]["OnReports"].ToString();
                        dr["ActivityI_Grade"] = drr[0]["Grade"].ToString();

                        dr["ActivityII_SC"] = drr[1]["DI_SubCategory"].ToString();
                        dr["ActivityII_DI"] = drr[1]["OnReports"].ToString();
                        dr["ActivityII_Grade"] = drr[1]["Grade"].ToString();

                    }
                    else if (drr.Length == 1)
                    {
                        dr["ActivityI_SC"] = drr[0]["DI_SubCategory"].ToString();
                        dr["ActivityI_DI"] = drr[0]["OnReports"].ToString();
                        dr["ActivityI_Grade"] = drr[0]["Grade"].ToString();
                    }
                }

                else if (ds.Tables[0].Rows[i]["DI_Category"].ToString() == "Health and Physical Education")
                {
                    // Same slotting as the activities: two rows fill HPA_I and HPA_II, one fills
                    // HPA_I only, and more than two leave both empty.
                    DataRow[] drr = ds.Tables[0].Select(" DI_Category='Health and Physical Education'");
                    if (drr.Length == 2)
                    {
                        dr["HPA_I_SC"] = drr[0]["DI_SubCategory"].ToString();
                        dr["HPA_I_DI"] = drr[0]["OnReports"].ToString();
                        dr["HPA_I_Grade"] = drr[0]["Grade"].ToString();

                        dr["HPA_II_SC"] = drr[1]["DI_SubCategory"].ToString();
                        dr["HPA_II_DI"] = drr[1]["OnReports"].ToString();
                        dr["HPA_II_Grade"] = drr[1]["Grade"].ToString();

                    }
                    else if (drr.Length == 1)
                    {
                        dr["HPA_I_SC"] = drr[0]["DI_SubCategory"].ToString();
                        dr["HPA_I_DI"] = drr[0]["OnReports"].ToString();
                        dr["HPA_I_Grade"] = drr[0]["Grade"].ToString();
                    }
                }
            }
            // The row is added once after the loop. With no query rows, the table holds one row of
            // nulls.
            dt.Rows.Add(dr);
            return dt;

        }
        #endregion

        #region CBSC CCE Report

        #region CBSE Report

        #region Common Controls Events
        //Assign Board RegNo
        private void btnAssignBoardRegNo_Click(object sender, EventArgs e)
        {
            // Reuses the roll-number form in mode 2 for board registration numbers, shows it
            // modally and disposes it afterwards.
            frmAssignRollNo objfrm = new frmAssignRollNo();
            objfrm.Text = "Assign Board Reg. No. ";
            objfrm.lblHeading.Text = "Assign Board Reg. No. ";
            objfrm.m_iNavigateFrom = 2;
            objfrm.ShowDialog();
            objfrm.Dispose();
        }

        private void rbtPrint_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlRemarks.Visible = false;
            this.chkGrade.Enabled = true;

            if (this.rbtnTermI.Checked == true)
            {
                this.pnlRemarks.Visible = false;
                this.chkGrade.Enabled = false;
            }
        }

        private void rdbCBSE_Custom_CheckedChanged(object sender, EventArgs e)
        {
            // Both groups are disabled first so that exactly one is enabled, the one matching the
            // selected radio button.
            this.gbCBSE_Standard.Enabled = this.gbCBSE_Custom.Enabled = false;
            if (rdbCBSEStandard.Checked == true)
            {
                this.gbCBSE_Standard.Enabled = true;
            }
            else
            {
                this.gbCBSE_Custom.Enabled = true;
            }
        }
        #endregion

        #region Print CCE Events

            #region Common Controls Events
        /// <summary>
        /// Commits check box edits at once, so CellValueChanged fires on the click itself rather
        /// than when the cell loses focus.
        /// </summary>
        private void dgvPrintCCE_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvPrintCCE.IsCurrentCellDirty)
            {
                this.dgvPrintCCE.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Recounts checked rows on every change. The print button stays disabled unless at least
        /// one student is checked.
        /// </summary>
        private void dgvPrintCCE_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            sCheckCount = "";
            btnPrintCCE.Enabled = false;

            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    int iCheckCount = 0;
                    for (int j = 0; j < dgvPrintCCE.Rows.Count; j++)
                        if (Convert.ToBoolean(this.dgvPrintCCE.Rows[j].Cells[0].FormattedValue) == true)
                            iCheckCount++;

                    sCheckCount = "Total " + iCheckCount + " Student(s) Select ";

                    // bIsBySystem is true only while this handler changes the header check box,
                    // and syncing is skipped while it is true.
                    if (bIsBySystem == false)
                    {
                        CheckBox chk = (CheckBox)dgvPrintCCE.Controls.Find("checkboxHeader", false)[0];
                        // If not every row is checked, or the grid is empty, the header check box
                        // is cleared; otherwise it is set.
                        if ((iCheckCount != this.dgvPrintCCE.Rows.Count) | dgvPrintCCE.Rows.Count == 0)
                        {
                            bIsBySystem = true;
                            chk.Checked = false;
                            bIsBySystem = false;
                        }
                        else if ((iCheckCount == this.dgvPrintCCE.Rows.Count) | (dgvPrintCCE.Rows.Count != 0))
                        {
                            bIsBySystem = true;
                            chk.Checked = true;
                            bIsBySystem = false;
                        }
                    }
                    if (iCheckCount > 0)
                        btnPrintCCE.Enabled = true;
                }
            }
            string sSec = "";
            // Index 0 is treated as no section. For example, the caption reads "VI-A :- Total 3
            // Student(s) Select ".
            if (cboSection_PrintCCE.SelectedIndex > 0)
                sSec = cboSection_PrintCCE.Text;

            this.gbPrintCCE.Text = sSec + " :- " + sCheckCount;
        }

        #endregion

        #endregion

        #region Mark As Direct

        #region Common Controls Events

        /// <summary>
        /// A section change drops the selected student and resets cbo2A to its first item.
        /// </summary>
        private void cboSectionDirect_SelectedIndexChanged(object sender, EventArgs e)
        {
            mStudId = 0;
            lblStudentNameDirect.Text = "";

            if (cbo2A.SelectedIndex > 0)
                cbo2A.SelectedIndex = 0;

            if (cboSectionDirect.SelectedIndex > 0)
            {
                // The first item counts as no section and gives iSectionId 0.
                iSectionId = Convert.ToInt32(cboSectionDirect.SelectedValue);
                this.gbDirect.Text = cboSectionDirect.Text + "(Double Click To Add Or Modify)";
            }
            else
            {
                iSectionId = 0;
                this.gbDirect.Text = "";
            }

            // The student list and its colours are refreshed for the new section id, including 0.
            SetStudentGrid(dgvStudentListDirect, iSectionId, false);

            this.changeGridColor_CoScholasticDirect();
        }
        #endregion

        #region Save Details
        /// <summary>
        /// Resets the form to entry mode: clears every text box in the activity panel, sets the
        /// button back to Save and drops the student.
        /// </summary>
        private void clearDirect()
        {
            cEntity.ClearAllText(this.pnlActivityDetails);
            btnSaveDirect.Text = "Save";
            mStudId = 0;
            lblStudentNameDirect.Text = "";
        }

        /// <summary>
        /// Clears the previous entry first, so a student with no saved marks starts blank in Save
        /// mode.
        /// </summary>
        private void dgvStudentListDirect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            clearDirect();
            if (e.RowIndex >= 0)
            {
                // The student id and name come from the hidden and visible grid columns of the
                // clicked row.
                mStudId = Convert.ToInt32(dgvStudentListDirect.Rows[e.RowIndex].Cells["studid_direct"].FormattedValue);
                lblStudentNameDirect.Text = dgvStudentListDirect.Rows[e.RowIndex].Cells["studname_direct"].FormattedValue.ToString();

                DataTable dtCoScho = GetData.getInfo("SELECT * FROM CoScholastic_Direct WHERE StudId=" + mStudId + " AND SessionId=" + getSettings.s_iSessionId, "CoScholastic_Direct").Tables[0];

                int iMaxMarks = 0;
                if (dtCoScho.Rows.Count > 0)
                {
                    if (int.TryParse(dtCoScho.Rows[0]["MaxMarks"].ToString(), out iMaxMarks))
                    {
                    }

                    // MaxMarks in the first row picks the scale: 5 means 5-point, and any other
                    // value, including a failed parse, means 3-point.
                    if(iMaxMarks==5)
                        rdb5PointScale.Checked=true;
                    else
                        rdb3PointScale.Checked=true;

                    // Saved rows exist, so the button switches to Update.
                    btnSaveDirect.Text = "Update";

                    int iArea;

                    foreach (DataRow dr in dtCoScho.Rows)
                    {
                        // Area codes 1 to 4 map to the WE, AE, HPE and D text boxes.
                        iArea = Convert.ToInt16(dr["CoScholastic_Area"]);
                        if (iArea == 1)
                        {
                            txtWE_I.Text = dr["TermI_Marks"].ToString();
                            txtWE_II.Text = dr["TermII_Marks"].ToString();
                        }
                        else if (iArea == 2)
                        {
                            txtAE_I.Text = dr["TermI_Marks"].ToString();
                            txtAE_II.Text = dr["TermII_Marks"].ToString();
                        }
                        else if (iArea == 3)
                        {
                            txtHPE_I.Text = dr["TermI_Marks"].ToString();
                            txtHPE_II.Text = dr["TermII_Marks"].ToString();
                        }
                        else if (iArea == 4)  //Discpline
                        {
                            txtD_I.Text = dr["TermI_Marks"].ToString();
                            txtD_II.Text = dr["TermII_Marks"].ToString();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Shared Leave handler for the mark boxes. Non-numeric text, or a value above the scale's
        /// maximum, is cleared; for example, 4.5 on the 3-point scale is blanked.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (val.IsNumeric(txt.Text) == true)
            {
                if (rdb5PointScale.Checked == true)
                {
                    if (Convert.ToSingle(txt.Text) > 5)
                        txt.Text = "";
                }
                else if (rdb3PointScale.Checked == true)
                {
                    if (Convert.ToSingle(txt.Text) > 3)
                        txt.Text = "";
                }
            }
            else
                txt.Text = "";

            // Calculate_Grade stores its result in the sGrade field as well as returning it.
            Calculate_Grade(txt.Text);
        }

        /// <summary>
        /// Text that fails to parse counts as 0, which falls in no band and gives an empty grade.
        /// </summary>
        private string Calculate_Grade(string sText)
        {
            sGrade = "";
            float fPer = 0;
            if (float.TryParse(sText, out fPer))
            {
            }

            // 5-point bands: 4.1–5 A, 3.1–4 B, 2.1–3 C, 1.1–2 D, 0.1–1 E. For example, 3.5 gives
            // B, while a value between bands such as 4.05 gets no grade.
            if (rdb5PointScale.Checked == true)
            {
                if (fPer >= Convert.ToSingle(4.1) & fPer <= 5)
                    sGrade = "A";
                else if (fPer >= Convert.ToSingle(3.1) & fPer <= 4)
                    sGrade = "B";
                else if (fPer >= Convert.ToSingle(2.1) & fPer <= 3)
                    sGrade = "C";
                else if (fPer >= Convert.ToSingle(1.1) & fPer <= 2)
                    sGrade = "D";
                else if (fPer >= Convert.ToSingle(0.1) & fPer <= 1)
                    sGrade = "E";
            }
            else if (rdb3PointScale.Checked == true)
            {
                // 3-point bands: 2.1–3 A, 1.1–2 B, 0.1–1 C. For example, 2.5 gives A.
                if (fPer >= Convert.ToSingle(2.1) & fPer <= 3)
                    sGrade = "A";
                else if (fPer >= Convert.ToSingle(1.1) & fPer <= 2)
                    sGrade = "B";
                else if (fPer >= Convert.ToSingle(0.1) & fPer <= 1)
                    sGrade = "C";
            }
            return sGrade;
        }

        private void btnClearDirect_Click(object sender, EventArgs e)
        {
            // Same reset as after loading, leaving the form ready for a new student.
            clearDirect();
        }

        private void btnCloseDirect_Click(object sender, EventArgs e)
        {
            // Closes the whole form, not only the Direct section.
            this.Close();
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
