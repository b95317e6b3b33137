/*
 * Query form that lists the bills of lading and materials under one transfer plan number. The
 * query runs when F2 is pressed, or at once when another form opens this one and passes the number
 * in EF.EF_Args.common_parameter_1. InqueryOperation sends the trimmed number to the smdf15_inq
 * service, loads the reply into the grid, and shows a status message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM
{
	/// <summary>
	/// FormSMDF15 转库计划查询：一个转库计划下的提单及材料（由 SMDF12 的 FC 带计划号打开）。
	/// </summary>
	public class FormSMDF15 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText delivy_plan_no;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDF15()
		{
			//
			// Windows 窗体设计支持所必需的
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
			this.delivy_plan_no = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.Controls.Add(this.delivy_plan_no);
			this.efGroupBox1.Location = new System.Drawing.Point(8, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(920, 56);
			this.efGroupBox1.TabIndex = 4;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// delivy_plan_no
			// 
			this.delivy_plan_no.EFArrange = EF.ArrangeMode.Horizontal;
			this.delivy_plan_no.EFCname = "转库计划号";
			this.delivy_plan_no.EFEname = null;
			this.delivy_plan_no.EFEnterText = "";
			this.delivy_plan_no.EFLeaveExpression = ".*";
			this.delivy_plan_no.EFLen = 14;
			this.delivy_plan_no.EFType = EF.ValueType.CharType;
			this.delivy_plan_no.EFUpperCase = false;
			this.delivy_plan_no.Location = new System.Drawing.Point(24, 24);
			this.delivy_plan_no.Name = "delivy_plan_no";
			this.delivy_plan_no.Size = new System.Drawing.Size(184, 21);
			this.delivy_plan_no.TabIndex = 0;
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.Controls.Add(this.efGrid1);
			this.efGroupBox3.Location = new System.Drawing.Point(8, 128);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(920, 440);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "多记录显示区";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "11,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\";DataType:System.Boolean;TextAlignFixed:CenterCenter;}\t" +
                "2{Name:\"bill_of_lading_no\";Caption:\"提单号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "3{Name:\"cust_mat_no\";Caption:\"材料号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "4{Name:\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "5{Name:\"consign_user_name\";Caption:\"收货用户\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "6{Name:\"delivy_place_name\";Caption:\"交货地点\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "7{Name:\"cust_mat_specs\";Caption:\"规格\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "8{Name:\"prod_cname\";Caption:\"品名\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "9{Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "10{Name:\"mat_net_wt\";Caption:\"重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 11;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 10;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(24, 32);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(872, 368);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}" +
                "\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:High" +
                "light;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor" +
                ":AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;" +
                "ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubto" +
                "tal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDa" +
                "rkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}" +
                "\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:Cont" +
                "rolDarkDark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			// 
			// FormSMDF15
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDF15";
			this.Text = "转库计划查询";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDF15_EF_START_FORM_BY_EF);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF15_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void FormSMDF15_EF_DO_F2(object sender, EF.EF_Args e)
		{
			InqueryOperation();
		}
		private void FormSMDF15_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// The number from the opening form replaces any typed text before the query runs.
			delivy_plan_no.EFEnterText=EF.EF_Args.common_parameter_1;
			InqueryOperation();
		}

		private void InqueryOperation()
		{  
			EI.EIInfo temp_info = new EI.EIInfo();
			
			// A blank or whitespace-only number only sets the message; no service call is made and
			// the grid keeps its earlier rows.
			if(delivy_plan_no.EFEnterText.Trim()=="")
			{
				this.EFMsgInfo = " 请输入转库计划号";
				return;
			}	

			temp_info.SetColName(1, "delivy_plan_no");
			temp_info.SetColVal(1,"delivy_plan_no",delivy_plan_no.EFEnterText.Trim());

			EI.EIInfo fetch_info = EI.EITuxedo.CallService("smdf15_inq",temp_info);
			
			// The grid is filled from the reply before the flag is checked, so a failed call still
			// goes through GetBlockVal.
			fetch_info.GetBlockVal(this.efGrid1);
			efGrid1.AutoSizeCols();
			EI.EIInfo.eiinfo_sys sys_info = fetch_info.GetSys();
			// A flag of 0 means success. With zero rows in the first block, a not-found message is
			// shown; otherwise the service's message is shown. Any other flag shows a failure text
			// followed by the service message.
			if(sys_info.flag == 0)
			{
				if(fetch_info.blk_info[0].Row!=0)
					this.EFMsgInfo = sys_info.msg;
				else
					this.EFMsgInfo = " 您查找的记录不存在,请重新操作。";
			}
			else
			{
				this.EFMsgInfo =" 查询失败! " + sys_info.msg ;
			}
		}
	}
}
