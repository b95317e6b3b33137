using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptC_P_Theme2.rpt layout (completion certificates in portrait, theme 2).
	/// </summary>
	public class rptC_P_Theme2 : ReportClass
	{
		public rptC_P_Theme2()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptC_P_Theme2.rpt";
			}
			set
			{
			}
		}
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptC_P_Theme2.rpt";
			}
			set
			{
			}
		}
	}
}
