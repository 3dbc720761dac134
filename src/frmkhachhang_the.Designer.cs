namespace PellaLio.Admin
{
    partial class frmkhachhang_the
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
            this.pnlchucnang = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnlammoi = new DevComponents.DotNetBar.ButtonX();
            this.btnxoa = new DevComponents.DotNetBar.ButtonX();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.dgvthe = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlchucnang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvthe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlchucnang
            // 
            this.pnlchucnang.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlchucnang.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlchucnang.Controls.Add(this.btnlammoi);
            this.pnlchucnang.Controls.Add(this.btnxoa);
            this.pnlchucnang.Controls.Add(this.btnsua);
            this.pnlchucnang.Controls.Add(this.btnthem);
            this.pnlchucnang.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlchucnang.Location = new System.Drawing.Point(0, 411);
            this.pnlchucnang.Name = "pnlchucnang";
            this.pnlchucnang.Size = new System.Drawing.Size(784, 50);
            this.pnlchucnang.TabIndex = 1;
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Location = new System.Drawing.Point(12, 10);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(90, 26);
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // btnsua
            // 
            this.btnsua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsua.Location = new System.Drawing.Point(108, 10);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(90, 26);
            this.btnsua.TabIndex = 1;
            this.btnsua.Text = "Sửa";
            this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // btnxoa
            // 
            this.btnxoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxoa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxoa.Location = new System.Drawing.Point(204, 10);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(90, 26);
            this.btnxoa.TabIndex = 2;
            this.btnxoa.Text = "Xóa";
            this.btnxoa.Click += new System.EventHandler(this.btnxoa_Click);
            // 
            // btnlammoi
            // 
            this.btnlammoi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlammoi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnlammoi.Location = new System.Drawing.Point(300, 10);
            this.btnlammoi.Name = "btnlammoi";
            this.btnlammoi.Size = new System.Drawing.Size(90, 26);
            this.btnlammoi.TabIndex = 3;
            this.btnlammoi.Text = "Làm mới";
            this.btnlammoi.Click += new System.EventHandler(this.btnlammoi_Click);
            // 
            // dgvthe
            // 
            this.dgvthe.AllowUserToAddRows = false;
            this.dgvthe.AllowUserToDeleteRows = false;
            this.dgvthe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvthe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvthe.Location = new System.Drawing.Point(0, 0);
            this.dgvthe.MultiSelect = false;
            this.dgvthe.Name = "dgvthe";
            this.dgvthe.ReadOnly = true;
            this.dgvthe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvthe.Size = new System.Drawing.Size(784, 411);
            this.dgvthe.TabIndex = 0;
            // 
            // frmkhachhang_the
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvthe);
            this.Controls.Add(this.pnlchucnang);
            this.DoubleBuffered = true;
            this.Name = "frmkhachhang_the";
            this.Text = "Thẻ VIP khách hàng";
            this.Load += new System.EventHandler(this.frmkhachhang_the_Load);
            this.pnlchucnang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvthe)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel pnlchucnang;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.ButtonX btnlammoi;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvthe;
    }
}
