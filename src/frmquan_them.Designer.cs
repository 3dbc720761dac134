namespace PellaLio.Admin
{
    partial class frmquan_them
    {
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.ButtonX btnLuu;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btnHuyBo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbkhuvuc;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTEN;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMA;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMAKHUVUC;
        private DevComponents.DotNetBar.ButtonX btnThem;

        private System.ComponentModel.IContainer components = null;
        CauHinhSerVer_version2.ConnectionSettings functionKetnoi = new CauHinhSerVer_version2.ConnectionSettings();

        public string TAIKHOAN;
        private System.Data.SqlClient.SqlConnection sqlConnect_them;
        private System.Data.SqlClient.SqlCommand sqlQuery_them;
        private System.Data.SqlClient.SqlConnection sqlConnect_sua;
        private System.Data.SqlClient.SqlCommand sqlQuery_sua;
        private System.Data.SqlClient.SqlConnection sqlConnect_xoa;
        private System.Data.SqlClient.SqlCommand sqlQuery_xoa;
        private System.Data.SqlClient.SqlConnection sqlConnect_luu;
        private System.Data.SqlClient.SqlCommand sqlQuery_luu;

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
            this.components = new System.ComponentModel.Container();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnLuu = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnHuyBo = new DevComponents.DotNetBar.ButtonX();
            this.cmbkhuvuc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtTEN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMA = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMAKHUVUC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnThem = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(636, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(150, 22);
            this.labelX2.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(400, 22);
            this.labelX1.TabIndex = 2;
            // 
            // groupPanel6
            // 
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.labelX2);
            this.groupPanel6.Controls.Add(this.labelX1);
            this.groupPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel6.Location = new System.Drawing.Point(0, 147);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(792, 28);
            // 
            // 
            // 
            this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel6.TabIndex = 1;
            // 
            // btnLuu
            // 
            this.btnLuu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLuu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLuu.Location = new System.Drawing.Point(677, 8);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(106, 28);
            this.btnLuu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLuu.TabIndex = 31;
            this.btnLuu.Text = "&Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(6, 16);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(99, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "Khu vực";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnHuyBo
            // 
            this.btnHuyBo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHuyBo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHuyBo.Location = new System.Drawing.Point(677, 42);
            this.btnHuyBo.Name = "btnHuyBo";
            this.btnHuyBo.Size = new System.Drawing.Size(106, 28);
            this.btnHuyBo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHuyBo.TabIndex = 30;
            this.btnHuyBo.Text = "&Bỏ qua";
            this.btnHuyBo.Click += new System.EventHandler(this.btnHuyBo_Click);
            // 
            // cmbkhuvuc
            // 
            this.cmbkhuvuc.DisplayMember = "Text";
            this.cmbkhuvuc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbkhuvuc.FormattingEnabled = true;
            this.cmbkhuvuc.ItemHeight = 14;
            this.cmbkhuvuc.Location = new System.Drawing.Point(107, 16);
            this.cmbkhuvuc.Name = "cmbkhuvuc";
            this.cmbkhuvuc.Size = new System.Drawing.Size(231, 20);
            this.cmbkhuvuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbkhuvuc.TabIndex = 1;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 108);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(99, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "Mã khu vực";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(355, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(99, 23);
            this.labelX4.TabIndex = 99;
            this.labelX4.Text = "* Yêu cầu Chọn khu vực để hiển thị Mã khu vực mới!";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(355, 32);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(99, 23);
            this.labelX5.TabIndex = 102;
            this.labelX5.Text = "* Yêu cầu nhập Tên quận, để hiển thị Mã quận";
            // 
            // txtTEN
            // 
            // 
            // 
            // 
            this.txtTEN.Border.Class = "TextBoxBorder";
            this.txtTEN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTEN.Location = new System.Drawing.Point(107, 48);
            this.txtTEN.Name = "txtTEN";
            this.txtTEN.Size = new System.Drawing.Size(231, 21);
            this.txtTEN.TabIndex = 3;
            // 
            // txtMA
            // 
            // 
            // 
            // 
            this.txtMA.Border.Class = "TextBoxBorder";
            this.txtMA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMA.Location = new System.Drawing.Point(107, 80);
            this.txtMA.Name = "txtMA";
            this.txtMA.Size = new System.Drawing.Size(231, 21);
            this.txtMA.TabIndex = 5;
            // 
            // txtMAKHUVUC
            // 
            // 
            // 
            // 
            this.txtMAKHUVUC.Border.Class = "TextBoxBorder";
            this.txtMAKHUVUC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMAKHUVUC.Location = new System.Drawing.Point(107, 112);
            this.txtMAKHUVUC.Name = "txtMAKHUVUC";
            this.txtMAKHUVUC.ReadOnly = true;
            this.txtMAKHUVUC.Size = new System.Drawing.Size(231, 21);
            this.txtMAKHUVUC.TabIndex = 7;
            // 
            // btnThem
            // 
            this.btnThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThem.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnThem.Location = new System.Drawing.Point(555, 8);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(119, 28);
            this.btnThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnThem.TabIndex = 29;
            this.btnThem.Text = "&Thêm";
            this.btnThem.Click += new System.EventHandler(this.btnThem_Click);
            // 
            // frmquan_them
            // 
            this.ClientSize = new System.Drawing.Size(792, 175);
            this.Controls.Add(this.btnThem);
            this.Controls.Add(this.groupPanel6);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.btnHuyBo);
            this.Controls.Add(this.cmbkhuvuc);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtTEN);
            this.Controls.Add(this.txtMA);
            this.Controls.Add(this.txtMAKHUVUC);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmquan_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm-sửa thông tin quận-huyện";
            this.Load += new System.EventHandler(this.frmquan_them_Load);
            this.groupPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
