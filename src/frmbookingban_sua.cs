/*
 * Edits a saved table booking chosen by the booking code in txtmabk, which must be filled before
 * the form loads. On load, three stored-procedure reads, each keyed by that code, fill the
 * customer, staff and booking fields. Saving first validates the inputs, then updates the customer
 * row and the booking row in one transaction and closes the form on success. Read and save errors
 * are shown in a message box and leave the form open.
 */
using CauHinhSerVer_version2;
using DevComponents.Editors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace PellaLio.Admin
{
    public partial class frmbookingban_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Used for each read and for the save, each time through KetNoi() to get a fresh
        /// SqlConnection.
        /// </summary>
        private ConnectionSettings ketNoi = new ConnectionSettings();

        /// <summary>
        /// Shows the current time in labelX17, day first, as dd/MM/yyyy HH:mm:ss.
        /// </summary>
        private void checkFinger_Tick(object sender, EventArgs e)
        {
            labelX17.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        private DataTable LayBangTheoMaBooking(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = ketNoi.KetNoi())
            using (SqlCommand command = new SqlCommand(sql, conn))
            {
                command.Parameters.Add("@MABK", SqlDbType.NVarChar).Value = txtmabk.Text;
                using (SqlDataAdapter da = new SqlDataAdapter(command))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Shows the first returned row in the staff fields. If no row comes back, indexing Rows[0]
        /// throws, and the catch turns that into a message box.
        /// </summary>
        private void getNhanVienBooking()
        {
            try
            {
                DataTable dt;
                String sql = "EXEC SP_getInfoStaff @MABK";
                dt = LayBangTheoMaBooking(sql);
                txtmanv.Text = dt.Rows[0]["MANV"].ToString();
                txthotennv.Text = dt.Rows[0]["HOTENNV"].ToString();
                txtngaysinh.Text = dt.Rows[0]["NGAYSINH"].ToString();
                txtsdtnhanvien.Text = dt.Rows[0]["SDT"].ToString();
                txtbophan.Text = dt.Rows[0]["TENBOPHAN"].ToString();
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo từ hệ thống");
            }
        }

        /// <summary>
        /// Fills the three customer fields from the booking's customer row. The customer code it
        /// sets is the key Postdata later updates.
        /// </summary>
        private void getKhachHangBooking()
        {
            try
            {
                DataTable dt;
                String sql = "EXEC SP_GetThongTinBooking @MABK";
                dt = LayBangTheoMaBooking(sql);
                txtmakh.Text = dt.Rows[0]["MAKH"].ToString();
                txttenkh.Text = dt.Rows[0]["TENKH"].ToString();
                txtsodienthoaikh.Text = dt.Rows[0]["SDT"].ToString();
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo từ hệ thống");
            }
        }

        /// <summary>
        /// Both date pickers are disabled, so the times loaded here are shown but never saved.
        /// </summary>
        private void Loaddata()
        {
            try
            {
                DataTable dt;
                String sql = "EXEC SP_LayBangBookingBan @MABK";
                dt = LayBangTheoMaBooking(sql);

                // The column value becomes text and is parsed back under the current culture, so a
                // null value fails here.
                dt_tgiandat.Value = Convert.ToDateTime(dt.Rows[0]["THOIGIANDATBAN"].ToString());
                dt_tgianden.Value = Convert.ToDateTime(dt.Rows[0]["THOIGIANDENBAN"].ToString());
                txtsonguoi.Text = dt.Rows[0]["SONGUOI"].ToString();
                txt_nhanvien.Text = dt.Rows[0]["NHANVIEN"].ToString();
                txt_soDT.Text = dt.Rows[0]["SDT"].ToString();
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo từ hệ thống");
            }
        }

        /// <summary>
        /// The three loads are independent: if one fails it shows its own message, and the rest
        /// still run.
        /// </summary>
        private void frmgiatri_Load(object sender, EventArgs e)
        {
            getKhachHangBooking();
            getNhanVienBooking();
            Loaddata();
        }

        /// <summary>
        /// Returns one line per empty required field, each starting with a line break, so it reads
        /// cleanly after the caller's prefix. With both fields empty it returns two lines; with
        /// both filled it returns an empty string.
        /// </summary>
        private string KiemtraBookingBan()
        {
            string thongbaoloi = "";
            if (txtmakh.Text == "")
            { thongbaoloi = thongbaoloi + "\r\nVui lòng nhập mã khách hàng."; }
            if (txtsonguoi.Text == "")
            { thongbaoloi = thongbaoloi + "\r\nVui lòng nhập số người đi."; }
            if (thongbaoloi.Length > 0)
            {
                return thongbaoloi;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Both UPDATEs share one transaction, so the customer change and the booking change are
        /// saved together or not at all.
        /// </summary>
        private void Postdata()
        {
            cnn = ketNoi.KetNoi();
            SqlTransaction trn = null;
            try
            {
                try
                {
                    cnn.Open();
                    trn = cnn.BeginTransaction();
                    string str, str2;
                    str = "UPDATE KHACHHANG SET TENKH = @TENKH, SDT = @SDT WHERE MAKH = @MAKH";
                    cmd = new SqlCommand(str, cnn, trn);
                    cmd.Parameters.Add("@TENKH", SqlDbType.NVarChar).Value = txttenkh.Text;
                    cmd.Parameters.Add("@SDT", SqlDbType.NVarChar).Value = txtsodienthoaikh.Text;
                    cmd.Parameters.Add("@MAKH", SqlDbType.NVarChar).Value = txtmakh.Text;
                    int kq = cmd.ExecuteNonQuery();

                    str2 = "UPDATE BOOKINGBAN SET SONGUOI = @SONGUOI, NHANVIEN = @NHANVIEN, SDT = @SDT WHERE MABK = @MABK";
                    cmd = new SqlCommand(str2, cnn, trn);
                    cmd.Parameters.Add("@SONGUOI", SqlDbType.NVarChar).Value = txtsonguoi.Text;
                    cmd.Parameters.Add("@NHANVIEN", SqlDbType.NVarChar).Value = txt_nhanvien.Text;
                    cmd.Parameters.Add("@SDT", SqlDbType.NVarChar).Value = txt_soDT.Text;
                    cmd.Parameters.Add("@MABK", SqlDbType.NVarChar).Value = txtmabk.Text;
                    int kq2 = cmd.ExecuteNonQuery();

                    // The form closes only after a commit succeeds; on any error it stays open so
                    // the user can retry.
                    trn.Commit();
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult kqo = MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo từ hệ thống");
                    // If Open or BeginTransaction threw, trn is still null, and the
                    // null-conditional call skips the rollback.
                    trn?.Rollback();
                }
            }
            finally
            {
                // When Open failed the state is not Open, so nothing is closed or disposed here.
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the people count. Any other key
        /// shows a warning and is discarded through e.Handled.
        /// </summary>
        private void txtsonguoi_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = (char)Keys.Back;
            if ((char.IsDigit(e.KeyChar) == false) && (char.IsControl(e.KeyChar) == false))
            {
                if (e.KeyChar == ch && txtsonguoi.Text.IndexOf(ch.ToString()) == -1)
                {
                    return;
                }
                DialogResult ketqua = MessageBox.Show("Bạn nhập quá ký tự cho phép!", "Cảnh báo!", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves only when validation returns an empty string; otherwise it lists every missing
        /// field in one warning.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            string msg = KiemtraBookingBan();

            if (msg != "")
            {
                DialogResult kq = MessageBox.Show("Bạn hãy kiểm tra lại:" + msg, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Postdata();
            }
        }
    }
}
