using System.Windows.Forms;

namespace CCMaterialLib.CMSFIS
{
    /// <summary>Text box helpers (Utility.X) that the cashier payment's reception boxes call.</summary>
    public static class Utility
    {
        /// <summary>Puts the caret after <paramref name="text"/> (the box's text), selecting <paramref name="length"/> characters from there.</summary>
        public static void TouchupTextbox(TextBoxBase box, string text, int length) => box.Select(text.Length, length);
    }
}
