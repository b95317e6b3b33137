/*
 * Builds a query form that sends the filter fields to a remote inquiry service and shows the
 * returned rows in one of two grids, with paging and a totals readout for checked rows. The check
 * box efCheckBox1 picks the mode: unchecked uses refresh, service smdf30_inq and efGrid1, while
 * checked uses refresh1, service smdf30_inq1 and efGrid2, whose columns add a kunshu piece count.
 * F2 starts a query at page 1, and F7 and F8 step between page 1 and the page count the service
 * last returned. F3 sums the checked rows of the visible grid into hidden label boxes. Drop-down
 * handlers fill the filter combo boxes, and Load sets up column lookups and merging on both grids.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace SM
{
    #region  class SMDF30
	/// <summary>
	/// SMDF30 的摘要说明。
	/// </summary>
	public class FormSMDF30 : EF.EFForm
    {
        /// <summary>
        /// Page number sent as page_now on every query. F2 and switching the mode reset it to 1,
        /// and F7 and F8 move it by one.
        /// </summary>
        int i_page_now = 1;                                                                //当前页
        /// <summary>
        /// Page count taken from the PAGE block of the last query whose system flag was 0. F8 stops
        /// advancing once i_page_now reaches it. A failed query leaves it unchanged.
        /// </summary>
        int i_page_count = 1;                                                              //总页数

        #region  windows 生成的代码
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabel efLabel1;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFLabelText efLabelText5;
        private EF.EFLabelText efLabelText4;
        private EF.EFLabelText efLabelText3;
        private EF.EFGrid efGrid1;
        /// <summary>
        /// Hidden in the designer, so its text is normally empty when refresh or refresh1 sends it.
        /// </summary>
        private EF.EFLabelText THREE_READY_NO;
        private EF.EFLabelText BILL_OF_LADING_NO;
        private EF.EFLabelText STACKING_NO;
        private EF.EFLabelText ORDER_NO;
        private EF.EFLabelText READY_BILL_NO;
        private EF.EFComboBox EVENT_SORT_FLAG;
        private EF.EFLabelText MAT_NO;
        private EF.EFLabel efLabel2;
        private EF.EFDateTimePicker date_from;
        private EF.EFDateTimePicker date_to;
        private EF.EFLabel efLabel3;
        private EF.EFLabel efLabel4;
        private EF.EFComboBox STOCK_CODE;
        private EF.EFLabel efLabel5;
        private EF.EFLabelText ORDER_CUST_CNAME;
        private EF.EFLabelText CONSIGN_USER_NAME;
        private EF.EFLabelText DELIVY_PLACE_NAME;
        private EF.EFLabel efLabel6;
        private EF.EFComboBox VEHICLE_NO;
        private EF.EFLabel efLabel7;
        private EF.EFComboBox TRNP_CODE_ACT;
        /// <summary>
        /// The four width and thickness boxes are hidden in the designer, so they are usually empty
        /// and the queries send the fallback bounds 0, 9999.9, 0 and 999.999.
        /// </summary>
        private EF.EFLabelText MAT_WIDTH_FROM;
        private EF.EFLabelText MAT_THICK_FROM;
        private EF.EFLabelText MAT_WIDTH_TO;
        private EF.EFLabelText MAT_THICK_TO;
        private EF.EFComboBox prod_code;
        private EF.EFLabelText prod_cname;
        private EF.EFComboBox SG_SIGN;
        private EF.EFLabel efLabel8;
        private EF.EFGrid efGrid2;
        private EF.EFCheckBox efCheckBox1;
        /// <summary>
        /// Total of kunshu over checked efGrid2 rows. It is shown only by F3 in the per-contract
        /// mode.
        /// </summary>
        private EF.EFLabelText efLabelText1;
        /// <summary>
        /// Receives the name for the code picked in EVENT_SORT_FLAG from code set SM03.
        /// </summary>
        private EF.EFLabelText efLabelText2;
        /// <summary>
        /// Receives the name for the code picked in TRNP_CODE_ACT from code set SM23.
        /// </summary>
        private EF.EFLabelText efLabelText6;
        /// <summary>
        /// Receives the name for the code picked in STOCK_CODE.
        /// </summary>
        private EF.EFLabelText efLabelText7;
        /// <summary>
        /// Shows the page text returned in the PAGE block after a successful query.
        /// </summary>
        private EF.EFLabel page;
        #endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDF30()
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
            this.efLabelText7 = new EF.EFLabelText();
            this.efLabelText6 = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabel8 = new EF.EFLabel();
            this.SG_SIGN = new EF.EFComboBox(this.components);
            this.prod_cname = new EF.EFLabelText();
            this.MAT_THICK_TO = new EF.EFLabelText();
            this.MAT_WIDTH_TO = new EF.EFLabelText();
            this.TRNP_CODE_ACT = new EF.EFComboBox(this.components);
            this.efLabel7 = new EF.EFLabel();
            this.MAT_THICK_FROM = new EF.EFLabelText();
            this.MAT_WIDTH_FROM = new EF.EFLabelText();
            this.VEHICLE_NO = new EF.EFComboBox(this.components);
            this.efLabel6 = new EF.EFLabel();
            this.DELIVY_PLACE_NAME = new EF.EFLabelText();
            this.CONSIGN_USER_NAME = new EF.EFLabelText();
            this.ORDER_CUST_CNAME = new EF.EFLabelText();
            this.efLabel5 = new EF.EFLabel();
            this.prod_code = new EF.EFComboBox(this.components);
            this.STOCK_CODE = new EF.EFComboBox(this.components);
            this.efLabel4 = new EF.EFLabel();
            this.efLabel3 = new EF.EFLabel();
            this.date_to = new EF.EFDateTimePicker();
            this.date_from = new EF.EFDateTimePicker();
            this.efLabel2 = new EF.EFLabel();
            this.THREE_READY_NO = new EF.EFLabelText();
            this.BILL_OF_LADING_NO = new EF.EFLabelText();
            this.STACKING_NO = new EF.EFLabelText();
            this.ORDER_NO = new EF.EFLabelText();
            this.READY_BILL_NO = new EF.EFLabelText();
            this.efLabel1 = new EF.EFLabel();
            this.EVENT_SORT_FLAG = new EF.EFComboBox(this.components);
            this.MAT_NO = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.page = new EF.EFLabel();
            this.efLabelText1 = new EF.EFLabelText();
            this.efLabelText5 = new EF.EFLabelText();
            this.efLabelText4 = new EF.EFLabelText();
            this.efLabelText3 = new EF.EFLabelText();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabelText7);
            this.efGroupBox1.Controls.Add(this.efLabelText6);
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabel8);
            this.efGroupBox1.Controls.Add(this.SG_SIGN);
            this.efGroupBox1.Controls.Add(this.prod_cname);
            this.efGroupBox1.Controls.Add(this.MAT_THICK_TO);
            this.efGroupBox1.Controls.Add(this.MAT_WIDTH_TO);
            this.efGroupBox1.Controls.Add(this.TRNP_CODE_ACT);
            this.efGroupBox1.Controls.Add(this.efLabel7);
            this.efGroupBox1.Controls.Add(this.MAT_THICK_FROM);
            this.efGroupBox1.Controls.Add(this.MAT_WIDTH_FROM);
            this.efGroupBox1.Controls.Add(this.VEHICLE_NO);
            this.efGroupBox1.Controls.Add(this.efLabel6);
            this.efGroupBox1.Controls.Add(this.DELIVY_PLACE_NAME);
            this.efGroupBox1.Controls.Add(this.CONSIGN_USER_NAME);
            this.efGroupBox1.Controls.Add(this.ORDER_CUST_CNAME);
            this.efGroupBox1.Controls.Add(this.efLabel5);
            this.efGroupBox1.Controls.Add(this.prod_code);
            this.efGroupBox1.Controls.Add(this.STOCK_CODE);
            this.efGroupBox1.Controls.Add(this.efLabel4);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.Controls.Add(this.date_to);
            this.efGroupBox1.Controls.Add(this.date_from);
            this.efGroupBox1.Controls.Add(this.efLabel2);
            this.efGroupBox1.Controls.Add(this.THREE_READY_NO);
            this.efGroupBox1.Controls.Add(this.BILL_OF_LADING_NO);
            this.efGroupBox1.Controls.Add(this.STACKING_NO);
            this.efGroupBox1.Controls.Add(this.ORDER_NO);
            this.efGroupBox1.Controls.Add(this.READY_BILL_NO);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.EVENT_SORT_FLAG);
            this.efGroupBox1.Controls.Add(this.MAT_NO);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(8, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(992, 152);
            this.efGroupBox1.TabIndex = 4;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efLabelText7
            // 
            this.efLabelText7.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText7.EFArrange = EF.ArrangeMode.None;
            this.efLabelText7.EFCname = "";
            this.efLabelText7.EFEname = null;
            this.efLabelText7.EFEnterText = "";
            this.efLabelText7.EFLeaveExpression = ".*";
            this.efLabelText7.EFLen = 32767;
            this.efLabelText7.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText7.EFUpperCase = false;
            this.efLabelText7.Location = new System.Drawing.Point(128, 120);
            this.efLabelText7.Name = "efLabelText7";
            this.efLabelText7.Size = new System.Drawing.Size(80, 21);
            this.efLabelText7.TabIndex = 50;
            // 
            // efLabelText6
            // 
            this.efLabelText6.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText6.EFArrange = EF.ArrangeMode.None;
            this.efLabelText6.EFCname = "";
            this.efLabelText6.EFEname = null;
            this.efLabelText6.EFEnterText = "";
            this.efLabelText6.EFLeaveExpression = ".*";
            this.efLabelText6.EFLen = 32767;
            this.efLabelText6.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText6.EFUpperCase = false;
            this.efLabelText6.Location = new System.Drawing.Point(328, 120);
            this.efLabelText6.Name = "efLabelText6";
            this.efLabelText6.Size = new System.Drawing.Size(72, 21);
            this.efLabelText6.TabIndex = 49;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.None;
            this.efLabelText2.EFCname = "";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "准发接收";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(128, 24);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(80, 21);
            this.efLabelText2.TabIndex = 48;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.efCheckBox1.Location = new System.Drawing.Point(824, 120);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.TabIndex = 47;
            this.efCheckBox1.Text = "按合同合计";
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabel8
            // 
            this.efLabel8.BackColor = System.Drawing.Color.Transparent;
            this.efLabel8.Location = new System.Drawing.Point(600, 56);
            this.efLabel8.Name = "efLabel8";
            this.efLabel8.Size = new System.Drawing.Size(32, 23);
            this.efLabel8.TabIndex = 46;
            this.efLabel8.Text = "牌号";
            this.efLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SG_SIGN
            // 
            this.SG_SIGN.EFCname = "";
            this.SG_SIGN.EFDropDown = true;
            this.SG_SIGN.Location = new System.Drawing.Point(640, 56);
            this.SG_SIGN.Name = "SG_SIGN";
            this.SG_SIGN.Size = new System.Drawing.Size(120, 20);
            this.SG_SIGN.TabIndex = 45;
            this.SG_SIGN.EFDropDownEvent += new EF.EFDropDownEventHandler(this.SG_SIGN_EFDropDownEvent);
            // 
            // prod_cname
            // 
            this.prod_cname.BackColor = System.Drawing.Color.Transparent;
            this.prod_cname.EFArrange = EF.ArrangeMode.None;
            this.prod_cname.EFCname = "";
            this.prod_cname.EFEname = null;
            this.prod_cname.EFEnterText = "";
            this.prod_cname.EFLeaveExpression = ".*";
            this.prod_cname.EFLen = 32767;
            this.prod_cname.EFType = EF.ValueType.CHARTYPE;
            this.prod_cname.EFUpperCase = false;
            this.prod_cname.Location = new System.Drawing.Point(888, 56);
            this.prod_cname.Name = "prod_cname";
            this.prod_cname.Size = new System.Drawing.Size(88, 21);
            this.prod_cname.TabIndex = 44;
            // 
            // MAT_THICK_TO
            // 
            this.MAT_THICK_TO.BackColor = System.Drawing.Color.Transparent;
            this.MAT_THICK_TO.EFArrange = EF.ArrangeMode.None;
            this.MAT_THICK_TO.EFCname = "至";
            this.MAT_THICK_TO.EFEname = null;
            this.MAT_THICK_TO.EFEnterText = "";
            this.MAT_THICK_TO.EFLeaveExpression = ".*";
            this.MAT_THICK_TO.EFLen = 32767;
            this.MAT_THICK_TO.EFType = EF.ValueType.CHARTYPE;
            this.MAT_THICK_TO.EFUpperCase = false;
            this.MAT_THICK_TO.Location = new System.Drawing.Point(720, 120);
            this.MAT_THICK_TO.Name = "MAT_THICK_TO";
            this.MAT_THICK_TO.Size = new System.Drawing.Size(72, 21);
            this.MAT_THICK_TO.TabIndex = 43;
            this.MAT_THICK_TO.Visible = false;
            // 
            // MAT_WIDTH_TO
            // 
            this.MAT_WIDTH_TO.BackColor = System.Drawing.Color.Transparent;
            this.MAT_WIDTH_TO.EFArrange = EF.ArrangeMode.None;
            this.MAT_WIDTH_TO.EFCname = "至";
            this.MAT_WIDTH_TO.EFEname = null;
            this.MAT_WIDTH_TO.EFEnterText = "";
            this.MAT_WIDTH_TO.EFLeaveExpression = ".*";
            this.MAT_WIDTH_TO.EFLen = 32767;
            this.MAT_WIDTH_TO.EFType = EF.ValueType.CHARTYPE;
            this.MAT_WIDTH_TO.EFUpperCase = false;
            this.MAT_WIDTH_TO.Location = new System.Drawing.Point(528, 120);
            this.MAT_WIDTH_TO.Name = "MAT_WIDTH_TO";
            this.MAT_WIDTH_TO.Size = new System.Drawing.Size(72, 21);
            this.MAT_WIDTH_TO.TabIndex = 42;
            this.MAT_WIDTH_TO.Visible = false;
            // 
            // TRNP_CODE_ACT
            // 
            this.TRNP_CODE_ACT.EFCname = "";
            this.TRNP_CODE_ACT.EFDropDown = true;
            this.TRNP_CODE_ACT.Location = new System.Drawing.Point(272, 120);
            this.TRNP_CODE_ACT.Name = "TRNP_CODE_ACT";
            this.TRNP_CODE_ACT.Size = new System.Drawing.Size(56, 20);
            this.TRNP_CODE_ACT.TabIndex = 41;
            this.TRNP_CODE_ACT.EFDropDownEvent += new EF.EFDropDownEventHandler(this.TRNP_CODE_ACT_EFDropDownEvent);
            // 
            // efLabel7
            // 
            this.efLabel7.BackColor = System.Drawing.Color.Transparent;
            this.efLabel7.Location = new System.Drawing.Point(208, 120);
            this.efLabel7.Name = "efLabel7";
            this.efLabel7.Size = new System.Drawing.Size(56, 23);
            this.efLabel7.TabIndex = 40;
            this.efLabel7.Text = "运输方式";
            this.efLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MAT_THICK_FROM
            // 
            this.MAT_THICK_FROM.BackColor = System.Drawing.Color.Transparent;
            this.MAT_THICK_FROM.EFArrange = EF.ArrangeMode.None;
            this.MAT_THICK_FROM.EFCname = "厚度";
            this.MAT_THICK_FROM.EFEname = null;
            this.MAT_THICK_FROM.EFEnterText = "";
            this.MAT_THICK_FROM.EFLeaveExpression = ".*";
            this.MAT_THICK_FROM.EFLen = 32767;
            this.MAT_THICK_FROM.EFType = EF.ValueType.CHARTYPE;
            this.MAT_THICK_FROM.EFUpperCase = false;
            this.MAT_THICK_FROM.Location = new System.Drawing.Point(608, 120);
            this.MAT_THICK_FROM.Name = "MAT_THICK_FROM";
            this.MAT_THICK_FROM.Size = new System.Drawing.Size(104, 21);
            this.MAT_THICK_FROM.TabIndex = 39;
            this.MAT_THICK_FROM.Visible = false;
            // 
            // MAT_WIDTH_FROM
            // 
            this.MAT_WIDTH_FROM.BackColor = System.Drawing.Color.Transparent;
            this.MAT_WIDTH_FROM.EFArrange = EF.ArrangeMode.None;
            this.MAT_WIDTH_FROM.EFCname = "宽度";
            this.MAT_WIDTH_FROM.EFEname = null;
            this.MAT_WIDTH_FROM.EFEnterText = "";
            this.MAT_WIDTH_FROM.EFLeaveExpression = ".*";
            this.MAT_WIDTH_FROM.EFLen = 32767;
            this.MAT_WIDTH_FROM.EFType = EF.ValueType.CHARTYPE;
            this.MAT_WIDTH_FROM.EFUpperCase = false;
            this.MAT_WIDTH_FROM.Location = new System.Drawing.Point(432, 120);
            this.MAT_WIDTH_FROM.Name = "MAT_WIDTH_FROM";
            this.MAT_WIDTH_FROM.Size = new System.Drawing.Size(96, 21);
            this.MAT_WIDTH_FROM.TabIndex = 38;
            this.MAT_WIDTH_FROM.Visible = false;
            // 
            // VEHICLE_NO
            // 
            this.VEHICLE_NO.EFCname = "";
            this.VEHICLE_NO.EFDropDown = true;
            this.VEHICLE_NO.Location = new System.Drawing.Point(640, 88);
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Size = new System.Drawing.Size(120, 20);
            this.VEHICLE_NO.TabIndex = 36;
            this.VEHICLE_NO.EFDropDownEvent += new EF.EFDropDownEventHandler(this.VEHICLE_NO_EFDropDownEvent);
            // 
            // efLabel6
            // 
            this.efLabel6.BackColor = System.Drawing.Color.Transparent;
            this.efLabel6.Location = new System.Drawing.Point(584, 88);
            this.efLabel6.Name = "efLabel6";
            this.efLabel6.Size = new System.Drawing.Size(48, 23);
            this.efLabel6.TabIndex = 35;
            this.efLabel6.Text = "车船号";
            this.efLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DELIVY_PLACE_NAME
            // 
            this.DELIVY_PLACE_NAME.BackColor = System.Drawing.Color.Transparent;
            this.DELIVY_PLACE_NAME.EFArrange = EF.ArrangeMode.None;
            this.DELIVY_PLACE_NAME.EFCname = "交货地点";
            this.DELIVY_PLACE_NAME.EFEname = null;
            this.DELIVY_PLACE_NAME.EFEnterText = "";
            this.DELIVY_PLACE_NAME.EFLeaveExpression = ".*";
            this.DELIVY_PLACE_NAME.EFLen = 32767;
            this.DELIVY_PLACE_NAME.EFType = EF.ValueType.CHARTYPE;
            this.DELIVY_PLACE_NAME.EFUpperCase = false;
            this.DELIVY_PLACE_NAME.Location = new System.Drawing.Point(408, 88);
            this.DELIVY_PLACE_NAME.Name = "DELIVY_PLACE_NAME";
            this.DELIVY_PLACE_NAME.Size = new System.Drawing.Size(152, 21);
            this.DELIVY_PLACE_NAME.TabIndex = 34;
            // 
            // CONSIGN_USER_NAME
            // 
            this.CONSIGN_USER_NAME.BackColor = System.Drawing.Color.Transparent;
            this.CONSIGN_USER_NAME.EFArrange = EF.ArrangeMode.None;
            this.CONSIGN_USER_NAME.EFCname = "收货单位";
            this.CONSIGN_USER_NAME.EFEname = null;
            this.CONSIGN_USER_NAME.EFEnterText = "";
            this.CONSIGN_USER_NAME.EFLeaveExpression = ".*";
            this.CONSIGN_USER_NAME.EFLen = 32767;
            this.CONSIGN_USER_NAME.EFType = EF.ValueType.CHARTYPE;
            this.CONSIGN_USER_NAME.EFUpperCase = false;
            this.CONSIGN_USER_NAME.Location = new System.Drawing.Point(16, 88);
            this.CONSIGN_USER_NAME.Name = "CONSIGN_USER_NAME";
            this.CONSIGN_USER_NAME.Size = new System.Drawing.Size(192, 21);
            this.CONSIGN_USER_NAME.TabIndex = 33;
            // 
            // ORDER_CUST_CNAME
            // 
            this.ORDER_CUST_CNAME.BackColor = System.Drawing.Color.Transparent;
            this.ORDER_CUST_CNAME.EFArrange = EF.ArrangeMode.None;
            this.ORDER_CUST_CNAME.EFCname = "订货单位";
            this.ORDER_CUST_CNAME.EFEname = null;
            this.ORDER_CUST_CNAME.EFEnterText = "";
            this.ORDER_CUST_CNAME.EFLeaveExpression = ".*";
            this.ORDER_CUST_CNAME.EFLen = 32767;
            this.ORDER_CUST_CNAME.EFType = EF.ValueType.CHARTYPE;
            this.ORDER_CUST_CNAME.EFUpperCase = false;
            this.ORDER_CUST_CNAME.Location = new System.Drawing.Point(216, 88);
            this.ORDER_CUST_CNAME.Name = "ORDER_CUST_CNAME";
            this.ORDER_CUST_CNAME.Size = new System.Drawing.Size(184, 21);
            this.ORDER_CUST_CNAME.TabIndex = 32;
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.BackColor = System.Drawing.Color.Transparent;
            this.efLabel5.Location = new System.Drawing.Point(768, 56);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(54, 17);
            this.efLabel5.TabIndex = 25;
            this.efLabel5.Text = "产品名称";
            // 
            // prod_code
            // 
            this.prod_code.EFCname = "";
            this.prod_code.EFDropDown = true;
            this.prod_code.Location = new System.Drawing.Point(832, 56);
            this.prod_code.Name = "prod_code";
            this.prod_code.Size = new System.Drawing.Size(56, 20);
            this.prod_code.TabIndex = 24;
            this.prod_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.prod_code_EFDropDownEvent);
            // 
            // STOCK_CODE
            // 
            this.STOCK_CODE.EFCname = "";
            this.STOCK_CODE.EFDropDown = true;
            this.STOCK_CODE.Location = new System.Drawing.Point(72, 120);
            this.STOCK_CODE.Name = "STOCK_CODE";
            this.STOCK_CODE.Size = new System.Drawing.Size(56, 20);
            this.STOCK_CODE.TabIndex = 23;
            this.STOCK_CODE.EFDropDownEvent += new EF.EFDropDownEventHandler(this.STOCK_CODE_EFDropDownEvent);
            // 
            // efLabel4
            // 
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.Location = new System.Drawing.Point(16, 120);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(56, 23);
            this.efLabel4.TabIndex = 22;
            this.efLabel4.Text = "仓库代码";
            // 
            // efLabel3
            // 
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.Location = new System.Drawing.Point(432, 24);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(16, 23);
            this.efLabel3.TabIndex = 20;
            this.efLabel3.Text = "至";
            this.efLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // date_to
            // 
            this.date_to.CustomFormat = "yyyyMMdd";
            this.date_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_to.Location = new System.Drawing.Point(464, 24);
            this.date_to.Name = "date_to";
            this.date_to.ShowCheckBox = true;
            this.date_to.Size = new System.Drawing.Size(96, 21);
            this.date_to.TabIndex = 19;
            // 
            // date_from
            // 
            this.date_from.CustomFormat = "yyyyMMdd";
            this.date_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_from.Location = new System.Drawing.Point(280, 24);
            this.date_from.Name = "date_from";
            this.date_from.ShowCheckBox = true;
            this.date_from.Size = new System.Drawing.Size(120, 21);
            this.date_from.TabIndex = 18;
            // 
            // efLabel2
            // 
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.Location = new System.Drawing.Point(216, 24);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(64, 23);
            this.efLabel2.TabIndex = 17;
            this.efLabel2.Text = "操作日期";
            this.efLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // THREE_READY_NO
            // 
            this.THREE_READY_NO.BackColor = System.Drawing.Color.Transparent;
            this.THREE_READY_NO.EFArrange = EF.ArrangeMode.None;
            this.THREE_READY_NO.EFCname = "结齐号";
            this.THREE_READY_NO.EFEname = null;
            this.THREE_READY_NO.EFEnterText = "";
            this.THREE_READY_NO.EFLeaveExpression = ".*";
            this.THREE_READY_NO.EFLen = 32767;
            this.THREE_READY_NO.EFType = EF.ValueType.CHARTYPE;
            this.THREE_READY_NO.EFUpperCase = false;
            this.THREE_READY_NO.Location = new System.Drawing.Point(776, 88);
            this.THREE_READY_NO.Name = "THREE_READY_NO";
            this.THREE_READY_NO.Size = new System.Drawing.Size(192, 21);
            this.THREE_READY_NO.TabIndex = 16;
            this.THREE_READY_NO.Visible = false;
            // 
            // BILL_OF_LADING_NO
            // 
            this.BILL_OF_LADING_NO.BackColor = System.Drawing.Color.Transparent;
            this.BILL_OF_LADING_NO.EFArrange = EF.ArrangeMode.None;
            this.BILL_OF_LADING_NO.EFCname = "提单号";
            this.BILL_OF_LADING_NO.EFEname = null;
            this.BILL_OF_LADING_NO.EFEnterText = "";
            this.BILL_OF_LADING_NO.EFLeaveExpression = ".*";
            this.BILL_OF_LADING_NO.EFLen = 32767;
            this.BILL_OF_LADING_NO.EFType = EF.ValueType.CHARTYPE;
            this.BILL_OF_LADING_NO.EFUpperCase = true;
            this.BILL_OF_LADING_NO.Location = new System.Drawing.Point(416, 56);
            this.BILL_OF_LADING_NO.Name = "BILL_OF_LADING_NO";
            this.BILL_OF_LADING_NO.Size = new System.Drawing.Size(144, 21);
            this.BILL_OF_LADING_NO.TabIndex = 15;
            // 
            // STACKING_NO
            // 
            this.STACKING_NO.BackColor = System.Drawing.Color.Transparent;
            this.STACKING_NO.EFArrange = EF.ArrangeMode.None;
            this.STACKING_NO.EFCname = "码单号";
            this.STACKING_NO.EFEname = null;
            this.STACKING_NO.EFEnterText = "";
            this.STACKING_NO.EFLeaveExpression = ".*";
            this.STACKING_NO.EFLen = 32767;
            this.STACKING_NO.EFType = EF.ValueType.CHARTYPE;
            this.STACKING_NO.EFUpperCase = true;
            this.STACKING_NO.Location = new System.Drawing.Point(232, 56);
            this.STACKING_NO.Name = "STACKING_NO";
            this.STACKING_NO.Size = new System.Drawing.Size(168, 21);
            this.STACKING_NO.TabIndex = 14;
            // 
            // ORDER_NO
            // 
            this.ORDER_NO.BackColor = System.Drawing.Color.Transparent;
            this.ORDER_NO.EFArrange = EF.ArrangeMode.None;
            this.ORDER_NO.EFCname = "合同号";
            this.ORDER_NO.EFEname = null;
            this.ORDER_NO.EFEnterText = "";
            this.ORDER_NO.EFLeaveExpression = ".*";
            this.ORDER_NO.EFLen = 32767;
            this.ORDER_NO.EFType = EF.ValueType.CHARTYPE;
            this.ORDER_NO.EFUpperCase = true;
            this.ORDER_NO.Location = new System.Drawing.Point(32, 56);
            this.ORDER_NO.Name = "ORDER_NO";
            this.ORDER_NO.Size = new System.Drawing.Size(176, 21);
            this.ORDER_NO.TabIndex = 13;
            // 
            // READY_BILL_NO
            // 
            this.READY_BILL_NO.BackColor = System.Drawing.Color.Transparent;
            this.READY_BILL_NO.EFArrange = EF.ArrangeMode.None;
            this.READY_BILL_NO.EFCname = "准发号";
            this.READY_BILL_NO.EFEname = null;
            this.READY_BILL_NO.EFEnterText = "";
            this.READY_BILL_NO.EFLeaveExpression = ".*";
            this.READY_BILL_NO.EFLen = 32767;
            this.READY_BILL_NO.EFType = EF.ValueType.CHARTYPE;
            this.READY_BILL_NO.EFUpperCase = true;
            this.READY_BILL_NO.Location = new System.Drawing.Point(784, 24);
            this.READY_BILL_NO.Name = "READY_BILL_NO";
            this.READY_BILL_NO.Size = new System.Drawing.Size(192, 21);
            this.READY_BILL_NO.TabIndex = 12;
            this.READY_BILL_NO.Visible = false;
            // 
            // efLabel1
            // 
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(16, 23);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(56, 23);
            this.efLabel1.TabIndex = 10;
            this.efLabel1.Text = "履历状态";
            this.efLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EVENT_SORT_FLAG
            // 
            this.EVENT_SORT_FLAG.EFCname = "0";
            this.EVENT_SORT_FLAG.EFDropDown = true;
            this.EVENT_SORT_FLAG.Location = new System.Drawing.Point(80, 24);
            this.EVENT_SORT_FLAG.Name = "EVENT_SORT_FLAG";
            this.EVENT_SORT_FLAG.Size = new System.Drawing.Size(48, 20);
            this.EVENT_SORT_FLAG.TabIndex = 9;
            this.EVENT_SORT_FLAG.Text = "0";
            this.EVENT_SORT_FLAG.EFDropDownEvent += new EF.EFDropDownEventHandler(this.EVENT_SORT_FLAG_EFDropDownEvent);
            // 
            // MAT_NO
            // 
            this.MAT_NO.BackColor = System.Drawing.Color.Transparent;
            this.MAT_NO.EFArrange = EF.ArrangeMode.None;
            this.MAT_NO.EFCname = "材料号";
            this.MAT_NO.EFEname = null;
            this.MAT_NO.EFEnterText = "";
            this.MAT_NO.EFLeaveExpression = ".*";
            this.MAT_NO.EFLen = 32767;
            this.MAT_NO.EFType = EF.ValueType.CHARTYPE;
            this.MAT_NO.EFUpperCase = true;
            this.MAT_NO.Location = new System.Drawing.Point(592, 24);
            this.MAT_NO.Name = "MAT_NO";
            this.MAT_NO.Size = new System.Drawing.Size(168, 21);
            this.MAT_NO.TabIndex = 8;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.page);
            this.efGroupBox2.Controls.Add(this.efLabelText1);
            this.efGroupBox2.Controls.Add(this.efLabelText5);
            this.efGroupBox2.Controls.Add(this.efLabelText4);
            this.efGroupBox2.Controls.Add(this.efLabelText3);
            this.efGroupBox2.Controls.Add(this.efGrid2);
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(12, 208);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(992, 440);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "多纪录显示：";
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.Location = new System.Drawing.Point(816, 408);
            this.page.Name = "page";
            this.page.Size = new System.Drawing.Size(152, 23);
            this.page.TabIndex = 6;
            this.page.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.None;
            this.efLabelText1.EFCname = "件数";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(480, 408);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(120, 21);
            this.efLabelText1.TabIndex = 5;
            this.efLabelText1.Visible = false;
            // 
            // efLabelText5
            // 
            this.efLabelText5.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText5.EFArrange = EF.ArrangeMode.None;
            this.efLabelText5.EFCname = "支数";
            this.efLabelText5.EFEname = null;
            this.efLabelText5.EFEnterText = "";
            this.efLabelText5.EFLeaveExpression = ".*";
            this.efLabelText5.EFLen = 32767;
            this.efLabelText5.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText5.EFUpperCase = false;
            this.efLabelText5.Location = new System.Drawing.Point(328, 408);
            this.efLabelText5.Name = "efLabelText5";
            this.efLabelText5.Size = new System.Drawing.Size(120, 21);
            this.efLabelText5.TabIndex = 3;
            this.efLabelText5.Visible = false;
            // 
            // efLabelText4
            // 
            this.efLabelText4.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText4.EFArrange = EF.ArrangeMode.None;
            this.efLabelText4.EFCname = "重量";
            this.efLabelText4.EFEname = null;
            this.efLabelText4.EFEnterText = "";
            this.efLabelText4.EFLeaveExpression = ".*";
            this.efLabelText4.EFLen = 32767;
            this.efLabelText4.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText4.EFUpperCase = false;
            this.efLabelText4.Location = new System.Drawing.Point(184, 408);
            this.efLabelText4.Name = "efLabelText4";
            this.efLabelText4.Size = new System.Drawing.Size(120, 21);
            this.efLabelText4.TabIndex = 2;
            this.efLabelText4.Visible = false;
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.None;
            this.efLabelText3.EFCname = "件数";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.CHARTYPE;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(32, 408);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(120, 21);
            this.efLabelText3.TabIndex = 1;
            this.efLabelText3.Visible = false;
            // 
            // efGrid2
            // 
            this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid2.ColumnInfo = "16,1,3,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"event_sort" +
                "_flag\";Caption:\"履历状态\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{Name:\"order" +
                "_no\";Caption:\"合同号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Name:\"consi" +
                "gn_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t5{Name:\"order_cust_cname\"" +
                ";Caption:\"订货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"delivy_place_name\";Cap" +
                "tion:\"交货地点\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"prod_cname\";Caption:\"产品" +
                "名称\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t8{Name:\"cust_mat_specs\";Caption:\"规格\";Te" +
                "xtAlignFixed:CenterCenter;}\t9{Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:Cent" +
                "erCenter;}\t10{Name:\"mat_net_wt\";Caption:\"重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t11{Name:\"mat" +
                "_discrep_wt\";Caption:\"磅差\";TextAlignFixed:CenterCenter;}\t12{Name:\"mat_num\";Caption:\"张数(支数)\";AllowEditing:False" +
                ";TextAlignFixed:CenterCenter;}\t13{Name:\"kunshu\";Caption:\"件数\";AllowEditing:False;TextAlignFixed:Cente" +
                "rCenter;}\t14{Name:\"trnp_code_act\";Caption:\"运输方式\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:Cen" +
                "terCenter;}\t15{Name:\"product_code\";Caption:\"产副品代码\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFi" +
                "xed:CenterCenter;}\t";
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = 0;
            this.efGrid2.EFCols = 16;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 15;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid2.Location = new System.Drawing.Point(8, 16);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(960, 384);
            this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Hi" +
                "ghlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:Highlight" +
                "Text;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDa" +
                "rkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:Control" +
                "DarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}" +
                "\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:Control" +
                "DarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}" +
                "\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.efGrid2.TabIndex = 4;
            this.efGrid2.Visible = false;
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "31,1,3,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"event_sort" +
                "_flag\";Caption:\"履历状态\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t3{Name:\"order" +
                "_no\";Caption:\"合同号\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t4{Name:\"rec_rev" +
                "ise_time\";Caption:\"操作时间\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t5{Name:\"consi" +
                "gn_user_name\";Caption:\"收货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t6{Name:\"order_cust_cname\"" +
                ";Caption:\"订货单位\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Name:\"delivy_place_name\";Cap" +
                "tion:\"交货地点\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t8{Name:\"vehicle_no\";Caption:\"车船" +
                "号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t9{Name:\"prod_cname\";Caption:\"产品名称\";AllowEdit" +
                "ing:False;TextAlignFixed:CenterCenter;}\t10{Name:\"cust_mat_no\";Caption:\"材料号\";AllowEditing:False;TextAlig" +
                "n:CenterCenter;TextAlignFixed:CenterCenter;}\t11{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:Cent" +
                "erCenter;}\t12{Name:\"sg_sign\";Caption:\"牌号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t13{Name:\"mat" +
                "_net_wt\";Caption:\"重量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t14{Name:\"mat_discrep_wt\";Caption:\"磅差\"" +
                ";TextAlignFixed:CenterCenter;}\t15{Name:\"mat_gross_wt\";Caption:\"毛重\";Visible:False;AllowEditing:False;TextAlig" +
                "nFixed:CenterCenter;}\t16{Name:\"mat_num\";Caption:\"张数(支数)\";AllowEditing:False;TextAlignFixed:C" +
                "enterCenter;}\t17{Name:\"trnp_code_act\";Caption:\"运输方式\";AllowEditing:False;TextAlign:CenterCenter;TextAli" +
                "gnFixed:CenterCenter;}\t18{Name:\"rec_revisor\";Caption:\"操作员\";AllowEditing:False;TextAlignFixed:Center" +
                "Center;}\t19{Name:\"old_stock_code\";Caption:\"原仓库代码\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:" +
                "CenterCenter;}\t20{Name:\"stock_code\";Caption:\"仓库代码\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFi" +
                "xed:CenterCenter;}\t21{Name:\"ready_bill_no\";Caption:\"准发号\";AllowEditing:False;TextAlign:CenterCenter;TextAlign" +
                "Fixed:CenterCenter;}\t22{Name:\"BILL_OF_LADING_NO\";Caption:\"提单号\";AllowEditing:False;TextAlign:CenterCenter;" +
                "TextAlignFixed:CenterCenter;}\t23{Name:\"stacking_no\";Caption:\"码单号\";AllowEditing:False;TextAlign:Cent" +
                "erCenter;TextAlignFixed:CenterCenter;}\t24{Name:\"three_ready_no\";Caption:\"单据结齐号\";TextAlignFixed:Cent" +
                "erCenter;}\t25{Name:\"old_stock_place\";Caption:\"原库位\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFi" +
                "xed:CenterCenter;}\t26{Name:\"stock_room_no\";Caption:\"现库位\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFix" +
                "ed:CenterCenter;}\t27{Width:46;Name:\"carry_com" +
                "pany_code\";Caption:\"承运商\";TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t28{Width:200;Name:\"carry_com" +
                "pany_name\";Caption:\"承运商名称\";TextAlign:LeftCenter;TextAlignFixed:CenterCenter;}\t29{Name:\"product_code\";Cap" +
                "tion:\"产副品代码\";AllowEditing:False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t30{Name:\"red_cause" +
                "_desc\";Caption:\"红冲原因\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 31;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 30;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(8, 16);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(960, 384);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Hi" +
                "ghlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:Highlight" +
                "Text;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDa" +
                "rkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:Control" +
                "DarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}" +
                "\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:Control" +
                "DarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}" +
                "\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 0;
            // 
            // FormSMDF30
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDF30";
            this.Text = "作业实绩查询";
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF30_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF30_EF_DO_F3);
            this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF30_EF_DO_F7);
            this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF30_EF_DO_F8);
            this.Load += new System.EventHandler(this.FormSMDF30_Load);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Runs the detail query. It packs every filter into row 1 of a new EIInfo, calls
        /// smdf30_inq, loads the reply into efGrid1, and on success updates the page label,
        /// i_page_count and the status message. It returns before calling the service if a width or
        /// thickness entry is not a number.
        /// </summary>
        private void refresh()
        {
            this.Cursor = Cursors.WaitCursor;

            // The F3 totals describe the previous rows, so they are hidden before new rows arrive.
            efLabelText1.Visible = false;
            efLabelText3.Visible = false;
            efLabelText4.Visible = false;
            efLabelText5.Visible = false;

            EI.EIInfo eii = new EI.EIInfo();

            // Declares the 22 request columns. The values below are set by column name, so the
            // order of the SetColVal calls does not matter, but each name must be declared here
            // first.
            eii.SetColName(1, "event_sort_flag");
            eii.SetColName(2, "mat_no");
            eii.SetColName(3, "ready_bill_no");
            eii.SetColName(4, "order_no");
            eii.SetColName(5, "stacking_no");
            eii.SetColName(6, "bill_of_lading_no");
            eii.SetColName(7, "three_ready_no");
            eii.SetColName(8, "date_from");
            eii.SetColName(9, "date_to");
            eii.SetColName(10, "prod_code");
            eii.SetColName(11, "stock_code");
            eii.SetColName(12, "consign_user_name");
            eii.SetColName(13, "order_cust_cname");
            eii.SetColName(14, "delivy_place_name");
            eii.SetColName(15, "vehicle_no");
            eii.SetColName(16, "sg_sign");
            eii.SetColName(17, "trnp_code_act");
            eii.SetColName(18, "mat_width_from");
            eii.SetColName(19, "mat_width_to");
            eii.SetColName(20, "mat_thick_from");
            eii.SetColName(21, "mat_thick_to");
            eii.SetColName(22, "page_now");
            eii.SetColVal(1, "page_now", i_page_now);
            eii.SetColVal(1, "event_sort_flag", EVENT_SORT_FLAG.Text);
            eii.SetColVal(1, "mat_no", MAT_NO.EFEnterText);
            eii.SetColVal(1, "ready_bill_no", READY_BILL_NO.EFEnterText);
            eii.SetColVal(1, "order_no", ORDER_NO.EFEnterText);
            eii.SetColVal(1, "stacking_no", STACKING_NO.EFEnterText);
            eii.SetColVal(1, "bill_of_lading_no", BILL_OF_LADING_NO.EFEnterText);
            eii.SetColVal(1, "three_ready_no", THREE_READY_NO.EFEnterText);
            // The combo box filters send their Text, while the label-text filters send
            // EFEnterText.
            eii.SetColVal(1, "stock_code", STOCK_CODE.Text);

            eii.SetColVal(1, "consign_user_name", CONSIGN_USER_NAME.EFEnterText);
            eii.SetColVal(1, "order_cust_cname", ORDER_CUST_CNAME.EFEnterText);
            eii.SetColVal(1, "delivy_place_name", DELIVY_PLACE_NAME.EFEnterText);

            eii.SetColVal(1, "vehicle_no", VEHICLE_NO.Text);
            eii.SetColVal(1, "sg_sign", SG_SIGN.Text);
            eii.SetColVal(1, "trnp_code_act", TRNP_CODE_ACT.Text);
            try
            {
                // The parsed results are thrown away. The parse runs only so that an entry such as
                // 12a throws, which shows the message, restores the cursor and returns before any
                // request is sent.
                if (MAT_WIDTH_FROM.EFEnterText.Trim() != "") Double.Parse(MAT_WIDTH_FROM.EFEnterText);
                if (MAT_WIDTH_TO.EFEnterText.Trim() != "") Double.Parse(MAT_WIDTH_TO.EFEnterText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("输入的外径必须为数字，请重试。" + ex.Message);
                this.Cursor = Cursors.Default;
                return;
            }
            // An empty lower width is sent as 0 and an empty upper width as 9999.9. A filled entry
            // is sent as the parsed double.
            if (MAT_WIDTH_FROM.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_width_from", 0);
            else 
                eii.SetColVal(1, "mat_width_from", Double.Parse(MAT_WIDTH_FROM.EFEnterText));
            if (MAT_WIDTH_TO.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_width_to", 9999.9);
            else
                eii.SetColVal(1, "mat_width_to", Double.Parse(MAT_WIDTH_TO.EFEnterText));

            try
            {
                if (MAT_THICK_FROM.EFEnterText.Trim() != "") Double.Parse(MAT_THICK_FROM.EFEnterText);
                if (MAT_THICK_TO.EFEnterText.Trim() != "") Double.Parse(MAT_THICK_TO.EFEnterText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("输入的壁厚必须为数字，请重试。"+ex.Message);
                this.Cursor = Cursors.Default;
                return;
            }
            // Thickness is checked as a number like width, but a filled entry is sent as the
            // entered text. Empty bounds fall back to 0 and 999.999.
            if (MAT_THICK_FROM.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_thick_from", 0);
            else 
                eii.SetColVal(1, "mat_thick_from", MAT_THICK_FROM.EFEnterText);
            if (MAT_THICK_TO.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_thick_to", 999.999);
            else eii.SetColVal(1, "mat_thick_to", MAT_THICK_TO.EFEnterText);

            // A date picker sends its value as eight-digit yyyyMMdd text only when its check box
            // is ticked. Otherwise it sends an empty string.
            if (date_from.Checked) eii.SetColVal(1, "date_from", date_from.Value.ToString("yyyyMMdd"));
            else eii.SetColVal(1, "date_from", "");
            if (date_to.Checked) eii.SetColVal(1, "date_to", date_to.Value.ToString("yyyyMMdd"));
            else eii.SetColVal(1, "date_to", "");
            eii.SetColVal(1, "prod_code", prod_code.Text);

            EI.EIInfo eio = EI.EITuxedo.CallService("smdf30_inq", eii);
            // The user row count is set to zero before GetBlockVal fills efGrid1 from the reply.
            efGrid1.EFUserRows = 0;
            eio.GetBlockVal(efGrid1);
            // The sum includes mat_gross_wt, which the column layout keeps hidden.
            efGrid1.Sum("mat_net_wt", "mat_gross_wt", "mat_num");
            efGrid1.AutoSizeCols();
            // The cursor is restored before the system flag is checked, so it resets whether the
            // query succeeded or failed.
            this.Cursor = Cursors.Default;
            //系统记录检查

            EI.EIInfo.eiinfo_sys sys = eio.GetSys();

            // A flag of 0 is the success path. The page label and page count come from row 1 of
            // the PAGE block, and the record count shown comes from the row count of the first
            // block.
            if (sys.flag == 0)
            {
                page.Text = eio.GetColVal("PAGE", 1, "page");
                i_page_count = Convert.ToInt32(eio.GetColVal("PAGE", 1, "page_count"));
                // Only this mode resets the four total texts to 0. refresh1 leaves them as they
                // were.
                this.efLabelText1.EFEnterText = "0";
                this.efLabelText3.EFEnterText = "0";
                this.efLabelText4.EFEnterText = "0";
                this.efLabelText5.EFEnterText = "0";
                EFMsgInfo = " 查询作业实绩成功! " + eio.blk_info[0].Row + "条记录";
            }
            else
                EFMsgInfo = " 查询作业实绩失败，" + sys.msg;
        }

        /// <summary>
        /// Runs the per-contract query. It sends the same 22 filter columns and validation as
        /// refresh, but calls smdf30_inq1, fills efGrid2 and sums net weight, mat_num and kunshu.
        /// </summary>
        private void refresh1()
        {
            this.Cursor = Cursors.WaitCursor;

            efLabelText1.Visible = false;
            efLabelText3.Visible = false;
            efLabelText4.Visible = false;
            efLabelText5.Visible = false;

            EI.EIInfo eii = new EI.EIInfo();

            eii.SetColName(1, "event_sort_flag");
            eii.SetColName(2, "mat_no");
            eii.SetColName(3, "ready_bill_no");
            eii.SetColName(4, "order_no");
            eii.SetColName(5, "stacking_no");
            eii.SetColName(6, "bill_of_lading_no");
            eii.SetColName(7, "three_ready_no");
            eii.SetColName(8, "date_from");
            eii.SetColName(9, "date_to");
            eii.SetColName(10, "prod_code");
            eii.SetColName(11, "stock_code");
            eii.SetColName(12, "consign_user_name");
            eii.SetColName(13, "order_cust_cname");
            eii.SetColName(14, "delivy_place_name");
            eii.SetColName(15, "vehicle_no");
            eii.SetColName(16, "sg_sign");
            eii.SetColName(17, "trnp_code_act");
            eii.SetColName(18, "mat_width_from");
            eii.SetColName(19, "mat_width_to");
            eii.SetColName(20, "mat_thick_from");
            eii.SetColName(21, "mat_thick_to");
            eii.SetColName(22, "page_now");
            eii.SetColVal(1, "page_now", i_page_now);
            eii.SetColVal(1, "event_sort_flag", EVENT_SORT_FLAG.Text);
            eii.SetColVal(1, "mat_no", MAT_NO.EFEnterText);
            eii.SetColVal(1, "ready_bill_no", READY_BILL_NO.EFEnterText);
            eii.SetColVal(1, "order_no", ORDER_NO.EFEnterText);
            eii.SetColVal(1, "stacking_no", STACKING_NO.EFEnterText);
            eii.SetColVal(1, "bill_of_lading_no", BILL_OF_LADING_NO.EFEnterText);
            eii.SetColVal(1, "three_ready_no", THREE_READY_NO.EFEnterText);
            eii.SetColVal(1, "stock_code", STOCK_CODE.Text);

            eii.SetColVal(1, "consign_user_name", CONSIGN_USER_NAME.EFEnterText);
            eii.SetColVal(1, "order_cust_cname", ORDER_CUST_CNAME.EFEnterText);
            eii.SetColVal(1, "delivy_place_name", DELIVY_PLACE_NAME.EFEnterText);

            eii.SetColVal(1, "vehicle_no", VEHICLE_NO.Text);
            eii.SetColVal(1, "sg_sign", SG_SIGN.Text);
            eii.SetColVal(1, "trnp_code_act", TRNP_CODE_ACT.Text);
            // Same validation as refresh. A non-numeric width or thickness entry stops the query
            // before the service call.
            try
            {
                if (MAT_WIDTH_FROM.EFEnterText.Trim() != "") Double.Parse(MAT_WIDTH_FROM.EFEnterText);
                if (MAT_WIDTH_TO.EFEnterText.Trim() != "") Double.Parse(MAT_WIDTH_TO.EFEnterText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("输入的外径必须为数字，请重试。" + ex.Message);
                this.Cursor = Cursors.Default;
                return;
            }
            if (MAT_WIDTH_FROM.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_width_from", 0);
            else 
                eii.SetColVal(1, "mat_width_from", Double.Parse(MAT_WIDTH_FROM.EFEnterText));
            if (MAT_WIDTH_TO.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_width_to", 9999.9);
            else
                eii.SetColVal(1, "mat_width_to", Double.Parse(MAT_WIDTH_TO.EFEnterText));

            try
            {
                if (MAT_THICK_FROM.EFEnterText.Trim() != "") Double.Parse(MAT_THICK_FROM.EFEnterText);
                if (MAT_THICK_TO.EFEnterText.Trim() != "") Double.Parse(MAT_THICK_TO.EFEnterText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("输入的壁厚必须为数字，请重试。"+ex.Message);
                this.Cursor = Cursors.Default;
                return;
            }
            if (MAT_THICK_FROM.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_thick_from", 0);
            else 
                eii.SetColVal(1, "mat_thick_from", MAT_THICK_FROM.EFEnterText);
            if (MAT_THICK_TO.EFEnterText.Trim() == "") eii.SetColVal(1, "mat_thick_to", 999.999);
            else eii.SetColVal(1, "mat_thick_to", MAT_THICK_TO.EFEnterText);

            if (date_from.Checked) eii.SetColVal(1, "date_from", date_from.Value.ToString("yyyyMMdd"));
            else eii.SetColVal(1, "date_from", "");
            if (date_to.Checked) eii.SetColVal(1, "date_to", date_to.Value.ToString("yyyyMMdd"));
            else eii.SetColVal(1, "date_to", "");
            eii.SetColVal(1, "prod_code", prod_code.Text);

            EI.EIInfo eio = EI.EITuxedo.CallService("smdf30_inq1", eii);
            efGrid2.EFUserRows = 0;
            eio.GetBlockVal(efGrid2);
            // kunshu is summed in this mode instead of mat_gross_wt, which efGrid2 does not have.
            efGrid2.Sum("mat_net_wt", "mat_num", "kunshu");
            efGrid2.AutoSizeCols();
            this.Cursor = Cursors.Default;
            //系统记录检查

            EI.EIInfo.eiinfo_sys sys = eio.GetSys();

            // On success, only the page label and page count are updated. The total boxes keep
            // their earlier text until F3 writes them again.
            if (sys.flag == 0)
            {
                page.Text = eio.GetColVal("PAGE", 1, "page");
                i_page_count = Convert.ToInt32(eio.GetColVal("PAGE", 1, "page_count"));

                EFMsgInfo = " 查询作业实绩成功! " + eio.blk_info[0].Row + "条记录";
            }
            else
                EFMsgInfo = " 查询作业实绩失败，" + sys.msg;
        }

        /// <summary>
        /// Both branches restart at page 1. The check box only decides which query and grid are
        /// used.
        /// </summary>
        private void FormSMDF30_EF_DO_F2(object sender, EF.EF_Args e)
        {
            if (efCheckBox1.Checked)
            {
                i_page_now = 1;
                refresh1();
            }
            else
            {
                i_page_now = 1;
                refresh();
            }
        }

        /// <summary>
        /// Totals the checked rows of the grid for the current mode. Row 0 is the header, so the
        /// loop runs from 1 to EFUserRows. Example: two checked rows with net weights 1.25 and 2.1
        /// and mat_num 3 and 4 give a count of 2, a weight of 3.35 (rounded to three places) and a
        /// mat_num total of 7.
        /// </summary>
        private void FormSMDF30_EF_DO_F3(object sender, EF.EF_Args e)
        {
            if (!efCheckBox1.Checked)
            {
                // The handler asks for a selection and returns when the grid reports no chosen
                // rows, so the totals stay hidden.
                if (efGrid1.EFChoiceCount == 0)
                {
                    MessageBox.Show("请选择记录");
                    return;
                }

                efLabelText3.Visible = true;
                efLabelText4.Visible = true;
                efLabelText5.Visible = true;
                double i = 0;
                int cnt;
                int cnt2;
                cnt = 0; cnt2 = 0;
                for (int row = 1; row <= efGrid1.EFUserRows; row++)
                {
                    if (Convert.ToBoolean(efGrid1.GetData(row, "check_option")))
                    {
                        i = i + Convert.ToDouble(efGrid1[row, "mat_net_wt"]);
                        cnt2 = cnt2 + Convert.ToInt32(efGrid1[row, "mat_num"]);
                        cnt = cnt + 1;
                    }
                }
                efLabelText3.EFEnterText = cnt.ToString();
                efLabelText4.EFEnterText = Math.Round(i, 3).ToString();
                efLabelText5.EFEnterText = cnt2.ToString();
            }
            else
            {
                // In this mode efLabelText3 is captioned for contracts, so cnt counts the checked
                // contract rows, and the kunshu total goes to efLabelText1.
                if (efGrid2.EFChoiceCount == 0)
                {
                    MessageBox.Show("请选择记录");
                    return;
                }

                efLabelText1.Visible = true;
                efLabelText3.Visible = true;
                efLabelText4.Visible = true;
                efLabelText5.Visible = true;
                double i = 0;
                int cnt;
                int cnt2;
                int cnt3;
                cnt = 0; cnt2 = 0;cnt3=0;
                for (int row = 1; row <= efGrid2.EFUserRows; row++)
                {
                    if (Convert.ToBoolean(efGrid2.GetData(row, "check_option")))
                    {
                        i = i + Convert.ToDouble(efGrid2[row, "mat_net_wt"]);
                        cnt2 = cnt2 + Convert.ToInt32(efGrid2[row, "mat_num"]);
                        cnt3= cnt3 + Convert.ToInt32(efGrid2[row, "kunshu"]);
                        cnt = cnt + 1;
                    }
                }
                efLabelText1.EFEnterText = cnt3.ToString();
                efLabelText3.EFEnterText = cnt.ToString();
                efLabelText4.EFEnterText = Math.Round(i, 3).ToString();
                efLabelText5.EFEnterText = cnt2.ToString();
            }           
        }

        /// <summary>
        /// Fills EVENT_SORT_FLAG from code set SM03. The same set is mapped onto the
        /// event_sort_flag grid columns in Load.
        /// </summary>
        private void EVENT_SORT_FLAG_EFDropDownEvent(object sender, EventArgs e)
        {
            int i = Class1_sm.读取值集代码("SM03", EVENT_SORT_FLAG, efLabelText2);
        }

        /// <summary>
        /// The stock code list is built for the current EFUserId, and the chosen code's name goes
        /// to efLabelText7.
        /// </summary>
        private void STOCK_CODE_EFDropDownEvent(object sender, EventArgs e)
        {
            Class1_sm.下拉列表(Class1.仓库代码(EFUserId), STOCK_CODE, efLabelText7);
        }

        /// <summary>
        /// Lists vehicle numbers with their carrier names from table tsmdta2.
        /// </summary>
        private void VEHICLE_NO_EFDropDownEvent(object sender, EventArgs e)
        {
            Class1_sm.下拉列表("select vehicle_no 车牌号, carry_company_name 承运商名称 from tsmdta2", VEHICLE_NO);
        }

        /// <summary>
        /// Fills prod_code from code set QM02 and puts the product name into prod_cname.
        /// </summary>
        private void prod_code_EFDropDownEvent(object sender, EventArgs e)
        {
            Class1_sm.读取值集代码("QM02", prod_code, prod_cname);
        }

        /// <summary>
        /// Fills TRNP_CODE_ACT from code set SM23, which Load also maps onto both trnp_code_act
        /// grid columns.
        /// </summary>
        private void TRNP_CODE_ACT_EFDropDownEvent(object sender, EventArgs e)
        {
            Class1_sm.读取值集代码("SM23", TRNP_CODE_ACT, efLabelText6);
        }

        /// <summary>
        /// Lists each non-null grade in tsmdfa1 once, in sorted order.
        /// </summary>
        private void SG_SIGN_EFDropDownEvent(object sender, EventArgs e)
        {
            Class1_sm.下拉列表("select distinct sg_sign 牌号 from tsmdfa1 where sg_sign is not null order by sg_sign", SG_SIGN);
        }

        /// <summary>
        /// Swaps the visible grid and the caption of efLabelText3, then queries again at page 1.
        /// Ticking or clearing the box therefore runs a query without F2.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (efCheckBox1.Checked)
            {
                efGrid1.Visible = false;
                efGrid2.Visible = true;
                efLabelText3.EFCname = "合同";
                i_page_now = 1;
                refresh1();
            }
            else
            {
                efGrid1.Visible = true;
                efGrid2.Visible = false;
                efLabelText3.EFCname = "件数";
                i_page_now = 1;
                refresh();
            }
        }

        /// <summary>
        /// Prepares both grids when the form loads. Stock code columns in efGrid1 are linked to the
        /// TSMDTA4 code-and-name query, and the status and transport columns of both grids are
        /// linked to code sets SM03 and SM23.
        /// </summary>
        private void FormSMDF30_Load(object sender, EventArgs e)
        {
            string stock_sql, stock_old_sql;
            stock_sql = "SELECT STOCK_CODE 仓库代码, STOCK_NAME 仓库名称 FROM TSMDTA4";
            stock_old_sql = "SELECT STOCK_CODE 原仓库代码, STOCK_NAME 原仓库名称 FROM TSMDTA4";
            Class1_sm.acdynsql_Hashtable(stock_sql, this.efGrid1, "stock_code");
            Class1_sm.acdynsql_Hashtable(stock_old_sql, this.efGrid1, "old_stock_code");
            Class1_sm.tep0002_Hashtable("SM03", this.efGrid1, "event_sort_flag");
            Class1_sm.tep0002_Hashtable("SM03", this.efGrid2, "event_sort_flag");            
            Class1_sm.tep0002_Hashtable("SM23", this.efGrid1, "trnp_code_act");
            Class1_sm.tep0002_Hashtable("SM23", this.efGrid2, "trnp_code_act");     
            
            // With RestrictRows, only column 2 (event_sort_flag) may merge, so adjacent rows with
            // the same status share one cell.
            this.efGrid1.AllowMerging = AllowMergingEnum.RestrictRows;
            this.efGrid1.Cols[2].AllowMerging = true;

            this.efGrid2.AllowMerging = AllowMergingEnum.RestrictRows;
            this.efGrid2.Cols[2].AllowMerging = true;

            // The three_ready_no column is declared visible in the designer layout but is hidden
            // here at load.
            this.efGrid1.Cols["three_ready_no"].Visible = false;
        }



        /// <summary>
        /// Goes back one page in the current mode. At page 1 it only shows a first-page message.
        /// </summary>
        private void FormSMDF30_EF_DO_F7(object sender, EF.EF_Args e)
        {
            if (i_page_now > 1)
            {
                i_page_now--;
                if (efCheckBox1.Checked)
                    refresh1();
                else
                    refresh();
            }
            else
                EFMsgInfo = "已经到达首页！";
        }

        /// <summary>
        /// Goes forward one page in the current mode while pages remain. Example: with a page count
        /// of 3, pages 1 and 2 advance, and page 3 shows the last-page message.
        /// </summary>
        private void FormSMDF30_EF_DO_F8(object sender, EF.EF_Args e)
        {
            if (i_page_now < i_page_count)
            {
                i_page_now++;
                if (efCheckBox1.Checked)
                    refresh1();
                else
                    refresh();
            }
            else
                EFMsgInfo = "已经到达尾页！";
        }
	}
	#endregion
}
