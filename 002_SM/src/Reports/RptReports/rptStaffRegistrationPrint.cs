using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptStaffRegistrationPrint.rpt layout (one staff member's
	/// registration: Configuration, TrainerDetails with its subjects, and the Images table).
	/// </summary>
	public class rptStaffRegistrationPrint : ReportClass
	{
		public rptStaffRegistrationPrint()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptStaffRegistrationPrint.rpt";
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
				return "SM.Reports.RptReports.rptStaffRegistrationPrint.rpt";
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Subject
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
	}
}
