using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceReport30Days.rpt layout (a section's month of attendance, P or A per student and day, for a month of 30 days).
	/// </summary>
	public class rptAttendanceReport30Days : ReportClass
	{
		public rptAttendanceReport30Days()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceReport30Days.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceReport30Days.rpt";
			}
			set
			{
			}
		}
	}
}
