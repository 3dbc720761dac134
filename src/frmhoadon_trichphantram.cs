/*
 * Lets the user search invoices by code and pick one, which goes back to the opener through the
 * GetData callback. Load and every keystroke rerun the same filtered query, and the button and a
 * grid double-click share one handler that closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	/// <summary>
	/// Picks the invoice a payment voucher takes a share of: not in the first commit. frmphieuchi_cashier_them
	/// sets GetData and shows it; the valid invoices whose code holds what is typed are listed, and the chosen
	/// one is handed back: its code, the reception employee to pay, its total and a note naming it.
	/// </summary>
	public class frmhoadon_trichphantram : OfficeForm
	{
		/// <summary>
		/// Every argument is a string; tongtien_bill carries the invoice total as text.
		/// </summary>
		public delegate void GetString(string mahd, string chichonhanvien, string tongtien_bill, string ghichu);
		public GetString GetData;
		private TextBoxX txttimkiem;
		private DataGridViewX dgvhoadon;
		private ButtonX btnchon;
		private ConnectionSettings ketnoi = new ConnectionSettings();

		public frmhoadon_trichphantram()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txttimkiem = new TextBoxX();
			this.dgvhoadon = new DataGridViewX();
			this.btnchon = new ButtonX();
			this.txttimkiem.Dock = DockStyle.Top;
			this.txttimkiem.Name = "txttimkiem";
			this.txttimkiem.TextChanged += new EventHandler(this.txttimkiem_TextChanged);
			this.dgvhoadon.AllowUserToAddRows = false;
			this.dgvhoadon.AllowUserToDeleteRows = false;
			this.dgvhoadon.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvhoadon.Dock = DockStyle.Fill;
			this.dgvhoadon.Name = "dgvhoadon";
			this.dgvhoadon.ReadOnly = true;
			this.dgvhoadon.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvhoadon.DoubleClick += new EventHandler(this.btnchon_Click);
			this.btnchon.Dock = DockStyle.Bottom;
			this.btnchon.Name = "btnchon";
			this.btnchon.Text = "Chọn";
			this.btnchon.Click += new EventHandler(this.btnchon_Click);
			this.ClientSize = new System.Drawing.Size(560, 320);
			this.Controls.Add(this.dgvhoadon);
			this.Controls.Add(this.txttimkiem);
			this.Controls.Add(this.btnchon);
			this.Name = "frmhoadon_trichphantram";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Chọn hóa đơn";
			this.Load += new EventHandler(this.txttimkiem_TextChanged);
		}

		private void txttimkiem_TextChanged(object sender, EventArgs e)
		{
			try
			{
				DataTable table = new DataTable();
				// The typed text becomes a contains-pattern: "12" turns into "%12%". Empty text,
				// as at Load, matches every non-deleted invoice that has a code.
				using (var reader = ketnoi.Laydulieu_SqlRead("SELECT mahd, nvtiepkhach, tongtien, ngayban FROM hoadon WHERE tinhtrangxoa = 0 AND mahd LIKE @p0 ORDER BY ngayban DESC", "%" + txttimkiem.Text + "%"))
					table.Load(reader);
				dgvhoadon.DataSource = table;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		private void btnchon_Click(object sender, EventArgs e)
		{
			if (dgvhoadon.CurrentRow == null)
				return;
			DataRowView row = (DataRowView)dgvhoadon.CurrentRow.DataBoundItem;
			string mahd = Chuyen.Str(row["mahd"]);
			// If no callback is set, nothing is handed back, but the form still closes.
			GetData?.Invoke(mahd, Chuyen.Str(row["nvtiepkhach"]), Chuyen.Str(row["tongtien"]), "Trích phần trăm hóa đơn " + mahd);
			this.Close();
		}
	}
}
