using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>The error message of frmkhachhang_quattang_them: where it happened, then the error.</summary>
    public static class clsthongbaoloi
    {
        public static DialogResult thongbaoloi_catch(Exception ex, string noi) => MessageBox.Show(noi + ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
