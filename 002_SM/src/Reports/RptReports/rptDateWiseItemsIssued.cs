using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDateWiseItemsIssued.rpt layout (stock items issued to students in a date range).
	/// </summary>
	public class rptDateWiseItemsIssued : ReportClass
	{
		public rptDateWiseItemsIssued()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDateWiseItemsIssued.rpt";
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
				return "SM.Reports.RptReports.rptDateWiseItemsIssued.rpt";
			}
			set
			{
			}
		}
	}
}
