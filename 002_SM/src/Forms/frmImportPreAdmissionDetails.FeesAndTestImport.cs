/*
 * Imports data from Excel workbooks into the school database: fee rows into ClassFees, and student
 * pre-admission test rows into StudentReg. Each import button checks the Add permission and the
 * license, then opens the chosen file through OLE DB with the first row as headers. It fills a
 * DataTable from a fixed sheet name, checks the columns, and hands the table to a per-row loop.
 * The fee loop validates each row with getdata lookups, adds text to an error log, and writes
 * valid rows one at a time through InsertData. The test import runs every insert on one
 * transaction over the form's conn, and the errorFlag, rowsinserted and ID fields are shared
 * across these methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using SM.Class;
using SM.UserComponents;
using SM.Forms;
namespace SM.Forms
{
    public partial class frmImportPreAdmissionDetails : Form
    {
        #region Create Class
        /// <summary>
        /// Validates and inserts each row of dtFees, which needs the columns CLASS, FEECATEGORY,
        /// FEETYPE and AMOUNT. A row is written only if no check in the first pass set errorFlag.
        /// Errors go into a local log, and at the end a summary message is shown and the log is
        /// written by ErrorLogFeesImport.
        /// </summary>
        public void Fetch_Create_FeesDetails(DataTable dtFees)
        {
            // These ids are declared outside the loop, so a value set while checking one row is
            // still in place for the next row unless that row assigns it again.
            string sClassId = "0";
            string sFeesId = "0";
            string sInsertQuery = "";
            string sClassFeesId = "0";
            string sFeeTypeId = "0";
            string sCatgName = "";
            int totalrows = 0;
            // This local log is separate from the form's field this.sErrorLog, and the two are
            // only combined when the log is written at the end.
            string sErrorLog = string.Empty;
            // rowsinserted is a form field that the test import also uses, so it is reset here
            // before counting.
            rowsinserted = 0;
            for (int i = 0; i < dtFees.Rows.Count; i++)
            {
                string scl = "";
                scl = dtFees.Rows[i]["CLASS"].ToString().Trim();
                // totalrows counts every row, blank or failing, so the summary shows "inserted out
                // of total".
                totalrows++;
                if (dtFees.Rows[i]["CLASS"].ToString().Trim() != "")
                {
                    // getInfo returns an empty string when no class matches. Single quotes are
                    // doubled so a name such as O'Neil stays inside the SQL literal.
                    sClassId = getdata.getInfo("SELECT ClassID FROM Class WHERE Name='" + dtFees.Rows[i]["CLASS"].ToString().Trim().Replace("'", "''") + "' ");
                    if (sClassId == "")
                    {
                        // Error text follows one pattern: the first error in a row starts with
                        // "Row N - " and any later error for the same row is indented under it.
                        // For example, row 3 with an unknown class and a blank amount logs "Row 3
                        // - Class 'X' not defined." followed by an indented "Amount should not be
                        // blank.".
                        if (errorFlag)
                        {
                            sErrorLog = sErrorLog + "        Class " + dtFees.Rows[i]["CLASS"].ToString() + " not defined." + Environment.NewLine;
                            errorFlag = true;
                        }
                        else
                        {
                            sErrorLog = sErrorLog + "Row " + totalrows + " - Class '" + dtFees.Rows[i]["CLASS"].ToString() + "' not defined." + Environment.NewLine;
                            errorFlag = true;
                        }

                    }
                }
                else if (dtFees.Rows[i]["CLASS"].ToString().Trim() == "")
                {
                    if (errorFlag)
                    {
                        sErrorLog = sErrorLog + "        Class name not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        sErrorLog = sErrorLog + "Row " + totalrows + " - Class name not entered." + Environment.NewLine;
                        errorFlag = true;
                    }
                }
                if (dtFees.Rows[i]["FEECATEGORY"].ToString().Trim() != "")
                {
                    // Looks up the category by its type text. An empty result sets an error, which
                    // also skips the amount checks further down, because those need sFeesId to be
                    // non-empty.
                    sFeesId = getdata.getInfo("SELECT FeeCategoryID FROM FeeCategory WHERE FeeCategoryType='" + dtFees.Rows[i]["FEECATEGORY"].ToString().Trim().Replace("'", "''") + "' ");
                    if (sFeesId == "")
                    {
                        if (errorFlag)
                        {
                            sErrorLog = sErrorLog + "        Fee category '" + dtFees.Rows[i]["FEECATEGORY"].ToString() + "' not defined." + Environment.NewLine;
                            errorFlag = true;
                        }
                        else
                        {
                            sErrorLog = sErrorLog + "Row " + totalrows + " - fee category '" + dtFees.Rows[i]["FEECATEGORY"].ToString() + "' not defined." + Environment.NewLine;
                            errorFlag = true;
                        }
                    }
                    else
                    {
                        // Reads the stored category name back by id. sCatgName is not used again
                        // in this method.
                        sCatgName = getdata.getInfo("SELECT FeeCategoryType FROM FeeCategory WHERE FeeCategoryID=" + sFeesId);
                    }
                }
                else
                {
                    // A blank category falls back to FeeCategoryID 1.
                    sFeesId = "1";
                }
                if (dtFees.Rows[i]["FEETYPE"].ToString().Trim() != "")
                {
                    // Only the exact, case-sensitive words "Total" and "Monthly" map to fee type
                    // "1" and "2". Any other text stays as it is and is checked as invalid below.
                    sFeeTypeId = dtFees.Rows[i]["FEETYPE"].ToString();
                    if (sFeeTypeId == "Total")
                    {
                        sFeeTypeId = "1";
                    }
                    if (sFeeTypeId == "Monthly")
                    {
                        sFeeTypeId = "2";
                    }
                    if (sClassId != "")
                    {

                        // Finds any ClassFees row for this class, whatever its category or type.
                        sClassFeesId = getdata.getInfo("SELECT ClassFeeID FROM ClassFees WHERE ClassID=" + sClassId + "");
                        if (sClassFeesId == "")
                        {
                            // The fee type is checked only when the class has no fee rows yet.
                            // Here "1" and "2" are the only accepted values.
                            if (sFeeTypeId != "1" & sFeeTypeId != "2")
                            {
                                if (errorFlag)
                                {
                                    sErrorLog = sErrorLog + "        Invalid Fee type." + Environment.NewLine;
                                    errorFlag = true;
                                }
                                else
                                {
                                    sErrorLog = sErrorLog + "Row " + totalrows + " - Invalid Fee type." + Environment.NewLine;
                                    errorFlag = true;
                                }

                            }

                        }
                        else
                        {
                            // When the class already has fee rows, a note is added only if the row
                            // already has an error. Otherwise the row goes on to the next checks.
                            if (errorFlag)
                            {
                                sErrorLog = sErrorLog + "        Fee type " + dtFees.Rows[i]["FEETYPE"].ToString() + " not defined for class '" + dtFees.Rows[i]["CLASS"] + "'" + Environment.NewLine;
                                errorFlag = true;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the class lookup failed. The fee type is mapped again and
                        // checked so the log lists every problem in the row.
                        sFeeTypeId = dtFees.Rows[i]["FEETYPE"].ToString();
                        if (sFeeTypeId == "Total")
                        {
                            sFeeTypeId = "1";
                        }
                        if (sFeeTypeId == "Monthly")
                        {
                            sFeeTypeId = "2";
                        }
                        if (sFeeTypeId != "1" && sFeeTypeId != "2")
                        {
                            if (errorFlag)
                            {
                                sErrorLog = sErrorLog + "        Invalid Fee type." + Environment.NewLine;
                                errorFlag = true;
                            }
                            else
                            {
                                sErrorLog = sErrorLog + "Row " + totalrows + " - Invalid Fee type." + Environment.NewLine;
                                errorFlag = true;
                            }
                        }
                    }
                }
                else
                {
                }
                string Amount = "";
                if (dtFees.Rows[i]["AMOUNT"].ToString().Trim() != "")
                {
                    Amount = dtFees.Rows[i]["AMOUNT"].ToString();
                    // The pattern accepts a whole signed integer with optional surrounding spaces.
                    // For example, " 250 " and "-5" match, while "12.5" and "1,000" do not and
                    // leave Num empty.
                    string Num = System.Text.RegularExpressions.Regex.Match(Amount, @"^\s*[-+]?\d+\s*$").Value;
                    if (sFeesId != "")
                    {
                        if (sClassId != "")
                        {
                            // A ClassFees row that already exists for the same class, category and
                            // fee type makes this row a duplicate.
                            string getFeesId = getdata.getInfo("SELECT ClassFeeID FROM ClassFees WHERE ClassID=" + sClassId + " AND FeeCategoryID=" + sFeesId + " AND FeesType='" + sFeeTypeId.Replace("'", "''") + "'");
                            if (getFeesId != "")
                            {
                                if (errorFlag)
                                {
                                    sErrorLog = sErrorLog + "        Class Name already exists." + Environment.NewLine;
                                    errorFlag = true;
                                }
                                else
                                {
                                    sErrorLog = sErrorLog + "Row " + totalrows + " - Class Name already exists." + Environment.NewLine;
                                    errorFlag = true;
                                }
                            }
                            else
                            {
                                // An empty Num means the amount is not an integer. A value that is
                                // an integer but below 1 is rejected, so "0" gets the "should not
                                // be negative" message too. Digits beyond the Int32 range match
                                // the pattern, and Convert.ToInt32 then throws, which this method
                                // does not catch.
                                if (Num == "")
                                {
                                    if (errorFlag)
                                    {
                                        sErrorLog = sErrorLog + "        Amount not valid." + Environment.NewLine;
                                        errorFlag = true;
                                    }
                                    else
                                    {
                                        sErrorLog = sErrorLog + "Row " + totalrows + " - Amount not valid." + Environment.NewLine;
                                        errorFlag = true;
                                    }

                                }
                                else if (Convert.ToInt32(Amount) < 1)
                                {
                                    if (errorFlag)
                                    {
                                        sErrorLog = sErrorLog + "        Amount should not be negative." + Environment.NewLine;
                                        errorFlag = true;
                                    }
                                    else
                                    {
                                        sErrorLog = sErrorLog + "Row " + totalrows + " - Amount should not be negative." + Environment.NewLine;
                                        errorFlag = true;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // The class was not found, but the amount is still checked so its
                            // errors appear in the same log block.
                            if (Num == "")
                            {
                                if (errorFlag)
                                {
                                    sErrorLog = sErrorLog + "        Amount not valid." + Environment.NewLine;
                                    errorFlag = true;
                                }
                                else
                                {
                                    sErrorLog = sErrorLog + "Row " + totalrows + " - Amount not valid." + Environment.NewLine;
                                    errorFlag = true;
                                }

                            }
                            else if (Convert.ToInt32(Amount) < 1)
                            {
                                if (errorFlag)
                                {
                                    sErrorLog = sErrorLog + "        Amount should not be negative." + Environment.NewLine;
                                    errorFlag = true;
                                }
                                else
                                {
                                    sErrorLog = sErrorLog + "Row " + totalrows + " - Amount should not be negative." + Environment.NewLine;
                                    errorFlag = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A blank AMOUNT is always an error, whatever the other columns hold.
                    if (errorFlag)
                    {
                        sErrorLog = sErrorLog + "        Amount should not be blank." + Environment.NewLine;
                        errorFlag = true;
                    }
                    else
                    {
                        sErrorLog = sErrorLog + "Row " + totalrows + " - Amount should not be blank." + Environment.NewLine;
                        errorFlag = true;
                    }
                }
                // A row that failed any check is not inserted. Its log block gets a trailing blank
                // line, and the flag is cleared for the next row.
                if (errorFlag)
                {
                    if (sErrorLog.Length > 0)
                    {
                        sErrorLog += Environment.NewLine;


                    }
                    errorFlag = false;
                }
                else
                {
                    // Second pass for a valid row: the class id is read again instead of relying
                    // on the value from the checks.
                    sClassId = getdata.getInfo("SELECT ClassID FROM Class WHERE Name='" + dtFees.Rows[i]["CLASS"].ToString().Trim().Replace("'", "''") + "' ");
                    if (sClassId != "")
                    {
                        if (sFeesId != "")
                        {
                            // The stored fee type is read only to be replaced below. The
                            // ClassFeeID lookup matches class and category together, whatever the
                            // fee type.
                            sFeeTypeId = getdata.getInfo("SELECT FeesType FROM ClassFees WHERE ClassID=" + sClassId + " AND FeeCategoryID=" + sFeesId);
                            string FeeType = dtFees.Rows[i]["FEETYPE"].ToString().Trim();
                            sClassFeesId = getdata.getInfo("SELECT ClassFeeID FROM ClassFees WHERE ClassID=" + sClassId + " AND FeeCategoryID=" + sFeesId);
                            // An insert happens only when no fee exists yet for this class and
                            // category.
                            if (string.IsNullOrEmpty(sClassFeesId.Trim()) & !string.IsNullOrEmpty(dtFees.Rows[i]["CLASS"].ToString().Trim()))
                            {
                                // Any fee type other than "Total" is stored as "2" (Monthly).
                                if (FeeType == "Total")
                                {
                                    sFeeTypeId = "1";
                                }
                                else
                                {
                                    sFeeTypeId = "2";
                                }
                                // The new id comes from maxID.MaxID. AMOUNT is pasted in as raw
                                // text, which the earlier checks limited to an integer of at least
                                // 1. The row is stamped with the current session id, DataSync 1
                                // and the database's now().
                                sInsertQuery = "INSERT INTO ClassFees(ClassFeeID, ClassID, FeeCategoryID, FeeAmount, FeesType, SessionId,DataSync,DOLU) VALUES (" + maxID.MaxID("ClassFees", "ClassFeeID") + "," + sClassId + "," + sFeesId + "," + dtFees.Rows[i]["AMOUNT"] + ",'" + sFeeTypeId + "'," + Class.getSettings.s_iSessionId + ",1,now())";
                                // InsertData returns the id read back after the insert, or "0" if
                                // the insert failed.
                                sClassFeesId = InsertData("ClassFees", sInsertQuery, "ClassFeeID");
                            }
                            else
                            {
                                if (errorFlag)
                                {

                                }
                                else
                                {
                                    // This message has no row number and no line break, and
                                    // setting errorFlag here keeps the row out of rowsinserted.
                                    sErrorLog += "Class Name Already exists.";
                                    errorFlag = true;
                                }
                            }
                        }
                        else
                        {
                            if (errorFlag)
                            {
                            }
                            else
                            {
                                sErrorLog = sErrorLog + "Fee Category '" + dtFees.Rows[i]["FEECATEGORY"].ToString() + "' not defined for Class " + dtFees.Rows[i]["CLASS"] + Environment.NewLine;
                                errorFlag = true;
                            }
                        }
                    }
                    else
                    {
                    }

                    // Only rows that reach this point with no error are counted as imported.
                    if (!errorFlag)
                        rowsinserted++;
                    errorFlag = false;
                }
            }
            // A non-empty log means at least one row failed. The count message points the user to
            // the log file.
            if (!string.IsNullOrEmpty(sErrorLog))
            {
                Class.getSettings.Message_Success_Info("" + rowsinserted + " rows imported Successfully out of " + totalrows + "" + "\n" + "Please see error log file for details.", "School Magica");
                // The form-level log field is written ahead of this run's log.
                ErrorLogFeesImport(this.sErrorLog + Environment.NewLine + sErrorLog);
            }
            else
            {
                // The local log is empty here, but fewer rows counted than read still shows the
                // partial-import message, and ErrorLogFeesImport is called with the empty log.
                if (rowsinserted < totalrows)
                {
                    Class.getSettings.Message_Success_Info("" + rowsinserted + " rows imported Successfully out of " + totalrows + "" + "\n" + "Please see error log file for details.", "School Magica");
                    ErrorLogFeesImport(sErrorLog);
                }
                else
                {
                    Class.getSettings.Message_Success_Info("" + rowsinserted + " rows imported Successfully.", "School Magica");
                }

            }

            #region If Import Successful then Clear path and File Name
            // The chosen file is cleared after every run, successful or not, so the user has to
            // pick the file again before the next import.
            txtFeesPath.Text = "";
            openFilefeesDetails.FileName = "";
            #endregion

        }
        #endregion
        /// <summary>
        /// Runs one insert statement and then reads MAX(sGetId) from sTableNm inside the same
        /// transaction, so the maximum includes the row just written. On success it returns that id
        /// as text. On any exception the transaction is rolled back, the error goes to
        /// cEntity.cwException, and "0" is returned.
        /// </summary>
        public string InsertData(string sTableNm, string sQuery, string sGetId)
        {
            Class.DataManager.GetConnection();
            cmd = Class.DataManager.getCommand();
            // The transaction is opened on the shared DataManager connection and attached to the
            // shared cmd field, so cmd carries this transaction until it is reassigned.
            OleDbTransaction trans = Class.DataManager.conn.BeginTransaction();
            cmd.Transaction = trans;
            cmd.CommandText = sQuery;
            // Reads the table-wide maximum, not an id tied to this statement.
            string str = "SELECT MAX(" + sGetId + ") FROM " + sTableNm;
            int Id = 0;
            try
            {
                cmd.ExecuteNonQuery();
                cmd.CommandText = sQuery;
                cmd.CommandText = str;
                Id = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
                trans.Dispose();
            }
            catch (Exception Ex)
            {
                trans.Rollback();
                trans.Dispose();
                Class.cEntity.cwException(Ex);
            }
            finally
            {
                trans.Dispose();
            }
            // Id is still 0 if the insert or the read failed.
            return Convert.ToString(Id);
        }
        #region Fees Details
        #region Staff Details
        /// <summary>
        /// Imports staff details from Sheet1 of the chosen workbook. A date format must be picked
        /// first, because index 0 of dtStaffDateFormat means none is selected.
        /// </summary>
        private void btnStaffDetailsImport_Click(object sender, EventArgs e)
        {
            //Check For User Permission
            if (!Class.getSettings.bIsAdd_UP)
            {
                Class.getSettings.Message_UserPermission("Add");
            }
            else if (dtStaffDateFormat.SelectedIndex == 0)
            {
                Class.getSettings.Message_Warning("Please select date format before import.", "School Magica");
                dtStaffDateFormat.Focus();
            
            }
            else
            {
                // The license is checked after the permission and date format checks. A failed
                // check ends the handler with no further message here.
                if (!Class.getSettings.checkLicenseONForm(0))
                    return;
                string sPath = openFileStaffDetails.FileName;
                if (sPath != "")
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    string connectionString = "";
                    
                    // EndsWith is case-sensitive, so only a lower-case ".xlsx" uses the ACE 12.0
                    // provider. Every other file, including ".XLSX", is opened with Jet 4.0 as an
                    // Excel 8.0 workbook.
                    if (sPath.EndsWith("xlsx"))
                    {
                        // Convert.ToChar(34) is a double quote, which wraps the extended
                        // properties because they contain semicolons. HDR=Yes takes column names
                        // from the first row, and IMEX=1 reads mixed-type columns as text.
                        connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sPath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 12.0 Xml;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    else
                    {
                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 8.0;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    OleDbConnection excelConn = new OleDbConnection(connectionString);
                    try
                    {
                        excelConn.Open();
                        // The sheet must be named Sheet1. DISTINCT drops rows that are identical
                        // in every column before any processing.
                        OleDbDataAdapter xlAdapter = new OleDbDataAdapter("select DISTINCT * from [Sheet1$]", excelConn);
                        xlAdapter.Fill(dt);
                    }
                    catch (OleDbException oleExc)
                    {
                        // Only this error code gets the sheet-name warning and stops the handler.
                        // Any other OleDbException is swallowed, and the table that was filled so
                        // far, possibly empty, goes on to the format check.
                        if (oleExc.ErrorCode == -2147467259)
                        {
                            Class.getSettings.Message_Warning("Wrong file selected. Please give correct name to Sheet", "School Magica");
                            return;
                        }
                       
                    }
                    finally
                    {
                        // This finally block also runs when the catch returns, so the Excel
                        // connection is always closed.
                        excelConn.Close();
                        excelConn.Dispose();
                    }
                    // The same column check, checkTimeTableExcelFormat, guards both the staff and
                    // the fee import.
                    if (checkTimeTableExcelFormat(dt) == false)
                    {
                        Class.getSettings.Message_Warning("Wrong file selected.", "School Magica");
                    }
                    else
                        this.Fetch_Create_StaffDetails(dt);
                }
                else
                {
                    Class.getSettings.Message_Warning("Please select the file containing data.", "School Magica");
                }
            }
        }
        #endregion
        #region Feedetails
        /// <summary>
        /// Imports fee details from Sheet1 of the workbook chosen in openFilefeesDetails. Unlike
        /// the staff and test imports, it needs no date format.
        /// </summary>
        private void btnFeesDetailsImport_Click(object sender, EventArgs e)
        {
            //Check For User Permission
            if (!Class.getSettings.bIsAdd_UP)
            {
                Class.getSettings.Message_UserPermission("Add");
            }
            else
            {
                if (!Class.getSettings.checkLicenseONForm(0))
                    return;
                // An empty FileName means no file was picked, which is also the case right after a
                // fee import, because that import clears it.
                string sPath = openFilefeesDetails.FileName;
                if (sPath != "")
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    string connectionString = "";

                    if (sPath.EndsWith("xlsx"))
                    {
                        connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sPath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 12.0 Xml;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    else
                    {
                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 8.0;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    OleDbConnection excelConn = new OleDbConnection(connectionString);
                    try
                    {
                        excelConn.Open();
                        OleDbDataAdapter xlAdapter = new OleDbDataAdapter("select DISTINCT * from [Sheet1$]", excelConn);
                        xlAdapter.Fill(dt);
                    }
                    catch (OleDbException oleExc)
                    {
                        if (oleExc.ErrorCode == -2147467259)
                        {
                            Class.getSettings.Message_Warning("Wrong file selected. Please give correct name to Sheet", "School Magica");
                            return;
                        }
                        
                    }

                    finally
                    {
                        excelConn.Close();
                        excelConn.Dispose();
                    }
                    // Only a table that passes the format check reaches Fetch_Create_FeesDetails.
                    if (checkTimeTableExcelFormat(dt) == false)
                    {
                        Class.getSettings.Message_Warning("Wrong file selected.", "School Magica");
                    }
                    else
                        this.Fetch_Create_FeesDetails(dt);
                }
                else
                {
                    Class.getSettings.Message_Warning("Please select the file containing data.", "School Magica");
                }
            }
        }
        #endregion

        /// <summary>
        /// Saves a copy of the bundled TestData.xls template to a path the user chooses. A
        /// cancelled dialog ends the handler before anything is copied.
        /// </summary>
        private void btnDownloadTest_Click(object sender, System.EventArgs e)
        {
            string str = "";
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.sfd.Filter = sFilter;
            // The dialog suggests the template's own name, and its filter and starting folder come
            // from the form's sFilter and sInitialDirectory.
            this.sfd.FileName = "TestData.xls";
            this.sfd.InitialDirectory = sInitialDirectory;

            if (this.sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                str = this.sfd.FileName;
                this.txtImportTestFilePath.Text = str;
            }
            else
            {
                return;
            }
            // The template is read from the application's startup folder. If it is missing,
            // nothing is copied and no message is shown.
            string filename = System.Windows.Forms.Application.StartupPath + "/TestData.xls";
            if (System.IO.File.Exists(filename))
            {
                try
                {
                    // The copy overwrites an existing file at the target path.
                    System.IO.File.Copy(filename, str, true);
                    Class.getSettings.Message_Success_Info("Excel file downloaded successfully.", "School Magica");
                }
                catch (System.Exception Ex)
                {
                    // Any copy failure is reported as the file being open elsewhere, and the
                    // exception is also passed to cwException.
                    Class.getSettings.Message_Warning(" The file is opened by another process,Please close it first", "School Magica");
                    Class.cEntity.cwException(Ex);
                }
            }
        }

        /// <summary>
        /// Creates the ofd dialog field that btnImportTest_Click reads, so browsing has to happen
        /// before importing.
        /// </summary>
        private void btnBrowseTest_Click(object sender, System.EventArgs e)
        {
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.ofd.Filter = sFilter;

            if (this.ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txtBrowseTest.Text = this.ofd.FileName;
            }
        }

        /// <summary>
        /// Imports student pre-admission test rows from the testdata sheet into StudentReg.
        /// Curriculum and fee category names that are not yet stored are created along the way, and
        /// every write shares one transaction that is committed only after the loop.
        /// </summary>
        private void btnImportTest_Click(object sender, System.EventArgs e)
        {
            //Check For User Permission
            if (!Class.getSettings.bIsAdd_UP)
            {
                Class.getSettings.Message_UserPermission("Add");
            }
            else if (this.cboDFTest.SelectedIndex == 0)
            {
                Class.getSettings.Message_Warning("Please select date format before import.", "School Magica");
                this.cboDFTest.Focus();
            }
            else
            {
                if (!Class.getSettings.checkLicenseONForm(0))
                    return;
                OleDbTransaction trans_upd; 
                // Reads the ofd field set by btnBrowseTest_Click. The path shown in txtBrowseTest
                // is not used.
                string sPath = ofd.FileName;
                if (sPath != "")
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    string connectionString = "";
                    

                    if (sPath.EndsWith("xlsx"))
                    {
                        connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sPath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 12.0 Xml;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    else
                    {
                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 8.0;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                    }
                    OleDbConnection excelConn = new OleDbConnection(connectionString);
                    try
                    {
                        excelConn.Open();
                        // This import reads the sheet named testdata rather than Sheet1, and runs
                        // checkExcelFormat instead of the timetable check.
                        OleDbDataAdapter xlAdapter = new OleDbDataAdapter("select DISTINCT * from [testdata$]", excelConn);
                        xlAdapter.Fill(dt);
                    }
                    catch (OleDbException oleExc)
                    {
                        if (oleExc.ErrorCode == -2147467259)
                        {
                            Class.getSettings.Message_Warning("Wrong file selected.", "School Magica");
                            return;
                        }
                        
                    }
                    finally
                    {
                        excelConn.Close();
                        excelConn.Dispose();
                    }
                    if (checkExcelFormat(dt) == false)
                    {
                        Class.getSettings.Message_Warning("Wrong file selected.", "School Magica");
                    }
                    else
                    {
                        int rowAffected = 0;
                        // The transaction is opened on the form's conn field, and the fresh cmd is
                        // bound to it so every insert below can be rolled back together.
                        trans_upd = conn.BeginTransaction();
                        cmd = new OleDbCommand();
                        cmd.Connection = conn;
                        cmd.Transaction = trans_upd;

                        string sName = string.Empty;

                        #region Using Transaction

                        // ID starts at the value maxID gives for StudentReg and goes up by one
                        // after each insert, so ids within one import are consecutive.
                        ID = maxID.MaxID("StudentReg", "StudID");
                        rowsinserted = 0;

                        try //using Transaction
                        {
                            // Both lookup tables are loaded once and then kept in memory. New
                            // names are added to these copies so later rows with the same name
                            // reuse the new id instead of inserting it again.
                            DataSet dsCurriculum = getdata.getInfo("SELECT * FROM CurriculumFollowed", "Curriculum");
                            DataSet dsFeeCategory = getdata.getInfo("SELECT * FROM FeeCategory", "FeeCategoryType");
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Rows with a blank FIRSTNAME are skipped and not counted.
                                if (Convert.ToString(dt.Rows[i]["FIRSTNAME"]) != "")
                                {
                                    //---------Date Format----------
                                    string sDOB = string.Empty;
                                    try
                                    {
                                        // A blank DATE skips the row through continue. Index 1 of
                                        // cboDFTest swaps the first two parts, so "25/12/2010"
                                        // becomes "12/25/2010" and "25-12-2010" becomes
                                        // "12-25-2010". Any other selected format passes the text
                                        // through unchanged.
                                        if (dt.Rows[i]["DATE"].ToString() != "")
                                        {
                                            int m = cboDFTest.SelectedIndex;
                                            if (m == 1)
                                            {
                                                string[] s = new string[3];
                                                string dt1 = dt.Rows[i]["DATE"].ToString();
                                                if (dt1.Contains("/"))
                                                {
                                                    s = dt1.Split('/');
                                                    sDOB = (s[1] + "/" + s[0] + "/" + s[2]);
                                                }
                                                else if (dt1.Contains("-"))
                                                {
                                                    s = dt1.Split('-');
                                                    sDOB = (s[1] + "-" + s[0] + "-" + s[2]);
                                                }
                                            }
                                            else
                                                sDOB = dt.Rows[i]["DATE"].ToString();
                                        }
                                        else
                                            continue;
                                    }
                                    catch
                                    {
                                    }
                                    // The date is placed between # delimiters in the SQL. A '#' in
                                    // the value would end that literal early, so it throws, which
                                    // skips to the outer catch without a commit.
                                    if (sDOB.IndexOf('#') >= 0)
                                        throw new FormatException("Invalid date: " + sDOB);

                                    //---------Curriculum----------
                                    int iCurrID = 0;
                                    // A blank CURRICULUM leaves iCurrID at 0 in the insert.
                                    if (dt.Rows[i]["CURRICULUM"].ToString().Trim() != "")
                                    {
                                        if (dsCurriculum.Tables[0].Rows.Count > 0)
                                        {
                                            DataRow[] drSP = dsCurriculum.Tables[0].Select("Curriculum='" + dt.Rows[i]["CURRICULUM"].ToString().Trim().Replace("'", "''") + "'");
                                            if (drSP.Length > 0)
                                                iCurrID = Convert.ToInt16(drSP[0]["CurriculumId"]);
                                        }
                                    
                                        // An unknown curriculum gets the id of the last cached row
                                        // plus one, for example 5 after a last row of 4, or 1 if
                                        // the table is empty. It is inserted within the same
                                        // transaction.
                                        if (iCurrID == 0)
                                        {
                                            if (dsCurriculum.Tables[0].Rows.Count > 0)
                                                iCurrID = Convert.ToInt32(dsCurriculum.Tables[0].Rows[dsCurriculum.Tables[0].Rows.Count - 1]["CurriculumId"]) + 1;
                                            else
                                                iCurrID = 1;
                                            DataRow drSP = dsCurriculum.Tables[0].NewRow();
                                            cmd.CommandText = "INSERT INTO CurriculumFollowed(CurriculumId,Curriculum) VALUES(" + iCurrID + ",'" + dt.Rows[i]["CURRICULUM"].ToString().Trim().Replace("'", "''") + "')";
                                            cmd.ExecuteNonQuery();
                                            drSP["CurriculumId"] = iCurrID;
                                            drSP["Curriculum"] = dt.Rows[i]["Curriculum"].ToString().Trim().Replace("'", "''");
                                            dsCurriculum.Tables[0].Rows.Add(drSP);
                                            // AcceptChanges marks the added row as unchanged, so
                                            // the in-memory copy matches what was just inserted.
                                            dsCurriculum.Tables[0].AcceptChanges();
                                        }
                                    }
                                    int iSpId = 0;
                                    // Unknown fee categories are created the same way, with Status
                                    // 1, and a blank category falls back to id 1.
                                    if (dt.Rows[i]["FEECATEGORY"].ToString().Trim() != "")
                                    {
                                        if (dsFeeCategory.Tables[0].Rows.Count > 0)
                                        {
                                            DataRow[] drSP = dsFeeCategory.Tables[0].Select("FeeCategoryType='" + dt.Rows[i]["FEECATEGORY"].ToString().Trim().Replace("'", "''") + "'");
                                            if (drSP.Length > 0)
                                                iSpId = Convert.ToInt16(drSP[0]["FeeCategoryID"]);
                                        }

                                        if (iSpId == 0)
                                        {
                                            if (dsFeeCategory.Tables[0].Rows.Count > 0)
                                                iSpId = Convert.ToInt32(dsFeeCategory.Tables[0].Rows[dsFeeCategory.Tables[0].Rows.Count - 1]["FeeCategoryId"]) + 1;
                                            else
                                                iSpId = 1;
                                            DataRow drSP = dsFeeCategory.Tables[0].NewRow();
                                            cmd.CommandText = "INSERT INTO FeeCategory(FeeCategoryID,FeeCategoryType,Status) VALUES(" + iSpId + ",'" + dt.Rows[i]["FEECATEGORY"].ToString().Trim().Replace("'", "''") + "',1)";
                                            cmd.ExecuteNonQuery();
                                            drSP["FeeCategoryID"] = iSpId;
                                            drSP["FeeCategoryType"] = dt.Rows[i]["FEECATEGORY"].ToString().Trim().Replace("'", "''");
                                            drSP["Status"] = 1;
                                            dsFeeCategory.Tables[0].Rows.Add(drSP);
                                            dsFeeCategory.Tables[0].AcceptChanges();
                                        }
                                    }
                                    else
                                        iSpId = 1;

                                    #region Insert Quarry
                                    // Only "female", in any letter case, gives 1. Every other
                                    // value, including blank, gives 0.
                                    gender = Convert.ToString(dt.Rows[i]["GENDER"]).ToLower() == "female" ? 1 : 0;

                                    // The one date from the sheet fills DOB, JoinDate and
                                    // PreAdmDate. Text fields have single quotes doubled to stay
                                    // inside their SQL literals.
                                    str = "insert into StudentReg(StudID,FName, MName,LName,Gender,DOB,Address,City,Contact," +
                                                                 "FMob,MMob,Home,EmailID,JoinDate,Reference,PreAdmDate,CurriculumId,FeeCategoryID" +
                                                                  ") values(" +
                                                                ID + ",'" + dt.Rows[i]["FIRSTNAME"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["MIDDLENAME"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["LASTNAME"].ToString().Replace("'", "''") + "'," + gender + ",#" + sDOB + "#,'" +
                                                                dt.Rows[i]["ADDRESS"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["CITY"].ToString().Replace("'", "''") + "','" +
                                                                dt.Rows[i]["PERSONALCONTACT"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["FATHERSMOBILE"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["MOTHERSMOBILE"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["LANDLINE"].ToString().Replace("'", "''") + "','" +
                                                                dt.Rows[i]["EMAIL_ID"].ToString().Replace("'", "''") + "',#" + sDOB + "#,'" + dt.Rows[i]["REFERREDBY"].ToString().Replace("'", "''") + "',#" + sDOB + "#, " + iCurrID + "," + iSpId +
                                                                ")";
                                    cmd.CommandText = str;
                                    rowAffected = cmd.ExecuteNonQuery();
                                    // If an insert affects no row, the whole import is rolled back
                                    // and the handler returns.
                                    if (rowAffected == 0)
                                    {
                                        Class.getSettings.Message_Error("Could not complete import. Please try again.", "School Magica");
                                        trans_upd.Rollback();
                                        trans_upd.Dispose();
                                        return;
                                    }
                                    rowsinserted++;
                                    ID++;
                                    #endregion
                                    #region Demo Mode

                                    // The license is checked again after every insert. When the
                                    // check fails, only license type 1 commits the rows inserted
                                    // so far and reports them. The method returns either way, and
                                    // any other type leaves the transaction uncommitted.
                                    if (!Class.getSettings.checkLicenseONForm(0))
                                    {
                                        if (Class.getSettings.s_iLicenseType == 1)
                                        {
                                        trans_upd.Commit();
                                        trans_upd.Dispose();
                                            Class.getSettings.Message_Success_Info("Total " + rowsinserted + " records imported.", "School Magica");
                                        txtPath.Text = "";
                                        }
                                        return;
                                    }
                                    #endregion
                                }
                            }
                            // The commit happens only after every row is processed, so any earlier
                            // exception leaves all of this import's rows uncommitted.
                            trans_upd.Commit();
                            trans_upd.Dispose();
                            Class.getSettings.Message_Success_Info("Total " + rowsinserted + " records imported.", "School Magica");
                            txtPath.Text = "";
                        }
                        #endregion

                        catch (Exception gex)
                        {
                            // Any exception during the loop ends here. The transaction is disposed
                            // in finally without a commit.
                            Class.getSettings.Message_Error("Error In Student Name: " + sName + "  " + gex.Message, "School Magica");
                        }
                        finally
                        {
                            trans_upd.Dispose();
                        }
                    }
                }
                else
                    Class.getSettings.Message_Warning("Please select the file containing student data.", "School Magica");
            }
        }

        /// <summary>
        /// Standard form cleanup: the designer's components container is released only when
        /// disposing from code, and then the base Form disposes itself.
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
#endregion
