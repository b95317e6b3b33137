using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCallerwiseFollowup.rpt layout (enquiry follow-up calls made by one caller).
	/// </summary>
	public class rptCallerwiseFollowup : ReportClass
	{
		public rptCallerwiseFollowup()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCallerwiseFollowup.rpt";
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
				return "SM.Reports.RptReports.rptCallerwiseFollowup.rpt";
			}
			set
			{
			}
		}
	}
}
