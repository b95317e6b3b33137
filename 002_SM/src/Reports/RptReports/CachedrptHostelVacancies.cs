/*
 * Implements ICachedReport for rptHostelVacancies. Each CreateReport call returns a new report,
 * and the cache settings are constant: cacheable, logon info not shared, and the timeout taken
 * from CachedReportConstants.DEFAULT_TIMEOUT.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace SM.Reports.RptReports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptHostelVacancies : Component, ICachedReport
	{
		public CachedrptHostelVacancies()
		{
		}
		/// <summary>
		/// This is always true; the setter ignores assignments.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool IsCacheable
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
		/// This stays false whatever is assigned.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		public virtual ReportDocument CreateReport()
		{

            // Each call yields a separate report instance, which carries this component's Site.
            rptHostelVacancies rptHV = new rptHostelVacancies();
            rptHV.Site = Site;
            return rptHV;

        }
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Every request gets null here, so the request's contents never affect the key.
			string result = null;
			
				return result;
			
			
		}
	}
}
