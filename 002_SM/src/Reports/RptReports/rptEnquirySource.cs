using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptEnquirySource.rpt layout (enquiries counted by where the enquirer heard of the school).
	/// </summary>
	public class rptEnquirySource : ReportClass
	{
		public rptEnquirySource()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptEnquirySource.rpt";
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
				return "SM.Reports.RptReports.rptEnquirySource.rpt";
			}
			set
			{
			}
		}
	}
}
