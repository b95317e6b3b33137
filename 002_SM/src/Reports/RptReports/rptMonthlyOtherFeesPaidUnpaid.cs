using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptMonthlyOtherFeesPaidUnpaid.rpt layout: months of one monthly other fee paid and unpaid per student of a section (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptMonthlyOtherFeesPaidUnpaid : ReportClass
	{
		public rptMonthlyOtherFeesPaidUnpaid()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptMonthlyOtherFeesPaidUnpaid.rpt";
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
				return "SM.Reports.RptReports.rptMonthlyOtherFeesPaidUnpaid.rpt";
			}
			set
			{
			}
		}
	}
}
