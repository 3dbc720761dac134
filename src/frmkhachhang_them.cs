/*
 * Builds a new supplier record from the form's fields and saves it through the fs_drNCC stored
 * procedure. On load it takes a fresh code from fs_drNCC_New, fills the area list, then fills the
 * district list filtered by the chosen area's text. The accept button checks that a name was
 * entered, then runs one exec command inside a transaction and closes the form once it commits.
 * Typing a staff code looks up a display name in nhansu, and a search form can push a code and
 * name back through GetValue.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace PellaLio.Admin
{
	public partial class frmkhachhang_them : OfficeForm
	{
		public frmkhachhang_them()
		{
			mySqlConnect = new ConnectionSettings();

			// Starting true means the first edit of txttang is reformatted rather than treated as
			// the echo of an earlier reformat.
			_fSetText = true;
			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		public string TAIKHOAN_them;
		private SqlConnection conn;
		private SqlCommand cmd;
		public bool _fSetText;

		ConnectionSettings mySqlConnect;

		public string makh_new()
		{
			// The result fills the read-only code box on load, so the user never types the code.
			string lstrCommand = mySqlConnect.GetCommand("fs_drNCC_New", "makh_new");
			string makh = mySqlConnect.GetString_2OUT(lstrCommand, "tenkh_new");
			return makh;

		}

		void load_cmbkhuvuc()
		{
			try
			{
				string sql = "select * from dm_khuvuc where MaKhu<>'' and TenKhu<>'' and MaKhu is not null";
				DataTable drt = mySqlConnect.GetTable(sql);

				cmbkhuvuc.DataSource = drt;
				cmbkhuvuc.DisplayMember = "TenKhu";
				cmbkhuvuc.ValueMember = "MaKhu";

			}
			catch (Exception ex)
			{
				DialogResult a = MessageBox.Show(ex.Message, "Lỗi tải dữ liệu");
			}
		}
		void load_cmbquan()
		{
			try
			{
				// Districts are matched on the area's display text, not its MaKhu value; single
				// quotes are doubled before the text goes into the literal.
				string sql = "select * from dm_quan where TenKhu=N'" + cmbkhuvuc.Text.Replace("'", "''") + "'";
				DataTable drt = mySqlConnect.GetTable(sql);
				if (drt.Rows.Count > 0)
				{
					cmbquan.DataSource = drt;
					cmbquan.DisplayMember = "TenQuan";
					cmbquan.ValueMember = "MaQuan";
				}
				else
				{
					// Clearing the source keeps the previous area's districts from staying in the
					// list.
					cmbquan.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				DialogResult a = MessageBox.Show(ex.Message, "Lỗi tải dữ liệu");
			}
		}
		void Timer_print_Tick(object sender, EventArgs e)
		{
			LabelX24.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
		}

		void frmkhachhang_them_Load(object sender, EventArgs e)
		{
			txtmakh.Text = makh_new();

			// Areas must load first, because load_cmbquan reads cmbkhuvuc.Text.
			load_cmbkhuvuc();
			load_cmbquan();
			// The first entry is selected only when the list has items.
			if (cmbkhuvuc.Items.Count > 0) cmbkhuvuc.SelectedIndex = 0;
			if (cmbquan.Items.Count > 0) cmbquan.SelectedIndex = 0;
		}
		string CheckValue()
		{
			string strCondition = "";
			if (txtTenKhachHang.Text == "") strCondition = strCondition + "|Tên NCC";
			// Each missing field adds a "|"-prefixed name, so an empty name gives "|Tên NCC"; a
			// length of 1 or less means nothing is missing.
			if (Strings.Len(strCondition) > 1)
			{
				return strCondition;
			}
			else
				return "";
		}

		void luu_ncc()
		{
			conn = mySqlConnect.ConnectSQL();
			SqlTransaction myTran = null;
			try
			{
				conn.Open();
				myTran = conn.BeginTransaction();
				string content = cbtinhcontent.Checked ? "Y" : "N";
				double tang = 0;
				// An empty box counts as 0. A formatted value such as "12,345" parses back to
				// 12345, because the default double parse accepts group separators.
				if (txttang.Text != "")
					tang = Convert.ToDouble(txttang.Text.Trim(' '));

				// Arguments are positional: code, name, date, content flag, email, phone, contact,
				// tang, staff code, current time, rating, area text, district text.
				string lstrCommand = "exec fs_drNCC N'" + txtmakh.Text.Replace("'", "''")
					+ "', N'" + txtTenKhachHang.Text.Replace("'", "''")
					+ "', N'" + cbongay.Value.ToString("yyyy-MM-dd")
					+ "', N'" + content + "'";
				lstrCommand = lstrCommand + ", N'" + txtemail.Text.Replace("'", "''")
					+ "', N'" + txtsodienthoai.Text.Replace("'", "''")
					+ "', N'" + txtnguoilienlac.Text.Replace("'", "''")
					+ "', N'" + tang
					+ "', N'" + txtmanhanvien.Text.Replace("'", "''") + "'";
				lstrCommand = lstrCommand + ", N'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
					+ "', N'" + RatingStar1.Rating
					+ "', N'" + cmbkhuvuc.Text.Replace("'", "''")
					+ "', N'" + cmbquan.Text.Replace("'", "''") + "'";

				cmd = new SqlCommand(lstrCommand, conn, myTran);
				int dem = cmd.ExecuteNonQuery();
				myTran.Commit();
				lblthongbaoloi.Text = "Successfull";
				// Closing only after the commit keeps the form open with its data when the save
				// fails.
				this.Close();
			}
			catch (Exception ex)
			{
				DialogResult confromt = MessageBox.Show(ex.Message, "Lỗi lưu dữ liệu");
				// myTran is still null if Open or BeginTransaction threw.
				myTran?.Rollback();
			}
			finally
			{
				if (conn.State != ConnectionState.Closed)
				{
					conn.Close();
					if (cmd != null)
						cmd.Dispose();
				}

			}
		}

		void btndongy_Click(object sender, EventArgs e)
		{
			string strCheck = CheckValue();
			if (strCheck != "")
			{
				DialogResult confromt = MessageBox.Show("Vui lòng nhập: " + strCheck, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				luu_ncc();
			}
		}

		private void txtTenKhachHang_TextChanged(object sender, EventArgs e)
		{
			if (txtTenKhachHang.Text.Trim().Length >= 2)
			{
				lblthongbaoloi.Text = "";
			}
		}

		private void txttang_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// With the flag set, numeric text such as "12345" becomes "12,345" and the flag is
				// cleared. Assigning Text raises this event again, which takes the else branch,
				// sets the flag again and moves the caret to the end. Non-numeric text returns
				// early and leaves the flag set.
				if (_fSetText)
				{
					var strText = txttang.Text;

					if (!Information.IsNumeric(strText))
						return;

					double value = Convert.ToDouble(txttang.Text.Trim(' '));
					_fSetText = false;
					txttang.Text = value.ToString("#,##0");
				}
				else
				{
					_fSetText = true;
					txttang.Select(txttang.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult confromt = MessageBox.Show(ex.Message, "Lỗi định dạng");
			}
		}

		private void btnthemkhuvuc_Click(object sender, EventArgs e)
		{
			frmkhuvuc_them o = new frmkhuvuc_them();

			DialogResult confromt = o.ShowDialog();
		}
		private void btnthemquan_Click(object sender, EventArgs e)
		{
			frmquan_them o = new frmquan_them();

			DialogResult confromt = o.ShowDialog();
		}
		private void cmbkhuvuc_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cmbkhuvuc_TextChanged(object sender, EventArgs e)
		{
			// Every change to the area text reloads the districts.
			load_cmbquan();
		}

		public void GetValue(string manv, string tennv, string bophan)
		{
			// Setting the code raises its TextChanged event, so loaded_datannban runs and may
			// replace the name set on the next line.
			txtmanhanvien.Text = manv;
			txttennhanvien.Text = tennv;
		}

		private void txtmanhanvien_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				var frmTim = new frmtimnhanvien_baolanh();
				frmTim.GetData = new frmtimnhanvien_baolanh.GetString(GetValue);
				// Show is non-modal, so this form stays usable while the search is open.
				frmTim.Show();
			}
			catch (Exception ex)
			{
				DialogResult confromt = MessageBox.Show(ex.Message, "Lỗi tìm nhân viên");
			}
		}
		void loaded_datannban()
		{
			try
			{
				// The entered code is compared with the first 15 characters of ht followed by the
				// last four of ngaysinh. A match shows the name with the birth date in style 103;
				// no match clears the name.
				string sql = "Select ht + ', NS. ' + Convert(nvarchar(10), ngaysinh,103) from nhansu where Left(ht,15) + RIGHT(ngaysinh,4) = N'" + txtmanhanvien.Text.Replace("'", "''") + "'";
				DataTable drt = mySqlConnect.GetTable(sql);

				if (drt.Rows.Count > 0)
				{
					txttennhanvien.Text = Convert.ToString(drt.Rows[0][0]);
				}
				else
				{
					txttennhanvien.Text = "";
				}
			}
			catch (Exception ex)
			{
				DialogResult confromt = MessageBox.Show(ex.Message, "Lỗi tải dữ liệu");
			}
		}

		private void txtmanhanvien_TextChanged(object sender, EventArgs e)
		{
			loaded_datannban();
		}

		private void txtTenKhachHang_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				txtsodienthoai.Focus();
			}
		}
	}
}
