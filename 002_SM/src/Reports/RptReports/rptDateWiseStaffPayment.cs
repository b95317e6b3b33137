using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDateWiseStaffPayment.rpt layout: staff salary payments between two dates (parameters FromDate and ToDate; tables Images, Configuration and StaffPaymentTable).
	/// </summary>
	public class rptDateWiseStaffPayment : ReportClass
	{
		public rptDateWiseStaffPayment()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDateWiseStaffPayment.rpt";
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
				return "SM.Reports.RptReports.rptDateWiseStaffPayment.rpt";
			}
			set
			{
			}
		}
	}
}
