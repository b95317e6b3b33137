using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClassGroupWiseOtherFees.rpt layout: other fees paid in the classes of one class group, by class (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptClassGroupWiseOtherFees : ReportClass
	{
		public rptClassGroupWiseOtherFees()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClassGroupWiseOtherFees.rpt";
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
				return "SM.Reports.RptReports.rptClassGroupWiseOtherFees.rpt";
			}
			set
			{
			}
		}
	}
}
