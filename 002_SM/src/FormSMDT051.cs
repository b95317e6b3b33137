/*
 * Lets the user pick a transport consultation plan number, list its records and submit ticked rows
 * for adjustment. Opening the dropdown loads the distinct plan numbers from tsmdfa1, newest first;
 * F2 sends the chosen number to "smdt051_inq" and fills the grid. F3 sends the grid to
 * "smdt051_upd" when at least one row is ticked and re-runs the query on success, while FC
 * switches back to form SMDT05.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlTypes;
using EF;
using C1.Win.C1FlexGrid;

/*---------------------------------------------------------------------
 |  程序名称:洽运计划调整
 |  内 容 概 要:洽运计划调整
 *---------------------------------------------------------------------*/

namespace SM
{
	/// <summary>
	/// SMDT051 的摘要说明。
	/// </summary>
	public class FormSMDT051 : EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFComboBox trnp_consult_no;
		private EF.EFLabel efLabel1;
		private EF.EFGrid efGrid1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDT051()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

   		}
    
		///// <summary>
		///// 清理所有正在使用的资源。
		///// </summary>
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
			this.efLabel1 = new EF.EFLabel();
			this.trnp_consult_no = new EF.EFComboBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.trnp_consult_no);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(24, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(984, 72);
			this.efGroupBox1.TabIndex = 6;
			this.efGroupBox1.Text = "查询条件";
			// 
			// efLabel1
			// 
			this.efLabel1.AutoSize = true;
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(24, 34);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(66, 17);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "洽运计划号";
			this.efLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// trnp_consult_no
			// 
			this.trnp_consult_no.EFCname = "";
			this.trnp_consult_no.EFDropDown = true;
			this.trnp_consult_no.Location = new System.Drawing.Point(96, 32);
			this.trnp_consult_no.Name = "trnp_consult_no";
			this.trnp_consult_no.Size = new System.Drawing.Size(121, 20);
			this.trnp_consult_no.TabIndex = 0;
			this.trnp_consult_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.trnp_consult_no_EFDropDownEvent);
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
				"n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Cen" +
				"terCenter;ImageAlign:CenterCenter;}\t2{Name:\"mat_status\";}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 3;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 2;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(24, 120);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(984, 528);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tH" +
				"ighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlig" +
				"ht;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Ba" +
				"ckColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;F" +
				"oreColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkD" +
				"ark;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 7;
			// 
			// FormSMDT051
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.efGrid1);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT051";
			this.Text = "洽运计划调整";
			this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT051_EF_DO_FC);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT051_EF_DO_F3);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT051_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGrid1, 0);
			this.efGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//洽运计划号集合
		private void trnp_consult_no_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string strsql ="select distinct trnp_consult_no  from tsmdfa1 order by trnp_consult_no desc";
			// The list is rebuilt from the table each time the dropdown opens, so newly created
			// plans appear without reopening the form.
			Class1_sm.下拉列表(strsql,trnp_consult_no);
		}


		//查询
		private void FormSMDT051_EF_DO_F2(object sender, EF.EF_Args e)
		{
			查询();
		}

		private void 查询()
		{
			EI.EIInfo ei = new EI.EIInfo();
			EI.EIInfo eo;
			int i=0;
			ei.SetColName(++i,"trnp_consult_no");
			// Sends the combo box text as is, so a typed value is queried just like a picked one.
			ei.SetColVal(1,"trnp_consult_no",trnp_consult_no.Text);
				
			eo = EI.EITuxedo.CallService("smdt051_inq",ei);
			efGrid1.EFUserRows=0;
			eo.GetBlockVal(efGrid1,true);
			efGrid1.AutoSizeCols();
			// Column 2 is the designer's mat_status column, so it becomes read-only along with
			// every other returned column.
			for(i=2;i<=efGrid1.EFUserCols;i++)
			{
				efGrid1.Cols[i].AllowEditing = false;
				efGrid1.Cols[i].TextAlignFixed=TextAlignEnum.CenterCenter;
			}
			EI.EIInfo.eiinfo_sys sys = eo.GetSys();
			if(sys.flag == 0)
			{
				// Zero rows in the first returned block means the plan has no records, so the
				// not-found text replaces the server message.
				if(eo.blk_info[0].Row != 0)
					EFMsgInfo = sys.msg;
				else
					EFMsgInfo = " 您查找的记录不存在,请重新操作。";
				
			}
			else if(sys.flag != 0)
				EFMsgInfo = " 查询失败! "+sys.msg;
		
		}

		//调整计划
		private void FormSMDT051_EF_DO_F3(object sender, EF.EF_Args e)
		{
			调整();
		}

		private void 调整()
		{
			EI.EIInfo ei = new EI.EIInfo();
			// The whole grid is loaded into the request before the tick check; nothing is sent
			// when no row is ticked.
			ei.SetBlockVal(efGrid1);
			if(efGrid1.EFChoiceCount==0)
				MessageBox.Show("请选择记录");
			else
			{
				EI.EIInfo eo = EI.EITuxedo.CallService("smdt051_upd",ei);
				EI.EIInfo.eiinfo_sys sys = eo.GetSys();
				if(sys.flag == 0)
				{
					// The refresh query writes its own message, so the update message is set
					// afterwards to remain visible.
					查询();
					EFMsgInfo = sys.msg;
				}
				else if(sys.flag != 0)
					EFMsgInfo = " 洽运计划调整处理失败! "+sys.msg;	
			}
		}

		//返回
		private void FormSMDT051_EF_DO_FC(object sender, EF.EF_Args e)
		{
			object[] para = {};
			// Returns to SMDT05 with no parameters, so that form's filters start empty.
			this.EFXctlForm("SMDT05",para);
		}

	}
}
