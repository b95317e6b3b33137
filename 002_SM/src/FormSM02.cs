/*
 * Lets a user pick a contract number, view that contract's details, and assign materials to it or
 * remove them from it. On load, the combo box is filled from tsm01 rows with order_status below
 * '77', and the grid data columns are locked. Picking a combo entry or pressing F2 runs
 * InqueryOperation, which calls service sm02_inq and fills the labels and both grids from the
 * reply. F3 sends the checked rows of efGrid1 to sm02_set and F4 sends the checked rows of efGrid2
 * to sm02_unset. Each succeeds by rerunning the query, so the labels and grids show the server's
 * state again.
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
	/// 材料配合同窗体。
	/// </summary>
	public class FormSM02 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFComboBox order_no_erp1;
		private EF.EFLabel efLabel1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabelText order_no_erp;
		private EF.EFLabelText order_wt;
		private EF.EFLabelText order_thick;
		private EF.EFLabelText order_width;
		private EF.EFLabelText order_min_len;
		private EF.EFLabelText order_max_len;
		private EF.EFLabelText sg_sign;
		private EF.EFLabelText prod_cname;
		private EF.EFLabelText order_ready_wt;
		private EF.EFLabelText delivy_wt;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFGroupBox efGroupBox4;
		private EF.EFGrid efGrid2;
		private EF.EFLabelText trnp_name_act;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSM02()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.order_no_erp1 = new EF.EFComboBox(this.components);
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.trnp_name_act = new EF.EFLabelText();
			this.delivy_wt = new EF.EFLabelText();
			this.order_ready_wt = new EF.EFLabelText();
			this.prod_cname = new EF.EFLabelText();
			this.sg_sign = new EF.EFLabelText();
			this.order_max_len = new EF.EFLabelText();
			this.order_min_len = new EF.EFLabelText();
			this.order_width = new EF.EFLabelText();
			this.order_thick = new EF.EFLabelText();
			this.order_wt = new EF.EFLabelText();
			this.order_no_erp = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox4 = new EF.EFGroupBox(this.components);
			this.efGrid2 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.order_no_erp1);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(32, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(968, 88);
			this.efGroupBox1.TabIndex = 7;
			this.efGroupBox1.Text = "查询条件";
			// 
			// efLabel1
			// 
			this.efLabel1.AutoSize = true;
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(32, 42);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(54, 17);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "合同号：";
			// 
			// order_no_erp1
			// 
			this.order_no_erp1.EFCname = "";
			this.order_no_erp1.EFDropDown = false;
			this.order_no_erp1.Location = new System.Drawing.Point(96, 40);
			this.order_no_erp1.Name = "order_no_erp1";
			this.order_no_erp1.Size = new System.Drawing.Size(121, 20);
			this.order_no_erp1.Sorted = true;
			this.order_no_erp1.TabIndex = 0;
			this.order_no_erp1.SelectedIndexChanged += new System.EventHandler(this.order_no_erp1_SelectedIndexChanged);
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.trnp_name_act);
			this.efGroupBox2.Controls.Add(this.delivy_wt);
			this.efGroupBox2.Controls.Add(this.order_ready_wt);
			this.efGroupBox2.Controls.Add(this.prod_cname);
			this.efGroupBox2.Controls.Add(this.sg_sign);
			this.efGroupBox2.Controls.Add(this.order_max_len);
			this.efGroupBox2.Controls.Add(this.order_min_len);
			this.efGroupBox2.Controls.Add(this.order_width);
			this.efGroupBox2.Controls.Add(this.order_thick);
			this.efGroupBox2.Controls.Add(this.order_wt);
			this.efGroupBox2.Controls.Add(this.order_no_erp);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(32, 144);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(968, 144);
			this.efGroupBox2.TabIndex = 8;
			this.efGroupBox2.Text = "合同信息";
			// 
			// trnp_name_act
			// 
			this.trnp_name_act.BackColor = System.Drawing.Color.Transparent;
			this.trnp_name_act.EFArrange = EF.ArrangeMode.Vertical;
			this.trnp_name_act.EFCname = "运输方式：";
			this.trnp_name_act.EFEname = null;
			this.trnp_name_act.EFEnterText = "";
			this.trnp_name_act.EFLeaveExpression = ".*";
			this.trnp_name_act.EFLen = 32767;
			this.trnp_name_act.EFType = EF.ValueType.String;
			this.trnp_name_act.EFUpperCase = false;
			this.trnp_name_act.Location = new System.Drawing.Point(456, 96);
			this.trnp_name_act.Name = "trnp_name_act";
			this.trnp_name_act.Size = new System.Drawing.Size(200, 21);
			this.trnp_name_act.TabIndex = 13;
			// 
			// delivy_wt
			// 
			this.delivy_wt.BackColor = System.Drawing.Color.Transparent;
			this.delivy_wt.EFArrange = EF.ArrangeMode.Vertical;
			this.delivy_wt.EFCname = "发货量：";
			this.delivy_wt.EFEname = null;
			this.delivy_wt.EFEnterText = "";
			this.delivy_wt.EFLeaveExpression = ".*";
			this.delivy_wt.EFLen = 32767;
			this.delivy_wt.EFType = EF.ValueType.String;
			this.delivy_wt.EFUpperCase = false;
			this.delivy_wt.Location = new System.Drawing.Point(240, 96);
			this.delivy_wt.Name = "delivy_wt";
			this.delivy_wt.Size = new System.Drawing.Size(200, 21);
			this.delivy_wt.TabIndex = 12;
			// 
			// order_ready_wt
			// 
			this.order_ready_wt.BackColor = System.Drawing.Color.Transparent;
			this.order_ready_wt.EFArrange = EF.ArrangeMode.Vertical;
			this.order_ready_wt.EFCname = "已配合同量：";
			this.order_ready_wt.EFEname = null;
			this.order_ready_wt.EFEnterText = "";
			this.order_ready_wt.EFLeaveExpression = ".*";
			this.order_ready_wt.EFLen = 32767;
			this.order_ready_wt.EFType = EF.ValueType.String;
			this.order_ready_wt.EFUpperCase = false;
			this.order_ready_wt.Location = new System.Drawing.Point(32, 96);
			this.order_ready_wt.Name = "order_ready_wt";
			this.order_ready_wt.Size = new System.Drawing.Size(184, 21);
			this.order_ready_wt.TabIndex = 11;
			// 
			// prod_cname
			// 
			this.prod_cname.BackColor = System.Drawing.Color.Transparent;
			this.prod_cname.EFArrange = EF.ArrangeMode.Vertical;
			this.prod_cname.EFCname = "产品名称：";
			this.prod_cname.EFEname = null;
			this.prod_cname.EFEnterText = "";
			this.prod_cname.EFLeaveExpression = ".*";
			this.prod_cname.EFLen = 32767;
			this.prod_cname.EFType = EF.ValueType.String;
			this.prod_cname.EFUpperCase = false;
			this.prod_cname.Location = new System.Drawing.Point(680, 64);
			this.prod_cname.Name = "prod_cname";
			this.prod_cname.Size = new System.Drawing.Size(256, 21);
			this.prod_cname.TabIndex = 10;
			// 
			// sg_sign
			// 
			this.sg_sign.BackColor = System.Drawing.Color.Transparent;
			this.sg_sign.EFArrange = EF.ArrangeMode.Vertical;
			this.sg_sign.EFCname = "牌号：";
			this.sg_sign.EFEname = null;
			this.sg_sign.EFEnterText = "";
			this.sg_sign.EFLeaveExpression = ".*";
			this.sg_sign.EFLen = 50;
			this.sg_sign.EFType = EF.ValueType.String;
			this.sg_sign.EFUpperCase = false;
			this.sg_sign.Location = new System.Drawing.Point(456, 64);
			this.sg_sign.Name = "sg_sign";
			this.sg_sign.Size = new System.Drawing.Size(200, 21);
			this.sg_sign.TabIndex = 9;
			// 
			// order_max_len
			// 
			this.order_max_len.BackColor = System.Drawing.Color.Transparent;
			this.order_max_len.EFArrange = EF.ArrangeMode.Vertical;
			this.order_max_len.EFCname = "订货最大长度：";
			this.order_max_len.EFEname = null;
			this.order_max_len.EFEnterText = "0";
			this.order_max_len.EFLeaveExpression = ".*";
			this.order_max_len.EFLen = 32767;
			this.order_max_len.EFType = EF.ValueType.String;
			this.order_max_len.EFUpperCase = false;
			this.order_max_len.Location = new System.Drawing.Point(240, 64);
			this.order_max_len.Name = "order_max_len";
			this.order_max_len.Size = new System.Drawing.Size(200, 21);
			this.order_max_len.TabIndex = 5;
			// 
			// order_min_len
			// 
			this.order_min_len.BackColor = System.Drawing.Color.Transparent;
			this.order_min_len.EFArrange = EF.ArrangeMode.Vertical;
			this.order_min_len.EFCname = "订货最小长度：";
			this.order_min_len.EFEname = null;
			this.order_min_len.EFEnterText = "0";
			this.order_min_len.EFLeaveExpression = ".*";
			this.order_min_len.EFLen = 32767;
			this.order_min_len.EFType = EF.ValueType.String;
			this.order_min_len.EFUpperCase = false;
			this.order_min_len.Location = new System.Drawing.Point(32, 64);
			this.order_min_len.Name = "order_min_len";
			this.order_min_len.Size = new System.Drawing.Size(184, 21);
			this.order_min_len.TabIndex = 4;
			// 
			// order_width
			// 
			this.order_width.BackColor = System.Drawing.Color.Transparent;
			this.order_width.EFArrange = EF.ArrangeMode.Vertical;
			this.order_width.EFCname = "订货宽度：";
			this.order_width.EFEname = null;
			this.order_width.EFEnterText = "0";
			this.order_width.EFLeaveExpression = ".*";
			this.order_width.EFLen = 32767;
			this.order_width.EFType = EF.ValueType.String;
			this.order_width.EFUpperCase = false;
			this.order_width.Location = new System.Drawing.Point(680, 32);
			this.order_width.Name = "order_width";
			this.order_width.Size = new System.Drawing.Size(200, 21);
			this.order_width.TabIndex = 3;
			// 
			// order_thick
			// 
			this.order_thick.BackColor = System.Drawing.Color.Transparent;
			this.order_thick.EFArrange = EF.ArrangeMode.Vertical;
			this.order_thick.EFCname = "订货厚度：";
			this.order_thick.EFEname = null;
			this.order_thick.EFEnterText = "0";
			this.order_thick.EFLeaveExpression = ".*";
			this.order_thick.EFLen = 32767;
			this.order_thick.EFType = EF.ValueType.Float;
			this.order_thick.EFUpperCase = false;
			this.order_thick.Location = new System.Drawing.Point(456, 32);
			this.order_thick.Name = "order_thick";
			this.order_thick.Size = new System.Drawing.Size(200, 21);
			this.order_thick.TabIndex = 2;
			// 
			// order_wt
			// 
			this.order_wt.BackColor = System.Drawing.Color.Transparent;
			this.order_wt.EFArrange = EF.ArrangeMode.Vertical;
			this.order_wt.EFCname = "订货重量：";
			this.order_wt.EFEname = null;
			this.order_wt.EFEnterText = "0";
			this.order_wt.EFLeaveExpression = ".*";
			this.order_wt.EFLen = 14;
			this.order_wt.EFType = EF.ValueType.String;
			this.order_wt.EFUpperCase = false;
			this.order_wt.Location = new System.Drawing.Point(240, 32);
			this.order_wt.Name = "order_wt";
			this.order_wt.Size = new System.Drawing.Size(200, 21);
			this.order_wt.TabIndex = 1;
			// 
			// order_no_erp
			// 
			this.order_no_erp.BackColor = System.Drawing.Color.Transparent;
			this.order_no_erp.EFArrange = EF.ArrangeMode.Vertical;
			this.order_no_erp.EFCname = "合同号：";
			this.order_no_erp.EFEname = null;
			this.order_no_erp.EFEnterText = "";
			this.order_no_erp.EFLeaveExpression = ".*";
			this.order_no_erp.EFLen = 32767;
			this.order_no_erp.EFType = EF.ValueType.String;
			this.order_no_erp.EFUpperCase = false;
			this.order_no_erp.Location = new System.Drawing.Point(32, 32);
			this.order_no_erp.Name = "order_no_erp";
			this.order_no_erp.Size = new System.Drawing.Size(184, 21);
			this.order_no_erp.TabIndex = 0;
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(32, 288);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(528, 368);
			this.efGroupBox3.TabIndex = 9;
			this.efGroupBox3.Text = "可配材料信息";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "11,1,2,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"cust_mat_no\";Caption:\"材料号\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{Name:\"stock_code\";Caption:\"库区\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Name:\"stock_room_no\";Caption:\"库位\";TextAlignFixed:CenterCenter;}\t5{Name:\"mat_net_wt\";Caption:\"重量\";TextAlignFixed:CenterCenter;}\t6{Name:\"mat_thick\";Caption:\"厚度\";TextAlignFixed:CenterCenter;}\t7{Name:\"mat_width\";Caption:\"宽度\";TextAlignFixed:CenterCenter;}\t8{Name:\"mat_len\";Caption:\"长度\";TextAlignFixed:CenterCenter;}\t9{Name:\"sg_sign\";Caption:\"牌号\";TextAlignFixed:CenterCenter;}\t10{Name:\"prod_cname\";Caption:\"品名\";TextAlignFixed:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = false;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 11;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 10;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(512, 328);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			// 
			// efGroupBox4
			// 
			this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox4.Controls.Add(this.efGrid2);
			this.efGroupBox4.DockPadding.Bottom = 2;
			this.efGroupBox4.DockPadding.Left = 2;
			this.efGroupBox4.DockPadding.Right = 2;
			this.efGroupBox4.DockPadding.Top = 22;
			this.efGroupBox4.Location = new System.Drawing.Point(560, 288);
			this.efGroupBox4.Name = "efGroupBox4";
			this.efGroupBox4.Size = new System.Drawing.Size(440, 368);
			this.efGroupBox4.TabIndex = 10;
			this.efGroupBox4.Text = "已配合同材料信息";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid2.ColumnInfo = "6,1,2,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"cust_mat_no\";Caption:\"材料号\";TextAlignFixed:CenterCenter;}\t3{Name:\"stock_code\";Caption:\"库区\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Name:\"stock_room_no\";Caption:\"库位\";TextAlignFixed:CenterCenter;}\t5{Name:\"mat_net_wt\";Caption:\"重量\";TextAlignFixed:CenterCenter;}\t";
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid2.EFAllowMenu = true;
			this.efGrid2.EFAllowMenuChoice = true;
			this.efGrid2.EFAllowMenuChoiceAll = true;
			this.efGrid2.EFAllowMenuNew = false;
			this.efGrid2.EFAllowMenuSaveAs = true;
			this.efGrid2.EFChoiceCount = 0;
			this.efGrid2.EFCols = 6;
			this.efGrid2.EFRows = 1;
			this.efGrid2.EFUserCols = 5;
			this.efGrid2.EFUserRows = 0;
			this.efGrid2.ExtendLastCol = true;
			this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid2.Location = new System.Drawing.Point(8, 24);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 1;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(424, 328);
            this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
			this.efGrid2.TabIndex = 0;
			// 
			// FormSM02
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.efGroupBox4);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox1);
			this.Controls.Add(this.efGroupBox2);
			this.Name = "FormSM02";
			this.Text = "材料配合同";
			this.Load += new System.EventHandler(this.FormSM02_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM02_EF_DO_F4);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM02_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM02_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.efGroupBox4, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
			this.ResumeLayout(false);

		}

    

        private void FormSM02_Load(object sender, System.EventArgs e)
        {
            String aa;
            // order_status is compared with a quoted value, so it is compared as text.
            aa = "select order_no_erp from tsm01 where order_status < '77' ";
            Class1_sm.下拉列表1(aa, this.order_no_erp1);

            // Columns 0 (row header) and 1 (the check_option checkbox) stay editable, so users can
            // only tick rows. For efGrid1, EFCols is 11, so columns 2 to 10 are locked.
            for ( int i = 2; i < efGrid1.EFCols; i++ )
			{
                efGrid1.Cols[i].AllowEditing = false;
            }

            for ( int i = 2; i < efGrid2.EFCols; i++ )
            {
                efGrid2.Cols[i].AllowEditing = false;
            }
        }
		#endregion

		private void FormSM02_EF_DO_F2(object sender, EF.EF_Args e)
		{
			InqueryOperation();
		}

        private void InqueryOperation()
        {
            EIInfo inBlock = new EIInfo();
            
            inBlock.SetColName(1, "order_no_erp");
            inBlock.SetColVal(1, "order_no_erp", order_no_erp1.Text);

            // A nonzero Ret.flag means the service failed, and Ret.msg is appended to the shown
            // error.
            EIInfo outBlock = EITuxedo.CallService("sm02_inq", inBlock);

            EIInfo.eiinfo_sys Ret = outBlock.GetSys();

            if (Ret.flag == 0)
            {
                // A first block with zero rows means no contract matched, and neither the labels
                // nor the grids are touched in that case.
                if (outBlock.blk_info[0].Row != 0)
                {
                    结果赋值(outBlock);

                    // 显示查询结果
                    outBlock.BlockNow++;
                    // The BlockNow increment above makes GetBlockVal read the second reply block.
                    // EFUserRows is zeroed first, and nothing is loaded into efGrid1 when that
                    // block has no rows.
                    efGrid1.EFUserRows = 0;
                    if (outBlock.blk_info[1].Row > 0)
                    {
                        outBlock.GetBlockVal(this.efGrid1);
                        this.efGrid1.AutoSizeCols();
                    }

                    // 显示查询结果
                    outBlock.BlockNow++;
                    // A second increment moves on to the third reply block for efGrid2. This order
                    // must match the order in which sm02_inq returns its blocks.
                    efGrid2.EFUserRows = 0;
                    if (outBlock.blk_info[2].Row > 0)
                    {
                        outBlock.GetBlockVal(this.efGrid2);
                        this.efGrid2.AutoSizeCols();
                    }

                    EFMsgInfo = Ret.msg;
                }
                else
                {
                    EFMsgInfo = " 您查找的记录不存在,请重新操作。";
                }
            }
            else if (Ret.flag != 0)
            {
                EFMsgInfo = " 查询失败! " + Ret.msg;
            }
        }

        #region 结果赋值

        /// <summary>
        /// Copies row 1 of block 1 into the contract labels by column name. Match and UnMatch later
        /// read the contract number back from the order_no_erp label, not from the combo box.
        /// </summary>
        private void 结果赋值(EIInfo outBlock)
        {
            int block = 1;
            int row = 1;

            this.order_no_erp.EFEnterText = outBlock.GetColVal(row, block, "order_no_erp");
            this.prod_cname.EFEnterText = outBlock.GetColVal(row, block, "prod_cname");
            this.sg_sign.EFEnterText = outBlock.GetColVal(row, block, "sg_sign");
            this.order_thick.EFEnterText = outBlock.GetColVal(row, block, "order_thick");
            this.order_width.EFEnterText = outBlock.GetColVal(row, block, "order_width");
            this.order_min_len.EFEnterText = outBlock.GetColVal(row, block, "order_min_len");
            this.order_max_len.EFEnterText = outBlock.GetColVal(row, block, "order_max_len");
            this.order_wt.EFEnterText = outBlock.GetColVal(row, block, "order_wt");
            this.order_ready_wt.EFEnterText = outBlock.GetColVal(row, block, "order_ready_wt");
            this.delivy_wt.EFEnterText = outBlock.GetColVal(row, block, "delivy_wt");
            this.trnp_name_act.EFEnterText = outBlock.GetColVal(row, block, "trnp_name_act");
        }

        #endregion

        /// <summary>
        /// Every change of the selected contract reruns the full query.
        /// </summary>
        private void order_no_erp1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            InqueryOperation();
        }

        private void FormSM02_EF_DO_F3(object sender, EF.EF_Args e)
        {
            Match();
        }

        private void Match()
        {
            EIInfo inBlock = new EIInfo();

            // Returns before any service call when no row is checked.
            if (this.efGrid1.EFChoiceCount == 0)
            {
                MessageBox.Show("请选择需要配合同的材料。");
                return;
            }

            // The checked grid rows are packed into the request first, then a new block is added
            // and the contract number is written after them.
            inBlock.SetBlockVal(this.efGrid1);
            inBlock.AddNewBlock();
            
            inBlock.SetColName(1, "order_no_erp");
            inBlock.SetColVal(1, "order_no_erp", order_no_erp.EFEnterText);
            
            EIInfo outBlock = EITuxedo.CallService("sm02_set", inBlock);
            EIInfo.eiinfo_sys Ret = outBlock.GetSys();
            
            // On success the query is rerun, so the material moves into the assigned grid and
            // order_ready_wt is reloaded from the server.
            if (Ret.flag == 0)
            {
                InqueryOperation();
            }
            if (Ret.flag != 0)
            {
                EFMsgInfo = " 配合同失败! " + Ret.msg;
            }
        }

        private void FormSM02_EF_DO_F4(object sender, EF.EF_Args e)
        {
            UnMatch();
        }

        private void UnMatch()
        {
            EIInfo inBlock = new EIInfo();

            if (this.efGrid2.EFChoiceCount == 0)
            {
                MessageBox.Show("请选择需要脱合同的材料。");
                return;
            }

            // Same request layout as Match, but built from efGrid2 and sent to sm02_unset. Before
            // any successful query the label's design-time text is empty, so an empty contract
            // number is sent.
            inBlock.SetBlockVal(this.efGrid2);
            inBlock.AddNewBlock();

            inBlock.SetColName(1, "order_no_erp");
            inBlock.SetColVal(1, "order_no_erp", order_no_erp.EFEnterText);

            EIInfo outBlock = EITuxedo.CallService("sm02_unset", inBlock);
            EIInfo.eiinfo_sys Ret = outBlock.GetSys();

            if (Ret.flag == 0)
            {
                InqueryOperation();
            }
            if (Ret.flag != 0)
            {
                EFMsgInfo = " 脱合同失败! " + Ret.msg;
            }
        }
    }
}
