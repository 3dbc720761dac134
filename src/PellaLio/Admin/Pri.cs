using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using CrystalDecisions.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>The sales-invoice receipt (Pri.X) that the cashier payment prints once it has saved.</summary>
    public static class Pri
    {
        /// <summary>
        /// Prints the lines of invoice <paramref name="sohoadon"/> (chitiethdban) on CrystalReport_hoadon, <paramref name="copies"/>
        /// passed to the printer as the screen's debt slips pass theirs; like those slips the report is first given to
        /// the screen's report viewer.
        /// </summary>
        public static void Inhoadonban(Form owner, int copies, string sohoadon, SqlConnection connection, SqlTransaction transaction)
        {
            DataTable lines = new DataTable();
            using (SqlCommand command = new ConnectionSettings().Execute("SELECT * FROM chitiethdban WHERE sohoadon = @sohoadon", connection, transaction))
            {
                command.Parameters.AddWithValue("@sohoadon", sohoadon);
                new SqlDataAdapter(command).Fill(lines);
            }
            CrystalReport_hoadon report = new CrystalReport_hoadon();
            report.SetDataSource(lines);
            CrystalReportViewer viewer = Viewer(owner);
            if (viewer != null)
                viewer.ReportSource = report;
            report.PrintToPrinter(copies, false, 0, 0);
        }

        static CrystalReportViewer Viewer(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                CrystalReportViewer viewer = child as CrystalReportViewer ?? Viewer(child);
                if (viewer != null)
                    return viewer;
            }
            return null;
        }
    }
}
