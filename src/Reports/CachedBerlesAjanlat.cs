/*
 * Provides the Crystal ICachedReport wrapper for BerlesAjanlat. CreateReport builds a fresh
 * BerlesAjanlat on each call. The fixed property values mark the report as cacheable, with the
 * default timeout and no shared database logon. Every setter is empty, so these values cannot be
 * changed from outside.
 */
namespace Leasing.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBerlesAjanlat : Component, ICachedReport
    {
        public CachedBerlesAjanlat()
        {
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
            ReportDocument document = new BerlesAjanlat();
            // Copies this component's Site onto the new report, so it sits in the same container
            // as this wrapper.
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No customized key is built here, because the request argument is never inspected.
            return null;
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
    }
}
