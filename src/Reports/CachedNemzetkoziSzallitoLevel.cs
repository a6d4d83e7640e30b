/*
 * Provides the Crystal ICachedReport wrapper for NemzetkoziSzallitoLevel. CreateReport builds a
 * new report on each call, and the properties report fixed caching settings: cacheable, default
 * timeout and no shared database logon. Every setter is empty, so assignments from designers or
 * callers change nothing.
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
    public class CachedNemzetkoziSzallitoLevel : Component, ICachedReport
    {
        public CachedNemzetkoziSzallitoLevel()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Assignments are discarded, so the getter keeps returning
            // CachedReportConstants.DEFAULT_TIMEOUT.
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Creates a fresh NemzetkoziSzallitoLevel per call and gives it this component's Site.
            ReportDocument document = new NemzetkoziSzallitoLevel();
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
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
                // Database logon information is not shared between cached instances of this
                // report.
                return false;
            }
            set
            {
            }
        }
    }
}
