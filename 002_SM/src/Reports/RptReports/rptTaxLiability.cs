using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTaxLiability.rpt layout: tax collected with each fee receipt between two dates (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptTaxLiability : ReportClass
	{
		public rptTaxLiability()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTaxLiability.rpt";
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
				return "SM.Reports.RptReports.rptTaxLiability.rpt";
			}
			set
			{
			}
		}
	}
}
