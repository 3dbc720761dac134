namespace PellaLio.Admin
{
    /// <summary>Table number of the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class nk
    {
        /// <summary>The table number the bill carries, without surrounding blanks.</summary>
        public static string Get_So_Phong_Ban_From_Ma_Phieu_Ban(string soban) => soban.Trim();
    }
}
