using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptIssuedReturnedBooks.rpt layout (library books issued and returned).
	/// </summary>
	public class rptIssuedReturnedBooks : ReportClass
	{
		public rptIssuedReturnedBooks()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptIssuedReturnedBooks.rpt";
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
				return "SM.Reports.RptReports.rptIssuedReturnedBooks.rpt";
			}
			set
			{
			}
		}
	}
}
