using System;
using System.Globalization;
using CauHinhSerVer_version2;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio
{
    /// <summary>Dates of the report screens (frmbookingban_baocao_chitiet), called as GetInfor.X.</summary>
    public static class GetInfor
    {
        /// <summary>The server's clock.</summary>
        public static DateTime Date() => ConnectionSettings.ServerNow();

        public static void DateDefault(DateTimeInput picker, DateTime value) => picker.Value = value;

        /// <summary>The day, month and year of the value, without the time, as a date literal (yyyyMMdd) that SQL Server reads alike under any date format.</summary>
        public static string DateDMY(DateTime value) => value.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
    }
}
