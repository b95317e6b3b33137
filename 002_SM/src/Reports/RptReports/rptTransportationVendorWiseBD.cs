using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTransportationVendorWiseBD.rpt layout (the buses of one vendor).
	/// </summary>
	public class rptTransportationVendorWiseBD : ReportClass
	{
		public rptTransportationVendorWiseBD()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTransportationVendorWiseBD.rpt";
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
				return "SM.Reports.RptReports.rptTransportationVendorWiseBD.rpt";
			}
			set
			{
			}
		}
	}
}
