using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using CrystalDecisions.CrystalReports.Engine;

namespace PellaLio.Admin
{
    /// <summary>The kitchen ticket of a booking (Order.X), printed when the cashier completes its payment.</summary>
    public static class Order
    {
        /// <summary>Prints the booking's row (dondatban), read inside the caller's transaction, as its kitchen ticket; returns the rows printed.</summary>
        public static int printkitchen(string madb, SqlConnection connection, SqlTransaction transaction)
        {
            DataTable ticket = new DataTable();
            using (SqlCommand command = new ConnectionSettings().Execute("SELECT * FROM dondatban WHERE madb = @madb", connection, transaction))
            {
                command.Parameters.AddWithValue("@madb", madb);
                new SqlDataAdapter(command).Fill(ticket);
            }
            using (ReportDocument report = new ReportDocument())
            {
                report.SetDataSource(ticket);
                report.PrintToPrinter(1, false, 0, 0);
            }
            return ticket.Rows.Count;
        }
    }
}
