/*
 * Implements ICachedReport for rptHostelRoomAllocation. It hands out a new report per call under
 * fixed cache settings: cacheable, with no shared logon info and the common default timeout. None
 * of these settings can be changed through their setters.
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
	public class CachedrptHostelRoomAllocation : Component, ICachedReport
	{
		public CachedrptHostelRoomAllocation()
		{
		}
		/// <summary>
		/// The setter is empty, so the value stays true.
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
		/// This is fixed at false; assigning it has no effect.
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

            // A new document is built on each call and takes this component's Site before it is
            // returned.
            rptHostelRoomAllocation rptHAc = new rptHostelRoomAllocation();
            rptHAc.Site = Site;
            return rptHAc;

        }
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// There is no per-request key: null is returned for any request.
			string result = null;
			
				return result;
			
			
		}
	}
}
