using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptSmsLog.rpt layout (SMS sent in a date range).
	/// </summary>
	public class rptSmsLog : ReportClass
	{
		public rptSmsLog()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptSmsLog.rpt";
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
				return "SM.Reports.RptReports.rptSmsLog.rpt";
			}
			set
			{
			}
		}
	}
}
