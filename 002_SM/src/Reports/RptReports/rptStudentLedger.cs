using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStudentLedger.rpt layout: one student's ledger: fees due, payments and refunds with the balance (parameter reportHeader; tables Images, CommonDt, CCE_StudentProfile and Configuration).
	/// </summary>
	public class rptStudentLedger : ReportClass
	{
		public rptStudentLedger()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStudentLedger.rpt";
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
				return "SM.Reports.RptReports.rptStudentLedger.rpt";
			}
			set
			{
			}
		}
	}
}
