using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	partial class frmphieuthu_loai
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridViewX dgvloaithu;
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
			this.dgvloaithu = new DataGridViewX();
			this.pnlnut = new Panel();
			this.btnthem = new ButtonX();
			this.btnnaplai = new ButtonX();
			this.dgvloaithu.AllowUserToAddRows = false;
			this.dgvloaithu.AllowUserToDeleteRows = false;
			this.dgvloaithu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvloaithu.Dock = DockStyle.Fill;
			this.dgvloaithu.Name = "dgvloaithu";
			this.dgvloaithu.ReadOnly = true;
			this.dgvloaithu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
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
			this.Controls.Add(this.dgvloaithu);
			this.Controls.Add(this.pnlnut);
			this.Name = "frmphieuthu_loai";
			this.Text = "Loại thu";
			this.Load += new System.EventHandler(this.frmphieuthu_loai_Load);
		}
	}
}
