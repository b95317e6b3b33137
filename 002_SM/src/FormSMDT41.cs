/*
 * Queries order lines into efGrid1 and submits a plan-generation request built from the filter,
 * carrier, price and date fields plus the grid. F2 sends the filter combos to service "smdt41_inq"
 * and loads the result block into the grid. F3 runs Create: it checks the header inputs and every
 * ticked row, then sends the header row and the grid to "smdt41_pro", and re-queries when that
 * succeeds. Clicking the grid totals the ticked rows into the labels below it. The combo
 * drop-downs are filled through Class1_sm, either from SQL over tsm01 or from a value set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;
using System.Data;
using NEF;

namespace SM
{
	public class FormSMDT41 : EFForm
	{
		private EFGroupBox efGroupBox1;
		private EFLabelText efLabelText7;
		private EFLabelText efLabelText6;
		private EFLabelText efLabelText5;
		private EFLabelText efLabelText4;
		/// <summary>
		/// Required by both the query and Create; its list comes from value set "SM23".
		/// </summary>
		private EFComboBox trnp_code_act;
		private EFLabel efLabel10;
		private EFLabelText order_no;
		private EFLabel efLabel6;
		/// <summary>
		/// Its drop-down handler also passes efLabelText6 to Class1_sm.下拉列表; order_cust_code uses
		/// efLabelText7 and delivy_place_code uses efLabelText5 in the same way.
		/// </summary>
		private EFComboBox consign_user_code;
		private EFLabel efLabel4;
		private EFComboBox delivy_place_code;
		private EFLabel efLabel2;
		private EFComboBox order_cust_code;
		private EFLabel efLabel1;
		private EFComboBox stock_code;
		private EFGroupBox efGroupBox3;
		private EFLabel carry_company_name;
		private EFComboBox carry_company_code;
		private EFLabel efLabel8;
		private EFLabelText freight_price;
		private EFLabelText lade_price;
		private EFLabelText delivy_remark;
		private EFGroupBox efGroupBox2;
		private EFLabelText efLabelText3;
		private EFLabelText efLabelText2;
		private EFLabelText efLabelText1;
		/// <summary>
		/// Column check_option marks the rows Create validates; sale_price and now_weight are the
		/// columns the user edits before submitting.
		/// </summary>
		private EFGrid efGrid1;
		/// <summary>
		/// Shown to the hour, but Create sends only "yyyyMMdd", so the hour is used only in the
		/// start-after-end check.
		/// </summary>
		private EFDateTimePicker plan_start_time;
		private EFLabel efLabel3;
		private EFDateTimePicker plan_end_time;
		private EFLabel efLabel5;
		/// <summary> 
		/// 需要设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDT41()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EFGroupBox(components);
			this.efLabelText7 = new EFLabelText();
			this.efLabelText6 = new EFLabelText();
			this.efLabelText5 = new EFLabelText();
			this.efLabelText4 = new EFLabelText();
			this.trnp_code_act = new EFComboBox(components);
			this.efLabel10 = new EFLabel();
			this.order_no = new EFLabelText();
			this.efLabel6 = new EFLabel();
			this.consign_user_code = new EFComboBox(components);
			this.efLabel4 = new EFLabel();
			this.delivy_place_code = new EFComboBox(components);
			this.efLabel2 = new EFLabel();
			this.order_cust_code = new EFComboBox(components);
			this.efLabel1 = new EFLabel();
			this.stock_code = new EFComboBox(components);
			this.efGroupBox3 = new EFGroupBox(components);
			this.plan_end_time = new EFDateTimePicker();
			this.efLabel5 = new EFLabel();
			this.plan_start_time = new EFDateTimePicker();
			this.efLabel3 = new EFLabel();
			this.delivy_remark = new EFLabelText();
			this.lade_price = new EFLabelText();
			this.freight_price = new EFLabelText();
			this.carry_company_name = new EFLabel();
			this.carry_company_code = new EFComboBox(components);
			this.efLabel8 = new EFLabel();
			this.efGroupBox2 = new EFGroupBox(components);
			this.efLabelText3 = new EFLabelText();
			this.efLabelText2 = new EFLabelText();
			this.efLabelText1 = new EFLabelText();
			this.efGrid1 = new EFGrid(components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efLabelText7);
			this.efGroupBox1.Controls.Add(this.efLabelText6);
			this.efGroupBox1.Controls.Add(this.efLabelText5);
			this.efGroupBox1.Controls.Add(this.efLabelText4);
			this.efGroupBox1.Controls.Add(this.trnp_code_act);
			this.efGroupBox1.Controls.Add(this.efLabel10);
			this.efGroupBox1.Controls.Add(this.order_no);
			this.efGroupBox1.Controls.Add(this.efLabel6);
			this.efGroupBox1.Controls.Add(this.consign_user_code);
			this.efGroupBox1.Controls.Add(this.efLabel4);
			this.efGroupBox1.Controls.Add(this.delivy_place_code);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.order_cust_code);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.stock_code);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 40);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(968, 120);
			this.efGroupBox1.TabIndex = 5;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// efLabelText7
			// 
			this.efLabelText7.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText7.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText7.EFCname = "";
			this.efLabelText7.EFEname = null;
			this.efLabelText7.EFEnterText = "";
			this.efLabelText7.EFLeaveExpression = ".*";
			this.efLabelText7.EFLen = 32767;
			this.efLabelText7.EFType = EF.ValueType.String;
			this.efLabelText7.EFUpperCase = false;
			this.efLabelText7.Location = new System.Drawing.Point(776, 40);
			this.efLabelText7.Name = "efLabelText7";
			this.efLabelText7.Size = new System.Drawing.Size(184, 21);
			this.efLabelText7.TabIndex = 23;
			// 
			// efLabelText6
			// 
			this.efLabelText6.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText6.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText6.EFCname = "";
			this.efLabelText6.EFEname = null;
			this.efLabelText6.EFEnterText = "";
			this.efLabelText6.EFLeaveExpression = ".*";
			this.efLabelText6.EFLen = 32767;
			this.efLabelText6.EFType = EF.ValueType.String;
			this.efLabelText6.EFUpperCase = false;
			this.efLabelText6.Location = new System.Drawing.Point(432, 40);
			this.efLabelText6.Name = "efLabelText6";
			this.efLabelText6.Size = new System.Drawing.Size(192, 21);
			this.efLabelText6.TabIndex = 22;
			// 
			// efLabelText5
			// 
			this.efLabelText5.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText5.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText5.EFCname = "";
			this.efLabelText5.EFEname = null;
			this.efLabelText5.EFEnterText = "";
			this.efLabelText5.EFLeaveExpression = ".*";
			this.efLabelText5.EFLen = 32767;
			this.efLabelText5.EFType = EF.ValueType.String;
			this.efLabelText5.EFUpperCase = false;
			this.efLabelText5.Location = new System.Drawing.Point(432, 88);
			this.efLabelText5.Name = "efLabelText5";
			this.efLabelText5.Size = new System.Drawing.Size(192, 21);
			this.efLabelText5.TabIndex = 20;
			// 
			// efLabelText4
			// 
			this.efLabelText4.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText4.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText4.EFCname = "";
			this.efLabelText4.EFEname = null;
			this.efLabelText4.EFEnterText = "";
			this.efLabelText4.EFLeaveExpression = ".*";
			this.efLabelText4.EFLen = 32767;
			this.efLabelText4.EFType = EF.ValueType.String;
			this.efLabelText4.EFUpperCase = false;
			this.efLabelText4.Location = new System.Drawing.Point(136, 40);
			this.efLabelText4.Name = "efLabelText4";
			this.efLabelText4.Size = new System.Drawing.Size(112, 21);
			this.efLabelText4.TabIndex = 19;
			// 
			// trnp_code_act
			// 
			this.trnp_code_act.EFCname = "";
			this.trnp_code_act.EFDropDown = true;
			this.trnp_code_act.Location = new System.Drawing.Point(696, 88);
			this.trnp_code_act.MaxLength = 3;
			this.trnp_code_act.Name = "trnp_code_act";
			this.trnp_code_act.Size = new System.Drawing.Size(80, 20);
			this.trnp_code_act.TabIndex = 18;
			this.trnp_code_act.EFDropDownEvent += new EFDropDownEventHandler(this.trnp_code_act_EFDropDownEvent);
			// 
			// efLabel10
			// 
			this.efLabel10.BackColor = System.Drawing.Color.Transparent;
			this.efLabel10.Location = new System.Drawing.Point(624, 88);
			this.efLabel10.Name = "efLabel10";
			this.efLabel10.Size = new System.Drawing.Size(72, 20);
			this.efLabel10.TabIndex = 17;
			this.efLabel10.Text = "运输方式：";
			// 
			// order_no
			// 
			this.order_no.BackColor = System.Drawing.Color.Transparent;
			this.order_no.EFArrange = EF.ArrangeMode.Horizontal;
			this.order_no.EFCname = "合同号：";
			this.order_no.EFEname = null;
			this.order_no.EFEnterText = "";
			this.order_no.EFLeaveExpression = ".*";
			this.order_no.EFLen = 10;
			this.order_no.EFType = EF.ValueType.String;
			this.order_no.EFUpperCase = false;
			this.order_no.Location = new System.Drawing.Point(16, 80);
			this.order_no.Name = "order_no";
			this.order_no.Size = new System.Drawing.Size(160, 21);
			this.order_no.TabIndex = 14;
			// 
			// efLabel6
			// 
			this.efLabel6.BackColor = System.Drawing.Color.Transparent;
			this.efLabel6.Location = new System.Drawing.Point(240, 88);
			this.efLabel6.Name = "efLabel6";
			this.efLabel6.Size = new System.Drawing.Size(96, 20);
			this.efLabel6.TabIndex = 13;
			this.efLabel6.Text = "交货地点代码：";
			// 
			// consign_user_code
			// 
			this.consign_user_code.EFCname = "";
			this.consign_user_code.EFDropDown = true;
			this.consign_user_code.Location = new System.Drawing.Point(336, 40);
			this.consign_user_code.MaxLength = 6;
			this.consign_user_code.Name = "consign_user_code";
			this.consign_user_code.Size = new System.Drawing.Size(88, 20);
			this.consign_user_code.TabIndex = 12;
			this.consign_user_code.EFDropDownEvent += new EFDropDownEventHandler(this.consign_user_code_EFDropDownEvent);
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(264, 40);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(72, 20);
			this.efLabel4.TabIndex = 7;
			this.efLabel4.Text = "收货单位：";
			// 
			// delivy_place_code
			// 
			this.delivy_place_code.EFCname = "";
			this.delivy_place_code.EFDropDown = true;
			this.delivy_place_code.Location = new System.Drawing.Point(336, 88);
			this.delivy_place_code.MaxLength = 8;
			this.delivy_place_code.Name = "delivy_place_code";
			this.delivy_place_code.Size = new System.Drawing.Size(88, 20);
			this.delivy_place_code.TabIndex = 6;
			this.delivy_place_code.EFDropDownEvent += new EFDropDownEventHandler(this.delivy_place_code_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(624, 40);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(72, 20);
			this.efLabel2.TabIndex = 3;
			this.efLabel2.Text = "订货单位：";
			// 
			// order_cust_code
			// 
			this.order_cust_code.EFCname = "";
			this.order_cust_code.EFDropDown = true;
			this.order_cust_code.Location = new System.Drawing.Point(696, 40);
			this.order_cust_code.MaxLength = 2;
			this.order_cust_code.Name = "order_cust_code";
			this.order_cust_code.Size = new System.Drawing.Size(80, 20);
			this.order_cust_code.TabIndex = 2;
			this.order_cust_code.EFDropDownEvent += new EFDropDownEventHandler(this.order_cust_code_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(16, 40);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(48, 20);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "库区：";
			// 
			// stock_code
			// 
			this.stock_code.EFCname = "";
			this.stock_code.EFDropDown = true;
			this.stock_code.Location = new System.Drawing.Point(64, 40);
			this.stock_code.MaxLength = 3;
			this.stock_code.Name = "stock_code";
			this.stock_code.Size = new System.Drawing.Size(72, 20);
			this.stock_code.TabIndex = 0;
			this.stock_code.EFDropDownEvent += new EFDropDownEventHandler(this.stock_code_EFDropDownEvent);
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.plan_end_time);
			this.efGroupBox3.Controls.Add(this.efLabel5);
			this.efGroupBox3.Controls.Add(this.plan_start_time);
			this.efGroupBox3.Controls.Add(this.efLabel3);
			this.efGroupBox3.Controls.Add(this.delivy_remark);
			this.efGroupBox3.Controls.Add(this.lade_price);
			this.efGroupBox3.Controls.Add(this.freight_price);
			this.efGroupBox3.Controls.Add(this.carry_company_name);
			this.efGroupBox3.Controls.Add(this.carry_company_code);
			this.efGroupBox3.Controls.Add(this.efLabel8);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(16, 176);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(968, 104);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "计划生成";
			// 
			// plan_end_time
			// 
			this.plan_end_time.CustomFormat = "yyyyMMddHH";
			this.plan_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_end_time.Location = new System.Drawing.Point(800, 72);
			this.plan_end_time.Name = "plan_end_time";
			this.plan_end_time.Size = new System.Drawing.Size(120, 21);
			this.plan_end_time.TabIndex = 25;
			// 
			// efLabel5
			// 
			this.efLabel5.AutoSize = true;
			this.efLabel5.BackColor = System.Drawing.Color.Transparent;
			this.efLabel5.Location = new System.Drawing.Point(680, 72);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(116, 17);
			this.efLabel5.TabIndex = 24;
			this.efLabel5.Text = "提单结束执行日期：";
			// 
			// plan_start_time
			// 
			this.plan_start_time.CustomFormat = "yyyyMMddHH";
			this.plan_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_start_time.Location = new System.Drawing.Point(544, 72);
			this.plan_start_time.Name = "plan_start_time";
			this.plan_start_time.Size = new System.Drawing.Size(120, 21);
			this.plan_start_time.TabIndex = 23;
			// 
			// efLabel3
			// 
			this.efLabel3.AutoSize = true;
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(424, 72);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(116, 17);
			this.efLabel3.TabIndex = 22;
			this.efLabel3.Text = "提单开始执行日期：";
			// 
			// delivy_remark
			// 
			this.delivy_remark.BackColor = System.Drawing.Color.Transparent;
			this.delivy_remark.EFArrange = EF.ArrangeMode.Horizontal;
			this.delivy_remark.EFCname = "备注：";
			this.delivy_remark.EFEname = null;
			this.delivy_remark.EFEnterText = "";
			this.delivy_remark.EFLeaveExpression = ".*";
			this.delivy_remark.EFLen = 32767;
			this.delivy_remark.EFType = EF.ValueType.String;
			this.delivy_remark.EFUpperCase = false;
			this.delivy_remark.Location = new System.Drawing.Point(16, 72);
			this.delivy_remark.Name = "delivy_remark";
			this.delivy_remark.Size = new System.Drawing.Size(392, 21);
			this.delivy_remark.TabIndex = 21;
			// 
			// lade_price
			// 
			this.lade_price.BackColor = System.Drawing.Color.Transparent;
			this.lade_price.EFArrange = EF.ArrangeMode.Horizontal;
			this.lade_price.EFCname = "力资费单价：";
			this.lade_price.EFEname = null;
			this.lade_price.EFEnterText = "";
			this.lade_price.EFLeaveExpression = ".*";
			this.lade_price.EFLen = 32767;
			this.lade_price.EFType = EF.ValueType.String;
			this.lade_price.EFUpperCase = false;
			this.lade_price.Location = new System.Drawing.Point(720, 32);
			this.lade_price.Name = "lade_price";
			this.lade_price.Size = new System.Drawing.Size(216, 21);
			this.lade_price.TabIndex = 20;
			// 
			// freight_price
			// 
			this.freight_price.BackColor = System.Drawing.Color.Transparent;
			this.freight_price.EFArrange = EF.ArrangeMode.Horizontal;
			this.freight_price.EFCname = "运费单价：";
			this.freight_price.EFEname = null;
			this.freight_price.EFEnterText = "";
			this.freight_price.EFLeaveExpression = ".*";
			this.freight_price.EFLen = 32767;
			this.freight_price.EFType = EF.ValueType.String;
			this.freight_price.EFUpperCase = false;
			this.freight_price.Location = new System.Drawing.Point(472, 32);
			this.freight_price.Name = "freight_price";
			this.freight_price.Size = new System.Drawing.Size(200, 21);
			this.freight_price.TabIndex = 19;
			// 
			// carry_company_name
			// 
			this.carry_company_name.BackColor = System.Drawing.Color.Transparent;
			this.carry_company_name.Location = new System.Drawing.Point(224, 32);
			this.carry_company_name.Name = "carry_company_name";
			this.carry_company_name.Size = new System.Drawing.Size(208, 24);
			this.carry_company_name.TabIndex = 18;
			// 
			// carry_company_code
			// 
			this.carry_company_code.EFCname = "";
			this.carry_company_code.EFDropDown = true;
			this.carry_company_code.Location = new System.Drawing.Point(104, 32);
			this.carry_company_code.MaxLength = 2;
			this.carry_company_code.Name = "carry_company_code";
			this.carry_company_code.Size = new System.Drawing.Size(112, 20);
			this.carry_company_code.TabIndex = 16;
			this.carry_company_code.EFDropDownEvent += new EFDropDownEventHandler(this.carry_company_code_EFDropDownEvent);
			// 
			// efLabel8
			// 
			this.efLabel8.BackColor = System.Drawing.Color.Transparent;
			this.efLabel8.Location = new System.Drawing.Point(16, 32);
			this.efLabel8.Name = "efLabel8";
			this.efLabel8.Size = new System.Drawing.Size(80, 20);
			this.efLabel8.TabIndex = 15;
			this.efLabel8.Text = "承运商代码：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efLabelText3);
			this.efGroupBox2.Controls.Add(this.efLabelText2);
			this.efGroupBox2.Controls.Add(this.efLabelText1);
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(16, 288);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(968, 360);
			this.efGroupBox2.TabIndex = 8;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区";
			// 
			// efLabelText3
			// 
			this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText3.EFCname = "件数：";
			this.efLabelText3.EFEname = null;
			this.efLabelText3.EFEnterText = "";
			this.efLabelText3.EFLeaveExpression = ".*";
			this.efLabelText3.EFLen = 32767;
			this.efLabelText3.EFType = EF.ValueType.String;
			this.efLabelText3.EFUpperCase = false;
			this.efLabelText3.Location = new System.Drawing.Point(360, 336);
			this.efLabelText3.Name = "efLabelText3";
			this.efLabelText3.Size = new System.Drawing.Size(136, 21);
			this.efLabelText3.TabIndex = 3;
			// 
			// efLabelText2
			// 
			this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText2.EFCname = "支数：";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.String;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(200, 336);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(136, 21);
			this.efLabelText2.TabIndex = 2;
			this.efLabelText2.Visible = false;
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText1.EFCname = "重量：";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.String;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(40, 336);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(136, 21);
			this.efLabelText1.TabIndex = 1;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "18,1,1,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:S" +
				"ystem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_o" +
				"ption\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:" +
				"CenterCenter;ImageAlign:CenterCenter;}\t2{Width:72;Name:\"stock_code\";Caption:" +
				"\"库区\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t" +
				"3{Width:80;Name:\"consign_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAl" +
				"ign:CenterBottom;TextAlignFixed:CenterCenter;}\t4{Width:80;Name:\"order_cust_cna" +
				"me\";Caption:\"订货单位\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:C" +
				"enterCenter;}\t5{Width:80;Name:\"order_no_erp\";Caption:\"合同号\";AllowEditing:Fals" +
				"e;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t6{Width:80;Name:\"sale_p" +
				"rice\";Caption:\"单价\";TextAlignFixed:CenterCenter;}\t7{Width:80;Name:\"prod_cname" +
				"\";Caption:\"品名\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Cente" +
				"rCenter;}\t8{Width:80;Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlign" +
				":CenterCenter;TextAlignFixed:CenterCenter;}\t9{Name:\"mat_thick\";Caption:\"厚度\";" +
				"TextAlignFixed:CenterCenter;}\t10{Name:\"mat_width\";Caption:\"宽度\";TextAlignFixed:" +
				"CenterCenter;}\t11{Width:80;Name:\"sum_num\";Caption:\"支数\";TextAlign:CenterCenter;" +
				"TextAlignFixed:CenterCenter;}\t12{Width:80;Name:\"order_wt\";Caption:\"合同订货量\";Al" +
				"lowEditing:False;TextAlignFixed:CenterCenter;}\t13{Width:80;Name:\"sum_weight\";" +
				"Caption:\"可编计划量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t14{Width:80" +
				";Name:\"ready_resource_wt\";Caption:\"资源量\";AllowEditing:False;TextAlignFixed:Cen" +
				"terCenter;}\t15{Width:80;Name:\"now_weight\";Caption:\"本次计划量\";}\t16{Name:\"trnp_" +
				"name_act\";Caption:\"运输方式\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}" +
				"\t17{Name:\"delivy_place_name\";Caption:\"交货地点\";TextAlign:CenterCenter;TextAlign" +
				"Fixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 18;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 17;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(936, 296);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,B" +
				"oth;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor" +
				":Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackC" +
				"olor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Bl" +
				"ack;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSu" +
				"btotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:Contro" +
				"lDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White" +
				";}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:C" +
				"ontrolDarkDark;ForeColor:White;}\tCustomStyle1{ForeColor:Red;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
			// 
			// FormSMDT41
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT41";
			this.Text = "按量出厂计划编制";
			this.Load += new System.EventHandler(this.FormSMDT41_Load);
			this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT41_EF_DO_FC);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT41_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT41_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 查询操作
		/// </summary>
		private void InqueryOperation()
		{
			// Transport is checked before stock area, so when both are empty only the transport
			// message appears and no service call is made.
			if (trnp_code_act.Text.Trim() == "")
				MessageBox.Show("请选择运输方式");
			else if (stock_code.Text.Trim() == "")
				MessageBox.Show("请选择库区");
			else
			{
				EIInfo info = new EIInfo();
				// Names go into column slots 1 to 6 while every value goes into row 1, so the
				// request is one row of filters; an empty combo is sent as an empty string.
				info.SetColName(1,"stock_code");info.SetColVal(1,"stock_code",stock_code.Text.Trim());
				info.SetColName(2,"consign_user_code");info.SetColVal(1,"consign_user_code",consign_user_code.Text.Trim());
				info.SetColName(3,"order_cust_code");info.SetColVal(1,"order_cust_code",order_cust_code.Text.Trim());
				info.SetColName(4,"order_no");info.SetColVal(1,"order_no",order_no.EFEnterText.Trim());
				info.SetColName(5,"delivy_place_code");info.SetColVal(1,"delivy_place_code",delivy_place_code.Text.Trim());
				info.SetColName(6,"trnp_code_act");info.SetColVal(1,"trnp_code_act",trnp_code_act.Text.Trim());
				EIInfo outInfo = EITuxedo.CallService("smdt41_inq",info);
				efGrid1.EFUserRows = 0;
				outInfo.GetBlockVal(efGrid1);
				efGrid1.AutoSizeCols();
				EIInfo.eiinfo_sys sys = outInfo.GetSys();
				// A flag of 0 means the call succeeded; if the first block then has zero rows, a
				// not-found message replaces the service message.
				if(sys.flag == 0)
				{
					if(outInfo.blk_info[0].Row != 0)
						EFMsgInfo = sys.msg;
					else
						EFMsgInfo = " 您查找的记录不存在,请重新操作。";
				}
				else if(sys.flag != 0)
					EFMsgInfo = " 查询失败! " + sys.msg;
			}

		}

		/// <summary>
		/// 按量计划生成操作
		/// </summary>
		private void Create()
		{
			if (trnp_code_act.Text.Trim() == "")
				MessageBox.Show("请选择运输方式");
			else if (carry_company_code.Text.Trim() == "")
				MessageBox.Show("请选择承运商代码");
			else if (efGrid1.EFChoiceCount == 0)
				MessageBox.Show("请选择记录");
			else
			{
				// The prices are parsed only to validate them; the trimmed text is what gets sent,
				// and an empty field fails the parse and stops Create.
				try
				{
					double.Parse(freight_price.EFEnterText);
				}
				catch (Exception ex)
				{
					MessageBox.Show("请输入数字型的运费单价，请重试。" + ex.Message); 
					return;
				}
				try
				{
					double.Parse(lade_price.EFEnterText);
				}
				catch (Exception ex)
				{
					MessageBox.Show("请输入数字型的力资费单价，请重试。" + ex.Message); 
					return;
				}
				// Compares full date-time values, so an equal start and end passes.
				if (plan_start_time.Value > plan_end_time.Value)
				{
					MessageBox.Show("开始时间不能晚于结束时间"); 
					return;
				}

				EIInfo info = new EIInfo();
				info.SetColName(1,"carry_company_code");info.SetColVal(1,"carry_company_code",carry_company_code.Text.Trim());
				info.SetColName(2,"freight_price");info.SetColVal(1,"freight_price",freight_price.EFEnterText.Trim());
				info.SetColName(3,"lade_price");info.SetColVal(1,"lade_price",lade_price.EFEnterText.Trim());
				info.SetColName(4,"delivy_remark");info.SetColVal(1,"delivy_remark",delivy_remark.EFEnterText.Trim());
				info.SetColName(5,"trnp_code_act");info.SetColVal(1,"trnp_code_act",trnp_code_act.Text.Trim());
				info.SetColName(6,"stock_code");info.SetColVal(1,"stock_code",stock_code.Text.Trim());
				info.SetColName(7,"plan_start_time");info.SetColVal(1,"plan_start_time",plan_start_time.Value.ToString("yyyyMMdd"));
				info.SetColName(8,"plan_end_time");info.SetColVal(1,"plan_end_time",plan_end_time.Value.ToString("yyyyMMdd"));
				
				// Only ticked rows are checked, and the first failing check shows its message and
				// returns before any service call.
				for(int i = 1;i <= efGrid1.EFUserRows;i++)
				{
					if (Convert.ToBoolean(efGrid1.GetData(i,"check_option")))
					{
						try
						{
							double.Parse(efGrid1[i,"sale_price"].ToString().Trim());
						}
						catch (Exception ex)
						{
							MessageBox.Show("请输入数字型的单价，请重试。" + ex.Message); 
							return;
						}
						try
						{
							double.Parse(efGrid1[i,"now_weight"].ToString().Trim());
						}
						catch (Exception ex)
						{
							MessageBox.Show("请输入数字型的本次计划量，请重试。" + ex.Message);
							return;
						}
						
						// For example, now_weight 5 with sum_weight 8 and ready_resource_wt 4
						// passes this check but is rejected by the resource check below.
						if (double.Parse(efGrid1[i,"now_weight"].ToString().Trim()) > double.Parse(efGrid1[i,"sum_weight"].ToString().Trim()))
						{
							MessageBox.Show("本次计划量不能大于可编计划量，请重试。");
							return;
						}

						if (double.Parse(efGrid1[i,"now_weight"].ToString().Trim()) > double.Parse(efGrid1[i,"ready_resource_wt"].ToString().Trim()))
						{
							MessageBox.Show("本次计划量不能大于资源量，请重试。");
							return;
						}
						if (double.Parse(efGrid1[i,"now_weight"].ToString().Trim()) <= 0)
						{
							MessageBox.Show("本次计划量不能小于等于零，请重试。");
							return;
						}
						if (double.Parse(efGrid1[i,"sale_price"].ToString().Trim()) <= 0)
						{
							MessageBox.Show("本次单价不能小于等于零，请重试。");
							return;
						}
					}
				}

				// The header values stay in the first block and the grid goes into a new block
				// after it.
				info.AddNewBlock();
				info.SetBlockVal(efGrid1);
				EIInfo outInfo = EITuxedo.CallService("smdt41_pro",info);
				EIInfo.eiinfo_sys sys = outInfo.GetSys();
				if(sys.flag == 0)
				{
					// The service message is kept because InqueryOperation overwrites EFMsgInfo.
					string _msg = sys.msg;
					efGrid1.EFUserRows = 0;
					InqueryOperation();
					EFMsgInfo = _msg;
				}
				else if(sys.flag != 0)
					EFMsgInfo = " 按量计划生成失败! " + sys.msg;
			}
		}




		#region F2,F3处理事件

		private void FormSMDT41_EF_DO_F2(object sender, EF_Args e)
		{
			efGrid1.EFUserRows = 0;
			InqueryOperation();
		}

		#endregion

		#region 下拉处理

		private void consign_user_code_EFDropDownEvent(object sender, EventArgs e)
		{
			string sql = "select consign_user_code as 收货单位代码, consign_cust_cname as 收货单位名称 from tsm01 where order_status<'77' group by consign_user_code, consign_cust_cname";
			// The SQL lists each distinct code and name pair from tsm01 whose order_status is
			// below '77' by string comparison.
			Class1_sm.下拉列表(sql,consign_user_code,efLabelText6);
		}

		private void order_cust_code_EFDropDownEvent(object sender, EventArgs e)
		{
			string sql = "select order_cust_code as 订货单位代码, order_cust_cname as 订货单位名称 from tsm01 where order_status<'77' group by order_cust_code, order_cust_cname";
			Class1_sm.下拉列表(sql,order_cust_code,efLabelText7);       

		}

		private void delivy_place_code_EFDropDownEvent(object sender, EventArgs e)
		{
			string sql = "select delivy_place_code as 交货地点代码, delivy_place_name as 交货地点名称 from tsm01 where order_status<'77' group by delivy_place_code, delivy_place_name";
			Class1_sm.下拉列表(sql,delivy_place_code,efLabelText5);
		}

		

		private void carry_company_code_EFDropDownEvent(object sender, EventArgs e)
		{
			// Carriers come from a query held in Class1_sm, and the chosen name goes to
			// carry_company_name.
			Class1_sm.下拉列表(Class1_sm.承运商代码,carry_company_code,carry_company_name);
		}

		#endregion

		#region action处理操作
		/// <summary>
		/// F3 runs the validation and the plan-generation call in Create.
		/// </summary>
		private void FormSMDT41_EF_DO_F3(object sender, EF_Args e)
		{
			Create();
		}

		private void FormSMDT41_EF_DO_FC(object sender, EF_Args e)
		{
			// FC opens form SMDT43 with no arguments.
			EFXctlForm("SMDT43", new object[0]);
		}
		#endregion

		private void FormSMDT41_Load(object sender, System.EventArgs e)
		{
			// Row 0 is the header row, so the captions of the two editable columns get
			// CustomStyle1, which has red text.
			efGrid1.SetCellStyle(0,efGrid1.Cols["sale_price"].Index,efGrid1.Styles["CustomStyle1"]);
			efGrid1.SetCellStyle(0,efGrid1.Cols["now_weight"].Index,efGrid1.Styles["CustomStyle1"]);
			// Sets the default range to one day, which keeps the start-after-end check from
			// failing on first use.
			plan_end_time.Value = plan_start_time.Value.AddDays(1);
		}


		#region 值集下拉

		private void stock_code_EFDropDownEvent(object sender, EventArgs e)
		{
			// The stock area list depends on the logged-in user id.
			Class1_sm.下拉列表(Class1.仓库代码(base.EFUserId),stock_code,efLabelText4);
		}

		private void trnp_code_act_EFDropDownEvent(object sender, EventArgs e)
		{
			Class1_sm.读取值集代码("SM23",trnp_code_act);
		}
		#endregion

		/// <summary>
		/// 计算总件数，总支数，总重量
		/// </summary>
		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			// sum_num is never increased in this loop, so efLabelText2 gets 0; that label is set
			// invisible in InitializeComponent.
			double sum_weight = 0;
			long sum_num = 0;
			int sum_count = 0;

			for(int i = 1;i <= efGrid1.EFUserRows;i++)
			{
				if (Convert.ToBoolean(efGrid1.GetData(i,"check_option")))
				{
					// A now_weight that throws FormatException adds nothing to the weight but the
					// row still counts; ticked rows "3.5", "abc" and "2" give weight 5.5 and count
					// 3.
					try
					{
						sum_weight += Convert.ToDouble(efGrid1[i,"now_weight"]);
					}
					catch (FormatException)
					{
					}
					sum_count++;
				}
			}
			efLabelText1.EFEnterText = Convert.ToString(sum_weight);
			efLabelText2.EFEnterText = Convert.ToString(sum_num);
			efLabelText3.EFEnterText = Convert.ToString(sum_count);
		}
	}
}
