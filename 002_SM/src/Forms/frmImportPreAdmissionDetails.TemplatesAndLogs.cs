/*
 * Supports the import form's tabs: it prepares the expected column lists and database connection
 * for each kind of spreadsheet import, hands out blank template workbooks, reads a chosen
 * class-details workbook, and writes logs of rows that could not be imported. Switching tabs
 * drives the setup, and each setup method clears and refills the shared columns list and replaces
 * the shared conn field with a freshly opened connection, so whichever tab was set up last decides
 * both. The download handlers copy bundled templates out of the startup folder. The import handler
 * loads Sheet1 of the chosen file into a DataTable, validates it, and passes it on. The ErrorLog
 * variants let the user save a failure report or close the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmImportPreAdmissionDetails : Form
    {
        /// <summary>
        /// Finds students with no linked parent record and hands them to
        /// cStudent.ParentDetails_I_Upgrade, which returns the text of any parents it could not
        /// add. When that text is non-empty it is wrapped in a heading and saved to
        /// NOT_ADDED_PARENTS_LIST.txt on the desktop, replacing any earlier file of that name. No
        /// rows means no call and no file.
        /// </summary>
        private void ParentDetailsAddNLink()
        {
            // Picks students with ParentId 0, a non-empty father first name, and at least one of
            // father mobile or contact filled in. In Access SQL the & operator joins text and
            // treats a Null part as empty, so a missing middle name still yields a StudentName.
            string query = "SELECT sr.StudID,(sr.FName&' '&sr.MName&' '&sr.LName) AS StudentName , sr.FMob, sr.MMob, sr.EmailID, sr.F_FName, sr.F_MName, sr.F_LName, sr.M_FName, sr.M_MName, sr.M_LName, sr.FatherPhoto,\r\n" +
                           "                               sr.MotherPhoto, sr.ParentId ,sr.Contact FROM StudentReg AS sr \r\n" +
                           "                               WHERE sr.ParentId=0 AND (F_FName  IS Not Null AND F_FName <>'') AND ((sr.FMob IS Not Null AND sr.FMob <>'') OR (sr.Contact IS Not Null AND sr.Contact <>''))";
            DataTable dtParents = getdata.getInfo(query, "StudentReg").Tables[0];
            string notAdded = "";
            string threeLines = Environment.NewLine + Environment.NewLine + Environment.NewLine;
            string twoLines = Environment.NewLine + Environment.NewLine;
            string newLine = Environment.NewLine;

            if (dtParents.Rows.Count > 0)
            {
                cStudent student = new cStudent();
                // The returned string lists only the parents that were skipped; an empty or null
                // result means every row went through and no file is written.
                notAdded = student.ParentDetails_I_Upgrade(dtParents);
                if (!string.IsNullOrEmpty(notAdded))
                {
                    // The final text is heading, a blank line, the skipped list, then two blank
                    // lines before the product name appended below.
                    notAdded = ":::NOT ADDED PARENTS LIST:::" + newLine + "(Mobile No. Already Exists)" + twoLines + notAdded + threeLines;
                    string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "NOT_ADDED_PARENTS_LIST.txt");
                    string content = notAdded + " School Magica.";
                    // StreamWriter on a plain path overwrites an existing file rather than
                    // appending, so each run leaves only its own list.
                    using (StreamWriter sw = new StreamWriter(filePath))
                    {
                        sw.WriteLine(content);
                    }
                }
            }
        }

        /// <summary>
        /// Selects the setup by the selected tab's Name, not its index, so renaming a tab in the
        /// designer stops its branch from running. Each branch rebuilds the shared columns list,
        /// which the template check for that tab reads.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "tabPreAdmission")
            {
                ImportActive();
            }
            else if (tabControl1.SelectedTab.Name == "tabAdmission")
            {
                // Shows the install folder built from the first two parts of getSettings.ver, e.g.
                // ver of 5 and 2 gives SM 5.2.
                lblLocation.Text = "*Default location is " + Environment.NewLine +
                                       @"(C:\Program Files\SCHOOL MAGICA\SM " + getSettings.ver[0] + "." + getSettings.ver[1] + ")";
                lbladmsnexcellocation.Text = "Select the folder where you want to save the excel file format \nfor student admission data ";

                // Cleared first because the list is shared across tabs; without this the admission
                // columns would be appended after those of the previously shown tab.
                columns.Clear();

                // The order here is the column order expected in the admission workbook: 33
                // student fields followed by twelve payment blocks.
                columns.Add("ADMISSIONDATE");
                columns.Add("ADMISSIONNO");
                columns.Add("FIRSTNAME");
                columns.Add("MIDDLENAME");
                columns.Add("LASTNAME");
                columns.Add("FATHERFIRSTNAME");
                columns.Add("FATHERMIDDLENAME");
                columns.Add("FATHERLASTNAME");
                columns.Add("MOTHERFIRSTNAME");
                columns.Add("MOTHERMIDDLENAME");
                columns.Add("MOTHERLASTNAME");
                columns.Add("ADDRESS");
                columns.Add("NATIONALITY");
                columns.Add("RELIGION");
                columns.Add("CITY");
                columns.Add("STATE");
                columns.Add("PINCODE");
                columns.Add("GENDER");
                columns.Add("DATEOFBIRTH");
                columns.Add("CATEGORY");
                columns.Add("FEECATEGORY");
                columns.Add("HOUSE");
                columns.Add("CURRICULUM");
                columns.Add("PERSONALCONTACT");
                columns.Add("LANDLINE");
                columns.Add("FATHERSMOBILE");
                columns.Add("MOTHERSMOBILE");
                columns.Add("EMAIL_ID");
                columns.Add("REFERENCE");
                columns.Add("REMARK");
                columns.Add("CLASS");
                columns.Add("SECTION");
                columns.Add("SUBJECT");

                // Each payment block has the same 11 fields with the block number as suffix, 1
                // through 12, so 33 plus 12 times 11 gives 165 columns in all.
                columns.Add("PAYDATE1");
                columns.Add("MONTH1");
                columns.Add("YEAR1");
                columns.Add("CLASSFEE1");
                columns.Add("OTHERFEE1");
                columns.Add("DISCOUNTAMOUNT1");
                columns.Add("TAXAMOUNT1");
                columns.Add("AMOUNTPAID1");
                columns.Add("RECEIPTNUMBER1");
                columns.Add("REMARKS1");
                columns.Add("OTHERFEENAME1");

                columns.Add("PAYDATE2");
                columns.Add("MONTH2");
                columns.Add("YEAR2");
                columns.Add("CLASSFEE2");
                columns.Add("OTHERFEE2");
                columns.Add("DISCOUNTAMOUNT2");
                columns.Add("TAXAMOUNT2");
                columns.Add("AMOUNTPAID2");
                columns.Add("RECEIPTNUMBER2");
                columns.Add("REMARKS2");
                columns.Add("OTHERFEENAME2");

                columns.Add("PAYDATE3");
                columns.Add("MONTH3");
                columns.Add("YEAR3");
                columns.Add("CLASSFEE3");
                columns.Add("OTHERFEE3");
                columns.Add("DISCOUNTAMOUNT3");
                columns.Add("TAXAMOUNT3");
                columns.Add("AMOUNTPAID3");
                columns.Add("RECEIPTNUMBER3");
                columns.Add("REMARKS3");
                columns.Add("OTHERFEENAME3");

                columns.Add("PAYDATE4");
                columns.Add("MONTH4");
                columns.Add("YEAR4");
                columns.Add("CLASSFEE4");
                columns.Add("OTHERFEE4");
                columns.Add("DISCOUNTAMOUNT4");
                columns.Add("TAXAMOUNT4");
                columns.Add("AMOUNTPAID4");
                columns.Add("RECEIPTNUMBER4");
                columns.Add("REMARKS4");
                columns.Add("OTHERFEENAME4");

                columns.Add("PAYDATE5");
                columns.Add("MONTH5");
                columns.Add("YEAR5");
                columns.Add("CLASSFEE5");
                columns.Add("OTHERFEE5");
                columns.Add("DISCOUNTAMOUNT5");
                columns.Add("TAXAMOUNT5");
                columns.Add("AMOUNTPAID5");
                columns.Add("RECEIPTNUMBER5");
                columns.Add("REMARKS5");
                columns.Add("OTHERFEENAME5");

                columns.Add("PAYDATE6");
                columns.Add("MONTH6");
                columns.Add("YEAR6");
                columns.Add("CLASSFEE6");
                columns.Add("OTHERFEE6");
                columns.Add("DISCOUNTAMOUNT6");
                columns.Add("TAXAMOUNT6");
                columns.Add("AMOUNTPAID6");
                columns.Add("RECEIPTNUMBER6");
                columns.Add("REMARKS6");
                columns.Add("OTHERFEENAME6");

                columns.Add("PAYDATE7");
                columns.Add("MONTH7");
                columns.Add("YEAR7");
                columns.Add("CLASSFEE7");
                columns.Add("OTHERFEE7");
                columns.Add("DISCOUNTAMOUNT7");
                columns.Add("TAXAMOUNT7");
                columns.Add("AMOUNTPAID7");
                columns.Add("RECEIPTNUMBER7");
                columns.Add("REMARKS7");
                columns.Add("OTHERFEENAME7");

                columns.Add("PAYDATE8");
                columns.Add("MONTH8");
                columns.Add("YEAR8");
                columns.Add("CLASSFEE8");
                columns.Add("OTHERFEE8");
                columns.Add("DISCOUNTAMOUNT8");
                columns.Add("TAXAMOUNT8");
                columns.Add("AMOUNTPAID8");
                columns.Add("RECEIPTNUMBER8");
                columns.Add("REMARKS8");
                columns.Add("OTHERFEENAME8");

                columns.Add("PAYDATE9");
                columns.Add("MONTH9");
                columns.Add("YEAR9");
                columns.Add("CLASSFEE9");
                columns.Add("OTHERFEE9");
                columns.Add("DISCOUNTAMOUNT9");
                columns.Add("TAXAMOUNT9");
                columns.Add("AMOUNTPAID9");
                columns.Add("RECEIPTNUMBER9");
                columns.Add("REMARKS9");
                columns.Add("OTHERFEENAME9");

                columns.Add("PAYDATE10");
                columns.Add("MONTH10");
                columns.Add("YEAR10");
                columns.Add("CLASSFEE10");
                columns.Add("OTHERFEE10");
                columns.Add("DISCOUNTAMOUNT10");
                columns.Add("TAXAMOUNT10");
                columns.Add("AMOUNTPAID10");
                columns.Add("RECEIPTNUMBER10");
                columns.Add("REMARKS10");
                columns.Add("OTHERFEENAME10");

                columns.Add("PAYDATE11");
                columns.Add("MONTH11");
                columns.Add("YEAR11");
                columns.Add("CLASSFEE11");
                columns.Add("OTHERFEE11");
                columns.Add("DISCOUNTAMOUNT11");
                columns.Add("TAXAMOUNT11");
                columns.Add("AMOUNTPAID11");
                columns.Add("RECEIPTNUMBER11");
                columns.Add("REMARKS11");
                columns.Add("OTHERFEENAME11");

                columns.Add("PAYDATE12");
                columns.Add("MONTH12");
                columns.Add("YEAR12");
                columns.Add("CLASSFEE12");
                columns.Add("OTHERFEE12");
                columns.Add("DISCOUNTAMOUNT12");
                columns.Add("TAXAMOUNT12");
                columns.Add("AMOUNTPAID12");
                columns.Add("RECEIPTNUMBER12");
                columns.Add("REMARKS12");
                columns.Add("OTHERFEENAME12");

                openFileAdmission.Filter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";



                // When a database folder is configured, connects to SMDB.accdb inside it through
                // the ACE provider; an empty path falls back to the connection string in M_str.
                // The conn field is replaced each time a tab is set up.
                string M_strPath = ControlClass.s_getDBPath;
                M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + M_strPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                if (M_strPath != "")
                    conn = new OleDbConnection(M_str2);
                else
                    conn = new OleDbConnection(M_str);
                // The connection is opened here and left open for the import code that follows on
                // this tab.
                conn.Open();

                DataTable tblExcelData = new DataTable();

                // Resets the date-format choice to its first entry each time the tab is shown.
                dtDateFormat.SelectedIndex = 0;

            }
            else if (tabControl1.SelectedTab.Name == "tabClassDetails")
            {
            }
            else if (tabControl1.SelectedTab.Name == "tabStaffDetails")
            {
                // Clears any staff file path chosen earlier so a stale path is not reused after
                // returning to the tab.
                txtStaffPath.Text = "";
                ImportStaffDetails();
            }
            else if (tabControl1.SelectedTab.Name == "tabTest")
            {
                // Resets the test date-format choice to its first entry before the test columns
                // are loaded.
                cboDFTest.SelectedIndex = 0;
                ImportTestDetails();
            }
            
        }

        #region Tab Control Key DOWN Event ------------------
        /// <summary>
        /// Records whether the last key pressed was Ctrl+S; any other key clears the flag, so it
        /// only holds for the keystroke just made.
        /// </summary>
        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            ctrlS = false;
            if (e.Control && e.KeyCode == Keys.S)
            {
                ctrlS = true;
            }
        }
        #region Tab Control Key PRESS Event ------------------
        /// <summary>
        /// Runs after KeyDown for the same keystroke, so ctrlS here reflects that keystroke, and is
        /// only consulted on the first tab.
        /// </summary>
        private void tabControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                if (ctrlS == true)
                {
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Sets up the pre-admission (enquiry) tab: location labels, the 16 enquiry columns in
        /// workbook order, the Excel file filter, and an opened database connection. It is also run
        /// from the tab-change handler whenever the pre-admission tab is selected.
        /// </summary>
        private void ImportActive()
        {
            label1.Text = "*Default location is " + Environment.NewLine +
                                   @"(C:\Program Files\SCHOOL MAGICA\SM " + getSettings.ver[0] + "." + getSettings.ver[1] + ")";

            lblExcelLocation.Text = "Select the folder where you want to save the excel file format \nfor student enquiry data ";

            // Clearing replaces whatever column list the previous tab left in the shared list.
            columns.Clear();
            columns.Add("FIRSTNAME");
            columns.Add("MIDDLENAME");
            columns.Add("LASTNAME");
            columns.Add("GENDER");
            columns.Add("DATEOFBIRTH");
            columns.Add("ADDRESS");
            columns.Add("CITY");
            columns.Add("PERSONALCONTACT");
            columns.Add("FATHERSMOBILE");
            columns.Add("MOTHERSMOBILE");
            columns.Add("LANDLINE");
            columns.Add("EMAIL_ID");
            columns.Add("REFERREDBY");
            columns.Add("PRE-ADMISSIONDATE");
            columns.Add("CURRICULUM");
            columns.Add("FEECATEGORY");

            openFilePreAdmission.Filter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";

            // Same connection choice as the other setup methods: the configured database folder
            // with the ACE provider, or M_str when no folder is set.
            string M_strPath = ControlClass.s_getDBPath;
            M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + M_strPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            if (M_strPath != "")
                conn = new OleDbConnection(M_str2);
            else
                conn = new OleDbConnection(M_str);
            conn.Open();

            DataTable tblExcelData = new DataTable();
            // Resets the pre-admission date-format selector to its first entry.
            dtDateFormate.SelectedIndex = 0;
        }
        //Import Staff Details

        private void ImportStaffDetails()
        {
            lblTimeTableLocation.Text = "*Default location is " + Environment.NewLine +
                                  @"(C:\Program Files\SCHOOL MAGICA\SM " + getSettings.ver[0] + "." + getSettings.ver[1] + ")";
            lblsd.Text = "Select the folder where you want to save the excel file format for import staff details data ";
            
            columns.Clear();
            
            columns.Add("STAFF_FNAME");
            columns.Add("STAFF_MNAME");
            columns.Add("STAFF_LNAME");
            columns.Add("CONTACTNO");
            columns.Add("ADDRESS");
            columns.Add("GENDER");
            columns.Add("DOB");
            columns.Add("E-MAILID");
            columns.Add("JOINDATE");
            columns.Add("CLASS");
            columns.Add("SUBJECT");

            openFileStaffDetails.Filter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";

            string M_strPath = ControlClass.s_getDBPath;
            M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + M_strPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            if (M_strPath != "")
                conn = new OleDbConnection(M_str2);
            else
                conn = new OleDbConnection(M_str);
            conn.Open();
        }

        /// <summary>
        /// Sets up class-fee import with four columns, CLASS, FEECATEGORY, FEETYPE and AMOUNT, and
        /// opens a new connection. It runs each time the fees browse button is clicked, just before
        /// the file dialog opens.
        /// </summary>
        private void ImportClassFeesDetails()
        {
            lblTimeTableLocation.Text = "*Default location is " + Environment.NewLine +
                                  @"(C:\Program Files\SCHOOL MAGICA\SM " + getSettings.ver[0] + "." + getSettings.ver[1] + ")";
            lblLocationFees.Text = "Select the folder where you want to save the excel file format for import class fees details data. ";

            columns.Clear();

            columns.Add("CLASS");
            columns.Add("FEECATEGORY");
            columns.Add("FEETYPE");
            columns.Add("AMOUNT");

            openFilefeesDetails.Filter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";

            string M_strPath = ControlClass.s_getDBPath;
            M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + M_strPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            if (M_strPath != "")
                conn = new OleDbConnection(M_str2);
            else
                conn = new OleDbConnection(M_str);
            conn.Open();
        }

        /// <summary>
        /// Sets up the test-marks tab with ten columns and a fresh connection. The Excel filter is
        /// applied to the fees open-file dialog.
        /// </summary>
        private void ImportTestDetails()
        {
            columns.Clear();

            columns.Add("SNO");
            columns.Add("STUDENTNAME");
            columns.Add("SECTION");
            columns.Add("EXAM");
            columns.Add("DATE");
            columns.Add("SUBJECT");
            columns.Add("MAXMARKS");
            columns.Add("MINMARKS");
            columns.Add("OBTAINEDMARKS");
            columns.Add("ABSENT");

            openFilefeesDetails.Filter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";

            string M_strPath = ControlClass.s_getDBPath;
            M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + M_strPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            if (M_strPath != "")
                conn = new OleDbConnection(M_str2);
            else
                conn = new OleDbConnection(M_str);
            conn.Open();
        }
        /// <summary>
        /// Asks where to save the text of rows that failed import, suggesting not_imported.txt in
        /// the user's documents folder, and writes str as one WriteLine. Cancelling the dialog
        /// closes the whole form instead of saving.
        /// </summary>
        public void ErrorLog(string str)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            // set a default file name
            savefile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            savefile.Filter = "Text File (*.txt)|*.txt";
            savefile.FilterIndex = 1;
            savefile.FileName = "not_imported.txt";

            // This relative name is resolved against the process's current directory, so the
            // delete acts on a file there, independent of the path the user picks below.
            string filepath = "not_imported.txt";

            if (File.Exists(filepath))
                File.Delete(filepath);

            if (savefile.ShowDialog() == DialogResult.OK)
            {

                // Writing to the chosen path replaces any existing file there, because
                // StreamWriter on a path overwrites by default.
                using (StreamWriter sw = new StreamWriter(savefile.FileName))
                {
                    sw.WriteLine(str);
                }
                getSettings.Message_Success_Info("Error log file saved successfully.", "School Magica");
            }
            else
            {
                // Closing on cancel discards the log text; nothing is written anywhere.
                this.Close();
            }
        }

        /// <summary>
        /// Works like ErrorLog for the class import, suggesting Class-Not-Imported.txt; cancelling
        /// also closes the form.
        /// </summary>
        public void ErrorLogClassImport(string str)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            // set a default file name
            savefile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            savefile.Filter = "Text File (*.txt)|*.txt";
            savefile.FilterIndex = 1;
            savefile.FileName = "Class-Not-Imported.txt";

            string filepath = "Class-Not-Imported.txt";

            if (File.Exists(filepath))
                File.Delete(filepath);

            if (savefile.ShowDialog() == DialogResult.OK)
            {

                using (StreamWriter sw = new StreamWriter(savefile.FileName))
                {
                    sw.WriteLine(str);
                }
                getSettings.Message_Success_Info("Error log file saved successfully.", "School Magica");
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Works like ErrorLog for the fees import, suggesting Fees-Not-Imported.txt; cancelling
        /// closes the form.
        /// </summary>
        public void ErrorLogFeesImport(string str)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            // set a default file name
            savefile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            savefile.Filter = "Text File (*.txt)|*.txt";
            savefile.FilterIndex = 1;
            savefile.FileName = "Fees-Not-Imported.txt";

            string filepath = "Fees-Not-Imported.txt";

            if (File.Exists(filepath))
                File.Delete(filepath);

            if (savefile.ShowDialog() == DialogResult.OK)
            {

                using (StreamWriter sw = new StreamWriter(savefile.FileName))
                {
                    sw.WriteLine(str);
                }
                getSettings.Message_Success_Info("Error log file saved successfully.", "School Magica");
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Works like ErrorLog for the staff import, suggesting Staff-Not-Imported.txt; cancelling
        /// closes the form.
        /// </summary>
        public void ErrorLogStaffImport(string str)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            // set a default file name
            savefile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            savefile.Filter = "Text File (*.txt)|*.txt";
            savefile.FilterIndex = 1;
            savefile.FileName = "Staff-Not-Imported.txt";

            string filepath = "Staff-Not-Imported.txt";

            if (File.Exists(filepath))
                File.Delete(filepath);

            if (savefile.ShowDialog() == DialogResult.OK)
            {

                using (StreamWriter sw = new StreamWriter(savefile.FileName))
                {
                    sw.WriteLine(str);
                }
                getSettings.Message_Success_Info("Error log file saved successfully.", "School Magica");
            }
            else
            {
                this.Close();
            }
        }

        #region Download Time Table Details Excel Format
        /// <summary>
        /// Lets the user pick where to save a blank class-details template, then copies
        /// ClassDetailsImport.xls from the application's startup folder there. If the template is
        /// not in the startup folder, nothing is copied and no message appears.
        /// </summary>
        private void btnDownloadTimeTable_Click(object sender, EventArgs e)
        {
            string destPath = "";
            // The path box only holds the chosen destination during the copy and is cleared again
            // at the end, whether or not the copy worked.
            txtImportClassData.Text = "";
            saveFileClassDetails.InitialDirectory = sInitialDirectory;
            saveFileClassDetails.Filter = sFilter;
            saveFileClassDetails.FileName = "ClassDetailsImport.xls";
            if (saveFileClassDetails.ShowDialog() == DialogResult.OK)
            {
                destPath = saveFileClassDetails.FileName;
                txtImportClassData.Text = destPath;
            }
            else
            {
                // Cancelling the save dialog leaves before any copy is attempted.
                return;
            }

            string originalPath = Application.StartupPath + "/ClassDetailsImport.xls";

            if (File.Exists(originalPath))
            {
                try
                {
                    // Overwrite is true, so an existing file at the chosen path is replaced; a
                    // locked or open destination makes the copy throw.
                    File.Copy(originalPath, destPath, true);
                    getSettings.Message_Success_Info("Excel file downloaded successfully.", "School Magica");
                }
                catch (Exception ex)
                {
                    // Every exception from the copy gets this same message, whatever its cause,
                    // and is then passed to cEntity.cwException.
                    getSettings.Message_Warning(" The file is opened by another process,Please close it first", "School Magica");
                    cEntity.cwException(ex);
                }
            }
            txtImportClassData.Text = "";
        }
        #endregion
         
        #region Download Staff Details Excel Format
        /// <summary>
        /// Same flow as the class template download, using StaffDetailsImport.xls and the staff
        /// save dialog.
        /// </summary>
        private void btnDownloadStaffData_Click(object sender, EventArgs e)
        {
            string destPath = "";
            saveFileStaffDetails.InitialDirectory = sInitialDirectory;
            saveFileStaffDetails.Filter = sFilter;
            saveFileStaffDetails.FileName = "StaffDetailsImport.xls";
            if (saveFileStaffDetails.ShowDialog() == DialogResult.OK)
            {
                destPath = saveFileStaffDetails.FileName;
                txtImportStaffData.Text = destPath;
            }
            else
            {
                return;
            }

            string originalPath = Application.StartupPath + "/StaffDetailsImport.xls";

            if (File.Exists(originalPath))
            {
                try
                {
                    File.Copy(originalPath, destPath, true);
                    getSettings.Message_Success_Info("Excel file downloaded successfully.", "School Magica");
                }
                catch (Exception ex)
                {
                    getSettings.Message_Warning(" The file is opened by another process,Please close it first", "School Magica");
                    cEntity.cwException(ex);
                }
            }
            txtImportStaffData.Text = "";
        }
        #endregion

        #region Download Class Fees Details Excel Format
        /// <summary>
        /// Same flow as the class template download, using FeesDetailsImport.xls and the fees save
        /// dialog.
        /// </summary>
        private void btnDownloadClassFeesData_Click(object sender, EventArgs e)
        {
            string destPath = "";
            saveFileFeesDetails.InitialDirectory = sInitialDirectory;
            saveFileFeesDetails.Filter = sFilter;
            saveFileFeesDetails.FileName = "FeesDetailsImport.xls";
            if (saveFileFeesDetails.ShowDialog() == DialogResult.OK)
            {
                destPath = saveFileFeesDetails.FileName;
                txtImportClassFeesData.Text = destPath;
            }
            else
            {
                return;
            }

            string originalPath = Application.StartupPath + "/FeesDetailsImport.xls";

            if (File.Exists(originalPath))
            {
                try
                {
                    File.Copy(originalPath, destPath, true);
                    getSettings.Message_Success_Info("Excel file downloaded successfully.", "School Magica");
                }
                catch (Exception ex)
                {
                    getSettings.Message_Warning(" The file is opened by another process,Please close it first", "School Magica");
                    cEntity.cwException(ex);
                }
            }
            txtImportClassFeesData.Text = "";
        }
        #endregion

        private void btnTimeTableBrowse_Click(object sender, EventArgs e)
        {
            // ClassDetailsTable runs before the dialog opens, so it runs even when the user then
            // cancels.
            ClassDetailsTable();
            if (openFileClassDetails.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the text box is set here; the import handler later reads the dialog's
                // FileName property itself, not this text.
                txtClassPath.Text = openFileClassDetails.FileName;                
            }
        }

        private void btnStaffBrowse_Click(object sender, EventArgs e)
        {
            // Relies on the filter set when the staff tab was selected, since this handler sets up
            // nothing first.
            if (openFileStaffDetails.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtStaffPath.Text = openFileStaffDetails.FileName;
            }
        }

        private void btnFeesDetailsBrowse_Click(object sender, EventArgs e)
        {
            // Rebuilds the fee columns and sets the fees dialog's filter before it is shown.
            ImportClassFeesDetails();
            if (openFilefeesDetails.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtFeesPath.Text = openFilefeesDetails.FileName;
            }
        }
        #region Import Time Table Details Button Click
        /// <summary>
        /// Imports class, subject and section data: after permission and licence checks it opens
        /// the file last chosen in the class dialog as an OleDb Excel source, reads Sheet1 into a
        /// DataTable, checks its layout, and passes valid tables to
        /// Fetch_Create_ClassSubjectSection.
        /// </summary>
        private void btnTimeTableImport_Click(object sender, EventArgs e)
        {
            // A user without add permission gets the permission message and nothing is read.
            if (getSettings.bIsAdd_UP == false)
            {
                getSettings.Message_UserPermission("Add");
                return;
            }
            if (!getSettings.checkLicenseONForm(0))
                return;

            // Read from the dialog, not from txtClassPath, so an empty FileName means no file has
            // been picked in this dialog yet.
            string filePath = openFileClassDetails.FileName;
            if (filePath != "")
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                string Import_To_Grid = "";

                //Load the Excel File in a DataTable
                string connectionString = string.Empty;

                // The .xlsx extension selects the ACE provider with Excel 12.0 Xml; any other name
                // is opened as an .xls with the Jet 4.0 provider and Excel 8.0.
                if (filePath.EndsWith("xlsx"))
                {
                    // Convert.ToChar(34) is a double quote, needed because Extended Properties
                    // holds several settings separated by semicolons. HDR=Yes makes the first row
                    // the column names, and IMEX=1 reads mixed-type columns as text.
                    Import_To_Grid = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 12.0 Xml;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                }
                else
                {
                    Import_To_Grid = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties=" + Convert.ToChar(34).ToString() + "Excel 8.0;Imex=1; HDR=Yes; " + Convert.ToChar(34).ToString();
                }

                var cnnJet = new OleDbConnection(Import_To_Grid);
                try
                {
                    cnnJet.Open();
                    // The sheet name is fixed, so a workbook whose first sheet is not named Sheet1
                    // fails to load here.
                    var adapter = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", cnnJet);
                    adapter.Fill(dt);
                }
                catch (OleDbException ex)
                {
                    // Only this error code gets the sheet-name warning and stops the import; for
                    // any other OleDb error execution continues to the format check with whatever
                    // rows were filled.
                    if (ex.ErrorCode == unchecked((int)0x80004005))
                    {
                        getSettings.Message_Warning("Wrong file selected. Please give correct name to Sheet", "School Magica");
                        return;
                    }
                }
                finally
                {
                    // Runs on every path, including the early return above, so the Excel
                    // connection is always closed.
                    cnnJet.Close();
                    cnnJet.Dispose();
                }

                // checkTimeTableExcelFormat decides whether the loaded columns match the class
                // template; a table that fails is reported and nothing is saved.
                if (!checkTimeTableExcelFormat(dt))
                {
                    getSettings.Message_Warning("Wrong file selected.", "School Magica");
                }
                else
                    Fetch_Create_ClassSubjectSection(dt);
            }
            else
            {
                getSettings.Message_Warning("Please select the file containing data.", "School Magica");
            }
        }
        #endregion
    }
}
