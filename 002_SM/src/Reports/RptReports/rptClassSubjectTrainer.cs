using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClassSubjectTrainer.rpt layout: the class / subject / staff lists (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptClassSubjectTrainer : ReportClass
	{
		public rptClassSubjectTrainer()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClassSubjectTrainer.rpt";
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
				return "SM.Reports.RptReports.rptClassSubjectTrainer.rpt";
			}
			set
			{
			}
		}
	}
}
