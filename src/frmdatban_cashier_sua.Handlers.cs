/*
 * Handles the events of a cashier form for editing a table booking. Lookup dialogs send customer,
 * voucher and VIP-discount values back through delegate callbacks, and the booking code box drives
 * the balance and membership lookups. Grid edits and deletions are written in a transaction, and
 * then LoadOrderDetails refreshes the grid. Receipts print in three steps that share OpenStreams
 * and RetryCount: the report is rendered into one stream per page, the counter is reset, and each
 * page is drawn as a metafile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Reporting.WinForms;
using Support;
namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_sua : OfficeForm
    {
        /// <summary>
        /// Delegate target for the customer search form; copies the five values it passes into the
        /// customer, staff and booking-code boxes.
        /// </summary>
        public void Getkhachhang_hd(string makh, string tenkh, string sdtkh, string manv_cs, string mabooking)
        {
            txtmakh.Text = makh;
            txttenkh.Text = tenkh;
            txtsodienthoaikh.Text = sdtkh;
            txtnhanvien_cs.Text = manv_cs;
            bookingCodeBox.Text = mabooking;
        }
        private void OpenCustomerSearch(object sender, EventArgs e)
        {
            try
            {
                // The form is opened with Show, not ShowDialog, so this method returns at once and
                // Getkhachhang_hd runs later, whenever the search form invokes GetData.
                frmtimkhachhang_suadatban frm = new frmtimkhachhang_suadatban();
                frm.GetData = new frmtimkhachhang_suadatban.GetString(Getkhachhang_hd);
                frm.Show();
            }
            catch (Exception ex)
            {
                // Errors from creating or opening the form are shown and also written to the log
                // file through the connection settings.
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString(), Properties.Resources.notification);
                clsLogFile.ghi(ConnectionSettings, ex.Message.ToString());
            }
        }
        /// <summary>
        /// Delegate target for the voucher form: fills the voucher code, voucher amount and
        /// confirming staff boxes.
        /// </summary>
        public void Getvoucher(string mathevoucher, string tienvoucher, string nhanvienxacnhan)
        {
            can.Text = mathevoucher;
            txtvoucher.Text = tienvoucher;
            SecondOptionalBox.Text = nhanvienxacnhan;
        }
        private void OpenVoucherForm(object sender, EventArgs e)
        {
            try
            {
                frmdatban_thevoucher frm = new frmdatban_thevoucher();
                frm.Getthevoucher = new frmdatban_thevoucher.GetString(Getvoucher);
                // ShowDialog blocks until the voucher form closes, so any Getvoucher call it makes
                // has already happened when this returns; the dialog result itself is not
                // inspected.
                DialogResult dlr = frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString(), Properties.Resources.notification);
                clsLogFile.ghi(ConnectionSettings, ex.Message.ToString());
            }
        }
        //code lấy thông tin trả voucher
        private void LoadCustomerBalance()
        {
            // Appends the trimmed booking code and a filter on status_drop = 0 to the query text
            // kept in resources. Single quotes in the code are doubled so it stays one SQL
            // literal.
            string qry_voucher = string.Format(Properties.Resources.str_tra_coc + "'{0}'" + "  and status_drop = 0 ", Convert.ToString(bookingCodeBox.Text.Trim()).Replace("'", "''"));
            DataTable db_voucher = clsData.ReturnDataSet(ConnectionSettings, qry_voucher);
            // Only the first matching row is used, and its second column becomes the balance. With
            // no rows the balance box keeps its previous text, and there is no try block here, so
            // a failing query propagates to the caller.
            if (!(db_voucher.Rows.Count <= 0))
            {
                customerBalanceBox.Text = Convert.ToString(db_voucher.Rows[0][1]);
            }
        }
        //lay thong tin thanh vien
        private void LoadCustomerDetails()
        {
            try
            {
                // Same pattern as the balance lookup, but filtered on active = 0 and using the
                // untrimmed code.
                string qry_tv = string.Format(Properties.Resources.str_lay_thong_tin_the_thanh_vien + "'{0}'" + " and active = 0 ", bookingCodeBox.Text.Replace("'", "''"));
                DataTable db_tv = clsData.ReturnDataSet(ConnectionSettings, qry_tv);
                if (!(db_tv.Rows.Count <= 0))
                {
                    pointsBox.Text = Convert.ToString(db_tv.Rows[0][0]);
                    bookingTimeBox.Text = Convert.ToString(db_tv.Rows[0][1]);
                }
                else
                {
                    // Unlike the balance lookup, a missing record clears both boxes so details
                    // from an earlier code do not linger.
                    pointsBox.Text = "";
                    bookingTimeBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Errors here are only shown, with a literal caption, and are not logged.
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString()
                    , "Thông báo");

            }
        }
        private void OnBookingCodeChanged(object sender, EventArgs e)
        {
            // An empty code skips both lookups; the balance is loaded before the membership
            // details, and neither depends on the other.
            if (bookingCodeBox.Text != "")
            {
                LoadCustomerBalance();
                LoadCustomerDetails();
            }
        }
        private void OpenStaffConfirmation(object sender, EventArgs e)
        {
            // The booking code is copied into the dialog's own text box before it opens.
            // LoadOrderDetails runs after it closes whatever the dialog result, so any change the
            // dialog made shows in the grid.
            frmnhanvien_xacnhankymoi frm = new frmnhanvien_xacnhankymoi();
            frm.txtmadatban.Text = txtmadatban.Text;
            DialogResult dlr = frm.ShowDialog();
            LoadOrderDetails();
        }
        /// <summary>
        /// Delegate target for the VIP card form; writes the card's discount percentage into the
        /// box that UpdateDiscountedTotal reads.
        /// </summary>
        public void Getthevip(string giamgiathe)
        {
            txtphantram_giamgia.Text = giamgiathe;
        }
        private void OpenVipCard(object sender, EventArgs e)
        {
            try
            {
                frmdatban_thevip frm = new frmdatban_thevip();
                frm.GetThe = new frmdatban_thevip.GetString(Getthevip);
                DialogResult dlr = frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString(), Properties.Resources.notification);
                clsLogFile.ghi(ConnectionSettings, ex.Message.ToString());
            }
        }
        private void OnKeyDownClose(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any control that forwards its key events here.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void HandleCustomerPayment(object sender, EventArgs e)
        {
            // bl_vat starts as the negation of the checkbox. When it is checked, the amount the
            // customer pays is forced to "0". When it is unchecked, bl_vat is reassigned to the
            // false checkbox value, so the inner test always passes and the amount due is
            // recalculated.
            Boolean bl_vat = chkApplyVoucher.Checked == false;
            if (!bl_vat)
            {
                txttong_khachtra.Text = "0";
            }
            else
            {
                bl_vat = chkApplyVoucher.Checked;
                if (!bl_vat)
                {
                    RecalculateAmountDue();
                }
            }
        }
        #region "code print"
        /// <summary>
        /// Stream factory passed to LocalReport.Render, which calls it once per rendered page. Each
        /// file goes into the folder named by the environment variable whose name is stored in
        /// resources. Appending DateTime.Now.Ticks gives each call its own file name. Keeping the
        /// stream in OpenStreams lets the printing code read it and DisposeStreams close it.
        /// </summary>
        private Stream CreateReportStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            string moi_tr = Environment.GetEnvironmentVariable(Properties.Resources.myDocuments);
            Stream stream = new FileStream(moi_tr + "\\" + name + DateTime.Now.Ticks + "." + fileNameExtension, FileMode.Create);
            OpenStreams.Add(stream);
            return stream;
        }
        private void RenderReport(LocalReport report)
        {
            Warning[] warnings;
            string deviceInfo = Properties.Resources.code_reportPDF;
            // A fresh list is made for every render, so PrintPage indexes only the pages of this
            // report.
            OpenStreams = new List<Stream>();
            // The render format and device info both come from resources; each page becomes one
            // stream through CreateReportStream.
            report.Render(Properties.Resources.cbft_print_bill, deviceInfo, CreateReportStream, out warnings);
            // Rendering leaves each stream positioned at its end; rewinding to zero lets the
            // Metafile constructor read each page from its start.
            foreach (Stream stream in OpenStreams)
                stream.Position = 0;
        }
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Called once per printed page. RetryCount is the index of the page to draw and must
            // be zero before Print starts; ShowReport resets it. Example: with three streams,
            // successive calls draw pages 0, 1 and 2, and HasMorePages turns false after the third
            // because RetryCount reaches 3.
            Metafile pageImage = new
               Metafile(OpenStreams[RetryCount]);
            // The page image is stretched over the full page bounds, not just the area inside the
            // margins.
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            RetryCount++;
            ev.HasMorePages = (RetryCount < OpenStreams.Count);
        }
        //ham chuyen cac page in 1 trang doc , imge
        private void StartPrinting()
        {
            string nameprint = print_name;
            // With nothing rendered there is nothing to print, so it returns without a message.
            if (OpenStreams == null || OpenStreams.Count == 0)
                return;

            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = nameprint;

            // An unknown printer name leaves PrinterSettings invalid; the user is told the name
            // and no print job starts.
            if (!printDoc.PrinterSettings.IsValid)
            {
                string msg = string.Format(Properties.Resources.msg_dont_tim_can_printer, nameprint);
                DialogResult dlr = MessageBoxEx.Show(msg, Properties.Resources.notification);
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                printDoc.Print();
            }
        }
        //huy ket qua trong cac page khi in xong
        public void DisposeStreams()
        {
            // Closes every page stream and drops the list; a second call does nothing because of
            // the null check.
            if (OpenStreams != null)
            {
                foreach (Stream stream in OpenStreams)
                    stream.Close();
                OpenStreams = null;
            }
        }
        #endregion 
        private void ShowReport(string mahd)
        {
                // The header query is assembled from resource fragments and ends with the invoice
                // code mahd and a closing quote.
                string qry_TOP_RESTAURANT_PNAME = Properties.Resources.str_TOP_RESTAURANT_PNAME;
                qry_TOP_RESTAURANT_PNAME = qry_TOP_RESTAURANT_PNAME + Properties.Resources.str_select_ma_cho_ngu_cho_an;
                qry_TOP_RESTAURANT_PNAME = qry_TOP_RESTAURANT_PNAME + Properties.Resources.q7server;
                qry_TOP_RESTAURANT_PNAME = qry_TOP_RESTAURANT_PNAME + ResourceStrings.ReadString(23145);
                qry_TOP_RESTAURANT_PNAME = qry_TOP_RESTAURANT_PNAME + ResourceStrings.ReadString(23389) + mahd + "'";
                DataTable dt_hdr = clsData.ReturnDataSet(ConnectionSettings, qry_TOP_RESTAURANT_PNAME);

                // The detail query shares the trailing fragments of the header query but has its
                // own leading text.
                string qry_TOP_RESTAURANT_PNAME_SUB = Properties.Resources.str_TOP_RESTAURANT_PNAME_SUB;
                qry_TOP_RESTAURANT_PNAME_SUB = qry_TOP_RESTAURANT_PNAME_SUB + Properties.Resources.q7server;
                qry_TOP_RESTAURANT_PNAME_SUB = qry_TOP_RESTAURANT_PNAME_SUB + ResourceStrings.ReadString(23145);
                qry_TOP_RESTAURANT_PNAME_SUB = qry_TOP_RESTAURANT_PNAME_SUB + ResourceStrings.ReadString(23389) + mahd + "'";
                DataTable dt_det = clsData.ReturnDataSet(ConnectionSettings, qry_TOP_RESTAURANT_PNAME_SUB);
                // Both tables pass through clsData.chuyen_Table_sang_so before use; only the
                // header table becomes the report's data source.
                clsData.chuyen_Table_sang_so(dt_hdr, dt_det, false);
                Microsoft.Reporting.WinForms.LocalReport Mss_perview = new Microsoft.Reporting.WinForms.LocalReport();
                Mss_perview.ReportPath = Properties.Resources.cashier_print_tamtinh_rpt ;
                Mss_perview.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource(Properties.Resources.print_bill_dsPrintbill, dt_hdr));
                // Order matters: rendering fills OpenStreams, the page counter is reset, and only
                // then does printing start.
                RenderReport(Mss_perview);
                RetryCount = 0;
                StartPrinting();
        }
        private void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1, so only clicks on real cells are handled.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Moving the current cell to the clicked cell matters because the F5 handler
                    // SaveReservation reads DishGrid.CurrentCell to pick its row.
                    DishGrid.CurrentCell = cell;
                    // MousePosition is in screen coordinates, and the menu is placed relative to
                    // the grid, so the point is converted first.
                    System.Drawing.Point p = DishGrid.PointToClient(MousePosition);
                    GridContextMenu.Show(DishGrid, p);
                }
            }
        }
        /// <summary>
        /// On F5 and after confirmation, removes the dish in the current grid row inside one
        /// transaction on a new connection. An extra statement built from the row's values runs
        /// first, but only when the booking has rows with the listed type_row values.
        /// </summary>
        private void SaveReservation(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                DialogResult Msg = MessageBoxEx.Show(Properties.Resources.msg_confirm_update_bill,
                              Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                if (Msg == DialogResult.OK)
                {
                    BackupConnection = ConnectionSettings.KetNoi();
                    SqlTransaction tran = null;
                    try
                    {
                        BackupConnection.Open();
                        tran = clsData.BeginTrans(BackupConnection);
                        // An empty grid has no row to act on, so the user gets an error message
                        // instead.
                        if (DishGrid.Rows.Count > 0)
                        {
                            // Looks up rows for the booking code whose type_row is 1, 2, 4 or 6;
                            // whether any are found decides if the row's details are written
                            // before the delete.
                            string qry = string.Format(Properties.Resources.str_tra_coc + "'{0}'" + " and (type_row = 1 or type_row = 2 or type_row= 4 or type_row= 6)", txtmadatban.Text.Replace("'", "''"));
                            DataTable dt = clsData.ReturnDataSet(ConnectionSettings, qry);
                            if (!(dt.Rows.Count <= 0))
                            {
                                // All five values come from the current row, located by column
                                // names stored in resources.
                                string masp = Convert.ToString(DishGrid.Rows[DishGrid.CurrentCell.RowIndex].Cells[Properties.Resources.bep_masp_name].Value);
                                string mabep = Convert.ToString(DishGrid.Rows[DishGrid.CurrentCell.RowIndex].Cells[Properties.Resources.bep_bep_name].Value);
                                string tensp = Convert.ToString(DishGrid.Rows[DishGrid.CurrentCell.RowIndex].Cells[Properties.Resources.bep_tensp_name].Value);
                                string soluong = Convert.ToString(DishGrid.Rows[DishGrid.CurrentCell.RowIndex].Cells[Properties.Resources.bep_sl_name].Value);
                                string dongia = Convert.ToString(DishGrid.Rows[DishGrid.CurrentCell.RowIndex].Cells[Properties.Resources.bep_dongia_name].Value);

                                // Built by concatenation from resource fragments, with single
                                // quotes doubled in each value. It runs on the transaction's
                                // connection before the delete, so both statements commit
                                // together.
                                string qry_upd = ResourceStrings.ReadString(24120) + ResourceStrings.ReadString(14380) + mabep.Replace("'", "''")
                                    + ResourceStrings.ReadString(14401) + tensp.Replace("'", "''")
                                    + ResourceStrings.ReadString(14401) + soluong.Replace("'", "''")
                                    + ResourceStrings.ReadString(14401) + dongia.Replace("'", "''")
                                    + ResourceStrings.ReadString(14401) + txtmanv.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                                BackupCommand = new SqlCommand(qry_upd, BackupConnection, tran);
                                int reps_upd = BackupCommand.ExecuteNonQuery();

                                // Deletes by product code. Both branches commit only after their
                                // last statement succeeds, then reload the grid.
                                string qry_del = string.Format(Properties.Resources.str_xoa_du_lieu_trong_trx_trasua + "'{0}'", SqlText(masp));
                                PrintCommand = new SqlCommand(qry_del, BackupConnection, tran);
                                int reps_row = PrintCommand.ExecuteNonQuery();
                                clsData.CommitTransaction(tran);
                                LoadOrderDetails();
                            }
                            else
                            {
                                string masp = Convert.ToString(DishGrid.Rows[DishGrid.CurrentCell.RowIndex].Cells[Properties.Resources.bep_masp_name].Value);
                                string qry_del = string.Format(Properties.Resources.str_xoa_du_lieu_trong_trx_trasua + "'{0}'", SqlText(masp));
                                PrintCommand = new SqlCommand(qry_del, BackupConnection, tran);
                                int reps_row = PrintCommand.ExecuteNonQuery();
                                clsData.CommitTransaction(tran);
                                LoadOrderDetails();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.DialogResult msg1 = MessageBoxEx.Show(Properties.Resources.msg_loi_in);
                        }
                    }
                    catch (Exception ex)
                    {
                        // tran is still null when Open or BeginTrans failed, and then there is
                        // nothing to roll back; the full exception text, including the stack
                        // trace, is shown.
                        if (tran != null)
                            clsData.RollbackTransaction(tran);
                        DialogResult dlr = MessageBoxEx.Show(ex.ToString());
                    }
                    finally
                    {
                        // The connection is closed on every path, including after a rollback.
                        if (BackupConnection.State == ConnectionState.Open)
                        {
                            BackupConnection.Close();
                        }
                    }
                }
            }
        }
        private void RecalculateRow(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            PrintConnection = ConnectionSettings.KetNoi();
            SqlTransaction tran_noi_dung = null;
            try
            {
                PrintConnection.Open();
                tran_noi_dung = clsData.BeginTrans(PrintConnection);
                // Only a row with uncommitted edits is recomputed and written back.
                if (DishGrid.IsCurrentRowDirty)
                {
                    string m_masp = Convert.ToString(DishGrid[Properties.Resources.bep_masp_name, e.RowIndex].Value);
                    string m_mabep = Convert.ToString(DishGrid[ResourceStrings.ReadString(24439), e.RowIndex].Value);
                    // clsData.VALUE turns each cell's text into a number; the two rate columns are
                    // percentages, which is why they are divided by 100 below.
                    double m_soluong = clsData.VALUE(Convert.ToString(DishGrid[Properties.Resources.bep_sl_name, e.RowIndex].Value));
                    double m_giaban = clsData.VALUE(Convert.ToString(DishGrid[Properties.Resources.bep_dongia_name, e.RowIndex].Value));
                    double m_tylekhuyenmai = clsData.VALUE(Convert.ToString(DishGrid[Properties.Resources.ggct_name, e.RowIndex].Value));
                    double m_tylegiamgia = clsData.VALUE(Convert.ToString(DishGrid[Properties.Resources.ggsp_name, e.RowIndex].Value));

                    // Each derived value is written to its cell and then read back, so later
                    // formulas use the rounded stored value. Example: quantity 2, price 50000,
                    // promotion 10 and discount 5 give 10000 here. Next comes (100000 + 10000) * 5
                    // / 100 = 5500, then a line amount of 100000 and a total of 100000 + (10000 +
                    // 5500) = 115500; m_tong_ct is 110000.
                    DishGrid.CurrentRow.Cells[ResourceStrings.ReadString(15564)].Value = clsData.ROUND(m_soluong * m_giaban * m_tylekhuyenmai / 100, 2);
                    double m_chuongtrinh = clsData.VALUE(Convert.ToString(DishGrid[ResourceStrings.ReadString(15564), e.RowIndex].Value));
                    DishGrid.CurrentRow.Cells[ResourceStrings.ReadString(15579)].Value = clsData.ROUND((m_soluong * m_giaban + m_chuongtrinh) * m_tylegiamgia / 100, 2);
                    double m_ggsp = clsData.VALUE(Convert.ToString(DishGrid[ResourceStrings.ReadString(15579), e.RowIndex].Value));
                    DishGrid.CurrentRow.Cells[ResourceStrings.ReadString(15531)].Value = clsData.ROUND(m_soluong * m_giaban, 2);
                    double m_thanhtien = clsData.VALUE(Convert.ToString(DishGrid[ResourceStrings.ReadString(15531), e.RowIndex].Value));
                    DishGrid.CurrentRow.Cells[ResourceStrings.ReadString(15592)].Value = clsData.ROUND(m_soluong * m_giaban + (m_chuongtrinh + m_ggsp), 2);
                    double m_thanhtien_tru_KM = clsData.VALUE(Convert.ToString(DishGrid[ResourceStrings.ReadString(15592), e.RowIndex].Value));
                    double m_tong_ct = clsData.ROUND(m_soluong * m_giaban + m_soluong * m_giaban * m_tylekhuyenmai / 100, 2);

                    // The update text is concatenated from resource fragments. The numbers are
                    // written by double.ToString() under the current culture, and the product code
                    // goes through SqlText before the closing quote.
                    string qry_upd = ResourceStrings.ReadString(24476) + m_soluong.ToString() + ResourceStrings.ReadString(24543) + m_mabep
                        + ResourceStrings.ReadString(24560) + m_chuongtrinh.ToString() + ResourceStrings.ReadString(14431);
                    qry_upd = qry_upd + ResourceStrings.ReadString(24585) + m_ggsp.ToString()
                        + ResourceStrings.ReadString(24606) + m_thanhtien.ToString() + ResourceStrings.ReadString(14431);
                    qry_upd = qry_upd + ResourceStrings.ReadString(24649) + m_thanhtien_tru_KM.ToString()
                        + ResourceStrings.ReadString(24682) + m_tong_ct.ToString()
                        + ResourceStrings.ReadString(24735) + SqlText(m_masp) + "'";
                    ReportCommand = new SqlCommand(qry_upd, PrintConnection, tran_noi_dung);
                    int reps_row = ReportCommand.ExecuteNonQuery();
                    // The commit comes before LoadOrderDetails, so the refreshed grid shows the
                    // update.
                    clsData.CommitTransaction(tran_noi_dung);
                    LoadOrderDetails();
                }
            }
            catch (Exception ex)
            {
                if (tran_noi_dung != null)
                    clsData.RollbackTransaction(tran_noi_dung);
                // Failures are logged with their stack trace before being shown.
                clsLogFile.ghi_API(ConnectionSettings, ex.Message.ToString(), Convert.ToString(ex.StackTrace));
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString(), Properties.Resources.notification);
            }
            finally
            {
                if (PrintConnection.State == ConnectionState.Open)
                {
                    PrintConnection.Close();
                }
            }
        }
        private void ToggleVat(object sender, EventArgs e)
        {
            try
            {
                // _tinhvat records which display the box is in, and each call flips it, so
                // consecutive events alternate between the two branches.
                if ((_tinhvat != true))
                {
                    string s = vatAmountBox.Text;
                    // Text that clsData.IsNumeric rejects leaves both the box and the flag
                    // unchanged.
                    if (!clsData.IsNumeric(s))
                        return;
                    int indexDot = s.IndexOf('.');
                    if (indexDot == -1)
                    {
                    }
                    else
                    {
                        string strR = s.Substring(indexDot + 1, Math.Min(2, s.Length - indexDot - 1));
                        if (!clsData.IsNumeric(strR))
                        {
                        }

                    }
                    string VAT = vatAmountBox.Text;
                    // Trim(',') removes commas only at the ends of the text, not separators inside
                    // it, before clsData.VALUE parses it. The result is rewritten with the number
                    // format kept in resources.
                    double valueVAT = clsData.VALUE(VAT.Trim(','));
                    _tinhvat = true;
                    vatAmountBox.Text = valueVAT.ToString(Properties.Resources.case_format_number);
                }
                else
                {
                    // The reverse direction hands the box's text back to clsData.set_Combo with 2
                    // as its last argument.
                    _tinhvat = false;
                    clsData.set_Combo(vatAmountBox, clsData.ConvertToString(vatAmountBox), 2);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString(), Properties.Resources.notification);
            }
        }
        private void ToggleTotalVat(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as ToggleVat for the VAT-inclusive total, tracked by
                // _thanhtien_vat_pv, followed by recalculation.
                if ((_thanhtien_vat_pv != true))
                {
                    string input = txttongtien_vat_pv.Text;
                    // Returning here also skips the recalculation at the end of the method.
                    if (!clsData.IsNumeric(input))
                        return;
                    int indexDot = input.IndexOf('.');
                    if (indexDot == -1)
                    {
                    }
                    else
                    {
                        string strt = input.Substring(indexDot + 1, Math.Min(2, input.Length - indexDot - 1));
                        if (!clsData.IsNumeric(strt))
                        {
                        }
                    }
                    string tongtien = txttongtien_vat_pv.Text;
                    double value_nota = clsData.VALUE(tongtien.Trim(','));
                    _thanhtien_vat_pv = true;
                    txttongtien_vat_pv.Text = value_nota.ToString(Properties.Resources.case_format_number);
                }
                else
                {
                    _thanhtien_vat_pv = false;
                    clsData.set_Combo(txttongtien_vat_pv, clsData.ConvertToString(txttongtien_vat_pv), 2);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBoxEx.Show(ex.Message.ToString(), Properties.Resources.notification);
            }
            // Reached after either toggle branch and after a caught exception, but not after the
            // early return above.
            UpdateDiscountedTotal();
            RecalculateAmountDue();
        }
        private void UpdateDiscountedTotal()
        {
            // Both the total and the discount percentage must be non-empty; otherwise the
            // discounted box keeps its previous value.
            if (txttongtien_vat_pv.Text != "" && txtphantram_giamgia.Text != "")
            {
                try
                {
                    string tongtien = txttongtien_vat_pv.Text;
                    // The result is the total minus the percentage, rounded to one decimal place.
                    // Example: a total of 250 and a discount of 12 give 250 - 30 = 220.
                    double f = clsData.VALUE(tongtien.Trim(','));
                    double s = clsData.VALUE(Convert.ToString(txtphantram_giamgia.Text));
                    double f1 = 0;
                    f1 += clsData.ROUND(f - (f * s) / 100, 1);
                    txtthanhtien_dagiamgia.Text = f1.ToString();
                }
                catch (Exception ex)
                {
                    // A parse or rounding error is only logged, so the discounted box silently
                    // keeps its old value.
                    clsLogFile.ghi_API(ConnectionSettings, ex.Message.ToString(), Convert.ToString(ex.StackTrace));
                }
            }
        }
        private void RecalculateTotals(object sender, EventArgs e)
        {
            // Shared handler for inputs that affect totals: the discounted total first, then the
            // amount due.
            UpdateDiscountedTotal();
            RecalculateAmountDue();
        }
        private void ClearBooking(object sender, EventArgs e)
        {
            // Delegates entirely to SaveBooking.
            SaveBooking();
        }
        private void OnPaymentButtonClick(object sender, EventArgs e)
        {
            // Looks up the booking code with query text from the resource table; whether any row
            // comes back decides which save routine runs.
            string qry = ResourceStrings.ReadString(20981) + txtmadatban.Text.Replace("'", "''") + "'";
            DataTable dt = clsData.ReturnDataSet(ConnectionSettings, qry);
            if (dt.Rows.Count > 0)
            {
                SaveBookingTertiary();
            }
            else
            {
                SaveBookingPrimary();
            }
        }
        private void OnDiscountButtonClick(object sender, EventArgs e)
        {
            // Same lookup as the payment button, here choosing between the two payment save
            // routines.
            string qry = ResourceStrings.ReadString(20981) + txtmadatban.Text.Replace("'", "''") + "'";
            DataTable dt = clsData.ReturnDataSet(ConnectionSettings, qry);
            if (dt.Rows.Count > 0)
            {
                SaveBookingPaymentAlternate();
            }
            else
            {
                SaveBookingPayment();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only when called with disposing true, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
