namespace SM.Forms
{
    partial class frmImportPreAdmissionDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAdmission = new System.Windows.Forms.TabPage();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lbladmsnexcellocation = new System.Windows.Forms.Label();
            this.lblFileAdmission = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new SM.UserComponents.ComButton(this.components);
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.dtDateFormat = new System.Windows.Forms.ComboBox();
            this.btnImportData = new SM.UserComponents.ComButton(this.components);
            this.pbImport = new System.Windows.Forms.ProgressBar();
            this.tabPreAdmission = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lblExcelLocation = new System.Windows.Forms.Label();
            this.lblDateFormate = new System.Windows.Forms.Label();
            this.dtDateFormate = new System.Windows.Forms.ComboBox();
            this.tabClassDetails = new System.Windows.Forms.TabPage();
            this.txtImportClassData = new System.Windows.Forms.TextBox();
            this.btnDownloadTimeTable = new SM.UserComponents.ComButton(this.components);
            this.lblFileClass = new System.Windows.Forms.Label();
            this.txtClassPath = new System.Windows.Forms.TextBox();
            this.btnTimeTableBrowse = new SM.UserComponents.ComButton(this.components);
            this.btnTimeTableImport = new SM.UserComponents.ComButton(this.components);
            this.tabFeesDetails = new System.Windows.Forms.TabPage();
            this.lblLocationFees = new System.Windows.Forms.Label();
            this.txtImportClassFeesData = new System.Windows.Forms.TextBox();
            this.btnDownloadClassFeesData = new SM.UserComponents.ComButton(this.components);
            this.lblFileFees = new System.Windows.Forms.Label();
            this.txtFeesPath = new System.Windows.Forms.TextBox();
            this.btnFeesDetailsBrowse = new SM.UserComponents.ComButton(this.components);
            this.btnFeesDetailsImport = new SM.UserComponents.ComButton(this.components);
            this.tabStaffDetails = new System.Windows.Forms.TabPage();
            this.lblTimeTableLocation = new System.Windows.Forms.Label();
            this.lblsd = new System.Windows.Forms.Label();
            this.txtImportStaffData = new System.Windows.Forms.TextBox();
            this.btnDownloadStaffData = new SM.UserComponents.ComButton(this.components);
            this.lblFileStaff = new System.Windows.Forms.Label();
            this.txtStaffPath = new System.Windows.Forms.TextBox();
            this.btnStaffBrowse = new SM.UserComponents.ComButton(this.components);
            this.lblStaffDateFormat = new System.Windows.Forms.Label();
            this.dtStaffDateFormat = new System.Windows.Forms.ComboBox();
            this.btnStaffDetailsImport = new SM.UserComponents.ComButton(this.components);
            this.tabTest = new System.Windows.Forms.TabPage();
            this.txtImportTestFilePath = new System.Windows.Forms.TextBox();
            this.btnDownloadTest = new SM.UserComponents.ComButton(this.components);
            this.lblFileTest = new System.Windows.Forms.Label();
            this.txtBrowseTest = new System.Windows.Forms.TextBox();
            this.btnBrowseTest = new SM.UserComponents.ComButton(this.components);
            this.lblDFTest = new System.Windows.Forms.Label();
            this.cboDFTest = new System.Windows.Forms.ComboBox();
            this.btnImportTest = new SM.UserComponents.ComButton(this.components);
            this.txtPath = new System.Windows.Forms.TextBox();
            this.openFileAdmission = new System.Windows.Forms.OpenFileDialog();
            this.openFilePreAdmission = new System.Windows.Forms.OpenFileDialog();
            this.openFileClassDetails = new System.Windows.Forms.OpenFileDialog();
            this.openFilefeesDetails = new System.Windows.Forms.OpenFileDialog();
            this.openFileStaffDetails = new System.Windows.Forms.OpenFileDialog();
            this.saveFileClassDetails = new System.Windows.Forms.SaveFileDialog();
            this.saveFileFeesDetails = new System.Windows.Forms.SaveFileDialog();
            this.saveFileStaffDetails = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabAdmission.SuspendLayout();
            this.tabPreAdmission.SuspendLayout();
            this.tabClassDetails.SuspendLayout();
            this.tabFeesDetails.SuspendLayout();
            this.tabStaffDetails.SuspendLayout();
            this.tabTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAdmission);
            this.tabControl1.Controls.Add(this.tabPreAdmission);
            this.tabControl1.Controls.Add(this.tabClassDetails);
            this.tabControl1.Controls.Add(this.tabFeesDetails);
            this.tabControl1.Controls.Add(this.tabStaffDetails);
            this.tabControl1.Controls.Add(this.tabTest);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 260);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            this.tabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl1_KeyPress);
            // 
            // tabAdmission
            // 
            this.tabAdmission.Controls.Add(this.lblLocation);
            this.tabAdmission.Controls.Add(this.lbladmsnexcellocation);
            this.tabAdmission.Controls.Add(this.lblFileAdmission);
            this.tabAdmission.Controls.Add(this.txtFilePath);
            this.tabAdmission.Controls.Add(this.btnBrowse);
            this.tabAdmission.Controls.Add(this.lblDateFormat);
            this.tabAdmission.Controls.Add(this.dtDateFormat);
            this.tabAdmission.Controls.Add(this.btnImportData);
            this.tabAdmission.Controls.Add(this.pbImport);
            this.tabAdmission.Location = new System.Drawing.Point(4, 22);
            this.tabAdmission.Name = "tabAdmission";
            this.tabAdmission.Size = new System.Drawing.Size(592, 234);
            this.tabAdmission.TabIndex = 0;
            this.tabAdmission.Text = "Admission";
            this.tabAdmission.UseVisualStyleBackColor = true;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(10, 10);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(0, 13);
            this.lblLocation.TabIndex = 0;
            // 
            // lbladmsnexcellocation
            // 
            this.lbladmsnexcellocation.AutoSize = true;
            this.lbladmsnexcellocation.Location = new System.Drawing.Point(10, 45);
            this.lbladmsnexcellocation.Name = "lbladmsnexcellocation";
            this.lbladmsnexcellocation.Size = new System.Drawing.Size(0, 13);
            this.lbladmsnexcellocation.TabIndex = 1;
            // 
            // lblFileAdmission
            // 
            this.lblFileAdmission.AutoSize = true;
            this.lblFileAdmission.Location = new System.Drawing.Point(10, 89);
            this.lblFileAdmission.Name = "lblFileAdmission";
            this.lblFileAdmission.Size = new System.Drawing.Size(58, 13);
            this.lblFileAdmission.TabIndex = 2;
            this.lblFileAdmission.Text = "Excel File :";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(110, 86);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(360, 20);
            this.txtFilePath.TabIndex = 3;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(480, 82);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(94, 28);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.Location = new System.Drawing.Point(10, 123);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(71, 13);
            this.lblDateFormat.TabIndex = 5;
            this.lblDateFormat.Text = "Date Format :";
            // 
            // dtDateFormat
            // 
            this.dtDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtDateFormat.FormattingEnabled = true;
            this.dtDateFormat.Items.AddRange(new object[] {
            "Select",
            "DD/MM/YYYY",
            "MM/DD/YYYY"});
            this.dtDateFormat.Location = new System.Drawing.Point(110, 120);
            this.dtDateFormat.Name = "dtDateFormat";
            this.dtDateFormat.Text = "Select";
            this.dtDateFormat.Size = new System.Drawing.Size(100, 21);
            this.dtDateFormat.TabIndex = 6;
            // 
            // btnImportData
            // 
            this.btnImportData.Location = new System.Drawing.Point(480, 150);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(94, 30);
            this.btnImportData.TabIndex = 7;
            this.btnImportData.Text = "Import";
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // pbImport
            // 
            this.pbImport.Location = new System.Drawing.Point(10, 195);
            this.pbImport.Name = "pbImport";
            this.pbImport.Size = new System.Drawing.Size(564, 20);
            this.pbImport.TabIndex = 8;
            // 
            // tabPreAdmission
            // 
            this.tabPreAdmission.Controls.Add(this.label1);
            this.tabPreAdmission.Controls.Add(this.lblExcelLocation);
            this.tabPreAdmission.Controls.Add(this.lblDateFormate);
            this.tabPreAdmission.Controls.Add(this.dtDateFormate);
            this.tabPreAdmission.Location = new System.Drawing.Point(4, 22);
            this.tabPreAdmission.Name = "tabPreAdmission";
            this.tabPreAdmission.Size = new System.Drawing.Size(592, 234);
            this.tabPreAdmission.TabIndex = 1;
            this.tabPreAdmission.Text = "Pre-Admission";
            this.tabPreAdmission.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            // 
            // lblExcelLocation
            // 
            this.lblExcelLocation.AutoSize = true;
            this.lblExcelLocation.Location = new System.Drawing.Point(10, 45);
            this.lblExcelLocation.Name = "lblExcelLocation";
            this.lblExcelLocation.Size = new System.Drawing.Size(0, 13);
            this.lblExcelLocation.TabIndex = 1;
            // 
            // lblDateFormate
            // 
            this.lblDateFormate.AutoSize = true;
            this.lblDateFormate.Location = new System.Drawing.Point(10, 89);
            this.lblDateFormate.Name = "lblDateFormate";
            this.lblDateFormate.Size = new System.Drawing.Size(71, 13);
            this.lblDateFormate.TabIndex = 2;
            this.lblDateFormate.Text = "Date Format :";
            // 
            // dtDateFormate
            // 
            this.dtDateFormate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtDateFormate.FormattingEnabled = true;
            this.dtDateFormate.Items.AddRange(new object[] {
            "Select",
            "DD/MM/YYYY",
            "MM/DD/YYYY"});
            this.dtDateFormate.Location = new System.Drawing.Point(110, 86);
            this.dtDateFormate.Name = "dtDateFormate";
            this.dtDateFormate.Text = "Select";
            this.dtDateFormate.Size = new System.Drawing.Size(100, 21);
            this.dtDateFormate.TabIndex = 3;
            // 
            // tabClassDetails
            // 
            this.tabClassDetails.Controls.Add(this.txtImportClassData);
            this.tabClassDetails.Controls.Add(this.btnDownloadTimeTable);
            this.tabClassDetails.Controls.Add(this.lblFileClass);
            this.tabClassDetails.Controls.Add(this.txtClassPath);
            this.tabClassDetails.Controls.Add(this.btnTimeTableBrowse);
            this.tabClassDetails.Controls.Add(this.btnTimeTableImport);
            this.tabClassDetails.Location = new System.Drawing.Point(4, 22);
            this.tabClassDetails.Name = "tabClassDetails";
            this.tabClassDetails.Size = new System.Drawing.Size(592, 234);
            this.tabClassDetails.TabIndex = 2;
            this.tabClassDetails.Text = "Class Details";
            this.tabClassDetails.UseVisualStyleBackColor = true;
            // 
            // txtImportClassData
            // 
            this.txtImportClassData.Location = new System.Drawing.Point(110, 24);
            this.txtImportClassData.Name = "txtImportClassData";
            this.txtImportClassData.ReadOnly = true;
            this.txtImportClassData.Size = new System.Drawing.Size(360, 20);
            this.txtImportClassData.TabIndex = 0;
            // 
            // btnDownloadTimeTable
            // 
            this.btnDownloadTimeTable.Location = new System.Drawing.Point(480, 20);
            this.btnDownloadTimeTable.Name = "btnDownloadTimeTable";
            this.btnDownloadTimeTable.Size = new System.Drawing.Size(94, 28);
            this.btnDownloadTimeTable.TabIndex = 1;
            this.btnDownloadTimeTable.Text = "Download";
            this.btnDownloadTimeTable.Click += new System.EventHandler(this.btnDownloadTimeTable_Click);
            // 
            // lblFileClass
            // 
            this.lblFileClass.AutoSize = true;
            this.lblFileClass.Location = new System.Drawing.Point(10, 89);
            this.lblFileClass.Name = "lblFileClass";
            this.lblFileClass.Size = new System.Drawing.Size(58, 13);
            this.lblFileClass.TabIndex = 2;
            this.lblFileClass.Text = "Excel File :";
            // 
            // txtClassPath
            // 
            this.txtClassPath.Location = new System.Drawing.Point(110, 86);
            this.txtClassPath.Name = "txtClassPath";
            this.txtClassPath.ReadOnly = true;
            this.txtClassPath.Size = new System.Drawing.Size(360, 20);
            this.txtClassPath.TabIndex = 3;
            // 
            // btnTimeTableBrowse
            // 
            this.btnTimeTableBrowse.Location = new System.Drawing.Point(480, 82);
            this.btnTimeTableBrowse.Name = "btnTimeTableBrowse";
            this.btnTimeTableBrowse.Size = new System.Drawing.Size(94, 28);
            this.btnTimeTableBrowse.TabIndex = 4;
            this.btnTimeTableBrowse.Text = "Browse";
            this.btnTimeTableBrowse.Click += new System.EventHandler(this.btnTimeTableBrowse_Click);
            // 
            // btnTimeTableImport
            // 
            this.btnTimeTableImport.Location = new System.Drawing.Point(480, 150);
            this.btnTimeTableImport.Name = "btnTimeTableImport";
            this.btnTimeTableImport.Size = new System.Drawing.Size(94, 30);
            this.btnTimeTableImport.TabIndex = 5;
            this.btnTimeTableImport.Text = "Import";
            this.btnTimeTableImport.Click += new System.EventHandler(this.btnTimeTableImport_Click);
            // 
            // tabFeesDetails
            // 
            this.tabFeesDetails.Controls.Add(this.lblLocationFees);
            this.tabFeesDetails.Controls.Add(this.txtImportClassFeesData);
            this.tabFeesDetails.Controls.Add(this.btnDownloadClassFeesData);
            this.tabFeesDetails.Controls.Add(this.lblFileFees);
            this.tabFeesDetails.Controls.Add(this.txtFeesPath);
            this.tabFeesDetails.Controls.Add(this.btnFeesDetailsBrowse);
            this.tabFeesDetails.Controls.Add(this.btnFeesDetailsImport);
            this.tabFeesDetails.Location = new System.Drawing.Point(4, 22);
            this.tabFeesDetails.Name = "tabFeesDetails";
            this.tabFeesDetails.Size = new System.Drawing.Size(592, 234);
            this.tabFeesDetails.TabIndex = 3;
            this.tabFeesDetails.Text = "Class Fees";
            this.tabFeesDetails.UseVisualStyleBackColor = true;
            // 
            // lblLocationFees
            // 
            this.lblLocationFees.AutoSize = true;
            this.lblLocationFees.Location = new System.Drawing.Point(10, 5);
            this.lblLocationFees.Name = "lblLocationFees";
            this.lblLocationFees.Size = new System.Drawing.Size(0, 13);
            this.lblLocationFees.TabIndex = 0;
            // 
            // txtImportClassFeesData
            // 
            this.txtImportClassFeesData.Location = new System.Drawing.Point(110, 24);
            this.txtImportClassFeesData.Name = "txtImportClassFeesData";
            this.txtImportClassFeesData.ReadOnly = true;
            this.txtImportClassFeesData.Size = new System.Drawing.Size(360, 20);
            this.txtImportClassFeesData.TabIndex = 1;
            // 
            // btnDownloadClassFeesData
            // 
            this.btnDownloadClassFeesData.Location = new System.Drawing.Point(480, 20);
            this.btnDownloadClassFeesData.Name = "btnDownloadClassFeesData";
            this.btnDownloadClassFeesData.Size = new System.Drawing.Size(94, 28);
            this.btnDownloadClassFeesData.TabIndex = 2;
            this.btnDownloadClassFeesData.Text = "Download";
            this.btnDownloadClassFeesData.Click += new System.EventHandler(this.btnDownloadClassFeesData_Click);
            // 
            // lblFileFees
            // 
            this.lblFileFees.AutoSize = true;
            this.lblFileFees.Location = new System.Drawing.Point(10, 89);
            this.lblFileFees.Name = "lblFileFees";
            this.lblFileFees.Size = new System.Drawing.Size(58, 13);
            this.lblFileFees.TabIndex = 3;
            this.lblFileFees.Text = "Excel File :";
            // 
            // txtFeesPath
            // 
            this.txtFeesPath.Location = new System.Drawing.Point(110, 86);
            this.txtFeesPath.Name = "txtFeesPath";
            this.txtFeesPath.ReadOnly = true;
            this.txtFeesPath.Size = new System.Drawing.Size(360, 20);
            this.txtFeesPath.TabIndex = 4;
            // 
            // btnFeesDetailsBrowse
            // 
            this.btnFeesDetailsBrowse.Location = new System.Drawing.Point(480, 82);
            this.btnFeesDetailsBrowse.Name = "btnFeesDetailsBrowse";
            this.btnFeesDetailsBrowse.Size = new System.Drawing.Size(94, 28);
            this.btnFeesDetailsBrowse.TabIndex = 5;
            this.btnFeesDetailsBrowse.Text = "Browse";
            this.btnFeesDetailsBrowse.Click += new System.EventHandler(this.btnFeesDetailsBrowse_Click);
            // 
            // btnFeesDetailsImport
            // 
            this.btnFeesDetailsImport.Location = new System.Drawing.Point(480, 150);
            this.btnFeesDetailsImport.Name = "btnFeesDetailsImport";
            this.btnFeesDetailsImport.Size = new System.Drawing.Size(94, 30);
            this.btnFeesDetailsImport.TabIndex = 6;
            this.btnFeesDetailsImport.Text = "Import";
            this.btnFeesDetailsImport.Click += new System.EventHandler(this.btnFeesDetailsImport_Click);
            // 
            // tabStaffDetails
            // 
            this.tabStaffDetails.Controls.Add(this.lblTimeTableLocation);
            this.tabStaffDetails.Controls.Add(this.lblsd);
            this.tabStaffDetails.Controls.Add(this.txtImportStaffData);
            this.tabStaffDetails.Controls.Add(this.btnDownloadStaffData);
            this.tabStaffDetails.Controls.Add(this.lblFileStaff);
            this.tabStaffDetails.Controls.Add(this.txtStaffPath);
            this.tabStaffDetails.Controls.Add(this.btnStaffBrowse);
            this.tabStaffDetails.Controls.Add(this.lblStaffDateFormat);
            this.tabStaffDetails.Controls.Add(this.dtStaffDateFormat);
            this.tabStaffDetails.Controls.Add(this.btnStaffDetailsImport);
            this.tabStaffDetails.Location = new System.Drawing.Point(4, 22);
            this.tabStaffDetails.Name = "tabStaffDetails";
            this.tabStaffDetails.Size = new System.Drawing.Size(592, 234);
            this.tabStaffDetails.TabIndex = 4;
            this.tabStaffDetails.Text = "Staff Details";
            this.tabStaffDetails.UseVisualStyleBackColor = true;
            // 
            // lblTimeTableLocation
            // 
            this.lblTimeTableLocation.AutoSize = true;
            this.lblTimeTableLocation.Location = new System.Drawing.Point(10, 150);
            this.lblTimeTableLocation.Name = "lblTimeTableLocation";
            this.lblTimeTableLocation.Size = new System.Drawing.Size(0, 13);
            this.lblTimeTableLocation.TabIndex = 0;
            // 
            // lblsd
            // 
            this.lblsd.AutoSize = true;
            this.lblsd.Location = new System.Drawing.Point(10, 5);
            this.lblsd.Name = "lblsd";
            this.lblsd.Size = new System.Drawing.Size(0, 13);
            this.lblsd.TabIndex = 1;
            // 
            // txtImportStaffData
            // 
            this.txtImportStaffData.Location = new System.Drawing.Point(110, 24);
            this.txtImportStaffData.Name = "txtImportStaffData";
            this.txtImportStaffData.ReadOnly = true;
            this.txtImportStaffData.Size = new System.Drawing.Size(360, 20);
            this.txtImportStaffData.TabIndex = 2;
            // 
            // btnDownloadStaffData
            // 
            this.btnDownloadStaffData.Location = new System.Drawing.Point(480, 20);
            this.btnDownloadStaffData.Name = "btnDownloadStaffData";
            this.btnDownloadStaffData.Size = new System.Drawing.Size(94, 28);
            this.btnDownloadStaffData.TabIndex = 3;
            this.btnDownloadStaffData.Text = "Download";
            this.btnDownloadStaffData.Click += new System.EventHandler(this.btnDownloadStaffData_Click);
            // 
            // lblFileStaff
            // 
            this.lblFileStaff.AutoSize = true;
            this.lblFileStaff.Location = new System.Drawing.Point(10, 89);
            this.lblFileStaff.Name = "lblFileStaff";
            this.lblFileStaff.Size = new System.Drawing.Size(58, 13);
            this.lblFileStaff.TabIndex = 4;
            this.lblFileStaff.Text = "Excel File :";
            // 
            // txtStaffPath
            // 
            this.txtStaffPath.Location = new System.Drawing.Point(110, 86);
            this.txtStaffPath.Name = "txtStaffPath";
            this.txtStaffPath.ReadOnly = true;
            this.txtStaffPath.Size = new System.Drawing.Size(360, 20);
            this.txtStaffPath.TabIndex = 5;
            // 
            // btnStaffBrowse
            // 
            this.btnStaffBrowse.Location = new System.Drawing.Point(480, 82);
            this.btnStaffBrowse.Name = "btnStaffBrowse";
            this.btnStaffBrowse.Size = new System.Drawing.Size(94, 28);
            this.btnStaffBrowse.TabIndex = 6;
            this.btnStaffBrowse.Text = "Browse";
            this.btnStaffBrowse.Click += new System.EventHandler(this.btnStaffBrowse_Click);
            // 
            // lblStaffDateFormat
            // 
            this.lblStaffDateFormat.AutoSize = true;
            this.lblStaffDateFormat.Location = new System.Drawing.Point(10, 123);
            this.lblStaffDateFormat.Name = "lblStaffDateFormat";
            this.lblStaffDateFormat.Size = new System.Drawing.Size(71, 13);
            this.lblStaffDateFormat.TabIndex = 7;
            this.lblStaffDateFormat.Text = "Date Format :";
            // 
            // dtStaffDateFormat
            // 
            this.dtStaffDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtStaffDateFormat.FormattingEnabled = true;
            this.dtStaffDateFormat.Items.AddRange(new object[] {
            "Select",
            "DD/MM/YYYY",
            "MM/DD/YYYY"});
            this.dtStaffDateFormat.Location = new System.Drawing.Point(110, 120);
            this.dtStaffDateFormat.Name = "dtStaffDateFormat";
            this.dtStaffDateFormat.Text = "Select";
            this.dtStaffDateFormat.Size = new System.Drawing.Size(100, 21);
            this.dtStaffDateFormat.TabIndex = 8;
            // 
            // btnStaffDetailsImport
            // 
            this.btnStaffDetailsImport.Location = new System.Drawing.Point(480, 150);
            this.btnStaffDetailsImport.Name = "btnStaffDetailsImport";
            this.btnStaffDetailsImport.Size = new System.Drawing.Size(94, 30);
            this.btnStaffDetailsImport.TabIndex = 9;
            this.btnStaffDetailsImport.Text = "Import";
            this.btnStaffDetailsImport.Click += new System.EventHandler(this.btnStaffDetailsImport_Click);
            // 
            // tabTest
            // 
            this.tabTest.Controls.Add(this.txtImportTestFilePath);
            this.tabTest.Controls.Add(this.btnDownloadTest);
            this.tabTest.Controls.Add(this.lblFileTest);
            this.tabTest.Controls.Add(this.txtBrowseTest);
            this.tabTest.Controls.Add(this.btnBrowseTest);
            this.tabTest.Controls.Add(this.lblDFTest);
            this.tabTest.Controls.Add(this.cboDFTest);
            this.tabTest.Controls.Add(this.btnImportTest);
            this.tabTest.Controls.Add(this.txtPath);
            this.tabTest.Location = new System.Drawing.Point(4, 22);
            this.tabTest.Name = "tabTest";
            this.tabTest.Size = new System.Drawing.Size(592, 234);
            this.tabTest.TabIndex = 5;
            this.tabTest.Text = "Test Data";
            this.tabTest.UseVisualStyleBackColor = true;
            // 
            // txtImportTestFilePath
            // 
            this.txtImportTestFilePath.Location = new System.Drawing.Point(110, 24);
            this.txtImportTestFilePath.Name = "txtImportTestFilePath";
            this.txtImportTestFilePath.ReadOnly = true;
            this.txtImportTestFilePath.Size = new System.Drawing.Size(360, 20);
            this.txtImportTestFilePath.TabIndex = 0;
            // 
            // btnDownloadTest
            // 
            this.btnDownloadTest.Location = new System.Drawing.Point(480, 20);
            this.btnDownloadTest.Name = "btnDownloadTest";
            this.btnDownloadTest.Size = new System.Drawing.Size(94, 28);
            this.btnDownloadTest.TabIndex = 1;
            this.btnDownloadTest.Text = "Download";
            this.btnDownloadTest.Click += new System.EventHandler(this.btnDownloadTest_Click);
            // 
            // lblFileTest
            // 
            this.lblFileTest.AutoSize = true;
            this.lblFileTest.Location = new System.Drawing.Point(10, 89);
            this.lblFileTest.Name = "lblFileTest";
            this.lblFileTest.Size = new System.Drawing.Size(58, 13);
            this.lblFileTest.TabIndex = 2;
            this.lblFileTest.Text = "Excel File :";
            // 
            // txtBrowseTest
            // 
            this.txtBrowseTest.Location = new System.Drawing.Point(110, 86);
            this.txtBrowseTest.Name = "txtBrowseTest";
            this.txtBrowseTest.ReadOnly = true;
            this.txtBrowseTest.Size = new System.Drawing.Size(360, 20);
            this.txtBrowseTest.TabIndex = 3;
            // 
            // btnBrowseTest
            // 
            this.btnBrowseTest.Location = new System.Drawing.Point(480, 82);
            this.btnBrowseTest.Name = "btnBrowseTest";
            this.btnBrowseTest.Size = new System.Drawing.Size(94, 28);
            this.btnBrowseTest.TabIndex = 4;
            this.btnBrowseTest.Text = "Browse";
            this.btnBrowseTest.Click += new System.EventHandler(this.btnBrowseTest_Click);
            // 
            // lblDFTest
            // 
            this.lblDFTest.AutoSize = true;
            this.lblDFTest.Location = new System.Drawing.Point(10, 123);
            this.lblDFTest.Name = "lblDFTest";
            this.lblDFTest.Size = new System.Drawing.Size(71, 13);
            this.lblDFTest.TabIndex = 5;
            this.lblDFTest.Text = "Date Format :";
            // 
            // cboDFTest
            // 
            this.cboDFTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDFTest.FormattingEnabled = true;
            this.cboDFTest.Items.AddRange(new object[] {
            "Select",
            "DD/MM/YYYY",
            "MM/DD/YYYY"});
            this.cboDFTest.Location = new System.Drawing.Point(110, 120);
            this.cboDFTest.Name = "cboDFTest";
            this.cboDFTest.Text = "Select";
            this.cboDFTest.Size = new System.Drawing.Size(100, 21);
            this.cboDFTest.TabIndex = 6;
            // 
            // btnImportTest
            // 
            this.btnImportTest.Location = new System.Drawing.Point(480, 150);
            this.btnImportTest.Name = "btnImportTest";
            this.btnImportTest.Size = new System.Drawing.Size(94, 30);
            this.btnImportTest.TabIndex = 7;
            this.btnImportTest.Text = "Import";
            this.btnImportTest.Click += new System.EventHandler(this.btnImportTest_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(110, 195);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(360, 20);
            this.txtPath.TabIndex = 8;
            this.txtPath.Visible = false;
            // 
            // openFileAdmission
            // 
            this.openFileAdmission.Title = "Select the file containing student data";
            // 
            // openFileClassDetails
            // 
            this.openFileClassDetails.Title = "Select the file containing class details";
            // 
            // openFilefeesDetails
            // 
            this.openFilefeesDetails.Title = "Select the file containing class fees";
            // 
            // openFileStaffDetails
            // 
            this.openFileStaffDetails.Title = "Select the file containing staff details";
            // 
            // frmImportPreAdmissionDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 260);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmImportPreAdmissionDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Pre-Admission Details";
            this.Load += new System.EventHandler(this.frmImportPreAdmissionDetails_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImportPreAdmissionDetails_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabAdmission.ResumeLayout(false);
            this.tabAdmission.PerformLayout();
            this.tabPreAdmission.ResumeLayout(false);
            this.tabPreAdmission.PerformLayout();
            this.tabClassDetails.ResumeLayout(false);
            this.tabClassDetails.PerformLayout();
            this.tabFeesDetails.ResumeLayout(false);
            this.tabFeesDetails.PerformLayout();
            this.tabStaffDetails.ResumeLayout(false);
            this.tabStaffDetails.PerformLayout();
            this.tabTest.ResumeLayout(false);
            this.tabTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAdmission;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lbladmsnexcellocation;
        private System.Windows.Forms.Label lblFileAdmission;
        private System.Windows.Forms.TextBox txtFilePath;
        private SM.UserComponents.ComButton btnBrowse;
        private System.Windows.Forms.Label lblDateFormat;
        private System.Windows.Forms.ComboBox dtDateFormat;
        private SM.UserComponents.ComButton btnImportData;
        private System.Windows.Forms.ProgressBar pbImport;
        private System.Windows.Forms.TabPage tabPreAdmission;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblExcelLocation;
        private System.Windows.Forms.Label lblDateFormate;
        private System.Windows.Forms.ComboBox dtDateFormate;
        private System.Windows.Forms.TabPage tabClassDetails;
        private System.Windows.Forms.TextBox txtImportClassData;
        private SM.UserComponents.ComButton btnDownloadTimeTable;
        private System.Windows.Forms.Label lblFileClass;
        private System.Windows.Forms.TextBox txtClassPath;
        private SM.UserComponents.ComButton btnTimeTableBrowse;
        private SM.UserComponents.ComButton btnTimeTableImport;
        private System.Windows.Forms.TabPage tabFeesDetails;
        private System.Windows.Forms.Label lblLocationFees;
        private System.Windows.Forms.TextBox txtImportClassFeesData;
        private SM.UserComponents.ComButton btnDownloadClassFeesData;
        private System.Windows.Forms.Label lblFileFees;
        private System.Windows.Forms.TextBox txtFeesPath;
        private SM.UserComponents.ComButton btnFeesDetailsBrowse;
        private SM.UserComponents.ComButton btnFeesDetailsImport;
        private System.Windows.Forms.TabPage tabStaffDetails;
        private System.Windows.Forms.Label lblTimeTableLocation;
        private System.Windows.Forms.Label lblsd;
        private System.Windows.Forms.TextBox txtImportStaffData;
        private SM.UserComponents.ComButton btnDownloadStaffData;
        private System.Windows.Forms.Label lblFileStaff;
        private System.Windows.Forms.TextBox txtStaffPath;
        private SM.UserComponents.ComButton btnStaffBrowse;
        private System.Windows.Forms.Label lblStaffDateFormat;
        private System.Windows.Forms.ComboBox dtStaffDateFormat;
        private SM.UserComponents.ComButton btnStaffDetailsImport;
        private System.Windows.Forms.TabPage tabTest;
        private System.Windows.Forms.TextBox txtImportTestFilePath;
        private SM.UserComponents.ComButton btnDownloadTest;
        private System.Windows.Forms.Label lblFileTest;
        private System.Windows.Forms.TextBox txtBrowseTest;
        private SM.UserComponents.ComButton btnBrowseTest;
        private System.Windows.Forms.Label lblDFTest;
        private System.Windows.Forms.ComboBox cboDFTest;
        private SM.UserComponents.ComButton btnImportTest;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.OpenFileDialog openFileAdmission;
        private System.Windows.Forms.OpenFileDialog openFilePreAdmission;
        private System.Windows.Forms.OpenFileDialog openFileClassDetails;
        private System.Windows.Forms.OpenFileDialog openFilefeesDetails;
        private System.Windows.Forms.OpenFileDialog openFileStaffDetails;
        private System.Windows.Forms.SaveFileDialog saveFileClassDetails;
        private System.Windows.Forms.SaveFileDialog saveFileFeesDetails;
        private System.Windows.Forms.SaveFileDialog saveFileStaffDetails;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
    }
}
