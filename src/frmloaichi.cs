using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The expense types (loại chi): not in the first commit. frmMain.OpenExpenseTypes shows it in a tab with the
	/// account, the employee and the ribbon item's id. It lists LOAICHI; Thêm opens frmloaichi_them and Sửa opens
	/// frmloaichi_sua on the chosen type.
	/// </summary>
	public partial class frmloaichi : OfficeForm
	{
		public string TAIKHOAN;
		public string EmployeeId;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmloaichi()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvloaichi.DataSource = ketnoi.GetDataTable("SELECT MaLoaiChi, Ten, Ghichu FROM LOAICHI ORDER BY MaLoaiChi");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmloaichi_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmloaichi_them frm = new frmloaichi_them();
			frm.TAIKHOAN_them = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}

		private void btnsua_Click(object sender, EventArgs e)
		{
			if (dgvloaichi.CurrentRow == null)
				return;
			DataGridViewRow row = dgvloaichi.CurrentRow;
			frmloaichi_sua frm = new frmloaichi_sua();
			frm.TAIKHOAN_sua = TAIKHOAN;
			frm.txtmaloai.Text = Chuyen.Str(row.Cells["MaLoaiChi"].Value);
			frm.txttenloai.Text = Chuyen.Str(row.Cells["Ten"].Value);
			frm.NoteBox.Text = Chuyen.Str(row.Cells["Ghichu"].Value);
			frm.ShowDialog();
			LoadData();
		}
	}
}
