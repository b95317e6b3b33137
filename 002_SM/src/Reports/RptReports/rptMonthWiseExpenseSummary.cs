/*
 * Connects the month-wise expense summary layout to code. The Crystal Reports engine loads the
 * embedded .rpt named by FullResourceName. Getters then return, by index, its eight sections, one
 * group header and footer pair among them, and its three parameter fields. Callers set the date
 * range and current session before the report is shown or exported.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptMonthWiseExpenseSummary.rpt layout (expenses summed month
	/// by month). Sections and parameters are reached by position, so each index must match the
	/// order in the .rpt file.
	/// </summary>
	public class rptMonthWiseExpenseSummary : ReportClass
	{
		public rptMonthWiseExpenseSummary()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptMonthWiseExpenseSummary.rpt";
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
				return "SM.Reports.RptReports.rptMonthWiseExpenseSummary.rpt";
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
		public Section ReportHeaderSection1
		{
			get
			{
				// ReportHeaderSection1 takes index 1, so every later section sits one slot further
				// on than in the hostel layout.
				return base.ReportDefinition.Sections[1];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				// Section2 is index 2 here; section names do not track their indexes.
				return base.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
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
				// Index 4 lies between the group header at 3 and the group footer at 5, so this
				// section repeats within each group.
				return base.ReportDefinition.Sections[4];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return base.ReportDefinition.Sections[5];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[6];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// Index 7 is the last of the eight sections this wrapper reaches.
				return base.ReportDefinition.Sections[7];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_todate
		{
			get
			{
				// To date is at index 0 and from date at index 1; swapping the values reverses the
				// range the layout receives.
				return base.DataDefinition.ParameterFields[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_FromDate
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
				// Index 2 holds the session, matching the third parameter of the hostel report.
				return base.DataDefinition.ParameterFields[2];
			}
		}
	}
}
