using System;
using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>Conversions of grid and combo values that several screens call as Utils.X.</summary>
    public static class Utils
    {
        /// <summary>A field value as a whole number; DBNull, empty or not a whole number gives 0.</summary>
        public static int Int(object value) => Library.ConvertToInt(value);

        /// <summary>The code (ValueMember) of the branch chosen in the combo, "" when none is.</summary>
        public static string m_GetMaDepartment(ComboBox combo) => Library.ConvertToString(combo.SelectedValue);
    }
}
