using System;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The highest code of a table and the clock text of frmloaithucdon_them.</summary>
    public static class clsMD5hoaDonban2
    {
        /// <summary>The highest value of <paramref name="column"/> in <paramref name="table"/>, "" when it is empty.</summary>
        public static string Sub_Maxno(ConnectionSettings settings, string table, string column) => settings.get_data_1_parameter(column, table);

        /// <summary>The date and time to the second.</summary>
        public static string GetEdit_Time_Giay() => DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
    }
}
