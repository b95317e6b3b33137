using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDocumentNotSubmitted.rpt layout (documents not yet submitted by students or staff).
	/// </summary>
	public class rptDocumentNotSubmitted : ReportClass
	{
		public rptDocumentNotSubmitted()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDocumentNotSubmitted.rpt";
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
				return "SM.Reports.RptReports.rptDocumentNotSubmitted.rpt";
			}
			set
			{
			}
		}
	}
}
