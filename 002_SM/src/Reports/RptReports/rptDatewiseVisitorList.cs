/*
 * Points the Crystal Reports engine at the embedded visitor-list layout through the resource names
 * below. It has no section or parameter getters, so callers work through the ReportClass members
 * directly, and the empty setters ignore any assigned name.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptDatewiseVisitorList.rpt layout (visitors by date).
	/// </summary>
	public class rptDatewiseVisitorList : ReportClass
	{
		public rptDatewiseVisitorList()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptDatewiseVisitorList.rpt";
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
				return "SM.Reports.RptReports.rptDatewiseVisitorList.rpt";
			}
			set
			{
			}
		}
	}
}
