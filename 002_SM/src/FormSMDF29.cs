/*
 * Windows form that looks up, archives and restores material records through three named service
 * calls: "smdf29_inq" (query), "smdf29_save" (archive) and "smdf29_get" (restore). The F2, F3 and
 * F4 button-bar events run these three in that order. Each operation puts its input values into
 * row 1 of a new EIInfo, calls its service, and reports the returned flag and message in
 * EFMsgInfo. Clicking a loaded grid row copies that row's order_no_erp into the contract field, so
 * a query followed by a click sets up a restore.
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
	/// FormSMDF29 的摘要说明。
	/// </summary>
	public class  FormSMDF29 : EF.EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabelText order_no_erp;
		private EF.EFLabelText cust_mat_no;
		private EF.EFDateTimePicker t_date;
		private EF.EFLabel efLabel1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFGrid efGrid1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public  FormSMDF29()
		{			
			InitializeComponent();			
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.t_date = new EF.EFDateTimePicker();
            this.cust_mat_no = new EF.EFLabelText();
            this.order_no_erp = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            this.efGrid1.BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.t_date);
            this.efGroupBox1.Controls.Add(this.cust_mat_no);
            this.efGroupBox1.Controls.Add(this.order_no_erp);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(16, 56);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(984, 80);
            this.efGroupBox1.TabIndex = 5;
            this.efGroupBox1.Text = "查询条件";
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.Location = new System.Drawing.Point(392, 34);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(54, 17);
            this.efLabel1.TabIndex = 3;
            this.efLabel1.Text = "归档日期";
            this.efLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_date
            // 
            this.t_date.CustomFormat = "YYYYMMDD";
            this.t_date.Location = new System.Drawing.Point(456, 32);
            this.t_date.Name = "t_date";
            this.t_date.Size = new System.Drawing.Size(152, 21);
            this.t_date.TabIndex = 2;
            // 
            // cust_mat_no
            // 
            this.cust_mat_no.BackColor = System.Drawing.Color.Transparent;
            this.cust_mat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.cust_mat_no.EFCname = "材料号";
            this.cust_mat_no.EFEname = null;
            this.cust_mat_no.EFEnterText = "";
            this.cust_mat_no.EFLeaveExpression = ".*";
            this.cust_mat_no.EFLen = 32767;
            this.cust_mat_no.EFType = EF.ValueType.String;
            this.cust_mat_no.EFUpperCase = false;
            this.cust_mat_no.Location = new System.Drawing.Point(168, 32);
            this.cust_mat_no.Name = "cust_mat_no";
            this.cust_mat_no.Size = new System.Drawing.Size(176, 21);
            this.cust_mat_no.TabIndex = 1;
            // 
            // order_no_erp
            // 
            this.order_no_erp.BackColor = System.Drawing.Color.Transparent;
            this.order_no_erp.EFArrange = EF.ArrangeMode.Horizontal;
            this.order_no_erp.EFCname = "合同号";
            this.order_no_erp.EFEname = null;
            this.order_no_erp.EFEnterText = "";
            this.order_no_erp.EFLeaveExpression = ".*";
            this.order_no_erp.EFLen = 32767;
            this.order_no_erp.EFType = EF.ValueType.String;
            this.order_no_erp.EFUpperCase = false;
            this.order_no_erp.Location = new System.Drawing.Point(24, 32);
            this.order_no_erp.Name = "order_no_erp";
            this.order_no_erp.Size = new System.Drawing.Size(128, 21);
            this.order_no_erp.TabIndex = 0;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(16, 136);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(984, 504);
            this.efGroupBox2.TabIndex = 6;
            this.efGroupBox2.Text = "归档材料";
            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
                "tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_opti" +
                "on\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed" +
                ":CenterCenter;ImageAlign:CenterCenter;}\t";
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = false;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 3;
            this.efGrid1.EFRows = 1;
            this.efGrid1.EFUserCols = 2;
            this.efGrid1.EFUserRows = 0;
            this.efGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.efGrid1.Location = new System.Drawing.Point(8, 24);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 1;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(968, 464);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\t" +
                "Highlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highli" +
                "ght;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:Ap" +
                "pWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;For" +
                "eColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1" +
                "{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDar" +
                "k;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubt" +
                "otal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDa" +
                "rkDark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 0;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // FormSMDF29
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGroupBox2);
            this.Name = "FormSMDF29";
            this.Text = "产成品归档材料查询及恢复";
            this.Load += new System.EventHandler(this.FormSMDF29_Load);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF29_EF_DO_F4);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF29_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF29_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGrid1.EndInit();
            this.ResumeLayout(false);

        }
		/// <summary>
		/// Sends the trimmed contract and material numbers, empties the grid's user rows before
		/// loading the returned block, and then makes every user column read-only. A zero flag with
		/// no rows in the first returned block gives a not-found message instead of the service
		/// message.
		/// </summary>
		private void 查询()
		{
			EI.   EIInfo eiInfo = new   EI.EIInfo();            
			EI.   EIInfo saveInfo;
			int i=0;

			eiInfo.SetColName(++i,   "order_no_erp");  
			eiInfo.SetColVal(1,   "order_no_erp",   this.order_no_erp.EFEnterText.Trim());
			eiInfo.SetColName(++i,   "cust_mat_no");  
			eiInfo.SetColVal(1,   "cust_mat_no",   this.cust_mat_no.EFEnterText.Trim());

			saveInfo = EI.   EITuxedo.CallService( "smdf29_inq",   eiInfo );	
			efGrid1.EFUserRows = 0;
			saveInfo.GetBlockVal( this.efGrid1, true );
 
			efGrid1.AutoSizeCols();
			// Starts at 2 so that the row-header column 0 and the check column 1 keep their
			// designer settings.
			for(i=2;i<=efGrid1.EFUserCols;i++)
			{
				efGrid1.Cols[ i ].AllowEditing = false;
				efGrid1.Cols[ i ].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;///居中对齐（数据标题）
			}
 			
			EI.   EIInfo.eiinfo_sys   eiinfo_sys = saveInfo.GetSys(); // 获得返回的系统参数 
			if ( eiinfo_sys.flag==0 )
			{
				if ( saveInfo.blk_info[ 0 ].Row != 0 )
					this.EFMsgInfo = eiinfo_sys.msg;
				else
					this.EFMsgInfo =" 您查找的记录不存在,请重新操作。";             
			}
			else if ( eiinfo_sys.flag != 0 )
				this.EFMsgInfo = " 查询失败! " + eiinfo_sys.msg;
		}
		private void 归档()
		{
			EI.   EIInfo eiInfo = new   EI.EIInfo();            
			EI.   EIInfo saveInfo;
			int i=0;

			eiInfo.SetColName(++i,   "t_date");  
			// The date is formatted explicitly as yyyyMMdd, independent of the picker's
			// CustomFormat.
			eiInfo.SetColVal(1,   "t_date",   this.t_date.Value.ToString("yyyyMMdd"));
            
  
			saveInfo = EI.   EITuxedo.CallService( "smdf29_save",   eiInfo );	
            
			EI.   EIInfo.eiinfo_sys   eiinfo_sys = saveInfo.GetSys(); // 获得返回的系统参数 
			if ( eiinfo_sys.flag == 0 )
			{
				this.EFMsgInfo = eiinfo_sys.msg;
				string str_err = saveInfo.GetColVal(1,"error_msg").ToString();
				// Only a single space counts as no error; any other text, including an empty
				// string, opens a message box.
				if (str_err != " " )
					System.Windows.Forms.MessageBox.Show( str_err, "出错信息", System.Windows.Forms.MessageBoxButtons.OK ); 
			}
			else if ( eiinfo_sys.flag != 0 )
				this.EFMsgInfo = " 归档处理失败! " + eiinfo_sys.msg;
		}
		private void 恢复()
		{
			EI.   EIInfo eiInfo = new   EI.EIInfo();            
			EI.   EIInfo saveInfo;
			int i=0;

			// Unlike the query, the contract number here is sent without trimming.
			eiInfo.SetColName(++i,   "order_no_erp");  
			eiInfo.SetColVal(1,   "order_no_erp",   this.order_no_erp.EFEnterText.ToString());
                        
			saveInfo = EI.   EITuxedo.CallService( "smdf29_get",   eiInfo );	
			EI.   EIInfo.eiinfo_sys   eiinfo_sys = saveInfo.GetSys(); // 获得返回的系统参数 
			if ( eiinfo_sys.flag == 0 )
				this.EFMsgInfo = eiinfo_sys.msg;
			else if ( eiinfo_sys.flag != 0 )
				this.EFMsgInfo = " 恢复处理失败! " + eiinfo_sys.msg;
		}
		private void FormSMDF29_EF_DO_F2(object sender, EF.EF_Args e)
		{
			this.查询();
		}

		private void FormSMDF29_EF_DO_F3(object sender, EF.EF_Args e)
		{
			this.归档();
		}

		private void FormSMDF29_EF_DO_F4(object sender, EF.EF_Args e)
		{
			this.恢复();
		}

		private void FormSMDF29_Load(object sender, System.EventArgs e)
		{	        
			// Moves the picker's initial value back three months, which becomes the default
			// archive date.
			this.t_date.Value = this.t_date.Value.AddMonths(-3);
		}

		private void efGrid1_Click(object sender, System.EventArgs e)
		{
			// Skips the copy when no data rows are loaded; the value comes from the grid's current
			// row.
			if (efGrid1.EFUserRows > 0)                
				this.order_no_erp.EFEnterText=efGrid1[efGrid1.Row,"order_no_erp"].ToString();
		}
        

	}
}
