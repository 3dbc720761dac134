// Call proxies Kestrel* .. Xenon* (DESIGN.md "Call proxies") whose targets are first-commit screens or the
// project's own connection settings and helpers; this file joins the build with them. Each member is a one-line
// pass-through to the member that its callers show (the same job done by name elsewhere in src).
namespace Support
{
    using System;
    using System.Data.SqlClient;
    using CauHinhSerVer_version2;
    using PellaLio.Admin;

    internal static class KestrelBeacon
    {
        public static void ksd(ConnectionSettings settings, string user, string action, string kind) => settings.ghilog(user, action, kind);
    }

    internal static class NovaBeacon
    {
        public static frmdatban_chitiet_them CreateDetailForm() => new frmdatban_chitiet_them();
    }

    internal static class OnyxLedger
    {
        public static string NextCode(ConnectionSettings settings, string seed, string prefix) => clsDataBase.Sinhmadautudong(settings, seed, prefix);
        public static string NextInvoiceNumber(ConnectionSettings settings, string seed, string prefix) => clsDataBase.Sinhmadautudong(settings, seed, prefix);
        public static string kzz(ConnectionSettings settings, string seed, string prefix) => clsDataBase.Sinhmadautudong(settings, seed, prefix);
    }

    internal static class OnyxMarker
    {
        public static void Execute(ConnectionSettings settings, string sql) => settings.ExecuteNonQuery(sql);
        public static void kyd(ConnectionSettings settings, string sql) => settings.ExecuteNonQuery(sql);
    }

    internal static class RavenRelay
    {
        public static frmdatban_thanhtoan_cashier kun() => new frmdatban_thanhtoan_cashier();
    }

    internal static class TundraHolder
    {
        public static SqlConnection GetConnection(ConnectionSettings settings) => ConnectionSettings.ConnectServer(settings);
        public static SqlConnection kdx(ConnectionSettings settings) => ConnectionSettings.ConnectServer(settings);
    }

    internal static class WillowCache
    {
        public static DateTime GetServerTime(ConnectionSettings settings) => settings.GetServerTime();
        public static DateTime kfz(ConnectionSettings settings) => settings.GetServerTime();
    }

    internal static class XenonCache
    {
        public static bool ReadFlag(ConnectionSettings settings) => settings.OnlineServerEnabled;
        public static bool kgb(ConnectionSettings settings) => settings.OnlineServerEnabled;
    }
}
