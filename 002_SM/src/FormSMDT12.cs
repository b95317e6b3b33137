/*
 * Lists the bills of lading under a chosen delivery plan number in a grid, and sends the checked
 * rows to the confirm or delete service. The query, confirm and delete requests each carry the
 * start date and execution cycle typed above the grid. The F2, F3 and F5 keys call the query,
 * confirm and delete routines, and FC switches to SMDT15. The static EF.EF_Args.common_parameter_1
 * carries values between forms. It brings in the plan number when another form starts this one,
 * and it takes a row's bill number out to dialog SMDT13 on double-click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;


namespace SM
{
	/// <summary>
	/// 计划确认处理
	/// </summary>
	public class FormSMDT12 : EF.EFForm
	{
		#region Windows Form Designer generated code
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabel efLabel1;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFDateTimePicker plan_start_time;
		private EF.EFLabelText exec_cycle;
		private EF.EFLabel efLabel2;
		private EF.EFGroupBox delivy_plan_no2;
		private EF.EFComboBox delivy_plan_no;
		private EF.EFLabel efLabel3;
		private System.ComponentModel.IContainer components = null;

		public FormSMDT12()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.delivy_plan_no2 = new EF.EFGroupBox(this.components);
			this.delivy_plan_no = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.plan_start_time = new EF.EFDateTimePicker();
			this.exec_cycle = new EF.EFLabelText();
			this.efLabel1 = new EF.EFLabel();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.delivy_plan_no2.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// delivy_plan_no2
			// 
			this.delivy_plan_no2.BackColor = System.Drawing.SystemColors.Control;
			this.delivy_plan_no2.Controls.Add(this.delivy_plan_no);
			this.delivy_plan_no2.Controls.Add(this.efLabel2);
			this.delivy_plan_no2.DockPadding.Bottom = 2;
			this.delivy_plan_no2.DockPadding.Left = 2;
			this.delivy_plan_no2.DockPadding.Right = 2;
			this.delivy_plan_no2.DockPadding.Top = 22;
			this.delivy_plan_no2.Location = new System.Drawing.Point(24, 56);
			this.delivy_plan_no2.Name = "delivy_plan_no2";
			this.delivy_plan_no2.Size = new System.Drawing.Size(952, 64);
			this.delivy_plan_no2.TabIndex = 5;
			this.delivy_plan_no2.TabStop = false;
			this.delivy_plan_no2.Text = "查询条件";
			this.delivy_plan_no2.Enter += new System.EventHandler(this.efGroupBox1_Enter);
			// 
			// delivy_plan_no
			// 
			this.delivy_plan_no.EFCname = "";
			this.delivy_plan_no.EFDropDown = true;
			this.delivy_plan_no.Location = new System.Drawing.Point(88, 24);
			this.delivy_plan_no.Name = "delivy_plan_no";
			this.delivy_plan_no.Size = new System.Drawing.Size(112, 20);
			this.delivy_plan_no.TabIndex = 4;
			this.delivy_plan_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.delivy_plan_no_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(24, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(56, 24);
			this.efLabel2.TabIndex = 3;
			this.efLabel2.Text = "计划号：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.plan_start_time);
			this.efGroupBox2.Controls.Add(this.exec_cycle);
			this.efGroupBox2.Controls.Add(this.efLabel1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(24, 136);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(952, 72);
			this.efGroupBox2.TabIndex = 6;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "单记录输入区";
			// 
			// plan_start_time
			// 
			this.plan_start_time.CustomFormat = "yyyyMMddHH";
			this.plan_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.plan_start_time.Location = new System.Drawing.Point(176, 32);
			this.plan_start_time.Name = "plan_start_time";
			this.plan_start_time.Size = new System.Drawing.Size(120, 21);
			this.plan_start_time.TabIndex = 3;
			// 
			// exec_cycle
			// 
			this.exec_cycle.BackColor = System.Drawing.Color.Transparent;
			this.exec_cycle.EFArrange = EF.ArrangeMode.Horizontal;
			this.exec_cycle.EFCname = "执行周期：";
			this.exec_cycle.EFEname = null;
			this.exec_cycle.EFEnterText = "24";
			this.exec_cycle.EFLeaveExpression = ".*";
			this.exec_cycle.EFLen = 32767;
			this.exec_cycle.EFType = EF.ValueType.Number;
			this.exec_cycle.EFUpperCase = false;
			this.exec_cycle.Location = new System.Drawing.Point(360, 32);
			this.exec_cycle.Name = "exec_cycle";
			this.exec_cycle.Size = new System.Drawing.Size(176, 21);
			this.exec_cycle.TabIndex = 2;
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(24, 32);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(136, 24);
			this.efLabel1.TabIndex = 0;
			this.efLabel1.Text = "提单开始执行日期：";
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(24, 232);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(952, 384);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "13,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:S" +
				"ystem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_op" +
				"tion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:C" +
				"enterCenter;ImageAlign:CenterCenter;}\t2{Width:64;Name:\"bill_of_lading_no\";Caption:\"提单号\";Al" +
				"lowEditing:False;TextAlignFixed:CenterCenter;}\t3{Width:74;Name:\"delivy_plan_st" +
				"atus\";Caption:\"提单状态\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Widt" +
				"h:121;Name:\"consign_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFi" +
				"xed:CenterCenter;}\t5{Width:86;Name:\"trnp_code_act\";Caption:\"运输方式\";TextAlign:C" +
				"enterCenter;TextAlignFixed:CenterCenter;}\t6{Name:\"delivy_place_name\";Caption:\"" +
				"交货地点\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Width:76;Name:\"out_" +
				"stock_code\";Caption:\"库区\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t8{" +
				"Width:122;Name:\"carry_company_code\";Caption:\"承运商\";AllowEditing:False;TextAlign" +
				"Fixed:CenterCenter;}\t9{Width:66;Name:\"plan_wt\";Caption:\"提单量\";AllowEditing:False" +
				";TextAlignFixed:CenterCenter;}\t10{Width:95;Name:\"plan_num\";Caption:\"提单件数\";All" +
				"owEditing:False;TextAlignFixed:CenterCenter;}\t11{Width:123;Name:\"plan_start_tim" +
				"e\";Caption:\"提单开始执行日期\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixe" +
				"d:CenterCenter;}\t12{Width:97;Name:\"exec_cycle\";Caption:\"执行周期\";AllowEditing:Fal" +
				"se;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 13;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 12;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 32);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(904, 336);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
				";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hig" +
				"hlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:" +
				"AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fo" +
				"reColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal" +
				"1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDa" +
				"rk;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubt" +
				"otal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDar" +
				"kDark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(944, 624);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(24, 24);
			this.efLabel3.TabIndex = 5;
			// 
			// FormSMDT12
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.delivy_plan_no2);
			this.Controls.Add(this.efLabel3);
			this.Name = "FormSMDT12";
			this.Text = "计划确认处理";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDT12_EF_START_FORM_BY_EF);
			this.Load += new System.EventHandler(this.FormSMDT12_Load);
			this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT12_EF_DO_FC);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT12_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT12_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT12_EF_DO_F3);
			this.Controls.SetChildIndex(this.efLabel3, 0);
			this.Controls.SetChildIndex(this.delivy_plan_no2, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.delivy_plan_no2.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Loads lookup tables for the status, stock area, carrier and transport columns, then
		/// locks the columns against editing.
		/// </summary>
		private void FormSMDT12_Load(object sender, System.EventArgs e)
		{
			// 提单状态
			Class1_sm.tep0002_Hashtable("SM22",this.efGrid1,"delivy_plan_status");

			//库区
			string strSql = "SELECT STOCK_CODE , STOCK_NAME FROM TSMDTA4";
			Class1_sm.acdynsql_Hashtable(strSql,this.efGrid1,"out_stock_code");		

			//承运商
			string strSql2 = "SELECT carry_company_code , carry_company_name FROM tsmdta1";
			Class1_sm.acdynsql_Hashtable(strSql2,this.efGrid1,"carry_company_code");

			//运输方式
			Class1_sm.tep0002_Hashtable("SM23",this.efGrid1,"trnp_code_act");

			// Starts at 1, so header column 0 keeps its designer settings. With EFCols at 13 this
			// covers columns 1 to 12, including the selection column.
			for (int i=1;i<this.efGrid1.EFCols;i++)
				this.efGrid1.Cols[i].AllowEditing=false;
		}

		private void efGroupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void FormSMDT12_EF_DO_F2(object sender, EF.EF_Args e)
		{
			//查询操作
			InqueryOperation();
		}

		private void FormSMDT12_EF_DO_F3(object sender, EF.EF_Args e)
		{
			//提交操作
			UpdataOK();
		}

		private void FormSMDT12_EF_DO_F5(object sender, EF.EF_Args e)
		{
			//删除操作
			DeleteOperation();
		}

		private void FormSMDT12_EF_DO_FC(object sender, EF.EF_Args args)
		{
			//返回菜单
			this.EFXctlForm("SMDT15");
		}

		private void FormSMDT12_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// Takes the plan number the calling form left in the static parameter and queries at
			// once, so the grid is filled on arrival.
			this.delivy_plan_no.Text = EF.EF_Args.common_parameter_1;			
			
			InqueryOperation();
		}

		private void efGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			int intRow = 0;
			intRow = efGrid1.Row;
			// Row 0 is the fixed header row, so clicks on it, or no current row, do nothing.
			if (intRow > 0)
			{
				EF.EF_Args.common_parameter_1 = efGrid1[intRow,"bill_of_lading_no"].ToString();
				this.EFShowDialogForm("SMDT13");
				// Queries again after SMDT13 closes, so the grid shows any changes made in that
				// dialog.
				InqueryOperation();
			}
		}

		private void delivy_plan_no_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// 计划号
			string str00 = "select delivy_plan_no, delivy_plan_status "
				+ "FROM tsmdt02 WHERE  delivy_plan_status in ('1','2') AND delivy_plan_type in ('0') and delivy_qty_flag != '1' ";
			// Offers only plans with status 1 or 2, type 0 and a quantity flag other than 1.
			Class1_sm.下拉列表(str00,this.delivy_plan_no,efLabel3);

		}

		#region 查询操作
		/// <summary>
		/// Sends one row holding plan number, start date and cycle in columns 1 to 3, then loads
		/// the reply's first block into the grid.
		/// </summary>
		private void InqueryOperation()
		{
			#region 客户端打包
			EI.EIInfo inInfo = new EI.EIInfo();
			inInfo.SetColName(1,"delivy_plan_no");
			inInfo.SetColVal(1,"delivy_plan_no",this.delivy_plan_no.Text.ToString());

			inInfo.SetColName(2,"plan_start_time");
			// Sends only yyyyMMdd, so the hour shown by the picker's yyyyMMddHH format is dropped.
			inInfo.SetColVal(1,"plan_start_time",this.plan_start_time.Value.ToString("yyyyMMdd"));

			inInfo.SetColName(3,"exec_cycle");
			inInfo.SetColVal(1,"exec_cycle",this.exec_cycle.EFEnterText);
			#endregion

			EI.EIInfo outInfo = EI.EITuxedo.CallService("smdt12_inq",inInfo);

			#region 客户端解包
			outInfo.GetBlockVal(this.efGrid1);
			this.efGrid1.AutoSizeCols();

			// 客户端解包
			EI.EIInfo.eiinfo_sys eis = outInfo.GetSys();
			if (eis.flag == 0)
			{
				// Flag 0 with zero rows in the first block means the query ran but matched
				// nothing.
				if (outInfo.blk_info[0].Row!=0)
					this.EFMsgInfo = eis.msg;
				else
					this.EFMsgInfo = " 您查找的记录不存在,请重新操作。"; 
			}
			else
			{
				this.EFMsgInfo = " 查询失败! " + eis.msg;
			}
			# endregion

		}
		#endregion

		#region 更新操作
		/// <summary>
		/// Needs at least one checked row. It sends the grid as the first block and adds a second
		/// block holding the date and cycle in its row 1.
		/// </summary>
		private void UpdataOK()
		{  
			if (this.efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要确认的提单号");
			}
			else
			{
				#region 客户端打包
				EI.EIInfo inInfo = new EI.EIInfo();
				inInfo.SetBlockVal(this.efGrid1);
				int BlkNo = inInfo.AddNewBlock();
			
				inInfo.SetColName(BlkNo,1,"plan_start_time");
				inInfo.SetColVal(BlkNo,1,"plan_start_time",this.plan_start_time.Value.ToString("yyyyMMdd"));
			
				inInfo.SetColName(BlkNo,2,"exec_cycle");
				inInfo.SetColVal(BlkNo,1,"exec_cycle",this.exec_cycle.EFEnterText);
				#endregion
				EI.EIInfo outInfo = EI.EITuxedo.CallService("smdt12_ok",inInfo);

				#region 客户端解包
				// 客户端解包
				EI.EIInfo.eiinfo_sys eis = outInfo.GetSys();
			
				if (eis.flag == 0)
				{
					// Re-queries before setting the message, because InqueryOperation writes
					// EFMsgInfo itself and would overwrite the success text.
					InqueryOperation();
					this.EFMsgInfo = " 提单确认成功! " + eis.msg;				
				}
				else
					this.EFMsgInfo = " 提单确认失败，" + eis.msg; 

				#endregion
			}
		}
		#endregion
 
		#region 删除操作
		/// <summary>
		/// Packs the request the same way as UpdataOK, but calls the delete service and uses delete
		/// messages.
		/// </summary>
		private void DeleteOperation()
		{  
			if (this.efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要确认的提单号");
			}
			else
			{
				#region 客户端打包
				EI.EIInfo inInfo = new EI.EIInfo();      
				inInfo.SetBlockVal(this.efGrid1);
				int BlkNo = inInfo.AddNewBlock();
			
				inInfo.SetColName(BlkNo,1,"plan_start_time");
				inInfo.SetColVal(BlkNo,1,"plan_start_time",this.plan_start_time.Value.ToString("yyyyMMdd"));
			
				inInfo.SetColName(BlkNo,2,"exec_cycle");
				inInfo.SetColVal(BlkNo,1,"exec_cycle",this.exec_cycle.EFEnterText);
				#endregion
				EI.EIInfo outInfo = EI.EITuxedo.CallService("smdt12_del",inInfo);

				#region 客户端解包
				// 客户端解包
				EI.EIInfo.eiinfo_sys eis = outInfo.GetSys();
			
				if (eis.flag == 0)
				{
					InqueryOperation();
					this.EFMsgInfo = " 提单删除成功! " + eis.msg;				
				}
				else
					this.EFMsgInfo = " 提单删除失败，" + eis.msg; 
				#endregion 
			}
		}
		
		#endregion
	
	}
}
