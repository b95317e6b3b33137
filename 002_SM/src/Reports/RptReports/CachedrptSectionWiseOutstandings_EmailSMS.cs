/*
 * Hands rptSectionWiseOutstandings_EmailSMS to a report cache through ICachedReport. The cache
 * policy is fixed: cacheable, no shared database logon, and the library's default timeout.
 * CreateReport builds the document on demand. Every setter is empty, so assignments leave the
 * policy unchanged.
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
    public class CachedrptSectionWiseOutstandings_EmailSMS : Component, ICachedReport
    {
        public CachedrptSectionWiseOutstandings_EmailSMS()
        {
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization; reads true whatever was
        /// assigned.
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
        /// Builds a new report on each call, so no two callers share a document, and passes on this
        /// component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptSectionWiseOutstandings_EmailSMS _sms = new rptSectionWiseOutstandings_EmailSMS();
            _sms.Site = Site;
            return _sms;
        }

        /// <summary>
        /// Null for any request, so no custom cache key is given.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
