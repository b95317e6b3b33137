using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;

namespace SM
{
	/// <summary>
	/// Summary description for SMDW01.
	/// </summary>
	public class SMDW01 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		/// <summary>
		/// Crystal Reports wrapper for SMDW01.rpt, the waybill layout shown by FormSMDWR01.
		/// </summary>
		public SMDW01()
		{}

		/// <summary>
		/// The setter is empty, so the resource name is always SMDW01.rpt.
		/// </summary>
		public override string ResourceName
		{
			get{ return "SMDW01.rpt"; }
			set{} // do nothing
		}
	}
}
