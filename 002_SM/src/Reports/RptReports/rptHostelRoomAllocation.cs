/*
 * Typed wrapper over the embedded rptHostelRoomAllocation.rpt layout. The resource-name overrides
 * tell ReportClass which embedded report to load, and the other properties hand out its sections
 * and parameter fields by fixed position. The overridden setters ignore assignments, so the
 * resource names and NewGenerator cannot be changed at run time. Each index must match the order
 * inside the .rpt file: adding, removing or reordering a section or parameter there shifts what
 * every later property returns.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	public class rptHostelRoomAllocation : ReportClass
	{
		public rptHostelRoomAllocation()
		{
		}
		/// <summary>
		/// This is the short resource name; it must stay equal to the .rpt file name.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptHostelRoomAllocation.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// This always returns true, and the setter discards any value.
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
		/// The full name is the namespace plus the file name, so it must change if either one is
		/// renamed.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptHostelRoomAllocation.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// Sections are read by position, not by name, so this property depends on the layout
		/// keeping its order.
		/// </summary>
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
		/// <summary>
		/// The group headers sit at indices 2 and 3, Section3 at 4, and the group footers come in
		/// reverse at 5 and 6. For example, GroupFooterSection2 (index 5) comes before
		/// GroupFooterSection1 (index 6).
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
		public Section GroupHeaderSection2
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupFooterSection2
		{
			get
			{
				return base.ReportDefinition.Sections[5];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return base.ReportDefinition.Sections[6];
			}
		}
		/// <summary>
		/// Section4 and Section5 take the last two slots, 7 and 8, making nine sections in all.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[7];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[8];
			}
		}
		/// <summary>
		/// Parameters are likewise read by position, 0 to 2, in the order the .rpt declares them.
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
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_current_session
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}
	}
}
