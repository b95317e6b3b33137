using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SM.Class;

namespace SM.Forms
{
    public partial class frmImportPreAdmissionDetails : Form
    {
        clsGetData getdata = new clsGetData();
        clsID maxID = new clsID();
        OleDbConnection conn = new OleDbConnection();
        OleDbCommand cmd = new OleDbCommand();
        // The column names the sheet of the chosen tab must hold; each tab fills it when it is prepared.
        List<string> columns = new List<string>();
        string M_str = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ControlClass.s_getDBPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
        string M_str2;
        string str = "";
        string recNo = "";
        // The heading of every saved error log.
        string sErrorLog = ":::NOT IMPORTED ROWS LIST:::";
        string sInitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        string sFilter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";
        int ID = 0;
        int PayID = 0;
        int InstID = 0;
        // Receipts given in the row being imported, not yet committed to Configuration.CurrentReceiptNo.
        int ReceiptNo = 0;
        int gender = 0;
        int rowsinserted = 0;
        bool errorFlag = false;
        bool ctrlS = false;

        public frmImportPreAdmissionDetails()
        {
            InitializeComponent();
        }

        private void frmImportPreAdmissionDetails_Load(object sender, EventArgs e)
        {
            getSettings.UserPermission(3);
            // The tab shown first is prepared as a tab change prepares the others.
            tabControl1_SelectedIndexChanged(sender, e);
        }

        private void frmImportPreAdmissionDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection the last prepared tab opened to SMDB.accdb.
            conn.Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileAdmission.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtFilePath.Text = openFileAdmission.FileName;
            }
        }

        /// <summary>
        /// Shows how many of the sheet's rows are in; (0, 0) empties the bar.
        /// </summary>
        private void ProgressCount(int iTotal, int iDone)
        {
            pbImport.Maximum = iTotal;
            pbImport.Value = Math.Min(iDone, iTotal);
            pbImport.Refresh();
        }

        /// <summary>
        /// Sets up the class details columns (class, subjects with their periods a week, sections).
        /// </summary>
        private void ClassDetailsTable()
        {
            columns.Clear();

            columns.Add("CLASS");
            columns.Add("NOOFSUBJECTS");
            columns.Add("COMPULSORYSUBJECT");
            columns.Add("OPTIONALSUBJECT");
            columns.Add("SECTION");

            openFileClassDetails.Filter = sFilter;
        }

        /// <summary>
        /// True when the sheet holds every column of the tab's list (class, staff and fee sheets).
        /// </summary>
        private bool checkTimeTableExcelFormat(DataTable dt)
        {
            if (columns.Count == 0)
                return false;
            foreach (string sColumn in columns)
            {
                if (!dt.Columns.Contains(sColumn))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The admission sheet: the admission tab's columns and AADHARCARDNO, which the import reads too.
        /// </summary>
        private bool checkAdmissionExcelFormat(DataTable dt)
        {
            return checkTimeTableExcelFormat(dt) && columns.Contains("PAYDATE1") && dt.Columns.Contains("AADHARCARDNO");
        }

        /// <summary>
        /// The test data sheet: the enquiry columns its import reads.
        /// </summary>
        private bool checkExcelFormat(DataTable dt)
        {
            string[] sColumns = { "FIRSTNAME", "MIDDLENAME", "LASTNAME", "GENDER", "DATE", "ADDRESS", "CITY", "PERSONALCONTACT", "FATHERSMOBILE",
                                  "MOTHERSMOBILE", "LANDLINE", "EMAIL_ID", "REFERREDBY", "CURRICULUM", "FEECATEGORY" };
            foreach (string sColumn in sColumns)
            {
                if (!dt.Columns.Contains(sColumn))
                    return false;
            }
            return true;
        }
    }
}
