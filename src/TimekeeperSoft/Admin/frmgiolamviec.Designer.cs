namespace TimekeeperSoft.Admin
{
    partial class frmgiolamviec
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
            this.btnphucap = new DevComponents.DotNetBar.ButtonX();
            this.btnnaplai = new DevComponents.DotNetBar.ButtonX();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.dgvgiolamviec = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgiolamviec)).BeginInit();
            this.panelnut.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelnut
            // 
            this.panelnut.Controls.Add(this.btnnaplai);
            this.panelnut.Controls.Add(this.btnsua);
            this.panelnut.Controls.Add(this.btnphucap);
            this.panelnut.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelnut.Name = "panelnut";
            this.panelnut.Size = new System.Drawing.Size(700, 44);
            // 
            // btnphucap
            // 
            this.btnphucap.Location = new System.Drawing.Point(8, 8);
            this.btnphucap.Name = "btnphucap";
            this.btnphucap.Size = new System.Drawing.Size(90, 28);
            this.btnphucap.Text = "Thêm phụ cấp";
            this.btnphucap.Click += new System.EventHandler(this.btnphucap_Click);
            // 
            // btnsua
            // 
            this.btnsua.Location = new System.Drawing.Point(104, 8);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(90, 28);
            this.btnsua.Text = "Sửa";
            this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // btnnaplai
            // 
            this.btnnaplai.Location = new System.Drawing.Point(200, 8);
            this.btnnaplai.Name = "btnnaplai";
            this.btnnaplai.Size = new System.Drawing.Size(90, 28);
            this.btnnaplai.Text = "Nạp lại";
            this.btnnaplai.Click += new System.EventHandler(this.btnnaplai_Click);
            // 
            // dgvgiolamviec
            // 
            this.dgvgiolamviec.AllowUserToAddRows = false;
            this.dgvgiolamviec.AllowUserToDeleteRows = false;
            this.dgvgiolamviec.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvgiolamviec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvgiolamviec.Name = "dgvgiolamviec";
            this.dgvgiolamviec.ReadOnly = true;
            this.dgvgiolamviec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // frmgiolamviec
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvgiolamviec);
            this.Controls.Add(this.panelnut);
            this.Name = "frmgiolamviec";
            this.Text = "Giờ làm việc";
            this.Load += new System.EventHandler(this.frmgiolamviec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgiolamviec)).EndInit();
            this.panelnut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelnut;
        private DevComponents.DotNetBar.ButtonX btnphucap;
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.ButtonX btnnaplai;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvgiolamviec;
    }
}
