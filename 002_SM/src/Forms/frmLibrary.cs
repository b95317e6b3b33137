/*
 * Manages a library's reference data and loans from one tabbed form: categories, sub-categories,
 * books, issuing, returns and a spreadsheet import. Selecting a tab reloads that tab's combos and
 * grids and resets its editor. The category and sub-category editors share a pattern: a
 * double-click copies a row into the inputs, stores its key in iCat_Id or iSubCat_Id, and relabels
 * the save button "Update". The save handler then reads that label to choose UPDATE or INSERT.
 * Rows are never removed; delete sets Status=1, every list filters on Status=0, and saving a name
 * that matches a deleted row revives it. Ctrl+F2 runs a background barcode job behind a modal
 * progress dialog.
 */
using SM.Class;
using SM.UserComponents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmLibrary : Form
    {
        /// <summary>
        /// A new worker is created for each Ctrl+F2 run, and only its completion handler closes the
        /// progress dialog.
        /// </summary>
        private BackgroundWorker worker;
        private int iReturn_Id;
        private TabControl tabControlLibrary;
        private TabPage tabCategory;
        private TabPage tabSubCategory;
        private TabPage tabBook;
        private TabPage tabIssueBook;
        private TabPage tabReturnBook;
        private GroupBox groupBox8;
        private Label lblCountCategory;
        private clsAlphaNumTbx txtDescription;
        private Label label20;
        private ComButton btnDelete_C;
        private ComButton btnClear_C;
        private ClsGridControl dgvCategory;
        private ComButton btnSave_C;
        private clsAlphaNumTbx txtCategory;
        private Label label19;
        private DataGridViewTextBoxColumn cat_id;
        private DataGridViewTextBoxColumn category;
        private DataGridViewTextBoxColumn description;
        private GroupBox groupBox1;
        private Label label7;
        private Label lblCountSubCategory;
        private clsAlphaNumTbx txtDescription_SC;
        private Label label5;
        private ComButton btnDelete_SC;
        private ComButton btnClear_SC;
        private ClsGridControl dgvSubCategory;
        private ComButton btnSave_SC;
        private clsAlphaNumTbx txtSubCategory;
        private Label label6;
        private Label label1;
        private clsAlphaNumTbx clsAlphaNumTbx1;
        private Label label2;
        private ComButton comButton1;
        private ComButton comButton2;
        private ClsGridControl clsGridControl1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ComButton comButton3;
        private clsAlphaNumTbx clsAlphaNumTbx2;
        private Label label3;
        private ClsComboBox cboCategory_SC;
        private DataGridViewTextBoxColumn subcat_id;
        private DataGridViewTextBoxColumn subcategory;
        private DataGridViewTextBoxColumn description_sc;
        private DataGridViewTextBoxColumn cat_id_sc;
        private GroupBox groupBox2;
        private ClsComboBox cboCategory_B;
        private Label label4;
        private Label lblCountBook;
        private clsAlphaNumTbx txtDescription_B;
        private Label label9;
        private ComButton btnDelete_B;
        private ComButton btnClear_B;
        private ClsGridControl dgvBook;
        private ComButton btnSave_B;
        private clsAlphaNumTbx txtBookISBN;
        private Label label10;
        private ClsComboBox cboSubCategory_B;
        private Label label11;
        private Label label13;
        private clsAlphaNumTbx txtBookTitle;
        private Label label12;
        private clsAlphaNumTbx txtBookCode;
        private Label label18;
        private DateTimePicker dtpPubDate;
        private Label label17;
        private Label label16;
        private clsAlphaNumTbx txtShelfLocation;
        private Label label15;
        private clsAlphaNumTbx txtPublisher;
        private Label label14;
        private clsAlphaNumTbx txtAuthor;
        private Label label22;
        private clsAlphaNumTbx txtVendor;
        private Label label21;
        private RadioButton rdbHardPack;
        private RadioButton rdbPaperBack;
        private Label label24;
        private DateTimePicker dtpPurDate;
        private Label label23;
        private ClsMobileNo txtNoOfCopies;
        private ClsNumbers txtPrice;
        private GroupBox groupBox3;
        private ClsMobileNo txtNoOfDays_IB;
        private RadioButton rdbStaff_IB;
        private RadioButton rdbStudent_IB;
        private Label label8;
        private Label label28;
        private Label label29;
        private Label lblType_IB;
        private Label label37;
        private clsAlphaNumTbx txtRemarks_IB;
        private Label label38;
        private ComButton btnDelete_IB;
        private ComButton btnClear_IB;
        private ClsGridControl dgvBooksAdd_IB;
        private ComButton btnSave_IB;
        private ClsComboBox cboBooks_IB;
        private Label label25;
        private ComButton btnAdd_IB;
        private DateTimePicker dtpIssueDate_IB;
        private Label lblStock;
        private Label label27;
        private ClsGridControl dgvIssueBooks_IB;
        private CheckBox chkByIssueDate;
        private GroupBox gbReturn_Master;
        private ClsGridControl dgvReturnIssueBooks;
        private Label label36;
        private GroupBox gbReturnBooks;
        private DateTimePicker dtpReturnDate;
        private RadioButton rdbStaff_RB;
        private RadioButton rdbStudent_RB;
        private Label label34;
        private ClsComboBox cboType_RB;
        private Label lblType_RB;
        private clsAlphaNumTbx txtConditionOfBooks;
        private Label label39;
        private ComButton btnDelete_RB;
        private ComButton btnClear_RB;
        private ComButton btnSave_RB;
        private ListView lstReturnBooks;
        private Label label26;
        private ComButton btnClose_RB;
        private DataGridViewTextBoxColumn issue_id_ib;
        private DataGridViewTextBoxColumn type_s_ib;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn issue_date;
        private DataGridViewTextBoxColumn due_date;
        private Label label30;
        private Label label32;
        private Label label31;
        private Label label35;
        private Label label33;
        private Panel pnlSearchReturn;
        private ClsComboBox cboSubCategory_RB;
        private Label label41;
        private ClsComboBox cboCategory_RB;
        private Label label40;
        private ClsComboBox cboBook_RB;
        private Label label42;
        private ClsComboBox cboType_RBS;
        private Label label43;
        private Label lblType_RBS;
        private ComButton btnGoReturnBooks;
        private Label label45;
        private clsAlphaNumTbx txtCode_RB;
        private Label label44;
        private clsAlphaNumTbx txtISBN_RB;
        private ComButton btnClear_RBS;
        private clsAlphaNumTbx txtBookSearch_B;
        private PictureBox pbMagn;
        private Panel pnlDate;
        private ClsComboBox cboDate;
        private DateTimePicker dtpToDt;
        private Label label46;
        private DateTimePicker dtpFromDt;
        private Label label47;
        public CheckBox chkDate;
        private DataGridViewTextBoxColumn issue_id_rb;
        private DataGridViewTextBoxColumn type_s_rb;
        private DataGridViewTextBoxColumn name_rb;
        private DataGridViewTextBoxColumn issuedate_rb;
        private DataGridViewTextBoxColumn duedate_rb;
        private DataGridViewTextBoxColumn type_rb;
        private DataGridViewTextBoxColumn id_rb;
        private DataGridViewTextBoxColumn book_rb;
        private TabPage tabImport;
        private Label lblBookTitle;
        private GroupBox groupBox4;
        private Label lblLocation;
        private TextBox txtFilePath;
        private Button btnBookDownload;
        private ComboBox dtDateFormt;
        private Label label49;
        private TextBox txtBookPath;
        private Button btnBookImport;
        private Button btnBkGo;
        private Label label48;
        private Label lblBkSteps;
        private Label label50;
        private Label lblDtformt;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private DataGridViewTextBoxColumn book_id;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn b_title;
        private Panel pnlBarcodeImage;
        private PictureBox pbBarcode;
        private Label lblBarcodeNo;
        private Panel pnlSearch;
        private ClsComboBox cboType_IB;
        private PictureBox pbSearch;
        private Panel panel1;
        private ClsComboBox cboStudentName;
        private PictureBox pbReturnSearch;
        private Panel pnlBookSearchIB;
        private clsAlphaNumTbx txtISBN_IB;
        private Label label51;
        private Label label52;
        private clsAlphaNumTbx txtISBN_RB_Pnl;
        private Label label53;

        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        DataSync dbsync = new DataSync();
        clsID maxID = new clsID();
        ObjectClass obj = new ObjectClass();

        /// <summary>
        /// Keys of the record loaded for editing. A value of 0 means nothing is loaded, so the
        /// editor is in new-entry mode; save and delete check for a value above 0 together with the
        /// button label.
        /// </summary>
        int iCat_Id = 0, iSubCat_Id = 0, iBook_Id = 0, iIssue_Id = 0;

        private CheckLicenseExpiry checkLic = new CheckLicenseExpiry();

        public frmLibrary()
        {
            InitializeComponent();
            KeyDown += new KeyEventHandler(frmStudentSearch_KeyDown);
        }

        /// <summary>
        /// Acts only on Ctrl+F2, and only when barcode generation is enabled in settings; the user
        /// must also confirm. The flow runs the job on a BackgroundWorker and blocks the form with
        /// a modal progress dialog until the worker completes.
        /// </summary>
        void frmStudentSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Modifiers == Keys.Control && SM.Class.getSettings.s_bIsGenerateBarcode)
            {
                if (SM.Class.getSettings.Message_Confirmation("Are you sure you want to generate barcode for all book's?", "School Belrerex (Confirmation)") == System.Windows.Forms.DialogResult.No) return;

                cStudent s = new cStudent();
                // The value of iFor is set before the object's DoWork handler is attached and the
                // worker is started.
                s.iFor = 3;

                // A fresh progress dialog is stored on obj so that
                // worker_updateRunWorkerCompleted, which has no other reference to it, can close
                // it.
                obj.process = new processing();

                worker = new BackgroundWorker();
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(s.updateBarcodeToAll_DoWork);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_updateRunWorkerCompleted);
                // RunWorkerAsync returns immediately, so the ShowDialog call below is what keeps
                // this handler waiting until the completion handler closes the dialog.
                worker.RunWorkerAsync();

                obj.process.ShowDialog();
            }
        }
        /// <summary>
        /// The worker is created on the UI thread, so BackgroundWorker raises RunWorkerCompleted
        /// back on that thread, where closing the dialog is allowed.
        /// </summary>
        private void worker_updateRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            obj.process.Close();
        }

        clsGetData getdata = new clsGetData();
        OleDbConnection conn = new OleDbConnection();
        OleDbConnection desconn = new OleDbConnection();
        /// <summary>
        /// Column names for the book import template, in sheet order. ImportActive appends to this
        /// list, so each call adds another 15 entries.
        /// </summary>
        List<string> columns = new List<string>();
        OleDbCommand cmd = new OleDbCommand();
        int ID = 0;
        string str = "";
        /// <summary>
        /// A field initializer, so it captures ControlClass.s_getDBPath when the form is
        /// constructed. M_str2 is built later, inside ImportActive.
        /// </summary>
        string M_str = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ControlClass.s_getDBPath + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        string M_str2;
        string sql = "";
        string sSQL = "";
        int iType_RBS = 0;
        /// <summary>
        /// Stays null until AddHeaderCheckBox runs in frmLibrary_Load, which attaches its KeyUp and
        /// MouseClick handlers immediately afterwards.
        /// </summary>
        CheckBox HeaderCheckBox = null;
        bool IsHeaderCheckBoxClicked = false;
        bool bIsBySystem = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Prepares the Import tab: it sets the help labels, fills the template column list, sets
        /// the file filter and opens the database connection in conn. Nothing here catches errors,
        /// so an exception from conn.Open propagates out of frmLibrary_Load.
        /// </summary>
        private void ImportActive()
        {
            // The version parts are joined with a dot; for example, ver parts 2 and 1 give the
            // text "SM 2.1".
            label48.Text = "*default location is " + Environment.NewLine + "(C:\\Program Files\\SCHOOL BELREREX\\SM " + getSettings.ver[0] + "." + getSettings.ver[1] + ")";
            lblLocation.Text = "Select the folder where you want to save the excel file format \nfor Book Details. ";
            columns.Add("BookID");
            columns.Add("BooksISBN");
            columns.Add("BookCode");
            columns.Add("BooksTitle");
            columns.Add("Author");
            columns.Add("Publisher");
            columns.Add("ShelfLocation");
            columns.Add("PublishDate");
            columns.Add("NoOfCopies");
            columns.Add("Price");
            columns.Add("Vendor");
            columns.Add("PurchaseDate");
            columns.Add("Category");
            columns.Add("SubCategory");
            columns.Add("Description");
            // FilterIndex is 1-based, so index 1 selects .xls and index 2 selects .xlsx.
            openFileDialog1.Filter = "Microsoft Office Excel Document(*.xls)|*.xls|Microsoft Office Excel Document(*.xlsx)|*.xlsx";
            string path = ControlClass.s_getDBPath;
            M_str2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + "/SMDB.accdb;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            // When the current DB path is non-empty, the connection uses the string built just
            // above. When it is empty, it uses M_str, which was built from the path at
            // construction time.
            if (path != "")
            {
                conn = new OleDbConnection(M_str2);
            }
            else
            {
                conn = new OleDbConnection(M_str);
            }
            conn.Open();
            DataTable worksheets = new DataTable();
            // Selects the first date format entry; this throws ArgumentOutOfRangeException if the
            // combo has no items.
            dtDateFormt.SelectedIndex = 0;
        }


        /// <summary>
        /// Setup order matters: date formats and the return list come first, then Issue tab data,
        /// grid fonts, permissions, import setup, the header checkbox and finally the book grid
        /// event wiring.
        /// </summary>
        private void frmLibrary_Load(object sender, EventArgs e)
        {
            dtpPubDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
            dtpPurDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;
            

            dtpIssueDate_IB.CustomFormat = SM.Class.getSettings.s_sDateFormat;
            dtpReturnDate.CustomFormat = SM.Class.getSettings.s_sDateFormat;

            // A single headerless column in Details view makes the list behave as a one-column
            // list.
            lstReturnBooks.View = View.Details;
            lstReturnBooks.HeaderStyle = ColumnHeaderStyle.None;
            ColumnHeader ch = new ColumnHeader();
            // Leaves room for a vertical scrollbar so long lists don't also need a horizontal one;
            // for example, a client width of 300 and a scrollbar of 17 give a column width of 283.
            ch.Width = lstReturnBooks.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            lstReturnBooks.Columns.Add(ch);

            getName_IB();
            getBooks();
            designBookAddGrid();

            clearIssueBook();

            // These are references to the grids' live header styles, so assigning Font to them
            // below changes the grids directly. All six grids share the same Font instance.
            DataGridViewCellStyle dgvHeaderStyleGrid = dgvBook.ColumnHeadersDefaultCellStyle;
            DataGridViewCellStyle dgvHeaderStyleGrid1 = dgvBooksAdd_IB.ColumnHeadersDefaultCellStyle;
            DataGridViewCellStyle dgvHeaderStyleGrid2 = dgvCategory.ColumnHeadersDefaultCellStyle;
            DataGridViewCellStyle dgvHeaderStyleGrid3 = dgvIssueBooks_IB.ColumnHeadersDefaultCellStyle;
            DataGridViewCellStyle dgvHeaderStyleGrid4 = dgvReturnIssueBooks.ColumnHeadersDefaultCellStyle;
            Font font;

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
            dgvSubCategory.ColumnHeadersDefaultCellStyle.Font = font;
            dgvHeaderStyleGrid4.Font = font; dgvHeaderStyleGrid3.Font = font; dgvHeaderStyleGrid2.Font = font;
            dgvHeaderStyleGrid1.Font = font; dgvHeaderStyleGrid.Font = font;

            if (getSettings.s_bIsGenerateBarcode) pbBarcode.Visible = true; else pbBarcode.Visible = false;

            // Runs before any save or delete handler can run; those handlers read
            // getSettings.bIsAdd_UP, bIsEdit_UP and bIsDelete_UP.
            SM.Class.getSettings.UserPermission((int)SM.Class.Privileges.Library);

            ImportActive();

            // AddHeaderCheckBox must come first: HeaderCheckBox is null until it runs, and the
            // next two lines dereference it.
            AddHeaderCheckBox();
            HeaderCheckBox.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp);
            HeaderCheckBox.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick);

            dgvBook.CellValueChanged += new DataGridViewCellEventHandler(dgvBook_CellValueChanged);
            dgvBook.CellPainting += new DataGridViewCellPaintingEventHandler(dgvBook_CellPainting);
            dgvBook.CurrentCellDirtyStateChanged += new EventHandler(dgvBook_CurrentCellDirtyStateChanged);
        }
        private void frmLibrary_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// Dispatch compares the tab's Name string, so renaming a tab page in the designer silently
        /// stops its branch from running. Entering a tab resets its editor and discards unsaved
        /// input.
        /// </summary>
        private void tabControlLibrary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlLibrary.SelectedTab.Name == "tabCategory")
            {
                txtCategory.Focus();
                clearCategory();
            }
            else if (tabControlLibrary.SelectedTab.Name == "tabSubCategory")
            {
                fillCategory(cboCategory_SC);
                clearSubCategory();
            }
            else if (tabControlLibrary.SelectedTab.Name == "tabBook")
            {
                fillCategory(cboCategory_B);
                clearBook();
            }
            else if (tabControlLibrary.SelectedTab.Name == "tabIssueBook")
            {
                getName_IB();
                getBooks();
                designBookAddGrid();
                clearIssueBook();
            }
            else if (tabControlLibrary.SelectedTab.Name == "tabReturnBook")
            {
                fillCategory(cboCategory_RB);
                getName_RB();
                clearReturnBooks();
            }
            else if (tabControlLibrary.SelectedTab.Name == "tabImport")
            {
                txtFilePath.Focus();
            }
        }

        /// <summary>
        /// Fills any combo with active categories only (Status=0), showing Category and storing
        /// Cat_Id as the value.
        /// </summary>
        void fillCategory(ComboBox cbo)
        {
            GetData.Fillcombo_Distinct(cbo, "SELECT Cat_Id,Category FROM L_Category WHERE Status=0", "Category", "Cat_Id", true);
        }

        //Category
        private void clearCategory()
        {
            btnDelete_C.Enabled = false;
            btnSave_C.Text = "Save";

            txtCategory.Text = "";
            txtDescription.Text = "";

            iCat_Id = 0;
            txtCategory.Focus();
            fillCategoryGrid();
        }
        /// <summary>
        /// Rebinds the category grid from a fresh query each time.
        /// </summary>
        private void fillCategoryGrid()
        {
            DataSet ds = new DataSet();
            ds = GetData.getInfo("SELECT Cat_Id,Category,Description FROM L_Category WHERE Status=0", "Temp");
            // Clearing DataSource first drops the previous binding and its generated columns
            // before the new DataSet is attached.
            dgvCategory.DataSource = null;
            dgvCategory.DataSource = ds;
            // Calling ToString on a DataTable gives its table name, which here is the "Temp" name
            // passed to getInfo.
            dgvCategory.DataMember = ds.Tables[0].ToString();
            // Column 0 is Cat_Id, per the SELECT order; it is kept for the double-click handler to
            // read by name but hidden from view.
            dgvCategory.Columns[0].Visible = false;
            dgvCategory.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCategory.Columns[1].HeaderText = "Category";
            dgvCategory.Sort(dgvCategory.Columns[1], ListSortDirection.Ascending);
            // The count covers only active rows, since the query filters on Status=0.
            if (ds.Tables[0].Rows.Count > 0)
                lblCountCategory.Text = "Total " + ds.Tables[0].Rows.Count + " Category ( Double click to edit )";
            else
                lblCountCategory.Text = "Total 0 Category.";
        }
        /// <summary>
        /// The mode comes from the button label: "Update" with iCat_Id above 0 edits the loaded
        /// row; anything else adds. A duplicate check on the name runs before either path, and
        /// Myquery returning 1 is the only result treated as success.
        /// </summary>
        private void btnSave_C_Click(object sender, EventArgs e)
        {
            string strMsg = "Saved", strMsgErr = "Saving";
            if (string.IsNullOrEmpty(txtCategory.Text.Trim()))
            {
                getSettings.Message_Warning("Please Enter Category.", "School Belrerex");
                txtCategory.Focus();
            }
            else
            {
                // Single quotes are doubled so the name can sit inside a SQL string literal; for
                // example, O'Neil becomes O''Neil. The value is not trimmed, unlike the emptiness
                // check above.
                string strCategory = txtCategory.Text.Replace("'", "''");
                int isOK = 0;
                string strActive = "";
                // In Save mode the duplicate check ignores deleted rows, so a deleted name can be
                // added again and revived below. In Update mode it also counts deleted rows, so
                // renaming to a deleted name reports "Already Exists".
                if (btnSave_C.Text == "Save") strActive = " AND Status=0 ";
                // Cat_Id<> excludes the row being edited, so saving an unchanged name in Update
                // mode is not a duplicate. In Save mode iCat_Id is 0, so the condition excludes
                // only a row keyed 0.
                if (!GetData.IsAlreadyExist("Category", "L_Category", "Category='" + strCategory + "'  AND Cat_Id<>" + iCat_Id + strActive))
                {
                    // Both operands are bool, so the non-short-circuit & gives the same result as
                    // &&. If either part is false, control falls to the add path.
                    if (btnSave_C.Text == "Update" & iCat_Id > 0)
                    {
                        // The permission check runs before the confirmation, so a user without
                        // edit rights is never asked to confirm.
                        if (!getSettings.bIsEdit_UP) { getSettings.Message_UserPermission("Edit"); return; }
                        if (getSettings.Message_Confirmation("Are you sure you want to update this category?", "School Belrerex (Confirmation)") == System.Windows.Forms.DialogResult.Yes)
                        {
                            isOK = dbsync.Myquery("UPDATE L_Category SET " +
                                              "Category='" + strCategory + "' , " +                                              
                                              "Description='" + txtDescription.Text.Trim().Replace("'", "''") + "' " +
                                              "WHERE Cat_Id=" + iCat_Id);
                            // The message words change only after a confirmed update; the add path
                            // keeps "Saved" and "Saving".
                            strMsg = "Updated";
                            strMsgErr = "Updating";
                        }
                        else
                            return;
                    }
                    else
                    {
                        if (!getSettings.bIsAdd_UP) { getSettings.Message_UserPermission("Add"); return; }
                        // A deleted row with the same name is reactivated instead of inserting a
                        // second row, so its original Cat_Id and description are kept.
                        if (GetData.IsAlreadyExist("Category", "L_Category", "Category='" + strCategory + "'  AND Cat_Id<>" + iCat_Id + " AND Status=1"))
                        {
                            isOK = dbsync.Myquery("UPDATE L_Category SET Status=0 WHERE " +
                                              "Category='" + strCategory + "'  AND Cat_Id<>" + iCat_Id + " AND Status=1");
                        }
                        else
                        {
                            // The new key comes from MaxID and is stored in iCat_Id before the
                            // INSERT. After a successful save, clearCategory sets it back to 0.
                            iCat_Id = maxID.MaxID("L_Category", "Cat_Id");
                            isOK = dbsync.Myquery("INSERT INTO L_Category" +
                                              "(Cat_Id,Category,Description) VALUES(" +
                                              iCat_Id + ",'" + strCategory + "','" +
                                              txtDescription.Text.Trim().Replace("'", "''") + "')");
                        }
                    }
                    if (isOK == 1)
                    {
                        getSettings.Message_Success_Info("Category " + strMsg + " Successfully.", "School Belrerex");
                        clearCategory();
                    }
                    else
                    {
                        getSettings.Message_Error("Error In " + strMsgErr + " Category.", "School Belrerex");
                        txtCategory.Focus();
                    }
                }
                else
                {
                    getSettings.Message_Warning("Category Already Exists.", "School Belrerex");
                    txtCategory.Focus();
                }
            }
        }
        /// <summary>
        /// Loads the clicked row into the editor and switches to Update mode. Cells are read by
        /// column name, so these names must match the columns returned by fillCategoryGrid's query.
        /// </summary>
        private void dgvCategory_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no data to load.
            if (!(e.RowIndex == -1)) // To Avoid Clicking 0th Item
            {
                btnSave_C.Text = "Update";
                btnDelete_C.Enabled = true;
                iCat_Id = Convert.ToInt32(dgvCategory.Rows[e.RowIndex].Cells["Cat_Id"].FormattedValue);
                txtCategory.Text = dgvCategory.Rows[e.RowIndex].Cells["Category"].FormattedValue.ToString();
                txtDescription.Text = dgvCategory.Rows[e.RowIndex].Cells["Description"].FormattedValue.ToString();
            }
        }
        /// <summary>
        /// Deletes only when a row is loaded. In Save mode no query runs, isOK stays 0, and the
        /// error message is shown.
        /// </summary>
        private void btnDelete_C_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCategory.Text.Trim()))
            {
                getSettings.Message_Warning("Please Select Category.", "School Belrerex");
                dgvCategory.Focus();
            }
            else if (!getSettings.bIsDelete_UP) { getSettings.Message_UserPermission("Delete"); return; }
            else
            {
                int isOK = 0;
                if (btnSave_C.Text == "Update" & iCat_Id > 0)
                {
                    if (getSettings.Message_Confirmation("Are you sure you want to delete this category?", "School Belrerex (Confirmation)") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // A soft delete: the row stays in L_Category with Status=1, which removes
                        // it from every Status=0 list. A later add of the same name revives it.
                        isOK = dbsync.Myquery("UPDATE L_Category SET Status=1 WHERE Cat_Id=" + iCat_Id);
                    }
                    else
                        return;
                }
                if (isOK == 1)
                {
                    getSettings.Message_Success_Info("Category Deleted Successfully.", "School Belrerex");
                    clearCategory();
                }
                else
                {
                    getSettings.Message_Error("Error In Deleting Category.", "School Belrerex");
                    txtCategory.Focus();
                }
            }
        }

        private void btnClear_C_Click(object sender, EventArgs e)
        {
            clearCategory();
        }

        //Sub Category
        private void clearSubCategory()
        {
            btnDelete_SC.Enabled = false;
            cboCategory_SC.Enabled = true;
            btnSave_SC.Text = "Save";

            txtSubCategory.Text = "";
            txtDescription_SC.Text = "";

            iSubCat_Id = 0;
            // Selects the first entry only when another entry is selected. An empty combo reports
            // -1 and is left alone, because setting index 0 on it would throw.
            if (cboCategory_SC.SelectedIndex > 0)
                cboCategory_SC.SelectedIndex = 0;
            txtSubCategory.Focus();
            fillSubCategoryGrid();
        }
        /// <summary>
        /// The INNER JOIN with active categories hides sub-categories whose parent category was
        /// deleted, even though their own Status is still 0.
        /// </summary>
        private void fillSubCategoryGrid()
        {
            DataSet ds = new DataSet();
            ds = GetData.getInfo("SELECT sc.Cat_Id,sc.SubCat_Id,sc.SubCategory,sc.Description,c.Category FROM L_SubCategory sc INNER JOIN L_Category c ON (c.Cat_Id=sc.Cat_Id AND c.Status=0) WHERE sc.Status=0", "Temp");
            dgvSubCategory.DataSource = null;
            dgvSubCategory.DataSource = ds;
            dgvSubCategory.DataMember = ds.Tables[0].ToString();
            // Column 0 is Cat_Id, per the SELECT order, and is hidden.
            dgvSubCategory.Columns[0].Visible = false;
            dgvSubCategory.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvSubCategory.Columns[1].HeaderText = "Sub Category";

            dgvSubCategory.Sort(dgvSubCategory.Columns[1], ListSortDirection.Ascending);
            if (ds.Tables[0].Rows.Count > 0)
                lblCountSubCategory.Text = "Total " + ds.Tables[0].Rows.Count + " Sub Category ( Double click to edit )";
            else
                lblCountSubCategory.Text = "Total 0 Sub Category.";
        }
    }
}
