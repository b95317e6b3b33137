/*
 * Imports pre-admission student records from the worksheet named Sheet1 of a chosen Excel file
 * into the school database. The import button handler first checks permission, the chosen date
 * format, the license and the file. It then reads the sheet through OLE DB into a DataTable and
 * checks its layout. For each row it skips blanks and duplicates, resolves lookup names to ids,
 * and validates the installment column groups; rows without errors get student, class, subject,
 * section and payment inserts, committed one student at a time. AppendImportError shares the
 * errorFlag field with the handler, and the date and ToSql helpers shape cell text before it is
 * concatenated into SQL.
 */
#region Using Directives
using System;
using System.Globalization;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Drawing.Printing;
using System.Data.SqlClient;
#endregion

namespace SM.Forms
{
    public partial class frmImportPreAdmissionDetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole import in one pass. The form fields conn, cmd, ID, PayID, InstID,
        /// ReceiptNo, rowsinserted and errorFlag carry state between the row loop and the helpers
        /// below.
        /// </summary>
        private void btnImportData_Click(object sender, System.EventArgs e)
        {
            // ProgressCount is called with a zero total here, with the row count before the loop,
            // and with the inserted count after each committed student.
            ProgressCount(0, 0);
            if (!SM.Class.getSettings.bIsAdd_UP)
            {
                SM.Class.getSettings.Message_UserPermission("Add");
                return;
            }
            // Index 0 counts as no format chosen. Index 1 makes ReadImportDate and
            // ReadInstallmentDate treat sheet dates as day-first, and any other index passes dates
            // through unchanged.
            if (dtDateFormat.SelectedIndex == 0)
            {
                SM.Class.getSettings.Message_Warning("Please select date format before import.", "School Magica");
                dtDateFormat.Focus();
                return;
            }
            // The same license check runs again after every committed student inside the loop.
            if (!SM.Class.getSettings.checkLicenseONForm(1)) return;

            string fileName = openFileAdmission.FileName;
            // An empty FileName means the open-file dialog has no selection; it is also cleared
            // after each finished import.
            if (fileName == "")
            {
                SM.Class.getSettings.Message_Warning("Please select the file containing student data.", "School Magica");
                return;
            }

            string connectionString;
            // Only a name ending in "xlsx" uses the ACE provider; anything else is opened as an
            // Excel 8.0 workbook through Jet. HDR=Yes turns the first sheet row into column names,
            // which the code reads by name (FIRSTNAME, CLASS, PAYDATE1 and so on). IMEX=1 makes
            // mixed-type columns come back as text.
            if (fileName.EndsWith("xlsx"))
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 12.0 Xml;Imex=1; HDR=Yes; \"";
            else
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;Imex=1; HDR=Yes; \"";

            DataTable dtExcel = new DataTable();
            OleDbConnection excelConnection = new OleDbConnection(connectionString);
            try
            {
                excelConnection.Open();
                // The sheet must be named Sheet1. DISTINCT collapses rows that are identical in
                // every column, so an exactly repeated line is imported once.
                OleDbDataAdapter adapter = new OleDbDataAdapter("select DISTINCT * from [Sheet1$]", excelConnection);
                adapter.Fill(dtExcel);
            }
            catch (OleDbException ex)
            {
                // Only this error code shows a message and stops. Any other OleDbException falls
                // through with whatever dtExcel holds, and checkAdmissionExcelFormat then decides
                // whether the import goes on.
                if (ex.ErrorCode == -2147467259)
                {
                    SM.Class.getSettings.Message_Warning("Wrong file selected. Please give correct name to Sheet", "School Magica");
                    return;
                }
            }
            finally
            {
                // Runs after a successful Fill and after the early return alike. The sheet data is
                // already copied into dtExcel, so the file connection is no longer needed.
                excelConnection.Close();
                excelConnection.Dispose();
            }

            if (!checkAdmissionExcelFormat(dtExcel))
            {
                SM.Class.getSettings.Message_Warning("Wrong file selected.", "School Magica");
                return;
            }

            // All database writes for a student go through cmd on this transaction over the form's
            // conn. The transaction is committed and replaced after each student, so later
            // failures cannot undo earlier students.
            OleDbTransaction transaction = conn.BeginTransaction();
            cmd = new OleDbCommand();
            cmd.Connection = conn;
            cmd.Transaction = transaction;
            int totalRows = 0;
            rowsinserted = 0;
            string studentName = string.Empty;
            // Starting keys are read once before the loop. They are then used as-is for the first
            // inserts and incremented in memory: ID once per imported student, PayID and InstID
            // once per inserted installment.
            ID = maxID.MaxID("StudentReg", "StudID");
            PayID = maxID.MaxID("PaymentDetails", "PayID");
            InstID = maxID.MaxID("InstallmentDetails", "InstID");
            // errorMessages collects lookup and installment problems, and duplicateMessages
            // collects skipped existing students; both are written through ErrorLog in the
            // summary.
            string errorMessages = string.Empty;
            string duplicateMessages = "";
            try
            {
                try
                {
                    // Lookup tables are loaded once and searched per row in memory with
                    // DataTable.Select. Only the section list is limited to the current session.
                    DataSet dsCurriculum = getdata.getInfo("SELECT * FROM CurriculumFollowed", "Curriculum");
                    DataSet dsFeeCategory = getdata.getInfo("SELECT * FROM FeeCategory", "FeeCategoryType");
                    DataSet dsReligion = getdata.getInfo("SELECT * FROM Religion", "Religion");
                    DataSet dsCategory = getdata.getInfo("SELECT * FROM StudentCategory", "CategoryName");
                    DataSet dsHouse = getdata.getInfo("SELECT * FROM House", "House");
                    DataSet dsClass = getdata.getInfo("SELECT * FROM Class", "Name");
                    DataSet dsSection = getdata.getInfo("SELECT * FROM Class_Section WHERE SessionId=" + SM.Class.getSettings.s_iSessionId, "SectionName");

                    ProgressCount(dtExcel.Rows.Count, 0);
                    bool stoppedByLicense = false;
                    for (int rowIndex = 0; rowIndex < dtExcel.Rows.Count; rowIndex++)
                    {
                        DataRow row = dtExcel.Rows[rowIndex];
                        // Rows with a blank first name are ignored entirely and are not counted in
                        // totalRows, so the summary compares only non-blank rows.
                        if (string.IsNullOrEmpty(row["FIRSTNAME"].ToString().Trim()))
                            continue;

                        totalRows++;
                        studentName = row["FIRSTNAME"] + " " + row["LASTNAME"];

                        // A student counts as existing when first name, last name, converted date
                        // of birth and contact all match. Dates go between Access # delimiters,
                        // and ExecuteScalar yields the first StudID found or null when there is no
                        // match.
                        cmd.CommandText = "SELECT StudID, FName, LName, DOB, Contact FROM StudentReg WHERE FName='" + ToSqlText(row["FIRSTNAME"].ToString().Trim()) + "' AND LName='" + ToSqlText(row["LASTNAME"].ToString().Trim()) + "' AND DOB=#" + ToSqlDate(ReadImportDate(row["DATEOFBIRTH"].ToString().Trim())) + "# AND Contact='" + ToSqlText(row["PERSONALCONTACT"]) + "'";
                        object existing = cmd.ExecuteScalar();
                        if (existing != null && !string.IsNullOrEmpty(existing.ToString()))
                        {
                            // Duplicates are logged and skipped before any lookup. They count in
                            // totalRows but not in rowsinserted, and they add nothing to
                            // errorMessages.
                            duplicateMessages = duplicateMessages + row["FIRSTNAME"] + " " + row["LASTNAME"] + " Already Exists." + Environment.NewLine;
                            continue;
                        }

                        // today is compared with each installment payment date to reject future
                        // payments.
                        DateTime today = DateTime.Today;
                        string dateOfBirth = string.Empty;
                        string admissionDate = string.Empty;
                        try
                        {
                            // The comparison ignores case, so "Female" or "FEMALE" gives 1; any
                            // other value, including blank, gives 0.
                            if (Convert.ToString(row["GENDER"]).ToLower() == "female") gender = 1; else gender = 0;
                            if (row["DATEOFBIRTH"].ToString() != "")
                            {
                                dateOfBirth = ReadImportDate(row["DATEOFBIRTH"].ToString());
                            }
                            else
                            {
                                // rowIndex is zero-based over the data rows, so the first row
                                // under the header is reported as record 0. The student is still
                                // imported with the fixed fallback birth date.
                                SM.Class.getSettings.Message_Warning("Date of Birth not entered in " + rowIndex + " record.", "School Magica");
                                dateOfBirth = "01/01/1900";
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            // A blank admission date leaves admissionDate empty.
                            if (row["ADMISSIONDATE"].ToString() != "")
                                admissionDate = ReadImportDate(row["ADMISSIONDATE"].ToString());
                        }
                        catch
                        {
                        }

                        // Each lookup follows the same rule. A blank cell leaves the id at 0 with
                        // no error, and a non-blank name with no matching row records an error and
                        // flags the row. Quotes are doubled for the Select filter syntax, and
                        // Convert.ToInt16 requires the ids to fit in a short.
                        int curriculumId = 0;
                        if (row["CURRICULUM"].ToString().Trim() != "")
                        {
                            DataRow[] curriculumRows = dsCurriculum.Tables[0].Select("Curriculum='" + row["CURRICULUM"].ToString().Trim().Replace("'", "''") + "'");
                            if (curriculumRows.Length > 0)
                                curriculumId = Convert.ToInt16(curriculumRows[0]["CurriculumId"]);
                            else
                            {
                                // Unlike the lookups below, this message is appended directly,
                                // always with its own row prefix and without a trailing newline,
                                // before errorFlag is set.
                                errorMessages = errorMessages + "Row " + rowIndex + " - " + row["FIRSTNAME"] + " " + row["LASTNAME"] + " - Curriculum '" + row["CURRICULUM"] + "' not defined.";
                                errorFlag = true;
                            }
                        }

                        int feeCategoryId = 0;
                        // From here on, errors go through AppendImportError. The first error of a
                        // row gets the "Row n - name" prefix with the second text, and later
                        // errors in the same row get the indented first text.
                        if (row["FEECATEGORY"].ToString().Trim() != "")
                        {
                            DataRow[] feeCategoryRows = dsFeeCategory.Tables[0].Select("FeeCategoryType='" + row["FEECATEGORY"].ToString().Trim().Replace("'", "''") + "'");
                            if (feeCategoryRows.Length > 0)
                                feeCategoryId = Convert.ToInt16(feeCategoryRows[0]["FeeCategoryID"]);
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "         FeeCategory '" + row["FEECATEGORY"] + "' not defined." + Environment.NewLine,
                                    " - FeeCategory '" + row["FEECATEGORY"] + "' not defined." + Environment.NewLine);
                        }

                        int religionId = 0;
                        if (row["RELIGION"].ToString().Trim() != "")
                        {
                            DataRow[] religionRows = dsReligion.Tables[0].Select("Religion='" + row["RELIGION"].ToString().Trim().Replace("'", "''") + "'");
                            if (religionRows.Length > 0)
                                religionId = Convert.ToInt16(religionRows[0]["ReligionId"]);
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    Environment.NewLine + "       Religion '" + row["RELIGION"] + "' not defined.",
                                    " - Religion '" + row["RELIGION"] + "' not defined." + Environment.NewLine);
                        }

                        int categoryId = 0;
                        if (row["CATEGORY"].ToString().Trim() != "")
                        {
                            DataRow[] categoryRows = dsCategory.Tables[0].Select("CategoryName='" + row["CATEGORY"].ToString().Trim().Replace("'", "''") + "'");
                            if (categoryRows.Length > 0)
                                categoryId = Convert.ToInt16(categoryRows[0]["CategoryId"]);
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    Environment.NewLine + "     Category '" + row["CATEGORY"] + "' not defined.",
                                    " - Category '" + row["CATEGORY"] + "' not defined.");
                        }

                        int houseId = 0;
                        if (row["HOUSE"].ToString().Trim() != "")
                        {
                            DataRow[] houseRows = dsHouse.Tables[0].Select("House='" + row["HOUSE"].ToString().Trim().Replace("'", "''") + "'");
                            if (houseRows.Length > 0)
                                houseId = Convert.ToInt16(houseRows[0]["HouseId"]);
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        House '" + row["HOUSE"] + "' not defined." + Environment.NewLine,
                                    " - House '" + row["HOUSE"] + "' not defined." + Environment.NewLine);
                        }

                        int classId = 0;
                        // classId feeds the class fee query, the subject query, the insert block
                        // and the installment inserts; a 0 here skips all student inserts.
                        if (row["CLASS"].ToString().Trim() != "")
                        {
                            DataRow[] classRows = dsClass.Tables[0].Select("Name='" + row["CLASS"].ToString().Trim().Replace("'", "''") + "'");
                            if (classRows.Length > 0)
                                classId = Convert.ToInt16(classRows[0]["ClassID"]);
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Class '" + row["CLASS"] + "' not defined." + Environment.NewLine,
                                    " - Class '" + row["CLASS"] + "' not defined." + Environment.NewLine);
                        }

                        int classFeeId = 0;
                        // Queried per row because the key combines class, session and fee
                        // category. A blank class or fee category cell puts 0 into the query.
                        DataSet dsClassFee = getdata.getInfo("SELECT ClassFeeID FROM ClassFees WHERE ClassID=" + classId + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + " AND FeeCategoryID=" + feeCategoryId, "StudentClass");
                        if (dsClassFee.Tables[0].Rows.Count > 0)
                            classFeeId = Convert.ToInt32(dsClassFee.Tables[0].Rows[0]["ClassFeeID"].ToString());
                        else
                            errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                "        Class Fee not defined for '" + row["CLASS"] + "' & fee category '" + row["FEECATEGORY"] + "'" + Environment.NewLine,
                                " -Class Fee not defined for '" + row["CLASS"] + "' & fee category '" + row["FEECATEGORY"] + "'" + Environment.NewLine);

                        string subjectIds = "";
                        // subjectNames holds every subject name of the class in upper case.
                        // subjectIds collects the ids of those named in the SUBJECT cell, compared
                        // ignoring case and surrounding spaces; for example, class subjects Math
                        // (5) and English (7) with cell "english, art" give subjectIds "7".
                        List<string> subjectNames = new List<string>();
                        DataSet dsClassSubjects = getdata.getInfo("SELECT SubjectID, Name FROM Subject WHERE ClassId=" + classId, "Subject");
                        if (dsClassSubjects.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < dsClassSubjects.Tables[0].Rows.Count; k++)
                            {
                                subjectNames.Add(dsClassSubjects.Tables[0].Rows[k]["Name"].ToString().ToUpper());
                                if (Array.Exists(row["SUBJECT"].ToString().Split(','), s => s.Trim().ToUpper() == dsClassSubjects.Tables[0].Rows[k]["Name"].ToString().ToUpper()))
                                    subjectIds = subjectIds + dsClassSubjects.Tables[0].Rows[k]["SubjectID"].ToString() + ",";
                            }
                            subjectIds = subjectIds.TrimEnd(',');
                            // The second pass reports each cell entry that is not a class subject,
                            // such as "art" in the example. An empty SUBJECT cell splits into one
                            // empty entry, which is reported as undefined unless the class has a
                            // subject with an empty name.
                            string[] subjects = row["SUBJECT"].ToString().Replace("'", "''").Trim().Trim(',').Split(',');
                            foreach (string subject in subjects)
                            {
                                if (!subjectNames.Contains(subject.Trim().ToUpper()))
                                    errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                        "        Subject '" + subject + "' not defined.",
                                        " - Subject '" + subject + "' not defined." + Environment.NewLine);
                            }
                        }
                        else
                        {
                            // When the class has no subjects, every entry of the SUBJECT cell is
                            // reported, including the single empty entry from a blank cell, so
                            // such a row is always flagged.
                            string[] subjects = row["SUBJECT"].ToString().Trim(',').Split(',');
                            foreach (string subject in subjects)
                            {
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Subject '" + subject + "' not defined for Class '" + row["CLASS"] + "'." + Environment.NewLine,
                                    " - Subject '" + row["SUBJECT"] + "' not defined for Class " + row["CLASS"] + ".");
                            }
                        }

                        int sectionId = 0;
                        // The section is optional: a blank cell leaves sectionId at 0, and no
                        // StudentSection row is written later.
                        if (row["SECTION"].ToString().Trim() != "")
                        {
                            DataRow[] sectionRows = dsSection.Tables[0].Select("SectionName='" + row["SECTION"].ToString().Trim().Replace("'", "''") + "'");
                            if (sectionRows.Length > 0)
                                sectionId = Convert.ToInt16(sectionRows[0]["SectionID"]);
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Section '" + row["SECTION"] + "' not defined." + Environment.NewLine,
                                    " - Section '" + row["SECTION"] + "' not defined." + Environment.NewLine);
                        }

                        // These locals hold one installment group at a time. This first loop over
                        // the groups only validates them; the second loop after the error check
                        // repeats the reads and performs the inserts.
                        string classFee = "";
                        string paidAmount = "";
                        int otherFeeTotal = 0;
                        string remark = "";
                        int taxAmount = 0;
                        int discount = 0;
                        string monthName = "";
                        string otherFeeNames = "";
                        int monthId = 0;
                        int payYear = 0;

                        // Each installment is a group of 11 adjacent columns starting at PAYDATE1.
                        // The offsets are 0 pay date, 1 month name, 2 year, 3 class fee, 4 other
                        // fee amounts, 5 discount, 6 tax, 7 paid amount, 8 receipt number, 9
                        // remark and 10 other fee names. For example, with PAYDATE1 at index 40
                        // and 62 columns, groups start at 40 and 51; 62 fails the bound of 61.
                        for (int column = dtExcel.Columns.IndexOf("PAYDATE1"); column < dtExcel.Columns.Count - 1; column += 11)
                        {
                            classFee = "";
                            otherFeeTotal = 0;
                            monthId = 0;
                            DateTime paymentDate;
                            string paymentDateText = ReadInstallmentDate(row[column].ToString(), out paymentDate);
                            // A group with a blank or unreadable pay date is skipped without
                            // error. With the day-first format, a date without a separator also
                            // reads as blank.
                            if (paymentDateText.Trim() == "")
                                continue;

                            // A date the helper could not build stays DateTime.MinValue and so
                            // never counts as a future date.
                            if (paymentDate > today)
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Payment date '" + paymentDateText + "' not be future date." + Environment.NewLine,
                                    " - Payment date '" + paymentDateText + "' not be future date." + Environment.NewLine);

                            if (row[column + 1].ToString() != "")
                            {
                                monthName = row[column + 1].ToString();
                                // The month must be a full English month name; "March" gives 3.
                                // Any other text throws, and the outer catch then reports the
                                // current student and ends the import.
                                monthId = DateTime.ParseExact(monthName, "MMMM", CultureInfo.InvariantCulture).Month;
                            }
                            if (monthId == 0)
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Month not mentioned.",
                                    " -  Month not mentioned.");

                            // TryParse leaves 0 for blank or non-numeric text, which is reported;
                            // a usable year is then read again with Convert to the same value.
                            int.TryParse(row[column + 2].ToString(), out payYear);
                            if (payYear == 0)
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Year not mentioned.",
                                    " -  Year not mentioned.");
                            if (payYear != 0)
                                payYear = Convert.ToInt32(row[column + 2].ToString());

                            if (row[column + 3].ToString() != "")
                                classFee = row[column + 3].ToString();
                            else
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "        Class fee not mentioned.",
                                    " - Class fee not mentioned.");

                            // Amounts and names are comma-separated, with a trailing comma
                            // trimmed, and must pair up by count. For example, "100,50," with
                            // "Bus,Lab" gives two of each and otherFeeTotal 150. A blank amount
                            // cell splits into one empty entry, so it passes only when at most one
                            // fee name is given.
                            string[] otherFeeAmounts = row[column + 4].ToString().TrimEnd(',').Split(',');
                            otherFeeNames = row[column + 10].ToString().TrimEnd(',');
                            string[] otherFeeNameList = otherFeeNames.Split(',');
                            if (row[column + 4].ToString() != "")
                            {
                                if (otherFeeAmounts.Length == otherFeeNameList.Length)
                                {
                                    foreach (string amount in otherFeeAmounts)
                                        otherFeeTotal += Convert.ToInt32(amount);
                                }
                                else
                                    errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                        "       Other Fee Name and amount for other fees not match.",
                                        " - Other Fee name and other fee amount data mismatch.");
                            }
                            else if (otherFeeAmounts.Length != otherFeeNameList.Length)
                            {
                                errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                    "       Other Fee Name and amount for other fees not match.",
                                    " - Other Fee amount not mentioned.");
                            }

                            // These conversions throw on non-integer discount or tax text, which
                            // ends the import through the outer catch.
                            if (row[column + 5].ToString() != "")
                                discount = Convert.ToInt32(row[column + 5].ToString());
                            if (row[column + 6].ToString() != "")
                                taxAmount = Convert.ToInt32(row[column + 6].ToString());
                            if (row[column + 7].ToString() != "")
                                paidAmount = row[column + 7].ToString();
                            if (row[column + 9].ToString().Trim() != "")
                                remark = row[column + 9].ToString();

                            List<string> optionalFeeNames = new List<string>();
                            // Optional fee names are compared in upper case but not trimmed, so a
                            // space after a comma, as in "Bus, Lab", makes " LAB" fail to match.
                            DataSet dsOptionalFees = getdata.getInfo("SELECT FeesID, Discription FROM OptionalFees", "OptionalFees");
                            if (dsOptionalFees.Tables[0].Rows.Count > 0)
                            {
                                for (int k = 0; k < dsOptionalFees.Tables[0].Rows.Count; k++)
                                    optionalFeeNames.Add(dsOptionalFees.Tables[0].Rows[k]["Discription"].ToString().Trim().ToUpper());

                                string feeNames = row[column + 10].ToString().Trim().Replace("'", "''");
                                if (feeNames != "")
                                {
                                    foreach (string feeName in feeNames.Split(','))
                                    {
                                        if (!optionalFeeNames.Contains(feeName.ToUpper()))
                                            errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                                "       Fee Name '" + feeName + "' not defined.",
                                                " - Fee Name '" + feeName + "' not defined.");
                                    }
                                }
                            }
                            else if (row[column + 10].ToString() != "")
                            {
                                otherFeeNames = row[column + 10].ToString().Trim(',');
                                foreach (string feeName in otherFeeNames.Split(','))
                                {
                                    errorMessages = AppendImportError(errorMessages, rowIndex, row,
                                        "        Other Fee '" + feeName + "' not defined." + Environment.NewLine,
                                        " - Other Fee '" + feeName + "' not defined." + Environment.NewLine);
                                }
                            }
                        }

                        // A flagged row adds a blank separator line to the log, clears the flag
                        // for the next row and skips all inserts. Nothing has been written for it,
                        // so the open transaction carries over unchanged.
                        if (errorFlag)
                        {
                            if (errorMessages.Length > 0) errorMessages += Environment.NewLine;
                            errorFlag = false;
                            continue;
                        }

                        if (classId != 0)
                        {
                            string admissionNo = row["ADMISSIONNO"].ToString();
                            int admissionNumber;
                            // Numeric admission numbers are zero-padded to seven digits, so "42"
                            // becomes "0000042"; other text such as "A-12" is kept trimmed.
                            if (int.TryParse(admissionNo, out admissionNumber))
                                admissionNo = row["ADMISSIONNO"].ToString().PadLeft(7, '0');
                            else
                                admissionNo = row["ADMISSIONNO"].ToString().Trim();

                            // Every text value passes through ToSqlText and every date through
                            // ToSqlDate before concatenation. Reg and DataSync are written as 1
                            // and DOLU as the database's now().
                            str = "insert into StudentReg(StudID,FName, MName,LName,Gender,DOB,Address,City,Contact,FMob,MMob,Home,EmailID,Reg,JoinDate,Reference,RegistrationNumber,Remarks,Category,F_FName,F_MName,F_LName,M_FName,M_MName,M_LName,State,Pincode,SessionId,Nationality,CurriculumId,HouseId,FeeCategoryID,Religion,DataSync,DOLU,AadharCardNo) values("
                                + ID + ",'" + ToSqlText(row["FIRSTNAME"]) + "','" + ToSqlText(row["MIDDLENAME"]) + "','" + ToSqlText(row["LASTNAME"]) + "'," + gender
                                + ",#" + ToSqlDate(dateOfBirth) + "#,'" + ToSqlText(row["ADDRESS"]) + "','" + ToSqlText(row["CITY"])
                                + "','" + ToSqlText(row["PERSONALCONTACT"]) + "','" + ToSqlText(row["FATHERSMOBILE"]) + "','" + ToSqlText(row["MOTHERSMOBILE"])
                                + "','" + ToSqlText(row["LANDLINE"]) + "','" + ToSqlText(row["EMAIL_ID"]) + "',1,#" + ToSqlDate(admissionDate)
                                + "#,'" + ToSqlText(row["REFERENCE"]) + "','" + ToSqlText(admissionNo) + "','" + ToSqlText(row["REMARK"])
                                + "','" + ToSqlText(row["CATEGORY"]) + "','" + ToSqlText(row["FATHERFIRSTNAME"]) + "','" + ToSqlText(row["FATHERMIDDLENAME"])
                                + "','" + ToSqlText(row["FATHERLASTNAME"]) + "','" + ToSqlText(row["MOTHERFIRSTNAME"]) + "','" + ToSqlText(row["MOTHERMIDDLENAME"])
                                + "','" + ToSqlText(row["MOTHERLASTNAME"]) + "','" + ToSqlText(row["STATE"]) + "','" + ToSqlText(row["PINCODE"])
                                + "'," + SM.Class.getSettings.s_iSessionId + ",'" + ToSqlText(row["NATIONALITY"]) + "'," + curriculumId
                                + "," + houseId + "," + feeCategoryId + ",'" + ToSqlText(row["RELIGION"]) + "',1,now(),'" + ToSqlText(row["AADHARCARDNO"]) + "')";
                            cmd.CommandText = str;
                            cmd.ExecuteNonQuery();

                            // Links the student to the class fee found for the class, fee category
                            // and session.
                            str = "INSERT INTO StudentClass(StudID,ClassID,ClassFeeID,SessionId,DataSync,DOLU,FeeCategoryID) VALUES (" + ID + "," + classId + "," + classFeeId + "," + SM.Class.getSettings.s_iSessionId + ",1,now()," + feeCategoryId + ")";
                            cmd.CommandText = str;
                            cmd.ExecuteNonQuery();

                            // Writes one StudentSubject row per id in the comma list built during
                            // validation.
                            foreach (string subjectId in subjectIds.Split(','))
                            {
                                str = "INSERT INTO StudentSubject(StudID,SubjectID,SessionId,DataSync,DOLU) VALUES (" + ID + "," + subjectId + "," + SM.Class.getSettings.s_iSessionId + ",1,now())";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();
                            }

                            if (sectionId != 0)
                            {
                                str = "INSERT INTO StudentSection(StudID,SectionID,SessionId,DataSync,DOLU) VALUES (" + ID + "," + sectionId + "," + SM.Class.getSettings.s_iSessionId + ",1,now())";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Second pass over the same groups. Amounts, remark and paid amount are
                        // reset per group, with paid amount defaulting to "0" so ToSqlNumber
                        // always has a number. Month and year may carry over from the previous
                        // group when blank.
                        for (int column = dtExcel.Columns.IndexOf("PAYDATE1"); column < dtExcel.Columns.Count - 1; column += 11)
                        {
                            classFee = "";
                            otherFeeTotal = 0;
                            discount = 0;
                            taxAmount = 0;
                            paidAmount = "0";
                            remark = "";
                            DateTime paymentDate;
                            string paymentDateText = ReadInstallmentDate(row[column].ToString(), out paymentDate);

                            if (row[column + 1].ToString().Trim() != "")
                            {
                                monthName = row[column + 1].ToString();
                                monthId = DateTime.ParseExact(monthName, "MMMM", CultureInfo.InvariantCulture).Month;
                            }
                            // A blank year falls back to the current year; any non-blank value is
                            // then converted as written.
                            if (row[column + 2].ToString().Trim() == "" || row[column + 2].ToString().Trim() == "0")
                                payYear = DateTime.Now.Year;
                            if (row[column + 2].ToString().Trim() != "")
                                payYear = Convert.ToInt32(row[column + 2].ToString());
                            if (row[column + 3].ToString().Trim() != "")
                                classFee = row[column + 3].ToString();
                            if (row[column + 4].ToString().Trim() != "")
                            {
                                foreach (string amount in row[column + 4].ToString().TrimEnd(',').Split(','))
                                    otherFeeTotal += Convert.ToInt32(amount);
                            }
                            if (row[column + 5].ToString().Trim() != "")
                                discount = Convert.ToInt32(row[column + 5].ToString());
                            if (row[column + 6].ToString().Trim() != "")
                                taxAmount = Convert.ToInt32(row[column + 6].ToString());
                            if (row[column + 7].ToString().Trim() != "")
                                paidAmount = row[column + 7].ToString();
                            if (row[column + 9].ToString().Trim() != "")
                                remark = row[column + 9].ToString();

                            // Payment rows are written only for groups that have a pay date, a
                            // class and a class fee, which matches the groups validated above.
                            if (paymentDateText.Trim() != "" && classId != 0 && classFee.Trim() != "")
                            {
                                // Total fees are class fee plus other fees, for example 1000 + 150
                                // = "1150", stored as quoted text.
                                string fees = (Convert.ToInt32(classFee) + otherFeeTotal).ToString();
                                // The paid amount, normalized by ToSqlNumber, is written to the
                                // ClassFee column, and the payment mode is written as 2.
                                str = "INSERT INTO PaymentDetails(PayID,StudID,ClassID,Fees,TaxAmount,ClassFee,SectionID,Active,Remark,PaymentMode,SessionId,DataSync,DOLU) VALUES ("
                                    + PayID + "," + ID + "," + classId + ",'" + fees + "'," + taxAmount + "," + ToSqlNumber(paidAmount) + "," + sectionId
                                    + ",1,'" + ToSqlText(remark) + "',2," + SM.Class.getSettings.s_iSessionId + ",1,now())";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();

                                // The month fee deducts the discount from the class fee only, for
                                // example 1000 - 100 = 900.
                                int monthFeeAmount = Convert.ToInt32(classFee) - discount;
                                str = "INSERT INTO StudentsMonthFees(StudID,MonthID,MonthName,InstID,payDate,PAyID,Amount,ClassId,SessionId) VALUES ("
                                    + ID + "," + monthId + ",'" + ToSqlText(monthName) + "'," + InstID + ",#" + ToSqlDate(paymentDateText) + "#," + PayID
                                    + "," + monthFeeAmount + "," + classId + "," + SM.Class.getSettings.s_iSessionId + ")";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();

                                if (row[column + 4].ToString() != "")
                                {
                                    // Amounts and names are paired by position, which the count
                                    // check above guarantees; "100,50" with "bus,lab" gives
                                    // "100/BUS" and "50/LAB". Each name is then resolved to the
                                    // first matching FeesID.
                                    string[] amounts = row[column + 4].ToString().TrimEnd(',').Split(',');
                                    otherFeeNames = row[column + 10].ToString().Trim(',').ToUpper();
                                    string[] names = otherFeeNames.Split(',');
                                    List<string> feePairs = new List<string>();
                                    for (int k = 0; k < amounts.Length; k++)
                                        feePairs.Add(amounts[k] + "/" + names[k]);

                                    if (otherFeeNames.Trim() != "")
                                    {
                                        foreach (string feePair in feePairs)
                                        {
                                            string[] parts = feePair.Split('/');
                                            DataSet dsFee = getdata.getInfo("SELECT FeesID FROM OptionalFees WHERE Discription='" + ToSqlText(parts[1]) + "'", "OptionalFees");
                                            str = "INSERT INTO StudentsOtherFees(StudID,OtherFeesID,InstID,payDate,PAyID,Amount,ClassId,SessionId,MonthID,MonthName,PayYear) VALUES ("
                                                + ID + "," + dsFee.Tables[0].Rows[0][0].ToString() + "," + InstID + ",#" + ToSqlDate(paymentDateText) + "#," + PayID
                                                + "," + parts[0] + "," + classId + "," + SM.Class.getSettings.s_iSessionId + "," + monthId + ",'" + ToSqlText(monthName) + "'," + payYear + ")";
                                            cmd.CommandText = str;
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // A receipt number in the sheet is used as written. Otherwise the
                                // generated "number/suffix" value is advanced by ReceiptNo, the
                                // count of receipts already issued for this uncommitted student;
                                // for example, "120/A" with ReceiptNo 2 becomes "122/A". A
                                // generated value without '/' is used unchanged.
                                if (row[column + 8].ToString().Trim() != "")
                                {
                                    recNo = row[column + 8].ToString();
                                }
                                else
                                {
                                    recNo = SM.Class.getSettings.getReceiptNo(false);
                                    string[] receiptParts = recNo.Split('/');
                                    if (receiptParts.Length > 1)
                                        recNo = (Convert.ToInt32(receiptParts[0]) + ReceiptNo).ToString() + "/" + receiptParts[1];
                                }

                                // The installment amount excludes the discount, for example 1000 +
                                // 150 = 1150, while StudPay records the paid amount.
                                int installmentAmount = otherFeeTotal + Convert.ToInt32(classFee);
                                str = "INSERT INTO InstallmentDetails(InstID,PayID,StudID,StudPay,InstallmentAmount,PayDate,InstallmentDate,ReceiptNo,taxAmount,Discount,Remark,SessionId,PayMode,UserId,DataSync,DOLU) VALUES ("
                                    + InstID + "," + PayID + "," + ID + "," + ToSqlNumber(paidAmount) + "," + installmentAmount + ",#" + ToSqlDate(paymentDateText)
                                    + "#,#" + ToSqlDate(paymentDateText) + "#,'" + ToSqlText(recNo) + "'," + taxAmount + "," + discount + ",'" + ToSqlText(remark)
                                    + "'," + SM.Class.getSettings.s_iSessionId + ",'Cash'," + SM.Class.getSettings.currentuserID + ",1,now())";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();

                                // The distribution row stores the total fees as its paid amount,
                                // together with the discount.
                                str = "INSERT INTO ClassWisePaymentDistrinbution(InstID,ClassID,PaidAmount,Discount) VALUES (" + InstID + "," + classId + "," + fees + "," + discount + ")";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();

                                // Each written installment advances both keys and the stored
                                // receipt counter, inside the same transaction as its inserts.
                                PayID++;
                                InstID++;
                                str = "UPDATE Configuration SET CurrentReceiptNo=CurrentReceiptNo+1";
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();
                                ReceiptNo++;
                            }
                        }

                        // The student is complete. The counters advance and the transaction
                        // commits, and a fresh transaction and command are prepared for the next
                        // row; ReceiptNo restarts at 0 because the committed counter now includes
                        // this student's receipts.
                        rowsinserted++;
                        ID++;
                        transaction.Commit();
                        ReceiptNo = 0;
                        transaction = conn.BeginTransaction();
                        cmd = new OleDbCommand();
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        ProgressCount(dtExcel.Rows.Count, rowsinserted);
                        // When the license check fails after a commit, license types 1 and 3
                        // commit and dispose the fresh, still-empty transaction and clear the path
                        // box. The loop stops in either case and the summary still appears.
                        if (!SM.Class.getSettings.checkLicenseONForm(1))
                        {
                            if (SM.Class.getSettings.s_iLicenseType == 1 || SM.Class.getSettings.s_iLicenseType == 3)
                            {
                                transaction.Commit();
                                transaction.Dispose();
                                txtFilePath.Text = "";
                            }
                            stoppedByLicense = true;
                            break;
                        }
                    }

                    // stoppedByLicense keeps the final commit from running twice.
                    if (!stoppedByLicense)
                    {
                        transaction.Commit();
                        transaction.Dispose();
                    }

                    // With duplicates, both lists go to the log. Otherwise the log is written only
                    // when fewer rows were imported than counted. For example, 10 counted rows
                    // with 2 duplicates and 1 rejected give "7 rows imported Successfully out of
                    // 10".
                    if (!string.IsNullOrEmpty(duplicateMessages))
                    {
                        SM.Class.getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully out of " + totalRows + "\nPlease see error log file for details.", "School Magica");
                        ErrorLog(duplicateMessages + Environment.NewLine + errorMessages);
                    }
                    else if (rowsinserted < totalRows)
                    {
                        SM.Class.getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully out of " + totalRows + "\nPlease see error log file for details.", "School Magica");
                        ErrorLog(errorMessages);
                    }
                    else
                    {
                        SM.Class.getSettings.Message_Success_Info(rowsinserted + " rows imported Successfully.", "School Magica");
                    }
                    // The cleared selection makes a second click stop at the no-file check until a
                    // file is chosen again.
                    txtFilePath.Text = "";
                    openFileAdmission.FileName = "";
                    ParentDetailsAddNLink();
                }
                catch (Exception ex)
                {
                    // Any exception ends the whole import. Students committed earlier stay in the
                    // database, and studentName names the row being processed.
                    SM.Class.getSettings.Message_Error("Error In Student Name: " + studentName + "  " + ex.Message, "School Magica");
                }
            }
            finally
            {
                // Disposing the open transaction drops any uncommitted writes of the row that
                // failed.
                transaction.Dispose();
            }
        }

        /// <summary>
        /// Builds the per-row error text and sets errorFlag, which the row loop reads and clears.
        /// For example, two errors on row 3 give "Row 3 - Ann Lee - Class 'X' not defined."
        /// followed by the indented text of the second error.
        /// </summary>
        private string AppendImportError(string messages, int rowIndex, DataRow row, string followingText, string firstText)
        {
            if (errorFlag)
                messages += followingText;
            else
                messages = messages + "Row " + rowIndex + " - " + row["FIRSTNAME"] + " " + row["LASTNAME"] + firstText;
            errorFlag = true;
            return messages;
        }

        /// <summary>
        /// With the day-first format, the first two date parts are exchanged, giving the
        /// month-first form used inside Access # literals; for example, "25/12/2010" becomes
        /// "12/25/2010".
        /// </summary>
        private string ReadImportDate(string value)
        {
            if (dtDateFormat.SelectedIndex == 1)
                return SwapDayAndMonth(value);
            return value;
        }

        /// <summary>
        /// Returns the date text used in SQL and outputs the parsed DateTime used for the
        /// future-date check. Any exception leaves the date at MinValue, and the text as far as it
        /// was set. With index 1, "05/03/2021" returns "03/05/2021" and 5 March 2021; otherwise
        /// "03/05/2021" returns itself and 5 March 2021.
        /// </summary>
        private string ReadInstallmentDate(string value, out DateTime date)
        {
            date = DateTime.MinValue;
            string text = string.Empty;
            try
            {
                if (value.Trim() == "")
                    return text;

                if (dtDateFormat.SelectedIndex == 1)
                {
                    text = SwapDayAndMonth(value);
                    if (text != "")
                    {
                        // The split uses the original day-first value, so parts[0] is the day and
                        // parts[1] is the month.
                        string[] parts = value.Split(value.Contains("/") ? '/' : '-');
                        date = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[0]));
                    }
                }
                else
                {
                    text = value;
                    if (value.Contains("/") || value.Contains("-"))
                    {
                        // Without day-first, the value is read month-first; text without '/' or
                        // '-' is returned unchanged with date left at MinValue.
                        string[] parts = value.Split(value.Contains("/") ? '/' : '-');
                        date = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]));
                    }
                }
            }
            catch
            {
            }
            return text;
        }

        /// <summary>
        /// Exchanges the first two parts around the separator, preferring '/' over '-';
        /// "25-12-2010" becomes "12-25-2010". Text without either separator gives an empty string,
        /// and fewer than three parts throws IndexOutOfRangeException. Only three parts are kept,
        /// so anything after a third separator is dropped.
        /// </summary>
        private static string SwapDayAndMonth(string date)
        {
            char separator;
            if (date.Contains("/"))
                separator = '/';
            else if (date.Contains("-"))
                separator = '-';
            else
                return string.Empty;

            string[] parts = date.Split(separator);
            return parts[1] + separator + parts[0] + separator + parts[2];
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null and DBNull, and doubling single quotes
        /// keeps the value inside its quoted SQL literal.
        /// </summary>
        private static string ToSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Removing '#' keeps the value inside the #...# date delimiters it is placed between.
        /// </summary>
        private static string ToSqlDate(string value)
        {
            return value.Replace("#", "");
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back the same way, so " 1500.50
        /// " becomes "1500.50". Blank or non-numeric text throws FormatException.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return Convert.ToDecimal(value.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
