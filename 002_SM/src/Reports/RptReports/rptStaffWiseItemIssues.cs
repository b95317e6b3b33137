using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStaffWiseItemIssues.rpt layout (stock items issued to one staff member).
	/// </summary>
	public class rptStaffWiseItemIssues : ReportClass
	{
		public rptStaffWiseItemIssues()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStaffWiseItemIssues.rpt";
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
				return "SM.Reports.RptReports.rptStaffWiseItemIssues.rpt";
			}
			set
			{
			}
		}
	}
}
