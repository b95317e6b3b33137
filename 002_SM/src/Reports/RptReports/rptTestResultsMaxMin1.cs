using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTestResultsMaxMin1.rpt layout (test results ordered by marks, with a graph).
	/// </summary>
	public class rptTestResultsMaxMin1 : ReportClass
	{
		public rptTestResultsMaxMin1()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTestResultsMaxMin1.rpt";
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
				return "SM.Reports.RptReports.rptTestResultsMaxMin1.rpt";
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
	}
}
