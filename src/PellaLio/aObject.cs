using System.Text.RegularExpressions;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>
    /// The gift and service codes of frmquatang_them (table nhomkydinhtt, column kydinh): the next code after the
    /// highest stored one, QT0001, QT0002, ...; and the unit dialog it opens.
    /// </summary>
    public static class aObject
    {
        public const string KeyTableCT_QT = "SELECT MAX(kydinh) AS kydinh FROM nhomkydinhtt";
        public const string KeyTableCT_QT1 = "kydinh";
        public const string KeyTableCT_QT2 = "QT";

        /// <summary>The value of the column in the query's first row.</summary>
        public static string GetIDfromCodeQT(ConnectionSettings settings, string sql, string column) => ConnectionSettings.FirstValue(sql, column);

        /// <summary>The code after <paramref name="current"/>: the prefix and its number plus one, at the same width.</summary>
        public static string getIDVoucher_function(ConnectionSettings settings, string current, string prefix)
        {
            Match so = Regex.Match(current ?? "", @"\d+$");
            if (!so.Success)
                return prefix + "0001";
            return prefix + (long.Parse(so.Value) + 1).ToString().PadLeft(so.Length, '0');
        }

        /// <summary>The next code for the form's new row.</summary>
        public static string getIDVoucher_QT(Form form)
        {
            ConnectionSettings settings = new ConnectionSettings();
            return getIDVoucher_function(settings, GetIDfromCodeQT(settings, KeyTableCT_QT, KeyTableCT_QT1), KeyTableCT_QT2);
        }

        /// <summary>A new unit dialog.</summary>
        public static PellaLio.Admin.frmdonvitinh_them shfrmdonvitinh() => new PellaLio.Admin.frmdonvitinh_them();
    }
}
