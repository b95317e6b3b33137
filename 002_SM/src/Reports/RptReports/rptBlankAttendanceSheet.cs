using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBlankAttendanceSheet.rpt layout (a blank attendance sheet of a section, one row per student).
	/// </summary>
	public class rptBlankAttendanceSheet : ReportClass
	{
		public rptBlankAttendanceSheet()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBlankAttendanceSheet.rpt";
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
				return "SM.Reports.RptReports.rptBlankAttendanceSheet.rpt";
			}
			set
			{
			}
		}
	}
}
