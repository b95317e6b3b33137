/*
 * Reuses the FormSMDWR14 screen. The constructor sets its own service name, result table and
 * title, and NewReport supplies the SMDW01 report class that shows the results.
 */
namespace SM
{
    /// <summary>
    /// 货物运单打印：由 SMDW01（提单查询）、SMDW14（转库码单）选中的行打开；即 FormSMDWR14，
    /// 调用 smdwr01_rpt，用报表 SMDW01 显示；调用失败或没有数据时给出提示。
    /// </summary>
    public class FormSMDWR01 : FormSMDWR14
    {
        public FormSMDWR01()
        {
            this.Name = "FormSMDWR01";
            this.Text = "货物运单打印";
            rpt_service = "smdwr01_rpt";
            rpt_table = "SMDWR01";
            rpt_title = "货物运单";
        }

        protected override CrystalDecisions.CrystalReports.Engine.ReportClass NewReport()
        {
            return new SMDW01();
        }
    }
}
