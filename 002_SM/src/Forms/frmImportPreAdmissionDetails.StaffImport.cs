/*
 * Imports staff rows from a DataTable into the trainer tables, one row at a time. Each row is
 * checked for name, contact number, gender, dates, class, subjects and duplicates, and every
 * problem is added to a text log under that row's number. A row that passes gets a TrainerDetails
 * record, created only when no trainer has the same first, middle and last name, plus one
 * Trainer_Subjects link for each comma-separated subject of its class. The shared field errorFlag
 * is reset for each row and rowsinserted is reset on entry, and the dtStaffDateFormat selection
 * decides how dates are read. At the end a summary message is shown, the log is written through
 * ErrorLogStaffImport when anything was rejected, and the path, file name and format selectors are
 * cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmImportPreAdmissionDetails : Form
    {
        #region StaffDetails Import
        /// <summary>
        /// Expects the columns STAFF_FNAME, STAFF_MNAME, STAFF_LNAME, CONTACTNO, GENDER, DOB,
        /// JOINDATE, CLASS, SUBJECT, E-MAILID and ADDRESS; a missing column throws from the row
        /// indexer and ends the whole import.
        /// </summary>
        public void Fetch_Create_StaffDetails(DataTable dtStaff)
        {
            string fName = "", mName = "", lName = "", FullName = "", str, Subjects = "";
            string DOB="";
            string DOJ="";
            string errorLog = string.Empty;

            string Class="";
            // Reset so the closing summary counts only the rows written in this call.
            rowsinserted = 0;
            // ctr is the 1-based row number used in log lines and as the total in the summary;
            // iGen is the gender code stored with the trainer, with 0 for Male or blank and 1 for
            // Female.
            int ctr = 0, iGen = 0;
            // Holds one "name#contact#class#subject" key per row seen so far, so repeated rows
            // within the same table can be caught.
            System.Collections.ArrayList a = new System.Collections.ArrayList();
            for (int i = 0; i < dtStaff.Rows.Count; i++)
            {
                // errorFlag controls log layout: the first problem in a row is written as "Row n -
                // ...", and each later one is indented by eight spaces beneath it.
                errorFlag = false;
                fName = dtStaff.Rows[i]["STAFF_FNAME"].ToString().Trim();
                mName = dtStaff.Rows[i]["STAFF_MNAME"].ToString().Trim();
                lName = dtStaff.Rows[i]["STAFF_LNAME"].ToString().Trim();
                // The parts are always joined with two separators, so a blank middle name leaves a
                // double space, as in "Asha  Rao".
                FullName = fName + " " + mName + " " + lName;
                ctr++;
                if (FullName.Trim().Length > 0)
                {
                    if (FullName.Trim().Length > 0)
                    {
                        // Splitting on single spaces keeps empty parts, so "Asha  Rao" gives
                        // "Asha", "", "Rao" and sets the middle name to empty. Names that split
                        // into more than three parts keep the trimmed column values.
                        string[] spaces = FullName.Split(new char[] { ' ' });
                        if (spaces.Length == 3)
                        {
                            fName = spaces[0].ToString();
                            mName = spaces[1].ToString();
                            lName = spaces[2].ToString();
                        }
                        else if (spaces.Length == 2)
                        {
                            fName = spaces[0].ToString();
                            lName = spaces[1].ToString();
                        }
                        else if (spaces.Length == 1)
                        {
                            fName = spaces[0].ToString();
                        }
                    }
                }
                // A row whose first-name column is blank, such as "  Rao", splits into "", "",
                // "Rao" and ends up here.
                if (fName == "")
                {
                    if (errorFlag)
                    {
                        errorLog = errorLog + "        First nameshould not be blank" + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        str = errorLog;
                        errorLog = str + "Row " + ctr + " - FirstName should not be blank." + Environment.NewLine;
                        errorFlag = true;
                    }
                }

                // Only letters and whitespace are allowed, so "D'Souza" or "Rao2" is rejected. The
                // test runs on the untrimmed FullName, and a fully blank name of two spaces passes
                // it.
                if ((!System.Text.RegularExpressions.Regex.IsMatch(FullName, "^[a-zA-Z\\s]+$")))
                {
                    if (errorFlag)
                    {
                        errorLog = errorLog + "        Name contains special characters." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        str = errorLog;
                        errorLog = str + "Row " + ctr + " - Name contains special characters." + Environment.NewLine;
                        errorFlag = true;
                    }
                }

		string mobile="";
                if (dtStaff.Rows[i]["CONTACTNO"].ToString().Trim() != "")
                {
		    mobile = dtStaff.Rows[i]["CONTACTNO"].ToString();	
                    // The number only has to contain one digit somewhere: "abc12" passes and "n/a"
                    // fails. The raw column text, not the digits found here, is what gets stored
                    // later.
                    string ms = System.Text.RegularExpressions.Regex.Match(mobile, @"\d+").Value;

                    if (ms == "")
                    {
                        if (errorFlag)
                        {
                            errorLog = errorLog + "        Contact number not valid." + Environment.NewLine;
                            errorFlag = true;
                        }
                        else
                        {
                            str = errorLog;
                            errorLog = str + "Row " + ctr + " - Contact number not valid." + Environment.NewLine;
                            errorFlag = true;
                        }
                    }
                }
                else
                {
                    if (errorFlag)
                    {
                        errorLog = errorLog + "        Contact number not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        str = errorLog;
                        errorLog = str + "Row " + ctr + " -  Contact number not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                }

                if (dtStaff.Rows[i]["GENDER"].ToString().Trim() != "")
                {
                    // The comparison is exact and case-sensitive, so "male" or "F" is logged as
                    // invalid gender.
                    if (dtStaff.Rows[i]["GENDER"].ToString() == "Female")
                    {
                        iGen = 1;
                    }
                    if (dtStaff.Rows[i]["GENDER"].ToString() == "Male")
                    {
                        iGen = 0;
                    }
                    if (dtStaff.Rows[i]["GENDER"].ToString() != "Female" && dtStaff.Rows[i]["GENDER"].ToString() != "Male")
                    {
                        if (errorFlag)
                        {
                            errorLog = errorLog + "        Invalid Gender." + Environment.NewLine;
                            errorFlag = true;
                        }
                        else
                        {
                            str = errorLog;
                            errorLog = str + "Row " + ctr + " - Invalid Gender." + Environment.NewLine;
                            errorFlag = true;
                        }

                    }
                }
                else
                {
                    iGen = 0;
                }

                try
                {
                    if (dtStaff.Rows[i]["DOB"].ToString() != "")
                    {
                        // Index 1 means the file is day-first, so the first two parts are swapped
                        // into month-first order: "25/12/1980" becomes "12/25/1980". Any other
                        // index keeps the text unchanged, and a blank DOB falls back to
                        // 01/01/1900.
                        int value = dtStaffDateFormat.SelectedIndex;
                        if (value == 1)
                        {
                            string[] arr = new string[3];
                            string date = dtStaff.Rows[i]["DOB"].ToString();

                            if (date.Contains("/"))
                            {
                                // Text with fewer than three parts, such as "25/12", fails on
                                // arr[2]; the catch below turns that into an "Invalid date of
                                // birth" entry.
                                arr = date.Split('/');
                                DOB = arr[1] + "/" + arr[0] + "/" + arr[2];
                            }
                            else if (date.Contains("-"))
                            {
                                arr = date.Split('-');
                                DOB = arr[1] + "-" + arr[0] + "-" + arr[2];
                            }
                            else
                                throw new FormatException();
                        }
                        else
                            DOB = dtStaff.Rows[i]["DOB"].ToString();

                    }
                    else
                        DOB = "01/01/1900";
                    // The date is later placed between # delimiters in the INSERT, so a '#' inside
                    // it would break that literal and is rejected here.
                    if (DOB.Contains("#"))
                        throw new FormatException();

                }
                catch
                {
                    // Uses the same prefix rule as the other checks, written as one expression.
                    errorLog = errorLog + (errorFlag ? "        " : "Row " + ctr + " - ") + "Invalid date of birth." + Environment.NewLine;
                    errorFlag = true;
                }
                // Used as the join date when JOINDATE is blank, formatted month-first with the
                // invariant culture so it matches the swapped day-first input.
                DateTime now = DateTime.Today;

                try
                {
                    if (dtStaff.Rows[i]["JOINDATE"].ToString() != "")
                    {
                        // Follows the same day-first swap and failure rules as DOB above.
                        int value = dtStaffDateFormat.SelectedIndex;
                        if (value == 1)
                        {
                            string[] arr = new string[3];
                            string date = dtStaff.Rows[i]["JOINDATE"].ToString();

                            if (date.Contains("/"))
                            {
                                arr = date.Split('/');
                                DOJ = arr[1] + "/" + arr[0] + "/" + arr[2];
                            }
                            else if (date.Contains("-"))
                            {
                                arr = date.Split('-');
                                DOJ = arr[1] + "-" + arr[0] + "-" + arr[2];
                            }
                            else
                                throw new FormatException();
                        }
                        else
                            DOJ = dtStaff.Rows[i]["JOINDATE"].ToString();
                    }
                    else
                    {
                        DOJ = now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (DOJ.Contains("#"))
                        throw new FormatException();
                }
                catch
                {
                    errorLog = errorLog + (errorFlag ? "        " : "Row " + ctr + " - ") + "Invalid join date." + Environment.NewLine;
                    errorFlag = true;
                }

                if (dtStaff.Rows[i]["CLASS"].ToString().Trim() != "")
                {

                    // Class receives the ClassID as text, or an empty string when no class has
                    // that name. Quotes are doubled so a name such as O'Neil stays one SQL
                    // literal.
                    Class = getdata.getInfo("SELECT ClassID FROM Class WHERE Name='" + dtStaff.Rows[i]["CLASS"].ToString().Trim().Replace("'", "''") + "'");
                    if (Class == "")
                    {
                        if (errorFlag)
                        {
                            errorLog = errorLog + "        Class '" + dtStaff.Rows[i]["CLASS"].ToString() + "' not defined." + Environment.NewLine;
                            errorFlag = true;
                        }
                        else
                        {
                            str = errorLog;
                            errorLog = str + "Row " + ctr + " - Class '" + dtStaff.Rows[i]["CLASS"].ToString() + "' not defined." + Environment.NewLine;
                            errorFlag = true;
                        }
                    }
                }

                if (dtStaff.Rows[i]["SUBJECT"].ToString().Trim() != "")
                {
                    // Class is looked up again here, and this value is the one the duplicate-link
                    // check further down reads.
                    Class = getdata.getInfo("SELECT ClassID FROM Class WHERE Name='" + dtStaff.Rows[i]["CLASS"].ToString().Trim().Replace("'", "''") + "'");

                    // When no class ID was found, the subject is checked by name alone. Otherwise
                    // each comma-separated subject must exist under that ClassId.
                    if (Class == "")
                    {
                        Subjects = getdata.getInfo("SELECT SubjectID FROM Subject WHERE Name='" + dtStaff.Rows[i]["SUBJECT"].ToString().Trim().Replace("'", "''") + "'");
                        if (Subjects == "")
                        {
                            if (errorFlag)
                            {
                                errorLog = errorLog + "        Subject-'" + dtStaff.Rows[i]["SUBJECT"].ToString() + "' not defined." + Environment.NewLine;
                                errorFlag = true;
                            }
                            else
                            {
                                str = errorLog;
                                errorLog = str + "Row " + ctr + " - '" + dtStaff.Rows[i]["SUBJECT"].ToString() + "' not defined." + Environment.NewLine;
                                errorFlag = true;
                            }
                        }
                    }
                    else
                    {
                        string[] subSplit = new string[] { };
                        subSplit = dtStaff.Rows[i]["SUBJECT"].ToString().Trim().Split(new char[] { ',' });
                        foreach (string lstsubj in subSplit)
                        {
                            Subjects = getdata.getInfo("SELECT SubjectID FROM Subject WHERE Name='" + lstsubj.Trim().Replace("'", "''") + "' AND ClassId=" + Class + "");
                            if (Subjects == "")
                            {
                                // A missing subject in this loop is logged only when the row has
                                // no earlier error, so only the first problem appears.
                                if (!errorFlag)
                                {
                                    str = errorLog;
                                    errorLog = str + "Row " + ctr + " - Subject '" + lstsubj + "' not defined." + Environment.NewLine;
                                    errorFlag = true;
                                }

                            }
                        }
                    }
                }

                // Duplicate key built from the trimmed values, for example "Asha
                // Rao#98450#VI#Maths". The key is stored even when the row has errors, so a later
                // identical row is still reported as a repeat.
                str = FullName.Trim() + "#" + dtStaff.Rows[i]["ContactNo"].ToString().Trim() + "#" + dtStaff.Rows[i]["CLASS"].ToString().Trim() + "#" + dtStaff.Rows[i]["SUBJECT"].ToString().Trim();

                if (!a.Contains(str))
                    a.Add(str);
                else
                {
                    if (errorFlag)
                    {
                        errorLog = errorLog + "        Record Already exists." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        str = errorLog;
                        errorLog = str + "Row " + ctr + " - Record Already exists." + Environment.NewLine;
                        errorFlag = true;
                    }
                }

                // Class and subject have to be given together; these two checks reject a row that
                // has only one of them.
                if (dtStaff.Rows[i]["CLASS"].ToString().Trim() == "" && dtStaff.Rows[i]["SUBJECT"].ToString().Trim() != "")
                {
                    if (errorFlag)
                    {
                        errorLog = errorLog + "        Class name not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        str = errorLog;
                        errorLog = str + "Row " + ctr + " - Class name not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                }

                if (dtStaff.Rows[i]["CLASS"].ToString().Trim() != "" && dtStaff.Rows[i]["SUBJECT"].ToString().Trim() == "")
                {
                    if (errorFlag)
                    {
                        errorLog = errorLog + "        Subject name not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        str = errorLog;
                        errorLog = str + "Row " + ctr + " - Subject name not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                }

                // For every listed subject, checks whether a trainer with this full name is
                // already linked to it. Sub stays "0" when the subject name is not found under the
                // class.
                if (dtStaff.Rows[i]["CLASS"].ToString().Trim() != "" && dtStaff.Rows[i]["SUBJECT"].ToString().Trim() != "")
                {
                    string[] subSplit = new string[] { };
                    subSplit = dtStaff.Rows[i]["SUBJECT"].ToString().Trim().Split(new char[] { ',' });
                    foreach (string lstsubj in subSplit)
                    {
                        if (Class != "")
                        {
                            DataSet concatlnk = getdata.getInfo("SELECT SubjectID FROM Subject WHERE Name='" + lstsubj.Trim().Replace("'", "''") + "' AND ClassId=" + Class + "", "TempStaffSubject");
                            string Sub = "0";

                            if (concatlnk.Tables[0].Rows.Count > 0)
                                Sub = concatlnk.Tables[0].Rows[0][0].ToString();

                            // The query joins the stored name columns with single spaces through
                            // the & operator, so it matches FullName built the same way, including
                            // the double space when the middle name is blank.
                            string Staff = getdata.getInfo("SELECT trainerid from trainerdetails where F_Name&' '&M_Name&' '&L_Name='" + FullName.Trim().Replace("'", "''") + "'");
                            if (Staff != "")
                            {
                                DataSet concatStaffSub = getdata.getInfo("SELECT * FROM Trainer_Subjects WHERE TrainerID=" + Staff + " AND SubjectId=" + Sub + "", "Temp");

                                if (concatStaffSub.Tables[0].Rows.Count > 0)
                                {
                                    if (!errorFlag)
                                    {
                                        str = errorLog;
                                        errorLog = str + "Row " + ctr + " - Staff Already Exists." + Environment.NewLine;
                                        errorFlag = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // A rejected row adds a blank line to separate its log block, clears the flag for
                // the next row, and is not counted.
                if (errorFlag)
                {
                    if (errorLog.Length > 0)
                        errorLog = errorLog + Environment.NewLine;
                    errorFlag = false;
                    continue;
                }
                else
                {
                    string Stiff_ID;
                    // The lookup uses the three name parts after the split, so a blank middle name
                    // is compared as an empty string.
                    Stiff_ID = getdata.getInfo("SELECT TrainerId FROM TrainerDetails WHERE F_Name='" + fName.Trim().ToString().Replace("'", "''") + "' AND M_Name='" + mName.Trim().ToString().Replace("'", "''") + "' AND L_Name='" + lName.Trim().ToString().Replace("'", "''") + "'");

                    string[] subSplit1 = dtStaff.Rows[i]["SUBJECT"].ToString().Trim().Split(new char[] { ',' });
                    string strClassId = "";
                    string CLass = dtStaff.Rows[i]["CLASS"].ToString().Trim();
                    // Row count decides between two paths: with a known class, the trainer is
                    // created if needed and then linked to the subjects; without one, only the
                    // trainer record is handled.
                    DataSet dsClass = getdata.getInfo("SELECT ClassId FROM Class WHERE Name='" + CLass.Trim().Replace("'", "''") + "'", "TempClass");
                    if (dsClass.Tables[0].Rows.Count > 0)
                    {

                        strClassId = dsClass.Tables[0].Rows[0][0].ToString();
                        // A new trainer is inserted only when the name lookup found no id. The
                        // TrainerId comes from maxID.MaxID, DOJ and DOB go between # delimiters,
                        // and DOLU takes now().
                        if (string.IsNullOrEmpty(Stiff_ID.Trim()) && !string.IsNullOrEmpty(FullName))
                        {
                            str = "INSERT INTO TrainerDetails(TrainerId,F_Name,M_Name,L_Name,EMail,Address,Contact,Teaching,DOJ,DOB,Gender,DataSync,DOLU) VALUES(" + maxID.MaxID("TrainerDetails", "TrainerId") + ",'" + fName + "','" + mName + "','" + lName + "','" + dtStaff.Rows[i]["E-MAILID"].ToString().Replace("'", "''") + "','" + dtStaff.Rows[i]["ADDRESS"].ToString().Replace("'", "''") + "','" + dtStaff.Rows[i]["CONTACTNO"].ToString().Replace("'", "''") + "',-1,#" + DOJ + "#,#" + DOB + "#," + iGen + ",1,now());";
                            // The id returned by InsertData replaces the empty lookup result and
                            // becomes the TrainerID for the subject links below.
                            Stiff_ID = InsertData("TrainerDetails", str, "TrainerId");
                        }

                        // Each subject is resolved under strClassId, and an unknown subject gives
                        // Sub = "0". A link that already exists is logged but does not stop the
                        // other subjects from being linked, and the row is still counted.
                        for (int j = 0; j < subSplit1.Length; j++)
                        {
                            DataSet concatlnk = getdata.getInfo("SELECT SubjectID FROM Subject WHERE Name='" + subSplit1[j].Trim().Replace("'", "''") + "' AND ClassId=" + strClassId, "TempStaffSubject");
                            string Sub = "0";
                            if (concatlnk.Tables[0].Rows.Count > 0)
                                Sub = concatlnk.Tables[0].Rows[0][0].ToString();

                            DataSet concatStaffSub = getdata.getInfo("SELECT * FROM Trainer_Subjects WHERE TrainerID=" + Stiff_ID + " AND SubjectId=" + Sub + "", "Temp");
                            if (concatStaffSub.Tables[0].Rows.Count > 0)
                            {
                                if (!errorFlag)
                                {
                                    str = errorLog;
                                    errorLog = str + "Row " + ctr + " - Staff already exists." + Environment.NewLine;
                                    errorFlag = true;
                                }

                            }
                            else
                            {
                                str = "INSERT INTO Trainer_Subjects (TrainerID, SubjectId) VALUES (" + Stiff_ID + "," + Sub + ")";
                                InsertData("Trainer_Subjects", str, "TrainerID");
                            }
                        }
                    }
                    else
                    {
                        // A row with no resolvable class, for example blank CLASS and SUBJECT,
                        // creates the trainer if the name is new. If a trainer with that name
                        // already exists, the row is logged as existing and skipped by the
                        // continue, so it is not counted.
                        if (Stiff_ID == "")
                        {
                            str = "INSERT INTO TrainerDetails(TrainerId,F_Name,M_Name,L_Name,EMail,Address,Contact,Teaching,DOJ,DOB,Gender,DataSync,DOLU) VALUES(" + maxID.MaxID("TrainerDetails", "TrainerId") + ",'" + fName + "','" + mName + "','" + lName + "','" + dtStaff.Rows[i]["E-MAILID"].ToString().Replace("'", "''") + "','" + dtStaff.Rows[i]["ADDRESS"].ToString().Replace("'", "''") + "','" + dtStaff.Rows[i]["CONTACTNO"].ToString().Replace("'", "''") + "',-1,#" + DOJ + "#,#" + DOB + "#," + iGen + ",1,now());";
                            Stiff_ID = InsertData("TrainerDetails", str, "TrainerId");
                        }
                        else
                        {
                            if (!errorFlag)
                            {
                                str = errorLog;
                                errorLog = str + "Row " + ctr + " - Staff Already Exists." + Environment.NewLine;
                                errorFlag = true;
                            }
                            continue;
                        }
                    }
                    // Reached only by rows that were written, so rowsinserted against ctr gives
                    // the "x out of y" figure.
                    rowsinserted++;
                }
            }
            // The log written here is prefixed with the sErrorLog field.
            if (!string.IsNullOrEmpty(errorLog))
            {
                getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully out of " + ctr + "\nPlease see error log file for details.", "School Magica");
                ErrorLogStaffImport(sErrorLog + Environment.NewLine + errorLog);
            }
            else
            {
                // Covers rows that were skipped without anything being added to the log; the log
                // written in this case is the empty errorLog.
                if (rowsinserted < ctr)
                {
                    getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully out of " + ctr + "\nPlease see error log file for details.", "School Magica");
                    ErrorLogStaffImport(errorLog);
                }
                else
                {
                    getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully.", "School Magica");
                }
            }
            // Clears the selected file and resets the format choice, so the next import needs a
            // new file and a new format selection.
            txtStaffPath.Text = "";
            openFileStaffDetails.FileName = "";
            dtStaffDateFormat.Text = "Select";
        }
#endregion
    }
}
