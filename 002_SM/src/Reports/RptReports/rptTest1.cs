using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTest1.rpt layout (test results grouped by student and test).
	/// </summary>
	public class rptTest1 : ReportClass
	{
		public rptTest1()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTest1.rpt";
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
				return "SM.Reports.RptReports.rptTest1.rpt";
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return base.ReportDefinition.Sections[5];
			}
		}
	}
}
