using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>Number formatting of frmquatang_them's price box.</summary>
    public static class aNumber
    {
        /// <summary>Shows <paramref name="text"/> in the box as money with thousands separators (1234567 as 1,234,567); text that is no number stays.</summary>
        public static void Formatnumber_blur(Control box, string text, aNumber2.typenumber kind)
        {
            double value;
            if (double.TryParse(aSwitchNumber.ChangeNumberToNormal(text, new char[] { ',' }), out value))
                box.Text = value.ToString("#,##0");
        }
    }
}
