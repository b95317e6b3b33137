using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDateWiseStaffAttendanceRpt.rpt layout (staff attendance, present or absent, per day of a date range).
	/// </summary>
	public class rptDateWiseStaffAttendanceRpt : ReportClass
	{
		public rptDateWiseStaffAttendanceRpt()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDateWiseStaffAttendanceRpt.rpt";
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
				return "SM.Reports.RptReports.rptDateWiseStaffAttendanceRpt.rpt";
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}
	}
}
