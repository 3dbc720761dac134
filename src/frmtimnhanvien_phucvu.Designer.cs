namespace PellaLio.Admin
{
    partial class frmtimnhanvien_phucvu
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvnhanvien = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txttimnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhanvien)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgvnhanvien);
            this.groupPanel1.Controls.Add(this.txttimnhanvien);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(584, 361);
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            // 
            // dgvnhanvien
            // 
            this.dgvnhanvien.AllowUserToAddRows = false;
            this.dgvnhanvien.AllowUserToDeleteRows = false;
            this.dgvnhanvien.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvnhanvien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvnhanvien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvnhanvien.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvnhanvien.Location = new System.Drawing.Point(0, 22);
            this.dgvnhanvien.Name = "dgvnhanvien";
            this.dgvnhanvien.ReadOnly = true;
            this.dgvnhanvien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvnhanvien.Size = new System.Drawing.Size(578, 333);
            this.dgvnhanvien.TabIndex = 1;
            this.dgvnhanvien.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvnhanvien_CellDoubleClick);
            // 
            // txttimnhanvien
            // 
            this.txttimnhanvien.Border.Class = "TextBoxBorder";
            this.txttimnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimnhanvien.Dock = System.Windows.Forms.DockStyle.Top;
            this.txttimnhanvien.Location = new System.Drawing.Point(0, 0);
            this.txttimnhanvien.Name = "txttimnhanvien";
            this.txttimnhanvien.Size = new System.Drawing.Size(578, 22);
            this.txttimnhanvien.TabIndex = 0;
            this.txttimnhanvien.WatermarkText = "Nhập mã hoặc tên nhân viên cần tìm";
            this.txttimnhanvien.TextChanged += new System.EventHandler(this.txttimnhanvien_TextChanged);
            // 
            // frmtimnhanvien_phucvu
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmtimnhanvien_phucvu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm nhân viên phục vụ";
            this.Load += new System.EventHandler(this.frmtimnhanvien_phucvu_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhanvien)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvnhanvien;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimnhanvien;
    }
}
