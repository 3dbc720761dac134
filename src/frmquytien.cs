using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The cash fund groups (quỹ tiền): not in the first commit. frmMain.OnCashFundClick shows it in a tab with the
	/// account, the employee and the ribbon item's id. It lists NHOMQUY; Thêm opens frmquytien_them and Sửa opens
	/// frmquytien_sua on the chosen group.
	/// </summary>
	public partial class frmquytien : OfficeForm
	{
		public string TAIKHOAN;
		public string IDNV;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmquytien()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvquytien.DataSource = ketnoi.GetDataTable("SELECT manhom, tennhom, mota FROM NHOMQUY ORDER BY manhom");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmquytien_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmquytien_them frm = new frmquytien_them();
			frm.TAIKHOAN_them = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}

		private void btnsua_Click(object sender, EventArgs e)
		{
			if (dgvquytien.CurrentRow == null)
				return;
			DataGridViewRow row = dgvquytien.CurrentRow;
			frmquytien_sua frm = new frmquytien_sua();
			frm.TAIKHOAN_sua = TAIKHOAN;
			frm.txtmaloai.Text = Chuyen.Str(row.Cells["manhom"].Value);
			frm.txttenloai.Text = Chuyen.Str(row.Cells["tennhom"].Value);
			frm.txtghichu.Text = Chuyen.Str(row.Cells["mota"].Value);
			frm.ShowDialog();
			LoadData();
		}
	}
}
