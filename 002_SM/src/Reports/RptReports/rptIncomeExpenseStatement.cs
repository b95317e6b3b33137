using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptIncomeExpenseStatement.rpt layout: incomes, fees received and expenses by date with the running balance (parameter reportHeader; tables Images, Configuration and CommonDt).
	/// </summary>
	public class rptIncomeExpenseStatement : ReportClass
	{
		public rptIncomeExpenseStatement()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptIncomeExpenseStatement.rpt";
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
				return "SM.Reports.RptReports.rptIncomeExpenseStatement.rpt";
			}
			set
			{
			}
		}
	}
}
