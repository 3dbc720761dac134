/*
 * Lets a user enter a district record (code, name and area) and store it through the stored
 * procedure sp_ThemQuan. On load, the read-only txtMAKHUVUC gets a generated code from
 * functionKetnoi, and cmbkhuvuc is filled from dbkhuvuc; a timer keeps a clock in the status bar.
 * Both action buttons run plr validation first, then call one or two of four save methods. Each
 * save method opens its own connection and transaction, and they differ in the connection factory
 * used and in what happens after commit: luu_them clears inputs and fetches the next code, while
 * luu_them_dong closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmquan_them : DevComponents.DotNetBar.OfficeForm
    {
        public frmquan_them()
        {
            // Builds the controls and wires the Load, Tick and Click handlers, so it must run
            // before any control is touched.
            InitializeComponent();
        }

        #region Phuong thuc

        public string makh_new()
        {
            string sql = "";
            // The string returned by layso_maquan is passed as the first argument to
            // laymaquan_new, which yields the code shown in txtMAKHUVUC.
            sql = functionKetnoi.layso_maquan("laymaquan", "");
            string temp_makh;
            temp_makh = functionKetnoi.laymaquan_new(sql, "newma_q");
            return temp_makh;
        }

        private void load_khuvuc()
        {
            try
            {
                // The ma column is selected twice under two aliases, so the displayed text and the
                // SelectedValue are both the area code; makv and namek are returned but not bound.
                string sql = "select ma as maqh,ma + '. '+ten as makv,ma idk,ten namek  from dbkhuvuc";
                System.Data.DataTable sqlda_them = functionKetnoi.hienthitable_query(sql);

                cmbkhuvuc.DataSource = sqlda_them;
                cmbkhuvuc.DisplayMember = "maqh";
                cmbkhuvuc.ValueMember = "idk";
             
            }
            catch (Exception ex)
            {
                // On failure the combo keeps whatever DataSource it had, so SelectedValue may be
                // null and later becomes an empty @khuvuc string.
                DialogResult yy = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Từ Form Zalvemex");
                
            }
        }

        private void frmquan_them_Load(object sender, EventArgs e)
        {
            // Runs at Load and again after each successful luu_them, so the field always holds the
            // latest value from makh_new.
            txtMAKHUVUC.Text = makh_new();
            load_khuvuc();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer with the default 100 ms interval, so the clock
            // refreshes about ten times a second.
            labelX2.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        private void xemm()
        {
            // txtMAKHUVUC is deliberately left alone here; callers refresh it separately through
            // makh_new.
            txtMA.Text = "";
            txtTEN.Text = "";
        }

        private string plr()
        {
            string a = "";
            // Only an exactly empty txtMA fails; whitespace passes, and txtTEN and the combo are
            // not checked.
            if (txtMA.Text.Equals(""))
            {
                a = a + "Chưa nhập Tên quận - huyện. ";
            }
            // Any collected message is far longer than 2 characters, so this returns it. Otherwise
            // it returns the sentinel "Không có lỗi", which both click handlers compare against
            // literally, so the two strings must stay identical.
            if (a.Length > 2)
            { return a; }
            else { return "Không có lỗi"; }
            
        }

        private void luu_them()
        {
            sqlConnect_them = functionKetnoi.Connect();
            SqlTransaction tran = null;

            try
            {
                sqlConnect_them.Open();
                tran = sqlConnect_them.BeginTransaction();
                string sql_luu = "EXEC [sp_ThemQuan] @makhuvuc, @ma, @khuvuc, @ten";
                sqlQuery_them = new SqlCommand(sql_luu, sqlConnect_them, tran);
                sqlQuery_them.Parameters.AddWithValue("@makhuvuc", txtMAKHUVUC.Text);
                sqlQuery_them.Parameters.AddWithValue("@ma", txtMA.Text);
                // Convert.ToString turns a null SelectedValue (no area selected) into an empty
                // string instead of throwing.
                sqlQuery_them.Parameters.AddWithValue("@khuvuc", Convert.ToString(cmbkhuvuc.SelectedValue));
                sqlQuery_them.Parameters.AddWithValue("@ten", txtTEN.Text);
                int kq = sqlQuery_them.ExecuteNonQuery();
                // Once committed, the transaction's Connection becomes null. The check in the
                // catch therefore skips Rollback if makh_new or a UI line after this point throws.
                tran.Commit();

                labelX1.Text = "Đã nhập thành công! ";
                xemm();
                txtMAKHUVUC.Text = makh_new();
            }
            catch (Exception ex)
            {
                DialogResult dd = MessageBoxEx.Show(ex.Message, "Thêm dữ liệu");
                if (tran?.Connection != null)
                    tran.Rollback();
            }
            finally
            {
                // Close and dispose happen only while the connection is still open. If Open
                // failed, the connection stays closed and nothing is disposed.
                if (sqlConnect_them.State == ConnectionState.Open)
                {
                    sqlConnect_them.Close();
                    sqlQuery_them.Dispose();
                }
            }
        }

        private void luu_sua()
        {
            // Uses ConnectServer rather than Connect; otherwise it sends the same procedure and
            // parameters as luu_them and leaves the form unchanged.
            sqlConnect_sua = CauHinhSerVer_version2.ConnectionSettings.ConnectServer(functionKetnoi);
            SqlTransaction tran = null;

            try
            {
                sqlConnect_sua.Open();
                tran = sqlConnect_sua.BeginTransaction();
                string sql_luu = "EXEC [sp_ThemQuan] @makhuvuc, @ma, @khuvuc, @ten";
                sqlQuery_sua = new SqlCommand(sql_luu, sqlConnect_sua, tran);
                sqlQuery_sua.Parameters.AddWithValue("@makhuvuc", txtMAKHUVUC.Text);
                sqlQuery_sua.Parameters.AddWithValue("@ma", txtMA.Text);
                sqlQuery_sua.Parameters.AddWithValue("@khuvuc", Convert.ToString(cmbkhuvuc.SelectedValue));
                sqlQuery_sua.Parameters.AddWithValue("@ten", txtTEN.Text);
                int kq = sqlQuery_sua.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                DialogResult dd = MessageBoxEx.Show(ex.Message, "Cập nhật dữ liệu mặt hàng");
                tran?.Rollback();
            }
            finally
            {
                if (sqlConnect_sua.State == ConnectionState.Open)
                {
                    sqlConnect_sua.Close();
                    sqlQuery_sua.Dispose();
                }
            }
        }

        private void luu_them_dong()
        {
            sqlConnect_xoa = functionKetnoi.Connect();
            SqlTransaction tran = null;

            try
            {
                sqlConnect_xoa.Open();
                tran = sqlConnect_xoa.BeginTransaction();
                string sql_luu = "EXEC [sp_ThemQuan] @makhuvuc, @ma, @khuvuc, @ten";
                sqlQuery_xoa = new SqlCommand(sql_luu, sqlConnect_xoa, tran);
                sqlQuery_xoa.Parameters.AddWithValue("@makhuvuc", txtMAKHUVUC.Text);
                sqlQuery_xoa.Parameters.AddWithValue("@ma", txtMA.Text);
                sqlQuery_xoa.Parameters.AddWithValue("@khuvuc", Convert.ToString(cmbkhuvuc.SelectedValue));
                sqlQuery_xoa.Parameters.AddWithValue("@ten", txtTEN.Text);
                int kq = sqlQuery_xoa.ExecuteNonQuery();
                tran.Commit();
                // Closing the form happens inside the try, after Commit; the finally block still
                // runs afterwards and closes the connection.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dd = MessageBoxEx.Show(ex.Message, "Thêm dữ liệu");
                tran?.Rollback();
            }
            finally
            {
                if (sqlConnect_xoa.State == ConnectionState.Open)
                {
                    sqlConnect_xoa.Close();
                    sqlQuery_xoa.Dispose();
                }
            }
        }

        private void luu_sua_dong()
        {
            // Uses the same connection factory as luu_sua, and like it makes no UI changes after
            // commit.
            sqlConnect_luu = CauHinhSerVer_version2.ConnectionSettings.ConnectServer(functionKetnoi);
            SqlTransaction tran = null;

            try
            {
                sqlConnect_luu.Open();
                tran = sqlConnect_luu.BeginTransaction();
                string sql_luu = "EXEC [sp_ThemQuan] @makhuvuc, @ma, @khuvuc, @ten";
                sqlQuery_luu = new SqlCommand(sql_luu, sqlConnect_luu, tran);
                sqlQuery_luu.Parameters.AddWithValue("@makhuvuc", txtMAKHUVUC.Text);
                sqlQuery_luu.Parameters.AddWithValue("@ma", txtMA.Text);
                sqlQuery_luu.Parameters.AddWithValue("@khuvuc", Convert.ToString(cmbkhuvuc.SelectedValue));
                sqlQuery_luu.Parameters.AddWithValue("@ten", txtTEN.Text);
                int kq = sqlQuery_luu.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                DialogResult dd = MessageBoxEx.Show(ex.Message, "Cập nhật dữ liệu mặt hàng");
                tran?.Rollback();
            }
            finally
            {
                if (sqlConnect_luu.State == ConnectionState.Open)
                {
                    sqlConnect_luu.Close();
                    sqlQuery_luu.Dispose();
                }
            }
        }

        private void btnHuyBo_Click(object sender, EventArgs e)
        {
            string ish = plr();
            if (!ish.Equals("Không có lỗi"))
            {
                DialogResult uii = MessageBoxEx.Show("Phát hiện lỗi: " + ish, "Từ Zalvemex Thif", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // && short-circuits, so KiemTraDuLieu is evaluated only when KiemTraThayDoi
                // returns true.
                if (functionKetnoi.KiemTraThayDoi() && functionKetnoi.KiemTraDuLieu())
                {
                    // luu_sua must run before luu_them because luu_them clears txtMA and txtTEN
                    // and replaces txtMAKHUVUC. In the other order, the second call would send
                    // empty or new values.
                    luu_sua();
                    luu_them();
                }
                else
                {
                    luu_them();
                }
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            string ish = plr();
            if (!ish.Equals("Không có lỗi"))
            {
                DialogResult uii = MessageBoxEx.Show("Phát hiện lỗi: " + ish, "Từ Zalvemex Thif", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (functionKetnoi.KiemTraThayDoi() && functionKetnoi.KiemTraDuLieu())
                {
                    // luu_sua_dong goes first because luu_them_dong closes the form on success. If
                    // luu_them_dong fails, the form stays open with the inputs intact.
                    luu_sua_dong();
                    luu_them_dong();
                }
                else
                {
                    luu_them_dong();
                }
            }
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            frmkhuvuc_them them = new frmkhuvuc_them();
            DialogResult kq = them.ShowDialog();
            // The combo is reloaded whatever the dialog result is, so an area added in the dialog
            // appears; resetting DataSource can change the current selection.
            load_khuvuc();
        }
        #endregion

    }
}
