/*
 * Lets the user look up lading bills by plan number and force the checked ones to completion
 * through two backend services. F2 runs refresh, which sends the combo text as the only query
 * value to smdw19_inq and loads the reply into the grid. F3 runs end, which sends the grid's block
 * to smdw19_end and reloads the grid on success. Both report their outcome through EFMsgInfo.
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
	/// 计划到此完成确认
	/// </summary>
	public class FormSMDW19 : EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabel efLabel1;
		private EF.EFComboBox bill_of_lading_no;
		private EF.EFGrid efGrid1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 构造器
		/// </summary>
		public FormSMDW19()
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
            this.bill_of_lading_no = new EF.EFComboBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.bill_of_lading_no);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Location = new System.Drawing.Point(8, 40);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(1000, 64);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // bill_of_lading_no
            // 
            this.bill_of_lading_no.EFDropDown = true;
            this.bill_of_lading_no.Location = new System.Drawing.Point(88, 24);
            this.bill_of_lading_no.Name = "bill_of_lading_no";
            this.bill_of_lading_no.Size = new System.Drawing.Size(121, 20);
            this.bill_of_lading_no.TabIndex = 1;
            this.bill_of_lading_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.bill_of_lading_no_EFDropDownEvent);
            // 
            // efLabel1
            // 
            this.efLabel1.Location = new System.Drawing.Point(16, 24);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(64, 23);
            this.efLabel1.TabIndex = 0;
            this.efLabel1.Text = "计划号：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.Location = new System.Drawing.Point(8, 112);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(1000, 528);
            this.efGroupBox2.TabIndex = 4;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "多记录显示区－计划：";
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = @"15,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:""grid_head"";DataType:System.Int32;TextAlign:RightCenter;}	1{Width:57;AllowSorting:False;Name:""check_option"";Caption:""选择"";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}	2{Name:""delivy_plan_no"";Caption:""计划号"";AllowEditing:False;TextAlignFixed:CenterCenter;}	3{Name:""bill_of_lading_no"";Caption:""提单号"";AllowEditing:False;TextAlignFixed:CenterCenter;}	4{Name:""consign_user_name"";Caption:""收货单位"";AllowEditing:False;TextAlignFixed:CenterCenter;}	5{Name:""delivy_place_name"";Caption:""交货地点"";AllowEditing:False;TextAlignFixed:CenterCenter;}	6{Name:""private_route_name"";Caption:""专用线"";AllowEditing:False;TextAlignFixed:CenterCenter;}	7{Name:""plan_wt"";Caption:""计划量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	8{Name:""plan_num"";Caption:""计划件数"";AllowEditing:False;TextAlignFixed:CenterCenter;}	9{Name:""finish_wt"";Caption:""完成量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	10{Name:""finish_num"";Caption:""完成件数"";AllowEditing:False;TextAlignFixed:CenterCenter;}	11{Name:""move_out_wt"";Caption:""转库出厂量"";AllowEditing:False;TextAlignFixed:CenterCenter;}	12{Name:""move_out_num"";Caption:""转库出厂件数"";AllowEditing:False;TextAlignFixed:CenterCenter;}	13{Name:""carry_company_name"";Caption:""承运商名称"";AllowEditing:False;TextAlignFixed:CenterCenter;}	14{Name:""carry_company_code"";Caption:""承运商代码"";AllowEditing:False;TextAlignFixed:CenterCenter;}	";
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 15;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 14;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.ExtendLastCol = true;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(16, 128);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(984, 504);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;" +
                "}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highl" +
                "ight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppW" +
                "orkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;Fore" +
                "Color:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{" +
                "BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkD" +
                "ark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	S" +
                "ubtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlD" +
                "arkDark;ForeColor:White;}	");
            this.efGrid1.TabIndex = 5;
            // 
            // FormSMDW19
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDW19";
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW19_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW19_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

		}

        //--------自定义
        private void refresh()
        {
            EI.EIInfo inf_send = new EI.EIInfo();
            inf_send.SetColName(1, "bill_of_lading_no");
            inf_send.SetColVal(1, 1, bill_of_lading_no.Text);

            // The grid is loaded from the reply before the status flag is read. The status line
            // then shows either the row count of the first returned block or the service message.
            EI.EIInfo inf_rt = EI.EITuxedo.CallService( "smdw19_inq", inf_send );
            inf_rt.GetBlockVal(efGrid1);
            efGrid1.AutoSizeCols();

            EI.EIInfo.eiinfo_sys eisys = inf_rt.GetSys();
            if ( eisys.flag == 0 )
                EFMsgInfo = " 查询提单档成功! " + inf_rt.blk_info[0].Row + "条记录";
            else
                EFMsgInfo = " 查询提单档失败，" + eisys.msg;
        }

        private void end()
        {
            // A count of zero or below stops here, so the service is called only when at least one
            // row is checked.
            if ( efGrid1.EFChoiceCount <= 0 )
            {
                MessageBox.Show( "请选择提单记录" );
                return;
            }
            
            EI.EIInfo inf_send = new EI.EIInfo();
            inf_send.SetBlockVal(efGrid1);

            EI.EIInfo inf_rt = EI.EITuxedo.CallService( "smdw19_end", inf_send );

            EI.EIInfo.eiinfo_sys eisys = inf_rt.GetSys();
            if ( eisys.flag == 0 )
            {
                // Reloading first and setting the message afterwards lets this success text
                // replace the one refresh writes.
                refresh();
                EFMsgInfo = "提单强制完成处理成功! " + eisys.msg;
            }
            else
                EFMsgInfo = " 提单强制完成处理失败，" + eisys.msg;
        }
        private void FormSMDW19_EF_DO_F2(object sender, EF.EF_Args e)
        {
            refresh();
        }

        private void bill_of_lading_no_EFDropDownEvent(object sender, System.EventArgs e)
        {
            int iret;
            // Fills the combo's list with bill numbers and consignee names whose plan status is 3
            // or 4; the returned code is not read.
            iret = Class1_sm.下拉列表( "select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位 from TSMDT02 where DELIVY_PLAN_STATUS in ('3','4')", bill_of_lading_no );
        }

        private void FormSMDW19_EF_DO_F3(object sender, EF.EF_Args e)
        {
            end();
        }
	}
}
