using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Data access that the screens share. This file is the core: every connection is opened from
    /// the settings that MyConfig reads (written by frmCauHinhSerVer), queries and statements run
    /// through Table/Run/Scalar, the server clock through ServerNow, and the logs through
    /// WriteAction (table NhatKyHeThong) and WriteError (table NhatKyLoi). The many names the
    /// screens call are in ConnectionSettings.Members.cs, each a one-line call into this core.
    /// The second server is optional: with none configured its checks report false, and asking
    /// for a connection to it is an error, since every caller writes to it only after the checks.
    /// </summary>
    public partial class ConnectionSettings
    {
        public const string ErrorLogFile = "NhatKyLoi.log";

        /// <summary>A new, closed connection to the main server or to the second server.</summary>
        public static SqlConnection NewConnection(bool secondServer)
        {
            MyConfig config = MyConfig.Load();
            if (secondServer && !config.HasSecondServer)
                throw new InvalidOperationException("Chưa cấu hình máy chủ thứ hai.");
            return new SqlConnection(config.ConnectionString(secondServer));
        }

        /// <summary>True when a connection to that server opens; the second server must be configured.</summary>
        public static bool CanConnect(bool secondServer)
        {
            if (secondServer && !MyConfig.Load().HasSecondServer)
                return false;
            try
            {
                using (var connection = NewConnection(secondServer))
                    connection.Open();
                return true;
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException || ex is ArgumentException)
            {
                return false;
            }
        }

        public static DataTable Table(string sql, bool secondServer = false)
        {
            var table = new DataTable();
            using (var connection = NewConnection(secondServer))
            using (var adapter = new SqlDataAdapter(sql, connection))
                adapter.Fill(table);
            return table;
        }

        public static int Run(string sql, params SqlParameter[] parameters)
        {
            using (var connection = NewConnection(false))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (var connection = NewConnection(false))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>The first row's value of the named column (or of the first column), "" when there is no row.</summary>
        public static string FirstValue(string sql, string column)
        {
            DataTable table = Table(sql);
            if (table.Rows.Count == 0)
                return "";
            return Convert.ToString(table.Columns.Contains(column) ? table.Rows[0][column] : table.Rows[0][0]);
        }

        public static DateTime ServerNow()
        {
            return Convert.ToDateTime(Scalar("SELECT GETDATE()"));
        }

        /// <summary>Action log: who did what on which screen.</summary>
        public static void WriteAction(object user, string screen, string action)
        {
            Run("INSERT INTO NhatKyHeThong (TaiKhoan, ChucNang, ThaoTac, ThoiGian) VALUES (@TaiKhoan, @ChucNang, @ThaoTac, GETDATE())",
                new SqlParameter("@TaiKhoan", Convert.ToString(user) ?? ""),
                new SqlParameter("@ChucNang", screen ?? ""),
                new SqlParameter("@ThaoTac", action ?? ""));
        }

        /// <summary>
        /// Error log. It runs inside the callers' catch blocks, so when the database itself is what
        /// failed the entry goes to the file NhatKyLoi.log beside the program instead of throwing.
        /// </summary>
        public static void WriteError(string message, string detail)
        {
            try
            {
                Run("INSERT INTO NhatKyLoi (NoiDung, ChiTiet, ThoiGian) VALUES (@NoiDung, @ChiTiet, GETDATE())",
                    new SqlParameter("@NoiDung", message ?? ""),
                    new SqlParameter("@ChiTiet", detail ?? ""));
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException || ex is ArgumentException)
            {
                AppendFile(ErrorLogFile, message + " | " + detail);
            }
        }

        /// <summary>Appends a time-stamped line to a log file beside the program.</summary>
        public static void AppendFile(string fileName, string text)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine, Encoding.UTF8);
        }

        /// <summary>The text shown for a failed database call.</summary>
        public static string DBShowError(Exception ex)
        {
            SqlException sql = ex as SqlException;
            return sql != null ? "Lỗi cơ sở dữ liệu (" + sql.Number + "): " + sql.Message : ex.Message;
        }

        internal static string Bracket(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>Lets a screen pass the settings where a connection string is expected (new SqlConnection(settings)).</summary>
        public static implicit operator string(ConnectionSettings settings)
        {
            return settings._Connect;
        }
    }
}
