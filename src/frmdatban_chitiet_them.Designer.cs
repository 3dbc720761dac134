namespace PellaLio.Admin
{
    partial class frmdatban_chitiet_them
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btmnext = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.MA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TENMON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DONGIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOLUONG = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.CHECKTHUE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VAT = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.TINHVAT = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.PHANTRAM_PV = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.TINH_PV = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.THANHTIEN_PV = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.TONGTIEN = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.GIAM = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.groupPanel7 = new System.Windows.Forms.GroupBox();
            this.txtphantram_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtthanhtien_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttinh_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txttinh_vat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtvat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtsoluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmamonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtdvtmonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtdongia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txttenmonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.groupPanel5);
            this.groupPanel3.Controls.Add(this.btmnext);
            this.groupPanel3.Controls.Add(this.dataGridViewX1);
            this.groupPanel3.Controls.Add(this.groupPanel7);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(1422, 682);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 3;
            this.groupPanel3.Text = "Thực đơn";
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.labelX5);
            this.groupPanel5.Controls.Add(this.labelX6);
            this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel5.Location = new System.Drawing.Point(0, 622);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(1416, 37);
            // 
            // 
            // 
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel5.TabIndex = 6;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX5.ForeColor = System.Drawing.Color.White;
            this.labelX5.Location = new System.Drawing.Point(1077, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(333, 31);
            this.labelX5.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(600, 31);
            this.labelX6.TabIndex = 5;
            // 
            // btmnext
            // 
            this.btmnext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btmnext.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btmnext.Location = new System.Drawing.Point(14, 155);
            this.btmnext.Name = "btmnext";
            this.btmnext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btmnext.Size = new System.Drawing.Size(85, 25);
            this.btmnext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btmnext.TabIndex = 7;
            this.btmnext.Text = "&Thêm mới";
            this.btmnext.Click += new System.EventHandler(this.btmnext_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MA,
            this.TENMON,
            this.DVT,
            this.DONGIA,
            this.SOLUONG,
            this.CHECKTHUE,
            this.VAT,
            this.TINHVAT,
            this.PHANTRAM_PV,
            this.TINH_PV,
            this.THANHTIEN_PV,
            this.TONGTIEN,
            this.GIAM});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 186);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.Size = new System.Drawing.Size(1416, 436);
            this.dataGridViewX1.TabIndex = 8;
            this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewX1_KeyDown);
            // 
            // MA
            // 
            this.MA.DataPropertyName = "MA";
            this.MA.HeaderText = "Mã món ăn";
            this.MA.Name = "MA";
            this.MA.ReadOnly = true;
            this.MA.Width = 100;
            // 
            // TENMON
            // 
            this.TENMON.DataPropertyName = "TENMON";
            this.TENMON.FillWeight = 200F;
            this.TENMON.HeaderText = "Tên món ăn";
            this.TENMON.Name = "TENMON";
            this.TENMON.ReadOnly = true;
            this.TENMON.Width = 300;
            // 
            // DVT
            // 
            this.DVT.DataPropertyName = "DVT";
            this.DVT.FillWeight = 100F;
            this.DVT.HeaderText = "ĐV tính";
            this.DVT.Name = "DVT";
            this.DVT.ReadOnly = true;
            this.DVT.Width = 80;
            // 
            // DONGIA
            // 
            this.DONGIA.DataPropertyName = "DONGIA";
            this.DONGIA.FillWeight = 100F;
            this.DONGIA.HeaderText = "Đơn giá";
            this.DONGIA.Name = "DONGIA";
            this.DONGIA.ReadOnly = true;
            this.DONGIA.Width = 100;
            // 
            // SOLUONG
            // 
            // 
            // 
            // 
            this.SOLUONG.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.SOLUONG.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SOLUONG.DataPropertyName = "SOLUONG";
            this.SOLUONG.FillWeight = 100F;
            this.SOLUONG.HeaderText = "Số lượng";
            this.SOLUONG.Name = "SOLUONG";
            this.SOLUONG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SOLUONG.ShowUpDown = true;
            this.SOLUONG.Width = 90;
            // 
            // CHECKTHUE
            // 
            this.CHECKTHUE.DataPropertyName = "CHECKTHUE";
            this.CHECKTHUE.FillWeight = 100F;
            this.CHECKTHUE.HeaderText = "Chọn thuế";
            this.CHECKTHUE.Name = "CHECKTHUE";
            this.CHECKTHUE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CHECKTHUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CHECKTHUE.Width = 90;
            // 
            // VAT
            // 
            // 
            // 
            // 
            this.VAT.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.VAT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.VAT.DataPropertyName = "VAT";
            this.VAT.DisplayFormat = "N0";
            this.VAT.FillWeight = 100F;
            this.VAT.HeaderText = "Thuế";
            this.VAT.Increment = 1D;
            this.VAT.Name = "VAT";
            this.VAT.ReadOnly = true;
            this.VAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // TINHVAT
            // 
            // 
            // 
            // 
            this.TINHVAT.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.TINHVAT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TINHVAT.DataPropertyName = "TINHVAT";
            this.TINHVAT.DisplayFormat = "N0";
            this.TINHVAT.FillWeight = 100F;
            this.TINHVAT.HeaderText = "Tính thuế GTGT";
            this.TINHVAT.Increment = 1D;
            this.TINHVAT.Name = "TINHVAT";
            this.TINHVAT.ReadOnly = true;
            this.TINHVAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TINHVAT.Width = 120;
            // 
            // PHANTRAM_PV
            // 
            // 
            // 
            // 
            this.PHANTRAM_PV.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.PHANTRAM_PV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PHANTRAM_PV.DataPropertyName = "PHANTRAM_PV";
            this.PHANTRAM_PV.DisplayFormat = "N0";
            this.PHANTRAM_PV.HeaderText = "Phần trăm phục vụ";
            this.PHANTRAM_PV.Increment = 1D;
            this.PHANTRAM_PV.Name = "PHANTRAM_PV";
            this.PHANTRAM_PV.ReadOnly = true;
            // 
            // TINH_PV
            // 
            // 
            // 
            // 
            this.TINH_PV.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.TINH_PV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TINH_PV.DataPropertyName = "TINH_PV";
            this.TINH_PV.DisplayFormat = "N0";
            this.TINH_PV.HeaderText = "Tính phục vụ";
            this.TINH_PV.Increment = 1D;
            this.TINH_PV.Name = "TINH_PV";
            this.TINH_PV.ReadOnly = true;
            this.TINH_PV.Width = 110;
            // 
            // THANHTIEN_PV
            // 
            // 
            // 
            // 
            this.THANHTIEN_PV.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.THANHTIEN_PV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.THANHTIEN_PV.DataPropertyName = "THANHTIEN_PV";
            this.THANHTIEN_PV.DisplayFormat = "N0";
            this.THANHTIEN_PV.HeaderText = "Thành tiền phải thu";
            this.THANHTIEN_PV.Increment = 1D;
            this.THANHTIEN_PV.Name = "THANHTIEN_PV";
            this.THANHTIEN_PV.ReadOnly = true;
            // 
            // TONGTIEN
            // 
            // 
            // 
            // 
            this.TONGTIEN.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.TONGTIEN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TONGTIEN.DataPropertyName = "TONGTIEN";
            this.TONGTIEN.DisplayFormat = "N0";
            this.TONGTIEN.HeaderText = "Tổng tiền";
            this.TONGTIEN.Increment = 1D;
            this.TONGTIEN.Name = "TONGTIEN";
            this.TONGTIEN.ReadOnly = true;
            // 
            // GIAM
            // 
            // 
            // 
            // 
            this.GIAM.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.GIAM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GIAM.DataPropertyName = "GIAM";
            this.GIAM.DisplayFormat = "N0";
            this.GIAM.HeaderText = "Giảm tiền";
            this.GIAM.Increment = 1D;
            this.GIAM.Name = "GIAM";
            this.GIAM.ReadOnly = true;
            // 
            // groupPanel7
            // 
            this.groupPanel7.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel7.Controls.Add(this.txtphantram_pv);
            this.groupPanel7.Controls.Add(this.txtthanhtien_pv);
            this.groupPanel7.Controls.Add(this.txttinh_pv);
            this.groupPanel7.Controls.Add(this.labelX22);
            this.groupPanel7.Controls.Add(this.labelX26);
            this.groupPanel7.Controls.Add(this.txttinh_vat);
            this.groupPanel7.Controls.Add(this.labelX16);
            this.groupPanel7.Controls.Add(this.labelX21);
            this.groupPanel7.Controls.Add(this.txtvat);
            this.groupPanel7.Controls.Add(this.labelX1);
            this.groupPanel7.Controls.Add(this.labelX2);
            this.groupPanel7.Controls.Add(this.txtsoluong);
            this.groupPanel7.Controls.Add(this.txtmamonan);
            this.groupPanel7.Controls.Add(this.labelX10);
            this.groupPanel7.Controls.Add(this.txtdvtmonan);
            this.groupPanel7.Controls.Add(this.labelX9);
            this.groupPanel7.Controls.Add(this.txtdongia);
            this.groupPanel7.Controls.Add(this.labelX25);
            this.groupPanel7.Controls.Add(this.txttenmonan);
            this.groupPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel7.Location = new System.Drawing.Point(0, 0);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new System.Drawing.Size(1416, 150);
            this.groupPanel7.TabIndex = 4;
            this.groupPanel7.TabStop = false;
            // 
            // txtphantram_pv
            // 
            // 
            // 
            // 
            this.txtphantram_pv.Border.Class = "TextBoxBorder";
            this.txtphantram_pv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantram_pv.Location = new System.Drawing.Point(134, 6);
            this.txtphantram_pv.Name = "txtphantram_pv";
            this.txtphantram_pv.ReadOnly = true;
            this.txtphantram_pv.Size = new System.Drawing.Size(127, 22);
            this.txtphantram_pv.TabIndex = 0;
            this.txtphantram_pv.Visible = false;
            // 
            // txtthanhtien_pv
            // 
            // 
            // 
            // 
            this.txtthanhtien_pv.Border.Class = "TextBoxBorder";
            this.txtthanhtien_pv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthanhtien_pv.Location = new System.Drawing.Point(134, 118);
            this.txtthanhtien_pv.Name = "txtthanhtien_pv";
            this.txtthanhtien_pv.ReadOnly = true;
            this.txtthanhtien_pv.Size = new System.Drawing.Size(127, 22);
            this.txtthanhtien_pv.TabIndex = 0;
            this.txtthanhtien_pv.Visible = false;
            // 
            // txttinh_pv
            // 
            // 
            // 
            // 
            this.txttinh_pv.Border.Class = "TextBoxBorder";
            this.txttinh_pv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttinh_pv.Location = new System.Drawing.Point(134, 35);
            this.txttinh_pv.Name = "txttinh_pv";
            this.txttinh_pv.ReadOnly = true;
            this.txttinh_pv.Size = new System.Drawing.Size(127, 22);
            this.txttinh_pv.TabIndex = 0;
            this.txttinh_pv.Visible = false;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(50, 35);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(78, 25);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "Tính PV:";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX22.Visible = false;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(44, 118);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(84, 25);
            this.labelX26.TabIndex = 0;
            this.labelX26.Text = "Thành tiền:";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX26.Visible = false;
            // 
            // txttinh_vat
            // 
            // 
            // 
            // 
            this.txttinh_vat.Border.Class = "TextBoxBorder";
            this.txttinh_vat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttinh_vat.Location = new System.Drawing.Point(798, 35);
            this.txttinh_vat.Name = "txttinh_vat";
            this.txttinh_vat.ReadOnly = true;
            this.txttinh_vat.Size = new System.Drawing.Size(127, 22);
            this.txttinh_vat.TabIndex = 0;
            this.txttinh_vat.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(730, 35);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(64, 25);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "Tinh VAT:";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX16.Visible = false;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(687, 6);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(107, 25);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "Tỉ lệ chac thuế (%):";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX21.Visible = false;
            // 
            // txtvat
            // 
            // 
            // 
            // 
            this.txtvat.Border.Class = "TextBoxBorder";
            this.txtvat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtvat.Location = new System.Drawing.Point(798, 6);
            this.txtvat.Name = "txtvat";
            this.txtvat.ReadOnly = true;
            this.txtvat.Size = new System.Drawing.Size(127, 22);
            this.txtvat.TabIndex = 0;
            this.txtvat.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(68, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 25);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "TL PV:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(400, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(84, 22);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Số lượng:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtsoluong
            // 
            // 
            // 
            // 
            this.txtsoluong.Border.Class = "TextBoxBorder";
            this.txtsoluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsoluong.Location = new System.Drawing.Point(490, 50);
            this.txtsoluong.Name = "txtsoluong";
            this.txtsoluong.Size = new System.Drawing.Size(522, 22);
            this.txtsoluong.TabIndex = 3;
            this.txtsoluong.Text = "0";
            this.txtsoluong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsoluong_KeyDown);
            this.txtsoluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsoluong_KeyPress);
            // 
            // txtmamonan
            // 
            // 
            // 
            // 
            this.txtmamonan.Border.Class = "TextBoxBorder";
            this.txtmamonan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmamonan.Location = new System.Drawing.Point(134, 84);
            this.txtmamonan.Name = "txtmamonan";
            this.txtmamonan.ReadOnly = true;
            this.txtmamonan.Size = new System.Drawing.Size(127, 22);
            this.txtmamonan.TabIndex = 1;
            this.txtmamonan.TextChanged += new System.EventHandler(this.lbltoan_TextChanged);
            this.txtmamonan.Click += new System.EventHandler(this.txtmamonan_Click);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(34, 50);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(100, 22);
            this.labelX10.TabIndex = 2;
            this.labelX10.Text = "DVT:";
            // 
            // txtdvtmonan
            // 
            // 
            // 
            // 
            this.txtdvtmonan.Border.Class = "TextBoxBorder";
            this.txtdvtmonan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdvtmonan.Location = new System.Drawing.Point(134, 50);
            this.txtdvtmonan.Name = "txtdvtmonan";
            this.txtdvtmonan.ReadOnly = true;
            this.txtdvtmonan.Size = new System.Drawing.Size(127, 22);
            this.txtdvtmonan.TabIndex = 3;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(400, 84);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(84, 22);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "Đơn giá (*):";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtdongia
            // 
            // 
            // 
            // 
            this.txtdongia.Border.Class = "TextBoxBorder";
            this.txtdongia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdongia.Location = new System.Drawing.Point(490, 84);
            this.txtdongia.Name = "txtdongia";
            this.txtdongia.ReadOnly = true;
            this.txtdongia.Size = new System.Drawing.Size(522, 22);
            this.txtdongia.TabIndex = 5;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(252, 16);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(232, 22);
            this.labelX25.TabIndex = 8;
            this.labelX25.Text = "Tên món ăn (F1 tìm kiếm):";
            // 
            // txttenmonan
            // 
            // 
            // 
            // 
            this.txttenmonan.Border.Class = "TextBoxBorder";
            this.txttenmonan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenmonan.Location = new System.Drawing.Point(490, 16);
            this.txttenmonan.Name = "txttenmonan";
            this.txttenmonan.Size = new System.Drawing.Size(803, 22);
            this.txttenmonan.TabIndex = 9;
            this.txttenmonan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttenmonan_KeyDown);
            // 
            // frmdatban_chitiet_them
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1422, 682);
            this.Controls.Add(this.groupPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdatban_chitiet_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thực đơn - Chi tiết";
            this.Load += new System.EventHandler(this.frmdatban_chitiet_them_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmdatban_chitiet_them_KeyDown);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupPanel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.GroupBox groupPanel7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoluong;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdvtmonan;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdongia;
        public DevComponents.DotNetBar.LabelX labelX25;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenmonan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmamonan;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btmnext;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantram_pv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_pv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttinh_pv;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.DotNetBar.Controls.TextBoxX txttinh_vat;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtvat;
        public DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA;
        private System.Windows.Forms.DataGridViewTextBoxColumn TENMON;
        private System.Windows.Forms.DataGridViewTextBoxColumn DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DONGIA;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn SOLUONG;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECKTHUE;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn VAT;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn TINHVAT;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn PHANTRAM_PV;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn TINH_PV;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn THANHTIEN_PV;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn TONGTIEN;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn GIAM;

    }
}
