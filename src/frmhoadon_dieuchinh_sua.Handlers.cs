/*
 * Handles the editing of an adjusted restaurant invoice. Payment writes a summary row and, when a
 * voucher was picked, a booking update and a voucher-use row inside one transaction, then hands
 * the totals to a payment form. Money textboxes are reformatted as the user edits them, and the
 * amount due is recomputed from the discounted total minus the voucher. Lookup dialogs push their
 * picks back through public callback methods. Printer settings are saved to a file, and the bill
 * is printed from rendered pages: RenderReport fills tempStreams, PrintReport walks them through
 * PrintPage using lastResult, and DisposeReportStreams closes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PellaLio;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Management;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        private void SaveAdjustedInvoice()
        {
            // The payment goes ahead only when this result equals the literal below; any other
            // value is shown in the warning and the method returns before any connection is
            // opened.
            string constr = BuildPaymentSummary();
            if (constr != "FBILL_THANHTOAN_HOADON")
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(Library.ThongBao("Bạn không có quyền thanh toán hóa đơn chiết khấu voucher.{0}Vui lòng liên hệ Admin để được cấp quyền.", constr), "THÔNG BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // All statements below share this connection and one transaction, so a failure in
                // any of them rolls back the summary row, the booking update and the voucher row
                // together.
                connectionBackup = Library.Laythamso_Database(ConnectionConfig);
                SqlTransaction transaction = null;
                try
                {
                    Connection_Manager.OpenConnection(connectionBackup);
                    transaction = Connection_Manager.BeginTransaction(connectionBackup);

                    // Each amount is read from its textbox by passing the text with ',' to
                    // Tachchuoivalue before conversion.
                    double thanhtien_chuavat = Library.ConvertToDouble(Library.Tachchuoivalue(txttongtien_chuavat.Text.Trim(), ','));
                    double tongtienvat = Library.ConvertToDouble(Library.Tachchuoivalue(TxtSubtotalVat.Text.Trim(), ','));
                    double phi_phucvu = Library.ConvertToDouble(Library.Tachchuoivalue(txtphiphucvu.Text.Trim(), ','));
                    double tongtienvat_pv = Library.ConvertToDouble(Library.Tachchuoivalue(txttongtien_vat_pv.Text.Trim(), ','));
                    double phantram_giamgia = Library.ConvertToDouble(Library.Tachchuoivalue(txtphantram_giamgia.Text.Trim(), ','));
                    double thanhtien_giamgia = Library.ConvertToDouble(Library.Tachchuoivalue(txtthanhtien_dagiamgia.Text.Trim(), ','));
                    double voucher = Library.ConvertToDouble(Library.Tachchuoivalue(txtvoucher.Text.Trim(), ','));
                    double thanhtien = Library.ConvertToDouble(Library.Tachchuoivalue(txttong_khachtra.Text.Trim(), ','));
                    double tienbot = 0;
                    // Worked example: a VAT-plus-service total of 1,100,000 with a 10 percent
                    // discount gives 1,100,000 × 10 / 100 = 110,000, rounded to whole units.
                    tienbot += Math.Round((tongtienvat_pv * phantram_giamgia) / 100, 0);

                    //khoi tao du lieu master
                    string hotennv = Library.ConStr(EscapeSql(txthotennv.Text.Trim()), Support.ResourceStrings.ReadString(20338), EscapeSql(txtmanv.Text.Trim()), Support.ResourceStrings.ReadString(20343));
                    string[] list = new string[] { Support.ResourceStrings.ReadString(20346), Library.Convertdouble2string(ref thanhtien_chuavat), Support.ResourceStrings.ReadString(20437), Library.Convertdouble2string(ref tongtienvat), Support.ResourceStrings.ReadString(20462), Library.Convertdouble2string(ref phi_phucvu), Support.ResourceStrings.ReadString(14431) };
                    string noidung = Library.ConArrayStrings(list);
                    list = new string[] { noidung, Support.ResourceStrings.ReadString(20493), Library.Convertdouble2string(ref tongtienvat_pv), Support.ResourceStrings.ReadString(20534), Library.Convertdouble2string(ref phantram_giamgia), Support.ResourceStrings.ReadString(20567), Library.Convertdouble2string(ref tienbot), Support.ResourceStrings.ReadString(14431) };
                    noidung = Library.ConArrayStrings(list);
                    list = new string[] { noidung, Support.ResourceStrings.ReadString(20600), Library.Convertdouble2string(ref thanhtien_giamgia), Support.ResourceStrings.ReadString(20643), Library.Convertdouble2string(ref voucher), Support.ResourceStrings.ReadString(20668), Library.Convertdouble2string(ref thanhtien), Support.ResourceStrings.ReadString(14431) };
                    noidung = Library.ConArrayStrings(list);
                    list = new string[] { noidung, Support.ResourceStrings.ReadString(20725), Library.Convertdouble2string(ref thanhtien), Support.ResourceStrings.ReadString(20815), dt_server.ToString("yyyy-MM-dd HH:mm:ss"), Support.ResourceStrings.ReadString(20840), hotennv, Support.ResourceStrings.ReadString(20867), EscapeSql(txtmadatban.Text.Trim()), Support.ResourceStrings.ReadString(2662) };
                    noidung = Library.ConArrayStrings(list);
                    commandBackup = new SqlCommand(noidung, connectionBackup, transaction);
                    int kq = commandBackup.ExecuteNonQuery();
                    // TxtOrderNote holds the voucher code that Getvoucher writes, so this block
                    // runs only after a voucher has been picked.
                    if (TxtOrderNote.Text.Trim() != "")
                    {
                        // Marks as '5a' the bookings that carry this voucher code, stamping the
                        // confirmation date and the update time from the server clock.
                        string update_lich_hen = Library.ConStr("update datbans set ngayxacnhantrave = '", dt_server.ToString("yyyy-MM-dd"), "', ");
                        list = new string[] { update_lich_hen, "trangthai = '5a', ngaycapnhat = '", dt_server.ToString("yyyy-MM-dd HH:mm:ss"), "' where mathevoucher = N'", Library.ConvertCode2Unicode(EscapeSql(TxtOrderNote.Text.Trim())), "'" };
                        update_lich_hen = Library.ConArrayStrings(list);
                        commandBackup = new SqlCommand(update_lich_hen, connectionBackup, transaction);
                        int result_update_lich_hen = commandBackup.ExecuteNonQuery();
                        // TxtPaymentNote holds the confirming staff member from Getvoucher; the
                        // voucher-use row is written only when both that and the voucher code are
                        // present.
                        if (TxtPaymentNote.Text.Trim() != "")
                        {
                            string insert_voucher = "insert into thevoucher_sudung(madatban, nhanvienxacnhan, tienthevoucher, ngay, ngaygio, mathevoucher) values (";
                            list = new string[] { insert_voucher, "N'", EscapeSql(txtmadatban.Text.Trim()), "', N'", EscapeSql(TxtPaymentNote.Text.Trim()), "', '", Library.Convertdouble2string(ref voucher), "', " };
                            insert_voucher = Library.ConArrayStrings(list);
                            list = new string[] { insert_voucher, "'", dt_server.ToString("yyyy-MM-dd"), "', '", dt_server.ToString("yyyy-MM-dd HH:mm:ss"), "', N'", EscapeSql(TxtOrderNote.Text.Trim()), "')" };
                            insert_voucher = Library.ConArrayStrings(list);
                            commandBackup = new SqlCommand(insert_voucher, connectionBackup, transaction);
                            int result_insert_voucher = commandBackup.ExecuteNonQuery();
                        }
                    }
                    // The commit comes before the payment form opens, so the saved rows stay even
                    // if the payment dialog is cancelled.
                    Connection_Manager.CommitTransaction(transaction);
                    LoadDiscountInfo();
                    // The payment form receives the customer, booking, table, invoice code,
                    // cashier and care-staff values, and gets the amount due in three of its
                    // fields.
                    frmhoadon_dieuchinh_thanhtoan tt = new frmhoadon_dieuchinh_thanhtoan();
                    Library.SetValueToControls(tt.txtmakh, txtmakh.Text);
                    Library.SetValueToControls(tt.txttenkh, txttenkh.Text);
                    Library.SetValueToControls(tt.txtsodienthoaikh, txtsodienthoaikh.Text);
                    Library.SetValueToControls(tt.txtmadatban, txtmadatban.Text);
                    Library.SetValueToControls(tt.txtsoban, cmbban.Text);
                    Library.SetValueToControls(tt.txtmahoadon, invoiceCodeBox.Text);
                    Library.SetValueToControls(tt.txttongtienkhachtra, txttong_khachtra.Text);
                    Library.SetValueToControls(tt.txtkhachtra_vietnam, txttong_khachtra.Text);
                    Library.SetValueToControls(tt.txttientiepkhach, txttong_khachtra.Text);
                    Library.SetValueToControls(tt.txtthungan, txtmanv.Text);
                    tt.manhanvien_chamsoc = txtnhanvien_cs.Text;
                    // ShowDialog blocks until the payment form is closed; this form then closes as
                    // well.
                    DialogResult result_thanhtoan = tt.ShowDialog();
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On any failure the error is logged, the open transaction is rolled back if
                    // one was started, and the message is shown; the form stays open.
                    LogFileWriter.LogError(ConnectionConfig, Library.ConvertException2String(ex), Library.ConvertOject2String(ex.GetType()));
                    if (transaction != null)
                        Connection_Manager.RollbackTransaction(transaction);
                    DialogResult abc = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Thanhtoan_dieuchinh");
                }
                finally
                {
                    // The connection is closed and the last command disposed only when the
                    // connection is still open.
                    if (connectionBackup.State == ConnectionState.Open)
                    {
                        Connection_Manager.CloseConnection(connectionBackup);
                        commandBackup.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Picks a save path based on the booking: when an active (Stt = '1') row exists in datbans
        /// for the booking code, SaveInvoiceSummary runs; otherwise SaveInvoiceEdit runs.
        /// </summary>
        private void CheckBookingVoucher(object sender, EventArgs e)
        {
            string strSQL = Library.ConStr("select * from datbans where Stt = '1' and madatban = '", EscapeSql(txtmadatban.Text.Trim()), "'");
            DataTable dtt = db.ExecuteQueryDataTable(ConnectionConfig, strSQL);
            if (Library.ConvertToInt(dtt.Rows.Count) > 0)
            {
                SaveInvoiceSummary();
            }
            else
            {
                SaveInvoiceEdit();
            }
        }
        /// <summary>
        /// Opens the change-money dialog modally; its result is not used.
        /// </summary>
        private void OpenChangeMoneyDialog(object sender, EventArgs e)
        {
            frmdoitien ndoitien = new frmdoitien();
            DialogResult result = ndoitien.ShowDialog();
        }
        /// <summary>
        /// Passes the staff, invoice, table and booking values to the cancel-bill form, then closes
        /// this form after that dialog returns, whatever its result.
        /// </summary>
        private void OpenCancelBillForm(object sender, EventArgs e)
        {

            frmhoadon_dieuchinh_huybill hb = new frmhoadon_dieuchinh_huybill();
            Library.SetValueToControls(hb.txtmanv, txtmanv.Text);
            Library.SetValueToControls(hb.txthotennv, txthotennv.Text);
            Library.SetValueToControls(hb.txtmahoadon, invoiceCodeBox.Text);
            Library.SetValueToControls(hb.txtsoban, cmbban.Text);
            Library.SetValueToControls(hb.txtdatban, txtmadatban.Text);
            DialogResult result = hb.ShowDialog();
            this.Close();
        }
        /// <summary>
        /// A set _thanhtien_giamgia flag means the text should go through FormatMoneyTextbox;
        /// otherwise the number is reparsed and shown with the "n" format, so 1500000 becomes
        /// 1,500,000.00 under an en-US culture.
        /// </summary>
        private void FormatDiscountedTotal(object sender, EventArgs e)
        {
            try
            {
                if (_thanhtien_giamgia == true)
                {
                    _thanhtien_giamgia = false;
                    Library.FormatMoneyTextbox(txtthanhtien_dagiamgia, Library.FormatMoneyTextbox(txtthanhtien_dagiamgia), 5);
                }
                else
                {
                    string s = txtthanhtien_dagiamgia.Text.Trim();
                    // Returning here also skips the UpdateAmountDue call at the end, so clearing
                    // the box leaves the amount due unchanged.
                    if (s == "") return;
                    double s2 = Library.ConvertToDouble(Library.Tachchuoivalue(txtthanhtien_dagiamgia.Text.Trim(), ','));
                    _thanhtien_giamgia = false;
                    Library.SetValueToControls(txtthanhtien_dagiamgia, String.Format("{0:n}", s2));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "ErrorLoadPage");
            }
            // Runs after the try block, so the amount due is recomputed even when formatting threw
            // and an error was shown.
            UpdateAmountDue();
        }
        /// <summary>
        /// The amount due is the discounted total minus the voucher, rounded to whole units; for
        /// example, 1,500,000 − 200,000 = 1,300,000. Nothing is recomputed while both boxes are
        /// empty.
        /// </summary>
        private void UpdateAmountDue()
        {
            if (txtvoucher.Text.Trim() != "" || txtthanhtien_dagiamgia.Text.Trim() != "")
            {
                try
                {
                    double s = Library.ConvertToDouble(Library.Tachchuoivalue(txtvoucher.Text.Trim(), ','));
                    double s2 = Library.ConvertToDouble(Library.Tachchuoivalue(txtthanhtien_dagiamgia.Text.Trim(), ','));
                    double tienphai = 0;
                    tienphai += Math.Round(s2 - s, 0);
                    // The result is not limited to zero or above; errors are only logged, and the
                    // previous amount stays on screen.
                    Library.SetValueToControls(txttong_khachtra, Library.Convertdouble2string(ref tienphai));
                }
                catch (Exception ex)
                {
                    LogFileWriter.LogError(ConnectionConfig, Library.ConvertException2String(ex), Library.ConvertOject2String(ex.GetType()));
                }
            }
        }
        /// <summary>
        /// Follows the same flag-or-reformat pattern as FormatDiscountedTotal, but it does not
        /// recompute the amount due.
        /// </summary>
        private void FormatServiceChargeInput(object sender, EventArgs e)
        {
            try
            {
                if (_phiphucvu == true)
                {
                    _phiphucvu = false;
                    Library.FormatMoneyTextbox(txtphiphucvu, Library.FormatMoneyTextbox(txtphiphucvu), 5);
                }
                else
                {
                    string s = txtphiphucvu.Text.Trim();
                    if (s == "") return;
                    double s2 = Library.ConvertToDouble(Library.Tachchuoivalue(txtphiphucvu.Text.Trim(), ','));
                    _phiphucvu = false;
                    Library.SetValueToControls(txtphiphucvu, String.Format("{0:n}", s2));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "ErrorLoadPage");
            }
        }
        /// <summary>
        /// After reformatting, the method recomputes the amount due and the payment state; an empty
        /// voucher box returns early and skips both.
        /// </summary>
        private void FormatVoucherInput(object sender, EventArgs e)
        {
            try
            {
                if (_voucher == true)
                {
                    _voucher = false;
                    Library.FormatMoneyTextbox(txtvoucher, Library.FormatMoneyTextbox(txtvoucher), 5);
                }
                else
                {
                    string s = txtvoucher.Text.Trim();
                    if (s == "") return;
                    double s2 = Library.ConvertToDouble(Library.Tachchuoivalue(txtvoucher.Text.Trim(), ','));
                    _voucher = false;
                    Library.SetValueToControls(txtvoucher, String.Format("{0:n}", s2));
                }
                UpdateAmountDue();
                UpdatePaymentState();
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "ErrorLoadPage");
            }
        }
        /// <summary>
        /// Looks up an active staff row by the care-staff code and shows its Hoten; when no row is
        /// found, it shows a not-found message instead.
        /// </summary>
        private void LoadCareStaffName()
        {
            try
            {
                string strSQL = Library.ConStr("select * from Categorys_labors where Stt = '1' and Manhanvien = '", Library.ConvertCode2Unicode(EscapeSql(txtnhanvien_cs.Text.Trim())), "'");
                DataTable dtt = db.ExecuteQueryDataTable(ConnectionConfig, strSQL);
                if (Library.ConvertToInt(dtt.Rows.Count) > 0)
                {
                        Library.SetValueToControls(txthotennvcs, Library.ConvertUnicode2Code(Library.GetValueFromDataTable(Library.GetRow(dtt, 0), "Hoten")));
                }
                else
                {
                    Library.SetValueToControls(txthotennvcs, "Không tìm thấy nhân viên");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Load_HH");
                LogFileWriter.LogError(ConnectionConfig, Library.ConvertException2String(ex));
            }
        }
        /// <summary>
        /// An empty code leaves the name box as it was instead of querying.
        /// </summary>
        private void OnCareStaffChanged(object sender, EventArgs e)
        {
            if (txtnhanvien_cs.Text.Trim() != "")
            {
                LoadCareStaffName();
            }
        }
        /// <summary>
        /// Used as the callback for the customer search form: it fills the customer fields, the
        /// care-staff code and the booking code in textBoxCustomerCode2.
        /// </summary>
        public void Getkhachhang_hd(string makh, string tenkh, string sdtkh, string manv_cs, string mabooking)
        {
            Library.SetValueToControls(txtmakh, makh);
            Library.SetValueToControls(txttenkh, tenkh);
            Library.SetValueToControls(txtsodienthoaikh, sdtkh);
            Library.SetValueToControls(txtnhanvien_cs, manv_cs);
            Library.SetValueToControls(textBoxCustomerCode2, mabooking);
        }
        private void OpenCustomerSearch(object sender, EventArgs e)
        {
            try
            {
                // The search form is opened modelessly with Show, so this form stays usable and
                // the callback runs whenever a customer is picked there.
                frmtimkhachhang_suadatban flb2 = new frmtimkhachhang_suadatban();
                flb2.GetData += new frmtimkhachhang_suadatban.GetString(Getkhachhang_hd);
                flb2.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Load_HH");
                LogFileWriter.LogError(ConnectionConfig, Library.ConvertException2String(ex));
            }
        }
        /// <summary>
        /// Used as the callback for the voucher dialog: the voucher code goes into TxtOrderNote and
        /// the confirming staff into TxtPaymentNote, which SaveAdjustedInvoice later reads as
        /// voucher data.
        /// </summary>
        public void Getvoucher(string mathevoucher, string tienvoucher, string nhanvienxacnhan)
        {
            Library.SetValueToControls(TxtOrderNote, mathevoucher);
            Library.SetValueToControls(txtvoucher, tienvoucher);
            Library.SetValueToControls(TxtPaymentNote, nhanvienxacnhan);
        }
        private void OpenVoucherDialog(object sender, EventArgs e)
        {
            try
            {
                frmdatban_thevoucher flb2 = new frmdatban_thevoucher();
                flb2.Getthevoucher += new frmdatban_thevoucher.GetString(Getvoucher);
                DialogResult result = flb2.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Load_HH");
                LogFileWriter.LogError(ConnectionConfig, Library.ConvertException2String(ex));
            }
        }
        /// <summary>
        /// Looks up an active GuestRoom message with status '9' whose guid equals the booking code,
        /// and copies message_to from the first row into textBoxVoucherCode2; on no match, the box
        /// is left unchanged.
        /// </summary>
        private void LoadBookingDetails()
        {
            string strSQL = Library.ConStr("select * from messages_sendings where Stt = '1' and channels = 'GuestRoom' and status = '9' and guid = '", Library.ConvertCode2Unicode(EscapeSql(textBoxCustomerCode2.Text.Trim())), "'");
            DataTable dtt = db.ExecuteQueryDataTable(ConnectionConfig, strSQL);
            if (Library.ConvertToInt(dtt.Rows.Count) > 0)
            {
                Library.SetValueToControls(textBoxVoucherCode2, Library.ConvertUnicode2Code(Library.GetValueFromDataTable(Library.GetRow(dtt, 0), "message_to")));
            }
        }
        /// <summary>
        /// Runs the same message query, but passes the code through EscapeSql only. The first row's
        /// message_to goes into both the phone and name boxes, and both are cleared on no match.
        /// </summary>
        private void LoadBookingCustomerFields()
        {
            try
            {
                string strSQL = Library.ConStr("select * from messages_sendings where Stt = '1' and channels = 'GuestRoom' and status = '9' and guid = '", EscapeSql(textBoxCustomerCode2.Text.Trim()), "'");
                DataTable dtt = db.ExecuteQueryDataTable(ConnectionConfig, strSQL);
                if (Library.ConvertToInt(dtt.Rows.Count) > 0)
                {
                    Library.SetValueToControls(textBoxCustomerPhone2, Library.ConvertUnicode2Code(Library.GetValueFromDataTable(Library.GetRow(dtt, 0), "message_to")));
                    Library.SetValueToControls(textBoxCustomerName2, Library.ConvertUnicode2Code(Library.GetValueFromDataTable(Library.GetRow(dtt, 0), "message_to")));
                }
                else
                {
                    Library.SetValueToControls(textBoxCustomerPhone2, "");
                    Library.SetValueToControls(textBoxCustomerName2, "");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Load_HH");
            }
        }
        /// <summary>
        /// Both lookups run only for a nonempty booking code; clearing the code leaves the earlier
        /// values in place.
        /// </summary>
        private void OnBookingCodeChanged(object sender, EventArgs e)
        {
            if (textBoxCustomerCode2.Text.Trim() != "")
            {
                LoadBookingDetails();
                LoadBookingCustomerFields();
            }
        }
        /// <summary>
        /// After the confirmation dialog closes, the order items are reloaded whatever the dialog
        /// returned.
        /// </summary>
        private void OpenStaffConfirmDialog(object sender, EventArgs e)
        {
            frmnhanvien_xacnhankymoi frm = new frmnhanvien_xacnhankymoi();
            Library.SetValueToControls(frm.txtmadatban, txtmadatban.Text);
            DialogResult result = frm.ShowDialog();
            LoadOrderItems();
        }
        /// <summary>
        /// Used as the callback for the VIP card dialog: the card's discount value is placed in the
        /// discount percent box.
        /// </summary>
        public void Getthevip(string giamgiathe)
        {
            Library.SetValueToControls(txtphantram_giamgia, giamgiathe);
        }
        private void OpenVipCardDialog(object sender, EventArgs e)
        {
            try
            {
                frmdatban_thevip flb2 = new frmdatban_thevip();
                flb2.GetThe += new frmdatban_thevip.GetString(Getthevip);
                DialogResult result = flb2.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Load_HH");
                LogFileWriter.LogError(ConnectionConfig, Library.ConvertException2String(ex));
            }
        }
        private void OnKeyDownCloseForm(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Queries WMI for Win32_Printer. A printer is added when its Default flag is true and
        /// added again when its Hidden flag is true, so a default hidden printer appears twice and
        /// a printer that is neither is not listed.
        /// </summary>
        private void LoadPrinters()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery("select * from Win32_Printer");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection coll = searcher.Get();
            {
                foreach (ManagementObject queryObj in coll)
                {
                    if (Convert.ToBoolean(queryObj["Default"]) == true)
                    {
                        cboPrinter.Items.Add(queryObj["Name"]);
                    }
                    if (Convert.ToBoolean(queryObj["Hidden"]) == true)
                    {
                        cboPrinter.Items.Add(queryObj["Name"]);
                    }
                }
            }
        }
        /// <summary>
        /// Serializes the settings with BinaryFormatter to the path held in connectionString;
        /// FileMode.Create replaces any existing file, and FileShare.None blocks other access while
        /// writing.
        /// </summary>
        private void SaveUserSettings(UserSettings settings)
        {
            BinaryFormatter bf = new BinaryFormatter();
            Stream ws = new FileStream(connectionString, FileMode.Create, FileAccess.Write, FileShare.None);
            try
            {
                bf.Serialize(ws, settings);
                ws.Close();
            }
            finally
            {
                if (ws != null) ws.Dispose();
            }
        }
        /// <summary>
        /// FileMode.Open throws when the file is missing. The binder limits which types can be
        /// built, and the "as" cast returns null if the graph's root is not a UserSettings.
        /// </summary>
        private UserSettings LoadUserSettings(string strPath)
        {
            UserSettings userSettings = null;
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Binder = new SettingsFileBinder();
            Stream streamReader = new FileStream(strPath, FileMode.Open);
            try
            {
                userSettings = binaryFormatter.Deserialize(streamReader) as UserSettings;
            }
            finally
            {
                streamReader.Close();
            }
            return userSettings;
        }
        /// <summary>
        /// Maps each type name in the settings stream to a type: UserSettings by its full name,
        /// then primitive types and string; any other name throws, which aborts deserialization.
        /// </summary>
        private sealed class SettingsFileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type settingsType = typeof(UserSettings);
                if (typeName == settingsType.FullName)
                    return settingsType;
                // The lookup passes false so an unknown type yields null and falls through to the
                // exception, instead of throwing a type-load error.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && (type.IsPrimitive || type == typeof(string)))
                    return type;
                throw new SerializationException("Unexpected type in settings file: " + typeName);
            }
        }
        private void OnLoadPrinters(object sender, EventArgs e)
        {
            LoadPrinters();
        }
        /// <summary>
        /// Pressing Enter saves the chosen printer name and the print count from textBoxRemark; any
        /// error is shown with a printer-configuration title.
        /// </summary>
        private void OnKeyDownSaveSettings(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    UserSettings settings = new UserSettings();
                    settings.mayin = Library.ConvertToString(cboPrinter.Text);
                    settings.solanin = Library.ConvertToInt(Library.ConvertToString(textBoxRemark.Text));
                    SaveUserSettings(settings);
                }
                catch (Exception ex)
                {
                    DialogResult result = Library.ThongBaoLoi(Library.ConvertException2String(ex), "Loi cau hinh may in");
                }
            }
        }
        /// <summary>
        /// When the paid box is checked, the amount due is forced to "0.0"; unchecking it
        /// recomputes the value from the discounted total and voucher.
        /// </summary>
        private void ResetPaymentIfEmpty(object sender, EventArgs e)
        {
            if (checkBoxPaid.Checked == true)
            {
                Library.SetValueToControls(txttong_khachtra, "0.0");
            }
            else
            {
                UpdateAmountDue();
            }
        }
        /// <summary>
        /// Serves as the stream callback for LocalReport.Render, with one call per rendered page.
        /// Each file goes under Bill in the current directory, named with the page name and the
        /// current ticks to tell files apart, and is kept in tempStreams for printing.
        /// </summary>
        private Stream CreateReportStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            string path = Path.GetFullPath("Bill\\Bill_Dieuchinh");
            Stream stream = new FileStream(string.Concat(path, "_", name, DateTime.Now.Ticks, ".", fileNameExtension), FileMode.Create);
            tempStreams.Add(stream);
            return stream;
        }

        private void RenderReport(LocalReport report)
        {
            Warning[] warnings;
            // The bill is rendered as EMF pages of 8.5 by 11 inches, with 0.25 inch margins on
            // every side.
            string deviceInfo = "<DeviceInfo>" + "  <OutputFormat>EMF</OutputFormat>" + "  <PageWidth>8.5in</PageWidth>" + "  <PageHeight>11in</PageHeight>" + "  <MarginTop>0.25in</MarginTop>" + "  <MarginLeft>0.25in</MarginLeft>" + "  <MarginRight>0.25in</MarginRight>" + "  <MarginBottom>0.25in</MarginBottom>" + "</DeviceInfo>";
            // A fresh list is created before rendering so CreateReportStream collects only this
            // report's pages.
            tempStreams = new List<Stream>();
            report.Render("Image", deviceInfo, CreateReportStream, out warnings);
            // Rewinding each stream lets PrintPage read every page from the start.
            foreach (Stream stream in tempStreams)
                stream.Position = 0;
        }
        /// <summary>
        /// Draws one EMF page per call, scaled to the page bounds, and keeps printing while
        /// lastResult is below the page count; lastResult must point at the first page when
        /// printing starts.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(tempStreams[lastResult]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            lastResult = lastResult + 1;
            ev.HasMorePages = (lastResult < tempStreams.Count);
        }
        /// <summary>
        /// Does nothing until RenderReport has produced pages. An unknown printer name shows an
        /// error instead of printing; otherwise Print raises PrintPage once per page.
        /// </summary>
        private void PrintReport()
        {
            string printerName = tenmayin;
            if (tempStreams == null || tempStreams.Count == 0)
                return;
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printerName;
            if (printDoc.PrinterSettings.IsValid == false)
            {
                string mgs = String.Format("Máy in {0} không có!", printerName);
                DialogResult result = Library.ThongBaoLoi(mgs, "THÔNG BÁO LỖI");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                printDoc.Print();
            }

        }
        /// <summary>
        /// Closes every rendered page stream and clears the list, so a later PrintReport returns
        /// without printing until RenderReport runs again.
        /// </summary>
        public void DisposeReportStreams()
        {
            if (tempStreams != null)
            {
                foreach (Stream stream in tempStreams)
                    stream.Close();
                tempStreams = null;
            }
        }
    }
}
