using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCategoryWiseExpense.rpt layout: expenses between two dates, grouped by expense type (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptCategoryWiseExpense : ReportClass
	{
		public rptCategoryWiseExpense()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCategoryWiseExpense.rpt";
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
				return "SM.Reports.RptReports.rptCategoryWiseExpense.rpt";
			}
			set
			{
			}
		}
	}
}
