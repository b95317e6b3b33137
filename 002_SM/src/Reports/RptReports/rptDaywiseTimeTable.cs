using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDaywiseTimeTable.rpt layout: the day-wise timetable (one day of every section; parameter Recess; tables Images and TIMETABLE).
	/// </summary>
	public class rptDaywiseTimeTable : ReportClass
	{
		public rptDaywiseTimeTable()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDaywiseTimeTable.rpt";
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
				// Must match the embedded resource name exactly, or loading fails.
				return "SM.Reports.RptReports.rptDaywiseTimeTable.rpt";
			}
			set
			{
			}
		}
	}
}
