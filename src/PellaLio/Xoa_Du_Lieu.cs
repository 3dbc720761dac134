using System.Data.SqlClient;

namespace PellaLio
{
    /// <summary>The clean-up of the start, on its open connection.</summary>
    public static class Xoa_Du_Lieu
    {
        /// <summary>Deletes the rows of ChiTiet_KichCo.</summary>
        public static int XoaChiTiet_KichCo(SqlConnection connection) => new SqlCommand("DELETE FROM ChiTiet_KichCo", connection).ExecuteNonQuery();
    }
}
