namespace PellaLio.Admin
{
    partial class frmnhanvien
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
            this.panelnut = new DevComponents.DotNetBar.PanelEx();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.btnxoa = new DevComponents.DotNetBar.ButtonX();
            this.btnnaplai = new DevComponents.DotNetBar.ButtonX();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.dgvnhanvien = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhanvien)).BeginInit();
            this.panelnut.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelnut
            // 
            this.panelnut.Controls.Add(this.btnnaplai);
            this.panelnut.Controls.Add(this.btnxoa);
            this.panelnut.Controls.Add(this.btnsua);
            this.panelnut.Controls.Add(this.btnthem);
            this.panelnut.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelnut.Name = "panelnut";
            this.panelnut.Size = new System.Drawing.Size(700, 44);
            // 
            // btnthem
            // 
            this.btnthem.Location = new System.Drawing.Point(8, 8);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(90, 28);
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // btnsua
            // 
            this.btnsua.Location = new System.Drawing.Point(104, 8);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(90, 28);
            this.btnsua.Text = "Sửa";
            this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // btnxoa
            // 
            this.btnxoa.Location = new System.Drawing.Point(200, 8);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(90, 28);
            this.btnxoa.Text = "Xóa";
            this.btnxoa.Click += new System.EventHandler(this.btnxoa_Click);
            // 
            // btnnaplai
            // 
            this.btnnaplai.Location = new System.Drawing.Point(296, 8);
            this.btnnaplai.Name = "btnnaplai";
            this.btnnaplai.Size = new System.Drawing.Size(90, 28);
            this.btnnaplai.Text = "Nạp lại";
            this.btnnaplai.Click += new System.EventHandler(this.btnnaplai_Click);
            // 
            // dgvnhanvien
            // 
            this.dgvnhanvien.AllowUserToAddRows = false;
            this.dgvnhanvien.AllowUserToDeleteRows = false;
            this.dgvnhanvien.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvnhanvien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvnhanvien.Name = "dgvnhanvien";
            this.dgvnhanvien.ReadOnly = true;
            this.dgvnhanvien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // frmnhanvien
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvnhanvien);
            this.Controls.Add(this.panelnut);
            this.Name = "frmnhanvien";
            this.Text = "Nhân viên";
            this.Load += new System.EventHandler(this.frmnhanvien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhanvien)).EndInit();
            this.panelnut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelnut;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.ButtonX btnnaplai;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvnhanvien;
    }
}
