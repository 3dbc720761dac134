// Stand-in for DevComponents DotNetBar (not served by any registry): its forms and message box, written from what
// the program calls.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form
    {
        /// <summary>
        /// Only stored: the form keeps the standard Windows frame whatever the value, while
        /// DotNetBar's OfficeForm uses this to switch the Windows glass frame on or off.
        /// </summary>
        public bool EnableGlass { get; set; } = true;
        /// <summary>A style setting (frmloaichi_them sets it): kept, not drawn.</summary>
        public bool LockedDocumentStyle { get; set; }
    }

    /// <summary>
    /// Adds nothing to OfficeForm here, while DotNetBar's RibbonForm lets a RibbonControl draw into
    /// its caption bar.
    /// </summary>
    public class RibbonForm : OfficeForm { }

    // A real modal box: a Form listed in Application.OpenForms whose buttons (named after their DialogResult)
    // close it with the user's answer.
    public class MessageBoxEx
    {
        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            DialogResult[] answers;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: answers = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: answers = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: answers = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: answers = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: answers = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: answers = new[] { DialogResult.OK }; break;
            }
            using (var box = new Form())
            {
                box.Name = "MessageBoxEx";
                box.Text = caption ?? "";
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                box.Padding = new Padding(12);
                var rows = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
                var top = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                Icon glyph = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Warning ? SystemIcons.Warning
                    : icon == MessageBoxIcon.Question ? SystemIcons.Question : icon == MessageBoxIcon.Information ? SystemIcons.Information : null;
                if (glyph != null) top.Controls.Add(new PictureBox { Image = glyph.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
                top.Controls.Add(new Label { Name = "Message", Text = text ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(8) });
                var bottom = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right, WrapContents = false };
                foreach (var answer in answers)
                {
                    var b = new Button { Name = answer.ToString(), Text = answer.ToString(), DialogResult = answer };
                    bottom.Controls.Add(b);
                    if (box.AcceptButton == null) box.AcceptButton = b;
                    if (answer == DialogResult.Cancel || answer == DialogResult.No || answers.Length == 1) box.CancelButton = b;
                }
                rows.Controls.Add(top);
                rows.Controls.Add(bottom);
                box.Controls.Add(rows);
                return box.ShowDialog(Form.ActiveForm);
            }
        }
    }
}
