/*
 * Builds and shows a Crystal report when another form opens this one. The start event reads an
 * EIInfo request from the static EF_Args.common_object_1 slot, so a caller must fill that slot
 * first. It sends the request to the "smdt15_prt" service and copies the returned blocks into a
 * Dataset1 through FillDataSet. That dataset becomes the data source of the report shown in the
 * viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EF;
using NEF;

using EI;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace SM
{
	public class FormSMDTR : EF.EFForm
	{		
		CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

		private System.ComponentModel.IContainer components = null;

		public FormSMDTR()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Location = new System.Drawing.Point(24, 48);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = null;
			this.crystalReportViewer1.Size = new System.Drawing.Size(968, 592);
			this.crystalReportViewer1.TabIndex = 3;
			// 
			// FormSMDTR
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.crystalReportViewer1);
			this.Name = "FormSMDTR";
			this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDTR_EF_START_FORM_BY_EF);
			this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs when the EF framework starts the form; it reads its input from the shared static
		/// slot, not from i_args.
		/// </summary>
		private void FormSMDTR_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
		{
			EI.EIInfo eiinfo_input = (EI.EIInfo)EF_Args.common_object_1;

			EI.EIInfo eiinfo_output = EI.EITuxedo.CallService("smdt15_prt",eiinfo_input);
			EIInfo.eiinfo_sys eiinfo_sys = eiinfo_output.GetSys();

			// The first else pairs with the inner Row check and the second with this flag check,
			// so a service error reports sys.msg. A successful call whose block 0 has zero rows
			// shows the no-data message instead.
			if(eiinfo_sys.flag ==0 )
			if(eiinfo_output.blk_info[0].Row == 0)
			{
				MessageBox.Show("有部分内容未查到数据，报表生成失败");
			}
			else
			{
				// Block 1 is renamed to the Dataset1 table name so that FillDataSet, which only
				// copies blocks whose name matches a table, loads it into that table.
				eiinfo_output.SetBlkName(1,"TSMDT02");
				CrystalDecisions.CrystalReports.Engine.ReportDocument rtp = new CrystalReport1();
				Dataset1 dataset = new Dataset1();
				FillDataSet(eiinfo_output,dataset);
				rtp.SetDataSource(dataset);
				crystalReportViewer1.ReportSource = rtp;
			}
			else
				MessageBox.Show(" 查询失败，报表生成失败,"+eiinfo_sys.msg);
		}
		/// <summary>
		/// Copies each EI block into the dataset table of the same name, one DataRow per block row.
		/// Blocks with blank names or no matching table are skipped, as are block columns with no
		/// matching table column. For example, a block named "tsmdt02" is upper-cased to "TSMDT02"
		/// and filled into that table.
		/// </summary>
		private void FillDataSet(EIInfo eiinfo,System.Data.DataSet dataset)
		{
			if(eiinfo==null || dataset==null) return;
			for(int i=0;i<eiinfo.blk_count;i++)
			{
				EIBlock eiblock = eiinfo.blk_info[i];
				
                string blk_name = eiinfo.blk_name[i];
                blk_name = blk_name.ToUpper();

                if (blk_name.Trim().Length == 0)
                {
                    continue;
                }


                if (dataset.Tables.IndexOf(blk_name.ToUpper()) < 0 && dataset.Tables.IndexOf(blk_name.ToLower()) < 0)
                {
                    continue;
                }
			
				System.Data.DataTable table = dataset.Tables[blk_name];
				for(int m=0;m<eiblock.Row;m++)
				{
					System.Data.DataRow row = table.NewRow();
					for(int n=0;n<eiblock.Col;n++)
					{
						
						int colno =-1;
						// A column is looked up first by its upper-case name, then by its
						// lower-case name; if neither is found, that cell is dropped.
						if( (colno=table.Columns.IndexOf(eiblock.colname[n].ToUpper()) )<0)
							if( (colno=table.Columns.IndexOf(eiblock.colname[n].ToLower()) )<0)
								colno = -1;
						if(colno>=0)	row[colno] = eiblock[m,n];
					}
					table.Rows.Add(row);
					// Runs after each added row, so every loaded row ends in the Unchanged state.
					table.AcceptChanges();
				}
			}

		}
	}
}
