/*
 * Lists contracts in a grid and lets the user send them to backend services to be marked complete
 * or rolled back. refresh turns the filter controls into a one-row request, calls smdt33_inq and
 * loads the reply into efGrid1. end and bak send the whole grid block to smdt33_end or smdt33_bak,
 * and on success re-run refresh so the grid shows the server's current state. The F2, F3 and F4
 * buttons trigger these three actions, and the two combo boxes fill their lists by SQL through
 * Class1_sm.
 */
using System;
using System.Drawing;
namespace SM
{
	/// <summary>
	/// 统货合同完成处理
	/// </summary>
	public class FormSMDT33 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabel efLabel1;
		private EF.EFLabel efLabel2;
		private EF.EFLabel efLabel3;
		private EF.EFDateTimePicker efDateTimePicker1;
		private EF.EFLabel efLabel4;
		private EF.EFDateTimePicker efDateTimePicker2;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText ORDER_NO;
		private EF.EFCheckBox delivery_flag;
		private EF.EFComboBox PROD_CNAME;
		private EF.EFComboBox CONSIGN_USER_CODE;
		private EF.EFLabelText efLabelText1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDT33()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.efLabelText1 = new EF.EFLabelText();
			this.delivery_flag = new EF.EFCheckBox();
			this.efDateTimePicker2 = new EF.EFDateTimePicker();
			this.efLabel4 = new EF.EFLabel();
			this.efDateTimePicker1 = new EF.EFDateTimePicker();
			this.efLabel3 = new EF.EFLabel();
			this.ORDER_NO = new EF.EFLabelText();
			this.PROD_CNAME = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.CONSIGN_USER_CODE = new EF.EFComboBox(this.components);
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
			this.efGroupBox1.Controls.Add(this.efLabelText1);
			this.efGroupBox1.Controls.Add(this.delivery_flag);
			this.efGroupBox1.Controls.Add(this.efDateTimePicker2);
			this.efGroupBox1.Controls.Add(this.efLabel4);
			this.efGroupBox1.Controls.Add(this.efDateTimePicker1);
			this.efGroupBox1.Controls.Add(this.efLabel3);
			this.efGroupBox1.Controls.Add(this.ORDER_NO);
			this.efGroupBox1.Controls.Add(this.PROD_CNAME);
			this.efGroupBox1.Controls.Add(this.efLabel2);
			this.efGroupBox1.Controls.Add(this.CONSIGN_USER_CODE);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(8, 40);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(1000, 128);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// efLabelText1
			// 
			this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
			this.efLabelText1.EFArrange = EF.ArrangeMode.Vertical;
			this.efLabelText1.EFCname = "";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.String;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(208, 24);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(272, 21);
			this.efLabelText1.TabIndex = 11;
			// 
			// delivery_flag
			// 
			this.delivery_flag.BackColor = System.Drawing.Color.Transparent;
			this.delivery_flag.Location = new System.Drawing.Point(496, 80);
			this.delivery_flag.Name = "delivery_flag";
			this.delivery_flag.Size = new System.Drawing.Size(168, 24);
			this.delivery_flag.TabIndex = 10;
			this.delivery_flag.Text = "合同是否出厂完成";
			// 
			// efDateTimePicker2
			// 
			this.efDateTimePicker2.Checked = false;
			this.efDateTimePicker2.Location = new System.Drawing.Point(312, 80);
			this.efDateTimePicker2.Name = "efDateTimePicker2";
			this.efDateTimePicker2.ShowCheckBox = true;
			this.efDateTimePicker2.Size = new System.Drawing.Size(120, 21);
			this.efDateTimePicker2.TabIndex = 9;
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(264, 80);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(16, 23);
			this.efLabel4.TabIndex = 8;
			this.efLabel4.Text = "至";
			// 
			// efDateTimePicker1
			// 
			this.efDateTimePicker1.Checked = false;
			this.efDateTimePicker1.Location = new System.Drawing.Point(112, 80);
			this.efDateTimePicker1.Name = "efDateTimePicker1";
			this.efDateTimePicker1.ShowCheckBox = true;
			this.efDateTimePicker1.Size = new System.Drawing.Size(136, 21);
			this.efDateTimePicker1.TabIndex = 7;
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(24, 80);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(56, 23);
			this.efLabel3.TabIndex = 6;
			this.efLabel3.Text = "交货期：";
			// 
			// ORDER_NO
			// 
			this.ORDER_NO.BackColor = System.Drawing.Color.Transparent;
			this.ORDER_NO.EFArrange = EF.ArrangeMode.Vertical;
			this.ORDER_NO.EFCname = "合同号：";
			this.ORDER_NO.EFEname = null;
			this.ORDER_NO.EFEnterText = "";
			this.ORDER_NO.EFLeaveExpression = ".*";
			this.ORDER_NO.EFLen = 32767;
			this.ORDER_NO.EFType = EF.ValueType.String;
			this.ORDER_NO.EFUpperCase = false;
			this.ORDER_NO.Location = new System.Drawing.Point(712, 24);
			this.ORDER_NO.Name = "ORDER_NO";
			this.ORDER_NO.Size = new System.Drawing.Size(178, 21);
			this.ORDER_NO.TabIndex = 4;
			// 
			// PROD_CNAME
			// 
			this.PROD_CNAME.EFCname = "";
			this.PROD_CNAME.EFDropDown = true;
			this.PROD_CNAME.Location = new System.Drawing.Point(576, 24);
			this.PROD_CNAME.Name = "PROD_CNAME";
			this.PROD_CNAME.Size = new System.Drawing.Size(121, 20);
			this.PROD_CNAME.TabIndex = 3;
			this.PROD_CNAME.EFDropDownEvent += new EF.EFDropDownEventHandler(this.PROD_CNAME_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(488, 24);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(80, 23);
			this.efLabel2.TabIndex = 2;
			this.efLabel2.Text = "产品名称：";
			// 
			// CONSIGN_USER_CODE
			// 
			this.CONSIGN_USER_CODE.EFCname = "";
			this.CONSIGN_USER_CODE.EFDropDown = true;
			this.CONSIGN_USER_CODE.Location = new System.Drawing.Point(112, 24);
			this.CONSIGN_USER_CODE.Name = "CONSIGN_USER_CODE";
			this.CONSIGN_USER_CODE.Size = new System.Drawing.Size(88, 20);
			this.CONSIGN_USER_CODE.TabIndex = 1;
			this.CONSIGN_USER_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.CONSIGN_USER_CODE_EFDropDownEvent);
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(24, 24);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(72, 23);
			this.efLabel1.TabIndex = 0;
			this.efLabel1.Text = "收货单位：";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(8, 176);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(1000, 464);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区：";
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = @"10,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:""grid_head"";DataType:System.Int32;TextAlign:RightCenter;}	1{Width:57;AllowSorting:False;Name:""check_option"";Caption:""选择"";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	2{Name:""order_no_erp"";Caption:""合同号"";AllowEditing:False;TextAlignFixed:CenterCenter;}	3{Name:""consign_user_code"";Caption:""收货单位"";AllowEditing:False;TextAlignFixed:CenterCenter;}	4{Name:""prod_cname"";Caption:""产品名称"";AllowEditing:False;TextAlignFixed:CenterCenter;}	5{Name:""sg_sign"";Caption:""牌号"";AllowEditing:False;TextAlignFixed:CenterCenter;}	6{Name:""order_wt"";Caption:""订货量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	7{Name:""delivy_wt"";Caption:""实提量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	8{Name:""qjl"";Caption:""欠交量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	9{Name:""delivy_date"";Caption:""交货期"";AllowEditing:False;TextAlignFixed:CenterCenter;}	";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = ((short)(10));
			this.efGrid1.EFRows = ((short)(2));
			this.efGrid1.EFUserCols = ((short)(9));
			this.efGrid1.EFUserRows = ((short)(1));
			this.efGrid1.ExtendLastCol = true;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 16);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(984, 440);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(@"Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highlight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	");
			this.efGrid1.TabIndex = 0;
			// 
			// FormSMDT33
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormSMDT33";
			this.Text = "统货合同完成处理";
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT33_EF_DO_F4);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT33_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT33_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//=========================查询统货销售合同档==========================//
		private void refresh()
		{

			try
			{
				
				EI.EIInfo inInfo = new EI.EIInfo();

				// Columns 1 to 6 name the inquiry parameters, and every value is written to row 1,
				// so the request carries a single parameter row.
				inInfo.SetColName(1, "consign_user_code");
				inInfo.SetColVal(1, "consign_user_code", CONSIGN_USER_CODE.Text);

				inInfo.SetColName(2, "prod_cname");
				inInfo.SetColVal(1, "prod_cname", PROD_CNAME.Text);

				inInfo.SetColName(3, "order_no");
				inInfo.SetColVal(1, "order_no", ORDER_NO.EFEnterText);

				inInfo.SetColName(4, "from_date");
				inInfo.SetColName(5, "to_date");
                // An unchecked picker sends one space, while a checked one sends its date as eight
                // digits in year, month, day order.
                if (efDateTimePicker1.Checked == true)
                    inInfo.SetColVal(1, "from_date", efDateTimePicker1.Value.ToString("yyyyMMdd"));
                else
                    inInfo.SetColVal(1, "from_date", " ");
                if (efDateTimePicker2.Checked == true)
                    inInfo.SetColVal(1, "to_date", efDateTimePicker2.Value.ToString("yyyyMMdd"));
                else
                    inInfo.SetColVal(1, "to_date", " ");
				inInfo.SetColName(6, "delivery_flag");
				// The check box state is sent as 1 when ticked and 0 otherwise.
				if (delivery_flag.Checked == true)
					inInfo.SetColVal(1, "delivery_flag", 1);
				else if (delivery_flag.Checked == false)
					inInfo.SetColVal(1, "delivery_flag", 0);

				EI.EIInfo outInfo = EI.EITuxedo.CallService("smdt33_inq", inInfo);
				// The returned block replaces the grid contents before the columns are resized to
				// fit.
				outInfo.GetBlockVal(efGrid1);
				efGrid1.AutoSizeCols();
				EI.EIInfo.eiinfo_sys sys = outInfo.GetSys();
				// A flag of 0 means success, and the record count shown is the row count of the
				// first returned block.
				if (sys.flag == 0)
					EFMsgInfo = " 查询销售合同档成功! " + outInfo.blk_info[0].Row.ToString() + "条记录";
				else
					EFMsgInfo = " 查询销售合同档失败，" + sys.msg;
			}
			catch(Exception ex)
			{
				// Any exception here, including one from the service call, is shown as the status
				// message and not rethrown.
				EFMsgInfo = ex.Message;
			}
		}

		//=========================合同完成处理==========================//
		private void end()
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			// The whole grid is sent as it is, and no rows are filtered on this side.
			inInfo.SetBlockVal(efGrid1);
			EI.EIInfo outInfo = EI.EITuxedo.CallService("smdt33_end", inInfo);
			EI.EIInfo.eiinfo_sys sys = outInfo.GetSys();
			if (sys.flag == 0)
			{
				// refresh runs first, so its own query message is replaced by the completion
				// message.
				refresh();
				EFMsgInfo = " 合同完成处理成功! " + sys.msg;
			}
			else
				EFMsgInfo = " 合同完成处理失败，" + sys.msg;
		}

		//=========================合同回退处理==========================//
		private void bak()
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			inInfo.SetBlockVal(efGrid1);
			EI.EIInfo outInfo = EI.EITuxedo.CallService("smdt33_bak", inInfo);
			EI.EIInfo.eiinfo_sys sys = outInfo.GetSys();
			if (sys.flag == 0)
			{
				// As in end, the grid is reloaded before the rollback message is set.
				refresh();
				EFMsgInfo = " 合同回退处理成功! " + sys.msg;
			}
			else
				EFMsgInfo = " 合同回退处理失败，" + sys.msg;
		}

		//========================产品匹配==============================//
		private void PROD_CNAME_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string sql = @"select distinct PROD_CNAME from TSM01 where substr(order_type_code,1,1) = 'T' order by PROD_CNAME";
			// Fills the combo with distinct product names from rows whose order type code begins
			// with 'T'.
			int i = Class1_sm.下拉列表(sql, PROD_CNAME);
		}

		//========================功能列表==============================//
		private void FormSMDT33_EF_DO_F2(object sender, EF.EF_Args e)
		{
			// F2 runs the query.
			refresh();
		}

		private void FormSMDT33_EF_DO_F3(object sender, EF.EF_Args e)
		{
			// F3 completes the contracts in the grid.
			end();
		}

		private void FormSMDT33_EF_DO_F4(object sender, EF.EF_Args e)
		{
			// F4 rolls them back.
			bak();
		}

		private void CONSIGN_USER_CODE_EFDropDownEvent(object sender, System.EventArgs e)
		{
			string sql = @"select consign_user_code 收货单位代码, consign_cust_cname 收货单位名称 from tsm01 where substr(order_type_code,1,1) = 'T' group by consign_user_code, consign_cust_cname order by consign_cust_cname";
			// The query returns a code column and a name column, and efLabelText1 is passed to the
			// helper together with the combo.
			Class1_sm.下拉列表(sql, CONSIGN_USER_CODE, efLabelText1);
		}
	}
}
