using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCallDueFollowup.rpt layout (enquirers whose next follow-up call falls in a date range).
	/// </summary>
	public class rptCallDueFollowup : ReportClass
	{
		public rptCallDueFollowup()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCallDueFollowup.rpt";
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
				return "SM.Reports.RptReports.rptCallDueFollowup.rpt";
			}
			set
			{
			}
		}
	}
}
