/*
 * A form for keeping records that pair a warehouse area code with an operator: filter fields sit
 * in the top group box and results sit in the grid. Button-bar F2 queries, F3 adds and F5 deletes.
 * Each action packs the filter values or the grid block into an EIInfo and calls the service
 * smdfa9_inq, smdfa9_ins or smdfa9_del through EITuxedo. After a successful insert or delete the
 * form runs the query again. Adding takes two steps: the pre-F3 handler appends a prepared row,
 * and the F3 handler checks the selected rows before inserting.
 */
using EF;
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// FormSMDFA9 的摘要说明。
	/// </summary>
	public class FormSMDFA9 : EFForm
	{
		private EFLabel efLabel1;
		private EFLabelText efLabelText1;
		private EFLabel efLabel2;
		private EFLabelText efLabelText2;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFComboBox stock_code;
		private EFGroupBox efGroupBox1;
		private EFComboBox operater;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDFA9()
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
			this.efLabelText2 = new EF.EFLabelText();
			this.operater = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.efLabelText1 = new EF.EFLabelText();
			this.stock_code = new EF.EFComboBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efLabelText2);
			this.efGroupBox1.Controls.Add(this.operater);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.efLabelText1);
			this.efGroupBox1.Controls.Add(this.stock_code);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(112, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(792, 104);
			this.efGroupBox1.TabIndex = 6;
			this.efGroupBox1.Text = "查询条件";
			// 
			// efLabelText2
			// 
			this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText2.EFCname = "";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.Charactor;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(640, 48);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(120, 21);
			this.efLabelText2.TabIndex = 5;
			// 
			// operater
			// 
			this.operater.EFCname = "";
			this.operater.EFDropDown = true;
			this.operater.Location = new System.Drawing.Point(504, 48);
			this.operater.Name = "operater";
			this.operater.Size = new System.Drawing.Size(104, 20);
			this.operater.TabIndex = 4;
			this.operater.EFDropDownEvent += new EFDropDownEventHandler(this.operater_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(432, 56);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(56, 16);
			this.efLabel2.TabIndex = 3;
			this.efLabel2.Text = "操作者：";
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
			this.efLabelText1.EFCname = "";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.Charactor;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(224, 56);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(136, 21);
			this.efLabelText1.TabIndex = 2;
			// 
			// stock_code
			// 
			this.stock_code.EFCname = "";
			this.stock_code.EFDropDown = true;
			this.stock_code.Location = new System.Drawing.Point(96, 56);
			this.stock_code.Name = "stock_code";
			this.stock_code.Size = new System.Drawing.Size(112, 20);
			this.stock_code.TabIndex = 1;
			this.stock_code.EFDropDownEvent += new EFDropDownEventHandler(this.stock_code_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(32, 56);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(56, 16);
			this.efLabel1.TabIndex = 0;
			this.efLabel1.Text = "库区：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(112, 168);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(792, 392);
			this.efGroupBox2.TabIndex = 7;
			this.efGroupBox2.Text = "记录显示区";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "6,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
				"ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:C" +
				"enterCenter;ImageAlign:CenterCenter;}\t2{Width:168;Name:\"stock_code\";Caption:\"库" +
				"区代码\";TextAlignFixed:CenterCenter;ComboList:\"...\";}\t3{Width:162;Name:\"operat" +
				"er\";Caption:\"操作者\";TextAlignFixed:CenterCenter;ComboList:\"|...\";}\t4{Width:168" +
				";Name:\"rec_creator\";Caption:\"记录创建责任者\";TextAlignFixed:CenterCenter;}\t5{Width" +
				":161;Name:\"rec_create_time\";Caption:\"记录创建时刻\";TextAlignFixed:CenterCenter;}" +
				"\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 6;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 5;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(24, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(744, 352);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,B" +
				"oth;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColo" +
				"r:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackCo" +
				"lor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Blac" +
				"k;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubt" +
				"otal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDa" +
				"rkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tS" +
				"ubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:Contro" +
				"lDarkDark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
			// 
			// FormSMDFA9
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDFA9";
			this.Text = "仓库授权";
			this.Load += new System.EventHandler(this.FormSMDFA9_Load);
			this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFA9_EF_PRE_DO_F3);
			this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFA9_EF_CANCEL_DO_F3);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFA9_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT06_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFA9_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills lookup data for the grid's stock_code and operater columns, using the
		/// warehouse-code query and the user table.
		/// </summary>
		private void FormSMDFA9_Load(object sender, System.EventArgs e)
		{

			//下拉菜单初始化
			Class1_sm.acdynsql_Hashtable(Class1.仓库代码(" "),efGrid1,"stock_code");
			string aa="SELECT ENAME , CNAME FROM TESUSERINFO ";
			Class1_sm.acdynsql_Hashtable(aa,efGrid1,"operater");
			//下拉菜单结束
		}
/*下拉菜单*/
		private void stock_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
            // The filter dropdowns write their choice into the combo and show a companion value in
            // the label text beside it.
            Class1_sm.下拉列表(Class1.仓库代码(" "), stock_code, efLabelText1);
				
		}

		private void operater_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string aa="SELECT ENAME , CNAME FROM TESUSERINFO  ORDER BY ENAME ";
			Class1_sm.下拉列表(	aa,operater,efLabelText2);

		}
/*结束*/
/*查询操作*/
		private void FormSMDT06_EF_DO_F2(object sender, EF.EF_Args e)
		{
			this.efGrid1.EFUserRows = 0;
			this.InqueryOperation();
		}

		/*删除操作*/
		private void FormSMDFA9_EF_DO_F5(object sender, EF.EF_Args e)
		{		
			this.DeleteOperation();
		}

		/*增加操作*/
		private void FormSMDFA9_EF_PRE_DO_F3(object sender, EF.EF_Args e)
		{
			// This runs only when no row is checked. It appends a row that copies columns 2 onward
			// from the current row, then blanks the key and audit columns and checks the new row,
			// so that row is the only selection.
			if (efGrid1.EFChoiceCount == 0)
			{
				efGrid1.EFRows = efGrid1.EFRows + 1;
				for (int i = 2; i < efGrid1.EFCols; i++ )
					efGrid1[efGrid1.EFRows-1,i] = efGrid1[efGrid1.Row,i];

				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["stock_code"].Index] = "";
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["operater"].Index] = "";
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["rec_creator"].Index] = "";
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["rec_create_time"].Index] = " ";

				efGrid1[efGrid1.EFRows-1,"check_option"]= true;
				base.EFMsgInfo = "请输入需要增加的信息!";
			}

		}
		private void FormSMDFA9_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
		{
			// Cancelling re-queries to drop the unsaved row. The earlier message is saved and
			// restored because InqueryOperation overwrites EFMsgInfo.
			string msgstard;
			msgstard = base.EFMsgInfo;
			this.InqueryOperation();
			base.EFMsgInfo = msgstard;
		}
		private void FormSMDFA9_EF_DO_F3(object sender, EF.EF_Args e)
		{
			// When DataValidCheck returns nonzero, the handler sets buttonStatusHold instead of
			// inserting.
			if (this.DataValidCheck() == 0) this.InsertOperation(); else ef_args.buttonStatusHold = true;
		}
/*查询操作*/
		private void InqueryOperation()
        {	
			EI.EIInfo parea;
			EI.EIInfo aa;
			EI.EIInfo.eiinfo_sys bb;
			parea =new EI.EIInfo();
			// Both filter values go into row 1 of the request. A reply whose first block has zero
			// rows is reported as "record not found", not as a failure.
			parea.SetColName(1,"stock_code");
			parea.SetColVal(1,"stock_code",stock_code.Text.Trim());
			parea.SetColName(2,"operater");
			parea.SetColVal(1,"operater",operater.Text.Trim());

			aa = EI.EITuxedo.CallService("smdfa9_inq",parea);
			efGrid1.EFUserRows = 0;
			aa.GetBlockVal(this.efGrid1);
			bb = aa.GetSys();
			if (bb.flag == 0)
			{
				if (aa.blk_info[0].Row != 0 ) 
					base.EFMsgInfo = bb.msg ;	
				else
					base.EFMsgInfo = " 您查找的记录不存在,请重新操作。";

			}
			else if ( bb.flag !=0 )
			{
				base.EFMsgInfo=" 查询失败! "+bb.msg;
			
			}
	
		}

/*增加操作*/
		private void InsertOperation()
		{
			if (efGrid1.EFChoiceCount == 0 )
				MessageBox.Show("请选择记录");
			else
			{
				EI.EIInfo parea;
				EI.EIInfo aa;
				EI.EIInfo.eiinfo_sys bb;
				parea =new EI.EIInfo();
				// The whole grid block is sent to the service. The only gate here is the check
				// count.
				parea.SetBlockVal(this.efGrid1);

				aa = EI.EITuxedo.CallService("smdfa9_ins",parea);
				bb = aa.GetSys();
				if (bb.flag == 0)
				{

					// The re-query runs before the success message because InqueryOperation sets
					// its own message.
					this.InqueryOperation();
					base.EFMsgInfo = " 新增成功! ";	
				}
				else
				{
					base.EFMsgInfo = " 新增失败, " + bb.msg;
					ef_args.buttonStatusHold = true;	
				}
			}
				
	}
/*增加操作数据准备*/
		private int DataValidCheck()
		{
			int i = 0;
			// Row 0 is the fixed header, so checking starts at row 1. Null check boxes are set to
			// false before the cast. The method stops at the first checked row with a blank
			// stock_code or operater. For example, if row 2 is checked with an empty operater, the
			// message names row 2 and the method returns 1.
			for (i=1;i < efGrid1.Rows.Count;i++)
			{
				if (efGrid1[i,"check_option"] == null) efGrid1[i,"check_option"] = false;
				if (((bool)efGrid1[i,"check_option"]) == true) 
				{
				
					if (System.Convert.ToString(efGrid1[i,"stock_code"]).Trim() == "")
					{
						base.EFMsgInfo = "第" + i + "行中，仓库代码不正确 ,请重新输入。";

						return 1;
					}
					else if (System.Convert.ToString(efGrid1[i,"operater"]).Trim() == "")
					{
						base.EFMsgInfo = "第" + i + "行中，操作者不正确 ,请重新输入。";

						return 1;
					}
				
					
				}


			}
			return 0;
		}
		/*删除操作*/


		private void DeleteOperation()
		{
			if (efGrid1.EFChoiceCount == 0 )
				MessageBox.Show("请选择记录");
			else
			{
				EI.EIInfo parea;
				EI.EIInfo aa;
				EI.EIInfo.eiinfo_sys bb;
				parea =new EI.EIInfo();
				parea.SetBlockVal(this.efGrid1);

				aa = EI.EITuxedo.CallService("smdfa9_del",parea);
				bb = aa.GetSys();
				if (bb.flag == 0)
				{

					this.InqueryOperation();
					base.EFMsgInfo = " 删除成功! ";	
				}
				else
					base.EFMsgInfo = " 删除失败, " + bb.msg;
			}
				
		}


		private void efGrid1_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
		
			if (efGrid1.Cols[e.Col].Name == "stock_code") 	Class1_sm.下拉列表(Class1.仓库代码(" "),efGrid1,e);
			if (efGrid1.Cols[e.Col].Name == "operater")
			{
				// The grid's operator list joins users tagged '1' with groups tagged '2', so a row
				// can name either one. The filter dropdown lists users only.
				string aa="SELECT ENAME , CNAME , '1' as 人组区分 FROM TESUSERINFO  union select name ,groupdescription , '2' from tesgroupinfo";
				Class1_sm.下拉列表(	aa,efGrid1,e);

			}
		}

}
}
