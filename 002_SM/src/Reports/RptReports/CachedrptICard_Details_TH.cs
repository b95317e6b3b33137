/*
 * Implements ICachedReport for rptICard_Details_TH. It supplies a new report on each request and
 * reports cache settings that cannot be changed: cacheable, no shared database logon, and the
 * default timeout constant.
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
	public class CachedrptICard_Details_TH : Component, ICachedReport
	{
		public CachedrptICard_Details_TH()
		{
		}
		/// <summary>
		/// This is always true; any value set is dropped.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// This is false regardless of assignment.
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

            // The new document inherits this component's Site, and no instance is reused between
            // calls.
            rptICard_Details_TH rptICDT = new rptICard_Details_TH();
            rptICDT.Site = Site;
            return rptICDT;

        }
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The result is null for every request, so no custom key is produced.
			string result = null;
			
				return result;
			
			
		}
	}
}
