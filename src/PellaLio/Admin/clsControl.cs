using System;
using System.Globalization;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Turning a formatted amount box back into an editable number (frmdatban_cashier_sua): its value without
    /// thousands separators, shown with at most the given decimals.
    /// </summary>
    public static class clsControl
    {
        public static string GetValue(TextBox box) => box.Text.Replace(",", "");

        public static void IsEditInput(TextBox box, string value, int decimals)
        {
            box.Text = Math.Round(Convert.ToDouble(value, CultureInfo.InvariantCulture), decimals).ToString(CultureInfo.InvariantCulture);
            box.SelectAll();
        }
    }
}
