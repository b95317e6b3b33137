using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDateWiseItemsIssued_Staff.rpt layout (stock items issued to staff in a date range).
	/// </summary>
	public class rptDateWiseItemsIssued_Staff : ReportClass
	{
		public rptDateWiseItemsIssued_Staff()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDateWiseItemsIssued_Staff.rpt";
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
				return "SM.Reports.RptReports.rptDateWiseItemsIssued_Staff.rpt";
			}
			set
			{
			}
		}
	}
}
