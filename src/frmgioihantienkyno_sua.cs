/*
 * Lets the user change the amount (SoTien) of one dm_makh_sudung_hangmuc_no row, whose ID is the
 * text of txtmaql. Saving validates the amount box, then runs the update inside a transaction and
 * disposes the form after the commit. The amount box rewrites itself with digit grouping as the
 * user types, and _fSetText tells that rewrite apart from the user's own edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace PellaLio.Admin
{
    public partial class frmgioihantienkyno_sua : DevComponents.DotNetBar.OfficeForm
    {
        ConnectionSettings sqlcon = new ConnectionSettings();
        /// <summary>
        /// Set just before TextChanged writes formatted text back, so the nested TextChanged that
        /// the write raises only clears the flag instead of formatting again.
        /// </summary>
        public bool _fSetText = false;

        public frmgioihantienkyno_sua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "OK" when the amount box is non-empty; otherwise it returns the collected
        /// messages, which callers append to their error text.
        /// </summary>
        private string _KiemTra_TiemKiem()
        {
            string ErrMess = "";
            if (txtsotien.Text == "")
            {
                ErrMess = ErrMess + "\nBạn chưa nhập số tiền cho khách được nợ\n";
            }

            if (ErrMess.Length > 0)
                return ErrMess;
            return "OK";
        }
        private void btsave_Click(object sender, EventArgs e)
        {
            if (_KiemTra_TiemKiem() != "OK")
            {
                DialogResult TraLoi;
                TraLoi = MessageBox.Show("Các lỗi nhập như sau :" + _KiemTra_TiemKiem(), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
                capnhatgioihantienkhachnokh();    
        }
        private SqlConnection conn;
        SqlCommand cmd;
        private void capnhatgioihantienkhachnokh()
        {
            conn = sqlcon.KetNoi();
            SqlTransaction Transaction = null;
            try
            {
                conn.Open();
                Transaction = conn.BeginTransaction();
                string str;
                double so;
                // Only the part before the first dot is parsed, so any fraction is dropped: "12.9"
                // saves 12.
                so = Convert.ToDouble(txtsotien.Text.Split(new[] { '.' })[0]);
                str = "update dm_makh_sudung_hangmuc_no Set SoTien=@SoTien ,NgaySua=@NgaySua";
                str = str + " where dm_makh_sudung_hangmuc_no_ID=@ID  ";
                cmd = new SqlCommand(str, conn, Transaction);
                // The amount and the timestamp are passed as text, so SQL Server converts them to
                // the column types.
                cmd.Parameters.AddWithValue("@SoTien", so.ToString());
                cmd.Parameters.AddWithValue("@NgaySua", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@ID", txtmaql.Text);
                // If no row has this ID, zero rows change, and the commit and success path still
                // run.
                int kiem = cmd.ExecuteNonQuery();
                Transaction.Commit();
                lblthongbao.Text = "Cập nhật số liệu thành công ";
                this.Dispose();
                return;
            }
            catch (Exception ex)
            {
                DialogResult TraLoi = MessageBox.Show(ex.Message, "Thông báo");
                // Transaction is still null when Open or BeginTransaction threw, and ?. then skips
                // the rollback.
                Transaction?.Rollback();
                return;                
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
        }
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A user edit: reformat with grouping, e.g. 1234567 shows as 1,234,567 where the
                // culture groups digits with commas.
                if (!_fSetText)
                {
                    string str = txtsotien.Text;
                    if (str.Trim() == "") return;
                    string strsotien = txtsotien.Text;
                    double thanhtien = Convert.ToDouble(strsotien.Split(new[] { '.' })[0]);
                    _fSetText = true;
                    txtsotien.Text = thanhtien.ToString("##,###0");
                }
                else
                {
                    // This is the nested event raised by the write above; setting Text moves the
                    // caret, so it is put back at the end.
                    _fSetText = false;
                    this.txtsotien.Select(this.txtsotien.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, "Thông báo");
                return;
            }
        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';
            // Digits and control keys such as Backspace pass, and a dot passes only if the text
            // has none yet; any other key shows a warning and is discarded through Handled.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == dot && txtsotien.Text.IndexOf(dot) == -1)
                {
                    return;
                }
                DialogResult kq = MessageBox.Show("Bạn chỉ được nhập số", "Chú ý", MessageBoxButtons.OK);
                e.Handled = true;

            }
            return;
        }
    }
}
