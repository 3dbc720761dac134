namespace PellaLio.Admin
{
    partial class frmnguoidung_quanlytaikhoan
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
            this.grpHeader = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txttaikhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmatkhau = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbnhom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.btnphanquyen = new DevComponents.DotNetBar.ButtonX();
            this.btncapquyen = new DevComponents.DotNetBar.ButtonX();
            this.dgvtaikhoan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtaikhoan)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpHeader.Controls.Add(this.labelX1);
            this.grpHeader.Controls.Add(this.txttaikhoan);
            this.grpHeader.Controls.Add(this.labelX2);
            this.grpHeader.Controls.Add(this.txtmatkhau);
            this.grpHeader.Controls.Add(this.labelX3);
            this.grpHeader.Controls.Add(this.txtmanv);
            this.grpHeader.Controls.Add(this.labelX4);
            this.grpHeader.Controls.Add(this.cmbnhom);
            this.grpHeader.Controls.Add(this.btnthem);
            this.grpHeader.Controls.Add(this.btnphanquyen);
            this.grpHeader.Controls.Add(this.btncapquyen);
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Location = new System.Drawing.Point(0, 0);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(784, 76);
            this.grpHeader.TabIndex = 0;
            this.grpHeader.Text = "Quản lý tài khoản";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(6, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.Text = "Tài khoản";
            // 
            // txttaikhoan
            // 
            this.txttaikhoan.Border.Class = "TextBoxBorder";
            this.txttaikhoan.Location = new System.Drawing.Point(80, 8);
            this.txttaikhoan.Name = "txttaikhoan";
            this.txttaikhoan.Size = new System.Drawing.Size(140, 22);
            this.txttaikhoan.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(230, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.Text = "Mật khẩu";
            // 
            // txtmatkhau
            // 
            this.txtmatkhau.Border.Class = "TextBoxBorder";
            this.txtmatkhau.Location = new System.Drawing.Point(304, 8);
            this.txtmatkhau.Name = "txtmatkhau";
            this.txtmatkhau.PasswordChar = '*';
            this.txtmatkhau.Size = new System.Drawing.Size(140, 22);
            this.txtmatkhau.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(6, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.Text = "Nhân viên";
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Location = new System.Drawing.Point(80, 40);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.Size = new System.Drawing.Size(140, 22);
            this.txtmanv.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(230, 40);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.Text = "Nhóm";
            // 
            // cmbnhom
            // 
            this.cmbnhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbnhom.Location = new System.Drawing.Point(304, 40);
            this.cmbnhom.Name = "cmbnhom";
            this.cmbnhom.Size = new System.Drawing.Size(140, 23);
            this.cmbnhom.TabIndex = 3;
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Location = new System.Drawing.Point(456, 8);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(80, 55);
            this.btnthem.TabIndex = 4;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // btnphanquyen
            // 
            this.btnphanquyen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnphanquyen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnphanquyen.Location = new System.Drawing.Point(542, 8);
            this.btnphanquyen.Name = "btnphanquyen";
            this.btnphanquyen.Size = new System.Drawing.Size(80, 55);
            this.btnphanquyen.TabIndex = 5;
            this.btnphanquyen.Text = "Phân quyền";
            this.btnphanquyen.Click += new System.EventHandler(this.btnphanquyen_Click);
            // 
            // btncapquyen
            // 
            this.btncapquyen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncapquyen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncapquyen.Location = new System.Drawing.Point(628, 8);
            this.btncapquyen.Name = "btncapquyen";
            this.btncapquyen.Size = new System.Drawing.Size(80, 55);
            this.btncapquyen.TabIndex = 6;
            this.btncapquyen.Text = "Cấp quyền truy cập";
            this.btncapquyen.Click += new System.EventHandler(this.btncapquyen_Click);
            // 
            // dgvtaikhoan
            // 
            this.dgvtaikhoan.AllowUserToAddRows = false;
            this.dgvtaikhoan.AllowUserToDeleteRows = false;
            this.dgvtaikhoan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvtaikhoan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvtaikhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvtaikhoan.Location = new System.Drawing.Point(0, 76);
            this.dgvtaikhoan.MultiSelect = false;
            this.dgvtaikhoan.Name = "dgvtaikhoan";
            this.dgvtaikhoan.ReadOnly = true;
            this.dgvtaikhoan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvtaikhoan.Size = new System.Drawing.Size(784, 385);
            this.dgvtaikhoan.TabIndex = 1;
            // 
            // frmnguoidung_quanlytaikhoan
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvtaikhoan);
            this.Controls.Add(this.grpHeader);
            this.DoubleBuffered = true;
            this.Name = "frmnguoidung_quanlytaikhoan";
            this.Text = "Quản lý tài khoản";
            this.Load += new System.EventHandler(this.frmnguoidung_quanlytaikhoan_Load);
            this.grpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvtaikhoan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grpHeader;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txttaikhoan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmatkhau;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbnhom;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.ButtonX btnphanquyen;
        private DevComponents.DotNetBar.ButtonX btncapquyen;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvtaikhoan;
    }
}
