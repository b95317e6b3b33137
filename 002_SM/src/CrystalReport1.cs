/*
 * Exposes an embedded Crystal Reports definition as a typed report class whose section properties
 * index into its ReportDefinition. It pairs that class with a cache component whose CreateReport
 * builds a new instance of the report each time it is called.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace SM
{
	/// <summary>
	/// CrystalReport1 说明。
	/// </summary>
	public class CrystalReport1 : ReportClass
	{
		public CrystalReport1()
		{
		}
		
  
  /// <summary>
  /// Names the embedded report resource to load; the setter discards any value.
  /// </summary>
  public override string ResourceName
	  {
	   get {return "CrystalReport1.rpt";}
	   set {}
	  }

  /// <summary>
  /// Hidden from the property grid and from designer serialization; the property names do not
  /// follow section order, e.g. Section17 is index 2 and Section18 is index 4.
  /// </summary>
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section1
	  {
	   get {return this.ReportDefinition.Sections[0];}
	  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section2
	  {
	   get {return this.ReportDefinition.Sections[1];}
	  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section17
	  {
	   get {return this.ReportDefinition.Sections[2];}
	  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section3
	  {
	   get {return this.ReportDefinition.Sections[3];}
	  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section18
	  {
	   get {return this.ReportDefinition.Sections[4];}
	  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section4
	  {
	   get {return this.ReportDefinition.Sections[5];}
	  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public Section Section5
	  {
	   get {return this.ReportDefinition.Sections[6];}
	  }
  }

  [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class CachedCrystalReport1 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
  {
	  public CachedCrystalReport1()
	  {}
  
	  
	  /// <summary>
	  /// Cache settings are fixed: every setter here discards its value.
	  /// </summary>
	  public virtual bool IsCacheable
	  {
	   get {return true;}
	   set {}
	  }
  
	  public virtual bool ShareDBLogonInfo
	  {
	   get {return false;}
	   set {}
	  }
  
	  public virtual System.TimeSpan CacheTimeOut
	  {
	   get {return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;}
	   set {}
	  }

	  
	  public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	  {
	   CrystalReport1 rpt = new CrystalReport1();
	   // The new report takes this component's Site, placing it in the same container as the cache
	   // component.
	   rpt.Site = this.Site;
	   return rpt;
	  }
  
	  public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	  {
	   // No custom cache key is computed; null is returned.
	   string key = null;
	   return key;
	  }
  }
}
