/*
 * Maintains delivery-place records in a grid through the F-key events of the EF form base: F2
 * queries, F3 adds, F4 edits and F5 deletes. F3, F4 and F5 each have a pre step that prepares the
 * grid and a cancel step that undoes it. Each operation packs filter or grid values into an
 * EIInfo, calls a named service (smdta3_inq, smdta3_ins, smdta3_upd or smdta3_del) and reports the
 * returned sys flag in EFMsgInfo, where flag 0 means success. ChangeStatus switches which columns
 * are editable between the pre step and the confirm or cancel step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;

namespace SM
{
	/// <summary>
	/// Summary description for FormSMDTA3.
	/// </summary>
	public class FormSMDTA3 : EFForm
	{
		private EFGroupBox efGroupBox1;
		private EFLabel efLabel1;
		private EFComboBox efComboBox1;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFLabelText delivy_place_name;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// True only between the F4 pre step and its confirm or cancel; while it is set, typing in
		/// a cell ticks that row's check_option.
		/// </summary>
		bool OpenCheck=false;
		public FormSMDTA3()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.delivy_place_name = new EF.EFLabelText();
			this.efComboBox1 = new EF.EFComboBox(this.components);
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
			this.efGroupBox1.Controls.Add(this.delivy_place_name);
			this.efGroupBox1.Controls.Add(this.efComboBox1);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Location = new System.Drawing.Point(24, 56);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(968, 64);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// delivy_place_name
			// 
			this.delivy_place_name.EFArrange = EF.ArrangeMode.All;
			this.delivy_place_name.EFCname = "交货地点名称";
			this.delivy_place_name.EFEname = null;
			this.delivy_place_name.EFEnterText = "";
			this.delivy_place_name.EFLeaveExpression = ".*";
			this.delivy_place_name.EFLen = 32767;
			this.delivy_place_name.EFType = EF.ValueType.AllCharType;
			this.delivy_place_name.EFUpperCase = false;
			this.delivy_place_name.Location = new System.Drawing.Point(304, 24);
			this.delivy_place_name.Name = "delivy_place_name";
			this.delivy_place_name.Size = new System.Drawing.Size(256, 21);
			this.delivy_place_name.TabIndex = 2;
			// 
			// efComboBox1
			// 
			this.efComboBox1.EFDropDown = true;
			this.efComboBox1.Location = new System.Drawing.Point(136, 24);
			this.efComboBox1.MaxLength = 8;
			this.efComboBox1.Name = "efComboBox1";
			this.efComboBox1.Size = new System.Drawing.Size(121, 20);
			this.efComboBox1.TabIndex = 1;
			this.efComboBox1.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox1_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.Location = new System.Drawing.Point(32, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(100, 20);
			this.efLabel1.TabIndex = 0;
			this.efLabel1.Text = "交货地点代码：";
			this.efLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.Location = new System.Drawing.Point(24, 144);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(968, 496);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "10,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:" +
				"System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_" +
				"option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAli" +
				"gnFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"delivy_place_code\";Capt" +
				"ion:\"交货地点代码\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Center" +
				"Center;ImageAlign:CenterCenter;}\t3{Name:\"delivy_place_name\";Caption:\"交货地点名称" +
				"\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageA" +
				"lign:CenterCenter;}\t4{Name:\"private_route_code\";Caption:\"专用线代码\";AllowEdi" +
				"ting:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:Center" +
				"Center;}\t5{Name:\"private_route_name\";Caption:\"专用线名称\";AllowEditing:False;T" +
				"extAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t6{N" +
				"ame:\"trnp_mode_code_2\";Caption:\"运输方式\";AllowEditing:False;TextAlign:CenterCe" +
				"nter;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;ComboList:\"...\";}\t7{Nam" +
				"e:\"freight_price\";Caption:\"运价/吨\";AllowEditing:False;DataType:System.Double;Te" +
				"xtAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t8{Name" +
				":\"rec_revisor\";Caption:\"修改者\";AllowEditing:False;TextAlign:CenterCenter;TextAl" +
				"ignFixed:CenterCenter;ImageAlign:CenterCenter;}\t9{Name:\"rec_revise_time\";Caption:" +
				"\"修改时间\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;I" +
				"mageAlign:CenterCenter;}\t";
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
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(936, 448);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\t" +
				"Highlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlig" +
				"ht;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWo" +
				"rkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColo" +
				"r:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackC" +
				"olor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeC" +
				"olor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{Ba" +
				"ckColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;Fo" +
				"reColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
			this.efGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.efGrid1_KeyPressEdit);
			// 
			// FormSMDTA3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDTA3";
			this.Text = "交货地点信息维护";
			this.Load += new System.EventHandler(this.FormSMDTA3_Load);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_DO_F4);
			this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_PRE_DO_F4);
			this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_CANCEL_DO_F4);
			this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_PRE_DO_F3);
			this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_CANCEL_DO_F3);
			this.EF_CANCEL_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_CANCEL_DO_F5);
			this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_PRE_DO_F5);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA3_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		private void FormSMDTA3_Load(object sender, System.EventArgs e)
		{
			this.efGrid1.AutoSizeCols();
		}//end of 页面加载

		private void FormSMDTA3_EF_DO_F2(object sender, EF.EF_Args e)//查询其中多记录块 (一定要有)
		{
			InqueryOperation();//查询函数体
		}

		private void FormSMDTA3_EF_DO_F3(object sender, EF.EF_Args e)//确认增加其中多记录块 (一定要有)
		{
			// On a failed check nothing is sent, the columns stay editable and buttonStatusHold is
			// set on ef_args instead.
			if(DataValidCheck()==0)//数据有效性检查有效
			{
				InsertOperation();//插入函数体
				ChangeStatus("F3","Close");//改变其中组件的状态[禁用]
				this.OpenCheck=false;
			}
			else//无效
				ef_args.buttonStatusHold=true;
		}//end of 点击F3确定按钮

		private void FormSMDTA3_EF_DO_F4(object sender, EF.EF_Args e)//确认修改其中多记录块(一定要有)
		{
			this.UpdateOperation();//修改函
			ChangeStatus("F4","Close");//改变其中组件的状态[禁用]
			this.OpenCheck=false;
		}

		private void FormSMDTA3_EF_DO_F5(object sender, EF.EF_Args e)//删除其中多记录块 (一定要有)
		{
			this.DeleteOperation();//删除函数体
		}

		private void FormSMDTA3_EF_PRE_DO_F3(object sender, EF.EF_Args e)//预增加其中多记录块 (一定要有)
		{
			// User rows start at index 1 below the header row, so the new row's index equals the
			// new count: with 1 user row the count becomes 2 and row 2 is ticked.
			this.efGrid1.EFUserRows=this.efGrid1.EFUserRows+1;//当前用户行数+1
			this.efGrid1[this.efGrid1.EFUserRows,"check_option"]=true;//将选择行置true
			ChangeStatus("F3","Open");//改变其中组件的状态[可用]
		}//end of 点击F3按钮
	
		private void FormSMDTA3_EF_PRE_DO_F4(object sender, EF.EF_Args e)//预修改其中多记录块 (一定要有)
		{
			ChangeStatus("F4","Open");//改变其中组件的状态[可用]
			this.OpenCheck=true;
		}//end of 点击F4修改按钮

		private void FormSMDTA3_EF_PRE_DO_F5(object sender, EF.EF_Args e)//预删除其中多记录块 (一定要有)
		{
			// The cancel handler unticks the same row, so the two handlers must stay paired.
			if(this.efGrid1.Row>0) this.efGrid1[this.efGrid1.Row,"check_option"]=true;//将选择行置true
		}

		private void FormSMDTA3_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)//取消增加其中多记录块 (一定要有) 
		{
			this.efGrid1.EFUserRows=this.efGrid1.EFUserRows-1;//当前用户行数-1
			this.efGrid1[this.efGrid1.EFUserRows,"check_option"]=false;//将选择行置False
			ChangeStatus("F3","Close");//改变其中组件的状态[禁用]
			this.OpenCheck=false;
		}//end of 取消按钮

		private void FormSMDTA3_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)//取消修改其中多记录块 (一定要有) 
		{
			// InqueryOperation overwrites EFMsgInfo with its own result, so the message shown
			// before the cancel is saved here and restored after the reload.
			string aa=this.EFMsgInfo;
			InqueryOperation();//查询
			this.EFMsgInfo=aa;
			ChangeStatus("F4","Close");//改变其中组件的状态[禁用]
			this.OpenCheck=false;
		}//end of 取消按钮

		private void FormSMDTA3_EF_CANCEL_DO_F5(object sender, EF.EF_Args e)//取消删除其中多记录块 (一定要有) 
		{
			if(this.efGrid1.Row>0) this.efGrid1[this.efGrid1.Row,"check_option"]=false;//将选择行置False
		}//end of 取消按钮

		#region 下拉列表
		private void efComboBox1_EFDropDownEvent(object sender, System.EventArgs e) 
		{
			// Grouping by both columns yields each code and name pair once for the drop-down list.
			string sql="select delivy_place_code,delivy_place_name from tsmdta3 group by delivy_place_code,delivy_place_name";
			Class1_sm.下拉列表(sql,efComboBox1);
		}
		#endregion

		#region 值集代号

		/// <summary>
		/// Passes the clicked row and column in e so the chosen value-set code can be written back
		/// into the grid.
		/// </summary>
		private void efGrid1_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// The only button column is trnp_mode_code_2 (运输方式): transport modes are value set SM23.
			Class1_sm.读取值集代码("SM23",efGrid1,e);
		}//end of 添加值集代码

		private void efGrid1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{
			// Marks an edited row as chosen, so rows touched during an edit are counted as
			// selected.
			if(this.OpenCheck)//新增或修改时
				this.efGrid1[this.efGrid1.Row,"check_option"]=true;//将“选择”选择框 选中
		}//end of 添加值集代码

		#endregion

		#region 公共函数

		//查询函数
		private void InqueryOperation() 
		{
			try
			{
				EIInfo inInfo=new EIInfo();
				this.Cursor = Cursors.WaitCursor;

				inInfo.SetColName(1,"delivy_place_code");
				// An empty combo box or name field is still sent as a value.
				inInfo.SetColVal(1,"delivy_place_code",this.efComboBox1.Text);
				
				inInfo.SetColName(2,"delivy_place_name");
				inInfo.SetColVal(1,"delivy_place_name",this.delivy_place_name.EFEnterText);//交货地点名称输入框内输入的值
				
				EIInfo outInfo = EITuxedo.CallService("smdta3_inq",inInfo);
				
				outInfo.GetBlockVal(this.efGrid1);
				this.Cursor = Cursors.Default;
				this.efGrid1.AutoSizeCols();	

				EIInfo.eiinfo_sys eisys = outInfo.GetSys();
				// The row count in the message comes from the first returned block, so it matches
				// the rows loaded into the grid.
				if( eisys.flag == 0 )
					this.EFMsgInfo =" 查询成功! "+outInfo.blk_info[0].Row+"条记录";
				else
					this.EFMsgInfo = " 查询失败，"+eisys.msg;
			}
			catch(Exception ex)
			{
				this.EFMsgInfo=ex.Message;
			}
		}//end of 查询

		//新增函数
		private void InsertOperation() 
		{
			// EFChoiceCount counts the ticked check_option rows; with none ticked the service is
			// not called.
			if(this.efGrid1.EFChoiceCount==0)//判断用户是否选择了行
				MessageBox.Show("请选择记录！");
			else
			{
				EIInfo inInfo=new EIInfo();
				inInfo.SetBlockVal(this.efGrid1);

				EIInfo outInfo = EITuxedo.CallService("smdta3_ins",inInfo);

				EIInfo.eiinfo_sys eisys = outInfo.GetSys();
				if( eisys.flag == 0 )
					this.EFMsgInfo =" 新增成功!";
				else
					this.EFMsgInfo = " 新增失败:"+eisys.msg;
			}
		}//end of 新增

		//修改操作
		private void UpdateOperation() 
		{
			if(this.efGrid1.EFChoiceCount==0)////判断用户是否选择了行
				MessageBox.Show("请选择记录");
			else
			{
				EIInfo inInfo=new EIInfo();
				inInfo.SetBlockVal(this.efGrid1);
			
				EIInfo outInfo = EITuxedo.CallService("smdta3_upd",inInfo);
				
				EIInfo.eiinfo_sys eisys = outInfo.GetSys();
				if( eisys.flag == 0 )
					this.EFMsgInfo =" 更新成功!";
				else
					this.EFMsgInfo = " 更新失败"+eisys.msg;
			}
		}//end of 更新

		//删除操作
		private void DeleteOperation() 
		{
			try
			{
				if(this.efGrid1.EFChoiceCount==0)//判断用户是否选择了行
				{
					MessageBox.Show("请选择记录");
					return;
				}

				EIInfo inInfo=new EIInfo();
				inInfo.SetBlockVal(this.efGrid1);

				EIInfo outInfo = EITuxedo.CallService("smdta3_del",inInfo);

				EIInfo.eiinfo_sys eisys = outInfo.GetSys();
				string MsgInfo;//输出信息
				if( eisys.flag == 0 )
					MsgInfo=" 删除成功!";
				else
					MsgInfo = " 删除失败"+eisys.msg;
				
				// The reload writes its own query message, so the delete result is kept in MsgInfo
				// and set after it. For example, a failed delete shows its failure text rather
				// than the query's success text.
				InqueryOperation();
				this.EFMsgInfo = MsgInfo;
			}
			catch(Exception ex)
			{
				this.EFMsgInfo=ex.Message;
			}
		}//end of 删除
		
		//数据有效性检查函数
		private int DataValidCheck()//int型返回0表示有效，否则无效
		{
			int returnResult=0;//返回结果
			// Row 0 is the header, so the scan starts at 1 and covers every data row, ticked or
			// not.
			for(int i=1;i<this.efGrid1.Rows.Count;i++)
			{
				// Unset checkboxes are filled with false first so that the bool cast below does
				// not fail on null.
				if(this.efGrid1[i,"check_option"]==null)
					this.efGrid1[i,"check_option"]=false;//给选择框附初值
				if((bool)this.efGrid1[i,"check_option"])
				{
					// Price is checked before code, and the first bad ticked row stops the scan.
					// For example, a ticked row 3 with freight_price -5 sets the row-3 message and
					// returns 1. An empty price converts to 0 and passes.
					if(Convert.ToDouble(this.efGrid1[i,"freight_price"])<0)
					{
						this.EFMsgInfo="第"+i+"行中，新增交货地点信息表出错，承运单价不能为负！";
						returnResult=1;
						break;
					}
					else if(Convert.ToString(this.efGrid1[i,"delivy_place_code"]).Trim()=="")
					{
						this.EFMsgInfo="第"+i+"行中，交货地点代码必须输入!";
						returnResult=1;
						break;
					}
				}
			}

			if(returnResult==0)
				return 0;
			else
				return 1;
		}//end of 数据有效性检查函数

		//设置可操作性    OpenClose值是"Open"为打开;为"Close"为关闭
		private void ChangeStatus(string useName,string OpenClose) 
		{
			if(OpenClose=="Open")
			{
				// Only an add opens the code columns. An edit keeps delivy_place_code and
				// private_route_code locked, and the other four columns open in both cases.
				if(useName=="F3")
				{
					this.efGrid1.Cols["delivy_place_code"].AllowEditing=true;
					this.efGrid1.Cols["private_route_code"].AllowEditing=true;
				}
				else
				{
					this.efGrid1.Cols["delivy_place_code"].AllowEditing=false;
					this.efGrid1.Cols["private_route_code"].AllowEditing=false;
				}
				this.efGrid1.Cols["delivy_place_name"].AllowEditing=true;
				this.efGrid1.Cols["private_route_name"].AllowEditing=true;
				this.efGrid1.Cols["trnp_mode_code_2"].AllowEditing=true;
				this.efGrid1.Cols["freight_price"].AllowEditing=true;
			}
			// Close locks all six data columns. Any other OpenClose value changes nothing.
			if(OpenClose=="Close")
			{
				this.efGrid1.Cols["delivy_place_code"].AllowEditing=false;
				this.efGrid1.Cols["delivy_place_name"].AllowEditing=false;
				this.efGrid1.Cols["private_route_code"].AllowEditing=false;
				this.efGrid1.Cols["private_route_name"].AllowEditing=false;
				this.efGrid1.Cols["trnp_mode_code_2"].AllowEditing=false;
				this.efGrid1.Cols["freight_price"].AllowEditing=false;
			}
		}//end of 设置可操作性
		#endregion
		
	}//end of class
}//end of namespace
