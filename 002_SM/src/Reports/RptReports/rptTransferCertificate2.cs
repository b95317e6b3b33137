using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTransferCertificate2.rpt layout (a transfer certificate (layout 2); Section1 or ReportHeaderSection2 is the header with or without the school's letterhead).
	/// </summary>
	public class rptTransferCertificate2 : ReportClass
	{
		public rptTransferCertificate2()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTransferCertificate2.rpt";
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
				return "SM.Reports.RptReports.rptTransferCertificate2.rpt";
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection2
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
	}
}
