/*
 * Looks up rows of khtracongno_nv_error for a single day or a whole month, optionally limited to
 * one employee, and hands one chosen row back to whoever opened the form. The Xem button, or a
 * change of employee code, uses the two radio boxes to pick one of four query builders. Each
 * builder writes the same SELECT, adds its own date and employee filters, runs it through KNSQL
 * and binds the result to data_khc. The employee code arrives through GetValue from the picker
 * opened by double-clicking txtmanv. Double-clicking a grid row sends five of its cells through
 * LAYDL and closes the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmtim_khachhang_thunonhanvien : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Signature the opener supplies through LAYDL; btnlay_Click fills the five strings from
        /// grid cells 1, 2, 4, 5 and 7, in that order.
        /// </summary>
        public delegate void GetString(String chuoi1, String chuoi2, String chuoi3, String chuoi4, String chuoi5);
        /// <summary>
        /// If this is left null, a row double-click still closes the form but passes nothing back.
        /// </summary>
        public GetString LAYDL;
        /// <summary>
        /// Shared by all four loaders; getData_SQL runs the built text and returns a DataTable,
        /// whose row count then decides what the grid shows.
        /// </summary>
        CauHinhSerVer_version2.DatabaseConnection KNSQL = new CauHinhSerVer_version2.DatabaseConnection();
        public frmtim_khachhang_thunonhanvien()
        {
            InitializeComponent();
        }
        private void frmtim_khachhang_thunonhanvien_Load(object s, EventArgs e)
        {
            // dtp1 displays dd/MM/yyyy and is read for day, month and year; dtp2 displays MM/yyyy
            // and only its month and year are read. The designer checks neither radio box, so Xem
            // does nothing until the user chooses one.
            dtp1.Value = DateTime.Now;
            dtp2.Value = DateTime.Now;
        }
        void Load_Data_chuadutra()
        {
            try
            {
                string SQL;
                // STT numbers the result 1, 2, 3 and so on in id order, so the first row shown has
                // STT 1 whatever its id is.
                SQL = "SELECT  Row_Number() Over(Order by khtracongno_nv_error.id) as STT,";
                SQL += " khtracongno_nv_error.id as id , khtracongno_nv_error.makh as MAKH,penaltyStatus as tinhphat,";
                SQL += " khtracongno_nv_error.tenkh as TENKH, khtracongno_nv_error.manv as MANV,";
                SQL += " khtracongno_nv_error.tennv as TENNV,khtracongno_nv_error.sotien as SOTIEN,";
                SQL += " khtracongno_nv_error.ngay_di_tra as NGAY, khtracongno_nv_error.phuongxa as PHUONGXA, ";
                SQL += "frist_paid_date, paid_due_date, heso, extended_Payment_Date as hangchotra, demphat as day_penalty, ";
                SQL += " check_penalty, interestedAmount as sotienlai, paidAmount, paidPenalty as lanchua_phat, unpaidAmount, [type_loan_paid] ";
                SQL += ", asset.NVkyphieu as nv_taisan";
                SQL += " FROM khtracongno_nv_error left join  ";
                // The subquery reduces BaoHiem to one row per MaLD, taking MAX(NhanVien) when
                // several rows share a MaLD, so the left join cannot duplicate debt rows. Debts
                // with no match get a null nv_taisan.
                SQL += " (SELECT MaLD AS [MALD], MAX(NhanVien) as NVkyphieu FROM  BaoHiem GROUP BY MaLD ) " +
                    "asset on asset.MALD = khtracongno_nv_error.malh";
                // The N prefix makes the literal Unicode, so the Vietnamese text compares
                // correctly in SQL Server.
                SQL += " where TinhTrang =0 and tennh = N'Cầm đồ'";
                DataTable dt1;
                // Date parts are integers placed inside quotes, which SQL Server converts back to
                // numbers. A Day of 7 and a Month of 3 append day(ngay_di_tra) = '7' and
                // month(ngay_di_tra) = '3'. Because parts are compared rather than a range, the
                // time of day stored in ngay_di_tra does not matter.
                SQL += " and day(ngay_di_tra) = '" + dtp1.Value.Day + "' and month(ngay_di_tra) = '" + dtp1.Value.Month + "' and year(ngay_di_tra) = '" + dtp1.Value.Year + "'";
                dt1 = KNSQL.getData_SQL(SQL);
                if (dt1.Rows.Count > 0)
                {
                    data_khc.DataSource = dt1;
                }
                else
                {
                    // Setting null on an empty result clears the grid, columns included, so
                    // CurrentRow becomes null and a later double-click returns early.
                    data_khc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, running or binding only shows the message; the grid
                // keeps what it showed before.
                DialogResult dl = MessageBox.Show(ex.Message, "Khách hàng !");
            }
        }
        void Load_Data_daxacnhan()
        {
            try
            {
                string SQL;
                SQL = "SELECT  Row_Number() Over(Order by khtracongno_nv_error.id) as STT,";
                SQL += " khtracongno_nv_error.id as id , khtracongno_nv_error.makh as MAKH,penaltyStatus as tinhphat,";
                SQL += " khtracongno_nv_error.tenkh as TENKH, khtracongno_nv_error.manv as MANV,";
                SQL += " khtracongno_nv_error.tennv as TENNV,khtracongno_nv_error.sotien as SOTIEN,";
                SQL += " khtracongno_nv_error.ngay_di_tra as NGAY, khtracongno_nv_error.phuongxa as PHUONGXA, ";
                SQL += "frist_paid_date, paid_due_date, heso, extended_Payment_Date as hangchotra, demphat as day_penalty, ";
                SQL += " check_penalty, interestedAmount as sotienlai, paidAmount, paidPenalty as lanchua_phat, unpaidAmount, [type_loan_paid] ";
                SQL += ", asset.NVkyphieu as nv_taisan";
                SQL += " FROM khtracongno_nv_error left join  ";
                SQL += " (SELECT MaLD AS [MALD], MAX(NhanVien) as NVkyphieu FROM  BaoHiem GROUP BY MaLD ) " +
                    "asset on asset.MALD = khtracongno_nv_error.malh";
                SQL += " where TinhTrang =0 and tennh = N'Cầm đồ'";
                DataTable dt1;
                // Only month and year are compared, so every day of dtp2's month matches; the day
                // part of dtp2 plays no role.
                SQL += " and month(ngay_di_tra) = '" + dtp2.Value.Month + "' and year(ngay_di_tra) = '" + dtp2.Value.Year + "'";
                dt1 = KNSQL.getData_SQL(SQL);
                if (dt1.Rows.Count > 0)
                {
                    data_khc.DataSource = dt1;
                }
                else
                {
                    data_khc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, "Khách hàng !");
            }
        }
        void Load_Data_chuadutra_nv()
        {
            try
            {
                string SQL;
                SQL = "SELECT  Row_Number() Over(Order by khtracongno_nv_error.id) as STT,";
                SQL += " khtracongno_nv_error.id as id , khtracongno_nv_error.makh as MAKH,penaltyStatus as tinhphat,";
                SQL += " khtracongno_nv_error.tenkh as TENKH, khtracongno_nv_error.manv as MANV,";
                SQL += " khtracongno_nv_error.tennv as TENNV,khtracongno_nv_error.sotien as SOTIEN,";
                SQL += " khtracongno_nv_error.ngay_di_tra as NGAY, khtracongno_nv_error.phuongxa as PHUONGXA, ";
                SQL += "frist_paid_date, paid_due_date, heso, extended_Payment_Date as hangchotra, demphat as day_penalty, ";
                SQL += " check_penalty, interestedAmount as sotienlai, paidAmount, paidPenalty as lanchua_phat, unpaidAmount, [type_loan_paid] ";
                SQL += ", asset.NVkyphieu as nv_taisan";
                SQL += " FROM khtracongno_nv_error left join  ";
                SQL += " (SELECT MaLD AS [MALD], MAX(NhanVien) as NVkyphieu FROM  BaoHiem GROUP BY MaLD ) " +
                    "asset on asset.MALD = khtracongno_nv_error.malh";
                // Doubling each single quote keeps a code containing ab'c as the single literal
                // 'ab''c', so the quote does not end the string early.
                SQL += " where TinhTrang =0 and tennh = N'Cầm đồ' and manv = '" + txtmanv.Text.Replace("'", "''") + "'";
                DataTable dt1;
                SQL += " and day(ngay_di_tra) = '" + dtp1.Value.Day + "' and month(ngay_di_tra) = '" + dtp1.Value.Month + "' and year(ngay_di_tra) = '" + dtp1.Value.Year + "'";
                dt1 = KNSQL.getData_SQL(SQL);
                if (dt1.Rows.Count > 0)
                {
                    data_khc.DataSource = dt1;
                }
                else
                {
                    data_khc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, "Khách hàng !");
            }
        }
        void Load_Data_daxacnhan_nv()
        {
            try
            {
                string SQL;
                SQL = "SELECT  Row_Number() Over(Order by khtracongno_nv_error.id) as STT,";
                SQL += " khtracongno_nv_error.id as id , khtracongno_nv_error.makh as MAKH,penaltyStatus as tinhphat,";
                SQL += " khtracongno_nv_error.tenkh as TENKH, khtracongno_nv_error.manv as MANV,";
                SQL += " khtracongno_nv_error.tennv as TENNV,khtracongno_nv_error.sotien as SOTIEN,";
                SQL += " khtracongno_nv_error.ngay_di_tra as NGAY, khtracongno_nv_error.phuongxa as PHUONGXA, ";
                SQL += "frist_paid_date, paid_due_date, heso, extended_Payment_Date as hangchotra, demphat as day_penalty, ";
                SQL += " check_penalty, interestedAmount as sotienlai, paidAmount, paidPenalty as lanchua_phat, unpaidAmount, [type_loan_paid] ";
                SQL += ", asset.NVkyphieu as nv_taisan";
                SQL += " FROM khtracongno_nv_error left join  ";
                SQL += " (SELECT MaLD AS [MALD], MAX(NhanVien) as NVkyphieu FROM  BaoHiem GROUP BY MaLD ) " +
                    "asset on asset.MALD = khtracongno_nv_error.malh";
                // Same employee filter as Load_Data_chuadutra_nv, combined here with the
                // month-and-year test on dtp2.
                SQL += " where TinhTrang =0 and tennh = N'Cầm đồ' and manv = '" + txtmanv.Text.Replace("'", "''") + "'";
                DataTable dt1;
                SQL += " and month(ngay_di_tra) = '" + dtp2.Value.Month + "' and year(ngay_di_tra) = '" + dtp2.Value.Year + "'";
                dt1 = KNSQL.getData_SQL(SQL);
                if (dt1.Rows.Count > 0)
                {
                    data_khc.DataSource = dt1;
                }
                else
                {
                    data_khc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, "Khách hàng !");
            }
        }
        /// <summary>
        /// Passed as a callback to frmtimnhanvien_baolanh. Assigning txtmanv.Text raises
        /// txtmanv_TextChanged, so picking a different employee reloads the grid at once when a
        /// mode is checked.
        /// </summary>
        public void GetValue(String manv, String tennv, String bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
            txtbophan.Text = bophan;
        }
        private void btntimnv_Click(object s, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh f = new frmtimnhanvien_baolanh();
                // Wired before ShowDialog so the picker can call GetValue while it is open.
                f.GetData = new frmtimnhanvien_baolanh.GetString(GetValue);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, "Thông báo !");
            }
        }
        private void data_ped_RowPrePaint(object s, DataGridViewRowPrePaintEventArgs e)
        {
            // Runs for each row's paint and walks all rows every time. Rows whose cell at index 26
            // reads "warning" turn yellow and those reading "trehan" turn grey. Rows with any
            // other value keep whatever colour they already had, because nothing resets it.
            if (data_khc.RowCount >= 1)
            {
                for (int i = data_khc.Rows.Count - 2; i >= 0; i--)
                {
                    string CCa = Convert.ToString(data_khc.Rows[i].Cells[26].Value);
                    if (CCa == "warning")
                    {
                        data_khc.Rows[i].DefaultCellStyle.BackColor = ConnectSys.TMau.mau_mauvang();
                    }
                    else
                    {
                        if (CCa == "trehan")
                        {
                            data_khc.Rows[i].DefaultCellStyle.BackColor = ConnectSys.TMau.mau_xam();
                        }
                    }
                }
            }
        }
        private void btnlay_Click(object s, EventArgs e)
        {
            // Given the SELECT order, the caller (frmthuno_nhanvien.GetValue_tien: id, customer
            // code, name, phone, amount) receives id, MAKH, TENKH, MANV (the list has no phone)
            // and SOTIEN, whatever these variable names say. Reordering the SELECT list shifts
            // what the caller receives. With no row (a search that found none) nothing is picked.
            if (data_khc.CurrentRow == null)
            {
                return;
            }
            String ENDDATEKProted = Convert.ToString(data_khc.CurrentRow.Cells[1].Value);
            String CTIET = Convert.ToString(data_khc.CurrentRow.Cells[2].Value);
            String noidung = Convert.ToString(data_khc.CurrentRow.Cells[4].Value);
            String FROMDATE = Convert.ToString(data_khc.CurrentRow.Cells[5].Value);
            String NPROTECTBY = Convert.ToString(data_khc.CurrentRow.Cells[7].Value);
            if (LAYDL != null)
            {
                LAYDL(ENDDATEKProted, CTIET, noidung, FROMDATE, NPROTECTBY);
            }
            // The form closes whether or not LAYDL is set, so each opening serves at most one
            // pick.
            this.Close();
        }
        /// <summary>Narrows the day or month search to the chosen employee's debts.</summary>
        private void txtmanv_TextChanged(object s, EventArgs e)
        {
            // Unlike btn_xem_Click, this runs the employee-filtered query even when the code has
            // been cleared to empty, which then matches only rows whose manv is ''.
            if (cb_daxacnhan.Checked == true)
            {
                Load_Data_chuadutra_nv();
            }
            else if (cb_chuaxacnhan.Checked == true)
            {
                Load_Data_daxacnhan_nv();
            }
        }

        private void btn_xem_Click(object s, EventArgs e)
        {
            // "Theo ngày" (cb_daxacnhan) loads a single day from dtp1, and "Theo tháng"
            // (cb_chuaxacnhan) loads a whole month from dtp2, narrowed to the chosen employee when
            // there is one. If neither is checked, nothing reloads and the grid keeps its previous rows.
            if (cb_daxacnhan.Checked == true)
            {
                // An empty code means all employees; any other text, even spaces, selects the
                // filtered query.
                if (txtmanv.Text != "")
                {
                    Load_Data_chuadutra_nv();
                }
                else
                {
                    Load_Data_chuadutra();
                }
            }
            else
            {
                if (cb_chuaxacnhan.Checked == true)
                {
                    if (txtmanv.Text != "")
                    {
                        Load_Data_daxacnhan_nv();
                    }
                    else
                    {
                        Load_Data_daxacnhan();
                    }
                }
            }
        }
    }
}
