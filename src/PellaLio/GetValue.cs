using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>Values of controls (frmbookingban_baocao_chitiet), called as GetValue.X.</summary>
    public static class GetValue
    {
        public static string GetText(Control control) => control.Text;
    }
}
