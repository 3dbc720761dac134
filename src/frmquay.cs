using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	/// <summary>
	/// The counters and warehouses (quầy - kho): not in the first commit. frmMain.OnCounterClick shows it in a tab
	/// with the account, the employee and the ribbon item's id. It lists QUAY; Thêm opens frmquay_them.
	/// </summary>
	public partial class frmquay : OfficeForm
	{
		public string TAIKHOAN;
		public string IDNV;
		public string ID_CHUCNANG;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmquay()
		{
			InitializeComponent();
		}

		private void LoadData()
		{
			try
			{
				dgvquay.DataSource = ketnoi.GetDataTable("SELECT maquay, tenquay, diachi, kytuquay, nguoitao FROM QUAY ORDER BY maquay");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void frmquay_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmquay_them frm = new frmquay_them();
			frm.TAIKHOAN_them = TAIKHOAN;
			frm.ShowDialog();
			LoadData();
		}
	}
}
