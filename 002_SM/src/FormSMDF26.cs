/*
 * A two-tab WinForms screen that builds and prints daily product reports through backend services.
 * F7 asks a create service to build the day's data, and F2 asks a report service for it. The
 * report flow copies the returned blocks into a Dataset1 through FillDataSet and binds an SMDFP26
 * report to the viewer. The selected tab's Name decides which date picker, combo box and service
 * pair is used. Renaming tabPage1 or tabPage2 therefore makes F2 and F7 do nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Net.Sockets;
using EI;
using CrystalDecisions.CrystalReports.Engine;    


namespace SM
{
	public class FormSMDF26 : EFForm
	{
		private EFTabControl efTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabel efLabel1;
		private EF.EFDateTimePicker efDateTimePicker1;
		private EF.EFLabel efLabel2;
		/// <summary>
		/// Its Text is sent unchanged as company_code by prt26; the value is not checked before the
		/// call.
		/// </summary>
		private EF.EFComboBox company_code;
		private System.Windows.Forms.TabPage tabPage2;
		private EF.EFGroupBox efGroupBox3;
		private EF.EFLabel efLabel3;
		/// <summary>
		/// Its Text is sent unchanged as storehouse_code by prt261.
		/// </summary>
		private EF.EFComboBox storehouse_code;
		private EF.EFDateTimePicker efDateTimePicker2;
		private EF.EFLabel efLabel4;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

		private System.ComponentModel.IContainer components = null;

		public FormSMDF26()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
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
			this.efTabControl1 = new EF.EFTabControl(this.components);
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.company_code = new EF.EFComboBox(this.components);
			this.efLabel2 = new EF.EFLabel();
			this.efLabel1 = new EF.EFLabel();
			this.efDateTimePicker1 = new EF.EFDateTimePicker();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.efGroupBox3 = new EF.EFGroupBox(this.components);
			this.efLabel4 = new EF.EFLabel();
			this.efDateTimePicker2 = new EF.EFDateTimePicker();
			this.storehouse_code = new EF.EFComboBox(this.components);
			this.efLabel3 = new EF.EFLabel();
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.efTabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.efGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// efTabControl1
			// 
			this.efTabControl1.Controls.Add(this.tabPage1);
			this.efTabControl1.Controls.Add(this.tabPage2);
			this.efTabControl1.Location = new System.Drawing.Point(16, 64);
			this.efTabControl1.Name = "efTabControl1";
			this.efTabControl1.SelectedIndex = 0;
			this.efTabControl1.Size = new System.Drawing.Size(984, 112);
			this.efTabControl1.TabIndex = 6;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(227)), ((System.Byte)(244)));
			this.tabPage1.Controls.Add(this.efGroupBox2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(976, 83);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "产成品日报表打印";
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.company_code);
			this.efGroupBox2.Controls.Add(this.efLabel2);
			this.efGroupBox2.Controls.Add(this.efLabel1);
			this.efGroupBox2.Controls.Add(this.efDateTimePicker1);
			this.efGroupBox2.DockPadding.Bottom = 2;
			this.efGroupBox2.DockPadding.Left = 2;
			this.efGroupBox2.DockPadding.Right = 2;
			this.efGroupBox2.DockPadding.Top = 22;
			this.efGroupBox2.Location = new System.Drawing.Point(0, 8);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(944, 64);
			this.efGroupBox2.TabIndex = 4;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "查询条件：";
			// 
			// company_code
			// 
			this.company_code.EFCname = "";
			this.company_code.EFDropDown = true;
			this.company_code.Location = new System.Drawing.Point(328, 24);
			this.company_code.Name = "company_code";
			this.company_code.Size = new System.Drawing.Size(121, 20);
			this.company_code.TabIndex = 3;
			this.company_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.company_code_EFDropDownEvent);
			// 
			// efLabel2
			// 
			this.efLabel2.BackColor = System.Drawing.Color.Transparent;
			this.efLabel2.Location = new System.Drawing.Point(256, 32);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(56, 23);
			this.efLabel2.TabIndex = 2;
			this.efLabel2.Text = "公司别：";
			// 
			// efLabel1
			// 
			this.efLabel1.BackColor = System.Drawing.Color.Transparent;
			this.efLabel1.Location = new System.Drawing.Point(40, 30);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(48, 23);
			this.efLabel1.TabIndex = 1;
			this.efLabel1.Text = "日期：";
			// 
			// efDateTimePicker1
			// 
			this.efDateTimePicker1.CustomFormat = "yyyyMMdd";
			this.efDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.efDateTimePicker1.Location = new System.Drawing.Point(96, 24);
			this.efDateTimePicker1.Name = "efDateTimePicker1";
			this.efDateTimePicker1.Size = new System.Drawing.Size(96, 21);
			this.efDateTimePicker1.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(227)), ((System.Byte)(244)));
			this.tabPage2.Controls.Add(this.efGroupBox3);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(976, 83);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "仓库产成品日报打印";
			// 
			// efGroupBox3
			// 
			this.efGroupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox3.Controls.Add(this.efLabel4);
			this.efGroupBox3.Controls.Add(this.efDateTimePicker2);
			this.efGroupBox3.Controls.Add(this.storehouse_code);
			this.efGroupBox3.Controls.Add(this.efLabel3);
			this.efGroupBox3.DockPadding.Bottom = 2;
			this.efGroupBox3.DockPadding.Left = 2;
			this.efGroupBox3.DockPadding.Right = 2;
			this.efGroupBox3.DockPadding.Top = 22;
			this.efGroupBox3.Location = new System.Drawing.Point(8, 8);
			this.efGroupBox3.Name = "efGroupBox3";
			this.efGroupBox3.Size = new System.Drawing.Size(960, 72);
			this.efGroupBox3.TabIndex = 0;
			this.efGroupBox3.TabStop = false;
			this.efGroupBox3.Text = "查询条件：";
            this.efGroupBox3.Click += new System.EventHandler(this.efGroupBox3_Click);
			// 
			// efLabel4
			// 
			this.efLabel4.BackColor = System.Drawing.Color.Transparent;
			this.efLabel4.Location = new System.Drawing.Point(208, 32);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(48, 23);
			this.efLabel4.TabIndex = 3;
			this.efLabel4.Text = "仓库：";
			// 
			// efDateTimePicker2
			// 
			this.efDateTimePicker2.CustomFormat = "yyyyMMdd";
			this.efDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.efDateTimePicker2.Location = new System.Drawing.Point(80, 32);
			this.efDateTimePicker2.Name = "efDateTimePicker2";
			this.efDateTimePicker2.Size = new System.Drawing.Size(104, 21);
			this.efDateTimePicker2.TabIndex = 2;
			// 
			// storehouse_code
			// 
			this.storehouse_code.EFCname = "";
			this.storehouse_code.EFDropDown = true;
			this.storehouse_code.Location = new System.Drawing.Point(264, 32);
			this.storehouse_code.Name = "storehouse_code";
			this.storehouse_code.Size = new System.Drawing.Size(121, 20);
			this.storehouse_code.TabIndex = 1;
			this.storehouse_code.EFDropDownEvent += new EF.EFDropDownEventHandler(this.storehouse_code_EFDropDownEvent);
			// 
			// efLabel3
			// 
			this.efLabel3.BackColor = System.Drawing.Color.Transparent;
			this.efLabel3.Location = new System.Drawing.Point(24, 32);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(48, 23);
			this.efLabel3.TabIndex = 0;
			this.efLabel3.Text = "日期：";
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Location = new System.Drawing.Point(24, 184);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = null;
			this.crystalReportViewer1.Size = new System.Drawing.Size(968, 456);
			this.crystalReportViewer1.TabIndex = 7;
			// 
			// FormSMDF26
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.crystalReportViewer1);
			this.Controls.Add(this.efTabControl1);
			this.Name = "FormSMDF26";
			this.Text = "产成品日报表打印";
			this.Load += new System.EventHandler(this.FormSMDF26_Load);
			this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF26_EF_DO_F7);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormSMDF26_EF_DO_F2);
			this.Controls.SetChildIndex(this.efTabControl1, 0);
			this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
			this.efTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.efGroupBox2.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.efGroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Copies each block of eiinfo into the dataset table with the same name, matching upper
		/// case first and then lower case. Blocks with a blank name or no matching table are
		/// skipped. Block columns with no matching table column are skipped too, so those cells
		/// keep the column default.
		/// </summary>
		private void FillDataSet(EIInfo eiinfo, DataSet dataset)
		{
			if (eiinfo == null || dataset == null)
				return;
			for(int i = 0; i < eiinfo.blk_count; i++)
			{
				EIBlock eiblock = eiinfo.blk_info[i];
				String tableName = eiinfo.blk_name[i];
				tableName = tableName.ToUpper();
				if(tableName.Trim().Length == 0)
				{
					continue;
				}
				if(dataset.Tables.IndexOf(tableName.ToUpper()) < 0 &&
					dataset.Tables.IndexOf(tableName.ToLower()) < 0)
				{
					continue;
				}
				DataTable dt = dataset.Tables[tableName];
				for(int j = 0; j < eiblock.Row; j++)
				{
					DataRow dr = dt.NewRow();
					for(int k = 0; k < eiblock.Col; k++)
					{
						int columeIndex = -1;
						if((columeIndex = dt.Columns.IndexOf(eiblock.colname[k].ToUpper())) < 0)
							if((columeIndex = dt.Columns.IndexOf(eiblock.colname[k].ToLower())) < 0)
								columeIndex = -1;
						if(columeIndex >= 0)
							dr[columeIndex] = eiblock[j, k];
					}
					dt.Rows.Add(dr);
					// Each added row is accepted at once, so the filled table holds no pending
					// changes.
					dt.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Sends the tab 1 date as yyyyMMdd together with the company combo text. A failure flag
		/// shows the service message, and a first block with zero rows leaves the viewer as it was.
		/// </summary>
		private void prt26()
		{
			EIInfo ei_in = new EIInfo();
			ei_in.SetColName(1, "operate_date");       
			ei_in.SetColVal(1, "operate_date", efDateTimePicker1.Value.ToString("yyyyMMdd"));
			ei_in.SetColName(2, "company_code");       
			ei_in.SetColVal(1, "company_code", company_code.Text );
			
			EIInfo ei_out = EITuxedo.CallService("smdf26_rpt",ei_in);
			EIInfo.eiinfo_sys sys_out = ei_out.GetSys();
			if (sys_out.flag == 0)
			{
				if(ei_out.blk_info[0].Row == 0)
				{
					MessageBox.Show("没有该日期的数据，报表生成失败");
				}
				else
				{
					// Naming the result block TSMDF10 lets FillDataSet match it to a Dataset1
					// table; left unnamed, it would be skipped and the report would bind empty.
					ei_out.SetBlkName(1, "TSMDF10");
					Dataset1 ds = new Dataset1();
					FillDataSet(ei_out, ds);
					SMDFP26 csr = new SMDFP26();
					csr.SetDataSource(ds);
					crystalReportViewer1.ReportSource = csr;
				}
			}
			else
				MessageBox.Show(" 查询失败，产成品收发存日报表生成失败," + sys_out.msg);
		}

		/// <summary>
		/// Same flow as prt26, but for tab 2 with the storehouse code and smdf261_rpt, feeding the
		/// same Dataset1 and report class.
		/// </summary>
		private void prt261()
		{
			EIInfo ei_in = new EIInfo();
			ei_in.SetColName(1, "operate_date");       
			ei_in.SetColVal(1, "operate_date", efDateTimePicker2.Value.ToString("yyyyMMdd"));
			ei_in.SetColName(2, "storehouse_code");       
			ei_in.SetColVal(1, "storehouse_code", storehouse_code.Text );
			
			EIInfo ei_out = EITuxedo.CallService("smdf261_rpt",ei_in);
			EIInfo.eiinfo_sys sys_out = ei_out.GetSys();
			if (sys_out.flag == 0)
			{
				if(ei_out.blk_info[0].Row == 0)
				{
					MessageBox.Show("没有该日期的数据，报表生成失败");
				}
				else
				{
					ei_out.SetBlkName(1, "TSMDF10");
					Dataset1 ds = new Dataset1();
					FillDataSet(ei_out, ds);
					SMDFP26 csr = new SMDFP26();
					csr.SetDataSource(ds);
					crystalReportViewer1.ReportSource = csr;
				}
			}
			else
				MessageBox.Show(" 查询失败，产成品收发存库存日报表生成失败," + sys_out.msg);
		}


		/// <summary>
		/// Only dates up to yesterday are sent. With today the 10th, a picker value of the 10th
		/// shows a warning and makes no call, while the 9th is sent as its yyyyMMdd string.
		/// </summary>
		private void create40()
		{
			EIInfo ei_in = new EIInfo();
			EIInfo ei_out;
			DateTime todaydatetime = new DateTime();
			todaydatetime = System.DateTime.Today;
			if(efDateTimePicker1.Value.Date > todaydatetime.AddDays(-1).Date)
			{
				MessageBox.Show("输入日期要小于今天");
			}
			else
			{
				ei_in.SetColName(1, "yyyymmdd");
				ei_in.SetColVal(1, 1, efDateTimePicker1.Value.ToString("yyyyMMdd"));
				ei_out = EITuxedo.CallService("smdf26_create", ei_in);
				EIInfo.eiinfo_sys sys_out = ei_out.GetSys();
				// Success and failure both show the service message in the status text, so the
				// flag does not change what the user sees.
				if(sys_out.flag == 0)
				{
					this.EFMsgInfo = sys_out.msg;
				}
				else
				{
					this.EFMsgInfo = sys_out.msg;
				}
			}
		}
        	
		/// <summary>
		/// Tab 2 counterpart of create40, checking efDateTimePicker2 and calling smdf261_create.
		/// </summary>
		private void create401()
		{
			EIInfo ei_in = new EIInfo();
			EIInfo ei_out;
			DateTime todaydatetime = new DateTime();
			todaydatetime = System.DateTime.Today;
			if(efDateTimePicker2.Value.Date > todaydatetime.AddDays(-1).Date)
			{
				MessageBox.Show("输入日期要小于今天");
			}
			else
			{
				ei_in.SetColName(1, "yyyymmdd");
				ei_in.SetColVal(1, 1, efDateTimePicker2.Value.ToString("yyyyMMdd"));
				ei_out = EITuxedo.CallService("smdf261_create", ei_in);
				EIInfo.eiinfo_sys sys_out = ei_out.GetSys();
				if(sys_out.flag == 0)
				{
					this.EFMsgInfo = sys_out.msg;
				}
				else
				{
					this.EFMsgInfo = sys_out.msg;
				}
			}
		}

        //F2打印
		private void FormSMDF26_EF_DO_F2(object sender, EF.EF_Args e)
		{
            
            // Dispatch compares the tab Name strings set in InitializeComponent, so those strings
            // must stay in step with these checks.
            if (efTabControl1.SelectedTab.Name == "tabPage1")
            {
                prt26();
            }
            else if (efTabControl1.SelectedTab.Name == "tabPage2")
            {
                prt261();
            }
            
		}

        //F7生成
		private void FormSMDF26_EF_DO_F7(object sender, EF.EF_Args e)
		{
			if (efTabControl1.SelectedTab.Name == "tabPage1")
			{
				create40();
			}
            else if (efTabControl1.SelectedTab.Name == "tabPage2")
			{
				create401();
			}
		}
        //公司
		private void company_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
			// The company list is reloaded from code set SM95 each time the drop-down opens.
			Class1_sm.读取值集代码("SM95", this.company_code);
		}

		private void efGroupBox3_Click(object sender, System.EventArgs e)
		{
				
		}

		private void storehouse_code_EFDropDownEvent(object sender, System.EventArgs e)
		{
            // The storehouse list is built for the logged-in EFUserId, so different users can see
            // different storehouses.
            Class1_sm.下拉列表(Class1.仓库代码(this.EFUserId), this.storehouse_code);
		}

		private void FormSMDF26_Load(object sender, System.EventArgs e)
		{
			// Both pickers default to yesterday, the latest date create40 and create401 accept.
			efDateTimePicker1.Value = System.DateTime.Today.AddDays(-1);
			efDateTimePicker2.Value = System.DateTime.Today.AddDays(-1);			
		}

	}
}
