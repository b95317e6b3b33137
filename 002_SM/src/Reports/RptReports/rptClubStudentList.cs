using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptClubStudentList.rpt layout (the members of each club).
	/// </summary>
	public class rptClubStudentList : ReportClass
	{
		public rptClubStudentList()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptClubStudentList.rpt";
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
				return "SM.Reports.RptReports.rptClubStudentList.rpt";
			}
			set
			{
			}
		}
	}
}
