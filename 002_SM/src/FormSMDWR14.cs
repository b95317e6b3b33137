/*
 * Shows a Crystal report in a viewer once the EF framework starts the form. The start handler
 * reads the request EIInfo from EF_Args.common_object_1 and calls the service named by rpt_service
 * through EITuxedo. It then checks the returned flag and the row count of block 0. On success it
 * renames block 1 to rpt_table, copies matching blocks into a fresh Dataset1 with FillDataSet, and
 * binds that dataset to the report from NewReport. The protected fields and the virtual NewReport
 * hold the per-report settings.
 */
using EF;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EI;


namespace SM
{
    public class FormSMDWR14 : EFForm
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;
        // FormSMDWR01 (waybill) is this form with its own service, table, title and report.
        protected string rpt_service = "smdwr14_rpt", rpt_table = "SMDWR14", rpt_title = "装车单";
        /// <summary>
        /// The default report is SMDW14. An override must return a report fed only from Dataset1,
        /// because that is the sole data source it is given.
        /// </summary>
        protected virtual CrystalDecisions.CrystalReports.Engine.ReportClass NewReport() { return new SMDW14(); }

        public FormSMDWR14()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Location = new System.Drawing.Point(8, 56);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = null;
            this.crystalReportViewer1.Size = new System.Drawing.Size(1000, 576);
            this.crystalReportViewer1.TabIndex = 3;
            // 
            // FormSMDWR14
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "FormSMDWR14";
            this.Text = "装车单打印";
            this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormSMDWR14_EF_START_FORM_BY_EF);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.ResumeLayout(false);

        }

        // EIInfo 数据转换为 DataSet 数据
        private void FillDataSet( EI.EIInfo eiinfo ,DataSet dataset )
        {
            if( eiinfo == null || dataset == null )
                return;

            for( int i = 0 ; i < eiinfo.blk_count ; i ++ )
            {
                EI.EIBlock dt = eiinfo.blk_info[i];
                string table_name = eiinfo.blk_name[i];
                table_name = table_name.ToUpper();

                if( table_name.Trim().Length == 0 )
                    continue;
				
                // Blocks with blank names are skipped, as are blocks with no Dataset1 table under
                // the upper- or lower-case name. For example, block 'smdwr14' is tried as
                // 'SMDWR14' and then as 'smdwr14'.
                if( dataset.Tables.IndexOf( table_name.ToUpper() ) < 0 && dataset.Tables.IndexOf( table_name.ToLower() ) < 0 )
                    continue;

                DataTable dt_tmp = dataset.Tables[table_name];

                for( int j = 0 ; j < dt.Row ; j ++ )
                {
                    DataRow dr_tmp = dt_tmp.NewRow();

                    for( int k = 0 ; k < dt.Col ; k ++ )
                    {
                        int column_index = -1;

                        // Columns match by upper-case and then lower-case name. Service columns
                        // with no match are dropped, and table columns with no source keep the new
                        // row's defaults.
                        if( ( column_index = dt_tmp.Columns.IndexOf( dt.colname[k].ToUpper() ) ) < 0 )
                            if( ( column_index = dt_tmp.Columns.IndexOf( dt.colname[k].ToLower() ) ) < 0 )
                                column_index = -1;

                        if( column_index >= 0 )
                            dr_tmp[column_index] = dt[j,k];
                    }

                    dt_tmp.Rows.Add( dr_tmp );
                    dt_tmp.AcceptChanges();
                }
            }

            return;
        }
        private void FormSMDWR14_EF_START_FORM_BY_EF(object sender, EF.EF_Args i_args)
        {
            
                // The caller must place the query EIInfo in this static slot before the form
                // starts.
                EI.EIInfo eiinfo_in = (EI.EIInfo)EF.EF_Args.common_object_1;
                EI.EIInfo eiinfo_out = EI.EITuxedo.CallService(rpt_service, eiinfo_in);
                EI.EIInfo.eiinfo_sys eis1 = eiinfo_out.GetSys();
                if(eis1.flag==0)
                {
                    // Only block 0 decides the no-data case, even though block 1 is the block
                    // renamed to the report table.
                    if( eiinfo_out.blk_info[0].Row==0)
                    {
                        MessageBox.Show("有部分内容未查到数据，"+rpt_title+"报表生成失败");
                    }
                    else
                    {
                        // Block 1 is renamed so FillDataSet can match it to the form's table.
                        eiinfo_out.SetBlkName(1, rpt_table);
                        Dataset1 dataset = new Dataset1();
                        FillDataSet( eiinfo_out,dataset );
                        CrystalDecisions.CrystalReports.Engine.ReportClass report = NewReport();
                        report.SetDataSource(dataset);
                        crystalReportViewer1.ReportSource = report;
                    }
                   
                }
                else
                {
                    MessageBox.Show(" 查询失败，"+rpt_title+"报表生成失败,"+eis1.msg);
                }

          
        }
    }
}
