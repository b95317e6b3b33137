/*
 * A single form for handling stock-out on a stock-transfer bill of lading. The user picks or is
 * handed a bill number, and refresh() calls the "smdw03_inq" service. It fills the material grid
 * and the plan, moved-out and finished totals, then loads pile numbers for the out-stock area. F4
 * (stock_out), F5 (stock_can) and F3 each send the whole grid plus an extra header block to their
 * service, and on success call refresh() so the screen shows server state again. F6 prints the
 * grid, and clicking the grid sums the chosen rows into three labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace SM {
    /// <summary>
    /// 转库出库处理
    /// </summary>
    public class FormSMDW03 : EFForm {
        private EFLabel efLabel2;
        /// <summary>
        /// Vehicle number sent by stock_out; it is cleared whenever the bill drop-down opens and
        /// after a successful F3 request, so a vehicle never carries over to another bill
        /// unnoticed.
        /// </summary>
        private EFComboBox VEHICLE_NO;
        private EFGroupBox efGroupBox3;
        private EFGroupBox efGroupBox4;
        private EFGrid efGrid1;
        /// <summary>
        /// Remark loaded by refresh() and sent back by stock_out; it is hidden whenever the loaded
        /// text is blank.
        /// </summary>
        private EFLabelText delivy_remark;
        /// <summary>
        /// efLabelText1..3 are written only by efGrid1_Click: row count, summed mat_num and summed
        /// mat_net_wt of the chosen rows.
        /// </summary>
        private EFLabelText efLabelText1;
        private EFLabelText efLabelText2;
        private EFLabelText efLabelText3;
        private EFGroupBox efGroupBox1;
        /// <summary>
        /// The bill number is the key of every service request on this form; refresh() also derives
        /// the stock code from it.
        /// </summary>
        private EFComboBox BILL_OF_LADING_NO;
        private EFLabel efLabel3;
        private EFGroupBox efGroupBox2;
        private EFLabelText OUT_STOCK_CODE;
        private EFLabelText PLAN_NUM;
        private EFLabelText PLAN_WT;
        private EFLabelText MOVE_OUT_NUM;
        private EFLabelText MOVE_OUT_WT;
        private EFLabelText FINISH_NUM;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EFLabel efLabel4;
        /// <summary>
        /// Pile numbers for the out-stock area, kept hidden unless refresh() finds at least one;
        /// its text goes with the F3 request.
        /// </summary>
        private EFComboBox pile_no;
        private EFLabelText FINISH_WT;

        public FormSMDW03() {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.efLabel2 = new EF.EFLabel();
            this.VEHICLE_NO = new EF.EFComboBox(this.components);
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efLabelText3 = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox4 = new EF.EFGroupBox(this.components);
            this.delivy_remark = new EF.EFLabelText();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.BILL_OF_LADING_NO = new EF.EFComboBox(this.components);
            this.efLabel3 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.FINISH_NUM = new EF.EFLabelText();
            this.FINISH_WT = new EF.EFLabelText();
            this.OUT_STOCK_CODE = new EF.EFLabelText();
            this.MOVE_OUT_NUM = new EF.EFLabelText();
            this.MOVE_OUT_WT = new EF.EFLabelText();
            this.PLAN_NUM = new EF.EFLabelText();
            this.PLAN_WT = new EF.EFLabelText();
            this.efLabel4 = new EF.EFLabel();
            this.pile_no = new EF.EFComboBox(this.components);
            this.efGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox4.SuspendLayout();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // efLabel2
            // 
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.Location = new System.Drawing.Point(24, 24);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(64, 23);
            this.efLabel2.TabIndex = 3;
            this.efLabel2.Text = "车牌号：";
            // 
            // VEHICLE_NO
            // 
            this.VEHICLE_NO.EFCname = "";
            this.VEHICLE_NO.EFDropDown = true;
            this.VEHICLE_NO.Location = new System.Drawing.Point(88, 24);
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Size = new System.Drawing.Size(121, 20);
            this.VEHICLE_NO.TabIndex = 4;
            this.VEHICLE_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.VEHICLE_NO_EFDropDownEvent);
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox3.Controls.Add(this.efLabelText3);
            this.efGroupBox3.Controls.Add(this.efLabelText2);
            this.efGroupBox3.Controls.Add(this.efLabelText1);
            this.efGroupBox3.Controls.Add(this.efGrid1);
            this.efGroupBox3.DockPadding.Bottom = 2;
            this.efGroupBox3.DockPadding.Left = 2;
            this.efGroupBox3.DockPadding.Right = 2;
            this.efGroupBox3.DockPadding.Top = 22;
            this.efGroupBox3.Location = new System.Drawing.Point(0, 304);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(1008, 336);
            this.efGroupBox3.TabIndex = 5;
            this.efGroupBox3.TabStop = false;
            this.efGroupBox3.Text = "多记录显示区－材料：";
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText3.EFCname = "重量";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.String;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(200, 312);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(128, 21);
            this.efLabelText3.TabIndex = 3;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText2.EFCname = "支数";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.String;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(552, 312);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(144, 21);
            this.efLabelText2.TabIndex = 2;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText1.EFCname = "件数";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.String;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(360, 312);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(160, 21);
            this.efLabelText1.TabIndex = 1;
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "17,1,0,0,0,90,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Syst" +
                "em.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
                "n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterC" +
                "enter;ImageAlign:CenterCenter;}\t2{Name:\"order_no_erp\";Caption:\"合同号\";AllowEditing" +
                ":False;TextAlignFixed:CenterCenter;}\t3{Name:\"stock_room_no\";Caption:\"库位\";Allow" +
                "Editing:False;TextAlignFixed:CenterCenter;}\t4{Name:\"cust_mat_no\";Caption:\"材料号" +
                "\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"mat_net_wt\";Caption:" +
                "\"材料重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"mat_num\";Caption:" +
                "\"张数/支数\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"cust_mat_spec" +
                "s\";Caption:\"规格\";TextAlignFixed:CenterCenter;}\t8{Name:\"sg_sign\";Caption:\"牌号\";Al" +
                "lowEditing:False;TextAlignFixed:CenterCenter;}\t9{Name:\"prod_cname\";Caption:\"产品名" +
                "称\";TextAlignFixed:CenterCenter;}\t10{Name:\"vehicle_no\";Caption:\"车牌号\";AllowEditin" +
                "g:False;TextAlignFixed:CenterCenter;}\t11{Name:\"consign_user_name\";Caption:\"收货单" +
                "位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t12{Name:\"order_cust_cname\";Cap" +
                "tion:\"订货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t13{Name:\"trnp_name_" +
                "act\";Caption:\"运输方式\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t14{Name:\"de" +
                "livy_place_name\";Caption:\"交货地点\";AllowEditing:False;TextAlignFixed:CenterCenter;}" +
                "\t15{Name:\"out_mark\";Caption:\"出库标志\";AllowEditing:False;TextAlignFixed:CenterCen" +
                "ter;}\t16{Name:\"mat_move_status\";Caption:\"材料转库状态\";AllowEditing:False;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 17;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 16;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.ExtendLastCol = true;
            this.efGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(8, 16);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(992, 288);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:宋体, 9pt;}\tFixed{BackColor:Control;ForeColor:ControlText;Border:F" +
                "lat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;" +
                "}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}" +
                "\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{" +
                "BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor" +
                ":White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackCol" +
                "or:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeCol" +
                "or:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackC" +
                "olor:ControlDarkDark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 0;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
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
            this.efGroupBox4.Location = new System.Drawing.Point(8, 232);
            this.efGroupBox4.Name = "efGroupBox4";
            this.efGroupBox4.Size = new System.Drawing.Size(1008, 64);
            this.efGroupBox4.TabIndex = 6;
            this.efGroupBox4.TabStop = false;
            this.efGroupBox4.Text = "单记录输入：";
            // 
            // delivy_remark
            // 
            this.delivy_remark.BackColor = System.Drawing.Color.Transparent;
            this.delivy_remark.EFArrange = EF.ArrangeMode.Horizontal;
            this.delivy_remark.EFCname = "备注";
            this.delivy_remark.EFEname = null;
            this.delivy_remark.EFEnterText = "";
            this.delivy_remark.EFLeaveExpression = ".*";
            this.delivy_remark.EFLen = 32767;
            this.delivy_remark.EFType = EF.ValueType.String;
            this.delivy_remark.EFUpperCase = false;
            this.delivy_remark.Location = new System.Drawing.Point(264, 24);
            this.delivy_remark.Name = "delivy_remark";
            this.delivy_remark.Size = new System.Drawing.Size(480, 21);
            this.delivy_remark.TabIndex = 5;
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.BILL_OF_LADING_NO);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(0, 40);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(1000, 64);
            this.efGroupBox1.TabIndex = 7;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "转库提单号：";
            // 
            // BILL_OF_LADING_NO
            // 
            this.BILL_OF_LADING_NO.EFCname = "";
            this.BILL_OF_LADING_NO.EFDropDown = true;
            this.BILL_OF_LADING_NO.Location = new System.Drawing.Point(112, 24);
            this.BILL_OF_LADING_NO.Name = "BILL_OF_LADING_NO";
            this.BILL_OF_LADING_NO.Size = new System.Drawing.Size(136, 20);
            this.BILL_OF_LADING_NO.TabIndex = 4;
            this.BILL_OF_LADING_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.BILL_OF_LADING_NO_EFDropDownEvent_1);
            // 
            // efLabel3
            // 
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.Location = new System.Drawing.Point(16, 24);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.TabIndex = 3;
            this.efLabel3.Text = "转库提单号：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.FINISH_NUM);
            this.efGroupBox2.Controls.Add(this.FINISH_WT);
            this.efGroupBox2.Controls.Add(this.OUT_STOCK_CODE);
            this.efGroupBox2.Controls.Add(this.MOVE_OUT_NUM);
            this.efGroupBox2.Controls.Add(this.MOVE_OUT_WT);
            this.efGroupBox2.Controls.Add(this.PLAN_NUM);
            this.efGroupBox2.Controls.Add(this.PLAN_WT);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(8, 120);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(1000, 104);
            this.efGroupBox2.TabIndex = 8;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "单记录显示：";
            // 
            // FINISH_NUM
            // 
            this.FINISH_NUM.BackColor = System.Drawing.Color.Transparent;
            this.FINISH_NUM.EFArrange = EF.ArrangeMode.Horizontal;
            this.FINISH_NUM.EFCname = "完成件数：";
            this.FINISH_NUM.EFEname = null;
            this.FINISH_NUM.EFEnterText = "";
            this.FINISH_NUM.EFLeaveExpression = ".*";
            this.FINISH_NUM.EFLen = 32767;
            this.FINISH_NUM.EFType = EF.ValueType.String;
            this.FINISH_NUM.EFUpperCase = false;
            this.FINISH_NUM.Location = new System.Drawing.Point(216, 72);
            this.FINISH_NUM.Name = "FINISH_NUM";
            this.FINISH_NUM.Size = new System.Drawing.Size(176, 21);
            this.FINISH_NUM.TabIndex = 6;
            // 
            // FINISH_WT
            // 
            this.FINISH_WT.BackColor = System.Drawing.Color.Transparent;
            this.FINISH_WT.EFArrange = EF.ArrangeMode.Horizontal;
            this.FINISH_WT.EFCname = "完成量：";
            this.FINISH_WT.EFEname = null;
            this.FINISH_WT.EFEnterText = "";
            this.FINISH_WT.EFLeaveExpression = ".*";
            this.FINISH_WT.EFLen = 32767;
            this.FINISH_WT.EFType = EF.ValueType.String;
            this.FINISH_WT.EFUpperCase = false;
            this.FINISH_WT.Location = new System.Drawing.Point(8, 72);
            this.FINISH_WT.Name = "FINISH_WT";
            this.FINISH_WT.Size = new System.Drawing.Size(176, 21);
            this.FINISH_WT.TabIndex = 5;
            // 
            // OUT_STOCK_CODE
            // 
            this.OUT_STOCK_CODE.BackColor = System.Drawing.Color.Transparent;
            this.OUT_STOCK_CODE.EFArrange = EF.ArrangeMode.Horizontal;
            this.OUT_STOCK_CODE.EFCname = " 出库库区：";
            this.OUT_STOCK_CODE.EFEname = null;
            this.OUT_STOCK_CODE.EFEnterText = "";
            this.OUT_STOCK_CODE.EFLeaveExpression = ".*";
            this.OUT_STOCK_CODE.EFLen = 32767;
            this.OUT_STOCK_CODE.EFType = EF.ValueType.String;
            this.OUT_STOCK_CODE.EFUpperCase = false;
            this.OUT_STOCK_CODE.Location = new System.Drawing.Point(816, 24);
            this.OUT_STOCK_CODE.Name = "OUT_STOCK_CODE";
            this.OUT_STOCK_CODE.Size = new System.Drawing.Size(176, 21);
            this.OUT_STOCK_CODE.TabIndex = 4;
            // 
            // MOVE_OUT_NUM
            // 
            this.MOVE_OUT_NUM.BackColor = System.Drawing.Color.Transparent;
            this.MOVE_OUT_NUM.EFArrange = EF.ArrangeMode.Horizontal;
            this.MOVE_OUT_NUM.EFCname = "已出库件数：";
            this.MOVE_OUT_NUM.EFEname = null;
            this.MOVE_OUT_NUM.EFEnterText = "";
            this.MOVE_OUT_NUM.EFLeaveExpression = ".*";
            this.MOVE_OUT_NUM.EFLen = 32767;
            this.MOVE_OUT_NUM.EFType = EF.ValueType.String;
            this.MOVE_OUT_NUM.EFUpperCase = false;
            this.MOVE_OUT_NUM.Location = new System.Drawing.Point(614, 24);
            this.MOVE_OUT_NUM.Name = "MOVE_OUT_NUM";
            this.MOVE_OUT_NUM.Size = new System.Drawing.Size(176, 21);
            this.MOVE_OUT_NUM.TabIndex = 3;
            // 
            // MOVE_OUT_WT
            // 
            this.MOVE_OUT_WT.BackColor = System.Drawing.Color.Transparent;
            this.MOVE_OUT_WT.EFArrange = EF.ArrangeMode.Horizontal;
            this.MOVE_OUT_WT.EFCname = "已出库量：";
            this.MOVE_OUT_WT.EFEname = null;
            this.MOVE_OUT_WT.EFEnterText = "";
            this.MOVE_OUT_WT.EFLeaveExpression = ".*";
            this.MOVE_OUT_WT.EFLen = 32767;
            this.MOVE_OUT_WT.EFType = EF.ValueType.String;
            this.MOVE_OUT_WT.EFUpperCase = false;
            this.MOVE_OUT_WT.Location = new System.Drawing.Point(412, 24);
            this.MOVE_OUT_WT.Name = "MOVE_OUT_WT";
            this.MOVE_OUT_WT.Size = new System.Drawing.Size(176, 21);
            this.MOVE_OUT_WT.TabIndex = 2;
            // 
            // PLAN_NUM
            // 
            this.PLAN_NUM.BackColor = System.Drawing.Color.Transparent;
            this.PLAN_NUM.EFArrange = EF.ArrangeMode.Horizontal;
            this.PLAN_NUM.EFCname = " 计划件数：";
            this.PLAN_NUM.EFEname = null;
            this.PLAN_NUM.EFEnterText = "";
            this.PLAN_NUM.EFLeaveExpression = ".*";
            this.PLAN_NUM.EFLen = 32767;
            this.PLAN_NUM.EFType = EF.ValueType.String;
            this.PLAN_NUM.EFUpperCase = false;
            this.PLAN_NUM.Location = new System.Drawing.Point(210, 24);
            this.PLAN_NUM.Name = "PLAN_NUM";
            this.PLAN_NUM.Size = new System.Drawing.Size(176, 21);
            this.PLAN_NUM.TabIndex = 1;
            // 
            // PLAN_WT
            // 
            this.PLAN_WT.BackColor = System.Drawing.Color.Transparent;
            this.PLAN_WT.EFArrange = EF.ArrangeMode.Horizontal;
            this.PLAN_WT.EFCname = "计划量：";
            this.PLAN_WT.EFEname = null;
            this.PLAN_WT.EFEnterText = "";
            this.PLAN_WT.EFLeaveExpression = ".*";
            this.PLAN_WT.EFLen = 32767;
            this.PLAN_WT.EFType = EF.ValueType.String;
            this.PLAN_WT.EFUpperCase = false;
            this.PLAN_WT.Location = new System.Drawing.Point(8, 24);
            this.PLAN_WT.Name = "PLAN_WT";
            this.PLAN_WT.Size = new System.Drawing.Size(176, 21);
            this.PLAN_WT.TabIndex = 0;
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.Location = new System.Drawing.Point(776, 32);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(54, 17);
            this.efLabel4.TabIndex = 9;
            this.efLabel4.Text = "装车位置";
            this.efLabel4.Visible = false;
            // 
            // pile_no
            // 
            this.pile_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pile_no.EFCname = "";
            this.pile_no.EFDropDown = false;
            this.pile_no.Location = new System.Drawing.Point(840, 24);
            this.pile_no.Name = "pile_no";
            this.pile_no.Size = new System.Drawing.Size(80, 20);
            this.pile_no.TabIndex = 8;
            this.pile_no.Visible = false;
            // 
            // FormSMDW03
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGroupBox4);
            this.Controls.Add(this.efGroupBox3);
            this.Name = "FormSMDW03";
            this.Text = "转库出库处理";
            this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDW03_EF_START_FORM_BY_EF);
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW03_EF_DO_F6);
            this.Load += new System.EventHandler(this.FormSMDW03_Load);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW03_EF_DO_F4);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW03_EF_DO_F5);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW03_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDW03_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.Controls.SetChildIndex(this.efGroupBox4, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox4.ResumeLayout(false);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private void refresh() {
            try {
                // Substring(1,3) below needs at least four characters or it throws; for example
                // "T0014567" yields stock code "001".
                if (BILL_OF_LADING_NO.Text.Length < 4) {
                    MessageBox.Show("请输入至少四位长度的查询条件");
                    return;
                }

                EIInfo pobjEIInfo = new EIInfo();
                pobjEIInfo.SetColName(1, "stock_code");
                pobjEIInfo.SetColVal(1, 1, BILL_OF_LADING_NO.Text.Substring(1,3));
                pobjEIInfo.SetColName(2, "bill_of_lading_no");
                pobjEIInfo.SetColVal(1, 2, BILL_OF_LADING_NO.Text);
                EIInfo pobjEIInfo2;
                // The reply holds the material rows in its first block, loaded into the grid, and
                // the totals in row 1 of block 2.
                pobjEIInfo2 = EITuxedo.CallService("smdw03_inq", pobjEIInfo);

                pobjEIInfo2.GetBlockVal(efGrid1);
                efGrid1.AutoSizeCols();
                PLAN_WT.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "plan_wt");
                PLAN_NUM.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "plan_num");
                MOVE_OUT_WT.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "move_out_wt");
                MOVE_OUT_NUM.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "move_out_num");
                FINISH_WT.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "finish_wt");
                FINISH_NUM.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "finish_num");
                OUT_STOCK_CODE.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "out_stock_code");
                delivy_remark.EFEnterText = pobjEIInfo2.GetColVal(2, 1, "delivy_remark");
                if (delivy_remark.EFEnterText.Trim() == "") delivy_remark.Visible = false;
                else delivy_remark.Visible = true;

                // Single quotes in the area code are doubled so they cannot end the SQL literal,
                // and a null code is queried as an empty string.
                Class1_sm.下拉列表1("select pile_no from vym01 where stock_code = '" + (OUT_STOCK_CODE.EFEnterText ?? "").Replace("'", "''") + "' order by pile_no ", pile_no);
                if (pile_no.Items.Count > 0) {
                    pile_no.Visible = true;
                    efLabel4.Visible = true;
                    // The first pile is preselected so a later F3 request sends a real pile number
                    // rather than empty text.
                    pile_no.SelectedIndex = 0;
                } else {
                    pile_no.Visible = false;
                    efLabel4.Visible = false;
                }

                EIInfo.eiinfo_sys lobjSts;
                lobjSts = pobjEIInfo2.GetSys();
                // A flag of 0 means success; blk_info[0].Row gives the number of material rows
                // returned.
                if (lobjSts.flag == 0)
                    this.EFMsgInfo = ( " 查询提单档成功! " + pobjEIInfo2.blk_info[0].Row + "条记录" );
                else
                    this.EFMsgInfo = (" 查询提单档失败，" + lobjSts.msg);

            }
            catch (Exception e) {
                // Any exception, whether from the length check path, the service call or the pile
                // query, ends up in the message bar instead of propagating.
                this.EFMsgInfo = ( e.Message );
            }

        }

        /// <summary>
        /// Sends the grid as block 1 and a one-row block holding the bill number, vehicle number
        /// and remark to "smdw03_out".
        /// </summary>
        private void stock_out() {
            EIInfo pobjEIInfo = new EIInfo();
            pobjEIInfo.SetBlockVal(efGrid1);

            // AddNewBlock returns the index of the new block; every name and value call below must
            // use it so the header fields land in that block and not in the grid block.
            int li_index = pobjEIInfo.AddNewBlock();
            pobjEIInfo.SetColName(li_index, 1, "bill_of_lading_no");
            pobjEIInfo.SetColVal(li_index, 1, "bill_of_lading_no", BILL_OF_LADING_NO.Text);
            pobjEIInfo.SetColName(li_index, 2, "vehicle_no");
            pobjEIInfo.SetColVal(li_index, 1, "vehicle_no", VEHICLE_NO.Text);
            pobjEIInfo.SetColName(li_index, 3, "delivy_remark");
            pobjEIInfo.SetColVal(li_index, 1, "delivy_remark", delivy_remark.EFEnterText);

            EIInfo pobjEIInfo2;
            pobjEIInfo2 = EITuxedo.CallService("smdw03_out", pobjEIInfo);
            EIInfo.eiinfo_sys lobjSts;
            lobjSts = pobjEIInfo2.GetSys();
            if (lobjSts.flag == 0) {
                // refresh() runs before the message is set, so the stock-out result overwrites the
                // query message that refresh() writes.
                refresh();
                this.EFMsgInfo = (" 转库出库处理成功! " + lobjSts.msg);
            } else
                this.EFMsgInfo = (" 转库出库处理失败，" + lobjSts.msg);

        }

        /// <summary>
        /// Cancellation needs both a bill number and at least one chosen grid row; otherwise only a
        /// message box is shown and no request is sent.
        /// </summary>
        private void stock_can() {
            if (BILL_OF_LADING_NO.Text.Trim() == "")
                MessageBox.Show("请选择提单号");
            else if (efGrid1.EFChoiceCount == 0)
                MessageBox.Show("请选择管捆号");
            else {
                EIInfo pobjEIInfo = new EIInfo();
                pobjEIInfo.SetBlockVal(efGrid1);

                int li_index = pobjEIInfo.AddNewBlock();
                pobjEIInfo.SetColName(li_index, 1, "bill_of_lading_no");
                pobjEIInfo.SetColVal(li_index, 1, "bill_of_lading_no", BILL_OF_LADING_NO.Text);

                EIInfo pobjEIInfo2;
                pobjEIInfo2 = EITuxedo.CallService("smdw03_can", pobjEIInfo);
                EIInfo.eiinfo_sys lobjSts;
                lobjSts = pobjEIInfo2.GetSys();
                // As in stock_out, a success reloads first so that this result message is the one
                // left showing.
                if (lobjSts.flag == 0) {
                    refresh();
                    this.EFMsgInfo = (" 产成品出厂回退处理成功! " + lobjSts.msg);
                } else
                    this.EFMsgInfo = (" 产成品出厂回退处理失败，" + lobjSts.msg);
            }

        }
        private void FormSMDW03_Load(object sender, EventArgs e) {
           
        }


        private void VEHICLE_NO_EFDropDownEvent(object sender, EventArgs e) {
            // The vehicle list is queried again each time the drop-down opens.
            Class1_sm.下拉列表("SELECT VEHICLE_NO FROM TSMDTA2", VEHICLE_NO);
        }

        private void FormSMDW03_EF_DO_F2(object sender, EF.EF_Args e) {
            refresh();
        }

        private void FormSMDW03_EF_DO_F4(object sender, EF.EF_Args e) {
            stock_out();
        }

        /// <summary>
        /// Opened from another form, the bill number arrives in common_parameter_1 and is loaded at
        /// once.
        /// </summary>
        private void FormSMDW03_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args) {
            BILL_OF_LADING_NO.Text = EF.EF_Args.common_parameter_1;
            refresh();
        }

        private void BILL_OF_LADING_NO_EFDropDownEvent(object sender, EventArgs e) {
            string sql = "select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位" +
                        " from TSMDT02 where DELIVY_PLAN_TYPE='1' and DELIVY_PLAN_STATUS in ('3','4')";
            Class1_sm.下拉列表(sql, BILL_OF_LADING_NO);

        }

        /// <summary>
        /// Walks user rows 1..EFUserRows and sums only the checked ones; for example, checked rows
        /// weighing 1.5 and 2.0 with counts 10 and 12 give 2, 22 and 3.5.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e) {
            double li_判断 = 0;
            double li_判断1 = 0;
            int li_判断2 = 0;
            for (int l = 1; l <= efGrid1.EFUserRows; l++) {
                if (Convert.ToBoolean(efGrid1.GetData(l, "check_option"))) {
                    li_判断 += Convert.ToDouble(efGrid1[l, "mat_net_wt"]);
                    li_判断1 += Convert.ToDouble(efGrid1[l, "mat_num"]);
                    li_判断2 += 1;
                }
            }
            efLabelText1.EFEnterText = li_判断2.ToString();
            efLabelText2.EFEnterText = li_判断1.ToString();
            efLabelText3.EFEnterText = li_判断.ToString();
        }

        private void FormSMDW03_EF_DO_F5(object sender, EF.EF_Args e) {
            stock_can();
        }

        private void FormSMDW03_EF_DO_F6(object sender, EF.EF_Args e) {
            // Five columns are hidden only for printing and made visible again afterwards; the
            // header carries the bill number, and {0}/{1} in the footer become the page number and
            // page count.
            efGrid1.Select(0, 0);
            efGrid1.Cols["vehicle_no"].Visible = false;//单号车牌号不显示在表单上
            efGrid1.Cols["order_cust_cname"].Visible = false;//单号订货单位不显示在表单上
            efGrid1.Cols["delivy_place_name"].Visible = false;//单号交货地点不显示在表单上
            efGrid1.Cols["out_mark"].Visible = false;//单号出库标志不显示在表单上
            efGrid1.Cols["mat_num"].Visible = false;//单号支数不显示在表单上
            efGrid1.PrintGrid("my grid", PrintGridFlags.FitToPage, "\t出库清单(" + BILL_OF_LADING_NO.Text + ")", "\t第 {0} 页 共 {1} 页");
            efGrid1.Cols["vehicle_no"].Visible = true;
            efGrid1.Cols["order_cust_cname"].Visible = true;
            efGrid1.Cols["delivy_place_name"].Visible = true;
            efGrid1.Cols["out_mark"].Visible = true;
            efGrid1.Cols["mat_num"].Visible = true;

        }

        /// <summary>
        /// The handler actually wired to the bill drop-down; besides listing the bills, it clears
        /// the vehicle number.
        /// </summary>
        private void BILL_OF_LADING_NO_EFDropDownEvent_1(object sender, EventArgs e) {
            string sql = "select BILL_OF_LADING_NO as 提单号,CONSIGN_USER_NAME as 收货单位" +
                        " from TSMDT02 where DELIVY_PLAN_TYPE='1' and DELIVY_PLAN_STATUS in ('3','4')";
            Class1_sm.下拉列表(sql, BILL_OF_LADING_NO);
            VEHICLE_NO.Text = "";
        }

        /// <summary>
        /// Sends the grid plus the bill number and the selected pile to "smdw06_upd"; pile_no.Text
        /// is empty when refresh() found no piles.
        /// </summary>
        private void FormSMDW03_EF_DO_F3(object sender, EF.EF_Args e) {
            if (BILL_OF_LADING_NO.Text.Trim() == "")
                MessageBox.Show("请选择提单号");
            else {
                EIInfo pobjEIInfo = new EIInfo();
                pobjEIInfo.SetBlockVal(efGrid1);

                int li_index = pobjEIInfo.AddNewBlock();
                pobjEIInfo.SetColName(li_index, 1, "bill_of_lading_no");
                pobjEIInfo.SetColVal(li_index, 1, "bill_of_lading_no", BILL_OF_LADING_NO.Text);
                pobjEIInfo.SetColName(li_index, 2, "pile_no");
                pobjEIInfo.SetColVal(li_index, 1, "pile_no", pile_no.Text);

                EIInfo pobjEIInfo2;
                pobjEIInfo2 = EITuxedo.CallService("smdw06_upd", pobjEIInfo);
                EIInfo.eiinfo_sys lobjSts;
                lobjSts = pobjEIInfo2.GetSys();
                if (lobjSts.flag == 0) {
                    refresh();
                    this.EFMsgInfo = ("下行车指令处理成功! " + lobjSts.msg);
                    VEHICLE_NO.Text = "";
                } else
                    this.EFMsgInfo = (" 下行车指令处理失败，" + lobjSts.msg);
            }
        }

     
    }



}
