-- PellaLio database: the tables, views and procedures that the program's SQL names, and the first
-- account. T-SQL in batches separated by GO; the SQL Server stand-in runs it on a new database.

-- Accounts of the login form (frmdangnhap). matkhau holds
-- PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(password)); trangthai 1 = active.
CREATE TABLE dbo.Account (
    taikhoan nvarchar(50) NOT NULL PRIMARY KEY,
    matkhau nvarchar(64) NOT NULL,
    trangthai int NOT NULL DEFAULT 1
)
GO
-- The first account: admin / admin.
INSERT INTO dbo.Account (taikhoan, matkhau, trangthai)
VALUES (N'admin', N'908d09b78cf68d900c20f2f4262aadabeaaad610825dc6b273d2c7f88693f9b9', 1)
GO

-- Action log written by ConnectionSettings (SystemLog, Ghinhatky, ...): who did what on which screen.
CREATE TABLE dbo.NhatKyHeThong (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaiKhoan nvarchar(50) NOT NULL,
    ChucNang nvarchar(200) NOT NULL,
    ThaoTac nvarchar(200) NOT NULL,
    ThoiGian datetime NOT NULL
)
GO

-- Error log written by ConnectionSettings (GhiLog, WriteErrorLog, ...).
CREATE TABLE dbo.NhatKyLoi (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NoiDung nvarchar(max) NOT NULL,
    ChiTiet nvarchar(max) NOT NULL,
    ThoiGian datetime NOT NULL
)
GO

-- User groups (frmnguoidung_nhom_them adds them).
CREATE TABLE dbo.nhom (
    Manhom int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Tennhom nvarchar(100) NOT NULL,
    Motanhom nvarchar(255) NULL
)
GO

-- part: shared
-- Tables that the shared pickers read (frmtimnhanvien_baolanh, frmtimngoaite, frmdatban_thevip,
-- frmtimkhachhang_suadatban) and that screens of several parts name. Their columns are the union of the names
-- the program's plain SQL uses; screens differ on the names, so several columns may hold the same kind of value.

-- Employees. frmphieuchi_dieuchinh_sua reads "select *" by position: 6 code, 7 name, 11 birth date, 14 phone,
-- 15 department; keep those places.
CREATE TABLE dbo.NHANVIEN (
    id_nhanvien int IDENTITY(1,1) NOT NULL,
    id_hosonhanvien int NULL,
    tendangnhap nvarchar(50) NULL,
    username nvarchar(50) NULL,
    email nvarchar(100) NULL,
    MA_NV nvarchar(50) NULL,
    MANV nvarchar(50) NULL,
    TENNV nvarchar(100) NULL,
    MANHANVIEN nvarchar(50) NULL,
    HOTENNHANVIEN nvarchar(100) NULL,
    TENNHANVIEN nvarchar(100) NULL,
    NGAYSINH datetime NULL,
    GIOITINH int NULL,
    HOTEN nvarchar(100) NULL,
    SDT_NV nvarchar(50) NULL,
    Bophan nvarchar(100) NULL,
    [SĐT] nvarchar(50) NULL,
    DIENTHOAI nvarchar(50) NULL,
    DIACHI nvarchar(255) NULL,
    CMND nvarchar(50) NULL,
    NOICAP nvarchar(100) NULL,
    NGHIVIEC int NULL,
    THETAMTRU int NULL,
    PHONG nvarchar(50) NULL,
    TRANGTHAI int NULL,
    MACAPTREN nvarchar(50) NULL,
    PRIMARY KEY (id_nhanvien)
)
GO

-- Departments: frmnhanvien_them lists ID_PHONG / TEN_PHONG and writes ID_PHONG into NHANVIEN.PHONG.
CREATE TABLE dbo.PHONGBAN (
    PHONGBANID int IDENTITY(1,1) NOT NULL,
    ID_PHONG nvarchar(50) NULL,
    TEN_PHONG nvarchar(100) NULL,
    PHONGBAN nvarchar(100) NULL,
    DICHVUID nvarchar(50) NULL,
    PRIMARY KEY (PHONGBANID)
)
GO

-- Customers. MA_NVKD is the code of the employee who looks after the customer.
CREATE TABLE dbo.KHACHHANG (
    ID int IDENTITY(1,1) NOT NULL,
    MAKH nvarchar(50) NULL,
    TENKH nvarchar(200) NULL,
    SDT nvarchar(50) NULL,
    SODIENTHOAI nvarchar(50) NULL,
    MaKhachHang nvarchar(50) NULL,
    MA_KH nvarchar(50) NULL,
    TEN_KH nvarchar(200) NULL,
    DIACHI nvarchar(255) NULL,
    MA_TINH nvarchar(50) NULL,
    SDT_KH nvarchar(50) NULL,
    FAX_KH nvarchar(50) NULL,
    GIOITINH nvarchar(10) NULL,
    NGAYSINH datetime NULL,
    EMAIL_KH nvarchar(100) NULL,
    WEBSITE_KH nvarchar(200) NULL,
    SO_CMND nvarchar(50) NULL,
    NGAYCAP datetime NULL,
    NOICAP nvarchar(200) NULL,
    NHANXET nvarchar(500) NULL,
    MASOTHUE nvarchar(50) NULL,
    MAUSO nvarchar(50) NULL,
    KYHIEU nvarchar(50) NULL,
    DIENGIAI nvarchar(500) NULL,
    NGANHANGTRAGOP nvarchar(200) NULL,
    SOTKNGANHANG nvarchar(50) NULL,
    NGANHANG nvarchar(200) NULL,
    SOHOPDONG nvarchar(50) NULL,
    NGAYHOPDONG datetime NULL,
    SOTIENVAY decimal(18,2) NULL,
    DUNO decimal(18,2) NULL,
    ThoiDiemNoXau datetime NULL,
    KyHanTraNo nvarchar(50) NULL,
    NgayPhaiTraNo datetime NULL,
    NgayTraNo datetime NULL,
    PhuongThucTraNo nvarchar(100) NULL,
    MA_NVKD nvarchar(50) NULL,
    PRIMARY KEY (ID)
)
GO

-- Table bookings of a customer (frmbookingban_sua updates them; frmtimkhachhang_suadatban lists them).
CREATE TABLE dbo.BOOKINGBAN (
    MABK nvarchar(50) NOT NULL,
    MAKH nvarchar(50) NULL,
    SONGUOI int NULL,
    NHANVIEN nvarchar(100) NULL,
    SDT nvarchar(50) NULL,
    PRIMARY KEY (MABK)
)
GO

-- Foreign currencies (frmngoaite_them adds them; Chon is '1' for a usable currency).
CREATE TABLE dbo.tblRateMoney (
    MaTienTe nvarchar(20) NOT NULL,
    TenTienTe nvarchar(100) NULL,
    TiLeSoNguyenTe numeric(18,0) NULL,
    Ngay datetime NULL,
    Chon int NULL,
    PRIMARY KEY (MaTienTe)
)
GO

-- VIP cards of customers. frmkhachhang_thevip_them inserts with no column list: exactly these six columns,
-- in this order.
CREATE TABLE dbo.TheVIP (
    MaThe nvarchar(50) NOT NULL,
    MaKhachHang nvarchar(50) NULL,
    LoaiThe nvarchar(50) NULL,
    MaSoThe nvarchar(50) NULL,
    NgayKichHoat datetime NULL,
    ThoiHan nvarchar(50) NULL,
    PRIMARY KEY (MaThe)
)
GO

-- VIP card types (frmloaithevip_sua updates them); TheVIP.LoaiThe holds the type's name, loaithe.
-- phantram_giamgia is the discount (whole percent) a card of the type gives on a bill (frmdatban_thevip).
CREATE TABLE dbo.Ma_Card_VIP (
    Ma_Card nvarchar(50) NOT NULL,
    loaithe nvarchar(100) NULL,
    dieukien nvarchar(100) NULL,
    ghichu nvarchar(255) NULL,
    phantram_giamgia int NULL,
    PRIMARY KEY (Ma_Card)
)
GO

-- part: shared (invoices and tables)
-- Sales invoices: the cashier payment (frmdatban_thanhtoan_cashier) writes them, frmhoadon_dieuchinh_huybill
-- cancels them (Statusban 'Cancel', lyduchinh the reason).
CREATE TABLE dbo.HoaDonBan (
    Mahoadon nvarchar(50) NULL,
    sohoadon nvarchar(50) NULL,
    hoadon_num int NULL,
    Soban nvarchar(50) NULL,
    Ngayban nvarchar(50) NULL,
    ngaynhap datetime NULL,
    makh nvarchar(50) NULL,
    manv nvarchar(50) NULL,
    loaihoadon nvarchar(50) NULL,
    loaitien nvarchar(10) NULL,
    tygia float NULL,
    makhuyenmai nvarchar(50) NULL,
    Statusban nvarchar(20) NULL,
    lyduchinh nvarchar(500) NULL
)
GO
-- The tables of the floor: code, number shown on the table plan, state (frmdatban_gopban_nhap,
-- frmhoadon_dieuchinh_huybill, PellaLio.Admin.functions).
CREATE TABLE dbo.Ban (
    maban nvarchar(50) NOT NULL PRIMARY KEY,
    Soban nvarchar(50) NULL,
    Status nvarchar(20) NULL
)
GO

-- part: reports
-- Invoices as the report screens read them (frmhoadon_baocao, frmhoadon_doanhthutam, frmhoadon_ngoaite,
-- frmbaocaotiepkhach, spr_BaoCaoDoanhThu). frmhoadon_baocao reads "select *" and takes the first column as the
-- invoice code. tinhtrangxoa 0 = valid, else cancelled; ngayban is the day of the sale, ngaylap the day the bill
-- was drawn and paid; conlai is what is still owed; nvtiepkhach / tiepkhach the reception staff and amount;
-- phongthu room takings, giuxe parking, tienchi money paid out on the bill.
CREATE TABLE dbo.hoadon (
    mahd nvarchar(50) NOT NULL,
    ngaylap datetime NULL,
    ngayban datetime NULL,
    manv nvarchar(50) NULL,
    tongtien float NULL,
    giamgia float NULL,
    thanhtoan float NULL,
    conlai float NULL,
    sokhach int NULL,
    voucher float NULL,
    nvtiepkhach nvarchar(50) NULL,
    tiepkhach float NULL,
    phongthu float NULL,
    giuxe float NULL,
    tienchi float NULL,
    tinhtrangxoa int NOT NULL DEFAULT 0,
    PRIMARY KEY (mahd)
)
GO

-- Staff revenue (frmdoanhthunhanvien_baocao, frmdoanhthunhanvien_in): called with the day, month and year of the
-- sale ('d','m','y') or with a from / to range of the payment date. One row of 15 figures, read by position:
-- cash, discount, cancelled, guests, vouchers, reception, room takings, parking, takings, cancelled parking,
-- paid out, net revenue, cancelled rooms, room vouchers, room takings.
CREATE PROCEDURE dbo.spr_BaoCaoDoanhThu
    @p1 nvarchar(50),
    @p2 nvarchar(50),
    @p3 nvarchar(50) = NULL
AS
BEGIN
    DECLARE @tu datetime, @den datetime, @theongay int
    IF @p3 IS NULL
    BEGIN
        SET @theongay = 0
        SET @tu = CONVERT(datetime, @p1)
        SET @den = CONVERT(datetime, @p2)
    END
    ELSE
    BEGIN
        SET @theongay = 1
        SET @tu = DATEADD(day, CONVERT(int, @p1) - 1, DATEADD(month, CONVERT(int, @p2) - 1, DATEADD(year, CONVERT(int, @p3) - 1900, 0)))
        SET @den = DATEADD(day, 1, @tu)
    END
    SELECT ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN thanhtoan ELSE 0 END), 0) AS TongTienMat,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN giamgia ELSE 0 END), 0) AS GiamGia,
        ISNULL(SUM(CASE WHEN tinhtrangxoa <> 0 THEN tongtien ELSE 0 END), 0) AS TongHuyGD,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN sokhach ELSE 0 END), 0) AS TongSoKhach,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN voucher ELSE 0 END), 0) AS VorChur,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN tiepkhach ELSE 0 END), 0) AS TiepKhach,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN phongthu ELSE 0 END), 0) AS PhongThu,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN giuxe ELSE 0 END), 0) AS TienGiuXe,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN ISNULL(thanhtoan, 0) + ISNULL(phongthu, 0) + ISNULL(giuxe, 0) ELSE 0 END), 0) AS TienThu,
        ISNULL(SUM(CASE WHEN tinhtrangxoa <> 0 THEN giuxe ELSE 0 END), 0) AS TienGiuXeHuy,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN tienchi ELSE 0 END), 0) AS TienChi,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN ISNULL(thanhtoan, 0) + ISNULL(phongthu, 0) + ISNULL(giuxe, 0) - ISNULL(tienchi, 0) ELSE 0 END), 0) AS DoanhThuThuc,
        ISNULL(SUM(CASE WHEN tinhtrangxoa <> 0 THEN phongthu ELSE 0 END), 0) AS TongHuyPhong,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 AND phongthu > 0 THEN voucher ELSE 0 END), 0) AS TongVorChurPhong,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN phongthu ELSE 0 END), 0) AS TongPhongThu
    FROM hoadon
    WHERE (@theongay = 1 AND ngayban >= @tu AND ngayban < @den)
        OR (@theongay = 0 AND ngaylap >= @tu AND ngaylap <= @den)
END
GO

-- Invoice audit (frmkiemtrahoadon_ketoan): the accounting program's sales lines with the invoice numbers issued,
-- their warehouse and the warehouse's unit.
CREATE TABLE dbo.danhmucdonvicosoc (
    madvcs nvarchar(50) NOT NULL,
    tendvcs nvarchar(200) NULL,
    PRIMARY KEY (madvcs)
)
GO
CREATE TABLE dbo.danhmuckho (
    makho nvarchar(50) NOT NULL,
    tenkho nvarchar(200) NULL,
    madvcs nvarchar(50) NULL,
    PRIMARY KEY (makho)
)
GO
CREATE TABLE dbo.dongtienbanhang (
    id int IDENTITY(1,1) NOT NULL,
    makho nvarchar(50) NULL,
    machungtu_banhang nvarchar(50) NULL,
    sohoadon_muaban nvarchar(50) NULL,
    mahoadon_muaban nvarchar(50) NULL,
    ngaythangphatsinh datetime NULL,
    PRIMARY KEY (id)
)
GO

-- New staff (frmbaocao_nhanvien_kymoi, frmbaocao_nhanvien_kymoi_theonhanvien): the staff file, joined to
-- NHANVIEN.id_hosonhanvien, and the trial decisions of each employee.
CREATE TABLE dbo.hosonhanvien (
    ma_hosonhanvien int NOT NULL,
    hovaten nvarchar(100) NULL,
    ngaynhanviec datetime NULL,
    PRIMARY KEY (ma_hosonhanvien)
)
GO
CREATE TABLE dbo.quyetdinhthuviec (
    id_quyetdinhthuviec int IDENTITY(1,1) NOT NULL,
    id_nhanvien int NOT NULL,
    ngaybatdauthuviec datetime NULL,
    PRIMARY KEY (id_quyetdinhthuviec)
)
GO

-- Counter-report adjustment (frmbaocaoquay_dieuchinh): the vouchers issued at the counter (XOA 1 = adjusted away)
-- and the customer ledger lines written for them (CHUNGTU = the voucher's SOCHUNGTU).
CREATE TABLE dbo.XUATBANVE (
    ID int IDENTITY(1,1) NOT NULL,
    SOCHUNGTU nvarchar(50) NULL,
    MAKH nvarchar(50) NULL,
    TENKH nvarchar(200) NULL,
    DIENGIAI nvarchar(500) NULL,
    NT float NULL,
    TG float NULL,
    SD float NULL,
    NGAY datetime NULL,
    GIO datetime NULL,
    XOA int NULL,
    PRIMARY KEY (ID)
)
GO
CREATE TABLE dbo.LICHSUKH (
    ID int IDENTITY(1,1) NOT NULL,
    CHUNGTU nvarchar(50) NULL,
    PRIMARY KEY (ID)
)
GO

-- Returning customers (frmthongkekhachquaylai): one row a guarantee report, by its day, the unit (cqds), the
-- counter employee who registered it (nguoidangky) and the user it came from.
CREATE TABLE dbo.tbl_baolanh (
    ID int IDENTITY(1,1) NOT NULL,
    ngaybaocao datetime NULL,
    cqds nvarchar(200) NULL,
    nguoidangky nvarchar(50) NULL,
    From_User nvarchar(50) NULL,
    PRIMARY KEY (ID)
)
GO
-- end of part: reports

-- part: vouchers
-- Receipts, payment vouchers, cash funds, counters, foreign currencies and expense types.

-- Counters (quầy / kho): frmquay_them adds them through themQuayKho (name, address, creator).
-- clsSQL.Functions.GetBillMaster reads the first counter's letters (kytuquay) that a payment voucher number starts
-- with; frmphieuchi_dieuchinh_sua lists maquay / tenquay, and the counters tied to a voucher (maphieuchi).
CREATE TABLE dbo.QUAY (
    maquay int IDENTITY(1,1) NOT NULL,
    tenquay nvarchar(100) NULL,
    diachi nvarchar(255) NULL,
    kytuquay nvarchar(10) NULL,
    maphieuchi nvarchar(50) NULL,
    nguoitao nvarchar(50) NULL,
    PRIMARY KEY (maquay)
)
GO
CREATE PROCEDURE dbo.themQuayKho
    @tenquay nvarchar(100),
    @diachi nvarchar(255),
    @nguoitao nvarchar(50)
AS
BEGIN
    INSERT INTO QUAY (tenquay, diachi, nguoitao) VALUES (@tenquay, @diachi, @nguoitao)
END
GO

-- Expense types (loại chi): frmloaichi_them adds code, name and note (MessageConstant.ADD_SP_MODEL_LOAICHI),
-- frmloaichi_sua changes Ten and Ghichu. frmphieuchi_dieuchinh_sua reads maloaichi / tenloaichi.
CREATE TABLE dbo.LOAICHI (
    MaLoaiChi nvarchar(50) NOT NULL,
    Ten nvarchar(200) NULL,
    Ghichu nvarchar(500) NULL,
    tenloaichi nvarchar(200) NULL,
    PRIMARY KEY (MaLoaiChi)
)
GO

-- Cashier payment vouchers (frmphieuchi_cashier_them). DM_QUAYTHU_GIAODICH holds the keys of the counter's
-- transactions: a new voucher number follows the highest. SP_GET_QUAYTHU_GIAODICH lists the kinds of payout, the
-- expense types (the voucher screen reloads it after adding an expense type). The printer is the first DM_MAYIN
-- row. TONKHO.DBO.DM_NHANVIEN is the cashier (MA_MANV = the account); frmxem_lichsu_solan (part debts) reads
-- MANV, TENNV, DIENTHOAI and frmthuno_nhanvien matext, txtten of the same table: one table, all their columns.
CREATE TABLE dbo.DM_QUAYTHU_GIAODICH_CHI (
    MAPHIEU nvarchar(50) NOT NULL,
    MA_TEXT nvarchar(50) NULL,
    GIATRI float NULL,
    CHICHOAI nvarchar(200) NULL,
    GHICHU nvarchar(500) NULL,
    NGAYTHU datetime NULL,
    THOIGIAN datetime NULL,
    MATHUNGAN nvarchar(50) NULL,
    MAQUANLY nvarchar(50) NULL,
    QUAY nvarchar(50) NULL,
    PRIMARY KEY (MAPHIEU)
)
GO
CREATE VIEW dbo.DM_QUAYTHU_GIAODICH AS SELECT MAPHIEU AS MAQT FROM DM_QUAYTHU_GIAODICH_CHI
GO
CREATE PROCEDURE dbo.SP_GET_QUAYTHU_GIAODICH
AS
BEGIN
    SELECT MaLoaiChi AS MA, Ten AS TEN_GD FROM LOAICHI ORDER BY Ten
END
GO
CREATE TABLE dbo.DM_MAYIN (
    TENMAYIN nvarchar(200) NOT NULL
)
GO
CREATE TABLE dbo.DM_NHANVIEN (
    MA_MANV nvarchar(50) NULL,
    TENNV nvarchar(100) NULL,
    NGAYSINH datetime NULL,
    TEL nvarchar(50) NULL,
    BOPHAN nvarchar(100) NULL,
    matext nvarchar(50) NULL,
    txtten nvarchar(100) NULL,
    MANV nvarchar(50) NULL,
    DIENTHOAI nvarchar(50) NULL
)
GO

-- Cashier receipts (frmphieuthu_cashier_them): inserted without a column list, so exactly these nine columns in
-- this order. TABLE_MAPHIEUCHI numbers the receipts (STT); a new receipt's code is the next number. The counters,
-- receipt types and cashiers (NAME = the account) of that screen.
CREATE TABLE dbo.TABLE_PHIEUTHU_THEO_QUAY (
    ma_phieu nvarchar(50) NOT NULL,
    noi_dung nvarchar(500) NULL,
    so_tien float NULL,
    so_tien_bang_chu nvarchar(500) NULL,
    ngay_thu datetime NULL,
    ngay_tao datetime NULL,
    ma_thu_ngan nvarchar(50) NULL,
    quay nvarchar(100) NULL,
    loai_thu nvarchar(100) NULL
)
GO
CREATE VIEW dbo.TABLE_MAPHIEUCHI AS SELECT ROW_NUMBER() OVER (ORDER BY ngay_tao, ma_phieu) AS STT, ma_phieu FROM TABLE_PHIEUTHU_THEO_QUAY
GO
CREATE TABLE dbo.TABLE_QUAY (
    NAME nvarchar(100) NOT NULL,
    ACTIVE int NOT NULL DEFAULT 1
)
GO
CREATE TABLE dbo.TABLE_LOAITHUTHEO_QUAY (
    NAME nvarchar(100) NOT NULL,
    ACTIVE int NOT NULL DEFAULT 1
)
GO
CREATE TABLE dbo.TABLE_NHANVIEN (
    NAME nvarchar(50) NOT NULL,
    HO_TEN nvarchar(100) NULL,
    NGAY_SINH datetime NULL,
    SO_DT nvarchar(50) NULL,
    BO_PHAN nvarchar(100) NULL
)
GO

-- Receipt adjustments (frmphieuthu_dieuchinh_them adds them, frmphieuthu_dieuchinh_sua edits them): the voucher
-- number ma, when it was drawn up (ngaylap), the amount and reason, the day and hour received, the collecting
-- cashier, the kind of voucher, the counter, the receipt type (nguyennhanthu) and a description (mota), which
-- frmphieuthu_dieuchinh_sua reads beside the receipt type.
CREATE TABLE dbo.PHIEUTHU_DIEUCHINH (
    ma nvarchar(50) NOT NULL,
    ngaylap datetime NULL,
    sotien float NULL,
    lydo nvarchar(500) NULL,
    thoigianthu datetime NULL,
    giothu nvarchar(20) NULL,
    thunhanvien nvarchar(100) NULL,
    loaiphieu nvarchar(20) NULL,
    quay nvarchar(50) NULL,
    nguyennhanthu nvarchar(50) NULL,
    mota nvarchar(500) NULL,
    nguoisua nvarchar(200) NULL,
    ngaysua datetime NULL,
    PRIMARY KEY (ma)
)
GO
-- Receipt types (the list frmphieuthu_loai; frmphieuthu_dieuchinh_sua shows those with a = 'la'), the counters of
-- that screen, receipts by cause, and the accounts with their employee details.
CREATE TABLE dbo.tbl_loaithu (
    maloaithu nvarchar(50) NOT NULL,
    tenloaithu nvarchar(200) NULL,
    madoituong nvarchar(50) NULL,
    mota nvarchar(500) NULL,
    a nvarchar(10) NULL,
    PRIMARY KEY (maloaithu)
)
GO
CREATE TABLE dbo.tbl_quaygiaodich (
    maquay nvarchar(50) NOT NULL,
    tenquay nvarchar(100) NULL,
    a nvarchar(10) NULL,
    PRIMARY KEY (maquay)
)
GO
CREATE TABLE dbo.PHIEUTHU (
    ma nvarchar(50) NOT NULL,
    nguyennhanthu nvarchar(50) NULL,
    PRIMARY KEY (ma)
)
GO
CREATE TABLE dbo.tbl_Users (
    username nvarchar(50) NOT NULL,
    mauser nvarchar(50) NULL,
    hovaten nvarchar(100) NULL,
    ngaysinh datetime NULL,
    dienthoai nvarchar(50) NULL,
    bophan nvarchar(100) NULL,
    PRIMARY KEY (username)
)
GO
-- The accounting counters (ghi_chu 'QUAY_KETOAN'), receipt types and cashiers (usercode = the account) of
-- frmphieuthu_dieuchinh_them; trang_thai '1' = in use.
CREATE TABLE dbo.CM_MASTER (
    so_quay nvarchar(50) NOT NULL,
    trang_thai nvarchar(10) NULL,
    ghi_chu nvarchar(100) NULL
)
GO
CREATE TABLE dbo.CM_LOAICHI_MASTER (
    ma_loai nvarchar(50) NOT NULL,
    ten_loai nvarchar(200) NULL,
    trang_thai nvarchar(10) NULL,
    NGAY_TAO datetime NULL,
    PRIMARY KEY (ma_loai)
)
GO
CREATE TABLE dbo.CM_NHANVIEN (
    usercode nvarchar(50) NOT NULL,
    ma_nhan_vien nvarchar(50) NULL,
    ho_ten nvarchar(100) NULL,
    nam_sinh nvarchar(20) NULL,
    so_dien_thoai nvarchar(50) NULL,
    bo_phan nvarchar(100) NULL,
    PRIMARY KEY (usercode)
)
GO

-- Payment voucher adjustments (frmphieuchi_dieuchinh_them adds them, frmphieuchi_dieuchinh_sua reads them "select *"
-- and takes column 13 as the voucher's date: keep ngaylap in that place). trangthai 1 = valid, 0 = cancelled
-- (Admin_PhieuChi_ThongKeHuyHoiPhieu). CHITIET_LOAICHI: the expense type of each voucher.
CREATE TABLE dbo.PHIEUCHI (
    maphieu nvarchar(50) NOT NULL,
    noidung nvarchar(500) NULL,
    sotien float NULL,
    chichoai nvarchar(200) NULL,
    ghichu nvarchar(500) NULL,
    maloaichi nvarchar(50) NULL,
    quay nvarchar(50) NULL,
    mathungan nvarchar(50) NULL,
    hotenthungan nvarchar(100) NULL,
    trangthai int NOT NULL DEFAULT 1,
    nguoitao nvarchar(50) NULL,
    ngaytao datetime NULL,
    nguoisua nvarchar(50) NULL,
    ngaylap datetime NULL,
    PRIMARY KEY (maphieu)
)
GO
CREATE TABLE dbo.CHITIET_LOAICHI (
    maphieuchi nvarchar(50) NOT NULL,
    maloaichi nvarchar(50) NOT NULL,
    tenloaichi nvarchar(200) NULL
)
GO
CREATE PROCEDURE dbo.Admin_PhieuChi_ThongKeHuyHoiPhieu
    @maphieu nvarchar(50)
AS
BEGIN
    UPDATE PHIEUCHI SET trangthai = 0 WHERE maphieu = @maphieu
END
GO
-- Vouchers as the fingerprint confirmation cancels them (huy_phieu 1), and the enrolled fingers it loads.
CREATE TABLE dbo.thu_chi (
    phieu_chi nvarchar(50) NOT NULL,
    huy_phieu int NOT NULL DEFAULT 0
)
GO
CREATE TABLE dbo.finger (
    manv nvarchar(50) NOT NULL,
    fingerindex int NULL,
    indexingvalue int NULL,
    fingerdata nvarchar(max) NULL
)
GO
-- Rights of an employee (IDUSER) on a screen (IDCHUCNANG, the ribbon item's Tag): ROLE lists the actions
-- (frmphieuchi_dieuchinh splits it on ',', frmngoaite through spUSER_PHANQUYEN_NGOAITE on ';').
CREATE TABLE dbo.ADMIN_WEBUSER_ROLE (
    IDCHUCNANG nvarchar(50) NOT NULL,
    IDUSER nvarchar(50) NOT NULL,
    ROLE nvarchar(200) NULL
)
GO

-- Cash fund groups (frmquytien_them adds them through them_nhomquy).
CREATE TABLE dbo.NHOMQUY (
    manhom int IDENTITY(1,1) NOT NULL,
    tennhom nvarchar(200) NULL,
    mota nvarchar(500) NULL,
    PRIMARY KEY (manhom)
)
GO
CREATE PROCEDURE dbo.them_nhomquy
    @ten nvarchar(200),
    @mota nvarchar(500)
AS
BEGIN
    INSERT INTO NHOMQUY (tennhom, mota) VALUES (@ten, @mota)
END
GO

-- Foreign currencies (tblRateMoney, part shared): the list (code, name, date, rate: frmngoaite reads columns 0, 1
-- and 3 by position), delete, and the rights of an employee on the screen.
CREATE PROCEDURE dbo.spNGOAITE_LOAD
AS
BEGIN
    SELECT MaTienTe, TenTienTe, Ngay, TiLeSoNguyenTe, Chon FROM tblRateMoney ORDER BY MaTienTe
END
GO
CREATE PROCEDURE dbo.spNGOAITE_XOA
    @matiente nvarchar(20)
AS
BEGIN
    DELETE FROM tblRateMoney WHERE MaTienTe = @matiente
END
GO
CREATE PROCEDURE dbo.spUSER_PHANQUYEN_NGOAITE
    @idchucnang nvarchar(50),
    @idnv nvarchar(50)
AS
BEGIN
    SELECT ROLE AS QUYEN FROM ADMIN_WEBUSER_ROLE WHERE IDCHUCNANG = @idchucnang AND IDUSER = @idnv
END
GO
-- end of part: vouchers
