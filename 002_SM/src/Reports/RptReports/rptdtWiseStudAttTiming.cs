using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptdtWiseStudAttTiming.rpt layout (students' in and out times per day).
	/// </summary>
	public class rptdtWiseStudAttTiming : ReportClass
	{
		public rptdtWiseStudAttTiming()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptdtWiseStudAttTiming.rpt";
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
				return "SM.Reports.RptReports.rptdtWiseStudAttTiming.rpt";
			}
			set
			{
			}
		}
	}
}
