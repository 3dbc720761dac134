using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The cashier payment vouchers (phiếu chi): not in the first commit. frmMain.OpenPaymentVouchers shows it in
	/// a tab with the account, the employee and the ribbon item's id. It lists DM_QUAYTHU_GIAODICH_CHI, newest
	/// first; Thêm opens frmphieuchi_cashier_them for the account.
	/// </summary>
	public partial class frmphieuchi_cashier : OfficeForm
	{
		public string TAIKHOAN;
		public string IDNV;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmphieuchi_cashier()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvphieuchi.DataSource = ketnoi.GetDataTable("SELECT MAPHIEU, MA_TEXT, GIATRI, CHICHOAI, GHICHU, NGAYTHU, THOIGIAN, MATHUNGAN, MAQUANLY, QUAY FROM DM_QUAYTHU_GIAODICH_CHI ORDER BY THOIGIAN DESC, MAPHIEU DESC");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmphieuchi_cashier_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmphieuchi_cashier_them frm = new frmphieuchi_cashier_them();
			frm.USER = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}
	}
}
