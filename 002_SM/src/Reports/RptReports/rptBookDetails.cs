using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBookDetails.rpt layout (the library's books with their category and sub-category).
	/// </summary>
	public class rptBookDetails : ReportClass
	{
		public rptBookDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBookDetails.rpt";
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
				return "SM.Reports.RptReports.rptBookDetails.rpt";
			}
			set
			{
			}
		}
	}
}
