/*
 * Exposes an embedded Crystal Reports definition as a typed report document, and wraps it in a
 * cacheable component that can serve as a report source. The report class names its embedded .rpt
 * resource and offers accessors for five named sections. Each CreateReport call on the cached
 * class builds a fresh report instance and hands it the component's Site. The fixed property
 * values ignore any assignment.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace PellaLio.Admin
{
    /// <summary>
    /// Summary description for CrystalReport_thongkekhachquaylai.
    /// </summary>
    public class CrystalReport_thongkekhachquaylai : ReportClass
    {
        public CrystalReport_thongkekhachquaylai() {}

        public override string ResourceName
        {
            // Short name of the embedded .rpt resource. The empty setter discards assigned values,
            // so the name cannot change at runtime.
            get {return "CrystalReport_thongkekhachquaylai.rpt";}
            set {}
        }

        public override bool NewGenerator { get {return true;} set {}}

        public override string FullResourceName
        {
            // Namespace-qualified name of the embedded resource. It must match the name under
            // which the .rpt is embedded for the report to be found.
            get {return "PellaLio.Admin.CrystalReport_thongkekhachquaylai.rpt";}
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Looks the section up by name on every access rather than caching it. Section2
            // through Section5 follow the same pattern.
            get {return ReportDefinition.Sections["Section1"];}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get {return ReportDefinition.Sections["Section2"];}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get {return ReportDefinition.Sections["Section3"];}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get {return ReportDefinition.Sections["Section4"];}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get {return ReportDefinition.Sections["Section5"];}
        }
    }

    [ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
    public class CachedCrystalReport_thongkekhachquaylai : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedCrystalReport_thongkekhachquaylai() {}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            // Always reports true, whatever is assigned.
            get {return true;} set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Fixed at true, so cached instances share database logon information.
            get {return true;} set {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache timeout. The setter is a no-op.
            get {return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;} set {}
        }

        public virtual ReportDocument CreateReport()
        {
            CrystalReport_thongkekhachquaylai rpt = new CrystalReport_thongkekhachquaylai();
            // Copies this component's Site so the new report sits in the same container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so no request-specific cache key is supplied.
            string key = null;
            return key;
        }
    }
}
