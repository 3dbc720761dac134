/*
 * Adds one menu-category row to the loaithucdon table, with code, name and note. On load, the
 * read-only code box is filled with a generated code, and the timer keeps a clock label updated.
 * Both buttons first check that the name is not empty and then insert the row in its own
 * transaction. Depending on Check_rong and kt, the same row may first be inserted through the
 * connection from KetNoi2. "Lưu và thêm mới" keeps the form open, clears the inputs and takes a
 * new code, while "Lưu và đóng" closes the form after a successful commit.
 */
using System;
using System.Data;
using System.Management;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmloaithucdon_them : DevComponents.DotNetBar.OfficeForm
    {
        //----------------------.
        CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        //-------------------------
        SqlConnection Conn;
        /// <summary>
        /// Each connection and command pair in these fields belongs to exactly one insert method:
        /// Conn/Cmd to insert, Connsave/Cmdsave to insertedit2, ConnClose/CmdClose to
        /// updateeditclose and ConnsaveClose/CmdsaveClose to updateedit2.
        /// </summary>
        SqlCommand Cmd;
        //-----------------------
        SqlConnection Connsave;
        SqlCommand Cmdsave;
        //-----------------------
        SqlConnection ConnClose;
        SqlCommand CmdClose;
        //----------------
        SqlConnection ConnsaveClose;
        SqlCommand CmdsaveClose;
        //-----------------
        public string TAIKHOAN_monan;
        //--------------------
        public frmloaithucdon_them()
        {
            // This wires the Load, Tick and Click handlers and enables the timer, so the clock
            // starts with no further call.
            InitializeComponent();
        }
        //-------------ma kho new.
        public string makh_new()
        {
            // Sub_Maxno is given the table loaithucdon and its key column maloaithucdon, and
            // GetEdit turns that result into the code string shown to the user.
            string sMA = clsMD5hoaDonban2.Sub_Maxno(clsKetNoi, "loaithucdon", "maloaithucdon");

            string makh = clsGetEdit.GetEdit(clsKetNoi, sMA, "maloaithucdon");

            return makh;
        }
        //--------------------------
        private void frmloaithucdon_them_Load(object sender, EventArgs e)
        {
            // The ID box is read-only, so this generated value is exactly what every insert sends
            // as @maloaithucdon.
            LABEL_GHI_ID.Text = makh_new();
        }
        //--------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // No Interval is set in the designer, so this runs at the WinForms Timer default of
            // 100 ms.
            LABELNGAYHAYGIO.Text = clsMD5hoaDonban2.GetEdit_Time_Giay();
        }

        private void kho_reset()
        {
            // Only the name and note are cleared; the ID box is refreshed by insert() just before
            // this call.
            KHO_GHICHU.Text = "";
            KHO_TEN.Text = "";
            bool con = KHO_TEN.Focus();
        }

        //-------------
        private string KT_RULE()
        {
            // Error messages are appended to this string, and an empty result at the end means the
            // input passed.
            string loi = "";
            //---------
            if (KHO_TEN.Text == "")
            {
                // The test is exact equality with "", so a name made only of spaces passes
                // validation.
                loi = loi + "-lỗi ko đc để trống tên Loại Chi!";
            }

            //------------
            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                // Both callers look for this literal with Contains, so it must stay in step with
                // their checks.
                return "ko loi";
            }
            //-----.
        }

        private void insert()
        {
            Conn = clsKetNoi.KetNoi();
            // Starts as null so the catch block can tell whether BeginTransaction was ever
            // reached.
            SqlTransaction Transaction = null;
            try
            {
                Conn.Open();
                Transaction = Conn.BeginTransaction();
                string kesql = "";

                String STRINSERT = "insert into loaithucdon ("
                       + " maloaithucdon"
                        + ",  tenloaithucdon "
                        + ",  ghichu "
                       + " ) VALUES (" +
                       " @maloaithucdon," +
                          "  @tenloaithucdon," +
                        "  @ghichu" +
                       " )";


                kesql = STRINSERT;

                Cmd = new SqlCommand(kesql, Conn, Transaction);
                // Values go in as typed; an empty note is stored as an empty string, not as NULL.
                Cmd.Parameters.AddWithValue("@maloaithucdon", LABEL_GHI_ID.Text);
                Cmd.Parameters.AddWithValue("@tenloaithucdon", KHO_TEN.Text);
                Cmd.Parameters.AddWithValue("@ghichu", KHO_GHICHU.Text);
                int kqLayChungtu8 = Cmd.ExecuteNonQuery();

                // The order matters: the row is committed first, then a new code is fetched, and
                // the inputs are cleared last so the form is ready for the next entry.
                Transaction.Commit();
                KHO_LABEL58.Text = "Đã nhập";
                LABEL_GHI_ID.Text = makh_new();
                kho_reset();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result2 = MessageBox.Show(ex.Message, clsstringtiengviet.msgErr);
                // After Commit the transaction's Connection becomes null, so this check skips a
                // rollback when the exception comes from makh_new or kho_reset after the commit.
                if (Transaction?.Connection != null)
                    Transaction.Rollback();
            }
            finally
            {
                // Closing and disposing happen only if the connection reached the Open state.
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                    Cmd.Dispose();
                }
            }
        }
        //------------sqlcommand insert, dong form luon.
        private void updateeditclose()
        {
            ConnClose = clsKetNoi.KetNoi();
            SqlTransaction Transaction = null;
            try
            {
                ConnClose.Open();
                Transaction = ConnClose.BeginTransaction();
                string kesql = "";

                String STRINSERT = "insert into loaithucdon ("
                        + " maloaithucdon"
                        + ",  tenloaithucdon "
                        + ",  ghichu "
                       + " ) VALUES (" +
                       " @maloaithucdon," +
                          "  @tenloaithucdon," +
                        "  @ghichu" +
                       " )";

                kesql = STRINSERT;

                CmdClose = new SqlCommand(kesql, ConnClose, Transaction);
                CmdClose.Parameters.AddWithValue("@maloaithucdon", LABEL_GHI_ID.Text);
                CmdClose.Parameters.AddWithValue("@tenloaithucdon", KHO_TEN.Text);
                CmdClose.Parameters.AddWithValue("@ghichu", KHO_GHICHU.Text);
                int kqLayChungtu8 = CmdClose.ExecuteNonQuery();

                Transaction.Commit();
                // The form closes only after the commit; on an exception it stays open with the
                // entered values still in place.
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result2 = MessageBox.Show(ex.Message, clsstringtiengviet.msgErr);
                Transaction?.Rollback();
            }
            finally
            {
                if (ConnClose.State == ConnectionState.Open)
                {
                    ConnClose.Close();
                    CmdClose.Dispose();
                }
            }
        }


        //------------sqlcommand insert vao ket noi 2.
        private void insertedit2()
        {
            // The second connection comes from KetNoi2, built from the same settings object. The
            // same three values are inserted there, and the form is not changed.
            Connsave = clsGetEdit.KetNoi2(clsKetNoi);
            SqlTransaction Transaction = null;
            try
            {
                Connsave.Open();
                Transaction = Connsave.BeginTransaction();
                string kesql = "";

                String STRINSERT = "insert into loaithucdon ("
                        + " maloaithucdon"
                        + ",  tenloaithucdon "
                        + ",  ghichu "
                       + " ) VALUES (" +
                       " @maloaithucdon," +
                          "  @tenloaithucdon," +
                        "  @ghichu" +
                       " )";

                kesql = STRINSERT;

                Cmdsave = new SqlCommand(kesql, Connsave, Transaction);
                Cmdsave.Parameters.AddWithValue("@maloaithucdon", LABEL_GHI_ID.Text);
                Cmdsave.Parameters.AddWithValue("@tenloaithucdon", KHO_TEN.Text);
                Cmdsave.Parameters.AddWithValue("@ghichu", KHO_GHICHU.Text);
                int kqLayChungtu8 = Cmdsave.ExecuteNonQuery();

                Transaction.Commit();
            }
            catch (Exception ex)
            {
                // The error is shown and then swallowed, so the caller goes on to the main insert
                // whatever happens here.
                System.Windows.Forms.DialogResult result2 = MessageBox.Show(ex.Message, clsstringtiengviet.msgErr);
                Transaction?.Rollback();
            }
            finally
            {
                if (Connsave.State == ConnectionState.Open)
                {
                    Connsave.Close();
                    Cmdsave.Dispose();
                }
            }


        }

        private void updateedit2()
        {
            // This does the same insert on the KetNoi2 connection as insertedit2, but through its
            // own fields; it is used by the save-and-close path.
            ConnsaveClose = clsGetEdit.KetNoi2(clsKetNoi);
            SqlTransaction Transaction = null;
            try
            {
                ConnsaveClose.Open();
                Transaction = ConnsaveClose.BeginTransaction();
                string kesql = "";

                String STRINSERT = "insert into loaithucdon ("
                        + " maloaithucdon"
                        + ",  tenloaithucdon "
                        + ",  ghichu "
                       + " ) VALUES (" +
                       " @maloaithucdon," +
                          "  @tenloaithucdon," +
                        "  @ghichu" +
                       " )";
                kesql = STRINSERT;

                CmdsaveClose = new SqlCommand(kesql, ConnsaveClose, Transaction);
                CmdsaveClose.Parameters.AddWithValue("@maloaithucdon", LABEL_GHI_ID.Text);
                CmdsaveClose.Parameters.AddWithValue("@tenloaithucdon", KHO_TEN.Text);
                CmdsaveClose.Parameters.AddWithValue("@ghichu", KHO_GHICHU.Text);
                int kqLayChungtu8 = CmdsaveClose.ExecuteNonQuery();

                Transaction.Commit();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result2 = MessageBox.Show(ex.Message, clsstringtiengviet.msgErr);
                Transaction?.Rollback();
            }
            finally
            {
                if (ConnsaveClose.State == ConnectionState.Open)
                {
                    ConnsaveClose.Close();
                    CmdsaveClose.Dispose();
                }
            }
        }
        //----------------------------------luu va them moi.
        private void KHO_BUTTON18_Click(object sender, EventArgs e)
        {
            string text = KT_RULE();
            // Any text other than the "ko loi" marker means validation failed, and the message is
            // shown before returning with no database work done.
            bool r = (text.Contains("ko loi") == true);
            if (r == false)
            {
                System.Windows.Forms.DialogResult result2 = MessageBox.Show(clsstringtiengviet.msgErrwindow + text, clsstringtiengviet.msgErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //------------------
            if (timkiemId_kiemtra_datrong.Check_rong(clsKetNoi) == false || timkiemId_kiemtra_trung.kt(clsKetNoi) == true)
            {
                // This branch is taken when Check_rong returns false or kt returns true, and only
                // the main connection gets the row.
                insert();
            }
            else
            {
                // The second connection is written first and the main one second. Because each has
                // its own transaction and errors are swallowed, the row can end up in only one of
                // the two databases.
                insertedit2();
                insert();
            }

        }
        //----------------------------------luu va dong.
        private void KHO_BUTTON01_Click(object sender, EventArgs e)
        {
            string text = KT_RULE();
            bool r = (text.Contains("ko loi") == true);
            if (r == false)
            {
                System.Windows.Forms.DialogResult result2 = MessageBox.Show(clsstringtiengviet.msgErrwindow + text, clsstringtiengviet.msgErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //------------------
            if (timkiemId_kiemtra_datrong.Check_rong(clsKetNoi) == false || timkiemId_kiemtra_trung.kt(clsKetNoi) == true)
            {
                // This matches the save-and-new logic, except that updateeditclose closes the form
                // on success.
                updateeditclose();
            }
            else
            {
                // updateedit2 runs before updateeditclose so the second write finishes before the
                // form can close.
                updateedit2();
                updateeditclose();
            }
        }
    }
}
