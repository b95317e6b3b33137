/*
 * Imports class, subject and section rows from a spreadsheet DataTable into the Class, Subject,
 * Class_Section and Class_Details tables for the current session. Each row is validated first,
 * with messages collected in strserr and the form field errorFlag set. A row that fails is skipped
 * and errorFlag is reset for the next row. A row that passes creates a new class, then its
 * subjects, its sections and its class details, each id coming from maxID.MaxID and each insert
 * done through InsertData. At the end the imported count is shown, the messages are logged through
 * ErrorLogClassImport, and the file fields are cleared.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using SM.UserComponents;
using SM.Class;

namespace SM.Forms
{
    public partial class frmImportPreAdmissionDetails : Form
    {
        //Functions for Class Details - Start

        //Function to get the details from the excel sheet - Start
        public void Fetch_Create_ClassSubjectSection(DataTable dt)
        {
            string strserr = string.Empty;
            string[] compSubjects = new string[0];
            string[] optsubj = new string[0];
            string[] divArray = new string[0];

            int rowsError = 0;
            string className = "", ClassId = "", SubId = "", SectionId = "";
            string query = "", NoOfPeriods = "0", NoOfSections = "0", combClassSec = "";
            string[] Section;
            string[] compClassSec;
            int numOfPeriod;
            // rowsinserted is a form field, and it is reset here so the summary counts only this
            // import.
            rowsinserted = 0;

            for (int irow = 0; irow < dt.Rows.Count; irow++)
            {
                // Every per-row value is reset here so that nothing from the previous row reaches
                // this row's queries.
                ClassId = "0";
                SubId = "0";
                SectionId = "0";
                query = "";
                NoOfPeriods = "0";
                NoOfSections = "0";
                combClassSec = "";

                className = "";

                className = dt.Rows[irow]["CLASS"].ToString().Trim();
                // rowsError is increased for every row read, not only for failed rows. It
                // therefore serves as the 1-based row number in messages and as the total in the
                // final summary.
                rowsError++;
                if (string.IsNullOrEmpty(className))
                {
                    strserr +=  "Row " + rowsError + " -  Class Name not entered." + Environment.NewLine;
                    errorFlag = true;
                }

                if (dt.Rows[irow]["COMPULSORYSUBJECT"].ToString().Trim() != "")
                {
                    NoOfSections = "";
                    NoOfPeriods = "";

                    // NoOfSections holds the NOOFSUBJECTS text, which is the declared number of
                    // subjects for the class.
                    NoOfSections = dt.Rows[irow]["NOOFSUBJECTS"].ToString();
                    string xcompsubject = dt.Rows[irow]["COMPULSORYSUBJECT"].ToString().Trim();

                    // Entries are comma-separated 'name#periods' pairs, for example
                    // 'Maths#6,English#5' gives two entries.
                    compSubjects = xcompsubject.Split(',');

                    optsubj = new string[0];
                    if (dt.Rows[irow]["OPTIONALSUBJECT"].ToString().Trim() != "")
                    {
                        string optsub = dt.Rows[irow]["OPTIONALSUBJECT"].ToString().Trim();
                        optsubj = optsub.Split(',');
                    }

                    divArray = new string[compSubjects.Length + optsubj.Length];
                    // Only the length of divArray matters here. NoOfPeriods becomes the total
                    // number of listed entries, for example 3 compulsory plus 2 optional gives
                    // "5". A trailing comma adds an empty entry, and that entry is counted too.
                    NoOfPeriods = divArray.Length.ToString();

                    string str = NoOfPeriods;
                    // The pattern matches an optionally signed whole integer with surrounding
                    // spaces, such as ' 4 ' or '-2'. For anything else, such as '4a' or an empty
                    // cell, the match is empty.
                    string no = System.Text.RegularExpressions.Regex.Match(NoOfSections, @"^\s*[-+]?\d+\s*$").Value;

                    if (no == "")
                    {
                        // When errorFlag is already set for this row, follow-up messages are
                        // indented and leave out the 'Row n' prefix, so they read as part of the
                        // row's first message.
                        if (errorFlag == true)
                        {
                            strserr = strserr + "        Invalid number of subjects." + Environment.NewLine;
                            errorFlag = true;
                        }
                        else
                        {
                            strserr +=  "Row " + rowsError + " - Invalid number of subjects." + Environment.NewLine;
                            errorFlag = true;
                        }
                    }
                    else if (no != "")
                    {
                        // Convert.ToInt32 accepts the spaces and sign the pattern allowed. The
                        // declared count may not exceed the listed count: 4 declared with 5 listed
                        // passes, while 6 declared with 5 listed goes to the mismatch message.
                        if (Convert.ToInt32(NoOfSections) <= Convert.ToInt32(str))
                        {

                            int toCheckAvailSub = Convert.ToInt32(NoOfSections);

                            // Only the exact text "0" is reported here. A negative count is
                            // reported just below, and in both cases the period checks still run.
                            if (NoOfSections == "0")
                            {
                                if (errorFlag == true)
                                {
                                    strserr = strserr + "        Number of subjects cannot be 0." + Environment.NewLine;
                                    errorFlag = true;
                                }
                                else
                                {
                                    strserr +=  "Row " + rowsError + " -  Number of subjects cannot be 0." + Environment.NewLine;
                                    errorFlag = true;
                                }
                            }

                            if (toCheckAvailSub < 0)
                            {
                                if (errorFlag == true)
                                {
                                    strserr = strserr + "        Number of subjects cannot be negative." + Environment.NewLine;
                                    errorFlag = true;
                                }
                                else
                                {
                                    strserr +=  "Row " + rowsError + " - Number of subjects cannot be negative." + Environment.NewLine;
                                    errorFlag = true;
                                }
                            }

                            // Each non-empty compulsory entry must split on '#' into exactly two
                            // parts with a nonzero integer period count. With 'Maths' or
                            // 'Maths#x', numOfPeriod stays 0 because a failed TryParse also yields
                            // 0, so the entry is reported. The loop stops at the first bad entry,
                            // which keeps it to one message per list.
                            foreach (string divOpt2 in compSubjects)
                            {
                                if (!string.IsNullOrEmpty(divOpt2))
                                {
                                    string SubString = divOpt2;
                                    string[] list = SubString.Split('#');

                                    numOfPeriod = 0;
                                    if (list.Length == 2)
                                        if (int.TryParse(list[1], out numOfPeriod)) { }//Success, test value now has the value

                                    if (numOfPeriod == 0)
                                    {
                                        if (errorFlag == true)
                                        {
                                            strserr = strserr + "      Compulsory  Subject Periods In A Week Not Define OR Zero." + Environment.NewLine;
                                            errorFlag = true;
                                        }
                                        else
                                        {
                                            strserr += "Row " + rowsError + " - Compulsory Subject Periods In A Week Not Define OR Zero." + Environment.NewLine;
                                            errorFlag = true;
                                        }
                                        break;
                                    }
                                }
                            }
                            // Optional entries are checked the same way. A blank OPTIONALSUBJECT
                            // cell left optsubj empty above, so nothing is checked.
                            foreach (string divOpt2 in optsubj)
                            {
                                if (!string.IsNullOrEmpty(divOpt2))
                                {
                                    string SubString = divOpt2;
                                    string[] list = SubString.Split('#');

                                    numOfPeriod = 0;
                                    if (list.Length == 2)

                                        if (int.TryParse(list[1], out numOfPeriod)) { }//Success, test value now has the value

                                    if (numOfPeriod == 0)
                                    {
                                        if (errorFlag == true)
                                        {
                                            strserr = strserr + "       Optional Subject Periods In A Week Not Define OR Zero." + Environment.NewLine;
                                            errorFlag = true;
                                        }
                                        else
                                        {
                                            strserr +=  "Row " + rowsError + " - Optional Subject Periods In A Week Not Define OR Zero." + Environment.NewLine;
                                            errorFlag = true;
                                        }
                                        break;
                                    }
                                }

                            }
                        }
                        else
                        {

                            if (errorFlag == true)
                            {
                                strserr = strserr + "        Row " + rowsError + " - No. of Subjects and Subject count not match." + Environment.NewLine;
                                errorFlag = true;
                            }
                            else
                            {
                                strserr +=  "Row " + rowsError + " - No. of Subjects and Subject count not match." + Environment.NewLine;
                                errorFlag = true;
                            }
                        }
                    }
                }
                else
                {
                    // A blank compulsory list fails the row whatever the optional list holds.
                    strserr +=  "Row " + rowsError + " - Subjects not entered." + Environment.NewLine;
                    errorFlag = true;
                }

                // Sections are comma-separated names. Any entry that contains a digit, such as
                // 'A1', is reported, while 'A' or 'B' pass.
                if (dt.Rows[irow]["SECTION"].ToString().Trim() != "")
                {
                    compClassSec = new string[0];

                    string xCompClsSec = dt.Rows[irow]["SECTION"].ToString().Trim();
                    compClassSec = xCompClsSec.Split(',');

                    Section = new string[compClassSec.Length];

                    foreach (string clssec in compClassSec)
                    {
                        string no1 = System.Text.RegularExpressions.Regex.Match(clssec, @"\d+").Value;

                        if (no1 != "")
                        {
                            if (errorFlag == true)
                            {
                                strserr = strserr + "        Section '" + clssec + "' is Invalid." + Environment.NewLine;
                                errorFlag = true;
                            }
                            else
                            {
                                strserr +=  "Row " + rowsError + " - Section '" + clssec + "' is Invalid." + Environment.NewLine;
                                errorFlag = true;
                            }
                        }
                    }
                }

                // A row with any error goes no further. A blank line separates its messages from
                // the next row's, and errorFlag is cleared so the next row is validated from a
                // clean state.
                if (errorFlag == true)
                {
                    if (strserr.Length > 0)
                        strserr = strserr + Environment.NewLine;

                    errorFlag = false;
                    continue;
                }

                if (errorFlag == false)
                {
                    // Quotes in the class name are doubled before it goes into the SQL text, so
                    // a'b is sent as a''b. An empty result is treated as meaning no such class
                    // exists.
                    ClassId = getdata.getInfo("SELECT ClassID FROM Class WHERE Name='" + dt.Rows[irow]["CLASS"].ToString().Trim().Replace("'", "''") + "' ");

                    //If does not exists then insert data to the ClassId
                    if (string.IsNullOrEmpty(ClassId.Trim()) && !string.IsNullOrEmpty(dt.Rows[irow]["CLASS"].ToString().Trim()))
                    {
                        // The id of the new class becomes ClassId, and ClassId keys every subject,
                        // section and detail insert for this row.
                        query = "INSERT INTO Class(ClassId,Name) VALUES(" + maxID.MaxID("Class", "ClassId") + ",'" + dt.Rows[irow]["CLASS"].ToString().Replace("'", "''") + "');";
                        ClassId = InsertData("Class", query, "ClassId");
                    }
                    else
                    {
                        // A class that already exists is reported, and the whole row is skipped.
                        // Its subjects and sections are not added, rowsinserted is not increased,
                        // and errorFlag is not set.
                        strserr = strserr + "Row " + rowsError + " -  Class Name Already Exists." + Environment.NewLine;
                        continue;
                    }

                    string xcompsubject1 = dt.Rows[irow]["COMPULSORYSUBJECT"].ToString().Trim();
                    // The lists are split again from the raw cells. Unlike during validation, a
                    // blank OPTIONALSUBJECT now splits into one empty entry, and the loops below
                    // skip that entry.
                    compSubjects = xcompsubject1.Split(',');

                    string optsub1 = dt.Rows[irow]["OPTIONALSUBJECT"].ToString().Trim();
                    optsubj = optsub1.Split(',');

                    divArray = new string[compSubjects.Length + optsubj.Length];

                    //combine compulsory subjects and optional subjects
                    Array.Copy(compSubjects, divArray, compSubjects.Length);
                    Array.Copy(optsubj, 0, divArray, compSubjects.Length, optsubj.Length);

                    //Split the subject and Noof periods
                    for (int ic = 0; ic < compSubjects.Length; ic++)
                    {
                        // Only entries in valid 'name#periods' form with a positive count are
                        // processed. A subject is looked up by name within this class and inserted
                        // only if it is absent, with IsOptional false. Slot ic of divArray then
                        // holds the subject id.
                        if (!string.IsNullOrEmpty(compSubjects[ic]) && !string.IsNullOrEmpty(ClassId.Trim()))
                        {
                            string NewSubString = compSubjects[ic];
                            string[] list = NewSubString.Split('#');
                            if (list.Length == 2)
                            {
                                numOfPeriod = 0;
                                string SubjectName = list[0].Replace("'", "''");

                                if (int.TryParse(list[1], out numOfPeriod)) { }//Success, test value now has the value

                                if (numOfPeriod > 0)
                                {
                                    SubId = getdata.getInfo("SELECT SubjectID FROM Subject WHERE Name='" + SubjectName.Trim() + "' AND ClassId=" + ClassId.Trim());

                                    if (string.IsNullOrEmpty(SubId) && !string.IsNullOrEmpty(dt.Rows[irow]["COMPULSORYSUBJECT"].ToString().Trim()))
                                    {
                                        // The bool is concatenated as its .NET text, so the SQL
                                        // receives False here and True in the optional insert.
                                        query = "INSERT INTO Subject(SubjectID, Name, ClassId, IsOptional,NoOfPeriods) VALUES(" + maxID.MaxID("Subject", "SubjectID") + ",'" + SubjectName.Trim() + "'," + ClassId + "," + false + "," + numOfPeriod + ")";
                                        SubId = InsertData("Subject", query, "SubjectId");
                                    }
                                    divArray.SetValue(SubId, ic);
                                }
                            }
                        }
                    }

                    // Optional subjects take the same path, looked up within this class and
                    // inserted if absent, with IsOptional true.
                    for (int ico = 0; ico < optsubj.Length; ico++)
                    {
                        if (!string.IsNullOrEmpty(optsubj[ico]) && !string.IsNullOrEmpty(ClassId.Trim()))
                        {
                            string NewSubString = optsubj[ico];
                            string[] list = NewSubString.Split('#');
                            if (list.Length == 2)
                            {
                                numOfPeriod = 0;
                                string SubjectName = list[0].Replace("'", "''");

                                if (int.TryParse(list[1], out numOfPeriod)) { }//Success, test value now has the value

                                if (numOfPeriod > 0)
                                {
                                    SubId = getdata.getInfo("SELECT SubjectID FROM Subject WHERE  Name='" + SubjectName.Trim() + "' AND ClassId=" + ClassId.Trim());

                                    if (string.IsNullOrEmpty(SubId) && !string.IsNullOrEmpty(dt.Rows[irow]["OPTIONALSUBJECT"].ToString().Trim()))
                                    {
                                        query = "INSERT INTO Subject(SubjectID, Name, ClassId, IsOptional,NoOfPeriods) VALUES(" + maxID.MaxID("Subject", "SubjectID") + ",'" + SubjectName.Trim() + "'," + ClassId + "," + true + "," + numOfPeriod + ")";
                                        SubId = InsertData("Subject", query, "SubjectId");
                                    }
                                    divArray.SetValue(SubId, ico);
                                }
                            }
                        }
                    }

                    string xSectionClass = dt.Rows[irow]["SECTION"].ToString().Trim();
                    compClassSec = xSectionClass.Split(',');

                    Section = new string[compClassSec.Length];

                    for (int icla = 0; icla < compClassSec.Length; icla++)
                    {
                        // SectionId was reset to "0" for this row, so the first non-empty entry
                        // passes this check.
                        if (!string.IsNullOrEmpty(compClassSec[icla]) && !string.IsNullOrEmpty(SectionId.Trim()))
                        {
                            if (ClassId != "")
                            {
                                // The lookup is by class and session. On the first entry no
                                // section exists yet for a newly created class, so the inner loop
                                // inserts one section per listed name, named CLASS-section with
                                // InstructorID 0. For example, class 'V' with 'A,B' gives 'V-A'
                                // and 'V-B'. On later entries the lookup finds a section and the
                                // loop moves on.
                                SectionId = getdata.getInfo("SELECT SectionID FROM Class_Section WHERE ClassID=" + ClassId + " AND SessionId=" + getSettings.s_iSessionId);

                                if (string.IsNullOrEmpty(SectionId.Trim()) && !string.IsNullOrEmpty(dt.Rows[irow]["SECTION"].ToString().Trim()))
                                {
                                    foreach (string sec in compClassSec)
                                    {
                                        query = "INSERT INTO Class_Section(SectionID, ClassID, SectionName, InstructorID, SessionId) VALUES (" + maxID.MaxID("Class_Section", "SectionID") + "," + ClassId + ",'" + dt.Rows[irow]["CLASS"].ToString().Trim().Replace("'", "''") + "-" + sec.Replace("'", "''") + "',0," + getSettings.s_iSessionId + ")";
                                        SectionId = InsertData("Class_Section", query, "SectionID");
                                    }
                                    // The id of the last section inserted is stored at the current
                                    // index.
                                    Section.SetValue(SectionId, icla);
                                }
                                else
                                    continue;
                            }
                            else
                                continue;
                        }
                    }

                    if (ClassId != "")
                    {
                        // Class details are created only once per class and session.
                        string ClassSectionId = getdata.getInfo("SELECT Class_D_Id FROM Class_Details WHERE ClassId=" + ClassId + " AND SessionId=" + getSettings.s_iSessionId); ;

                        if (string.IsNullOrEmpty(ClassSectionId.Trim()) && !string.IsNullOrEmpty(dt.Rows[irow]["NOOFSUBJECTS"].ToString().Trim()))
                        {
                            // MaxSubjects takes the NOOFSUBJECTS cell text as written, which
                            // validation has already confirmed to be an integer.
                            query = "INSERT INTO Class_Details(Class_D_Id, ClassId, MaxSubjects, SessionId) VALUES (" + maxID.MaxID("Class_Details", "Class_D_Id") + "," + ClassId + "," + dt.Rows[irow]["NOOFSUBJECTS"].ToString() + "," + getSettings.s_iSessionId + ")";
                            ClassSectionId = InsertData("Class_Details", query, "Class_D_Id");
                        }
                    }

                    // A row is counted only if it passed validation and created a new class.
                    rowsinserted++;
                }
            }//input file row count forloop end

            // Any collected message, including 'already exists' ones, shows the partial count and
            // writes the form's sErrorLog text followed by strserr to the log.
            if (!string.IsNullOrEmpty(strserr))
            {
                getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully out of " + rowsError + "\nPlease see error log file for details.", "School Magica");
                ErrorLogClassImport(this.sErrorLog + Environment.NewLine + strserr);
            }
            else
            {
                if (rowsinserted < rowsError)
                {
                    getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully out of " + rowsError + "\nPlease see error log file for details.", "School Magica");
                    ErrorLogClassImport(strserr);
                }
                else 
                    getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully.", "School Magica");
            }
            // The path box and the file dialog name are cleared, so the next import starts from a
            // fresh file choice.
            txtClassPath.Text = "";
            openFileClassDetails.FileName = "";
        }//create function
        //Function to get the details from the excel sheet - End
        
                
       
    }//Form End
}//Namespace End
