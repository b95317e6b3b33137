using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptEventList.rpt layout (the events of a date range).
	/// </summary>
	public class rptEventList : ReportClass
	{
		public rptEventList()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptEventList.rpt";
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
				return "SM.Reports.RptReports.rptEventList.rpt";
			}
			set
			{
			}
		}
	}
}
