using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceReport28Days.rpt layout (a section's month of attendance, P or A per student and day, for a month of 28 days).
	/// </summary>
	public class rptAttendanceReport28Days : ReportClass
	{
		public rptAttendanceReport28Days()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceReport28Days.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceReport28Days.rpt";
			}
			set
			{
			}
		}
	}
}
