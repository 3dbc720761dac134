/*
 * Lists VIP cards joined to their customers and lets the user add, edit or delete them. LoadData
 * fills the grid and runs on Load, on refresh and after each action. Edit copies the current row's
 * cells into the edit dialog's public controls before showing it modally. Delete removes the card
 * by its code after confirmation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Customers' VIP cards (frmMain.OpenCustomerCards): not in the first commit, written from its opener and its
    /// dialogs. It lists TheVIP with the customer's name and phone; Add opens frmkhachhang_thevip_them, Edit
    /// frmkhachhang_thevip_sua filled from the chosen row, Delete removes the chosen card.
    /// </summary>
    public partial class frmkhachhang_the : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmkhachhang_the()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            try
            {
                // The LEFT JOIN keeps cards whose customer code matches no customer, showing an
                // empty name and phone.
                dgvthe.DataSource = ConnectionSettings.Table("SELECT v.MaThe, v.MaKhachHang, kh.TENKH, kh.SDT, v.LoaiThe, v.MaSoThe, v.NgayKichHoat, v.ThoiHan"
                    + " FROM TheVIP v LEFT JOIN KHACHHANG kh ON kh.MAKH = v.MaKhachHang ORDER BY v.MaThe");
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmkhachhang_the_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnlammoi_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmkhachhang_thevip_them them = new frmkhachhang_thevip_them();
            // The dialog's result is not checked; the grid reloads either way.
            DialogResult kq = them.ShowDialog();
            LoadData();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            // With no current row, the user is told to pick a card and nothing opens.
            if (dgvthe.CurrentRow == null)
            {
                DialogResult chon = MessageBox.Show("Chọn 1 thẻ trước khi thao tác!", "Thông báo");
                return;
            }
            DataGridViewRow dong = dgvthe.CurrentRow;
            try
            {
                frmkhachhang_thevip_sua sua = new frmkhachhang_thevip_sua();
                // These cell names must match the column names selected in LoadData, or the lookup
                // throws and the catch below shows the error.
                sua.txtmakh_the.Text = Convert.ToString(dong.Cells["MaThe"].Value);
                sua.txtmakh.Text = Convert.ToString(dong.Cells["MaKhachHang"].Value);
                sua.txttenkh.Text = Convert.ToString(dong.Cells["TENKH"].Value);
                sua.txtsodienthoaikh.Text = Convert.ToString(dong.Cells["SDT"].Value);
                sua.txtmasothe.Text = Convert.ToString(dong.Cells["MaSoThe"].Value);
                sua.txtthoihan.Text = Convert.ToString(dong.Cells["ThoiHan"].Value);
                // A null activation date is not a DateTime, so the dialog keeps its own default
                // date.
                if (dong.Cells["NgayKichHoat"].Value is DateTime ngay)
                    sua.dt_ngaykichhoat.Value = ngay;
                DialogResult kq = sua.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
            // This runs after a failed edit too, so the grid is refreshed either way.
            LoadData();
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            if (dgvthe.CurrentRow == null)
                return;
            string mathe = Convert.ToString(dgvthe.CurrentRow.Cells["MaThe"].Value);
            if (MessageBox.Show("Xóa thẻ " + mathe + "?", "Xác nhận xóa", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The code is bound as a parameter. If the delete fails, the message is shown and
                // the grid still reloads.
                ConnectionSettings.Run("DELETE FROM TheVIP WHERE MaThe = @MaThe", new SqlParameter("@MaThe", mathe));
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
            LoadData();
        }
    }
}
