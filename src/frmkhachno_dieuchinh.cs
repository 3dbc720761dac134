using System;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
	/// <summary>
	/// List of the customer debt entries (tientking_nt) for adjustment, missing from the first commit:
	/// Sửa opens frmkhachno_dieuchinh_sua with the chosen entry and the cashier's account (USER).
	/// frmMain opens it in a tab (OnCustomerDebtAdjustmentClick) and sets TAIKHOAN.
	/// </summary>
	public partial class frmkhachno_dieuchinh : DevComponents.DotNetBar.OfficeForm
	{
		public string TAIKHOAN;

		ConnectionSettings KNS = new ConnectionSettings();

		public frmkhachno_dieuchinh()
		{
			InitializeComponent();
		}

		void TaiDanhsach()
		{
			dgvDanhSach.DataSource = KNS.LayDuLieu("select id, txtphieuketoan, txtmadoituong, dtdathu, dtngay, txtlydo from tientking_nt order by id desc");
		}

		private void frmkhachno_dieuchinh_Load(object sender, EventArgs e)
		{
			TaiDanhsach();
		}

		private void btnSua_Click(object sender, EventArgs e)
		{
			if (dgvDanhSach.CurrentRow == null)
				return;
			DataGridViewRow row = dgvDanhSach.CurrentRow;
			frmkhachno_dieuchinh_sua f = new frmkhachno_dieuchinh_sua();
			f.USER = TAIKHOAN;
			f.txtmaphieu.Text = Convert.ToString(row.Cells["id"].Value);
			f.txtmahd.Text = Convert.ToString(row.Cells["txtphieuketoan"].Value);
			f.txtsotien.Text = Convert.ToString(row.Cells["dtdathu"].Value);
			f.txtghichu.Text = Convert.ToString(row.Cells["txtlydo"].Value);
			f.ShowDialog();
			TaiDanhsach();
		}
	}
}
