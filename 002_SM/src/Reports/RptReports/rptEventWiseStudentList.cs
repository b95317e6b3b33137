using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptEventWiseStudentList.rpt layout (the students taking part in one event).
	/// </summary>
	public class rptEventWiseStudentList : ReportClass
	{
		public rptEventWiseStudentList()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptEventWiseStudentList.rpt";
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
				return "SM.Reports.RptReports.rptEventWiseStudentList.rpt";
			}
			set
			{
			}
		}
	}
}
