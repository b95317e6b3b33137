/*
 * Wraps the blank-header receipt layout as a Crystal Reports ReportClass. Fixed resource names let
 * the base class load the layout, and read-only accessors return its first five sections and first
 * six parameter fields by index. The accessors hold no state of their own; each call reads through
 * to the base definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	/// <summary>
	/// Typed wrapper over the embedded rptReceiptPrint_BH.rpt layout: one receipt a page, blank header (pre-printed stationery). frmPayment fills the
	/// tables Images, Configuration and the receipt lines, and the parameters type, footnote,
	/// formonth, inwords, pbalance and chequeclear, in that order.
	/// </summary>
	public class rptReceiptPrint_BH : ReportClass
	{
		public rptReceiptPrint_BH()
		{
		}
		/// <summary>
		/// This always gives the file name; assignments fall into an empty setter and change
		/// nothing.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptReceiptPrint_BH.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// This is fixed at true; the setter ignores what it is given.
		/// </summary>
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
		/// <summary>
		/// Namespace, folder and file name are joined by dots, which matches how .NET names an
		/// embedded resource. Keep it in step with the .rpt's location and name.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SM.Reports.RptReports.rptReceiptPrint_BH.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// This is position 0 in ReportDefinition.Sections. The attributes keep these accessors out
		/// of the Properties window and out of designer-written code.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_type
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_footnote
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_formonth
		{
			get
			{
				return base.DataDefinition.ParameterFields[2];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_inwords
		{
			get
			{
				return base.DataDefinition.ParameterFields[3];
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_pbalance
		{
			get
			{
				return base.DataDefinition.ParameterFields[4];
			}
		}
		/// <summary>
		/// This is slot 5, the last of the six. Slot numbers follow the layout's parameter order,
		/// not the names, so reordering parameters in the .rpt changes which field each accessor
		/// returns.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_chequeclear
		{
			get
			{
				return base.DataDefinition.ParameterFields[5];
			}
		}
	}
}
