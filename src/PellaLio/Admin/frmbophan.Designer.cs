namespace PellaLio.Admin
{
    partial class frmbophan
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
            this.dgvbophan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbophan)).BeginInit();
            this.panelnut.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelnut
            // 
            this.panelnut.Controls.Add(this.btnnaplai);
            this.panelnut.Controls.Add(this.btnxoa);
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
            // btnxoa
            // 
            this.btnxoa.Location = new System.Drawing.Point(104, 8);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(90, 28);
            this.btnxoa.Text = "Xóa";
            this.btnxoa.Click += new System.EventHandler(this.btnxoa_Click);
            // 
            // btnnaplai
            // 
            this.btnnaplai.Location = new System.Drawing.Point(200, 8);
            this.btnnaplai.Name = "btnnaplai";
            this.btnnaplai.Size = new System.Drawing.Size(90, 28);
            this.btnnaplai.Text = "Nạp lại";
            this.btnnaplai.Click += new System.EventHandler(this.btnnaplai_Click);
            // 
            // dgvbophan
            // 
            this.dgvbophan.AllowUserToAddRows = false;
            this.dgvbophan.AllowUserToDeleteRows = false;
            this.dgvbophan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvbophan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbophan.Name = "dgvbophan";
            this.dgvbophan.ReadOnly = true;
            this.dgvbophan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // frmbophan
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvbophan);
            this.Controls.Add(this.panelnut);
            this.Name = "frmbophan";
            this.Text = "Bộ phận";
            this.Load += new System.EventHandler(this.frmbophan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvbophan)).EndInit();
            this.panelnut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelnut;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.ButtonX btnnaplai;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvbophan;
    }
}
