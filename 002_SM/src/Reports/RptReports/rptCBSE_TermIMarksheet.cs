using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCBSE_TermIMarksheet.rpt layout: the Term I marksheet. Tables: Images, Configuration, CCE_StudentProfile, CCE_Attendance, CCE_HealthStatus, CCE_AcademicPerformance, CCE_CoScholastic, CCE_SelfAwareness.
	/// </summary>
	public class rptCBSE_TermIMarksheet : ReportClass
	{
		public rptCBSE_TermIMarksheet()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCBSE_TermIMarksheet.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// Fixed at true; anything assigned through the setter is dropped.
		/// </summary>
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
				return "SM.Reports.RptReports.rptCBSE_TermIMarksheet.rpt";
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
				// Section1 is index 0 and Section3 is index 2; index 1 has no getter.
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
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_pRemarksAttendance
		{
			get
			{
				// Indexes 0 and 1 are the only parameters this wrapper reads, and their order
				// follows the .rpt.
				return base.DataDefinition.ParameterFields[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_pRemarksGrade
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}
	}
}
