// Stand-in for the Crystal Reports engine and viewer (a renderer, not served by any registry).
namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : System.ComponentModel.Component { }
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
    public class Section { }
}
namespace CrystalDecisions.CrystalReports { internal class NamespaceMarker { } }
namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
    public class RequestContext { }
}
namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport { }
}
namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : System.Windows.Forms.Control { }
}
