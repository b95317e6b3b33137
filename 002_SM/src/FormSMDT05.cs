/*
 * Lets the user find records by transport mode, consignee and delivery place, tick rows and submit
 * them, with a carrier identifier, to a transport service. The F2 handler runs the query through
 * the "smdt05_inq" service, fills the grid and sets the carrier input's caption and visibility
 * from the transport-mode code. The F3 handler requires at least one ticked row, sends the grid
 * plus the carrier value to "smdt05_trnp" and re-runs the query on success. The two picture
 * buttons fill the transport-mode field and the carrier dropdown, and FC switches to form SMDT051.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlTypes;
using EF;
using C1.Win.C1FlexGrid;

/*---------------------------------------------------------------------
 |  程序名称:洽运计划编制
 |  内 容 概 要:洽运计划编制
 *---------------------------------------------------------------------*/

namespace SM
{
	/// <summary>
	/// SMDT05 的摘要说明。
	/// </summary>
	public class FormSMDT05 : EFForm
	{
		private EF.EFGroupBox efGroupBox1;
		private EF.EFButton efButton1;
		private EF.EFLabelText trnp_code_act;
		private EF.EFLabelText consign_user_code;
		private EF.EFLabelText delivy_place_code;
		private EF.EFGroupBox efGroupBox2;
		/// <summary>
		/// Hidden until a query runs; 查询 then shows it unless the transport code is "11".
		/// </summary>
		private EF.EFLabelText ship_lot_no;
		private EF.EFGrid efGrid1;
		/// <summary>
		/// Hidden by default and made visible by 查询 only when the transport code is "23".
		/// </summary>
		private EF.EFButton efButton2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSMDT05()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

   		}
    
		///// <summary>
		///// 清理所有正在使用的资源。
		///// </summary>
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSMDT05));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.delivy_place_code = new EF.EFLabelText();
            this.consign_user_code = new EF.EFLabelText();
            this.efButton1 = new EF.EFButton();
            this.trnp_code_act = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.ship_lot_no = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efButton2 = new EF.EFButton();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.delivy_place_code);
            this.efGroupBox1.Controls.Add(this.consign_user_code);
            this.efGroupBox1.Controls.Add(this.efButton1);
            this.efGroupBox1.Controls.Add(this.trnp_code_act);
            this.efGroupBox1.DockPadding.Bottom = 2;
            this.efGroupBox1.DockPadding.Left = 2;
            this.efGroupBox1.DockPadding.Right = 2;
            this.efGroupBox1.DockPadding.Top = 22;
            this.efGroupBox1.Location = new System.Drawing.Point(24, 48);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(976, 72);
            this.efGroupBox1.TabIndex = 6;
            this.efGroupBox1.Text = "查询条件";
            // 
            // delivy_place_code
            // 
            this.delivy_place_code.BackColor = System.Drawing.Color.Transparent;
            this.delivy_place_code.EFArrange = EF.ArrangeMode.Vertical;
            this.delivy_place_code.EFCname = "交货地点";
            this.delivy_place_code.EFEname = null;
            this.delivy_place_code.EFEnterText = "";
            this.delivy_place_code.EFLeaveExpression = ".*";
            this.delivy_place_code.EFLen = 32767;
            this.delivy_place_code.EFType = EF.ValueType.CHAR;
            this.delivy_place_code.EFUpperCase = false;
            this.delivy_place_code.Location = new System.Drawing.Point(472, 32);
            this.delivy_place_code.Name = "delivy_place_code";
            this.delivy_place_code.Size = new System.Drawing.Size(256, 21);
            this.delivy_place_code.TabIndex = 3;
            // 
            // consign_user_code
            // 
            this.consign_user_code.BackColor = System.Drawing.Color.Transparent;
            this.consign_user_code.EFArrange = EF.ArrangeMode.Vertical;
            this.consign_user_code.EFCname = "收货单位";
            this.consign_user_code.EFEname = null;
            this.consign_user_code.EFEnterText = "";
            this.consign_user_code.EFLeaveExpression = ".*";
            this.consign_user_code.EFLen = 32767;
            this.consign_user_code.EFType = EF.ValueType.CHAR;
            this.consign_user_code.EFUpperCase = false;
            this.consign_user_code.Location = new System.Drawing.Point(184, 32);
            this.consign_user_code.Name = "consign_user_code";
            this.consign_user_code.Size = new System.Drawing.Size(256, 21);
            this.consign_user_code.TabIndex = 2;
            // 
            // efButton1
            // 
            this.efButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton1.EnabledEx = false;
            this.efButton1.FnNo = 0;
            this.efButton1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.efButton1.Hint = "";
            this.efButton1.Image = ((System.Drawing.Image)(resources.GetObject("efButton1.Image")));
            this.efButton1.Location = new System.Drawing.Point(136, 40);
            this.efButton1.Name = "efButton1";
            this.efButton1.Size = new System.Drawing.Size(16, 8);
            this.efButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton1.TabIndex = 1;
            this.efButton1.TabStop = false;
            this.efButton1.Click += new System.EventHandler(this.efButton1_Click);
            // 
            // trnp_code_act
            // 
            this.trnp_code_act.BackColor = System.Drawing.Color.Transparent;
            this.trnp_code_act.EFArrange = EF.ArrangeMode.Vertical;
            this.trnp_code_act.EFCname = "运输方式";
            this.trnp_code_act.EFEname = null;
            this.trnp_code_act.EFEnterText = "";
            this.trnp_code_act.EFLeaveExpression = ".*";
            this.trnp_code_act.EFLen = 32767;
            this.trnp_code_act.EFType = EF.ValueType.CHAR;
            this.trnp_code_act.EFUpperCase = false;
            this.trnp_code_act.Enabled = false;
            this.trnp_code_act.Location = new System.Drawing.Point(16, 32);
            this.trnp_code_act.Name = "trnp_code_act";
            this.trnp_code_act.Size = new System.Drawing.Size(144, 21);
            this.trnp_code_act.TabIndex = 0;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efButton2);
            this.efGroupBox2.Controls.Add(this.ship_lot_no);
            this.efGroupBox2.DockPadding.Bottom = 2;
            this.efGroupBox2.DockPadding.Left = 2;
            this.efGroupBox2.DockPadding.Right = 2;
            this.efGroupBox2.DockPadding.Top = 22;
            this.efGroupBox2.Location = new System.Drawing.Point(24, 120);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(976, 72);
            this.efGroupBox2.TabIndex = 7;
            this.efGroupBox2.Text = "输入区";
            // 
            // ship_lot_no
            // 
            this.ship_lot_no.BackColor = System.Drawing.Color.Transparent;
            this.ship_lot_no.EFArrange = EF.ArrangeMode.Vertical;
            this.ship_lot_no.EFCname = "水运船批号";
            this.ship_lot_no.EFEname = null;
            this.ship_lot_no.EFEnterText = "";
            this.ship_lot_no.EFLeaveExpression = ".*";
            this.ship_lot_no.EFLen = 32767;
            this.ship_lot_no.EFType = EF.ValueType.CHAR;
            this.ship_lot_no.EFUpperCase = false;
            this.ship_lot_no.Location = new System.Drawing.Point(16, 32);
            this.ship_lot_no.Name = "ship_lot_no";
            this.ship_lot_no.Size = new System.Drawing.Size(256, 21);
            this.ship_lot_no.TabIndex = 0;
            this.ship_lot_no.Visible = false;

            // 
            // efGrid1
            // 
            this.efGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.efGrid1.ColumnInfo = "3,1,0,0,0,125,Columns:0{Width:29;AllowSorting:False;Name:\"grid_head\";DataType:Sys" +
                "tem.Int32;TextAlign:RightCenter;}\t1{Width:57;AllowSorting:False;Name:\"check_optio" +
                "n\";Caption:\"选择\";AllowDragging:False;DataType:System.Boolean;TextAlignFixed:Cen" +
                "terCenter;ImageAlign:CenterCenter;}\t";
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
            this.efGrid1.Location = new System.Drawing.Point(24, 192);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(976, 448);
            this.efGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tH" +
                "ighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlig" +
                "ht;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppW" +
                "orkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeCo" +
                "lor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{Ba" +
                "ckColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;F" +
                "oreColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtota" +
                "l4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkD" +
                "ark;ForeColor:White;}\t");
            this.efGrid1.TabIndex = 8;
            // 
            // efButton2
            // 
            this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton2.EnabledEx = false;
            this.efButton2.FnNo = 0;
            this.efButton2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.efButton2.Hint = "";
            this.efButton2.Image = ((System.Drawing.Image)(resources.GetObject("efButton2.Image")));
            this.efButton2.Location = new System.Drawing.Point(240, 40);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(16, 8);
            this.efButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton2.TabIndex = 1;
            this.efButton2.TabStop = false;
            this.efButton2.Visible = false;
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // FormSMDT05
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormSMDT05";
            this.Text = "洽运计划编制";
            this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT05_EF_DO_FC);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT05_EF_DO_F2);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDT05_EF_DO_F3);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		//值集类型帮助
		private void efButton1_Click(object sender, System.EventArgs e)
		{
			// The transport-mode field is disabled in the designer, so this lookup helper is how
			// it receives a value.
			Class1_sm.读取值集代码("SM23",trnp_code_act);
		}

		//查询
		private void FormSMDT05_EF_DO_F2(object sender, EF.EF_Args e)
		{
			查询();
		}

		private void 查询()
		{
			EI.EIInfo ei = new EI.EIInfo();
			EI.EIInfo eo;
			int i=0;
			ei.SetColName(++i,"trnp_code_act");
			// Each filter value is trimmed and sent in row 1 under its column name; an empty field
			// is sent as an empty string.
			ei.SetColVal(1,"trnp_code_act",trnp_code_act.EFEnterText.Trim());
			ei.SetColName(++i,"consign_user_code");
			ei.SetColVal(1,"consign_user_code",consign_user_code.EFEnterText.Trim());
			ei.SetColName(++i,"delivy_place_code");
			ei.SetColVal(1,"delivy_place_code",delivy_place_code.EFEnterText.Trim());
			eo = EI.EITuxedo.CallService("smdt05_inq",ei);
			// Clearing the user rows first keeps old results from surviving when the new result
			// has fewer rows.
			efGrid1.EFUserRows=0;
			eo.GetBlockVal(efGrid1,true);
			efGrid1.AutoSizeCols();
			// Starts at column 2, so the row-number column and the check_option tick column stay
			// editable while every returned data column becomes read-only.
			for(i=2;i<=efGrid1.EFUserCols;i++)
			{
				efGrid1.Cols[i].AllowEditing = false;
				efGrid1.Cols[i].TextAlignFixed=TextAlignEnum.CenterCenter;
			}
			ship_lot_no.Visible = true;
			efButton2.Visible = false;
			// Resets any carrier value left from the previous query before the caption is switched
			// for the new transport code.
			ship_lot_no.EFEnterText = " ";
			if(trnp_code_act.EFEnterText =="22")
				ship_lot_no.EFCname="铁运车皮号";
			if(trnp_code_act.EFEnterText =="23")
			{
				ship_lot_no.EFCname="水运船批号";
				efButton2.Visible = true;
			}
			if(trnp_code_act.EFEnterText =="21")
				ship_lot_no.EFCname="汽运车牌号";
			if(trnp_code_act.EFEnterText =="11")
				ship_lot_no.Visible =false;
			EI.EIInfo.eiinfo_sys sys = eo.GetSys();
			if(sys.flag == 0)
			{
				// A successful call with zero rows in the first block replaces the server message
				// with the not-found text.
				if(eo.blk_info[0].Row != 0)
					EFMsgInfo = sys.msg;
				else
					EFMsgInfo = " 您查找的记录不存在,请重新操作。";
				
			}
			else if(sys.flag != 0)
				EFMsgInfo = " 查询失败! "+sys.msg;
		}

		//洽运
		private void FormSMDT05_EF_DO_F3(object sender, EF.EF_Args e)
		{
			洽运();
		}

		private void 洽运()
		{
			EI.EIInfo ei = new EI.EIInfo();
			// The grid is copied into the request before the selection check, and the whole grid
			// is sent, not just the ticked rows.
			ei.SetBlockVal(efGrid1);
			if(efGrid1.EFChoiceCount==0)
				MessageBox.Show("请选择记录");
			else
			{
				// The carrier value goes in a separate one-column block after the grid block.
				ei.AddNewBlock();
				ei.SetColName(1,"ship_lot_no");
				ei.SetColVal(1,"ship_lot_no",ship_lot_no.EFEnterText);

				EI.EIInfo eo = EI.EITuxedo.CallService("smdt05_trnp",ei);
				EI.EIInfo.eiinfo_sys sys = eo.GetSys();
				if(sys.flag == 0)
				{
					// Re-querying refreshes the grid but sets its own message, so the transport
					// result message is assigned afterwards to win.
					查询();
					EFMsgInfo = sys.msg;
				}
				else if(sys.flag != 0)
					EFMsgInfo = " 洽运处理失败! "+sys.msg;	
			}
		}


		//扩展功能
		private void FormSMDT05_EF_DO_FC(object sender, EF.EF_Args e)
		{
			// SMDT051 is opened with no parameters, so it starts with an empty plan-number filter.
			object[] para = {};

			//计划调整
			this.EFXctlForm("SMDT051",para);
		}

		//船舶选择
		private void efButton2_Click(object sender ,EventArgs e)
		{
			// Each filter value is escaped by SqlText before being placed between quotes in the
			// statement.
			string strsql = "select ship_lot_no from tsmeia where ship_sched_no=(select ship_sched_no from tsmeib2 where trnp_code_act = '"+SqlText(trnp_code_act.EFEnterText)+"' and consign_user_code = '"+SqlText(consign_user_code.EFEnterText)+"' and delivy_place_code ='"+SqlText(delivy_place_code.EFEnterText) +"' and order_id in (select order_id from tsmdfa1 where order_status ='5'))";
			Class1_sm.下拉列表(strsql,ship_lot_no);

		}

		private static string SqlText(string value)
		{
			// Doubles each single quote, for example O'Hara becomes O''Hara, and turns null into
			// an empty string.
			return value == null ? "" : value.Replace("'","''");
		}

	}
}
