using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTransportationBusWiseSL.rpt layout (the students of one bus).
	/// </summary>
	public class rptTransportationBusWiseSL : ReportClass
	{
		public rptTransportationBusWiseSL()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTransportationBusWiseSL.rpt";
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
				return "SM.Reports.RptReports.rptTransportationBusWiseSL.rpt";
			}
			set
			{
			}
		}
	}
}
