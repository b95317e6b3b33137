/*
 * Lets the user find finished-goods material records by storage area, material number or contract
 * number, then move the checked ones to a new storage location. F2 runs refresh, which queries
 * smdw22_inq and fills the grid. F3 runs upd, which sends the grid block plus the new location to
 * smdw22_upd and, on success, re-runs the same query. Outcomes go to the status line through
 * EFMsgInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EF;
using EI;

namespace SM
{
	/// <summary>
	/// 产成品库位变更确认
	/// </summary>
	public class FormSMDW22 : EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFLabelText STOCK_CODE;
		private EF.EFLabelText MAT_NO;
		private EF.EFLabelText ORDER_NO;
		private EF.EFGrid efGrid1;
		private EF.EFLabelText STOCK_NO;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 构造器
		/// </summary>
		public FormSMDW22()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 释放所有正在使用的资源。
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
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.ORDER_NO = new EF.EFLabelText();
            this.MAT_NO = new EF.EFLabelText();
            this.STOCK_CODE = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.STOCK_NO = new EF.EFLabelText();
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            this.efGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.ORDER_NO);
            this.efGroupBox1.Controls.Add(this.MAT_NO);
            this.efGroupBox1.Controls.Add(this.STOCK_CODE);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(8, 40);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(1000, 64);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // ORDER_NO
            // 
            this.ORDER_NO.BackColor = System.Drawing.Color.Transparent;
            this.ORDER_NO.EFArrange = EF.ArrangeMode.Horizontal;
            this.ORDER_NO.EFCname = "合同号：";
            this.ORDER_NO.EFEname = null;
            this.ORDER_NO.EFEnterText = "";
            this.ORDER_NO.EFLeaveExpression = ".*";
            this.ORDER_NO.EFLen = 30;
            this.ORDER_NO.EFType = EF.ValueType.String;
            this.ORDER_NO.EFUpperCase = false;
            this.ORDER_NO.Location = new System.Drawing.Point(568, 24);
            this.ORDER_NO.Name = "ORDER_NO";
            this.ORDER_NO.Size = new System.Drawing.Size(216, 21);
            this.ORDER_NO.TabIndex = 2;
            // 
            // MAT_NO
            // 
            this.MAT_NO.BackColor = System.Drawing.Color.Transparent;
            this.MAT_NO.EFArrange = EF.ArrangeMode.Horizontal;
            this.MAT_NO.EFCname = "材料号：";
            this.MAT_NO.EFEname = null;
            this.MAT_NO.EFEnterText = "";
            this.MAT_NO.EFLeaveExpression = ".*";
            this.MAT_NO.EFLen = 20;
            this.MAT_NO.EFType = EF.ValueType.String;
            this.MAT_NO.EFUpperCase = false;
            this.MAT_NO.Location = new System.Drawing.Point(232, 24);
            this.MAT_NO.Name = "MAT_NO";
            this.MAT_NO.Size = new System.Drawing.Size(256, 21);
            this.MAT_NO.TabIndex = 1;
            // 
            // STOCK_CODE
            // 
            this.STOCK_CODE.BackColor = System.Drawing.Color.Transparent;
            this.STOCK_CODE.EFArrange = EF.ArrangeMode.Horizontal;
            this.STOCK_CODE.EFCname = "库区代码：";
            this.STOCK_CODE.EFEname = null;
            this.STOCK_CODE.EFEnterText = "";
            this.STOCK_CODE.EFLeaveExpression = ".*";
            this.STOCK_CODE.EFLen = 3;
            this.STOCK_CODE.EFType = EF.ValueType.String;
            this.STOCK_CODE.EFUpperCase = false;
            this.STOCK_CODE.Location = new System.Drawing.Point(16, 24);
            this.STOCK_CODE.Name = "STOCK_CODE";
            this.STOCK_CODE.Size = new System.Drawing.Size(144, 21);
            this.STOCK_CODE.TabIndex = 0;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.STOCK_NO);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(8, 112);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(1000, 64);
            this.efGroupBox2.TabIndex = 4;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "单记录输入：";
            // 
            // STOCK_NO
            // 
            this.STOCK_NO.BackColor = System.Drawing.Color.Transparent;
            this.STOCK_NO.EFArrange = EF.ArrangeMode.Horizontal;
            this.STOCK_NO.EFCname = "新库位：";
            this.STOCK_NO.EFEname = null;
            this.STOCK_NO.EFEnterText = "";
            this.STOCK_NO.EFLeaveExpression = ".*";
            this.STOCK_NO.EFLen = 12;
            this.STOCK_NO.EFType = EF.ValueType.String;
            this.STOCK_NO.EFUpperCase = false;
            this.STOCK_NO.Location = new System.Drawing.Point(16, 24);
            this.STOCK_NO.Name = "STOCK_NO";
            this.STOCK_NO.Size = new System.Drawing.Size(256, 21);
            this.STOCK_NO.TabIndex = 0;
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox3.Controls.Add(this.efGrid1);
            this.efGroupBox3.DockPadding.Bottom = 2;
            this.efGroupBox3.DockPadding.Left = 2;
            this.efGroupBox3.DockPadding.Right = 2;
            this.efGroupBox3.DockPadding.Top = 22;
            this.efGroupBox3.Location = new System.Drawing.Point(8, 184);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(1000, 456);
            this.efGroupBox3.TabIndex = 5;
            this.efGroupBox3.TabStop = false;
            this.efGroupBox3.Text = "多记录显示区：";
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = @"10,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:""grid_head"";DataType:System.Int32;TextAlign:RightCenter;}	1{Width:57;AllowSorting:False;Name:""check_option"";Caption:""选择"";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	2{Name:""stock_code"";Caption:""库区代码"";AllowEditing:False;TextAlignFixed:CenterCenter;}	3{Name:""order_no_erp"";Caption:""合同号"";AllowEditing:False;TextAlignFixed:CenterCenter;}	4{Name:""cust_mat_no"";Caption:""材料号"";AllowEditing:False;TextAlignFixed:CenterCenter;}	5{Name:""mat_net_wt"";Caption:""重量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	6{Name:""mat_num"";Caption:""张数/支数"";AllowEditing:False;TextAlignFixed:CenterCenter;}	7{Name:""cust_mat_specs"";Caption:""规格"";TextAlignFixed:CenterCenter;}	8{Name:""stock_room_no"";Caption:""老库位"";AllowEditing:False;TextAlignFixed:CenterCenter;}	9{Name:""stock_room_no1"";Caption:""新库位"";TextAlignFixed:CenterCenter;}	";
            this.efGrid1.DrawMode = DrawModeEnum.OwnerDraw;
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
            this.efGrid1.Location = new System.Drawing.Point(8, 24);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(984, 416);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
                "}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highl" +
                "ight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppW" +
                "orkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;Fore" +
                "Color:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{" +
                "BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkD" +
                "ark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	S" +
                "ubtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlD" +
                "arkDark;ForeColor:White;}	");
            this.efGrid1.TabIndex = 0;
            // 
            // FormSMDW22
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDW22";
            this.Text = "产成品库位变更确认";
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW22_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW22_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

		}

        //--------自定义
        private void refresh()
        {
            // Each field is trimmed only for this test, so input made only of spaces counts as
            // empty, while the untrimmed text is what gets sent.
            if ( STOCK_CODE.EFEnterText.Trim() == "" && MAT_NO.EFEnterText.Trim() == "" && ORDER_NO.EFEnterText.Trim() == ""  )
                MessageBox.Show( "请输入至少一个查询条件。" );
            else
            {
                // Resets the grid's row count before the reply is loaded into it.
                efGrid1.EFRows = 1;
                EI.EIInfo inf_send = new EI.EIInfo();
                inf_send.SetColName(1, "stock_code");
                // All three conditions go in row 1 under their own column names, including empty
                // ones.
                inf_send.SetColVal(1, "stock_code", STOCK_CODE.EFEnterText );
                inf_send.SetColName(2, "mat_no");
                inf_send.SetColVal(1, "mat_no", MAT_NO.EFEnterText );
                inf_send.SetColName(3, "order_no");
                inf_send.SetColVal(1, "order_no", ORDER_NO.EFEnterText );
    
                EI.EIInfo inf_rt = EI.EITuxedo.CallService( "smdw22_inq", inf_send );
                inf_rt.GetBlockVal(efGrid1);
                efGrid1.AutoSizeCols();

                EI.EIInfo.eiinfo_sys eisys = inf_rt.GetSys();
                if ( eisys.flag == 0 )
                    EFMsgInfo = " 查询产成品材料档成功! " + inf_rt.blk_info[0].Row + "条记录";
                else
                    EFMsgInfo = " 查询产成品材料档失败，" + eisys.msg;
            }
        }

        private void upd()
        {
            if ( efGrid1.EFChoiceCount == 0 )
                MessageBox.Show( "请选择材料记录" );           
            else
            {
                EI.EIInfo inf_send = new EI.EIInfo();
                inf_send.SetBlockVal(efGrid1);
                // The new location goes in a separate block after the grid's block, as one column
                // in one row, so a single value is sent for all selected records.
                int newblk = inf_send.AddNewBlock ();		//增加新的block
                inf_send.SetColName ( newblk, 1, "stock_room_no" );
                inf_send.SetColVal( newblk, 1, "stock_room_no", STOCK_NO.EFEnterText );
                EI.EIInfo inf_rt = EI.EITuxedo.CallService( "smdw22_upd", inf_send );

                EI.EIInfo.eiinfo_sys eisys = inf_rt.GetSys();
                if ( eisys.flag == 0 )
                {
                    // refresh re-reads the current query fields. If all three are blank, it shows
                    // its prompt instead of reloading, and the success message below still
                    // replaces whatever refresh wrote.
                    refresh();
                    EFMsgInfo = " 库位变更处理成功! " + eisys.msg;
                }
                else
                    EFMsgInfo = " 库位变更处理失败，" + eisys.msg;
            }
        }
        private void FormSMDW22_EF_DO_F2(object sender, EF.EF_Args e)
        {
            refresh();
        }

        private void FormSMDW22_EF_DO_F3(object sender, EF.EF_Args e)
        {
            upd();
        }
	}
}
