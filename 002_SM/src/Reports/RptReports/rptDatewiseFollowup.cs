using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDatewiseFollowup.rpt layout (enquiry follow-up calls in a date range).
	/// </summary>
	public class rptDatewiseFollowup : ReportClass
	{
		public rptDatewiseFollowup()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDatewiseFollowup.rpt";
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
				return "SM.Reports.RptReports.rptDatewiseFollowup.rpt";
			}
			set
			{
			}
		}
	}
}
