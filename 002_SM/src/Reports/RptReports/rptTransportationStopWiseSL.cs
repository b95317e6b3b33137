using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTransportationStopWiseSL.rpt layout (the students of one bus stop).
	/// </summary>
	public class rptTransportationStopWiseSL : ReportClass
	{
		public rptTransportationStopWiseSL()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTransportationStopWiseSL.rpt";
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
				return "SM.Reports.RptReports.rptTransportationStopWiseSL.rpt";
			}
			set
			{
			}
		}
	}
}
