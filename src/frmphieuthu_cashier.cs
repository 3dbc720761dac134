using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The cashier receipts (phiếu thu): not in the first commit. frmMain.OpenReceiptVouchers shows it in a tab
	/// with the account, the employee and the ribbon item's id. It lists TABLE_PHIEUTHU_THEO_QUAY, newest first;
	/// Thêm opens frmphieuthu_cashier_them for the account, which saves and prints the receipt.
	/// </summary>
	public partial class frmphieuthu_cashier : OfficeForm
	{
		public string TAIKHOAN;
		public string IDNV;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmphieuthu_cashier()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvphieuthu.DataSource = ketnoi.GetDataTable("SELECT ma_phieu, noi_dung, so_tien, so_tien_bang_chu, ngay_thu, ma_thu_ngan, quay, loai_thu FROM TABLE_PHIEUTHU_THEO_QUAY ORDER BY ngay_tao DESC, ma_phieu DESC");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmphieuthu_cashier_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmphieuthu_cashier_them frm = new frmphieuthu_cashier_them();
			frm.USER = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}
	}
}
