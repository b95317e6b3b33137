/*
 * A form for looking up materials by bill of lading number and sending checked rows to a back-end
 * service. F2 and the start event both run InqueryOperation, which sends the number to
 * "smdt13_inq" and fills efGrid1 with the reply. F5 runs DeleteOperation, which sends the material
 * numbers of the checked rows to "smdt13_del" and, on success, queries again so the grid shows the
 * new state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM
{
	/// <summary>
	/// FormSMDT13.
	/// </summary>
	public class FormSMDT13 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText bill_of_lading_no;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDT13()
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
			this.bill_of_lading_no = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.Controls.Add(this.bill_of_lading_no);
			this.efGroupBox1.Location = new System.Drawing.Point(8, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(920, 56);
			this.efGroupBox1.TabIndex = 4;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// bill_of_lading_no
			// 
			this.bill_of_lading_no.EFArrange = EF.ArrangeMode.Horizontal;
			this.bill_of_lading_no.EFCname = "提单号";
			this.bill_of_lading_no.EFEname = null;
			this.bill_of_lading_no.EFEnterText = "";
			this.bill_of_lading_no.EFLeaveExpression = ".*";
			this.bill_of_lading_no.EFLen = 14;
			this.bill_of_lading_no.EFType = EF.ValueType.CharType;
			this.bill_of_lading_no.EFUpperCase = false;
			this.bill_of_lading_no.Location = new System.Drawing.Point(24, 24);
			this.bill_of_lading_no.Name = "bill_of_lading_no";
			this.bill_of_lading_no.Size = new System.Drawing.Size(184, 21);
			this.bill_of_lading_no.TabIndex = 0;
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
            this.efGrid1.ColumnInfo = "10,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\";" +
                "AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAli" +
                "gn:CenterCenter;}\t2{Width:76;Name:\"cust_mat_no\";Caption:\"材料号\";AllowEditing:False;" +
                "TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{Width:68;Name:\"order_no" +
                "_erp\";Caption:\"合同号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Width:7" +
                "4;Name:\"mat_net_wt\";Caption:\"重量\";AllowEditing:False;DataType:System.Decimal;Tex" +
                "tAlignFixed:CenterCenter;}\t5{Width:88;Name:\"mat_num\";Caption:\"支数\";AllowEditing:F" +
                "alse;TextAlignFixed:CenterCenter;}\t6{Width:85;Name:\"trnp_code_act\";Caption:\"运输" +
                "方式\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Width:97;Name:\"mat_thic" +
                "k\";Caption:\"厚度(壁厚)\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t8{Width:8" +
                "8;Name:\"mat_width\";Caption:\"宽度(外径)\";AllowEditing:False;DataType:System.Decim" +
                "al;TextAlignFixed:CenterCenter;}\t9{Width:111;Name:\"mat_len\";Caption:\"长度\";Allow" +
                "Editing:False;DataType:System.Int32;TextAlign:CenterCenter;TextAlignFixed:Cente" +
                "rCenter;}\t";
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 10;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 9;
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
			// FormSMDT13
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT13";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDT13_EF_START_FORM_BY_EF);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT13_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT13_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void FormSMDT13_EF_DO_F2(object sender, EF.EF_Args e)
		{
			InqueryOperation();
		}
		private void FormSMDT13_EF_DO_F5(object sender, EF.EF_Args e)
		{
			DeleteOperation();
		}
		private void FormSMDT13_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// The number comes from the static EF.EF_Args.common_parameter_1, so the lookup runs
			// at once when another form passes a value.
			bill_of_lading_no.EFEnterText=EF.EF_Args.common_parameter_1;
			InqueryOperation();
		}

		private void InqueryOperation()
		{  
			EI.EIInfo temp_info = new EI.EIInfo();
			
			// Stops before any service call when the field is blank or holds only spaces.
			if(bill_of_lading_no.EFEnterText.ToString().Trim()=="")
			{
				MessageBox.Show("请输入提单号");
				return;
			}	

			temp_info.SetColName(1, "bill_of_lading_no");
			temp_info.SetColVal(1,"bill_of_lading_no",bill_of_lading_no.EFEnterText.ToString());

			EI.EIInfo fetch_info = EI.EITuxedo.CallService("smdt13_inq",temp_info);
			
			fetch_info.GetBlockVal((EF.EFGrid)this.efGrid1);
			efGrid1.AutoSizeCols();
			EI.EIInfo.eiinfo_sys sys_info = fetch_info.GetSys();
			if(sys_info.flag == 0)
			{
				// A success flag with zero rows in the first block means nothing matched, so a
				// fixed not-found message is shown instead of the service message.
				if(fetch_info.blk_info[0].Row!=0)
				{
					this.EFMsgInfo = sys_info.msg;
				}
				else
				{
					this.EFMsgInfo = " 您查找的记录不存在,请重新操作。";

				}
			}
			else
			{
				this.EFMsgInfo =" 查询失败! " + sys_info.msg ;
			}
		}

		private void DeleteOperation()
		{
			
			if(efGrid1.EFChoiceCount == 0)
			{
				MessageBox.Show("请选择要调整的材料号");
				return;
			}

			EI.EIInfo temp_info = new EI.EIInfo();
			temp_info.SetColName(1,"cust_mat_no");
			// j numbers the request rows densely from 1. For example, checked grid rows 2 and 5
			// become request rows 1 and 2.
			int i, j=1;
			for(i=1;i<=efGrid1.EFUserRows;i++)
			{
				if(this.efGrid1.GetData(i,"check_option").ToString()=="True")
				{
					temp_info.SetColVal(j,1, this.efGrid1[i,"cust_mat_no"].ToString());
					j=j+1;
				}
			}

			EI.EIInfo fetch_info = EI.EITuxedo.CallService("smdt13_del",temp_info);	
			EI.EIInfo.eiinfo_sys sys_info =  fetch_info.GetSys();
			if(sys_info.flag == 0) 
			{
				// The re-query runs first because it sets EFMsgInfo itself, and the success text
				// must overwrite that message.
				InqueryOperation();
				this.EFMsgInfo = " 材料调整成功! " + sys_info.msg;
			}
			else
			{
				this.EFMsgInfo = " 材料调整失败，"+sys_info.msg;
			}
		}		
	}
}
