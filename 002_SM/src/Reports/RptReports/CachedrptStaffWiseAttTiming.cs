/*
 * Registers rptStaffWiseAttTiming with a report cache through ICachedReport. The cache settings
 * are constants, each with a setter that does nothing: IsCacheable is true, ShareDBLogonInfo is
 * false, and CacheTimeOut is the library default. CreateReport yields a new report per call that
 * carries this component's Site.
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
    public class CachedrptStaffWiseAttTiming : Component, ICachedReport
    {
        public CachedrptStaffWiseAttTiming()
        {
        }

        /// <summary>
        /// Browsable(false) hides it in the property grid; Hidden stops the designer from
        /// serializing it.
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
        /// False on every read; assignments are dropped.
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

        /// <summary>
        /// Never reuses an instance: each call constructs rptStaffWiseAttTiming and returns it
        /// typed as ReportDocument.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptStaffWiseAttTiming timing = new rptStaffWiseAttTiming();
            timing.Site = Site;
            return timing;
        }

        /// <summary>
        /// Null whatever the request holds.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
