/*
 * Exposes rptSectionwiseIssuedItems to a report cache via ICachedReport with a fixed policy:
 * cacheable, database logon not shared, and the timeout taken from
 * CachedReportConstants.DEFAULT_TIMEOUT. The cache calls CreateReport to obtain the document
 * itself. The empty setters mean none of the policy values can be overridden.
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
    public class CachedrptSectionwiseIssuedItems : Component, ICachedReport
    {
        public CachedrptSectionwiseIssuedItems()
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

        /// <summary>
        /// Always false; the attributes keep it out of the property grid and out of
        /// designer-written code.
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
        /// A fresh rptSectionwiseIssuedItems per call, sited like this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptSectionwiseIssuedItems items = new rptSectionwiseIssuedItems();
            items.Site = Site;
            return items;
        }

        /// <summary>
        /// The request is ignored and null is returned.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
