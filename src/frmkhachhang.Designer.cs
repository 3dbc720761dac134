namespace PellaLio.Admin
{
    partial class frmkhachhang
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grp_chucnang = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lkb_lamlai = new DevComponents.DotNetBar.ButtonX();
            this.btn_xoa = new DevComponents.DotNetBar.ButtonX();
            this.btn_sua = new DevComponents.DotNetBar.ButtonX();
            this.btn_them = new DevComponents.DotNetBar.ButtonX();
            this.grp_timkiem = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.exp_nhanvien = new DevComponents.DotNetBar.ExpandablePanel();
            this.txttennhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_nhanvien = new DevComponents.DotNetBar.LabelX();
            this.exp_timkiem = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtdiachikhachhang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkhachhang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkdiachitimkiem = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chktentimkiem = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grp_danhsach = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grp_thongtinkh = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvthongtinkhachhang = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grp_hangkh = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ratingStarKH = new DevComponents.DotNetBar.Controls.RatingStar();
            this.grp_chucnang.SuspendLayout();
            this.grp_timkiem.SuspendLayout();
            this.exp_nhanvien.SuspendLayout();
            this.exp_timkiem.SuspendLayout();
            this.grp_danhsach.SuspendLayout();
            this.grp_thongtinkh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvthongtinkhachhang)).BeginInit();
            this.grp_hangkh.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_chucnang
            // 
            this.grp_chucnang.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_chucnang.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_chucnang.Controls.Add(this.lkb_lamlai);
            this.grp_chucnang.Controls.Add(this.btn_xoa);
            this.grp_chucnang.Controls.Add(this.btn_sua);
            this.grp_chucnang.Controls.Add(this.btn_them);
            this.grp_chucnang.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp_chucnang.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_chucnang.Location = new System.Drawing.Point(0, 511);
            this.grp_chucnang.Name = "grp_chucnang";
            this.grp_chucnang.Size = new System.Drawing.Size(984, 50);
            this.grp_chucnang.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_chucnang.Style.BackColorGradientAngle = 90;
            this.grp_chucnang.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_chucnang.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_chucnang.Style.BorderBottomWidth = 1;
            this.grp_chucnang.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_chucnang.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_chucnang.Style.BorderLeftWidth = 1;
            this.grp_chucnang.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_chucnang.Style.BorderRightWidth = 1;
            this.grp_chucnang.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_chucnang.Style.BorderTopWidth = 1;
            this.grp_chucnang.Style.CornerDiameter = 4;
            this.grp_chucnang.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_chucnang.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_chucnang.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_chucnang.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_chucnang.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_chucnang.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_chucnang.TabIndex = 2;
            // 
            // lkb_lamlai
            // 
            this.lkb_lamlai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.lkb_lamlai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.lkb_lamlai.Location = new System.Drawing.Point(300, 8);
            this.lkb_lamlai.Name = "lkb_lamlai";
            this.lkb_lamlai.Size = new System.Drawing.Size(90, 28);
            this.lkb_lamlai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lkb_lamlai.TabIndex = 3;
            this.lkb_lamlai.Text = "Làm mới";
            this.lkb_lamlai.Click += new System.EventHandler(this.lkb_lamlai_Click);
            // 
            // btn_xoa
            // 
            this.btn_xoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_xoa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_xoa.Enabled = false;
            this.btn_xoa.Location = new System.Drawing.Point(204, 8);
            this.btn_xoa.Name = "btn_xoa";
            this.btn_xoa.Size = new System.Drawing.Size(90, 28);
            this.btn_xoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_xoa.TabIndex = 2;
            this.btn_xoa.Text = "Xóa";
            this.btn_xoa.Click += new System.EventHandler(this.btn_xoa_Click);
            // 
            // btn_sua
            // 
            this.btn_sua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_sua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_sua.Enabled = false;
            this.btn_sua.Location = new System.Drawing.Point(108, 8);
            this.btn_sua.Name = "btn_sua";
            this.btn_sua.Size = new System.Drawing.Size(90, 28);
            this.btn_sua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_sua.TabIndex = 1;
            this.btn_sua.Text = "Sửa";
            this.btn_sua.Click += new System.EventHandler(this.btn_sua_Click);
            // 
            // btn_them
            // 
            this.btn_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_them.Enabled = false;
            this.btn_them.Location = new System.Drawing.Point(12, 8);
            this.btn_them.Name = "btn_them";
            this.btn_them.Size = new System.Drawing.Size(90, 28);
            this.btn_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_them.TabIndex = 0;
            this.btn_them.Text = "Thêm";
            this.btn_them.Click += new System.EventHandler(this.btn_them_Click);
            // 
            // grp_timkiem
            // 
            this.grp_timkiem.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_timkiem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_timkiem.Controls.Add(this.exp_nhanvien);
            this.grp_timkiem.Controls.Add(this.exp_timkiem);
            this.grp_timkiem.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp_timkiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_timkiem.Location = new System.Drawing.Point(0, 0);
            this.grp_timkiem.Name = "grp_timkiem";
            this.grp_timkiem.Size = new System.Drawing.Size(984, 110);
            this.grp_timkiem.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_timkiem.Style.BackColorGradientAngle = 90;
            this.grp_timkiem.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_timkiem.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_timkiem.Style.BorderBottomWidth = 1;
            this.grp_timkiem.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_timkiem.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_timkiem.Style.BorderLeftWidth = 1;
            this.grp_timkiem.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_timkiem.Style.BorderRightWidth = 1;
            this.grp_timkiem.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_timkiem.Style.BorderTopWidth = 1;
            this.grp_timkiem.Style.CornerDiameter = 4;
            this.grp_timkiem.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_timkiem.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_timkiem.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_timkiem.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_timkiem.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_timkiem.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_timkiem.TabIndex = 0;
            // 
            // exp_nhanvien
            // 
            this.exp_nhanvien.CanvasColor = System.Drawing.SystemColors.Control;
            this.exp_nhanvien.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exp_nhanvien.Controls.Add(this.txttennhanvien);
            this.exp_nhanvien.Controls.Add(this.txtmanhanvien);
            this.exp_nhanvien.Controls.Add(this.lbl_nhanvien);
            this.exp_nhanvien.DisabledBackColor = System.Drawing.Color.Empty;
            this.exp_nhanvien.Dock = System.Windows.Forms.DockStyle.Left;
            this.exp_nhanvien.Location = new System.Drawing.Point(0, 0);
            this.exp_nhanvien.Name = "exp_nhanvien";
            this.exp_nhanvien.Size = new System.Drawing.Size(360, 104);
            this.exp_nhanvien.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exp_nhanvien.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exp_nhanvien.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exp_nhanvien.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exp_nhanvien.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exp_nhanvien.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exp_nhanvien.Style.GradientAngle = 90;
            this.exp_nhanvien.TabIndex = 0;
            this.exp_nhanvien.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exp_nhanvien.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exp_nhanvien.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exp_nhanvien.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exp_nhanvien.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exp_nhanvien.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exp_nhanvien.TitleStyle.GradientAngle = 90;
            this.exp_nhanvien.TitleText = "Nhân viên";
            // 
            // txttennhanvien
            // 
            this.txttennhanvien.Border.Class = "TextBoxBorder";
            this.txttennhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennhanvien.Location = new System.Drawing.Point(190, 36);
            this.txttennhanvien.Name = "txttennhanvien";
            this.txttennhanvien.Size = new System.Drawing.Size(160, 22);
            this.txttennhanvien.TabIndex = 2;
            this.txttennhanvien.ButtonCustomClick += new System.EventHandler(this.txttennhanvien_ButtonCustomClick);
            // 
            // txtmanhanvien
            // 
            this.txtmanhanvien.Border.Class = "TextBoxBorder";
            this.txtmanhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanhanvien.Location = new System.Drawing.Point(84, 36);
            this.txtmanhanvien.Name = "txtmanhanvien";
            this.txtmanhanvien.Size = new System.Drawing.Size(100, 22);
            this.txtmanhanvien.TabIndex = 1;
            this.txtmanhanvien.ReadOnly = true;
            this.txtmanhanvien.TextChanged += new System.EventHandler(this.txtmanhanvien_TextChanged);
            // 
            // lbl_nhanvien
            // 
            this.lbl_nhanvien.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nhanvien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_nhanvien.Location = new System.Drawing.Point(8, 36);
            this.lbl_nhanvien.Name = "lbl_nhanvien";
            this.lbl_nhanvien.Size = new System.Drawing.Size(70, 23);
            this.lbl_nhanvien.TabIndex = 0;
            this.lbl_nhanvien.Text = "Mã NV";
            // 
            // exp_timkiem
            // 
            this.exp_timkiem.CanvasColor = System.Drawing.SystemColors.Control;
            this.exp_timkiem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exp_timkiem.Controls.Add(this.txtdiachikhachhang);
            this.exp_timkiem.Controls.Add(this.txttenkhachhang);
            this.exp_timkiem.Controls.Add(this.chkdiachitimkiem);
            this.exp_timkiem.Controls.Add(this.chktentimkiem);
            this.exp_timkiem.DisabledBackColor = System.Drawing.Color.Empty;
            this.exp_timkiem.Location = new System.Drawing.Point(366, 0);
            this.exp_timkiem.Name = "exp_timkiem";
            this.exp_timkiem.Size = new System.Drawing.Size(600, 104);
            this.exp_timkiem.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exp_timkiem.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exp_timkiem.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exp_timkiem.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exp_timkiem.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exp_timkiem.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exp_timkiem.Style.GradientAngle = 90;
            this.exp_timkiem.TabIndex = 1;
            this.exp_timkiem.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exp_timkiem.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exp_timkiem.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exp_timkiem.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exp_timkiem.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exp_timkiem.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exp_timkiem.TitleStyle.GradientAngle = 90;
            this.exp_timkiem.TitleText = "Tìm kiếm";
            // 
            // txtdiachikhachhang
            // 
            this.txtdiachikhachhang.Border.Class = "TextBoxBorder";
            this.txtdiachikhachhang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdiachikhachhang.Location = new System.Drawing.Point(8, 66);
            this.txtdiachikhachhang.Name = "txtdiachikhachhang";
            this.txtdiachikhachhang.Size = new System.Drawing.Size(250, 22);
            this.txtdiachikhachhang.TabIndex = 2;
            this.txtdiachikhachhang.TextChanged += new System.EventHandler(this.txtdiachikhachhang_TextChanged);
            // 
            // txttenkhachhang
            // 
            this.txttenkhachhang.Border.Class = "TextBoxBorder";
            this.txttenkhachhang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkhachhang.Location = new System.Drawing.Point(8, 36);
            this.txttenkhachhang.Name = "txttenkhachhang";
            this.txttenkhachhang.Size = new System.Drawing.Size(250, 22);
            this.txttenkhachhang.TabIndex = 0;
            this.txttenkhachhang.TextChanged += new System.EventHandler(this.txttenkhachhang_TextChanged);
            // 
            // chkdiachitimkiem
            // 
            this.chkdiachitimkiem.BackColor = System.Drawing.Color.Transparent;
            this.chkdiachitimkiem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkdiachitimkiem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.chkdiachitimkiem.Location = new System.Drawing.Point(264, 66);
            this.chkdiachitimkiem.Name = "chkdiachitimkiem";
            this.chkdiachitimkiem.Size = new System.Drawing.Size(100, 23);
            this.chkdiachitimkiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkdiachitimkiem.TabIndex = 3;
            this.chkdiachitimkiem.Text = "Theo địa chỉ";
            // 
            // chktentimkiem
            // 
            this.chktentimkiem.BackColor = System.Drawing.Color.Transparent;
            this.chktentimkiem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chktentimkiem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.chktentimkiem.Location = new System.Drawing.Point(264, 36);
            this.chktentimkiem.Name = "chktentimkiem";
            this.chktentimkiem.Size = new System.Drawing.Size(100, 23);
            this.chktentimkiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chktentimkiem.TabIndex = 1;
            this.chktentimkiem.Text = "Theo tên";
            // 
            // grp_danhsach
            // 
            this.grp_danhsach.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_danhsach.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_danhsach.Controls.Add(this.grp_thongtinkh);
            this.grp_danhsach.Controls.Add(this.grp_hangkh);
            this.grp_danhsach.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp_danhsach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_danhsach.Location = new System.Drawing.Point(0, 110);
            this.grp_danhsach.Name = "grp_danhsach";
            this.grp_danhsach.Size = new System.Drawing.Size(984, 401);
            this.grp_danhsach.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_danhsach.Style.BackColorGradientAngle = 90;
            this.grp_danhsach.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_danhsach.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_danhsach.Style.BorderBottomWidth = 1;
            this.grp_danhsach.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_danhsach.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_danhsach.Style.BorderLeftWidth = 1;
            this.grp_danhsach.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_danhsach.Style.BorderRightWidth = 1;
            this.grp_danhsach.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_danhsach.Style.BorderTopWidth = 1;
            this.grp_danhsach.Style.CornerDiameter = 4;
            this.grp_danhsach.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_danhsach.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_danhsach.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_danhsach.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_danhsach.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_danhsach.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_danhsach.TabIndex = 1;
            // 
            // grp_thongtinkh
            // 
            this.grp_thongtinkh.BackColor = System.Drawing.Color.Transparent;
            this.grp_thongtinkh.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_thongtinkh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_thongtinkh.Controls.Add(this.dgvthongtinkhachhang);
            this.grp_thongtinkh.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp_thongtinkh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_thongtinkh.Location = new System.Drawing.Point(0, 0);
            this.grp_thongtinkh.Name = "grp_thongtinkh";
            this.grp_thongtinkh.Size = new System.Drawing.Size(818, 395);
            this.grp_thongtinkh.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_thongtinkh.Style.BackColorGradientAngle = 90;
            this.grp_thongtinkh.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_thongtinkh.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_thongtinkh.Style.BorderBottomWidth = 1;
            this.grp_thongtinkh.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_thongtinkh.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_thongtinkh.Style.BorderLeftWidth = 1;
            this.grp_thongtinkh.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_thongtinkh.Style.BorderRightWidth = 1;
            this.grp_thongtinkh.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_thongtinkh.Style.BorderTopWidth = 1;
            this.grp_thongtinkh.Style.CornerDiameter = 4;
            this.grp_thongtinkh.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_thongtinkh.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_thongtinkh.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_thongtinkh.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_thongtinkh.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_thongtinkh.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_thongtinkh.TabIndex = 0;
            // 
            // dgvthongtinkhachhang
            // 
            this.dgvthongtinkhachhang.AllowUserToAddRows = false;
            this.dgvthongtinkhachhang.AllowUserToDeleteRows = false;
            this.dgvthongtinkhachhang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvthongtinkhachhang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvthongtinkhachhang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvthongtinkhachhang.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvthongtinkhachhang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvthongtinkhachhang.EnableHeadersVisualStyles = false;
            this.dgvthongtinkhachhang.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvthongtinkhachhang.Location = new System.Drawing.Point(0, 0);
            this.dgvthongtinkhachhang.Name = "dgvthongtinkhachhang";
            this.dgvthongtinkhachhang.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvthongtinkhachhang.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvthongtinkhachhang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvthongtinkhachhang.Size = new System.Drawing.Size(812, 389);
            this.dgvthongtinkhachhang.TabIndex = 0;
            this.dgvthongtinkhachhang.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvthongtinkhachhang_CellContentClick);
            this.dgvthongtinkhachhang.SelectionChanged += new System.EventHandler(this.dgvthongtinkhachhang_SelectionChanged);
            // 
            // grp_hangkh
            // 
            this.grp_hangkh.BackColor = System.Drawing.Color.Transparent;
            this.grp_hangkh.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_hangkh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_hangkh.Controls.Add(this.ratingStarKH);
            this.grp_hangkh.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp_hangkh.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_hangkh.Location = new System.Drawing.Point(818, 0);
            this.grp_hangkh.Name = "grp_hangkh";
            this.grp_hangkh.Size = new System.Drawing.Size(160, 395);
            this.grp_hangkh.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_hangkh.Style.BackColorGradientAngle = 90;
            this.grp_hangkh.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_hangkh.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_hangkh.Style.BorderBottomWidth = 1;
            this.grp_hangkh.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_hangkh.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_hangkh.Style.BorderLeftWidth = 1;
            this.grp_hangkh.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_hangkh.Style.BorderRightWidth = 1;
            this.grp_hangkh.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_hangkh.Style.BorderTopWidth = 1;
            this.grp_hangkh.Style.CornerDiameter = 4;
            this.grp_hangkh.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_hangkh.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_hangkh.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_hangkh.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_hangkh.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_hangkh.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_hangkh.TabIndex = 1;
            // 
            // ratingStarKH
            // 
            this.ratingStarKH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ratingStarKH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ratingStarKH.Location = new System.Drawing.Point(10, 20);
            this.ratingStarKH.Name = "ratingStarKH";
            this.ratingStarKH.Size = new System.Drawing.Size(130, 23);
            this.ratingStarKH.TabIndex = 0;
            this.ratingStarKH.Text = "Hạng KH";
            this.ratingStarKH.TextColor = System.Drawing.Color.Empty;
            // 
            // frmkhachhang
            // 
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.grp_danhsach);
            this.Controls.Add(this.grp_timkiem);
            this.Controls.Add(this.grp_chucnang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmkhachhang";
            this.Text = "frmkhachhang";
            this.Load += new System.EventHandler(this.frmkhachhang_Load);
            this.grp_chucnang.ResumeLayout(false);
            this.grp_timkiem.ResumeLayout(false);
            this.exp_nhanvien.ResumeLayout(false);
            this.exp_timkiem.ResumeLayout(false);
            this.grp_danhsach.ResumeLayout(false);
            this.grp_thongtinkh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvthongtinkhachhang)).EndInit();
            this.grp_hangkh.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel grp_chucnang;
        private DevComponents.DotNetBar.Controls.GroupPanel grp_timkiem;
        private DevComponents.DotNetBar.Controls.GroupPanel grp_danhsach;
        private DevComponents.DotNetBar.ExpandablePanel exp_timkiem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvthongtinkhachhang;
        private DevComponents.DotNetBar.Controls.CheckBoxX chktentimkiem;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkdiachitimkiem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachikhachhang;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenkhachhang;
        private DevComponents.DotNetBar.ButtonX lkb_lamlai;
        private DevComponents.DotNetBar.ButtonX btn_xoa;
        private DevComponents.DotNetBar.ButtonX btn_sua;
        private DevComponents.DotNetBar.ButtonX btn_them;
        private DevComponents.DotNetBar.ExpandablePanel exp_nhanvien;
        private DevComponents.DotNetBar.Controls.RatingStar ratingStarKH;
        private DevComponents.DotNetBar.Controls.GroupPanel grp_hangkh;
        private DevComponents.DotNetBar.Controls.GroupPanel grp_thongtinkh;
        private DevComponents.DotNetBar.Controls.TextBoxX txttennhanvien;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanhanvien;
        private DevComponents.DotNetBar.LabelX lbl_nhanvien;
    }
}
