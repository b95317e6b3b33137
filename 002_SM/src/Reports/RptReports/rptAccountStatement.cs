using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAccountStatement.rpt layout: the cash / bank account statement with its running balance (parameter ClosingBalance; tables Images, Configuration, AccountStatement and CreditAmount).
	/// </summary>
	public class rptAccountStatement : ReportClass
	{
		public rptAccountStatement()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAccountStatement.rpt";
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
				return "SM.Reports.RptReports.rptAccountStatement.rpt";
			}
			set
			{
			}
		}
	}
}
