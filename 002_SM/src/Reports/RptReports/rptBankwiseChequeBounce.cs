using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBankwiseChequeBounce.rpt layout: bounced cheques, bank by bank (parameter reportHeader; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptBankwiseChequeBounce : ReportClass
	{
		public rptBankwiseChequeBounce()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBankwiseChequeBounce.rpt";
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
				return "SM.Reports.RptReports.rptBankwiseChequeBounce.rpt";
			}
			set
			{
			}
		}
	}
}
