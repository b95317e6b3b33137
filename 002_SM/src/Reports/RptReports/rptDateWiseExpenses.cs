using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDateWiseExpenses.rpt layout: expenses between two dates, in date order (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptDateWiseExpenses : ReportClass
	{
		public rptDateWiseExpenses()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDateWiseExpenses.rpt";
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
				return "SM.Reports.RptReports.rptDateWiseExpenses.rpt";
			}
			set
			{
			}
		}
	}
}
