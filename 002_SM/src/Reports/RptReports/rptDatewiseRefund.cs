using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDatewiseRefund.rpt layout: refunds paid between two dates (parameters ToDate and FromDate; tables Images, Refund and Configuration).
	/// </summary>
	public class rptDatewiseRefund : ReportClass
	{
		public rptDatewiseRefund()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDatewiseRefund.rpt";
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
				return "SM.Reports.RptReports.rptDatewiseRefund.rpt";
			}
			set
			{
			}
		}
	}
}
