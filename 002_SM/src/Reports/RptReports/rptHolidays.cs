using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptHolidays.rpt layout (holidays of a date range).
	/// </summary>
	public class rptHolidays : ReportClass
	{
		public rptHolidays()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptHolidays.rpt";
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
				return "SM.Reports.RptReports.rptHolidays.rpt";
			}
			set
			{
			}
		}
	}
}
