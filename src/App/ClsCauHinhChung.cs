using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>Settings the screens share (the booking report's labels and grid), called as ClsCauHinhChung.X.</summary>
    public static class ClsCauHinhChung
    {
        /// <summary>The program's default control font.</summary>
        public static Font Font_Default => Control.DefaultFont;
    }
}
