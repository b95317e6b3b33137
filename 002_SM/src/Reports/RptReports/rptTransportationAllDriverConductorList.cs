using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTransportationAllDriverConductorList.rpt layout (every bus with its driver, conductor and stops).
	/// </summary>
	public class rptTransportationAllDriverConductorList : ReportClass
	{
		public rptTransportationAllDriverConductorList()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTransportationAllDriverConductorList.rpt";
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
				return "SM.Reports.RptReports.rptTransportationAllDriverConductorList.rpt";
			}
			set
			{
			}
		}
	}
}
