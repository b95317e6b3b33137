using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceSheet_RollNo.rpt layout (a blank monthly attendance sheet of a section, students by roll number).
	/// </summary>
	public class rptAttendanceSheet_RollNo : ReportClass
	{
		public rptAttendanceSheet_RollNo()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceSheet_RollNo.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceSheet_RollNo.rpt";
			}
			set
			{
			}
		}
	}
}
