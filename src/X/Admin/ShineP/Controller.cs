using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace X.Admin.ShineP
{
    /// <summary>
    /// Data helpers of frmkhachhang_thevip_them (VIP cards): its queries, new codes and the second server's checks;
    /// thin calls into the connection core.
    /// </summary>
    public static class Controller
    {
        /// <summary>The rows of the query.</summary>
        public static DataTable result(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);

        /// <summary>The highest value of the column in the table, "" when the table is empty.</summary>
        public static string result_max_min(ConnectionSettings settings, string table, string column) => settings.get_data_1_parameter(column, table);

        /// <summary>
        /// The code after <paramref name="current"/>: <paramref name="prefix"/> followed by its number plus one,
        /// kept at the same number of digits (KH0009 gives KH0010); <paramref name="prefix"/>0001 when there is none.
        /// </summary>
        public static string creat_new_code(ConnectionSettings settings, string current, string prefix)
        {
            Match so = Regex.Match(current ?? "", @"\d+$");
            if (!so.Success)
                return prefix + "0001";
            return prefix + (long.Parse(so.Value) + 1).ToString().PadLeft(so.Length, '0');
        }

        /// <summary>A new VIP card code (TheVIP.MaThe) for the card form: the one after the highest stored.</summary>
        public static string create_new_code(Form form)
        {
            ConnectionSettings settings = new ConnectionSettings();
            return creat_new_code(settings, result_max_min(settings, "TheVIP", "MaThe"), "THE");
        }

        /// <summary>True when the settings name a second server (Server2), which the card form writes to first.</summary>
        public static bool kiem_tra_connectserver(ConnectionSettings settings) => settings.OnlineServerEnabled;

        /// <summary>True when the second server answers.</summary>
        public static bool serverIsConnect(ConnectionSettings settings) => settings.OnlineServerAvailable;
    }
}
