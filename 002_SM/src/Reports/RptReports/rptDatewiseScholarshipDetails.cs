using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDatewiseScholarshipDetails.rpt layout: scholarships granted between two dates, with their months (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptDatewiseScholarshipDetails : ReportClass
	{
		public rptDatewiseScholarshipDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDatewiseScholarshipDetails.rpt";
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
				return "SM.Reports.RptReports.rptDatewiseScholarshipDetails.rpt";
			}
			set
			{
			}
		}
	}
}
