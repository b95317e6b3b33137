/*
 * Implements a Windows Forms screen for entering and maintaining one contract record at a time
 * through remote services that exchange EIInfo blocks. Function keys drive it: F2 looks up the
 * number typed in order_no_erp1, F7 and F8 page backward or forward from the loaded order_no_erp,
 * F3 and F4 validate with DateCheck and then pack every field with WriteData for insert or update,
 * F5 deletes and F6 calls the completion service. Every lookup reply goes through 结果赋值, which
 * fills the controls from the first returned row and restores the width and length mode check
 * boxes. Those check boxes decide whether a single width or target length, or a min/max pair, is
 * shown; WriteData copies the single value into both bounds before sending. Code combos fill
 * themselves through Class1_sm helpers when opened.
 */
namespace SM
{
    using System;
    using System.Windows.Forms;
    using NEF;
    using EF;
    using EI;
    using System.Globalization;
    /// <summary>
    /// 合同录入
    /// </summary>
    public class FormSM01 : EF.EFForm
    {
        private EF.EFGroupBox efGroupBox2;
        private EF.EFGroupBox efGroupBox3;
        private EF.EFGroupBox efGroupBox4;
        private EF.EFGroupBox efGroupBox5;
        /// <summary>
        /// Search key for F2 only; it sits directly on the form, outside the group boxes, and is
        /// never filled from a query result.
        /// </summary>
        private EF.EFLabelText order_no_erp1;
        /// <summary>
        /// Number of the record currently shown; 结果赋值 fills it, and F5, F6, F7 and F8 use its
        /// trimmed text as their key, while insert and update send it untrimmed.
        /// </summary>
        private EF.EFLabelText order_no_erp;
        private EF.EFLabel efLabel3;
        private EF.EFLabel efLabel4;
        private EF.EFLabel efLabel5;
        private EF.EFLabel efLabel8;
        private EF.EFLabel efLabel9;
        private EF.EFLabel efLabel11;
        private EF.EFLabel efLabel13;
        private EF.EFLabel efLabel15;
        private EF.EFLabel efLabel17;
        /// <summary>
        /// Disabled in the designer, so users cannot edit it; it only ever receives the status
        /// returned by a query.
        /// </summary>
        private EF.EFLabelText order_status;
        /// <summary>
        /// Code combos such as this one are paired with a name label beside them, and their
        /// drop-down handlers pass both to Class1_sm so the pair is handled together.
        /// </summary>
        private EF.EFComboBox order_cust_code;
        private EF.EFLabel order_cust_cname;
        private EF.EFLabel consign_cust_cname;
        private EF.EFComboBox consign_user_code;
        private EF.EFComboBox balance_user_code;
        private EF.EFLabel balance_user_cname;
        private EF.EFComboBox prod_code;
        private EF.EFLabel prod_cname;
        private EF.EFLabelText psc;
        /// <summary>
        /// Hidden together with its label and description, yet its value is still filled by 结果赋值
        /// and sent by WriteData.
        /// </summary>
        private EF.EFComboBox prod_class_code;
        private EF.EFLabel prod_class_desc;
        private EF.EFLabelText std_sg_code;
        private EF.EFLabelText sg_sign;
        private EF.EFLabelText sg_std;
        /// <summary>
        /// Validated as a number greater than zero by DateCheck; an empty value fails that check
        /// through the catch branch.
        /// </summary>
        private EF.EFLabelText order_thick;
        /// <summary>
        /// Shown only while width_div is unchecked; otherwise width_min and width_max replace it.
        /// </summary>
        private EF.EFLabelText order_width;
        /// <summary>
        /// Shown with order_max_len only while len_div is checked; when unchecked, WriteData
        /// overwrites both with len_aim before sending.
        /// </summary>
        private EF.EFLabelText order_min_len;
        private EF.EFLabelText order_max_len;
        private EF.EFLabelText order_wt;
        private EF.EFLabelText order_qty;
        private EF.EFLabelText order_num;
        private EF.EFLabelText freight_price;
        private EF.EFLabelText sale_price;
        /// <summary>
        /// Uses the yyyyMMdd custom format, the same pattern used to parse query replies and to
        /// format the value in WriteData.
        /// </summary>
        private EF.EFDateTimePicker order_delivy_date;
        private EF.EFComboBox trnp_code_act;
        private EF.EFLabel trnp_name_act;
        private EF.EFComboBox private_route_code;
        private EF.EFLabel private_route_name;
        private EF.EFComboBox delivy_place_code_act;
        private EF.EFLabel delivy_place_name_act;
        private EF.EFLabelText delivy_wt_tol_plus;
        private EF.EFLabelText delivy_wt_tol_minus;
        /// <summary>
        /// Target length, shown only while len_div is unchecked.
        /// </summary>
        private EF.EFLabelText len_aim;
        /// <summary>
        /// Shown with width_max only while width_div is checked; when unchecked, WriteData
        /// overwrites both with order_width.
        /// </summary>
        private EF.EFLabelText width_min;
        private EF.EFLabelText width_max;
        private EF.EFLabel efLabel1;
        /// <summary>
        /// Its list is not loaded by a drop-down event; trim_flag_MouseDown loads it instead, and
        /// DateCheck rejects an empty value.
        /// </summary>
        private EF.EFComboBox trim_flag;
        /// <summary>
        /// Checked means a width range; 结果赋值 sets it from the width_div column, where the string
        /// "1" means checked.
        /// </summary>
        private EF.EFCheckBox width_div;
        /// <summary>
        /// Checked means a length range; it is read from and written to the len_div column as "1"
        /// or "0".
        /// </summary>
        private EF.EFCheckBox len_div;
        private NEF.NEFNumericUpDown efnuMatGrossWt;
        private NEF.NEFNumericUpDown efnuMatTheoryWt;
        private NEF.NEFNumericUpDown efnuMatDiscrepWt;
        private NEF.NEFNumericUpDown efnuMatNum;
        private NEF.NEFNumericUpDown efnuMatWidth;
        /// <summary>
        /// Free-text contract number; it is copied to and from the contract_no column but not
        /// validated.
        /// </summary>
        private EF.EFLabelText contract_no;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; which width and length fields are visible is decided later in
        /// FormSM01_Load.
        /// </summary>
        public FormSM01()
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
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is always disposed, whatever the value of disposing.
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
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.contract_no = new EF.EFLabelText();
            this.order_status = new EF.EFLabelText();
            this.efLabel3 = new EF.EFLabel();
            this.order_cust_code = new EF.EFComboBox(this.components);
            this.consign_cust_cname = new EF.EFLabel();
            this.order_cust_cname = new EF.EFLabel();
            this.order_no_erp = new EF.EFLabelText();
            this.efLabel4 = new EF.EFLabel();
            this.consign_user_code = new EF.EFComboBox(this.components);
            this.efLabel5 = new EF.EFLabel();
            this.balance_user_code = new EF.EFComboBox(this.components);
            this.balance_user_cname = new EF.EFLabel();
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.trim_flag = new EF.EFComboBox(this.components);
            this.psc = new EF.EFLabelText();
            this.sg_std = new EF.EFLabelText();
            this.sg_sign = new EF.EFLabelText();
            this.std_sg_code = new EF.EFLabelText();
            this.efLabel8 = new EF.EFLabel();
            this.prod_code = new EF.EFComboBox(this.components);
            this.prod_cname = new EF.EFLabel();
            this.efLabel9 = new EF.EFLabel();
            this.prod_class_code = new EF.EFComboBox(this.components);
            this.prod_class_desc = new EF.EFLabel();
            this.efLabel1 = new EF.EFLabel();
            this.efGroupBox4 = new EF.EFGroupBox(this.components);
            this.len_div = new EF.EFCheckBox();
            this.width_div = new EF.EFCheckBox();
            this.width_min = new EF.EFLabelText();
            this.len_aim = new EF.EFLabelText();
            this.order_thick = new EF.EFLabelText();
            this.order_width = new EF.EFLabelText();
            this.order_min_len = new EF.EFLabelText();
            this.order_max_len = new EF.EFLabelText();
            this.order_wt = new EF.EFLabelText();
            this.order_qty = new EF.EFLabelText();
            this.order_num = new EF.EFLabelText();
            this.freight_price = new EF.EFLabelText();
            this.sale_price = new EF.EFLabelText();
            this.delivy_wt_tol_plus = new EF.EFLabelText();
            this.delivy_wt_tol_minus = new EF.EFLabelText();
            this.width_max = new EF.EFLabelText();
            this.efGroupBox5 = new EF.EFGroupBox(this.components);
            this.efLabel17 = new EF.EFLabel();
            this.order_delivy_date = new EF.EFDateTimePicker();
            this.efLabel11 = new EF.EFLabel();
            this.trnp_code_act = new EF.EFComboBox(this.components);
            this.trnp_name_act = new EF.EFLabel();
            this.efLabel13 = new EF.EFLabel();
            this.delivy_place_code_act = new EF.EFComboBox(this.components);
            this.delivy_place_name_act = new EF.EFLabel();
            this.efLabel15 = new EF.EFLabel();
            this.private_route_code = new EF.EFComboBox(this.components);
            this.private_route_name = new EF.EFLabel();
            this.order_no_erp1 = new EF.EFLabelText();
            this.efGroupBox2.SuspendLayout();
            this.efGroupBox3.SuspendLayout();
            this.efGroupBox4.SuspendLayout();
            this.efGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.contract_no);
            this.efGroupBox2.Controls.Add(this.order_status);
            this.efGroupBox2.Controls.Add(this.efLabel3);
            this.efGroupBox2.Controls.Add(this.order_cust_code);
            this.efGroupBox2.Controls.Add(this.consign_cust_cname);
            this.efGroupBox2.Controls.Add(this.order_cust_cname);
            this.efGroupBox2.Controls.Add(this.order_no_erp);
            this.efGroupBox2.Controls.Add(this.efLabel4);
            this.efGroupBox2.Controls.Add(this.consign_user_code);
            this.efGroupBox2.Controls.Add(this.efLabel5);
            this.efGroupBox2.Controls.Add(this.balance_user_code);
            this.efGroupBox2.Controls.Add(this.balance_user_cname);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(24, 104);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(976, 144);
            this.efGroupBox2.TabIndex = 7;
            this.efGroupBox2.Text = "订货用户信息";
            // 
            // contract_no
            // 
            this.contract_no.BackColor = System.Drawing.Color.Transparent;
            this.contract_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.contract_no.EFCname = "合约号：";
            this.contract_no.EFEname = null;
            this.contract_no.EFEnterText = "";
            this.contract_no.EFLeaveExpression = ".*";
            this.contract_no.EFLen = 32767;
            this.contract_no.EFType = EF.ValueType.Any;
            this.contract_no.EFUpperCase = false;
            this.contract_no.Location = new System.Drawing.Point(280, 32);
            this.contract_no.Name = "contract_no";
            this.contract_no.Size = new System.Drawing.Size(136, 21);
            this.contract_no.TabIndex = 8;
            // 
            // order_status
            // 
            this.order_status.BackColor = System.Drawing.Color.Transparent;
            this.order_status.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_status.EFCname = "合同状态：";
            this.order_status.EFEname = null;
            this.order_status.EFEnterText = "";
            this.order_status.EFLeaveExpression = ".*";
            this.order_status.EFLen = 32767;
            this.order_status.EFType = EF.ValueType.Any;
            this.order_status.EFUpperCase = false;
            this.order_status.Enabled = false;
            this.order_status.Location = new System.Drawing.Point(464, 32);
            this.order_status.Name = "order_status";
            this.order_status.Size = new System.Drawing.Size(128, 21);
            this.order_status.TabIndex = 7;
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.Location = new System.Drawing.Point(16, 64);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(91, 17);
            this.efLabel3.TabIndex = 6;
            this.efLabel3.Text = "订货用户代码：";
            // 
            // order_cust_code
            // 
            this.order_cust_code.EFCname = "";
            this.order_cust_code.EFDropDown = true;
            this.order_cust_code.Location = new System.Drawing.Point(112, 64);
            this.order_cust_code.Name = "order_cust_code";
            this.order_cust_code.Size = new System.Drawing.Size(121, 20);
            this.order_cust_code.TabIndex = 5;
            this.order_cust_code.TabStop = false;
            this.order_cust_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox1_EFDropDownEvent);
            // 
            // consign_cust_cname
            // 
            this.consign_cust_cname.BackColor = System.Drawing.Color.Transparent;
            this.consign_cust_cname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.consign_cust_cname.Location = new System.Drawing.Point(280, 88);
            this.consign_cust_cname.Name = "consign_cust_cname";
            this.consign_cust_cname.Size = new System.Drawing.Size(336, 16);
            this.consign_cust_cname.TabIndex = 4;
            this.consign_cust_cname.Text = "OM07";
            // 
            // order_cust_cname
            // 
            this.order_cust_cname.BackColor = System.Drawing.Color.Transparent;
            this.order_cust_cname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.order_cust_cname.Location = new System.Drawing.Point(280, 64);
            this.order_cust_cname.Name = "order_cust_cname";
            this.order_cust_cname.Size = new System.Drawing.Size(336, 16);
            this.order_cust_cname.TabIndex = 2;
            this.order_cust_cname.Text = "OM06";
            // 
            // order_no_erp
            // 
            this.order_no_erp.BackColor = System.Drawing.Color.Transparent;
            this.order_no_erp.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_no_erp.EFCname = "合同号：";
            this.order_no_erp.EFEname = null;
            this.order_no_erp.EFEnterText = "";
            this.order_no_erp.EFLeaveExpression = ".*";
            this.order_no_erp.EFLen = 32767;
            this.order_no_erp.EFType = EF.ValueType.Any;
            this.order_no_erp.EFUpperCase = true;
            this.order_no_erp.Location = new System.Drawing.Point(16, 32);
            this.order_no_erp.Name = "order_no_erp";
            this.order_no_erp.Size = new System.Drawing.Size(224, 21);
            this.order_no_erp.TabIndex = 0;
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.Location = new System.Drawing.Point(16, 88);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(91, 17);
            this.efLabel4.TabIndex = 6;
            this.efLabel4.Text = "收货用户代码：";
            // 
            // consign_user_code
            // 
            this.consign_user_code.EFCname = "";
            this.consign_user_code.EFDropDown = true;
            this.consign_user_code.Location = new System.Drawing.Point(112, 88);
            this.consign_user_code.Name = "consign_user_code";
            this.consign_user_code.Size = new System.Drawing.Size(121, 20);
            this.consign_user_code.TabIndex = 5;
            this.consign_user_code.TabStop = false;
            this.consign_user_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox2_EFDropDownEvent);
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.BackColor = System.Drawing.Color.Transparent;
            this.efLabel5.Location = new System.Drawing.Point(16, 112);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(91, 17);
            this.efLabel5.TabIndex = 6;
            this.efLabel5.Text = "结算用户代码：";
            // 
            // balance_user_code
            // 
            this.balance_user_code.EFCname = "";
            this.balance_user_code.EFDropDown = true;
            this.balance_user_code.Location = new System.Drawing.Point(112, 112);
            this.balance_user_code.Name = "balance_user_code";
            this.balance_user_code.Size = new System.Drawing.Size(121, 20);
            this.balance_user_code.TabIndex = 5;
            this.balance_user_code.TabStop = false;
            this.balance_user_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.balance_user_code_EFDropDownEvent);
            // 
            // balance_user_cname
            // 
            this.balance_user_cname.BackColor = System.Drawing.Color.Transparent;
            this.balance_user_cname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.balance_user_cname.Location = new System.Drawing.Point(280, 112);
            this.balance_user_cname.Name = "balance_user_cname";
            this.balance_user_cname.Size = new System.Drawing.Size(336, 16);
            this.balance_user_cname.TabIndex = 4;
            this.balance_user_cname.Text = "代码未定";
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox3.Controls.Add(this.trim_flag);
            this.efGroupBox3.Controls.Add(this.psc);
            this.efGroupBox3.Controls.Add(this.sg_std);
            this.efGroupBox3.Controls.Add(this.sg_sign);
            this.efGroupBox3.Controls.Add(this.std_sg_code);
            this.efGroupBox3.Controls.Add(this.efLabel8);
            this.efGroupBox3.Controls.Add(this.prod_code);
            this.efGroupBox3.Controls.Add(this.prod_cname);
            this.efGroupBox3.Controls.Add(this.efLabel9);
            this.efGroupBox3.Controls.Add(this.prod_class_code);
            this.efGroupBox3.Controls.Add(this.prod_class_desc);
            this.efGroupBox3.Controls.Add(this.efLabel1);
            this.efGroupBox3.DockPadding.Bottom = 2;
            this.efGroupBox3.DockPadding.Left = 2;
            this.efGroupBox3.DockPadding.Right = 2;
            this.efGroupBox3.DockPadding.Top = 22;
            this.efGroupBox3.Location = new System.Drawing.Point(24, 248);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(976, 112);
            this.efGroupBox3.TabIndex = 8;
            this.efGroupBox3.Text = "质量信息";
            // 
            // trim_flag
            // 
            this.trim_flag.EFCname = "";
            this.trim_flag.EFDropDown = false;
            this.trim_flag.Location = new System.Drawing.Point(832, 32);
            this.trim_flag.Name = "trim_flag";
            this.trim_flag.Size = new System.Drawing.Size(56, 20);
            this.trim_flag.TabIndex = 11;
            this.trim_flag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trim_flag_MouseDown);
            // 
            // psc
            // 
            this.psc.BackColor = System.Drawing.Color.Transparent;
            this.psc.EFArrange = EF.ArrangeMode.Horizontal;
            this.psc.EFCname = "产品规范码：";
            this.psc.EFEname = null;
            this.psc.EFEnterText = "";
            this.psc.EFLeaveExpression = ".*";
            this.psc.EFLen = 20;
            this.psc.EFType = EF.ValueType.Any;
            this.psc.EFUpperCase = false;
            this.psc.Location = new System.Drawing.Point(528, 24);
            this.psc.Name = "psc";
            this.psc.Size = new System.Drawing.Size(216, 21);
            this.psc.TabIndex = 10;
            // 
            // sg_std
            // 
            this.sg_std.BackColor = System.Drawing.Color.Transparent;
            this.sg_std.EFArrange = EF.ArrangeMode.Horizontal;
            this.sg_std.EFCname = "标准：";
            this.sg_std.EFEname = null;
            this.sg_std.EFEnterText = "";
            this.sg_std.EFLeaveExpression = ".*";
            this.sg_std.EFLen = 100;
            this.sg_std.EFType = EF.ValueType.Any;
            this.sg_std.EFUpperCase = false;
            this.sg_std.Location = new System.Drawing.Point(528, 72);
            this.sg_std.Name = "sg_std";
            this.sg_std.Size = new System.Drawing.Size(216, 21);
            this.sg_std.TabIndex = 9;
            // 
            // sg_sign
            // 
            this.sg_sign.BackColor = System.Drawing.Color.Transparent;
            this.sg_sign.EFArrange = EF.ArrangeMode.Horizontal;
            this.sg_sign.EFCname = "牌号：";
            this.sg_sign.EFEname = null;
            this.sg_sign.EFEnterText = "";
            this.sg_sign.EFLeaveExpression = ".*";
            this.sg_sign.EFLen = 50;
            this.sg_sign.EFType = EF.ValueType.Any;
            this.sg_sign.EFUpperCase = false;
            this.sg_sign.Location = new System.Drawing.Point(280, 72);
            this.sg_sign.Name = "sg_sign";
            this.sg_sign.Size = new System.Drawing.Size(216, 21);
            this.sg_sign.TabIndex = 8;
            // 
            // std_sg_code
            // 
            this.std_sg_code.BackColor = System.Drawing.Color.Transparent;
            this.std_sg_code.EFArrange = EF.ArrangeMode.Horizontal;
            this.std_sg_code.EFCname = "牌号代码：　　";
            this.std_sg_code.EFEname = null;
            this.std_sg_code.EFEnterText = "";
            this.std_sg_code.EFLeaveExpression = ".*";
            this.std_sg_code.EFLen = 6;
            this.std_sg_code.EFType = EF.ValueType.Any;
            this.std_sg_code.EFUpperCase = false;
            this.std_sg_code.Location = new System.Drawing.Point(16, 72);
            this.std_sg_code.Name = "std_sg_code";
            this.std_sg_code.Size = new System.Drawing.Size(216, 21);
            this.std_sg_code.TabIndex = 7;
            // 
            // efLabel8
            // 
            this.efLabel8.AutoSize = true;
            this.efLabel8.BackColor = System.Drawing.Color.Transparent;
            this.efLabel8.Location = new System.Drawing.Point(16, 24);
            this.efLabel8.Name = "efLabel8";
            this.efLabel8.Size = new System.Drawing.Size(66, 17);
            this.efLabel8.TabIndex = 6;
            this.efLabel8.Text = "品名代码：";
            // 
            // prod_code
            // 
            this.prod_code.EFCname = "";
            this.prod_code.EFDropDown = true;
            this.prod_code.Location = new System.Drawing.Point(112, 24);
            this.prod_code.Name = "prod_code";
            this.prod_code.Size = new System.Drawing.Size(121, 20);
            this.prod_code.TabIndex = 5;
            this.prod_code.TabStop = false;
            this.prod_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox4_EFDropDownEvent);
            // 
            // prod_cname
            // 
            this.prod_cname.BackColor = System.Drawing.Color.Transparent;
            this.prod_cname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prod_cname.Location = new System.Drawing.Point(280, 24);
            this.prod_cname.Name = "prod_cname";
            this.prod_cname.Size = new System.Drawing.Size(216, 16);
            this.prod_cname.TabIndex = 4;
            this.prod_cname.Text = "QM02";
            // 
            // efLabel9
            // 
            this.efLabel9.AutoSize = true;
            this.efLabel9.BackColor = System.Drawing.Color.Transparent;
            this.efLabel9.Location = new System.Drawing.Point(16, 48);
            this.efLabel9.Name = "efLabel9";
            this.efLabel9.Size = new System.Drawing.Size(91, 17);
            this.efLabel9.TabIndex = 6;
            this.efLabel9.Text = "产品大类代码：";
            this.efLabel9.Visible = false;
            // 
            // prod_class_code
            // 
            this.prod_class_code.EFCname = "";
            this.prod_class_code.EFDropDown = true;
            this.prod_class_code.Location = new System.Drawing.Point(112, 48);
            this.prod_class_code.Name = "prod_class_code";
            this.prod_class_code.Size = new System.Drawing.Size(121, 20);
            this.prod_class_code.TabIndex = 5;
            this.prod_class_code.TabStop = false;
            this.prod_class_code.Visible = false;
            this.prod_class_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox5_EFDropDownEvent);
            // 
            // prod_class_desc
            // 
            this.prod_class_desc.BackColor = System.Drawing.Color.Transparent;
            this.prod_class_desc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prod_class_desc.Location = new System.Drawing.Point(280, 48);
            this.prod_class_desc.Name = "prod_class_desc";
            this.prod_class_desc.Size = new System.Drawing.Size(216, 16);
            this.prod_class_desc.TabIndex = 4;
            this.prod_class_desc.Text = "QM01";
            this.prod_class_desc.Visible = false;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(768, 32);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(54, 17);
            this.efLabel1.TabIndex = 3;
            this.efLabel1.Text = "切边标记";
            // 
            // efGroupBox4
            // 
            this.efGroupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox4.Controls.Add(this.len_div);
            this.efGroupBox4.Controls.Add(this.width_div);
            this.efGroupBox4.Controls.Add(this.width_min);
            this.efGroupBox4.Controls.Add(this.len_aim);
            this.efGroupBox4.Controls.Add(this.order_thick);
            this.efGroupBox4.Controls.Add(this.order_width);
            this.efGroupBox4.Controls.Add(this.order_min_len);
            this.efGroupBox4.Controls.Add(this.order_max_len);
            this.efGroupBox4.Controls.Add(this.order_wt);
            this.efGroupBox4.Controls.Add(this.order_qty);
            this.efGroupBox4.Controls.Add(this.order_num);
            this.efGroupBox4.Controls.Add(this.freight_price);
            this.efGroupBox4.Controls.Add(this.sale_price);
            this.efGroupBox4.Controls.Add(this.delivy_wt_tol_plus);
            this.efGroupBox4.Controls.Add(this.delivy_wt_tol_minus);
            this.efGroupBox4.Controls.Add(this.width_max);
            this.efGroupBox4.DockPadding.Bottom = 2;
            this.efGroupBox4.DockPadding.Left = 2;
            this.efGroupBox4.DockPadding.Right = 2;
            this.efGroupBox4.DockPadding.Top = 22;
            this.efGroupBox4.Location = new System.Drawing.Point(24, 360);
            this.efGroupBox4.Name = "efGroupBox4";
            this.efGroupBox4.Size = new System.Drawing.Size(976, 120);
            this.efGroupBox4.TabIndex = 9;
            this.efGroupBox4.Text = "订货规格信息";
            // 
            // len_div
            // 
            this.len_div.BackColor = System.Drawing.Color.Transparent;
            this.len_div.Location = new System.Drawing.Point(800, 16);
            this.len_div.Name = "len_div";
            this.len_div.TabIndex = 4;
            this.len_div.Text = "长度范围";
            this.len_div.CheckedChanged += new System.EventHandler(this.len_div_CheckedChanged);
            // 
            // width_div
            // 
            this.width_div.BackColor = System.Drawing.Color.Transparent;
            this.width_div.Location = new System.Drawing.Point(200, 16);
            this.width_div.Name = "width_div";
            this.width_div.Size = new System.Drawing.Size(80, 24);
            this.width_div.TabIndex = 3;
            this.width_div.Text = "宽度范围";
            this.width_div.CheckedChanged += new System.EventHandler(this.width_div_CheckedChanged);
            // 
            // width_min
            // 
            this.width_min.BackColor = System.Drawing.Color.Transparent;
            this.width_min.EFArrange = EF.ArrangeMode.Horizontal;
            this.width_min.EFCname = "订货宽度下限";
            this.width_min.EFEname = null;
            this.width_min.EFEnterText = "0";
            this.width_min.EFLeaveExpression = ".*";
            this.width_min.EFLen = 32767;
            this.width_min.EFType = EF.ValueType.Any;
            this.width_min.EFUpperCase = false;
            this.width_min.Location = new System.Drawing.Point(184, 64);
            this.width_min.Name = "width_min";
            this.width_min.Size = new System.Drawing.Size(144, 21);
            this.width_min.TabIndex = 2;
            // 
            // len_aim
            // 
            this.len_aim.BackColor = System.Drawing.Color.Transparent;
            this.len_aim.EFArrange = EF.ArrangeMode.Horizontal;
            this.len_aim.EFCname = "订货目标长度：";
            this.len_aim.EFEname = null;
            this.len_aim.EFEnterText = "0";
            this.len_aim.EFLeaveExpression = ".*";
            this.len_aim.EFLen = 32767;
            this.len_aim.EFType = EF.ValueType.Any;
            this.len_aim.EFUpperCase = false;
            this.len_aim.Location = new System.Drawing.Point(728, 40);
            this.len_aim.Name = "len_aim";
            this.len_aim.Size = new System.Drawing.Size(200, 21);
            this.len_aim.TabIndex = 1;
            // 
            // order_thick
            // 
            this.order_thick.BackColor = System.Drawing.Color.Transparent;
            this.order_thick.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_thick.EFCname = "订货厚度：";
            this.order_thick.EFEname = null;
            this.order_thick.EFEnterText = "0";
            this.order_thick.EFLeaveExpression = ".*";
            this.order_thick.EFLen = 32767;
            this.order_thick.EFType = EF.ValueType.Numeric;
            this.order_thick.EFUpperCase = false;
            this.order_thick.Location = new System.Drawing.Point(16, 24);
            this.order_thick.Name = "order_thick";
            this.order_thick.Size = new System.Drawing.Size(152, 21);
            this.order_thick.TabIndex = 0;
            // 
            // order_width
            // 
            this.order_width.BackColor = System.Drawing.Color.Transparent;
            this.order_width.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_width.EFCname = "订货宽度：";
            this.order_width.EFEname = null;
            this.order_width.EFEnterText = "0";
            this.order_width.EFLeaveExpression = ".*";
            this.order_width.EFLen = 32767;
            this.order_width.EFType = EF.ValueType.Any;
            this.order_width.EFUpperCase = false;
            this.order_width.Location = new System.Drawing.Point(192, 40);
            this.order_width.Name = "order_width";
            this.order_width.Size = new System.Drawing.Size(136, 21);
            this.order_width.TabIndex = 0;
            // 
            // order_min_len
            // 
            this.order_min_len.BackColor = System.Drawing.Color.Transparent;
            this.order_min_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_min_len.EFCname = "订货最小长度：";
            this.order_min_len.EFEname = null;
            this.order_min_len.EFEnterText = "0";
            this.order_min_len.EFLeaveExpression = ".*";
            this.order_min_len.EFLen = 32767;
            this.order_min_len.EFType = EF.ValueType.Any;
            this.order_min_len.EFUpperCase = false;
            this.order_min_len.Location = new System.Drawing.Point(728, 64);
            this.order_min_len.Name = "order_min_len";
            this.order_min_len.Size = new System.Drawing.Size(200, 21);
            this.order_min_len.TabIndex = 0;
            // 
            // order_max_len
            // 
            this.order_max_len.BackColor = System.Drawing.Color.Transparent;
            this.order_max_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_max_len.EFCname = "订货最大长度：";
            this.order_max_len.EFEname = null;
            this.order_max_len.EFEnterText = "0";
            this.order_max_len.EFLeaveExpression = ".*";
            this.order_max_len.EFLen = 32767;
            this.order_max_len.EFType = EF.ValueType.Any;
            this.order_max_len.EFUpperCase = false;
            this.order_max_len.Location = new System.Drawing.Point(728, 88);
            this.order_max_len.Name = "order_max_len";
            this.order_max_len.Size = new System.Drawing.Size(200, 21);
            this.order_max_len.TabIndex = 0;
            // 
            // order_wt
            // 
            this.order_wt.BackColor = System.Drawing.Color.Transparent;
            this.order_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_wt.EFCname = "订货重量：";
            this.order_wt.EFEname = null;
            this.order_wt.EFEnterText = "0";
            this.order_wt.EFLeaveExpression = ".*";
            this.order_wt.EFLen = 14;
            this.order_wt.EFType = EF.ValueType.Any;
            this.order_wt.EFUpperCase = false;
            this.order_wt.Location = new System.Drawing.Point(16, 56);
            this.order_wt.Name = "order_wt";
            this.order_wt.Size = new System.Drawing.Size(152, 21);
            this.order_wt.TabIndex = 0;
            // 
            // order_qty
            // 
            this.order_qty.BackColor = System.Drawing.Color.Transparent;
            this.order_qty.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_qty.EFCname = "订货数量：";
            this.order_qty.EFEname = null;
            this.order_qty.EFEnterText = "0";
            this.order_qty.EFLeaveExpression = ".*";
            this.order_qty.EFLen = 32767;
            this.order_qty.EFType = EF.ValueType.Any;
            this.order_qty.EFUpperCase = false;
            this.order_qty.Location = new System.Drawing.Point(360, 56);
            this.order_qty.Name = "order_qty";
            this.order_qty.Size = new System.Drawing.Size(152, 21);
            this.order_qty.TabIndex = 0;
            // 
            // order_num
            // 
            this.order_num.BackColor = System.Drawing.Color.Transparent;
            this.order_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_num.EFCname = "订货件数：";
            this.order_num.EFEname = null;
            this.order_num.EFEnterText = "0";
            this.order_num.EFLeaveExpression = ".*";
            this.order_num.EFLen = 32767;
            this.order_num.EFType = EF.ValueType.Any;
            this.order_num.EFUpperCase = false;
            this.order_num.Location = new System.Drawing.Point(360, 24);
            this.order_num.Name = "order_num";
            this.order_num.Size = new System.Drawing.Size(160, 21);
            this.order_num.TabIndex = 0;
            // 
            // freight_price
            // 
            this.freight_price.BackColor = System.Drawing.Color.Transparent;
            this.freight_price.EFArrange = EF.ArrangeMode.Horizontal;
            this.freight_price.EFCname = "运费单价：";
            this.freight_price.EFEname = null;
            this.freight_price.EFEnterText = "0";
            this.freight_price.EFLeaveExpression = ".*";
            this.freight_price.EFLen = 32767;
            this.freight_price.EFType = EF.ValueType.Any;
            this.freight_price.EFUpperCase = false;
            this.freight_price.Location = new System.Drawing.Point(16, 88);
            this.freight_price.Name = "freight_price";
            this.freight_price.Size = new System.Drawing.Size(152, 21);
            this.freight_price.TabIndex = 0;
            // 
            // sale_price
            // 
            this.sale_price.BackColor = System.Drawing.Color.Transparent;
            this.sale_price.EFArrange = EF.ArrangeMode.Horizontal;
            this.sale_price.EFCname = "销售单价：";
            this.sale_price.EFEname = null;
            this.sale_price.EFEnterText = "0";
            this.sale_price.EFLeaveExpression = ".*";
            this.sale_price.EFLen = 32767;
            this.sale_price.EFType = EF.ValueType.Any;
            this.sale_price.EFUpperCase = false;
            this.sale_price.Location = new System.Drawing.Point(360, 88);
            this.sale_price.Name = "sale_price";
            this.sale_price.Size = new System.Drawing.Size(152, 21);
            this.sale_price.TabIndex = 0;
            // 
            // delivy_wt_tol_plus
            // 
            this.delivy_wt_tol_plus.BackColor = System.Drawing.Color.Transparent;
            this.delivy_wt_tol_plus.EFArrange = EF.ArrangeMode.Horizontal;
            this.delivy_wt_tol_plus.EFCname = "订货重量正公差：";
            this.delivy_wt_tol_plus.EFEname = null;
            this.delivy_wt_tol_plus.EFEnterText = "0";
            this.delivy_wt_tol_plus.EFLeaveExpression = ".*";
            this.delivy_wt_tol_plus.EFLen = 14;
            this.delivy_wt_tol_plus.EFType = EF.ValueType.Any;
            this.delivy_wt_tol_plus.EFUpperCase = false;
            this.delivy_wt_tol_plus.Location = new System.Drawing.Point(536, 56);
            this.delivy_wt_tol_plus.Name = "delivy_wt_tol_plus";
            this.delivy_wt_tol_plus.Size = new System.Drawing.Size(176, 21);
            this.delivy_wt_tol_plus.TabIndex = 0;
            // 
            // delivy_wt_tol_minus
            // 
            this.delivy_wt_tol_minus.BackColor = System.Drawing.Color.Transparent;
            this.delivy_wt_tol_minus.EFArrange = EF.ArrangeMode.Horizontal;
            this.delivy_wt_tol_minus.EFCname = "订货重量负公差：";
            this.delivy_wt_tol_minus.EFEname = null;
            this.delivy_wt_tol_minus.EFEnterText = "0";
            this.delivy_wt_tol_minus.EFLeaveExpression = ".*";
            this.delivy_wt_tol_minus.EFLen = 14;
            this.delivy_wt_tol_minus.EFType = EF.ValueType.Any;
            this.delivy_wt_tol_minus.EFUpperCase = false;
            this.delivy_wt_tol_minus.Location = new System.Drawing.Point(536, 32);
            this.delivy_wt_tol_minus.Name = "delivy_wt_tol_minus";
            this.delivy_wt_tol_minus.Size = new System.Drawing.Size(176, 21);
            this.delivy_wt_tol_minus.TabIndex = 0;
            // 
            // width_max
            // 
            this.width_max.BackColor = System.Drawing.Color.Transparent;
            this.width_max.EFArrange = EF.ArrangeMode.Horizontal;
            this.width_max.EFCname = "订货宽度上限";
            this.width_max.EFEname = null;
            this.width_max.EFEnterText = "0";
            this.width_max.EFLeaveExpression = ".*";
            this.width_max.EFLen = 32767;
            this.width_max.EFType = EF.ValueType.Any;
            this.width_max.EFUpperCase = false;
            this.width_max.Location = new System.Drawing.Point(184, 88);
            this.width_max.Name = "width_max";
            this.width_max.Size = new System.Drawing.Size(144, 21);
            this.width_max.TabIndex = 2;
            // 
            // efGroupBox5
            // 
            this.efGroupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox5.Controls.Add(this.efLabel17);
            this.efGroupBox5.Controls.Add(this.order_delivy_date);
            this.efGroupBox5.Controls.Add(this.efLabel11);
            this.efGroupBox5.Controls.Add(this.trnp_code_act);
            this.efGroupBox5.Controls.Add(this.trnp_name_act);
            this.efGroupBox5.Controls.Add(this.efLabel13);
            this.efGroupBox5.Controls.Add(this.delivy_place_code_act);
            this.efGroupBox5.Controls.Add(this.delivy_place_name_act);
            this.efGroupBox5.Controls.Add(this.efLabel15);
            this.efGroupBox5.Controls.Add(this.private_route_code);
            this.efGroupBox5.Controls.Add(this.private_route_name);
            this.efGroupBox5.DockPadding.Bottom = 2;
            this.efGroupBox5.DockPadding.Left = 2;
            this.efGroupBox5.DockPadding.Right = 2;
            this.efGroupBox5.DockPadding.Top = 22;
            this.efGroupBox5.Location = new System.Drawing.Point(24, 480);
            this.efGroupBox5.Name = "efGroupBox5";
            this.efGroupBox5.Size = new System.Drawing.Size(976, 144);
            this.efGroupBox5.TabIndex = 10;
            this.efGroupBox5.Text = "交货要求信息";
            // 
            // efLabel17
            // 
            this.efLabel17.AutoSize = true;
            this.efLabel17.BackColor = System.Drawing.Color.Transparent;
            this.efLabel17.Location = new System.Drawing.Point(400, 32);
            this.efLabel17.Name = "efLabel17";
            this.efLabel17.Size = new System.Drawing.Size(79, 17);
            this.efLabel17.TabIndex = 8;
            this.efLabel17.Text = "合同交货期：";
            // 
            // order_delivy_date
            // 
            this.order_delivy_date.CustomFormat = "yyyyMMdd";
            this.order_delivy_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.order_delivy_date.Location = new System.Drawing.Point(496, 32);
            this.order_delivy_date.Name = "order_delivy_date";
            this.order_delivy_date.Size = new System.Drawing.Size(96, 21);
            this.order_delivy_date.TabIndex = 7;
            // 
            // efLabel11
            // 
            this.efLabel11.AutoSize = true;
            this.efLabel11.BackColor = System.Drawing.Color.Transparent;
            this.efLabel11.Location = new System.Drawing.Point(24, 32);
            this.efLabel11.Name = "efLabel11";
            this.efLabel11.Size = new System.Drawing.Size(91, 17);
            this.efLabel11.TabIndex = 6;
            this.efLabel11.Text = "运输方式代码：";
            // 
            // trnp_code_act
            // 
            this.trnp_code_act.EFCname = "";
            this.trnp_code_act.EFDropDown = true;
            this.trnp_code_act.Location = new System.Drawing.Point(120, 32);
            this.trnp_code_act.Name = "trnp_code_act";
            this.trnp_code_act.Size = new System.Drawing.Size(121, 20);
            this.trnp_code_act.TabIndex = 5;
            this.trnp_code_act.TabStop = false;
            this.trnp_code_act.EFDropDownEvent += new EF.EFDropDownEventHandler(this.efComboBox6_EFDropDownEvent);
            // 
            // trnp_name_act
            // 
            this.trnp_name_act.BackColor = System.Drawing.Color.Transparent;
            this.trnp_name_act.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.trnp_name_act.Location = new System.Drawing.Point(280, 32);
            this.trnp_name_act.Name = "trnp_name_act";
            this.trnp_name_act.Size = new System.Drawing.Size(88, 16);
            this.trnp_name_act.TabIndex = 2;
            this.trnp_name_act.Text = "SM23";
            // 
            // efLabel13
            // 
            this.efLabel13.AutoSize = true;
            this.efLabel13.BackColor = System.Drawing.Color.Transparent;
            this.efLabel13.Location = new System.Drawing.Point(24, 64);
            this.efLabel13.Name = "efLabel13";
            this.efLabel13.Size = new System.Drawing.Size(79, 17);
            this.efLabel13.TabIndex = 6;
            this.efLabel13.Text = "交货点代码：";
            // 
            // delivy_place_code_act
            // 
            this.delivy_place_code_act.EFCname = "";
            this.delivy_place_code_act.EFDropDown = true;
            this.delivy_place_code_act.Location = new System.Drawing.Point(120, 64);
            this.delivy_place_code_act.Name = "delivy_place_code_act";
            this.delivy_place_code_act.Size = new System.Drawing.Size(121, 20);
            this.delivy_place_code_act.TabIndex = 5;
            this.delivy_place_code_act.TabStop = false;
            this.delivy_place_code_act.EFDropDownEvent += new EF.EFDropDownEventHandler(this.delivy_place_code_act_EFDropDownEvent);
            // 
            // delivy_place_name_act
            // 
            this.delivy_place_name_act.BackColor = System.Drawing.Color.Transparent;
            this.delivy_place_name_act.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.delivy_place_name_act.Location = new System.Drawing.Point(280, 64);
            this.delivy_place_name_act.Name = "delivy_place_name_act";
            this.delivy_place_name_act.Size = new System.Drawing.Size(336, 16);
            this.delivy_place_name_act.TabIndex = 2;
            this.delivy_place_name_act.Text = "SM24";
            // 
            // efLabel15
            // 
            this.efLabel15.AutoSize = true;
            this.efLabel15.BackColor = System.Drawing.Color.Transparent;
            this.efLabel15.Location = new System.Drawing.Point(24, 96);
            this.efLabel15.Name = "efLabel15";
            this.efLabel15.Size = new System.Drawing.Size(79, 17);
            this.efLabel15.TabIndex = 6;
            this.efLabel15.Text = "专用线代码：";
            // 
            // private_route_code
            // 
            this.private_route_code.EFCname = "";
            this.private_route_code.EFDropDown = true;
            this.private_route_code.Location = new System.Drawing.Point(120, 96);
            this.private_route_code.Name = "private_route_code";
            this.private_route_code.Size = new System.Drawing.Size(121, 20);
            this.private_route_code.TabIndex = 5;
            this.private_route_code.TabStop = false;
            this.private_route_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.private_route_code_EFDropDownEvent);
            // 
            // private_route_name
            // 
            this.private_route_name.BackColor = System.Drawing.Color.Transparent;
            this.private_route_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.private_route_name.Location = new System.Drawing.Point(280, 96);
            this.private_route_name.Name = "private_route_name";
            this.private_route_name.Size = new System.Drawing.Size(336, 16);
            this.private_route_name.TabIndex = 2;
            this.private_route_name.Text = "SM25";
            // 
            // order_no_erp1
            // 
            this.order_no_erp1.BackColor = System.Drawing.Color.Transparent;
            this.order_no_erp1.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_no_erp1.EFCname = "合同号：";
            this.order_no_erp1.EFEname = null;
            this.order_no_erp1.EFEnterText = "";
            this.order_no_erp1.EFLeaveExpression = ".*";
            this.order_no_erp1.EFLen = 32767;
            this.order_no_erp1.EFType = EF.ValueType.Any;
            this.order_no_erp1.EFUpperCase = true;
            this.order_no_erp1.Location = new System.Drawing.Point(40, 64);
            this.order_no_erp1.Name = "order_no_erp1";
            this.order_no_erp1.Size = new System.Drawing.Size(224, 21);
            this.order_no_erp1.TabIndex = 11;
            // 
            // FormSM01
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.order_no_erp1);
            this.Controls.Add(this.efGroupBox5);
            this.Controls.Add(this.efGroupBox4);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Name = "FormSM01";
            this.Text = "合同录入";
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F6);
            this.Load += new System.EventHandler(this.FormSM01_Load);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F4);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F5);
            this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F7);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F3);
            this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSM01_EF_DO_F8);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.Controls.SetChildIndex(this.efGroupBox4, 0);
            this.Controls.SetChildIndex(this.efGroupBox5, 0);
            this.Controls.SetChildIndex(this.order_no_erp1, 0);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox3.ResumeLayout(false);
            this.efGroupBox4.ResumeLayout(false);
            this.efGroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void efComboBox1_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Each opening of the drop-down repeats this call with the value-set class, the combo
            // and the label that receives the name.
            Class1_sm.读取值集代码("OM06", this.order_cust_code, this.order_cust_cname);
        }

        private void efComboBox2_EFDropDownEvent(object sender, System.EventArgs e)
        {
            Class1_sm.读取值集代码("OM07", this.consign_user_code, this.consign_cust_cname);
        }

        private void efComboBox4_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Unlike the other combos, this one is filled from a literal SQL query through
            // Class1_sm.下拉列表, restricted to the two listed codes of class QM02.
            Class1_sm.下拉列表("select code , code_desc_1_content from tep0002 where code_class = 'QM02' and code in ( 'JE', 'JF') ", this.prod_code, this.prod_cname);
        }

        private void efComboBox5_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // The combo is hidden in the designer, so this handler only runs if the control is
            // made visible.
            Class1_sm.读取值集代码("QM01", this.prod_class_code, this.prod_class_desc);
        }

        private void efComboBox6_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Fills the transport code combo and its name label from value set SM23.
            Class1_sm.读取值集代码("SM23", this.trnp_code_act, this.trnp_name_act);
        }

        private void FormSM01_EF_DO_F2(object sender, EF.EF_Args e)
        {
            // Lookup is kept in its own method so that this handler only forwards to it.
            this.InqueryOperation();
        }


        /// <summary>
        /// Looks up one contract by the number in order_no_erp1 and, on a hit, loads it into every
        /// field through 结果赋值.
        /// </summary>
        private void InqueryOperation()
        {
            EIInfo inBlock = new EIInfo();
            // The request block has one column in row 1; the name must match what the sm01_inq
            // service reads.
            inBlock.SetColName(1, "order_no_erp");
            // The key is trimmed, so typed leading or trailing spaces do not affect the lookup.
            inBlock.SetColVal(1, "order_no_erp", this.order_no_erp1.EFEnterText.Trim());

            EIInfo outBlock = new EIInfo();
            // Synchronous remote call; the reply carries both the data blocks and a status read
            // through GetSys.
            outBlock = EITuxedo.CallService("sm01_inq", inBlock);
            EIInfo.eiinfo_sys eisys_er = new EIInfo.eiinfo_sys();
            eisys_er = outBlock.GetSys();

            // A flag of zero means the service succeeded; anything else shows the service message
            // prefixed by a failure text.
            if (eisys_er.flag == 0)
            {
                // A successful call can still return no rows, so the row count of the first block
                // separates "found" from "not found".
                if (outBlock.blk_info[0].Row != 0)
                {
                    this.结果赋值(outBlock);
                    // The status message is shown only after the fields are filled, so the user
                    // sees the service text for the loaded record.
                    this.EFMsgInfo = eisys_er.msg;
                }
                else
                {
                    // Fields are left untouched when nothing is found, so the previous record
                    // stays on screen.
                    this.EFMsgInfo = " 您查找的记录不存在,请重新操作。";
                }
            }
            else
                if (eisys_er.flag != 0)
                this.EFMsgInfo = " 查询失败! " + eisys_er.msg;

        }

        /// <summary>
        ///	赋值
        /// </summary>
        /// <param name="outBlock">返回的值</param>
        private void 结果赋值(EIInfo outBlock)
        {
            // Only the first returned row is read; any further rows in the reply are ignored.
            int m = 1;
            // Overwrites the current record key, so later paging, delete and finish calls act on
            // the record just loaded.
            order_no_erp.EFEnterText = outBlock.GetColVal(1, m, "order_no_erp");
            order_status.EFEnterText = outBlock.GetColVal(1, m, "order_status");
            contract_no.EFEnterText = outBlock.GetColVal(1, m, "contract_no");
            // Combos are set through Text, so the value appears even if their lists have not been
            // loaded yet.
            order_cust_code.Text = outBlock.GetColVal(1, m, "order_cust_code");
            order_cust_cname.Text = outBlock.GetColVal(1, m, "order_cust_cname");
            consign_user_code.Text = outBlock.GetColVal(1, m, "consign_user_code");
            consign_cust_cname.Text = outBlock.GetColVal(1, m, "consign_cust_cname");
            balance_user_code.Text = outBlock.GetColVal(1, m, "balance_user_code");
            balance_user_cname.Text = outBlock.GetColVal(1, m, "balance_user_cname");
            prod_code.Text = outBlock.GetColVal(1, m, "prod_code");
            prod_cname.Text = outBlock.GetColVal(1, m, "prod_cname");
            psc.EFEnterText = outBlock.GetColVal(1, m, "psc");
            prod_class_code.Text = outBlock.GetColVal(1, m, "prod_class_code");
            prod_class_desc.Text = outBlock.GetColVal(1, m, "prod_class_desc");
            std_sg_code.EFEnterText = outBlock.GetColVal(1, m, "std_sg_code");
            sg_sign.EFEnterText = outBlock.GetColVal(1, m, "sg_sign");
            sg_std.EFEnterText = outBlock.GetColVal(1, m, "sg_std");
            trim_flag.Text = outBlock.GetColVal(1, m, "trim_flag");
            order_thick.EFEnterText = outBlock.GetColVal(1, m, "order_thick");
            order_width.EFEnterText = outBlock.GetColVal(1, m, "order_width");
            order_min_len.EFEnterText = outBlock.GetColVal(1, m, "order_min_len");
            order_max_len.EFEnterText = outBlock.GetColVal(1, m, "order_max_len");
            order_wt.EFEnterText = outBlock.GetColVal(1, m, "order_wt");
            order_qty.EFEnterText = outBlock.GetColVal(1, m, "order_qty");
            order_num.EFEnterText = outBlock.GetColVal(1, m, "order_num");
            freight_price.EFEnterText = outBlock.GetColVal(1, m, "freight_price");
            sale_price.EFEnterText = outBlock.GetColVal(1, m, "sale_price");
            delivy_wt_tol_plus.EFEnterText = outBlock.GetColVal(1, m, "delivy_wt_tol_plus");
            delivy_wt_tol_minus.EFEnterText = outBlock.GetColVal(1, m, "delivy_wt_tol_minus");
            width_min.EFEnterText = outBlock.GetColVal(1, m, "width_min");
            width_max.EFEnterText = outBlock.GetColVal(1, m, "width_max");
            len_aim.EFEnterText = outBlock.GetColVal(1, m, "len_aim");
            #region// 宽度范围操作
            // The width mode comes from the reply as text; only exactly "1" selects range mode,
            // and any other value, including empty, selects a single width.
            if (outBlock.GetColVal(1, m, "width_div") == "1")
            {
                // Setting Checked fires CheckedChanged only when the value changes, so the
                // visibility lines below are repeated to keep the layout right when the box
                // already had this state.
                width_div.Checked = true;
                order_width.Visible = false;
                width_min.Visible = true;
                width_max.Visible = true;
            }
            else
            {
                width_div.Checked = false;
                order_width.Visible = true;
                width_min.Visible = false;
                width_max.Visible = false;
            }
            // Same rule for length: "1" shows the min/max pair, and anything else shows the target
            // length.
            if (outBlock.GetColVal(1, m, "len_div") == "1")
            {
                len_div.Checked = true;
                len_aim.Visible = false;
                order_min_len.Visible = true;
                order_max_len.Visible = true;
            }
            else
            {
                len_div.Checked = false;
                len_aim.Visible = true;
                order_min_len.Visible = false;
                order_max_len.Visible = false;
            }
            #endregion

            trnp_code_act.Text = outBlock.GetColVal(1, m, "trnp_code_act");
            trnp_name_act.Text = outBlock.GetColVal(1, m, "trnp_name_act");
            // An empty or badly formatted date makes ParseExact throw; the catch swallows it and
            // the picker keeps its previous date, which a later update would send.
            try
            {
                // new CultureInfo("") is the invariant culture, so parsing does not depend on the
                // machine's regional settings.
                order_delivy_date.Value = DateTime.ParseExact(outBlock.GetColVal(1, m, "order_delivy_date"), "yyyyMMdd", new CultureInfo(""));
            }
            catch
            { }
            delivy_place_code_act.Text = outBlock.GetColVal(1, m, "delivy_place_code_act");
            delivy_place_name_act.Text = outBlock.GetColVal(1, m, "delivy_place_name_act");
            private_route_code.Text = outBlock.GetColVal(1, m, "private_route_code");
            private_route_name.Text = outBlock.GetColVal(1, m, "private_route_name");

        }



        /// <summary>
        /// Pages forward: sends the loaded record number to sm01_inq_down and loads whatever single
        /// record the service returns.
        /// </summary>
        private void FormSM01_EF_DO_F8(object sender, EF.EF_Args e)
        {
            EIInfo inBlock = new EIInfo();
            inBlock.SetColName(1, "order_no_erp");
            // The key is the loaded record, not the search box, so paging continues from whatever
            // 结果赋值 last displayed.
            inBlock.SetColVal(1, "order_no_erp", this.order_no_erp.EFEnterText.Trim());

            EIInfo outBlock = new EIInfo();
            outBlock = EITuxedo.CallService("sm01_inq_down", inBlock);
            EIInfo.eiinfo_sys eisys_er = new EIInfo.eiinfo_sys();
            eisys_er = outBlock.GetSys();

            if (eisys_er.flag == 0)
            {
                // An empty successful reply is read as reaching the end, and the current record
                // stays displayed.
                if (outBlock.blk_info[0].Row != 0)
                {
                    this.结果赋值(outBlock);
                    this.EFMsgInfo = eisys_er.msg;
                }
                else
                {
                    this.EFMsgInfo = " 已经是最后记录，不能下翻";
                }
            }
            else
                if (eisys_er.flag != 0)
                this.EFMsgInfo = " 查询失败! " + eisys_er.msg;
        }

        /// <summary>
        /// Pages backward through sm01_inq_up, mirroring the forward handler; an empty reply is
        /// read as the first record.
        /// </summary>
        private void FormSM01_EF_DO_F7(object sender, EF.EF_Args e)
        {
            EIInfo inBlock = new EIInfo();
            inBlock.SetColName(1, "order_no_erp");
            inBlock.SetColVal(1, "order_no_erp", this.order_no_erp.EFEnterText.Trim());

            EIInfo outBlock = new EIInfo();
            outBlock = EITuxedo.CallService("sm01_inq_up", inBlock);
            EIInfo.eiinfo_sys eisys_er = new EIInfo.eiinfo_sys();
            eisys_er = outBlock.GetSys();

            if (eisys_er.flag == 0)
            {
                if (outBlock.blk_info[0].Row != 0)
                {
                    this.结果赋值(outBlock);
                    this.EFMsgInfo = eisys_er.msg;
                }
                else
                {
                    this.EFMsgInfo = " 已经是最前记录，不能上翻";
                }
            }
            else
                if (eisys_er.flag != 0)
                this.EFMsgInfo = " 查询失败! " + eisys_er.msg;
        }

        /// <summary>
        /// Insert: nothing is sent unless DateCheck passes, and DateCheck has already shown its own
        /// message box on failure.
        /// </summary>
        private void FormSM01_EF_DO_F3(object sender, EF.EF_Args e)
        {
            EI.EIInfo inBlock = new EI.EIInfo();
            if (!this.DateCheck())
            {
                return;
            }
            // WriteData fills the block and may also rewrite hidden min/max fields on the form
            // before the call.
            this.WriteData(inBlock);
            // The whole record is sent in row 1 of the block to sm01_ins.
            EIInfo outBlock = EITuxedo.CallService("sm01_ins", inBlock);
            EIInfo.eiinfo_sys eisys = outBlock.GetSys();
            // The two flag checks cover every case, so exactly one message is shown.
            if (eisys.flag == 0)
                this.EFMsgInfo = " 新增成功：" + eisys.msg;
            if (eisys.flag != 0)
                this.EFMsgInfo = " 新增失败! " + eisys.msg;
        }

        /// <summary>
        /// 数据合法性检查
        /// </summary>
        private bool DateCheck()
        {
            // Validates the form before insert or update, returning false after showing one
            // message box for the first problem found.
            try
            {
                // First pass: each non-empty numeric field is parsed only to trigger a
                // FormatException; for example "12a" jumps straight to the catch at the end.
                if (order_thick.EFEnterText.Trim() != "")
                    double.Parse(this.order_thick.EFEnterText);
                if (order_width.EFEnterText.Trim() != "")
                    double.Parse(this.order_width.EFEnterText);
                if (order_min_len.EFEnterText.Trim() != "")
                    double.Parse(this.order_min_len.EFEnterText);
                if (order_max_len.EFEnterText.Trim() != "")
                    double.Parse(this.order_max_len.EFEnterText);
                if (order_wt.EFEnterText.Trim() != "")
                    double.Parse(this.order_wt.EFEnterText);
                if (order_qty.EFEnterText.Trim() != "")
                    double.Parse(this.order_qty.EFEnterText);
                if (order_num.EFEnterText.Trim() != "")
                    double.Parse(this.order_num.EFEnterText);
                if (freight_price.EFEnterText.Trim() != "")
                    double.Parse(this.freight_price.EFEnterText);
                if (sale_price.EFEnterText.Trim() != "")
                    double.Parse(this.sale_price.EFEnterText);
                if (delivy_wt_tol_plus.EFEnterText.Trim() != "")
                    double.Parse(this.delivy_wt_tol_plus.EFEnterText);
                if (delivy_wt_tol_minus.EFEnterText.Trim() != "")
                    double.Parse(this.delivy_wt_tol_minus.EFEnterText);
                if (width_min.EFEnterText.Trim() != "")
                    double.Parse(this.width_min.EFEnterText);
                if (width_max.EFEnterText.Trim() != "")
                    double.Parse(this.width_max.EFEnterText);
                if (len_aim.EFEnterText.Trim() != "")
                    double.Parse(this.len_aim.EFEnterText);
            // Second pass parses without the emptiness test, so an empty required field also
            // throws and ends in the "必须为数字" message rather than a range message.
            if (double.Parse(this.order_thick.EFEnterText) <= 0)
            {
                MessageBox.Show("输入的订货厚度必须大于0，请重试。");
                return false;
            }
            // Only the fields visible in the current width mode get range checks; hidden ones were
            // only format-checked above, and only if non-empty.
            if (width_div.Checked)
            {
                if (double.Parse(this.width_min.EFEnterText) <= 0)
                {
                    MessageBox.Show("输入的订货宽度下限必须大于0，请重试。");
                    return false;
                }
                if (double.Parse(this.width_max.EFEnterText) <= 0)
                {
                    MessageBox.Show("输入的订货宽度上限必须大于0，请重试。");
                    return false;
                }
                // Equal bounds pass; for example min 1500 with max 1200 is rejected, while 1200
                // with 1200 is accepted.
                if (double.Parse(this.width_min.EFEnterText) > double.Parse(this.width_max.EFEnterText))
                {
                    MessageBox.Show("输入的订货最大宽度必须大于订货最小宽度，请重试。");
                    return false;
                }
            }
            else
            {
                if (double.Parse(this.order_width.EFEnterText) <= 0)
                {
                    MessageBox.Show("输入的订货宽度必须大于0，请重试。");
                    return false;
                }
            }
            // The length checks follow the same pattern, with the mode chosen by len_div.
            if (len_div.Checked)
            {
                if (double.Parse(this.order_min_len.EFEnterText) <= 0)
                {
                    MessageBox.Show("输入的订货最小长度必须大于等于0，请重试。");
                    return false;
                }
                if (double.Parse(this.order_max_len.EFEnterText) <= 0)
                {
                    MessageBox.Show("输入的订货最大长度必须大于等于0，请重试。");
                    return false;
                }
                // As with width, min greater than max is rejected and equal bounds pass.
                if (double.Parse(this.order_min_len.EFEnterText) > double.Parse(this.order_max_len.EFEnterText))
                {
                    MessageBox.Show("输入的订货最大长度必须大于订货最小长度，请重试。");
                    return false;
                }
            }
            else
            {
                if (double.Parse(this.len_aim.EFEnterText) <= 0)
                {
                    MessageBox.Show("输入的订货长度必须大于等于0，请重试。");
                    return false;
                }
            }
            // Weight must be strictly positive, while quantity, count, prices and tolerances below
            // only need to be at least zero, so 0 passes those.
            if (double.Parse(this.order_wt.EFEnterText) <= 0)
            {
                MessageBox.Show("输入的订货重量必须大于0，请重试。");
                return false;
            }
            if (double.Parse(this.order_qty.EFEnterText) < 0)
            {
                MessageBox.Show("输入的订货数量必须大于0，请重试。");
                return false;
            }
            if (double.Parse(this.order_num.EFEnterText) < 0)
            {
                MessageBox.Show("输入的订货件数必须大于0，请重试。");
                return false;
            }
            if (double.Parse(this.freight_price.EFEnterText) < 0)
            {
                MessageBox.Show("输入的运费单价必须大于0，请重试。");
                return false;
            }
            if (double.Parse(this.sale_price.EFEnterText) < 0)
            {
                MessageBox.Show("输入的销售单价必须大于0，请重试。");
                return false;
            }
            if (double.Parse(this.delivy_wt_tol_plus.EFEnterText) < 0)
            {
                MessageBox.Show("输入的正公差必须大于0，请重试。");
                return false;
            }
            if (double.Parse(this.delivy_wt_tol_minus.EFEnterText) < 0)
            {
                MessageBox.Show("输入的负公差必须大于0，请重试。");
                return false;
            }
            // Text fields are checked after the numeric ones; only the grade and the trim flag are
            // required to be non-blank.
            if (sg_sign.EFEnterText.Trim() == "")
            {
                MessageBox.Show("牌号不能为空，请重试。");
                return false;
            }
            if (trim_flag.Text.Trim() == "")
            {
                MessageBox.Show("切边标记不能为空，请重试。");
                return false;
            }
            }
            catch (Exception ee)
            {
                // Any exception from the parses above lands here, and the exception text is
                // appended to the message.
                MessageBox.Show("必须为数字，请重试。" + ee.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Packs every form value into row 1 of inBlock for the insert and update services; it
        /// always returns true, and both callers ignore the result.
        /// </summary>
        private bool WriteData(EIInfo inBlock)
        {
            // Column numbers are assigned in order by pre-incrementing i, so the 40 columns are
            // numbered 1 to 40 and inserting a name shifts every later number.
            int i = 0;
            inBlock.SetColName(++i, "order_no_erp");
            inBlock.SetColName(++i, "order_cust_code");
            inBlock.SetColName(++i, "order_cust_cname");
            inBlock.SetColName(++i, "consign_user_code");
            inBlock.SetColName(++i, "consign_cust_cname");
            inBlock.SetColName(++i, "balance_user_code");
            inBlock.SetColName(++i, "balance_user_cname");
            inBlock.SetColName(++i, "contract_no");
            inBlock.SetColName(++i, "prod_code");
            inBlock.SetColName(++i, "prod_cname");
            inBlock.SetColName(++i, "psc");
            inBlock.SetColName(++i, "prod_class_code");
            inBlock.SetColName(++i, "prod_class_desc");
            inBlock.SetColName(++i, "std_sg_code");
            inBlock.SetColName(++i, "sg_sign");
            inBlock.SetColName(++i, "sg_std");
            inBlock.SetColName(++i, "trim_flag");
            inBlock.SetColName(++i, "order_thick");
            inBlock.SetColName(++i, "order_width");
            inBlock.SetColName(++i, "order_min_len");
            inBlock.SetColName(++i, "order_max_len");
            inBlock.SetColName(++i, "order_wt");
            inBlock.SetColName(++i, "order_qty");
            inBlock.SetColName(++i, "order_num");
            inBlock.SetColName(++i, "freight_price");
            inBlock.SetColName(++i, "sale_price");
            inBlock.SetColName(++i, "delivy_wt_tol_plus");
            inBlock.SetColName(++i, "delivy_wt_tol_minus");

            inBlock.SetColName(++i, "width_min");
            inBlock.SetColName(++i, "width_max");
            inBlock.SetColName(++i, "len_aim");
            inBlock.SetColName(++i, "width_div");
            inBlock.SetColName(++i, "len_div");


            inBlock.SetColName(++i, "trnp_code_act");
            inBlock.SetColName(++i, "trnp_name_act");
            inBlock.SetColName(++i, "order_delivy_date");
            inBlock.SetColName(++i, "delivy_place_code_act");
            inBlock.SetColName(++i, "delivy_place_name_act");
            inBlock.SetColName(++i, "private_route_code");
            inBlock.SetColName(++i, "private_route_name");

            // Values are set by column name, so their order here need not match the naming order
            // above.
            inBlock.SetColVal(1, "order_no_erp", this.order_no_erp.EFEnterText);
            inBlock.SetColVal(1, "order_cust_code", this.order_cust_code.Text);
            inBlock.SetColVal(1, "order_cust_cname", this.order_cust_cname.Text);
            inBlock.SetColVal(1, "consign_user_code", this.consign_user_code.Text);
            inBlock.SetColVal(1, "consign_cust_cname", this.consign_cust_cname.Text);
            inBlock.SetColVal(1, "balance_user_code", this.balance_user_code.Text);
            inBlock.SetColVal(1, "balance_user_cname", this.balance_user_cname.Text);
            inBlock.SetColVal(1, "contract_no", this.contract_no.EFEnterText);
            inBlock.SetColVal(1, "prod_code", this.prod_code.Text);
            inBlock.SetColVal(1, "prod_cname", this.prod_cname.Text);
            inBlock.SetColVal(1, "psc", this.psc.EFEnterText);
            inBlock.SetColVal(1, "prod_class_code", this.prod_class_code.Text);
            inBlock.SetColVal(1, "prod_class_desc", this.prod_class_desc.Text);
            inBlock.SetColVal(1, "std_sg_code", this.std_sg_code.EFEnterText);
            inBlock.SetColVal(1, "sg_sign", this.sg_sign.EFEnterText);
            inBlock.SetColVal(1, "sg_std", this.sg_std.EFEnterText);
            inBlock.SetColVal(1, "trim_flag", this.trim_flag.Text);
            // Runs before the min/max and width values are written below, so copied values are the
            // ones sent.
            if (len_div.Checked)
                inBlock.SetColVal(1, "len_div", "1");
            else
            {
                inBlock.SetColVal(1, "len_div", "0");
                // In single-length mode the target length becomes both bounds; for example len_aim
                // 6000 sends min 6000 and max 6000. This also overwrites the hidden fields on the
                // form.
                order_min_len.EFEnterText = len_aim.EFEnterText;
                order_max_len.EFEnterText = len_aim.EFEnterText;
            }
            if (width_div.Checked)
                inBlock.SetColVal(1, "width_div", "1");
            else
            {
                inBlock.SetColVal(1, "width_div", "0");
                // In single-width mode order_width likewise becomes both width bounds, replacing
                // whatever the hidden fields held.
                width_min.EFEnterText = order_width.EFEnterText;
                width_max.EFEnterText = order_width.EFEnterText;
            }
            inBlock.SetColVal(1, "order_thick", this.order_thick.EFEnterText);
            inBlock.SetColVal(1, "order_width", this.order_width.EFEnterText);
            inBlock.SetColVal(1, "order_min_len", this.order_min_len.EFEnterText);
            inBlock.SetColVal(1, "order_max_len", this.order_max_len.EFEnterText);
            inBlock.SetColVal(1, "order_wt", this.order_wt.EFEnterText);
            inBlock.SetColVal(1, "order_qty", this.order_qty.EFEnterText);
            inBlock.SetColVal(1, "order_num", this.order_num.EFEnterText);
            inBlock.SetColVal(1, "freight_price", this.freight_price.EFEnterText);
            inBlock.SetColVal(1, "sale_price", this.sale_price.EFEnterText);
            inBlock.SetColVal(1, "delivy_wt_tol_plus", this.delivy_wt_tol_plus.EFEnterText);
            inBlock.SetColVal(1, "delivy_wt_tol_minus", this.delivy_wt_tol_minus.EFEnterText);
            inBlock.SetColVal(1, "width_min", this.width_min.EFEnterText);
            inBlock.SetColVal(1, "width_max", this.width_max.EFEnterText);
            inBlock.SetColVal(1, "len_aim", this.len_aim.EFEnterText);
            inBlock.SetColVal(1, "trnp_code_act", this.trnp_code_act.Text);
            inBlock.SetColVal(1, "trnp_name_act", this.trnp_name_act.Text);
            // Formatted with the same yyyyMMdd pattern that 结果赋值 parses.
            inBlock.SetColVal(1, "order_delivy_date", order_delivy_date.Value.ToString("yyyyMMdd"));
            inBlock.SetColVal(1, "delivy_place_code_act", this.delivy_place_code_act.Text);
            inBlock.SetColVal(1, "delivy_place_name_act", this.delivy_place_name_act.Text);
            inBlock.SetColVal(1, "private_route_code", this.private_route_code.Text);
            inBlock.SetColVal(1, "private_route_name", this.private_route_name.Text);
            return true;
        }

        /// <summary>
        /// Update: the same validation and packing as insert, sent to sm01_upd, so the service
        /// receives the same 40 columns.
        /// </summary>
        private void FormSM01_EF_DO_F4(object sender, EF.EF_Args e)
        {
            EIInfo inBlock = new EIInfo();
            if (!this.DateCheck())
            {
                return;
            }
            this.WriteData(inBlock);

            EIInfo outBlock = EITuxedo.CallService("sm01_upd", inBlock);
            EIInfo.eiinfo_sys eisys = outBlock.GetSys();
            if (eisys.flag == 0)
                this.EFMsgInfo = " 修改成功：" + eisys.msg;
            if (eisys.flag != 0)
                this.EFMsgInfo = " 修改失败! " + eisys.msg;
        }

        /// <summary>
        /// Delete keyed only by the trimmed loaded record number; the form fields are left as they
        /// are afterward.
        /// </summary>
        private void FormSM01_EF_DO_F5(object sender, EF.EF_Args e)
        {
            EIInfo inBlock = new EIInfo();
            inBlock.SetColName(1, "order_no_erp");
            inBlock.SetColVal(1, "order_no_erp", this.order_no_erp.EFEnterText.Trim());

            EIInfo outBlock = new EIInfo();
            outBlock = EITuxedo.CallService("sm01_del", inBlock);
            EIInfo.eiinfo_sys eisys_er = new EIInfo.eiinfo_sys();
            eisys_er = outBlock.GetSys();

            if (eisys_er.flag == 0)
                this.EFMsgInfo = " 删除成功：" + eisys_er.msg;
            if (eisys_er.flag != 0)
                this.EFMsgInfo = " 删除失败! " + eisys_er.msg;



        }

        /// <summary>
        /// Sends the loaded record number to sm01_end, under the column name order_no rather than
        /// order_no_erp.
        /// </summary>
        private void FormSM01_EF_DO_F6(object sender, EF.EF_Args e)
        {
            EIInfo inBlock = new EIInfo();
            inBlock.SetColName(1, "order_no");
            inBlock.SetColVal(1, "order_no", this.order_no_erp.EFEnterText.Trim());

            EIInfo outBlock = new EIInfo();
            outBlock = EITuxedo.CallService("sm01_end", inBlock);
            EIInfo.eiinfo_sys eisys_er = new EIInfo.eiinfo_sys();
            eisys_er = outBlock.GetSys();

            if (eisys_er.flag == 0)
                this.EFMsgInfo = " 合同完成处理成功：" + eisys_er.msg;
            if (eisys_er.flag != 0)
                this.EFMsgInfo = " 合同完成处理失败! " + eisys_er.msg;
        }

        private void delivy_place_code_act_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Fills the delivery place combo and its name label from value set SM24.
            Class1_sm.读取值集代码("SM24", this.delivy_place_code_act, this.delivy_place_name_act);
        }

        private void private_route_code_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Fills the private route combo and its name label from value set SM25.
            Class1_sm.读取值集代码("SM25", this.private_route_code, this.private_route_name);
        }

        private void balance_user_code_EFDropDownEvent(object sender, System.EventArgs e)
        {
            // Uses the same value set, OM06, as the ordering customer combo.
            Class1_sm.读取值集代码("OM06", this.balance_user_code, this.balance_user_cname);
        }

        private void trim_flag_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Called on every mouse press on the combo, and uses the overload without a name
            // label, since trim_flag has no description field.
            Class1_sm.读取值集代码("QM05", this.trim_flag);
        }

        /// <summary>
        /// Switches between single width and a width range; the values in the hidden fields are
        /// kept, not cleared.
        /// </summary>
        private void width_div_CheckedChanged(object sender, System.EventArgs e)
        {
            if (width_div.Checked)
            {
                order_width.Visible = false;
                width_min.Visible = true;
                width_max.Visible = true;
            }
            else
            {
                order_width.Visible = true;
                width_min.Visible = false;
                width_max.Visible = false;
            }

        }

        /// <summary>
        /// Same switch for length: the checked box shows the min/max pair and hides the target
        /// length.
        /// </summary>
        private void len_div_CheckedChanged(object sender, System.EventArgs e)
        {
            if (len_div.Checked)
            {
                len_aim.Visible = false;
                order_min_len.Visible = true;
                order_max_len.Visible = true;
            }
            else
            {
                len_aim.Visible = true;
                order_min_len.Visible = false;
                order_max_len.Visible = false;
            }
        }

        /// <summary>
        /// Needed because CheckedChanged does not fire for the designer's initial unchecked state,
        /// so without this all width and length fields would start visible.
        /// </summary>
        private void FormSM01_Load(object sender, System.EventArgs e)
        {
            #region// 宽度范围操作
            if (width_div.Checked)
            {
                order_width.Visible = false;
                width_min.Visible = true;
                width_max.Visible = true;
            }
            else
            {
                order_width.Visible = true;
                width_min.Visible = false;
                width_max.Visible = false;
            }
            if (len_div.Checked)
            {
                len_aim.Visible = false;
                order_min_len.Visible = true;
                order_max_len.Visible = true;
            }
            else
            {
                len_aim.Visible = true;
                order_min_len.Visible = false;
                order_max_len.Visible = false;
            }
            #endregion
        }

    }
}
