/*
 * Implements the Crystal Reports ICachedReport contract for rptHostelDiscontinuation. Each report
 * it creates is new, and its cache settings are fixed: always cacheable, never sharing database
 * logon info, and using the shared default timeout.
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
	public class CachedrptHostelDiscontinuation : Component, ICachedReport
	{
		public CachedrptHostelDiscontinuation()
		{
		}
		/// <summary>
		/// The setter discards any value assigned, so this is always true.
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
		/// This is always false, so database logon info is not shared, and assignments are ignored.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

            // Each call builds a new document and passes on this component's Site.
            rptHostelDiscontinuation rptHd = new rptHostelDiscontinuation();
            rptHd.Site = Site;
			return rptHd;

        }
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null comes back for every request, whatever the request holds.
			string result = null;
			
				return result;
			
			
		}
	}
}
