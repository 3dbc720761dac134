/*
 * Lets the user pick a managing employee and enter a debt-limit amount, then inserts one row into
 * QL_Nhanvien_GioiHanTienKyNo. Any text change in txtmaql opens the employee search form, with
 * GetValue_ql as its GetData callback for filling code, name and department. The amount box gets
 * group separators when it loses focus, and they are stripped again before saving. Clicking update
 * checks that the amount is not empty, then saves in a transaction and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;

namespace PellaLio.Admin;

public partial class frmgioihantienkyno_them : OfficeForm
{
	private ConnectionSettings KetNoi = new ConnectionSettings();

	private SqlConnection cnn;

	private SqlCommand cmd;

	public bool _fSetText;

	/// <summary>
	/// True while the search form is open or GetValue_ql is writing txtmaql, so TextChanged does
	/// not open a second search.
	/// </summary>
	private bool _fDangChonNV;

	public frmgioihantienkyno_them()
	{
		_fSetText = false;
		components = null;
		InitializeComponent();
	}

	private void txtmaql_TextChanged(object sender, EventArgs e)
	{
		if (_fDangChonNV)
		{
			return;
		}
		_fDangChonNV = true;
		try
		{
			frmtimnhanvien_baolanh frmtimnhanvien_baolanh = new frmtimnhanvien_baolanh();
			frmtimnhanvien_baolanh.GetData = GetValue_ql;
			frmtimnhanvien_baolanh.ShowDialog();
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.ToString(), "QUẢN LÝ SAMPLECO");
		}
		finally
		{
			_fDangChonNV = false;
		}
	}

	public void GetValue_ql(string manv, string tennv, string bophan)
	{
		// The flag is saved and restored rather than reset to false, so it stays true when this
		// runs while the search form is still open.
		bool fDangChon = _fDangChonNV;
		_fDangChonNV = true;
		txtmaql.Text = manv;
		_fDangChonNV = fDangChon;
		txthotenql.Text = tennv;
		txtbophanql.Text = bophan;
	}

	private string ValidateInput()
	{
		string text = "";
		if (txttienkyno.Text == "")
		{
			text = string.Concat(text, "  -Vui lòng nhập tiền kỷ nợ");
		}
		if (text.Length > 0)
		{
			return text;
		}
		return "";
	}

	private void SaveLimit()
	{
		cnn = KetNoi.KetNoi();
		SqlTransaction transaction = null;
		try
		{
			cnn.Open();
			transaction = cnn.BeginTransaction();
			// Conversion.Val stops at the first character it cannot read, so "1,500,000" with
			// comma separators would give 1; stripping them gives 1500000.
			double v8 = Conversion.Val(txttienkyno.Text.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
			string v5 = "INSERT INTO QL_Nhanvien_GioiHanTienKyNo(";
			v5 = string.Concat(v5, "MANV_QL, TIENKYNO , Ngay, Gio)VALUES(@MANV_QL, @TIENKYNO, @Ngay, @Gio);");
			DateTime now = DateTime.Now;
			cmd = new SqlCommand(v5, cnn, transaction);
			cmd.Parameters.AddWithValue("@MANV_QL", txtmaql.Text);
			cmd.Parameters.AddWithValue("@TIENKYNO", v8);
			// Date and time come from one DateTime.Now, so the two strings always agree.
			cmd.Parameters.AddWithValue("@Ngay", now.ToString("yyyy-MM-dd"));
			cmd.Parameters.AddWithValue("@Gio", now.ToString("HH:mm:ss"));
			cmd.ExecuteNonQuery();
			transaction.Commit();
			labelX7.Text = "Đã cập nhật xong";
			Close();
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.ToString(), "[ERROR]");
			// If Open throws, no transaction exists, so there is nothing to roll back.
			transaction?.Rollback();
		}
		finally
		{
			if (cnn.State != ConnectionState.Closed)
			{
				cnn.Close();
				cmd.Dispose();
			}
		}
	}

	private void buttonX8_Click(object sender, EventArgs e)
	{
		string text = ValidateInput();
		if (text != "")
		{
			DialogResult dialogResult = MessageBox.Show("   -Vui lòng nhập đầy đủ thông tin bắt buộc : \r\n" + text, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		else
		{
			SaveLimit();
		}
	}

	private void txttienkyno_LostFocus(object sender, EventArgs e)
	{
		try
		{
			// On a focus loss without the flag, the text is reformatted with N0 (1500000 becomes
			// "1,500,000" under en-US) and the flag is set; the next focus loss only clears it and
			// moves the caret to the end.
			if (!_fSetText)
			{
				string s = txttienkyno.Text;
				if (s.Trim() != "")
				{
					double v8 = Conversion.Val(txttienkyno.Text.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
					_fSetText = true;
					txttienkyno.Text = v8.ToString("N0");
				}
			}
			else
			{
				_fSetText = false;
				txttienkyno.Select(txttienkyno.TextLength, 0);
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Error on Lost Focus");
		}
	}

	private void txttienkyno_KeyPress(object sender, KeyPressEventArgs e)
	{
		char c = '.';
		if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
		{
			// Only one '.' is allowed; any other non-digit, non-control key is blocked with a
			// message.
			if (e.KeyChar != c || txttienkyno.Text.IndexOf(c.ToString()) != -1)
			{
				DialogResult dialogResult = MessageBox.Show("Dấu cách không được chấp nhận.", "Số Lượng", MessageBoxButtons.OK);
				e.Handled = true;
			}
		}
	}
}
