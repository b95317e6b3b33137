using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStaffWisePaymentDetails.rpt layout: salary payments to one staff member (parameters FromDate and ToDate; tables Images, Configuration and StaffPaymentTable).
	/// </summary>
	public class rptStaffWisePaymentDetails : ReportClass
	{
		public rptStaffWisePaymentDetails()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStaffWisePaymentDetails.rpt";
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
				return "SM.Reports.RptReports.rptStaffWisePaymentDetails.rpt";
			}
			set
			{
			}
		}
	}
}
