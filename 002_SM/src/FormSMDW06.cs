/*
 * Runs the dispatch screen for one bill of lading. refresh sends the bill number to service
 * smdw06_inq, loads the returned rows into the grid and fills the plan and finish summary fields.
 * It also reloads the pile list for the returned stock code. F4, F5 and F3 send the grid rows plus
 * an extra header block to smdw06_out, smdw03_can and smdw06_upd, and each re-runs refresh on
 * success. Clicking the grid totals the checked rows, and F6 prints the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using EF;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// SMDW06 的摘要说明。
	/// </summary>
	public class FormSMDW06 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabel efLabel1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText PLAN_WT;
		private EF.EFLabelText PLAN_NUM;
		private EF.EFLabelText FINISH_WT;
		private EF.EFLabelText FINISH_NUM;
		/// <summary>
		/// Required by stock_out. It is cleared after a successful F4 or F3 and whenever the bill
		/// dropdown opens, so a vehicle is never carried over to another bill.
		/// </summary>
		private EF.EFComboBox VEHICLE_NO;
		private EF.EFLabelText OUT_STOCK_CODE;
		private EF.EFGroupBox efGroupBox4;
		private EF.EFLabel efLabel2;
		private EF.EFDateTimePicker efDateTimePicker1;
		private EF.EFLabel efLabel3;
		private EF.EFComboBox BILL_OF_LADING_NO;
		private EF.EFLabelText delivy_remark;
		private EF.EFLabelText efLabelText3;
		private EF.EFLabelText efLabelText2;
		private EF.EFLabelText efLabelText1;
        /// <summary>
        /// Filled only by refresh from the current stock code and hidden when that list is empty.
        /// F3 sends its text as the pile number.
        /// </summary>
        private EFComboBox pile_no;
        private EFLabel efLabel4;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDW06()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.BILL_OF_LADING_NO = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.VEHICLE_NO = new EF.EFComboBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.OUT_STOCK_CODE = new EF.EFLabelText();
			this.FINISH_NUM = new EF.EFLabelText();
			this.FINISH_WT = new EF.EFLabelText();
			this.PLAN_NUM = new EF.EFLabelText();
			this.PLAN_WT = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efLabelText3 = new EF.EFLabelText();
			this.efLabelText2 = new EF.EFLabelText();
			this.efLabelText1 = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox4 = new EF.EFGroupBox(this.components);
			this.efLabel4 = new EF.EFLabel();
			this.pile_no = new EF.EFComboBox(this.components);
			this.delivy_remark = new EF.EFLabelText();
			this.efDateTimePicker1 = new EF.EFDateTimePicker();
			this.efLabel2 = new EF.EFLabel();
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.BILL_OF_LADING_NO);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(8, 40);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 64);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "出厂提单号：";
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
			// VEHICLE_NO
			// 
			this.VEHICLE_NO.EFCname = "";
			this.VEHICLE_NO.EFDropDown = true;
			this.VEHICLE_NO.Location = new System.Drawing.Point(88, 32);
			this.VEHICLE_NO.Name = "VEHICLE_NO";
			this.VEHICLE_NO.Size = new System.Drawing.Size(121, 20);
			this.VEHICLE_NO.TabIndex = 2;
			this.VEHICLE_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.VEHICLE_NO_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.AutoSize = true;
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(16, 34);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(60, 17);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = " 车牌号：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.OUT_STOCK_CODE);
			this.efGroupBox2.Controls.Add(this.FINISH_NUM);
			this.efGroupBox2.Controls.Add(this.FINISH_WT);
			this.efGroupBox2.Controls.Add(this.PLAN_NUM);
			this.efGroupBox2.Controls.Add(this.PLAN_WT);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 112);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 64);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "单记录显示：";
			// 
			// OUT_STOCK_CODE
			// 
			this.OUT_STOCK_CODE.BackColor = System.Drawing.Color.Transparent;
			this.OUT_STOCK_CODE.EFArrange = EF.ArrangeMode.Column;
			this.OUT_STOCK_CODE.EFCname = " 出库库区：";
			this.OUT_STOCK_CODE.EFEname = null;
			this.OUT_STOCK_CODE.EFEnterText = "";
			this.OUT_STOCK_CODE.EFLeaveExpression = ".*";
			this.OUT_STOCK_CODE.EFLen = 32767;
			this.OUT_STOCK_CODE.EFType = EF.ValueType.Char;
			this.OUT_STOCK_CODE.EFUpperCase = false;
			this.OUT_STOCK_CODE.Location = new System.Drawing.Point(816, 24);
			this.OUT_STOCK_CODE.Name = "OUT_STOCK_CODE";
			this.OUT_STOCK_CODE.Size = new System.Drawing.Size(176, 21);
			this.OUT_STOCK_CODE.TabIndex = 4;
			// 
			// FINISH_NUM
			// 
			this.FINISH_NUM.BackColor = System.Drawing.Color.Transparent;
			this.FINISH_NUM.EFArrange = EF.ArrangeMode.Column;
			this.FINISH_NUM.EFCname = " 已出厂件数：";
			this.FINISH_NUM.EFEname = null;
			this.FINISH_NUM.EFEnterText = "";
			this.FINISH_NUM.EFLeaveExpression = ".*";
			this.FINISH_NUM.EFLen = 32767;
			this.FINISH_NUM.EFType = EF.ValueType.Char;
			this.FINISH_NUM.EFUpperCase = false;
			this.FINISH_NUM.Location = new System.Drawing.Point(614, 24);
			this.FINISH_NUM.Name = "FINISH_NUM";
			this.FINISH_NUM.Size = new System.Drawing.Size(176, 21);
			this.FINISH_NUM.TabIndex = 3;
			// 
			// FINISH_WT
			// 
			this.FINISH_WT.BackColor = System.Drawing.Color.Transparent;
			this.FINISH_WT.EFArrange = EF.ArrangeMode.Column;
			this.FINISH_WT.EFCname = "已出厂量：";
			this.FINISH_WT.EFEname = null;
			this.FINISH_WT.EFEnterText = "";
			this.FINISH_WT.EFLeaveExpression = ".*";
			this.FINISH_WT.EFLen = 32767;
			this.FINISH_WT.EFType = EF.ValueType.Char;
			this.FINISH_WT.EFUpperCase = false;
			this.FINISH_WT.Location = new System.Drawing.Point(412, 24);
			this.FINISH_WT.Name = "FINISH_WT";
			this.FINISH_WT.Size = new System.Drawing.Size(176, 21);
			this.FINISH_WT.TabIndex = 2;
			// 
			// PLAN_NUM
			// 
			this.PLAN_NUM.BackColor = System.Drawing.Color.Transparent;
			this.PLAN_NUM.EFArrange = EF.ArrangeMode.Column;
			this.PLAN_NUM.EFCname = " 计划件数：";
			this.PLAN_NUM.EFEname = null;
			this.PLAN_NUM.EFEnterText = "";
			this.PLAN_NUM.EFLeaveExpression = ".*";
			this.PLAN_NUM.EFLen = 32767;
			this.PLAN_NUM.EFType = EF.ValueType.Char;
			this.PLAN_NUM.EFUpperCase = false;
			this.PLAN_NUM.Location = new System.Drawing.Point(210, 24);
			this.PLAN_NUM.Name = "PLAN_NUM";
			this.PLAN_NUM.Size = new System.Drawing.Size(176, 21);
			this.PLAN_NUM.TabIndex = 1;
			// 
			// PLAN_WT
			// 
			this.PLAN_WT.BackColor = System.Drawing.Color.Transparent;
			this.PLAN_WT.EFArrange = EF.ArrangeMode.Column;
			this.PLAN_WT.EFCname = "计划量：";
			this.PLAN_WT.EFEname = null;
			this.PLAN_WT.EFEnterText = "";
			this.PLAN_WT.EFLeaveExpression = ".*";
			this.PLAN_WT.EFLen = 32767;
			this.PLAN_WT.EFType = EF.ValueType.Char;
			this.PLAN_WT.EFUpperCase = false;
			this.PLAN_WT.Location = new System.Drawing.Point(8, 24);
			this.PLAN_WT.Name = "PLAN_WT";
			this.PLAN_WT.Size = new System.Drawing.Size(176, 21);
			this.PLAN_WT.TabIndex = 0;
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efLabelText3);
			this.efGroupBox3.Controls.Add(this.efLabelText2);
			this.efGroupBox3.Controls.Add(this.efLabelText1);
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(0, 264);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1008, 384);
			this.efGroupBox3.TabIndex = 5;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区－材料：";
			// 
			// efLabelText3
			// 
			this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText3.EFArrange = EF.ArrangeMode.Column;
			this.efLabelText3.EFCname = "重量";
			this.efLabelText3.EFEname = null;
			this.efLabelText3.EFEnterText = "";
			this.efLabelText3.EFLeaveExpression = ".*";
			this.efLabelText3.EFLen = 32767;
			this.efLabelText3.EFType = EF.ValueType.Char;
			this.efLabelText3.EFUpperCase = false;
			this.efLabelText3.Location = new System.Drawing.Point(224, 336);
			this.efLabelText3.Name = "efLabelText3";
			this.efLabelText3.Size = new System.Drawing.Size(144, 21);
			this.efLabelText3.TabIndex = 6;
			// 
			// efLabelText2
			// 
			this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText2.EFArrange = EF.ArrangeMode.Column;
			this.efLabelText2.EFCname = "支数";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.Char;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(592, 336);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(144, 21);
			this.efLabelText2.TabIndex = 5;
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Column;
			this.efLabelText1.EFCname = "件数";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.Char;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(400, 336);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(160, 21);
			this.efLabelText1.TabIndex = 4;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "16,1,0,0,0,90,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
				"on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Ce" +
				"nterCenter;ImageAlign:CenterCenter;}\t2{Name:\"order_no_erp\";Caption:\"合同号\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t3{Name:\"stock_room_no\";Caption:\"库位" +
				"\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"layerno\";Caption:\"层" +
				"号\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t5{Name:\"cust_mat_no\";Cap" +
				"tion:\"材料号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"mat_net_wt" +
				"\";Caption:\"材料重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"mat_g" +
				"ross_wt\";Caption:\"管捆毛重\";Visible:False;AllowEditing:False;TextAlignFixed:Center" +
				"Center;}\t8{Name:\"mat_num\";Caption:\"张数(支数)\";AllowEditing:False;TextAlignFixed:" +
				"CenterCenter;}\t9{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:CenterCente" +
				"r;}\t10{Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:CenterCent" +
				"er;}\t11{Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing:False;TextAlignFixed:Cen" +
				"terCenter;}\t12{Name:\"vehicle_no\";Caption:\"车牌号\";AllowEditing:False;TextAlignFix" +
				"ed:CenterCenter;}\t13{Name:\"out_mark\";Caption:\"出库标志\";AllowEditing:False;TextAli" +
				"gnFixed:CenterCenter;}\t14{Name:\"consign_user_name\";Caption:\"收货单位\";AllowEditin" +
				"g:False;TextAlignFixed:CenterCenter;}\t15{Name:\"trnp_name_act\";Caption:\"运输方式\";A" +
				"llowEditing:False;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 16;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 15;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(992, 296);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
				";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hi" +
				"ghlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:" +
				"AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fo" +
				"reColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal" +
				"1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDar" +
				"k;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubto" +
				"tal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDark" +
				"Dark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 1;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
			// 
			// efGroupBox4
			// 
			this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox4.Controls.Add(this.efLabel4);
			this.efGroupBox4.Controls.Add(this.pile_no);
			this.efGroupBox4.Controls.Add(this.delivy_remark);
			this.efGroupBox4.Controls.Add(this.efDateTimePicker1);
			this.efGroupBox4.Controls.Add(this.efLabel2);
			this.efGroupBox4.Controls.Add(this.VEHICLE_NO);
			this.efGroupBox4.Controls.Add(this.efLabel1);
			this.efGroupBox4.DockPadding.Bottom = 2;
			this.efGroupBox4.DockPadding.Left = 2;
			this.efGroupBox4.DockPadding.Right = 2;
			this.efGroupBox4.DockPadding.Top = 22;
			this.efGroupBox4.Location = new System.Drawing.Point(8, 184);
			this.efGroupBox4.Name = "efGroupBox4";
			this.efGroupBox4.Size = new System.Drawing.Size(1000, 72);
			this.efGroupBox4.TabIndex = 6;
			this.efGroupBox4.TabStop = false;
			this.efGroupBox4.Text = "出库确认";
			// 
			// efLabel4
			// 
			this.efLabel4.AutoSize = true;
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(440, 32);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(54, 17);
			this.efLabel4.TabIndex = 7;
			this.efLabel4.Text = "装车位置";
			this.efLabel4.Visible = false;
			// 
			// pile_no
			// 
			this.pile_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pile_no.EFCname = "";
			this.pile_no.EFDropDown = false;
			this.pile_no.Location = new System.Drawing.Point(496, 30);
			this.pile_no.Name = "pile_no";
			this.pile_no.Size = new System.Drawing.Size(80, 20);
			this.pile_no.TabIndex = 6;
			this.pile_no.Visible = false;
			// 
			// delivy_remark
			// 
			this.delivy_remark.BackColor = System.Drawing.Color.Transparent;
			this.delivy_remark.EFArrange = EF.ArrangeMode.Column;
			this.delivy_remark.EFCname = "备注：";
			this.delivy_remark.EFEname = null;
			this.delivy_remark.EFEnterText = "";
			this.delivy_remark.EFLeaveExpression = ".*";
			this.delivy_remark.EFLen = 32767;
			this.delivy_remark.EFType = EF.ValueType.Char;
			this.delivy_remark.EFUpperCase = false;
			this.delivy_remark.Location = new System.Drawing.Point(576, 32);
			this.delivy_remark.Name = "delivy_remark";
			this.delivy_remark.Size = new System.Drawing.Size(408, 21);
			this.delivy_remark.TabIndex = 5;
			// 
			// efDateTimePicker1
			// 
			this.efDateTimePicker1.CustomFormat = "yyyyMMddHHmmss";
			this.efDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.efDateTimePicker1.Location = new System.Drawing.Point(312, 32);
			this.efDateTimePicker1.Name = "efDateTimePicker1";
			this.efDateTimePicker1.Size = new System.Drawing.Size(112, 21);
			this.efDateTimePicker1.TabIndex = 4;
			// 
			// efLabel2
			// 
			this.efLabel2.AutoSize = true;
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(216, 34);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(91, 17);
			this.efLabel2.TabIndex = 3;
			this.efLabel2.Text = "实际装车船日期";
			// 
			// FormSMDW06
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.efGroupBox4);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDW06";
			this.Text = "产成品出厂处理";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDW06_EF_START_FORM_BY_EF);
			this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW06_EF_DO_F6);
			this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW06_EF_DO_FC);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW06_EF_DO_F4);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW06_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW06_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW06_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.efGroupBox4, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 函数
		/// <summary>
		/// The grid takes block 1 of the reply, and the summary fields read row 1 of block 2 by
		/// column name.
		/// </summary>
		private void refresh()
		{
			try
			{
				EI.EIInfo aa = new EI.EIInfo();
				aa.SetColName( 1 , "bill_of_lading_no" ) ;
				aa.SetColVal( 1 , 1 , this.BILL_OF_LADING_NO.Text ) ;
				EI.EIInfo ai = EI.EITuxedo.CallService("smdw06_inq",aa) ;
				ai.GetBlockVal( this.efGrid1 ) ;

				efGrid1.AutoSizeCols();

				PLAN_WT.EFEnterText = ai.GetColVal(2 , 1 , "plan_wt");
				PLAN_NUM.EFEnterText = ai.GetColVal(2 , 1 , "plan_num");
				FINISH_WT.EFEnterText = ai.GetColVal(2 , 1 , "finish_wt");
				FINISH_NUM.EFEnterText = ai.GetColVal(2 , 1 , "finish_num");
				OUT_STOCK_CODE.EFEnterText = ai.GetColVal(2 , 1 , "out_stock_code");
                delivy_remark.EFEnterText = ai.GetColVal(2, 1, "delivy_remark");
                // Doubles single quotes so the code stays inside the SQL literal, for example A'B
                // becomes A''B. A null code becomes an empty string.
                string stockCode = OUT_STOCK_CODE.EFEnterText == null ? "" : OUT_STOCK_CODE.EFEnterText.Replace("'", "''");
                Class1_sm.下拉列表1("select pile_no from vym01 where stock_code = '" + stockCode + "' order by pile_no ",pile_no);
                // The pile controls are shown only when rows exist. The first pile is preselected
                // so F3 sends a value without a manual pick.
                if (pile_no.Items.Count > 0)
                {
                    pile_no.Visible = true;
                    efLabel4.Visible = true;
                    pile_no.SelectedIndex = 0;
                }
                else
                {
                    pile_no.Visible = false;
                    efLabel4.Visible = false;
                }
				
				// The grid and fields are already filled at this point, so on failure they show
				// the reply as returned and only the message reports the error.
				if ( ai.GetSys().flag == 0 )
				{
					this.EFMsgInfo = " 查询提单档成功! " + ai.blk_info[0].Row + "条记录";
				}
				else
				{
					this.EFMsgInfo =" 查询提单档失败，" + ai.GetSys().msg;
					return;
				}
			}
			catch ( System.Exception ei )
			{
				this.EFMsgInfo = ei.Message ;
			}
		}
		/// <summary>
		/// Only the vehicle is checked; an empty bill number is still sent.
		/// </summary>
		private void stock_out()
		{
			if (this.VEHICLE_NO.Text.Trim() == "")
			{
				MessageBox.Show("请选择车牌号");
				return;
			}
			EI.EIInfo aa = new EI.EIInfo();
			aa.SetBlockVal( this.efGrid1 ) ;
			// The header goes into a new block after the grid rows, as one row with four named
			// columns.
			int i = aa.AddNewBlock();
			aa.SetColName( i , 1 , "bill_of_lading_no" ) ;
			aa.SetColVal( i , 1, "bill_of_lading_no" , this.BILL_OF_LADING_NO.Text ) ;
			aa.SetColName( i , 2 , "vehicle_no" ) ;
			aa.SetColVal( i , 1, "vehicle_no" , this.VEHICLE_NO.Text ) ;
			aa.SetColName( i , 3 , "act_date" ) ;
			// Uses the same yyyyMMddHHmmss pattern as the picker's display format.
			aa.SetColVal( i , 1, "act_date" , this.efDateTimePicker1.Value.ToString("yyyyMMddHHmmss") ) ;
			aa.SetColName( i , 4 , "delivy_remark" ) ;
			aa.SetColVal( i , 1, "delivy_remark" , this.delivy_remark.EFEnterText ) ;

			
			EI.EIInfo ai = EI.EITuxedo.CallService("smdw06_out",aa);
			if ( ai.GetSys().flag == 0 )
			{
				// refresh runs first because it sets EFMsgInfo itself, and the success message
				// must replace it.
				refresh();
				this.EFMsgInfo = " 产成品出厂处理成功! " + ai.GetSys().msg;
				this.VEHICLE_NO.Text = "";
			}
			else
			{
				this.EFMsgInfo =" 产成品出厂处理失败，" + ai.GetSys().msg;
			}
		}
		/// <summary>
		/// Uses service smdw03_can with the grid rows and only the bill number as header.
		/// </summary>
		private void stock_can()
		{
			if (this.BILL_OF_LADING_NO.Text.Trim() == "")
			{
				MessageBox.Show("请选择提单号");
				return;
			}

			EI.EIInfo aa = new EI.EIInfo();
			aa.SetBlockVal( this.efGrid1 ) ;
			int i = aa.AddNewBlock();
			aa.SetColName( i , 1 , "bill_of_lading_no" ) ;
			aa.SetColVal( i , 1, "bill_of_lading_no" , this.BILL_OF_LADING_NO.Text ) ;

			EI.EIInfo ai = EI.EITuxedo.CallService("smdw03_can",aa);
			if ( ai.GetSys().flag == 0 )
			{
				refresh();
				this.EFMsgInfo = " 产成品出厂回退处理成功! " + ai.GetSys().msg;
			}
			else
			{
				this.EFMsgInfo =" 产成品出厂回退处理失败，" + ai.GetSys().msg;
			}
		}
		#endregion

		private void VEHICLE_NO_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string strsql = "select vehicle_no 车牌号, carry_company_name 承运商名称 from tsmdta2";
			// The dropdown lists vehicle number with carrier name.
			Class1_sm.下拉列表(strsql,this.VEHICLE_NO);
		}

		private void FormSMDW06_EF_DO_F2(object sender, EF.EF_Args e)
		{
			this.refresh();
		}

		private void FormSMDW06_EF_DO_F4(object sender, EF.EF_Args e)
		{
			this.stock_out();
		}

		/// <summary>
		/// Opened from another form, the bill and stock code come from the shared parameters.
		/// refresh then overwrites the stock code with the service's value.
		/// </summary>
		private void FormSMDW06_EF_START_FORM_BY_EF( object sender , EF.EF_Args i_args )
		{
			this.BILL_OF_LADING_NO.Text = EF.EF_Args.common_parameter_1;
			this.OUT_STOCK_CODE.EFEnterText = EF.EF_Args.common_parameter_2;
			refresh();
		}

		private void BILL_OF_LADING_NO_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Lists only bills with plan type 0, status 3 or 4 and a quantity flag other than 1.
			string strsql = "select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位 from TSMDT02 where DELIVY_PLAN_TYPE='0' and DELIVY_PLAN_STATUS in ('3','4') and DELIVY_QTY_FLAG\t!=\t'1'";
			Class1_sm.下拉列表(strsql,this.BILL_OF_LADING_NO);
			VEHICLE_NO.Text = "";
		}

		/// <summary>
		/// Sums checked rows over user rows 1 to EFUserRows. For example, two checked rows of
		/// weight 2.5 and 3.0 with 10 and 12 pieces show 2 rows, 22 and 5.5.
		/// </summary>
		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			double weight = 0;
			double num = 0;
			int row = 0;
			for (int i=1;i<=efGrid1.EFUserRows;i++)
			{
				if (Convert.ToBoolean( efGrid1.GetData(i,"check_option")))
				{
					weight += Convert.ToDouble(efGrid1[i,"mat_net_wt"]);
					num += Convert.ToDouble(efGrid1[i,"mat_num"]);
					row += 1;
				}
			}
			this.efLabelText1.EFEnterText = row.ToString();
			this.efLabelText2.EFEnterText = num.ToString();
			this.efLabelText3.EFEnterText = weight.ToString();
		}

		private void FormSMDW06_EF_DO_F5(object sender, EF.EF_Args e)
		{
			stock_can();
		}

		/// <summary>
		/// Hides vehicle_no and out_mark only for the printout and shows them again afterwards. The
		/// {0} and {1} placeholders in the footer receive the page number and page count.
		/// </summary>
		private void FormSMDW06_EF_DO_F6(object sender, EF.EF_Args e)
		{
			//打印出库清单
			this.efGrid1.Select(0,0);

			efGrid1.Cols["vehicle_no"].Visible = false;
			efGrid1.Cols["out_mark"].Visible = false;
			this.efGrid1.PrintGrid("my grid", PrintGridFlags.FitToPageWidth, "\t出库清单(" + BILL_OF_LADING_NO.Text + ")", "\t第 {0} 页 共 {1} 页");
			efGrid1.Cols["vehicle_no"].Visible = true;
			efGrid1.Cols["out_mark"].Visible = true;
		}


		/// <summary>
		/// Opens form SMDW14.
		/// </summary>
		private void FormSMDW06_EF_DO_FC(object sender, EF.EF_Args e)
		{
			this.EFXctlForm("SMDW14");
		}

		/// <summary>
		/// Sends the grid rows with the bill and the selected pile to smdw06_upd. On success it
		/// refreshes, then clears the vehicle like F4.
		/// </summary>
		private void FormSMDW06_EF_DO_F3(object sender, EF.EF_Args e)
		{
			if (this.BILL_OF_LADING_NO.Text.Trim() == "")
			{
				MessageBox.Show("请选择提单号");
				return;
			}

			EI.EIInfo aa = new EI.EIInfo();
			aa.SetBlockVal( this.efGrid1 ) ;
			int i = aa.AddNewBlock();
			aa.SetColName( i , 1 , "bill_of_lading_no" ) ;
			aa.SetColVal( i , 1, "bill_of_lading_no" , this.BILL_OF_LADING_NO.Text ) ;
			aa.SetColName( i , 2 , "pile_no" ) ;
			aa.SetColVal( i , 1, "pile_no" , this.pile_no.Text ) ;


			EI.EIInfo ai = EI.EITuxedo.CallService("smdw06_upd",aa);
			if ( ai.GetSys().flag == 0 )
			{
				refresh();
				this.EFMsgInfo = "下行车指令处理成功! " + ai.GetSys().msg;
				this.VEHICLE_NO.Text = "";
			}
			else
			{
				this.EFMsgInfo =" 下行车指令处理失败，" + ai.GetSys().msg;
			}
		}
	}
}
