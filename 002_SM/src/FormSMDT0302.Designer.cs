namespace SM
{
	partial class FormSMDT0302
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFGrid efGrid1;
		private EF.EFLabel efLabel5;
		private EF.EFLabel efLabel8;
		private EF.EFLabel efLabel7;
		private EF.EFLabel efLabel4;
		private EF.EFLabel efLabel3;
		private EF.EFLabel efLabel2;
		private EF.EFLabel efLabel1;
		private EF.EFLabel efLabel10;
		private EF.EFLabel efLabel9;
		private EF.EFLabel efLabel11;
		private EF.EFLabel efLabel12;
		private EF.EFLabel efLabel13;
		private EF.EFLabel efLabel14;
		private EF.EFLabel efLZpfs;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efLabel13 = new EF.EFLabel();
            this.efLabel14 = new EF.EFLabel();
            this.efLabel10 = new EF.EFLabel();
            this.efLabel9 = new EF.EFLabel();
            this.efLabel11 = new EF.EFLabel();
            this.efLabel12 = new EF.EFLabel();
            this.efLabel8 = new EF.EFLabel();
            this.efLabel7 = new EF.EFLabel();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabel4 = new EF.EFLabel();
            this.efLabel3 = new EF.EFLabel();
            this.efLabel2 = new EF.EFLabel();
            this.efLabel1 = new EF.EFLabel();
            this.efLZpfs = new EF.EFLabel();
            this.efLabel5 = new EF.EFLabel();
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efLabelText3 = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox2.SuspendLayout();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efLabel13);
            this.efGroupBox2.Controls.Add(this.efLabel14);
            this.efGroupBox2.Controls.Add(this.efLabel10);
            this.efGroupBox2.Controls.Add(this.efLabel9);
            this.efGroupBox2.Controls.Add(this.efLabel11);
            this.efGroupBox2.Controls.Add(this.efLabel12);
            this.efGroupBox2.Controls.Add(this.efLabel8);
            this.efGroupBox2.Controls.Add(this.efLabel7);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(32, 168);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(944, 88);
            this.efGroupBox2.TabIndex = 7;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "单记录显示区";
            // 
            // efLabel13
            // 
            this.efLabel13.BackColor = System.Drawing.Color.Transparent;
            this.efLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel13.Location = new System.Drawing.Point(828, 40);
            this.efLabel13.Name = "efLabel13";
            this.efLabel13.TabIndex = 19;
            // 
            // efLabel14
            // 
            this.efLabel14.BackColor = System.Drawing.Color.Transparent;
            this.efLabel14.Location = new System.Drawing.Point(712, 40);
            this.efLabel14.Name = "efLabel14";
            this.efLabel14.TabIndex = 18;
            this.efLabel14.Text = "已组批件数";
            // 
            // efLabel10
            // 
            this.efLabel10.BackColor = System.Drawing.Color.Transparent;
            this.efLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel10.Location = new System.Drawing.Point(596, 40);
            this.efLabel10.Name = "efLabel10";
            this.efLabel10.TabIndex = 17;
            // 
            // efLabel9
            // 
            this.efLabel9.BackColor = System.Drawing.Color.Transparent;
            this.efLabel9.Location = new System.Drawing.Point(480, 40);
            this.efLabel9.Name = "efLabel9";
            this.efLabel9.TabIndex = 16;
            this.efLabel9.Text = "已组批量";
            // 
            // efLabel11
            // 
            this.efLabel11.BackColor = System.Drawing.Color.Transparent;
            this.efLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel11.Location = new System.Drawing.Point(364, 40);
            this.efLabel11.Name = "efLabel11";
            this.efLabel11.TabIndex = 15;
            // 
            // efLabel12
            // 
            this.efLabel12.BackColor = System.Drawing.Color.Transparent;
            this.efLabel12.Location = new System.Drawing.Point(248, 40);
            this.efLabel12.Name = "efLabel12";
            this.efLabel12.TabIndex = 14;
            this.efLabel12.Text = "待组批件数";
            // 
            // efLabel8
            // 
            this.efLabel8.BackColor = System.Drawing.Color.Transparent;
            this.efLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel8.Location = new System.Drawing.Point(120, 40);
            this.efLabel8.Name = "efLabel8";
            this.efLabel8.Size = new System.Drawing.Size(112, 23);
            this.efLabel8.TabIndex = 13;
            // 
            // efLabel7
            // 
            this.efLabel7.BackColor = System.Drawing.Color.Transparent;
            this.efLabel7.Location = new System.Drawing.Point(16, 40);
            this.efLabel7.Name = "efLabel7";
            this.efLabel7.TabIndex = 12;
            this.efLabel7.Text = "待组批量";
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabel4);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.Controls.Add(this.efLabel2);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.efLZpfs);
            this.efGroupBox1.Controls.Add(this.efLabel5);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(32, 64);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(944, 80);
            this.efGroupBox1.TabIndex = 6;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // efLabel4
            // 
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel4.Location = new System.Drawing.Point(424, 32);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.TabIndex = 13;
            // 
            // efLabel3
            // 
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.Location = new System.Drawing.Point(296, 32);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.TabIndex = 12;
            this.efLabel3.Text = "运输方式";
            // 
            // efLabel2
            // 
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLabel2.Location = new System.Drawing.Point(719, 32);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.TabIndex = 11;
            // 
            // efLabel1
            // 
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(580, 32);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.TabIndex = 10;
            this.efLabel1.Text = "合同号";
            // 
            // efLZpfs
            // 
            this.efLZpfs.BackColor = System.Drawing.Color.Transparent;
            this.efLZpfs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.efLZpfs.Location = new System.Drawing.Point(136, 32);
            this.efLZpfs.Name = "efLZpfs";
            this.efLZpfs.Size = new System.Drawing.Size(104, 23);
            this.efLZpfs.TabIndex = 9;
            // 
            // efLabel5
            // 
            this.efLabel5.BackColor = System.Drawing.Color.Transparent;
            this.efLabel5.Location = new System.Drawing.Point(24, 32);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(72, 23);
            this.efLabel5.TabIndex = 8;
            this.efLabel5.Text = "组批方式";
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
            this.efGroupBox3.Location = new System.Drawing.Point(32, 272);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(944, 360);
            this.efGroupBox3.TabIndex = 8;
            this.efGroupBox3.TabStop = false;
            this.efGroupBox3.Text = "多记录显示区";
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText3.EFCname = "件数：";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.String;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(400, 328);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(136, 21);
            this.efLabelText3.TabIndex = 7;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText2.EFCname = "支数：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.String;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(224, 328);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(136, 21);
            this.efLabelText2.TabIndex = 6;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText1.EFCname = "重量：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.String;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(48, 328);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(136, 21);
            this.efLabelText1.TabIndex = 5;
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "11,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType" +
    ":System.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check" +
    "_option\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixe" +
    "d:CenterCenter;ImageAlign:CenterCenter;}\t2{Width:61;Name:\"stock_code\";Caption:" +
    "\"库区\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t3{Width:93;Name:\"cust_ma" +
    "t_no\";Caption:\"材料号\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t4{Width" +
    ":65;Name:\"stock_room_no\";Caption:\"库位号\";AllowEditing:False;TextAlignFixed:Ce" +
    "nterCenter;}\t5{Width:105;Name:\"ready_time\";Caption:\"准发时间\";AllowEditing:False;" +
    "TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t6{Width:79;Name:\"mat_net_w" +
    "t\";Caption:\"待/已组批量\";AllowEditing:False;TextAlignFixed:CenterCenter;}\t7{Width" +
    ":36;Name:\"mat_num\";Caption:\"张数（支数）\";AllowEditing:False;TextAlignFixed:Ce" +
    "nterCenter;}\t8{Name:\"cust_mat_specs\";Caption:\"规格\";TextAlignFixed:CenterCenter;" +
    "}\t9{Width:88;Name:\"sg_sign\";Caption:\"牌号\";TextAlign:CenterCenter;TextAlignFix" +
    "ed:CenterCenter;}\t10{Width:100;Name:\"prod_cname\";Caption:\"产品名称\";AllowEditing" +
    ":False;TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 11;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 10;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(8, 24);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(920, 280);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,B" +
    "oth;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor" +
    ":Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackCo" +
    "lor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Blac" +
    "k;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubt" +
    "otal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDar" +
    "kDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tS" +
    "ubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:Control" +
    "DarkDark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 4;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // FormSMDT0302
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDT0302";
            this.Text = "资源组批及调整（材料）";
            this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDT0302_EF_START_FORM_BY_EF);
            this.Load += new System.EventHandler(this.FormSMDT0302_Load);
            this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0302_EF_CANCEL_DO_F3);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0302_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT0302_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
