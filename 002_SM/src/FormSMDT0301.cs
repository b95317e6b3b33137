/*
 * Shows contract records for batching or unbatching, queried by delivery place, transport mode and
 * batching mode. When another form opens it through the EF start event, the four shared EF_Args
 * parameters are copied into start_args, and InqueryOperation sends them to service "smdt0301_inq"
 * to fill efGrid2 and the summary labels. Clicking the grid totals the ticked rows into the four
 * label-texts. F3 moves each ticked row's quantities between the pending and batched columns,
 * posts the order numbers to "smdt0301_bach" and re-queries. Double-clicking a row passes its
 * values through EF_Args slots 4 to 10 to dialog SMDT0302 and re-queries once it closes.
 */
#region Using naemspace
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;
#endregion

namespace SM
{
    /// <summary>
    /// FormSMDT0301 的摘要说明。
    /// </summary>
    public class FormSMDT0301 : EF.EFForm
    {
        #region WinForm Auto Generated fileds
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private EF.EFGroupBox efGroupBox1;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFGroupBox efGroupBox3;
        private EF.EFGrid efGrid2;
        private EF.EFLabel efLabel1;
        private EF.EFLabel efLDE_SPOT;
        private EF.EFLabel efLabel2;
        private EF.EFLabel efLTran;
        private EF.EFLabel efLabel3;
        private EF.EFLabel efLZpfs;
        private EF.EFLabel efLabel4;
        private EF.EFLabel efLabel5;
        private EF.EFLabel efLabel6;
        private EF.EFLabel efLabel7;
        private EF.EFLabel efLabel8;
        private EF.EFLabel efLabel9;
        private EF.EFLabel efLabel10;
        private EF.EFLabel efLabel11;
        private EF.EFLabelText efLabelText1;
        private EF.EFLabelText efLabelText2;
        private EF.EFLabelText efLabelText3;
        private EF.EFLabelText efLabelText4;
        /// <summary>
        /// Container that the group boxes and the grid are created with; Dispose releases it only
        /// when called with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form Self-Define fileds
        #endregion
		
        #region private void dispose()
        /// <summary>
        /// 清理所有正在使用的资源。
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
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLZpfs = new EF.EFLabel();
            this.efLabel3 = new EF.EFLabel();
            this.efLTran = new EF.EFLabel();
            this.efLabel2 = new EF.EFLabel();
            this.efLDE_SPOT = new EF.EFLabel();
            this.efLabel1 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efLabel11 = new EF.EFLabel();
            this.efLabel10 = new EF.EFLabel();
            this.efLabel9 = new EF.EFLabel();
            this.efLabel8 = new EF.EFLabel();
            this.efLabel7 = new EF.EFLabel();
            this.efLabel6 = new EF.EFLabel();
            this.efLabel5 = new EF.EFLabel();
            this.efLabel4 = new EF.EFLabel();
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efLabelText4 = new EF.EFLabelText();
            this.efLabelText3 = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            this.efGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLZpfs);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.Controls.Add(this.efLTran);
            this.efGroupBox1.Controls.Add(this.efLabel2);
            this.efGroupBox1.Controls.Add(this.efLDE_SPOT);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(24, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(952, 80);
            this.efGroupBox1.TabIndex = 4;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // efLZpfs
            // 
            this.efLZpfs.BackColor = System.Drawing.Color.Transparent;
            this.efLZpfs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLZpfs.Location = new System.Drawing.Point(760, 32);
            this.efLZpfs.Name = "efLZpfs";
            this.efLZpfs.Size = new System.Drawing.Size(152, 23);
            this.efLZpfs.TabIndex = 8;
            // 
            // efLabel3
            // 
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.Location = new System.Drawing.Point(656, 32);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(72, 23);
            this.efLabel3.TabIndex = 7;
            this.efLabel3.Text = "组批方式：";
            // 
            // efLTran
            // 
            this.efLTran.BackColor = System.Drawing.Color.Transparent;
            this.efLTran.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLTran.Location = new System.Drawing.Point(424, 32);
            this.efLTran.Name = "efLTran";
            this.efLTran.Size = new System.Drawing.Size(200, 23);
            this.efLTran.TabIndex = 6;
            // 
            // efLabel2
            // 
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.Location = new System.Drawing.Point(320, 32);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(72, 23);
            this.efLabel2.TabIndex = 5;
            this.efLabel2.Text = "运输方式：";
            // 
            // efLDE_SPOT
            // 
            this.efLDE_SPOT.BackColor = System.Drawing.Color.Transparent;
            this.efLDE_SPOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLDE_SPOT.Location = new System.Drawing.Point(120, 32);
            this.efLDE_SPOT.Name = "efLDE_SPOT";
            this.efLDE_SPOT.Size = new System.Drawing.Size(168, 24);
            this.efLDE_SPOT.TabIndex = 4;
            // 
            // efLabel1
            // 
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(16, 32);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(72, 23);
            this.efLabel1.TabIndex = 3;
            this.efLabel1.Text = "交货地点：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efLabel11);
            this.efGroupBox2.Controls.Add(this.efLabel10);
            this.efGroupBox2.Controls.Add(this.efLabel9);
            this.efGroupBox2.Controls.Add(this.efLabel8);
            this.efGroupBox2.Controls.Add(this.efLabel7);
            this.efGroupBox2.Controls.Add(this.efLabel6);
            this.efGroupBox2.Controls.Add(this.efLabel5);
            this.efGroupBox2.Controls.Add(this.efLabel4);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(24, 144);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(952, 72);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "单记录显示区";
            // 
            // efLabel11
            // 
            this.efLabel11.BackColor = System.Drawing.Color.Transparent;
            this.efLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel11.Location = new System.Drawing.Point(808, 32);
            this.efLabel11.Name = "efLabel11";
            this.efLabel11.Size = new System.Drawing.Size(120, 23);
            this.efLabel11.TabIndex = 11;
            // 
            // efLabel10
            // 
            this.efLabel10.BackColor = System.Drawing.Color.Transparent;
            this.efLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel10.Location = new System.Drawing.Point(576, 32);
            this.efLabel10.Name = "efLabel10";
            this.efLabel10.Size = new System.Drawing.Size(120, 23);
            this.efLabel10.TabIndex = 10;
            // 
            // efLabel9
            // 
            this.efLabel9.BackColor = System.Drawing.Color.Transparent;
            this.efLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel9.Location = new System.Drawing.Point(344, 32);
            this.efLabel9.Name = "efLabel9";
            this.efLabel9.Size = new System.Drawing.Size(120, 23);
            this.efLabel9.TabIndex = 9;
            // 
            // efLabel8
            // 
            this.efLabel8.BackColor = System.Drawing.Color.Transparent;
            this.efLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel8.Location = new System.Drawing.Point(112, 32);
            this.efLabel8.Name = "efLabel8";
            this.efLabel8.Size = new System.Drawing.Size(120, 23);
            this.efLabel8.TabIndex = 8;
            // 
            // efLabel7
            // 
            this.efLabel7.BackColor = System.Drawing.Color.Transparent;
            this.efLabel7.Location = new System.Drawing.Point(712, 32);
            this.efLabel7.Name = "efLabel7";
            this.efLabel7.Size = new System.Drawing.Size(80, 23);
            this.efLabel7.TabIndex = 7;
            this.efLabel7.Text = "已组批件数：";
            // 
            // efLabel6
            // 
            this.efLabel6.BackColor = System.Drawing.Color.Transparent;
            this.efLabel6.Location = new System.Drawing.Point(480, 32);
            this.efLabel6.Name = "efLabel6";
            this.efLabel6.Size = new System.Drawing.Size(80, 23);
            this.efLabel6.TabIndex = 6;
            this.efLabel6.Text = "已组批量：";
            // 
            // efLabel5
            // 
            this.efLabel5.BackColor = System.Drawing.Color.Transparent;
            this.efLabel5.Location = new System.Drawing.Point(248, 32);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(80, 23);
            this.efLabel5.TabIndex = 5;
            this.efLabel5.Text = "待组批件数：";
            // 
            // efLabel4
            // 
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.Location = new System.Drawing.Point(16, 32);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(80, 23);
            this.efLabel4.TabIndex = 4;
            this.efLabel4.Text = "待组批量：";
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox3.Controls.Add(this.efLabelText4);
            this.efGroupBox3.Controls.Add(this.efLabelText3);
            this.efGroupBox3.Controls.Add(this.efLabelText2);
            this.efGroupBox3.Controls.Add(this.efLabelText1);
            this.efGroupBox3.Controls.Add(this.efGrid2);
            this.efGroupBox3.DockPadding.Bottom = 2;
            this.efGroupBox3.DockPadding.Left = 2;
            this.efGroupBox3.DockPadding.Right = 2;
            this.efGroupBox3.DockPadding.Top = 22;
            this.efGroupBox3.Location = new System.Drawing.Point(24, 240);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(952, 392);
            this.efGroupBox3.TabIndex = 6;
            this.efGroupBox3.TabStop = false;
            this.efGroupBox3.Text = "多记录显示区";
            // 
            // efLabelText4
            // 
            this.efLabelText4.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText4.EFArrange = EF.ArrangeMode.LR;
            this.efLabelText4.EFCname = "已组批件数：";
            this.efLabelText4.EFEname = null;
            this.efLabelText4.EFEnterText = "";
            this.efLabelText4.EFLeaveExpression = ".*";
            this.efLabelText4.EFLen = 32767;
            this.efLabelText4.EFType = EF.ValueType.TEXT;
            this.efLabelText4.EFUpperCase = false;
            this.efLabelText4.Location = new System.Drawing.Point(696, 344);
            this.efLabelText4.Name = "efLabelText4";
            this.efLabelText4.Size = new System.Drawing.Size(176, 21);
            this.efLabelText4.TabIndex = 9;
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.LR;
            this.efLabelText3.EFCname = "已组批量：";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.TEXT;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(496, 344);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(176, 21);
            this.efLabelText3.TabIndex = 8;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.LR;
            this.efLabelText2.EFCname = "待组批量件数：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.TEXT;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(296, 344);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(176, 21);
            this.efLabelText2.TabIndex = 7;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.LR;
            this.efLabelText1.EFCname = "待组批量：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.TEXT;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(96, 344);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(176, 21);
            this.efLabelText1.TabIndex = 6;
            // 
            // efGrid2
            // 
            this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid2.ColumnInfo = "20,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System" +
                ".Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_option" +
                "\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Ce" +
                "nterCenter;ImageAlign:CenterCenter;}\t2{Width:87;Name:\"order_no_erp\";Caption:\"合" +
                "同号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3" +
                "{Width:95;Name:\"consign_cust_cname\";Caption:\"收货单位\";AllowEditing:False;TextAli" +
                "gn:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Width:92;Name:\"order_cust_cname" +
                "\";Caption:\"订货单位\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Cent" +
                "erCenter;}\t5{Width:79;Name:\"trnp_mode_code\";Caption:\"运输方式\";AllowEditing:False" +
                ";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t6{Width:61;Name:\"ready_fl" +
                "ow_wt\";Caption:\"待组批量\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixe" +
                "d:CenterCenter;}\t7{Width:73;Name:\"ready_flow_pc\";Caption:\"待组批件数\";AllowEditin" +
                "g:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t8{Width:71;Name:\"o" +
                "rder_wt\";Caption:\"合同订货量\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFi" +
                "xed:CenterCenter;}\t9{Width:46;Name:\"order_ready_wt\";Caption:\"准发量\";AllowEditing" +
                ":False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t10{Width:33;Name:\"o" +
                "rder_width\";Caption:\"宽度（外径）\";AllowEditing:False;TextAlign:CenterCenter;TextAl" +
                "ignFixed:CenterCenter;}\t11{Width:57;Name:\"order_thick\";Caption:\"厚度（壁厚）\";Allow" +
                "Editing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t12{Width:69;" +
                "Name:\"sg_sign\";Caption:\"钢级\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFi" +
                "xed:CenterCenter;}\t13{Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing:False;TextA" +
                "lign:CenterCenter;TextAlignFixed:CenterCenter;}\t14{Width:87;Name:\"delivy_place_" +
                "name\";Caption:\"交货地点\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Cen" +
                "terCenter;}\t15{Width:61;Name:\"ready_batch_wt\";Caption:\"已组批量\";AllowEditing:False" +
                ";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t16{Width:70;Name:\"ready_b" +
                "atch_pc\";Caption:\"已组批件数\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFix" +
                "ed:CenterCenter;}\t17{Width:77;Name:\"order_delivy_date\";Caption:\"交货期\";AllowEditin" +
                "g:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t18{Width:90;Name:\"o" +
                "rder_max_len\";Caption:\"订货长度(上限)\";AllowEditing:False;TextAlign:CenterCenter;Text" +
                "AlignFixed:CenterCenter;}\t19{Width:103;Name:\"order_min_len\";Caption:\"订货长度(下限" +
                ")\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = 0;
            this.efGrid2.EFCols = 20;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 19;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid2.Location = new System.Drawing.Point(16, 24);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(920, 296);
            this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Bo" +
                "th;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:H" +
                "ighlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor" +
                ":AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;Fo" +
                "reColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1" +
                "{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark" +
                ";ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtot" +
                "al4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkD" +
                "ark;ForeColor:White;}\t");
            this.efGrid2.TabIndex = 5;
            this.efGrid2.Click += new System.EventHandler(this.efGrid2_Click);
            this.efGrid2.DoubleClick += new System.EventHandler(this.efGrid2_DoubleClick);
            // 
            // FormSMDT0301
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDT0301";
            this.Text = "资源组批及调整（合同）";
            this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDT0301_EF_START_FORM_BY_EF);
            this.Load += new System.EventHandler(this.FormSMDT0301_Load);
            this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0301_EF_DO_FC);
            this.EF_DO_FB += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0301_EF_DO_FB);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0301_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0301_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region public functions

        /// <summary>
        /// Only builds the controls; the first query is run by the EF start event handler, not
        /// here.
        /// </summary>
        public FormSMDT0301()
            //
            // Windows 窗体设计器支持所必需的
            //
        {
            InitializeComponent();
        }

        #endregion

        #region Init events

        private void FormSMDT0301_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
        {
            // The four slots are copied at start because EF_Args is shared: the double-click
            // handler later overwrites slot 4 and FB overwrites slot 1, and the copy keeps later
            // queries on the original inputs. The copy must come before InqueryOperation, which
            // reads only start_args.
            start_args = new string[] { EF.EF_Args.common_parameter_1, EF.EF_Args.common_parameter_2, EF.EF_Args.common_parameter_3, EF.EF_Args.common_parameter_4 };
            InqueryOperation();
        }

        private void FormSMDT0301_Load(object sender, System.EventArgs e)
        {
            Class1_sm.tep0002_Hashtable("SM23", efGrid2, "trnp_mode_code");
            // Starts at column 1, so column 0 (grid_head) keeps its designer setting while every
            // other column, check_option included, is made read-only.
            for(int i = 1; i < efGrid2.EFCols; i++)
                efGrid2.Cols[i].AllowEditing=false;
        }
        #endregion

        #region F1 events
        #endregion

        #region F2 events

        private void FormSMDT0301_EF_DO_F2(object sender, EF.EF_Args e)
        {
            // Re-runs the query with the values saved at start, not with whatever the header
            // labels currently show.
            InqueryOperation();
        }

        #endregion

        #region F3 events

        private void FormSMDT0301_EF_DO_F3(object sender, EF.EF_Args e)
        {
            // Whether the ticked rows are batched or unbatched depends on the mode text held in
            // efLZpfs.
            ZpCancelZp();
        }

        #endregion

        #region F4 events
        #endregion

        #region F5 events
        #endregion

        #region F6 events
        #endregion

        #region F7 events
        #endregion

        #region F8 events
        #endregion

        #region F9 events
        #endregion

        #region F10 events

        #endregion

        #region FA events
        #endregion

        #region FB events
        /// <summary>
        /// Turns the displayed transport-mode text into the code 1 to 4 that SMDF11 expects, or -1
        /// for any other text. InqueryOperation keeps the delivery place it was opened with.
        /// </summary>
        private void FormSMDT0301_EF_DO_FB(object sender, EF.EF_Args e)
        {
            // Trimmed so padding around the label text still matches a case; any other text,
            // including empty, falls to -1.
            switch (efLTran.Text.Trim())
            {
                case "汽运自提":
                    EF.EF_Args.common_parameter_1 = "1";
                    break;
                case "汽运代运":
                    EF.EF_Args.common_parameter_1 = "2";
                    break;
                case "铁运":
                    EF.EF_Args.common_parameter_1 = "3";
                    break;
                case "水运":
                    EF.EF_Args.common_parameter_1 = "4";
                    break;
                default:
                    EF.EF_Args.common_parameter_1 = "-1";
                    break;
            }
            // The code placed in slot 1 is the only value this handler prepares for SMDF11.
            EFCallForm("SMDF11");
        }
        #endregion

        #region FC events
        private void FormSMDT0301_EF_DO_FC(object sender, EF.EF_Args e)
        {
            // Opens SMDT06 without setting any EF_Args slot first.
            EFCallForm("SMDT06");
        }
        #endregion

        #region 组批操作

        private void efGrid2_Click(object sender, System.EventArgs e)
        {
            // Weights are summed as double and piece counts as long, matching the Convert calls
            // below.
            double ready_flow_wt = 0, ready_batch_wt = 0;
            long ready_flow_pc = 0, ready_batch_pc = 0;
            // Data rows run from 1 to EFUserRows, because row 0 is the header. A row whose
            // check_option cell is null converts to false and is skipped.
            for (int i = 1; i <= this.efGrid2.EFUserRows; i++)
                if (System.Convert.ToBoolean(this.efGrid2.GetData(i, "check_option")))
                {
                    ready_flow_wt += System.Convert.ToDouble(this.efGrid2[i, "ready_flow_wt"]);
                    ready_batch_wt += System.Convert.ToDouble(this.efGrid2[i, "ready_batch_wt"]);
                    ready_flow_pc += System.Convert.ToInt64(this.efGrid2[i, "ready_flow_pc"]);
                    ready_batch_pc += System.Convert.ToInt64(this.efGrid2[i, "ready_batch_pc"]);
                }
                // Example: two ticked rows with pending weights 10.5 and 4 show 14.5 in
                // efLabelText1. If nothing is ticked, all four fields show 0.
                this.efLabelText1.EFEnterText = System.Convert.ToString(ready_flow_wt);
                this.efLabelText2.EFEnterText = System.Convert.ToString(ready_flow_pc);
                this.efLabelText3.EFEnterText = System.Convert.ToString(ready_batch_wt);
                this.efLabelText4.EFEnterText = System.Convert.ToString(ready_batch_pc);
        }

        private void efGrid2_DoubleClick(object sender, System.EventArgs e)
        {
            int index = 0;
            // Row is the cursor row. Testing index > 0 skips both the header row 0 and the
            // no-selection value.
            index = this.efGrid2.Row;
            if(index>0)
            {
                // Slots 4 to 10 carry the row and header values to SMDT0302. Overwriting slot 4
                // does not change start_args, which was copied at start.
                EF.EF_Args.common_parameter_4 = this.efGrid2[index, "order_no_erp"].ToString();
                EF.EF_Args.common_parameter_5 = this.efLTran.Text;
                EF.EF_Args.common_parameter_6 = this.efLZpfs.Text;
                EF.EF_Args.common_parameter_7 = this.efGrid2[index, "ready_flow_wt"].ToString();
                EF.EF_Args.common_parameter_8 = this.efGrid2[index, "ready_batch_wt"].ToString();
                EF.EF_Args.common_parameter_9 = this.efGrid2[index,"ready_flow_pc"].ToString();
                EF.EF_Args.common_parameter_10 = this.efGrid2[index,"ready_batch_pc"].ToString();
                // Opened as a modal dialog, so the re-query runs only after it closes and picks up
                // whatever it changed.
                EFShowDialogForm("SMDT0302");
                InqueryOperation();
            }
        }

        /// <summary>
        /// 调用画面传来的参数（打开时保存，之后其他画面改写 EF_Args 不影响本画面）
        /// </summary>
        private string[] start_args = { "", "", "", "" };

        /// <summary>
        /// Reads the query inputs that the calling form left in the shared EF_Args slots when it
        /// opened this one: 1 is the delivery place, 2 is the transport mode sent to the service,
        /// 3 is the batching mode. Slot 4 is shown as the transport mode in efLTran.
        /// </summary>
        private void InqueryOperation()
        {
            // The wait cursor covers the service call and grid fill, and is restored once the grid
            // is loaded.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int cnt = 0, use_flag = 0;
            string sp, zpfs, hnum;
            double flow_wt = 0, batch_wt = 0, flow_pc = 0, batch_pc = 0;
            sp = start_args[0];
            zpfs = start_args[1];
            hnum = start_args[2];
            this.efLDE_SPOT.Text = start_args[0];
            this.efLTran.Text = start_args[3];
            this.efLZpfs.Text = start_args[2];
            // Mode text maps to the flag sent as zpmode: "组批" gives 1, "取消组批" gives 2, any other
            // text leaves 0. ZpCancelZp sends the same 1 and 2 values.
            if(hnum=="组批") use_flag= 1;
            if(hnum=="取消组批") use_flag= 2;
            // The request is a single row with three columns, holding delivery place, transport
            // mode and mode flag.
            EIInfo inqu_info = new EIInfo();
            inqu_info.SetColName(1, "dpn");
            inqu_info.SetColVal(1, 1, sp);
            inqu_info.SetColName(2, "ysfs");
            inqu_info.SetColVal(1, 2, zpfs);
            inqu_info.SetColName(3, "zpmode");
            inqu_info.SetColVal(1, 3, use_flag);
            EIInfo outData = EITuxedo.CallService("smdt0301_inq", inqu_info);
            // The reply's data block replaces the grid contents, so EFUserRows afterwards equals
            // the number of returned records.
            outData.GetBlockVal(this.efGrid2);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.efGrid2.AutoSizeCols();
            EIInfo.eiinfo_sys outDataSys = outData.GetSys();
            // Flag 0 means the call succeeded. The first block's row count then tells a found
            // result from an empty one, and each case gets its own message.
            if (outDataSys.flag == 0)
            {
                if (outData.blk_info[0].Row != 0)
                    this.EFMsgInfo = outDataSys.msg;
                else
                    this.EFMsgInfo = " 您查找的记录不存在,请重新操作。";
            }
            else
            {
                this.EFMsgInfo = " 查询失败! " + outDataSys.msg;
            }
            cnt = this.efGrid2.EFUserRows;
            for(; cnt>0;cnt--)
            {
                flow_wt += double.Parse(this.efGrid2[cnt, "ready_flow_wt"].ToString());
                batch_wt += double.Parse(this.efGrid2[cnt, "ready_batch_wt"].ToString());
                flow_pc += double.Parse(this.efGrid2[cnt, "ready_flow_pc"].ToString());
                batch_pc += double.Parse(this.efGrid2[cnt, "ready_batch_pc"].ToString());
            }
            // The summary labels take their values from row 1 of the reply's second block, which
            // is separate from the grid rows.
            this.efLabel8.Text = outData.GetColVal(2,1,"ready_flow_wt");
            this.efLabel9.Text = outData.GetColVal(2,1,"ready_flow_pc");
            this.efLabel10.Text = outData.GetColVal(2,1,"ready_batch_wt");
            this.efLabel11.Text = outData.GetColVal(2,1,"ready_batch_pc");
        }

        private void ZpCancelZp()
        {
            EIInfo Input = new EIInfo();
            EIInfo Output;
            int i = 1, j = 1;
            // Column 1 gets one request row per ticked grid row; column 2 carries the mode value.
            Input.SetColName(1, "order_no_erp");
            Input.SetColName(2, "zpmode");
            for (i = 1; i <= this.efGrid2.EFUserRows; i++)
            {
                // Convert.ToString(true) gives "True", and a null cell gives an empty string, so
                // only ticked rows pass.
                if (System.Convert.ToString(this.efGrid2.GetData(i, "check_option")) == "True")
                {
                    double ready_flow_wt = 0, ready_batch_wt = 0, ready_flow_pc = 0, ready_batch_pc = 0;
                    ready_flow_wt += double.Parse(this.efGrid2[i, "ready_flow_wt"].ToString());
                    ready_batch_wt += double.Parse(this.efGrid2[i, "ready_batch_wt"].ToString());
                    ready_flow_pc += double.Parse(this.efGrid2[i, "ready_flow_pc"].ToString());
                    ready_batch_pc += double.Parse(this.efGrid2[i, "ready_batch_pc"].ToString());
                    // j counts request rows separately from the grid index i, so unticked rows
                    // leave no gaps in the request.
                    Input.SetColVal(j, 1, this.efGrid2[i, "order_no_erp"].ToString());
                    // The mode is read from efLZpfs, which InqueryOperation filled from
                    // start_args[2].
                    if (efLZpfs.Text == "组批")
                    {
                        // Batching moves pending quantities into batched ones. Example: pending 5
                        // and batched 3 become pending 0 and batched 8 in the grid.
                        ready_flow_wt += ready_batch_wt;
                        ready_flow_pc += ready_batch_pc;
                        this.efGrid2[i, "ready_flow_wt"] = "0";
                        this.efGrid2[i, "ready_batch_wt"] = ready_flow_wt.ToString();
                        this.efGrid2[i, "ready_flow_pc"] = "0";
                        this.efGrid2[i, "ready_batch_pc"] = ready_flow_pc.ToString();
                        Input.SetColVal(1, 2, 1);
                    }
                    else
                    {
                        // Unbatching moves batched quantities back to pending. Example: pending 5
                        // and batched 3 become pending 8 and batched 0.
                        ready_batch_wt = ready_flow_wt + ready_batch_wt;
                        ready_batch_pc = ready_flow_pc + ready_batch_pc;
                        this.efGrid2[i, "ready_flow_wt"] = ready_batch_wt.ToString();
                        this.efGrid2[i, "ready_batch_wt"] = "0";
                        this.efGrid2[i, "ready_flow_pc"] = ready_batch_pc.ToString();
                        this.efGrid2[i, "ready_batch_pc"] = "0";
                        Input.SetColVal(1, 2, 2);
                    }
                    j++;
                }
            }
            // j starts at 1, so j > 1 means at least one row was ticked. With none ticked, no
            // service call is made.
            if (j > 1)
            {
                Output = EI.EITuxedo.CallService("smdt0301_bach", Input);
                EIInfo.eiinfo_sys outs = Output.GetSys();
                string bzxx = "";
                if (outs.flag == 0)
                {
                    // j - 1 is the number of rows sent. Example: three ticked rows leave j at 4,
                    // and the message reports 3 records.
                    this.EFMsgInfo = " 组批保存成功! " + (j - 1).ToString() + "条记录";
                    bzxx = " 组批" + (j - 1).ToString() + "条记录保存成功!";
                }
                else
                {
                    this.EFMsgInfo = " 组批保存失败" + outs.msg;
                    bzxx = " 组批保存失败" + outs.msg;
                }
                // Totals are rebuilt from the grid as edited above, whether the save succeeded or
                // failed.
                double ready_flow_wt = 0, ready_batch_wt = 0, ready_flow_pc = 0, ready_batch_pc = 0;
                for (i = this.efGrid2.EFUserRows; i > 0; i--)
                {
                    ready_flow_wt += double.Parse(this.efGrid2[i, "ready_flow_wt"].ToString());
                    ready_batch_wt += double.Parse(this.efGrid2[i, "ready_batch_wt"].ToString());
                    ready_flow_pc += double.Parse(this.efGrid2[i, "ready_flow_pc"].ToString());
                    ready_batch_pc += double.Parse(this.efGrid2[i, "ready_batch_pc"].ToString());
                }
                this.efLabel8.Text = ready_flow_wt.ToString();
                this.efLabel9.Text = ready_flow_pc.ToString();
                this.efLabel10.Text = ready_batch_wt.ToString();
                this.efLabel11.Text = ready_batch_pc.ToString();
                // The re-query reloads the grid and labels from the server and sets EFMsgInfo
                // itself, so the save message is written again afterwards so that it stays
                // visible.
                InqueryOperation();
                this.EFMsgInfo = bzxx;
            }
            else
                System.Windows.Forms.MessageBox.Show("请选择要组批的记录");
        }
        #endregion
    }
}
