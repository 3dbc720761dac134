using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>The main window's calls to the server: its connection and its clock; one-line calls into the connection core.</summary>
    public static class Connect_Server
    {
        /// <summary>An open connection to the main server; it throws when the server can't be reached.</summary>
        public static SqlConnection Connect(ConnectionSettings settings) => settings.connect();

        /// <summary>The server's date and time.</summary>
        public static DateTime LayTime(ConnectionSettings settings) => ConnectionSettings.ServerNow();

        public static class clsConnectionSettings
        {
            /// <summary>Shows the first row's date in column <paramref name="column"/> on the picker; returns the reader on that row.</summary>
            public static SqlDataReader ReturnDataReader(ConnectionSettings settings, string sql, DateTimePicker picker, int column) => settings.LoadToControl(sql, picker, column);
        }
    }
}
