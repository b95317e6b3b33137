using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptSummaryOtherFees.rpt layout: other fees received per student (parameter reportHeader; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptSummaryOtherFees : ReportClass
	{
		public rptSummaryOtherFees()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptSummaryOtherFees.rpt";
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
				return "SM.Reports.RptReports.rptSummaryOtherFees.rpt";
			}
			set
			{
			}
		}
	}
}
