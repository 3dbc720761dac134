namespace PellaLio.Admin
{
	partial class frmkhachno_dieuchinh
	{
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.ButtonX btnSua;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgvDanhSach;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.btnSua = new DevComponents.DotNetBar.ButtonX();
			this.dgvDanhSach = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDanhSach)).BeginInit();
			this.SuspendLayout();
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.btnSua);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel1.Location = new System.Drawing.Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(784, 50);
			this.groupPanel1.TabIndex = 0;
			this.btnSua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSua.Location = new System.Drawing.Point(10, 8);
			this.btnSua.Name = "btnSua";
			this.btnSua.Size = new System.Drawing.Size(75, 28);
			this.btnSua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSua.TabIndex = 0;
			this.btnSua.Text = "Sửa";
			this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
			this.dgvDanhSach.AllowUserToAddRows = false;
			this.dgvDanhSach.AllowUserToDeleteRows = false;
			this.dgvDanhSach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDanhSach.Location = new System.Drawing.Point(0, 50);
			this.dgvDanhSach.Name = "dgvDanhSach";
			this.dgvDanhSach.ReadOnly = true;
			this.dgvDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDanhSach.Size = new System.Drawing.Size(784, 412);
			this.dgvDanhSach.TabIndex = 1;
			this.ClientSize = new System.Drawing.Size(784, 462);
			this.Controls.Add(this.dgvDanhSach);
			this.Controls.Add(this.groupPanel1);
			this.Name = "frmkhachno_dieuchinh";
			this.Text = "Điều chỉnh khách nợ";
			this.Load += new System.EventHandler(this.frmkhachno_dieuchinh_Load);
			this.groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDanhSach)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
