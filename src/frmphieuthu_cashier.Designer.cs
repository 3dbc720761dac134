using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	partial class frmphieuthu_cashier
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridViewX dgvphieuthu;
		private Panel pnlnut;
		private ButtonX btnthem;
		private ButtonX btnnaplai;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.dgvphieuthu = new DataGridViewX();
			this.pnlnut = new Panel();
			this.btnthem = new ButtonX();
			this.btnnaplai = new ButtonX();
			this.dgvphieuthu.AllowUserToAddRows = false;
			this.dgvphieuthu.AllowUserToDeleteRows = false;
			this.dgvphieuthu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvphieuthu.Dock = DockStyle.Fill;
			this.dgvphieuthu.Name = "dgvphieuthu";
			this.dgvphieuthu.ReadOnly = true;
			this.dgvphieuthu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.pnlnut.Dock = DockStyle.Bottom;
			this.pnlnut.Name = "pnlnut";
			this.pnlnut.Size = new System.Drawing.Size(760, 46);
			this.btnthem.Location = new System.Drawing.Point(12, 8);
			this.btnthem.Name = "btnthem";
			this.btnthem.Size = new System.Drawing.Size(100, 30);
			this.btnthem.Text = "Thêm";
			this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
			this.pnlnut.Controls.Add(this.btnthem);
			this.btnnaplai.Location = new System.Drawing.Point(122, 8);
			this.btnnaplai.Name = "btnnaplai";
			this.btnnaplai.Size = new System.Drawing.Size(100, 30);
			this.btnnaplai.Text = "Tải lại";
			this.btnnaplai.Click += new System.EventHandler(this.btnnaplai_Click);
			this.pnlnut.Controls.Add(this.btnnaplai);
			this.ClientSize = new System.Drawing.Size(760, 480);
			this.Controls.Add(this.dgvphieuthu);
			this.Controls.Add(this.pnlnut);
			this.Name = "frmphieuthu_cashier";
			this.Text = "Phiếu thu";
			this.Load += new System.EventHandler(this.frmphieuthu_cashier_Load);
		}
	}
}
