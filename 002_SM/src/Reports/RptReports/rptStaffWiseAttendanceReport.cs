using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStaffWiseAttendanceReport.rpt layout (one staff member's attendance in a date range).
	/// </summary>
	public class rptStaffWiseAttendanceReport : ReportClass
	{
		public rptStaffWiseAttendanceReport()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStaffWiseAttendanceReport.rpt";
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
				return "SM.Reports.RptReports.rptStaffWiseAttendanceReport.rpt";
			}
			set
			{
			}
		}
	}
}
