/*
 * A query-and-adjust screen for bill-of-lading plans that talks to backend services through
 * EI.EITuxedo.CallService. F2 builds a filter from four condition controls, calls smdf14_inq and
 * fills efGrid1. A click on an efGrid1 row loads that row's details into efGrid2 through
 * smdf14_inq2. F4, F9 and FA first run a pre-handler that unlocks check_option and ticks the
 * selected row. The action then sends the grid to smdf14_upd2, smdf14_rel or smdf14_bac, and on
 * success calls refresh again to reload efGrid1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EF;
using EI;
namespace SM
{
	public class FormSMDF14 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabelText IN_STOCK_NAME;
		private EF.EFLabelText OUT_STOCK_NAME;
		private EF.EFLabel efLabel6;
		private EF.EFLabel efLabel5;
		private EF.EFComboBox IN_STOCK_CODE;
		private EF.EFComboBox OUT_STOCK_CODE;
		private EF.EFComboBox DELIVY_PLAN_STATUS;
		private EF.EFLabel efLabel2;
		private EF.EFDateTimePicker REC_CREATE_TIME;
		private EF.EFLabel efLabel1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGrid efGrid1;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid2;
		/// <summary>
		/// 必须的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDF14()
		{
			//
			// Win Form 设计器支持所必需的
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
			this.efGroupBox1.Location = new System.Drawing.Point(12, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 64);
			this.efGroupBox1.TabIndex = 5;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// IN_STOCK_NAME
			// 
			this.IN_STOCK_NAME.BackColor = System.Drawing.Color.Transparent;
			this.IN_STOCK_NAME.EFArrange = EF.ArrangeMode.Horizontal;
			this.IN_STOCK_NAME.EFCname = "";
			this.IN_STOCK_NAME.EFEname = null;
			this.IN_STOCK_NAME.EFEnterText = "";
			this.IN_STOCK_NAME.EFLeaveExpression = ".*";
			this.IN_STOCK_NAME.EFLen = 32767;
			this.IN_STOCK_NAME.EFType = EF.ValueType.uStr;
			this.IN_STOCK_NAME.EFUpperCase = false;
			this.IN_STOCK_NAME.Location = new System.Drawing.Point(720, 24);
			this.IN_STOCK_NAME.Name = "IN_STOCK_NAME";
			this.IN_STOCK_NAME.Size = new System.Drawing.Size(80, 21);
			this.IN_STOCK_NAME.TabIndex = 17;
			// 
			// OUT_STOCK_NAME
			// 
			this.OUT_STOCK_NAME.BackColor = System.Drawing.Color.Transparent;
			this.OUT_STOCK_NAME.EFArrange = EF.ArrangeMode.Horizontal;
			this.OUT_STOCK_NAME.EFCname = "";
			this.OUT_STOCK_NAME.EFEname = null;
			this.OUT_STOCK_NAME.EFEnterText = "";
			this.OUT_STOCK_NAME.EFLeaveExpression = ".*";
			this.OUT_STOCK_NAME.EFLen = 32767;
			this.OUT_STOCK_NAME.EFType = EF.ValueType.uStr;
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
			this.efGroupBox2.Location = new System.Drawing.Point(12, 112);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 240);
			this.efGroupBox2.TabIndex = 6;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区1：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "2,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:S" +
				"ystem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_o" +
				"ption\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed" +
				":CenterCenter;ImageAlign:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = false;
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
			this.efGrid1.Size = new System.Drawing.Size(984, 208);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
				"\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlig" +
				"ht;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Ba" +
				"ckColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;F" +
				"oreColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkD" +
				"ark;ForeColor:White;}\t");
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
			this.efGroupBox3.Location = new System.Drawing.Point(12, 360);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1000, 288);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区2：";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid2.ColumnInfo = "2,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:S" +
				"ystem.Int32;TextAlign:RightCenter;TextAlignFixed:CenterCenter;}\t1{Width:57;Allo" +
				"wSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;AllowEdit" +
				"ing:False;DataType:System.Boolean;TextAlign:CenterCenter;TextAlignFixed:CenterC" +
				"enter;ImageAlign:CenterCenter;}\t";
			this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid2.EFAllowMenu = true;
			this.efGrid2.EFAllowMenuChoice = true;
			this.efGrid2.EFAllowMenuChoiceAll = true;
			this.efGrid2.EFAllowMenuNew = true;
			this.efGrid2.EFAllowMenuSaveAs = true;
			this.efGrid2.EFChoiceCount = 0;
			this.efGrid2.EFCols = 2;
			this.efGrid2.EFRows = 1;
			this.efGrid2.EFUserCols = 1;
			this.efGrid2.EFUserRows = 0;
			this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid2.Location = new System.Drawing.Point(16, 24);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 1;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(984, 248);
			this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{TextAlign:CenterCenter;}\tFixed{BackColor:Control;ForeColor:ControlT" +
				"ext;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:Hi" +
				"ghlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{Back" +
				"Color:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Bo" +
				"th;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlD" +
				"arkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}" +
				"\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:Contr" +
				"olDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White" +
				";}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\tCustomStyle1{ForeColor" +
				":Red;}\t");
			this.efGrid2.TabIndex = 0;
			// 
			// FormSMDF14
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDF14";
			this.Text = "按量转库计划调整及释放";
			this.Load += new System.EventHandler(this.FormSMDF14_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_DO_F4);
			this.EF_PRE_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_PRE_DO_FA);
			this.EF_PRE_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_PRE_DO_F9);
			this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_PRE_DO_F4);
			this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_CANCEL_DO_F4);
			this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_DO_F9);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_DO_F2);
			this.EF_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF14_EF_DO_FA);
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

		/// <summary>
		/// The two drop-down handlers differ only in which combo and paired name field they pass to
		/// Class1_sm.下拉列表, with the list from Class1.仓库代码 for the current EFUserId.
		/// </summary>
		private void OUT_STOCK_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.下拉列表(Class1.仓库代码(this.EFUserId), this.OUT_STOCK_CODE, this.OUT_STOCK_NAME);
			
		}

		private void IN_STOCK_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			Class1_sm.下拉列表(Class1.仓库代码(this.EFUserId), this.IN_STOCK_CODE, this.IN_STOCK_NAME);	
		}

		private void FormSMDF14_EF_DO_F2(object sender, EF.EF_Args e)
		{
			refresh();
		}

		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			refresh1();
		}
		/// <summary>
		/// Sends one request row with four filter columns. It resets efGrid2's user row count so
		/// the details of the previous plan list are dropped.
		/// </summary>
		private void refresh()
		{
			//查询计划列表
			this.efGrid2.EFUserRows = 0;
			EI.EIInfo ss = null;
			ss = new EI.EIInfo();
			ss.SetColName(1,"delivy_plan_status");
			// Only the first character of the selected item is sent, so "3 计划释放" gives "3". Empty
			// text sends an empty string.
			if(this.DELIVY_PLAN_STATUS.Text=="")
				ss.SetColVal(1,"delivy_plan_status","");
			else
				ss.SetColVal(1,"delivy_plan_status",this.DELIVY_PLAN_STATUS.Text.Substring(0,1));
			ss.SetColName(2,"rec_create_time");
			// With the checkbox cleared, a single space is sent instead of a date.
			if(this.REC_CREATE_TIME.Checked)
				ss.SetColVal(1,"rec_create_time",this.REC_CREATE_TIME.Value.ToString("yyyyMMdd"));
			else if(!this.REC_CREATE_TIME.Checked)
				ss.SetColVal(1,"rec_create_time"," ");
			ss.SetColName(3,"out_stock_code"); 
			ss.SetColVal(1,"out_stock_code",this.OUT_STOCK_CODE.Text); 
			ss.SetColName(4,"in_stock_code"); 
			ss.SetColVal(1,"in_stock_code",this.IN_STOCK_CODE.Text); 
			this.efGrid1.EFUserRows = 0;
			EI.EIInfo su = EI.EITuxedo.CallService("smdf14_inq", ss);
			su.GetBlockVal(this.efGrid1,true);
			this.efGrid1.AutoSizeCols();
			this.efGrid1.Sum("PLAN_WT");
			// Starts at column 2, which skips grid_head (0) and check_option (1) as set in the
			// designer. Every returned data column becomes read-only.
			for(int i=2;i<=this.efGrid1.EFUserCols;i++)
			{
				this.efGrid1.Cols[i].AllowEditing = false ;
				this.efGrid1.Cols[i].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			}
			EI.EIInfo.eiinfo_sys i_sys = su.GetSys();
			// A flag of 0 counts as success, and the message reports the row count of the first
			// returned block.
			if (i_sys.flag == 0)
			{
				this.EFMsgInfo = " 查询计划提单表成功! " + su.blk_info[0].Row + "条记录";
				this.efGrid2.EFUserRows = 0;
			}
			else
				this.EFMsgInfo = " 查询计划提单表失败，" + i_sys.msg;
		}
		private void refresh1()
		{
			//查询跟单明细

			int ro = 0;
			ro = this.efGrid1.Row;
			// Row 0 is the header, so a click there loads nothing.
			if(ro>0)
			{
				// When the current row index equals efGrid1.EFUserRows, the method returns without
				// querying.
				if(ro==this.efGrid1.EFUserRows)
					return;
				EI.EIInfo oo = new EI.EIInfo();
				this.efGrid2.EFUserRows = 0;
				oo.SetColName(1,"bill_of_lading_no");
				// Keys the detail query on the selected row's bill_of_lading_no, passed by column
				// index 1.
				oo.SetColVal(1,1,this.efGrid1[ro,"bill_of_lading_no"].ToString());
				EI.EIInfo sf = EI.EITuxedo.CallService("smdf14_inq2", oo);
				sf.GetBlockVal(this.efGrid2,true);
				this.efGrid2.AutoSizeCols();
				for(int h=2;h<=this.efGrid2.EFUserCols;h++)
				{
					this.efGrid2.Cols[h].AllowEditing = false ;
					// Each header cell is reset to Normal before PLAN_WT alone is given
					// CustomStyle1 below.
					this.efGrid2.SetCellStyle(0,h,this.efGrid2.Styles["Normal"]);
					
					this.efGrid2.Cols[h].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				}
				// After all detail columns are locked, only PLAN_WT stays editable. Its header
				// gets CustomStyle1, red text, to mark it as the one column users may change.
				// When the service result has no column with this name, this step is skipped.
				if (this.efGrid2.Cols["PLAN_WT"] != null)
				{
					this.efGrid2.Cols["PLAN_WT"].AllowEditing = true ;
					this.efGrid2.SetCellStyle(0,this.efGrid2.Cols["PLAN_WT"].Index,this.efGrid2.Styles["CustomStyle1"]);
				}
				

				EI.EIInfo.eiinfo_sys st = sf.GetSys();
				if (st.flag == 0)
					this.EFMsgInfo = " 查询计划合同表成功! " + sf.blk_info[0].Row + "条记录";
				else
					this.EFMsgInfo = " 查询计划合同表失败，" + st.msg;
			}
		}

		/// <summary>
		/// Needs at least one chosen efGrid2 row, and the current efGrid1 row must have status "1".
		/// Each exit path locks check_option again, undoing what the F4 pre-handler unlocked.
		/// </summary>
		private void update2()
		{
			if(this.efGrid2.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要调整的材料记录");
				this.efGrid2.Cols["check_option"].AllowEditing=false;
				return;
			}
			// Reads the status from the efGrid1 row under the cursor, not from the efGrid2 rows
			// being sent.
			if(this.efGrid1[this.efGrid1.Row,"DELIVY_PLAN_STATUS"].ToString()!="1")
			{
				MessageBox.Show("所选记录的计划状态必须为1");
				this.efGrid2.Cols["check_option"].AllowEditing=false;
				return;
			}
			EI.EIInfo i_info = new EI.EIInfo();
			i_info.SetBlockVal(this.efGrid2);
			EI.EIInfo o_info = EI.EITuxedo.CallService("smdf14_upd2", i_info);
			EI.EIInfo.eiinfo_sys sys = o_info.GetSys();
			if (sys.flag == 0)
			{
				this.refresh();
				this.EFMsgInfo = " 计划确认成功! " + sys.msg;
			}
			else
				this.EFMsgInfo = " 计划确认失败，" + sys.msg;
			this.efGrid2.Cols["check_option"].AllowEditing=false;
		}
		/// <summary>
		/// Checks every row of the block built from efGrid1. A single row whose status is not "1"
		/// stops the call before any data is sent.
		/// </summary>
		private void rel()
		{
			if(this.efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择提单记录。");
				return;
			}
			EI.EIInfo i_info = new EI.EIInfo();
			i_info.SetBlockVal(this.efGrid1);
			// Rows in the EIInfo block are numbered from 1 to blk_info[0].Row.
			for(int i=1;i<=i_info.blk_info[0].Row;i++)
			{
				if(i_info.GetColVal(i,"delivy_plan_status")!="1")
				{
					MessageBox.Show("所选记录的计划状态必须为1");
					return;
				}
			}
			EI.EIInfo o_info = EI.EITuxedo.CallService("smdf14_rel", i_info);
			EI.EIInfo.eiinfo_sys sys = o_info.GetSys();
			if (sys.flag == 0)
			{
				this.refresh();
				this.EFMsgInfo = " 计划释放成功! " + sys.msg;
			}
			else
				this.EFMsgInfo = " 计划释放失败，" + sys.msg;
		}

		/// <summary>
		/// Mirrors rel, except it requires status "3" on every row and calls smdf14_bac.
		/// </summary>
		private void bac()
		{
			if(this.efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择提单记录。");
				return;
			}
			EI.EIInfo i_info = new EI.EIInfo();
			i_info.SetBlockVal(this.efGrid1);
			for(int i=1;i<=i_info.blk_info[0].Row;i++)
			{
				if(i_info.GetColVal(i,"delivy_plan_status")!="3")
				{
					MessageBox.Show("所选记录的计划状态必须为3");
					return;
				}
			}
			EI.EIInfo o_info = EI.EITuxedo.CallService("smdf14_bac", i_info);
			EI.EIInfo.eiinfo_sys sys = o_info.GetSys();
			if (sys.flag == 0)
			{
				this.refresh();
				this.EFMsgInfo = " 计划撤销成功! " + sys.msg;
			}
			else
				this.EFMsgInfo = " 计划撤销失败，" + sys.msg;
		}

		private void FormSMDF14_EF_DO_F4(object sender, EF.EF_Args e)
		{
			this.update2();
		}

		private void FormSMDF14_Load(object sender, System.EventArgs e)
		{
			// Spill merging lets long text in efGrid1 cells flow into empty neighbouring cells.
			this.efGrid1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
		}

		/// <summary>
		/// Unlocks check_option and ticks the RowSel row only when efGrid2 has data. Otherwise it
		/// only shows a prompt.
		/// </summary>
		private void FormSMDF14_EF_PRE_DO_F4(object sender, EF.EF_Args e)
		{
			if(this.efGrid2.EFUserRows>0)
				this.efGrid2.Cols["check_option"].AllowEditing=true;
			else
				MessageBox.Show("请先查询提单记录，然后才能计划确认修改。");
			if(this.efGrid2.EFUserRows>0)
				this.efGrid2[this.efGrid2.RowSel,"check_option"]=true;
		}

		/// <summary>
		/// A cancelled F4 locks the check column again, as update2 does.
		/// </summary>
		private void FormSMDF14_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
		{
			this.efGrid2.Cols["check_option"].AllowEditing=false;
		}

		private void FormSMDF14_EF_DO_F9(object sender, EF.EF_Args e)
		{
			this.rel();
		}

		private void FormSMDF14_EF_DO_FA(object sender, EF.EF_Args e)
		{
			this.bac();
		}

		/// <summary>
		/// Ticking the RowSel row means the release starts with at least one chosen row once
		/// efGrid1 has data.
		/// </summary>
		private void FormSMDF14_EF_PRE_DO_F9(object sender, EF.EF_Args e)
		{
			if(this.efGrid1.EFUserRows>0)
				this.efGrid1[this.efGrid1.RowSel,"check_option"]=true;
			if(this.efGrid1.EFUserRows>0)
				this.efGrid1.Cols["check_option"].AllowEditing=true;
			else
				MessageBox.Show("请先查询提单记录，然后才能释放。");
		}

		/// <summary>
		/// Same preparation as F9, but for the rollback run by bac.
		/// </summary>
		private void FormSMDF14_EF_PRE_DO_FA(object sender, EF.EF_Args e)
		{
			if(this.efGrid1.EFUserRows>0)
				this.efGrid1[this.efGrid1.RowSel,"check_option"]=true;
			if(this.efGrid1.EFUserRows>0)
				this.efGrid1.Cols["check_option"].AllowEditing=true;
			else
				MessageBox.Show("请先查询提单记录，然后才能回退。");
		}
	}
}
