/*
 * Reads student enrollment rows from the "enrollment" sheet of an Excel workbook and writes each
 * valid row into the Access database as a student, course, subject, batch, fee, payment and
 * installment records. Every row is checked for a GM_Id already in the database or repeated in the
 * sheet, for the shape of the name, for contiguous receipt columns, and for successful lookups of
 * course, subjects, batches and trainer. A rejected row adds one line to a text report and does
 * not stop the import. New row ids are read from maxID once before the loop and then advanced
 * locally, and every insert goes through one command bound to one transaction. InsertData runs a
 * single insert and returns a column maximum, and EscapeSql and SqlNumber format the values pasted
 * into the SQL text.
 */
#region [ using ]
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
#endregion
namespace SM.Class
{
    public partial class cClass : cEntity
    {
        /// <summary>
        /// Opens the database connection, loads the sheet, validates and inserts row by row inside
        /// one transaction, then shows a count of imported rows against named rows. iFormat chooses
        /// how Reg_Date is read.
        /// </summary>
        public void StudentDetails_ImportInsert(string sFileNm, int iFormat)
        {
            oGetData = new clsGetData();
            // When a database folder is configured, the connection points at SMDB.accdb in that
            // folder. Otherwise the connection falls back to M_str.
            string sData = ControlClass.s_getDBPath;
            string sNotImported = "";
            M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sData + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            if (sData != "")
            {
                conn = new OleDbConnection(M_str2);
            }
            else
                conn = new OleDbConnection(M_str);
            
             // The connection must be open here because BeginTransaction below needs an open
             // connection.
             conn.Open();
            OleDbTransaction trns;
            DataSync _DataSync = new DataSync();
            string query = "";
            // An empty file name skips everything and only shows the warning in the else branch at
            // the end.
            if (sFileNm != "")
            {
                DataSet ds = new DataSet();
                DataTable dttbl = new DataTable();

                string excelConnectionString = string.Empty;
                // The provider follows the extension: .xlsx uses ACE with "Excel 12.0 Xml", and
                // any other extension uses Jet 4.0 with "Excel 8.0". Convert.ToChar(34) adds the
                // double quotes around Extended Properties. HDR=Yes makes the first sheet row the
                // column names, and IMEX=1 reads mixed-type columns as text.
                if (sFileNm.EndsWith("xlsx"))
                {
                    excelConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                    sFileNm + ";Extended Properties=" +
                    Convert.ToChar(34).ToString() + "Excel 12.0 Xml;Imex=1; HDR=Yes; " +
                    Convert.ToChar(34).ToString();
                }
                else
                {
                    excelConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                    sFileNm + ";Extended Properties=" +
                    Convert.ToChar(34).ToString() + "Excel 8.0;Imex=1; HDR=Yes; " +
                    Convert.ToChar(34).ToString();
                    
                }

                OleDbConnection excelConnection = new OleDbConnection(excelConnectionString);
                try
                {
                    excelConnection.Open();
                    // DISTINCT drops rows that match in every column, so an exact copy of a line
                    // is imported once. Rows that share a GM_Id but differ elsewhere survive and
                    // are caught by the duplicate check below.
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select DISTINCT * from [enrollment$]", excelConnection); //here we read data from sheet1  
                    oleAdpt.Fill(dttbl);
                }
                catch (OleDbException oe)
                {
                    // Only this particular OLE DB error code shows the warning and returns. Any
                    // other OleDbException is caught here as well, and execution continues with
                    // whatever dttbl holds.
                    if (oe.ErrorCode == -2147467259)
                    {
                    getSettings.Message_Warning("Wrong file selected.", "School Magica");
                    return;
                }
                }
                finally
                {
                    // The finally block closes and disposes the Excel connection on every path,
                    // including the early return above.
                    excelConnection.Close();
                    excelConnection.Dispose();
                }
                // When checkExcelFormat rejects the loaded table, nothing has been written to the
                // database yet.
                if (!checkExcelFormat(dttbl))
                {
                    getSettings.Message_Warning("Wrong file selected.", "School Magica");
                    return;
                }
                int iExamIndex = 0;
                DataSet dsTemp = new DataSet();
                dsTemp=oGetData.getInfo("SELECT RegistrationNumber FROM StudentReg", "RegNo");
                // This call runs before BeginTransaction, so anything it does is outside the
                // rollbacks below.
                Fetch_Create_CSBC(dttbl);
                // Every insert below uses cmd bound to trns, so one failed insert rolls back every
                // student written so far in this import.
                trns = conn.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trns;
                int iImport = 0;
                int j = 0;
                // ID, cc, cc1 and iPayId are read from maxID once and then advanced in memory
                // after each insert. The numbering therefore assumes nothing else adds rows to
                // these tables during the loop.
                ID = maxID.MaxID("StudentReg", "StudID");
                int cc = maxID.MaxID("StudFeeDetails", "StudFeeID");
                int cc1 = maxID.MaxID("InstallmentDetails", "InstID");
                int iPayId = 0;
                int iPayIdPaymntDetails = 0;
                // iPayIdPaymntDetails is later reset to the first PayId of each student, and all
                // of that student's installments point to it.
                iPayId = iPayIdPaymntDetails = maxID.MaxID("PaymentDetails", "PayId");
                try
                {
                    bool bLicenseLimit = false;
                    for (int iExcel = 0; iExcel < dttbl.Rows.Count; iExcel++)
                    {
                        String sgm = "";
                        String sName = "";
                        sName = dttbl.Rows[iExcel]["Name"].ToString().Trim();

                        // j counts every row with a non-empty Name, including rows rejected later.
                        // It is the "out of" figure in the summary.
                        if (sName.Trim().Length > 0)
                            j++;
                        // A GM_Id already present in StudentReg rejects the row. Each report line
                        // has the form "SN | GM_Id | Name | reason".
                        sgm = oGetData.getInfo("SELECT RegistrationNumber FROM StudentReg WHERE RegistrationNumber='" + EscapeSql(dttbl.Rows[iExcel]["GM_Id"].ToString().Trim()) + "' ");
                        if (!string.IsNullOrEmpty(sgm))
                        {
                            sNotImported = sNotImported + dttbl.Rows[iExcel]["SN"] + " | " + dttbl.Rows[iExcel]["GM_Id"] + " | " + dttbl.Rows[iExcel]["Name"] + " | GM_Id Already Exist. \n";
                            continue;
                        }
                        DataRow[] dr;
                        if (!string.IsNullOrEmpty(dttbl.Rows[iExcel]["GM_Id"].ToString().Trim()))
                        {
                            // The Select runs over the whole sheet, so every occurrence of a
                            // repeated GM_Id is rejected, not only the later ones. For example,
                            // two rows with GM_Id "A12" each find two matches, and both are
                            // reported. A blank GM_Id skips this check.
                            dr = dttbl.Select("GM_Id='" + EscapeSql(dttbl.Rows[iExcel]["GM_Id"].ToString().Trim()) + "'");
                            if (dr.GetLength(0) > 1)
                            {
                                sNotImported = sNotImported + dttbl.Rows[iExcel]["SN"] + " | " + dttbl.Rows[iExcel]["GM_Id"] + " | " + dttbl.Rows[iExcel]["Name"] + " | GM_Id Already Exist In Excel File. \n";
                                continue;
                            } 
                        }
                       
                        string FName = "";
                        string MName = "";
                        string LName = "";
                        string sAddress = "";
                        string sCity = "";
                        string sFatherMob = "";
                        string sMotherMob = "";
                        string sHome = "";
                        string sEmail = "";
                        string sStream = "";
                        string sReference = "";
                        if (sName.Trim().Length > 0)
                        {
                            // The name is split on single spaces. Two parts give first and last
                            // name, and three parts give first, middle and last. Two spaces in a
                            // row create an empty part, so "A  B" counts as three parts with an
                            // empty middle name.
                            string[] splitName = sName.Split(' ');
                            if (splitName.Length == 3)
                            {
                                FName = splitName[0].ToString();
                                MName = splitName[1].ToString();
                                LName = splitName[2].ToString();
                            }
                            if (splitName.Length == 2)
                            {
                                FName = splitName[0].ToString();
                                LName = splitName[1].ToString();
                            }
                            if (splitName.Length == 1 || splitName.Length > 3)
                            {
                                sNotImported = sNotImported + dttbl.Rows[iExcel]["SN"] + " | " + dttbl.Rows[iExcel]["GM_Id"] + " | " + dttbl.Rows[iExcel]["Name"] + " | First Name and Last Name Required.(FirstName MiddleName(optional) LastName)." + "\n";
                                continue;
                            }
                        }
                        else
                            continue;

                        bool bPayInstalment = false;
                        // Walks the pairs Amount1/R_No1 through Amount15/R_No15. bPayInstalment
                        // becomes true at the first pair whose two cells are both empty. A later
                        // pair with either cell filled breaks out while the flag is still true, so
                        // a pattern such as filled, empty, filled rejects the row. When pair 15 is
                        // absent as columns, the flag is cleared on the last pass.
                        for (int iInst = 1; iInst <= 15; iInst++)
                        {
                            if (dttbl.Columns.Contains("Amount" + iInst) & dttbl.Columns.Contains("R_No" + iInst))
                            {
                                if (!string.IsNullOrEmpty(dttbl.Rows[iExcel]["Amount" + iInst].ToString().Trim()) | !string.IsNullOrEmpty(dttbl.Rows[iExcel]["R_No" + iInst].ToString().Trim()))
                                {
                                    if (bPayInstalment == true)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    bPayInstalment = true;
                                }
                            }
                            else
                            {
                                if (iInst == 15) bPayInstalment = false;
                            }
                        }

                        if (bPayInstalment == true)
                        {
                            sNotImported = sNotImported + dttbl.Rows[iExcel]["SN"] + " | " + dttbl.Rows[iExcel]["GM_Id"] + " | " + dttbl.Rows[iExcel]["Name"] + " | Payment Installment(Receipt) Sequence Not Proper." + "\n";
                            continue;
                        }
                        DateTime date = DateTime.Now;
                        if (dttbl.Rows[iExcel]["Reg_Date"].ToString() != "")
                        {
                            string[] Sdate = new string[3];
                            string Sdate1 = "";

                            // With iFormat 1, parts a/b/c are rearranged to b/a/c before parsing,
                            // which swaps the first two fields. Any other value keeps the order.
                            // DateTime.Parse uses the current culture. A value with fewer than
                            // three slash-separated parts throws, which lands in the outer catch
                            // and ends the import without a commit.
                            if (iFormat == 1)
                            {
                                Sdate = dttbl.Rows[iExcel]["Reg_Date"].ToString().Split('/');
                                Sdate1 = Sdate[1] + "/" + Sdate[0] + "/" + Sdate[2];
                                date = DateTime.Parse(Sdate1);

                            }
                            else
                            {
                                Sdate = dttbl.Rows[iExcel]["Reg_Date"].ToString().Split('/');
                                Sdate1 = Sdate[0] + "/" + Sdate[1] + "/" + Sdate[2];
                                date = DateTime.Parse(Sdate1);
                            }
                        }
                        // Only the date part is kept, so an empty Reg_Date cell becomes today at
                        // midnight.
                        date = date.Date;
                        string sCourse = "";
                        string sSubjectId = "";
                        string sBatchId = "";
                        string sColl = "";
                        string sTrainer = "";
                        // The course is matched by exact name, and sCourse stays empty when no
                        // course matches.
                        sCourse = oGetData.getInfo("SELECT CourseId FROM Course WHERE Name='" + EscapeSql(dttbl.Rows[iExcel]["Course"].ToString().Trim()) + "' ");
                        // Subjects are split on commas without trimming. A subject entry stays
                        // null when it is empty, when the course was not found, or when the lookup
                        // finds nothing. For example, a trailing comma in "X," leaves a null entry
                        // and rejects the row as Subject Required.
                        string[] csubjects = dttbl.Rows[iExcel]["Subject"].ToString().Split(',');
                        string[] ssubject = new string[csubjects.Length];
                        for (int i = 0; i < csubjects.Length;i++ )
                        {
                            if (!string.IsNullOrEmpty(csubjects[i]) && !string.IsNullOrEmpty(sCourse))
                            {
                                sSubjectId = oGetData.getInfo("SELECT CourseId FROM SubjectCourse WHERE Name='" + EscapeSql(csubjects[i].ToString()) + "' AND Course=" + sCourse);
                                ssubject.SetValue(sSubjectId, i);
                            }
                        }
                        string[] sbatch = new string[csubjects.Length];
                        for (int i = 0; i < ssubject.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(ssubject[i]) && !string.IsNullOrEmpty(dttbl.Rows[iExcel]["Batch"].ToString().Trim()))
                            {
                                // The batch name is built from the Batch cell and the subject, so
                                // batch "B1" with subject "Maths" is looked up as "B1(Maths)"
                                // under that subject's id. sbatch has one slot per subject and
                                // stays null where the lookup was skipped or failed.
                                string sbatchsub = dttbl.Rows[iExcel]["Batch"].ToString() + "(" + csubjects[i] + ")";
                                sBatchId = oGetData.getInfo("SELECT nBatchID FROM Batch WHERE BatchName='" + EscapeSql(sbatchsub) + "' AND nCourseId=" + ssubject[i]);
                                sbatch.SetValue(sBatchId, i);
                            }
                         }
                        // The college is optional and becomes "0" further down when it is not
                        // found.
                        sColl = oGetData.getInfo("SELECT nColID FROM CollegeDetails WHERE ColName='" + EscapeSql(dttbl.Rows[iExcel]["COLLEGE"].ToString().Trim()) + "' ");
                        string sTrainerFName = "";
                        string sTrainerMName = "";
                        string sTrainerLName = "";
                        string strTrainer = "";
                        strTrainer = dttbl.Rows[iExcel]["Trainer"].ToString();
                        // A one-word trainer name is used as both first and last name. With more
                        // than three parts all three fields stay empty. The lookup needs an exact
                        // match on all three columns, including an empty M_Name for two-part
                        // names.
                        if (strTrainer.Trim().Length > 0)
                        {
                            string[] splitName = strTrainer.Split(' ');
                            if (splitName.Length == 3)
                            {
                                sTrainerFName = splitName[0].ToString();
                                sTrainerMName = splitName[1].ToString();
                                sTrainerLName = splitName[2].ToString();
                            }
                            if (splitName.Length == 2)
                            {
                                sTrainerFName = splitName[0].ToString();
                                sTrainerLName = splitName[1].ToString();
                            }
                            if (splitName.Length == 1)
                            {
                                sTrainerFName = splitName[0].ToString();
                                sTrainerLName = splitName[0].ToString();
                            }
                        }
                        sTrainer = oGetData.getInfo("SELECT TrainerId FROM TrainerDetails WHERE F_Name='" + EscapeSql(sTrainerFName) + "' AND M_Name='" + EscapeSql(sTrainerMName) + "' AND L_Name='" + EscapeSql(sTrainerLName) + "'");
                        // All missing lookups are reported together in one line. Because a missing
                        // course leaves every subject and batch slot null, that case reads "::
                        // Course Required. :: Subject Required. :: Batch Required." in the report.
                        if (string.IsNullOrEmpty(sCourse) || Array.Exists(ssubject, string.IsNullOrEmpty) || Array.Exists(sbatch, string.IsNullOrEmpty) || string.IsNullOrEmpty(sTrainer))
                        {
                            string sNote = "";
                            if (string.IsNullOrEmpty(sCourse)) sNote = sNote + ":: Course Required. ";
                            if (Array.Exists(ssubject, string.IsNullOrEmpty)) sNote = sNote + ":: Subject Required. "; 
                            if (Array.Exists(sbatch, string.IsNullOrEmpty)) sNote = sNote + ":: Batch Required. ";
                            if (string.IsNullOrEmpty(sTrainer) ) sNote = sNote + ":: Trainer Required. ";
                            sNotImported = sNotImported + dttbl.Rows[iExcel]["SN"] + " | " + dttbl.Rows[iExcel]["GM_Id"] + " | " + dttbl.Rows[iExcel]["Name"] + " | " + sNote + " " + "\n";
                            continue;
                        }
                        if (string.IsNullOrEmpty(sColl)) sColl = "0";
                        // This fixed value is written as DOB. Its day and month are both 1, so it
                        // parses the same under either order.
                        DateTime date1 = DateTime.Parse("1-1-1900");
                        date1 = date1.Date;

                        // Access date literals are written as #MM/dd/yyyy# with the invariant
                        // culture, so they are always month-first whatever the machine culture.
                        // Address, city, parent phones, home, email, stream and reference are
                        // inserted as empty text.
                        query = "INSERT INTO StudentReg(StudID,FName, MName,LName,Gender,";
                        query += "DOB,Address,City,Contact,FMob,MMob,Home,EmailID,CollegeId,Stream,";
                        query += "class,Reg,JoinDate,Reference,RegistrationNumber,StudStatus";
                        query += ",StatusDate,Semester) VALUES(";
                        query += ID + ",'" + EscapeSql(FName) + "','" + EscapeSql(MName) + "','" + EscapeSql(LName) + "'," + gender + ",#";
                        query += date1.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#,'" + sAddress + "','" + sCity + "','" + EscapeSql(dttbl.Rows[iExcel]["MOBILE"].ToString()) + "','" + sFatherMob + "','" + sMotherMob + "','" + sHome + "','" + sEmail;
                        query += "'," + sColl + ",'" + sStream + "','" + EscapeSql(dttbl.Rows[iExcel]["YEAR_OF_COURSE"].ToString()) + "',1,#";
                        query += date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#,'" + sReference + "','" + EscapeSql(dttbl.Rows[iExcel]["GM_Id"].ToString()) + "',1,#";
                        query += System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#,'" + EscapeSql(dttbl.Rows[iExcel]["Sem"].ToString()) + "') ;";
                        cmd.CommandText = query;
                        // ExecuteNonQuery returns the number of affected rows. Zero rolls back the
                        // whole import and returns, and the same pattern follows every insert
                        // below.
                        iImport = cmd.ExecuteNonQuery();
                        if (iImport == 0)
                        {
                            getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                            trns.Rollback();
                            trns.Dispose();
                            return;
                        }
                        query = "INSERT INTO StudentCourse(StudId,CourseId)";
                        query += " VALUES(" + ID + "," + sCourse + ");";
                        cmd.CommandText = query;
                        iImport = cmd.ExecuteNonQuery();
                        if (iImport == 0)
                        {
                            getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                            trns.Rollback();
                            trns.Dispose();
                            return;
                        }
                        // One StudentSubject row and one StudentBatch row are written per subject
                        // entry. The validation above guarantees that none of these ids is null.
                        for (int i = 0; i < csubjects.Length; i++)
                        {
                            query = "INSERT INTO StudentSubject(StudId,CourseId)";
                            query += " VALUES(" + ID + "," + ssubject[i] + ");";
                            cmd.CommandText = query;
                            iImport = cmd.ExecuteNonQuery();
                            if (iImport == 0)
                            {
                                getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                trns.Rollback();
                                trns.Dispose();
                                return;
                            }
                            
                        }
                        for (int i = 0; i < sbatch.Length; i++)
                        {
                            query = "INSERT INTO StudentBatch(nStudentId,nBatchId)";
                            query += " VALUES(" + ID + "," + sbatch[i] + ");";
                            cmd.CommandText = query;
                            iImport = cmd.ExecuteNonQuery();
                            if (iImport == 0)
                            {
                                getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                trns.Rollback();
                                trns.Dispose();
                                return;
                            }
                        }
                        // CourseFee and TotalAmt both take the Fees cell, with tax and other fees
                        // set to 0. A non-numeric Fees cell makes SqlNumber throw into the outer
                        // catch.
                        query = "INSERT INTO StudFeeDetails(StudFeeID,StudId,CourseFee";
                        query += ",Tax,TotalAmt,otherfees) VALUES(";
                        query += cc + "," + ID;
                        query += "," + SqlNumber(dttbl.Rows[iExcel]["Fees"]);
                        query += ",0," + SqlNumber(dttbl.Rows[iExcel]["Fees"]) + ",0);";
                        cmd.CommandText = query;
                        iImport = cmd.ExecuteNonQuery();
                        if (iImport == 0)
                        {
                            getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                            trns.Rollback();
                            trns.Dispose();
                            return;
                        }
                        int BatiPayId = 0,iNoInst=0,iCompleted=0,iMultipleCourses=0; 
                        string[,] dbInst = new string[15, 2];
                        // Filled receipt pairs are copied into dbInst by column number, and
                        // BatiPayId counts them. When the columns are all present, the sequence
                        // check above keeps the filled pairs in the first BatiPayId slots, which
                        // are the slots the installment loop reads.
                        for (int i = 1; i <= 15; i++)
                        {
                            if (dttbl.Columns.Contains("Amount" + i) & dttbl.Columns.Contains("R_No" + i))
                            {
                                if (!string.IsNullOrEmpty(dttbl.Rows[iExcel]["Amount" + i].ToString().Trim()) | !string.IsNullOrEmpty(dttbl.Rows[iExcel]["R_No" + i].ToString().Trim()))
                                {
                                    dbInst[(i - 1), 0] = dttbl.Rows[iExcel]["R_No" + i].ToString();
                                    dbInst[(i - 1), 1] = dttbl.Rows[iExcel]["Amount" + i].ToString();
                                    BatiPayId++;
                                }
                            }
                        }
                        iPayIdPaymntDetails = iPayId;

                        // The fee is split evenly across batches using integer division before it
                        // is stored as a double. For example, FEES 1000 over 3 batches gives 333
                        // per batch.
                        double dFeeAmount = Convert.ToInt32(dttbl.Rows[iExcel]["FEES"])/sbatch.Length;
                        iNoInst = BatiPayId;
                        // An empty Payment_Due marks the payment as completed with -1. A positive
                        // due amount is split per batch and adds one pending installment. For
                        // example, a due of 900 over 2 batches gives 450, and 2 receipts give
                        // iNoInst 3.
                        int iRemainingAmount = Convert.IsDBNull(dttbl.Rows[iExcel]["Payment_Due"]) ? 0 : Convert.ToInt32(dttbl.Rows[iExcel]["Payment_Due"]);
                        if (iRemainingAmount > 0)
                        {
                            iRemainingAmount = iRemainingAmount / sbatch.Length;
                            iNoInst++;
                        }
                        else iCompleted = -1;
                        // More than one batch sets the multiple-courses flag to -1 on every
                        // PaymentDetails row of this student.
                        if (sbatch.Length > 1)
                            iMultipleCourses = -1;
                        // One PaymentDetails row is written per batch, with PayId advancing each
                        // time. Fees holds the per-batch share, and CourseFee holds the full FEES
                        // value.
                        for (int i = 0; i < sbatch.Length; i++)
                        {
                            query = "INSERT INTO PaymentDetails(PayId,StudId,CourseId,Fees,";
                            query += "TaxAmount,CourseFee,NoOfInst,Completed,RemainingAmount,BatchId,";
                            query += "MultipleCourseIds,Active,Remark,PaymentMode) VALUES(";
                            query += iPayId + "," + ID + "," + ssubject[i] + "," + dFeeAmount + ",0,";
                            query += SqlNumber(dttbl.Rows[iExcel]["FEES"]) + "," + iNoInst + "," +
                               iCompleted + "," + iRemainingAmount + "," + sbatch[i] + "," + iMultipleCourses + ",1,'" + EscapeSql(dttbl.Rows[iExcel]["Remark"].ToString()) + "',0);";

                            
                            cmd.CommandText = query;
                            iImport = cmd.ExecuteNonQuery();
                            if (iImport == 0)
                            {
                                getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                trns.Rollback();
                                trns.Dispose();
                                return;
                            }

                            iPayId += 1;
                        }
                        // One installment is written per receipt. Both StudPay and
                        // InstallmentAmount take the receipt amount, the number is a+1, both dates
                        // are the registration date, and ProvReceipt holds the receipt number.
                        // Every installment points to the student's first PayId.
                        for (int a = 0; a < BatiPayId; a++)
                        {
                            query = "INSERT INTO InstallmentDetails(InstID,PayId,StudID,StudPay,";
                            query += "InstallmentAmount,InstalmentNo,PayDate,CurrentInstallment";
                            query += ",InstallmentDate,ProvReceipt) VALUES(";
                            query += cc1 + "," + iPayIdPaymntDetails + "," + ID + ",";
                            query += SqlNumber(dbInst[a, 1]);
                            query += "," + SqlNumber(dbInst[a, 1]);
                            query += "," + (a + 1);
                            query += ",#" + date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#,0,#";
                            query += date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#,'" + EscapeSql(dbInst[a, 0].ToString()) + "')";

                            
                            cmd.CommandText = query;
                            iImport = cmd.ExecuteNonQuery();
                            if (iImport == 0)
                            {
                                getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                trns.Rollback();
                                trns.Dispose();
                                return;
                            }
                            // The receipt amount is split across batches with integer division, so
                            // 500 over 3 batches gives 166 per subject.
                            int iPaidAmount = Convert.ToInt32(Convert.ToDecimal(dbInst[a, 1]))/sbatch.Length;
                            
                            for (int i = 0; i < sbatch.Length; i++)
                            {
                                query = "INSERT INTO SubjectWisePaymentDistrinbution(InstId,";
                                query += "SubjectId,RemainingAmount,PaidAmount,Discount) VALUES(";
                               
                                // Each installment gets one distribution row per subject.
                                // RemainingAmount is filled with the per-batch fee share, and
                                // PaidAmount with the per-batch receipt share.
                                query += cc1 + "," + ssubject[i] + ","+dFeeAmount+"," + iPaidAmount + ",0)";


                                cmd.CommandText = query;
                                iImport = cmd.ExecuteNonQuery();
                                if (iImport == 0)
                                {
                                    getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                    trns.Rollback();
                                    trns.Dispose();
                                    return;
                                }
                            }
                            cc1 += 1;
                        }

                            // The pending installment carries the per-batch due share with StudPay
                            // 0. It is numbered iNoInst, which follows the last receipt, has
                            // CurrentInstallment set to -1, and has an empty receipt number.
                            if (iRemainingAmount > 0)
                            {
                                query = "INSERT INTO InstallmentDetails(InstID,PayId,StudID,StudPay,";
                                query += "InstallmentAmount,InstalmentNo,PayDate,CurrentInstallment";
                                query += ",InstallmentDate,ProvReceipt) VALUES(";
                                query += cc1 + "," + iPayIdPaymntDetails + "," + ID + ",";
                                query += 0;
                                query += "," + iRemainingAmount + "," + iNoInst + ",#" + date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#,-1,#";
                                query += date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#,'')";


                                cmd.CommandText = query;
                                iImport = cmd.ExecuteNonQuery();
                                if (iImport == 0)
                                {
                                    getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                    trns.Rollback();
                                    trns.Dispose();
                                    return;
                                }
                                cc1 += 1;
                            }

                        // Only rows that reach this point count as imported. ID and cc move to the
                        // next student here, while cc1 and iPayId already advanced per insert.
                        iExamIndex++;
                        ID += 1;
                        cc += 1;

                        // The license check is asked about one more than the imported count. On
                        // refusal, license types 1 and 3 commit what was imported so far. Any
                        // other type leaves the transaction uncommitted before the loop stops.
                        if (!getSettings.checkLicenseONForm(iExamIndex + 1))
                        {
                            if (getSettings.s_iLicenseType == 1 ||
                            getSettings.s_iLicenseType == 3)
                            {
                                trns.Commit();
                                trns.Dispose();
                            }
                            bLicenseLimit = true;
                            break;
                        }
                    }
                    // A normal finish commits every imported student at once.
                    if (!bLicenseLimit)
                    {
                        trns.Commit();
                        trns.Dispose();
                    }
                    if (!string.IsNullOrEmpty(sNotImported))
                    {
                        String sSummary = "Total " + iExamIndex + " records imported out of " + j + "\n";
                        getSettings.Message_Success_Info(sSummary +
                            "Please click OK to save the file which contains the list of records which have not been imported.", "School Magica");
                        // The report header gets a timestamp in the current culture, and ErrorLog
                        // receives the summary followed by the rejected-row lines.
                        sSummary = sSummary + "\nList of Not Imported Records  " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt") + "\n Sn |  GM_Id  |       Name       | Reason \n\n";
                        ErrorLog(sSummary + sNotImported);
                    }
                    else
                    {
                        getSettings.Message_Success_Info("Total " + iExamIndex + " records imported out of " + j + "\n", "School Magica");
                    }
                    
                }
                catch (Exception ex)
                {
                    // Any exception in the loop, such as a bad date or a non-numeric amount, is
                    // shown here. The transaction is only disposed in the finally block and is
                    // never committed on this path.
                    getSettings.Message_Error(ex.Message, "School Magica");
                }
                finally
                {
                    trns.Dispose();
                }
            }
            else
                getSettings.Message_Warning("Please select the file containing student data.", "School Magica");
        }
        /// <summary>
        /// Runs sQuery inside a transaction on DataManager's connection. It then reads MAX(sGetId)
        /// from sTableNm in the same transaction, commits, and returns that maximum as a string. On
        /// any exception it rolls back, passes the exception to cwException and returns "0".
        /// </summary>
        public string InsertData(string sTableNm, string sQuery, string sGetId)
        {
            DataManager.GetConnection();
            cmd = DataManager.getCommand();
            OleDbTransaction trns = DataManager.conn.BeginTransaction();
            cmd.Transaction = trns;
            cmd.CommandText = sQuery;
            string sId = "SELECT MAX(" + sGetId + ") FROM " + sTableNm;
            int iInsert = 0;
            try
            {
                cmd.ExecuteNonQuery();
                cmd.CommandText = sQuery;
                cmd.CommandText = sId;
                // The cast needs the scalar to be an Int32. An empty table returns DBNull, and the
                // failed cast leads to the catch and a result of "0".
                iInsert = (Int32)cmd.ExecuteScalar();
                trns.Commit();
                trns.Dispose();
            }
            catch (Exception ex)
            {
                trns.Rollback();
                trns.Dispose();
                cwException(ex);
            }
            return Convert.ToString(iInsert);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// "a'b" becomes "a''b". A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Converts through decimal and formats with the invariant culture, so the SQL always gets
        /// a '.' decimal separator; for example 1500.5 becomes "1500.5". DBNull or non-numeric text
        /// throws.
        /// </summary>
        private static string SqlNumber(object oValue)
        {
            return Convert.ToDecimal(oValue).ToString(CultureInfo.InvariantCulture);
        }

    }
}
