using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDailyFeeCollection.rpt layout: fees collected day by day, cash and cheque (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptDailyFeeCollection : ReportClass
	{
		public rptDailyFeeCollection()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDailyFeeCollection.rpt";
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
				return "SM.Reports.RptReports.rptDailyFeeCollection.rpt";
			}
			set
			{
			}
		}
	}
}
