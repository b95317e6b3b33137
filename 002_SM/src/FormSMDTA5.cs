/*
 * Maintains ship records through one form. The F2 key queries by ship code and carrier code into
 * the grid, and F3, F4 and F5 insert, update and delete using the edit fields in the lower group
 * box. Each action packs named columns into block 1, row 1 of an EIInfo and sends it to a named
 * service with EITuxedo.CallService. Clicking a grid row copies its values into the edit fields,
 * so updates and deletes act on whatever those fields hold. After a successful change, the query
 * box ship_code is set to the edited code and the query runs again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using EF;
using EI;
using NEF;

namespace SM
{
	/// <summary>
	/// 船籍基本资料维护。
	/// </summary>
	public class FormSMDTA5 : EF.EFForm
	{
        private EFGroupBox efGroupBox1;
        private EFGroupBox efGroupBox2;
        private EFGrid efGrid1;
        private EFGroupBox efGroupBox3;
        private EFLabelText efltShipCode;
        private EFLabelText efltShipCname;
        private EFLabelText efltShipEname;
        private EFLabel eflbLoadWt;
        private NEFNumericUpDown efnuLoadWt;
        private EFLabel eflbSelfWt;
        private NEFNumericUpDown efnuSelfWt;
        private EFLabelText efltCarryCompanyName;
        private EFLabelText efltDelivyRemark;
        private EFLabelText efltCarryCompanyCode;
        /// <summary>
        /// These two fields are the query criteria and are read only by 查询. The edit fields
        /// efltShipCode and efltCarryCompanyCode are separate controls that hold the record being
        /// changed.
        /// </summary>
        private EFLabelText ship_code;
        private EFLabelText carry_company_code;
        private EFButton efbtCarryCompanyCode;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDTA5()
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
				if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSMDTA5));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.carry_company_code = new EF.EFLabelText();
            this.ship_code = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efbtCarryCompanyCode = new EF.EFButton();
            this.efltCarryCompanyCode = new EF.EFLabelText();
            this.eflbLoadWt = new EF.EFLabel();
            this.efnuLoadWt = new NEF.NEFNumericUpDown(this.components);
            this.eflbSelfWt = new EF.EFLabel();
            this.efnuSelfWt = new NEF.NEFNumericUpDown(this.components);
            this.efltCarryCompanyName = new EF.EFLabelText();
            this.efltDelivyRemark = new EF.EFLabelText();
            this.efltShipCode = new EF.EFLabelText();
            this.efltShipCname = new EF.EFLabelText();
            this.efltShipEname = new EF.EFLabelText();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efnuLoadWt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efnuSelfWt)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.carry_company_code);
            this.efGroupBox1.Controls.Add(this.ship_code);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(40, 56);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(952, 80);
            this.efGroupBox1.TabIndex = 6;
            this.efGroupBox1.Text = "查询条件";
            // 
            // carry_company_code
            // 
            this.carry_company_code.BackColor = System.Drawing.Color.Transparent;
            this.carry_company_code.EFArrange = EF.ArrangeMode.Horizontal;
            this.carry_company_code.EFCname = "承运公司代码";
            this.carry_company_code.EFEname = null;
            this.carry_company_code.EFEnterText = "";
            this.carry_company_code.EFLeaveExpression = ".*";
            this.carry_company_code.EFLen = 32767;
            this.carry_company_code.EFType = EF.ValueType.String;
            this.carry_company_code.EFUpperCase = false;
            this.carry_company_code.Location = new System.Drawing.Point(232, 40);
            this.carry_company_code.Name = "carry_company_code";
            this.carry_company_code.Size = new System.Drawing.Size(144, 21);
            this.carry_company_code.TabIndex = 1;
            // 
            // ship_code
            // 
            this.ship_code.BackColor = System.Drawing.Color.Transparent;
            this.ship_code.EFArrange = EF.ArrangeMode.Horizontal;
            this.ship_code.EFCname = "船代码";
            this.ship_code.EFEname = null;
            this.ship_code.EFEnterText = "";
            this.ship_code.EFLeaveExpression = ".*";
            this.ship_code.EFLen = 32767;
            this.ship_code.EFType = EF.ValueType.String;
            this.ship_code.EFUpperCase = false;
            this.ship_code.Location = new System.Drawing.Point(32, 40);
            this.ship_code.Name = "ship_code";
            this.ship_code.Size = new System.Drawing.Size(152, 21);
            this.ship_code.TabIndex = 0;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(40, 136);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(952, 320);
            this.efGroupBox2.TabIndex = 7;
            this.efGroupBox2.Text = "显示";
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "10,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
                "tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
                "on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Cen" +
                "terCenter;ImageAlign:CenterCenter;}\t2{Width:49;Name:\"ship_code\";Caption:\"船代" +
                "码\";DataType:System.String;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}" +
                "\t3{Width:86;Name:\"ship_cname\";Caption:\"船名（中文）\";DataType:System.String;TextAli" +
                "gn:LeftCenter;TextAlignFixed:CenterCenter;}\t4{Width:86;Name:\"ship_ename\";Captio" +
                "n:\"船名（英文）\";DataType:System.String;TextAlign:LeftCenter;TextAlignFixed:Center" +
                "Center;}\t5{Width:61;Name:\"load_wt\";Caption:\"装入重量\";DataType:System.Double;Tex" +
                "tAlign:RightCenter;TextAlignFixed:CenterCenter;}\t6{Width:36;Name:\"self_wt\";Capt" +
                "ion:\"自重\";DataType:System.Double;TextAlign:RightCenter;TextAlignFixed:CenterCent" +
                "er;}\t7{Width:86;Name:\"carry_company_code\";Caption:\"承运公司代码\";DataType:System" +
                ".String;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t8{Width:86;Name:\"c" +
                "arry_company_name\";Caption:\"承运公司名称\";DataType:System.String;TextAlign:LeftC" +
                "enter;TextAlignFixed:CenterCenter;}\t9{Width:61;Name:\"delivy_remark\";Caption:\"出" +
                "厂备注\";DataType:System.String;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;" +
                "}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = false;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 10;
            this.efGrid1.EFRows = 1;
            this.efGrid1.EFUserCols = 9;
            this.efGrid1.EFUserRows = 0;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(0, 24);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 1;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(952, 280);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
                ";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hig" +
                "hlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:" +
                "AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;For" +
                "eColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1" +
                "{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark" +
                ";ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtot" +
                "al4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkD" +
                "ark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 1;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox3.Controls.Add(this.efbtCarryCompanyCode);
            this.efGroupBox3.Controls.Add(this.efltCarryCompanyCode);
            this.efGroupBox3.Controls.Add(this.eflbLoadWt);
            this.efGroupBox3.Controls.Add(this.efnuLoadWt);
            this.efGroupBox3.Controls.Add(this.eflbSelfWt);
            this.efGroupBox3.Controls.Add(this.efnuSelfWt);
            this.efGroupBox3.Controls.Add(this.efltCarryCompanyName);
            this.efGroupBox3.Controls.Add(this.efltDelivyRemark);
            this.efGroupBox3.Controls.Add(this.efltShipCode);
            this.efGroupBox3.Controls.Add(this.efltShipCname);
            this.efGroupBox3.Controls.Add(this.efltShipEname);
            this.efGroupBox3.DockPadding.Bottom = 2;
            this.efGroupBox3.DockPadding.Left = 2;
            this.efGroupBox3.DockPadding.Right = 2;
            this.efGroupBox3.DockPadding.Top = 22;
            this.efGroupBox3.Location = new System.Drawing.Point(40, 456);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(952, 200);
            this.efGroupBox3.TabIndex = 8;
            this.efGroupBox3.Text = "操作区";
            // 
            // efbtCarryCompanyCode
            // 
            this.efbtCarryCompanyCode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efbtCarryCompanyCode.EnabledEx = false;
            this.efbtCarryCompanyCode.FnNo = 0;
            this.efbtCarryCompanyCode.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.efbtCarryCompanyCode.Hint = "";
            this.efbtCarryCompanyCode.Image = ((System.Drawing.Image)(resources.GetObject("efbtCarryCompanyCode.Image")));
            this.efbtCarryCompanyCode.Location = new System.Drawing.Point(552, 88);
            this.efbtCarryCompanyCode.Name = "efbtCarryCompanyCode";
            this.efbtCarryCompanyCode.Size = new System.Drawing.Size(16, 8);
            this.efbtCarryCompanyCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efbtCarryCompanyCode.TabIndex = 16;
            this.efbtCarryCompanyCode.TabStop = false;
            this.efbtCarryCompanyCode.Click += new System.EventHandler(this.efbtCarryCompanyCode_Click);
            // 
            // efltCarryCompanyCode
            // 
            this.efltCarryCompanyCode.BackColor = System.Drawing.Color.Transparent;
            this.efltCarryCompanyCode.EFArrange = EF.ArrangeMode.Horizontal;
            this.efltCarryCompanyCode.EFCname = "承运公司代码";
            this.efltCarryCompanyCode.EFEname = "CARRY_COMPANY_CODE";
            this.efltCarryCompanyCode.EFEnterText = "";
            this.efltCarryCompanyCode.EFLeaveExpression = ".*";
            this.efltCarryCompanyCode.EFLen = 2;
            this.efltCarryCompanyCode.EFType = EF.ValueType.String;
            this.efltCarryCompanyCode.EFUpperCase = false;
            this.efltCarryCompanyCode.Location = new System.Drawing.Point(328, 80);
            this.efltCarryCompanyCode.Name = "efltCarryCompanyCode";
            this.efltCarryCompanyCode.Size = new System.Drawing.Size(250, 21);
            this.efltCarryCompanyCode.TabIndex = 15;
            // 
            // eflbLoadWt
            // 
            this.eflbLoadWt.BackColor = System.Drawing.Color.Transparent;
            this.eflbLoadWt.Location = new System.Drawing.Point(32, 80);
            this.eflbLoadWt.Name = "eflbLoadWt";
            this.eflbLoadWt.Size = new System.Drawing.Size(57, 22);
            this.eflbLoadWt.TabIndex = 9;
            this.eflbLoadWt.Text = "装入重量";
            this.eflbLoadWt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // efnuLoadWt
            // 
            this.efnuLoadWt.DecimalPlaces = 3;
            this.efnuLoadWt.Location = new System.Drawing.Point(88, 80);
            this.efnuLoadWt.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            196608});
            this.efnuLoadWt.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147287040});
            this.efnuLoadWt.Name = "efnuLoadWt";
            this.efnuLoadWt.Size = new System.Drawing.Size(193, 21);
            this.efnuLoadWt.TabIndex = 10;
            this.efnuLoadWt.UserValue = "0";
            // 
            // eflbSelfWt
            // 
            this.eflbSelfWt.BackColor = System.Drawing.Color.Transparent;
            this.eflbSelfWt.Location = new System.Drawing.Point(32, 112);
            this.eflbSelfWt.Name = "eflbSelfWt";
            this.eflbSelfWt.Size = new System.Drawing.Size(33, 22);
            this.eflbSelfWt.TabIndex = 8;
            this.eflbSelfWt.Text = "自重";
            this.eflbSelfWt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // efnuSelfWt
            // 
            this.efnuSelfWt.DecimalPlaces = 3;
            this.efnuSelfWt.Location = new System.Drawing.Point(64, 112);
            this.efnuSelfWt.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            196608});
            this.efnuSelfWt.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147287040});
            this.efnuSelfWt.Name = "efnuSelfWt";
            this.efnuSelfWt.Size = new System.Drawing.Size(217, 21);
            this.efnuSelfWt.TabIndex = 11;
            this.efnuSelfWt.UserValue = "0";
            // 
            // efltCarryCompanyName
            // 
            this.efltCarryCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.efltCarryCompanyName.EFArrange = EF.ArrangeMode.Horizontal;
            this.efltCarryCompanyName.EFCname = "承运公司名称";
            this.efltCarryCompanyName.EFEname = "CARRY_COMPANY_NAME";
            this.efltCarryCompanyName.EFEnterText = "";
            this.efltCarryCompanyName.EFLeaveExpression = ".*";
            this.efltCarryCompanyName.EFLen = 60;
            this.efltCarryCompanyName.EFType = EF.ValueType.String;
            this.efltCarryCompanyName.EFUpperCase = false;
            this.efltCarryCompanyName.Location = new System.Drawing.Point(632, 80);
            this.efltCarryCompanyName.Name = "efltCarryCompanyName";
            this.efltCarryCompanyName.Size = new System.Drawing.Size(250, 21);
            this.efltCarryCompanyName.TabIndex = 13;
            // 
            // efltDelivyRemark
            // 
            this.efltDelivyRemark.BackColor = System.Drawing.Color.Transparent;
            this.efltDelivyRemark.EFArrange = EF.ArrangeMode.Horizontal;
            this.efltDelivyRemark.EFCname = "出厂备注";
            this.efltDelivyRemark.EFEname = "DELIVY_REMARK";
            this.efltDelivyRemark.EFEnterText = "";
            this.efltDelivyRemark.EFLeaveExpression = ".*";
            this.efltDelivyRemark.EFLen = 200;
            this.efltDelivyRemark.EFType = EF.ValueType.String;
            this.efltDelivyRemark.EFUpperCase = false;
            this.efltDelivyRemark.Location = new System.Drawing.Point(32, 152);
            this.efltDelivyRemark.Name = "efltDelivyRemark";
            this.efltDelivyRemark.Size = new System.Drawing.Size(250, 21);
            this.efltDelivyRemark.TabIndex = 14;
            // 
            // efltShipCode
            // 
            this.efltShipCode.BackColor = System.Drawing.Color.Transparent;
            this.efltShipCode.EFArrange = EF.ArrangeMode.Horizontal;
            this.efltShipCode.EFCname = "船代码";
            this.efltShipCode.EFEname = "SHIP_CODE";
            this.efltShipCode.EFEnterText = "";
            this.efltShipCode.EFLeaveExpression = ".*";
            this.efltShipCode.EFLen = 6;
            this.efltShipCode.EFType = EF.ValueType.String;
            this.efltShipCode.EFUpperCase = false;
            this.efltShipCode.Location = new System.Drawing.Point(32, 40);
            this.efltShipCode.Name = "efltShipCode";
            this.efltShipCode.Size = new System.Drawing.Size(250, 21);
            this.efltShipCode.TabIndex = 3;
            this.efltShipCode.Tag = "";
            // 
            // efltShipCname
            // 
            this.efltShipCname.BackColor = System.Drawing.Color.Transparent;
            this.efltShipCname.EFArrange = EF.ArrangeMode.Horizontal;
            this.efltShipCname.EFCname = "船名（中文）";
            this.efltShipCname.EFEname = "SHIP_CNAME";
            this.efltShipCname.EFEnterText = "";
            this.efltShipCname.EFLeaveExpression = ".*";
            this.efltShipCname.EFLen = 60;
            this.efltShipCname.EFType = EF.ValueType.String;
            this.efltShipCname.EFUpperCase = false;
            this.efltShipCname.Location = new System.Drawing.Point(328, 40);
            this.efltShipCname.Name = "efltShipCname";
            this.efltShipCname.Size = new System.Drawing.Size(250, 21);
            this.efltShipCname.TabIndex = 4;
            // 
            // efltShipEname
            // 
            this.efltShipEname.BackColor = System.Drawing.Color.Transparent;
            this.efltShipEname.EFArrange = EF.ArrangeMode.Horizontal;
            this.efltShipEname.EFCname = "船名（英文）";
            this.efltShipEname.EFEname = "SHIP_ENAME";
            this.efltShipEname.EFEnterText = "";
            this.efltShipEname.EFLeaveExpression = ".*";
            this.efltShipEname.EFLen = 60;
            this.efltShipEname.EFType = EF.ValueType.String;
            this.efltShipEname.EFUpperCase = false;
            this.efltShipEname.Location = new System.Drawing.Point(632, 40);
            this.efltShipEname.Name = "efltShipEname";
            this.efltShipEname.Size = new System.Drawing.Size(250, 21);
            this.efltShipEname.TabIndex = 5;
            // 
            // FormSMDTA5
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDTA5";
            this.Text = "船籍基本资料维护";
            this.Load += new System.EventHandler(this.FormSMDTA5_Load);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA5_EF_DO_F4);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA5_EF_DO_F5);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA5_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDTA5_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efnuLoadWt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efnuSelfWt)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region 用户自定义函数
		/// <summary>
		/// Sends both criteria to smdta5_inq, blank when nothing was typed. The returned block is
		/// loaded into efGrid1 before the status flag is checked, so the grid is refilled even when
		/// the flag is nonzero.
		/// </summary>
		private void 查询()
		{
			EIInfo eiInfo = new EIInfo();
			
			// The post-increment numbers the columns from 1, so ship_code is column 1 and
			// carry_company_code is column 2.
			int iCols=1;
			int iRow=1;
			
			eiInfo.SetColName(1,iCols++,"ship_code");
			eiInfo.SetColName(1,iCols++,"carry_company_code");
			
			eiInfo.SetColVal(1,iRow,"ship_code",ship_code.EFEnterText);
			eiInfo.SetColVal(1,iRow,"carry_company_code",carry_company_code.EFEnterText);
			
			EIInfo eid2=EITuxedo.CallService("smdta5_inq",eiInfo);
			
			eid2.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();
			EIInfo.eiinfo_sys sys2=eid2.GetSys();
			// Flag 0 counts as success, and the count shown is the row count of the first returned
			// block.
			if (sys2.flag==0)
				EFMsgInfo	= " 查询成功! "+eid2.blk_info[0].Row+"条记录";
			else
				EFMsgInfo	= " 查询失败，"+sys2.msg ;
		}
		
		/// <summary>
		/// Sends all eight edit fields. The two weights go as the UserValue strings of the numeric
		/// controls.
		/// </summary>
		private void 新增()
		{
			EIInfo eiInfo = new EIInfo();
			
			int iCols=1;
			int iRow=1;
			
			eiInfo.SetColName(1,iCols++,"ship_code");
			eiInfo.SetColName(1,iCols++,"ship_cname");
			eiInfo.SetColName(1,iCols++,"ship_ename");
			eiInfo.SetColName(1,iCols++,"load_wt");
			eiInfo.SetColName(1,iCols++,"self_wt");
			eiInfo.SetColName(1,iCols++,"carry_company_code");
			eiInfo.SetColName(1,iCols++,"carry_company_name");
			eiInfo.SetColName(1,iCols++,"delivy_remark");
			
			eiInfo.SetColVal(1,iRow,"ship_code",efltShipCode.EFEnterText);
			eiInfo.SetColVal(1,iRow,"ship_cname",efltShipCname.EFEnterText);
			eiInfo.SetColVal(1,iRow,"ship_ename",efltShipEname.EFEnterText);
			eiInfo.SetColVal(1,iRow,"load_wt",efnuLoadWt.UserValue);
			eiInfo.SetColVal(1,iRow,"self_wt",efnuSelfWt.UserValue);
			eiInfo.SetColVal(1,iRow,"carry_company_code",efltCarryCompanyCode.EFEnterText);
			eiInfo.SetColVal(1,iRow,"carry_company_name",efltCarryCompanyName.EFEnterText);
			eiInfo.SetColVal(1,iRow,"delivy_remark",efltDelivyRemark.EFEnterText);
			
			EIInfo eiou = EITuxedo.CallService("smdta5_ins",eiInfo);
			EIInfo.eiinfo_sys sys=eiou.GetSys();
			if (sys.flag==0) 
			{
				// Copying the saved code into the query's ship_code makes the refresh show that
				// ship. The carrier criterion is left as the user typed it.
				ship_code.EFEnterText = efltShipCode.EFEnterText;
				查询();
				// This is set after 查询, so it replaces the record-count message that the query
				// wrote.
				EFMsgInfo	= " 新增成功! ";
			}else
				EFMsgInfo	= " 新增失败，"+sys.msg ;
		}
		
		/// <summary>
		/// Builds the same eight-column row as 新增, but sends it to smdta5_upd.
		/// </summary>
		private void 修改()
		{
			EIInfo eiInfo = new EIInfo();
			
			int iCols=1;
			int iRow=1;
			
			eiInfo.SetColName(1,iCols++,"ship_code");
			eiInfo.SetColName(1,iCols++,"ship_cname");
			eiInfo.SetColName(1,iCols++,"ship_ename");
			eiInfo.SetColName(1,iCols++,"load_wt");
			eiInfo.SetColName(1,iCols++,"self_wt");
			eiInfo.SetColName(1,iCols++,"carry_company_code");
			eiInfo.SetColName(1,iCols++,"carry_company_name");
			eiInfo.SetColName(1,iCols++,"delivy_remark");
			
			eiInfo.SetColVal(1,iRow,"ship_code",efltShipCode.EFEnterText);
			eiInfo.SetColVal(1,iRow,"ship_cname",efltShipCname.EFEnterText);
			eiInfo.SetColVal(1,iRow,"ship_ename",efltShipEname.EFEnterText);
			eiInfo.SetColVal(1,iRow,"load_wt",efnuLoadWt.UserValue);
			eiInfo.SetColVal(1,iRow,"self_wt",efnuSelfWt.UserValue);
			eiInfo.SetColVal(1,iRow,"carry_company_code",efltCarryCompanyCode.EFEnterText);
			eiInfo.SetColVal(1,iRow,"carry_company_name",efltCarryCompanyName.EFEnterText);
			eiInfo.SetColVal(1,iRow,"delivy_remark",efltDelivyRemark.EFEnterText);
			
			EIInfo eiou = EITuxedo.CallService("smdta5_upd",eiInfo);
			EIInfo.eiinfo_sys sys=eiou.GetSys();
			if (sys.flag==0) 
			{
				ship_code.EFEnterText = efltShipCode.EFEnterText;
				查询();
				EFMsgInfo	= " 修改成功! ";
			}else
				EFMsgInfo	= " 修改失败，"+sys.msg ;
		}
		
		/// <summary>
		/// Only ship_code is sent, taken from efltShipCode. The grid's choice column is not read
		/// here.
		/// </summary>
		private void 删除()
		{
			EIInfo eiInfo = new EIInfo();
			
			int iCols=1;
			int iRow=1;
			
			eiInfo.SetColName(1,iCols++,"ship_code");
			eiInfo.SetColVal(1,iRow,"ship_code",efltShipCode.EFEnterText);
			
			EIInfo eiou = EITuxedo.CallService("smdta5_del",eiInfo);
			EIInfo.eiinfo_sys sys=eiou.GetSys();
			if (sys.flag==0) 
			{
				ship_code.EFEnterText = efltShipCode.EFEnterText;
				查询();
				EFMsgInfo	= " 删除成功! ";
			}else
				EFMsgInfo	= " 删除失败，"+sys.msg ;
		}
        #endregion

        #region EF_DO_F1 EF_DO_F2 EF_DO_F3 EF_DO_Fn
        private void FormSMDTA5_EF_DO_F2(object sender, EF.EF_Args e)
        {
            查询();
        }
        #endregion

        
        private void efGrid1_Click(object sender, System.EventArgs e)
        {

            // Row 0 is the grid's only fixed row (the header), so clicks on it are ignored. Rows
            // from 1 up hold the data returned by 查询.
            if (efGrid1.Row > 0)
            {
                efltShipCode.EFEnterText = efGrid1[efGrid1.Row, "ship_code"].ToString();
                efltShipCname.EFEnterText = efGrid1[efGrid1.Row, "ship_cname"].ToString();
                efltShipEname   .EFEnterText = efGrid1[efGrid1.Row, "ship_ename"].ToString();
                // The weights are copied back as strings into UserValue, the same form that 新增 and
                // 修改 send.
                efnuLoadWt.UserValue       = efGrid1[efGrid1.Row, "load_wt"].ToString();
                efnuSelfWt .UserValue       = efGrid1[efGrid1.Row, "self_wt"].ToString();
                efltCarryCompanyCode.EFEnterText = efGrid1[efGrid1.Row, "carry_company_code"].ToString();
                efltCarryCompanyName.EFEnterText = efGrid1[efGrid1.Row, "carry_company_name"].ToString();
                efltDelivyRemark.EFEnterText = efGrid1[efGrid1.Row, "delivy_remark"].ToString();
            }
        }

        private void FormSMDTA5_Load(object sender, System.EventArgs e)
        {
            // The one flag b drives both settings. The carrier code and name boxes become
            // read-only, and the eight data columns lose editing, while check_option is left as
            // designed. As a result, the grid serves only to fill the edit fields.
            bool b=true;
            efltCarryCompanyCode.EFTextRef.ReadOnly = b;
            efltCarryCompanyName.EFTextRef.ReadOnly = b;

            efGrid1.Cols["ship_code"].AllowEditing      = !b;
            efGrid1.Cols["ship_cname"].AllowEditing     = !b;
            efGrid1.Cols["ship_ename"].AllowEditing     = !b;
            efGrid1.Cols["load_wt"].AllowEditing        = !b;
            efGrid1.Cols["self_wt"].AllowEditing        = !b;
            efGrid1.Cols["carry_company_code"].AllowEditing = !b;
            efGrid1.Cols["carry_company_name"].AllowEditing = !b;
            efGrid1.Cols["delivy_remark"].AllowEditing  = !b;
        }

      


        private void FormSMDTA5_EF_DO_F3(object sender, EF.EF_Args e)
        {
            新增();
        }

        private void FormSMDTA5_EF_DO_F4(object sender, EF.EF_Args e)
        {
            修改();
        }

        private void FormSMDTA5_EF_DO_F5(object sender, EF.EF_Args e)
        {
            删除();
        }

        private void efbtCarryCompanyCode_Click(object sender, System.EventArgs e)
        {
            // Passes a query over tsmdta1, ordered by carrier code, to Class1_sm.下拉列表 together
            // with the two carrier fields. These are the same two fields made read-only on load.
            string sql="select carry_company_code 代码, carry_company_name 名称 from tsmdta1 order by carry_company_code";
            Class1_sm.下拉列表(sql,efltCarryCompanyCode,efltCarryCompanyName);
        }

	}
}
