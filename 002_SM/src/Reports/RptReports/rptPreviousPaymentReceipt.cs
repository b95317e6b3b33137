using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptPreviousPaymentReceipt.rpt layout: fee receipts entered after their pay date (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptPreviousPaymentReceipt : ReportClass
	{
		public rptPreviousPaymentReceipt()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptPreviousPaymentReceipt.rpt";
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
				return "SM.Reports.RptReports.rptPreviousPaymentReceipt.rpt";
			}
			set
			{
			}
		}
	}
}
