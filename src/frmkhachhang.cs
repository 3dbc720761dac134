/*
 * Lists customer records that belong to an employee code, narrows them by name or address, and
 * offers add, edit and delete actions that depend on the user's rights. Picking an employee
 * through the search form writes txtmanhanvien, whose TextChanged handler reloads the grid through
 * HienThi. Every query goes through DocBang and filters on DMTT = '0', and deletion only sets DMTT
 * to '1', so deleted rows disappear on the next reload. The fields sql and dt are shared and
 * overwritten by each query method. On Load, phanquyen runs before the first HienThi.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using CauHinhSerVer_version2;
using PellaLio;

namespace PellaLio.Admin
{
    public partial class frmkhachhang : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Passed to the add form and to every audit log entry after add, edit or delete.
        /// </summary>
        public string TAIKHOAN;
        /// <summary>
        /// IDNV and ID_CHUCNANG are read by phanquyen during Load, so they must be assigned before
        /// the form is shown for any rights to be found; a null value is sent to SQL as DBNull.
        /// </summary>
        public string IDNV;
        public string ID_CHUCNANG;

        /// <summary>
        /// Connection and command fields used only by xoadulieu; cnn1 and cmd1 play the same role
        /// for xoadulieuphu on the secondary server.
        /// </summary>
        SqlConnection cnn;
        SqlCommand cmd;
        SqlConnection cnn1;
        SqlCommand cmd1;
        string sql;
        ConnectionSettings clsKetNoi = new ConnectionSettings();
        DataTable dt;

        public frmkhachhang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs one parameterised query and returns its rows as a new table; the connection and
        /// command are disposed when it returns. SqlDataAdapter.Fill opens the connection itself if
        /// it is closed, so callers need not open it.
        /// </summary>
        private DataTable DocBang(string cauLenh, params SqlParameter[] thamSo)
        {
            using (SqlConnection ketNoi = Class.KetNoi(clsKetNoi))
            using (SqlCommand lenh = new SqlCommand(cauLenh, ketNoi))
            {
                lenh.Parameters.AddRange(thamSo);
                DataTable bang = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(lenh))
                {
                    da.Fill(bang);
                }
                return bang;
            }
        }

        void HienThi()
        {
            try
            {
                // With no employee code the method does nothing, so the grid keeps whatever it
                // showed before.
                if (txtmanhanvien.Text != "")
                {
                    // Builds on the shared base query in Class.ueda, keeping only rows with DMTT =
                    // '0' (rows not soft-deleted) whose IDKH equals the employee code text.
                    sql = Class.ueda;
                    sql = sql + "and DMTT=N'0' ";
                    sql = sql + "AND IDKH=@IDKH";
                    dt = DocBang(sql, new SqlParameter("@IDKH", SqlDbType.NVarChar) { Value = txtmanhanvien.Text });
                    if (dt.Rows.Count > 0)
                    {
                        Class.loaddanhsach(dgvthongtinkhachhang, dt);
                        Class.autonumber(Class.getcolum(dgvthongtinkhachhang, "STT"), dgvthongtinkhachhang.RowCount == 1);
                    }
                    else
                    {
                        // An empty result clears the grid by loading null instead of leaving stale
                        // rows.
                        Class.loaddanhsach(dgvthongtinkhachhang, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a connection error, is reported in a message box and not
                // rethrown.
                DialogResult Show_Error = MessageBox.Show(Class.CatchException(ex), Language.Language.thongbaoloi);
            }
        }

        /// <summary>
        /// Only the first matching row is read, and its QUYEN text is split on '|'; for example
        /// "them|xoa" enables add and delete while edit stays disabled as set in the designer.
        /// Buttons are only ever enabled here, never disabled, and exceptions are not caught, so
        /// they reach the Load handler.
        /// </summary>
        void phanquyen()//check nếu có quyền thêm, sửa, xóa đưa vào datatable sau đó check datatable để thêm sửa xóa
        {
            string[] sTemp;
            sql = Class.ueda + "and ID_CHUCNANG=@ID_CHUCNANG and IDNV=@IDNV and MACN='0'";
            dt = DocBang(sql,
                new SqlParameter("@ID_CHUCNANG", (object)ID_CHUCNANG ?? DBNull.Value),
                new SqlParameter("@IDNV", (object)IDNV ?? DBNull.Value));
            if (dt.Rows.Count > 0)
            {
                sTemp = Class.NewIfNull(dt.Rows[0]["QUYEN"]).Split(new char[] { '|' });
                foreach (var item in sTemp)
                {
                    if (item == "sua")
                        btn_sua.Enabled = true;
                    if (item == "them")
                        btn_them.Enabled = true;
                    if (item == "xoa")
                        btn_xoa.Enabled = true;
                }
            }
        }
        private void frmkhachhang_Load(object sender, EventArgs e)
        {
            // Rights are applied before the first listing so the buttons are set when the grid
            // appears.
            phanquyen();
            HienThi();
        }

        void timkiemten()
        {
            try
            {
                if (txtmanhanvien.Text != "")
                {
                    sql = Class.ueda;
                    sql = sql + "and DMTT=N'0' and IDKH=IDKH ";
                    string sqlGoc = sql;
                    // Matches the name exactly after mapping a null TENDHV to an empty string; a
                    // partial name finds nothing and clears the grid.
                    sql = sqlGoc + "AND IDKH=@IDKH AND ISNULL(TENDHV,'')=@TENDHV";
                    dt = DocBang(sql,
                        new SqlParameter("@IDKH", SqlDbType.NVarChar) { Value = txtmanhanvien.Text },
                        new SqlParameter("@TENDHV", SqlDbType.NVarChar) { Value = txttenkhachhang.Text });
                    if (dt.Rows.Count > 0)
                    {
                        Class.loaddanhsach(dgvthongtinkhachhang, dt);
                        Class.autonumber(Class.getcolum(dgvthongtinkhachhang, "STT"), dgvthongtinkhachhang.RowCount == 1);
                    }
                    else
                    {
                        Class.loaddanhsach(dgvthongtinkhachhang, null);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult Show_Error = MessageBox.Show(Class.CatchException(ex), Language.Language.thongbaoloi);
            }
        }

        void timkiemdiachi()
        {
            try
            {
                if (txtmanhanvien.Text != "")
                {
                    sql = Class.ueda;
                    sql = sql + "and DMTT=N'0' ";
                    string sqlGoc = sql;
                    // The address must match DIACHI exactly, with no null mapping, so rows whose
                    // address is null never match.
                    sql = sqlGoc + "AND IDKH=@IDKH AND DIACHI=@DIACHI";
                    dt = DocBang(sql,
                        new SqlParameter("@IDKH", SqlDbType.NVarChar) { Value = txtmanhanvien.Text },
                        new SqlParameter("@DIACHI", SqlDbType.NVarChar) { Value = txtdiachikhachhang.Text });
                    if (dt.Rows.Count > 0)
                    {
                        Class.loaddanhsach(dgvthongtinkhachhang, dt);
                        Class.autonumber(Class.getcolum(dgvthongtinkhachhang, "STT"), dgvthongtinkhachhang.RowCount == 1);
                    }
                    else
                    {
                        Class.loaddanhsach(dgvthongtinkhachhang, null);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult Show_Error = MessageBox.Show(Class.CatchException(ex), Language.Language.thongbaoloi);
            }
        }

        private void txttenkhachhang_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box returns early, so the grid keeps the last search result until Làm
            // mới or a new code reloads it.
            if (txttenkhachhang.Text.Length == 0) return;
            // Ticking the box first means the check below is always true, so each keystroke runs a
            // new name query.
            chktentimkiem.Checked = true;
            if (chktentimkiem.Checked == true)
            {
                timkiemten();
            }
        }

        private void txtdiachikhachhang_TextChanged(object sender, EventArgs e)
        {
            if (txtdiachikhachhang.Text.Length == 0) return;
            // Same pattern as the name box: each non-empty edit ticks the address option and runs
            // an exact-address query.
            chkdiachitimkiem.Checked = true;
            if (chkdiachitimkiem.Checked == true)
            {
                timkiemdiachi();
            }
        }

        private void lkb_lamlai_Click(object sender, EventArgs e)
        {
            // Reloads the full list for the current employee code; the search boxes and check
            // boxes are left as they are.
            HienThi();
        }

        void xoadulieu()
        {
            cnn = Class.KetNoi(clsKetNoi);
            Class.OpenConnection(cnn);
            SqlTransaction transaction = Class.Transaction(cnn);
            int the = 0;
            while (the < Class.tongdong(dgvthongtinkhachhang))
            {
                try
                {
                    // A soft delete: DMTT becomes '1', which every listing query filters out.
                    sql = "UPDATE dbo.TTKH SET DMTT=N'1' WHERE IDKH=@IDKH";
                    cmd = Class.NewSqlCommand(sql, cnn, transaction);
                    cmd.Parameters.Add("@IDKH", SqlDbType.NVarChar).Value = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, the, "IDKH"));
                    Class.ExecuteNonquery(cmd);
                    // Attempt to commit the transaction.
                    Class.Committransaction(transaction);
                    // A success message is shown for each row that reaches this point.
                    DialogResult thongbao = MessageBox.Show(Language.Language.taitaikhoanthanhcong);
                }
                catch (System.Exception ex)
                {
                    DialogResult hai = MessageBox.Show(Class.CatchException(ex), Language.Language.thongbaoloi);
                    Class.Rollbacktransaction(transaction);
                }
                finally
                {
                    if ((cnn.State == ConnectionState.Open))
                    {
                        Class.CloseConnection(cnn);
                        Class.Remove(cmd);
                    }
                }
                the += 1;
            }
        }

        void xoadulieuphu()
        {
            // Same soft delete as xoadulieu but against the secondary server from
            // Class.KetNoiMayChuPhu, and without a success message.
            cnn1 = Class.KetNoiMayChuPhu(clsKetNoi);
            Class.OpenConnection(cnn1);
            SqlTransaction transaction = Class.Transaction(cnn1);
            int the = 0;
            while (the < Class.tongdong(dgvthongtinkhachhang))
            {
                try
                {
                    sql = "UPDATE dbo.TTKH SET DMTT=N'1' WHERE IDKH=@IDKH";
                    cmd1 = Class.NewSqlCommand(sql, cnn1, transaction);
                    cmd1.Parameters.Add("@IDKH", SqlDbType.NVarChar).Value = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, the, "IDKH"));
                    Class.ExecuteNonquery(cmd1);
                    Class.Committransaction(transaction);
                }
                catch (System.Exception ex)
                {
                    DialogResult hai = MessageBox.Show(Class.CatchException(ex), Language.Language.thongbaoloi);
                    Class.Rollbacktransaction(transaction);
                }
                finally
                {
                    if ((cnn1.State == ConnectionState.Open))
                    {
                        Class.CloseConnection(cnn1);
                        Class.Remove(cmd1);
                    }
                }
                the += 1;
            }
        }

        private void dgvthongtinkhachhang_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the HANGKH value of the selected row as stars; an empty grid skips the
                // update.
                int index = Class.dongdangchon(dgvthongtinkhachhang);
                if (Class.tongdong(dgvthongtinkhachhang) > 0)
                {
                    // Any conversion failure is swallowed, leaving the previously shown rating in
                    // place.
                    ratingStarKH.Rating = Convert.ToInt32(Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "HANGKH")));
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvthongtinkhachhang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Callback given to the employee search form; writing txtmanhanvien.Text fires its
        /// TextChanged handler, which reloads the grid for that code.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            txtmanhanvien.Text = manv;
            txttennhanvien.Text = tennv;
        }

        private void txttennhanvien_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // The picker is opened non-modally, so this handler returns at once and the grid
                // updates later when GetValue is called.
                frmtimnhanvien_baolanh thongtinkh = new frmtimnhanvien_baolanh();
                thongtinkh.GetData = new frmtimnhanvien_baolanh.GetString(GetValue);
                thongtinkh.Show();
            }
            catch (Exception ex)
            {
                DialogResult Show_Error = MessageBox.Show(Class.CatchException(ex), "Lotus Desk");
            }
        }

        private void txtmanhanvien_TextChanged(object sender, EventArgs e)
        {
            // Each change to the code runs HienThi, which ignores an empty code.
            HienThi();
        }

        private void btn_them_Click(object sender, EventArgs e)
        {
            // The log entry and the reload follow the modal dialog whatever button closed it.
            frmkhachhang_them them = new frmkhachhang_them();
            them.TAIKHOAN_them = Class.NewIfNull(TAIKHOAN);
            DialogResult Show_them = them.ShowDialog();
            Class.ghilog(clsKetNoi, Class.NewIfNull(TAIKHOAN), Language.Language.ThemMoiKhachHang, Language.Language.formmoi);
            HienThi();
        }

        private void btn_sua_Click(object sender, EventArgs e)
        {
            frmkhachhang_sua sua = new frmkhachhang_sua();
            try
            {
                int index = Class.dongdangchon(dgvthongtinkhachhang);
                int tongDong = Class.tongdong(dgvthongtinkhachhang);
                string KT_TT1;

                // With an empty grid the edit form still opens, just with blank fields.
                if (tongDong > 0)
                {
                    sua.txtmakh.Text = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "IDKH"));
                    sua.txttenkh.Text = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "TENDHV"));
                    KT_TT1 = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "GIOITINH"));
                    // The gender cell is compared with the value the edit form saves for a man;
                    // only an exact match ticks chk_nam.
                    if (KT_TT1 == Support.ResourceStrings.ReadString(14131))
                    {
                        sua.chk_nam.Checked = true;
                    }
                    else
                    {
                        sua.chk_nam.Checked = false;
                    }
                    sua.txtdiachikh.Text = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "DIACHI"));
                    sua.txtsodienthoai.Text = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "DT"));
                    sua.txtnghenghiep.Text = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "NGHENGHIEP"));
                    sua.txtluong.Text = Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "LUONG"));
                    // A HANGKH value that cannot be converted throws here, and the catch below
                    // shows the error without opening the edit form.
                    sua.ratingStar1.Rating = Convert.ToInt32(Class.NewIfNull(Class.Cell(dgvthongtinkhachhang, index, "HANGKH")));
                }

                // After the modal edit form closes, the action is logged and the grid is reloaded
                // so saved changes show.
                DialogResult Show_sua = sua.ShowDialog();
                Class.ghilog(clsKetNoi, Class.NewIfNull(TAIKHOAN), Language.Language.SuaChuaThongTinKhachHang, Language.Language.formchitiet);
                HienThi();

            }
            catch (Exception ex)
            {
                DialogResult Show_Error = MessageBox.Show(Class.CatchException(ex), Language.Language.thongbaoloi);
            }
        }

        private void btn_xoa_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty, and the user must confirm with Yes before
            // anything is changed.
            if (Class.tongdong(dgvthongtinkhachhang) > 0)
            {
                DialogResult result1 = MessageBox.Show(Language.Language.thongbaochdxoa, Language.Language.xoa, MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    // The secondary server is updated first, only when one is configured and
                    // KiemTraMayChuPhu succeeds; the primary server is updated in both branches.
                    if (Class.CoMayChuPhu(clsKetNoi) && Class.KiemTraMayChuPhu(clsKetNoi))
                    {
                        xoadulieuphu();
                        xoadulieu();
                    }
                    else
                    {
                        xoadulieu();
                    }
                    Class.ghilog(clsKetNoi, Class.NewIfNull(TAIKHOAN), Language.Language.XoaKhachHang, Language.Language.formchitiet);
                    // Reloading drops the rows just marked with DMTT = '1' from the grid.
                    HienThi();
                }
            }
        }
    }
}
