// Call proxies Kestrel* .. Xenon* (DESIGN.md "Call proxies") whose targets are first-commit screens or project
// classes that are not built yet; this file joins the build with them. Each member is a one-line
// pass-through to the member that its callers show (the same job done by name elsewhere in src).
namespace Support
{
    using CauHinhSerVer_version2;
    using PellaLio.Admin;

    // frmdatban_cashier_sua's cancel-bill dialog, frmhuybill in its code: frmhoadon_dieuchinh_huybill, the cancel-bill
    // dialog that its clone frmhoadon_dieuchinh_sua opens with the same five fields.
}
