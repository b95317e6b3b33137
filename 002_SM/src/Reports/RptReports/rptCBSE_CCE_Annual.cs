/*
 * Binds the annual CCE statement layout to code. The Crystal Reports engine loads the embedded
 * .rpt that FullResourceName names, and the getters below hand out its sections and its four
 * parameter fields by position. Callers fill those parameters before the report is viewed or
 * exported.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptCBSE_CCE_Annual.rpt layout: the annual statement of the three term scheme. Tables: Images, Configuration, CCE_StudentProfile, CCE_Attendance, CCE_HealthStatus, CCE_AcademicPerformance3, CCE_CoScholastic, CCE_SelfAwareness.
	/// </summary>
	public class rptCBSE_CCE_Annual : ReportClass
	{
		public rptCBSE_CCE_Annual()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptCBSE_CCE_Annual.rpt";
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
		/// <summary>
		/// Has to match the manifest name of the embedded .rpt, so changing the namespace or the
		/// file name without changing this string stops the layout from loading.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptCBSE_CCE_Annual.rpt";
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
				// Index 0 is the first section in the layout; Section3 below takes index 2, and no
				// getter reads index 1.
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
				// Index 0 of four parameters; the order follows the .rpt, so reordering its
				// parameters shifts what every getter here returns.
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
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_pRank
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_pResult
		{
			get
			{
				return base.DataDefinition.ParameterFields[3];
			}
		}
	}
}
