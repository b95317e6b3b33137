/*
 * A stock-out screen for one bill of lading, built on the EF form framework. The bill number is
 * typed, picked from a dropdown or passed in at start-up, and refresh then calls the service
 * "smdw05_inq". It fills efGrid1 from the first returned block and efGrid2 from the second, and
 * loads the pile list for the stock code. The stock code is always taken from the characters at
 * index 1 to 3 of the bill number. F4 sends the efGrid2 rows plus a header block to "smdw05_out",
 * and F3 sends them with the chosen pile to "smdw06_upd". Both requery on success.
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
	/// FormSMDW05 的摘要说明。
	/// </summary>
	public class FormSMDW05 : EFForm
	{
        private EFGroupBox efGroupBox1;
        private EFGroupBox efGroupBox2;
        private EFGroupBox efGroupBox3;
        private EFGroupBox efGroupBox4;
        /// <summary>
        /// Every service call and the pile query read this text, so it is shared state for the
        /// whole form.
        /// </summary>
        private EFComboBox bill_of_lading_no;
        private EFLabel efLabel1;
        private EFGrid efGrid1;
        private EFGrid efGrid2;
        private EFLabelText efLabelText3;
        private EFLabelText efLabelText2;
        private EFLabelText efLabelText1;
        private EFLabelText delivy_remark;
        private EFLabel efLabel2;
        private EFComboBox VEHICLE_NO;
        private EFLabel efLabel4;
        /// <summary>
        /// Stays hidden until refresh finds at least one pile for the current stock code.
        /// </summary>
        private EFComboBox pile_no;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormSMDW05()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.bill_of_lading_no = new EF.EFComboBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efLabelText3 = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox4 = new EF.EFGroupBox(this.components);
            this.efLabel4 = new EF.EFLabel();
            this.pile_no = new EF.EFComboBox(this.components);
            this.delivy_remark = new EF.EFLabelText();
            this.efLabel2 = new EF.EFLabel();
            this.VEHICLE_NO = new EF.EFComboBox(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.efGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.bill_of_lading_no);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(24, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
            this.efGroupBox1.TabIndex = 5;
            this.efGroupBox1.Text = "查询条件";
            // 
            // bill_of_lading_no
            // 
            this.bill_of_lading_no.EFCname = "";
            this.bill_of_lading_no.EFDropDown = true;
            this.bill_of_lading_no.Location = new System.Drawing.Point(88, 24);
            this.bill_of_lading_no.Name = "bill_of_lading_no";
            this.bill_of_lading_no.Size = new System.Drawing.Size(121, 20);
            this.bill_of_lading_no.TabIndex = 1;
            this.bill_of_lading_no.EFDropDownEvent += new EF.EFDropDownEventHandler(this.bill_of_lading_no_EFDropDownEvent);
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(32, 24);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(42, 17);
            this.efLabel1.TabIndex = 0;
            this.efLabel1.Text = "提单号";
            this.efLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(24, 104);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(984, 120);
            this.efGroupBox2.TabIndex = 6;
            this.efGroupBox2.Text = "计划合同";
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
                "tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
                "n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCe" +
                "nter;ImageAlign:CenterCenter;}\t";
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
            this.efGrid1.Location = new System.Drawing.Point(8, 24);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(968, 88);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
                ";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hig" +
                "hlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:A" +
                "ppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fore" +
                "Color:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{B" +
                "ackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;F" +
                "oreColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal" +
                "4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDar" +
                "k;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 0;
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox3.Controls.Add(this.efLabelText3);
            this.efGroupBox3.Controls.Add(this.efLabelText2);
            this.efGroupBox3.Controls.Add(this.efLabelText1);
            this.efGroupBox3.Controls.Add(this.efGrid2);
            this.efGroupBox3.DockPadding.Bottom = 2;
            this.efGroupBox3.DockPadding.Left = 2;
            this.efGroupBox3.DockPadding.Right = 2;
            this.efGroupBox3.DockPadding.Top = 22;
            this.efGroupBox3.Location = new System.Drawing.Point(24, 280);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(984, 376);
            this.efGroupBox3.TabIndex = 7;
            this.efGroupBox3.Text = "合同材料";
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.four;
            this.efLabelText3.EFCname = "重量";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.any;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(208, 360);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(128, 21);
            this.efLabelText3.TabIndex = 6;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.four;
            this.efLabelText2.EFCname = "支数";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.any;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(560, 360);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(144, 21);
            this.efLabelText2.TabIndex = 5;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.four;
            this.efLabelText1.EFCname = "件数";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.any;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(368, 360);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(160, 21);
            this.efLabelText1.TabIndex = 4;
            // 
            // efGrid2
            // 
            this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid2.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
                "tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
                "n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCe" +
                "nter;ImageAlign:CenterCenter;}\t";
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
            this.efGrid2.Location = new System.Drawing.Point(8, 24);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(968, 320);
            this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both" +
                ";}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hig" +
                "hlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:A" +
                "ppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fore" +
                "Color:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{B" +
                "ackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;F" +
                "oreColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal" +
                "4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDar" +
                "k;ForeColor:White;}\t");
            this.efGrid2.TabIndex = 0;
            this.efGrid2.Click += new System.EventHandler(this.efGrid2_Click);
            // 
            // efGroupBox4
            // 
            this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox4.Controls.Add(this.efLabel4);
            this.efGroupBox4.Controls.Add(this.pile_no);
            this.efGroupBox4.Controls.Add(this.delivy_remark);
            this.efGroupBox4.Controls.Add(this.efLabel2);
            this.efGroupBox4.Controls.Add(this.VEHICLE_NO);
            this.efGroupBox4.DockPadding.Bottom = 2;
            this.efGroupBox4.DockPadding.Left = 2;
            this.efGroupBox4.DockPadding.Right = 2;
            this.efGroupBox4.DockPadding.Top = 22;
            this.efGroupBox4.Location = new System.Drawing.Point(24, 224);
            this.efGroupBox4.Name = "efGroupBox4";
            this.efGroupBox4.Size = new System.Drawing.Size(984, 56);
            this.efGroupBox4.TabIndex = 8;
            this.efGroupBox4.Text = "出库确认";
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.Location = new System.Drawing.Point(784, 27);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(54, 17);
            this.efLabel4.TabIndex = 10;
            this.efLabel4.Text = "装车位置";
            this.efLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.efLabel4.Visible = false;
            // 
            // pile_no
            // 
            this.pile_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pile_no.EFCname = "";
            this.pile_no.EFDropDown = false;
            this.pile_no.Location = new System.Drawing.Point(840, 24);
            this.pile_no.Name = "pile_no";
            this.pile_no.Size = new System.Drawing.Size(88, 20);
            this.pile_no.TabIndex = 9;
            this.pile_no.Visible = false;
            // 
            // delivy_remark
            // 
            this.delivy_remark.BackColor = System.Drawing.Color.Transparent;
            this.delivy_remark.EFArrange = EF.ArrangeMode.four;
            this.delivy_remark.EFCname = "备注";
            this.delivy_remark.EFEname = null;
            this.delivy_remark.EFEnterText = "";
            this.delivy_remark.EFLeaveExpression = ".*";
            this.delivy_remark.EFLen = 32767;
            this.delivy_remark.EFType = EF.ValueType.any;
            this.delivy_remark.EFUpperCase = false;
            this.delivy_remark.Location = new System.Drawing.Point(272, 24);
            this.delivy_remark.Name = "delivy_remark";
            this.delivy_remark.Size = new System.Drawing.Size(480, 21);
            this.delivy_remark.TabIndex = 8;
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.Location = new System.Drawing.Point(32, 24);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(54, 17);
            this.efLabel2.TabIndex = 6;
            this.efLabel2.Text = "车牌号：";
            this.efLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VEHICLE_NO
            // 
            this.VEHICLE_NO.EFCname = "";
            this.VEHICLE_NO.EFDropDown = true;
            this.VEHICLE_NO.Location = new System.Drawing.Point(96, 24);
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Size = new System.Drawing.Size(121, 20);
            this.VEHICLE_NO.TabIndex = 7;
            // 
            // FormSMDW05
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.efGroupBox4);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDW05";
            this.Text = "按量转库出库处理";
            this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDW05_EF_START_FORM_BY_EF);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW05_EF_DO_F4);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW05_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW05_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.Controls.SetChildIndex(this.efGroupBox4, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.efGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 自定义过程
        private void refresh()
        {
            try
            {
                // Substring(1,3) below needs at least four characters. For example, "A123X" gives
                // stock code "123", while shorter text returns here before any call is made.
                if(bill_of_lading_no.Text.Length<4)
                {
                    MessageBox.Show("请输入至少四位长度的查询条件");
                    return;
                }                
                EIInfo i_cls=new EIInfo();
                i_cls.SetColName(1,"stock_code");
                i_cls.SetColVal(1,1,bill_of_lading_no.Text.Substring(1,3));
                i_cls.SetColName(2,"bill_of_lading_no");
                i_cls.SetColVal(1,2,bill_of_lading_no.Text);
                // The reply is expected to hold two blocks. The first GetBlockVal reads the
                // current block, and setting blk_now to 1 afterwards switches to the second block
                // for efGrid2.
                EIInfo o_cls=EITuxedo.CallService("smdw05_inq",i_cls);
                o_cls.GetBlockVal(efGrid1,true);
                efGrid1.AutoSizeCols();
                // Column 0 is the row header and column 1 is check_option, so only columns from 2
                // on are locked. This leaves the tick box editable.
                for(int i=2;i<=efGrid1.EFUserCols;i++)
                {
                    efGrid1.Cols[i].AllowEditing=false;
                    efGrid1.Cols[i].TextAlignFixed= C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                }
                //合同材料
                o_cls.blk_now=1;
                o_cls.GetBlockVal(efGrid2,true);
                efGrid2.AutoSizeCols();
                for(int i=2;i<=efGrid2.EFUserCols;i++)
                {
                    efGrid2.Cols[i].AllowEditing=false;
                    efGrid2.Cols[i].TextAlignFixed= C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                }
                //垛位获取
                Class1_sm.下拉列表1("select pile_no from vym01 where stock_code = '"+bill_of_lading_no.Text.Substring(1,3).Replace("'","''")+"' order by pile_no ",pile_no);
                // Preselecting the first pile means F3 sends a pile value without the user
                // choosing one.
                if (pile_no.Items.Count>0)
                {
                    pile_no.Visible  = true;
                    efLabel4.Visible = true;
                    pile_no.SelectedIndex = 0;
                }
                else
                {
                    pile_no.Visible  = false;
                    efLabel4.Visible = false;
                }
                EIInfo.eiinfo_sys sys=o_cls.GetSys();
                // A flag of 0 means success, and the record count comes from the first block's row
                // count.
                if (sys.flag==0)
                    EFMsgInfo=" 查询提单档成功! "+o_cls.blk_info[0].Row+"条记录";
                else
                    EFMsgInfo=" 查询提单档失败，"+sys.msg;
            }
            catch (Exception e)
            {
                // Any exception, including a failed service call, is reported only through the
                // status message.
                EFMsgInfo=e.Message;
            }
        }
        /// <summary>
        /// The request's first block holds the efGrid2 rows. The new block j holds one row of
        /// header fields, each set by column index in SetColName and on row 1 in SetColVal.
        /// </summary>
        private void stock_out()
        {
            EIInfo i_cls=new EIInfo();
            i_cls.SetBlockVal(efGrid2);
            int j=i_cls.AddNewBlock();
            //送货单号
            i_cls.SetColName(j,1,"bill_of_lading_no");
            i_cls.SetColVal(j,1,"bill_of_lading_no",bill_of_lading_no.Text);
            //车牌
            i_cls.SetColName(j,2,"vehicle_no");
            i_cls.SetColVal(j,1,"vehicle_no",VEHICLE_NO.Text);
            //备注
            i_cls.SetColName(j,3,"delivy_remark");
            i_cls.SetColVal(j,1,"delivy_remark",delivy_remark.EFEnterText);
            //场地代码
            i_cls.SetColName(j,4,"stock_code");
            i_cls.SetColVal(j,1,"stock_code",bill_of_lading_no.Text.Substring(1,3));
            EIInfo o_cls=EITuxedo.CallService("smdw05_out",i_cls);
            EIInfo.eiinfo_sys sys=o_cls.GetSys();
            if (sys.flag==0)
            {
                // refresh sets its own status message, so the stock-out message is written after
                // it to take its place.
                refresh();
                EFMsgInfo=" 转库出库处理成功! "+sys.msg;
            }
            else
                EFMsgInfo=" 转库出库处理失败，"+sys.msg;
        }
        #endregion

        #region 事件的处理
        private void bill_of_lading_no_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Only bills that match the fixed type, status and quantity-flag conditions appear in
			// the dropdown.
			string sql=@"select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位 from TSMDT02 where DELIVY_PLAN_TYPE='1' and DELIVY_PLAN_STATUS in ('3','4') and delivy_qty_flag = '1' ";
			Class1_sm.下拉列表(sql,bill_of_lading_no);
		}
        private void FormSMDW05_EF_DO_F2(object sender, EF.EF_Args e)
        {
            refresh();
        }
        /// <summary>
        /// Totals are recomputed from scratch on every click. For example, two ticked rows with
        /// mat_num 3 and 4 and mat_net_wt 1.5 and 2.0 show 2, 7 and 3.5.
        /// </summary>
        private void efGrid2_Click(object sender, EventArgs e)
        {
            Double dchk_mat_net_wt=0.0;
            Double dchk_mat_num=0.0;
            Int32  iChoice=0;
            //合同材料
            for(int i=1;i<=efGrid2.EFUserRows;i++)
            {
                if(System.Convert.ToBoolean(efGrid2.GetData(i,"check_option")))
                {
                    dchk_mat_net_wt=dchk_mat_net_wt+System.Convert.ToDouble(efGrid2[i,"mat_net_wt"]);
                    dchk_mat_num   =dchk_mat_num   +System.Convert.ToDouble(efGrid2[i,"mat_num"]);
                    iChoice=iChoice+1;
                }
            }
            // efLabelText1 gets the row count, efLabelText2 the piece total and efLabelText3 the
            // weight total.
            efLabelText1.EFEnterText=iChoice.ToString();
            efLabelText2.EFEnterText=dchk_mat_num.ToString();
            efLabelText3.EFEnterText=dchk_mat_net_wt.ToString();
        }
		private void FormSMDW05_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			// The caller's common parameter becomes the bill number, and the query then runs
			// straight away.
			bill_of_lading_no.Text=EF.EF_Args.common_parameter_1;
			refresh();
		}
        private void FormSMDW05_EF_DO_F4(object sender, EF.EF_Args e)
        {
            // The four-character minimum matches what stock_out needs to extract the stock code.
            if(bill_of_lading_no.Text.Trim().Length<4)
                MessageBox.Show("请选择提单号");
            else
                stock_out();
        }

        private void FormSMDW05_EF_DO_F3(object sender, EF.EF_Args e)
        {
            // This only checks for non-empty text, because stock code is not taken from the bill
            // number here.
            if(bill_of_lading_no.Text.Trim()=="")
                MessageBox.Show("请选择提单号");
            else
            {
                EIInfo i_cls=new EIInfo();
                i_cls.SetBlockVal(efGrid2);
                int j=i_cls.AddNewBlock();
                //送货单号
                i_cls.SetColName(j,1,"bill_of_lading_no");
                i_cls.SetColVal(j,1,"bill_of_lading_no",bill_of_lading_no.Text);
                //垛位
                i_cls.SetColName(j,2,"pile_no");
                i_cls.SetColVal(j,1,"pile_no",pile_no.Text);
                EIInfo o_cls=EITuxedo.CallService("smdw06_upd",i_cls);
                EIInfo.eiinfo_sys sys=o_cls.GetSys();
                if (sys.flag==0)
                {
                    // The requery runs before the status message is set, so the update's message
                    // is the one that stays. The vehicle number is cleared only when the update
                    // succeeds.
                    refresh();
                    EFMsgInfo="下行车指令处理成功! "+sys.msg;
                    VEHICLE_NO.Text="";
                }
                else
                    EFMsgInfo=" 下行车指令处理失败，"+sys.msg;
            }
        }
		#endregion
	}
}
