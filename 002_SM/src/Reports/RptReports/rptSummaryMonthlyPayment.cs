using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptSummaryMonthlyPayment.rpt layout: monthly / term fees paid and unpaid per student (parameter reportHeader; tables Images, Configuration and MonthlyPayment).
	/// </summary>
	public class rptSummaryMonthlyPayment : ReportClass
	{
		public rptSummaryMonthlyPayment()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptSummaryMonthlyPayment.rpt";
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
				return "SM.Reports.RptReports.rptSummaryMonthlyPayment.rpt";
			}
			set
			{
			}
		}
	}
}
