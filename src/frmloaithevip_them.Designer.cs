namespace PellaLio.Admin
{
    partial class frmloaithevip_them
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.dathang = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtnguoitao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txttennh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 205);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(360, 35);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(194, 29);
            this.labelX7.TabIndex = 20;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(194, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(160, 29);
            this.labelX4.TabIndex = 8;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(187, 160);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(99, 34);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 4;
            this.buttonX4.Text = "Bỏ qua";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // dathang
            // 
            this.dathang.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dathang.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.dathang.Location = new System.Drawing.Point(72, 160);
            this.dathang.Name = "dathang";
            this.dathang.Size = new System.Drawing.Size(99, 34);
            this.dathang.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dathang.TabIndex = 3;
            this.dathang.Text = "Đồng ý";
            this.dathang.Click += new System.EventHandler(this.dathang_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(16, 130);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(99, 24);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "Người tạo:";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 31);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(99, 24);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "Mã Loại Thẻ VIP:";
            // 
            // txtnguoitao
            // 
            // 
            // 
            // 
            this.txtnguoitao.Border.Class = "TextBoxBorder";
            this.txtnguoitao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtnguoitao.Location = new System.Drawing.Point(134, 124);
            this.txtnguoitao.Name = "txtnguoitao";
            this.txtnguoitao.Size = new System.Drawing.Size(196, 26);
            this.txtnguoitao.TabIndex = 7;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(16, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(99, 24);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "Tên loại thẻ VIP:";
            // 
            // txttennh
            // 
            // 
            // 
            // 
            this.txttennh.Border.Class = "TextBoxBorder";
            this.txttennh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txttennh.Location = new System.Drawing.Point(134, 58);
            this.txttennh.Name = "txttennh";
            this.txttennh.Size = new System.Drawing.Size(196, 26);
            this.txttennh.TabIndex = 1;
            // 
            // txtmanh
            // 
            // 
            // 
            // 
            this.txtmanh.Border.Class = "TextBoxBorder";
            this.txtmanh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmanh.Location = new System.Drawing.Point(134, 25);
            this.txtmanh.Name = "txtmanh";
            this.txtmanh.ReadOnly = true;
            this.txtmanh.Size = new System.Drawing.Size(196, 26);
            this.txtmanh.TabIndex = 0;
            // 
            // txtghichu
            // 
            // 
            // 
            // 
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtghichu.Location = new System.Drawing.Point(134, 91);
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.Size = new System.Drawing.Size(196, 26);
            this.txtghichu.TabIndex = 2;
            this.txtghichu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtghichu_KeyPress);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(16, 97);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(99, 24);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "Ghi chú:";
            // 
            // frmloaithevip_them
            // 
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.dathang);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtnguoitao);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtghichu);
            this.Controls.Add(this.txttennh);
            this.Controls.Add(this.txtmanh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.Name = "frmloaithevip_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm dữ liệu";
            this.Load += new System.EventHandler(this.dathang_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX dathang;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnguoitao;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txttennh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        private DevComponents.DotNetBar.LabelX labelX5;
    }
}
