/*
 * Adds one VIP card type record. On load, the read-only code box gets a fresh code built from a
 * configuration value. Both buttons first check the input with ischeckinput, then run the stored
 * procedure ISP_insertLOAIVIP with the four text box values inside a transaction. When the online
 * server is enabled and available, one extra insert runs through a ConnectServer connection before
 * the openserver one. The Đồng ý path then clears the fields and loads the next code, while the Bỏ
 * qua path closes the form after its openserver insert succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Drawing2D;
using Support;

namespace PellaLio.Admin
{
    public partial class frmloaithevip_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared settings used for code generation and for every connection. Its
        /// OnlineServerEnabled and OnlineServerAvailable flags decide which path both click
        /// handlers take.
        /// </summary>
        private ConnectionSettings c = new ConnectionSettings();
        #region class local variable
        public string TAIKHOAN;
        /// <summary>
        /// One connection and command pair per insert method. Each call reassigns its pair, so the
        /// finally block closes the objects created by that same call.
        /// </summary>
        private SqlConnection sqlConnection5;
        private SqlCommand sqlCommand5;
        private SqlConnection sqlConnection2;
        private SqlCommand sqlCommand2;
        private SqlConnection sqlConnection3;
        private SqlCommand sqlCommand3;
        private SqlConnection sqlConnection4;
        private SqlCommand sqlCommand4;
        #endregion
        public frmloaithevip_them()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Reads the "LoaiThe" setting under "SPVIP" and passes it, with "MaVIP", to
        /// Sinhmadautudong. Whatever that call returns becomes the new code.
        /// </summary>
        public string makv_new()
        {
            string maLoaiThe = clsDataBase.Lay_Bien_Cau_Hinh(c, "SPVIP", "LoaiThe");

            string manew = clsDataBase.Sinhmadautudong(c, maLoaiThe, "MaVIP");
            return manew;
        }
        /// <summary>
        /// Leaves txtmanh alone, so the caller has to put a new code there itself.
        /// </summary>
        private void reset()
        {
            txttennh.Text = "";
            txtghichu.Text = "";
            txtnguoitao.Text = "";
        }
        /// <summary>
        /// Returns the marker "Y" when the input passes, otherwise the joined messages with no
        /// separator. If both boxes are empty, the result is "được để trốngchưa nhập thông tin ghi
        /// chú". Only an exactly empty string fails, and txtnguoitao is not checked.
        /// </summary>
        private string ischeckinput()
        {
            string _check = "";
            if (txttennh.Text == "")
            {
                _check = _check + "được để trống";
            }
            if (txtghichu.Text == "")
            {
                _check = _check + "chưa nhập thông tin ghi chú";
            }     
          
            if (_check.Length > 0)
            {
                return _check;
            }
            else return "Y";

        }
        private void dathang_Load(object sender, EventArgs e)
        {
            txtmanh.Text = makv_new();
        }
        /// <summary>
        /// Commit runs before the label, reset and new code steps. The check on
        /// transaction?.Connection means a rollback is tried only while the transaction is still
        /// live. After Commit its Connection is null, so an exception in reset or makv_new only
        /// shows a message.
        /// </summary>
        private void ThemDatHang()
        {
            sqlConnection5 = c.openserver();
            SqlTransaction transaction = null;
            try
            {
                sqlConnection5.Open();
                transaction = sqlConnection5.BeginTransaction();
                string sqllenh = "ISP_insertLOAIVIP";
                // The placeholders are handed to the procedure by position. Their order here must
                // therefore match the procedure's declared parameter order, not the AddWithValue
                // order.
                sqlCommand5 = new SqlCommand("EXEC " + sqllenh + " @MaVIP, @LoaiThe, @GhiChu, @NguoiTao", sqlConnection5, transaction);
                sqlCommand5.Parameters.AddWithValue("@MaVIP", txtmanh.Text);
                sqlCommand5.Parameters.AddWithValue("@LoaiThe", txttennh.Text);
                sqlCommand5.Parameters.AddWithValue("@GhiChu", txtghichu.Text);
                sqlCommand5.Parameters.AddWithValue("@NguoiTao", txtnguoitao.Text);
                int i = sqlCommand5.ExecuteNonQuery();
                transaction.Commit();
                labelX4.Text = "Thêm Thành Công";
                reset();
                txtmanh.Text = makv_new();
            }
            catch (System.Exception ex)
            {

                DialogResult h = MessageBox.Show(ex.Message, "Thêm");
                if (transaction?.Connection != null)
                    transaction.Rollback();
            }
            finally
            {
                // Cleanup runs only when the connection is still open. If Open threw, nothing is
                // closed or disposed here.
                if (sqlConnection5.State == ConnectionState.Open)
                {
                    sqlConnection5.Close();
                    sqlCommand5.Dispose();
                }
            }

        }
        /// <summary>
        /// Makes the same insert through ConnectionSettings.ConnectServer and changes nothing on
        /// screen when it succeeds. It catches its own errors, so a failure here does not stop the
        /// insert that follows.
        /// </summary>
        private void SuaDatHang()
        {
            sqlConnection2 = ConnectionSettings.ConnectServer(c);
            SqlTransaction transaction = null;
            try
            {
                sqlConnection2.Open();
                transaction = sqlConnection2.BeginTransaction();
                string sqllenh = "ISP_insertLOAIVIP";
                sqlCommand2 = new SqlCommand("EXEC " + sqllenh + " @MaVIP, @LoaiThe, @GhiChu, @NguoiTao", sqlConnection2, transaction);
                sqlCommand2.Parameters.AddWithValue("@MaVIP", txtmanh.Text);
                sqlCommand2.Parameters.AddWithValue("@LoaiThe", txttennh.Text);
                sqlCommand2.Parameters.AddWithValue("@GhiChu", txtghichu.Text);
                sqlCommand2.Parameters.AddWithValue("@NguoiTao", txtnguoitao.Text);
                int i = sqlCommand2.ExecuteNonQuery();
                transaction.Commit();

            }
            catch (System.Exception ex)
            {

                DialogResult h = MessageBox.Show(ex.Message, "Sửa");
                // The transaction is null if Open or BeginTransaction threw, and the
                // null-conditional then skips the rollback.
                transaction?.Rollback();
            }
            finally
            {
                if (sqlConnection2.State == ConnectionState.Open)
                {
                    sqlConnection2.Close();
                    sqlCommand2.Dispose();
                }
            }

        }
        /// <summary>
        /// Makes the same insert through openserver and closes the form only after Commit. On
        /// failure the form stays open with the input kept.
        /// </summary>
        private void SuaDatHang_new()
        {
            sqlConnection3 = c.openserver();
            SqlTransaction transaction = null;
            try
            {
                sqlConnection3.Open();
                transaction = sqlConnection3.BeginTransaction();
                string sqllenh = "ISP_insertLOAIVIP";
                sqlCommand3 = new SqlCommand("EXEC " + sqllenh + " @MaVIP, @LoaiThe, @GhiChu, @NguoiTao", sqlConnection3, transaction);
                sqlCommand3.Parameters.AddWithValue("@MaVIP", txtmanh.Text);
                sqlCommand3.Parameters.AddWithValue("@LoaiThe", txttennh.Text);
                sqlCommand3.Parameters.AddWithValue("@GhiChu", txtghichu.Text);
                sqlCommand3.Parameters.AddWithValue("@NguoiTao", txtnguoitao.Text);
                int i = sqlCommand3.ExecuteNonQuery();
                transaction.Commit();
                this.Close();

            }
            catch (System.Exception ex)
            {

                DialogResult h = MessageBox.Show(ex.Message, "Thêm");
                transaction?.Rollback();
            }
            finally
            {
                if (sqlConnection3.State == ConnectionState.Open)
                {
                    sqlConnection3.Close();
                    sqlCommand3.Dispose();
                }
            }

        }
        /// <summary>
        /// Same insert as SuaDatHang through ConnectServer, used on the Bỏ qua path when the online
        /// server is in use.
        /// </summary>
        private void SuaDatHang_new_xoamalon()
        {
            sqlConnection4 = ConnectionSettings.ConnectServer(c);
            SqlTransaction transaction = null;
            try
            {
                sqlConnection4.Open();
                transaction = sqlConnection4.BeginTransaction();
                string sqllenh = "ISP_insertLOAIVIP";
                sqlCommand4 = new SqlCommand("EXEC " + sqllenh + " @MaVIP, @LoaiThe, @GhiChu, @NguoiTao", sqlConnection4, transaction);
                sqlCommand4.Parameters.AddWithValue("@MaVIP", txtmanh.Text);
                sqlCommand4.Parameters.AddWithValue("@LoaiThe", txttennh.Text);
                sqlCommand4.Parameters.AddWithValue("@GhiChu", txtghichu.Text);
                sqlCommand4.Parameters.AddWithValue("@NguoiTao", txtnguoitao.Text);
                int i = sqlCommand4.ExecuteNonQuery();
                transaction.Commit();

            }
            catch (System.Exception ex)
            {

                DialogResult h = MessageBox.Show(ex.Message, "Sửa");
                transaction?.Rollback();
            }
            finally
            {
                if (sqlConnection4.State == ConnectionState.Open)
                {
                    sqlConnection4.Close();
                    sqlCommand4.Dispose();
                }
            }

        }
        /// <summary>
        /// The ConnectServer insert has to run before ThemDatHang. ThemDatHang clears the fields
        /// and swaps in a new code, so running it first would send empty text and a different code
        /// to the second insert.
        /// </summary>
        private void dathang_Click(object sender, EventArgs e)
        {
            string ischeck = ischeckinput();
            if (ischeck != "Y")
            {
                DialogResult d = MessageBox.Show("Có các thông tin sau " + ischeck, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (c.OnlineServerEnabled && c.OnlineServerAvailable)
                {
                    SuaDatHang();
                    ThemDatHang();

                }
                else
                {
                    ThemDatHang();

                }

            }


        }

        /// <summary>
        /// SuaDatHang_new comes last because it closes the form once its insert succeeds.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            string ischeck = ischeckinput();
            if (ischeck != "Y")
            {
                DialogResult d = MessageBox.Show("Có các thông tin sau " + ischeck, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (c.OnlineServerEnabled && c.OnlineServerAvailable)
                {
                    SuaDatHang_new_xoamalon();
                    SuaDatHang_new();

                }
                else
                {
                    SuaDatHang_new();

                }

            }
        }

        /// <summary>
        /// Allows control keys, digits and a single '.', which is accepted only while the text has
        /// none yet. With "12.5" in the box, a second '.' is refused with a message and marked
        /// handled. ischeckinput also rejects an empty value, so this box has to hold a non-empty
        /// number.
        /// </summary>
        private void txtghichu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dauCham = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != dauCham || txtghichu.Text.IndexOf(dauCham.ToString()) != -1)
                {
                    DialogResult d = MessageBox.Show("Chỉ được nhập số", "Lỗi nhập liệu", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
    }
}
