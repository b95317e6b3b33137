using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDatewiseIncomeReceived.rpt layout: incomes received between two dates (parameter reportHeader; tables Images, CommonDt and Configuration).
	/// </summary>
	public class rptDatewiseIncomeReceived : ReportClass
	{
		public rptDatewiseIncomeReceived()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDatewiseIncomeReceived.rpt";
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
				return "SM.Reports.RptReports.rptDatewiseIncomeReceived.rpt";
			}
			set
			{
			}
		}
	}
}
