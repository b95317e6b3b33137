/*
 * Builds the data and Crystal Reports document for one student's CBSE CCE report card on a
 * background worker, then shows it or the error once the worker finishes. Each DoWork handler
 * fills the shared repds DataSet with profile, attendance, health, academic, co-scholastic and
 * self-awareness tables filtered by mStudId, iSectionId and the session setting. It then picks a
 * report class from m_iReport and hands the report, with any named parameters, to obj.studReceipt.
 * Helpers turn an attendance percentage or grade into remark text, rank the student in the
 * section, and flatten co-scholastic rows into one row. The remaining handlers toggle controls,
 * open the board-number dialog and dispose components.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmCBSE_CCE : Form
    {
        private void worker_DoWork2(object sender, DoWorkEventArgs e)
        {
            #region Stud Profile
            DataSet dsConfiguration = new DataSet();
            DataSet dStudProfile = new DataSet();
            DataSet dAttandence = new DataSet();
            DataSet dHealth = new DataSet();
            DataSet dsAcadamicPerformance = new DataSet();
            DataSet dCoScholastic = new DataSet();
            DataSet dSelfAwareness = new DataSet();
            dsConfiguration = GetData.GetDataAsOut("Configuration");
            // Tables are added as copies because a DataTable can belong to only one DataSet. repds
            // must not already hold tables with these names, since a DataSet rejects a second
            // table with the same name.
            repds.Tables.Add(dsConfiguration.Tables[0].Copy());
            string sGrade = ""; 
            float fPercentage=0f;
            // Name parts are joined with spaces. Each address separator is added only when the
            // part before it is non-null and non-empty, e.g. Address A, City empty, Pincode P,
            // State S gives "A,P,S". ss.Status=0 limits the match to enrollment rows with that
            // status.
            sSQL = "SELECT sr.StudID, sr.RegistrationNumber AS AdmNo, cs.SectionName AS [Section], ss.RollNo, ss.BoardRegNo AS RegNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.DOB, (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, (sr.Address &IIF(ISNULL(sr.Address) OR sr.Address ='','',',')&sr.City&IIF(ISNULL(sr.City) OR sr.City='','','-')&sr.Pincode&IIF(ISNULL(sr.Pincode) OR sr.Pincode='','',',')&sr.State) AS [Address], sr.Contact AS TelephoneNo, [Sessions].[Sessions],c.Name AS [Class] FROM ((StudentReg AS sr INNER JOIN StudentSection AS ss ON (sr.StudID = ss.StudID AND ss.Status=0)) INNER JOIN (Class_Section AS cs INNER JOIN [Class] AS c ON cs.ClassID = c.ClassID) ON ss.SectionID = cs.SectionID) INNER JOIN [Sessions]  ON ss.SessionId = [Sessions].SessionId WHERE sr.StudId=" + mStudId + " AND ss.SectionId=" + iSectionId + " AND ss.SessionId=" + Class.getSettings.s_iSessionId ;
            dStudProfile = GetData.getInfo(sSQL, "CCE_StudentProfile");
            repds.Tables.Add(dStudProfile.Tables[0].Copy());
            sSQL = "SELECT * FROM CCE_Attendance WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + Class.getSettings.s_iSessionId ; 
            dAttandence = GetData.getInfo(sSQL, "CCE_Attendance");
            repds.Tables.Add(dAttandence.Tables[0].Copy());

             // Only the first attendance row counts. A value that fails TryParse leaves its
             // variable at 0, so fPercentage stays 0 when there is no row or no working days.
             // Example: 180 working and 162 attended gives 90.
             if (dAttandence.Tables[0].Rows.Count > 0)
             {
                 float WorkingDays = 0;
                 float PressentDays = 0;
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["WorkingDaysI"].ToString(), out WorkingDays))
                 { }
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["AttendDaysI"].ToString(), out PressentDays))
                 { }

                 // The guard avoids dividing by zero when WorkingDaysI is missing, zero or not
                 // numeric.
                 if (WorkingDays > 0)
                     fPercentage = (PressentDays*100) / WorkingDays;
             }
                
                    

            //Table - CCE_Helath
            sSQL = "SELECT StudId,Height,Weight,BloodGroup,Vision_L,Vision_R,Teeth AS DentalHygiene FROM CCE_HealthStatus WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + Class.getSettings.s_iSessionId;
            dHealth = GetData.getInfo(sSQL, "CCE_HealthStatus");
            repds.Tables.Add(dHealth.Tables[0].Copy());


            DataGridView dgv = new DataGridView();
            if (m_iReport == 3)
                Fill_AcademicPerformance_TermI(dgv,true);
            else
                Fill_AcademicPerformance2(dgv,chkGrade.Checked);
            DataTable dt = new DataTable("CCE_AcademicPerformance");
            // Both Fill methods must leave a DataTable as dgv.DataSource. The table created on the
            // previous line is replaced by it.
            dt = (System.Data.DataTable)dgv.DataSource;
            // Every row is stamped with the current student id so the academic table carries
            // StudId like the other tables.
            dt.Columns.Add("StudId",typeof(int));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["StudId"] = mStudId;
            }
            // The remark goes by the student's overall grade (the Term I marksheet carries the marks).
            if (dt.Columns.Contains("MaxMarks"))
                sGrade = OverallGrade(dt);
            // This runs after OverallGrade, which therefore reads the original column names. Each
            // of TermI, TermII, Final and GPGrade must exist, because a missing column returns
            // null from the indexer and the rename throws.
            dt.Columns["TermI"].ColumnName = "TOT1";
            dt.Columns["TermII"].ColumnName = "TOT2";
            dt.Columns["Final"].ColumnName = "OverallGrade";
            dt.Columns["GPGrade"].ColumnName = "GradePoint";
            dt.TableName = "CCE_AcademicPerformance";
                //Table - CCE_AcademicPerformance
            repds.Tables.Add(dt);

            // Co_Scholastic always returns exactly one row, even when the student has no
            // co-scholastic data.
            DataTable dv = Co_Scholastic();
            dv.TableName = "CCE_CoScholastic";
            repds.Tables.Add(dv.Copy());


            //Table CCE_SelfAwareness
            sSQL = "SELECT StudId,Goals AS MyGoals,Strength,Interest_Hobbies AS InterestsHobbies,Responsibilities_Achievements AS ResponsibilitiesAchievement FROM CCE_SelfAwareness WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + Class.getSettings.s_iSessionId;
            dSelfAwareness = GetData.getInfo(sSQL, "CCE_SelfAwareness");
            repds.Tables.Add(dSelfAwareness.Tables[0].Copy());

            

            
            CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc = null;
            // The class chosen here decides which report layout consumes the tables in repds.
            if (m_iReport == 2)//half Yearly
                rptDoc = new Reports.RptReports.rptCBSE_CCE_A3();
            else if (m_iReport == 3)
            {
                obj.studReceipt.paramNames = new object[2];
                obj.studReceipt.paramValues = new object[2];
                obj.studReceipt.paramNames[0] = "pRemarksAttendance";
                obj.studReceipt.paramValues[0] = getRemarksAttendance(fPercentage);
                obj.studReceipt.paramNames[1] = "pRemarksGrade";
                // sGrade is still empty when the academic table had no MaxMarks column.
                // getRemarksGrade then falls to its default remark.
                obj.studReceipt.paramValues[1] = getRemarksGrade(sGrade);
                rptDoc = new Reports.RptReports.rptCBSE_TermIMarksheet();
            }
            else
                rptDoc = new Reports.RptReports.rptCBSE_CCE1();
            
            // The report must contain a table named Images. It is bound separately from repds,
            // before the main data source is set.
            rptDoc.Database.Tables["Images"].SetDataSource(Class.GetLogo.getLogoPhotos(mStudId.ToString(), false));
            rptDoc.SetDataSource(repds);
            // RunWorkerCompleted shows obj.studReceipt with this report unless the worker failed.
            obj.studReceipt.crystalReport = rptDoc;
            #endregion
        }
        /// <summary>
        /// Same steps as worker_DoWork2 for the Quarterly (1), Half-Yearly (2), Annual (3) and
        /// whole-year (4) cards. Attendance uses the period's own term columns, and cards 1 to 3
        /// also get rank and pass or fail parameters.
        /// </summary>
        private void worker_DoWork3(object sender, DoWorkEventArgs e)
        {
            #region Stud Profile
            DataSet dsConfiguration = new DataSet();
            DataSet dStudProfile = new DataSet();
            DataSet dAttandence = new DataSet();
            DataSet dHealth = new DataSet();
            DataSet dsAcadamicPerformance = new DataSet();
            DataSet dCoScholastic = new DataSet();
            DataSet dSelfAwareness = new DataSet();
            dsConfiguration = GetData.GetDataAsOut("Configuration");
            repds.Tables.Add(dsConfiguration.Tables[0].Copy());
            string sGrade = ""; 
            float fPercentage=0f;
            // Same profile query as worker_DoWork2 plus Caste, AadharCardNo and Category, without
            // table aliases on those three columns.
            sSQL = "SELECT sr.StudID, sr.RegistrationNumber AS AdmNo, cs.SectionName AS [Section], ss.RollNo, ss.BoardRegNo AS RegNo, (sr.FName&' '&sr.MName&' '&sr.LName) AS StudName, sr.DOB, (sr.M_FName&' '&sr.M_MName&' '&sr.M_LName) AS MotherName, (sr.F_FName&' '&sr.F_MName&' '&sr.F_LName) AS FatherName, (sr.Address &IIF(ISNULL(sr.Address) OR sr.Address ='','',',')&sr.City&IIF(ISNULL(sr.City) OR sr.City='','','-')&sr.Pincode&IIF(ISNULL(sr.Pincode) OR sr.Pincode='','',',')&sr.State) AS [Address], sr.Contact AS TelephoneNo, [Sessions].[Sessions],c.Name AS [Class],Caste, AadharCardNo,  Category FROM ((StudentReg AS sr INNER JOIN StudentSection AS ss ON (sr.StudID = ss.StudID AND ss.Status=0)) INNER JOIN (Class_Section AS cs INNER JOIN [Class] AS c ON cs.ClassID = c.ClassID) ON ss.SectionID = cs.SectionID) INNER JOIN [Sessions]  ON ss.SessionId = [Sessions].SessionId WHERE sr.StudId=" + mStudId + " AND ss.SectionId=" + iSectionId + " AND ss.SessionId=" + Class.getSettings.s_iSessionId ;
            dStudProfile = GetData.getInfo(sSQL, "CCE_StudentProfile");
            repds.Tables.Add(dStudProfile.Tables[0].Copy());
            sSQL = "SELECT * FROM CCE_Attendance WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + Class.getSettings.s_iSessionId ; 
            dAttandence = GetData.getInfo(sSQL, "CCE_Attendance");
            repds.Tables.Add(dAttandence.Tables[0].Copy());

             if (dAttandence.Tables[0].Rows.Count > 0)
             {
                 float WorkingDays = 0;
                 float PressentDays = 0;
                 float WorkingDaysII = 0;
                float PressentDaysII = 0;
                 float WorkingDaysIII = 0;
                 float PressentDaysIII = 0;
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["WorkingDaysI"].ToString(), out WorkingDays))
                 { }
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["AttendDaysI"].ToString(), out PressentDays))
                 { }
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["WorkingDaysII"].ToString(), out WorkingDaysII))
                 { }
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["AttendDaysII"].ToString(), out PressentDaysII))
                 { }
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["WorkingDaysIII"].ToString(), out WorkingDaysIII))
                 { }
                 if (float.TryParse(dAttandence.Tables[0].Rows[0]["AttendDaysIII"].ToString(), out PressentDaysIII))
                 { }

                 if (m_iReport == 1 && WorkingDays > 0) //Quarterly
                 {
                     fPercentage = (PressentDays * 100) / WorkingDays;
                 }
                 else if (m_iReport == 2 && WorkingDays + WorkingDaysII > 0) //HalfYearly
                 {
                     fPercentage = ((PressentDays + PressentDaysII) * 100) / (WorkingDays + WorkingDaysII);
                 }
                 else if (m_iReport == 3 && WorkingDaysIII > 0) //Yearly
                 {
                     fPercentage = (PressentDaysIII * 100) / WorkingDaysIII;
                 }
             }
                
                    

            //Table - CCE_Helath
            sSQL = "SELECT StudId,Height,Weight,BloodGroup,Vision_L,Vision_R,Teeth AS DentalHygiene FROM CCE_HealthStatus WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + Class.getSettings.s_iSessionId;
            dHealth = GetData.getInfo(sSQL, "CCE_HealthStatus");
            repds.Tables.Add(dHealth.Tables[0].Copy());


            DataGridView dgv = new DataGridView();
            // Fill_AcademicPerformance3 must set a DataTable with a Percentage column as
            // dgv.DataSource, since the pass or fail count below filters on it.
            Fill_AcademicPerformance3(dgv);
            DataTable dt = new DataTable("CCE_AcademicPerformance3");
            dt = (System.Data.DataTable)dgv.DataSource;
            dt.Columns.Add("StudId",typeof(int));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["StudId"] = mStudId;
            }
            // getRemarksGrade is given the student's overall grade.
            sGrade = OverallGrade(dt);
            dt.TableName = "CCE_AcademicPerformance3";

            repds.Tables.Add(dt);

            DataTable dv = Co_Scholastic();
            dv.TableName = "CCE_CoScholastic";
            repds.Tables.Add(dv.Copy());


            //Table CCE_SelfAwareness
            sSQL = "SELECT StudId,Goals AS MyGoals,Strength,Interest_Hobbies AS InterestsHobbies,Responsibilities_Achievements AS ResponsibilitiesAchievement FROM CCE_SelfAwareness WHERE StudId=" + mStudId + " AND SectionId=" + iSectionId + " AND SessionId=" + Class.getSettings.s_iSessionId;
            dSelfAwareness = GetData.getInfo(sSQL, "CCE_SelfAwareness");
            repds.Tables.Add(dSelfAwareness.Tables[0].Copy());

            
            CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc = null;
            // m_iReport must be 1 to 4. Any other value leaves rptDoc null, the Database call
            // below throws, and the BackgroundWorker reports it through e.Error in
            // RunWorkerCompleted.
            if (m_iReport == 4) //WholeYear
                rptDoc = new Reports.RptReports.rptCBSE_CCE_MainStatement();
            else if (m_iReport == 3)
                rptDoc = new Reports.RptReports.rptCBSE_CCE_Annual();
            else  if (m_iReport == 2)
                rptDoc = new Reports.RptReports.rptCBSE_CCE_HalfYearly();
            else if (m_iReport == 1)
                rptDoc = new Reports.RptReports.rptCBSE_CCE_Quarterly();
            // The whole-year statement (4) gets no parameters from this method.
            if (m_iReport == 1 || m_iReport == 2 || m_iReport == 3)
            {
                // sUpgrade stays empty when the academic table has no rows.
                string sUpgrade = "";
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Counts the rows whose Percentage is below 33. Rows with a null
                        // Percentage do not match the filter. A non-numeric result leaves irow at
                        // 0, which reads as Pass.
                        object oResult = dt.Compute("COUNT(StudId)", "Percentage<33");
                        int irow = 0;
                        if (int.TryParse(oResult.ToString(), out irow))
                        { }
                        // Example: percentages 45, 30 and 28 give a count of 2, so Supplementary.
                        // Three or more failing rows give Detained, and none gives Pass.
                        if (irow >= 3)
                            sUpgrade = "Detained";
                        else if (irow > 0 && irow < 3)
                            sUpgrade = "Supplementary";
                        else
                            sUpgrade = "Pass";
                    }
                }
                // Four parallel name and value slots, matched by index as in worker_DoWork2.
                obj.studReceipt.paramNames = new object[4];
                obj.studReceipt.paramValues = new object[4];
                obj.studReceipt.paramNames[0] = "pRemarksAttendance";
                obj.studReceipt.paramValues[0] = getRemarksAttendance(fPercentage);
                obj.studReceipt.paramNames[1] = "pRemarksGrade";
                obj.studReceipt.paramValues[1] = getRemarksGrade(sGrade);
                obj.studReceipt.paramNames[2] = "pRank";
                // getRank re-queries the whole section for the same exam types as this card.
                obj.studReceipt.paramValues[2] = getRank(mStudId);
                obj.studReceipt.paramNames[3] = "pResult";
                obj.studReceipt.paramValues[3] = sUpgrade;
            }
            rptDoc.Database.Tables["Images"].SetDataSource(Class.GetLogo.getLogoPhotos(mStudId.ToString(), false));
            rptDoc.SetDataSource(repds);
            obj.studReceipt.crystalReport = rptDoc;
            #endregion
        }
        
        /// <summary>
        /// Runs after either DoWork handler finishes. process is closed first so it closes on
        /// failure too. An exception thrown in DoWork arrives as e.Error and is shown instead of
        /// the receipt.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (e.Error != null)
            {
                getSettings.Message_Warning(e.Error.Message, "School Magica");
                return;
            }
            obj.studReceipt.Show();
        }
        /// <summary>
        /// Ranks every student in the section by total percentage across non-grade subjects for the
        /// card's exam types, then returns this student's rank as text. It returns "" for the
        /// whole-year card (4) or when the student has no rows. It returns "0" for a student left
        /// unranked.
        /// </summary>
        string getRank(int iStudId)
        {
            string sSubSQL = "";
            // The exam types follow the period: Quarterly covers FA-I and SA-I, Half-Yearly covers
            // FA-I through SA-II, and Annual covers SA-III. Any other m_iReport except 4 leaves
            // the filter empty, so all exam types count.
            if (m_iReport==1)
                sSubSQL = " AND  ExamType IN ('FA-I','SA-I') ";
            if (m_iReport == 2)
                sSubSQL = " AND  ExamType IN ('FA-I','FA-II','SA-I','SA-II') ";
            if (m_iReport == 3)
                sSubSQL = " AND  ExamType IN ('SA-III') ";
            if (m_iReport != 4)
            {
                // Sums marks per student and orders by percentage descending. The ranking loop
                // below depends on this order. Rank starts as 0 for every row, and FailedCount
                // counts tests flagged IsFailed=1.
                sSQL = "select studid,studname,rollno, sum(v.maxmarks) as maxmarks,sum(v.marksobtained) as marksobtained ,(sum(v.marksobtained)*100/sum(v.maxmarks)) as percentage,0 as totalstudent,0 as rank, sum  (iif(v.studid<>0,1,0 )) as testcount, sum(iif(v.studabsent=-1,1,0 )) as absentcount,sum(iif(v.IsFailed=1,1,0 )) as FailedCount from v_test v  WHERE "
                    + " isgradesubject=false and sessionid=" + getSettings.s_iSessionId 
                    + " AND SectionId=" + iSectionId + sSubSQL  
                    + " GROUP BY StudId,StudName,RollNo ORDER BY (SUM(MarksObtained)*100/SUM(MaxMarks)) DESC";
                DataSet dsTestRank = GetData.getInfo(sSQL, "TestRank");
                int iTotalStud = dsTestRank.Tables[0].Rows.Count;

                int Rank = 0;
                float fLastPercentage = 0;
                for(int i=0;i<iTotalStud;i++)
                {
                    // TotalStudent is filled on every row, though only Rank is read back.
                    dsTestRank.Tables[0].Rows[i]["TotalStudent"] = iTotalStud;
                    // Students with a zero percentage or any failed test are skipped. They keep
                    // rank 0 and do not use up a rank number.
                    if (Convert.ToSingle(dsTestRank.Tables[0].Rows[i]["Percentage"]) != 0 
                        && Convert.ToSingle(dsTestRank.Tables[0].Rows[i]["FailedCount"]) == 0 )
                     {
                        // Dense ranking on exact float equality: tied percentages share a rank,
                        // and the next distinct percentage takes the following number. Example:
                        // 92, 92, 88 gives 1, 1, 2. Zero percentages are excluded above, so the
                        // starting fLastPercentage of 0 never creates a false tie.
                        if (fLastPercentage == Convert.ToSingle(dsTestRank.Tables[0].Rows[i]["Percentage"]))
                            dsTestRank.Tables[0].Rows[i]["Rank"] = Rank;
                        else
                        {
                            Rank++;
                            dsTestRank.Tables[0].Rows[i]["Rank"] = Rank;
                            fLastPercentage = Convert.ToSingle(dsTestRank.Tables[0].Rows[i]["Percentage"]);
                        }
                    }
                }
                // Looks the student up in the in-memory result. Only the first match is used.
                DataRow[] dr = dsTestRank.Tables[0].Select("Studid=" + iStudId);

                if (dr.Length > 0)
                {
                    return Convert.ToInt32(dr[0]["Rank"]).ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Maps an attendance percentage to a remark. 90 and up is Good, 60 to under 90 asks for
        /// regularity, and 40 to under 60 and 1 to under 40 warn about promotion. Anything below 1,
        /// including 0 when no attendance was found, returns an empty string. Example: 75 gives "Be
        /// regular in coming to school.".
        /// </summary>
        string getRemarksAttendance(float fPer)
        {
            string sRemarks="";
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
        /// <summary>
        /// Maps a grade to a remark with exact, case-sensitive matching. C1, C2 and D share one
        /// remark. E1, E2 and any other value, including "" or lowercase grades, fall to the
        /// not-up-to-the-mark text.
        /// </summary>
        string getRemarksGrade(string sGrade)
        {
            string sRemarks = "";
            switch (sGrade)
            {
                case "A1":
                    sRemarks = "Excellent keep it up.";
                    break;
                case "A2":
                    sRemarks = "Very Good! Aim For A1 Grade.";
                    break;
                case "B1":
                    sRemarks = "Good. Try to get A1 in all the subjects.";
                    break;
                case "B2":
                    sRemarks = "Average. Aim high.";
                    break;
                case "C1":
                    sRemarks = "Work hard.";
                    break;
                case "C2":
                    sRemarks = "Work hard.";
                    break;
                case "D":
                    sRemarks = "Work hard.";
                    break;
                case "E1":
                    sRemarks = "Performance not up to the mark.";
                    break;
                case "E2":
                    sRemarks = "Performance not up to the mark.";
                    break;
                default :
                    sRemarks = "Perfomance not up to the mark.";
                    break;
            }
            return sRemarks;
        }

        /// <summary>
        /// Flattens the student's co-scholastic rows into one wide row. Each sub-category or
        /// category fills a fixed DI and Grade column pair, where DI takes the OnReports text.
        /// Activity and health categories fill up to two numbered slots.
        /// </summary>
        private DataTable Co_Scholastic()
        {
            // GROUP BY over every selected column collapses duplicate rows for the same student,
            // section and session.
            sSQL = "SELECT cs.StudId, cs.Scholastic_Id,sc.DI_Category, sc.DI_SubCategory,sc.DI_Code,cs.AVGMarks , cs.Grade,  cs.OnReports "
                    + " FROM CCE_CoScholastic cs INNER JOIN Scholastic_Category sc  "
                   + " ON  cs.Scholastic_Id = sc.Scholastic_ID "
                    + " WHERE cs.StudId=" + mStudId + " AND cs.SectionId=" + iSectionId + " AND cs.SessionId=" + Class.getSettings.s_iSessionId 
                   + " GROUP BY cs.StudId, cs.Scholastic_Id, cs.AVGMarks, cs.Grade, sc.DI_Category, sc.DI_SubCategory, sc.DI_Code, cs.OnReports ";
                    
            DataSet dCoScholastic = GetData.getInfo(sSQL, "CCE_CoScholastic");
            // The column names below are the fields the co-scholastic report table is bound by, so
            // renaming one changes what the report can show.
            DataTable dt = new DataTable();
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

            ArrayList al = new ArrayList();
            ArrayList al1 = new ArrayList();

            // A single row is filled across the whole loop and added once at the end. With no
            // matching data, every column stays DBNull.
            DataRow dr=dt.NewRow();
            for (int i = 0; i < dCoScholastic.Tables[0].Rows.Count; i++)
            {
                // Sub-category tests run before the category tests, so a row whose sub-category
                // matches one of these names is taken by that branch whatever its category.
                if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Thinking Skills")
                {
                    dr["Thinking_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Thinking_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Social Skills")
                {
                    dr["Social_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Social_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Emotional Skills")
                {
                    dr["Emotional_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Emotional_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Work Education")
                {
                    dr["WE_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["WE_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Visual Arts" || dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Performing Arts" )
                {
                    dr["VP_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["VP_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Towards Teachers")
                {
                    dr["Teacher_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Teacher_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Towards School Mates")
                {
                    dr["SMates_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["SMates_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_SubCategory"].ToString() == "Towards School Programmes & Enviornment")
                {
                    dr["SPE_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["SPE_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                
                else if (dCoScholastic.Tables[0].Rows[i]["DI_Category"].ToString() == "Values")
                {
                    dr["Value_DI"] = dCoScholastic.Tables[0].Rows[i]["OnReports"].ToString();
                    dr["Value_Grade"] = dCoScholastic.Tables[0].Rows[i]["Grade"].ToString();
                
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_Category"].ToString() == "Co-Scholastic Activities")
                {
                    // Runs again for each activity row but writes the same values each time. Slots
                    // are filled in the order Select returns the rows.
                    DataRow[] dr2 = dCoScholastic.Tables[0].Select(" DI_Category='Co-Scholastic Activities'");
                    // Exactly two rows fill both slots and one fills the first. Three or more
                    // match neither branch, so both slots stay empty.
                    if (dr2.Length == 2)
                    {
                        dr["ActivityI_SC"] = dr2[0]["DI_SubCategory"].ToString();
                        dr["ActivityI_DI"] = dr2[0]["OnReports"].ToString();
                        dr["ActivityI_Grade"] = dr2[0]["Grade"].ToString();
                        dr["ActivityII_SC"] = dr2[1]["DI_SubCategory"].ToString();
                        dr["ActivityII_DI"] = dr2[1]["OnReports"].ToString();
                        dr["ActivityII_Grade"] = dr2[1]["Grade"].ToString();

                    }
                    else if (dr2.Length == 1)
                    {
                        dr["ActivityI_SC"] = dr2[0]["DI_SubCategory"].ToString();
                        dr["ActivityI_DI"] = dr2[0]["OnReports"].ToString();
                        dr["ActivityI_Grade"] = dr2[0]["Grade"].ToString();
                    }
                }
                else if (dCoScholastic.Tables[0].Rows[i]["DI_Category"].ToString() == "Health and Physical Education")
                {
                    // Same two-slot rule as the activity block, applied to Health and Physical
                    // Education rows.
                    DataRow[] dr2 = dCoScholastic.Tables[0].Select(" DI_Category='Health and Physical Education'");
                    if (dr2.Length == 2)
                    {
                        dr["HPA_I_SC"] = dr2[0]["DI_SubCategory"].ToString();
                        dr["HPA_I_DI"] = dr2[0]["OnReports"].ToString();
                        dr["HPA_I_Grade"] = dr2[0]["Grade"].ToString();
                        dr["HPA_II_SC"] = dr2[1]["DI_SubCategory"].ToString();
                        dr["HPA_II_DI"] = dr2[1]["OnReports"].ToString();
                        dr["HPA_II_Grade"] = dr2[1]["Grade"].ToString();
                    }
                    else if (dr2.Length == 1)
                    {
                        dr["HPA_I_SC"] = dr2[0]["DI_SubCategory"].ToString();
                        dr["HPA_I_DI"] = dr2[0]["OnReports"].ToString();
                        dr["HPA_I_Grade"] = dr2[0]["Grade"].ToString();
                    }
                }
            }
            // The row is added even when the loop found nothing, so the caller always gets one
            // row.
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Opens the roll-number dialog retitled for board registration numbers, with
        /// m_iNavigateFrom set to 2. The profile queries read ss.BoardRegNo as RegNo.
        /// </summary>
        private void btnAssignBoardRegNo_Click(object sender, EventArgs e)
        {
            frmAssignRollNo f = new frmAssignRollNo();
            f.Text = "Assign Board Reg. No. ";
            f.lblHeading.Text = "Assign Board Reg. No. ";
            f.m_iNavigateFrom = 2;
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
        }

        private void rbtPrint_CheckedChanged(object sender, EventArgs e)
        {
            pnlRemarks.Visible = false;
            chkGrade.Checked=true;
            chkGrade.Enabled = true;
            if (rbtnTermI.Checked)
            {
                pnlRemarks.Visible = false;
                chkGrade.Enabled = false;
            }
        }

        private void rdbSessionTerms3_CheckedChanged(object sender, EventArgs e)
        {
            // Disables both groups first, so exactly one is enabled afterward: the Terms-2 group
            // when its radio is checked, otherwise the Terms-3 group.
            gbSessionTerms2.Enabled = gbSessionTerms3.Enabled=false;
            if (rdbSessionTerms2.Checked)
            {
                gbSessionTerms2.Enabled = true;
            }
                else
            {
                gbSessionTerms3.Enabled= true;
            }
            
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose and only if
        /// it was created. The base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
