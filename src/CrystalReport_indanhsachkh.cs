/*
 * Binds a second Crystal Reports layout to a typed report class and adds a component that creates
 * instances of it on demand. The report class returns fixed resource names for the layout and
 * gives named access to five sections of its definition. The component implements ICachedReport,
 * reports itself as not cacheable, and passes its own Site to every report it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace PellaLio.Admin
{
	public class CrystalReport_indanhsachkh : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_indanhsachkh() :
            base()
		{

		}

		/// <summary>
		/// Path the engine uses to find the embedded layout. Assigning a value has no effect
		/// because the setter is empty.
		/// </summary>
		public override string ResourceName
		{
            get
            {
                return @"Admin\CrystalReport_indanhsachkh.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Constant false. The setter is empty, so assigning a value has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return false;
            }
            set { }
        }

        /// <summary>
        /// Same layout name as ResourceName, with dots in place of the path separator. Change both
        /// together if the layout is renamed or moved.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return @"Admin.CrystalReport_indanhsachkh.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each read looks the section up by its name in ReportDefinition.Sections, so nothing is
        /// cached here. The attributes keep the property out of the property grid and out of
        /// designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
                return this.ReportDefinition.Sections["Section1"];
            }
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
                return this.ReportDefinition.Sections["Section2"];
            }
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
                return this.ReportDefinition.Sections["Section3"];
            }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
                return this.ReportDefinition.Sections["Section4"];
            }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
                return this.ReportDefinition.Sections["Section5"];
            }
		}
	}

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrystalReport_indanhsachkh : Component, ICachedReport
    {
        public CachedCrystalReport_indanhsachkh()
            : base()
        {
        }

        /// <summary>
        /// Always false, which marks the report as not cacheable. The setter ignores any assigned
        /// value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return false;
            }
            set
            {}
        }

        /// <summary>
        /// Always false. The empty setter means the value cannot be switched on.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }
        /// <summary>
        /// Creates a separate report object for every caller and hands it this component's Site
        /// before returning it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CrystalReport_indanhsachkh rpt = new CrystalReport_indanhsachkh();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// The request is ignored and null is always returned, so no custom cache key is built.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }

    }
}
