/*
 * Wraps a staff attendance-timing layout as a Crystal Reports ReportClass. Resource-name overrides
 * locate the embedded .rpt, and getters fetch five sections and four parameter fields by position
 * on every read.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStaffWiseAttTiming.rpt layout (one staff member's in and
	/// out times per day with the total hours). Sections and parameters are reached by position, so
	/// each index must match the order in the .rpt file.
	/// </summary>
	public class rptStaffWiseAttTiming : ReportClass
	{
		public rptStaffWiseAttTiming()
		{
		}
		/// <summary>
		/// The setter is empty, so the embedded file name cannot be changed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptStaffWiseAttTiming.rpt";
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
		/// This is the manifest resource name of the embedded layout; it must follow the file's
		/// namespace, folder and name.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptStaffWiseAttTiming.rpt";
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
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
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
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
		/// <summary>
		/// This is slot 0 of ParameterFields. FromDate and ToDate take slots 0 and 1, so a caller
		/// that sets them by index must keep that order.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_FromDate
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ToDate
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}
		/// <summary>
		/// This is slot 2. The class only hands out the field, so any total shown comes from
		/// whatever value the caller assigns.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Totalhours
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}
		/// <summary>
		/// This is slot 3, the last parameter this wrapper exposes.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_current_session
		{
			get
			{
				return base.DataDefinition.ParameterFields[3];
			}
		}
	}
}
