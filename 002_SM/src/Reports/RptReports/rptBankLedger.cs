using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBankLedger.rpt layout: one bank's ledger: deposits, cheques and withdrawals with the balance (parameter reportHeader; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptBankLedger : ReportClass
	{
		public rptBankLedger()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBankLedger.rpt";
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
				return "SM.Reports.RptReports.rptBankLedger.rpt";
			}
			set
			{
			}
		}
	}
}
