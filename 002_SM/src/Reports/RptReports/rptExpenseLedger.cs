using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptExpenseLedger.rpt layout: the expense ledger: entries per expense type with their running total (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptExpenseLedger : ReportClass
	{
		public rptExpenseLedger()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptExpenseLedger.rpt";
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
				return "SM.Reports.RptReports.rptExpenseLedger.rpt";
			}
			set
			{
			}
		}
	}
}
