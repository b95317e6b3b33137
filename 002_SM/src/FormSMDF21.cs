/*
 * A query screen for shipping contracts, with filter controls in the upper group box and results
 * in efGrid1. F2 packs the filters into a one-row EIInfo request, calls the smdf21_inq service and
 * fills efGrid1. F5 and F6 gather the contract numbers of checked rows and call a service with
 * them. F3 sends the typed contract number to a service. After each successful service call the
 * form re-runs the query. A middle click shows per-contract details in efGrid2, and a double-click
 * opens form SMDF23.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using EI;
using EF;

namespace SM
{
	/// <summary>
	///  发货合同跟踪SMDF21
	/// </summary>
	public class FormSMDF21 : EFForm
	{
		
		private EFGroupBox efGroupBox1;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFLabelText CONSIGNEE_USER_CNAME;
		private EFLabel efLabel1;
		private EFComboBox ORDER_STATUS_CODE;
		private EFLabel efLabel2;
		private EFLabel efLabel3;
		private EFLabel efLabel4;
		/// <summary>
		/// Hidden in the designer together with its label, but the query still sends its text as
		/// order_type_code.
		/// </summary>
		private EFComboBox order_type_code;
		private EFDateTimePicker order_ready_date_1st_end;
		private EFDateTimePicker order_ready_date_1st;
		private EFLabelText ORDER_NO_ERP;
		/// <summary>
		/// Starts hidden. It becomes visible only on a middle mouse press over efGrid1, and any
		/// other button press hides it again.
		/// </summary>
		private EFGrid efGrid2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public FormSMDF21()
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

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.order_type_code = new EF.EFComboBox(this.components);
			this.efLabel4 = new EF.EFLabel();
			this.efLabel3 = new EF.EFLabel();
			this.order_ready_date_1st_end = new EF.EFDateTimePicker();
			this.efLabel2 = new EF.EFLabel();
			this.order_ready_date_1st = new EF.EFDateTimePicker();
			this.ORDER_STATUS_CODE = new EF.EFComboBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.ORDER_NO_ERP = new EF.EFLabelText();
			this.CONSIGNEE_USER_CNAME = new EF.EFLabelText();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid2 = new EF.EFGrid(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.order_type_code);
			this.efGroupBox1.Controls.Add(this.efLabel4);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.Controls.Add(this.order_ready_date_1st_end);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.order_ready_date_1st);
			this.efGroupBox1.Controls.Add(this.ORDER_STATUS_CODE);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.ORDER_NO_ERP);
			this.efGroupBox1.Controls.Add(this.CONSIGNEE_USER_CNAME);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(960, 112);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// order_type_code
			// 
			this.order_type_code.EFCname = "";
			this.order_type_code.EFDropDown = true;
			this.order_type_code.Location = new System.Drawing.Point(416, 72);
			this.order_type_code.MaxLength = 2;
			this.order_type_code.Name = "order_type_code";
			this.order_type_code.Size = new System.Drawing.Size(88, 20);
			this.order_type_code.TabIndex = 11;
			this.order_type_code.Visible = false;
			this.order_type_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.order_type_code_EFDropDownEvent);
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(312, 72);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(72, 16);
			this.efLabel4.TabIndex = 10;
			this.efLabel4.Text = "合同性质：";
			this.efLabel4.Visible = false;
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(776, 40);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(24, 16);
			this.efLabel3.TabIndex = 9;
			this.efLabel3.Text = "至";
			// 
			// order_ready_date_1st_end
			// 
			this.order_ready_date_1st_end.Checked = false;
			this.order_ready_date_1st_end.CustomFormat = "yyyyMMdd";
			this.order_ready_date_1st_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.order_ready_date_1st_end.Location = new System.Drawing.Point(816, 40);
			this.order_ready_date_1st_end.Name = "order_ready_date_1st_end";
			this.order_ready_date_1st_end.ShowCheckBox = true;
			this.order_ready_date_1st_end.Size = new System.Drawing.Size(96, 21);
			this.order_ready_date_1st_end.TabIndex = 8;
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(592, 40);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(72, 21);
			this.efLabel2.TabIndex = 7;
			this.efLabel2.Text = "准发日期：";
			// 
			// order_ready_date_1st
			// 
			this.order_ready_date_1st.CustomFormat = "yyyyMMdd";
			this.order_ready_date_1st.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.order_ready_date_1st.Location = new System.Drawing.Point(672, 40);
			this.order_ready_date_1st.Name = "order_ready_date_1st";
			this.order_ready_date_1st.ShowCheckBox = true;
			this.order_ready_date_1st.Size = new System.Drawing.Size(96, 21);
			this.order_ready_date_1st.TabIndex = 6;
			// 
			// ORDER_STATUS_CODE
			// 
			this.ORDER_STATUS_CODE.EFCname = "";
			this.ORDER_STATUS_CODE.EFDropDown = true;
			this.ORDER_STATUS_CODE.Location = new System.Drawing.Point(96, 40);
			this.ORDER_STATUS_CODE.MaxLength = 2;
			this.ORDER_STATUS_CODE.Name = "ORDER_STATUS_CODE";
			this.ORDER_STATUS_CODE.Size = new System.Drawing.Size(88, 20);
			this.ORDER_STATUS_CODE.TabIndex = 5;
			this.ORDER_STATUS_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.ORDER_STATUS_CODE_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(24, 40);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(72, 16);
			this.efLabel1.TabIndex = 4;
			this.efLabel1.Text = "合同状态：";
			// 
			// ORDER_NO_ERP
			// 
			this.ORDER_NO_ERP.BackColor = System.Drawing.Color.Transparent;
			this.ORDER_NO_ERP.EFArrange = EF.ArrangeMode.Vertical;
			this.ORDER_NO_ERP.EFCname = "合同号：";
			this.ORDER_NO_ERP.EFEname = null;
			this.ORDER_NO_ERP.EFEnterText = "";
			this.ORDER_NO_ERP.EFLeaveExpression = ".*";
			this.ORDER_NO_ERP.EFLen = 10;
			this.ORDER_NO_ERP.EFType = EF.ValueType.String类型;
			this.ORDER_NO_ERP.EFUpperCase = false;
			this.ORDER_NO_ERP.Location = new System.Drawing.Point(24, 72);
			this.ORDER_NO_ERP.Name = "ORDER_NO_ERP";
			this.ORDER_NO_ERP.Size = new System.Drawing.Size(192, 21);
			this.ORDER_NO_ERP.TabIndex = 3;
			// 
			// CONSIGNEE_USER_CNAME
			// 
			this.CONSIGNEE_USER_CNAME.BackColor = System.Drawing.Color.Transparent;
			this.CONSIGNEE_USER_CNAME.EFArrange = EF.ArrangeMode.Vertical;
			this.CONSIGNEE_USER_CNAME.EFCname = "收货单位名称：";
			this.CONSIGNEE_USER_CNAME.EFEname = null;
			this.CONSIGNEE_USER_CNAME.EFEnterText = "";
			this.CONSIGNEE_USER_CNAME.EFLeaveExpression = ".*";
			this.CONSIGNEE_USER_CNAME.EFLen = 22;
			this.CONSIGNEE_USER_CNAME.EFType = EF.ValueType.String类型;
			this.CONSIGNEE_USER_CNAME.EFUpperCase = false;
			this.CONSIGNEE_USER_CNAME.Location = new System.Drawing.Point(312, 40);
			this.CONSIGNEE_USER_CNAME.Name = "CONSIGNEE_USER_CNAME";
			this.CONSIGNEE_USER_CNAME.Size = new System.Drawing.Size(248, 21);
			this.CONSIGNEE_USER_CNAME.TabIndex = 1;
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid2);
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(16, 184);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(960, 456);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid2.ColumnInfo = "5,1,0,0,0,125,Columns:0{Width:1;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Name:\"check_option\";Caption:\"选择\";Visible:Fa" +
				"lse;}\t2{Width:54;Name:\"mat_status_desc\";Caption:\"工序描述\";TextAlignFixed:Center" +
				"Center;}\t3{Width:58;Name:\"mat_net_wt\";Caption:\"重量\";TextAlignFixed:CenterCenter" +
				";}\t4{Width:29;Name:\"mat_num\";Caption:\"件数\";TextAlignFixed:CenterCenter;}\t";
			this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid2.EFAllowMenu = true;
			this.efGrid2.EFAllowMenuChoice = true;
			this.efGrid2.EFAllowMenuChoiceAll = true;
			this.efGrid2.EFAllowMenuNew = true;
			this.efGrid2.EFAllowMenuSaveAs = true;
			this.efGrid2.EFChoiceCount = 0;
			this.efGrid2.EFCols = 5;
			this.efGrid2.EFRows = 2;
			this.efGrid2.EFUserCols = 4;
			this.efGrid2.EFUserRows = 1;
			this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid2.Location = new System.Drawing.Point(800, 32);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 2;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(152, 184);
			this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
				"}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
				"light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:A" +
				"ppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;For" +
				"eColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1" +
				"{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDar" +
				"k;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubto" +
				"tal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDark" +
				"Dark;ForeColor:White;}\t");
			this.efGrid2.TabIndex = 1;
			this.efGrid2.Visible = false;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = @"28,1,2,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:""grid_head"";DataType:System.Int32;TextAlign:RightCenter;}	1{Width:57;AllowSorting:False;Name:""check_option"";Caption:""选择"";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	2{Width:107;Name:""order_no_erp"";Caption:""合同号"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	3{Name:""order_status"";Caption:""合同状态"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	4{Width:100;Name:""order_thick"";Caption:""厚度(MM)"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	5{Width:100;Name:""order_width"";Caption:""宽度(MM)"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	6{Name:""order_min_len"";Caption:""最小长度(MM)"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	7{Name:""order_max_len"";Caption:""最大长度(MM)"";TextAlignFixed:CenterCenter;}	8{Name:""order_wt"";Caption:""订货量(T)"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	9{Name:""prod_cname"";Caption:""品名"";AllowEditing:False;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}	10{Name:""sg_sign"";Caption:""牌号"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	11{Name:""trnp_code_act"";Caption:""运输方式"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	12{Name:""delivy_place_name_act"";Caption:""交货地点"";AllowEditing:False;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}	13{Name:""order_delivy_date"";Caption:""交货日期"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	14{Name:""order_ready_wt"";Caption:""准发量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	15{Name:""ready_flow_wt"";Caption:""分流量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	16{Name:""ready_batch_wt"";Caption:""组批量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	17{Name:""ready_consult_wt"";Caption:""可编计划量"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	18{Name:""ready_prg_already_wt"";Caption:""已编计划量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	19{Name:""ready_rel_wt"";Caption:""计划释放量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	20{Name:""delivy_wt"";Caption:""出厂量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	21{Width:95;Name:""three_ready_wt"";Caption:""配单重量"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	22{Name:""order_ready_date_1st"";Caption:""准发开始日期"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	23{Name:""order_ready_end_date"";Caption:""准发结束日期"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	24{Name:""delivy_end_date"";Caption:""出厂日期"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	25{Name:""three_ready_date_end"";Caption:""配单日期"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	26{Width:98;Name:""consign_cust_cname"";Caption:""收货单位"";AllowEditing:False;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}	27{Width:96;Name:""order_cust_cname"";Caption:""订货单位"";AllowEditing:False;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}	";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = false;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 28;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 27;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 32);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(936, 392);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
				"}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
				"light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:A" +
				"ppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;For" +
				"eColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1" +
				"{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDar" +
				"k;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubto" +
				"tal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDark" +
				"Dark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.efGrid1_MouseDown);
			this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
			// 
			// FormSMDF21
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDF21";
			this.Text = "发货合同跟踪查询";
			this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF21_EF_DO_F6);
			this.Load += new System.EventHandler(this.FormSMDF21_Load);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF21_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF21_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF21_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
        #region   设置初始化
        private void FormSMDF21_Load(object sender, System.EventArgs e)
        {
            Class1_sm.tep0002_Hashtable("SM02", efGrid1, "order_status");
            Class1_sm.tep0002_Hashtable("SM23", efGrid1, "trnp_code_act");
            // Moves the start date back 30 days from the picker's initial value. The end picker is
            // unchecked by default, so the first query has only a lower date bound.
            order_ready_date_1st.Value = order_ready_date_1st.Value.AddDays(-30);
            // These four columns stay in the grid and can still be filled by the query, but the
            // user never sees them.
            efGrid1.Cols["ready_flow_wt"].Visible = false;
            efGrid1.Cols["ready_batch_wt"].Visible = false;
            efGrid1.Cols["three_ready_wt"].Visible = false;
            efGrid1.Cols["three_ready_date_end"].Visible = false;
        }
        #endregion


        #region F2查询
        private void FormSMDF21_EF_DO_F2(object sender, EF.EF_Args e)
        {
            InqueryOperation();
        }
        #endregion

        #region 合同状态
        private void ORDER_STATUS_CODE_EFDropDownEvent(object sender, System.EventArgs e)
        {
            Class1_sm.读取值集代码("SM02", ORDER_STATUS_CODE);
        }
        #endregion

        private void efGrid1_DoubleClick(object sender, System.EventArgs e)
        {
            CallSMDF23();
        }

        private void order_type_code_EFDropDownEvent(object sender, System.EventArgs e)
        {
            Class1_sm.读取值集代码("OM03", order_type_code);
        }

        #region   查询合同信息方法
        /// <summary>
        /// Builds one request row. Columns 1 to 6 are named by index, and each value goes into row
        /// 1. The contract number is sent untrimmed, unlike the other text filters.
        /// </summary>
        private void InqueryOperation()
        {
            EI.EIInfo mySend = new EI.EIInfo();
            mySend.SetColName(1, "order_status");
            mySend.SetColVal(1, "order_status", ORDER_STATUS_CODE.Text.Trim());
            mySend.SetColName(2, "consign_cust_cname");
            mySend.SetColVal(1, "consign_cust_cname", CONSIGNEE_USER_CNAME.EFEnterText.Trim());
            mySend.SetColName(3, "order_ready_date_1st");
            // An unchecked picker sends an empty string, which leaves that end of the date range
            // open. A checked one sends its date as yyyyMMdd.
            if (order_ready_date_1st.Checked)
                mySend.SetColVal(1, "order_ready_date_1st", order_ready_date_1st.Value.ToString("yyyyMMdd"));
            else
                mySend.SetColVal(1, "order_ready_date_1st", "");
            mySend.SetColName(4, "order_ready_date_1st_end");
            if (order_ready_date_1st_end.Checked)
                mySend.SetColVal(1, "order_ready_date_1st_end", order_ready_date_1st_end.Value.ToString("yyyyMMdd"));
            else
                mySend.SetColVal(1, "order_ready_date_1st_end", "");

            mySend.SetColName(5, "order_no_erp");
            mySend.SetColVal(1, "order_no_erp", ORDER_NO_ERP.EFEnterText);
            mySend.SetColName(6, "order_type_code");
            mySend.SetColVal(1, "order_type_code", order_type_code.Text.Trim());
            EI.EIInfo myGet = EI.EITuxedo.CallService("smdf21_inq", mySend);
            myGet.GetBlockVal(efGrid1, true);
            efGrid1.AutoSizeCols();
            EI.EIInfo.eiinfo_sys mySys = myGet.GetSys();
            // With flag 0, the service message is shown if rows came back and a not-found message
            // if none did. Any nonzero flag is shown as a failure with the service message.
            if (mySys.flag == 0)
                if (myGet.blk_info[0].Row != 0)
                    EFMsgInfo = mySys.msg;
                else
                    EFMsgInfo = " 您查找的记录不存在,请重新操作。";
            else
                if (mySys.flag != 0)
                EFMsgInfo = " 查询失败! " + mySys.msg;
        }
        #endregion

        /// <summary>
        /// 调用详细窗口
        /// </summary>
        void CallSMDF23()
        {
            // Row 0 is the fixed header row, so only data rows open the detail form. The contract
            // number travels through the static EF_Args.common_parameter_1, so it must be set
            // before EFShowDialogForm.
            if (efGrid1.Row > 0)
            {
                EF.EF_Args.common_parameter_1 = efGrid1[efGrid1.Row, "order_no_erp"].ToString();
                EFShowDialogForm("SMDF23");
            }
        }

        private void FormSMDF21_EF_DO_F6(object sender, EF.EF_Args e)
        {
            EI.EIInfo mySend = new EI.EIInfo();
            EI.EIInfo myGet;
            int i = 1;
            int j = 1;
            mySend.SetColName(1, "order_no");
            // j is the next request row to fill, so j - 1 counts the checked contracts. For
            // example, if rows 2 and 5 are checked, they go to request rows 1 and 2, j ends at 3,
            // and the message reports 2 records.
            for (; i <= efGrid1.EFUserRows; i++)
            {
                if (efGrid1.GetData(i, "check_option").ToString() == "True")
                {
                    mySend.SetColVal(j, 1, efGrid1[i, "order_no_erp"].ToString());
                    j++;
                }
            }
            if (j > 1)
            {
                myGet = EI.EITuxedo.CallService("sm01_end", mySend);
                EI.EIInfo.eiinfo_sys mySys = myGet.GetSys();
                if (mySys.flag == 0)
                {
                    // This text is replaced right away, because InqueryOperation sets EFMsgInfo
                    // itself. The success text is saved first and restored after the re-query.
                    EFMsgInfo = " 合同准发完成处理成功! " + (j - 1).ToString() + "条记录";
                    string msg = " 准发完成处理成功! " + (j - 1).ToString() + "条记录";
                    InqueryOperation();
                    EFMsgInfo = msg;
                }
                else
                {
                    EFMsgInfo = " 准发完成处理失败!" + mySys.msg;
                }
            }
            else
                MessageBox.Show("请选择要准发完成的合同");
        }

        private void FormSMDF21_EF_DO_F5(object sender, EF.EF_Args e)
        {
            EI.EIInfo mySend = new EI.EIInfo();
            EI.EIInfo myGet;
            int i = 1;
            int j = 1;
            mySend.SetColName(1, "order_no_erp");
            // Uses the same checked-row collection as F6, sending the order numbers to smdf21_chg.
            for (; i <= efGrid1.EFUserRows; i++)
            {
                if (efGrid1.GetData(i, "check_option").ToString() == "True")
                {
                    mySend.SetColVal(j, 1, efGrid1[i, "order_no_erp"].ToString());
                    j++;
                }
            }
            if (j > 1)
            {
                myGet = EI.EITuxedo.CallService("smdf21_chg", mySend);
                EI.EIInfo.eiinfo_sys mySys = myGet.GetSys();
                if (mySys.flag == 0)
                {
                    // The message is built before the re-query, then restored afterwards, because
                    // InqueryOperation overwrites EFMsgInfo.
                    String msg = " 合同重量修正成功! " + (j - 1).ToString() + "条记录";
                    InqueryOperation();
                    EFMsgInfo = msg;
                }
                else
                    EFMsgInfo = " 合同重量修正失败!" + mySys.msg;
            }
            else
                MessageBox.Show("请选择要处理的合同");
        }

        private void efGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button.ToString() == "Middle")
            {
                if (efGrid1.Row <= 0)
                    return;
                EI.EIInfo mySend = new EI.EIInfo();
                efGrid2.Visible = true;
                // Doubling single quotes stops a quote inside the order number from ending the SQL
                // literal early. The statement itself is sent as the code_class value to
                // sm_acdynsql.
                string sql = "select * from vsm01 where order_no_erp = '" + efGrid1[efGrid1.Row,"order_no_erp"].ToString().Replace("'", "''") + "'";
                mySend.SetColName(1, "code_class");
                mySend.SetColVal(1, "code_class", sql);
                EI.EIInfo myGet = EI.EITuxedo.CallService("sm_acdynsql", mySend);

                // The reply is written straight into efGrid2. Its outcome message follows the same
                // three cases as the main query.
                myGet.GetBlockVal(efGrid2);

                EI.EIInfo.eiinfo_sys mySys = myGet.GetSys();
                if (mySys.flag == 0)
                    if (myGet.blk_info[0].Row != 0)
                        EFMsgInfo = mySys.msg;
                    else
                        EFMsgInfo = " 您查找的记录不存在,请重新操作。";
                else
                    if (mySys.flag != 0)
                    EFMsgInfo = " 查询失败! " + mySys.msg;

            }
            else
            {
                efGrid2.Visible = false;
            }
        }

        /// <summary>
        /// Sends only the trimmed contract number from the filter box, and ignores any grid
        /// selection.
        /// </summary>
        private void FormSMDF21_EF_DO_F3(object sender, EF.EF_Args e)
        {
            EI.EIInfo mySend = new EI.EIInfo();
            EI.EIInfo myGet;
            mySend.SetColName(1, "order_no_erp");
            mySend.SetColVal(1, "order_no_erp", ORDER_NO_ERP.EFEnterText.Trim());
            myGet = EI.EITuxedo.CallService("smdf21_incept", mySend);
            EI.EIInfo.eiinfo_sys mySys = myGet.GetSys();
            if (mySys.flag == 0)
            {
                // The record count is read from the request block, not from the reply.
                String msg = " 合同接收成功! " + mySend.blk_info[0].Row.ToString() + "条记录";
                InqueryOperation();
                EFMsgInfo = msg;
            }
            else
                EFMsgInfo = " 合同接收失败!" +mySys.msg;
        }
	}
}
