using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptChequePaymentDetails.rpt layout: fees paid by cheque between two dates (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptChequePaymentDetails : ReportClass
	{
		public rptChequePaymentDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptChequePaymentDetails.rpt";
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
				return "SM.Reports.RptReports.rptChequePaymentDetails.rpt";
			}
			set
			{
			}
		}
	}
}
