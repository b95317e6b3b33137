/*
 * Typed Crystal Reports class for an embedded layout. It exposes no section handles and a single
 * parameter field.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStudentWiseItemIssues.rpt layout (the items issued to one student).
	/// </summary>
	public class rptStudentWiseItemIssues : ReportClass
	{
		public rptStudentWiseItemIssues()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStudentWiseItemIssues.rpt";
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
				return "SM.Reports.RptReports.rptStudentWiseItemIssues.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// This is the only parameter accessor, slot 0 of ParameterFields. Any further parameters
		/// in the layout can be reached only through the base class.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_name
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
	}
}
