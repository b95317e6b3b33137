using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBookStatus.rpt layout (copies of each book issued, returned and in stock).
	/// </summary>
	public class rptBookStatus : ReportClass
	{
		public rptBookStatus()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBookStatus.rpt";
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
				return "SM.Reports.RptReports.rptBookStatus.rpt";
			}
			set
			{
			}
		}
	}
}
