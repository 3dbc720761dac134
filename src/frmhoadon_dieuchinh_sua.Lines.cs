/*
 * Loads one booking's header and detail rows and prints them through an embedded local report, and
 * lets the user change the booking's detail rows in the order grid. A right-click makes a cell
 * current and opens the row menu. Delete removes detail rows, and a finished cell edit recomputes
 * a row's amounts and writes them back; both run in their own transaction and reload the grid
 * through LoadOrderItems once committed. The two VAT handlers and RefreshTotals feed
 * RecalculateDiscountedTotal and then UpdateAmountDue. The _tinhvat and _thanhtien_vat_pv flags
 * make successive calls alternate between reformatting a box and moving its caret.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using Microsoft.Reporting.WinForms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using System.Management;
using Support;


namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_sua : OfficeForm
    {
        /// <summary>
        /// Marked [Serializable] so an instance can be written and read back as one object; it
        /// holds one string field and one int field.
        /// </summary>
        [Serializable]
        public class UserSettings
        {
            public string mayin;
            public int solanin;
        }

        //chuan hoa chuoi truoc khi ghep vao cau lenh sql
        private static string ChuanHoaChuoi(string giatri)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, for
            // example O'Hara becomes O''Hara; null comes back as null rather than an empty string.
            return giatri == null ? null : giatri.Replace("'", "''");
        }

        //hiển thị, chỉnh sửa thông tin phiếu đặt bàn
        private void PrintInvoice(string madatban)
        {
            //nap thong tin phieu dat ban
            
            string sql1 = "SELECT * FROM tbl_Sanh:Áì ";
            // The header query joins extra tables through resource fragments and filters on
            // madatban, so the report gets header columns for exactly one booking.
            sql1 += "INNER JOIN ";
            sql1 += ResourceStrings.ReadString(22889);
            sql1 += ResourceStrings.ReadString(23145);
            
            sql1 += "WHERE tbl_Sanh:Áìmadatban=" + ChuanHoaChuoi(madatban) + "";
            DataTable dt1 = ConnectionConfig.loadBang(sql1);

            //nap thong tin chi tiet phieu dat ban
            string sql2 = "SELECT * FROM tbl_Sanh:Ái";
            sql2 += "INNER JOIN ";
            sql2 += ResourceStrings.ReadString(22889);
            sql2 += ResourceStrings.ReadString(23145);
            // The detail query uses the same joins and the same madatban filter, so the two result
            // sets can be combined into one table.
            sql2 += "WHERE tbl_Sanh:Áæmadatban=" + ChuanHoaChuoi(madatban) + "";
            DataTable dt2 = ConnectionConfig.loadBang(sql2);
            // Merge with preserveChanges true appends dt2's rows into dt1 and adds any dt2 columns
            // dt1 lacks, so the single report dataset carries both header and detail data.
            dt1.Merge(dt2, true);


            //nap dự liệu cho bao cao
            LocalReport rpt = new LocalReport();
            rpt.ReportEmbeddedResource = "reportplugin_chinhsua";
            // The data source name has to match the dataset name declared in the embedded report
            // definition, or the report has no data.
            rpt.DataSources.Add(new ReportDataSource("cthoadonn", dt1));
            // The report is rendered first, then lastResult is set to 1, then PrintReport runs;
            // this order is kept as shown.
            RenderReport(rpt);

            lastResult = 1;

            PrintReport();
        }

        //rightclick cac cot
        private void SelectGridCell(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1, so this limits the menu to right-clicks on real data
            // cells.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Making the clicked cell current before the menu opens means the menu's actions
                // apply to the row under the cursor, not to the row selected earlier.
                dgvOrderItems.CurrentCell = c;
                // Show(control, point) expects coordinates relative to the grid, so the screen
                // cursor position is converted first.
                System.Drawing.Point pLocation = dgvOrderItems.PointToClient(Cursor.Position);
                contextMenuRow.Show(dgvOrderItems, pLocation);
            }
        }

        //xoa
        private void HandleDeleteKey(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                DialogResult Hoi = MessageBox.Show("ôn x¼a phi‚u bÂñ ˚ang ch÷n","CÅH BÁO",MessageBoxButtons.OKCancel);

                if (Hoi == DialogResult.OK)
                {
                    // Each Delete press opens a new connection and stores it in the shared
                    // ConnectionMain field; the finally block closes it.
                    ConnectionMain = ConnectionConfig.KetNoi();
                    SqlTransaction thamchieu = null;

                    try
                    {
                        ConnectionMain.Open();
                        thamchieu = ConnectionMain.BeginTransaction();
                        // With an empty grid there is no current row to read, so only a message is
                        // shown.
                        if (dgvOrderItems.RowCount > 0)
                        {
                            //kiem tra phi¸u bÂñ t°§ng ¶ng
                            string sql4 = "SELECT * FROM tbl_Sanh:Áì ";

                            // This lookup goes through loadBang outside the transaction; it only
                            // decides which branch runs.
                            sql4 += "WHERE tbl_Sanh:Áìmadatban=" + ChuanHoaChuoi(txtmadatban.Text) + "";
                            DataTable dt4 = ConnectionConfig.loadBang(sql4);
                            if (dt4.Rows.Count > 0)
                            {
                                // CurrentRow is read for each value; if no row is current the
                                // resulting exception is caught below and the transaction is
                                // rolled back.
                                string _ma = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(24072)].Value);
                                string _cot1 = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(17729)].Value);
                                string _cot2 = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(24077)].Value);
                                string _soluong = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(24088)].Value);
                                string _dongia = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(24103)].Value);

                                string sql5 = ResourceStrings.ReadString(24120);
                                sql5 = sql5 + ResourceStrings.ReadString(14380) + ChuanHoaChuoi(_cot1)
                                    + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(_cot2)
                                    + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(_soluong)
                                    + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(_dongia)
                                    + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(txtmanv.Text)
                                    + ResourceStrings.ReadString(11466);
                                // When a header exists, this statement, built from the selected
                                // row's values and txtmanv, runs in the same transaction before
                                // the delete. If either one fails, neither is kept.
                                CommandMain = new SqlCommand(sql5, ConnectionMain, thamchieu);
                                int kq1 = CommandMain.ExecuteNonQuery();

                                //xoa chi tiet phieu dat hàng
                                string sql6 = "DELETE FROM tbl_Sanh:Áæ ";
                                
                                // The DELETE…FROM join removes only detail rows whose madatban
                                // matches the header with code _ma, which is taken from the
                                // selected row.
                                sql6 += "from tbl_Sanh:Áæ join  tbl_Sanh:Áì on tbl_Sanh:Áæmadatban=tbl_Sanh:Áìmadatban ";
                                sql6 += "WHERE tbl_Sanh:Áìmadatban=" + ChuanHoaChuoi(_ma) + "";
                                commandPrice = new SqlCommand(sql6, ConnectionMain, thamchieu);
                                int kq2 = commandPrice.ExecuteNonQuery();
                                // The commit comes before LoadOrderItems, so the grid is refilled
                                // from the data that was just committed.
                                thamchieu.Commit();
                                LoadOrderItems();
                            }
                            else
                            {
                                string _ma = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(24072)].Value);

                                //xoa chi tiet phieu dat hàng
                                string sql6 = "DELETE FROM tbl_Sanh:Áæ ";

                                sql6 += "from tbl_Sanh:Áæ join  tbl_Sanh:Áì on tbl_Sanh:Áæmadatban=tbl_Sanh:Áìmadatban ";
                                sql6 += "WHERE tbl_Sanh:Áìmadatban=" + ChuanHoaChuoi(_ma) + "";
                                commandPrice = new SqlCommand(sql6, ConnectionMain, thamchieu);
                                int kq2 = commandPrice.ExecuteNonQuery();
                                thamchieu.Commit();
                                LoadOrderItems();
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceStrings.ReadString(24318));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Commit clears the transaction's Connection, so an error thrown after a
                        // commit, for example in LoadOrderItems, skips Rollback, which would
                        // otherwise fail on a finished transaction.
                        if (thamchieu?.Connection != null)
                        {
                            thamchieu.Rollback();
                        }
                        MessageBox.Show(Convert.ToString(ex));
                    }
                    finally
                    {
                        if (ConnectionMain.State != ConnectionState.Closed)
                        {
                            ConnectionMain.Close();
                        }
                    }
                }
            }
        }

        //luu chi tiet da chinh sua
        private void SaveAdjustedDetails(object sender, DataGridViewCellEventArgs e)
        {
            connectionPrice = ConnectionConfig.KetNoi();
            SqlTransaction thamchieu = null;

            try
            {
                connectionPrice.Open();
                thamchieu = connectionPrice.BeginTransaction();
                // Only an edited row is written, so leaving an unchanged cell does not reach the
                // database.
                if (dgvOrderItems.IsCurrentRowDirty)
                {
                    string _ma = Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(24072), e.RowIndex].Value);
                    string _noidung = Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(24439), e.RowIndex].Value);
                    double _soluong = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(24088), e.RowIndex].Value));
                    double _dongia = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(24103), e.RowIndex].Value));
                    double _tyle1 = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(24446), e.RowIndex].Value));
                    double _tyle2 = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(24453), e.RowIndex].Value));

                    // Each amount is written into CurrentRow and read back from row e.RowIndex, so
                    // later steps use the rounded value. With quantity 2, price 100, rate1 10 and
                    // rate2 8, the first amount is 2·100·10/100 = 20.
                    dgvOrderItems.CurrentRow.Cells[ResourceStrings.ReadString(15564)].Value = Math.Round(_soluong * _dongia * _tyle1 / 100, Constants.ReadConstant(82440));
                    double _tien_tyle1 = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(15564), e.RowIndex].Value));

                    // The second rate applies to the subtotal plus the first amount: (200 +
                    // 20)·8/100 = 17.6.
                    dgvOrderItems.CurrentRow.Cells[ResourceStrings.ReadString(15579)].Value = Math.Round((_soluong * _dongia + _tien_tyle1) * _tyle2 / 100, Constants.ReadConstant(82452));
                    double _tien_tyle2 = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(15579), e.RowIndex].Value));

                    dgvOrderItems.CurrentRow.Cells[ResourceStrings.ReadString(15531)].Value = Math.Round(_soluong * _dongia, Constants.ReadConstant(82456));
                    double _thanhtien = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(15531), e.RowIndex].Value));

                    // The grand total is the subtotal plus both rate amounts: 200 + 20 + 17.6 =
                    // 237.6, with each amount rounded to its constant's digit count.
                    dgvOrderItems.CurrentRow.Cells[ResourceStrings.ReadString(15592)].Value = Math.Round(_soluong * _dongia + (_tien_tyle1 + _tien_tyle2), Constants.ReadConstant(82460));
                    double _tongcong = Convert.ToDouble(Convert.ToString(dgvOrderItems[ResourceStrings.ReadString(15592), e.RowIndex].Value));

                    // Numbers are turned into SQL text by Library.Convertdouble2string, text
                    // values are quote-doubled, and the row to update is picked by _ma.
                    string sql7 = ResourceStrings.ReadString(24476) + Library.Convertdouble2string(ref _soluong)
                        + ResourceStrings.ReadString(24543) + ChuanHoaChuoi(_noidung)
                        + ResourceStrings.ReadString(24560) + Library.Convertdouble2string(ref _tien_tyle1)
                        + ResourceStrings.ReadString(14431);
                    sql7 = sql7 + ResourceStrings.ReadString(24585) + Library.Convertdouble2string(ref _tien_tyle2)
                        + ResourceStrings.ReadString(24606) + Library.Convertdouble2string(ref _thanhtien)
                        + ResourceStrings.ReadString(97387) + Library.Convertdouble2string(ref _tongcong)
                        + ResourceStrings.ReadString(24735) + ChuanHoaChuoi(Convert.ToString(_ma))
                        + "";
                    commandTax = new SqlCommand(sql7, connectionPrice, thamchieu);
                    int kq = commandTax.ExecuteNonQuery();
                    // The commit comes before LoadOrderItems, so the reload shows the stored
                    // values.
                    thamchieu.Commit();
                    LoadOrderItems();
                }
            }
            catch (Exception ex)
            {
                // If the connection failed to open, thamchieu is still null and the ?. skips the
                // rollback; the error is logged and then shown.
                thamchieu?.Rollback();
                ConnectionConfig.LogError(ex.Message, Convert.ToString(ex.StackTrace));
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(19876));
            }
            finally
            {
                if (connectionPrice.State != ConnectionState.Closed)
                {
                    connectionPrice.Close();
                }
            }
        }

        private void ApplyVatPercent(object sender, EventArgs e)
        {
            try
            {
                if (!_tinhvat)
                {
                    string giatri = TxtSubtotalVat.Text;
                    // An empty box returns at once and leaves _tinhvat unchanged.
                    if (string.IsNullOrEmpty(giatri))
                    {
                        return;
                    }
                    string chuoi = TxtSubtotalVat.Text;
                    // The character from the constant is trimmed from both ends before parsing;
                    // text that is not a number throws, the catch shows the message, and the flag
                    // stays false.
                    double sotien = Convert.ToDouble(chuoi.Trim(new char[] { (char)Constants.ReadConstant(82584) }));
                    // The flag is set before Text is assigned. If that assignment re-enters this
                    // handler, the re-entry takes the else branch, clears the flag and puts the
                    // caret at the end instead of formatting again.
                    _tinhvat = true;
                    TxtSubtotalVat.Text = sotien.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    _tinhvat = false;
                    TxtSubtotalVat.Select(TxtSubtotalVat.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }

        private void ApplyVatTotal(object sender, EventArgs e)
        {
            try
            {
                if (!_thanhtien_vat_pv)
                {
                    string giatri = txttongtien_vat_pv.Text;
                    if (string.IsNullOrEmpty(giatri))
                    {
                        // This early return also skips the two recalculations after the try, so an
                        // empty total leaves the discounted total and the amount due as they were.
                        return;
                    }
                    string chuoi = txttongtien_vat_pv.Text;
                    double sotien = Convert.ToDouble(chuoi.Trim(new char[] { (char)Constants.ReadConstant(82636) }));
                    _thanhtien_vat_pv = true;
                    txttongtien_vat_pv.Text = sotien.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    _thanhtien_vat_pv = false;
                    txttongtien_vat_pv.Select(txttongtien_vat_pv.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
            // These run after both branches and after a caught parse error, so the discounted
            // total is refreshed before the amount due.
            RecalculateDiscountedTotal();
            UpdateAmountDue();
        }

        private void RefreshTotals(object sender, EventArgs e)
        {
            // Same two steps in the same order as after ApplyVatTotal.
            RecalculateDiscountedTotal();
            UpdateAmountDue();
        }

        private void OnShownLoadData(object sender, EventArgs e)
        {
            // Only forwards the event to SaveInvoice.
            SaveInvoice();
        }

        private void ToggleAddOrEditMode(object sender, EventArgs e)
        {
            // The lookup query from the resource string is run with the booking code; any returned
            // row selects SaveAndPrintInvoice, and no row selects ReprintInvoiceLoop.
            string sql = ResourceStrings.ReadString(20981) + ChuanHoaChuoi(txtmadatban.Text) + "";
            DataTable dt = ConnectionConfig.loadBang(sql);
            if (dt.Rows.Count > 0)
            {
                SaveAndPrintInvoice();
            }
            else
            {
                ReprintInvoiceLoop();
            }
        }

        private void ToggleRemoveMode(object sender, EventArgs e)
        {
            // The same lookup decides between SaveAdjustedInvoice when a row exists and
            // SaveAndOpenPaymentForm when none does.
            string sql = ResourceStrings.ReadString(20981) + ChuanHoaChuoi(txtmadatban.Text) + "";
            DataTable dt = ConnectionConfig.loadBang(sql);
            if (dt.Rows.Count > 0)
            {
                SaveAdjustedInvoice();
            }
            else
            {
                SaveAndOpenPaymentForm();
            }
        }


        #region tinh_tien_thua


        void RecalculateDiscountedTotal()
        {
            // Runs only when both the VAT total and the discount percent hold text; otherwise the
            // discounted total keeps its old value.
            if (txttongtien_vat_pv.Text != "" && txtphantram_giamgia.Text != "")
            {
                try
                {
                    string txttongtien_vat_pv1 = txttongtien_vat_pv.Text;

                    double doubletxttongtien_vat_pv = Convert.ToDouble(txttongtien_vat_pv1.Trim(new char[] { (char)Constants.ReadConstant(82668) }));
                    double doubletxtphantram_giamgia = Convert.ToDouble(Convert.ToString(txtphantram_giamgia.Text));

                    double thanhtien = 0;
                    // Subtracts the percentage from the total, for example 1000 − 1000·10/100 =
                    // 900, then rounds to the constant's digit count; starting from 0, the +=
                    // simply stores that value.
                    thanhtien += Math.Round(doubletxttongtien_vat_pv - doubletxttongtien_vat_pv * doubletxtphantram_giamgia / 100, Constants.ReadConstant(82688));
                    txtthanhtien_dagiamgia.Text = thanhtien.ToString();
                }
                catch (Exception ex)
                {
                    // A parse error is only logged, with no message, so the discounted total box
                    // keeps its previous text.
                    ConnectionConfig.LogError(ex.Message, Convert.ToString(ex.StackTrace));
                }
            }
        }
        #endregion
    }
}
