using System;

namespace PellaLio.Admin
{
    /// <summary>Conversion used by the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class nn
    {
        public static string get_text(object value) => Convert.ToString(value);
    }
}
