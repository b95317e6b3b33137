namespace SM
{
    /// <summary>
    /// Summary description for FormSMDFQUER.
    /// </summary>
    public partial class FormSMDFQUER : EF.EFForm
    {
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabel sub_system_num;
        private EF.EFButton efButton1;
        private EF.EFLabel efLabel1;
        private EF.EFComboBox system_name;
        private EF.EFGrid efGrid1;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFRichTextBox efRichTextBox1;
        private EF.EFGrid efGrid2;
        private EF.EFLabelText key1;
        private EF.EFLabelText key2;
        private EF.EFLabelText key3;
        private EF.EFLabelText key4;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormSMDFQUER()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSMDFQUER));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.key1 = new EF.EFLabelText();
            this.sub_system_num = new EF.EFLabel();
            this.efButton1 = new EF.EFButton();
            this.efLabel1 = new EF.EFLabel();
            this.system_name = new EF.EFComboBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.key2 = new EF.EFLabelText();
            this.key3 = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efRichTextBox1 = new EF.EFRichTextBox();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.key4 = new EF.EFLabelText();
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.key4);
            this.efGroupBox1.Controls.Add(this.key1);
            this.efGroupBox1.Controls.Add(this.sub_system_num);
            this.efGroupBox1.Controls.Add(this.efButton1);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.system_name);
            this.efGroupBox1.Controls.Add(this.efGrid1);
            this.efGroupBox1.Controls.Add(this.key2);
            this.efGroupBox1.Controls.Add(this.key3);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(12, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(992, 200);
            this.efGroupBox1.TabIndex = 7;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "EQ查询";
            // 
            // key1
            // 
            this.key1.BackColor = System.Drawing.Color.Transparent;
            this.key1.EFArrange = EF.ArrangeMode.Horizontal;
            this.key1.EFCname = "条件1";
            this.key1.EFEname = null;
            this.key1.EFEnterText = "";
            this.key1.EFLeaveExpression = ".*";
            this.key1.EFLen = 32767;
            this.key1.EFType = EF.ValueType.Character;
            this.key1.EFUpperCase = false;
            this.key1.Location = new System.Drawing.Point(360, 32);
            this.key1.Name = "key1";
            this.key1.Size = new System.Drawing.Size(144, 21);
            this.key1.TabIndex = 5;
            // 
            // sub_system_num
            // 
            this.sub_system_num.BackColor = System.Drawing.Color.Transparent;
            this.sub_system_num.Location = new System.Drawing.Point(184, 32);
            this.sub_system_num.Name = "sub_system_num";
            this.sub_system_num.Size = new System.Drawing.Size(40, 24);
            this.sub_system_num.TabIndex = 4;
            // 
            // efButton1
            // 
            this.efButton1.BackColor = System.Drawing.Color.FromArgb(0, 236, 233, 216);
            this.efButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton1.EnabledEx = false;
            this.efButton1.FnNo = 0;
            this.efButton1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.efButton1.Hint = "";
            this.efButton1.Image = ((System.Drawing.Image)(resources.GetObject("efButton1.Image")));
            this.efButton1.Location = new System.Drawing.Point(248, 32);
            this.efButton1.Name = "efButton1";
            this.efButton1.Size = new System.Drawing.Size(104, 24);
            this.efButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton1.TabIndex = 3;
            this.efButton1.TabStop = false;
            this.efButton1.Text = "查询";
            this.efButton1.Click += new System.EventHandler(this.efButton1_Click);
            // 
            // efLabel1
            // 
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(24, 32);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(72, 24);
            this.efLabel1.TabIndex = 2;
            this.efLabel1.Text = "子系统名称";
            // 
            // system_name
            // 
            this.system_name.EFCname = "";
            this.system_name.EFDropDown = true;
            this.system_name.Location = new System.Drawing.Point(104, 32);
            this.system_name.Name = "system_name";
            this.system_name.Size = new System.Drawing.Size(64, 20);
            this.system_name.TabIndex = 1;
            this.system_name.EFDropDownEvent += new EF.EFDropDownEventHandler(this.system_name_EFDropDownEvent);
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "5,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
                "stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
                "ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFix" +
                "ed:CenterCenter;ImageAlign:CenterCenter;}\t2{Width:65;Name:\"system_name\";Captio" +
                "n:\"子系统名\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t3{Width:67;Name:" +
                "\"sub_system_num\";Caption:\"子系统序号\";AllowEditing:False;TextAlignFixed:Cente" +
                "rCenter;}\t4{Width:708;Name:\"sub_system_desc\";Caption:\"查询条件配置描述\";AllowEdi" +
                "ting:False;TextAlignFixed:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = ((System.Int16) (0));
            this.efGrid1.EFCols = ((System.Int16) (5));
            this.efGrid1.EFRows = ((System.Int16) (2));
            this.efGrid1.EFUserCols = ((System.Int16) (4));
            this.efGrid1.EFUserRows = ((System.Int16) (1));
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(24, 64);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(944, 120);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 0;
            this.efGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.efGrid1_MouseDown);
            // 
            // key2
            // 
            this.key2.BackColor = System.Drawing.Color.Transparent;
            this.key2.EFArrange = EF.ArrangeMode.Horizontal;
            this.key2.EFCname = "条件2";
            this.key2.EFEname = null;
            this.key2.EFEnterText = "";
            this.key2.EFLeaveExpression = ".*";
            this.key2.EFLen = 32767;
            this.key2.EFType = EF.ValueType.Character;
            this.key2.EFUpperCase = false;
            this.key2.Location = new System.Drawing.Point(504, 32);
            this.key2.Name = "key2";
            this.key2.Size = new System.Drawing.Size(144, 21);
            this.key2.TabIndex = 5;
            // 
            // key3
            // 
            this.key3.BackColor = System.Drawing.Color.Transparent;
            this.key3.EFArrange = EF.ArrangeMode.Horizontal;
            this.key3.EFCname = "条件3";
            this.key3.EFEname = null;
            this.key3.EFEnterText = "";
            this.key3.EFLeaveExpression = ".*";
            this.key3.EFLen = 32767;
            this.key3.EFType = EF.ValueType.Character;
            this.key3.EFUpperCase = false;
            this.key3.Location = new System.Drawing.Point(648, 32);
            this.key3.Name = "key3";
            this.key3.Size = new System.Drawing.Size(144, 21);
            this.key3.TabIndex = 5;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efRichTextBox1);
            this.efGroupBox2.Controls.Add(this.efGrid2);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(12, 264);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(992, 360);
            this.efGroupBox2.TabIndex = 8;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "标题测试";
            // 
            // efRichTextBox1
            // 
            this.efRichTextBox1.Location = new System.Drawing.Point(16, 112);
            this.efRichTextBox1.Name = "efRichTextBox1";
            this.efRichTextBox1.Size = new System.Drawing.Size(944, 88);
            this.efRichTextBox1.TabIndex = 1;
            this.efRichTextBox1.Text = "efRichTextBox1";
            this.efRichTextBox1.Visible = false;
            // 
            // efGrid2
            // 
            this.efGrid2.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid2.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
                "stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opt" +
                "ion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFix" +
                "ed:CenterCenter;ImageAlign:CenterCenter;}\t";
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = ((System.Int16) (0));
            this.efGrid2.EFCols = ((System.Int16) (3));
            this.efGrid2.EFRows = ((System.Int16) (2));
            this.efGrid2.EFUserCols = ((System.Int16) (2));
            this.efGrid2.EFUserRows = ((System.Int16) (1));
            this.efGrid2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid2.Location = new System.Drawing.Point(24, 32);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(944, 312);
            this.efGrid2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.efGrid2.TabIndex = 0;
           // 
            // key4
            // 
            this.key4.BackColor = System.Drawing.Color.Transparent;
            this.key4.EFArrange = EF.ArrangeMode.Horizontal;
            this.key4.EFCname = "条件4";
            this.key4.EFEname = null;
            this.key4.EFEnterText = "";
            this.key4.EFLeaveExpression = ".*";
            this.key4.EFLen = 32767;
            this.key4.EFType = EF.ValueType.Character;
            this.key4.EFUpperCase = false;
            this.key4.Location = new System.Drawing.Point(800, 32);
            this.key4.Name = "key4";
            this.key4.Size = new System.Drawing.Size(144, 21);
            this.key4.TabIndex = 6;
            // 
            // FormSMDFQUER
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDFQUER";
            this.Text = "动态查询";
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFQUER_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFQUER_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.efGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
