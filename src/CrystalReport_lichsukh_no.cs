/*
 * Binds a ReportClass to the report layout embedded in the assembly under a fixed resource name,
 * and exposes its first five sections as typed properties. The name properties and NewGenerator
 * ignore assignment, so every instance loads the same resource with the same generator setting.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace PellaLio.Admin
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReport_lichsukh_no : ReportClass
    {
        public CrystalReport_lichsukh_no()
        {
        }
        public override string ResourceName
        {
            get
            {
                // Short name; FullResourceName below adds the namespace prefix, and both must
                // match the embedded resource for the layout to load.
                return "CrystalReport_lichsukh_no.rpt";
            }
            set
            {
                // Do nothing. Resource name is fixed.
            }
        }
        /// <summary>
        /// Only set by this initializer, and the setter below drops assignments, so the getter
        /// always returns true.
        /// </summary>
        private bool newGenerator = true;
        public override bool NewGenerator
        {
            get
            {
                return newGenerator;
            }
            set
            {
                // Do nothing. Always generate new generator.
            }
        }
        public override string FullResourceName
        {
            get
            {
                return "PellaLio.Admin.CrystalReport_lichsukh_no.rpt";
            }
            set
            {
                // Do nothing. Resource name is fixed.
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
             System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are read by position on each access, so adding, removing or reordering
                // sections in the report layout changes which section each of Section1 to Section5
                // returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
             System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
             System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
             System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
             System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 4 is the fifth section; this accessor relies on the layout having at least
                // five.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
