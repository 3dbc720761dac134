/*
 * Applies a ribbon colour scheme to a form; the enum type of the scheme picks the overload and so
 * the DotNetBar colour-table family.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio
{
    /// <summary>The colour scheme of the main window (frmMain.ApplyColorSchemes).</summary>
    public static class setColor
    {
        public static void OfficeStyle(Form form, eOffice2007ColorScheme scheme) => RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(form, scheme);
        public static void OfficeStyle(Form form, eOffice2010ColorScheme scheme) => RibbonPredefinedColorSchemes.ChangeOffice2010ColorTable(form, scheme);
        /// <summary>
        /// Windows 7 schemes go through their own colour-table call, apart from the Office ones.
        /// </summary>
        public static void OfficeStyle(Form form, eWindows7ColorScheme scheme) => RibbonPredefinedColorSchemes.ChangeWindows7ColorTable(form, scheme);
    }
}
