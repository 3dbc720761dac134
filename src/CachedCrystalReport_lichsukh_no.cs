/*
 * Serves as a cacheable component for the lichsukh_no Crystal report: CreateReport builds a fresh
 * CrystalReport_lichsukh_no on each call, and the cache settings are fixed values whose setters
 * discard whatever is assigned.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace PellaLio.Admin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrystalReport_lichsukh_no : Component, ICachedReport
    {
        public CachedCrystalReport_lichsukh_no()
        {
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed at true; the empty setter means assignments from code or a designer have
                // no effect.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false regardless of what is assigned.
                return false;
            }
            set
            {
                // do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        public virtual ReportDocument CreateReport()
        {
            CrystalReport_lichsukh_no rpt = new CrystalReport_lichsukh_no();
            // Passes this component's Site to the new report so it sits in the same container
            // context.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No request-specific part is added to the cache key, so every request gets the same
            // answer here, null.
            string key = null;
            return key;
        }
    }
}
