using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptIncomeLedger.rpt layout: the income ledger: entries per income type with their running total (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptIncomeLedger : ReportClass
	{
		public rptIncomeLedger()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptIncomeLedger.rpt";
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
				return "SM.Reports.RptReports.rptIncomeLedger.rpt";
			}
			set
			{
			}
		}
	}
}
