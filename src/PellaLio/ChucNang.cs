using DevComponents.DotNetBar;

namespace PellaLio
{
    /// <summary>Steps of the main window's start.</summary>
    public static class ChucNang
    {
        /// <summary>The employee logs in: clicks the login item, which opens the login form.</summary>
        public static void NhanVien_DangNhap(ButtonItem loginItem) => loginItem.PerformClick();
    }
}
