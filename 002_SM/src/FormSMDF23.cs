/*
 * Queries finished-product materials page by page through the "smdf23_inq" service, filtered by
 * contract and material number, and marks checked rows through "smdf23_chg". F2 restarts at page
 * 1. F7 and F8 step between pages using i_page_now and i_page_count, which each query reply
 * refreshes. Opening via EF prefills the contract number and queries at once. Clicking the grid
 * totals weight, count and pieces over the checked rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Xml.Serialization;
using EI;
using EF;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
namespace SM 
{
	/// <summary>
	/// 模块名称 SM20
	/// 描　　述 产成品材料查询
	/// </summary>
	public class FormSMDF23 : EFForm
	{
		/// <summary>
		/// Page number sent as page_now. F2 resets it to 1, but opening via EF does not.
		/// </summary>
		private int i_page_now = 1;
		/// <summary>
		/// Total pages from the last successful reply, used as F8's upper bound.
		/// </summary>
		private int i_page_count = 1;
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText READY_BILL_NO;
		private EF.EFLabelText efLabelText1;
		private EF.EFLabelText efLabelText2;
		private EF.EFLabelText efLabelText3;
		private EF.EFLabelText ORDER_NO_ERP;
		private EF.EFLabelText CUST_MAT_NO;
		private EF.EFLabel page;
		private System.ComponentModel.IContainer components = null;

		public FormSMDF23()
		{
			InitializeComponent();
		}

		#region Dispose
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
		#endregion
		#region 自动生成代码
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.CUST_MAT_NO = new EF.EFLabelText();
			this.ORDER_NO_ERP = new EF.EFLabelText();
			this.READY_BILL_NO = new EF.EFLabelText();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.page = new EF.EFLabel();
			this.efLabelText3 = new EF.EFLabelText();
			this.efLabelText2 = new EF.EFLabelText();
			this.efLabelText1 = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.CUST_MAT_NO);
			this.efGroupBox1.Controls.Add(this.ORDER_NO_ERP);
			this.efGroupBox1.Controls.Add(this.READY_BILL_NO);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(32, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(960, 88);
			this.efGroupBox1.TabIndex = 4;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// CUST_MAT_NO
			// 
			this.CUST_MAT_NO.BackColor = System.Drawing.Color.Transparent;
			this.CUST_MAT_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.CUST_MAT_NO.EFCname = "材料号：";
			this.CUST_MAT_NO.EFEname = null;
			this.CUST_MAT_NO.EFEnterText = "";
			this.CUST_MAT_NO.EFLeaveExpression = ".*";
			this.CUST_MAT_NO.EFLen = 20;
			this.CUST_MAT_NO.EFType = EF.ValueType.String;
			this.CUST_MAT_NO.EFUpperCase = false;
			this.CUST_MAT_NO.Location = new System.Drawing.Point(664, 40);
			this.CUST_MAT_NO.Name = "CUST_MAT_NO";
			this.CUST_MAT_NO.Size = new System.Drawing.Size(232, 21);
			this.CUST_MAT_NO.TabIndex = 8;
			// 
			// ORDER_NO_ERP
			// 
			this.ORDER_NO_ERP.BackColor = System.Drawing.Color.Transparent;
			this.ORDER_NO_ERP.EFArrange = EF.ArrangeMode.Horizontal;
			this.ORDER_NO_ERP.EFCname = "合同号：";
			this.ORDER_NO_ERP.EFEname = null;
			this.ORDER_NO_ERP.EFEnterText = "";
			this.ORDER_NO_ERP.EFLeaveExpression = ".*";
			this.ORDER_NO_ERP.EFLen = 10;
			this.ORDER_NO_ERP.EFType = EF.ValueType.String;
			this.ORDER_NO_ERP.EFUpperCase = false;
			this.ORDER_NO_ERP.Location = new System.Drawing.Point(340, 40);
			this.ORDER_NO_ERP.Name = "ORDER_NO_ERP";
			this.ORDER_NO_ERP.Size = new System.Drawing.Size(232, 21);
			this.ORDER_NO_ERP.TabIndex = 7;
			// 
			// READY_BILL_NO
			// 
			this.READY_BILL_NO.BackColor = System.Drawing.Color.Transparent;
			this.READY_BILL_NO.EFArrange = EF.ArrangeMode.Horizontal;
			this.READY_BILL_NO.EFCname = "准发单据号：";
			this.READY_BILL_NO.EFEname = null;
			this.READY_BILL_NO.EFEnterText = "";
			this.READY_BILL_NO.EFLeaveExpression = ".*";
			this.READY_BILL_NO.EFLen = 10;
			this.READY_BILL_NO.EFType = EF.ValueType.String;
			this.READY_BILL_NO.EFUpperCase = false;
			this.READY_BILL_NO.Location = new System.Drawing.Point(16, 40);
			this.READY_BILL_NO.Name = "READY_BILL_NO";
			this.READY_BILL_NO.Size = new System.Drawing.Size(232, 21);
			this.READY_BILL_NO.TabIndex = 6;
			this.READY_BILL_NO.Visible = false;
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.page);
			this.efGroupBox2.Controls.Add(this.efLabelText3);
			this.efGroupBox2.Controls.Add(this.efLabelText2);
			this.efGroupBox2.Controls.Add(this.efLabelText1);
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(32, 176);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(960, 448);
			this.efGroupBox2.TabIndex = 5;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区";
			// 
			// page
			// 
			this.page.BackColor = System.Drawing.Color.Transparent;
			this.page.Location = new System.Drawing.Point(792, 400);
			this.page.Name = "page";
			this.page.Size = new System.Drawing.Size(152, 23);
			this.page.TabIndex = 7;
			this.page.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// efLabelText3
			// 
			this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText3.EFCname = "件数：";
			this.efLabelText3.EFEname = null;
			this.efLabelText3.EFEnterText = "";
			this.efLabelText3.EFLeaveExpression = ".*";
			this.efLabelText3.EFLen = 32767;
			this.efLabelText3.EFType = EF.ValueType.String;
			this.efLabelText3.EFUpperCase = false;
			this.efLabelText3.Location = new System.Drawing.Point(392, 400);
			this.efLabelText3.Name = "efLabelText3";
			this.efLabelText3.Size = new System.Drawing.Size(136, 21);
			this.efLabelText3.TabIndex = 4;
			// 
			// efLabelText2
			// 
			this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText2.EFCname = "支数：";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.String;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(200, 400);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(136, 21);
			this.efLabelText2.TabIndex = 3;
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText1.EFCname = "重量：";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.String;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(16, 400);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(136, 21);
			this.efLabelText1.TabIndex = 2;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "18,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataTy" +
				"pe:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"che" +
				"ck_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignF" +
				"ixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Width:100;Name:\"stacking_no\";Cap" +
				"tion:\"码单号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;" +
				"}\t3{Width:103;Name:\"consign_user_name\";Caption:\"收货单位\";AllowEditing:False;Text" +
				"Align:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Width:113;Name:\"order_cust_c" +
				"name\";Caption:\"订货单位\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed" +
				":CenterCenter;}\t5{Width:101;Name:\"delivy_place_name\";Caption:\"交货地点\";AllowEd" +
				"iting:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t6{Width:62;Nam" +
				"e:\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlign:CenterCenter;TextA" +
				"lignFixed:CenterCenter;}\t7{Width:111;Name:\"cust_mat_no\";Caption:\"材料号\";AllowEd" +
				"iting:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t8{Width:83;Nam" +
				"e:\"vehicle_no\";Caption:\"车（船）号\";Visible:False;AllowEditing:False;TextAlign:Cente" +
				"rCenter;TextAlignFixed:CenterCenter;}\t9{Width:103;Name:\"bill_of_lading_no\";Capt" +
				"ion:\"提单号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}" +
				"\t10{Width:92;Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing:False;TextAlign:Cen" +
				"terCenter;TextAlignFixed:CenterCenter;}\t11{Name:\"cust_mat_specs\";Caption:\"规格\";Te" +
				"xtAlignFixed:CenterCenter;}\t12{Width:112;Name:\"mat_net_wt\";Caption:\"重量\";AllowEdi" +
				"ting:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t13{Width:102;Na" +
				"me:\"mat_num\";Caption:\"张数/根数\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFi" +
				"xed:CenterCenter;}\t14{Width:100;Name:\"stock_room_no\";Caption:\"库位\";AllowEditing:F" +
				"alse;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t15{Width:94;Name:\"stoc" +
				"k_code\";Caption:\"库区\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Ce" +
				"nterCenter;}\t16{Width:73;Name:\"ready_bill_no\";Caption:\"准发号\";AllowEditing:False" +
				";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t17{Width:76;Name:\"mat_stat" +
				"us\";Caption:\"材料状态\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterC" +
				"enter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 18;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 17;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 32);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(928, 336);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
				"}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
				"light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Back" +
				"Color:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;Fore" +
				"Color:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{Ba" +
				"ckColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;Fo" +
				"reColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
			// 
			// FormSMDF23
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDF23";
			this.Text = "产成品材料查询";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDF23_EF_START_FORM_BY_EF);
			this.Load += new System.EventHandler(this.FormSMDF23_Load);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF23_EF_DO_F5);
			this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF23_EF_DO_F7);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM23_EF_DO_F2);
			this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF23_EF_DO_F8);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		//初始化
		private void FormSMDF23_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 根据合同号获取材料信息
		/// </summary>
		private void FormSM23_EF_DO_F2(object sender, EF.EF_Args e)
		{
			i_page_now =1;
			InqueryOperation();
		}

		//根据合同号获取材料信息
		private void FormSMDF23_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// The contract number comes from a static parameter set by the calling screen.
			ORDER_NO_ERP.EFEnterText = EF.EF_Args.common_parameter_1;
			InqueryOperation();
		}

		//根据合同号获取材料信息
		private void InqueryOperation()
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			// Columns 1 to 4 name the fields, while every value goes into row 1, so one row
			// carries all the criteria.
			inInfo.SetColName(1,"ready_bill_no");
			inInfo.SetColVal(1,"ready_bill_no",READY_BILL_NO.EFEnterText );

			inInfo.SetColName(2,"order_no_erp");
			inInfo.SetColVal(1,"order_no_erp",ORDER_NO_ERP.EFEnterText );

			inInfo.SetColName(3,"cust_mat_no");
			inInfo.SetColVal(1,"cust_mat_no",CUST_MAT_NO.EFEnterText );

			inInfo.SetColName(4,"page_now");
			inInfo.SetColVal(1,"page_now",i_page_now );

			EIInfo outInfo = EITuxedo.CallService("smdf23_inq" , inInfo );
			// The grid is filled before the flag is checked, so it shows whatever block a failed
			// reply holds.
			outInfo.GetBlockVal(efGrid1 , true);
			efGrid1.AutoSizeCols();

			EIInfo.eiinfo_sys sysInfo = outInfo.GetSys();
			if (sysInfo.flag == 0)
			{
				page.Text = outInfo.GetColVal("PAGE",1,"page" );
				i_page_count = Convert.ToInt32(outInfo.GetColVal("PAGE",1,"page_count"));
				// A row count of zero in the first block means nothing matched.
				if (outInfo.blk_info[0].Row != 0)
				{
					EFMsgInfo = sysInfo.msg;
				}
				else
				{
					EFMsgInfo = " 您查找的记录不存在,请重新操作。";
				}
			}
			else if (sysInfo.flag != 0)
			{
				EFMsgInfo = " 查询失败! " +sysInfo.msg;
			}

		}

		/// <summary>
		/// 合计选中材料的材料重量、张数/支数、件数
		/// </summary>
		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			double db ;
			Int64 i;
			int j;
			db = 0;
			i = 0;
			j = 0;
			// Grid rows start at 1. For example, checked rows of 1.5/3 and 2.0/4 give weight 3.5,
			// count 7 and pieces 2.
			for (int k = 1;k<=efGrid1.EFUserRows;k++)
			{
				if (Convert.ToBoolean(efGrid1.GetData(k,"check_option")))
				{
					db = db + Convert.ToDouble(efGrid1[k,"mat_net_wt"]);
					i = i + Convert.ToInt64(efGrid1[k,"mat_num"]);
					j = j + 1;
				}
			}
			efLabelText1.EFEnterText = Convert.ToString(db);
			efLabelText2.EFEnterText = Convert.ToString(i);
			efLabelText3.EFEnterText = Convert.ToString(j);
		}

		private void FormSMDF23_EF_DO_F5(object sender, EF.EF_Args e)
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			EI.EIInfo outInfo ;
			int i = 1;
			int j = 1;

			inInfo.SetColName(1,"cust_mat_no");
			// Each checked row's material number fills row j. Afterwards j is one past the
			// selection count, so j>1 means at least one row was checked.
			for (;i<=efGrid1.EFUserRows;i++)
				if (Convert.ToBoolean(efGrid1.GetData(i,"check_option")))
				{
					inInfo.SetColVal(j,1,efGrid1[i,"cust_mat_no"].ToString());
					j++;
				}

			if (j>1)
			{
				outInfo = EITuxedo.CallService("smdf23_chg",inInfo);
				EIInfo.eiinfo_sys sysInfo = outInfo.GetSys();
				if (sysInfo.flag == 0)
				{
					// The message is kept because InqueryOperation overwrites EFMsgInfo.
					string i_sys_retmsg = sysInfo.msg;
					InqueryOperation();
					EFMsgInfo = i_sys_retmsg;
				}
				else
				{
					EFMsgInfo = sysInfo.msg;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("请选择要处理的材料");
			}

		}
		private void FormSMDF23_EF_DO_F7(object sender, EF.EF_Args e)
		{
			// On page 1, nothing is queried.
			if (i_page_now > 1)
			{
				i_page_now--;
				InqueryOperation();
			}
			else
			{
				EFMsgInfo = "已经到达首页！";
			}
		
		}

		private void FormSMDF23_EF_DO_F8(object sender, EF.EF_Args e)
		{
			// On the last page, nothing is queried.
			if (i_page_now < i_page_count)
			{
				i_page_now++;
				InqueryOperation();
			}
			else
			{
				EFMsgInfo = "已经到达尾页！";
			}
		}

	}
}
