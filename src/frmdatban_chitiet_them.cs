/*
 * Adds dishes to the detail rows of one reservation, identified by madatban, in table DM_CTBAN_T,
 * and lets the user edit or delete those rows in the grid. The dish is picked in
 * frmthucdon_timkiem, which hands its values back through GetMonAn; setting the code box then
 * makes dem_tong pull the hidden tax and service values from SP_MONAN. Enter in the quantity box
 * or the add button runs KiemTra, then luudulieu, which inserts a row, reloads the grid through
 * taodulieu and clears the inputs. Editing a quantity cell recomputes that row's amounts and
 * writes them back with an UPDATE.
 */
using CauHinhSerVer_version2;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmdatban_chitiet_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared database helper: it supplies the connection for inserts, runs the grid query
        /// (laybang) and the update and delete statements (ThucHien), and logs errors (GhiLoi).
        /// </summary>
        private ConnectionSettings mh = new ConnectionSettings();
        /// <summary>
        /// Set by the caller before the form loads, because the Load handler already filters the
        /// grid by it.
        /// </summary>
        public string madatban;
        private SqlConnection con;
        private SqlCommand sm;
        public frmdatban_chitiet_them()
        {
            InitializeComponent();
        }

        private void frmdatban_chitiet_them_Load(object e, EventArgs s)
        {
            // Focus goes to the dish name box first, since F1 there opens the dish search.
            bool scb = txttenmonan.Focus();
            taodulieu();
        }

        /// <summary>
        /// Checks only for empty text. Because Xoa resets price and quantity to "0", in practice
        /// only the name check fires, and a quantity of 0 passes. Returns the text "ok" when
        /// nothing is missing; callers compare against that text.
        /// </summary>
        private string KiemTra()
        {
            string scv = "";
            if ((txttenmonan.Text ?? "") == "")
            {
                scv = (scv ?? "") + " - Phải nhấn nút F1 để chọn tên món ăn!" + "\r\n";
            }

            if ((txtdongia.Text ?? "") == "")
            {
                scv = (scv ?? "") + " - Đơn giá món ăn không hợp lệ!" + "\r\n";
            }

            if ((txtsoluong.Text ?? "") == "")
            {
                scv = (scv ?? "") + " - Số lượng món ăn không hợp lệ!" + "\r\n";
            }

            if (scv.Length > 0)
            {
                return scv;
            }
            else
            {
                return "ok";
            }
        }

        private void txtsoluong_KeyPress(object e, KeyPressEventArgs s)
        {
            // Allows digits, control keys and a single '.': "12.5" is accepted, but a second '.'
            // shows the message and is dropped.
            char scw = '.';
            if (!(char.IsDigit(s.KeyChar) || char.IsControl(s.KeyChar)))
            {
                if (s.KeyChar == scw && txtsoluong.Text.IndexOf(scw.ToString()) == -1)
                {
                    return;
                }
                DialogResult sdn = MessageBox.Show("Số lượng này đã có trong danh sách!", "Xác nhận thêm", MessageBoxButtons.OK);
                // Marking the key handled keeps the rejected character out of the box.
                s.Handled = true;
            }
        }

        /// <summary>
        /// Reloads the grid with all detail rows of the current reservation. The inner join with
        /// SP_MONAN adds the name and unit, so a row whose MA has no dish in SP_MONAN is not shown.
        /// </summary>
        private void taodulieu()
        {
            try
            {
                DataTable scr;
                string sde = "Select a.MA, b.TENMON, b.DVT, a.DONGIA, a.SOLUONG, a.CHECKTHUE,";
                sde = (sde ?? "") + " a.VAT, a.TINHVAT, a.PHANTRAM_PV, a.TINH_PV, a.THANHTIEN_PV, a.TONGTIEN, a.GIAM";
                sde = (sde ?? "") + " From DM_CTBAN_T a";
                sde = (sde ?? "") + " INNER JOIN SP_MONAN b ON a.MA = b.MA";
                // Single quotes in madatban are doubled so they stay inside the SQL string
                // literal.
                sde = string.Concat(sde, " WHERE a.MADATBAN='", (madatban ?? "").Replace("'", "''"), "'");
                scr = mh.laybang(sde);
                dataGridViewX1.DataSource = scr;
            }
            catch (Exception scs)
            {
                DialogResult sdm = MessageBox.Show(scs.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Resets the inputs after a save. Clearing txtmamonan fires lbltoan_TextChanged, whose
        /// empty check skips the dish lookup.
        /// </summary>
        private void Xoa()
        {
            txtmamonan.Text = "";
            txttenmonan.Text = "";
            txtdongia.Text = "0";
            txtvat.Text = "0";
            txttinh_vat.Text = "0";
            txtphantram_pv.Text = "0";
            txttinh_pv.Text = "0";
            txtthanhtien_pv.Text = "0";
            txtsoluong.Text = "0";
            txtdvtmonan.Text = "";
        }

        /// <summary>
        /// Inserts one detail row in a transaction. Any parse or database error is shown to the
        /// user and rolls the transaction back.
        /// </summary>
        private void luudulieu()
        {
            con = mh.KetNoiDataBase();
            SqlTransaction st = null;
            try
            {
                con.Open();
                st = con.BeginTransaction();
                double scw = Convert.ToDouble(txtdongia.Text);
                double scn = Convert.ToDouble(txtsoluong.Text);
                double sci = Convert.ToDouble(txtvat.Text);
                double scs = Convert.ToDouble(txttinh_vat.Text);
                double scv = Convert.ToDouble(txtphantram_pv.Text);
                double scz = Convert.ToDouble(txttinh_pv.Text);
                double sdi = Convert.ToDouble(txtthanhtien_pv.Text);
                double sdp = 0;
                // Each per-unit value is scaled by the quantity and rounded to a whole number.
                sdp += Math.Round(scn * scs, 0);
                double sdq = 0;
                sdq += Math.Round(scn * scz, 0);
                double sdr = 0;
                sdr += Math.Round(scw * scn, 0);
                double sds = 0;
                sds += Math.Round(scn * sdi, 0);
                double sdt = 0;
                // Example: price 50000, quantity 2, VAT 10 gives 100000 + 10000 = 110000, which is
                // stored as GIAM. TONGTIEN gets only the 100000.
                sdt += Math.Round(scn * scw + scn * scw * sci / 100, 0);
                string sdu = "INSERT INTO DM_CTBAN_T (MADATBAN,MA,SOLUONG,DONGIA,VAT,TINHVAT,PHANTRAM_PV,TINH_PV,TONGTIEN,THANHTIEN_PV,GIAM)";
                sdu = (sdu ?? "") + " VALUES (@MADATBAN,@MA,@SOLUONG,@DONGIA,@VAT,@TINHVAT,@PHANTRAM_PV,@TINH_PV,@TONGTIEN,@THANHTIEN_PV,@GIAM)";
                sm = new SqlCommand(sdu, con, st);
                sm.Parameters.AddWithValue("@MADATBAN", madatban.ToString());
                sm.Parameters.AddWithValue("@MA", txtmamonan.Text);
                sm.Parameters.AddWithValue("@SOLUONG", scn);
                sm.Parameters.AddWithValue("@DONGIA", scw);
                sm.Parameters.AddWithValue("@VAT", sci);
                sm.Parameters.AddWithValue("@TINHVAT", sdp);
                sm.Parameters.AddWithValue("@PHANTRAM_PV", scv);
                sm.Parameters.AddWithValue("@TINH_PV", sdq);
                sm.Parameters.AddWithValue("@TONGTIEN", sdr);
                sm.Parameters.AddWithValue("@THANHTIEN_PV", sds);
                sm.Parameters.AddWithValue("@GIAM", sdt);
                int sdv = sm.ExecuteNonQuery();
                st.Commit();
                // The status label, the grid reload, the input reset and the refocus run only
                // after a successful commit.
                this.labelX6.Text = "(*) : Thêm trường chi bắt buộc";
                taodulieu();
                Xoa();
                bool sdw = txttenmonan.Focus();
            }
            catch (Exception sdl)
            {
                DialogResult sdo = MessageBox.Show(sdl.Message, "Thông báo");
                // st is still null if Open or BeginTransaction failed, so the null-conditional
                // call skips the rollback then.
                st?.Rollback();
            }
            finally
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                    if (sm != null)
                    {
                        sm.Dispose();
                    }
                }
            }
        }

        private void btmnext_Click(object e, EventArgs s)
        {
            string scv = KiemTra();
            if (scv != "ok")
            {
                DialogResult sdn = MessageBox.Show("Vui lòng kiểm tra lại:\r\n" + scv, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                luudulieu();
            }
        }

        /// <summary>
        /// Callback passed to the search form as a delegate. Setting the code box first triggers
        /// dem_tong, so the hidden tax fields are filled before the name, unit and price arrive.
        /// </summary>
        public void GetMonAn(string mama, string tenma, string dvtma, string giama)
        {
            txtmamonan.Text = mama;
            txttenmonan.Text = tenma;
            txtdvtmonan.Text = dvtma;
            txtdongia.Text = giama;
        }

        /// <summary>
        /// Clicking the read-only code box opens the search without a preset search text.
        /// </summary>
        private void txtmamonan_Click(object e, EventArgs s)
        {
            try
            {
                frmthucdon_timkiem dmthucdon = new frmthucdon_timkiem();
                dmthucdon.GetData = new frmthucdon_timkiem.GetString(GetMonAn);
                DialogResult sdr = dmthucdon.ShowDialog();
                // Focus moves on to the quantity box whatever the dialog returned.
                bool sds = txtsoluong.Focus();
            }
            catch (Exception sdv)
            {
                DialogResult sei = MessageBox.Show(sdv.Message, "Thông báo lỗi!");
            }
        }

        /// <summary>
        /// Enter in the quantity box saves, the same way the add button does.
        /// </summary>
        private void txtsoluong_KeyDown(object e, KeyEventArgs s)
        {
            string scv;
            if (s.KeyCode == Keys.Enter)
            {
                scv = KiemTra();
                if (scv != "ok")
                {
                    DialogResult sdn = MessageBox.Show("Vui lòng kiểm tra lại:\r\n" + scv, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    luudulieu();
                }
            }
        }

        private void frmdatban_chitiet_them_KeyDown(object e, KeyEventArgs s)
        {
            if (s.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Recomputes the edited row from quantity, price, TINHVAT and TINH_PV, then writes it back
        /// with an UPDATE. Errors are logged through GhiLoi, not shown.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object e, DataGridViewCellEventArgs s)
        {
            try
            {
                // Runs only once the cell has left edit mode, so the committed value is used.
                if (!dataGridViewX1.IsCurrentCellInEditMode)
                {
                    string scw = dataGridViewX1["MA", s.RowIndex].Value.ToString();
                    string scn = dataGridViewX1["CHECKTHUE", s.RowIndex].Value.ToString();
                    double sci = Convert.ToDouble(dataGridViewX1["SOLUONG", s.RowIndex].Value.ToString());
                    double scs = Convert.ToDouble(dataGridViewX1["DONGIA", s.RowIndex].Value.ToString());
                    double scv = Convert.ToDouble(dataGridViewX1["TINHVAT", s.RowIndex].Value.ToString());
                    double scz = Convert.ToDouble(dataGridViewX1["TINH_PV", s.RowIndex].Value.ToString());
                    dataGridViewX1.CurrentRow.Cells["PHANTRAM_PV"].Value = Math.Round(sci * scs * scv / 100, 0);
                    double sdp = Convert.ToDouble(dataGridViewX1["PHANTRAM_PV", s.RowIndex].Value.ToString());
                    // Example: quantity 2, price 50000, TINHVAT 10, TINH_PV 5 gives PHANTRAM_PV
                    // 10000, THANHTIEN_PV (100000 + 10000) × 5 / 100 = 5500, TONGTIEN 100000 and
                    // GIAM 115500.
                    dataGridViewX1.CurrentRow.Cells["THANHTIEN_PV"].Value = Math.Round((sci * scs + sdp) * scz / 100, 0);
                    double sdq = Convert.ToDouble(dataGridViewX1["THANHTIEN_PV", s.RowIndex].Value.ToString());
                    dataGridViewX1.CurrentRow.Cells["TONGTIEN"].Value = Math.Round(sci * scs, 0);
                    double sdr = Convert.ToDouble(dataGridViewX1["TONGTIEN", s.RowIndex].Value.ToString());
                    dataGridViewX1.CurrentRow.Cells["GIAM"].Value = Math.Round(sci * scs + (sdp + sdq), 0);
                    double sds = Convert.ToDouble(dataGridViewX1["GIAM", s.RowIndex].Value.ToString());
                    // THANHTIEN is the VAT-inclusive total: 110000 for the example above.
                    double scu = Math.Round(sci * scs + sci * scs * scv / 100, 0);
                    string scu2 = "UPDATE DM_CTBAN_T SET SOLUONG=" + sci.ToString() + ",CHECKTHUE='" + scn.Replace("'", "''") + "',PHANTRAM_PV=" + sdp.ToString();
                    scu2 = scu2 + ",THANHTIEN_PV=" + sdq.ToString() + ",TONGTIEN=" + sdr.ToString();
                    scu2 = scu2 + ",GIAM=" + sds.ToString() + ",THANHTIEN=" + scu.ToString() + " WHERE MA='" + scw.Replace("'", "''") + "'";
                    // The WHERE matches on MA and MADATBAN, so every row of this dish in the
                    // reservation gets the same values.
                    scu2 = scu2 + " AND MADATBAN='" + (madatban ?? "").Replace("'", "''") + "'";
                    mh.ThucHien(scu2);
                    // Reloading replaces the locally edited cells with what the database now
                    // holds.
                    taodulieu();
                }
            }
            catch (Exception sdv)
            {
                mh.GhiLoi(sdv.Message, Convert.ToString(sdv.TargetSite));
            }
        }

        private void dataGridViewX1_KeyDown(object e, KeyEventArgs s)
        {
            DialogResult sex;
            string scw, scx;
            if (s.KeyCode == Keys.Delete)
            {
                // Deletion asks for confirmation first; Cancel leaves the row untouched.
                sex = MessageBox.Show("Bạn co muốn xóa món ăn này không?", "Xác nhận xóa", MessageBoxButtons.OKCancel);
                if (sex == DialogResult.OK)
                {
                    try
                    {
                        // With an empty grid there is no current cell to read a code from, so the
                        // else message is shown instead.
                        if (dataGridViewX1.RowCount > 0)
                        {
                            scw = dataGridViewX1.Rows[dataGridViewX1.CurrentCell.RowIndex].Cells["MA"].Value.ToString();
                            // Deletes by dish code and reservation, which removes every row of
                            // that dish in the reservation.
                            scx = string.Concat("DELETE FROM DM_CTBAN_T WHERE MA='", scw.Replace("'", "''"), "' AND MADATBAN='", (madatban ?? "").Replace("'", "''"), "'");
                            mh.ThucHien(scx);
                            taodulieu();
                        }
                        else
                        {
                            DialogResult scy = MessageBox.Show("Bạn không thể xóa dữ liệu mặc định");
                        }
                    }
                    catch (Exception sdr)
                    {
                        DialogResult sds = MessageBox.Show(sdr.ToString());
                    }
                }
            }
        }

        private void txttenmonan_KeyDown(object e, KeyEventArgs s)
        {
            frmthucdon_timkiem dmthucdon;
            // F1 opens the search only when some name text has been typed; that text is used as
            // the search term.
            if (txttenmonan.Text.Length >= 1)
            {
                if (s.KeyCode == Keys.F1)
                {
                    try
                    {
                        dmthucdon = new frmthucdon_timkiem();
                        dmthucdon.txttimten.Text = txttenmonan.Text;
                        dmthucdon.GetData = new frmthucdon_timkiem.GetString(GetMonAn);
                        DialogResult sdr = dmthucdon.ShowDialog();
                        bool sds = txtsoluong.Focus();
                        // Quantity is reset to "0" after each pick so the previous quantity is not
                        // carried over.
                        txtsoluong.Text = "0";
                    }
                    catch (Exception sdv)
                    {
                        DialogResult sei = MessageBox.Show(sdv.Message, "Thông báo lỗi!");
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected dish's VAT and service values from SP_MONAN into the hidden boxes
        /// that luudulieu reads. If no dish has the code, all five are set to "0", so the save
        /// still parses numbers.
        /// </summary>
        private void dem_tong()
        {
            try
            {
                string sdw = string.Concat("SELECT VAT, TINHVAT, PHANTRAM_PV, TINH_PV, THANHTIEN_PV FROM SP_MONAN WHERE MA = N'", txtmamonan.Text.Replace("'", "''"), "'");
                DataTable sdx = mh.laybang(sdw);
                if (sdx.Rows.Count > 0)
                {
                    txtvat.Text = sdx.Rows[0]["VAT"].ToString();
                    txttinh_vat.Text = sdx.Rows[0]["TINHVAT"].ToString();
                    txtphantram_pv.Text = sdx.Rows[0]["PHANTRAM_PV"].ToString();
                    txttinh_pv.Text = sdx.Rows[0]["TINH_PV"].ToString();
                    txtthanhtien_pv.Text = sdx.Rows[0]["THANHTIEN_PV"].ToString();
                }
                else
                {
                    txtvat.Text = "0";
                    txttinh_vat.Text = "0";
                    txtphantram_pv.Text = "0";
                    txttinh_pv.Text = "0";
                    txtthanhtien_pv.Text = "0";
                }
            }
            catch (Exception scm)
            {
                mh.GhiLoi(scm.Message, Convert.ToString(scm.TargetSite));
            }
        }

        private void lbltoan_TextChanged(object e, EventArgs s)
        {
            // Skips the lookup when the code is cleared, for example by Xoa.
            if (!string.IsNullOrEmpty(txtmamonan.Text))
            {
                dem_tong();
            }
        }
    }
}
