/*
 * A query screen for stacking lists and loading lists, with criteria in the top panel, results in
 * efGrid1 and materials in efGrid2. F2, the query-type radios, the printed checkbox and the
 * stacking-type radios all rerun the same search. That search is refresh (service smdw14_inq)
 * while efRadioButton1 is checked, and refresh11 (smdw14_inq1) otherwise. Double-clicking a result
 * row loads its materials, and clicking totals the picked rows. Rows chosen in efGrid1 are packed
 * into an EIInfo block and handed to print forms through EF.EF_Args.common_object_1, or sent to
 * the update, transfer and certificate services; the query-type radio decides which of these
 * actions is allowed.
 */
using System;
using System.Windows.Forms;

namespace SM
{
	/// <summary>
	/// 码单查询窗体。
	/// </summary>
	public class FormSMDW14 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFLabel efLabel1;
		private EF.EFLabel efLabel2;
		/// <summary>
		/// Its caption is switched between the stacking-number and loading-list wording by every
		/// search path.
		/// </summary>
		private EF.EFLabelText STACKING_NO;
		/// <summary>
		/// The item list is filled each time the drop-down opens, by VEHICLE_NO_EFDropDownEvent.
		/// </summary>
		private EF.EFComboBox VEHICLE_NO;
		private EF.EFGrid efGrid1;
		private EF.EFDateTimePicker DELIVY_TIME_FROM;
		private EF.EFDateTimePicker DELIVY_TIME_TO;
		private EF.EFLabel efLabel3;
		private EF.EFGrid efGrid2;
		private EF.EFGroupBox efGroupBox4;
		/// <summary>
		/// Checked selects stacking-list mode, which enables F6, F7 and F8. Unchecked
		/// (efRadioButton2) selects loading-list mode, which enables F5 and F9.
		/// </summary>
		private EF.EFRadioButton efRadioButton1;
		private EF.EFRadioButton efRadioButton2;
		/// <summary>
		/// Sent to both searches as print_check, with 1 when ticked and 0 when not.
		/// </summary>
		private EF.EFCheckBox efCheckBox1;
		private EF.EFGroupBox efGroupBox5;
		/// <summary>
		/// Radios 3, 4 and 5 map to stacking_type "0", "1" and "2". Their group box is created
		/// hidden with radio 3 checked.
		/// </summary>
		private EF.EFRadioButton efRadioButton3;
		private EF.EFRadioButton efRadioButton4;
		private EF.EFRadioButton efRadioButton5;
		private EF.EFLabelText ORDER_NO_ERP;
		/// <summary>
		/// These three read-only totals are written by efGrid1_Click_1.
		/// </summary>
		private EF.EFLabelText stacking_piece1;
		private EF.EFLabelText stacking_num1;
		private EF.EFLabelText stacking_wt1;
	
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDW14()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns the grids, combo, group boxes and radios that were
			// constructed with it.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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
			this.ORDER_NO_ERP = new EF.EFLabelText();
			this.efCheckBox1 = new EF.EFCheckBox();
			this.efGroupBox4 = new EF.EFGroupBox(this.components);
			this.efRadioButton2 = new EF.EFRadioButton(this.components);
			this.efRadioButton1 = new EF.EFRadioButton(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.DELIVY_TIME_TO = new EF.EFDateTimePicker();
			this.VEHICLE_NO = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.DELIVY_TIME_FROM = new EF.EFDateTimePicker();
			this.efLabel1 = new EF.EFLabel();
			this.STACKING_NO = new EF.EFLabelText();
			this.efGroupBox5 = new EF.EFGroupBox(this.components);
			this.efRadioButton5 = new EF.EFRadioButton(this.components);
			this.efRadioButton4 = new EF.EFRadioButton(this.components);
			this.efRadioButton3 = new EF.EFRadioButton(this.components);
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid2 = new EF.EFGrid(this.components);
			this.stacking_piece1 = new EF.EFLabelText();
			this.stacking_num1 = new EF.EFLabelText();
			this.stacking_wt1 = new EF.EFLabelText();
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox4.SuspendLayout();
			this.efGroupBox5.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.ORDER_NO_ERP);
			this.efGroupBox1.Controls.Add(this.efCheckBox1);
			this.efGroupBox1.Controls.Add(this.efGroupBox4);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.Controls.Add(this.DELIVY_TIME_TO);
			this.efGroupBox1.Controls.Add(this.VEHICLE_NO);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.DELIVY_TIME_FROM);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.STACKING_NO);
			this.efGroupBox1.Controls.Add(this.efGroupBox5);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(8, 32);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 112);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// ORDER_NO_ERP
			// 
			this.ORDER_NO_ERP.BackColor = System.Drawing.Color.Transparent;
			this.ORDER_NO_ERP.EFArrange = EF.ArrangeMode.Horizontal;
			this.ORDER_NO_ERP.EFCname = "合同号：";
			this.ORDER_NO_ERP.EFEname = null;
			this.ORDER_NO_ERP.EFEnterText = "";
			this.ORDER_NO_ERP.EFLeaveExpression = ".*";
			this.ORDER_NO_ERP.EFLen = 32767;
			this.ORDER_NO_ERP.EFType = EF.ValueType.String;
			this.ORDER_NO_ERP.EFUpperCase = false;
			this.ORDER_NO_ERP.Location = new System.Drawing.Point(8, 72);
			this.ORDER_NO_ERP.Name = "ORDER_NO_ERP";
			this.ORDER_NO_ERP.Size = new System.Drawing.Size(160, 21);
			this.ORDER_NO_ERP.TabIndex = 10;
			// 
			// efCheckBox1
			// 
			this.efCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.efCheckBox1.Location = new System.Drawing.Point(504, 72);
			this.efCheckBox1.Name = "efCheckBox1";
			this.efCheckBox1.TabIndex = 8;
			this.efCheckBox1.Text = "是否打印过";
			this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
			// 
			// efGroupBox4
			// 
			this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox4.Controls.Add(this.efRadioButton2);
			this.efGroupBox4.Controls.Add(this.efRadioButton1);
			this.efGroupBox4.DockPadding.Bottom = 2;
			this.efGroupBox4.DockPadding.Left = 2;
			this.efGroupBox4.DockPadding.Right = 2;
			this.efGroupBox4.DockPadding.Top = 22;
			this.efGroupBox4.Location = new System.Drawing.Point(184, 56);
			this.efGroupBox4.Name = "efGroupBox4";
			this.efGroupBox4.Size = new System.Drawing.Size(280, 48);
			this.efGroupBox4.TabIndex = 7;
			this.efGroupBox4.TabStop = false;
			this.efGroupBox4.Text = "查询类型";
			// 
			// efRadioButton2
			// 
			this.efRadioButton2.Location = new System.Drawing.Point(168, 16);
			this.efRadioButton2.Name = "efRadioButton2";
			this.efRadioButton2.Size = new System.Drawing.Size(88, 24);
			this.efRadioButton2.TabIndex = 1;
			this.efRadioButton2.Text = "装车清单";
			// 
			// efRadioButton1
			// 
			this.efRadioButton1.Checked = true;
			this.efRadioButton1.Location = new System.Drawing.Point(24, 16);
			this.efRadioButton1.Name = "efRadioButton1";
			this.efRadioButton1.Size = new System.Drawing.Size(88, 24);
			this.efRadioButton1.TabIndex = 0;
			this.efRadioButton1.TabStop = true;
			this.efRadioButton1.Text = "码单号";
			this.efRadioButton1.CheckedChanged += new System.EventHandler(this.efRadioButton1_CheckedChanged);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(544, 24);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(24, 23);
			this.efLabel3.TabIndex = 6;
			this.efLabel3.Text = "到";
			// 
			// DELIVY_TIME_TO
			// 
			this.DELIVY_TIME_TO.CustomFormat = "yyyyMMdd";
			this.DELIVY_TIME_TO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DELIVY_TIME_TO.Location = new System.Drawing.Point(584, 24);
			this.DELIVY_TIME_TO.Name = "DELIVY_TIME_TO";
			this.DELIVY_TIME_TO.ShowCheckBox = true;
			this.DELIVY_TIME_TO.Size = new System.Drawing.Size(112, 21);
			this.DELIVY_TIME_TO.TabIndex = 5;
			// 
			// VEHICLE_NO
			// 
			this.VEHICLE_NO.EFCname = "";
			this.VEHICLE_NO.EFDropDown = true;
			this.VEHICLE_NO.Location = new System.Drawing.Point(848, 24);
			this.VEHICLE_NO.Name = "VEHICLE_NO";
			this.VEHICLE_NO.Size = new System.Drawing.Size(121, 20);
			this.VEHICLE_NO.TabIndex = 4;
			this.VEHICLE_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.VEHICLE_NO_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(736, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.TabIndex = 3;
			this.efLabel2.Text = " 车牌号：";
			// 
			// DELIVY_TIME_FROM
			// 
			this.DELIVY_TIME_FROM.CustomFormat = "yyyyMMdd";
			this.DELIVY_TIME_FROM.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DELIVY_TIME_FROM.Location = new System.Drawing.Point(416, 24);
			this.DELIVY_TIME_FROM.Name = "DELIVY_TIME_FROM";
			this.DELIVY_TIME_FROM.ShowCheckBox = true;
			this.DELIVY_TIME_FROM.Size = new System.Drawing.Size(120, 21);
			this.DELIVY_TIME_FROM.TabIndex = 2;
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(320, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(80, 23);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = " 码单日期：";
			// 
			// STACKING_NO
			// 
			this.STACKING_NO.BackColor = System.Drawing.Color.Transparent;
			this.STACKING_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.STACKING_NO.EFCname = "码单号：";
			this.STACKING_NO.EFEname = null;
			this.STACKING_NO.EFEnterText = "";
			this.STACKING_NO.EFLeaveExpression = ".*";
			this.STACKING_NO.EFLen = 32767;
			this.STACKING_NO.EFType = EF.ValueType.String;
			this.STACKING_NO.EFUpperCase = false;
			this.STACKING_NO.Location = new System.Drawing.Point(8, 24);
			this.STACKING_NO.Name = "STACKING_NO";
			this.STACKING_NO.Size = new System.Drawing.Size(272, 21);
			this.STACKING_NO.TabIndex = 0;
			// 
			// efGroupBox5
			// 
			this.efGroupBox5.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox5.Controls.Add(this.efRadioButton5);
			this.efGroupBox5.Controls.Add(this.efRadioButton4);
			this.efGroupBox5.Controls.Add(this.efRadioButton3);
			this.efGroupBox5.DockPadding.Bottom = 2;
			this.efGroupBox5.DockPadding.Left = 2;
			this.efGroupBox5.DockPadding.Right = 2;
			this.efGroupBox5.DockPadding.Top = 22;
			this.efGroupBox5.Location = new System.Drawing.Point(608, 56);
			this.efGroupBox5.Name = "efGroupBox5";
			this.efGroupBox5.Size = new System.Drawing.Size(368, 48);
			this.efGroupBox5.TabIndex = 9;
			this.efGroupBox5.TabStop = false;
			this.efGroupBox5.Text = "码单类型";
			this.efGroupBox5.Visible = false;
			// 
			// efRadioButton5
			// 
			this.efRadioButton5.Location = new System.Drawing.Point(248, 16);
			this.efRadioButton5.Name = "efRadioButton5";
			this.efRadioButton5.TabIndex = 2;
			this.efRadioButton5.Text = "统货码单";
			this.efRadioButton5.CheckedChanged += new System.EventHandler(this.efRadioButton5_CheckedChanged);
			// 
			// efRadioButton4
			// 
			this.efRadioButton4.Location = new System.Drawing.Point(112, 16);
			this.efRadioButton4.Name = "efRadioButton4";
			this.efRadioButton4.TabIndex = 1;
			this.efRadioButton4.Text = "转库码单";
			this.efRadioButton4.CheckedChanged += new System.EventHandler(this.efRadioButton4_CheckedChanged);
			// 
			// efRadioButton3
			// 
			this.efRadioButton3.Checked = true;
			this.efRadioButton3.Location = new System.Drawing.Point(8, 16);
			this.efRadioButton3.Name = "efRadioButton3";
			this.efRadioButton3.TabIndex = 0;
			this.efRadioButton3.TabStop = true;
			this.efRadioButton3.Text = "出厂码单";
			this.efRadioButton3.CheckedChanged += new System.EventHandler(this.efRadioButton3_CheckedChanged);
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 152);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 232);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区－码单信息：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "19,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_h" +
				"ead\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;" +
				"Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;Tex" +
				"tAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"stacking_no\";Caption:" +
				"\"码单号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t3{Name:\"order_no_erp\";Ca" +
				"ption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"consign_user" +
				"_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"" +
				"order_cust_cname\";Caption:\"订货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}" +
				"\t6{Name:\"balance_user_name\";Caption:\"结算单位\";AllowEditing:False;TextAlignFixed:C" +
				"enterCenter;}\t7{Name:\"delivy_place_name_act\";Caption:\"交货地点\";AllowEditing:False" +
				";TextAlignFixed:CenterCenter;}\t8{Name:\"trnp_code_act\";Caption:\"运输方式\";AllowEditi" +
				"ng:False;TextAlignFixed:CenterCenter;}\t9{Name:\"delivy_time\";Caption:\"发货日期\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t10{Name:\"carry_company_name\";Caption:\"" +
				"承运商名称\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t11{Name:\"vehicle_no\";Ca" +
				"ption:\"车牌号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t12{Name:\"stacking_wt" +
				"\";Caption:\"码单重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t13{Name:\"stack" +
				"ing_num\";Caption:\"码单件数\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t14{Name:" +
				"\"stacking_piece\";Caption:\"码单支数\";AllowEditing:False;TextAlignFixed:CenterCenter;}" +
				"\t15{Name:\"bill_of_lading_no\";Caption:\"提单号\";AllowEditing:False;TextAlignFixed:Cen" +
				"terCenter;}\t16{Name:\"stacking_status\";Caption:\"码单状态\";AllowEditing:False;TextAlign" +
				"Fixed:CenterCenter;}\t17{Name:\"stacking_type\";Caption:\"码单类型\";AllowEditing:False;Tex" +
				"tAlignFixed:CenterCenter;}\t18{Name:\"stacking_prints\";Caption:\"码单打印次数\";AllowEdit" +
				"ing:False;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = false;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 19;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 18;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 16);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(984, 208);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Bot" +
				"h;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
				"light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColo" +
				"r:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackCol" +
				"or:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColo" +
				"r:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackCol" +
				"or:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColo" +
				"r:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click_1);
			this.efGrid1.ChangeEdit += new System.EventHandler(this.efGrid1_ChangeEdit);
			this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid2);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(8, 392);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1000, 232);
			this.efGroupBox3.TabIndex = 5;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区－码单材料：";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid2.ColumnInfo = "12,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_h" +
				"ead\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;" +
				"Name:\"check_option\";Caption:\"选择\";Visible:False;AllowDragging:False;DataType:Syst" +
				"em.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"consign_u" +
				"ser_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t3{Name" +
				":\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4" +
				"{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:CenterCenter;}\t5{Name:\"prod_c" +
				"name\";Caption:\"产品名称\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"sg" +
				"_sign\";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"mat_n" +
				"et_wt\";Caption:\"重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t8{Name:\"mat_n" +
				"um\";Caption:\"张数(支数)\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t9{Name:\"cu" +
				"st_mat_no\";Caption:\"材料号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t10{Name:" +
				"\"move_in_time\";Caption:\"入库日期\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t1" +
				"1{Name:\"MAT_GROSS_WT\";Caption:\"材料毛重\";Visible:False;AllowEditing:False;TextAlignFix" +
				"ed:CenterCenter;}\t";
			this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid2.EFAllowMenu = true;
			this.efGrid2.EFAllowMenuChoice = true;
			this.efGrid2.EFAllowMenuChoiceAll = true;
			this.efGrid2.EFAllowMenuNew = true;
			this.efGrid2.EFAllowMenuSaveAs = true;
			this.efGrid2.EFChoiceCount = 0;
			this.efGrid2.EFCols = 12;
			this.efGrid2.EFRows = 2;
			this.efGrid2.EFUserCols = 11;
			this.efGrid2.EFUserRows = 1;
			this.efGrid2.ExtendLastCol = true;
			this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid2.Location = new System.Drawing.Point(8, 24);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 2;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(984, 200);
			this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Bot" +
				"h;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
				"light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColo" +
				"r:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackCol" +
				"or:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColo" +
				"r:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackCol" +
				"or:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColo" +
				"r:White;}\t");
			this.efGrid2.TabIndex = 1;
			// 
			// stacking_piece1
			// 
			this.stacking_piece1.BackColor = System.Drawing.Color.Transparent;
			this.stacking_piece1.EFArrange = EF.ArrangeMode.Horizontal;
			this.stacking_piece1.EFCname = "码单支数和";
			this.stacking_piece1.EFEname = null;
			this.stacking_piece1.EFEnterText = "";
			this.stacking_piece1.EFLeaveExpression = ".*";
			this.stacking_piece1.EFLen = 32767;
			this.stacking_piece1.EFType = EF.ValueType.String;
			this.stacking_piece1.EFUpperCase = false;
			this.stacking_piece1.Location = new System.Drawing.Point(520, 624);
			this.stacking_piece1.Name = "stacking_piece1";
			this.stacking_piece1.Size = new System.Drawing.Size(168, 21);
			this.stacking_piece1.TabIndex = 20;
			// 
			// stacking_num1
			// 
			this.stacking_num1.BackColor = System.Drawing.Color.Transparent;
			this.stacking_num1.EFArrange = EF.ArrangeMode.Horizontal;
			this.stacking_num1.EFCname = "码单件数和";
			this.stacking_num1.EFEname = null;
			this.stacking_num1.EFEnterText = "";
			this.stacking_num1.EFLeaveExpression = ".*";
			this.stacking_num1.EFLen = 32767;
			this.stacking_num1.EFType = EF.ValueType.String;
			this.stacking_num1.EFUpperCase = false;
			this.stacking_num1.Location = new System.Drawing.Point(352, 624);
			this.stacking_num1.Name = "stacking_num1";
			this.stacking_num1.Size = new System.Drawing.Size(168, 21);
			this.stacking_num1.TabIndex = 19;
			// 
			// stacking_wt1
			// 
			this.stacking_wt1.BackColor = System.Drawing.Color.Transparent;
			this.stacking_wt1.EFArrange = EF.ArrangeMode.Horizontal;
			this.stacking_wt1.EFCname = "码单重量和";
			this.stacking_wt1.EFEname = null;
			this.stacking_wt1.EFEnterText = "";
			this.stacking_wt1.EFLeaveExpression = ".*";
			this.stacking_wt1.EFLen = 32767;
			this.stacking_wt1.EFType = EF.ValueType.String;
			this.stacking_wt1.EFUpperCase = false;
			this.stacking_wt1.Location = new System.Drawing.Point(184, 624);
			this.stacking_wt1.Name = "stacking_wt1";
			this.stacking_wt1.Size = new System.Drawing.Size(168, 21);
			this.stacking_wt1.TabIndex = 18;
			// 
			// FormSMDW14
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.stacking_piece1);
			this.Controls.Add(this.stacking_num1);
			this.Controls.Add(this.stacking_wt1);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDW14";
			this.Text = "码单查询";
			this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F6);
			this.Load += new System.EventHandler(this.FormSMDW14_Load);
			this.EF_CANCEL_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_CANCEL_DO_F5);
			this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_PRE_DO_F5);
			this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F9);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F5);
			this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F7);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F3);
			this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_F8);
			this.EF_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW14_EF_DO_FA);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.stacking_wt1, 0);
			this.Controls.SetChildIndex(this.stacking_num1, 0);
			this.Controls.SetChildIndex(this.stacking_piece1, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox4.ResumeLayout(false);
			this.efGroupBox5.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		//查询方法
		private void refresh()
		{
			// A date counts as a criterion while its picker is ticked. The contract number is part
			// of this test only in refresh, not refresh11.
			if(STACKING_NO.EFEnterText=="" &&VEHICLE_NO.Text =="" && DELIVY_TIME_FROM.Checked==false && DELIVY_TIME_TO.Checked==false && ORDER_NO_ERP.EFEnterText=="")
			{
				MessageBox.Show("请至少输入一个查询条件");
			}
			else
			{
				// Shrinks the material grid to one row before new results arrive.
				efGrid2.EFRows =1;
				EI.EIInfo ei=new EI.EIInfo();
				// The request is a single-row EIInfo. Columns are declared by index 1 to 7 and
				// values go to row 1, so empty text boxes are sent as empty strings.
				ei.SetColName(1,"stacking_no");
				ei.SetColVal(1,"stacking_no",STACKING_NO.EFEnterText);
				ei.SetColName(2,"vehicle_no");
				ei.SetColVal(1,"vehicle_no",VEHICLE_NO.Text);
				ei.SetColName(3,"delivy_time_from");
				if(DELIVY_TIME_FROM.Checked){
					ei.SetColVal(1,"delivy_time_from",DELIVY_TIME_FROM.Value.ToString("yyyyMMdd"));
				}else if(DELIVY_TIME_FROM.Checked==false){
					// An unticked date is sent as a single space rather than as an empty string.
					ei.SetColVal(1,"delivy_time_from"," ");
				}
				ei.SetColName(4,"delivy_time_to");
				if(DELIVY_TIME_TO.Checked){
					ei.SetColVal(1,"delivy_time_to",DELIVY_TIME_TO.Value.ToString("yyyyMMdd"));
				}else if(DELIVY_TIME_TO.Checked==false){
					ei.SetColVal(1,"delivy_time_to"," ");
				}
				ei.SetColName(5,"print_check");
				if(efCheckBox1.Checked==true){
					ei.SetColVal(1,"print_check",1);
				}else if(efCheckBox1.Checked==false){
					ei.SetColVal(1,"print_check",0);
				}
				ei.SetColName(6,"stacking_type");
				// If none of the three type radios is checked, the stacking_type column is
				// declared but gets no value.
				if(efRadioButton3.Checked==true){
					ei.SetColVal(1,"stacking_type","0");
				}else if(efRadioButton4.Checked==true){
					ei.SetColVal(1,"stacking_type","1");
				}else if(efRadioButton5.Checked==true){
					ei.SetColVal(1,"stacking_type","2");
				}
				ei.SetColName(7,"order_no_erp");
				ei.SetColVal(1,"order_no_erp",ORDER_NO_ERP.EFEnterText);
				EI.EIInfo ei1=EI.EITuxedo.CallService("smdw14_inq",ei);
				// Captions are reset here because refresh11 renames the same two columns for
				// loading lists.
				efGrid1.Cols["stacking_no"].Caption="码单号";
				efGrid1.Cols["stacking_prints"].Caption="码单打印次数";
				ei1.GetBlockVal(efGrid1);
				efGrid1.AutoSizeCols();
				EI.EIInfo.eiinfo_sys sys=ei1.GetSys();
				// A flag of 0 means success, and blk_info[0].Row is the number of rows returned.
				if (sys.flag==0)
				{
                    this.EFMsgInfo=" 查询码单档成功! "+ei1.blk_info[0].Row+"条记录";
					efGrid2.EFUserRows=0;
				}
				else
				{
					this.EFMsgInfo=" 查询码单档失败，"+sys.msg;
				}
			}
		}
		//查询装车单号方法
		private void refresh11()
		{
			// Unlike refresh, this check ignores the contract number, and the request never sends
			// it.
			if(STACKING_NO.EFEnterText=="" &&VEHICLE_NO.Text =="" && DELIVY_TIME_FROM.Checked==false && DELIVY_TIME_TO.Checked==false)
			{
				MessageBox.Show("请至少输入一个查询条件");
			}
			else
			{
				efGrid2.EFRows =1;
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetColName(1,"stacking_no");
				ei.SetColVal(1,"stacking_no",STACKING_NO.EFEnterText);
				ei.SetColName(2,"vehicle_no");
				ei.SetColVal(1,"vehicle_no",VEHICLE_NO.Text);
				ei.SetColName(3,"delivy_time_from");
				if(DELIVY_TIME_FROM.Checked){
					ei.SetColVal(1,"delivy_time_from",DELIVY_TIME_FROM.Value.ToString("yyyyMMdd"));
				}else if(DELIVY_TIME_FROM.Checked==false){
					ei.SetColVal(1,"delivy_time_from"," ");
				}
				ei.SetColName(4,"delivy_time_to");
				if(DELIVY_TIME_TO.Checked){
					ei.SetColVal(1,"delivy_time_to",DELIVY_TIME_TO.Value.ToString("yyyyMMdd"));
				}else if(DELIVY_TIME_TO.Checked==false){
					ei.SetColVal(1,"delivy_time_to"," ");
				}
				ei.SetColName(5,"print_check");
				if(efCheckBox1.Checked==true){
					ei.SetColVal(1,"print_check",1);
				}else if(efCheckBox1.Checked==false){
					ei.SetColVal(1,"print_check",0);
				}
				ei.SetColName(6,"stacking_type");
				if(efRadioButton3.Checked==true){
					ei.SetColVal(1,"stacking_type","0");
				}else if(efRadioButton4.Checked==true){
					ei.SetColVal(1,"stacking_type","1");
				}else if(efRadioButton5.Checked==true){
					ei.SetColVal(1,"stacking_type","2");
				}

				// The reply fills the same efGrid1 columns as the stacking-list search.
				EI.EIInfo ei1=EI.EITuxedo.CallService("smdw14_inq1",ei);
				efGrid1.Cols["stacking_no"].Caption="装车单号";
				efGrid1.Cols["stacking_prints"].Caption="装车单打印次数";
				ei1.GetBlockVal(efGrid1);
				efGrid1.AutoSizeCols();
				EI.EIInfo.eiinfo_sys sys=ei1.GetSys();
				if (sys.flag==0)
				{
					this.EFMsgInfo=" 查询装车单成功! "+ei1.blk_info[0].Row+"条记录";
					efGrid2.EFUserRows=0;
				}
				else
				{
					this.EFMsgInfo=" 查询装车单失败，"+sys.msg;
				}
			}
		}
		//查询材料方法
		private void refresh1()
		{
			// Row 0 is the header row, so the cursor must be on a data row.
			if(efGrid1.Row > 0)
			{
				int i=0;
				i=efGrid1.Row;
				if(efGrid1[efGrid1.Row,"stacking_no"]!=null)
				{
					EI.EIInfo ei=new EI.EIInfo();
					ei.SetColName(1,"stacking_no");
					// Only the cursor row's stacking_no and stacking_type are sent, not the chosen
					// rows.
					ei.SetColVal(1,"stacking_no",efGrid1[i,"stacking_no"].ToString());
					ei.SetColName(2,"stacking_type");
					ei.SetColVal(1,"stacking_type",efGrid1[i,"stacking_type"].ToString());
					EI.EIInfo ei1=EI.EITuxedo.CallService("smdw14_inq2",ei);
					ei1.GetBlockVal(efGrid2);
					efGrid2.AutoSizeCols();
					EI.EIInfo.eiinfo_sys sys=ei1.GetSys();
					if (sys.flag==0)
					{
						this.EFMsgInfo=" 查询材料表成功! "+ei1.blk_info[0].Row+"条记录";
					}
					else
					{
						this.EFMsgInfo=" 查询材料表失败，"+sys.msg;
					}
				}
			}
		}
		//车牌号实体化
		private void VEHICLE_NO_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// The query text is passed with the combo to Class1_sm.下拉列表, which receives the list
			// of distinct vehicle numbers.
			string si_p="select distinct vehicle_no 车船号 from tsmdw01 ORDER BY VEHICLE_NO";
            Class1_sm.下拉列表(si_p,VEHICLE_NO);
		}
		//F2
		private void FormSMDW14_EF_DO_F2(object sender, EF.EF_Args e)
		{
			// Uses the same mode branch as the radio, checkbox and stacking-type handlers.
			if(efRadioButton1.Checked)
			{
				STACKING_NO.EFCname="码单号";
			    refresh();	
			}
			else if(efRadioButton1.Checked==false)
			{
				STACKING_NO.EFCname="装车清单";
				refresh11();
			}
		}
		//点击查询材料表
		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			refresh1();
		}
		//装车清单打印
		private void FormSMDW14_EF_DO_F9(object sender, EF.EF_Args e)
		{
			// Printing needs at least one chosen row and loading-list mode. The print form SMDWR14
			// reads the packed grid block from common_object_1.
			if(efGrid1.EFChoiceCount==0 || efRadioButton2.Checked==false)
			{
				MessageBox.Show("请选择要打印的装车清单。");
			}
			else
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				EF.EF_Args.common_object_1=ei;
				this.EFCallForm("SMDWR14");//装车单号打印
			}
		}
		//radioButton1码单号，装车单
		private void efRadioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only this radio of the pair has a handler. It fires on both checking and unchecking,
			// so each switch of query type runs exactly one search.
			if(efRadioButton1.Checked)
			{
				STACKING_NO.EFCname="码单号";
				refresh();
			}
			else if(efRadioButton1.Checked==false)
			{
				STACKING_NO.EFCname="装车清单";
				refresh11();
			}
		}
		//码单打印
		private void FormSMDW14_EF_DO_F8(object sender, EF.EF_Args e)
		{
			// Mirrors F9 but for stacking-list mode, and opens SMDWR141.
			if(efGrid1.EFChoiceCount==0 || efRadioButton1.Checked==false)
			{
				MessageBox.Show("请选择要打印的码单。");
			}
			else
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				EF.EF_Args.common_object_1=ei;
				this.EFCallForm("SMDWR141");
			}
		}
		//货物运单打印FA
		private void FormSMDW14_EF_DO_FA(object sender, EF.EF_Args e)
		{
			// The two checks run in order, so an empty selection is reported before a wrong
			// stacking type.
			if(efGrid1.EFChoiceCount==0)
			{
				MessageBox.Show("请选择要打印的提单。");
			}
			else if(efRadioButton4.Checked==false)
			{
				MessageBox.Show("打印货物运单的类型必须是转库码单。");
			}
			else
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				EF.EF_Args.common_object_1=ei;
				this.EFCallForm("SMDWR01");//货物运单打印
			}
		}
		//点击查询材料表
		private void efGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			refresh1();
		}
		//加载列表
		private void FormSMDW14_Load(object sender, System.EventArgs e)
		{
			// Hands efGrid1 and its trnp_code_act column to Class1_sm.tep0002_Hashtable with the
			// key SM23.
			Class1_sm.tep0002_Hashtable("SM23",efGrid1,"trnp_code_act");
			// Sets the From picker ten days before the To picker's value.
			DELIVY_TIME_FROM.Value=DELIVY_TIME_TO.Value.AddDays(-10);
		}
		//码单材料查询
		private void FormSMDW14_EF_DO_F3(object sender, EF.EF_Args e)
		{
			// Unlike refresh1, this sends the whole efGrid1 block to smdw14_inq2. It also clears
			// efGrid2's user rows before loading the reply.
			if(efGrid1.EFChoiceCount==0)
			{
				MessageBox.Show("请选择码单进行查询。");
			}
			else
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				EI.EIInfo ei1=EI.EITuxedo.CallService("smdw14_inq2",ei);
				efGrid2.EFUserRows=0;
				ei1.GetBlockVal(efGrid2);
				efGrid2.AutoSizeCols();
				EI.EIInfo.eiinfo_sys sys=ei1.GetSys();
				if (sys.flag==0)
				{
					this.EFMsgInfo=" 查询材料成功! "+ei1.blk_info[0].Row+"条记录";
				}
				else
				{
					// A failure here shows a message box instead of the status line.
					MessageBox.Show(" 查询材料失败，"+sys.msg);
				}
				double sum_mat_net_wt=0;
				int row1=0;
				int sum_mat_num=0;
				if(efGrid2.EFUserRows>0)
				{
					for(int i=1;i<=efGrid2.EFUserRows;i++)
					{
						sum_mat_net_wt=sum_mat_net_wt+Convert.ToDouble(efGrid2[i,"MAT_NET_WT"]);
						row1=i;
						sum_mat_num=sum_mat_num+Convert.ToInt32(efGrid2[i,"MAT_NUM"]);
					}
				}
			}
		}

		//是否打印过
		private void efCheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(efRadioButton1.Checked)
			{
				STACKING_NO.EFCname="码单号";
				refresh();
			}
			else if(efRadioButton1.Checked==false)
			{
				STACKING_NO.EFCname="装车清单";
				refresh11();
			}
		}
		//出厂码单
		private void efRadioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			// Acting only when this button becomes checked means a type switch runs one search,
			// not a second one for the radio being unchecked.
			if(efRadioButton3.Checked==true)
			{
				if(efRadioButton1.Checked)
				{
					STACKING_NO.EFCname="码单号";
					refresh();
				}
				else if(efRadioButton1.Checked==false)
				{
					STACKING_NO.EFCname="装车清单";
					refresh11();
				}
			}
		}
		//转库码单
		private void efRadioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(efRadioButton4.Checked==true)
			{
				if(efRadioButton1.Checked)
				{
					STACKING_NO.EFCname="码单号";
					refresh();
				}
				else if(efRadioButton1.Checked==false)
				{
					STACKING_NO.EFCname="装车清单";
					refresh11();
				}
			}
		}
		//统货码单
		private void efRadioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(efRadioButton5.Checked==true)
			{
				if(efRadioButton1.Checked)
				{
					STACKING_NO.EFCname="码单号";
					refresh();
				}
				else if(efRadioButton1.Checked==false)
				{
					STACKING_NO.EFCname="装车清单";
					refresh11();
				}
			}
		}

		//选中码单合计重量、件数、支数
		private void efGrid1_Click_1(object sender, System.EventArgs e)
		{
			// Totals the rows that SetBlockVal copies from efGrid1. For example, weights 12.5 and
			// 7.5 give 20. With nothing chosen, all three totals show 0.
			double sum_wt=0;
			int sum_num=0;
			int sum_piece=0;
			if(efGrid1.EFChoiceCount>0)
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				for(int i=1;i<=ei.blk_info[0].Row;i++)
				{
					sum_wt=sum_wt+Convert.ToDouble(ei.GetColVal(i,"stacking_wt"));
					sum_num=sum_num+Convert.ToInt32(ei.GetColVal(i,"stacking_num"));
					sum_piece=sum_piece+Convert.ToInt32(ei.GetColVal(i,"stacking_piece"));
				}
			}
			stacking_wt1.EFEnterText=sum_wt.ToString();
			stacking_num1.EFEnterText=sum_num.ToString();
			stacking_piece1.EFEnterText=sum_piece.ToString();
		}

		//装车清单修改
		private void FormSMDW14_EF_DO_F5(object sender, EF.EF_Args e)
		{
			// The vehicle_no column is locked again on every path. EF_PRE_DO_F5 unlocks it and
			// EF_CANCEL_DO_F5 locks it.
			if(efGrid1.EFChoiceCount==0 || efRadioButton2.Checked==false)
			{
				MessageBox.Show("请选择要更新的装车清单。");
				((C1.Win.C1FlexGrid.RowCol)efGrid1.Cols["vehicle_no"]).AllowEditing = false;
			}
			else
			{
				EI.EIInfo ei = new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				EI.EIInfo ei1 = EI.EITuxedo.CallService("smdw14_upd", ei);
				EI.EIInfo.eiinfo_sys sys = ei1.GetSys();
				if (sys.flag == 0)
				{
					// After a successful update, the loading-list search reruns so the grid shows
					// the stored values.
					refresh11();
					this.EFMsgInfo = " 码单修正成功!";
				}
				else
				{
					this.EFMsgInfo = " 码单修正失败，," + sys.msg;
				}
				((C1.Win.C1FlexGrid.RowCol)efGrid1.Cols["vehicle_no"]).AllowEditing = false;
			}
		}
		//取消修改
		private void FormSMDW14_EF_CANCEL_DO_F5(object sender, EF.EF_Args e)
		{
			((C1.Win.C1FlexGrid.RowCol)efGrid1.Cols["vehicle_no"]).AllowEditing = false;
		}
		//准备F5
		private void FormSMDW14_EF_PRE_DO_F5(object sender, EF.EF_Args e)
		{
			((C1.Win.C1FlexGrid.RowCol)efGrid1.Cols["vehicle_no"]).AllowEditing = true;
		}
		//选择列赋true值
		private void efGrid1_ChangeEdit(object sender, System.EventArgs e)
		{
			// Marks the edited row as chosen, so an edited vehicle number is included in the F5
			// block.
			efGrid1[efGrid1.RowSel,"check_option"]=true;
		}
		//F6传输
		private void FormSMDW14_EF_DO_F6(object sender, EF.EF_Args e)
		{
			if(efGrid1.EFChoiceCount==0 || efRadioButton1.Checked==false)
			{
				MessageBox.Show("请选择要上传的码单。");
			}
			else
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetBlockVal(efGrid1);
				EI.EIInfo ei1=EI.EITuxedo.CallService("smdw14_trans",ei);
				EI.EIInfo.eiinfo_sys sys=ei1.GetSys();
				// The service message is shown whether the transfer succeeded or failed.
				this.EFMsgInfo=sys.msg;
			}
		}

		//F7打印质保书
		private void FormSMDW14_EF_DO_F7(object sender, EF.EF_Args e)
		{
			if(efGrid1.EFChoiceCount==0 || efRadioButton1.Checked==false)
			{
				MessageBox.Show("请选择码单，来打印质保书");
			}
			else
			{
				EI.EIInfo ei=new EI.EIInfo();
				ei.SetColName(1,"certi_bill_no");
				ei.SetColName(2,"certi_bill_type");
				ei.SetColName(3,"certi_mat_group");
				// Each checked row is handled in turn, reusing row 1 of one request. A row with
				// status "1" stops the whole loop before any service call for that row.
				for(int i=1;i<=efGrid1.EFUserRows;i++)
				{
					if(Convert.ToBoolean(efGrid1.GetData(i,"check_option" ))==true )
					{
						if(efGrid1[i,"STACKING_STATUS"].ToString()=="1")
						{
							MessageBox.Show("请先进行码单确认，再打印！");
							return;
						}
						ei.SetColVal(1,"certi_bill_no",(efGrid1[i,"stacking_no"].ToString()));
						ei.SetColVal(1,"certi_bill_type","1");
						ei.SetColVal(1,"certi_mat_group",(efGrid1[i,"stacking_no"].ToString()));
						//由码单生成质保书
						EI.EIInfo ei1=EI.EITuxedo.CallService("smdw14_zbs",ei);
						EI.EIInfo.eiinfo_sys sys=ei1.GetSys();
						if(sys.flag<0)
						{
							this.EFMsgInfo=sys.msg;
							return;
						}
						//由入库单生成质保书
						ei1=EI.EITuxedo.CallService("qmtc10_zbs",ei);
						sys=ei1.GetSys();
						this.EFMsgInfo=ei1.sys_info.msg+" sqlcode = "+ei1.sys_info.sqlcode.ToString() +' '+ei1.sys_info.sqlmes;			
						if(sys.flag<0)
						{
							return;
						}
						// The working directory is saved before the QMTC11 dialog and restored
						// afterwards, so later relative paths resolve as before.
						string s=System.IO.Directory.GetCurrentDirectory();
						EF.EF_Args.common_parameter_1=efGrid1.GetDataDisplay(i,"stacking_no").ToString().Trim();
						//print
						this.EFShowDialogForm("QMTC11");
						System.IO.Directory.SetCurrentDirectory(s);
					}
				}
				// Reloads the stacking-list results once all checked rows are processed, but not
				// after an early return.
				refresh();			
			} 
		}

	}
}
