/*
 * Shows delivery plan records in a grid and passes them to back-end services named smdt32_*. When
 * the form opens, and again on F2, it queries using the receiving-unit code and vehicle number. F3
 * sends the grid to smdt32_upd. F4 sends the vehicle number and ponder_no, followed by the grid,
 * to smdt32_execute. F5 calls smdt32_thend with an empty request. F8 hands the grid to the SMDTR
 * form for printing. Typing or editing in the plan_wt or thl columns ticks that row's
 * check_option. Each service's flag and message are shown in EFMsgInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// 窗体
	/// </summary>
	public class FormSMDT32 : EF.EFForm
	{
		#region 组件工具
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGrid efGrid1;
		private EF.EFLabel efLabel1;
		private EF.EFComboBox consign_user_code;
		private EF.EFLabel efLabel3;
		private EF.EFComboBox vehicle_no;
		private EF.EFLabelText efLabelText1;
		#endregion;

		#region 自定义变量
		private string ponder_no;
		#endregion;

		/// <summary>
		/// 必需的设计器变量
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region 自动生成的构造函数/Dispose

		/// <summary>
		/// 构造函数
		/// </summary>
		public FormSMDT32()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Header row 0 of the two editable columns, plan_wt and thl, gets CustomStyle1 and
			// CustomStyle2 from the grid's Styles string, setting them apart from the read-only
			// columns.
			this.efGrid1.SetCellStyle(0, this.efGrid1.Cols["plan_wt"].Index, this.efGrid1.Styles["CustomStyle1"]);
			this.efGrid1.SetCellStyle(0, this.efGrid1.Cols["thl"].Index, this.efGrid1.Styles["CustomStyle2"]);
			// ExecuteOperation sends whatever this holds as the ponder_no request value.
			ponder_no = "";
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only when disposing is true; the base class is called
			// in both cases.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.vehicle_no = new EF.EFComboBox(this.components);
			this.efLabel1 = new EF.EFLabel();
			this.consign_user_code = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.efLabelText1 = new EF.EFLabelText();
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 136);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(984, 408);
			this.efGroupBox2.TabIndex = 8;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区：";
			// 
			// efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "16,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
                "stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
                "on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Center" +
                "Center;ImageAlign:CenterCenter;}\t2{Width:62;Name:\"bill_of_lading_no\";Caption:\"提" +
                "单号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{W" +
                "idth:73;Name:\"order_no_erp\";Caption:\"合同号\";AllowEditing:False;TextAlign:CenterCe" +
                "nter;TextAlignFixed:CenterCenter;}\t4{Width:75;Name:\"order_wt\";Caption:\"合同订货量\"" +
                ";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t5{Width" +
                ":67;Name:\"consign_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlign:Cente" +
                "rCenter;TextAlignFixed:CenterCenter;}\t6{Width:74;Name:\"prod_cname\";Caption:\"产品名" +
                "称\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t7{Widt" +
                "h:89;Name:\"plan_wt\";Caption:\"计划量\";TextAlign:CenterCenter;TextAlignFixed:CenterCen" +
                "ter;}\t8{Width:66;Name:\"finish_wt\";Caption:\"已完成量\";AllowEditing:False;TextAlign:Ce" +
                "nterCenter;TextAlignFixed:CenterCenter;}\t9{Width:89;Name:\"thl\";Caption:\"实际提货量" +
                "\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t10{Width:121;Name:\"plan_st" +
                "art_time\";Caption:\"提货开始执行时间\";AllowEditing:False;TextAlign:CenterCenter;TextAl" +
                "ignFixed:CenterCenter;}\t11{Width:87;Name:\"plan_end_time\";Caption:\"结束时间\";AllowEd" +
                "iting:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t12{Width:94;Name" +
                ":\"carry_company_name\";Caption:\"承运商\";AllowEditing:False;TextAlign:CenterCenter;T" +
                "extAlignFixed:CenterCenter;}\t13{Width:97;Name:\"delivy_plan_status\";Caption:\"计划状" +
                "态\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t14{Wid" +
                "th:94;Name:\"rec_creator\";Caption:\"编制人\";AllowEditing:False;TextAlign:CenterCenter" +
                ";TextAlignFixed:CenterCenter;}\t15{Width:90;Name:\"rec_create_time\";Caption:\"编制日" +
                "期\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 16;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 15;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(24, 40);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(936, 328);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHi" +
                "ghlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight" +
                ";ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorks" +
                "pace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:W" +
                "hite;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:" +
                "ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White" +
                ";}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:Cont" +
                "rolDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White" +
                ";}\tCustomStyle1{BackColor:Yellow;ForeColor:Red;Border:Flat,1,255, 192, 255,Both;}" +
                "\tCustomStyle2{BackColor:255, 128, 128;ForeColor:Blue;}\t");
            this.efGrid1.TabIndex = 1;
            this.efGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_AfterEdit);
            this.efGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.efGrid1_KeyPress);
			// 
			// vehicle_no
			// 
			this.vehicle_no.EFCname = "";
			this.vehicle_no.EFDropDown = true;
			this.vehicle_no.ItemHeight = 12;
			this.vehicle_no.Location = new System.Drawing.Point(520, 24);
			this.vehicle_no.MaxLength = 8;
			this.vehicle_no.Name = "vehicle_no";
			this.vehicle_no.Size = new System.Drawing.Size(121, 20);
			this.vehicle_no.TabIndex = 5;
			this.vehicle_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vehicle_no_KeyPress);
			this.vehicle_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.vehicle_no_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(448, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(64, 24);
			this.efLabel1.TabIndex = 3;
			this.efLabel1.Text = " 车牌号：";
			// 
			// consign_user_code
			// 
			this.consign_user_code.EFCname = "";
			this.consign_user_code.EFDropDown = true;
			this.consign_user_code.ItemHeight = 12;
			this.consign_user_code.Location = new System.Drawing.Point(112, 24);
			this.consign_user_code.MaxLength = 6;
			this.consign_user_code.Name = "consign_user_code";
			this.consign_user_code.Size = new System.Drawing.Size(121, 20);
			this.consign_user_code.TabIndex = 2;
			this.consign_user_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.consign_user_code_EFDropDownEvent);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(16, 24);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(96, 24);
			this.efLabel3.TabIndex = 0;
			this.efLabel3.Text = "收货单位代码：";
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efLabelText1);
			this.efGroupBox1.Controls.Add(this.vehicle_no);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.consign_user_code);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(8, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
			this.efGroupBox1.TabIndex = 7;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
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
			this.efLabelText1.EFType = EF.ValueType.NomalChar;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(240, 24);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(160, 21);
			this.efLabelText1.TabIndex = 6;
			// 
			// FormSMDT32
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT32";
			this.Text = "统货发货计划调整及执行";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDT32_EF_START_FORM_BY_EF);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT32_EF_DO_F4);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT32_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT32_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT32_EF_DO_F3);
			this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT32_EF_DO_F8);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region 自定义事件
		#region 公共事件
		/// <summary>
		/// Runs a query as soon as the EF framework opens the form, so the grid fills using
		/// whatever criteria the two combo boxes hold at that moment.
		/// </summary>
		private void FormSMDT32_EF_START_FORM_BY_EF(object sender, EF_Args i_args)
		{
			InqueryOperation();
		}

		private void FormSMDT32_EF_DO_F2(object sender, EF_Args e)
		{
			InqueryOperation();
		}

		private void FormSMDT32_EF_DO_F3(object sender, EF_Args e)
		{
			UpdOperation();
		}

		private void FormSMDT32_EF_DO_F4(object sender, EF_Args e)
		{
			ExecuteOperation();
		}

		private void FormSMDT32_EF_DO_F5(object sender, EF_Args e)
		{
			Thend();
		}
		#endregion

		#region 查询条件
		private void consign_user_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Lists only plans with status below '5' and type '2'; the GROUP BY makes each
			// code/name pair appear once.
			string sql_string = "select consign_user_code, consign_user_name from tsmdt03 where delivy_plan_status < '5' and delivy_plan_type = '2' group by consign_user_code, consign_user_name order by consign_user_name";
			Class1_sm.下拉列表(sql_string, consign_user_code, efLabelText1);
		}

		private void vehicle_no_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string sql_string = "select vehicle_no 车牌号, carry_company_name 承运商名称 from tsmdta2";
			Class1_sm.下拉列表(sql_string, vehicle_no);
		}
		#endregion

		#region 表格
		/// <summary>
		/// Typing in plan_wt or thl ticks check_option for the current row, so adjusted rows are
		/// marked as chosen.
		/// </summary>
		private void efGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ( efGrid1.Col == efGrid1.Cols["plan_wt"].Index)
			{
				efGrid1[efGrid1.Row,"check_option"] = true;
			}
			if ( efGrid1.Col == efGrid1.Cols["thl"].Index )
			{
				efGrid1[efGrid1.Row,"check_option"] = true;
			}
		}

		/// <summary>
		/// Does the same after an edit is committed, covering changes that were not made by key
		/// presses.
		/// </summary>
		private void efGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if ( efGrid1.Col == efGrid1.Cols["plan_wt"].Index)
			{
				efGrid1[efGrid1.Row,"check_option"] = true;
			}
			if ( efGrid1.Col == efGrid1.Cols["thl"].Index )
			{
				efGrid1[efGrid1.Row,"check_option"] = true;
			}
		}

		private void vehicle_no_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Swallowing every key press stops the vehicle number from being typed, so it can only
			// be filled from the dropdown.
			e.Handled = true;
		}

		private void InqueryOperation()
		{
			// Header column 1 is consign_user_code and column 2 is vehicle_no; both trimmed values
			// are set on row 1, and empty text sends an empty filter.
			EIInfo call_air = new EIInfo();
			call_air.SetColName(1,"consign_user_code");
			call_air.SetColVal(1,"consign_user_code",consign_user_code.Text.Trim());
			call_air.SetColName(2,"vehicle_no");	
			call_air.SetColVal(1,"vehicle_no",vehicle_no.Text.Trim());

			EIInfo return_air = EITuxedo.CallService("smdt32_inq", call_air);

			return_air.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();
			EIInfo.eiinfo_sys sys = return_air.GetSys();
			// Flag 0 means success; if the first returned block then has zero rows, a not-found
			// message replaces the service message.
			if(sys.flag == 0)
			{
				if(return_air.blk_info[0].Row != 0) 
					this.EFMsgInfo = sys.msg;
				else 
					this.EFMsgInfo = " 您查找的记录不存在,请重新操作。";
			}
			else if (sys.flag != 0)
				this.EFMsgInfo=" 查询失败! " + sys.msg;
		}

		private void UpdOperation()
		{
			// Nothing is sent when no row is chosen; otherwise the grid becomes the request block.
			if(efGrid1.EFChoiceCount == 0)
				MessageBox.Show("请选择需要调整的合同记录。");
			else
			{
				EIInfo update_air = new EIInfo();
				update_air.SetBlockVal(efGrid1);

				EIInfo return_air = EITuxedo.CallService("smdt32_upd", update_air);

				EIInfo.eiinfo_sys sys = return_air.GetSys();
				if(sys.flag == 0)
					this.EFMsgInfo = sys.msg;
				else if (sys.flag != 0)
					this.EFMsgInfo=" 调整失败! " + sys.msg;
			} 
		}

		private void ExecuteOperation()
		{
			if(efGrid1.EFChoiceCount == 0)
				MessageBox.Show("请选择需要需要执行的合同记录。");
			else
			{
				// The header values are set first, and AddNewBlock comes before SetBlockVal so the
				// grid goes into its own block after them.
				EIInfo execute_air = new EIInfo();
				execute_air.SetColName(1,"vehicle_no");
				execute_air.SetColVal(1,"vehicle_no",vehicle_no.Text.Trim());
				execute_air.SetColName(2,"ponder_no");
				execute_air.SetColVal(1,"ponder_no",ponder_no);
				execute_air.AddNewBlock();
				execute_air.SetBlockVal(efGrid1);

				EIInfo return_air = EITuxedo.CallService("smdt32_execute", execute_air);

				EIInfo.eiinfo_sys sys = return_air.GetSys();
				if(sys.flag == 0)
					this.EFMsgInfo = sys.msg;
				else if (sys.flag != 0)
					this.EFMsgInfo=" 执行失败! " + sys.msg;
			} 
		}

		private void Thend()
		{
			// Sent with no columns or block; the service name alone selects the action.
			EIInfo thend_air = new EIInfo();

			EIInfo return_air = EITuxedo.CallService("smdt32_thend", thend_air);

			EIInfo.eiinfo_sys sys = return_air.GetSys();
			if(sys.flag == 0)
				this.EFMsgInfo = sys.msg;
			else if (sys.flag != 0)
				this.EFMsgInfo=" 执行失败! " + sys.msg;
		}
		#endregion

        private void FormSMDT32_EF_DO_F8(object sender, EF_Args e)
        {
            PrintOperation();
        }

        private void PrintOperation()
        {
            // Printing needs at least one chosen row.
            if (efGrid1.EFChoiceCount == 0)
                System.Windows.Forms.MessageBox.Show("请选择要打印的提货单。");
            else
            {
                EIInfo print_air = new EIInfo();
                print_air.SetBlockVal(efGrid1);
                // The request is handed over through the static EF_Args.common_object_1, so it
                // must be set before EFCallForm opens SMDTR.
                EF_Args.common_object_1 = print_air;
                this.EFCallForm("SMDTR");
            }
        }
		#endregion

	}
}
