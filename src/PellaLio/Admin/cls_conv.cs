using System;

namespace PellaLio.Admin
{
    /// <summary>Conversion used by the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class cls_conv
    {
        public static string ConVertObjectToString(object value) => Convert.ToString(value);
    }
}
