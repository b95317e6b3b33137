using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptFeeTypeWiseOtherFeesSummary.rpt layout: other fees received, totalled per fee type (parameter reportHeader; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptFeeTypeWiseOtherFeesSummary : ReportClass
	{
		public rptFeeTypeWiseOtherFeesSummary()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptFeeTypeWiseOtherFeesSummary.rpt";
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
				return "SM.Reports.RptReports.rptFeeTypeWiseOtherFeesSummary.rpt";
			}
			set
			{
			}
		}
	}
}
