/*
 * Looks up a transfer bill of lading, shows its summary totals and material rows, and posts those
 * rows for transfer stock-in. F2 runs refresh, which sends the bill number and part of it to the
 * "smdw04_inq" service, then fills the grid and summary fields from the reply. F4 runs stock_in,
 * which sends the grid plus the bill number to "smdw04_in" and re-queries on success. Both report
 * status through EFMsgInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM
{
	public class FormSMDW04 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFComboBox BILL_OF_LADING_NO;
		private EF.EFLabel efLabel3;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabelText FINISH_NUM;
		private EF.EFLabelText FINISH_WT;
		private EF.EFLabelText OUT_STOCK_CODE;
		private EF.EFLabelText MOVE_OUT_NUM;
		private EF.EFLabelText MOVE_OUT_WT;
		private EF.EFLabelText PLAN_NUM;
		private EF.EFLabelText PLAN_WT;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFLabelText efLabelText3;
		private EF.EFLabelText efLabelText2;
		private EF.EFLabelText efLabelText1;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText delivy_remark;
		
		private System.ComponentModel.IContainer components = null;
		
		public FormSMDW04()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.BILL_OF_LADING_NO = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.delivy_remark = new EF.EFLabelText();
			this.FINISH_NUM = new EF.EFLabelText();
			this.FINISH_WT = new EF.EFLabelText();
			this.OUT_STOCK_CODE = new EF.EFLabelText();
			this.MOVE_OUT_NUM = new EF.EFLabelText();
			this.MOVE_OUT_WT = new EF.EFLabelText();
			this.PLAN_NUM = new EF.EFLabelText();
			this.PLAN_WT = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efLabelText3 = new EF.EFLabelText();
			this.efLabelText2 = new EF.EFLabelText();
			this.efLabelText1 = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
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
			this.efGroupBox1.TabIndex = 8;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "转库提单号：";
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
			this.efLabel3.Text = "转库提单号：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.delivy_remark);
			this.efGroupBox2.Controls.Add(this.FINISH_NUM);
			this.efGroupBox2.Controls.Add(this.FINISH_WT);
			this.efGroupBox2.Controls.Add(this.OUT_STOCK_CODE);
			this.efGroupBox2.Controls.Add(this.MOVE_OUT_NUM);
			this.efGroupBox2.Controls.Add(this.MOVE_OUT_WT);
			this.efGroupBox2.Controls.Add(this.PLAN_NUM);
			this.efGroupBox2.Controls.Add(this.PLAN_WT);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 104);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 104);
			this.efGroupBox2.TabIndex = 9;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "单记录显示：";
			// 
			// delivy_remark
			// 
			this.delivy_remark.BackColor = System.Drawing.Color.Transparent;
			this.delivy_remark.EFArrange = EF.ArrangeMode.Horizontal;
			this.delivy_remark.EFCname = "备注";
			this.delivy_remark.EFEname = null;
			this.delivy_remark.EFEnterText = "";
			this.delivy_remark.EFLeaveExpression = ".*";
			this.delivy_remark.EFLen = 32767;
			this.delivy_remark.EFType = EF.ValueType.StringType;
			this.delivy_remark.EFUpperCase = false;
			this.delivy_remark.Location = new System.Drawing.Point(416, 72);
			this.delivy_remark.Name = "delivy_remark";
			this.delivy_remark.Size = new System.Drawing.Size(576, 21);
			this.delivy_remark.TabIndex = 7;
			// 
			// FINISH_NUM
			// 
			this.FINISH_NUM.BackColor = System.Drawing.Color.Transparent;
			this.FINISH_NUM.EFArrange = EF.ArrangeMode.Horizontal;
			this.FINISH_NUM.EFCname = "完成件数：";
			this.FINISH_NUM.EFEname = null;
			this.FINISH_NUM.EFEnterText = "";
			this.FINISH_NUM.EFLeaveExpression = ".*";
			this.FINISH_NUM.EFLen = 32767;
			this.FINISH_NUM.EFType = EF.ValueType.StringType;
			this.FINISH_NUM.EFUpperCase = false;
			this.FINISH_NUM.Location = new System.Drawing.Point(216, 72);
			this.FINISH_NUM.Name = "FINISH_NUM";
			this.FINISH_NUM.Size = new System.Drawing.Size(176, 21);
			this.FINISH_NUM.TabIndex = 6;
			// 
			// FINISH_WT
			// 
			this.FINISH_WT.BackColor = System.Drawing.Color.Transparent;
			this.FINISH_WT.EFArrange = EF.ArrangeMode.Horizontal;
			this.FINISH_WT.EFCname = "完成量：";
			this.FINISH_WT.EFEname = null;
			this.FINISH_WT.EFEnterText = "";
			this.FINISH_WT.EFLeaveExpression = ".*";
			this.FINISH_WT.EFLen = 32767;
			this.FINISH_WT.EFType = EF.ValueType.StringType;
			this.FINISH_WT.EFUpperCase = false;
			this.FINISH_WT.Location = new System.Drawing.Point(8, 72);
			this.FINISH_WT.Name = "FINISH_WT";
			this.FINISH_WT.Size = new System.Drawing.Size(176, 21);
			this.FINISH_WT.TabIndex = 5;
			// 
			// OUT_STOCK_CODE
			// 
			this.OUT_STOCK_CODE.BackColor = System.Drawing.Color.Transparent;
			this.OUT_STOCK_CODE.EFArrange = EF.ArrangeMode.Horizontal;
			this.OUT_STOCK_CODE.EFCname = " 出库库区：";
			this.OUT_STOCK_CODE.EFEname = null;
			this.OUT_STOCK_CODE.EFEnterText = "";
			this.OUT_STOCK_CODE.EFLeaveExpression = ".*";
			this.OUT_STOCK_CODE.EFLen = 32767;
			this.OUT_STOCK_CODE.EFType = EF.ValueType.StringType;
			this.OUT_STOCK_CODE.EFUpperCase = false;
			this.OUT_STOCK_CODE.Location = new System.Drawing.Point(816, 24);
			this.OUT_STOCK_CODE.Name = "OUT_STOCK_CODE";
			this.OUT_STOCK_CODE.Size = new System.Drawing.Size(176, 21);
			this.OUT_STOCK_CODE.TabIndex = 4;
			// 
			// MOVE_OUT_NUM
			// 
			this.MOVE_OUT_NUM.BackColor = System.Drawing.Color.Transparent;
			this.MOVE_OUT_NUM.EFArrange = EF.ArrangeMode.Horizontal;
			this.MOVE_OUT_NUM.EFCname = "已出库件数：";
			this.MOVE_OUT_NUM.EFEname = null;
			this.MOVE_OUT_NUM.EFEnterText = "";
			this.MOVE_OUT_NUM.EFLeaveExpression = ".*";
			this.MOVE_OUT_NUM.EFLen = 32767;
			this.MOVE_OUT_NUM.EFType = EF.ValueType.StringType;
			this.MOVE_OUT_NUM.EFUpperCase = false;
			this.MOVE_OUT_NUM.Location = new System.Drawing.Point(614, 24);
			this.MOVE_OUT_NUM.Name = "MOVE_OUT_NUM";
			this.MOVE_OUT_NUM.Size = new System.Drawing.Size(176, 21);
			this.MOVE_OUT_NUM.TabIndex = 3;
			// 
			// MOVE_OUT_WT
			// 
			this.MOVE_OUT_WT.BackColor = System.Drawing.Color.Transparent;
			this.MOVE_OUT_WT.EFArrange = EF.ArrangeMode.Horizontal;
			this.MOVE_OUT_WT.EFCname = "已出库量：";
			this.MOVE_OUT_WT.EFEname = null;
			this.MOVE_OUT_WT.EFEnterText = "";
			this.MOVE_OUT_WT.EFLeaveExpression = ".*";
			this.MOVE_OUT_WT.EFLen = 32767;
			this.MOVE_OUT_WT.EFType = EF.ValueType.StringType;
			this.MOVE_OUT_WT.EFUpperCase = false;
			this.MOVE_OUT_WT.Location = new System.Drawing.Point(412, 24);
			this.MOVE_OUT_WT.Name = "MOVE_OUT_WT";
			this.MOVE_OUT_WT.Size = new System.Drawing.Size(176, 21);
			this.MOVE_OUT_WT.TabIndex = 2;
			// 
			// PLAN_NUM
			// 
			this.PLAN_NUM.BackColor = System.Drawing.Color.Transparent;
			this.PLAN_NUM.EFArrange = EF.ArrangeMode.Horizontal;
			this.PLAN_NUM.EFCname = " 计划件数：";
			this.PLAN_NUM.EFEname = null;
			this.PLAN_NUM.EFEnterText = "";
			this.PLAN_NUM.EFLeaveExpression = ".*";
			this.PLAN_NUM.EFLen = 32767;
			this.PLAN_NUM.EFType = EF.ValueType.StringType;
			this.PLAN_NUM.EFUpperCase = false;
			this.PLAN_NUM.Location = new System.Drawing.Point(210, 24);
			this.PLAN_NUM.Name = "PLAN_NUM";
			this.PLAN_NUM.Size = new System.Drawing.Size(176, 21);
			this.PLAN_NUM.TabIndex = 1;
			// 
			// PLAN_WT
			// 
			this.PLAN_WT.BackColor = System.Drawing.Color.Transparent;
			this.PLAN_WT.EFArrange = EF.ArrangeMode.Horizontal;
			this.PLAN_WT.EFCname = "计划量：";
			this.PLAN_WT.EFEname = null;
			this.PLAN_WT.EFEnterText = "";
			this.PLAN_WT.EFLeaveExpression = ".*";
			this.PLAN_WT.EFLen = 32767;
			this.PLAN_WT.EFType = EF.ValueType.StringType;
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
			this.efGroupBox3.Location = new System.Drawing.Point(8, 216);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(1008, 408);
			this.efGroupBox3.TabIndex = 11;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区－材料：";
			// 
			// efLabelText3
			// 
			this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText3.EFCname = "重量";
			this.efLabelText3.EFEname = null;
			this.efLabelText3.EFEnterText = "";
			this.efLabelText3.EFLeaveExpression = ".*";
			this.efLabelText3.EFLen = 32767;
			this.efLabelText3.EFType = EF.ValueType.StringType;
			this.efLabelText3.EFUpperCase = false;
			this.efLabelText3.Location = new System.Drawing.Point(200, 368);
			this.efLabelText3.Name = "efLabelText3";
			this.efLabelText3.Size = new System.Drawing.Size(128, 21);
			this.efLabelText3.TabIndex = 3;
			// 
			// efLabelText2
			// 
			this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText2.EFCname = "支数";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.StringType;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(552, 368);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(144, 21);
			this.efLabelText2.TabIndex = 2;
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText1.EFCname = "件数";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.StringType;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(360, 368);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(160, 21);
			this.efLabelText1.TabIndex = 1;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "17,1,0,0,0,90,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
				"ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Cente" +
				"rCenter;ImageAlign:CenterCenter;}\t2{Name:\"order_no_erp\";Caption:\"合同号\";AllowEdit" +
				"ing:False;TextAlignFixed:CenterCenter;}\t3{Name:\"stock_room_no\";Caption:\"库位\";Te" +
				"xtAlignFixed:CenterCenter;}\t4{Name:\"cust_mat_no\";Caption:\"材料号\";AllowEditing:F" +
				"alse;TextAlignFixed:CenterCenter;}\t5{Name:\"mat_net_wt\";Caption:\"材料重量\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t6{Name:\"mat_num\";Caption:\"张数/支数\"" +
				";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"cust_mat_specs\";Capti" +
				"on:\"规格\";TextAlignFixed:CenterCenter;}\t8{Name:\"sg_sign\";Caption:\"牌号\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t9{Name:\"prod_cname\";Caption:\"产品名称" +
				"\";TextAlignFixed:CenterCenter;}\t10{Name:\"vehicle_no\";Caption:\"车牌号\";AllowEdit" +
				"ing:False;TextAlignFixed:CenterCenter;}\t11{Name:\"consign_user_name\";Caption:\"收" +
				"货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t12{Name:\"order_cust_cna" +
				"me\";Caption:\"订货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t13{Name:" +
				"\"trnp_name_act\";Caption:\"运输方式\";AllowEditing:False;TextAlignFixed:CenterCenter" +
				";}\t14{Name:\"delivy_place_name\";Caption:\"交货地点\";AllowEditing:False;TextAlignF" +
				"ixed:CenterCenter;}\t15{Name:\"out_mark\";Caption:\"出库标志\";AllowEditing:False;Text" +
				"AlignFixed:CenterCenter;}\t16{Name:\"mat_move_status\";Caption:\"材料转库状态\";AllowE" +
				"diting:False;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 17;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 16;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.Font = new System.Drawing.Font("宋体", 9F);
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 16);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(992, 344);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:宋体, 9pt;}\tFixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1" +
				",ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSea" +
				"rch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmpty" +
				"Area{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{Back" +
				"Color:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:Whit" +
				"e;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:Co" +
				"ntrolDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:Whi" +
				"te;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:C" +
				"ontrolDarkDark;ForeColor:White;}\tCustomStyle1{ForeColor:Red;}\t");
			this.efGrid1.TabIndex = 0;
			// 
			// FormSMDW04
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDW04";
			this.Load += new System.EventHandler(this.FormSMDW04_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW04_EF_DO_F4);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW04_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		private void refresh()
		{
			try
			{
				// Substring(1,3) needs at least four characters or it throws, so shorter input is
				// rejected here. For example, "A123X" sends stock_code "123".
				if(BILL_OF_LADING_NO.Text.Length<4)
				{
					MessageBox.Show("请输入至少四位长度的查询条件");
					return;
				}
				EI.EIInfo inInfo=new EI.EIInfo();
				inInfo.SetColName(1,"stock_code");
				inInfo.SetColVal(1, 1, BILL_OF_LADING_NO.Text.Substring(1,3));
				inInfo.SetColName(2,"bill_of_lading_no");
				inInfo.SetColVal(1, 2, BILL_OF_LADING_NO.Text);

				EI.EIInfo outInfo=EI.EITuxedo.CallService("smdw04_inq",inInfo);
				outInfo.GetBlockVal(efGrid1);
				efGrid1.AutoSizeCols();
				
				// Summary values come from row 1 of block 2 of the reply.
				PLAN_WT.EFEnterText=outInfo.GetColVal(2, 1, "plan_wt");	
				PLAN_NUM.EFEnterText=outInfo.GetColVal(2, 1, "plan_num");
				MOVE_OUT_WT.EFEnterText=outInfo.GetColVal(2, 1, "move_out_wt");
				MOVE_OUT_NUM.EFEnterText=outInfo.GetColVal(2, 1, "move_out_num");
				FINISH_WT.EFEnterText=outInfo.GetColVal(2, 1, "finish_wt");
				FINISH_NUM.EFEnterText=outInfo.GetColVal(2, 1, "finish_num");
				OUT_STOCK_CODE.EFEnterText=outInfo.GetColVal(2, 1, "out_stock_code");
				delivy_remark.EFEnterText=outInfo.GetColVal(2, 1, "delivy_remark");
				// A blank or whitespace-only remark hides the field instead of showing an empty
				// box.
				if (delivy_remark.EFEnterText.Trim()=="")
					delivy_remark.Visible=false;
				else
					delivy_remark.Visible=true;

				EI.EIInfo.eiinfo_sys syslog =outInfo.GetSys();
				// A flag of 0 means success, and the count shown is the row count of the first
				// reply block.
				if (syslog.flag == 0)
					EFMsgInfo=" 查询提单档成功! "+outInfo.blk_info[0].Row+"条记录";
				else
					EFMsgInfo=" 查询提单档失败，"+syslog.msg;
			}
			catch(Exception ex)
			{
				EFMsgInfo=ex.Message;
			}
		}
		private void stock_in()
		{
			EI.EIInfo inInfo=new EI.EIInfo();
			inInfo.SetBlockVal(efGrid1);
			// The bill number goes into its own new block, after the block that holds the grid
			// rows.
			int blk_row=inInfo.AddNewBlock();
			inInfo.SetColName(blk_row, 1, "bill_of_lading_no");
			inInfo.SetColVal(blk_row, 1, "bill_of_lading_no",BILL_OF_LADING_NO.Text);

			EI.EIInfo outInfo = EI.EITuxedo.CallService("smdw04_in",inInfo);
			EI.EIInfo.eiinfo_sys syslog =outInfo.GetSys();
			if (syslog.flag == 0)
			{
				// refresh overwrites EFMsgInfo, so it runs first and the stock-in message replaces
				// its query message.
				refresh();
				EFMsgInfo=" 转库入库处理成功! "+syslog.msg;
			}
			else
				EFMsgInfo=" 转库入库处理失败，"+syslog.msg;
		}

		private void BILL_OF_LADING_NO_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Lists only bills with plan type '1' and status '3' or '4'.
			string sql="select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位 from TSMDT02 where DELIVY_PLAN_TYPE='1' and DELIVY_PLAN_STATUS in ('3','4')"; 
			Class1_sm.下拉列表(sql,BILL_OF_LADING_NO);
		}

		private void FormSMDW04_EF_DO_F2(object sender, EF.EF_Args e)
		{
			refresh();
		}

		private void FormSMDW04_EF_DO_F4(object sender, EF.EF_Args e)
		{
			stock_in();
		}

		private void FormSMDW04_Load(object sender, System.EventArgs e)
		{
		// Row 0 is the header, so only the stock_room_no column caption gets the red CustomStyle1.
		efGrid1.SetCellStyle(0,(efGrid1.Cols["stock_room_no"]).Index,efGrid1.Styles["CustomStyle1"]);

	}
	}
}
