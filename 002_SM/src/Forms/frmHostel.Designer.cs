namespace SM.Forms
{
    partial class frmHostel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHostel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcHostel = new System.Windows.Forms.TabControl();
            this.tpHostelRegister = new System.Windows.Forms.TabPage();
            this.pnlMain_HR = new System.Windows.Forms.Panel();
            this.scHostelRegister = new System.Windows.Forms.SplitContainer();
            this.gbDiscontinue_HR = new System.Windows.Forms.GroupBox();
            this.txtDiscontinueReason_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.dtpDiscontinueDate_HR = new System.Windows.Forms.DateTimePicker();
            this.label47 = new System.Windows.Forms.Label();
            this.gbHostelRegister_HR = new System.Windows.Forms.GroupBox();
            this.chkDiscontinue_HR = new System.Windows.Forms.CheckBox();
            this.lblAllotted = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtRegNo_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtChargePerSession_HR = new SM.UserComponents.ClsNumbers(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.txtChargePerMonth_HR = new SM.UserComponents.ClsNumbers(this.components);
            this.label34 = new System.Windows.Forms.Label();
            this.dtpEndDate_HR = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate_HR = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pnlRegType_HR = new System.Windows.Forms.Panel();
            this.txtRegName_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pbSearch_HR = new System.Windows.Forms.PictureBox();
            this.pnlRegTop = new System.Windows.Forms.Panel();
            this.rbtnStaff_HR = new System.Windows.Forms.RadioButton();
            this.rbtnStudent_HR = new System.Windows.Forms.RadioButton();
            this.cboRoomNo_HR = new SM.UserComponents.ClsComboBox(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cboHostelName_HR = new SM.UserComponents.ClsComboBox(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dgvHostelRegister = new System.Windows.Forms.DataGridView();
            this.RegisterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtNameSearch_HR = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnInactive_HR = new System.Windows.Forms.RadioButton();
            this.rbtnActive_HR = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnDelete_HR = new SM.UserComponents.ComButton(this.components);
            this.btnClear_HR = new SM.UserComponents.ComButton(this.components);
            this.btnSave_HR = new SM.UserComponents.ComButton(this.components);
            this.tpRoomManagement = new System.Windows.Forms.TabPage();
            this.pnlMain_RM = new System.Windows.Forms.Panel();
            this.scRoomManagement = new System.Windows.Forms.SplitContainer();
            this.gbFacilities_RM = new System.Windows.Forms.GroupBox();
            this.chkCooking_RM = new System.Windows.Forms.CheckBox();
            this.chkInternet_RM = new System.Windows.Forms.CheckBox();
            this.chkAirCooler_RM = new System.Windows.Forms.CheckBox();
            this.chkAttachedBathrooms_RM = new System.Windows.Forms.CheckBox();
            this.chkTV_RM = new System.Windows.Forms.CheckBox();
            this.chkAC_RM = new System.Windows.Forms.CheckBox();
            this.gbRoomDetails = new System.Windows.Forms.GroupBox();
            this.txtCapacity_RM = new SM.UserComponents.ClsMobileNo(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cboHostelName_RM = new SM.UserComponents.ClsComboBox(this.components);
            this.txtDescription_RM = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label43 = new System.Windows.Forms.Label();
            this.txtRoomNo_RM = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.dgvRoomManagement = new System.Windows.Forms.DataGridView();
            this.RoomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SrNo_RM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo_RM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Capacity_RM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Allotted_RM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HostelName_RM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtRoomNoSearch = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pbRoomNoSearch = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnDelete_RM = new SM.UserComponents.ComButton(this.components);
            this.btnClear_RM = new SM.UserComponents.ComButton(this.components);
            this.btnSave_RM = new SM.UserComponents.ComButton(this.components);
            this.tpHostelManagement = new System.Windows.Forms.TabPage();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.scHostel = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBusFacility = new System.Windows.Forms.Panel();
            this.cboKMRailway = new SM.UserComponents.ClsComboBox(this.components);
            this.cboKMBus = new SM.UserComponents.ClsComboBox(this.components);
            this.cboKMAirport = new SM.UserComponents.ClsComboBox(this.components);
            this.cboKMSchool = new SM.UserComponents.ClsComboBox(this.components);
            this.txtDistanceFromRailwayStation = new SM.UserComponents.ClsNumbers(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtDistanceFromBusStation = new SM.UserComponents.ClsNumbers(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtDistanceFromAirport = new SM.UserComponents.ClsNumbers(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtDistanceFromSchool = new SM.UserComponents.ClsNumbers(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.chkBusFacility = new System.Windows.Forms.CheckBox();
            this.gbFacilities = new System.Windows.Forms.GroupBox();
            this.chkCooking = new System.Windows.Forms.CheckBox();
            this.chkInternet = new System.Windows.Forms.CheckBox();
            this.chkAirCooler = new System.Windows.Forms.CheckBox();
            this.chkLibrary = new System.Windows.Forms.CheckBox();
            this.chkGym = new System.Windows.Forms.CheckBox();
            this.chkCleaningServices = new System.Windows.Forms.CheckBox();
            this.chkAttachedBathrooms = new System.Windows.Forms.CheckBox();
            this.chkTV = new System.Windows.Forms.CheckBox();
            this.chkAC = new System.Windows.Forms.CheckBox();
            this.chkMess = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtTotalRooms = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtPincode = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtContactNo = new SM.UserComponents.ClsMobileNo(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblLNameMark = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pb_snap = new System.Windows.Forms.PictureBox();
            this.cboWardenName = new SM.UserComponents.ClsComboBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescription = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtHostelName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtHostelNo = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.dgvHostel = new System.Windows.Forms.DataGridView();
            this.hostelid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hostelname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hostelno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSearchBottom = new System.Windows.Forms.Panel();
            this.txtHostelNameSearch = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.pbHostelNameSearch = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnDelete = new SM.UserComponents.ComButton(this.components);
            this.btnClear = new SM.UserComponents.ComButton(this.components);
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.tcHostel.SuspendLayout();
            this.tpHostelRegister.SuspendLayout();
            this.pnlMain_HR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scHostelRegister)).BeginInit();
            this.scHostelRegister.Panel1.SuspendLayout();
            this.scHostelRegister.Panel2.SuspendLayout();
            this.scHostelRegister.SuspendLayout();
            this.gbDiscontinue_HR.SuspendLayout();
            this.gbHostelRegister_HR.SuspendLayout();
            this.pnlRegType_HR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch_HR)).BeginInit();
            this.pnlRegTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHostelRegister)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tpRoomManagement.SuspendLayout();
            this.pnlMain_RM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRoomManagement)).BeginInit();
            this.scRoomManagement.Panel1.SuspendLayout();
            this.scRoomManagement.Panel2.SuspendLayout();
            this.scRoomManagement.SuspendLayout();
            this.gbFacilities_RM.SuspendLayout();
            this.gbRoomDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomManagement)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRoomNoSearch)).BeginInit();
            this.panel5.SuspendLayout();
            this.tpHostelManagement.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scHostel)).BeginInit();
            this.scHostel.Panel1.SuspendLayout();
            this.scHostel.Panel2.SuspendLayout();
            this.scHostel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlBusFacility.SuspendLayout();
            this.gbFacilities.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_snap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHostel)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlSearchBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHostelNameSearch)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcHostel
            // 
            this.tcHostel.Controls.Add(this.tpHostelRegister);
            this.tcHostel.Controls.Add(this.tpRoomManagement);
            this.tcHostel.Controls.Add(this.tpHostelManagement);
            this.tcHostel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHostel.Location = new System.Drawing.Point(0, 0);
            this.tcHostel.Name = "tcHostel";
            this.tcHostel.SelectedIndex = 0;
            this.tcHostel.Size = new System.Drawing.Size(630, 540);
            this.tcHostel.TabIndex = 0;
            this.tcHostel.SelectedIndexChanged += new System.EventHandler(this.tcHostel_SelectedIndexChanged);
            // 
            // tpHostelRegister
            // 
            this.tpHostelRegister.Controls.Add(this.pnlMain_HR);
            this.tpHostelRegister.Location = new System.Drawing.Point(4, 22);
            this.tpHostelRegister.Name = "tpHostelRegister";
            this.tpHostelRegister.Size = new System.Drawing.Size(622, 514);
            this.tpHostelRegister.TabIndex = 2;
            this.tpHostelRegister.Text = "Hostel Register (Room Allocation)";
            this.tpHostelRegister.UseVisualStyleBackColor = true;
            // 
            // pnlMain_HR
            // 
            this.pnlMain_HR.Controls.Add(this.scHostelRegister);
            this.pnlMain_HR.Controls.Add(this.panel7);
            this.pnlMain_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain_HR.Location = new System.Drawing.Point(0, 0);
            this.pnlMain_HR.Name = "pnlMain_HR";
            this.pnlMain_HR.Size = new System.Drawing.Size(622, 514);
            this.pnlMain_HR.TabIndex = 2;
            // 
            // scHostelRegister
            // 
            this.scHostelRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scHostelRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHostelRegister.Location = new System.Drawing.Point(0, 0);
            this.scHostelRegister.Name = "scHostelRegister";
            this.scHostelRegister.Panel1.Controls.Add(this.gbDiscontinue_HR);
            this.scHostelRegister.Panel1.Controls.Add(this.gbHostelRegister_HR);
            this.scHostelRegister.Panel2.Controls.Add(this.dgvHostelRegister);
            this.scHostelRegister.Panel2.Controls.Add(this.panel6);
            this.scHostelRegister.Size = new System.Drawing.Size(622, 474);
            this.scHostelRegister.SplitterDistance = 347;
            this.scHostelRegister.TabIndex = 1;
            // 
            // gbDiscontinue_HR
            // 
            this.gbDiscontinue_HR.Controls.Add(this.txtDiscontinueReason_HR);
            this.gbDiscontinue_HR.Controls.Add(this.label48);
            this.gbDiscontinue_HR.Controls.Add(this.label49);
            this.gbDiscontinue_HR.Controls.Add(this.label46);
            this.gbDiscontinue_HR.Controls.Add(this.dtpDiscontinueDate_HR);
            this.gbDiscontinue_HR.Controls.Add(this.label47);
            this.gbDiscontinue_HR.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDiscontinue_HR.Location = new System.Drawing.Point(0, 279);
            this.gbDiscontinue_HR.Name = "gbDiscontinue_HR";
            this.gbDiscontinue_HR.Size = new System.Drawing.Size(345, 156);
            this.gbDiscontinue_HR.TabIndex = 1;
            this.gbDiscontinue_HR.TabStop = false;
            this.gbDiscontinue_HR.Text = "Discontinue";
            this.gbDiscontinue_HR.Visible = false;
            // 
            // txtDiscontinueReason_HR
            // 
            this.txtDiscontinueReason_HR.Location = new System.Drawing.Point(115, 61);
            this.txtDiscontinueReason_HR.MaxLength = 250;
            this.txtDiscontinueReason_HR.Multiline = true;
            this.txtDiscontinueReason_HR.Name = "txtDiscontinueReason_HR";
            this.txtDiscontinueReason_HR.Size = new System.Drawing.Size(219, 61);
            this.txtDiscontinueReason_HR.TabIndex = 156;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(2, 64);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 13);
            this.label48.TabIndex = 155;
            this.label48.Text = "*";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 63);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(109, 13);
            this.label49.TabIndex = 154;
            this.label49.Text = "Discontinue Reason :";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(1, 39);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(11, 13);
            this.label46.TabIndex = 153;
            this.label46.Text = "*";
            // 
            // dtpDiscontinueDate_HR
            // 
            this.dtpDiscontinueDate_HR.CustomFormat = "";
            this.dtpDiscontinueDate_HR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDiscontinueDate_HR.Location = new System.Drawing.Point(115, 38);
            this.dtpDiscontinueDate_HR.Name = "dtpDiscontinueDate_HR";
            this.dtpDiscontinueDate_HR.Size = new System.Drawing.Size(82, 20);
            this.dtpDiscontinueDate_HR.TabIndex = 151;
            this.dtpDiscontinueDate_HR.Value = new System.DateTime(2016, 8, 25, 0, 0, 0, 0);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(9, 38);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 13);
            this.label47.TabIndex = 152;
            this.label47.Text = "Discontinue Date :";
            // 
            // gbHostelRegister_HR
            // 
            this.gbHostelRegister_HR.Controls.Add(this.chkDiscontinue_HR);
            this.gbHostelRegister_HR.Controls.Add(this.lblAllotted);
            this.gbHostelRegister_HR.Controls.Add(this.label30);
            this.gbHostelRegister_HR.Controls.Add(this.label39);
            this.gbHostelRegister_HR.Controls.Add(this.txtRegNo_HR);
            this.gbHostelRegister_HR.Controls.Add(this.label38);
            this.gbHostelRegister_HR.Controls.Add(this.label36);
            this.gbHostelRegister_HR.Controls.Add(this.label37);
            this.gbHostelRegister_HR.Controls.Add(this.label35);
            this.gbHostelRegister_HR.Controls.Add(this.txtChargePerSession_HR);
            this.gbHostelRegister_HR.Controls.Add(this.label31);
            this.gbHostelRegister_HR.Controls.Add(this.txtChargePerMonth_HR);
            this.gbHostelRegister_HR.Controls.Add(this.label34);
            this.gbHostelRegister_HR.Controls.Add(this.dtpEndDate_HR);
            this.gbHostelRegister_HR.Controls.Add(this.dtpStartDate_HR);
            this.gbHostelRegister_HR.Controls.Add(this.label26);
            this.gbHostelRegister_HR.Controls.Add(this.label22);
            this.gbHostelRegister_HR.Controls.Add(this.pnlRegType_HR);
            this.gbHostelRegister_HR.Controls.Add(this.cboRoomNo_HR);
            this.gbHostelRegister_HR.Controls.Add(this.label20);
            this.gbHostelRegister_HR.Controls.Add(this.label21);
            this.gbHostelRegister_HR.Controls.Add(this.label23);
            this.gbHostelRegister_HR.Controls.Add(this.cboHostelName_HR);
            this.gbHostelRegister_HR.Controls.Add(this.label27);
            this.gbHostelRegister_HR.Controls.Add(this.label28);
            this.gbHostelRegister_HR.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHostelRegister_HR.Location = new System.Drawing.Point(0, 0);
            this.gbHostelRegister_HR.Name = "gbHostelRegister_HR";
            this.gbHostelRegister_HR.Size = new System.Drawing.Size(345, 279);
            this.gbHostelRegister_HR.TabIndex = 0;
            this.gbHostelRegister_HR.TabStop = false;
            this.gbHostelRegister_HR.Text = "Hostel  Register (Room Allocation)";
            // 
            // chkDiscontinue_HR
            // 
            this.chkDiscontinue_HR.Location = new System.Drawing.Point(13, 252);
            this.chkDiscontinue_HR.Name = "chkDiscontinue_HR";
            this.chkDiscontinue_HR.Size = new System.Drawing.Size(104, 24);
            this.chkDiscontinue_HR.TabIndex = 158;
            this.chkDiscontinue_HR.Text = "Discontinue";
            this.chkDiscontinue_HR.UseVisualStyleBackColor = true;
            this.chkDiscontinue_HR.Visible = false;
            this.chkDiscontinue_HR.CheckedChanged += new System.EventHandler(this.chkDiscontinue_CheckedChanged);
            // 
            // lblAllotted
            // 
            this.lblAllotted.AutoSize = true;
            this.lblAllotted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllotted.ForeColor = System.Drawing.Color.Red;
            this.lblAllotted.Location = new System.Drawing.Point(219, 48);
            this.lblAllotted.Name = "lblAllotted";
            this.lblAllotted.Size = new System.Drawing.Size(13, 15);
            this.lblAllotted.TabIndex = 157;
            this.lblAllotted.Text = "*";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 122);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 13);
            this.label30.TabIndex = 156;
            this.label30.Text = "Name :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(1, 122);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(11, 13);
            this.label39.TabIndex = 155;
            this.label39.Text = "*";
            // 
            // txtRegNo_HR
            // 
            this.txtRegNo_HR.Location = new System.Drawing.Point(96, 71);
            this.txtRegNo_HR.MaxLength = 10;
            this.txtRegNo_HR.Name = "txtRegNo_HR";
            this.txtRegNo_HR.Size = new System.Drawing.Size(120, 20);
            this.txtRegNo_HR.TabIndex = 153;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(83, 13);
            this.label38.TabIndex = 154;
            this.label38.Text = "Reg. No. :";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(2, 174);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(11, 13);
            this.label36.TabIndex = 152;
            this.label36.Text = "*";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 173);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(58, 13);
            this.label37.TabIndex = 151;
            this.label37.Text = "End Date :";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(2, 151);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 13);
            this.label35.TabIndex = 150;
            this.label35.Text = "*";
            // 
            // txtChargePerSession_HR
            // 
            this.txtChargePerSession_HR.Location = new System.Drawing.Point(97, 223);
            this.txtChargePerSession_HR.MaxLength = 8;
            this.txtChargePerSession_HR.Name = "txtChargePerSession_HR";
            this.txtChargePerSession_HR.Size = new System.Drawing.Size(50, 20);
            this.txtChargePerSession_HR.TabIndex = 148;
            this.txtChargePerSession_HR.Visible = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(2, 226);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 149;
            this.label31.Text = "Charge Per Session :";
            this.label31.Visible = false;
            // 
            // txtChargePerMonth_HR
            // 
            this.txtChargePerMonth_HR.Location = new System.Drawing.Point(97, 198);
            this.txtChargePerMonth_HR.MaxLength = 8;
            this.txtChargePerMonth_HR.Name = "txtChargePerMonth_HR";
            this.txtChargePerMonth_HR.Size = new System.Drawing.Size(50, 20);
            this.txtChargePerMonth_HR.TabIndex = 146;
            this.txtChargePerMonth_HR.Visible = false;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(2, 201);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(104, 13);
            this.label34.TabIndex = 147;
            this.label34.Text = "Charge Per Month :";
            this.label34.Visible = false;
            // 
            // dtpEndDate_HR
            // 
            this.dtpEndDate_HR.CustomFormat = "";
            this.dtpEndDate_HR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate_HR.Location = new System.Drawing.Point(97, 175);
            this.dtpEndDate_HR.Name = "dtpEndDate_HR";
            this.dtpEndDate_HR.Size = new System.Drawing.Size(82, 20);
            this.dtpEndDate_HR.TabIndex = 144;
            this.dtpEndDate_HR.Value = new System.DateTime(2016, 8, 25, 0, 0, 0, 0);
            // 
            // dtpStartDate_HR
            // 
            this.dtpStartDate_HR.CustomFormat = "";
            this.dtpStartDate_HR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate_HR.Location = new System.Drawing.Point(97, 149);
            this.dtpStartDate_HR.Name = "dtpStartDate_HR";
            this.dtpStartDate_HR.Size = new System.Drawing.Size(82, 20);
            this.dtpStartDate_HR.TabIndex = 142;
            this.dtpStartDate_HR.Value = new System.DateTime(2016, 8, 25, 0, 0, 0, 0);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 150);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 143;
            this.label26.Text = "Start Date :";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(9, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 13);
            this.label22.TabIndex = 141;
            this.label22.Text = "Reg. Type :";
            // 
            // pnlRegType_HR
            // 
            this.pnlRegType_HR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRegType_HR.Controls.Add(this.txtRegName_HR);
            this.pnlRegType_HR.Controls.Add(this.pbSearch_HR);
            this.pnlRegType_HR.Controls.Add(this.pnlRegTop);
            this.pnlRegType_HR.Location = new System.Drawing.Point(99, 96);
            this.pnlRegType_HR.Name = "pnlRegType_HR";
            this.pnlRegType_HR.Size = new System.Drawing.Size(243, 45);
            this.pnlRegType_HR.TabIndex = 140;
            // 
            // txtRegName_HR
            // 
            this.txtRegName_HR.BackColor = System.Drawing.Color.Silver;
            this.txtRegName_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegName_HR.Location = new System.Drawing.Point(0, 21);
            this.txtRegName_HR.MaxLength = 50;
            this.txtRegName_HR.Multiline = true;
            this.txtRegName_HR.Name = "txtRegName_HR";
            this.txtRegName_HR.ReadOnly = true;
            this.txtRegName_HR.Size = new System.Drawing.Size(225, 24);
            this.txtRegName_HR.TabIndex = 144;
            this.txtRegName_HR.Click += new System.EventHandler(this.txtRegName_HR_Click);
            // 
            // pbSearch_HR
            // 
            this.pbSearch_HR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearch_HR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbSearch_HR.Image = ((System.Drawing.Image)(resources.GetObject("pbSearch_HR.Image")));
            this.pbSearch_HR.Location = new System.Drawing.Point(225, 21);
            this.pbSearch_HR.Name = "pbSearch_HR";
            this.pbSearch_HR.Size = new System.Drawing.Size(18, 24);
            this.pbSearch_HR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearch_HR.TabIndex = 143;
            this.pbSearch_HR.TabStop = false;
            this.pbSearch_HR.Click += new System.EventHandler(this.pbMagn_Click);
            // 
            // pnlRegTop
            // 
            this.pnlRegTop.Controls.Add(this.rbtnStaff_HR);
            this.pnlRegTop.Controls.Add(this.rbtnStudent_HR);
            this.pnlRegTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegTop.Location = new System.Drawing.Point(0, 0);
            this.pnlRegTop.Name = "pnlRegTop";
            this.pnlRegTop.Size = new System.Drawing.Size(243, 21);
            this.pnlRegTop.TabIndex = 141;
            // 
            // rbtnStaff_HR
            // 
            this.rbtnStaff_HR.AutoSize = true;
            this.rbtnStaff_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnStaff_HR.Location = new System.Drawing.Point(62, 0);
            this.rbtnStaff_HR.Name = "rbtnStaff_HR";
            this.rbtnStaff_HR.Size = new System.Drawing.Size(47, 21);
            this.rbtnStaff_HR.TabIndex = 1;
            this.rbtnStaff_HR.Text = "Staff";
            this.rbtnStaff_HR.UseVisualStyleBackColor = true;
            // 
            // rbtnStudent_HR
            // 
            this.rbtnStudent_HR.AutoSize = true;
            this.rbtnStudent_HR.Checked = true;
            this.rbtnStudent_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnStudent_HR.Location = new System.Drawing.Point(0, 0);
            this.rbtnStudent_HR.Name = "rbtnStudent_HR";
            this.rbtnStudent_HR.Size = new System.Drawing.Size(62, 21);
            this.rbtnStudent_HR.TabIndex = 0;
            this.rbtnStudent_HR.TabStop = true;
            this.rbtnStudent_HR.Text = "Student";
            this.rbtnStudent_HR.UseVisualStyleBackColor = true;
            this.rbtnStudent_HR.CheckedChanged += new System.EventHandler(this.rbtnStudent_CheckedChanged);
            // 
            // cboRoomNo_HR
            // 
            this.cboRoomNo_HR.FormattingEnabled = true;
            this.cboRoomNo_HR.Location = new System.Drawing.Point(97, 45);
            this.cboRoomNo_HR.Name = "cboRoomNo_HR";
            this.cboRoomNo_HR.Size = new System.Drawing.Size(120, 21);
            this.cboRoomNo_HR.TabIndex = 139;
            this.cboRoomNo_HR.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_HR_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(2, 98);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 13);
            this.label20.TabIndex = 138;
            this.label20.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(2, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 13);
            this.label21.TabIndex = 137;
            this.label21.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(2, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 13);
            this.label23.TabIndex = 129;
            this.label23.Text = "*";
            // 
            // cboHostelName_HR
            // 
            this.cboHostelName_HR.FormattingEnabled = true;
            this.cboHostelName_HR.Location = new System.Drawing.Point(97, 18);
            this.cboHostelName_HR.Name = "cboHostelName_HR";
            this.cboHostelName_HR.Size = new System.Drawing.Size(120, 21);
            this.cboHostelName_HR.TabIndex = 125;
            this.cboHostelName_HR.SelectedIndexChanged += new System.EventHandler(this.cboHostelName_HR_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(9, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "Room No. :";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(9, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(83, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "Hostel Name :";
            // 
            // dgvHostelRegister
            // 
            this.dgvHostelRegister.AllowUserToAddRows = false;
            this.dgvHostelRegister.AllowUserToResizeRows = false;
            this.dgvHostelRegister.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHostelRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHostelRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHostelRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegisterId,
            this.dataGridViewTextBoxColumn2,
            this.RegName,
            this.RegNo,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn3});
            this.dgvHostelRegister.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHostelRegister.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHostelRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHostelRegister.EnableHeadersVisualStyles = false;
            this.dgvHostelRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvHostelRegister.Location = new System.Drawing.Point(0, 51);
            this.dgvHostelRegister.Name = "dgvHostelRegister";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHostelRegister.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHostelRegister.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvHostelRegister.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHostelRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHostelRegister.Size = new System.Drawing.Size(269, 421);
            this.dgvHostelRegister.TabIndex = 10;
            this.dgvHostelRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHostelRegister_CellDoubleClick);
            // 
            // RegisterId
            // 
            this.RegisterId.DataPropertyName = "RegisterId";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.RegisterId.DefaultCellStyle = dataGridViewCellStyle5;
            this.RegisterId.HeaderText = "Register Id";
            this.RegisterId.MaxInputLength = 6;
            this.RegisterId.Name = "RegisterId";
            this.RegisterId.ReadOnly = true;
            this.RegisterId.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SrNo";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sr. No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // RegName
            // 
            this.RegName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RegName.DataPropertyName = "RegName";
            this.RegName.HeaderText = "Name";
            this.RegName.MinimumWidth = 100;
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            // 
            // RegNo
            // 
            this.RegNo.DataPropertyName = "RegNo";
            this.RegNo.HeaderText = "Reg. No.(Manual)";
            this.RegNo.MinimumWidth = 100;
            this.RegNo.Name = "RegNo";
            this.RegNo.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "RoomNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.NullValue = "0";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn4.HeaderText = "Room No.";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 7;
            this.dataGridViewTextBoxColumn4.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "HostelName";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn3.HeaderText = "Hostel Name";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtNameSearch_HR);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(269, 51);
            this.panel6.TabIndex = 0;
            // 
            // txtNameSearch_HR
            // 
            this.txtNameSearch_HR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameSearch_HR.Location = new System.Drawing.Point(43, 28);
            this.txtNameSearch_HR.MaxLength = 20;
            this.txtNameSearch_HR.Name = "txtNameSearch_HR";
            this.txtNameSearch_HR.Size = new System.Drawing.Size(208, 20);
            this.txtNameSearch_HR.TabIndex = 160;
            this.txtNameSearch_HR.TextChanged += new System.EventHandler(this.txtNameSearch_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(251, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 159;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Left;
            this.label42.Location = new System.Drawing.Point(0, 28);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(43, 23);
            this.label42.TabIndex = 157;
            this.label42.Text = "Name :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnInactive_HR);
            this.panel1.Controls.Add(this.rbtnActive_HR);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 28);
            this.panel1.TabIndex = 142;
            // 
            // rbtnInactive_HR
            // 
            this.rbtnInactive_HR.AutoSize = true;
            this.rbtnInactive_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnInactive_HR.Location = new System.Drawing.Point(55, 0);
            this.rbtnInactive_HR.Name = "rbtnInactive_HR";
            this.rbtnInactive_HR.Size = new System.Drawing.Size(63, 28);
            this.rbtnInactive_HR.TabIndex = 1;
            this.rbtnInactive_HR.Text = "Inactive";
            this.rbtnInactive_HR.UseVisualStyleBackColor = true;
            // 
            // rbtnActive_HR
            // 
            this.rbtnActive_HR.AutoSize = true;
            this.rbtnActive_HR.Checked = true;
            this.rbtnActive_HR.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnActive_HR.Location = new System.Drawing.Point(0, 0);
            this.rbtnActive_HR.Name = "rbtnActive_HR";
            this.rbtnActive_HR.Size = new System.Drawing.Size(55, 28);
            this.rbtnActive_HR.TabIndex = 0;
            this.rbtnActive_HR.TabStop = true;
            this.rbtnActive_HR.Text = "Active";
            this.rbtnActive_HR.UseVisualStyleBackColor = true;
            this.rbtnActive_HR.CheckedChanged += new System.EventHandler(this.rbtnActive_HR_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnDelete_HR);
            this.panel7.Controls.Add(this.btnClear_HR);
            this.panel7.Controls.Add(this.btnSave_HR);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 474);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(622, 40);
            this.panel7.TabIndex = 0;
            // 
            // btnDelete_HR
            // 
            this.btnDelete_HR.Enabled = false;
            this.btnDelete_HR.Location = new System.Drawing.Point(350, 9);
            this.btnDelete_HR.Name = "btnDelete_HR";
            this.btnDelete_HR.Size = new System.Drawing.Size(52, 22);
            this.btnDelete_HR.TabIndex = 13;
            this.btnDelete_HR.Text = "Delete";
            this.btnDelete_HR.UseVisualStyleBackColor = true;
            this.btnDelete_HR.Click += new System.EventHandler(this.btnDelete_HR_Click);
            // 
            // btnClear_HR
            // 
            this.btnClear_HR.Location = new System.Drawing.Point(292, 9);
            this.btnClear_HR.Name = "btnClear_HR";
            this.btnClear_HR.Size = new System.Drawing.Size(52, 22);
            this.btnClear_HR.TabIndex = 12;
            this.btnClear_HR.Text = "Clear";
            this.btnClear_HR.UseVisualStyleBackColor = true;
            this.btnClear_HR.Click += new System.EventHandler(this.btnClear_HR_Click);
            // 
            // btnSave_HR
            // 
            this.btnSave_HR.Location = new System.Drawing.Point(234, 9);
            this.btnSave_HR.Name = "btnSave_HR";
            this.btnSave_HR.Size = new System.Drawing.Size(52, 22);
            this.btnSave_HR.TabIndex = 11;
            this.btnSave_HR.Text = "Save";
            this.btnSave_HR.UseVisualStyleBackColor = true;
            this.btnSave_HR.Click += new System.EventHandler(this.btnSave_HR_Click);
            // 
            // tpRoomManagement
            // 
            this.tpRoomManagement.Controls.Add(this.pnlMain_RM);
            this.tpRoomManagement.Location = new System.Drawing.Point(4, 22);
            this.tpRoomManagement.Name = "tpRoomManagement";
            this.tpRoomManagement.Padding = new System.Windows.Forms.Padding(3);
            this.tpRoomManagement.Size = new System.Drawing.Size(622, 514);
            this.tpRoomManagement.TabIndex = 1;
            this.tpRoomManagement.Text = "Room Management";
            this.tpRoomManagement.UseVisualStyleBackColor = true;
            // 
            // pnlMain_RM
            // 
            this.pnlMain_RM.Controls.Add(this.scRoomManagement);
            this.pnlMain_RM.Controls.Add(this.panel5);
            this.pnlMain_RM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain_RM.Location = new System.Drawing.Point(3, 3);
            this.pnlMain_RM.Name = "pnlMain_RM";
            this.pnlMain_RM.Size = new System.Drawing.Size(616, 508);
            this.pnlMain_RM.TabIndex = 1;
            // 
            // scRoomManagement
            // 
            this.scRoomManagement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scRoomManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRoomManagement.Location = new System.Drawing.Point(0, 0);
            this.scRoomManagement.Name = "scRoomManagement";
            this.scRoomManagement.Panel1.Controls.Add(this.gbFacilities_RM);
            this.scRoomManagement.Panel1.Controls.Add(this.gbRoomDetails);
            this.scRoomManagement.Panel2.Controls.Add(this.dgvRoomManagement);
            this.scRoomManagement.Panel2.Controls.Add(this.panel4);
            this.scRoomManagement.Size = new System.Drawing.Size(616, 468);
            this.scRoomManagement.SplitterDistance = 372;
            this.scRoomManagement.TabIndex = 1;
            // 
            // gbFacilities_RM
            // 
            this.gbFacilities_RM.Controls.Add(this.chkCooking_RM);
            this.gbFacilities_RM.Controls.Add(this.chkInternet_RM);
            this.gbFacilities_RM.Controls.Add(this.chkAirCooler_RM);
            this.gbFacilities_RM.Controls.Add(this.chkAttachedBathrooms_RM);
            this.gbFacilities_RM.Controls.Add(this.chkTV_RM);
            this.gbFacilities_RM.Controls.Add(this.chkAC_RM);
            this.gbFacilities_RM.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFacilities_RM.Location = new System.Drawing.Point(0, 141);
            this.gbFacilities_RM.Name = "gbFacilities_RM";
            this.gbFacilities_RM.Size = new System.Drawing.Size(370, 156);
            this.gbFacilities_RM.TabIndex = 1;
            this.gbFacilities_RM.TabStop = false;
            this.gbFacilities_RM.Text = "Facilities";
            // 
            // chkCooking_RM
            // 
            this.chkCooking_RM.AutoSize = true;
            this.chkCooking_RM.Location = new System.Drawing.Point(10, 42);
            this.chkCooking_RM.Name = "chkCooking_RM";
            this.chkCooking_RM.Size = new System.Drawing.Size(65, 17);
            this.chkCooking_RM.TabIndex = 11;
            this.chkCooking_RM.Text = "Cooking";
            this.chkCooking_RM.UseVisualStyleBackColor = true;
            // 
            // chkInternet_RM
            // 
            this.chkInternet_RM.AutoSize = true;
            this.chkInternet_RM.Location = new System.Drawing.Point(10, 134);
            this.chkInternet_RM.Name = "chkInternet_RM";
            this.chkInternet_RM.Size = new System.Drawing.Size(62, 17);
            this.chkInternet_RM.TabIndex = 10;
            this.chkInternet_RM.Text = "Internet";
            this.chkInternet_RM.UseVisualStyleBackColor = true;
            // 
            // chkAirCooler_RM
            // 
            this.chkAirCooler_RM.AutoSize = true;
            this.chkAirCooler_RM.Location = new System.Drawing.Point(10, 88);
            this.chkAirCooler_RM.Name = "chkAirCooler_RM";
            this.chkAirCooler_RM.Size = new System.Drawing.Size(71, 17);
            this.chkAirCooler_RM.TabIndex = 9;
            this.chkAirCooler_RM.Text = "Air Cooler";
            this.chkAirCooler_RM.UseVisualStyleBackColor = true;
            // 
            // chkAttachedBathrooms_RM
            // 
            this.chkAttachedBathrooms_RM.AutoSize = true;
            this.chkAttachedBathrooms_RM.Location = new System.Drawing.Point(10, 19);
            this.chkAttachedBathrooms_RM.Name = "chkAttachedBathrooms_RM";
            this.chkAttachedBathrooms_RM.Size = new System.Drawing.Size(122, 17);
            this.chkAttachedBathrooms_RM.TabIndex = 5;
            this.chkAttachedBathrooms_RM.Text = "Attached Bathrooms";
            this.chkAttachedBathrooms_RM.UseVisualStyleBackColor = true;
            // 
            // chkTV_RM
            // 
            this.chkTV_RM.AutoSize = true;
            this.chkTV_RM.Location = new System.Drawing.Point(10, 111);
            this.chkTV_RM.Name = "chkTV_RM";
            this.chkTV_RM.Size = new System.Drawing.Size(40, 17);
            this.chkTV_RM.TabIndex = 4;
            this.chkTV_RM.Text = "TV";
            this.chkTV_RM.UseVisualStyleBackColor = true;
            // 
            // chkAC_RM
            // 
            this.chkAC_RM.AutoSize = true;
            this.chkAC_RM.Location = new System.Drawing.Point(10, 65);
            this.chkAC_RM.Name = "chkAC_RM";
            this.chkAC_RM.Size = new System.Drawing.Size(40, 17);
            this.chkAC_RM.TabIndex = 3;
            this.chkAC_RM.Text = "AC";
            this.chkAC_RM.UseVisualStyleBackColor = true;
            // 
            // gbRoomDetails
            // 
            this.gbRoomDetails.Controls.Add(this.txtCapacity_RM);
            this.gbRoomDetails.Controls.Add(this.label24);
            this.gbRoomDetails.Controls.Add(this.label25);
            this.gbRoomDetails.Controls.Add(this.label29);
            this.gbRoomDetails.Controls.Add(this.label32);
            this.gbRoomDetails.Controls.Add(this.cboHostelName_RM);
            this.gbRoomDetails.Controls.Add(this.txtDescription_RM);
            this.gbRoomDetails.Controls.Add(this.label43);
            this.gbRoomDetails.Controls.Add(this.txtRoomNo_RM);
            this.gbRoomDetails.Controls.Add(this.label44);
            this.gbRoomDetails.Controls.Add(this.label45);
            this.gbRoomDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRoomDetails.Location = new System.Drawing.Point(0, 0);
            this.gbRoomDetails.Name = "gbRoomDetails";
            this.gbRoomDetails.Size = new System.Drawing.Size(370, 141);
            this.gbRoomDetails.TabIndex = 0;
            this.gbRoomDetails.TabStop = false;
            this.gbRoomDetails.Text = "Hostel Details";
            // 
            // txtCapacity_RM
            // 
            this.txtCapacity_RM.Location = new System.Drawing.Point(86, 108);
            this.txtCapacity_RM.MaxLength = 8;
            this.txtCapacity_RM.Name = "txtCapacity_RM";
            this.txtCapacity_RM.Size = new System.Drawing.Size(50, 20);
            this.txtCapacity_RM.TabIndex = 132;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(2, 107);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 13);
            this.label24.TabIndex = 138;
            this.label24.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(2, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 13);
            this.label25.TabIndex = 137;
            this.label25.Text = "*";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(9, 110);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(74, 13);
            this.label29.TabIndex = 133;
            this.label29.Text = "Capacity :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(2, 41);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 13);
            this.label32.TabIndex = 129;
            this.label32.Text = "*";
            // 
            // cboHostelName_RM
            // 
            this.cboHostelName_RM.FormattingEnabled = true;
            this.cboHostelName_RM.Location = new System.Drawing.Point(86, 15);
            this.cboHostelName_RM.Name = "cboHostelName_RM";
            this.cboHostelName_RM.Size = new System.Drawing.Size(120, 21);
            this.cboHostelName_RM.TabIndex = 125;
            // 
            // txtDescription_RM
            // 
            this.txtDescription_RM.Location = new System.Drawing.Point(86, 62);
            this.txtDescription_RM.MaxLength = 250;
            this.txtDescription_RM.Multiline = true;
            this.txtDescription_RM.Name = "txtDescription_RM";
            this.txtDescription_RM.Size = new System.Drawing.Size(289, 43);
            this.txtDescription_RM.TabIndex = 17;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(9, 65);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(66, 13);
            this.label43.TabIndex = 18;
            this.label43.Text = "Description :";
            // 
            // txtRoomNo_RM
            // 
            this.txtRoomNo_RM.Location = new System.Drawing.Point(86, 39);
            this.txtRoomNo_RM.MaxLength = 50;
            this.txtRoomNo_RM.Name = "txtRoomNo_RM";
            this.txtRoomNo_RM.Size = new System.Drawing.Size(120, 20);
            this.txtRoomNo_RM.TabIndex = 15;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(9, 42);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(83, 13);
            this.label44.TabIndex = 16;
            this.label44.Text = "Room No. :";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(9, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(83, 13);
            this.label45.TabIndex = 14;
            this.label45.Text = "Hostel Name :";
            // 
            // dgvRoomManagement
            // 
            this.dgvRoomManagement.AllowUserToAddRows = false;
            this.dgvRoomManagement.AllowUserToResizeRows = false;
            this.dgvRoomManagement.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomManagement.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRoomManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomManagement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomId,
            this.SrNo_RM,
            this.RoomNo_RM,
            this.Capacity_RM,
            this.Allotted_RM,
            this.HostelName_RM});
            this.dgvRoomManagement.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvRoomManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRoomManagement.EnableHeadersVisualStyles = false;
            this.dgvRoomManagement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvRoomManagement.Location = new System.Drawing.Point(0, 30);
            this.dgvRoomManagement.Name = "dgvRoomManagement";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomManagement.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRoomManagement.RowHeadersVisible = false;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvRoomManagement.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRoomManagement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRoomManagement.Size = new System.Drawing.Size(238, 436);
            this.dgvRoomManagement.TabIndex = 10;
            this.dgvRoomManagement.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomManagement_CellDoubleClick);
            // 
            // RoomId
            // 
            this.RoomId.DataPropertyName = "RoomId";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.RoomId.DefaultCellStyle = dataGridViewCellStyle12;
            this.RoomId.HeaderText = "Room Id";
            this.RoomId.MaxInputLength = 6;
            this.RoomId.Name = "RoomId";
            this.RoomId.ReadOnly = true;
            this.RoomId.Visible = false;
            // 
            // SrNo_RM
            // 
            this.SrNo_RM.DataPropertyName = "SrNo";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.SrNo_RM.DefaultCellStyle = dataGridViewCellStyle13;
            this.SrNo_RM.HeaderText = "Sr. No";
            this.SrNo_RM.Name = "SrNo_RM";
            this.SrNo_RM.ReadOnly = true;
            this.SrNo_RM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SrNo_RM.Width = 50;
            // 
            // RoomNo_RM
            // 
            this.RoomNo_RM.DataPropertyName = "RoomNo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.NullValue = "0";
            this.RoomNo_RM.DefaultCellStyle = dataGridViewCellStyle14;
            this.RoomNo_RM.HeaderText = "Room No.";
            this.RoomNo_RM.MaxInputLength = 7;
            this.RoomNo_RM.MinimumWidth = 100;
            this.RoomNo_RM.Name = "RoomNo_RM";
            this.RoomNo_RM.ReadOnly = true;
            this.RoomNo_RM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Capacity_RM
            // 
            this.Capacity_RM.DataPropertyName = "Capacity";
            this.Capacity_RM.HeaderText = "Capacity";
            this.Capacity_RM.Name = "Capacity_RM";
            this.Capacity_RM.ReadOnly = true;
            this.Capacity_RM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Capacity_RM.Width = 60;
            // 
            // Allotted_RM
            // 
            this.Allotted_RM.DataPropertyName = "Allotted";
            this.Allotted_RM.HeaderText = "Allotted";
            this.Allotted_RM.Name = "Allotted_RM";
            this.Allotted_RM.ReadOnly = true;
            this.Allotted_RM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Allotted_RM.Width = 60;
            // 
            // HostelName_RM
            // 
            this.HostelName_RM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HostelName_RM.DataPropertyName = "HostelName";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.HostelName_RM.DefaultCellStyle = dataGridViewCellStyle15;
            this.HostelName_RM.HeaderText = "Hostel Name";
            this.HostelName_RM.MinimumWidth = 60;
            this.HostelName_RM.Name = "HostelName_RM";
            this.HostelName_RM.ReadOnly = true;
            this.HostelName_RM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(238, 30);
            this.panel4.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtRoomNoSearch);
            this.panel3.Controls.Add(this.pbRoomNoSearch);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(238, 20);
            this.panel3.TabIndex = 2;
            // 
            // txtRoomNoSearch
            // 
            this.txtRoomNoSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRoomNoSearch.Location = new System.Drawing.Point(63, 0);
            this.txtRoomNoSearch.MaxLength = 20;
            this.txtRoomNoSearch.Name = "txtRoomNoSearch";
            this.txtRoomNoSearch.Size = new System.Drawing.Size(157, 20);
            this.txtRoomNoSearch.TabIndex = 161;
            this.txtRoomNoSearch.TextChanged += new System.EventHandler(this.txtRoomNoSearch_TextChanged);
            // 
            // pbRoomNoSearch
            // 
            this.pbRoomNoSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbRoomNoSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbRoomNoSearch.Image")));
            this.pbRoomNoSearch.Location = new System.Drawing.Point(220, 0);
            this.pbRoomNoSearch.Name = "pbRoomNoSearch";
            this.pbRoomNoSearch.Size = new System.Drawing.Size(18, 20);
            this.pbRoomNoSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRoomNoSearch.TabIndex = 160;
            this.pbRoomNoSearch.TabStop = false;
            // 
            // label52
            // 
            this.label52.Dock = System.Windows.Forms.DockStyle.Left;
            this.label52.Location = new System.Drawing.Point(0, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(63, 20);
            this.label52.TabIndex = 158;
            this.label52.Text = "Room No. :";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnDelete_RM);
            this.panel5.Controls.Add(this.btnClear_RM);
            this.panel5.Controls.Add(this.btnSave_RM);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 468);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(616, 40);
            this.panel5.TabIndex = 0;
            // 
            // btnDelete_RM
            // 
            this.btnDelete_RM.Enabled = false;
            this.btnDelete_RM.Location = new System.Drawing.Point(350, 9);
            this.btnDelete_RM.Name = "btnDelete_RM";
            this.btnDelete_RM.Size = new System.Drawing.Size(52, 22);
            this.btnDelete_RM.TabIndex = 13;
            this.btnDelete_RM.Text = "Delete";
            this.btnDelete_RM.UseVisualStyleBackColor = true;
            this.btnDelete_RM.Click += new System.EventHandler(this.btnDelete_RM_Click);
            // 
            // btnClear_RM
            // 
            this.btnClear_RM.Location = new System.Drawing.Point(292, 9);
            this.btnClear_RM.Name = "btnClear_RM";
            this.btnClear_RM.Size = new System.Drawing.Size(52, 22);
            this.btnClear_RM.TabIndex = 12;
            this.btnClear_RM.Text = "Clear";
            this.btnClear_RM.UseVisualStyleBackColor = true;
            this.btnClear_RM.Click += new System.EventHandler(this.btnClear_RM_Click);
            // 
            // btnSave_RM
            // 
            this.btnSave_RM.Location = new System.Drawing.Point(234, 9);
            this.btnSave_RM.Name = "btnSave_RM";
            this.btnSave_RM.Size = new System.Drawing.Size(52, 22);
            this.btnSave_RM.TabIndex = 11;
            this.btnSave_RM.Text = "Save";
            this.btnSave_RM.UseVisualStyleBackColor = true;
            this.btnSave_RM.Click += new System.EventHandler(this.btnSave_RM_Click);
            // 
            // tpHostelManagement
            // 
            this.tpHostelManagement.Controls.Add(this.pnlMain);
            this.tpHostelManagement.Location = new System.Drawing.Point(4, 22);
            this.tpHostelManagement.Name = "tpHostelManagement";
            this.tpHostelManagement.Padding = new System.Windows.Forms.Padding(3);
            this.tpHostelManagement.Size = new System.Drawing.Size(622, 514);
            this.tpHostelManagement.TabIndex = 0;
            this.tpHostelManagement.Text = "Hostel Management";
            this.tpHostelManagement.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.scHostel);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(3, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(616, 508);
            this.pnlMain.TabIndex = 0;
            // 
            // scHostel
            // 
            this.scHostel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scHostel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHostel.Location = new System.Drawing.Point(0, 0);
            this.scHostel.Name = "scHostel";
            this.scHostel.Panel1.Controls.Add(this.groupBox3);
            this.scHostel.Panel1.Controls.Add(this.gbFacilities);
            this.scHostel.Panel1.Controls.Add(this.groupBox1);
            this.scHostel.Panel2.Controls.Add(this.dgvHostel);
            this.scHostel.Panel2.Controls.Add(this.panel2);
            this.scHostel.Size = new System.Drawing.Size(616, 468);
            this.scHostel.SplitterDistance = 426;
            this.scHostel.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlBusFacility);
            this.groupBox3.Controls.Add(this.chkBusFacility);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 335);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(424, 131);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Transport";
            // 
            // pnlBusFacility
            // 
            this.pnlBusFacility.Controls.Add(this.cboKMRailway);
            this.pnlBusFacility.Controls.Add(this.cboKMBus);
            this.pnlBusFacility.Controls.Add(this.cboKMAirport);
            this.pnlBusFacility.Controls.Add(this.cboKMSchool);
            this.pnlBusFacility.Controls.Add(this.txtDistanceFromRailwayStation);
            this.pnlBusFacility.Controls.Add(this.label10);
            this.pnlBusFacility.Controls.Add(this.txtDistanceFromBusStation);
            this.pnlBusFacility.Controls.Add(this.label7);
            this.pnlBusFacility.Controls.Add(this.txtDistanceFromAirport);
            this.pnlBusFacility.Controls.Add(this.label6);
            this.pnlBusFacility.Controls.Add(this.txtDistanceFromSchool);
            this.pnlBusFacility.Controls.Add(this.label5);
            this.pnlBusFacility.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBusFacility.Enabled = false;
            this.pnlBusFacility.Location = new System.Drawing.Point(3, 38);
            this.pnlBusFacility.Name = "pnlBusFacility";
            this.pnlBusFacility.Size = new System.Drawing.Size(418, 90);
            this.pnlBusFacility.TabIndex = 2;
            // 
            // cboKMRailway
            // 
            this.cboKMRailway.FormattingEnabled = true;
            this.cboKMRailway.Items.AddRange(new object[] {
            "KM",
            "M"});
            this.cboKMRailway.Location = new System.Drawing.Point(215, 65);
            this.cboKMRailway.Name = "cboKMRailway";
            this.cboKMRailway.Size = new System.Drawing.Size(36, 21);
            this.cboKMRailway.TabIndex = 131;
            // 
            // cboKMBus
            // 
            this.cboKMBus.FormattingEnabled = true;
            this.cboKMBus.Items.AddRange(new object[] {
            "KM",
            "M"});
            this.cboKMBus.Location = new System.Drawing.Point(215, 45);
            this.cboKMBus.Name = "cboKMBus";
            this.cboKMBus.Size = new System.Drawing.Size(36, 21);
            this.cboKMBus.TabIndex = 130;
            // 
            // cboKMAirport
            // 
            this.cboKMAirport.FormattingEnabled = true;
            this.cboKMAirport.Items.AddRange(new object[] {
            "KM",
            "M"});
            this.cboKMAirport.Location = new System.Drawing.Point(215, 24);
            this.cboKMAirport.Name = "cboKMAirport";
            this.cboKMAirport.Size = new System.Drawing.Size(36, 21);
            this.cboKMAirport.TabIndex = 129;
            // 
            // cboKMSchool
            // 
            this.cboKMSchool.FormattingEnabled = true;
            this.cboKMSchool.Items.AddRange(new object[] {
            "KM",
            "M"});
            this.cboKMSchool.Location = new System.Drawing.Point(215, 3);
            this.cboKMSchool.Name = "cboKMSchool";
            this.cboKMSchool.Size = new System.Drawing.Size(36, 21);
            this.cboKMSchool.TabIndex = 128;
            // 
            // txtDistanceFromRailwayStation
            // 
            this.txtDistanceFromRailwayStation.Location = new System.Drawing.Point(163, 66);
            this.txtDistanceFromRailwayStation.MaxLength = 8;
            this.txtDistanceFromRailwayStation.Name = "txtDistanceFromRailwayStation";
            this.txtDistanceFromRailwayStation.Size = new System.Drawing.Size(50, 20);
            this.txtDistanceFromRailwayStation.TabIndex = 127;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 126;
            this.label10.Text = "Distance From Railway Station :";
            // 
            // txtDistanceFromBusStation
            // 
            this.txtDistanceFromBusStation.Location = new System.Drawing.Point(163, 45);
            this.txtDistanceFromBusStation.MaxLength = 8;
            this.txtDistanceFromBusStation.Name = "txtDistanceFromBusStation";
            this.txtDistanceFromBusStation.Size = new System.Drawing.Size(50, 20);
            this.txtDistanceFromBusStation.TabIndex = 125;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 13);
            this.label7.TabIndex = 124;
            this.label7.Text = "Distance From Bus Station :";
            // 
            // txtDistanceFromAirport
            // 
            this.txtDistanceFromAirport.Location = new System.Drawing.Point(163, 24);
            this.txtDistanceFromAirport.MaxLength = 8;
            this.txtDistanceFromAirport.Name = "txtDistanceFromAirport";
            this.txtDistanceFromAirport.Size = new System.Drawing.Size(50, 20);
            this.txtDistanceFromAirport.TabIndex = 123;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 122;
            this.label6.Text = "Distance From Airport :";
            // 
            // txtDistanceFromSchool
            // 
            this.txtDistanceFromSchool.Location = new System.Drawing.Point(163, 3);
            this.txtDistanceFromSchool.MaxLength = 8;
            this.txtDistanceFromSchool.Name = "txtDistanceFromSchool";
            this.txtDistanceFromSchool.Size = new System.Drawing.Size(50, 20);
            this.txtDistanceFromSchool.TabIndex = 121;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Distance From School :";
            // 
            // chkBusFacility
            // 
            this.chkBusFacility.AutoSize = true;
            this.chkBusFacility.Location = new System.Drawing.Point(15, 13);
            this.chkBusFacility.Name = "chkBusFacility";
            this.chkBusFacility.Size = new System.Drawing.Size(131, 17);
            this.chkBusFacility.TabIndex = 1;
            this.chkBusFacility.Text = "Bus Facility To School";
            this.chkBusFacility.UseVisualStyleBackColor = true;
            this.chkBusFacility.CheckedChanged += new System.EventHandler(this.chkBusFacility_CheckedChanged);
            // 
            // gbFacilities
            // 
            this.gbFacilities.Controls.Add(this.chkCooking);
            this.gbFacilities.Controls.Add(this.chkInternet);
            this.gbFacilities.Controls.Add(this.chkAirCooler);
            this.gbFacilities.Controls.Add(this.chkLibrary);
            this.gbFacilities.Controls.Add(this.chkGym);
            this.gbFacilities.Controls.Add(this.chkCleaningServices);
            this.gbFacilities.Controls.Add(this.chkAttachedBathrooms);
            this.gbFacilities.Controls.Add(this.chkTV);
            this.gbFacilities.Controls.Add(this.chkAC);
            this.gbFacilities.Controls.Add(this.chkMess);
            this.gbFacilities.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFacilities.Location = new System.Drawing.Point(0, 250);
            this.gbFacilities.Name = "gbFacilities";
            this.gbFacilities.Size = new System.Drawing.Size(424, 85);
            this.gbFacilities.TabIndex = 1;
            this.gbFacilities.TabStop = false;
            this.gbFacilities.Text = "Facilities";
            // 
            // chkCooking
            // 
            this.chkCooking.AutoSize = true;
            this.chkCooking.Location = new System.Drawing.Point(351, 20);
            this.chkCooking.Name = "chkCooking";
            this.chkCooking.Size = new System.Drawing.Size(65, 17);
            this.chkCooking.TabIndex = 11;
            this.chkCooking.Text = "Cooking";
            this.chkCooking.UseVisualStyleBackColor = true;
            // 
            // chkInternet
            // 
            this.chkInternet.AutoSize = true;
            this.chkInternet.Location = new System.Drawing.Point(257, 64);
            this.chkInternet.Name = "chkInternet";
            this.chkInternet.Size = new System.Drawing.Size(62, 17);
            this.chkInternet.TabIndex = 10;
            this.chkInternet.Text = "Internet";
            this.chkInternet.UseVisualStyleBackColor = true;
            // 
            // chkAirCooler
            // 
            this.chkAirCooler.AutoSize = true;
            this.chkAirCooler.Location = new System.Drawing.Point(257, 42);
            this.chkAirCooler.Name = "chkAirCooler";
            this.chkAirCooler.Size = new System.Drawing.Size(71, 17);
            this.chkAirCooler.TabIndex = 9;
            this.chkAirCooler.Text = "Air Cooler";
            this.chkAirCooler.UseVisualStyleBackColor = true;
            // 
            // chkLibrary
            // 
            this.chkLibrary.AutoSize = true;
            this.chkLibrary.Location = new System.Drawing.Point(257, 20);
            this.chkLibrary.Name = "chkLibrary";
            this.chkLibrary.Size = new System.Drawing.Size(57, 17);
            this.chkLibrary.TabIndex = 8;
            this.chkLibrary.Text = "Library";
            this.chkLibrary.UseVisualStyleBackColor = true;
            // 
            // chkGym
            // 
            this.chkGym.AutoSize = true;
            this.chkGym.Location = new System.Drawing.Point(98, 64);
            this.chkGym.Name = "chkGym";
            this.chkGym.Size = new System.Drawing.Size(47, 17);
            this.chkGym.TabIndex = 7;
            this.chkGym.Text = "Gym";
            this.chkGym.UseVisualStyleBackColor = true;
            // 
            // chkCleaningServices
            // 
            this.chkCleaningServices.AutoSize = true;
            this.chkCleaningServices.Location = new System.Drawing.Point(98, 42);
            this.chkCleaningServices.Name = "chkCleaningServices";
            this.chkCleaningServices.Size = new System.Drawing.Size(111, 17);
            this.chkCleaningServices.TabIndex = 6;
            this.chkCleaningServices.Text = "Cleaning Services";
            this.chkCleaningServices.UseVisualStyleBackColor = true;
            // 
            // chkAttachedBathrooms
            // 
            this.chkAttachedBathrooms.AutoSize = true;
            this.chkAttachedBathrooms.Location = new System.Drawing.Point(98, 20);
            this.chkAttachedBathrooms.Name = "chkAttachedBathrooms";
            this.chkAttachedBathrooms.Size = new System.Drawing.Size(122, 17);
            this.chkAttachedBathrooms.TabIndex = 5;
            this.chkAttachedBathrooms.Text = "Attached Bathrooms";
            this.chkAttachedBathrooms.UseVisualStyleBackColor = true;
            // 
            // chkTV
            // 
            this.chkTV.AutoSize = true;
            this.chkTV.Location = new System.Drawing.Point(10, 63);
            this.chkTV.Name = "chkTV";
            this.chkTV.Size = new System.Drawing.Size(40, 17);
            this.chkTV.TabIndex = 4;
            this.chkTV.Text = "TV";
            this.chkTV.UseVisualStyleBackColor = true;
            // 
            // chkAC
            // 
            this.chkAC.AutoSize = true;
            this.chkAC.Location = new System.Drawing.Point(10, 41);
            this.chkAC.Name = "chkAC";
            this.chkAC.Size = new System.Drawing.Size(40, 17);
            this.chkAC.TabIndex = 3;
            this.chkAC.Text = "AC";
            this.chkAC.UseVisualStyleBackColor = true;
            // 
            // chkMess
            // 
            this.chkMess.AutoSize = true;
            this.chkMess.Location = new System.Drawing.Point(10, 19);
            this.chkMess.Name = "chkMess";
            this.chkMess.Size = new System.Drawing.Size(51, 17);
            this.chkMess.TabIndex = 2;
            this.chkMess.Text = "Mess";
            this.chkMess.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label105);
            this.groupBox1.Controls.Add(this.txtTotalRooms);
            this.groupBox1.Controls.Add(this.txtPincode);
            this.groupBox1.Controls.Add(this.txtContactNo);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblLNameMark);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.pb_snap);
            this.groupBox1.Controls.Add(this.cboWardenName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboCity);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.cboState);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtHostelName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtHostelNo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hostel Details";
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(234, 217);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(101, 13);
            this.label105.TabIndex = 164;
            this.label105.Text = "upload upto 200 kb image";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalRooms
            // 
            this.txtTotalRooms.Location = new System.Drawing.Point(101, 222);
            this.txtTotalRooms.MaxLength = 8;
            this.txtTotalRooms.Name = "txtTotalRooms";
            this.txtTotalRooms.Size = new System.Drawing.Size(50, 20);
            this.txtTotalRooms.TabIndex = 132;
            // 
            // txtPincode
            // 
            this.txtPincode.Location = new System.Drawing.Point(384, 148);
            this.txtPincode.MaxLength = 8;
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.Size = new System.Drawing.Size(50, 20);
            this.txtPincode.TabIndex = 120;
            // 
            // txtContactNo
            // 
            this.txtContactNo.Location = new System.Drawing.Point(101, 172);
            this.txtContactNo.MaxLength = 20;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(120, 20);
            this.txtContactNo.TabIndex = 123;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(9, 196);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 14);
            this.label16.TabIndex = 126;
            this.label16.Text = "Warden Name :\r\n";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(8, 210);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 14);
            this.label50.TabIndex = 139;
            this.label50.Text = "(Non-Teaching Staff)";
            this.label50.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(2, 228);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 13);
            this.label19.TabIndex = 138;
            this.label19.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(2, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 13);
            this.label18.TabIndex = 137;
            this.label18.Text = "*";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(2, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 13);
            this.label17.TabIndex = 136;
            this.label17.Text = "*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(212, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 13);
            this.label15.TabIndex = 135;
            this.label15.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(93, 149);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 13);
            this.label14.TabIndex = 134;
            this.label14.Text = "*";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(9, 228);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 133;
            this.label13.Text = "Total Rooms :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(2, 197);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 131;
            this.label12.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(2, 175);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 13);
            this.label11.TabIndex = 130;
            this.label11.Text = "*";
            // 
            // lblLNameMark
            // 
            this.lblLNameMark.AutoSize = true;
            this.lblLNameMark.ForeColor = System.Drawing.Color.Red;
            this.lblLNameMark.Location = new System.Drawing.Point(2, 38);
            this.lblLNameMark.Name = "lblLNameMark";
            this.lblLNameMark.Size = new System.Drawing.Size(11, 13);
            this.lblLNameMark.TabIndex = 129;
            this.lblLNameMark.Text = "*";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(290, 232);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 127;
            this.label33.Text = "Add Photo";
            this.label33.Click += new System.EventHandler(this.label33_Click);
            // 
            // pb_snap
            // 
            this.pb_snap.BackColor = System.Drawing.Color.Gainsboro;
            this.pb_snap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_snap.Image = ((System.Drawing.Image)(resources.GetObject("pb_snap.Image")));
            this.pb_snap.Location = new System.Drawing.Point(339, 171);
            this.pb_snap.Name = "pb_snap";
            this.pb_snap.Size = new System.Drawing.Size(94, 74);
            this.pb_snap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_snap.TabIndex = 128;
            this.pb_snap.TabStop = false;
            this.pb_snap.Click += new System.EventHandler(this.label33_Click);
            // 
            // cboWardenName
            // 
            this.cboWardenName.FormattingEnabled = true;
            this.cboWardenName.Location = new System.Drawing.Point(101, 196);
            this.cboWardenName.Name = "cboWardenName";
            this.cboWardenName.Size = new System.Drawing.Size(120, 21);
            this.cboWardenName.TabIndex = 125;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 124;
            this.label4.Text = "Contact Number :";
            // 
            // cboCity
            // 
            this.cboCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCity.DropDownHeight = 90;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.IntegralHeight = false;
            this.cboCity.Location = new System.Drawing.Point(129, 148);
            this.cboCity.MaxLength = 25;
            this.cboCity.Name = "cboCity";
            this.cboCity.Size = new System.Drawing.Size(77, 21);
            this.cboCity.TabIndex = 118;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(336, 153);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(52, 13);
            this.label41.TabIndex = 122;
            this.label41.Text = "Pincode :";
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownHeight = 90;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(253, 148);
            this.cboState.MaxLength = 50;
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(80, 21);
            this.cboState.TabIndex = 119;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(219, 151);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 13);
            this.label40.TabIndex = 121;
            this.label40.Text = "State :";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(101, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 117;
            this.label9.Text = "City :";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(101, 103);
            this.txtAddress.MaxLength = 250;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(333, 43);
            this.txtAddress.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Address :";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(101, 57);
            this.txtDescription.MaxLength = 250;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(333, 43);
            this.txtDescription.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Description :";
            // 
            // txtHostelName
            // 
            this.txtHostelName.Location = new System.Drawing.Point(101, 35);
            this.txtHostelName.MaxLength = 250;
            this.txtHostelName.Name = "txtHostelName";
            this.txtHostelName.Size = new System.Drawing.Size(333, 20);
            this.txtHostelName.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Hostel Name :";
            // 
            // txtHostelNo
            // 
            this.txtHostelNo.Location = new System.Drawing.Point(101, 13);
            this.txtHostelNo.MaxLength = 50;
            this.txtHostelNo.Name = "txtHostelNo";
            this.txtHostelNo.Size = new System.Drawing.Size(120, 20);
            this.txtHostelNo.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(9, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Hostel No. :";
            // 
            // dgvHostel
            // 
            this.dgvHostel.AllowUserToAddRows = false;
            this.dgvHostel.AllowUserToResizeRows = false;
            this.dgvHostel.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(163)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHostel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvHostel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHostel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hostelid,
            this.srno,
            this.hostelname,
            this.hostelno});
            this.dgvHostel.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvHostel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHostel.EnableHeadersVisualStyles = false;
            this.dgvHostel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvHostel.Location = new System.Drawing.Point(0, 28);
            this.dgvHostel.Name = "dgvHostel";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHostel.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvHostel.RowHeadersVisible = false;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvHostel.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvHostel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHostel.Size = new System.Drawing.Size(184, 438);
            this.dgvHostel.TabIndex = 10;
            this.dgvHostel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHostel_CellDoubleClick);
            // 
            // hostelid
            // 
            this.hostelid.DataPropertyName = "HostelId";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.hostelid.DefaultCellStyle = dataGridViewCellStyle19;
            this.hostelid.HeaderText = "Hostel Id";
            this.hostelid.MaxInputLength = 6;
            this.hostelid.Name = "hostelid";
            this.hostelid.ReadOnly = true;
            this.hostelid.Visible = false;
            // 
            // srno
            // 
            this.srno.DataPropertyName = "SrNo";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.srno.DefaultCellStyle = dataGridViewCellStyle20;
            this.srno.HeaderText = "Sr. No";
            this.srno.Name = "srno";
            this.srno.ReadOnly = true;
            this.srno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.srno.Width = 50;
            // 
            // hostelname
            // 
            this.hostelname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.hostelname.DataPropertyName = "HostelName";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.hostelname.DefaultCellStyle = dataGridViewCellStyle21;
            this.hostelname.HeaderText = "Hostel Name";
            this.hostelname.MinimumWidth = 60;
            this.hostelname.Name = "hostelname";
            this.hostelname.ReadOnly = true;
            this.hostelname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // hostelno
            // 
            this.hostelno.DataPropertyName = "HostelNo";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.NullValue = "0";
            this.hostelno.DefaultCellStyle = dataGridViewCellStyle22;
            this.hostelno.HeaderText = "Hostel No.";
            this.hostelno.MaxInputLength = 7;
            this.hostelno.Name = "hostelno";
            this.hostelno.ReadOnly = true;
            this.hostelno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hostelno.Width = 80;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlSearchBottom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(184, 28);
            this.panel2.TabIndex = 0;
            // 
            // pnlSearchBottom
            // 
            this.pnlSearchBottom.Controls.Add(this.txtHostelNameSearch);
            this.pnlSearchBottom.Controls.Add(this.pbHostelNameSearch);
            this.pnlSearchBottom.Controls.Add(this.label51);
            this.pnlSearchBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSearchBottom.Location = new System.Drawing.Point(0, 8);
            this.pnlSearchBottom.Name = "pnlSearchBottom";
            this.pnlSearchBottom.Size = new System.Drawing.Size(184, 20);
            this.pnlSearchBottom.TabIndex = 2;
            // 
            // txtHostelNameSearch
            // 
            this.txtHostelNameSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHostelNameSearch.Location = new System.Drawing.Point(43, 0);
            this.txtHostelNameSearch.MaxLength = 20;
            this.txtHostelNameSearch.Name = "txtHostelNameSearch";
            this.txtHostelNameSearch.Size = new System.Drawing.Size(123, 20);
            this.txtHostelNameSearch.TabIndex = 161;
            this.txtHostelNameSearch.TextChanged += new System.EventHandler(this.txtHostelNameSearch_TextChanged);
            // 
            // pbHostelNameSearch
            // 
            this.pbHostelNameSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbHostelNameSearch.Image = ((System.Drawing.Image)(resources.GetObject("pbHostelNameSearch.Image")));
            this.pbHostelNameSearch.Location = new System.Drawing.Point(166, 0);
            this.pbHostelNameSearch.Name = "pbHostelNameSearch";
            this.pbHostelNameSearch.Size = new System.Drawing.Size(18, 20);
            this.pbHostelNameSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHostelNameSearch.TabIndex = 160;
            this.pbHostelNameSearch.TabStop = false;
            // 
            // label51
            // 
            this.label51.Dock = System.Windows.Forms.DockStyle.Left;
            this.label51.Location = new System.Drawing.Point(0, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(43, 20);
            this.label51.TabIndex = 158;
            this.label51.Text = "Name :";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnDelete);
            this.pnlBottom.Controls.Add(this.btnClear);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 468);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(616, 40);
            this.pnlBottom.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(350, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(292, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(52, 22);
            this.btnClear.TabIndex = 12;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(234, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmHostel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tcHostel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHostel";
            this.Text = "frmHostel";
            this.Load += new System.EventHandler(this.frmHostel_Load);
            this.Resize += new System.EventHandler(this.frmHostel_Resize);
            this.tcHostel.ResumeLayout(false);
            this.tpHostelRegister.ResumeLayout(false);
            this.pnlMain_HR.ResumeLayout(false);
            this.scHostelRegister.Panel1.ResumeLayout(false);
            this.scHostelRegister.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scHostelRegister)).EndInit();
            this.scHostelRegister.ResumeLayout(false);
            this.gbDiscontinue_HR.ResumeLayout(false);
            this.gbDiscontinue_HR.PerformLayout();
            this.gbHostelRegister_HR.ResumeLayout(false);
            this.gbHostelRegister_HR.PerformLayout();
            this.pnlRegType_HR.ResumeLayout(false);
            this.pnlRegType_HR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch_HR)).EndInit();
            this.pnlRegTop.ResumeLayout(false);
            this.pnlRegTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHostelRegister)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.tpRoomManagement.ResumeLayout(false);
            this.pnlMain_RM.ResumeLayout(false);
            this.scRoomManagement.Panel1.ResumeLayout(false);
            this.scRoomManagement.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRoomManagement)).EndInit();
            this.scRoomManagement.ResumeLayout(false);
            this.gbFacilities_RM.ResumeLayout(false);
            this.gbFacilities_RM.PerformLayout();
            this.gbRoomDetails.ResumeLayout(false);
            this.gbRoomDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomManagement)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRoomNoSearch)).EndInit();
            this.panel5.ResumeLayout(false);
            this.tpHostelManagement.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.scHostel.Panel1.ResumeLayout(false);
            this.scHostel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scHostel)).EndInit();
            this.scHostel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlBusFacility.ResumeLayout(false);
            this.pnlBusFacility.PerformLayout();
            this.gbFacilities.ResumeLayout(false);
            this.gbFacilities.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_snap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHostel)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlSearchBottom.ResumeLayout(false);
            this.pnlSearchBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHostelNameSearch)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tcHostel;
        private System.Windows.Forms.TabPage tpHostelManagement;
        private System.Windows.Forms.TabPage tpRoomManagement;
        private System.Windows.Forms.TabPage tpHostelRegister;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.SplitContainer scHostel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox gbFacilities;
        private System.Windows.Forms.GroupBox groupBox1;
        private SM.UserComponents.clsAlphaNumTbx txtAddress;
        private System.Windows.Forms.Label label3;
        private SM.UserComponents.clsAlphaNumTbx txtDescription;
        private System.Windows.Forms.Label label2;
        private SM.UserComponents.clsAlphaNumTbx txtHostelName;
        private System.Windows.Forms.Label label1;
        private SM.UserComponents.clsAlphaNumTbx txtHostelNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ClsComboBox cboWardenName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pb_snap;
        private System.Windows.Forms.Panel pnlBusFacility;
        private SM.UserComponents.ClsNumbers txtDistanceFromBusStation;
        private System.Windows.Forms.Label label7;
        private SM.UserComponents.ClsNumbers txtDistanceFromAirport;
        private System.Windows.Forms.Label label6;
        private SM.UserComponents.ClsNumbers txtDistanceFromSchool;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkBusFacility;
        private SM.UserComponents.ClsNumbers txtDistanceFromRailwayStation;
        private System.Windows.Forms.Label label10;
        private SM.UserComponents.ClsComboBox cboKMRailway;
        private SM.UserComponents.ClsComboBox cboKMBus;
        private SM.UserComponents.ClsComboBox cboKMAirport;
        private SM.UserComponents.ClsComboBox cboKMSchool;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvHostel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblLNameMark;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private SM.UserComponents.ComButton btnDelete;
        private SM.UserComponents.ComButton btnClear;
        private SM.UserComponents.ComButton btnSave;
        private System.Windows.Forms.CheckBox chkCooking;
        private System.Windows.Forms.CheckBox chkInternet;
        private System.Windows.Forms.CheckBox chkAirCooler;
        private System.Windows.Forms.CheckBox chkLibrary;
        private System.Windows.Forms.CheckBox chkGym;
        private System.Windows.Forms.CheckBox chkCleaningServices;
        private System.Windows.Forms.CheckBox chkAttachedBathrooms;
        private System.Windows.Forms.CheckBox chkTV;
        private System.Windows.Forms.CheckBox chkAC;
        private System.Windows.Forms.CheckBox chkMess;
        private System.Windows.Forms.Panel pnlMain_RM;
        private System.Windows.Forms.SplitContainer scRoomManagement;
        private System.Windows.Forms.GroupBox gbFacilities_RM;
        private System.Windows.Forms.CheckBox chkCooking_RM;
        private System.Windows.Forms.CheckBox chkInternet_RM;
        private System.Windows.Forms.CheckBox chkAirCooler_RM;
        private System.Windows.Forms.CheckBox chkAttachedBathrooms_RM;
        private System.Windows.Forms.CheckBox chkTV_RM;
        private System.Windows.Forms.CheckBox chkAC_RM;
        private System.Windows.Forms.GroupBox gbRoomDetails;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private SM.UserComponents.ClsComboBox cboHostelName_RM;
        private SM.UserComponents.clsAlphaNumTbx txtDescription_RM;
        private System.Windows.Forms.Label label43;
        private SM.UserComponents.clsAlphaNumTbx txtRoomNo_RM;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.DataGridView dgvRoomManagement;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private SM.UserComponents.ComButton btnDelete_RM;
        private SM.UserComponents.ComButton btnClear_RM;
        private SM.UserComponents.ComButton btnSave_RM;
        private System.Windows.Forms.Panel pnlMain_HR;
        private System.Windows.Forms.SplitContainer scHostelRegister;
        private System.Windows.Forms.GroupBox gbDiscontinue_HR;
        private System.Windows.Forms.GroupBox gbHostelRegister_HR;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private SM.UserComponents.ClsComboBox cboHostelName_HR;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView dgvHostelRegister;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private SM.UserComponents.ComButton btnDelete_HR;
        private SM.UserComponents.ComButton btnClear_HR;
        private SM.UserComponents.ComButton btnSave_HR;
        private SM.UserComponents.ClsComboBox cboRoomNo_HR;
        private System.Windows.Forms.Panel pnlRegType_HR;
        private System.Windows.Forms.Panel pnlRegTop;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pbSearch_HR;
        private System.Windows.Forms.RadioButton rbtnStaff_HR;
        private System.Windows.Forms.RadioButton rbtnStudent_HR;
        private SM.UserComponents.ClsNumbers txtChargePerSession_HR;
        private System.Windows.Forms.Label label31;
        private SM.UserComponents.ClsNumbers txtChargePerMonth_HR;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DateTimePicker dtpEndDate_HR;
        private System.Windows.Forms.DateTimePicker dtpStartDate_HR;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private SM.UserComponents.clsAlphaNumTbx txtRegNo_HR;
        private System.Windows.Forms.Label label38;
        public SM.UserComponents.clsAlphaNumTbx txtRegName_HR;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblAllotted;
        private System.Windows.Forms.CheckBox chkDiscontinue_HR;
        private SM.UserComponents.clsAlphaNumTbx txtNameSearch_HR;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtnInactive_HR;
        private System.Windows.Forms.RadioButton rbtnActive_HR;
        private SM.UserComponents.clsAlphaNumTbx txtDiscontinueReason_HR;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.DateTimePicker dtpDiscontinueDate_HR;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private SM.UserComponents.ClsMobileNo txtContactNo;
        private SM.UserComponents.ClsMobileNo txtCapacity_RM;
        private SM.UserComponents.ClsMobileNo txtTotalRooms;
        private SM.UserComponents.ClsMobileNo txtPincode;
        private System.Windows.Forms.Panel pnlSearchBottom;
        private SM.UserComponents.clsAlphaNumTbx txtHostelNameSearch;
        private System.Windows.Forms.PictureBox pbHostelNameSearch;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel3;
        private SM.UserComponents.clsAlphaNumTbx txtRoomNoSearch;
        private System.Windows.Forms.PictureBox pbRoomNoSearch;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostelid;
        private System.Windows.Forms.DataGridViewTextBoxColumn srno;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostelname;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostelno;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrNo_RM;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo_RM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Capacity_RM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Allotted_RM;
        private System.Windows.Forms.DataGridViewTextBoxColumn HostelName_RM;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label label105;
    }
}
