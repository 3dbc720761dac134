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
        public string mahodon_new()
        {
            string mapx = EmberProbe.LookupValue(ConnectionConfig, ResourceStrings.ReadString(15018), ResourceStrings.ReadString(15047));
            string mahoadon = OnyxLedger.NextInvoiceNumber(ConnectionConfig, mapx, EmberHolder.Concat(ResourceStrings.ReadString(15056), FjordAnchor.FormatDate(ref dt_server, ResourceStrings.ReadString(15061))));
            return mahoadon;
        }
        private void LoadForm(object sender, EventArgs e)
        {
            dt_server = WillowCache.GetServerTime(ConnectionConfig);
            IrisCache.SetDateValue(dt_ngaylap, dt_server);
            LoadEmployeeInfo();//DS nhân viên
            LoadMinutesInfo();
            LoadMinutesRegulation();//Tinh so phut quy dinh
            LoadOrderItems();//Chi tiết dịch vụ đã đặt
            UpdatePaymentState();
            try
            {
                UserSettings S = LoadUserSettings(connectionString);
                tenmayin = LumenRelay.ToText(S.mayin);
                solanin = S.solanin;
                TundraCache.SetText(cboPrinter, LumenRelay.ToText(S.mayin));
                TundraCache.SetText(textBoxRemark, NovaAnchor.IntToText(ref S.solanin));
            }
            catch (Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(95641));
            }
        }
        private void CalculateTotals()
        {
            try
            {
                int itong = UmberAnchor.GetCount(QuartzLens.GetRows(dgvOrderItems));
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
                TundraCache.SetText(txttongtien_chuavat, PinePort.FormatMoney(ref tthanhtien_chuavat));
                TundraCache.SetText(TxtSubtotalVat, PinePort.FormatMoney(ref tthanhtien_dagiamgia));
                TundraCache.SetText(txtphiphucvu, PinePort.FormatMoney(ref tphiphucvu));
                TundraCache.SetText(txttongtien_vat_pv, PinePort.FormatMoney(ref tthanhtien_chuavat_pv));
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(15617));
                InstanceHolder21.LogError(ConnectionConfig, CedarToken.GetMessage(ex), LumenRelay.ToText(BravoPort.GetDetail(ex)));
            }
        }
        private double DocTienCot(int dong, string tencot, int khoaKyTu, int khoaLamTron)
        {
            string giatri = LumenRelay.ToText(UmberPin.GetValue(TundraLens.GetCell(InstanceHolder03.GetCells(CedarLens.GetRow(QuartzLens.GetRows(dgvOrderItems), dong)), tencot)));
            return FjordLens.Round(StaticHolder123.ToDouble(BoKyTu(giatri, khoaKyTu)), Constants.ReadConstant(khoaLamTron));
        }
        private static string BoKyTu(string chuoi, int khoa)
        {
            char[] kytu = new char[Constants.ReadConstant(khoa)];
            kytu[Constants.ReadConstant(khoa + 4)] = (char)Constants.ReadConstant(khoa + 8);
            return JuniperCore.StripChars(chuoi, kytu);
        }
        private static bool Khop(bool dieukien, int khoa)
        {
            return (dieukien ? 1 : 0) == Constants.ReadConstant(khoa);
        }
        private static string ChuoiSql(string giatri)
        {
            return giatri == null ? null : giatri.Replace("'", "''");
        }
        private static string GhepLenh(int khoa, params string[] phan)
        {
            string[] mang = new string[Constants.ReadConstant(khoa)];
            for (int i = 0; i < phan.Length; i++)
            {
                mang[Constants.ReadConstant(khoa + 4 * (i + 1))] = phan[i];
            }
            return JuniperBeacon.Concat(mang);
        }
        private void LoadDiscountInfo()
        {
            try
            {
                string sql = ResourceStrings.ReadString(15654);
                sql = EmberHolder.Concat(sql, ResourceStrings.ReadString(15765));
                sql = VioletMarker.Concat(sql, ResourceStrings.ReadString(15816), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                DataTable table = JuniperLedger.GetTable(ConnectionConfig, sql);
                switch (Khop(TundraMarker.GetCount(FjordMarker.GetRows(table)) > Constants.ReadConstant(78792), 78796))
                {
                    case false:
                        TundraCache.SetText(invoiceCodeBox, LumenRelay.ToText(OnyxSlot.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78800)), ResourceStrings.ReadString(15857))));
                        TundraCache.SetText(txtphantram_giamgia, LumenRelay.ToText(OnyxSlot.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78804)), ResourceStrings.ReadString(15866))));
                        TundraCache.SetText(txtvoucher, LumenRelay.ToText(OnyxSlot.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78808)), ResourceStrings.ReadString(15889))));
                        DataRow table_row = PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78812));
                        switch (Khop(WillowBeacon.AreEqual(LumenRelay.ToText(OnyxSlot.GetValue(table_row, ResourceStrings.ReadString(15866))), ""), 78816))
                        {
                            case false:
                                TundraCache.SetText(txtphantram_giamgia, ResourceStrings.ReadString(433));
                                break;
                        }
                        switch (Khop(WillowBeacon.AreEqual(LumenRelay.ToText(OnyxSlot.GetValue(table_row, ResourceStrings.ReadString(15889))), ""), 78820))
                        {
                            case false:
                                TundraCache.SetText(txtvoucher, ResourceStrings.ReadString(433));
                                break;
                        }
                        break;
                    default:
                        TundraCache.SetText(txtphantram_giamgia, ResourceStrings.ReadString(433));
                        TundraCache.SetText(txtvoucher, ResourceStrings.ReadString(433));
                        break;
                }
                UpdatePaymentState();
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(15904));
                InstanceHolder21.LogError(ConnectionConfig, CedarToken.GetMessage(ex), LumenRelay.ToText(BravoPort.GetDetail(ex)));
            }
        }
        private void LoadEmployeeInfo()
        {
            try
            {
                DataTable table;
                string sql = SableAnchor.Concat(ResourceStrings.ReadString(15955), ChuoiSql(LumenRelay.ToText(USER)), ResourceStrings.ReadString(2662));
                table = JuniperLedger.GetTable(ConnectionConfig, sql);
                TundraCache.SetText(txtmanv, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78824)), Constants.ReadConstant(78828))));
                TundraCache.SetText(txthotennv, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78832)), Constants.ReadConstant(78836))));
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(5454));
                InstanceHolder05.LogError(ConnectionConfig, CedarToken.GetMessage(ex));
            }
        }
        private void LoadMinutesInfo()
        {
            try
            {
                DataTable table;
                string sql = SableAnchor.Concat(ResourceStrings.ReadString(16323), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                table = JuniperLedger.GetTable(ConnectionConfig, sql);
                switch (Khop(TundraMarker.GetCount(FjordMarker.GetRows(table)) > Constants.ReadConstant(78840), 78844))
                {
                    case false:
                        TundraCache.SetText(txtsophut, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78848)), Constants.ReadConstant(78852))));
                        DataRow table_row = PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78856));
                        switch (Khop(WillowBeacon.AreEqual(LumenRelay.ToText(OnyxSlot.GetValue(table_row, ResourceStrings.ReadString(16402))), ""), 78860))
                        {
                            case false:
                                TundraCache.SetText(txtsophut, ResourceStrings.ReadString(433));
                                break;
                        }
                        break;
                    default:
                        TundraCache.SetText(txtsophut, ResourceStrings.ReadString(433));
                        break;
                }
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(16415));
                InstanceHolder05.LogError(ConnectionConfig, CedarToken.GetMessage(ex));
            }
        }
        private void LoadCustomerInfo()
        {
            try
            {
                string sql = SableAnchor.Concat(ResourceStrings.ReadString(16446), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                DataTable table = JuniperLedger.GetTable(ConnectionConfig, sql);
                TundraCache.SetText(txtmakh, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78864)), Constants.ReadConstant(78868))));
                TundraCache.SetText(txttenkh, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78872)), Constants.ReadConstant(78876))));
                TundraCache.SetText(txtsodienthoaikh, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78880)), Constants.ReadConstant(78884))));
                TundraCache.SetText(txtsonguoi, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78888)), Constants.ReadConstant(78892))));
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(5745));
                InstanceHolder21.LogError(ConnectionConfig, CedarToken.GetMessage(ex), LumenRelay.ToText(BravoPort.GetDetail(ex)));
            }
        }
        private void LoadOrderItems()
        {
            try
            {
                string sql = ResourceStrings.ReadString(16672);
                sql = EmberHolder.Concat(sql, ResourceStrings.ReadString(16846));
                sql = EmberHolder.Concat(sql, ResourceStrings.ReadString(17048));
                sql = EmberHolder.Concat(sql, ResourceStrings.ReadString(17204));
                sql = VioletMarker.Concat(sql, ResourceStrings.ReadString(95686), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(95729));
                DataTable table = JuniperLedger.GetTable(ConnectionConfig, sql);
                switch (Khop(TundraMarker.GetCount(FjordMarker.GetRows(table)) > Constants.ReadConstant(78896), 78900))
                {
                    case false:
                        KestrelCache.SetDataSource(dgvOrderItems, table);
                        TundraCache.SetText(txtmadatban, LumenRelay.ToText(OnyxSlot.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78904)), ResourceStrings.ReadString(17729))));
                        TundraCache.SetText(txtnhanvien_cs, LumenRelay.ToText(OnyxSlot.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78908)), ResourceStrings.ReadString(17750))));
                        CalculateTotals();//Tinh lại tiền
                        break;
                    default:
                        KestrelCache.SetDataSource(dgvOrderItems, null);
                        break;
                }
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(17759));
                InstanceHolder21.LogError(ConnectionConfig, CedarToken.GetMessage(ex), LumenRelay.ToText(BravoPort.GetDetail(ex)));
            }
        }
        private void LoadReservationTime()
        {
            try
            {
                string sql = SableAnchor.Concat(ResourceStrings.ReadString(17780), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                DataTable talbe = JuniperLedger.GetTable(ConnectionConfig, sql);
                TundraCache.SetText(txtngaydat, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(talbe), Constants.ReadConstant(78912)), Constants.ReadConstant(78916))));
                TundraCache.SetText(txtgiodat, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(talbe), Constants.ReadConstant(78920)), Constants.ReadConstant(78924))));
                TundraCache.SetText(textBoxVoucherValue, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(talbe), Constants.ReadConstant(78928)), Constants.ReadConstant(78932))));
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(17998));
                InstanceHolder21.LogError(ConnectionConfig, CedarToken.GetMessage(ex), LumenRelay.ToText(BravoPort.GetDetail(ex)));
            }
        }
        private void LoadMinutesRegulation()
        {
            try
            {
                DataTable table;
                string sql = ResourceStrings.ReadString(18059);
                table = JuniperLedger.GetTable(ConnectionConfig, sql);
                switch (Khop(TundraMarker.GetCount(FjordMarker.GetRows(table)) > Constants.ReadConstant(78936), 78940))
                {
                    case false:
                        TundraCache.SetText(txtsophutquydinh, LumenRelay.ToText(BravoVault.GetValue(PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78944)), Constants.ReadConstant(78948))));
                        DataRow table_row = PineVault.GetRow(FjordMarker.GetRows(table), Constants.ReadConstant(78952));
                        switch (Khop(WillowBeacon.AreEqual(LumenRelay.ToText(OnyxSlot.GetValue(table_row, ResourceStrings.ReadString(18128))), ""), 78956))
                        {
                            case false:
                                TundraCache.SetText(txtsophutquydinh, ResourceStrings.ReadString(433));
                                break;
                        }
                        break;
                    default:
                        TundraCache.SetText(txtsophutquydinh, ResourceStrings.ReadString(433));
                        break;
                }
            }
            catch(Exception ex)
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(18151));
                InstanceHolder05.LogError(ConnectionConfig, CedarToken.GetMessage(ex));
            }
        }
        private void UpdatePaymentState()
        {
            bool bo_qua = !DeltaToken.AreEqual(InstanceHolder01.GetText(txtthanhtien_dagiamgia), "")
                ? Constants.ReadConstant(78964) != 0
                : Khop(DeltaToken.AreEqual(InstanceHolder01.GetText(txtvoucher), ""), 78960);
            switch (bo_qua)
            {
                case false:
                    try
                    {
                        double tgiamgia1 = SablePin.ToDouble(BoKyTu(InstanceHolder01.GetText(txtthanhtien_dagiamgia), 78968));
                        double tgiamgia2 = SablePin.ToDouble(BoKyTu(InstanceHolder01.GetText(txtvoucher), 78980));
                        switch (Khop(tgiamgia2 > tgiamgia1, 78992))
                        {
                            case false:
                                EmberToken.SetChecked(checkBoxPaid, Constants.ReadConstant(78996) != 0);
                                TundraCache.SetText(txttong_khachtra, ResourceStrings.ReadString(433));
                                break;
                            default:
                                EmberToken.SetChecked(checkBoxPaid, Constants.ReadConstant(79000) != 0);
                                break;
                        }
                    }
                    catch(Exception ex)
                    {
                        DialogResult traloi = FjordPin.ShowMessage(CedarToken.GetMessage(ex));
                    }
                    break;
            }
        }
        #endregion

        #region ===Đữ liệu và Sự kiện===

        private void OnReservationChanged(object sender, EventArgs e)
        {
            switch (Khop(DeltaToken.AreEqual(InstanceHolder01.GetText(txtmadatban), ""), 79004))
            {
                case false:
                    LoadCustomerInfo();
                    LoadDiscountInfo();
                    LoadReservationTime();
                    break;
            }
        }
        
        private void SaveInvoice()
        {
            connectionMain = FjordHolder.CreateConnection(ConnectionConfig);
            SqlTransaction trans = null;
            try
            {
                try
                {
                    MapleKey.Open(connectionMain);
                    trans = TundraCell.BeginTransaction(connectionMain);
                    bool khong_co_thoigian;
                    switch (DeltaToken.AreEqual(InstanceHolder01.GetText(textBoxVoucherCode2), ""))
                    {
                        case true:
                            khong_co_thoigian = Khop(DeltaToken.AreEqual(InstanceHolder01.GetText(textBoxVoucherValue), ""), 79008);
                            break;
                        default:
                            khong_co_thoigian = Constants.ReadConstant(79012) != 0;
                            break;
                    }
                    switch (khong_co_thoigian)
                    {
                        case false:
                            //Lấy thời gian
                            double tphutcuahang = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(txtsophutquydinh)));
                            double tphutthaydoi = Constants.ReadDouble(79016);
                            DateTime dbatdau = LumenLedger.ToDateTime(LumenRelay.ToText(InstanceHolder01.GetText(textBoxVoucherCode2)));
                            DateTime dketthuc = LumenLedger.ToDateTime(LumenRelay.ToText(InstanceHolder01.GetText(textBoxVoucherValue)));
                            TimeSpan khoang = XenonAnchor.Subtract(dketthuc, dbatdau);
                            tphutthaydoi = tphutthaydoi + FjordLens.Round(JuniperAnchor.GetTotalMinutes(ref khoang), Constants.ReadConstant(79024));
                            switch (Khop(tphutthaydoi < tphutcuahang, 79028))
                            {
                                case false:
                                    string cau_lenh = GhepLenh(79032, ResourceStrings.ReadString(18204), ChuoiSql(InstanceHolder01.GetText(txtmakh)), ResourceStrings.ReadString(18265), ChuoiSql(InstanceHolder01.GetText(txtnhanvien_cs)), ResourceStrings.ReadString(18294), PinePort.FormatMoney(ref tphutthaydoi), ResourceStrings.ReadString(14431));
                                    cau_lenh = GhepLenh(79064, cau_lenh, ResourceStrings.ReadString(18315), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerPhone2)), ResourceStrings.ReadString(18344), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerName2)), ResourceStrings.ReadString(18385), ChuoiSql(InstanceHolder01.GetText(txtsonguoi)), ResourceStrings.ReadString(14431));
                                    cau_lenh = GhepLenh(79100, cau_lenh, ResourceStrings.ReadString(18410), FjordAnchor.FormatDate(ref dbatdau, ResourceStrings.ReadString(8695)), ResourceStrings.ReadString(18443), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerCode2)), ResourceStrings.ReadString(18506), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                                    commandMain = OnyxProbe.CreateCommand(cau_lenh, connectionMain, trans);
                                    int da = AlphaProbe.ExecuteNonQuery(commandMain);

                                    string cau_lenh1 = SableAnchor.Concat(ResourceStrings.ReadString(18535), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerCode2)), ResourceStrings.ReadString(2662));
                                    commandMain = OnyxProbe.CreateCommand(cau_lenh1, connectionMain, trans);
                                    int da1 = AlphaProbe.ExecuteNonQuery(commandMain);
                                    KestrelLedger.Commit(trans);
                                    TundraCache.SetText(labelTitle, ResourceStrings.ReadString(18642));
                                    LoadMinutesInfo();
                                    break;
                                default:
                                    switch (tphutthaydoi >= tphutcuahang)
                                    {
                                        case true:
                                            string cau_lenh2 = GhepLenh(79136, ResourceStrings.ReadString(18204), ChuoiSql(InstanceHolder01.GetText(txtmakh)), ResourceStrings.ReadString(18265), ChuoiSql(InstanceHolder01.GetText(txtnhanvien_cs)), ResourceStrings.ReadString(18294), PinePort.FormatMoney(ref tphutthaydoi), ResourceStrings.ReadString(14431));
                                            cau_lenh2 = GhepLenh(79168, cau_lenh2, ResourceStrings.ReadString(18315), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerPhone2)), ResourceStrings.ReadString(18344), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerName2)), ResourceStrings.ReadString(18385), ChuoiSql(InstanceHolder01.GetText(txtsonguoi)), ResourceStrings.ReadString(14431));
                                            cau_lenh2 = GhepLenh(79204, cau_lenh2, ResourceStrings.ReadString(18410), FjordAnchor.FormatDate(ref dbatdau, ResourceStrings.ReadString(8695)), ResourceStrings.ReadString(18675), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerCode2)), ResourceStrings.ReadString(18506), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                                            commandMain = OnyxProbe.CreateCommand(cau_lenh2, connectionMain, trans);
                                            int db = AlphaProbe.ExecuteNonQuery(commandMain);

                                            string cau_lenh2b = SableAnchor.Concat(ResourceStrings.ReadString(18535), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerCode2)), ResourceStrings.ReadString(2662));
                                            commandMain = OnyxProbe.CreateCommand(cau_lenh2b, connectionMain, trans);
                                            int db1 = AlphaProbe.ExecuteNonQuery(commandMain);
                                            KestrelLedger.Commit(trans);
                                            TundraCache.SetText(labelTitle, ResourceStrings.ReadString(18642));
                                            LoadMinutesInfo();
                                            break;
                                    }
                                    break;
                            }
                            break;
                        default:
                            //Ghi them thoi gian phat sinh
                            string cau_lenh3 = GhepLenh(79240, ResourceStrings.ReadString(18204), ChuoiSql(InstanceHolder01.GetText(txtmakh)), ResourceStrings.ReadString(18265), ChuoiSql(InstanceHolder01.GetText(txtnhanvien_cs)), ResourceStrings.ReadString(18294), ChuoiSql(InstanceHolder01.GetText(txtsophut)), ResourceStrings.ReadString(14431));
                            cau_lenh3 = GhepLenh(79272, cau_lenh3, ResourceStrings.ReadString(18315), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerPhone2)), ResourceStrings.ReadString(18344), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerName2)), ResourceStrings.ReadString(18385), ChuoiSql(InstanceHolder01.GetText(txtsonguoi)), ResourceStrings.ReadString(18736), ChuoiSql(InstanceHolder01.GetText(textBoxCustomerCode2)), ResourceStrings.ReadString(18506), ChuoiSql(InstanceHolder01.GetText(txtmadatban)), ResourceStrings.ReadString(2662));
                            commandMain = OnyxProbe.CreateCommand(cau_lenh3, connectionMain, trans);
                            int dc = AlphaProbe.ExecuteNonQuery(commandMain);
                            KestrelLedger.Commit(trans);
                            TundraCache.SetText(labelTitle, ResourceStrings.ReadString(18642));
                            LoadMinutesInfo();
                            break;
                    }
                }
                catch(Exception ex)
                {
                    DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(3203));
                    InstanceHolder05.LogError(ConnectionConfig, CedarToken.GetMessage(ex));
                    if (trans != null)
                        GaleMarker.Rollback(trans);
                }
            }
            finally
            {
                switch (Khop((int)QuartzVault.GetState(connectionMain) == Constants.ReadConstant(79324), 79328))
                {
                    case false:
                        CedarVault.Close(connectionMain);
                        MapleRelay.Dispose(commandMain);
                        break;
                }
            }
        }
        private void ConfirmPeopleKeyPress(object sender, KeyPressEventArgs e)
        {
            char kt = (char)Constants.ReadConstant(79332);
            bool hop_le = UmberHolder.IsLetterKey(NovaKey.GetKeyChar(e))
                ? Constants.ReadConstant(79340) != 0
                : Khop(GaleHolder.IsDigitKey(NovaKey.GetKeyChar(e)), 79336);
            switch (hop_le)
            {
                case true:
                    bool ck = NovaKey.GetKeyChar(e) != kt
                        ? Constants.ReadConstant(79352) != 0
                        : Khop(FjordCell.IndexOf(InstanceHolder01.GetText(txtsonguoi), UmberCell.CharToText(ref kt)) == Constants.ReadConstant(79344), 79348);
                    switch (ck)
                    {
                        case false:
                            return;
                    }
                    DialogResult traloi = PineProbe.ShowMessage(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), (MessageBoxButtons)Constants.ReadConstant(79356));
                    BravoProbe.SetHandled(e, Constants.ReadConstant(79360) != 0);
                    break;
            }
        }
        private void OpenReservationDetail(object sender, EventArgs e)
        {
            string madatban_chon = LumenRelay.ToText(UmberPin.GetValue(TundraLens.GetCell(InstanceHolder03.GetCells(CedarLens.GetRow(QuartzLens.GetRows(dgvOrderItems), OnyxRelay.GetIndex(EmberVault.GetCurrentRow(dgvOrderItems)))), ResourceStrings.ReadString(17729))));
            frmdatban_chitiet_them frmbpt = NovaBeacon.CreateDetailForm();
            frmbpt.madatban = madatban_chon;//Mã đặt bàn
            DialogResult traloi = RavenToken.ShowDialog(frmbpt);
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

        private void DinhDangO_Tien(TextBoxX o_tien, ref bool dang_so, int khoa)
        {
            try
            {
                switch (Khop(dang_so, khoa))
                {
                    case false:
                        //Chuyển đổi thành dạng số
                        string tien = InstanceHolder01.GetText(o_tien);
                        switch (Khop(InstanceHolder16.IsNumeric(tien), khoa + 4))
                        {
                            case false:
                                return;
                        }
                        int ido = KestrelPort.IndexOf(tien, (char)Constants.ReadConstant(khoa + 8));
                        switch (Khop(ido == Constants.ReadConstant(khoa + 12), khoa + 16))
                        {
                            case true:
                                string tien_dich_phai = UmberGate.Mid(tien, ido + Constants.ReadConstant(khoa + 20), Constants.ReadConstant(khoa + 24));
                                InstanceHolder16.IsNumeric(tien_dich_phai);
                                break;
                        }
                        double tientra = SablePin.ToDouble(BoKyTu(InstanceHolder01.GetText(o_tien), khoa + 28));
                        dang_so = Constants.ReadConstant(khoa + 40) != 0;
                        TundraCache.SetText(o_tien, DeltaPin.FormatNumber(ref tientra, ResourceStrings.ReadString(2727)));
                        break;
                    default:
                        dang_so = Constants.ReadConstant(khoa + 44) != 0;
                        QuartzToken.FormatMoney(o_tien, GaleGate.GetText(o_tien), Constants.ReadConstant(khoa + 48));
                        break;
                }
            }
            catch(Exception ex) 
            {
                DialogResult traloi = MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(2742));
            }
        }
        #endregion

        #region ===Chức năng===
        private string BuildPaymentSummary()
        {
            string tenso = "";
            switch (Khop(WillowBeacon.AreEqual(InstanceHolder01.GetText(txtphantram_giamgia), ""), 79468))
            {
                case false:
                    tenso = EmberHolder.Concat(tenso, ResourceStrings.ReadString(18755));
                    break;
            }
            switch (Khop(WillowBeacon.AreEqual(InstanceHolder01.GetText(txtvoucher), ""), 79472))
            {
                case false:
                    tenso = EmberHolder.Concat(tenso, ResourceStrings.ReadString(18792));
                    break;
            }
            switch (Khop(WillowBeacon.AreEqual(InstanceHolder01.GetText(txttong_khachtra), ""), 79476))
            {
                case false:
                    tenso = EmberHolder.Concat(tenso, ResourceStrings.ReadString(18833));
                    break;
            }
            switch (Khop(IrisBeacon.GetLength(tenso) > Constants.ReadConstant(79480), 79484))
            {
                case false:
                    return tenso;
                default:
                    break;
            }
            return ResourceStrings.ReadString(3041);
        }
        internal string BuildItemsSummary()
        {
            string tenso = "";
            switch (UmberAnchor.GetCount(QuartzLens.GetRows(dgvOrderItems)) > Constants.ReadConstant(79488))
            {
                case false:
                    tenso = EmberHolder.Concat(tenso, ResourceStrings.ReadString(18902));
                    break;
            }
            switch (Khop(IrisBeacon.GetLength(tenso) > Constants.ReadConstant(79492), 79496))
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
