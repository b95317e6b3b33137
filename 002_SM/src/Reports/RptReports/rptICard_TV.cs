/*
 * Typed wrapper over the embedded rptICard_TV.rpt layout. ReportClass finds the report through the
 * resource-name overrides, and the properties expose five sections and two parameter fields by
 * position. Every override setter is empty, so the values cannot be changed. The indices hold only
 * while the .rpt keeps its section and parameter order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	public class rptICard_TV : ReportClass
	{
		public rptICard_TV()
		{
		}
		/// <summary>
		/// This must match the embedded file name.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptICard_TV.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// This is always true, whatever is assigned.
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
		/// <summary>
		/// This is the namespace plus the file name and must be changed along with either.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptICard_TV.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// The sections are read by position, indices 0 to 4, with no group sections in between.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections[0];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
		/// The two parameters are read by position: index 0 is Parameter_validupto and index 1 is
		/// Parameter_current_session.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_validupto
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_current_session
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}
	}
}
