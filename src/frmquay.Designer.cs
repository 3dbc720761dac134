using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	partial class frmquay
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridViewX dgvquay;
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
			this.dgvquay = new DataGridViewX();
			this.pnlnut = new Panel();
			this.btnthem = new ButtonX();
			this.btnnaplai = new ButtonX();
			this.dgvquay.AllowUserToAddRows = false;
			this.dgvquay.AllowUserToDeleteRows = false;
			this.dgvquay.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvquay.Dock = DockStyle.Fill;
			this.dgvquay.Name = "dgvquay";
			this.dgvquay.ReadOnly = true;
			this.dgvquay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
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
			this.Controls.Add(this.dgvquay);
			this.Controls.Add(this.pnlnut);
			this.Name = "frmquay";
			this.Text = "Quầy - Kho hàng";
			this.Load += new System.EventHandler(this.frmquay_Load);
		}
	}
}
