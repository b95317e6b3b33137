/*
 * Exposes the item-wise issues summary layout to code. The Crystal Reports engine loads the
 * embedded .rpt named by FullResourceName, and three positional parameter getters take the date
 * range and the item that the caller supplies.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptItemsWiseIssuesSummary.rpt layout (one item's issues to staff and students in a date range).
	/// </summary>
	public class rptItemsWiseIssuesSummary : ReportClass
	{
		public rptItemsWiseIssuesSummary()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptItemsWiseIssuesSummary.rpt";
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
				return "SM.Reports.RptReports.rptItemsWiseIssuesSummary.rpt";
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
				// Index 0 holds the to date; the from date follows at index 1.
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
				// Index 2, the item, is the last parameter; the staff and student wrappers use the
				// same order.
				return base.DataDefinition.ParameterFields[2];
			}
		}
	}
}
