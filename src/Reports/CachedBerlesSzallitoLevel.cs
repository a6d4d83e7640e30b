/*
 * Provides the Crystal ICachedReport wrapper for BerlesSzallitoLevel. CreateReport builds a new
 * BerlesSzallitoLevel on each call. The fixed property values mark the report as cacheable with
 * the default timeout and without shared database logon information. Every setter discards its
 * value.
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
    public class CachedBerlesSzallitoLevel : Component, ICachedReport
    {
        public CachedBerlesSzallitoLevel()
        {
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
            // Each call returns a new report instance and the wrapper keeps no reference to it;
            // only the Site is copied from this component.
            ReportDocument document = new BerlesSzallitoLevel();
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not inspected, so no per-request cache key is produced.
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
    }
}
