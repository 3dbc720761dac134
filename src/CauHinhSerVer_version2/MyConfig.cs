using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// The one place that holds the server settings: the main server (address and port), the
    /// database, the login and its password, and an optional second server that some screens also
    /// write to. They live in the text file PellaLio.server.ini beside the program, one
    /// "Key=Value" a line; frmCauHinhSerVer writes it and ConnectionSettings reads it for every
    /// connection, so a saved change takes effect at once. No address is fixed here: with no file
    /// the server is empty and the first connection fails, which makes frmMain open the dialog.
    /// </summary>
    public class MyConfig
    {
        public const string FileName = "PellaLio.server.ini";

        // Names and captions that screens share (the voucher-limit grid's tick column).
        public const string strCheckBoxColumnCon = "colChon";
        public const string strCheckBoxColumnHeader = "Chọn";
        public const string strdadongbo = "Đã đồng bộ";
        public const string strThongBaoLoi = "Thông báo lỗi";

        public string Server = "";
        public int Port = 1433;
        public string Database = "PellaLio";
        public string User = "";
        public string Password = "";
        /// <summary>Second server; empty when there is none.</summary>
        public string Server2 = "";
        public int Port2 = 1433;

        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName); }
        }

        public bool HasSecondServer
        {
            get { return Server2.Trim().Length > 0; }
        }

        /// <summary>Reads the settings file; the defaults above stand for a missing file or key.</summary>
        public static MyConfig Load()
        {
            MyConfig config = new MyConfig();
            if (!File.Exists(FilePath))
                return config;
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                    values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
            string text;
            int number;
            if (values.TryGetValue("Server", out text)) config.Server = text;
            if (values.TryGetValue("Port", out text) && int.TryParse(text, out number)) config.Port = number;
            if (values.TryGetValue("Database", out text)) config.Database = text;
            if (values.TryGetValue("User", out text)) config.User = text;
            if (values.TryGetValue("Password", out text)) config.Password = text;
            if (values.TryGetValue("Server2", out text)) config.Server2 = text;
            if (values.TryGetValue("Port2", out text) && int.TryParse(text, out number)) config.Port2 = number;
            return config;
        }

        public void Save()
        {
            string[] lines =
            {
                "Server=" + Server.Trim(),
                "Port=" + Port.ToString(CultureInfo.InvariantCulture),
                "Database=" + Database.Trim(),
                "User=" + User.Trim(),
                "Password=" + Password,
                "Server2=" + Server2.Trim(),
                "Port2=" + Port2.ToString(CultureInfo.InvariantCulture),
            };
            File.WriteAllLines(FilePath, lines, new UTF8Encoding(false));
        }

        /// <summary>The SqlClient connection string for the main server, or for the second one.</summary>
        public string ConnectionString(bool secondServer)
        {
            string server = secondServer ? Server2.Trim() : Server.Trim();
            int port = secondServer ? Port2 : Port;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = port > 0 ? server + "," + port.ToString(CultureInfo.InvariantCulture) : server;
            builder.InitialCatalog = Database;
            builder.UserID = User;
            builder.Password = Password;
            builder.ConnectTimeout = 5;
            return builder.ConnectionString;
        }
    }
}
