using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptC_L_Theme4.rpt layout (completion certificates in landscape, theme 4).
	/// </summary>
	public class rptC_L_Theme4 : ReportClass
	{
		public rptC_L_Theme4()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptC_L_Theme4.rpt";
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
				return "SM.Reports.RptReports.rptC_L_Theme4.rpt";
			}
			set
			{
			}
		}
	}
}
