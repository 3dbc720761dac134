/*
 * Loads an invoice-adjustment screen from the database and writes minute and customer changes back
 * to it. LoadForm fills the controls in a fixed order: server time, employee, minutes, regulation
 * minutes, order items (which also recalculates totals), payment state, then printer settings.
 * When the reservation code changes, OnReservationChanged loads the customer, discount and
 * reservation time for it. SaveInvoice builds one or two SQL statements from those controls and
 * runs them in one transaction. The text in txtmadatban is the filter for most queries, and the
 * helpers Khop, BoKyTu, GhepLenh and ChuoiSql shape nearly every branch, trim and statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using CauHinhSerVer_version2;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_sua : OfficeForm
    {
        #region ===Khai báo và Khởi tạo giao diện ===
        /// <summary>
        /// Reads a configured prefix with Lay_Bien_Cau_Hinh and passes it to Sinhmadautudong with a
        /// string built from dt_server. The result therefore depends on dt_server, which LoadForm
        /// sets. Calling this earlier uses whatever dt_server held before.
        /// </summary>
        public string mahodon_new()
        {
            string mapx = clsDataBase.Lay_Bien_Cau_Hinh(ConnectionConfig, ResourceStrings.ReadString(15018), ResourceStrings.ReadString(15047));
            string mahoadon = clsDataBase.Sinhmadautudong(ConnectionConfig, mapx, ResourceStrings.ReadString(15056) + dt_server.ToString(ResourceStrings.ReadString(15061)));
            return mahoadon;
        }
        private void LoadForm(object sender, EventArgs e)
        {
            // The server clock is used, not the local one, so the invoice date shown and the codes
            // made by mahodon_new follow the database's time.
            dt_server = ConnectionConfig.GetServerTime();
            dt_ngaylap.Value = dt_server;
            LoadEmployeeInfo();//DS nhân viên
            LoadMinutesInfo();
            LoadMinutesRegulation();//Tinh so phut quy dinh
            // LoadOrderItems may overwrite txtmadatban from the first result row and calls
            // CalculateTotals itself, so the totals are ready before UpdatePaymentState runs.
            LoadOrderItems();//Chi tiết dịch vụ đã đặt
            UpdatePaymentState();
            // Settings are read in their own try, so a failure here only shows a message and
            // leaves everything loaded above in place. A null printer name becomes an empty string
            // in both tenmayin and the combo box.
            try
            {
                UserSettings S = LoadUserSettings(connectionString);
                tenmayin = S.mayin ?? "";
                solanin = S.solanin;
                cboPrinter.Text = S.mayin ?? "";
                textBoxRemark.Text = S.solanin.ToString();
            }
            catch (Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(95641));
            }
        }
        /// <summary>
        /// Sums four money columns over every grid row. Each cell goes through DocTienCot, so it is
        /// trimmed and rounded before it is added, and rounding happens per row rather than on the
        /// final total. The start values, loop start and step come from configured constants. Any
        /// failure on any row stops the whole pass, so none of the four boxes is updated. The
        /// message is then shown and the error is logged with its stack trace.
        /// </summary>
        private void CalculateTotals()
        {
            try
            {
                int itong = dgvOrderItems.Rows.Count;
                double tthanhtien_chuavat = Constants.ReadDouble(78688);
                double tthanhtien_dagiamgia = Constants.ReadDouble(78696);
                double tphiphucvu = Constants.ReadDouble(78704);
                double tthanhtien_chuavat_pv = Constants.ReadDouble(78712);
                for (int i = Constants.ReadConstant(78720); i < itong; i += Constants.ReadConstant(78788))
                {
                    tthanhtien_chuavat = tthanhtien_chuavat + DocTienCot(i, ResourceStrings.ReadString(15531), 78724, 78736);
                    tthanhtien_dagiamgia = tthanhtien_dagiamgia + DocTienCot(i, ResourceStrings.ReadString(15564), 78740, 78752);
                    tphiphucvu = tphiphucvu + DocTienCot(i, ResourceStrings.ReadString(15579), 78756, 78768);
                    tthanhtien_chuavat_pv = tthanhtien_chuavat_pv + DocTienCot(i, ResourceStrings.ReadString(15592), 78772, 78784);
                }
                // The sums are written with the default ToString, so their format follows the
                // current culture.
                txttongtien_chuavat.Text = tthanhtien_chuavat.ToString();
                TxtSubtotalVat.Text = tthanhtien_dagiamgia.ToString();
                txtphiphucvu.Text = tphiphucvu.ToString();
                txttongtien_vat_pv.Text = tthanhtien_chuavat_pv.ToString();
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(15617));
                clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.StackTrace ?? "");
            }
        }
        private double DocTienCot(int dong, string tencot, int khoaKyTu, int khoaLamTron)
        {
            string giatri = Convert.ToString(dgvOrderItems.Rows[dong].Cells[tencot].Value);
            return Math.Round(Convert.ToDouble(BoKyTu(giatri, khoaKyTu)), Constants.ReadConstant(khoaLamTron));
        }
        /// <summary>
        /// Builds a char array whose length is read from the key and sets one slot (index from
        /// key+4) to the character read from key+8. Every other slot stays '\0'. Trim then strips
        /// any of those characters from both ends only, never from the middle. Callers therefore
        /// reserve three consecutive constant slots for each trim set. A null string throws.
        /// </summary>
        private static string BoKyTu(string chuoi, int khoa)
        {
            char[] kytu = new char[Constants.ReadConstant(khoa)];
            kytu[Constants.ReadConstant(khoa + 4)] = (char)Constants.ReadConstant(khoa + 8);
            return chuoi.Trim(kytu);
        }
        /// <summary>
        /// True when the condition, taken as 1 or 0, equals the configured value. The same test
        /// therefore acts as the condition or as its negation depending on that value, and each
        /// switch on Khop must be read with this in mind.
        /// </summary>
        private static bool Khop(bool dieukien, int khoa)
        {
            return (dieukien ? 1 : 0) == Constants.ReadConstant(khoa);
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. Null stays
        /// null, and string.Concat then treats it as empty.
        /// </summary>
        private static string ChuoiSql(string giatri)
        {
            return giatri == null ? null : giatri.Replace("'", "''");
        }
        /// <summary>
        /// The array size is read from the key, and part i goes to the index read from key+4*(i+1).
        /// The final order is set by those indexes, not by argument order. Slots that get no part
        /// stay null and add nothing, and a later part written to the same index replaces an
        /// earlier one. Callers space their keys by 4*(parts+1): 79032 with 7 parts needs 8 slots,
        /// so the next key is 79064.
        /// </summary>
        private static string GhepLenh(int khoa, params string[] phan)
        {
            string[] mang = new string[Constants.ReadConstant(khoa)];
            for (int i = 0; i < phan.Length; i++)
            {
                mang[Constants.ReadConstant(khoa + 4 * (i + 1))] = phan[i];
            }
            return string.Concat(mang);
        }
        /// <summary>
        /// Loads the invoice code, discount percent and voucher for the current reservation.
        /// </summary>
        private void LoadDiscountInfo()
        {
            try
            {
                string sql = ResourceStrings.ReadString(15654);
                sql = sql + ResourceStrings.ReadString(15765);
                // ChuoiSql quotes the reservation code before it is concatenated into the query.
                sql = string.Concat(sql, ResourceStrings.ReadString(15816), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                DataTable table = ConnectionConfig.GetDataTable(sql);
                // If the first branch is not taken, both discount fields get the shared fallback
                // text (key 433) and invoiceCodeBox keeps its old value.
                switch (Khop(table.Rows.Count > Constants.ReadConstant(78792), 78796))
                {
                    case false:
                        invoiceCodeBox.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78800)][ResourceStrings.ReadString(15857)]);
                        txtphantram_giamgia.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78804)][ResourceStrings.ReadString(15866)]);
                        txtvoucher.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78808)][ResourceStrings.ReadString(15889)]);
                        DataRow table_row = table.Rows[Constants.ReadConstant(78812)];
                        // Each discount field can be replaced by the fallback text depending on
                        // whether its raw column was empty and on the configured value.
                        switch (Khop(Convert.ToString(table_row[ResourceStrings.ReadString(15866)]) == "", 78816))
                        {
                            case false:
                                txtphantram_giamgia.Text = ResourceStrings.ReadString(433);
                                break;
                        }
                        switch (Khop(Convert.ToString(table_row[ResourceStrings.ReadString(15889)]) == "", 78820))
                        {
                            case false:
                                txtvoucher.Text = ResourceStrings.ReadString(433);
                                break;
                        }
                        break;
                    default:
                        txtphantram_giamgia.Text = ResourceStrings.ReadString(433);
                        txtvoucher.Text = ResourceStrings.ReadString(433);
                        break;
                }
                // Runs after both branches, so the paid checkbox follows the newly loaded discount
                // values. An exception skips it.
                UpdatePaymentState();
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(15904));
                clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.StackTrace ?? "");
            }
        }
        private void LoadEmployeeInfo()
        {
            try
            {
                DataTable table;
                // A null USER is queried as an empty string. The result row is not checked for
                // existence, so an empty result throws on the row index and ends in the catch.
                string sql = string.Concat(ResourceStrings.ReadString(15955), ChuoiSql(USER ?? ""), ResourceStrings.ReadString(2662));
                table = ConnectionConfig.GetDataTable(sql);
                txtmanv.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78824)][Constants.ReadConstant(78828)]);
                txthotennv.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78832)][Constants.ReadConstant(78836)]);
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(5454));
                // Unlike most handlers in this form, this one logs only the message, without the
                // stack trace.
                clsLogFile.ghi(ConnectionConfig, ex.Message);
            }
        }
        /// <summary>
        /// Fills txtsophut for the current reservation. SaveInvoice calls it again after each
        /// commit so the box shows the saved minutes.
        /// </summary>
        private void LoadMinutesInfo()
        {
            try
            {
                DataTable table;
                string sql = string.Concat(ResourceStrings.ReadString(16323), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                table = ConnectionConfig.GetDataTable(sql);
                switch (Khop(table.Rows.Count > Constants.ReadConstant(78840), 78844))
                {
                    case false:
                        txtsophut.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78848)][Constants.ReadConstant(78852)]);
                        DataRow table_row = table.Rows[Constants.ReadConstant(78856)];
                        switch (Khop(Convert.ToString(table_row[ResourceStrings.ReadString(16402)]) == "", 78860))
                        {
                            case false:
                                txtsophut.Text = ResourceStrings.ReadString(433);
                                break;
                        }
                        break;
                    default:
                        txtsophut.Text = ResourceStrings.ReadString(433);
                        break;
                }
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(16415));
                clsLogFile.ghi(ConnectionConfig, ex.Message);
            }
        }
        /// <summary>
        /// All four fields come from one row with no row-count check. A failure part way through
        /// leaves the fields already set with their new values.
        /// </summary>
        private void LoadCustomerInfo()
        {
            try
            {
                string sql = string.Concat(ResourceStrings.ReadString(16446), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                DataTable table = ConnectionConfig.GetDataTable(sql);
                txtmakh.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78864)][Constants.ReadConstant(78868)]);
                txttenkh.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78872)][Constants.ReadConstant(78876)]);
                txtsodienthoaikh.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78880)][Constants.ReadConstant(78884)]);
                txtsonguoi.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78888)][Constants.ReadConstant(78892)]);
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(5745));
                clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.StackTrace ?? "");
            }
        }
        /// <summary>
        /// The query is built from four fixed fragments followed by the quoted reservation filter.
        /// </summary>
        private void LoadOrderItems()
        {
            try
            {
                string sql = ResourceStrings.ReadString(16672);
                sql = sql + ResourceStrings.ReadString(16846);
                sql = sql + ResourceStrings.ReadString(17048);
                sql = sql + ResourceStrings.ReadString(17204);
                sql = string.Concat(sql, ResourceStrings.ReadString(95686), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(95729));
                DataTable table = ConnectionConfig.GetDataTable(sql);
                switch (Khop(table.Rows.Count > Constants.ReadConstant(78896), 78900))
                {
                    case false:
                        // The grid is bound to the DataTable itself, so later reads of the grid
                        // read this table.
                        dgvOrderItems.DataSource = table;
                        // This replaces the code that filtered the query with the value from the
                        // first row. The same column name is read by OpenReservationDetail.
                        txtmadatban.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78904)][ResourceStrings.ReadString(17729)]);
                        txtnhanvien_cs.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78908)][ResourceStrings.ReadString(17750)]);
                        CalculateTotals();//Tinh lại tiền
                        break;
                    default:
                        // On an empty result the grid is cleared but the total boxes keep their
                        // previous values, because CalculateTotals is not called.
                        dgvOrderItems.DataSource = null;
                        break;
                }
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(17759));
                clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.StackTrace ?? "");
            }
        }
        /// <summary>
        /// Besides the date and time, this fills textBoxVoucherValue, which SaveInvoice later
        /// parses as the end time of the timed period.
        /// </summary>
        private void LoadReservationTime()
        {
            try
            {
                string sql = string.Concat(ResourceStrings.ReadString(17780), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                DataTable talbe = ConnectionConfig.GetDataTable(sql);
                txtngaydat.Text = Convert.ToString(talbe.Rows[Constants.ReadConstant(78912)][Constants.ReadConstant(78916)]);
                txtgiodat.Text = Convert.ToString(talbe.Rows[Constants.ReadConstant(78920)][Constants.ReadConstant(78924)]);
                textBoxVoucherValue.Text = Convert.ToString(talbe.Rows[Constants.ReadConstant(78928)][Constants.ReadConstant(78932)]);
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(17998));
                clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.StackTrace ?? "");
            }
        }
        /// <summary>
        /// The query takes no parameters, so the regulation value is the same for every
        /// reservation. SaveInvoice converts this text to a number, so non-numeric text makes that
        /// save fail in its catch.
        /// </summary>
        private void LoadMinutesRegulation()
        {
            try
            {
                DataTable table;
                string sql = ResourceStrings.ReadString(18059);
                table = ConnectionConfig.GetDataTable(sql);
                switch (Khop(table.Rows.Count > Constants.ReadConstant(78936), 78940))
                {
                    case false:
                        txtsophutquydinh.Text = Convert.ToString(table.Rows[Constants.ReadConstant(78944)][Constants.ReadConstant(78948)]);
                        DataRow table_row = table.Rows[Constants.ReadConstant(78952)];
                        switch (Khop(Convert.ToString(table_row[ResourceStrings.ReadString(18128)]) == "", 78956))
                        {
                            case false:
                                txtsophutquydinh.Text = ResourceStrings.ReadString(433);
                                break;
                        }
                        break;
                    default:
                        txtsophutquydinh.Text = ResourceStrings.ReadString(433);
                        break;
                }
            }
            catch(Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(18151));
                clsLogFile.ghi(ConnectionConfig, ex.Message);
            }
        }
        private void UpdatePaymentState()
        {
            // When the discounted-amount box has text, skipping depends only on a configured
            // constant. Otherwise it depends, through Khop, on whether the voucher box is empty.
            bool bo_qua = !(txtthanhtien_dagiamgia.Text == "")
                ? Constants.ReadConstant(78964) != 0
                : Khop(txtvoucher.Text == "", 78960);
            switch (bo_qua)
            {
                case false:
                    try
                    {
                        // Both boxes are trimmed with their own trim sets before parsing. Any
                        // parse failure shows a message with no title and is not logged.
                        double tgiamgia1 = Convert.ToDouble(BoKyTu(txtthanhtien_dagiamgia.Text, 78968));
                        double tgiamgia2 = Convert.ToDouble(BoKyTu(txtvoucher.Text, 78980));
                        // The voucher is compared with the discounted amount. Depending on the
                        // configured value, one branch sets the checkbox and resets the amount
                        // paid to the fallback text, and the other only sets the checkbox.
                        switch (Khop(tgiamgia2 > tgiamgia1, 78992))
                        {
                            case false:
                                checkBoxPaid.Checked = Constants.ReadConstant(78996) != 0;
                                txttong_khachtra.Text = ResourceStrings.ReadString(433);
                                break;
                            default:
                                checkBoxPaid.Checked = Constants.ReadConstant(79000) != 0;
                                break;
                        }
                    }
                    catch(Exception ex)
                    {
                        DialogResult traloi = MessageBox.Show(ex.Message);
                    }
                    break;
            }
        }
        #endregion

        #region ===Đữ liệu và Sự kiện===

        /// <summary>
        /// For a reservation code that passes the Khop test, loads customer, discount and time.
        /// LoadDiscountInfo then also refreshes the payment state.
        /// </summary>
        private void OnReservationChanged(object sender, EventArgs e)
        {
            switch (Khop(txtmadatban.Text == "", 79004))
            {
                case false:
                    LoadCustomerInfo();
                    LoadDiscountInfo();
                    LoadReservationTime();
                    break;
            }
        }
        
        /// <summary>
        /// Opens a new connection into the connectionMain field and runs every statement under one
        /// transaction. The timed path is used when both start and end texts are present, according
        /// to the configured tests. It parses the regulation minutes, start and end, and compares
        /// the elapsed minutes with the regulation. The untimed path writes txtsophut as the
        /// minutes. Each path that executes commits, sets the title and reloads the minutes.
        /// </summary>
        private void SaveInvoice()
        {
            connectionMain = ConnectionConfig.KetNoi();
            SqlTransaction trans = null;
            try
            {
                try
                {
                    connectionMain.Open();
                    trans = connectionMain.BeginTransaction();
                    bool khong_co_thoigian;
                    // With no start time, whether to skip timing depends on the end-time text.
                    // With a start time, it comes from a configured constant.
                    switch (textBoxVoucherCode2.Text == "")
                    {
                        case true:
                            khong_co_thoigian = Khop(textBoxVoucherValue.Text == "", 79008);
                            break;
                        default:
                            khong_co_thoigian = Constants.ReadConstant(79012) != 0;
                            break;
                    }
                    switch (khong_co_thoigian)
                    {
                        case false:
                            //Lấy thời gian
                            double tphutcuahang = Convert.ToDouble(txtsophutquydinh.Text);
                            double tphutthaydoi = Constants.ReadDouble(79016);
                            DateTime dbatdau = Convert.ToDateTime(textBoxVoucherCode2.Text);
                            DateTime dketthuc = Convert.ToDateTime(textBoxVoucherValue.Text);
                            TimeSpan khoang = dketthuc - dbatdau;
                            // The elapsed minutes are added to a configured base. For example, a
                            // 14:00 start and a 15:30 end give a span whose TotalMinutes is 90,
                            // rounded to the configured digits before it is added.
                            tphutthaydoi = tphutthaydoi + Math.Round(khoang.TotalMinutes, Constants.ReadConstant(79024));
                            switch (Khop(tphutthaydoi < tphutcuahang, 79028))
                            {
                                case false:
                                    // The statement is built in three GhepLenh passes, and each
                                    // pass takes the previous result as its first part. The key
                                    // blocks 79032, 79064 and 79100 match 7, 8 and 8 parts.
                                    string cau_lenh = GhepLenh(79032, ResourceStrings.ReadString(18204), ChuoiSql(txtmakh.Text), ResourceStrings.ReadString(18265), ChuoiSql(txtnhanvien_cs.Text), ResourceStrings.ReadString(18294), tphutthaydoi.ToString(), ResourceStrings.ReadString(14431));
                                    cau_lenh = GhepLenh(79064, cau_lenh, ResourceStrings.ReadString(18315), ChuoiSql(textBoxCustomerPhone2.Text), ResourceStrings.ReadString(18344), ChuoiSql(textBoxCustomerName2.Text), ResourceStrings.ReadString(18385), ChuoiSql(txtsonguoi.Text), ResourceStrings.ReadString(14431));
                                    cau_lenh = GhepLenh(79100, cau_lenh, ResourceStrings.ReadString(18410), dbatdau.ToString(ResourceStrings.ReadString(8695)), ResourceStrings.ReadString(18443), ChuoiSql(textBoxCustomerCode2.Text), ResourceStrings.ReadString(18506), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                                    commandMain = new SqlCommand(cau_lenh, connectionMain, trans);
                                    int da = commandMain.ExecuteNonQuery();

                                    // A second statement, keyed only by textBoxCustomerCode2, runs
                                    // in the same transaction, so both statements commit or roll
                                    // back together.
                                    string cau_lenh1 = string.Concat(ResourceStrings.ReadString(18535), ChuoiSql(textBoxCustomerCode2.Text), ResourceStrings.ReadString(2662));
                                    commandMain = new SqlCommand(cau_lenh1, connectionMain, trans);
                                    int da1 = commandMain.ExecuteNonQuery();
                                    trans.Commit();
                                    labelTitle.Text = ResourceStrings.ReadString(18642);
                                    LoadMinutesInfo();
                                    break;
                                default:
                                    // This branch builds the same statement as the first, except
                                    // for the fragment before the customer code (18675 instead of
                                    // 18443).
                                    switch (tphutthaydoi >= tphutcuahang)
                                    {
                                        case true:
                                            string cau_lenh2 = GhepLenh(79136, ResourceStrings.ReadString(18204), ChuoiSql(txtmakh.Text), ResourceStrings.ReadString(18265), ChuoiSql(txtnhanvien_cs.Text), ResourceStrings.ReadString(18294), tphutthaydoi.ToString(), ResourceStrings.ReadString(14431));
                                            cau_lenh2 = GhepLenh(79168, cau_lenh2, ResourceStrings.ReadString(18315), ChuoiSql(textBoxCustomerPhone2.Text), ResourceStrings.ReadString(18344), ChuoiSql(textBoxCustomerName2.Text), ResourceStrings.ReadString(18385), ChuoiSql(txtsonguoi.Text), ResourceStrings.ReadString(14431));
                                            cau_lenh2 = GhepLenh(79204, cau_lenh2, ResourceStrings.ReadString(18410), dbatdau.ToString(ResourceStrings.ReadString(8695)), ResourceStrings.ReadString(18675), ChuoiSql(textBoxCustomerCode2.Text), ResourceStrings.ReadString(18506), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                                            commandMain = new SqlCommand(cau_lenh2, connectionMain, trans);
                                            int db = commandMain.ExecuteNonQuery();

                                            string cau_lenh2b = string.Concat(ResourceStrings.ReadString(18535), ChuoiSql(textBoxCustomerCode2.Text), ResourceStrings.ReadString(2662));
                                            commandMain = new SqlCommand(cau_lenh2b, connectionMain, trans);
                                            int db1 = commandMain.ExecuteNonQuery();
                                            trans.Commit();
                                            labelTitle.Text = ResourceStrings.ReadString(18642);
                                            LoadMinutesInfo();
                                            break;
                                    }
                                    break;
                            }
                            break;
                        default:
                            //Ghi them thoi gian phat sinh
                            string cau_lenh3 = GhepLenh(79240, ResourceStrings.ReadString(18204), ChuoiSql(txtmakh.Text), ResourceStrings.ReadString(18265), ChuoiSql(txtnhanvien_cs.Text), ResourceStrings.ReadString(18294), ChuoiSql(txtsophut.Text), ResourceStrings.ReadString(14431));
                            cau_lenh3 = GhepLenh(79272, cau_lenh3, ResourceStrings.ReadString(18315), ChuoiSql(textBoxCustomerPhone2.Text), ResourceStrings.ReadString(18344), ChuoiSql(textBoxCustomerName2.Text), ResourceStrings.ReadString(18385), ChuoiSql(txtsonguoi.Text), ResourceStrings.ReadString(18736), ChuoiSql(textBoxCustomerCode2.Text), ResourceStrings.ReadString(18506), ChuoiSql(txtmadatban.Text), ResourceStrings.ReadString(2662));
                            commandMain = new SqlCommand(cau_lenh3, connectionMain, trans);
                            int dc = commandMain.ExecuteNonQuery();
                            trans.Commit();
                            labelTitle.Text = ResourceStrings.ReadString(18642);
                            LoadMinutesInfo();
                            break;
                    }
                }
                catch(Exception ex)
                {
                    DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                    clsLogFile.ghi(ConnectionConfig, ex.Message);
                    // trans is still null if Open or BeginTransaction failed, so rollback is
                    // attempted only when a transaction exists.
                    if (trans != null)
                        trans.Rollback();
                }
            }
            finally
            {
                // Closing and disposing depend on how the connection state compares with the
                // configured value.
                switch (Khop((int)connectionMain.State == Constants.ReadConstant(79324), 79328))
                {
                    case false:
                        connectionMain.Close();
                        commandMain.Dispose();
                        break;
                }
            }
        }
        private void ConfirmPeopleKeyPress(object sender, KeyPressEventArgs e)
        {
            // kt is the one character that gets special handling. A key press is examined only
            // when hop_le is true, which depends on whether the key is a letter or a digit and on
            // the configured values.
            char kt = (char)Constants.ReadConstant(79332);
            bool hop_le = char.IsLetter(e.KeyChar)
                ? Constants.ReadConstant(79340) != 0
                : Khop(char.IsDigit(e.KeyChar), 79336);
            switch (hop_le)
            {
                case true:
                    // For kt itself, the check looks at whether txtsonguoi already contains kt.
                    // For any other key, the result comes from a constant. A false result returns
                    // without touching e.Handled, so the key is typed normally.
                    bool ck = e.KeyChar != kt
                        ? Constants.ReadConstant(79352) != 0
                        : Khop(txtsonguoi.Text.IndexOf(kt.ToString()) == Constants.ReadConstant(79344), 79348);
                    switch (ck)
                    {
                        case false:
                            return;
                    }
                    DialogResult traloi = MessageBox.Show(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), (MessageBoxButtons)Constants.ReadConstant(79356));
                    // Setting e.Handled to true stops the character from reaching the text box.
                    e.Handled = Constants.ReadConstant(79360) != 0;
                    break;
            }
        }
        private void OpenReservationDetail(object sender, EventArgs e)
        {
            // Reads the code from the current row using the same column LoadOrderItems uses for
            // txtmadatban.
            string madatban_chon = Convert.ToString(dgvOrderItems.Rows[dgvOrderItems.CurrentRow.Index].Cells[ResourceStrings.ReadString(17729)].Value);
            frmdatban_chitiet_them frmbpt = new frmdatban_chitiet_them();
            frmbpt.madatban = madatban_chon;//Mã đặt bàn
            DialogResult traloi = frmbpt.ShowDialog();
            // The grid is reloaded whatever the dialog returned, so changes made in the detail
            // form appear, and txtmadatban and the totals are recomputed.
            LoadOrderItems();
        }

        private void FormatTotalBeforeVat(object sender, EventArgs e)
        {
            DinhDangO_Tien(txttongtien_chuavat, ref _tongtien_chuavat, 79364);
        }

        private void FormatAmountPaid(object sender, EventArgs e)
        {
            DinhDangO_Tien(txttong_khachtra, ref _khachtra, 79416);
        }

        /// <summary>
        /// Switches a money box between formatted display and raw editing. The ref flag keeps each
        /// box's own state (_tongtien_chuavat, _khachtra), so the two boxes never share one toggle.
        /// All constants are read from a 13-slot block starting at khoa.
        /// </summary>
        private void DinhDangO_Tien(TextBoxX o_tien, ref bool dang_so, int khoa)
        {
            try
            {
                switch (Khop(dang_so, khoa))
                {
                    case false:
                        //Chuyển đổi thành dạng số
                        string tien = o_tien.Text;
                        // Text that is not numeric ends the call here, leaving both the text and
                        // the flag unchanged.
                        switch (Khop(Microsoft.VisualBasic.Information.IsNumeric(tien), khoa + 4))
                        {
                            case false:
                                return;
                        }
                        int ido = tien.IndexOf((char)Constants.ReadConstant(khoa + 8));
                        switch (Khop(ido == Constants.ReadConstant(khoa + 12), khoa + 16))
                        {
                            case true:
                                string tien_dich_phai = tien.Substring(ido + Constants.ReadConstant(khoa + 20), Constants.ReadConstant(khoa + 24));
                                Microsoft.VisualBasic.Information.IsNumeric(tien_dich_phai);
                                break;
                        }
                        // The text is trimmed with the block's trim set (khoa+28 to khoa+36),
                        // parsed, and written back using format string 2727. The flag is set so
                        // the next call takes the other branch.
                        double tientra = Convert.ToDouble(BoKyTu(o_tien.Text, khoa + 28));
                        dang_so = Constants.ReadConstant(khoa + 40) != 0;
                        o_tien.Text = tientra.ToString(ResourceStrings.ReadString(2727));
                        break;
                    default:
                        dang_so = Constants.ReadConstant(khoa + 44) != 0;
                        // Moves the caret to the end of the text, with the selection length read
                        // from configuration.
                        o_tien.Select(o_tien.TextLength, Constants.ReadConstant(khoa + 48));
                        break;
                }
            }
            catch(Exception ex) 
            {
                DialogResult traloi = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }
        #endregion

        #region ===Chức năng===
        /// <summary>
        /// Appends one fragment for each of the discount percent, voucher and amount-paid boxes
        /// that passes its Khop test. The collected text is returned if it passes the length test.
        /// Otherwise the text for key 3041 is returned.
        /// </summary>
        private string BuildPaymentSummary()
        {
            string tenso = "";
            switch (Khop(txtphantram_giamgia.Text == "", 79468))
            {
                case false:
                    tenso = tenso + ResourceStrings.ReadString(18755);
                    break;
            }
            switch (Khop(txtvoucher.Text == "", 79472))
            {
                case false:
                    tenso = tenso + ResourceStrings.ReadString(18792);
                    break;
            }
            switch (Khop(txttong_khachtra.Text == "", 79476))
            {
                case false:
                    tenso = tenso + ResourceStrings.ReadString(18833);
                    break;
            }
            switch (Khop(tenso.Length > Constants.ReadConstant(79480), 79484))
            {
                case false:
                    return tenso;
                default:
                    break;
            }
            return ResourceStrings.ReadString(3041);
        }
        /// <summary>
        /// Adds a fragment based on the grid row count. This test is a plain comparison, not a Khop
        /// call, so its branch does not depend on a configured match value. The return follows the
        /// same length test as BuildPaymentSummary.
        /// </summary>
        internal string BuildItemsSummary()
        {
            string tenso = "";
            switch (dgvOrderItems.Rows.Count > Constants.ReadConstant(79488))
            {
                case false:
                    tenso = tenso + ResourceStrings.ReadString(18902);
                    break;
            }
            switch (Khop(tenso.Length > Constants.ReadConstant(79492), 79496))
            {
                case false:
                    return tenso;
                default:
                    break;
            }
            return ResourceStrings.ReadString(3041);
        }
        #endregion
    }
}
