// Stand-in for Microsoft ReportViewer for WinForms (a renderer, not served for net48 WinForms here): a local
// report keeps the data sources it is given; the viewer shows the first one in a read-only grid; rendering
// produces no pages.
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning { }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void Refresh() { }

        /// <summary>No renderer behind the stand-in: no page stream is asked for and there are no warnings.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
        }
    }

    public class ReportViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false
        };

        public ReportViewer()
        {
            Controls.Add(grid);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>Shows the local report's first data source.</summary>
        public void RefreshReport()
        {
            grid.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
        }
    }
}
