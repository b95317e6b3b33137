using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStudentwiseFollowup.rpt layout (the follow-up calls made to one enquirer).
	/// </summary>
	public class rptStudentwiseFollowup : ReportClass
	{
		public rptStudentwiseFollowup()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStudentwiseFollowup.rpt";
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
				return "SM.Reports.RptReports.rptStudentwiseFollowup.rpt";
			}
			set
			{
			}
		}
	}
}
