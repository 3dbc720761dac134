// Call proxies Kestrel* .. Xenon* (DESIGN.md "Call proxies") whose targets are first-commit screens or project
// classes that are not built yet; this file joins the build with them. Each member is a one-line
// pass-through to the member that its callers show (the same job done by name elsewhere in src).
namespace Support
{
    using CauHinhSerVer_version2;
    using PellaLio.Admin;

    // frmdatban_cashier_sua's cancel-bill dialog. The class frmhuybill is not in the first commit, so this returns Form
    // until it exists (a declaration may not name a missing type); then it returns frmhuybill.
    internal static class VioletVault
    {
        public static System.Windows.Forms.Form kwr() => new frmhuybill();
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
}
