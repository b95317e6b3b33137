namespace SM.Forms
{
    partial class frmTransportation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.tabCBSC_CCE = new System.Windows.Forms.TabControl();
            this.tabBusDetails = new System.Windows.Forms.TabPage();
            this.gbBD = new System.Windows.Forms.GroupBox();
            this.dgvBusDetails = new System.Windows.Forms.DataGridView();
            this.gbAddBus = new System.Windows.Forms.GroupBox();
            this.txtInsurancePolicy = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.dtpInsuranceExpiry = new System.Windows.Forms.DateTimePicker();
            this.label37 = new System.Windows.Forms.Label();
            this.pnlPassword = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtconfirmpass = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.txtpassword = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.chkChangePassword = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVendor = new SM.UserComponents.clsChar(this.components);
            this.txtConductor = new SM.UserComponents.clsChar(this.components);
            this.txtDriver = new SM.UserComponents.clsChar(this.components);
            this.txtBusCapacity = new SM.UserComponents.ClsNumbers(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnDeleteBD = new SM.UserComponents.ComButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.btnClearBD = new SM.UserComponents.ComButton(this.components);
            this.btnSaveBD = new SM.UserComponents.ComButton(this.components);
            this.txtBusRTORegistration = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtVendorPhone = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtConductorPhone = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtDriverPhone = new SM.UserComponents.ClsMobileNo(this.components);
            this.txtBusMake = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtVendorAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtBusNo = new SM.UserComponents.ClsNumbers(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.tabBusStops = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnSetForSession = new SM.UserComponents.ComButton(this.components);
            this.cboSession = new SM.UserComponents.ClsComboBox(this.components);
            this.lblNewSession = new System.Windows.Forms.Label();
            this.lblCurrentSession = new System.Windows.Forms.Label();
            this.gbBS = new System.Windows.Forms.GroupBox();
            this.dgvBusStops = new System.Windows.Forms.DataGridView();
            this.gbAddBusStop = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtStopName = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.btnDeleteBS = new SM.UserComponents.ComButton(this.components);
            this.btnClearBS = new SM.UserComponents.ComButton(this.components);
            this.btnSaveBS = new SM.UserComponents.ComButton(this.components);
            this.txtStopDescription = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblStopName = new System.Windows.Forms.Label();
            this.tabBusRoute = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.gbBR = new System.Windows.Forms.GroupBox();
            this.dgvBusRuote = new System.Windows.Forms.DataGridView();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSelCount = new System.Windows.Forms.Label();
            this.lblavaCount = new System.Windows.Forms.Label();
            this.comButton2 = new SM.UserComponents.ComButton(this.components);
            this.comButton1 = new SM.UserComponents.ComButton(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.lstSelectedStop = new System.Windows.Forms.ListView();
            this.lstAvailableStop = new System.Windows.Forms.ListView();
            this.label27 = new System.Windows.Forms.Label();
            this.btnRemove = new SM.UserComponents.ComButton(this.components);
            this.btnAdd = new SM.UserComponents.ComButton(this.components);
            this.btnDeleteBR = new SM.UserComponents.ComButton(this.components);
            this.btnClearBR = new SM.UserComponents.ComButton(this.components);
            this.btnSaveBR = new SM.UserComponents.ComButton(this.components);
            this.txtRouteDescription = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.cmbBusNumber = new SM.UserComponents.ClsComboBox(this.components);
            this.tabAssignStudentBus = new System.Windows.Forms.TabPage();
            this.lblBusFeesDetails = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.gbASB = new System.Windows.Forms.GroupBox();
            this.dgvAssignStudentBus = new System.Windows.Forms.DataGridView();
            this.gbStudentASB = new System.Windows.Forms.GroupBox();
            this.dgvStudentListASB = new SM.UserComponents.ClsGridControl(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cboBusFees = new SM.UserComponents.ClsComboBox(this.components);
            this.cmbClassASB = new SM.UserComponents.ClsComboBox(this.components);
            this.btnDeleteASB = new SM.UserComponents.ComButton(this.components);
            this.txtChargePerSession = new SM.UserComponents.ClsNumbers(this.components);
            this.btnClearASB = new SM.UserComponents.ComButton(this.components);
            this.btnSaveASB = new SM.UserComponents.ComButton(this.components);
            this.txtChargePerMonth = new SM.UserComponents.ClsNumbers(this.components);
            this.cmbBusStopASB = new SM.UserComponents.ClsComboBox(this.components);
            this.cmbBusNumberASB = new SM.UserComponents.ClsComboBox(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tabCBSC_CCE.SuspendLayout();
            this.tabBusDetails.SuspendLayout();
            this.gbBD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusDetails)).BeginInit();
            this.gbAddBus.SuspendLayout();
            this.pnlPassword.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabBusStops.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusStops)).BeginInit();
            this.gbAddBusStop.SuspendLayout();
            this.tabBusRoute.SuspendLayout();
            this.gbBR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusRuote)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabAssignStudentBus.SuspendLayout();
            this.gbASB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignStudentBus)).BeginInit();
            this.gbStudentASB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentListASB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(236, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "Transportation";
            // 
            // tabCBSC_CCE
            // 
            this.tabCBSC_CCE.Controls.Add(this.tabBusDetails);
            this.tabCBSC_CCE.Controls.Add(this.tabBusStops);
            this.tabCBSC_CCE.Controls.Add(this.tabBusRoute);
            this.tabCBSC_CCE.Controls.Add(this.tabAssignStudentBus);
            this.tabCBSC_CCE.Location = new System.Drawing.Point(12, 27);
            this.tabCBSC_CCE.Multiline = true;
            this.tabCBSC_CCE.Name = "tabCBSC_CCE";
            this.tabCBSC_CCE.SelectedIndex = 0;
            this.tabCBSC_CCE.ShowToolTips = true;
            this.tabCBSC_CCE.Size = new System.Drawing.Size(606, 501);
            this.tabCBSC_CCE.TabIndex = 13;
            this.tabCBSC_CCE.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCBSC_CCE_Selected);
            // 
            // tabBusDetails
            // 
            this.tabBusDetails.BackColor = System.Drawing.Color.White;
            this.tabBusDetails.Controls.Add(this.gbBD);
            this.tabBusDetails.Controls.Add(this.gbAddBus);
            this.tabBusDetails.Location = new System.Drawing.Point(4, 22);
            this.tabBusDetails.Name = "tabBusDetails";
            this.tabBusDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabBusDetails.Size = new System.Drawing.Size(598, 475);
            this.tabBusDetails.TabIndex = 0;
            this.tabBusDetails.Text = "Bus Details";
            this.tabBusDetails.UseVisualStyleBackColor = true;
            // 
            // gbBD
            // 
            this.gbBD.Controls.Add(this.dgvBusDetails);
            this.gbBD.Location = new System.Drawing.Point(18, 288);
            this.gbBD.Name = "gbBD";
            this.gbBD.Size = new System.Drawing.Size(556, 180);
            this.gbBD.TabIndex = 14;
            this.gbBD.TabStop = false;
            // 
            // dgvBusDetails
            // 
            this.dgvBusDetails.AllowUserToAddRows = false;
            this.dgvBusDetails.AllowUserToDeleteRows = false;
            this.dgvBusDetails.AllowUserToResizeRows = false;
            this.dgvBusDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvBusDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBusDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvBusDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBusDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBusDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBusDetails.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBusDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBusDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBusDetails.EnableHeadersVisualStyles = false;
            this.dgvBusDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvBusDetails.Location = new System.Drawing.Point(3, 16);
            this.dgvBusDetails.Name = "dgvBusDetails";
            this.dgvBusDetails.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBusDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBusDetails.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBusDetails.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBusDetails.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            this.dgvBusDetails.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBusDetails.RowTemplate.ReadOnly = true;
            this.dgvBusDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBusDetails.Size = new System.Drawing.Size(550, 161);
            this.dgvBusDetails.TabIndex = 10;
            this.dgvBusDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBusDetails_CellDoubleClick);
            // 
            // gbAddBus
            // 
            this.gbAddBus.Controls.Add(this.txtInsurancePolicy);
            this.gbAddBus.Controls.Add(this.label38);
            this.gbAddBus.Controls.Add(this.dtpInsuranceExpiry);
            this.gbAddBus.Controls.Add(this.label37);
            this.gbAddBus.Controls.Add(this.pnlPassword);
            this.gbAddBus.Controls.Add(this.chkChangePassword);
            this.gbAddBus.Controls.Add(this.label6);
            this.gbAddBus.Controls.Add(this.label4);
            this.gbAddBus.Controls.Add(this.txtVendor);
            this.gbAddBus.Controls.Add(this.txtConductor);
            this.gbAddBus.Controls.Add(this.txtDriver);
            this.gbAddBus.Controls.Add(this.txtBusCapacity);
            this.gbAddBus.Controls.Add(this.label23);
            this.gbAddBus.Controls.Add(this.label24);
            this.gbAddBus.Controls.Add(this.btnDeleteBD);
            this.gbAddBus.Controls.Add(this.label5);
            this.gbAddBus.Controls.Add(this.btnClearBD);
            this.gbAddBus.Controls.Add(this.btnSaveBD);
            this.gbAddBus.Controls.Add(this.txtBusRTORegistration);
            this.gbAddBus.Controls.Add(this.txtVendorPhone);
            this.gbAddBus.Controls.Add(this.txtConductorPhone);
            this.gbAddBus.Controls.Add(this.txtDriverPhone);
            this.gbAddBus.Controls.Add(this.txtBusMake);
            this.gbAddBus.Controls.Add(this.txtVendorAddress);
            this.gbAddBus.Controls.Add(this.txtBusNo);
            this.gbAddBus.Controls.Add(this.label17);
            this.gbAddBus.Controls.Add(this.label16);
            this.gbAddBus.Controls.Add(this.label15);
            this.gbAddBus.Controls.Add(this.label14);
            this.gbAddBus.Controls.Add(this.label11);
            this.gbAddBus.Controls.Add(this.label10);
            this.gbAddBus.Controls.Add(this.label8);
            this.gbAddBus.Controls.Add(this.label7);
            this.gbAddBus.Controls.Add(this.label3);
            this.gbAddBus.Controls.Add(this.lblMark);
            this.gbAddBus.Controls.Add(this.lblCourseName);
            this.gbAddBus.Location = new System.Drawing.Point(18, 6);
            this.gbAddBus.Name = "gbAddBus";
            this.gbAddBus.Size = new System.Drawing.Size(556, 284);
            this.gbAddBus.TabIndex = 0;
            this.gbAddBus.TabStop = false;
            this.gbAddBus.Text = "Add Bus";
            // 
            // txtInsurancePolicy
            // 
            this.txtInsurancePolicy.Location = new System.Drawing.Point(93, 165);
            this.txtInsurancePolicy.MaxLength = 100;
            this.txtInsurancePolicy.Name = "txtInsurancePolicy";
            this.txtInsurancePolicy.Size = new System.Drawing.Size(265, 20);
            this.txtInsurancePolicy.TabIndex = 11;
            // 
            // label38
            // 
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(13, 168);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 13);
            this.label38.TabIndex = 146;
            this.label38.Text = "Insurance policy:";
            // 
            // dtpInsuranceExpiry
            // 
            this.dtpInsuranceExpiry.CustomFormat = "";
            this.dtpInsuranceExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInsuranceExpiry.Location = new System.Drawing.Point(400, 165);
            this.dtpInsuranceExpiry.Name = "dtpInsuranceExpiry";
            this.dtpInsuranceExpiry.Size = new System.Drawing.Size(99, 20);
            this.dtpInsuranceExpiry.TabIndex = 12;
            this.dtpInsuranceExpiry.Value = new System.DateTime(2009, 12, 14, 0, 0, 0, 0);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(358, 168);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Expiry :";
            // 
            // pnlPassword
            // 
            this.pnlPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPassword.Controls.Add(this.panel2);
            this.pnlPassword.Controls.Add(this.txtconfirmpass);
            this.pnlPassword.Controls.Add(this.label22);
            this.pnlPassword.Controls.Add(this.txtpassword);
            this.pnlPassword.Controls.Add(this.label31);
            this.pnlPassword.Location = new System.Drawing.Point(92, 206);
            this.pnlPassword.Name = "pnlPassword";
            this.pnlPassword.Size = new System.Drawing.Size(405, 45);
            this.pnlPassword.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.lblUserName);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(403, 17);
            this.panel2.TabIndex = 6;
            // 
            // label36
            // 
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(2, 2);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 13);
            this.label36.TabIndex = 145;
            this.label36.Text = "UserName :";
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUserName.Location = new System.Drawing.Point(68, 2);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(130, 13);
            this.lblUserName.TabIndex = 144;
            this.lblUserName.Text = "*";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(204, 1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(197, 14);
            this.label33.TabIndex = 143;
            this.label33.Text = "ie.  <ReferenceNo> - <BusNumber>";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtconfirmpass
            // 
            this.txtconfirmpass.Location = new System.Drawing.Point(283, 21);
            this.txtconfirmpass.MaxLength = 20;
            this.txtconfirmpass.Name = "txtconfirmpass";
            this.txtconfirmpass.PasswordChar = '*';
            this.txtconfirmpass.Size = new System.Drawing.Size(114, 20);
            this.txtconfirmpass.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(186, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(97, 13);
            this.label22.TabIndex = 5;
            this.label22.Text = "Confirm Password :";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(66, 21);
            this.txtpassword.MaxLength = 20;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(114, 20);
            this.txtpassword.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(3, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "Password :";
            // 
            // chkChangePassword
            // 
            this.chkChangePassword.AutoSize = true;
            this.chkChangePassword.Location = new System.Drawing.Point(15, 188);
            this.chkChangePassword.Name = "chkChangePassword";
            this.chkChangePassword.Size = new System.Drawing.Size(112, 17);
            this.chkChangePassword.TabIndex = 13;
            this.chkChangePassword.Text = "Change Password";
            this.chkChangePassword.UseVisualStyleBackColor = true;
            this.chkChangePassword.Visible = false;
            this.chkChangePassword.CheckedChanged += new System.EventHandler(this.chkChangePassword_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(252, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 13);
            this.label6.TabIndex = 140;
            this.label6.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(7, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 13);
            this.label4.TabIndex = 139;
            this.label4.Text = "*";
            // 
            // txtVendor
            // 
            this.txtVendor.Location = new System.Drawing.Point(357, 69);
            this.txtVendor.MaxLength = 30;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(142, 20);
            this.txtVendor.TabIndex = 8;
            // 
            // txtConductor
            // 
            this.txtConductor.Location = new System.Drawing.Point(357, 20);
            this.txtConductor.MaxLength = 30;
            this.txtConductor.Name = "txtConductor";
            this.txtConductor.Size = new System.Drawing.Size(142, 20);
            this.txtConductor.TabIndex = 6;
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(93, 118);
            this.txtDriver.MaxLength = 30;
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(142, 20);
            this.txtDriver.TabIndex = 4;
            // 
            // txtBusCapacity
            // 
            this.txtBusCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtBusCapacity.Location = new System.Drawing.Point(93, 93);
            this.txtBusCapacity.MaxLength = 3;
            this.txtBusCapacity.Name = "txtBusCapacity";
            this.txtBusCapacity.Size = new System.Drawing.Size(142, 22);
            this.txtBusCapacity.TabIndex = 3;
            this.txtBusCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBusCapacity_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(7, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 13);
            this.label23.TabIndex = 138;
            this.label23.Text = "*";
            // 
            // label24
            // 
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(13, 100);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.TabIndex = 136;
            this.label24.Text = "BusCapacity";
            // 
            // btnDeleteBD
            // 
            this.btnDeleteBD.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteBD.Enabled = false;
            this.btnDeleteBD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteBD.Location = new System.Drawing.Point(315, 255);
            this.btnDeleteBD.Name = "btnDeleteBD";
            this.btnDeleteBD.Size = new System.Drawing.Size(56, 21);
            this.btnDeleteBD.TabIndex = 17;
            this.btnDeleteBD.Text = "Delete";
            this.btnDeleteBD.UseVisualStyleBackColor = false;
            this.btnDeleteBD.Visible = false;
            this.btnDeleteBD.Click += new System.EventHandler(this.btnDeleteBD_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(7, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 13);
            this.label5.TabIndex = 135;
            this.label5.Text = "*";
            // 
            // btnClearBD
            // 
            this.btnClearBD.BackColor = System.Drawing.Color.Transparent;
            this.btnClearBD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClearBD.Location = new System.Drawing.Point(263, 255);
            this.btnClearBD.Name = "btnClearBD";
            this.btnClearBD.Size = new System.Drawing.Size(48, 21);
            this.btnClearBD.TabIndex = 16;
            this.btnClearBD.Text = "Clear";
            this.btnClearBD.UseVisualStyleBackColor = false;
            this.btnClearBD.Click += new System.EventHandler(this.btnClearBD_Click);
            // 
            // btnSaveBD
            // 
            this.btnSaveBD.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveBD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveBD.Location = new System.Drawing.Point(185, 255);
            this.btnSaveBD.Name = "btnSaveBD";
            this.btnSaveBD.Size = new System.Drawing.Size(74, 21);
            this.btnSaveBD.TabIndex = 15;
            this.btnSaveBD.Text = "Save";
            this.btnSaveBD.UseVisualStyleBackColor = false;
            this.btnSaveBD.Click += new System.EventHandler(this.btnSaveBD_Click);
            // 
            // txtBusRTORegistration
            // 
            this.txtBusRTORegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtBusRTORegistration.Location = new System.Drawing.Point(93, 67);
            this.txtBusRTORegistration.MaxLength = 20;
            this.txtBusRTORegistration.Name = "txtBusRTORegistration";
            this.txtBusRTORegistration.Size = new System.Drawing.Size(142, 22);
            this.txtBusRTORegistration.TabIndex = 2;
            this.txtBusRTORegistration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBusRTORegistration_KeyPress);
            // 
            // txtVendorPhone
            // 
            this.txtVendorPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtVendorPhone.Location = new System.Drawing.Point(357, 91);
            this.txtVendorPhone.MaxLength = 20;
            this.txtVendorPhone.Name = "txtVendorPhone";
            this.txtVendorPhone.Size = new System.Drawing.Size(142, 22);
            this.txtVendorPhone.TabIndex = 9;
            // 
            // txtConductorPhone
            // 
            this.txtConductorPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtConductorPhone.Location = new System.Drawing.Point(357, 43);
            this.txtConductorPhone.MaxLength = 20;
            this.txtConductorPhone.Name = "txtConductorPhone";
            this.txtConductorPhone.Size = new System.Drawing.Size(142, 22);
            this.txtConductorPhone.TabIndex = 7;
            // 
            // txtDriverPhone
            // 
            this.txtDriverPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtDriverPhone.Location = new System.Drawing.Point(93, 140);
            this.txtDriverPhone.MaxLength = 20;
            this.txtDriverPhone.Name = "txtDriverPhone";
            this.txtDriverPhone.Size = new System.Drawing.Size(142, 22);
            this.txtDriverPhone.TabIndex = 5;
            // 
            // txtBusMake
            // 
            this.txtBusMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtBusMake.Location = new System.Drawing.Point(93, 43);
            this.txtBusMake.MaxLength = 50;
            this.txtBusMake.Name = "txtBusMake";
            this.txtBusMake.Size = new System.Drawing.Size(142, 22);
            this.txtBusMake.TabIndex = 1;
            // 
            // txtVendorAddress
            // 
            this.txtVendorAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtVendorAddress.Location = new System.Drawing.Point(357, 115);
            this.txtVendorAddress.MaxLength = 250;
            this.txtVendorAddress.Multiline = true;
            this.txtVendorAddress.Name = "txtVendorAddress";
            this.txtVendorAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVendorAddress.Size = new System.Drawing.Size(142, 47);
            this.txtVendorAddress.TabIndex = 10;
            // 
            // txtBusNo
            // 
            this.txtBusNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtBusNo.Location = new System.Drawing.Point(93, 18);
            this.txtBusNo.MaxLength = 9;
            this.txtBusNo.Name = "txtBusNo";
            this.txtBusNo.Size = new System.Drawing.Size(142, 22);
            this.txtBusNo.TabIndex = 0;
            this.txtBusNo.TextChanged += new System.EventHandler(this.txtBusNo_TextChanged);
            // 
            // label17
            // 
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(259, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(99, 16);
            this.label17.TabIndex = 118;
            this.label17.Text = "Conductor Phone:";
            // 
            // label16
            // 
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(259, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 17);
            this.label16.TabIndex = 117;
            this.label16.Text = "Conductor Name:";
            // 
            // label15
            // 
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(13, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 116;
            this.label15.Text = "Driver Phone:";
            // 
            // label14
            // 
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(13, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 13);
            this.label14.TabIndex = 115;
            this.label14.Text = "Driver Name:";
            // 
            // label11
            // 
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(259, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 16);
            this.label11.TabIndex = 114;
            this.label11.Text = "Vendor Name:";
            // 
            // label10
            // 
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(259, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "Vendor Phone:";
            // 
            // label8
            // 
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(12, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 20);
            this.label8.TabIndex = 112;
            this.label8.Text = "Bus RTO Reg:";
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(13, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 111;
            this.label7.Text = "Bus Make:";
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(259, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 109;
            this.label3.Text = "Vendor Address:";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMark.Location = new System.Drawing.Point(7, 17);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 13);
            this.lblMark.TabIndex = 84;
            this.lblMark.Text = "*";
            // 
            // lblCourseName
            // 
            this.lblCourseName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCourseName.Location = new System.Drawing.Point(13, 21);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(77, 15);
            this.lblCourseName.TabIndex = 0;
            this.lblCourseName.Text = "Bus Number";
            // 
            // tabBusStops
            // 
            this.tabBusStops.BackColor = System.Drawing.Color.White;
            this.tabBusStops.Controls.Add(this.groupBox1);
            this.tabBusStops.Controls.Add(this.gbBS);
            this.tabBusStops.Controls.Add(this.gbAddBusStop);
            this.tabBusStops.Location = new System.Drawing.Point(4, 22);
            this.tabBusStops.Name = "tabBusStops";
            this.tabBusStops.Padding = new System.Windows.Forms.Padding(3);
            this.tabBusStops.Size = new System.Drawing.Size(598, 475);
            this.tabBusStops.TabIndex = 1;
            this.tabBusStops.Text = "Bus Stops";
            this.tabBusStops.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(3, 402);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 70);
            this.groupBox1.TabIndex = 143;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set Transportation Details For Session";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.btnSetForSession);
            this.panel1.Controls.Add(this.cboSession);
            this.panel1.Controls.Add(this.lblNewSession);
            this.panel1.Controls.Add(this.lblCurrentSession);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 51);
            this.panel1.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(287, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(126, 19);
            this.label19.TabIndex = 146;
            this.label19.Text = "Session To Set Details :";
            // 
            // label18
            // 
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(63, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 19);
            this.label18.TabIndex = 145;
            this.label18.Text = "Current Session :";
            // 
            // btnSetForSession
            // 
            this.btnSetForSession.BackColor = System.Drawing.Color.Transparent;
            this.btnSetForSession.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetForSession.Location = new System.Drawing.Point(457, 23);
            this.btnSetForSession.Name = "btnSetForSession";
            this.btnSetForSession.Size = new System.Drawing.Size(98, 21);
            this.btnSetForSession.TabIndex = 144;
            this.btnSetForSession.Text = "Set For Session";
            this.btnSetForSession.UseVisualStyleBackColor = false;
            this.btnSetForSession.Click += new System.EventHandler(this.btnSetForSession_Click);
            // 
            // cboSession
            // 
            this.cboSession.FormattingEnabled = true;
            this.cboSession.Location = new System.Drawing.Point(197, 24);
            this.cboSession.Name = "cboSession";
            this.cboSession.Size = new System.Drawing.Size(80, 21);
            this.cboSession.TabIndex = 119;
            this.cboSession.SelectedIndexChanged += new System.EventHandler(this.cboSession_SelectedIndexChanged);
            // 
            // lblNewSession
            // 
            this.lblNewSession.BackColor = System.Drawing.Color.MintCream;
            this.lblNewSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewSession.Location = new System.Drawing.Point(286, 20);
            this.lblNewSession.Name = "lblNewSession";
            this.lblNewSession.Size = new System.Drawing.Size(127, 24);
            this.lblNewSession.TabIndex = 118;
            this.lblNewSession.Text = " ";
            this.lblNewSession.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrentSession
            // 
            this.lblCurrentSession.BackColor = System.Drawing.Color.MintCream;
            this.lblCurrentSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentSession.Location = new System.Drawing.Point(62, 24);
            this.lblCurrentSession.Name = "lblCurrentSession";
            this.lblCurrentSession.Size = new System.Drawing.Size(127, 24);
            this.lblCurrentSession.TabIndex = 117;
            this.lblCurrentSession.Text = " ";
            this.lblCurrentSession.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbBS
            // 
            this.gbBS.Controls.Add(this.dgvBusStops);
            this.gbBS.Location = new System.Drawing.Point(10, 26);
            this.gbBS.Name = "gbBS";
            this.gbBS.Size = new System.Drawing.Size(258, 200);
            this.gbBS.TabIndex = 16;
            this.gbBS.TabStop = false;
            // 
            // dgvBusStops
            // 
            this.dgvBusStops.AllowUserToAddRows = false;
            this.dgvBusStops.AllowUserToDeleteRows = false;
            this.dgvBusStops.AllowUserToResizeRows = false;
            this.dgvBusStops.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBusStops.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBusStops.BackgroundColor = System.Drawing.Color.White;
            this.dgvBusStops.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBusStops.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBusStops.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBusStops.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBusStops.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBusStops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBusStops.EnableHeadersVisualStyles = false;
            this.dgvBusStops.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvBusStops.Location = new System.Drawing.Point(3, 16);
            this.dgvBusStops.Name = "dgvBusStops";
            this.dgvBusStops.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBusStops.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBusStops.RowHeadersVisible = false;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBusStops.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBusStops.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            this.dgvBusStops.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBusStops.RowTemplate.ReadOnly = true;
            this.dgvBusStops.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBusStops.Size = new System.Drawing.Size(252, 181);
            this.dgvBusStops.TabIndex = 5;
            this.dgvBusStops.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBS_CellDoubleClick);
            // 
            // gbAddBusStop
            // 
            this.gbAddBusStop.Controls.Add(this.label20);
            this.gbAddBusStop.Controls.Add(this.txtStopName);
            this.gbAddBusStop.Controls.Add(this.btnDeleteBS);
            this.gbAddBusStop.Controls.Add(this.btnClearBS);
            this.gbAddBusStop.Controls.Add(this.btnSaveBS);
            this.gbAddBusStop.Controls.Add(this.txtStopDescription);
            this.gbAddBusStop.Controls.Add(this.label1);
            this.gbAddBusStop.Controls.Add(this.lblDescription);
            this.gbAddBusStop.Controls.Add(this.lblStopName);
            this.gbAddBusStop.Location = new System.Drawing.Point(275, 26);
            this.gbAddBusStop.Name = "gbAddBusStop";
            this.gbAddBusStop.Size = new System.Drawing.Size(286, 203);
            this.gbAddBusStop.TabIndex = 15;
            this.gbAddBusStop.TabStop = false;
            this.gbAddBusStop.Text = "Add Bus Stop";
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(2, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(305, 16);
            this.label20.TabIndex = 131;
            this.label20.Text = "Note :- Use Full Address In Description To Show Stop On Map.";
            // 
            // txtStopName
            // 
            this.txtStopName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtStopName.Location = new System.Drawing.Point(76, 41);
            this.txtStopName.MaxLength = 50;
            this.txtStopName.Name = "txtStopName";
            this.txtStopName.Size = new System.Drawing.Size(184, 22);
            this.txtStopName.TabIndex = 0;
            // 
            // btnDeleteBS
            // 
            this.btnDeleteBS.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteBS.Enabled = false;
            this.btnDeleteBS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteBS.Location = new System.Drawing.Point(216, 152);
            this.btnDeleteBS.Name = "btnDeleteBS";
            this.btnDeleteBS.Size = new System.Drawing.Size(56, 21);
            this.btnDeleteBS.TabIndex = 4;
            this.btnDeleteBS.Text = "Delete";
            this.btnDeleteBS.UseVisualStyleBackColor = false;
            this.btnDeleteBS.Visible = false;
            this.btnDeleteBS.Click += new System.EventHandler(this.btnDeleteBS_Click);
            // 
            // btnClearBS
            // 
            this.btnClearBS.BackColor = System.Drawing.Color.Transparent;
            this.btnClearBS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClearBS.Location = new System.Drawing.Point(164, 152);
            this.btnClearBS.Name = "btnClearBS";
            this.btnClearBS.Size = new System.Drawing.Size(48, 21);
            this.btnClearBS.TabIndex = 3;
            this.btnClearBS.Text = "Clear";
            this.btnClearBS.UseVisualStyleBackColor = false;
            this.btnClearBS.Click += new System.EventHandler(this.btnClearBS_Click);
            // 
            // btnSaveBS
            // 
            this.btnSaveBS.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveBS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveBS.Location = new System.Drawing.Point(90, 152);
            this.btnSaveBS.Name = "btnSaveBS";
            this.btnSaveBS.Size = new System.Drawing.Size(70, 21);
            this.btnSaveBS.TabIndex = 2;
            this.btnSaveBS.Text = "Save";
            this.btnSaveBS.UseVisualStyleBackColor = false;
            this.btnSaveBS.Click += new System.EventHandler(this.btnSaveBS_Click);
            // 
            // txtStopDescription
            // 
            this.txtStopDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtStopDescription.Location = new System.Drawing.Point(76, 81);
            this.txtStopDescription.MaxLength = 250;
            this.txtStopDescription.Multiline = true;
            this.txtStopDescription.Name = "txtStopDescription";
            this.txtStopDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStopDescription.Size = new System.Drawing.Size(184, 47);
            this.txtStopDescription.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(11, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 87;
            this.label1.Text = "*";
            // 
            // lblDescription
            // 
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(18, 86);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(64, 96);
            this.lblDescription.TabIndex = 130;
            this.lblDescription.Text = "Description:\r\n";
            // 
            // lblStopName
            // 
            this.lblStopName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStopName.Location = new System.Drawing.Point(18, 44);
            this.lblStopName.Name = "lblStopName";
            this.lblStopName.Size = new System.Drawing.Size(58, 19);
            this.lblStopName.TabIndex = 85;
            this.lblStopName.Text = "Bus Stop:";
            // 
            // tabBusRoute
            // 
            this.tabBusRoute.BackColor = System.Drawing.Color.White;
            this.tabBusRoute.Controls.Add(this.label13);
            this.tabBusRoute.Controls.Add(this.gbBR);
            this.tabBusRoute.Controls.Add(this.label26);
            this.tabBusRoute.Controls.Add(this.label25);
            this.tabBusRoute.Controls.Add(this.groupBox2);
            this.tabBusRoute.Controls.Add(this.btnDeleteBR);
            this.tabBusRoute.Controls.Add(this.btnClearBR);
            this.tabBusRoute.Controls.Add(this.btnSaveBR);
            this.tabBusRoute.Controls.Add(this.txtRouteDescription);
            this.tabBusRoute.Controls.Add(this.cmbBusNumber);
            this.tabBusRoute.Location = new System.Drawing.Point(4, 22);
            this.tabBusRoute.Name = "tabBusRoute";
            this.tabBusRoute.Size = new System.Drawing.Size(598, 475);
            this.tabBusRoute.TabIndex = 2;
            this.tabBusRoute.Text = "Bus Route";
            this.tabBusRoute.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(13, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 21);
            this.label13.TabIndex = 88;
            this.label13.Text = "Bus Number :";
            // 
            // gbBR
            // 
            this.gbBR.Controls.Add(this.dgvBusRuote);
            this.gbBR.Location = new System.Drawing.Point(28, 207);
            this.gbBR.Name = "gbBR";
            this.gbBR.Size = new System.Drawing.Size(493, 200);
            this.gbBR.TabIndex = 9;
            this.gbBR.TabStop = false;
            // 
            // dgvBusRuote
            // 
            this.dgvBusRuote.AllowUserToAddRows = false;
            this.dgvBusRuote.AllowUserToDeleteRows = false;
            this.dgvBusRuote.AllowUserToResizeRows = false;
            this.dgvBusRuote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBusRuote.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBusRuote.BackgroundColor = System.Drawing.Color.White;
            this.dgvBusRuote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBusRuote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvBusRuote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBusRuote.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBusRuote.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvBusRuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBusRuote.EnableHeadersVisualStyles = false;
            this.dgvBusRuote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvBusRuote.Location = new System.Drawing.Point(3, 16);
            this.dgvBusRuote.Name = "dgvBusRuote";
            this.dgvBusRuote.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBusRuote.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvBusRuote.RowHeadersVisible = false;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBusRuote.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvBusRuote.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            this.dgvBusRuote.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBusRuote.RowTemplate.ReadOnly = true;
            this.dgvBusRuote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBusRuote.Size = new System.Drawing.Size(487, 181);
            this.dgvBusRuote.TabIndex = 5;
            this.dgvBusRuote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBusRuote_CellDoubleClick);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(7, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 13);
            this.label26.TabIndex = 86;
            this.label26.Text = "*";
            // 
            // label25
            // 
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(13, 77);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 18);
            this.label25.TabIndex = 132;
            this.label25.Text = "Description:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSelCount);
            this.groupBox2.Controls.Add(this.lblavaCount);
            this.groupBox2.Controls.Add(this.comButton2);
            this.groupBox2.Controls.Add(this.comButton1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lstSelectedStop);
            this.groupBox2.Controls.Add(this.lstAvailableStop);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.btnRemove);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new System.Drawing.Point(197, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(324, 173);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bus Stops";
            // 
            // lblSelCount
            // 
            this.lblSelCount.AutoEllipsis = true;
            this.lblSelCount.AutoSize = true;
            this.lblSelCount.BackColor = System.Drawing.Color.YellowGreen;
            this.lblSelCount.Location = new System.Drawing.Point(223, 17);
            this.lblSelCount.Name = "lblSelCount";
            this.lblSelCount.Size = new System.Drawing.Size(13, 13);
            this.lblSelCount.TabIndex = 89;
            this.lblSelCount.Text = "0";
            this.lblSelCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblavaCount
            // 
            this.lblavaCount.AutoEllipsis = true;
            this.lblavaCount.AutoSize = true;
            this.lblavaCount.BackColor = System.Drawing.Color.YellowGreen;
            this.lblavaCount.Location = new System.Drawing.Point(60, 17);
            this.lblavaCount.Name = "lblavaCount";
            this.lblavaCount.Size = new System.Drawing.Size(13, 13);
            this.lblavaCount.TabIndex = 8;
            this.lblavaCount.Text = "0";
            this.lblavaCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comButton2
            // 
            this.comButton2.BackColor = System.Drawing.Color.Transparent;
            this.comButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comButton2.Location = new System.Drawing.Point(284, 99);
            this.comButton2.Name = "comButton2";
            this.comButton2.Size = new System.Drawing.Size(28, 23);
            this.comButton2.TabIndex = 5;
            this.comButton2.Text = "v";
            this.comButton2.UseVisualStyleBackColor = false;
            this.comButton2.Click += new System.EventHandler(this.DownClick);
            // 
            // comButton1
            // 
            this.comButton1.BackColor = System.Drawing.Color.Transparent;
            this.comButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comButton1.Location = new System.Drawing.Point(284, 69);
            this.comButton1.Name = "comButton1";
            this.comButton1.Size = new System.Drawing.Size(28, 23);
            this.comButton1.TabIndex = 4;
            this.comButton1.Text = "^";
            this.comButton1.UseVisualStyleBackColor = false;
            this.comButton1.Click += new System.EventHandler(this.UpClick);
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(173, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 86;
            this.label9.Text = "Selected:";
            // 
            // lstSelectedStop
            // 
            this.lstSelectedStop.AutoArrange = false;
            this.lstSelectedStop.FullRowSelect = true;
            this.lstSelectedStop.HideSelection = false;
            this.lstSelectedStop.Location = new System.Drawing.Point(164, 32);
            this.lstSelectedStop.Name = "lstSelectedStop";
            this.lstSelectedStop.Size = new System.Drawing.Size(114, 131);
            this.lstSelectedStop.TabIndex = 3;
            this.lstSelectedStop.UseCompatibleStateImageBehavior = false;
            this.lstSelectedStop.View = System.Windows.Forms.View.Details;
            this.lstSelectedStop.SelectedIndexChanged += new System.EventHandler(this.lstSelectedStop_SelectedIndexChanged);
            // 
            // lstAvailableStop
            // 
            this.lstAvailableStop.FullRowSelect = true;
            this.lstAvailableStop.Location = new System.Drawing.Point(11, 32);
            this.lstAvailableStop.Name = "lstAvailableStop";
            this.lstAvailableStop.Size = new System.Drawing.Size(113, 131);
            this.lstAvailableStop.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstAvailableStop.TabIndex = 0;
            this.lstAvailableStop.UseCompatibleStateImageBehavior = false;
            this.lstAvailableStop.View = System.Windows.Forms.View.Details;
            // 
            // label27
            // 
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(9, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 16);
            this.label27.TabIndex = 85;
            this.label27.Text = "Available:";
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(129, 99);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(28, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "<<";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(129, 70);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(28, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = ">>";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDeleteBR
            // 
            this.btnDeleteBR.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteBR.Enabled = false;
            this.btnDeleteBR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteBR.Location = new System.Drawing.Point(137, 148);
            this.btnDeleteBR.Name = "btnDeleteBR";
            this.btnDeleteBR.Size = new System.Drawing.Size(56, 21);
            this.btnDeleteBR.TabIndex = 8;
            this.btnDeleteBR.Text = "Delete";
            this.btnDeleteBR.UseVisualStyleBackColor = false;
            this.btnDeleteBR.Click += new System.EventHandler(this.btnDeleteBR_Click);
            // 
            // btnClearBR
            // 
            this.btnClearBR.BackColor = System.Drawing.Color.Transparent;
            this.btnClearBR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClearBR.Location = new System.Drawing.Point(85, 148);
            this.btnClearBR.Name = "btnClearBR";
            this.btnClearBR.Size = new System.Drawing.Size(48, 21);
            this.btnClearBR.TabIndex = 7;
            this.btnClearBR.Text = "Clear";
            this.btnClearBR.UseVisualStyleBackColor = false;
            this.btnClearBR.Click += new System.EventHandler(this.btnClearBR_Click);
            // 
            // btnSaveBR
            // 
            this.btnSaveBR.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveBR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveBR.Location = new System.Drawing.Point(19, 148);
            this.btnSaveBR.Name = "btnSaveBR";
            this.btnSaveBR.Size = new System.Drawing.Size(61, 21);
            this.btnSaveBR.TabIndex = 6;
            this.btnSaveBR.Text = "Save";
            this.btnSaveBR.UseVisualStyleBackColor = false;
            this.btnSaveBR.Click += new System.EventHandler(this.btnSaveBR_Click);
            // 
            // txtRouteDescription
            // 
            this.txtRouteDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRouteDescription.Location = new System.Drawing.Point(85, 72);
            this.txtRouteDescription.MaxLength = 250;
            this.txtRouteDescription.Multiline = true;
            this.txtRouteDescription.Name = "txtRouteDescription";
            this.txtRouteDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRouteDescription.Size = new System.Drawing.Size(106, 47);
            this.txtRouteDescription.TabIndex = 1;
            // 
            // cmbBusNumber
            // 
            this.cmbBusNumber.BackColor = System.Drawing.Color.White;
            this.cmbBusNumber.ForeColor = System.Drawing.Color.Black;
            this.cmbBusNumber.FormattingEnabled = true;
            this.cmbBusNumber.Location = new System.Drawing.Point(85, 35);
            this.cmbBusNumber.Name = "cmbBusNumber";
            this.cmbBusNumber.Size = new System.Drawing.Size(106, 21);
            this.cmbBusNumber.TabIndex = 0;
            this.cmbBusNumber.SelectedIndexChanged += new System.EventHandler(this.cmbBusNumber_SelectedIndexChanged);
            // 
            // tabAssignStudentBus
            // 
            this.tabAssignStudentBus.BackColor = System.Drawing.Color.White;
            this.tabAssignStudentBus.Controls.Add(this.lblBusFeesDetails);
            this.tabAssignStudentBus.Controls.Add(this.label21);
            this.tabAssignStudentBus.Controls.Add(this.label35);
            this.tabAssignStudentBus.Controls.Add(this.label34);
            this.tabAssignStudentBus.Controls.Add(this.gbASB);
            this.tabAssignStudentBus.Controls.Add(this.gbStudentASB);
            this.tabAssignStudentBus.Controls.Add(this.label32);
            this.tabAssignStudentBus.Controls.Add(this.label29);
            this.tabAssignStudentBus.Controls.Add(this.label30);
            this.tabAssignStudentBus.Controls.Add(this.label12);
            this.tabAssignStudentBus.Controls.Add(this.label28);
            this.tabAssignStudentBus.Controls.Add(this.cboBusFees);
            this.tabAssignStudentBus.Controls.Add(this.cmbClassASB);
            this.tabAssignStudentBus.Controls.Add(this.btnDeleteASB);
            this.tabAssignStudentBus.Controls.Add(this.txtChargePerSession);
            this.tabAssignStudentBus.Controls.Add(this.btnClearASB);
            this.tabAssignStudentBus.Controls.Add(this.btnSaveASB);
            this.tabAssignStudentBus.Controls.Add(this.txtChargePerMonth);
            this.tabAssignStudentBus.Controls.Add(this.cmbBusStopASB);
            this.tabAssignStudentBus.Controls.Add(this.cmbBusNumberASB);
            this.tabAssignStudentBus.Location = new System.Drawing.Point(4, 22);
            this.tabAssignStudentBus.Name = "tabAssignStudentBus";
            this.tabAssignStudentBus.Size = new System.Drawing.Size(598, 475);
            this.tabAssignStudentBus.TabIndex = 3;
            this.tabAssignStudentBus.Text = "Assign Student Bus";
            this.tabAssignStudentBus.UseVisualStyleBackColor = true;
            // 
            // lblBusFeesDetails
            // 
            this.lblBusFeesDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBusFeesDetails.Location = new System.Drawing.Point(18, 146);
            this.lblBusFeesDetails.Name = "lblBusFeesDetails";
            this.lblBusFeesDetails.Size = new System.Drawing.Size(221, 17);
            this.lblBusFeesDetails.TabIndex = 148;
            this.lblBusFeesDetails.Text = "*";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(15, 112);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 17);
            this.label21.TabIndex = 146;
            this.label21.Text = "Bus Fees :";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(253, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 21);
            this.label35.TabIndex = 145;
            this.label35.Text = "Search By Class:";
            // 
            // label34
            // 
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(15, 188);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(108, 13);
            this.label34.TabIndex = 143;
            this.label34.Text = "Charge Per Session:";
            this.label34.Visible = false;
            // 
            // gbASB
            // 
            this.gbASB.Controls.Add(this.dgvAssignStudentBus);
            this.gbASB.Location = new System.Drawing.Point(31, 235);
            this.gbASB.Name = "gbASB";
            this.gbASB.Size = new System.Drawing.Size(559, 226);
            this.gbASB.TabIndex = 8;
            this.gbASB.TabStop = false;
            // 
            // dgvAssignStudentBus
            // 
            this.dgvAssignStudentBus.AllowUserToAddRows = false;
            this.dgvAssignStudentBus.AllowUserToDeleteRows = false;
            this.dgvAssignStudentBus.AllowUserToResizeRows = false;
            this.dgvAssignStudentBus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAssignStudentBus.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAssignStudentBus.BackgroundColor = System.Drawing.Color.White;
            this.dgvAssignStudentBus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssignStudentBus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvAssignStudentBus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignStudentBus.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssignStudentBus.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvAssignStudentBus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAssignStudentBus.EnableHeadersVisualStyles = false;
            this.dgvAssignStudentBus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvAssignStudentBus.Location = new System.Drawing.Point(3, 16);
            this.dgvAssignStudentBus.Name = "dgvAssignStudentBus";
            this.dgvAssignStudentBus.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssignStudentBus.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvAssignStudentBus.RowHeadersVisible = false;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAssignStudentBus.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvAssignStudentBus.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            this.dgvAssignStudentBus.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAssignStudentBus.RowTemplate.ReadOnly = true;
            this.dgvAssignStudentBus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssignStudentBus.Size = new System.Drawing.Size(553, 207);
            this.dgvAssignStudentBus.TabIndex = 9;
            this.dgvAssignStudentBus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAssignStudentBus_CellDoubleClick);
            // 
            // gbStudentASB
            // 
            this.gbStudentASB.Controls.Add(this.dgvStudentListASB);
            this.gbStudentASB.Location = new System.Drawing.Point(253, 35);
            this.gbStudentASB.Name = "gbStudentASB";
            this.gbStudentASB.Size = new System.Drawing.Size(337, 200);
            this.gbStudentASB.TabIndex = 9;
            this.gbStudentASB.TabStop = false;
            // 
            // dgvStudentListASB
            // 
            this.dgvStudentListASB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStudentListASB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStudentListASB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStudentListASB.Location = new System.Drawing.Point(3, 16);
            this.dgvStudentListASB.Location1 = new System.Drawing.Point(0, 0);
            this.dgvStudentListASB.Name = "dgvStudentListASB";
            this.dgvStudentListASB.Size = new System.Drawing.Size(331, 181);
            this.dgvStudentListASB.Size1 = new System.Drawing.Size(0, 0);
            this.dgvStudentListASB.TabIndex = 1;
            this.dgvStudentListASB.TabIndex1 = 0;
            this.dgvStudentListASB.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentListASB_CellClick);
            this.dgvStudentListASB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentListASB_CellContentClick);
            this.dgvStudentListASB.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentListASB_CellEndEdit);
            this.dgvStudentListASB.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvStudentListASB_CellPainting);
            this.dgvStudentListASB.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentListASB_CellValueChanged);
            this.dgvStudentListASB.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvStudentListASB_CurrentCellDirtyStateChanged);
            // 
            // label32
            // 
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(15, 171);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(99, 17);
            this.label32.TabIndex = 140;
            this.label32.Text = "Charge Per Month:";
            this.label32.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(8, 79);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 13);
            this.label29.TabIndex = 92;
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(15, 81);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 21);
            this.label30.TabIndex = 90;
            this.label30.Text = "BusStop :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(8, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 89;
            this.label12.Text = "*";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(15, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 21);
            this.label28.TabIndex = 87;
            this.label28.Text = "Bus Number :";
            // 
            // cboBusFees
            // 
            this.cboBusFees.BackColor = System.Drawing.Color.White;
            this.cboBusFees.ForeColor = System.Drawing.Color.Black;
            this.cboBusFees.FormattingEnabled = true;
            this.cboBusFees.Location = new System.Drawing.Point(130, 109);
            this.cboBusFees.Name = "cboBusFees";
            this.cboBusFees.Size = new System.Drawing.Size(108, 21);
            this.cboBusFees.TabIndex = 147;
            this.cboBusFees.SelectedIndexChanged += new System.EventHandler(this.cboBusFees_SelectedIndexChanged);
            // 
            // cmbClassASB
            // 
            this.cmbClassASB.BackColor = System.Drawing.Color.White;
            this.cmbClassASB.ForeColor = System.Drawing.Color.Black;
            this.cmbClassASB.FormattingEnabled = true;
            this.cmbClassASB.Location = new System.Drawing.Point(348, 12);
            this.cmbClassASB.Name = "cmbClassASB";
            this.cmbClassASB.Size = new System.Drawing.Size(108, 21);
            this.cmbClassASB.TabIndex = 0;
            this.cmbClassASB.SelectedIndexChanged += new System.EventHandler(this.cmbClassASB_SelectedIndexChanged);
            // 
            // btnDeleteASB
            // 
            this.btnDeleteASB.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteASB.Enabled = false;
            this.btnDeleteASB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteASB.Location = new System.Drawing.Point(174, 212);
            this.btnDeleteASB.Name = "btnDeleteASB";
            this.btnDeleteASB.Size = new System.Drawing.Size(56, 21);
            this.btnDeleteASB.TabIndex = 8;
            this.btnDeleteASB.Text = "Delete";
            this.btnDeleteASB.UseVisualStyleBackColor = false;
            this.btnDeleteASB.Click += new System.EventHandler(this.btnDeleteASB_Click);
            // 
            // txtChargePerSession
            // 
            this.txtChargePerSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtChargePerSession.Location = new System.Drawing.Point(130, 188);
            this.txtChargePerSession.MaxLength = 8;
            this.txtChargePerSession.Name = "txtChargePerSession";
            this.txtChargePerSession.Size = new System.Drawing.Size(109, 22);
            this.txtChargePerSession.TabIndex = 4;
            this.txtChargePerSession.Visible = false;
            this.txtChargePerSession.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChargePerSession_KeyPress);
            // 
            // btnClearASB
            // 
            this.btnClearASB.BackColor = System.Drawing.Color.Transparent;
            this.btnClearASB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClearASB.Location = new System.Drawing.Point(120, 212);
            this.btnClearASB.Name = "btnClearASB";
            this.btnClearASB.Size = new System.Drawing.Size(48, 21);
            this.btnClearASB.TabIndex = 7;
            this.btnClearASB.Text = "Clear";
            this.btnClearASB.UseVisualStyleBackColor = false;
            this.btnClearASB.Click += new System.EventHandler(this.btnClearASB_Click);
            // 
            // btnSaveASB
            // 
            this.btnSaveASB.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveASB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveASB.Location = new System.Drawing.Point(53, 212);
            this.btnSaveASB.Name = "btnSaveASB";
            this.btnSaveASB.Size = new System.Drawing.Size(61, 21);
            this.btnSaveASB.TabIndex = 6;
            this.btnSaveASB.Text = "Save";
            this.btnSaveASB.UseVisualStyleBackColor = false;
            this.btnSaveASB.Click += new System.EventHandler(this.btnSaveASB_Click);
            // 
            // txtChargePerMonth
            // 
            this.txtChargePerMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtChargePerMonth.Location = new System.Drawing.Point(130, 166);
            this.txtChargePerMonth.MaxLength = 8;
            this.txtChargePerMonth.Name = "txtChargePerMonth";
            this.txtChargePerMonth.Size = new System.Drawing.Size(109, 22);
            this.txtChargePerMonth.TabIndex = 3;
            this.txtChargePerMonth.Visible = false;
            this.txtChargePerMonth.TextChanged += new System.EventHandler(this.txtChargePerMonth_TextChanged);
            this.txtChargePerMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChargePerMonth_KeyPress);
            this.txtChargePerMonth.Leave += new System.EventHandler(this.txtChargePerMonth_Leave);
            // 
            // cmbBusStopASB
            // 
            this.cmbBusStopASB.BackColor = System.Drawing.Color.White;
            this.cmbBusStopASB.ForeColor = System.Drawing.Color.Black;
            this.cmbBusStopASB.FormattingEnabled = true;
            this.cmbBusStopASB.Location = new System.Drawing.Point(130, 78);
            this.cmbBusStopASB.Name = "cmbBusStopASB";
            this.cmbBusStopASB.Size = new System.Drawing.Size(108, 21);
            this.cmbBusStopASB.TabIndex = 2;
            // 
            // cmbBusNumberASB
            // 
            this.cmbBusNumberASB.BackColor = System.Drawing.Color.White;
            this.cmbBusNumberASB.ForeColor = System.Drawing.Color.Black;
            this.cmbBusNumberASB.FormattingEnabled = true;
            this.cmbBusNumberASB.Location = new System.Drawing.Point(130, 43);
            this.cmbBusNumberASB.Name = "cmbBusNumberASB";
            this.cmbBusNumberASB.Size = new System.Drawing.Size(108, 21);
            this.cmbBusNumberASB.TabIndex = 1;
            this.cmbBusNumberASB.SelectedIndexChanged += new System.EventHandler(this.cmbBusNumberASB_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridView1.Location = new System.Drawing.Point(3, 16);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(252, 181);
            this.dataGridView1.TabIndex = 5;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(3, 163, 167);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridView2.Location = new System.Drawing.Point(3, 16);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowTemplate.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(252, 181);
            this.dataGridView2.TabIndex = 5;
            // 
            // frmTransportation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.tabCBSC_CCE);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTransportation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmBus";
            this.Load += new System.EventHandler(this.frmTransportation_Load);
            this.Resize += new System.EventHandler(this.frmTransportation_Resize);
            this.tabCBSC_CCE.ResumeLayout(false);
            this.tabBusDetails.ResumeLayout(false);
            this.gbBD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusDetails)).EndInit();
            this.gbAddBus.ResumeLayout(false);
            this.gbAddBus.PerformLayout();
            this.pnlPassword.ResumeLayout(false);
            this.pnlPassword.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabBusStops.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbBS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusStops)).EndInit();
            this.gbAddBusStop.ResumeLayout(false);
            this.gbAddBusStop.PerformLayout();
            this.tabBusRoute.ResumeLayout(false);
            this.tabBusRoute.PerformLayout();
            this.gbBR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusRuote)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabAssignStudentBus.ResumeLayout(false);
            this.tabAssignStudentBus.PerformLayout();
            this.gbASB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignStudentBus)).EndInit();
            this.gbStudentASB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentListASB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabCBSC_CCE;
        private System.Windows.Forms.TabPage tabBusDetails;
        private System.Windows.Forms.GroupBox gbAddBus;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private SM.UserComponents.ComButton btnDeleteBD;
        private System.Windows.Forms.Label label5;
        private SM.UserComponents.ComButton btnClearBD;
        private SM.UserComponents.ComButton btnSaveBD;
        private SM.UserComponents.clsAlphaNumTbx txtBusRTORegistration;
        private SM.UserComponents.ClsMobileNo txtVendorPhone;
        private SM.UserComponents.ClsMobileNo txtConductorPhone;
        private SM.UserComponents.ClsMobileNo txtDriverPhone;
        private SM.UserComponents.clsAlphaNumTbx txtBusMake;
        private SM.UserComponents.clsAlphaNumTbx txtVendorAddress;
        private SM.UserComponents.ClsNumbers txtBusNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Label lblCourseName;
        private System.Windows.Forms.TabPage tabBusStops;
        private System.Windows.Forms.TabPage tabBusRoute;
        private System.Windows.Forms.TabPage tabAssignStudentBus;
        private System.Windows.Forms.GroupBox gbBD;
        private System.Windows.Forms.DataGridView dgvBusDetails;
        private System.Windows.Forms.GroupBox gbBS;
        private System.Windows.Forms.GroupBox gbAddBusStop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStopName;
        private SM.UserComponents.clsAlphaNumTbx txtStopDescription;
        private System.Windows.Forms.Label lblDescription;
        private SM.UserComponents.clsAlphaNumTbx txtStopName;
        private SM.UserComponents.ComButton btnDeleteBS;
        private SM.UserComponents.ComButton btnClearBS;
        private SM.UserComponents.ComButton btnSaveBS;
        private SM.UserComponents.ClsNumbers txtBusCapacity;
        private System.Windows.Forms.DataGridView dgvBusStops;
        private SM.UserComponents.clsAlphaNumTbx txtRouteDescription;
        private SM.UserComponents.ClsComboBox cmbBusNumber;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView lstAvailableStop;
        private SM.UserComponents.ComButton btnRemove;
        private SM.UserComponents.ComButton btnAdd;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label9;
        private SM.UserComponents.ComButton comButton1;
        private SM.UserComponents.ComButton comButton2;
        private System.Windows.Forms.ListView lstSelectedStop;
        private System.Windows.Forms.GroupBox gbBR;
        private System.Windows.Forms.DataGridView dgvBusRuote;
        private SM.UserComponents.ComButton btnSaveBR;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblSelCount;
        private System.Windows.Forms.Label lblavaCount;
        private SM.UserComponents.ComButton btnDeleteBR;
        private SM.UserComponents.ComButton btnClearBR;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label28;
        private SM.UserComponents.ClsComboBox cmbBusNumberASB;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private SM.UserComponents.ClsComboBox cmbBusStopASB;
        private System.Windows.Forms.GroupBox gbStudentASB;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.GroupBox gbASB;
        private System.Windows.Forms.DataGridView dgvAssignStudentBus;
        private SM.UserComponents.ClsNumbers txtChargePerMonth;
        private System.Windows.Forms.Label label32;
        private SM.UserComponents.ComButton btnDeleteASB;
        private SM.UserComponents.ClsNumbers txtChargePerSession;
        private SM.UserComponents.ComButton btnClearASB;
        private SM.UserComponents.ComButton btnSaveASB;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label13;
        private SM.UserComponents.ClsComboBox cmbClassASB;
        private System.Windows.Forms.Label label35;
        private SM.UserComponents.clsChar txtDriver;
        private SM.UserComponents.clsChar txtVendor;
        private SM.UserComponents.clsChar txtConductor;
        private SM.UserComponents.ClsGridControl dgvStudentListASB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private SM.UserComponents.ComButton btnSetForSession;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private SM.UserComponents.ClsComboBox cboSession;
        private System.Windows.Forms.Label lblNewSession;
        private System.Windows.Forms.Label lblCurrentSession;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private SM.UserComponents.ClsComboBox cboBusFees;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblBusFeesDetails;
        private System.Windows.Forms.Panel pnlPassword;
        private SM.UserComponents.clsAlphaNumTbx txtconfirmpass;
        private System.Windows.Forms.Label label22;
        private SM.UserComponents.clsAlphaNumTbx txtpassword;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkChangePassword;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label36;
        private SM.UserComponents.clsAlphaNumTbx txtInsurancePolicy;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DateTimePicker dtpInsuranceExpiry;
        private System.Windows.Forms.Label label37;
    }
}
