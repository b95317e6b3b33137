/*
 * Queries candidate records through the remote service "smdt31_inq", filtered by consignee code
 * and transport mode, and shows them in the grid. It then submits the ticked rows with a time
 * window, a source stock area and a carrier to "smdt31_plan". F2 runs the query and then recolours
 * the stock cells. F3 validates and submits the plan, and on success re-queries so the grid shows
 * the updated data. Typing in or editing the plan-quantity column ticks that row's selection box,
 * and the dropdown events fill the combo boxes from SQL or helper lookups.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Reflection; //Assembly类

namespace SM
{
	/// <summary>
	/// 统货发货计划编制.的类。
	/// </summary>
	public class FormSMDT31 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFLabel efLabel1;
		private EF.EFLabel efLabel4;
		private EF.EFLabel efLabel5;
		private EF.EFLabel efLabel3;
		private EF.EFGrid efGrid1;
		private EF.EFComboBox out_stock_code;
		private EF.EFComboBox carry_company_code;
		private EF.EFLabel carry_company_name;
		private EF.EFDateTimePicker plan_start_time;
		private EF.EFLabelText efLabelText1;
		private EF.EFComboBox consign_user_code;
		private EF.EFLabelText efLabelText2;
		private EF.EFLabel efLabel2;
		private EF.EFDateTimePicker plan_end_time;
		private EF.EFLabel efLabel6;
		private EF.EFComboBox trnp_code_act;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDT31()
		{
			InitializeComponent();
			// Marks the header cell (row 0) of the plan-quantity column with CustomStyle1 (red on
			// yellow). This must follow InitializeComponent, because the grid, its columns and its
			// styles are created there.
			efGrid1.SetCellStyle(0,efGrid1.Cols["ready_prg_already_weight"].Index,efGrid1.Styles["CustomStyle1"]); 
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

		#region 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.trnp_code_act = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.efLabelText1 = new EF.EFLabelText();
			this.consign_user_code = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efLabelText2 = new EF.EFLabelText();
			this.carry_company_name = new EF.EFLabel();
			this.carry_company_code = new EF.EFComboBox(this.components);
			this.out_stock_code = new EF.EFComboBox(this.components);
			this.plan_start_time = new EF.EFDateTimePicker();
			this.efLabel5 = new EF.EFLabel();
			this.efLabel4 = new EF.EFLabel();
			this.efLabel1 = new EF.EFLabel();
			this.plan_end_time = new EF.EFDateTimePicker();
			this.efLabel6 = new EF.EFLabel();
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.trnp_code_act);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.efLabelText1);
			this.efGroupBox1.Controls.Add(this.consign_user_code);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
			this.efGroupBox1.TabIndex = 6;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// trnp_code_act
			// 
			this.trnp_code_act.EFCname = "";
			this.trnp_code_act.EFDropDown = true;
			this.trnp_code_act.Location = new System.Drawing.Point(520, 24);
			this.trnp_code_act.MaxLength = 5;
			this.trnp_code_act.Name = "trnp_code_act";
			this.trnp_code_act.Size = new System.Drawing.Size(88, 20);
			this.trnp_code_act.TabIndex = 5;
			this.trnp_code_act.EFDropDownEvent += new EF.EFDropDownEventHandler(this.trnp_code_act_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(440, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(72, 20);
			this.efLabel2.TabIndex = 4;
			this.efLabel2.Text = "运输方式：";
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText1.EFCname = "";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.AnyThing;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(248, 24);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(160, 21);
			this.efLabelText1.TabIndex = 3;
			// 
			// consign_user_code
			// 
			this.consign_user_code.EFCname = "";
			this.consign_user_code.EFDropDown = true;
			this.consign_user_code.Location = new System.Drawing.Point(112, 24);
			this.consign_user_code.MaxLength = 6;
			this.consign_user_code.Name = "consign_user_code";
			this.consign_user_code.Size = new System.Drawing.Size(121, 20);
			this.consign_user_code.TabIndex = 2;
			this.consign_user_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.order_cust_code_EFDropDownEvent);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(16, 24);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(96, 24);
			this.efLabel3.TabIndex = 0;
			this.efLabel3.Text = "收货单位代码：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(16, 224);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(984, 400);
			this.efGroupBox2.TabIndex = 7;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "14,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_op" +
				"tion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:C" +
				"enterCenter;ImageAlign:CenterCenter;}\t2{Width:62;Name:\"order_no_erp\";Caption:" +
				"\"合同号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;" +
				"}\t3{Width:73;Name:\"consign_cust_cname\";Caption:\"收货单位\";AllowEditing:False;Te" +
				"xtAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Width:102;Name:\"delivy_pl" +
				"ace_name_act\";Caption:\"交货地点\";TextAlign:CenterCenter;TextAlignFixed:CenterCen" +
				"ter;}\t5{Width:75;Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing:False;TextAl" +
				"ign:CenterCenter;TextAlignFixed:CenterCenter;}\t6{Width:67;Name:\"sg_sign\";Capti" +
				"on:\"牌号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;" +
				"}\t7{Width:105;Name:\"total_wt\";Caption:\"库存量\";TextAlign:CenterCenter;TextAlignF" +
				"ixed:CenterCenter;}\t8{Width:89;Name:\"order_delivy_date\";Caption:\"交货期\";Allo" +
				"wEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t9{Name:\"re" +
				"ady_prg_already_weight\";Caption:\"计划量\";TextAlign:CenterCenter;TextAlignFixed:" +
				"CenterCenter;}\t10{Width:97;Name:\"order_wt\";Caption:\"订货量\";AllowEditing:Fals" +
				"e;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t11{Width:87;Name:\"ready" +
				"_resource_wt\";Caption:\"资源量\";AllowEditing:False;TextAlign:CenterCenter;TextAli" +
				"gnFixed:CenterCenter;}\t12{Name:\"ready_rel_wt\";Caption:\"已计划量\";AllowEditing:F" +
				"alse;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t13{Width:94;Name:\"de" +
				"livy_wt\";Caption:\"已出厂量\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFix" +
				"ed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = ((short)(14));
			this.efGrid1.EFRows = ((short)(2));
			this.efGrid1.EFUserCols = ((short)(13));
			this.efGrid1.EFUserRows = ((short)(1));
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(24, 40);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(936, 328);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
				";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hi" +
				"ghlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor" +
				":AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;F" +
				"oreColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkD" +
				"ark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSub" +
				"total4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDa" +
				"rkDark;ForeColor:White;}\tCustomStyle1{BackColor:Yellow;ForeColor:Red;}\tCustomSty" +
				"le2{ForeColor:Red;}\tCustomStyle3{ForeColor:Green;}\t");
			this.efGrid1.TabIndex = 1;
			this.efGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_AfterEdit);
			this.efGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.efGrid1_KeyPress);
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efLabel6);
			this.efGroupBox3.Controls.Add(this.plan_end_time);
			this.efGroupBox3.Controls.Add(this.efLabelText2);
			this.efGroupBox3.Controls.Add(this.carry_company_name);
			this.efGroupBox3.Controls.Add(this.carry_company_code);
			this.efGroupBox3.Controls.Add(this.out_stock_code);
			this.efGroupBox3.Controls.Add(this.plan_start_time);
			this.efGroupBox3.Controls.Add(this.efLabel5);
			this.efGroupBox3.Controls.Add(this.efLabel4);
			this.efGroupBox3.Controls.Add(this.efLabel1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(16, 120);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(984, 96);
			this.efGroupBox3.TabIndex = 8;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "单记录区：";
			// 
			// efLabelText2
			// 
			this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText2.EFCname = "";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.AnyThing;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(632, 32);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(160, 21);
			this.efLabelText2.TabIndex = 11;
			// 
			// carry_company_name
			// 
			this.carry_company_name.BackColor = System.Drawing.Color.Transparent;
			this.carry_company_name.Location = new System.Drawing.Point(216, 64);
			this.carry_company_name.Name = "carry_company_name";
			this.carry_company_name.Size = new System.Drawing.Size(184, 24);
			this.carry_company_name.TabIndex = 10;
			// 
			// carry_company_code
			// 
			this.carry_company_code.EFCname = "";
			this.carry_company_code.EFDropDown = true;
			this.carry_company_code.Location = new System.Drawing.Point(112, 64);
			this.carry_company_code.MaxLength = 2;
			this.carry_company_code.Name = "carry_company_code";
			this.carry_company_code.Size = new System.Drawing.Size(88, 20);
			this.carry_company_code.TabIndex = 9;
			this.carry_company_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.carry_company_code_EFDropDownEvent_1);
			// 
			// out_stock_code
			// 
			this.out_stock_code.EFCname = "";
			this.out_stock_code.EFDropDown = true;
			this.out_stock_code.Location = new System.Drawing.Point(520, 32);
			this.out_stock_code.MaxLength = 3;
			this.out_stock_code.Name = "out_stock_code";
			this.out_stock_code.Size = new System.Drawing.Size(88, 20);
			this.out_stock_code.TabIndex = 8;
			this.out_stock_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.out_stock_code_EFDropDownEvent);
			// 
			// plan_start_time
			// 
			this.plan_start_time.CustomFormat = "yyyyMMddHH";
			this.plan_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_start_time.Location = new System.Drawing.Point(112, 32);
			this.plan_start_time.Name = "plan_start_time";
			this.plan_start_time.Size = new System.Drawing.Size(120, 21);
			this.plan_start_time.TabIndex = 5;
			// 
			// efLabel5
			// 
			this.efLabel5.BackColor = System.Drawing.Color.Transparent;
			this.efLabel5.Location = new System.Drawing.Point(16, 64);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(72, 24);
			this.efLabel5.TabIndex = 4;
			this.efLabel5.Text = "承运商： ";
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(456, 32);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(59, 24);
			this.efLabel4.TabIndex = 3;
			this.efLabel4.Text = "原库区：";
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(16, 32);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(96, 24);
			this.efLabel1.TabIndex = 0;
			this.efLabel1.Text = "提单执行日期：";
			// 
			// plan_end_time
			// 
			this.plan_end_time.CustomFormat = "yyyyMMddHH";
			this.plan_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_end_time.Location = new System.Drawing.Point(280, 32);
			this.plan_end_time.Name = "plan_end_time";
			this.plan_end_time.Size = new System.Drawing.Size(104, 21);
			this.plan_end_time.TabIndex = 28;
			// 
			// efLabel6
			// 
			this.efLabel6.AutoSize = true;
			this.efLabel6.BackColor = System.Drawing.Color.Transparent;
			this.efLabel6.Location = new System.Drawing.Point(248, 40);
			this.efLabel6.Name = "efLabel6";
			this.efLabel6.Size = new System.Drawing.Size(17, 17);
			this.efLabel6.TabIndex = 29;
			this.efLabel6.Text = "至";
			// 
			// FormSMDT31
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT31";
			this.Text = "统货发货计划编制";
			this.Load += new System.EventHandler(this.FormSMDT31_Load);
			this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT31_EF_DO_FC);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT31_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT31_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Defaults the end time to exactly one day after the start picker's initial value, giving
		/// a 24-hour window.
		/// </summary>
		private void FormSMDT31_Load(object sender, System.EventArgs e)
		{
			//发货完成日期
			plan_end_time.Value = plan_start_time.Value.AddDays(1);
		}
		private void FormSMDT31_EF_DO_F2(object sender, EF.EF_Args e)
		{
			InqueryOperation();
			SetGridColor();
		}
		private void FormSMDT31_EF_DO_F3(object sender, EF.EF_Args e)
		{
			CreateOperation();
		}

		private void trnp_code_act_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.读取值集代码("SM23",trnp_code_act);
		}

		private void order_cust_code_EFDropDownEvent(object sender, System.EventArgs e)
		{		
			string short_sql;
			// Lists consignees from orders with order_status '67' and an order type starting with
			// 'T'. The GROUP BY makes each code/name pair appear once.
			short_sql = "select consign_user_code, consign_cust_cname from tsm01 where order_status = '67' and substr(order_type_code,1,1) = 'T' group by consign_user_code, consign_cust_cname order by consign_cust_cname";
			Class1_sm.下拉列表(short_sql,consign_user_code,efLabelText1);
		}
		
		private void out_stock_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.下拉列表(Class1.仓库代码(base.EFUserId),out_stock_code,efLabelText2);
		}

		private void carry_company_code_EFDropDownEvent_1(object sender, EventArgs e)
		{
			string short_sql = "select carry_company_code, carry_company_name from tsmdta1 order by carry_company_code, carry_company_name";
			Class1_sm.下拉列表(short_sql,carry_company_code,carry_company_name);
		}

		/// <summary>
		/// Uses the grid's current cell, not the event data, so any key pressed while the
		/// plan-quantity column is active selects the row.
		/// </summary>
		private void efGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int col_index = efGrid1.Col;
			if(col_index == efGrid1.Cols["ready_prg_already_weight"].Index)
			{
				efGrid1[efGrid1.Row,"check_option"]=true;
			}			
		}

		private void efGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			int col_index = efGrid1.Col;
			if(col_index == efGrid1.Cols["ready_prg_already_weight"].Index)
			{
				efGrid1[efGrid1.Row,"check_option"]=true;
			}
		}

		#region 修改方法**********
		//查询
		private void InqueryOperation()
		{
			EI.EIInfo ei = new EI.EIInfo();
			// SetColName fixes the column position, while SetColVal writes row 1 by column name,
			// so both filters share one header row.
			ei.SetColName(1,"consign_user_code");
			ei.SetColVal(1,"consign_user_code",consign_user_code.Text.Trim());
			ei.SetColName(2,"trnp_code_act");
			ei.SetColVal(1,"trnp_code_act",trnp_code_act.Text.Trim());
			EI.EIInfo ro_ei ;
			ro_ei = EI.EITuxedo.CallService("smdt31_inq",ei);
			
			ro_ei.GetBlockVal(efGrid1);	
			efGrid1.AutoSizeCols();
			
			EI.EIInfo.eiinfo_sys eiinfo_sys = ro_ei.GetSys(); 
			if(eiinfo_sys.flag == 0)
			{ 
				// A returned block with zero rows means the query succeeded but matched nothing.
				if ( ro_ei.blk_info[0].Row != 0 )
				{
					base.EFMsgInfo =  eiinfo_sys.msg;
				}
				else
				{
					base.EFMsgInfo =  " 您查找的记录不存在,请重新操作。";
				}
			}
			else if(eiinfo_sys.flag != 0)
			{
				base.EFMsgInfo =  " 查询失败! " + eiinfo_sys.msg;
			}
		} 
		
		//生成
		private void CreateOperation()
		{
			if(efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show( "请选择要生成的销售合同记录。" );
				return;
			}
			EI.EIInfo ei = new EI.EIInfo();
			ei.SetColName(1,"plan_start_time");
			// The picker gives ten digits down to the hour, and "0000" fills in minutes and
			// seconds. For example, hour 14 ends as "…140000".
			ei.SetColVal(1,"plan_start_time",plan_start_time.Value.ToString("yyyyMMddHH")+"0000");
			ei.SetColName(2,"plan_end_time");
			ei.SetColVal(1,"plan_end_time",plan_end_time.Value.ToString("yyyyMMddHH")+"0000");
			// Both values are fixed-width digit strings, so comparing them as text follows time
			// order, and equal hours pass. A failure returns before any service call, so the
			// filled ei is simply discarded.
			if(plan_start_time.Value.ToString("yyyyMMddHH").CompareTo(plan_end_time.Value.ToString("yyyyMMddHH"))>0)
			{
				MessageBox.Show("结束日期比开始日期早");
				return;
			}
			ei.SetColName(3,"out_stock_code");
			ei.SetColVal(1,"out_stock_code",out_stock_code.Text.Trim());
			ei.SetColName(4,"carry_company_code");
			ei.SetColVal(1,"carry_company_code",carry_company_code.Text.Trim());
			ei.SetColName(5,"carry_company_name");
			ei.SetColVal(1,"carry_company_name",carry_company_name.Text.Trim());
			// The grid rows go into a second block, after the header block holding the times,
			// stock area and carrier.
			ei.AddNewBlock();
			ei.SetBlockVal(efGrid1);

			EI.EIInfo ro_ei;
			ro_ei = EI.EITuxedo.CallService("smdt31_plan",ei);
			
			EI.EIInfo.eiinfo_sys eiinfo_sys = ro_ei.GetSys(); 
			
			if(eiinfo_sys.flag == 0)
			{
				// The message is built before re-querying, because InqueryOperation overwrites
				// EFMsgInfo; the success text is set again afterwards.
				string msg = " 计划生成成功! " + eiinfo_sys.msg;
				InqueryOperation();
				SetGridColor();			
				base.EFMsgInfo =  msg;
			}
			else if(eiinfo_sys.flag != 0)
			{
				base.EFMsgInfo =  " 计划生成失败! " + eiinfo_sys.msg;
			}
		}
		
		//设置库存量正常、不足显示颜色
		private void SetGridColor()
		{
			// Row 0 is the header, so data rows run from 1 to EFUserRows. A row with either weight
			// blank keeps its existing style.
			for( int rp_row = 1 ; rp_row <= efGrid1.EFUserRows ; rp_row++ )
			{
				if(efGrid1[rp_row,"total_wt"].ToString().Trim() != "" && efGrid1[rp_row,"ready_prg_already_weight"].ToString().Trim() != "")
				{
					double total_wt = Convert.ToDouble(efGrid1[rp_row,"total_wt"].ToString());
					double ready_wt = Convert.ToDouble(efGrid1[rp_row,"ready_prg_already_weight"].ToString());
					// Stock strictly above the planned amount shows green; otherwise it shows red.
					// For example, 50 against 50 shows red.
					if(total_wt>ready_wt)
					{
						efGrid1.SetCellStyle(rp_row,efGrid1.Cols["total_wt"].Index,efGrid1.Styles["CustomStyle3"]);
					}
					else
					{
						efGrid1.SetCellStyle(rp_row,efGrid1.Cols["total_wt"].Index,efGrid1.Styles["CustomStyle2"]);
					}
				}		
			}		
		}

		#endregion

		private void FormSMDT31_EF_DO_FC(object sender, EF.EF_Args e)
		{
			EFXctlForm("SMDT32");
		}
	}
}
