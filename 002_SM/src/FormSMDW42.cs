/*
 * Runs a screen for shipping finished goods by quantity against a bill of lading. refresh sends
 * the bill and vehicle numbers to the "smdw42_inq" service, fills the contract grid efGrid1 and
 * the read-only summary fields, and clears the two material grids. Double-clicking a contract
 * calls refresh1, which lists that contract's materials in efGrid2. The arrow buttons move checked
 * rows between efGrid2 and the confirmation grid efGrid3. F4 posts efGrid3 to "smdw42_pro" and F6
 * posts efGrid1 to "smdw42_chg", and both re-query through refresh on success; the keep_grid3
 * field decides whether refresh also empties efGrid3.
 */
#undef DEBUG

using System;
using System.ComponentModel;
using EF;
using EI;

namespace SM
{
	/// <summary>
	/// FormSMDW42 的摘要说明。
	/// </summary>
	public class FormSMDW42 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabelText OUT_STOCK_CODE;
		private EF.EFLabelText FINISH_NUM;
		private EF.EFLabelText FINISH_WT;
		private EF.EFLabelText PLAN_WT;
		private EF.EFGroupBox efGroupBox1;
		private EF.EFComboBox BILL_OF_LADING_NO;
		private EF.EFLabel efLabel3;
		private EF.EFComboBox VEHICLE_NO;
        private EF.EFLabel efLabel1;
		private EF.EFLabelText delivy_remark;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGroupBox efGroupBox4;
		private EF.EFGroupBox efGroupBox5;
		private EF.EFGrid efGrid1;
		private EF.EFGrid efGrid2;
		private EF.EFGrid efGrid3;
		private EF.EFButton efButton1;
		private EF.EFButton efButton2;
		/// <summary>
		/// When true, a successful refresh leaves efGrid3's rows in place; stock_out sets it only
		/// for the length of its own refresh call.
		/// </summary>
		private bool keep_grid3 = false;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDW42()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSMDW42));
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.delivy_remark = new EF.EFLabelText();
			this.OUT_STOCK_CODE = new EF.EFLabelText();
			this.FINISH_NUM = new EF.EFLabelText();
			this.FINISH_WT = new EF.EFLabelText();
			this.PLAN_WT = new EF.EFLabelText();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.VEHICLE_NO = new EF.EFComboBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.BILL_OF_LADING_NO = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox4 = new EF.EFGroupBox(this.components);
			this.efGrid2 = new EF.EFGrid(this.components);
			this.efGroupBox5 = new EF.EFGroupBox(this.components);
			this.efGrid3 = new EF.EFGrid(this.components);
			this.efButton1 = new EF.EFButton();
			this.efButton2 = new EF.EFButton();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
			this.efGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid3)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.delivy_remark);
			this.efGroupBox2.Controls.Add(this.OUT_STOCK_CODE);
			this.efGroupBox2.Controls.Add(this.FINISH_NUM);
			this.efGroupBox2.Controls.Add(this.FINISH_WT);
			this.efGroupBox2.Controls.Add(this.PLAN_WT);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 104);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 48);
			this.efGroupBox2.TabIndex = 6;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "单记录显示：";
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
			this.delivy_remark.EFType = EF.ValueType.Char;
			this.delivy_remark.EFUpperCase = false;
			this.delivy_remark.Location = new System.Drawing.Point(760, 16);
			this.delivy_remark.Name = "delivy_remark";
			this.delivy_remark.Size = new System.Drawing.Size(232, 21);
			this.delivy_remark.TabIndex = 6;
			// 
			// OUT_STOCK_CODE
			// 
			this.OUT_STOCK_CODE.BackColor = System.Drawing.Color.Transparent;
			this.OUT_STOCK_CODE.EFArrange = EF.ArrangeMode.Horizontal;
			this.OUT_STOCK_CODE.EFCname = " 出库库区：";
			this.OUT_STOCK_CODE.EFEname = null;
			this.OUT_STOCK_CODE.EFEnterText = "";
			this.OUT_STOCK_CODE.EFLeaveExpression = ".*";
			this.OUT_STOCK_CODE.EFLen = 32767;
			this.OUT_STOCK_CODE.EFType = EF.ValueType.Char;
			this.OUT_STOCK_CODE.EFUpperCase = false;
			this.OUT_STOCK_CODE.Enabled = false;
			this.OUT_STOCK_CODE.Location = new System.Drawing.Point(568, 16);
			this.OUT_STOCK_CODE.Name = "OUT_STOCK_CODE";
			this.OUT_STOCK_CODE.Size = new System.Drawing.Size(176, 21);
			this.OUT_STOCK_CODE.TabIndex = 4;
			// 
			// FINISH_NUM
			// 
			this.FINISH_NUM.BackColor = System.Drawing.Color.Transparent;
			this.FINISH_NUM.EFArrange = EF.ArrangeMode.Horizontal;
			this.FINISH_NUM.EFCname = " 已出厂件数：";
			this.FINISH_NUM.EFEname = null;
			this.FINISH_NUM.EFEnterText = "";
			this.FINISH_NUM.EFLeaveExpression = ".*";
			this.FINISH_NUM.EFLen = 32767;
			this.FINISH_NUM.EFType = EF.ValueType.Char;
			this.FINISH_NUM.EFUpperCase = false;
			this.FINISH_NUM.Enabled = false;
			this.FINISH_NUM.Location = new System.Drawing.Point(376, 16);
			this.FINISH_NUM.Name = "FINISH_NUM";
			this.FINISH_NUM.Size = new System.Drawing.Size(176, 21);
			this.FINISH_NUM.TabIndex = 3;
			// 
			// FINISH_WT
			// 
			this.FINISH_WT.BackColor = System.Drawing.Color.Transparent;
			this.FINISH_WT.EFArrange = EF.ArrangeMode.Horizontal;
			this.FINISH_WT.EFCname = "已出厂量：";
			this.FINISH_WT.EFEname = null;
			this.FINISH_WT.EFEnterText = "";
			this.FINISH_WT.EFLeaveExpression = ".*";
			this.FINISH_WT.EFLen = 32767;
			this.FINISH_WT.EFType = EF.ValueType.Char;
			this.FINISH_WT.EFUpperCase = false;
			this.FINISH_WT.Enabled = false;
			this.FINISH_WT.Location = new System.Drawing.Point(192, 16);
			this.FINISH_WT.Name = "FINISH_WT";
			this.FINISH_WT.Size = new System.Drawing.Size(176, 21);
			this.FINISH_WT.TabIndex = 2;
			// 
			// PLAN_WT
			// 
			this.PLAN_WT.BackColor = System.Drawing.Color.Transparent;
			this.PLAN_WT.EFArrange = EF.ArrangeMode.Horizontal;
			this.PLAN_WT.EFCname = "计划量：";
			this.PLAN_WT.EFEname = null;
			this.PLAN_WT.EFEnterText = "";
			this.PLAN_WT.EFLeaveExpression = ".*";
			this.PLAN_WT.EFLen = 32767;
			this.PLAN_WT.EFType = EF.ValueType.Char;
			this.PLAN_WT.EFUpperCase = false;
			this.PLAN_WT.Enabled = false;
			this.PLAN_WT.Location = new System.Drawing.Point(8, 16);
			this.PLAN_WT.Name = "PLAN_WT";
			this.PLAN_WT.Size = new System.Drawing.Size(176, 21);
			this.PLAN_WT.TabIndex = 0;
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.VEHICLE_NO);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.BILL_OF_LADING_NO);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(8, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 56);
			this.efGroupBox1.TabIndex = 5;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "出厂提单号：";
			// 
			// VEHICLE_NO
			// 
			this.VEHICLE_NO.EFCname = "";
			this.VEHICLE_NO.EFDropDown = true;
			this.VEHICLE_NO.Location = new System.Drawing.Point(360, 21);
			this.VEHICLE_NO.Name = "VEHICLE_NO";
			this.VEHICLE_NO.Size = new System.Drawing.Size(121, 20);
			this.VEHICLE_NO.TabIndex = 6;
			this.VEHICLE_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.VEHICLE_NO_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(288, 21);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(64, 23);
			this.efLabel1.TabIndex = 5;
			this.efLabel1.Text = " 车牌号：";
			// 
			// BILL_OF_LADING_NO
			// 
			this.BILL_OF_LADING_NO.EFCname = "";
			this.BILL_OF_LADING_NO.EFDropDown = true;
			this.BILL_OF_LADING_NO.Location = new System.Drawing.Point(112, 24);
			this.BILL_OF_LADING_NO.Name = "BILL_OF_LADING_NO";
			this.BILL_OF_LADING_NO.Size = new System.Drawing.Size(136, 20);
			this.BILL_OF_LADING_NO.TabIndex = 4;
			this.BILL_OF_LADING_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.BILL_OF_LADING_NO_EFDropDownEvent);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(16, 24);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.TabIndex = 3;
			this.efLabel3.Text = " 出厂提单号：";
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(8, 160);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1000, 128);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "提单合同：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "10,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
				"on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:" +
				"CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"order_no_erp\";Caption:\"合同号\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t3{Name:\"plan_wt\";Caption:\"计划量\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"finish_wt\";Caption:\"完成量\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"sg_sign\";Caption:\"牌号\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t6{Name:\"order_thick\";Caption:\"厚度\";Allow" +
				"Editing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"order_width\";Caption:\"宽度\";Allow" +
				"Editing:False;TextAlignFixed:CenterCenter;}\t8{Name:\"order_max_len\";Caption:\"长度上" +
				"限\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t9{Name:\"order_min_len\";Caption" +
				":\"长度下限\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 10;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 9;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(984, 88);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
				"\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highli" +
				"ght;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Bac" +
				"kColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;For" +
				"eColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
			// 
			// efGroupBox4
			// 
			this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox4.Controls.Add(this.efGrid2);
			this.efGroupBox4.DockPadding.Bottom = 2;
			this.efGroupBox4.DockPadding.Left = 2;
			this.efGroupBox4.DockPadding.Right = 2;
			this.efGroupBox4.DockPadding.Top = 22;
			this.efGroupBox4.Location = new System.Drawing.Point(16, 304);
			this.efGroupBox4.Name = "efGroupBox4";
			this.efGroupBox4.Size = new System.Drawing.Size(472, 344);
			this.efGroupBox4.TabIndex = 8;
			this.efGroupBox4.TabStop = false;
			this.efGroupBox4.Text = "材料选择区：";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid2.ColumnInfo = "9,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
				"n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Ce" +
				"nterCenter;ImageAlign:CenterCenter;}\t2{Name:\"order_no_erp\";Caption:\"合同号\";AllowEd" +
				"iting:False;TextAlignFixed:CenterCenter;}\t3{Name:\"cust_mat_no\";Caption:\"材料号\";Allow" +
				"Editing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"stock_room_no\";Caption:\"库位\";Al" +
				"lowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"mat_net_wt\";Caption:\"重量\";All" +
				"owEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"mat_num\";Caption:\"支数\";AllowEdi" +
				"ting:False;TextAlignFixed:CenterCenter;}\t7{Name:\"sg_sign\";Caption:\"牌号\";AllowEdit" +
				"ing:False;TextAlignFixed:CenterCenter;}\t8{Name:\"cust_mat_specs\";Caption:\"规格\";TextA" +
				"lignFixed:CenterCenter;}\t";
			this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid2.EFAllowMenu = true;
			this.efGrid2.EFAllowMenuChoice = true;
			this.efGrid2.EFAllowMenuChoiceAll = true;
			this.efGrid2.EFAllowMenuNew = true;
			this.efGrid2.EFAllowMenuSaveAs = true;
			this.efGrid2.EFChoiceCount = 0;
			this.efGrid2.EFCols = 9;
			this.efGrid2.EFRows = 1;
			this.efGrid2.EFUserCols = 8;
			this.efGrid2.EFUserRows = 0;
			this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid2.Location = new System.Drawing.Point(8, 16);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 1;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(448, 320);
			this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
				"\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highli" +
				"ght;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Bac" +
				"kColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;For" +
				"eColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\t");
			this.efGrid2.TabIndex = 1;
			// 
			// efGroupBox5
			// 
			this.efGroupBox5.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox5.Controls.Add(this.efGrid3);
			this.efGroupBox5.DockPadding.Bottom = 2;
			this.efGroupBox5.DockPadding.Left = 2;
			this.efGroupBox5.DockPadding.Right = 2;
			this.efGroupBox5.DockPadding.Top = 22;
			this.efGroupBox5.Location = new System.Drawing.Point(536, 304);
			this.efGroupBox5.Name = "efGroupBox5";
			this.efGroupBox5.Size = new System.Drawing.Size(472, 344);
			this.efGroupBox5.TabIndex = 9;
			this.efGroupBox5.TabStop = false;
			this.efGroupBox5.Text = "材料确认区：";
			// 
			// efGrid3
			// 
			this.efGrid3.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid3.ColumnInfo = "9,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
				"n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Ce" +
				"nterCenter;ImageAlign:CenterCenter;}\t2{Name:\"order_no_erp\";Caption:\"合同号\";AllowEd" +
				"iting:False;TextAlignFixed:CenterCenter;}\t3{Name:\"cust_mat_no\";Caption:\"材料号\";Allow" +
				"Editing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"stock_room_no\";Caption:\"库位\";Al" +
				"lowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"mat_net_wt\";Caption:\"重量\";All" +
				"owEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"mat_num\";Caption:\"支数\";AllowEdi" +
				"ting:False;TextAlignFixed:CenterCenter;}\t7{Name:\"sg_sign\";Caption:\"牌号\";AllowEdit" +
				"ing:False;TextAlignFixed:CenterCenter;}\t8{Name:\"cust_mat_specs\";Caption:\"规格\";TextA" +
				"lignFixed:CenterCenter;}\t";
			this.efGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid3.EFAllowMenu = true;
			this.efGrid3.EFAllowMenuChoice = true;
			this.efGrid3.EFAllowMenuChoiceAll = true;
			this.efGrid3.EFAllowMenuNew = true;
			this.efGrid3.EFAllowMenuSaveAs = true;
			this.efGrid3.EFChoiceCount = 0;
			this.efGrid3.EFCols = 9;
			this.efGrid3.EFRows = 1;
			this.efGrid3.EFUserCols = 8;
			this.efGrid3.EFUserRows = 0;
			this.efGrid3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid3.Location = new System.Drawing.Point(16, 20);
			this.efGrid3.Name = "efGrid3";
			this.efGrid3.Rows.Count = 1;
			this.efGrid3.ShowCursor = true;
			this.efGrid3.Size = new System.Drawing.Size(440, 316);
			this.efGrid3.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
				"\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highli" +
				"ght;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Bac" +
				"kColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;For" +
				"eColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\t");
			this.efGrid3.TabIndex = 2;
			// 
			// efButton1
			// 
			this.efButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.efButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.efButton1.EnabledEx = false;
			this.efButton1.FnNo = 0;
			this.efButton1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.efButton1.Hint = "";
			this.efButton1.Image = ((System.Drawing.Image)(resources.GetObject("efButton1.Image")));
			this.efButton1.Location = new System.Drawing.Point(496, 424);
			this.efButton1.Name = "efButton1";
			this.efButton1.Size = new System.Drawing.Size(24, 40);
			this.efButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.efButton1.TabIndex = 10;
			this.efButton1.TabStop = false;
			this.efButton1.Text = ">>";
			this.efButton1.Click += new System.EventHandler(this.efButton1_Click);
			// 
			// efButton2
			// 
			this.efButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.efButton2.EnabledEx = false;
			this.efButton2.FnNo = 0;
			this.efButton2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.efButton2.Hint = "";
			this.efButton2.Image = ((System.Drawing.Image)(resources.GetObject("efButton2.Image")));
			this.efButton2.Location = new System.Drawing.Point(496, 520);
			this.efButton2.Name = "efButton2";
			this.efButton2.Size = new System.Drawing.Size(24, 40);
			this.efButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.efButton2.TabIndex = 11;
			this.efButton2.TabStop = false;
			this.efButton2.Text = "<<";
			this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
			// 
			// FormSMDW42
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efButton2);
			this.Controls.Add(this.efButton1);
			this.Controls.Add(this.efGroupBox5);
			this.Controls.Add(this.efGroupBox4);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDW42";
			this.Text = "按量发货产成品出厂处理";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDW42_EF_START_FORM_BY_EF);
			this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW42_EF_DO_F6);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW42_EF_DO_F4);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW42_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.efGroupBox4, 0);
			this.Controls.SetChildIndex(this.efGroupBox5, 0);
			this.Controls.SetChildIndex(this.efButton1, 0);
			this.Controls.SetChildIndex(this.efButton2, 0);
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
			this.efGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void refresh()
		{
			// The query carries one row with two columns, bill number first and vehicle number
			// second.
			EIInfo tuxInfo = new EIInfo();

			tuxInfo.SetColName(1,"bill_of_lading_no");
			tuxInfo.SetColVal(1,1,BILL_OF_LADING_NO.Text);
			tuxInfo.SetColName(2,"vehicle_no");
			tuxInfo.SetColVal(1,2,VEHICLE_NO.Text);

			EIInfo ei_info = EITuxedo.CallService("smdw42_inq",tuxInfo);
			
			// The grid and the five summary fields are filled from the reply before its flag is
			// checked, so on failure they show whatever the reply holds.
			ei_info.GetBlockVal(this.efGrid1);
			this.efGrid1.AutoSizeCols();

			this.PLAN_WT.EFEnterText = ei_info.GetColVal(2,1,"plan_wt");
			this.FINISH_WT.EFEnterText = ei_info.GetColVal(2,1,"finish_wt");
			this.FINISH_NUM.EFEnterText = ei_info.GetColVal(2,1,"finish_num");
			this.OUT_STOCK_CODE.EFEnterText = ei_info.GetColVal(2,1,"out_stock_code");
			this.delivy_remark.EFEnterText = ei_info.GetColVal(2,1,"delivy_remark");

			EIInfo.eiinfo_sys  	ei_sys;
			ei_sys  =  ei_info.GetSys() ;
			if(  ei_sys.flag  ==  0  )
			{
				// The count shown is the row count of the reply's first block.
				base.EFMsgInfo	=" 查询提单档成功! " + ei_info.blk_info[0].Row + "条记录"; 
				// Any material list belongs to the old contract list, so both material grids are
				// emptied on success.
				efGrid2.EFUserRows = 0;
				if (!keep_grid3)
				{
					efGrid3.EFUserRows = 0;
				}
			}
			else
			{
				base.EFMsgInfo	=" 查询提单档失败，" + ei_sys.msg; 
			}
		}

		// 刷新第二个界面
		private void refresh1()
		{
			// Row 0 is the fixed header row, so nothing is queried until a data row is current.
			if (this.efGrid1.Row>0)
			{
				int nRow =0;
				nRow=this.efGrid1.Row;
				if (this.efGrid1[this.efGrid1.Row,"order_no_erp"] !=null)
				{
					EIInfo tuxInfo = new EIInfo();
					tuxInfo.SetColName(1,"order_no_erp");
					tuxInfo.SetColVal(1,1,this.efGrid1[nRow,"order_no_erp"].ToString());
					tuxInfo.SetColName(2,"out_stock_code");
					// OUT_STOCK_CODE is only filled by refresh, so a contract double-clicked
					// before any successful refresh is queried with whatever that field holds.
					tuxInfo.SetColVal(1,2,OUT_STOCK_CODE.EFEnterText);
					EIInfo ei_info = EITuxedo.CallService("smdw42_inq1",tuxInfo);
					ei_info.GetBlockVal(this.efGrid2);
					this.efGrid2.AutoSizeCols();

					EIInfo.eiinfo_sys  	ei_sys;
					ei_sys  =  ei_info.GetSys() ;
					if(  ei_sys.flag  ==  0  )
					{
						base.EFMsgInfo = " 查询材料表成功! " + ei_info.blk_info[0].Row + "条记录"; 
					}
					else
					{
						base.EFMsgInfo	=" 查询材料表失败，" + ei_sys.msg; 
					}
				}
			}
		}

		private void stock_out()
		{	
			if (VEHICLE_NO.Text.Trim()=="")
			{
				System.Windows.Forms.MessageBox.Show("请选择车牌号");
				return;
			}
			EIInfo tuxInfo = new EIInfo();

			// Every row of the confirmation grid goes in the first block; a second block carries
			// the header values as a single row.
			tuxInfo.SetBlockVal(this.efGrid3) ;

			int inew = tuxInfo.AddNewBlock() ;
			tuxInfo.SetColName(inew,1,"vehicle_no");
			tuxInfo.SetColVal(inew,1,"vehicle_no",VEHICLE_NO.Text);
			tuxInfo.SetColName(inew,2,"bill_of_lading_no");
			tuxInfo.SetColVal(inew,1,"bill_of_lading_no",BILL_OF_LADING_NO.Text);
			tuxInfo.SetColName(inew,3,"delivy_remark");
			tuxInfo.SetColVal(inew,1,"delivy_remark",delivy_remark.EFEnterText);

			EIInfo ei_info = EITuxedo.CallService("smdw42_pro",tuxInfo);
			
			EIInfo.eiinfo_sys  	ei_sys;
			ei_sys  =  ei_info.GetSys() ;
			if(  ei_sys.flag  ==  0  )
			{
				// refresh() runs before the success message is set, because refresh() writes its
				// own message and would overwrite it. Here the confirmation grid is kept so that
				// only its checked rows are removed below.
				keep_grid3 = true;
				try
				{
					refresh();
				}
				finally
				{
					keep_grid3 = false;
				}
				base.EFMsgInfo	=" 产成品按量出厂处理成功! " + ei_sys.msg;
				// The vehicle must be chosen again before the next shipment, because the check at
				// the top of this method rejects an empty vehicle number.
				VEHICLE_NO.Text="";

				if (efGrid3.EFChoiceCount>0)
				{   
					// The loop walks upward so that RemoveItem(i) never shifts a row still to be
					// visited.
					for (int i=efGrid3.EFUserRows;i>=1;i--)
					{   
						if (System.Convert.ToBoolean(efGrid3.GetData(i,"check_option")))
						{   
							efGrid3.RemoveItem(i); 
						}
					}
				}
			}
			else
			{
				base.EFMsgInfo =" 产成品出厂处理失败，" + ei_sys.msg;
			}
		}

		private void order_chg()
		{	
			EIInfo tuxInfo = new EIInfo();

			// Sends the whole contract grid, check column included, together with the bill number
			// in a second block.
			tuxInfo.SetBlockVal(this.efGrid1) ;

			int inew = tuxInfo.AddNewBlock() ;
			tuxInfo.SetColName(inew,1,"bill_of_lading_no");
			tuxInfo.SetColVal(inew,1,"bill_of_lading_no",BILL_OF_LADING_NO.Text);

			EIInfo ei_info = EITuxedo.CallService("smdw42_chg",tuxInfo);
			
			EIInfo.eiinfo_sys  	ei_sys;
			ei_sys  =  ei_info.GetSys() ;
			if(  ei_sys.flag  ==  0  )
			{
				refresh();
				base.EFMsgInfo	="计划合同强制完成处理成功! " + ei_sys.msg;
			}
			else
			{
				base.EFMsgInfo	="计划合同强制完成处理失败，" + ei_sys.msg;
			}
		}

		private void BILL_OF_LADING_NO_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Lists only bills whose plan type is '0', status is '3' or '4' and quantity flag is
			// '1'.
			string sql="select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位 from TSMDT02 " 
				+"where DELIVY_PLAN_TYPE='0' and DELIVY_PLAN_STATUS in ('3','4') and DELIVY_QTY_FLAG"
				+"\t=\t'1'";
			Class1_sm.下拉列表(sql,BILL_OF_LADING_NO);

			// A new bill clears the vehicle, and refresh then queries with that empty vehicle
			// number.
			VEHICLE_NO.Text="";
			refresh();
		}

		private void VEHICLE_NO_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string sql="select vehicle_no 车牌号, carry_company_name 承运商名称 from tsmdta2";
			Class1_sm.下拉列表(sql,VEHICLE_NO);
		}

		private void efButton1_Click(object sender, System.EventArgs e)
		{		
			//材料-->[>>]
			if (efGrid2.EFChoiceCount>0)
			{   
				// Walking from the last row up keeps indices valid while moved rows are removed
				// from efGrid2.
				for (int i=efGrid2.EFUserRows;i>=1;i--)
				{   
					if (System.Convert.ToBoolean(efGrid2.GetData(i,"check_option")))
					{   
						// 判断重复
						for (int j=1;j<=efGrid3.EFUserRows;j++)
						{
							//你选择的材料在 材料确认区已经存在
							if (efGrid2[i,"cust_mat_no"] != null &&
								efGrid2[i,"cust_mat_no"].ToString() == efGrid3[j,"cust_mat_no"].ToString())
							{
								System.Windows.Forms.MessageBox.Show("材料选择区第" + i.ToString() +
									"的材料已存在于材料确认区第" + j + "行。请勿再次选择。");
								// Returning here leaves rows already moved in this pass in efGrid3
								// and skips the column resize; for example, with rows 3 and 1
								// checked, row 3 is moved, then a duplicate at row 1 stops the
								// loop with row 1 still in efGrid2.
								return ;
							}
						}
						// Adds a row at the end of efGrid3, copies the material columns into it
						// and leaves it unchecked.
						efGrid3.EFUserRows=efGrid3.EFUserRows+1;
						efGrid3[efGrid3.EFUserRows,"check_option"]=false;
						efGrid3[efGrid3.EFUserRows,"order_no_erp"]=efGrid2[i,"order_no_erp"];
						efGrid3[efGrid3.EFUserRows,"cust_mat_no"]=efGrid2[i,"cust_mat_no"];
						efGrid3[efGrid3.EFUserRows,"stock_room_no"]=efGrid2[i,"stock_room_no"];
						efGrid3[efGrid3.EFUserRows,"mat_net_wt"]=efGrid2[i,"mat_net_wt"];
						efGrid3[efGrid3.EFUserRows,"mat_num"]=efGrid2[i,"mat_num"];
						efGrid3[efGrid3.EFUserRows,"sg_sign"]=efGrid2[i,"sg_sign"];
						efGrid3[efGrid3.EFUserRows,"cust_mat_specs"]=efGrid2[i,"cust_mat_specs"];
						efGrid2.RemoveItem(i);
					}
				}
			}
			efGrid3.AutoSizeCols();
		}

		private void efButton2_Click(object sender, System.EventArgs e)
		{
			//材料-->[<<]
			if (efGrid3.EFChoiceCount>0)
			{   
				// Checked rows are only deleted from efGrid3, not put back into efGrid2; to see
				// them again in efGrid2, refresh1 must reload the contract by a double-click.
				for (int i=efGrid3.EFUserRows;i>=1;i--)
				{   
					if (System.Convert.ToBoolean(efGrid3.GetData(i,"check_option")))
					{  
						efGrid3.RemoveItem(i);
					}
				}
			}
		}

		private void FormSMDW42_EF_DO_F2(object sender, EF.EF_Args e)
		{
			refresh();
		}

		private void efGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			refresh1();
		}

		private void FormSMDW42_EF_DO_F4(object sender, EF.EF_Args e)
		{
			stock_out();
		}

		private void FormSMDW42_EF_DO_F6(object sender, EF.EF_Args e)
		{
			order_chg();
		}

		private void FormSMDW42_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// The bill number comes from the shared start parameter, so the form opens already
			// queried for it.
			this.BILL_OF_LADING_NO.Text = EF.EF_Args.common_parameter_1 ;
			refresh();
		}
	}
}
