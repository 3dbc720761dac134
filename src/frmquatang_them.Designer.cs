namespace PellaLio.Admin {
    using System;
    
    
    public class frmquatang_them : DevComponents.DotNetBar.OfficeForm {
        
        private CauHinhSerVer_version2.ConnectionSettings ketNoi;
        public string TAIKHOAN_them;
        public bool _fSetText;
        private System.ComponentModel.IContainer components = null;
        
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxKyHieu;
        
        private DevComponents.DotNetBar.Controls.GroupPanel pnLable;
        
        private DevComponents.DotNetBar.LabelX labelX1;
        
        private DevComponents.DotNetBar.LabelX labelX2;
        
        private DevComponents.DotNetBar.ButtonX buttonX1;
        
        private DevComponents.DotNetBar.LabelX labelX3;
        
        private DevComponents.DotNetBar.LabelX labelX4;
        
        private DevComponents.DotNetBar.LabelX labelX5;
        
        private DevComponents.DotNetBar.LabelX labelX6;
        
        private DevComponents.DotNetBar.ButtonX btnThoat;
        
        private DevComponents.DotNetBar.LabelX labelX7;
        
        private System.Windows.Forms.Timer timer1;
        
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonGia;
        
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaHang;
        
        private DevComponents.DotNetBar.Controls.TextBoxX txtdonv;
        
        private DevComponents.DotNetBar.Controls.TextBoxX txtGhiChu;
        
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        
        public frmquatang_them() {
            ketNoi = new CauHinhSerVer_version2.ConnectionSettings();
            _fSetText = (0 != 0);
            InitializeComponent();
        }
        
        public string maqt_new() {
            string sql = PellaLio.aObject.KeyTableCT_QT;
            string glPlusCode = PellaLio.aObject.GetIDfromCodeQT(ketNoi, sql, PellaLio.aObject.KeyTableCT_QT1);
            string newIDVoucher = PellaLio.aObject.getIDVoucher_function(ketNoi, glPlusCode, PellaLio.aObject.KeyTableCT_QT2);
            return newIDVoucher;
        }
        
        private static string SqlText(string value) {
            return (value == null) ? null : value.Replace("'", "''");
        }
        
        private void LoadNhomKyDinh() {
            try {
                string strsql = "Select kydinh, tenkydinh from nhomkydinhtt";
                System.Data.DataTable dt = PellaLio.A_DO.aListTable.getTable(ketNoi, strsql);
                PellaLio.ControlTools.FillValueCombobox_QT(cbxKyHieu, dt);
                cbxKyHieu.DisplayMember = "S - Standard";
                PellaLio.ControlTools.SetComboboxData(cbxKyHieu, "S");
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(PellaLio.ConvertValue.ConvertErrorToMessage(ex), "Error");
            }
        }
        
        private string KiemTraNhapLieu() {
            string thongbaoloi = "";
            if ((PellaLio.aValidation.CheckInput(PellaLio.ControlTools.TrimStringQT(txtdonv), "") == (0 != 0))) {
                thongbaoloi = string.Concat(thongbaoloi, "(Tên dịch vụ đã để trống)");
            }
            if ((PellaLio.aValidation.CheckInput(PellaLio.ControlTools.TrimStringQT(txtDonGia), "") == (0 != 0))) {
                thongbaoloi = string.Concat(thongbaoloi, "(Mức tiền tương đương đã để trống)");
            }
            if ((thongbaoloi.Length > 0)) {
                return thongbaoloi;
            }
            else {
                return "OK";
            }
        }
        
        private void txtDonGia_Enter(object sender, System.EventArgs e) {
            try {
                if (_fSetText) {
                    _fSetText = (0 != 0);
                    txtDonGia.Text = PellaLio.ControlTools.TrimStringQT(txtDonGia);
                }
                else {
                    _fSetText = (1 != 0);
                    PellaLio.aNumber.Formatnumber_blur(txtDonGia, txtDonGia.Text, PellaLio.aNumber2.typenumber.money);
                }
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(PellaLio.ConvertValue.ConvertErrorToMessage(ex), "hul_mgg");
            }
        }
        
        private void XoaTrang() {
            txtdonv.Text = "";
            txtDonGia.Text = "";
            txtGhiChu.Text = "";
        }
        
        private void timer1_Tick(object sender, System.EventArgs e) {
            labelX1.Text = System.DateTime.Now.ToString("f");
        }
        
        private void btnThoat_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        
        private void frmquatang_them_Load(object sender, System.EventArgs e) {
            txtMaHang.Text = PellaLio.aObject.getIDVoucher_QT(this);
            LoadNhomKyDinh();
        }
        
        private void buttonX1_Click(object sender, System.EventArgs e) {
            string thongbao = KiemTraNhapLieu();
            if ((PellaLio.aValidation.CheckInput(thongbao, "OK") == (0 != 0))) {
                System.Windows.Forms.DialogResult dlr = PellaLio.HamThongBao.ThongBaoTrueFalse("Bị lỗi: " + thongbao, "Chú ý", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            try {
                string thoigian = PellaLio.ControlTools.TrimStringQT(txtDonGia);
                double xmlthoigian;
                xmlthoigian = PellaLio.ConvertValue.ConvertChuoiToDouble(PellaLio.aSwitchNumber.ChangeNumberToNormal(thoigian, new char[] { ',' }));
                string sql = "INSERT INTO nhomkydinhtt (kydinh, tenkydinh, kyqui, phi_trigiado, ghichu" +
                    ")VALUES" +
                    "('" + SqlText(PellaLio.ControlTools.TrimStringQT(txtMaHang)) + "'" +
                    ",'" + SqlText(PellaLio.ControlTools.TrimStringQT(txtdonv)) + "'" +
                    ",'" + SqlText(System.Convert.ToString(PellaLio.ControlTools.GetComboboxQT(cbxKyHieu))) + "'" +
                    ",'" + xmlthoigian + "'" +
                    ",'" + SqlText(PellaLio.ControlTools.TrimStringQT(txtGhiChu)) + "')";
                PellaLio.A_DO.aRunSql.RunSql(ketNoi, sql);
                labelX2.Text = "Huỷ bỏ";
                this.Close();
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(PellaLio.ConvertValue.ConvertErrorToMessage(ex), "Error");
            }
        }
        
        private void btnRefresh_Click(object sender, System.EventArgs e) {
            PellaLio.Admin.frmdonvitinh_them frmdonvitinh_them1 = PellaLio.aObject.shfrmdonvitinh();
            System.Windows.Forms.DialogResult dialogresult = PellaLio.ControlTools.ShowForm(frmdonvitinh_them1);
            LoadNhomKyDinh();
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            this.cbxKyHieu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnLable = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnThoat = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtDonGia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMaHang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdonv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGhiChu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.pnLable.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxKyHieu
            // 
            this.cbxKyHieu.DisplayMember = "Text";
            this.cbxKyHieu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxKyHieu.FormattingEnabled = true;
            this.cbxKyHieu.ItemHeight = 16;
            this.cbxKyHieu.Location = new System.Drawing.Point(104, 34);
            this.cbxKyHieu.Name = "cbxKyHieu";
            this.cbxKyHieu.Size = new System.Drawing.Size(276, 22);
            this.cbxKyHieu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxKyHieu.TabIndex = 1;
            // 
            // pnLable
            // 
            this.pnLable.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnLable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnLable.Controls.Add(this.labelX1);
            this.pnLable.Controls.Add(this.labelX2);
            this.pnLable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLable.Location = new System.Drawing.Point(0, 0);
            this.pnLable.Name = "pnLable";
            this.pnLable.Size = new System.Drawing.Size(383, 27);
            this.pnLable.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnLable.Style.BackColorGradientAngle = 90;
            this.pnLable.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnLable.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLable.Style.BorderBottomWidth = 1;
            this.pnLable.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnLable.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLable.Style.BorderLeftWidth = 1;
            this.pnLable.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLable.Style.BorderRightWidth = 1;
            this.pnLable.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnLable.Style.BorderTopWidth = 1;
            this.pnLable.Style.CornerDiameter = 4;
            this.pnLable.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnLable.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnLable.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnLable.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnLable.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnLable.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnLable.TabIndex = 13;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX1.Location = new System.Drawing.Point(230, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(150, 27);
            this.labelX1.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(231, 27);
            this.labelX2.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(282, 297);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(98, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "Hoàn thành";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(8, 142);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(94, 27);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "Phí tr.giờ+TV:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(8, 96);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(94, 27);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "Ký tự:";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(8, 65);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(94, 27);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "Tên dịch vụ:";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(8, 34);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(94, 27);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "Nhóm:";
            // 
            // btnThoat
            // 
            this.btnThoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThoat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnThoat.Location = new System.Drawing.Point(177, 297);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(99, 33);
            this.btnThoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnThoat.TabIndex = 6;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(8, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(94, 27);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "Mã hiệu:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtDonGia
            // 
            this.txtDonGia.Border.Class = "TextBoxBorder";
            this.txtDonGia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonGia.Location = new System.Drawing.Point(104, 142);
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.Size = new System.Drawing.Size(276, 22);
            this.txtDonGia.TabIndex = 4;
            this.txtDonGia.Enter += new System.EventHandler(this.txtDonGia_Enter);
            // 
            // txtMaHang
            // 
            this.txtMaHang.Border.Class = "TextBoxBorder";
            this.txtMaHang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaHang.Location = new System.Drawing.Point(104, 6);
            this.txtMaHang.Name = "txtMaHang";
            this.txtMaHang.ReadOnly = true;
            this.txtMaHang.Size = new System.Drawing.Size(276, 22);
            this.txtMaHang.TabIndex = 0;
            // 
            // txtdonv
            // 
            this.txtdonv.Border.Class = "TextBoxBorder";
            this.txtdonv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdonv.Location = new System.Drawing.Point(104, 96);
            this.txtdonv.Name = "txtdonv";
            this.txtdonv.Size = new System.Drawing.Size(276, 22);
            this.txtdonv.TabIndex = 2;
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Border.Class = "TextBoxBorder";
            this.txtGhiChu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGhiChu.Location = new System.Drawing.Point(104, 65);
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(276, 22);
            this.txtGhiChu.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Location = new System.Drawing.Point(74, 297);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(99, 33);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "Làm mới";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmquatang_them
            // 
            this.ClientSize = new System.Drawing.Size(383, 334);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cbxKyHieu);
            this.Controls.Add(this.pnLable);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.btnThoat);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtGhiChu);
            this.Controls.Add(this.txtDonGia);
            this.Controls.Add(this.txtMaHang);
            this.Controls.Add(this.txtdonv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmquatang_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tạo mới dịch vụ mới";
            this.Load += new System.EventHandler(this.frmquatang_them_Load);
            this.pnLable.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
