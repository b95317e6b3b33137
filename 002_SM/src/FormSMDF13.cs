/*
 * Screen that builds stock-transfer plans by quantity. F2 runs refresh, which sends the filter
 * fields to the "smdf13_inq" service and loads the result into efGrid1. In the grid, only the row
 * selector columns and the ready_resource_wt column stay editable. F5 runs gen, which checks the
 * source area, target area and ticked rows. It then sends the grid together with a header block to
 * "smdf13_gen" and re-queries when that succeeds. Drop-down handlers fill the code boxes and their
 * name labels through Class1_sm helpers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace SM
{
	public class FormSMDF13 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabelText TRNP_NAME_ACT;
		private EF.EFLabelText out_stock_name;
		private EF.EFButton efButton2;
		private EF.EFButton efButton1;
		private EF.EFLabelText delivy_place_code;
		private EF.EFLabelText consign_user_code;
		private EF.EFComboBox TRNP_CODE_ACT;
		private EF.EFLabel efLabel2;
		private EF.EFLabelText ORDER_NO;
		private EF.EFComboBox out_stock_code;
		private EF.EFLabel efLabel1;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFLabelText delivy_remark;
		private EF.EFDateTimePicker plan_end_time;
		private EF.EFLabel efLabel5;
		private EF.EFDateTimePicker plan_start_time;
		private EF.EFLabel efLabel6;
		private EF.EFLabelText carry_company_name;
		private EF.EFLabelText in_stock_name;
		private EF.EFLabel efLabel4;
		private EF.EFComboBox carry_company_code;
		private EF.EFComboBox in_stock_code;
		private EF.EFLabel efLabel3;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabelText order_ready_weight;
		private EF.EFGrid efGrid1;
		private System.ComponentModel.IContainer components = null;

		public FormSMDF13()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSMDF13));
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.TRNP_NAME_ACT = new EF.EFLabelText();
			this.out_stock_name = new EF.EFLabelText();
			this.efButton2 = new EF.EFButton();
			this.efButton1 = new EF.EFButton();
			this.delivy_place_code = new EF.EFLabelText();
			this.consign_user_code = new EF.EFLabelText();
			this.TRNP_CODE_ACT = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.ORDER_NO = new EF.EFLabelText();
			this.out_stock_code = new EF.EFComboBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.delivy_remark = new EF.EFLabelText();
			this.plan_end_time = new EF.EFDateTimePicker();
			this.efLabel5 = new EF.EFLabel();
			this.plan_start_time = new EF.EFDateTimePicker();
			this.efLabel6 = new EF.EFLabel();
			this.carry_company_name = new EF.EFLabelText();
			this.in_stock_name = new EF.EFLabelText();
			this.efLabel4 = new EF.EFLabel();
			this.carry_company_code = new EF.EFComboBox(this.components);
			this.in_stock_code = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.order_ready_weight = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.TRNP_NAME_ACT);
			this.efGroupBox1.Controls.Add(this.out_stock_name);
			this.efGroupBox1.Controls.Add(this.efButton2);
			this.efGroupBox1.Controls.Add(this.efButton1);
			this.efGroupBox1.Controls.Add(this.delivy_place_code);
			this.efGroupBox1.Controls.Add(this.consign_user_code);
			this.efGroupBox1.Controls.Add(this.TRNP_CODE_ACT);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.ORDER_NO);
			this.efGroupBox1.Controls.Add(this.out_stock_code);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 104);
			this.efGroupBox1.TabIndex = 5;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// TRNP_NAME_ACT
			// 
			this.TRNP_NAME_ACT.BackColor = System.Drawing.Color.Transparent;
			this.TRNP_NAME_ACT.EFArrange = EF.ArrangeMode.Horizontal;
			this.TRNP_NAME_ACT.EFCname = "";
			this.TRNP_NAME_ACT.EFEname = null;
			this.TRNP_NAME_ACT.EFEnterText = "";
			this.TRNP_NAME_ACT.EFLeaveExpression = ".*";
			this.TRNP_NAME_ACT.EFLen = 32767;
			this.TRNP_NAME_ACT.EFType = EF.ValueType.Any;
			this.TRNP_NAME_ACT.EFUpperCase = false;
			this.TRNP_NAME_ACT.Location = new System.Drawing.Point(744, 24);
			this.TRNP_NAME_ACT.Name = "TRNP_NAME_ACT";
			this.TRNP_NAME_ACT.Size = new System.Drawing.Size(88, 21);
			this.TRNP_NAME_ACT.TabIndex = 14;
			// 
			// out_stock_name
			// 
			this.out_stock_name.BackColor = System.Drawing.Color.Transparent;
			this.out_stock_name.EFArrange = EF.ArrangeMode.Horizontal;
			this.out_stock_name.EFCname = "";
			this.out_stock_name.EFEname = null;
			this.out_stock_name.EFEnterText = "";
			this.out_stock_name.EFLeaveExpression = ".*";
			this.out_stock_name.EFLen = 32767;
			this.out_stock_name.EFType = EF.ValueType.Any;
			this.out_stock_name.EFUpperCase = false;
			this.out_stock_name.Location = new System.Drawing.Point(176, 24);
			this.out_stock_name.Name = "out_stock_name";
			this.out_stock_name.Size = new System.Drawing.Size(88, 21);
			this.out_stock_name.TabIndex = 11;
			// 
			// efButton2
			// 
			this.efButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.efButton2.EnabledEx = false;
			this.efButton2.FnNo = 0;
			this.efButton2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.efButton2.Hint = "";
			this.efButton2.Image = ((System.Drawing.Image)(resources.GetObject("efButton2.Image")));
			this.efButton2.Location = new System.Drawing.Point(376, 64);
			this.efButton2.Name = "efButton2";
			this.efButton2.Size = new System.Drawing.Size(24, 24);
			this.efButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.efButton2.TabIndex = 10;
			this.efButton2.TabStop = false;
			this.efButton2.Text = "...";
			this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
			// 
			// efButton1
			// 
			this.efButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.efButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.efButton1.EnabledEx = false;
			this.efButton1.FnNo = 0;
			this.efButton1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.efButton1.Hint = "";
			this.efButton1.Image = ((System.Drawing.Image)(resources.GetObject("efButton1.Image")));
			this.efButton1.Location = new System.Drawing.Point(160, 64);
			this.efButton1.Name = "efButton1";
			this.efButton1.Size = new System.Drawing.Size(24, 24);
			this.efButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.efButton1.TabIndex = 9;
			this.efButton1.TabStop = false;
			this.efButton1.Text = "...";
			this.efButton1.Click += new System.EventHandler(this.efButton1_Click);
			// 
			// delivy_place_code
			// 
			this.delivy_place_code.BackColor = System.Drawing.Color.Transparent;
			this.delivy_place_code.EFArrange = EF.ArrangeMode.Horizontal;
			this.delivy_place_code.EFCname = "交货地点";
			this.delivy_place_code.EFEname = null;
			this.delivy_place_code.EFEnterText = "";
			this.delivy_place_code.EFLeaveExpression = ".*";
			this.delivy_place_code.EFLen = 32767;
			this.delivy_place_code.EFType = EF.ValueType.Any;
			this.delivy_place_code.EFUpperCase = false;
			this.delivy_place_code.Location = new System.Drawing.Point(216, 64);
			this.delivy_place_code.Name = "delivy_place_code";
			this.delivy_place_code.Size = new System.Drawing.Size(160, 21);
			this.delivy_place_code.TabIndex = 8;
			// 
			// consign_user_code
			// 
			this.consign_user_code.BackColor = System.Drawing.Color.Transparent;
			this.consign_user_code.EFArrange = EF.ArrangeMode.Horizontal;
			this.consign_user_code.EFCname = "收货单位";
			this.consign_user_code.EFEname = null;
			this.consign_user_code.EFEnterText = "";
			this.consign_user_code.EFLeaveExpression = ".*";
			this.consign_user_code.EFLen = 32767;
			this.consign_user_code.EFType = EF.ValueType.Any;
			this.consign_user_code.EFUpperCase = false;
			this.consign_user_code.Location = new System.Drawing.Point(24, 64);
			this.consign_user_code.Name = "consign_user_code";
			this.consign_user_code.Size = new System.Drawing.Size(136, 21);
			this.consign_user_code.TabIndex = 7;
			// 
			// TRNP_CODE_ACT
			// 
			this.TRNP_CODE_ACT.EFCname = "";
			this.TRNP_CODE_ACT.EFDropDown = true;
			this.TRNP_CODE_ACT.Location = new System.Drawing.Point(600, 24);
			this.TRNP_CODE_ACT.Name = "TRNP_CODE_ACT";
			this.TRNP_CODE_ACT.Size = new System.Drawing.Size(121, 20);
			this.TRNP_CODE_ACT.TabIndex = 5;
			this.TRNP_CODE_ACT.EFDropDownEvent += new EF.EFDropDownEventHandler(this.TRNP_CODE_ACT_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(504, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(72, 23);
			this.efLabel2.TabIndex = 4;
			this.efLabel2.Text = "运输方式：";
			// 
			// ORDER_NO
			// 
			this.ORDER_NO.BackColor = System.Drawing.Color.Transparent;
			this.ORDER_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.ORDER_NO.EFCname = "合同号：";
			this.ORDER_NO.EFEname = null;
			this.ORDER_NO.EFEnterText = "";
			this.ORDER_NO.EFLeaveExpression = ".*";
			this.ORDER_NO.EFLen = 32767;
			this.ORDER_NO.EFType = EF.ValueType.Any;
			this.ORDER_NO.EFUpperCase = true;
			this.ORDER_NO.Location = new System.Drawing.Point(280, 24);
			this.ORDER_NO.Name = "ORDER_NO";
			this.ORDER_NO.Size = new System.Drawing.Size(200, 21);
			this.ORDER_NO.TabIndex = 3;
			// 
			// out_stock_code
			// 
			this.out_stock_code.EFCname = "";
			this.out_stock_code.EFDropDown = true;
			this.out_stock_code.Location = new System.Drawing.Point(88, 24);
			this.out_stock_code.Name = "out_stock_code";
			this.out_stock_code.Size = new System.Drawing.Size(88, 20);
			this.out_stock_code.TabIndex = 2;
			this.out_stock_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.out_stock_code_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(24, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(56, 16);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "原库区：";
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.delivy_remark);
			this.efGroupBox3.Controls.Add(this.plan_end_time);
			this.efGroupBox3.Controls.Add(this.efLabel5);
			this.efGroupBox3.Controls.Add(this.plan_start_time);
			this.efGroupBox3.Controls.Add(this.efLabel6);
			this.efGroupBox3.Controls.Add(this.carry_company_name);
			this.efGroupBox3.Controls.Add(this.in_stock_name);
			this.efGroupBox3.Controls.Add(this.efLabel4);
			this.efGroupBox3.Controls.Add(this.carry_company_code);
			this.efGroupBox3.Controls.Add(this.in_stock_code);
			this.efGroupBox3.Controls.Add(this.efLabel3);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(12, 152);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1000, 96);
			this.efGroupBox3.TabIndex = 6;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "单记录输入：";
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
			this.delivy_remark.EFType = EF.ValueType.Any;
			this.delivy_remark.EFUpperCase = false;
			this.delivy_remark.Location = new System.Drawing.Point(16, 64);
			this.delivy_remark.Name = "delivy_remark";
			this.delivy_remark.Size = new System.Drawing.Size(344, 21);
			this.delivy_remark.TabIndex = 30;
			// 
			// plan_end_time
			// 
			this.plan_end_time.CustomFormat = "yyyyMMddHH";
			this.plan_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_end_time.Location = new System.Drawing.Point(896, 24);
			this.plan_end_time.Name = "plan_end_time";
			this.plan_end_time.Size = new System.Drawing.Size(96, 21);
			this.plan_end_time.TabIndex = 29;
			// 
			// efLabel5
			// 
			this.efLabel5.BackColor = System.Drawing.Color.Transparent;
			this.efLabel5.Location = new System.Drawing.Point(768, 24);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(120, 24);
			this.efLabel5.TabIndex = 28;
			this.efLabel5.Text = "提单结束执行日期：";
			// 
			// plan_start_time
			// 
			this.plan_start_time.CustomFormat = "yyyyMMddHH";
			this.plan_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_start_time.Location = new System.Drawing.Point(648, 24);
			this.plan_start_time.Name = "plan_start_time";
			this.plan_start_time.Size = new System.Drawing.Size(96, 21);
			this.plan_start_time.TabIndex = 27;
			// 
			// efLabel6
			// 
			this.efLabel6.BackColor = System.Drawing.Color.Transparent;
			this.efLabel6.Location = new System.Drawing.Point(520, 24);
			this.efLabel6.Name = "efLabel6";
			this.efLabel6.Size = new System.Drawing.Size(120, 24);
			this.efLabel6.TabIndex = 26;
			this.efLabel6.Text = "提单开始执行日期：";
			// 
			// carry_company_name
			// 
			this.carry_company_name.BackColor = System.Drawing.Color.Transparent;
			this.carry_company_name.EFArrange = EF.ArrangeMode.Horizontal;
			this.carry_company_name.EFCname = "";
			this.carry_company_name.EFEname = null;
			this.carry_company_name.EFEnterText = "";
			this.carry_company_name.EFLeaveExpression = ".*";
			this.carry_company_name.EFLen = 32767;
			this.carry_company_name.EFType = EF.ValueType.Any;
			this.carry_company_name.EFUpperCase = false;
			this.carry_company_name.Location = new System.Drawing.Point(424, 24);
			this.carry_company_name.Name = "carry_company_name";
			this.carry_company_name.Size = new System.Drawing.Size(96, 21);
			this.carry_company_name.TabIndex = 5;
			this.carry_company_name.Visible = false;
			// 
			// in_stock_name
			// 
			this.in_stock_name.BackColor = System.Drawing.Color.Transparent;
			this.in_stock_name.EFArrange = EF.ArrangeMode.Horizontal;
			this.in_stock_name.EFCname = "";
			this.in_stock_name.EFEname = null;
			this.in_stock_name.EFEnterText = "";
			this.in_stock_name.EFLeaveExpression = ".*";
			this.in_stock_name.EFLen = 32767;
			this.in_stock_name.EFType = EF.ValueType.Any;
			this.in_stock_name.EFUpperCase = false;
			this.in_stock_name.Location = new System.Drawing.Point(176, 24);
			this.in_stock_name.Name = "in_stock_name";
			this.in_stock_name.Size = new System.Drawing.Size(80, 21);
			this.in_stock_name.TabIndex = 4;
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(264, 24);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(72, 23);
			this.efLabel4.TabIndex = 3;
			this.efLabel4.Text = "承运商代码";
			this.efLabel4.Visible = false;
			// 
			// carry_company_code
			// 
			this.carry_company_code.EFCname = "";
			this.carry_company_code.EFDropDown = true;
			this.carry_company_code.Location = new System.Drawing.Point(344, 24);
			this.carry_company_code.Name = "carry_company_code";
			this.carry_company_code.Size = new System.Drawing.Size(80, 20);
			this.carry_company_code.TabIndex = 2;
			this.carry_company_code.Visible = false;
			// 
			// in_stock_code
			// 
			this.in_stock_code.EFCname = "";
			this.in_stock_code.EFDropDown = true;
			this.in_stock_code.Location = new System.Drawing.Point(80, 24);
			this.in_stock_code.Name = "in_stock_code";
			this.in_stock_code.Size = new System.Drawing.Size(96, 20);
			this.in_stock_code.TabIndex = 1;
			this.in_stock_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.in_stock_code_EFDropDownEvent);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(0, 24);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(72, 23);
			this.efLabel3.TabIndex = 0;
			this.efLabel3.Text = " 目的库区：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.order_ready_weight);
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(12, 248);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 376);
			this.efGroupBox2.TabIndex = 7;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区：";
			// 
			// order_ready_weight
			// 
			this.order_ready_weight.BackColor = System.Drawing.Color.Transparent;
			this.order_ready_weight.EFArrange = EF.ArrangeMode.Horizontal;
			this.order_ready_weight.EFCname = "可转库重量和";
			this.order_ready_weight.EFEname = null;
			this.order_ready_weight.EFEnterText = "";
			this.order_ready_weight.EFLeaveExpression = ".*";
			this.order_ready_weight.EFLen = 32767;
			this.order_ready_weight.EFType = EF.ValueType.Any;
			this.order_ready_weight.EFUpperCase = false;
			this.order_ready_weight.Location = new System.Drawing.Point(184, 336);
			this.order_ready_weight.Name = "order_ready_weight";
			this.order_ready_weight.Size = new System.Drawing.Size(232, 21);
			this.order_ready_weight.TabIndex = 1;
			this.order_ready_weight.Visible = false;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "2,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
				"n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Center" +
				"Center;ImageAlign:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 2;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 1;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(984, 296);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(@"Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highlight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	CustomStyle1{ForeColor:Red;}	");
			this.efGrid1.TabIndex = 0;
			// 
			// FormSMDF13
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.efGroupBox1);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox3);
			this.Name = "FormSMDF13";
			this.Text = "按量转库计划编制";
			this.Load += new System.EventHandler(this.FormSMDF13_Load);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF13_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF13_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clears the visible weight total first and refuses to query without a source area,
		/// showing a message instead of calling the service.
		/// </summary>
		private void refresh()
		{
			this.order_ready_weight.Visible =false;
			if (out_stock_code.Text=="")
			{
				MessageBox.Show("请选择原库区");
				return;
			}
			EI.EIInfo info = new EI.EIInfo();
			// blk_id is used as a column counter here: each pre-increment gives the next column,
			// so the five filters land in columns 1 to 5 of row 1.
			int blk_id = 0;
			info.SetColName(++blk_id,"out_stock_code");
			info.SetColVal(1,blk_id,out_stock_code.Text);
			info.SetColName(++blk_id,"order_no");
			info.SetColVal(1,blk_id,this.ORDER_NO.EFEnterText);
			info.SetColName(++blk_id,"trnp_code_act");
			info.SetColVal(1,blk_id,this.TRNP_CODE_ACT.Text);
			info.SetColName(++blk_id,"consign_user_code");
			info.SetColVal(1,blk_id,this.consign_user_code.EFEnterText);
			info.SetColName(++blk_id,"delivy_place_code");
			info.SetColVal(1,blk_id,this.delivy_place_code.EFEnterText);
			EI.EIInfo outinfo =  EI.EITuxedo.CallService("smdf13_inq", info);
			// The grid's user row count is reset to zero before the service's result block is
			// loaded into it.
			efGrid1.EFUserRows = 0;
			outinfo.GetBlockVal(efGrid1, true);
			efGrid1.AutoSizeCols();
			// Starts at 2 because column 0 is the row header and column 1 is the check_option box
			// (see ColumnInfo), which must stay usable for choosing rows.
			for (blk_id = 2;blk_id <= efGrid1.EFUserCols; blk_id++ ) 
			{
				efGrid1.Cols[blk_id].AllowEditing = false;
				efGrid1.Cols[blk_id].TextAlignFixed = TextAlignEnum.CenterCenter;
				efGrid1.SetCellStyle(0,blk_id,efGrid1.Styles["Normal"]);
			}
			// Only the ready_resource_wt column stays editable, marked in red. When the service
			// result has no column with this name, this step is skipped.
			Column readyCol = efGrid1.Cols["ready_resource_wt"];
			if (readyCol != null)
			{
				readyCol.AllowEditing = true;
				efGrid1.SetCellStyle(0,readyCol.Index,efGrid1.Styles["CustomStyle1"]);
			}
			EI.EIInfo.eiinfo_sys sys = outinfo.GetSys();
			// A zero flag with no rows is still reported as a failure with the service message;
			// for example, 3 rows report success with the count 3.
			if (sys.flag==0)
			{
				if (outinfo.blk_info[0].Row==0) 
					EFMsgInfo = " 查询失败，"+ sys.msg;
				else 
					EFMsgInfo = " 查询成功! "+outinfo.blk_info[0].Row+"条记录";
			}
			else
				EFMsgInfo = " 查询失败，"+ sys.msg;
		}
		/// <summary>
		/// The three guards run in order, and the first one that fails shows a message and returns
		/// without calling the service.
		/// </summary>
		private void gen()
		{
			if(this.out_stock_code.Text.Trim() == "")
			{
				MessageBox.Show("请输入源库区号");
				return;
			}
			if (this.in_stock_code.Text.Trim() == "")
			{
				MessageBox.Show ("请输入目的库区号");
				return;
			}
			if (this.efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择需要生成转库计划的合同");
				return;
			}
			EI.EIInfo info = new EI.EIInfo();

			// The grid rows go in first; the header fields follow as a new block, all in row 1,
			// columns 1 to 5.
			info.SetBlockVal(efGrid1);

			int blk_id = info.AddNewBlock();
			info.SetColName(blk_id,1,"out_stock_code");
			info.SetColVal(blk_id,1,"out_stock_code",this.out_stock_code.Text);
			info.SetColName(blk_id,2,"in_stock_code");
			info.SetColVal(blk_id,1,"in_stock_code",this.in_stock_code.Text);
			info.SetColName(blk_id,3,"plan_start_time");
			// Both times use the same yyyyMMddHH pattern as the pickers' CustomFormat, so the
			// values sent match what the user sees.
			info.SetColVal(blk_id,1,"plan_start_time",this.plan_start_time.Value.ToString("yyyyMMddHH"));
			info.SetColName(blk_id,4,"plan_end_time");
			info.SetColVal(blk_id,1,"plan_end_time",this.plan_end_time.Value.ToString("yyyyMMddHH"));
			info.SetColName(blk_id,5,"delivy_remark");
			info.SetColVal(blk_id,1,"delivy_remark",delivy_remark.EFEnterText);

			EI.EIInfo outinfo = EI.EITuxedo.CallService("smdf13_gen", info);
			EI.EIInfo.eiinfo_sys sys = outinfo.GetSys();
			if (sys.flag==0)
			{
				// refresh runs before the message is set, so the generation result replaces
				// refresh's query message.
				this.refresh();
				EFMsgInfo = " 生成按量转库计划成功! " +sys.msg;
			}
			else
				EFMsgInfo = " 生成按量转库计划失败，"+ sys.msg;
		}

		private void efButton1_Click(object sender, System.EventArgs e)
		{
			// Distinct consignees from TSMDFA1 rows whose MAT_STATUS is '42' or '43', sorted by
			// name.
			string sql="SELECT distinct CONSIGN_USER_CODE 收货单位代码,CONSIGN_USER_NAME 收货单位名称 "
				+ "FROM TSMDFA1 WHERE MAT_STATUS in ('42','43') order by CONSIGN_USER_NAME";
			Class1_sm.下拉列表(sql,this.consign_user_code);
		}

		private void efButton2_Click(object sender, System.EventArgs e)
		{
			string sql="SELECT distinct DELIVY_PLACE_CODE 交货地点代码,DELIVY_PLACE_NAME 交货地点名称 "
				+ "FROM TSMDFA1 WHERE MAT_STATUS in ('42','43') order by DELIVY_PLACE_NAME";
			Class1_sm.下拉列表(sql,this.delivy_place_code);
		}

		private void out_stock_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Builds the source list with the current EFUserId, while the target list at
			// in_stock_code uses " " instead.
			Class1_sm.下拉列表(Class1.仓库代码(EFUserId),this.out_stock_code,this.out_stock_name);
		}

		private void TRNP_CODE_ACT_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.读取值集代码("SM23",this.TRNP_CODE_ACT,this.TRNP_NAME_ACT);
		}

		private void FormSMDF13_Load(object sender, System.EventArgs e)
		{
			// Sets the end time to the start picker's value plus one day, so a 10:00 start gives
			// an end at 10:00 the next day.
			plan_end_time.Value = plan_start_time.Value.AddDays(1);
		}

		private void in_stock_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.下拉列表(Class1.仓库代码(" "),this.in_stock_code,this.in_stock_name);
		}

		private void FormSMDF13_EF_DO_F2(object sender, EF.EF_Args e)
		{
			this.refresh();
		}

		private void FormSMDF13_EF_DO_F5(object sender, EF.EF_Args e)
		{
			this.gen();
		}
	}
}
