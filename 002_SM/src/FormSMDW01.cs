/*
 * Query screen for plans and bills of lading. F2 sends the selected warehouse code and an optional
 * date range to the "smdw01_inq" service and loads the result into the grid. On load, code-to-text
 * mappings are set up for the stock, status and transport columns. Double-clicking a row opens a
 * detail dialog chosen from that row's quantity flag and bill-number prefix, then re-runs the
 * query. F7 packs the chosen rows into EF_Args.common_object_1, the slot FormSMDTR reads, and
 * calls the print form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using EF;
using NEF;
using EI;
using C1.Win.C1FlexGrid;

namespace SM
{
	public class FormSMDW01 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFComboBox STOCK_CODE;
		private EF.EFLabel efLabel1;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText STOCK_NAME;
		private EF.EFLabel efLabel4;
		private EF.EFDateTimePicker date_to;
		private EF.EFDateTimePicker date_from;
		private EF.EFLabel efLabel5;
		private System.ComponentModel.IContainer components = null;
	
		public FormSMDW01()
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
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.efLabel4 = new EF.EFLabel();
			this.date_to = new EF.EFDateTimePicker();
			this.date_from = new EF.EFDateTimePicker();
			this.efLabel5 = new EF.EFLabel();
			this.STOCK_NAME = new EF.EFLabelText();
			this.efLabel1 = new EF.EFLabel();
			this.STOCK_CODE = new EF.EFComboBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efLabel4);
			this.efGroupBox1.Controls.Add(this.date_to);
			this.efGroupBox1.Controls.Add(this.date_from);
			this.efGroupBox1.Controls.Add(this.efLabel5);
			this.efGroupBox1.Controls.Add(this.STOCK_NAME);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.STOCK_CODE);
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
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(544, 24);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(16, 23);
			this.efLabel4.TabIndex = 24;
			this.efLabel4.Text = "至";
			// 
			// date_to
			// 
			this.date_to.Checked = false;
			this.date_to.CustomFormat = "yyyyMMdd";
			this.date_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.date_to.Location = new System.Drawing.Point(568, 24);
			this.date_to.Name = "date_to";
			this.date_to.ShowCheckBox = true;
			this.date_to.Size = new System.Drawing.Size(104, 21);
			this.date_to.TabIndex = 23;
			// 
			// date_from
			// 
			this.date_from.Checked = false;
			this.date_from.CustomFormat = "yyyyMMdd";
			this.date_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.date_from.Location = new System.Drawing.Point(440, 24);
			this.date_from.Name = "date_from";
			this.date_from.ShowCheckBox = true;
			this.date_from.Size = new System.Drawing.Size(96, 21);
			this.date_from.TabIndex = 22;
			// 
			// efLabel5
			// 
			this.efLabel5.BackColor = System.Drawing.Color.Transparent;
			this.efLabel5.Location = new System.Drawing.Point(352, 24);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(80, 23);
			this.efLabel5.TabIndex = 21;
			this.efLabel5.Text = "计划执行日期";
			// 
			// STOCK_NAME
			// 
			this.STOCK_NAME.BackColor = System.Drawing.Color.Transparent;
			this.STOCK_NAME.EFArrange = EF.ArrangeMode.Horizontal;
			this.STOCK_NAME.EFCname = "";
			this.STOCK_NAME.EFEname = null;
			this.STOCK_NAME.EFEnterText = "";
			this.STOCK_NAME.EFLeaveExpression = ".*";
			this.STOCK_NAME.EFLen = 32767;
			this.STOCK_NAME.EFType = EF.ValueType.ISSTRINGS;
			this.STOCK_NAME.EFUpperCase = false;
			this.STOCK_NAME.Location = new System.Drawing.Point(192, 24);
			this.STOCK_NAME.Name = "STOCK_NAME";
			this.STOCK_NAME.Size = new System.Drawing.Size(120, 21);
			this.STOCK_NAME.TabIndex = 2;
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(32, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(72, 23);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "仓库代码：";
			// 
			// STOCK_CODE
			// 
			this.STOCK_CODE.EFCname = "";
			this.STOCK_CODE.EFDropDown = true;
			this.STOCK_CODE.Location = new System.Drawing.Point(112, 24);
			this.STOCK_CODE.Name = "STOCK_CODE";
			this.STOCK_CODE.Size = new System.Drawing.Size(72, 20);
			this.STOCK_CODE.TabIndex = 0;
			this.STOCK_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.STOCK_CODE_EFDropDownEvent);
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "19,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
				"ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Cent" +
				"erCenter;ImageAlign:CenterCenter;}\t2{Name:\"delivy_plan_no\";Caption:\"计划号\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t3{Name:\"bill_of_lading_no\";Caption:\"" +
				"提单号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"out_stock_code\";" +
				"Caption:\"原库区\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"in_stock" +
				"_code\";Caption:\"目的库区\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"c" +
				"onsign_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFixed:CenterCente" +
				"r;}\t7{Name:\"consign_user_code\";Caption:\"收货单位代码\";Visible:False;}\t8{Name:\"tr" +
				"np_code_act\";Caption:\"运输方式\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
				"9{Name:\"delivy_place_name\";Caption:\"交货地点\";AllowEditing:False;TextAlignFixed:C" +
				"enterCenter;}\t10{Name:\"plan_wt\";Caption:\"计划量\";AllowEditing:False;TextAlignFix" +
				"ed:CenterCenter;}\t11{Name:\"plan_num\";Caption:\"计划件数\";AllowEditing:False;TextAl" +
				"ignFixed:CenterCenter;}\t12{Name:\"finish_wt\";Caption:\"完成量\";AllowEditing:False;" +
				"TextAlignFixed:CenterCenter;}\t13{Name:\"finish_num\";Caption:\"完成件数\";AllowEditing" +
				":False;TextAlignFixed:CenterCenter;}\t14{Name:\"move_out_wt\";Caption:\"转出量\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t15{Name:\"move_out_num\";Caption:\"转" +
				"出件数\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t16{Name:\"delivy_plan_sta" +
				"tus\";Caption:\"计划状态\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t17{Name:" +
				"\"plan_start_time\";Caption:\"计划执行日期\";AllowEditing:False;TextAlignFixed:CenterCe" +
				"nter;}\t18{Name:\"delivy_qty_flag\";Caption:\"按量发货标志\";AllowEditing:False;TextAlig" +
				"nFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 19;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 18;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 120);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(1000, 520);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Bot" +
				"h;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hig" +
				"hlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:Ap" +
				"pWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Back" +
				"Color:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;Fore" +
				"Color:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{Bac" +
				"kColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;Fore" +
				"Color:White;}\t");
			this.efGrid1.TabIndex = 4;
			this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
			// 
			// FormSMDW01
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.efGrid1);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDW01";
			this.Load += new System.EventHandler(this.FormSMDW01_Load);
			this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW01_EF_DO_F7);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW01_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGrid1, 0);
			this.efGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Column 1 gets its value by index, while the date columns get theirs by name after
		/// SetColName. An unchecked picker sends an empty string, which leaves that end of the
		/// range blank. Any exception is shown in the status bar instead of being thrown.
		/// </summary>
		private void refresh()
		{
			try{
				EI.EIInfo call_info = new EI.EIInfo();
				call_info.SetColName(1,"stock_code");
				call_info.SetColVal(1,1,STOCK_CODE.Text);
				call_info.SetColName(2,"date_from");
				call_info.SetColName(3,"date_to");
				if(date_from.Checked) 
					call_info.SetColVal(1,"date_from",date_from.Value.ToString("yyyyMMdd"));
				else
					call_info.SetColVal(1,"date_from","");
				if(date_to.Checked) 
					call_info.SetColVal(1,"date_to",date_to.Value.ToString("yyyyMMdd"));
				else
					call_info.SetColVal(1,"date_to","");


				EI.EIInfo rslt_info = EI.EITuxedo.CallService("smdw01_inq",call_info);
				rslt_info.GetBlockVal(efGrid1);
				this.efGrid1.AutoSizeCols();

				EI.EIInfo.eiinfo_sys sys_info = rslt_info.GetSys();
				if(sys_info.flag==0)//flag==0 函数执行正确 flag!=0 函数执行失败
					this.EFMsgInfo=" 查询提单档成功! "+rslt_info.blk_info[0].Row+"条记录";
				else
					this.EFMsgInfo=" 查询提单档失败，"+sys_info.msg;//失败的时候打印错误信息msg
			}catch(Exception E)
			{
				this.EFMsgInfo=E.Message;
			}
		}

		private void FormSMDW01_Load(object sender, System.EventArgs e)
		{
			Class1_sm.acdynsql_Hashtable(Class1.仓库代码(" "),efGrid1,"out_stock_code");
			Class1_sm.acdynsql_Hashtable(Class1.仓库代码(" "),efGrid1,"in_stock_code");
			Class1_sm.tep0002_Hashtable("SM22",efGrid1,"delivy_plan_status");
			Class1_sm.tep0002_Hashtable("SM23",efGrid1,"trnp_code_act");
			efGrid1.Cols["delivy_qty_flag"].Visible = false;
		}

		private void FormSMDW01_EF_DO_F2(object sender, EF.EF_Args e)
		{
			refresh();
		}

		/// <summary>
		/// Row 0 is the header row, so only data rows open a dialog. A quantity flag of "1" takes
		/// priority over the prefix checks. For example, bill "9..." with flag "0" opens SMDW03.
		/// The "8" branch overwrites common_parameter_1 with the consignee code. The grid is
		/// refreshed after every branch, including when no dialog opened.
		/// </summary>
		private void efGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			if (efGrid1.RowSel > 0)
			{
				EF.EF_Args.common_parameter_1 = efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString();
				if (efGrid1[efGrid1.RowSel, "delivy_qty_flag"].ToString() == "1")
				{
					EF.EF_Args.common_parameter_1 = efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString();
					this.EFShowDialogForm("SMDW42");
				}
				else if (efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString().Substring(0,1) == "9" )
				{
					this.EFShowDialogForm("SMDW03");
				}
				else if (efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString().Substring(0,1) == "1" || 
						efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString().Substring(0,1) == "2" ||  
						efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString().Substring(0,1) == "3")
				{
					EF.EF_Args.common_parameter_2 = efGrid1[efGrid1.RowSel, "out_stock_code"].ToString();
					this.EFShowDialogForm("SMDW06");
				}
				else if (efGrid1[efGrid1.RowSel, "bill_of_lading_no"].ToString().Substring(0,1) == "8" )
				{
					EF.EF_Args.common_parameter_1 = efGrid1[efGrid1.RowSel, "consign_user_code"].ToString();
					this.EFShowDialogForm("SMDT32");
				}
				refresh();
			}
		}

		private void FormSMDW01_EF_DO_F7(object sender, EF.EF_Args e)
		{
			// Printing needs at least one row chosen in the grid.
			if(efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要打印的提单。");
				return;
			}
			EI.EIInfo input_info= new EIInfo();
			input_info.SetBlockVal(this.efGrid1);
			EF.EF_Args.common_object_1 = input_info;
			this.EFCallForm("SMDWR01");
		}

		private void STOCK_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Fills the warehouse list for the current user, and the handler also receives the
			// STOCK_NAME field.
			Class1_sm.下拉列表(Class1.仓库代码(EFUserId),STOCK_CODE,STOCK_NAME);
		}
	}
}
