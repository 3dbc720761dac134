using System.Drawing;

namespace PellaLio.Admin
{
    /// <summary>
    /// Colours of the table buttons on the table grid (frmdanhsachban_new.UpdateBanColor), one a state: a table with a
    /// booking, a table being served, a table served together with another.
    /// </summary>
    public static class DefineObjectColor
    {
        public static readonly Color dalanay = Color.Yellow;

        public static readonly Color dangphucvu = Color.Red;

        public static readonly Color dangphucvu_giongban = Color.Orange;
    }
}
