namespace PellaLio.Admin
{
    partial class frmnguoidung_quanlytaikhoan_checkquyen
    {
        #region Windows Form Designer generated code

        private global::CauHinhSerVer_version2.ConnectionSettings cls_KetNoi = new global::CauHinhSerVer_version2.ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChonTatCaAccess;
        private DevComponents.DotNetBar.ButtonX btnthoat;
        private DevComponents.AdvTree.AdvTree tvwMenu_access;
        private DevComponents.AdvTree.ColumnHeader Menu;
        private DevComponents.AdvTree.NodeConnector cstConnectorAdvTree;
        private DevComponents.DotNetBar.ElementStyle Style1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtidnhom;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnhom;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennhanvien;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        public string TAIKHOAN;
        #endregion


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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtidnhom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnhom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkChonTatCaAccess = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.tvwMenu_access = new DevComponents.AdvTree.AdvTree();
            this.Menu = new DevComponents.AdvTree.ColumnHeader();
            this.cstConnectorAdvTree = new DevComponents.AdvTree.NodeConnector();
            this.Style1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwMenu_access)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtmanv);
            this.groupPanel1.Controls.Add(this.txttennhanvien);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtidnhom);
            this.groupPanel1.Controls.Add(this.txtnhom);
            this.groupPanel1.Controls.Add(this.chkChonTatCaAccess);
            this.groupPanel1.Controls.Add(this.btnthoat);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(616, 150);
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
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            // 
            // txtmanv
            // 
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmanv.Location = new System.Drawing.Point(103, 9);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.PreventEnterBeep = true;
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(148, 20);
            this.txtmanv.TabIndex = 16;
            // 
            // txttennhanvien
            // 
            // 
            // 
            // 
            this.txttennhanvien.Border.Class = "TextBoxBorder";
            this.txttennhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txttennhanvien.Location = new System.Drawing.Point(103, 36);
            this.txttennhanvien.Name = "txttennhanvien";
            this.txttennhanvien.PreventEnterBeep = true;
            this.txttennhanvien.ReadOnly = true;
            this.txttennhanvien.Size = new System.Drawing.Size(345, 20);
            this.txttennhanvien.TabIndex = 15;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(18, 37);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 15);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "Nhân viên";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(53, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(9, 15);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "-";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtidnhom
            // 
            // 
            // 
            // 
            this.txtidnhom.Border.Class = "TextBoxBorder";
            this.txtidnhom.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtidnhom.Location = new System.Drawing.Point(103, 63);
            this.txtidnhom.Name = "txtidnhom";
            this.txtidnhom.PreventEnterBeep = true;
            this.txtidnhom.ReadOnly = true;
            this.txtidnhom.Size = new System.Drawing.Size(148, 20);
            this.txtidnhom.TabIndex = 10;
            // 
            // txtnhom
            // 
            // 
            // 
            // 
            this.txtnhom.Border.Class = "TextBoxBorder";
            this.txtnhom.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtnhom.Location = new System.Drawing.Point(103, 87);
            this.txtnhom.Name = "txtnhom";
            this.txtnhom.PreventEnterBeep = true;
            this.txtnhom.ReadOnly = true;
            this.txtnhom.Size = new System.Drawing.Size(345, 20);
            this.txtnhom.TabIndex = 9;
            // 
            // chkChonTatCaAccess
            // 
            this.chkChonTatCaAccess.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkChonTatCaAccess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChonTatCaAccess.Location = new System.Drawing.Point(103, 118);
            this.chkChonTatCaAccess.Name = "chkChonTatCaAccess";
            this.chkChonTatCaAccess.Size = new System.Drawing.Size(150, 23);
            this.chkChonTatCaAccess.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChonTatCaAccess.TabIndex = 7;
            this.chkChonTatCaAccess.Text = "Chọn tất cả menu";
            this.chkChonTatCaAccess.CheckedChanged += new System.EventHandler(this.chkChonTatCaAccess_CheckedChanged);
            // 
            // btnthoat
            // 
            this.btnthoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthoat.Location = new System.Drawing.Point(553, 9);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(50, 30);
            this.btnthoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnthoat.TabIndex = 2;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // tvwMenu_access
            // 
            this.tvwMenu_access.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvwMenu_access.AllowDrop = true;
            this.tvwMenu_access.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.tvwMenu_access.BackgroundStyle.Class = "TreeBorderKey";
            this.tvwMenu_access.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvwMenu_access.Columns.Add(this.Menu);
            this.tvwMenu_access.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwMenu_access.DragDropEnabled = false;
            this.tvwMenu_access.DragDropNodeCopyEnabled = false;
            this.tvwMenu_access.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwMenu_access.GridColumnLines = false;
            this.tvwMenu_access.HotTracking = true;
            this.tvwMenu_access.Location = new System.Drawing.Point(0, 150);
            this.tvwMenu_access.Name = "tvwMenu_access";
            this.tvwMenu_access.NodeStyle = this.Style1;
            this.tvwMenu_access.NodesConnector = this.cstConnectorAdvTree;
            this.tvwMenu_access.PathSeparator = ";";
            this.tvwMenu_access.Size = new System.Drawing.Size(616, 360);
            this.tvwMenu_access.Styles.Add(this.Style1);
            this.tvwMenu_access.Styles.Add(this.elementStyle1);
            this.tvwMenu_access.Styles.Add(this.elementStyle2);
            this.tvwMenu_access.TabIndex = 10;
            this.tvwMenu_access.Text = "advTree2";
            // 
            // Menu
            // 
            this.Menu.Name = "Menu";
            this.Menu.Text = "Menu";
            this.Menu.Width.Absolute = 600;
            this.Menu.Width.AutoSize = true;
            // 
            // cstConnectorAdvTree
            // 
            this.cstConnectorAdvTree.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // Style1
            // 
            this.Style1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Style1.Name = "Style1";
            this.Style1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            this.elementStyle1.BackColor2 = System.Drawing.Color.FromArgb(138, 167, 228);
            this.elementStyle1.BackColorGradientAngle = 90;
            this.elementStyle1.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderBottomWidth = 1;
            this.elementStyle1.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle1.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderLeftWidth = 1;
            this.elementStyle1.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderRightWidth = 1;
            this.elementStyle1.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderTopWidth = 1;
            this.elementStyle1.CornerDiameter = 4;
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.elementStyle1.Description = "Blue";
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.PaddingBottom = 1;
            this.elementStyle1.PaddingLeft = 1;
            this.elementStyle1.PaddingRight = 1;
            this.elementStyle1.PaddingTop = 1;
            this.elementStyle1.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColor = System.Drawing.Color.FromArgb(255, 205, 205);
            this.elementStyle2.BackColor2 = System.Drawing.Color.FromArgb(255, 142, 142);
            this.elementStyle2.BackColorGradientAngle = 90;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomWidth = 1;
            this.elementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftWidth = 1;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightWidth = 1;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopWidth = 1;
            this.elementStyle2.CornerDiameter = 4;
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.elementStyle2.Description = "Red";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.PaddingBottom = 1;
            this.elementStyle2.PaddingLeft = 1;
            this.elementStyle2.PaddingRight = 1;
            this.elementStyle2.PaddingTop = 1;
            this.elementStyle2.TextColor = System.Drawing.Color.Black;
            // 
            // frmnguoidung_quanlytaikhoan_checkquyen
            // 
            this.ClientSize = new System.Drawing.Size(616, 510);
            this.Controls.Add(this.tvwMenu_access);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmnguoidung_quanlytaikhoan_checkquyen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cấp quyền truy cập";
            this.Load += new System.EventHandler(this.frmnguoidung_quanlytaikhoan_checkquyen_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwMenu_access)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
