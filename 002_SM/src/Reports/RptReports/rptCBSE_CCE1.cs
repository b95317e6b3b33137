using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCBSE_CCE1.rpt layout: the CCE report card of the two term scheme on A4. Tables: Images, Configuration, CCE_StudentProfile, CCE_Attendance, CCE_HealthStatus, CCE_AcademicPerformance, CCE_CoScholastic, CCE_SelfAwareness.
	/// </summary>
	public class rptCBSE_CCE1 : ReportClass
	{
		public rptCBSE_CCE1()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCBSE_CCE1.rpt";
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
				return "SM.Reports.RptReports.rptCBSE_CCE1.rpt";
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
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
	}
}
