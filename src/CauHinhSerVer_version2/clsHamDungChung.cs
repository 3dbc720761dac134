using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace CauHinhSerVer_version2
{
    /// <summary>Shared record helpers (frmdatban_quanlyxacnhan, frmkhachhang_quattang_them).</summary>
    public static class clsHamDungChung
    {
        /// <summary>The rows of the query.</summary>
        public static DataTable rs(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>
        /// Deletes the rows that the query selects: the caller hands the SELECT ... FROM table WHERE ...
        /// that finds the record, and the same FROM ... WHERE ... is run as a DELETE.
        /// </summary>
        public static int XoaBanGhi(string query)
        {
            int from = query.IndexOf(" from ", StringComparison.OrdinalIgnoreCase);
            return ConnectionSettings.Run("DELETE" + query.Substring(from));
        }

        /// <summary>
        /// A new customer code: <paramref name="prefix"/> and <paramref name="kind"/> followed by a
        /// four-digit number, one more than the count of customers whose code starts that way.
        /// </summary>
        public static string taomakh_new(ConnectionSettings settings, string prefix, string kind)
        {
            string head = prefix + kind;
            using (SqlDataReader reader = settings.Laydulieu_SqlRead("SELECT COUNT(*) FROM KhachHang WHERE MAKH LIKE @p0", head + "%"))
            {
                reader.Read();
                return head + (Convert.ToInt32(reader[0]) + 1).ToString("0000");
            }
        }

        /// <summary>
        /// Another code when <paramref name="code"/> is taken: its trailing number is raised until no
        /// customer holds the code, at most <paramref name="tries"/> times.
        /// </summary>
        public static string TimTenKhac(ConnectionSettings settings, string code, string tries)
        {
            for (int i = 0; i < int.Parse(tries) && Taken(settings, code); i++)
            {
                Match number = Regex.Match(code, @"\d+$");
                string next = number.Success ? (long.Parse(number.Value) + 1).ToString().PadLeft(number.Length, '0') : "1";
                code = code.Substring(0, code.Length - number.Length) + next;
            }
            return code;
        }

        static bool Taken(ConnectionSettings settings, string code)
        {
            using (SqlDataReader reader = settings.Laydulieu_SqlRead("SELECT MAKH FROM KhachHang WHERE MAKH = @p0", code))
                return reader.Read();
        }
    }
}
