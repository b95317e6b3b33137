/*
 * Imports rows of course, subject, fees, trainer, batch and college data, looking each name up
 * first and inserting a row only when the lookup finds nothing, and builds payment and enquiry
 * follow-up datasets from SQL text. Every query is built by string concatenation, so SqlText and
 * SqlIdList shape values before they are spliced in. Dates go into the SQL between # delimiters,
 * and strings are joined with &, as in Access SQL. The queries run through the class's oGetData,
 * new ids come from maxID, and Fetch_EnquiryFollowup clears and refills the shared arrExisting
 * list.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace SM.Class
{
    public partial class cClass : cEntity
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. O'Hara
        /// becomes O''Hara; a null input comes back as null.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// The input is split on commas and each part is trimmed. Only parts that int.TryParse
        /// accepts are kept, and each is rewritten from its parsed value, so " 12, x,+7" gives
        /// "12,7". The caller checks for null or empty before calling, because Split needs a
        /// string.
        /// </summary>
        private static string SqlIdList(string sIds)
        {
            var ids = sIds.Split(',')
                .Select(s => s.Trim())
                .Where(s => { int n; return int.TryParse(s, out n); })
                .Select(s => int.Parse(s).ToString())
                .ToArray();
            // When no part parses, "0" is returned so the IN (...) list it feeds still has one
            // value.
            return ids.Length > 0 ? string.Join(",", ids) : "0";
        }

        /// <summary>
        /// Each row is read by the column names Course, Subject, Fees, Trainer, Batch and COLLEGE.
        /// DataTable column lookup ignores case, so "course" and "Course" find the same column. For
        /// every entity the pattern is the same: look up by name, then insert only if nothing was
        /// found and the sheet cell is not empty.
        /// </summary>
        public void Fetch_Create_CSBC(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string sCourseId="0", sSubId="0", sBatchId="0",sTrainerId="0",sColId="0";
                string[] arrSubs;
                string sSql="";                

                sCourseId = oGetData.getInfo("SELECT CourseId FROM Course WHERE Name='" + SqlText(dt.Rows[i]["Course"].ToString().Trim()) + "' ");
                if (string.IsNullOrEmpty(sCourseId.Trim()) && !string.IsNullOrEmpty(dt.Rows[i]["course"].ToString().Trim()))
                {
                    // The new key comes from maxID.MaxID for that table and column. InsertData
                    // returns the id it stored, which replaces the empty lookup result.
                    sSql = "INSERT INTO Course(CourseId,Name) VALUES("+maxID.MaxID("Course", "CourseId")+",'"+SqlText(dt.Rows[i]["Course"].ToString().Trim())+"');";
                    sCourseId = InsertData("Course", sSql, "CourseId");
                }
                
                // The Subject cell holds a comma-separated list, and each part becomes a subject
                // under this row's course.
                arrSubs = dt.Rows[i]["Subject"].ToString().Trim().Split(',');

                // This array runs parallel to arrSubs. Entries for skipped parts stay null, and
                // the batch loop below passes over them.
                string[] arrSubIds = new string[arrSubs.Length];

                int iFess = 0;
                if (int.TryParse(dt.Rows[i]["Fees"].ToString(), out iFess)) { }
                // Fees are split evenly by integer division, e.g. 1000 over "A,B,C" gives 333 per
                // subject. Fees that fail to parse stay 0.
                if (iFess > 0 && arrSubs.Length > 0)  iFess = iFess / arrSubs.Length;

                for (int j = 0; j < arrSubs.Length; j++)
                {
                    if (!string.IsNullOrEmpty(arrSubs[j]) && !string.IsNullOrEmpty(sCourseId.Trim()))
                    {
                        // The subject is matched by name within this course only, so the same name
                        // under two courses gives two rows. CourseId here is the subject's own
                        // key.
                        sSubId = oGetData.getInfo("SELECT CourseId FROM SubjectCourse WHERE Name='" + SqlText(arrSubs[j].ToString()) + "' AND Course=" + sCourseId.Trim());
                        if (string.IsNullOrEmpty(sSubId) && !string.IsNullOrEmpty(dt.Rows[i]["subject"].ToString().Trim()))
                        {
                            sSql = "INSERT INTO SubjectCourse(CourseId,Name,Fees,Course) VALUES(" + maxID.MaxID("SubjectCourse", "CourseId") + ",'" + SqlText(arrSubs[j].ToString()) + "'," + iFess + "," + sCourseId + ")";
                            sSubId = InsertData("SubjectCourse", sSql, "CourseId");
                        }
                        arrSubIds.SetValue(sSubId, j);
                    }                    
                }
                
                //Trainer
                string sFirst = "", sMiddle = "", sLast = "";
                // The trainer name is split on single spaces. Three parts become first, middle and
                // last. Two parts become first and last, with an empty middle. One part is used as
                // both first and last, e.g. "X" gives F_Name X and L_Name X. Four or more parts
                // leave all three empty.
                string sTemp = dt.Rows[i]["Trainer"].ToString().Trim();
                if (sTemp.Trim().Length > 0)
                {
                    string[] arrTrain = sTemp.Split(' ');
                    if (arrTrain.Length == 3)
                    {
                        sFirst = arrTrain[0].ToString();
                        sMiddle = arrTrain[1].ToString();
                        sLast = arrTrain[2].ToString();
                    }
                    else if (arrTrain.Length == 2)
                    {
                        sFirst = arrTrain[0].ToString();
                        sLast = arrTrain[1].ToString();
                    }
                    else if (arrTrain.Length == 1)
                    {
                        sFirst = arrTrain[0].ToString();
                        sLast = arrTrain[0].ToString();
                    }
                }
                // All three parts must match, including an empty middle name.
                sTrainerId = oGetData.getInfo("SELECT TrainerId FROM TrainerDetails WHERE F_Name='"+SqlText(sFirst)+"' AND M_Name='"+SqlText(sMiddle)+"' AND L_Name='"+SqlText(sLast)+"'");
                if (string.IsNullOrEmpty(sTrainerId.Trim()) && !string.IsNullOrEmpty(dt.Rows[i]["Trainer"].ToString().Trim()))
                {
                    // A new trainer is stored with a contact of ten zeros, Teaching -1 and today's
                    // date as DOJ.
                    sSql = "INSERT INTO TrainerDetails(TrainerId,F_Name,M_Name,L_Name,Contact,Teaching,DOJ) VALUES(" + maxID.MaxID("TrainerDetails", "TrainerId") + ",'"+SqlText(sFirst)+"','"+SqlText(sMiddle)+"','"+SqlText(sLast)+"','0000000000',-1,#"+ getSettings.get_set_Date_MMddyyyy(DateTime.Now.Date) +"#);";
                    sTrainerId = InsertData("TrainerDetails", sSql, "TrainerId");
                }

                for (int j = 0; j < arrSubIds.Length; j++)
                {
                    if (!string.IsNullOrEmpty(arrSubIds[j]))
                    {
                        // One batch per subject is named from the Batch cell plus the subject in
                        // brackets, e.g. "B1" and "Maths" give "B1(Maths)". It is matched on that
                        // name and the subject id.
                        string sBa = dt.Rows[i]["Batch"].ToString() + "("+arrSubs[j]+")";
                        sBatchId = oGetData.getInfo("SELECT nBatchID FROM Batch WHERE BatchName='" + SqlText(sBa) + "' AND nCourseId=" + arrSubIds[j].ToString());
                        if (string.IsNullOrEmpty(sBatchId) && !string.IsNullOrEmpty(dt.Rows[i]["Batch"].ToString().Trim()))
                        {
                            // sTrainerId can be empty when the sheet has no trainer, in which
                            // case NULL is written as the instructor.
                            sSql = "INSERT INTO Batch(nBatchId,nCourseId,nInstructorId,BatchName) VALUES(" + maxID.MaxID("Batch", "nBatchId") + "," + arrSubIds[j] + "," + (string.IsNullOrEmpty(sTrainerId) || sTrainerId.Trim().Length == 0 ? "NULL" : sTrainerId) + ",'" + SqlText(sBa) + "')";
                            sBatchId = InsertData("Batch", sSql, "nBatchId");
                        }
                    }
                }
                
                //College
                sColId = oGetData.getInfo("SELECT nColID FROM CollegeDetails WHERE ColName='" + SqlText(dt.Rows[i]["COLLEGE"].ToString().Trim()) + "' ");
                // The college is looked up and created by name alone, independent of the course,
                // subject and batch steps above.
                if (string.IsNullOrEmpty(sColId) && !string.IsNullOrEmpty(dt.Rows[i]["COLLEGE"].ToString().Trim()))
                {
                    sSql = "INSERT INTO CollegeDetails(nColId,ColName) VALUES(" + maxID.MaxID("CollegeDetails", "nColId") + ",'" + SqlText(dt.Rows[i]["COLLEGE"].ToString().Trim()) + "')";
                    sColId = InsertData("CollegeDetails", sSql, "nColId");
                }
            }
        }

        /// <summary>
        /// The old errog_log.txt beside the executable is deleted before the dialog opens, so
        /// cancelling leaves no log there. On OK, the text overwrites the chosen file and is then
        /// copied to the startup folder, where it cannot collide with an existing file.
        /// </summary>
        public void ErrorLog(string str)
        {
            SaveFileDialog objDialog = new SaveFileDialog();
            objDialog.InitialDirectory = Convert.ToString(Environment.SpecialFolder.Personal);
            objDialog.Filter = "Text File (*.txt)|*.txt";
            objDialog.FilterIndex = 1;
            objDialog.FileName = "not_imported.txt";

            string sPath = Application.StartupPath + "/errog_log.txt";
            if (File.Exists(sPath)) File.Delete(sPath);

            if (objDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(objDialog.FileName))
                {
                    sw.WriteLine(str);
                }
                File.Copy(objDialog.FileName, sPath);
            }
        }


        /// <summary>
        /// One WHERE clause is shared by both halves of the UNION ALL. The first half lists
        /// subject-wise payment distributions, and the second lists other fees, tagged with the
        /// literal Course 'OtherFee'. An iStudId of zero or less adds no student filter. sBetweenDt
        /// is appended verbatim after a.PayDate, so the caller supplies the whole condition, such
        /// as a BETWEEN with # dates.
        /// </summary>
        public DataSet Fetch_PaymentDetails(int iStudId, int iStatus, string sBetweenDt, string sRegNo)
        {
            oGetData = new clsGetData();
            string sSql = "";
            string sSWhere = " WHERE sr.StudStatus=" + iStatus;
            if (iStudId > 0) sSWhere = sSWhere + " AND a.StudId=" + iStudId;
            if (!string.IsNullOrEmpty(sRegNo)) sSWhere = sSWhere + " AND sr.RegistrationNumber='" + SqlText(sRegNo) + "'";
            if (!string.IsNullOrEmpty(sBetweenDt.Trim())) sSWhere = sSWhere + " AND a.PayDate " + sBetweenDt + " ";

            // Column names come from this first SELECT, so rows from the other-fee half also
            // appear under StudentName, RegNo, D_Amount, Subject and Course.
            sSql = "SELECT (sr.FName &' '& sr.LName) AS StudentName,sr.RegistrationNumber AS RegNo,a.StudId,a.InstId, a.PayId,a.StudPay,b.PaidAmount AS D_Amount,c.Name AS ";
            sSql = sSql + "Subject,d.Name AS Course,a.ByCheque,a.ChequeNo,a.BankName,a.PayDate,";
            sSql = sSql + "a.InstallmentDate,a.ReceiptNo,a.ProvReceipt,a.TaxAmount,a.Discount,a.ChequeDate ";
            sSql = sSql + "FROM ((((InstallmentDetails a Right JOIN SubjectWisePaymentDistrinbution ";
            sSql = sSql + "b ON b.Instid=a.instid )INNER JOIN SubjectCourse c ON c.CourseId=";
            sSql = sSql + "b.SubjectId) INNER JOIN Course d ON d.CourseId=c.Course ) LEFT JOIN StudentReg sr ON sr.StudId=a.StudId)";            
            sSql = sSql + sSWhere;
            sSql = sSql + " UNION ALL ";
            sSql = sSql + "SELECT (sr.FName &' '& sr.LName) AS Name,sr.RegistrationNumber,a.StudId,a.InstId, a.PayId,a.StudPay,b.Amount AS AmountFor,c.Discription ";
            sSql = sSql + "AS Subject ,'OtherFee' AS Course,a.ByCheque,a.ChequeNo,a.BankName,";
            sSql = sSql + "a.PayDate,a.InstallmentDate,a.ReceiptNo,a.ProvReceipt,a.TaxAmount,a.Discount,a.ChequeDate ";
            sSql = sSql + "FROM (((InstallmentDetails a Right JOIN StudentsOtherFees b ON ";
            sSql = sSql + "b.IstallmentId=a.instid )INNER JOIN OptionalFees c ON c.FeesId=";
            sSql = sSql + "b.OtherFeesId)LEFT JOIN StudentReg sr ON sr.StudId=a.StudId) ";
            sSql = sSql + sSWhere;

            return oGetData.getInfo(sSql, "StudentPayment");
        }

        /// <summary>
        /// iType picks what EnquiryFor lists. 1 gives all enquiry subjects, 2 gives enquiry
        /// subjects whose class has no registered subject, and 3 gives registered subjects. Rows
        /// are merged into one line per student, and that student's follow-up remark and call time
        /// are attached.
        /// </summary>
        public DataSet Fetch_EnquiryFollowup(string sFName, string sLName, int iCourseId, int iSubjectId, int iType,bool bDtCheck, DateTime dFromdt, DateTime dTodt, string sPopup_StudIds)
        {
            oGetData = new clsGetData();
            DataSet ds = new DataSet();
            string sTmp1 = "0";
            // sSqlWhere filters StudentReg columns. sSqlWhere2 holds only the class filter on the
            // Subject table.
            string sSqlWhere = " WHERE sr.StudId>0 AND sr.StudStatus=1 ";
            string sSqlWhere2 = "";
            if (!string.IsNullOrEmpty(sFName)) sSqlWhere = sSqlWhere + " AND sr.FName LIKE '" + SqlText(sFName) + "%' ";
            if (!string.IsNullOrEmpty(sLName)) sSqlWhere = sSqlWhere + " AND sr.LName LIKE '" + SqlText(sLName) + "%'";           
            if(iCourseId>0) sSqlWhere2 = sSqlWhere2 + " AND sc.ClassId=" + iCourseId + " ";
            if (bDtCheck)
            {
                sSqlWhere = sSqlWhere + " AND sr.JoinDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dFromdt.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dTodt.Date) + "# ";
            }
            if (!string.IsNullOrEmpty(sPopup_StudIds)) sSqlWhere = sSqlWhere + " AND sr.StudId IN (" + SqlIdList(sPopup_StudIds) + ") ";
            sSqlWhere = sSqlWhere + "  ";




            string sSql1 = "";
            if (iType != 3)
            {
                // When iType is not 3 and no class filter is set, enquiry students with no enquiry
                // subjects and Reg=0 are added. They get an empty Subject and ClassID 0, and this
                // SELECT is spliced between the other two.
                if (string.IsNullOrEmpty(sSqlWhere2)) sSql1 = "SELECT sr.StudId, sr.FName, sr.MName, sr.LName, sr.Contact, '' AS Subject, 0 AS ClassID,sr.Reg,  'Enquiry' AS Type FROM StudentReg sr " + sSqlWhere + " AND sr.StudId NOT IN (SELECT StudId FROM StudentEnquirySubject) AND sr.Reg=0 ; UNION ALL ";
            }
            // Subject shows as the subject name followed by its class name in brackets. Ordering
            // by StudId and then Type keeps each student's rows together.
            string sSql = "SELECT sr.StudId,sr.FName, sr.MName, sr.LName,sr.Contact, (sc.Name + '('+(SELECT c.Name FROM Class c WHERE c.ClassId=sc.ClassId) +')' ) AS Subject, sc.ClassID,sr.Reg, 'Enquiry' AS Type FROM StudentReg sr INNER JOIN (StudentEnquirySubject ses INNER JOIN Subject sc ON ses.SubjectId= sc.SubjectID) ON sr.StudID = ses.StudId " + sSqlWhere + sSqlWhere2 +
                "; UNION ALL "+ sSql1 +
                "SELECT sr.StudId,sr.FName, sr.MName, sr.LName,sr.Contact, (sc.Name + '('+(SELECT c.Name FROM Class c WHERE c.ClassId=sc.ClassId) +')' ) AS Subject, sc.ClassID,sr.Reg,'Registered' AS Type FROM StudentReg sr INNER JOIN (StudentSubject ss INNER JOIN Subject sc ON ss.SubjectId = sc.SubjectID)ON sr.StudID = ss.StudId " + sSqlWhere + sSqlWhere2+
                " ORDER BY sr.StudId,Type;";

            ds = oGetData.getInfo(sSql, "StudentDetails");

            // arrExisting ensures each student produces at most one output row. sTmp1 collects the
            // same ids for the follow-up query.
            arrExisting.Clear();
            string sSubject = "";
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("StudId");
            dtTemp.Columns.Add("Name");
            dtTemp.Columns.Add("Phone");
            dtTemp.Columns.Add("EnquiryFor");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                int iStid = 0;
                if(!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["StudId"].ToString())) iStid= Convert.ToInt32(ds.Tables[0].Rows[i]["StudId"]);
                if (!arrExisting.Contains(ds.Tables[0].Rows[i]["StudId"].ToString()))
                {
                    sTmp1 = sTmp1 + ds.Tables[0].Rows[i]["StudId"] + ",";
                    arrExisting.Add(ds.Tables[0].Rows[i]["StudId"].ToString());
                    sSubject = "";
                    // Both Select calls scan the whole result table for this student, so later
                    // rows of the same student add nothing new.
                    DataRow[] drEnq = ds.Tables[0].Select("StudId="+iStid+" AND Type='Enquiry'");
                    DataRow[] drReg = ds.Tables[0].Select("StudId=" + iStid + " AND Type='Registered'");

                    // Only students with at least one Enquiry row get an output row. This holds
                    // even for iType 3, which then lists their registered subjects.
                    if (drEnq.Length > 0)
                    {
                        if (iType == 1)
                        {
                            for (int j = 0; j < drEnq.Length; j++)
                            {
                                sSubject = sSubject + drEnq[j]["Subject"].ToString() + ",";
                            }
                        }
                        else if (iType == 2)
                        {
                            for (int j = 0; j < drEnq.Length; j++)
                            {
                                bool bMatch = false;
                                for (int k = 0; k < drReg.Length; k++)
                                {
                                    // Matching is by ClassId, so an enquiry is dropped when any
                                    // registered subject shares its class. For example, an enquiry
                                    // in class 5 is hidden by any registration in class 5.
                                    if (drEnq[j]["ClassId"].ToString() == drReg[k]["ClassId"].ToString())
                                    {
                                        bMatch = true;
                                        break;
                                    }
                                }
                                if (!bMatch) sSubject = sSubject + drEnq[j]["Subject"].ToString() + ",";// Enquiry 
                            }  //Only Enquiry                       
                        }
                        else if (iType == 3)
                        {
                            for (int k = 0; k < drReg.Length; k++)
                            {
                                sSubject = sSubject + drReg[k]["Subject"].ToString() + ",";
                            }
                            //Only Registration
                        }

                        // For iType 3, a row is added only when some registered subject exists.
                        // Other types always add the row, even with an empty subject list.
                        if (sSubject.TrimEnd(',').Length > 0 & iType == 3)
                        {
                            DataRow dtrw = dtTemp.NewRow();
                            dtrw[0] = ds.Tables[0].Rows[i]["StudId"];
                            dtrw[1] = ds.Tables[0].Rows[i]["FName"] + " " + ds.Tables[0].Rows[i]["MName"] + " " + ds.Tables[0].Rows[i]["LName"];
                            dtrw[2] = ds.Tables[0].Rows[i]["Contact"];
                            dtrw[3] = sSubject.TrimEnd(',');
                            dtTemp.Rows.Add(dtrw);
                        }
                        else if (iType != 3)
                        {
                            DataRow dtrw = dtTemp.NewRow();
                            dtrw[0] = ds.Tables[0].Rows[i]["StudId"];
                            dtrw[1] = ds.Tables[0].Rows[i]["FName"] + " " + ds.Tables[0].Rows[i]["MName"] + " " + ds.Tables[0].Rows[i]["LName"];
                            dtrw[2] = ds.Tables[0].Rows[i]["Contact"];
                            dtrw[3] = sSubject.TrimEnd(',');
                            dtTemp.Rows.Add(dtrw);
                        }
                    }
                    
                }
            }

            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            string sDate = "";
            // With a popup id list, follow-ups are limited to those whose CallBackDateTime equals
            // the from-date.
            if (!string.IsNullOrEmpty(sPopup_StudIds)) sDate = " AND CallBackDateTime = #"+getSettings.get_set_Date_MMddyyyy(dFromdt.Date)+"# ";
            // sTmp1 starts as "0" and gains "id," for each new student, so it always ends with a
            // comma, e.g. "0" becomes "012,45,". The trailing comma is removed before the id
            // list goes into IN(...).
            ds1 = oGetData.getInfo("select StudID, CallDate,Remarks from FollowupDetails where  StudID IN(" + sTmp1.TrimEnd(',') + ")"+sDate, "FollowupDetails");
            DataTable dt1 = new DataTable("FollowupDetails");
            dt1.Columns.Add("StudID");
            dt1.Columns.Add("LastCallDateTime");
            dt1.Columns.Add("Remark");
            ds2.Tables.Add(dt1);
            // The rows are copied into a table whose columns are renamed to StudID,
            // LastCallDateTime and Remark.
            for (int i = 0; i <= ds1.Tables[0].Rows.Count - 1; i++)
            {
                ds2.Tables[0].Rows.Add(ds1.Tables[0].Rows[i][0], ds1.Tables[0].Rows[i][1], ds1.Tables[0].Rows[i][2]);
            }

            // The SrNo column is filled with the student id, not a running number.
            DataTable dtTemp2 = new DataTable();
            dtTemp2.Columns.Add("SrNo");
            dtTemp2.Columns.Add("Name");
            dtTemp2.Columns.Add("Phone");
            dtTemp2.Columns.Add("EnquiryFor");
            dtTemp2.Columns.Add("LastCallDateTime");
            dtTemp2.Columns.Add("Remark");

            DataSet ds3 = new DataSet();
            ds3.Tables.Add(dtTemp2);
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                int iStud = Convert.ToInt32(dtTemp.Rows[i]["StudId"]);
                DataRow dtNew = dtTemp2.NewRow();
                dtNew[0] = dtTemp.Rows[i]["StudId"];
                dtNew[1] = dtTemp.Rows[i]["Name"];
                dtNew[2] = dtTemp.Rows[i]["Phone"];
                dtNew[3] = dtTemp.Rows[i]["EnquiryFor"];
                // Every follow-up is scanned, and each match overwrites columns 4 and 5. With two
                // follow-ups for one student, the one returned later by the query is shown, with
                // its time on a 12-hour clock.
                for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                {
                    int iStud2 = Convert.ToInt32(ds2.Tables[0].Rows[j][0]);
                    if (iStud == iStud2)
                    {
                        DateTime dtTmp = Convert.ToDateTime(ds2.Tables[0].Rows[j][1]);
                        dtNew[4] = dtTmp.ToString(getSettings.s_sDateFormat + " hh:mm tt");
                        dtNew[5] = ds2.Tables[0].Rows[j][2];
                    }
                }
                dtTemp2.Rows.Add(dtNew);
            }

            // The returned set holds just this one table, one row per student in the order the
            // students first appeared.
            return ds3;
        }
    }
}
