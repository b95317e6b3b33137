/*
 * Typed Crystal Reports class for an embedded layout; it exposes one section and no parameter
 * fields.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStudentAttendance_Summary.rpt layout (days present and absent per student).
	/// </summary>
	public class rptStudentAttendance_Summary : ReportClass
	{
		public rptStudentAttendance_Summary()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStudentAttendance_Summary.rpt";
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
				return "SM.Reports.RptReports.rptStudentAttendance_Summary.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// This reads index 1, the second section in layout order. There are no parameter
		/// accessors, so any parameter must be set through the base class by name.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}
	}
}
