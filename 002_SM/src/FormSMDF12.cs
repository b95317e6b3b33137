/*
 * Adjusts transfer plans. The query filter sends status, date and source and target stock areas to
 * a remote query service, which fills the upper grid with plans; clicking a plan row loads that
 * plan's materials into the lower grid. Actions come in pairs: a PRE handler ticks the selected
 * row and unlocks the selection column, then the DO handler sends the ticked rows to a release,
 * revoke or adjust service and re-runs the plan query on success. Each refresh call empties the
 * lower grid first. Another form can open this one with stock codes passed in common parameters,
 * and this form can open SMDF15 with a chosen plan number.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
using NEF;

namespace SM
{
	/// <summary>
	/// 多消息型显示窗体类
	/// </summary>
	//--------------
	// 解释：
	// EFGroupBox efGroupBox1 ---- 查询条件组合框
	// EFGroupBox efGroupBox2 ---- 多记录显示区1组合框，此多记录区指的是主菜单项多记录显示中的前半部分
	// EFGroupBox efGroupBox3 ---- 多记录显示区2组合框，此多记录区指的是主菜单项多记录显示中的后半部分
	// EFGrid efGrid1 ------- 多记录显示区1表格模型对象，用来显示计划表的相关信息
	// EFGrid efGrid2 ------- 多记录显示区2表格模型对象，用来显示计划提单表的相关信息
	//--------------

	public class FormSMDF12 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFGrid efGrid2;
		private EF.EFLabel efLabel1;
		/// <summary>
		/// When its checkbox is cleared, refresh sends a single space in place of a yyyyMMdd date.
		/// </summary>
		private EF.EFDateTimePicker REC_CREATE_TIME;
		private EF.EFLabel efLabel2;
		/// <summary>
		/// Only the first character of the chosen item, 1 or 3, is sent as the status code; these
		/// are the values rel and bac check for.
		/// </summary>
		private EF.EFComboBox DELIVY_PLAN_STATUS;
		private EF.EFComboBox OUT_STOCK_CODE;
		private EF.EFComboBox IN_STOCK_CODE;
		private EF.EFLabel efLabel5;
		private EF.EFLabel efLabel6;
		/// <summary>
		/// Filled by the source dropdown and by the caller's second common parameter; refresh does
		/// not send it.
		/// </summary>
		private EF.EFLabelText OUT_STOCK_NAME;
		private EF.EFLabelText IN_STOCK_NAME;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDF12()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, while the base form is
			// disposed in both cases.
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
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.IN_STOCK_NAME = new EF.EFLabelText();
			this.OUT_STOCK_NAME = new EF.EFLabelText();
			this.efLabel6 = new EF.EFLabel();
			this.efLabel5 = new EF.EFLabel();
			this.IN_STOCK_CODE = new EF.EFComboBox(this.components);
			this.OUT_STOCK_CODE = new EF.EFComboBox(this.components);
			this.DELIVY_PLAN_STATUS = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.REC_CREATE_TIME = new EF.EFDateTimePicker();
			this.efLabel1 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid2 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.IN_STOCK_NAME);
			this.efGroupBox1.Controls.Add(this.OUT_STOCK_NAME);
			this.efGroupBox1.Controls.Add(this.efLabel6);
			this.efGroupBox1.Controls.Add(this.efLabel5);
			this.efGroupBox1.Controls.Add(this.IN_STOCK_CODE);
			this.efGroupBox1.Controls.Add(this.OUT_STOCK_CODE);
			this.efGroupBox1.Controls.Add(this.DELIVY_PLAN_STATUS);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.REC_CREATE_TIME);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(8, 40);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 64);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// IN_STOCK_NAME
			// 
			this.IN_STOCK_NAME.BackColor = System.Drawing.Color.Transparent;
			this.IN_STOCK_NAME.EFArrange = EF.ArrangeMode.None;
			this.IN_STOCK_NAME.EFCname = "";
			this.IN_STOCK_NAME.EFEname = null;
			this.IN_STOCK_NAME.EFEnterText = "";
			this.IN_STOCK_NAME.EFLeaveExpression = ".*";
			this.IN_STOCK_NAME.EFLen = 32767;
			this.IN_STOCK_NAME.EFType = EF.ValueType.None;
			this.IN_STOCK_NAME.EFUpperCase = false;
			this.IN_STOCK_NAME.Location = new System.Drawing.Point(720, 24);
			this.IN_STOCK_NAME.Name = "IN_STOCK_NAME";
			this.IN_STOCK_NAME.Size = new System.Drawing.Size(80, 21);
			this.IN_STOCK_NAME.TabIndex = 17;
			// 
			// OUT_STOCK_NAME
			// 
			this.OUT_STOCK_NAME.BackColor = System.Drawing.Color.Transparent;
			this.OUT_STOCK_NAME.EFArrange = EF.ArrangeMode.None;
			this.OUT_STOCK_NAME.EFCname = "";
			this.OUT_STOCK_NAME.EFEname = null;
			this.OUT_STOCK_NAME.EFEnterText = "";
			this.OUT_STOCK_NAME.EFLeaveExpression = ".*";
			this.OUT_STOCK_NAME.EFLen = 32767;
			this.OUT_STOCK_NAME.EFType = EF.ValueType.None;
			this.OUT_STOCK_NAME.EFUpperCase = false;
			this.OUT_STOCK_NAME.Location = new System.Drawing.Point(496, 24);
			this.OUT_STOCK_NAME.Name = "OUT_STOCK_NAME";
			this.OUT_STOCK_NAME.Size = new System.Drawing.Size(80, 21);
			this.OUT_STOCK_NAME.TabIndex = 16;
			// 
			// efLabel6
			// 
			this.efLabel6.BackColor = System.Drawing.Color.Transparent;
			this.efLabel6.Location = new System.Drawing.Point(576, 24);
			this.efLabel6.Name = "efLabel6";
			this.efLabel6.Size = new System.Drawing.Size(56, 23);
			this.efLabel6.TabIndex = 15;
			this.efLabel6.Text = "目的库区";
			// 
			// efLabel5
			// 
			this.efLabel5.BackColor = System.Drawing.Color.Transparent;
			this.efLabel5.Location = new System.Drawing.Point(360, 24);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(48, 23);
			this.efLabel5.TabIndex = 14;
			this.efLabel5.Text = "原库区";
			// 
			// IN_STOCK_CODE
			// 
			this.IN_STOCK_CODE.EFCname = "";
			this.IN_STOCK_CODE.EFDropDown = true;
			this.IN_STOCK_CODE.Location = new System.Drawing.Point(632, 24);
			this.IN_STOCK_CODE.Name = "IN_STOCK_CODE";
			this.IN_STOCK_CODE.Size = new System.Drawing.Size(80, 20);
			this.IN_STOCK_CODE.TabIndex = 13;
			this.IN_STOCK_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.IN_STOCK_CODE_EFDropDownEvent);
			// 
			// OUT_STOCK_CODE
			// 
			this.OUT_STOCK_CODE.EFCname = "";
			this.OUT_STOCK_CODE.EFDropDown = true;
			this.OUT_STOCK_CODE.Location = new System.Drawing.Point(408, 24);
			this.OUT_STOCK_CODE.Name = "OUT_STOCK_CODE";
			this.OUT_STOCK_CODE.Size = new System.Drawing.Size(88, 20);
			this.OUT_STOCK_CODE.TabIndex = 12;
			this.OUT_STOCK_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.OUT_STOCK_CODE_EFDropDownEvent);
			// 
			// DELIVY_PLAN_STATUS
			// 
			this.DELIVY_PLAN_STATUS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DELIVY_PLAN_STATUS.EFCname = "";
			this.DELIVY_PLAN_STATUS.EFDropDown = false;
			this.DELIVY_PLAN_STATUS.Items.AddRange(new object[] {
                                                                "1 计划生成",
                                                                "3 计划释放"});
			this.DELIVY_PLAN_STATUS.Location = new System.Drawing.Point(64, 24);
			this.DELIVY_PLAN_STATUS.Name = "DELIVY_PLAN_STATUS";
			this.DELIVY_PLAN_STATUS.Size = new System.Drawing.Size(96, 20);
			this.DELIVY_PLAN_STATUS.TabIndex = 9;
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(8, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(56, 23);
			this.efLabel2.TabIndex = 8;
			this.efLabel2.Text = "转库状态";
			// 
			// REC_CREATE_TIME
			// 
			this.REC_CREATE_TIME.Checked = false;
			this.REC_CREATE_TIME.CustomFormat = "yyyyMMdd";
			this.REC_CREATE_TIME.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.REC_CREATE_TIME.Location = new System.Drawing.Point(264, 24);
			this.REC_CREATE_TIME.Name = "REC_CREATE_TIME";
			this.REC_CREATE_TIME.ShowCheckBox = true;
			this.REC_CREATE_TIME.Size = new System.Drawing.Size(88, 21);
			this.REC_CREATE_TIME.TabIndex = 6;
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(168, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(96, 23);
			this.efLabel1.TabIndex = 5;
			this.efLabel1.Text = "计划编制日期：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 120);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 240);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区1：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "10,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
				"on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Center" +
				"Center;ImageAlign:CenterCenter;}\t2{Name:\"delivy_plan_no\";Caption:\"计划号\";AllowEd" +
				"iting:False;TextAlignFixed:CenterCenter;}\t3{Name:\"bill_of_lading_no\";Caption:\"提" +
				"单号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"out_stock_code\";Cap" +
				"tion:\"原库区\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"in_stock_co" +
				"de\";Caption:\"目的库区\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"rec_" +
				"create_time\";Caption:\"计划编制日期\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{" +
				"Name:\"plan_wt\";Caption:\"计划量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t8{Na" +
				"me:\"delivy_plan_status\";Caption:\"计划状态\";AllowEditing:False;TextAlignFixed:Cente" +
				"rCenter;}\t9{Name:\"carry_company_name\";Caption:\"承运商\";AllowEditing:False;TextAlig" +
				"nFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 10;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 9;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 16);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(984, 208);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{B" +
				"ackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightT" +
				"ext;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDa" +
				"rk,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor" +
				":ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSu" +
				"btotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;For" +
				"eColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid2);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(8, 368);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1000, 288);
			this.efGroupBox3.TabIndex = 5;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区2：";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid2.ColumnInfo = "13,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
				"on\";Caption:\"选择\";AllowDragging:False;AllowEditing:False;DataType:System.Boolean;Tex" +
				"tAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"bill_of_lading_no\";Cap" +
				"tion:\"提单号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t3{Name:\"cust_mat_no" +
				"\";Caption:\"材料号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"order_no_" +
				"erp\";Caption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"consig" +
				"n_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Nam" +
				"e:\"order_cust_cname\";Caption:\"订货单位\";AllowEditing:False;TextAlignFixed:CenterCen" +
				"ter;}\t7{Name:\"delivy_place_name\";Caption:\"交货地点\";AllowEditing:False;TextAlignFixe" +
				"d:CenterCenter;}\t8{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:CenterCenter" +
				";}\t9{Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing:False;TextAlignFixed:CenterC" +
				"enter;}\t10{Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:CenterCe" +
				"nter;}\t11{Name:\"trnp_code_act\";Caption:\"运输方式\";AllowEditing:False;TextAlignFixed:" +
				"CenterCenter;}\t12{Name:\"mat_net_wt\";Caption:\"材料重量\";AllowEditing:False;TextAlignFi" +
				"xed:CenterCenter;}\t";
			this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid2.EFAllowMenu = true;
			this.efGrid2.EFAllowMenuChoice = true;
			this.efGrid2.EFAllowMenuChoiceAll = true;
			this.efGrid2.EFAllowMenuNew = true;
			this.efGrid2.EFAllowMenuSaveAs = true;
			this.efGrid2.EFChoiceCount = 0;
			this.efGrid2.EFCols = 13;
			this.efGrid2.EFRows = 1;
			this.efGrid2.EFUserCols = 12;
			this.efGrid2.EFUserRows = 0;
			this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid2.Location = new System.Drawing.Point(16, 24);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 1;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(984, 248);
			this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{B" +
				"ackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightT" +
				"ext;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDa" +
				"rk,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor" +
				":ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSu" +
				"btotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;For" +
				"eColor:White;}\t");
			this.efGrid2.TabIndex = 0;
			this.efGrid2.SelChange += new System.EventHandler(this.efGrid2_SelChange);
			// 
			// FormSMDF12
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDF12";
			this.Text = "转库计划调整";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDF12_EF_START_FORM_BY_EF);
			this.Load += new System.EventHandler(this.FormSMDF12_Load);
			this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_DO_FC);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_DO_F4);
			this.EF_PRE_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_PRE_DO_FA);
			this.EF_PRE_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_PRE_DO_F9);
			this.EF_CANCEL_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_CANCEL_DO_F9);
			this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_PRE_DO_F4);
			this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_CANCEL_DO_F4);
			this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_PRE_DO_F3);
			this.EF_CANCEL_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_CANCEL_DO_FA);
			this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_DO_F9);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_DO_F3);
			this.EF_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF12_EF_DO_FA);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 自定义函数

		// 函数：refresh
		// 用途：输入查询条件信息，调用通讯中转连接部分处理输入信息，获得查询结果
		// 描述：根据输入的查询条件内容查询计划信息，将查询到的信息显示在表格efGrid1

		private void refresh()
		{
			// 清空多记录显示区2中的所有数据
			efGrid2.EFRows = 1;
			// 创建 EIInfo 对象，存储查询条件
			EI.EIInfo inqInfo = new EIInfo();            
			
			// Each filter gets a column index from 1 to 4, and its value goes into row 1. An empty
			// combo sends an empty string; otherwise, for example, "3 计划释放" yields "3".
			inqInfo.SetColName(1,"delivy_plan_status");     // 计划状态类型字段名称设置
			if((this.DELIVY_PLAN_STATUS.Text) == "")        // 为空时不设置查询条件
				inqInfo.SetColVal(1,"delivy_plan_status","");
			else     // 选择相应计划状态 
				inqInfo.SetColVal(1,"delivy_plan_status",this.DELIVY_PLAN_STATUS.Text.Substring(0,1));

			inqInfo.SetColName(2,"rec_create_time");        // 计划编制日期类型字段名称设置
			if((this.REC_CREATE_TIME.Checked))              // 添加计划编制日期为查询条件
				inqInfo.SetColVal(1,"rec_create_time",this.REC_CREATE_TIME.Value.ToString("yyyyMMdd"));
			else if(!(this.REC_CREATE_TIME.Checked))        // 计划编制日期没有选择
				inqInfo.SetColVal(1,"rec_create_time"," ");

			inqInfo.SetColName(3,"out_stock_code");
			inqInfo.SetColVal(1,"out_stock_code",this.OUT_STOCK_CODE.Text);
			inqInfo.SetColName(4,"in_stock_code");
			inqInfo.SetColVal(1,"in_stock_code",this.IN_STOCK_CODE.Text);

            // The plan grid's user rows are reset to zero before the returned block is loaded into
            // it.
            efGrid1.EFUserRows = 0;
			EIInfo retInfo = EITuxedo.CallService("smdf12_inq", inqInfo);        // 调用服务，实现查询     
			retInfo.GetBlockVal(efGrid1);                // 将返回结果显示在多记录显示区1
			efGrid1.Sum("plan_wt");                      // 显示列的汇总
			efGrid1.AutoSizeCols();                      // 根据显示的内容自动相应展示列表的大小
			// 从返回的结果中获取系统通用数据
			EIInfo.eiinfo_sys mySys = retInfo.GetSys();
			// The grids are filled before the status check. The count in the message is the row
			// count of the first returned block.
			if(mySys.flag == EIInfo.EIINFO_OK)           // 调用通讯中转连接部分正常，并得到期望得到的结果
			{
				this.EFMsgInfo = " 查询计划提单表成功! " +  retInfo.blk_info[0].Row  + "条记录";  // 提示信息
				efGrid2.EFUserRows = 0;
			}
			else
			{
				this.EFMsgInfo = " 查询计划提单表失败，" + mySys.msg;
			}
		}
      
		// 函数：refresh1
		// 用      途：输入查询条件信息，调用通讯中转连接部分处理输入信息，获得查询结果
		// 函数传入:无
		// 函数返回:无
		// 描      述：以第一个数据集中选中的一行提单号为查询条件查询第二个数据集的相关
		//           内容。第二个数据集的内容是提单信息表的相关内容

		private void refresh1()
		{
			// Row 0 is the fixed header row, so only clicks on data rows start a query.
			int myRow = 0;
			myRow = efGrid1.Row;

				if(myRow > 0)
				{ 
					// A click on the row whose index equals EFUserRows returns before any query
					// and leaves the lower grid as it was.
					if (myRow== efGrid1.EFUserRows) return;
					EI.EIInfo InqInfo = new EIInfo();
                    efGrid2.EFUserRows = 0;

					InqInfo.SetColName(1,"bill_of_lading_no");
					// The clicked plan's bill-of-lading number is the only condition. For example,
					// clicking row 2 sends row 2's bill_of_lading_no cell.
					InqInfo.SetColVal(1,1,efGrid1[myRow,"bill_of_lading_no"].ToString());
                
					EIInfo retInfo = EITuxedo.CallService("smdf12_inq2", InqInfo);   
					retInfo.GetBlockVal(efGrid2);                // 将返回结果显示在多记录显示区
					efGrid2.AutoSizeCols();                      // 根据显示的内容自动相应展示列表的大小
					EIInfo.eiinfo_sys mySys = retInfo.GetSys();
		
					if(mySys.flag == EIInfo.EIINFO_OK)           // 调用通讯中转连接部分正常，并得到期望得到的结果
						this.EFMsgInfo = " 查询计划合同表成功! " +  retInfo.blk_info[0].Row  + "条记录";  // 提示信息
					    else
						this.EFMsgInfo = " 查询计划合同表失败，" + mySys.msg;
				}
              
		}

		// 函数：update2
		// 函数传入: 无
		// 函数返回: 无
		// 用        途：计划确认修改，调用通讯中转连接部分处理输入信息，实现修改
		// 描       述：对多记录显示区2中选择的材料记录进行调整

		private void update2()
		{
			// 用多记录显示区2修改条件
			if (efGrid2.EFChoiceCount == 0)
			{
				// Every branch ends with the selection column locked again, which undoes the
				// unlock done by the F4 PRE handler.
				MessageBox.Show("请选择要调整的材料记录");
				efGrid2.Cols["check_option"].AllowEditing = false;      // 屏蔽选择列的编辑	
			}
			else if (efGrid1[efGrid1.Row, "DELIVY_PLAN_STATUS"].ToString()!="1")
			{
				// The status is read from the plan grid's current row, not from a ticked row.
				MessageBox.Show("所选记录的计划状态必须为1");
				efGrid2.Cols["check_option"].AllowEditing = false;      // 屏蔽选择列的编辑	
			}
			else
			{
				// 创建 EIInfo 对象，存储表格数据
				EI.EIInfo modInfo = new EIInfo();
				modInfo.SetBlockVal(efGrid2);
				
				// 调用通讯中转服务进行修改
				EIInfo retInfo = EITuxedo.CallService("smdf12_upd2", modInfo);    
				EIInfo.eiinfo_sys mySys = retInfo.GetSys();

			    // 调用通讯中转连接部分正常，并得到期望得到的结果
				if(mySys.flag == EIInfo.EIINFO_OK) 
				{	
					// On success the plan query runs again, which also empties the lower grid. The
					// success message is set afterwards, so it replaces the message refresh wrote.
					refresh();
					this.EFMsgInfo = " 计划确认成功! " + mySys.msg;
				}
				else
					this.EFMsgInfo = " 计划确认失败，" + mySys.msg;
		
				efGrid2.Cols["check_option"].AllowEditing = false;      // 屏蔽选择列的编辑
				
			}

			      
		}

		// 函数：rel
		// 函数传入: 无
		// 用        途：实现计划的释放，调用通讯中转连接部分处理输入信息，实现释放
		// 描       述：对选择的记录释放计划

		private void rel()
		{  
			// 多记录显示区1修改条件
			if (efGrid1.EFChoiceCount == 0)
				MessageBox.Show("请选择提单记录。");
			else
			{
				// 创建 EIInfo 对象，存储表格数据
				EI.EIInfo modInfo = new EIInfo();
				// Every row of the packed block must have status 1. The first mismatch shows a
				// message and returns before the service is called, so none of the rows is
				// released.
				modInfo.SetBlockVal(efGrid1);
			
				//判断选中记录的计划状态是不是1
				for(int i=1;i<=modInfo.blk_info[0].Row;i++)
					if(modInfo.GetColVal(i,"delivy_plan_status")!= "1")
					{
						MessageBox.Show("所选记录的计划状态必须为1");
						return;
					}
				// 调用通讯中转服务进行修改
				EIInfo retInfo = EITuxedo.CallService("smdf12_rel", modInfo);    
				EIInfo.eiinfo_sys mySys = retInfo.GetSys();

				// 调用通讯中转连接部分正常，并得到期望得到的结果
				if(mySys.flag == EIInfo.EIINFO_OK) 
				{	
					// As in update2, the result message overwrites the one written by the
					// re-query.
					refresh();
					this.EFMsgInfo = " 计划释放成功! " + mySys.msg;
				}
				else
					this.EFMsgInfo = " 计划释放失败，" + mySys.msg;
			}
		}

		// 函数：bac
		// 函数传入: 无
		// 用        途：实现计划的撤销，调用通讯中转连接部分处理输入信息，实现撤销
		// 描       述：对选择的记录撤销计划

		private void bac()
		{
			// 多记录显示区1修改条件
			if (efGrid1.EFChoiceCount == 0)
				MessageBox.Show("请选择提单记录。");
			else
			{
				// 创建 EIInfo 对象，存储表格数据
				EI.EIInfo modInfo = new EIInfo();
				// Same guard as rel, but for status 3; one row with another status cancels the
				// whole request.
				modInfo.SetBlockVal(efGrid1);
			
				//判断选中记录的计划状态是不是3
				for(int i=1;i<=modInfo.blk_info[0].Row;i++)
					if(modInfo.GetColVal(i,"delivy_plan_status")!= "3")
					{
						MessageBox.Show("所选记录的计划状态必须为3");
						return;
					}
				// 调用通讯中转服务进行修改
				EIInfo retInfo = EITuxedo.CallService("smdf12_bac", modInfo);    
				EIInfo.eiinfo_sys mySys = retInfo.GetSys();

				// 调用通讯中转连接部分正常，并得到期望得到的结果
				if(mySys.flag == EIInfo.EIINFO_OK) 
				{	
					refresh();
					this.EFMsgInfo = " 计划撤销成功! " + mySys.msg;
				}
				else
					this.EFMsgInfo = " 计划撤销失败，" + mySys.msg;
			}
		}
		#endregion

		private void efGrid1_Click(object sender, System.EventArgs e) 
		{
			refresh1();
		}

		private void FormSMDF12_EF_DO_F2(object sender, EF.EF_Args e) 
		{
			refresh();
		}

		private void FormSMDF12_EF_DO_F3(object sender, EF.EF_Args e) 
		{
		}

		private void FormSMDF12_EF_DO_F4(object sender, EF.EF_Args e) 
		{
			update2();
		}


 
		private void FormSMDF12_Load(object sender, System.EventArgs e)
		{
			//将编码转为文字

			//out_stock_code
			String sqlStatement="SELECT STOCK_CODE 仓库代码, STOCK_NAME 仓库名称 FROM TSMDTA4";
			// One stock table query serves both the source and target stock-area columns.
			Class1_sm.acdynsql_Hashtable(sqlStatement,this.efGrid1,"out_stock_code");
			Class1_sm.acdynsql_Hashtable(sqlStatement,this.efGrid1,"in_stock_code");

			// Status codes in the plan grid and transport codes in the lower grid are mapped
			// through the code tables SM22 and SM23.
			Class1_sm.tep0002_Hashtable("SM22",efGrid1,"delivy_plan_status");
			Class1_sm.tep0002_Hashtable("SM23",efGrid2,"trnp_code_act");

			// Only delivy_plan_no allows merging, so adjacent rows with equal plan numbers can
			// show as one cell.
			efGrid1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
			efGrid1.Cols["delivy_plan_no"].AllowMerging = true;
		}

		private void FormSMDF12_EF_PRE_DO_F9(object sender, EF.EF_Args e)
		{
			// Ticks the selected row so that a single-row release needs no manual tick. With no
			// rows loaded, the column stays locked and a message asks for a query first.
			if(efGrid1.EFUserRows>0)
				efGrid1[efGrid1.RowSel,"check_option"]=true;

			if(efGrid1.EFUserRows>0)
				efGrid1.Cols["check_option"].AllowEditing = true;// 删除选择列的不可编辑属性	
			else
			{
				MessageBox.Show("请先查询提单记录，然后才能释放。");
			}
		}

		private void FormSMDF12_EF_DO_F9(object sender, EF.EF_Args e)
		{
			rel();
		}

		private void FormSMDF12_EF_PRE_DO_FA(object sender, EF.EF_Args e)
		{
			// Same preparation as F9, done before a revoke; the message text is the same as F9's.
			if(efGrid1.EFUserRows>0)
				efGrid1[efGrid1.RowSel,"check_option"]=true;

			if(efGrid1.EFUserRows>0)
				efGrid1.Cols["check_option"].AllowEditing = true;// 删除选择列的不可编辑属性	
			else
			{
				MessageBox.Show("请先查询提单记录，然后才能释放。");
			}
		}

		private void FormSMDF12_EF_DO_FA(object sender, EF.EF_Args e)
		{
			bac();
		}

		private void FormSMDF12_EF_PRE_DO_F4(object sender, EF.EF_Args e)
		{
			// Unlocks the lower grid's selection column and ticks its selected row; update2 or the
			// F4 cancel handler locks the column again.
			if(efGrid2.EFUserRows>0)
				efGrid2.Cols["check_option"].AllowEditing = true;// F4 修改的时候删除选择列的不可编辑属性	
			else
				MessageBox.Show("请先查询提单记录，然后才能计划确认修改。");
			if(efGrid2.EFUserRows>0)
				efGrid2[efGrid2.RowSel,"check_option"]=true;
		}

		private void FormSMDF12_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
		{
			efGrid2.Cols["check_option"].AllowEditing = false;			
		}

		private void FormSMDF12_EF_CANCEL_DO_F9(object sender, EF.EF_Args e)
		{

		}

		private void FormSMDF12_EF_CANCEL_DO_FA(object sender, EF.EF_Args e)
		{

		}

		private void efGrid2_SelChange(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Only ticks the current plan row; the F3 DO handler does nothing.
		/// </summary>
		private void FormSMDF12_EF_PRE_DO_F3(object sender, EF.EF_Args e)
		{
			if(efGrid1.EFUserRows>0)
				efGrid1[efGrid1.RowSel,"check_option"]=true;
		}

		private void OUT_STOCK_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Class1_sm.下拉列表 fills this combo and its name label from Class1.仓库代码 for the current
			// user id.
			Class1_sm.下拉列表(Class1.仓库代码(base.EFUserId),OUT_STOCK_CODE,OUT_STOCK_NAME);
		}

		private void IN_STOCK_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.下拉列表(Class1.仓库代码(base.EFUserId),IN_STOCK_CODE,IN_STOCK_NAME);
		}

		private void FormSMDF12_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// Parameters 1 to 4 carry the source code, source name, target code and target name
			// from the calling form. Index 0 selects the first status item, so the opening query
			// asks for status 1.
			OUT_STOCK_CODE.Text=EF.EF_Args.common_parameter_1;
			OUT_STOCK_NAME.EFEnterText=EF.EF_Args.common_parameter_2;
			IN_STOCK_CODE.Text=EF.EF_Args.common_parameter_3;
			IN_STOCK_NAME.EFEnterText=EF.EF_Args.common_parameter_4;
			DELIVY_PLAN_STATUS.SelectedIndex=0;
			refresh();
		}

		private void FormSMDF12_EF_DO_FC(object sender, EF.EF_Args e)
		{
			// Only the first row of the packed block supplies the plan number passed on. With
			// nothing ticked an empty string is passed, and SMDF15 opens in either case.
			if(efGrid1.EFChoiceCount>0)
			{
				EI.EIInfo inqInfo = new EIInfo();
				inqInfo.SetBlockVal(efGrid1);
				EF.EF_Args.common_parameter_1=inqInfo.GetColVal(1,"delivy_plan_no");
			}
			else EF.EF_Args.common_parameter_1="";
			EFCallForm("SMDF15");
		}

	}
}
