namespace PellaLio.Admin
{
    /// <summary>Saved printer settings of the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class cls_cpu
    {
        /// <summary>A saved value as text; a value never saved (null) gives "".</summary>
        public static string Change2Null(string value) => value ?? "";
    }
}
