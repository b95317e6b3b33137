using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptTestStudentRank1.rpt layout (students ranked by their test percentage, with a graph).
	/// </summary>
	public class rptTestStudentRank1 : ReportClass
	{
		public rptTestStudentRank1()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptTestStudentRank1.rpt";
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
				return "SM.Reports.RptReports.rptTestStudentRank1.rpt";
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
