using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClasswiseFollowup.rpt layout (enquiry follow-up calls to those who enquired for one class).
	/// </summary>
	public class rptClasswiseFollowup : ReportClass
	{
		public rptClasswiseFollowup()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClasswiseFollowup.rpt";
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
				return "SM.Reports.RptReports.rptClasswiseFollowup.rpt";
			}
			set
			{
			}
		}
	}
}
