/*
 * Exports registered students of the current session to an Excel workbook, one row per student,
 * with the student's subjects and up to twelve fee installments laid out in fixed column blocks.
 * On load, the class and student combo boxes are filled, and choosing a class narrows the student
 * list. btnShow_Click builds a filter from the combos and status check boxes, runs the main query
 * and fills the placeholder columns from two more queries for each student. It then asks for a
 * file name and hands the DataSet to a BackgroundWorker that writes it through Excel automation
 * while a modal progress form stays open. The sSQL, StudId, ClassId and isExport fields are shared
 * state between these handlers.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SM.Class;
using System.Data;
namespace SM.Forms
{
    public partial class frmStudentDetailsExport : Form
    {
        public frmStudentDetailsExport()
        {
            InitializeComponent();
        }

        #region Declaration
        Validation val = new Validation();
        ObjectClass obj = new ObjectClass();
        DataSync dbsync = new DataSync();
        clsID maxID = new clsID();
        /// <summary>
        /// Every query in this form goes through GetData, both to fill combo boxes and to return
        /// DataSets whose first table holds the result.
        /// </summary>
        clsGetData GetData = new clsGetData();
        #endregion

        #region close
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        /// <summary>
        /// Fills the student combo with registered students whose status is 1 and RTE is false,
        /// each shown as the full name followed by the registration number in brackets, then fills
        /// the class combo from the Class table sorted by SortingOrder.
        /// </summary>
        private void frmStudentDetailsExport_Load(object sender, EventArgs e)
        {
            sSQL = "SELECT sr.StudId,(sr.fName &' '& sr.MName &' '& sr.LName &'('& sr.RegistrationNumber &')') AS StudName FROM StudentReg sr WHERE sr.Reg=1 AND sr.StudStatus=1 AND sr.RTE=false ORDER BY sr.FName,sr.MName,sr.LName";
            GetData.Fillcombo_Distinct(cboStudName,sSQL,"StudName","StudId",true);
            GetData.Fillcombo(cboClassSearch, "Class", "Name", "ClassId", true, "SortingOrder");
        }

        /// <summary>
        /// Size handling is left to the Validation helper on every resize.
        /// </summary>
        private void frmStudentDetailsExport_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        
        /// <summary>
        /// Changing the class reloads the student combo, which also clears any student picked
        /// earlier.
        /// </summary>
        private void cboClassSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStudentName();
        }

        /// <summary>
        /// Index 0 of the class combo counts as no class chosen. With a class, the list is limited
        /// to that class in the current session; otherwise it falls back to all registered students
        /// with status 1. The result overwrites the shared sSQL field.
        /// </summary>
        private void getStudentName()
        {
            if (cboClassSearch.SelectedIndex > 0)
            {
                sSQL = "SELECT sr.StudId, (sr.FName & ' ' & sr.MName & ' ' & sr.LName & '(' & sr.RegistrationNumber & ')') AS StudentName FROM StudentReg AS sr INNER JOIN StudentClass sc ON sr.StudID = sc.StudID WHERE sr.StudStatus=1 AND sr.RTE=False AND sc.ClassId=" + cboClassSearch.SelectedValue + " AND sc.SessionId=" + getSettings.s_iSessionId + " ORDER BY sr.FName";
            }
            else
            {
                sSQL = "SELECT sr.StudId,(sr.fName &' '& sr.MName &' '& sr.LName &'('& sr.RegistrationNumber &')') AS StudentName FROM StudentReg sr WHERE sr.Reg=1 AND sr.StudStatus=1 ORDER BY sr.FName,sr.MName,sr.LName";
            }
            GetData.Fillcombo_Distinct(cboStudName, sSQL, "StudentName", "StudId", true);
        }

        /// <summary>
        /// Builds and runs the export query, fills the subject and fee placeholder columns for each
        /// student, then asks where to save and starts the background export. Nothing is written to
        /// disk until a file name is confirmed.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            string saveFileName = string.Empty;
            
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string searchCond = "";
            DataSet dsAllStudents = new DataSet();
            DataSet dsStudSubjects = new DataSet();
            DataSet dsRecord=new DataSet();

            // Each chosen combo adds an AND clause; with neither chosen, searchCond stays empty
            // and the query covers every student that matches the status and session. The selected
            // ids are also kept in the ClassId and StudId fields.
            if (cboClassSearch.SelectedIndex > 0)
            {
                ClassId = Convert.ToInt32(cboClassSearch.SelectedValue);
                searchCond = searchCond + " AND sc.ClassID=" + ClassId;
            }
            if (cboStudName.SelectedIndex > 0)
            {
                StudId = Convert.ToInt32(cboStudName.SelectedValue);
                searchCond = searchCond + " AND sr.StudID=" + StudId;
            }

            // The two date pickers are hidden in the designer, yet their dates still gate the
            // export; their values do not enter any query.
            if (dtFrom.Value.Date > dtTo.Value.Date)
            {
                getSettings.Message_Warning("From date should not be greater than To date.", "School Magica");
            }
            else if(!chkActive.Checked && !chkInactive.Checked && !chkArchive.Checked)
            {
                getSettings.Message_Warning("Please select at least one option to view the student.", "School Magica");
            }
            else
            {
                // Builds the status list for the SQL IN clause. Active adds "1,", Inactive adds
                // "2,", Archive adds "3". For example, Active plus Inactive gives "1,2,", which
                // TrimEnd(',') turns into "1,2" in the query; Archive alone gives "3".
                string strStudStatus=string.Empty;
                
                if(chkActive.Checked)
                    strStudStatus=1+",";
                if(chkInactive.Checked)
                    strStudStatus=strStudStatus+2+",";
                if(chkArchive.Checked)
                    strStudStatus=strStudStatus+3;

                // The INNER JOINs to StudentSubject and Subject keep only students with at least
                // one subject row, and DISTINCT folds the repeats that several subjects would
                // cause. Although StudentClass is LEFT JOINed, the sc.SessionId test in WHERE
                // drops students with no class row in the current session. SUBJECT and the twelve
                // blocks of eleven payment columns are selected as empty strings, so the columns
                // exist and can be filled in below.
                sSQL = @"SELECT distinct sr.StudID,Format([sr.JoinDate],'mm/dd/yyyy') AS ADMISSIONDATE, sr.RegistrationNumber AS ADMISSIONNO,
                    sr.FName AS FIRSTNAME, sr.MName AS MIDDLENAME, sr.LName AS LASTNAME, sr.F_FName AS FATHERFIRSTNAME, 
                    sr.F_MName AS FATHERMIDDLENAME, sr.F_LName AS FATHERLASTNAME, sr.M_FName AS MOTHERFIRSTNAME, 
                    sr.M_MName AS MOTHERMIDDLENAME, sr.M_LName AS MOTHERLASTNAME, sr.Address AS ADDRESS,sr.CurrentAddress AS CURRENT_ADDRESS, 
                    sr.Nationality AS NATIONALITY,sr.MotherTongue AS MOTHER_TONGUE, sr.Religion AS RELIGION, sr.Caste AS CASTE,sr.SubCaste AS SUBCASTE,sr.Tehsil AS TEHSIL,
                    sr.District AS DISTRICT,sr.Country AS COUNTRY, sr.City AS CITY, sr.State AS STATE, sr.Pincode AS PINCODE,
                    IIf(sr.Gender=0,'Male','Female') AS GENDER,Format([sr.DOB],'mm/dd/yyyy') AS DATEOFBIRTH, sr.Category As CATEGORY, 
                    (SELECT f.FeeCategoryType FROM FeeCategory f WHERE f.FeeCategoryID=sc.FeeCategoryid) AS FEECATEGORY, 
                    (SELECT House FROM House h WHERE h.HouseId=sr.HouseId) AS HOUSE, 
                    (SELECT Curriculum FROM CurriculumFollowed cf WHERE cf.CurriculumId=sr.CurriculumId) AS CURRICULUM,
                    sr.Contact As PERSONALCONTACT, sr.Home AS LANDLINE, sr.FMob AS FATHERSMOBILE, sr.MMob AS MOTHERSMOBILE, sr.EmailID AS EMAIL_ID, 
                    sr.AadharCardNo AS AADHARCARDNO,iif(sr.Handicap=true,'Yes','No') As Handicap,IIF(sr.Onlychild=true,'Yes','No') As Onlychild,
                    IIF(sr.Minority,'Yes','No') AS Minority,IIF(sr.Hostel=true,'Yes','No') AS Hostel,sr.HostelName, 
                    IIF(sr.HostelServicesPayment=Yes,'Payment','Free') AS HOSTEL_SERVICE,sr.WardenName AS WARDEN_NAME,sr.WardenMobile AS WARDEN_MOBILE,sr.BPLNo,
                    sr.ACNo AS ACNO,sr.ACHolder AS ACHOLDER,sr.IFSCCode AS IFSCCODE,sr.GuardianName AS GUARDIAN_NAME,sr.GuardianMobile AS GUARDIAN_MOBILE,
                    (SELECT b.BranchName FROM Branch b WHERE b.BranchId=sr.BranchId) AS BRANCH,
                    IIF(sr.WithParents=Yes,'With Parents Or Gaurdian','Without Parents Or Gaurdian') AS WITHPARENTS,
                    sr.Reference AS REFERENCE, sr.Remarks AS REMARK, Class.Name AS CLASS, Class_Section.SectionName AS [SECTION],
                    '' AS SUBJECT,
                    '' AS PAYDATE1,'' AS MONTH1,'' AS YEAR1,'' AS CLASSFEE1,'' AS OTHERFEE1,'' AS DISCOUNTAMOUNT1,'' AS TAXAMOUNT1,'' AS AMOUNTPAID1,
                    '' AS RECEIPTNUMBER1,'' AS REMARKS1,'' AS OTHERFEENAME1,
                    '' AS PAYDATE2,'' AS MONTH2,'' AS YEAR2,'' AS CLASSFEE2,'' AS OTHERFEE2,'' AS DISCOUNTAMOUNT2,'' AS TAXAMOUNT2,'' AS AMOUNTPAID2,
                    '' AS RECEIPTNUMBER2,'' AS REMARKS2,'' AS OTHERFEENAME2,
                    '' AS PAYDATE3,'' AS MONTH3,'' AS YEAR3,'' AS CLASSFEE3,'' AS OTHERFEE3,'' AS DISCOUNTAMOUNT3,'' AS TAXAMOUNT3,'' AS AMOUNTPAID3,
                    '' AS RECEIPTNUMBER3,'' AS REMARKS3,'' AS OTHERFEENAME3,
                    '' AS PAYDATE4,'' AS MONTH4,'' AS YEAR4,'' AS CLASSFEE4,'' AS OTHERFEE4,'' AS DISCOUNTAMOUNT4,'' AS TAXAMOUNT4,'' AS AMOUNTPAID4,
                    '' AS RECEIPTNUMBER4,'' AS REMARKS4,'' AS OTHERFEENAME4,
                    '' AS PAYDATE5,'' AS MONTH5,'' AS YEAR5,'' AS CLASSFEE5,'' AS OTHERFEE5,'' AS DISCOUNTAMOUNT5,'' AS TAXAMOUNT5,'' AS AMOUNTPAID5,
                    '' AS RECEIPTNUMBER5,'' AS REMARKS5,'' AS OTHERFEENAME5,
                    '' AS PAYDATE6,'' AS MONTH6,'' AS YEAR6,'' AS CLASSFEE6,'' AS OTHERFEE6,'' AS DISCOUNTAMOUNT6,'' AS TAXAMOUNT6,'' AS AMOUNTPAID6,
                    '' AS RECEIPTNUMBER6,'' AS REMARKS6,'' AS OTHERFEENAME6,
                    '' AS PAYDATE7,'' AS MONTH7,'' AS YEAR7,'' AS CLASSFEE7,'' AS OTHERFEE7,'' AS DISCOUNTAMOUNT7,'' AS TAXAMOUNT7,'' AS AMOUNTPAID7,
                    '' AS RECEIPTNUMBER7,'' AS REMARKS7,'' AS OTHERFEENAME7,
                    '' AS PAYDATE8,'' AS MONTH8,'' AS YEAR8,'' AS CLASSFEE8,'' AS OTHERFEE8,'' AS DISCOUNTAMOUNT8,'' AS TAXAMOUNT8,'' AS AMOUNTPAID8,
                    '' AS RECEIPTNUMBER8,'' AS REMARKS8,'' AS OTHERFEENAME8,
                    '' AS PAYDATE9,'' AS MONTH9,'' AS YEAR9,'' AS CLASSFEE9,'' AS OTHERFEE9,'' AS DISCOUNTAMOUNT9,'' AS TAXAMOUNT9,'' AS AMOUNTPAID9,
                    '' AS RECEIPTNUMBER9,'' AS REMARKS9,'' AS OTHERFEENAME9,
                    '' AS PAYDATE10,'' AS MONTH10,'' AS YEAR10,'' AS CLASSFEE10,'' AS OTHERFEE10,'' AS DISCOUNTAMOUNT10,'' AS TAXAMOUNT10,'' AS AMOUNTPAID10,
                    '' AS RECEIPTNUMBER10,'' AS REMARKS10,'' AS OTHERFEENAME10,
                    '' AS PAYDATE11,'' AS MONTH11,'' AS YEAR11,'' AS CLASSFEE11,'' AS OTHERFEE11,'' AS DISCOUNTAMOUNT11,'' AS TAXAMOUNT11,'' AS AMOUNTPAID11,
                    '' AS RECEIPTNUMBER11,'' AS REMARKS11,'' AS OTHERFEENAME11,
                    '' AS PAYDATE12,'' AS MONTH12,'' AS YEAR12,'' AS CLASSFEE12,'' AS OTHERFEE12,'' AS DISCOUNTAMOUNT12,'' AS TAXAMOUNT12,'' AS AMOUNTPAID12,
                    '' AS RECEIPTNUMBER12,'' AS REMARKS12,'' AS OTHERFEENAME12
                    FROM ((((Subject AS s INNER JOIN (StudentReg AS sr INNER JOIN StudentSubject AS ss ON sr.StudID = ss.StudID) ON s.SubjectID = ss.SubjectID) LEFT JOIN StudentSection ON sr.StudID = StudentSection.StudID) LEFT JOIN StudentClass AS sc ON sr.StudID = sc.StudID) LEFT JOIN Class_Section ON StudentSection.SectionID = Class_Section.SectionID) LEFT JOIN Class ON sc.ClassID = Class.ClassID 
                    WHERE (((sr.Reg)=1)" + searchCond + @" AND ((sr.StudStatus) In (" + strStudStatus.TrimEnd(',') + ")) AND ((sc.SessionId)=" + getSettings.s_iSessionId + @")) 
                    ORDER BY sr.StudID";

                dsAllStudents = GetData.getInfo(sSQL, "StudentReg");

                // An empty result shows a warning and skips the save dialog.
                if (dsAllStudents.Tables[0].Rows.Count > 0)
                {
                    // Holds every InstId already written. It is created once for the whole export,
                    // not once per student, so an InstId is written at most once in the file.
                    ArrayList arrayList = new ArrayList();
                    foreach (DataRow dr in dsAllStudents.Tables[0].Rows)
                    {
                        // This query fetches the subjects of every student in the session, not
                        // just the current one; the loop below keeps the rows whose StudID
                        // matches, compared as strings.
                        dsStudSubjects = GetData.getInfo("SELECT ss.StudID AS StudID, ss.SubjectID AS SubjectID, s.Name AS SUBJECT FROM StudentSubject AS ss LEFT JOIN Subject AS s ON ss.SubjectID = s.SubjectID WHERE ss.SessionId=" + getSettings.s_iSessionId + " ORDER BY ss.StudID, ss.SubjectID", "Subject");
                        foreach (DataRow drSub in dsStudSubjects.Tables[0].Rows)
                        {
                            // Subjects are appended with a trailing comma, for example
                            // "Maths,Science," which the next step trims to "Maths,Science". A
                            // student with no matching rows keeps the empty string from the query.
                            if (dr["StudID"].ToString() == drSub["StudID"].ToString())
                                dr["SUBJECT"] = dr["SUBJECT"] + drSub["SUBJECT"].ToString() + ",";
                        }
                        dr["SUBJECT"] = dr["SUBJECT"].ToString().TrimEnd(',');

                        // Fee rows for one student, oldest payment first. The LEFT JOIN to other
                        // fees can return several rows for one installment, one for each extra
                        // fee, all with the same InstId.
                        dsRecord = GetData.getInfo(@"SELECT smf.StudID, Format([smf.payDate],'dd/MM/yyyy') AS payDate, smf.MonthName, sof.PayYear, smf.Amount AS ClassFee, 
                        sof.Amount AS OtherFee, id.Discount, id.taxAmount, id.InstallmentAmount, id.ReceiptNo, pd.Remark, opf.Discription,id.InstId 
                        FROM (((StudentsMonthFees AS smf LEFT JOIN StudentsOtherFees AS sof ON smf.InstID = sof.InstID) LEFT JOIN OptionalFees AS opf ON sof.OtherFeesID = opf.FeesID) INNER JOIN InstallmentDetails AS id ON smf.InstID = id.InstID) INNER JOIN PaymentDetails pd ON smf.PAyID = pd.PayID 
                        WHERE smf.StudID=" + Convert.ToInt32(dr["StudID"].ToString()) + " ORDER BY smf.payDate", "TempTable");

                        if (dsRecord.Tables[0].Rows.Count > 0)
                        {
                            // colNo is set again for each student, so each student's first new
                            // installment goes into block 1. With StudID still in the table,
                            // PAYDATE1 is ordinal 58, block n starts at 58 + 11*(n-1), and block
                            // 12 fills ordinals 179 to 189.
                            int Inst = 0;
                            // The payment blocks start at the PAYDATE1 column of the SELECT
                            // above; each takes 11 columns, so block n starts 11*(n-1) after it.
                            int colNo = dsAllStudents.Tables[0].Columns["PAYDATE1"].Ordinal;

                            for (int rowCount = 0; rowCount < dsRecord.Tables[0].Rows.Count; rowCount++)
                            {
                                // A value that does not parse leaves Inst at 0, so such rows share
                                // the InstId 0 and are written together.
                                int.TryParse(dsRecord.Tables[0].Rows[rowCount]["InstId"].ToString(), out Inst);
                                if (!arrayList.Contains(Inst))
                                {
                                    // The while loop runs at most once because of the break below,
                                    // so it works as a bounds check. Once colNo passes the last
                                    // column (after twelve blocks), further
                                    // installments for this student are dropped silently.
                                    while (colNo < dsAllStudents.Tables[0].Columns.Count)
                                    {
                                        string discription = "";
                                        string amount = "";

                                        // All rows of this installment are gathered so that its
                                        // extra fees can be merged into one block.
                                        DataRow[] drRecords = dsRecord.Tables[0].Select("InstId=" + Inst);

                                        // Joins the extra fee amounts and their names with commas,
                                        // in matching order. For example, rows (500, Bus) and
                                        // (200, Lab) give OTHERFEE "500,200" and OTHERFEENAME
                                        // "Bus,Lab".
                                        foreach (DataRow dRow in drRecords)
                                        {
                                            discription = discription + dRow["Discription"] + ",";
                                            amount = amount + dRow["OtherFee"] + ",";
                                        }
                                        // The other nine fields of the block come from the first
                                        // row seen for this installment, which is its earliest
                                        // payment date.
                                        dr[colNo] = dsRecord.Tables[0].Rows[rowCount]["payDate"].ToString(); ;
                                        dr[colNo + 1] = dsRecord.Tables[0].Rows[rowCount]["MonthName"].ToString();
                                        dr[colNo + 2] = dsRecord.Tables[0].Rows[rowCount]["PayYear"].ToString();
                                        dr[colNo + 3] = dsRecord.Tables[0].Rows[rowCount]["ClassFee"].ToString();
                                        dr[colNo + 4] = amount.Trim().TrimEnd(',');
                                        dr[colNo + 5] = dsRecord.Tables[0].Rows[rowCount]["Discount"].ToString();
                                        dr[colNo + 6] = dsRecord.Tables[0].Rows[rowCount]["taxAmount"].ToString(); ;
                                        dr[colNo + 7] = dsRecord.Tables[0].Rows[rowCount]["InstallmentAmount"].ToString();
                                        dr[colNo + 8] = dsRecord.Tables[0].Rows[rowCount]["ReceiptNo"].ToString();
                                        dr[colNo + 9] = dsRecord.Tables[0].Rows[rowCount]["Remark"].ToString();
                                        dr[colNo + 10] = discription.Trim().TrimEnd(',');
                                        // The installment is marked as done, and colNo moves 11
                                        // columns to the next block. After block 12 colNo becomes
                                        // 190, which equals the column count, so the while test
                                        // fails from then on.
                                        arrayList.Add(Inst);
                                        colNo = colNo + 11;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Cancelling returns after all the data work is done, and nothing is exported.
                    saveFileDialog.FileName = "Student Details.xls";
                    saveFileDialog.Filter = "Excel Worksheets|*.xls";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        saveFileName = saveFileDialog.FileName;
                    }
                    else
                    {
                        return;
                    }

                    // arg holds a reference to the same DataSet, so removing StudID on the next
                    // line also changes what the worker gets. StudID is removed only now because
                    // the fee and subject lookups above needed it.
                    object[] arg = new object[] { dsAllStudents, saveFileName };
                    dsAllStudents.Tables[0].Columns.Remove(dsAllStudents.Tables[0].Columns["StudID"]);
                    // RunWorkerAsync comes before ShowDialog. The completed event is posted to the
                    // UI message loop, which the modal progress form pumps, so that handler can
                    // close the form even if the work ends at once.
                    process = new processing();
                    worker = new System.ComponentModel.BackgroundWorker();
                    worker.DoWork += new System.ComponentModel.DoWorkEventHandler(ExportStudentDataToExcel);
                    worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(ExportStudentDataComplete);
                    worker.RunWorkerAsync(arg);
                    process.ShowDialog();
                }
                else
                {
                    getSettings.Message_Warning("No Student found for selected criteria.", "School Magica");
                }
            }
        }

        System.ComponentModel.BackgroundWorker worker;
        processing process;

        /// <summary>
        /// Runs on the worker thread. It numbers the rows in a new first column, writes the header
        /// and every cell through Excel automation, saves the workbook as an .xls file and releases
        /// the COM objects. Success is reported back only through the isExport flag.
        /// </summary>
        private void ExportStudentDataToExcel(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            try
            {
                object[] arg = (object[])e.Argument;

                DataSet dsStudData = (DataSet)arg[0];
                string strFile = (string)arg[1];

                // SNO is placed at ordinal 0 and numbered from 1, so every data column moves one
                // place right. The sheet then has 190 columns, from A to GH.
                DataColumn d = dsStudData.Tables[0].Columns.Add("SNO", typeof(Int32));
                d.SetOrdinal(0);
                int i = 1;
                
                foreach (DataRow row in dsStudData.Tables[0].Rows)
                { row[0] = i; i++; }

                Microsoft.Office.Interop.Excel.Application XcelApp;
                Microsoft.Office.Interop.Excel.Workbook workbook;
                Microsoft.Office.Interop.Excel.Worksheet wsh;

                object missing = System.Reflection.Missing.Value;

                XcelApp = new Microsoft.Office.Interop.Excel.Application();

                workbook = XcelApp.Workbooks.Add(missing);

                wsh = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];

                // Columns B to G, which after SNO hold ADMISSIONDATE, ADMISSIONNO, FIRSTNAME,
                // MIDDLENAME, LASTNAME and FATHERFIRSTNAME, get the text format "@". This makes
                // Excel keep those values as written instead of turning them into dates or
                // numbers.
                Microsoft.Office.Interop.Excel.Range range = wsh.get_Range("b1", "g" + (dsStudData.Tables[0].Rows.Count + 1));
                range.NumberFormat = "@";

                // Styles the header row, from A1 across to column GI (column 191).
                range = wsh.get_Range("a1", "GI1");
                range.Font.Color = ColorTranslator.ToOle(Color.Black);
                range.Interior.ColorIndex = 15;
                range.Font.Size = 12;
                range.Font.Bold = true;

                // Excel cells are 1-based, so DataTable column Idx-1 goes to sheet column Idx.
                // Data starts at sheet row 2, under the header row.
                for (int Idx = 1; Idx < dsStudData.Tables[0].Columns.Count + 1; Idx++)
                {
                    wsh.Cells[1, Idx] = dsStudData.Tables[0].Columns[Idx - 1].ColumnName;
                }

                for (int Idx = 0; Idx <= dsStudData.Tables[0].Rows.Count - 1; Idx++)
                {
                    for (int Jdx = 0; Jdx <= dsStudData.Tables[0].Columns.Count - 1; Jdx++)
                    {
                        wsh.Cells[(Idx + 2), Jdx + 1] = dsStudData.Tables[0].Rows[Idx][Jdx].ToString();
                    }
                }

                // With alerts off, SaveAs does not stop to ask about an existing file, which would
                // otherwise block a worker that has no window.
                XcelApp.DisplayAlerts = false;
                workbook.SaveAs(strFile, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing,
                missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, missing,
                missing, missing, missing, missing);
                workbook.Close(true, missing, missing);

                XcelApp.DisplayAlerts = true;
                XcelApp.Quit();
                releaseObject(wsh);
                releaseObject(workbook);
                releaseObject(XcelApp);

                // This line is reached only when every step above has worked.
                isExport = true;
            }
            catch
            {
                // Any exception ends up here with the same message, and isExport stays false, so
                // no success message follows.
                getSettings.Message_Warning("File is opened by another process, Please close the file & export again.", "School Magica");
            }
        }

        bool isExport = false;
        string sSQL = "";
        int StudId = 0;
        int ClassId = 0;

        /// <summary>
        /// Runs on the UI thread after the worker ends. It closes the progress dialog, which lets
        /// btnShow_Click return from ShowDialog.
        /// </summary>
        private void ExportStudentDataComplete(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (isExport)
            {
                // The flag is reset so that the next export starts from false.
                isExport = false;
                getSettings.Message_Success_Info("Student Details Exported Successfully.", "School Magica");
            }
        }

        /// <summary>
        /// Each call releases one reference on the COM object's wrapper and then forces a garbage
        /// collection, whatever the result of the release.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Typing selects the first student whose text starts with what was typed. When FindString
        /// finds no match it returns -1, and the current selection stays as it is.
        /// </summary>
        private void txtStudSearch_TextChanged(object sender, EventArgs e)
        {
            int i = cboStudName.FindString(txtStudSearch.Text);

            if (!(i < 0))
            {
                cboStudName.SelectedIndex = i;
            }
        }
    }
} 
