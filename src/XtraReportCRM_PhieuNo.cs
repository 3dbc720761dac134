/*
 * Ties a Crystal Reports layout, embedded as a resource, to a report class, and supplies a
 * component that hands out instances of it for caching. The report class names its embedded
 * resource and exposes sections of the loaded definition by position. The cached component builds
 * a new report on every CreateReport call and passes its own Site on to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class CrystalReport_phieuno_kh : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalReport_phieuno_kh()
        {
        }

        public override String ResourceName
        {
            get { return "CrystalReport_phieuno_kh.rpt"; }
            // The setter discards any value, so the name always comes from the getter.
            set { }
        }

        public override Boolean NewGenerator
        {
            get { return true; }
            set { }
        }

        public override String FullResourceName
        {
            // This namespace-qualified name has to match the manifest resource name of the
            // embedded layout for loading to find it.
            get { return "PellaLio.Admin.CrystalReport_phieuno_kh.rpt"; }
            set { }
        }

        /// <summary>
        /// These attributes keep the section properties out of the designer's property grid and out
        /// of serialized designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Sections are taken by position, so these properties depend on the layout keeping its
            // section order.
            get { return ReportDefinition.Sections[0]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }
    }


    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrystalReport_phieuno_kh : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedCrystalReport_phieuno_kh()
        { }


        /// <summary>
        /// Caching is always reported as allowed, and the empty setter ignores changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        { get { return true; } set { } }

        /// <summary>
        /// Database logon details are reported as not shared between cached reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        { get { return false; } set { } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        { get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; } set { } }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            CrystalReport_phieuno_kh rpt = new CrystalReport_phieuno_kh();
            // Copying the Site places the new report in the same designer container as this
            // component.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // The key is null for every request.
            string key = null;
            return key;
        }
    }
}
