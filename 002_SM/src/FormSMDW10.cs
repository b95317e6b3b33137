/*
 * Screen for recording weighed values on loading records. The user filters by date range, plate
 * number and loading number, and the matching records are listed in efGrid1. Queries and updates
 * go through EITuxedo services: field values are packed into an EIInfo by column name in row 1,
 * and success is read from the returned sys flag. Clicking a row in efGrid1, or moving to it with
 * the keys, copies that row into the text fields below the grid and loads the row's material
 * detail into efGrid2 through a dynamic SQL service. F6 runs in three steps from the button bar.
 * The pre step locks every text field except the weight, the do step sends the update, and the
 * cancel step restores the fields and re-queries.
 */
using System;
using EF;
using EI;
using NEF;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Drawing.Text;
namespace SM
{
        public class FormSMDW10 : EF.EFForm
        {
                        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabel efLabel1;
        private EF.EFComboBox vehicle_no;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFGrid efGrid1;
        /// <summary>
        /// Shows the selected row's plate number, which DO_F6 sends as vehicle_no, so it should
        /// hold a row picked from efGrid1.
        /// </summary>
        private EF.EFLabelText vehicle_no1;
        private EF.EFLabelText ponder_wt;
        private EF.EFLabelText load_vehicle_no;
        private EF.EFLabelText loading_wt;
        private EF.EFLabelText bill_of_lading_no;
        private EF.EFLabel efLabel2;
        private EFLabel efLabel3;
        private EFGrid efGrid2;
        private EF.EFDateTimePicker start_date;
        private EF.EFDateTimePicker end_date;
        private EFComboBox load_vehicle_no1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

                public FormSMDW10()
                {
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

                /// <summary> 
                /// 设计器支持所需的方法 - 不要使用代码编辑器修改
                /// 此方法的内容。
                /// </summary>
                private void InitializeComponent()
                {
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.start_date = new EF.EFDateTimePicker();
            this.efLabel3 = new EF.EFLabel();
            this.load_vehicle_no1 = new EF.EFComboBox(this.components);
            this.efLabel2 = new EF.EFLabel();
            this.vehicle_no = new EF.EFComboBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.end_date = new EF.EFDateTimePicker();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.vehicle_no1 = new EF.EFLabelText();
            this.bill_of_lading_no = new EF.EFLabelText();
            this.loading_wt = new EF.EFLabelText();
            this.load_vehicle_no = new EF.EFLabelText();
            this.ponder_wt = new EF.EFLabelText();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.start_date);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.Controls.Add(this.load_vehicle_no1);
            this.efGroupBox1.Controls.Add(this.efLabel2);
            this.efGroupBox1.Controls.Add(this.vehicle_no);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.end_date);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(16, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(992, 96);
            this.efGroupBox1.TabIndex = 6;
            this.efGroupBox1.Text = "查询条件";
            // 
            // start_date
            // 
            this.start_date.Location = new System.Drawing.Point(120, 32);
            this.start_date.Name = "start_date";
            this.start_date.Size = new System.Drawing.Size(168, 21);
            this.start_date.TabIndex = 5;
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.Location = new System.Drawing.Point(56, 32);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(54, 17);
            this.efLabel3.TabIndex = 4;
            this.efLabel3.Text = "码单日期";
            // 
            // load_vehicle_no1
            // 
            this.load_vehicle_no1.EFCname = "";
            this.load_vehicle_no1.EFDropDown = true;
            this.load_vehicle_no1.Location = new System.Drawing.Point(328, 64);
            this.load_vehicle_no1.Name = "load_vehicle_no1";
            this.load_vehicle_no1.Size = new System.Drawing.Size(121, 20);
            this.load_vehicle_no1.TabIndex = 3;
            this.load_vehicle_no1.EFDropDownEvent += new EF.EFDropDownEventHandler(this.load_vehicle_no1_EFDropDownEvent);
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.Location = new System.Drawing.Point(248, 72);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(66, 17);
            this.efLabel2.TabIndex = 2;
            this.efLabel2.Text = "装车单号：";
            // 
            // vehicle_no
            // 
            this.vehicle_no.EFCname = "";
            this.vehicle_no.EFDropDown = true;
            this.vehicle_no.Location = new System.Drawing.Point(112, 64);
            this.vehicle_no.Name = "vehicle_no";
            this.vehicle_no.Size = new System.Drawing.Size(120, 20);
            this.vehicle_no.TabIndex = 1;
            this.vehicle_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.vehicle_no_EFDropDownEvent);
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(56, 64);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(54, 17);
            this.efLabel1.TabIndex = 0;
            this.efLabel1.Text = "车牌号：";
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(328, 32);
            this.end_date.Name = "end_date";
            this.end_date.Size = new System.Drawing.Size(160, 21);
            this.end_date.TabIndex = 5;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(16, 144);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(992, 264);
            this.efGroupBox2.TabIndex = 7;
            this.efGroupBox2.Text = "装车单显示区";
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "9,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType" +
                ":System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"chec" +
                "k_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignF" +
                "ixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"vehicle_no\";Caption:\"车牌号\";" +
                "AllowEditing:False;TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t3{Name:\"lo" +
                "ad_vehicle_no\";Caption:\"装运单号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t" +
                "4{Name:\"bill_of_lading_no\";Caption:\"提货单号\";AllowEditing:False;TextAlignFixed:Cen" +
                "terCenter;}\t5{Name:\"loading_wt\";Caption:\"装载重量\";AllowEditing:False;TextAlignFixe" +
                "d:CenterCenter;}\t6{Name:\"ponder_wt\";Caption:\"过磅重量\";AllowEditing:False;TextAlignF" +
                "ixed:CenterCenter;}\t7{Name:\"rec_create_time\";Caption:\"记录创建时刻\";AllowEditing:Fals" +
                "e;TextAlignFixed:CenterCenter;}\t8{Name:\"rec_creator\";Caption:\"记录创建责任者\";AllowEdi" +
                "ting:False;TextAlignFixed:CenterCenter;}\t";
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
            this.efGrid1.Location = new System.Drawing.Point(8, 24);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(976, 240);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHig" +
                "hlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;" +
                "ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorksp" +
                "ace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:Wh" +
                "ite;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:" +
                "ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:" +
                "White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColo" +
                "r:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColo" +
                "r:White;}\t");
            this.efGrid1.TabIndex = 0;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            this.efGrid1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.efGrid1_KeyUp);
            // 
            // vehicle_no1
            // 
            this.vehicle_no1.BackColor = System.Drawing.Color.Transparent;
            this.vehicle_no1.EFArrange = EF.ArrangeMode.Horizontal;
            this.vehicle_no1.EFCname = "车牌号 ：  ";
            this.vehicle_no1.EFEname = null;
            this.vehicle_no1.EFEnterText = "";
            this.vehicle_no1.EFLeaveExpression = ".*";
            this.vehicle_no1.EFLen = 32767;
            this.vehicle_no1.EFType = EF.ValueType.EFString;
            this.vehicle_no1.EFUpperCase = false;
            this.vehicle_no1.Location = new System.Drawing.Point(24, 424);
            this.vehicle_no1.Name = "vehicle_no1";
            this.vehicle_no1.Size = new System.Drawing.Size(160, 21);
            this.vehicle_no1.TabIndex = 10;
            // 
            // bill_of_lading_no
            // 
            this.bill_of_lading_no.BackColor = System.Drawing.Color.Transparent;
            this.bill_of_lading_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.bill_of_lading_no.EFCname = "提货单号：";
            this.bill_of_lading_no.EFEname = null;
            this.bill_of_lading_no.EFEnterText = "";
            this.bill_of_lading_no.EFLeaveExpression = ".*";
            this.bill_of_lading_no.EFLen = 32767;
            this.bill_of_lading_no.EFType = EF.ValueType.EFString;
            this.bill_of_lading_no.EFUpperCase = false;
            this.bill_of_lading_no.Location = new System.Drawing.Point(368, 424);
            this.bill_of_lading_no.Name = "bill_of_lading_no";
            this.bill_of_lading_no.Size = new System.Drawing.Size(176, 21);
            this.bill_of_lading_no.TabIndex = 9;
            // 
            // loading_wt
            // 
            this.loading_wt.BackColor = System.Drawing.Color.Transparent;
            this.loading_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.loading_wt.EFCname = "装载重量：";
            this.loading_wt.EFEname = null;
            this.loading_wt.EFEnterText = "";
            this.loading_wt.EFLeaveExpression = ".*";
            this.loading_wt.EFLen = 32767;
            this.loading_wt.EFType = EF.ValueType.EFString;
            this.loading_wt.EFUpperCase = false;
            this.loading_wt.Location = new System.Drawing.Point(552, 424);
            this.loading_wt.Name = "loading_wt";
            this.loading_wt.Size = new System.Drawing.Size(192, 21);
            this.loading_wt.TabIndex = 8;
            // 
            // load_vehicle_no
            // 
            this.load_vehicle_no.BackColor = System.Drawing.Color.Transparent;
            this.load_vehicle_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.load_vehicle_no.EFCname = "装车单号：";
            this.load_vehicle_no.EFEname = null;
            this.load_vehicle_no.EFEnterText = "";
            this.load_vehicle_no.EFLeaveExpression = ".*";
            this.load_vehicle_no.EFLen = 32767;
            this.load_vehicle_no.EFType = EF.ValueType.EFString;
            this.load_vehicle_no.EFUpperCase = false;
            this.load_vehicle_no.Location = new System.Drawing.Point(200, 424);
            this.load_vehicle_no.Name = "load_vehicle_no";
            this.load_vehicle_no.Size = new System.Drawing.Size(160, 21);
            this.load_vehicle_no.TabIndex = 7;
            // 
            // ponder_wt
            // 
            this.ponder_wt.BackColor = System.Drawing.Color.Transparent;
            this.ponder_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.ponder_wt.EFCname = "过磅重量：";
            this.ponder_wt.EFEname = null;
            this.ponder_wt.EFEnterText = "";
            this.ponder_wt.EFLeaveExpression = ".*";
            this.ponder_wt.EFLen = 32767;
            this.ponder_wt.EFType = EF.ValueType.EFInt;
            this.ponder_wt.EFUpperCase = false;
            this.ponder_wt.Location = new System.Drawing.Point(784, 424);
            this.ponder_wt.Name = "ponder_wt";
            this.ponder_wt.Size = new System.Drawing.Size(168, 21);
            this.ponder_wt.TabIndex = 5;
            // 
            // efGrid2
            // 
            this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid2.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType" +
                ":System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"chec" +
                "k_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignF" +
                "ixed:CenterCenter;ImageAlign:CenterCenter;}\t";
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = 0;
            this.efGrid2.EFCols = 3;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 2;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid2.Location = new System.Drawing.Point(32, 456);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(968, 192);
            this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHig" +
                "hlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;" +
                "ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorksp" +
                "ace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:Wh" +
                "ite;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:" +
                "ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:" +
                "White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColo" +
                "r:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColo" +
                "r:White;}\t");
            this.efGrid2.TabIndex = 11;
            // 
            // FormSMDW10
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.vehicle_no1);
            this.Controls.Add(this.load_vehicle_no);
            this.Controls.Add(this.bill_of_lading_no);
            this.Controls.Add(this.loading_wt);
            this.Controls.Add(this.ponder_wt);
            this.Name = "FormSMDW10";
            this.Text = "磅差处理";
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW10_EF_DO_F6);
            this.Load += new System.EventHandler(this.FormSMDW10_Load);
            this.EF_PRE_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW10_EF_PRE_DO_F6);
            this.EF_CANCEL_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW10_EF_CANCEL_DO_F6);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW10_EF_DO_F2);
            this.Controls.SetChildIndex(this.ponder_wt, 0);
            this.Controls.SetChildIndex(this.loading_wt, 0);
            this.Controls.SetChildIndex(this.bill_of_lading_no, 0);
            this.Controls.SetChildIndex(this.load_vehicle_no, 0);
            this.Controls.SetChildIndex(this.vehicle_no1, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGrid2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);

        }

        private void vehicle_no_EFDropDownEvent(object sender, System.EventArgs e)
        {
                string sql;
                // Dates are formatted yyyyMMdd and compared inclusively with BETWEEN. The picker
                // values are used even when a picker is unchecked, unlike in InqueryOperation.
                sql ="select vehicle_no 车牌号 from tsmdw01 where delivy_time between '"+start_date.Value.ToString("yyyyMMdd")+"' and '"+end_date.Value.ToString("yyyyMMdd")+"'";
                Class1_sm.下拉列表(sql,vehicle_no);

        }

        private void FormSMDW10_EF_DO_F2(object sender, EF.EF_Args e)
        {
                efGrid1.EFUserRows = 0;
                // Re-enables the detail fields that the F6 pre step disabled, then runs the same
                // query the grid handlers rely on.
                ponder_wt.Enabled = true;
                load_vehicle_no.Enabled = true;
                loading_wt.Enabled = true;
                bill_of_lading_no.Enabled = true;
                InqueryOperation();
        }

        private void FormSMDW10_EF_PRE_DO_F6(object sender, EF.EF_Args e)
        {
                // While the weight is typed, the grid menu is off and every detail field except
                // ponder_wt is disabled, so DO_F6 sends the values of the row last selected.
                efGrid1.EFAllowMenu = false;
                base.EFMsgInfo = "请输入过磅重量!";
                vehicle_no1.Enabled = false;
                load_vehicle_no.Enabled = false;
                loading_wt.Enabled = false;
                bill_of_lading_no.Enabled = false;
                ponder_wt.Enabled = true;
        }

        private void FormSMDW10_EF_DO_F6(object sender, EF.EF_Args e)
        {
                            // Column names take positions 1 to 3 and every value goes in row 1.
                            // The entered weight is sent as stacking_wt and the loading number as
                            // stacking_no.
                            EI.EIInfo aa=new EI.EIInfo();
            aa.SetColName( 1, "stacking_wt" );
            aa.SetColVal( 1, "stacking_wt", ponder_wt.EFEnterText.Trim() );
            aa.SetColName( 2,  "vehicle_no" );
            aa.SetColVal( 1, "vehicle_no",  vehicle_no1.EFEnterText.Trim() );
            aa.SetColName( 3,  "stacking_no" );
            aa.SetColVal( 1, "stacking_no", load_vehicle_no.EFEnterText.Trim() );
            EI.EIInfo bb=EITuxedo.CallService("smdw10_put",aa);
            EI.EIInfo.eiinfo_sys s=bb.GetSys();

            // On success, the list and the detail grid are reloaded for the same loading number.
            // The success message is set last so that it replaces the messages those calls leave.
            if(s.flag==0)
            {
                 InqueryOperation();
                 p_query_desc_inf(load_vehicle_no.EFEnterText);
                   base.EFMsgInfo = " 输入成功! ";
            }
            else 
            {
                         base.EFMsgInfo = " 输入失败, "+s.msg;
                        this.ef_args.buttonStatusHold = true ;
            }
        }

        private void FormSMDW10_EF_CANCEL_DO_F6(object sender, EF.EF_Args e)
        {
              string prs;
              // InqueryOperation overwrites EFMsgInfo, so the current message is saved before the
              // reload and put back afterwards.
              prs=this.EFMsgInfo;
              this.InqueryOperation();
              this.EFMsgInfo=prs;
             vehicle_no1.Enabled = true;
             load_vehicle_no.Enabled = true;
             loading_wt.Enabled = true;
             bill_of_lading_no.Enabled = true;
        }

        private void efGrid1_Click(object sender, System.EventArgs e)
        {
               // The first grid row is the header, so Rows.Count > 1 means a data row exists. A
               // selected row with a blank plate number leaves the fields and efGrid2 unchanged.
               if( efGrid1.Rows.Count > 1 && efGrid1[efGrid1.RowSel,"vehicle_no"].ToString().Trim()!="")
               {
                          ponder_wt.EFEnterText=efGrid1[efGrid1.RowSel ,"ponder_wt"].ToString();
                        load_vehicle_no.EFEnterText=efGrid1[efGrid1.RowSel,"load_vehicle_no"].ToString();
                       loading_wt.EFEnterText=efGrid1[efGrid1.RowSel ,"loading_wt"].ToString();
                       bill_of_lading_no.EFEnterText=efGrid1[efGrid1.RowSel ,"bill_of_lading_no"].ToString();
                        vehicle_no1.EFEnterText=efGrid1[efGrid1.RowSel ,"vehicle_no"].ToString();
                        p_query_desc_inf(load_vehicle_no.EFEnterText);
                }
        }

        private void efGrid1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
                // Does the same copy as efGrid1_Click, so moving the selection with the keys also
                // refreshes the fields and efGrid2.
                if( efGrid1.Rows.Count > 1 && efGrid1[efGrid1.RowSel,"vehicle_no"].ToString().Trim()!="")
                {
                             ponder_wt.EFEnterText=efGrid1[efGrid1.RowSel ,"ponder_wt"].ToString();
                       load_vehicle_no.EFEnterText=efGrid1[efGrid1.RowSel,"load_vehicle_no"].ToString();
                       loading_wt.EFEnterText=efGrid1[efGrid1.RowSel ,"loading_wt"].ToString();
                       bill_of_lading_no.EFEnterText=efGrid1[efGrid1.RowSel ,"bill_of_lading_no"].ToString();
                       vehicle_no1.EFEnterText=efGrid1[efGrid1.RowSel ,"vehicle_no"].ToString();
                       p_query_desc_inf(load_vehicle_no.EFEnterText);
                }
        }

        private void InqueryOperation() 
        {

                EI.EIInfo aa;
            EI.EIInfo bbb;
            int idx=0;
            aa=new EI.EIInfo();
            // idx numbers the columns 1 to 4 in the order they are added, while every value goes
            // in row 1.
            aa.SetColName(++idx,  "vehicle_no" );
            aa.SetColVal(  1, "vehicle_no", vehicle_no.Text.Trim()  );
            aa.SetColName(++idx,"load_vehicle_no"); 
            aa.SetColVal(  1, "load_vehicle_no", load_vehicle_no1.Text.Trim()  );
            aa.SetColName(++idx,  "start_date" );
            // When a picker is unchecked, the start date is sent as a single space and the end
            // date as 99999999, which as text is not less than any yyyyMMdd date.
            if(start_date.Checked)
                aa.SetColVal( 1, "start_date", start_date.Value.ToString("yyyyMMdd") );
            else
                aa.SetColVal(1,"start_date"," ");
            aa.SetColName(++idx,  "end_date" );
            if(end_date.Checked)
                aa.SetColVal( 1, "end_date", end_date.Value.ToString("yyyyMMdd") );
            else
                aa.SetColVal(1,"end_date","99999999");
            bbb=EITuxedo.CallService("smdw10_inq",aa);
            // The grid is emptied and refilled from the reply before the flag is checked.
            this.efGrid1.EFUserRows = 0;
            bbb.GetBlockVal(this.efGrid1);
            EI.EIInfo.eiinfo_sys s=bbb.GetSys();

            if(s.flag==0)
            {
                
                // A successful call whose first block has zero rows is reported as no matching
                // record.
                if(bbb.blk_info[0].Row!=0)
                    base.EFMsgInfo = s.msg;
                else
                    base.EFMsgInfo = " 您查找的记录不存在,请重新操作。";
            }
            else if(s.flag !=0)
            {
                base.EFMsgInfo = " 查询失败! "+s.msg;
            }

                
        }

        private void efGroupBox3_Click(object sender, System.EventArgs e)
        {

        }

        private void FormSMDW10_Load(object sender, System.EventArgs e)
        {
                // AddDays(0) keeps the end picker's current value, and the start date is set one
                // day earlier. For example, if end_date shows the 10th, the first range covers the
                // 9th to the 10th.
                end_date.Value=end_date.Value.AddDays(0);
                start_date.Value=end_date.Value.AddDays(-1);
        }

        private void load_vehicle_no1_EFDropDownEvent(object sender, System.EventArgs e)
        {
              string sql;
              // substr keeps the first nine characters of stacking_no and distinct drops repeats,
              // so 1234567891 and 1234567892 both list as 123456789.
              sql ="select distinct substr(stacking_no,1,9) 装车单号 from tsmdw01 where delivy_time between '"+start_date.Value.ToString("yyyyMMdd")+"' and '"+end_date.Value.ToString("yyyyMMdd")+"'";
              Class1_sm.下拉列表(sql,load_vehicle_no1);
        }

 public int p_query_desc_inf(string load_vehicle_no)
        {
            this.Cursor = Cursors.WaitCursor ;

            EI.EIInfo aa=new EI.EIInfo();
            // The request carries a single value, the whole SQL text, under sql_statement at block
            // 1, row 1, column 1.
            aa.SetColName(1,1,"sql_statement") ;

            EI.EIInfo bb;
            // Single quotes are doubled and null becomes empty. The pattern is the loading number
            // followed by '_', so it matches stacking_no values exactly one character longer:
            // 123456789 matches 1234567891 but not 123456789.
            string zz="select\tcust_mat_no\t材料号 , mat_net_wt 重量 , mat_discrep_wt 磅差重量 ,stacking_no 码单号 , cust_mat_specs 规格  from\ttsmdfa1 where stacking_no like '"+(load_vehicle_no ?? "").Replace("'","''")+"'|| '_'";
            aa.SetColVal(1, 1, 1, zz.Trim()) ;
            base.EFMsgInfo = "正在执行..." ;
            bb=EITuxedo.CallService("sm_acdynsql",aa);
            // Only a negative flag counts as an error. In that case the cursor is reset and -1 is
            // returned, leaving efGrid2 as it was.
            if(bb.sys_info.flag<0)
            {
                base.EFMsgInfo = "SQL语句错误："+bb.sys_info.msg ;
                this.Cursor = Cursors.Default ;
                return -1 ;
            }
            else
            {		
                this.efGrid2.EFUserRows = 0 ;
                // User rows and columns are reset before the reply is loaded with GetBlockVal(...,
                // true), and the columns are then sized to their content.
                this.efGrid2.EFUserCols=1;
                if(bb.blk_info[0].Row >0)
                {
                     bb.GetBlockVal(this.efGrid2, true) ;
                     this.efGrid2.AutoSizeCols() ;
                     base.EFMsgInfo = "就绪.共查询到"+bb.blk_info[0].Row+"条记录" ;
                }
                else 
                {
                    // When no rows come back, the message shows the flag value rather than a row
                    // count.
                    base.EFMsgInfo =bb.sys_info.flag+"条记录受到影响.";
                }
                // The service message is appended in both branches, and the wait cursor is cleared
                // before returning 0.
                base.EFMsgInfo +=bb.sys_info.msg;
                this.Cursor = Cursors.Default ;
                return 0;
            }
        }

    }
}
