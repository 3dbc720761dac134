/*
 * Validates that the supplier's name, address and phone are filled, then inserts one Tblnhacungcap
 * row with all form fields inside a transaction. btn_luu_Click runs checkvalue first and calls
 * Insert only when it returns "Ok". Insert opens a connection built from sv, binds each text box
 * as a parameter, adds fullname and the current time, commits, and closes the form. If anything
 * fails, the error is shown, the transaction is rolled back and the dialog stays open so the user
 * can retry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Add dialog of the supplier list (frmnhacungcap.btnAdd_Click): not in the first
    /// commit, written like its edit twin frmnhacungcap_sua. It inserts one Tblnhacungcap row (the code mancc is
    /// given by the table) recorded with the caller's fullname, and closes.
    /// </summary>
    public partial class frmnhacungcap_them : OfficeForm
    {
        /// <summary>
        /// Public so the opener can set it before showing the form; a null value is written as an
        /// empty string.
        /// </summary>
        public string fullname;
        CauHinhSerVer_version2.ConnectionSettings sv = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// Both fields are reassigned on every Insert call, so they hold only the most recent
        /// attempt.
        /// </summary>
        private SqlConnection conn;
        private SqlCommand cmd;

        public frmnhacungcap_them()
        {
            InitializeComponent();
        }

        /// <summary>"Ok" when name, address and phone are filled; else one line per missing field.</summary>
        private string checkvalue()
        {
            string err = "";
            // Trim makes a whitespace-only entry count as missing; all other fields are optional
            // and may be saved empty.
            if (txttenncc.Text.Trim() == "")
            {
                err += "- Tên nhà cung cấp \n";
            }
            if (txtdiachi.Text.Trim() == "")
            {
                err += "- Địa chỉ \n";
            }
            if (txtsdt.Text.Trim() == "")
            {
                err += "- Số điện thoại \n ";
            }
            // The error lines add up, so leaving both name and phone empty gives two lines in one
            // message.
            return err.Length > 0 ? err : "Ok";
        }

        private void Insert()
        {
            conn = Connect.ConnectSQL(sv);
            SqlTransaction tran = null;
            try
            {
                conn.Open();
                // The commit is reached only after ExecuteNonQuery succeeds, so a failed insert
                // leaves no partial row.
                tran = conn.BeginTransaction();
                string query = "INSERT INTO Tblnhacungcap (nguoilienhe, tennhacungcap, diachi, sodienthoai, sofax, email, website, masothue, sotaikhoan, mota, sudung, nguoituy, ngaytao)"
                    + " VALUES (@nguoilienhe, @tennhacungcap, @diachi, @sodienthoai, @sofax, @email, @website, @masothue, @sotaikhoan, @mota, @sudung, @nguoituy, @ngaytao)";
                cmd = new SqlCommand(query, conn, tran);
                cmd.Parameters.AddWithValue("@nguoilienhe", txtnguoidaidien.Text);
                cmd.Parameters.AddWithValue("@tennhacungcap", txttenncc.Text);
                cmd.Parameters.AddWithValue("@diachi", txtdiachi.Text);
                cmd.Parameters.AddWithValue("@sodienthoai", txtsdt.Text);
                cmd.Parameters.AddWithValue("@sofax", txtfax.Text);
                cmd.Parameters.AddWithValue("@email", txtemail.Text);
                cmd.Parameters.AddWithValue("@website", txtweb.Text);
                cmd.Parameters.AddWithValue("@masothue", txtmasothue.Text);
                cmd.Parameters.AddWithValue("@sotaikhoan", txtsotaikhoan.Text);
                cmd.Parameters.AddWithValue("@mota", txtmotai.Text);
                // Stored as the text "True" or "False", as frmnhacungcap_sua writes it.
                cmd.Parameters.AddWithValue("@sudung", chk_sudung.Checked ? "True" : "False");
                cmd.Parameters.AddWithValue("@nguoituy", fullname ?? "");
                // The creation time is sent as local-time text in year-month-day
                // hour:minute:second form, not as a DateTime value.
                cmd.Parameters.AddWithValue("@ngaytao", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.ExecuteNonQuery();
                tran.Commit();
                // Close runs only after the commit, so the form closes only when the row was
                // saved.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
                // tran is still null when Open or BeginTransaction failed, and the
                // null-conditional call skips the rollback then.
                tran?.Rollback();
            }
            finally
            {
                // When the connection never opened, its state is Closed and this block is skipped.
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                    cmd.Dispose();
                }
            }
        }

        private void btn_luu_Click(object sender, EventArgs e)
        {
            string check = checkvalue();
            if (!check.Equals("Ok"))
            {
                MessageBox.Show("Vui lòng nhập:" + check, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Insert();
            }
        }
    }
}
