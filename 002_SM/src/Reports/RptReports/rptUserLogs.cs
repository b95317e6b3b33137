using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptUserLogs.rpt layout (users' log-ins and log-outs).
	/// </summary>
	public class rptUserLogs : ReportClass
	{
		public rptUserLogs()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptUserLogs.rpt";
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
				return "SM.Reports.RptReports.rptUserLogs.rpt";
			}
			set
			{
			}
		}
	}
}
