using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceReport29Days.rpt layout (a section's month of attendance, P or A per student and day, for a month of 29 days).
	/// </summary>
	public class rptAttendanceReport29Days : ReportClass
	{
		public rptAttendanceReport29Days()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceReport29Days.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceReport29Days.rpt";
			}
			set
			{
			}
		}
	}
}
