using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	partial class frmloaichi
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridViewX dgvloaichi;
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
			this.dgvloaichi = new DataGridViewX();
			this.pnlnut = new Panel();
			this.btnthem = new ButtonX();
			this.btnsua = new ButtonX();
			this.btnnaplai = new ButtonX();
			this.dgvloaichi.AllowUserToAddRows = false;
			this.dgvloaichi.AllowUserToDeleteRows = false;
			this.dgvloaichi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvloaichi.Dock = DockStyle.Fill;
			this.dgvloaichi.Name = "dgvloaichi";
			this.dgvloaichi.ReadOnly = true;
			this.dgvloaichi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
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
			this.Controls.Add(this.dgvloaichi);
			this.Controls.Add(this.pnlnut);
			this.Name = "frmloaichi";
			this.Text = "Loại chi";
			this.Load += new System.EventHandler(this.frmloaichi_Load);
		}
	}
}
