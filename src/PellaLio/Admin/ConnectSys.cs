using System.Drawing;

namespace PellaLio.Admin
{
    /// <summary>Row colours of the debt pickers (frmtim_khachhang_thunonhanvien).</summary>
    public static class ConnectSys
    {
        public static class TMau
        {
            /// <summary>Yellow (màu vàng): a debt with a warning.</summary>
            public static Color mau_mauvang() => Color.Yellow;

            /// <summary>Grey (màu xám): a debt past its term.</summary>
            public static Color mau_xam() => Color.Gray;
        }
    }
}
