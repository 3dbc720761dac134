using System.Globalization;
using System.Windows.Forms;

namespace PellaLio.lib
{
    /// <summary>Shows a money box's number with thousands separators as it is typed (frmthucdon_sua).</summary>
    public static class clsformatnumbertextbox
    {
        /// <summary>Writes <paramref name="text"/>, when it is a number, back with separators and <paramref name="decimals"/> decimals; the caret goes to the end.</summary>
        public static void AutoFormatOld(TextBox box, string text, int decimals)
        {
            double value;
            if (!double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return;
            box.Text = value.ToString("N" + decimals, CultureInfo.CurrentCulture);
            box.SelectionStart = box.Text.Length;
        }
    }
}
