/*
 * Updates one currency row in tblRateMoney. The read-only code box is used only as the key of the
 * UPDATE, and the name and rate are written back. The opener fills all three public boxes, and the
 * save button validates before it writes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	/// <summary>
	/// Edits a foreign currency: not in the first commit. frmngoaite's edit button fills txtmaq, txttenq and
	/// txttien from the chosen row and shows it; it saves the name and the rate against VND of that code in
	/// tblRateMoney, as frmngoaite_them writes them.
	/// </summary>
	public class frmngoaite_sua : OfficeForm
	{
		public TextBoxX txtmaq;
		public TextBoxX txttenq;
		public TextBoxX txttien;
		private ButtonX btnGhi;
		private ConnectionSettings objclsKetNoi = new ConnectionSettings();

		public frmngoaite_sua()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtmaq = new TextBoxX();
			this.txttenq = new TextBoxX();
			this.txttien = new TextBoxX();
			this.btnGhi = new ButtonX();
			this.txtmaq.Location = new System.Drawing.Point(12, 12);
			this.txtmaq.Name = "txtmaq";
			this.txtmaq.ReadOnly = true;
			this.txtmaq.Size = new System.Drawing.Size(220, 20);
			this.txttenq.Location = new System.Drawing.Point(12, 42);
			this.txttenq.Name = "txttenq";
			this.txttenq.Size = new System.Drawing.Size(220, 20);
			this.txttien.Location = new System.Drawing.Point(12, 72);
			this.txttien.Name = "txttien";
			this.txttien.Size = new System.Drawing.Size(220, 20);
			this.btnGhi.Location = new System.Drawing.Point(12, 104);
			this.btnGhi.Name = "btnGhi";
			this.btnGhi.Text = "Ghi";
			this.btnGhi.Click += new EventHandler(this.btnGhi_Click);
			this.ClientSize = new System.Drawing.Size(245, 140);
			this.Controls.Add(this.txtmaq);
			this.Controls.Add(this.txttenq);
			this.Controls.Add(this.txttien);
			this.Controls.Add(this.btnGhi);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmngoaite_sua";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Sửa - Ngoại Tệ";
		}

		private void btnGhi_Click(object sender, EventArgs e)
		{
			string a = "";
			// Each blank required field adds its own line, so both warnings appear together when
			// both boxes are empty.
			if (this.txttenq.Text.Trim() == "") { a += "\nTên loại ngoại tệ là trường bắt buộc "; }
			if (this.txttien.Text.Trim() == "") { a += "\nTỷ giá là trường bắt buộc "; }
			if (a.Length > 0)
			{
				MessageBox.Show("\nBạn phải nhập :" + a, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				ConnectionSettings.Run("UPDATE tblRateMoney SET TenTienTe = @TenTienTe, TiLeSoNguyenTe = @TiLeSoNguyenTe WHERE MaTienTe = @MaTienTe",
					new SqlParameter("@TenTienTe", txttenq.Text),
					new SqlParameter("@TiLeSoNguyenTe", Convert.ToDouble(txttien.Text)),
					new SqlParameter("@MaTienTe", txtmaq.Text));
				// The form closes only when the update returns without error. On error it stays
				// open with the entered values.
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông Báo!");
			}
		}
	}
}
