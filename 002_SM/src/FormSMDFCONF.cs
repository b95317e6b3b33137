/*
 * Lets a user list, add, edit and delete saved SQL configurations for a two-character subsystem
 * code, and test-run SQL through a server service. F2 calls p_query to fill efGrid1 from
 * "smeq01_inq". Clicking a row copies its keys into the header fields, and p_query_desc loads the
 * stored SQL into rtbSqlStatement. F3, F4 and F5 send insert, update and delete requests and call
 * p_query again when the flag is not negative. The Execute button, or F9 in the text box, passes
 * the text to Execute on a thread-pool thread, and EndExecute shows the reply in gridResult on the
 * UI thread.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using EF;
using C1.Win.C1FlexGrid;

namespace SM
{
	/// <summary>
	/// 动态查询查询配置
	/// </summary>
	public class FormSMDFCONF : EFForm
	{
		private System.Windows.Forms.Panel pnlUpper;
		private EF.EFRichTextBox rtbSqlStatement;
		private EF.EFGrid gridResult;
		private EF.EFGroupBox efGroupBox1;
		/// <summary>
		/// Although it is a label, its Text holds the selected configuration's number, which
		/// p_query_desc and F4 send as a key.
		/// </summary>
		private EF.EFLabel sub_system_num;
		private EF.EFLabelText sub_system_desc;
		private EF.EFLabel efLabel1;
		private EF.EFComboBox system_name;
		private EF.EFGrid efGrid1;
		/// <summary>
		/// Animates from BeginExecute until EndExecute stops it.
		/// </summary>
		private EQ.Comet comet1;
		private EF.EFButton btnExecute;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSMDFCONF()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSMDFCONF));
			this.gridResult = new EF.EFGrid(this.components);
			this.rtbSqlStatement = new EF.EFRichTextBox();
			this.pnlUpper = new System.Windows.Forms.Panel();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.sub_system_num = new EF.EFLabel();
			this.sub_system_desc = new EF.EFLabelText();
			this.efLabel1 = new EF.EFLabel();
			this.system_name = new EF.EFComboBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.comet1 = new EQ.Comet();
			this.btnExecute = new EF.EFButton();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.splitter2 = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
			this.efGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridResult
			// 
			this.gridResult.BackColor = System.Drawing.SystemColors.Window;
			this.gridResult.ColumnInfo = "2,1,0,0,0,125,Columns:0{Width:29;}\t1{Width:57;Name:\"check_option\";Caption:\"选择\"" +
				";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:CenterCenter;ImageAl" +
				"ign:CenterCenter;}\t";
			this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridResult.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.gridResult.EFAllowMenu = true;
			this.gridResult.EFAllowMenuChoice = true;
			this.gridResult.EFAllowMenuChoiceAll = true;
			this.gridResult.EFAllowMenuNew = true;
			this.gridResult.EFAllowMenuSaveAs = true;
			this.gridResult.EFChoiceCount = 0;
			this.gridResult.EFCols = 2;
			this.gridResult.EFRows = 2;
			this.gridResult.EFUserCols = 1;
			this.gridResult.EFUserRows = 1;
			this.gridResult.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gridResult.Location = new System.Drawing.Point(0, 216);
			this.gridResult.Name = "gridResult";
			this.gridResult.Rows.Count = 2;
			this.gridResult.ShowCursor = true;
			this.gridResult.Size = new System.Drawing.Size(992, 144);
			this.gridResult.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Bot" +
				"h;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hi" +
				"ghlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:" +
				"AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;For" +
				"eColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDa" +
				"rk;ForeColor:White;}\t");
			this.gridResult.TabIndex = 0;
			// 
			// rtbSqlStatement
			// 
			this.rtbSqlStatement.AcceptsTab = true;
			this.rtbSqlStatement.DetectUrls = false;
			this.rtbSqlStatement.Dock = System.Windows.Forms.DockStyle.Top;
			this.rtbSqlStatement.Location = new System.Drawing.Point(0, 0);
			this.rtbSqlStatement.Name = "rtbSqlStatement";
			this.rtbSqlStatement.Size = new System.Drawing.Size(992, 216);
			this.rtbSqlStatement.TabIndex = 0;
			this.rtbSqlStatement.Text = "";
			this.rtbSqlStatement.ZoomFactor = 1.249638F;
			this.rtbSqlStatement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbSqlStatement_KeyUp);
			// 
			// pnlUpper
			// 
			this.pnlUpper.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlUpper.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUpper.Location = new System.Drawing.Point(2, 22);
			this.pnlUpper.Name = "pnlUpper";
			this.pnlUpper.Size = new System.Drawing.Size(988, 184);
			this.pnlUpper.TabIndex = 1;
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.sub_system_num);
			this.efGroupBox1.Controls.Add(this.sub_system_desc);
			this.efGroupBox1.Controls.Add(this.efLabel1);
			this.efGroupBox1.Controls.Add(this.system_name);
			this.efGroupBox1.Controls.Add(this.efGrid1);
			this.efGroupBox1.Controls.Add(this.pnlUpper);
			this.efGroupBox1.DockPadding.Bottom = 2;
			this.efGroupBox1.DockPadding.Left = 2;
			this.efGroupBox1.DockPadding.Right = 2;
			this.efGroupBox1.DockPadding.Top = 22;
			this.efGroupBox1.Location = new System.Drawing.Point(12, 48);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(992, 208);
			this.efGroupBox1.TabIndex = 6;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "EQ查询配置";
			// 
			// sub_system_num
			// 
			this.sub_system_num.BackColor = System.Drawing.Color.Transparent;
			this.sub_system_num.Location = new System.Drawing.Point(224, 32);
			this.sub_system_num.Name = "sub_system_num";
			this.sub_system_num.Size = new System.Drawing.Size(104, 24);
			this.sub_system_num.TabIndex = 4;
			this.sub_system_num.Text = "查询条件配置描述";
			// 
			// sub_system_desc
			// 
			this.sub_system_desc.BackColor = System.Drawing.Color.Transparent;
			this.sub_system_desc.EFArrange = EF.ArrangeMode.Horizontal;
			this.sub_system_desc.EFCname = "";
			this.sub_system_desc.EFEname = null;
			this.sub_system_desc.EFEnterText = "";
			this.sub_system_desc.EFLeaveExpression = ".*";
			this.sub_system_desc.EFLen = 32767;
			this.sub_system_desc.EFType = EF.ValueType.None;
			this.sub_system_desc.EFUpperCase = false;
			this.sub_system_desc.Location = new System.Drawing.Point(328, 32);
			this.sub_system_desc.Name = "sub_system_desc";
			this.sub_system_desc.Size = new System.Drawing.Size(632, 21);
			this.sub_system_desc.TabIndex = 3;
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
			this.system_name.Size = new System.Drawing.Size(104, 20);
			this.system_name.TabIndex = 1;
			this.system_name.EFDropDownEvent += new EF.EFDropDownEventHandler(this.system_name_EFDropDownEvent);
			// 
			// efGrid1
			// 
			this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.efGrid1.ColumnInfo = "5,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sy" +
				"stem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_op" +
				"tion\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixe" +
				"d:CenterCenter;ImageAlign:CenterCenter;}\t2{Name:\"system_name\";Caption:\"子系统名" +
				"\";}\t3{Name:\"sub_system_num\";Caption:\"子系统序号\";}\t4{Width:663;Name:\"sub_system" +
				"_desc\";Caption:\"查询条件配置描述\";}\t";
			this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = 5;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 4;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.efGrid1.Location = new System.Drawing.Point(24, 72);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(944, 120);
			this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Bot" +
				"h;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Hi" +
				"ghlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:" +
				"AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;For" +
				"eColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{" +
				"BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;" +
				"ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
				"l4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDa" +
				"rk;ForeColor:White;}\t");
			this.efGrid1.TabIndex = 0;
			this.efGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.efGrid1_MouseDown);
			// 
			// comet1
			// 
			this.comet1.BackColor = System.Drawing.SystemColors.Control;
			this.comet1.BoardColor = System.Drawing.Color.DarkGreen;
			this.comet1.CometColor = System.Drawing.Color.GreenYellow;
			this.comet1.CometScale = 0.3F;
			this.comet1.Location = new System.Drawing.Point(480, 656);
			this.comet1.Name = "comet1";
			this.comet1.Size = new System.Drawing.Size(528, 24);
			this.comet1.Speed = 0.04F;
			this.comet1.TabIndex = 7;
			// 
			// btnExecute
			// 
			this.btnExecute.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnExecute.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.btnExecute.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnExecute.EnabledEx = false;
			this.btnExecute.FnNo = 0;
			this.btnExecute.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.btnExecute.Hint = "";
			this.btnExecute.Image = ((System.Drawing.Image)(resources.GetObject("btnExecute.Image")));
			this.btnExecute.Location = new System.Drawing.Point(928, 8);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new System.Drawing.Size(48, 48);
			this.btnExecute.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnExecute.TabIndex = 1;
			this.btnExecute.TabStop = false;
			this.btnExecute.Text = "测试";
			this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.pnlMain.Controls.Add(this.splitter2);
			this.pnlMain.Controls.Add(this.splitter1);
			this.pnlMain.Controls.Add(this.btnExecute);
			this.pnlMain.Controls.Add(this.gridResult);
			this.pnlMain.Controls.Add(this.rtbSqlStatement);
			this.pnlMain.Location = new System.Drawing.Point(16, 256);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(992, 360);
			this.pnlMain.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 216);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(992, 3);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(0, 219);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 141);
			this.splitter2.TabIndex = 3;
			this.splitter2.TabStop = false;
			// 
			// FormSMDFCONF
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.comet1);
			this.Controls.Add(this.efGroupBox1);
			this.Controls.Add(this.pnlMain);
			this.Name = "FormSMDFCONF";
			this.Text = "动态查询配置";
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFCONF_EF_DO_F4);
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFCONF_EF_DO_F5);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFCONF_EF_DO_F2);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDFCONF_EF_DO_F3);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.comet1, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
			this.efGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 查询记录（新增，修改，删除操作后查询记录重新刷新显示）
		/// </summary>
		public int p_query()
		{
			if(system_name.Text.Trim().Length != 2)
			{
				MessageBox.Show("查询配置时,应为输入2位子系统号!","提示");
				return -1;
			}
			EI.EIInfo block = new EI.EIInfo();
			block.SetColName(1,"system_name");
			block.SetColVal(1,"system_name",system_name.Text);
			EI.EIInfo block1 = EI.EITuxedo.CallService("smeq01_inq",block);
			// A negative flag means the call failed. Flag 1 is treated below as no matching rows.
			if(block1.sys_info.flag<0)
			{
				return -1;
			}
			block1.GetBlockVal(efGrid1);
			efGrid1.AutoSizeCols();
			EFMsgInfo = "查询成功！";
			if(block1.sys_info.flag==1)
			{
				// After the load above, the grid is cut back to its header row.
				efGrid1.EFRows=1;
				EFMsgInfo = "无查询条件的匹配纪录！";
			}
			return 0;

		}
		/// <summary>
		/// 查询所选配置的SQL语句
		/// </summary>
		public int p_query_desc()
		{
			if(system_name.Text.Trim().Length != 2)
			{
				MessageBox.Show("查询配置时,应为输入2位子系统号!","提示");
				return -1;
			}
			EI.EIInfo block = new EI.EIInfo();
			block.SetColName(1,"system_name");
			block.SetColName(2,"sub_system_num");
			block.SetColVal(1,"system_name",system_name.Text);
			// This label is only set from a clicked grid row in efGrid1_MouseDown, so this lookup
			// needs a row picked first.
			block.SetColVal(1,"sub_system_num",sub_system_num.Text);
			EI.EIInfo block1 = EI.EITuxedo.CallService("smeq02_inq",block);
			if(block1.sys_info.flag<0)
			{
				return -1;
			}
			rtbSqlStatement.Text=block1.GetColVal(1,"sub_system_sql");
			EFMsgInfo = "查询成功！";
			if(block1.sys_info.flag==1)
			{
				// Flag 1 overrides the value just read, leaving the box empty.
				rtbSqlStatement.Text="";
				EFMsgInfo = "无查询条件的匹配纪录！";
			}
			return 0;

		}
		#region
		/// <summary>
		/// These delegates let EndExecute re-post itself to the UI thread and let BeginExecute run
		/// Execute asynchronously.
		/// </summary>
		delegate void EndExecuteDelegate(EI.EIInfo block);
		delegate void ExecuteDelegate(string sql);
		#endregion
		private void EndExecute(EI.EIInfo block)
		{
			// EndExecute is first reached on the worker thread from Execute. It re-posts itself
			// with BeginInvoke, so the else branch then touches controls on the UI thread.
			if (this.gridResult.InvokeRequired)
			{
				EndExecuteDelegate ResetText = new EndExecuteDelegate(EndExecute);
				this.BeginInvoke(ResetText,new object[] {block});
			}
			else
			{
				this.Cursor = Cursors.Default;
				comet1.EndAnimate();
				btnExecute.Enabled=true;
				if(block.sys_info.flag<0)
				{
					EFMsgInfo = "SQL语句错误："+block.sys_info.msg;
					return;
				}
				// The first block's Row is taken as the returned row count. With none, flag is
				// reported as the affected count; for example, flag 3 gives "3条记录受到影响.". The
				// server message is appended in both cases.
				int iRes= block.blk_info[0].Row;
				if(iRes>0)
				{
					block.GetBlockVal(this.gridResult,true);
					gridResult.AutoSizeCols();
					EFMsgInfo = "就绪.共查询到"+iRes.ToString()+"条记录";
				}
				else
					EFMsgInfo = block.sys_info.flag.ToString()+"条记录受到影响.";
				EFMsgInfo += block.sys_info.msg;
			}
		}

		private void BeginExecute()
		{
			if(this.rtbSqlStatement.Text.Trim().Length==0)
			{
				EFMsgInfo = "SQL语句不能为空!";
				return;
			}
			// Shrinks the result grid before the new result arrives. The button stays disabled
			// until EndExecute re-enables it, which also blocks F9 in rtbSqlStatement_KeyUp.
			gridResult.EFUserRows = 1;
			gridResult.EFUserCols = 1;
			comet1.BeginAnimate();
			btnExecute.Enabled=false;
			this.Cursor = Cursors.WaitCursor;
			EFMsgInfo = "正在执行...";
			ExecuteDelegate myD = new ExecuteDelegate(this.Execute);
			// The trimmed text is read here on the UI thread. The delegate's BeginInvoke runs
			// Execute on a pool thread with no callback.
			myD.BeginInvoke(this.rtbSqlStatement.Text.Trim(),null,null);
		}
		private void Execute(string sql)
		{
			EI.EIInfo block = new EI.EIInfo();
			block.SetColName(1,1,"sql_statement");
			block.SetColVal(1,1,1,sql);
			EI.EIInfo block1 = EI.EITuxedo.CallService("ed_dyn_sql",block);
			EndExecute(block1);
		}
		private void efGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A click is ignored if the grid cannot take focus.
			if(!efGrid1.Focus())
				return;
			int row = efGrid1.Row;
			// Row 0 is the header. Other rows fill the fields only when system_name holds a value.
			if(row>0)
			{
				if(efGrid1[row,"system_name"] !=null)
				{
					system_name.Text =efGrid1[row,"system_name"].ToString();
					sub_system_num.Text =Convert.ToString(efGrid1[row,"sub_system_num"]);
					// F3 and F4 read the description back from EFEnterText.
					sub_system_desc.EFEnterText =Convert.ToString(efGrid1[row,"sub_system_desc"]);
					p_query_desc();
				}
			}
			else
			{

				// The single spaces trim to length 0, so p_query fails its two-character check
				// until a code is chosen.
				system_name.Text=" ";
				sub_system_num.Text = " ";
				rtbSqlStatement.Text=" ";

			}
		}

		private void btnExecute_Click(object sender, System.EventArgs e)
		{
			BeginExecute();
		}

		private void rtbSqlStatement_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(this.btnExecute.Enabled)
			{
				// F9 is honoured only while no run is in flight.
				if(e.KeyCode == Keys.F9)
					BeginExecute();
			}
		}

		private void FormSMDFCONF_EF_DO_F2(object sender, EF.EF_Args e)
		{
			p_query( );
		}

		private void FormSMDFCONF_EF_DO_F3(object sender, EF.EF_Args e)
		{
			if(system_name.Text.Trim().Length != 2)
				MessageBox.Show("查询配置时,应为输入2位子系统号!","提示");
			else
			{
				// An insert sends no sub_system_num, unlike F4, which sends all four fields and
				// skips the two-character check.
				EI.EIInfo block = new EI.EIInfo();
				block.SetColName(1,"system_name");
				block.SetColName(2,"sub_system_desc");
				block.SetColName(3,"sub_system_sql");
				block.SetColVal(1,"system_name",system_name.Text.Trim());
				block.SetColVal(1,"sub_system_desc",sub_system_desc.EFEnterText.Trim());
				block.SetColVal(1,"sub_system_sql",rtbSqlStatement.Text.Trim());
				EI.EIInfo block1 = EI.EITuxedo.CallService("smeq01_ins",block);
				if(block1.sys_info.flag<0)
					MessageBox.Show(block1.sys_info.msg,"报错");
				else
					p_query();
			}
		}

		private void FormSMDFCONF_EF_DO_F4(object sender, EF.EF_Args e)
		{
			EI.EIInfo block = new EI.EIInfo();
			block.SetColName(1,"system_name");
			block.SetColName(2,"sub_system_desc");
			block.SetColName(3,"sub_system_sql");
			block.SetColName(4,"sub_system_num");
			block.SetColVal(1,"system_name",system_name.Text.Trim());
			block.SetColVal(1,"sub_system_desc",sub_system_desc.EFEnterText.Trim());
			block.SetColVal(1,"sub_system_sql",rtbSqlStatement.Text.Trim());
			block.SetColVal(1,"sub_system_num",sub_system_num.Text.Trim());
			EI.EIInfo block1 = EI.EITuxedo.CallService("smeq01_upd",block);
			if(block1.sys_info.flag<0)
				MessageBox.Show(block1.sys_info.msg,"报错");
			else
				p_query();
		}

		private void FormSMDFCONF_EF_DO_F5(object sender, EF.EF_Args e)
		{
			EI.EIInfo block = new EI.EIInfo();
			// The whole efGrid1 content becomes the request block for "smeq01_del".
			block.SetBlockVal(efGrid1);
			EI.EIInfo block1 = EI.EITuxedo.CallService("smeq01_del",block);
			if(block1.sys_info.flag<0)
				MessageBox.Show(block1.sys_info.msg,"报错");
			else
				p_query();
		}


		private void system_name_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// Passes "SM90" and the combo box to Class1_sm's helper each time the drop-down event
			// fires.
			Class1_sm.读取值集代码("SM90",system_name);
		}
	}
}
