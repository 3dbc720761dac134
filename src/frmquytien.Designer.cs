using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	partial class frmquytien
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridViewX dgvquytien;
		private Panel pnlnut;
		private ButtonX btnthem;
		private ButtonX btnsua;
		private ButtonX btnnaplai;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.dgvquytien = new DataGridViewX();
			this.pnlnut = new Panel();
			this.btnthem = new ButtonX();
			this.btnsua = new ButtonX();
			this.btnnaplai = new ButtonX();
			this.dgvquytien.AllowUserToAddRows = false;
			this.dgvquytien.AllowUserToDeleteRows = false;
			this.dgvquytien.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvquytien.Dock = DockStyle.Fill;
			this.dgvquytien.Name = "dgvquytien";
			this.dgvquytien.ReadOnly = true;
			this.dgvquytien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.pnlnut.Dock = DockStyle.Bottom;
			this.pnlnut.Name = "pnlnut";
			this.pnlnut.Size = new System.Drawing.Size(760, 46);
			this.btnthem.Location = new System.Drawing.Point(12, 8);
			this.btnthem.Name = "btnthem";
			this.btnthem.Size = new System.Drawing.Size(100, 30);
			this.btnthem.Text = "Thêm";
			this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
			this.pnlnut.Controls.Add(this.btnthem);
			this.btnsua.Location = new System.Drawing.Point(122, 8);
			this.btnsua.Name = "btnsua";
			this.btnsua.Size = new System.Drawing.Size(100, 30);
			this.btnsua.Text = "Sửa";
			this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
			this.pnlnut.Controls.Add(this.btnsua);
			this.btnnaplai.Location = new System.Drawing.Point(232, 8);
			this.btnnaplai.Name = "btnnaplai";
			this.btnnaplai.Size = new System.Drawing.Size(100, 30);
			this.btnnaplai.Text = "Tải lại";
			this.btnnaplai.Click += new System.EventHandler(this.btnnaplai_Click);
			this.pnlnut.Controls.Add(this.btnnaplai);
			this.ClientSize = new System.Drawing.Size(760, 480);
			this.Controls.Add(this.dgvquytien);
			this.Controls.Add(this.pnlnut);
			this.Name = "frmquytien";
			this.Text = "Quỹ tiền";
			this.Load += new System.EventHandler(this.frmquytien_Load);
		}
	}
}
