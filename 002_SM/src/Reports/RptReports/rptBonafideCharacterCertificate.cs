using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptBonafideCharacterCertificate.rpt layout (a bonafide and character certificate; Section1 or ReportHeaderSection2 is the header with or without the school's letterhead).
	/// </summary>
	public class rptBonafideCharacterCertificate : ReportClass
	{
		public rptBonafideCharacterCertificate()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptBonafideCharacterCertificate.rpt";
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
				return "SM.Reports.RptReports.rptBonafideCharacterCertificate.rpt";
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
