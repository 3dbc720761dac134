// Stand-in for the Crystal Reports WinForms viewer (a renderer, not served by any registry): it shows the
// data of the report it is given in a read-only grid, without row headers (Mono's grid throws while painting one
// narrower than its row headers that has no columns, as a viewer whose size is hidden is before its first report).
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false
        };
        object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        /// <summary>The report shown; its data source fills the grid.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                object data = (value as ReportDocument)?.DataSource;
                DataSet set = data as DataSet;
                grid.DataSource = set != null ? (set.Tables.Count > 0 ? set.Tables[0] : null) : data;
            }
        }

        public int ActiveViewIndex { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public PrintMode PrintMode { get; set; }

        public void Zoom(int zoomLevel) { }
    }
}
