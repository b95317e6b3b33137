/*
 * Exposes an embedded Crystal Reports template as a typed ReportClass, so callers can reach its
 * sections and parameters by name instead of by position. The resource-name overrides tell the
 * engine which embedded .rpt to use. The section and parameter properties are plain index lookups
 * into the report's definition, so each index must match the order in the template.
 */
namespace SM.Reports.RptReports
{
using System.ComponentModel;
#region Crystal Report 
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
#endregion
using System.Resources;
public class rptSummaryInstallmentPayment_Outstanding : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public rptSummaryInstallmentPayment_Outstanding()
	{
	}
	
	/// <summary>
	/// The setter ignores assignments, so this fixed file name is always returned.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "rptSummaryInstallmentPayment_Outstanding.rpt";
		}
        set
        {
                    // do nothing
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
			// Do nothing
		}
	}

	/// <summary>
	/// This namespace-qualified name must equal the manifest name under which the .rpt is embedded
	/// in the assembly.
	/// </summary>
	public override string FullResourceName
	{
		get
		{
			 return "SM.Reports.RptReports.rptSummaryInstallmentPayment_Outstanding.rpt";
		}
		set
		{
			// Do nothing
		}
	}

	/// <summary>
	/// Hidden and non-browsable keep these accessors out of designer serialization and the property
	/// grid, and Section1 reads position 0.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]

	public CrystalDecisions.CrystalReports.Engine.Section Section1
	{
		get
		{
			return ReportDefinition.Sections[0];
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
	{
		get
		{
			return ReportDefinition.Sections[1];
		}
	}

	/// <summary>
	/// GroupHeaderSection1 at index 2 and GroupFooterSection1 at index 4 enclose Section3 at index
	/// 3, so reordering sections in the template changes what each property returns.
	/// </summary>
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
	{
		get
		{
			return ReportDefinition.Sections[2];
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3
	{
		get
		{
			return ReportDefinition.Sections[3];
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
	{
		get
		{
			return ReportDefinition.Sections[4];
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
	{
		get
		{
			return ReportDefinition.Sections[5];
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
	{
		get
		{
			return ReportDefinition.Sections[6];
		}
	}

	/// <summary>
	/// Parameters are read at positions 0, 1 and 2 in the template's declared order.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public CrystalDecisions.Shared.IParameterField Parameter_reportHeader
	{          
        get
        {
            return DataDefinition.ParameterFields[0];
        } 
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_groupName
	{          
        get
        {
            return DataDefinition.ParameterFields[1];
        } 
	}

	/// <summary>
	/// Index 2 is the last of the three parameters, and inserting a parameter earlier in the
	/// template shifts it.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public CrystalDecisions.Shared.IParameterField Parameter_current_session
	{          
        get
        {
            return DataDefinition.ParameterFields[2];
        } 
	}
}
}
