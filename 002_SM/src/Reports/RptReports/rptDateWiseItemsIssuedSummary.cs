using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDateWiseItemsIssuedSummary.rpt layout (stock items issued to students and staff in a date range).
	/// </summary>
	public class rptDateWiseItemsIssuedSummary : ReportClass
	{
		public rptDateWiseItemsIssuedSummary()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDateWiseItemsIssuedSummary.rpt";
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
				return "SM.Reports.RptReports.rptDateWiseItemsIssuedSummary.rpt";
			}
			set
			{
			}
		}
	}
}
