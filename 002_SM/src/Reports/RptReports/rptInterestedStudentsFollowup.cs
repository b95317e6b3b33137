using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptInterestedStudentsFollowup.rpt layout (interested enquirers with their latest follow-up call).
	/// </summary>
	public class rptInterestedStudentsFollowup : ReportClass
	{
		public rptInterestedStudentsFollowup()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptInterestedStudentsFollowup.rpt";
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
				return "SM.Reports.RptReports.rptInterestedStudentsFollowup.rpt";
			}
			set
			{
			}
		}
	}
}
