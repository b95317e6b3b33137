/*
 * Maintains ship lot records in one window with three areas: query conditions, a single-record
 * entry area and a result grid. Each function key runs a check step and then sends named columns
 * in an EIInfo block to a service through EITuxedo.CallService: query, insert, update, delete,
 * release, end and confirm. The last query result is kept in the PoutBlock field. Grid clicks find
 * the matching row there by ship_lot_no, and SingleShow copies that row into the entry controls.
 * After a successful write the query is run again and Clean empties the entry area. The F3 flag
 * marks insert mode between the F3 pre-step and its completion or cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;

namespace SM
{
	/// <summary>
	/// FormSMDT51 的摘要说明。
	/// </summary>
	public class FormSMDT51 : EFForm
	{
		private EFGroupBox efGroupBox1;
		private EFGroupBox efGroupBox2;
		private EFGroupBox efGroupBox3;
		private EFGrid efGrid1;
		private EF.EFLabel efLabel2;
		private EF.EFLabel efLabel1;
		private EF.EFLabel efLabel3;
		private EF.EFLabel efLabel4;
		private EF.EFLabel efLabel5;
		private EF.EFLabel efLabel6;
		private EF.EFLabel efLabel7;
		private EF.EFLabel efLabel8;
		private EF.EFLabel efLabel9;
		private EF.EFLabel efLabel10;
		/// <summary>
		/// Query-area creation date; it is sent only when its checkbox is ticked, in the yyyyMMdd
		/// text set by CustomFormat.
		/// </summary>
		private EFDateTimePicker rec_create_time_1;
		private EFLabelText ship_lot_no_1;
		private EFComboBox carry_company_code;
		/// <summary>
		/// Entry-area creation date, used for insert and display; the other entry pickers follow
		/// the same checkbox-means-present rule.
		/// </summary>
		private EFDateTimePicker rec_create_time_2;
		private EFDateTimePicker leave_port_time;
		private EFDateTimePicker act_end_time;
		private EFDateTimePicker act_land_time;
		private EFDateTimePicker expect_end_time;
		private EFDateTimePicker expect_land_time;
		private EFLabelText ship_port_destin;
		private EFLabelText load_wt;
		private EFLabel carry_company_name;
		private EFLabel efLabel12;
		private EFComboBox ship_lot_status_2;
		private EFLabel efLabel13;
		/// <summary>
		/// Holds the selected lot number; an empty value makes DataCheck refuse update, delete,
		/// release, end and confirm.
		/// </summary>
		private EFLabel ship_lot_no_2;
		/// <summary>
		/// Result block of the most recent InqueryOperation; efGrid1_Click, SingleShow, strtodate
		/// and the F9 check in DataCheck all read rows from it by 1-based index.
		/// </summary>
		private EIInfo PoutBlock;
		private EFLabel efLabel11;
		/// <summary>
		/// Holds the lot status code as text; DataCheck compares it with "0", "1", "2" and "9", and
		/// F3 presets it to "0".
		/// </summary>
		private EFLabel ship_lot_status_1;
		private EFLabel efLabel14;
		private EFComboBox ship_code;
		private EFLabel ship_cname;
		private EFLabel efLabel15;
		private EFComboBox stock_code;
		private EFLabel stock_name;
		private EFLabel ship_status_name;
		private EFLabel carry_company_phone;
		private EFLabelText plan_load_wt;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// True between the F3 pre-step and either a successful insert or F3 cancel; while true,
		/// grid clicks copy a row without its lot number.
		/// </summary>
		private bool F3=false;

		public FormSMDT51()
			: base()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.ship_status_name = new EF.EFLabel();
			this.rec_create_time_1 = new EF.EFDateTimePicker();
			this.efLabel2 = new EF.EFLabel();
			this.ship_lot_no_1 = new EF.EFLabelText();
			this.ship_lot_status_2 = new EF.EFComboBox(this.components);
			this.efLabel12 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.carry_company_phone = new EF.EFLabel();
			this.stock_name = new EF.EFLabel();
			this.stock_code = new EF.EFComboBox(this.components);
			this.efLabel15 = new EF.EFLabel();
			this.ship_cname = new EF.EFLabel();
			this.ship_code = new EF.EFComboBox(this.components);
			this.efLabel14 = new EF.EFLabel();
			this.ship_lot_status_1 = new EF.EFLabel();
			this.efLabel11 = new EF.EFLabel();
			this.ship_lot_no_2 = new EF.EFLabel();
			this.efLabel13 = new EF.EFLabel();
			this.carry_company_name = new EF.EFLabel();
			this.carry_company_code = new EF.EFComboBox(this.components);
			this.efLabel8 = new EF.EFLabel();
			this.leave_port_time = new EF.EFDateTimePicker();
			this.efLabel7 = new EF.EFLabel();
			this.act_end_time = new EF.EFDateTimePicker();
			this.efLabel6 = new EF.EFLabel();
			this.act_land_time = new EF.EFDateTimePicker();
			this.efLabel5 = new EF.EFLabel();
			this.expect_end_time = new EF.EFDateTimePicker();
			this.efLabel4 = new EF.EFLabel();
			this.expect_land_time = new EF.EFDateTimePicker();
			this.efLabel3 = new EF.EFLabel();
			this.rec_create_time_2 = new EF.EFDateTimePicker();
			this.efLabel1 = new EF.EFLabel();
			this.ship_port_destin = new EF.EFLabelText();
			this.load_wt = new EF.EFLabelText();
			this.plan_load_wt = new EF.EFLabelText();
			this.efLabel10 = new EF.EFLabel();
			this.efLabel9 = new EF.EFLabel();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.ship_status_name);
			this.efGroupBox1.Controls.Add(this.rec_create_time_1);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.ship_lot_no_1);
			this.efGroupBox1.Controls.Add(this.ship_lot_status_2);
			this.efGroupBox1.Controls.Add(this.efLabel12);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(952, 64);
			this.efGroupBox1.TabIndex = 6;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// ship_status_name
			// 
			this.ship_status_name.BackColor = System.Drawing.Color.Transparent;
			this.ship_status_name.Location = new System.Drawing.Point(336, 24);
			this.ship_status_name.Name = "ship_status_name";
			this.ship_status_name.Size = new System.Drawing.Size(88, 24);
			this.ship_status_name.TabIndex = 45;
			// 
			// rec_create_time_1
			// 
			this.rec_create_time_1.Checked = false;
			this.rec_create_time_1.CustomFormat = "yyyyMMdd";
			this.rec_create_time_1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.rec_create_time_1.Location = new System.Drawing.Point(536, 24);
			this.rec_create_time_1.Name = "rec_create_time_1";
			this.rec_create_time_1.ShowCheckBox = true;
			this.rec_create_time_1.Size = new System.Drawing.Size(96, 21);
			this.rec_create_time_1.TabIndex = 13;
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(440, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(88, 24);
			this.efLabel2.TabIndex = 4;
			this.efLabel2.Text = "船批生成日期:";
			// 
			// ship_lot_no_1
			// 
			this.ship_lot_no_1.BackColor = System.Drawing.Color.Transparent;
			this.ship_lot_no_1.EFArrange = EF.ArrangeMode.Horizontal;
			this.ship_lot_no_1.EFCname = "船批号:";
			this.ship_lot_no_1.EFEname = null;
			this.ship_lot_no_1.EFEnterText = "";
			this.ship_lot_no_1.EFLeaveExpression = ".*";
			this.ship_lot_no_1.EFLen = 12;
			this.ship_lot_no_1.EFType = EF.ValueType.CharType;
			this.ship_lot_no_1.EFUpperCase = false;
			this.ship_lot_no_1.Location = new System.Drawing.Point(24, 24);
			this.ship_lot_no_1.Name = "ship_lot_no_1";
			this.ship_lot_no_1.Size = new System.Drawing.Size(144, 21);
			this.ship_lot_no_1.TabIndex = 2;
			// 
			// ship_lot_status_2
			// 
			this.ship_lot_status_2.EFCname = "";
			this.ship_lot_status_2.EFDropDown = true;
			this.ship_lot_status_2.Location = new System.Drawing.Point(272, 24);
			this.ship_lot_status_2.Name = "ship_lot_status_2";
			this.ship_lot_status_2.Size = new System.Drawing.Size(56, 20);
			this.ship_lot_status_2.TabIndex = 34;
			this.ship_lot_status_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ship_lot_status_2_KeyPress);
			this.ship_lot_status_2.EFDropDownEvent += new EF.EFDropDownEventHandler(this.ship_lot_status_2_EFDropDownEvent);
			// 
			// efLabel12
			// 
			this.efLabel12.BackColor = System.Drawing.Color.Transparent;
			this.efLabel12.Location = new System.Drawing.Point(192, 24);
			this.efLabel12.Name = "efLabel12";
			this.efLabel12.Size = new System.Drawing.Size(72, 23);
			this.efLabel12.TabIndex = 33;
			this.efLabel12.Text = "船批状态：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.carry_company_phone);
			this.efGroupBox2.Controls.Add(this.stock_name);
			this.efGroupBox2.Controls.Add(this.stock_code);
			this.efGroupBox2.Controls.Add(this.efLabel15);
			this.efGroupBox2.Controls.Add(this.ship_cname);
			this.efGroupBox2.Controls.Add(this.ship_code);
			this.efGroupBox2.Controls.Add(this.efLabel14);
			this.efGroupBox2.Controls.Add(this.ship_lot_status_1);
			this.efGroupBox2.Controls.Add(this.efLabel11);
			this.efGroupBox2.Controls.Add(this.ship_lot_no_2);
			this.efGroupBox2.Controls.Add(this.efLabel13);
			this.efGroupBox2.Controls.Add(this.carry_company_name);
			this.efGroupBox2.Controls.Add(this.carry_company_code);
			this.efGroupBox2.Controls.Add(this.efLabel8);
			this.efGroupBox2.Controls.Add(this.leave_port_time);
			this.efGroupBox2.Controls.Add(this.efLabel7);
			this.efGroupBox2.Controls.Add(this.act_end_time);
			this.efGroupBox2.Controls.Add(this.efLabel6);
			this.efGroupBox2.Controls.Add(this.act_land_time);
			this.efGroupBox2.Controls.Add(this.efLabel5);
			this.efGroupBox2.Controls.Add(this.expect_end_time);
			this.efGroupBox2.Controls.Add(this.efLabel4);
			this.efGroupBox2.Controls.Add(this.expect_land_time);
			this.efGroupBox2.Controls.Add(this.efLabel3);
			this.efGroupBox2.Controls.Add(this.rec_create_time_2);
			this.efGroupBox2.Controls.Add(this.efLabel1);
			this.efGroupBox2.Controls.Add(this.ship_port_destin);
			this.efGroupBox2.Controls.Add(this.load_wt);
			this.efGroupBox2.Controls.Add(this.plan_load_wt);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(16, 120);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(952, 192);
			this.efGroupBox2.TabIndex = 7;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "单记录输入区";
			// 
			// carry_company_phone
			// 
			this.carry_company_phone.BackColor = System.Drawing.Color.Transparent;
			this.carry_company_phone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.carry_company_phone.Location = new System.Drawing.Point(816, 32);
			this.carry_company_phone.Name = "carry_company_phone";
			this.carry_company_phone.Size = new System.Drawing.Size(128, 24);
			this.carry_company_phone.TabIndex = 47;
			this.carry_company_phone.Text = "电话：";
			// 
			// stock_name
			// 
			this.stock_name.BackColor = System.Drawing.Color.Transparent;
			this.stock_name.Location = new System.Drawing.Point(680, 72);
			this.stock_name.Name = "stock_name";
			this.stock_name.Size = new System.Drawing.Size(112, 24);
			this.stock_name.TabIndex = 44;
			// 
			// stock_code
			// 
			this.stock_code.EFCname = "";
			this.stock_code.EFDropDown = true;
			this.stock_code.Location = new System.Drawing.Point(584, 72);
			this.stock_code.Name = "stock_code";
			this.stock_code.Size = new System.Drawing.Size(88, 20);
			this.stock_code.TabIndex = 43;
			this.stock_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.stock_code_EFDropDownEvent);
			// 
			// efLabel15
			// 
			this.efLabel15.BackColor = System.Drawing.Color.Transparent;
			this.efLabel15.Location = new System.Drawing.Point(496, 72);
			this.efLabel15.Name = "efLabel15";
			this.efLabel15.Size = new System.Drawing.Size(72, 23);
			this.efLabel15.TabIndex = 42;
			this.efLabel15.Text = "装船港口：";
			// 
			// ship_cname
			// 
			this.ship_cname.BackColor = System.Drawing.Color.Transparent;
			this.ship_cname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ship_cname.Location = new System.Drawing.Point(368, 32);
			this.ship_cname.Name = "ship_cname";
			this.ship_cname.Size = new System.Drawing.Size(88, 24);
			this.ship_cname.TabIndex = 41;
			// 
			// ship_code
			// 
			this.ship_code.EFCname = "";
			this.ship_code.EFDropDown = true;
			this.ship_code.Location = new System.Drawing.Point(288, 32);
			this.ship_code.Name = "ship_code";
			this.ship_code.Size = new System.Drawing.Size(80, 20);
			this.ship_code.TabIndex = 40;
			this.ship_code.TextChanged += new System.EventHandler(this.ship_code_TextChanged);
			this.ship_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.ship_code_EFDropDownEvent);
			// 
			// efLabel14
			// 
			this.efLabel14.BackColor = System.Drawing.Color.Transparent;
			this.efLabel14.Location = new System.Drawing.Point(240, 32);
			this.efLabel14.Name = "efLabel14";
			this.efLabel14.Size = new System.Drawing.Size(48, 23);
			this.efLabel14.TabIndex = 39;
			this.efLabel14.Text = "船名：";
			// 
			// ship_lot_status_1
			// 
			this.ship_lot_status_1.BackColor = System.Drawing.Color.Transparent;
			this.ship_lot_status_1.Location = new System.Drawing.Point(88, 112);
			this.ship_lot_status_1.Name = "ship_lot_status_1";
			this.ship_lot_status_1.Size = new System.Drawing.Size(144, 24);
			this.ship_lot_status_1.TabIndex = 38;
			// 
			// efLabel11
			// 
			this.efLabel11.BackColor = System.Drawing.Color.Transparent;
			this.efLabel11.Location = new System.Drawing.Point(16, 112);
			this.efLabel11.Name = "efLabel11";
			this.efLabel11.Size = new System.Drawing.Size(72, 24);
			this.efLabel11.TabIndex = 37;
			this.efLabel11.Text = "船批状态：";
			// 
			// ship_lot_no_2
			// 
			this.ship_lot_no_2.BackColor = System.Drawing.Color.Transparent;
			this.ship_lot_no_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ship_lot_no_2.Location = new System.Drawing.Point(96, 32);
			this.ship_lot_no_2.Name = "ship_lot_no_2";
			this.ship_lot_no_2.Size = new System.Drawing.Size(136, 24);
			this.ship_lot_no_2.TabIndex = 36;
			this.ship_lot_no_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// efLabel13
			// 
			this.efLabel13.BackColor = System.Drawing.Color.Transparent;
			this.efLabel13.Location = new System.Drawing.Point(16, 32);
			this.efLabel13.Name = "efLabel13";
			this.efLabel13.Size = new System.Drawing.Size(72, 24);
			this.efLabel13.TabIndex = 35;
			this.efLabel13.Text = "船批号：";
			// 
			// carry_company_name
			// 
			this.carry_company_name.BackColor = System.Drawing.Color.Transparent;
			this.carry_company_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.carry_company_name.Location = new System.Drawing.Point(632, 32);
			this.carry_company_name.Name = "carry_company_name";
			this.carry_company_name.Size = new System.Drawing.Size(176, 24);
			this.carry_company_name.TabIndex = 32;
			// 
			// carry_company_code
			// 
			this.carry_company_code.EFCname = "";
			this.carry_company_code.EFDropDown = true;
			this.carry_company_code.Location = new System.Drawing.Point(544, 32);
			this.carry_company_code.Name = "carry_company_code";
			this.carry_company_code.Size = new System.Drawing.Size(80, 20);
			this.carry_company_code.TabIndex = 30;
			this.carry_company_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.carry_company_code_EFDropDownEvent);
			// 
			// efLabel8
			// 
			this.efLabel8.BackColor = System.Drawing.Color.Transparent;
			this.efLabel8.Location = new System.Drawing.Point(464, 32);
			this.efLabel8.Name = "efLabel8";
			this.efLabel8.Size = new System.Drawing.Size(80, 24);
			this.efLabel8.TabIndex = 29;
			this.efLabel8.Text = "承运商代码：";
			// 
			// leave_port_time
			// 
			this.leave_port_time.Checked = false;
			this.leave_port_time.CustomFormat = "yyyyMMdd";
			this.leave_port_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.leave_port_time.Location = new System.Drawing.Point(584, 152);
			this.leave_port_time.Name = "leave_port_time";
			this.leave_port_time.ShowCheckBox = true;
			this.leave_port_time.Size = new System.Drawing.Size(128, 21);
			this.leave_port_time.TabIndex = 28;
			// 
			// efLabel7
			// 
			this.efLabel7.BackColor = System.Drawing.Color.Transparent;
			this.efLabel7.Location = new System.Drawing.Point(496, 152);
			this.efLabel7.Name = "efLabel7";
			this.efLabel7.Size = new System.Drawing.Size(96, 24);
			this.efLabel7.TabIndex = 27;
			this.efLabel7.Text = "离港日期：";
			// 
			// act_end_time
			// 
			this.act_end_time.Checked = false;
			this.act_end_time.CustomFormat = "yyyyMMdd";
			this.act_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.act_end_time.Location = new System.Drawing.Point(352, 152);
			this.act_end_time.Name = "act_end_time";
			this.act_end_time.ShowCheckBox = true;
			this.act_end_time.Size = new System.Drawing.Size(128, 21);
			this.act_end_time.TabIndex = 26;
			// 
			// efLabel6
			// 
			this.efLabel6.BackColor = System.Drawing.Color.Transparent;
			this.efLabel6.Location = new System.Drawing.Point(256, 152);
			this.efLabel6.Name = "efLabel6";
			this.efLabel6.Size = new System.Drawing.Size(96, 24);
			this.efLabel6.TabIndex = 25;
			this.efLabel6.Text = "实际完装日期：";
			// 
			// act_land_time
			// 
			this.act_land_time.Checked = false;
			this.act_land_time.CustomFormat = "yyyyMMdd";
			this.act_land_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.act_land_time.Location = new System.Drawing.Point(112, 152);
			this.act_land_time.Name = "act_land_time";
			this.act_land_time.ShowCheckBox = true;
			this.act_land_time.Size = new System.Drawing.Size(120, 21);
			this.act_land_time.TabIndex = 24;
			// 
			// efLabel5
			// 
			this.efLabel5.BackColor = System.Drawing.Color.Transparent;
			this.efLabel5.Location = new System.Drawing.Point(16, 152);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(96, 24);
			this.efLabel5.TabIndex = 23;
			this.efLabel5.Text = "实际到港日期：";
			// 
			// expect_end_time
			// 
			this.expect_end_time.Checked = false;
			this.expect_end_time.CustomFormat = "yyyyMMdd";
			this.expect_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.expect_end_time.Location = new System.Drawing.Point(824, 112);
			this.expect_end_time.Name = "expect_end_time";
			this.expect_end_time.ShowCheckBox = true;
			this.expect_end_time.Size = new System.Drawing.Size(120, 21);
			this.expect_end_time.TabIndex = 22;
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(728, 112);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(96, 24);
			this.efLabel4.TabIndex = 21;
			this.efLabel4.Text = "预计装完日期：";
			// 
			// expect_land_time
			// 
			this.expect_land_time.Checked = false;
			this.expect_land_time.CustomFormat = "yyyyMMdd";
			this.expect_land_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.expect_land_time.Location = new System.Drawing.Point(584, 112);
			this.expect_land_time.Name = "expect_land_time";
			this.expect_land_time.ShowCheckBox = true;
			this.expect_land_time.Size = new System.Drawing.Size(128, 21);
			this.expect_land_time.TabIndex = 20;
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(496, 112);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(96, 24);
			this.efLabel3.TabIndex = 19;
			this.efLabel3.Text = "预计到港日期：";
			// 
			// rec_create_time_2
			// 
			this.rec_create_time_2.Checked = false;
			this.rec_create_time_2.CustomFormat = "yyyyMMdd";
			this.rec_create_time_2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.rec_create_time_2.Location = new System.Drawing.Point(352, 112);
			this.rec_create_time_2.Name = "rec_create_time_2";
			this.rec_create_time_2.ShowCheckBox = true;
			this.rec_create_time_2.Size = new System.Drawing.Size(128, 21);
			this.rec_create_time_2.TabIndex = 18;
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(256, 112);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(96, 24);
			this.efLabel1.TabIndex = 17;
			this.efLabel1.Text = "船批生成日期：";
			// 
			// ship_port_destin
			// 
			this.ship_port_destin.BackColor = System.Drawing.Color.Transparent;
			this.ship_port_destin.EFArrange = EF.ArrangeMode.Horizontal;
			this.ship_port_destin.EFCname = "到港：";
			this.ship_port_destin.EFEname = null;
			this.ship_port_destin.EFEnterText = "";
			this.ship_port_destin.EFLeaveExpression = ".*";
			this.ship_port_destin.EFLen = 32767;
			this.ship_port_destin.EFType = EF.ValueType.CharType;
			this.ship_port_destin.EFUpperCase = false;
			this.ship_port_destin.Location = new System.Drawing.Point(800, 72);
			this.ship_port_destin.Name = "ship_port_destin";
			this.ship_port_destin.Size = new System.Drawing.Size(144, 21);
			this.ship_port_destin.TabIndex = 14;
			// 
			// load_wt
			// 
			this.load_wt.BackColor = System.Drawing.Color.Transparent;
			this.load_wt.EFArrange = EF.ArrangeMode.Horizontal;
			this.load_wt.EFCname = "载重量：";
			this.load_wt.EFEname = null;
			this.load_wt.EFEnterText = "";
			this.load_wt.EFLeaveExpression = ".*";
			this.load_wt.EFLen = 32767;
			this.load_wt.EFType = EF.ValueType.FloatType;
			this.load_wt.EFUpperCase = false;
			this.load_wt.Location = new System.Drawing.Point(16, 72);
			this.load_wt.Name = "load_wt";
			this.load_wt.Size = new System.Drawing.Size(216, 21);
			this.load_wt.TabIndex = 5;
			// 
			// plan_load_wt
			// 
			this.plan_load_wt.BackColor = System.Drawing.Color.Transparent;
			this.plan_load_wt.EFArrange = EF.ArrangeMode.Horizontal;
			this.plan_load_wt.EFCname = "配载重量：";
			this.plan_load_wt.EFEname = null;
			this.plan_load_wt.EFEnterText = "";
			this.plan_load_wt.EFLeaveExpression = ".*";
			this.plan_load_wt.EFLen = 32767;
			this.plan_load_wt.EFType = EF.ValueType.FloatType;
			this.plan_load_wt.EFUpperCase = false;
			this.plan_load_wt.Location = new System.Drawing.Point(248, 72);
			this.plan_load_wt.Name = "plan_load_wt";
			this.plan_load_wt.Size = new System.Drawing.Size(216, 21);
			this.plan_load_wt.TabIndex = 5;
			// 
			// efLabel10
			// 
			this.efLabel10.BackColor = System.Drawing.Color.Transparent;
			this.efLabel10.Location = new System.Drawing.Point(0, 0);
			this.efLabel10.Name = "efLabel10";
			this.efLabel10.TabIndex = 0;
			// 
			// efLabel9
			// 
			this.efLabel9.BackColor = System.Drawing.Color.Transparent;
			this.efLabel9.Location = new System.Drawing.Point(0, 0);
			this.efLabel9.Name = "efLabel9";
			this.efLabel9.TabIndex = 0;
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(16, 328);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(952, 304);
			this.efGroupBox3.TabIndex = 8;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "13,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Width:92;Name:\"ship_lot_no\";Caption:\"船批号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{Width:101;Name:\"ship_cname\";Caption:\"船名\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Width:75;Name:\"ship_lot_status\";Caption:\"船批状态\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t5{Width:122;Name:\"carry_company_name\";Caption:\"承运商\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t6{Width:66;Name:\"ship_port_destin\";Caption:\"目的地\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t7{Width:95;Name:\"load_wt\";Caption:\"载重量\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t8{Name:\"act_load_wt\";Caption:\"实际配载重量\";TextAlignFixed:CenterCenter;}\t9{Width:123;Name:\"stock_name\";Caption:\"装船港口\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t10{Width:119;Name:\"expect_land_time\";Caption:\"预计到港日期\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t11{Width:134;Name:\"leave_port_time\";Caption:\"离港日期\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t12{Name:\"rec_create_time\";Caption:\"船批日期\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 13;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 12;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(24, 32);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(904, 256);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
			// 
			// FormSMDT51
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT51";
			this.Text = "船批建立";
			this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F6);
			this.Load += new System.EventHandler(this.FormSMDT51_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F4);
			this.EF_PRE_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_PRE_DO_F9);
			this.EF_CANCEL_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_CANCEL_DO_F9);
			this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_PRE_DO_F4);
			this.EF_PRE_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_PRE_DO_F6);
			this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_CANCEL_DO_F4);
			this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_PRE_DO_F3);
			this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_CANCEL_DO_F3);
			this.EF_CANCEL_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_CANCEL_DO_F8);
			this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_PRE_DO_F5);
			this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F9);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F3);
			this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT51_EF_DO_F8);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 自定义应用程序区
		/// <summary>
		/// F2 only queries; no DataCheck step applies.
		/// </summary>
		private void FormSMDT51_EF_DO_F2(object sender, EF_Args e)
		{
			InqueryOperation();
		}
		private void FormSMDT51_EF_PRE_DO_F3(object sender, EF_Args e)
		{
			// Clean runs first, so the "0" status and insert mode set next are not wiped out.
			Clean();
			F3=true;
			ship_lot_status_1.Text="0";
			// Focus goes to the ship name label; the user then picks a ship through the ship_code
			// drop-down.
			ship_cname.Focus();
		}

		private void FormSMDT51_EF_DO_F3(object sender, EF_Args e)
		{
			// DataCheck("F3") shows its own message box and returns false on the first missing
			// field. In that case InsertOperation is skipped.
			if (DataCheck("F3"))
				InsertOperation();
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDT51_EF_CANCEL_DO_F3(object sender, EF_Args e)
		{
			// Leaving insert mode clears the flag, so later grid clicks fill the lot number and
			// status again.
			Clean();
			F3=false;
		}

		private void FormSMDT51_EF_PRE_DO_F4(object sender, EF_Args e)
		{
			// After Clean, the user must click a grid row to refill the entry area; otherwise
			// DataCheck rejects the blank lot number.
			Clean();
			// UpdateOperation never sends ship_code, so the ship is locked during edit. It is
			// re-enabled on cancel or on a successful update.
			ship_code.Enabled=false;
		}

		private void FormSMDT51_EF_DO_F4(object sender, EF_Args e)
		{
			if (DataCheck("F4"))
				UpdateOperation();
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDT51_EF_CANCEL_DO_F4(object sender, EF_Args e)
		{
			ship_code.Enabled=true;
		}
		
		private void FormSMDT51_EF_PRE_DO_F5(object sender, EF_Args e)
		{
			Clean();
		}

		private void FormSMDT51_EF_DO_F5(object sender, EF_Args e)
		{
			if (DataCheck("F5"))
				DeleteOperation();
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDT51_EF_PRE_DO_F6(object sender, EF_Args e)
		{
			Clean();
		}

		private void FormSMDT51_EF_DO_F6(object sender, EF_Args e)
		{
			if (DataCheck("F6"))
				ReleaseOperation();
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDT51_EF_PRE_DO_F9(object sender, EF_Args e)
		{
			Clean();
		}

		private void FormSMDT51_EF_DO_F9(object sender, EF_Args e)
		{
			if (DataCheck("F9"))
				EndOperation();
			else
				ef_args.buttonStatusHold=true;
		}
		
		private void FormSMDT51_EF_CANCEL_DO_F9(object sender, EF_Args e)
		{
		}

		private void ship_lot_status_2_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Fills the status combo and its name label from value set "SE10" through the shared
			// helper in Class1_sm.
			Class1_sm.读取值集代码("SE10",ship_lot_status_2,ship_status_name);
		}

		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			// Row 0 is the grid header, so only data rows are looked up.
			if (efGrid1.Row>0)
			{
				// Rows in PoutBlock are 1-based, so the loop runs from 1 through blk_info[0].row
				// inclusive.
				for (int i =1;i<PoutBlock.blk_info[0].row+1;i++)
				{
					//查找船批号，并显示
					if ((efGrid1[efGrid1.Row,"ship_lot_no"].ToString())==PoutBlock.GetColVal(i,"ship_lot_no"))
					{
						// Matching is by lot number, not by grid position, so sorting the grid
						// does not break the link to PoutBlock.
						SingleShow(i);
						// In insert mode the clicked row serves as a template: its fields are
						// copied, but the lot number is blanked and the status reset to "0".
						if (F3==true)
						{
							ship_lot_no_2.Text="";
							ship_lot_status_1.Text="0";
						}
						// Only the first row with that lot number is shown.
						break;
					}		
				}
			}
		}

		private void ship_lot_status_2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Every keystroke is swallowed, so the status combo can only be set through its
			// drop-down.
			e.Handled=true;
		}

		private void carry_company_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Groups on all three columns, so each code, name and phone combination appears once;
			// the aliases become the drop-down headings.
			string code_class="select carry_company_code as 代码, carry_company_name as 名称,phone_no as 电话 from tsmdta1 group by carry_company_code, carry_company_name,phone_no";
			// The local helper is used instead of the shared one because it also fills the phone
			// label.
			下拉列表_Custom(code_class,carry_company_code,carry_company_name,carry_company_phone);
		}

		private void ship_code_EFDropDownEvent(object sender, System.EventArgs e)
		{	
			// The ship list comes from tsmdta5, grouped by code and name to remove duplicates.
			string code_class="select ship_code, ship_cname from tsmdta5 group by ship_code, ship_cname";
			Class1_sm.下拉列表(code_class,ship_code,ship_cname);
		}

		/// <summary>
		/// Runs on every text change, including the blanking in Clean and the value set by
		/// SingleShow, so each of those also triggers a service call.
		/// </summary>
		private void ship_code_TextChanged(object sender, System.EventArgs e)
		{
			//给载重赋值
			string code_class="select load_wt from tsmdta5 where ship_code ='"+ship_code.Text.Trim().Replace("'","''")+"'";
			// Single quotes in the typed code are doubled above so the text stays inside the SQL
			// string literal.
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"code_class");
			PinBlock.SetColVal(1,"code_class",code_class);
			// This local PoutBlock shadows the field, so the stored query result is not replaced
			// here.
			EIInfo PoutBlock=EITuxedo.CallService("sm_acdynsql",PinBlock);
			// The load weight is read from row 1 of the result, the first ship matching the code.
			load_wt.EFEnterText=PoutBlock.GetColVal(1,"load_wt");
		}

		private void stock_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string code_class="select stock_code, stock_name from tsmdta4 group by stock_code, stock_name";
			Class1_sm.下拉列表(code_class,stock_code,stock_name);
		}

		#endregion


		#region 自定义过程
		//查询区
		private void InqueryOperation()
		{
			// Three condition columns go in row 1; an empty value is sent for any condition the
			// user left blank.
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_no");
			PinBlock.SetColVal(1,"ship_lot_no",ship_lot_no_1.EFEnterText.Trim());
			PinBlock.SetColName(2,"ship_lot_status");
			// The status combo text is the code chosen from the drop-down, since typing into it is
			// blocked.
			PinBlock.SetColVal(1,"ship_lot_status",ship_lot_status_2.Text.Trim());
			PinBlock.SetColName(3,"rec_create_time");
			if (rec_create_time_1.Checked==true)
				PinBlock.SetColVal(1,"rec_create_time",rec_create_time_1.Text.Trim());
			else
				PinBlock.SetColVal(1,"rec_create_time","");
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_inq",PinBlock);
			// The field is replaced before the flag is checked, so even a failed or empty result
			// becomes the block that grid clicks search.
			this.PoutBlock=PoutBlock;
			// The grid is filled from the block's rows, then columns are resized to fit.
			PoutBlock.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();

			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				// A successful call with zero rows gets a not-found message instead of the service
				// message.
				if (PoutBlock.blk_info[0].Row!=0)
				{
					this.EFMsgInfo=eisys.msg;
					this.PoutBlock=PoutBlock;
				}
				else
					this.EFMsgInfo=" 您查找的记录不存在,请重新操作。";
			}
			else if (eisys.flag!=0)
					this.EFMsgInfo=" 查询失败! "+eisys.msg;
		}
		//data check done
		private void InsertOperation()
		{
			// The insert sends no lot number; the entry area has it blank in insert mode.
			// plan_load_wt is not sent here, only by UpdateOperation.
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_status");
			// In insert mode this is the "0" preset by the F3 pre-step.
			PinBlock.SetColVal(1,"ship_lot_status",ship_lot_status_1.Text.Trim());
			PinBlock.SetColName(2,"rec_create_time");
			if (rec_create_time_2.Checked==true)
				PinBlock.SetColVal(1,"rec_create_time",rec_create_time_2.Text.Trim());
			else
				PinBlock.SetColVal(1,"rec_create_time","");
			PinBlock.SetColName(3,"ship_code");
			PinBlock.SetColVal(1,"ship_code",ship_code.Text.Trim());
			PinBlock.SetColName(4,"ship_cname");
			PinBlock.SetColVal(1,"ship_cname",ship_cname.Text.Trim());
			PinBlock.SetColName(5,"carry_company_code");
			PinBlock.SetColVal(1,"carry_company_code",carry_company_code.Text.Trim());
			PinBlock.SetColName(6,"carry_company_name");
			PinBlock.SetColVal(1,"carry_company_name",carry_company_name.Text.Trim());
			PinBlock.SetColName(7,"load_wt");
			// load_wt is read-only on screen and comes from the chosen ship through
			// ship_code_TextChanged.
			PinBlock.SetColVal(1,"load_wt",load_wt.EFEnterText.Trim());
			PinBlock.SetColName(8,"stock_code");
			PinBlock.SetColVal(1,"stock_code",stock_code.Text.Trim());
			PinBlock.SetColName(9,"stock_name");
			PinBlock.SetColVal(1,"stock_name",stock_name.Text.Trim());
			PinBlock.SetColName(10,"ship_port_destin");
			PinBlock.SetColVal(1,"ship_port_destin",ship_port_destin.EFEnterText.Trim());
			PinBlock.SetColName(11,"expect_land_time");
			// Each optional date is sent as its yyyyMMdd text when ticked and as an empty string
			// when not; the same pattern repeats below.
			if (expect_land_time.Checked==true)
				PinBlock.SetColVal(1,"expect_land_time",expect_land_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"expect_land_time","");
			PinBlock.SetColName(12,"expect_end_time");
			if (expect_end_time.Checked==true)
				PinBlock.SetColVal(1,"expect_end_time",expect_end_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"expect_end_time","");
			PinBlock.SetColName(13,"act_land_time");
			if (act_land_time.Checked==true)
				PinBlock.SetColVal(1,"act_land_time",act_land_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"act_land_time","");
			PinBlock.SetColName(14,"act_end_time");
			if (act_end_time.Checked==true)
				PinBlock.SetColVal(1,"act_end_time",act_end_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"act_end_time","");
			PinBlock.SetColName(15,"leave_port_time");
			if (leave_port_time.Checked==true)
				PinBlock.SetColVal(1,"leave_port_time",leave_port_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"leave_port_time","");
			// A flag of 0 in the system part of the reply means success; any other value is shown
			// with the service message.
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_ins",PinBlock);
			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				// The insert message is saved first because InqueryOperation overwrites EFMsgInfo;
				// it is put back after the refresh.
				string strTemp=eisys.msg;
				//查询
				InqueryOperation();
				this.EFMsgInfo=strTemp;
				// Clean and the flag reset come after the refresh, so the grid already shows the
				// new lot when insert mode ends.
				Clean();
				F3=false;
			}
			else
			{
				this.EFMsgInfo=" 新增失败! "+eisys.msg;
				ef_args.buttonStatusHold=true;
			}
		}
		//data check done
		private void UpdateOperation()
		{
			// The lot number identifies the record; the other columns are the editable fields, and
			// ship_code and ship_cname are left out.
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_no");
			PinBlock.SetColVal(1,"ship_lot_no",ship_lot_no_2.Text.Trim());
			PinBlock.SetColName(2,"carry_company_code");
			PinBlock.SetColVal(1,"carry_company_code",carry_company_code.Text.Trim());
			PinBlock.SetColName(3,"carry_company_name");
			PinBlock.SetColVal(1,"carry_company_name",carry_company_name.Text.Trim());
			PinBlock.SetColName(4,"load_wt");
			PinBlock.SetColVal(1,"load_wt",load_wt.EFEnterText.Trim());
			PinBlock.SetColName(5,"plan_load_wt");
			PinBlock.SetColVal(1,"plan_load_wt",plan_load_wt.EFEnterText.Trim());
			PinBlock.SetColName(6,"stock_name");
			PinBlock.SetColVal(1,"stock_name",stock_name.Text.Trim());
			PinBlock.SetColName(7,"ship_port_destin");
			PinBlock.SetColVal(1,"ship_port_destin",ship_port_destin.EFEnterText.Trim());
			PinBlock.SetColName(8,"expect_land_time");
			if (expect_land_time.Checked==true)
				PinBlock.SetColVal(1,"expect_land_time",expect_land_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"expect_land_time","");
			PinBlock.SetColName(9,"expect_end_time");
			if (expect_end_time.Checked==true)
				PinBlock.SetColVal(1,"expect_end_time",expect_end_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"expect_end_time","");
			PinBlock.SetColName(10,"act_land_time");
			if (act_land_time.Checked==true)
				PinBlock.SetColVal(1,"act_land_time",act_land_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"act_land_time","");
			PinBlock.SetColName(11,"act_end_time");
			if (act_end_time.Checked==true)
				PinBlock.SetColVal(1,"act_end_time",act_end_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"act_end_time","");
			PinBlock.SetColName(12,"leave_port_time");
			if (leave_port_time.Checked==true)
				PinBlock.SetColVal(1,"leave_port_time",leave_port_time.Text.Trim());
			else
				PinBlock.SetColVal(1,"leave_port_time","");
			PinBlock.SetColName(13,"stock_code");
			PinBlock.SetColVal(1,"stock_code",stock_code.Text.Trim());
			// On success this follows the same save-message, refresh, restore, Clean pattern as
			// the insert, and also unlocks ship_code.
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_upd",PinBlock);
			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				string strTemp=eisys.msg;
				//查询
				InqueryOperation();
				this.EFMsgInfo=strTemp;
				Clean();
				ship_code.Enabled=true;
			}
			else
			{
				this.EFMsgInfo=" 修改失败，"+eisys.msg;
				ef_args.buttonStatusHold=true;
			}
		}

		//data check done
		private void DeleteOperation()
		{
			// Deletion sends only the lot number; the status rule, no delete at "9", is applied in
			// DataCheck beforehand.
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_no");
			PinBlock.SetColVal(1,"ship_lot_no",ship_lot_no_2.Text.Trim());
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_del",PinBlock);
			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				string strTemp=eisys.msg;
				//查询
				InqueryOperation();
				this.EFMsgInfo=strTemp;
				Clean();
			}
			else
				this.EFMsgInfo=" 删除失败，"+eisys.msg;
		}
		//data check done
		private void ReleaseOperation()
		{
			// The current status code is sent with the lot number; DataCheck has already required
			// it to be "1".
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_no");
			PinBlock.SetColVal(1,"ship_lot_no",ship_lot_no_2.Text.Trim());
			PinBlock.SetColName(2,"ship_lot_status");
			PinBlock.SetColVal(1,"ship_lot_status",ship_lot_status_1.Text.Trim());
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_rls",PinBlock);
			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				string strTemp=eisys.msg;
				//查询
				InqueryOperation();
				this.EFMsgInfo=strTemp;
				Clean();
			}
			else
				this.EFMsgInfo=" 释放失败，"+eisys.msg;
		}
		//data check done
		private void EndOperation()
		{
			// Ending a lot sends the lot number and status; DataCheck requires status "2" and a
			// leave-port date in the cached query row.
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_no");
			PinBlock.SetColVal(1,"ship_lot_no",ship_lot_no_2.Text.Trim());
			PinBlock.SetColName(2,"ship_lot_status");
			PinBlock.SetColVal(1,"ship_lot_status",ship_lot_status_1.Text.Trim());
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_end",PinBlock);
			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				string strTemp=eisys.msg;
				//查询
				InqueryOperation();
				this.EFMsgInfo=strTemp;
				Clean();
			}
			else
				this.EFMsgInfo=" 结案失败，"+eisys.msg;
		}

		//Data check done
		private bool DataCheck(string userName)
		{
			// Returns true when the named key may proceed. Every failing rule shows a message box
			// and returns false at once, so only the first problem is reported.
			bool flag=true;

			// For insert, the ship, creation date, expected arrival date and expected finish date
			// are required before the date-order checks in DateCheck.
			if (userName=="F3")//新增
			{
				if (ship_code.Text.Trim()=="" || ship_cname.Text.Trim()=="")
				{
					MessageBox.Show("请选择船名");
					ship_code.Focus();
					flag=false;
					return flag;
				}
				if (rec_create_time_2.Checked==false)
				{
					MessageBox.Show("请选择船批生成日期");
					rec_create_time_2.Focus();
					flag=false;
					return flag;
				}
				if (expect_land_time.Checked==false)
				{
					MessageBox.Show("请选择预计到港日期");
					expect_land_time.Focus();
					flag=false;
					return flag;
				}
				if (expect_end_time.Checked==false)
				{
					MessageBox.Show("请选择预计装完日期");
					expect_end_time.Focus();
					flag=false;
					return flag;
				}
				if (DateCheck()!=0)
				{
					flag=false;
					return flag;
				}
			}

			// Every key except F3 needs a selected record, shown by a non-empty lot number from
			// SingleShow.
			if (userName=="F4" || userName=="F5" || userName=="F6" || userName=="F9" || userName=="F8")//修改、删除、释放、结案、确认
			{
				if (ship_lot_no_2.Text.Trim()=="")
				{
					MessageBox.Show("请选择记录.");
					flag=false;
					return flag;
				}
				if (userName=="F4")//修改
				{
					if (DateCheck()!=0)
					{
						flag=false;
						return flag;
					}
				}
				if (userName=="F4" || userName=="F5")//修改、删除
				{
					// Status "9" blocks update and delete; release, end and confirm each need one
					// exact status instead.
					if (ship_lot_status_1.Text.Trim()=="9")
					{
						MessageBox.Show("该船批状态已经结案,不能做修改删除操作.");
						flag=false;
						return flag;
					}
				}
				if (userName=="F6" && ship_lot_status_1.Text.Trim()!="1")//释放
				{
					MessageBox.Show("该船批状态不为1,不能做船批释放操作.");
					flag=false;
					return flag;
				}
				if (userName=="F8" && ship_lot_status_1.Text.Trim()!="0")//确认
				{
					MessageBox.Show("该船批状态不为0,不能做船批确认操作.");
					flag=false;
					return flag;
				}
				if (userName=="F9")//结案
				{
					if (ship_lot_status_1.Text.Trim()!="2")
					{
						MessageBox.Show("该船批状态不为2,不能做船批结案操作.");
						flag=false;
						return flag;
					}
					else//结案条件判断：离港日期
					{
						// The leave-port date is read from the cached query row, not from the
						// on-screen picker. A date entered but not yet saved therefore does not
						// satisfy this check until an update and re-query.
						for (int i =1;i<PoutBlock.blk_info[0].row+1;i++)
						{
							//查找船批号 leave_port_time
							if (ship_lot_no_2.Text.Trim()==PoutBlock.GetColVal(i,"ship_lot_no") && PoutBlock.GetColVal(i,"leave_port_time").Trim()=="")
							{
								MessageBox.Show("该船批离港日期为空,不能做船批结案操作.");
								flag=false;
								return flag;
							}
						}
					}
				}
			}
			return flag;
		}
		//Data check done
		private int DateCheck()
		{
			// Returns 0 when all date pairs are in order and -1 after showing a message for the
			// first pair out of order. A pair is compared only when both of its checkboxes are
			// ticked.
			int flag=0;
			// For example, a creation date after the expected arrival date fails here. The later
			// pairs are not checked in that call.
			if (rec_create_time_2.Checked==true && expect_land_time.Checked==true && rec_create_time_2.Value>expect_land_time.Value)
			{
				MessageBox.Show("船批生成日期不能大于预计到港日期.");
				flag=-1;
				return flag;
			}
			else if (expect_end_time.Checked==true && expect_land_time.Checked==true && expect_land_time.Value>expect_end_time.Value)
			{
				MessageBox.Show("预计到港日期不能大于预计装完日期.");
				flag=-1;
				return flag;
			}
			else if (act_land_time.Checked==true && act_end_time.Checked==true && act_land_time.Value>act_end_time.Value)
			{
				MessageBox.Show("实际到港日期不能大于实际完装日期.");
				flag=-1;
				return flag;
			}
			else if (act_end_time.Checked==true && leave_port_time.Checked==true && act_end_time.Value>leave_port_time.Value)
			{
				MessageBox.Show("实际完装日期不能大于离港日期.");
				flag=-1;
				return flag;
			}
			return flag;
		}


		private void SingleShow(int row)
		{
			// Repeats the header-row guard, since the row index passed in refers to PoutBlock and
			// not to the grid.
			if (efGrid1.Row>0)
			{
				ship_lot_no_2.Text=PoutBlock.GetColVal(row,"ship_lot_no");
				// Setting ship_code fires ship_code_TextChanged, which looks up a load weight; the
				// assignment to load_wt below then replaces it with the stored value.
				ship_code.Text=PoutBlock.GetColVal(row,"ship_code");
				ship_cname.Text=PoutBlock.GetColVal(row,"ship_cname");
				carry_company_code.Text=PoutBlock.GetColVal(row,"carry_company_code");
				carry_company_name.Text=PoutBlock.GetColVal(row,"carry_company_name");
				// The phone label is cleared when there is no carrier, so it never shows a phone
				// number without a carrier name.
				if (carry_company_name.Text.Trim()=="")
					carry_company_phone.Text="";
				else
					carry_company_phone.Text=PoutBlock.GetColVal(row,"phone_no");
				load_wt.EFEnterText=PoutBlock.GetColVal(row,"load_wt");
				plan_load_wt.EFEnterText=PoutBlock.GetColVal(row,"plan_load_wt");
				stock_code.Text=PoutBlock.GetColVal(row,"stock_code");
				stock_name.Text=PoutBlock.GetColVal(row,"stock_name");
				ship_port_destin.EFEnterText=PoutBlock.GetColVal(row,"ship_port_destin");
				ship_lot_status_1.Text=PoutBlock.GetColVal(row,"ship_lot_status");
				// strtodate gives a blank for a missing date, which leaves the picker unticked;
				// otherwise the picker is ticked and its value parsed from the hyphenated text.
				string strTemp=strtodate("rec_create_time",row);
				if (strTemp.Trim()=="")
					rec_create_time_2.Checked=false;
				else
				{
					rec_create_time_2.Checked=true;
					rec_create_time_2.Value=Convert.ToDateTime(strTemp);
				}
				strTemp=strtodate("expect_land_time",row);
				if (strTemp.Trim()=="")
					expect_land_time.Checked=false;
				else
				{
					expect_land_time.Checked=true;
					expect_land_time.Value=Convert.ToDateTime(strTemp);
				}
				strTemp=strtodate("expect_end_time",row);
				if (strTemp.Trim()=="")
					expect_end_time.Checked=false;
				else
				{
					expect_end_time.Checked=true;
					expect_end_time.Value=Convert.ToDateTime(strTemp);
				}
				strTemp=strtodate("act_land_time",row);
				if (strTemp.Trim()=="")
					act_land_time.Checked=false;
				else
				{
					act_land_time.Checked=true;
					act_land_time.Value=Convert.ToDateTime(strTemp);
				}
				strTemp=strtodate("act_end_time",row);
				if (strTemp.Trim()=="")
					act_end_time.Checked=false;
				else
				{
					act_end_time.Checked=true;
					act_end_time.Value=Convert.ToDateTime(strTemp);
				}
				strTemp=strtodate("leave_port_time",row);
				if (strTemp.Trim()=="")
					leave_port_time.Checked=false;
				else
				{
					leave_port_time.Checked=true;
					leave_port_time.Value=Convert.ToDateTime(strTemp);
				}
			}
		}

		/// <summary>
		/// Reads a yyyyMMdd column from the cached row and returns blank unchanged. Otherwise it
		/// joins characters 0–3, 4–5 and 6–7 with hyphens so Convert.ToDateTime can parse the
		/// result. A non-blank value needs at least eight characters, or Substring throws.
		/// </summary>
		private string strtodate(string strName,int row)
		{
			strName=PoutBlock.GetColVal(row,strName);
			if (strName.Trim()=="")
				return strName;
			else
				strName=strName.Substring(0,4)+"-"+strName.Substring(4,2)+"-"+strName.Substring(6,2);
			return strName;
		}

		/// <summary>
		/// Only the entry area is reset; query conditions and the grid stay as they are. Unticking
		/// the pickers makes them count as empty in every later send.
		/// </summary>
		private void Clean()
		{
			ship_lot_no_2.Text="";
			ship_code.Text="";
			ship_cname.Text="";
			carry_company_code.Text="";
			carry_company_name.Text="";
			carry_company_phone.Text="";
			load_wt.EFEnterText="";
			plan_load_wt.EFEnterText="";
			stock_code.Text="";
			stock_name.Text="";
			ship_port_destin.EFEnterText="";
			ship_lot_status_1.Text="";
			rec_create_time_2.Checked=false;
			expect_land_time.Checked=false;
			expect_end_time.Checked=false;
			act_land_time.Checked=false;
			act_end_time.Checked=false;
			leave_port_time.Checked=false;
		}

		/// <summary>
		/// Runs a dynamic SQL through "ed_dyn_sql" and shows a choice list positioned at the combo
		/// box. The selected row's first three columns go to the combo, the first label and the
		/// second label.
		/// </summary>
		private void 下拉列表_Custom(string code_class,EFComboBox ComboBox,EFLabel ListName1,EFLabel ListName2)
		{
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"code_class");
			PinBlock.SetColVal(1,"code_class",code_class);
			EIInfo PoutBlock=EI.EITuxedo.CallService("ed_dyn_sql",PinBlock);
			// With no rows, no list is shown and the controls keep their values.
			if (PoutBlock.blk_info[0].Row>0)
			{
				int i=PoutBlock.GetDropDownChoice(EFFunction.EFGetRectangle(ComboBox),10,PoutBlock.blk_info[0].colname[0],PoutBlock.blk_info[0].colname[1],PoutBlock.blk_info[0].colname[2],PoutBlock.blk_info[0].colname[3],PoutBlock.blk_info[0].colname[4]);
				// -1 means the user closed the list without a choice, so nothing changes.
				if (i!=-1)
				{
					ComboBox.Text=PoutBlock.GetColVal(i,1);
					ListName1.Text=PoutBlock.GetColVal(i,2);
					// The phone is shown with the same prefix the designer gives this label.
					ListName2.Text="电话："+PoutBlock.GetColVal(i,3);
				}
			}
		}

		private void FormSMDT51_Load(object sender, System.EventArgs e)
		{
			// The weight can only be filled from the chosen ship or a displayed record, not typed.
			load_wt.EFTextRef.ReadOnly=true;
		}

		/// <summary>
		/// Confirms the selected lot through "smdt51_ok"; DataCheck has already required status
		/// "0".
		/// </summary>
		private void 船批确认()
		{
			EIInfo PinBlock=new EIInfo();
			PinBlock.SetColName(1,"ship_lot_no");
			PinBlock.SetColVal(1,"ship_lot_no",ship_lot_no_2.Text.Trim());
			EIInfo PoutBlock=EITuxedo.CallService("smdt51_ok",PinBlock);
			EIInfo.eiinfo_sys eisys=PoutBlock.GetSys();
			if (eisys.flag==0)
			{
				InqueryOperation();
				// eisys is local, so after the refresh it still holds the confirm reply's message.
				// Unlike the other writes, the entry area is not cleared here.
				this.EFMsgInfo=eisys.msg;
			}
			else
			{
				this.EFMsgInfo=" 船批确认失败，"+eisys.msg;
				ef_args.buttonStatusHold=true;
			}
		}

		private void FormSMDT51_EF_DO_F8(object sender, EF_Args e)
		{
			if (DataCheck("F8"))
				船批确认();
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDT51_EF_CANCEL_DO_F8(object sender, EF_Args e)
		{
			// Cancelling F8 only empties the entry area; there is no mode flag to reset.
			Clean();
		}
		#endregion

	}
}
