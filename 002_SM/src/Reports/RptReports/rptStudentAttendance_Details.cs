using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStudentAttendance_Details.rpt layout (students' attendance day by day).
	/// </summary>
	public class rptStudentAttendance_Details : ReportClass
	{
		public rptStudentAttendance_Details()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStudentAttendance_Details.rpt";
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
				return "SM.Reports.RptReports.rptStudentAttendance_Details.rpt";
			}
			set
			{
			}
		}
	}
}
