/*
 * Implements a stacking-list reversal screen: F2 looks up one stacking number and F3 submits a
 * reversal for it. Lookup sends the number to a remote query service. The service's first block
 * fills the material grid, and row 1 of its second block fills the read-only header fields. The
 * reversal sends the grid contents plus a parameter block to a second service, then repeats the
 * lookup if it succeeds. The reversal cause is picked from a dropdown that also fills its
 * description field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EF;
using EI;
using System.Drawing.Printing; //打印参数的命名空间
 
namespace SM
{
	/// <summary>
	/// FormSMDW15 的摘要说明。
	/// </summary>
	public class FormSMDW15 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabelText STACKING_NO;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFLabel efLabel1;
		private EF.EFComboBox RED_CAUSE_CODE;
		private EF.EFLabelText RED_CAUSE_DESC;
		private EF.EFLabelText STACKING_NUM;
		private EF.EFLabelText DELIVY_TIME;
		private EF.EFLabelText VEHICLE_NO;
		private EF.EFLabelText THREE_READY_NO;
		private EF.EFLabelText STACKING_WT;
		private EF.EFGroupBox efGroupBox4;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDW15()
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
				if (components != null) 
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
			this.efGroupBox1 = new EF.EFGroupBox(components);
			this.STACKING_NO = new EF.EFLabelText();
			this.efGroupBox2 = new EF.EFGroupBox(components);
			this.THREE_READY_NO = new EF.EFLabelText();
			this.VEHICLE_NO = new EF.EFLabelText();
			this.DELIVY_TIME = new EF.EFLabelText();
			this.STACKING_NUM = new EF.EFLabelText();
			this.STACKING_WT = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(components);
			this.efGrid1 = new EF.EFGrid(components);
			this.efGroupBox4 = new EF.EFGroupBox(components);
			this.efLabel1 = new EF.EFLabel();
			this.RED_CAUSE_DESC = new EF.EFLabelText();
			this.RED_CAUSE_CODE = new EF.EFComboBox(components);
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
			this.efGroupBox1.Controls.Add(this.STACKING_NO);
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
			// STACKING_NO
			// 
			this.STACKING_NO.BackColor = System.Drawing.Color.Transparent;
			this.STACKING_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.STACKING_NO.EFCname = "码单号：";
			this.STACKING_NO.EFEname = null;
			this.STACKING_NO.EFEnterText = "";
			this.STACKING_NO.EFLeaveExpression = ".*";
			this.STACKING_NO.EFLen = 10;
			this.STACKING_NO.EFType = EF.ValueType.CharacterType;
			this.STACKING_NO.EFUpperCase = false;
			this.STACKING_NO.Location = new System.Drawing.Point(24, 24);
			this.STACKING_NO.Name = "STACKING_NO";
			this.STACKING_NO.Size = new System.Drawing.Size(272, 21);
			this.STACKING_NO.TabIndex = 0;
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.THREE_READY_NO);
			this.efGroupBox2.Controls.Add(this.VEHICLE_NO);
			this.efGroupBox2.Controls.Add(this.DELIVY_TIME);
			this.efGroupBox2.Controls.Add(this.STACKING_NUM);
			this.efGroupBox2.Controls.Add(this.STACKING_WT);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 216);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 72);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "单记录显示：";
			// 
			// THREE_READY_NO
			// 
			this.THREE_READY_NO.BackColor = System.Drawing.Color.Transparent;
			this.THREE_READY_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.THREE_READY_NO.EFCname = "单据结齐号：";
			this.THREE_READY_NO.EFEname = null;
			this.THREE_READY_NO.EFEnterText = "";
			this.THREE_READY_NO.EFLeaveExpression = ".*";
			this.THREE_READY_NO.EFLen = 32767;
			this.THREE_READY_NO.EFType = EF.ValueType.CharacterType;
			this.THREE_READY_NO.EFUpperCase = false;
			this.THREE_READY_NO.Enabled = false;
			this.THREE_READY_NO.Location = new System.Drawing.Point(764, 32);
			this.THREE_READY_NO.Name = "THREE_READY_NO";
			this.THREE_READY_NO.Size = new System.Drawing.Size(188, 21);
			this.THREE_READY_NO.TabIndex = 4;
			// 
			// VEHICLE_NO
			// 
			this.VEHICLE_NO.BackColor = System.Drawing.Color.Transparent;
			this.VEHICLE_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.VEHICLE_NO.EFCname = "车船号：";
			this.VEHICLE_NO.EFEname = null;
			this.VEHICLE_NO.EFEnterText = "";
			this.VEHICLE_NO.EFLeaveExpression = ".*";
			this.VEHICLE_NO.EFLen = 32767;
			this.VEHICLE_NO.EFType = EF.ValueType.CharacterType;
			this.VEHICLE_NO.EFUpperCase = false;
			this.VEHICLE_NO.Enabled = false;
			this.VEHICLE_NO.Location = new System.Drawing.Point(577, 32);
			this.VEHICLE_NO.Name = "VEHICLE_NO";
			this.VEHICLE_NO.Size = new System.Drawing.Size(183, 21);
			this.VEHICLE_NO.TabIndex = 3;
			// 
			// DELIVY_TIME
			// 
			this.DELIVY_TIME.BackColor = System.Drawing.Color.Transparent;
			this.DELIVY_TIME.EFArrange = EF.ArrangeMode.Horizontal;
			this.DELIVY_TIME.EFCname = "出厂时间：";
			this.DELIVY_TIME.EFEname = null;
			this.DELIVY_TIME.EFEnterText = "";
			this.DELIVY_TIME.EFLeaveExpression = ".*";
			this.DELIVY_TIME.EFLen = 32767;
			this.DELIVY_TIME.EFType = EF.ValueType.CharacterType;
			this.DELIVY_TIME.EFUpperCase = false;
			this.DELIVY_TIME.Enabled = false;
			this.DELIVY_TIME.Location = new System.Drawing.Point(390, 32);
			this.DELIVY_TIME.Name = "DELIVY_TIME";
			this.DELIVY_TIME.Size = new System.Drawing.Size(186, 21);
			this.DELIVY_TIME.TabIndex = 2;
			// 
			// STACKING_NUM
			// 
			this.STACKING_NUM.BackColor = System.Drawing.Color.Transparent;
			this.STACKING_NUM.EFArrange = EF.ArrangeMode.Horizontal;
			this.STACKING_NUM.EFCname = "码单件数：";
			this.STACKING_NUM.EFEname = null;
			this.STACKING_NUM.EFEnterText = "";
			this.STACKING_NUM.EFLeaveExpression = ".*";
			this.STACKING_NUM.EFLen = 32767;
			this.STACKING_NUM.EFType = EF.ValueType.CharacterType;
			this.STACKING_NUM.EFUpperCase = false;
			this.STACKING_NUM.Enabled = false;
			this.STACKING_NUM.Location = new System.Drawing.Point(203, 32);
			this.STACKING_NUM.Name = "STACKING_NUM";
			this.STACKING_NUM.Size = new System.Drawing.Size(181, 21);
			this.STACKING_NUM.TabIndex = 1;
			// 
			// STACKING_WT
			// 
			this.STACKING_WT.BackColor = System.Drawing.Color.Transparent;
			this.STACKING_WT.EFArrange = EF.ArrangeMode.Horizontal;
			this.STACKING_WT.EFCname = "码单量：";
			this.STACKING_WT.EFEname = null;
			this.STACKING_WT.EFEnterText = "";
			this.STACKING_WT.EFLeaveExpression = ".*";
			this.STACKING_WT.EFLen = 32767;
			this.STACKING_WT.EFType = EF.ValueType.CharacterType;
			this.STACKING_WT.EFUpperCase = false;
			this.STACKING_WT.Enabled = false;
			this.STACKING_WT.Location = new System.Drawing.Point(16, 32);
			this.STACKING_WT.Name = "STACKING_WT";
			this.STACKING_WT.Size = new System.Drawing.Size(184, 21);
			this.STACKING_WT.TabIndex = 0;
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(8, 296);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1000, 344);
			this.efGroupBox3.TabIndex = 5;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区－码单材料：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "13,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
				"ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Ce" +
				"nterCenter;ImageAlign:CenterCenter;}\t2{Name:\"cust_mat_no\";Caption:\"材料号\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t3{Name:\"order_no_erp\";Caption:\"合同" +
				"号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"prod_cname\";Capti" +
				"on:\"产品名称\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"sg_sign\"" +
				";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"mat_st" +
				"atus\";Caption:\"材料状态\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name" +
				":\"stock_code\";Caption:\"入库库区\";TextAlignFixed:CenterCenter;ComboList:\"...\";}\t" +
				"8{Name:\"stock_room_no\";Caption:\"入库库位\";TextAlignFixed:CenterCenter;}\t9{Name:" +
				"\"mat_net_wt\";Caption:\"材料净重\";AllowEditing:False;TextAlignFixed:CenterCenter;" +
				"}\t10{Name:\"mat_gross_wt\";Caption:\"材料毛重\";AllowEditing:False;TextAlignFixed:C" +
				"enterCenter;}\t11{Name:\"mat_num\";Caption:\"支数/张数\";AllowEditing:False;TextAlig" +
				"nFixed:CenterCenter;}\t12{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:Ce" +
				"nterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 13;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 12;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(968, 312);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
				"}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
				"light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:Ap" +
				"pWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fore" +
				"Color:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark" +
				";ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtot" +
				"al4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkD" +
				"ark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
			// 
			// efGroupBox4
			// 
			this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox4.Controls.Add(this.efLabel1);
			this.efGroupBox4.Controls.Add(this.RED_CAUSE_DESC);
			this.efGroupBox4.Controls.Add(this.RED_CAUSE_CODE);
			this.efGroupBox4.DockPadding.Bottom = 2;
			this.efGroupBox4.DockPadding.Left = 2;
			this.efGroupBox4.DockPadding.Right = 2;
			this.efGroupBox4.DockPadding.Top = 22;
			this.efGroupBox4.Location = new System.Drawing.Point(8, 120);
			this.efGroupBox4.Name = "efGroupBox4";
			this.efGroupBox4.Size = new System.Drawing.Size(1000, 72);
			this.efGroupBox4.TabIndex = 6;
			this.efGroupBox4.TabStop = false;
			this.efGroupBox4.Text = "红冲输入信息：";
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(24, 32);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(80, 23);
			this.efLabel1.TabIndex = 2;
			this.efLabel1.Text = "红冲原因：";
			// 
			// RED_CAUSE_DESC
			// 
			this.RED_CAUSE_DESC.BackColor = System.Drawing.Color.Transparent;
			this.RED_CAUSE_DESC.EFArrange = EF.ArrangeMode.Horizontal;
			this.RED_CAUSE_DESC.EFCname = "";
			this.RED_CAUSE_DESC.EFEname = null;
			this.RED_CAUSE_DESC.EFEnterText = "";
			this.RED_CAUSE_DESC.EFLeaveExpression = ".*";
			this.RED_CAUSE_DESC.EFLen = 32767;
			this.RED_CAUSE_DESC.EFType = EF.ValueType.CharacterType;
			this.RED_CAUSE_DESC.EFUpperCase = false;
			this.RED_CAUSE_DESC.Enabled = false;
			this.RED_CAUSE_DESC.Location = new System.Drawing.Point(248, 32);
			this.RED_CAUSE_DESC.Name = "RED_CAUSE_DESC";
			this.RED_CAUSE_DESC.Size = new System.Drawing.Size(256, 21);
			this.RED_CAUSE_DESC.TabIndex = 1;
			// 
			// RED_CAUSE_CODE
			// 
			this.RED_CAUSE_CODE.EFCname = "";
			this.RED_CAUSE_CODE.EFDropDown = true;
			this.RED_CAUSE_CODE.Location = new System.Drawing.Point(120, 32);
			this.RED_CAUSE_CODE.Name = "RED_CAUSE_CODE";
			this.RED_CAUSE_CODE.Size = new System.Drawing.Size(112, 20);
			this.RED_CAUSE_CODE.TabIndex = 0;
			this.RED_CAUSE_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.RED_CAUSE_CODE_EFDropDownEvent);
			// 
			// FormSMDW15
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.efGroupBox4);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDW15";
			this.Text = "码单红冲";
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW15_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW15_EF_DO_F3);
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

		/// <summary>
		/// Stops with a dialog if the trimmed stacking number is blank. The sys flag 0 means
		/// success, and the reported count is the row count of the first returned block. Any
		/// exception's message goes to the message bar.
		/// </summary>
		private void refresh()//根据输条码查询该条码单信息
		{		
			try
			{
				if(STACKING_NO.EFEnterText.Trim()=="")
				{
					MessageBox.Show("请输入码单号。");
					return; 
				}
				EIInfo inqInfo = new EIInfo();
				inqInfo.SetColName(1,"stacking_no");
				inqInfo.SetColVal(1,1,this.STACKING_NO.EFEnterText); 

				//调用相应的服务
				EIInfo outInfo = EITuxedo.CallService("smdw15_inq",inqInfo); 						
				outInfo.GetBlockVal(this.efGrid1);
				efGrid1.AutoSizeCols();
				// Header values come from block 2, row 1 of the reply.
				STACKING_WT.EFEnterText = outInfo.GetColVal(2,1,"stacking_wt");
				STACKING_NUM.EFEnterText = outInfo.GetColVal(2,1,"stacking_num");
				DELIVY_TIME.EFEnterText = outInfo.GetColVal(2,1,"delivy_time");
				VEHICLE_NO.EFEnterText = outInfo.GetColVal(2,1,"vehicle_no");
				THREE_READY_NO.EFEnterText = outInfo.GetColVal(2,1,"three_ready_no");
				EIInfo.eiinfo_sys t = outInfo.GetSys();
				if(t.flag==0)
					this.EFMsgInfo=" 查询码单档成功! "+outInfo.blk_info[0].Row+"条材料记录";
				else
					this.EFMsgInfo=" 查询码单档失败，"+t.msg;
			}
			catch (Exception e)
			{
				this.EFMsgInfo=e.Message;
			}
		}

		private void red()//材料红冲
		{		
			if(STACKING_NO.EFEnterText.Trim()=="")
			{
				MessageBox.Show("请输入码单号。");
				return; 
			}
			EIInfo inqInfo = new EIInfo();
			

			// The description is filled only by the cause dropdown, so an empty description means
			// no cause was picked.
			if(RED_CAUSE_DESC.EFEnterText=="")
				MessageBox.Show("要码单红冲,请选择红冲原因.");
			else
			{
			    // The grid becomes the first block; AddNewBlock returns the new block's index,
			    // whose row 1 carries the three parameters.
			    inqInfo.SetBlockVal(this.efGrid1);
				int iRow=inqInfo.AddNewBlock();
				inqInfo.SetColName(iRow,1,"stacking_no");
				inqInfo.SetColVal(iRow,1,"stacking_no",STACKING_NO.EFEnterText); 
				inqInfo.SetColName(iRow,2,"red_cause_code");
				inqInfo.SetColVal(iRow,1,"red_cause_code",RED_CAUSE_CODE.Text); 
				inqInfo.SetColName(iRow,3,"red_cause_desc");
				inqInfo.SetColVal(iRow,1,"red_cause_desc",RED_CAUSE_DESC.EFEnterText); 
									
				//调用相应的服务
				EIInfo outInfo = EITuxedo.CallService("smdw15_red",inqInfo); 						
				EIInfo.eiinfo_sys t = outInfo.GetSys();
				if(t.flag==0)
				{
					// refresh sets its own message, so the reversal message is written after it to
					// stay visible.
					refresh();					
					this.EFMsgInfo="码单红冲处理成功! "+t.msg;
				}
				else
					this.EFMsgInfo=" 码单红冲处理失败，"+t.msg;
			}

		}

		private void FormSMDW15_EF_DO_F2(object sender, EF.EF_Args e)
		{
			this.refresh();
		}

		private void FormSMDW15_EF_DO_F3(object sender, EF.EF_Args e)
		{
            this.red();	
		}

		private void RED_CAUSE_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Loads value set "SM04" into the code combo and writes the matching description.
			Class1_sm.读取值集代码("SM04",this.RED_CAUSE_CODE,this.RED_CAUSE_DESC);
		}

		private void efGrid1_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
			// Only the stock_code column shows a cell button, since its ComboList is "...".
			if(efGrid1.Cols[e.Col].Name=="stock_code")
			{
				string ss = Class1.仓库代码(EFUserId);
				Class1_sm.下拉列表(ss,this.efGrid1,e);
			}
		}

	}
}
