/*
 * Offers rptStudentReportCard to a report cache via ICachedReport with an unchangeable policy:
 * caching on, no shared database logon, and CachedReportConstants.DEFAULT_TIMEOUT. CreateReport is
 * the factory the cache relies on, and it returns a new, sited report each time.
 */
namespace SM.Reports.RptReports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptStudentReportCard : Component, ICachedReport
    {
        public CachedrptStudentReportCard()
        {
        }

        /// <summary>
        /// Fixed at true; the empty setter means setting false has no effect.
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
            // A new instance per call, so no state is shared between callers of CreateReport.
            rptStudentReportCard card = new rptStudentReportCard();
            card.Site = Site;
            return card;
        }

        /// <summary>
        /// Returns null for every request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
