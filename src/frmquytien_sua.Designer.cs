using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public partial class frmquytien_sua : OfficeForm
    {
        private LabelX labelX7;
        private LabelX labelX8;
        private ButtonX btndongy;
        public TextBoxX txtmaloai;
        public TextBoxX txtghichu;
        public TextBoxX txttenloai;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX7 = new LabelX();
            this.labelX8 = new LabelX();
            this.btndongy = new ButtonX();
            this.txtmaloai = new TextBoxX();
            this.txtghichu = new TextBoxX();
            this.txttenloai = new TextBoxX();
            this.SuspendLayout();
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(12, 9);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(137, 20);
            this.labelX7.TabIndex = 17;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(12, 69);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(137, 20);
            this.labelX8.TabIndex = 18;
            this.btndongy.AccessibleRole = AccessibleRole.PushButton;
            this.btndongy.ColorTable = eButtonColor.Office2003;
            this.btndongy.Location = new Point(63, 165);
            this.btndongy.Name = "btndongy";
            this.btndongy.Size = new Size(91, 23);
            this.btndongy.Style = eDotNetBarStyle.Office2007;
            this.btndongy.TabIndex = 60;
            this.btndongy.Text = "&Đồng Ý";
            this.btndongy.Click += btndongy_Click;
            this.txtmaloai.Border.Class = "TextBoxBorder";
            this.txtmaloai.Border.CornerType = eCornerType.Square;
            this.txtmaloai.Location = new Point(158, 9);
            this.txtmaloai.Name = "txtmaloai";
            this.txtmaloai.Size = new Size(189, 21);
            this.txtmaloai.TabIndex = 38;
            this.txtmaloai.ReadOnly = true;
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = eCornerType.Square;
            this.txtghichu.Location = new Point(158, 69);
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.Size = new Size(189, 21);
            this.txtghichu.TabIndex = 37;
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = eCornerType.Square;
            this.txttenloai.Location = new Point(158, 39);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new Size(189, 21);
            this.txttenloai.TabIndex = 36;
            this.ClientSize = new Size(363, 217);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.btndongy);
            this.Controls.Add(this.txtmaloai);
            this.Controls.Add(this.txtghichu);
            this.Controls.Add(this.txttenloai);
            this.DoubleBuffered = true;
            this.Name = "frmquytien_sua";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thay Đổi Loại Hàng Hóa";
            this.ResumeLayout(false);
        }
    }
}
