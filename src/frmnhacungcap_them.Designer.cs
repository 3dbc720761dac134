namespace PellaLio.Admin
{
    partial class frmnhacungcap_them
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbt_tenncc = new DevComponents.DotNetBar.LabelX();
            this.txttenncc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_nguoiDaiDien = new DevComponents.DotNetBar.LabelX();
            this.txtnguoidaidien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_diachi = new DevComponents.DotNetBar.LabelX();
            this.txtdiachi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_sodienthoai = new DevComponents.DotNetBar.LabelX();
            this.txtsdt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_soFax = new DevComponents.DotNetBar.LabelX();
            this.txtfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_email = new DevComponents.DotNetBar.LabelX();
            this.txtemail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_web = new DevComponents.DotNetBar.LabelX();
            this.txtweb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_masothue = new DevComponents.DotNetBar.LabelX();
            this.txtmasothue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_sotaikhoan = new DevComponents.DotNetBar.LabelX();
            this.txtsotaikhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbt_ghichu = new DevComponents.DotNetBar.LabelX();
            this.txtmotai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_sudung = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmdThem = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbt_tenncc
            // 
            this.lbt_tenncc.Location = new System.Drawing.Point(12, 12);
            this.lbt_tenncc.Name = "lbt_tenncc";
            this.lbt_tenncc.Size = new System.Drawing.Size(110, 23);
            this.lbt_tenncc.Text = "Tên nhà CC:";
            // 
            // txttenncc
            // 
            this.txttenncc.Border.Class = "TextBoxBorder";
            this.txttenncc.Location = new System.Drawing.Point(128, 12);
            this.txttenncc.Name = "txttenncc";
            this.txttenncc.Size = new System.Drawing.Size(300, 23);
            this.txttenncc.TabIndex = 0;
            // 
            // lbt_nguoiDaiDien
            // 
            this.lbt_nguoiDaiDien.Location = new System.Drawing.Point(12, 42);
            this.lbt_nguoiDaiDien.Name = "lbt_nguoiDaiDien";
            this.lbt_nguoiDaiDien.Size = new System.Drawing.Size(110, 23);
            this.lbt_nguoiDaiDien.Text = "Người đại diện:";
            // 
            // txtnguoidaidien
            // 
            this.txtnguoidaidien.Border.Class = "TextBoxBorder";
            this.txtnguoidaidien.Location = new System.Drawing.Point(128, 42);
            this.txtnguoidaidien.Name = "txtnguoidaidien";
            this.txtnguoidaidien.Size = new System.Drawing.Size(300, 23);
            this.txtnguoidaidien.TabIndex = 1;
            // 
            // lbt_diachi
            // 
            this.lbt_diachi.Location = new System.Drawing.Point(12, 72);
            this.lbt_diachi.Name = "lbt_diachi";
            this.lbt_diachi.Size = new System.Drawing.Size(110, 23);
            this.lbt_diachi.Text = "Địa chỉ:";
            // 
            // txtdiachi
            // 
            this.txtdiachi.Border.Class = "TextBoxBorder";
            this.txtdiachi.Location = new System.Drawing.Point(128, 72);
            this.txtdiachi.Name = "txtdiachi";
            this.txtdiachi.Size = new System.Drawing.Size(300, 23);
            this.txtdiachi.TabIndex = 2;
            // 
            // lbt_sodienthoai
            // 
            this.lbt_sodienthoai.Location = new System.Drawing.Point(12, 102);
            this.lbt_sodienthoai.Name = "lbt_sodienthoai";
            this.lbt_sodienthoai.Size = new System.Drawing.Size(110, 23);
            this.lbt_sodienthoai.Text = "Số điện thoại:";
            // 
            // txtsdt
            // 
            this.txtsdt.Border.Class = "TextBoxBorder";
            this.txtsdt.Location = new System.Drawing.Point(128, 102);
            this.txtsdt.Name = "txtsdt";
            this.txtsdt.Size = new System.Drawing.Size(300, 23);
            this.txtsdt.TabIndex = 3;
            // 
            // lbt_soFax
            // 
            this.lbt_soFax.Location = new System.Drawing.Point(12, 132);
            this.lbt_soFax.Name = "lbt_soFax";
            this.lbt_soFax.Size = new System.Drawing.Size(110, 23);
            this.lbt_soFax.Text = "Số fax :";
            // 
            // txtfax
            // 
            this.txtfax.Border.Class = "TextBoxBorder";
            this.txtfax.Location = new System.Drawing.Point(128, 132);
            this.txtfax.Name = "txtfax";
            this.txtfax.Size = new System.Drawing.Size(300, 23);
            this.txtfax.TabIndex = 4;
            // 
            // lbt_email
            // 
            this.lbt_email.Location = new System.Drawing.Point(12, 162);
            this.lbt_email.Name = "lbt_email";
            this.lbt_email.Size = new System.Drawing.Size(110, 23);
            this.lbt_email.Text = "Email:";
            // 
            // txtemail
            // 
            this.txtemail.Border.Class = "TextBoxBorder";
            this.txtemail.Location = new System.Drawing.Point(128, 162);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(300, 23);
            this.txtemail.TabIndex = 5;
            // 
            // lbt_web
            // 
            this.lbt_web.Location = new System.Drawing.Point(12, 192);
            this.lbt_web.Name = "lbt_web";
            this.lbt_web.Size = new System.Drawing.Size(110, 23);
            this.lbt_web.Text = "Trang web:";
            // 
            // txtweb
            // 
            this.txtweb.Border.Class = "TextBoxBorder";
            this.txtweb.Location = new System.Drawing.Point(128, 192);
            this.txtweb.Name = "txtweb";
            this.txtweb.Size = new System.Drawing.Size(300, 23);
            this.txtweb.TabIndex = 6;
            // 
            // lbt_masothue
            // 
            this.lbt_masothue.Location = new System.Drawing.Point(12, 222);
            this.lbt_masothue.Name = "lbt_masothue";
            this.lbt_masothue.Size = new System.Drawing.Size(110, 23);
            this.lbt_masothue.Text = "Mã số thuế:";
            // 
            // txtmasothue
            // 
            this.txtmasothue.Border.Class = "TextBoxBorder";
            this.txtmasothue.Location = new System.Drawing.Point(128, 222);
            this.txtmasothue.Name = "txtmasothue";
            this.txtmasothue.Size = new System.Drawing.Size(300, 23);
            this.txtmasothue.TabIndex = 7;
            // 
            // lbt_sotaikhoan
            // 
            this.lbt_sotaikhoan.Location = new System.Drawing.Point(12, 252);
            this.lbt_sotaikhoan.Name = "lbt_sotaikhoan";
            this.lbt_sotaikhoan.Size = new System.Drawing.Size(110, 23);
            this.lbt_sotaikhoan.Text = "Số tài khoản:";
            // 
            // txtsotaikhoan
            // 
            this.txtsotaikhoan.Border.Class = "TextBoxBorder";
            this.txtsotaikhoan.Location = new System.Drawing.Point(128, 252);
            this.txtsotaikhoan.Name = "txtsotaikhoan";
            this.txtsotaikhoan.Size = new System.Drawing.Size(300, 23);
            this.txtsotaikhoan.TabIndex = 8;
            // 
            // lbt_ghichu
            // 
            this.lbt_ghichu.Location = new System.Drawing.Point(12, 282);
            this.lbt_ghichu.Name = "lbt_ghichu";
            this.lbt_ghichu.Size = new System.Drawing.Size(110, 23);
            this.lbt_ghichu.Text = "Mô tả:";
            // 
            // txtmotai
            // 
            this.txtmotai.Border.Class = "TextBoxBorder";
            this.txtmotai.Location = new System.Drawing.Point(128, 282);
            this.txtmotai.Name = "txtmotai";
            this.txtmotai.Size = new System.Drawing.Size(300, 23);
            this.txtmotai.TabIndex = 9;
            // 
            // chk_sudung
            // 
            this.chk_sudung.Checked = true;
            this.chk_sudung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sudung.Location = new System.Drawing.Point(128, 312);
            this.chk_sudung.Name = "chk_sudung";
            this.chk_sudung.Size = new System.Drawing.Size(120, 23);
            this.chk_sudung.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chk_sudung.TabIndex = 10;
            this.chk_sudung.Text = "Sử dụng";
            // 
            // cmdThem
            // 
            this.cmdThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdThem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cmdThem.Location = new System.Drawing.Point(348, 312);
            this.cmdThem.Name = "cmdThem";
            this.cmdThem.Size = new System.Drawing.Size(80, 30);
            this.cmdThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmdThem.TabIndex = 11;
            this.cmdThem.Text = "Thêm";
            this.cmdThem.Click += new System.EventHandler(this.btn_luu_Click);
            // 
            // frmnhacungcap_them
            // 
            this.ClientSize = new System.Drawing.Size(444, 357);
            this.Controls.Add(this.lbt_tenncc);
            this.Controls.Add(this.txttenncc);
            this.Controls.Add(this.lbt_nguoiDaiDien);
            this.Controls.Add(this.txtnguoidaidien);
            this.Controls.Add(this.lbt_diachi);
            this.Controls.Add(this.txtdiachi);
            this.Controls.Add(this.lbt_sodienthoai);
            this.Controls.Add(this.txtsdt);
            this.Controls.Add(this.lbt_soFax);
            this.Controls.Add(this.txtfax);
            this.Controls.Add(this.lbt_email);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.lbt_web);
            this.Controls.Add(this.txtweb);
            this.Controls.Add(this.lbt_masothue);
            this.Controls.Add(this.txtmasothue);
            this.Controls.Add(this.lbt_sotaikhoan);
            this.Controls.Add(this.txtsotaikhoan);
            this.Controls.Add(this.lbt_ghichu);
            this.Controls.Add(this.txtmotai);
            this.Controls.Add(this.chk_sudung);
            this.Controls.Add(this.cmdThem);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmnhacungcap_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm nhà cung cấp";
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbt_tenncc;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenncc;
        private DevComponents.DotNetBar.LabelX lbt_nguoiDaiDien;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnguoidaidien;
        private DevComponents.DotNetBar.LabelX lbt_diachi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachi;
        private DevComponents.DotNetBar.LabelX lbt_sodienthoai;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsdt;
        private DevComponents.DotNetBar.LabelX lbt_soFax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfax;
        private DevComponents.DotNetBar.LabelX lbt_email;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemail;
        private DevComponents.DotNetBar.LabelX lbt_web;
        private DevComponents.DotNetBar.Controls.TextBoxX txtweb;
        private DevComponents.DotNetBar.LabelX lbt_masothue;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmasothue;
        private DevComponents.DotNetBar.LabelX lbt_sotaikhoan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsotaikhoan;
        private DevComponents.DotNetBar.LabelX lbt_ghichu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmotai;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_sudung;
        private DevComponents.DotNetBar.ButtonX cmdThem;
    }
}
