using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptC_P_Theme1.rpt layout (completion certificates in portrait, theme 1).
	/// </summary>
	public class rptC_P_Theme1 : ReportClass
	{
		public rptC_P_Theme1()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptC_P_Theme1.rpt";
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
				return "SM.Reports.RptReports.rptC_P_Theme1.rpt";
			}
			set
			{
			}
		}
	}
}
