using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBankwiseFeeDeposit.rpt layout: deposits into each bank between two dates (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptBankwiseFeeDeposit : ReportClass
	{
		public rptBankwiseFeeDeposit()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBankwiseFeeDeposit.rpt";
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
				return "SM.Reports.RptReports.rptBankwiseFeeDeposit.rpt";
			}
			set
			{
			}
		}
	}
}
