using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTotalPaymentReceived.rpt layout: every payment received, with its months (parameters reportHeader and groupName; tables Images, Configuration and V_Payment).
	/// </summary>
	public class rptTotalPaymentReceived : ReportClass
	{
		public rptTotalPaymentReceived()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTotalPaymentReceived.rpt";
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
				return "SM.Reports.RptReports.rptTotalPaymentReceived.rpt";
			}
			set
			{
			}
		}
	}
}
