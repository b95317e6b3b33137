/*
 * Implements ICachedReport for rptICard_TV. It builds a new report per call and exposes fixed
 * cache settings: cacheable, no shared logon info, and the default timeout constant.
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
	public class CachedrptICard_TV : Component, ICachedReport
	{
		public CachedrptICard_TV()
		{
		}
		/// <summary>
		/// This stays true because the setter ignores its value.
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
		/// This is fixed at false; assignments are discarded.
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

            // A separate instance is made on each call, and it carries this component's Site.
            rptICard_TV rptICT = new rptICard_TV();
            rptICT.Site = Site;
            return rptICT;

        }
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The key is null for every request, regardless of its content.
			string result = null;
			
				return result;
			
			
		}
	}
}
