using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The receipt adjustments (phiếu thu điều chỉnh): not in the first commit. frmMain.OnReceiptAdjustmentClick
	/// shows it in a tab with the account, the employee and the ribbon item's id. It lists PHIEUTHU_DIEUCHINH;
	/// Thêm opens frmphieuthu_dieuchinh_them and Sửa opens frmphieuthu_dieuchinh_sua on the chosen receipt (its
	/// code, amount, reason and collecting employee, set before it loads the rest by the code).
	/// </summary>
	public partial class frmphieuthu_dieuchinh : OfficeForm
	{
		public string TAIKHOAN;
		public string EmployeeId;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmphieuthu_dieuchinh()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvphieuthu.DataSource = ketnoi.GetDataTable("SELECT ma, sotien, lydo, thunhanvien, thoigianthu, giothu, quay, nguyennhanthu, ngaylap, nguoisua, ngaysua FROM PHIEUTHU_DIEUCHINH ORDER BY ngaylap DESC, ma DESC");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmphieuthu_dieuchinh_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmphieuthu_dieuchinh_them frm = new frmphieuthu_dieuchinh_them();
			frm.USER = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}

		private void btnsua_Click(object sender, EventArgs e)
		{
			if (dgvphieuthu.CurrentRow == null)
				return;
			DataGridViewRow row = dgvphieuthu.CurrentRow;
			frmphieuthu_dieuchinh_sua frm = new frmphieuthu_dieuchinh_sua();
			frm.USER = TAIKHOAN;
			frm.txtmaphieu.Text = Chuyen.Str(row.Cells["ma"].Value);
			frm.txtsotien.Text = Chuyen.Str(row.Cells["sotien"].Value);
			frm.txtlydothu.Text = Chuyen.Str(row.Cells["lydo"].Value);
			frm.txtthunhanvien.Text = Chuyen.Str(row.Cells["thunhanvien"].Value);
			frm.ShowDialog();
			LoadData();
		}
	}
}
