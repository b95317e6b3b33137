using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCharacterCertificateTheme1.rpt layout (a character certificate (theme 1); Section1 or ReportHeaderSection2 is the header with or without the school's letterhead).
	/// </summary>
	public class rptCharacterCertificateTheme1 : ReportClass
	{
		public rptCharacterCertificateTheme1()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCharacterCertificateTheme1.rpt";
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
				return "SM.Reports.RptReports.rptCharacterCertificateTheme1.rpt";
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
