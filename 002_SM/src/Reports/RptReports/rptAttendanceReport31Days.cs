using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceReport31Days.rpt layout (a section's month of attendance, P or A per student and day, for a month of 31 days).
	/// </summary>
	public class rptAttendanceReport31Days : ReportClass
	{
		public rptAttendanceReport31Days()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceReport31Days.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceReport31Days.rpt";
			}
			set
			{
			}
		}
	}
}
