namespace PellaLio.Admin
{
    partial class frmthucdon_sua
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
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.btnSua = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmbloaima = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbdvt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtdongia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtgiaban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphantrampv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtthanhtienvat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphantramthue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenma = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmama = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(543, 268);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX13.ForeColor = System.Drawing.Color.Blue;
            this.labelX13.Location = new System.Drawing.Point(0, 239);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(537, 23);
            this.labelX13.TabIndex = 29;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(0, 216);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(537, 23);
            this.labelX12.TabIndex = 28;
            // 
            // btnSua
            // 
            this.btnSua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSua.Location = new System.Drawing.Point(429, 64);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(102, 34);
            this.btnSua.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSua.TabIndex = 27;
            this.btnSua.Text = "Sửa";
            this.btnSua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmbloaima
            // 
            this.cmbloaima.DisplayMember = "Text";
            this.cmbloaima.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbloaima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbloaima.FormattingEnabled = true;
            this.cmbloaima.ItemHeight = 15;
            this.cmbloaima.Location = new System.Drawing.Point(134, 70);
            this.cmbloaima.Name = "cmbloaima";
            this.cmbloaima.Size = new System.Drawing.Size(235, 21);
            this.cmbloaima.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbloaima.TabIndex = 17;
            this.cmbloaima.DropDown += new System.EventHandler(this.cmbloaima_DropDown);
            // 
            // cmbdvt
            // 
            this.cmbdvt.DisplayMember = "Text";
            this.cmbdvt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbdvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdvt.FormattingEnabled = true;
            this.cmbdvt.ItemHeight = 15;
            this.cmbdvt.Location = new System.Drawing.Point(134, 244);
            this.cmbdvt.Name = "cmbdvt";
            this.cmbdvt.Size = new System.Drawing.Size(235, 21);
            this.cmbdvt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbdvt.TabIndex = 16;
            this.cmbdvt.DropDown += new System.EventHandler(this.cmbdvt_DropDown);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(374, 186);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 23);
            this.labelX3.TabIndex = 27;
            this.labelX3.Text = "ĐVT";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(7, 215);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(120, 23);
            this.labelX4.TabIndex = 24;
            this.labelX4.Text = "Đơn Giá";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(7, 186);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(120, 23);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "Giá Bán";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(7, 157);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(120, 23);
            this.labelX6.TabIndex = 22;
            this.labelX6.Text = "Phần Trăm PV";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(7, 128);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(120, 23);
            this.labelX7.TabIndex = 21;
            this.labelX7.Text = "Tiền Thực Tế";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(7, 99);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(120, 23);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "Phần Trăm Thuế";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(7, 70);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(120, 23);
            this.labelX9.TabIndex = 19;
            this.labelX9.Text = "Loại Mã";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(7, 41);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(120, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "Mã Thực Đơn";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtdongia
            // 
            // 
            // 
            // 
            this.txtdongia.Border.Class = "TextBoxBorder";
            this.txtdongia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdongia.Location = new System.Drawing.Point(134, 215);
            this.txtdongia.Name = "txtdongia";
            this.txtdongia.Size = new System.Drawing.Size(235, 20);
            this.txtdongia.TabIndex = 13;
            this.txtdongia.Text = "0";
            this.txtdongia.TextChanged += new System.EventHandler(this.txtdongia_TextChanged);
            // 
            // txtgiaban
            // 
            // 
            // 
            // 
            this.txtgiaban.Border.Class = "TextBoxBorder";
            this.txtgiaban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtgiaban.Location = new System.Drawing.Point(134, 186);
            this.txtgiaban.Name = "txtgiaban";
            this.txtgiaban.ReadOnly = true;
            this.txtgiaban.Size = new System.Drawing.Size(235, 20);
            this.txtgiaban.TabIndex = 12;
            this.txtgiaban.Text = "0";
            this.txtgiaban.TextChanged += new System.EventHandler(this.txtgiaban_TextChanged);
            // 
            // txtphantrampv
            // 
            // 
            // 
            // 
            this.txtphantrampv.Border.Class = "TextBoxBorder";
            this.txtphantrampv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantrampv.Location = new System.Drawing.Point(134, 157);
            this.txtphantrampv.Name = "txtphantrampv";
            this.txtphantrampv.Size = new System.Drawing.Size(400, 20);
            this.txtphantrampv.TabIndex = 10;
            this.txtphantrampv.Text = "0";
            this.txtphantrampv.TextChanged += new System.EventHandler(this.txtphantrampv_TextChanged);
            this.txtphantrampv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphantrampv_KeyPress);
            // 
            // txtthanhtienvat
            // 
            // 
            // 
            // 
            this.txtthanhtienvat.Border.Class = "TextBoxBorder";
            this.txtthanhtienvat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthanhtienvat.Location = new System.Drawing.Point(134, 128);
            this.txtthanhtienvat.Name = "txtthanhtienvat";
            this.txtthanhtienvat.ReadOnly = true;
            this.txtthanhtienvat.Size = new System.Drawing.Size(400, 20);
            this.txtthanhtienvat.TabIndex = 8;
            this.txtthanhtienvat.Text = "0";
            this.txtthanhtienvat.TextChanged += new System.EventHandler(this.txtthanhtienvat_TextChanged);
            // 
            // txtphantramthue
            // 
            // 
            // 
            // 
            this.txtphantramthue.Border.Class = "TextBoxBorder";
            this.txtphantramthue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantramthue.Location = new System.Drawing.Point(134, 99);
            this.txtphantramthue.Name = "txtphantramthue";
            this.txtphantramthue.Size = new System.Drawing.Size(400, 20);
            this.txtphantramthue.TabIndex = 6;
            this.txtphantramthue.Text = "0";
            this.txtphantramthue.TextChanged += new System.EventHandler(this.txtphantramthue_TextChanged);
            this.txtphantramthue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphantramthue_KeyPress);
            // 
            // txttenma
            // 
            // 
            // 
            // 
            this.txttenma.Border.Class = "TextBoxBorder";
            this.txttenma.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenma.Location = new System.Drawing.Point(134, 41);
            this.txttenma.Name = "txttenma";
            this.txttenma.Size = new System.Drawing.Size(400, 20);
            this.txttenma.TabIndex = 2;
            // 
            // txtmama
            // 
            // 
            // 
            // 
            this.txtmama.Border.Class = "TextBoxBorder";
            this.txtmama.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmama.Location = new System.Drawing.Point(134, 12);
            this.txtmama.Name = "txtmama";
            this.txtmama.ReadOnly = true;
            this.txtmama.Size = new System.Drawing.Size(235, 20);
            this.txtmama.TabIndex = 0;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(7, 12);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(120, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "Mã thức ăn";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frmthucdon_sua
            // 
            this.ClientSize = new System.Drawing.Size(543, 268);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.cmbloaima);
            this.Controls.Add(this.cmbdvt);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.txtdongia);
            this.Controls.Add(this.txtgiaban);
            this.Controls.Add(this.txtphantrampv);
            this.Controls.Add(this.txtthanhtienvat);
            this.Controls.Add(this.txtphantramthue);
            this.Controls.Add(this.txttenma);
            this.Controls.Add(this.txtmama);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnSua);
            this.groupPanel1.SendToBack();
            this.DoubleBuffered = true;
            this.Name = "frmthucdon_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa thực đơn";
            this.Load += new System.EventHandler(this.frmthucdon_sua_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private CauHinhSerVer_version2.ConnectionSettings cauhinhketnoi;
        private System.Data.SqlClient.SqlConnection conn;
        private System.Data.SqlClient.SqlCommand comd;
        public bool _fdongia = false;
        public bool _fthanhtien_vat = false;
        public bool _thanhtien = false;
        public string TAIKHOAN_sua;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaima;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbdvt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdongia;
        public DevComponents.DotNetBar.Controls.TextBoxX txtgiaban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantrampv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtienvat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantramthue;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenma;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmama;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnSua;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
    }
}
