/*
 * A query-and-confirm form: F2 sends the material number, ready bill number, order number and a
 * quantity flag to the "smdf04_inq" service and loads the returned rows into efGrid1. F3 first
 * requires text in red_cause_desc, then sends the red-cause code and description plus the checked
 * grid rows to "smdf04_sav". After a successful save the query runs again, and the save message is
 * put back because the query overwrites EFMsgInfo. Clicking a stock_code cell button builds a
 * lookup query from that row's material number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using C1.Win.C1FlexGrid;
using EF;
using EI;

namespace SM
{
	/// <summary>
	/// 准发红冲。
	/// </summary>
	public class FormSMDF04 : EFForm
	{
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private EFGroupBox efGroupBox1;
		private EFLabelText ready_bill_no;
		private EFLabelText order_no;
		private EFGroupBox efGroupBox3;
		private EFLabel efLabel1;
		private EFComboBox red_cause_code;
		private EFLabelText red_cause_desc;
		private EFCheckBox efCheckBox1;
		private EFLabelText cust_mat_no;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDF04()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{

			this.components = new System.ComponentModel.Container();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.efCheckBox1 = new EF.EFCheckBox();
			this.order_no = new EF.EFLabelText();
			this.ready_bill_no = new EF.EFLabelText();
			this.cust_mat_no = new EF.EFLabelText();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.red_cause_desc = new EF.EFLabelText();
			this.efLabel1 = new EF.EFLabel();
			this.red_cause_code = new EF.EFComboBox(this.components);
			this.efGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			this.SuspendLayout();
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.efGrid1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(16, 224);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(984, 400);
			this.efGroupBox2.TabIndex = 9;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录显示区";
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = @"15,1,0,0,0,125,Columns:0{Width:29;}	1{Width:57;Name:""check_option"";Caption:""选择"";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	2{Width:85;Name:""stock_code"";Caption:""库区"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ComboList:""..."";}	3{Width:82;Name:""cust_mat_no"";Caption:""材料号"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	4{Width:69;Name:""ready_bill_no"";Caption:""准发号"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	5{Width:92;Name:""order_no_erp"";Caption:""合同号"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	6{Width:72;Name:""consign_user_name"";Caption:""收货单位"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	7{Name:""order_cust_cname"";Caption:""订货单位"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	8{Width:94;Name:""prod_cname"";Caption:""产品名称"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	9{Width:95;Name:""sg_sign"";Caption:""牌号"";AllowEditing:False;DataType:System.String;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	10{Name:""cust_mat_specs"";Caption:""规格"";TextAlignFixed:CenterCenter;}	11{Width:95;Name:""mat_num"";Caption:""张数/支数"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	12{Width:96;Name:""mat_net_wt"";Caption:""净重"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	13{Width:85;Name:""mat_status"";Caption:""材料状态"";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	14{Name:""red_cause_desc"";Caption:""红冲原因"";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}	";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = false;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 15;
			this.efGrid1.EFRows = 1;
			this.efGrid1.EFUserCols = 14;
			this.efGrid1.EFUserRows = 0;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(8, 40);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 1;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(952, 320);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highlight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	");
			this.efGrid1.TabIndex = 6;
			this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.efCheckBox1);
			this.efGroupBox1.Controls.Add(this.order_no);
			this.efGroupBox1.Controls.Add(this.ready_bill_no);
			this.efGroupBox1.Controls.Add(this.cust_mat_no);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(16, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(984, 72);
			this.efGroupBox1.TabIndex = 10;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件:";
			// 
			// efCheckBox1
			// 
			this.efCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.efCheckBox1.Location = new System.Drawing.Point(40, 24);
			this.efCheckBox1.Name = "efCheckBox1";
			this.efCheckBox1.Size = new System.Drawing.Size(80, 24);
			this.efCheckBox1.TabIndex = 7;
			this.efCheckBox1.Text = "按量标志";
			this.efCheckBox1.Visible = false;
			this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
			// 
			// order_no
			// 
			this.order_no.BackColor = System.Drawing.Color.Transparent;
			this.order_no.EFArrange = EF.ArrangeMode.Vertical;
			this.order_no.EFCname = "销售合同号：";
			this.order_no.EFEname = null;
			this.order_no.EFEnterText = "";
			this.order_no.EFLeaveExpression = ".*";
			this.order_no.EFLen = 10;
			this.order_no.EFType = EF.ValueType.none;
			this.order_no.EFUpperCase = false;
			this.order_no.Location = new System.Drawing.Point(584, 24);
			this.order_no.Name = "order_no";
			this.order_no.Size = new System.Drawing.Size(192, 21);
			this.order_no.TabIndex = 6;
			// 
			// ready_bill_no
			// 
			this.ready_bill_no.BackColor = System.Drawing.Color.Transparent;
			this.ready_bill_no.EFArrange = EF.ArrangeMode.Vertical;
			this.ready_bill_no.EFCname = "准发单据号：";
			this.ready_bill_no.EFEname = null;
			this.ready_bill_no.EFEnterText = "";
			this.ready_bill_no.EFLeaveExpression = ".*";
			this.ready_bill_no.EFLen = 10;
			this.ready_bill_no.EFType = EF.ValueType.none;
			this.ready_bill_no.EFUpperCase = false;
			this.ready_bill_no.Location = new System.Drawing.Point(368, 24);
			this.ready_bill_no.Name = "ready_bill_no";
			this.ready_bill_no.Size = new System.Drawing.Size(192, 21);
			this.ready_bill_no.TabIndex = 5;
			// 
			// cust_mat_no
			// 
			this.cust_mat_no.BackColor = System.Drawing.Color.Transparent;
			this.cust_mat_no.EFArrange = EF.ArrangeMode.Vertical;
			this.cust_mat_no.EFCname = "材料号：";
			this.cust_mat_no.EFEname = null;
			this.cust_mat_no.EFEnterText = "";
			this.cust_mat_no.EFLeaveExpression = ".*";
			this.cust_mat_no.EFLen = 12;
			this.cust_mat_no.EFType = EF.ValueType.none;
			this.cust_mat_no.EFUpperCase = false;
			this.cust_mat_no.Location = new System.Drawing.Point(152, 24);
			this.cust_mat_no.Name = "cust_mat_no";
			this.cust_mat_no.Size = new System.Drawing.Size(200, 21);
			this.cust_mat_no.TabIndex = 3;
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.red_cause_desc);
			this.efGroupBox3.Controls.Add(this.efLabel1);
			this.efGroupBox3.Controls.Add(this.red_cause_code);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(16, 128);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(984, 80);
			this.efGroupBox3.TabIndex = 11;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "红冲确认:";
			// 
			// red_cause_desc
			// 
			this.red_cause_desc.BackColor = System.Drawing.Color.Transparent;
			this.red_cause_desc.EFArrange = EF.ArrangeMode.Vertical;
			this.red_cause_desc.EFCname = "红冲原因：";
			this.red_cause_desc.EFEname = null;
			this.red_cause_desc.EFEnterText = "";
			this.red_cause_desc.EFLeaveExpression = ".*";
			this.red_cause_desc.EFLen = 200;
			this.red_cause_desc.EFType = EF.ValueType.none;
			this.red_cause_desc.EFUpperCase = false;
			this.red_cause_desc.Location = new System.Drawing.Point(256, 40);
			this.red_cause_desc.Name = "red_cause_desc";
			this.red_cause_desc.Size = new System.Drawing.Size(224, 21);
			this.red_cause_desc.TabIndex = 6;
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(40, 40);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(96, 24);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "红冲原因代码：";
			// 
			// red_cause_code
			// 
			this.red_cause_code.EFCname = "";
			this.red_cause_code.EFDropDown = true;
			this.red_cause_code.Location = new System.Drawing.Point(136, 40);
			this.red_cause_code.Name = "red_cause_code";
			this.red_cause_code.Size = new System.Drawing.Size(104, 20);
			this.red_cause_code.TabIndex = 0;
			this.red_cause_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.red_cause_code_EFDropDownEvent);
			// 
			// FormSMDF04
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox3);
			this.Controls.Add(this.efGroupBox1);
			this.Controls.Add(this.efGroupBox2);
			this.Name = "FormSMDF04";
			this.Text = "准发红冲";
			this.Load += new System.EventHandler(this.FormSMDF04_Load);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF04_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF04_EF_DO_F3);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGroupBox3, 0);
			this.efGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// F2 reruns the query with whatever criteria are currently entered.
		/// </summary>
		private void FormSMDF04_EF_DO_F2(object sender, EF.EF_Args e)
		{
			InqueryOperation();
		}

		private void FormSMDF04_EF_DO_F3(object sender, EF.EF_Args e)
		{
			// The save is sent only when DateCheck passes; otherwise its message box is the only
			// feedback.
			if(DateCheck())
				RequestOperation();
			
		}

		private void red_cause_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Runs each time red_cause_code drops down, passing the key "SM04" together with both
			// the code combo and red_cause_desc.
			Class1_sm.读取值集代码("SM04",red_cause_code,red_cause_desc);
		}

		private void InqueryOperation()
		{
			// Each criterion is a named column set on header row 1, and values are trimmed, so
			// input of only spaces is sent as an empty string.
			EIInfo inInfo = new EIInfo();
			inInfo.SetColName(1,"cust_mat_no");
			inInfo.SetColVal(1,"cust_mat_no",cust_mat_no.EFEnterText.Trim());
			inInfo.SetColName(2,"ready_bill_no");
			inInfo.SetColVal(1,"ready_bill_no",ready_bill_no.EFEnterText.Trim());
			inInfo.SetColName(3,"order_no");
			inInfo.SetColVal(1,"order_no",order_no.EFEnterText.Trim());
			inInfo.SetColName(4,"qty_flag");
			if (efCheckBox1.Checked==true)
				inInfo.SetColVal(1,"qty_flag","1");	//按量发货
			else
				inInfo.SetColVal(1,"qty_flag","0");	//按支发货
			EIInfo outInfo = EITuxedo.CallService("smdf04_inq",inInfo);
			// Resetting EFUserRows clears the previous results before the reply fills the grid.
			efGrid1.EFUserRows=0;
			outInfo.GetBlockVal(efGrid1);
			efGrid1.Sum("mat_num","mat_net_wt");
			efGrid1.AutoSizeCols();
			EIInfo.eiinfo_sys sys_h = outInfo.GetSys();
			// Flag 0 with zero rows in block 0 shows the not-found text; any nonzero flag shows
			// the failure prefix plus the service message.
			if(sys_h.flag == 0 )
				if(outInfo.blk_info[0].Row != 0)
					EFMsgInfo = sys_h.msg;
				else 
					EFMsgInfo = " 您查找的记录不存在,请重新操作。";
			else if(sys_h.flag != 0 )
				EFMsgInfo = " 查询失败! " + sys_h.msg;
		}

		private void RequestOperation()
		{
			// No service call is made when no grid row is checked.
			if(efGrid1.EFChoiceCount == 0)
				MessageBox.Show("请选择红冲确认的记录。");
			else
			{
				EIInfo inInfo = new EIInfo();
				inInfo.SetColName(1,"red_cause_code");
				inInfo.SetColVal(1,"red_cause_code",red_cause_code.Text);
				inInfo.SetColName(2,"red_cause_desc");
				inInfo.SetColVal(1,"red_cause_desc",red_cause_desc.EFEnterText);
				// AddNewBlock puts the grid rows in a block of their own, separate from the two
				// header columns.
				inInfo.AddNewBlock();
				inInfo.SetBlockVal(efGrid1);
				EIInfo outInfo = EITuxedo.CallService("smdf04_sav",inInfo);
				EIInfo.eiinfo_sys sys_h = outInfo.GetSys();
				if(sys_h.flag == 0 )
				{
					// The message is kept here because InqueryOperation replaces EFMsgInfo.
					string risk = sys_h.msg;
					InqueryOperation();
					EFMsgInfo = risk;
				}
				else if(sys_h.flag != 0 )
					EFMsgInfo = " 确认失败! " + sys_h.msg;
			}
		}
		private bool DateCheck()
		{			
			bool flag = true;
			// Only the description is tested; an empty red_cause_code passes.
			if(red_cause_desc.EFEnterText.Trim() == "")
			{
				MessageBox.Show("请选择红冲代码");
				flag = false;
				return flag;
			}
			
			return flag;
		}

		private void efCheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// The check box starts hidden at design time, and this handler only changes the label
			// on order_no.
			if (efCheckBox1.Checked)
				order_no.EFCname="生产合同号:";
			else
				order_no.EFCname="销售合同号:";
		}

		private void FormSMDF04_Load(object sender, System.EventArgs e)
		{
			// Runs once at load, passing "SM01" with the grid and its mat_status column.
			Class1_sm.tep0002_Hashtable("SM01",efGrid1,"mat_status");
		}

		private void efGrid1_CellButtonClick(object sender, RowColEventArgs e)
		{
			if(efGrid1.Cols[e.Col].Name=="stock_code"	)
			{
				string sql ="select stock_NO , stock_desc from vsmdta4_tg ";
				// Single quotes in the row's material number are doubled, so A'1 becomes 'A''1' in
				// the WHERE clause.
				string sql1="where mat_no = '"+Convert.ToString(efGrid1[e.Row,"cust_mat_no"]).Replace("'","''")+"'";
				string sqlStr=sql+sql1;

				Class1_sm.下拉列表(sqlStr, efGrid1, e);	
			}
		}
	}
}
