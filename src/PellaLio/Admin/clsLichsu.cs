using System.Collections.Generic;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>The history a save keeps (frmdatban_cashier_sua passes it to PRO_TB_THANHTOAN_CAPNHAT).</summary>
    public static class clsLichsu
    {
        /// <summary>The screen's boxes as they stand before the save: their texts in order, separated by '|'.</summary>
        public static string LUULICHSU_TRUOC(Control form)
        {
            var texts = new List<string>();
            Collect(form, texts);
            return form.Text + ": " + string.Join("|", texts);
        }

        static void Collect(Control parent, List<string> texts)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBoxBase)
                    texts.Add(control.Text);
                Collect(control, texts);
            }
        }
    }
}
