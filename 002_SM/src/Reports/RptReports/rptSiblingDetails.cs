using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptSiblingDetails.rpt layout (students who share parents).
	/// </summary>
	public class rptSiblingDetails : ReportClass
	{
		public rptSiblingDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptSiblingDetails.rpt";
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
				return "SM.Reports.RptReports.rptSiblingDetails.rpt";
			}
			set
			{
			}
		}
	}
}
