/*
 * A form for viewing bills of lading and adjusting them through backend services. The user picks a
 * bill and a status filter, the matching bills load into efGrid1, and double-clicking a bill loads
 * its contract lines into efGrid2. Checked rows can be released, rolled back, or have their
 * contract weights adjusted. F2 queries, F3 adjusts weights, F4 releases and F5 rolls back. A
 * query always empties efGrid2 first, so the detail grid never shows lines for a bill that is no
 * longer listed.
 */
namespace SM
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using EI;
	using EF;
	using C1.Win.C1FlexGrid;

	public class FormSMDT43 : EFForm
	{
		private EFGroupBox efGroupBox1;
		private EFRadioButton efRadioButton2;
		private EFRadioButton efRadioButton1;
		private EFLabel efLabel2;
		private EFComboBox bill_of_lading_no;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFGroupBox efGroupBox3;
		private EFGrid efGrid2;

		private System.ComponentModel.IContainer components = null;

		public FormSMDT43()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(components);
			this.bill_of_lading_no = new EF.EFComboBox(components);
			this.efLabel2 = new EF.EFLabel();
			this.efRadioButton2 = new EF.EFRadioButton(components);
			this.efRadioButton1 = new EF.EFRadioButton(components);
			this.efGroupBox2 = new EF.EFGroupBox(components);
			this.efGrid1 = new EF.EFGrid(components);
			this.efGroupBox3 = new EF.EFGroupBox(components);
			this.efGrid2 = new EF.EFGrid(components);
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
			this.efGroupBox1.Controls.Add(this.bill_of_lading_no);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.efRadioButton2);
			this.efGroupBox1.Controls.Add(this.efRadioButton1);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(968, 72);
			this.efGroupBox1.TabIndex = 5;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// bill_of_lading_no
			// 
			this.bill_of_lading_no.EFCname = "";
			this.bill_of_lading_no.EFDropDown = true;
			this.bill_of_lading_no.Location = new System.Drawing.Point(88, 32);
			this.bill_of_lading_no.Name = "bill_of_lading_no";
			this.bill_of_lading_no.Size = new System.Drawing.Size(112, 20);
			this.bill_of_lading_no.TabIndex = 5;
			this.bill_of_lading_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.bill_of_lading_no_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(24, 32);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(56, 24);
			this.efLabel2.TabIndex = 4;
			this.efLabel2.Text = "提单号：";
			// 
			// efRadioButton2
			// 
			this.efRadioButton2.Location = new System.Drawing.Point(360, 32);
			this.efRadioButton2.Name = "efRadioButton2";
			this.efRadioButton2.TabIndex = 1;
			this.efRadioButton2.Text = "可回退提单";
			this.efRadioButton2.Click += new System.EventHandler(this.efRadioButton2_Click);
			// 
			// efRadioButton1
			// 
			this.efRadioButton1.Checked = true;
			this.efRadioButton1.Location = new System.Drawing.Point(248, 32);
			this.efRadioButton1.Name = "efRadioButton1";
			this.efRadioButton1.TabIndex = 0;
			this.efRadioButton1.TabStop = true;
			this.efRadioButton1.Text = "可释放提单";
			this.efRadioButton1.Click += new System.EventHandler(this.efRadioButton1_Click);
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(24, 136);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(968, 248);
			this.efGroupBox2.TabIndex = 6;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "提单显示";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "13,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\"" +
				";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageA" +
				"lign:CenterCenter;}\t2{Width:119;Name:\"bill_of_lading_no\";Caption:\"提单号\";Allow" +
				"Editing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:Cen" +
				"terCenter;}\t3{Width:102;Name:\"trnp_code_act\";Caption:\"运输方式\";AllowEditing:Fal" +
				"se;TextAlignFixed:CenterCenter;}\t4{Width:95;Name:\"out_stock_code\";Caption:\"库区\"" +
				";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAli" +
				"gn:CenterCenter;}\t5{Width:107;Name:\"plan_wt\";Caption:\"提单重量\";AllowEditing:Fals" +
				"e;TextAlignFixed:CenterCenter;}\t6{Width:87;Name:\"plan_num\";Caption:\"提单件数\";Allo" +
				"wEditing:False;TextAlignFixed:CenterCenter;}\t7{Width:120;Name:\"plan_start_time\"" +
				";Caption:\"提单开始执行时间\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixe" +
				"d:CenterCenter;ImageAlign:CenterCenter;}\t8{Width:98;Name:\"exec_cycle\";Caption:\"执" +
				"行周期\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t9{Width:134;Name:\"delivy" +
				"_plan_status\";Caption:\"提单状态\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
				"10{Name:\"consign_user_name\";Caption:\"收货用户\";TextAlign:LeftCenter;TextAlignFixed:" +
				"CenterCenter;}\t11{Name:\"delivy_place_name\";Caption:\"交货地点\";TextAlign:LeftCenter;" +
				"TextAlignFixed:CenterCenter;}\t12{Name:\"private_route_name\";Caption:\"专用线\";TextA" +
				"lign:LeftCenter;TextAlignFixed:CenterCenter;}\t";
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
			this.efGrid1.Size = new System.Drawing.Size(936, 208);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
				";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:H" +
				"ighlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor" +
				":AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;F" +
				"oreColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkD" +
				"ark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSub" +
				"total4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlD" +
				"arkDark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 6;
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
			this.efGroupBox3.Location = new System.Drawing.Point(24, 392);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(968, 248);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "提单合同显示";
			// 
			// efGrid2
			// 
			this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid2.ColumnInfo = "8,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\";A" +
				"llowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAli" +
				"gn:CenterCenter;}\t2{Name:\"bill_of_lading_no\";Caption:\"提单号\";AllowEditing:False;" +
				"TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t3{N" +
				"ame:\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter" +
				";}\t4{Name:\"sale_price\";Caption:\"单价\";AllowEditing:False;TextAlign:CenterCenter" +
				";TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t5{Name:\"plan_wt\";Caption:" +
				"\"合同计划重量\";TextAlignFixed:CenterCenter;}\t6{Name:\"finish_wt\";Caption:\"完成重量" +
				"\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"trnp_code_act\";Captio" +
				"n:\"运输方式\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t";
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
			this.efGrid2.Location = new System.Drawing.Point(16, 24);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 1;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(936, 208);
			this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
				";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:H" +
				"ighlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor" +
				":AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;F" +
				"oreColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkD" +
				"ark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSub" +
				"total4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlD" +
				"arkDark;ForeColor:White;}\tCustomStyle1{ForeColor:Red;}\t");
			this.efGrid2.TabIndex = 6;
			// 
			// FormSMDT43
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT43";
			this.Text = "按量出厂计划调整";
			this.Load += new System.EventHandler(this.FormSMDT43_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT43_EF_DO_F4);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT43_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT43_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT43_EF_DO_F3);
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
		/// <summary>
		/// Sends the typed bill number and a status code to smdt43_inq and fills efGrid1 with the
		/// reply. The first radio maps to '1' and the second to '3'.
		/// </summary>
		private void InqueryOperation() 
		{
			efGrid2.EFUserRows = 0;							//清空明细表
			EIInfo aa = new EIInfo();
			aa.SetColName(1,"bill_of_lading_no"); 
			aa.SetColVal(1,"bill_of_lading_no",bill_of_lading_no.Text);

			char c = '0';
			if (efRadioButton1.Checked == true)
			{
				c = '1';
			}
			if (efRadioButton2.Checked == true)
			{
				c = '3';
			}
			// '0' remains only when neither radio is checked; efRadioButton1 starts checked, so
			// this normally cannot happen.
			if (c =='0')
			{
				MessageBox.Show("请选择提单状态");
				return;
			}
			aa.SetColName(2,"delivy_plan_status");
			aa.SetColVal(1,"delivy_plan_status",c);
			
			EIInfo inBlk = EITuxedo.CallService("smdt43_inq",aa); //调用服务
			inBlk.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();
			EIInfo.eiinfo_sys erinfo = inBlk.GetSys();
			if (erinfo.flag == 0)
			{
				// A zero row count in the first block means no match, so the fixed not-found text
				// replaces the service message.
				if (inBlk.blk_info[0].Row != 0)
				{
					
					EFMsgInfo = erinfo.msg;
				}
				else 
				{
					EFMsgInfo = " 您查找的记录不存在,请重新操作。";
				}
			}
			else
			{
				EFMsgInfo = " 查询失败! " + erinfo.msg;
			}
		}

		private void refresh1()//显示提单中合同明细
		{
			// Row 0 is the header, so a data row must be current and its bill number cell must be
			// non-null before details are fetched.
			if (efGrid1.Row > 0)
			{
				int i = 0;
				i = efGrid1.Row;	
				if (efGrid1[efGrid1.Row,"bill_of_lading_no"] !=null)
				{
					EIInfo aa = new EIInfo();
					aa.SetColName(1,"bill_of_lading_no");
					aa.SetColVal(1,1,efGrid1[i,"bill_of_lading_no"].ToString());
					
					// smdt43_inq1 returns the contract lines of this one bill, and GetBlockVal
					// loads them into efGrid2.
					EIInfo inBlk = EITuxedo.CallService("smdt43_inq1",aa); //调用服务
					inBlk.GetBlockVal(efGrid2);
					efGrid2.AutoSizeCols();
					EIInfo.eiinfo_sys erinfo = inBlk.GetSys();
					if (erinfo.flag == 0)
					{			
						EFMsgInfo = " 查询计划合同表成功! " + inBlk.blk_info[0].Row + "条记录";
					}
					else
						EFMsgInfo = " 查询计划合同表失败，"+erinfo.msg;
			
				}
			}
		}

		/// <summary>
		/// Does nothing when no efGrid2 row is checked. Otherwise it sends the grid block to
		/// smdt43_upd and reloads efGrid2 from the reply. Among the data columns, plan_wt lacks
		/// AllowEditing:False, so it is the value a user can change.
		/// </summary>
		private void update()//合同重量调整
		{
			if (efGrid2.EFChoiceCount > 0)
			{
				EIInfo aa = new EIInfo();					
				aa.SetBlockVal(efGrid2);
	
				EIInfo inBlk= EITuxedo.CallService("smdt43_upd",aa); //调用服务
				inBlk.GetBlockVal(efGrid2);
				efGrid2.AutoSizeCols();
				EIInfo.eiinfo_sys erinfo = inBlk.GetSys();
				if (erinfo.flag == 0)
				{			
					EFMsgInfo = " 调整计划合同表成功! " + inBlk.blk_info[0].Row + "条记录";
				}
				else
					EFMsgInfo = " 调整计划合同表失败，"+erinfo.msg;
			}
		}

		/// <summary>
		/// Requires at least one checked efGrid1 row and sends the grid block to smdt43_res.
		/// </summary>
		private void FormRelease() //释放提单
		{
			EIInfo aa = new EIInfo();
			if (efGrid1.EFChoiceCount > 0)
			{
				aa.SetBlockVal(efGrid1);
				EIInfo bb = EITuxedo.CallService("smdt43_res",aa); //调用服务
				EIInfo.eiinfo_sys erinfo = bb.GetSys();
				if (erinfo.flag == 0)//成功标志
				{
					// The requery must run first because InqueryOperation sets EFMsgInfo itself;
					// the success text is written after it so that it stays visible.
					this.InqueryOperation();
					EFMsgInfo = " 释放提单成功! ";
				}
				else
				{
					EFMsgInfo = " 释放提单失败!" + erinfo.msg;
				}
			}
			else
			{
				MessageBox.Show("请选择要释放的提单纪录");
			}				
		}
		/// <summary>
		/// Works the same way as FormRelease, but calls smdt43_unres.
		/// </summary>
		private void FormCancel() //回退提单
		{
			EIInfo aa = new EIInfo();
			if (efGrid1.EFChoiceCount > 0)
			{
				aa.SetBlockVal(efGrid1);
				EIInfo bb = EITuxedo.CallService("smdt43_unres",aa); //调用服务
				EIInfo.eiinfo_sys erinfo = bb.GetSys();
				if (erinfo.flag == 0)//成功标志
				{
					this.InqueryOperation();
					EFMsgInfo = " 回退提单成功! ";
				}
				else
				{
					EFMsgInfo = " 回退提单失败!" + erinfo.msg;
				}
			}
			else
			{
				MessageBox.Show("请选择要回退的提单纪录");
			}				
		}

		private void bill_of_lading_no_EFDropDownEvent(object sender, EventArgs e)
		{
			// Lists bills with status 1, 2 or 3, type '0' and DELIVY_QTY_FLAG '1', fetched through
			// sm_acdynsql.
			string strWhere = "select bill_of_lading_no, delivy_plan_status " + 
							  " FROM tsmdt02 WHERE  delivy_plan_status in " + 
							  " ('1','2','3') AND delivy_plan_type in ('0') and DELIVY_QTY_FLAG = '1' order by bill_of_lading_no" ;

			EIInfo strMyResultField = new EIInfo();

			strMyResultField.SetColName(1,"code_class");
			strMyResultField.SetColVal(1,"code_class",strWhere);
	
			EIInfo TBCR0201outBlk = EITuxedo.CallService("sm_acdynsql",strMyResultField);
			
			if (TBCR0201outBlk.blk_info[0].Row > 0)
			{
				int i = TBCR0201outBlk.GetDropDownChoice(EFFunction.EFGetRectangle(bill_of_lading_no),10,TBCR0201outBlk.blk_info[0].colname[0],TBCR0201outBlk.blk_info[0].colname[1],TBCR0201outBlk.blk_info[0].colname[2],TBCR0201outBlk.blk_info[0].colname[3],TBCR0201outBlk.blk_info[0].colname[4]);
				
				// -1 means no row was picked. Otherwise column 1 gives the bill number and column
				// 2 gives its status.
				if (i != -1)
				{					
					bill_of_lading_no.Text = TBCR0201outBlk.GetColVal(i, 1);
					bill_of_lading_no.Text = bill_of_lading_no.Text.Replace("｜","|");							
					//赋状态值
					if (TBCR0201outBlk.GetColVal(i, 2).Trim().ToString()=="1")
					{
						efRadioButton1.Checked = true;
					}
					else
						if (TBCR0201outBlk.GetColVal(i, 2).Trim().ToString()=="3")
					{
						efRadioButton2.Checked = true;
					}
					InqueryOperation();
				}				
			}
		}

		private void efRadioButton1_Click(object sender, EventArgs e)
		{
			// Skips the query when neither radio ends up checked.
			if (efRadioButton1.Checked == false && efRadioButton2.Checked == false )
				return;
			InqueryOperation();

		}

		private void efRadioButton2_Click(object sender, EventArgs e)
		{		if (efRadioButton1.Checked == false && efRadioButton2.Checked == false )
					   return;
			InqueryOperation();		
		}

		private void FormSMDT43_Load(object sender, EventArgs e)
		{
			// Registers code-to-name lookups for the transport, stock area and status columns:
			// SM23 and SM22 are code classes, and TSMDTA4 supplies the stock names.
			Class1_sm.tep0002_Hashtable("SM23",efGrid1,"trnp_code_act");//运输方式
			Class1_sm.tep0002_Hashtable("SM23",efGrid2,"trnp_code_act");//运输方式
			string strsql= "SELECT STOCK_CODE , STOCK_NAME FROM TSMDTA4";
			Class1_sm.acdynsql_Hashtable(strsql,efGrid1,"out_stock_code");//库区

			Class1_sm.tep0002_Hashtable("SM22",efGrid1,"delivy_plan_status");//提单状态

			// Applies CustomStyle1 (red text) to the plan_wt header cell in row 0, marking the
			// weight column that F3 submits.
			efGrid2.SetCellStyle(0, efGrid2.Cols["plan_wt"].Index, efGrid2.Styles["CustomStyle1"]);
		}

		private void efGrid1_DoubleClick(object sender, EventArgs e)
		{
			this.refresh1();
		}
		private void FormSMDT43_EF_DO_F2(object sender, EF.EF_Args e)
		{
			InqueryOperation();
		}

		private void FormSMDT43_EF_DO_F3(object sender, EF.EF_Args e)
		{
			update();
		}

		private void FormSMDT43_EF_DO_F4(object sender, EF.EF_Args e)
		{
			FormRelease();
		}

		private void FormSMDT43_EF_DO_F5(object sender, EF.EF_Args e)
		{
			FormCancel();
		}

	}
}
