using System;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using Support;
namespace PellaLio.Admin
{
    public class frmphieuthu_loai_them : OfficeForm
    {
        public frmphieuthu_loai_them()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnxok = new ButtonX();
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            btnxout = new ButtonX();
            textBoxX1 = new TextBoxX();
            textBoxX2 = new TextBoxX();
            this.SuspendLayout();
            btnxok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnxok.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnxok.Location = new System.Drawing.Point(233, 3);
            btnxok.Name = "btnxok";
            btnxok.Size = new System.Drawing.Size(60, 61);
            btnxok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnxok.TabIndex = 81;
            btnxok.Text = "Thêm mới";
            btnxok.Click += new EventHandler(btnxok_Click);
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(4, 25);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(82, 25);
            labelX1.TabIndex = 82;
            labelX1.Text = "Tên quy cách";
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(4, 0);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(82, 25);
            labelX2.TabIndex = 83;
            labelX2.Text = "Mã quy cách";
            btnxout.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnxout.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnxout.Location = new System.Drawing.Point(297, 7);
            btnxout.Name = "btnxout";
            btnxout.Size = new System.Drawing.Size(60, 61);
            btnxout.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnxout.TabIndex = 84;
            btnxout.Text = "Thoát";
            btnxout.Click += new EventHandler(btnxout_Click);
            textBoxX1.Border.Class = "TextBoxBorder";
            textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX1.Location = new System.Drawing.Point(84, 25);
            textBoxX1.Name = "textBoxX1";
            textBoxX1.Size = new System.Drawing.Size(138, 20);
            textBoxX1.TabIndex = 86;
            textBoxX2.Border.Class = "TextBoxBorder";
            textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX2.Location = new System.Drawing.Point(84, 0);
            textBoxX2.Name = "textBoxX2";
            textBoxX2.Size = new System.Drawing.Size(138, 20);
            textBoxX2.TabIndex = 85;
            base.ClientSize = new System.Drawing.Size(364, 48);
            base.Controls.Add(btnxok);
            base.Controls.Add(labelX1);
            base.Controls.Add(labelX2);
            base.Controls.Add(btnxout);
            base.Controls.Add(textBoxX1);
            base.Controls.Add(textBoxX2);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.MaximizeBox = false;
            base.Name = "frmphieuthu_loai_them";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.Text = "Thêm quy cách";
            this.ResumeLayout(false);
        }
        private ButtonX btnxok;
        private LabelX labelX1;
        private LabelX labelX2;
        private ButtonX btnxout;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        public string TAIKHOAN_them;
        private System.ComponentModel.IContainer components = null;
        ConnectionSettings KN = new ConnectionSettings();

        private void btnxout_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string Kiemtra_input()
        {
            string kiemtra_input = "";
            // kiem tra khi textbox id rong
            if (textBoxX2.Text == "")
                kiemtra_input = kiemtra_input + ResourceStrings.ReadString(3637);
            if (kiemtra_input.Length > 0)
                return kiemtra_input;
            else
                return ResourceStrings.ReadString(3041);
        }

        private void Lammoi_input()
        {
            textBoxX2.Text = "";
            textBoxX1.Text = "";
            bool kiemtra;
            kiemtra = textBoxX2.Focus();
        }

        private void btnxok_Click(object sender, EventArgs e)
        {
            string str;
            str = Kiemtra_input();
            if (str != ResourceStrings.ReadString(3041))
            {
                DialogResult myResult = default(DialogResult);
                myResult = MessageBox.Show(ResourceStrings.ReadString(3305) + str, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    string sSQL = ResourceStrings.ReadString(109102);
                    string sSL = sSQL;
                    sSQL = "" + sSL + "";
                    sSQL = "" + sSQL + ResourceStrings.ReadString(14380) + textBoxX2.Text.Replace("'", "''") + "";
                    sSQL = "" + sSQL + ResourceStrings.ReadString(14401) + textBoxX1.Text.Replace("'", "''") + "";
                    sSQL = "" + sSQL + ResourceStrings.ReadString(11466) + "";
                    KN.ExecuteNonQuery_SQL(sSQL);
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult myResult = default(DialogResult);
                    myResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                }
            }
        }
    }
}
