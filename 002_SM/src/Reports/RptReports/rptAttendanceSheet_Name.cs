using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceSheet_Name.rpt layout (a blank monthly attendance sheet of a section, students by name).
	/// </summary>
	public class rptAttendanceSheet_Name : ReportClass
	{
		public rptAttendanceSheet_Name()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceSheet_Name.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceSheet_Name.rpt";
			}
			set
			{
			}
		}
	}
}
