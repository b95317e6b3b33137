using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptVisitorPass.rpt layout (a visitor's pass: name, purpose, in and out time, with the institute's heading).
	/// </summary>
	public class rptVisitorPass : ReportClass
	{
		public rptVisitorPass()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptVisitorPass.rpt";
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
				return "SM.Reports.RptReports.rptVisitorPass.rpt";
			}
			set
			{
			}
		}
	}
}
