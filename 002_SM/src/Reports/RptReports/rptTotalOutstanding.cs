using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTotalOutstanding.rpt layout: fees, payments and balance per student with the total outstanding (parameters reportHeader and ptotalbalance; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptTotalOutstanding : ReportClass
	{
		public rptTotalOutstanding()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTotalOutstanding.rpt";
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
				return "SM.Reports.RptReports.rptTotalOutstanding.rpt";
			}
			set
			{
			}
		}
	}
}
