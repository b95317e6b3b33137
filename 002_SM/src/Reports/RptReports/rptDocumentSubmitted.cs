using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDocumentSubmitted.rpt layout (documents submitted by students or staff).
	/// </summary>
	public class rptDocumentSubmitted : ReportClass
	{
		public rptDocumentSubmitted()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDocumentSubmitted.rpt";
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
				return "SM.Reports.RptReports.rptDocumentSubmitted.rpt";
			}
			set
			{
			}
		}
	}
}
