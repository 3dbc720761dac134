using System.Linq;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Amount boxes of the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class comon
    {
        /// <summary>Vietnamese money: whole dong, ',' between thousands ("1,500,000").</summary>
        public const string format_tienvietnam = "{0:#,##0}";

        /// <summary>The amount as text, for a box that formats what it is given.</summary>
        public static string DoiKieuSo(double value) => value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The characters of the box's text that have no place in an amount (neither digits nor ',', '.', '-').</summary>
        public static string LayChuoiKyTuDacBiet(TextBox box) => new string(box.Text.Where(c => !char.IsDigit(c) && ",.-".IndexOf(c) < 0).Distinct().ToArray());

        /// <summary>
        /// Takes those characters out of the box's text (written back only when that changes it) and
        /// puts the caret at the end, or selects the whole text when <paramref name="selectAll"/>.
        /// </summary>
        public static void ReplaceChuoiKyTuDacBietTrongTextBox(TextBox box, string specials, bool selectAll)
        {
            string text = new string(box.Text.Where(c => specials.IndexOf(c) < 0).ToArray());
            if (text != box.Text)
                box.Text = text;
            if (selectAll)
                box.SelectAll();
            else
                box.Select(box.TextLength, 0);
        }
    }
}
