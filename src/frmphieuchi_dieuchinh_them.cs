/*
 * A fixed dialog that records one adjusted payment voucher. On load it fills in a read-only
 * voucher number, the server date, the expense-type and counter lists, and the cashier found by
 * USER, so USER has to be set before the form loads. Saving checks the required fields, then
 * inserts the voucher and its expense-type row in one transaction. It then writes a log entry and
 * closes; a database error rolls both rows back and leaves the dialog open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using PellaLio.Class_Dll;
using PellaLio.Properties;

namespace PellaLio.Admin
{
	/// <summary>
	/// Adds a payment voucher adjustment: not in the first commit. frmphieuchi_dieuchinh's add button sets USER
	/// (the account) and shows it. Like frmphieuchi_dieuchinh_sua it numbers the voucher from the counter settings
	/// and takes the cashier from NHANVIEN; it writes the voucher into PHIEUCHI and its expense type into
	/// CHITIET_LOAICHI, which the edit dialog reads back.
	/// </summary>
	public class frmphieuchi_dieuchinh_them : OfficeForm
	{
		/// <summary>
		/// The login name. It is used to find the cashier, saved as the creator and passed to the
		/// log; a null value is sent to SQL as an empty string.
		/// </summary>
		public string USER;
		private TextBoxX txtmaphieu;
		private TextBoxX txtmathungan;
		private TextBoxX txthotennv;
		private TextBoxX txtchichoai;
		private TextBoxX txtsotien;
		private TextBoxX txtghichu;
		private ComboBoxEx cmbloaichi;
		private ComboBoxEx cmb_quay;
		private DateTimeInput dtiNgayLap;
		private ButtonX btnluu;
		private ConnectionSettings connectionSettings = new ConnectionSettings();

		public frmphieuchi_dieuchinh_them()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stacks the nine input controls in one column at 30-pixel steps from y = 12, so the ninth
		/// (the date) sits at 12 + 30 * 8 = 252 and the save button at 285 falls just below it.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtmaphieu = new TextBoxX();
			this.txtmathungan = new TextBoxX();
			this.txthotennv = new TextBoxX();
			this.txtchichoai = new TextBoxX();
			this.txtsotien = new TextBoxX();
			this.txtghichu = new TextBoxX();
			this.cmbloaichi = new ComboBoxEx();
			this.cmb_quay = new ComboBoxEx();
			this.dtiNgayLap = new DateTimeInput();
			this.btnluu = new ButtonX();
			Control[] rows = { txtmaphieu, txtmathungan, txthotennv, cmbloaichi, cmb_quay, txtchichoai, txtsotien, txtghichu, dtiNgayLap };
			string[] names = { "txtmaphieu", "txtmathungan", "txthotennv", "cmbloaichi", "cmb_quay", "txtchichoai", "txtsotien", "txtghichu", "dtiNgayLap" };
			for (int i = 0; i < rows.Length; i++)
			{
				rows[i].Location = new System.Drawing.Point(12, 12 + 30 * i);
				rows[i].Name = names[i];
				rows[i].Size = new System.Drawing.Size(300, 22);
				this.Controls.Add(rows[i]);
			}
			this.txtmaphieu.ReadOnly = true;
			this.txtmathungan.ReadOnly = true;
			this.txthotennv.ReadOnly = true;
			this.cmbloaichi.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_quay.DropDownStyle = ComboBoxStyle.DropDownList;
			this.btnluu.Location = new System.Drawing.Point(12, 285);
			this.btnluu.Name = "btnluu";
			this.btnluu.Text = "Lưu";
			this.btnluu.Click += new EventHandler(this.btnluu_Click);
			this.Controls.Add(this.btnluu);
			this.ClientSize = new System.Drawing.Size(325, 322);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmphieuchi_dieuchinh_them";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Thêm phiếu chi điều chỉnh";
			this.Load += new EventHandler(this.frmphieuchi_dieuchinh_them_Load);
		}

		private void frmphieuchi_dieuchinh_them_Load(object sender, EventArgs e)
		{
			try
			{
				string ningan = clsSQL.Functions.GetBillMaster(connectionSettings, "maquay", "kytuquay");
				txtmaphieu.Text = Class1.GetNumBill(connectionSettings, ningan, "NGAYTAO");
				dtiNgayLap.Value = connectionSettings.GetServerTime();
				cmbloaichi.DataSource = Class1.GetDataToTable(connectionSettings, "SELECT MaLoaiChi, Ten FROM LOAICHI ORDER BY Ten");
				cmbloaichi.DisplayMember = "Ten";
				cmbloaichi.ValueMember = "MaLoaiChi";
				cmb_quay.DataSource = Class1.GetDataToTable(connectionSettings, "SELECT maquay, tenquay FROM QUAY ORDER BY maquay");
				cmb_quay.DisplayMember = Resources.chonquay;
				cmb_quay.ValueMember = Resources.themquay;
				DataTable table = new DataTable();
				// With no matching login the cashier boxes stay empty, and saving is then refused
				// by the required-field check.
				using (SqlDataReader reader = connectionSettings.Laydulieu_SqlRead("SELECT MANV, TENNV FROM NHANVIEN WHERE tendangnhap = @p0", USER ?? ""))
					table.Load(reader);
				if (table.Rows.Count > 0)
				{
					txtmathungan.Text = Chuyen.Str(table.Rows[0]["MANV"]);
					txthotennv.Text = Chuyen.Str(table.Rows[0]["TENNV"]);
				}
			}
			catch (Exception ex)
			{
				// A failure here leaves the form open with only the fields filled before the
				// error.
				MessageBox.Show(ConnectionSettings.DBShowError(ex), Resources.warning);
			}
		}

		private void btnluu_Click(object sender, EventArgs e)
		{
			// Each empty required field adds its own message piece, so one warning lists every
			// missing field at once.
			string er = "";
			if (txtchichoai.Text == "")
				er = er + Resources.le_Targetofexpenditure;
			if (txtsotien.Text == "")
				er = er + Resources.le_MoneyExpenditure;
			if (txtmathungan.Text == "")
				er = er + Resources.le_Leader;
			if (er.Length != 0)
			{
				MessageBox.Show(Resources.le_Entry + er, Resources.attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			using (SqlConnection connection = Class_Connect.Connect_final(connectionSettings))
			{
				SqlTransaction tran = null;
				try
				{
					connection.Open();
					tran = connection.BeginTransaction();
					SqlCommand phieu = new SqlCommand("INSERT INTO PHIEUCHI (maphieu, noidung, sotien, chichoai, ghichu, maloaichi, quay, mathungan, hotenthungan, nguoitao, ngaytao, ngaylap)"
						+ " VALUES (@maphieu, @noidung, @sotien, @chichoai, @ghichu, @maloaichi, @quay, @mathungan, @hotenthungan, @nguoitao, GETDATE(), @ngaylap)", connection, tran);
					phieu.Parameters.AddWithValue("@maphieu", txtmaphieu.Text);
					// Builds the description from the expense type and the payee, for example "Chi
					// " + type + " cho " + payee.
					phieu.Parameters.AddWithValue("@noidung", "Chi " + cmbloaichi.Text + " cho " + txtchichoai.Text);
					// Only emptiness was checked above. Text that is not a number throws here
					// inside the try, so it is shown in the error box and the transaction is
					// rolled back.
					phieu.Parameters.AddWithValue("@sotien", Convert.ToDouble(txtsotien.Text));
					phieu.Parameters.AddWithValue("@chichoai", txtchichoai.Text);
					phieu.Parameters.AddWithValue("@ghichu", txtghichu.Text);
					phieu.Parameters.AddWithValue("@maloaichi", Chuyen.Str(cmbloaichi.SelectedValue));
					phieu.Parameters.AddWithValue("@quay", Chuyen.Str(cmb_quay.SelectedValue));
					phieu.Parameters.AddWithValue("@mathungan", txtmathungan.Text);
					phieu.Parameters.AddWithValue("@hotenthungan", txthotennv.Text);
					phieu.Parameters.AddWithValue("@nguoitao", USER ?? "");
					phieu.Parameters.AddWithValue("@ngaylap", dtiNgayLap.Value);
					phieu.ExecuteNonQuery();
					// Shares the transaction with the voucher insert, so the type row is kept only
					// if the voucher row is.
					SqlCommand loai = new SqlCommand("INSERT INTO CHITIET_LOAICHI (maphieuchi, maloaichi, tenloaichi) VALUES (@maphieuchi, @maloaichi, @tenloaichi)", connection, tran);
					loai.Parameters.AddWithValue("@maphieuchi", txtmaphieu.Text);
					loai.Parameters.AddWithValue("@maloaichi", Chuyen.Str(cmbloaichi.SelectedValue));
					loai.Parameters.AddWithValue("@tenloaichi", cmbloaichi.Text);
					loai.ExecuteNonQuery();
					tran.Commit();
				}
				catch (Exception ex)
				{
					// tran is still null if opening the connection or starting the transaction
					// failed, hence the null-conditional call.
					tran?.Rollback();
					MessageBox.Show(ConnectionSettings.DBShowError(ex), Resources.loi);
					return;
				}
			}
			// Reached only after a commit, because the error path returns first and keeps the
			// dialog open for another try.
			connectionSettings.InsertControlLog(USER, "Phiếu chi điều chỉnh", "Thêm");
			this.Close();
		}
	}
}
