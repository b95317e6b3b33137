using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptMonthlyFeeCollection.rpt layout: fees collected month by month, cash and cheque (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptMonthlyFeeCollection : ReportClass
	{
		public rptMonthlyFeeCollection()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptMonthlyFeeCollection.rpt";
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
				return "SM.Reports.RptReports.rptMonthlyFeeCollection.rpt";
			}
			set
			{
			}
		}
	}
}
