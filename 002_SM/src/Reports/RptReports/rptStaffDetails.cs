using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStaffDetails.rpt layout (the staff list).
	/// </summary>
	public class rptStaffDetails : ReportClass
	{
		public rptStaffDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStaffDetails.rpt";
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
				return "SM.Reports.RptReports.rptStaffDetails.rpt";
			}
			set
			{
			}
		}
	}
}
