namespace SM.Forms
{
    partial class frmLibrary
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibrary));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlLibrary = new System.Windows.Forms.TabControl();
            this.tabIssueBook = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBookSearchIB = new System.Windows.Forms.Panel();
            this.cboBooks_IB = new SM.UserComponents.ClsComboBox(this.components);
            this.txtISBN_IB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.cboType_IB = new SM.UserComponents.ClsComboBox(this.components);
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.chkByIssueDate = new System.Windows.Forms.CheckBox();
            this.dgvIssueBooks_IB = new SM.UserComponents.ClsGridControl(this.components);
            this.issue_id_ib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_s_ib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issue_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.due_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label27 = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.dtpIssueDate_IB = new System.Windows.Forms.DateTimePicker();
            this.btnAdd_IB = new SM.UserComponents.ComButton(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.txtNoOfDays_IB = new SM.UserComponents.ClsMobileNo(this.components);
            this.rdbStaff_IB = new System.Windows.Forms.RadioButton();
            this.rdbStudent_IB = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblType_IB = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtRemarks_IB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.btnDelete_IB = new SM.UserComponents.ComButton(this.components);
            this.btnClear_IB = new SM.UserComponents.ComButton(this.components);
            this.dgvBooksAdd_IB = new SM.UserComponents.ClsGridControl(this.components);
            this.btnSave_IB = new SM.UserComponents.ComButton(this.components);
            this.tabReturnBook = new System.Windows.Forms.TabPage();
            this.gbReturnBooks = new System.Windows.Forms.GroupBox();
            this.txtISBN_RB_Pnl = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label53 = new System.Windows.Forms.Label();
            this.btnClose_RB = new SM.UserComponents.ComButton(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.lstReturnBooks = new System.Windows.Forms.ListView();
            this.dtpReturnDate = new System.Windows.Forms.DateTimePicker();
            this.rdbStaff_RB = new System.Windows.Forms.RadioButton();
            this.rdbStudent_RB = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.cboType_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.lblType_RB = new System.Windows.Forms.Label();
            this.txtConditionOfBooks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label39 = new System.Windows.Forms.Label();
            this.btnDelete_RB = new SM.UserComponents.ComButton(this.components);
            this.btnClear_RB = new SM.UserComponents.ComButton(this.components);
            this.btnSave_RB = new SM.UserComponents.ComButton(this.components);
            this.gbReturn_Master = new System.Windows.Forms.GroupBox();
            this.pnlSearchReturn = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboStudentName = new SM.UserComponents.ClsComboBox(this.components);
            this.pbReturnSearch = new System.Windows.Forms.PictureBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cboDate = new SM.UserComponents.ClsComboBox(this.components);
            this.dtpToDt = new System.Windows.Forms.DateTimePicker();
            this.label46 = new System.Windows.Forms.Label();
            this.dtpFromDt = new System.Windows.Forms.DateTimePicker();
            this.label47 = new System.Windows.Forms.Label();
            this.btnClear_RBS = new SM.UserComponents.ComButton(this.components);
            this.btnGoReturnBooks = new SM.UserComponents.ComButton(this.components);
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.txtCode_RB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.txtISBN_RB = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.cboType_RBS = new SM.UserComponents.ClsComboBox(this.components);
            this.lblType_RBS = new System.Windows.Forms.Label();
            this.cboBook_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label43 = new System.Windows.Forms.Label();
            this.cboSubCategory_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.cboCategory_RB = new SM.UserComponents.ClsComboBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.dgvReturnIssueBooks = new SM.UserComponents.ClsGridControl(this.components);
            this.issue_id_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_s_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issuedate_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duedate_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.book_rb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label36 = new System.Windows.Forms.Label();
            this.tabBook = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlBarcodeImage = new System.Windows.Forms.Panel();
            this.pbBarcode = new System.Windows.Forms.PictureBox();
            this.lblBarcodeNo = new System.Windows.Forms.Label();
            this.txtBookSearch_B = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pbMagn = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPrice = new SM.UserComponents.ClsNumbers(this.components);
            this.txtNoOfCopies = new SM.UserComponents.ClsMobileNo(this.components);
            this.rdbHardPack = new System.Windows.Forms.RadioButton();
            this.rdbPaperBack = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpPurDate = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtVendor = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpPubDate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtShelfLocation = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.txtPublisher = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.txtAuthor = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.txtBookTitle = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.txtBookCode = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.cboSubCategory_B = new SM.UserComponents.ClsComboBox(this.components);
            this.cboCategory_B = new SM.UserComponents.ClsComboBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lblCountBook = new System.Windows.Forms.Label();
            this.txtDescription_B = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.btnDelete_B = new SM.UserComponents.ComButton(this.components);
            this.btnClear_B = new SM.UserComponents.ComButton(this.components);
            this.dgvBook = new SM.UserComponents.ClsGridControl(this.components);
            this.book_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.b_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave_B = new SM.UserComponents.ComButton(this.components);
            this.txtBookISBN = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.tabSubCategory = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboCategory_SC = new SM.UserComponents.ClsComboBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.lblCountSubCategory = new System.Windows.Forms.Label();
            this.txtDescription_SC = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.btnDelete_SC = new SM.UserComponents.ComButton(this.components);
            this.btnClear_SC = new SM.UserComponents.ComButton(this.components);
            this.dgvSubCategory = new SM.UserComponents.ClsGridControl(this.components);
            this.subcat_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subcategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description_sc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cat_id_sc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave_SC = new SM.UserComponents.ComButton(this.components);
            this.txtSubCategory = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.tabCategory = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblCountCategory = new System.Windows.Forms.Label();
            this.txtDescription = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.btnDelete_C = new SM.UserComponents.ComButton(this.components);
            this.btnClear_C = new SM.UserComponents.ComButton(this.components);
            this.dgvCategory = new SM.UserComponents.ClsGridControl(this.components);
            this.cat_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave_C = new SM.UserComponents.ComButton(this.components);
            this.txtCategory = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.tabImport = new System.Windows.Forms.TabPage();
            this.label50 = new System.Windows.Forms.Label();
            this.lblBkSteps = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblDtformt = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.btnBkGo = new System.Windows.Forms.Button();
            this.btnBookImport = new System.Windows.Forms.Button();
            this.txtBookPath = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.dtDateFormt = new System.Windows.Forms.ComboBox();
            this.btnBookDownload = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblBookTitle = new System.Windows.Forms.Label();
            this.clsAlphaNumTbx1 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.clsGridControl1 = new SM.UserComponents.ClsGridControl(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comButton3 = new SM.UserComponents.ComButton(this.components);
            this.clsAlphaNumTbx2 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControlLibrary.SuspendLayout();
            this.tabIssueBook.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlBookSearchIB.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            this.tabReturnBook.SuspendLayout();
            this.gbReturnBooks.SuspendLayout();
            this.gbReturn_Master.SuspendLayout();
            this.pnlSearchReturn.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturnSearch)).BeginInit();
            this.pnlDate.SuspendLayout();
            this.tabBook.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlBarcodeImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMagn)).BeginInit();
            this.tabSubCategory.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabCategory.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabImport.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIssueBooks_IB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBooksAdd_IB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnIssueBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlLibrary
            // 
            this.tabControlLibrary.Controls.Add(this.tabIssueBook);
            this.tabControlLibrary.Controls.Add(this.tabReturnBook);
            this.tabControlLibrary.Controls.Add(this.tabBook);
            this.tabControlLibrary.Controls.Add(this.tabSubCategory);
            this.tabControlLibrary.Controls.Add(this.tabCategory);
            this.tabControlLibrary.Controls.Add(this.tabImport);
            this.tabControlLibrary.Location = new System.Drawing.Point(12, 12);
            this.tabControlLibrary.Name = "tabControlLibrary";
            this.tabControlLibrary.SelectedIndex = 0;
            this.tabControlLibrary.Size = new System.Drawing.Size(606, 531);
            this.tabControlLibrary.TabIndex = 0;
            this.tabControlLibrary.SelectedIndexChanged += new System.EventHandler(this.tabControlLibrary_SelectedIndexChanged);
            // 
            // tabIssueBook
            // 
            this.tabIssueBook.Controls.Add(this.groupBox3);
            this.tabIssueBook.Location = new System.Drawing.Point(4, 22);
            this.tabIssueBook.Name = "tabIssueBook";
            this.tabIssueBook.Size = new System.Drawing.Size(598, 505);
            this.tabIssueBook.TabIndex = 3;
            this.tabIssueBook.Text = "Issue Book";
            this.tabIssueBook.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlBookSearchIB);
            this.groupBox3.Controls.Add(this.pnlSearch);
            this.groupBox3.Controls.Add(this.chkByIssueDate);
            this.groupBox3.Controls.Add(this.dgvIssueBooks_IB);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.lblStock);
            this.groupBox3.Controls.Add(this.dtpIssueDate_IB);
            this.groupBox3.Controls.Add(this.btnAdd_IB);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.txtNoOfDays_IB);
            this.groupBox3.Controls.Add(this.rdbStaff_IB);
            this.groupBox3.Controls.Add(this.rdbStudent_IB);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.lblType_IB);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.txtRemarks_IB);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.btnDelete_IB);
            this.groupBox3.Controls.Add(this.btnClear_IB);
            this.groupBox3.Controls.Add(this.dgvBooksAdd_IB);
            this.groupBox3.Controls.Add(this.btnSave_IB);
            this.groupBox3.Location = new System.Drawing.Point(17, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(565, 478);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add/Modify Issue Book";
            // 
            // pnlBookSearchIB
            // 
            this.pnlBookSearchIB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBookSearchIB.Controls.Add(this.cboBooks_IB);
            this.pnlBookSearchIB.Controls.Add(this.txtISBN_IB);
            this.pnlBookSearchIB.Controls.Add(this.label51);
            this.pnlBookSearchIB.Controls.Add(this.label52);
            this.pnlBookSearchIB.Location = new System.Drawing.Point(96, 124);
            this.pnlBookSearchIB.Name = "pnlBookSearchIB";
            this.pnlBookSearchIB.Size = new System.Drawing.Size(231, 56);
            this.pnlBookSearchIB.TabIndex = 5;
            // 
            // cboBooks_IB
            // 
            this.cboBooks_IB.FormattingEnabled = true;
            this.cboBooks_IB.Location = new System.Drawing.Point(41, 31);
            this.cboBooks_IB.Name = "cboBooks_IB";
            this.cboBooks_IB.Size = new System.Drawing.Size(186, 21);
            this.cboBooks_IB.TabIndex = 5;
            this.cboBooks_IB.SelectedIndexChanged += new System.EventHandler(this.cboBooks_IB_SelectedIndexChanged);
            // 
            // txtISBN_IB
            // 
            this.txtISBN_IB.Location = new System.Drawing.Point(41, 5);
            this.txtISBN_IB.MaxLength = 15;
            this.txtISBN_IB.Name = "txtISBN_IB";
            this.txtISBN_IB.Size = new System.Drawing.Size(186, 20);
            this.txtISBN_IB.TabIndex = 91;
            this.txtISBN_IB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtISBN_IB_KeyUp);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(2, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 13);
            this.label51.TabIndex = 92;
            this.label51.Text = "ISBN  :";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(0, 32);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(43, 13);
            this.label52.TabIndex = 38;
            this.label52.Text = "Books :";
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.Controls.Add(this.cboType_IB);
            this.pnlSearch.Controls.Add(this.pbSearch);
            this.pnlSearch.Location = new System.Drawing.Point(95, 47);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(307, 21);
            this.pnlSearch.TabIndex = 2;
            // 
            // cboType_IB
            // 
            this.cboType_IB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboType_IB.FormattingEnabled = true;
            this.cboType_IB.Location = new System.Drawing.Point(0, 0);
            this.cboType_IB.Name = "cboType_IB";
            this.cboType_IB.Size = new System.Drawing.Size(289, 21);
            this.cboType_IB.TabIndex = 144;
            // 
            // pbSearch
            // 
            this.pbSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch.Image")));
            this.pbSearch.Location = new System.Drawing.Point(289, 0);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(18, 21);
            this.pbSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearch.TabIndex = 143;
            this.pbSearch.TabStop = false;
            this.pbSearch.Click += new System.EventHandler(this.pbSearch_Click);
            // 
            // chkByIssueDate
            // 
            this.chkByIssueDate.AutoSize = true;
            this.chkByIssueDate.Checked = true;
            this.chkByIssueDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkByIssueDate.Location = new System.Drawing.Point(469, 353);
            this.chkByIssueDate.Name = "chkByIssueDate";
            this.chkByIssueDate.Size = new System.Drawing.Size(92, 17);
            this.chkByIssueDate.TabIndex = 12;
            this.chkByIssueDate.Text = "By Issue Date";
            this.chkByIssueDate.UseVisualStyleBackColor = true;
            this.chkByIssueDate.CheckedChanged += new System.EventHandler(this.chkByIssueDate_CheckedChanged);
            // 
            // dgvIssueBooks_IB
            // 
            this.dgvIssueBooks_IB.AllowUserToAddRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIssueBooks_IB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvIssueBooks_IB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIssueBooks_IB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.issue_id_ib,
            this.type_s_ib,
            this.name,
            this.issue_date,
            this.due_date});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIssueBooks_IB.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvIssueBooks_IB.EnableHeadersVisualStyles = false;
            this.dgvIssueBooks_IB.Location = new System.Drawing.Point(22, 371);
            this.dgvIssueBooks_IB.Location1 = new System.Drawing.Point(0, 0);
            this.dgvIssueBooks_IB.Name = "dgvIssueBooks_IB";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIssueBooks_IB.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvIssueBooks_IB.RowHeadersVisible = false;
            this.dgvIssueBooks_IB.Size = new System.Drawing.Size(537, 101);
            this.dgvIssueBooks_IB.Size1 = new System.Drawing.Size(0, 0);
            this.dgvIssueBooks_IB.TabIndex = 13;
            this.dgvIssueBooks_IB.TabIndex1 = 0;
            this.dgvIssueBooks_IB.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIssueBooks_IB_CellContentDoubleClick);
            this.dgvIssueBooks_IB.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIssueBooks_IB_CellDoubleClick);
            // 
            // issue_id_ib
            // 
            this.issue_id_ib.DataPropertyName = "issue_id";
            this.issue_id_ib.HeaderText = "Issue_Id";
            this.issue_id_ib.Name = "issue_id_ib";
            this.issue_id_ib.Visible = false;
            // 
            // type_s_ib
            // 
            this.type_s_ib.DataPropertyName = "type_s_ib";
            this.type_s_ib.HeaderText = "Type ";
            this.type_s_ib.Name = "type_s_ib";
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.DataPropertyName = "partyname";
            this.name.HeaderText = "Name";
            this.name.Name = "name";
            // 
            // issue_date
            // 
            this.issue_date.DataPropertyName = "issuedate";
            this.issue_date.HeaderText = "Issue Date";
            this.issue_date.Name = "issue_date";
            // 
            // due_date
            // 
            this.due_date.DataPropertyName = "duedate";
            this.due_date.HeaderText = "Due Date";
            this.due_date.Name = "due_date";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(329, 143);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(37, 13);
            this.label27.TabIndex = 44;
            this.label27.Text = "Stock";
            // 
            // lblStock
            // 
            this.lblStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.ForeColor = System.Drawing.Color.Red;
            this.lblStock.Location = new System.Drawing.Point(330, 156);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(32, 21);
            this.lblStock.TabIndex = 6;
            this.lblStock.Text = "0";
            // 
            // dtpIssueDate_IB
            // 
            this.dtpIssueDate_IB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIssueDate_IB.Location = new System.Drawing.Point(96, 74);
            this.dtpIssueDate_IB.Name = "dtpIssueDate_IB";
            this.dtpIssueDate_IB.Size = new System.Drawing.Size(136, 20);
            this.dtpIssueDate_IB.TabIndex = 3;
            this.dtpIssueDate_IB.Leave += new System.EventHandler(this.dtpIssueDate_IB_Leave);
            // 
            // btnAdd_IB
            // 
            this.btnAdd_IB.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd_IB.Location = new System.Drawing.Point(364, 156);
            this.btnAdd_IB.Name = "btnAdd_IB";
            this.btnAdd_IB.Size = new System.Drawing.Size(39, 21);
            this.btnAdd_IB.TabIndex = 39;
            this.btnAdd_IB.Text = "Add";
            this.btnAdd_IB.UseVisualStyleBackColor = false;
            this.btnAdd_IB.Click += new System.EventHandler(this.btnAdd_IB_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(14, 129);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 13);
            this.label25.TabIndex = 38;
            this.label25.Text = "Books :";
            // 
            // txtNoOfDays_IB
            // 
            this.txtNoOfDays_IB.Location = new System.Drawing.Point(95, 100);
            this.txtNoOfDays_IB.MaxLength = 3;
            this.txtNoOfDays_IB.Name = "txtNoOfDays_IB";
            this.txtNoOfDays_IB.Size = new System.Drawing.Size(31, 20);
            this.txtNoOfDays_IB.TabIndex = 4;
            this.txtNoOfDays_IB.Text = "7";
            this.txtNoOfDays_IB.TextChanged += new System.EventHandler(this.txtNoOfDays_IB_TextChanged);
            this.txtNoOfDays_IB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfDays_IB_KeyPress);
            // 
            // rdbStaff_IB
            // 
            this.rdbStaff_IB.AutoSize = true;
            this.rdbStaff_IB.Location = new System.Drawing.Point(155, 27);
            this.rdbStaff_IB.Name = "rdbStaff_IB";
            this.rdbStaff_IB.Size = new System.Drawing.Size(47, 17);
            this.rdbStaff_IB.TabIndex = 1;
            this.rdbStaff_IB.Text = "Staff";
            this.rdbStaff_IB.UseVisualStyleBackColor = true;
            this.rdbStaff_IB.CheckedChanged += new System.EventHandler(this.rdbStaff_IB_CheckedChanged);
            // 
            // rdbStudent_IB
            // 
            this.rdbStudent_IB.AutoSize = true;
            this.rdbStudent_IB.Checked = true;
            this.rdbStudent_IB.Location = new System.Drawing.Point(95, 27);
            this.rdbStudent_IB.Name = "rdbStudent_IB";
            this.rdbStudent_IB.Size = new System.Drawing.Size(62, 17);
            this.rdbStudent_IB.TabIndex = 0;
            this.rdbStudent_IB.TabStop = true;
            this.rdbStudent_IB.Text = "Student";
            this.rdbStudent_IB.UseVisualStyleBackColor = true;
            this.rdbStudent_IB.CheckedChanged += new System.EventHandler(this.rdbStudent_IB_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(14, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Type  :";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(14, 104);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 26;
            this.label28.Text = "No. Of Days  :";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(14, 75);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 13);
            this.label29.TabIndex = 23;
            this.label29.Text = "Issue Date :";
            // 
            // lblType_IB
            // 
            this.lblType_IB.Location = new System.Drawing.Point(14, 51);
            this.lblType_IB.Name = "lblType_IB";
            this.lblType_IB.Size = new System.Drawing.Size(57, 13);
            this.lblType_IB.TabIndex = 9;
            this.lblType_IB.Text = "Student :";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label37.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label37.Location = new System.Drawing.Point(19, 355);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(449, 13);
            this.label37.TabIndex = 8;
            this.label37.Text = "( Double click to edit )";
            // 
            // txtRemarks_IB
            // 
            this.txtRemarks_IB.Location = new System.Drawing.Point(95, 273);
            this.txtRemarks_IB.MaxLength = 100;
            this.txtRemarks_IB.Multiline = true;
            this.txtRemarks_IB.Name = "txtRemarks_IB";
            this.txtRemarks_IB.Size = new System.Drawing.Size(231, 37);
            this.txtRemarks_IB.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(14, 273);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(78, 13);
            this.label38.TabIndex = 6;
            this.label38.Text = "Remarks :";
            // 
            // btnDelete_IB
            // 
            this.btnDelete_IB.Enabled = false;
            this.btnDelete_IB.Location = new System.Drawing.Point(151, 325);
            this.btnDelete_IB.Name = "btnDelete_IB";
            this.btnDelete_IB.Size = new System.Drawing.Size(54, 23);
            this.btnDelete_IB.TabIndex = 10;
            this.btnDelete_IB.Text = "Delete";
            this.btnDelete_IB.UseVisualStyleBackColor = true;
            this.btnDelete_IB.Click += new System.EventHandler(this.btnDelete_IB_Click);
            // 
            // btnClear_IB
            // 
            this.btnClear_IB.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_IB.Location = new System.Drawing.Point(211, 325);
            this.btnClear_IB.Name = "btnClear_IB";
            this.btnClear_IB.Size = new System.Drawing.Size(52, 21);
            this.btnClear_IB.TabIndex = 11;
            this.btnClear_IB.Text = "Clear";
            this.btnClear_IB.UseVisualStyleBackColor = false;
            this.btnClear_IB.Click += new System.EventHandler(this.btnClear_IB_Click);
            // 
            // dgvBooksAdd_IB
            // 
            this.dgvBooksAdd_IB.AllowUserToAddRows = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBooksAdd_IB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvBooksAdd_IB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBooksAdd_IB.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvBooksAdd_IB.EnableHeadersVisualStyles = false;
            this.dgvBooksAdd_IB.Location = new System.Drawing.Point(95, 186);
            this.dgvBooksAdd_IB.Location1 = new System.Drawing.Point(0, 0);
            this.dgvBooksAdd_IB.Name = "dgvBooksAdd_IB";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBooksAdd_IB.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvBooksAdd_IB.RowHeadersVisible = false;
            this.dgvBooksAdd_IB.Size = new System.Drawing.Size(307, 82);
            this.dgvBooksAdd_IB.Size1 = new System.Drawing.Size(0, 0);
            this.dgvBooksAdd_IB.TabIndex = 7;
            this.dgvBooksAdd_IB.TabIndex1 = 0;
            this.dgvBooksAdd_IB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBooksAdd_IB_CellContentClick);
            // 
            // btnSave_IB
            // 
            this.btnSave_IB.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_IB.Location = new System.Drawing.Point(95, 325);
            this.btnSave_IB.Name = "btnSave_IB";
            this.btnSave_IB.Size = new System.Drawing.Size(50, 21);
            this.btnSave_IB.TabIndex = 9;
            this.btnSave_IB.Text = "Save";
            this.btnSave_IB.UseVisualStyleBackColor = false;
            this.btnSave_IB.Click += new System.EventHandler(this.btnSave_IB_Click);
            // 
            // tabReturnBook
            // 
            this.tabReturnBook.Controls.Add(this.gbReturnBooks);
            this.tabReturnBook.Controls.Add(this.gbReturn_Master);
            this.tabReturnBook.Location = new System.Drawing.Point(4, 22);
            this.tabReturnBook.Name = "tabReturnBook";
            this.tabReturnBook.Size = new System.Drawing.Size(598, 505);
            this.tabReturnBook.TabIndex = 4;
            this.tabReturnBook.Text = "Return Book";
            this.tabReturnBook.UseVisualStyleBackColor = true;
            // 
            // gbReturnBooks
            // 
            this.gbReturnBooks.Controls.Add(this.txtISBN_RB_Pnl);
            this.gbReturnBooks.Controls.Add(this.label53);
            this.gbReturnBooks.Controls.Add(this.btnClose_RB);
            this.gbReturnBooks.Controls.Add(this.label26);
            this.gbReturnBooks.Controls.Add(this.lstReturnBooks);
            this.gbReturnBooks.Controls.Add(this.dtpReturnDate);
            this.gbReturnBooks.Controls.Add(this.rdbStaff_RB);
            this.gbReturnBooks.Controls.Add(this.rdbStudent_RB);
            this.gbReturnBooks.Controls.Add(this.label34);
            this.gbReturnBooks.Controls.Add(this.cboType_RB);
            this.gbReturnBooks.Controls.Add(this.lblType_RB);
            this.gbReturnBooks.Controls.Add(this.txtConditionOfBooks);
            this.gbReturnBooks.Controls.Add(this.label39);
            this.gbReturnBooks.Controls.Add(this.btnDelete_RB);
            this.gbReturnBooks.Controls.Add(this.btnClear_RB);
            this.gbReturnBooks.Controls.Add(this.btnSave_RB);
            this.gbReturnBooks.Location = new System.Drawing.Point(3, 181);
            this.gbReturnBooks.Name = "gbReturnBooks";
            this.gbReturnBooks.Size = new System.Drawing.Size(592, 306);
            this.gbReturnBooks.TabIndex = 1;
            this.gbReturnBooks.TabStop = false;
            this.gbReturnBooks.Text = "Return Books";
            // 
            // txtISBN_RB_Pnl
            // 
            this.txtISBN_RB_Pnl.Location = new System.Drawing.Point(90, 114);
            this.txtISBN_RB_Pnl.MaxLength = 15;
            this.txtISBN_RB_Pnl.Name = "txtISBN_RB_Pnl";
            this.txtISBN_RB_Pnl.Size = new System.Drawing.Size(186, 20);
            this.txtISBN_RB_Pnl.TabIndex = 95;
            this.txtISBN_RB_Pnl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtISBN_RB_Pnl_KeyUp);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(11, 117);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 13);
            this.label53.TabIndex = 96;
            this.label53.Text = "ISBN  :";
            // 
            // btnClose_RB
            // 
            this.btnClose_RB.BackColor = System.Drawing.Color.Transparent;
            this.btnClose_RB.Location = new System.Drawing.Point(205, 279);
            this.btnClose_RB.Name = "btnClose_RB";
            this.btnClose_RB.Size = new System.Drawing.Size(50, 21);
            this.btnClose_RB.TabIndex = 8;
            this.btnClose_RB.Text = "Back";
            this.btnClose_RB.UseVisualStyleBackColor = false;
            this.btnClose_RB.Click += new System.EventHandler(this.btnClose_RB_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(9, 141);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 37);
            this.label26.TabIndex = 55;
            this.label26.Text = "Books To Return :";
            // 
            // lstReturnBooks
            // 
            this.lstReturnBooks.CheckBoxes = true;
            this.lstReturnBooks.Location = new System.Drawing.Point(91, 141);
            this.lstReturnBooks.Name = "lstReturnBooks";
            this.lstReturnBooks.Size = new System.Drawing.Size(348, 132);
            this.lstReturnBooks.TabIndex = 5;
            this.lstReturnBooks.UseCompatibleStateImageBehavior = false;
            // 
            // dtpReturnDate
            // 
            this.dtpReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReturnDate.Location = new System.Drawing.Point(91, 44);
            this.dtpReturnDate.Name = "dtpReturnDate";
            this.dtpReturnDate.Size = new System.Drawing.Size(136, 20);
            this.dtpReturnDate.TabIndex = 3;
            this.dtpReturnDate.Leave += new System.EventHandler(this.dtpReturnDate_Leave);
            // 
            // rdbStaff_RB
            // 
            this.rdbStaff_RB.AutoSize = true;
            this.rdbStaff_RB.Enabled = false;
            this.rdbStaff_RB.Location = new System.Drawing.Point(395, 19);
            this.rdbStaff_RB.Name = "rdbStaff_RB";
            this.rdbStaff_RB.Size = new System.Drawing.Size(47, 17);
            this.rdbStaff_RB.TabIndex = 2;
            this.rdbStaff_RB.Text = "Staff";
            this.rdbStaff_RB.UseVisualStyleBackColor = true;
            this.rdbStaff_RB.CheckedChanged += new System.EventHandler(this.rdbStaff_RB_CheckedChanged);
            // 
            // rdbStudent_RB
            // 
            this.rdbStudent_RB.AutoSize = true;
            this.rdbStudent_RB.Checked = true;
            this.rdbStudent_RB.Enabled = false;
            this.rdbStudent_RB.Location = new System.Drawing.Point(327, 19);
            this.rdbStudent_RB.Name = "rdbStudent_RB";
            this.rdbStudent_RB.Size = new System.Drawing.Size(62, 17);
            this.rdbStudent_RB.TabIndex = 1;
            this.rdbStudent_RB.TabStop = true;
            this.rdbStudent_RB.Text = "Student";
            this.rdbStudent_RB.UseVisualStyleBackColor = true;
            this.rdbStudent_RB.CheckedChanged += new System.EventHandler(this.rdbStudetn_RB_CheckedChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(9, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(86, 13);
            this.label34.TabIndex = 49;
            this.label34.Text = "Return Date :";
            // 
            // cboType_RB
            // 
            this.cboType_RB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboType_RB.Enabled = false;
            this.cboType_RB.FormattingEnabled = true;
            this.cboType_RB.Location = new System.Drawing.Point(90, 18);
            this.cboType_RB.Name = "cboType_RB";
            this.cboType_RB.Size = new System.Drawing.Size(231, 21);
            this.cboType_RB.TabIndex = 0;
            // 
            // lblType_RB
            // 
            this.lblType_RB.Location = new System.Drawing.Point(9, 21);
            this.lblType_RB.Name = "lblType_RB";
            this.lblType_RB.Size = new System.Drawing.Size(57, 13);
            this.lblType_RB.TabIndex = 48;
            this.lblType_RB.Text = "Student :";
            // 
            // txtConditionOfBooks
            // 
            this.txtConditionOfBooks.Location = new System.Drawing.Point(90, 71);
            this.txtConditionOfBooks.MaxLength = 100;
            this.txtConditionOfBooks.Multiline = true;
            this.txtConditionOfBooks.Name = "txtConditionOfBooks";
            this.txtConditionOfBooks.Size = new System.Drawing.Size(231, 37);
            this.txtConditionOfBooks.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(9, 71);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(78, 37);
            this.label39.TabIndex = 47;
            this.label39.Text = "Condition Of Books :";
            // 
            // btnDelete_RB
            // 
            this.btnDelete_RB.Enabled = false;
            this.btnDelete_RB.Location = new System.Drawing.Point(261, 278);
            this.btnDelete_RB.Name = "btnDelete_RB";
            this.btnDelete_RB.Size = new System.Drawing.Size(54, 23);
            this.btnDelete_RB.TabIndex = 9;
            this.btnDelete_RB.Text = "Delete";
            this.btnDelete_RB.UseVisualStyleBackColor = true;
            this.btnDelete_RB.Visible = false;
            // 
            // btnClear_RB
            // 
            this.btnClear_RB.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_RB.Location = new System.Drawing.Point(147, 279);
            this.btnClear_RB.Name = "btnClear_RB";
            this.btnClear_RB.Size = new System.Drawing.Size(52, 21);
            this.btnClear_RB.TabIndex = 7;
            this.btnClear_RB.Text = "Clear";
            this.btnClear_RB.UseVisualStyleBackColor = false;
            this.btnClear_RB.Click += new System.EventHandler(this.btnClear_RB_Click);
            // 
            // btnSave_RB
            // 
            this.btnSave_RB.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_RB.Location = new System.Drawing.Point(90, 279);
            this.btnSave_RB.Name = "btnSave_RB";
            this.btnSave_RB.Size = new System.Drawing.Size(50, 21);
            this.btnSave_RB.TabIndex = 6;
            this.btnSave_RB.Text = "Save";
            this.btnSave_RB.UseVisualStyleBackColor = false;
            this.btnSave_RB.Click += new System.EventHandler(this.btnSave_RB_Click);
            // 
            // gbReturn_Master
            // 
            this.gbReturn_Master.Controls.Add(this.pnlSearchReturn);
            this.gbReturn_Master.Controls.Add(this.dgvReturnIssueBooks);
            this.gbReturn_Master.Controls.Add(this.label36);
            this.gbReturn_Master.Location = new System.Drawing.Point(17, 6);
            this.gbReturn_Master.Name = "gbReturn_Master";
            this.gbReturn_Master.Size = new System.Drawing.Size(565, 478);
            this.gbReturn_Master.TabIndex = 0;
            this.gbReturn_Master.TabStop = false;
            this.gbReturn_Master.Text = "Return Issued Book(s)";
            // 
            // pnlSearchReturn
            // 
            this.pnlSearchReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearchReturn.Controls.Add(this.panel1);
            this.pnlSearchReturn.Controls.Add(this.pnlDate);
            this.pnlSearchReturn.Controls.Add(this.chkDate);
            this.pnlSearchReturn.Controls.Add(this.btnClear_RBS);
            this.pnlSearchReturn.Controls.Add(this.btnGoReturnBooks);
            this.pnlSearchReturn.Controls.Add(this.label45);
            this.pnlSearchReturn.Controls.Add(this.txtCode_RB);
            this.pnlSearchReturn.Controls.Add(this.label44);
            this.pnlSearchReturn.Controls.Add(this.txtISBN_RB);
            this.pnlSearchReturn.Controls.Add(this.lblType_RBS);
            this.pnlSearchReturn.Controls.Add(this.cboType_RBS);
            this.pnlSearchReturn.Controls.Add(this.label43);
            this.pnlSearchReturn.Controls.Add(this.cboBook_RB);
            this.pnlSearchReturn.Controls.Add(this.label42);
            this.pnlSearchReturn.Controls.Add(this.cboSubCategory_RB);
            this.pnlSearchReturn.Controls.Add(this.label41);
            this.pnlSearchReturn.Controls.Add(this.cboCategory_RB);
            this.pnlSearchReturn.Controls.Add(this.label40);
            this.pnlSearchReturn.Location = new System.Drawing.Point(17, 24);
            this.pnlSearchReturn.Name = "pnlSearchReturn";
            this.pnlSearchReturn.Size = new System.Drawing.Size(530, 111);
            this.pnlSearchReturn.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cboStudentName);
            this.panel1.Controls.Add(this.pbReturnSearch);
            this.panel1.Location = new System.Drawing.Point(237, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(288, 21);
            this.panel1.TabIndex = 4;
            // 
            // cboStudentName
            // 
            this.cboStudentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(0, 0);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(270, 21);
            this.cboStudentName.TabIndex = 144;
            // 
            // pbReturnSearch
            // 
            this.pbReturnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReturnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbReturnSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbReturnSearch.Image")));
            this.pbReturnSearch.Location = new System.Drawing.Point(270, 0);
            this.pbReturnSearch.Name = "pbReturnSearch";
            this.pbReturnSearch.Size = new System.Drawing.Size(18, 21);
            this.pbReturnSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbReturnSearch.TabIndex = 143;
            this.pbReturnSearch.TabStop = false;
            this.pbReturnSearch.Click += new System.EventHandler(this.pbReturnSearch_Click);
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.cboDate);
            this.pnlDate.Controls.Add(this.dtpToDt);
            this.pnlDate.Controls.Add(this.label46);
            this.pnlDate.Controls.Add(this.dtpFromDt);
            this.pnlDate.Controls.Add(this.label47);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(53, 83);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(371, 21);
            this.pnlDate.TabIndex = 94;
            // 
            // cboDate
            // 
            this.cboDate.FormattingEnabled = true;
            this.cboDate.Items.AddRange(new object[] {
            "Issued",
            "Due"});
            this.cboDate.Location = new System.Drawing.Point(1, -1);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(61, 21);
            this.cboDate.TabIndex = 0;
            // 
            // dtpToDt
            // 
            this.dtpToDt.CustomFormat = "dd/MM/yyyy";
            this.dtpToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDt.Location = new System.Drawing.Point(246, 1);
            this.dtpToDt.Name = "dtpToDt";
            this.dtpToDt.Size = new System.Drawing.Size(119, 20);
            this.dtpToDt.TabIndex = 2;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(221, 4);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(26, 12);
            this.label46.TabIndex = 2;
            this.label46.Text = "To :";
            // 
            // dtpFromDt
            // 
            this.dtpFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDt.Location = new System.Drawing.Point(100, 1);
            this.dtpFromDt.Name = "dtpFromDt";
            this.dtpFromDt.Size = new System.Drawing.Size(120, 20);
            this.dtpFromDt.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(63, 4);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(36, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "From :";
            // 
            // btnClear_RBS
            // 
            this.btnClear_RBS.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_RBS.Location = new System.Drawing.Point(479, 82);
            this.btnClear_RBS.Name = "btnClear_RBS";
            this.btnClear_RBS.Size = new System.Drawing.Size(44, 21);
            this.btnClear_RBS.TabIndex = 8;
            this.btnClear_RBS.Text = "Clear";
            this.btnClear_RBS.UseVisualStyleBackColor = false;
            this.btnClear_RBS.Click += new System.EventHandler(this.btnClear_RBS_Click);
            // 
            // btnGoReturnBooks
            // 
            this.btnGoReturnBooks.BackColor = System.Drawing.Color.Transparent;
            this.btnGoReturnBooks.Location = new System.Drawing.Point(429, 82);
            this.btnGoReturnBooks.Name = "btnGoReturnBooks";
            this.btnGoReturnBooks.Size = new System.Drawing.Size(44, 21);
            this.btnGoReturnBooks.TabIndex = 7;
            this.btnGoReturnBooks.Text = "Go";
            this.btnGoReturnBooks.UseVisualStyleBackColor = false;
            this.btnGoReturnBooks.Click += new System.EventHandler(this.btnGoReturnBooks_Click);
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(5, 86);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(55, 17);
            this.chkDate.TabIndex = 93;
            this.chkDate.Text = "Date :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // txtCode_RB
            // 
            this.txtCode_RB.Location = new System.Drawing.Point(285, 55);
            this.txtCode_RB.MaxLength = 100;
            this.txtCode_RB.Name = "txtCode_RB";
            this.txtCode_RB.Size = new System.Drawing.Size(139, 20);
            this.txtCode_RB.TabIndex = 6;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(217, 58);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(66, 13);
            this.label45.TabIndex = 92;
            this.label45.Text = "Book Code :";
            // 
            // txtISBN_RB
            // 
            this.txtISBN_RB.Location = new System.Drawing.Point(79, 55);
            this.txtISBN_RB.MaxLength = 100;
            this.txtISBN_RB.Name = "txtISBN_RB";
            this.txtISBN_RB.Size = new System.Drawing.Size(136, 20);
            this.txtISBN_RB.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(3, 57);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(74, 13);
            this.label44.TabIndex = 90;
            this.label44.Text = "Book ISBN  :";
            // 
            // cboType_RBS
            // 
            this.cboType_RBS.FormattingEnabled = true;
            this.cboType_RBS.Items.AddRange(new object[] {
            "Select",
            "Student",
            "Staff"});
            this.cboType_RBS.Location = new System.Drawing.Point(78, 28);
            this.cboType_RBS.Name = "cboType_RBS";
            this.cboType_RBS.Size = new System.Drawing.Size(78, 21);
            this.cboType_RBS.TabIndex = 3;
            this.cboType_RBS.SelectedIndexChanged += new System.EventHandler(this.cboType_RBS_SelectedIndexChanged);
            // 
            // lblType_RBS
            // 
            this.lblType_RBS.Location = new System.Drawing.Point(161, 32);
            this.lblType_RBS.Name = "lblType_RBS";
            this.lblType_RBS.Size = new System.Drawing.Size(85, 13);
            this.lblType_RBS.TabIndex = 88;
            this.lblType_RBS.Text = "Student Name :";
            // 
            // cboBook_RB
            // 
            this.cboBook_RB.FormattingEnabled = true;
            this.cboBook_RB.Location = new System.Drawing.Point(378, 3);
            this.cboBook_RB.Name = "cboBook_RB";
            this.cboBook_RB.Size = new System.Drawing.Size(147, 21);
            this.cboBook_RB.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(3, 33);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 13);
            this.label43.TabIndex = 86;
            this.label43.Text = "Reader Type :";
            // 
            // cboSubCategory_RB
            // 
            this.cboSubCategory_RB.FormattingEnabled = true;
            this.cboSubCategory_RB.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboSubCategory_RB.Location = new System.Drawing.Point(237, 3);
            this.cboSubCategory_RB.Name = "cboSubCategory_RB";
            this.cboSubCategory_RB.Size = new System.Drawing.Size(102, 21);
            this.cboSubCategory_RB.TabIndex = 1;
            this.cboSubCategory_RB.SelectedIndexChanged += new System.EventHandler(this.cboSubCategory_RB_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(339, 6);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(50, 13);
            this.label42.TabIndex = 84;
            this.label42.Text = "Book :";
            // 
            // cboCategory_RB
            // 
            this.cboCategory_RB.FormattingEnabled = true;
            this.cboCategory_RB.Items.AddRange(new object[] {
            "Book Name",
            "Name"});
            this.cboCategory_RB.Location = new System.Drawing.Point(59, 3);
            this.cboCategory_RB.Name = "cboCategory_RB";
            this.cboCategory_RB.Size = new System.Drawing.Size(97, 21);
            this.cboCategory_RB.TabIndex = 0;
            this.cboCategory_RB.SelectedIndexChanged += new System.EventHandler(this.cboCategory_RB_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(160, 6);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 82;
            this.label41.Text = "Sub Category :";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(3, 6);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(55, 13);
            this.label40.TabIndex = 80;
            this.label40.Text = "Category :";
            // 
            // dgvReturnIssueBooks
            // 
            this.dgvReturnIssueBooks.AllowUserToAddRows = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReturnIssueBooks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvReturnIssueBooks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReturnIssueBooks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.issue_id_rb,
            this.type_s_rb,
            this.name_rb,
            this.issuedate_rb,
            this.duedate_rb,
            this.type_rb,
            this.id_rb,
            this.book_rb});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReturnIssueBooks.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvReturnIssueBooks.EnableHeadersVisualStyles = false;
            this.dgvReturnIssueBooks.Location = new System.Drawing.Point(17, 161);
            this.dgvReturnIssueBooks.Location1 = new System.Drawing.Point(0, 0);
            this.dgvReturnIssueBooks.Name = "dgvReturnIssueBooks";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReturnIssueBooks.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvReturnIssueBooks.RowHeadersVisible = false;
            this.dgvReturnIssueBooks.Size = new System.Drawing.Size(530, 293);
            this.dgvReturnIssueBooks.Size1 = new System.Drawing.Size(0, 0);
            this.dgvReturnIssueBooks.TabIndex = 1;
            this.dgvReturnIssueBooks.TabIndex1 = 0;
            this.dgvReturnIssueBooks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReturnIssueBooks_CellDoubleClick);
            // 
            // issue_id_rb
            // 
            this.issue_id_rb.DataPropertyName = "issue_id";
            this.issue_id_rb.HeaderText = "Issue_Id";
            this.issue_id_rb.Name = "issue_id_rb";
            this.issue_id_rb.Visible = false;
            // 
            // type_s_rb
            // 
            this.type_s_rb.DataPropertyName = "type_s_rb";
            this.type_s_rb.HeaderText = "Type ";
            this.type_s_rb.Name = "type_s_rb";
            // 
            // name_rb
            // 
            this.name_rb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name_rb.DataPropertyName = "partyname";
            this.name_rb.HeaderText = "Student / Staff Name";
            this.name_rb.Name = "name_rb";
            // 
            // issuedate_rb
            // 
            this.issuedate_rb.DataPropertyName = "issuedate";
            this.issuedate_rb.HeaderText = "Issue Date";
            this.issuedate_rb.Name = "issuedate_rb";
            // 
            // duedate_rb
            // 
            this.duedate_rb.DataPropertyName = "duedate";
            this.duedate_rb.HeaderText = "Due Date";
            this.duedate_rb.Name = "duedate_rb";
            // 
            // type_rb
            // 
            this.type_rb.DataPropertyName = "Type_IB";
            this.type_rb.HeaderText = "Type IB";
            this.type_rb.Name = "type_rb";
            this.type_rb.Visible = false;
            // 
            // id_rb
            // 
            this.id_rb.DataPropertyName = "ID";
            this.id_rb.HeaderText = "Party Id";
            this.id_rb.Name = "id_rb";
            this.id_rb.Visible = false;
            // 
            // book_rb
            // 
            this.book_rb.HeaderText = "Book(s)";
            this.book_rb.Name = "book_rb";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label36.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label36.Location = new System.Drawing.Point(16, 145);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(449, 13);
            this.label36.TabIndex = 8;
            this.label36.Text = "( Double click to return books )";
            // 
            // tabBook
            // 
            this.tabBook.Controls.Add(this.groupBox2);
            this.tabBook.Location = new System.Drawing.Point(4, 22);
            this.tabBook.Name = "tabBook";
            this.tabBook.Size = new System.Drawing.Size(598, 505);
            this.tabBook.TabIndex = 2;
            this.tabBook.Text = "Book";
            this.tabBook.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlBarcodeImage);
            this.groupBox2.Controls.Add(this.pbMagn);
            this.groupBox2.Controls.Add(this.txtBookSearch_B);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.txtPrice);
            this.groupBox2.Controls.Add(this.txtNoOfCopies);
            this.groupBox2.Controls.Add(this.rdbHardPack);
            this.groupBox2.Controls.Add(this.rdbPaperBack);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.dtpPurDate);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtVendor);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dtpPubDate);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtShelfLocation);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtPublisher);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtAuthor);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtBookTitle);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtBookCode);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cboSubCategory_B);
            this.groupBox2.Controls.Add(this.cboCategory_B);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lblCountBook);
            this.groupBox2.Controls.Add(this.txtDescription_B);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnDelete_B);
            this.groupBox2.Controls.Add(this.btnClear_B);
            this.groupBox2.Controls.Add(this.dgvBook);
            this.groupBox2.Controls.Add(this.btnSave_B);
            this.groupBox2.Controls.Add(this.txtBookISBN);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(15, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(565, 478);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Add/Modify  Book";
            // 
            // pnlBarcodeImage
            // 
            this.pnlBarcodeImage.Controls.Add(this.pbBarcode);
            this.pnlBarcodeImage.Controls.Add(this.lblBarcodeNo);
            this.pnlBarcodeImage.Location = new System.Drawing.Point(386, 220);
            this.pnlBarcodeImage.Name = "pnlBarcodeImage";
            this.pnlBarcodeImage.Size = new System.Drawing.Size(85, 49);
            this.pnlBarcodeImage.TabIndex = 121;
            // 
            // pbBarcode
            // 
            this.pbBarcode.BackColor = System.Drawing.Color.Gainsboro;
            this.pbBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBarcode.Location = new System.Drawing.Point(0, 0);
            this.pbBarcode.Name = "pbBarcode";
            this.pbBarcode.Size = new System.Drawing.Size(85, 36);
            this.pbBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBarcode.TabIndex = 120;
            this.pbBarcode.TabStop = false;
            // 
            // lblBarcodeNo
            // 
            this.lblBarcodeNo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBarcodeNo.Location = new System.Drawing.Point(0, 36);
            this.lblBarcodeNo.Name = "lblBarcodeNo";
            this.lblBarcodeNo.Size = new System.Drawing.Size(85, 13);
            this.lblBarcodeNo.TabIndex = 1;
            // 
            // txtBookSearch_B
            // 
            this.txtBookSearch_B.Location = new System.Drawing.Point(13, 38);
            this.txtBookSearch_B.MaxLength = 30;
            this.txtBookSearch_B.Name = "txtBookSearch_B";
            this.txtBookSearch_B.Size = new System.Drawing.Size(150, 20);
            this.txtBookSearch_B.TabIndex = 36;
            this.txtBookSearch_B.TextChanged += new System.EventHandler(this.txtBookSearch_B_TextChanged);
            // 
            // pbMagn
            // 
            this.pbMagn.Image = ((System.Drawing.Image)(resources.GetObject("pbMagn.Image")));
            this.pbMagn.Location = new System.Drawing.Point(169, 37);
            this.pbMagn.Name = "pbMagn";
            this.pbMagn.Size = new System.Drawing.Size(14, 17);
            this.pbMagn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMagn.TabIndex = 48;
            this.pbMagn.TabStop = false;
            // 
            // label35
            // 
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(230, 221);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(10, 13);
            this.label35.TabIndex = 35;
            this.label35.Text = "*";
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(230, 92);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(10, 13);
            this.label33.TabIndex = 34;
            this.label33.Text = "*";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(323, 246);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(60, 20);
            this.txtPrice.TabIndex = 9;
            this.txtPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // txtNoOfCopies
            // 
            this.txtNoOfCopies.Location = new System.Drawing.Point(323, 220);
            this.txtNoOfCopies.MaxLength = 20;
            this.txtNoOfCopies.Name = "txtNoOfCopies";
            this.txtNoOfCopies.Size = new System.Drawing.Size(60, 20);
            this.txtNoOfCopies.TabIndex = 8;
            this.txtNoOfCopies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfCopies_KeyPress);
            // 
            // rdbHardPack
            // 
            this.rdbHardPack.AutoSize = true;
            this.rdbHardPack.Location = new System.Drawing.Point(401, 378);
            this.rdbHardPack.Name = "rdbHardPack";
            this.rdbHardPack.Size = new System.Drawing.Size(76, 17);
            this.rdbHardPack.TabIndex = 15;
            this.rdbHardPack.Text = "Hard Pack";
            this.rdbHardPack.UseVisualStyleBackColor = true;
            // 
            // rdbPaperBack
            // 
            this.rdbPaperBack.AutoSize = true;
            this.rdbPaperBack.Checked = true;
            this.rdbPaperBack.Location = new System.Drawing.Point(323, 378);
            this.rdbPaperBack.Name = "rdbPaperBack";
            this.rdbPaperBack.Size = new System.Drawing.Size(81, 17);
            this.rdbPaperBack.TabIndex = 14;
            this.rdbPaperBack.TabStop = true;
            this.rdbPaperBack.Text = "Paper Back";
            this.rdbPaperBack.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(237, 378);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(86, 13);
            this.label24.TabIndex = 33;
            this.label24.Text = "Book Type  :";
            // 
            // dtpPurDate
            // 
            this.dtpPurDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurDate.Location = new System.Drawing.Point(323, 298);
            this.dtpPurDate.Name = "dtpPurDate";
            this.dtpPurDate.Size = new System.Drawing.Size(150, 20);
            this.dtpPurDate.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(237, 300);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(87, 13);
            this.label23.TabIndex = 31;
            this.label23.Text = "Purchase Date  :";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(237, 274);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(86, 13);
            this.label22.TabIndex = 30;
            this.label22.Text = "Vendor  :";
            // 
            // txtVendor
            // 
            this.txtVendor.Location = new System.Drawing.Point(323, 272);
            this.txtVendor.MaxLength = 100;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(150, 20);
            this.txtVendor.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(237, 248);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 13);
            this.label21.TabIndex = 28;
            this.label21.Text = "Price  :";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(237, 222);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "No. Of Copies  :";
            // 
            // dtpPubDate
            // 
            this.dtpPubDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPubDate.Location = new System.Drawing.Point(323, 194);
            this.dtpPubDate.Name = "dtpPubDate";
            this.dtpPubDate.Size = new System.Drawing.Size(150, 20);
            this.dtpPubDate.TabIndex = 7;
            this.dtpPubDate.Value = new System.DateTime(2014, 5, 13, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(237, 196);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "Publish Date  :";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(237, 170);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "Shelf Location  :";
            // 
            // txtShelfLocation
            // 
            this.txtShelfLocation.Location = new System.Drawing.Point(323, 168);
            this.txtShelfLocation.MaxLength = 100;
            this.txtShelfLocation.Name = "txtShelfLocation";
            this.txtShelfLocation.Size = new System.Drawing.Size(150, 20);
            this.txtShelfLocation.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(237, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "Publisher  :";
            // 
            // txtPublisher
            // 
            this.txtPublisher.Location = new System.Drawing.Point(323, 142);
            this.txtPublisher.MaxLength = 100;
            this.txtPublisher.Name = "txtPublisher";
            this.txtPublisher.Size = new System.Drawing.Size(150, 20);
            this.txtPublisher.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(237, 118);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Author  :";
            // 
            // txtAuthor
            // 
            this.txtAuthor.Location = new System.Drawing.Point(323, 116);
            this.txtAuthor.MaxLength = 100;
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(150, 20);
            this.txtAuthor.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(237, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "Books Title  :";
            // 
            // txtBookTitle
            // 
            this.txtBookTitle.Location = new System.Drawing.Point(323, 90);
            this.txtBookTitle.MaxLength = 200;
            this.txtBookTitle.Name = "txtBookTitle";
            this.txtBookTitle.Size = new System.Drawing.Size(150, 20);
            this.txtBookTitle.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(237, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Book Code :";
            // 
            // txtBookCode
            // 
            this.txtBookCode.Location = new System.Drawing.Point(323, 64);
            this.txtBookCode.MaxLength = 100;
            this.txtBookCode.Name = "txtBookCode";
            this.txtBookCode.Size = new System.Drawing.Size(150, 20);
            this.txtBookCode.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(237, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Books ISBN  :";
            // 
            // cboSubCategory_B
            // 
            this.cboSubCategory_B.FormattingEnabled = true;
            this.cboSubCategory_B.Location = new System.Drawing.Point(323, 351);
            this.cboSubCategory_B.Name = "cboSubCategory_B";
            this.cboSubCategory_B.Size = new System.Drawing.Size(150, 21);
            this.cboSubCategory_B.TabIndex = 13;
            // 
            // cboCategory_B
            // 
            this.cboCategory_B.FormattingEnabled = true;
            this.cboCategory_B.Location = new System.Drawing.Point(323, 324);
            this.cboCategory_B.Name = "cboCategory_B";
            this.cboCategory_B.Size = new System.Drawing.Size(150, 21);
            this.cboCategory_B.TabIndex = 12;
            this.cboCategory_B.SelectedIndexChanged += new System.EventHandler(this.cboCategory_B_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(237, 326);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Category :";
            // 
            // lblCountBook
            // 
            this.lblCountBook.BackColor = System.Drawing.Color.Transparent;
            this.lblCountBook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCountBook.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblCountBook.Location = new System.Drawing.Point(11, 21);
            this.lblCountBook.Name = "lblCountBook";
            this.lblCountBook.Size = new System.Drawing.Size(462, 13);
            this.lblCountBook.TabIndex = 8;
            this.lblCountBook.Text = "( Double click to edit )";
            // 
            // txtDescription_B
            // 
            this.txtDescription_B.Location = new System.Drawing.Point(323, 401);
            this.txtDescription_B.MaxLength = 100;
            this.txtDescription_B.Multiline = true;
            this.txtDescription_B.Name = "txtDescription_B";
            this.txtDescription_B.Size = new System.Drawing.Size(231, 37);
            this.txtDescription_B.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(237, 404);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Description :";
            // 
            // btnDelete_B
            // 
            this.btnDelete_B.Enabled = false;
            this.btnDelete_B.Location = new System.Drawing.Point(242, 446);
            this.btnDelete_B.Name = "btnDelete_B";
            this.btnDelete_B.Size = new System.Drawing.Size(54, 23);
            this.btnDelete_B.TabIndex = 18;
            this.btnDelete_B.Text = "Delete";
            this.btnDelete_B.UseVisualStyleBackColor = true;
            this.btnDelete_B.Click += new System.EventHandler(this.btnDelete_B_Click);
            // 
            // btnClear_B
            // 
            this.btnClear_B.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_B.Location = new System.Drawing.Point(307, 446);
            this.btnClear_B.Name = "btnClear_B";
            this.btnClear_B.Size = new System.Drawing.Size(52, 23);
            this.btnClear_B.TabIndex = 19;
            this.btnClear_B.Text = "Clear";
            this.btnClear_B.UseVisualStyleBackColor = false;
            this.btnClear_B.Click += new System.EventHandler(this.btnClear_B_Click);
            // 
            // dgvBook
            // 
            this.dgvBook.AllowUserToAddRows = false;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBook.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.book_id,
            this.Select,
            this.b_title});
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBook.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvBook.EnableHeadersVisualStyles = false;
            this.dgvBook.Location = new System.Drawing.Point(14, 70);
            this.dgvBook.Location1 = new System.Drawing.Point(0, 0);
            this.dgvBook.Name = "dgvBook";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBook.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvBook.RowHeadersVisible = false;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvBook.RowsDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvBook.ShowEditingIcon = false;
            this.dgvBook.Size = new System.Drawing.Size(212, 368);
            this.dgvBook.Size1 = new System.Drawing.Size(0, 0);
            this.dgvBook.TabIndex = 0;
            this.dgvBook.TabIndex1 = 0;
            this.dgvBook.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBook_CellClick);
            this.dgvBook.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBook_CellDoubleClick);
            this.dgvBook.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBook_CellEndEdit);
            this.dgvBook.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBook_CellValueChanged);
            // 
            // book_id
            // 
            this.book_id.DataPropertyName = "book_id";
            this.book_id.DividerWidth = 10;
            this.book_id.HeaderText = "Book_Id";
            this.book_id.MinimumWidth = 10;
            this.book_id.Name = "book_id";
            this.book_id.Visible = false;
            // 
            // Select
            // 
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            this.Select.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Select.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Select.Width = 76;
            // 
            // b_title
            // 
            this.b_title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.b_title.DataPropertyName = "B_Title";
            this.b_title.HeaderText = "Book ";
            this.b_title.Name = "b_title";
            // 
            // btnSave_B
            // 
            this.btnSave_B.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_B.Location = new System.Drawing.Point(180, 446);
            this.btnSave_B.Name = "btnSave_B";
            this.btnSave_B.Size = new System.Drawing.Size(50, 23);
            this.btnSave_B.TabIndex = 17;
            this.btnSave_B.Text = "Save";
            this.btnSave_B.UseVisualStyleBackColor = false;
            this.btnSave_B.Click += new System.EventHandler(this.btnSave_B_Click);
            // 
            // txtBookISBN
            // 
            this.txtBookISBN.Location = new System.Drawing.Point(323, 38);
            this.txtBookISBN.MaxLength = 100;
            this.txtBookISBN.Name = "txtBookISBN";
            this.txtBookISBN.Size = new System.Drawing.Size(150, 20);
            this.txtBookISBN.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(237, 352);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Sub Category :";
            // 
            // tabSubCategory
            // 
            this.tabSubCategory.Controls.Add(this.label32);
            this.tabSubCategory.Controls.Add(this.label31);
            this.tabSubCategory.Controls.Add(this.groupBox1);
            this.tabSubCategory.Location = new System.Drawing.Point(4, 22);
            this.tabSubCategory.Name = "tabSubCategory";
            this.tabSubCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tabSubCategory.Size = new System.Drawing.Size(598, 505);
            this.tabSubCategory.TabIndex = 1;
            this.tabSubCategory.Text = "Sub Category";
            this.tabSubCategory.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(287, 119);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(10, 13);
            this.label32.TabIndex = 11;
            this.label32.Text = "*";
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(287, 96);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(10, 13);
            this.label31.TabIndex = 10;
            this.label31.Text = "*";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboCategory_SC);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblCountSubCategory);
            this.groupBox1.Controls.Add(this.txtDescription_SC);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnDelete_SC);
            this.groupBox1.Controls.Add(this.btnClear_SC);
            this.groupBox1.Controls.Add(this.dgvSubCategory);
            this.groupBox1.Controls.Add(this.btnSave_SC);
            this.groupBox1.Controls.Add(this.txtSubCategory);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(54, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 204);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add/Modify Sub Category";
            // 
            // cboCategory_SC
            // 
            this.cboCategory_SC.FormattingEnabled = true;
            this.cboCategory_SC.Location = new System.Drawing.Point(322, 37);
            this.cboCategory_SC.Name = "cboCategory_SC";
            this.cboCategory_SC.Size = new System.Drawing.Size(150, 21);
            this.cboCategory_SC.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(242, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Category :";
            // 
            // lblCountSubCategory
            // 
            this.lblCountSubCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCountSubCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCountSubCategory.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblCountSubCategory.Location = new System.Drawing.Point(14, 21);
            this.lblCountSubCategory.Name = "lblCountSubCategory";
            this.lblCountSubCategory.Size = new System.Drawing.Size(458, 13);
            this.lblCountSubCategory.TabIndex = 8;
            this.lblCountSubCategory.Text = "( Double click to edit )";
            // 
            // txtDescription_SC
            // 
            this.txtDescription_SC.Location = new System.Drawing.Point(322, 95);
            this.txtDescription_SC.MaxLength = 100;
            this.txtDescription_SC.Multiline = true;
            this.txtDescription_SC.Name = "txtDescription_SC";
            this.txtDescription_SC.Size = new System.Drawing.Size(150, 56);
            this.txtDescription_SC.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(242, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Description :";
            // 
            // btnDelete_SC
            // 
            this.btnDelete_SC.Enabled = false;
            this.btnDelete_SC.Location = new System.Drawing.Point(341, 155);
            this.btnDelete_SC.Name = "btnDelete_SC";
            this.btnDelete_SC.Size = new System.Drawing.Size(54, 23);
            this.btnDelete_SC.TabIndex = 5;
            this.btnDelete_SC.Text = "Delete";
            this.btnDelete_SC.UseVisualStyleBackColor = true;
            this.btnDelete_SC.Click += new System.EventHandler(this.btnDelete_SC_Click);
            // 
            // btnClear_SC
            // 
            this.btnClear_SC.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_SC.Location = new System.Drawing.Point(401, 157);
            this.btnClear_SC.Name = "btnClear_SC";
            this.btnClear_SC.Size = new System.Drawing.Size(52, 21);
            this.btnClear_SC.TabIndex = 6;
            this.btnClear_SC.Text = "Clear";
            this.btnClear_SC.UseVisualStyleBackColor = false;
            this.btnClear_SC.Click += new System.EventHandler(this.btnClear_SC_Click);
            // 
            // dgvSubCategory
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvSubCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subcat_id,
            this.subcategory,
            this.description_sc,
            this.cat_id_sc});
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubCategory.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvSubCategory.EnableHeadersVisualStyles = false;
            this.dgvSubCategory.Location = new System.Drawing.Point(17, 40);
            this.dgvSubCategory.Location1 = new System.Drawing.Point(0, 0);
            this.dgvSubCategory.Name = "dgvSubCategory";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubCategory.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgvSubCategory.RowHeadersVisible = false;
            this.dgvSubCategory.Size = new System.Drawing.Size(212, 141);
            this.dgvSubCategory.Size1 = new System.Drawing.Size(0, 0);
            this.dgvSubCategory.TabIndex = 0;
            this.dgvSubCategory.TabIndex1 = 0;
            this.dgvSubCategory.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubCategory_CellContentDoubleClick);
            // 
            // subcat_id
            // 
            this.subcat_id.DataPropertyName = "subcat_id";
            this.subcat_id.HeaderText = "SubCat_Id";
            this.subcat_id.Name = "subcat_id";
            this.subcat_id.Visible = false;
            // 
            // subcategory
            // 
            this.subcategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.subcategory.DataPropertyName = "SubCategory";
            this.subcategory.HeaderText = "Sub Category";
            this.subcategory.Name = "subcategory";
            // 
            // description_sc
            // 
            this.description_sc.DataPropertyName = "Description";
            this.description_sc.HeaderText = "Description";
            this.description_sc.Name = "description_sc";
            this.description_sc.Visible = false;
            // 
            // cat_id_sc
            // 
            this.cat_id_sc.DataPropertyName = "Cat_Id";
            this.cat_id_sc.HeaderText = "Cat_Id";
            this.cat_id_sc.Name = "cat_id_sc";
            this.cat_id_sc.Visible = false;
            // 
            // btnSave_SC
            // 
            this.btnSave_SC.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_SC.Location = new System.Drawing.Point(285, 157);
            this.btnSave_SC.Name = "btnSave_SC";
            this.btnSave_SC.Size = new System.Drawing.Size(50, 21);
            this.btnSave_SC.TabIndex = 4;
            this.btnSave_SC.Text = "Save";
            this.btnSave_SC.UseVisualStyleBackColor = false;
            this.btnSave_SC.Click += new System.EventHandler(this.btnSave_SC_Click);
            // 
            // txtSubCategory
            // 
            this.txtSubCategory.Location = new System.Drawing.Point(322, 64);
            this.txtSubCategory.MaxLength = 100;
            this.txtSubCategory.Name = "txtSubCategory";
            this.txtSubCategory.Size = new System.Drawing.Size(150, 20);
            this.txtSubCategory.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(242, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Sub Category :";
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.groupBox8);
            this.tabCategory.Location = new System.Drawing.Point(4, 22);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tabCategory.Size = new System.Drawing.Size(598, 505);
            this.tabCategory.TabIndex = 0;
            this.tabCategory.Text = "Category";
            this.tabCategory.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.lblCountCategory);
            this.groupBox8.Controls.Add(this.txtDescription);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.btnDelete_C);
            this.groupBox8.Controls.Add(this.btnClear_C);
            this.groupBox8.Controls.Add(this.dgvCategory);
            this.groupBox8.Controls.Add(this.btnSave_C);
            this.groupBox8.Controls.Add(this.txtCategory);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Location = new System.Drawing.Point(54, 75);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(490, 174);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Add/Modify Category";
            // 
            // label30
            // 
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(249, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(10, 13);
            this.label30.TabIndex = 9;
            this.label30.Text = "*";
            // 
            // lblCountCategory
            // 
            this.lblCountCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCountCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCountCategory.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblCountCategory.Location = new System.Drawing.Point(14, 21);
            this.lblCountCategory.Name = "lblCountCategory";
            this.lblCountCategory.Size = new System.Drawing.Size(458, 13);
            this.lblCountCategory.TabIndex = 8;
            this.lblCountCategory.Text = "( Double click to edit )";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(322, 74);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(150, 56);
            this.txtDescription.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(257, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Description :";
            // 
            // btnDelete_C
            // 
            this.btnDelete_C.Enabled = false;
            this.btnDelete_C.Location = new System.Drawing.Point(341, 134);
            this.btnDelete_C.Name = "btnDelete_C";
            this.btnDelete_C.Size = new System.Drawing.Size(54, 23);
            this.btnDelete_C.TabIndex = 4;
            this.btnDelete_C.Text = "Delete";
            this.btnDelete_C.UseVisualStyleBackColor = true;
            this.btnDelete_C.Click += new System.EventHandler(this.btnDelete_C_Click);
            // 
            // btnClear_C
            // 
            this.btnClear_C.BackColor = System.Drawing.Color.Transparent;
            this.btnClear_C.Location = new System.Drawing.Point(401, 136);
            this.btnClear_C.Name = "btnClear_C";
            this.btnClear_C.Size = new System.Drawing.Size(52, 21);
            this.btnClear_C.TabIndex = 5;
            this.btnClear_C.Text = "Clear";
            this.btnClear_C.UseVisualStyleBackColor = false;
            this.btnClear_C.Click += new System.EventHandler(this.btnClear_C_Click);
            // 
            // dgvCategory
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cat_id,
            this.category,
            this.description});
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCategory.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvCategory.EnableHeadersVisualStyles = false;
            this.dgvCategory.Location = new System.Drawing.Point(17, 40);
            this.dgvCategory.Location1 = new System.Drawing.Point(0, 0);
            this.dgvCategory.Name = "dgvCategory";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCategory.RowHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvCategory.RowHeadersVisible = false;
            this.dgvCategory.Size = new System.Drawing.Size(230, 112);
            this.dgvCategory.Size1 = new System.Drawing.Size(0, 0);
            this.dgvCategory.TabIndex = 0;
            this.dgvCategory.TabIndex1 = 0;
            this.dgvCategory.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCategory_CellContentDoubleClick);
            // 
            // cat_id
            // 
            this.cat_id.DataPropertyName = "cat_id";
            this.cat_id.HeaderText = "Cat_Id";
            this.cat_id.Name = "cat_id";
            this.cat_id.Visible = false;
            // 
            // category
            // 
            this.category.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.category.DataPropertyName = "Category";
            this.category.HeaderText = "Category";
            this.category.Name = "category";
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "Description";
            this.description.Name = "description";
            this.description.Visible = false;
            // 
            // btnSave_C
            // 
            this.btnSave_C.BackColor = System.Drawing.Color.Transparent;
            this.btnSave_C.Location = new System.Drawing.Point(285, 136);
            this.btnSave_C.Name = "btnSave_C";
            this.btnSave_C.Size = new System.Drawing.Size(50, 21);
            this.btnSave_C.TabIndex = 3;
            this.btnSave_C.Text = "Save";
            this.btnSave_C.UseVisualStyleBackColor = false;
            this.btnSave_C.Click += new System.EventHandler(this.btnSave_C_Click);
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(322, 43);
            this.txtCategory.MaxLength = 100;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(150, 20);
            this.txtCategory.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(257, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Category :";
            // 
            // tabImport
            // 
            this.tabImport.Controls.Add(this.label50);
            this.tabImport.Controls.Add(this.lblBkSteps);
            this.tabImport.Controls.Add(this.groupBox4);
            this.tabImport.Controls.Add(this.lblBookTitle);
            this.tabImport.Location = new System.Drawing.Point(4, 22);
            this.tabImport.Name = "tabImport";
            this.tabImport.Padding = new System.Windows.Forms.Padding(3);
            this.tabImport.Size = new System.Drawing.Size(598, 505);
            this.tabImport.TabIndex = 5;
            this.tabImport.Text = "Import From Excel";
            this.tabImport.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(53, 421);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(397, 19);
            this.label50.TabIndex = 12;
            this.label50.Text = "Warning :- Date format in excel sheet should be same as selected date format.\r\n";
            // 
            // lblBkSteps
            // 
            this.lblBkSteps.Location = new System.Drawing.Point(53, 313);
            this.lblBkSteps.Name = "lblBkSteps";
            this.lblBkSteps.Size = new System.Drawing.Size(413, 80);
            this.lblBkSteps.TabIndex = 11;
            this.lblBkSteps.Text = resources.GetString("lblBkSteps.Text");
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblDtformt);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.btnBkGo);
            this.groupBox4.Controls.Add(this.btnBookImport);
            this.groupBox4.Controls.Add(this.txtBookPath);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.dtDateFormt);
            this.groupBox4.Controls.Add(this.btnBookDownload);
            this.groupBox4.Controls.Add(this.txtFilePath);
            this.groupBox4.Controls.Add(this.lblLocation);
            this.groupBox4.Location = new System.Drawing.Point(44, 38);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(410, 270);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Import Book Details";
            // 
            // lblDtformt
            // 
            this.lblDtformt.Location = new System.Drawing.Point(21, 140);
            this.lblDtformt.Name = "lblDtformt";
            this.lblDtformt.Size = new System.Drawing.Size(232, 31);
            this.lblDtformt.TabIndex = 11;
            this.lblDtformt.Text = "Select date format for book details Excel sheet:\r\n\r\n";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(21, 91);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(261, 26);
            this.label48.TabIndex = 0;
            this.label48.Text = "*default location is \r\n(C:\\Program Files\\NORTHWIND APPS\\SMS 1.0 )\r\n";
            // 
            // btnBkGo
            // 
            this.btnBkGo.Location = new System.Drawing.Point(190, 235);
            this.btnBkGo.Name = "btnBkGo";
            this.btnBkGo.Size = new System.Drawing.Size(62, 23);
            this.btnBkGo.TabIndex = 10;
            this.btnBkGo.Text = "Import";
            this.btnBkGo.UseVisualStyleBackColor = true;
            this.btnBkGo.Click += new System.EventHandler(this.btnBkGo_Click);
            // 
            // btnBookImport
            // 
            this.btnBookImport.Location = new System.Drawing.Point(255, 207);
            this.btnBookImport.Name = "btnBookImport";
            this.btnBookImport.Size = new System.Drawing.Size(70, 21);
            this.btnBookImport.TabIndex = 9;
            this.btnBookImport.Text = "Browse";
            this.btnBookImport.UseVisualStyleBackColor = true;
            this.btnBookImport.Click += new System.EventHandler(this.btnBookImport_Click);
            // 
            // txtBookPath
            // 
            this.txtBookPath.Location = new System.Drawing.Point(24, 209);
            this.txtBookPath.Name = "txtBookPath";
            this.txtBookPath.ReadOnly = true;
            this.txtBookPath.Size = new System.Drawing.Size(228, 20);
            this.txtBookPath.TabIndex = 8;
            // 
            // label49
            // 
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(21, 179);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(293, 13);
            this.label49.TabIndex = 7;
            this.label49.Text = "Select the excel file which contains the books data";
            // 
            // dtDateFormt
            // 
            this.dtDateFormt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtDateFormt.FormattingEnabled = true;
            this.dtDateFormt.Items.AddRange(new object[] {
            "Select",
            "DD/MM/YYYY",
            "MM/DD/YYYY"});
            this.dtDateFormt.Location = new System.Drawing.Point(255, 137);
            this.dtDateFormt.Name = "dtDateFormt";
            this.dtDateFormt.Size = new System.Drawing.Size(70, 21);
            this.dtDateFormt.TabIndex = 6;
            // 
            // btnBookDownload
            // 
            this.btnBookDownload.Location = new System.Drawing.Point(255, 65);
            this.btnBookDownload.Name = "btnBookDownload";
            this.btnBookDownload.Size = new System.Drawing.Size(70, 21);
            this.btnBookDownload.TabIndex = 3;
            this.btnBookDownload.Text = "Download";
            this.btnBookDownload.UseVisualStyleBackColor = true;
            this.btnBookDownload.Click += new System.EventHandler(this.btnBookDownload_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.SystemColors.Control;
            this.txtFilePath.Location = new System.Drawing.Point(24, 68);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(228, 20);
            this.txtFilePath.TabIndex = 2;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(21, 23);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(386, 37);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "Select the folder where you want to save the excel file format for book details. " +
    "\r\n";
            // 
            // lblBookTitle
            // 
            this.lblBookTitle.AutoSize = true;
            this.lblBookTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBookTitle.Location = new System.Drawing.Point(92, 9);
            this.lblBookTitle.Name = "lblBookTitle";
            this.lblBookTitle.Size = new System.Drawing.Size(168, 20);
            this.lblBookTitle.TabIndex = 0;
            this.lblBookTitle.Text = "Import Book Details";
            // 
            // clsAlphaNumTbx1
            // 
            this.clsAlphaNumTbx1.Location = new System.Drawing.Point(322, 74);
            this.clsAlphaNumTbx1.MaxLength = 100;
            this.clsAlphaNumTbx1.Multiline = true;
            this.clsAlphaNumTbx1.Name = "clsAlphaNumTbx1";
            this.clsAlphaNumTbx1.Size = new System.Drawing.Size(150, 56);
            this.clsAlphaNumTbx1.TabIndex = 2;
            // 
            // comButton1
            // 
            this.comButton1.Enabled = false;
            this.comButton1.Location = new System.Drawing.Point(341, 134);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new System.Drawing.Size(54, 23);
            this.comButton1.TabIndex = 4;
            this.comButton1.Text = "Delete";
            this.comButton1.UseVisualStyleBackColor = true;
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Location = new System.Drawing.Point(401, 136);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(52, 21);
            this.comButton2.TabIndex = 5;
            this.comButton2.Text = "Clear";
            this.comButton2.UseVisualStyleBackColor = false;
            // 
            // clsGridControl1
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = SM.Class.getSettings.colBackColor;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = SM.Class.getSettings.colForeColor;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.clsGridControl1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.clsGridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clsGridControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.clsGridControl1.DefaultCellStyle = dataGridViewCellStyle42;
            this.clsGridControl1.EnableHeadersVisualStyles = false;
            this.clsGridControl1.Location = new System.Drawing.Point(17, 40);
            this.clsGridControl1.Location1 = new System.Drawing.Point(0, 0);
            this.clsGridControl1.Name = "clsGridControl1";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clsGridControl1.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.clsGridControl1.RowHeadersVisible = false;
            this.clsGridControl1.Size = new System.Drawing.Size(230, 112);
            this.clsGridControl1.Size1 = new System.Drawing.Size(0, 0);
            this.clsGridControl1.TabIndex = 0;
            this.clsGridControl1.TabIndex1 = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "cat_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cat_Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Category";
            this.dataGridViewTextBoxColumn2.HeaderText = "Category";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn3.HeaderText = "Description";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // comButton3
            // 
            this.comButton3.BackColor = System.Drawing.Color.Transparent;
            this.comButton3.Location = new System.Drawing.Point(285, 136);
            this.comButton3.Name = "comButton3";
            this.comButton3.Size = new System.Drawing.Size(50, 21);
            this.comButton3.TabIndex = 3;
            this.comButton3.Text = "Save";
            this.comButton3.UseVisualStyleBackColor = false;
            // 
            // clsAlphaNumTbx2
            // 
            this.clsAlphaNumTbx2.Location = new System.Drawing.Point(322, 43);
            this.clsAlphaNumTbx2.MaxLength = 100;
            this.clsAlphaNumTbx2.Name = "clsAlphaNumTbx2";
            this.clsAlphaNumTbx2.Size = new System.Drawing.Size(150, 20);
            this.clsAlphaNumTbx2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(14, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(458, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "( Double click to edit )";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(257, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Description :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(257, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Category :";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "BookDetails.xls";
            // 
            // frmLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabControlLibrary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmLibrary";
            this.Text = "frmLibrary";
            this.Load += new System.EventHandler(this.frmLibrary_Load);
            this.Resize += new System.EventHandler(this.frmLibrary_Resize);
            this.tabControlLibrary.ResumeLayout(false);
            this.tabIssueBook.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlBookSearchIB.ResumeLayout(false);
            this.pnlBookSearchIB.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            this.tabReturnBook.ResumeLayout(false);
            this.gbReturnBooks.ResumeLayout(false);
            this.gbReturnBooks.PerformLayout();
            this.gbReturn_Master.ResumeLayout(false);
            this.pnlSearchReturn.ResumeLayout(false);
            this.pnlSearchReturn.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbReturnSearch)).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.tabBook.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlBarcodeImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMagn)).EndInit();
            this.tabSubCategory.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabCategory.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabImport.ResumeLayout(false);
            this.tabImport.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIssueBooks_IB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBooksAdd_IB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnIssueBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsGridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
