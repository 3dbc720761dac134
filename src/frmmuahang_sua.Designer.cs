using System;

namespace PellaLio.Admin
{
    partial class frmmuahang_sua
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txttimkiem;
        private DevComponents.DotNetBar.ButtonX btn_timkiem;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btn_exit;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private DevComponents.DotNetBar.ButtonX btn_undo;
        private System.Windows.Forms.GroupBox groupBox2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        private System.Windows.Forms.GroupBox groupBox3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennv;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.ButtonX btnadd;
        private DevComponents.DotNetBar.ButtonX btnremove;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbnhanvien;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbkho;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenncc;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_hantratien;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaynhap;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdaumem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachincc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmancc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthue;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_vattu;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_danhsachmuahang;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column5;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column6;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column7;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column8;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column9;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column10;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column11;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column12;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column13;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Column14;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongtien;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtkhachtra;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnolai;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaphieumuahang;
        private DevComponents.DotNetBar.ButtonX btn_nhapexcel;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtngaylap;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmuahang_sua));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txttimkiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_timkiem = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_exit = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.btn_undo = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.btnremove = new DevComponents.DotNetBar.ButtonX();
            this.cmbnhanvien = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbkho = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txttenncc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_hantratien = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_ngaynhap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtdaumem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdiachincc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmancc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtthue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmaphieumuahang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgv_vattu = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_danhsachmuahang = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column6 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column7 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column8 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column9 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column10 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column11 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column12 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column13 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column14 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtngaylap = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_nhapexcel = new DevComponents.DotNetBar.ButtonX();
            this.txttongtien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtkhachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnolai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_hantratien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaynhap)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vattu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_danhsachmuahang)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // groupPanel1
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.panel4);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this.groupBox3);
            this.groupPanel1.Controls.Add(this.groupBox5);
            this.groupPanel1.Controls.Add(this.groupBox4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(950, 250);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // panel4
            this.panel4.Controls.Add(this.txttimkiem);
            this.panel4.Controls.Add(this.btn_timkiem);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(794, 30);
            this.panel4.TabIndex = 0;
            // txttimkiem
            this.txttimkiem.Border.Class = "TextBoxBorder";
            this.txttimkiem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimkiem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txttimkiem.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttimkiem.Location = new System.Drawing.Point(0, 0);
            this.txttimkiem.Name = "txttimkiem";
            this.txttimkiem.PreventEnterBeep = true;
            this.txttimkiem.Size = new System.Drawing.Size(719, 26);
            this.txttimkiem.TabIndex = 0;
            this.txttimkiem.WatermarkText = "Nhập tên vật tư cần tìm, nhấn Enter để chọn";
            this.txttimkiem.TextChanged += new System.EventHandler(this.txttimkiem_TextChanged);
            this.txttimkiem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttimkiem_KeyDown);
            // btn_timkiem
            this.btn_timkiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_timkiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_timkiem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_timkiem.Location = new System.Drawing.Point(719, 0);
            this.btn_timkiem.Name = "btn_timkiem";
            this.btn_timkiem.Size = new System.Drawing.Size(75, 30);
            this.btn_timkiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_timkiem.TabIndex = 1;
            this.btn_timkiem.Text = "...";
            // groupBox1
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btn_exit);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.btn_save);
            this.groupBox1.Controls.Add(this.btn_undo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(794, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 224);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // btn_exit
            this.btn_exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_exit.Location = new System.Drawing.Point(10, 130);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btn_exit.Size = new System.Drawing.Size(130, 40);
            this.btn_exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Text = "Thoát";
            // labelX7
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.ForeColor = System.Drawing.Color.Blue;
            this.labelX7.Location = new System.Drawing.Point(3, 196);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(144, 25);
            this.labelX7.TabIndex = 3;
            // btn_save
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_save.Location = new System.Drawing.Point(10, 20);
            this.btn_save.Name = "btn_save";
            this.btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btn_save.Size = new System.Drawing.Size(130, 40);
            this.btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "Lưu";
            this.btn_save.Click += new System.EventHandler(this.buttonX1_Click);
            // btn_undo
            this.btn_undo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_undo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_undo.Location = new System.Drawing.Point(10, 75);
            this.btn_undo.Name = "btn_undo";
            this.btn_undo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btn_undo.Size = new System.Drawing.Size(130, 40);
            this.btn_undo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_undo.TabIndex = 1;
            this.btn_undo.Text = "Hủy";
            this.btn_undo.Click += new System.EventHandler(this.buttonX4_Click);
            // groupBox2
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtghichu);
            this.groupBox2.Location = new System.Drawing.Point(469, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 50);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ghi chú";
            // txtghichu
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghichu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtghichu.Location = new System.Drawing.Point(3, 16);
            this.txtghichu.Multiline = true;
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.PreventEnterBeep = true;
            this.txtghichu.Size = new System.Drawing.Size(314, 31);
            this.txtghichu.TabIndex = 0;
            // groupBox3
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.txtmanv);
            this.groupBox3.Controls.Add(this.txttennv);
            this.groupBox3.Location = new System.Drawing.Point(469, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 55);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Nhân viên";
            // txtmanv
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(10, 22);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.PreventEnterBeep = true;
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(100, 20);
            this.txtmanv.TabIndex = 0;
            // txttennv
            this.txttennv.Border.Class = "TextBoxBorder";
            this.txttennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennv.Location = new System.Drawing.Point(115, 22);
            this.txttennv.Name = "txttennv";
            this.txttennv.PreventEnterBeep = true;
            this.txttennv.ReadOnly = true;
            this.txttennv.Size = new System.Drawing.Size(195, 20);
            this.txttennv.TabIndex = 1;
            // groupBox5
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.btnadd);
            this.groupBox5.Controls.Add(this.btnremove);
            this.groupBox5.Controls.Add(this.cmbnhanvien);
            this.groupBox5.Controls.Add(this.cmbkho);
            this.groupBox5.Controls.Add(this.labelX11);
            this.groupBox5.Controls.Add(this.labelX10);
            this.groupBox5.Location = new System.Drawing.Point(469, 95);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(320, 75);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // btnadd
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnadd.Location = new System.Drawing.Point(270, 15);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(40, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnadd.TabIndex = 2;
            this.btnadd.Text = "...";
            // btnremove
            this.btnremove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnremove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnremove.Location = new System.Drawing.Point(270, 44);
            this.btnremove.Name = "btnremove";
            this.btnremove.Size = new System.Drawing.Size(40, 23);
            this.btnremove.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnremove.TabIndex = 3;
            this.btnremove.Text = "...";
            // cmbnhanvien
            this.cmbnhanvien.DisplayMember = "Text";
            this.cmbnhanvien.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbnhanvien.FormattingEnabled = true;
            this.cmbnhanvien.ItemHeight = 15;
            this.cmbnhanvien.Location = new System.Drawing.Point(90, 15);
            this.cmbnhanvien.Name = "cmbnhanvien";
            this.cmbnhanvien.Size = new System.Drawing.Size(175, 21);
            this.cmbnhanvien.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbnhanvien.TabIndex = 0;
            this.cmbnhanvien.DropDown += new System.EventHandler(this.cmbnhanvien_DropDown);
            // cmbkho
            this.cmbkho.DisplayMember = "Text";
            this.cmbkho.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbkho.FormattingEnabled = true;
            this.cmbkho.ItemHeight = 15;
            this.cmbkho.Location = new System.Drawing.Point(90, 44);
            this.cmbkho.Name = "cmbkho";
            this.cmbkho.Size = new System.Drawing.Size(175, 21);
            this.cmbkho.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbkho.TabIndex = 1;
            this.cmbkho.DropDown += new System.EventHandler(this.cmbkho_DropDown);
            // labelX11
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(6, 15);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(80, 21);
            this.labelX11.TabIndex = 4;
            this.labelX11.Text = "Người nhận:";
            // labelX10
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(6, 44);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(80, 21);
            this.labelX10.TabIndex = 5;
            this.labelX10.Text = "Kho:";
            // groupBox4
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.txttenncc);
            this.groupBox4.Controls.Add(this.dt_hantratien);
            this.groupBox4.Controls.Add(this.dt_ngaynhap);
            this.groupBox4.Controls.Add(this.labelX17);
            this.groupBox4.Controls.Add(this.labelX16);
            this.groupBox4.Controls.Add(this.labelX15);
            this.groupBox4.Controls.Add(this.labelX14);
            this.groupBox4.Controls.Add(this.labelX2);
            this.groupBox4.Controls.Add(this.labelX1);
            this.groupBox4.Controls.Add(this.txtdaumem);
            this.groupBox4.Controls.Add(this.txtdiachincc);
            this.groupBox4.Controls.Add(this.txtmancc);
            this.groupBox4.Controls.Add(this.txtthue);
            this.groupBox4.Controls.Add(this.txtmaphieumuahang);
            this.groupBox4.Location = new System.Drawing.Point(3, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(460, 180);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // txttenncc
            this.txttenncc.Border.Class = "TextBoxBorder";
            this.txttenncc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenncc.Location = new System.Drawing.Point(200, 69);
            this.txttenncc.Name = "txttenncc";
            this.txttenncc.PreventEnterBeep = true;
            this.txttenncc.Size = new System.Drawing.Size(250, 20);
            this.txttenncc.TabIndex = 4;
            this.txttenncc.WatermarkText = "Nhập tên nhà cung cấp, nhấn Enter";
            this.txttenncc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttenncc_KeyDown);
            // dt_hantratien
            this.dt_hantratien.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_hantratien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_hantratien.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_hantratien.ButtonDropDown.Visible = true;
            this.dt_hantratien.CustomFormat = "dd/MM/yyyy";
            this.dt_hantratien.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_hantratien.IsPopupCalendarOpen = false;
            this.dt_hantratien.Location = new System.Drawing.Point(95, 42);
            this.dt_hantratien.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_hantratien.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_hantratien.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_hantratien.MonthCalendar.ClearButtonVisible = true;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_hantratien.MonthCalendar.DisplayMonth = new System.DateTime(2017, 5, 1, 0, 0, 0, 0);
            this.dt_hantratien.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_hantratien.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_hantratien.MonthCalendar.TodayButtonVisible = true;
            this.dt_hantratien.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_hantratien.Name = "dt_hantratien";
            this.dt_hantratien.Size = new System.Drawing.Size(150, 20);
            this.dt_hantratien.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dt_hantratien.TabIndex = 2;
            // dt_ngaynhap
            this.dt_ngaynhap.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaynhap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaynhap.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngaynhap.ButtonDropDown.Visible = true;
            this.dt_ngaynhap.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaynhap.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngaynhap.IsPopupCalendarOpen = false;
            this.dt_ngaynhap.Location = new System.Drawing.Point(95, 15);
            this.dt_ngaynhap.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngaynhap.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaynhap.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngaynhap.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaynhap.MonthCalendar.DisplayMonth = new System.DateTime(2017, 5, 1, 0, 0, 0, 0);
            this.dt_ngaynhap.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaynhap.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaynhap.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaynhap.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaynhap.Name = "dt_ngaynhap";
            this.dt_ngaynhap.Size = new System.Drawing.Size(150, 20);
            this.dt_ngaynhap.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dt_ngaynhap.TabIndex = 1;
            // labelX17
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(6, 123);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(85, 20);
            this.labelX17.TabIndex = 8;
            this.labelX17.Text = "Thuế:";
            // labelX16
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(6, 150);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(85, 20);
            this.labelX16.TabIndex = 9;
            this.labelX16.Text = "Đầu kỳ:";
            // labelX15
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(6, 69);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(85, 20);
            this.labelX15.TabIndex = 10;
            this.labelX15.Text = "Nhà cung cấp:";
            // labelX14
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(6, 96);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(85, 20);
            this.labelX14.TabIndex = 11;
            this.labelX14.Text = "Địa chỉ:";
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(6, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 20);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "Hán trả tiền:";
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(6, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(85, 20);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "Ngày nhập:";
            // txtdaumem
            this.txtdaumem.Border.Class = "TextBoxBorder";
            this.txtdaumem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdaumem.Location = new System.Drawing.Point(95, 150);
            this.txtdaumem.Name = "txtdaumem";
            this.txtdaumem.PreventEnterBeep = true;
            this.txtdaumem.Size = new System.Drawing.Size(150, 20);
            this.txtdaumem.TabIndex = 7;
            this.txtdaumem.WatermarkText = "Đầu kỳ";
            // txtdiachincc
            this.txtdiachincc.Border.Class = "TextBoxBorder";
            this.txtdiachincc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdiachincc.Location = new System.Drawing.Point(95, 96);
            this.txtdiachincc.Name = "txtdiachincc";
            this.txtdiachincc.PreventEnterBeep = true;
            this.txtdiachincc.ReadOnly = true;
            this.txtdiachincc.Size = new System.Drawing.Size(355, 20);
            this.txtdiachincc.TabIndex = 5;
            // txtmancc
            this.txtmancc.Border.Class = "TextBoxBorder";
            this.txtmancc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmancc.Location = new System.Drawing.Point(95, 69);
            this.txtmancc.Name = "txtmancc";
            this.txtmancc.PreventEnterBeep = true;
            this.txtmancc.ReadOnly = true;
            this.txtmancc.Size = new System.Drawing.Size(100, 20);
            this.txtmancc.TabIndex = 3;
            // txtthue
            this.txtthue.Border.Class = "TextBoxBorder";
            this.txtthue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthue.Location = new System.Drawing.Point(95, 123);
            this.txtthue.Name = "txtthue";
            this.txtthue.PreventEnterBeep = true;
            this.txtthue.Size = new System.Drawing.Size(150, 20);
            this.txtthue.TabIndex = 6;
            // txtmaphieumuahang
            this.txtmaphieumuahang.Border.Class = "TextBoxBorder";
            this.txtmaphieumuahang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaphieumuahang.Location = new System.Drawing.Point(300, 15);
            this.txtmaphieumuahang.Name = "txtmaphieumuahang";
            this.txtmaphieumuahang.PreventEnterBeep = true;
            this.txtmaphieumuahang.ReadOnly = true;
            this.txtmaphieumuahang.Size = new System.Drawing.Size(150, 20);
            this.txtmaphieumuahang.TabIndex = 0;
            // expandablePanel1
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.dgv_vattu);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.Expanded = false;
            this.expandablePanel1.ExpandedBounds = new System.Drawing.Rectangle(0, 250, 950, 200);
            this.expandablePanel1.HideControlsWhenCollapsed = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 250);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(950, 26);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 1;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Vật tư";
            // dgv_vattu
            this.dgv_vattu.AllowUserToAddRows = false;
            this.dgv_vattu.AllowUserToDeleteRows = false;
            this.dgv_vattu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_vattu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_vattu.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_vattu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_vattu.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_vattu.Location = new System.Drawing.Point(0, 26);
            this.dgv_vattu.MultiSelect = false;
            this.dgv_vattu.Name = "dgv_vattu";
            this.dgv_vattu.ReadOnly = true;
            this.dgv_vattu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_vattu.Size = new System.Drawing.Size(950, 174);
            this.dgv_vattu.TabIndex = 1;
            this.dgv_vattu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_vattu_KeyDown);
            // dgv_danhsachmuahang
            this.dgv_danhsachmuahang.AllowUserToAddRows = false;
            this.dgv_danhsachmuahang.AllowUserToDeleteRows = false;
            this.dgv_danhsachmuahang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_danhsachmuahang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_danhsachmuahang.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_danhsachmuahang.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_danhsachmuahang.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_danhsachmuahang.Location = new System.Drawing.Point(0, 276);
            this.dgv_danhsachmuahang.Name = "dgv_danhsachmuahang";
            this.dgv_danhsachmuahang.Size = new System.Drawing.Size(950, 260);
            this.dgv_danhsachmuahang.TabIndex = 2;
            this.dgv_danhsachmuahang.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_danhsachmuahang_CellContentClick);
            this.dgv_danhsachmuahang.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_danhsachmuahang_CellEndEdit);
            this.dgv_danhsachmuahang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_danhsachmuahang_KeyDown);
            // Column1
            this.Column1.DataPropertyName = "id";
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Mã";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // Column2
            this.Column2.DataPropertyName = "tenvattu";
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Vật tư";
            this.Column2.Name = "Column2";
            // Column4
            this.Column4.DataPropertyName = "xuatxu";
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "Xuất xứ";
            this.Column4.Name = "Column4";
            // Column5
            this.Column5.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column5.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column5.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column5.DataPropertyName = "soluong";
            this.Column5.HeaderText = "Số lượng";
            this.Column5.Increment = 0.5D;
            this.Column5.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.Width = 80;
            // Column6
            this.Column6.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column6.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column6.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column6.DataPropertyName = "dongia";
            this.Column6.HeaderText = "Đơn giá";
            this.Column6.Increment = 10000D;
            this.Column6.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column7
            this.Column7.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column7.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column7.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column7.DataPropertyName = "thanhtien";
            this.Column7.HeaderText = "Thành tiền";
            this.Column7.Increment = 5D;
            this.Column7.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column8
            this.Column8.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column8.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column8.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column8.DataPropertyName = "chietkhau";
            this.Column8.HeaderText = "Chiết khấu %";
            this.Column8.Increment = 10000D;
            this.Column8.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column8.Name = "Column8";
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.Width = 60;
            // Column9
            this.Column9.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column9.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column9.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column9.DataPropertyName = "tienchietkhau";
            this.Column9.HeaderText = "Tiền chiết khấu";
            this.Column9.Increment = 10000D;
            this.Column9.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column10
            this.Column10.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column10.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column10.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column10.DataPropertyName = "thanhtiensauck";
            this.Column10.HeaderText = "Thành tiền sau CK";
            this.Column10.Increment = 10000D;
            this.Column10.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column11
            this.Column11.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column11.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column11.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column11.DataPropertyName = "thue";
            this.Column11.HeaderText = "Thuế %";
            this.Column11.Increment = 10000D;
            this.Column11.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column11.Name = "Column11";
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column11.Width = 60;
            // Column12
            this.Column12.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column12.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column12.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column12.DataPropertyName = "tienthue";
            this.Column12.HeaderText = "Tiền thuế";
            this.Column12.Increment = 10000D;
            this.Column12.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column13
            this.Column13.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Column13.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Column13.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.Column13.DataPropertyName = "tongcong";
            this.Column13.HeaderText = "Tổng cộng";
            this.Column13.Increment = 10000D;
            this.Column13.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column14
            this.Column14.HeaderText = "";
            this.Column14.Image = ((System.Drawing.Image)(resources.GetObject("Column14.Image")));
            this.Column14.Name = "Column14";
            this.Column14.Text = null;
            this.Column14.Width = 30;
            // groupPanel2
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.txtngaylap);
            this.groupPanel2.Controls.Add(this.btn_nhapexcel);
            this.groupPanel2.Controls.Add(this.txttongtien);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.txtkhachtra);
            this.groupPanel2.Controls.Add(this.txtnolai);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 536);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(950, 104);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 3;
            this.groupPanel2.Text = "Công nợ";
            // labelX9
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(6, 40);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 20);
            this.labelX9.TabIndex = 7;
            this.labelX9.Text = "Ngày lập:";
            this.labelX9.Visible = false;
            // txtngaylap
            this.txtngaylap.Border.Class = "TextBoxBorder";
            this.txtngaylap.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaylap.Location = new System.Drawing.Point(90, 40);
            this.txtngaylap.Name = "txtngaylap";
            this.txtngaylap.PreventEnterBeep = true;
            this.txtngaylap.ReadOnly = true;
            this.txtngaylap.Size = new System.Drawing.Size(150, 20);
            this.txtngaylap.TabIndex = 8;
            this.txtngaylap.Visible = false;
            // btn_nhapexcel
            this.btn_nhapexcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_nhapexcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_nhapexcel.Location = new System.Drawing.Point(760, 5);
            this.btn_nhapexcel.Name = "btn_nhapexcel";
            this.btn_nhapexcel.Size = new System.Drawing.Size(120, 30);
            this.btn_nhapexcel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_nhapexcel.TabIndex = 6;
            this.btn_nhapexcel.Text = "Nhập excel";
            // txttongtien
            this.txttongtien.Border.Class = "TextBoxBorder";
            this.txttongtien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongtien.Location = new System.Drawing.Point(90, 8);
            this.txttongtien.Name = "txttongtien";
            this.txttongtien.PreventEnterBeep = true;
            this.txttongtien.ReadOnly = true;
            this.txttongtien.Size = new System.Drawing.Size(150, 20);
            this.txttongtien.TabIndex = 1;
            this.txttongtien.Text = "0";
            this.txttongtien.TextChanged += new System.EventHandler(this.txttongtien_TextChanged);
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 20);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Tổng tiền:";
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(260, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 20);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "Khách trả:";
            // labelX5
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(500, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 20);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "Công nợ";
            // txtkhachtra
            this.txtkhachtra.Border.Class = "TextBoxBorder";
            this.txtkhachtra.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtkhachtra.Location = new System.Drawing.Point(330, 8);
            this.txtkhachtra.Name = "txtkhachtra";
            this.txtkhachtra.PreventEnterBeep = true;
            this.txtkhachtra.ReadOnly = true;
            this.txtkhachtra.Size = new System.Drawing.Size(150, 20);
            this.txtkhachtra.TabIndex = 3;
            this.txtkhachtra.Text = "0";
            this.txtkhachtra.TextChanged += new System.EventHandler(this.txtkhachtra_TextChanged);
            // txtnolai
            this.txtnolai.Border.Class = "TextBoxBorder";
            this.txtnolai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnolai.Location = new System.Drawing.Point(570, 8);
            this.txtnolai.Name = "txtnolai";
            this.txtnolai.PreventEnterBeep = true;
            this.txtnolai.ReadOnly = true;
            this.txtnolai.Size = new System.Drawing.Size(150, 20);
            this.txtnolai.TabIndex = 5;
            this.txtnolai.Text = "0";
            this.txtnolai.TextChanged += new System.EventHandler(this.txtnolai_TextChanged);
            // frmmuahang_sua
            this.ClientSize = new System.Drawing.Size(950, 640);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.dgv_danhsachmuahang);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmmuahang_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENVAFEN";
            this.Load += new System.EventHandler(this.frmmuahang_sua_Load);
            this.groupPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_hantratien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaynhap)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vattu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_danhsachmuahang)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public string mamathang = "";
        private CauHinhSerVer_version2.ConnectionSettings ketnoi = new CauHinhSerVer_version2.ConnectionSettings();
        private System.Data.SqlClient.SqlConnection loConnection;
        private System.Data.SqlClient.SqlCommand loCommand;
        private System.Data.SqlClient.SqlConnection loConnection_delete;
        private System.Data.SqlClient.SqlCommand loCommand_delete;
        public Boolean _tongtien = true;
        public Boolean _khachtra = true;
        public Boolean _nolai = true;
        private System.Data.SqlClient.SqlConnection loConnection_Update;
        private System.Data.SqlClient.SqlCommand loCommand_Update;
    }
}
