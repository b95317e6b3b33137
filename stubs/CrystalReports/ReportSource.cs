// Stand-in for CrystalDecisions.ReportSource (Crystal Reports runtime, not to be had here): the
// cached-report contract the generated Cached* classes implement. See README, "Stand-ins".
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
    /// <summary>
    /// A report source that makes its report on demand (CrystalReportViewer.ReportSource takes one
    /// and shows the report CreateReport returns).
    /// </summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public class CachedReportConstants
    {
        /// <summary>
        /// How long a cached report may be kept; the stand-in keeps no cache, so this is only a value
        /// for the Cached* classes to hand back.
        /// </summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
