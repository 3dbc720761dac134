using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using PellaLio.Admin;

namespace PellaLio
{
    /// <summary>
    /// Not in the first commit; written from its opener, frmMain.OpenCustomerAddForm, which shows it in a tab, and like
    /// its sibling frmgioihantienkyno_them: the employee is picked with frmtimnhanvien_baolanh, and the number of guests
    /// he may receive is saved in GioiHanTiepKhach.
    /// </summary>
    public partial class frmgioihantiepkhach_them : OfficeForm
    {
        public string taikhoan;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmgioihantiepkhach_them()
        {
            InitializeComponent();
        }

        private void txtmanv_Click(object sender, EventArgs e)
        {
            frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
            frm.GetData = GetValue;
            frm.ShowDialog();
        }

        private void GetValue(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            string loi = "";
            if (txtmanv.Text == "")
                loi += "\n - Vui lòng chọn nhân viên";
            if (txtgioihan.Text == "")
                loi += "\n - Vui lòng nhập số khách giới hạn";
            if (loi != "")
            {
                MessageBoxEx.Show("Vui lòng nhập đầy đủ thông tin bắt buộc :" + loi, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                ConnectionSettings.Run("INSERT INTO GioiHanTiepKhach (MANV, GIOIHAN, NGAY) VALUES (@MANV, @GIOIHAN, GETDATE())",
                    new SqlParameter("@MANV", txtmanv.Text),
                    new SqlParameter("@GIOIHAN", Convert.ToInt32(txtgioihan.Text)));
                lblthongbao.Text = "Đã cập nhật xong";
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }
    }
}
