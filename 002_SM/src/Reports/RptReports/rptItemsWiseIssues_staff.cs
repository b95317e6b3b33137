/*
 * Binds the staff item-wise issues layout to code, loading the embedded .rpt named by
 * FullResourceName through the Crystal Reports engine. Its three parameters follow the same index
 * order as the student and summary wrappers, so the same positional filling works for all three.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptItemsWiseIssues_staff.rpt layout (one item's issues to staff in a date range).
	/// </summary>
	public class rptItemsWiseIssues_staff : ReportClass
	{
		public rptItemsWiseIssues_staff()
		{
		}
		public override string ResourceName
		{
			get
			{
				// The setters on both resource names are empty and ignore assigned values.
				return "rptItemsWiseIssues_staff.rpt";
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
				return "SM.Reports.RptReports.rptItemsWiseIssues_staff.rpt";
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_todate
		{
			get
			{
				// Index 0 is the to date, not the from date; reordering the .rpt parameters would
				// change what this index returns.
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
		public IParameterField Parameter_item
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}
	}
}
