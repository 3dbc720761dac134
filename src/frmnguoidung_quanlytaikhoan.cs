/*
 * Lists accounts together with their employee name and group name, adds accounts, and opens the
 * two rights dialogs for the selected row. The LEFT JOINs keep accounts whose employee or group is
 * missing, and their name columns come back null. TAIKHOAN is filled by the opener, written to the
 * activity log and handed to both dialogs.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Account list (tab of frmMain.OpenUserManagement): not in the first commit, written from its opener and its
    /// dialogs. It lists Account with each account's employee and user group, adds an account (its password stored
    /// as the login form checks it), and opens the chosen account's rights: frmnguoidung_phanquyen (menus under a
    /// group) and frmnguoidung_quanlytaikhoan_checkquyen (the menus of its group).
    /// </summary>
    public partial class frmnguoidung_quanlytaikhoan : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        public string EmployeeId;
        public string ID_CHUCNANG;
        ConnectionSettings kn = new ConnectionSettings();

        public frmnguoidung_quanlytaikhoan()
        {
            InitializeComponent();
        }

        private void LoadTaiKhoan()
        {
            try
            {
                // The aliases manv, hoten and idnhom are the column names that Chon reads in the
                // button handlers. Renaming them here breaks those lookups.
                dgvtaikhoan.DataSource = kn.GetDataTable("SELECT a.taikhoan, a.manv, nv.HOTEN AS hoten, a.idnhom, n.Tennhom AS tennhom, a.trangthai"
                    + " FROM Account a LEFT JOIN NHANVIEN nv ON nv.MANV = a.manv LEFT JOIN nhom n ON n.Manhom = a.idnhom ORDER BY a.taikhoan");
                // Only groups with TrangThai 0 are offered for new accounts. The combo is rebound
                // on every reload, which includes each add.
                cmbnhom.DataSource = kn.GetDataTable("SELECT Manhom, Tennhom FROM nhom WHERE TrangThai = 0 ORDER BY Tennhom");
                cmbnhom.DisplayMember = "Tennhom";
                cmbnhom.ValueMember = "Manhom";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmnguoidung_quanlytaikhoan_Load(object sender, EventArgs e)
        {
            LoadTaiKhoan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            // Only the account and password are required. An empty employee code is stored as an
            // empty string.
            if (txttaikhoan.Text.Trim() == "" || txtmatkhau.Text.Trim() == "")
            {
                MessageBox.Show("Bạn chưa nhập tài khoản hoặc mật khẩu.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // New accounts start with trangthai 1. When no group is selected, or the list is
                // empty, SelectedValue is null and NULL is stored.
                ConnectionSettings.Run("INSERT INTO Account (taikhoan, matkhau, manv, idnhom, trangthai) VALUES (@taikhoan, @matkhau, @manv, @idnhom, 1)",
                    new SqlParameter("@taikhoan", txttaikhoan.Text.Trim()),
                    new SqlParameter("@matkhau", funnguoidung.maHoaPassword(kn, txtmatkhau.Text.Trim())),
                    new SqlParameter("@manv", txtmanv.Text.Trim()),
                    new SqlParameter("@idnhom", cmbnhom.SelectedValue ?? DBNull.Value));
                // The log entry and the clearing of the boxes happen only after the insert
                // succeeds. A failed insert jumps to the catch, which leaves the typed values so
                // the user can retry.
                kn.Ghinhatky(TAIKHOAN, "Quản lý tài khoản", "Thêm");
                txttaikhoan.Text = "";
                txtmatkhau.Text = "";
                txtmanv.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
            }
            // The reload runs after both success and failure.
            LoadTaiKhoan();
        }

        /// <summary>
        /// Dereferences CurrentRow without a check, so every caller tests it for null first. A
        /// DBNull cell comes back as an empty string.
        /// </summary>
        private string Chon(string cot)
        {
            return Convert.ToString(dgvtaikhoan.CurrentRow.Cells[cot].Value);
        }

        private void btnphanquyen_Click(object sender, EventArgs e)
        {
            if (dgvtaikhoan.CurrentRow == null)
                return;
            frmnguoidung_phanquyen frm = new frmnguoidung_phanquyen();
            frm.TAIKHOAN = TAIKHOAN;
            // For an account with no matching employee, hoten is null, so the name box is left
            // empty.
            frm.txtmanv.Text = Chon("manv");
            frm.txttennhanvien.Text = Chon("hoten");
            frm.ShowDialog();
        }

        private void btncapquyen_Click(object sender, EventArgs e)
        {
            if (dgvtaikhoan.CurrentRow == null)
                return;
            frmnguoidung_quanlytaikhoan_checkquyen frm = new frmnguoidung_quanlytaikhoan_checkquyen();
            frm.TAIKHOAN = TAIKHOAN;
            // The group id goes over as text. It is empty for an account whose idnhom is null.
            frm.txtidnhom.Text = Chon("idnhom");
            frm.txtmanv.Text = Chon("manv");
            frm.txttennhanvien.Text = Chon("hoten");
            frm.ShowDialog();
        }
    }
}
