using System.Drawing;

namespace PellaLio.Admin
{
	partial class frmnhacungcap_sua
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        
        CauHinhSerVer_version2.ConnectionSettings sv = new CauHinhSerVer_version2.ConnectionSettings();
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbt_nguoiDaiDien = new DevComponents.DotNetBar.LabelX();
            this.lbt_diachi = new DevComponents.DotNetBar.LabelX();
            this.lbt_sodienthoai = new DevComponents.DotNetBar.LabelX();
            this.lbt_soFax = new DevComponents.DotNetBar.LabelX();
            this.lbt_email = new DevComponents.DotNetBar.LabelX();
            this.lbt_web = new DevComponents.DotNetBar.LabelX();
            this.lbt_Luu = new System.Windows.Forms.Timer(this.components);
            this.lbt_mastncc = new DevComponents.DotNetBar.LabelX();
            this.lbt_tenncc = new DevComponents.DotNetBar.LabelX();
            this.cmdThem = new DevComponents.DotNetBar.ButtonX();
            this.lbt_masothue = new DevComponents.DotNetBar.LabelX();
            this.lbt_sotaikhoan = new DevComponents.DotNetBar.LabelX();
            this.lbt_ghichu = new DevComponents.DotNetBar.LabelX();
            this.lbt_sudung = new DevComponents.DotNetBar.LabelX();
            this.chk_sudung = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtmotai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmasothue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsdt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsotaikhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtweb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdiachi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtemail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnguoidaidien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenncc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmancc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            // 
            // 
            // 
            this.groupPanel1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.groupPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.groupPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.BackgroundStyle.PaddingBottom = 1;
            this.groupPanel1.BackgroundStyle.PaddingLeft = 1;
            this.groupPanel1.BackgroundStyle.PaddingRight = 1;
            this.groupPanel1.BackgroundStyle.PaddingTop = 1;
            this.groupPanel1.CaptionHeight = 30;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorScheme.ItemCaptionGradientDirection = DevComponents.DotNetBar.eCaptionGradientDirection.Vertical;
            this.groupPanel1.ColorScheme.Style = DevComponents.DotNetBar.ePanelColorScheme.Office2007;
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(594, 682);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.groupPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.Trimming = System.Drawing.StringTrimming.None;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.Trimming = System.Drawing.StringTrimming.None;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "THÊM NHÀ CUNG CẤP";
            // 
            // lbt_nguoiDaiDien
            // 
            // 
            // 
            // 
            this.lbt_nguoiDaiDien.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_nguoiDaiDien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_nguoiDaiDien.Location = new System.Drawing.Point(39, 241);
            this.lbt_nguoiDaiDien.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_nguoiDaiDien.Name = "lbt_nguoiDaiDien";
            this.lbt_nguoiDaiDien.Size = new System.Drawing.Size(90, 27);
            this.lbt_nguoiDaiDien.TabIndex = 22;
            this.lbt_nguoiDaiDien.Text = "Người đại diện:";
            // 
            // lbt_diachi
            // 
            // 
            // 
            // 
            this.lbt_diachi.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_diachi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_diachi.Location = new System.Drawing.Point(39, 121);
            this.lbt_diachi.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_diachi.Name = "lbt_diachi";
            this.lbt_diachi.Size = new System.Drawing.Size(90, 27);
            this.lbt_diachi.TabIndex = 18;
            this.lbt_diachi.Text = "Địa chỉ:";
            // 
            // lbt_sodienthoai
            // 
            // 
            // 
            // 
            this.lbt_sodienthoai.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_sodienthoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_sodienthoai.Location = new System.Drawing.Point(39, 161);
            this.lbt_sodienthoai.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_sodienthoai.Name = "lbt_sodienthoai";
            this.lbt_sodienthoai.Size = new System.Drawing.Size(90, 27);
            this.lbt_sodienthoai.TabIndex = 19;
            this.lbt_sodienthoai.Text = "Số điện thoại:";
            // 
            // lbt_soFax
            // 
            // 
            // 
            // 
            this.lbt_soFax.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_soFax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_soFax.Location = new System.Drawing.Point(39, 201);
            this.lbt_soFax.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_soFax.Name = "lbt_soFax";
            this.lbt_soFax.Size = new System.Drawing.Size(90, 27);
            this.lbt_soFax.TabIndex = 20;
            this.lbt_soFax.Text = "Số fax :";
            // 
            // lbt_email
            // 
            // 
            // 
            // 
            this.lbt_email.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_email.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_email.Location = new System.Drawing.Point(39, 281);
            this.lbt_email.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_email.Name = "lbt_email";
            this.lbt_email.Size = new System.Drawing.Size(90, 27);
            this.lbt_email.TabIndex = 28;
            this.lbt_email.Text = "Email:";
            // 
            // lbt_web
            // 
            // 
            // 
            // 
            this.lbt_web.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_web.Location = new System.Drawing.Point(39, 321);
            this.lbt_web.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_web.Name = "lbt_web";
            this.lbt_web.Size = new System.Drawing.Size(90, 27);
            this.lbt_web.TabIndex = 32;
            this.lbt_web.Text = "Trang web:";
            // 
            // lbt_Luu
            // 
            this.lbt_Luu.Interval = 3000;
            // 
            // lbt_mastncc
            // 
            this.lbt_mastncc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lbt_mastncc.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_mastncc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_mastncc.Location = new System.Drawing.Point(39, 41);
            this.lbt_mastncc.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_mastncc.Name = "lbt_mastncc";
            this.lbt_mastncc.Size = new System.Drawing.Size(90, 27);
            this.lbt_mastncc.TabIndex = 16;
            this.lbt_mastncc.Text = "Mã nhà CC:";
            // 
            // lbt_tenncc
            // 
            this.lbt_tenncc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lbt_tenncc.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_tenncc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_tenncc.Location = new System.Drawing.Point(39, 81);
            this.lbt_tenncc.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_tenncc.Name = "lbt_tenncc";
            this.lbt_tenncc.Size = new System.Drawing.Size(90, 27);
            this.lbt_tenncc.TabIndex = 17;
            this.lbt_tenncc.Text = "Tên nhà CC:";
            // 
            // cmdThem
            // 
            this.cmdThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdThem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cmdThem.Location = new System.Drawing.Point(486, 635);
            this.cmdThem.Margin = new System.Windows.Forms.Padding(2);
            this.cmdThem.Name = "cmdThem";
            this.cmdThem.Size = new System.Drawing.Size(57, 34);
            this.cmdThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmdThem.TabIndex = 26;
            this.cmdThem.Text = "Thêm";
            this.cmdThem.Click += new System.EventHandler(this.btn_luu_Click);
            // 
            // lbt_masothue
            // 
            // 
            // 
            // 
            this.lbt_masothue.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_masothue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_masothue.Location = new System.Drawing.Point(39, 361);
            this.lbt_masothue.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_masothue.Name = "lbt_masothue";
            this.lbt_masothue.Size = new System.Drawing.Size(90, 27);
            this.lbt_masothue.TabIndex = 34;
            this.lbt_masothue.Text = "Mã số thuế:";
            // 
            // lbt_sotaikhoan
            // 
            // 
            // 
            // 
            this.lbt_sotaikhoan.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_sotaikhoan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_sotaikhoan.Location = new System.Drawing.Point(39, 401);
            this.lbt_sotaikhoan.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_sotaikhoan.Name = "lbt_sotaikhoan";
            this.lbt_sotaikhoan.Size = new System.Drawing.Size(90, 27);
            this.lbt_sotaikhoan.TabIndex = 35;
            this.lbt_sotaikhoan.Text = "Số tài khoản:";
            // 
            // lbt_ghichu
            // 
            // 
            // 
            // 
            this.lbt_ghichu.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_ghichu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_ghichu.Location = new System.Drawing.Point(39, 441);
            this.lbt_ghichu.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_ghichu.Name = "lbt_ghichu";
            this.lbt_ghichu.Size = new System.Drawing.Size(90, 27);
            this.lbt_ghichu.TabIndex = 36;
            this.lbt_ghichu.Text = "Mô tả:";
            // 
            // lbt_sudung
            // 
            // 
            // 
            // 
            this.lbt_sudung.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbt_sudung.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.lbt_sudung.Location = new System.Drawing.Point(39, 523);
            this.lbt_sudung.Margin = new System.Windows.Forms.Padding(2);
            this.lbt_sudung.Name = "lbt_sudung";
            this.lbt_sudung.Size = new System.Drawing.Size(90, 27);
            this.lbt_sudung.TabIndex = 37;
            this.lbt_sudung.Text = "Sử dụng:";
            // 
            // chk_sudung
            // 
            // 
            // 
            // 
            this.chk_sudung.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.chk_sudung.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.chk_sudung.Location = new System.Drawing.Point(137, 523);
            this.chk_sudung.Margin = new System.Windows.Forms.Padding(2);
            this.chk_sudung.Name = "chk_sudung";
            this.chk_sudung.Size = new System.Drawing.Size(22, 27);
            this.chk_sudung.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chk_sudung.TabIndex = 38;
            // 
            // txtmotai
            // 
            this.txtmotai.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtmotai.Border.Class = "TextBoxBorder";
            this.txtmotai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmotai.Location = new System.Drawing.Point(137, 441);
            this.txtmotai.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtmotai.Multiline = true;
            this.txtmotai.Name = "txtmotai";
            this.txtmotai.Size = new System.Drawing.Size(420, 65);
            this.txtmotai.TabIndex = 33;
            // 
            // txtmasothue
            // 
            this.txtmasothue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtmasothue.Border.Class = "TextBoxBorder";
            this.txtmasothue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmasothue.Location = new System.Drawing.Point(137, 361);
            this.txtmasothue.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtmasothue.Multiline = true;
            this.txtmasothue.Name = "txtmasothue";
            this.txtmasothue.Size = new System.Drawing.Size(420, 36);
            this.txtmasothue.TabIndex = 36;
            // 
            // txtsdt
            // 
            this.txtsdt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtsdt.Border.Class = "TextBoxBorder";
            this.txtsdt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtsdt.Location = new System.Drawing.Point(137, 161);
            this.txtsdt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtsdt.Multiline = true;
            this.txtsdt.Name = "txtsdt";
            this.txtsdt.Size = new System.Drawing.Size(420, 36);
            this.txtsdt.TabIndex = 27;
            // 
            // txtsotaikhoan
            // 
            this.txtsotaikhoan.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtsotaikhoan.Border.Class = "TextBoxBorder";
            this.txtsotaikhoan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtsotaikhoan.Location = new System.Drawing.Point(137, 401);
            this.txtsotaikhoan.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtsotaikhoan.Multiline = true;
            this.txtsotaikhoan.Name = "txtsotaikhoan";
            this.txtsotaikhoan.Size = new System.Drawing.Size(420, 36);
            this.txtsotaikhoan.TabIndex = 30;
            // 
            // txtweb
            // 
            this.txtweb.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtweb.Border.Class = "TextBoxBorder";
            this.txtweb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtweb.Location = new System.Drawing.Point(137, 321);
            this.txtweb.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtweb.Multiline = true;
            this.txtweb.Name = "txtweb";
            this.txtweb.Size = new System.Drawing.Size(420, 36);
            this.txtweb.TabIndex = 29;
            // 
            // txtdiachi
            // 
            this.txtdiachi.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtdiachi.Border.Class = "TextBoxBorder";
            this.txtdiachi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtdiachi.Location = new System.Drawing.Point(137, 121);
            this.txtdiachi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtdiachi.Multiline = true;
            this.txtdiachi.Name = "txtdiachi";
            this.txtdiachi.Size = new System.Drawing.Size(420, 36);
            this.txtdiachi.TabIndex = 25;
            // 
            // txtemail
            // 
            this.txtemail.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtemail.Border.Class = "TextBoxBorder";
            this.txtemail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtemail.Location = new System.Drawing.Point(137, 281);
            this.txtemail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtemail.Multiline = true;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(420, 36);
            this.txtemail.TabIndex = 26;
            // 
            // txtnguoidaidien
            // 
            this.txtnguoidaidien.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtnguoidaidien.Border.Class = "TextBoxBorder";
            this.txtnguoidaidien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtnguoidaidien.Location = new System.Drawing.Point(137, 241);
            this.txtnguoidaidien.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtnguoidaidien.Multiline = true;
            this.txtnguoidaidien.Name = "txtnguoidaidien";
            this.txtnguoidaidien.Size = new System.Drawing.Size(420, 36);
            this.txtnguoidaidien.TabIndex = 28;
            // 
            // txtfax
            // 
            this.txtfax.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtfax.Border.Class = "TextBoxBorder";
            this.txtfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtfax.Location = new System.Drawing.Point(137, 201);
            this.txtfax.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtfax.Multiline = true;
            this.txtfax.Name = "txtfax";
            this.txtfax.Size = new System.Drawing.Size(420, 36);
            this.txtfax.TabIndex = 24;
            // 
            // txttenncc
            // 
            this.txttenncc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttenncc.Border.Class = "TextBoxBorder";
            this.txttenncc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txttenncc.Location = new System.Drawing.Point(137, 81);
            this.txttenncc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txttenncc.Multiline = true;
            this.txttenncc.Name = "txttenncc";
            this.txttenncc.Size = new System.Drawing.Size(420, 36);
            this.txttenncc.TabIndex = 23;
            // 
            // txtmancc
            // 
            this.txtmancc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtmancc.Border.Class = "TextBoxBorder";
            this.txtmancc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmancc.Enabled = false;
            this.txtmancc.Location = new System.Drawing.Point(137, 41);
            this.txtmancc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtmancc.Multiline = true;
            this.txtmancc.Name = "txtmancc";
            this.txtmancc.ReadOnly = true;
            this.txtmancc.Size = new System.Drawing.Size(420, 36);
            this.txtmancc.TabIndex = 0;
            // 
            // frmnhacungcap_sua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 682);
            this.Controls.Add(this.txtmancc);
            this.Controls.Add(this.txtfax);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.txtnguoidaidien);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.txtdiachi);
            this.Controls.Add(this.txtweb);
            this.Controls.Add(this.txtsotaikhoan);
            this.Controls.Add(this.txtsdt);
            this.Controls.Add(this.txtmasothue);
            this.Controls.Add(this.chk_sudung);
            this.Controls.Add(this.lbt_sudung);
            this.Controls.Add(this.lbt_ghichu);
            this.Controls.Add(this.lbt_sotaikhoan);
            this.Controls.Add(this.lbt_masothue);
            this.Controls.Add(this.cmdThem);
            this.Controls.Add(this.txtmotai);
            this.Controls.Add(this.txttenncc);
            this.Controls.Add(this.lbt_web);
            this.Controls.Add(this.lbt_email);
            this.Controls.Add(this.lbt_soFax);
            this.Controls.Add(this.lbt_sodienthoai);
            this.Controls.Add(this.lbt_diachi);
            this.Controls.Add(this.lbt_nguoiDaiDien);
            this.Controls.Add(this.lbt_tenncc);
            this.Controls.Add(this.lbt_mastncc);
            this.groupPanel1.SendToBack();
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "frmnhacungcap_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhà Cung Cấp";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lbt_nguoiDaiDien;
        private DevComponents.DotNetBar.LabelX lbt_diachi;
        private DevComponents.DotNetBar.LabelX lbt_sodienthoai;
        private DevComponents.DotNetBar.LabelX lbt_soFax;
        private DevComponents.DotNetBar.LabelX lbt_email;
        private DevComponents.DotNetBar.LabelX lbt_web;
        private System.Windows.Forms.Timer lbt_Luu;
        private DevComponents.DotNetBar.LabelX lbt_mastncc;
        private DevComponents.DotNetBar.LabelX lbt_tenncc;
        private DevComponents.DotNetBar.ButtonX cmdThem;
        private DevComponents.DotNetBar.LabelX lbt_masothue;
        private DevComponents.DotNetBar.LabelX lbt_sotaikhoan;
        private DevComponents.DotNetBar.LabelX lbt_ghichu;
        private DevComponents.DotNetBar.LabelX lbt_sudung;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_sudung;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmotai;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmasothue;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotaikhoan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtweb;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdiachi;
        public DevComponents.DotNetBar.Controls.TextBoxX txtemail;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnguoidaidien;
        public DevComponents.DotNetBar.Controls.TextBoxX txtfax;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenncc;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmancc;
        public string fullname;
        private System.Data.SqlClient.SqlConnection conn;
        private System.Data.SqlClient.SqlCommand cmd;


    }
}
