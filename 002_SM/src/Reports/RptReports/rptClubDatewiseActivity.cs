using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClubDatewiseActivity.rpt layout (club activities in a date range).
	/// </summary>
	public class rptClubDatewiseActivity : ReportClass
	{
		public rptClubDatewiseActivity()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClubDatewiseActivity.rpt";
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
				return "SM.Reports.RptReports.rptClubDatewiseActivity.rpt";
			}
			set
			{
			}
		}
	}
}
