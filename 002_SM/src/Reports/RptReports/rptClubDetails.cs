using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClubDetails.rpt layout (each club with its leaders and advisers).
	/// </summary>
	public class rptClubDetails : ReportClass
	{
		public rptClubDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClubDetails.rpt";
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
				return "SM.Reports.RptReports.rptClubDetails.rpt";
			}
			set
			{
			}
		}
	}
}
