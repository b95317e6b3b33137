/*
 * Supplies the report cache with SMDFP26 instances through ICachedReport. Caching is on, database
 * logon info is not shared, and the timeout is CachedReportConstants.DEFAULT_TIMEOUT. Every setter
 * discards its value, and GetCustomizedCacheKey returns null for every request.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SM
{  
	/// <summary>
	/// Summary description for CachedSMDFP26.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	  public class CachedSMDFP26 : Component, ICachedReport
	{
		public CachedSMDFP26()
		{}

		public virtual bool IsCacheable
		{
			get{ return true;}
			set{} // do nothing
		}

		public virtual bool ShareDBLogonInfo
		{
			get{ return false;}
			set{} // do nothing
		}

		public virtual TimeSpan CacheTimeOut
		{
			get{ return CachedReportConstants.DEFAULT_TIMEOUT;}
			set{} // do nothing
		}

		public virtual ReportDocument CreateReport() 
		{
			SMDFP26 rpt = new SMDFP26();
			// The new report takes this component's Site, so both sit in the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request) 
		{
			string key = null;
			return key;
		}
	}
}
