/*
 * Typed wrapper over the embedded rptHostelVacancies.rpt layout. ReportClass loads the report
 * through the two resource-name overrides, and the properties return its sections and parameter
 * fields by fixed index. All override setters are empty, so these values stay constant. If the
 * .rpt file gains, loses or reorders sections or parameters, the indices here will point at
 * different items.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	public class rptHostelVacancies : ReportClass
	{
		public rptHostelVacancies()
		{
		}
		/// <summary>
		/// This must match the embedded file name exactly.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptHostelVacancies.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// The value is always true; assignments are ignored.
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
		/// The full name combines the namespace and the file name; renaming either one requires
		/// updating this string.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptHostelVacancies.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// Sections come out of ReportDefinition.Sections by position; there are seven, at indices
		/// 0 to 6.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
		/// <summary>
		/// This layout has a single group: its header is at index 2, Section3 at 3, and its footer
		/// at 4.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
		/// <summary>
		/// Section4 and Section5 occupy the final indices, 5 and 6.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[5];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[6];
			}
		}
		/// <summary>
		/// The three parameters sit at the same positions, 0 to 2, as in rptHostelRoomAllocation.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_reportHeader
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_groupname
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_current_session
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}
	}
}
