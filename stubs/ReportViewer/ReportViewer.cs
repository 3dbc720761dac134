// Stand-in for Microsoft ReportViewer for WinForms (a renderer, not served for net48 WinForms here).
namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : System.Windows.Forms.Control { public LocalReport LocalReport { get; } = new LocalReport(); }
    public class LocalReport { }
}
