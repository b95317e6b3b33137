/*
 * Builds shipping plans from stock records. The user narrows a search with drop-downs, and each
 * list is filled by a SQL query through Class1_sm, which also writes the chosen name into a label.
 * F2 or picking a transport mode sends the filters to the "smdt06_inq" service and loads the
 * result into efGrid1. The user ticks rows, and clicking the grid totals them. F3 runs Check, then
 * Create, which sends the plan parameters and the ticked materials to "smdt06_plan" and queries
 * again. FC hands the stock and transport codes to form SMDT15 through static parameters.
 */
#region using 指令
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared; 
using CrystalDecisions.ReportSource;

using EF;
using EI ;
using NEF;
using C1.Win.C1FlexGrid;

#endregion

namespace SM
{
		/// <summary>
		/// FormSMDT06:出厂计划编制
		/// </summary>
		
		public class FormSMDT06 : EF.EFForm
		{
				// ***********窗体中控件定义区************ //
				// EFForm常用控件: EFTextBoxByte、EFDropDownControl
				// C1常用控件: C1TextBox、C1CurrencyTextBox
				// ******************************************//
				private EF.EFGroupBox efGroupBox1;
				
				private EF.EFLabel efLabel4;
				private EF.EFLabel efLabel2;
				private EF.EFLabel efLabel1;
				private EF.EFGroupBox efGroupBox2;
				private EF.EFGrid efGrid1;
				private EF.EFLabel efLabel6;
				private EF.EFGroupBox efGroupBox3;
				private EF.EFLabel efLabel8;
				private EF.EFComboBox stock_code;
				private EF.EFComboBox carry_company_code;
				private EF.EFComboBox consign_user_code;
				private EF.EFComboBox delivy_place_code;
				private EF.EFLabel carry_company_name;
				private EF.EFComboBox order_cust_code;
				private EF.EFLabelText order_no;
				private EF.EFLabel efLabel10;
				private EF.EFComboBox trnp_code_act;
				/// <summary>
				/// efLabelText1–3 show the totals of the ticked grid rows, and efLabelText4–7
				/// receive the names chosen in the drop-downs.
				/// </summary>
				private EF.EFLabelText efLabelText1;
				private EF.EFLabelText efLabelText2;
				private EF.EFLabelText efLabelText3;
				private EF.EFLabelText efLabelText4;
				private EF.EFLabelText efLabelText5;
				private EF.EFLabel efLabel11;
				private EF.EFComboBox ship_code;
				private EF.EFCheckBox export_flag;
				private EF.EFLabelText efLabelText6;
				private EF.EFLabelText efLabelText7;
				private EF.EFDateTimePicker plan_start_time;
				private EF.EFLabel efLabel7;
				private EF.EFDateTimePicker plan_end_time;
				private EF.EFLabel efLabel12;
				private EF.EFLabel efLabel3;
				private EF.EFLabel ship_name;
				private System.ComponentModel.IContainer components = null;

				public FormSMDT06()
				{
						
						// Every control and event handler is created here, so Load and the F-key
						// handlers depend on this call.
						InitializeComponent();
				}
				
				#region dispose 方法
				protected override void Dispose(bool disposing)
				{
						if(disposing && (components != null)) 
						{
								components.Dispose();
						}
						base.Dispose(disposing);
				}
				#endregion
				
				/// <summary>
				/// The order_cust_code KeyPress event is wired to trnp_code_act_KeyPress, which
				/// swallows every key, so the order customer can only be set through its drop-down.
				/// </summary>
				private void InitializeComponent()
				{
						this.components = new System.ComponentModel.Container();
						this.efGroupBox1 = new EF.EFGroupBox(components);
						this.plan_end_time = new EF.EFDateTimePicker();
						this.efLabel12 = new EF.EFLabel();
						this.plan_start_time = new EF.EFDateTimePicker();
						this.efLabel7 = new EF.EFLabel();
						this.efLabelText7 = new EF.EFLabelText();
						this.efLabelText6 = new EF.EFLabelText();
						this.export_flag = new EF.EFCheckBox();
						this.efLabelText5 = new EF.EFLabelText();
						this.efLabelText4 = new EF.EFLabelText();
						this.trnp_code_act = new EF.EFComboBox(components);
						this.efLabel10 = new EF.EFLabel();
						this.order_no = new EF.EFLabelText();
						this.efLabel6 = new EF.EFLabel();
						this.consign_user_code = new EF.EFComboBox(components);
						this.efLabel4 = new EF.EFLabel();
						this.delivy_place_code = new EF.EFComboBox(components);
						this.efLabel2 = new EF.EFLabel();
						this.order_cust_code = new EF.EFComboBox(components);
						this.efLabel1 = new EF.EFLabel();
						this.stock_code = new EF.EFComboBox(components);
						this.efGroupBox2 = new EF.EFGroupBox(components);
						this.efLabelText3 = new EF.EFLabelText();
						this.efLabelText2 = new EF.EFLabelText();
						this.efLabelText1 = new EF.EFLabelText();
						this.efGrid1 = new EF.EFGrid(components);
						this.efGroupBox3 = new EF.EFGroupBox(components);
						this.ship_name = new EF.EFLabel();
						this.ship_code = new EF.EFComboBox(components);
						this.efLabel11 = new EF.EFLabel();
						this.carry_company_name = new EF.EFLabel();
						this.carry_company_code = new EF.EFComboBox(components);
						this.efLabel8 = new EF.EFLabel();
						this.efLabel3 = new EF.EFLabel();
						this.efGroupBox1.SuspendLayout();
						this.efGroupBox2.SuspendLayout();
						((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
						this.efGroupBox3.SuspendLayout();
						this.SuspendLayout();
						// 
						// efGroupBox1
						// 
						this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
						this.efGroupBox1.Controls.Add(this.efLabel3);
						this.efGroupBox1.Controls.Add(this.plan_end_time);
						this.efGroupBox1.Controls.Add(this.efLabel12);
						this.efGroupBox1.Controls.Add(this.plan_start_time);
						this.efGroupBox1.Controls.Add(this.efLabel7);
						this.efGroupBox1.Controls.Add(this.efLabelText7);
						this.efGroupBox1.Controls.Add(this.efLabelText6);
						this.efGroupBox1.Controls.Add(this.export_flag);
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
						this.efGroupBox1.Location = new System.Drawing.Point(24, 40);
						this.efGroupBox1.Name = "efGroupBox1";
						this.efGroupBox1.Size = new System.Drawing.Size(968, 120);
						this.efGroupBox1.TabIndex = 4;
						this.efGroupBox1.TabStop = false;
						this.efGroupBox1.Text = "查询条件";
						// 
						// plan_end_time
						// 
						this.plan_end_time.CustomFormat = "yyyyMMddHH";
						this.plan_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.plan_end_time.Location = new System.Drawing.Point(408, 88);
						this.plan_end_time.Name = "plan_end_time";
						this.plan_end_time.Size = new System.Drawing.Size(120, 21);
						this.plan_end_time.TabIndex = 27;
						// 
						// efLabel12
						// 
						this.efLabel12.AutoSize = true;
						this.efLabel12.BackColor = System.Drawing.Color.Transparent;
						this.efLabel12.Location = new System.Drawing.Point(288, 92);
						this.efLabel12.Name = "efLabel12";
						this.efLabel12.Size = new System.Drawing.Size(116, 17);
						this.efLabel12.TabIndex = 26;
						this.efLabel12.Text = "提单结束执行日期：";
						// 
						// plan_start_time
						// 
						this.plan_start_time.CustomFormat = "yyyyMMddHH";
						this.plan_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.plan_start_time.Location = new System.Drawing.Point(136, 88);
						this.plan_start_time.Name = "plan_start_time";
						this.plan_start_time.Size = new System.Drawing.Size(120, 21);
						this.plan_start_time.TabIndex = 25;
						// 
						// efLabel7
						// 
						this.efLabel7.AutoSize = true;
						this.efLabel7.BackColor = System.Drawing.Color.Transparent;
						this.efLabel7.Location = new System.Drawing.Point(16, 92);
						this.efLabel7.Name = "efLabel7";
						this.efLabel7.Size = new System.Drawing.Size(116, 17);
						this.efLabel7.TabIndex = 24;
						this.efLabel7.Text = "提单开始执行日期：";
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
						this.efLabelText7.EFType = EF.ValueType.Word;
						this.efLabelText7.EFUpperCase = false;
						this.efLabelText7.Location = new System.Drawing.Point(576, 64);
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
						this.efLabelText6.EFType = EF.ValueType.Word;
						this.efLabelText6.EFUpperCase = false;
						this.efLabelText6.Location = new System.Drawing.Point(760, 32);
						this.efLabelText6.Name = "efLabelText6";
						this.efLabelText6.Size = new System.Drawing.Size(192, 21);
						this.efLabelText6.TabIndex = 22;
						// 
						// export_flag
						// 
						this.export_flag.BackColor = System.Drawing.Color.Transparent;
						this.export_flag.Location = new System.Drawing.Point(568, 88);
						this.export_flag.Name = "export_flag";
						this.export_flag.Size = new System.Drawing.Size(96, 24);
						this.export_flag.TabIndex = 21;
						this.export_flag.Text = "外销";
						this.export_flag.Visible = false;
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
						this.efLabelText5.EFType = EF.ValueType.Word;
						this.efLabelText5.EFUpperCase = false;
						this.efLabelText5.Location = new System.Drawing.Point(200, 64);
						this.efLabelText5.Name = "efLabelText5";
						this.efLabelText5.Size = new System.Drawing.Size(208, 21);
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
						this.efLabelText4.EFType = EF.ValueType.Word;
						this.efLabelText4.EFUpperCase = false;
						this.efLabelText4.Location = new System.Drawing.Point(296, 32);
						this.efLabelText4.Name = "efLabelText4";
						this.efLabelText4.Size = new System.Drawing.Size(112, 21);
						this.efLabelText4.TabIndex = 19;
						// 
						// trnp_code_act
						// 
						this.trnp_code_act.EFCname = "";
						this.trnp_code_act.EFDropDown = true;
						this.trnp_code_act.Location = new System.Drawing.Point(88, 32);
						this.trnp_code_act.MaxLength = 3;
						this.trnp_code_act.Name = "trnp_code_act";
						this.trnp_code_act.Size = new System.Drawing.Size(80, 20);
						this.trnp_code_act.TabIndex = 18;
						this.trnp_code_act.TextChanged += new System.EventHandler(this.trnp_code_act_TextChanged_1);
						this.trnp_code_act.EFDropDownEvent += new EF.EFDropDownEventHandler(this.trnp_code_act_EFDropDownEvent);
						// 
						// efLabel10
						// 
						this.efLabel10.AutoSize = true;
						this.efLabel10.BackColor = System.Drawing.Color.Transparent;
						this.efLabel10.Location = new System.Drawing.Point(16, 34);
						this.efLabel10.Name = "efLabel10";
						this.efLabel10.Size = new System.Drawing.Size(66, 17);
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
						this.order_no.EFType = EF.ValueType.Word;
						this.order_no.EFUpperCase = false;
						this.order_no.Location = new System.Drawing.Point(424, 32);
						this.order_no.Name = "order_no";
						this.order_no.Size = new System.Drawing.Size(160, 21);
						this.order_no.TabIndex = 14;
						// 
						// efLabel6
						// 
						this.efLabel6.AutoSize = true;
						this.efLabel6.BackColor = System.Drawing.Color.Transparent;
						this.efLabel6.Location = new System.Drawing.Point(16, 64);
						this.efLabel6.Name = "efLabel6";
						this.efLabel6.Size = new System.Drawing.Size(91, 17);
						this.efLabel6.TabIndex = 13;
						this.efLabel6.Text = "交货地点代码：";
						// 
						// consign_user_code
						// 
						this.consign_user_code.EFCname = "";
						this.consign_user_code.EFDropDown = true;
						this.consign_user_code.Location = new System.Drawing.Point(672, 32);
						this.consign_user_code.MaxLength = 6;
						this.consign_user_code.Name = "consign_user_code";
						this.consign_user_code.Size = new System.Drawing.Size(88, 20);
						this.consign_user_code.TabIndex = 12;
						this.consign_user_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.consign_user_code_EFDropDownEvent);
						// 
						// efLabel4
						// 
						this.efLabel4.AutoSize = true;
						this.efLabel4.BackColor = System.Drawing.Color.Transparent;
						this.efLabel4.Location = new System.Drawing.Point(600, 34);
						this.efLabel4.Name = "efLabel4";
						this.efLabel4.Size = new System.Drawing.Size(66, 17);
						this.efLabel4.TabIndex = 7;
						this.efLabel4.Text = "收货单位：";
						// 
						// delivy_place_code
						// 
						this.delivy_place_code.EFCname = "";
						this.delivy_place_code.EFDropDown = true;
						this.delivy_place_code.Location = new System.Drawing.Point(112, 64);
						this.delivy_place_code.MaxLength = 8;
						this.delivy_place_code.Name = "delivy_place_code";
						this.delivy_place_code.Size = new System.Drawing.Size(80, 20);
						this.delivy_place_code.TabIndex = 6;
						this.delivy_place_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.delivy_place_code_EFDropDownEvent);
						// 
						// efLabel2
						// 
						this.efLabel2.AutoSize = true;
						this.efLabel2.BackColor = System.Drawing.Color.Transparent;
						this.efLabel2.Location = new System.Drawing.Point(424, 64);
						this.efLabel2.Name = "efLabel2";
						this.efLabel2.Size = new System.Drawing.Size(66, 17);
						this.efLabel2.TabIndex = 3;
						this.efLabel2.Text = "订货单位：";
						// 
						// order_cust_code
						// 
						this.order_cust_code.EFCname = "";
						this.order_cust_code.EFDropDown = true;
						this.order_cust_code.Location = new System.Drawing.Point(496, 64);
						this.order_cust_code.Name = "order_cust_code";
						this.order_cust_code.Size = new System.Drawing.Size(80, 20);
						this.order_cust_code.TabIndex = 2;
						this.order_cust_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.trnp_code_act_KeyPress);
						this.order_cust_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.order_cust_code_EFDropDownEvent);
						// 
						// efLabel1
						// 
						this.efLabel1.AutoSize = true;
						this.efLabel1.BackColor = System.Drawing.Color.Transparent;
						this.efLabel1.Location = new System.Drawing.Point(176, 34);
						this.efLabel1.Name = "efLabel1";
						this.efLabel1.Size = new System.Drawing.Size(42, 17);
						this.efLabel1.TabIndex = 1;
						this.efLabel1.Text = "库区：";
						// 
						// stock_code
						// 
						this.stock_code.EFCname = "";
						this.stock_code.EFDropDown = true;
						this.stock_code.Location = new System.Drawing.Point(224, 32);
						this.stock_code.MaxLength = 3;
						this.stock_code.Name = "stock_code";
						this.stock_code.Size = new System.Drawing.Size(72, 20);
						this.stock_code.TabIndex = 0;
						this.stock_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.stock_code_EFDropDownEvent);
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
						this.efGroupBox2.Location = new System.Drawing.Point(24, 224);
						this.efGroupBox2.Name = "efGroupBox2";
						this.efGroupBox2.Size = new System.Drawing.Size(968, 400);
						this.efGroupBox2.TabIndex = 5;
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
						this.efLabelText3.EFType = EF.ValueType.Word;
						this.efLabelText3.EFUpperCase = false;
						this.efLabelText3.Location = new System.Drawing.Point(360, 360);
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
						this.efLabelText2.EFType = EF.ValueType.Word;
						this.efLabelText2.EFUpperCase = false;
						this.efLabelText2.Location = new System.Drawing.Point(200, 360);
						this.efLabelText2.Name = "efLabelText2";
						this.efLabelText2.Size = new System.Drawing.Size(136, 21);
						this.efLabelText2.TabIndex = 2;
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
						this.efLabelText1.EFType = EF.ValueType.Word;
						this.efLabelText1.EFUpperCase = false;
						this.efLabelText1.Location = new System.Drawing.Point(40, 360);
						this.efLabelText1.Name = "efLabelText1";
						this.efLabelText1.Size = new System.Drawing.Size(136, 21);
						this.efLabelText1.TabIndex = 1;
						// 
						// efGrid1
						// 
						this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
						this.efGrid1.ColumnInfo = "16,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System.Int32;TextAlign:RightCenter;}	1{Width:57;AllowSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	2{Width:72;Name:\"stock_code\";Caption:\"库区\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	3{Name:\"stock_room_no\";Caption:\"库位号\";TextAlignFixed:CenterCenter;}	4{Width:80;Name:\"consign_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlign:CenterBottom;TextAlignFixed:CenterCenter;}	5{Width:80;Name:\"order_cust_cname\";Caption:\"订货单位\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	6{Width:80;Name:\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	7{Width:80;Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	8{Width:92;Name:\"cust_mat_no\";Caption:\"材料号\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	9{Width:80;Name:\"mat_net_wt\";Caption:\"重量\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	10{Width:80;Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	11{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:CenterCenter;}	12{Width:80;Name:\"mat_num\";Caption:\"张数/支数\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	13{Name:\"trnp_name_act\";Caption:\"运输方式\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	14{Name:\"delivy_place_name\";Caption:\"交货地点\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	15{Name:\"ship_lot_no\";Caption:\"船批号\";TextAlignFixed:CenterCenter;}	";
						this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
						this.efGrid1.EFAllowMenu = true;
						this.efGrid1.EFAllowMenuChoice = true;
						this.efGrid1.EFAllowMenuChoiceAll = true;
						this.efGrid1.EFAllowMenuNew = true;
						this.efGrid1.EFAllowMenuSaveAs = true;
						this.efGrid1.EFChoiceCount = 0;
						this.efGrid1.EFCols = 16;
						this.efGrid1.EFRows = 1;
						this.efGrid1.EFUserCols = 15;
						this.efGrid1.EFUserRows = 0;
						this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
						this.efGrid1.Location = new System.Drawing.Point(16, 24);
						this.efGrid1.Name = "efGrid1";
						this.efGrid1.Rows.Count = 1;
						this.efGrid1.ShowCursor = true;
						this.efGrid1.Size = new System.Drawing.Size(936, 328);
						this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(@"Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highlight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	");
						this.efGrid1.TabIndex = 0;
						this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
						// 
						// efGroupBox3
						// 
						this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
						this.efGroupBox3.Controls.Add(this.ship_name);
						this.efGroupBox3.Controls.Add(this.ship_code);
						this.efGroupBox3.Controls.Add(this.efLabel11);
						this.efGroupBox3.Controls.Add(this.carry_company_name);
						this.efGroupBox3.Controls.Add(this.carry_company_code);
						this.efGroupBox3.Controls.Add(this.efLabel8);
						this.efGroupBox3.DockPadding.Bottom = 2;
						this.efGroupBox3.DockPadding.Left = 2;
						this.efGroupBox3.DockPadding.Right = 2;
						this.efGroupBox3.DockPadding.Top = 22;
						this.efGroupBox3.Location = new System.Drawing.Point(24, 160);
						this.efGroupBox3.Name = "efGroupBox3";
						this.efGroupBox3.Size = new System.Drawing.Size(968, 64);
						this.efGroupBox3.TabIndex = 6;
						this.efGroupBox3.TabStop = false;
						this.efGroupBox3.Text = "确认";
						// 
						// ship_name
						// 
						this.ship_name.BackColor = System.Drawing.Color.Transparent;
						this.ship_name.Location = new System.Drawing.Point(648, 32);
						this.ship_name.Name = "ship_name";
						this.ship_name.Size = new System.Drawing.Size(216, 24);
						this.ship_name.TabIndex = 21;
						// 
						// ship_code
						// 
						this.ship_code.EFCname = "";
						this.ship_code.EFDropDown = true;
						this.ship_code.Location = new System.Drawing.Point(528, 32);
						this.ship_code.MaxLength = 8;
						this.ship_code.Name = "ship_code";
						this.ship_code.Size = new System.Drawing.Size(112, 20);
						this.ship_code.TabIndex = 20;
						this.ship_code.Enabled = false;
						this.ship_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.ship_code_EFDropDownEvent);
						// 
						// efLabel11
						// 
						this.efLabel11.BackColor = System.Drawing.Color.Transparent;
						this.efLabel11.Location = new System.Drawing.Point(448, 32);
						this.efLabel11.Name = "efLabel11";
						this.efLabel11.Size = new System.Drawing.Size(80, 20);
						this.efLabel11.TabIndex = 19;
						this.efLabel11.Text = "船舶代码：";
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
						this.carry_company_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.carry_company_code_EFDropDownEvent);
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
						// efLabel3
						// 
						this.efLabel3.AutoSize = true;
						this.efLabel3.BackColor = System.Drawing.Color.Transparent;
						this.efLabel3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
						this.efLabel3.Location = new System.Drawing.Point(8, 32);
						this.efLabel3.Name = "efLabel3";
						this.efLabel3.Size = new System.Drawing.Size(11, 17);
						this.efLabel3.TabIndex = 28;
						this.efLabel3.Text = "*";
						// 
						// FormSMDT06
						// 
						this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
						this.ClientSize = new System.Drawing.Size(1016, 734);
						this.Controls.Add(this.efGroupBox3);
						this.Controls.Add(this.efGroupBox2);
						this.Controls.Add(this.efGroupBox1);
						this.Name = "FormSMDT06";
						this.Text = "出厂计划编制";
						this.Load += new System.EventHandler(this.FormSMDT06_Load);
						this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT06_EF_DO_FC);
						this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT06_EF_DO_F2);
						this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT06_EF_DO_F3);
						this.Controls.SetChildIndex(this.efGroupBox1, 0);
						this.Controls.SetChildIndex(this.efGroupBox2, 0);
						this.Controls.SetChildIndex(this.efGroupBox3, 0);
						this.efGroupBox1.ResumeLayout(false);
						this.efGroupBox2.ResumeLayout(false);
						((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
						this.efGroupBox3.ResumeLayout(false);
						this.ResumeLayout(false);

				}
				
				
				#region 页面初始化
				/// <summary>
				/// 窗体首次载入时自动触发的函数
				/// </summary>
				private void FormSMDT06_Load(object sender, System.EventArgs e)
				{
						// The stock code/name query is handed to Class1_sm.acdynsql_Hashtable
						// along with the grid and its "stock_code" column.
						String sql = "SELECT STOCK_CODE , STOCK_NAME FROM TSMDTA4" ;
						Class1_sm.acdynsql_Hashtable(sql , this.efGrid1 , "stock_code") ;
						// The default plan window is three days: a start at hour 08 gives an end
						// three days later, still at hour 08.
						this.plan_end_time.Value = this.plan_start_time.Value.AddDays(3);
				}

				private void FormSMDT06_EF_DO_F2(object sender, EF.EF_Args e)
				{
						// Setting EFUserRows to 0 clears the grid before it is filled again.
						this.efGrid1.EFUserRows = 0 ;
						InqueryOperation();
				}
				
				private void FormSMDT06_EF_DO_F3(object sender, EF.EF_Args e)
				{
						// Create runs only when Check returns true, and Check shows its own
						// message on failure.
						if(Check()) Create();
				}

				private void trnp_code_act_TextChanged_1(object sender, System.EventArgs e)
				{
						// For code "11", the carrier is fixed to "99" and locked. The new end time
						// is one day after the start, minus the end picker's current hour. For
						// example, a start at day D 10:00 with an end hour of 14 gives D+1 10:00 −
						// 14h = D 20:00.
						if(this.trnp_code_act.Text == "11")
						{
								this.carry_company_code.Text = "99";
								this.carry_company_name.Text = "自提";
								this.carry_company_code.Enabled = false;
								this.plan_end_time.Value = this.plan_start_time.Value.AddDays(1).AddHours(-this.plan_end_time.Value.Hour);
						}
						else
						{
								// Any other code unlocks the carrier and clears both its code and
								// name, so a carrier chosen earlier is lost on each change.
								this.carry_company_code.Enabled = true;
								this.carry_company_code.Text = "";
								this.carry_company_name.Text = "";
						}

						// Only code "23" enables the ship drop-down and shows the ship lot column;
						// Create sends ship_code under the same condition.
						if(this.trnp_code_act.Text == "23")
						{
							this.ship_code.Enabled = true;
							this.efGrid1.Cols["ship_lot_no"].Visible = true;
						}
						else
						{
							this.ship_code.Enabled = false;
							this.efGrid1.Cols["ship_lot_no"].Visible = false;
						}
				}


				#endregion

				private void stock_code_EFDropDownEvent(object sender, System.EventArgs e)
				{
						// The stock list query is built from the current user id, and the chosen
						// name goes to efLabelText4.
						String sql = Class1.仓库代码(EFUserId);
						Class1_sm.下拉列表(sql , this.stock_code , this.efLabelText4);
				}

				private void consign_user_code_EFDropDownEvent(object sender, System.EventArgs e)
				{
						// Consignees are limited to records whose mat_status compares below '47'
						// as a string.
						String sql = "select consign_user_code as 收货单位代码, consign_user_name as 收货单位名称 from tsmdfa1  where mat_status <'47'group by consign_user_code, consign_user_name";
						Class1_sm.下拉列表(sql , this.consign_user_code , this.efLabelText6);
				}

				private void delivy_place_code_EFDropDownEvent(object sender, System.EventArgs e)
				{
						String sql = "select delivy_place_code as 交货地点代码, delivy_place_name as 交货地点名称 from tsmdfa1 group by delivy_place_code, delivy_place_name";
						Class1_sm.下拉列表(sql , this.delivy_place_code , this.efLabelText5);
				}

				private void carry_company_code_EFDropDownEvent(object sender, System.EventArgs e)
				{
						// Ships are listed per carrier, so choosing a carrier clears any ship
						// already chosen.
						Class1_sm.下拉列表(Class1_sm.承运商代码 , this.carry_company_code , this.carry_company_name);
						this.ship_code.Text = "";
						this.ship_name.Text = "";
				}

				private void trnp_code_act_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
				{
						// Because every key is marked handled, no typed character reaches the
						// control.
						e.Handled = true ;			//这一步很关键，正是这一步防止了控件被修改
				}

				private void order_cust_code_EFDropDownEvent(object sender, System.EventArgs e)
				{
						String sql = "select order_cust_code as 订货单位代码, order_cust_cname as 订货单位名称 from tsmdfa1  where mat_status < '47'group by order_cust_code, order_cust_cname";
						Class1_sm.下拉列表(sql , this.order_cust_code , this.efLabelText7);
				}

				private void trnp_code_act_EFDropDownEvent(object sender, System.EventArgs e)
				{
						// Choosing a transport mode reloads the grid at once and clears the ship,
						// since the ship only applies to some modes.
						Class1_sm.读取值集代码("SM23" , this.trnp_code_act);
						this.efGrid1.EFUserRows = 0 ;
						InqueryOperation();
						this.ship_code.Text = "";
						this.ship_name.Text = "";
				}

				private void ship_code_EFDropDownEvent(object sender, System.EventArgs e)
				{
						// Ships can only be listed once a carrier is set. Single quotes are
						// doubled before the code is placed inside the SQL literal.
						if(this.carry_company_code.Text.Trim()!="")
						{
								String carry_company = this.carry_company_code.Text.Trim().Replace("'", "''");
								String sql = "select ship_code,ship_cname from tsmdta5 where carry_company_code = '" + carry_company + "' group by ship_code,ship_cname";
								Class1_sm.下拉列表(sql , this.ship_code , this.ship_name);
						}
				}

				#region 当按钮"grid_head"点击时发生的事件
				private void efGrid1_Click(object sender, System.EventArgs e)
				{
						// Sums weight, piece count and row count over ticked rows only. For
						// example, ticked rows with weights 1.5 and 2.25 and counts 3 and 4 give
						// 3.75, 7 and 2.
						double wt = 0;
						long num = 0;
						int row = 0;
						for(int ii=1; ii<=efGrid1.EFUserRows; ii++)
						{
								if(Convert.ToBoolean(efGrid1.GetData(ii,"check_option")))
								{
										wt += Convert.ToDouble(efGrid1[ii,"mat_net_wt"]);
										num += Convert.ToInt64(efGrid1[ii,"mat_num"]);
										row ++;												
								}
						}
						efLabelText1.EFEnterText = Convert.ToString(wt);
						efLabelText2.EFEnterText = Convert.ToString(num);
						efLabelText3.EFEnterText = Convert.ToString(row);
				}				
				#endregion

				#region 当用户点击"打印"按钮时,发生的事件
				private void FormSMDT06_EF_DO_FC(object sender, EF.EF_Args e)
				{
						// The static parameters must be set before EFXctlForm opens SMDT15, which
						// reads them.
						EF.EF_Args.common_parameter_1 = this.stock_code.Text;
						EF.EF_Args.common_parameter_2 = this.trnp_code_act.Text;
						EFXctlForm("SMDT15" , new object[0]) ;
				}
				
				#endregion
				
				#region 查询类函数
				private void InqueryOperation()
				{
						// A transport mode is required; without one, only a message box is shown
						// and the grid keeps its rows.
						if(this.trnp_code_act.Text.Trim()=="")
						{
								System.Windows.Forms.MessageBox.Show("请选择运输方式");
						}
						else
						{
								// colnum gives each filter column the next index, and every value
								// goes into row 1 of the request block.
								int colnum = 0;
								EI.EIInfo ei = new EI.EIInfo();
								ei.SetColName(++colnum,"stock_code");
								ei.SetColVal(1,"stock_code",this.stock_code.Text.Trim());		
								ei.SetColName(++colnum,"consign_user_code");
								ei.SetColVal(1,"consign_user_code",this.consign_user_code.Text.Trim());
								ei.SetColName(++colnum,"order_cust_code");
								ei.SetColVal(1,"order_cust_code",this.order_cust_code.Text.Trim());
								ei.SetColName(++colnum,"order_no_erp");
								ei.SetColVal(1,"order_no_erp",this.order_no.EFEnterText.Trim());
								ei.SetColName(++colnum,"delivy_place_code");
								ei.SetColVal(1,"delivy_place_code",this.delivy_place_code.Text.Trim());
								ei.SetColName(++colnum,"trnp_code_act");
								ei.SetColVal(1,"trnp_code_act",this.trnp_code_act.Text.Trim());
								// export_flag is hidden, so unless it is set in code this sends
								// "0".
								ei.SetColName(++colnum,"export_flag");
								if(this.export_flag.Checked)
										ei.SetColVal(1,"export_flag","1");
								else
										ei.SetColVal(1,"export_flag","0");

								// The consignee and customer names from the drop-down labels are
								// sent as well as their codes.
								ei.SetColName(++colnum,"consign_user_name");
								ei.SetColVal(1,"consign_user_name",this.efLabelText6.EFEnterText);
								ei.SetColName(++colnum,"order_cust_cname");
								ei.SetColVal(1,"order_cust_cname",this.efLabelText7.EFEnterText);

								EI.EIInfo ei2 = EI.EITuxedo.CallService("smdt06_inq" , ei);
								// The grid is emptied before the returned block fills it, then
								// mat_net_wt and mat_num are summed.
								this.efGrid1.EFUserRows = 0 ;
								ei2.GetBlockVal(this.efGrid1);
								this.efGrid1.Sum("mat_net_wt","mat_num");
								this.efGrid1.AutoSizeCols();

								EI.EIInfo.eiinfo_sys infoSys = ei2.GetSys();
								// A flag of 0 means success; the first block's row count decides
								// between the service message and the no-records message.
								if(infoSys.flag == 0)
								{
										if(ei2.blk_info[0].Row != 0)
										{
												EFMsgInfo = infoSys.msg;
										}
										else
										{
												EFMsgInfo = " 您查找的记录不存在,请重新操作。";
										}
								} 
								else if (infoSys.flag != 0)
								{
										EFMsgInfo = " 查询失败! "+infoSys.msg;
								}
						}
				}
				
				private void Create()
				{
						EI.EIInfo ei = new EI.EIInfo();
						int colnum = 0;
						// The header block row 1 carries the plan-wide values: transport mode,
						// carrier, ship lot and time window.
						ei.SetColName(++colnum,"trnp_code_act");
						ei.SetColVal(1,"trnp_code_act",this.trnp_code_act.Text.Trim());

						ei.SetColName(++colnum,"carry_company_code");
						ei.SetColVal(1,"carry_company_code",this.carry_company_code.Text.Trim());

						ei.SetColName(++colnum,"carry_company_name");
						ei.SetColVal(1,"carry_company_name",this.carry_company_name.Text.Trim());

						ei.SetColName(++colnum,"ship_lot_no");
						// The ship lot column is always added, with an empty value when the code
						// is not "23".
						if(this.trnp_code_act.Text.Trim() == "23")
						{
							ei.SetColVal(1,"ship_lot_no",this.ship_code.Text.Trim());
						}
						else
						{
							ei.SetColVal(1,"ship_lot_no","");
						}
						
						
						ei.SetColName(++colnum,"plan_start_time");
						// Times are sent as yyyyMMddHH, matching the pickers' CustomFormat, so
						// minutes are dropped.
						ei.SetColVal(1,"plan_start_time",this.plan_start_time.Value.ToString("yyyyMMddHH"));

						ei.SetColName(++colnum,"plan_end_time");
						ei.SetColVal(1,"plan_end_time",this.plan_end_time.Value.ToString("yyyyMMddHH"));

						// A second block gets one row per ticked grid row, numbered from 1 with no
						// gaps, holding the material number and stock code.
						ei.AddNewBlock();
						ei.SetColName(1,"cust_mat_no");
						ei.SetColName(2,"stock_code");
						int row = 0;
						EI.EIInfo eiback;
						for(int ii=1; ii<=efGrid1.EFUserRows; ii++)
						{
								if(Convert.ToBoolean(efGrid1.GetData(ii,"check_option")))
								{
										row += 1;
										ei.SetColVal(row,"cust_mat_no",((Object)efGrid1[ii,"cust_mat_no"]).ToString());
										ei.SetColVal(row,"stock_code",((Object)efGrid1[ii,"stock_code"]).ToString());																								
								}
						}
						eiback = EI.EITuxedo.CallService("smdt06_plan" , ei);
						EI.EIInfo.eiinfo_sys infoSys = eiback.GetSys();
						if(infoSys.flag == 0)
						{
								// The service message is kept because InqueryOperation overwrites
								// EFMsgInfo during the refresh that follows.
								String wb_no_ok = infoSys.msg ;
								this.efGrid1.EFUserRows = 0 ;
								this.InqueryOperation() ;
								EFMsgInfo = wb_no_ok;
						} 
						else if (infoSys.flag != 0)
						{
								EFMsgInfo = " 计划生成失败! "+infoSys.msg;
						}
				}
				
				#endregion
				
				#region 新增、修改、删除函数
				/// <summary>
				/// 操作是否符合逻辑
				/// </summary>
				private bool Check()
				{
						// Checks run in order: transport mode, then carrier, then at least one
						// chosen row (EFChoiceCount). The first failure shows its message and
						// returns false.
						bool flag = true;
						if(this.trnp_code_act.Text.Trim()=="")
						{
								System.Windows.Forms.MessageBox.Show("请选择运输方式");
								flag = false;
								return flag;
						}
						if(this.carry_company_code.Text.Trim()=="")
						{
								System.Windows.Forms.MessageBox.Show("请选择承运商代码");
								flag = false;
								return flag;
						}
						if(this.efGrid1.EFChoiceCount == 0)
						{
								System.Windows.Forms.MessageBox.Show("请选择记录");
								flag = false;
								return flag;
						}
						return flag;
				}
				#endregion 
		}
}
