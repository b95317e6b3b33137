using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClassWiseOtherFeesReport.rpt layout: other fees paid, class by class (parameter reportHeader; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptClassWiseOtherFeesReport : ReportClass
	{
		public rptClassWiseOtherFeesReport()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClassWiseOtherFeesReport.rpt";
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
				// Must match the embedded resource name exactly, or loading fails.
				return "SM.Reports.RptReports.rptClassWiseOtherFeesReport.rpt";
			}
			set
			{
			}
		}
	}
}
