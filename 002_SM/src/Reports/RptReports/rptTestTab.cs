using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTestTab.rpt layout (test results in a table).
	/// </summary>
	public class rptTestTab : ReportClass
	{
		public rptTestTab()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTestTab.rpt";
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
				return "SM.Reports.RptReports.rptTestTab.rpt";
			}
			set
			{
			}
		}
	}
}
