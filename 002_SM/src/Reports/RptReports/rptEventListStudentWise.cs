using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptEventListStudentWise.rpt layout (the events one student takes part in).
	/// </summary>
	public class rptEventListStudentWise : ReportClass
	{
		public rptEventListStudentWise()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptEventListStudentWise.rpt";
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
				return "SM.Reports.RptReports.rptEventListStudentWise.rpt";
			}
			set
			{
			}
		}
	}
}
