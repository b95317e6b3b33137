/*
 * Adapts rptSectionwiseTimeTable to ICachedReport so a report cache can create and hold it. The
 * properties report a constant policy (cacheable, unshared logon, default timeout) and ignore
 * writes; CreateReport is the only member that produces an object.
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
    public class CachedrptSectionwiseTimeTable : Component, ICachedReport
    {
        public CachedrptSectionwiseTimeTable()
        {
        }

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

        /// <summary>
        /// Comes from CachedReportConstants.DEFAULT_TIMEOUT on every read; an assigned TimeSpan is
        /// discarded.
        /// </summary>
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
        /// Instantiates the report anew each time and copies Site across before returning it as a
        /// ReportDocument.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptSectionwiseTimeTable table = new rptSectionwiseTimeTable();
            // Copying Site ties the report to the same container as this component; when the
            // component is unsited, both are null.
            table.Site = Site;
            return table;
        }

        /// <summary>
        /// No custom key for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
