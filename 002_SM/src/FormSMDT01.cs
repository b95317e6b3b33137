/*
 * Lists resources by split state and sends the chosen rows to be split or un-split across
 * transport modes. The radio pair gives a state code, "1" or "2". InqueryOperation sends that code
 * to smdt01_inq and fills efGrid1 with weight totals. F3 runs Flow, which sends the code and the
 * grid rows to smdt01_flow and then re-queries. The cancel of F3 and any change of efrbresource
 * also re-query.
 */
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// FormSMDT01 多运输方式分流与人工调整
	/// </summary>
	public class FormSMDT01 : EFForm
	{
		#region 窗体变量定义
		private System.ComponentModel.IContainer components = null;

		private EFGroupBox efGroupBox1;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFRadioButton efrbflow;
		private EFRadioButton efrbresource;
		#endregion

		#region 构造和析构函数
		/// <summary>
		/// 构造
		/// </summary>
		public FormSMDT01()
		{
			InitializeComponent();
			// InitializeComponent leaves two rows; dropping to one keeps only the header row, so
			// the grid starts empty until a query fills it.
			efGrid1.Rows.Count=1;

		}


		/// <summary>
		///  析构
		/// </summary>
		/// <param name="disposing">如果正在释放资源,为</true> 否则为</false></param>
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
		#endregion

		#region 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 修改此方法的内容
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.efrbflow = new EF.EFRadioButton(this.components);
			this.efrbresource = new EF.EFRadioButton(this.components);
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
			this.efGroupBox1.Controls.Add(this.efrbflow);
			this.efGroupBox1.Controls.Add(this.efrbresource);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(24, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(960, 80);
			this.efGroupBox1.TabIndex = 5;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件区";
			// 
			// efrbflow
			// 
			this.efrbflow.Location = new System.Drawing.Point(432, 32);
			this.efrbflow.Name = "efrbflow";
			this.efrbflow.Size = new System.Drawing.Size(88, 32);
			this.efrbflow.TabIndex = 1;
			this.efrbflow.Text = "已分流资源";
			// 
			// efrbresource
			// 
			this.efrbresource.Location = new System.Drawing.Point(32, 32);
			this.efrbresource.Name = "efrbresource";
			this.efrbresource.Size = new System.Drawing.Size(96, 32);
			this.efrbresource.TabIndex = 0;
			this.efrbresource.Text = "待分流资源";
            this.efrbresource.CheckedChanged += new System.EventHandler(this.efrbresource_CheckedChanged);
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(24, 152);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(960, 480);
			this.efGroupBox2.TabIndex = 6;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
				"on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Center" +
				"Center;ImageAlign:CenterCenter;}\t";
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
			this.efGrid1.Location = new System.Drawing.Point(16, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(928, 432);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\t" +
				"Highlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highli" +
				"ght;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
				"orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
				"lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Bac" +
				"kColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;For" +
				"eColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\t");
			this.efGrid1.TabIndex = 5;
			this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
			// 
			// FormSMDT01
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT01";
			this.Text = "多运输方式分流与人工调整";
			this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT01_EF_CANCEL_DO_F3);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT01_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT01_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void FormSMDT01_EF_DO_F2(object sender,EF.EF_Args e)
		{
			if (DataCheck()==0)
				InqueryOperation();
			else
				ef_args.buttonStatusHold=true;
		}
	
		private void FormSMDT01_EF_DO_F3(object sender,EF.EF_Args e)
		{
			Flow();	
		}

		private void efrbresource_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs on every change of efrbresource's Checked value, whether it becomes set or
			// cleared, so the grid follows the selected state.
			InqueryOperation();
		}

		private void FormSMDT01_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
		{
			InqueryOperation();		
		}

		private void efGrid1_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Only the trnp_code_act column reacts to cell buttons; the value set code SM21 is
			// passed along with the grid and the clicked cell.
			if(efGrid1.Cols[e.Col].Name=="trnp_code_act")
				Class1_sm.读取值集代码("SM21",efGrid1,e);

		}

		#region 数据校验
		/// <summary>
		/// 数据校验
		/// </summary>
		/// <returns>校验结果 零：成功 非零：失败</returns>
		private int DataCheck()
		{
            int result = 0;
            if (efrbresource.Checked == false && efrbflow.Checked == false)
            {
                MessageBox.Show("请选择查询条件");
                result = 1;
            }
            return result;
		}
		#endregion
	
		#region 查询操作
		private void InqueryOperation()
		{
			try
			{
				EIInfo inBlock =new EIInfo();
				this.Cursor=Cursors.WaitCursor;
				EIInfo outBlock; 
                string flow = "";
                if (efrbresource.Checked == true)
                    flow = "1";
                if (efrbflow.Checked == true)
                    flow = "2";
				if(flow=="")
				{
					EFMsgInfo="请选择分流状态";
					return;
				}
				inBlock.SetColName(1,"make");
				inBlock.SetColVal(1,"make",flow);
	            outBlock = EITuxedo.CallService("smdt01_inq",inBlock);
				outBlock.GetBlockVal(efGrid1,true);
				this.Cursor=Cursors.Default;
				// Totals are computed after GetBlockVal, so they cover only the rows just
				// returned.
				efGrid1.Sum("order_wt","ready_resource_wt","ready_flow_wt");
				efGrid1.AutoSizeCols();
			
				((RowCol) (efGrid1.Cols[@"TRNP_CODE_ACT"])).ComboList = @"...";

				//获取系统域,显示用户提示消息
				EIInfo.eiinfo_sys sys=outBlock.GetSys();
				if(sys.flag==0)
				{
					if(outBlock.blk_info[0].Row!=0)
					{
						EFMsgInfo=sys.msg;
						return;
					}
					else
					{
						EFMsgInfo=" 您查找的记录不存在,请重新操作。";
						return ;	
					}
				}
				if(sys.flag!=0)
				{
					EFMsgInfo=" 查询失败! "+sys.msg;
					return ;
				}
			}
			catch(System.Exception e)
			{
				EFMsgInfo=e.Message;
			}
		}
		#endregion
		#region 分流
		/// <summary>
		/// 分流
		/// </summary>
		private void Flow()
		{
			try
			{
				EIInfo inBlock =new EIInfo();
				EIInfo outBlock; 
				int rownum=0;

                string flow = "";
                if (efrbresource.Checked == true)
                    flow = "1";
                if (efrbflow.Checked == true)
                    flow = "2";
				if(flow=="")
				{
					EFMsgInfo="请选择分流状态";
					return;
				}
				inBlock.SetColName(1,"MAKE");
				inBlock.SetColVal(1,"MAKE",flow);
				// Block 0 holds the MAKE code; SetBlockVal then loads grid rows into block 1,
				// whose row count decides whether anything was chosen.
				inBlock.AddNewBlock();
				inBlock.SetBlockVal(efGrid1);
	
				if(inBlock.blk_info[1].row>0)
				{
					// Only splitting (code "1") checks the transport mode; canceling ("2") sends
					// the rows as they are.
					if(flow=="1")
					{
						rownum=check(inBlock);
						if(rownum!=0)
						return;
					}
				}
				else
				{
					MessageBox.Show("请选择记录");
					return;
				}
				outBlock=EITuxedo.CallService("smdt01_flow",inBlock);
				if(outBlock.sys_info.flag!=0)
				{
					MessageBox.Show(outBlock.sys_info.msg+"\n"+outBlock.sys_info.sqlmes,"出错信息");
					return ;
				}
				// The re-query sets its own message, so the success text is assigned after it and
				// is the one left showing.
				InqueryOperation();
				if(flow=="1")
					EFMsgInfo="分流成功";
				else
					EFMsgInfo="取消分流成功";
			}
			catch(System.Exception e)
			{
				EFMsgInfo=e.Message;
			}

		}
		/// <summary>
		/// 分流
		///		检查运输方式
		/// </summary>
		private int check(EIInfo inBlock)
		{
			// Walks rows 1 through block 1's count. The first row whose trimmed value is anything
			// but "2" or "3" stops the loop with -1 and nothing is sent, not only an empty one. A
			// value such as "3  " is written back as "3".
			for(int i=1;i<=inBlock.blk_info[1].Row;i++)
			{
				switch(inBlock.GetColVal(i,"trnp_code_act").TrimEnd())
				{
					case "2":
						inBlock.SetColVal(i,"trnp_code_act","2");
						break;
					case "3":
						inBlock.SetColVal(i,"trnp_code_act","3");
						break;
					default:
						MessageBox.Show("第"+i.ToString()+"行:运输方式不可为空","出错信息");
						return -1;

				}
			}
			return 0;

		}
		#endregion
	}
}
