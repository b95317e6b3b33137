/*
 * Shows warehouse records in a grid and maintains them through remote services: F2 queries by the
 * code typed in ckdm, F3 inserts, F4 updates and F5 deletes. Each write sends the whole grid block
 * to its service and then re-queries on success, so the grid always shows the service's current
 * data afterwards. The PRE_DO handlers open columns for editing through ChangeStatus, and the
 * CANCEL handlers re-query and lock them again. The OpenCheck flag links F4 editing to key presses
 * so that edited rows get ticked. DataValidCheck must pass before insert or update.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EF;

namespace SM
{
	/// <summary>
	/// FormSMDTA4 的摘要说明。
	/// </summary>
	public class FormSMDTA4 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText ckdm;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set only between the F4 pre-handler and an F4 cancel or update call; while true, typing
		/// in any cell ticks that row's check box.
		/// </summary>
		private bool OpenCheck = false;

		public FormSMDTA4()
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
			this.ckdm = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.ckdm);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(976, 64);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// ckdm
			// 
			this.ckdm.BackColor = System.Drawing.Color.Transparent;
			this.ckdm.EFArrange = EF.ArrangeMode.horizontal;
			this.ckdm.EFCname = "仓库代码：";
			this.ckdm.EFEname = null;
			this.ckdm.EFEnterText = "";
			this.ckdm.EFLeaveExpression = ".*";
			this.ckdm.EFLen = 3;
			this.ckdm.EFType = EF.ValueType.CHAR;
			this.ckdm.EFUpperCase = false;
			this.ckdm.Location = new System.Drawing.Point(24, 24);
			this.ckdm.Name = "ckdm";
			this.ckdm.Size = new System.Drawing.Size(256, 21);
			this.ckdm.TabIndex = 0;
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "15,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\";Al" +
				"lowDragging:False;DataType:System.Boolean;EditMask:\"&&&\";TextAlignFixed:CenterCe" +
				"nter;ImageAlign:CenterCenter;}\t2{Name:\"stock_code\";Caption:\"仓库代码\";AllowEdit" +
				"ing:False;DataType:System.String;EditMask:\"&&&\";TextAlign:LeftCenter;TextAlignF" +
				"ixed:CenterCenter;}\t3{Name:\"stock_name\";Caption:\"仓库名称\";AllowEditing:False;EditMask:\"&&&" +
				"&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&\";TextAlignFixed:CenterCenter;}\t4{Name:\"stock_addr\";Ca" +
				"ption:\"仓库地址\";AllowEditing:False;EditMask:\"&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&\";TextAlig" +
				"n:CenterCenter;TextAlignFixed:CenterCenter;}\t5{Name:\"phone_no\";Caption:\"联系电话\";Allo" +
				"wEditing:False;EditMask:\"&&&&&&&&&&\";TextAlign:CenterCenter;TextAlignFixed:Cente" +
				"rCenter;}\t6{Name:\"rec_revise_time\";Caption:\"修改日期\";AllowEditing:False;TextAlign:Cen" +
				"terCenter;TextAlignFixed:CenterCenter;}\t7{Name:\"rec_revisor\";Caption:\"修改者工号\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t8{Width:99;Name:\"year_last\";Caption:\"年" +
				"末位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t9{Width:90;Name:\"stacking_" +
				"seq_no_serial\";Caption:\"码单流水号\";AllowEditing:False;TextAlignFixed:CenterCenter;}" +
				"\t10{Width:53;Name:\"stop_mark\";Caption:\"停用标记\";AllowEditing:False;TextAlignFixed:Ce" +
				"nterCenter;}\t11{Width:59;Name:\"ponder_mark\";Caption:\"过磅标记\";AllowEditing:False;Ed" +
				"itMask:\"&\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t12{Width:59;Name:" +
				"\"crane_mark\";Caption:\"行车标记\";AllowEditing:False;EditMask:\"&\";}\t13{Width:59;Name:\"" +
				"tc_mark\";Caption:\"电文标记\";AllowEditing:False;EditMask:\"&&\";}\t14{Name:\"stock_mark" +
				"\";Caption:\"内外库标记\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Ce" +
				"nterCenter;ComboList:\"...\";}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 15;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 14;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 144);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(976, 448);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHig" +
				"hlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;F" +
				"oreColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspac" +
				"e;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White" +
				";}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:Cont" +
				"rolDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White" +
				";}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:Cont" +
				"rolDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White" +
				";}\t");
			this.efGrid1.TabIndex = 4;
			this.efGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_AfterEdit);
			this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
			this.efGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.efGrid1_KeyPressEdit);
			// 
			// FormSMDTA4
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGrid1);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDTA4";
			this.Text = "仓库基本资料维护";
			this.Load += new System.EventHandler(this.FormSMDTA4_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_DO_F4);
			this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_PRE_DO_F4);
			this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_CANCEL_DO_F4);
			this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_PRE_DO_F3);
			this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_CANCEL_DO_F3);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA4_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGrid1, 0);
			this.efGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
	#region 完成返回上一步与跳转功能
	/// <summary>
	/// The three hidden columns stay in the grid, so ChangeStatus and DataValidCheck can still read
	/// and toggle them by name.
	/// </summary>
	private void FormSMDTA4_Load(object sender, System.EventArgs e)
		{
			ckdm.Select();
			efGrid1.Cols["stop_mark"].Visible=false;
			efGrid1.Cols["tc_mark"].Visible=false;
			efGrid1.Cols["ponder_mark"].Visible=false;
        }	

		private void FormSMDTA4_EF_DO_F2(object sender, EF_Args e)
		{
			InqueryOperation();
		}

		private void FormSMDTA4_EF_DO_F3(object sender, EF_Args e)
		{
			// A nonzero result skips the service call and sets buttonStatusHold instead.
			if(DataValidCheck()==0)
			{
				InsertOperation();
			}
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDTA4_EF_DO_F4(object sender, EF_Args e)
		{
			if(DataValidCheck()==0)
			{
				UpdateOperation();
			}
			else
				ef_args.buttonStatusHold=true;
		}

		private void FormSMDTA4_EF_DO_F5(object sender, EF_Args e)
		{
			DeleteOperation();
		}

		private void FormSMDTA4_EF_PRE_DO_F3(object sender, EF.EF_Args e)
		{
			ChangeStatus("F3","Open");
			
			// With nothing ticked, a new row is appended as a copy of the current row from column
			// 2 on, skipping the fixed column 0 and the check box in column 1. For example, with
			// EFRows 4 and Row 2, EFRows becomes 5 and row 4 gets row 2's values. The revision,
			// year and serial fields are then blanked, and the new row is ticked so insert will
			// pick it up.
			if(efGrid1.EFChoiceCount==0)
			{
				efGrid1.EFRows=efGrid1.EFRows+1;
				for(int col=2;col<efGrid1.EFCols;col++)
				{
					efGrid1[efGrid1.EFRows-1,col]=efGrid1[efGrid1.Row,col];
				}
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["rec_revise_time"].Index]="";
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["year_last"].Index]="";
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["stacking_seq_no_serial"].Index]="";
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["stop_mark"].Index]=" "; 
				efGrid1[efGrid1.EFRows-1,efGrid1.Cols["rec_revisor"].Index]=" "; 
				efGrid1[efGrid1.EFRows-1,"check_option"]=true;
				
				EFMsgInfo="请输入需要增加的信息!";
			}
		}

		private void FormSMDTA4_EF_PRE_DO_F4(object sender, EF.EF_Args e)
		{
			ChangeStatus("F4","Open");
			efGrid1.Cols["stock_code"].AllowEditing = false;
			OpenCheck=true;
		}

		private void FormSMDTA4_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
		{
			// InqueryOperation overwrites EFMsgInfo, so the message is saved first and restored
			// after the refresh.
			string oldstr=EFMsgInfo;
			InqueryOperation();
			EFMsgInfo=oldstr;
			ChangeStatus("F3","Close");
		}


		private void FormSMDTA4_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
		{
			string oldstr=EFMsgInfo;
			InqueryOperation();
			EFMsgInfo=oldstr;
			ChangeStatus("F4","Close");
			OpenCheck=false;
		}

		private void efGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			string str;
			string cchange="";
			// This reads efGrid1.Col rather than e.Col. It converts only ASCII a–z by subtracting
			// 32 and leaves other characters as they are, so "a1b" becomes "A1B".
			if(efGrid1.Col==efGrid1.Cols["stock_code"].Index)
			{
				str=Convert.ToString(efGrid1[efGrid1.Row,"stock_code"]);
				for(int i=0;i<str.Length;i++)
				{
					if(Convert.ToChar(str.Substring(i,1))>='a' && Convert.ToChar(str.Substring(i,1))<='z')
					{
						cchange+=(char)(Convert.ToChar(str.Substring(i,1))-32);
					}
					else
						cchange+=str.Substring(i,1); 
				}
				efGrid1[efGrid1.Row,"stock_code"]=cchange;
			}
		}

		#endregion

		#region 用户添加方法

		private void efGrid1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{
			if (OpenCheck)
				efGrid1[efGrid1.Row,"check_option"]=true;
        }

		private void InqueryOperation()
		{
			EI.EIInfo eiInfo=new EI.EIInfo();
			eiInfo.SetColName(1, "ckdm");
			eiInfo.SetColVal(1,"ckdm",ckdm.EFEnterText);
			EI.EIInfo eiOutput=EI.EITuxedo.CallService("smdta4_inq",eiInfo);
			// The user row count is reset to 0 before GetBlockVal refills the grid, so no old rows
			// remain. A flag of 0 means success, and a row count of 0 in the first block means
			// nothing matched.
			efGrid1.EFUserRows=0;
			eiOutput.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();
			EI.EIInfo.eiinfo_sys eiSys=eiOutput.GetSys();
			if (eiSys.flag == 0)
			{
				if(eiOutput.blk_info[0].Row != 0)
					this.EFMsgInfo = eiSys.msg;
				else
					this.EFMsgInfo = " 您查找的记录不存在,请重新操作。";
			}
			else
				this.EFMsgInfo = " 查询失败! "+eiSys.msg;
		}

		private void InsertOperation()
		{
			// If no rows are ticked, the method returns before any service call and leaves
			// buttonStatusHold untouched.
			if(efGrid1.EFChoiceCount==0)
			{
				MessageBox.Show("请选择记录");
				return;
			}

			EI.EIInfo eiInfo=new EI.EIInfo();
			eiInfo.SetBlockVal(efGrid1);
			EI.EIInfo eiOutput=EI.EITuxedo.CallService("smdta4_ins",eiInfo);
			EI.EIInfo.eiinfo_sys eiSys=eiOutput.GetSys();
			if (eiSys.flag == 0) 
			{
				// Re-querying on success refreshes the grid; the success text is written after it
				// because InqueryOperation sets its own message.
				InqueryOperation();
				this.EFMsgInfo = " 新增成功! ";
				ChangeStatus("F3","Close");
			}
			else
			{
				this.EFMsgInfo = " 新增失败, "+eiSys.msg;     
				ef_args.buttonStatusHold=true;
			}
		}

		private void UpdateOperation()
		{
			if(efGrid1.EFChoiceCount==0)
			{
				MessageBox.Show("请选择记录");
				return;
			}
			EI.EIInfo eiInfo=new EI.EIInfo();
			eiInfo.SetBlockVal(efGrid1);
			EI.EIInfo eiOutput=EI.EITuxedo.CallService("smdta4_upd",eiInfo);
			EI.EIInfo.eiinfo_sys eiSys=eiOutput.GetSys();
			if (eiSys.flag == 0) 
			{
				InqueryOperation();
				this.EFMsgInfo = " 修改成功! ";
				ChangeStatus("F4","Close");
			}
			else
			{
				this.EFMsgInfo = " 修改失败, "+eiSys.msg;     
				ef_args.buttonStatusHold=true;
			}
			// This is cleared whether the update succeeded or failed, but not on the early return
			// when nothing is ticked.
			OpenCheck=false;
		}

		private void DeleteOperation()
		{
			if(efGrid1.EFChoiceCount==0)
			{
				MessageBox.Show("请选择记录");
				return;
			}
			EI.EIInfo eiInfo=new EI.EIInfo();
			eiInfo.SetBlockVal(efGrid1);
			EI.EIInfo eiOutput=EI.EITuxedo.CallService("smdta4_del",eiInfo);
			EI.EIInfo.eiinfo_sys eiSys=eiOutput.GetSys();
			if (eiSys.flag == 0) 
			{
				InqueryOperation();
				this.EFMsgInfo = " 删除成功! ";
			}
			else
				this.EFMsgInfo = " 删除失败, "+eiSys.msg;    
		}

		//点击增加、修改按钮时切换各列的可编辑状态
		private void ChangeStatus(string useName,string OpenClose)
		{
			// "Open" unlocks stock_code only for F3 and keeps it locked for any other name. An
			// OpenClose value other than "Open" or "Close" changes nothing.
			if(OpenClose=="Open")
			{
				if(useName=="F3"){efGrid1.Cols["stock_code"].AllowEditing = true;}
				else{efGrid1.Cols["stock_code"].AllowEditing = false;}
				efGrid1.Cols["stock_name"].AllowEditing = true;
				efGrid1.Cols["stock_addr"].AllowEditing = true;
				efGrid1.Cols["phone_no"].AllowEditing = true;
				efGrid1.Cols["ponder_mark"].AllowEditing = true;
				efGrid1.Cols["crane_mark"].AllowEditing = true;
				efGrid1.Cols["tc_mark"].AllowEditing = true;
				efGrid1.Cols["stock_mark"].AllowEditing = true;
			}
			if(OpenClose=="Close")
			{
				efGrid1.Cols["stock_code"].AllowEditing = false;
				efGrid1.Cols["stock_name"].AllowEditing = false;
				efGrid1.Cols["stock_addr"].AllowEditing = false;
				efGrid1.Cols["phone_no"].AllowEditing = false;
				efGrid1.Cols["ponder_mark"].AllowEditing = false;
				efGrid1.Cols["crane_mark"].AllowEditing = false;
				efGrid1.Cols["tc_mark"].AllowEditing = false;
				efGrid1.Cols["stock_mark"].AllowEditing = false;
			}
		}

		//数据检查
		private int DataValidCheck()
		{
			int flag=0;

			// Row 0 is the header, so the scan starts at 1. A null check box is set to false first
			// so that the bool cast cannot fail.
			for(int row=1;row<efGrid1.Rows.Count;row++)
			{
				if(efGrid1[row,"check_option"]==null)efGrid1[row,"check_option"]=false;
					
				// For a ticked row, ponder_mark must be exactly "1" or blank. If row 3 is ticked
				// with "2", the scan stops at row 3, shows its message and returns 1. " 1" fails
				// too, because only the blank test trims.
				if((bool)efGrid1[row, "check_option"]==true && Convert.ToString(efGrid1[row,"ponder_mark"])!="1" && Convert.ToString(efGrid1[row,"ponder_mark"]).Trim()!="")
				{
					this.EFMsgInfo = "第"+row.ToString()+"行中，过磅标记不正确 ,请重新输入。";
					flag=1;
					break;
				}
			}
			if(flag==0)
				return 0;
			else
				return 1;
		}

		private void efGrid1_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Button clicks in any column other than stock_mark are ignored.
			if (efGrid1.Cols[e.Col].Name == "stock_mark")
				Class1_sm.读取值集代码("SM05", this.efGrid1, e);
		}
		#endregion 用户添加方法
		
		
	}
}
