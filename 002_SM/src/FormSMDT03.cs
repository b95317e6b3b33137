/*
 * Picks a transport mode and a group or cancel-group mode, lists matching resources from
 * smdt03_inq, and opens SMDT0301 for the double-clicked row. InqueryOperation stores the chosen
 * mode texts in ysfs and zpmode as it queries. CallSMDT0301 passes those, the row's
 * delivy_place_name_act value and efLabelText1's entered text through EF_Args common parameters,
 * then re-queries. F2 queries only after DateCheck passes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using SM;
using EI;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// FormSMDT03 资源组批及调整
	/// </summary>
	public class FormSMDT03 : EFForm
	{
		#region 窗体变量定义
		private EFGrid efGrid1;
		private EFGroupBox efGroupBox2;
		private EFGroupBox efGroupBox3;
		private EFRadioButton efRBGroupCancel;
		private EFRadioButton efRBGroup;
		private string ysfs;
        private EFComboBox efComboBox1;
        private EFLabel efLabel1;
        private EFLabelText efLabelText1;
		private string zpmode;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 构造和析构函数
		/// <summary>
		/// 构造
		/// </summary>
		public FormSMDT03()
		{
			InitializeComponent();
        }

		/// <summary>
		/// 析构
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
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efRBGroupCancel = new EF.EFRadioButton(this.components);
			this.efRBGroup = new EF.EFRadioButton(this.components);
            this.efComboBox1 = new EF.EFComboBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.efLabelText1 = new EF.EFLabelText();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "9,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
				"tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
				"on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Center" +
				"Center;ImageAlign:CenterCenter;}\t2{Width:90;Name:\"consign_cust_cname\";Caption:\"" +
				"收货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t3{Width:82;Name:\"deliv" +
				"y_place_name_act\";Caption:\"交货地点\";AllowEditing:False;TextAlignFixed:CenterCenter" +
				";}\t4{Width:73;Name:\"ready_flow_pc\";Caption:\"待组批件数\";AllowEditing:False;TextAl" +
				"ignFixed:CenterCenter;}\t5{Width:61;Name:\"ready_flow_wt\";Caption:\"待组批量\";AllowE" +
				"diting:False;TextAlignFixed:CenterCenter;}\t6{Width:73;Name:\"ready_batch_pc\";Capt" +
				"ion:\"已组批件数\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Width:61;Name" +
				":\"ready_batch_wt\";Caption:\"已组批量\";AllowEditing:False;TextAlignFixed:CenterCent" +
				"er;}\t8{Width:77;Name:\"private_route_name\";Caption:\"专用线\";AllowEditing:False;Te" +
				"xtAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 9;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 8;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(16, 24);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(904, 472);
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
			this.efGrid1.DoubleClick += new System.EventHandler(this.efGrid1_DoubleClick);
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(32, 120);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(936, 512);
			this.efGroupBox2.TabIndex = 5;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区";
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efRBGroupCancel);
			this.efGroupBox3.Controls.Add(this.efRBGroup);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(408, 56);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(392, 48);
			this.efGroupBox3.TabIndex = 7;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "组批状态";
			// 
			// efRBGroupCancel
			// 
			this.efRBGroupCancel.Location = new System.Drawing.Point(216, 16);
			this.efRBGroupCancel.Name = "efRBGroupCancel";
			this.efRBGroupCancel.Size = new System.Drawing.Size(80, 24);
			this.efRBGroupCancel.TabIndex = 1;
			this.efRBGroupCancel.Text = "取消组批";
			// 
			// efRBGroup
			// 
			this.efRBGroup.Location = new System.Drawing.Point(80, 16);
			this.efRBGroup.Name = "efRBGroup";
			this.efRBGroup.Size = new System.Drawing.Size(56, 24);
			this.efRBGroup.TabIndex = 0;
			this.efRBGroup.Text = "组批";
			// 
			// efComboBox1
			// 
			this.efComboBox1.EFCname = "";
			this.efComboBox1.EFDropDown = true;
			this.efComboBox1.Location = new System.Drawing.Point(128, 64);
			this.efComboBox1.Name = "efComboBox1";
			this.efComboBox1.Size = new System.Drawing.Size(104, 20);
			this.efComboBox1.TabIndex = 8;
            this.efComboBox1.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox1_EFDropDownEvent);
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = ((EF.ArrangeMode)(0));
			this.efLabelText1.EFCname = "";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = ((EF.ValueType)(0));
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(248, 64);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(120, 21);
			this.efLabelText1.TabIndex = 10;
			// 
			// efLabel1
			// 
			this.efLabel1.AutoSize = true;
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(56, 64);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(66, 17);
			this.efLabel1.TabIndex = 9;
			this.efLabel1.Text = "运输方式：";
			// 
			// FormSMDT03
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efLabelText1);
            this.Controls.Add(this.efLabel1);
			this.Controls.Add(this.efComboBox1);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox2);
			this.Name = "FormSMDT03";
			this.Text = "资源组批及调整";
			this.Load += new System.EventHandler(this.FormSMDT03_Load);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT03_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.Controls.SetChildIndex(this.efComboBox1, 0);
            this.Controls.SetChildIndex(this.efLabel1, 0);
            this.Controls.SetChildIndex(this.efLabelText1, 0);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormSMDT03_EF_DO_F2(object sender,EF.EF_Args e)
		{
			if (DateCheck()==0)
				InqueryOperation();
			else
				ef_args.buttonStatusHold=true;
		}
	
		private void efGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			CallSMDT0301();
		}


		private void FormSMDT03_Load(object sender, System.EventArgs e)
		{
			efGrid1.EFRows=1;		
		}
		#region 调用发货通知单子界面
		private void CallSMDT0301()
		{
			int r=0;
			r=efGrid1.Row;
			// Row 0 is the header, so a click there or with no current row opens nothing.
			if(r>0)
			{
				EF.EF_Args.common_parameter_1= efGrid1[r,"delivy_place_name_act"].ToString();   
                // ysfs and zpmode hold the values from the last query, not the current controls,
                // while efLabelText1 is read at click time.
                EF.EF_Args.common_parameter_2 = ysfs;
                EF.EF_Args.common_parameter_3 = zpmode;
                EF.EF_Args.common_parameter_4 = efLabelText1.EFEnterText;
				EFCallForm("SMDT0301");	
				// Re-queries once EFCallForm returns, so the grid reflects what was done there.
				InqueryOperation();
			}
		}

		#endregion
		#region 数据校验
		/// <summary>
		/// 数据校验
		/// </summary>
		/// <returns>校验结果 零：成功 非零：失败</returns>
		private int DateCheck()
		{
			int result=0;
            // Checks run in order, and the first failure returns 1 with its own message; transport
            // mode is checked before group mode.
            if (efComboBox1.Text.Trim() == "")
            {
                MessageBox.Show("请选择运输方式");
                result = 1;
                return result;
            }
			if(efRBGroupCancel.Checked==false && efRBGroup.Checked==false)
			{
				MessageBox.Show("请选择组批方式");
				result=1;
				return result;
			}
			if(result==0)
				return 0;
			else
				return 1;
		}
		#endregion
	
		#region 查询操作
		/// <summary>
		/// 查询操作 - 供内部调用
		/// </summary>
		private void InqueryOperation()
		{
			EIInfo inBlock =new EIInfo(); 

            inBlock.SetColName(1, "ysfs");
			inBlock.SetColVal(1,1,efComboBox1.Text);
            ysfs = efComboBox1.Text;
			// If neither button is checked, no zpmode column is sent and zpmode keeps its earlier
			// value. F2 rules this out through DateCheck, but the re-query after the child form
			// does not check.
			if(efRBGroup.Checked==true)
			{
                zpmode = "组批";
				inBlock.SetColName(2,"zpmode");
				inBlock.SetColVal(1,2,1);
			}

			if(efRBGroupCancel.Checked==true)
			{
                zpmode = "取消组批";
				inBlock.SetColName(2,"zpmode");
				inBlock.SetColVal(1,2,2);
			}
			
			EIInfo outBlock=EITuxedo.CallService("smdt03_inq",inBlock);
			outBlock.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();

			EIInfo.eiinfo_sys sys=outBlock.GetSys();
			if(sys.flag==0)
			{
				if(outBlock.blk_info[0].Row!=0)
				{
					EFMsgInfo=sys.msg;
					return ;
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
		#endregion

        private void efComboBox1_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Passes value set code SM23 with the combo box and efLabelText1.
            Class1_sm.读取值集代码("SM23", efComboBox1, efLabelText1);
            
        }
	}
}
