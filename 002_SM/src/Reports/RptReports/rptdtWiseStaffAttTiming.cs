using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptdtWiseStaffAttTiming.rpt layout (staff in and out times per day, with the total hours).
	/// </summary>
	public class rptdtWiseStaffAttTiming : ReportClass
	{
		public rptdtWiseStaffAttTiming()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptdtWiseStaffAttTiming.rpt";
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
				return "SM.Reports.RptReports.rptdtWiseStaffAttTiming.rpt";
			}
			set
			{
			}
		}
	}
}
