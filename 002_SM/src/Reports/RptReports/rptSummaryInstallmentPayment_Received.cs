using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptSummaryInstallmentPayment_Received.rpt layout: installment payments received per student (parameters reportHeader and groupName; tables Images, Configuration and V_Payment).
	/// </summary>
	public class rptSummaryInstallmentPayment_Received : ReportClass
	{
		public rptSummaryInstallmentPayment_Received()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptSummaryInstallmentPayment_Received.rpt";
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
				return "SM.Reports.RptReports.rptSummaryInstallmentPayment_Received.rpt";
			}
			set
			{
			}
		}
	}
}
