using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTransportationBusWiseRD.rpt layout (the stops of one bus route in sequence).
	/// </summary>
	public class rptTransportationBusWiseRD : ReportClass
	{
		public rptTransportationBusWiseRD()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTransportationBusWiseRD.rpt";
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
				return "SM.Reports.RptReports.rptTransportationBusWiseRD.rpt";
			}
			set
			{
			}
		}
	}
}
