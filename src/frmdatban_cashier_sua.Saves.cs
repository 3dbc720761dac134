/*
 * Records the outcome of a table booking and the settlement of its bill for the cashier form.
 * SaveBooking builds a summary message from the form fields, stores it on the booking row and,
 * when start and end times are filled, clears the table's recorded times. SaveInvoice runs
 * BuildValidationMessage first, then passes the parsed amounts to a stored procedure and
 * optionally stamps the table and records a voucher. Both open a fresh connection into a form
 * field, do all writes in one transaction, and roll back and log on any exception. The toggle
 * handlers switch two amount boxes between a formatted display and an edit state, tracked by form
 * flags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PellaLio;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_sua : OfficeForm
    {
        /// <summary>
        /// Writes the booking summary inside a transaction on LegacyConnection, commits, sets the
        /// status label and calls LoadTimeLimit; on any exception it shows and logs the error and
        /// rolls back. The finally block closes the connection and disposes LegacyCommand.
        /// </summary>
        private void SaveBooking()
        {
            // The connection is kept in a form field, so the finally block below reaches it
            // through that field.
            LegacyConnection = ConnectionSettings.Connect();
            SqlTransaction trn = null;
            try
            {
                LegacyConnection.Open();
                trn = clsLenh.GetSQLTransaction(LegacyConnection);
                bool _ck;
                // _ck ends up true only when both the start box and the end box are empty; that
                // case takes the short path at the bottom, which skips the time calculation.
                _ck = customerBalanceBox.Text == "";
                if (_ck)
                {
                    _ck = endTimeBox.Text == "";
                }
                if (!_ck)
                {
                    double _sphutd = Convert.ToDouble(txtsophutquydinh.Text);
                    double _sphutt = 0;
                    DateTime dt_gionhan;
                    DateTime dt_tragoi;
                    dt_gionhan = Convert.ToDateTime(customerBalanceBox.Text);
                    dt_tragoi = Convert.ToDateTime(endTimeBox.Text);
                    double tpht = _sphutt;
                    System.TimeSpan ts_p;
                    // Minutes used are the TimeSpan that clsdate.ktgio returns for the end and
                    // start times, rounded to whole minutes. Math.Round uses banker's rounding, so
                    // 74.6 becomes 75 and 74.5 becomes 74.
                    ts_p = clsdate.ktgio(dt_tragoi, dt_gionhan);
                    _sphutt = tpht + Math.Round(ts_p.TotalMinutes, 0);
                    // With 60 allotted minutes and 75 used, _ck is false and the first branch
                    // runs. With 45 used, the else branch runs.
                    _ck = _sphutt < _sphutd;
                    if (!_ck)
                    {

                        string gioi = "";
                        #region nd gui
                        // The summary is plain concatenation of box texts, in this order, with the
                        // used minutes formatted by xulytext.chuyenkieustring. The result is
                        // stored as one string, so any change to the wording changes what is saved
                        // on the booking.
                        gioi = " Bàn số: " + txtmakh.Text;
                        gioi += " , Mã NV: " + txtnhanvien_cs.Text;
                        gioi += " , Số phút rảnh: " + xulytext.chuyenkieustring(_sphutt) + ".";
                        gioi += "Chúc mừng bạn tham giami. Trân Thành!" + pointsBox.Text;
                        gioi += "Biên lai: " + bookingTimeBox.Text;
                        gioi += " , số khách: " + txtsonguoi.Text + ".";
                        gioi += " , Giờ sử dụng: " + dt_gionhan.ToString("HH:mm");
                        gioi += " , Bàn: " + bookingCodeBox.Text;
                        string strsql_tg;
                        strsql_tg = "update tb_datban set nd_gui_ketqua=@nd_gui_ketqua ";
                        strsql_tg += " where madatban = @madatban";
                        // The update and every later command share the same connection and
                        // transaction, so a failure in either statement undoes both.
                        LegacyCommand = clsLenh.GetSQLCommand(strsql_tg, LegacyConnection, trn);
                        LegacyCommand.Parameters.AddWithValue("@nd_gui_ketqua", gioi);
                        LegacyCommand.Parameters.AddWithValue("@madatban", txtmadatban.Text);
                        int p_kq_s = LegacyCommand.ExecuteNonQuery();
                        #endregion
                        string strsql_dt;
                        // Clearing the entry and exit times on the table row keyed by
                        // bookingCodeBox is part of the same unit of work as saving the summary.
                        strsql_dt = "update tbdmbanan set thoigianvao=NULL, thoigianra=NULL ";
                        strsql_dt += " where MaBanAn_GPH = @MaBanAn";
                        LegacyCommand = clsLenh.GetSQLCommand(strsql_dt, LegacyConnection, trn);
                        LegacyCommand.Parameters.AddWithValue("@MaBanAn", bookingCodeBox.Text);
                        int p_ch = LegacyCommand.ExecuteNonQuery();
                        // The commit happens before the label and LoadTimeLimit run. A failure
                        // after this point still reaches the catch block, but the database writes
                        // are already committed.
                        clsKetNoiSql.MG_CommitTransaction(trn);
                        LabelTotals.Text = "Thành công";
                        LoadTimeLimit();
                    }
                    else
                    {
                        // This branch is reached only when used minutes are below the allotment,
                        // so this test is always false and the block below always runs. It matches
                        // the first branch except for the wording of the last label.
                        _ck = _sphutt >= _sphutd;
                        if (!_ck)
                        {

                            string gioi = "";
                            #region nd gui
                            gioi = " Bàn số: " + txtmakh.Text;
                            gioi += " , Mã NV: " + txtnhanvien_cs.Text;
                            gioi += " , Số phút rảnh: " + xulytext.chuyenkieustring(_sphutt) + ".";
                            gioi += "Chúc mừng bạn tham giami. Trân Thành!" + pointsBox.Text;
                            gioi += "Biên lai: " + bookingTimeBox.Text;
                            gioi += " , số khách: " + txtsonguoi.Text + ".";
                            gioi += " , Giờ sử dụng: " + dt_gionhan.ToString("HH:mm");
                            gioi += " , Bàn số: " + bookingCodeBox.Text;

                            string strsql_tg;
                            strsql_tg = "update tb_datban set nd_gui_ketqua=@nd_gui_ketqua ";
                            strsql_tg += " where madatban = @madatban";
                            LegacyCommand = clsLenh.GetSQLCommand(strsql_tg, LegacyConnection, trn);
                            LegacyCommand.Parameters.AddWithValue("@nd_gui_ketqua", gioi);
                            LegacyCommand.Parameters.AddWithValue("@madatban", txtmadatban.Text);
                            int p_kq_s = LegacyCommand.ExecuteNonQuery();
                            #endregion
                            string strsql_dt;
                            strsql_dt = "update tbdmbanan set thoigianvao=NULL, thoigianra=NULL ";
                            strsql_dt += " where MaBanAn_GPH = @MaBanAn";
                            LegacyCommand = clsLenh.GetSQLCommand(strsql_dt, LegacyConnection, trn);
                            LegacyCommand.Parameters.AddWithValue("@MaBanAn", bookingCodeBox.Text);
                            int p_ch = LegacyCommand.ExecuteNonQuery();
                            clsKetNoiSql.MG_CommitTransaction(trn);
                            LabelTotals.Text = "Thành công";
                            LoadTimeLimit();
                        }
                    }
                }
                else
                {
                    // When both times are empty, the summary uses txtsophut as the free minutes
                    // and omits the usage time. The table's times are not cleared in this path.
                    string gioi = "";
                    #region nd gui
                    gioi = " Bàn số: " + txtmakh.Text;
                    gioi += " , Mã NV: " + txtnhanvien_cs.Text;
                    gioi += " , Số phút rảnh: " + txtsophut.Text + ".";
                    gioi += "Chúc mừng bạn tham giami. Trân Thành!" + pointsBox.Text;
                    gioi += "Biên lai: " + bookingTimeBox.Text;
                    gioi += " , số khách: " + txtsonguoi.Text;
                    gioi += "Mã óc: " + bookingCodeBox.Text;

                    string strsql_tg;
                    strsql_tg = "update tb_datban set nd_gui_ketqua=@nd_gui_ketqua ";
                    strsql_tg += " where madatban = @madatban";
                    LegacyCommand = clsLenh.GetSQLCommand(strsql_tg, LegacyConnection, trn);
                    LegacyCommand.Parameters.AddWithValue("@nd_gui_ketqua", gioi);
                    LegacyCommand.Parameters.AddWithValue("@madatban", txtmadatban.Text);
                    int p_kq_s = LegacyCommand.ExecuteNonQuery();
                    #endregion
                    clsKetNoiSql.MG_CommitTransaction(trn);
                    LabelTotals.Text = "Thành công";
                    LoadTimeLimit();
                }
            }
            catch (Exception ex)
            {
                // The error text from clsKetNoiSql.GetError is both shown to the user and written
                // through gpb_LuuFile before the rollback.
                System.Windows.Forms.DialogResult result = clsConstantClass.ThongBaoLuuThatBai(clsKetNoiSql.GetError(ex), "");
                clsConstantClass.gpb_LuuFile(ConnectionSettings, clsKetNoiSql.GetError(ex));
                if (trn != null)
                    clsKetNoiSql.MG_RollbackTransaction(trn);
            }
            finally
            {
                // The connection is closed only if it is not already closed. LegacyCommand is
                // disposed in the same block.
                if (LegacyConnection.State != System.Data.ConnectionState.Closed)
                {
                    clsKetNoiSql.PU_Dong_Ket_Noi(LegacyConnection);
                    LegacyCommand.Dispose();
                }
              
            }
        }
        /// <summary>
        /// Blocks typing a second leading zero into the guest count box. The key is suppressed only
        /// when it is '0' and the text already begins with '0'. With "0" in the box another '0' is
        /// refused; with "10" or an empty box it is accepted, since IndexOf returns 1 or -1.
        /// </summary>
        private void OnGuestCountKeyPress(object sender, KeyPressEventArgs e)
        {
            char number = '0';
            // Keys that clsTextbox does not accept as a digit or a backspace leave the handler
            // without being marked handled, so they still reach the box.
            if (!(clsTextbox.IS_Number(e.KeyChar) || clsTextbox.IS_BackSpace(e.KeyChar)))
            {
                return;
            }

            if (!(e.KeyChar == number && this.txtsonguoi.Text.IndexOf(number.ToString()) == 0))
            {
                return;
            }
            System.Windows.Forms.DialogResult thoat;
            thoat = clsthongbao.ShowOk("Bạn không nhập vào số 0 trong trường phút(]", "Nhắc nhở", MessageBoxButtons.OK);
            // Setting Handled after the warning stops the '0' from being inserted.
            e.Handled = true;
        }

        /// <summary>
        /// Opens the detail form for the booking in the grid's current row and reloads the order
        /// details once the modal dialog closes, whatever result it returns.
        /// </summary>
        private void OpenDishDetailForm(object sender, EventArgs e)
        {
            string key_madatban;
            key_madatban = Convert.ToString(DishGrid.Rows[DishGrid.CurrentRow.Index].Cells["madatban"].Value);
            frmdatban_chitiet_them frm = new frmdatban_chitiet_them();
            frm.madatban = key_madatban;
            DialogResult result = frm.ShowDialog();
            LoadOrderDetails();
        }

        /// <summary>
        /// Switches the pre-VAT total box between two states, tracked by _tongtien_chuavat. From
        /// the unformatted state, numeric text is reformatted and the flag is set. Otherwise the
        /// flag is cleared and the box goes back to clsControl.IsEditInput.
        /// </summary>
        private void ToggleUntaxedTotal(object sender, EventArgs e)
        {
            try
            {
                if (_tongtien_chuavat == false)
                {
                    string clog;
                    clog = txttongtien_chuavat.Text;

                    bool _ck;
                    _ck = clsnumeric.IsNumeric(clog);
                    // Text that clsnumeric rejects leaves both the box and the flag unchanged.
                    if (!_ck)

                        return;
                    string strgiatrivnd = txttongtien_chuavat.Text.Replace(",", "");
                    double _gtds_vnd = Convert.ToDouble(strgiatrivnd);
                    _tongtien_chuavat = true;
                    // The "N" format adds group separators and two decimals under the current
                    // culture. For example, 1500000 shows as 1,500,000.00 with en-US, which is why
                    // readers of this box strip commas before parsing.
                    txttongtien_chuavat.Text = _gtds_vnd.ToString("N");
                }
                else
                {
                    _tongtien_chuavat = false;
                    clsControl.IsEditInput(txttongtien_chuavat, clsControl.GetValue( txttongtien_chuavat), 1);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result = clsConstantClass.ThongBaoLuuThatBai(clsKetNoiSql.GetError(ex), "");
            }
        }
        /// <summary>
        /// Same two-state toggle as ToggleUntaxedTotal, applied to the customer-paid box and the
        /// _khachtra flag.
        /// </summary>
        private void ToggleCustomerPaid(object sender, EventArgs e)
        {
            try
            {
                if (_khachtra == false)
                {
                    string clog;
                    clog = txttong_khachtra.Text;

                    bool _ck;
                    _ck = clsnumeric.IsNumeric(clog);
                    if (!_ck)

                        return;
                    string strgiatrivnd = txttong_khachtra.Text.Replace(",", "");
                    double _gtds_vnd = Convert.ToDouble(strgiatrivnd);
                    _khachtra = true;
                    txttong_khachtra.Text = _gtds_vnd.ToString("N");
                }
                else
                {
                    _khachtra = false;
                    clsControl.IsEditInput(txttong_khachtra, clsControl.GetValue(txttong_khachtra), 1);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result = clsConstantClass.ThongBaoLuuThatBai(clsKetNoiSql.GetError(ex), "");
            }
        }

  
        
        #region Thanhtoan

        /// <summary>
        /// Validates the payment inputs, then saves the invoice through a stored procedure in one
        /// transaction. It optionally updates the table's date and time and records a used voucher.
        /// It finishes by calling LoadDiscountInfo after the commit.
        /// </summary>
        private void SaveInvoice()
        {
            // Validation runs before any connection is opened, so a missing field costs no
            // database work.
            string kiemtratrong = BuildValidationMessage();
            if (kiemtratrong != "")
            {
                System.Windows.Forms.DialogResult de = MessageBox.Show("Nhập các giá trị sau:\n" + kiemtratrong, "Xác nhận...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BackupConnection = ConnectionSettings.Connect();//khi tao ket noi
            SqlTransaction trn = null;
            try
            {
                BackupConnection.Open();

                trn = clsLenh.GetSQLTransaction(BackupConnection);
                bool _ck;
                double _ttchuavat = Convert.ToDouble(txttongtien_chuavat.Text.Replace(",", ""));
                double _tienvat = Convert.ToDouble(vatAmountBox.Text.Replace(",", ""));
                double _phiphucvu = Convert.ToDouble(ServiceChargeBox.Text.Replace(",", ""));
                double _tongvat_pv = Convert.ToDouble(txttongtien_vat_pv.Text.Replace(",", ""));
                double _ptgg = Convert.ToDouble(txtphantram_giamgia.Text.Replace(",", ""));
                double _thanhtientru = Convert.ToDouble(txtthanhtien_dagiamgia.Text.Replace(",", ""));
                double _phuthu = Convert.ToDouble(txtvoucher.Text.Replace(",", ""));
                // This local shadows the form's _khachtra toggle flag for the rest of the method.
                double _khachtra = Convert.ToDouble(txttong_khachtra.Text.Replace(",", ""));

                double ttvat_pv = 0;
                // The discount amount is the percentage applied to the VAT-plus-service total,
                // rounded to whole units. For example, 1,100,000 at 10% gives 110,000, sent as
                // @s_TIENGIAMGIA.
                ttvat_pv += Math.Round(_tongvat_pv * _ptgg / 100, 0);
                // The amount the customer pays is the pre-VAT total less the percentage. For
                // example, 1,000,000 at 10% gives 900,000, sent as @s_THANHTOANKH.
                double thanhtien = _ttchuavat - _ttchuavat * _ptgg / 100;

                string lichsu = clsLichsu.LUULICHSU_TRUOC(this);
                string s_ps;
                // The procedure arguments are positional, so this list must follow the procedure's
                // parameter order. @s_KHACHTRA appears twice, so the same customer-paid value
                // fills two consecutive arguments.
                s_ps = "exec PRO_TB_THANHTOAN_CAPNHAT";
                s_ps += " @s_LICHSU, @s_MADATBAN, @s_TONGTIEN_CHUAVAT, @s_TIENVAT, @s_PHIPHUCVU";
                s_ps += " , @s_TONGTIEN_VAT_DV, @s_PHANTRAM_GIAMGIA, @s_TIENGIAMGIA, @s_THANHTIEN_DAGIAMGIA";
                s_ps += " , @s_VOUCHER, @s_KHACHTRA, @s_KHACHTRA";
                s_ps += " , @s_NGAYLAP, @s_GIO, @s_MANV, @s_NGAY, @s_THANHTOANKH";
                BackupCommand = clsLenh.GetSQLCommand(s_ps, BackupConnection, trn);//thuc hien tra der cho cau sql hien thoi
                BackupCommand.Parameters.AddWithValue("@s_LICHSU", Convert.ToString(lichsu));
                BackupCommand.Parameters.AddWithValue("@s_MADATBAN", txtmadatban.Text);
                BackupCommand.Parameters.AddWithValue("@s_TONGTIEN_CHUAVAT", xulytext.chuyenkieustring(_ttchuavat));
                BackupCommand.Parameters.AddWithValue("@s_TIENVAT", xulytext.chuyenkieustring(_tienvat));
                BackupCommand.Parameters.AddWithValue("@s_PHIPHUCVU", xulytext.chuyenkieustring(_phiphucvu));
                BackupCommand.Parameters.AddWithValue("@s_TONGTIEN_VAT_DV", xulytext.chuyenkieustring(_tongvat_pv));
                BackupCommand.Parameters.AddWithValue("@s_PHANTRAM_GIAMGIA", xulytext.chuyenkieustring(_ptgg));
                BackupCommand.Parameters.AddWithValue("@s_TIENGIAMGIA", xulytext.chuyenkieustring(ttvat_pv));
                BackupCommand.Parameters.AddWithValue("@s_THANHTIEN_DAGIAMGIA", xulytext.chuyenkieustring(_thanhtientru));
                BackupCommand.Parameters.AddWithValue("@s_VOUCHER", xulytext.chuyenkieustring(_phuthu));
                BackupCommand.Parameters.AddWithValue("@s_KHACHTRA", xulytext.chuyenkieustring(_khachtra));
                // The invoice date comes from the date picker as yyyy-MM-dd. The time and the
                // second date come from dt_server, as HH:mm and MM/dd/yyyy.
                BackupCommand.Parameters.AddWithValue("@s_NGAYLAP", dt_ngaylap.Value.ToString("yyyy-MM-dd"));
                BackupCommand.Parameters.AddWithValue("@s_GIO", dt_server.ToString("HH:mm"));
                BackupCommand.Parameters.AddWithValue("@s_MANV", txtmanv.Text);
                BackupCommand.Parameters.AddWithValue("@s_NGAY", dt_server.ToString("MM/dd/yyyy"));
                BackupCommand.Parameters.AddWithValue("@s_THANHTOANKH", xulytext.chuyenkieustring(thanhtien));
                int p_m_ck = BackupCommand.ExecuteNonQuery();//thuc hien lenh

                // Table stamping runs only when a table code is present. The voucher insert is
                // nested inside this branch, so with no table code no voucher row is written even
                // if a voucher code is entered.
                _ck = tableCodeBox.Text == "";
                if (!_ck)
                {
                    string strsql_ban;
                    strsql_ban = "update tbdmbanan set ngay=@ngay, gio=@gio ";
                    strsql_ban += " where MaBanAn_GPH = @MaBanAn";
                    BackupCommand = clsLenh.GetSQLCommand(strsql_ban, BackupConnection, trn);
                    BackupCommand.Parameters.AddWithValue("@ngay", dt_server.ToString("MM/dd/yyyy"));
                    BackupCommand.Parameters.AddWithValue("@gio", dt_server.ToString("HH:mm"));
                    BackupCommand.Parameters.AddWithValue("@MaBanAn", Convert.ToString(tableCodeBox.Text.Trim()));
                    int p_ban = BackupCommand.ExecuteNonQuery();

                    _ck = SecondOptionalBox.Text == "";
                    if (!_ck)
                    {
                        string strsql_voucher;
                        // The insert has no column list, so the six values must match the column
                        // order and count of tb_voucher_sudung. The stored value is the surcharge
                        // amount parsed from txtvoucher.
                        strsql_voucher = "insert into tb_voucher_sudung values (@madatban, @mavoucher, @giatri";
                        strsql_voucher += " , @ngay, @gio, @MaBanAn)";
                        BackupCommand = clsLenh.GetSQLCommand(strsql_voucher, BackupConnection, trn);
                        BackupCommand.Parameters.AddWithValue("@madatban", txtmadatban.Text);
                        BackupCommand.Parameters.AddWithValue("@mavoucher", SecondOptionalBox.Text);
                        BackupCommand.Parameters.AddWithValue("@giatri", xulytext.chuyenkieustring(_phuthu));
                        BackupCommand.Parameters.AddWithValue("@ngay", dt_server.ToString("MM/dd/yyyy"));
                        BackupCommand.Parameters.AddWithValue("@gio", dt_server.ToString("HH:mm"));
                        BackupCommand.Parameters.AddWithValue("@MaBanAn", tableCodeBox.Text);
                        int p_voucher = BackupCommand.ExecuteNonQuery();
                    }
                }

                // The procedure call, the table update and the voucher insert commit together or
                // not at all.
                clsKetNoiSql.MG_CommitTransaction(trn);//commit transaction
                LoadDiscountInfo();
            }
            catch (Exception ex)
            {
                // The stack trace is logged together with the error before the message is shown
                // and the transaction is rolled back.
                clsConstantClass.gpb_LuuFile(ConnectionSettings, clsKetNoiSql.GetError(ex), Convert.ToString(ex.StackTrace));
                System.Windows.Forms.DialogResult result = clsConstantClass.ThongBaoLuuThatBai(clsKetNoiSql.GetError(ex), "");
                if (trn != null)
                    clsKetNoiSql.MG_RollbackTransaction(trn);
            }
            finally
            {
                if (BackupConnection.State != System.Data.ConnectionState.Closed)
                {
                    clsKetNoiSql.PU_Dong_Ket_Noi(BackupConnection);
                    BackupCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Joins a prompt for each empty field: discount percent, surcharge and customer paid. The
        /// prompts have no separator between them. The text is returned only when xulytext.tinhdoi
        /// reports a value above zero for it; otherwise an empty string is returned, which
        /// SaveInvoice treats as passing.
        /// </summary>
        private string BuildValidationMessage()
        {
            string kiemtra = "";
            bool _ck;
            _ck = txtphantram_giamgia.Text == "";
            if (_ck)
            {
                kiemtra += "hãy chọn phần trăm giảm giá";
            }
            _ck = txtvoucher.Text == "";
            if (_ck)
            {
                kiemtra += "hãy nhập phụ thu";
            }
            _ck = txttong_khachtra.Text == "";
            if (_ck)
            {
                kiemtra += "hãy nhập tổng khách trả";
            }
            _ck = xulytext.tinhdoi(kiemtra) > 0;
            if (_ck)
            {
                return kiemtra;
            }
            else
            {
                return  "";
            }
        }

        /// <summary>
        /// Produces a prompt when the dish grid has no rows, gated through xulytext.tinhdoi in the
        /// same way as BuildValidationMessage. An empty result means the check passed.
        /// </summary>
        private string BuildDishValidationMessage()
        {
            string kiemtra = "";
            bool _ck = DishGrid.Rows.Count > 0;
            if (!_ck)
            {
                kiemtra += "hãy chọn bàn tinh tiền";
            }
            _ck = xulytext.tinhdoi(kiemtra) > 0;
            if (_ck)
            {
                return kiemtra;
            }
            else
            {
                return "";
            }
        }
        #endregion
    }
}
