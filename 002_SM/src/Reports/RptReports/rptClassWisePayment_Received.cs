using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClassWisePayment_Received.rpt layout: payments received, grouped by class or section (parameters reportHeader and groupName; tables Images, Configuration and V_Payment).
	/// </summary>
	public class rptClassWisePayment_Received : ReportClass
	{
		public rptClassWisePayment_Received()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClassWisePayment_Received.rpt";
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
				return "SM.Reports.RptReports.rptClassWisePayment_Received.rpt";
			}
			set
			{
			}
		}
	}
}
