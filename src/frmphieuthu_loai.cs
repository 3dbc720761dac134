using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The receipt types (loại thu): not in the first commit. frmMain.OnReceiptTypeClick shows it in a tab with
	/// the account, the employee and the ribbon item's id. It lists tbl_loaithu; Thêm opens frmphieuthu_loai_them.
	/// </summary>
	public partial class frmphieuthu_loai : OfficeForm
	{
		public string TAIKHOAN;
		public string IDNV;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmphieuthu_loai()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvloaithu.DataSource = ketnoi.GetDataTable("SELECT maloaithu, tenloaithu, mota FROM tbl_loaithu ORDER BY maloaithu");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmphieuthu_loai_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmphieuthu_loai_them frm = new frmphieuthu_loai_them();
			frm.TAIKHOAN_them = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}
	}
}
