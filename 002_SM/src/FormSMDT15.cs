/*
 * Lets a user query delivery plans (bills of lading) by stock area, transport mode and plan date,
 * then release or roll back the selected ones through remote service calls. Query results fill
 * efGrid1; double-clicking a row loads that plan's materials into efGrid2, and checked materials
 * there can be sent for adjustment. The function keys dispatch the work: F2 queries, F3 releases,
 * F5 rolls back, F4 adjusts materials and F8 prints. After a successful release, rollback or
 * adjustment, the matching query reruns so the grids show the new state. When another form opens
 * this one, the shared EF_Args parameters seed the filters and a query runs at once.
 */
#define MIS_LOCAL
#define D_DATE
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;

namespace SM
{
	public class FormSMDT15 : EFForm
	{
		private EFGroupBox efGroupBox1;
		private EFRadioButton efRadioButton2;
		private EFRadioButton efRadioButton1;
		private EFLabel efLabel3;
		private EFLabel efLabel1;
		private EFComboBox TRNP_CODE_ACT;
		private EFLabel efLabel4;
		private EFComboBox OUT_STOCK_CODE;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFDateTimePicker REC_CREATE_TIME;
		private EFLabelText efLabelText1;
		private EFLabelText efLabelText2;
		private EFGrid efGrid2;
    private EFLabelText delivy_remark;
    private EFGroupBox efGroupBox4;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDT15()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      this.efGroupBox1 = new EF.EFGroupBox(this.components);
      this.efLabelText2 = new EF.EFLabelText();
      this.efLabelText1 = new EF.EFLabelText();
      this.efLabel4 = new EF.EFLabel();
      this.OUT_STOCK_CODE = new EF.EFComboBox(this.components);
      this.REC_CREATE_TIME = new EF.EFDateTimePicker();
      this.efLabel3 = new EF.EFLabel();
      this.efLabel1 = new EF.EFLabel();
      this.TRNP_CODE_ACT = new EF.EFComboBox(this.components);
      this.efRadioButton2 = new EF.EFRadioButton(this.components);
      this.efRadioButton1 = new EF.EFRadioButton(this.components);
      this.efGroupBox2 = new EF.EFGroupBox(this.components);
      this.efGrid2 = new EF.EFGrid(this.components);
      this.efGrid1 = new EF.EFGrid(this.components);
      this.delivy_remark = new EF.EFLabelText();
      this.efGroupBox4 = new EF.EFGroupBox(this.components);
      this.efGroupBox1.SuspendLayout();
      this.efGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
      this.efGroupBox4.SuspendLayout();
      this.SuspendLayout();
      // 
      // efGroupBox1
      // 
      this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
      this.efGroupBox1.Controls.Add(this.efLabelText2);
      this.efGroupBox1.Controls.Add(this.efLabelText1);
      this.efGroupBox1.Controls.Add(this.efLabel4);
      this.efGroupBox1.Controls.Add(this.OUT_STOCK_CODE);
      this.efGroupBox1.Controls.Add(this.REC_CREATE_TIME);
      this.efGroupBox1.Controls.Add(this.efLabel3);
      this.efGroupBox1.Controls.Add(this.efLabel1);
      this.efGroupBox1.Controls.Add(this.TRNP_CODE_ACT);
      this.efGroupBox1.Controls.Add(this.efRadioButton2);
      this.efGroupBox1.Controls.Add(this.efRadioButton1);
      this.efGroupBox1.DockPadding.Bottom = 2;
      this.efGroupBox1.DockPadding.Left = 2;
      this.efGroupBox1.DockPadding.Right = 2;
      this.efGroupBox1.DockPadding.Top = 22;
      this.efGroupBox1.Location = new System.Drawing.Point(8, 56);
      this.efGroupBox1.Name = "efGroupBox1";
      this.efGroupBox1.Size = new System.Drawing.Size(968, 72);
      this.efGroupBox1.TabIndex = 4;
      this.efGroupBox1.TabStop = false;
      this.efGroupBox1.Text = "查询条件";
      // 
      // efLabelText2
      // 
      this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
      this.efLabelText2.EFArrange = EF.ArrangeMode.Row;
      this.efLabelText2.EFCname = "";
      this.efLabelText2.EFEname = null;
      this.efLabelText2.EFEnterText = "";
      this.efLabelText2.EFLeaveExpression = ".*";
      this.efLabelText2.EFLen = 12;
      this.efLabelText2.EFType = EF.ValueType.Const;
      this.efLabelText2.EFUpperCase = false;
      this.efLabelText2.Location = new System.Drawing.Point(408, 32);
      this.efLabelText2.Name = "efLabelText2";
      this.efLabelText2.Size = new System.Drawing.Size(104, 21);
      this.efLabelText2.TabIndex = 23;
      // 
      // efLabelText1
      // 
      this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
      this.efLabelText1.EFArrange = EF.ArrangeMode.Row;
      this.efLabelText1.EFCname = "";
      this.efLabelText1.EFEname = null;
      this.efLabelText1.EFEnterText = "";
      this.efLabelText1.EFLeaveExpression = ".*";
      this.efLabelText1.EFLen = 12;
      this.efLabelText1.EFType = EF.ValueType.Const;
      this.efLabelText1.EFUpperCase = false;
      this.efLabelText1.Location = new System.Drawing.Point(144, 32);
      this.efLabelText1.Name = "efLabelText1";
      this.efLabelText1.Size = new System.Drawing.Size(104, 21);
      this.efLabelText1.TabIndex = 22;
      // 
      // efLabel4
      // 
      this.efLabel4.BackColor = System.Drawing.Color.Transparent;
      this.efLabel4.Location = new System.Drawing.Point(24, 32);
      this.efLabel4.Name = "efLabel4";
      this.efLabel4.Size = new System.Drawing.Size(48, 20);
      this.efLabel4.TabIndex = 15;
      this.efLabel4.Text = "库区：";
      // 
      // OUT_STOCK_CODE
      // 
      this.OUT_STOCK_CODE.EFCname = "";
      this.OUT_STOCK_CODE.EFDropDown = true;
      this.OUT_STOCK_CODE.Location = new System.Drawing.Point(72, 32);
      this.OUT_STOCK_CODE.MaxLength = 4;
      this.OUT_STOCK_CODE.Name = "OUT_STOCK_CODE";
      this.OUT_STOCK_CODE.Size = new System.Drawing.Size(72, 20);
      this.OUT_STOCK_CODE.TabIndex = 14;
      this.OUT_STOCK_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.OUT_STOCK_CODE_EFDropDownEvent);
      // 
      // REC_CREATE_TIME
      // 
      this.REC_CREATE_TIME.Checked = false;
      this.REC_CREATE_TIME.CustomFormat = "yyyyMMdd";
      this.REC_CREATE_TIME.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.REC_CREATE_TIME.Location = new System.Drawing.Point(624, 32);
      this.REC_CREATE_TIME.Name = "REC_CREATE_TIME";
      this.REC_CREATE_TIME.ShowCheckBox = true;
      this.REC_CREATE_TIME.Size = new System.Drawing.Size(112, 21);
      this.REC_CREATE_TIME.TabIndex = 13;
      // 
      // efLabel3
      // 
      this.efLabel3.BackColor = System.Drawing.Color.Transparent;
      this.efLabel3.Location = new System.Drawing.Point(520, 32);
      this.efLabel3.Name = "efLabel3";
      this.efLabel3.Size = new System.Drawing.Size(96, 20);
      this.efLabel3.TabIndex = 12;
      this.efLabel3.Text = "计划编制日期：";
      // 
      // efLabel1
      // 
      this.efLabel1.BackColor = System.Drawing.Color.Transparent;
      this.efLabel1.Location = new System.Drawing.Point(256, 32);
      this.efLabel1.Name = "efLabel1";
      this.efLabel1.Size = new System.Drawing.Size(72, 20);
      this.efLabel1.TabIndex = 11;
      this.efLabel1.Text = "运输方式：";
      // 
      // TRNP_CODE_ACT
      // 
      this.TRNP_CODE_ACT.EFCname = "";
      this.TRNP_CODE_ACT.EFDropDown = true;
      this.TRNP_CODE_ACT.Location = new System.Drawing.Point(336, 32);
      this.TRNP_CODE_ACT.MaxLength = 5;
      this.TRNP_CODE_ACT.Name = "TRNP_CODE_ACT";
      this.TRNP_CODE_ACT.Size = new System.Drawing.Size(72, 20);
      this.TRNP_CODE_ACT.TabIndex = 10;
      this.TRNP_CODE_ACT.EFDropDownEvent += new EF.EFDropDownEventHandler(this.TRNP_CODE_ACT_EFDropDownEvent);
      // 
      // efRadioButton2
      // 
      this.efRadioButton2.Location = new System.Drawing.Point(856, 32);
      this.efRadioButton2.Name = "efRadioButton2";
      this.efRadioButton2.TabIndex = 1;
      this.efRadioButton2.Text = "可回退提单";
      this.efRadioButton2.Click += new System.EventHandler(this.efRadioButton2_Click);
      // 
      // efRadioButton1
      // 
      this.efRadioButton1.Location = new System.Drawing.Point(744, 32);
      this.efRadioButton1.Name = "efRadioButton1";
      this.efRadioButton1.TabIndex = 0;
      this.efRadioButton1.Text = "可释放提单";
      this.efRadioButton1.Click += new System.EventHandler(this.efRadioButton1_Click);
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
      this.efGroupBox2.Location = new System.Drawing.Point(8, 216);
      this.efGroupBox2.Name = "efGroupBox2";
      this.efGroupBox2.Size = new System.Drawing.Size(968, 416);
      this.efGroupBox2.TabIndex = 5;
      this.efGroupBox2.TabStop = false;
      this.efGroupBox2.Text = "多记录显示区";
      // 
      // efGrid2
      // 
      this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
      this.efGrid2.ColumnInfo = "8,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\"" +
          ";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageA" +
          "lign:CenterCenter;}\t2{Width:76;Name:\"cust_mat_no\";Caption:\"材料号\";AllowEdit" +
          "ing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{Width:68;Name" +
          ":\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter" +
          ";}\t4{Width:74;Name:\"mat_net_wt\";Caption:\"重量\";AllowEditing:False;DataType:S" +
          "ystem.Decimal;TextAlignFixed:CenterCenter;}\t5{Width:88;Name:\"mat_num\";Caption" +
          ":\"支数\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Width:85;Name:\"trn" +
          "p_code_act\";Caption:\"运输方式\";AllowEditing:False;TextAlignFixed:CenterCenter;" +
          "}\t7{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:CenterCenter;}\t";
      this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
      this.efGrid2.EFAllowMenu = true;
      this.efGrid2.EFAllowMenuChoice = true;
      this.efGrid2.EFAllowMenuChoiceAll = true;
      this.efGrid2.EFAllowMenuNew = false;
      this.efGrid2.EFAllowMenuSaveAs = true;
      this.efGrid2.EFChoiceCount = 0;
      this.efGrid2.EFCols = 8;
      this.efGrid2.EFRows = 1;
      this.efGrid2.EFUserCols = 7;
      this.efGrid2.EFUserRows = 0;
      this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.efGrid2.Location = new System.Drawing.Point(16, 248);
      this.efGrid2.Name = "efGrid2";
      this.efGrid2.Rows.Count = 1;
      this.efGrid2.ShowCursor = true;
      this.efGrid2.Size = new System.Drawing.Size(936, 168);
      this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
          "\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlig" +
          "ht;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWo" +
          "rkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCol" +
          "or:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Bac" +
          "kColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;Fo" +
          "reColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal" +
          "4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDa" +
          "rk;ForeColor:White;}\t");
      this.efGrid2.TabIndex = 7;
      // 
      // efGrid1
      // 
      this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
      this.efGrid1.ColumnInfo = "13,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\"" +
          ";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageA" +
          "lign:CenterCenter;}\t2{Width:119;Name:\"bill_of_lading_no\";Caption:\"提单号\";Allo" +
          "wEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:Ce" +
          "nterCenter;}\t3{Width:102;Name:\"trnp_code_act\";Caption:\"运输方式\";AllowEditing" +
          ":False;TextAlignFixed:CenterCenter;}\t4{Width:95;Name:\"out_stock_code\";Caption" +
          ":\"库区\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;Im" +
          "ageAlign:CenterCenter;}\t5{Width:107;Name:\"plan_wt\";Caption:\"提单重量\";AllowEdit" +
          "ing:False;TextAlignFixed:CenterCenter;}\t6{Width:87;Name:\"plan_num\";Caption:\"提" +
          "单件数\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Width:120;Name:\"plan_" +
          "start_time\";Caption:\"提单开始执行时间\";AllowEditing:False;TextAlign:CenterCenter;Te" +
          "xtAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t8{Width:98;Name:\"exec_cycle" +
          "\";Caption:\"执行周期\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t9{Width:134;" +
          "Name:\"delivy_plan_status\";Caption:\"提单状态\";AllowEditing:False;TextAlignFixed:C" +
          "enterCenter;}\t10{Name:\"consign_user_name\";Caption:\"收货用户\";TextAlign:LeftCent" +
          "er;TextAlignFixed:CenterCenter;}\t11{Name:\"delivy_place_name\";Caption:\"交货地点" +
          "\";TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t12{Name:\"private_route_nam" +
          "e\";Caption:\"专用线\";TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t";
      this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
      this.efGrid1.EFAllowMenu = true;
      this.efGrid1.EFAllowMenuChoice = true;
      this.efGrid1.EFAllowMenuChoiceAll = true;
      this.efGrid1.EFAllowMenuNew = false;
      this.efGrid1.EFAllowMenuSaveAs = true;
      this.efGrid1.EFChoiceCount = 0;
      this.efGrid1.EFCols = 13;
      this.efGrid1.EFRows = 1;
      this.efGrid1.EFUserCols = 12;
      this.efGrid1.EFUserRows = 0;
      this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.efGrid1.Location = new System.Drawing.Point(16, 24);
      this.efGrid1.Name = "efGrid1";
      this.efGrid1.Rows.Count = 1;
      this.efGrid1.ShowCursor = true;
      this.efGrid1.Size = new System.Drawing.Size(936, 224);
      this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
          "\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlig" +
          "ht;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWo" +
          "rkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCol" +
          "or:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Bac" +
          "kColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;Fo" +
          "reColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal" +
          "4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDa" +
          "rk;ForeColor:White;}\t");
      this.efGrid1.TabIndex = 6;
      this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
      // 
      // delivy_remark
      // 
      this.delivy_remark.BackColor = System.Drawing.Color.Transparent;
      this.delivy_remark.EFArrange = EF.ArrangeMode.Row;
      this.delivy_remark.EFCname = "备注";
      this.delivy_remark.EFEname = null;
      this.delivy_remark.EFEnterText = "";
      this.delivy_remark.EFLeaveExpression = ".*";
      this.delivy_remark.EFLen = 32767;
      this.delivy_remark.EFType = EF.ValueType.Const;
      this.delivy_remark.EFUpperCase = false;
      this.delivy_remark.Location = new System.Drawing.Point(24, 32);
      this.delivy_remark.Name = "delivy_remark";
      this.delivy_remark.Size = new System.Drawing.Size(648, 21);
      this.delivy_remark.TabIndex = 3;
      // 
      // efGroupBox4
      // 
      this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
      this.efGroupBox4.Controls.Add(this.delivy_remark);
      this.efGroupBox4.DockPadding.Bottom = 2;
      this.efGroupBox4.DockPadding.Left = 2;
      this.efGroupBox4.DockPadding.Right = 2;
      this.efGroupBox4.DockPadding.Top = 22;
      this.efGroupBox4.Location = new System.Drawing.Point(8, 136);
      this.efGroupBox4.Name = "efGroupBox4";
      this.efGroupBox4.Size = new System.Drawing.Size(992, 64);
      this.efGroupBox4.TabIndex = 7;
      this.efGroupBox4.TabStop = false;
      this.efGroupBox4.Text = "计划释放";
      // 
      // FormSMDT15
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(1016, 734);
      this.Controls.Add(this.efGroupBox4);
      this.Controls.Add(this.efGroupBox2);
      this.Controls.Add(this.efGroupBox1);
      this.Name = "FormSMDT15";
      this.Text = "发货计划释放";
      this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDT15_EF_START_FORM_BY_EF);
      this.Load += new System.EventHandler(this.FormSMDT15_Load);
      this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT15_EF_DO_F4);
      this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT15_EF_DO_F5);
      this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT15_EF_DO_F2);
      this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT15_EF_DO_F3);
      this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT15_EF_DO_F8);
      this.Controls.SetChildIndex(this.efGroupBox1, 0);
      this.Controls.SetChildIndex(this.efGroupBox2, 0);
      this.Controls.SetChildIndex(this.efGroupBox4, 0);
      this.efGroupBox1.ResumeLayout(false);
      this.efGroupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
      this.efGroupBox4.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

		private void FormSMDT15_Load(object sender, System.EventArgs e)
		{
      // Ties a code lookup to each of three efGrid1 columns: value set SM23 for transport mode, a
      // TSMDTA4 query for stock area, and value set SM22 for plan status.
      Class1_sm.tep0002_Hashtable("SM23", efGrid1, "trnp_code_act");
      string xx1 = "SELECT STOCK_CODE , STOCK_NAME FROM TSMDTA4";
      Class1_sm.acdynsql_Hashtable(xx1, efGrid1, "out_stock_code");

      Class1_sm.tep0002_Hashtable("SM22", efGrid1, "delivy_plan_status");
		}

		private void FormSMDT15_EF_DO_F2(object sender, EF_Args e)
		{
			InqueryOperation();
		}

		private void FormSMDT15_EF_DO_F3(object sender, EF_Args e)
		{
			FormRelease();
		}

		private void FormSMDT15_EF_DO_F5(object sender, EF_Args e)
		{
			FormCancel();
		}

		private void OUT_STOCK_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Builds the stock-area list from the codes returned for the current EFUserId, passing
			// efLabelText1 along with the combo box.
			Class1_sm.下拉列表(Class1.仓库代码(this.EFUserId),OUT_STOCK_CODE,efLabelText1);
		}

		private void efRadioButton1_Click(object sender, System.EventArgs e)
		{
			// The query runs only once a status radio button is checked, because InqueryOperation
			// refuses to run without one.
			if (efRadioButton1.Checked || efRadioButton2.Checked)
			{	
				InqueryOperation();
			}
		}

		private void efRadioButton2_Click(object sender, System.EventArgs e)
		{
			if (efRadioButton1.Checked || efRadioButton2.Checked)
			{	
				InqueryOperation();
			}
	

		}

		private void TRNP_CODE_ACT_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.读取值集代码("SM23",TRNP_CODE_ACT,efLabelText2);
		}

		/// <summary>
		/// Sends one request row holding the four filters to smdt15_inq and shows the reply in
		/// efGrid1.
		/// </summary>
		private void InqueryOperation()
		{
			//读站台输入
			EIInfo info_in = new EIInfo();
			info_in.SetColName(1, "OUT_STOCK_CODE");
			info_in.SetColVal(1,"OUT_STOCK_CODE",OUT_STOCK_CODE.Text);
			info_in.SetColName(2, "TRNP_CODE_ACT");
			info_in.SetColVal(1,"TRNP_CODE_ACT",TRNP_CODE_ACT.Text);		
			info_in.SetColName(3, "REC_CREATE_TIME");

			// With the date box unchecked, an empty string is sent instead of the picker value.
			if (this.REC_CREATE_TIME.Checked == true ) 
			{
				info_in.SetColVal(1,"REC_CREATE_TIME",this.REC_CREATE_TIME.Value.ToString("yyyyMMdd"));
			}
			else
			{
				info_in.SetColVal(1,"REC_CREATE_TIME","");
			}

			// Maps the radio buttons to a status code: efRadioButton1 gives '2' and efRadioButton2
			// gives '3'. If both were checked, the later test wins and '3' is sent. If neither is
			// checked, s1 stays '0' and no service call is made.
			char  s1 = '0';
			if(efRadioButton1.Checked)
				s1 = '2';
			if(efRadioButton2.Checked)
				s1 = '3';
			if (s1 == '0')
			{
				MessageBox.Show("请选择提单状态");
				return;
			}
				
			info_in.SetColName(4, "delivy_plan_status");
			info_in.SetColVal(1,"delivy_plan_status",s1);

			EIInfo info_out = EITuxedo.CallService("smdt15_inq", info_in ); 

			//按列显示
			info_out.GetBlockVal( efGrid1 );
			// The old material rows belonged to a plan row that the new results replace, so
			// efGrid2 is cleared.
			efGrid1.AutoSizeCols();
			//清空存货grid
			efGrid2.EFUserRows = 0;

			EIInfo.eiinfo_sys sys_out = info_out.GetSys(); 
			// A flag of 0 with zero returned rows counts as "not found" rather than as a success.
			if( sys_out.flag == 0 )
			{
				if (info_out.blk_info[0].Row != 0)
				{
					EFMsgInfo = sys_out.msg;
				}
				else
				{
					EFMsgInfo = " 您查找的记录不存在,请重新操作。";
				}
			}
			else
			{
				EFMsgInfo = " 查询失败! " + sys_out.msg;
			}
			return;
		}

		/// <summary>
		/// Packs every checked efGrid1 row into consecutive request rows, all carrying the same
		/// remark. sendIndex starts at 1 and ends one past the last filled row. For example, if
		/// rows 2 and 5 are checked, they become request rows 1 and 2, sendIndex ends at 3, and the
		/// message reports 2 records.
		/// </summary>
		private void FormRelease()
		{
			EIInfo info_in = new EIInfo();
			EIInfo info_out;
			int i = 1;
			int sendIndex = 1;

			info_in.SetColName(1, "bill_of_lading_no");
			info_in.SetColName(2, "delivy_plan_status");
			info_in.SetColName(3, "plan_wt");
			info_in.SetColName(4, "plan_num");
			info_in.SetColName(5, "delivy_remark");


			for (; i <= this.efGrid1.EFUserRows; i++)
			{

				if (efGrid1.GetData(i, "check_option").ToString() == "True")
				{
					info_in.SetColVal(sendIndex,1,efGrid1[i, "bill_of_lading_no"].ToString());
					info_in.SetColVal(sendIndex,2,efGrid1[i, "delivy_plan_status"].ToString());
					// double.Parse throws if the plan weight or count cell holds text that is not
					// numeric.
					info_in.SetColVal(sendIndex,3,double.Parse(efGrid1[i, "plan_wt"].ToString()));
					info_in.SetColVal(sendIndex,4,double.Parse(efGrid1[i, "plan_num"].ToString()));
					info_in.SetColVal(sendIndex,5,this.delivy_remark.EFEnterText.ToString());
					sendIndex ++;
				}

			}
			if (sendIndex > 1)
			{
				info_out = EITuxedo.CallService("smdt15_res", info_in ); 
				EIInfo.eiinfo_sys sys_out = info_out.GetSys(); 

				if( sys_out.flag == 0 )
				{
					EFMsgInfo = " 释放提单成功! " + (sendIndex-1).ToString() + "条记录";
					String xx = " 释放提单成功! " + (sendIndex-1).ToString() + "条记录";
					// The requery overwrites EFMsgInfo, so the success text is assigned again
					// after it.
					InqueryOperation();
					EFMsgInfo = xx;
				}
				else
				{
					EFMsgInfo = " 释放提单失败!" + sys_out.msg;
					String xx = " 释放提单失败!" + sys_out.msg;
				}

			}
			else
				MessageBox.Show("请选择要释放的提单纪录");
		}

		/// <summary>
		/// Works like FormRelease but sends no remark column and calls smdt15_unres.
		/// </summary>
		private void FormCancel()
		{
			EIInfo info_in = new EIInfo();
			EIInfo info_out;
			int i = 1;
			int sendIndex = 1;

			info_in.SetColName(1, "bill_of_lading_no");
			info_in.SetColName(2, "delivy_plan_status");
			info_in.SetColName(3, "plan_wt");
			info_in.SetColName(4, "plan_num");

			for (; i <= this.efGrid1.EFUserRows; i++)
			{
				if (efGrid1.GetData(i, "check_option").ToString() == "True")
				{
					info_in.SetColVal(sendIndex,1,efGrid1[i, "bill_of_lading_no"].ToString());
					info_in.SetColVal(sendIndex,2,efGrid1[i, "delivy_plan_status"].ToString());
					info_in.SetColVal(sendIndex,3,double.Parse(efGrid1[i, "plan_wt"].ToString()));
					info_in.SetColVal(sendIndex,4,double.Parse(efGrid1[i, "plan_num"].ToString()));
					sendIndex ++;
				}
			}

			if (sendIndex > 1)
			{
				
				info_out = EITuxedo.CallService("smdt15_unres", info_in ); 
				EIInfo.eiinfo_sys sys_out = info_out.GetSys(); 

				if( sys_out.flag == 0 )
				{
					EFMsgInfo = "回退提单成功! " + (sendIndex-1).ToString() + "条记录";
					InqueryOperation();
					String xx = " 回退提单成功! " + (sendIndex-1).ToString() + "条记录";
					EFMsgInfo = xx;

				}
				else
				{
					EFMsgInfo = " 回退提单失败!" + sys_out.msg;
					String xx = " 回退提单失败!" + sys_out.msg;
				}
			}
			else
				MessageBox.Show("请选择要回退的提单纪录");
		}

		private void FormSMDT15_EF_DO_F8(object sender, EF_Args e)
		{
			PrintOperation();
		}

		/// <summary>
		/// Printing needs at least one chosen row and the second status radio button checked. The
		/// whole efGrid1 block is then handed to form SMDTR through the static
		/// EF_Args.common_object_1.
		/// </summary>
		private void PrintOperation()
		{
			if(efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要打印的提货单。");
				return;
			}
			if(!efRadioButton2.Checked)
			{
				MessageBox.Show("释放的提单才能打印");
				return;
			}
			else
			{
				EIInfo info_in=new EIInfo();
				info_in.SetBlockVal(efGrid1);
				EF_Args.common_object_1=info_in;
				this.EFCallForm("SMDTR");
			}
		}

	
		private void efGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			InqueryOperation1();
		}
		private void InqueryOperation1()
		{
			int rowIndex = 0;
			// Row 0 is the fixed header row, so only a data row passes the check below.
			rowIndex = (this.efGrid1 as C1.Win.C1FlexGrid.C1FlexGrid).Row;
			if (rowIndex > 0)
			{

				EIInfo info_in = new EIInfo();
				//清空
				efGrid2.EFUserRows = 0;

				info_in.SetColName(1, "bill_of_lading_no");
				info_in.SetColVal(1,1,efGrid1[rowIndex, "bill_of_lading_no"].ToString());
				EIInfo info_out = EITuxedo.CallService("smdt13_inq", info_in ); 

				//按列显示
				info_out.GetBlockVal( efGrid2 );
				efGrid2.AutoSizeCols();
				EIInfo.eiinfo_sys sys_out = info_out.GetSys(); 
				if( sys_out.flag == 0 )
					EFMsgInfo = " 查询计划材料成功! " + info_out.blk_info[0].Row + "条记录";
				else
					EFMsgInfo = " 查询计划材料失败，" + sys_out.msg;
		
			}
		}

		/// <summary>
		/// Sends the cust_mat_no of each checked efGrid2 row to smdt13_del. On success it reloads
		/// efGrid2 through InqueryOperation1, which reads efGrid1's current row, so that row must
		/// still be selected.
		/// </summary>
		private void DeleteOperation()
		{
			if (efGrid2.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要调整的材料号");
				return;
			}
			EIInfo info_in = new EIInfo();
			EIInfo info_out;
			int i = 1;
			int sendIndex = 1;

			info_in.SetColName(1, "cust_mat_no");

			for (; i <= this.efGrid2.EFUserRows; i++)
			{
				if (efGrid2.GetData(i, "check_option").ToString() == "True")
				{
					info_in.SetColVal(sendIndex,1,efGrid2[i, "cust_mat_no"].ToString());
					sendIndex ++;
				}
			}

			//调用服务

			info_out = EITuxedo.CallService("smdt13_del", info_in ); 
			EIInfo.eiinfo_sys sys_out = info_out.GetSys(); 

			if( sys_out.flag == 0 )
			{
				InqueryOperation1();
				EFMsgInfo = " 材料调整成功! " + sys_out.msg;

			}
			else
				EFMsgInfo = " 材料调整失败，" + sys_out.msg;

		}

		private void FormSMDT15_EF_DO_F4(object sender, EF_Args e)
		{
			DeleteOperation();	
		}

		/// <summary>
		/// Runs when another form opens this one. It copies the stock and transport codes from the
		/// shared EF_Args parameters and selects the first status before querying, so the query
		/// always has a status to send.
		/// </summary>
		private void FormSMDT15_EF_START_FORM_BY_EF(object sender, EF_Args i_args)
		{
			OUT_STOCK_CODE.Text = EF_Args.common_parameter_1;
			TRNP_CODE_ACT.Text = EF_Args.common_parameter_2;
			this.efRadioButton1.Checked = true;
			InqueryOperation();
		
		}

	}
}
