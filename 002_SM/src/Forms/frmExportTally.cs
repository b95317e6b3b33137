/*
 * Exports one of three kinds of money records (student fee installments, staff payments or
 * expenses) for a chosen date range into a new Excel worksheet file. The Go click checks the
 * range, runs an Access-style SQL query through clsGetData, asks for a file name, then hands the
 * DataSet and path to a BackgroundWorker while a modal processing dialog holds the form. The
 * worker adds a serial-number column and writes the table cell by cell through Excel interop. The
 * matching completed handler closes the dialog and reports success through the shared isExport
 * flag. The three check boxes act as a one-of-three choice.
 */
using SM.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace SM.Forms
{
    public partial class frmExportTally : Form
    {
        /// <summary>
        /// Created anew for each export. The three DoWork methods run on its thread, and the
        /// completed handlers run back on the form's thread.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Modal wait dialog shown while the worker runs. The completed handlers close it through
        /// this field, so it is assigned before RunWorkerAsync is called.
        /// </summary>
        processing process;
        public frmExportTally()
        {
            InitializeComponent();
        }
        #region Declaration
        /// <summary>
        /// Supplies SetFrmSize, which is applied on every Resize of the form.
        /// </summary>
        Validation val = new Validation();
        ObjectClass obj = new ObjectClass();
        DataSync dbsync = new DataSync();
        clsID maxID = new clsID();
        clsGetData GetData = new clsGetData();
        #endregion

        /// <summary>
        /// Checking the student box here also fires its CheckedChanged handler, so the form opens
        /// with only Student Fees selected.
        /// </summary>
        private void frmExportTally_Load(object sender, EventArgs e)
        {
            chkStudentFees.Checked = true;
        }  
       
        private void frmExportTally_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }
        /// <summary>
        /// Set true only by the last line of a successful DoWork, then read and cleared by the
        /// completed handler, so a failed export never shows the success message.
        /// </summary>
        bool isExport = false;
        private void btnShow_Click(object sender, EventArgs e)
        {
            #region Declaration
            string file = string.Empty;
            string query = "";
            SaveFileDialog sfd = new SaveFileDialog();
            #endregion

            // Only the date parts are compared, so a one-day range passes whatever the picker
            // times are. A reversed range shows a warning and nothing is queried.
            if (dtFrom.Value.Date > dtTo.Value.Date)
                getSettings.Message_Warning("'From' date should not be greater than 'To' date.", "School Magica");
            else
            {
                CheckBox[] ArrayCheckBox = new CheckBox[] { chkStudentFees, chkStaffPayment, chkExpenses };
                // The array holds three boxes, so Length - 2 is 1 and the body runs once with i =
                // 0. The index is never read; each region tests its own check box directly.
                for (int i = 0; i < ArrayCheckBox.Length - 2; i++)
                {
                    #region Student Fees
                    // The CheckedChanged handlers keep at most one box checked, so one click leads
                    // to at most one of the three exports. With none checked, nothing happens.
                    if (chkStudentFees.Checked)
                    {
                        // Each of the three queries returns the same seven columns (Date, a name,
                        // Reg No, Receipt No, User Name, Pay Mode, Amount), and the Excel writer's
                        // fixed A to H header and B to G text ranges rely on that. Only
                        // installments with StudPay above zero are joined. The LEFT JOIN keeps
                        // installments that have no PaymentDetails row, and when MultipleCourseIds
                        // is -1 the course name is added in brackets after the student name.
                        // BETWEEN with # date literals includes both end days.
                        query = "SELECT FORMAT(id.PayDate,'dd/MM/yyyy') AS [Date], iif(pd.MultipleCourseIds=-1,sr.FName &' '& sr.MName &' '& sr.LName &' ('& (SELECT Name FROM Course WHERE CourseId=pd.CourseId) &')',sr.FName &' '& sr.MName &' '& sr.LName) AS [Student Name],sr.RegistrationNumber AS [Reg No],id.ReceiptNo AS [Receipt No], (SELECT UserName FROM Users WHERE UserId=id.UserId) AS [User Name],id.PayMode AS [Pay Mode], id.StudPay AS Amount FROM ((StudentReg sr INNER JOIN InstallmentDetails id ON (sr.StudId=id.StudID AND id.StudPay>0)) LEFT JOIN PaymentDetails pd ON id.PayID=pd.PayID) WHERE id.PayDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "# ORDER BY id.PayDate,sr.FName,pd.PaymentMode=2";
                        // The second argument names the result table; only Tables[0] is read
                        // afterwards.
                        DataSet ds = GetData.getInfo(query, "StudentDetails");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The same dialog object serves every branch, so its default name and
                            // filter are set again before each showing.
                            sfd.FileName = "Student Fees Details.xls";
                            sfd.Filter = "Excel Worksheets|*.xls";
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                file = sfd.FileName;
                            }
                            else
                            {
                                // Cancelling the save dialog leaves the whole click handler, and
                                // no export runs.
                                return;
                            }
                            // DoWork receives this pair as e.Argument and unpacks it by position:
                            // the DataSet first, then the path.
                            object[] param = new object[2]
                            {
                                ds,
                                file
                            };
                            process = new processing();
                            worker = new BackgroundWorker();
                            worker.DoWork += new DoWorkEventHandler(ExportStudentDataToExcel);
                            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportStudentDataComplete);
                            worker.RunWorkerAsync(param);
                            // ShowDialog blocks here in a modal loop. The completed handler,
                            // raised on this thread, closes the dialog and lets the click handler
                            // finish.
                            process.ShowDialog();
                        }
                        else
                        {
                            // An empty result ends the click without asking for a file.
                            getSettings.Message_Warning("No Student fees found in selected date range.", "School Magica");
                            return;
                        }
                    }
                    #endregion

                    #region Staff Payment
                    if (chkStaffPayment.Checked)
                    {
                        // Staff rows come from an inner join, so a payment whose TrainerID has no
                        // TrainerDetails row is left out. TrainerID fills the Reg No column.
                        query = "SELECT FORMAT(spt.PaymentDate,'dd/MM/yyyy') AS [Date], td.F_Name &' '& td.L_Name AS [Staff Name], td.TrainerID AS [Reg No], spt.ReceiptNo AS [Receipt No], (SELECT UserName FROM Users WHERE UserId=spt.UserId) AS [User Name], spt.PayMode AS [Pay Mode], spt.NetPayment AS [Amount] FROM StaffPaymentTable spt INNER JOIN TrainerDetails td ON spt.TrainerID=td.TrainerID WHERE spt.PaymentDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date) + "# ORDER BY spt.PaymentDate, td.F_Name";
                        DataSet ds = GetData.getInfo(query, "StaffPayment");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sfd.FileName = "Staff Salary Details.xls";
                            sfd.Filter = "Excel Worksheets|*.xls";
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                file = sfd.FileName;
                            }
                            else
                            {
                                return;
                            }
                            object[] param = new object[2]
                            {
                                ds,
                                file
                            };
                            process = new processing();
                            worker = new BackgroundWorker();
                            worker.DoWork += new DoWorkEventHandler(ExportStaffPaymentToExcel);
                            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportStaffPaymentComplete);
                            worker.RunWorkerAsync(param);
                            process.ShowDialog();
                        }
                        else
                        {
                            getSettings.Message_Warning("No Staff Payment found in selected date range.", "School Magica");
                            return;
                        }
                    }
                    #endregion

                    #region Expenses
                    if (chkExpenses.Checked)
                    {
                        // Expenses carry no registration number, so a constant 0 fills Reg No to
                        // keep the seven-column layout. Unlike the other two queries, rows are
                        // sorted by expense type only, not by date.
                        query = "SELECT FORMAT(e.ExpenseDate,'dd/MM/yyyy') AS [Date], et.Type AS [Expense Name], 0 AS [Reg No], e.ReceiptNo AS [Receipt No], (SELECT UserName FROM Users WHERE e.UserID=Users.UserID) AS [User Name], e.PayMode AS [Pay Mode], e.Amount FROM (Expenses e INNER JOIN  ExpenseTypes et ON e.ExpenseTypeID=et.ID) WHERE e.ExpenseDate BETWEEN #" + getSettings.get_set_Date_MMddyyyy(dtFrom.Value.Date) + "# AND #" + getSettings.get_set_Date_MMddyyyy(dtTo.Value.Date)+"# ORDER BY et.Type";
                        DataSet ds = GetData.getInfo(query, "Expenses");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sfd.FileName = "Expense Details.xls";
                            sfd.Filter = "Excel Worksheets|*.xls";
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                file = sfd.FileName;
                            }
                            else
                            {
                                return;
                            }
                            object[] param = new object[2]
                            {
                                ds,
                                file
                            };
                            process = new processing();
                            worker = new BackgroundWorker();
                            worker.DoWork += new DoWorkEventHandler(ExportExpensesToExcel);
                            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportExpensesComplete);
                            worker.RunWorkerAsync(param);
                            process.ShowDialog();
                        }
                        else
                        {
                            getSettings.Message_Warning("No Expenses found in selected date range.", "School Magica");
                            return;
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. It numbers the rows, builds a workbook through Excel interop,
        /// saves it to the chosen path in the older workbook format and releases the COM objects.
        /// Any failure is caught, shown as a warning and logged, and isExport stays false.
        /// </summary>
        private void ExportStudentDataToExcel(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                DataSet ds = (DataSet)args[0];
                string file = (string)args[1];
                // The new Int32 column is appended and then moved to position 0, so every query
                // column shifts right by one and dr[0] refers to the new column. Rows are numbered
                // 1, 2, 3 and so on in the query's sort order.
                DataColumn dc = ds.Tables[0].Columns.Add("Sr.No.", Type.GetType("System.Int32"));
                dc.SetOrdinal(0);
                int count = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr[0] = count;
                    count = count + 1;
                }

                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Worksheet xlWorkSheet;
                // Missing.Value is passed for each optional interop argument left at Excel's
                // default.
                object misValue = System.Reflection.Missing.Value;

                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add(misValue);
                // Excel collections are 1-based, so index 1 is the first sheet of the new
                // workbook.
                xlWorkSheet = xlWorkBook.Worksheets.get_Item(1);

                // Columns B to G, from the header row down to the last data row, are set to text
                // so values such as dates and receipt numbers stay as written. With 5 data rows
                // the range is B1:G6. Column A (Sr.No.) and column H (Amount) keep their default
                // format.
                Excel.Range rng = (Excel.Range)xlWorkSheet.get_Range("b1", "g" + ((ds.Tables[0].Rows.Count) + 1));
                rng.NumberFormat = "@";

                // A1:H1 covers the eight header cells: Sr.No. plus the seven query columns.
                rng = (Excel.Range)xlWorkSheet.get_Range("a1", "h1");
                rng.Font.Color = ColorTranslator.ToOle(Color.Black);
                rng.Interior.ColorIndex = 15;
                rng.Font.Size = 12;
                rng.Font.Bold = true;

                for (int i = 1; i < ds.Tables[0].Columns.Count + 1; i++)
                {
                    // Excel columns are 1-based, so sheet column i takes DataTable column i - 1.
                    xlWorkSheet.Cells[1, i] = ds.Tables[0].Columns[i - 1].ColumnName;
                }

                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= ds.Tables[0].Columns.Count - 1; j++)
                    {
                        // Data starts on row 2, below the header. Every value is written as its
                        // string form, one interop call per cell.
                        xlWorkSheet.Cells[i + 2, j + 1] = ds.Tables[0].Rows[i][j].ToString();
                    }
                }
                // Alerts are turned off so that saving over an existing file does not stop on a
                // confirmation prompt. They are turned back on before Quit.
                xlApp.DisplayAlerts = false;
                xlWorkBook.SaveAs(file, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                xlWorkBook.Close(true, misValue, misValue);
                xlApp.DisplayAlerts = true;
                xlApp.Quit();

                // The sheet, then the workbook, then the application are released, inner objects
                // before the objects that own them.
                releaseObject(xlWorkSheet);
                releaseObject(xlWorkBook);
                releaseObject(xlApp);
                isExport=true;
            }
            catch (Exception exc)
            {
                // The same message is given for any exception, not only a file in use. The
                // exception itself goes to cEntity.cwException.
                getSettings.Message_Warning("File is opened by another process, Please close the file & export again.", "School Magica");
                cEntity.cwException(exc);
            }
        }
        /// <summary>
        /// Runs on the form's thread after DoWork ends. Closing the dialog returns control to the
        /// ShowDialog call in btnShow_Click.
        /// </summary>
        private void ExportStudentDataComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if(isExport)
            {
                isExport = false;
                getSettings.Message_Success_Info("Student Fees Details Exported Successfully.", "School Magica");
            }
        }

        /// <summary>
        /// Same steps as ExportStudentDataToExcel, applied to the staff payment result.
        /// </summary>
        private void ExportStaffPaymentToExcel(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                DataSet ds = (DataSet)args[0];
                string file = (string)args[1];
                DataColumn dc = ds.Tables[0].Columns.Add("Sr.No.", Type.GetType("System.Int32"));
                dc.SetOrdinal(0);
                int count = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr[0] = count;
                    count = count + 1;
                }

                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Worksheet xlWorkSheet;
                object misValue = System.Reflection.Missing.Value;

                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add(misValue);
                xlWorkSheet = xlWorkBook.Worksheets.get_Item(1);

                Excel.Range rng = (Excel.Range)xlWorkSheet.get_Range("b1", "g" + ((ds.Tables[0].Rows.Count) + 1));
                rng.NumberFormat = "@";

                rng = (Excel.Range)xlWorkSheet.get_Range("a1", "h1");
                rng.Font.Color = ColorTranslator.ToOle(Color.Black);
                rng.Interior.ColorIndex = 15;
                rng.Font.Size = 12;
                rng.Font.Bold = true;

                for (int i = 1; i < ds.Tables[0].Columns.Count + 1; i++)
                {
                    xlWorkSheet.Cells[1, i] = ds.Tables[0].Columns[i - 1].ColumnName;
                }

                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= ds.Tables[0].Columns.Count - 1; j++)
                    {
                        xlWorkSheet.Cells[i + 2, j + 1] = ds.Tables[0].Rows[i][j].ToString();
                    }
                }
                xlApp.DisplayAlerts = false;
                xlWorkBook.SaveAs(file, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                xlWorkBook.Close(true, misValue, misValue);
                xlApp.DisplayAlerts = true;
                xlApp.Quit();

                releaseObject(xlWorkSheet);
                releaseObject(xlWorkBook);
                releaseObject(xlApp);
                isExport=true;
            }
            catch (Exception exc)
            {
                getSettings.Message_Warning("File is opened by another process, Please close the file & export again.", "School Magica");
                cEntity.cwException(exc);
            }
        }
        /// <summary>
        /// Closes the wait dialog and reports success only if the staff worker reached its last
        /// line.
        /// </summary>
        private void ExportStaffPaymentComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (isExport)
            {
                isExport = false;
                getSettings.Message_Success_Info("Staff Payment Details Exported Successfully.", "School Magica");
            }
        }
        /// <summary>
        /// Same steps as ExportStudentDataToExcel, applied to the expense result.
        /// </summary>
        private void ExportExpensesToExcel(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                DataSet ds = (DataSet)args[0];
                string file = (string)args[1];
                DataColumn dc = ds.Tables[0].Columns.Add("Sr.No.", Type.GetType("System.Int32"));
                dc.SetOrdinal(0);
                int count = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr[0] = count;
                    count = count + 1;
                }
                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Worksheet xlWorkSheet;
                object misValue = System.Reflection.Missing.Value;
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add(misValue);
                xlWorkSheet = xlWorkBook.Worksheets.get_Item(1);
                Excel.Range rng = (Excel.Range)xlWorkSheet.get_Range("b1", "g" + ((ds.Tables[0].Rows.Count) + 1));
                rng.NumberFormat = "@";
                rng = (Excel.Range)xlWorkSheet.get_Range("a1", "h1");
                rng.Font.Color = ColorTranslator.ToOle(Color.Black);
                rng.Interior.ColorIndex = 15;
                rng.Font.Size = 12;
                rng.Font.Bold = true;
                for (int i = 1; i < ds.Tables[0].Columns.Count + 1; i++)
                {
                    xlWorkSheet.Cells[1, i] = ds.Tables[0].Columns[i - 1].ColumnName;
                }
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= ds.Tables[0].Columns.Count - 1; j++)
                    {
                        xlWorkSheet.Cells[i + 2, j + 1] = ds.Tables[0].Rows[i][j].ToString();
                    }
                }
                xlApp.DisplayAlerts = false;
                xlWorkBook.SaveAs(file, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                xlWorkBook.Close(true, misValue, misValue);
                xlApp.DisplayAlerts = true;
                xlApp.Quit();
                releaseObject(xlWorkSheet);
                releaseObject(xlWorkBook);
                releaseObject(xlApp);
                isExport=true;
            }
            catch (Exception exc)
            {
                getSettings.Message_Warning("File is opened by another process, Please close the file & export again.", "School Magica");
                cEntity.cwException(exc);
            }
        }
        /// <summary>
        /// Closes the wait dialog and reports success only if the expense worker reached its last
        /// line.
        /// </summary>
        private void ExportExpensesComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (isExport)
            {
                isExport = false;
                getSettings.Message_Success_Info("Expenses Details Exported Successfully.", "School Magica");
            }
        }
        /// <summary>
        /// Releases one interop reference when obj is a COM wrapper; a non-COM argument is skipped.
        /// An error during release is shown in a message box. A full garbage collection runs after
        /// every call, which makes three per export.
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
        /// Checking this box clears the other two, and their own handlers then do nothing because
        /// those boxes are now unchecked. Unchecking leaves the rest as they are, so all three can
        /// end up clear.
        /// </summary>
        private void chkStudentFees_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStudentFees.Checked)
            {
                chkStaffPayment.Checked = false;
                chkExpenses.Checked = false;
            }
        }
        /// <summary>
        /// Same exclusive rule as chkStudentFees_CheckedChanged, seen from the staff box.
        /// </summary>
        private void chkStaffPayment_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStaffPayment.Checked)
            {
                chkStudentFees.Checked = false;
                chkExpenses.Checked = false;
            }
        }
        /// <summary>
        /// Same exclusive rule, seen from the expenses box.
        /// </summary>
        private void chkExpenses_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExpenses.Checked)
            {
                chkStudentFees.Checked = false;
                chkStaffPayment.Checked = false;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
