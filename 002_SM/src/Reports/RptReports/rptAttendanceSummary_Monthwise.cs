using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptAttendanceSummary_Monthwise.rpt layout (days present and absent per student and month, with a graph).
	/// </summary>
	public class rptAttendanceSummary_Monthwise : ReportClass
	{
		public rptAttendanceSummary_Monthwise()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptAttendanceSummary_Monthwise.rpt";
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
				return "SM.Reports.RptReports.rptAttendanceSummary_Monthwise.rpt";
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
